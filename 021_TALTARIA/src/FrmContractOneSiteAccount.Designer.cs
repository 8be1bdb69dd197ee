namespace TALTARIA
{
    partial class FrmContractOneSiteAccount
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.DateEdit date_Begin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CurButtonEdit cur_CONTRACT;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cur_EMP;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_DES;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SIGNSTATUS;
        private DevExpress.XtraEditors.SimpleButton btn_fee;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit ck_mall;
        private DevExpress.XtraEditors.CheckEdit ck_daofu;
        private DevExpress.XtraEditors.CheckEdit ck_chaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_chaochang;
        private DevExpress.XtraEditors.CheckEdit ck_qianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_addzhongzhuang;
        private DevExpress.XtraEditors.CheckEdit ck_addpaijian;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit ck_Szhongzhuang;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit ck_Spaijian;
        private DevExpress.XtraEditors.CheckEdit ck_Schaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_Schaochang;
        private DevExpress.XtraEditors.CheckEdit ck_Sqianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_Sdaofu;
        private DevExpress.XtraEditors.CheckEdit ck_Fpaijian;
        private DevExpress.XtraEditors.CheckEdit ck_Fchaozhong;
        private DevExpress.XtraEditors.CheckEdit ck_Fchaochang;
        private DevExpress.XtraEditors.CheckEdit ck_Fqianhuidan;
        private DevExpress.XtraEditors.CheckEdit ck_Fdaofu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabSend;
        private DevExpress.XtraTab.XtraTabPage tabDisp;
        private DevExpress.XtraGrid.GridControl gc_Send;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Send;
        private DevExpress.XtraGrid.GridControl gc_Disp;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Disp;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mme_ACCD_BILLCODE = new DevExpress.XtraEditors.MemoEdit();
            this.usbtn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.date_Begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cur_CONTRACT = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cur_EMP = new CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cur_DES = new CurButtonEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SERVICETYPE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_SIGNSTATUS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_fee = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ck_mall = new DevExpress.XtraEditors.CheckEdit();
            this.ck_daofu = new DevExpress.XtraEditors.CheckEdit();
            this.ck_chaozhong = new DevExpress.XtraEditors.CheckEdit();
            this.ck_chaochang = new DevExpress.XtraEditors.CheckEdit();
            this.ck_qianhuidan = new DevExpress.XtraEditors.CheckEdit();
            this.ck_addzhongzhuang = new DevExpress.XtraEditors.CheckEdit();
            this.ck_addpaijian = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.ck_Szhongzhuang = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Spaijian = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Schaozhong = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Schaochang = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Sqianhuidan = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Sdaofu = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Fpaijian = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Fchaozhong = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Fchaochang = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Fqianhuidan = new DevExpress.XtraEditors.CheckEdit();
            this.ck_Fdaofu = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabSend = new DevExpress.XtraTab.XtraTabPage();
            this.tabDisp = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Send = new DevExpress.XtraGrid.GridControl();
            this.gv_Send = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Disp = new DevExpress.XtraGrid.GridControl();
            this.gv_Disp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            // 
            // panelControl1（条件区：单号、时间与条件、只查条件、重算费用项）
            // 
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1160, 190);
            // 
            // panelControl2（按单号查询）
            // 
            this.panelControl2.Controls.Add(this.mme_ACCD_BILLCODE);
            this.panelControl2.Controls.Add(this.usbtn_Clear);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(160, 186);
            this.mme_ACCD_BILLCODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_ACCD_BILLCODE.Name = "mme_ACCD_BILLCODE";
            this.usbtn_Clear.Dock = System.Windows.Forms.DockStyle.Top;
            this.usbtn_Clear.Name = "usbtn_Clear";
            this.usbtn_Clear.Size = new System.Drawing.Size(156, 23);
            this.usbtn_Clear.Text = "清空单号";
            this.usbtn_Clear.Click += new System.EventHandler(this.usbtn_Clear_Click);
            // 
            // panelControl3（时间范围与查询条件）
            // 
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.cur_CONTRACT);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.cur_EMP);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.cur_DES);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.cmb_SERVICETYPE);
            this.panelControl3.Controls.Add(this.labelControl19);
            this.panelControl3.Controls.Add(this.cmb_SIGNSTATUS);
            this.panelControl3.Controls.Add(this.btn_fee);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(370, 186);
            this.groupControl1.Controls.Add(this.labelControl21);
            this.groupControl1.Controls.Add(this.date_Begin);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(366, 55);
            this.groupControl1.Text = "时间范围(31天以内)";
            this.labelControl21.Location = new System.Drawing.Point(8, 29);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "开始";
            this.date_Begin.Location = new System.Drawing.Point(38, 26);
            this.date_Begin.Name = "date_Begin";
            this.date_Begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Begin.Size = new System.Drawing.Size(140, 20);
            this.labelControl1.Location = new System.Drawing.Point(188, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "结束";
            this.date_End.Location = new System.Drawing.Point(218, 26);
            this.date_End.Name = "date_End";
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(140, 20);
            this.labelControl5.Location = new System.Drawing.Point(8, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "承包区";
            this.cur_CONTRACT.Location = new System.Drawing.Point(60, 63);
            this.cur_CONTRACT.Name = "cur_CONTRACT";
            this.cur_CONTRACT.Size = new System.Drawing.Size(118, 20);
            this.labelControl6.Location = new System.Drawing.Point(8, 92);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "派件员";
            this.cur_EMP.Location = new System.Drawing.Point(60, 89);
            this.cur_EMP.Name = "cur_EMP";
            this.cur_EMP.Size = new System.Drawing.Size(118, 20);
            this.labelControl9.Location = new System.Drawing.Point(8, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "目的地";
            this.cur_DES.Location = new System.Drawing.Point(60, 115);
            this.cur_DES.Name = "cur_DES";
            this.cur_DES.Size = new System.Drawing.Size(118, 20);
            this.labelControl12.Location = new System.Drawing.Point(188, 66);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "服务方式";
            this.cmb_SERVICETYPE.Location = new System.Drawing.Point(245, 63);
            this.cmb_SERVICETYPE.Name = "cmb_SERVICETYPE";
            this.cmb_SERVICETYPE.Size = new System.Drawing.Size(113, 20);
            this.labelControl19.Location = new System.Drawing.Point(188, 92);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "签收状态";
            this.cmb_SIGNSTATUS.EditValue = "全部";
            this.cmb_SIGNSTATUS.Location = new System.Drawing.Point(245, 89);
            this.cmb_SIGNSTATUS.Name = "cmb_SIGNSTATUS";
            this.cmb_SIGNSTATUS.Properties.Items.AddRange(new object[] { "全部", "已签收", "未签收" });
            this.cmb_SIGNSTATUS.Size = new System.Drawing.Size(113, 20);
            this.btn_fee.Location = new System.Drawing.Point(188, 150);
            this.btn_fee.Name = "btn_fee";
            this.btn_fee.Size = new System.Drawing.Size(80, 23);
            this.btn_fee.Text = "计算费用";
            this.btn_fee.Click += new System.EventHandler(this.btn_fee_Click);
            // 
            // groupControl2（只查条件）
            // 
            this.groupControl2.Controls.Add(this.ck_mall);
            this.groupControl2.Controls.Add(this.ck_daofu);
            this.groupControl2.Controls.Add(this.ck_chaozhong);
            this.groupControl2.Controls.Add(this.ck_chaochang);
            this.groupControl2.Controls.Add(this.ck_qianhuidan);
            this.groupControl2.Controls.Add(this.ck_addzhongzhuang);
            this.groupControl2.Controls.Add(this.ck_addpaijian);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(130, 186);
            this.groupControl2.Text = "只查";
            this.ck_mall.Location = new System.Drawing.Point(8, 26);
            this.ck_mall.Name = "ck_mall";
            this.ck_mall.Properties.Caption = "只查主单";
            this.ck_mall.Size = new System.Drawing.Size(115, 19);
            this.ck_daofu.Location = new System.Drawing.Point(8, 48);
            this.ck_daofu.Name = "ck_daofu";
            this.ck_daofu.Properties.Caption = "只查到付";
            this.ck_daofu.Size = new System.Drawing.Size(115, 19);
            this.ck_chaozhong.Location = new System.Drawing.Point(8, 70);
            this.ck_chaozhong.Name = "ck_chaozhong";
            this.ck_chaozhong.Properties.Caption = "只查超重";
            this.ck_chaozhong.Size = new System.Drawing.Size(115, 19);
            this.ck_chaochang.Location = new System.Drawing.Point(8, 92);
            this.ck_chaochang.Name = "ck_chaochang";
            this.ck_chaochang.Properties.Caption = "只查超长";
            this.ck_chaochang.Size = new System.Drawing.Size(115, 19);
            this.ck_qianhuidan.Location = new System.Drawing.Point(8, 114);
            this.ck_qianhuidan.Name = "ck_qianhuidan";
            this.ck_qianhuidan.Properties.Caption = "只查签回单";
            this.ck_qianhuidan.Size = new System.Drawing.Size(115, 19);
            this.ck_addzhongzhuang.Location = new System.Drawing.Point(8, 136);
            this.ck_addzhongzhuang.Name = "ck_addzhongzhuang";
            this.ck_addzhongzhuang.Properties.Caption = "加收中转费为0";
            this.ck_addzhongzhuang.Size = new System.Drawing.Size(115, 19);
            this.ck_addpaijian.Location = new System.Drawing.Point(8, 158);
            this.ck_addpaijian.Name = "ck_addpaijian";
            this.ck_addpaijian.Properties.Caption = "加收派件费为0";
            this.ck_addpaijian.Size = new System.Drawing.Size(115, 19);
            // 
            // groupControl3（重算费用项：左列收，右列付）
            // 
            this.groupControl3.Controls.Add(this.ck_Szhongzhuang);
            this.groupControl3.Controls.Add(this.checkEdit1);
            this.groupControl3.Controls.Add(this.ck_Spaijian);
            this.groupControl3.Controls.Add(this.ck_Schaozhong);
            this.groupControl3.Controls.Add(this.ck_Schaochang);
            this.groupControl3.Controls.Add(this.ck_Sqianhuidan);
            this.groupControl3.Controls.Add(this.ck_Sdaofu);
            this.groupControl3.Controls.Add(this.ck_Fpaijian);
            this.groupControl3.Controls.Add(this.ck_Fchaozhong);
            this.groupControl3.Controls.Add(this.ck_Fchaochang);
            this.groupControl3.Controls.Add(this.ck_Fqianhuidan);
            this.groupControl3.Controls.Add(this.ck_Fdaofu);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "重算费用项";
            this.ck_Szhongzhuang.Location = new System.Drawing.Point(8, 26);
            this.ck_Szhongzhuang.Name = "ck_Szhongzhuang";
            this.ck_Szhongzhuang.Properties.Caption = "收中转费";
            this.ck_Szhongzhuang.Size = new System.Drawing.Size(120, 19);
            this.checkEdit1.Location = new System.Drawing.Point(8, 48);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "收干线费";
            this.checkEdit1.Size = new System.Drawing.Size(120, 19);
            this.ck_Spaijian.Location = new System.Drawing.Point(8, 70);
            this.ck_Spaijian.Name = "ck_Spaijian";
            this.ck_Spaijian.Properties.Caption = "派件费";
            this.ck_Spaijian.Size = new System.Drawing.Size(120, 19);
            this.ck_Schaozhong.Location = new System.Drawing.Point(8, 92);
            this.ck_Schaozhong.Name = "ck_Schaozhong";
            this.ck_Schaozhong.Properties.Caption = "收超重费";
            this.ck_Schaozhong.Size = new System.Drawing.Size(120, 19);
            this.ck_Schaochang.Location = new System.Drawing.Point(8, 114);
            this.ck_Schaochang.Name = "ck_Schaochang";
            this.ck_Schaochang.Properties.Caption = "收超长费";
            this.ck_Schaochang.Size = new System.Drawing.Size(120, 19);
            this.ck_Sqianhuidan.Location = new System.Drawing.Point(8, 136);
            this.ck_Sqianhuidan.Name = "ck_Sqianhuidan";
            this.ck_Sqianhuidan.Properties.Caption = "收签回单费";
            this.ck_Sqianhuidan.Size = new System.Drawing.Size(120, 19);
            this.ck_Sdaofu.Location = new System.Drawing.Point(8, 158);
            this.ck_Sdaofu.Name = "ck_Sdaofu";
            this.ck_Sdaofu.Properties.Caption = "收到付款手续费";
            this.ck_Sdaofu.Size = new System.Drawing.Size(120, 19);
            this.ck_Fpaijian.Location = new System.Drawing.Point(140, 26);
            this.ck_Fpaijian.Name = "ck_Fpaijian";
            this.ck_Fpaijian.Properties.Caption = "付派件费";
            this.ck_Fpaijian.Size = new System.Drawing.Size(120, 19);
            this.ck_Fchaozhong.Location = new System.Drawing.Point(140, 48);
            this.ck_Fchaozhong.Name = "ck_Fchaozhong";
            this.ck_Fchaozhong.Properties.Caption = "付超重费";
            this.ck_Fchaozhong.Size = new System.Drawing.Size(120, 19);
            this.ck_Fchaochang.Location = new System.Drawing.Point(140, 70);
            this.ck_Fchaochang.Name = "ck_Fchaochang";
            this.ck_Fchaochang.Properties.Caption = "付超长费";
            this.ck_Fchaochang.Size = new System.Drawing.Size(120, 19);
            this.ck_Fqianhuidan.Location = new System.Drawing.Point(140, 92);
            this.ck_Fqianhuidan.Name = "ck_Fqianhuidan";
            this.ck_Fqianhuidan.Properties.Caption = "付签回单费";
            this.ck_Fqianhuidan.Size = new System.Drawing.Size(120, 19);
            this.ck_Fdaofu.Location = new System.Drawing.Point(140, 114);
            this.ck_Fdaofu.Name = "ck_Fdaofu";
            this.ck_Fdaofu.Properties.Caption = "付到付款手续费";
            this.ck_Fdaofu.Size = new System.Drawing.Size(120, 19);
            // 
            // xtraTabControl1（寄件明细、派件明细）
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabSend;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabSend, this.tabDisp });
            this.tabSend.Name = "tabSend";
            this.tabSend.Text = "寄件明细";
            this.tabDisp.Name = "tabDisp";
            this.tabDisp.Text = "派件明细";
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_Send;
            this.curDataSource1.CurGridView = this.gv_Send;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource2.CurAddCellValueChanged = false;
            this.curDataSource2.CurAddLeave = false;
            this.curDataSource2.CurGridControl = this.gc_Disp;
            this.curDataSource2.CurGridView = this.gv_Disp;
            this.curDataSource2.CurLockRow = false;

            // 
            // gc_Send / gv_Send（寄件明细）、gc_Disp / gv_Disp（派件明细）：同一账单列
            // 
            this.tabSend.Controls.Add(this.gc_Send);
            this.gc_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Send.MainView = this.gv_Send;
            this.gc_Send.Name = "gc_Send";
            this.gc_Send.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Send });
            this.gv_Send.GridControl = this.gc_Send;
            this.gv_Send.Name = "gv_Send";
            this.gv_Send.OptionsSelection.MultiSelect = true;
            this.gv_Send.OptionsView.ColumnAutoWidth = false;
            this.gv_Send.OptionsView.ShowGroupPanel = false;
            this.gv_Send.Columns.AddRange(AccountColumns());
            this.BILL_CODE = this.gv_Send.Columns.ColumnByFieldName("BILL_CODE");
            this.tabDisp.Controls.Add(this.gc_Disp);
            this.gc_Disp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Disp.MainView = this.gv_Disp;
            this.gc_Disp.Name = "gc_Disp";
            this.gc_Disp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_Disp });
            this.gv_Disp.GridControl = this.gc_Disp;
            this.gv_Disp.Name = "gv_Disp";
            this.gv_Disp.OptionsSelection.MultiSelect = true;
            this.gv_Disp.OptionsView.ColumnAutoWidth = false;
            this.gv_Disp.OptionsView.ShowGroupPanel = false;
            this.gv_Disp.Columns.AddRange(AccountColumns());
            // 
            // FrmContractOneSiteAccount
            // 
            this.ClientSize = new System.Drawing.Size(1160, 483);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmContractOneSiteAccount";
            this.Text = "一级网点承包区对账";
            this.Load += new System.EventHandler(this.FrmContractOneSiteAccount_Load);
        }

        /// <summary>
        /// 账单列（字段名，标题），寄件明细与派件明细共用
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn[] AccountColumns()
        {
            string[,] cols = {
                { "BILL_CODE", "运单编号" },
                { "CREATE_DATE", "账单时间" },
                { "SEND_DATE", "寄件日期" },
                { "SCAN_DATE_SEND", "发件扫描日期" },
                { "SIGN_DATE", "签收日期" },
                { "REGISTER_SITE", "寄件二级网点" },
                { "SEND_SITE", "寄件网点" },
                { "SEND_FINANCE_CENTER", "寄件中心" },
                { "DESTINATION", "目的地" },
                { "DISPATCH_SITE", "派件网点" },
                { "DISPATCH_UNDERLING_SITE", "派件二级网点" },
                { "DISPATCH_FINANCE_CENTER", "派件中心" },
                { "SIGN_SITE", "签收网点" },
                { "SCAN_SITE", "账单中心" },
                { "REC_MAN", "收件承包区/收件员" },
                { "DISP_MAN", "派件承包区/派件员" },
                { "DISPATCH_MAN", "派件员" },
                { "PIECE_NUMBER", "件数" },
                { "SETTLEMENT_WEIGHT", "重量" },
                { "BILL_WEIGHT", "运单重量" },
                { "CLASS", "快件类型" },
                { "GOODS_TYPE", "物品类别" },
                { "DISPATCH_MODE", "服务方式" },
                { "TOPAYMENT", "到付款" },
                { "GOODS_PAYMENT", "代收款" },
                { "INSURANCE", "保险费" },
                { "BL_OVER_WEIGHT", "超重标识" },
                { "OVER_WEIGHT_PIECE", "超重件数" },
                { "BL_OVER_LONG", "超长标识" },
                { "BL_RETURN_BILL", "签回单标识" },
                { "BL_RETURN", "转/退件状态" },
                { "BL_CALC2", "手工算费" },
                { "TRANSFER_FEE", "中转费" },
                { "TRANSFER_FEE2", "承包区加收中转费" },
                { "RANGE_TRANSFER_FEE", "承包区中转费" },
                { "REC_OPTATION_FEE", "收操作费" },
                { "RANGE_REC_OPTATION_FEE2", "承包区加收操作费" },
                { "RANGE_REC_OPTATION_FEE", "承包区操作费" },
                { "PAY_DISPATCH_FEE", "收派件费" },
                { "RANGE_PAY_DISPATCH_FEE_ADD", "承包区加收派件费" },
                { "RANGE_PAY_DISPATCH_FEE", "承包区收派件费" },
                { "REC_OVERWEIGHT_FEE", "收超重费" },
                { "RANGE_REC_OVERWEIGHT_FEE2", "承包区加收超重费" },
                { "RANGE_REC_OVERWEIGHT_FEE", "承包区收超重费" },
                { "REC_OVERLENGTH_FEE", "收超长费" },
                { "RANGE_REC_OVERLENGTH_FEE2", "承包区加收超长费" },
                { "RANGE_REC_OVERLENGTH_FEE", "承包区收超长费" },
                { "REC_SIGNRECEIPT_FEE", "收签回单费" },
                { "RANGE_REC_SIGNRECEIPT_FEE2", "承包区加收签回单费" },
                { "RANGE_REC_SIGNRECEIPT_FEE", "承包区收签回单费" },
                { "REC_TOPAYMENT_CHARGE", "收到付款手续费" },
                { "RANGE_REC_CHARGE2", "承包区加收到付款手续费" },
                { "RANGE_REC_CHARGE", "承包区收到付款手续费" },
                { "DISPATCH_FEE", "派件费" },
                { "DISPATCH_FEE2", "承包区加付派件费" },
                { "RANGE_DISPATCH_FEE", "承包区派件费" },
                { "PAY_OVERWEIGHT_FEE", "付超重费" },
                { "RANGE_PAY_OVERWEIGHT_FEE2", "承包区加付超重费" },
                { "RANGE_PAY_OVERWEIGHT_FEE", "承包区付超重费" },
                { "PAY_OVERLENGTH_FEE", "付超长费" },
                { "RANGE_PAY_OVERLENGTH_FEE2", "承包区加付超长费" },
                { "RANGE_PAY_OVERLENGTH_FEE", "承包区付超长费" },
                { "PAY_SIGNRECEIPT_FEE", "付签回单费" },
                { "RANGE_PAY_SIGNRECEIPT_FEE2", "承包区加付签回单费" },
                { "RANGE_PAY_SIGNRECEIPT_FEE", "承包区付签回单费" },
                { "PAY_TOPAYMENT_CHARGE", "付到付款手续费" },
                { "RANGE_PAY_CHARGE2", "承包区加付到付款手续费" },
                { "RANGE_PAY_CHARGE", "承包区付到付款手续费" },
                { "PRE_STATION", "上一站" },
                { "PRE_FINANCE_CENTER", "上一中心" },
                { "NEXT_STATION", "下一站" },
                { "NEXT_FINANCE_CENTER", "下一中心" },
                { "REMARK", "备注" },
                { "MODIFIER", "修改人" },
                { "MODIFY_DATE", "修改时间" },
                { "MODIFY_SITE", "修改网点" }
            };
            DevExpress.XtraGrid.Columns.GridColumn[] result = new DevExpress.XtraGrid.Columns.GridColumn[cols.GetLength(0)];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                result[i].FieldName = result[i].Name = cols[i, 0];
                result[i].Caption = cols[i, 1];
                result[i].Visible = true;
            }
            return result;
        }
    }
}
