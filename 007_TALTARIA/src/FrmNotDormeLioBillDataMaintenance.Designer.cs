namespace TALTARIA
{
    partial class FrmNotDormeLioBillDataMaintenance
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
            this.gc_Count = new DevExpress.XtraGrid.GridControl();
            this.gv_Count = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NLB_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOTLBEX_BILL_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILLNUMBER_RULE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EDIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_BillName = new DevExpress.XtraEditors.TextEdit();
            this.txt_Rules = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Cost = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BillCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Count
            // 
            this.gc_Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Count.Location = new System.Drawing.Point(0, 76);
            this.gc_Count.MainView = this.gv_Count;
            this.gc_Count.Name = "gc_Count";
            this.gc_Count.Size = new System.Drawing.Size(869, 372);
            this.gc_Count.TabIndex = 41;
            this.gc_Count.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Count});
            // 
            // gv_Count
            // 
            this.gv_Count.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Count.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Count.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NLB_ID,
            this.BILL_CODE,
            this.BILL_NAME,
            this.NOTLBEX_BILL_FEE,
            this.BILLNUMBER_RULE,
            this.EDIT});
            this.gv_Count.GridControl = this.gc_Count;
            this.gv_Count.Name = "gv_Count";
            this.gv_Count.OptionsBehavior.Editable = false;
            this.gv_Count.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Count.OptionsView.ColumnAutoWidth = false;
            this.gv_Count.OptionsView.ShowFooter = true;
            this.gv_Count.OptionsView.ShowGroupPanel = false;
            this.gv_Count.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Count_FocusedRowChanged);
            this.gv_Count.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Count_CellValueChanged);
            this.gv_Count.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_Count_CellValueChanging);
            this.gv_Count.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_Count_BeforeLeaveRow);
            // 
            // NLB_ID
            // 
            this.NLB_ID.Caption = "NLB_ID";
            this.NLB_ID.FieldName = "NLB_ID";
            this.NLB_ID.Name = "NLB_ID";
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数：{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 94;
            // 
            // BILL_NAME
            // 
            this.BILL_NAME.Caption = "名称";
            this.BILL_NAME.FieldName = "BILL_NAME";
            this.BILL_NAME.Name = "BILL_NAME";
            this.BILL_NAME.Visible = true;
            this.BILL_NAME.VisibleIndex = 1;
            this.BILL_NAME.Width = 132;
            // 
            // NOTLBEX_BILL_FEE
            // 
            this.NOTLBEX_BILL_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.NOTLBEX_BILL_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NOTLBEX_BILL_FEE.Caption = "非星驰面单系统费";
            this.NOTLBEX_BILL_FEE.FieldName = "NOTLBEX_BILL_FEE";
            this.NOTLBEX_BILL_FEE.Name = "NOTLBEX_BILL_FEE";
            this.NOTLBEX_BILL_FEE.Visible = true;
            this.NOTLBEX_BILL_FEE.VisibleIndex = 2;
            this.NOTLBEX_BILL_FEE.Width = 128;
            // 
            // BILLNUMBER_RULE
            // 
            this.BILLNUMBER_RULE.Caption = "单号规则";
            this.BILLNUMBER_RULE.FieldName = "BILLNUMBER_RULE";
            this.BILLNUMBER_RULE.Name = "BILLNUMBER_RULE";
            this.BILLNUMBER_RULE.Visible = true;
            this.BILLNUMBER_RULE.VisibleIndex = 3;
            this.BILLNUMBER_RULE.Width = 185;
            // 
            // EDIT
            // 
            this.EDIT.Caption = "EDIT";
            this.EDIT.FieldName = "EDIT";
            this.EDIT.Name = "EDIT";
            // 
            // txt_BillName
            // 
            this.txt_BillName.EnterMoveNextControl = true;
            this.txt_BillName.Location = new System.Drawing.Point(250, 13);
            this.txt_BillName.Name = "txt_BillName";
            this.txt_BillName.Size = new System.Drawing.Size(140, 20);
            this.txt_BillName.TabIndex = 1;
            this.txt_BillName.Tag = "BILL_NAME";
            this.txt_BillName.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_Rules
            // 
            this.txt_Rules.EnterMoveNextControl = true;
            this.txt_Rules.Location = new System.Drawing.Point(250, 39);
            this.txt_Rules.Name = "txt_Rules";
            this.txt_Rules.Size = new System.Drawing.Size(140, 20);
            this.txt_Rules.TabIndex = 3;
            this.txt_Rules.Tag = "BILLNUMBER_RULE";
            this.txt_Rules.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "规则";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "费用";
            // 
            // txt_Cost
            // 
            this.txt_Cost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Cost.EnterMoveNextControl = true;
            this.txt_Cost.Location = new System.Drawing.Point(48, 39);
            this.txt_Cost.Name = "txt_Cost";
            this.txt_Cost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_Cost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_Cost.Properties.Mask.EditMask = "([0-9]+\\d*)|([0-9]+\\d*\\.\\d{1,4})";
            this.txt_Cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Cost.Size = new System.Drawing.Size(140, 20);
            this.txt_Cost.TabIndex = 2;
            this.txt_Cost.Tag = "NOTLBEX_BILL_FEE";
            this.txt_Cost.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(220, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "名称";
            // 
            // txt_BillCode
            // 
            this.txt_BillCode.EnterMoveNextControl = true;
            this.txt_BillCode.Location = new System.Drawing.Point(48, 13);
            this.txt_BillCode.Name = "txt_BillCode";
            this.txt_BillCode.Size = new System.Drawing.Size(140, 20);
            this.txt_BillCode.TabIndex = 0;
            this.txt_BillCode.Tag = "BILL_CODE";
            this.txt_BillCode.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "编号";
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.txt_BillName);
            this.pc_Detail.Controls.Add(this.txt_Rules);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.txt_Cost);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.txt_BillCode);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(869, 76);
            this.pc_Detail.TabIndex = 40;
            // 
            // FrmNotDormeLioBillDataMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 448);
            this.Controls.Add(this.gc_Count);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmNotDormeLioBillDataMaintenance";
            this.Text = "非星驰面单资料维护";
            this.Activated += new System.EventHandler(this.FrmNotDormeLioBillDataMaintenance_Activated);
            this.Load += new System.EventHandler(this.FrmNotDormeLioBillDataMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Count)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Rules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_Count;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Count;
        private DevExpress.XtraGrid.Columns.GridColumn NLB_ID;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn NOTLBEX_BILL_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn BILLNUMBER_RULE;
        private DevExpress.XtraGrid.Columns.GridColumn EDIT;
        private DevExpress.XtraEditors.TextEdit txt_BillName;
        private DevExpress.XtraEditors.TextEdit txt_Rules;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txt_Cost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_BillCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
    }
}
