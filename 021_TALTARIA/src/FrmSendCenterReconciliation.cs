/*
 * Queries unified bill records from the settlement service, shows them in a banded grid and sends
 * edited rows back. On load, the center and site fields are fixed to the current user and the
 * filter editors are filled from local SQLite lookup tables. Serach turns either a list of bill
 * codes or a date range plus filters into a condition dictionary, posts it as JSON and binds the
 * returned table to dtInfo through curDataSource1. Save and Exit both read dtInfo's row change
 * tracking. That tracking only reflects user edits because Serach calls AcceptChanges right after
 * binding.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// Serach, Save, Revocation, Exit and Export override BaseFrm members. They share the dtInfo
    /// table as their common state.
    /// </summary>
    public class FrmSendCenterReconciliation : BaseFrm
    {
        /// <summary>
        /// Lookup tables read from the local SQLite store in the Load handler. Only des, faType,
        /// goods and dispatch are pushed into editors, and only when they contain rows.
        /// </summary>
        DataTable dtSite = new DataTable();
        DataTable faType = new DataTable();
        DataTable allSite = new DataTable();
        DataTable allCenter = new DataTable();
        DataTable goods = new DataTable();
        DataTable dispatch = new DataTable();
        DataTable des = new DataTable();
        DataTable range = new DataTable();

        /// <summary>
        /// Holds the rows currently bound to the grid. Serach replaces or clears it, Save sends its
        /// Modified rows, and Exit checks it for pending changes.
        /// </summary>
        DataTable dtInfo = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cb_PJF;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.CheckEdit ck_CONFIRM;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PRO;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CONFIRM;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_OTHER;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CONTRACT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SIGNSTATUS;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_GOODSTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_FASTTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_ACCOUNTCENTER;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private CurButtonEdit cur_AccountSite;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandFREIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OTHER_COME_REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PRE_CONFIRM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_CONFIRM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PROBLEM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_COME_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_GOODS_POUNDAGE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_GOODS_POUNDAGE;

        public FrmSendCenterReconciliation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets a default range covering the whole current day, from 00:00:00 to 23:59:59. It then
        /// locks the center and site editors to the logged-in user's values, so every query is
        /// scoped to that site.
        /// </summary>
        private void FrmSendCenterReconciliation_Load(object sender, EventArgs e)
        {
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;
            cur_ACCOUNTCENTER.Enabled = false;
            cur_AccountSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            cur_AccountSite.Enabled = false;
            // Each call reads one locally cached table by name. A second string argument, as used
            // for allCenter, narrows the rows returned.
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");

            // An empty lookup table leaves its editor unconfigured instead of binding zero items.
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }
            if (Utility.GetRowCount(faType) > 0)
            {
                Utility.SetCombox(faType, "CLASS_NAME", cmb_FASTTYPE);
            }
            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", cmb_GOODSTYPE);
            }
            if (Utility.GetRowCount(dispatch) > 0)
            {
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
            }
        }

        /// <summary>
        /// Clears only the bill-code box. On the next search, Serach falls back to the date-range
        /// and filter path.
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            this.mme_ACCD_BILLCODE.Text = string.Empty;
        }

        /// <summary>
        /// Builds the query in one of two mutually exclusive modes. If the bill-code box has text,
        /// only SEND_FINANCE_CENTER and BILL_CODE are sent, and every date and combo filter is
        /// ignored. Otherwise a time column, a validated date range and any non-default filters are
        /// added. Each validation failure shows a warning, focuses the offending editor and returns
        /// without calling the server.
        /// </summary>
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> conditonDic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.cur_AccountSite.Text))
                {
                    // The value comes from cur_AccountSite, which Load locks to the user's
                    // OWNER_SITE, although the key sent is SEND_FINANCE_CENTER.
                    conditonDic.Add("SEND_FINANCE_CENTER", this.cur_AccountSite.Text);
                }
                if (!string.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text))
                {
                    // Lines counts every line in the memo, including blank ones. For example, 1000
                    // codes plus a trailing empty line gives 1001 lines and is rejected.
                    if (this.mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.mme_ACCD_BILLCODE.Focus();
                        return;
                    }
                    conditonDic.Add("BILL_CODE", Utility.GetCodes(this.mme_ACCD_BILLCODE.Lines));
                }
                else
                {
                    // Maps the date-type label to the server column that the range applies to. If
                    // the text matches none of the labels, no timeColumn key is added.
                    if (this.cb_DateType.Text == "账单日期")
                    {
                        conditonDic.Add("timeColumn", "CREATE_DATE");
                    }
                    else if (this.cb_DateType.Text == "到件日期")
                    {
                        conditonDic.Add("timeColumn", "SCAN_DATE_COME");
                    }
                    else if (this.cb_DateType.Text == "签收日期")
                    {
                        conditonDic.Add("timeColumn", "SIGN_DATE");
                    }
                    else if (this.cb_DateType.Text == "寄件日期" || this.cb_DateType.Text == "发件日期")
                    {
                        conditonDic.Add("timeColumn", "SEND_DATE");
                    }
                    string begin_date = this.date_Begin.Text;
                    string end_date = this.date_End.Text;


                    if (string.IsNullOrWhiteSpace(begin_date) || string.IsNullOrWhiteSpace(end_date))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse, and the outer catch
                    // reports that message. The limit is begin plus exactly 31 days. With the Load
                    // defaults, beginning at 00:00:00 and ending at 23:59:59 thirty-one days later
                    // exceeds the limit and is rejected. Ending at 00:00:00 on that day equals the
                    // limit and passes.
                    DateTime max_date = Convert.ToDateTime(this.date_Begin.Text).AddDays(31);
                    DateTime curr_date = Convert.ToDateTime(this.date_End.Text);
                    if (Convert.ToDateTime(end_date) < Convert.ToDateTime(begin_date))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (curr_date > max_date)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    // The raw editor text is sent, trimmed, rather than the parsed DateTime
                    // values. The server therefore receives the yyyy-MM-dd HH:mm:ss display
                    // format.
                    conditonDic.Add("beginDate", this.date_Begin.Text.Trim());
                    conditonDic.Add("endDate", this.date_End.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cur_DES.Text))
                    {

                        conditonDic.Add("DESTINATION", cur_DES.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_FASTTYPE.Text))
                    {

                        conditonDic.Add("CLASS", cmb_FASTTYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(cmb_GOODSTYPE.Text))
                    {

                        conditonDic.Add("GOODS_TYPE", cmb_GOODSTYPE.Text);
                    }
                    // 全部 is the item that means no filter. The free-text combos also skip blank
                    // input, so an empty selection adds no key.
                    if (!string.IsNullOrWhiteSpace(cmb_SERVICETYPE.Text) && cmb_SERVICETYPE.Text != "全部")
                    {

                        conditonDic.Add("DISPATCH_MODE", cmb_SERVICETYPE.Text);
                    }
                    if (!string.IsNullOrWhiteSpace(this.cmb_SIGNSTATUS.Text) && this.cmb_SIGNSTATUS.Text != "全部")
                    {
                        // Status filters are sent as the strings "1" and "0". Any non-全部 text
                        // other than the positive label becomes "0".
                        conditonDic.Add("BL_SIGN", this.cmb_SIGNSTATUS.Text == "已签收" ? "1" : "0");
                    }
                    // These three combos are checked only against 全部, not for blank text. They
                    // rely on their designer default of 全部 and on DisableTextEditor, which
                    // prevents typing.
                    if (cmb_CONFIRM.Text != "全部")
                    {
                        conditonDic.Add("BL_PRE_CONFIRM", cmb_CONFIRM.Text == "已确认" ? "1" : "0");
                    }
                    if (cmb_PRO.Text != "全部")
                    {
                        conditonDic.Add("BL_PROBLEM_STATUS", cmb_PRO.Text == "是问题件" ? "1" : "0");
                    }
                    if (cb_PJF.Text != "全部")
                    {
                        conditonDic.Add("BL_RETURN_TOPAYMENT_STATUS", cb_PJF.Text == "已付寄件站" ? "1" : "0");
                    }
                    // The combo holds a single value, so at most one of these flag keys is ever
                    // added. Each flag is sent with the value "1".
                    if (cmb_OTHER.Text != "全部")
                    {
                        if (cmb_OTHER.Text == "到付")
                        {
                            conditonDic.Add("TOPAYMENTNotNull", "1");
                        }
                        if (cmb_OTHER.Text == "未录单")
                        {
                            conditonDic.Add("notRecording", "1");
                        }
                        if (cmb_OTHER.Text == "目的地为空")
                        {
                            conditonDic.Add("DESTINATIONIsNull", "1");
                        }
                        if (cmb_OTHER.Text == "无重量")
                        {
                            conditonDic.Add("SETTLEMENT_WEIGHTIsNull", "1");
                        }
                        if (cmb_OTHER.Text == "代收款")
                        {
                            conditonDic.Add("GOODS_PAYMENTNotNull", "1");
                        }

                    }

                }

                // The dictionary is serialized under the TAB_UNIFIED_BILLS_QRY name and posted to
                // the settlement service's query method.
                string requestData = JsonConvertHelper.DicToTableJson(conditonDic, "TAB_UNIFIED_BILLS_QRY");
                DataSet aimsData = HttpHelper.TransData(ServerName.SETTLEMENT_SERVICE, MethodName.qryTAB_UNIFIED_BILLS, requestData);
                if (Utility.IsTranOK(aimsData))
                {
                    // An empty result clears the existing rows instead of replacing the table. The
                    // grid keeps its current schema and shows no rows.
                    if (Utility.GetRowCount(aimsData.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        // In bill-code mode, the returned table is passed through
                        // Utility.SortTable with the typed lines and the BILL_CODE column before
                        // being bound.
                        if (!string.IsNullOrWhiteSpace(this.mme_ACCD_BILLCODE.Text) && this.mme_ACCD_BILLCODE.Lines != null && this.mme_ACCD_BILLCODE.Lines.Length > 0)
                        {
                            this.dtInfo = Utility.SortTable(aimsData.Tables[0], this.mme_ACCD_BILLCODE.Lines, "BILL_CODE");
                        }
                        else
                        {
                            this.dtInfo = aimsData.Tables[0];
                        }
                    }
                    // Any grid filter is removed before rebinding. AcceptChanges then marks every
                    // loaded row as Unchanged, so later GetChanges calls in Save and Exit see only
                    // the user's own edits.
                    this.curDataSource1.RemoveFilter();
                    this.curDataSource1.DataSource = this.dtInfo;
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Resets the shared static Istool flag on server failure. The catch block
                    // below does the same on any exception.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error("寄件中心与总部对账查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds a copy of dt ordered by the ids in pids. For each non-empty id it looks up rows
        /// whose bill_code matches and appends them in input order. Single quotes are doubled so an
        /// id containing ' still forms a valid Select filter. Duplicate ids import their rows
        /// again: pids of B, A, B yields rows B, A, B. Ids with no matching row contribute nothing.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable result = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    DataRow[] rs = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (rs.Length > 0)
                    {
                        foreach (DataRow r in rs)
                        {
                            result.ImportRow(r);
                        }
                    }
                }
            }
            return result;
        }
        public override void Save()
        {
            this.date_Begin.Focus();
            try
            {
                // Only Modified rows are sent, so added or deleted rows are not saved here.
                // GetChanges returns null, not an empty table, when no row is in that state.
                DataTable dtChange = dtInfo.GetChanges(DataRowState.Modified);
                if (!(Utility.GetRowCount(dtChange) > 0))
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // GetChanges returns a copy, so these audit values are written only to the rows
                // being sent. The grid rows in dtInfo keep their old MODIFIER and MODIFY_DATE
                // until the next search.
                foreach (DataRow item in dtChange.Rows)
                {
                    item["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                    item["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                    item["MODIFY_DATE"] = DateTime.Now;
                    item["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }
                // The DataTable overload serializes the changed rows under the
                // TAB_ACCOUNT_LIST_UPT name for the save method.
                string strJson = JsonConvertHelper.DicToTableJson(dtChange, "TAB_ACCOUNT_LIST_UPT");
                DataSet resultSet = HttpHelper.TransData(ServerName.SETTLEMENT_SERVICE, MethodName.saveTAB_ACCOUNT_LIST, strJson);
                if (Utility.IsTranOK(resultSet))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Changes are accepted only after the server reports success. A failed save
                    // leaves the rows Modified, so a retry resends them and Exit still warns about
                    // them.
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("派件与中心对账保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                BaseFrm.Istool = false;
            }

        }

        public override void Revocation()
        {
            // Delegates the undo of grid edits to curDataSource1.
            curDataSource1.CancelData();
        }

        public override void Exit()
        {
            // Pushes any edit still pending in the grid's current row into dtInfo first, so
            // GetChanges sees it. Unlike Save, this check counts rows in any changed state.
            this.gv_Info.UpdateCurrentRow();
            if (Utility.GetRowCount(dtInfo.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }
        public override void Export()
        {
            // The form's Name, FrmSendCenterReconciliation, is passed as the export name.
            curDataSource1.ExportData(this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel and the banded grid. The grid view has Editable set to false,
        /// and PAY_TOPAYMENT_CHARGE is never made visible. The combos that Serach compares with 全部
        /// default to that value here. curDataSource1 gets two whole-row color rules. Rows where
        /// BL_PROBLEM2 equals "1" are colored like the textEdit17 legend box, and rows where
        /// BL_NECHECK_STATUS equals "0" are colored LightGreen like textEdit16. Those columns are
        /// not grid columns, so they must come from the returned data.
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem1 = new ListItem();
            ListItem listItem2 = new ListItem();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLASS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandFREIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_GOODS_POUNDAGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.INSURANCE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OTHER_COME_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PRE_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_CONFIRM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_PROBLEM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PRE_PROBLEM_CAUSE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SCAN_COME_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_STATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODIFIER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_RETURN_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CREATE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_GOODS_POUNDAGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.MODIFY_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit16 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit17 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cb_PJF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.ck_CONFIRM = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_PRO = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_CONFIRM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_OTHER = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_CONTRACT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SIGNSTATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_GOODSTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SERVICETYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_FASTTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DES = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ACCOUNTCENTER = new CurButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.cur_AccountSite = new CurButtonEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OTHER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_AccountSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 120);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Info.Size = new System.Drawing.Size(1032, 488);
            this.gc_Info.TabIndex = 27;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Info});
            // 
            // gv_Info
            // 
            this.gv_Info.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Info.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand6,
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand12});
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_FINANCE_CENTER,
            this.SEND_SITE,
            this.DESTINATION,
            this.CLASS,
            this.DISPATCH_MODE,
            this.PIECE_NUMBER,
            this.bandFREIGHT,
            this.GOODS_TYPE,
            this.TOPAYMENT,
            this.SETTLEMENT_WEIGHT,
            this.TAKE_PIECE_EMPLOYEE,
            this.PAY_TOPAYMENT_CHARGE,
            this.REC_TOPAYMENT_CHARGE,
            this.SEND_GOODS_POUNDAGE,
            this.DISP_GOODS_POUNDAGE,
            this.TRANSFER_FEE,
            this.CAR_FEE,
            this.INSURANCE_FEE,
            this.OTHER_PAY_FEE,
            this.OTHER_COME_REMARK,
            this.REMARK,
            this.PRE_FINANCE_CENTER,
            this.SCAN_COME_DATE,
            this.PRE_STATION,
            this.BL_PRE_CONFIRM,
            this.PRE_CONFIRM_DATE,
            this.PRE_CONFIRM_MAN,
            this.BL_PROBLEM,
            this.PRE_PROBLEM_CAUSE,
            this.MODIFIER,
            this.BL_RETURN_TOPAYMENT,
            this.SUM_FEE,
            this.GOODS_PAYMENT,
            this.CREATE_DATE,
            this.MODIFY_DATE,
            this.MODIFY_SITE});
            this.gv_Info.FixedLineWidth = 1;
            this.gv_Info.GridControl = this.gc_Info;
            this.gv_Info.Name = "gv_Info";
            this.gv_Info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Info.OptionsBehavior.Editable = false;
            this.gv_Info.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Info.OptionsSelection.MultiSelect = true;
            this.gv_Info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Info.OptionsView.ColumnAutoWidth = false;
            this.gv_Info.OptionsView.ShowFooter = true;
            this.gv_Info.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.BILL_CODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 90;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.Width = 90;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SEND_DATE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 144;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 144;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Columns.Add(this.DESTINATION);
            this.gridBand3.Columns.Add(this.GOODS_TYPE);
            this.gridBand3.Columns.Add(this.CLASS);
            this.gridBand3.Columns.Add(this.DISPATCH_MODE);
            this.gridBand3.Columns.Add(this.PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.bandFREIGHT);
            this.gridBand3.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand3.Columns.Add(this.TOPAYMENT);
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Columns.Add(this.TAKE_PIECE_EMPLOYEE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 850;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 100;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            // 
            // GOODS_TYPE
            // 
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            // 
            // CLASS
            // 
            this.CLASS.Caption = "快件类型";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            // 
            // DISPATCH_MODE
            // 
            this.DISPATCH_MODE.Caption = "服务方式";
            this.DISPATCH_MODE.FieldName = "DISPATCH_MODE";
            this.DISPATCH_MODE.Name = "DISPATCH_MODE";
            this.DISPATCH_MODE.Visible = true;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "{0}")});
            this.PIECE_NUMBER.Visible = true;
            // 
            // bandFREIGHT
            // 
            this.bandFREIGHT.Caption = "运费";
            this.bandFREIGHT.FieldName = "FREIGHT";
            this.bandFREIGHT.Name = "bandFREIGHT";
            this.bandFREIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FREIGHT", "{0}")});
            this.bandFREIGHT.Visible = true;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "{0}")});
            this.TOPAYMENT.Visible = true;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "寄件账单";
            this.gridBand4.Columns.Add(this.PAY_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.REC_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.SEND_GOODS_POUNDAGE);
            this.gridBand4.Columns.Add(this.TRANSFER_FEE);
            this.gridBand4.Columns.Add(this.CAR_FEE);
            this.gridBand4.Columns.Add(this.INSURANCE_FEE);
            this.gridBand4.Columns.Add(this.OTHER_PAY_FEE);
            this.gridBand4.Columns.Add(this.OTHER_COME_REMARK);
            this.gridBand4.Columns.Add(this.REMARK);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 685;
            // 
            // PAY_TOPAYMENT_CHARGE
            // 
            this.PAY_TOPAYMENT_CHARGE.Caption = "付到付款手续费";
            this.PAY_TOPAYMENT_CHARGE.FieldName = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Name = "PAY_TOPAYMENT_CHARGE";
            this.PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PAY_TOPAYMENT_CHARGE", "{0}")});
            this.PAY_TOPAYMENT_CHARGE.Width = 93;
            // 
            // REC_TOPAYMENT_CHARGE
            // 
            this.REC_TOPAYMENT_CHARGE.Caption = "收到付款手续费";
            this.REC_TOPAYMENT_CHARGE.FieldName = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Name = "REC_TOPAYMENT_CHARGE";
            this.REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REC_TOPAYMENT_CHARGE", "{0}")});
            this.REC_TOPAYMENT_CHARGE.Visible = true;
            this.REC_TOPAYMENT_CHARGE.Width = 100;
            // 
            // SEND_GOODS_POUNDAGE
            // 
            this.SEND_GOODS_POUNDAGE.Caption = "收代收款手续费";
            this.SEND_GOODS_POUNDAGE.FieldName = "SEND_GOODS_POUNDAGE";
            this.SEND_GOODS_POUNDAGE.Name = "SEND_GOODS_POUNDAGE";
            this.SEND_GOODS_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_GOODS_POUNDAGE", "{0}")});
            this.SEND_GOODS_POUNDAGE.Visible = true;
            this.SEND_GOODS_POUNDAGE.Width = 105;
            // 
            // TRANSFER_FEE
            // 
            this.TRANSFER_FEE.Caption = "中转费";
            this.TRANSFER_FEE.FieldName = "TRANSFER_FEE";
            this.TRANSFER_FEE.Name = "TRANSFER_FEE";
            this.TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRANSFER_FEE", "{0}")});
            this.TRANSFER_FEE.Visible = true;
            // 
            // CAR_FEE
            // 
            this.CAR_FEE.Caption = "干线费";
            this.CAR_FEE.FieldName = "CAR_FEE";
            this.CAR_FEE.Name = "CAR_FEE";
            this.CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CAR_FEE", "{0}")});
            this.CAR_FEE.Visible = true;
            // 
            // INSURANCE_FEE
            // 
            this.INSURANCE_FEE.Caption = "保险费";
            this.INSURANCE_FEE.FieldName = "INSURANCE_FEE";
            this.INSURANCE_FEE.Name = "INSURANCE_FEE";
            this.INSURANCE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INSURANCE_FEE", "{0}")});
            this.INSURANCE_FEE.Visible = true;
            // 
            // OTHER_PAY_FEE
            // 
            this.OTHER_PAY_FEE.Caption = "其他费";
            this.OTHER_PAY_FEE.FieldName = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.Name = "OTHER_PAY_FEE";
            this.OTHER_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OTHER_PAY_FEE", "{0}")});
            this.OTHER_PAY_FEE.Visible = true;
            // 
            // OTHER_COME_REMARK
            // 
            this.OTHER_COME_REMARK.Caption = "其他费用说明";
            this.OTHER_COME_REMARK.FieldName = "OTHER_COME_REMARK";
            this.OTHER_COME_REMARK.Name = "OTHER_COME_REMARK";
            this.OTHER_COME_REMARK.Visible = true;
            this.OTHER_COME_REMARK.Width = 105;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "账单备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "网点确认";
            this.gridBand5.Columns.Add(this.BL_PRE_CONFIRM);
            this.gridBand5.Columns.Add(this.PRE_CONFIRM_DATE);
            this.gridBand5.Columns.Add(this.PRE_CONFIRM_MAN);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 289;
            // 
            // BL_PRE_CONFIRM
            // 
            this.BL_PRE_CONFIRM.Caption = "确认";
            this.BL_PRE_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_PRE_CONFIRM.FieldName = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Name = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Visible = true;
            this.BL_PRE_CONFIRM.Width = 64;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // PRE_CONFIRM_DATE
            // 
            this.PRE_CONFIRM_DATE.Caption = "确认时间";
            this.PRE_CONFIRM_DATE.FieldName = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Name = "PRE_CONFIRM_DATE";
            this.PRE_CONFIRM_DATE.Visible = true;
            this.PRE_CONFIRM_DATE.Width = 150;
            // 
            // PRE_CONFIRM_MAN
            // 
            this.PRE_CONFIRM_MAN.Caption = "确认人";
            this.PRE_CONFIRM_MAN.FieldName = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Name = "PRE_CONFIRM_MAN";
            this.PRE_CONFIRM_MAN.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "问题件处理";
            this.gridBand6.Columns.Add(this.BL_PROBLEM);
            this.gridBand6.Columns.Add(this.PRE_PROBLEM_CAUSE);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 5;
            this.gridBand6.Width = 150;
            // 
            // BL_PROBLEM
            // 
            this.BL_PROBLEM.Caption = "问题件";
            this.BL_PROBLEM.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_PROBLEM.FieldName = "BL_PROBLEM";
            this.BL_PROBLEM.Name = "BL_PROBLEM";
            this.BL_PROBLEM.Visible = true;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // PRE_PROBLEM_CAUSE
            // 
            this.PRE_PROBLEM_CAUSE.Caption = "问题件说明";
            this.PRE_PROBLEM_CAUSE.FieldName = "PRE_PROBLEM_CAUSE";
            this.PRE_PROBLEM_CAUSE.Name = "PRE_PROBLEM_CAUSE";
            this.PRE_PROBLEM_CAUSE.Visible = true;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "扫描信息";
            this.gridBand7.Columns.Add(this.PRE_FINANCE_CENTER);
            this.gridBand7.Columns.Add(this.SCAN_COME_DATE);
            this.gridBand7.Columns.Add(this.PRE_STATION);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 6;
            this.gridBand7.Width = 388;
            // 
            // PRE_FINANCE_CENTER
            // 
            this.PRE_FINANCE_CENTER.Caption = "到件扫描财务中心";
            this.PRE_FINANCE_CENTER.FieldName = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Name = "PRE_FINANCE_CENTER";
            this.PRE_FINANCE_CENTER.Visible = true;
            this.PRE_FINANCE_CENTER.Width = 122;
            // 
            // SCAN_COME_DATE
            // 
            this.SCAN_COME_DATE.Caption = "到件扫描时间";
            this.SCAN_COME_DATE.FieldName = "SCAN_COME_DATE";
            this.SCAN_COME_DATE.Name = "SCAN_COME_DATE";
            this.SCAN_COME_DATE.Visible = true;
            this.SCAN_COME_DATE.Width = 140;
            // 
            // PRE_STATION
            // 
            this.PRE_STATION.Caption = "上一站";
            this.PRE_STATION.FieldName = "PRE_STATION";
            this.PRE_STATION.Name = "PRE_STATION";
            this.PRE_STATION.Visible = true;
            this.PRE_STATION.Width = 126;
            // 
            // gridBand8
            // 
            this.gridBand8.Columns.Add(this.MODIFIER);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 7;
            this.gridBand8.Width = 75;
            // 
            // MODIFIER
            // 
            this.MODIFIER.Caption = "最后修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.Columns.Add(this.BL_RETURN_TOPAYMENT);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 8;
            this.gridBand9.Width = 97;
            // 
            // BL_RETURN_TOPAYMENT
            // 
            this.BL_RETURN_TOPAYMENT.Caption = "已退寄方到付款";
            this.BL_RETURN_TOPAYMENT.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_RETURN_TOPAYMENT.FieldName = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Name = "BL_RETURN_TOPAYMENT";
            this.BL_RETURN_TOPAYMENT.Visible = true;
            this.BL_RETURN_TOPAYMENT.Width = 97;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.SUM_FEE);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 9;
            this.gridBand10.Width = 75;
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "{0}")});
            this.SUM_FEE.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.CREATE_DATE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 10;
            this.gridBand12.Width = 75;
            // 
            // CREATE_DATE
            // 
            this.CREATE_DATE.Caption = "账单时间";
            this.CREATE_DATE.FieldName = "CREATE_DATE";
            this.CREATE_DATE.Name = "CREATE_DATE";
            this.CREATE_DATE.Visible = true;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "对账中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            // 
            // DISP_GOODS_POUNDAGE
            // 
            this.DISP_GOODS_POUNDAGE.Caption = "付代收款手续费";
            this.DISP_GOODS_POUNDAGE.FieldName = "DISP_GOODS_POUNDAGE";
            this.DISP_GOODS_POUNDAGE.Name = "DISP_GOODS_POUNDAGE";
            this.DISP_GOODS_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_GOODS_POUNDAGE", "{0}")});
            this.DISP_GOODS_POUNDAGE.Visible = true;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            // 
            // MODIFY_SITE
            // 
            this.MODIFY_SITE.FieldName = "MODIFY_SITE";
            this.MODIFY_SITE.Name = "MODIFY_SITE";
            this.MODIFY_SITE.Visible = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textEdit16);
            this.panelControl1.Controls.Add(this.textEdit17);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cb_PJF);
            this.panelControl1.Controls.Add(this.labelControl43);
            this.panelControl1.Controls.Add(this.ck_CONFIRM);
            this.panelControl1.Controls.Add(this.cmb_PRO);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cmb_CONFIRM);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmb_OTHER);
            this.panelControl1.Controls.Add(this.cmb_CONTRACT);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cmb_SIGNSTATUS);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cmb_GOODSTYPE);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cmb_FASTTYPE);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cur_DES);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cur_ACCOUNTCENTER);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.cur_AccountSite);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1032, 120);
            this.panelControl1.TabIndex = 26;
            // 
            // textEdit16
            // 
            this.textEdit16.Enabled = false;
            this.textEdit16.Location = new System.Drawing.Point(909, 57);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.textEdit16.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit16.Properties.Appearance.Options.UseFont = true;
            this.textEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit16.Size = new System.Drawing.Size(27, 20);
            this.textEdit16.TabIndex = 304;
            // 
            // textEdit17
            // 
            this.textEdit17.Enabled = false;
            this.textEdit17.Location = new System.Drawing.Point(909, 27);
            this.textEdit17.Name = "textEdit17";
            this.textEdit17.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.textEdit17.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit17.Properties.Appearance.Options.UseFont = true;
            this.textEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit17.Size = new System.Drawing.Size(27, 20);
            this.textEdit17.TabIndex = 305;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(942, 60);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 16);
            this.labelControl7.TabIndex = 302;
            this.labelControl7.Text = "未付派件费";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(942, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 16);
            this.labelControl1.TabIndex = 303;
            this.labelControl1.Text = "问题件";
            // 
            // cb_PJF
            // 
            this.cb_PJF.EditValue = "全部";
            this.cb_PJF.Location = new System.Drawing.Point(473, 87);
            this.cb_PJF.Name = "cb_PJF";
            this.cb_PJF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_PJF.Properties.Items.AddRange(new object[] {
            "全部",
            "已付寄件站",
            "未付寄件站"});
            this.cb_PJF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_PJF.Size = new System.Drawing.Size(100, 20);
            this.cb_PJF.TabIndex = 300;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(383, 90);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(84, 14);
            this.labelControl43.TabIndex = 301;
            this.labelControl43.Text = "到付款结算状态";
            // 
            // ck_CONFIRM
            // 
            this.ck_CONFIRM.Location = new System.Drawing.Point(907, 90);
            this.ck_CONFIRM.Name = "ck_CONFIRM";
            this.ck_CONFIRM.Properties.Caption = "全部确认";
            this.ck_CONFIRM.Size = new System.Drawing.Size(105, 19);
            this.ck_CONFIRM.TabIndex = 299;
            // 
            // cmb_PRO
            // 
            this.cmb_PRO.EditValue = "全部";
            this.cmb_PRO.Location = new System.Drawing.Point(793, 66);
            this.cmb_PRO.Name = "cmb_PRO";
            this.cmb_PRO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PRO.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.cmb_PRO.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_PRO.Size = new System.Drawing.Size(100, 20);
            this.cmb_PRO.TabIndex = 229;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(739, 94);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 247;
            this.labelControl10.Text = "其他条件";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(751, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 247;
            this.labelControl2.Text = "问题件";
            // 
            // cmb_CONFIRM
            // 
            this.cmb_CONFIRM.EditValue = "全部";
            this.cmb_CONFIRM.Location = new System.Drawing.Point(473, 61);
            this.cmb_CONFIRM.Name = "cmb_CONFIRM";
            this.cmb_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONFIRM.Properties.Items.AddRange(new object[] {
            "全部",
            "已确认",
            "未确认"});
            this.cmb_CONFIRM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CONFIRM.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONFIRM.TabIndex = 227;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(419, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 246;
            this.labelControl3.Text = "确认状态";
            // 
            // cmb_OTHER
            // 
            this.cmb_OTHER.EditValue = "全部";
            this.cmb_OTHER.Location = new System.Drawing.Point(793, 92);
            this.cmb_OTHER.Name = "cmb_OTHER";
            this.cmb_OTHER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_OTHER.Properties.Items.AddRange(new object[] {
            "全部",
            "到付",
            "未录单",
            "目的地为空",
            "无重量",
            "代收款"});
            this.cmb_OTHER.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_OTHER.Size = new System.Drawing.Size(100, 20);
            this.cmb_OTHER.TabIndex = 226;
            // 
            // cmb_CONTRACT
            // 
            this.cmb_CONTRACT.EditValue = "全部";
            this.cmb_CONTRACT.Location = new System.Drawing.Point(633, 89);
            this.cmb_CONTRACT.Name = "cmb_CONTRACT";
            this.cmb_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CONTRACT.Properties.Items.AddRange(new object[] {
            "全部",
            "承包区",
            "非承包区"});
            this.cmb_CONTRACT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CONTRACT.Size = new System.Drawing.Size(100, 20);
            this.cmb_CONTRACT.TabIndex = 226;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(591, 91);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 245;
            this.labelControl4.Text = "承包区";
            // 
            // cmb_SIGNSTATUS
            // 
            this.cmb_SIGNSTATUS.EditValue = "全部";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(633, 63);
            this.cmb_SIGNSTATUS.Name = "cmb_SIGNSTATUS";
            this.cmb_SIGNSTATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SIGNSTATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.cmb_SIGNSTATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_SIGNSTATUS.Size = new System.Drawing.Size(100, 20);
            this.cmb_SIGNSTATUS.TabIndex = 226;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(579, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 245;
            this.labelControl6.Text = "签收状态";
            // 
            // cmb_GOODSTYPE
            // 
            this.cmb_GOODSTYPE.Location = new System.Drawing.Point(793, 40);
            this.cmb_GOODSTYPE.Name = "cmb_GOODSTYPE";
            this.cmb_GOODSTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_GOODSTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_GOODSTYPE.TabIndex = 225;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(739, 41);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 244;
            this.labelControl8.Text = "物品类型";
            // 
            // cmb_SERVICETYPE
            // 
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(633, 37);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_SERVICETYPE.TabIndex = 224;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(579, 41);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 243;
            this.labelControl12.Text = "服务方式";
            // 
            // cmb_FASTTYPE
            // 
            this.cmb_FASTTYPE.Location = new System.Drawing.Point(473, 35);
            this.cmb_FASTTYPE.Name = "cmb_FASTTYPE";
            this.cmb_FASTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FASTTYPE.Size = new System.Drawing.Size(100, 20);
            this.cmb_FASTTYPE.TabIndex = 223;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(419, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 242;
            this.labelControl13.Text = "快件类型";
            // 
            // cur_DES
            // 
            this.cur_DES.Config = null;
            this.cur_DES.ConnectTxt = null;
            this.cur_DES.Location = new System.Drawing.Point(793, 14);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DES.Result = null;
            this.cur_DES.Searchcolumn = null;
            this.cur_DES.Showtextcolumn = null;
            this.cur_DES.Size = new System.Drawing.Size(100, 20);
            this.cur_DES.SourceData = null;
            this.cur_DES.TabIndex = 222;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(751, 17);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 241;
            this.labelControl9.Text = "目的地";
            // 
            // cur_ACCOUNTCENTER
            // 
            this.cur_ACCOUNTCENTER.Config = null;
            this.cur_ACCOUNTCENTER.ConnectTxt = null;
            this.cur_ACCOUNTCENTER.Location = new System.Drawing.Point(473, 10);
            this.cur_ACCOUNTCENTER.Name = "cur_ACCOUNTCENTER";
            this.cur_ACCOUNTCENTER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ACCOUNTCENTER.Result = null;
            this.cur_ACCOUNTCENTER.Searchcolumn = null;
            this.cur_ACCOUNTCENTER.Showtextcolumn = null;
            this.cur_ACCOUNTCENTER.Size = new System.Drawing.Size(100, 20);
            this.cur_ACCOUNTCENTER.SourceData = null;
            this.cur_ACCOUNTCENTER.TabIndex = 219;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(419, 13);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 238;
            this.labelControl29.Text = "对账中心";
            // 
            // cur_AccountSite
            // 
            this.cur_AccountSite.Config = null;
            this.cur_AccountSite.ConnectTxt = null;
            this.cur_AccountSite.Location = new System.Drawing.Point(633, 11);
            this.cur_AccountSite.Name = "cur_AccountSite";
            this.cur_AccountSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_AccountSite.Result = null;
            this.cur_AccountSite.Searchcolumn = null;
            this.cur_AccountSite.Showtextcolumn = null;
            this.cur_AccountSite.Size = new System.Drawing.Size(100, 20);
            this.cur_AccountSite.SourceData = null;
            this.cur_AccountSite.TabIndex = 215;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(579, 13);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 234;
            this.labelControl31.Text = "对账网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl32);
            this.groupControl1.Controls.Add(this.labelControl33);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(168, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(209, 108);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 33);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(24, 14);
            this.labelControl32.TabIndex = 185;
            this.labelControl32.Text = "类型";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(8, 85);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(24, 14);
            this.labelControl33.TabIndex = 20;
            this.labelControl33.Text = "结束";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(8, 59);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(24, 14);
            this.labelControl34.TabIndex = 19;
            this.labelControl34.Text = "开始";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(38, 55);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(163, 20);
            this.date_Begin.TabIndex = 1;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(38, 81);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(163, 20);
            this.date_End.TabIndex = 2;
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "寄件日期";
            this.cb_DateType.Location = new System.Drawing.Point(38, 29);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "账单日期",
            "到件日期",
            "发件日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(163, 20);
            this.cb_DateType.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl3.Controls.Add(this.usbtn_Clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(160, 116);
            this.panelControl3.TabIndex = 1;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 26);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(156, 88);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Location = new System.Drawing.Point(2, 2);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
            listItem1.CellValue = "1";
            listItem1.Color = System.Drawing.Color.FromArgb(255, 192, 128);
            listItem1.Column = "BL_PROBLEM2";
            listItem1.Condition = condition.等于;
            listItem1.IsToRow = true;
            listItem2.CellValue = "0";
            listItem2.Color = System.Drawing.Color.LightGreen;
            listItem2.Column = "BL_NECHECK_STATUS";
            listItem2.Condition = condition.等于;
            listItem2.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem1);
            this.curDataSource1.CurItems.Add(listItem2);
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSendCenterReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 608);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendCenterReconciliation";
            this.Text = "寄件中心与总部对账";
            this.Load += new System.EventHandler(this.FrmSendCenterReconciliation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PRO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_OTHER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_GOODSTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SERVICETYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FASTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ACCOUNTCENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_AccountSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
