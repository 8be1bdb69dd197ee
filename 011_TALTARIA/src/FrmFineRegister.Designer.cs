namespace TALTARIA
{
    partial class FrmFineRegister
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
            this.txt_AMERCE_ORDER = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_OPT_DEPT = new DevExpress.XtraEditors.TextEdit();
            this.ck_BL_MESSAGE = new DevExpress.XtraEditors.CheckEdit();
            this.rg_TYPE_NAME = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mem_AMERCE_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mem_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.txt_REWARD_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.txt_AMERCE_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.cb_AMERCE_TYPE = new CurButtonEdit();
            this.cb_REWARD_NAME = new CurButtonEdit();
            this.cb_SITE_NAME = new CurButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_five = new DevExpress.XtraEditors.LabelControl();
            this.lbl_four = new DevExpress.XtraEditors.LabelControl();
            this.lbl_there = new DevExpress.XtraEditors.LabelControl();
            this.lbl_two = new DevExpress.XtraEditors.LabelControl();
            this.lbl_one = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.memo_AMERCE_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveAgain = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_ORDER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPT_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REWARD_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_AMERCE_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_AMERCE_ORDER);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_OPT_DEPT);
            this.panelControl1.Controls.Add(this.ck_BL_MESSAGE);
            this.panelControl1.Controls.Add(this.rg_TYPE_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.mem_AMERCE_REMARK);
            this.panelControl1.Controls.Add(this.mem_BILL_CODE);
            this.panelControl1.Controls.Add(this.txt_REWARD_MONEY);
            this.panelControl1.Controls.Add(this.txt_AMERCE_MONEY);
            this.panelControl1.Controls.Add(this.cb_AMERCE_TYPE);
            this.panelControl1.Controls.Add(this.cb_REWARD_NAME);
            this.panelControl1.Controls.Add(this.cb_SITE_NAME);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.lbl_five);
            this.panelControl1.Controls.Add(this.lbl_four);
            this.panelControl1.Controls.Add(this.lbl_there);
            this.panelControl1.Controls.Add(this.lbl_two);
            this.panelControl1.Controls.Add(this.lbl_one);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.memo_AMERCE_REASON);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 68);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(604, 468);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_AMERCE_ORDER
            // 
            this.txt_AMERCE_ORDER.Enabled = false;
            this.txt_AMERCE_ORDER.EnterMoveNextControl = true;
            this.txt_AMERCE_ORDER.Location = new System.Drawing.Point(93, 36);
            this.txt_AMERCE_ORDER.Name = "txt_AMERCE_ORDER";
            this.txt_AMERCE_ORDER.Size = new System.Drawing.Size(170, 20);
            this.txt_AMERCE_ORDER.TabIndex = 0;
            this.txt_AMERCE_ORDER.Tag = "AMERCE_ORDER";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(38, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "流水号";
            // 
            // txt_OPT_DEPT
            // 
            this.txt_OPT_DEPT.Enabled = false;
            this.txt_OPT_DEPT.EnterMoveNextControl = true;
            this.txt_OPT_DEPT.Location = new System.Drawing.Point(386, 37);
            this.txt_OPT_DEPT.Name = "txt_OPT_DEPT";
            this.txt_OPT_DEPT.Size = new System.Drawing.Size(170, 20);
            this.txt_OPT_DEPT.TabIndex = 1;
            this.txt_OPT_DEPT.Tag = "OPT_DEPT";
            // 
            // ck_BL_MESSAGE
            // 
            this.ck_BL_MESSAGE.EditValue = true;
            this.ck_BL_MESSAGE.Location = new System.Drawing.Point(99, 435);
            this.ck_BL_MESSAGE.Name = "ck_BL_MESSAGE";
            this.ck_BL_MESSAGE.Properties.Appearance.Options.UseTextOptions = true;
            this.ck_BL_MESSAGE.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ck_BL_MESSAGE.Properties.Caption = " 发送消息";
            this.ck_BL_MESSAGE.Size = new System.Drawing.Size(87, 19);
            this.ck_BL_MESSAGE.TabIndex = 9;
            this.ck_BL_MESSAGE.Tag = "BL_MESSAGE";
            // 
            // rg_TYPE_NAME
            // 
            this.rg_TYPE_NAME.EditValue = 1D;
            this.rg_TYPE_NAME.Location = new System.Drawing.Point(93, 5);
            this.rg_TYPE_NAME.Name = "rg_TYPE_NAME";
            this.rg_TYPE_NAME.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_TYPE_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.rg_TYPE_NAME.Properties.Appearance.Options.UseTextOptions = true;
            this.rg_TYPE_NAME.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rg_TYPE_NAME.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_TYPE_NAME.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "罚款/奖励"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "赔款")});
            this.rg_TYPE_NAME.Size = new System.Drawing.Size(170, 28);
            this.rg_TYPE_NAME.TabIndex = 55;
            this.rg_TYPE_NAME.Tag = "TYPE_NAME";
            this.rg_TYPE_NAME.SelectedIndexChanged += new System.EventHandler(this.rg_TYPE_NAME_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "登记类型";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl11.Location = new System.Drawing.Point(418, 150);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(133, 14);
            this.labelControl11.TabIndex = 65;
            this.labelControl11.Text = "每单号间用ENTER键换行";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl4.Location = new System.Drawing.Point(280, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(222, 14);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = "此处按下ENTER键自动填上罚款/赔款原因";
            // 
            // mem_AMERCE_REMARK
            // 
            this.mem_AMERCE_REMARK.EnterMoveNextControl = true;
            this.mem_AMERCE_REMARK.Location = new System.Drawing.Point(93, 342);
            this.mem_AMERCE_REMARK.Name = "mem_AMERCE_REMARK";
            this.mem_AMERCE_REMARK.Size = new System.Drawing.Size(469, 80);
            this.mem_AMERCE_REMARK.TabIndex = 9;
            this.mem_AMERCE_REMARK.Tag = "AMERCE_REMARK";
            this.mem_AMERCE_REMARK.UseOptimizedRendering = true;
            // 
            // mem_BILL_CODE
            // 
            this.mem_BILL_CODE.EnterMoveNextControl = true;
            this.mem_BILL_CODE.Location = new System.Drawing.Point(93, 146);
            this.mem_BILL_CODE.Name = "mem_BILL_CODE";
            this.mem_BILL_CODE.Size = new System.Drawing.Size(318, 99);
            this.mem_BILL_CODE.TabIndex = 7;
            this.mem_BILL_CODE.Tag = "BILL_CODE";
            this.mem_BILL_CODE.UseOptimizedRendering = true;
            this.mem_BILL_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mem_BILL_CODE_KeyPress);
            // 
            // txt_REWARD_MONEY
            // 
            this.txt_REWARD_MONEY.EditValue = "0";
            this.txt_REWARD_MONEY.EnterMoveNextControl = true;
            this.txt_REWARD_MONEY.Location = new System.Drawing.Point(386, 89);
            this.txt_REWARD_MONEY.Name = "txt_REWARD_MONEY";
            this.txt_REWARD_MONEY.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_REWARD_MONEY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_REWARD_MONEY.Properties.Mask.EditMask = "n";
            this.txt_REWARD_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_REWARD_MONEY.Size = new System.Drawing.Size(170, 20);
            this.txt_REWARD_MONEY.TabIndex = 5;
            this.txt_REWARD_MONEY.Tag = "REWARD_MONEY";
            // 
            // txt_AMERCE_MONEY
            // 
            this.txt_AMERCE_MONEY.EditValue = "0";
            this.txt_AMERCE_MONEY.EnterMoveNextControl = true;
            this.txt_AMERCE_MONEY.Location = new System.Drawing.Point(386, 63);
            this.txt_AMERCE_MONEY.Name = "txt_AMERCE_MONEY";
            this.txt_AMERCE_MONEY.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_AMERCE_MONEY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_AMERCE_MONEY.Properties.Mask.EditMask = "n";
            this.txt_AMERCE_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_AMERCE_MONEY.Size = new System.Drawing.Size(170, 20);
            this.txt_AMERCE_MONEY.TabIndex = 3;
            this.txt_AMERCE_MONEY.Tag = "AMERCE_MONEY";
            // 
            // cb_AMERCE_TYPE
            // 
            this.cb_AMERCE_TYPE.Config = null;
            this.cb_AMERCE_TYPE.ConnectTxt = null;
            this.cb_AMERCE_TYPE.EnterMoveNextControl = true;
            this.cb_AMERCE_TYPE.Location = new System.Drawing.Point(93, 115);
            this.cb_AMERCE_TYPE.Name = "cb_AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AMERCE_TYPE.Result = null;
            this.cb_AMERCE_TYPE.Searchcolumn = null;
            this.cb_AMERCE_TYPE.Showtextcolumn = null;
            this.cb_AMERCE_TYPE.Size = new System.Drawing.Size(170, 20);
            this.cb_AMERCE_TYPE.SourceData = null;
            this.cb_AMERCE_TYPE.TabIndex = 6;
            this.cb_AMERCE_TYPE.Tag = "AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Leave += new System.EventHandler(this.cb_AMERCE_TYPE_Leave);
            // 
            // cb_REWARD_NAME
            // 
            this.cb_REWARD_NAME.Config = null;
            this.cb_REWARD_NAME.ConnectTxt = null;
            this.cb_REWARD_NAME.EnterMoveNextControl = true;
            this.cb_REWARD_NAME.Location = new System.Drawing.Point(93, 89);
            this.cb_REWARD_NAME.Name = "cb_REWARD_NAME";
            this.cb_REWARD_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_REWARD_NAME.Result = null;
            this.cb_REWARD_NAME.Searchcolumn = null;
            this.cb_REWARD_NAME.Showtextcolumn = null;
            this.cb_REWARD_NAME.Size = new System.Drawing.Size(170, 20);
            this.cb_REWARD_NAME.SourceData = null;
            this.cb_REWARD_NAME.TabIndex = 4;
            this.cb_REWARD_NAME.Tag = "REWARD_NAME";
            // 
            // cb_SITE_NAME
            // 
            this.cb_SITE_NAME.Config = null;
            this.cb_SITE_NAME.ConnectTxt = null;
            this.cb_SITE_NAME.EnterMoveNextControl = true;
            this.cb_SITE_NAME.Location = new System.Drawing.Point(93, 63);
            this.cb_SITE_NAME.Name = "cb_SITE_NAME";
            this.cb_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SITE_NAME.Result = null;
            this.cb_SITE_NAME.Searchcolumn = null;
            this.cb_SITE_NAME.Showtextcolumn = null;
            this.cb_SITE_NAME.Size = new System.Drawing.Size(170, 20);
            this.cb_SITE_NAME.SourceData = null;
            this.cb_SITE_NAME.TabIndex = 2;
            this.cb_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(26, 145);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 54;
            this.labelControl10.Text = "运单编号";
            // 
            // lbl_five
            // 
            this.lbl_five.Location = new System.Drawing.Point(26, 118);
            this.lbl_five.Name = "lbl_five";
            this.lbl_five.Size = new System.Drawing.Size(48, 14);
            this.lbl_five.TabIndex = 53;
            this.lbl_five.Text = "罚款类型";
            // 
            // lbl_four
            // 
            this.lbl_four.Location = new System.Drawing.Point(320, 92);
            this.lbl_four.Name = "lbl_four";
            this.lbl_four.Size = new System.Drawing.Size(48, 14);
            this.lbl_four.TabIndex = 52;
            this.lbl_four.Text = "奖励金额";
            // 
            // lbl_there
            // 
            this.lbl_there.Location = new System.Drawing.Point(26, 92);
            this.lbl_there.Name = "lbl_there";
            this.lbl_there.Size = new System.Drawing.Size(48, 14);
            this.lbl_there.TabIndex = 51;
            this.lbl_there.Text = "奖励网点";
            // 
            // lbl_two
            // 
            this.lbl_two.Location = new System.Drawing.Point(320, 65);
            this.lbl_two.Name = "lbl_two";
            this.lbl_two.Size = new System.Drawing.Size(48, 14);
            this.lbl_two.TabIndex = 50;
            this.lbl_two.Text = "罚款金额";
            // 
            // lbl_one
            // 
            this.lbl_one.Location = new System.Drawing.Point(26, 65);
            this.lbl_one.Name = "lbl_one";
            this.lbl_one.Size = new System.Drawing.Size(48, 14);
            this.lbl_one.TabIndex = 49;
            this.lbl_one.Text = "被罚网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(320, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "登记部门";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(50, 342);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(24, 14);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "备注";
            // 
            // memo_AMERCE_REASON
            // 
            this.memo_AMERCE_REASON.EnterMoveNextControl = true;
            this.memo_AMERCE_REASON.Location = new System.Drawing.Point(93, 255);
            this.memo_AMERCE_REASON.Name = "memo_AMERCE_REASON";
            this.memo_AMERCE_REASON.Size = new System.Drawing.Size(469, 80);
            this.memo_AMERCE_REASON.TabIndex = 8;
            this.memo_AMERCE_REASON.Tag = "AMERCE_REASON";
            this.memo_AMERCE_REASON.UseOptimizedRendering = true;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(26, 255);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "奖罚原因";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSaveAgain);
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(604, 68);
            this.panelControl2.TabIndex = 1;
            // 
            // btnSaveAgain
            // 
            this.btnSaveAgain.Location = new System.Drawing.Point(218, 17);
            this.btnSaveAgain.Name = "btnSaveAgain";
            this.btnSaveAgain.Size = new System.Drawing.Size(139, 36);
            this.btnSaveAgain.TabIndex = 0;
            this.btnSaveAgain.Text = "保存，继续录入(F3)";
            this.btnSaveAgain.Click += new System.EventHandler(this.btnSaveAgain_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(474, 17);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(364, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 36);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(F2)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.labelControl9.Location = new System.Drawing.Point(14, 20);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(128, 23);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "奖罚登记-添加";
            // 
            // FrmFineRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 536);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmFineRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "罚款登记";
            this.Load += new System.EventHandler(this.FrmFineRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_ORDER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPT_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REWARD_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_AMERCE_REASON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.MemoEdit memo_AMERCE_REASON;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbl_four;
        private DevExpress.XtraEditors.LabelControl lbl_there;
        private DevExpress.XtraEditors.LabelControl lbl_two;
        private DevExpress.XtraEditors.LabelControl lbl_one;
        private DevExpress.XtraEditors.LabelControl lbl_five;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAgain;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup rg_TYPE_NAME;
        private CurButtonEdit cb_AMERCE_TYPE;
        private CurButtonEdit cb_REWARD_NAME;
        private CurButtonEdit cb_SITE_NAME;
        private DevExpress.XtraEditors.TextEdit txt_REWARD_MONEY;
        private DevExpress.XtraEditors.TextEdit txt_AMERCE_MONEY;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REMARK;
        private DevExpress.XtraEditors.MemoEdit mem_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MESSAGE;
        private DevExpress.XtraEditors.TextEdit txt_OPT_DEPT;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_AMERCE_ORDER;
    }
}
