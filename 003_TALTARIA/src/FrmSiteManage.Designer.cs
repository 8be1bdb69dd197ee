namespace TALTARIA
{
    partial class FrmSiteManage
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_Site2 = new DevExpress.XtraGrid.GridControl();
            this.gv_Site = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRINCIPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_SEND_PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALLOW_TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SALE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALLOW_AGENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUBLIC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRIVATE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXIGENCE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SAME_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_NOT_INPUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALONE_OFFER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_WEB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JY_PWD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JY_MOBILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_CALC_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_PROJECTCLIENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_COME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_PROVIDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROBLEM_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_DISPACH_ZT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ENABLE_ACCOUNT_PURPOSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPECSERVICE_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FOUR_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QUOTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_INPUT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_INPUT_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_INPUT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_INPUT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_MAN_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INPUT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JOIN_EMPLOYEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JOIN_EMPLOYEE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_PROHIBIT_BILL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbox_TYPE = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SiteCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SiteName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbx_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cub_SUPERIOR_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.curb_AREA_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.crb_PROVINCE = new TALTARIA.CurButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cur_RANGE_NAME = new TALTARIA.CurButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lbl_code = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Sitename = new DevExpress.XtraEditors.LabelControl();
            this.txt_SE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Bsite = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SE_BLSENAME = new TALTARIA.CurButtonEdit();
            this.lbl_Type = new DevExpress.XtraEditors.LabelControl();
            this.cbx_TM_TYPENAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_SE_BLFENAME = new DevExpress.XtraEditors.LabelControl();
            this.cbe_SE_BLFENAME = new TALTARIA.CurButtonEdit();
            this.lbl_PE_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_PE_NAME = new TALTARIA.CurButtonEdit();
            this.lbl_DT_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_DT_NAME = new TALTARIA.CurButtonEdit();
            this.lbl_AA_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_AA_NAME = new TALTARIA.CurButtonEdit();
            this.lbl_CIY_NAME = new DevExpress.XtraEditors.LabelControl();
            this.cb_CIY_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_COUNTY = new TALTARIA.CurButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DEFAULT_SEND_PLACE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Quota = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cur_JOIN_EMPLOYEE_NAME = new TALTARIA.CurButtonEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txt_JOIN_EMPLOYEE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cb_DEFAULT_CURRENCY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.memo_SUPERIOR_SITE2 = new DevExpress.XtraEditors.MemoEdit();
            this.ck_BL_SEND = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NOTINPUT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_WEB = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_COME = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_ALLOW_TOPAYMENT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_SE_ALLOW_COD = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_PROVIDE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_ALONE_OFFER = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_PROHIBIT_BILL = new DevExpress.XtraEditors.CheckEdit();
            this.ceck_BL_ALLOW_TOPAYMENT = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Detail = new DevExpress.XtraEditors.SimpleButton();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tree_Site);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(220, 700);
            // 
            // tree_Site
            // 
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.Editable = false;
            this.treeListColumn1.Caption = "网点编号";
            this.treeListColumn1.FieldName = "SITE_CODE";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn2.Caption = "网点名称";
            this.treeListColumn2.FieldName = "SITE_NAME";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grid_Site2);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            // 
            // grid_Site2
            // 
            this.grid_Site2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Site2.MainView = this.gv_Site;
            this.grid_Site2.Name = "grid_Site2";
            this.grid_Site2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbox_TYPE});
            this.grid_Site2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Site});
            // 
            // gv_Site
            // 
            this.gv_Site.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_CODE,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.SUPERIOR_FINANCE_CENTER,
            this.TYPE,
            this.PHONE,
            this.PRINCIPAL,
            this.DEFAULT_SEND_PLACE,
            this.BL_ALLOW_TOPAYMENT,
            this.CITY,
            this.AREA_NAME,
            this.PROVINCE,
            this.RANGE_NAME,
            this.COUNTY_NAME,
            this.SALE_PHONE,
            this.FAX,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE,
            this.BL_ALLOW_AGENT_MONEY,
            this.PUBLIC_REMARK,
            this.PRIVATE_REMARK,
            this.MANAGER_PHONE,
            this.EXIGENCE_PHONE,
            this.ORDER_BY,
            this.SAME_SITE,
            this.BL_NOT_INPUT,
            this.BL_ALONE_OFFER,
            this.BL_WEB,
            this.BL_BALANCE,
            this.JY_PWD,
            this.JY_MOBILE,
            this.BL_CALC_SITE,
            this.BL_PROJECTCLIENT,
            this.BL_COME,
            this.BL_PROVIDE,
            this.PROBLEM_SITE,
            this.SITE_TYPE,
            this.BL_SEND,
            this.WH_NAME,
            this.BL_DISPACH_ZT,
            this.SUPERIOR_SITE2,
            this.ENABLE_ACCOUNT_PURPOSE,
            this.PLACE,
            this.SPECSERVICE_RANGE,
            this.FOUR_RANGE,
            this.DISPATCH_TIME,
            this.QUOTA,
            this.NOT_INPUT_MAN,
            this.NOT_INPUT_MAN_CODE,
            this.NOT_INPUT_SITE,
            this.NOT_INPUT_DATE,
            this.INPUT_MAN,
            this.INPUT_MAN_CODE,
            this.INPUT_SITE,
            this.INPUT_DATE,
            this.JOIN_EMPLOYEE_NAME,
            this.JOIN_EMPLOYEE_CODE,
            this.REMARK,
            this.BL_PROHIBIT_BILL});
            this.gv_Site.GridControl = this.grid_Site2;
            this.gv_Site.Name = "gv_Site";
            this.gv_Site.OptionsBehavior.Editable = false;
            this.gv_Site.OptionsView.ColumnAutoWidth = false;
            this.gv_Site.OptionsView.ShowGroupPanel = false;
            this.SITE_CODE.Caption = "代码";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 0;
            this.SITE_NAME.Caption = "名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SUPERIOR_SITE.Caption = "隶属上级";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 2;
            this.SUPERIOR_FINANCE_CENTER.Caption = "财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.VisibleIndex = 3;
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 4;
            this.PHONE.Caption = "电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 5;
            this.PRINCIPAL.Caption = "签发";
            this.PRINCIPAL.FieldName = "PRINCIPAL";
            this.PRINCIPAL.Name = "PRINCIPAL";
            this.PRINCIPAL.Visible = true;
            this.PRINCIPAL.VisibleIndex = 6;
            this.DEFAULT_SEND_PLACE.Caption = "默认发货地点";
            this.DEFAULT_SEND_PLACE.FieldName = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Name = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Visible = true;
            this.DEFAULT_SEND_PLACE.VisibleIndex = 7;
            this.BL_ALLOW_TOPAYMENT.Caption = "允许垫付";
            this.BL_ALLOW_TOPAYMENT.FieldName = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.Name = "BL_ALLOW_TOPAYMENT";
            this.BL_ALLOW_TOPAYMENT.Visible = true;
            this.BL_ALLOW_TOPAYMENT.VisibleIndex = 8;
            this.CITY.Caption = "城市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 9;
            this.AREA_NAME.Caption = "所属区域";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 10;
            this.PROVINCE.Caption = "所属片区";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 11;
            this.RANGE_NAME.Caption = "所属省区";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 12;
            this.COUNTY_NAME.Caption = "服务站";
            this.COUNTY_NAME.FieldName = "COUNTY_NAME";
            this.COUNTY_NAME.Name = "COUNTY_NAME";
            this.COUNTY_NAME.Visible = true;
            this.COUNTY_NAME.VisibleIndex = 13;
            this.SALE_PHONE.Caption = "销售热线";
            this.SALE_PHONE.FieldName = "SALE_PHONE";
            this.SALE_PHONE.Name = "SALE_PHONE";
            this.SALE_PHONE.Visible = true;
            this.SALE_PHONE.VisibleIndex = 14;
            this.FAX.Caption = "传真";
            this.FAX.FieldName = "FAX";
            this.FAX.Name = "FAX";
            this.FAX.Visible = true;
            this.FAX.VisibleIndex = 15;
            this.DISPATCH_RANGE.Caption = "派送范围";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 16;
            this.NOT_DISPATCH_RANGE.Caption = "不派范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 17;
            this.BL_ALLOW_AGENT_MONEY.Caption = "允代收款";
            this.BL_ALLOW_AGENT_MONEY.FieldName = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Name = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Visible = true;
            this.BL_ALLOW_AGENT_MONEY.VisibleIndex = 18;
            this.PUBLIC_REMARK.Caption = "公共说明";
            this.PUBLIC_REMARK.FieldName = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Name = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Visible = true;
            this.PUBLIC_REMARK.VisibleIndex = 19;
            this.PRIVATE_REMARK.Caption = "内部备注";
            this.PRIVATE_REMARK.FieldName = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Name = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Visible = true;
            this.PRIVATE_REMARK.VisibleIndex = 20;
            this.MANAGER_PHONE.Caption = "站长电话";
            this.MANAGER_PHONE.FieldName = "MANAGER_PHONE";
            this.MANAGER_PHONE.Name = "MANAGER_PHONE";
            this.MANAGER_PHONE.Visible = true;
            this.MANAGER_PHONE.VisibleIndex = 21;
            this.EXIGENCE_PHONE.Caption = "紧急电话";
            this.EXIGENCE_PHONE.FieldName = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Name = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Visible = true;
            this.EXIGENCE_PHONE.VisibleIndex = 22;
            this.ORDER_BY.Caption = "站点排序";
            this.ORDER_BY.FieldName = "ORDER_BY";
            this.ORDER_BY.Name = "ORDER_BY";
            this.ORDER_BY.Visible = true;
            this.ORDER_BY.VisibleIndex = 23;
            this.SAME_SITE.Caption = "同级网点";
            this.SAME_SITE.FieldName = "SAME_SITE";
            this.SAME_SITE.Name = "SAME_SITE";
            this.SAME_SITE.Visible = true;
            this.SAME_SITE.VisibleIndex = 24;
            this.BL_NOT_INPUT.Caption = "允许不入库";
            this.BL_NOT_INPUT.FieldName = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Name = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Visible = true;
            this.BL_NOT_INPUT.VisibleIndex = 25;
            this.BL_ALONE_OFFER.Caption = "允许独立报价";
            this.BL_ALONE_OFFER.FieldName = "BL_ALONE_OFFER";
            this.BL_ALONE_OFFER.Name = "BL_ALONE_OFFER";
            this.BL_ALONE_OFFER.Visible = true;
            this.BL_ALONE_OFFER.VisibleIndex = 26;
            this.BL_WEB.Caption = "官网显示";
            this.BL_WEB.FieldName = "BL_WEB";
            this.BL_WEB.Name = "BL_WEB";
            this.BL_WEB.Visible = true;
            this.BL_WEB.VisibleIndex = 27;
            this.BL_BALANCE.Caption = "平衡账目";
            this.BL_BALANCE.FieldName = "BL_BALANCE";
            this.BL_BALANCE.Name = "BL_BALANCE";
            this.BL_BALANCE.Visible = true;
            this.BL_BALANCE.VisibleIndex = 28;
            this.JY_PWD.Caption = "收款密码";
            this.JY_PWD.FieldName = "JY_PWD";
            this.JY_PWD.Name = "JY_PWD";
            this.JY_PWD.Visible = true;
            this.JY_PWD.VisibleIndex = 29;
            this.JY_MOBILE.Caption = "收款短信通知";
            this.JY_MOBILE.FieldName = "JY_MOBILE";
            this.JY_MOBILE.Name = "JY_MOBILE";
            this.JY_MOBILE.Visible = true;
            this.JY_MOBILE.VisibleIndex = 30;
            this.BL_CALC_SITE.Caption = "单轨核算";
            this.BL_CALC_SITE.FieldName = "BL_CALC_SITE";
            this.BL_CALC_SITE.Name = "BL_CALC_SITE";
            this.BL_CALC_SITE.Visible = true;
            this.BL_CALC_SITE.VisibleIndex = 31;
            this.BL_PROJECTCLIENT.Caption = "工程项目";
            this.BL_PROJECTCLIENT.FieldName = "BL_PROJECTCLIENT";
            this.BL_PROJECTCLIENT.Name = "BL_PROJECTCLIENT";
            this.BL_PROJECTCLIENT.Visible = true;
            this.BL_PROJECTCLIENT.VisibleIndex = 32;
            this.BL_COME.Caption = "接货";
            this.BL_COME.FieldName = "BL_COME";
            this.BL_COME.Name = "BL_COME";
            this.BL_COME.Visible = true;
            this.BL_COME.VisibleIndex = 33;
            this.BL_PROVIDE.Caption = "物料供应商";
            this.BL_PROVIDE.FieldName = "BL_PROVIDE";
            this.BL_PROVIDE.Name = "BL_PROVIDE";
            this.BL_PROVIDE.Visible = true;
            this.BL_PROVIDE.VisibleIndex = 34;
            this.PROBLEM_SITE.Caption = "问题件发往";
            this.PROBLEM_SITE.FieldName = "PROBLEM_SITE";
            this.PROBLEM_SITE.Name = "PROBLEM_SITE";
            this.PROBLEM_SITE.Visible = true;
            this.PROBLEM_SITE.VisibleIndex = 35;
            this.SITE_TYPE.Caption = "网点类型";
            this.SITE_TYPE.FieldName = "SITE_TYPE";
            this.SITE_TYPE.Name = "SITE_TYPE";
            this.SITE_TYPE.Visible = true;
            this.SITE_TYPE.VisibleIndex = 36;
            this.BL_SEND.Caption = "允许派件";
            this.BL_SEND.FieldName = "BL_SEND";
            this.BL_SEND.Name = "BL_SEND";
            this.BL_SEND.Visible = true;
            this.BL_SEND.VisibleIndex = 37;
            this.WH_NAME.Caption = "仓库编号";
            this.WH_NAME.FieldName = "WH_NAME";
            this.WH_NAME.Name = "WH_NAME";
            this.WH_NAME.Visible = true;
            this.WH_NAME.VisibleIndex = 38;
            this.BL_DISPACH_ZT.Caption = "是反款自提";
            this.BL_DISPACH_ZT.FieldName = "BL_DISPACH_ZT";
            this.BL_DISPACH_ZT.Name = "BL_DISPACH_ZT";
            this.BL_DISPACH_ZT.Visible = true;
            this.BL_DISPACH_ZT.VisibleIndex = 39;
            this.SUPERIOR_SITE2.Caption = "代理返款给";
            this.SUPERIOR_SITE2.FieldName = "SUPERIOR_SITE2";
            this.SUPERIOR_SITE2.Name = "SUPERIOR_SITE2";
            this.SUPERIOR_SITE2.Visible = true;
            this.SUPERIOR_SITE2.VisibleIndex = 40;
            this.ENABLE_ACCOUNT_PURPOSE.Caption = "打印账户后面的票号";
            this.ENABLE_ACCOUNT_PURPOSE.FieldName = "ENABLE_ACCOUNT_PURPOSE";
            this.ENABLE_ACCOUNT_PURPOSE.Name = "ENABLE_ACCOUNT_PURPOSE";
            this.ENABLE_ACCOUNT_PURPOSE.Visible = true;
            this.ENABLE_ACCOUNT_PURPOSE.VisibleIndex = 41;
            this.PLACE.Caption = "网点营业地点";
            this.PLACE.FieldName = "PLACE";
            this.PLACE.Name = "PLACE";
            this.PLACE.Visible = true;
            this.PLACE.VisibleIndex = 42;
            this.SPECSERVICE_RANGE.Caption = "专线派送范围";
            this.SPECSERVICE_RANGE.FieldName = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.Name = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.Visible = true;
            this.SPECSERVICE_RANGE.VisibleIndex = 43;
            this.FOUR_RANGE.Caption = "伍线派送范围";
            this.FOUR_RANGE.FieldName = "FOUR_RANGE";
            this.FOUR_RANGE.Name = "FOUR_RANGE";
            this.FOUR_RANGE.Visible = true;
            this.FOUR_RANGE.VisibleIndex = 44;
            this.DISPATCH_TIME.Caption = "派送用时（分钟）";
            this.DISPATCH_TIME.FieldName = "DISPATCH_TIME";
            this.DISPATCH_TIME.Name = "DISPATCH_TIME";
            this.DISPATCH_TIME.Visible = true;
            this.DISPATCH_TIME.VisibleIndex = 45;
            this.QUOTA.Caption = "指派配额用比例最大允许的值为1（即100%）";
            this.QUOTA.FieldName = "QUOTA";
            this.QUOTA.Name = "QUOTA";
            this.QUOTA.Visible = true;
            this.QUOTA.VisibleIndex = 46;
            this.NOT_INPUT_MAN.Caption = "联网人";
            this.NOT_INPUT_MAN.FieldName = "NOT_INPUT_MAN";
            this.NOT_INPUT_MAN.Name = "NOT_INPUT_MAN";
            this.NOT_INPUT_MAN.Visible = true;
            this.NOT_INPUT_MAN.VisibleIndex = 47;
            this.NOT_INPUT_MAN_CODE.Caption = "联网人编码";
            this.NOT_INPUT_MAN_CODE.FieldName = "NOT_INPUT_MAN_CODE";
            this.NOT_INPUT_MAN_CODE.Name = "NOT_INPUT_MAN_CODE";
            this.NOT_INPUT_MAN_CODE.Visible = true;
            this.NOT_INPUT_MAN_CODE.VisibleIndex = 48;
            this.NOT_INPUT_SITE.Caption = "联网网点";
            this.NOT_INPUT_SITE.FieldName = "NOT_INPUT_SITE";
            this.NOT_INPUT_SITE.Name = "NOT_INPUT_SITE";
            this.NOT_INPUT_SITE.Visible = true;
            this.NOT_INPUT_SITE.VisibleIndex = 49;
            this.NOT_INPUT_DATE.Caption = "联网时间";
            this.NOT_INPUT_DATE.FieldName = "NOT_INPUT_DATE";
            this.NOT_INPUT_DATE.Name = "NOT_INPUT_DATE";
            this.NOT_INPUT_DATE.Visible = true;
            this.NOT_INPUT_DATE.VisibleIndex = 50;
            this.INPUT_MAN.Caption = "入库人";
            this.INPUT_MAN.FieldName = "INPUT_MAN";
            this.INPUT_MAN.Name = "INPUT_MAN";
            this.INPUT_MAN.Visible = true;
            this.INPUT_MAN.VisibleIndex = 51;
            this.INPUT_MAN_CODE.Caption = "入库人编码";
            this.INPUT_MAN_CODE.FieldName = "INPUT_MAN_CODE";
            this.INPUT_MAN_CODE.Name = "INPUT_MAN_CODE";
            this.INPUT_MAN_CODE.Visible = true;
            this.INPUT_MAN_CODE.VisibleIndex = 52;
            this.INPUT_SITE.Caption = "入库网点";
            this.INPUT_SITE.FieldName = "INPUT_SITE";
            this.INPUT_SITE.Name = "INPUT_SITE";
            this.INPUT_SITE.Visible = true;
            this.INPUT_SITE.VisibleIndex = 53;
            this.INPUT_DATE.Caption = "入库时间";
            this.INPUT_DATE.FieldName = "INPUT_DATE";
            this.INPUT_DATE.Name = "INPUT_DATE";
            this.INPUT_DATE.Visible = true;
            this.INPUT_DATE.VisibleIndex = 54;
            this.JOIN_EMPLOYEE_NAME.Caption = "入网单位-名称";
            this.JOIN_EMPLOYEE_NAME.FieldName = "JOIN_EMPLOYEE_NAME";
            this.JOIN_EMPLOYEE_NAME.Name = "JOIN_EMPLOYEE_NAME";
            this.JOIN_EMPLOYEE_NAME.Visible = true;
            this.JOIN_EMPLOYEE_NAME.VisibleIndex = 55;
            this.JOIN_EMPLOYEE_CODE.Caption = "入网单位-编码";
            this.JOIN_EMPLOYEE_CODE.FieldName = "JOIN_EMPLOYEE_CODE";
            this.JOIN_EMPLOYEE_CODE.Name = "JOIN_EMPLOYEE_CODE";
            this.JOIN_EMPLOYEE_CODE.Visible = true;
            this.JOIN_EMPLOYEE_CODE.VisibleIndex = 56;
            this.REMARK.Caption = "更改备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 57;
            this.BL_PROHIBIT_BILL.Caption = "禁止发单";
            this.BL_PROHIBIT_BILL.FieldName = "BL_PROHIBIT_BILL";
            this.BL_PROHIBIT_BILL.Name = "BL_PROHIBIT_BILL";
            this.BL_PROHIBIT_BILL.Visible = true;
            this.BL_PROHIBIT_BILL.VisibleIndex = 58;
            this.rbox_TYPE.Name = "rbox_TYPE";
            this.TYPE.ColumnEdit = this.rbox_TYPE;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl19);
            this.panelControl4.Controls.Add(this.txt_SiteCode);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Controls.Add(this.txt_SiteName);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.cmbx_type);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.cub_SUPERIOR_SITE);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.curb_AREA_NAME);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.crb_PROVINCE);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.cur_RANGE_NAME);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(980, 70);
            this.labelControl19.Location = new System.Drawing.Point(10, 13);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Text = "网点编号";
            this.txt_SiteCode.Location = new System.Drawing.Point(70, 10);
            this.txt_SiteCode.Name = "txt_SiteCode";
            this.txt_SiteCode.Size = new System.Drawing.Size(120, 20);
            this.labelControl20.Location = new System.Drawing.Point(200, 13);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Text = "网点名称";
            this.txt_SiteName.Location = new System.Drawing.Point(260, 10);
            this.txt_SiteName.Name = "txt_SiteName";
            this.txt_SiteName.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.Location = new System.Drawing.Point(390, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "网点类型";
            this.cmbx_type.Location = new System.Drawing.Point(450, 10);
            this.cmbx_type.Name = "cmbx_type";
            this.cmbx_type.Size = new System.Drawing.Size(120, 20);
            this.labelControl6.Location = new System.Drawing.Point(580, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "所属网点";
            this.cub_SUPERIOR_SITE.Location = new System.Drawing.Point(640, 10);
            this.cub_SUPERIOR_SITE.Name = "cub_SUPERIOR_SITE";
            this.cub_SUPERIOR_SITE.Size = new System.Drawing.Size(120, 20);
            this.labelControl7.Location = new System.Drawing.Point(10, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "省份";
            this.curb_AREA_NAME.Location = new System.Drawing.Point(70, 38);
            this.curb_AREA_NAME.Name = "curb_AREA_NAME";
            this.curb_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.labelControl9.Location = new System.Drawing.Point(200, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "片区";
            this.crb_PROVINCE.Location = new System.Drawing.Point(260, 38);
            this.crb_PROVINCE.Name = "crb_PROVINCE";
            this.crb_PROVINCE.Size = new System.Drawing.Size(120, 20);
            this.labelControl3.Location = new System.Drawing.Point(390, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "区域";
            this.cur_RANGE_NAME.Location = new System.Drawing.Point(450, 38);
            this.cur_RANGE_NAME.Name = "cur_RANGE_NAME";
            this.cur_RANGE_NAME.Size = new System.Drawing.Size(120, 20);
            this.cmbx_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cub_SUPERIOR_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curb_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.crb_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lbl_code);
            this.panelControl3.Controls.Add(this.txt_SE_CODE);
            this.panelControl3.Controls.Add(this.lbl_Sitename);
            this.panelControl3.Controls.Add(this.txt_SE_NAME);
            this.panelControl3.Controls.Add(this.lbl_Bsite);
            this.panelControl3.Controls.Add(this.cbe_SE_BLSENAME);
            this.panelControl3.Controls.Add(this.lbl_Type);
            this.panelControl3.Controls.Add(this.cbx_TM_TYPENAME);
            this.panelControl3.Controls.Add(this.lbl_SE_BLFENAME);
            this.panelControl3.Controls.Add(this.cbe_SE_BLFENAME);
            this.panelControl3.Controls.Add(this.lbl_PE_NAME);
            this.panelControl3.Controls.Add(this.cb_PE_NAME);
            this.panelControl3.Controls.Add(this.lbl_DT_NAME);
            this.panelControl3.Controls.Add(this.cb_DT_NAME);
            this.panelControl3.Controls.Add(this.lbl_AA_NAME);
            this.panelControl3.Controls.Add(this.cb_AA_NAME);
            this.panelControl3.Controls.Add(this.lbl_CIY_NAME);
            this.panelControl3.Controls.Add(this.cb_CIY_NAME);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.cbe_COUNTY);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.txt_DEFAULT_SEND_PLACE);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.txt_Quota);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.cur_JOIN_EMPLOYEE_NAME);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.txt_JOIN_EMPLOYEE_CODE);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.txt_REMARK);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.cb_DEFAULT_CURRENCY);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.memo_SUPERIOR_SITE2);
            this.panelControl3.Controls.Add(this.ck_BL_SEND);
            this.panelControl3.Controls.Add(this.ck_BL_NOTINPUT);
            this.panelControl3.Controls.Add(this.ck_BL_WEB);
            this.panelControl3.Controls.Add(this.ck_BL_COME);
            this.panelControl3.Controls.Add(this.ck_BL_ALLOW_TOPAYMENT);
            this.panelControl3.Controls.Add(this.ck_SE_ALLOW_COD);
            this.panelControl3.Controls.Add(this.ck_BL_PROVIDE);
            this.panelControl3.Controls.Add(this.ck_BL_ALONE_OFFER);
            this.panelControl3.Controls.Add(this.ck_BL_PROHIBIT_BILL);
            this.panelControl3.Controls.Add(this.ceck_BL_ALLOW_TOPAYMENT);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(980, 230);
            this.lbl_code.Location = new System.Drawing.Point(10, 13);
            this.lbl_code.Name = "lbl_code";
            this.lbl_code.Text = "网点编号";
            this.txt_SE_CODE.Location = new System.Drawing.Point(76, 10);
            this.txt_SE_CODE.Name = "txt_SE_CODE";
            this.txt_SE_CODE.Size = new System.Drawing.Size(120, 20);
            this.lbl_Sitename.Location = new System.Drawing.Point(206, 13);
            this.lbl_Sitename.Name = "lbl_Sitename";
            this.lbl_Sitename.Text = "网点名称";
            this.txt_SE_NAME.Location = new System.Drawing.Point(272, 10);
            this.txt_SE_NAME.Name = "txt_SE_NAME";
            this.txt_SE_NAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_Bsite.Location = new System.Drawing.Point(402, 13);
            this.lbl_Bsite.Name = "lbl_Bsite";
            this.lbl_Bsite.Text = "所属网点";
            this.cbe_SE_BLSENAME.Location = new System.Drawing.Point(468, 10);
            this.cbe_SE_BLSENAME.Name = "cbe_SE_BLSENAME";
            this.cbe_SE_BLSENAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_Type.Location = new System.Drawing.Point(598, 13);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Text = "网点类型";
            this.cbx_TM_TYPENAME.Location = new System.Drawing.Point(664, 10);
            this.cbx_TM_TYPENAME.Name = "cbx_TM_TYPENAME";
            this.cbx_TM_TYPENAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_SE_BLFENAME.Location = new System.Drawing.Point(10, 41);
            this.lbl_SE_BLFENAME.Name = "lbl_SE_BLFENAME";
            this.lbl_SE_BLFENAME.Text = "财务中心";
            this.cbe_SE_BLFENAME.Location = new System.Drawing.Point(76, 38);
            this.cbe_SE_BLFENAME.Name = "cbe_SE_BLFENAME";
            this.cbe_SE_BLFENAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_PE_NAME.Location = new System.Drawing.Point(206, 41);
            this.lbl_PE_NAME.Name = "lbl_PE_NAME";
            this.lbl_PE_NAME.Text = "省份";
            this.cb_PE_NAME.Location = new System.Drawing.Point(272, 38);
            this.cb_PE_NAME.Name = "cb_PE_NAME";
            this.cb_PE_NAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_DT_NAME.Location = new System.Drawing.Point(402, 41);
            this.lbl_DT_NAME.Name = "lbl_DT_NAME";
            this.lbl_DT_NAME.Text = "片区名称";
            this.cb_DT_NAME.Location = new System.Drawing.Point(468, 38);
            this.cb_DT_NAME.Name = "cb_DT_NAME";
            this.cb_DT_NAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_AA_NAME.Location = new System.Drawing.Point(598, 41);
            this.lbl_AA_NAME.Name = "lbl_AA_NAME";
            this.lbl_AA_NAME.Text = "区域名称";
            this.cb_AA_NAME.Location = new System.Drawing.Point(664, 38);
            this.cb_AA_NAME.Name = "cb_AA_NAME";
            this.cb_AA_NAME.Size = new System.Drawing.Size(120, 20);
            this.lbl_CIY_NAME.Location = new System.Drawing.Point(10, 69);
            this.lbl_CIY_NAME.Name = "lbl_CIY_NAME";
            this.lbl_CIY_NAME.Text = "城市";
            this.cb_CIY_NAME.Location = new System.Drawing.Point(76, 66);
            this.cb_CIY_NAME.Name = "cb_CIY_NAME";
            this.cb_CIY_NAME.Size = new System.Drawing.Size(120, 20);
            this.labelControl8.Location = new System.Drawing.Point(206, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "服务站";
            this.cbe_COUNTY.Location = new System.Drawing.Point(272, 66);
            this.cbe_COUNTY.Name = "cbe_COUNTY";
            this.cbe_COUNTY.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.Location = new System.Drawing.Point(402, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "默认发货地";
            this.txt_DEFAULT_SEND_PLACE.Location = new System.Drawing.Point(468, 66);
            this.txt_DEFAULT_SEND_PLACE.Name = "txt_DEFAULT_SEND_PLACE";
            this.txt_DEFAULT_SEND_PLACE.Size = new System.Drawing.Size(120, 20);
            this.labelControl14.Location = new System.Drawing.Point(598, 69);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Text = "配额比例";
            this.txt_Quota.Location = new System.Drawing.Point(664, 66);
            this.txt_Quota.Name = "txt_Quota";
            this.txt_Quota.Size = new System.Drawing.Size(120, 20);
            this.labelControl17.Location = new System.Drawing.Point(10, 97);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "入网单位";
            this.cur_JOIN_EMPLOYEE_NAME.Location = new System.Drawing.Point(76, 94);
            this.cur_JOIN_EMPLOYEE_NAME.Name = "cur_JOIN_EMPLOYEE_NAME";
            this.cur_JOIN_EMPLOYEE_NAME.Size = new System.Drawing.Size(120, 20);
            this.labelControl16.Location = new System.Drawing.Point(206, 97);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "入网单位编码";
            this.txt_JOIN_EMPLOYEE_CODE.Location = new System.Drawing.Point(272, 94);
            this.txt_JOIN_EMPLOYEE_CODE.Name = "txt_JOIN_EMPLOYEE_CODE";
            this.txt_JOIN_EMPLOYEE_CODE.Size = new System.Drawing.Size(120, 20);
            this.labelControl18.Location = new System.Drawing.Point(402, 97);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "更改备注";
            this.txt_REMARK.Location = new System.Drawing.Point(468, 94);
            this.txt_REMARK.Name = "txt_REMARK";
            this.txt_REMARK.Size = new System.Drawing.Size(120, 20);
            this.labelControl5.Location = new System.Drawing.Point(598, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "币种";
            this.cb_DEFAULT_CURRENCY.Location = new System.Drawing.Point(664, 94);
            this.cb_DEFAULT_CURRENCY.Name = "cb_DEFAULT_CURRENCY";
            this.cb_DEFAULT_CURRENCY.Size = new System.Drawing.Size(120, 20);
            this.txt_SE_CODE.Tag = "SITE_CODE";
            this.txt_SE_NAME.Tag = "SITE_NAME";
            this.cbe_SE_BLSENAME.Tag = "SUPERIOR_SITE";
            this.cbe_SE_BLSENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbx_TM_TYPENAME.Tag = "TYPE";
            this.cbx_TM_TYPENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SE_BLFENAME.Tag = "SUPERIOR_FINANCE_CENTER";
            this.cbe_SE_BLFENAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_PE_NAME.Tag = "AREA_NAME";
            this.cb_PE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_DT_NAME.Tag = "PROVINCE";
            this.cb_DT_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AA_NAME.Tag = "RANGE_NAME";
            this.cb_AA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_CIY_NAME.Tag = "CITY";
            this.cb_CIY_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_COUNTY.Tag = "COUNTY_NAME";
            this.cbe_COUNTY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_DEFAULT_SEND_PLACE.Tag = "DEFAULT_SEND_PLACE";
            this.txt_Quota.Tag = "QUOTA";
            this.cur_JOIN_EMPLOYEE_NAME.Tag = "JOIN_EMPLOYEE_NAME";
            this.cur_JOIN_EMPLOYEE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_JOIN_EMPLOYEE_CODE.Tag = "JOIN_EMPLOYEE_CODE";
            this.txt_REMARK.Tag = "REMARK";
            this.cb_DEFAULT_CURRENCY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_DEFAULT_CURRENCY.Properties.Items.AddRange(new object[] {
            "人民币",
            "港币"});
            this.labelControl13.Location = new System.Drawing.Point(10, 125);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "代理返款给";
            this.memo_SUPERIOR_SITE2.Location = new System.Drawing.Point(76, 122);
            this.memo_SUPERIOR_SITE2.Name = "memo_SUPERIOR_SITE2";
            this.memo_SUPERIOR_SITE2.Size = new System.Drawing.Size(708, 40);
            this.memo_SUPERIOR_SITE2.Tag = "SUPERIOR_SITE2";
            this.ck_BL_SEND.Location = new System.Drawing.Point(76, 170);
            this.ck_BL_SEND.Name = "ck_BL_SEND";
            this.ck_BL_SEND.Properties.Caption = "允许派件";
            this.ck_BL_SEND.Properties.ValueChecked = 1D;
            this.ck_BL_SEND.Properties.ValueUnchecked = 0D;
            this.ck_BL_SEND.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_SEND.Tag = "BL_SEND";
            this.ck_BL_NOTINPUT.Location = new System.Drawing.Point(221, 170);
            this.ck_BL_NOTINPUT.Name = "ck_BL_NOTINPUT";
            this.ck_BL_NOTINPUT.Properties.Caption = "允许不入库";
            this.ck_BL_NOTINPUT.Properties.ValueChecked = 1D;
            this.ck_BL_NOTINPUT.Properties.ValueUnchecked = 0D;
            this.ck_BL_NOTINPUT.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_NOTINPUT.Tag = "BL_NOT_INPUT";
            this.ck_BL_WEB.Location = new System.Drawing.Point(366, 170);
            this.ck_BL_WEB.Name = "ck_BL_WEB";
            this.ck_BL_WEB.Properties.Caption = "官网显示";
            this.ck_BL_WEB.Properties.ValueChecked = 1D;
            this.ck_BL_WEB.Properties.ValueUnchecked = 0D;
            this.ck_BL_WEB.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_WEB.Tag = "BL_WEB";
            this.ck_BL_COME.Location = new System.Drawing.Point(511, 170);
            this.ck_BL_COME.Name = "ck_BL_COME";
            this.ck_BL_COME.Properties.Caption = "接货";
            this.ck_BL_COME.Properties.ValueChecked = 1D;
            this.ck_BL_COME.Properties.ValueUnchecked = 0D;
            this.ck_BL_COME.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_COME.Tag = "BL_COME";
            this.ck_BL_ALLOW_TOPAYMENT.Location = new System.Drawing.Point(656, 170);
            this.ck_BL_ALLOW_TOPAYMENT.Name = "ck_BL_ALLOW_TOPAYMENT";
            this.ck_BL_ALLOW_TOPAYMENT.Properties.Caption = "允许垫付";
            this.ck_BL_ALLOW_TOPAYMENT.Properties.ValueChecked = 1D;
            this.ck_BL_ALLOW_TOPAYMENT.Properties.ValueUnchecked = 0D;
            this.ck_BL_ALLOW_TOPAYMENT.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_ALLOW_TOPAYMENT.Tag = "BL_ALLOW_TOPAYMENT";
            this.ck_SE_ALLOW_COD.Location = new System.Drawing.Point(76, 196);
            this.ck_SE_ALLOW_COD.Name = "ck_SE_ALLOW_COD";
            this.ck_SE_ALLOW_COD.Properties.Caption = "允代收款";
            this.ck_SE_ALLOW_COD.Properties.ValueChecked = 1D;
            this.ck_SE_ALLOW_COD.Properties.ValueUnchecked = 0D;
            this.ck_SE_ALLOW_COD.Size = new System.Drawing.Size(140, 19);
            this.ck_SE_ALLOW_COD.Tag = "BL_ALLOW_AGENT_MONEY";
            this.ck_BL_PROVIDE.Location = new System.Drawing.Point(221, 196);
            this.ck_BL_PROVIDE.Name = "ck_BL_PROVIDE";
            this.ck_BL_PROVIDE.Properties.Caption = "物料供应商";
            this.ck_BL_PROVIDE.Properties.ValueChecked = 1D;
            this.ck_BL_PROVIDE.Properties.ValueUnchecked = 0D;
            this.ck_BL_PROVIDE.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_PROVIDE.Tag = "BL_PROVIDE";
            this.ck_BL_ALONE_OFFER.Location = new System.Drawing.Point(366, 196);
            this.ck_BL_ALONE_OFFER.Name = "ck_BL_ALONE_OFFER";
            this.ck_BL_ALONE_OFFER.Properties.Caption = "允许独立报价";
            this.ck_BL_ALONE_OFFER.Properties.ValueChecked = 1D;
            this.ck_BL_ALONE_OFFER.Properties.ValueUnchecked = 0D;
            this.ck_BL_ALONE_OFFER.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_ALONE_OFFER.Tag = "BL_ALONE_OFFER";
            this.ck_BL_PROHIBIT_BILL.Location = new System.Drawing.Point(511, 196);
            this.ck_BL_PROHIBIT_BILL.Name = "ck_BL_PROHIBIT_BILL";
            this.ck_BL_PROHIBIT_BILL.Properties.Caption = "禁止发单";
            this.ck_BL_PROHIBIT_BILL.Properties.ValueChecked = "1";
            this.ck_BL_PROHIBIT_BILL.Properties.ValueUnchecked = "0";
            this.ck_BL_PROHIBIT_BILL.Size = new System.Drawing.Size(140, 19);
            this.ck_BL_PROHIBIT_BILL.Tag = "BL_PROHIBIT_BILL";
            this.ceck_BL_ALLOW_TOPAYMENT.Location = new System.Drawing.Point(656, 196);
            this.ceck_BL_ALLOW_TOPAYMENT.Name = "ceck_BL_ALLOW_TOPAYMENT";
            this.ceck_BL_ALLOW_TOPAYMENT.Properties.Caption = "启用结算目的地";
            this.ceck_BL_ALLOW_TOPAYMENT.Properties.ValueChecked = "1";
            this.ceck_BL_ALLOW_TOPAYMENT.Properties.ValueUnchecked = "0";
            this.ceck_BL_ALLOW_TOPAYMENT.Size = new System.Drawing.Size(140, 19);
            this.ceck_BL_ALLOW_TOPAYMENT.Tag = "ENABLE_ACCOUNT_PURPOSE";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.sb_Detail);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(980, 36);
            this.sb_Detail.Location = new System.Drawing.Point(10, 7);
            this.sb_Detail.Name = "sb_Detail";
            this.sb_Detail.Size = new System.Drawing.Size(100, 23);
            this.sb_Detail.Text = "网点详细资料";
            this.sb_Detail.Click += new System.EventHandler(this.sb_Detail_Click);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Site2;
            this.curDataSource1.CurGridView = this.gv_Site;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.panelControl3;
            // 
            // FrmSiteManage
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmSiteManage";
            this.Text = "网点管理";
            this.Load += new System.EventHandler(this.FrmSiteManage_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
