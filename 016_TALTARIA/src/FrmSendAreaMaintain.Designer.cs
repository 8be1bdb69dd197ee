
namespace TALTARIA
{
    partial class FrmSendAreaMaintain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ube_QSR_USESITE = new CurButtonEdit();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.memo_SendSite = new DevExpress.XtraEditors.MemoEdit();
            this.btn_AddSite = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_QSR_RELATIONNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_SendArea = new DevExpress.XtraGrid.GridControl();
            this.gv_SendArea = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.QSR_RELATIONNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_USESITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_FEETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SENDSITENAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QSR_USESITECODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ube_QSR_USESITE);
            this.groupControl1.Controls.Add(this.btn_Check);
            this.groupControl1.Controls.Add(this.btn_Close);
            this.groupControl1.Controls.Add(this.sb_Cancel);
            this.groupControl1.Controls.Add(this.btn_Delete);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_Add);
            this.groupControl1.Controls.Add(this.memo_SendSite);
            this.groupControl1.Controls.Add(this.btn_AddSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_QSR_RELATIONNAME);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(682, 333);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "寄件网点维护";
            // 
            // ube_QSR_USESITE
            // 
            this.ube_QSR_USESITE.Config = null;
            this.ube_QSR_USESITE.ConnectTxt = null;
            this.ube_QSR_USESITE.Location = new System.Drawing.Point(324, 29);
            this.ube_QSR_USESITE.Name = "ube_QSR_USESITE";
            this.ube_QSR_USESITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_QSR_USESITE.Result = null;
            this.ube_QSR_USESITE.Searchcolumn = null;
            this.ube_QSR_USESITE.Showtextcolumn = null;
            this.ube_QSR_USESITE.Size = new System.Drawing.Size(140, 20);
            this.ube_QSR_USESITE.SourceData = null;
            this.ube_QSR_USESITE.TabIndex = 62;
            this.ube_QSR_USESITE.Tag = "QSR_USESITE";
            // 
            // btn_Check
            // 
            this.btn_Check.CausesValidation = false;
            this.btn_Check.Location = new System.Drawing.Point(589, 295);
            this.btn_Check.Name = "btn_Check";
            this.btn_Check.Size = new System.Drawing.Size(75, 27);
            this.btn_Check.TabIndex = 61;
            this.btn_Check.Text = "校验";
            this.btn_Check.Click += new System.EventHandler(this.btn_Check_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.CausesValidation = false;
            this.btn_Close.Location = new System.Drawing.Point(589, 257);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 27);
            this.btn_Close.TabIndex = 14;
            this.btn_Close.Text = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.CausesValidation = false;
            this.sb_Cancel.Location = new System.Drawing.Point(589, 219);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 27);
            this.sb_Cancel.TabIndex = 13;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.CausesValidation = false;
            this.btn_Delete.Location = new System.Drawing.Point(589, 183);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 27);
            this.btn_Delete.TabIndex = 12;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(589, 148);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 27);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(589, 111);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 27);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "新增";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // memo_SendSite
            // 
            this.memo_SendSite.Location = new System.Drawing.Point(20, 58);
            this.memo_SendSite.Name = "memo_SendSite";
            this.memo_SendSite.Size = new System.Drawing.Size(561, 264);
            this.memo_SendSite.TabIndex = 5;
            this.memo_SendSite.Tag = "SENDSITENAME";
            this.memo_SendSite.UseOptimizedRendering = true;
            // 
            // btn_AddSite
            // 
            this.btn_AddSite.Location = new System.Drawing.Point(475, 25);
            this.btn_AddSite.Name = "btn_AddSite";
            this.btn_AddSite.Size = new System.Drawing.Size(105, 27);
            this.btn_AddSite.TabIndex = 4;
            this.btn_AddSite.Text = "添加寄件网点";
            this.btn_AddSite.Click += new System.EventHandler(this.btn_AddSite_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(270, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "使用网点";
            // 
            // txt_QSR_RELATIONNAME
            // 
            this.txt_QSR_RELATIONNAME.Location = new System.Drawing.Point(98, 29);
            this.txt_QSR_RELATIONNAME.Name = "txt_QSR_RELATIONNAME";
            this.txt_QSR_RELATIONNAME.Size = new System.Drawing.Size(140, 20);
            this.txt_QSR_RELATIONNAME.TabIndex = 1;
            this.txt_QSR_RELATIONNAME.Tag = "QSR_RELATIONNAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "寄件网点编号";
            // 
            // gc_SendArea
            // 
            this.gc_SendArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendArea.Location = new System.Drawing.Point(0, 333);
            this.gc_SendArea.MainView = this.gv_SendArea;
            this.gc_SendArea.Name = "gc_SendArea";
            this.gc_SendArea.Size = new System.Drawing.Size(682, 167);
            this.gc_SendArea.TabIndex = 4;
            this.gc_SendArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendArea});
            // 
            // gv_SendArea
            // 
            this.gv_SendArea.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendArea.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendArea.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QSR_RELATIONNAME,
            this.QSR_USESITE,
            this.QSR_FEETYPE,
            this.SENDSITENAME,
            this.QSR_USESITECODE,
            this.gridColumn1});
            this.gv_SendArea.GridControl = this.gc_SendArea;
            this.gv_SendArea.Name = "gv_SendArea";
            this.gv_SendArea.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendArea.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendArea.OptionsSelection.MultiSelect = true;
            this.gv_SendArea.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendArea.OptionsView.ColumnAutoWidth = false;
            this.gv_SendArea.OptionsView.ShowFooter = true;
            this.gv_SendArea.OptionsView.ShowGroupPanel = false;
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            // 
            // QSR_RELATIONNAME
            // 
            this.QSR_RELATIONNAME.Caption = "寄件网点编号";
            this.QSR_RELATIONNAME.FieldName = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Name = "QSR_RELATIONNAME";
            this.QSR_RELATIONNAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "QSR_RELATIONNAME", "总行数：{0}")});
            this.QSR_RELATIONNAME.Visible = true;
            this.QSR_RELATIONNAME.VisibleIndex = 0;
            this.QSR_RELATIONNAME.Width = 242;
            // 
            // QSR_USESITE
            // 
            this.QSR_USESITE.Caption = "使用网点";
            this.QSR_USESITE.FieldName = "QSR_USESITE";
            this.QSR_USESITE.Name = "QSR_USESITE";
            this.QSR_USESITE.OptionsColumn.AllowEdit = false;
            this.QSR_USESITE.Visible = true;
            this.QSR_USESITE.VisibleIndex = 1;
            this.QSR_USESITE.Width = 111;
            // 
            // QSR_FEETYPE
            // 
            this.QSR_FEETYPE.Caption = "费用类型";
            this.QSR_FEETYPE.FieldName = "QSR_FEETYPE";
            this.QSR_FEETYPE.Name = "QSR_FEETYPE";
            this.QSR_FEETYPE.OptionsColumn.AllowEdit = false;
            this.QSR_FEETYPE.Visible = true;
            this.QSR_FEETYPE.VisibleIndex = 2;
            this.QSR_FEETYPE.Width = 82;
            // 
            // SENDSITENAME
            // 
            this.SENDSITENAME.Caption = "寄件网点";
            this.SENDSITENAME.FieldName = "SENDSITENAME";
            this.SENDSITENAME.Name = "SENDSITENAME";
            this.SENDSITENAME.OptionsColumn.AllowEdit = false;
            this.SENDSITENAME.Visible = true;
            this.SENDSITENAME.VisibleIndex = 3;
            this.SENDSITENAME.Width = 220;
            // 
            // QSR_USESITECODE
            // 
            this.QSR_USESITECODE.Caption = "使用网点编号";
            this.QSR_USESITECODE.FieldName = "QSR_USESITECODE";
            this.QSR_USESITECODE.Name = "QSR_USESITECODE";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SendArea;
            this.curDataSource1.CurGridView = this.gv_SendArea;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.groupControl1;
            this.curDataSource1.FrmFullName = null;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "SENDSITENAME";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // FrmSendAreaMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 500);
            this.Controls.Add(this.gc_SendArea);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmSendAreaMaintain";
            this.Text = "寄件区域维护";
            this.Load += new System.EventHandler(this.FrmSendAreaMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CurButtonEdit ube_QSR_USESITE;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.MemoEdit memo_SendSite;
        private DevExpress.XtraEditors.SimpleButton btn_AddSite;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_QSR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_SendArea;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SendArea;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SENDSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_USESITECODE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
