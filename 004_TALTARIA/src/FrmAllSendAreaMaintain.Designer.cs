namespace TALTARIA
{
    partial class FrmAllSendAreaMaintain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ube_QSR_USESITE = new CurButtonEdit();
            this.btn_Check = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.ube_QSR_USESITE);
            this.groupControl1.Controls.Add(this.btn_Check);
            this.groupControl1.Controls.Add(this.sb_Cancel);
            this.groupControl1.Controls.Add(this.btn_Delete);
            this.groupControl1.Controls.Add(this.btn_Save);
            this.groupControl1.Controls.Add(this.btn_Add);
            this.groupControl1.Controls.Add(this.simpleButton5);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.memo_SendSite);
            this.groupControl1.Controls.Add(this.btn_AddSite);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txt_QSR_RELATIONNAME);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1004, 333);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "寄件网点维护";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(664, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(238, 14);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = " 中转费（承包区）或者派件费（承包区）";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(669, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(247, 14);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "特别提醒：新增弹出输入类型维护只能为：";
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
            // sb_Cancel
            // 
            this.sb_Cancel.CausesValidation = false;
            this.sb_Cancel.Location = new System.Drawing.Point(589, 264);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(75, 27);
            this.sb_Cancel.TabIndex = 13;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.CausesValidation = false;
            this.btn_Delete.Location = new System.Drawing.Point(589, 235);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 27);
            this.btn_Delete.TabIndex = 12;
            this.btn_Delete.Text = "删除";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(589, 206);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 27);
            this.btn_Save.TabIndex = 11;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(589, 177);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(75, 27);
            this.btn_Add.TabIndex = 10;
            this.btn_Add.Text = "新增";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.CausesValidation = false;
            this.simpleButton5.Location = new System.Drawing.Point(589, 144);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 27);
            this.simpleButton5.TabIndex = 9;
            this.simpleButton5.Text = "刷新";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.CausesValidation = false;
            this.simpleButton4.Location = new System.Drawing.Point(589, 112);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 27);
            this.simpleButton4.TabIndex = 8;
            this.simpleButton4.Text = "追加";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.CausesValidation = false;
            this.simpleButton3.Location = new System.Drawing.Point(589, 81);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 27);
            this.simpleButton3.TabIndex = 7;
            this.simpleButton3.Text = "筛选";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // memo_SendSite
            // 
            this.memo_SendSite.Location = new System.Drawing.Point(20, 58);
            this.memo_SendSite.Name = "memo_SendSite";
            this.memo_SendSite.Size = new System.Drawing.Size(561, 264);
            this.memo_SendSite.TabIndex = 5;
            this.memo_SendSite.UseOptimizedRendering = true;
            this.memo_SendSite.Leave += new System.EventHandler(this.memo_SendSite_Leave);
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
            this.txt_QSR_RELATIONNAME.Validating += new System.ComponentModel.CancelEventHandler(this.txt_QSR_RELATIONNAME_Validating);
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
            this.gc_SendArea.Size = new System.Drawing.Size(1004, 182);
            this.gc_SendArea.TabIndex = 5;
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
            this.QSR_USESITECODE});
            this.gv_SendArea.GridControl = this.gc_SendArea;
            this.gv_SendArea.Name = "gv_SendArea";
            this.gv_SendArea.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendArea.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendArea.OptionsSelection.MultiSelect = true;
            this.gv_SendArea.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendArea.OptionsView.ColumnAutoWidth = false;
            this.gv_SendArea.OptionsView.ShowFooter = true;
            this.gv_SendArea.OptionsView.ShowGroupPanel = false;
            this.gv_SendArea.EndSorting += new System.EventHandler(this.gv_SendArea_EndSorting);
            this.gv_SendArea.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_SendArea_FocusedRowChanged);
            this.gv_SendArea.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_SendArea_CellValueChanged);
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
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(670, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 14);
            this.labelControl5.TabIndex = 65;
            this.labelControl5.Text = "两种类型，否则无效。";
            // 
            // FrmAllSendAreaMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 515);
            this.Controls.Add(this.gc_SendArea);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmAllSendAreaMaintain";
            this.Text = "通用寄件区域维护";
            this.Load += new System.EventHandler(this.FrmAllSendAreaMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_QSR_USESITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_QSR_RELATIONNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendArea)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CurButtonEdit ube_QSR_USESITE;
        private DevExpress.XtraEditors.SimpleButton btn_Check;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
