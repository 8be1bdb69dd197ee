/*
 * A DevExpress WinForms dialog with text, memo, time and checkbox editors plus OK and Cancel
 * buttons. OK runs Save, which turns the editors' contents into a dictionary of string pairs. Each
 * key is the editor's Tag as set in InitializeComponent. Four public properties store values a
 * caller can set on the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public class FrmSignRewardsAgingSetOpaB : BaseFrm
    {
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraEditors.MemoEdit mme_SEND_SITE;
        private DevExpress.XtraEditors.GroupControl gc_Query;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_START_TIME;
        private DevExpress.XtraEditors.TextEdit txt_END_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txt_INTERVAL_DAY1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_INTERVAL_DAY;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_GROUP_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CONTAIN;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_END_TIME;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// IsUpdate and Isupdate each have their own backing field, so setting one leaves the other
        /// unchanged.
        /// </summary>
        private int isUpdateValue;
        private string shidValue;
        private int isupdateValue;
        private string nerNeidValue;
        /// <summary>
        /// Disposed in Dispose when the form is disposed with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSignRewardsAgingSetOpaB()
        {
            InitializeComponent();

        }



        private void FrmSignRewardsAgingSetOpaB_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// OK button handler, wired to simpleButton1 in InitializeComponent.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Setting DialogResult before Close makes a caller that used ShowDialog receive Cancel.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Save skips each text or memo editor whose text is blank or whitespace and stores the
        /// rest uppercased. The key is the editor's Tag string. If a Tag is null, ToString throws,
        /// and the catch below handles it. Dictionary.Add throws on a repeated key, so each Tag
        /// must stay distinct.
        /// </summary>
        public override void Save()
        {
            try
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text))
                {
                    dicParam.Add(txt_SIGN_TIME_NAME.Tag.ToString(), txt_SIGN_TIME_NAME.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(txt_SIGN_TIME.Text))
                {
                    dicParam.Add(txt_SIGN_TIME.Tag.ToString(), txt_SIGN_TIME.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(txt_USER_SITE.Text))
                {
                    dicParam.Add(txt_USER_SITE.Tag.ToString(), txt_USER_SITE.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text))
                {
                    dicParam.Add(txt_GROUP_NAME.Tag.ToString(), txt_GROUP_NAME.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(mme_SEND_SITE.Text))
                {
                    dicParam.Add(mme_SEND_SITE.Tag.ToString(), mme_SEND_SITE.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(mme_REMARK.Text))
                {
                    dicParam.Add(mme_REMARK.Tag.ToString(), mme_REMARK.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(txt_INTERVAL_DAY.Text))
                {
                    dicParam.Add(txt_INTERVAL_DAY.Tag.ToString(), txt_INTERVAL_DAY.Text.ToUpper());
                }
                if (!string.IsNullOrWhiteSpace(txt_INTERVAL_DAY1.Text))
                {
                    dicParam.Add(txt_INTERVAL_DAY1.Tag.ToString(), txt_INTERVAL_DAY1.Text.ToUpper());
                }
                
                // The checkbox is always added, as "1" when checked and "0" when not, so this key
                // is present even when every text field is empty.
                dicParam.Add(ck_BL_CONTAIN.Tag.ToString(), ck_BL_CONTAIN.Checked ? "1" : "0");

                // Convert.ToDateTime parses using the current culture and keeps only hour and
                // minute; for example "08:30:45" becomes "08:30". Text it cannot parse throws
                // FormatException. These literal keys equal the Tags of the same editors, and
                // those editors are not added earlier, so no key repeats.
                if (!string.IsNullOrWhiteSpace(txt_START_TIME.Text))
                    dicParam.Add("START_TIME", Convert.ToDateTime(txt_START_TIME.Text).ToString("HH:mm"));

                if (!string.IsNullOrWhiteSpace(txt_END_TIME.Text))
                    dicParam.Add("END_TIME", Convert.ToDateTime(txt_END_TIME.Text).ToString("HH:mm"));
                if (!string.IsNullOrWhiteSpace(txt_SIGN_END_TIME.Text))
                    dicParam.Add("SIGN_END_TIME", Convert.ToDateTime(txt_SIGN_END_TIME.Text).ToString("HH:mm"));

            }
            catch (Exception ex)
            {
                // Any failure in Save is logged and shown in an error box, and the dictionary
                // built so far is discarded.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        public int IsUpdate
        {
            get { return isUpdateValue; }
            set { isUpdateValue = value; }
        }

        public string shid
        {
            get { return shidValue; }
            set { shidValue = value; }
        }

        public int Isupdate
        {
            get { return isupdateValue; }
            set { isupdateValue = value; }
        }

        public string NerNeid
        {
            get { return nerNeidValue; }
            set { nerNeidValue = value; }
        }

        /// <summary>
        /// Standard designer disposal: frees the components container before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout with BeginInit/SuspendLayout paired with EndInit/ResumeLayout around
        /// the property settings. The Tag values set here are the keys Save writes, so renaming a
        /// Tag changes the saved key.
        /// </summary>
        private void InitializeComponent()
        {
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mme_SEND_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Query = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_START_TIME = new DevExpress.XtraEditors.TextEdit();
            this.txt_END_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INTERVAL_DAY1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INTERVAL_DAY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_END_TIME = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Query)).BeginInit();
            this.gc_Query.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.Location = new System.Drawing.Point(63, 275);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Size = new System.Drawing.Size(206, 118);
            this.mme_REMARK.TabIndex = 40;
            this.mme_REMARK.Tag = "REMARK";
            this.mme_REMARK.UseOptimizedRendering = true;
            // 
            // mme_SEND_SITE
            // 
            this.mme_SEND_SITE.Location = new System.Drawing.Point(63, 151);
            this.mme_SEND_SITE.Name = "mme_SEND_SITE";
            this.mme_SEND_SITE.Size = new System.Drawing.Size(206, 118);
            this.mme_SEND_SITE.TabIndex = 39;
            this.mme_SEND_SITE.Tag = "SEND_SITE";
            this.mme_SEND_SITE.UseOptimizedRendering = true;
            // 
            // gc_Query
            // 
            this.gc_Query.Controls.Add(this.labelControl11);
            this.gc_Query.Controls.Add(this.labelControl9);
            this.gc_Query.Controls.Add(this.txt_START_TIME);
            this.gc_Query.Controls.Add(this.txt_END_TIME);
            this.gc_Query.Location = new System.Drawing.Point(14, 9);
            this.gc_Query.Name = "gc_Query";
            this.gc_Query.Size = new System.Drawing.Size(255, 124);
            this.gc_Query.TabIndex = 38;
            this.gc_Query.Text = "查询";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(9, 45);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Text = "开始时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 80);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "结束时间";
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.Location = new System.Drawing.Point(69, 42);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.Mask.EditMask = "G";
            this.txt_START_TIME.Size = new System.Drawing.Size(175, 20);
            this.txt_START_TIME.TabIndex = 35;
            this.txt_START_TIME.Tag = "START_TIME";
            // 
            // txt_END_TIME
            // 
            this.txt_END_TIME.Location = new System.Drawing.Point(69, 77);
            this.txt_END_TIME.Name = "txt_END_TIME";
            this.txt_END_TIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.txt_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.Mask.EditMask = "G";
            this.txt_END_TIME.Size = new System.Drawing.Size(175, 20);
            this.txt_END_TIME.TabIndex = 37;
            this.txt_END_TIME.Tag = "END_TIME";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(31, 280);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "备注";
            // 
            // txt_INTERVAL_DAY1
            // 
            this.txt_INTERVAL_DAY1.Location = new System.Drawing.Point(395, 181);
            this.txt_INTERVAL_DAY1.Name = "txt_INTERVAL_DAY1";
            this.txt_INTERVAL_DAY1.Size = new System.Drawing.Size(159, 20);
            this.txt_INTERVAL_DAY1.TabIndex = 31;
            this.txt_INTERVAL_DAY1.Tag = "INTERVAL_DAY1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(293, 184);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "星期一间隔天数";
            // 
            // txt_INTERVAL_DAY
            // 
            this.txt_INTERVAL_DAY.Location = new System.Drawing.Point(395, 146);
            this.txt_INTERVAL_DAY.Name = "txt_INTERVAL_DAY";
            this.txt_INTERVAL_DAY.Size = new System.Drawing.Size(159, 20);
            this.txt_INTERVAL_DAY.TabIndex = 29;
            this.txt_INTERVAL_DAY.Tag = "INTERVAL_DAY";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(307, 149);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "平常间隔天数";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(307, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "最后签收时间";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Text = "中转站";
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(395, 76);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(159, 20);
            this.txt_GROUP_NAME.TabIndex = 23;
            this.txt_GROUP_NAME.Tag = "GROUP_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(335, 79);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "分组名称";
            // 
            // txt_SIGN_TIME
            // 
            this.txt_SIGN_TIME.Location = new System.Drawing.Point(395, 216);
            this.txt_SIGN_TIME.Name = "txt_SIGN_TIME";
            this.txt_SIGN_TIME.Size = new System.Drawing.Size(159, 20);
            this.txt_SIGN_TIME.TabIndex = 20;
            this.txt_SIGN_TIME.Tag = "SIGN_TIME";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(307, 219);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "时效（小时）";
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(393, 246);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含";
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(133, 19);
            this.ck_BL_CONTAIN.TabIndex = 10;
            this.ck_BL_CONTAIN.Tag = "BL_CONTAIN";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.Location = new System.Drawing.Point(395, 41);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Size = new System.Drawing.Size(159, 20);
            this.txt_USER_SITE.TabIndex = 9;
            this.txt_USER_SITE.Tag = "USER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(335, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "使用站点";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(395, 6);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(159, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 7;
            this.txt_SIGN_TIME_NAME.Tag = "SIGN_TIME_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(335, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "时效名称";
            // 
            // txt_SIGN_END_TIME
            // 
            this.txt_SIGN_END_TIME.Location = new System.Drawing.Point(395, 111);
            this.txt_SIGN_END_TIME.Name = "txt_SIGN_END_TIME";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatString = "HH:mm";
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.Mask.EditMask = "G";
            this.txt_SIGN_END_TIME.Size = new System.Drawing.Size(159, 20);
            this.txt_SIGN_END_TIME.TabIndex = 27;
            this.txt_SIGN_END_TIME.Tag = "SIGN_END_TIME";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mme_REMARK);
            this.panelControl2.Controls.Add(this.mme_SEND_SITE);
            this.panelControl2.Controls.Add(this.gc_Query);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txt_INTERVAL_DAY1);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txt_INTERVAL_DAY);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txt_GROUP_NAME);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txt_SIGN_TIME);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.ck_BL_CONTAIN);
            this.panelControl2.Controls.Add(this.txt_USER_SITE);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txt_SIGN_END_TIME);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(577, 399);
            this.panelControl2.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(290, 10);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(76, 33);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "取消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(194, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(76, 33);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "确定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 399);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(577, 51);
            this.panelControl1.TabIndex = 2;
            // 
            // FrmSignRewardsAgingSetOpaB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 450);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignRewardsAgingSetOpaB";
            this.Text = "签收奖励时效详细";
            this.Load += new System.EventHandler(this.FrmSignRewardsAgingSetOpaB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Query)).EndInit();
            this.gc_Query.ResumeLayout(false);
            this.gc_Query.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
