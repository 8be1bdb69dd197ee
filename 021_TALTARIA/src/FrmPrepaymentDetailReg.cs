/*
 * Registers prepayment income and expense rows, for a cashier, in an in-memory table that
 * curDataSource1 binds to the grid and panel, then posts every row to the settlement server in one
 * call. On load it reads the site and balance-type lookup tables from local SQLite, builds the
 * table's columns, binds the table and adds a first row of defaults taken from the current user.
 * ValidateRow requires a site name and a type, and it is checked when the grid leaves a row, on
 * Enter in the remark box and on Save. The parent frame's menu drives the Add, Delete, Revocation,
 * Save and Exit overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;

namespace TALTARIA
{
    public partial class FrmPrepaymentDetailReg : BaseFrm
    {

        #region 私有变量
        /// <summary>
        /// Holds the rows not yet saved. It has no columns until CreateColumn runs in Load, and
        /// Exit treats any row in it as unsaved.
        /// </summary>
        DataTable dtInfo = new DataTable();//预付款收支单信息表
        /// <summary>
        /// Site lookup rows, searched by SITE_CODE and then by SITE_NAME in
        /// rep_siteName_Validating, and listed in the site picker dialog.
        /// </summary>
        DataTable dtSite = new DataTable();//网点档案表
        DataTable blType = new DataTable();//预付款类型档案表
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        #endregion

        public FrmPrepaymentDetailReg()
        {
            InitializeComponent();
        }

        #region 初始化
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmPrepaymentDetailReg_Load(object sender, EventArgs e)
        {
            //获取数据
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");//网点档案
            blType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");//预付款类型档案
            // The site editor's lookup is configured only when site rows exist.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(blType) > 0)
            {
                //收支类型下拉项
                Utility.SetCombox(blType, "BALANCE_TYPE", rep_Type);
            }
            //权限控制
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.AddRow.ToString());

            //创建datagrigview列
            CreateColumn();
            // Binding happens after CreateColumn and before Add, because the keys in AddData's
            // dictionary are these column names.
            curDataSource1.DataSource = dtInfo;

            //当不存在收支信息时，自动创建一行数据
            Add();

            //恢复默认菜单状态
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Default.ToString());
        }

        /// <summary>
        /// 为表格创建虚拟列
        /// </summary>
        void CreateColumn()
        {
            // Runs once per load, since DataTable.Columns.Add throws on a duplicate name. Only
            // BALANCE_CUR_MONEY is typed (double) so the grid footer can sum it; all other columns
            // hold strings.
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("BALANCE_TYPE");
            dtInfo.Columns.Add("BALANCE_CUR_MONEY", typeof(double));
            dtInfo.Columns.Add("BALANCE_CONFIRM_MONEY");
            dtInfo.Columns.Add("BILL_CODE");
            dtInfo.Columns.Add("BALANCE_MAN");
            dtInfo.Columns.Add("REMARK");
            dtInfo.Columns.Add("BALANCE_DATE");
            dtInfo.Columns.Add("BALANCE_PRE_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_PRE_CONFIRM_MONEY");
            dtInfo.Columns.Add("FINANCE_DATE");
            dtInfo.Columns.Add("SOURCE_TYPE");
            dtInfo.Columns.Add("BALANCE_BACK_CUR_MONEY");
            dtInfo.Columns.Add("BALANCE_BACK_CONFIRM_MONEY");
            dtInfo.Columns.Add("BALANCE_ORDER");
            dtInfo.Columns.Add("BL_CONFIRM");
            dtInfo.Columns.Add("BALANCE_SITE");
            dtInfo.Columns.Add("BALANCE_MAN_CODE");
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        void AddData()
        {
            // Default values for a new row. Both dates use the 24-hour format "yyyy-MM-dd
            // HH:mm:ss", so 2:05 pm is written as 14:05:00.
            Dictionary<string, string> args = new Dictionary<string, string>();
            args.Add("BALANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            args.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            args.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            args.Add("BALANCE_PRE_CUR_MONEY", "0");
            args.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            args.Add("FINANCE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            args.Add("BALANCE_BACK_CUR_MONEY", "0");
            args.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            args.Add("BALANCE_ORDER", "0");
            args.Add("BL_CONFIRM", "1");
            args.Add("SOURCE_TYPE", "用户");
            args.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            args.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            // Guid.ToString gives 36 characters with four hyphens; removing them and uppercasing
            // leaves a 32-character upper-case hex key.
            args.Add("GUID", System.Guid.NewGuid().ToString().Replace("-", "").ToUpper());

            curDataSource1.AddData(args);
            // The center and operator values come from the current user, so these editors are
            // disabled rather than typed into.
            cur_CENTER_NAME.Enabled = false;
            txt_BALANCE_MAN.Enabled = false;

            cur_SITE_NAME.Focus();
        }

        /// <summary>
        /// 验证行数据输入是否有效
        /// </summary>
        /// <returns></returns>
        bool ValidateRow()
        {
            // Only the focused row is checked. With no focused row the method returns true, and
            // Save then relies on its own row count check.
            DataRow dr = this.gv_Recharge.GetFocusedDataRow();
            if (dr != null)
            {
                // A DBNull cell gives "" from ToString, so an unset field also fails this test.
                if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cur_SITE_NAME.Focus();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                {
                    XtraMessageBox.Show("收支类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_BALANCE_TYPE.Focus();
                    return false;
                }
            }
            return true;
        }

        #region 业务处理
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            AddData();
            Istool = true;
        }

        /// <summary>
        /// 删除行
        /// </summary>
        public override void Delete()
        {
            // AcceptChanges commits any pending row deletions, so the row counts here and in Save
            // and Exit no longer include them.
            curDataSource1.DeleteData();
            dtInfo.AcceptChanges();
            if (Utility.GetRowCount(dtInfo) <= 0)
            {
                // Runs only when the table is empty, and is the same call Save makes after a
                // successful post.
                curDataSource1.SucceedData();
            }
            Istool = true;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            if (this.gv_Recharge.GetFocusedDataRow() != null)
            {
                // RejectChanges restores the row to its values at the last AcceptChanges, which
                // Enter in the remark box and Delete both perform. A row added since then is
                // removed instead.
                this.gv_Recharge.GetFocusedDataRow().RejectChanges();
            }
            Istool = true;
        }

        public override void Save()
        {
            // Moves focus off whatever editor was active before the focused row is validated.
            cur_SITE_NAME.Focus();
            if (ValidateRow())
            {
                // An empty table skips the post, but Istool is still set below.
                if (dtInfo.Rows.Count > 0)
                {
                    try
                    {

                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            // At entry time the confirmed amount equals the entered amount; for
                            // example, a row of -50 is sent with a confirm value of -50.
                            dr["BALANCE_CONFIRM_MONEY"] = dr["BALANCE_CUR_MONEY"]; //录入时确认金额=收支金额
                        }

                        // The whole table is sent in one request, including rows already committed
                        // with Enter.
                        string postData = JsonConvertHelper.DicToTableJson(dtInfo, "TAB_BALANCE_DETAIL_ADD");
                        DataSet dsRet = HttpHelper.TransData(ServerName.SETTLEMENTSERVER, MethodName.saveTAB_BALANCE_DETAIL, postData);
                        // Only on success are the rows cleared. On failure they stay in the grid
                        // so the user can save again.
                        if (Utility.IsTranOK(dsRet))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            curDataSource1.SucceedData(); //绑定数据执行成功才调用此方法
                            //清空数据
                            dtInfo.Rows.Clear();
                            // Leaves the emptied table with no pending changes, so a later
                            // Revocation has nothing to undo.
                            dtInfo.AcceptChanges();

                        }
                        else
                        {
                            XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from serializing or transferring are logged and shown, and the
                        // rows are kept.
                        LogHelper.Error("预付款收支保存报错：", ex);
                        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            Istool = true;
        }

        /// <summary>
        /// 行离开时进行验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void gv_Recharge_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Setting Allow to false keeps focus on a row that lacks a site name or type.
            e.Allow = ValidateRow();
        }

        public override void Exit()
        {
            // Commits the grid's pending edit into dtInfo, so a row still being typed counts
            // toward the unsaved check.
            this.gv_Recharge.UpdateCurrentRow();
            if (dtInfo.Rows.Count > 0)
            {
                // Cancel keeps the form open; OK closes it and the unsaved rows are lost.
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    return;
                }
            }
            this.Close();
        }
        #endregion

        //网点列弹框
        private void rep_siteName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker shows the SITE_CODE and SITE_NAME columns. On OK with a result, only
            // SITE_NAME is written to the focused row, and the dialog is closed and disposed
            // either way.
            if (Utility.GetRowCount(dtSite) > 0)
            {
                Dictionary<string, string> headNames = new Dictionary<string, string>();
                headNames.Add("客户编号", "SITE_CODE");
                headNames.Add("客户名称", "SITE_NAME");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dtSite, headNames);
                frm.StartPosition = FormStartPosition.CenterScreen;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        this.gv_Recharge.SetFocusedRowCellValue(SITE_NAME, frm.Result["SITE_NAME"].ToString());
                    }
                }
                frm.Close();
                frm.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //验证网点名称
        private void rep_siteName_Validating(object sender, CancelEventArgs e)
        {
            // Resolves typed text to a site name, trying the code first and the name second.
            // Single quotes are doubled for the Select filter, so O'Neil becomes O''Neil.
            DataRow drSite = null;//网点档案
            TextEdit txtSiteCode = sender as TextEdit;
            string strSiteCode = txtSiteCode.Text;
            string strFilterValue = strSiteCode.Replace("'", "''");
            DataRow dr = this.gv_Recharge.GetDataRow(this.gv_Recharge.FocusedRowHandle);
            if (dr != null)
            {
                if (Utility.GetRowCount(dtSite) > 0)
                {
                    DataRow[] drSites = dtSite.Select("SITE_CODE ='" + strFilterValue + "'");
                    if (drSites.Length > 0)
                    {
                        drSite = drSites[0];
                    }
                    else
                    {
                        //按网点名称查找
                        DataRow[] drSitesName = dtSite.Select("SITE_NAME ='" + strFilterValue + "'");
                        if (drSitesName.Length > 0)
                        {
                            drSite = drSitesName[0];
                        }
                    }
                }
            }
            // Unmatched text, an empty site table or no focused row clears the box. e.Cancel is
            // never set, so focus can leave, and the blank name is then caught by ValidateRow.
            if (drSite == null)
            {
                txtSiteCode.Text = "";
            }
            else
            {
                txtSiteCode.Text = drSite["SITE_NAME"].ToString();
            }
        }

        //快捷键处理
        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits and validates the current row, accepts all changes, then appends a
            // fresh default row. An invalid row stays as it is.
            if (e.KeyCode == Keys.Enter)
            {
                this.gv_Recharge.UpdateCurrentRow();
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    AddData();
                }
            }
            // Ctrl+S in the remark box runs the same Save as the menu.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
        }
        #endregion
    }
}
