/*
 * Sets up a query form from local SQLite lookup tables when it loads, and lets the user clear the
 * bill-code box. The load handler first sets a default time window and locks the account center
 * and site to the current user's values. It then reads the lookup tables into the form's fields
 * and checks the current user's employee row. If that row's type is '承包区', it hides two buttons
 * and fixes the contract field to the user. Finally it binds each button edit and combo box to its
 * table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    public partial class FrmSendSiteAccount : BaseFrm
    {
        #region 变量
        /// <summary>
        /// Tables cached from local SQLite in the load handler; each starts empty so row-count
        /// checks work before loading.
        /// </summary>
        private DataTable dtSite = new DataTable();
        private DataTable dtEmp = new DataTable();
        private DataTable faType = new DataTable();
        private DataTable allSite = new DataTable();
        private DataTable allCenter = new DataTable();
        private DataTable goods = new DataTable();
        private DataTable dispatch = new DataTable();
        private DataTable des = new DataTable();
        private DataTable range = new DataTable();
        private DataTable dtEmpC = new DataTable();
        DataTable dtInfo = new DataTable();  

        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion
        public FrmSendSiteAccount()
        {
            InitializeComponent();
        }

        #region 事件
        private void FrmSendSiteAccount_Load(object sender, EventArgs e)
        {
            // Example: if today is the 10th, the window runs from the 9th 08:00:00 to the 10th
            // 07:59:59, one day ending just before 08:00.
            this.date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");
            // Account center and site come from the logged-in user and are disabled, so the user
            // cannot query other ones.
            this.cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            this.cur_AccountSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            this.cur_ACCOUNTCENTER.Enabled = false;
            this.cur_AccountSite.Enabled = false;
            this.dtEmp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            this.dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            this.allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            this.des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            // The second argument is an extra filter clause, so this reads only TAB_SITE rows
            // whose TYPE is '财务中心'.
            this.allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            this.faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            this.goods = sqlitehelper.GetSqliteData("TAB_GOODS_TYPE");
            this.dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            this.dtEmpC = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner", "and EMPLOYEE_TYPE='承包区'");
            // Doubling single quotes keeps a code containing an apostrophe from breaking the
            // Select filter, and a null code is turned into an empty string.
            DataRow[] dr = dtEmp.Select("EMPLOYEE_CODE='" + (BaseInfoCommon.CurrentUser.EMPLOYEE_CODE ?? string.Empty).Replace("'", "''") + "'");
            if (dr.Length > 0)
            {
                // Only the first matching row is checked; an unmatched user keeps the buttons
                // visible and the contract field editable.
                if (dr[0]["EMPLOYEE_TYPE"].ToString() == "承包区")
                {
                    btn_ServerCalc.Visible = false;
                    btn_fee.Visible = false;
                    cur_CONTRACT.Enabled = false;
                    cur_CONTRACT.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                }
            }
            // Each editor or combo is bound only when its table has rows; an empty table leaves
            // that control unconfigured.
            if (Utility.GetRowCount(dtEmpC) > 0)
            {
                cur_CONTRACT.SetButtonEditConfig(dtEmpC, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(dtEmp) > 0)
            {
                cur_EMP.SetButtonEditConfig(dtEmp, LocalDataType.TAB_EMPLOYEE);
            }
            if (Utility.GetRowCount(allCenter) > 0)
            {
                this.cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(des) > 0)
            {
                this.cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                Utility.SetCombox(this.faType, "CLASS_NAME", this.cmb_FASTTYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(this.goods, "GOODS_NAME", this.cmb_GOODSTYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(this.dispatch, "DISPATCH_NAME", this.cmb_SERVICETYPE);
            }
        }
        /// <summary>
        /// Only the bill-code text is reset; dates and other filters keep their values.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }
        #endregion
    }
}
