using System;
using System.IO;
using System.Text;

namespace TALTARIA
{
    /// <summary>
    /// 日志帮助类：写入程序目录下 Log\yyyy-MM-dd.log
    /// </summary>
    public class LogHelper
    {
        private static readonly object locker = new object();

        public static void Error(string msg)
        {
            Write("ERROR", msg);
        }

        public static void Error(string msg, Exception ex)
        {
            Write("ERROR", msg + Environment.NewLine + ex);
        }

        public static void WarnFormat(string format, params object[] args)
        {
            Write("WARN", string.Format(format, args));
        }

        private static void Write(string level, string msg)
        {
            try
            {
                lock (locker)
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, level, msg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
