namespace TALTARIA{
	partial class FrmComplaintSee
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
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTIONID = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txt_STATUS_NAME = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTIONSITE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SUPERIOR_FINANCE_CENTER = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txt_REGISTER_DATE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txt_ANTIMAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.txt_ANTIMAN_PHONE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTION_TYPE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTIONSITE_SIDE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txt_DISPATCH_FINANCE_CENTER = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BEANTI = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BEANTI_DEPARTMENT = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SITE_LINK_PHONE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.mem_QUESTION = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SEND_NAME = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SEND_PHONE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txt_SEND_ADDRESS = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.txt_RECEIVER_NAME = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txt_RECEIVER_PHONE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.txt_RECEIVER_ADDRESS = new DevExpress.XtraEditors.TextEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.txt_GOODS_DETAIL = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BEANTI_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BEANTI_DATE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.mem_BEANTI_RESULT = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.txt_DUTY_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_DATE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_SITE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_FEE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.mem_CENTER_RESULT = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_CHECK_SITE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_CHECK_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
			this.txt_CENTER_CHECK_DATE = new DevExpress.XtraEditors.TextEdit();
			this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_STATUS_NAME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_FINANCE_CENTER.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN_PHONE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_FINANCE_CENTER.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_DEPARTMENT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SITE_LINK_PHONE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_NAME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_PHONE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_ADDRESS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_NAME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_PHONE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_ADDRESS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_DETAIL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_DATE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_CENTER_RESULT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_SITE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_DATE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_BILL_CODE);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONID);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.txt_STATUS_NAME);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONSITE);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.txt_SUPERIOR_FINANCE_CENTER);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.txt_REGISTER_DATE);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.txt_ANTIMAN);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.txt_ANTIMAN_PHONE);
			this.panelControl1.Controls.Add(this.labelControl9);
			this.panelControl1.Controls.Add(this.txt_EXCEPTION_TYPE);
			this.panelControl1.Controls.Add(this.labelControl10);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONSITE_SIDE);
			this.panelControl1.Controls.Add(this.labelControl11);
			this.panelControl1.Controls.Add(this.txt_DISPATCH_FINANCE_CENTER);
			this.panelControl1.Controls.Add(this.labelControl12);
			this.panelControl1.Controls.Add(this.txt_FEE);
			this.panelControl1.Controls.Add(this.labelControl13);
			this.panelControl1.Controls.Add(this.txt_BEANTI);
			this.panelControl1.Controls.Add(this.labelControl14);
			this.panelControl1.Controls.Add(this.txt_BEANTI_DEPARTMENT);
			this.panelControl1.Controls.Add(this.labelControl15);
			this.panelControl1.Controls.Add(this.txt_SITE_LINK_PHONE);
			this.panelControl1.Controls.Add(this.labelControl16);
			this.panelControl1.Controls.Add(this.mem_QUESTION);
			this.panelControl1.Controls.Add(this.labelControl17);
			this.panelControl1.Controls.Add(this.txt_SEND_NAME);
			this.panelControl1.Controls.Add(this.labelControl18);
			this.panelControl1.Controls.Add(this.txt_SEND_PHONE);
			this.panelControl1.Controls.Add(this.labelControl19);
			this.panelControl1.Controls.Add(this.txt_SEND_ADDRESS);
			this.panelControl1.Controls.Add(this.labelControl20);
			this.panelControl1.Controls.Add(this.txt_RECEIVER_NAME);
			this.panelControl1.Controls.Add(this.labelControl21);
			this.panelControl1.Controls.Add(this.txt_RECEIVER_PHONE);
			this.panelControl1.Controls.Add(this.labelControl22);
			this.panelControl1.Controls.Add(this.txt_RECEIVER_ADDRESS);
			this.panelControl1.Controls.Add(this.labelControl23);
			this.panelControl1.Controls.Add(this.txt_GOODS_DETAIL);
			this.panelControl1.Controls.Add(this.labelControl24);
			this.panelControl1.Controls.Add(this.txt_BEANTI_MAN);
			this.panelControl1.Controls.Add(this.labelControl25);
			this.panelControl1.Controls.Add(this.txt_BEANTI_DATE);
			this.panelControl1.Controls.Add(this.labelControl26);
			this.panelControl1.Controls.Add(this.mem_BEANTI_RESULT);
			this.panelControl1.Controls.Add(this.labelControl27);
			this.panelControl1.Controls.Add(this.txt_DUTY_MAN);
			this.panelControl1.Controls.Add(this.labelControl28);
			this.panelControl1.Controls.Add(this.txt_CENTER_MAN);
			this.panelControl1.Controls.Add(this.labelControl29);
			this.panelControl1.Controls.Add(this.txt_CENTER_DATE);
			this.panelControl1.Controls.Add(this.labelControl30);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_SITE1);
			this.panelControl1.Controls.Add(this.labelControl31);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_FEE1);
			this.panelControl1.Controls.Add(this.labelControl32);
			this.panelControl1.Controls.Add(this.txt_FEE1);
			this.panelControl1.Controls.Add(this.labelControl33);
			this.panelControl1.Controls.Add(this.mem_CENTER_RESULT);
			this.panelControl1.Controls.Add(this.labelControl34);
			this.panelControl1.Controls.Add(this.txt_CENTER_CHECK_SITE);
			this.panelControl1.Controls.Add(this.labelControl35);
			this.panelControl1.Controls.Add(this.txt_CENTER_CHECK_MAN);
			this.panelControl1.Controls.Add(this.labelControl36);
			this.panelControl1.Controls.Add(this.txt_CENTER_CHECK_DATE);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(912, 498);
			this.panelControl1.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(90, 14);
			this.labelControl1.Text = "运单编号";
			// 
			// txt_BILL_CODE
			// 
			this.txt_BILL_CODE.Location = new System.Drawing.Point(108, 12);
			this.txt_BILL_CODE.Name = "txt_BILL_CODE";
			this.txt_BILL_CODE.Properties.ReadOnly = true;
			this.txt_BILL_CODE.Size = new System.Drawing.Size(190, 20);
			this.txt_BILL_CODE.TabIndex = 1;
			this.txt_BILL_CODE.Tag = "BILL_CODE";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(312, 15);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(90, 14);
			this.labelControl2.Text = "流水号";
			// 
			// txt_EXCEPTIONID
			// 
			this.txt_EXCEPTIONID.Location = new System.Drawing.Point(408, 12);
			this.txt_EXCEPTIONID.Name = "txt_EXCEPTIONID";
			this.txt_EXCEPTIONID.Properties.ReadOnly = true;
			this.txt_EXCEPTIONID.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTIONID.TabIndex = 2;
			this.txt_EXCEPTIONID.Tag = "EXCEPTIONID";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(612, 15);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(90, 14);
			this.labelControl3.Text = "当前状态";
			// 
			// txt_STATUS_NAME
			// 
			this.txt_STATUS_NAME.Location = new System.Drawing.Point(708, 12);
			this.txt_STATUS_NAME.Name = "txt_STATUS_NAME";
			this.txt_STATUS_NAME.Properties.ReadOnly = true;
			this.txt_STATUS_NAME.Size = new System.Drawing.Size(190, 20);
			this.txt_STATUS_NAME.TabIndex = 3;
			this.txt_STATUS_NAME.Tag = "STATUS_NAME";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(12, 43);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(90, 14);
			this.labelControl4.Text = "投诉网点";
			// 
			// txt_EXCEPTIONSITE
			// 
			this.txt_EXCEPTIONSITE.Location = new System.Drawing.Point(108, 40);
			this.txt_EXCEPTIONSITE.Name = "txt_EXCEPTIONSITE";
			this.txt_EXCEPTIONSITE.Properties.ReadOnly = true;
			this.txt_EXCEPTIONSITE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTIONSITE.TabIndex = 4;
			this.txt_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(312, 43);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(90, 14);
			this.labelControl5.Text = "投诉方财务中心";
			// 
			// txt_SUPERIOR_FINANCE_CENTER
			// 
			this.txt_SUPERIOR_FINANCE_CENTER.Location = new System.Drawing.Point(408, 40);
			this.txt_SUPERIOR_FINANCE_CENTER.Name = "txt_SUPERIOR_FINANCE_CENTER";
			this.txt_SUPERIOR_FINANCE_CENTER.Properties.ReadOnly = true;
			this.txt_SUPERIOR_FINANCE_CENTER.Size = new System.Drawing.Size(190, 20);
			this.txt_SUPERIOR_FINANCE_CENTER.TabIndex = 5;
			this.txt_SUPERIOR_FINANCE_CENTER.Tag = "SUPERIOR_FINANCE_CENTER";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(612, 43);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(90, 14);
			this.labelControl6.Text = "登记时间";
			// 
			// txt_REGISTER_DATE
			// 
			this.txt_REGISTER_DATE.Location = new System.Drawing.Point(708, 40);
			this.txt_REGISTER_DATE.Name = "txt_REGISTER_DATE";
			this.txt_REGISTER_DATE.Properties.ReadOnly = true;
			this.txt_REGISTER_DATE.Size = new System.Drawing.Size(190, 20);
			this.txt_REGISTER_DATE.TabIndex = 6;
			this.txt_REGISTER_DATE.Tag = "REGISTER_DATE";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(12, 71);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(90, 14);
			this.labelControl7.Text = "投诉人";
			// 
			// txt_ANTIMAN
			// 
			this.txt_ANTIMAN.Location = new System.Drawing.Point(108, 68);
			this.txt_ANTIMAN.Name = "txt_ANTIMAN";
			this.txt_ANTIMAN.Properties.ReadOnly = true;
			this.txt_ANTIMAN.Size = new System.Drawing.Size(190, 20);
			this.txt_ANTIMAN.TabIndex = 7;
			this.txt_ANTIMAN.Tag = "ANTIMAN";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(312, 71);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(90, 14);
			this.labelControl8.Text = "投诉方电话";
			// 
			// txt_ANTIMAN_PHONE
			// 
			this.txt_ANTIMAN_PHONE.Location = new System.Drawing.Point(408, 68);
			this.txt_ANTIMAN_PHONE.Name = "txt_ANTIMAN_PHONE";
			this.txt_ANTIMAN_PHONE.Properties.ReadOnly = true;
			this.txt_ANTIMAN_PHONE.Size = new System.Drawing.Size(190, 20);
			this.txt_ANTIMAN_PHONE.TabIndex = 8;
			this.txt_ANTIMAN_PHONE.Tag = "ANTIMAN_PHONE";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(612, 71);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(90, 14);
			this.labelControl9.Text = "投诉类型";
			// 
			// txt_EXCEPTION_TYPE
			// 
			this.txt_EXCEPTION_TYPE.Location = new System.Drawing.Point(708, 68);
			this.txt_EXCEPTION_TYPE.Name = "txt_EXCEPTION_TYPE";
			this.txt_EXCEPTION_TYPE.Properties.ReadOnly = true;
			this.txt_EXCEPTION_TYPE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTION_TYPE.TabIndex = 9;
			this.txt_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(12, 99);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(90, 14);
			this.labelControl10.Text = "被投诉网点";
			// 
			// txt_EXCEPTIONSITE_SIDE
			// 
			this.txt_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(108, 96);
			this.txt_EXCEPTIONSITE_SIDE.Name = "txt_EXCEPTIONSITE_SIDE";
			this.txt_EXCEPTIONSITE_SIDE.Properties.ReadOnly = true;
			this.txt_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTIONSITE_SIDE.TabIndex = 10;
			this.txt_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(312, 99);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(90, 14);
			this.labelControl11.Text = "被投诉方财务中心";
			// 
			// txt_DISPATCH_FINANCE_CENTER
			// 
			this.txt_DISPATCH_FINANCE_CENTER.Location = new System.Drawing.Point(408, 96);
			this.txt_DISPATCH_FINANCE_CENTER.Name = "txt_DISPATCH_FINANCE_CENTER";
			this.txt_DISPATCH_FINANCE_CENTER.Properties.ReadOnly = true;
			this.txt_DISPATCH_FINANCE_CENTER.Size = new System.Drawing.Size(190, 20);
			this.txt_DISPATCH_FINANCE_CENTER.TabIndex = 11;
			this.txt_DISPATCH_FINANCE_CENTER.Tag = "DISPATCH_FINANCE_CENTER";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(612, 99);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(90, 14);
			this.labelControl12.Text = "索赔金额";
			// 
			// txt_FEE
			// 
			this.txt_FEE.Location = new System.Drawing.Point(708, 96);
			this.txt_FEE.Name = "txt_FEE";
			this.txt_FEE.Properties.ReadOnly = true;
			this.txt_FEE.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE.TabIndex = 12;
			this.txt_FEE.Tag = "FEE";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(12, 127);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(90, 14);
			this.labelControl13.Text = "被投诉人";
			// 
			// txt_BEANTI
			// 
			this.txt_BEANTI.Location = new System.Drawing.Point(108, 124);
			this.txt_BEANTI.Name = "txt_BEANTI";
			this.txt_BEANTI.Properties.ReadOnly = true;
			this.txt_BEANTI.Size = new System.Drawing.Size(190, 20);
			this.txt_BEANTI.TabIndex = 13;
			this.txt_BEANTI.Tag = "BEANTI";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(312, 127);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(90, 14);
			this.labelControl14.Text = "中心受理部门";
			// 
			// txt_BEANTI_DEPARTMENT
			// 
			this.txt_BEANTI_DEPARTMENT.Location = new System.Drawing.Point(408, 124);
			this.txt_BEANTI_DEPARTMENT.Name = "txt_BEANTI_DEPARTMENT";
			this.txt_BEANTI_DEPARTMENT.Properties.ReadOnly = true;
			this.txt_BEANTI_DEPARTMENT.Size = new System.Drawing.Size(190, 20);
			this.txt_BEANTI_DEPARTMENT.TabIndex = 14;
			this.txt_BEANTI_DEPARTMENT.Tag = "BEANTI_DEPARTMENT";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(612, 127);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(90, 14);
			this.labelControl15.Text = "被投诉网点联系人";
			// 
			// txt_SITE_LINK_PHONE
			// 
			this.txt_SITE_LINK_PHONE.Location = new System.Drawing.Point(708, 124);
			this.txt_SITE_LINK_PHONE.Name = "txt_SITE_LINK_PHONE";
			this.txt_SITE_LINK_PHONE.Properties.ReadOnly = true;
			this.txt_SITE_LINK_PHONE.Size = new System.Drawing.Size(190, 20);
			this.txt_SITE_LINK_PHONE.TabIndex = 15;
			this.txt_SITE_LINK_PHONE.Tag = "SITE_LINK_PHONE";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(12, 155);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(90, 14);
			this.labelControl16.Text = "投诉原因";
			// 
			// mem_QUESTION
			// 
			this.mem_QUESTION.Location = new System.Drawing.Point(108, 152);
			this.mem_QUESTION.Name = "mem_QUESTION";
			this.mem_QUESTION.Properties.ReadOnly = true;
			this.mem_QUESTION.Size = new System.Drawing.Size(780, 50);
			this.mem_QUESTION.TabIndex = 16;
			this.mem_QUESTION.Tag = "QUESTION";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(12, 213);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(90, 14);
			this.labelControl17.Text = "发件人";
			// 
			// txt_SEND_NAME
			// 
			this.txt_SEND_NAME.Location = new System.Drawing.Point(108, 210);
			this.txt_SEND_NAME.Name = "txt_SEND_NAME";
			this.txt_SEND_NAME.Properties.ReadOnly = true;
			this.txt_SEND_NAME.Size = new System.Drawing.Size(190, 20);
			this.txt_SEND_NAME.TabIndex = 17;
			this.txt_SEND_NAME.Tag = "SEND_NAME";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(312, 213);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(90, 14);
			this.labelControl18.Text = "发件人电话";
			// 
			// txt_SEND_PHONE
			// 
			this.txt_SEND_PHONE.Location = new System.Drawing.Point(408, 210);
			this.txt_SEND_PHONE.Name = "txt_SEND_PHONE";
			this.txt_SEND_PHONE.Properties.ReadOnly = true;
			this.txt_SEND_PHONE.Size = new System.Drawing.Size(190, 20);
			this.txt_SEND_PHONE.TabIndex = 18;
			this.txt_SEND_PHONE.Tag = "SEND_PHONE";
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(612, 213);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(90, 14);
			this.labelControl19.Text = "发件地址";
			// 
			// txt_SEND_ADDRESS
			// 
			this.txt_SEND_ADDRESS.Location = new System.Drawing.Point(708, 210);
			this.txt_SEND_ADDRESS.Name = "txt_SEND_ADDRESS";
			this.txt_SEND_ADDRESS.Properties.ReadOnly = true;
			this.txt_SEND_ADDRESS.Size = new System.Drawing.Size(190, 20);
			this.txt_SEND_ADDRESS.TabIndex = 19;
			this.txt_SEND_ADDRESS.Tag = "SEND_ADDRESS";
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(12, 241);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(90, 14);
			this.labelControl20.Text = "收件人";
			// 
			// txt_RECEIVER_NAME
			// 
			this.txt_RECEIVER_NAME.Location = new System.Drawing.Point(108, 238);
			this.txt_RECEIVER_NAME.Name = "txt_RECEIVER_NAME";
			this.txt_RECEIVER_NAME.Properties.ReadOnly = true;
			this.txt_RECEIVER_NAME.Size = new System.Drawing.Size(190, 20);
			this.txt_RECEIVER_NAME.TabIndex = 20;
			this.txt_RECEIVER_NAME.Tag = "RECEIVER_NAME";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(312, 241);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(90, 14);
			this.labelControl21.Text = "收件人电话";
			// 
			// txt_RECEIVER_PHONE
			// 
			this.txt_RECEIVER_PHONE.Location = new System.Drawing.Point(408, 238);
			this.txt_RECEIVER_PHONE.Name = "txt_RECEIVER_PHONE";
			this.txt_RECEIVER_PHONE.Properties.ReadOnly = true;
			this.txt_RECEIVER_PHONE.Size = new System.Drawing.Size(190, 20);
			this.txt_RECEIVER_PHONE.TabIndex = 21;
			this.txt_RECEIVER_PHONE.Tag = "RECEIVER_PHONE";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(612, 241);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(90, 14);
			this.labelControl22.Text = "收件地址";
			// 
			// txt_RECEIVER_ADDRESS
			// 
			this.txt_RECEIVER_ADDRESS.Location = new System.Drawing.Point(708, 238);
			this.txt_RECEIVER_ADDRESS.Name = "txt_RECEIVER_ADDRESS";
			this.txt_RECEIVER_ADDRESS.Properties.ReadOnly = true;
			this.txt_RECEIVER_ADDRESS.Size = new System.Drawing.Size(190, 20);
			this.txt_RECEIVER_ADDRESS.TabIndex = 22;
			this.txt_RECEIVER_ADDRESS.Tag = "RECEIVER_ADDRESS";
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(12, 269);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(90, 14);
			this.labelControl23.Text = "物品描述";
			// 
			// txt_GOODS_DETAIL
			// 
			this.txt_GOODS_DETAIL.Location = new System.Drawing.Point(108, 266);
			this.txt_GOODS_DETAIL.Name = "txt_GOODS_DETAIL";
			this.txt_GOODS_DETAIL.Properties.ReadOnly = true;
			this.txt_GOODS_DETAIL.Size = new System.Drawing.Size(190, 20);
			this.txt_GOODS_DETAIL.TabIndex = 23;
			this.txt_GOODS_DETAIL.Tag = "GOODS_DETAIL";
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(312, 269);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(90, 14);
			this.labelControl24.Text = "回复人";
			// 
			// txt_BEANTI_MAN
			// 
			this.txt_BEANTI_MAN.Location = new System.Drawing.Point(408, 266);
			this.txt_BEANTI_MAN.Name = "txt_BEANTI_MAN";
			this.txt_BEANTI_MAN.Properties.ReadOnly = true;
			this.txt_BEANTI_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_BEANTI_MAN.TabIndex = 24;
			this.txt_BEANTI_MAN.Tag = "BEANTI_MAN";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(612, 269);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(90, 14);
			this.labelControl25.Text = "回复时间";
			// 
			// txt_BEANTI_DATE
			// 
			this.txt_BEANTI_DATE.Location = new System.Drawing.Point(708, 266);
			this.txt_BEANTI_DATE.Name = "txt_BEANTI_DATE";
			this.txt_BEANTI_DATE.Properties.ReadOnly = true;
			this.txt_BEANTI_DATE.Size = new System.Drawing.Size(190, 20);
			this.txt_BEANTI_DATE.TabIndex = 25;
			this.txt_BEANTI_DATE.Tag = "BEANTI_DATE";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(12, 297);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(90, 14);
			this.labelControl26.Text = "调查结果";
			// 
			// mem_BEANTI_RESULT
			// 
			this.mem_BEANTI_RESULT.Location = new System.Drawing.Point(108, 294);
			this.mem_BEANTI_RESULT.Name = "mem_BEANTI_RESULT";
			this.mem_BEANTI_RESULT.Properties.ReadOnly = true;
			this.mem_BEANTI_RESULT.Size = new System.Drawing.Size(780, 50);
			this.mem_BEANTI_RESULT.TabIndex = 26;
			this.mem_BEANTI_RESULT.Tag = "BEANTI_RESULT";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(12, 355);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(90, 14);
			this.labelControl27.Text = "责任方";
			// 
			// txt_DUTY_MAN
			// 
			this.txt_DUTY_MAN.Location = new System.Drawing.Point(108, 352);
			this.txt_DUTY_MAN.Name = "txt_DUTY_MAN";
			this.txt_DUTY_MAN.Properties.ReadOnly = true;
			this.txt_DUTY_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_DUTY_MAN.TabIndex = 27;
			this.txt_DUTY_MAN.Tag = "DUTY_MAN";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(312, 355);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(90, 14);
			this.labelControl28.Text = "处理人";
			// 
			// txt_CENTER_MAN
			// 
			this.txt_CENTER_MAN.Location = new System.Drawing.Point(408, 352);
			this.txt_CENTER_MAN.Name = "txt_CENTER_MAN";
			this.txt_CENTER_MAN.Properties.ReadOnly = true;
			this.txt_CENTER_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_CENTER_MAN.TabIndex = 28;
			this.txt_CENTER_MAN.Tag = "CENTER_MAN";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(612, 355);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(90, 14);
			this.labelControl29.Text = "处理时间";
			// 
			// txt_CENTER_DATE
			// 
			this.txt_CENTER_DATE.Location = new System.Drawing.Point(708, 352);
			this.txt_CENTER_DATE.Name = "txt_CENTER_DATE";
			this.txt_CENTER_DATE.Properties.ReadOnly = true;
			this.txt_CENTER_DATE.Size = new System.Drawing.Size(190, 20);
			this.txt_CENTER_DATE.TabIndex = 29;
			this.txt_CENTER_DATE.Tag = "CENTER_DATE";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(12, 383);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(90, 14);
			this.labelControl30.Text = "被投诉网点";
			// 
			// txt_FORFEIT_SITE1
			// 
			this.txt_FORFEIT_SITE1.Location = new System.Drawing.Point(108, 380);
			this.txt_FORFEIT_SITE1.Name = "txt_FORFEIT_SITE1";
			this.txt_FORFEIT_SITE1.Properties.ReadOnly = true;
			this.txt_FORFEIT_SITE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_SITE1.TabIndex = 30;
			this.txt_FORFEIT_SITE1.Tag = "FORFEIT_SITE1";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(312, 383);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(90, 14);
			this.labelControl31.Text = "罚款金额";
			// 
			// txt_FORFEIT_FEE1
			// 
			this.txt_FORFEIT_FEE1.Location = new System.Drawing.Point(408, 380);
			this.txt_FORFEIT_FEE1.Name = "txt_FORFEIT_FEE1";
			this.txt_FORFEIT_FEE1.Properties.ReadOnly = true;
			this.txt_FORFEIT_FEE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_FEE1.TabIndex = 31;
			this.txt_FORFEIT_FEE1.Tag = "FORFEIT_FEE1";
			// 
			// labelControl32
			// 
			this.labelControl32.Location = new System.Drawing.Point(612, 383);
			this.labelControl32.Name = "labelControl32";
			this.labelControl32.Size = new System.Drawing.Size(90, 14);
			this.labelControl32.Text = "实赔金额";
			// 
			// txt_FEE1
			// 
			this.txt_FEE1.Location = new System.Drawing.Point(708, 380);
			this.txt_FEE1.Name = "txt_FEE1";
			this.txt_FEE1.Properties.ReadOnly = true;
			this.txt_FEE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE1.TabIndex = 32;
			this.txt_FEE1.Tag = "FEE1";
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(12, 411);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(90, 14);
			this.labelControl33.Text = "处理结果";
			// 
			// mem_CENTER_RESULT
			// 
			this.mem_CENTER_RESULT.Location = new System.Drawing.Point(108, 408);
			this.mem_CENTER_RESULT.Name = "mem_CENTER_RESULT";
			this.mem_CENTER_RESULT.Properties.ReadOnly = true;
			this.mem_CENTER_RESULT.Size = new System.Drawing.Size(780, 50);
			this.mem_CENTER_RESULT.TabIndex = 33;
			this.mem_CENTER_RESULT.Tag = "CENTER_RESULT";
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(12, 469);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(90, 14);
			this.labelControl34.Text = "扣款网点";
			// 
			// txt_CENTER_CHECK_SITE
			// 
			this.txt_CENTER_CHECK_SITE.Location = new System.Drawing.Point(108, 466);
			this.txt_CENTER_CHECK_SITE.Name = "txt_CENTER_CHECK_SITE";
			this.txt_CENTER_CHECK_SITE.Properties.ReadOnly = true;
			this.txt_CENTER_CHECK_SITE.Size = new System.Drawing.Size(190, 20);
			this.txt_CENTER_CHECK_SITE.TabIndex = 34;
			this.txt_CENTER_CHECK_SITE.Tag = "CENTER_CHECK_SITE";
			// 
			// labelControl35
			// 
			this.labelControl35.Location = new System.Drawing.Point(312, 469);
			this.labelControl35.Name = "labelControl35";
			this.labelControl35.Size = new System.Drawing.Size(90, 14);
			this.labelControl35.Text = "扣款人";
			// 
			// txt_CENTER_CHECK_MAN
			// 
			this.txt_CENTER_CHECK_MAN.Location = new System.Drawing.Point(408, 466);
			this.txt_CENTER_CHECK_MAN.Name = "txt_CENTER_CHECK_MAN";
			this.txt_CENTER_CHECK_MAN.Properties.ReadOnly = true;
			this.txt_CENTER_CHECK_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_CENTER_CHECK_MAN.TabIndex = 35;
			this.txt_CENTER_CHECK_MAN.Tag = "CENTER_CHECK_MAN";
			// 
			// labelControl36
			// 
			this.labelControl36.Location = new System.Drawing.Point(612, 469);
			this.labelControl36.Name = "labelControl36";
			this.labelControl36.Size = new System.Drawing.Size(90, 14);
			this.labelControl36.Text = "扣款时间";
			// 
			// txt_CENTER_CHECK_DATE
			// 
			this.txt_CENTER_CHECK_DATE.Location = new System.Drawing.Point(708, 466);
			this.txt_CENTER_CHECK_DATE.Name = "txt_CENTER_CHECK_DATE";
			this.txt_CENTER_CHECK_DATE.Properties.ReadOnly = true;
			this.txt_CENTER_CHECK_DATE.Size = new System.Drawing.Size(190, 20);
			this.txt_CENTER_CHECK_DATE.TabIndex = 36;
			this.txt_CENTER_CHECK_DATE.Tag = "CENTER_CHECK_DATE";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.sb_Close);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 498);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(912, 45);
			this.panelControl2.TabIndex = 1;
			// 
			// sb_Close
			// 
			this.sb_Close.Location = new System.Drawing.Point(810, 10);
			this.sb_Close.Name = "sb_Close";
			this.sb_Close.Size = new System.Drawing.Size(80, 25);
			this.sb_Close.TabIndex = 100;
			this.sb_Close.Text = "关闭";
			this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
			// 
			// FrmComplaintSee
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 543);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmComplaintSee";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "投诉查看";
			this.Load += new System.EventHandler(this.FrmComplaintSee_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_STATUS_NAME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_FINANCE_CENTER.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_REGISTER_DATE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ANTIMAN_PHONE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_FINANCE_CENTER.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_DEPARTMENT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SITE_LINK_PHONE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_NAME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_PHONE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_SEND_ADDRESS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_NAME.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_PHONE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_RECEIVER_ADDRESS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_GOODS_DETAIL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_DATE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_DATE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_CENTER_RESULT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_SITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_CENTER_CHECK_DATE.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONID;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txt_STATUS_NAME;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONSITE;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txt_SUPERIOR_FINANCE_CENTER;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txt_REGISTER_DATE;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txt_ANTIMAN;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txt_ANTIMAN_PHONE;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTION_TYPE;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONSITE_SIDE;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txt_DISPATCH_FINANCE_CENTER;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txt_FEE;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txt_BEANTI;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txt_BEANTI_DEPARTMENT;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit txt_SITE_LINK_PHONE;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.MemoEdit mem_QUESTION;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txt_SEND_NAME;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit txt_SEND_PHONE;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txt_SEND_ADDRESS;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit txt_RECEIVER_NAME;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit txt_RECEIVER_PHONE;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txt_RECEIVER_ADDRESS;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txt_GOODS_DETAIL;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.TextEdit txt_BEANTI_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.TextEdit txt_BEANTI_DATE;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		private DevExpress.XtraEditors.MemoEdit mem_BEANTI_RESULT;
		private DevExpress.XtraEditors.LabelControl labelControl27;
		private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private DevExpress.XtraEditors.TextEdit txt_CENTER_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl29;
		private DevExpress.XtraEditors.TextEdit txt_CENTER_DATE;
		private DevExpress.XtraEditors.LabelControl labelControl30;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_SITE1;
		private DevExpress.XtraEditors.LabelControl labelControl31;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_FEE1;
		private DevExpress.XtraEditors.LabelControl labelControl32;
		private DevExpress.XtraEditors.TextEdit txt_FEE1;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.MemoEdit mem_CENTER_RESULT;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.TextEdit txt_CENTER_CHECK_SITE;
		private DevExpress.XtraEditors.LabelControl labelControl35;
		private DevExpress.XtraEditors.TextEdit txt_CENTER_CHECK_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl36;
		private DevExpress.XtraEditors.TextEdit txt_CENTER_CHECK_DATE;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton sb_Close;
	}
}
