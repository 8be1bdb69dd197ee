/*
 * A data-entry form for registering prepayment income and expense rows against a site. On load it
 * reads site, finance-center and balance-type lists from local SQLite tables, filtered by the
 * current user's type, and binds an in-memory DataTable (dtInfo) to the grid through
 * curDataSource1. Each new row starts from defaults built in AddData, and Enter in the remark box
 * commits the row and opens the next one. The sign of the amount follows the chosen balance type's
 * BL_INC flag. Save sends every row as JSON to the common server; for headquarters users it also
 * adds mirrored rows for three named finance centers.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmPrepaymentDetailRegSettle : BaseFrm
    {
        /// <summary>
        /// Shared local lookup helper; every list on this form (sites, centers, balance types, and
        /// the center check in Save) is read through it.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmPrepaymentDetailRegSettle()
        {
            InitializeComponent();
        }

        private void FrmPrepaymentDetailRegSettle_Load(object sender, EventArgs e)
        {
            #region 初始化网点

            // Site choices depend on the user's type: a finance-center user sees first- and
            // second-level sites, headquarters sees the whole table, and anyone else sees only
            // second-level sites. Each filter string begins with AND, so it is added as an extra
            // condition.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", " " +
                    " AND (TYPE = '一级网点' OR TYPE = '二级网点')  ");
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            }
            else
            {
                dtSite = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND TYPE = '二级网点'");
            }
            // blType feeds both the header combo and the grid's combo editor, and is later
            // searched for a type's BL_INC flag by the sign handlers.
            blType = sqlitehelper.GetSqliteData("TAB_BALANCE_TYPE");
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dtSite,LocalDataType.TAB_SITE);
            }
            if (Utility.GetRowCount(blType) > 0)
            {
                Utility.SetCombox(blType, "BALANCE_TYPE", cb_BALANCE_TYPE);
                Utility.SetCombox(blType, "BALANCE_TYPE", rep_Type);
            }
            #endregion

            #region 初始化财务中心


            // Center choices widen with rank: other users see only first-level sites,
            // finance-center users also see finance centers, and headquarters also sees
            // headquarters itself.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND ( TYPE = '财务中心' OR TYPE = '一级网点') ");
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND (TYPE = '总部' OR TYPE = '财务中心' OR TYPE = '一级网点')");
            }
            else
            {
                dtCenter = sqlitehelper.GetSqliteData("loginSiteOwner", "  AND TYPE = '一级网点'");
            }
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                cur_CENTER_NAME.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
            }
            #endregion


            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.查询.ToString());
            // Columns must exist before dtInfo is bound and before Add, because AddData fills
            // values by these column names.
            CreateColumn();

            curDataSource1.DataSource = dtInfo;
            Add();
            ((BaseFrm)MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.新增.ToString());
        }

        //创建列
        private void CreateColumn()
        {
            // Columns.Add throws on a duplicate name, so this runs only once, from Load.
            dtInfo.Columns.Add("GUID");
            dtInfo.Columns.Add("SITE_NAME");
            dtInfo.Columns.Add("CENTER_NAME");
            dtInfo.Columns.Add("BALANCE_TYPE");
            // This is the only typed column; it is Double so the grid's Sum footer on the amount
            // works. The other columns hold strings.
            dtInfo.Columns.Add("BALANCE_CUR_MONEY", typeof(Double));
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
        //设置默认值
        private void AddData()
        {
            // Builds the defaults for a new row and hands them to curDataSource1.AddData. The
            // center and the balancing site both start as the user's own site, and BALANCE_TYPE
            // reuses strType, so a run of rows keeps the last type entered.
            Dictionary<string, string> keyValue = new Dictionary<string, string>();
            keyValue.Add("BALANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            keyValue.Add("BALANCE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            keyValue.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            keyValue.Add("BALANCE_PRE_CUR_MONEY", "0");
            keyValue.Add("BALANCE_PRE_CONFIRM_MONEY", "0");
            keyValue.Add("FINANCE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            keyValue.Add("BALANCE_BACK_CUR_MONEY", "0");
            keyValue.Add("BALANCE_BACK_CONFIRM_MONEY", "0");
            keyValue.Add("BALANCE_ORDER", "0");
            keyValue.Add("BL_CONFIRM", "1");
            keyValue.Add("BALANCE_TYPE", strType);
            keyValue.Add("SOURCE_TYPE", "用户");
            keyValue.Add("BALANCE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            keyValue.Add("BALANCE_MAN_CODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            // Gives a 32-character uppercase hex key, because the hyphens are removed.
            keyValue.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            curDataSource1.AddData(keyValue);
            // Only a headquarters user may change the finance center; for everyone else it stays
            // at the default.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                cur_CENTER_NAME.Enabled = false;
            }
            txt_BALANCE_MAN.Enabled = false;
            txt_REMARK.Text = String.Empty;
            cur_SITE_NAME.Focus();
        }
        /// <summary>
        /// Checks only the focused row. If no row is focused it returns true. On a blank site or
        /// type it warns and puts focus on the matching header editor.
        /// </summary>
        private bool ValidateRow()
        {
            DataRow dr = gv_Recharge.GetFocusedDataRow();
            if (dr != null)
            {
                if (string.IsNullOrWhiteSpace(dr["SITE_NAME"].ToString()))
                {
                    XtraMessageBox.Show("网点名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning); cur_SITE_NAME.Focus(); return false;
                }
                if (string.IsNullOrWhiteSpace(dr["BALANCE_TYPE"].ToString()))
                {
                    XtraMessageBox.Show("收支类型不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning); cb_BALANCE_TYPE.Focus(); return false;
                }
            }
           
            return true;
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            // Istool is set after every toolbar action on this form, whether or not the action
            // succeeded.
            AddData();
            Istool = true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            curDataSource1.DeleteData();
            // Commits whatever DeleteData changed, so those rows are no longer pending changes in
            // dtInfo.
            dtInfo.AcceptChanges();
            Istool = true;
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            if (gv_Recharge.GetFocusedDataRow() != null)
            {
                // RejectChanges returns the row to its last committed state. A row still in the
                // Added state is removed instead. Because Enter in the remark box calls
                // AcceptChanges, undo cannot reach back past that point.
                gv_Recharge.GetFocusedDataRow().RejectChanges();
            }
            Istool = true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Pushes the value in the active cell editor into the row before counting rows.
            gv_Recharge.UpdateCurrentRow();
            // Any row counts as unsaved, including the default row added at load.
            if (dtInfo.Rows.Count > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }


        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {

            // Moving focus away from the editor now in use lets its Validating handler run before
            // the row is checked.
            cur_SITE_NAME.Focus();
            if (ValidateRow())
            {
                if (dtInfo.Rows.Count > 0)
                {
                    try
                    {
                        foreach (DataRow dr in dtInfo.Rows)
                        {
                            // The confirmed amount is always sent equal to the entered amount.
                            dr["BALANCE_CONFIRM_MONEY"] = dr["BALANCE_CUR_MONEY"];
                        }
                        // dtSave starts as dtInfo itself. It becomes a separate copy only when
                        // mirrored rows are added, so dtInfo never receives them.
                        DataTable dtSave = dtInfo;
                        if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                            DataTable newdt = dtInfo.Clone();
                            foreach (DataRow dr in dtInfo.Rows)
                            {
                                // Single quotes are doubled so the name can sit inside the quoted
                                // literal of the filter.
                                string strCenterName = dr["CENTER_NAME"].ToString().Replace("'", "''");
                                // Matches only when the row's center is one of the three finance
                                // centers named in this filter.
                                DataTable dtSiteCenter = sqlitehelper.GetSqliteData("TAB_SITE", " AND SITE_NAME = '" + strCenterName + "' AND TYPE = '财务中心' AND  SITE_NAME IN ('河南省财务中心','广东省财务中心','山东省财务中心')");
                                if (Utility.GetRowCount(dtSiteCenter) > 0)
                                {
                                    // Mirrors the row one level up. For example, a row with site
                                    // S, center C and amount 100 also produces a row with site C,
                                    // center set to headquarters and amount 100, carrying a fresh
                                    // GUID.
                                    newdt.ImportRow(dr);
                                    //生成新的Guid
                                    DataRow newdr;
                                    newdr = newdt.Rows[newdt.Rows.Count - 1];
                                    newdr["SITE_NAME"] = newdr["CENTER_NAME"].ToString();
                                    newdr["CENTER_NAME"] = "总部";
                                    newdr["GUID"] = Guid.NewGuid().ToString().Replace("-", "").ToUpper();

                                }
                            }
                            // dtInfo has no primary key, so Merge appends the mirrored rows to the
                            // copy.
                            if (Utility.GetRowCount(newdt) > 0) { dtSave = dtInfo.Copy(); dtSave.Merge(newdt); }
                        }
                        string strJson = JsonConvertHelper.DicToTableJson(dtSave, "TAB_BALANCE_DETAIL_ADD");
                        // The table name passed to the JSON helper labels the payload; the
                        // server's reply is checked with IsTranOK.
                        DataSet dsTran = HttpHelper.TransData(ServerName.CommonServer, MethodName.saveTAB_BALANCE_DETAIL, strJson);
                        if (Utility.IsTranOK(dsTran))
                        {
                            XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // On success the rows are cleared and committed, and the remembered
                            // type is reset, so the next AddData starts with an empty type.
                            curDataSource1.SucceedData();
                            dtInfo.Rows.Clear();
                            dtInfo.AcceptChanges();
                            strType = string.Empty;
                        }
                        else
                        {
                            // Shows the server's ErrorMsg, ForeignKey, Result_sql and ErrorFields
                            // joined into one string. dtInfo is kept as it was, so the user can
                            // correct it and save again.
                            new FrmExcelTip(dsTran.Tables[0].Rows[0]["ErrorMsg"].ToString() + dsTran.Tables[0].Rows[0]["ForeignKey"].ToString() + dsTran.Tables[0].Rows[0]["Result_sql"].ToString() + dsTran.Tables[0].Rows[0]["ErrorFields"].ToString()) { Owner = this }.ShowDialog();
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs the exception, then shows its message; the rows stay in place.
                        LogHelper.Error("预付款收支保存报错：", exp);
                        XtraMessageBox.Show(exp.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            Istool = true;
        }
        #endregion

        public void gv_Recharge_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Blocks leaving a grid row until its site and type are filled in.
            e.Allow = ValidateRow();
        }

        
        /// <summary>
        /// Opens a picker over dtSite that shows the SITE_CODE and SITE_NAME columns, and writes
        /// the chosen name into the focused row's SITE_NAME cell.
        /// </summary>
        private void rep_siteName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Utility.GetRowCount(dtSite) > 0)
            {
                Dictionary<string, string> keyValue = new Dictionary<string, string>();
                keyValue.Add("客户编号", "SITE_CODE");
                keyValue.Add("客户名称", "SITE_NAME");

                FrmCutSearchCombox form = new TALTARIA.FrmCutSearchCombox(dtSite, keyValue);
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.Result != null)
                    {
                        gv_Recharge.SetFocusedRowCellValue(SITE_NAME, form.Result["SITE_NAME"].ToString());
                    }
                }
                form.Close();
                form.Dispose();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Turns what was typed in the grid cell into a canonical site name. A SITE_CODE match is
        /// tried first, then a SITE_NAME match; text that matches neither is cleared. For example,
        /// typing a site's code is replaced by that site's name. With no focused row the text is
        /// always cleared.
        /// </summary>
        private void rep_siteName_Validating(object sender, CancelEventArgs e)
        {
            DataRow drInfo = null;
            TextEdit editer = sender as TextEdit;
            string strName = editer.Text;
            DataRow focusedRow = gv_Recharge.GetDataRow(gv_Recharge.FocusedRowHandle);
            if (focusedRow != null)
            {
                if (Utility.GetRowCount(dtSite) > 0)
                {
                    DataRow[] drs = dtSite.Select("SITE_CODE ='" + strName.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        drInfo = drs[0];
                    }
                    else
                    {
                        DataRow[] drss = dtSite.Select("SITE_NAME ='" + strName.Replace("'", "''") + "'");
                        if (drss.Length > 0)
                        {
                            drInfo = drss[0];
                        }
                    }
                }
            }

            if (drInfo == null)
            {
                editer.Text = "";
            }
            else
            {
                editer.Text = drInfo["SITE_NAME"].ToString();
            }
        }

        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the edit and checks the row. If it is valid, the row is accepted, the
            // current type is remembered, and a new default row is added.
            if (e.KeyCode == Keys.Enter)
            {
                gv_Recharge.UpdateCurrentRow();
                if (ValidateRow())
                {
                    dtInfo.AcceptChanges();
                    strType = cb_BALANCE_TYPE.Text;
                    AddData();
                }
            }
            // Checked separately from the Enter branch, so Ctrl+S saves from the remark box.
            if (e.Control && e.KeyCode == Keys.S)
            {
                Save();
            }
        }

        /// <summary>
        /// Forces the amount's sign from the type's BL_INC flag. A value of "1" strips any minus
        /// sign; anything else makes the amount negative. For example, 50 becomes -50 under an
        /// expense type, and -50 becomes 50 under an income type.
        /// </summary>
        private void cb_BALANCE_TYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cb_BALANCE_TYPE.Text))
            {
                DataRow[] drs = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim() + "'");
                if (drs != null && drs.Length > 0)
                {
                    // The one type named here is left alone, so its amount keeps whatever sign was
                    // typed.
                    if (!drs[0]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                    {
                        if (drs[0]["BL_INC"].ToString().Equals("1"))
                        {
                            txt_BALANCE_CUR_MONEY.Text = txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                        else
                        {
                            txt_BALANCE_CUR_MONEY.Text = "-" + txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repeats the sign rule when the amount field loses focus, so the sign is right whether
        /// the type or the amount was entered first.
        /// </summary>
        private void txt_BALANCE_CUR_MONEY_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cb_BALANCE_TYPE.Text))
            {
                DataRow[] drs = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim() + "'");
                if (drs != null && drs.Length > 0)
                {
                    if (!drs[0]["BALANCE_TYPE"].ToString().Equals("K8余额导入"))
                    {
                        if (drs[0]["BL_INC"].ToString().Equals("1"))
                        {
                            txt_BALANCE_CUR_MONEY.Text = txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                        else
                        {
                            txt_BALANCE_CUR_MONEY.Text = "-" + txt_BALANCE_CUR_MONEY.Text.Replace("-", "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears any text that matches no loaded balance type. If blType is empty, any text is
        /// accepted.
        /// </summary>
        private void cb_BALANCE_TYPE_Validating(object sender, CancelEventArgs e)
        {

            if (Utility.GetRowCount(blType) > 0)
            {
                DataRow[] drs = blType.Select(" BALANCE_TYPE='" + cb_BALANCE_TYPE.Text.Trim() + "'");
                if (drs == null || drs.Length < 1)
                {
                    cb_BALANCE_TYPE.Text = "";
                }
            }

        }
        /// <summary>
        /// 根据网点带出财务中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cur_SITE_NAME_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs on every key press and uses the text present when the key goes down. It looks
            // the name up in dtSite and fills the center from that site's SUPERIOR_FINANCE_CENTER;
            // the guard, though, checks dtCenter's row count.
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                DataRow[] drs = dtSite.Select(" SITE_NAME='" + cur_SITE_NAME.Text.Trim() + "'");
                if (drs != null && drs.Length > 0)
                {
                    cur_CENTER_NAME.Text = drs[0]["SUPERIOR_FINANCE_CENTER"].ToString();
                }
            }
        }
    }
}
