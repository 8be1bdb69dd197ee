using DevExpress.XtraEditors;
namespace TALTARIA
{
    partial class FrmSMSSend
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_Repeat = new DevExpress.XtraEditors.CheckEdit();
            this.sb_Input = new DevExpress.XtraEditors.SimpleButton();
            this.cb_ME_PHONE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ME_CONTENT = new DevExpress.XtraEditors.MemoEdit();
            this.sbtn_Send = new DevExpress.XtraEditors.SimpleButton();
            this.txt_MesageCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_StrCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Phrase = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_Detail = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ME_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ME_CONTENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MesageCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StrCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_Detail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_Repeat);
            this.panelControl1.Controls.Add(this.sb_Input);
            this.panelControl1.Controls.Add(this.cb_ME_PHONE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(937, 38);
            this.panelControl1.TabIndex = 0;
            // 
            // ck_Repeat
            // 
            this.ck_Repeat.Location = new System.Drawing.Point(586, 7);
            this.ck_Repeat.Name = "ck_Repeat";
            this.ck_Repeat.Properties.Caption = "导入时检查号码是否重复";
            this.ck_Repeat.Size = new System.Drawing.Size(185, 19);
            this.ck_Repeat.TabIndex = 3;
            // 
            // sb_Input
            // 
            this.sb_Input.Location = new System.Drawing.Point(485, 6);
            this.sb_Input.Name = "sb_Input";
            this.sb_Input.Size = new System.Drawing.Size(87, 27);
            this.sb_Input.TabIndex = 2;
            this.sb_Input.Text = "导入";
            this.sb_Input.Click += new System.EventHandler(this.sb_Input_Click);
            // 
            // cb_ME_PHONE
            // 
            this.cb_ME_PHONE.Location = new System.Drawing.Point(58, 7);
            this.cb_ME_PHONE.Name = "cb_ME_PHONE";
            this.cb_ME_PHONE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ME_PHONE.Properties.EditFormat.FormatString = "d";
            this.cb_ME_PHONE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cb_ME_PHONE.Properties.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cb_ME_PHONE_Properties_EditValueChanging);
            this.cb_ME_PHONE.Size = new System.Drawing.Size(419, 20);
            this.cb_ME_PHONE.TabIndex = 1;
            this.cb_ME_PHONE.Tag = "PHONE";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "发送给";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_ME_CONTENT);
            this.panelControl2.Controls.Add(this.sbtn_Send);
            this.panelControl2.Controls.Add(this.txt_MesageCount);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txt_StrCount);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.sb_Phrase);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 345);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(937, 215);
            this.panelControl2.TabIndex = 1;
            // 
            // mme_ME_CONTENT
            // 
            this.mme_ME_CONTENT.EditValue = "请在此处输入短信内容";
            this.mme_ME_CONTENT.Location = new System.Drawing.Point(13, 50);
            this.mme_ME_CONTENT.Name = "mme_ME_CONTENT";
            this.mme_ME_CONTENT.Size = new System.Drawing.Size(918, 112);
            this.mme_ME_CONTENT.TabIndex = 7;
            this.mme_ME_CONTENT.Tag = "CONTENT";
            this.mme_ME_CONTENT.UseOptimizedRendering = true;
            this.mme_ME_CONTENT.EditValueChanged += new System.EventHandler(this.mme_ME_CONTENT_EditValueChanged);
            this.mme_ME_CONTENT.Enter += new System.EventHandler(this.mme_ME_CONTENT_Enter);
            // 
            // sbtn_Send
            // 
            this.sbtn_Send.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.sbtn_Send.Appearance.Options.UseFont = true;
            this.sbtn_Send.Location = new System.Drawing.Point(796, 167);
            this.sbtn_Send.Name = "sbtn_Send";
            this.sbtn_Send.Size = new System.Drawing.Size(114, 42);
            this.sbtn_Send.TabIndex = 6;
            this.sbtn_Send.Text = "发送";
            this.sbtn_Send.Click += new System.EventHandler(this.sbtn_Send_Click);
            // 
            // txt_MesageCount
            // 
            this.txt_MesageCount.Enabled = false;
            this.txt_MesageCount.Location = new System.Drawing.Point(376, 19);
            this.txt_MesageCount.Name = "txt_MesageCount";
            this.txt_MesageCount.Size = new System.Drawing.Size(60, 20);
            this.txt_MesageCount.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(286, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "预计可发送条数";
            // 
            // txt_StrCount
            // 
            this.txt_StrCount.Enabled = false;
            this.txt_StrCount.Location = new System.Drawing.Point(197, 18);
            this.txt_StrCount.Name = "txt_StrCount";
            this.txt_StrCount.Size = new System.Drawing.Size(60, 20);
            this.txt_StrCount.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(107, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "还可以输入字符";
            // 
            // sb_Phrase
            // 
            this.sb_Phrase.Location = new System.Drawing.Point(13, 13);
            this.sb_Phrase.Name = "sb_Phrase";
            this.sb_Phrase.Size = new System.Drawing.Size(87, 29);
            this.sb_Phrase.TabIndex = 0;
            this.sb_Phrase.Text = "快捷短语";
            this.sb_Phrase.Click += new System.EventHandler(this.sb_Phrase_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_Detail);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 38);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(937, 307);
            this.panelControl3.TabIndex = 2;
            // 
            // mme_Detail
            // 
            this.mme_Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_Detail.Location = new System.Drawing.Point(2, 2);
            this.mme_Detail.Name = "mme_Detail";
            this.mme_Detail.Properties.ReadOnly = true;
            this.mme_Detail.Size = new System.Drawing.Size(933, 303);
            this.mme_Detail.TabIndex = 0;
            this.mme_Detail.UseOptimizedRendering = true;
            this.mme_Detail.EditValueChanged += new System.EventHandler(this.mme_Detail_EditValueChanged);
            // 
            // FrmSMSSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 560);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSMSSend";
            this.Text = "短信发送";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSMSSend_FormClosed);
            this.Load += new System.EventHandler(this.FrmSMSSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Repeat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ME_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_ME_CONTENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MesageCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StrCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_Detail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ck_Repeat;
        private DevExpress.XtraEditors.SimpleButton sb_Input;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ME_PHONE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtn_Send;
        private DevExpress.XtraEditors.TextEdit txt_MesageCount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_StrCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sb_Phrase;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_Detail;
        private DevExpress.XtraEditors.MemoEdit mme_ME_CONTENT;

    }
}
