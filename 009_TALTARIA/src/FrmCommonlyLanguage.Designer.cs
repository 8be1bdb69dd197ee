namespace TALTARIA
{
    partial class FrmCommonlyLanguage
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MSG_GENERAL_CONTENT = new DevExpress.XtraEditors.TextEdit();
            this.sb_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Language = new DevExpress.XtraGrid.GridControl();
            this.gv_Language = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MSG_GENERAL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MSG_GENERAL_CONTENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MSG_GENERAL_CONTENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_MSG_GENERAL_CONTENT);
            this.groupControl1.Controls.Add(this.sb_Delete);
            this.groupControl1.Controls.Add(this.sb_Add);
            this.groupControl1.Controls.Add(this.gc_Language);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(345, 527);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "双击使用常用语";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 458);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "常用短语";
            // 
            // txt_MSG_GENERAL_CONTENT
            // 
            this.txt_MSG_GENERAL_CONTENT.Location = new System.Drawing.Point(60, 456);
            this.txt_MSG_GENERAL_CONTENT.Name = "txt_MSG_GENERAL_CONTENT";
            this.txt_MSG_GENERAL_CONTENT.Size = new System.Drawing.Size(259, 20);
            this.txt_MSG_GENERAL_CONTENT.TabIndex = 2;
            this.txt_MSG_GENERAL_CONTENT.Tag = "MSG_GENERAL_CONTENT";
            // 
            // sb_Delete
            // 
            this.sb_Delete.Location = new System.Drawing.Point(198, 491);
            this.sb_Delete.Name = "sb_Delete";
            this.sb_Delete.Size = new System.Drawing.Size(87, 27);
            this.sb_Delete.TabIndex = 1;
            this.sb_Delete.Text = "删除";
            this.sb_Delete.Click += new System.EventHandler(this.sb_Delete_Click);
            // 
            // sb_Add
            // 
            this.sb_Add.Location = new System.Drawing.Point(58, 491);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Size = new System.Drawing.Size(87, 27);
            this.sb_Add.TabIndex = 1;
            this.sb_Add.Text = "新增";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            // 
            // gc_Language
            // 
            this.gc_Language.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Language.Location = new System.Drawing.Point(2, 22);
            this.gc_Language.MainView = this.gv_Language;
            this.gc_Language.Name = "gc_Language";
            this.gc_Language.Size = new System.Drawing.Size(341, 423);
            this.gc_Language.TabIndex = 0;
            this.gc_Language.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Language});
            // 
            // gv_Language
            // 
            this.gv_Language.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MSG_GENERAL_CODE,
            this.MSG_GENERAL_CONTENT});
            this.gv_Language.GridControl = this.gc_Language;
            this.gv_Language.Name = "gv_Language";
            this.gv_Language.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Language.OptionsBehavior.Editable = false;
            this.gv_Language.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Language.OptionsView.ColumnAutoWidth = false;
            this.gv_Language.OptionsView.ShowColumnHeaders = false;
            this.gv_Language.OptionsView.ShowGroupPanel = false;
            this.gv_Language.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Language_RowClick);
            // 
            // MSG_GENERAL_CODE
            // 
            this.MSG_GENERAL_CODE.Caption = "常用语编号";
            this.MSG_GENERAL_CODE.FieldName = "MSG_GENERAL_CODE";
            this.MSG_GENERAL_CODE.Name = "MSG_GENERAL_CODE";
            // 
            // MSG_GENERAL_CONTENT
            // 
            this.MSG_GENERAL_CONTENT.Caption = "常用语内容";
            this.MSG_GENERAL_CONTENT.FieldName = "MSG_GENERAL_CONTENT";
            this.MSG_GENERAL_CONTENT.Name = "MSG_GENERAL_CONTENT";
            this.MSG_GENERAL_CONTENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "MSG_GENERAL_CONTENT", "记录数：{0}")});
            this.MSG_GENERAL_CONTENT.Visible = true;
            this.MSG_GENERAL_CONTENT.VisibleIndex = 0;
            this.MSG_GENERAL_CONTENT.Width = 280;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Language;
            this.curDataSource1.CurGridView = this.gv_Language;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmCommonlyLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 527);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmCommonlyLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择常用语";
            this.Load += new System.EventHandler(this.FrmCommonlyLanguage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MSG_GENERAL_CONTENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_Language;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Language;
        private DevExpress.XtraEditors.SimpleButton sb_Delete;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraGrid.Columns.GridColumn MSG_GENERAL_CONTENT;
        private DevExpress.XtraEditors.TextEdit txt_MSG_GENERAL_CONTENT;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn MSG_GENERAL_CODE;
        private CurDataSource curDataSource1;
    }
}
