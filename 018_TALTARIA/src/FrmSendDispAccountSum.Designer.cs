namespace TALTARIA
{
    partial class FrmSendDispAccountSum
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ListItem listItem = new ListItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_end = new DevExpress.XtraEditors.TextEdit();
            this.txt_begin = new DevExpress.XtraEditors.TextEdit();
            this.cmb_SIGNSTATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbox_GOODS_TYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cbox_DISPATCH_MODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cbox_CLASS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DispRange = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cb_SendRange = new TALTARIA.CurButtonEdit();
            this.cb_SUPERIOR_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cur_SENDSITE = new TALTARIA.CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.gc_Sum2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Sum1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_CODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SENDPIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_REC_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_TRANSFER_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_FINANCE_CENTER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_SEND_FINANCE_CENTER = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SEND_NET_MANAGE_FEE2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_SCAN_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_INSURANCE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_CAR_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_GOODS_PAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_REC_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_OTHER_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SEND_COME_FEE_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPPIECE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_PIECE_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rep_DISPATCH_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DISP_BL_PAY_DISPATCH_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.BL_PRE_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_REC_TOPAYMENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_PAY_GOODS_CHARGE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_OTHER_PAY_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DISP_SEND_FEE_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SUM_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ck_BL_NEXT_CONFIRM = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rep_DESTINATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rep_CREATE_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rep_PIECE_NUMBER = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_SETTLEMENT_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_SOON_PIECE_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rep_GOODS_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rep_DISPATCH_MODE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rep_TOPAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_GOODS_PAYMENT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_SEND_SITE = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rep_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_NET_MANAGE_FEE2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_SCAN_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PDA_TRANSFER_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PDA_DISP_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_INSURANCE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_CAR_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_REC_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_BUILD_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_DISPATCH_FEE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_PAY_TOPAYMENT_CHARGE = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_NEXT_STATION = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rep_BILL_WEIGHT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rep_BL_CALC2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.SEND_TRUNK_LINE_FEE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand15 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_GOODS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_DISPATCH_MODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DispRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SendRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUPERIOR_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NEXT_CONFIRM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_end);
            this.panelControl1.Controls.Add(this.txt_begin);
            this.panelControl1.Controls.Add(this.cmb_SIGNSTATUS);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbox_GOODS_TYPE);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.cbox_DISPATCH_MODE);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.cbox_CLASS);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.cb_DispRange);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cb_SendRange);
            this.panelControl1.Controls.Add(this.cb_SUPERIOR_SITE);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cur_SENDSITE);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.date_Begin);
            this.panelControl1.Controls.Add(this.date_End);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1006, 72);
            this.panelControl1.TabIndex = 0;
            // 
            // txt_end
            // 
            this.txt_end.Location = new System.Drawing.Point(706, 12);
            this.txt_end.Name = "txt_end";
            this.txt_end.Size = new System.Drawing.Size(50, 20);
            this.txt_end.TabIndex = 310;
            // 
            // txt_begin
            // 
            this.txt_begin.Location = new System.Drawing.Point(632, 12);
            this.txt_begin.Name = "txt_begin";
            this.txt_begin.Size = new System.Drawing.Size(50, 20);
            this.txt_begin.TabIndex = 310;
            // 
            // cmb_SIGNSTATUS
            // 
            this.cmb_SIGNSTATUS.EditValue = "到付款";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(566, 12);
            this.cmb_SIGNSTATUS.Name = "cmb_SIGNSTATUS";
            this.cmb_SIGNSTATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_SIGNSTATUS.Properties.Items.AddRange(new object[] {
            "到付款",
            "代收款",
            "重量",
            "单件重量"});
            this.cmb_SIGNSTATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_SIGNSTATUS.Size = new System.Drawing.Size(60, 20);
            this.cmb_SIGNSTATUS.TabIndex = 250;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(688, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 251;
            this.labelControl4.Text = "至";
            // 
            // cbox_GOODS_TYPE
            // 
            this.cbox_GOODS_TYPE.Location = new System.Drawing.Point(434, 39);
            this.cbox_GOODS_TYPE.Name = "cbox_GOODS_TYPE";
            this.cbox_GOODS_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_GOODS_TYPE.Size = new System.Drawing.Size(100, 20);
            this.cbox_GOODS_TYPE.TabIndex = 248;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(382, 42);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 249;
            this.labelControl14.Text = "物品类型";
            // 
            // cbox_DISPATCH_MODE
            // 
            this.cbox_DISPATCH_MODE.Location = new System.Drawing.Point(254, 39);
            this.cbox_DISPATCH_MODE.Name = "cbox_DISPATCH_MODE";
            this.cbox_DISPATCH_MODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_DISPATCH_MODE.Size = new System.Drawing.Size(100, 20);
            this.cbox_DISPATCH_MODE.TabIndex = 246;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(202, 42);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 247;
            this.labelControl12.Text = "服务方式";
            // 
            // cbox_CLASS
            // 
            this.cbox_CLASS.Location = new System.Drawing.Point(68, 39);
            this.cbox_CLASS.Name = "cbox_CLASS";
            this.cbox_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbox_CLASS.Size = new System.Drawing.Size(100, 20);
            this.cbox_CLASS.TabIndex = 244;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 42);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 245;
            this.labelControl13.Text = "快件类型";
            // 
            // cb_DispRange
            // 
            this.cb_DispRange.Config = null;
            this.cb_DispRange.ConnectTxt = null;
            this.cb_DispRange.Location = new System.Drawing.Point(798, 39);
            this.cb_DispRange.Name = "cb_DispRange";
            this.cb_DispRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_DispRange.Result = null;
            this.cb_DispRange.Searchcolumn = null;
            this.cb_DispRange.Showtextcolumn = null;
            this.cb_DispRange.Size = new System.Drawing.Size(100, 20);
            this.cb_DispRange.SourceData = null;
            this.cb_DispRange.TabIndex = 242;
            this.cb_DispRange.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(744, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 243;
            this.labelControl3.Text = "派件区域";
            this.labelControl3.Visible = false;
            // 
            // cb_SendRange
            // 
            this.cb_SendRange.Config = null;
            this.cb_SendRange.ConnectTxt = null;
            this.cb_SendRange.Location = new System.Drawing.Point(839, 15);
            this.cb_SendRange.Name = "cb_SendRange";
            this.cb_SendRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SendRange.Result = null;
            this.cb_SendRange.Searchcolumn = null;
            this.cb_SendRange.Showtextcolumn = null;
            this.cb_SendRange.Size = new System.Drawing.Size(100, 20);
            this.cb_SendRange.SourceData = null;
            this.cb_SendRange.TabIndex = 242;
            this.cb_SendRange.Visible = false;
            // 
            // cb_SUPERIOR_SITE
            // 
            this.cb_SUPERIOR_SITE.Config = null;
            this.cb_SUPERIOR_SITE.ConnectTxt = null;
            this.cb_SUPERIOR_SITE.Location = new System.Drawing.Point(616, 39);
            this.cb_SUPERIOR_SITE.Name = "cb_SUPERIOR_SITE";
            this.cb_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_SUPERIOR_SITE.Result = null;
            this.cb_SUPERIOR_SITE.Searchcolumn = null;
            this.cb_SUPERIOR_SITE.Showtextcolumn = null;
            this.cb_SUPERIOR_SITE.Size = new System.Drawing.Size(100, 20);
            this.cb_SUPERIOR_SITE.SourceData = null;
            this.cb_SUPERIOR_SITE.TabIndex = 242;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(785, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 243;
            this.labelControl1.Text = "寄件区域";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(564, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 243;
            this.labelControl2.Text = "分拨中心";
            // 
            // cur_SENDSITE
            // 
            this.cur_SENDSITE.Config = null;
            this.cur_SENDSITE.ConnectTxt = null;
            this.cur_SENDSITE.Location = new System.Drawing.Point(434, 13);
            this.cur_SENDSITE.Name = "cur_SENDSITE";
            this.cur_SENDSITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_SENDSITE.Result = null;
            this.cur_SENDSITE.Searchcolumn = null;
            this.cur_SENDSITE.Showtextcolumn = null;
            this.cur_SENDSITE.Size = new System.Drawing.Size(100, 20);
            this.cur_SENDSITE.SourceData = null;
            this.cur_SENDSITE.TabIndex = 242;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(382, 16);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 243;
            this.labelControl11.Text = "网点名称";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 16);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 23;
            this.labelControl21.Text = "账单时间";
            // 
            // date_Begin
            // 
            this.date_Begin.EditValue = null;
            this.date_Begin.Location = new System.Drawing.Point(68, 12);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.date_Begin.TabIndex = 21;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(214, 12);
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
            this.date_End.TabIndex = 22;
            // 
            // gc_Sum2
            // 
            this.gc_Sum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Sum2.Location = new System.Drawing.Point(0, 72);
            this.gc_Sum2.MainView = this.gv_Sum1;
            this.gc_Sum2.Name = "gc_Sum2";
            this.gc_Sum2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit4,
            this.ck_BL_NEXT_CONFIRM,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.rep_DESTINATION,
            this.rep_CREATE_DATE,
            this.rep_PIECE_NUMBER,
            this.rep_SETTLEMENT_WEIGHT,
            this.rep_SOON_PIECE_TYPE,
            this.rep_GOODS_TYPE,
            this.rep_DISPATCH_MODE,
            this.rep_TOPAYMENT,
            this.rep_GOODS_PAYMENT,
            this.rep_SEND_FINANCE_CENTER,
            this.rep_SEND_SITE,
            this.rep_TRANSFER_FEE,
            this.rep_NET_MANAGE_FEE2,
            this.rep_SCAN_FEE,
            this.rep_PDA_TRANSFER_FEE,
            this.rep_PDA_DISP_FEE,
            this.rep_INSURANCE,
            this.rep_CAR_FEE,
            this.rep_REC_TOPAYMENT_CHARGE,
            this.rep_BUILD_FEE,
            this.rep_DISPATCH_SITE,
            this.rep_DISPATCH_FEE,
            this.rep_PAY_TOPAYMENT_CHARGE,
            this.rep_NEXT_STATION,
            this.rep_BILL_WEIGHT,
            this.rep_BL_CALC2,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_Sum2.Size = new System.Drawing.Size(1006, 437);
            this.gc_Sum2.TabIndex = 24;
            this.gc_Sum2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Sum1});
            // 
            // gv_Sum1
            // 
            this.gv_Sum1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gv_Sum1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sum1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Sum1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sum1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Sum1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Sum1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Yellow;
            this.gv_Sum1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gv_Sum1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand11,
            this.gridBand3,
            this.gridBand4,
            this.gridBand14,
            this.gridBand15});
            this.gv_Sum1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.SUPERIOR_SITE,
            this.SITE_CODE,
            this.SITE_NAME,
            this.SENDPIECE,
            this.SEND_PIECE_NUMBER,
            this.SEND_SETTLEMENT_WEIGHT,
            this.SEND_TOPAYMENT,
            this.SEND_REC_TOPAYMENT_CHARGE,
            this.SEND_GOODS_PAYMENT,
            this.SEND_REC_GOODS_CHARGE,
            this.SEND_TRANSFER_FEE,
            this.SEND_FINANCE_CENTER,
            this.SEND_TRUNK_LINE_FEE,
            this.SEND_NET_MANAGE_FEE2,
            this.SEND_SCAN_FEE,
            this.SEND_INSURANCE,
            this.SEND_CAR_FEE,
            this.SEND_OTHER_PAY_FEE,
            this.SEND_COME_FEE_SUM,
            this.DISPPIECE,
            this.DISP_PIECE_NUMBER,
            this.DISP_SETTLEMENT_WEIGHT,
            this.DISP_REC_TOPAYMENT,
            this.DISP_PAY_TOPAYMENT_CHARGE,
            this.DISPATCH_SITE,
            this.DISP_PAY_GOODS_CHARGE,
            this.DISP_BL_PAY_DISPATCH_FEE,
            this.BL_PRE_CONFIRM,
            this.DISP_OTHER_PAY_FEE,
            this.DISP_SEND_FEE_SUM,
            this.SUM_FEE});
            this.gv_Sum1.FixedLineWidth = 1;
            this.gv_Sum1.GridControl = this.gc_Sum2;
            this.gv_Sum1.Name = "gv_Sum1";
            this.gv_Sum1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Sum1.OptionsBehavior.Editable = false;
            this.gv_Sum1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gv_Sum1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Sum1.OptionsSelection.MultiSelect = true;
            this.gv_Sum1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Sum1.OptionsView.ColumnAutoWidth = false;
            this.gv_Sum1.OptionsView.ShowFooter = true;
            this.gv_Sum1.OptionsView.ShowGroupPanel = false;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.Caption = "所属分拨中心";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.OptionsColumn.AllowEdit = false;
            this.SUPERIOR_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SUPERIOR_SITE", "总数:{0}")});
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.Width = 118;
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.OptionsColumn.AllowEdit = false;
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.Width = 101;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.OptionsColumn.AllowEdit = false;
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.Width = 141;
            // 
            // SENDPIECE
            // 
            this.SENDPIECE.AppearanceCell.Options.UseTextOptions = true;
            this.SENDPIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SENDPIECE.Caption = "票数";
            this.SENDPIECE.FieldName = "SENDPIECE";
            this.SENDPIECE.Name = "SENDPIECE";
            this.SENDPIECE.OptionsColumn.AllowEdit = false;
            this.SENDPIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SENDPIECE", "{0}")});
            this.SENDPIECE.Visible = true;
            this.SENDPIECE.Width = 79;
            // 
            // SEND_PIECE_NUMBER
            // 
            this.SEND_PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_PIECE_NUMBER.Caption = "件数";
            this.SEND_PIECE_NUMBER.FieldName = "SEND_PIECE_NUMBER";
            this.SEND_PIECE_NUMBER.Name = "SEND_PIECE_NUMBER";
            this.SEND_PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.SEND_PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_PIECE_NUMBER", "{0}")});
            this.SEND_PIECE_NUMBER.Visible = true;
            this.SEND_PIECE_NUMBER.Width = 74;
            // 
            // SEND_SETTLEMENT_WEIGHT
            // 
            this.SEND_SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_SETTLEMENT_WEIGHT.Caption = "重量";
            this.SEND_SETTLEMENT_WEIGHT.FieldName = "SEND_SETTLEMENT_WEIGHT";
            this.SEND_SETTLEMENT_WEIGHT.Name = "SEND_SETTLEMENT_WEIGHT";
            this.SEND_SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.SEND_SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_SETTLEMENT_WEIGHT", "{0}")});
            this.SEND_SETTLEMENT_WEIGHT.Visible = true;
            this.SEND_SETTLEMENT_WEIGHT.Width = 80;
            // 
            // SEND_TOPAYMENT
            // 
            this.SEND_TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_TOPAYMENT.Caption = "付到付款";
            this.SEND_TOPAYMENT.FieldName = "SEND_TOPAYMENT";
            this.SEND_TOPAYMENT.Name = "SEND_TOPAYMENT";
            this.SEND_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.SEND_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_TOPAYMENT", "{0}")});
            this.SEND_TOPAYMENT.Visible = true;
            this.SEND_TOPAYMENT.Width = 86;
            // 
            // SEND_REC_TOPAYMENT_CHARGE
            // 
            this.SEND_REC_TOPAYMENT_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_REC_TOPAYMENT_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_REC_TOPAYMENT_CHARGE.Caption = "收到付款手续费";
            this.SEND_REC_TOPAYMENT_CHARGE.FieldName = "SEND_REC_TOPAYMENT_CHARGE";
            this.SEND_REC_TOPAYMENT_CHARGE.Name = "SEND_REC_TOPAYMENT_CHARGE";
            this.SEND_REC_TOPAYMENT_CHARGE.OptionsColumn.AllowEdit = false;
            this.SEND_REC_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_REC_TOPAYMENT_CHARGE", "{0}")});
            this.SEND_REC_TOPAYMENT_CHARGE.Visible = true;
            this.SEND_REC_TOPAYMENT_CHARGE.Width = 139;
            // 
            // SEND_TRANSFER_FEE
            // 
            this.SEND_TRANSFER_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_TRANSFER_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_TRANSFER_FEE.Caption = "收中转费";
            this.SEND_TRANSFER_FEE.FieldName = "SEND_TRANSFER_FEE";
            this.SEND_TRANSFER_FEE.Name = "SEND_TRANSFER_FEE";
            this.SEND_TRANSFER_FEE.OptionsColumn.AllowEdit = false;
            this.SEND_TRANSFER_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_TRANSFER_FEE", "{0}")});
            this.SEND_TRANSFER_FEE.Visible = true;
            this.SEND_TRANSFER_FEE.Width = 86;
            // 
            // SEND_FINANCE_CENTER
            // 
            this.SEND_FINANCE_CENTER.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_FINANCE_CENTER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_FINANCE_CENTER.Caption = "返重费";
            this.SEND_FINANCE_CENTER.ColumnEdit = this.rep_SEND_FINANCE_CENTER;
            this.SEND_FINANCE_CENTER.Name = "SEND_FINANCE_CENTER";
            this.SEND_FINANCE_CENTER.OptionsColumn.AllowEdit = false;
            this.SEND_FINANCE_CENTER.Width = 74;
            // 
            // rep_SEND_FINANCE_CENTER
            // 
            this.rep_SEND_FINANCE_CENTER.AutoHeight = false;
            this.rep_SEND_FINANCE_CENTER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_FINANCE_CENTER.Name = "rep_SEND_FINANCE_CENTER";
            // 
            // SEND_NET_MANAGE_FEE2
            // 
            this.SEND_NET_MANAGE_FEE2.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_NET_MANAGE_FEE2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_NET_MANAGE_FEE2.Caption = "收操作费";
            this.SEND_NET_MANAGE_FEE2.FieldName = "SEND_NET_MANAGE_FEE2";
            this.SEND_NET_MANAGE_FEE2.Name = "SEND_NET_MANAGE_FEE2";
            this.SEND_NET_MANAGE_FEE2.OptionsColumn.AllowEdit = false;
            this.SEND_NET_MANAGE_FEE2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_NET_MANAGE_FEE2", "{0}")});
            this.SEND_NET_MANAGE_FEE2.Visible = true;
            this.SEND_NET_MANAGE_FEE2.Width = 82;
            // 
            // SEND_SCAN_FEE
            // 
            this.SEND_SCAN_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_SCAN_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_SCAN_FEE.Caption = "收派件费";
            this.SEND_SCAN_FEE.FieldName = "SEND_SCAN_FEE";
            this.SEND_SCAN_FEE.Name = "SEND_SCAN_FEE";
            this.SEND_SCAN_FEE.OptionsColumn.AllowEdit = false;
            this.SEND_SCAN_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_SCAN_FEE", "{0}")});
            this.SEND_SCAN_FEE.Visible = true;
            this.SEND_SCAN_FEE.Width = 92;
            // 
            // SEND_INSURANCE
            // 
            this.SEND_INSURANCE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_INSURANCE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_INSURANCE.Caption = "保险费";
            this.SEND_INSURANCE.FieldName = "SEND_INSURANCE";
            this.SEND_INSURANCE.Name = "SEND_INSURANCE";
            this.SEND_INSURANCE.OptionsColumn.AllowEdit = false;
            this.SEND_INSURANCE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_INSURANCE", "{0}")});
            this.SEND_INSURANCE.Visible = true;
            this.SEND_INSURANCE.Width = 92;
            // 
            // SEND_CAR_FEE
            // 
            this.SEND_CAR_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_CAR_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_CAR_FEE.Caption = "短信费";
            this.SEND_CAR_FEE.FieldName = "SEND_CAR_FEE";
            this.SEND_CAR_FEE.Name = "SEND_CAR_FEE";
            this.SEND_CAR_FEE.OptionsColumn.AllowEdit = false;
            this.SEND_CAR_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_CAR_FEE", "{0}")});
            this.SEND_CAR_FEE.Visible = true;
            this.SEND_CAR_FEE.Width = 92;
            // 
            // SEND_GOODS_PAYMENT
            // 
            this.SEND_GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_GOODS_PAYMENT.Caption = "付代收款";
            this.SEND_GOODS_PAYMENT.FieldName = "SEND_GOODS_PAYMENT";
            this.SEND_GOODS_PAYMENT.Name = "SEND_GOODS_PAYMENT";
            this.SEND_GOODS_PAYMENT.OptionsColumn.AllowEdit = false;
            this.SEND_GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_GOODS_PAYMENT", "{0}")});
            this.SEND_GOODS_PAYMENT.Visible = true;
            this.SEND_GOODS_PAYMENT.Width = 95;
            // 
            // SEND_REC_GOODS_CHARGE
            // 
            this.SEND_REC_GOODS_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_REC_GOODS_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_REC_GOODS_CHARGE.Caption = "收代收款手续费";
            this.SEND_REC_GOODS_CHARGE.FieldName = "SEND_REC_GOODS_CHARGE";
            this.SEND_REC_GOODS_CHARGE.Name = "SEND_REC_GOODS_CHARGE";
            this.SEND_REC_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.SEND_REC_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_REC_GOODS_CHARGE", "{0}")});
            this.SEND_REC_GOODS_CHARGE.Visible = true;
            this.SEND_REC_GOODS_CHARGE.Width = 94;
            // 
            // SEND_OTHER_PAY_FEE
            // 
            this.SEND_OTHER_PAY_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_OTHER_PAY_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_OTHER_PAY_FEE.Caption = "其它应收费";
            this.SEND_OTHER_PAY_FEE.FieldName = "SEND_OTHER_PAY_FEE";
            this.SEND_OTHER_PAY_FEE.Name = "SEND_OTHER_PAY_FEE";
            this.SEND_OTHER_PAY_FEE.OptionsColumn.AllowEdit = false;
            this.SEND_OTHER_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_OTHER_PAY_FEE", "{0}")});
            this.SEND_OTHER_PAY_FEE.Visible = true;
            this.SEND_OTHER_PAY_FEE.Width = 92;
            // 
            // SEND_COME_FEE_SUM
            // 
            this.SEND_COME_FEE_SUM.AppearanceCell.Options.UseTextOptions = true;
            this.SEND_COME_FEE_SUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SEND_COME_FEE_SUM.Caption = "小计";
            this.SEND_COME_FEE_SUM.FieldName = "SEND_COME_FEE_SUM";
            this.SEND_COME_FEE_SUM.Name = "SEND_COME_FEE_SUM";
            this.SEND_COME_FEE_SUM.OptionsColumn.AllowEdit = false;
            this.SEND_COME_FEE_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_COME_FEE_SUM", "{0}")});
            this.SEND_COME_FEE_SUM.Visible = true;
            this.SEND_COME_FEE_SUM.Width = 142;
            // 
            // DISPPIECE
            // 
            this.DISPPIECE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPPIECE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPPIECE.Caption = "票数";
            this.DISPPIECE.FieldName = "DISPPIECE";
            this.DISPPIECE.Name = "DISPPIECE";
            this.DISPPIECE.OptionsColumn.AllowEdit = false;
            this.DISPPIECE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISPPIECE", "{0}")});
            this.DISPPIECE.Visible = true;
            this.DISPPIECE.Width = 95;
            // 
            // DISP_PIECE_NUMBER
            // 
            this.DISP_PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_PIECE_NUMBER.Caption = "件数";
            this.DISP_PIECE_NUMBER.FieldName = "DISP_PIECE_NUMBER";
            this.DISP_PIECE_NUMBER.Name = "DISP_PIECE_NUMBER";
            this.DISP_PIECE_NUMBER.OptionsColumn.AllowEdit = false;
            this.DISP_PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_PIECE_NUMBER", "{0}")});
            this.DISP_PIECE_NUMBER.Visible = true;
            this.DISP_PIECE_NUMBER.Width = 95;
            // 
            // DISP_SETTLEMENT_WEIGHT
            // 
            this.DISP_SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_SETTLEMENT_WEIGHT.Caption = "重量";
            this.DISP_SETTLEMENT_WEIGHT.FieldName = "DISP_SETTLEMENT_WEIGHT";
            this.DISP_SETTLEMENT_WEIGHT.Name = "DISP_SETTLEMENT_WEIGHT";
            this.DISP_SETTLEMENT_WEIGHT.OptionsColumn.AllowEdit = false;
            this.DISP_SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_SETTLEMENT_WEIGHT", "{0}")});
            this.DISP_SETTLEMENT_WEIGHT.Visible = true;
            // 
            // DISP_PAY_TOPAYMENT_CHARGE
            // 
            this.DISP_PAY_TOPAYMENT_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_PAY_TOPAYMENT_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_PAY_TOPAYMENT_CHARGE.Caption = "付到付款手续费";
            this.DISP_PAY_TOPAYMENT_CHARGE.FieldName = "DISP_PAY_TOPAYMENT_CHARGE";
            this.DISP_PAY_TOPAYMENT_CHARGE.Name = "DISP_PAY_TOPAYMENT_CHARGE";
            this.DISP_PAY_TOPAYMENT_CHARGE.OptionsColumn.AllowEdit = false;
            this.DISP_PAY_TOPAYMENT_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_PAY_TOPAYMENT_CHARGE", "{0}")});
            this.DISP_PAY_TOPAYMENT_CHARGE.Visible = true;
            this.DISP_PAY_TOPAYMENT_CHARGE.Width = 128;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DISPATCH_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISPATCH_SITE.Caption = "收代收款";
            this.DISPATCH_SITE.ColumnEdit = this.rep_DISPATCH_SITE;
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.OptionsColumn.AllowEdit = false;
            this.DISPATCH_SITE.Width = 84;
            // 
            // rep_DISPATCH_SITE
            // 
            this.rep_DISPATCH_SITE.AutoHeight = false;
            this.rep_DISPATCH_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DISPATCH_SITE.Name = "rep_DISPATCH_SITE";
            // 
            // DISP_BL_PAY_DISPATCH_FEE
            // 
            this.DISP_BL_PAY_DISPATCH_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_BL_PAY_DISPATCH_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_BL_PAY_DISPATCH_FEE.Caption = "付派件费";
            this.DISP_BL_PAY_DISPATCH_FEE.FieldName = "DISP_BL_PAY_DISPATCH_FEE";
            this.DISP_BL_PAY_DISPATCH_FEE.Name = "DISP_BL_PAY_DISPATCH_FEE";
            this.DISP_BL_PAY_DISPATCH_FEE.OptionsColumn.AllowEdit = false;
            this.DISP_BL_PAY_DISPATCH_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_BL_PAY_DISPATCH_FEE", "{0}")});
            this.DISP_BL_PAY_DISPATCH_FEE.Visible = true;
            this.DISP_BL_PAY_DISPATCH_FEE.Width = 108;
            // 
            // BL_PRE_CONFIRM
            // 
            this.BL_PRE_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.BL_PRE_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BL_PRE_CONFIRM.Caption = "付操作费";
            this.BL_PRE_CONFIRM.FieldName = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.Name = "BL_PRE_CONFIRM";
            this.BL_PRE_CONFIRM.OptionsColumn.AllowEdit = false;
            this.BL_PRE_CONFIRM.Width = 83;
            // 
            // DISP_REC_TOPAYMENT
            // 
            this.DISP_REC_TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_REC_TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_REC_TOPAYMENT.Caption = "收到付款";
            this.DISP_REC_TOPAYMENT.FieldName = "DISP_REC_TOPAYMENT";
            this.DISP_REC_TOPAYMENT.Name = "DISP_REC_TOPAYMENT";
            this.DISP_REC_TOPAYMENT.OptionsColumn.AllowEdit = false;
            this.DISP_REC_TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_REC_TOPAYMENT", "{0}")});
            this.DISP_REC_TOPAYMENT.Visible = true;
            this.DISP_REC_TOPAYMENT.Width = 69;
            // 
            // DISP_PAY_GOODS_CHARGE
            // 
            this.DISP_PAY_GOODS_CHARGE.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_PAY_GOODS_CHARGE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_PAY_GOODS_CHARGE.Caption = "付收代收款手续费";
            this.DISP_PAY_GOODS_CHARGE.FieldName = "DISP_PAY_GOODS_CHARGE";
            this.DISP_PAY_GOODS_CHARGE.Name = "DISP_PAY_GOODS_CHARGE";
            this.DISP_PAY_GOODS_CHARGE.OptionsColumn.AllowEdit = false;
            this.DISP_PAY_GOODS_CHARGE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_PAY_GOODS_CHARGE", "{0}")});
            this.DISP_PAY_GOODS_CHARGE.Visible = true;
            this.DISP_PAY_GOODS_CHARGE.Width = 120;
            // 
            // DISP_OTHER_PAY_FEE
            // 
            this.DISP_OTHER_PAY_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_OTHER_PAY_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_OTHER_PAY_FEE.Caption = "其它应付费";
            this.DISP_OTHER_PAY_FEE.FieldName = "DISP_OTHER_PAY_FEE";
            this.DISP_OTHER_PAY_FEE.Name = "DISP_OTHER_PAY_FEE";
            this.DISP_OTHER_PAY_FEE.OptionsColumn.AllowEdit = false;
            this.DISP_OTHER_PAY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_OTHER_PAY_FEE", "{0}")});
            this.DISP_OTHER_PAY_FEE.Visible = true;
            this.DISP_OTHER_PAY_FEE.Width = 116;
            // 
            // DISP_SEND_FEE_SUM
            // 
            this.DISP_SEND_FEE_SUM.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_SEND_FEE_SUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DISP_SEND_FEE_SUM.Caption = "小计";
            this.DISP_SEND_FEE_SUM.FieldName = "DISP_SEND_FEE_SUM";
            this.DISP_SEND_FEE_SUM.Name = "DISP_SEND_FEE_SUM";
            this.DISP_SEND_FEE_SUM.OptionsColumn.AllowEdit = false;
            this.DISP_SEND_FEE_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISP_SEND_FEE_SUM", "{0}")});
            this.DISP_SEND_FEE_SUM.Visible = true;
            this.DISP_SEND_FEE_SUM.Width = 115;
            // 
            // SUM_FEE
            // 
            this.SUM_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.SUM_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SUM_FEE.Caption = "合计";
            this.SUM_FEE.FieldName = "SUM_FEE";
            this.SUM_FEE.Name = "SUM_FEE";
            this.SUM_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SUM_FEE", "{0}")});
            this.SUM_FEE.Visible = true;
            this.SUM_FEE.Width = 54;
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
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit4.ValueChecked = 1D;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0D;
            // 
            // ck_BL_NEXT_CONFIRM
            // 
            this.ck_BL_NEXT_CONFIRM.AutoHeight = false;
            this.ck_BL_NEXT_CONFIRM.Caption = "Check";
            this.ck_BL_NEXT_CONFIRM.Name = "ck_BL_NEXT_CONFIRM";
            this.ck_BL_NEXT_CONFIRM.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_NEXT_CONFIRM.ValueChecked = 1D;
            this.ck_BL_NEXT_CONFIRM.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = 1D;
            this.repositoryItemCheckEdit6.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            this.repositoryItemCheckEdit7.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit7.ValueChecked = 1D;
            this.repositoryItemCheckEdit7.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            this.repositoryItemCheckEdit8.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit8.ValueChecked = 1D;
            this.repositoryItemCheckEdit8.ValueUnchecked = 0D;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            this.repositoryItemCheckEdit9.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit9.ValueChecked = 1D;
            this.repositoryItemCheckEdit9.ValueUnchecked = 0D;
            // 
            // rep_DESTINATION
            // 
            this.rep_DESTINATION.AutoHeight = false;
            this.rep_DESTINATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_DESTINATION.Name = "rep_DESTINATION";
            // 
            // rep_CREATE_DATE
            // 
            this.rep_CREATE_DATE.AutoHeight = false;
            this.rep_CREATE_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CREATE_DATE.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.rep_CREATE_DATE.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.rep_CREATE_DATE.DisplayFormat.FormatString = "G";
            this.rep_CREATE_DATE.EditFormat.FormatString = "G";
            this.rep_CREATE_DATE.Mask.EditMask = "G";
            this.rep_CREATE_DATE.Name = "rep_CREATE_DATE";
            // 
            // rep_PIECE_NUMBER
            // 
            this.rep_PIECE_NUMBER.AutoHeight = false;
            this.rep_PIECE_NUMBER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PIECE_NUMBER.Name = "rep_PIECE_NUMBER";
            // 
            // rep_SETTLEMENT_WEIGHT
            // 
            this.rep_SETTLEMENT_WEIGHT.AutoHeight = false;
            this.rep_SETTLEMENT_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SETTLEMENT_WEIGHT.Name = "rep_SETTLEMENT_WEIGHT";
            // 
            // rep_SOON_PIECE_TYPE
            // 
            this.rep_SOON_PIECE_TYPE.AutoHeight = false;
            this.rep_SOON_PIECE_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SOON_PIECE_TYPE.Name = "rep_SOON_PIECE_TYPE";
            // 
            // rep_GOODS_TYPE
            // 
            this.rep_GOODS_TYPE.AutoHeight = false;
            this.rep_GOODS_TYPE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_TYPE.Name = "rep_GOODS_TYPE";
            // 
            // rep_DISPATCH_MODE
            // 
            this.rep_DISPATCH_MODE.AutoHeight = false;
            this.rep_DISPATCH_MODE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_MODE.Name = "rep_DISPATCH_MODE";
            // 
            // rep_TOPAYMENT
            // 
            this.rep_TOPAYMENT.AutoHeight = false;
            this.rep_TOPAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TOPAYMENT.Name = "rep_TOPAYMENT";
            // 
            // rep_GOODS_PAYMENT
            // 
            this.rep_GOODS_PAYMENT.AutoHeight = false;
            this.rep_GOODS_PAYMENT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_GOODS_PAYMENT.Name = "rep_GOODS_PAYMENT";
            // 
            // rep_SEND_SITE
            // 
            this.rep_SEND_SITE.AutoHeight = false;
            this.rep_SEND_SITE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_SEND_SITE.Name = "rep_SEND_SITE";
            // 
            // rep_TRANSFER_FEE
            // 
            this.rep_TRANSFER_FEE.AutoHeight = false;
            this.rep_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_TRANSFER_FEE.Name = "rep_TRANSFER_FEE";
            // 
            // rep_NET_MANAGE_FEE2
            // 
            this.rep_NET_MANAGE_FEE2.AutoHeight = false;
            this.rep_NET_MANAGE_FEE2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_NET_MANAGE_FEE2.Name = "rep_NET_MANAGE_FEE2";
            // 
            // rep_SCAN_FEE
            // 
            this.rep_SCAN_FEE.AutoHeight = false;
            this.rep_SCAN_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_SCAN_FEE.Name = "rep_SCAN_FEE";
            // 
            // rep_PDA_TRANSFER_FEE
            // 
            this.rep_PDA_TRANSFER_FEE.AutoHeight = false;
            this.rep_PDA_TRANSFER_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_TRANSFER_FEE.Name = "rep_PDA_TRANSFER_FEE";
            // 
            // rep_PDA_DISP_FEE
            // 
            this.rep_PDA_DISP_FEE.AutoHeight = false;
            this.rep_PDA_DISP_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PDA_DISP_FEE.Name = "rep_PDA_DISP_FEE";
            // 
            // rep_INSURANCE
            // 
            this.rep_INSURANCE.AutoHeight = false;
            this.rep_INSURANCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_INSURANCE.Name = "rep_INSURANCE";
            // 
            // rep_CAR_FEE
            // 
            this.rep_CAR_FEE.AutoHeight = false;
            this.rep_CAR_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_CAR_FEE.Name = "rep_CAR_FEE";
            // 
            // rep_REC_TOPAYMENT_CHARGE
            // 
            this.rep_REC_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_REC_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_REC_TOPAYMENT_CHARGE.Name = "rep_REC_TOPAYMENT_CHARGE";
            // 
            // rep_BUILD_FEE
            // 
            this.rep_BUILD_FEE.AutoHeight = false;
            this.rep_BUILD_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BUILD_FEE.Name = "rep_BUILD_FEE";
            // 
            // rep_DISPATCH_FEE
            // 
            this.rep_DISPATCH_FEE.AutoHeight = false;
            this.rep_DISPATCH_FEE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_DISPATCH_FEE.Name = "rep_DISPATCH_FEE";
            // 
            // rep_PAY_TOPAYMENT_CHARGE
            // 
            this.rep_PAY_TOPAYMENT_CHARGE.AutoHeight = false;
            this.rep_PAY_TOPAYMENT_CHARGE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_PAY_TOPAYMENT_CHARGE.Name = "rep_PAY_TOPAYMENT_CHARGE";
            // 
            // rep_NEXT_STATION
            // 
            this.rep_NEXT_STATION.AutoHeight = false;
            this.rep_NEXT_STATION.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rep_NEXT_STATION.Name = "rep_NEXT_STATION";
            // 
            // rep_BILL_WEIGHT
            // 
            this.rep_BILL_WEIGHT.AutoHeight = false;
            this.rep_BILL_WEIGHT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rep_BILL_WEIGHT.Name = "rep_BILL_WEIGHT";
            // 
            // rep_BL_CALC2
            // 
            this.rep_BL_CALC2.AutoHeight = false;
            this.rep_BL_CALC2.Caption = "Check";
            this.rep_BL_CALC2.Name = "rep_BL_CALC2";
            this.rep_BL_CALC2.ValueChecked = 1D;
            this.rep_BL_CALC2.ValueUnchecked = 0D;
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
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Sum2;
            this.curDataSource1.CurGridView = this.gv_Sum1;
            listItem.CellValue = "1";
            listItem.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            listItem.Column = "BL_PROBLEM";
            listItem.Condition = condition.包含于;
            listItem.IsToRow = true;
            this.curDataSource1.CurItems.Add(listItem);
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // SEND_TRUNK_LINE_FEE
            // 
            this.SEND_TRUNK_LINE_FEE.Caption = "收干线费";
            this.SEND_TRUNK_LINE_FEE.FieldName = "SEND_TRUNK_LINE_FEE";
            this.SEND_TRUNK_LINE_FEE.Name = "SEND_TRUNK_LINE_FEE";
            this.SEND_TRUNK_LINE_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SEND_TRUNK_LINE_FEE", "{0}")});
            this.SEND_TRUNK_LINE_FEE.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.SUPERIOR_SITE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 118;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.SITE_CODE);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 101;
            // 
            // gridBand11
            // 
            this.gridBand11.Columns.Add(this.SITE_NAME);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 2;
            this.gridBand11.Width = 141;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "寄件账单清单";
            this.gridBand3.Columns.Add(this.SENDPIECE);
            this.gridBand3.Columns.Add(this.SEND_PIECE_NUMBER);
            this.gridBand3.Columns.Add(this.SEND_SETTLEMENT_WEIGHT);
            this.gridBand3.Columns.Add(this.SEND_TOPAYMENT);
            this.gridBand3.Columns.Add(this.SEND_REC_TOPAYMENT_CHARGE);
            this.gridBand3.Columns.Add(this.SEND_TRANSFER_FEE);
            this.gridBand3.Columns.Add(this.SEND_FINANCE_CENTER);
            this.gridBand3.Columns.Add(this.SEND_TRUNK_LINE_FEE);
            this.gridBand3.Columns.Add(this.SEND_NET_MANAGE_FEE2);
            this.gridBand3.Columns.Add(this.SEND_SCAN_FEE);
            this.gridBand3.Columns.Add(this.SEND_INSURANCE);
            this.gridBand3.Columns.Add(this.SEND_CAR_FEE);
            this.gridBand3.Columns.Add(this.SEND_GOODS_PAYMENT);
            this.gridBand3.Columns.Add(this.SEND_REC_GOODS_CHARGE);
            this.gridBand3.Columns.Add(this.SEND_OTHER_PAY_FEE);
            this.gridBand3.Columns.Add(this.SEND_COME_FEE_SUM);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 1400;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "派件对账清单";
            this.gridBand4.Columns.Add(this.DISPPIECE);
            this.gridBand4.Columns.Add(this.DISP_PIECE_NUMBER);
            this.gridBand4.Columns.Add(this.DISP_SETTLEMENT_WEIGHT);
            this.gridBand4.Columns.Add(this.DISP_PAY_TOPAYMENT_CHARGE);
            this.gridBand4.Columns.Add(this.DISPATCH_SITE);
            this.gridBand4.Columns.Add(this.DISP_BL_PAY_DISPATCH_FEE);
            this.gridBand4.Columns.Add(this.BL_PRE_CONFIRM);
            this.gridBand4.Columns.Add(this.DISP_REC_TOPAYMENT);
            this.gridBand4.Columns.Add(this.DISP_PAY_GOODS_CHARGE);
            this.gridBand4.Columns.Add(this.DISP_OTHER_PAY_FEE);
            this.gridBand4.Columns.Add(this.DISP_SEND_FEE_SUM);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 4;
            this.gridBand4.Width = 921;
            // 
            // gridBand14
            // 
            this.gridBand14.Caption = "gridBand14";
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Visible = false;
            this.gridBand14.VisibleIndex = -1;
            this.gridBand14.Width = 75;
            // 
            // gridBand15
            // 
            this.gridBand15.Columns.Add(this.SUM_FEE);
            this.gridBand15.Name = "gridBand15";
            this.gridBand15.VisibleIndex = 5;
            this.gridBand15.Width = 54;
            // 
            // FrmSendDispAccountSum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 509);
            this.Controls.Add(this.gc_Sum2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSendDispAccountSum";
            this.Text = "网点寄派件账单汇总表";
            this.Load += new System.EventHandler(this.FrmSendAccountSum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_SIGNSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_GOODS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_DISPATCH_MODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbox_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DispRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SendRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUPERIOR_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_SENDSITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Sum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Sum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_FINANCE_CENTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NEXT_CONFIRM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DESTINATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CREATE_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PIECE_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SETTLEMENT_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SOON_PIECE_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_TYPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TOPAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_GOODS_PAYMENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SEND_SITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NET_MANAGE_FEE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_SCAN_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_TRANSFER_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PDA_DISP_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_INSURANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_CAR_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_REC_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BUILD_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_DISPATCH_FEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_PAY_TOPAYMENT_CHARGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_NEXT_STATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BILL_WEIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rep_BL_CALC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Sum2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_Sum1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUPERIOR_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SENDPIECE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_REC_GOODS_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_PAY_GOODS_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_BL_PAY_DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_REC_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ck_BL_NEXT_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_OTHER_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SITE_NAME;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_COME_FEE_SUM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPPIECE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_PRE_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_OTHER_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISP_SEND_FEE_SUM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SIGNSTATUS;
        private DevExpress.XtraEditors.TextEdit txt_end;
        private DevExpress.XtraEditors.TextEdit txt_begin;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_TRUNK_LINE_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurDataSource curDataSource1;
        private CurButtonEdit cur_SENDSITE;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.DateEdit date_End;
        private CurButtonEdit cb_DispRange;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit cb_SendRange;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_GOODS_TYPE;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_DISPATCH_MODE;
        private DevExpress.XtraEditors.ComboBoxEdit cbox_CLASS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
        private CurButtonEdit cb_SUPERIOR_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand14;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand15;
    }
}
