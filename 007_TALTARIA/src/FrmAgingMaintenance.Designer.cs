namespace TALTARIA
{
    partial class FrmAgingMaintenance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TD_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.SCAN_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.SCAN_BEGINTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.SCAN_DAYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_BEGINTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.PROBLEM_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.PROBLEM_DAYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IN_DELAYTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.IN_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.IN_ENDDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_DELAYTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.SIGN_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.SIGN_ENDDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEXTSIGN_DELAYTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.NEXTSIGN_ENDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.NEXTSIGN_ENDDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ScanBeginTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ScanEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ComEndTime = new DevExpress.XtraEditors.TextEdit();
            this.txt_ScanDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NextSignEndDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NextSignEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NexSignDelayEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SignEndDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SignEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SignDelayEndTime = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pc_Detail3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pc_Detail2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_InEndDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_InEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_InDelayEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProEndTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ProBeginTime = new DevExpress.XtraEditors.TextEdit();
            this.pc_Detail1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_ClassName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ClassCode = new DevExpress.XtraEditors.TextEdit();
            this.memd_Site = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NextSignEndDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NextSignEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NexSignDelayEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignEndDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignDelayEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail3)).BeginInit();
            this.pc_Detail3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail2)).BeginInit();
            this.pc_Detail2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InEndDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InDelayEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail1)).BeginInit();
            this.pc_Detail1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClassName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memd_Site.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TD_ID,
            this.CLASS_CODE,
            this.CLASS_NAME,
            this.COME_ENDTIME,
            this.SCAN_ENDTIME,
            this.SCAN_BEGINTIME,
            this.SCAN_DAYS,
            this.PROBLEM_BEGINTIME,
            this.PROBLEM_ENDTIME,
            this.PROBLEM_DAYS,
            this.IN_DELAYTIME,
            this.IN_ENDTIME,
            this.IN_ENDDAY,
            this.SIGN_DELAYTIME,
            this.SIGN_ENDTIME,
            this.SIGN_ENDDAY,
            this.NEXTSIGN_DELAYTIME,
            this.NEXTSIGN_ENDTIME,
            this.NEXTSIGN_ENDDAY,
            this.REMARK,
            this.Edit});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsSelection.MultiSelect = true;
            this.gv_Count.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.EndSorting += new System.EventHandler(this.gv_Count_EndSorting);
            this.gv_Count.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Count_FocusedRowChanged);
            this.gv_Count.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Count_CellValueChanged);
            this.gv_Count.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Count_BeforeLeaveRow);
            // 
            // TD_ID
            // 
            this.TD_ID.Caption = "TD_ID";
            this.TD_ID.FieldName = "TD_ID";
            this.TD_ID.Name = "TD_ID";
            // 
            // CLASS_CODE
            // 
            this.CLASS_CODE.Caption = "班次编号";
            this.CLASS_CODE.FieldName = "CLASS_CODE";
            this.CLASS_CODE.Name = "CLASS_CODE";
            this.CLASS_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CLASS_CODE", "记录数:{0}")});
            this.CLASS_CODE.Visible = true;
            this.CLASS_CODE.VisibleIndex = 0;
            // 
            // CLASS_NAME
            // 
            this.CLASS_NAME.Caption = "班次名称";
            this.CLASS_NAME.FieldName = "CLASS_NAME";
            this.CLASS_NAME.Name = "CLASS_NAME";
            this.CLASS_NAME.Visible = true;
            this.CLASS_NAME.VisibleIndex = 2;
            // 
            // COME_ENDTIME
            // 
            this.COME_ENDTIME.Caption = "到件终止时间";
            this.COME_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit1;
            this.COME_ENDTIME.FieldName = "COME_ENDTIME";
            this.COME_ENDTIME.Name = "COME_ENDTIME";
            this.COME_ENDTIME.Visible = true;
            this.COME_ENDTIME.VisibleIndex = 3;
            this.COME_ENDTIME.Width = 94;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit1.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // SCAN_ENDTIME
            // 
            this.SCAN_ENDTIME.Caption = "扫描结束时间";
            this.SCAN_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit2;
            this.SCAN_ENDTIME.FieldName = "SCAN_ENDTIME";
            this.SCAN_ENDTIME.Name = "SCAN_ENDTIME";
            this.SCAN_ENDTIME.Visible = true;
            this.SCAN_ENDTIME.VisibleIndex = 1;
            this.SCAN_ENDTIME.Width = 83;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit2.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            this.repositoryItemTimeEdit2.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // SCAN_BEGINTIME
            // 
            this.SCAN_BEGINTIME.Caption = "扫描开始时间";
            this.SCAN_BEGINTIME.ColumnEdit = this.repositoryItemTimeEdit3;
            this.SCAN_BEGINTIME.FieldName = "SCAN_BEGINTIME";
            this.SCAN_BEGINTIME.Name = "SCAN_BEGINTIME";
            this.SCAN_BEGINTIME.Visible = true;
            this.SCAN_BEGINTIME.VisibleIndex = 4;
            this.SCAN_BEGINTIME.Width = 83;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit3.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit3.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            this.repositoryItemTimeEdit3.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // SCAN_DAYS
            // 
            this.SCAN_DAYS.Caption = "扫描天数";
            this.SCAN_DAYS.FieldName = "SCAN_DAYS";
            this.SCAN_DAYS.Name = "SCAN_DAYS";
            this.SCAN_DAYS.Visible = true;
            this.SCAN_DAYS.VisibleIndex = 5;
            // 
            // PROBLEM_BEGINTIME
            // 
            this.PROBLEM_BEGINTIME.Caption = "问题件开始时间";
            this.PROBLEM_BEGINTIME.ColumnEdit = this.repositoryItemTimeEdit4;
            this.PROBLEM_BEGINTIME.FieldName = "PROBLEM_BEGINTIME";
            this.PROBLEM_BEGINTIME.Name = "PROBLEM_BEGINTIME";
            this.PROBLEM_BEGINTIME.Visible = true;
            this.PROBLEM_BEGINTIME.VisibleIndex = 6;
            this.PROBLEM_BEGINTIME.Width = 95;
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit4.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit4.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit4.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            this.repositoryItemTimeEdit4.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // PROBLEM_ENDTIME
            // 
            this.PROBLEM_ENDTIME.Caption = "问题件截至时间";
            this.PROBLEM_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit5;
            this.PROBLEM_ENDTIME.FieldName = "PROBLEM_ENDTIME";
            this.PROBLEM_ENDTIME.Name = "PROBLEM_ENDTIME";
            this.PROBLEM_ENDTIME.Visible = true;
            this.PROBLEM_ENDTIME.VisibleIndex = 7;
            this.PROBLEM_ENDTIME.Width = 99;
            // 
            // repositoryItemTimeEdit5
            // 
            this.repositoryItemTimeEdit5.AutoHeight = false;
            this.repositoryItemTimeEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit5.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit5.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit5.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit5.Name = "repositoryItemTimeEdit5";
            this.repositoryItemTimeEdit5.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // PROBLEM_DAYS
            // 
            this.PROBLEM_DAYS.Caption = "问题件天数";
            this.PROBLEM_DAYS.FieldName = "PROBLEM_DAYS";
            this.PROBLEM_DAYS.Name = "PROBLEM_DAYS";
            this.PROBLEM_DAYS.Visible = true;
            this.PROBLEM_DAYS.VisibleIndex = 8;
            // 
            // IN_DELAYTIME
            // 
            this.IN_DELAYTIME.Caption = "录单延时终止时间";
            this.IN_DELAYTIME.ColumnEdit = this.repositoryItemTimeEdit6;
            this.IN_DELAYTIME.FieldName = "IN_DELAYTIME";
            this.IN_DELAYTIME.Name = "IN_DELAYTIME";
            this.IN_DELAYTIME.Visible = true;
            this.IN_DELAYTIME.VisibleIndex = 9;
            this.IN_DELAYTIME.Width = 108;
            // 
            // repositoryItemTimeEdit6
            // 
            this.repositoryItemTimeEdit6.AutoHeight = false;
            this.repositoryItemTimeEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit6.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit6.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit6.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit6.Name = "repositoryItemTimeEdit6";
            this.repositoryItemTimeEdit6.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // IN_ENDTIME
            // 
            this.IN_ENDTIME.Caption = "录单终止时间";
            this.IN_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit7;
            this.IN_ENDTIME.FieldName = "IN_ENDTIME";
            this.IN_ENDTIME.Name = "IN_ENDTIME";
            this.IN_ENDTIME.Visible = true;
            this.IN_ENDTIME.VisibleIndex = 10;
            this.IN_ENDTIME.Width = 97;
            // 
            // repositoryItemTimeEdit7
            // 
            this.repositoryItemTimeEdit7.AutoHeight = false;
            this.repositoryItemTimeEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit7.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit7.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit7.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit7.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit7.Name = "repositoryItemTimeEdit7";
            this.repositoryItemTimeEdit7.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // IN_ENDDAY
            // 
            this.IN_ENDDAY.Caption = "录单终止天数";
            this.IN_ENDDAY.FieldName = "IN_ENDDAY";
            this.IN_ENDDAY.Name = "IN_ENDDAY";
            this.IN_ENDDAY.Visible = true;
            this.IN_ENDDAY.VisibleIndex = 11;
            this.IN_ENDDAY.Width = 93;
            // 
            // SIGN_DELAYTIME
            // 
            this.SIGN_DELAYTIME.Caption = "当班次签收延时终止时间";
            this.SIGN_DELAYTIME.ColumnEdit = this.repositoryItemTimeEdit8;
            this.SIGN_DELAYTIME.FieldName = "SIGN_DELAYTIME";
            this.SIGN_DELAYTIME.Name = "SIGN_DELAYTIME";
            this.SIGN_DELAYTIME.Visible = true;
            this.SIGN_DELAYTIME.VisibleIndex = 12;
            this.SIGN_DELAYTIME.Width = 147;
            // 
            // repositoryItemTimeEdit8
            // 
            this.repositoryItemTimeEdit8.AutoHeight = false;
            this.repositoryItemTimeEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit8.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit8.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit8.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit8.Name = "repositoryItemTimeEdit8";
            this.repositoryItemTimeEdit8.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // SIGN_ENDTIME
            // 
            this.SIGN_ENDTIME.Caption = "当班次签收终止时间";
            this.SIGN_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit9;
            this.SIGN_ENDTIME.FieldName = "SIGN_ENDTIME";
            this.SIGN_ENDTIME.Name = "SIGN_ENDTIME";
            this.SIGN_ENDTIME.Visible = true;
            this.SIGN_ENDTIME.VisibleIndex = 13;
            this.SIGN_ENDTIME.Width = 121;
            // 
            // repositoryItemTimeEdit9
            // 
            this.repositoryItemTimeEdit9.AutoHeight = false;
            this.repositoryItemTimeEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit9.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit9.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit9.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit9.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit9.Name = "repositoryItemTimeEdit9";
            this.repositoryItemTimeEdit9.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // SIGN_ENDDAY
            // 
            this.SIGN_ENDDAY.Caption = "当班次签收终止天数";
            this.SIGN_ENDDAY.FieldName = "SIGN_ENDDAY";
            this.SIGN_ENDDAY.Name = "SIGN_ENDDAY";
            this.SIGN_ENDDAY.Visible = true;
            this.SIGN_ENDDAY.VisibleIndex = 14;
            this.SIGN_ENDDAY.Width = 121;
            // 
            // NEXTSIGN_DELAYTIME
            // 
            this.NEXTSIGN_DELAYTIME.Caption = "二次考核签收延时终止时间";
            this.NEXTSIGN_DELAYTIME.ColumnEdit = this.repositoryItemTimeEdit10;
            this.NEXTSIGN_DELAYTIME.FieldName = "NEXTSIGN_DELAYTIME";
            this.NEXTSIGN_DELAYTIME.Name = "NEXTSIGN_DELAYTIME";
            this.NEXTSIGN_DELAYTIME.Visible = true;
            this.NEXTSIGN_DELAYTIME.VisibleIndex = 15;
            this.NEXTSIGN_DELAYTIME.Width = 155;
            // 
            // repositoryItemTimeEdit10
            // 
            this.repositoryItemTimeEdit10.AutoHeight = false;
            this.repositoryItemTimeEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit10.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit10.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit10.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit10.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit10.Name = "repositoryItemTimeEdit10";
            this.repositoryItemTimeEdit10.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // NEXTSIGN_ENDTIME
            // 
            this.NEXTSIGN_ENDTIME.Caption = "二次考核签收终止时间";
            this.NEXTSIGN_ENDTIME.ColumnEdit = this.repositoryItemTimeEdit11;
            this.NEXTSIGN_ENDTIME.FieldName = "NEXTSIGN_ENDTIME";
            this.NEXTSIGN_ENDTIME.Name = "NEXTSIGN_ENDTIME";
            this.NEXTSIGN_ENDTIME.Visible = true;
            this.NEXTSIGN_ENDTIME.VisibleIndex = 16;
            this.NEXTSIGN_ENDTIME.Width = 130;
            // 
            // repositoryItemTimeEdit11
            // 
            this.repositoryItemTimeEdit11.AutoHeight = false;
            this.repositoryItemTimeEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit11.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemTimeEdit11.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit11.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit11.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit11.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit11.Name = "repositoryItemTimeEdit11";
            this.repositoryItemTimeEdit11.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            // 
            // NEXTSIGN_ENDDAY
            // 
            this.NEXTSIGN_ENDDAY.Caption = "二次考核签收终止天数";
            this.NEXTSIGN_ENDDAY.FieldName = "NEXTSIGN_ENDDAY";
            this.NEXTSIGN_ENDDAY.Name = "NEXTSIGN_ENDDAY";
            this.NEXTSIGN_ENDDAY.Visible = true;
            this.NEXTSIGN_ENDDAY.VisibleIndex = 17;
            this.NEXTSIGN_ENDDAY.Width = 135;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 18;
            this.REMARK.Width = 200;
            // 
            // Edit
            // 
            this.Edit.Caption = "Edit";
            this.Edit.FieldName = "Edit";
            this.Edit.Name = "Edit";
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 218);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTimeEdit5,
            this.repositoryItemTimeEdit6,
            this.repositoryItemTimeEdit7,
            this.repositoryItemTimeEdit8,
            this.repositoryItemTimeEdit9,
            this.repositoryItemTimeEdit10,
            this.repositoryItemTimeEdit11});
            this.gc_Count.Size = new System.Drawing.Size(1163, 280);
            this.gc_Count.TabIndex = 3;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit1.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.repositoryItemDateEdit2.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Mask.EditMask = "T";
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(34, 178);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "扫描天数";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 147);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "扫描开始时间";
            // 
            // txt_ScanBeginTime
            // 
            this.txt_ScanBeginTime.Location = new System.Drawing.Point(87, 145);
            this.txt_ScanBeginTime.Name = "txt_ScanBeginTime";
            this.txt_ScanBeginTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_ScanBeginTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ScanBeginTime.Properties.EditFormat.FormatString = "T";
            this.txt_ScanBeginTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ScanBeginTime.Properties.Mask.EditMask = "T";
            this.txt_ScanBeginTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_ScanBeginTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ScanBeginTime.Size = new System.Drawing.Size(155, 20);
            this.txt_ScanBeginTime.TabIndex = 8;
            this.txt_ScanBeginTime.Tag = "SCAN_BEGINTIME";
            this.txt_ScanBeginTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "扫描结束时间";
            // 
            // txt_ScanEndTime
            // 
            this.txt_ScanEndTime.Location = new System.Drawing.Point(87, 115);
            this.txt_ScanEndTime.Name = "txt_ScanEndTime";
            this.txt_ScanEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_ScanEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ScanEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_ScanEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ScanEndTime.Properties.Mask.EditMask = "T";
            this.txt_ScanEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_ScanEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ScanEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_ScanEndTime.TabIndex = 6;
            this.txt_ScanEndTime.Tag = "SCAN_ENDTIME";
            this.txt_ScanEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "到件终止时间";
            // 
            // txt_ComEndTime
            // 
            this.txt_ComEndTime.Location = new System.Drawing.Point(87, 85);
            this.txt_ComEndTime.Name = "txt_ComEndTime";
            this.txt_ComEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_ComEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ComEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_ComEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ComEndTime.Properties.Mask.EditMask = "T";
            this.txt_ComEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_ComEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ComEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_ComEndTime.TabIndex = 4;
            this.txt_ComEndTime.Tag = "COME_ENDTIME";
            this.txt_ComEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_ScanDays
            // 
            this.txt_ScanDays.Location = new System.Drawing.Point(87, 176);
            this.txt_ScanDays.Name = "txt_ScanDays";
            this.txt_ScanDays.Size = new System.Drawing.Size(155, 20);
            this.txt_ScanDays.TabIndex = 10;
            this.txt_ScanDays.Tag = "SCAN_DAYS";
            this.txt_ScanDays.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "班次名称";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(32, 179);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(120, 14);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "二次考核签收终止天数";
            // 
            // txt_NextSignEndDays
            // 
            this.txt_NextSignEndDays.Location = new System.Drawing.Point(158, 176);
            this.txt_NextSignEndDays.Name = "txt_NextSignEndDays";
            this.txt_NextSignEndDays.Size = new System.Drawing.Size(155, 20);
            this.txt_NextSignEndDays.TabIndex = 10;
            this.txt_NextSignEndDays.Tag = "NEXTSIGN_ENDDAY";
            this.txt_NextSignEndDays.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(33, 147);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(120, 14);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "二次考核签收终止时间";
            // 
            // txt_NextSignEndTime
            // 
            this.txt_NextSignEndTime.Location = new System.Drawing.Point(158, 145);
            this.txt_NextSignEndTime.Name = "txt_NextSignEndTime";
            this.txt_NextSignEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_NextSignEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NextSignEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_NextSignEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NextSignEndTime.Properties.Mask.EditMask = "T";
            this.txt_NextSignEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_NextSignEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_NextSignEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_NextSignEndTime.TabIndex = 8;
            this.txt_NextSignEndTime.Tag = "NEXTSIGN_ENDTIME";
            this.txt_NextSignEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(10, 118);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(144, 14);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Text = "二次考核签收延时终止时间";
            // 
            // txt_NexSignDelayEndTime
            // 
            this.txt_NexSignDelayEndTime.Location = new System.Drawing.Point(158, 115);
            this.txt_NexSignDelayEndTime.Name = "txt_NexSignDelayEndTime";
            this.txt_NexSignDelayEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_NexSignDelayEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NexSignDelayEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_NexSignDelayEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_NexSignDelayEndTime.Properties.Mask.EditMask = "T";
            this.txt_NexSignDelayEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_NexSignDelayEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_NexSignDelayEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_NexSignDelayEndTime.TabIndex = 6;
            this.txt_NexSignDelayEndTime.Tag = "NEXTSIGN_DELAYTIME";
            this.txt_NexSignDelayEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(21, 87);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(132, 14);
            this.labelControl16.TabIndex = 5;
            this.labelControl16.Text = "当班次考核签收终止天数";
            // 
            // txt_SignEndDays
            // 
            this.txt_SignEndDays.Location = new System.Drawing.Point(158, 85);
            this.txt_SignEndDays.Name = "txt_SignEndDays";
            this.txt_SignEndDays.Size = new System.Drawing.Size(155, 20);
            this.txt_SignEndDays.TabIndex = 4;
            this.txt_SignEndDays.Tag = "SIGN_ENDDAY";
            this.txt_SignEndDays.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(45, 57);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 14);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "当班次签收终止时间";
            // 
            // txt_SignEndTime
            // 
            this.txt_SignEndTime.Location = new System.Drawing.Point(158, 55);
            this.txt_SignEndTime.Name = "txt_SignEndTime";
            this.txt_SignEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_SignEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SignEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_SignEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SignEndTime.Properties.Mask.EditMask = "T";
            this.txt_SignEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_SignEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_SignEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_SignEndTime.TabIndex = 2;
            this.txt_SignEndTime.Tag = "SIGN_ENDTIME";
            this.txt_SignEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(22, 27);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(132, 14);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "当班次签收延时终止时间";
            // 
            // txt_SignDelayEndTime
            // 
            this.txt_SignDelayEndTime.Location = new System.Drawing.Point(158, 24);
            this.txt_SignDelayEndTime.Name = "txt_SignDelayEndTime";
            this.txt_SignDelayEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_SignDelayEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SignDelayEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_SignDelayEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SignDelayEndTime.Properties.Mask.EditMask = "T";
            this.txt_SignDelayEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_SignDelayEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_SignDelayEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_SignDelayEndTime.TabIndex = 0;
            this.txt_SignDelayEndTime.Tag = "SIGN_DELAYTIME";
            this.txt_SignDelayEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(1076, 161);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(77, 36);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "检查";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btn_AddSite
            // 
            this.btn_AddSite.Location = new System.Drawing.Point(876, 161);
            this.btn_AddSite.Name = "btn_AddSite";
            this.btn_AddSite.Size = new System.Drawing.Size(99, 27);
            this.btn_AddSite.TabIndex = 7;
            this.btn_AddSite.Text = "添加使用网点";
            this.btn_AddSite.Click += new System.EventHandler(this.btn_AddSite_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(876, 29);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 6;
            this.labelControl19.Text = "使用网点";
            // 
            // pc_Detail3
            // 
            this.pc_Detail3.Controls.Add(this.labelControl13);
            this.pc_Detail3.Controls.Add(this.txt_NextSignEndDays);
            this.pc_Detail3.Controls.Add(this.labelControl14);
            this.pc_Detail3.Controls.Add(this.txt_NextSignEndTime);
            this.pc_Detail3.Controls.Add(this.labelControl15);
            this.pc_Detail3.Controls.Add(this.txt_NexSignDelayEndTime);
            this.pc_Detail3.Controls.Add(this.labelControl16);
            this.pc_Detail3.Controls.Add(this.txt_SignEndDays);
            this.pc_Detail3.Controls.Add(this.labelControl17);
            this.pc_Detail3.Controls.Add(this.txt_SignEndTime);
            this.pc_Detail3.Controls.Add(this.labelControl18);
            this.pc_Detail3.Controls.Add(this.txt_SignDelayEndTime);
            this.pc_Detail3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_Detail3.Location = new System.Drawing.Point(534, 2);
            this.pc_Detail3.Name = "pc_Detail3";
            this.pc_Detail3.Size = new System.Drawing.Size(327, 214);
            this.pc_Detail3.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.btn_AddSite);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.pc_Detail3);
            this.panelControl1.Controls.Add(this.pc_Detail2);
            this.panelControl1.Controls.Add(this.pc_Detail1);
            this.panelControl1.Controls.Add(this.memd_Site);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1163, 218);
            this.panelControl1.TabIndex = 2;
            // 
            // pc_Detail2
            // 
            this.pc_Detail2.Controls.Add(this.labelControl7);
            this.pc_Detail2.Controls.Add(this.txt_InEndDays);
            this.pc_Detail2.Controls.Add(this.labelControl8);
            this.pc_Detail2.Controls.Add(this.txt_InEndTime);
            this.pc_Detail2.Controls.Add(this.labelControl9);
            this.pc_Detail2.Controls.Add(this.txt_InDelayEndTime);
            this.pc_Detail2.Controls.Add(this.labelControl10);
            this.pc_Detail2.Controls.Add(this.txt_ProDays);
            this.pc_Detail2.Controls.Add(this.labelControl11);
            this.pc_Detail2.Controls.Add(this.txt_ProEndTime);
            this.pc_Detail2.Controls.Add(this.labelControl12);
            this.pc_Detail2.Controls.Add(this.txt_ProBeginTime);
            this.pc_Detail2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_Detail2.Location = new System.Drawing.Point(255, 2);
            this.pc_Detail2.Name = "pc_Detail2";
            this.pc_Detail2.Size = new System.Drawing.Size(279, 214);
            this.pc_Detail2.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(31, 178);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "录单终止天数";
            // 
            // txt_InEndDays
            // 
            this.txt_InEndDays.Location = new System.Drawing.Point(110, 176);
            this.txt_InEndDays.Name = "txt_InEndDays";
            this.txt_InEndDays.Size = new System.Drawing.Size(155, 20);
            this.txt_InEndDays.TabIndex = 10;
            this.txt_InEndDays.Tag = "IN_ENDDAY";
            this.txt_InEndDays.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(31, 147);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "录单终止时间";
            // 
            // txt_InEndTime
            // 
            this.txt_InEndTime.Location = new System.Drawing.Point(110, 145);
            this.txt_InEndTime.Name = "txt_InEndTime";
            this.txt_InEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_InEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_InEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_InEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_InEndTime.Properties.Mask.EditMask = "T";
            this.txt_InEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_InEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_InEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_InEndTime.TabIndex = 8;
            this.txt_InEndTime.Tag = "IN_ENDTIME";
            this.txt_InEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(7, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "录单延时终止时间";
            // 
            // txt_InDelayEndTime
            // 
            this.txt_InDelayEndTime.Location = new System.Drawing.Point(110, 115);
            this.txt_InDelayEndTime.Name = "txt_InDelayEndTime";
            this.txt_InDelayEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_InDelayEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_InDelayEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_InDelayEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_InDelayEndTime.Properties.Mask.EditMask = "T";
            this.txt_InDelayEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_InDelayEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_InDelayEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_InDelayEndTime.TabIndex = 6;
            this.txt_InDelayEndTime.Tag = "IN_DELAYTIME";
            this.txt_InDelayEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(45, 87);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "问题件天数";
            // 
            // txt_ProDays
            // 
            this.txt_ProDays.Location = new System.Drawing.Point(110, 85);
            this.txt_ProDays.Name = "txt_ProDays";
            this.txt_ProDays.Size = new System.Drawing.Size(155, 20);
            this.txt_ProDays.TabIndex = 4;
            this.txt_ProDays.Tag = "PROBLEM_DAYS";
            this.txt_ProDays.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(21, 57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.TabIndex = 3;
            this.labelControl11.Text = "问题件截止时间";
            // 
            // txt_ProEndTime
            // 
            this.txt_ProEndTime.Location = new System.Drawing.Point(110, 55);
            this.txt_ProEndTime.Name = "txt_ProEndTime";
            this.txt_ProEndTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_ProEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ProEndTime.Properties.EditFormat.FormatString = "T";
            this.txt_ProEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ProEndTime.Properties.Mask.EditMask = "T";
            this.txt_ProEndTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_ProEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ProEndTime.Size = new System.Drawing.Size(155, 20);
            this.txt_ProEndTime.TabIndex = 2;
            this.txt_ProEndTime.Tag = "PROBLEM_ENDTIME";
            this.txt_ProEndTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(19, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(84, 14);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "问题件开始时间";
            // 
            // txt_ProBeginTime
            // 
            this.txt_ProBeginTime.Location = new System.Drawing.Point(110, 24);
            this.txt_ProBeginTime.Name = "txt_ProBeginTime";
            this.txt_ProBeginTime.Properties.DisplayFormat.FormatString = "T";
            this.txt_ProBeginTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ProBeginTime.Properties.EditFormat.FormatString = "T";
            this.txt_ProBeginTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_ProBeginTime.Properties.Mask.EditMask = "T";
            this.txt_ProBeginTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_ProBeginTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ProBeginTime.Size = new System.Drawing.Size(155, 20);
            this.txt_ProBeginTime.TabIndex = 0;
            this.txt_ProBeginTime.Tag = "PROBLEM_BEGINTIME";
            this.txt_ProBeginTime.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // pc_Detail1
            // 
            this.pc_Detail1.Controls.Add(this.labelControl6);
            this.pc_Detail1.Controls.Add(this.txt_ScanDays);
            this.pc_Detail1.Controls.Add(this.labelControl5);
            this.pc_Detail1.Controls.Add(this.txt_ScanBeginTime);
            this.pc_Detail1.Controls.Add(this.labelControl4);
            this.pc_Detail1.Controls.Add(this.txt_ScanEndTime);
            this.pc_Detail1.Controls.Add(this.labelControl3);
            this.pc_Detail1.Controls.Add(this.txt_ComEndTime);
            this.pc_Detail1.Controls.Add(this.labelControl2);
            this.pc_Detail1.Controls.Add(this.txt_ClassName);
            this.pc_Detail1.Controls.Add(this.labelControl1);
            this.pc_Detail1.Controls.Add(this.txt_ClassCode);
            this.pc_Detail1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_Detail1.Location = new System.Drawing.Point(2, 2);
            this.pc_Detail1.Name = "pc_Detail1";
            this.pc_Detail1.Size = new System.Drawing.Size(253, 214);
            this.pc_Detail1.TabIndex = 2;
            // 
            // txt_ClassName
            // 
            this.txt_ClassName.Location = new System.Drawing.Point(87, 55);
            this.txt_ClassName.Name = "txt_ClassName";
            this.txt_ClassName.Size = new System.Drawing.Size(155, 20);
            this.txt_ClassName.TabIndex = 2;
            this.txt_ClassName.Tag = "CLASS_NAME";
            this.txt_ClassName.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "班次编号";
            // 
            // txt_ClassCode
            // 
            this.txt_ClassCode.EditValue = " ";
            this.txt_ClassCode.Location = new System.Drawing.Point(87, 24);
            this.txt_ClassCode.Name = "txt_ClassCode";
            this.txt_ClassCode.Size = new System.Drawing.Size(155, 20);
            this.txt_ClassCode.TabIndex = 0;
            this.txt_ClassCode.Tag = "CLASS_CODE";
            this.txt_ClassCode.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // memd_Site
            // 
            this.memd_Site.EditValue = " ";
            this.memd_Site.Location = new System.Drawing.Point(876, 52);
            this.memd_Site.Name = "memd_Site";
            this.memd_Site.Size = new System.Drawing.Size(276, 101);
            this.memd_Site.TabIndex = 5;
            this.memd_Site.Tag = "REMARK";
            this.memd_Site.UseOptimizedRendering = true;
            // 
            // FrmAgingMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1163, 498);
            this.Controls.Add(this.gc_Count);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmAgingMaintenance";
            this.Text = "时效维护";
            this.Activated += new System.EventHandler(this.FrmAgingMaintenance_Activated);
            this.Load += new System.EventHandler(this.FrmAgingMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ComEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NextSignEndDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NextSignEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NexSignDelayEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignEndDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SignDelayEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail3)).EndInit();
            this.pc_Detail3.ResumeLayout(false);
            this.pc_Detail3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail2)).EndInit();
            this.pc_Detail2.ResumeLayout(false);
            this.pc_Detail2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InEndDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_InDelayEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail1)).EndInit();
            this.pc_Detail1.ResumeLayout(false);
            this.pc_Detail1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClassName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memd_Site.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn TD_ID;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn COME_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_BEGINTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DAYS;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_BEGINTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DAYS;
        private DevExpress.XtraGrid.Columns.GridColumn IN_DELAYTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn IN_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn IN_ENDDAY;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_DELAYTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit8;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_ENDDAY;
        private DevExpress.XtraGrid.Columns.GridColumn NEXTSIGN_DELAYTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn NEXTSIGN_ENDTIME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn NEXTSIGN_ENDDAY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn Edit;
        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_ScanBeginTime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_ScanEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_ComEndTime;
        private DevExpress.XtraEditors.TextEdit txt_ScanDays;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txt_NextSignEndDays;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txt_NextSignEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_NexSignDelayEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txt_SignEndDays;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txt_SignEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txt_SignDelayEndTime;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btn_AddSite;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PanelControl pc_Detail3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pc_Detail2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_InEndDays;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_InEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_InDelayEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_ProDays;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_ProEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txt_ProBeginTime;
        private DevExpress.XtraEditors.PanelControl pc_Detail1;
        private DevExpress.XtraEditors.TextEdit txt_ClassName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_ClassCode;
        private DevExpress.XtraEditors.MemoEdit memd_Site;
    }
}
