/*
 * Shows one fine record from the owning FrmFineEdit without letting it be edited. On load it takes
 * the owner's current grid row and passes it, with the owner's dt_AMERCE table, to
 * Utility.BindControl to fill this form's editors. It then locks the panel's controls and sets the
 * message checkbox from the row. Owner must be set to a FrmFineEdit before the form is shown.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmFineSee : Form
    {
        public FrmFineSee()
        {
            InitializeComponent();
        }

        private void FrmFineSee_Load(object sender, System.EventArgs e)
        {
            // A null Owner makes the next line throw NullReferenceException; any other owner type
            // makes this cast throw InvalidCastException.
            FrmFineEdit p = (FrmFineEdit)this.Owner;
            DataRow dr = p.GetGridRow();
            Utility.BindControl(p.dt_AMERCE, dr,this);
            Utility.SetReadOnly(this.panelControl1.Controls, true);
            rg_TYPE_NAME.Enabled = false;
            // Only the exact text "1" checks the box: "0", empty text or DBNull, whose ToString is
            // empty, all leave it unchecked.
            if (dr["BL_MESSAGE"].ToString() == "1")
            {
                ck_BL_MESSAGE.Checked = true;
            }
            else
            {
                ck_BL_MESSAGE.Checked = false;
            }
        }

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
            this.txt_OPT_DEPT = new DevExpress.XtraEditors.TextEdit();
            this.ck_BL_MESSAGE = new DevExpress.XtraEditors.CheckEdit();
            this.mem_AMERCE_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mem_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.txt_REWARD_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.txt_AMERCE_MONEY = new DevExpress.XtraEditors.TextEdit();
            this.rg_TYPE_NAME = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_five = new DevExpress.XtraEditors.LabelControl();
            this.lbl_four = new DevExpress.XtraEditors.LabelControl();
            this.lbl_there = new DevExpress.XtraEditors.LabelControl();
            this.lbl_two = new DevExpress.XtraEditors.LabelControl();
            this.lbl_one = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.memo_AMERCE_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cb_AMERCE_TYPE = new CurButtonEdit();
            this.cb_REWARD_NAME = new CurButtonEdit();
            this.cb_SITE_NAME = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPT_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REWARD_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_AMERCE_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_OPT_DEPT);
            this.panelControl1.Controls.Add(this.ck_BL_MESSAGE);
            this.panelControl1.Controls.Add(this.mem_AMERCE_REMARK);
            this.panelControl1.Controls.Add(this.mem_BILL_CODE);
            this.panelControl1.Controls.Add(this.txt_REWARD_MONEY);
            this.panelControl1.Controls.Add(this.txt_AMERCE_MONEY);
            this.panelControl1.Controls.Add(this.cb_AMERCE_TYPE);
            this.panelControl1.Controls.Add(this.cb_REWARD_NAME);
            this.panelControl1.Controls.Add(this.cb_SITE_NAME);
            this.panelControl1.Controls.Add(this.rg_TYPE_NAME);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.lbl_five);
            this.panelControl1.Controls.Add(this.lbl_four);
            this.panelControl1.Controls.Add(this.lbl_there);
            this.panelControl1.Controls.Add(this.lbl_two);
            this.panelControl1.Controls.Add(this.lbl_one);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.memo_AMERCE_REASON);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(561, 463);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_OPT_DEPT
            // 
            this.txt_OPT_DEPT.Enabled = false;
            this.txt_OPT_DEPT.Location = new System.Drawing.Point(376, 13);
            this.txt_OPT_DEPT.Name = "txt_OPT_DEPT";
            this.txt_OPT_DEPT.Size = new System.Drawing.Size(170, 20);
            this.txt_OPT_DEPT.TabIndex = 0;
            this.txt_OPT_DEPT.Tag = "OPT_DEPT";
            // 
            // ck_BL_MESSAGE
            // 
            this.ck_BL_MESSAGE.EditValue = true;
            this.ck_BL_MESSAGE.Location = new System.Drawing.Point(89, 435);
            this.ck_BL_MESSAGE.Name = "ck_BL_MESSAGE";
            this.ck_BL_MESSAGE.Properties.Appearance.Options.UseTextOptions = true;
            this.ck_BL_MESSAGE.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ck_BL_MESSAGE.Properties.Caption = " 发送消息";
            this.ck_BL_MESSAGE.Size = new System.Drawing.Size(87, 19);
            this.ck_BL_MESSAGE.TabIndex = 9;
            this.ck_BL_MESSAGE.Tag = "BL_MESSAGE";
            // 
            // mem_AMERCE_REMARK
            // 
            this.mem_AMERCE_REMARK.EnterMoveNextControl = true;
            this.mem_AMERCE_REMARK.Location = new System.Drawing.Point(83, 342);
            this.mem_AMERCE_REMARK.Name = "mem_AMERCE_REMARK";
            this.mem_AMERCE_REMARK.Size = new System.Drawing.Size(469, 80);
            this.mem_AMERCE_REMARK.TabIndex = 8;
            this.mem_AMERCE_REMARK.Tag = "AMERCE_REMARK";
            this.mem_AMERCE_REMARK.UseOptimizedRendering = true;
            // 
            // mem_BILL_CODE
            // 
            this.mem_BILL_CODE.Location = new System.Drawing.Point(83, 139);
            this.mem_BILL_CODE.Name = "mem_BILL_CODE";
            this.mem_BILL_CODE.Size = new System.Drawing.Size(318, 99);
            this.mem_BILL_CODE.TabIndex = 6;
            this.mem_BILL_CODE.Tag = "BILL_CODE";
            this.mem_BILL_CODE.UseOptimizedRendering = true;
            // 
            // txt_REWARD_MONEY
            // 
            this.txt_REWARD_MONEY.EditValue = "0";
            this.txt_REWARD_MONEY.Location = new System.Drawing.Point(376, 76);
            this.txt_REWARD_MONEY.Name = "txt_REWARD_MONEY";
            this.txt_REWARD_MONEY.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_REWARD_MONEY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_REWARD_MONEY.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.txt_REWARD_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_REWARD_MONEY.Size = new System.Drawing.Size(170, 20);
            this.txt_REWARD_MONEY.TabIndex = 4;
            this.txt_REWARD_MONEY.Tag = "REWARD_MONEY";
            // 
            // txt_AMERCE_MONEY
            // 
            this.txt_AMERCE_MONEY.EditValue = "0";
            this.txt_AMERCE_MONEY.Location = new System.Drawing.Point(376, 44);
            this.txt_AMERCE_MONEY.Name = "txt_AMERCE_MONEY";
            this.txt_AMERCE_MONEY.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_AMERCE_MONEY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_AMERCE_MONEY.Properties.Mask.EditMask = "(([1-9]+\\d*)|([1-9]+\\d*\\.\\d+))";
            this.txt_AMERCE_MONEY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_AMERCE_MONEY.Size = new System.Drawing.Size(170, 20);
            this.txt_AMERCE_MONEY.TabIndex = 2;
            this.txt_AMERCE_MONEY.Tag = "AMERCE_MONEY";
            // 
            // rg_TYPE_NAME
            // 
            this.rg_TYPE_NAME.EditValue = 1D;
            this.rg_TYPE_NAME.Location = new System.Drawing.Point(88, 10);
            this.rg_TYPE_NAME.Name = "rg_TYPE_NAME";
            this.rg_TYPE_NAME.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_TYPE_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.rg_TYPE_NAME.Properties.Appearance.Options.UseTextOptions = true;
            this.rg_TYPE_NAME.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rg_TYPE_NAME.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_TYPE_NAME.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1D, "罚款/奖励"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2D, "赔款")});
            this.rg_TYPE_NAME.Size = new System.Drawing.Size(213, 28);
            this.rg_TYPE_NAME.TabIndex = 55;
            this.rg_TYPE_NAME.Tag = "TYPE_NAME";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 138);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 54;
            this.labelControl10.Text = "运单编号";
            // 
            // lbl_five
            // 
            this.lbl_five.Location = new System.Drawing.Point(16, 111);
            this.lbl_five.Name = "lbl_five";
            this.lbl_five.Size = new System.Drawing.Size(48, 14);
            this.lbl_five.TabIndex = 53;
            this.lbl_five.Text = "罚款类型";
            // 
            // lbl_four
            // 
            this.lbl_four.Location = new System.Drawing.Point(310, 79);
            this.lbl_four.Name = "lbl_four";
            this.lbl_four.Size = new System.Drawing.Size(48, 14);
            this.lbl_four.TabIndex = 52;
            this.lbl_four.Text = "奖励金额";
            // 
            // lbl_there
            // 
            this.lbl_there.Location = new System.Drawing.Point(16, 79);
            this.lbl_there.Name = "lbl_there";
            this.lbl_there.Size = new System.Drawing.Size(48, 14);
            this.lbl_there.TabIndex = 51;
            this.lbl_there.Text = "奖励网点";
            // 
            // lbl_two
            // 
            this.lbl_two.Location = new System.Drawing.Point(310, 46);
            this.lbl_two.Name = "lbl_two";
            this.lbl_two.Size = new System.Drawing.Size(48, 14);
            this.lbl_two.TabIndex = 50;
            this.lbl_two.Text = "罚款金额";
            // 
            // lbl_one
            // 
            this.lbl_one.Location = new System.Drawing.Point(16, 46);
            this.lbl_one.Name = "lbl_one";
            this.lbl_one.Size = new System.Drawing.Size(48, 14);
            this.lbl_one.TabIndex = 49;
            this.lbl_one.Text = "被罚网点";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Text = "登记部门";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 47;
            this.labelControl1.Text = "登记类型";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(40, 342);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(24, 14);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "备注";
            // 
            // memo_AMERCE_REASON
            // 
            this.memo_AMERCE_REASON.EnterMoveNextControl = true;
            this.memo_AMERCE_REASON.Location = new System.Drawing.Point(83, 248);
            this.memo_AMERCE_REASON.Name = "memo_AMERCE_REASON";
            this.memo_AMERCE_REASON.Size = new System.Drawing.Size(469, 80);
            this.memo_AMERCE_REASON.TabIndex = 7;
            this.memo_AMERCE_REASON.Tag = "AMERCE_REASON";
            this.memo_AMERCE_REASON.UseOptimizedRendering = true;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(16, 248);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "奖罚原因";
            // 
            // cb_AMERCE_TYPE
            // 
            this.cb_AMERCE_TYPE.Config = null;
            this.cb_AMERCE_TYPE.ConnectTxt = null;
            this.cb_AMERCE_TYPE.EnterMoveNextControl = true;
            this.cb_AMERCE_TYPE.Location = new System.Drawing.Point(83, 108);
            this.cb_AMERCE_TYPE.Name = "cb_AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AMERCE_TYPE.Result = null;
            this.cb_AMERCE_TYPE.Searchcolumn = null;
            this.cb_AMERCE_TYPE.Showtextcolumn = null;
            this.cb_AMERCE_TYPE.Size = new System.Drawing.Size(170, 20);
            this.cb_AMERCE_TYPE.SourceData = null;
            this.cb_AMERCE_TYPE.TabIndex = 5;
            this.cb_AMERCE_TYPE.Tag = "AMERCE_TYPE";
            // 
            // cb_REWARD_NAME
            // 
            this.cb_REWARD_NAME.Config = null;
            this.cb_REWARD_NAME.ConnectTxt = null;
            this.cb_REWARD_NAME.EnterMoveNextControl = true;
            this.cb_REWARD_NAME.Location = new System.Drawing.Point(83, 76);
            this.cb_REWARD_NAME.Name = "cb_REWARD_NAME";
            this.cb_REWARD_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_REWARD_NAME.Result = null;
            this.cb_REWARD_NAME.Searchcolumn = null;
            this.cb_REWARD_NAME.Showtextcolumn = null;
            this.cb_REWARD_NAME.Size = new System.Drawing.Size(170, 20);
            this.cb_REWARD_NAME.SourceData = null;
            this.cb_REWARD_NAME.TabIndex = 3;
            this.cb_REWARD_NAME.Tag = "REWARD_NAME";
            // 
            // cb_SITE_NAME
            // 
            this.cb_SITE_NAME.Config = null;
            this.cb_SITE_NAME.ConnectTxt = null;
            this.cb_SITE_NAME.EnterMoveNextControl = true;
            this.cb_SITE_NAME.Location = new System.Drawing.Point(83, 44);
            this.cb_SITE_NAME.Name = "cb_SITE_NAME";
            this.cb_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SITE_NAME.Result = null;
            this.cb_SITE_NAME.Searchcolumn = null;
            this.cb_SITE_NAME.Showtextcolumn = null;
            this.cb_SITE_NAME.Size = new System.Drawing.Size(170, 20);
            this.cb_SITE_NAME.SourceData = null;
            this.cb_SITE_NAME.TabIndex = 1;
            this.cb_SITE_NAME.Tag = "SITE_NAME";
            // 
            // FrmFineSee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 463);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmFineSee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "罚款明细";
            this.Load += new System.EventHandler(this.FrmFineSee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPT_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MESSAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_REWARD_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AMERCE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_TYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_AMERCE_REASON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_REWARD_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SITE_NAME.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each editor's Tag matches a column name; for example, ck_BL_MESSAGE carries BL_MESSAGE,
        /// the column read in FrmFineSee_Load.
        /// </summary>
        private PanelControl panelControl1;
        private TextEdit txt_OPT_DEPT;
        private CheckEdit ck_BL_MESSAGE;
        private MemoEdit mem_AMERCE_REMARK;
        private MemoEdit mem_BILL_CODE;
        private TextEdit txt_REWARD_MONEY;
        private TextEdit txt_AMERCE_MONEY;
        private CurButtonEdit cb_AMERCE_TYPE;
        private CurButtonEdit cb_REWARD_NAME;
        private CurButtonEdit cb_SITE_NAME;
        private RadioGroup rg_TYPE_NAME;
        private LabelControl labelControl10;
        private LabelControl lbl_five;
        private LabelControl lbl_four;
        private LabelControl lbl_there;
        private LabelControl lbl_two;
        private LabelControl lbl_one;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private LabelControl labelControl22;
        private MemoEdit memo_AMERCE_REASON;
        private LabelControl labelControl21;
    }
}
