namespace TALTARIA{
	partial class FrmComplaintProcessing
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
			this.txt_EXCEPTIONSITE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTIONSITE_SIDE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txt_EXCEPTION_TYPE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.txt_BEANTI_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.mem_QUESTION = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.mem_BEANTI_RESULT = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txt_DUTY_MAN = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE_SITE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txt_DUTY_MAN1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE_SITE2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.txt_DUTY_MAN2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE_SITE3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FEE3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_SITE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_FEE1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_SITE2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_FEE2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_SITE3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.txt_FORFEIT_FEE3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.mem_CENTER_RESULT = new DevExpress.XtraEditors.MemoEdit();
			this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
			this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_CENTER_RESULT.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_BILL_CODE);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONSITE);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONSITE_SIDE);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Controls.Add(this.txt_EXCEPTION_TYPE);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.txt_FEE);
			this.panelControl1.Controls.Add(this.labelControl6);
			this.panelControl1.Controls.Add(this.txt_BEANTI_MAN);
			this.panelControl1.Controls.Add(this.labelControl7);
			this.panelControl1.Controls.Add(this.mem_QUESTION);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Controls.Add(this.mem_BEANTI_RESULT);
			this.panelControl1.Controls.Add(this.labelControl9);
			this.panelControl1.Controls.Add(this.txt_DUTY_MAN);
			this.panelControl1.Controls.Add(this.labelControl10);
			this.panelControl1.Controls.Add(this.txt_FEE_SITE1);
			this.panelControl1.Controls.Add(this.labelControl11);
			this.panelControl1.Controls.Add(this.txt_FEE1);
			this.panelControl1.Controls.Add(this.labelControl12);
			this.panelControl1.Controls.Add(this.txt_DUTY_MAN1);
			this.panelControl1.Controls.Add(this.labelControl13);
			this.panelControl1.Controls.Add(this.txt_FEE_SITE2);
			this.panelControl1.Controls.Add(this.labelControl14);
			this.panelControl1.Controls.Add(this.txt_FEE2);
			this.panelControl1.Controls.Add(this.labelControl15);
			this.panelControl1.Controls.Add(this.txt_DUTY_MAN2);
			this.panelControl1.Controls.Add(this.labelControl16);
			this.panelControl1.Controls.Add(this.txt_FEE_SITE3);
			this.panelControl1.Controls.Add(this.labelControl17);
			this.panelControl1.Controls.Add(this.txt_FEE3);
			this.panelControl1.Controls.Add(this.labelControl18);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_SITE1);
			this.panelControl1.Controls.Add(this.labelControl19);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_FEE1);
			this.panelControl1.Controls.Add(this.labelControl20);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_SITE2);
			this.panelControl1.Controls.Add(this.labelControl21);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_FEE2);
			this.panelControl1.Controls.Add(this.labelControl22);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_SITE3);
			this.panelControl1.Controls.Add(this.labelControl23);
			this.panelControl1.Controls.Add(this.txt_FORFEIT_FEE3);
			this.panelControl1.Controls.Add(this.labelControl24);
			this.panelControl1.Controls.Add(this.mem_CENTER_RESULT);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(912, 386);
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
			this.labelControl2.Text = "投诉网点";
			// 
			// txt_EXCEPTIONSITE
			// 
			this.txt_EXCEPTIONSITE.Location = new System.Drawing.Point(408, 12);
			this.txt_EXCEPTIONSITE.Name = "txt_EXCEPTIONSITE";
			this.txt_EXCEPTIONSITE.Properties.ReadOnly = true;
			this.txt_EXCEPTIONSITE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTIONSITE.TabIndex = 2;
			this.txt_EXCEPTIONSITE.Tag = "EXCEPTIONSITE";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(612, 15);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(90, 14);
			this.labelControl3.Text = "被投诉网点";
			// 
			// txt_EXCEPTIONSITE_SIDE
			// 
			this.txt_EXCEPTIONSITE_SIDE.Location = new System.Drawing.Point(708, 12);
			this.txt_EXCEPTIONSITE_SIDE.Name = "txt_EXCEPTIONSITE_SIDE";
			this.txt_EXCEPTIONSITE_SIDE.Properties.ReadOnly = true;
			this.txt_EXCEPTIONSITE_SIDE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTIONSITE_SIDE.TabIndex = 3;
			this.txt_EXCEPTIONSITE_SIDE.Tag = "EXCEPTIONSITE_SIDE";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(12, 43);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(90, 14);
			this.labelControl4.Text = "投诉类型";
			// 
			// txt_EXCEPTION_TYPE
			// 
			this.txt_EXCEPTION_TYPE.Location = new System.Drawing.Point(108, 40);
			this.txt_EXCEPTION_TYPE.Name = "txt_EXCEPTION_TYPE";
			this.txt_EXCEPTION_TYPE.Properties.ReadOnly = true;
			this.txt_EXCEPTION_TYPE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTION_TYPE.TabIndex = 4;
			this.txt_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(312, 43);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(90, 14);
			this.labelControl5.Text = "索赔金额";
			// 
			// txt_FEE
			// 
			this.txt_FEE.Location = new System.Drawing.Point(408, 40);
			this.txt_FEE.Name = "txt_FEE";
			this.txt_FEE.Properties.ReadOnly = true;
			this.txt_FEE.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE.TabIndex = 5;
			this.txt_FEE.Tag = "FEE";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(612, 43);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(90, 14);
			this.labelControl6.Text = "回复人";
			// 
			// txt_BEANTI_MAN
			// 
			this.txt_BEANTI_MAN.Location = new System.Drawing.Point(708, 40);
			this.txt_BEANTI_MAN.Name = "txt_BEANTI_MAN";
			this.txt_BEANTI_MAN.Properties.ReadOnly = true;
			this.txt_BEANTI_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_BEANTI_MAN.TabIndex = 6;
			this.txt_BEANTI_MAN.Tag = "BEANTI_MAN";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(12, 71);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(90, 14);
			this.labelControl7.Text = "投诉原因";
			// 
			// mem_QUESTION
			// 
			this.mem_QUESTION.Location = new System.Drawing.Point(108, 68);
			this.mem_QUESTION.Name = "mem_QUESTION";
			this.mem_QUESTION.Properties.ReadOnly = true;
			this.mem_QUESTION.Size = new System.Drawing.Size(780, 50);
			this.mem_QUESTION.TabIndex = 7;
			this.mem_QUESTION.Tag = "QUESTION";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(12, 129);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(90, 14);
			this.labelControl8.Text = "调查结果";
			// 
			// mem_BEANTI_RESULT
			// 
			this.mem_BEANTI_RESULT.Location = new System.Drawing.Point(108, 126);
			this.mem_BEANTI_RESULT.Name = "mem_BEANTI_RESULT";
			this.mem_BEANTI_RESULT.Properties.ReadOnly = true;
			this.mem_BEANTI_RESULT.Size = new System.Drawing.Size(780, 50);
			this.mem_BEANTI_RESULT.TabIndex = 8;
			this.mem_BEANTI_RESULT.Tag = "BEANTI_RESULT";
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(12, 187);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(90, 14);
			this.labelControl9.Text = "责任方";
			// 
			// txt_DUTY_MAN
			// 
			this.txt_DUTY_MAN.Location = new System.Drawing.Point(108, 184);
			this.txt_DUTY_MAN.Name = "txt_DUTY_MAN";
			this.txt_DUTY_MAN.Size = new System.Drawing.Size(190, 20);
			this.txt_DUTY_MAN.TabIndex = 9;
			this.txt_DUTY_MAN.Tag = "DUTY_MAN";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(312, 187);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(90, 14);
			this.labelControl10.Text = "理赔网点";
			// 
			// txt_FEE_SITE1
			// 
			this.txt_FEE_SITE1.Location = new System.Drawing.Point(408, 184);
			this.txt_FEE_SITE1.Name = "txt_FEE_SITE1";
			this.txt_FEE_SITE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE_SITE1.TabIndex = 10;
			this.txt_FEE_SITE1.Tag = "FEE_SITE1";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(612, 187);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(90, 14);
			this.labelControl11.Text = "实赔金额";
			// 
			// txt_FEE1
			// 
			this.txt_FEE1.Location = new System.Drawing.Point(708, 184);
			this.txt_FEE1.Name = "txt_FEE1";
			this.txt_FEE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE1.TabIndex = 11;
			this.txt_FEE1.Tag = "FEE1";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(12, 215);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(90, 14);
			this.labelControl12.Text = "责任方1";
			// 
			// txt_DUTY_MAN1
			// 
			this.txt_DUTY_MAN1.Location = new System.Drawing.Point(108, 212);
			this.txt_DUTY_MAN1.Name = "txt_DUTY_MAN1";
			this.txt_DUTY_MAN1.Size = new System.Drawing.Size(190, 20);
			this.txt_DUTY_MAN1.TabIndex = 12;
			this.txt_DUTY_MAN1.Tag = "DUTY_MAN1";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(312, 215);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(90, 14);
			this.labelControl13.Text = "理赔网点1";
			// 
			// txt_FEE_SITE2
			// 
			this.txt_FEE_SITE2.Location = new System.Drawing.Point(408, 212);
			this.txt_FEE_SITE2.Name = "txt_FEE_SITE2";
			this.txt_FEE_SITE2.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE_SITE2.TabIndex = 13;
			this.txt_FEE_SITE2.Tag = "FEE_SITE2";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(612, 215);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(90, 14);
			this.labelControl14.Text = "实赔金额1";
			// 
			// txt_FEE2
			// 
			this.txt_FEE2.Location = new System.Drawing.Point(708, 212);
			this.txt_FEE2.Name = "txt_FEE2";
			this.txt_FEE2.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE2.TabIndex = 14;
			this.txt_FEE2.Tag = "FEE2";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(12, 243);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(90, 14);
			this.labelControl15.Text = "责任方2";
			// 
			// txt_DUTY_MAN2
			// 
			this.txt_DUTY_MAN2.Location = new System.Drawing.Point(108, 240);
			this.txt_DUTY_MAN2.Name = "txt_DUTY_MAN2";
			this.txt_DUTY_MAN2.Size = new System.Drawing.Size(190, 20);
			this.txt_DUTY_MAN2.TabIndex = 15;
			this.txt_DUTY_MAN2.Tag = "DUTY_MAN2";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(312, 243);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(90, 14);
			this.labelControl16.Text = "理赔网点2";
			// 
			// txt_FEE_SITE3
			// 
			this.txt_FEE_SITE3.Location = new System.Drawing.Point(408, 240);
			this.txt_FEE_SITE3.Name = "txt_FEE_SITE3";
			this.txt_FEE_SITE3.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE_SITE3.TabIndex = 16;
			this.txt_FEE_SITE3.Tag = "FEE_SITE3";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(612, 243);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(90, 14);
			this.labelControl17.Text = "实赔金额2";
			// 
			// txt_FEE3
			// 
			this.txt_FEE3.Location = new System.Drawing.Point(708, 240);
			this.txt_FEE3.Name = "txt_FEE3";
			this.txt_FEE3.Size = new System.Drawing.Size(190, 20);
			this.txt_FEE3.TabIndex = 17;
			this.txt_FEE3.Tag = "FEE3";
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(12, 271);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(90, 14);
			this.labelControl18.Text = "被投诉网点";
			// 
			// txt_FORFEIT_SITE1
			// 
			this.txt_FORFEIT_SITE1.Location = new System.Drawing.Point(108, 268);
			this.txt_FORFEIT_SITE1.Name = "txt_FORFEIT_SITE1";
			this.txt_FORFEIT_SITE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_SITE1.TabIndex = 18;
			this.txt_FORFEIT_SITE1.Tag = "FORFEIT_SITE1";
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(312, 271);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(90, 14);
			this.labelControl19.Text = "罚款金额";
			// 
			// txt_FORFEIT_FEE1
			// 
			this.txt_FORFEIT_FEE1.Location = new System.Drawing.Point(408, 268);
			this.txt_FORFEIT_FEE1.Name = "txt_FORFEIT_FEE1";
			this.txt_FORFEIT_FEE1.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_FEE1.TabIndex = 19;
			this.txt_FORFEIT_FEE1.Tag = "FORFEIT_FEE1";
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(612, 271);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(90, 14);
			this.labelControl20.Text = "被投诉网点1";
			// 
			// txt_FORFEIT_SITE2
			// 
			this.txt_FORFEIT_SITE2.Location = new System.Drawing.Point(708, 268);
			this.txt_FORFEIT_SITE2.Name = "txt_FORFEIT_SITE2";
			this.txt_FORFEIT_SITE2.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_SITE2.TabIndex = 20;
			this.txt_FORFEIT_SITE2.Tag = "FORFEIT_SITE2";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(12, 299);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(90, 14);
			this.labelControl21.Text = "罚款金额1";
			// 
			// txt_FORFEIT_FEE2
			// 
			this.txt_FORFEIT_FEE2.Location = new System.Drawing.Point(108, 296);
			this.txt_FORFEIT_FEE2.Name = "txt_FORFEIT_FEE2";
			this.txt_FORFEIT_FEE2.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_FEE2.TabIndex = 21;
			this.txt_FORFEIT_FEE2.Tag = "FORFEIT_FEE2";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(312, 299);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(90, 14);
			this.labelControl22.Text = "被投诉网点2";
			// 
			// txt_FORFEIT_SITE3
			// 
			this.txt_FORFEIT_SITE3.Location = new System.Drawing.Point(408, 296);
			this.txt_FORFEIT_SITE3.Name = "txt_FORFEIT_SITE3";
			this.txt_FORFEIT_SITE3.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_SITE3.TabIndex = 22;
			this.txt_FORFEIT_SITE3.Tag = "FORFEIT_SITE3";
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(612, 299);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(90, 14);
			this.labelControl23.Text = "罚款金额2";
			// 
			// txt_FORFEIT_FEE3
			// 
			this.txt_FORFEIT_FEE3.Location = new System.Drawing.Point(708, 296);
			this.txt_FORFEIT_FEE3.Name = "txt_FORFEIT_FEE3";
			this.txt_FORFEIT_FEE3.Size = new System.Drawing.Size(190, 20);
			this.txt_FORFEIT_FEE3.TabIndex = 23;
			this.txt_FORFEIT_FEE3.Tag = "FORFEIT_FEE3";
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(12, 327);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(90, 14);
			this.labelControl24.Text = "处理结果";
			// 
			// mem_CENTER_RESULT
			// 
			this.mem_CENTER_RESULT.Location = new System.Drawing.Point(108, 324);
			this.mem_CENTER_RESULT.Name = "mem_CENTER_RESULT";
			this.mem_CENTER_RESULT.Size = new System.Drawing.Size(780, 50);
			this.mem_CENTER_RESULT.TabIndex = 24;
			this.mem_CENTER_RESULT.Tag = "CENTER_RESULT";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.sb_Save);
			this.panelControl2.Controls.Add(this.sb_Close);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 386);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(912, 45);
			this.panelControl2.TabIndex = 1;
			// 
			// sb_Save
			// 
			this.sb_Save.Location = new System.Drawing.Point(720, 10);
			this.sb_Save.Name = "sb_Save";
			this.sb_Save.Size = new System.Drawing.Size(80, 25);
			this.sb_Save.TabIndex = 100;
			this.sb_Save.Text = "保存";
			this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
			// 
			// sb_Close
			// 
			this.sb_Close.Location = new System.Drawing.Point(810, 10);
			this.sb_Close.Name = "sb_Close";
			this.sb_Close.Size = new System.Drawing.Size(80, 25);
			this.sb_Close.TabIndex = 101;
			this.sb_Close.Text = "取消";
			this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
			// 
			// FrmComplaintProcessing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 431);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmComplaintProcessing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "投诉处理";
			this.Load += new System.EventHandler(this.FrmComplaintProcessing_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE_SIDE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_BEANTI_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_DUTY_MAN2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE_SITE3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FEE3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_SITE3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_FORFEIT_FEE3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_CENTER_RESULT.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONSITE;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONSITE_SIDE;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTION_TYPE;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.TextEdit txt_FEE;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txt_BEANTI_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.MemoEdit mem_QUESTION;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.MemoEdit mem_BEANTI_RESULT;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txt_FEE_SITE1;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit txt_FEE1;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN1;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.TextEdit txt_FEE_SITE2;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txt_FEE2;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.TextEdit txt_DUTY_MAN2;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.TextEdit txt_FEE_SITE3;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.TextEdit txt_FEE3;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_SITE1;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_FEE1;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_SITE2;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_FEE2;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_SITE3;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.TextEdit txt_FORFEIT_FEE3;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.MemoEdit mem_CENTER_RESULT;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton sb_Save;
		private DevExpress.XtraEditors.SimpleButton sb_Close;
	}
}
