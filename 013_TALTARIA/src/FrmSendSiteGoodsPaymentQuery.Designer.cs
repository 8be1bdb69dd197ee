namespace TALTARIA
{
    partial class FrmSendSiteGoodsPaymentQuery
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.BL_QUESTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_ClearCode = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UptContractAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_UptContract = new DevExpress.XtraEditors.SimpleButton();
            this.chk_IsContract = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_Contract = new CurButtonEdit();
            this.ddl_RepairState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_IsProblem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_HedgeState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ddl_SignState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DispSite = new CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SendSite = new CurButtonEdit();
            this.chk_IsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.ddl_ProblemRemart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.ddl_SelectDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gc_SendGoods1 = new DevExpress.XtraGrid.GridControl();
            this.gv_SendGoods1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN_COMPANY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE_RE_TOPAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_REGIST_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_REGIST_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.HEDGING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.curDataSource1 = new CurDataSource();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RepairState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_IsProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_HedgeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SignState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_ProblemRemart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendGoods1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendGoods1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // BL_QUESTION_ID
            // 
            this.BL_QUESTION_ID.Caption = "问题件";
            this.BL_QUESTION_ID.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_QUESTION_ID.FieldName = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.Name = "BL_QUESTION_ID";
            this.BL_QUESTION_ID.OptionsColumn.AllowEdit = false;
            this.BL_QUESTION_ID.Visible = true;
            this.BL_QUESTION_ID.VisibleIndex = 13;
            this.BL_QUESTION_ID.Width = 103;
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
            // STATUS
            // 
            this.STATUS.Caption = "对冲状态";
            this.STATUS.FieldName = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.OptionsColumn.AllowEdit = false;
            this.STATUS.Visible = true;
            this.STATUS.VisibleIndex = 9;
            this.STATUS.Width = 92;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btn_ClearCode);
            this.panelControl1.Controls.Add(this.btn_UptContractAll);
            this.panelControl1.Controls.Add(this.btn_UptContract);
            this.panelControl1.Controls.Add(this.chk_IsContract);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.cur_Contract);
            this.panelControl1.Controls.Add(this.ddl_RepairState);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.ddl_IsProblem);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.ddl_HedgeState);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.ddl_SignState);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cur_DispSite);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cur_SendSite);
            this.panelControl1.Controls.Add(this.chk_IsCheck);
            this.panelControl1.Controls.Add(this.ddl_ProblemRemart);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.mme_code);
            this.panelControl1.Controls.Add(this.ddl_SelectDate);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 113);
            this.panelControl1.TabIndex = 0;
            // 
            // btn_ClearCode
            // 
            this.btn_ClearCode.Location = new System.Drawing.Point(6, 3);
            this.btn_ClearCode.Name = "btn_ClearCode";
            this.btn_ClearCode.Size = new System.Drawing.Size(174, 23);
            this.btn_ClearCode.TabIndex = 27;
            this.btn_ClearCode.Text = "清除单号";
            this.btn_ClearCode.Click += new System.EventHandler(this.btn_ClearCode_Click);
            // 
            // btn_UptContractAll
            // 
            this.btn_UptContractAll.Location = new System.Drawing.Point(612, 80);
            this.btn_UptContractAll.Name = "btn_UptContractAll";
            this.btn_UptContractAll.Size = new System.Drawing.Size(154, 23);
            this.btn_UptContractAll.TabIndex = 26;
            this.btn_UptContractAll.Text = "取件员更新承包区（所有）";
            this.btn_UptContractAll.Visible = false;
            this.btn_UptContractAll.Click += new System.EventHandler(this.btn_UptContractAll_Click);
            // 
            // btn_UptContract
            // 
            this.btn_UptContract.Location = new System.Drawing.Point(452, 80);
            this.btn_UptContract.Name = "btn_UptContract";
            this.btn_UptContract.Size = new System.Drawing.Size(154, 23);
            this.btn_UptContract.TabIndex = 25;
            this.btn_UptContract.Text = "取件员更新承包区（单条）";
            this.btn_UptContract.Visible = false;
            this.btn_UptContract.Click += new System.EventHandler(this.btn_UptContract_Click);
            // 
            // chk_IsContract
            // 
            this.chk_IsContract.Location = new System.Drawing.Point(357, 79);
            this.chk_IsContract.Name = "chk_IsContract";
            this.chk_IsContract.Properties.Caption = "承包区为空";
            this.chk_IsContract.Size = new System.Drawing.Size(89, 19);
            this.chk_IsContract.TabIndex = 23;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(801, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Text = "承包区";
            // 
            // cur_Contract
            // 
            this.cur_Contract.Config = null;
            this.cur_Contract.ConnectTxt = null;
            this.cur_Contract.Location = new System.Drawing.Point(843, 6);
            this.cur_Contract.Name = "cur_Contract";
            this.cur_Contract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Contract.Result = null;
            this.cur_Contract.Searchcolumn = null;
            this.cur_Contract.Showtextcolumn = null;
            this.cur_Contract.Size = new System.Drawing.Size(140, 20);
            this.cur_Contract.SourceData = null;
            this.cur_Contract.TabIndex = 21;
            this.cur_Contract.Tag = "SEND_OWNER_RANGE";
            // 
            // ddl_RepairState
            // 
            this.ddl_RepairState.EditValue = "全部";
            this.ddl_RepairState.Location = new System.Drawing.Point(695, 58);
            this.ddl_RepairState.Name = "ddl_RepairState";
            this.ddl_RepairState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_RepairState.Properties.Items.AddRange(new object[] {
            "全部",
            "已恢复",
            "已处理",
            "未恢复/处理"});
            this.ddl_RepairState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_RepairState.Size = new System.Drawing.Size(100, 20);
            this.ddl_RepairState.TabIndex = 20;
            this.ddl_RepairState.Tag = "PROBLEM_DEAL";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(612, 61);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 14);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Text = "恢复/处理状态";
            // 
            // ddl_IsProblem
            // 
            this.ddl_IsProblem.EditValue = "全部";
            this.ddl_IsProblem.Location = new System.Drawing.Point(695, 32);
            this.ddl_IsProblem.Name = "ddl_IsProblem";
            this.ddl_IsProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_IsProblem.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.ddl_IsProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_IsProblem.Size = new System.Drawing.Size(100, 20);
            this.ddl_IsProblem.TabIndex = 18;
            this.ddl_IsProblem.Tag = "BL_QUESTION_ID";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(629, 38);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "是否问题件";
            // 
            // ddl_HedgeState
            // 
            this.ddl_HedgeState.EditValue = "全部";
            this.ddl_HedgeState.Location = new System.Drawing.Point(506, 54);
            this.ddl_HedgeState.Name = "ddl_HedgeState";
            this.ddl_HedgeState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_HedgeState.Properties.Items.AddRange(new object[] {
            "全部",
            "已对冲",
            "未对冲"});
            this.ddl_HedgeState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_HedgeState.Size = new System.Drawing.Size(100, 20);
            this.ddl_HedgeState.TabIndex = 16;
            this.ddl_HedgeState.Tag = "STATUS";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(452, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "对冲状态";
            // 
            // ddl_SignState
            // 
            this.ddl_SignState.EditValue = "全部";
            this.ddl_SignState.Location = new System.Drawing.Point(506, 29);
            this.ddl_SignState.Name = "ddl_SignState";
            this.ddl_SignState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SignState.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.ddl_SignState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SignState.Size = new System.Drawing.Size(100, 20);
            this.ddl_SignState.TabIndex = 14;
            this.ddl_SignState.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(452, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "签收状态";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(253, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "派件网点";
            // 
            // cur_DispSite
            // 
            this.cur_DispSite.Config = null;
            this.cur_DispSite.ConnectTxt = null;
            this.cur_DispSite.Location = new System.Drawing.Point(306, 52);
            this.cur_DispSite.Name = "cur_DispSite";
            this.cur_DispSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSite.Result = null;
            this.cur_DispSite.Searchcolumn = null;
            this.cur_DispSite.Showtextcolumn = null;
            this.cur_DispSite.Size = new System.Drawing.Size(140, 20);
            this.cur_DispSite.SourceData = null;
            this.cur_DispSite.TabIndex = 11;
            this.cur_DispSite.Tag = "DISPATCH_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(253, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "寄件网点";
            // 
            // cur_SendSite
            // 
            this.cur_SendSite.Config = null;
            this.cur_SendSite.ConnectTxt = null;
            this.cur_SendSite.Location = new System.Drawing.Point(306, 29);
            this.cur_SendSite.Name = "cur_SendSite";
            this.cur_SendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSite.Result = null;
            this.cur_SendSite.Searchcolumn = null;
            this.cur_SendSite.Showtextcolumn = null;
            this.cur_SendSite.Size = new System.Drawing.Size(140, 20);
            this.cur_SendSite.SourceData = null;
            this.cur_SendSite.TabIndex = 9;
            this.cur_SendSite.Tag = "SEND_SITE";
            // 
            // chk_IsCheck
            // 
            this.chk_IsCheck.Location = new System.Drawing.Point(251, 79);
            this.chk_IsCheck.Name = "chk_IsCheck";
            this.chk_IsCheck.Properties.Caption = "过滤代收支票";
            this.chk_IsCheck.Size = new System.Drawing.Size(102, 19);
            this.chk_IsCheck.TabIndex = 8;
            this.chk_IsCheck.Tag = "BL_CHECK";
            // 
            // ddl_ProblemRemart
            // 
            this.ddl_ProblemRemart.EditValue = "";
            this.ddl_ProblemRemart.Location = new System.Drawing.Point(695, 7);
            this.ddl_ProblemRemart.Name = "ddl_ProblemRemart";
            this.ddl_ProblemRemart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_ProblemRemart.Properties.Items.AddRange(new object[] {
            "支票",
            "退件",
            "没钱",
            "不在",
            "下班",
            "拒收",
            "明天",
            "休息"});
            this.ddl_ProblemRemart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_ProblemRemart.Size = new System.Drawing.Size(100, 20);
            this.ddl_ProblemRemart.TabIndex = 7;
            this.ddl_ProblemRemart.Tag = "PROBLEM_CAUSE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(627, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "问题件说明";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(466, 6);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "EndDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(450, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "至";
            // 
            // mme_code
            // 
            this.mme_code.Location = new System.Drawing.Point(6, 28);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(174, 83);
            this.mme_code.TabIndex = 0;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "寄件日期";
            this.ddl_SelectDate.Location = new System.Drawing.Point(186, 6);
            this.ddl_SelectDate.Name = "ddl_SelectDate";
            this.ddl_SelectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SelectDate.Properties.Items.AddRange(new object[] {
            "寄件日期",
            "产生时间",
            "恢复/处理时间",
            "交派站时间",
            "问题件登记时间",
            "对冲日期",
            "签收日期"});
            this.ddl_SelectDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SelectDate.Size = new System.Drawing.Size(117, 20);
            this.ddl_SelectDate.TabIndex = 2;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(306, 6);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(140, 20);
            this.date_Start.TabIndex = 3;
            this.date_Start.Tag = "beginDate";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_SendGoods1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 113);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1004, 448);
            this.panelControl2.TabIndex = 1;
            // 
            // gc_SendGoods1
            // 
            this.gc_SendGoods1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendGoods1.Location = new System.Drawing.Point(2, 2);
            this.gc_SendGoods1.MainView = this.gv_SendGoods1;
            this.gc_SendGoods1.Name = "gc_SendGoods1";
            this.gc_SendGoods1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemComboBox1});
            this.gc_SendGoods1.Size = new System.Drawing.Size(1000, 444);
            this.gc_SendGoods1.TabIndex = 0;
            this.gc_SendGoods1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendGoods1});
            // 
            // gv_SendGoods1
            // 
            this.gv_SendGoods1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SendGoods1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendGoods1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendGoods1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendGoods1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.SEND_SITE,
            this.SEND_MAN_COMPANY,
            this.TAKE_PIECE_EMPLOYEE,
            this.SEND_OWNER_RANGE,
            this.GOODS_PAYMENT,
            this.DISPATCH_SITE_RE_TOPAY,
            this.STATUS,
            this.DISPATCH_SITE,
            this.SIGN_SITE,
            this.DISPATCH_DATE,
            this.BL_QUESTION_ID,
            this.PROBLEM_CAUSE,
            this.PROBLEM_REGIST_MAN,
            this.PROBLEM_REGIST_DATE,
            this.PROBLEM_DEAL,
            this.PROBLEM_DEAL_REMARK,
            this.PROBLEM_DEAL_DATE,
            this.REGISTER_DATE,
            this.SEND_FINANCE_CENTER,
            this.DISPATCH_FINANCE_CENTER,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.BL_CHECK,
            this.HEDGING_DATE,
            this.CUSTOMER_NAME});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.BL_QUESTION_ID;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "1";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.STATUS;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "已对冲";
            this.gv_SendGoods1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_SendGoods1.GridControl = this.gc_SendGoods1;
            this.gv_SendGoods1.Name = "gv_SendGoods1";
            this.gv_SendGoods1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendGoods1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendGoods1.OptionsSelection.MultiSelect = true;
            this.gv_SendGoods1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendGoods1.OptionsView.ColumnAutoWidth = false;
            this.gv_SendGoods1.OptionsView.ShowFooter = true;
            this.gv_SendGoods1.OptionsView.ShowGroupPanel = false;
            this.gv_SendGoods1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_SendGoods_RowStyle);
            this.gv_SendGoods1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_SendGoods_CellValueChanged);
            this.gv_SendGoods1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_SendGoods_CustomColumnDisplayText);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 102;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            this.SEND_DATE.Width = 102;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 2;
            this.SEND_SITE.Width = 102;
            // 
            // SEND_MAN_COMPANY
            // 
            this.SEND_MAN_COMPANY.Caption = "寄件公司";
            this.SEND_MAN_COMPANY.FieldName = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.Name = "SEND_MAN_COMPANY";
            this.SEND_MAN_COMPANY.OptionsColumn.AllowEdit = false;
            this.SEND_MAN_COMPANY.Visible = true;
            this.SEND_MAN_COMPANY.VisibleIndex = 3;
            this.SEND_MAN_COMPANY.Width = 97;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "取件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.OptionsColumn.AllowEdit = false;
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.VisibleIndex = 5;
            this.TAKE_PIECE_EMPLOYEE.Width = 105;
            // 
            // SEND_OWNER_RANGE
            // 
            this.SEND_OWNER_RANGE.Caption = "承包区";
            this.SEND_OWNER_RANGE.FieldName = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Name = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Visible = true;
            this.SEND_OWNER_RANGE.VisibleIndex = 6;
            this.SEND_OWNER_RANGE.Width = 102;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.OptionsColumn.AllowEdit = false;
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 7;
            this.GOODS_PAYMENT.Width = 108;
            // 
            // DISPATCH_SITE_RE_TOPAY
            // 
            this.DISPATCH_SITE_RE_TOPAY.Caption = "付手续费";
            this.DISPATCH_SITE_RE_TOPAY.FieldName = "DISPATCH_SITE_RE_TOPAY";
            this.DISPATCH_SITE_RE_TOPAY.Name = "DISPATCH_SITE_RE_TOPAY";
            this.DISPATCH_SITE_RE_TOPAY.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE_RE_TOPAY.Visible = true;
            this.DISPATCH_SITE_RE_TOPAY.VisibleIndex = 8;
            this.DISPATCH_SITE_RE_TOPAY.Width = 112;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 10;
            this.DISPATCH_SITE.Width = 108;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.VisibleIndex = 11;
            this.SIGN_SITE.Width = 109;
            // 
            // DISPATCH_DATE
            // 
            this.DISPATCH_DATE.Caption = "签收时间";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_DATE.Visible = true;
            this.DISPATCH_DATE.VisibleIndex = 12;
            this.DISPATCH_DATE.Width = 121;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 14;
            this.PROBLEM_CAUSE.Width = 101;
            // 
            // PROBLEM_REGIST_MAN
            // 
            this.PROBLEM_REGIST_MAN.Caption = "问题件登记人";
            this.PROBLEM_REGIST_MAN.FieldName = "PROBLEM_REGIST_MAN";
            this.PROBLEM_REGIST_MAN.Name = "PROBLEM_REGIST_MAN";
            this.PROBLEM_REGIST_MAN.OptionsColumn.AllowEdit = false;
            this.PROBLEM_REGIST_MAN.Visible = true;
            this.PROBLEM_REGIST_MAN.VisibleIndex = 15;
            this.PROBLEM_REGIST_MAN.Width = 109;
            // 
            // PROBLEM_REGIST_DATE
            // 
            this.PROBLEM_REGIST_DATE.Caption = "问题件登记时间";
            this.PROBLEM_REGIST_DATE.FieldName = "PROBLEM_REGIST_DATE";
            this.PROBLEM_REGIST_DATE.Name = "PROBLEM_REGIST_DATE";
            this.PROBLEM_REGIST_DATE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_REGIST_DATE.Visible = true;
            this.PROBLEM_REGIST_DATE.VisibleIndex = 16;
            this.PROBLEM_REGIST_DATE.Width = 112;
            // 
            // PROBLEM_DEAL
            // 
            this.PROBLEM_DEAL.Caption = "处理状态";
            this.PROBLEM_DEAL.FieldName = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.Name = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL.Visible = true;
            this.PROBLEM_DEAL.VisibleIndex = 17;
            this.PROBLEM_DEAL.Width = 116;
            // 
            // PROBLEM_DEAL_REMARK
            // 
            this.PROBLEM_DEAL_REMARK.Caption = "中心处理说明";
            this.PROBLEM_DEAL_REMARK.FieldName = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.Name = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL_REMARK.Visible = true;
            this.PROBLEM_DEAL_REMARK.VisibleIndex = 18;
            this.PROBLEM_DEAL_REMARK.Width = 97;
            // 
            // PROBLEM_DEAL_DATE
            // 
            this.PROBLEM_DEAL_DATE.Caption = "处理时间";
            this.PROBLEM_DEAL_DATE.FieldName = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.Name = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL_DATE.Visible = true;
            this.PROBLEM_DEAL_DATE.VisibleIndex = 19;
            this.PROBLEM_DEAL_DATE.Width = 100;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "产生时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 20;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件财务中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.VisibleIndex = 21;
            this.SEND_FINANCE_CENTER.Width = 107;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.VisibleIndex = 22;
            this.DISPATCH_FINANCE_CENTER.Width = 108;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "交派站时间";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "到件中心";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "到件扫描时间";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "到件上一站";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "发件中心";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "发件扫描时间";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "发件下一站";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "是否为支票";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.OptionsColumn.AllowEdit = false;
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.VisibleIndex = 23;
            this.BL_CHECK.Width = 101;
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
            // HEDGING_DATE
            // 
            this.HEDGING_DATE.Caption = "对冲日期";
            this.HEDGING_DATE.FieldName = "HEDGING_DATE";
            this.HEDGING_DATE.Name = "HEDGING_DATE";
            this.HEDGING_DATE.OptionsColumn.AllowEdit = false;
            this.HEDGING_DATE.Visible = true;
            this.HEDGING_DATE.VisibleIndex = 24;
            this.HEDGING_DATE.Width = 96;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_SendGoods1;
            this.curDataSource1.CurGridView = this.gv_SendGoods1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 4;
            this.CUSTOMER_NAME.Width = 94;
            // 
            // FrmSendSiteGoodsPaymentQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 561);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendSiteGoodsPaymentQuery";
            this.Text = "寄件网点代收货款查询";
            this.Load += new System.EventHandler(this.FrmSendSiteGoodsPaymentQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RepairState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_IsProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_HedgeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SignState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_ProblemRemart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendGoods1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendGoods1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chk_IsCheck;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_ProblemRemart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SelectDate;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chk_IsContract;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_Contract;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_RepairState;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_IsProblem;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_HedgeState;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SignState;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cur_DispSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cur_SendSite;
        private DevExpress.XtraGrid.GridControl gc_SendGoods1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SendGoods1;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN_COMPANY;
        private DevExpress.XtraGrid.Columns.GridColumn TAKE_PIECE_EMPLOYEE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_OWNER_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE_RE_TOPAY;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_QUESTION_ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_REGIST_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_REGIST_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn PROBLEM_DEAL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn HEDGING_DATE;
        private DevExpress.XtraEditors.SimpleButton btn_UptContractAll;
        private DevExpress.XtraEditors.SimpleButton btn_UptContract;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.SimpleButton btn_ClearCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
    }
}
