using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            tabInfo = new DevExpress.XtraTab.XtraTabControl();
            使用中报价 = new DevExpress.XtraTab.XtraTabPage();
            gc_UsingQprice = new DevExpress.XtraGrid.GridControl();
            gv_UsingQprice = new GridView();
            QE_ID = new GridColumn();
            QE_NAME = new GridColumn();
            QE_CLASS = new GridColumn();
            repBtnTrans = new RepositoryItemButtonEdit();
            QSR_RELATIONNAME = new GridColumn();
            QDR_RELATIONNAME = new GridColumn();
            QDR_USESITE = new GridColumn();
            QE_FEETYPE = new GridColumn();
            QE_SOONTYPE = new GridColumn();
            QE_USERSITENAME = new GridColumn();
            QE_CARRIESNUM = new GridColumn();
            QE_DISCARDSNUM = new GridColumn();
            QE_WEIGHTTYPE = new GridColumn();
            QE_GOODSTYPE = new GridColumn();
            QE_STARTUP = new GridColumn();
            repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            QE_STARTDATE = new GridColumn();
            repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            QE_ENDDATE = new GridColumn();
            repositoryItemDateEdit2 = new RepositoryItemDateEdit();
            QSA_QSRID = new GridColumn();
            QDA_QDRID = new GridColumn();
            QDR_RELATIONSITE = new GridColumn();
            QE_LEASTPRICE = new GridColumn();
            QE_TIMELIMITED = new GridColumn();
            repLupSend = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            已过时报价 = new DevExpress.XtraTab.XtraTabPage();
            gc_OverDueQprice = new DevExpress.XtraGrid.GridControl();
            gv_OverDueQprice = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            gridColumn15 = new GridColumn();
            repositoryItemDateEdit3 = new RepositoryItemDateEdit();
            gridColumn16 = new GridColumn();
            repositoryItemDateEdit4 = new RepositoryItemDateEdit();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            gridColumn19 = new GridColumn();
            repositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit3 = new RepositoryItemLookUpEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btn_AddCenter = new SimpleButton();
            labelControl3 = new LabelControl();
            memo_Center = new MemoEdit();
            labelControl4 = new LabelControl();
            date_QE_ENDDATE = new DateEdit();
            labelControl5 = new LabelControl();
            date_QE_STARTDATE = new DateEdit();
            sb_PrintSiteCode = new SimpleButton();
            txt_QDR_RELATIONNAME = new TextEdit();
            labelControl14 = new LabelControl();
            btn_AddDisArea = new SimpleButton();
            btn_AddSendSite = new SimpleButton();
            me_SiteText = new MemoEdit();
            labelControl13 = new LabelControl();
            txt_SendArea = new LookUpEdit();
            cmb_Class = new ComboBoxEdit();
            labelControl12 = new LabelControl();
            comboBoxEdit2 = new ComboBoxEdit();
            labelControl11 = new LabelControl();
            labelControl1 = new LabelControl();
            textEdit2 = new TextEdit();
            comboBoxEdit1 = new ComboBoxEdit();
            labelControl6 = new LabelControl();
            cb_QE_WEIGHTTYPE = new ComboBoxEdit();
            labelControl10 = new LabelControl();
            labelControl7 = new LabelControl();
            textEdit1 = new TextEdit();
            ube_QE_USERSITENAME = new CurButtonEdit();
            labelControl2 = new LabelControl();
            ck_QE_STARTUP = new CheckEdit();
            txt_QE_NAME = new TextEdit();
            labelControl8 = new LabelControl();
            labelControl9 = new LabelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            cbe_QE_STARTUP = new ComboBoxEdit();
            sbt_QE_STARTUP = new SimpleButton();
            btn_DelLess = new SimpleButton();
            btn_AddPlus = new SimpleButton();
            date_End = new DateEdit();
            date_Start = new DateEdit();
            sb_AllDate = new SimpleButton();
            sb_AllCopy = new SimpleButton();
            sb_Select = new SimpleButton();
            sb_Check = new SimpleButton();
            sb_Copy = new SimpleButton();
            ck_End = new CheckEdit();
            ck_Enable = new CheckEdit();
            cb_QE_CLASS = new TextEdit();
            panelControl2 = new PanelControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            gc_Formulas = new DevExpress.XtraGrid.GridControl();
            gv_Formulas = new GridView();
            FM_NAME = new GridColumn();
            FM_EXPRESSION = new GridColumn();
            FM_TEXT = new GridColumn();
            FM_BEGINWEIGHT = new GridColumn();
            FM_ENDWEIGHT = new GridColumn();
            group_DetailFormulas = new DevExpress.XtraEditors.GroupControl();
            btn_Bracket = new SimpleButton();
            btn_Division = new SimpleButton();
            btn_Multiplication = new SimpleButton();
            btn_Minus = new SimpleButton();
            btn_Plus = new SimpleButton();
            labelControl17 = new LabelControl();
            labelControl16 = new LabelControl();
            labelControl15 = new LabelControl();
            labelControl18 = new LabelControl();
            btn_LessThan = new SimpleButton();
            btn_LessThanOrEqual = new SimpleButton();
            btn_DeleteFormulas = new SimpleButton();
            btn_Cancel = new SimpleButton();
            btn_SaveFormulas = new SimpleButton();
            btn_AddFormulas = new SimpleButton();
            txt_FM_TEXT = new TextEdit();
            labelControl19 = new LabelControl();
            txt_FM_EXPRESSION = new TextEdit();
            labelControl20 = new LabelControl();
            txt_FM_NAME = new TextEdit();
            labelControl21 = new LabelControl();
            curDataSource1 = new CurDataSource();
            curDataSource2 = new CurDataSource();
            curDataSource3 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabInfo)).BeginInit();
            tabInfo.SuspendLayout();
            使用中报价.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_UsingQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_UsingQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repBtnTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repLupSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
            已过时报价.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_OverDueQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_OverDueQprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(memo_Center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_ENDDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_ENDDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_STARTDATE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_STARTDATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_QDR_RELATIONNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(me_SiteText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_SendArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmb_Class.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cb_QE_WEIGHTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QE_USERSITENAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_QE_STARTUP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_QE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbe_QE_STARTUP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Enable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cb_QE_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_Formulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_Formulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(group_DetailFormulas)).BeginInit();
            group_DetailFormulas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_TEXT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_EXPRESSION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tabInfo);
            panelControl1.Controls.Add(groupControl1);
            panelControl1.Dock = DockStyle.Left;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(659, 553);
            panelControl1.TabIndex = 3;
            // 
            // tabInfo
            // 
            tabInfo.Dock = DockStyle.Fill;
            tabInfo.Location = new System.Drawing.Point(2, 393);
            tabInfo.Name = "tabInfo";
            tabInfo.SelectedTabPage = 使用中报价;
            tabInfo.Size = new System.Drawing.Size(655, 158);
            tabInfo.TabIndex = 3;
            tabInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { 使用中报价, 已过时报价 });
            tabInfo.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabInfo_SelectedPageChanged);
            // 
            // 使用中报价
            // 
            使用中报价.Controls.Add(gc_UsingQprice);
            使用中报价.Name = "使用中报价";
            使用中报价.Size = new System.Drawing.Size(649, 129);
            使用中报价.Text = "使用中报价";
            // 
            // gc_UsingQprice
            // 
            gc_UsingQprice.Dock = DockStyle.Fill;
            gc_UsingQprice.Location = new System.Drawing.Point(0, 0);
            gc_UsingQprice.MainView = gv_UsingQprice;
            gc_UsingQprice.Name = "gc_UsingQprice";
            gc_UsingQprice.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCheckEdit2, repBtnTrans, repLupSend, this.repositoryItemDateEdit1, this.repositoryItemDateEdit2, this.repositoryItemLookUpEdit1 });
            gc_UsingQprice.Size = new System.Drawing.Size(649, 129);
            gc_UsingQprice.TabIndex = 2;
            gc_UsingQprice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_UsingQprice });
            // 
            // gv_UsingQprice
            // 
            gv_UsingQprice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv_UsingQprice.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gv_UsingQprice.Columns.AddRange(new GridColumn[] { QE_ID, QE_NAME, QE_CLASS, QSR_RELATIONNAME, QDR_RELATIONNAME, QDR_USESITE, QE_FEETYPE, QE_SOONTYPE, QE_USERSITENAME, QE_CARRIESNUM, QE_DISCARDSNUM, QE_WEIGHTTYPE, QE_GOODSTYPE, QE_STARTUP, QE_STARTDATE, QE_ENDDATE, QSA_QSRID, QDA_QDRID, QDR_RELATIONSITE, QE_LEASTPRICE, QE_TIMELIMITED });
            gv_UsingQprice.GridControl = gc_UsingQprice;
            gv_UsingQprice.Name = "gv_UsingQprice";
            gv_UsingQprice.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_UsingQprice.OptionsCustomization.AllowQuickHideColumns = false;
            gv_UsingQprice.OptionsSelection.MultiSelect = true;
            gv_UsingQprice.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gv_UsingQprice.OptionsView.ColumnAutoWidth = false;
            gv_UsingQprice.OptionsView.RowAutoHeight = true;
            gv_UsingQprice.OptionsView.ShowFooter = true;
            gv_UsingQprice.OptionsView.ShowGroupPanel = false;
            gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            // 
            // QE_ID
            // 
            QE_ID.Caption = "QE_ID";
            QE_ID.FieldName = "QE_ID";
            QE_ID.Name = "QE_ID";
            // 
            // QE_NAME
            // 
            QE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            QE_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_NAME.Caption = "报价名称";
            QE_NAME.FieldName = "QE_NAME";
            QE_NAME.Name = "QE_NAME";
            QE_NAME.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QE_NAME", "总行数：{0}") });
            QE_NAME.Visible = true;
            QE_NAME.VisibleIndex = 0;
            QE_NAME.Width = 182;
            // 
            // QE_CLASS
            // 
            QE_CLASS.AppearanceHeader.Options.UseTextOptions = true;
            QE_CLASS.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_CLASS.Caption = "班次";
            QE_CLASS.ColumnEdit = repBtnTrans;
            QE_CLASS.FieldName = "QE_CLASS";
            QE_CLASS.Name = "QE_CLASS";
            QE_CLASS.Visible = true;
            QE_CLASS.VisibleIndex = 1;
            QE_CLASS.Width = 112;
            // 
            // repBtnTrans
            // 
            repBtnTrans.AutoHeight = false;
            repBtnTrans.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repBtnTrans.Name = "repBtnTrans";
            // 
            // QSR_RELATIONNAME
            // 
            QSR_RELATIONNAME.AppearanceHeader.Options.UseTextOptions = true;
            QSR_RELATIONNAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QSR_RELATIONNAME.Caption = "寄件区域";
            QSR_RELATIONNAME.FieldName = "QSR_RELATIONNAME";
            QSR_RELATIONNAME.Name = "QSR_RELATIONNAME";
            QSR_RELATIONNAME.Visible = true;
            QSR_RELATIONNAME.VisibleIndex = 2;
            QSR_RELATIONNAME.Width = 109;
            // 
            // QDR_RELATIONNAME
            // 
            QDR_RELATIONNAME.Caption = "派件区域";
            QDR_RELATIONNAME.FieldName = "QDR_RELATIONNAME";
            QDR_RELATIONNAME.Name = "QDR_RELATIONNAME";
            QDR_RELATIONNAME.Visible = true;
            QDR_RELATIONNAME.VisibleIndex = 3;
            // 
            // QDR_USESITE
            // 
            QDR_USESITE.AppearanceHeader.Options.UseTextOptions = true;
            QDR_USESITE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QDR_USESITE.Caption = "派件网点";
            QDR_USESITE.Name = "QDR_USESITE";
            QDR_USESITE.OptionsColumn.AllowEdit = false;
            QDR_USESITE.Visible = true;
            QDR_USESITE.VisibleIndex = 4;
            QDR_USESITE.Width = 134;
            // 
            // QE_FEETYPE
            // 
            QE_FEETYPE.AppearanceHeader.Options.UseTextOptions = true;
            QE_FEETYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_FEETYPE.Caption = "费用类别";
            QE_FEETYPE.FieldName = "QE_FEETYPE";
            QE_FEETYPE.Name = "QE_FEETYPE";
            QE_FEETYPE.OptionsColumn.AllowEdit = false;
            QE_FEETYPE.Visible = true;
            QE_FEETYPE.VisibleIndex = 5;
            QE_FEETYPE.Width = 100;
            // 
            // QE_SOONTYPE
            // 
            QE_SOONTYPE.AppearanceHeader.Options.UseTextOptions = true;
            QE_SOONTYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_SOONTYPE.Caption = "快件类型";
            QE_SOONTYPE.FieldName = "QE_SOONTYPE";
            QE_SOONTYPE.Name = "QE_SOONTYPE";
            QE_SOONTYPE.Visible = true;
            QE_SOONTYPE.VisibleIndex = 6;
            QE_SOONTYPE.Width = 110;
            // 
            // QE_USERSITENAME
            // 
            QE_USERSITENAME.AppearanceHeader.Options.UseTextOptions = true;
            QE_USERSITENAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_USERSITENAME.Caption = "使用网点";
            QE_USERSITENAME.FieldName = "QE_USERSITENAME";
            QE_USERSITENAME.Name = "QE_USERSITENAME";
            QE_USERSITENAME.OptionsColumn.AllowEdit = false;
            QE_USERSITENAME.Visible = true;
            QE_USERSITENAME.VisibleIndex = 7;
            QE_USERSITENAME.Width = 124;
            // 
            // QE_CARRIESNUM
            // 
            QE_CARRIESNUM.Caption = "进位数";
            QE_CARRIESNUM.FieldName = "QE_CARRIESNUM";
            QE_CARRIESNUM.Name = "QE_CARRIESNUM";
            QE_CARRIESNUM.Visible = true;
            QE_CARRIESNUM.VisibleIndex = 8;
            // 
            // QE_DISCARDSNUM
            // 
            QE_DISCARDSNUM.Caption = "舍位数";
            QE_DISCARDSNUM.FieldName = "QE_DISCARDSNUM";
            QE_DISCARDSNUM.Name = "QE_DISCARDSNUM";
            QE_DISCARDSNUM.Visible = true;
            QE_DISCARDSNUM.VisibleIndex = 9;
            // 
            // QE_WEIGHTTYPE
            // 
            QE_WEIGHTTYPE.AppearanceHeader.Options.UseTextOptions = true;
            QE_WEIGHTTYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_WEIGHTTYPE.Caption = "取重方式";
            QE_WEIGHTTYPE.FieldName = "QE_WEIGHTTYPE";
            QE_WEIGHTTYPE.Name = "QE_WEIGHTTYPE";
            QE_WEIGHTTYPE.Visible = true;
            QE_WEIGHTTYPE.VisibleIndex = 10;
            QE_WEIGHTTYPE.Width = 104;
            // 
            // QE_GOODSTYPE
            // 
            QE_GOODSTYPE.AppearanceHeader.Options.UseTextOptions = true;
            QE_GOODSTYPE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_GOODSTYPE.Caption = "派送方式";
            QE_GOODSTYPE.FieldName = "QE_GOODSTYPE";
            QE_GOODSTYPE.Name = "QE_GOODSTYPE";
            QE_GOODSTYPE.Visible = true;
            QE_GOODSTYPE.VisibleIndex = 11;
            QE_GOODSTYPE.Width = 93;
            // 
            // QE_STARTUP
            // 
            QE_STARTUP.AppearanceHeader.Options.UseTextOptions = true;
            QE_STARTUP.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_STARTUP.Caption = "启用";
            QE_STARTUP.ColumnEdit = repositoryItemCheckEdit2;
            QE_STARTUP.FieldName = "QE_STARTUP";
            QE_STARTUP.Name = "QE_STARTUP";
            QE_STARTUP.Visible = true;
            QE_STARTUP.VisibleIndex = 12;
            QE_STARTUP.Width = 51;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(repositoryItemCheckEdit2)).Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit2.ValueChecked = "1";
            repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // QE_STARTDATE
            // 
            QE_STARTDATE.AppearanceHeader.Options.UseTextOptions = true;
            QE_STARTDATE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_STARTDATE.Caption = "启用时间";
            QE_STARTDATE.ColumnEdit = repositoryItemDateEdit1;
            QE_STARTDATE.FieldName = "QE_STARTDATE";
            QE_STARTDATE.Name = "QE_STARTDATE";
            QE_STARTDATE.Visible = true;
            QE_STARTDATE.VisibleIndex = 13;
            QE_STARTDATE.Width = 156;
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // QE_ENDDATE
            // 
            QE_ENDDATE.AppearanceHeader.Options.UseTextOptions = true;
            QE_ENDDATE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            QE_ENDDATE.Caption = "截止时间";
            QE_ENDDATE.ColumnEdit = repositoryItemDateEdit2;
            QE_ENDDATE.FieldName = "QE_ENDDATE";
            QE_ENDDATE.Name = "QE_ENDDATE";
            QE_ENDDATE.Visible = true;
            QE_ENDDATE.VisibleIndex = 14;
            QE_ENDDATE.Width = 162;
            // 
            // repositoryItemDateEdit2
            // 
            repositoryItemDateEdit2.AutoHeight = false;
            repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit2.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            repositoryItemDateEdit2.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // QSA_QSRID
            // 
            QSA_QSRID.Caption = "QSA_QSRID";
            QSA_QSRID.FieldName = "QSA_QSRID";
            QSA_QSRID.Name = "QSA_QSRID";
            // 
            // QDA_QDRID
            // 
            QDA_QDRID.Caption = "QDA_QDRID";
            QDA_QDRID.FieldName = "QDA_QDRID";
            QDA_QDRID.Name = "QDA_QDRID";
            // 
            // QDR_RELATIONSITE
            // 
            QDR_RELATIONSITE.Caption = "gridColumn2";
            QDR_RELATIONSITE.FieldName = "QDR_RELATIONSITE";
            QDR_RELATIONSITE.Name = "QDR_RELATIONSITE";
            // 
            // QE_LEASTPRICE
            // 
            QE_LEASTPRICE.Caption = "gridColumn20";
            QE_LEASTPRICE.FieldName = "QE_LEASTPRICE";
            QE_LEASTPRICE.Name = "QE_LEASTPRICE";
            // 
            // QE_TIMELIMITED
            // 
            QE_TIMELIMITED.Caption = "QE_TIMELIMITED";
            QE_TIMELIMITED.FieldName = "QE_TIMELIMITED";
            QE_TIMELIMITED.Name = "QE_TIMELIMITED";
            // 
            // repLupSend
            // 
            repLupSend.AutoHeight = false;
            repLupSend.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repLupSend.Name = "repLupSend";
            repLupSend.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // 已过时报价
            // 
            已过时报价.Controls.Add(gc_OverDueQprice);
            已过时报价.Name = "已过时报价";
            已过时报价.Size = new System.Drawing.Size(649, 129);
            已过时报价.Text = "已过时报价";
            // 
            // gc_OverDueQprice
            // 
            gc_OverDueQprice.Dock = DockStyle.Fill;
            gc_OverDueQprice.Location = new System.Drawing.Point(0, 0);
            gc_OverDueQprice.MainView = gv_OverDueQprice;
            gc_OverDueQprice.Name = "gc_OverDueQprice";
            gc_OverDueQprice.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemButtonEdit1, repositoryItemLookUpEdit2, repositoryItemDateEdit3, repositoryItemDateEdit4, repositoryItemLookUpEdit3 });
            gc_OverDueQprice.Size = new System.Drawing.Size(649, 129);
            gc_OverDueQprice.TabIndex = 3;
            gc_OverDueQprice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_OverDueQprice });
            // 
            // gv_OverDueQprice
            // 
            gv_OverDueQprice.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv_OverDueQprice.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gv_OverDueQprice.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15, gridColumn16, gridColumn17, gridColumn18, gridColumn19 });
            gv_OverDueQprice.GridControl = gc_OverDueQprice;
            gv_OverDueQprice.Name = "gv_OverDueQprice";
            gv_OverDueQprice.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_OverDueQprice.OptionsCustomization.AllowQuickHideColumns = false;
            gv_OverDueQprice.OptionsSelection.MultiSelect = true;
            gv_OverDueQprice.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gv_OverDueQprice.OptionsView.ColumnAutoWidth = false;
            gv_OverDueQprice.OptionsView.RowAutoHeight = true;
            gv_OverDueQprice.OptionsView.ShowFooter = true;
            gv_OverDueQprice.OptionsView.ShowGroupPanel = false;
            gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "QE_ID";
            gridColumn1.FieldName = "QE_ID";
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn2.Caption = "报价名称";
            gridColumn2.FieldName = "QE_NAME";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QE_NAME", "总行数：{0}") });
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            gridColumn2.Width = 182;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.Caption = "班次";
            gridColumn3.ColumnEdit = repositoryItemButtonEdit1;
            gridColumn3.FieldName = "QE_CLASS";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 1;
            gridColumn3.Width = 112;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn4.Caption = "寄件区域";
            gridColumn4.FieldName = "QSR_RELATIONNAME";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 2;
            gridColumn4.Width = 109;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "派件区域";
            gridColumn5.FieldName = "QDR_RELATIONNAME";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn6.Caption = "派件网点";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 4;
            gridColumn6.Width = 134;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn7.Caption = "费用类别";
            gridColumn7.FieldName = "QE_FEETYPE";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 5;
            gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn8.Caption = "快件类型";
            gridColumn8.FieldName = "QE_SOONTYPE";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 6;
            gridColumn8.Width = 110;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn9.Caption = "使用网点";
            gridColumn9.FieldName = "QE_USERSITENAME";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            gridColumn9.Width = 124;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "进位数";
            gridColumn10.FieldName = "QE_CARRIESNUM";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 8;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "舍位数";
            gridColumn11.FieldName = "QE_DISCARDSNUM";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 9;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn12.Caption = "取重方式";
            gridColumn12.FieldName = "QE_WEIGHTTYPE";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 10;
            gridColumn12.Width = 104;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn13.Caption = "派送方式";
            gridColumn13.FieldName = "QE_GOODSTYPE";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 11;
            gridColumn13.Width = 93;
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn14.Caption = "启用";
            gridColumn14.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn14.FieldName = "QE_STARTUP";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 12;
            gridColumn14.Width = 51;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)(repositoryItemCheckEdit1)).Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.ValueChecked = "1";
            repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn15.Caption = "启用时间";
            gridColumn15.ColumnEdit = repositoryItemDateEdit3;
            gridColumn15.FieldName = "QE_STARTDATE";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 13;
            gridColumn15.Width = 156;
            // 
            // repositoryItemDateEdit3
            // 
            repositoryItemDateEdit3.AutoHeight = false;
            repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit3.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            repositoryItemDateEdit3.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            repositoryItemDateEdit3.DisplayFormat.FormatString = "G";
            repositoryItemDateEdit3.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEdit3.EditFormat.FormatString = "G";
            repositoryItemDateEdit3.EditFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn16.Caption = "截止时间";
            gridColumn16.ColumnEdit = repositoryItemDateEdit4;
            gridColumn16.FieldName = "QE_ENDDATE";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 14;
            gridColumn16.Width = 162;
            // 
            // repositoryItemDateEdit4
            // 
            repositoryItemDateEdit4.AutoHeight = false;
            repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemDateEdit4.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            repositoryItemDateEdit4.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "QSA_QSRID";
            gridColumn17.FieldName = "QSA_QSRID";
            gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            gridColumn18.Caption = "QDA_QDRID";
            gridColumn18.FieldName = "QDA_QDRID";
            gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            gridColumn19.Caption = "gridColumn2";
            gridColumn19.FieldName = "QDR_RELATIONSITE";
            gridColumn19.Name = "gridColumn19";
            // 
            // repositoryItemLookUpEdit2
            // 
            repositoryItemLookUpEdit2.AutoHeight = false;
            repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            repositoryItemLookUpEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // repositoryItemLookUpEdit3
            // 
            repositoryItemLookUpEdit3.AutoHeight = false;
            repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(btn_AddCenter);
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(memo_Center);
            groupControl1.Controls.Add(labelControl4);
            groupControl1.Controls.Add(date_QE_ENDDATE);
            groupControl1.Controls.Add(labelControl5);
            groupControl1.Controls.Add(date_QE_STARTDATE);
            groupControl1.Controls.Add(sb_PrintSiteCode);
            groupControl1.Controls.Add(txt_QDR_RELATIONNAME);
            groupControl1.Controls.Add(labelControl14);
            groupControl1.Controls.Add(btn_AddDisArea);
            groupControl1.Controls.Add(btn_AddSendSite);
            groupControl1.Controls.Add(me_SiteText);
            groupControl1.Controls.Add(labelControl13);
            groupControl1.Controls.Add(txt_SendArea);
            groupControl1.Controls.Add(cmb_Class);
            groupControl1.Controls.Add(labelControl12);
            groupControl1.Controls.Add(comboBoxEdit2);
            groupControl1.Controls.Add(labelControl11);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(textEdit2);
            groupControl1.Controls.Add(comboBoxEdit1);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(cb_QE_WEIGHTTYPE);
            groupControl1.Controls.Add(labelControl10);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(textEdit1);
            groupControl1.Controls.Add(ube_QE_USERSITENAME);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(ck_QE_STARTUP);
            groupControl1.Controls.Add(txt_QE_NAME);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(labelControl9);
            groupControl1.Controls.Add(groupControl2);
            groupControl1.Controls.Add(cb_QE_CLASS);
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(2, 2);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(655, 391);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "报价基本参数";
            // 
            // btn_AddCenter
            // 
            btn_AddCenter.Location = new System.Drawing.Point(186, 147);
            btn_AddCenter.Name = "btn_AddCenter";
            btn_AddCenter.Size = new System.Drawing.Size(116, 26);
            btn_AddCenter.TabIndex = 158;
            btn_AddCenter.Text = "添加分拨中心";
            btn_AddCenter.Click += new System.EventHandler(btn_AddCenter_Click);
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(5, 148);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 14);
            labelControl3.TabIndex = 156;
            labelControl3.Text = "分拨中心";
            // 
            // memo_Center
            // 
            memo_Center.EditValue = "";
            memo_Center.Location = new System.Drawing.Point(56, 147);
            memo_Center.Name = "memo_Center";
            memo_Center.Size = new System.Drawing.Size(118, 55);
            memo_Center.TabIndex = 157;
            memo_Center.Tag = "QE_TIMELIMITED";
            memo_Center.UseOptimizedRendering = true;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(5, 233);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(48, 14);
            labelControl4.TabIndex = 153;
            labelControl4.Text = "截止时间";
            // 
            // date_QE_ENDDATE
            // 
            date_QE_ENDDATE.EditValue = null;
            date_QE_ENDDATE.EnterMoveNextControl = true;
            date_QE_ENDDATE.Location = new System.Drawing.Point(56, 231);
            date_QE_ENDDATE.Name = "date_QE_ENDDATE";
            date_QE_ENDDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_QE_ENDDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_QE_ENDDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_QE_ENDDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_QE_ENDDATE.Properties.DisplayFormat.FormatString = "G";
            date_QE_ENDDATE.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date_QE_ENDDATE.Properties.EditFormat.FormatString = "G";
            date_QE_ENDDATE.Properties.EditFormat.FormatType = FormatType.DateTime;
            date_QE_ENDDATE.Properties.Mask.EditMask = "G";
            date_QE_ENDDATE.Size = new System.Drawing.Size(244, 20);
            date_QE_ENDDATE.TabIndex = 151;
            date_QE_ENDDATE.Tag = "QE_ENDDATE";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(5, 211);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(48, 14);
            labelControl5.TabIndex = 152;
            labelControl5.Text = "启用时间";
            // 
            // date_QE_STARTDATE
            // 
            date_QE_STARTDATE.EditValue = null;
            date_QE_STARTDATE.EnterMoveNextControl = true;
            date_QE_STARTDATE.Location = new System.Drawing.Point(56, 208);
            date_QE_STARTDATE.Name = "date_QE_STARTDATE";
            date_QE_STARTDATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_QE_STARTDATE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_QE_STARTDATE.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_QE_STARTDATE.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_QE_STARTDATE.Properties.DisplayFormat.FormatString = "G";
            date_QE_STARTDATE.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date_QE_STARTDATE.Properties.EditFormat.FormatString = "G";
            date_QE_STARTDATE.Properties.EditFormat.FormatType = FormatType.DateTime;
            date_QE_STARTDATE.Properties.Mask.EditMask = "G";
            date_QE_STARTDATE.Size = new System.Drawing.Size(244, 20);
            date_QE_STARTDATE.TabIndex = 150;
            date_QE_STARTDATE.Tag = "QE_STARTDATE";
            // 
            // sb_PrintSiteCode
            // 
            sb_PrintSiteCode.Location = new System.Drawing.Point(498, 340);
            sb_PrintSiteCode.Name = "sb_PrintSiteCode";
            sb_PrintSiteCode.Size = new System.Drawing.Size(142, 27);
            sb_PrintSiteCode.TabIndex = 149;
            sb_PrintSiteCode.Text = "打印目的地网点条码";
            sb_PrintSiteCode.Click += new System.EventHandler(sb_PrintSiteCode_Click);
            // 
            // txt_QDR_RELATIONNAME
            // 
            txt_QDR_RELATIONNAME.Location = new System.Drawing.Point(373, 56);
            txt_QDR_RELATIONNAME.Name = "txt_QDR_RELATIONNAME";
            txt_QDR_RELATIONNAME.Size = new System.Drawing.Size(140, 20);
            txt_QDR_RELATIONNAME.TabIndex = 148;
            txt_QDR_RELATIONNAME.Tag = "QDR_RELATIONNAME";
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(320, 60);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(48, 14);
            labelControl14.TabIndex = 147;
            labelControl14.Text = "派件区域";
            // 
            // btn_AddDisArea
            // 
            btn_AddDisArea.Location = new System.Drawing.Point(522, 57);
            btn_AddDisArea.Name = "btn_AddDisArea";
            btn_AddDisArea.Size = new System.Drawing.Size(118, 23);
            btn_AddDisArea.TabIndex = 146;
            btn_AddDisArea.Text = "添加派件区域";
            btn_AddDisArea.Click += new System.EventHandler(btn_AddDisArea_Click);
            // 
            // btn_AddSendSite
            // 
            btn_AddSendSite.Location = new System.Drawing.Point(522, 30);
            btn_AddSendSite.Name = "btn_AddSendSite";
            btn_AddSendSite.Size = new System.Drawing.Size(118, 23);
            btn_AddSendSite.TabIndex = 145;
            btn_AddSendSite.Text = "添加寄件区域";
            btn_AddSendSite.Click += new System.EventHandler(btn_AddSendSite_Click);
            // 
            // me_SiteText
            // 
            me_SiteText.Location = new System.Drawing.Point(320, 86);
            me_SiteText.Name = "me_SiteText";
            me_SiteText.Size = new System.Drawing.Size(320, 248);
            me_SiteText.TabIndex = 144;
            me_SiteText.Tag = "QDR_RELATIONSITE";
            me_SiteText.UseOptimizedRendering = true;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(320, 33);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(48, 14);
            labelControl13.TabIndex = 143;
            labelControl13.Text = "寄件区域";
            // 
            // txt_SendArea
            // 
            txt_SendArea.EditValue = "";
            txt_SendArea.EnterMoveNextControl = true;
            txt_SendArea.Location = new System.Drawing.Point(372, 30);
            txt_SendArea.Name = "txt_SendArea";
            txt_SendArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txt_SendArea.Properties.NullText = "";
            txt_SendArea.Properties.PopupSizeable = false;
            txt_SendArea.Size = new System.Drawing.Size(142, 20);
            txt_SendArea.TabIndex = 142;
            txt_SendArea.Tag = "QSA_QSRID";
            txt_SendArea.Leave += new System.EventHandler(txt_SendArea_Leave);
            // 
            // cmb_Class
            // 
            cmb_Class.EditValue = "";
            cmb_Class.EnterMoveNextControl = true;
            cmb_Class.Location = new System.Drawing.Point(214, 180);
            cmb_Class.Name = "cmb_Class";
            cmb_Class.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_Class.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_Class.Size = new System.Drawing.Size(86, 20);
            cmb_Class.TabIndex = 140;
            cmb_Class.Tag = "QE_CLASS";
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(184, 183);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(24, 14);
            labelControl12.TabIndex = 141;
            labelControl12.Text = "班次";
            // 
            // comboBoxEdit2
            // 
            comboBoxEdit2.EditValue = "";
            comboBoxEdit2.EnterMoveNextControl = true;
            comboBoxEdit2.Location = new System.Drawing.Point(56, 124);
            comboBoxEdit2.Name = "comboBoxEdit2";
            comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit2.Properties.Items.AddRange(new object[] { "四舍五入", "0.5进位", "1进位" });
            comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit2.Size = new System.Drawing.Size(100, 20);
            comboBoxEdit2.TabIndex = 138;
            comboBoxEdit2.Tag = "QE_PRICETYPE";
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(5, 127);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(48, 14);
            labelControl11.TabIndex = 139;
            labelControl11.Text = "价格取值";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(160, 127);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 137;
            labelControl1.Text = "最低金额";
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "";
            textEdit2.Location = new System.Drawing.Point(214, 124);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit2.Size = new System.Drawing.Size(86, 20);
            textEdit2.TabIndex = 136;
            textEdit2.Tag = "QE_LEASTPRICE";
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.EditValue = "";
            comboBoxEdit1.EnterMoveNextControl = true;
            comboBoxEdit1.Location = new System.Drawing.Point(56, 101);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            comboBoxEdit1.TabIndex = 134;
            comboBoxEdit1.Tag = "QE_SOONTYPE";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(5, 104);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(48, 14);
            labelControl6.TabIndex = 135;
            labelControl6.Text = "派送方式";
            // 
            // cb_QE_WEIGHTTYPE
            // 
            cb_QE_WEIGHTTYPE.EnterMoveNextControl = true;
            cb_QE_WEIGHTTYPE.Location = new System.Drawing.Point(56, 77);
            cb_QE_WEIGHTTYPE.Name = "cb_QE_WEIGHTTYPE";
            cb_QE_WEIGHTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cb_QE_WEIGHTTYPE.Properties.Items.AddRange(new object[] { "实际重量", "四舍五入", "进位舍位", "0.5进位", "进舍取中间", "小数进1" });
            cb_QE_WEIGHTTYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb_QE_WEIGHTTYPE.Size = new System.Drawing.Size(100, 20);
            cb_QE_WEIGHTTYPE.TabIndex = 124;
            cb_QE_WEIGHTTYPE.Tag = "QE_WEIGHTTYPE";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(5, 80);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(48, 14);
            labelControl10.TabIndex = 129;
            labelControl10.Text = "取重方式";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(184, 103);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(24, 14);
            labelControl7.TabIndex = 123;
            labelControl7.Text = "舍位";
            // 
            // textEdit1
            // 
            textEdit1.EditValue = "";
            textEdit1.Location = new System.Drawing.Point(214, 100);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit1.Size = new System.Drawing.Size(86, 20);
            textEdit1.TabIndex = 122;
            textEdit1.Tag = "QE_DISCARDSNUM";
            // 
            // ube_QE_USERSITENAME
            // 
            this.ube_QE_USERSITENAME.Config = null;
            this.ube_QE_USERSITENAME.ConnectTxt = null;
            this.ube_QE_USERSITENAME.Location = new System.Drawing.Point(56, 27);
            this.ube_QE_USERSITENAME.Name = "ube_QE_USERSITENAME";
            this.ube_QE_USERSITENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.ube_QE_USERSITENAME.Result = null;
            this.ube_QE_USERSITENAME.Searchcolumn = null;
            this.ube_QE_USERSITENAME.Showtextcolumn = null;
            this.ube_QE_USERSITENAME.Size = new System.Drawing.Size(140, 20);
            this.ube_QE_USERSITENAME.SourceData = null;
            this.ube_QE_USERSITENAME.TabIndex = 121;
            this.ube_QE_USERSITENAME.Tag = "QE_USERSITENAME";
            this.ube_QE_USERSITENAME.Leave += new System.EventHandler(this.txt_SendArea_Leave);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(184, 80);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(24, 14);
            labelControl2.TabIndex = 118;
            labelControl2.Text = "进位";
            // 
            // ck_QE_STARTUP
            // 
            ck_QE_STARTUP.EditValue = true;
            ck_QE_STARTUP.Location = new System.Drawing.Point(203, 27);
            ck_QE_STARTUP.Name = "ck_QE_STARTUP";
            ck_QE_STARTUP.Properties.Caption = "启用";
            ck_QE_STARTUP.Properties.ValueChecked = "1";
            ck_QE_STARTUP.Properties.ValueUnchecked = "0";
            ck_QE_STARTUP.Size = new System.Drawing.Size(54, 19);
            ck_QE_STARTUP.TabIndex = 114;
            ck_QE_STARTUP.Tag = "QE_STARTUP";
            // 
            // txt_QE_NAME
            // 
            txt_QE_NAME.EnterMoveNextControl = true;
            txt_QE_NAME.Location = new System.Drawing.Point(56, 53);
            txt_QE_NAME.Name = "txt_QE_NAME";
            txt_QE_NAME.Properties.MaxLength = 100;
            txt_QE_NAME.Size = new System.Drawing.Size(244, 20);
            txt_QE_NAME.TabIndex = 105;
            txt_QE_NAME.Tag = "QE_NAME";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(5, 56);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(48, 14);
            labelControl8.TabIndex = 113;
            labelControl8.Text = "报价名称";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(5, 30);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(48, 14);
            labelControl9.TabIndex = 112;
            labelControl9.Text = "使用网点";
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(cbe_QE_STARTUP);
            groupControl2.Controls.Add(sbt_QE_STARTUP);
            groupControl2.Controls.Add(btn_DelLess);
            groupControl2.Controls.Add(btn_AddPlus);
            groupControl2.Controls.Add(date_End);
            groupControl2.Controls.Add(date_Start);
            groupControl2.Controls.Add(sb_AllDate);
            groupControl2.Controls.Add(sb_AllCopy);
            groupControl2.Controls.Add(sb_Select);
            groupControl2.Controls.Add(sb_Check);
            groupControl2.Controls.Add(sb_Copy);
            groupControl2.Controls.Add(ck_End);
            groupControl2.Controls.Add(ck_Enable);
            groupControl2.Location = new System.Drawing.Point(5, 255);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(305, 133);
            groupControl2.TabIndex = 89;
            groupControl2.Text = "报价维护辅助工具";
            // 
            // cbe_QE_STARTUP
            // 
            cbe_QE_STARTUP.EditValue = "启用";
            cbe_QE_STARTUP.EnterMoveNextControl = true;
            cbe_QE_STARTUP.Location = new System.Drawing.Point(254, 108);
            cbe_QE_STARTUP.Name = "cbe_QE_STARTUP";
            cbe_QE_STARTUP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbe_QE_STARTUP.Properties.Items.AddRange(new object[] { "启用", "暂停" });
            cbe_QE_STARTUP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbe_QE_STARTUP.Size = new System.Drawing.Size(48, 20);
            cbe_QE_STARTUP.TabIndex = 170;
            cbe_QE_STARTUP.Tag = "";
            // 
            // sbt_QE_STARTUP
            // 
            sbt_QE_STARTUP.Location = new System.Drawing.Point(186, 104);
            sbt_QE_STARTUP.Name = "sbt_QE_STARTUP";
            sbt_QE_STARTUP.Size = new System.Drawing.Size(64, 27);
            sbt_QE_STARTUP.TabIndex = 171;
            sbt_QE_STARTUP.Text = "批量启用";
            sbt_QE_STARTUP.Click += new System.EventHandler(sbt_QE_STARTUP_Click);
            // 
            // btn_DelLess
            // 
            btn_DelLess.Location = new System.Drawing.Point(55, 74);
            btn_DelLess.Name = "btn_DelLess";
            btn_DelLess.Size = new System.Drawing.Size(41, 27);
            btn_DelLess.TabIndex = 112;
            btn_DelLess.Text = "去除";
            btn_DelLess.Click += new System.EventHandler(btn_DelLess_Click);
            // 
            // btn_AddPlus
            // 
            btn_AddPlus.Location = new System.Drawing.Point(8, 74);
            btn_AddPlus.Name = "btn_AddPlus";
            btn_AddPlus.Size = new System.Drawing.Size(41, 27);
            btn_AddPlus.TabIndex = 111;
            btn_AddPlus.Text = "追加";
            btn_AddPlus.Click += new System.EventHandler(btn_AddPlus_Click);
            // 
            // date_End
            // 
            date_End.EditValue = null;
            date_End.Location = new System.Drawing.Point(124, 52);
            date_End.Name = "date_End";
            date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_End.Properties.DisplayFormat.FormatString = "G";
            date_End.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date_End.Properties.EditFormat.FormatString = "G";
            date_End.Properties.EditFormat.FormatType = FormatType.DateTime;
            date_End.Properties.Mask.EditMask = "G";
            date_End.Size = new System.Drawing.Size(171, 20);
            date_End.TabIndex = 95;
            // 
            // date_Start
            // 
            date_Start.EditValue = null;
            date_Start.Location = new System.Drawing.Point(124, 28);
            date_Start.Name = "date_Start";
            date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            date_Start.Properties.DisplayFormat.FormatString = "G";
            date_Start.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            date_Start.Properties.EditFormat.FormatString = "G";
            date_Start.Properties.EditFormat.FormatType = FormatType.DateTime;
            date_Start.Properties.Mask.EditMask = "G";
            date_Start.Size = new System.Drawing.Size(171, 20);
            date_Start.TabIndex = 94;
            // 
            // sb_AllDate
            // 
            sb_AllDate.Location = new System.Drawing.Point(149, 75);
            sb_AllDate.Name = "sb_AllDate";
            sb_AllDate.Size = new System.Drawing.Size(148, 27);
            sb_AllDate.TabIndex = 93;
            sb_AllDate.Text = "批量修改启用、截止时间";
            sb_AllDate.Click += new System.EventHandler(sb_AllDate_Click);
            // 
            // sb_AllCopy
            // 
            sb_AllCopy.Location = new System.Drawing.Point(102, 104);
            sb_AllCopy.Name = "sb_AllCopy";
            sb_AllCopy.Size = new System.Drawing.Size(78, 27);
            sb_AllCopy.TabIndex = 92;
            sb_AllCopy.Text = "批量复制";
            sb_AllCopy.Click += new System.EventHandler(sb_AllCopy_Click);
            // 
            // sb_Select
            // 
            sb_Select.Location = new System.Drawing.Point(102, 74);
            sb_Select.Name = "sb_Select";
            sb_Select.Size = new System.Drawing.Size(41, 27);
            sb_Select.TabIndex = 90;
            sb_Select.Text = "查找";
            sb_Select.Click += new System.EventHandler(sb_Select_Click);
            // 
            // sb_Check
            // 
            sb_Check.Location = new System.Drawing.Point(55, 104);
            sb_Check.Name = "sb_Check";
            sb_Check.Size = new System.Drawing.Size(41, 27);
            sb_Check.TabIndex = 89;
            sb_Check.Text = "检查";
            sb_Check.Click += new System.EventHandler(sb_Check_Click);
            // 
            // sb_Copy
            // 
            sb_Copy.Location = new System.Drawing.Point(7, 104);
            sb_Copy.Name = "sb_Copy";
            sb_Copy.Size = new System.Drawing.Size(41, 27);
            sb_Copy.TabIndex = 88;
            sb_Copy.Text = "复制";
            sb_Copy.Click += new System.EventHandler(sb_Copy_Click);
            // 
            // ck_End
            // 
            ck_End.Location = new System.Drawing.Point(5, 53);
            ck_End.Name = "ck_End";
            ck_End.Properties.Caption = "批量修改截止时间";
            ck_End.Size = new System.Drawing.Size(120, 19);
            ck_End.TabIndex = 70;
            // 
            // ck_Enable
            // 
            ck_Enable.Location = new System.Drawing.Point(5, 28);
            ck_Enable.Name = "ck_Enable";
            ck_Enable.Properties.Caption = "批量修改启用时间";
            ck_Enable.Size = new System.Drawing.Size(120, 19);
            ck_Enable.TabIndex = 69;
            // 
            // cb_QE_CLASS
            // 
            cb_QE_CLASS.EditValue = "";
            cb_QE_CLASS.Location = new System.Drawing.Point(214, 77);
            cb_QE_CLASS.Name = "cb_QE_CLASS";
            cb_QE_CLASS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            cb_QE_CLASS.Size = new System.Drawing.Size(86, 20);
            cb_QE_CLASS.TabIndex = 107;
            cb_QE_CLASS.Tag = "QE_CARRIESNUM";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(groupControl4);
            panelControl2.Controls.Add(group_DetailFormulas);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(659, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(335, 553);
            panelControl2.TabIndex = 4;
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(gc_Formulas);
            groupControl4.Dock = DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(2, 258);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(331, 293);
            groupControl4.TabIndex = 2;
            groupControl4.Text = "显示对应左边报价的计算公式";
            // 
            // gc_Formulas
            // 
            gc_Formulas.Dock = DockStyle.Fill;
            gc_Formulas.Location = new System.Drawing.Point(2, 22);
            gc_Formulas.MainView = gv_Formulas;
            gc_Formulas.Name = "gc_Formulas";
            gc_Formulas.Size = new System.Drawing.Size(327, 269);
            gc_Formulas.TabIndex = 3;
            gc_Formulas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Formulas });
            // 
            // gv_Formulas
            // 
            gv_Formulas.Columns.AddRange(new GridColumn[] { FM_NAME, FM_EXPRESSION, FM_TEXT, FM_BEGINWEIGHT, FM_ENDWEIGHT });
            gv_Formulas.GridControl = gc_Formulas;
            gv_Formulas.Name = "gv_Formulas";
            gv_Formulas.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_Formulas.OptionsCustomization.AllowQuickHideColumns = false;
            gv_Formulas.OptionsSelection.MultiSelect = true;
            gv_Formulas.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gv_Formulas.OptionsView.ColumnAutoWidth = false;
            gv_Formulas.OptionsView.RowAutoHeight = true;
            gv_Formulas.OptionsView.ShowFooter = true;
            gv_Formulas.OptionsView.ShowGroupPanel = false;
            // 
            // FM_NAME
            // 
            FM_NAME.AppearanceHeader.Options.UseTextOptions = true;
            FM_NAME.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            FM_NAME.Caption = "序号";
            FM_NAME.FieldName = "FM_NAME";
            FM_NAME.Name = "FM_NAME";
            FM_NAME.OptionsColumn.AllowEdit = false;
            FM_NAME.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FM_NAME", "总行数：{0}") });
            FM_NAME.Visible = true;
            FM_NAME.VisibleIndex = 0;
            // 
            // FM_EXPRESSION
            // 
            FM_EXPRESSION.AppearanceHeader.Options.UseTextOptions = true;
            FM_EXPRESSION.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            FM_EXPRESSION.Caption = "条件表达式";
            FM_EXPRESSION.FieldName = "FM_EXPRESSION";
            FM_EXPRESSION.Name = "FM_EXPRESSION";
            FM_EXPRESSION.Visible = true;
            FM_EXPRESSION.VisibleIndex = 1;
            FM_EXPRESSION.Width = 96;
            // 
            // FM_TEXT
            // 
            FM_TEXT.AppearanceHeader.Options.UseTextOptions = true;
            FM_TEXT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            FM_TEXT.Caption = "计算表达式";
            FM_TEXT.FieldName = "FM_TEXT";
            FM_TEXT.Name = "FM_TEXT";
            FM_TEXT.Visible = true;
            FM_TEXT.VisibleIndex = 2;
            FM_TEXT.Width = 111;
            // 
            // FM_BEGINWEIGHT
            // 
            FM_BEGINWEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            FM_BEGINWEIGHT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            FM_BEGINWEIGHT.Caption = "开始重量";
            FM_BEGINWEIGHT.FieldName = "FM_BEGINWEIGHT";
            FM_BEGINWEIGHT.Name = "FM_BEGINWEIGHT";
            FM_BEGINWEIGHT.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FM_BEGINWEIGHT", "总重量：{0}") });
            // 
            // FM_ENDWEIGHT
            // 
            FM_ENDWEIGHT.AppearanceHeader.Options.UseTextOptions = true;
            FM_ENDWEIGHT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            FM_ENDWEIGHT.Caption = "结束重量";
            FM_ENDWEIGHT.FieldName = "FM_ENDWEIGHT";
            FM_ENDWEIGHT.Name = "FM_ENDWEIGHT";
            FM_ENDWEIGHT.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FM_ENDWEIGHT", "总重量：{0}") });
            // 
            // group_DetailFormulas
            // 
            group_DetailFormulas.Controls.Add(btn_Bracket);
            group_DetailFormulas.Controls.Add(btn_Division);
            group_DetailFormulas.Controls.Add(btn_Multiplication);
            group_DetailFormulas.Controls.Add(btn_Minus);
            group_DetailFormulas.Controls.Add(btn_Plus);
            group_DetailFormulas.Controls.Add(labelControl17);
            group_DetailFormulas.Controls.Add(labelControl16);
            group_DetailFormulas.Controls.Add(labelControl15);
            group_DetailFormulas.Controls.Add(labelControl18);
            group_DetailFormulas.Controls.Add(btn_LessThan);
            group_DetailFormulas.Controls.Add(btn_LessThanOrEqual);
            group_DetailFormulas.Controls.Add(btn_DeleteFormulas);
            group_DetailFormulas.Controls.Add(btn_Cancel);
            group_DetailFormulas.Controls.Add(btn_SaveFormulas);
            group_DetailFormulas.Controls.Add(btn_AddFormulas);
            group_DetailFormulas.Controls.Add(txt_FM_TEXT);
            group_DetailFormulas.Controls.Add(labelControl19);
            group_DetailFormulas.Controls.Add(txt_FM_EXPRESSION);
            group_DetailFormulas.Controls.Add(labelControl20);
            group_DetailFormulas.Controls.Add(txt_FM_NAME);
            group_DetailFormulas.Controls.Add(labelControl21);
            group_DetailFormulas.Dock = DockStyle.Top;
            group_DetailFormulas.Location = new System.Drawing.Point(2, 2);
            group_DetailFormulas.Name = "group_DetailFormulas";
            group_DetailFormulas.Size = new System.Drawing.Size(331, 256);
            group_DetailFormulas.TabIndex = 1;
            group_DetailFormulas.Text = "报价计算公式";
            // 
            // btn_Bracket
            // 
            btn_Bracket.Location = new System.Drawing.Point(212, 97);
            btn_Bracket.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_Bracket.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_Bracket.Name = "btn_Bracket";
            btn_Bracket.Size = new System.Drawing.Size(32, 23);
            btn_Bracket.TabIndex = 103;
            btn_Bracket.Text = "()";
            btn_Bracket.Click += new System.EventHandler(btn_Plus_Click);
            // 
            // btn_Division
            // 
            btn_Division.Location = new System.Drawing.Point(180, 97);
            btn_Division.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_Division.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_Division.Name = "btn_Division";
            btn_Division.Size = new System.Drawing.Size(32, 23);
            btn_Division.TabIndex = 102;
            btn_Division.Text = "/";
            btn_Division.Click += new System.EventHandler(btn_Plus_Click);
            // 
            // btn_Multiplication
            // 
            btn_Multiplication.Location = new System.Drawing.Point(148, 97);
            btn_Multiplication.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_Multiplication.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_Multiplication.Name = "btn_Multiplication";
            btn_Multiplication.Size = new System.Drawing.Size(32, 23);
            btn_Multiplication.TabIndex = 101;
            btn_Multiplication.Text = "*";
            btn_Multiplication.Click += new System.EventHandler(btn_Plus_Click);
            // 
            // btn_Minus
            // 
            btn_Minus.Location = new System.Drawing.Point(116, 97);
            btn_Minus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_Minus.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_Minus.Name = "btn_Minus";
            btn_Minus.Size = new System.Drawing.Size(32, 23);
            btn_Minus.TabIndex = 100;
            btn_Minus.Text = "-";
            btn_Minus.Click += new System.EventHandler(btn_Plus_Click);
            // 
            // btn_Plus
            // 
            btn_Plus.Location = new System.Drawing.Point(84, 97);
            btn_Plus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_Plus.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_Plus.Name = "btn_Plus";
            btn_Plus.Size = new System.Drawing.Size(32, 23);
            btn_Plus.TabIndex = 99;
            btn_Plus.Text = "+";
            btn_Plus.Click += new System.EventHandler(btn_Plus_Click);
            // 
            // labelControl17
            // 
            labelControl17.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl17.Location = new System.Drawing.Point(8, 102);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(72, 14);
            labelControl17.TabIndex = 98;
            labelControl17.Text = "计算公式符号";
            // 
            // labelControl16
            // 
            labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl16.Location = new System.Drawing.Point(8, 53);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(247, 14);
            labelControl16.TabIndex = 97;
            labelControl16.Text = "例：重量范围:0<w≤0.5  计算公式：w*0.5+1";
            // 
            // labelControl15
            // 
            labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            labelControl15.Location = new System.Drawing.Point(8, 30);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(94, 14);
            labelControl15.TabIndex = 96;
            labelControl15.Text = "提示：w代表重量";
            // 
            // labelControl18
            // 
            labelControl18.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl18.Location = new System.Drawing.Point(8, 73);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(72, 14);
            labelControl18.TabIndex = 95;
            labelControl18.Text = "重量范围符号";
            // 
            // btn_LessThan
            // 
            btn_LessThan.Location = new System.Drawing.Point(84, 68);
            btn_LessThan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_LessThan.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_LessThan.Name = "btn_LessThan";
            btn_LessThan.Size = new System.Drawing.Size(32, 23);
            btn_LessThan.TabIndex = 94;
            btn_LessThan.Text = "<";
            btn_LessThan.Click += new System.EventHandler(btn_LessThan_Click);
            // 
            // btn_LessThanOrEqual
            // 
            btn_LessThanOrEqual.Location = new System.Drawing.Point(116, 68);
            btn_LessThanOrEqual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btn_LessThanOrEqual.LookAndFeel.UseDefaultLookAndFeel = false;
            btn_LessThanOrEqual.Name = "btn_LessThanOrEqual";
            btn_LessThanOrEqual.Size = new System.Drawing.Size(32, 23);
            btn_LessThanOrEqual.TabIndex = 93;
            btn_LessThanOrEqual.Text = "≤";
            btn_LessThanOrEqual.Click += new System.EventHandler(btn_LessThan_Click);
            // 
            // btn_DeleteFormulas
            // 
            btn_DeleteFormulas.Location = new System.Drawing.Point(198, 218);
            btn_DeleteFormulas.Name = "btn_DeleteFormulas";
            btn_DeleteFormulas.Size = new System.Drawing.Size(50, 30);
            btn_DeleteFormulas.TabIndex = 92;
            btn_DeleteFormulas.Text = "删除";
            btn_DeleteFormulas.Click += new System.EventHandler(btn_DeleteFormulas_Click);
            // 
            // btn_Cancel
            // 
            btn_Cancel.Location = new System.Drawing.Point(138, 218);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(50, 30);
            btn_Cancel.TabIndex = 91;
            btn_Cancel.Text = "取消";
            btn_Cancel.Click += new System.EventHandler(btn_Cancel_Click);
            // 
            // btn_SaveFormulas
            // 
            btn_SaveFormulas.Location = new System.Drawing.Point(79, 218);
            btn_SaveFormulas.Name = "btn_SaveFormulas";
            btn_SaveFormulas.Size = new System.Drawing.Size(50, 30);
            btn_SaveFormulas.TabIndex = 90;
            btn_SaveFormulas.Text = "保存";
            btn_SaveFormulas.Click += new System.EventHandler(btn_SaveFormulas_Click);
            // 
            // btn_AddFormulas
            // 
            btn_AddFormulas.Location = new System.Drawing.Point(20, 218);
            btn_AddFormulas.Name = "btn_AddFormulas";
            btn_AddFormulas.Size = new System.Drawing.Size(50, 30);
            btn_AddFormulas.TabIndex = 89;
            btn_AddFormulas.Text = "新增";
            btn_AddFormulas.Click += new System.EventHandler(btn_AddFormulas_Click);
            // 
            // txt_FM_TEXT
            // 
            txt_FM_TEXT.EnterMoveNextControl = true;
            txt_FM_TEXT.Location = new System.Drawing.Point(73, 186);
            txt_FM_TEXT.Name = "txt_FM_TEXT";
            txt_FM_TEXT.Size = new System.Drawing.Size(163, 20);
            txt_FM_TEXT.TabIndex = 2;
            txt_FM_TEXT.Tag = "FM_TEXT";
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(19, 189);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(48, 14);
            labelControl19.TabIndex = 72;
            labelControl19.Text = "计算公式";
            // 
            // txt_FM_EXPRESSION
            // 
            txt_FM_EXPRESSION.EnterMoveNextControl = true;
            txt_FM_EXPRESSION.Location = new System.Drawing.Point(73, 159);
            txt_FM_EXPRESSION.Name = "txt_FM_EXPRESSION";
            txt_FM_EXPRESSION.Size = new System.Drawing.Size(163, 20);
            txt_FM_EXPRESSION.TabIndex = 1;
            txt_FM_EXPRESSION.Tag = "FM_EXPRESSION";
            txt_FM_EXPRESSION.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_FM_EXPRESSION_KeyDown);
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(19, 162);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(48, 14);
            labelControl20.TabIndex = 70;
            labelControl20.Text = "重量范围";
            // 
            // txt_FM_NAME
            // 
            txt_FM_NAME.EnterMoveNextControl = true;
            txt_FM_NAME.Location = new System.Drawing.Point(73, 129);
            txt_FM_NAME.Name = "txt_FM_NAME";
            txt_FM_NAME.Size = new System.Drawing.Size(112, 20);
            txt_FM_NAME.TabIndex = 0;
            txt_FM_NAME.Tag = "FM_NAME";
            // 
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(43, 131);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(24, 14);
            labelControl21.TabIndex = 68;
            labelControl21.Text = "序号";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = gc_UsingQprice;
            this.curDataSource1.CurGridView = gv_UsingQprice;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = gc_OverDueQprice;
            this.curDataSource2.CurGridView = gv_OverDueQprice;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurAddCellValueChanged = true;
            this.curDataSource3.CurAddLeave = true;
            this.curDataSource3.CurGridControl = gc_Formulas;
            this.curDataSource3.CurGridView = gv_Formulas;
            this.curDataSource3.CurLockRow = false;
            this.curDataSource3.CurPanelControl = group_DetailFormulas;
            this.curDataSource3.FrmFullName = null;
            // 
            // FrmCenterRecDispFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 553);
            this.Controls.Add(panelControl2);
            this.Controls.Add(panelControl1);
            this.Name = "FrmCenterRecDispFee";
            this.Text = "中心收派费";
            this.Load += new System.EventHandler(this.FrmCenterRecDispFee_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabInfo)).EndInit();
            tabInfo.ResumeLayout(false);
            使用中报价.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_UsingQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_UsingQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repBtnTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repLupSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
            已过时报价.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_OverDueQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_OverDueQprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(memo_Center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_ENDDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_ENDDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_STARTDATE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_QE_STARTDATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_QDR_RELATIONNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(me_SiteText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_SendArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmb_Class.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cb_QE_WEIGHTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QE_USERSITENAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_QE_STARTUP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_QE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cbe_QE_STARTUP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Enable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cb_QE_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_Formulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_Formulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(group_DetailFormulas)).EndInit();
            group_DetailFormulas.ResumeLayout(false);
            group_DetailFormulas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_TEXT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_EXPRESSION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_FM_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
