namespace TALTARIA
{
    partial class FrmSelectLine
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
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ISSELECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LINE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LINE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COME_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDOVERMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COMEOVERMONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Info.Location = new System.Drawing.Point(0, 0);
            this.gc_Info.MainView = this.gv_info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Info.Size = new System.Drawing.Size(785, 309);
            this.gc_Info.TabIndex = 8;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ISSELECT,
            this.LINE_CODE,
            this.LINE_NAME,
            this.SEND_SITE,
            this.SEND_DATE,
            this.COME_SITE,
            this.COME_DATE,
            this.ARRIVE_TIME,
            this.SENDOVERMONEY,
            this.COMEOVERMONEY,
            this.REMARK});
            this.gv_info.GridControl = this.gc_Info;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info.OptionsBehavior.Editable = false;
            this.gv_info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info.OptionsSelection.MultiSelect = true;
            this.gv_info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info.OptionsView.ColumnAutoWidth = false;
            this.gv_info.OptionsView.ShowFooter = true;
            this.gv_info.OptionsView.ShowGroupPanel = false;
            this.gv_info.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_info_RowCellClick);
            // 
            // ISSELECT
            // 
            this.ISSELECT.Caption = "选择";
            this.ISSELECT.ColumnEdit = this.repositoryItemCheckEdit1;
            this.ISSELECT.FieldName = "ISSELECT";
            this.ISSELECT.Name = "ISSELECT";
            this.ISSELECT.Visible = true;
            this.ISSELECT.VisibleIndex = 0;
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
            // LINE_CODE
            // 
            this.LINE_CODE.Caption = "路线编号";
            this.LINE_CODE.FieldName = "LINE_CODE";
            this.LINE_CODE.Name = "LINE_CODE";
            this.LINE_CODE.Visible = true;
            this.LINE_CODE.VisibleIndex = 1;
            // 
            // LINE_NAME
            // 
            this.LINE_NAME.Caption = "路线名称";
            this.LINE_NAME.FieldName = "LINE_NAME";
            this.LINE_NAME.Name = "LINE_NAME";
            this.LINE_NAME.Visible = true;
            this.LINE_NAME.VisibleIndex = 2;
            this.LINE_NAME.Width = 96;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "出发网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 88;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "出发时间";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 4;
            this.SEND_DATE.Width = 86;
            // 
            // COME_SITE
            // 
            this.COME_SITE.Caption = "到达网点";
            this.COME_SITE.FieldName = "COME_SITE";
            this.COME_SITE.Name = "COME_SITE";
            this.COME_SITE.Visible = true;
            this.COME_SITE.VisibleIndex = 5;
            this.COME_SITE.Width = 84;
            // 
            // COME_DATE
            // 
            this.COME_DATE.Caption = "到达时间";
            this.COME_DATE.FieldName = "COME_DATE";
            this.COME_DATE.Name = "COME_DATE";
            this.COME_DATE.Visible = true;
            this.COME_DATE.VisibleIndex = 6;
            this.COME_DATE.Width = 82;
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
            this.SENDOVERMONEY.Caption = "超时出发罚款";
            this.SENDOVERMONEY.FieldName = "SENDOVERMONEY";
            this.SENDOVERMONEY.Name = "SENDOVERMONEY";
            this.SENDOVERMONEY.Visible = true;
            this.SENDOVERMONEY.VisibleIndex = 8;
            this.SENDOVERMONEY.Width = 86;
            // 
            // COMEOVERMONEY
            // 
            this.COMEOVERMONEY.Caption = "超时到达罚款";
            this.COMEOVERMONEY.FieldName = "COMEOVERMONEY";
            this.COMEOVERMONEY.Name = "COMEOVERMONEY";
            this.COMEOVERMONEY.Visible = true;
            this.COMEOVERMONEY.VisibleIndex = 9;
            this.COMEOVERMONEY.Width = 94;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 10;
            this.REMARK.Width = 149;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(456, 316);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(85, 34);
            this.btn_Close.TabIndex = 10;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(229, 316);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(85, 34);
            this.btn_OK.TabIndex = 11;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmSelectLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 362);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.gc_Info);
            this.Name = "FrmSelectLine";
            this.Text = "选择车线";
            this.Load += new System.EventHandler(this.FrmSelectLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn ISSELECT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn LINE_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn LINE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn COME_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn COME_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn SENDOVERMONEY;
        private DevExpress.XtraGrid.Columns.GridColumn COMEOVERMONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private CurDataSource curDataSource1;
    }
}
