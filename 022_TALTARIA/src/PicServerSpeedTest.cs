/*
 * A dialog that pings each server row in a caller-supplied DataTable and lets the user pick the
 * one with the lowest round-trip time. On load it adds SPEED and SPEEDREMARK columns if they are
 * absent and marks every row as untested. The test button pings each row's FTPADDRESS in turn and
 * writes successful times back into the same rows. The pick button chooses the lowest SPEED among
 * tested rows, exposes it through ResultRow and closes with OK. The table is held by reference, so
 * the added columns and values stay visible to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace TALTARIA
{
    /// <summary>
    /// 图片服务器速度测试
    /// </summary>
    public partial class PicServerSpeedTest : BaseFrm
    {
        #region 私有成员


        /// <summary>
        /// 数据源
        /// </summary>
        DataTable dt_DataSouce = null;

        /// <summary>
        /// 获取测试后的结果值
        /// </summary>
        DataRow _ResultRow = null;

        /// <summary>
        /// 测试后的最快的那一个
        /// </summary>
        public DataRow ResultRow
        {
            get { return _ResultRow; }
        }

        #endregion

        #region 构造函数


        /// <summary>
        /// 构造函数
        /// </summary>
        public PicServerSpeedTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public PicServerSpeedTest(DataTable dt)
            : this()
        {
            dt_DataSouce = dt;
        }

        #endregion

        #region 事件


        /// <summary>
        /// Load
        /// </summary>
        private void PicServerSpeedTest_Load(object sender, EventArgs e)
        {
            if (dt_DataSouce != null)
            {
                // SPEED is typed long so the sort in GetFastServer is numeric; each column is
                // added only when missing, so reopening the dialog on the same table does not add
                // it twice.
                if (!dt_DataSouce.Columns.Contains("SPEED")) dt_DataSouce.Columns.Add("SPEED", typeof(long));
                if (!dt_DataSouce.Columns.Contains("SPEEDREMARK")) dt_DataSouce.Columns.Add("SPEEDREMARK");
                foreach (DataRow row in dt_DataSouce.Rows)
                {
                    // Resetting every row discards results from an earlier run; the "未测试" marker
                    // is what GetFastServer filters on.
                    row["SPEED"] = 0;
                    row["SPEEDREMARK"] = "未测试";
                }
                dt_DataSouce.AcceptChanges();
                gc_Server.DataSource = dt_DataSouce;
            }
        }


        private void sbtn_StartTest_Click(object sender, EventArgs e)
        {
            if (dt_DataSouce == null) return;
            Ping pingSender = new Ping();
            PingReply reply;
            foreach (DataRow row in dt_DataSouce.Rows)
            {
                try
                {
                    // Send blocks the UI thread until a reply or timeout; an exception, such as
                    // from an address that cannot be resolved, becomes a null reply and the row
                    // stays untested.
                    reply = pingSender.Send(row["FTPADDRESS"].ToString());
                }
                catch (Exception)
                {
                    reply = null;
                }
                // Failed or timed-out rows keep SPEED 0 and "未测试", so they are excluded from
                // selection even though 0 would otherwise sort first.
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    row["SPEED"] = reply.RoundtripTime;
                    row["SPEEDREMARK"] = reply.RoundtripTime.ToString() + "毫秒";
                }
                dt_DataSouce.AcceptChanges();
                // Repainting after each row shows progress while the loop blocks.
                Refresh();
            }
            pingSender.Dispose();
        }


        /// <summary>
        /// 获取最快的
        /// </summary>
        private DataRow GetFastServer()
        {
            if (Utility.GetRowCount(dt_DataSouce) > 0)
            {
                // Example: rows tested at 35 ms and 12 ms plus one untested row at 0 give 12 ms
                // first.
                DataRow[] rows = dt_DataSouce.Select("SPEEDREMARK <> '未测试'", "SPEED asc");
                if (rows.Length > 0) return rows[0];
            }
            return null;
        }

        /// <summary>
        /// 获取最快的服务器, 并关闭窗体
        /// </summary>
        private void sbtn_GetFastServer_Click(object sender, EventArgs e)
        {
            // This may be null when no row was tested, yet the dialog still returns OK, so callers
            // check ResultRow.
            _ResultRow = GetFastServer();

            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// Closes without setting DialogResult, leaving ResultRow unset.
        /// </summary>
        private void sbtn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion 
    }
}
