namespace TALTARIA
{
    partial class FrmQueryRecordHandle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ubtn_REGISTER_MAN = new CurButtonEdit();
            this.ubtn_RESP_SUPERIOR_SITE = new CurButtonEdit();
            this.ubtn_SEND_SUPERIOR_SITE = new CurButtonEdit();
            this.ubtn_REGISTER_SITE = new CurButtonEdit();
            this.ubtn_RESP_SITE = new CurButtonEdit();
            this.ubtn_SEND_SITE = new CurButtonEdit();
            this.lue_PRO_QRY_TYPE = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_ACCEPTTYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_PHONE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DEAL_RESULT = new DevExpress.XtraEditors.TextEdit();
            this.cb_BL_OVER = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.mme_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.ck_Clear = new DevExpress.XtraEditors.CheckButton();
            this.ck_BILL_CODE = new DevExpress.XtraEditors.CheckEdit();
            this.gc_QueryRecordHandle = new DevExpress.XtraGrid.GridControl();
            this.gv_QueryRecordHandle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUERY_RESULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESP_SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEAL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRO_QRY_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cb_type = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.RESP_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DEAL_RESULT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_OVER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ACCEPTTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_REGISTER_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RESP_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_REGISTER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RESP_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_PRO_QRY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ACCEPTTYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEAL_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OVER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_QueryRecordHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_QueryRecordHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1370, 170);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ubtn_REGISTER_MAN);
            this.panelControl2.Controls.Add(this.ubtn_RESP_SUPERIOR_SITE);
            this.panelControl2.Controls.Add(this.ubtn_SEND_SUPERIOR_SITE);
            this.panelControl2.Controls.Add(this.ubtn_REGISTER_SITE);
            this.panelControl2.Controls.Add(this.ubtn_RESP_SITE);
            this.panelControl2.Controls.Add(this.ubtn_SEND_SITE);
            this.panelControl2.Controls.Add(this.lue_PRO_QRY_TYPE);
            this.panelControl2.Controls.Add(this.cb_ACCEPTTYPE);
            this.panelControl2.Controls.Add(this.txt_PHONE_CODE);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.txt_DEAL_RESULT);
            this.panelControl2.Controls.Add(this.cb_BL_OVER);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(531, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(837, 166);
            this.panelControl2.TabIndex = 7;
            // 
            // ubtn_REGISTER_MAN
            // 
            this.ubtn_REGISTER_MAN.Config = null;
            this.ubtn_REGISTER_MAN.ConnectTxt = null;
            this.ubtn_REGISTER_MAN.Location = new System.Drawing.Point(348, 89);
            this.ubtn_REGISTER_MAN.Name = "ubtn_REGISTER_MAN";
            this.ubtn_REGISTER_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_REGISTER_MAN.Result = null;
            this.ubtn_REGISTER_MAN.Searchcolumn = null;
            this.ubtn_REGISTER_MAN.Showtextcolumn = null;
            this.ubtn_REGISTER_MAN.Size = new System.Drawing.Size(140, 24);
            this.ubtn_REGISTER_MAN.SourceData = null;
            this.ubtn_REGISTER_MAN.TabIndex = 78;
            this.ubtn_REGISTER_MAN.Tag = "";
            // 
            // ubtn_RESP_SUPERIOR_SITE
            // 
            this.ubtn_RESP_SUPERIOR_SITE.Config = null;
            this.ubtn_RESP_SUPERIOR_SITE.ConnectTxt = null;
            this.ubtn_RESP_SUPERIOR_SITE.Location = new System.Drawing.Point(348, 55);
            this.ubtn_RESP_SUPERIOR_SITE.Name = "ubtn_RESP_SUPERIOR_SITE";
            this.ubtn_RESP_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_RESP_SUPERIOR_SITE.Result = null;
            this.ubtn_RESP_SUPERIOR_SITE.Searchcolumn = null;
            this.ubtn_RESP_SUPERIOR_SITE.Showtextcolumn = null;
            this.ubtn_RESP_SUPERIOR_SITE.Size = new System.Drawing.Size(140, 24);
            this.ubtn_RESP_SUPERIOR_SITE.SourceData = null;
            this.ubtn_RESP_SUPERIOR_SITE.TabIndex = 77;
            this.ubtn_RESP_SUPERIOR_SITE.Tag = " ";
            // 
            // ubtn_SEND_SUPERIOR_SITE
            // 
            this.ubtn_SEND_SUPERIOR_SITE.Config = null;
            this.ubtn_SEND_SUPERIOR_SITE.ConnectTxt = null;
            this.ubtn_SEND_SUPERIOR_SITE.EditValue = "";
            this.ubtn_SEND_SUPERIOR_SITE.Location = new System.Drawing.Point(348, 23);
            this.ubtn_SEND_SUPERIOR_SITE.Name = "ubtn_SEND_SUPERIOR_SITE";
            this.ubtn_SEND_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_SUPERIOR_SITE.Result = null;
            this.ubtn_SEND_SUPERIOR_SITE.Searchcolumn = null;
            this.ubtn_SEND_SUPERIOR_SITE.Showtextcolumn = null;
            this.ubtn_SEND_SUPERIOR_SITE.Size = new System.Drawing.Size(140, 24);
            this.ubtn_SEND_SUPERIOR_SITE.SourceData = null;
            this.ubtn_SEND_SUPERIOR_SITE.TabIndex = 76;
            this.ubtn_SEND_SUPERIOR_SITE.Tag = "";
            // 
            // ubtn_REGISTER_SITE
            // 
            this.ubtn_REGISTER_SITE.Config = null;
            this.ubtn_REGISTER_SITE.ConnectTxt = null;
            this.ubtn_REGISTER_SITE.Location = new System.Drawing.Point(91, 92);
            this.ubtn_REGISTER_SITE.Name = "ubtn_REGISTER_SITE";
            this.ubtn_REGISTER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_REGISTER_SITE.Result = null;
            this.ubtn_REGISTER_SITE.Searchcolumn = null;
            this.ubtn_REGISTER_SITE.Showtextcolumn = null;
            this.ubtn_REGISTER_SITE.Size = new System.Drawing.Size(140, 24);
            this.ubtn_REGISTER_SITE.SourceData = null;
            this.ubtn_REGISTER_SITE.TabIndex = 75;
            this.ubtn_REGISTER_SITE.Tag = "";
            // 
            // ubtn_RESP_SITE
            // 
            this.ubtn_RESP_SITE.Config = null;
            this.ubtn_RESP_SITE.ConnectTxt = null;
            this.ubtn_RESP_SITE.Location = new System.Drawing.Point(91, 59);
            this.ubtn_RESP_SITE.Name = "ubtn_RESP_SITE";
            this.ubtn_RESP_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_RESP_SITE.Result = null;
            this.ubtn_RESP_SITE.Searchcolumn = null;
            this.ubtn_RESP_SITE.Showtextcolumn = null;
            this.ubtn_RESP_SITE.Size = new System.Drawing.Size(140, 24);
            this.ubtn_RESP_SITE.SourceData = null;
            this.ubtn_RESP_SITE.TabIndex = 74;
            this.ubtn_RESP_SITE.Tag = "";
            // 
            // ubtn_SEND_SITE
            // 
            this.ubtn_SEND_SITE.Config = null;
            this.ubtn_SEND_SITE.ConnectTxt = null;
            this.ubtn_SEND_SITE.EditValue = "";
            this.ubtn_SEND_SITE.Location = new System.Drawing.Point(91, 23);
            this.ubtn_SEND_SITE.Name = "ubtn_SEND_SITE";
            this.ubtn_SEND_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ubtn_SEND_SITE.Result = null;
            this.ubtn_SEND_SITE.Searchcolumn = null;
            this.ubtn_SEND_SITE.Showtextcolumn = null;
            this.ubtn_SEND_SITE.Size = new System.Drawing.Size(140, 24);
            this.ubtn_SEND_SITE.SourceData = null;
            this.ubtn_SEND_SITE.TabIndex = 73;
            this.ubtn_SEND_SITE.Tag = "";
            // 
            // lue_PRO_QRY_TYPE
            // 
            this.lue_PRO_QRY_TYPE.Location = new System.Drawing.Point(591, 92);
            this.lue_PRO_QRY_TYPE.Name = "lue_PRO_QRY_TYPE";
            this.lue_PRO_QRY_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_PRO_QRY_TYPE.Properties.NullText = "";
            this.lue_PRO_QRY_TYPE.Properties.PopupSizeable = false;
            this.lue_PRO_QRY_TYPE.Size = new System.Drawing.Size(136, 24);
            this.lue_PRO_QRY_TYPE.TabIndex = 71;
            this.lue_PRO_QRY_TYPE.Tag = "";
            // 
            // cb_ACCEPTTYPE
            // 
            this.cb_ACCEPTTYPE.EditValue = "--全部--";
            this.cb_ACCEPTTYPE.Location = new System.Drawing.Point(591, 51);
            this.cb_ACCEPTTYPE.Name = "cb_ACCEPTTYPE";
            this.cb_ACCEPTTYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_ACCEPTTYPE.Properties.Items.AddRange(new object[] {
            "--全部--",
            "来电",
            "IMO",
            "微信"});
            this.cb_ACCEPTTYPE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_ACCEPTTYPE.Size = new System.Drawing.Size(136, 24);
            this.cb_ACCEPTTYPE.TabIndex = 22;
            this.cb_ACCEPTTYPE.Tag = "";
            // 
            // txt_PHONE_CODE
            // 
            this.txt_PHONE_CODE.Location = new System.Drawing.Point(591, 16);
            this.txt_PHONE_CODE.Name = "txt_PHONE_CODE";
            this.txt_PHONE_CODE.Size = new System.Drawing.Size(136, 24);
            this.txt_PHONE_CODE.TabIndex = 21;
            this.txt_PHONE_CODE.Tag = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(504, 96);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 18);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "查询受理类型";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(532, 55);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 18);
            this.labelControl12.TabIndex = 18;
            this.labelControl12.Text = "处理类型";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(504, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(90, 18);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "来电电话号码";
            // 
            // txt_DEAL_RESULT
            // 
            this.txt_DEAL_RESULT.Enabled = false;
            this.txt_DEAL_RESULT.Location = new System.Drawing.Point(348, 122);
            this.txt_DEAL_RESULT.Name = "txt_DEAL_RESULT";
            this.txt_DEAL_RESULT.Size = new System.Drawing.Size(140, 24);
            this.txt_DEAL_RESULT.TabIndex = 16;
            this.txt_DEAL_RESULT.Tag = "DEAL_RESULT";
            // 
            // cb_BL_OVER
            // 
            this.cb_BL_OVER.EditValue = "--全部--";
            this.cb_BL_OVER.Location = new System.Drawing.Point(91, 122);
            this.cb_BL_OVER.Name = "cb_BL_OVER";
            this.cb_BL_OVER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_OVER.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已处理",
            "未处理"});
            this.cb_BL_OVER.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_OVER.Size = new System.Drawing.Size(140, 24);
            this.cb_BL_OVER.TabIndex = 12;
            this.cb_BL_OVER.Tag = "";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(288, 126);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "处理结果";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(302, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 18);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "登记人";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(246, 55);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(105, 18);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "责任方分拨中心";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(246, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(105, 18);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "来电方分拨中心";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(31, 126);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "处理完毕";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(31, 92);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 18);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "登记网点";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(45, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 18);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "责任方";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 18);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "来电方网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(270, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(261, 166);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "时间范围（31天内）";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始时间";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(75, 63);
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
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(175, 24);
            this.date_Start.TabIndex = 2;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(75, 110);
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
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(175, 24);
            this.date_End.TabIndex = 3;
            this.date_End.Tag = "endDate";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.mme_BILL_CODE);
            this.panelControl3.Controls.Add(this.ck_Clear);
            this.panelControl3.Controls.Add(this.ck_BILL_CODE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(268, 166);
            this.panelControl3.TabIndex = 4;
            // 
            // mme_BILL_CODE
            // 
            this.mme_BILL_CODE.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mme_BILL_CODE.Location = new System.Drawing.Point(2, 51);
            this.mme_BILL_CODE.Name = "mme_BILL_CODE";
            this.mme_BILL_CODE.Size = new System.Drawing.Size(264, 113);
            this.mme_BILL_CODE.TabIndex = 2;
            this.mme_BILL_CODE.Tag = "BILL_CODE";
            this.mme_BILL_CODE.UseOptimizedRendering = true;
            // 
            // ck_Clear
            // 
            this.ck_Clear.Location = new System.Drawing.Point(188, 9);
            this.ck_Clear.Name = "ck_Clear";
            this.ck_Clear.Size = new System.Drawing.Size(59, 34);
            this.ck_Clear.TabIndex = 1;
            this.ck_Clear.Text = "清空";
            this.ck_Clear.Click += new System.EventHandler(this.ck_Clear_CheckedChanged);
            // 
            // ck_BILL_CODE
            // 
            this.ck_BILL_CODE.Location = new System.Drawing.Point(23, 17);
            this.ck_BILL_CODE.Name = "ck_BILL_CODE";
            this.ck_BILL_CODE.Properties.Caption = "按单号查询";
            this.ck_BILL_CODE.Size = new System.Drawing.Size(99, 22);
            this.ck_BILL_CODE.TabIndex = 0;
            // 
            // gc_QueryRecordHandle
            // 
            this.gc_QueryRecordHandle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_QueryRecordHandle.Location = new System.Drawing.Point(0, 170);
            this.gc_QueryRecordHandle.MainView = this.gv_QueryRecordHandle;
            this.gc_QueryRecordHandle.Name = "gc_QueryRecordHandle";
            this.gc_QueryRecordHandle.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1,
            this.cb_type});
            this.gc_QueryRecordHandle.Size = new System.Drawing.Size(1370, 423);
            this.gc_QueryRecordHandle.TabIndex = 2;
            this.gc_QueryRecordHandle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_QueryRecordHandle});
            // 
            // gv_QueryRecordHandle
            // 
            this.gv_QueryRecordHandle.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_QueryRecordHandle.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_QueryRecordHandle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.REGISTER_DATE,
            this.REGISTER_MAN,
            this.REGISTER_SITE,
            this.QUERY_RESULT,
            this.SEND_SITE,
            this.SEND_SUPERIOR_SITE,
            this.RESP_SUPERIOR_SITE,
            this.DEAL_MAN,
            this.DEAL_DATE,
            this.PRO_QRY_TYPE,
            this.RESP_SITE,
            this.DEAL_RESULT,
            this.BL_OVER,
            this.ACCEPTTYPE,
            this.PHONE_CODE});
            this.gv_QueryRecordHandle.GridControl = this.gc_QueryRecordHandle;
            this.gv_QueryRecordHandle.Name = "gv_QueryRecordHandle";
            this.gv_QueryRecordHandle.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_QueryRecordHandle.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_QueryRecordHandle.OptionsSelection.MultiSelect = true;
            this.gv_QueryRecordHandle.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_QueryRecordHandle.OptionsView.ColumnAutoWidth = false;
            this.gv_QueryRecordHandle.OptionsView.ShowFooter = true;
            this.gv_QueryRecordHandle.OptionsView.ShowGroupPanel = false;
            this.gv_QueryRecordHandle.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_QueryRecordHandle_RowCellClick);
            this.gv_QueryRecordHandle.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_QueryRecordHandle_CellValueChanged);
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.OptionsColumn.AllowEdit = false;
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 120;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_DATE.Caption = "查询日期";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.OptionsColumn.AllowEdit = false;
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 1;
            this.REGISTER_DATE.Width = 130;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.OptionsColumn.AllowEdit = false;
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 2;
            this.REGISTER_MAN.Width = 100;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.REGISTER_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.OptionsColumn.AllowEdit = false;
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 3;
            this.REGISTER_SITE.Width = 100;
            // 
            // QUERY_RESULT
            // 
            this.QUERY_RESULT.AppearanceHeader.Options.UseTextOptions = true;
            this.QUERY_RESULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.QUERY_RESULT.Caption = "查询结果";
            this.QUERY_RESULT.FieldName = "QUERY_RESULT";
            this.QUERY_RESULT.Name = "QUERY_RESULT";
            this.QUERY_RESULT.OptionsColumn.AllowEdit = false;
            this.QUERY_RESULT.Visible = true;
            this.QUERY_RESULT.VisibleIndex = 4;
            this.QUERY_RESULT.Width = 100;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SITE.Caption = "来电方网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 5;
            this.SEND_SITE.Width = 100;
            // 
            // SEND_SUPERIOR_SITE
            // 
            this.SEND_SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_SUPERIOR_SITE.Caption = "来电方所属分拨中心";
            this.SEND_SUPERIOR_SITE.FieldName = "SEND_SUPERIOR_SITE";
            this.SEND_SUPERIOR_SITE.Name = "SEND_SUPERIOR_SITE";
            this.SEND_SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SEND_SUPERIOR_SITE.Visible = true;
            this.SEND_SUPERIOR_SITE.VisibleIndex = 6;
            this.SEND_SUPERIOR_SITE.Width = 120;
            // 
            // RESP_SUPERIOR_SITE
            // 
            this.RESP_SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.RESP_SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RESP_SUPERIOR_SITE.Caption = "责任方所属分拨中心";
            this.RESP_SUPERIOR_SITE.FieldName = "RESP_SUPERIOR_SITE";
            this.RESP_SUPERIOR_SITE.Name = "RESP_SUPERIOR_SITE";
            this.RESP_SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.RESP_SUPERIOR_SITE.Visible = true;
            this.RESP_SUPERIOR_SITE.VisibleIndex = 7;
            this.RESP_SUPERIOR_SITE.Width = 120;
            // 
            // DEAL_MAN
            // 
            this.DEAL_MAN.AppearanceHeader.Options.UseTextOptions = true;
            this.DEAL_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEAL_MAN.Caption = "处理人";
            this.DEAL_MAN.FieldName = "DEAL_MAN";
            this.DEAL_MAN.Name = "DEAL_MAN";
            this.DEAL_MAN.OptionsColumn.AllowEdit = false;
            this.DEAL_MAN.Visible = true;
            this.DEAL_MAN.VisibleIndex = 8;
            this.DEAL_MAN.Width = 100;
            // 
            // DEAL_DATE
            // 
            this.DEAL_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DEAL_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEAL_DATE.Caption = "处理时间";
            this.DEAL_DATE.FieldName = "DEAL_DATE";
            this.DEAL_DATE.Name = "DEAL_DATE";
            this.DEAL_DATE.OptionsColumn.AllowEdit = false;
            this.DEAL_DATE.Visible = true;
            this.DEAL_DATE.VisibleIndex = 9;
            this.DEAL_DATE.Width = 130;
            // 
            // PRO_QRY_TYPE
            // 
            this.PRO_QRY_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.PRO_QRY_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRO_QRY_TYPE.Caption = "查询受理类型";
            this.PRO_QRY_TYPE.ColumnEdit = this.cb_type;
            this.PRO_QRY_TYPE.FieldName = "PRO_QRY_TYPE";
            this.PRO_QRY_TYPE.Name = "PRO_QRY_TYPE";
            this.PRO_QRY_TYPE.Visible = true;
            this.PRO_QRY_TYPE.VisibleIndex = 10;
            this.PRO_QRY_TYPE.Width = 100;
            // 
            // cb_type
            // 
            this.cb_type.AutoHeight = false;
            this.cb_type.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_type.Name = "cb_type";
            this.cb_type.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // RESP_SITE
            // 
            this.RESP_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.RESP_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RESP_SITE.Caption = "责任方";
            this.RESP_SITE.ColumnEdit = this.repositoryItemButtonEdit1;
            this.RESP_SITE.FieldName = "RESP_SITE";
            this.RESP_SITE.Name = "RESP_SITE";
            this.RESP_SITE.Visible = true;
            this.RESP_SITE.VisibleIndex = 11;
            this.RESP_SITE.Width = 100;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // DEAL_RESULT
            // 
            this.DEAL_RESULT.AppearanceHeader.Options.UseTextOptions = true;
            this.DEAL_RESULT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEAL_RESULT.Caption = "处理结果";
            this.DEAL_RESULT.FieldName = "DEAL_RESULT";
            this.DEAL_RESULT.Name = "DEAL_RESULT";
            this.DEAL_RESULT.Visible = true;
            this.DEAL_RESULT.VisibleIndex = 12;
            this.DEAL_RESULT.Width = 100;
            // 
            // BL_OVER
            // 
            this.BL_OVER.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OVER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OVER.Caption = "处理完毕";
            this.BL_OVER.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_OVER.FieldName = "BL_OVER";
            this.BL_OVER.Name = "BL_OVER";
            this.BL_OVER.OptionsColumn.AllowEdit = false;
            this.BL_OVER.Visible = true;
            this.BL_OVER.VisibleIndex = 13;
            this.BL_OVER.Width = 100;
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
            // ACCEPTTYPE
            // 
            this.ACCEPTTYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.ACCEPTTYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACCEPTTYPE.Caption = "处理类型";
            this.ACCEPTTYPE.FieldName = "ACCEPTTYPE";
            this.ACCEPTTYPE.Name = "ACCEPTTYPE";
            this.ACCEPTTYPE.Visible = true;
            this.ACCEPTTYPE.VisibleIndex = 14;
            this.ACCEPTTYPE.Width = 100;
            // 
            // PHONE_CODE
            // 
            this.PHONE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.PHONE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHONE_CODE.Caption = "来电电话号码";
            this.PHONE_CODE.FieldName = "PHONE_CODE";
            this.PHONE_CODE.Name = "PHONE_CODE";
            this.PHONE_CODE.Visible = true;
            this.PHONE_CODE.VisibleIndex = 15;
            this.PHONE_CODE.Width = 120;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_QueryRecordHandle;
            this.curDataSource1.CurGridView = this.gv_QueryRecordHandle;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmQueryRecordHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 593);
            this.Controls.Add(this.gc_QueryRecordHandle);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmQueryRecordHandle";
            this.Text = "查询记录处理";
            this.Load += new System.EventHandler(this.FrmQueryRecordHandle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_REGISTER_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RESP_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_REGISTER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_RESP_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ubtn_SEND_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_PRO_QRY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_ACCEPTTYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DEAL_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_OVER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BILL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_QueryRecordHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_QueryRecordHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CurButtonEdit ubtn_REGISTER_MAN;
        private CurButtonEdit ubtn_RESP_SUPERIOR_SITE;
        private CurButtonEdit ubtn_SEND_SUPERIOR_SITE;
        private CurButtonEdit ubtn_REGISTER_SITE;
        private CurButtonEdit ubtn_RESP_SITE;
        private CurButtonEdit ubtn_SEND_SITE;
        private DevExpress.XtraEditors.LookUpEdit lue_PRO_QRY_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cb_ACCEPTTYPE;
        private DevExpress.XtraEditors.TextEdit txt_PHONE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_DEAL_RESULT;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_OVER;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.MemoEdit mme_BILL_CODE;
        private DevExpress.XtraEditors.CheckButton ck_Clear;
        private DevExpress.XtraEditors.CheckEdit ck_BILL_CODE;
        private DevExpress.XtraGrid.GridControl gc_QueryRecordHandle;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_QueryRecordHandle;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn QUERY_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn RESP_SUPERIOR_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn PRO_QRY_TYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cb_type;
        private DevExpress.XtraGrid.Columns.GridColumn RESP_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn DEAL_RESULT;
        private DevExpress.XtraGrid.Columns.GridColumn BL_OVER;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn PHONE_CODE;
        private CurDataSource curDataSource1;
    }
}
