/*
 * Shows the text of the public Msg field in a read-only memo that fills the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmShowImportError : BaseFrm
    {
        MemoEdit txt_Msg;

        /// <summary>
        /// Copied into the memo once at Load, so changes made after the form loads are not shown.
        /// </summary>
        public string Msg = string.Empty;

        private IContainer components = null;

        public FrmShowImportError()
        {
            this.InitializeComponent();
        }

        private void FrmShowImportError_Load(object sender, EventArgs e)
        {
            this.txt_Msg.Text = Msg;
        }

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
            this.txt_Msg = new MemoEdit();
            ((ISupportInitialize)(this.txt_Msg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_Msg
            // 
            this.txt_Msg.Dock = DockStyle.Fill;
            this.txt_Msg.Location = new Point(0, 0);
            this.txt_Msg.Name = "txt_Msg";
            this.txt_Msg.Properties.ReadOnly = true;
            this.txt_Msg.Size = new Size(385, 383);
            this.txt_Msg.TabIndex = 1;
            this.txt_Msg.UseOptimizedRendering = true;
            // 
            // FrmShowImportError
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(385, 383);
            this.Controls.Add(this.txt_Msg);
            this.Name = "FrmShowImportError";
            this.Text = "导入错误信息";
            this.Load += new EventHandler(this.FrmShowImportError_Load);
            ((ISupportInitialize)(this.txt_Msg.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
