namespace TALTARIA
{
    partial class FrmSignRewardsAgingSet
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
            this.mme_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.mme_SEND_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.txt_START_TIME = new DevExpress.XtraEditors.TextEdit();
            this.txt_SIGN_TIME = new DevExpress.XtraEditors.TextEdit();
            this.txt_END_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.txt_INTERVAL_DAY1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_INTERVAL_DAY = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_END_TIME = new DevExpress.XtraEditors.TextEdit();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.gc_SignRewardsAgingSet = new DevExpress.XtraGrid.GridControl();
            this.BDgv_SignRewardsAgingSet = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.USER_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BL_CONTAIN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.START_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.GROUP_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SEND_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_END_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.INTERVAL_DAY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.INTERVAL_DAY1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand16 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SIGN_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_TIME_NAME_OLD = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SIGN_TYPE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource_SingAgingSet = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignRewardsAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDgv_SignRewardsAgingSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_SingAgingSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mme_REMARK);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.mme_SEND_SITE);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.ck_BL_SHOW);
            this.panelControl1.Controls.Add(this.txt_START_TIME);
            this.panelControl1.Controls.Add(this.txt_SIGN_TIME);
            this.panelControl1.Controls.Add(this.txt_END_TIME);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.ck_BL_CONTAIN);
            this.panelControl1.Controls.Add(this.txt_INTERVAL_DAY1);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txt_INTERVAL_DAY);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_SIGN_END_TIME);
            this.panelControl1.Controls.Add(this.txt_GROUP_NAME);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_USER_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.memoEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(962, 204);
            this.panelControl1.TabIndex = 2;
            // 
            // mme_REMARK
            // 
            this.mme_REMARK.Location = new System.Drawing.Point(75, 152);
            this.mme_REMARK.Name = "mme_REMARK";
            this.mme_REMARK.Properties.MaxLength = 75;
            this.mme_REMARK.Size = new System.Drawing.Size(663, 39);
            this.mme_REMARK.TabIndex = 14;
            this.mme_REMARK.Tag = "REMARK";
            this.mme_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(39, 155);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 59;
            this.labelControl12.Text = "备注";
            // 
            // mme_SEND_SITE
            // 
            this.mme_SEND_SITE.EnterMoveNextControl = true;
            this.mme_SEND_SITE.Location = new System.Drawing.Point(75, 101);
            this.mme_SEND_SITE.Name = "mme_SEND_SITE";
            this.mme_SEND_SITE.Properties.MaxLength = 250;
            this.mme_SEND_SITE.Size = new System.Drawing.Size(588, 42);
            this.mme_SEND_SITE.TabIndex = 11;
            this.mme_SEND_SITE.Tag = "SEND_SITE";
            this.mme_SEND_SITE.UseOptimizedRendering = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(26, 103);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Text = "中转站";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 13);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Text = "开始时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 36;
            this.labelControl9.Text = "结束时间";
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.EnterMoveNextControl = true;
            this.ck_BL_SHOW.Location = new System.Drawing.Point(680, 124);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "显示";
            this.ck_BL_SHOW.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_SHOW.Properties.ValueChecked = 1D;
            this.ck_BL_SHOW.Properties.ValueUnchecked = 0D;
            this.ck_BL_SHOW.Size = new System.Drawing.Size(58, 19);
            this.ck_BL_SHOW.TabIndex = 13;
            this.ck_BL_SHOW.Tag = "BL_SHOW";
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.EnterMoveNextControl = true;
            this.txt_START_TIME.Location = new System.Drawing.Point(75, 10);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "HH:mm";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.Mask.EditMask = "t";
            this.txt_START_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_START_TIME.Size = new System.Drawing.Size(107, 20);
            this.txt_START_TIME.TabIndex = 1;
            this.txt_START_TIME.Tag = "START_TIME";
            // 
            // txt_SIGN_TIME
            // 
            this.txt_SIGN_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME.Location = new System.Drawing.Point(579, 67);
            this.txt_SIGN_TIME.Name = "txt_SIGN_TIME";
            this.txt_SIGN_TIME.Properties.Mask.EditMask = "d";
            this.txt_SIGN_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SIGN_TIME.Properties.MaxLength = 3;
            this.txt_SIGN_TIME.Size = new System.Drawing.Size(159, 20);
            this.txt_SIGN_TIME.TabIndex = 9;
            this.txt_SIGN_TIME.Tag = "SIGN_TIME";
            // 
            // txt_END_TIME
            // 
            this.txt_END_TIME.EnterMoveNextControl = true;
            this.txt_END_TIME.Location = new System.Drawing.Point(75, 38);
            this.txt_END_TIME.Name = "txt_END_TIME";
            this.txt_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txt_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditFormat.FormatString = "HH:mm";
            this.txt_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.Mask.EditMask = "t";
            this.txt_END_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_END_TIME.Size = new System.Drawing.Size(107, 20);
            this.txt_END_TIME.TabIndex = 4;
            this.txt_END_TIME.Tag = "END_TIME";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(491, 70);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 55;
            this.labelControl8.Text = "时效（小时）";
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.EditValue = 1D;
            this.ck_BL_CONTAIN.EnterMoveNextControl = true;
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(680, 99);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含";
            this.ck_BL_CONTAIN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_CONTAIN.Properties.ValueChecked = 1D;
            this.ck_BL_CONTAIN.Properties.ValueUnchecked = 0D;
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_CONTAIN.TabIndex = 12;
            this.ck_BL_CONTAIN.Tag = "BL_CONTAIN";
            // 
            // txt_INTERVAL_DAY1
            // 
            this.txt_INTERVAL_DAY1.EnterMoveNextControl = true;
            this.txt_INTERVAL_DAY1.Location = new System.Drawing.Point(579, 38);
            this.txt_INTERVAL_DAY1.Name = "txt_INTERVAL_DAY1";
            this.txt_INTERVAL_DAY1.Properties.Mask.EditMask = "d";
            this.txt_INTERVAL_DAY1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_INTERVAL_DAY1.Properties.MaxLength = 1;
            this.txt_INTERVAL_DAY1.Size = new System.Drawing.Size(159, 20);
            this.txt_INTERVAL_DAY1.TabIndex = 6;
            this.txt_INTERVAL_DAY1.Tag = "INTERVAL_DAY1";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(477, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.TabIndex = 51;
            this.labelControl7.Text = "星期一间隔天数";
            // 
            // txt_INTERVAL_DAY
            // 
            this.txt_INTERVAL_DAY.EnterMoveNextControl = true;
            this.txt_INTERVAL_DAY.Location = new System.Drawing.Point(579, 10);
            this.txt_INTERVAL_DAY.Name = "txt_INTERVAL_DAY";
            this.txt_INTERVAL_DAY.Properties.Mask.EditMask = "d";
            this.txt_INTERVAL_DAY.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_INTERVAL_DAY.Properties.MaxLength = 1;
            this.txt_INTERVAL_DAY.Size = new System.Drawing.Size(159, 20);
            this.txt_INTERVAL_DAY.TabIndex = 3;
            this.txt_INTERVAL_DAY.Tag = "INTERVAL_DAY";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(491, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "平常间隔天数";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(215, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 49;
            this.labelControl5.Text = "最后签收时间";
            // 
            // txt_SIGN_END_TIME
            // 
            this.txt_SIGN_END_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_END_TIME.Location = new System.Drawing.Point(299, 67);
            this.txt_SIGN_END_TIME.Name = "txt_SIGN_END_TIME";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatString = "HH:mm";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatString = "HH:mm";
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.Mask.EditMask = "t";
            this.txt_SIGN_END_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt_SIGN_END_TIME.Size = new System.Drawing.Size(159, 20);
            this.txt_SIGN_END_TIME.TabIndex = 8;
            this.txt_SIGN_END_TIME.Tag = "SIGN_END_TIME";
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.EnterMoveNextControl = true;
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(299, 38);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Properties.MaxLength = 15;
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(159, 20);
            this.txt_GROUP_NAME.TabIndex = 5;
            this.txt_GROUP_NAME.Tag = "GROUP_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(239, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "分组名称";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.EnterMoveNextControl = true;
            this.txt_USER_SITE.Location = new System.Drawing.Point(299, 10);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Properties.MaxLength = 15;
            this.txt_USER_SITE.Size = new System.Drawing.Size(159, 20);
            this.txt_USER_SITE.TabIndex = 2;
            this.txt_USER_SITE.Tag = "USER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(239, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "使用站点";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(75, 67);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Properties.MaxLength = 15;
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(107, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 7;
            this.txt_SIGN_TIME_NAME.Tag = "SIGN_TIME_NAME";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 42;
            this.labelControl4.Text = "时效名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(757, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(132, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "签收站点：双击可以选择";
            // 
            // memoEdit1
            // 
            this.memoEdit1.EnterMoveNextControl = true;
            this.memoEdit1.Location = new System.Drawing.Point(757, 32);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.MaxLength = 2000;
            this.memoEdit1.Size = new System.Drawing.Size(193, 159);
            this.memoEdit1.TabIndex = 10;
            this.memoEdit1.Tag = "SIGN_SITE";
            this.memoEdit1.UseOptimizedRendering = true;
            this.memoEdit1.DoubleClick += new System.EventHandler(this.memoEdit1_DoubleClick);
            // 
            // gc_SignRewardsAgingSet
            // 
            this.gc_SignRewardsAgingSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SignRewardsAgingSet.Location = new System.Drawing.Point(0, 204);
            this.gc_SignRewardsAgingSet.MainView = this.BDgv_SignRewardsAgingSet;
            this.gc_SignRewardsAgingSet.Name = "gc_SignRewardsAgingSet";
            this.gc_SignRewardsAgingSet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_SignRewardsAgingSet.Size = new System.Drawing.Size(962, 399);
            this.gc_SignRewardsAgingSet.TabIndex = 3;
            this.gc_SignRewardsAgingSet.Tag = "BL_SHOW";
            this.gc_SignRewardsAgingSet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BDgv_SignRewardsAgingSet});
            // 
            // BDgv_SignRewardsAgingSet
            // 
            this.BDgv_SignRewardsAgingSet.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.BDgv_SignRewardsAgingSet.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BDgv_SignRewardsAgingSet.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.BDgv_SignRewardsAgingSet.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BDgv_SignRewardsAgingSet.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.BDgv_SignRewardsAgingSet.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BDgv_SignRewardsAgingSet.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand7,
            this.gridBand4,
            this.gridBand5,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.gridBand14,
            this.gridBand15,
            this.gridBand16});
            this.BDgv_SignRewardsAgingSet.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SIGN_TIME_NAME,
            this.USER_SITE,
            this.BL_SHOW,
            this.BL_CONTAIN,
            this.START_TIME,
            this.END_TIME,
            this.SIGN_TIME,
            this.GROUP_NAME,
            this.SEND_SITE,
            this.SIGN_END_TIME,
            this.INTERVAL_DAY,
            this.INTERVAL_DAY1,
            this.REMARK,
            this.SIGN_SITE,
            this.SIGN_TIME_NAME_OLD,
            this.SIGN_TYPE});
            this.BDgv_SignRewardsAgingSet.GridControl = this.gc_SignRewardsAgingSet;
            this.BDgv_SignRewardsAgingSet.Name = "BDgv_SignRewardsAgingSet";
            this.BDgv_SignRewardsAgingSet.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.BDgv_SignRewardsAgingSet.OptionsBehavior.Editable = false;
            this.BDgv_SignRewardsAgingSet.OptionsCustomization.AllowQuickHideColumns = false;
            this.BDgv_SignRewardsAgingSet.OptionsView.ColumnAutoWidth = false;
            this.BDgv_SignRewardsAgingSet.OptionsView.ShowFooter = true;
            this.BDgv_SignRewardsAgingSet.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.SIGN_TIME_NAME);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 100;
            // 
            // SIGN_TIME_NAME
            // 
            this.SIGN_TIME_NAME.Caption = "时效名称";
            this.SIGN_TIME_NAME.FieldName = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Name = "SIGN_TIME_NAME";
            this.SIGN_TIME_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SIGN_TIME_NAME", "总行数:{0}")});
            this.SIGN_TIME_NAME.Visible = true;
            this.SIGN_TIME_NAME.Width = 100;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Columns.Add(this.USER_SITE);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 93;
            // 
            // USER_SITE
            // 
            this.USER_SITE.Caption = "使用站点";
            this.USER_SITE.FieldName = "USER_SITE";
            this.USER_SITE.Name = "USER_SITE";
            this.USER_SITE.Visible = true;
            this.USER_SITE.Width = 93;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.BL_SHOW);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 2;
            this.gridBand7.Width = 71;
            // 
            // BL_SHOW
            // 
            this.BL_SHOW.Caption = "显示";
            this.BL_SHOW.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_SHOW.FieldName = "BL_SHOW";
            this.BL_SHOW.Name = "BL_SHOW";
            this.BL_SHOW.Visible = true;
            this.BL_SHOW.Width = 71;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "显示";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Columns.Add(this.BL_CONTAIN);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 75;
            // 
            // BL_CONTAIN
            // 
            this.BL_CONTAIN.Caption = "包含";
            this.BL_CONTAIN.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_CONTAIN.FieldName = "BL_CONTAIN";
            this.BL_CONTAIN.Name = "BL_CONTAIN";
            this.BL_CONTAIN.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "查询";
            this.gridBand5.Columns.Add(this.START_TIME);
            this.gridBand5.Columns.Add(this.END_TIME);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 260;
            // 
            // START_TIME
            // 
            this.START_TIME.Caption = "开始时间";
            this.START_TIME.FieldName = "START_TIME";
            this.START_TIME.Name = "START_TIME";
            this.START_TIME.Visible = true;
            this.START_TIME.Width = 130;
            // 
            // END_TIME
            // 
            this.END_TIME.Caption = "结束时间";
            this.END_TIME.FieldName = "END_TIME";
            this.END_TIME.Name = "END_TIME";
            this.END_TIME.Visible = true;
            this.END_TIME.Width = 130;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Columns.Add(this.SIGN_TIME);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 5;
            this.gridBand10.Width = 120;
            // 
            // SIGN_TIME
            // 
            this.SIGN_TIME.Caption = "时效（小时）";
            this.SIGN_TIME.FieldName = "SIGN_TIME";
            this.SIGN_TIME.Name = "SIGN_TIME";
            this.SIGN_TIME.Visible = true;
            this.SIGN_TIME.Width = 120;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Columns.Add(this.GROUP_NAME);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 6;
            this.gridBand11.Width = 100;
            // 
            // GROUP_NAME
            // 
            this.GROUP_NAME.Caption = "分组名称";
            this.GROUP_NAME.FieldName = "GROUP_NAME";
            this.GROUP_NAME.Name = "GROUP_NAME";
            this.GROUP_NAME.Visible = true;
            this.GROUP_NAME.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Columns.Add(this.SEND_SITE);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 7;
            this.gridBand12.Width = 100;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "中转站";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Columns.Add(this.SIGN_END_TIME);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 8;
            this.gridBand13.Width = 130;
            // 
            // SIGN_END_TIME
            // 
            this.SIGN_END_TIME.Caption = "最后签收时间";
            this.SIGN_END_TIME.FieldName = "SIGN_END_TIME";
            this.SIGN_END_TIME.Name = "SIGN_END_TIME";
            this.SIGN_END_TIME.Visible = true;
            this.SIGN_END_TIME.Width = 130;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.Columns.Add(this.INTERVAL_DAY);
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.VisibleIndex = 9;
            this.gridBand14.Width = 130;
            // 
            // INTERVAL_DAY
            // 
            this.INTERVAL_DAY.Caption = "平常间隔天数";
            this.INTERVAL_DAY.FieldName = "INTERVAL_DAY";
            this.INTERVAL_DAY.Name = "INTERVAL_DAY";
            this.INTERVAL_DAY.Visible = true;
            this.INTERVAL_DAY.Width = 130;
            // 
            // gridBand15
            // 
            this.gridBand15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand15.Columns.Add(this.INTERVAL_DAY1);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 10;
            this.gridBand15.Width = 130;
            // 
            // INTERVAL_DAY1
            // 
            this.INTERVAL_DAY1.Caption = "星期一间隔天数";
            this.INTERVAL_DAY1.FieldName = "INTERVAL_DAY1";
            this.INTERVAL_DAY1.Name = "INTERVAL_DAY1";
            this.INTERVAL_DAY1.Visible = true;
            this.INTERVAL_DAY1.Width = 130;
            // 
            // gridBand16
            // 
            this.gridBand16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand16.Columns.Add(this.SIGN_SITE);
            this.gridBand16.Columns.Add(this.REMARK);
            this.gridBand16.Columns.Add(this.SIGN_TIME_NAME_OLD);
            this.gridBand16.Name = "gridBand16";
            this.gridBand16.VisibleIndex = 11;
            this.gridBand16.Width = 175;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收站点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.Visible = true;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.Width = 100;
            // 
            // SIGN_TIME_NAME_OLD
            // 
            this.SIGN_TIME_NAME_OLD.Caption = "SIGN_TIME_NAME_OLD";
            this.SIGN_TIME_NAME_OLD.FieldName = "SIGN_TIME_NAME_OLD";
            this.SIGN_TIME_NAME_OLD.Name = "SIGN_TIME_NAME_OLD";
            // 
            // SIGN_TYPE
            // 
            this.SIGN_TYPE.Caption = "SIGN_TYPE";
            this.SIGN_TYPE.FieldName = "SIGN_TYPE";
            this.SIGN_TYPE.Name = "SIGN_TYPE";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = 1D;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // curDataSource_SingAgingSet
            // 
            this.curDataSource_SingAgingSet.CurAddCellValueChanged = true;
            this.curDataSource_SingAgingSet.CurAddLeave = true;
            this.curDataSource_SingAgingSet.CurGridControl = this.gc_SignRewardsAgingSet;
            this.curDataSource_SingAgingSet.CurGridView = this.BDgv_SignRewardsAgingSet;
            this.curDataSource_SingAgingSet.CurLockRow = true;
            this.curDataSource_SingAgingSet.CurPanelControl = this.panelControl1;
            this.curDataSource_SingAgingSet.FrmFullName = null;
            // 
            // FrmSignRewardsAgingSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 603);
            this.Controls.Add(this.gc_SignRewardsAgingSet);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSignRewardsAgingSet";
            this.Text = "签收奖励时效表";
            this.Load += new System.EventHandler(this.FrmSignRewardsAgingSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_INTERVAL_DAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SignRewardsAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BDgv_SignRewardsAgingSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_SingAgingSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.GridControl gc_SignRewardsAgingSet;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView BDgv_SignRewardsAgingSet;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn USER_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CONTAIN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn START_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GROUP_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_END_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INTERVAL_DAY;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INTERVAL_DAY1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TIME_NAME_OLD;
        private CurDataSource curDataSource_SingAgingSet;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_START_TIME;
        private DevExpress.XtraEditors.TextEdit txt_END_TIME;
        private DevExpress.XtraEditors.TextEdit txt_GROUP_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_INTERVAL_DAY1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_INTERVAL_DAY;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_END_TIME;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SHOW;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CONTAIN;
        private DevExpress.XtraEditors.MemoEdit mme_SEND_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.MemoEdit mme_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SHOW;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_TYPE;
    }
}
