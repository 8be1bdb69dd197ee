using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    public class FrmCheckAndBillSignCompare : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Info;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DataTable dtSite = new DataTable();
        private DataTable dtInfo = new DataTable();
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private ContextMenuStrip cms = new ContextMenuStrip();
        private CurButtonEdit cur_SENDSITE;
        private LabelControl labelControl29;
        private CurButtonEdit cur_SIGNSTE;
        private LabelControl labelControl31;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORD_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORD_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn RECORD_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private CurDataSource curDataSource1;
        private System.ComponentModel.IContainer components = null;

        public FrmCheckAndBillSignCompare()
        {
            InitializeComponent();
        }

        private void FrmCheckAndBillSignCompare_Load(object sender, EventArgs e)
        {
            //开始时间
            this.date_Begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            //结束时间
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dtSite) > 0)
            {
                cur_SENDSITE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
                cur_SIGNSTE.SetButtonEditConfig(dtSite, LocalDataType.TAB_SITE);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.queryBegin.ToString());
            try
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(mme_ACCD_BILLCODE.Text))
                {
                    if (mme_ACCD_BILLCODE.Lines.Length > 1000)
                    {
                        //按单号查询的时候，最多查询1000行
                        XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_ACCD_BILLCODE.Focus();
                        return;
                    }

                    data.Add("BILL_CODE", Utility.GetCodes(mme_ACCD_BILLCODE.Lines));
                }
                else
                {
                    data.Add("timeColumn", "RECORD_DATE");
                    String BeginDate = this.date_Begin.Text;
                    String EndDate = this.date_End.Text;
                    if (String.IsNullOrWhiteSpace(BeginDate) || String.IsNullOrWhiteSpace(EndDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_Begin.Focus();
                        return;
                    }
                    DateTime maxdate = Convert.ToDateTime(date_Begin.Text).AddDays(31);
                    DateTime eddate = Convert.ToDateTime(date_End.Text);
                    if (Convert.ToDateTime(EndDate) < Convert.ToDateTime(BeginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    if (eddate > maxdate)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.date_End.Focus();
                        return;
                    }
                    data.Add("beginDate", date_Begin.Text.Trim());
                    data.Add("endDate", date_End.Text.Trim());
                    //寄件网点
                    if (!string.IsNullOrWhiteSpace(cur_SENDSITE.Text))
                    {
                        data.Add("SEND_SITE", cur_SENDSITE.Text);
                    }
                    //签收网点
                    if (!string.IsNullOrWhiteSpace(cur_SIGNSTE.Text))
                    {
                        data.Add("RECORD_SITE", cur_SIGNSTE.Text);
                    }
                }

                String inputjson = JsonConvertHelper.DicToTableJson(data, "TAB_BILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.OPRATIONSERVER, MethodName.qryTAB_BILLContrastTAB_ACCOUNT_LIST, inputjson);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        dtInfo.Rows.Clear();
                    }
                    else
                    {
                        dtInfo = ds.Tables[0];
                    }
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtInfo;
                    dtInfo.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("签收账单对比查询报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }


        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }
        #region 自定义方法

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_SENDSITE = new CurButtonEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SIGNSTE = new CurButtonEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cb_DateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_Info = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.RECORD_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_SITE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECORD_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RECORD_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SIGNSTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_SENDSITE);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.cur_SIGNSTE);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 122);
            this.panelControl1.TabIndex = 4;
            // 
            // cur_SENDSITE
            // 
            this.cur_SENDSITE.Config = null;
            this.cur_SENDSITE.ConnectTxt = null;
            this.cur_SENDSITE.Location = new System.Drawing.Point(479, 23);
            this.cur_SENDSITE.Name = "cur_SENDSITE";
            this.cur_SENDSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SENDSITE.Result = null;
            this.cur_SENDSITE.Searchcolumn = null;
            this.cur_SENDSITE.Showtextcolumn = null;
            this.cur_SENDSITE.Size = new System.Drawing.Size(132, 20);
            this.cur_SENDSITE.SourceData = null;
            this.cur_SENDSITE.TabIndex = 240;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(425, 26);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 242;
            this.labelControl29.Text = "寄件网点";
            // 
            // cur_SIGNSTE
            // 
            this.cur_SIGNSTE.Config = null;
            this.cur_SIGNSTE.ConnectTxt = null;
            this.cur_SIGNSTE.Location = new System.Drawing.Point(479, 50);
            this.cur_SIGNSTE.Name = "cur_SIGNSTE";
            this.cur_SIGNSTE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SIGNSTE.Result = null;
            this.cur_SIGNSTE.Searchcolumn = null;
            this.cur_SIGNSTE.Showtextcolumn = null;
            this.cur_SIGNSTE.Size = new System.Drawing.Size(132, 20);
            this.cur_SIGNSTE.SourceData = null;
            this.cur_SIGNSTE.TabIndex = 239;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(425, 52);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(48, 14);
            this.labelControl31.TabIndex = 241;
            this.labelControl31.Text = "签收网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl32);
            this.groupControl1.Controls.Add(this.labelControl33);
            this.groupControl1.Controls.Add(this.labelControl34);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.cb_DateType);
            this.groupControl1.Location = new System.Drawing.Point(201, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(209, 108);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "时间范围(31天以内)";
            // 
            // cb_DateType
            // 
            this.cb_DateType.EditValue = "派件日期";
            this.cb_DateType.Location = new System.Drawing.Point(38, 29);
            this.cb_DateType.Name = "cb_DateType";
            this.cb_DateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DateType.Properties.Items.AddRange(new object[] {
            "派件日期",
            "签收日期"});
            this.cb_DateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_DateType.Size = new System.Drawing.Size(163, 20);
            this.cb_DateType.TabIndex = 0;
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
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(8, 33);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(24, 14);
            this.labelControl32.TabIndex = 185;
            this.labelControl32.Text = "类型";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl3.Controls.Add(this.usbtn_Clear);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(195, 118);
            this.panelControl3.TabIndex = 2;
            // 
            // mme_ACCD_BILLCODE
            // 
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_ACCD_BILLCODE.Location = new System.Drawing.Point(2, 36);
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.Size = new System.Drawing.Size(191, 80);
            this.mme_ACCD_BILLCODE.TabIndex = 2;
            this.mme_ACCD_BILLCODE.Tag = "ACCD_BILLCODE";
            this.mme_ACCD_BILLCODE.UseOptimizedRendering = true;
            // 
            // usbtn_Clear
            // 
            this.usbtn_Clear.Location = new System.Drawing.Point(3, 8);
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(187, 24);
            this.usbtn_Clear.TabIndex = 1;
            this.usbtn_Clear.Text = "清空";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 122);
            this.gc_Info.MainView = this.gv_Info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Info.Size = new System.Drawing.Size(998, 469);
            this.gc_Info.TabIndex = 30;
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
            this.gridBand3,
            this.gridBand12});
            this.gv_Info.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.DESTINATION,
            this.PIECE_NUMBER,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.SETTLEMENT_WEIGHT,
            this.REMARK,
            this.SEND_FINANCE_CENTER,
            this.RECORD_SITE,
            this.SIGN_SITE_CENTER,
            this.RECORD_DATE,
            this.RECORD_MAN});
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
            // gridBand3
            // 
            this.gridBand3.Caption = "运单信息";
            this.gridBand3.Columns.Add(this.SEND_DATE);
            this.gridBand3.Columns.Add(this.SEND_SITE);
            this.gridBand3.Columns.Add(this.SEND_FINANCE_CENTER);
            this.gridBand3.Columns.Add(this.DESTINATION);
            this.gridBand3.Columns.Add(this.PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.SETTLEMENT_WEIGHT);
            this.gridBand3.Columns.Add(this.TOPAYMENT);
            this.gridBand3.Columns.Add(this.GOODS_PAYMENT);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 732;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.Width = 144;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 100;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件财务中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.Width = 113;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            // 
            // gridBand12
            // 
            this.gridBand12.Columns.Add(this.RECORD_SITE);
            this.gridBand12.Columns.Add(this.SIGN_SITE_CENTER);
            this.gridBand12.Columns.Add(this.RECORD_DATE);
            this.gridBand12.Columns.Add(this.RECORD_MAN);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 326;
            // 
            // RECORD_SITE
            // 
            this.RECORD_SITE.Caption = "签收网点";
            this.RECORD_SITE.FieldName = "RECORD_SITE";
            this.RECORD_SITE.Name = "RECORD_SITE";
            this.RECORD_SITE.Visible = true;
            // 
            // SIGN_SITE_CENTER
            // 
            this.SIGN_SITE_CENTER.Caption = "签收财务中心";
            this.SIGN_SITE_CENTER.FieldName = "SIGN_SITE_CENTER";
            this.SIGN_SITE_CENTER.Name = "SIGN_SITE_CENTER";
            this.SIGN_SITE_CENTER.Visible = true;
            this.SIGN_SITE_CENTER.Width = 101;
            // 
            // RECORD_DATE
            // 
            this.RECORD_DATE.Caption = "签收日期";
            this.RECORD_DATE.FieldName = "RECORD_DATE";
            this.RECORD_DATE.Name = "RECORD_DATE";
            this.RECORD_DATE.Visible = true;
            // 
            // RECORD_MAN
            // 
            this.RECORD_MAN.Caption = "签收人";
            this.RECORD_MAN.FieldName = "RECORD_MAN";
            this.RECORD_MAN.Name = "RECORD_MAN";
            this.RECORD_MAN.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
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
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_Info;
            this.curDataSource1.CurItems.Add(new ListItem()
            {
                CellValue = "1",
                Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128))))),
                Column = "BL_PROBLEM2",
                Condition = condition.等于,
                IsToRow = true
            });
            this.curDataSource1.CurItems.Add(new ListItem()
            {
                CellValue = "0",
                Color = System.Drawing.Color.LightGreen,
                Column = "BL_NECHECK_STATUS",
                Condition = condition.等于,
                IsToRow = true
            });
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCheckAndBillSignCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 591);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCheckAndBillSignCompare";
            this.Text = "有签收无账单对比";
            this.Load += new System.EventHandler(this.FrmCheckAndBillSignCompare_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SIGNSTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_ACCD_BILLCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
