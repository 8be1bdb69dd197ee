namespace TALTARIA{
	partial class FrmCenterDepCommunicatDutyQuery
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
            this.cbx_DEPT_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txt_DUTY_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
			this.gc_1 = new DevExpress.XtraGrid.GridControl();
			this.gv_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.DUTY_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CENTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DUTY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.MOBILE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DUTY_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
			this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CREATE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.curDataSource1 = new TALTARIA.CurDataSource();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
            this.panelControl1.Controls.Add(this.cbx_DEPT_NAME);
			this.panelControl1.Controls.Add(this.txt_DUTY_MAN);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_CENTER_NAME);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(926, 48);
			this.panelControl1.TabIndex = 1;
			// 
			// cbx_DEPT_NAME
			// 
			this.cbx_DEPT_NAME.EnterMoveNextControl = true;
			this.cbx_DEPT_NAME.Location = new System.Drawing.Point(72, 12);
			this.cbx_DEPT_NAME.Name = "cbx_DEPT_NAME";
			this.cbx_DEPT_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbx_DEPT_NAME.Properties.Items.AddRange(new object[] {
            "仓库操作员",
            "取派员",
            "双重身份",
            "承包区",
            "文员"});
			this.cbx_DEPT_NAME.Properties.MaxLength = 15;
			this.cbx_DEPT_NAME.Size = new System.Drawing.Size(120, 20);
			this.cbx_DEPT_NAME.TabIndex = 8;
			this.cbx_DEPT_NAME.Tag = "DEPT_NAME";
			// 
			// txt_DUTY_MAN
			// 
			this.txt_DUTY_MAN.EnterMoveNextControl = true;
			this.txt_DUTY_MAN.Location = new System.Drawing.Point(473, 12);
			this.txt_DUTY_MAN.Name = "txt_DUTY_MAN";
			this.txt_DUTY_MAN.Size = new System.Drawing.Size(120, 20);
			this.txt_DUTY_MAN.TabIndex = 1;
			this.txt_DUTY_MAN.Tag = "DUTY_MAN";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(422, 15);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(48, 14);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "值班人员";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(19, 15);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(48, 14);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "部门名称";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(218, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "财务中心";
			// 
			// txt_CENTER_NAME
			// 
			this.txt_CENTER_NAME.Location = new System.Drawing.Point(272, 12);
			this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
			this.txt_CENTER_NAME.Properties.ReadOnly = true;
			this.txt_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
			this.txt_CENTER_NAME.TabIndex = 7;
			this.txt_CENTER_NAME.Tag = "CENTER_NAME";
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
            this.DUTY_ID,
            this.CENTER_NAME,
            this.DEPT_NAME,
            this.DUTY_MAN,
            this.PHONE,
            this.MOBILE,
            this.DUTY_TIME,
            this.REMARK,
            this.CREATE_DATE});
			this.gv_1.GridControl = this.gc_1;
			this.gv_1.Name = "gv_1";
			this.gv_1.OptionsView.ColumnAutoWidth = false;
			this.gv_1.OptionsView.ShowFooter = true;
			this.gv_1.OptionsView.ShowGroupPanel = false;
			// 
			// DUTY_ID
			// 
			this.DUTY_ID.AppearanceCell.Options.UseTextOptions = true;
			this.DUTY_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_ID.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_ID.Caption = "序号";
			this.DUTY_ID.FieldName = "DUTY_ID";
			this.DUTY_ID.Name = "DUTY_ID";
			this.DUTY_ID.Width = 50;
			// 
			// CENTER_NAME
			// 
			this.CENTER_NAME.AppearanceCell.Options.UseTextOptions = true;
			this.CENTER_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.CENTER_NAME.AppearanceHeader.Options.UseTextOptions = true;
			this.CENTER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CENTER_NAME.Caption = "所属财务中心";
			this.CENTER_NAME.FieldName = "CENTER_NAME";
			this.CENTER_NAME.Name = "CENTER_NAME";
			this.CENTER_NAME.Visible = true;
			this.CENTER_NAME.VisibleIndex = 0;
			this.CENTER_NAME.Width = 120;
			// 
			// DEPT_NAME
			// 
			this.DEPT_NAME.AppearanceCell.Options.UseTextOptions = true;
			this.DEPT_NAME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.DEPT_NAME.AppearanceHeader.Options.UseTextOptions = true;
			this.DEPT_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DEPT_NAME.Caption = "部门";
			this.DEPT_NAME.FieldName = "DEPT_NAME";
			this.DEPT_NAME.Name = "DEPT_NAME";
			this.DEPT_NAME.Visible = true;
			this.DEPT_NAME.VisibleIndex = 1;
			this.DEPT_NAME.Width = 100;
			// 
			// DUTY_MAN
			// 
			this.DUTY_MAN.AppearanceCell.Options.UseTextOptions = true;
			this.DUTY_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.DUTY_MAN.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_MAN.Caption = "值班人员";
			this.DUTY_MAN.FieldName = "DUTY_MAN";
			this.DUTY_MAN.Name = "DUTY_MAN";
			this.DUTY_MAN.Visible = true;
			this.DUTY_MAN.VisibleIndex = 2;
			this.DUTY_MAN.Width = 100;
			// 
			// PHONE
			// 
			this.PHONE.AppearanceCell.Options.UseTextOptions = true;
			this.PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.PHONE.AppearanceHeader.Options.UseTextOptions = true;
			this.PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.PHONE.Caption = "电话";
			this.PHONE.FieldName = "PHONE";
			this.PHONE.Name = "PHONE";
			this.PHONE.Visible = true;
			this.PHONE.VisibleIndex = 3;
			this.PHONE.Width = 100;
			// 
			// MOBILE
			// 
			this.MOBILE.AppearanceCell.Options.UseTextOptions = true;
			this.MOBILE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.MOBILE.AppearanceHeader.Options.UseTextOptions = true;
			this.MOBILE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.MOBILE.Caption = "手机号码";
			this.MOBILE.FieldName = "MOBILE";
			this.MOBILE.Name = "MOBILE";
			this.MOBILE.Visible = true;
			this.MOBILE.VisibleIndex = 4;
			this.MOBILE.Width = 100;
			// 
			// DUTY_TIME
			// 
			this.DUTY_TIME.AppearanceCell.Options.UseTextOptions = true;
			this.DUTY_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.DUTY_TIME.AppearanceHeader.Options.UseTextOptions = true;
			this.DUTY_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DUTY_TIME.Caption = "值班时间段";
			this.DUTY_TIME.FieldName = "DUTY_TIME";
			this.DUTY_TIME.Name = "DUTY_TIME";
			this.DUTY_TIME.Visible = true;
			this.DUTY_TIME.VisibleIndex = 5;
			this.DUTY_TIME.Width = 100;
			// 
			// REMARK
			// 
			this.REMARK.AppearanceCell.Options.UseTextOptions = true;
			this.REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.REMARK.AppearanceHeader.Options.UseTextOptions = true;
			this.REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.REMARK.Caption = "备注";
			this.REMARK.FieldName = "REMARK";
			this.REMARK.Name = "REMARK";
			this.REMARK.Visible = true;
			this.REMARK.VisibleIndex = 6;
			this.REMARK.Width = 120;
			// 
			// CREATE_DATE
			// 
			this.CREATE_DATE.AppearanceCell.Options.UseTextOptions = true;
			this.CREATE_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.CREATE_DATE.AppearanceHeader.Options.UseTextOptions = true;
			this.CREATE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CREATE_DATE.Caption = "创建时间";
			this.CREATE_DATE.FieldName = "CREATE_DATE";
			this.CREATE_DATE.Name = "CREATE_DATE";
			this.CREATE_DATE.Visible = true;
			this.CREATE_DATE.VisibleIndex = 7;
			this.CREATE_DATE.Width = 120;
			// 
			// curDataSource1
			// 
			this.curDataSource1.CurAddCellValueChanged = true;
			this.curDataSource1.CurAddLeave = true;
			this.curDataSource1.CurGridControl = this.gc_1;
			this.curDataSource1.CurGridView = this.gv_1;
			this.curDataSource1.CurLockRow = true;
			this.curDataSource1.CurPanelControl = null;
			this.curDataSource1.FrmFullName = null;
			// 
			// FrmCenterDepCommunicatDutyQuery
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 521);
			this.Controls.Add(this.gc_1);
			this.Controls.Add(this.panelControl1);
			this.Name = "FrmCenterDepCommunicatDutyQuery";
			this.Text = "中心部门值班通讯查询";
			this.Load += new System.EventHandler(this.FrmCenterDepCommunicatDutyQuery_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.cbx_DEPT_NAME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gc_1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_1;
        private DevExpress.XtraGrid.Columns.GridColumn DUTY_ID;
        private DevExpress.XtraGrid.Columns.GridColumn CENTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn DUTY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn MOBILE;
        private DevExpress.XtraGrid.Columns.GridColumn DUTY_TIME;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn CREATE_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit cbx_DEPT_NAME;
        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private TALTARIA.CurDataSource curDataSource1;
	}
}
