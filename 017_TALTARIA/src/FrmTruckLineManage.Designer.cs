namespace TALTARIA
{
    partial class FrmTruckLineManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xta_All = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Info1 = new DevExpress.XtraGrid.GridControl();
            this.gv_info1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LINE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDOVERMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE1_COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE1_SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE1_ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE1_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE2_COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE2_SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE2_ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE2_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE3_COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE3_SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE3_ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STOP_SITE3_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtLine = new DevExpress.XtraEditors.TextEdit();
            this.txt_LineName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SendSite = new CurButtonEdit();
            this.date_SendTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_ComeSite = new CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.text_COME_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ArriveTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SendOver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ComeOver = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Remark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txt_STOP_SITE_ARRIVE_TIME = new DevExpress.XtraEditors.TextEdit();
            this.date_STOP_SITE1_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_STOP_SITE3_ARRIVE_TIME = new DevExpress.XtraEditors.TextEdit();
            this.cur_STOP_SITE1 = new CurButtonEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.date_STOP_SITE1_COME_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_STOP_SITE3_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.date_STOP_SITE3_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_STOP_SITE1_FEE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.date_STOP_SITE3_COME_DATE = new DevExpress.XtraEditors.DateEdit();
            this.txt_STOP_SITE1_ARRIVE_TIME = new DevExpress.XtraEditors.TextEdit();
            this.cur_STOP_SITE3 = new CurButtonEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.cur_STOP_SITE2 = new CurButtonEdit();
            this.txt_STOP_SITE2_ARRIVE_TIME = new DevExpress.XtraEditors.TextEdit();
            this.date_STOP_SITE2_COME_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txt_STOP_SITE2_FEE = new DevExpress.XtraEditors.TextEdit();
            this.date_STOP_SITE2_SEND_DATE = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.curComeSite = new CurButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.curSendSite = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLineName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Line = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new CurDataSource();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_stopTime1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_stopTime2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_stopTime3 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xta_All)).BeginInit();
            this.xta_All.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LineName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SendTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SendTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ComeSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_COME_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_COME_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ArriveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComeOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE_ARRIVE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_SEND_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE3_ARRIVE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_COME_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_COME_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE3_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_SEND_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE1_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_COME_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_COME_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE1_ARRIVE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE2_ARRIVE_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_COME_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_COME_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE2_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_SEND_DATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_SEND_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curComeSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Line.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xta_All
            // 
            this.xta_All.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xta_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xta_All.Location = new System.Drawing.Point(0, 0);
            this.xta_All.Name = "xta_All";
            this.xta_All.SelectedTabPage = this.xtraTabPage1;
            this.xta_All.Size = new System.Drawing.Size(1765, 697);
            this.xta_All.TabIndex = 0;
            this.xta_All.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gc_Info1);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1759, 668);
            this.xtraTabPage1.Text = "正常班车路线维护";
            // 
            // gc_Info1
            // 
            this.gc_Info1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info1.Location = new System.Drawing.Point(0, 198);
            this.gc_Info1.MainView = this.gv_info1;
            this.gc_Info1.Name = "gc_Info1";
            this.gc_Info1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2});
            this.gc_Info1.Size = new System.Drawing.Size(1759, 470);
            this.gc_Info1.TabIndex = 7;
            this.gc_Info1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info1});
            // 
            // gv_info1
            // 
            this.gv_info1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LINE_CODE,
            this.LINE_NAME,
            this.SEND_SITE,
            this.SEND_DATE,
            this.COME_SITE,
            this.ARRIVE_TIME,
            this.SENDOVERMONEY,
            this.REMARK,
            this.COME_DATE,
            this.STOP_SITE,
            this.STOP_SITE1,
            this.STOP_SITE1_COME_DATE,
            this.STOP_SITE1_SEND_DATE,
            this.STOP_SITE1_ARRIVE_TIME,
            this.STOP_SITE1_FEE,
            this.STOP_SITE2,
            this.STOP_SITE2_COME_DATE,
            this.STOP_SITE2_SEND_DATE,
            this.STOP_SITE2_ARRIVE_TIME,
            this.STOP_SITE2_FEE,
            this.STOP_SITE3,
            this.STOP_SITE3_COME_DATE,
            this.STOP_SITE3_SEND_DATE,
            this.STOP_SITE3_ARRIVE_TIME,
            this.STOP_SITE3_FEE});
            this.gv_info1.GridControl = this.gc_Info1;
            this.gv_info1.Name = "gv_info1";
            this.gv_info1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info1.OptionsSelection.MultiSelect = true;
            this.gv_info1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info1.OptionsView.ColumnAutoWidth = false;
            this.gv_info1.OptionsView.ShowFooter = true;
            this.gv_info1.OptionsView.ShowGroupPanel = false;
            // 
            // LINE_CODE
            // 
            this.LINE_CODE.Caption = "路线编号";
            this.LINE_CODE.FieldName = "LINE_CODE";
            this.LINE_CODE.Name = "LINE_CODE";
            this.LINE_CODE.Visible = true;
            this.LINE_CODE.VisibleIndex = 0;
            // 
            // LINE_NAME
            // 
            this.LINE_NAME.Caption = "路线名称";
            this.LINE_NAME.FieldName = "LINE_NAME";
            this.LINE_NAME.Name = "LINE_NAME";
            this.LINE_NAME.Visible = true;
            this.LINE_NAME.VisibleIndex = 1;
            this.LINE_NAME.Width = 96;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "始发网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 88;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "出发时间";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 3;
            this.SEND_DATE.Width = 86;
            // 
            // COME_SITE
            // 
            this.COME_SITE.Caption = "终点网点";
            this.COME_SITE.FieldName = "COME_SITE";
            this.COME_SITE.Name = "COME_SITE";
            this.COME_SITE.Visible = true;
            this.COME_SITE.VisibleIndex = 4;
            this.COME_SITE.Width = 84;
            // 
            // ARRIVE_TIME
            // 
            this.ARRIVE_TIME.Caption = "预计行程时间";
            this.ARRIVE_TIME.FieldName = "ARRIVE_TIME";
            this.ARRIVE_TIME.Name = "ARRIVE_TIME";
            this.ARRIVE_TIME.Visible = true;
            this.ARRIVE_TIME.VisibleIndex = 7;
            this.ARRIVE_TIME.Width = 91;
            // 
            // SENDOVERMONEY
            // 
            this.SENDOVERMONEY.Caption = "运费";
            this.SENDOVERMONEY.FieldName = "SENDOVERMONEY";
            this.SENDOVERMONEY.Name = "SENDOVERMONEY";
            this.SENDOVERMONEY.Visible = true;
            this.SENDOVERMONEY.VisibleIndex = 8;
            this.SENDOVERMONEY.Width = 86;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 9;
            this.REMARK.Width = 149;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "到达时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            this.COME_DATE.Visible = true;
            this.COME_DATE.VisibleIndex = 5;
            // 
            // STOP_SITE
            // 
            this.STOP_SITE.Caption = "经停中心";
            this.STOP_SITE.FieldName = "STOP_SITE";
            this.STOP_SITE.Name = "STOP_SITE";
            this.STOP_SITE.Visible = true;
            this.STOP_SITE.VisibleIndex = 6;
            // 
            // STOP_SITE1
            // 
            this.STOP_SITE1.Caption = "STOP_SITE1";
            this.STOP_SITE1.FieldName = "STOP_SITE1";
            this.STOP_SITE1.Name = "STOP_SITE1";
            this.STOP_SITE1.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE1_COME_DATE
            // 
            this.STOP_SITE1_COME_DATE.Caption = "STOP_SITE1_COME_DATE";
            this.STOP_SITE1_COME_DATE.FieldName = "STOP_SITE1_COME_DATE";
            this.STOP_SITE1_COME_DATE.Name = "STOP_SITE1_COME_DATE";
            this.STOP_SITE1_COME_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE1_SEND_DATE
            // 
            this.STOP_SITE1_SEND_DATE.Caption = "STOP_SITE1_SEND_DATE";
            this.STOP_SITE1_SEND_DATE.FieldName = "STOP_SITE1_SEND_DATE";
            this.STOP_SITE1_SEND_DATE.Name = "STOP_SITE1_SEND_DATE";
            this.STOP_SITE1_SEND_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE1_ARRIVE_TIME
            // 
            this.STOP_SITE1_ARRIVE_TIME.Caption = "STOP_SITE1_ARRIVE_TIME";
            this.STOP_SITE1_ARRIVE_TIME.FieldName = "STOP_SITE1_ARRIVE_TIME";
            this.STOP_SITE1_ARRIVE_TIME.Name = "STOP_SITE1_ARRIVE_TIME";
            this.STOP_SITE1_ARRIVE_TIME.OptionsColumn.AllowEdit = false;
            this.STOP_SITE1_ARRIVE_TIME.Width = 210;
            // 
            // STOP_SITE1_FEE
            // 
            this.STOP_SITE1_FEE.Caption = "STOP_SITE1_FEE";
            this.STOP_SITE1_FEE.FieldName = "STOP_SITE1_FEE";
            this.STOP_SITE1_FEE.Name = "STOP_SITE1_FEE";
            this.STOP_SITE1_FEE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE2
            // 
            this.STOP_SITE2.Caption = "STOP_SITE2";
            this.STOP_SITE2.FieldName = "STOP_SITE2";
            this.STOP_SITE2.Name = "STOP_SITE2";
            this.STOP_SITE2.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE2_COME_DATE
            // 
            this.STOP_SITE2_COME_DATE.Caption = "STOP_SITE2_COME_DATE";
            this.STOP_SITE2_COME_DATE.FieldName = "STOP_SITE2_COME_DATE";
            this.STOP_SITE2_COME_DATE.Name = "STOP_SITE2_COME_DATE";
            this.STOP_SITE2_COME_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE2_SEND_DATE
            // 
            this.STOP_SITE2_SEND_DATE.Caption = "STOP_SITE2_SEND_DATE";
            this.STOP_SITE2_SEND_DATE.FieldName = "STOP_SITE2_SEND_DATE";
            this.STOP_SITE2_SEND_DATE.Name = "STOP_SITE2_SEND_DATE";
            this.STOP_SITE2_SEND_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE2_ARRIVE_TIME
            // 
            this.STOP_SITE2_ARRIVE_TIME.Caption = "STOP_SITE2_ARRIVE_TIME";
            this.STOP_SITE2_ARRIVE_TIME.FieldName = "STOP_SITE2_ARRIVE_TIME";
            this.STOP_SITE2_ARRIVE_TIME.Name = "STOP_SITE2_ARRIVE_TIME";
            this.STOP_SITE2_ARRIVE_TIME.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE2_FEE
            // 
            this.STOP_SITE2_FEE.Caption = "STOP_SITE2_FEE";
            this.STOP_SITE2_FEE.FieldName = "STOP_SITE2_FEE";
            this.STOP_SITE2_FEE.Name = "STOP_SITE2_FEE";
            this.STOP_SITE2_FEE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE3
            // 
            this.STOP_SITE3.Caption = "STOP_SITE3";
            this.STOP_SITE3.FieldName = "STOP_SITE3";
            this.STOP_SITE3.Name = "STOP_SITE3";
            this.STOP_SITE3.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE3_COME_DATE
            // 
            this.STOP_SITE3_COME_DATE.Caption = "STOP_SITE3_COME_DATE";
            this.STOP_SITE3_COME_DATE.FieldName = "STOP_SITE3_COME_DATE";
            this.STOP_SITE3_COME_DATE.Name = "STOP_SITE3_COME_DATE";
            this.STOP_SITE3_COME_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE3_SEND_DATE
            // 
            this.STOP_SITE3_SEND_DATE.Caption = "STOP_SITE3_SEND_DATE";
            this.STOP_SITE3_SEND_DATE.FieldName = "STOP_SITE3_SEND_DATE";
            this.STOP_SITE3_SEND_DATE.Name = "STOP_SITE3_SEND_DATE";
            this.STOP_SITE3_SEND_DATE.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE3_ARRIVE_TIME
            // 
            this.STOP_SITE3_ARRIVE_TIME.Caption = "STOP_SITE3_ARRIVE_TIME";
            this.STOP_SITE3_ARRIVE_TIME.FieldName = "STOP_SITE3_ARRIVE_TIME";
            this.STOP_SITE3_ARRIVE_TIME.Name = "STOP_SITE3_ARRIVE_TIME";
            this.STOP_SITE3_ARRIVE_TIME.OptionsColumn.AllowEdit = false;
            // 
            // STOP_SITE3_FEE
            // 
            this.STOP_SITE3_FEE.Caption = "STOP_SITE3_FEE";
            this.STOP_SITE3_FEE.FieldName = "STOP_SITE3_FEE";
            this.STOP_SITE3_FEE.Name = "STOP_SITE3_FEE";
            this.STOP_SITE3_FEE.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            this.repositoryItemTimeEdit2.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraScrollableControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 47);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1759, 151);
            this.panelControl2.TabIndex = 6;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl5);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1755, 147);
            this.xtraScrollableControl1.TabIndex = 55;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.panelControl3);
            this.panelControl5.Controls.Add(this.panelControl4);
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1575, 140);
            this.panelControl5.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.txt_STOP_SITE_ARRIVE_TIME);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.txtLine);
            this.panelControl3.Controls.Add(this.txt_LineName);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.cur_SendSite);
            this.panelControl3.Controls.Add(this.date_SendTime);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.cur_ComeSite);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.text_COME_DATE);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.txt_ArriveTime);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.txt_SendOver);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.txt_ComeOver);
            this.panelControl3.Controls.Add(this.txt_Remark);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Location = new System.Drawing.Point(5, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(559, 129);
            this.panelControl3.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "路线编号";
            // 
            // txtLine
            // 
            this.txtLine.Location = new System.Drawing.Point(65, 5);
            this.txtLine.Name = "txtLine";
            this.txtLine.Size = new System.Drawing.Size(71, 20);
            this.txtLine.TabIndex = 1;
            this.txtLine.Tag = "LINE_CODE";
            // 
            // txt_LineName
            // 
            this.txt_LineName.Location = new System.Drawing.Point(196, 5);
            this.txt_LineName.Name = "txt_LineName";
            this.txt_LineName.Size = new System.Drawing.Size(119, 20);
            this.txt_LineName.TabIndex = 3;
            this.txt_LineName.Tag = "LINE_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(142, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "路线名称";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 34);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "始发网点";
            // 
            // cur_SendSite
            // 
            this.cur_SendSite.Config = null;
            this.cur_SendSite.ConnectTxt = null;
            this.cur_SendSite.Location = new System.Drawing.Point(65, 31);
            this.cur_SendSite.Name = "cur_SendSite";
            this.cur_SendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSite.Result = null;
            this.cur_SendSite.Searchcolumn = null;
            this.cur_SendSite.Showtextcolumn = null;
            this.cur_SendSite.Size = new System.Drawing.Size(153, 20);
            this.cur_SendSite.SourceData = null;
            this.cur_SendSite.TabIndex = 9;
            this.cur_SendSite.Tag = "SEND_SITE";
            this.cur_SendSite.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // date_SendTime
            // 
            this.date_SendTime.EditValue = null;
            this.date_SendTime.Location = new System.Drawing.Point(321, 31);
            this.date_SendTime.Name = "date_SendTime";
            this.date_SendTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_SendTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_SendTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_SendTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_SendTime.Properties.DisplayFormat.FormatString = "2001-01-01 HH:mm:ss";
            this.date_SendTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_SendTime.Properties.EditFormat.FormatString = "2001-01-01 HH:mm:ss";
            this.date_SendTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_SendTime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_SendTime.Size = new System.Drawing.Size(146, 20);
            this.date_SendTime.TabIndex = 11;
            this.date_SendTime.Tag = "SEND_DATE";
            this.date_SendTime.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(243, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(72, 14);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "预计出发时间";
            // 
            // cur_ComeSite
            // 
            this.cur_ComeSite.Config = null;
            this.cur_ComeSite.ConnectTxt = null;
            this.cur_ComeSite.Location = new System.Drawing.Point(65, 57);
            this.cur_ComeSite.Name = "cur_ComeSite";
            this.cur_ComeSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ComeSite.Result = null;
            this.cur_ComeSite.Searchcolumn = null;
            this.cur_ComeSite.Showtextcolumn = null;
            this.cur_ComeSite.Size = new System.Drawing.Size(153, 20);
            this.cur_ComeSite.SourceData = null;
            this.cur_ComeSite.TabIndex = 13;
            this.cur_ComeSite.Tag = "COME_SITE";
            this.cur_ComeSite.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 60);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "终点网点";
            // 
            // text_COME_DATE
            // 
            this.text_COME_DATE.EditValue = null;
            this.text_COME_DATE.Location = new System.Drawing.Point(321, 57);
            this.text_COME_DATE.Name = "text_COME_DATE";
            this.text_COME_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.text_COME_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.text_COME_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.text_COME_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.text_COME_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.text_COME_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.text_COME_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.text_COME_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.text_COME_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.text_COME_DATE.Size = new System.Drawing.Size(146, 20);
            this.text_COME_DATE.TabIndex = 15;
            this.text_COME_DATE.Tag = "COME_DATE";
            this.text_COME_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(243, 60);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "预计到达时间";
            // 
            // txt_ArriveTime
            // 
            this.txt_ArriveTime.Location = new System.Drawing.Point(411, 5);
            this.txt_ArriveTime.Name = "txt_ArriveTime";
            this.txt_ArriveTime.Size = new System.Drawing.Size(56, 20);
            this.txt_ArriveTime.TabIndex = 5;
            this.txt_ArriveTime.Tag = "ARRIVE_TIME";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(321, 8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "预计行程总时间";
            // 
            // txt_SendOver
            // 
            this.txt_SendOver.Location = new System.Drawing.Point(503, 5);
            this.txt_SendOver.Name = "txt_SendOver";
            this.txt_SendOver.Size = new System.Drawing.Size(45, 20);
            this.txt_SendOver.TabIndex = 7;
            this.txt_SendOver.Tag = "SENDOVERMONEY";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(473, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "运费";
            // 
            // txt_ComeOver
            // 
            this.txt_ComeOver.Location = new System.Drawing.Point(549, 70);
            this.txt_ComeOver.Name = "txt_ComeOver";
            this.txt_ComeOver.Size = new System.Drawing.Size(10, 20);
            this.txt_ComeOver.TabIndex = 17;
            this.txt_ComeOver.Tag = "COMEOVERMONEY";
            this.txt_ComeOver.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(882, 17);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 14);
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "超时到达罚款";
            this.labelControl12.Visible = false;
            // 
            // txt_Remark
            // 
            this.txt_Remark.Location = new System.Drawing.Point(66, 83);
            this.txt_Remark.Name = "txt_Remark";
            this.txt_Remark.Size = new System.Drawing.Size(482, 37);
            this.txt_Remark.TabIndex = 19;
            this.txt_Remark.Tag = "REMARK";
            this.txt_Remark.UseOptimizedRendering = true;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(36, 85);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 18;
            this.labelControl14.Text = "备注";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.txt_stopTime3);
            this.panelControl4.Controls.Add(this.labelControl17);
            this.panelControl4.Controls.Add(this.txt_stopTime2);
            this.panelControl4.Controls.Add(this.labelControl16);
            this.panelControl4.Controls.Add(this.txt_stopTime1);
            this.panelControl4.Controls.Add(this.date_STOP_SITE1_SEND_DATE);
            this.panelControl4.Controls.Add(this.labelControl35);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE3_ARRIVE_TIME);
            this.panelControl4.Controls.Add(this.cur_STOP_SITE1);
            this.panelControl4.Controls.Add(this.labelControl44);
            this.panelControl4.Controls.Add(this.date_STOP_SITE1_COME_DATE);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE3_FEE);
            this.panelControl4.Controls.Add(this.labelControl34);
            this.panelControl4.Controls.Add(this.labelControl45);
            this.panelControl4.Controls.Add(this.labelControl36);
            this.panelControl4.Controls.Add(this.labelControl46);
            this.panelControl4.Controls.Add(this.labelControl37);
            this.panelControl4.Controls.Add(this.date_STOP_SITE3_SEND_DATE);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE1_FEE);
            this.panelControl4.Controls.Add(this.labelControl47);
            this.panelControl4.Controls.Add(this.labelControl38);
            this.panelControl4.Controls.Add(this.date_STOP_SITE3_COME_DATE);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE1_ARRIVE_TIME);
            this.panelControl4.Controls.Add(this.cur_STOP_SITE3);
            this.panelControl4.Controls.Add(this.labelControl43);
            this.panelControl4.Controls.Add(this.labelControl48);
            this.panelControl4.Controls.Add(this.cur_STOP_SITE2);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE2_ARRIVE_TIME);
            this.panelControl4.Controls.Add(this.date_STOP_SITE2_COME_DATE);
            this.panelControl4.Controls.Add(this.labelControl39);
            this.panelControl4.Controls.Add(this.labelControl42);
            this.panelControl4.Controls.Add(this.txt_STOP_SITE2_FEE);
            this.panelControl4.Controls.Add(this.date_STOP_SITE2_SEND_DATE);
            this.panelControl4.Controls.Add(this.labelControl40);
            this.panelControl4.Controls.Add(this.labelControl41);
            this.panelControl4.Location = new System.Drawing.Point(570, 5);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1002, 135);
            this.panelControl4.TabIndex = 1;
            // 
            // txt_STOP_SITE_ARRIVE_TIME
            // 
            this.txt_STOP_SITE_ARRIVE_TIME.Location = new System.Drawing.Point(473, 57);
            this.txt_STOP_SITE_ARRIVE_TIME.Name = "txt_STOP_SITE_ARRIVE_TIME";
            this.txt_STOP_SITE_ARRIVE_TIME.Size = new System.Drawing.Size(75, 20);
            this.txt_STOP_SITE_ARRIVE_TIME.TabIndex = 30;
            this.txt_STOP_SITE_ARRIVE_TIME.Tag = "";
            // 
            // date_STOP_SITE1_SEND_DATE
            // 
            this.date_STOP_SITE1_SEND_DATE.EditValue = null;
            this.date_STOP_SITE1_SEND_DATE.Location = new System.Drawing.Point(487, 12);
            this.date_STOP_SITE1_SEND_DATE.Name = "date_STOP_SITE1_SEND_DATE";
            this.date_STOP_SITE1_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE1_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE1_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE1_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE1_SEND_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE1_SEND_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE1_SEND_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_SEND_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE1_SEND_DATE.TabIndex = 5;
            this.date_STOP_SITE1_SEND_DATE.Tag = "STOP_SITE1_SEND_DATE";
            this.date_STOP_SITE1_SEND_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(19, 15);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(55, 14);
            this.labelControl35.TabIndex = 0;
            this.labelControl35.Text = "经停网点1";
            // 
            // txt_STOP_SITE3_ARRIVE_TIME
            // 
            this.txt_STOP_SITE3_ARRIVE_TIME.Location = new System.Drawing.Point(803, 88);
            this.txt_STOP_SITE3_ARRIVE_TIME.Name = "txt_STOP_SITE3_ARRIVE_TIME";
            this.txt_STOP_SITE3_ARRIVE_TIME.Size = new System.Drawing.Size(53, 20);
            this.txt_STOP_SITE3_ARRIVE_TIME.TabIndex = 29;
            this.txt_STOP_SITE3_ARRIVE_TIME.Tag = "STOP_SITE3_ARRIVE_TIME";
            // 
            // cur_STOP_SITE1
            // 
            this.cur_STOP_SITE1.Config = null;
            this.cur_STOP_SITE1.ConnectTxt = null;
            this.cur_STOP_SITE1.Location = new System.Drawing.Point(81, 12);
            this.cur_STOP_SITE1.Name = "cur_STOP_SITE1";
            this.cur_STOP_SITE1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_STOP_SITE1.Result = null;
            this.cur_STOP_SITE1.Searchcolumn = null;
            this.cur_STOP_SITE1.Showtextcolumn = null;
            this.cur_STOP_SITE1.Size = new System.Drawing.Size(92, 20);
            this.cur_STOP_SITE1.SourceData = null;
            this.cur_STOP_SITE1.TabIndex = 1;
            this.cur_STOP_SITE1.Tag = "STOP_SITE1";
            this.cur_STOP_SITE1.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(725, 91);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(72, 14);
            this.labelControl44.TabIndex = 28;
            this.labelControl44.Text = "预计行程时间";
            // 
            // date_STOP_SITE1_COME_DATE
            // 
            this.date_STOP_SITE1_COME_DATE.EditValue = null;
            this.date_STOP_SITE1_COME_DATE.Location = new System.Drawing.Point(257, 12);
            this.date_STOP_SITE1_COME_DATE.Name = "date_STOP_SITE1_COME_DATE";
            this.date_STOP_SITE1_COME_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE1_COME_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE1_COME_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE1_COME_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE1_COME_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_COME_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE1_COME_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_COME_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE1_COME_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE1_COME_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE1_COME_DATE.TabIndex = 3;
            this.date_STOP_SITE1_COME_DATE.Tag = "STOP_SITE1_COME_DATE";
            this.date_STOP_SITE1_COME_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // txt_STOP_SITE3_FEE
            // 
            this.txt_STOP_SITE3_FEE.Location = new System.Drawing.Point(669, 88);
            this.txt_STOP_SITE3_FEE.Name = "txt_STOP_SITE3_FEE";
            this.txt_STOP_SITE3_FEE.Size = new System.Drawing.Size(50, 20);
            this.txt_STOP_SITE3_FEE.TabIndex = 27;
            this.txt_STOP_SITE3_FEE.Tag = "STOP_SITE3_FEE";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(179, 15);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 14);
            this.labelControl34.TabIndex = 2;
            this.labelControl34.Text = "预计到达时间";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(639, 91);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(24, 14);
            this.labelControl45.TabIndex = 26;
            this.labelControl45.Text = "运费";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(409, 15);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(72, 14);
            this.labelControl36.TabIndex = 4;
            this.labelControl36.Text = "预计出发时间";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(409, 91);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(72, 14);
            this.labelControl46.TabIndex = 24;
            this.labelControl46.Text = "预计出发时间";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(639, 15);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(24, 14);
            this.labelControl37.TabIndex = 6;
            this.labelControl37.Text = "运费";
            // 
            // date_STOP_SITE3_SEND_DATE
            // 
            this.date_STOP_SITE3_SEND_DATE.EditValue = null;
            this.date_STOP_SITE3_SEND_DATE.Location = new System.Drawing.Point(487, 88);
            this.date_STOP_SITE3_SEND_DATE.Name = "date_STOP_SITE3_SEND_DATE";
            this.date_STOP_SITE3_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE3_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE3_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE3_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE3_SEND_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE3_SEND_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE3_SEND_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_SEND_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE3_SEND_DATE.TabIndex = 25;
            this.date_STOP_SITE3_SEND_DATE.Tag = "STOP_SITE3_SEND_DATE";
            this.date_STOP_SITE3_SEND_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // txt_STOP_SITE1_FEE
            // 
            this.txt_STOP_SITE1_FEE.Location = new System.Drawing.Point(669, 12);
            this.txt_STOP_SITE1_FEE.Name = "txt_STOP_SITE1_FEE";
            this.txt_STOP_SITE1_FEE.Size = new System.Drawing.Size(50, 20);
            this.txt_STOP_SITE1_FEE.TabIndex = 7;
            this.txt_STOP_SITE1_FEE.Tag = "STOP_SITE1_FEE";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(179, 91);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(72, 14);
            this.labelControl47.TabIndex = 22;
            this.labelControl47.Text = "预计到达时间";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(725, 15);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(72, 14);
            this.labelControl38.TabIndex = 8;
            this.labelControl38.Text = "预计行程时间";
            // 
            // date_STOP_SITE3_COME_DATE
            // 
            this.date_STOP_SITE3_COME_DATE.EditValue = null;
            this.date_STOP_SITE3_COME_DATE.Location = new System.Drawing.Point(257, 88);
            this.date_STOP_SITE3_COME_DATE.Name = "date_STOP_SITE3_COME_DATE";
            this.date_STOP_SITE3_COME_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE3_COME_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE3_COME_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE3_COME_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE3_COME_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_COME_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE3_COME_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_COME_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE3_COME_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE3_COME_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE3_COME_DATE.TabIndex = 23;
            this.date_STOP_SITE3_COME_DATE.Tag = "STOP_SITE3_COME_DATE";
            this.date_STOP_SITE3_COME_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // txt_STOP_SITE1_ARRIVE_TIME
            // 
            this.txt_STOP_SITE1_ARRIVE_TIME.Location = new System.Drawing.Point(803, 12);
            this.txt_STOP_SITE1_ARRIVE_TIME.Name = "txt_STOP_SITE1_ARRIVE_TIME";
            this.txt_STOP_SITE1_ARRIVE_TIME.Size = new System.Drawing.Size(53, 20);
            this.txt_STOP_SITE1_ARRIVE_TIME.TabIndex = 9;
            this.txt_STOP_SITE1_ARRIVE_TIME.Tag = "STOP_SITE1_ARRIVE_TIME";
            // 
            // cur_STOP_SITE3
            // 
            this.cur_STOP_SITE3.Config = null;
            this.cur_STOP_SITE3.ConnectTxt = null;
            this.cur_STOP_SITE3.Location = new System.Drawing.Point(81, 88);
            this.cur_STOP_SITE3.Name = "cur_STOP_SITE3";
            this.cur_STOP_SITE3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_STOP_SITE3.Result = null;
            this.cur_STOP_SITE3.Searchcolumn = null;
            this.cur_STOP_SITE3.Showtextcolumn = null;
            this.cur_STOP_SITE3.Size = new System.Drawing.Size(92, 20);
            this.cur_STOP_SITE3.SourceData = null;
            this.cur_STOP_SITE3.TabIndex = 21;
            this.cur_STOP_SITE3.Tag = "STOP_SITE3";
            this.cur_STOP_SITE3.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(19, 53);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(55, 14);
            this.labelControl43.TabIndex = 10;
            this.labelControl43.Text = "经停网点2";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(19, 91);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(55, 14);
            this.labelControl48.TabIndex = 20;
            this.labelControl48.Text = "经停网点3";
            // 
            // cur_STOP_SITE2
            // 
            this.cur_STOP_SITE2.Config = null;
            this.cur_STOP_SITE2.ConnectTxt = null;
            this.cur_STOP_SITE2.Location = new System.Drawing.Point(81, 50);
            this.cur_STOP_SITE2.Name = "cur_STOP_SITE2";
            this.cur_STOP_SITE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_STOP_SITE2.Result = null;
            this.cur_STOP_SITE2.Searchcolumn = null;
            this.cur_STOP_SITE2.Showtextcolumn = null;
            this.cur_STOP_SITE2.Size = new System.Drawing.Size(92, 20);
            this.cur_STOP_SITE2.SourceData = null;
            this.cur_STOP_SITE2.TabIndex = 11;
            this.cur_STOP_SITE2.Tag = "STOP_SITE2";
            this.cur_STOP_SITE2.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // txt_STOP_SITE2_ARRIVE_TIME
            // 
            this.txt_STOP_SITE2_ARRIVE_TIME.Location = new System.Drawing.Point(803, 50);
            this.txt_STOP_SITE2_ARRIVE_TIME.Name = "txt_STOP_SITE2_ARRIVE_TIME";
            this.txt_STOP_SITE2_ARRIVE_TIME.Size = new System.Drawing.Size(53, 20);
            this.txt_STOP_SITE2_ARRIVE_TIME.TabIndex = 19;
            this.txt_STOP_SITE2_ARRIVE_TIME.Tag = "STOP_SITE2_ARRIVE_TIME";
            // 
            // date_STOP_SITE2_COME_DATE
            // 
            this.date_STOP_SITE2_COME_DATE.EditValue = null;
            this.date_STOP_SITE2_COME_DATE.Location = new System.Drawing.Point(257, 50);
            this.date_STOP_SITE2_COME_DATE.Name = "date_STOP_SITE2_COME_DATE";
            this.date_STOP_SITE2_COME_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE2_COME_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE2_COME_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE2_COME_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE2_COME_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_COME_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE2_COME_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_COME_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE2_COME_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_COME_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE2_COME_DATE.TabIndex = 13;
            this.date_STOP_SITE2_COME_DATE.Tag = "STOP_SITE2_COME_DATE";
            this.date_STOP_SITE2_COME_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(725, 53);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(72, 14);
            this.labelControl39.TabIndex = 18;
            this.labelControl39.Text = "预计行程时间";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(179, 53);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(72, 14);
            this.labelControl42.TabIndex = 12;
            this.labelControl42.Text = "预计到达时间";
            // 
            // txt_STOP_SITE2_FEE
            // 
            this.txt_STOP_SITE2_FEE.Location = new System.Drawing.Point(669, 50);
            this.txt_STOP_SITE2_FEE.Name = "txt_STOP_SITE2_FEE";
            this.txt_STOP_SITE2_FEE.Size = new System.Drawing.Size(50, 20);
            this.txt_STOP_SITE2_FEE.TabIndex = 17;
            this.txt_STOP_SITE2_FEE.Tag = "STOP_SITE2_FEE";
            // 
            // date_STOP_SITE2_SEND_DATE
            // 
            this.date_STOP_SITE2_SEND_DATE.EditValue = null;
            this.date_STOP_SITE2_SEND_DATE.Location = new System.Drawing.Point(487, 50);
            this.date_STOP_SITE2_SEND_DATE.Name = "date_STOP_SITE2_SEND_DATE";
            this.date_STOP_SITE2_SEND_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE2_SEND_DATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_STOP_SITE2_SEND_DATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_STOP_SITE2_SEND_DATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_STOP_SITE2_SEND_DATE.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_SEND_DATE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE2_SEND_DATE.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_SEND_DATE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_STOP_SITE2_SEND_DATE.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_STOP_SITE2_SEND_DATE.Size = new System.Drawing.Size(146, 20);
            this.date_STOP_SITE2_SEND_DATE.TabIndex = 15;
            this.date_STOP_SITE2_SEND_DATE.Tag = "STOP_SITE2_SEND_DATE";
            this.date_STOP_SITE2_SEND_DATE.EditValueChanged += new System.EventHandler(this.date_SendTime_EditValueChanged);
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(639, 53);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(24, 14);
            this.labelControl40.TabIndex = 16;
            this.labelControl40.Text = "运费";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(409, 53);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(72, 14);
            this.labelControl41.TabIndex = 14;
            this.labelControl41.Text = "预计出发时间";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.curComeSite);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.curSendSite);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtLineName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_Line);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1759, 47);
            this.panelControl1.TabIndex = 5;
            // 
            // curComeSite
            // 
            this.curComeSite.Config = null;
            this.curComeSite.ConnectTxt = null;
            this.curComeSite.Location = new System.Drawing.Point(692, 14);
            this.curComeSite.Name = "curComeSite";
            this.curComeSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curComeSite.Result = null;
            this.curComeSite.Searchcolumn = null;
            this.curComeSite.Showtextcolumn = null;
            this.curComeSite.Size = new System.Drawing.Size(115, 20);
            this.curComeSite.SourceData = null;
            this.curComeSite.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(640, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "终点网点";
            // 
            // curSendSite
            // 
            this.curSendSite.Config = null;
            this.curSendSite.ConnectTxt = null;
            this.curSendSite.Location = new System.Drawing.Point(505, 14);
            this.curSendSite.Name = "curSendSite";
            this.curSendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curSendSite.Result = null;
            this.curSendSite.Searchcolumn = null;
            this.curSendSite.Showtextcolumn = null;
            this.curSendSite.Size = new System.Drawing.Size(115, 20);
            this.curSendSite.SourceData = null;
            this.curSendSite.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(451, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "始发网点";
            // 
            // txtLineName
            // 
            this.txtLineName.Location = new System.Drawing.Point(288, 14);
            this.txtLineName.Name = "txtLineName";
            this.txtLineName.Size = new System.Drawing.Size(142, 20);
            this.txtLineName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "路线名称";
            // 
            // txt_Line
            // 
            this.txt_Line.Location = new System.Drawing.Point(76, 14);
            this.txt_Line.Name = "txt_Line";
            this.txt_Line.Size = new System.Drawing.Size(142, 20);
            this.txt_Line.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "路线编号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info1;
            this.curDataSource1.CurGridView = this.gv_info1;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl5;
            this.curDataSource1.FrmFullName = null;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(473, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 31;
            this.labelControl15.Text = "行程时间";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(871, 15);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 30;
            this.labelControl16.Text = "停留时间";
            // 
            // txt_stopTime1
            // 
            this.txt_stopTime1.Location = new System.Drawing.Point(925, 12);
            this.txt_stopTime1.Name = "txt_stopTime1";
            this.txt_stopTime1.Size = new System.Drawing.Size(53, 20);
            this.txt_stopTime1.TabIndex = 31;
            this.txt_stopTime1.Tag = "";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(871, 53);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "停留时间";
            // 
            // txt_stopTime2
            // 
            this.txt_stopTime2.Location = new System.Drawing.Point(925, 50);
            this.txt_stopTime2.Name = "txt_stopTime2";
            this.txt_stopTime2.Size = new System.Drawing.Size(53, 20);
            this.txt_stopTime2.TabIndex = 33;
            this.txt_stopTime2.Tag = "";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(871, 91);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 34;
            this.labelControl18.Text = "停留时间";
            // 
            // txt_stopTime3
            // 
            this.txt_stopTime3.Location = new System.Drawing.Point(925, 88);
            this.txt_stopTime3.Name = "txt_stopTime3";
            this.txt_stopTime3.Size = new System.Drawing.Size(53, 20);
            this.txt_stopTime3.TabIndex = 35;
            this.txt_stopTime3.Tag = "";
            // 
            // FrmTruckLineManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1765, 697);
            this.Controls.Add(this.xta_All);
            this.Name = "FrmTruckLineManage";
            this.Text = "班车路线维护";
            this.Load += new System.EventHandler(this.FrmTruckLineManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xta_All)).EndInit();
            this.xta_All.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LineName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SendTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_SendTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ComeSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_COME_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_COME_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ArriveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComeOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE_ARRIVE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_SEND_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE3_ARRIVE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_COME_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE1_COME_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE3_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_SEND_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE1_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_COME_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE3_COME_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE1_ARRIVE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_STOP_SITE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE2_ARRIVE_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_COME_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_COME_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STOP_SITE2_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_SEND_DATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_STOP_SITE2_SEND_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curComeSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curSendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Line.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stopTime3.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xta_All;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gc_Info1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_ArriveTime;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_ComeOver;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_SendOver;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_ComeSite;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit cur_SendSite;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_LineName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtLine;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit date_SendTime;
        private DevExpress.XtraEditors.MemoEdit txt_Remark;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit curComeSite;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit curSendSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtLineName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_Line;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit text_COME_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE1_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE1_SEND_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE1_COME_DATE;
        private CurButtonEdit cur_STOP_SITE1;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE3_ARRIVE_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE3_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE3_SEND_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE3_COME_DATE;
        private CurButtonEdit cur_STOP_SITE3;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE2_ARRIVE_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE2_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE2_SEND_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.DateEdit date_STOP_SITE2_COME_DATE;
        private CurButtonEdit cur_STOP_SITE2;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE1_ARRIVE_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info1;
        private DevExpress.XtraGrid.Columns.GridColumn LINE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn LINE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn COME_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn SENDOVERMONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE1_COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE1_SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE1_ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE1_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE2;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE2_COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE2_SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE2_ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE2_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE3;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE3_COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE3_SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE3_ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn STOP_SITE3_FEE;
        private DevExpress.XtraEditors.TextEdit txt_STOP_SITE_ARRIVE_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_stopTime3;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_stopTime2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txt_stopTime1;
    }
}
