using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace TALTARIA
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：登录 -> 下载基础数据到本地缓存 -> 主窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 界面事件中未处理的异常：记日志并提示后继续运行（同 .NET 的默认处理；Mono 不处理时程序会退出）
            Application.ThreadException += (s, e) =>
            {
                LogHelper.Error("未处理的异常", e.Exception);
                MessageBox.Show(e.Exception.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            GlobalVariable.GlobalSystem.IpAddress = ConfigurationManager.AppSettings["IpAddress"] ?? "127.0.0.1";
            GlobalVariable.GlobalSystem.Port = ConfigurationManager.AppSettings["Port"] ?? "8350";
            BussHelper.ipAddress = GlobalVariable.GlobalSystem.IpAddress;
            BussHelper.port = GlobalVariable.GlobalSystem.Port;

            using (FrmLogin login = new FrmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            SQLiteBusiness sqlite = new SQLiteBusiness();
            sqlite.CreateDB();
            new SQLiteBusiness(true).CreateDB();
            using (FrmProcessData frmProcess = new FrmProcessData(sqlite, new List<string>()))
            {
                frmProcess.ShowDialog();
            }

            Application.Run(new FrmMain());
        }
    }
}
