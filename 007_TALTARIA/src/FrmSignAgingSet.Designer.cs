namespace TALTARIA
{
    partial class FrmSignAgingSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gc_SignAgingSet = new DevExpress.XtraGrid.GridControl();
            this.gv_SignAgingSet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BL_SHOW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_TIME_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GROUP_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSFER_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANSPORT_WAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_RULE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.START_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.END_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_START_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_END_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_END_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PENALTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SignAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1033, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(19, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "新增、修改在明细窗体中编辑签收时效";
            // 
            // gc_SignAgingSet
            // 
            this.gc_SignAgingSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SignAgingSet.Location = new System.Drawing.Point(0, 40);
            this.gc_SignAgingSet.MainView = this.gv_SignAgingSet;
            this.gc_SignAgingSet.Name = "gc_SignAgingSet";
            this.gc_SignAgingSet.Size = new System.Drawing.Size(1033, 512);
            this.gc_SignAgingSet.TabIndex = 1;
            this.gc_SignAgingSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SignAgingSet});
            // 
            // gv_SignAgingSet
            // 
            this.gv_SignAgingSet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BL_SHOW,
            this.SIGN_TIME_NAME,
            this.USER_SITE,
            this.GROUP_NAME,
            this.TRANSFER_CENTER,
            this.TRANSPORT_WAY,
            this.BILL_RULE,
            this.START_TIME,
            this.END_TIME,
            this.PROBLEM_START_TIME,
            this.PROBLEM_END_TIME,
            this.SIGN_END_TIME,
            this.SIGN_TIME,
            this.PENALTY,
            this.BL_CONTAIN});
            this.gv_SignAgingSet.GridControl = this.gc_SignAgingSet;
            this.gv_SignAgingSet.Name = "gv_SignAgingSet";
            this.gv_SignAgingSet.OptionsBehavior.Editable = false;
            this.gv_SignAgingSet.OptionsView.ColumnAutoWidth = false;
            this.gv_SignAgingSet.OptionsView.ShowGroupPanel = false;
            // 
            // BL_SHOW
            // 
            this.BL_SHOW.Caption = "启用";
            this.BL_SHOW.FieldName = "BL_SHOW";
            this.BL_SHOW.Name = "BL_SHOW";
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.VisibleIndex = 0;
            this.BL_SHOW.Width = 110;
            // 
            // SIGN_TIME_NAME
            // 
            this.SIGN_TIME_NAME.Caption = "时效名称";
            this.SIGN_TIME_NAME.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Name = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Visible = true;
            this.SIGN_TIME_NAME.VisibleIndex = 1;
            this.SIGN_TIME_NAME.Width = 110;
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.VisibleIndex = 2;
            this.USER_SITE.Width = 110;
            // 
            // GROUP_NAME
            // 
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.Visible = true;
            this.GROUP_NAME.VisibleIndex = 3;
            this.GROUP_NAME.Width = 110;
            // 
            // TRANSFER_CENTER
            // 
            this.TRANSFER_CENTER.Caption = "中转站";
            this.TRANSFER_CENTER.FieldName = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Name = "TRANSFER_CENTER";
            this.TRANSFER_CENTER.Visible = true;
            this.TRANSFER_CENTER.VisibleIndex = 4;
            this.TRANSFER_CENTER.Width = 110;
            // 
            // TRANSPORT_WAY
            // 
            this.TRANSPORT_WAY.Caption = "运输方式";
            this.TRANSPORT_WAY.FieldName = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Name = "TRANSPORT_WAY";
            this.TRANSPORT_WAY.Visible = true;
            this.TRANSPORT_WAY.VisibleIndex = 5;
            this.TRANSPORT_WAY.Width = 110;
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            this.BILL_RULE.Visible = true;
            this.BILL_RULE.VisibleIndex = 6;
            this.BILL_RULE.Width = 110;
            // 
            // START_TIME
            // 
            this.START_TIME.Caption = "中心操作开始时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            this.START_TIME.VisibleIndex = 7;
            this.START_TIME.Width = 110;
            // 
            // END_TIME
            // 
            this.END_TIME.Caption = "中心操作结束时间";
            this.END_TIME.FieldName = "END_TIME";
            this.END_TIME.Name = "END_TIME";
            this.END_TIME.Visible = true;
            this.END_TIME.VisibleIndex = 8;
            this.END_TIME.Width = 110;
            // 
            // PROBLEM_START_TIME
            // 
            this.PROBLEM_START_TIME.Caption = "问题件登记开始时间";
            this.PROBLEM_START_TIME.FieldName = "PROBLEM_START_TIME";
            this.PROBLEM_START_TIME.Name = "PROBLEM_START_TIME";
            this.PROBLEM_START_TIME.Visible = true;
            this.PROBLEM_START_TIME.VisibleIndex = 9;
            this.PROBLEM_START_TIME.Width = 110;
            // 
            // PROBLEM_END_TIME
            // 
            this.PROBLEM_END_TIME.Caption = "问题件登记结束时间";
            this.PROBLEM_END_TIME.FieldName = "PROBLEM_END_TIME";
            this.PROBLEM_END_TIME.Name = "PROBLEM_END_TIME";
            this.PROBLEM_END_TIME.Visible = true;
            this.PROBLEM_END_TIME.VisibleIndex = 10;
            this.PROBLEM_END_TIME.Width = 110;
            // 
            // SIGN_END_TIME
            // 
            this.SIGN_END_TIME.Caption = "最后签收时间";
            this.SIGN_END_TIME.FieldName = "SIGN_END_TIME";
            this.SIGN_END_TIME.Name = "SIGN_END_TIME";
            this.SIGN_END_TIME.Visible = true;
            this.SIGN_END_TIME.VisibleIndex = 11;
            this.SIGN_END_TIME.Width = 110;
            // 
            // SIGN_TIME
            // 
            this.SIGN_TIME.Caption = "时效(小时)";
            this.SIGN_TIME.FieldName = "SIGN_TIME";
            this.SIGN_TIME.Name = "SIGN_TIME";
            this.SIGN_TIME.Visible = true;
            this.SIGN_TIME.VisibleIndex = 12;
            this.SIGN_TIME.Width = 110;
            // 
            // PENALTY
            // 
            this.PENALTY.Caption = "罚款金额";
            this.PENALTY.FieldName = "PENALTY";
            this.PENALTY.Name = "PENALTY";
            this.PENALTY.Visible = true;
            this.PENALTY.VisibleIndex = 13;
            this.PENALTY.Width = 110;
            // 
            // BL_CONTAIN
            // 
            this.BL_CONTAIN.Caption = "包含";
            this.BL_CONTAIN.FieldName = "BL_CONTAIN";
            this.BL_CONTAIN.Name = "BL_CONTAIN";
            this.BL_CONTAIN.Visible = true;
            this.BL_CONTAIN.VisibleIndex = 14;
            this.BL_CONTAIN.Width = 110;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurGridControl = this.gc_SignAgingSet;
            this.curDataSource1.CurGridView = this.gv_SignAgingSet;
            this.curDataSource1.CurLockRow = true;
            // 
            // FrmSignAgingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 552);
            this.Controls.Add(this.gc_SignAgingSet);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignAgingSet";
            this.Text = "签收率时效设置";
            this.Load += new System.EventHandler(this.FrmSignAgingSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SignAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_SignAgingSet;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SignAgingSet;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SHOW;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_TIME_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn USER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSFER_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn TRANSPORT_WAY;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_RULE;
        private DevExpress.XtraGrid.Columns.GridColumn START_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn END_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_START_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_END_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_END_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn PENALTY;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CONTAIN;
        private TALTARIA.CurDataSource curDataSource1;
    }
}
