/*
 * Shows a message in a fixed-size read-only memo with one OK button that closes the dialog; the
 * text comes from the constructor argument and is copied into the memo when the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmExcelTip : Form
    {
        private MemoEdit memoMessage;
        private SimpleButton btnOk;
        private System.ComponentModel.IContainer components = null;

        public FrmExcelTip()
        {
            InitializeComponent();
        }

        public FrmExcelTip(string strMessage)
        {
            InitializeComponent();
            // Kept in the field until FrmExcelTip_Load copies it into the memo; the parameterless
            // constructor leaves it empty.
            message = strMessage;
        }

        #region 私有变量
        private string message = string.Empty;
        #endregion

        #region 事件处理
             
        private void FrmExcelTip_Load(object sender, EventArgs e)
        {
            this.memoMessage.Text = message;           
            // With focus on OK, Enter or Space closes the dialog straight away.
            btnOk.Focus();
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion        

        #region 窗体设计器生成代码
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
            this.memoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoMessage
            // 
            this.memoMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoMessage.Location = new System.Drawing.Point(0, 0);
            this.memoMessage.Name = "memoMessage";
            this.memoMessage.Properties.ReadOnly = true;
            this.memoMessage.Size = new System.Drawing.Size(294, 253);
            this.memoMessage.TabIndex = 1;
            this.memoMessage.UseOptimizedRendering = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(207, 259);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确认";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmExcelTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 291);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.memoMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExcelTip";
            this.Text = "提示";
            this.Load += new System.EventHandler(this.FrmExcelTip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
