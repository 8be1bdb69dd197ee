namespace TALTARIA
{
    partial class FrmAuthorityOpa
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_A_ORDERNUM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ck_A_ALLOWOFFLINE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_A_ALLOW_AUTHORITY = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Tsettlement = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Deduction = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Revocation = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_MatchBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Pay = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Approval = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Save = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_bills = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_InitScale = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_UploadData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblA_LEVEL = new DevExpress.XtraEditors.LabelControl();
            this.chkA_define0 = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowser = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_saveAuth = new DevExpress.XtraEditors.SimpleButton();
            this.chkA_Print = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Out = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Load = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Select = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Del = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Update = new DevExpress.XtraEditors.CheckEdit();
            this.chkA_Add = new DevExpress.XtraEditors.CheckEdit();
            this.txtA_ICO = new DevExpress.XtraEditors.TextEdit();
            this.txtA_PATH = new DevExpress.XtraEditors.TextEdit();
            this.txtA_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txtA_KEY = new DevExpress.XtraEditors.TextEdit();
            this.txtA_IMG = new DevExpress.XtraEditors.TextEdit();
            this.txtA_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Path = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Key = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Code = new DevExpress.XtraEditors.LabelControl();
            this.txtA_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtA_LEVEL = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_A_ORDERNUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOWOFFLINE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOW_AUTHORITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Tsettlement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Deduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Revocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_MatchBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Pay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Approval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Save.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_bills.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_InitScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_UploadData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_define0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Print.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Out.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Load.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Del.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Update.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Add.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_ICO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_PATH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_KEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_IMG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_LEVEL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_A_ORDERNUM
            // 
            this.txt_A_ORDERNUM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_A_ORDERNUM.EnterMoveNextControl = true;
            this.txt_A_ORDERNUM.Location = new System.Drawing.Point(78, 69);
            this.txt_A_ORDERNUM.Name = "txt_A_ORDERNUM";
            this.txt_A_ORDERNUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_A_ORDERNUM.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txt_A_ORDERNUM.Properties.MaxLength = 20;
            this.txt_A_ORDERNUM.Size = new System.Drawing.Size(140, 20);
            this.txt_A_ORDERNUM.TabIndex = 6;
            this.txt_A_ORDERNUM.Tag = "A_ORDERNUM";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(50, 72);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 86;
            this.labelControl8.Text = "序号";
            // 
            // ck_A_ALLOWOFFLINE
            // 
            this.ck_A_ALLOWOFFLINE.Location = new System.Drawing.Point(79, 247);
            this.ck_A_ALLOWOFFLINE.Name = "ck_A_ALLOWOFFLINE";
            this.ck_A_ALLOWOFFLINE.Properties.Caption = "是否允许脱机";
            this.ck_A_ALLOWOFFLINE.Size = new System.Drawing.Size(99, 19);
            this.ck_A_ALLOWOFFLINE.TabIndex = 85;
            this.ck_A_ALLOWOFFLINE.Tag = "A_ALLOWOFFLINE";
            // 
            // ck_A_ALLOW_AUTHORITY
            // 
            this.ck_A_ALLOW_AUTHORITY.Location = new System.Drawing.Point(627, 224);
            this.ck_A_ALLOW_AUTHORITY.Name = "ck_A_ALLOW_AUTHORITY";
            this.ck_A_ALLOW_AUTHORITY.Properties.Caption = "允许权限发放";
            this.ck_A_ALLOW_AUTHORITY.Size = new System.Drawing.Size(99, 19);
            this.ck_A_ALLOW_AUTHORITY.TabIndex = 84;
            this.ck_A_ALLOW_AUTHORITY.Tag = "A_ALLOW_AUTHORITY";
            // 
            // chk_Tsettlement
            // 
            this.chk_Tsettlement.Location = new System.Drawing.Point(562, 224);
            this.chk_Tsettlement.Name = "chk_Tsettlement";
            this.chk_Tsettlement.Properties.Caption = "转结算";
            this.chk_Tsettlement.Size = new System.Drawing.Size(59, 19);
            this.chk_Tsettlement.TabIndex = 83;
            this.chk_Tsettlement.Tag = "A_DEFINE17";
            // 
            // chk_Deduction
            // 
            this.chk_Deduction.Location = new System.Drawing.Point(502, 224);
            this.chk_Deduction.Name = "chk_Deduction";
            this.chk_Deduction.Properties.Caption = "关闭";
            this.chk_Deduction.Size = new System.Drawing.Size(52, 19);
            this.chk_Deduction.TabIndex = 82;
            this.chk_Deduction.Tag = "A_DEFINE16";
            // 
            // chk_Revocation
            // 
            this.chk_Revocation.EnterMoveNextControl = true;
            this.chk_Revocation.Location = new System.Drawing.Point(435, 224);
            this.chk_Revocation.Name = "chk_Revocation";
            this.chk_Revocation.Properties.Caption = "撤销";
            this.chk_Revocation.Size = new System.Drawing.Size(46, 19);
            this.chk_Revocation.TabIndex = 81;
            this.chk_Revocation.Tag = "A_DEFINE15";
            // 
            // chkA_MatchBill
            // 
            this.chkA_MatchBill.EnterMoveNextControl = true;
            this.chkA_MatchBill.Location = new System.Drawing.Point(350, 224);
            this.chkA_MatchBill.Name = "chkA_MatchBill";
            this.chkA_MatchBill.Properties.Caption = "匹配账单";
            this.chkA_MatchBill.Size = new System.Drawing.Size(73, 19);
            this.chkA_MatchBill.TabIndex = 80;
            this.chkA_MatchBill.Tag = "A_DEFINE14";
            // 
            // chkA_Pay
            // 
            this.chkA_Pay.EnterMoveNextControl = true;
            this.chkA_Pay.Location = new System.Drawing.Point(563, 198);
            this.chkA_Pay.Name = "chkA_Pay";
            this.chkA_Pay.Properties.Caption = "支付";
            this.chkA_Pay.Size = new System.Drawing.Size(54, 19);
            this.chkA_Pay.TabIndex = 79;
            this.chkA_Pay.Tag = "A_DEFINE13";
            // 
            // chkA_Approval
            // 
            this.chkA_Approval.EnterMoveNextControl = true;
            this.chkA_Approval.Location = new System.Drawing.Point(504, 198);
            this.chkA_Approval.Name = "chkA_Approval";
            this.chkA_Approval.Properties.Caption = "审批";
            this.chkA_Approval.Size = new System.Drawing.Size(54, 19);
            this.chkA_Approval.TabIndex = 78;
            this.chkA_Approval.Tag = "A_DEFINE12";
            // 
            // chkA_Save
            // 
            this.chkA_Save.EnterMoveNextControl = true;
            this.chkA_Save.Location = new System.Drawing.Point(323, 198);
            this.chkA_Save.Name = "chkA_Save";
            this.chkA_Save.Properties.Caption = "保存";
            this.chkA_Save.Size = new System.Drawing.Size(54, 19);
            this.chkA_Save.TabIndex = 60;
            this.chkA_Save.Tag = "A_DEFINE11";
            // 
            // chkA_bills
            // 
            this.chkA_bills.EnterMoveNextControl = true;
            this.chkA_bills.Location = new System.Drawing.Point(268, 223);
            this.chkA_bills.Name = "chkA_bills";
            this.chkA_bills.Properties.Caption = "生成账单";
            this.chkA_bills.Size = new System.Drawing.Size(79, 19);
            this.chkA_bills.TabIndex = 69;
            this.chkA_bills.Tag = "A_DEFINE10";
            // 
            // chkA_InitScale
            // 
            this.chkA_InitScale.EnterMoveNextControl = true;
            this.chkA_InitScale.Location = new System.Drawing.Point(77, 222);
            this.chkA_InitScale.Name = "chkA_InitScale";
            this.chkA_InitScale.Properties.Caption = "初始化电子称";
            this.chkA_InitScale.Size = new System.Drawing.Size(101, 19);
            this.chkA_InitScale.TabIndex = 68;
            this.chkA_InitScale.Tag = "A_DEFINE8";
            // 
            // chkA_UploadData
            // 
            this.chkA_UploadData.EnterMoveNextControl = true;
            this.chkA_UploadData.Location = new System.Drawing.Point(184, 222);
            this.chkA_UploadData.Name = "chkA_UploadData";
            this.chkA_UploadData.Properties.Caption = "上传数据";
            this.chkA_UploadData.Size = new System.Drawing.Size(78, 19);
            this.chkA_UploadData.TabIndex = 67;
            this.chkA_UploadData.Tag = "A_DEFINE9";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(462, 42);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(7, 14);
            this.labelControl7.TabIndex = 75;
            this.labelControl7.Text = "*";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(220, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(693, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 77;
            this.labelControl2.Text = "*";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(221, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "*";
            // 
            // lblA_LEVEL
            // 
            this.lblA_LEVEL.Location = new System.Drawing.Point(666, 20);
            this.lblA_LEVEL.Name = "lblA_LEVEL";
            this.lblA_LEVEL.Size = new System.Drawing.Size(0, 14);
            this.lblA_LEVEL.TabIndex = 76;
            this.lblA_LEVEL.Tag = "A_LEVEL";
            this.lblA_LEVEL.Visible = false;
            // 
            // chkA_define0
            // 
            this.chkA_define0.EnterMoveNextControl = true;
            this.chkA_define0.Location = new System.Drawing.Point(184, 247);
            this.chkA_define0.Name = "chkA_define0";
            this.chkA_define0.Properties.Caption = "菜单分组";
            this.chkA_define0.Size = new System.Drawing.Size(70, 19);
            this.chkA_define0.TabIndex = 62;
            this.chkA_define0.Tag = "A_DEFINE0";
            // 
            // btnBrowser
            // 
            this.btnBrowser.Location = new System.Drawing.Point(468, 64);
            this.btnBrowser.Name = "btnBrowser";
            this.btnBrowser.Size = new System.Drawing.Size(78, 25);
            this.btnBrowser.TabIndex = 55;
            this.btnBrowser.Text = "浏览...";
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(601, 270);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(82, 29);
            this.btn_Close.TabIndex = 10;
            this.btn_Close.Text = "关\u3000闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_saveAuth
            // 
            this.btn_saveAuth.Location = new System.Drawing.Point(510, 270);
            this.btn_saveAuth.Name = "btn_saveAuth";
            this.btn_saveAuth.Size = new System.Drawing.Size(82, 29);
            this.btn_saveAuth.TabIndex = 9;
            this.btn_saveAuth.Text = "保\u3000存";
            this.btn_saveAuth.Click += new System.EventHandler(this.btn_saveAuth_Click);
            // 
            // chkA_Print
            // 
            this.chkA_Print.EnterMoveNextControl = true;
            this.chkA_Print.Location = new System.Drawing.Point(630, 198);
            this.chkA_Print.Name = "chkA_Print";
            this.chkA_Print.Properties.Caption = "打印";
            this.chkA_Print.Size = new System.Drawing.Size(54, 19);
            this.chkA_Print.TabIndex = 66;
            this.chkA_Print.Tag = "A_DEFINE7";
            // 
            // chkA_Out
            // 
            this.chkA_Out.EnterMoveNextControl = true;
            this.chkA_Out.Location = new System.Drawing.Point(443, 198);
            this.chkA_Out.Name = "chkA_Out";
            this.chkA_Out.Properties.Caption = "导出";
            this.chkA_Out.Size = new System.Drawing.Size(54, 19);
            this.chkA_Out.TabIndex = 65;
            this.chkA_Out.Tag = "A_DEFINE6";
            // 
            // chkA_Load
            // 
            this.chkA_Load.EnterMoveNextControl = true;
            this.chkA_Load.Location = new System.Drawing.Point(381, 198);
            this.chkA_Load.Name = "chkA_Load";
            this.chkA_Load.Properties.Caption = "导入";
            this.chkA_Load.Size = new System.Drawing.Size(55, 19);
            this.chkA_Load.TabIndex = 63;
            this.chkA_Load.Tag = "A_DEFINE5";
            // 
            // chkA_Select
            // 
            this.chkA_Select.EnterMoveNextControl = true;
            this.chkA_Select.Location = new System.Drawing.Point(261, 198);
            this.chkA_Select.Name = "chkA_Select";
            this.chkA_Select.Properties.Caption = "查询";
            this.chkA_Select.Size = new System.Drawing.Size(55, 19);
            this.chkA_Select.TabIndex = 59;
            this.chkA_Select.Tag = "A_DEFINE4";
            // 
            // chkA_Del
            // 
            this.chkA_Del.EnterMoveNextControl = true;
            this.chkA_Del.Location = new System.Drawing.Point(198, 198);
            this.chkA_Del.Name = "chkA_Del";
            this.chkA_Del.Properties.Caption = "删除";
            this.chkA_Del.Size = new System.Drawing.Size(56, 19);
            this.chkA_Del.TabIndex = 58;
            this.chkA_Del.Tag = "A_DEFINE3";
            // 
            // chkA_Update
            // 
            this.chkA_Update.EnterMoveNextControl = true;
            this.chkA_Update.Location = new System.Drawing.Point(139, 198);
            this.chkA_Update.Name = "chkA_Update";
            this.chkA_Update.Properties.Caption = "修改";
            this.chkA_Update.Size = new System.Drawing.Size(52, 19);
            this.chkA_Update.TabIndex = 56;
            this.chkA_Update.Tag = "A_DEFINE2";
            // 
            // chkA_Add
            // 
            this.chkA_Add.EnterMoveNextControl = true;
            this.chkA_Add.Location = new System.Drawing.Point(78, 198);
            this.chkA_Add.Name = "chkA_Add";
            this.chkA_Add.Properties.Caption = "新增";
            this.chkA_Add.Size = new System.Drawing.Size(54, 19);
            this.chkA_Add.TabIndex = 54;
            this.chkA_Add.Tag = "A_DEFINE1";
            // 
            // txtA_ICO
            // 
            this.txtA_ICO.EnterMoveNextControl = true;
            this.txtA_ICO.Location = new System.Drawing.Point(318, 69);
            this.txtA_ICO.Name = "txtA_ICO";
            this.txtA_ICO.Properties.MaxLength = 50;
            this.txtA_ICO.Size = new System.Drawing.Size(140, 20);
            this.txtA_ICO.TabIndex = 7;
            this.txtA_ICO.Tag = "A_ICO";
            // 
            // txtA_PATH
            // 
            this.txtA_PATH.EnterMoveNextControl = true;
            this.txtA_PATH.Location = new System.Drawing.Point(78, 40);
            this.txtA_PATH.Name = "txtA_PATH";
            this.txtA_PATH.Properties.MaxLength = 50;
            this.txtA_PATH.Size = new System.Drawing.Size(140, 20);
            this.txtA_PATH.TabIndex = 3;
            this.txtA_PATH.Tag = "A_PATH";
            // 
            // txtA_NAME
            // 
            this.txtA_NAME.EnterMoveNextControl = true;
            this.txtA_NAME.Location = new System.Drawing.Point(549, 14);
            this.txtA_NAME.Name = "txtA_NAME";
            this.txtA_NAME.Properties.MaxLength = 50;
            this.txtA_NAME.Size = new System.Drawing.Size(140, 20);
            this.txtA_NAME.TabIndex = 2;
            this.txtA_NAME.Tag = "A_NAME";
            // 
            // txtA_KEY
            // 
            this.txtA_KEY.EnterMoveNextControl = true;
            this.txtA_KEY.Location = new System.Drawing.Point(318, 39);
            this.txtA_KEY.Name = "txtA_KEY";
            this.txtA_KEY.Properties.MaxLength = 50;
            this.txtA_KEY.Size = new System.Drawing.Size(140, 20);
            this.txtA_KEY.TabIndex = 4;
            this.txtA_KEY.Tag = "A_KEY";
            // 
            // txtA_IMG
            // 
            this.txtA_IMG.EnterMoveNextControl = true;
            this.txtA_IMG.Location = new System.Drawing.Point(318, 14);
            this.txtA_IMG.Name = "txtA_IMG";
            this.txtA_IMG.Properties.MaxLength = 50;
            this.txtA_IMG.Size = new System.Drawing.Size(140, 20);
            this.txtA_IMG.TabIndex = 1;
            this.txtA_IMG.Tag = "A_IMG";
            // 
            // txtA_CODE
            // 
            this.txtA_CODE.EnterMoveNextControl = true;
            this.txtA_CODE.Location = new System.Drawing.Point(78, 12);
            this.txtA_CODE.Name = "txtA_CODE";
            this.txtA_CODE.Properties.MaxLength = 20;
            this.txtA_CODE.Size = new System.Drawing.Size(140, 20);
            this.txtA_CODE.TabIndex = 0;
            this.txtA_CODE.Tag = "A_CODE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = "权限备注";
            // 
            // lbl_Path
            // 
            this.lbl_Path.Location = new System.Drawing.Point(26, 42);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new System.Drawing.Size(48, 14);
            this.lbl_Path.TabIndex = 57;
            this.lbl_Path.Text = "权限路径";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(266, 71);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 53;
            this.labelControl6.Text = "权限图标";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Location = new System.Drawing.Point(498, 16);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(48, 14);
            this.lbl_Name.TabIndex = 49;
            this.lbl_Name.Text = "权限名称";
            // 
            // lbl_Key
            // 
            this.lbl_Key.Location = new System.Drawing.Point(255, 42);
            this.lbl_Key.Name = "lbl_Key";
            this.lbl_Key.Size = new System.Drawing.Size(60, 14);
            this.lbl_Key.TabIndex = 73;
            this.lbl_Key.Text = "权限关键值";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(267, 16);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "权限图片";
            // 
            // lbl_Code
            // 
            this.lbl_Code.Location = new System.Drawing.Point(27, 15);
            this.lbl_Code.Name = "lbl_Code";
            this.lbl_Code.Size = new System.Drawing.Size(48, 14);
            this.lbl_Code.TabIndex = 43;
            this.lbl_Code.Text = "权限编号";
            // 
            // txtA_REMARK
            // 
            this.txtA_REMARK.EnterMoveNextControl = true;
            this.txtA_REMARK.Location = new System.Drawing.Point(76, 98);
            this.txtA_REMARK.Name = "txtA_REMARK";
            this.txtA_REMARK.Properties.MaxLength = 200;
            this.txtA_REMARK.Size = new System.Drawing.Size(613, 93);
            this.txtA_REMARK.TabIndex = 8;
            this.txtA_REMARK.Tag = "A_REMARK";
            this.txtA_REMARK.UseOptimizedRendering = true;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(498, 42);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 88;
            this.labelControl9.Text = "权限级别";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(693, 42);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 61;
            this.labelControl10.Text = "*";
            // 
            // txtA_LEVEL
            // 
            this.txtA_LEVEL.EditValue = "2";
            this.txtA_LEVEL.EnterMoveNextControl = true;
            this.txtA_LEVEL.Location = new System.Drawing.Point(549, 40);
            this.txtA_LEVEL.Name = "txtA_LEVEL";
            this.txtA_LEVEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtA_LEVEL.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.txtA_LEVEL.Size = new System.Drawing.Size(140, 20);
            this.txtA_LEVEL.TabIndex = 5;
            this.txtA_LEVEL.Tag = "A_LEVEL";
            // 
            // FrmAuthorityOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 308);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txt_A_ORDERNUM);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ck_A_ALLOWOFFLINE);
            this.Controls.Add(this.ck_A_ALLOW_AUTHORITY);
            this.Controls.Add(this.chk_Tsettlement);
            this.Controls.Add(this.chk_Deduction);
            this.Controls.Add(this.chk_Revocation);
            this.Controls.Add(this.chkA_MatchBill);
            this.Controls.Add(this.chkA_Pay);
            this.Controls.Add(this.chkA_Approval);
            this.Controls.Add(this.chkA_Save);
            this.Controls.Add(this.chkA_bills);
            this.Controls.Add(this.chkA_InitScale);
            this.Controls.Add(this.chkA_UploadData);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblA_LEVEL);
            this.Controls.Add(this.chkA_define0);
            this.Controls.Add(this.btnBrowser);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_saveAuth);
            this.Controls.Add(this.chkA_Print);
            this.Controls.Add(this.chkA_Out);
            this.Controls.Add(this.chkA_Load);
            this.Controls.Add(this.chkA_Select);
            this.Controls.Add(this.chkA_Del);
            this.Controls.Add(this.chkA_Update);
            this.Controls.Add(this.chkA_Add);
            this.Controls.Add(this.txtA_ICO);
            this.Controls.Add(this.txtA_PATH);
            this.Controls.Add(this.txtA_NAME);
            this.Controls.Add(this.txtA_KEY);
            this.Controls.Add(this.txtA_IMG);
            this.Controls.Add(this.txtA_CODE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lbl_Path);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.lbl_Key);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lbl_Code);
            this.Controls.Add(this.txtA_REMARK);
            this.Controls.Add(this.txtA_LEVEL);
            this.Name = "FrmAuthorityOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "权限操作";
            this.Load += new System.EventHandler(this.FrmAuthorityOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_A_ORDERNUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOWOFFLINE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_A_ALLOW_AUTHORITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Tsettlement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Deduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Revocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_MatchBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Pay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Approval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Save.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_bills.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_InitScale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_UploadData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_define0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Print.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Out.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Load.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Del.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Update.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkA_Add.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_ICO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_PATH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_KEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_IMG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtA_LEVEL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit txt_A_ORDERNUM;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_A_ALLOWOFFLINE;
        private DevExpress.XtraEditors.CheckEdit ck_A_ALLOW_AUTHORITY;
        private DevExpress.XtraEditors.CheckEdit chk_Tsettlement;
        private DevExpress.XtraEditors.CheckEdit chk_Deduction;
        private DevExpress.XtraEditors.CheckEdit chk_Revocation;
        private DevExpress.XtraEditors.CheckEdit chkA_MatchBill;
        private DevExpress.XtraEditors.CheckEdit chkA_Pay;
        private DevExpress.XtraEditors.CheckEdit chkA_Approval;
        private DevExpress.XtraEditors.CheckEdit chkA_Save;
        private DevExpress.XtraEditors.CheckEdit chkA_bills;
        private DevExpress.XtraEditors.CheckEdit chkA_InitScale;
        private DevExpress.XtraEditors.CheckEdit chkA_UploadData;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblA_LEVEL;
        private DevExpress.XtraEditors.CheckEdit chkA_define0;
        private DevExpress.XtraEditors.SimpleButton btnBrowser;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_saveAuth;
        private DevExpress.XtraEditors.CheckEdit chkA_Print;
        private DevExpress.XtraEditors.CheckEdit chkA_Out;
        private DevExpress.XtraEditors.CheckEdit chkA_Load;
        private DevExpress.XtraEditors.CheckEdit chkA_Select;
        private DevExpress.XtraEditors.CheckEdit chkA_Del;
        private DevExpress.XtraEditors.CheckEdit chkA_Update;
        private DevExpress.XtraEditors.CheckEdit chkA_Add;
        private DevExpress.XtraEditors.TextEdit txtA_ICO;
        private DevExpress.XtraEditors.TextEdit txtA_PATH;
        private DevExpress.XtraEditors.TextEdit txtA_NAME;
        private DevExpress.XtraEditors.TextEdit txtA_KEY;
        private DevExpress.XtraEditors.TextEdit txtA_IMG;
        private DevExpress.XtraEditors.TextEdit txtA_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lbl_Path;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbl_Name;
        private DevExpress.XtraEditors.LabelControl lbl_Key;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lbl_Code;
        private DevExpress.XtraEditors.MemoEdit txtA_REMARK;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit txtA_LEVEL;
    }
}
