namespace TALTARIA
{
    partial class FrmDispSitePaymentQueryAndProRegister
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.BL_QUESTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ck_qryLimit = new DevExpress.XtraEditors.CheckEdit();
            this.btn_DispContractSignAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DispContractSign = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DispContractScanAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DispContractScan = new DevExpress.XtraEditors.SimpleButton();
            this.chk_IsCheck = new DevExpress.XtraEditors.CheckEdit();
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
            this.ddl_ProblemRemart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_ClearCode = new DevExpress.XtraEditors.SimpleButton();
            this.mme_code = new DevExpress.XtraEditors.MemoEdit();
            this.ddl_SelectDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.gc_DispGoos1 = new DevExpress.XtraGrid.GridControl();
            this.gv_DispGoos1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CHECK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DIS_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SIGN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DIS_OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_CENTER_REC_POUNDAGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_REGIST_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_REGIST_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_DEAL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HEDGING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUSTOMER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_qryLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RepairState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_IsProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_HedgeState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SignState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_ProblemRemart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispGoos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispGoos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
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
            this.BL_QUESTION_ID.Width = 101;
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
            this.STATUS.VisibleIndex = 12;
            this.STATUS.Width = 101;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ck_qryLimit);
            this.panelControl1.Controls.Add(this.btn_DispContractSignAll);
            this.panelControl1.Controls.Add(this.btn_DispContractSign);
            this.panelControl1.Controls.Add(this.btn_DispContractScanAll);
            this.panelControl1.Controls.Add(this.btn_DispContractScan);
            this.panelControl1.Controls.Add(this.chk_IsCheck);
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
            this.panelControl1.Controls.Add(this.ddl_ProblemRemart);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btn_ClearCode);
            this.panelControl1.Controls.Add(this.mme_code);
            this.panelControl1.Controls.Add(this.ddl_SelectDate);
            this.panelControl1.Controls.Add(this.date_Start);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1004, 115);
            this.panelControl1.TabIndex = 1;
            // 
            // ck_qryLimit
            // 
            this.ck_qryLimit.Location = new System.Drawing.Point(766, 82);
            this.ck_qryLimit.Name = "ck_qryLimit";
            this.ck_qryLimit.Properties.Caption = "派件网点代收货款限额为0";
            this.ck_qryLimit.Size = new System.Drawing.Size(161, 19);
            this.ck_qryLimit.TabIndex = 54;
            this.ck_qryLimit.Tag = "qryLimit";
            // 
            // btn_DispContractSignAll
            // 
            this.btn_DispContractSignAll.Location = new System.Drawing.Point(700, 4);
            this.btn_DispContractSignAll.Name = "btn_DispContractSignAll";
            this.btn_DispContractSignAll.Size = new System.Drawing.Size(175, 23);
            this.btn_DispContractSignAll.TabIndex = 53;
            this.btn_DispContractSignAll.Text = "签收记录更新派件承包区(全票)";
            this.btn_DispContractSignAll.Visible = false;
            this.btn_DispContractSignAll.Click += new System.EventHandler(this.btn_DispContractSignAll_Click);
            // 
            // btn_DispContractSign
            // 
            this.btn_DispContractSign.Location = new System.Drawing.Point(523, 4);
            this.btn_DispContractSign.Name = "btn_DispContractSign";
            this.btn_DispContractSign.Size = new System.Drawing.Size(175, 23);
            this.btn_DispContractSign.TabIndex = 52;
            this.btn_DispContractSign.Text = "签收记录更新派件承包区(单条)";
            this.btn_DispContractSign.Visible = false;
            this.btn_DispContractSign.Click += new System.EventHandler(this.btn_DispContractSign_Click);
            // 
            // btn_DispContractScanAll
            // 
            this.btn_DispContractScanAll.Location = new System.Drawing.Point(346, 4);
            this.btn_DispContractScanAll.Name = "btn_DispContractScanAll";
            this.btn_DispContractScanAll.Size = new System.Drawing.Size(175, 23);
            this.btn_DispContractScanAll.TabIndex = 51;
            this.btn_DispContractScanAll.Text = "派件扫描更新派件承包区(全票)";
            this.btn_DispContractScanAll.Visible = false;
            this.btn_DispContractScanAll.Click += new System.EventHandler(this.btn_DispContractScanAll_Click);
            // 
            // btn_DispContractScan
            // 
            this.btn_DispContractScan.Location = new System.Drawing.Point(168, 4);
            this.btn_DispContractScan.Name = "btn_DispContractScan";
            this.btn_DispContractScan.Size = new System.Drawing.Size(175, 23);
            this.btn_DispContractScan.TabIndex = 50;
            this.btn_DispContractScan.Text = "派件扫描更新派件承包区(单条)";
            this.btn_DispContractScan.Visible = false;
            this.btn_DispContractScan.Click += new System.EventHandler(this.btn_DispContractScan_Click);
            // 
            // chk_IsCheck
            // 
            this.chk_IsCheck.Location = new System.Drawing.Point(852, 58);
            this.chk_IsCheck.Name = "chk_IsCheck";
            this.chk_IsCheck.Properties.Caption = "过滤代收支票";
            this.chk_IsCheck.Size = new System.Drawing.Size(102, 19);
            this.chk_IsCheck.TabIndex = 49;
            this.chk_IsCheck.Tag = "BL_CHECK";
            // 
            // chk_IsContract
            // 
            this.chk_IsContract.Location = new System.Drawing.Point(766, 56);
            this.chk_IsContract.Name = "chk_IsContract";
            this.chk_IsContract.Properties.Caption = "承包区为空";
            this.chk_IsContract.Size = new System.Drawing.Size(87, 19);
            this.chk_IsContract.TabIndex = 47;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(768, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 46;
            this.labelControl9.Text = "承包区";
            // 
            // cur_Contract
            // 
            this.cur_Contract.Config = null;
            this.cur_Contract.ConnectTxt = null;
            this.cur_Contract.Location = new System.Drawing.Point(810, 30);
            this.cur_Contract.Name = "cur_Contract";
            this.cur_Contract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_Contract.Result = null;
            this.cur_Contract.Searchcolumn = null;
            this.cur_Contract.Showtextcolumn = null;
            this.cur_Contract.Size = new System.Drawing.Size(121, 20);
            this.cur_Contract.SourceData = null;
            this.cur_Contract.TabIndex = 45;
            this.cur_Contract.Tag = "SEND_OWNER_RANGE";
            // 
            // ddl_RepairState
            // 
            this.ddl_RepairState.EditValue = "全部";
            this.ddl_RepairState.Location = new System.Drawing.Point(657, 80);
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
            this.ddl_RepairState.TabIndex = 44;
            this.ddl_RepairState.Tag = "PROBLEM_DEAL";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(574, 83);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(77, 14);
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "恢复/处理状态";
            // 
            // ddl_IsProblem
            // 
            this.ddl_IsProblem.EditValue = "全部";
            this.ddl_IsProblem.Location = new System.Drawing.Point(657, 58);
            this.ddl_IsProblem.Name = "ddl_IsProblem";
            this.ddl_IsProblem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_IsProblem.Properties.Items.AddRange(new object[] {
            "全部",
            "是问题件",
            "不是问题件"});
            this.ddl_IsProblem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_IsProblem.Size = new System.Drawing.Size(100, 20);
            this.ddl_IsProblem.TabIndex = 42;
            this.ddl_IsProblem.Tag = "BL_QUESTION_ID";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(591, 60);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 41;
            this.labelControl8.Text = "是否问题件";
            // 
            // ddl_HedgeState
            // 
            this.ddl_HedgeState.EditValue = "全部";
            this.ddl_HedgeState.Location = new System.Drawing.Point(468, 80);
            this.ddl_HedgeState.Name = "ddl_HedgeState";
            this.ddl_HedgeState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_HedgeState.Properties.Items.AddRange(new object[] {
            "全部",
            "已对冲",
            "未对冲"});
            this.ddl_HedgeState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_HedgeState.Size = new System.Drawing.Size(100, 20);
            this.ddl_HedgeState.TabIndex = 40;
            this.ddl_HedgeState.Tag = "STATUS";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(413, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Text = "对冲状态";
            // 
            // ddl_SignState
            // 
            this.ddl_SignState.EditValue = "全部";
            this.ddl_SignState.Location = new System.Drawing.Point(468, 55);
            this.ddl_SignState.Name = "ddl_SignState";
            this.ddl_SignState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddl_SignState.Properties.Items.AddRange(new object[] {
            "全部",
            "已签收",
            "未签收"});
            this.ddl_SignState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddl_SignState.Size = new System.Drawing.Size(100, 20);
            this.ddl_SignState.TabIndex = 38;
            this.ddl_SignState.Tag = "BL_SIGNS_MARKING";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(414, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "签收状态";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(220, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 36;
            this.labelControl4.Text = "派件网点";
            // 
            // cur_DispSite
            // 
            this.cur_DispSite.Config = null;
            this.cur_DispSite.ConnectTxt = null;
            this.cur_DispSite.Location = new System.Drawing.Point(269, 81);
            this.cur_DispSite.Name = "cur_DispSite";
            this.cur_DispSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_DispSite.Result = null;
            this.cur_DispSite.Searchcolumn = null;
            this.cur_DispSite.Showtextcolumn = null;
            this.cur_DispSite.Size = new System.Drawing.Size(140, 20);
            this.cur_DispSite.SourceData = null;
            this.cur_DispSite.TabIndex = 35;
            this.cur_DispSite.Tag = "DISPATCH_SITE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(220, 59);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "寄件网点";
            // 
            // cur_SendSite
            // 
            this.cur_SendSite.Config = null;
            this.cur_SendSite.ConnectTxt = null;
            this.cur_SendSite.Location = new System.Drawing.Point(269, 57);
            this.cur_SendSite.Name = "cur_SendSite";
            this.cur_SendSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SendSite.Result = null;
            this.cur_SendSite.Searchcolumn = null;
            this.cur_SendSite.Showtextcolumn = null;
            this.cur_SendSite.Size = new System.Drawing.Size(140, 20);
            this.cur_SendSite.SourceData = null;
            this.cur_SendSite.TabIndex = 33;
            this.cur_SendSite.Tag = "SEND_SITE";
            // 
            // ddl_ProblemRemart
            // 
            this.ddl_ProblemRemart.EditValue = "";
            this.ddl_ProblemRemart.Location = new System.Drawing.Point(657, 33);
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
            this.ddl_ProblemRemart.TabIndex = 32;
            this.ddl_ProblemRemart.Tag = "PROBLEM_CAUSE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(591, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "问题件说明";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(431, 33);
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
            this.date_End.TabIndex = 30;
            this.date_End.Tag = "EndDate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(413, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "至";
            // 
            // btn_ClearCode
            // 
            this.btn_ClearCode.Location = new System.Drawing.Point(4, 4);
            this.btn_ClearCode.Name = "btn_ClearCode";
            this.btn_ClearCode.Size = new System.Drawing.Size(158, 20);
            this.btn_ClearCode.TabIndex = 26;
            this.btn_ClearCode.Text = "清除单号";
            this.btn_ClearCode.Click += new System.EventHandler(this.btn_ClearCode_Click);
            // 
            // mme_code
            // 
            this.mme_code.Location = new System.Drawing.Point(4, 27);
            this.mme_code.Name = "mme_code";
            this.mme_code.Size = new System.Drawing.Size(158, 85);
            this.mme_code.TabIndex = 25;
            this.mme_code.Tag = "BILL_CODE";
            this.mme_code.UseOptimizedRendering = true;
            // 
            // ddl_SelectDate
            // 
            this.ddl_SelectDate.EditValue = "寄件日期";
            this.ddl_SelectDate.Location = new System.Drawing.Point(168, 33);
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
            this.ddl_SelectDate.Size = new System.Drawing.Size(100, 20);
            this.ddl_SelectDate.TabIndex = 27;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(269, 33);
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
            this.date_Start.TabIndex = 28;
            this.date_Start.Tag = "beginDate";
            // 
            // gc_DispGoos1
            // 
            this.gc_DispGoos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_DispGoos1.Location = new System.Drawing.Point(0, 115);
            this.gc_DispGoos1.MainView = this.gv_DispGoos1;
            this.gc_DispGoos1.Name = "gc_DispGoos1";
            this.gc_DispGoos1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gc_DispGoos1.Size = new System.Drawing.Size(1004, 459);
            this.gc_DispGoos1.TabIndex = 2;
            this.gc_DispGoos1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_DispGoos1});
            // 
            // gv_DispGoos1
            // 
            this.gv_DispGoos1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_DispGoos1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispGoos1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_DispGoos1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_DispGoos1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_DATE,
            this.BL_CHECK,
            this.SEND_SITE,
            this.DISPATCH_SITE,
            this.DIS_MAN,
            this.SIGN_SITE,
            this.DISPATCH_DATE,
            this.DIS_OWNER_RANGE,
            this.gridColumn34,
            this.GOODS_PAYMENT,
            this.DISPATCH_CENTER_REC_POUNDAGE,
            this.STATUS,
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
            this.HEDGING_DATE,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.CUSTOMER_NAME});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.BL_QUESTION_ID;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 1D;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.STATUS;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "已对冲";
            this.gv_DispGoos1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gv_DispGoos1.GridControl = this.gc_DispGoos1;
            this.gv_DispGoos1.Name = "gv_DispGoos1";
            this.gv_DispGoos1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_DispGoos1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_DispGoos1.OptionsSelection.MultiSelect = true;
            this.gv_DispGoos1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_DispGoos1.OptionsView.ColumnAutoWidth = false;
            this.gv_DispGoos1.OptionsView.ShowFooter = true;
            this.gv_DispGoos1.OptionsView.ShowGroupPanel = false;
            this.gv_DispGoos1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_DispGoos_RowCellClick);
            this.gv_DispGoos1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gv_DispGoos_RowStyle);
            this.gv_DispGoos1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_DispGoos_CellValueChanged);
            this.gv_DispGoos1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gv_DispGoos_BeforeLeaveRow);
            this.gv_DispGoos1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_DispGoos_CustomColumnDisplayText);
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
            this.BILL_CODE.Width = 101;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 1;
            this.SEND_DATE.Width = 111;
            // 
            // BL_CHECK
            // 
            this.BL_CHECK.Caption = "是否代收支票";
            this.BL_CHECK.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_CHECK.FieldName = "BL_CHECK";
            this.BL_CHECK.Name = "BL_CHECK";
            this.BL_CHECK.OptionsColumn.AllowEdit = false;
            this.BL_CHECK.Visible = true;
            this.BL_CHECK.VisibleIndex = 2;
            this.BL_CHECK.Width = 114;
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
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 3;
            this.SEND_SITE.Width = 96;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "派件网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 5;
            this.DISPATCH_SITE.Width = 97;
            // 
            // DIS_MAN
            // 
            this.DIS_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DIS_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DIS_MAN.Caption = "派件员";
            this.DIS_MAN.ColumnEdit = this.repositoryItemTextEdit1;
            this.DIS_MAN.FieldName = "DIS_MAN";
            this.DIS_MAN.Name = "DIS_MAN";
            this.DIS_MAN.Visible = true;
            this.DIS_MAN.VisibleIndex = 6;
            this.DIS_MAN.Width = 94;
            // 
            // SIGN_SITE
            // 
            this.SIGN_SITE.Caption = "签收网点";
            this.SIGN_SITE.FieldName = "SIGN_SITE";
            this.SIGN_SITE.Name = "SIGN_SITE";
            this.SIGN_SITE.OptionsColumn.AllowEdit = false;
            this.SIGN_SITE.Visible = true;
            this.SIGN_SITE.VisibleIndex = 7;
            this.SIGN_SITE.Width = 100;
            // 
            // DISPATCH_DATE
            // 
            this.DISPATCH_DATE.Caption = "签收时间";
            this.DISPATCH_DATE.FieldName = "DISPATCH_DATE";
            this.DISPATCH_DATE.Name = "DISPATCH_DATE";
            this.DISPATCH_DATE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_DATE.Visible = true;
            this.DISPATCH_DATE.VisibleIndex = 8;
            this.DISPATCH_DATE.Width = 104;
            // 
            // DIS_OWNER_RANGE
            // 
            this.DIS_OWNER_RANGE.Caption = "派件承包区";
            this.DIS_OWNER_RANGE.ColumnEdit = this.repositoryItemTextEdit2;
            this.DIS_OWNER_RANGE.FieldName = "DIS_OWNER_RANGE";
            this.DIS_OWNER_RANGE.Name = "DIS_OWNER_RANGE";
            this.DIS_OWNER_RANGE.Visible = true;
            this.DIS_OWNER_RANGE.VisibleIndex = 9;
            this.DIS_OWNER_RANGE.Width = 98;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "派件承包区错误";
            this.gridColumn34.ColumnEdit = this.repositoryItemCheckEdit4;
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Width = 107;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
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
            this.GOODS_PAYMENT.VisibleIndex = 10;
            this.GOODS_PAYMENT.Width = 107;
            // 
            // DISPATCH_CENTER_REC_POUNDAGE
            // 
            this.DISPATCH_CENTER_REC_POUNDAGE.Caption = "收手续费";
            this.DISPATCH_CENTER_REC_POUNDAGE.FieldName = "SEND_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.Name = "DISPATCH_CENTER_REC_POUNDAGE";
            this.DISPATCH_CENTER_REC_POUNDAGE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_CENTER_REC_POUNDAGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_CENTER_REC_POUNDAGE", "{0}")});
            this.DISPATCH_CENTER_REC_POUNDAGE.Visible = true;
            this.DISPATCH_CENTER_REC_POUNDAGE.VisibleIndex = 11;
            this.DISPATCH_CENTER_REC_POUNDAGE.Width = 106;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题件原因";
            this.PROBLEM_CAUSE.ColumnEdit = this.repositoryItemTextEdit3;
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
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
            this.PROBLEM_REGIST_MAN.Width = 110;
            // 
            // PROBLEM_REGIST_DATE
            // 
            this.PROBLEM_REGIST_DATE.Caption = "问题件登记时间";
            this.PROBLEM_REGIST_DATE.FieldName = "PROBLEM_REGIST_DATE";
            this.PROBLEM_REGIST_DATE.Name = "PROBLEM_REGIST_DATE";
            this.PROBLEM_REGIST_DATE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_REGIST_DATE.Visible = true;
            this.PROBLEM_REGIST_DATE.VisibleIndex = 16;
            this.PROBLEM_REGIST_DATE.Width = 107;
            // 
            // PROBLEM_DEAL
            // 
            this.PROBLEM_DEAL.Caption = "处理状态";
            this.PROBLEM_DEAL.FieldName = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.Name = "PROBLEM_DEAL";
            this.PROBLEM_DEAL.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL.Visible = true;
            this.PROBLEM_DEAL.VisibleIndex = 17;
            this.PROBLEM_DEAL.Width = 97;
            // 
            // PROBLEM_DEAL_REMARK
            // 
            this.PROBLEM_DEAL_REMARK.Caption = "中心处理说明";
            this.PROBLEM_DEAL_REMARK.FieldName = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.Name = "PROBLEM_DEAL_REMARK";
            this.PROBLEM_DEAL_REMARK.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL_REMARK.Visible = true;
            this.PROBLEM_DEAL_REMARK.VisibleIndex = 18;
            this.PROBLEM_DEAL_REMARK.Width = 95;
            // 
            // PROBLEM_DEAL_DATE
            // 
            this.PROBLEM_DEAL_DATE.Caption = "处理时间";
            this.PROBLEM_DEAL_DATE.FieldName = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.Name = "PROBLEM_DEAL_DATE";
            this.PROBLEM_DEAL_DATE.OptionsColumn.AllowEdit = false;
            this.PROBLEM_DEAL_DATE.Visible = true;
            this.PROBLEM_DEAL_DATE.VisibleIndex = 19;
            this.PROBLEM_DEAL_DATE.Width = 92;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "产生时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 20;
            this.REGISTER_DATE.Width = 88;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.Caption = "寄件财务中心";
            this.SEND_FINANCE_CENTER.FieldName = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SEND_FINANCE_CENTER.Visible = true;
            this.SEND_FINANCE_CENTER.VisibleIndex = 21;
            this.SEND_FINANCE_CENTER.Width = 94;
            // 
            // DISPATCH_FINANCE_CENTER
            // 
            this.DISPATCH_FINANCE_CENTER.Caption = "派件财务中心";
            this.DISPATCH_FINANCE_CENTER.FieldName = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.Name = "DISPATCH_FINANCE_CENTER";
            this.DISPATCH_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.DISPATCH_FINANCE_CENTER.Visible = true;
            this.DISPATCH_FINANCE_CENTER.VisibleIndex = 22;
            this.DISPATCH_FINANCE_CENTER.Width = 93;
            // 
            // HEDGING_DATE
            // 
            this.HEDGING_DATE.Caption = "对冲日期";
            this.HEDGING_DATE.FieldName = "HEDGING_DATE";
            this.HEDGING_DATE.Name = "HEDGING_DATE";
            this.HEDGING_DATE.OptionsColumn.AllowEdit = false;
            this.HEDGING_DATE.Visible = true;
            this.HEDGING_DATE.VisibleIndex = 23;
            this.HEDGING_DATE.Width = 97;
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
            // CUSTOMER_NAME
            // 
            this.CUSTOMER_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.CUSTOMER_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUSTOMER_NAME.Caption = "寄件客户";
            this.CUSTOMER_NAME.ColumnEdit = this.repositoryItemTextEdit4;
            this.CUSTOMER_NAME.FieldName = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Name = "CUSTOMER_NAME";
            this.CUSTOMER_NAME.Visible = true;
            this.CUSTOMER_NAME.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_DispGoos1;
            this.curDataSource1.CurGridView = this.gv_DispGoos1;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // FrmDispSitePaymentQueryAndProRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 574);
            this.Controls.Add(this.gc_DispGoos1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmDispSitePaymentQueryAndProRegister";
            this.Text = "派件网点代收款查询与问题件登记";
            this.Load += new System.EventHandler(this.FrmDispSitePaymentQueryAndProRegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_qryLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_Contract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_RepairState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_IsProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_HedgeState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SignState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_DispSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SendSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_ProblemRemart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddl_SelectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_DispGoos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_DispGoos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_DispGoos1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DispGoos1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn BL_CHECK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_CENTER_REC_POUNDAGE;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn HEDGING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DIS_OWNER_RANGE;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private CurDataSource curDataSource1;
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
        private DevExpress.XtraEditors.ComboBoxEdit ddl_ProblemRemart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_ClearCode;
        private DevExpress.XtraEditors.MemoEdit mme_code;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_SelectDate;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.CheckEdit chk_IsCheck;
        private DevExpress.XtraEditors.SimpleButton btn_DispContractSignAll;
        private DevExpress.XtraEditors.SimpleButton btn_DispContractSign;
        private DevExpress.XtraEditors.SimpleButton btn_DispContractScanAll;
        private DevExpress.XtraEditors.SimpleButton btn_DispContractScan;
        private DevExpress.XtraEditors.CheckEdit ck_qryLimit;
        private DevExpress.XtraGrid.Columns.GridColumn DIS_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CUSTOMER_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
    }
}
