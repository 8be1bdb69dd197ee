/*
 * Shows the emergency-bill records kept in a local SQLite table in a read-only grid. The
 * constructor builds the controls and then calls ShowEmergencyBill, which reads the
 * TAB_EMERGENCY_BILL_TRACK table and binds it through DS_EmergencyBill, the CurDataSource tied to
 * the grid and its view. ShowEmergencyBill is public, so it can be called again to reload the
 * grid. The later region declares Desktop Window Manager imports for checking composition and
 * extending the frame into the client area.
 */
using DevExpress.Utils;
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmEmergencyBillMsg : BaseFrm
    {
        private int en = 0;
        public FrmEmergencyBillMsg()
        {
            // This must run before ShowEmergencyBill, because the load binds through
            // DS_EmergencyBill, which the designer code creates and links to the grid.
            InitializeComponent();
            ShowEmergencyBill();
        }
        #region 急件消息的数据源
        public SQLiteBusiness sqllite = new SQLiteBusiness();
        string strBillCodes = string.Empty;
        /// <summary>
        /// 急件消息
        /// </summary>
        public void ShowEmergencyBill()
        {
            try
            {
                strBillCodes = string.Empty;
                DataTable dt = null;
                DataSet ds = sqllite.GetSqliteDataSet("TAB_EMERGENCY_BILL_TRACK", "");
                // A null result or a set with no tables skips the binding and leaves the grid's
                // current rows in place.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                    DS_EmergencyBill.RemoveFilter();
                    DS_EmergencyBill.DataSource = dt;
                }
                if (dt != null)
                    dt.Dispose();
                if (ds != null)
                    ds.Dispose();
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the form still opens with whatever the
                // grid already held.
                LogHelper.Error("急件消息弹窗,读取本地消息出错！", ex);
            }
        }
        #endregion

        #region 窗体无边框阴影
        /// <summary>
        /// 判断当前窗体是否激活aero玻璃效果（模式）
        /// </summary>
        /// <param name="enabledptr">是否激活的指针</param>
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        private static extern void DwmIsCompositionEnabled(ref Int32 enabledptr);

        /// <summary>
        /// 阴影范围结构
        /// </summary>
        public struct MARGINS
        {
            /// <summary>
            /// 距左边
            /// </summary>
            public Int32 m_Left;
            /// <summary>
            /// 距右边
            /// </summary>
            public Int32 m_Right;
            /// <summary>
            /// 距顶部
            /// </summary>
            public Int32 m_Top;
            /// <summary>
            /// 距底部
            /// </summary>
            public Int32 m_Buttom;
        }

        /// <summary>
        /// 为窗体添加阴影
        /// </summary>       
        /// <param name="hWnd">窗体句柄</param>
        /// <param name="margin">阴影范围</param>
        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        private static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS margin);
        private void FrmEmergencyBillMsg_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }
}
