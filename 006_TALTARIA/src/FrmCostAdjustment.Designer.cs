namespace TALTARIA
{
    partial class FrmCostAdjustment
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private CurButtonEdit cb_DEST_SITE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_APPLY_TYPE;
        private DevExpress.XtraEditors.TextEdit txt_OLD_FEE;
        private DevExpress.XtraEditors.TextEdit txt_NEW_FEE;
        private DevExpress.XtraEditors.MemoEdit me_APPLY_MEMO;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.SimpleButton sb_Close;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.cb_DEST_SITE = new CurButtonEdit();
            this.cb_APPLY_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_OLD_FEE = new DevExpress.XtraEditors.TextEdit();
            this.txt_NEW_FEE = new DevExpress.XtraEditors.TextEdit();
            this.me_APPLY_MEMO = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DEST_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OLD_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NEW_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_APPLY_MEMO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.Text = "运单编号";
            // 
            // txt_BILL_CODE
            // 
            this.txt_BILL_CODE.Location = new System.Drawing.Point(90, 20);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Size = new System.Drawing.Size(200, 20);
            this.txt_BILL_CODE.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.Text = "接收网点";
            // 
            // cb_DEST_SITE
            // 
            this.cb_DEST_SITE.Location = new System.Drawing.Point(90, 52);
            this.cb_DEST_SITE.Name = "cb_DEST_SITE";
            this.cb_DEST_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_DEST_SITE.Size = new System.Drawing.Size(200, 20);
            this.cb_DEST_SITE.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.Text = "调整类型";
            // 
            // cb_APPLY_TYPE
            // 
            this.cb_APPLY_TYPE.Location = new System.Drawing.Point(90, 84);
            this.cb_APPLY_TYPE.Name = "cb_APPLY_TYPE";
            this.cb_APPLY_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_APPLY_TYPE.Properties.Items.AddRange(new object[] {
            "到付改现付",
            "现付改到付",
            "到付款金额调整",
            "重量调整",
            "保价金额调整",
            "自提改派送",
            "派送改自提",
            "超重/超重件数调整",
            "超长调整",
            "签回单/回单编号调整",
            "特殊区域加收费",
            "租车费",
            "进仓费",
            "转退件费用",
            "派方加收费用",
            "代取件费用",
            "上楼费",
            "网点协商调账",
            "清点费",
            "停车费",
            "仓储费"});
            this.cb_APPLY_TYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_APPLY_TYPE.Size = new System.Drawing.Size(200, 20);
            this.cb_APPLY_TYPE.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.Text = "调整前金额";
            // 
            // txt_OLD_FEE
            // 
            this.txt_OLD_FEE.Location = new System.Drawing.Point(90, 116);
            this.txt_OLD_FEE.Name = "txt_OLD_FEE";
            this.txt_OLD_FEE.Size = new System.Drawing.Size(200, 20);
            this.txt_OLD_FEE.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.Text = "调整后金额";
            // 
            // txt_NEW_FEE
            // 
            this.txt_NEW_FEE.Location = new System.Drawing.Point(90, 148);
            this.txt_NEW_FEE.Name = "txt_NEW_FEE";
            this.txt_NEW_FEE.Size = new System.Drawing.Size(200, 20);
            this.txt_NEW_FEE.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 183);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.Text = "调整说明";
            // 
            // me_APPLY_MEMO
            // 
            this.me_APPLY_MEMO.Location = new System.Drawing.Point(90, 180);
            this.me_APPLY_MEMO.Name = "me_APPLY_MEMO";
            this.me_APPLY_MEMO.Size = new System.Drawing.Size(200, 60);
            this.me_APPLY_MEMO.TabIndex = 5;
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(90, 256);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 27);
            this.sb_Save.TabIndex = 6;
            this.sb_Save.Text = "保存";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // sb_Close
            // 
            this.sb_Close.Location = new System.Drawing.Point(210, 256);
            this.sb_Close.Name = "sb_Close";
            this.sb_Close.Size = new System.Drawing.Size(80, 27);
            this.sb_Close.TabIndex = 7;
            this.sb_Close.Text = "关闭";
            this.sb_Close.Click += new System.EventHandler(this.sb_Close_Click);
            // 
            // FrmCostAdjustment
            // 
            this.ClientSize = new System.Drawing.Size(320, 300);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_BILL_CODE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cb_DEST_SITE);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cb_APPLY_TYPE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_OLD_FEE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_NEW_FEE);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.me_APPLY_MEMO);
            this.Controls.Add(this.sb_Save);
            this.Controls.Add(this.sb_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCostAdjustment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "费用调整登记";
            this.Load += new System.EventHandler(this.FrmCostAdjustment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DEST_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_APPLY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OLD_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NEW_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_APPLY_MEMO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
