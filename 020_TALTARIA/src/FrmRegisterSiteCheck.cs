/*
 * Queries waybills sent within a window of at most three days and lists them in a grid, along with
 * either the site of each bill's latest pickup scan or the next station of its latest outbound
 * scan. On load the date editors are set to the current day, and the site, destination, shift and
 * express-type pickers are filled from local SQLite tables by bindData. Serach checks the window
 * and builds an Oracle SQL string from the radio choice and the filter editors. It sends that
 * string to the interface server as a JSON table named BILL_QRY and binds the returned table to
 * the grid through curDataSource1. Export and Exit act on the same grid data and the form itself.
 */
namespace TALTARIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class FrmRegisterSiteCheck : BaseFrm
    {
        private CurButtonEdit ube_DESTINATION;
        private LabelControl labelControl7;
        private ComboBoxEdit luo_CLASS;
        private IContainer components = null;
        /// <summary>
        /// Table currently bound to the grid. Serach replaces it on a non-empty result, clears it
        /// on an empty one, and rebinds it unchanged when the server reports failure.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Lookup tables read from SQLite by bindData. Each is handed to its editor only when it
        /// has at least one row.
        /// </summary>
        private DataTable dtclass = new DataTable();
        private DataTable dtdestination = new DataTable();
        private DataTable dtempt = new DataTable();
        private DataTable dtfast = new DataTable();
        private DataTable dtsite = new DataTable();
        /// <summary>
        /// Owns the binding for gc_2/gv_2. Data assignment, filter removal and export all go
        /// through it rather than through the grid directly.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurButtonEdit ube_REGISTER_SITE;
        private ComboBoxEdit luo_FAST_TYPE;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.RadioGroup rg_Type;
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private Splitter splitter1;
        private DevExpress.XtraGrid.GridControl gc_2;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_2;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITES;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECES;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHTS;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn OTHER_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_OR_DISPATCH_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;

        public FrmRegisterSiteCheck()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the four filter editors from local tables. When a table is empty, its editor keeps
        /// its designed state: the two combos hold only the 全部 item, and the button edits keep a
        /// null SourceData. Serach treats both states as no filter.
        /// </summary>
        public void bindData()
        {
            this.dtsite = this.sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(this.dtsite) > 0)
            {
                this.ube_REGISTER_SITE.SetButtonEditConfig(this.dtsite, LocalDataType.TAB_SITE);
            }
            this.dtdestination = this.sqlitehelper.GetSqliteData("TAB_DESTINATION");
            if (Utility.GetRowCount(this.dtdestination) > 0)
            {
                this.ube_DESTINATION.SetButtonEditConfig(this.dtdestination, LocalDataType.TAB_DESTINATION);
            }
            this.dtclass = this.sqlitehelper.GetSqliteData("TAB_CLASS");
            if (Utility.GetRowCount(this.dtclass) > 0)
            {
                Utility.SetCombox(this.dtclass, "CLASS_NAME", this.luo_CLASS);
            }
            this.dtfast = this.sqlitehelper.GetSqliteData("TAB_FAST_TYPE");
            if (Utility.GetRowCount(this.dtfast) > 0)
            {
                Utility.SetCombox(this.dtfast, "TYPE_NAME", this.luo_FAST_TYPE);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void Exit()
        {
            base.Close();
        }

        public override void Export()
        {
            // Export is keyed by the form's Name, which InitializeComponent sets to
            // FrmRegisterSiteCheck.
            this.curDataSource1.ExportData(base.Name);
        }

        /// <summary>
        /// Sets the default window to today, 00:00:00 through 23:59:59. The text uses the same
        /// yyyy-MM-dd HH:mm:ss form that Serach later places inside To_Date with the matching
        /// Oracle mask.
        /// </summary>
        private void FrmDestinationDispatchCheck_Load(object sender, EventArgs e)
        {
            this.date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            this.date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            this.bindData();
        }

        /// <summary>
        /// Lays out a top panel with the date group docked left and the filters filling the right,
        /// and the grid fills the rest of the form. Grid FieldNames such as SCAN_SITE, PIECE and
        /// WEIGHT must match column names in the returned table. Display order comes from
        /// VisibleIndex, not from the order columns are added, so DISPATCH_SITE shows before
        /// PRE_OR_NEXT_STATION. Footer sums are configured for pieces and both fee columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.luo_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.luo_FAST_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ube_DESTINATION = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ube_REGISTER_SITE = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.rg_Type = new DevExpress.XtraEditors.RadioGroup();
            this.curDataSource1 = new CurDataSource();
            this.gc_2 = new DevExpress.XtraGrid.GridControl();
            this.gv_2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUB_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECES = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OTHER_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_OR_DISPATCH_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            this.luo_CLASS.Properties.BeginInit();
            this.luo_FAST_TYPE.Properties.BeginInit();
            this.ube_DESTINATION.Properties.BeginInit();
            this.ube_REGISTER_SITE.Properties.BeginInit();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.date_End.Properties.CalendarTimeProperties.BeginInit();
            this.date_End.Properties.BeginInit();
            this.date_Start.Properties.CalendarTimeProperties.BeginInit();
            this.date_Start.Properties.BeginInit();
            this.rg_Type.Properties.BeginInit();
            ((ISupportInitialize) this.curDataSource1).BeginInit();
            ((ISupportInitialize) this.gc_2).BeginInit();
            ((ISupportInitialize) this.gv_2).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x33a, 0x8f);
            this.panelControl1.TabIndex = 2;
            this.panelControl2.Controls.Add(this.luo_CLASS);
            this.panelControl2.Controls.Add(this.luo_FAST_TYPE);
            this.panelControl2.Controls.Add(this.ube_DESTINATION);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl21);
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Controls.Add(this.ube_REGISTER_SITE);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.splitter1);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new Point(0xcf, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x267, 0x8b);
            this.panelControl2.TabIndex = 0;
            this.luo_CLASS.EditValue = "全部";
            this.luo_CLASS.Location = new Point(230, 7);
            this.luo_CLASS.Name = "luo_CLASS";
            this.luo_CLASS.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.luo_CLASS.Properties.Items.AddRange(new object[] { "全部" });
            this.luo_CLASS.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.luo_CLASS.Size = new Size(100, 20);
            this.luo_CLASS.TabIndex = 0xa3;
            this.luo_CLASS.Tag = "CLASS";
            this.luo_FAST_TYPE.EditValue = "全部";
            this.luo_FAST_TYPE.Location = new Point(0x3d, 0x2d);
            this.luo_FAST_TYPE.Name = "luo_FAST_TYPE";
            this.luo_FAST_TYPE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.luo_FAST_TYPE.Properties.Items.AddRange(new object[] { "全部" });
            this.luo_FAST_TYPE.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.luo_FAST_TYPE.Size = new Size(100, 20);
            this.luo_FAST_TYPE.TabIndex = 0xa2;
            this.luo_FAST_TYPE.Tag = "FAST_TYPE";
            this.ube_DESTINATION.Config = null;
            this.ube_DESTINATION.ConnectTxt = null;
            this.ube_DESTINATION.Location = new Point(0x3d, 0x5e);
            this.ube_DESTINATION.Name = "ube_DESTINATION";
            this.ube_DESTINATION.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.ube_DESTINATION.Result = null;
            this.ube_DESTINATION.Searchcolumn = null;
            this.ube_DESTINATION.Showtextcolumn = null;
            this.ube_DESTINATION.Size = new Size(100, 20);
            this.ube_DESTINATION.SourceData = null;
            this.ube_DESTINATION.TabIndex = 0xa1;
            this.ube_DESTINATION.Tag = "DESTINATION";
            this.labelControl7.Location = new Point(7, 0x61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x30, 14);
            this.labelControl7.TabIndex = 160;
            this.labelControl7.Text = "目的网点";
            this.labelControl21.Location = new Point(200, 10);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new Size(0x18, 14);
            this.labelControl21.TabIndex = 0x88;
            this.labelControl21.Text = "班次";
            this.labelControl16.Location = new Point(7, 0x2e);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(0x30, 14);
            this.labelControl16.TabIndex = 0x7d;
            this.labelControl16.Text = "快件类型";
            this.ube_REGISTER_SITE.Config = null;
            this.ube_REGISTER_SITE.ConnectTxt = null;
            this.ube_REGISTER_SITE.Location = new Point(0x3d, 7);
            this.ube_REGISTER_SITE.Name = "ube_REGISTER_SITE";
            this.ube_REGISTER_SITE.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.ube_REGISTER_SITE.Result = null;
            this.ube_REGISTER_SITE.Searchcolumn = null;
            this.ube_REGISTER_SITE.Showtextcolumn = null;
            this.ube_REGISTER_SITE.Size = new Size(100, 20);
            this.ube_REGISTER_SITE.SourceData = null;
            this.ube_REGISTER_SITE.TabIndex = 0x6f;
            this.ube_REGISTER_SITE.Tag = "REGISTER_SITE";
            this.labelControl6.Location = new Point(7, 10);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x30, 14);
            this.labelControl6.TabIndex = 0x6b;
            this.labelControl6.Text = "派件网点";
            this.splitter1.Location = new Point(2, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(3, 0x87);
            this.splitter1.TabIndex = 0x65;
            this.splitter1.TabStop = false;
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.rg_Type);
            this.groupControl1.Dock = DockStyle.Left;
            this.groupControl1.Location = new Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0xcd, 0x8b);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "查询范围（小于3天）";
            this.labelControl2.Location = new Point(8, 0x43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x30, 14);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "结束时间";
            this.labelControl1.Location = new Point(7, 0x25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "起始时间";
            this.date_End.EditValue = null;
            this.date_End.Location = new Point(0x3b, 0x40);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new Size(140, 20);
            this.date_End.TabIndex = 1;
            this.date_End.Tag = "endDate";
            this.date_Start.EditValue = null;
            this.date_Start.Location = new Point(0x3b, 0x24);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new KeyShortcut(Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new Size(140, 20);
            this.date_Start.TabIndex = 0;
            this.date_Start.Tag = "beginDate";
            this.rg_Type.EditValue = "对比网点接件";
            this.rg_Type.Location = new Point(5, 90);
            this.rg_Type.Name = "rg_Type";
            RadioGroupItem[] Items = new RadioGroupItem[] { new RadioGroupItem("对比网点接件", "对比网点接件"), new RadioGroupItem("对比中心出库", "对比中心出库") };
            this.rg_Type.Properties.Items.AddRange(Items);
            this.rg_Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_Type.Properties.Appearance.Options.UseBackColor = true;
            this.rg_Type.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rg_Type.Size = new Size(0x74, 0x2e);
            this.rg_Type.TabIndex = 5;
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_2;
            this.curDataSource1.CurGridView = this.gv_2;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            this.gc_2.Dock = DockStyle.Fill;
            this.gc_2.Location = new Point(0, 0x8f);
            this.gc_2.MainView = this.gv_2;
            this.gc_2.Name = "gc_2";
            this.gc_2.Size = new Size(0x33a, 220);
            this.gc_2.TabIndex = 3;
            this.gc_2.ViewCollection.AddRange(new BaseView[] { this.gv_2 });
            this.gv_2.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gv_2.Appearance.FocusedRow.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_2.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_2.Appearance.FooterPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_2.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_2.Appearance.Row.Options.UseTextOptions = true;
            this.gv_2.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;
            this.gv_2.Columns.AddRange(new GridColumn[] { 
                this.BILL_CODE, this.SUB_BILL_CODE, this.OWNER_BAG_NO, this.SCAN_TYPE, this.SCAN_SITES, this.SCAN_DATE, this.SCAN_MAN, this.SCAN_MAN_CODE, this.REGISTER_DATE, this.DISPATCH_OR_SEND_MAN, 
                this.SEND_SITE, this.PRE_OR_NEXT_STATION, this.DISPATCH_SITE, this.PIECES, this.WEIGHTS, this.CLASS, this.GOODS_TYPE, this.FAST_TYPE, this.OTHER_FEE, this.TRANSFER_OR_DISPATCH_FEE, 
                this.TOPAYMENT, this.REMARK
             });
            this.gv_2.GridControl = this.gc_2;
            this.gv_2.Name = "gv_2";
            this.gv_2.OptionsView.ColumnAutoWidth = false;
            this.gv_2.OptionsView.ShowFooter = true;
            this.gv_2.OptionsView.ShowGroupPanel = false;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 80;
            this.SUB_BILL_CODE.Caption = "子单号";
            this.SUB_BILL_CODE.FieldName = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Name = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Visible = true;
            this.SUB_BILL_CODE.VisibleIndex = 1;
            this.SUB_BILL_CODE.Width = 80;
            this.OWNER_BAG_NO.Caption = "袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 2;
            this.OWNER_BAG_NO.Width = 80;
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            this.SCAN_TYPE.Width = 80;
            this.SCAN_SITES.Caption = "扫描网点";
            this.SCAN_SITES.FieldName = "SCAN_SITE";
            this.SCAN_SITES.Name = "SCAN_SITES";
            this.SCAN_SITES.Visible = true;
            this.SCAN_SITES.VisibleIndex = 4;
            this.SCAN_SITES.Width = 80;
            this.SCAN_DATE.Caption = "扫描日期";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 5;
            this.SCAN_DATE.Width = 80;
            this.SCAN_MAN.Caption = "扫描人";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 6;
            this.SCAN_MAN.Width = 80;
            this.SCAN_MAN_CODE.Caption = "扫描人编号";
            this.SCAN_MAN_CODE.FieldName = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Name = "SCAN_MAN_CODE";
            this.SCAN_MAN_CODE.Visible = true;
            this.SCAN_MAN_CODE.VisibleIndex = 7;
            this.SCAN_MAN_CODE.Width = 80;
            this.REGISTER_DATE.Caption = "录入日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 8;
            this.REGISTER_DATE.Width = 80;
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 9;
            this.DISPATCH_OR_SEND_MAN.Width = 80;
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 10;
            this.SEND_SITE.Width = 80;
            this.PRE_OR_NEXT_STATION.Caption = "下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 12;
            this.PRE_OR_NEXT_STATION.Width = 80;
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 11;
            this.DISPATCH_SITE.Width = 80;
            this.PIECES.Caption = "件数";
            this.PIECES.FieldName = "PIECE";
            this.PIECES.Name = "PIECES";
            GridColumnSummaryItem[] pieceSummaryItems = new GridColumnSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "PIECE", "总件数:{0}") };
            this.PIECES.Summary.AddRange(pieceSummaryItems);
            this.PIECES.Visible = true;
            this.PIECES.VisibleIndex = 13;
            this.PIECES.Width = 80;
            this.WEIGHTS.Caption = "重量";
            this.WEIGHTS.FieldName = "WEIGHT";
            this.WEIGHTS.Name = "WEIGHTS";
            this.WEIGHTS.Visible = true;
            this.WEIGHTS.VisibleIndex = 14;
            this.WEIGHTS.Width = 80;
            this.CLASS.Caption = "班次";
            this.CLASS.FieldName = "CLASS";
            this.CLASS.Name = "CLASS";
            this.CLASS.Visible = true;
            this.CLASS.VisibleIndex = 15;
            this.CLASS.Width = 80;
            this.GOODS_TYPE.Caption = "物品类别";
            this.GOODS_TYPE.FieldName = "GOODS_TYPE";
            this.GOODS_TYPE.Name = "GOODS_TYPE";
            this.GOODS_TYPE.Visible = true;
            this.GOODS_TYPE.VisibleIndex = 0x10;
            this.GOODS_TYPE.Width = 80;
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 0x11;
            this.FAST_TYPE.Width = 80;
            this.OTHER_FEE.Caption = "应收派件费";
            this.OTHER_FEE.FieldName = "OTHER_FEE";
            this.OTHER_FEE.Name = "OTHER_FEE";
            GridColumnSummaryItem[] otherFeeSummaryItems = new GridColumnSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "OTHER_FEE", "总金额:{0}") };
            this.OTHER_FEE.Summary.AddRange(otherFeeSummaryItems);
            this.OTHER_FEE.Visible = true;
            this.OTHER_FEE.VisibleIndex = 0x15;
            this.OTHER_FEE.Width = 80;
            this.TRANSFER_OR_DISPATCH_FEE.Caption = "中转/派件费";
            this.TRANSFER_OR_DISPATCH_FEE.FieldName = "TRANSFER_OR_DISPATCH_FEE";
            this.TRANSFER_OR_DISPATCH_FEE.Name = "TRANSFER_OR_DISPATCH_FEE";
            GridColumnSummaryItem[] transferFeeSummaryItems = new GridColumnSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, "TRANSFER_OR_DISPATCH_FEE", "总金额:{0}") };
            this.TRANSFER_OR_DISPATCH_FEE.Summary.AddRange(transferFeeSummaryItems);
            this.TRANSFER_OR_DISPATCH_FEE.Visible = true;
            this.TRANSFER_OR_DISPATCH_FEE.VisibleIndex = 0x12;
            this.TRANSFER_OR_DISPATCH_FEE.Width = 80;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 0x13;
            this.TOPAYMENT.Width = 80;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 20;
            this.REMARK.Width = 80;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x33a, 0x16b);
            base.Controls.Add(this.gc_2);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmRegisterSiteCheck";
            this.Text = "录单对比网点到件";
            base.Load += new EventHandler(this.FrmDestinationDispatchCheck_Load);
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize) this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.luo_CLASS.Properties.EndInit();
            this.luo_FAST_TYPE.Properties.EndInit();
            this.ube_DESTINATION.Properties.EndInit();
            this.ube_REGISTER_SITE.Properties.EndInit();
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.date_End.Properties.CalendarTimeProperties.EndInit();
            this.date_End.Properties.EndInit();
            this.date_Start.Properties.CalendarTimeProperties.EndInit();
            this.date_Start.Properties.EndInit();
            this.rg_Type.Properties.EndInit();
            ((ISupportInitialize) this.curDataSource1).EndInit();
            ((ISupportInitialize) this.gc_2).EndInit();
            ((ISupportInitialize) this.gv_2).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs in this order: check the window, build the SQL, post it to the interface server,
        /// then bind the result. Any failed check shows a message, focuses the offending editor and
        /// returns without querying.
        /// </summary>
        public override void Serach()
        {
            Dictionary<string, string> dic_Select = new Dictionary<string, string>();
            StringBuilder sbWhere = new StringBuilder();
            string BeginDate = this.date_Start.Text;
            string Enddate = this.date_End.Text;
            // Both date texts must be non-blank before they are parsed below.
            if (string.IsNullOrWhiteSpace(BeginDate) || string.IsNullOrWhiteSpace(Enddate))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                this.date_Start.Focus();
            }
            else
            {
                // The limit is measured from the start instant, not in calendar days. For example,
                // a start of 08:00 allows an end up to 08:00 three days later, and one second past
                // that is rejected.
                DateTime DisTime = Convert.ToDateTime(this.date_Start.Text).AddDays(3.0);
                DateTime EndTime = Convert.ToDateTime(this.date_End.Text);
                // An end equal to the start passes this check.
                if (Convert.ToDateTime(Enddate) < Convert.ToDateTime(BeginDate))
                {
                    XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                }
                else if (EndTime > DisTime)
                {
                    XtraMessageBox.Show("日期范围应在3天以内！", "系统提示", MessageBoxButtons.OK);
                    this.date_End.Focus();
                }
                else
                {
                    // The first radio option takes SCAN_DISPATCH_SITE from TAB_SCAN_COME as the
                    // site of the latest 接件 scan. Otherwise it comes from TAB_SCAN_SEND as the
                    // Pre_Or_Next_Station of the latest 出库 scan. ROWNUM = 1 keeps one row when
                    // several scans share that latest date. Both texts leave the inline view
                    // "(SELECT … FROM TAB_BILL A WHERE …" open, so the filters below land inside
                    // it.
                    if ("对比网点接件".Equals(this.rg_Type.Text))
                    {
                        sbWhere.AppendFormat("SELECT A.*\r\n                          FROM (SELECT /*+INDEX(A,TAB_BILL_I)*/\r\n                                 A.*,\r\n                                 '' AS SUB_BILL_CODE,\r\n                                 (SELECT /*+INDEX(C,TAB_SCAN_COME_I)*/\r\n                                   C.SCAN_SITE\r\n                                    FROM TAB_SCAN_COME C\r\n                                   WHERE C.BILL_CODE = A.BILL_CODE\r\n                                     AND C.SCAN_DATE = (SELECT /*+INDEX(D,TAB_SCAN_COME_I)*/\r\n                                                         MAX(D.SCAN_DATE)\r\n                                                          FROM TAB_SCAN_COME D\r\n                                                         WHERE D.BILL_CODE = C.BILL_CODE\r\n                                                           AND D.SCAN_TYPE = '接件')\r\n                                     AND C.SCAN_TYPE = '接件'\r\n                                     AND ROWNUM = 1) AS SCAN_DISPATCH_SITE\r\n                                  FROM TAB_BILL A\r\n                                 WHERE A.SEND_DATE BETWEEN\r\n                                       To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss') And\r\n                                       To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss') ", this.date_Start.Text, this.date_End.Text);
                    }
                    else
                    {
                        sbWhere.AppendFormat("Select a.*\r\n                              From (Select /*+index(a,TAB_BILL_I)*/\r\n                             a.*,\r\n                             '' As Sub_Bill_Code,\r\n                             (Select /*+index(c,TAB_SCAN_SEND_I)*/\r\n                               c.Pre_Or_Next_Station\r\n                                From Tab_Scan_Send c\r\n                               Where c.Bill_Code = a.Bill_Code\r\n                                 And c.Scan_Date = (Select /*+index(d,TAB_SCAN_SEND_I)*/\r\n                                                     Max(d.Scan_Date)\r\n                                                      From Tab_Scan_Send d\r\n                                                     Where d.Bill_Code = c.Bill_Code\r\n                                                       And d.Scan_Type = '出库')\r\n                                 And c.Scan_Type = '出库'\r\n                                 And Rownum = 1) As Scan_Dispatch_Site\r\n                              From Tab_Bill a\r\n                             Where a.Send_Date Between To_Date('{0}', 'yyyy-mm-dd hh24:mi:ss') And\r\n                                   To_Date('{1}', 'yyyy-mm-dd hh24:mi:ss')", this.date_Start.Text, this.date_End.Text);
                    }
                    // Filtering happens only when the combo shows something other than its 全部
                    // item. Single quotes are doubled so the value stays one SQL string literal,
                    // for example O'K becomes 'O''K'.
                    if (!this.luo_CLASS.Text.Equals("全部"))
                    {
                        sbWhere.AppendFormat("AND CLASS='{0}'", this.luo_CLASS.Text.Replace("'", "''"));
                    }
                    if (!this.luo_FAST_TYPE.Text.Equals("全部"))
                    {
                        sbWhere.AppendFormat("AND FAST_TYPE='{0}'", this.luo_FAST_TYPE.Text.Replace("'", "''"));
                    }
                    // Button edits filter only when their text is non-blank. An editor left
                    // unconfigured by bindData therefore adds nothing.
                    if (!string.IsNullOrWhiteSpace(this.ube_DESTINATION.Text))
                    {
                        sbWhere.AppendFormat("AND DESTINATION='{0}'", this.ube_DESTINATION.Text.Replace("'", "''"));
                    }
                    if (!string.IsNullOrWhiteSpace(this.ube_REGISTER_SITE.Text))
                    {
                        sbWhere.AppendFormat("AND REGISTER_SITE='{0}'", this.ube_REGISTER_SITE.Text.Replace("'", "''"));
                    }
                    // Closes the inline view opened at the start of the query. SUB_BILL_CODE is
                    // the constant '' in both query texts, so its DESC key does not reorder rows
                    // beyond SEND_SITE and BILL_CODE.
                    sbWhere.AppendFormat("\r\n                            ) A\r\n                         ORDER BY A.SEND_SITE, A.BILL_CODE, A.SUB_BILL_CODE DESC", new object[0]);
                    dic_Select.Add("SQL", sbWhere.ToString());
                    try
                    {
                        // The dictionary's single SQL entry becomes a JSON table named BILL_QRY,
                        // which is posted to the qryBILL_INTERFACE method on the interface server.
                        string txnData = JsonConvertHelper.DicToTableJson(dic_Select, "BILL_QRY");
                        DataSet returnDs = HttpHelper.TransData(ServerName.Interface_Server, MethodName.qryBILL_INTERFACE, txnData);
                        // A failed transaction is handled separately from an empty result, so the
                        // user can tell an error from no rows.
                        if (Utility.IsTranOK(returnDs))
                        {
                            if (Utility.GetRowCount(returnDs) > 0)
                            {
                                this.dt = returnDs.Tables[0];
                                // Clearing the sort lets the new rows show in the server's ORDER
                                // BY. RemoveFilter drops any grid filter left over from the
                                // previous result.
                                this.gv_2.ClearSorting();
                                this.curDataSource1.DataSource = this.dt;
                                this.curDataSource1.RemoveFilter();
                            }
                            else
                            {
                                // Clearing the existing table empties the grid but keeps its
                                // columns, rather than binding a table with no schema.
                                this.dt.Clear();
                                this.curDataSource1.DataSource = this.dt;
                            }
                        }
                        else
                        {
                            // On a reported failure, the previous rows stay bound and visible
                            // behind the error message.
                            this.curDataSource1.RemoveFilter();
                            this.curDataSource1.DataSource = this.dt;
                            XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from serialising, transport or binding are logged with their
                        // details, and the grid keeps whatever it showed before.
                        LogHelper.Error("查询报错！", ex);
                        XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                    }
                }
            }
        }
    }
}
