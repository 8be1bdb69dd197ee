/*
 * Runs a query screen for dispatch and sign records. On load, the site and employee lookup editors
 * are filled from local SQLite tables, and the date range defaults to the current day. Serach
 * collects the filters into a dictionary: either a list of bill codes or the date range plus the
 * optional filters. It turns that dictionary into a TAB_DISBILL_QRY JSON table, sends it through
 * HttpHelper and binds the returned table to the grid through curDataSource1. Most dictionary keys
 * are the Tag strings set on controls in InitializeComponent, so changing a Tag changes the query
 * that is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;

namespace TALTARIA
{
    /// <summary>
    /// Overrides Serach and Exit from BaseFrm. The two bill-code check boxes and the memo decide
    /// which query mode Serach uses.
    /// </summary>
    public class FrmSignQuerySignContract : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_TOPAYMENT;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_BL_RETURNBILL;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_DATA_FROM;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_BL_GOODS;
        private CurButtonEdit ubtn_RECORD_MAN;
        private CurButtonEdit ubtn_DISPATCH_NAME;
        private CurButtonEdit ubtn_SEND_SITE;
        private CurButtonEdit ubtn_SIGN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit rdo_SIGN_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.RadioButton rdo_SEND_DATE;
        private System.Windows.Forms.RadioButton rdo_RECORD_DATE;
        private System.Windows.Forms.RadioButton rdo_SIGN_DATE;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit ck_R_BILLCODE;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private DevExpress.XtraEditors.MemoEdit memo_CODE;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraGrid.GridControl gc_SIGN;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SIGN;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn STATE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DATA_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn RECORD_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT_CURRENCY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_GOODS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn BL_RETURNBILL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn R_BILLCODE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_MONTH_BALANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Links gc_SIGN and gv_SIGN. Serach gives it each new result table as its DataSource.
        /// </summary>
        private CurDataSource curDataSource1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the result now shown in the grid. A non-empty server result replaces it, and an
        /// empty result clears its rows in place.
        /// </summary>
        DataTable dt_sign = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();        
        /// <summary>
        /// Full site list from local SQLite, used only to feed the sending-site lookup.
        /// </summary>
        DataTable dt_Allsite = new DataTable();
        /// <summary>
        /// Sites from the local "loginSiteOwner" data, which feed the sign-site lookup.
        /// </summary>
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Employees from the local "loginSiteEmployeeOwner" data, shared by the record-man and
        /// dispatch-name lookups.
        /// </summary>
        DataTable dt_emp = new DataTable();

        public FrmSignQuerySignContract()
        {
            InitializeComponent();
        }

        private void FrmSendList_Load(object sender, EventArgs e)
        {
            // Formatting today's date with fixed times makes the default range run from midnight
            // to 23:59:59 of the same day.
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");                                           
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_Allsite = sqlitehelper.GetSqliteData("TAB_SITE");
            // Each lookup is configured only when its table has rows, so an empty local table
            // leaves that editor without a list.
            if (Utility.GetRowCount(dt_Allsite) > 0)
            {
                ubtn_SEND_SITE.SetButtonEditConfig(dt_Allsite, LocalDataType.TAB_SITE);
            }
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ubtn_SIGN_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                ubtn_SIGN_SITE.BindText(BaseInfoCommon.CurrentUser.OWNER_SITE);
            }
            dt_emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_emp) > 0)
            {
                ubtn_RECORD_MAN.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
                ubtn_DISPATCH_NAME.SetButtonEditConfig(dt_emp, LocalDataType.TAB_EMPLOYEE);
            }
            // Both the dispatch-name and sign-site editors are disabled in the designer, so these
            // current-user values stay fixed. Serach sends them whenever they are non-empty.
            ubtn_DISPATCH_NAME.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            // This is set even when dt_site was empty, so the sign-site text never depends on the
            // lookup having loaded.
            ubtn_SIGN_SITE.Text =BaseInfoCommon.CurrentUser.OWNER_SITE;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {                

        // Bill-code mode runs when either code box is checked, and it ignores every other filter.
        // Otherwise the date range and the optional filters are used. Each early return leaves the
        // grid unchanged.
        try
            {
                Dictionary<string, string> dicValue = new Dictionary<string, string>();
                if ((this.ck_BILL_CODE.Checked && this.ck_BILL_CODE.Checked) || this.ck_R_BILLCODE.Checked)
                {
                    #region 单号查询  可选择查询运单编号 还是回单编号
                    // The checked box's Tag becomes the key: "BILL_CODE" for waybill codes,
                    // "R_BILLCODE" for return-bill codes.
                    string tag = string.Empty;
                    if(this.ck_BILL_CODE.Checked)
                    {
                        tag =this.ck_BILL_CODE.Tag.ToString();
                    }
                    else if(this.ck_R_BILLCODE.Checked)
                    {
                        tag = this.ck_R_BILLCODE.Tag.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(this.memo_CODE.Text))
                    {
                        // One code per memo line. For lines "A1","A2" the builder gives "A1,A2,"
                        // and the trim gives "A1,A2". A blank middle line would leave "A1,,A2",
                        // because the trim only removes commas at the ends.
                        string[] billCodes = this.memo_CODE.Lines;
                       
                        StringBuilder BILL_CODE = new StringBuilder();
                        foreach (string str in billCodes)
                        {
                            BILL_CODE.AppendFormat("{0},", str);
                        }
                        string txt = BILL_CODE.ToString().Trim(new char[] { ',' });
                        dicValue.Add(tag, txt);
                    }
                    else
                    {                         
                        // The message names whichever code type is checked, then focus moves to
                        // the memo.
                        if (this.ck_BILL_CODE.Checked)
                        {
                            XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK);
                        }
                        else if (this.ck_R_BILLCODE.Checked)
                        {
                            XtraMessageBox.Show("请输入回单编号！", "系统提示", MessageBoxButtons.OK);
                        }
                        (this.memo_CODE as Control).Focus();
                        return;
                    }
                    // In bill-code mode the sign site always comes from the current user, not from
                    // the editor.
                    dicValue.Add("SIGN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    #endregion
                }
                else
                {
                    #region 其他查询条件
                    // The radio buttons share groupControl1, so only one can be checked.
                    // rdo_SIGN_DATE starts checked, so timeColumn is normally "SIGN_DATE".
                    string querytime = string.Empty;
                    if (rdo_SIGN_DATE.Checked)
                    {
                        querytime = this.rdo_SIGN_DATE.Tag.ToString();
                    }
                    else if (this.rdo_SEND_DATE.Checked)
                    {
                        querytime = this.rdo_SEND_DATE.Tag.ToString();
                    }
                    else if (this.rdo_RECORD_DATE.Checked)
                    {
                        querytime = this.rdo_RECORD_DATE.Tag.ToString();
                    }
                    if (!string.IsNullOrWhiteSpace(querytime))
                    {
                        dicValue.Add("timeColumn", querytime);
                    }

                    //扫描时间
                    string startDate = this.date_Start.Text;
                    string endDate = this.date_End.Text;
                    // Both ends are required. Without them the range keys below could not be
                    // filled.
                    if (string.IsNullOrWhiteSpace(startDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        date_Start.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws on text it cannot parse. That exception reaches
                    // the catch block, which logs it and shows it.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(startDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        date_End.Focus();
                        return;
                    }
                    // The designer Tags make these keys "beginDate" and "endDate". The trimmed
                    // display text is what gets sent.
                    dicValue.Add(this.date_Start.Tag.ToString(), this.date_Start.Text.Trim());
                    dicValue.Add(this.date_End.Tag.ToString(), this.date_End.Text.Trim());

                    //派件网点
                    if (!string.IsNullOrWhiteSpace(ubtn_SIGN_SITE.Text))
                    {
                        // The editor's Tag is "SIGN_SITE", so either branch adds that key exactly
                        // once. A second Dictionary.Add with the same key would throw.
                        dicValue.Add(this.ubtn_SIGN_SITE.Tag.ToString(), ubtn_SIGN_SITE.Text);
                    }
                    else
                    {
                        dicValue.Add("SIGN_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    }

                    //寄件网点
                    if (!string.IsNullOrWhiteSpace(ubtn_SEND_SITE.Text))   
                    {
                        dicValue.Add(this.ubtn_SEND_SITE.Tag.ToString(), ubtn_SEND_SITE.Text);
                    }
                    //派件员
                    if (!string.IsNullOrWhiteSpace(ubtn_DISPATCH_NAME.Text))
                    {
                        dicValue.Add(this.ubtn_DISPATCH_NAME.Tag.ToString(), ubtn_DISPATCH_NAME.Text);
                    }
                    //录单员
                    if (!string.IsNullOrWhiteSpace(ubtn_RECORD_MAN.Text))
                    {
                        dicValue.Add(this.ubtn_RECORD_MAN.Tag.ToString(), ubtn_RECORD_MAN.Text);
                    }

                    //到付款
                    if (!string.IsNullOrEmpty(cbo_TOPAYMENT.Text.Trim()) && cbo_TOPAYMENT.Text.Trim() != "全部")
                    {
                        // This filter uses the key "QRY_TYPE" rather than the combo's Tag. "有"
                        // becomes "1" and "无" becomes "0"; "全部" adds nothing.
                        dicValue.Add("QRY_TYPE", cbo_TOPAYMENT.Text.Trim() == "有" ? "1" : "0");
                    }
                    //货款已收
                    if (!string.IsNullOrEmpty(cbo_BL_GOODS.Text.Trim()) && cbo_BL_GOODS.Text.Trim() != "全部")
                    {
                        // "是" maps to "1" and "否" to "0", matching the 1/0 values the grid's
                        // check-box columns use for these fields.
                        dicValue.Add(this.cbo_BL_GOODS.Tag.ToString(), cbo_BL_GOODS.Text.Trim() == "是" ? "1" : "0");
                    }
                    //货单已签
                    if (!string.IsNullOrEmpty(cbo_BL_RETURNBILL.Text.Trim()) && cbo_BL_RETURNBILL.Text.Trim() != "全部")
                    {
                        dicValue.Add(this.cbo_BL_RETURNBILL.Tag.ToString(), cbo_BL_RETURNBILL.Text.Trim() == "是" ? "1" : "0");
                    }
                    //数据录入方式
                    if (!string.IsNullOrEmpty(cbo_DATA_FROM.Text.Trim()) && cbo_DATA_FROM.Text.Trim() != "全部")
                    {
                        // The entry method is sent as its display text, for example "系统手工录入", not
                        // as a code.
                        dicValue.Add(this.cbo_DATA_FROM.Tag.ToString(), cbo_DATA_FROM.Text.Trim());
                    }
                    if (rdo_SIGN_MAN.Checked)
                    {
                        // When checked, a fixed text value is sent under the "SIGN_MAN" key.
                        // Unchecked means no picture filter at all.
                        dicValue.Add(this.rdo_SIGN_MAN.Tag.ToString(), "图片签收");
                    }

                    #endregion
                   
                }
                // The dictionary becomes a single-row table named TAB_DISBILL_QRY before it is
                // sent.
                string JSON = JsonConvertHelper.DicToTableJson(dicValue, "TAB_DISBILL_QRY");
               DataSet ds = HttpHelper.TransData(ServerName.K9EXPORT, MethodName.qryTAB_DISBILL, JSON);
               if (Utility.IsTranOK(ds))
               {
                   // With no rows, the table bound earlier is emptied rather than replaced, so the
                   // grid shows nothing but keeps the same source object.
                   if (Utility.GetRowCount(ds.Tables[0]) == 0)
                   {
                       dt_sign.Rows.Clear();
                    }
                   else
                   {
                       dt_sign = ds.Tables[0];
                   }

                   // The filter is removed before the table is assigned, so each new result is
                   // shown without the previous filter.
                   curDataSource1.RemoveFilter();
                   curDataSource1.DataSource = dt_sign;
               }
               else
               {
                   // A failed transfer shows a warning, sets Istool to false and leaves the old
                   // result in the grid.
                   XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   Istool = false;
                   return;
               }
            }
	        catch (Exception ex)
	        {
                // Any exception, such as unparsable dates or a null Tag, is logged and shown. The
                // grid keeps its previous data.
                LogHelper.Error("查询方法报错：", ex);
		        XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
	        }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Exit is the BaseFrm hook for closing. It simply closes this form.
            this.Close();
        }

        /// <summary>
        /// Only the memo text is cleared. The code-type check boxes keep their state.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            this.memo_CODE.Text = string.Empty;
        }

   
        /// <summary>
        /// With the handler below, checking one box unchecks the other, so at most one is checked.
        /// Unchecking does not check the other box, so both can end up unchecked, which puts Serach
        /// in filter mode.
        /// </summary>
        private void ck_BILL_CODE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_BILL_CODE.Checked)
            {
                this.ck_R_BILLCODE.Checked = false; 
            }
        }

        private void ck_R_BILLCODE_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_R_BILLCODE.Checked)
            {
                this.ck_BILL_CODE.Checked = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the grid columns. The Tag strings set here are the query keys that
        /// Serach sends, and the BL_ columns show 1 or 0 as check boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbo_TOPAYMENT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_BL_RETURNBILL = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_DATA_FROM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbo_BL_GOODS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ubtn_RECORD_MAN = new CurButtonEdit();
            this.ubtn_DISPATCH_NAME = new CurButtonEdit();
            this.ubtn_SEND_SITE = new CurButtonEdit();
            this.ubtn_SIGN_SITE = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rdo_SIGN_MAN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rdo_SEND_DATE = new System.Windows.Forms.RadioButton();
            this.rdo_RECORD_DATE = new System.Windows.Forms.RadioButton();
            this.rdo_SIGN_DATE = new System.Windows.Forms.RadioButton();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ck_R_BILLCODE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.memo_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.gc_SIGN = new DevExpress.XtraGrid.GridControl();
            this.gv_SIGN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RECORD_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_GOODS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_RETURNBILL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.R_BILLCODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_MONTH_BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_RETURNBILL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DATA_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_GOODS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RECORD_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SIGN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_SIGN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_R_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1166, 135);
            this.panelControl1.TabIndex = 13;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbo_TOPAYMENT);
            this.panelControl2.Controls.Add(this.cbo_BL_RETURNBILL);
            this.panelControl2.Controls.Add(this.cbo_DATA_FROM);
            this.panelControl2.Controls.Add(this.cbo_BL_GOODS);
            this.panelControl2.Controls.Add(this.ubtn_RECORD_MAN);
            this.panelControl2.Controls.Add(this.ubtn_DISPATCH_NAME);
            this.panelControl2.Controls.Add(this.ubtn_SEND_SITE);
            this.panelControl2.Controls.Add(this.ubtn_SIGN_SITE);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.rdo_SIGN_MAN);
            this.panelControl2.Controls.Add(this.labelControl21);
            this.panelControl2.Controls.Add(this.labelControl22);
            this.panelControl2.Controls.Add(this.labelControl20);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.labelControl19);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(453, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(711, 131);
            this.panelControl2.TabIndex = 107;
            // 
            // cbo_TOPAYMENT
            // 
            this.cbo_TOPAYMENT.EditValue = "全部";
            this.cbo_TOPAYMENT.EnterMoveNextControl = true;
            this.cbo_TOPAYMENT.Location = new System.Drawing.Point(63, 43);
            this.cbo_TOPAYMENT.Name = "cbo_TOPAYMENT";
            this.cbo_TOPAYMENT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_TOPAYMENT.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_TOPAYMENT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_TOPAYMENT.Properties.Items.AddRange(new object[] {
            "全部",
            "有",
            "无"});
            this.cbo_TOPAYMENT.Properties.MaxLength = 30;
            this.cbo_TOPAYMENT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_TOPAYMENT.Size = new System.Drawing.Size(100, 20);
            this.cbo_TOPAYMENT.TabIndex = 4;
            this.cbo_TOPAYMENT.Tag = "TOPAYMENT";
            // 
            // cbo_BL_RETURNBILL
            // 
            this.cbo_BL_RETURNBILL.EditValue = "全部";
            this.cbo_BL_RETURNBILL.EnterMoveNextControl = true;
            this.cbo_BL_RETURNBILL.Location = new System.Drawing.Point(383, 43);
            this.cbo_BL_RETURNBILL.Name = "cbo_BL_RETURNBILL";
            this.cbo_BL_RETURNBILL.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_BL_RETURNBILL.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_BL_RETURNBILL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_RETURNBILL.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbo_BL_RETURNBILL.Properties.MaxLength = 30;
            this.cbo_BL_RETURNBILL.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_RETURNBILL.Size = new System.Drawing.Size(100, 20);
            this.cbo_BL_RETURNBILL.TabIndex = 6;
            this.cbo_BL_RETURNBILL.Tag = "BL_RETURNBILL";
            // 
            // cbo_DATA_FROM
            // 
            this.cbo_DATA_FROM.EditValue = "全部";
            this.cbo_DATA_FROM.EnterMoveNextControl = true;
            this.cbo_DATA_FROM.Location = new System.Drawing.Point(223, 69);
            this.cbo_DATA_FROM.Name = "cbo_DATA_FROM";
            this.cbo_DATA_FROM.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_DATA_FROM.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_DATA_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_DATA_FROM.Properties.Items.AddRange(new object[] {
            "全部",
            "GPRS巴枪录入",
            "系统手工录入",
            "扫描仪图片上传"});
            this.cbo_DATA_FROM.Properties.MaxLength = 30;
            this.cbo_DATA_FROM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_DATA_FROM.Size = new System.Drawing.Size(100, 20);
            this.cbo_DATA_FROM.TabIndex = 8;
            this.cbo_DATA_FROM.Tag = "DATA_FROM";
            // 
            // cbo_BL_GOODS
            // 
            this.cbo_BL_GOODS.EditValue = "全部";
            this.cbo_BL_GOODS.EnterMoveNextControl = true;
            this.cbo_BL_GOODS.Location = new System.Drawing.Point(223, 43);
            this.cbo_BL_GOODS.Name = "cbo_BL_GOODS";
            this.cbo_BL_GOODS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbo_BL_GOODS.Properties.Appearance.Options.UseBackColor = true;
            this.cbo_BL_GOODS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_BL_GOODS.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbo_BL_GOODS.Properties.MaxLength = 30;
            this.cbo_BL_GOODS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbo_BL_GOODS.Size = new System.Drawing.Size(100, 20);
            this.cbo_BL_GOODS.TabIndex = 5;
            this.cbo_BL_GOODS.Tag = "BL_GOODS";
            // 
            // ubtn_RECORD_MAN
            // 
            this.ubtn_RECORD_MAN.Config = null;
            this.ubtn_RECORD_MAN.ConnectTxt = null;
            this.ubtn_RECORD_MAN.Location = new System.Drawing.Point(543, 17);
            this.ubtn_RECORD_MAN.Name = "ubtn_RECORD_MAN";
            this.ubtn_RECORD_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_RECORD_MAN.Result = null;
            this.ubtn_RECORD_MAN.Searchcolumn = null;
            this.ubtn_RECORD_MAN.Showtextcolumn = null;
            this.ubtn_RECORD_MAN.Size = new System.Drawing.Size(100, 20);
            this.ubtn_RECORD_MAN.SourceData = null;
            this.ubtn_RECORD_MAN.TabIndex = 3;
            this.ubtn_RECORD_MAN.Tag = "RECORD_MAN";
            // 
            // ubtn_DISPATCH_NAME
            // 
            this.ubtn_DISPATCH_NAME.Config = null;
            this.ubtn_DISPATCH_NAME.ConnectTxt = null;
            this.ubtn_DISPATCH_NAME.Enabled = false;
            this.ubtn_DISPATCH_NAME.Location = new System.Drawing.Point(383, 17);
            this.ubtn_DISPATCH_NAME.Name = "ubtn_DISPATCH_NAME";
            this.ubtn_DISPATCH_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_DISPATCH_NAME.Result = null;
            this.ubtn_DISPATCH_NAME.Searchcolumn = null;
            this.ubtn_DISPATCH_NAME.Showtextcolumn = null;
            this.ubtn_DISPATCH_NAME.Size = new System.Drawing.Size(100, 20);
            this.ubtn_DISPATCH_NAME.SourceData = null;
            this.ubtn_DISPATCH_NAME.TabIndex = 2;
            this.ubtn_DISPATCH_NAME.Tag = "DISPATCH_NAME";
            // 
            // ubtn_SEND_SITE
            // 
            this.ubtn_SEND_SITE.Config = null;
            this.ubtn_SEND_SITE.ConnectTxt = null;
            this.ubtn_SEND_SITE.Location = new System.Drawing.Point(223, 17);
            this.ubtn_SEND_SITE.Name = "ubtn_SEND_SITE";
            this.ubtn_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_SITE.Result = null;
            this.ubtn_SEND_SITE.Searchcolumn = null;
            this.ubtn_SEND_SITE.Showtextcolumn = null;
            this.ubtn_SEND_SITE.Size = new System.Drawing.Size(100, 20);
            this.ubtn_SEND_SITE.SourceData = null;
            this.ubtn_SEND_SITE.TabIndex = 1;
            this.ubtn_SEND_SITE.Tag = "SEND_SITE";
            // 
            // ubtn_SIGN_SITE
            // 
            this.ubtn_SIGN_SITE.Config = null;
            this.ubtn_SIGN_SITE.ConnectTxt = null;
            this.ubtn_SIGN_SITE.Enabled = false;
            this.ubtn_SIGN_SITE.Location = new System.Drawing.Point(63, 17);
            this.ubtn_SIGN_SITE.Name = "ubtn_SIGN_SITE";
            this.ubtn_SIGN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SIGN_SITE.Result = null;
            this.ubtn_SIGN_SITE.Searchcolumn = null;
            this.ubtn_SIGN_SITE.Showtextcolumn = null;
            this.ubtn_SIGN_SITE.Size = new System.Drawing.Size(100, 20);
            this.ubtn_SIGN_SITE.SourceData = null;
            this.ubtn_SIGN_SITE.TabIndex = 0;
            this.ubtn_SIGN_SITE.Tag = "SIGN_SITE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 20);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "派件网点";
            // 
            // rdo_SIGN_MAN
            // 
            this.rdo_SIGN_MAN.Location = new System.Drawing.Point(61, 69);
            this.rdo_SIGN_MAN.Name = "rdo_SIGN_MAN";
            this.rdo_SIGN_MAN.Properties.Caption = "有签收图片";
            this.rdo_SIGN_MAN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.rdo_SIGN_MAN.Size = new System.Drawing.Size(82, 19);
            this.rdo_SIGN_MAN.TabIndex = 7;
            this.rdo_SIGN_MAN.Tag = "SIGN_MAN";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(21, 46);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 29;
            this.labelControl21.Text = "到付款";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(169, 46);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(48, 14);
            this.labelControl22.TabIndex = 29;
            this.labelControl22.Text = "货款已收";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(148, 72);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 42;
            this.labelControl20.Text = "数据录入方式";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(329, 46);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 29;
            this.labelControl23.Text = "货单已签";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(501, 20);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 42;
            this.labelControl19.Text = "录单员";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(169, 20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 42;
            this.labelControl8.Text = "寄件网点";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(341, 20);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 42;
            this.labelControl18.Text = "派件员";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rdo_SEND_DATE);
            this.groupControl1.Controls.Add(this.rdo_RECORD_DATE);
            this.groupControl1.Controls.Add(this.rdo_SIGN_DATE);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(232, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(221, 131);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "扫描时间";
            // 
            // rdo_SEND_DATE
            // 
            this.rdo_SEND_DATE.AutoSize = true;
            this.rdo_SEND_DATE.Location = new System.Drawing.Point(74, 36);
            this.rdo_SEND_DATE.Name = "rdo_SEND_DATE";
            this.rdo_SEND_DATE.Size = new System.Drawing.Size(73, 18);
            this.rdo_SEND_DATE.TabIndex = 8;
            this.rdo_SEND_DATE.Tag = "SEND_DATE";
            this.rdo_SEND_DATE.Text = "寄件日期";
            this.rdo_SEND_DATE.UseVisualStyleBackColor = true;
            // 
            // rdo_RECORD_DATE
            // 
            this.rdo_RECORD_DATE.AutoSize = true;
            this.rdo_RECORD_DATE.Location = new System.Drawing.Point(147, 36);
            this.rdo_RECORD_DATE.Name = "rdo_RECORD_DATE";
            this.rdo_RECORD_DATE.Size = new System.Drawing.Size(73, 18);
            this.rdo_RECORD_DATE.TabIndex = 8;
            this.rdo_RECORD_DATE.Tag = "RECORD_DATE";
            this.rdo_RECORD_DATE.Text = "录入时间";
            this.rdo_RECORD_DATE.UseVisualStyleBackColor = true;
            // 
            // rdo_SIGN_DATE
            // 
            this.rdo_SIGN_DATE.AutoSize = true;
            this.rdo_SIGN_DATE.Checked = true;
            this.rdo_SIGN_DATE.Location = new System.Drawing.Point(5, 36);
            this.rdo_SIGN_DATE.Name = "rdo_SIGN_DATE";
            this.rdo_SIGN_DATE.Size = new System.Drawing.Size(73, 18);
            this.rdo_SIGN_DATE.TabIndex = 8;
            this.rdo_SIGN_DATE.TabStop = true;
            this.rdo_SIGN_DATE.Tag = "SIGN_DATE";
            this.rdo_SIGN_DATE.Text = "派件时间";
            this.rdo_SIGN_DATE.UseVisualStyleBackColor = true;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(43, 97);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(43, 68);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 68);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ck_R_BILLCODE);
            this.panelControl3.Controls.Add(this.ck_BILL_CODE);
            this.panelControl3.Controls.Add(this.memo_CODE);
            this.panelControl3.Controls.Add(this.btn_Clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(230, 131);
            this.panelControl3.TabIndex = 39;
            // 
            // ck_R_BILLCODE
            // 
            this.ck_R_BILLCODE.Location = new System.Drawing.Point(29, 30);
            this.ck_R_BILLCODE.Name = "ck_R_BILLCODE";
            this.ck_R_BILLCODE.Properties.Caption = "回单编号";
            this.ck_R_BILLCODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_R_BILLCODE.Size = new System.Drawing.Size(75, 19);
            this.ck_R_BILLCODE.TabIndex = 1;
            this.ck_R_BILLCODE.Tag = "R_BILLCODE";
            this.ck_R_BILLCODE.CheckedChanged += new System.EventHandler(this.ck_R_BILLCODE_CheckedChanged);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(29, 5);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "运单编号";
            this.ck_BILL_CODE.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BILL_CODE.Size = new System.Drawing.Size(75, 19);
            this.ck_BILL_CODE.TabIndex = 0;
            this.ck_BILL_CODE.Tag = "BILL_CODE";
            this.ck_BILL_CODE.CheckedChanged += new System.EventHandler(this.ck_BILL_CODE_CheckedChanged);
            // 
            // memo_CODE
            // 
            this.memo_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memo_CODE.Location = new System.Drawing.Point(2, 54);
            this.memo_CODE.Name = "memo_CODE";
            this.memo_CODE.Size = new System.Drawing.Size(226, 75);
            this.memo_CODE.TabIndex = 2;
            this.memo_CODE.Tag = "";
            this.memo_CODE.UseOptimizedRendering = true;
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(140, 9);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(58, 37);
            this.btn_Clear.TabIndex = 1;
            this.btn_Clear.Text = "清空";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // gc_SIGN
            // 
            this.gc_SIGN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SIGN.Location = new System.Drawing.Point(0, 135);
            this.gc_SIGN.MainView = this.gv_SIGN;
            this.gc_SIGN.Name = "gc_SIGN";
            this.gc_SIGN.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gc_SIGN.Size = new System.Drawing.Size(1166, 358);
            this.gc_SIGN.TabIndex = 14;
            this.gc_SIGN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SIGN});
            // 
            // gv_SIGN
            // 
            this.gv_SIGN.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SIGN.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SIGN.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SIGN.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SIGN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.SIGN_DATE,
            this.DISPATCH_NAME,
            this.STATE_NAME,
            this.SIGN_MAN,
            this.DATA_FROM,
            this.SEND_DATE,
            this.SEND_SITE,
            this.REMARK,
            this.RECORD_MAN,
            this.RECORD_DATE,
            this.WEIGHT,
            this.DISPATCH_FEE,
            this.CURRENCY,
            this.GOODS_PAYMENT,
            this.GOODS_PAYMENT_CURRENCY,
            this.BL_GOODS,
            this.BL_RETURNBILL,
            this.R_BILLCODE,
            this.BL_MONTH_BALANCE,
            this.CUSTOMER_NAME});
            this.gv_SIGN.FixedLineWidth = 1;
            this.gv_SIGN.GridControl = this.gc_SIGN;
            this.gv_SIGN.Name = "gv_SIGN";
            this.gv_SIGN.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SIGN.OptionsBehavior.Editable = false;
            this.gv_SIGN.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SIGN.OptionsSelection.MultiSelect = true;
            this.gv_SIGN.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SIGN.OptionsView.ColumnAutoWidth = false;
            this.gv_SIGN.OptionsView.ShowFooter = true;
            this.gv_SIGN.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 106;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 1;
            this.DESTINATION.Width = 107;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 2;
            this.DISPATCH_SITE.Width = 107;
            // 
            // SIGN_DATE
            // 
            this.SIGN_DATE.Caption = "派件时间";
            this.SIGN_DATE.FieldName = "SIGN_DATE";
            this.SIGN_DATE.Name = "SIGN_DATE";
            this.SIGN_DATE.Visible = true;
            this.SIGN_DATE.VisibleIndex = 3;
            this.SIGN_DATE.Width = 106;
            // 
            // DISPATCH_NAME
            // 
            this.DISPATCH_NAME.Caption = "派件人";
            this.DISPATCH_NAME.FieldName = "DISPATCH_NAME";
            this.DISPATCH_NAME.Name = "DISPATCH_NAME";
            this.DISPATCH_NAME.Visible = true;
            this.DISPATCH_NAME.VisibleIndex = 4;
            this.DISPATCH_NAME.Width = 104;
            // 
            // STATE_NAME
            // 
            this.STATE_NAME.Caption = "派件状态";
            this.STATE_NAME.FieldName = "STATE_NAME";
            this.STATE_NAME.Name = "STATE_NAME";
            this.STATE_NAME.Visible = true;
            this.STATE_NAME.VisibleIndex = 5;
            this.STATE_NAME.Width = 82;
            // 
            // SIGN_MAN
            // 
            this.SIGN_MAN.Caption = "签收人";
            this.SIGN_MAN.FieldName = "SIGN_MAN";
            this.SIGN_MAN.Name = "SIGN_MAN";
            this.SIGN_MAN.Visible = true;
            this.SIGN_MAN.VisibleIndex = 6;
            this.SIGN_MAN.Width = 99;
            // 
            // DATA_FROM
            // 
            this.DATA_FROM.Caption = "数据录入方式";
            this.DATA_FROM.FieldName = "DATA_FROM";
            this.DATA_FROM.Name = "DATA_FROM";
            this.DATA_FROM.Visible = true;
            this.DATA_FROM.VisibleIndex = 7;
            this.DATA_FROM.Width = 120;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 8;
            this.SEND_DATE.Width = 135;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 9;
            this.SEND_SITE.Width = 126;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            this.REMARK.Width = 145;
            // 
            // RECORD_MAN
            // 
            this.RECORD_MAN.Caption = "录单员";
            this.RECORD_MAN.FieldName = "RECORD_MAN";
            this.RECORD_MAN.Name = "RECORD_MAN";
            this.RECORD_MAN.Visible = true;
            this.RECORD_MAN.VisibleIndex = 11;
            this.RECORD_MAN.Width = 105;
            // 
            // RECORD_DATE
            // 
            this.RECORD_DATE.Caption = "录单时间";
            this.RECORD_DATE.FieldName = "RECORD_DATE";
            this.RECORD_DATE.Name = "RECORD_DATE";
            this.RECORD_DATE.Visible = true;
            this.RECORD_DATE.VisibleIndex = 12;
            this.RECORD_DATE.Width = 134;
            // 
            // WEIGHT
            // 
            this.WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT.Caption = "派件重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量:{0}")});
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 13;
            this.WEIGHT.Width = 98;
            // 
            // DISPATCH_FEE
            // 
            this.DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_FEE.Caption = "派件费";
            this.DISPATCH_FEE.FieldName = "DISPATCH_FEE";
            this.DISPATCH_FEE.Name = "DISPATCH_FEE";
            this.DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPATCH_FEE", "总金额:{0}")});
            this.DISPATCH_FEE.Visible = true;
            this.DISPATCH_FEE.VisibleIndex = 14;
            // 
            // CURRENCY
            // 
            this.CURRENCY.Caption = "派件费币别";
            this.CURRENCY.FieldName = "CURRENCY";
            this.CURRENCY.Name = "CURRENCY";
            this.CURRENCY.Visible = true;
            this.CURRENCY.VisibleIndex = 15;
            this.CURRENCY.Width = 102;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 16;
            // 
            // GOODS_PAYMENT_CURRENCY
            // 
            this.GOODS_PAYMENT_CURRENCY.Caption = "代收款币别";
            this.GOODS_PAYMENT_CURRENCY.FieldName = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Name = "GOODS_PAYMENT_CURRENCY";
            this.GOODS_PAYMENT_CURRENCY.Visible = true;
            this.GOODS_PAYMENT_CURRENCY.VisibleIndex = 17;
            this.GOODS_PAYMENT_CURRENCY.Width = 101;
            // 
            // BL_GOODS
            // 
            this.BL_GOODS.Caption = "代收款已收";
            this.BL_GOODS.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_GOODS.FieldName = "BL_GOODS";
            this.BL_GOODS.Name = "BL_GOODS";
            this.BL_GOODS.Visible = true;
            this.BL_GOODS.VisibleIndex = 18;
            this.BL_GOODS.Width = 85;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // BL_RETURNBILL
            // 
            this.BL_RETURNBILL.Caption = "货单已签";
            this.BL_RETURNBILL.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_RETURNBILL.FieldName = "BL_RETURNBILL";
            this.BL_RETURNBILL.Name = "BL_RETURNBILL";
            this.BL_RETURNBILL.Visible = true;
            this.BL_RETURNBILL.VisibleIndex = 19;
            this.BL_RETURNBILL.Width = 89;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // R_BILLCODE
            // 
            this.R_BILLCODE.Caption = "回单编号";
            this.R_BILLCODE.FieldName = "R_BILLCODE";
            this.R_BILLCODE.Name = "R_BILLCODE";
            this.R_BILLCODE.Visible = true;
            this.R_BILLCODE.VisibleIndex = 20;
            this.R_BILLCODE.Width = 96;
            // 
            // BL_MONTH_BALANCE
            // 
            this.BL_MONTH_BALANCE.Caption = "转付转月结";
            this.BL_MONTH_BALANCE.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_MONTH_BALANCE.FieldName = "BL_MONTH_BALANCE";
            this.BL_MONTH_BALANCE.Name = "BL_MONTH_BALANCE";
            this.BL_MONTH_BALANCE.Visible = true;
            this.BL_MONTH_BALANCE.VisibleIndex = 21;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.Caption = "月结客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 22;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SIGN;
            this.curDataSource1.CurGridView = this.gv_SIGN;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSignQuerySignContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1166, 493);
            this.Controls.Add(this.gc_SIGN);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignQuerySignContract";
            this.Text = "派件单查询";
            this.Load += new System.EventHandler(this.FrmSendList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_RETURNBILL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DATA_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BL_GOODS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RECORD_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_DISPATCH_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SIGN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdo_SIGN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ck_R_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
