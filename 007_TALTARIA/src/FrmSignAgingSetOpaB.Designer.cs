namespace TALTARIA
{
    partial class FrmSignAgingSetOpaB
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
            this.gc_All = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PENALTY1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lue_TRANSPORT_WAY = new DevExpress.XtraEditors.LookUpEdit();
            this.gc_CountTimeSet = new DevExpress.XtraEditors.GroupControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.cb_SUN_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_SAT_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_FRI_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_THU_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_WED_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_TUE_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_MON_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_BL_SUN = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_SAT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_FRI = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_THU = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_WED = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_TUE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_MON = new DevExpress.XtraEditors.CheckEdit();
            this.gc_HoursSet = new DevExpress.XtraEditors.GroupControl();
            this.txt_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_PROBLEM_START_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_PROBLEM_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SIGN_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SIGN_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_PROBLEM_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_PROBLEM_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.lbl_BeginTime0 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndHours5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndHours4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime8 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndHours3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginHours2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime7 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndHours1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime3 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginTime2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginTime1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginHours1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.mme_BILL_RULE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mme_TRANSFER_CENTER = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gc_All)).BeginInit();
            this.gc_All.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PENALTY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TRANSPORT_WAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CountTimeSet)).BeginInit();
            this.gc_CountTimeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUN_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SAT_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FRI_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_THU_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_WED_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TUE_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MON_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SUN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_FRI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_THU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_TUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).BeginInit();
            this.gc_HoursSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_START_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_RULE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_TRANSFER_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_All
            // 
            this.gc_All.Controls.Add(this.labelControl6);
            this.gc_All.Controls.Add(this.panelControl1);
            this.gc_All.Controls.Add(this.txt_PENALTY1);
            this.gc_All.Controls.Add(this.labelControl8);
            this.gc_All.Controls.Add(this.lue_TRANSPORT_WAY);
            this.gc_All.Controls.Add(this.gc_CountTimeSet);
            this.gc_All.Controls.Add(this.gc_HoursSet);
            this.gc_All.Controls.Add(this.mme_BILL_RULE);
            this.gc_All.Controls.Add(this.labelControl2);
            this.gc_All.Controls.Add(this.mme_TRANSFER_CENTER);
            this.gc_All.Controls.Add(this.labelControl9);
            this.gc_All.Controls.Add(this.labelControl5);
            this.gc_All.Controls.Add(this.ck_BL_SHOW);
            this.gc_All.Controls.Add(this.ck_BL_CONTAIN);
            this.gc_All.Controls.Add(this.labelControl35);
            this.gc_All.Controls.Add(this.txt_GROUP_NAME);
            this.gc_All.Controls.Add(this.labelControl4);
            this.gc_All.Controls.Add(this.txt_USER_SITE);
            this.gc_All.Controls.Add(this.labelControl3);
            this.gc_All.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.gc_All.Controls.Add(this.labelControl1);
            this.gc_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_All.Location = new System.Drawing.Point(0, 0);
            this.gc_All.Name = "gc_All";
            this.gc_All.Size = new System.Drawing.Size(909, 648);
            this.gc_All.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(646, 138);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(29, 14);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "元/票";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_Cancel);
            this.panelControl1.Controls.Add(this.sb_Save);
            this.panelControl1.Location = new System.Drawing.Point(0, 452);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(910, 37);
            this.panelControl1.TabIndex = 31;
            // 
            // sb_Cancel
            // 
            this.sb_Cancel.Location = new System.Drawing.Point(437, 10);
            this.sb_Cancel.Name = "sb_Cancel";
            this.sb_Cancel.Size = new System.Drawing.Size(80, 25);
            this.sb_Cancel.TabIndex = 1;
            this.sb_Cancel.Text = "取消";
            this.sb_Cancel.Click += new System.EventHandler(this.sb_Cancel_Click);
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(352, 10);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 25);
            this.sb_Save.TabIndex = 0;
            this.sb_Save.Text = "确定";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // txt_PENALTY1
            // 
            this.txt_PENALTY1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_PENALTY1.Location = new System.Drawing.Point(517, 136);
            this.txt_PENALTY1.Name = "txt_PENALTY1";
            this.txt_PENALTY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PENALTY1.Properties.Mask.EditMask = "f";
            this.txt_PENALTY1.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.txt_PENALTY1.Size = new System.Drawing.Size(122, 20);
            this.txt_PENALTY1.TabIndex = 30;
            this.txt_PENALTY1.Tag = "PENALTY";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(28, 139);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "运输方式";
            // 
            // lue_TRANSPORT_WAY
            // 
            this.lue_TRANSPORT_WAY.EnterMoveNextControl = true;
            this.lue_TRANSPORT_WAY.Location = new System.Drawing.Point(82, 136);
            this.lue_TRANSPORT_WAY.Name = "lue_TRANSPORT_WAY";
            this.lue_TRANSPORT_WAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_TRANSPORT_WAY.Properties.NullText = "";
            this.lue_TRANSPORT_WAY.Properties.PopupSizeable = false;
            this.lue_TRANSPORT_WAY.Size = new System.Drawing.Size(346, 20);
            this.lue_TRANSPORT_WAY.TabIndex = 5;
            this.lue_TRANSPORT_WAY.Tag = "TRANSPORT_WAY";
            // 
            // gc_CountTimeSet
            // 
            this.gc_CountTimeSet.Controls.Add(this.labelControl24);
            this.gc_CountTimeSet.Controls.Add(this.labelControl23);
            this.gc_CountTimeSet.Controls.Add(this.labelControl22);
            this.gc_CountTimeSet.Controls.Add(this.labelControl21);
            this.gc_CountTimeSet.Controls.Add(this.labelControl20);
            this.gc_CountTimeSet.Controls.Add(this.labelControl19);
            this.gc_CountTimeSet.Controls.Add(this.labelControl18);
            this.gc_CountTimeSet.Controls.Add(this.cb_SUN_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_SAT_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_FRI_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_THU_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_WED_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_TUE_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_MON_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_SUN);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_SAT);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_FRI);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_THU);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_WED);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_TUE);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_MON);
            this.gc_CountTimeSet.Location = new System.Drawing.Point(442, 172);
            this.gc_CountTimeSet.Name = "gc_CountTimeSet";
            this.gc_CountTimeSet.Size = new System.Drawing.Size(467, 205);
            this.gc_CountTimeSet.TabIndex = 22;
            this.gc_CountTimeSet.Text = "统计时间设置";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(248, 177);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(36, 14);
            this.labelControl24.TabIndex = 20;
            this.labelControl24.Text = "星期日";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(248, 153);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(36, 14);
            this.labelControl23.TabIndex = 19;
            this.labelControl23.Text = "星期六";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(248, 128);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(36, 14);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "星期五";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(248, 104);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(36, 14);
            this.labelControl21.TabIndex = 17;
            this.labelControl21.Text = "星期四";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(248, 80);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(36, 14);
            this.labelControl20.TabIndex = 16;
            this.labelControl20.Text = "星期三";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(248, 55);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 15;
            this.labelControl19.Text = "星期二";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(249, 30);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Text = "星期一";
            // 
            // cb_SUN_DELAY
            // 
            this.cb_SUN_DELAY.EditValue = "不延后";
            this.cb_SUN_DELAY.Enabled = false;
            this.cb_SUN_DELAY.EnterMoveNextControl = true;
            this.cb_SUN_DELAY.Location = new System.Drawing.Point(83, 173);
            this.cb_SUN_DELAY.Name = "cb_SUN_DELAY";
            this.cb_SUN_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SUN_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_SUN_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SUN_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_SUN_DELAY.TabIndex = 6;
            this.cb_SUN_DELAY.Tag = "SUN_DELAY";
            this.cb_SUN_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_SUN_DELAY_SelectedIndexChanged);
            // 
            // cb_SAT_DELAY
            // 
            this.cb_SAT_DELAY.EditValue = "不延后";
            this.cb_SAT_DELAY.Enabled = false;
            this.cb_SAT_DELAY.EnterMoveNextControl = true;
            this.cb_SAT_DELAY.Location = new System.Drawing.Point(83, 149);
            this.cb_SAT_DELAY.Name = "cb_SAT_DELAY";
            this.cb_SAT_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SAT_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_SAT_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SAT_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_SAT_DELAY.TabIndex = 5;
            this.cb_SAT_DELAY.Tag = "SAT_DELAY";
            this.cb_SAT_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_SAT_DELAY_SelectedIndexChanged);
            // 
            // cb_FRI_DELAY
            // 
            this.cb_FRI_DELAY.EditValue = "不延后";
            this.cb_FRI_DELAY.Enabled = false;
            this.cb_FRI_DELAY.EnterMoveNextControl = true;
            this.cb_FRI_DELAY.Location = new System.Drawing.Point(83, 124);
            this.cb_FRI_DELAY.Name = "cb_FRI_DELAY";
            this.cb_FRI_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FRI_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_FRI_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FRI_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_FRI_DELAY.TabIndex = 4;
            this.cb_FRI_DELAY.Tag = "FRI_DELAY";
            this.cb_FRI_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_FRI_DELAY_SelectedIndexChanged);
            // 
            // cb_THU_DELAY
            // 
            this.cb_THU_DELAY.EditValue = "不延后";
            this.cb_THU_DELAY.Enabled = false;
            this.cb_THU_DELAY.EnterMoveNextControl = true;
            this.cb_THU_DELAY.Location = new System.Drawing.Point(83, 100);
            this.cb_THU_DELAY.Name = "cb_THU_DELAY";
            this.cb_THU_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_THU_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_THU_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_THU_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_THU_DELAY.TabIndex = 3;
            this.cb_THU_DELAY.Tag = "THU_DELAY";
            this.cb_THU_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_THU_DELAY_SelectedIndexChanged);
            // 
            // cb_WED_DELAY
            // 
            this.cb_WED_DELAY.EditValue = "不延后";
            this.cb_WED_DELAY.Enabled = false;
            this.cb_WED_DELAY.EnterMoveNextControl = true;
            this.cb_WED_DELAY.Location = new System.Drawing.Point(83, 76);
            this.cb_WED_DELAY.Name = "cb_WED_DELAY";
            this.cb_WED_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_WED_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_WED_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_WED_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_WED_DELAY.TabIndex = 2;
            this.cb_WED_DELAY.Tag = "WED_DELAY";
            this.cb_WED_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_WED_DELAY_SelectedIndexChanged);
            // 
            // cb_TUE_DELAY
            // 
            this.cb_TUE_DELAY.EditValue = "不延后";
            this.cb_TUE_DELAY.Enabled = false;
            this.cb_TUE_DELAY.EnterMoveNextControl = true;
            this.cb_TUE_DELAY.Location = new System.Drawing.Point(83, 51);
            this.cb_TUE_DELAY.Name = "cb_TUE_DELAY";
            this.cb_TUE_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TUE_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_TUE_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_TUE_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_TUE_DELAY.TabIndex = 1;
            this.cb_TUE_DELAY.Tag = "TUE_DELAY";
            this.cb_TUE_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_TUE_DELAY_SelectedIndexChanged);
            // 
            // cb_MON_DELAY
            // 
            this.cb_MON_DELAY.EditValue = "不延后";
            this.cb_MON_DELAY.Enabled = false;
            this.cb_MON_DELAY.EnterMoveNextControl = true;
            this.cb_MON_DELAY.Location = new System.Drawing.Point(83, 26);
            this.cb_MON_DELAY.Name = "cb_MON_DELAY";
            this.cb_MON_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_MON_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_MON_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_MON_DELAY.Size = new System.Drawing.Size(159, 20);
            this.cb_MON_DELAY.TabIndex = 0;
            this.cb_MON_DELAY.Tag = "MON_DELAY";
            this.cb_MON_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // ck_BL_SUN
            // 
            this.ck_BL_SUN.Location = new System.Drawing.Point(17, 173);
            this.ck_BL_SUN.Name = "ck_BL_SUN";
            this.ck_BL_SUN.Properties.Caption = "星期日";
            this.ck_BL_SUN.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_SUN.TabIndex = 6;
            this.ck_BL_SUN.Tag = "BL_SUN";
            this.ck_BL_SUN.CheckedChanged += new System.EventHandler(this.ck_BL_SUN_CheckedChanged);
            // 
            // ck_BL_SAT
            // 
            this.ck_BL_SAT.Location = new System.Drawing.Point(17, 149);
            this.ck_BL_SAT.Name = "ck_BL_SAT";
            this.ck_BL_SAT.Properties.Caption = "星期六";
            this.ck_BL_SAT.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_SAT.TabIndex = 5;
            this.ck_BL_SAT.Tag = "BL_SAT";
            this.ck_BL_SAT.CheckedChanged += new System.EventHandler(this.ck_BL_SAT_CheckedChanged);
            // 
            // ck_BL_FRI
            // 
            this.ck_BL_FRI.Location = new System.Drawing.Point(17, 124);
            this.ck_BL_FRI.Name = "ck_BL_FRI";
            this.ck_BL_FRI.Properties.Caption = "星期五";
            this.ck_BL_FRI.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_FRI.TabIndex = 4;
            this.ck_BL_FRI.Tag = "BL_FRI";
            this.ck_BL_FRI.CheckedChanged += new System.EventHandler(this.ck_BL_FRI_CheckedChanged);
            // 
            // ck_BL_THU
            // 
            this.ck_BL_THU.Location = new System.Drawing.Point(17, 100);
            this.ck_BL_THU.Name = "ck_BL_THU";
            this.ck_BL_THU.Properties.Caption = "星期四";
            this.ck_BL_THU.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_THU.TabIndex = 3;
            this.ck_BL_THU.Tag = "BL_THU";
            this.ck_BL_THU.CheckedChanged += new System.EventHandler(this.ck_BL_THU_CheckedChanged);
            // 
            // ck_BL_WED
            // 
            this.ck_BL_WED.Location = new System.Drawing.Point(17, 76);
            this.ck_BL_WED.Name = "ck_BL_WED";
            this.ck_BL_WED.Properties.Caption = "星期三";
            this.ck_BL_WED.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_WED.TabIndex = 2;
            this.ck_BL_WED.Tag = "BL_WED";
            this.ck_BL_WED.CheckedChanged += new System.EventHandler(this.ck_BL_WED_CheckedChanged);
            // 
            // ck_BL_TUE
            // 
            this.ck_BL_TUE.Location = new System.Drawing.Point(17, 51);
            this.ck_BL_TUE.Name = "ck_BL_TUE";
            this.ck_BL_TUE.Properties.Caption = "星期二";
            this.ck_BL_TUE.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_TUE.TabIndex = 1;
            this.ck_BL_TUE.Tag = "BL_TUE";
            this.ck_BL_TUE.CheckedChanged += new System.EventHandler(this.ck_BL_TUE_CheckedChanged);
            // 
            // ck_BL_MON
            // 
            this.ck_BL_MON.Location = new System.Drawing.Point(17, 27);
            this.ck_BL_MON.Name = "ck_BL_MON";
            this.ck_BL_MON.Properties.Caption = "星期一";
            this.ck_BL_MON.Size = new System.Drawing.Size(57, 19);
            this.ck_BL_MON.TabIndex = 0;
            this.ck_BL_MON.Tag = "BL_MON";
            this.ck_BL_MON.CheckedChanged += new System.EventHandler(this.ck_BL_MON_CheckedChanged);
            // 
            // gc_HoursSet
            // 
            this.gc_HoursSet.Controls.Add(this.txt_END_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_PROBLEM_START_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_PROBLEM_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_PROBLEM_END_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_PROBLEM_START_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_START_TIME);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime0);
            this.gc_HoursSet.Controls.Add(this.lbl_EndHours5);
            this.gc_HoursSet.Controls.Add(this.lbl_EndHours4);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime8);
            this.gc_HoursSet.Controls.Add(this.lbl_EndHours3);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime6);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginHours2);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime7);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime4);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime5);
            this.gc_HoursSet.Controls.Add(this.lbl_EndHours1);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime3);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime2);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime1);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime2);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime1);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginHours1);
            this.gc_HoursSet.Controls.Add(this.labelControl17);
            this.gc_HoursSet.Controls.Add(this.labelControl16);
            this.gc_HoursSet.Controls.Add(this.labelControl27);
            this.gc_HoursSet.Controls.Add(this.labelControl26);
            this.gc_HoursSet.Controls.Add(this.labelControl15);
            this.gc_HoursSet.Controls.Add(this.labelControl14);
            this.gc_HoursSet.Controls.Add(this.labelControl13);
            this.gc_HoursSet.Controls.Add(this.labelControl12);
            this.gc_HoursSet.Controls.Add(this.labelControl11);
            this.gc_HoursSet.Location = new System.Drawing.Point(21, 172);
            this.gc_HoursSet.Name = "gc_HoursSet";
            this.gc_HoursSet.Size = new System.Drawing.Size(410, 269);
            this.gc_HoursSet.TabIndex = 21;
            this.gc_HoursSet.Text = "时效设置(以2012-01-01为基准)";
            // 
            // txt_END_TIME
            // 
            this.txt_END_TIME.EditValue = null;
            this.txt_END_TIME.EnterMoveNextControl = true;
            this.txt_END_TIME.Location = new System.Drawing.Point(115, 77);
            this.txt_END_TIME.Name = "txt_END_TIME";
            this.txt_END_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_END_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_END_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_END_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_END_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_END_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_END_TIME.TabIndex = 33;
            this.txt_END_TIME.Tag = "END_TIME";
            this.txt_END_TIME.EditValueChanged += new System.EventHandler(this.txt_END_TIME_EditValueChanged);
            // 
            // txt_PROBLEM_START_DATE
            // 
            this.txt_PROBLEM_START_DATE.EditValue = "";
            this.txt_PROBLEM_START_DATE.EnterMoveNextControl = true;
            this.txt_PROBLEM_START_DATE.Location = new System.Drawing.Point(115, 99);
            this.txt_PROBLEM_START_DATE.Name = "txt_PROBLEM_START_DATE";
            this.txt_PROBLEM_START_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_PROBLEM_START_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PROBLEM_START_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PROBLEM_START_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_PROBLEM_START_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_PROBLEM_START_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_PROBLEM_START_DATE.TabIndex = 3;
            this.txt_PROBLEM_START_DATE.Tag = "PROBLEM_START_DATE";
            this.txt_PROBLEM_START_DATE.SelectedIndexChanged += new System.EventHandler(this.txt_PROBLEM_START_DATE_SelectedIndexChanged);
            this.txt_PROBLEM_START_DATE.EditValueChanged += new System.EventHandler(this.txt_PROBLEM_START_DATE_EditValueChanged);
            // 
            // txt_PROBLEM_END_DATE
            // 
            this.txt_PROBLEM_END_DATE.EditValue = "";
            this.txt_PROBLEM_END_DATE.EnterMoveNextControl = true;
            this.txt_PROBLEM_END_DATE.Location = new System.Drawing.Point(115, 151);
            this.txt_PROBLEM_END_DATE.Name = "txt_PROBLEM_END_DATE";
            this.txt_PROBLEM_END_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_PROBLEM_END_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PROBLEM_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PROBLEM_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_PROBLEM_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_PROBLEM_END_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_PROBLEM_END_DATE.TabIndex = 5;
            this.txt_PROBLEM_END_DATE.Tag = "PROBLEM_END_DATE";
            this.txt_PROBLEM_END_DATE.SelectedIndexChanged += new System.EventHandler(this.txt_PROBLEM_END_DATE_SelectedIndexChanged);
            this.txt_PROBLEM_END_DATE.EditValueChanged += new System.EventHandler(this.txt_PROBLEM_END_DATE_EditValueChanged);
            // 
            // txt_SIGN_END_DATE
            // 
            this.txt_SIGN_END_DATE.EditValue = "";
            this.txt_SIGN_END_DATE.EnterMoveNextControl = true;
            this.txt_SIGN_END_DATE.Location = new System.Drawing.Point(115, 201);
            this.txt_SIGN_END_DATE.Name = "txt_SIGN_END_DATE";
            this.txt_SIGN_END_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_END_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_SIGN_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_SIGN_END_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_SIGN_END_DATE.TabIndex = 7;
            this.txt_SIGN_END_DATE.Tag = "SIGN_END_DATE";
            this.txt_SIGN_END_DATE.SelectedIndexChanged += new System.EventHandler(this.txt_SIGN_END_DATE_SelectedIndexChanged);
            this.txt_SIGN_END_DATE.EditValueChanged += new System.EventHandler(this.txt_SIGN_END_DATE_EditValueChanged);
            // 
            // txt_END_DATE
            // 
            this.txt_END_DATE.EditValue = "";
            this.txt_END_DATE.EnterMoveNextControl = true;
            this.txt_END_DATE.Location = new System.Drawing.Point(115, 50);
            this.txt_END_DATE.Name = "txt_END_DATE";
            this.txt_END_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_END_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_END_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_END_DATE.TabIndex = 1;
            this.txt_END_DATE.Tag = "END_DATE";
            this.txt_END_DATE.SelectedIndexChanged += new System.EventHandler(this.txt_END_DATE_SelectedIndexChanged);
            this.txt_END_DATE.EditValueChanged += new System.EventHandler(this.txt_END_DATE_EditValueChanged);
            // 
            // txt_SIGN_END_TIME
            // 
            this.txt_SIGN_END_TIME.EditValue = null;
            this.txt_SIGN_END_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_END_TIME.Location = new System.Drawing.Point(116, 227);
            this.txt_SIGN_END_TIME.Name = "txt_SIGN_END_TIME";
            this.txt_SIGN_END_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_END_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_END_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_END_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SIGN_END_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SIGN_END_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_SIGN_END_TIME.TabIndex = 8;
            this.txt_SIGN_END_TIME.Tag = "END_TIME";
            this.txt_SIGN_END_TIME.EditValueChanged += new System.EventHandler(this.txt_SIGN_END_TIME_EditValueChanged);
            // 
            // txt_PROBLEM_END_TIME
            // 
            this.txt_PROBLEM_END_TIME.EditValue = null;
            this.txt_PROBLEM_END_TIME.EnterMoveNextControl = true;
            this.txt_PROBLEM_END_TIME.Location = new System.Drawing.Point(116, 175);
            this.txt_PROBLEM_END_TIME.Name = "txt_PROBLEM_END_TIME";
            this.txt_PROBLEM_END_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_PROBLEM_END_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PROBLEM_END_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PROBLEM_END_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_PROBLEM_END_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_PROBLEM_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_PROBLEM_END_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_PROBLEM_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_PROBLEM_END_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_PROBLEM_END_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_PROBLEM_END_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_PROBLEM_END_TIME.TabIndex = 6;
            this.txt_PROBLEM_END_TIME.Tag = "END_TIME";
            this.txt_PROBLEM_END_TIME.EditValueChanged += new System.EventHandler(this.txt_PROBLEM_END_TIME_EditValueChanged);
            // 
            // txt_PROBLEM_START_TIME
            // 
            this.txt_PROBLEM_START_TIME.EditValue = null;
            this.txt_PROBLEM_START_TIME.EnterMoveNextControl = true;
            this.txt_PROBLEM_START_TIME.Location = new System.Drawing.Point(116, 125);
            this.txt_PROBLEM_START_TIME.Name = "txt_PROBLEM_START_TIME";
            this.txt_PROBLEM_START_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_PROBLEM_START_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_PROBLEM_START_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_PROBLEM_START_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_PROBLEM_START_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_PROBLEM_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_PROBLEM_START_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_PROBLEM_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_PROBLEM_START_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_PROBLEM_START_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_PROBLEM_START_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_PROBLEM_START_TIME.TabIndex = 4;
            this.txt_PROBLEM_START_TIME.Tag = "END_TIME";
            this.txt_PROBLEM_START_TIME.EditValueChanged += new System.EventHandler(this.txt_PROBLEM_START_TIME_EditValueChanged);
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.EditValue = null;
            this.txt_START_TIME.EnterMoveNextControl = true;
            this.txt_START_TIME.Location = new System.Drawing.Point(116, 25);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_START_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_START_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_START_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_START_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_START_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_START_TIME.TabIndex = 0;
            this.txt_START_TIME.Tag = "START_TIME";
            this.txt_START_TIME.EditValueChanged += new System.EventHandler(this.txt_START_TIME_EditValueChanged);
            // 
            // lbl_BeginTime0
            // 
            this.lbl_BeginTime0.Location = new System.Drawing.Point(268, 27);
            this.lbl_BeginTime0.Name = "lbl_BeginTime0";
            this.lbl_BeginTime0.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime0.TabIndex = 45;
            // 
            // lbl_EndHours5
            // 
            this.lbl_EndHours5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_EndHours5.Location = new System.Drawing.Point(338, 280);
            this.lbl_EndHours5.Name = "lbl_EndHours5";
            this.lbl_EndHours5.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndHours5.TabIndex = 26;
            // 
            // lbl_EndHours4
            // 
            this.lbl_EndHours4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_EndHours4.Location = new System.Drawing.Point(338, 230);
            this.lbl_EndHours4.Name = "lbl_EndHours4";
            this.lbl_EndHours4.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndHours4.TabIndex = 26;
            // 
            // lbl_EndTime8
            // 
            this.lbl_EndTime8.Location = new System.Drawing.Point(268, 280);
            this.lbl_EndTime8.Name = "lbl_EndTime8";
            this.lbl_EndTime8.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime8.TabIndex = 26;
            // 
            // lbl_EndHours3
            // 
            this.lbl_EndHours3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_EndHours3.Location = new System.Drawing.Point(338, 178);
            this.lbl_EndHours3.Name = "lbl_EndHours3";
            this.lbl_EndHours3.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndHours3.TabIndex = 26;
            // 
            // lbl_EndTime6
            // 
            this.lbl_EndTime6.Location = new System.Drawing.Point(268, 230);
            this.lbl_EndTime6.Name = "lbl_EndTime6";
            this.lbl_EndTime6.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime6.TabIndex = 26;
            // 
            // lbl_BeginHours2
            // 
            this.lbl_BeginHours2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BeginHours2.Location = new System.Drawing.Point(338, 127);
            this.lbl_BeginHours2.Name = "lbl_BeginHours2";
            this.lbl_BeginHours2.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginHours2.TabIndex = 26;
            // 
            // lbl_EndTime7
            // 
            this.lbl_EndTime7.Location = new System.Drawing.Point(268, 254);
            this.lbl_EndTime7.Name = "lbl_EndTime7";
            this.lbl_EndTime7.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime7.TabIndex = 26;
            // 
            // lbl_EndTime4
            // 
            this.lbl_EndTime4.Location = new System.Drawing.Point(268, 178);
            this.lbl_EndTime4.Name = "lbl_EndTime4";
            this.lbl_EndTime4.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime4.TabIndex = 26;
            // 
            // lbl_EndTime5
            // 
            this.lbl_EndTime5.Location = new System.Drawing.Point(268, 204);
            this.lbl_EndTime5.Name = "lbl_EndTime5";
            this.lbl_EndTime5.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime5.TabIndex = 26;
            // 
            // lbl_EndHours1
            // 
            this.lbl_EndHours1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_EndHours1.Location = new System.Drawing.Point(338, 76);
            this.lbl_EndHours1.Name = "lbl_EndHours1";
            this.lbl_EndHours1.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndHours1.TabIndex = 26;
            // 
            // lbl_EndTime3
            // 
            this.lbl_EndTime3.Location = new System.Drawing.Point(268, 152);
            this.lbl_EndTime3.Name = "lbl_EndTime3";
            this.lbl_EndTime3.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime3.TabIndex = 26;
            // 
            // lbl_BeginTime2
            // 
            this.lbl_BeginTime2.Location = new System.Drawing.Point(268, 127);
            this.lbl_BeginTime2.Name = "lbl_BeginTime2";
            this.lbl_BeginTime2.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime2.TabIndex = 26;
            // 
            // lbl_BeginTime1
            // 
            this.lbl_BeginTime1.Location = new System.Drawing.Point(268, 101);
            this.lbl_BeginTime1.Name = "lbl_BeginTime1";
            this.lbl_BeginTime1.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime1.TabIndex = 26;
            // 
            // lbl_EndTime2
            // 
            this.lbl_EndTime2.Location = new System.Drawing.Point(268, 76);
            this.lbl_EndTime2.Name = "lbl_EndTime2";
            this.lbl_EndTime2.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime2.TabIndex = 26;
            // 
            // lbl_EndTime1
            // 
            this.lbl_EndTime1.Location = new System.Drawing.Point(268, 52);
            this.lbl_EndTime1.Name = "lbl_EndTime1";
            this.lbl_EndTime1.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime1.TabIndex = 26;
            // 
            // lbl_BeginHours1
            // 
            this.lbl_BeginHours1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BeginHours1.Location = new System.Drawing.Point(338, 26);
            this.lbl_BeginHours1.Name = "lbl_BeginHours1";
            this.lbl_BeginHours1.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginHours1.TabIndex = 26;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(42, 230);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(72, 14);
            this.labelControl17.TabIndex = 41;
            this.labelControl17.Text = "签收结束时间";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(42, 204);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 14);
            this.labelControl16.TabIndex = 39;
            this.labelControl16.Text = "签收结束日期";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(5, 178);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(108, 14);
            this.labelControl27.TabIndex = 38;
            this.labelControl27.Text = "问题件登记结束时间";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(5, 152);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(108, 14);
            this.labelControl26.TabIndex = 37;
            this.labelControl26.Text = "问题件登记结束日期";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(5, 127);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(108, 14);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Text = "问题件登记开始时间";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 102);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(108, 14);
            this.labelControl14.TabIndex = 31;
            this.labelControl14.Text = "问题件登记开始日期";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(17, 76);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "中心操作结束时间";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(17, 52);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 14);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "中心操作结束日期";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 27);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "中心操作开始时间";
            // 
            // mme_BILL_RULE
            // 
            this.mme_BILL_RULE.EnterMoveNextControl = true;
            this.mme_BILL_RULE.Location = new System.Drawing.Point(517, 101);
            this.mme_BILL_RULE.Name = "mme_BILL_RULE";
            this.mme_BILL_RULE.Size = new System.Drawing.Size(346, 20);
            this.mme_BILL_RULE.TabIndex = 2;
            this.mme_BILL_RULE.Tag = "BILL_RULE";
            this.mme_BILL_RULE.UseOptimizedRendering = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(463, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "单号规则";
            // 
            // mme_TRANSFER_CENTER
            // 
            this.mme_TRANSFER_CENTER.EnterMoveNextControl = true;
            this.mme_TRANSFER_CENTER.Location = new System.Drawing.Point(517, 12);
            this.mme_TRANSFER_CENTER.Name = "mme_TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.Properties.MaxLength = 400;
            this.mme_TRANSFER_CENTER.Size = new System.Drawing.Size(346, 74);
            this.mme_TRANSFER_CENTER.TabIndex = 1;
            this.mme_TRANSFER_CENTER.Tag = "TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.UseOptimizedRendering = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(450, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(65, 28);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "(站点之间\r\n用逗号分隔)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(478, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "中转站";
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.Location = new System.Drawing.Point(80, 41);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "启用";
            this.ck_BL_SHOW.Size = new System.Drawing.Size(55, 19);
            this.ck_BL_SHOW.TabIndex = 3;
            this.ck_BL_SHOW.Tag = "BL_SHOW";
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(338, 41);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含子网点";
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(90, 19);
            this.ck_BL_CONTAIN.TabIndex = 3;
            this.ck_BL_CONTAIN.Tag = "BL_CONTAIN";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(442, 139);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(72, 14);
            this.labelControl35.TabIndex = 0;
            this.labelControl35.Text = "每票罚款金额";
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.EnterMoveNextControl = true;
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(82, 100);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Properties.MaxLength = 25;
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(346, 20);
            this.txt_GROUP_NAME.TabIndex = 4;
            this.txt_GROUP_NAME.Tag = "GROUP_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(31, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "分组名称";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.EnterMoveNextControl = true;
            this.txt_USER_SITE.Location = new System.Drawing.Point(82, 69);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Properties.MaxLength = 15;
            this.txt_USER_SITE.Size = new System.Drawing.Size(346, 20);
            this.txt_USER_SITE.TabIndex = 3;
            this.txt_USER_SITE.Tag = "USER_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(31, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "使用站点";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(82, 15);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Properties.MaxLength = 15;
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(346, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 0;
            this.txt_SIGN_TIME_NAME.Tag = "SIGN_TIME_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(31, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "时效名称";
            // 
            // FrmSignAgingSetOpaB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 648);
            this.Controls.Add(this.gc_All);
            this.Name = "FrmSignAgingSetOpaB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "签收率统计设置";
            this.Load += new System.EventHandler(this.FrmSignAgingSetOpaB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_All)).EndInit();
            this.gc_All.ResumeLayout(false);
            this.gc_All.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PENALTY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TRANSPORT_WAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CountTimeSet)).EndInit();
            this.gc_CountTimeSet.ResumeLayout(false);
            this.gc_CountTimeSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUN_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SAT_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FRI_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_THU_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_WED_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TUE_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MON_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SUN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_FRI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_THU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_TUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).EndInit();
            this.gc_HoursSet.ResumeLayout(false);
            this.gc_HoursSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_START_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROBLEM_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_RULE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_TRANSFER_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl gc_All;
        private DevExpress.XtraEditors.SpinEdit txt_PENALTY1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lue_TRANSPORT_WAY;
        private DevExpress.XtraEditors.GroupControl gc_CountTimeSet;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit cb_SUN_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_SAT_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_FRI_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_THU_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_WED_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_TUE_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_MON_DELAY;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SUN;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SAT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_FRI;
        private DevExpress.XtraEditors.CheckEdit ck_BL_THU;
        private DevExpress.XtraEditors.CheckEdit ck_BL_WED;
        private DevExpress.XtraEditors.CheckEdit ck_BL_TUE;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MON;
        private DevExpress.XtraEditors.GroupControl gc_HoursSet;
        private DevExpress.XtraEditors.ComboBoxEdit txt_PROBLEM_START_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_PROBLEM_END_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_SIGN_END_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_END_DATE;
        private DevExpress.XtraEditors.TimeEdit txt_SIGN_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_PROBLEM_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_PROBLEM_START_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_START_TIME;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime0;
        private DevExpress.XtraEditors.LabelControl lbl_EndHours5;
        private DevExpress.XtraEditors.LabelControl lbl_EndHours4;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime8;
        private DevExpress.XtraEditors.LabelControl lbl_EndHours3;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime6;
        private DevExpress.XtraEditors.LabelControl lbl_BeginHours2;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime7;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime4;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime5;
        private DevExpress.XtraEditors.LabelControl lbl_EndHours1;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime3;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime2;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime1;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime2;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime1;
        private DevExpress.XtraEditors.LabelControl lbl_BeginHours1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit mme_BILL_RULE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_TRANSFER_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SHOW;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CONTAIN;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txt_GROUP_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sb_Cancel;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit txt_END_TIME;
    }
}
