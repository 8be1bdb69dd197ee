namespace TALTARIA
{
    partial class FrmOperationGuide
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pc_top = new DevExpress.XtraEditors.PanelControl();
            this.bvControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewButtonItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.backstageViewButtonItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.timer_serach = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.日常操作 = new DevExpress.XtraTab.XtraTabPage();
            this.财务结算 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit27 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit26 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.pe_page = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl77 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl73 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl72 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl71 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_cengbaoqu = new DevExpress.XtraEditors.LabelControl();
            this.lbl_jiesuan = new DevExpress.XtraEditors.LabelControl();
            this.labelControl84 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl80 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl69 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl68 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl79 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit21 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit23 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit28 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit29 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit30 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit31 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl82 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl83 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit32 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.pe_SettlementDetail = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            this.pe_page1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit22 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit24 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pe_sitePrepaid = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.资源下载 = new DevExpress.XtraTab.XtraTabPage();
            this.pc_NoticeBottom = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.pc_NoticeTop0 = new DevExpress.XtraEditors.PanelControl();
            this.pc_NoticeTop1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelControl67 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pc_NoticeTop2 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Notice = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc1 = new DevExpress.XtraGrid.GridControl();
            this.gv1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.UPLOAD_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPLOAD_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPLOAD_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PATH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc2 = new DevExpress.XtraGrid.GridControl();
            this.gv2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc3 = new DevExpress.XtraGrid.GridControl();
            this.gv3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc4 = new DevExpress.XtraGrid.GridControl();
            this.gv4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc5 = new DevExpress.XtraGrid.GridControl();
            this.gv5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc6 = new DevExpress.XtraGrid.GridControl();
            this.gv6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc7 = new DevExpress.XtraGrid.GridControl();
            this.gv7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc8 = new DevExpress.XtraGrid.GridControl();
            this.gv8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.数据参谋 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl65 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl66 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_SendCount = new System.Windows.Forms.Label();
            this.lbl_S_PPanking = new System.Windows.Forms.Label();
            this.lbl_S_QPanking = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_DispCount = new System.Windows.Forms.Label();
            this.lbl_D_PPanking = new System.Windows.Forms.Label();
            this.lbl_D_QPanking = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.curDataSource2 = new TALTARIA.CurDataSource();
            this.gc_Problem1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Problem1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAKE_PIECE_EMPLOYEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_OWNER_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REVERSION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVIDE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REGISTER_MAN_DEPARTMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CALSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_SEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CHECKOK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_DEAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BILL_SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PM_STATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Edit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Handled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource3 = new TALTARIA.CurDataSource();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.tree_GG = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.curDataSource4 = new TALTARIA.CurDataSource();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // pc_top
            // 
            this.pc_top.Dock = System.Windows.Forms.DockStyle.Left;
            this.pc_top.Location = new System.Drawing.Point(0, 0);
            this.pc_top.Name = "pc_top";
            this.pc_top.Size = new System.Drawing.Size(170, 700);
            this.pc_top.TabIndex = 0;
            this.pc_top.Controls.Add(this.bvControl);
            // 
            // bvControl
            // 
            this.bvControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bvControl.Items.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewItem[] {
            this.backstageViewButtonItem1,
            this.backstageViewItemSeparator1,
            this.backstageViewButtonItem2,
            this.backstageViewItemSeparator2,
            this.backstageViewButtonItem3,
            this.backstageViewItemSeparator3,
            this.backstageViewButtonItem4,
            this.backstageViewItemSeparator4});
            this.bvControl.Location = new System.Drawing.Point(0, 0);
            this.bvControl.Name = "bvControl";
            this.bvControl.Padding = new System.Windows.Forms.Padding(8, 20, 8, 8);
            this.bvControl.Size = new System.Drawing.Size(170, 700);
            this.bvControl.TabIndex = 0;
            // 
            // backstageViewButtonItem1
            // 
            this.backstageViewButtonItem1.Caption = "日常操作";
            this.backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            this.backstageViewButtonItem1.Tag = "0";
            this.backstageViewButtonItem1.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemClick);
            this.backstageViewButtonItem1.ItemHover += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemHover);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewButtonItem2
            // 
            this.backstageViewButtonItem2.Caption = "财务结算";
            this.backstageViewButtonItem2.Name = "backstageViewButtonItem2";
            this.backstageViewButtonItem2.Tag = "1";
            this.backstageViewButtonItem2.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemClick);
            this.backstageViewButtonItem2.ItemHover += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemHover);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewButtonItem3
            // 
            this.backstageViewButtonItem3.Caption = "数据参谋";
            this.backstageViewButtonItem3.Name = "backstageViewButtonItem3";
            this.backstageViewButtonItem3.Tag = "2";
            this.backstageViewButtonItem3.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemClick);
            this.backstageViewButtonItem3.ItemHover += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemHover);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // backstageViewButtonItem4
            // 
            this.backstageViewButtonItem4.Caption = "资源下载";
            this.backstageViewButtonItem4.Name = "backstageViewButtonItem4";
            this.backstageViewButtonItem4.Tag = "3";
            this.backstageViewButtonItem4.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemClick);
            this.backstageViewButtonItem4.ItemHover += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.backstageViewButtonItem1_ItemHover);
            // 
            // backstageViewItemSeparator4
            // 
            this.backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(170, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1030, 700);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.日常操作;
            this.xtraTabControl1.Size = new System.Drawing.Size(1030, 700);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.日常操作,
            this.财务结算,
            this.数据参谋,
            this.资源下载});
            // 
            // 日常操作
            // 
            this.日常操作.Name = "日常操作";
            this.日常操作.Size = new System.Drawing.Size(1024, 671);
            this.日常操作.Text = "日常操作";
            this.日常操作.Controls.Add(this.pe_page);
            this.日常操作.Controls.Add(this.labelControl1);
            this.日常操作.Controls.Add(this.pictureEdit1);
            this.日常操作.Controls.Add(this.labelControl2);
            this.日常操作.Controls.Add(this.pictureEdit2);
            this.日常操作.Controls.Add(this.labelControl3);
            this.日常操作.Controls.Add(this.pictureEdit3);
            this.日常操作.Controls.Add(this.labelControl4);
            this.日常操作.Controls.Add(this.pictureEdit4);
            this.日常操作.Controls.Add(this.labelControl5);
            this.日常操作.Controls.Add(this.pictureEdit5);
            this.日常操作.Controls.Add(this.labelControl6);
            this.日常操作.Controls.Add(this.pictureEdit6);
            this.日常操作.Controls.Add(this.labelControl7);
            this.日常操作.Controls.Add(this.pictureEdit7);
            this.日常操作.Controls.Add(this.labelControl8);
            this.日常操作.Controls.Add(this.pictureEdit8);
            this.日常操作.Controls.Add(this.labelControl9);
            this.日常操作.Controls.Add(this.pictureEdit9);
            this.日常操作.Controls.Add(this.labelControl19);
            this.日常操作.Controls.Add(this.pictureEdit10);
            this.日常操作.Controls.Add(this.labelControl24);
            this.日常操作.Controls.Add(this.pictureEdit11);
            this.日常操作.Controls.Add(this.labelControl26);
            this.日常操作.Controls.Add(this.pictureEdit12);
            this.日常操作.Controls.Add(this.pictureEdit26);
            this.日常操作.Controls.Add(this.pictureEdit27);
            this.日常操作.Controls.Add(this.panelControl7);
            // 
            // 财务结算
            // 
            this.财务结算.Name = "财务结算";
            this.财务结算.Size = new System.Drawing.Size(1024, 671);
            this.财务结算.Text = "财务结算";
            this.财务结算.Click += new System.EventHandler(this.财务_Click_1);
            this.财务结算.Controls.Add(this.pe_SettlementDetail);
            this.财务结算.Controls.Add(this.labelControl82);
            this.财务结算.Controls.Add(this.pe_sitePrepaid);
            this.财务结算.Controls.Add(this.labelControl83);
            this.财务结算.Controls.Add(this.pe_page1);
            this.财务结算.Controls.Add(this.labelControl85);
            this.财务结算.Controls.Add(this.pictureEdit15);
            this.财务结算.Controls.Add(this.labelControl86);
            this.财务结算.Controls.Add(this.pictureEdit13);
            this.财务结算.Controls.Add(this.labelControl13);
            this.财务结算.Controls.Add(this.pictureEdit14);
            this.财务结算.Controls.Add(this.labelControl15);
            this.财务结算.Controls.Add(this.pictureEdit18);
            this.财务结算.Controls.Add(this.labelControl18);
            this.财务结算.Controls.Add(this.pictureEdit16);
            this.财务结算.Controls.Add(this.labelControl87);
            this.财务结算.Controls.Add(this.pictureEdit21);
            this.财务结算.Controls.Add(this.labelControl11);
            this.财务结算.Controls.Add(this.pictureEdit22);
            this.财务结算.Controls.Add(this.labelControl10);
            this.财务结算.Controls.Add(this.pictureEdit24);
            this.财务结算.Controls.Add(this.labelControl12);
            this.财务结算.Controls.Add(this.pictureEdit23);
            this.财务结算.Controls.Add(this.labelControl28);
            this.财务结算.Controls.Add(this.pictureEdit28);
            this.财务结算.Controls.Add(this.pictureEdit29);
            this.财务结算.Controls.Add(this.pictureEdit30);
            this.财务结算.Controls.Add(this.pictureEdit31);
            this.财务结算.Controls.Add(this.pictureEdit32);
            this.财务结算.Controls.Add(this.panelControl11);
            this.财务结算.Controls.Add(this.panelControl10);
            this.财务结算.Controls.Add(this.panelControl12);
            // 
            // 数据参谋
            // 
            this.数据参谋.Name = "数据参谋";
            this.数据参谋.Size = new System.Drawing.Size(1024, 671);
            this.数据参谋.Text = "数据参谋";
            this.数据参谋.Controls.Add(this.xtraScrollableControl1);
            // 
            // 资源下载
            // 
            this.资源下载.Name = "资源下载";
            this.资源下载.Size = new System.Drawing.Size(1024, 671);
            this.资源下载.Text = "资源下载";
            this.资源下载.Controls.Add(this.pc_NoticeBottom);
            this.资源下载.Controls.Add(this.pc_NoticeTop0);
            // 
            // pe_page
            // 
            this.pe_page.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pe_page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pe_page.Location = new System.Drawing.Point(38, 15);
            this.pe_page.Name = "pe_page";
            this.pe_page.Size = new System.Drawing.Size(64, 64);
            this.pe_page.Tag = "TALTARIA.FrmContractWayBillEntry!004_TALTARIA!运单录入";
            this.pe_page.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Location = new System.Drawing.Point(20, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 20);
            this.labelControl1.Text = "运单录入";
            this.labelControl1.Tag = "TALTARIA.FrmContractWayBillEntry!004_TALTARIA!运单录入";
            this.labelControl1.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit1.Location = new System.Drawing.Point(178, 15);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit1.Tag = "TALTARIA.FrmElectronRecScan!020_TALTARIA!收件扫描";
            this.pictureEdit1.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Location = new System.Drawing.Point(160, 85);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 20);
            this.labelControl2.Text = "收件扫描";
            this.labelControl2.Tag = "TALTARIA.FrmElectronRecScan!020_TALTARIA!收件扫描";
            this.labelControl2.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit2.Location = new System.Drawing.Point(318, 15);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit2.Tag = "TALTARIA.FrmElectronSendScan!020_TALTARIA!发件扫描";
            this.pictureEdit2.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl3.Location = new System.Drawing.Point(300, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 20);
            this.labelControl3.Text = "发件扫描";
            this.labelControl3.Tag = "TALTARIA.FrmElectronSendScan!020_TALTARIA!发件扫描";
            this.labelControl3.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit3.Location = new System.Drawing.Point(458, 15);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.Tag = "TALTARIA.FrmElectronComeScan!020_TALTARIA!到件扫描";
            this.pictureEdit3.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl4.Location = new System.Drawing.Point(440, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 20);
            this.labelControl4.Text = "到件扫描";
            this.labelControl4.Tag = "TALTARIA.FrmElectronComeScan!020_TALTARIA!到件扫描";
            this.labelControl4.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit4.Location = new System.Drawing.Point(598, 15);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit4.Tag = "TALTARIA.FrmSpearScanUploading!020_TALTARIA!扫描上传";
            this.pictureEdit4.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl5.Location = new System.Drawing.Point(580, 85);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 20);
            this.labelControl5.Text = "扫描上传";
            this.labelControl5.Tag = "TALTARIA.FrmSpearScanUploading!020_TALTARIA!扫描上传";
            this.labelControl5.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit5.Location = new System.Drawing.Point(738, 15);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit5.Tag = "TALTARIA.FrmSignEntry!022_TALTARIA!签收录入";
            this.pictureEdit5.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl6.Location = new System.Drawing.Point(720, 85);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 20);
            this.labelControl6.Text = "签收录入";
            this.labelControl6.Tag = "TALTARIA.FrmSignEntry!022_TALTARIA!签收录入";
            this.labelControl6.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit6.Location = new System.Drawing.Point(38, 125);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit6.Tag = "TALTARIA.FrmProblemRegister!009_TALTARIA!问题件登记";
            this.pictureEdit6.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl7.Location = new System.Drawing.Point(20, 195);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 20);
            this.labelControl7.Text = "问题件登记";
            this.labelControl7.Tag = "TALTARIA.FrmProblemRegister!009_TALTARIA!问题件登记";
            this.labelControl7.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit7.Location = new System.Drawing.Point(178, 125);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit7.Tag = "TALTARIA.FrmGetProblemQuery!009_TALTARIA!问题件查询";
            this.pictureEdit7.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.Location = new System.Drawing.Point(160, 195);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 20);
            this.labelControl8.Text = "问题件查询";
            this.labelControl8.Tag = "TALTARIA.FrmGetProblemQuery!009_TALTARIA!问题件查询";
            this.labelControl8.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit8.Location = new System.Drawing.Point(318, 125);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit8.Tag = "TALTARIA.FrmReturnBillScan!019_TALTARIA!回单扫描";
            this.pictureEdit8.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.Location = new System.Drawing.Point(300, 195);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 20);
            this.labelControl9.Text = "回单扫描";
            this.labelControl9.Tag = "TALTARIA.FrmReturnBillScan!019_TALTARIA!回单扫描";
            this.labelControl9.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit9.Location = new System.Drawing.Point(458, 125);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit9.Tag = "TALTARIA.FrmSMSSend!009_TALTARIA!短信发送";
            this.pictureEdit9.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl19.Location = new System.Drawing.Point(440, 195);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(110, 20);
            this.labelControl19.Text = "短信发送";
            this.labelControl19.Tag = "TALTARIA.FrmSMSSend!009_TALTARIA!短信发送";
            this.labelControl19.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit10.Location = new System.Drawing.Point(598, 125);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit10.Tag = "TALTARIA.FrmComplaintQuery!001_TALTARIA!投诉查询";
            this.pictureEdit10.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl24.Location = new System.Drawing.Point(580, 195);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(110, 20);
            this.labelControl24.Text = "投诉查询";
            this.labelControl24.Tag = "TALTARIA.FrmComplaintQuery!001_TALTARIA!投诉查询";
            this.labelControl24.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit11.Location = new System.Drawing.Point(738, 125);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit11.Tag = "TALTARIA.FrmSiteQuery!003_TALTARIA!网点查询";
            this.pictureEdit11.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl26.Location = new System.Drawing.Point(720, 195);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(110, 20);
            this.labelControl26.Text = "网点查询";
            this.labelControl26.Tag = "TALTARIA.FrmSiteQuery!003_TALTARIA!网点查询";
            this.labelControl26.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.Location = new System.Drawing.Point(870, 15);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit26
            // 
            this.pictureEdit26.Location = new System.Drawing.Point(900, 15);
            this.pictureEdit26.Name = "pictureEdit26";
            this.pictureEdit26.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit27
            // 
            this.pictureEdit27.Location = new System.Drawing.Point(930, 15);
            this.pictureEdit27.Name = "pictureEdit27";
            this.pictureEdit27.Size = new System.Drawing.Size(24, 24);
            // 
            // pe_SettlementDetail
            // 
            this.pe_SettlementDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pe_SettlementDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pe_SettlementDetail.Location = new System.Drawing.Point(38, 15);
            this.pe_SettlementDetail.Name = "pe_SettlementDetail";
            this.pe_SettlementDetail.Size = new System.Drawing.Size(64, 64);
            this.pe_SettlementDetail.Tag = "TALTARIA.FrmPrePaymentDetailRegister!021_TALTARIA!结算明细录入";
            this.pe_SettlementDetail.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl82
            // 
            this.labelControl82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl82.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl82.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl82.Location = new System.Drawing.Point(20, 85);
            this.labelControl82.Name = "labelControl82";
            this.labelControl82.Size = new System.Drawing.Size(110, 20);
            this.labelControl82.Text = "结算明细录入";
            this.labelControl82.Tag = "TALTARIA.FrmPrePaymentDetailRegister!021_TALTARIA!结算明细录入";
            this.labelControl82.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pe_sitePrepaid
            // 
            this.pe_sitePrepaid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pe_sitePrepaid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pe_sitePrepaid.Location = new System.Drawing.Point(178, 15);
            this.pe_sitePrepaid.Name = "pe_sitePrepaid";
            this.pe_sitePrepaid.Size = new System.Drawing.Size(64, 64);
            this.pe_sitePrepaid.Tag = "TALTARIA.FrmAccountManage!021_TALTARIA!开通预付款";
            this.pe_sitePrepaid.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl83
            // 
            this.labelControl83.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl83.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl83.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl83.Location = new System.Drawing.Point(160, 85);
            this.labelControl83.Name = "labelControl83";
            this.labelControl83.Size = new System.Drawing.Size(110, 20);
            this.labelControl83.Text = "开通预付款";
            this.labelControl83.Tag = "TALTARIA.FrmAccountManage!021_TALTARIA!开通预付款";
            this.labelControl83.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pe_page1
            // 
            this.pe_page1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pe_page1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pe_page1.Location = new System.Drawing.Point(318, 15);
            this.pe_page1.Name = "pe_page1";
            this.pe_page1.Size = new System.Drawing.Size(64, 64);
            this.pe_page1.Tag = "TALTARIA.FrmPrepaymentDetailReg!021_TALTARIA!预付款收支登记";
            this.pe_page1.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl85
            // 
            this.labelControl85.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl85.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl85.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl85.Location = new System.Drawing.Point(300, 85);
            this.labelControl85.Name = "labelControl85";
            this.labelControl85.Size = new System.Drawing.Size(110, 20);
            this.labelControl85.Text = "预付款收支登记";
            this.labelControl85.Tag = "TALTARIA.FrmPrepaymentDetailReg!021_TALTARIA!预付款收支登记";
            this.labelControl85.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit15.Location = new System.Drawing.Point(458, 15);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit15.Click += new System.EventHandler(this.pictureEdit15_Click_1);
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl86.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl86.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl86.Location = new System.Drawing.Point(440, 85);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(110, 20);
            this.labelControl86.Text = "承包区";
            this.labelControl86.Click += new System.EventHandler(this.pictureEdit15_Click_1);
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit13.Location = new System.Drawing.Point(38, 125);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit13.Tag = "TALTARIA.FrmRechargeCyberBank!023_TALTARIA!支付宝充值";
            this.pictureEdit13.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl13.Location = new System.Drawing.Point(20, 195);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 20);
            this.labelControl13.Text = "支付宝充值";
            this.labelControl13.Tag = "TALTARIA.FrmRechargeCyberBank!023_TALTARIA!支付宝充值";
            this.labelControl13.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit14
            // 
            this.pictureEdit14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit14.Location = new System.Drawing.Point(178, 125);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit14.Tag = "TALTARIA.FrmRechargeQry!023_TALTARIA!充值查询";
            this.pictureEdit14.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl15.Location = new System.Drawing.Point(160, 195);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 20);
            this.labelControl15.Text = "充值查询";
            this.labelControl15.Tag = "TALTARIA.FrmRechargeQry!023_TALTARIA!充值查询";
            this.labelControl15.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit18.Location = new System.Drawing.Point(318, 125);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit18.Tag = "TALTARIA.FrmSendSiteGoodsPaymentQuery!013_TALTARIA!代收货款查询";
            this.pictureEdit18.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl18.Location = new System.Drawing.Point(300, 195);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 20);
            this.labelControl18.Text = "代收货款查询";
            this.labelControl18.Tag = "TALTARIA.FrmSendSiteGoodsPaymentQuery!013_TALTARIA!代收货款查询";
            this.labelControl18.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit16.Location = new System.Drawing.Point(458, 125);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit16.Click += new System.EventHandler(this.pictureEdit16_Click_1);
            // 
            // labelControl87
            // 
            this.labelControl87.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl87.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl87.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl87.Location = new System.Drawing.Point(440, 195);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(110, 20);
            this.labelControl87.Text = "对账";
            this.labelControl87.Click += new System.EventHandler(this.pictureEdit16_Click_1);
            // 
            // pictureEdit21
            // 
            this.pictureEdit21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit21.Location = new System.Drawing.Point(38, 235);
            this.pictureEdit21.Name = "pictureEdit21";
            this.pictureEdit21.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit21.Tag = "TALTARIA.FrmCostAdjustmentQuery!006_TALTARIA!费用调整查询";
            this.pictureEdit21.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl11.Location = new System.Drawing.Point(20, 305);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 20);
            this.labelControl11.Text = "费用调整查询";
            this.labelControl11.Tag = "TALTARIA.FrmCostAdjustmentQuery!006_TALTARIA!费用调整查询";
            this.labelControl11.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit22
            // 
            this.pictureEdit22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit22.Location = new System.Drawing.Point(178, 235);
            this.pictureEdit22.Name = "pictureEdit22";
            this.pictureEdit22.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit22.Tag = "TALTARIA.Invoicing.FrmSiteInvoicQuery!009_TALTARIA!发票查询";
            this.pictureEdit22.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl10.Location = new System.Drawing.Point(160, 305);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 20);
            this.labelControl10.Text = "发票查询";
            this.labelControl10.Tag = "TALTARIA.Invoicing.FrmSiteInvoicQuery!009_TALTARIA!发票查询";
            this.labelControl10.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit24
            // 
            this.pictureEdit24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit24.Location = new System.Drawing.Point(318, 235);
            this.pictureEdit24.Name = "pictureEdit24";
            this.pictureEdit24.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit24.Tag = "TALTARIA.FrmRewardFineQuery!011_TALTARIA!奖罚查询";
            this.pictureEdit24.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl12.Location = new System.Drawing.Point(300, 305);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 20);
            this.labelControl12.Text = "奖罚查询";
            this.labelControl12.Tag = "TALTARIA.FrmRewardFineQuery!011_TALTARIA!奖罚查询";
            this.labelControl12.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // pictureEdit23
            // 
            this.pictureEdit23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(236)))), ((int)(((byte)(250)))));
            this.pictureEdit23.Location = new System.Drawing.Point(458, 235);
            this.pictureEdit23.Name = "pictureEdit23";
            this.pictureEdit23.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit23.Click += new System.EventHandler(this.pictureEdit23_Click_1);
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl28.Location = new System.Drawing.Point(440, 305);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(110, 20);
            this.labelControl28.Text = "账单";
            this.labelControl28.Click += new System.EventHandler(this.pictureEdit23_Click_1);
            // 
            // pictureEdit28
            // 
            this.pictureEdit28.Location = new System.Drawing.Point(20, 360);
            this.pictureEdit28.Name = "pictureEdit28";
            this.pictureEdit28.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit29
            // 
            this.pictureEdit29.Location = new System.Drawing.Point(50, 360);
            this.pictureEdit29.Name = "pictureEdit29";
            this.pictureEdit29.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit30
            // 
            this.pictureEdit30.Location = new System.Drawing.Point(80, 360);
            this.pictureEdit30.Name = "pictureEdit30";
            this.pictureEdit30.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit31
            // 
            this.pictureEdit31.Location = new System.Drawing.Point(110, 360);
            this.pictureEdit31.Name = "pictureEdit31";
            this.pictureEdit31.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureEdit32
            // 
            this.pictureEdit32.Location = new System.Drawing.Point(140, 360);
            this.pictureEdit32.Name = "pictureEdit32";
            this.pictureEdit32.Size = new System.Drawing.Size(24, 24);
            // 
            // panelControl11
            // 
            this.panelControl11.Location = new System.Drawing.Point(600, 15);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(170, 84);
            this.panelControl11.Visible = false;
            this.panelControl11.Controls.Add(this.labelControl84);
            this.panelControl11.Controls.Add(this.lbl_cengbaoqu);
            this.panelControl11.Controls.Add(this.lbl_jiesuan);
            // 
            // labelControl84
            // 
            this.labelControl84.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl84.Location = new System.Drawing.Point(10, 8);
            this.labelControl84.Name = "labelControl84";
            this.labelControl84.Text = "承包区";
            // 
            // lbl_cengbaoqu
            // 
            this.lbl_cengbaoqu.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_cengbaoqu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_cengbaoqu.Location = new System.Drawing.Point(18, 32);
            this.lbl_cengbaoqu.Name = "lbl_cengbaoqu";
            this.lbl_cengbaoqu.Tag = "TALTARIA.FrmAdvancePaymentOpen!021_TALTARIA!承包区预付款开通";
            this.lbl_cengbaoqu.Text = "承包区预付款开通";
            this.lbl_cengbaoqu.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // lbl_jiesuan
            // 
            this.lbl_jiesuan.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbl_jiesuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_jiesuan.Location = new System.Drawing.Point(18, 56);
            this.lbl_jiesuan.Name = "lbl_jiesuan";
            this.lbl_jiesuan.Tag = "TALTARIA.FrmAdvancePaymentRegister!021_TALTARIA!承包区预付款收支登记";
            this.lbl_jiesuan.Text = "承包区预付款收支登记";
            this.lbl_jiesuan.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // panelControl10
            // 
            this.panelControl10.Location = new System.Drawing.Point(600, 15);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(170, 324);
            this.panelControl10.Visible = false;
            this.panelControl10.Controls.Add(this.labelControl79);
            this.panelControl10.Controls.Add(this.labelControl42);
            this.panelControl10.Controls.Add(this.labelControl36);
            this.panelControl10.Controls.Add(this.labelControl40);
            this.panelControl10.Controls.Add(this.labelControl80);
            this.panelControl10.Controls.Add(this.labelControl48);
            this.panelControl10.Controls.Add(this.labelControl60);
            this.panelControl10.Controls.Add(this.labelControl59);
            this.panelControl10.Controls.Add(this.labelControl56);
            this.panelControl10.Controls.Add(this.labelControl53);
            this.panelControl10.Controls.Add(this.labelControl70);
            this.panelControl10.Controls.Add(this.labelControl69);
            this.panelControl10.Controls.Add(this.labelControl68);
            // 
            // labelControl79
            // 
            this.labelControl79.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl79.Location = new System.Drawing.Point(10, 8);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Text = "对账";
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl42.Location = new System.Drawing.Point(18, 32);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Tag = "TALTARIA.FrmSendSiteAccount!021_TALTARIA!寄件网点与中心对账";
            this.labelControl42.Text = "寄件网点与中心对账";
            this.labelControl42.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl36.Location = new System.Drawing.Point(18, 56);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Tag = "TALTARIA.FrmDispSiteAccount!021_TALTARIA!派件网点与中心对账";
            this.labelControl36.Text = "派件网点与中心对账";
            this.labelControl36.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl40
            // 
            this.labelControl40.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl40.Location = new System.Drawing.Point(18, 80);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Tag = "TALTARIA.FrmOneSiteTwoSiteAccount!021_TALTARIA!一级对二级网点对账";
            this.labelControl40.Text = "一级对二级网点对账";
            this.labelControl40.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl80.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl80.Location = new System.Drawing.Point(18, 104);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Tag = "TALTARIA.FrmSendCenterReconciliation!021_TALTARIA!寄件中心与总部对账";
            this.labelControl80.Text = "寄件中心与总部对账";
            this.labelControl80.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl48.Location = new System.Drawing.Point(18, 128);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Tag = "TALTARIA.FrmDispatchCenterReconciliation!021_TALTARIA!派件中心对总部对账";
            this.labelControl48.Text = "派件中心对总部对账";
            this.labelControl48.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl60.Location = new System.Drawing.Point(18, 152);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Tag = "TALTARIA.FrmSiteBalanceCai!021_TALTARIA!财务中心总部对账报表";
            this.labelControl60.Text = "财务中心总部对账报表";
            this.labelControl60.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl59.Location = new System.Drawing.Point(18, 176);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Tag = "TALTARIA.FrmAccountLocking!021_TALTARIA!对账单锁帐";
            this.labelControl59.Text = "对账单锁帐";
            this.labelControl59.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl56.Location = new System.Drawing.Point(18, 200);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Tag = "TALTARIA.FrmCheckAndBillSignCompare!021_TALTARIA!有签收无账单对比";
            this.labelControl56.Text = "有签收无账单对比";
            this.labelControl56.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl53.Location = new System.Drawing.Point(18, 224);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Tag = "TALTARIA.FrmCenterCheckQry!021_TALTARIA!中心账单查询";
            this.labelControl53.Text = "中心账单查询";
            this.labelControl53.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl70.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl70.Location = new System.Drawing.Point(18, 248);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Tag = "TALTARIA.FrmtTopaymentQry!021_TALTARIA!到付款查询";
            this.labelControl70.Text = "到付款查询";
            this.labelControl70.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl69.Location = new System.Drawing.Point(18, 272);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Tag = "TALTARIA.FrmTopaymentFeeAccountManage!021_TALTARIA!到付款账户管理";
            this.labelControl69.Text = "到付款账户管理";
            this.labelControl69.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl68
            // 
            this.labelControl68.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl68.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl68.Location = new System.Drawing.Point(18, 296);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Tag = "TALTARIA.FrmFixedFeeMaintenance!021_TALTARIA!固定费用维护";
            this.labelControl68.Text = "固定费用维护";
            this.labelControl68.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // panelControl12
            // 
            this.panelControl12.Location = new System.Drawing.Point(790, 15);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(170, 300);
            this.panelControl12.Visible = false;
            this.panelControl12.Controls.Add(this.labelControl71);
            this.panelControl12.Controls.Add(this.labelControl74);
            this.panelControl12.Controls.Add(this.labelControl78);
            this.panelControl12.Controls.Add(this.labelControl77);
            this.panelControl12.Controls.Add(this.labelControl81);
            this.panelControl12.Controls.Add(this.labelControl76);
            this.panelControl12.Controls.Add(this.labelControl14);
            this.panelControl12.Controls.Add(this.labelControl75);
            this.panelControl12.Controls.Add(this.labelControl16);
            this.panelControl12.Controls.Add(this.labelControl73);
            this.panelControl12.Controls.Add(this.labelControl17);
            this.panelControl12.Controls.Add(this.labelControl72);
            // 
            // labelControl71
            // 
            this.labelControl71.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl71.Location = new System.Drawing.Point(10, 8);
            this.labelControl71.Name = "labelControl71";
            this.labelControl71.Text = "账单";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl74.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl74.Location = new System.Drawing.Point(18, 32);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Tag = "TALTARIA.FrmCheckEdit!021_TALTARIA!账单编辑";
            this.labelControl74.Text = "账单编辑";
            this.labelControl74.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl78.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl78.Location = new System.Drawing.Point(18, 56);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Tag = "TALTARIA.FrmCheckEditOne!021_TALTARIA!中心账单编辑(初审)";
            this.labelControl78.Text = "中心账单编辑(初审)";
            this.labelControl78.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl77
            // 
            this.labelControl77.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl77.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl77.Location = new System.Drawing.Point(18, 80);
            this.labelControl77.Name = "labelControl77";
            this.labelControl77.Tag = "TALTARIA.FrmCheckEditTwo!021_TALTARIA!账单编辑(复审)";
            this.labelControl77.Text = "账单编辑(复审)";
            this.labelControl77.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl81
            // 
            this.labelControl81.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl81.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl81.Location = new System.Drawing.Point(18, 104);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Tag = "TALTARIA.FrmHQCheckEdit!021_TALTARIA!账单编辑(总审)";
            this.labelControl81.Text = "账单编辑(总审)";
            this.labelControl81.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl76.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl76.Location = new System.Drawing.Point(18, 128);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Tag = "TALTARIA.FrmHQCheckEditOne!021_TALTARIA!总部账单编辑(初审)";
            this.labelControl76.Text = "总部账单编辑(初审)";
            this.labelControl76.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl14.Location = new System.Drawing.Point(18, 152);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Tag = "TALTARIA.FrmHQCheckEditTwo!021_TALTARIA!总部账单编辑(复审)";
            this.labelControl14.Text = "总部账单编辑(复审)";
            this.labelControl14.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl75
            // 
            this.labelControl75.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl75.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl75.Location = new System.Drawing.Point(18, 176);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Tag = "TALTARIA.FrmSiteCheckBillEditNew!021_TALTARIA!网点账单编辑";
            this.labelControl75.Text = "网点账单编辑";
            this.labelControl75.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl16.Location = new System.Drawing.Point(18, 200);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Tag = "TALTARIA.FrmSendDispAccountSum!018_TALTARIA!网点寄派件账单汇总表";
            this.labelControl16.Text = "网点寄派件账单汇总表";
            this.labelControl16.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl73
            // 
            this.labelControl73.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl73.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl73.Location = new System.Drawing.Point(18, 224);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Tag = "TALTARIA.FrmIncomeProgressStatistics!018_TALTARIA!收入考核表统计";
            this.labelControl73.Text = "收入考核表统计";
            this.labelControl73.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl17.Location = new System.Drawing.Point(18, 248);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Tag = "TALTARIA.FrmCostAdjustmentCenterQuery!006_TALTARIA!费用调整中心查询";
            this.labelControl17.Text = "费用调整中心查询";
            this.labelControl17.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // labelControl72
            // 
            this.labelControl72.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl72.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl72.Location = new System.Drawing.Point(18, 272);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Tag = "TALTARIA.FrmFineRegister!011_TALTARIA!罚款登记";
            this.labelControl72.Text = "罚款登记";
            this.labelControl72.Click += new System.EventHandler(this.pe_page_Click);
            // 
            // panelControl7
            // 
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 250);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1024, 421);
            this.panelControl7.TabIndex = 20;
            this.panelControl7.Controls.Add(this.gc_Problem1);
            this.panelControl7.Controls.Add(this.labelControl43);
            this.panelControl7.Controls.Add(this.labelControl41);
            this.panelControl7.Controls.Add(this.groupControl7);
            // 
            // groupControl7
            // 
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl7.Location = new System.Drawing.Point(704, 0);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(320, 421);
            this.groupControl7.Text = "公告（近7天）";
            this.groupControl7.Controls.Add(this.tree_GG);
            this.groupControl7.Controls.Add(this.labelControl39);
            this.groupControl7.Controls.Add(this.pictureEdit17);
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(704, 22);
            this.labelControl41.Text = "问题件跟踪";
            // 
            // labelControl43
            // 
            this.labelControl43.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl43.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(704, 20);
            this.labelControl43.Text = "本网点近7天未回复的问题件";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(316, 20);
            this.labelControl39.Text = "双击公告查看详细";
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.Location = new System.Drawing.Point(296, 2);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Size = new System.Drawing.Size(16, 16);
            // 
            // tree_GG
            // 
            this.tree_GG.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tree_GG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_GG.Name = "tree_GG";
            this.tree_GG.OptionsBehavior.Editable = false;
            this.tree_GG.Size = new System.Drawing.Size(316, 378);
            this.tree_GG.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tree_GG_FocusedNodeChanged);
            this.tree_GG.DoubleClick += new System.EventHandler(this.tree_GG_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "GUID";
            this.treeListColumn1.FieldName = "GUID";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "标题";
            this.treeListColumn2.FieldName = "TITLE";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 280;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "发布时间";
            this.treeListColumn3.FieldName = "NOTICE_DATETIME";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // curDataSource3
            // 
            this.curDataSource3.CurGridControl = this.gc_Problem1;
            this.curDataSource3.CurGridView = this.gv_Problem1;
            // 
            // gc_Problem1
            // 
            this.gc_Problem1.DataSource = this.curDataSource3;
            this.gc_Problem1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Problem1.MainView = this.gv_Problem1;
            this.gc_Problem1.Name = "gc_Problem1";
            this.gc_Problem1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gc_Problem1.Size = new System.Drawing.Size(704, 379);
            this.gc_Problem1.TabIndex = 0;
            this.gc_Problem1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Problem1});
            // 
            // gv_Problem1
            // 
            this.gv_Problem1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.TYPE,
            this.PROBLEM_CAUSE,
            this.REGISTER_SITE,
            this.REGISTER_MAN,
            this.REGISTER_DATE,
            this.REGISTER_MAN_DEPARTMENT,
            this.SEND_SITE,
            this.TAKE_PIECE_EMPLOYEE,
            this.SEND_OWNER_RANGE,
            this.BILL_SEND_SITE,
            this.SEND_MAN,
            this.PROVIDE_SITE,
            this.REVERSION,
            this.REVERSION_MAN,
            this.REVERSION_DATE,
            this.BL_SEE,
            this.BL_CHECKOK,
            this.BL_DEAL,
            this.STATE,
            this.PM_STATE,
            this.CALSTATUS,
            this.Edit,
            this.Handled});
            this.gv_Problem1.GridControl = this.gc_Problem1;
            this.gv_Problem1.IndicatorWidth = 40;
            this.gv_Problem1.Name = "gv_Problem1";
            this.gv_Problem1.OptionsBehavior.Editable = false;
            this.gv_Problem1.OptionsView.ColumnAutoWidth = false;
            this.gv_Problem1.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "运单编号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            // 
            // TYPE
            // 
            this.TYPE.Caption = "问题类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 1;
            // 
            // PROBLEM_CAUSE
            // 
            this.PROBLEM_CAUSE.Caption = "问题原因";
            this.PROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Name = "PROBLEM_CAUSE";
            this.PROBLEM_CAUSE.Visible = true;
            this.PROBLEM_CAUSE.VisibleIndex = 2;
            // 
            // REGISTER_SITE
            // 
            this.REGISTER_SITE.Caption = "登记网点";
            this.REGISTER_SITE.FieldName = "REGISTER_SITE";
            this.REGISTER_SITE.Name = "REGISTER_SITE";
            this.REGISTER_SITE.Visible = true;
            this.REGISTER_SITE.VisibleIndex = 3;
            // 
            // REGISTER_MAN
            // 
            this.REGISTER_MAN.Caption = "登记人";
            this.REGISTER_MAN.FieldName = "REGISTER_MAN";
            this.REGISTER_MAN.Name = "REGISTER_MAN";
            this.REGISTER_MAN.Visible = true;
            this.REGISTER_MAN.VisibleIndex = 4;
            // 
            // REGISTER_DATE
            // 
            this.REGISTER_DATE.Caption = "登记时间";
            this.REGISTER_DATE.FieldName = "REGISTER_DATE";
            this.REGISTER_DATE.Name = "REGISTER_DATE";
            this.REGISTER_DATE.Visible = true;
            this.REGISTER_DATE.VisibleIndex = 5;
            // 
            // REGISTER_MAN_DEPARTMENT
            // 
            this.REGISTER_MAN_DEPARTMENT.Caption = "登记部门";
            this.REGISTER_MAN_DEPARTMENT.FieldName = "REGISTER_MAN_DEPARTMENT";
            this.REGISTER_MAN_DEPARTMENT.Name = "REGISTER_MAN_DEPARTMENT";
            this.REGISTER_MAN_DEPARTMENT.Visible = true;
            this.REGISTER_MAN_DEPARTMENT.VisibleIndex = 6;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 7;
            // 
            // TAKE_PIECE_EMPLOYEE
            // 
            this.TAKE_PIECE_EMPLOYEE.Caption = "收件员";
            this.TAKE_PIECE_EMPLOYEE.FieldName = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Name = "TAKE_PIECE_EMPLOYEE";
            this.TAKE_PIECE_EMPLOYEE.Visible = true;
            this.TAKE_PIECE_EMPLOYEE.VisibleIndex = 8;
            // 
            // SEND_OWNER_RANGE
            // 
            this.SEND_OWNER_RANGE.Caption = "寄件片区";
            this.SEND_OWNER_RANGE.FieldName = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Name = "SEND_OWNER_RANGE";
            this.SEND_OWNER_RANGE.Visible = true;
            this.SEND_OWNER_RANGE.VisibleIndex = 9;
            // 
            // BILL_SEND_SITE
            // 
            this.BILL_SEND_SITE.Caption = "运单寄件网点";
            this.BILL_SEND_SITE.FieldName = "BILL_SEND_SITE";
            this.BILL_SEND_SITE.Name = "BILL_SEND_SITE";
            this.BILL_SEND_SITE.Visible = true;
            this.BILL_SEND_SITE.VisibleIndex = 10;
            // 
            // SEND_MAN
            // 
            this.SEND_MAN.Caption = "寄件人";
            this.SEND_MAN.FieldName = "SEND_MAN";
            this.SEND_MAN.Name = "SEND_MAN";
            this.SEND_MAN.Visible = true;
            this.SEND_MAN.VisibleIndex = 11;
            // 
            // PROVIDE_SITE
            // 
            this.PROVIDE_SITE.Caption = "发放网点";
            this.PROVIDE_SITE.FieldName = "PROVIDE_SITE";
            this.PROVIDE_SITE.Name = "PROVIDE_SITE";
            this.PROVIDE_SITE.Visible = true;
            this.PROVIDE_SITE.VisibleIndex = 12;
            // 
            // REVERSION
            // 
            this.REVERSION.Caption = "回复内容";
            this.REVERSION.FieldName = "REVERSION";
            this.REVERSION.Name = "REVERSION";
            this.REVERSION.Visible = true;
            this.REVERSION.VisibleIndex = 13;
            // 
            // REVERSION_MAN
            // 
            this.REVERSION_MAN.Caption = "回复人";
            this.REVERSION_MAN.FieldName = "REVERSION_MAN";
            this.REVERSION_MAN.Name = "REVERSION_MAN";
            this.REVERSION_MAN.Visible = true;
            this.REVERSION_MAN.VisibleIndex = 14;
            // 
            // REVERSION_DATE
            // 
            this.REVERSION_DATE.Caption = "回复时间";
            this.REVERSION_DATE.FieldName = "REVERSION_DATE";
            this.REVERSION_DATE.Name = "REVERSION_DATE";
            this.REVERSION_DATE.Visible = true;
            this.REVERSION_DATE.VisibleIndex = 15;
            // 
            // BL_SEE
            // 
            this.BL_SEE.Caption = "已查看";
            this.BL_SEE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_SEE.FieldName = "BL_SEE";
            this.BL_SEE.Name = "BL_SEE";
            this.BL_SEE.Visible = true;
            this.BL_SEE.VisibleIndex = 16;
            // 
            // BL_CHECKOK
            // 
            this.BL_CHECKOK.Caption = "已审核";
            this.BL_CHECKOK.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_CHECKOK.FieldName = "BL_CHECKOK";
            this.BL_CHECKOK.Name = "BL_CHECKOK";
            this.BL_CHECKOK.Visible = true;
            this.BL_CHECKOK.VisibleIndex = 17;
            // 
            // BL_DEAL
            // 
            this.BL_DEAL.Caption = "已处理";
            this.BL_DEAL.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_DEAL.FieldName = "BL_DEAL";
            this.BL_DEAL.Name = "BL_DEAL";
            this.BL_DEAL.Visible = true;
            this.BL_DEAL.VisibleIndex = 18;
            // 
            // STATE
            // 
            this.STATE.Caption = "状态";
            this.STATE.ColumnEdit = this.repositoryItemCheckEdit4;
            this.STATE.FieldName = "STATE";
            this.STATE.Name = "STATE";
            this.STATE.Visible = true;
            this.STATE.VisibleIndex = 19;
            // 
            // PM_STATE
            // 
            this.PM_STATE.Caption = "处理状态";
            this.PM_STATE.FieldName = "PM_STATE";
            this.PM_STATE.Name = "PM_STATE";
            this.PM_STATE.Visible = true;
            this.PM_STATE.VisibleIndex = 20;
            // 
            // CALSTATUS
            // 
            this.CALSTATUS.Caption = "计算状态";
            this.CALSTATUS.FieldName = "CALSTATUS";
            this.CALSTATUS.Name = "CALSTATUS";
            this.CALSTATUS.Visible = true;
            this.CALSTATUS.VisibleIndex = 21;
            // 
            // Edit
            // 
            this.Edit.Caption = "Edit";
            this.Edit.FieldName = "EDIT";
            this.Edit.Name = "Edit";
            // 
            // Handled
            // 
            this.Handled.Caption = "Handled";
            this.Handled.FieldName = "HANDLED";
            this.Handled.Name = "Handled";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "0";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1024, 671);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit1);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl1.Controls.Add(this.panelControl13);
            this.xtraScrollableControl1.Controls.Add(this.label13);
            this.xtraScrollableControl1.Controls.Add(this.label14);
            this.xtraScrollableControl1.Controls.Add(this.label15);
            this.xtraScrollableControl1.Controls.Add(this.label16);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel2);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Location = new System.Drawing.Point(20, 10);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(130, 21);
            this.dateEdit1.TabIndex = 0;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl9, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(960, 100);
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Controls.Add(this.pictureBox1);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.lbl_SendCount);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.lbl_S_QPanking);
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Controls.Add(this.lbl_S_PPanking);
            // 
            // panelControl9
            // 
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Controls.Add(this.pictureBox2);
            this.panelControl9.Controls.Add(this.label4);
            this.panelControl9.Controls.Add(this.lbl_DispCount);
            this.panelControl9.Controls.Add(this.label3);
            this.panelControl9.Controls.Add(this.lbl_D_QPanking);
            this.panelControl9.Controls.Add(this.label10);
            this.panelControl9.Controls.Add(this.lbl_D_PPanking);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox1.Location = new System.Drawing.Point(12, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 10);
            this.label1.Name = "label1";
            this.label1.Text = "昨日发件量(结算重量)";
            // 
            // lbl_SendCount
            // 
            this.lbl_SendCount.AutoSize = true;
            this.lbl_SendCount.Location = new System.Drawing.Point(230, 10);
            this.lbl_SendCount.Name = "lbl_SendCount";
            this.lbl_SendCount.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 36);
            this.label2.Name = "label2";
            this.label2.Text = "全国排名";
            // 
            // lbl_S_QPanking
            // 
            this.lbl_S_QPanking.AutoSize = true;
            this.lbl_S_QPanking.Location = new System.Drawing.Point(230, 36);
            this.lbl_S_QPanking.Name = "lbl_S_QPanking";
            this.lbl_S_QPanking.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 62);
            this.label9.Name = "label9";
            this.label9.Text = "片区排名";
            // 
            // lbl_S_PPanking
            // 
            this.lbl_S_PPanking.AutoSize = true;
            this.lbl_S_PPanking.Location = new System.Drawing.Point(230, 62);
            this.lbl_S_PPanking.Name = "lbl_S_PPanking";
            this.lbl_S_PPanking.Text = "-";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox2.Location = new System.Drawing.Point(12, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(75, 10);
            this.label4.Name = "label4";
            this.label4.Text = "昨日派件量(结算重量)";
            // 
            // lbl_DispCount
            // 
            this.lbl_DispCount.AutoSize = true;
            this.lbl_DispCount.Location = new System.Drawing.Point(230, 10);
            this.lbl_DispCount.Name = "lbl_DispCount";
            this.lbl_DispCount.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(75, 36);
            this.label3.Name = "label3";
            this.label3.Text = "全国排名";
            // 
            // lbl_D_QPanking
            // 
            this.lbl_D_QPanking.AutoSize = true;
            this.lbl_D_QPanking.Location = new System.Drawing.Point(230, 36);
            this.lbl_D_QPanking.Name = "lbl_D_QPanking";
            this.lbl_D_QPanking.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(75, 62);
            this.label10.Name = "label10";
            this.label10.Text = "片区排名";
            // 
            // lbl_D_PPanking
            // 
            this.lbl_D_PPanking.AutoSize = true;
            this.lbl_D_PPanking.Location = new System.Drawing.Point(230, 62);
            this.lbl_D_PPanking.Name = "lbl_D_PPanking";
            this.lbl_D_PPanking.Text = "-";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.groupControl10);
            this.panelControl13.Location = new System.Drawing.Point(20, 150);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(960, 300);
            // 
            // groupControl10
            // 
            this.groupControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.Text = "近7天发件量、派件量(结算重量)";
            this.groupControl10.Controls.Add(this.chartControl1);
            // 
            // chartControl1
            // 
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            new DevExpress.XtraCharts.Series("发件量", DevExpress.XtraCharts.ViewType.Line),
            new DevExpress.XtraCharts.Series("派件量", DevExpress.XtraCharts.ViewType.Line)});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Location = new System.Drawing.Point(20, 462);
            this.label13.Name = "label13";
            this.label13.Text = "中心发件/网点到件";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Location = new System.Drawing.Point(260, 462);
            this.label14.Name = "label14";
            this.label14.Text = "中心发件/网点签收";
            this.label14.Click += new System.EventHandler(this.label13_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.Location = new System.Drawing.Point(500, 462);
            this.label15.Name = "label15";
            this.label15.Text = "网点滞留件";
            this.label15.Click += new System.EventHandler(this.label13_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label16.Location = new System.Drawing.Point(740, 462);
            this.label16.Name = "label16";
            this.label16.Text = "运营考核";
            this.label16.Click += new System.EventHandler(this.label13_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl4, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl5, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl6, 3, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 485);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(960, 90);
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Controls.Add(this.labelControl61);
            this.panelControl3.Controls.Add(this.labelControl65);
            this.panelControl3.Controls.Add(this.labelControl62);
            this.panelControl3.Controls.Add(this.labelControl64);
            this.panelControl3.Controls.Add(this.labelControl66);
            this.panelControl3.Controls.Add(this.labelControl63);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Controls.Add(this.labelControl29);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Controls.Add(this.labelControl21);
            this.panelControl4.Controls.Add(this.labelControl30);
            this.panelControl4.Controls.Add(this.labelControl31);
            this.panelControl4.Controls.Add(this.labelControl32);
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Controls.Add(this.labelControl23);
            this.panelControl5.Controls.Add(this.labelControl33);
            this.panelControl5.Controls.Add(this.labelControl27);
            this.panelControl5.Controls.Add(this.labelControl34);
            this.panelControl5.Controls.Add(this.labelControl35);
            this.panelControl5.Controls.Add(this.labelControl22);
            // 
            // panelControl6
            // 
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Controls.Add(this.labelControl37);
            this.panelControl6.Controls.Add(this.labelControl57);
            this.panelControl6.Controls.Add(this.labelControl25);
            this.panelControl6.Controls.Add(this.labelControl55);
            this.panelControl6.Controls.Add(this.labelControl58);
            this.panelControl6.Controls.Add(this.labelControl38);
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(10, 10);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Text = "中心发件";
            // 
            // labelControl65
            // 
            this.labelControl65.Location = new System.Drawing.Point(130, 10);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Text = "0%";
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(10, 34);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Text = "网点到件";
            // 
            // labelControl64
            // 
            this.labelControl64.Location = new System.Drawing.Point(130, 34);
            this.labelControl64.Name = "labelControl64";
            this.labelControl64.Text = "0%";
            // 
            // labelControl66
            // 
            this.labelControl66.Location = new System.Drawing.Point(10, 58);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Text = "到件率";
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(130, 58);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Text = "0%";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(10, 10);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Text = "中心发件";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(130, 10);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "0%";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(10, 34);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Text = "网点签收";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(130, 34);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Text = "0%";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(10, 58);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Text = "签收率";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(130, 58);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Text = "0%";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(10, 10);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Text = "滞留件(近7天)";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(130, 10);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Text = "0%";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(10, 34);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "已处理";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(130, 34);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Text = "0%";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(10, 58);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Text = "处理率";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(130, 58);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Text = "0%";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(10, 10);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Text = "运营考核(近7天)";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(130, 10);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Text = "0%";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(10, 34);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Text = "已处理";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(130, 34);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Text = "0%";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(10, 58);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Text = "处理率";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(130, 58);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Text = "0%";
            // 
            // pc_NoticeTop0
            // 
            this.pc_NoticeTop0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_NoticeTop0.Name = "pc_NoticeTop0";
            this.pc_NoticeTop0.Size = new System.Drawing.Size(1024, 34);
            this.pc_NoticeTop0.Controls.Add(this.pc_NoticeTop1);
            // 
            // pc_NoticeTop1
            // 
            this.pc_NoticeTop1.Location = new System.Drawing.Point(162, 2);
            this.pc_NoticeTop1.Name = "pc_NoticeTop1";
            this.pc_NoticeTop1.Size = new System.Drawing.Size(700, 30);
            this.pc_NoticeTop1.Controls.Add(this.pc_NoticeTop2);
            this.pc_NoticeTop1.Controls.Add(this.labelControl67);
            this.pc_NoticeTop1.Controls.Add(this.pictureBox3);
            this.pc_NoticeTop1.Controls.Add(this.pictureBox4);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 30);
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 30);
            this.pictureBox4.TabStop = false;
            // 
            // labelControl67
            // 
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl67.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(70, 30);
            this.labelControl67.Text = "最新上传：";
            // 
            // pc_NoticeTop2
            // 
            this.pc_NoticeTop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_NoticeTop2.Name = "pc_NoticeTop2";
            this.pc_NoticeTop2.Controls.Add(this.lbl_Notice);
            // 
            // lbl_Notice
            // 
            this.lbl_Notice.Location = new System.Drawing.Point(0, 5);
            this.lbl_Notice.Name = "lbl_Notice";
            this.lbl_Notice.Text = "";
            // 
            // pc_NoticeBottom
            // 
            this.pc_NoticeBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_NoticeBottom.Name = "pc_NoticeBottom";
            this.pc_NoticeBottom.Controls.Add(this.tableLayoutPanel3);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupControl3, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupControl4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupControl5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupControl6, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupControl8, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.groupControl9, 3, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1000, 620);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // groupControl1
            // 
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "董事会";
            this.groupControl1.Controls.Add(this.gc1);
            // 
            // groupControl2
            // 
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "总经办";
            this.groupControl2.Controls.Add(this.gc2);
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "信息管理中心";
            this.groupControl3.Controls.Add(this.gc3);
            // 
            // groupControl4
            // 
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "人事管理中心";
            this.groupControl4.Controls.Add(this.gc4);
            // 
            // groupControl5
            // 
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Text = "客服管理中心";
            this.groupControl5.Controls.Add(this.gc5);
            // 
            // groupControl6
            // 
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Text = "财务管理中心";
            this.groupControl6.Controls.Add(this.gc6);
            // 
            // groupControl8
            // 
            this.groupControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Text = "网络管理中心";
            this.groupControl8.Controls.Add(this.gc7);
            // 
            // groupControl9
            // 
            this.groupControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Text = "运营管理中心";
            this.groupControl9.Controls.Add(this.gc8);
            // 
            // gc1
            // 
            this.gc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc1.MainView = this.gv1;
            this.gc1.Name = "gc1";
            this.gc1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv1});
            // 
            // gv1
            // 
            this.gv1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NAME,
            this.UPLOAD_DATE,
            this.UPLOAD_MAN,
            this.UPLOAD_SITE,
            this.GUID,
            this.PATH});
            this.gv1.GridControl = this.gc1;
            this.gv1.Name = "gv1";
            this.gv1.OptionsBehavior.Editable = false;
            this.gv1.OptionsView.ShowGroupPanel = false;
            this.gv1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // NAME
            // 
            this.NAME.Caption = "文件名称";
            this.NAME.FieldName = "NAME";
            this.NAME.Name = "NAME";
            this.NAME.Visible = true;
            this.NAME.VisibleIndex = 0;
            this.NAME.Width = 150;
            // 
            // UPLOAD_DATE
            // 
            this.UPLOAD_DATE.Caption = "上传日期";
            this.UPLOAD_DATE.FieldName = "UPLOAD_DATE";
            this.UPLOAD_DATE.Name = "UPLOAD_DATE";
            this.UPLOAD_DATE.Visible = true;
            this.UPLOAD_DATE.VisibleIndex = 1;
            this.UPLOAD_DATE.Width = 80;
            // 
            // UPLOAD_MAN
            // 
            this.UPLOAD_MAN.Caption = "上传人";
            this.UPLOAD_MAN.FieldName = "UPLOAD_MAN";
            this.UPLOAD_MAN.Name = "UPLOAD_MAN";
            this.UPLOAD_MAN.Visible = true;
            this.UPLOAD_MAN.VisibleIndex = 2;
            this.UPLOAD_MAN.Width = 60;
            // 
            // UPLOAD_SITE
            // 
            this.UPLOAD_SITE.Caption = "上传网点";
            this.UPLOAD_SITE.FieldName = "UPLOAD_SITE";
            this.UPLOAD_SITE.Name = "UPLOAD_SITE";
            // 
            // GUID
            // 
            this.GUID.Caption = "GUID";
            this.GUID.FieldName = "GUID";
            this.GUID.Name = "GUID";
            // 
            // PATH
            // 
            this.PATH.Caption = "路径";
            this.PATH.FieldName = "PATH";
            this.PATH.Name = "PATH";
            // 
            // gc2
            // 
            this.gc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc2.MainView = this.gv2;
            this.gc2.Name = "gc2";
            this.gc2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv2});
            // 
            // gv2
            // 
            this.gv2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30});
            this.gv2.GridControl = this.gc2;
            this.gv2.Name = "gv2";
            this.gv2.OptionsBehavior.Editable = false;
            this.gv2.OptionsView.ShowGroupPanel = false;
            this.gv2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "文件名称";
            this.gridColumn1.FieldName = "NAME";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "上传日期";
            this.gridColumn2.FieldName = "UPLOAD_DATE";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 80;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "上传人";
            this.gridColumn3.FieldName = "UPLOAD_MAN";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "上传网点";
            this.gridColumn28.FieldName = "UPLOAD_SITE";
            this.gridColumn28.Name = "gridColumn28";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "GUID";
            this.gridColumn29.FieldName = "GUID";
            this.gridColumn29.Name = "gridColumn29";
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "路径";
            this.gridColumn30.FieldName = "PATH";
            this.gridColumn30.Name = "gridColumn30";
            // 
            // gc3
            // 
            this.gc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc3.MainView = this.gv3;
            this.gc3.Name = "gc3";
            this.gc3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv3});
            // 
            // gv3
            // 
            this.gv3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn27,
            this.gridColumn31,
            this.gridColumn32});
            this.gv3.GridControl = this.gc3;
            this.gv3.Name = "gv3";
            this.gv3.OptionsBehavior.Editable = false;
            this.gv3.OptionsView.ShowGroupPanel = false;
            this.gv3.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "文件名称";
            this.gridColumn4.FieldName = "NAME";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 150;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "上传日期";
            this.gridColumn5.FieldName = "UPLOAD_DATE";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "上传人";
            this.gridColumn6.FieldName = "UPLOAD_MAN";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 60;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "上传网点";
            this.gridColumn27.FieldName = "UPLOAD_SITE";
            this.gridColumn27.Name = "gridColumn27";
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "GUID";
            this.gridColumn31.FieldName = "GUID";
            this.gridColumn31.Name = "gridColumn31";
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "路径";
            this.gridColumn32.FieldName = "PATH";
            this.gridColumn32.Name = "gridColumn32";
            // 
            // gc4
            // 
            this.gc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc4.MainView = this.gv4;
            this.gc4.Name = "gc4";
            this.gc4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv4});
            // 
            // gv4
            // 
            this.gv4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn26,
            this.gridColumn33,
            this.gridColumn34});
            this.gv4.GridControl = this.gc4;
            this.gv4.Name = "gv4";
            this.gv4.OptionsBehavior.Editable = false;
            this.gv4.OptionsView.ShowGroupPanel = false;
            this.gv4.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "文件名称";
            this.gridColumn7.FieldName = "NAME";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "上传日期";
            this.gridColumn8.FieldName = "UPLOAD_DATE";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "上传人";
            this.gridColumn9.FieldName = "UPLOAD_MAN";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "上传网点";
            this.gridColumn26.FieldName = "UPLOAD_SITE";
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "GUID";
            this.gridColumn33.FieldName = "GUID";
            this.gridColumn33.Name = "gridColumn33";
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "路径";
            this.gridColumn34.FieldName = "PATH";
            this.gridColumn34.Name = "gridColumn34";
            // 
            // gc5
            // 
            this.gc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc5.MainView = this.gv5;
            this.gc5.Name = "gc5";
            this.gc5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv5});
            // 
            // gv5
            // 
            this.gv5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn25,
            this.gridColumn35,
            this.gridColumn36});
            this.gv5.GridControl = this.gc5;
            this.gv5.Name = "gv5";
            this.gv5.OptionsBehavior.Editable = false;
            this.gv5.OptionsView.ShowGroupPanel = false;
            this.gv5.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "文件名称";
            this.gridColumn13.FieldName = "NAME";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 150;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "上传日期";
            this.gridColumn14.FieldName = "UPLOAD_DATE";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 80;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "上传人";
            this.gridColumn15.FieldName = "UPLOAD_MAN";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 2;
            this.gridColumn15.Width = 60;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "上传网点";
            this.gridColumn25.FieldName = "UPLOAD_SITE";
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "GUID";
            this.gridColumn35.FieldName = "GUID";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "路径";
            this.gridColumn36.FieldName = "PATH";
            this.gridColumn36.Name = "gridColumn36";
            // 
            // gc6
            // 
            this.gc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc6.MainView = this.gv6;
            this.gc6.Name = "gc6";
            this.gc6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv6});
            // 
            // gv6
            // 
            this.gv6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn24,
            this.gridColumn37,
            this.gridColumn38});
            this.gv6.GridControl = this.gc6;
            this.gv6.Name = "gv6";
            this.gv6.OptionsBehavior.Editable = false;
            this.gv6.OptionsView.ShowGroupPanel = false;
            this.gv6.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "文件名称";
            this.gridColumn10.FieldName = "NAME";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "上传日期";
            this.gridColumn11.FieldName = "UPLOAD_DATE";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 80;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "上传人";
            this.gridColumn12.FieldName = "UPLOAD_MAN";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;
            this.gridColumn12.Width = 60;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "上传网点";
            this.gridColumn24.FieldName = "UPLOAD_SITE";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "GUID";
            this.gridColumn37.FieldName = "GUID";
            this.gridColumn37.Name = "gridColumn37";
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "路径";
            this.gridColumn38.FieldName = "PATH";
            this.gridColumn38.Name = "gridColumn38";
            // 
            // gc7
            // 
            this.gc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc7.MainView = this.gv7;
            this.gc7.Name = "gc7";
            this.gc7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv7});
            // 
            // gv7
            // 
            this.gv7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn39,
            this.gridColumn40});
            this.gv7.GridControl = this.gc7;
            this.gv7.Name = "gv7";
            this.gv7.OptionsBehavior.Editable = false;
            this.gv7.OptionsView.ShowGroupPanel = false;
            this.gv7.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "文件名称";
            this.gridColumn20.FieldName = "NAME";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 150;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "上传日期";
            this.gridColumn21.FieldName = "UPLOAD_DATE";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 80;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "上传人";
            this.gridColumn22.FieldName = "UPLOAD_MAN";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            this.gridColumn22.Width = 60;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "上传网点";
            this.gridColumn23.FieldName = "UPLOAD_SITE";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "GUID";
            this.gridColumn39.FieldName = "GUID";
            this.gridColumn39.Name = "gridColumn39";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "路径";
            this.gridColumn40.FieldName = "PATH";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gc8
            // 
            this.gc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc8.MainView = this.gv8;
            this.gc8.Name = "gc8";
            this.gc8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv8});
            // 
            // gv8
            // 
            this.gv8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn41,
            this.gridColumn42});
            this.gv8.GridControl = this.gc8;
            this.gv8.Name = "gv8";
            this.gv8.OptionsBehavior.Editable = false;
            this.gv8.OptionsView.ShowGroupPanel = false;
            this.gv8.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv1_RowClick_1);
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "文件名称";
            this.gridColumn16.FieldName = "NAME";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 150;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "上传日期";
            this.gridColumn17.FieldName = "UPLOAD_DATE";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 80;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "上传人";
            this.gridColumn18.FieldName = "UPLOAD_MAN";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 60;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "上传网点";
            this.gridColumn19.FieldName = "UPLOAD_SITE";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "GUID";
            this.gridColumn41.FieldName = "GUID";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "路径";
            this.gridColumn42.FieldName = "PATH";
            this.gridColumn42.Name = "gridColumn42";
            // 
            // timer_serach
            // 
            this.timer_serach.Interval = 100;
            this.timer_serach.Tick += new System.EventHandler(this.timer_serach_Tick);
            // 
            // FrmOperationGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pc_top);
            this.Name = "FrmOperationGuide";
            this.Text = "首页";
            this.Activated += new System.EventHandler(this.FrmOperationGuide_Activated);
            this.Load += new System.EventHandler(this.FrmOperationGuide_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
