namespace TALTARIA{
	partial class FrmComplaintReplyOperation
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
			this.txt_EXCEPTION_TYPE = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.mem_QUESTION = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.mem_BEANTI_RESULT = new DevExpress.XtraEditors.MemoEdit();
			this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
			this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.txt_BILL_CODE);
			this.panelControl1.Controls.Add(this.labelControl2);
			this.panelControl1.Controls.Add(this.txt_EXCEPTIONSITE);
			this.panelControl1.Controls.Add(this.labelControl3);
			this.panelControl1.Controls.Add(this.txt_EXCEPTION_TYPE);
			this.panelControl1.Controls.Add(this.labelControl4);
			this.panelControl1.Controls.Add(this.mem_QUESTION);
			this.panelControl1.Controls.Add(this.labelControl5);
			this.panelControl1.Controls.Add(this.mem_BEANTI_RESULT);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(912, 200);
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
			this.labelControl3.Text = "投诉类型";
			// 
			// txt_EXCEPTION_TYPE
			// 
			this.txt_EXCEPTION_TYPE.Location = new System.Drawing.Point(708, 12);
			this.txt_EXCEPTION_TYPE.Name = "txt_EXCEPTION_TYPE";
			this.txt_EXCEPTION_TYPE.Properties.ReadOnly = true;
			this.txt_EXCEPTION_TYPE.Size = new System.Drawing.Size(190, 20);
			this.txt_EXCEPTION_TYPE.TabIndex = 3;
			this.txt_EXCEPTION_TYPE.Tag = "EXCEPTION_TYPE";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(12, 43);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(90, 14);
			this.labelControl4.Text = "投诉原因";
			// 
			// mem_QUESTION
			// 
			this.mem_QUESTION.Location = new System.Drawing.Point(108, 40);
			this.mem_QUESTION.Name = "mem_QUESTION";
			this.mem_QUESTION.Properties.ReadOnly = true;
			this.mem_QUESTION.Size = new System.Drawing.Size(780, 70);
			this.mem_QUESTION.TabIndex = 4;
			this.mem_QUESTION.Tag = "QUESTION";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(12, 121);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(90, 14);
			this.labelControl5.Text = "调查结果";
			// 
			// mem_BEANTI_RESULT
			// 
			this.mem_BEANTI_RESULT.Location = new System.Drawing.Point(108, 118);
			this.mem_BEANTI_RESULT.Name = "mem_BEANTI_RESULT";
			this.mem_BEANTI_RESULT.Size = new System.Drawing.Size(780, 70);
			this.mem_BEANTI_RESULT.TabIndex = 5;
			this.mem_BEANTI_RESULT.Tag = "BEANTI_RESULT";
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.sb_Save);
			this.panelControl2.Controls.Add(this.sb_Close);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl2.Location = new System.Drawing.Point(0, 200);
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
			this.sb_Save.Text = "回复";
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
			// FrmComplaintReplyOperation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 245);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.panelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmComplaintReplyOperation";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "回复投诉";
			this.Load += new System.EventHandler(this.FrmComplaintReplyOperation_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTIONSITE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_EXCEPTION_TYPE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_QUESTION.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mem_BEANTI_RESULT.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTIONSITE;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.TextEdit txt_EXCEPTION_TYPE;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.MemoEdit mem_QUESTION;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.MemoEdit mem_BEANTI_RESULT;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton sb_Save;
		private DevExpress.XtraEditors.SimpleButton sb_Close;
	}
}
