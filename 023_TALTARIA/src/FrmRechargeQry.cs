/*
 * Queries recharge records from the server and shows them in a grid. On load, the form sets the
 * date range to today and fills two site pickers from local SQLite tables. Serach checks the
 * inputs and collects the filters into a dictionary keyed by each control's Tag. It turns that
 * dictionary into JSON, sends it through HttpHelper, and binds the returned table to the grid
 * through DS_Rechange. Export and the receipt button work on whatever the grid currently holds.
 * DS_Rechange colours each row by its STATUS value, and three small coloured boxes beside the
 * status labels serve as the legend.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public class FrmRechargeQry : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader, used only in Load to fetch site tables.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();  //sqlite实例      
        /// <summary>
        /// All rows of TAB_SITE, which become the choices of the recharge-site picker.
        /// </summary>
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Only the TAB_SITE rows whose TYPE is 财务中心, which become the choices of the
        /// collection-centre picker.
        /// </summary>
        private DataTable dt_centerSite = new DataTable();

        /// <summary>
        /// 充值明细表
        /// </summary>
        DataTable dt_balanceDetail = new DataTable();
        public FrmRechargeQry()
        {
            // Must run before Load, because Load writes into the date editors and pickers created
            // here.
            InitializeComponent();
        }
        private void FrmRechargeQry_Load(object sender, EventArgs e)
        {          
            // The strings match the editors' mask yyyy-MM-dd HH:mm:ss, so the default range covers
            // the whole of today, from midnight to the last second.
            date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");   //  从SQLite中取出TAB_SITE表
            // A picker is configured only when its table has rows; otherwise it keeps the null
            // settings from the designer.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            // The extra condition string narrows the site list to the financial-centre type.
            dt_centerSite = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");   //  从SQLite中取出TAB_SITE表
            if (Utility.GetRowCount(dt_centerSite) > 0)
            {
                cur_CENTER_NAME.SetButtonEditConfig(dt_centerSite, LocalDataType.TAB_SITE);
            }
        }
        /// <summary>
        /// 查询操作
        /// </summary>
        public override void Serach()
        {
            try
            {
                // The wait form opens first, so every early return below closes it before showing
                // its message.
                ShowWait();  //加载等待
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("timeColumn", "BALANCE_DATE");
                // This check runs before Convert.ToDateTime, which would throw on blank text.
                if (string.IsNullOrWhiteSpace(date_Begin.Text) || string.IsNullOrWhiteSpace(date_End.Text))
                {
                    CloseWait();
                    XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_Begin.Focus();
                    return;
                }
                // The comparison uses parsed values, so equal begin and end times pass.
                if (Convert.ToDateTime(date_End.Text) < Convert.ToDateTime(date_Begin.Text))
                {
                    CloseWait();
                    XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    date_End.Focus();
                    return;
                }
                // Keys come from the designer Tags (beginDate, endDate, SITE_NAME, CENTER_NAME,
                // STATUS, BALANCE_TYPE, TRADE_TYPE). Dictionary.Add throws on a repeated key, so
                // the Tags must stay distinct from each other and from timeColumn and LOGIN_NAME.
                dic.Add(date_Begin.Tag.ToString(), date_Begin.Text);
                dic.Add(date_End.Tag.ToString(), date_End.Text);
                if (!string.IsNullOrWhiteSpace(cur_SITE_NAME.Text))
                {
                    dic.Add(cur_SITE_NAME.Tag.ToString(), cur_SITE_NAME.Text);
                }
                // For a 总部 user, an empty centre falls back to 总部, so the request always carries
                // CENTER_NAME. Other users send CENTER_NAME only when they pick a centre.
                if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    if (!string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
                    {
                        dic.Add(cur_CENTER_NAME.Tag.ToString(), cur_CENTER_NAME.Text);
                    }
                    else
                    {
                        dic.Add(cur_CENTER_NAME.Tag.ToString(), "总部"); 
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(cur_CENTER_NAME.Text))
                    {
                        dic.Add(cur_CENTER_NAME.Tag.ToString(), cur_CENTER_NAME.Text);
                    }
                }
                // 全部 means no filter, so the key is left out. cb_STATUS allows only its listed
                // items, but the other two combos accept typed text, which is sent as typed.
                if (!cb_STATUS.Text.Equals("全部"))
                {
                    dic.Add(cb_STATUS.Tag.ToString(), cb_STATUS.Text);
                }
                if (!cb_BALANCE_TYPE.Text.Equals("全部"))
                {
                    dic.Add(cb_BALANCE_TYPE.Tag.ToString(), cb_BALANCE_TYPE.Text);
                }
                if (!cb_TRADE_TYPE.Text.Equals("全部"))
                {
                    dic.Add(cb_TRADE_TYPE.Tag.ToString(), cb_TRADE_TYPE.Text);
                }

                // The LOGIN_NAME key carries the user's OWNER_SITE value.
                dic.Add("LOGIN_NAME",BaseInfoCommon.CurrentUser.OWNER_SITE);
                String data = JsonConvertHelper.DicToTableJson(dic, "TAB_CFT_RECHARGE_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.MAIN, MethodName.qryTAB_CFT_RECHARGE, data);
                if (Utility.IsTranOK(ds))
                {
                    // On an empty result, the current table is cleared rather than replaced, so
                    // the grid empties but keeps its columns. Otherwise the server's table
                    // replaces it.
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dt_balanceDetail.Rows.Clear();
                    }
                    else
                    {
                        dt_balanceDetail = ds.Tables[0];
                    }
                    // The old filter is removed before rebinding, so a filter left from an earlier
                    // view cannot hide the new rows.
                    DS_Rechange.RemoveFilter();
                    DS_Rechange.DataSource = dt_balanceDetail;
                    // Marks every loaded row as unchanged.
                    dt_balanceDetail.AcceptChanges();
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // The BaseFrm.Istool flag is cleared on the failure and exception paths; the
                    // success path leaves it as it is.
                    BaseFrm.Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                // This catch also handles parse errors from Convert.ToDateTime and transport
                // errors; the message is logged and shown.
                CloseWait();
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Reached after success and after the catch block; the early returns close the wait
            // form themselves.
            CloseWait();
        }

        /// <summary>
        /// 退出的时候操作
        /// </summary>
        public override void Exit()
        {
            Close();
        }
        /// <summary>
        /// 导出操作
        /// </summary>
        public override void Export()
        {
            // Exports the grid's data under this form's Name.
            DS_Rechange.ExportData(this.Name);
        }

        private void btn_Receipt_Click(object sender, EventArgs e)
        {
            // Returns null when no row has focus, for example on an empty grid; in that case
            // nothing is printed.
            DataRow dr = this.gv_Recharge.GetFocusedDataRow();
            if (dr != null)
            {
                // The receipt report is built from this single focused row.
                RptReceipt rpt = new RptReceipt(dr);
                rpt.ShowPreviewDialog();
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components when they exist, then lets the base form release its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout. Each Tag set here becomes a request key in Serach. The three
        /// ListItems colour a whole row when STATUS equals 待处理, 处理失败 or 处理中, and they use the same
        /// colours as textEdit3, textEdit2 and textEdit1 next to the matching labels.
        /// </summary>
        private void InitializeComponent()
        {
            ListItem itemWaiting = new ListItem();
            ListItem itemFailed = new ListItem();
            ListItem itemProcessing = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_Receipt = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_TRADE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BALANCE_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CENTER_NAME = new CurButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SITE_NAME = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_STATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Recharge1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Recharge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZFB_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERR_RESULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FILE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRADE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BALANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATA_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPERATA_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZFB_TRADECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCOUNT_BANK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETURN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.DS_Rechange = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TRADE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Rechange)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_Receipt);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.textEdit2);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.cb_TRADE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.cb_BALANCE_TYPE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cur_CENTER_NAME);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cur_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cb_STATUS);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1029, 80);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_Receipt
            // 
            this.btn_Receipt.Location = new System.Drawing.Point(578, 13);
            this.btn_Receipt.Name = "btn_Receipt";
            this.btn_Receipt.Size = new System.Drawing.Size(48, 23);
            this.btn_Receipt.TabIndex = 126;
            this.btn_Receipt.Text = "票据";
            this.btn_Receipt.Click += new System.EventHandler(this.btn_Receipt_Click);
            // 
            // textEdit3
            // 
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(820, 29);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit3.Size = new System.Drawing.Size(23, 12);
            this.textEdit3.TabIndex = 125;
            // 
            // textEdit1
            // 
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(820, 8);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit1.Size = new System.Drawing.Size(23, 12);
            this.textEdit1.TabIndex = 124;
            // 
            // textEdit2
            // 
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(820, 50);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Size = new System.Drawing.Size(23, 12);
            this.textEdit2.TabIndex = 123;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl10.Location = new System.Drawing.Point(770, 7);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 16);
            this.labelControl10.TabIndex = 120;
            this.labelControl10.Text = "处理中";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl9.Location = new System.Drawing.Point(772, 28);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 16);
            this.labelControl9.TabIndex = 121;
            this.labelControl9.Text = "待处理";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl8.Location = new System.Drawing.Point(754, 49);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 16);
            this.labelControl8.TabIndex = 122;
            this.labelControl8.Text = "处理失败";
            // 
            // cb_TRADE_TYPE
            // 
            this.cb_TRADE_TYPE.EditValue = "全部";
            this.cb_TRADE_TYPE.Location = new System.Drawing.Point(621, 47);
            this.cb_TRADE_TYPE.Name = "cb_TRADE_TYPE";
            this.cb_TRADE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TRADE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "代扣",
            "网银"});
            this.cb_TRADE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_TRADE_TYPE.TabIndex = 15;
            this.cb_TRADE_TYPE.Tag = "TRADE_TYPE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(569, 50);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "交易方式";
            // 
            // cb_BALANCE_TYPE
            // 
            this.cb_BALANCE_TYPE.EditValue = "全部";
            this.cb_BALANCE_TYPE.Location = new System.Drawing.Point(443, 47);
            this.cb_BALANCE_TYPE.Name = "cb_BALANCE_TYPE";
            this.cb_BALANCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BALANCE_TYPE.Properties.Items.AddRange(new object[] {
            "全部",
            "预付款充值",
            "普货代收款",
            "本中心充值"});
            this.cb_BALANCE_TYPE.Size = new System.Drawing.Size(120, 20);
            this.cb_BALANCE_TYPE.TabIndex = 13;
            this.cb_BALANCE_TYPE.Tag = "BALANCE_TYPE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(388, 49);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "充值类型";
            // 
            // cur_CENTER_NAME
            // 
            this.cur_CENTER_NAME.Config = null;
            this.cur_CENTER_NAME.ConnectTxt = null;
            this.cur_CENTER_NAME.Location = new System.Drawing.Point(259, 46);
            this.cur_CENTER_NAME.Name = "cur_CENTER_NAME";
            this.cur_CENTER_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_CENTER_NAME.Result = null;
            this.cur_CENTER_NAME.Searchcolumn = null;
            this.cur_CENTER_NAME.Showtextcolumn = null;
            this.cur_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_CENTER_NAME.SourceData = null;
            this.cur_CENTER_NAME.TabIndex = 11;
            this.cur_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(207, 49);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "收款中心";
            // 
            // cur_SITE_NAME
            // 
            this.cur_SITE_NAME.Config = null;
            this.cur_SITE_NAME.ConnectTxt = null;
            this.cur_SITE_NAME.Location = new System.Drawing.Point(77, 47);
            this.cur_SITE_NAME.Name = "cur_SITE_NAME";
            this.cur_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SITE_NAME.Result = null;
            this.cur_SITE_NAME.Searchcolumn = null;
            this.cur_SITE_NAME.Showtextcolumn = null;
            this.cur_SITE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cur_SITE_NAME.SourceData = null;
            this.cur_SITE_NAME.TabIndex = 9;
            this.cur_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "充值网点";
            // 
            // cb_STATUS
            // 
            this.cb_STATUS.EditValue = "全部";
            this.cb_STATUS.Location = new System.Drawing.Point(443, 14);
            this.cb_STATUS.Name = "cb_STATUS";
            this.cb_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_STATUS.Properties.Items.AddRange(new object[] {
            "全部",
            "处理成功",
            "待处理",
            "处理失败",
            "处理中"});
            this.cb_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_STATUS.Size = new System.Drawing.Size(120, 20);
            this.cb_STATUS.TabIndex = 7;
            this.cb_STATUS.Tag = "STATUS";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(388, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "业务状态";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(239, 15);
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
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 4;
            this.date_End.Tag = "endDate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "至";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(77, 15);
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
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 1;
            this.date_Begin.Tag = "beginDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "充值时间";
            // 
            // gc_Recharge1
            // 
            this.gc_Recharge1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Recharge1.Location = new System.Drawing.Point(0, 80);
            this.gc_Recharge1.MainView = this.gv_Recharge;
            this.gc_Recharge1.Name = "gc_Recharge1";
            this.gc_Recharge1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
            this.gc_Recharge1.Size = new System.Drawing.Size(1029, 369);
            this.gc_Recharge1.TabIndex = 1;
            this.gc_Recharge1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Recharge});
            // 
            // gv_Recharge
            // 
            this.gv_Recharge.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Recharge.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Recharge.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.BALANCE_TYPE,
            this.SITE_NAME,
            this.CENTER_NAME,
            this.ZFB_CODE,
            this.BALANCE_CUR_MONEY,
            this.STATUS,
            this.ERR_RESULT,
            this.REMARK,
            this.FILE_NAME,
            this.TRADE_TYPE,
            this.BALANCE_DATE,
            this.OPERATA_MAN,
            this.OPERATA_DATE,
            this.ZFB_TRADECODE,
            this.ACCOUNT_BANK,
            this.RETURN_DATE});
            this.gv_Recharge.GridControl = this.gc_Recharge1;
            this.gv_Recharge.Name = "gv_Recharge";
            this.gv_Recharge.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Recharge.OptionsBehavior.Editable = false;
            this.gv_Recharge.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Recharge.OptionsSelection.MultiSelect = true;
            this.gv_Recharge.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Recharge.OptionsView.ColumnAutoWidth = false;
            this.gv_Recharge.OptionsView.ShowFooter = true;
            this.gv_Recharge.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "流水号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 128;
            // 
            // BALANCE_TYPE
            // 
            this.BALANCE_TYPE.Caption = "费用类型";
            this.BALANCE_TYPE.FieldName = "BALANCE_TYPE";
            this.BALANCE_TYPE.Name = "BALANCE_TYPE";
            this.BALANCE_TYPE.Visible = true;
            this.BALANCE_TYPE.VisibleIndex = 1;
            this.BALANCE_TYPE.Width = 139;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 2;
            this.SITE_NAME.Width = 134;
            // 
            // CENTER_NAME
            // 
            this.CENTER_NAME.Caption = "收款中心";
            this.CENTER_NAME.FieldName = "CENTER_NAME";
            this.CENTER_NAME.Name = "CENTER_NAME";
            this.CENTER_NAME.Visible = true;
            this.CENTER_NAME.VisibleIndex = 3;
            this.CENTER_NAME.Width = 137;
            // 
            // ZFB_CODE
            // 
            this.ZFB_CODE.Caption = "财付通账号";
            this.ZFB_CODE.FieldName = "ZFB_CODE";
            this.ZFB_CODE.Name = "ZFB_CODE";
            this.ZFB_CODE.Visible = true;
            this.ZFB_CODE.VisibleIndex = 4;
            this.ZFB_CODE.Width = 130;
            // 
            // BALANCE_CUR_MONEY
            // 
            this.BALANCE_CUR_MONEY.Caption = "金额";
            this.BALANCE_CUR_MONEY.FieldName = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Name = "BALANCE_CUR_MONEY";
            this.BALANCE_CUR_MONEY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BALANCE_CUR_MONEY", "{0}")});
            this.BALANCE_CUR_MONEY.Visible = true;
            this.BALANCE_CUR_MONEY.VisibleIndex = 5;
            this.BALANCE_CUR_MONEY.Width = 85;
            // 
            // STATUS
            // 
            this.STATUS.Caption = "状态";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 6;
            this.STATUS.Width = 117;
            // 
            // ERR_RESULT
            // 
            this.ERR_RESULT.Caption = "失败原因";
            this.ERR_RESULT.FieldName = "ERR_RESULT";
            this.ERR_RESULT.Name = "ERR_RESULT";
            this.ERR_RESULT.Visible = true;
            this.ERR_RESULT.VisibleIndex = 7;
            this.ERR_RESULT.Width = 136;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            this.REMARK.Width = 144;
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.Caption = "文件名";
            this.FILE_NAME.FieldName = "FILE_NAME";
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.Visible = true;
            this.FILE_NAME.VisibleIndex = 9;
            this.FILE_NAME.Width = 152;
            // 
            // TRADE_TYPE
            // 
            this.TRADE_TYPE.Caption = "交易方式";
            this.TRADE_TYPE.FieldName = "TRADE_TYPE";
            this.TRADE_TYPE.Name = "TRADE_TYPE";
            this.TRADE_TYPE.Visible = true;
            this.TRADE_TYPE.VisibleIndex = 10;
            this.TRADE_TYPE.Width = 104;
            // 
            // BALANCE_DATE
            // 
            this.BALANCE_DATE.Caption = "充值时间";
            this.BALANCE_DATE.FieldName = "BALANCE_DATE";
            this.BALANCE_DATE.Name = "BALANCE_DATE";
            this.BALANCE_DATE.Visible = true;
            this.BALANCE_DATE.VisibleIndex = 11;
            this.BALANCE_DATE.Width = 121;
            // 
            // OPERATA_MAN
            // 
            this.OPERATA_MAN.Caption = "操作人";
            this.OPERATA_MAN.FieldName = "OPERATA_MAN";
            this.OPERATA_MAN.Name = "OPERATA_MAN";
            this.OPERATA_MAN.Visible = true;
            this.OPERATA_MAN.VisibleIndex = 12;
            this.OPERATA_MAN.Width = 90;
            // 
            // OPERATA_DATE
            // 
            this.OPERATA_DATE.Caption = "状态更新时间";
            this.OPERATA_DATE.FieldName = "OPERATA_DATE";
            this.OPERATA_DATE.Name = "OPERATA_DATE";
            this.OPERATA_DATE.Visible = true;
            this.OPERATA_DATE.VisibleIndex = 13;
            this.OPERATA_DATE.Width = 118;
            // 
            // ZFB_TRADECODE
            // 
            this.ZFB_TRADECODE.Caption = "财付通交易号";
            this.ZFB_TRADECODE.FieldName = "ZFB_TRADECODE";
            this.ZFB_TRADECODE.Name = "ZFB_TRADECODE";
            this.ZFB_TRADECODE.Visible = true;
            this.ZFB_TRADECODE.VisibleIndex = 14;
            this.ZFB_TRADECODE.Width = 118;
            // 
            // ACCOUNT_BANK
            // 
            this.ACCOUNT_BANK.Caption = "充值银行";
            this.ACCOUNT_BANK.FieldName = "ACCOUNT_BANK";
            this.ACCOUNT_BANK.Name = "ACCOUNT_BANK";
            this.ACCOUNT_BANK.Visible = true;
            this.ACCOUNT_BANK.VisibleIndex = 15;
            this.ACCOUNT_BANK.Width = 108;
            // 
            // RETURN_DATE
            // 
            this.RETURN_DATE.Caption = "返回时间";
            this.RETURN_DATE.FieldName = "RETURN_DATE";
            this.RETURN_DATE.Name = "RETURN_DATE";
            this.RETURN_DATE.Visible = true;
            this.RETURN_DATE.VisibleIndex = 16;
            this.RETURN_DATE.Width = 97;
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
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("支付成功", "1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("等待支付", "0", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // DS_Rechange
            // 
            this.DS_Rechange.CurAddCellValueChanged = true;
            this.DS_Rechange.CurAddLeave = true;
            this.DS_Rechange.CurGridControl = this.gc_Recharge1;
            this.DS_Rechange.CurGridView = this.gv_Recharge;
            itemWaiting.CellValue = "待处理";
            itemWaiting.Color = System.Drawing.Color.FromArgb(192, 255, 255);
            itemWaiting.Column = "STATUS";
            itemWaiting.Condition = condition.等于;
            itemWaiting.IsToRow = true;
            itemFailed.CellValue = "处理失败";
            itemFailed.Color = System.Drawing.Color.FromArgb(255, 128, 128);
            itemFailed.Column = "STATUS";
            itemFailed.Condition = condition.等于;
            itemFailed.IsToRow = true;
            itemProcessing.CellValue = "处理中";
            itemProcessing.Color = System.Drawing.Color.FromArgb(255, 255, 192);
            itemProcessing.Column = "STATUS";
            itemProcessing.Condition = condition.等于;
            itemProcessing.IsToRow = true;
            this.DS_Rechange.CurItems.Add(itemWaiting);
            this.DS_Rechange.CurItems.Add(itemFailed);
            this.DS_Rechange.CurItems.Add(itemProcessing);
            this.DS_Rechange.CurLockRow = true;
            this.DS_Rechange.CurPanelControl = null;
            this.DS_Rechange.FrmFullName = null;
            // 
            // FrmRechargeQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 449);
            this.Controls.Add(this.gc_Recharge1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmRechargeQry";
            this.Text = "充值查询";
            this.Load += new System.EventHandler(this.FrmRechargeQry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TRADE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BALANCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Recharge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Recharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_Rechange)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_STATUS;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Button editors whose choices come from the SQLite site tables in Load; their Text is
        /// sent as the filter value.
        /// </summary>
        private CurButtonEdit cur_SITE_NAME;
        private CurButtonEdit cur_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BALANCE_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_TRADE_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gc_Recharge1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Recharge;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn ZFB_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_CUR_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn ERR_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn FILE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn TRADE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn BALANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATA_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn OPERATA_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn ZFB_TRADECODE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCOUNT_BANK;
        private DevExpress.XtraGrid.Columns.GridColumn RETURN_DATE;
        /// <summary>
        /// Disabled, tiny coloured boxes that act only as the colour legend for row status.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Links gc_Recharge1 and gv_Recharge, applies the status row colours, and provides
        /// RemoveFilter and ExportData.
        /// </summary>
        private CurDataSource DS_Rechange;
        private DevExpress.XtraEditors.SimpleButton btn_Receipt;
    }
}
