namespace TALTARIA{
	partial class FrmExpressTraceQuery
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
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
			this.gc_1 = new DevExpress.XtraGrid.GridControl();
			this.gv_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PRE_OR_NEXT_STATION = new DevExpress.XtraGrid.Columns.GridColumn();
			this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.curDataSource1 = new TALTARIA.CurDataSource();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_BILL_CODE);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(926, 48);
			this.panelControl1.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(19, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "运单编号";
			// 
			// txt_BILL_CODE
			// 
			this.txt_BILL_CODE.EnterMoveNextControl = true;
			this.txt_BILL_CODE.Location = new System.Drawing.Point(72, 12);
			this.txt_BILL_CODE.Name = "txt_BILL_CODE";
			this.txt_BILL_CODE.Size = new System.Drawing.Size(160, 20);
			this.txt_BILL_CODE.TabIndex = 1;
			this.txt_BILL_CODE.Tag = "BILL_CODE";
			// 
			// gc_1
			// 
			this.gc_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gc_1.Location = new System.Drawing.Point(0, 48);
			this.gc_1.MainView = this.gv_1;
			this.gc_1.Name = "gc_1";
			this.gc_1.Size = new System.Drawing.Size(926, 473);
			this.gc_1.TabIndex = 2;
			this.gc_1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_1});
			// 
			// gv_1
			// 
			this.gv_1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SCAN_TYPE,
            this.SCAN_SITE,
            this.SCAN_DATE,
            this.SCAN_MAN,
            this.PRE_OR_NEXT_STATION,
            this.REMARK});
			this.gv_1.GridControl = this.gc_1;
			this.gv_1.Name = "gv_1";
			this.gv_1.OptionsView.ColumnAutoWidth = false;
			this.gv_1.OptionsView.ShowGroupPanel = false;
			// 
			// BILL_CODE
			// 
			this.BILL_CODE.Caption = "运单编号";
			this.BILL_CODE.FieldName = "BILL_CODE";
			this.BILL_CODE.Name = "BILL_CODE";
			this.BILL_CODE.Visible = true;
			this.BILL_CODE.VisibleIndex = 0;
			this.BILL_CODE.Width = 120;
			// 
			// SCAN_TYPE
			// 
			this.SCAN_TYPE.Caption = "扫描类型";
			this.SCAN_TYPE.FieldName = "SCAN_TYPE";
			this.SCAN_TYPE.Name = "SCAN_TYPE";
			this.SCAN_TYPE.Visible = true;
			this.SCAN_TYPE.VisibleIndex = 1;
			this.SCAN_TYPE.Width = 80;
			// 
			// SCAN_SITE
			// 
			this.SCAN_SITE.Caption = "扫描网点";
			this.SCAN_SITE.FieldName = "SCAN_SITE";
			this.SCAN_SITE.Name = "SCAN_SITE";
			this.SCAN_SITE.Visible = true;
			this.SCAN_SITE.VisibleIndex = 2;
			this.SCAN_SITE.Width = 120;
			// 
			// SCAN_DATE
			// 
			this.SCAN_DATE.Caption = "扫描时间";
			this.SCAN_DATE.FieldName = "SCAN_DATE";
			this.SCAN_DATE.Name = "SCAN_DATE";
			this.SCAN_DATE.Visible = true;
			this.SCAN_DATE.VisibleIndex = 3;
			this.SCAN_DATE.Width = 140;
			// 
			// SCAN_MAN
			// 
			this.SCAN_MAN.Caption = "扫描员";
			this.SCAN_MAN.FieldName = "SCAN_MAN";
			this.SCAN_MAN.Name = "SCAN_MAN";
			this.SCAN_MAN.Visible = true;
			this.SCAN_MAN.VisibleIndex = 4;
			this.SCAN_MAN.Width = 80;
			// 
			// PRE_OR_NEXT_STATION
			// 
			this.PRE_OR_NEXT_STATION.Caption = "上一站/下一站";
			this.PRE_OR_NEXT_STATION.FieldName = "PRE_OR_NEXT_STATION";
			this.PRE_OR_NEXT_STATION.Name = "PRE_OR_NEXT_STATION";
			this.PRE_OR_NEXT_STATION.Visible = true;
			this.PRE_OR_NEXT_STATION.VisibleIndex = 5;
			this.PRE_OR_NEXT_STATION.Width = 120;
			// 
			// REMARK
			// 
			this.REMARK.Caption = "备注";
			this.REMARK.FieldName = "REMARK";
			this.REMARK.Name = "REMARK";
			this.REMARK.Visible = true;
			this.REMARK.VisibleIndex = 6;
			this.REMARK.Width = 200;
			// 
			// curDataSource1
			// 
			this.curDataSource1.CurGridControl = this.gc_1;
			this.curDataSource1.CurGridView = this.gv_1;
			this.curDataSource1.CurLockRow = true;
			this.curDataSource1.CurPanelControl = null;
			this.curDataSource1.FrmFullName = null;
			// 
			// FrmExpressTraceQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 521);
			this.Controls.Add(this.gc_1);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmExpressTraceQuery";
			this.Text = "运单跟踪查询";
			this.Activated += new System.EventHandler(this.FrmExpressTraceQuery_Activated);
			this.Load += new System.EventHandler(this.FrmExpressTraceQuery_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
		private DevExpress.XtraGrid.GridControl gc_1;
		private DevExpress.XtraGrid.Views.Grid.GridView gv_1;
		private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
		private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
		private DevExpress.XtraGrid.Columns.GridColumn PRE_OR_NEXT_STATION;
		private DevExpress.XtraGrid.Columns.GridColumn REMARK;
		private TALTARIA.CurDataSource curDataSource1;
	}
}
