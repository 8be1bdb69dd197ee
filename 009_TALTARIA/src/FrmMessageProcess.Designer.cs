namespace TALTARIA
{
    partial class FrmMessageProcess
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TITLE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SEND_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PERSON = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_NOTICE_DATETIME = new DevExpress.XtraEditors.TextEdit();
            this.sb_View = new DevExpress.XtraEditors.SimpleButton();
            this.ure_CONTENT = new TALTARIA.UserRichEdit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_View);
            this.panelControl1.Controls.Add(this.txt_NOTICE_DATETIME);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_PERSON);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_TITLE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 100);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ure_CONTENT);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "标题";
            // 
            // txt_TITLE
            // 
            this.txt_TITLE.Location = new System.Drawing.Point(80, 10);
            this.txt_TITLE.Name = "txt_TITLE";
            this.txt_TITLE.Size = new System.Drawing.Size(600, 21);
            this.txt_TITLE.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "发送网点";
            // 
            // txt_SEND_SITE
            // 
            this.txt_SEND_SITE.Location = new System.Drawing.Point(80, 38);
            this.txt_SEND_SITE.Name = "txt_SEND_SITE";
            this.txt_SEND_SITE.Size = new System.Drawing.Size(150, 21);
            this.txt_SEND_SITE.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(250, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "发送人";
            // 
            // txt_PERSON
            // 
            this.txt_PERSON.Location = new System.Drawing.Point(310, 38);
            this.txt_PERSON.Name = "txt_PERSON";
            this.txt_PERSON.Size = new System.Drawing.Size(150, 21);
            this.txt_PERSON.Properties.ReadOnly = true;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(480, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "发送时间";
            // 
            // txt_NOTICE_DATETIME
            // 
            this.txt_NOTICE_DATETIME.Location = new System.Drawing.Point(540, 38);
            this.txt_NOTICE_DATETIME.Name = "txt_NOTICE_DATETIME";
            this.txt_NOTICE_DATETIME.Size = new System.Drawing.Size(150, 21);
            this.txt_NOTICE_DATETIME.Properties.ReadOnly = true;
            // 
            // sb_View
            // 
            this.sb_View.Location = new System.Drawing.Point(80, 68);
            this.sb_View.Name = "sb_View";
            this.sb_View.Size = new System.Drawing.Size(90, 24);
            this.sb_View.Text = "查看情况";
            this.sb_View.Click += new System.EventHandler(this.sb_View_Click);
            // 
            // ure_CONTENT
            // 
            this.ure_CONTENT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ure_CONTENT.Name = "ure_CONTENT";
            // 
            // FrmMessageProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Name = "FrmMessageProcess";
            this.Text = "消息处理";
            this.Load += new System.EventHandler(this.FrmMessageProcess_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_TITLE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_PERSON;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_NOTICE_DATETIME;
        private DevExpress.XtraEditors.SimpleButton sb_View;
        private TALTARIA.UserRichEdit ure_CONTENT;
    }
}
