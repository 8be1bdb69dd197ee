namespace TALTARIA
{
    partial class FrmSpearScanUploading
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lue_FAST_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbtn_UploadServers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_NativeSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_DelAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_DelCurrent = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sbtn_SpearRead = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_OpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gc_SpearScanUploading = new DevExpress.XtraGrid.GridControl();
            this.gv_SpearScanUploading = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_OR_SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_BAG_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAST_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_FAST_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SpearScanUploading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SpearScanUploading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(878, 54);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lue_FAST_TYPE);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.sbtn_UploadServers);
            this.panelControl3.Controls.Add(this.sbtn_NativeSave);
            this.panelControl3.Controls.Add(this.sbtn_DelAll);
            this.panelControl3.Controls.Add(this.sbtn_DelCurrent);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(228, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(608, 50);
            this.panelControl3.TabIndex = 1;
            // 
            // lue_FAST_TYPE
            // 
            this.lue_FAST_TYPE.Location = new System.Drawing.Point(477, 14);
            this.lue_FAST_TYPE.Name = "lue_FAST_TYPE";
            this.lue_FAST_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_FAST_TYPE.Properties.NullText = "";
            this.lue_FAST_TYPE.Properties.PopupSizeable = false;
            this.lue_FAST_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_FAST_TYPE.Size = new System.Drawing.Size(125, 20);
            this.lue_FAST_TYPE.TabIndex = 73;
            this.lue_FAST_TYPE.Tag = "FAST_TYPE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(424, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "快件类型";
            // 
            // sbtn_UploadServers
            // 
            this.sbtn_UploadServers.Location = new System.Drawing.Point(331, 10);
            this.sbtn_UploadServers.Name = "sbtn_UploadServers";
            this.sbtn_UploadServers.Size = new System.Drawing.Size(87, 27);
            this.sbtn_UploadServers.TabIndex = 5;
            this.sbtn_UploadServers.Text = "上传服务器";
            this.sbtn_UploadServers.Click += new System.EventHandler(this.sbtn_UploadServers_Click);
            // 
            // sbtn_NativeSave
            // 
            this.sbtn_NativeSave.Location = new System.Drawing.Point(227, 10);
            this.sbtn_NativeSave.Name = "sbtn_NativeSave";
            this.sbtn_NativeSave.Size = new System.Drawing.Size(87, 27);
            this.sbtn_NativeSave.TabIndex = 3;
            this.sbtn_NativeSave.Text = "本地保存";
            this.sbtn_NativeSave.Click += new System.EventHandler(this.sbtn_NativeSave_Click);
            // 
            // sbtn_DelAll
            // 
            this.sbtn_DelAll.Location = new System.Drawing.Point(122, 10);
            this.sbtn_DelAll.Name = "sbtn_DelAll";
            this.sbtn_DelAll.Size = new System.Drawing.Size(87, 27);
            this.sbtn_DelAll.TabIndex = 2;
            this.sbtn_DelAll.Text = "删除所有";
            this.sbtn_DelAll.Click += new System.EventHandler(this.sbtn_DelAll_Click);
            // 
            // sbtn_DelCurrent
            // 
            this.sbtn_DelCurrent.Location = new System.Drawing.Point(17, 10);
            this.sbtn_DelCurrent.Name = "sbtn_DelCurrent";
            this.sbtn_DelCurrent.Size = new System.Drawing.Size(87, 27);
            this.sbtn_DelCurrent.TabIndex = 0;
            this.sbtn_DelCurrent.Text = "删除当前";
            this.sbtn_DelCurrent.Click += new System.EventHandler(this.sbtn_DelCurrent_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sbtn_SpearRead);
            this.panelControl2.Controls.Add(this.sbtn_OpenFile);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(226, 50);
            this.panelControl2.TabIndex = 0;
            // 
            // sbtn_SpearRead
            // 
            this.sbtn_SpearRead.Location = new System.Drawing.Point(120, 10);
            this.sbtn_SpearRead.Name = "sbtn_SpearRead";
            this.sbtn_SpearRead.Size = new System.Drawing.Size(87, 27);
            this.sbtn_SpearRead.TabIndex = 3;
            this.sbtn_SpearRead.Text = "巴枪读取";
            // 
            // sbtn_OpenFile
            // 
            this.sbtn_OpenFile.Location = new System.Drawing.Point(15, 10);
            this.sbtn_OpenFile.Name = "sbtn_OpenFile";
            this.sbtn_OpenFile.Size = new System.Drawing.Size(87, 27);
            this.sbtn_OpenFile.TabIndex = 2;
            this.sbtn_OpenFile.Text = "打开文件";
            this.sbtn_OpenFile.Click += new System.EventHandler(this.sbtn_OpenFile_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gc_SpearScanUploading);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 54);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(878, 512);
            this.panelControl4.TabIndex = 1;
            // 
            // gc_SpearScanUploading
            // 
            this.gc_SpearScanUploading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SpearScanUploading.Location = new System.Drawing.Point(2, 2);
            this.gc_SpearScanUploading.MainView = this.gv_SpearScanUploading;
            this.gc_SpearScanUploading.Name = "gc_SpearScanUploading";
            this.gc_SpearScanUploading.Size = new System.Drawing.Size(874, 508);
            this.gc_SpearScanUploading.TabIndex = 0;
            this.gc_SpearScanUploading.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SpearScanUploading});
            // 
            // gv_SpearScanUploading
            // 
            this.gv_SpearScanUploading.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SpearScanUploading.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SpearScanUploading.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SpearScanUploading.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SpearScanUploading.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_DATE,
            this.SCAN_TYPE,
            this.PRE_OR_NEXT_STATION,
            this.DISPATCH_OR_SEND_MAN,
            this.OWNER_BAG_NO,
            this.FAST_TYPE,
            this.TRUCK_NUM,
            this.REMARK,
            this.SCAN_SITE,
            this.SCAN_MAN});
            this.gv_SpearScanUploading.GridControl = this.gc_SpearScanUploading;
            this.gv_SpearScanUploading.Name = "gv_SpearScanUploading";
            this.gv_SpearScanUploading.OptionsBehavior.Editable = false;
            this.gv_SpearScanUploading.OptionsSelection.MultiSelect = true;
            this.gv_SpearScanUploading.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SpearScanUploading.OptionsView.ColumnAutoWidth = false;
            this.gv_SpearScanUploading.OptionsView.ShowFooter = true;
            this.gv_SpearScanUploading.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SSC_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 130;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 2;
            this.SCAN_TYPE.Width = 108;
            // 
            // PRE_OR_NEXT_STATION
            // 
            this.PRE_OR_NEXT_STATION.Caption = "上/下一网点";
            this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
            this.PRE_OR_NEXT_STATION.Visible = true;
            this.PRE_OR_NEXT_STATION.VisibleIndex = 3;
            this.PRE_OR_NEXT_STATION.Width = 125;
            // 
            // DISPATCH_OR_SEND_MAN
            // 
            this.DISPATCH_OR_SEND_MAN.Caption = "收/派件员";
            this.DISPATCH_OR_SEND_MAN.FieldName = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Name = "DISPATCH_OR_SEND_MAN";
            this.DISPATCH_OR_SEND_MAN.Visible = true;
            this.DISPATCH_OR_SEND_MAN.VisibleIndex = 4;
            this.DISPATCH_OR_SEND_MAN.Width = 156;
            // 
            // OWNER_BAG_NO
            // 
            this.OWNER_BAG_NO.Caption = "主单号/袋号";
            this.OWNER_BAG_NO.FieldName = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Name = "OWNER_BAG_NO";
            this.OWNER_BAG_NO.Visible = true;
            this.OWNER_BAG_NO.VisibleIndex = 5;
            this.OWNER_BAG_NO.Width = 120;
            // 
            // FAST_TYPE
            // 
            this.FAST_TYPE.Caption = "快件类型";
            this.FAST_TYPE.FieldName = "FAST_TYPE";
            this.FAST_TYPE.Name = "FAST_TYPE";
            this.FAST_TYPE.Visible = true;
            this.FAST_TYPE.VisibleIndex = 6;
            this.FAST_TYPE.Width = 137;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 7;
            this.TRUCK_NUM.Width = 120;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 8;
            this.REMARK.Width = 173;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 9;
            this.SCAN_SITE.Width = 104;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 10;
            this.SCAN_MAN.Width = 122;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SpearScanUploading;
            this.curDataSource1.CurGridView = this.gv_SpearScanUploading;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSpearScanUploading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 566);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSpearScanUploading";
            this.Text = "无线巴枪扫描上传";
            this.Load += new System.EventHandler(this.FrmSpearScanUploading_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_FAST_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SpearScanUploading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SpearScanUploading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtn_SpearRead;
        private DevExpress.XtraEditors.SimpleButton sbtn_OpenFile;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton sbtn_UploadServers;
        private DevExpress.XtraEditors.SimpleButton sbtn_NativeSave;
        private DevExpress.XtraEditors.SimpleButton sbtn_DelAll;
        private DevExpress.XtraEditors.SimpleButton sbtn_DelCurrent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gc_SpearScanUploading;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SpearScanUploading;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_BAG_NO;
        private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_OR_SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn FAST_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraEditors.LookUpEdit lue_FAST_TYPE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
    }
}
