namespace TALTARIA
{
    partial class FrmCenterDepCommunicatDutyRoster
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DUTY_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MOBILE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DUTY_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DEPT_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CENTER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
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
            this.cur_1 = new CurDataSource();
            this.brn_excel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.brn_excel);
            this.panelControl1.Controls.Add(this.txt_REMARK);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_DUTY_TIME);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_MOBILE);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txt_PHONE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_DUTY_MAN);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_DEPT_NAME);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_CENTER_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(819, 127);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_REMARK
            // 
            this.txt_REMARK.EnterMoveNextControl = true;
            this.txt_REMARK.Location = new System.Drawing.Point(78, 93);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(516, 20);
            this.txt_REMARK.TabIndex = 6;
            this.txt_REMARK.Tag = "REMARK";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(51, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "备注";
            // 
            // txt_DUTY_TIME
            // 
            this.txt_DUTY_TIME.EnterMoveNextControl = true;
            this.txt_DUTY_TIME.Location = new System.Drawing.Point(78, 67);
            this.txt_DUTY_TIME.Name = "txt_DUTY_TIME";
            this.txt_DUTY_TIME.Size = new System.Drawing.Size(516, 20);
            this.txt_DUTY_TIME.TabIndex = 5;
            this.txt_DUTY_TIME.Tag = "DUTY_TIME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "值班时间段";
            // 
            // txt_MOBILE
            // 
            this.txt_MOBILE.EnterMoveNextControl = true;
            this.txt_MOBILE.Location = new System.Drawing.Point(263, 41);
            this.txt_MOBILE.Name = "txt_MOBILE";
            this.txt_MOBILE.Size = new System.Drawing.Size(120, 20);
            this.txt_MOBILE.TabIndex = 3;
            this.txt_MOBILE.Tag = "MOBILE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(212, 44);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "手机号码";
            // 
            // txt_PHONE
            // 
            this.txt_PHONE.EnterMoveNextControl = true;
            this.txt_PHONE.Location = new System.Drawing.Point(452, 38);
            this.txt_PHONE.Name = "txt_PHONE";
            this.txt_PHONE.Size = new System.Drawing.Size(142, 20);
            this.txt_PHONE.TabIndex = 4;
            this.txt_PHONE.Tag = "PHONE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(401, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "电话号码";
            // 
            // txt_DUTY_MAN
            // 
            this.txt_DUTY_MAN.EnterMoveNextControl = true;
            this.txt_DUTY_MAN.Location = new System.Drawing.Point(263, 13);
            this.txt_DUTY_MAN.Name = "txt_DUTY_MAN";
            this.txt_DUTY_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_DUTY_MAN.TabIndex = 1;
            this.txt_DUTY_MAN.Tag = "DUTY_MAN";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(212, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "值班人员";
            // 
            // txt_DEPT_NAME
            // 
            this.txt_DEPT_NAME.EnterMoveNextControl = true;
            this.txt_DEPT_NAME.Location = new System.Drawing.Point(78, 39);
            this.txt_DEPT_NAME.Name = "txt_DEPT_NAME";
            this.txt_DEPT_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_DEPT_NAME.TabIndex = 2;
            this.txt_DEPT_NAME.Tag = "DEPT_NAME";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(27, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "部门名称";
            // 
            // txt_CENTER_NAME
            // 
            this.txt_CENTER_NAME.EnterMoveNextControl = true;
            this.txt_CENTER_NAME.Location = new System.Drawing.Point(78, 13);
            this.txt_CENTER_NAME.Name = "txt_CENTER_NAME";
            this.txt_CENTER_NAME.Size = new System.Drawing.Size(120, 20);
            this.txt_CENTER_NAME.TabIndex = 0;
            this.txt_CENTER_NAME.Tag = "CENTER_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "财务中心";
            // 
            // gc_1
            // 
            this.gc_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_1.Location = new System.Drawing.Point(0, 127);
            this.gc_1.MainView = this.gv_1;
            this.gc_1.Name = "gc_1";
            this.gc_1.Size = new System.Drawing.Size(819, 397);
            this.gc_1.TabIndex = 1;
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
            // cur_1
            // 
            this.cur_1.CurAddCellValueChanged = true;
            this.cur_1.CurAddLeave = true;
            this.cur_1.CurGridControl = this.gc_1;
            this.cur_1.CurGridView = this.gv_1;
            this.cur_1.CurLockRow = true;
            this.cur_1.CurPanelControl = this.panelControl1;
            this.cur_1.FrmFullName = null;
            // 
            // brn_excel
            // 
            this.brn_excel.Location = new System.Drawing.Point(611, 81);
            this.brn_excel.Name = "brn_excel";
            this.brn_excel.Size = new System.Drawing.Size(85, 32);
            this.brn_excel.TabIndex = 15;
            this.brn_excel.Text = "EXCEL导入";
            this.brn_excel.Click += new System.EventHandler(this.brn_excel_Click);
            // 
            // FrmCenterDepCommunicatDutyRoster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 524);
            this.Controls.Add(this.gc_1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCenterDepCommunicatDutyRoster";
            this.Text = "中心部门通讯值班表";
            this.Load += new System.EventHandler(this.FrmCenterDepCommunicatDutyRoster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MOBILE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEPT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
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
        private CurDataSource cur_1;
        private DevExpress.XtraEditors.TextEdit txt_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_DUTY_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_MOBILE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_DEPT_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_CENTER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton brn_excel;
    }
}
