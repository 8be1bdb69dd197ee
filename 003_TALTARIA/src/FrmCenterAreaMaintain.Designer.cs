using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;

namespace TALTARIA
{
    /// <summary>
    /// 站点区域通道维护
    /// </summary>
    public partial class FrmCenterAreaMaintain : BaseFrm
    {
        private void InitializeComponent()
        {
            this.xt_all = new DevExpress.XtraTab.XtraTabControl();
            this.tab_SiteDeticl = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.gc_all = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lbltime = new System.Windows.Forms.Label();
            this.lblUpdateTime = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.mme_SPECIAL_DISPATCH_RANGE0 = new DevExpress.XtraEditors.MemoEdit();
            this.mme_NOT_DISPATCH_RANGE0 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.mme_DISPATCH_RANGE0 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.ck_BL_CLASS = new DevExpress.XtraEditors.CheckEdit();
            this.ck_SE_ALLOW_COD = new DevExpress.XtraEditors.CheckEdit();
            this.txt_PRIVATE_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.txt_PUBLIC_REMARK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.comboB_SERVICE_QUALITY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GOODSPAYMENT_LIMIT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_ALL_PROMISE = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_NOT_INPUT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_WEB = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_ALLOW_TOPAYMENT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_ALLOW_AGENT_SIGN = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.btn_AddTown = new DevExpress.XtraEditors.SimpleButton();
            this.mme_COUNTY_NAME = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_SEND = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_REC = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_OPEN = new DevExpress.XtraEditors.CheckEdit();
            this.txt_BeGinDate = new DevExpress.XtraEditors.TimeEdit();
            this.txt_EndDate = new DevExpress.XtraEditors.TimeEdit();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_AREA_NAME = new CurButtonEdit();
            this.cbx_WH_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_RANGE_NAME = new CurButtonEdit();
            this.txt_COUNTY = new CurButtonEdit();
            this.txt_CITY = new CurButtonEdit();
            this.txt_PROVINCE = new CurButtonEdit();
            this.txt_PLACE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.mme_SALE_PHONE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MAPS_COORDINATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SIGN_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PUTGOODS_TIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRADITION_PLACE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MANAGER_PHONE = new DevExpress.XtraEditors.TextEdit();
            this.txt_PRINCIPAL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SITE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.txt_LEVELS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_JOIN_TIME = new DevExpress.XtraEditors.DateEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Site = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.ck_BL_WEB1 = new DevExpress.XtraEditors.CheckEdit();
            this.cbe_OWNER_SITE = new CurButtonEdit();
            this.lbl_Site = new DevExpress.XtraEditors.LabelControl();
            this.tab_SiteQuery = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grid_Query = new DevExpress.XtraGrid.GridControl();
            this.gv_Detail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_CURRENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT_LIMITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_ALLOW_AGENT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_NOT_INPUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_PRE_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GOODS_PAYMENT_LIMITED = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEFAULT_SEND_PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SUPERIOR_TWO_FINANCE_CENTER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RANGE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORDER_BY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MANAGER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRINCIPAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SE_SALEPHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXIGENCE_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NOT_DISPATCH_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPECSERVICE_RANGE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_TIME_LIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_MONEY_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUBLIC_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRIVATE_REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_DESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FINANCIAL_ACCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COUNTY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_START_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REC_END_TIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_REC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_OPEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PROVINCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALL_PROMISE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SERVICE_QUALITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFIER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODIFY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_ALLOW_AGENT_SIGN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_WEB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PLACE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_PROVINCE = new CurButtonEdit();
            this.cbe_SITE_CODE = new CurButtonEdit();
            this.cbe_SITE_NAME = new CurButtonEdit();
            this.txt_NOT_DISPATCH_RANGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_DISPATCH_RANGE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tab_Range = new DevExpress.XtraTab.XtraTabPage();
            this.pc_two = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.mme_NOT_DISPATCH_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.mme_DISPATCH_RANGE1 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.pc_one = new DevExpress.XtraEditors.GroupControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_AREA_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_RANGE_NAME1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PHONE_AREA_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PROVINCE1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MAIL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CITY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tree_Site1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.curDataSource1 = new CurDataSource();
            this.curDataSource2 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).BeginInit();
            this.xt_all.SuspendLayout();
            this.tab_SiteDeticl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_all)).BeginInit();
            this.gc_all.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SPECIAL_DISPATCH_RANGE0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SE_ALLOW_COD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUBLIC_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboB_SERVICE_QUALITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODSPAYMENT_LIMIT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALL_PROMISE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOT_INPUT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WEB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALLOW_TOPAYMENT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALLOW_AGENT_SIGN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_COUNTY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SEND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_REC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeGinDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_WH_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COUNTY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PLACE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SALE_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAPS_COORDINATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUTGOODS_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRADITION_PLACE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MANAGER_PHONE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEVELS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JOIN_TIME.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JOIN_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WEB1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).BeginInit();
            this.tab_SiteQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Query)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NOT_DISPATCH_RANGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_RANGE.Properties)).BeginInit();
            this.tab_Range.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_two)).BeginInit();
            this.pc_two.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_one)).BeginInit();
            this.pc_one.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_NAME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_AREA_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAIL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // xt_all
            // 
            this.xt_all.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xt_all.Location = new System.Drawing.Point(0, 0);
            this.xt_all.Name = "xt_all";
            this.xt_all.SelectedTabPage = this.tab_SiteDeticl;
            this.xt_all.Size = new System.Drawing.Size(1183, 716);
            this.xt_all.TabIndex = 1;
            this.xt_all.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_SiteDeticl,
            this.tab_SiteQuery,
            this.tab_Range});
            this.xt_all.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xt_all_SelectedPageChanged);
            // 
            // tab_SiteDeticl
            // 
            this.tab_SiteDeticl.Controls.Add(this.panelControl13);
            this.tab_SiteDeticl.Controls.Add(this.panelControl7);
            this.tab_SiteDeticl.Name = "tab_SiteDeticl";
            this.tab_SiteDeticl.Size = new System.Drawing.Size(1177, 687);
            this.tab_SiteDeticl.Text = "站点详细资料";
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.xtraScrollableControl1);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl13.Location = new System.Drawing.Point(271, 0);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(906, 687);
            this.panelControl13.TabIndex = 7;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.gc_all);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(902, 683);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // gc_all
            // 
            this.gc_all.Controls.Add(this.labelControl14);
            this.gc_all.Controls.Add(this.lbltime);
            this.gc_all.Controls.Add(this.lblUpdateTime);
            this.gc_all.Controls.Add(this.panelControl4);
            this.gc_all.Controls.Add(this.panelControl12);
            this.gc_all.Controls.Add(this.panelControl8);
            this.gc_all.Controls.Add(this.panelControl9);
            this.gc_all.Location = new System.Drawing.Point(2, 1);
            this.gc_all.Name = "gc_all";
            this.gc_all.Size = new System.Drawing.Size(907, 676);
            this.gc_all.TabIndex = 6;
            this.gc_all.Text = "网站基本资料";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(665, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(252, 14);
            this.labelControl14.TabIndex = 43;
            this.labelControl14.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Location = new System.Drawing.Point(236, 4);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(0, 14);
            this.lbltime.TabIndex = 11;
            // 
            // lblUpdateTime
            // 
            this.lblUpdateTime.AutoSize = true;
            this.lblUpdateTime.ForeColor = System.Drawing.Color.Red;
            this.lblUpdateTime.Location = new System.Drawing.Point(98, 4);
            this.lblUpdateTime.Name = "lblUpdateTime";
            this.lblUpdateTime.Size = new System.Drawing.Size(102, 14);
            this.lblUpdateTime.TabIndex = 10;
            this.lblUpdateTime.Text = "本站点的最后修改时间 :";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl10);
            this.panelControl4.Controls.Add(this.mme_DISPATCH_RANGE0);
            this.panelControl4.Location = new System.Drawing.Point(1, 363);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(920, 313);
            this.panelControl4.TabIndex = 9;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.mme_SPECIAL_DISPATCH_RANGE0);
            this.panelControl10.Controls.Add(this.mme_NOT_DISPATCH_RANGE0);
            this.panelControl10.Controls.Add(this.panelControl11);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(2, 95);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(916, 216);
            this.panelControl10.TabIndex = 9;
            // 
            // mme_SPECIAL_DISPATCH_RANGE0
            // 
            this.mme_SPECIAL_DISPATCH_RANGE0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mme_SPECIAL_DISPATCH_RANGE0.EnterMoveNextControl = true;
            this.mme_SPECIAL_DISPATCH_RANGE0.Location = new System.Drawing.Point(534, 27);
            this.mme_SPECIAL_DISPATCH_RANGE0.Name = "mme_SPECIAL_DISPATCH_RANGE0";
            this.mme_SPECIAL_DISPATCH_RANGE0.Size = new System.Drawing.Size(380, 187);
            this.mme_SPECIAL_DISPATCH_RANGE0.TabIndex = 0;
            this.mme_SPECIAL_DISPATCH_RANGE0.Tag = "";
            this.mme_SPECIAL_DISPATCH_RANGE0.UseOptimizedRendering = true;
            // 
            // mme_NOT_DISPATCH_RANGE0
            // 
            this.mme_NOT_DISPATCH_RANGE0.Dock = System.Windows.Forms.DockStyle.Left;
            this.mme_NOT_DISPATCH_RANGE0.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE0.Location = new System.Drawing.Point(2, 27);
            this.mme_NOT_DISPATCH_RANGE0.Name = "mme_NOT_DISPATCH_RANGE0";
            this.mme_NOT_DISPATCH_RANGE0.Size = new System.Drawing.Size(532, 187);
            this.mme_NOT_DISPATCH_RANGE0.TabIndex = 2;
            this.mme_NOT_DISPATCH_RANGE0.Tag = "";
            this.mme_NOT_DISPATCH_RANGE0.UseOptimizedRendering = true;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.labelControl60);
            this.panelControl11.Controls.Add(this.labelControl61);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(2, 2);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(912, 25);
            this.panelControl11.TabIndex = 0;
            // 
            // labelControl60
            // 
            this.labelControl60.Location = new System.Drawing.Point(540, 6);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(72, 14);
            this.labelControl60.TabIndex = 1;
            this.labelControl60.Text = "特殊服务范围";
            // 
            // labelControl61
            // 
            this.labelControl61.Location = new System.Drawing.Point(6, 6);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(60, 14);
            this.labelControl61.TabIndex = 0;
            this.labelControl61.Text = "不配送范围";
            // 
            // mme_DISPATCH_RANGE0
            // 
            this.mme_DISPATCH_RANGE0.Dock = System.Windows.Forms.DockStyle.Top;
            this.mme_DISPATCH_RANGE0.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE0.Location = new System.Drawing.Point(2, 2);
            this.mme_DISPATCH_RANGE0.Name = "mme_DISPATCH_RANGE0";
            this.mme_DISPATCH_RANGE0.Size = new System.Drawing.Size(916, 93);
            this.mme_DISPATCH_RANGE0.TabIndex = 1;
            this.mme_DISPATCH_RANGE0.Tag = "";
            this.mme_DISPATCH_RANGE0.UseOptimizedRendering = true;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.labelControl62);
            this.panelControl12.Location = new System.Drawing.Point(1, 337);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(901, 26);
            this.panelControl12.TabIndex = 8;
            // 
            // labelControl62
            // 
            this.labelControl62.Location = new System.Drawing.Point(9, 8);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(48, 14);
            this.labelControl62.TabIndex = 0;
            this.labelControl62.Text = "服务区域";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.groupControl5);
            this.panelControl8.Controls.Add(this.groupControl6);
            this.panelControl8.Location = new System.Drawing.Point(548, 22);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(354, 314);
            this.panelControl8.TabIndex = 1;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.ck_BL_CLASS);
            this.groupControl5.Controls.Add(this.ck_SE_ALLOW_COD);
            this.groupControl5.Controls.Add(this.txt_PRIVATE_REMARK);
            this.groupControl5.Controls.Add(this.txt_PUBLIC_REMARK);
            this.groupControl5.Controls.Add(this.labelControl32);
            this.groupControl5.Controls.Add(this.labelControl33);
            this.groupControl5.Controls.Add(this.comboB_SERVICE_QUALITY);
            this.groupControl5.Controls.Add(this.labelControl34);
            this.groupControl5.Controls.Add(this.txt_GOODSPAYMENT_LIMIT);
            this.groupControl5.Controls.Add(this.labelControl35);
            this.groupControl5.Controls.Add(this.ck_BL_ALL_PROMISE);
            this.groupControl5.Controls.Add(this.ck_BL_NOT_INPUT);
            this.groupControl5.Controls.Add(this.ck_BL_WEB);
            this.groupControl5.Controls.Add(this.ck_BL_ALLOW_TOPAYMENT);
            this.groupControl5.Controls.Add(this.ck_BL_ALLOW_AGENT_SIGN);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(2, 162);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(350, 150);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "增值服务项目及其它";
            // 
            // ck_BL_CLASS
            // 
            this.ck_BL_CLASS.EnterMoveNextControl = true;
            this.ck_BL_CLASS.Location = new System.Drawing.Point(206, 45);
            this.ck_BL_CLASS.Name = "ck_BL_CLASS";
            this.ck_BL_CLASS.Properties.Caption = "是否开通中班";
            this.ck_BL_CLASS.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_BL_CLASS.Properties.ValueChecked = 1D;
            this.ck_BL_CLASS.Properties.ValueUnchecked = 0D;
            this.ck_BL_CLASS.Size = new System.Drawing.Size(98, 19);
            this.ck_BL_CLASS.TabIndex = 28;
            this.ck_BL_CLASS.Tag = "BL_CLASS";
            // 
            // ck_SE_ALLOW_COD
            // 
            this.ck_SE_ALLOW_COD.Enabled = false;
            this.ck_SE_ALLOW_COD.EnterMoveNextControl = true;
            this.ck_SE_ALLOW_COD.Location = new System.Drawing.Point(105, 45);
            this.ck_SE_ALLOW_COD.Name = "ck_SE_ALLOW_COD";
            this.ck_SE_ALLOW_COD.Properties.Caption = "允许代收货款";
            this.ck_SE_ALLOW_COD.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ck_SE_ALLOW_COD.Properties.ReadOnly = true;
            this.ck_SE_ALLOW_COD.Properties.ValueChecked = 1D;
            this.ck_SE_ALLOW_COD.Properties.ValueUnchecked = 0D;
            this.ck_SE_ALLOW_COD.Size = new System.Drawing.Size(95, 19);
            this.ck_SE_ALLOW_COD.TabIndex = 22;
            this.ck_SE_ALLOW_COD.Tag = "BL_ALLOW_AGENT_MONEY";
            // 
            // txt_PRIVATE_REMARK
            // 
            this.txt_PRIVATE_REMARK.EnterMoveNextControl = true;
            this.txt_PRIVATE_REMARK.Location = new System.Drawing.Point(81, 122);
            this.txt_PRIVATE_REMARK.Name = "txt_PRIVATE_REMARK";
            this.txt_PRIVATE_REMARK.Properties.MaxLength = 500;
            this.txt_PRIVATE_REMARK.Size = new System.Drawing.Size(274, 20);
            this.txt_PRIVATE_REMARK.TabIndex = 3;
            this.txt_PRIVATE_REMARK.Tag = "PRIVATE_REMARK";
            // 
            // txt_PUBLIC_REMARK
            // 
            this.txt_PUBLIC_REMARK.EnterMoveNextControl = true;
            this.txt_PUBLIC_REMARK.Location = new System.Drawing.Point(81, 97);
            this.txt_PUBLIC_REMARK.Name = "txt_PUBLIC_REMARK";
            this.txt_PUBLIC_REMARK.Properties.MaxLength = 500;
            this.txt_PUBLIC_REMARK.Size = new System.Drawing.Size(274, 20);
            this.txt_PUBLIC_REMARK.TabIndex = 2;
            this.txt_PUBLIC_REMARK.Tag = "PUBLIC_REMARK";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(30, 125);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.TabIndex = 10;
            this.labelControl32.Text = "对内备注";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(30, 100);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(48, 14);
            this.labelControl33.TabIndex = 9;
            this.labelControl33.Text = "公开备注";
            // 
            // comboB_SERVICE_QUALITY
            // 
            this.comboB_SERVICE_QUALITY.EnterMoveNextControl = true;
            this.comboB_SERVICE_QUALITY.Location = new System.Drawing.Point(276, 69);
            this.comboB_SERVICE_QUALITY.Name = "comboB_SERVICE_QUALITY";
            this.comboB_SERVICE_QUALITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboB_SERVICE_QUALITY.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "1.5",
            "2",
            "2.5",
            "3",
            "3.5",
            "4",
            "4.5",
            "5"});
            this.comboB_SERVICE_QUALITY.Properties.MaxLength = 2;
            this.comboB_SERVICE_QUALITY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboB_SERVICE_QUALITY.Size = new System.Drawing.Size(79, 20);
            this.comboB_SERVICE_QUALITY.TabIndex = 1;
            this.comboB_SERVICE_QUALITY.Tag = "SERVICE_QUALITY";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(198, 72);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(72, 14);
            this.labelControl34.TabIndex = 7;
            this.labelControl34.Text = "服务质量评定";
            // 
            // txt_GOODSPAYMENT_LIMIT
            // 
            this.txt_GOODSPAYMENT_LIMIT.EnterMoveNextControl = true;
            this.txt_GOODSPAYMENT_LIMIT.Location = new System.Drawing.Point(105, 70);
            this.txt_GOODSPAYMENT_LIMIT.Name = "txt_GOODSPAYMENT_LIMIT";
            this.txt_GOODSPAYMENT_LIMIT.Properties.Mask.EditMask = "n";
            this.txt_GOODSPAYMENT_LIMIT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_GOODSPAYMENT_LIMIT.Properties.MaxLength = 6;
            this.txt_GOODSPAYMENT_LIMIT.Properties.ReadOnly = true;
            this.txt_GOODSPAYMENT_LIMIT.Size = new System.Drawing.Size(79, 20);
            this.txt_GOODSPAYMENT_LIMIT.TabIndex = 0;
            this.txt_GOODSPAYMENT_LIMIT.Tag = "GOODSPAYMENT_LIMIT";
            this.txt_GOODSPAYMENT_LIMIT.Leave += new System.EventHandler(this.txt_SE_LIMIT_COD_Leave);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(30, 73);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(72, 14);
            this.labelControl35.TabIndex = 5;
            this.labelControl35.Text = "代收货款限额";
            // 
            // ck_BL_ALL_PROMISE
            // 
            this.ck_BL_ALL_PROMISE.Location = new System.Drawing.Point(23, 45);
            this.ck_BL_ALL_PROMISE.Name = "ck_BL_ALL_PROMISE";
            this.ck_BL_ALL_PROMISE.Properties.Caption = "全境承诺";
            this.ck_BL_ALL_PROMISE.Size = new System.Drawing.Size(74, 19);
            this.ck_BL_ALL_PROMISE.TabIndex = 4;
            this.ck_BL_ALL_PROMISE.Tag = "BL_ALL_PROMISE";
            // 
            // ck_BL_NOT_INPUT
            // 
            this.ck_BL_NOT_INPUT.Location = new System.Drawing.Point(292, 23);
            this.ck_BL_NOT_INPUT.Name = "ck_BL_NOT_INPUT";
            this.ck_BL_NOT_INPUT.Properties.Caption = "暂停";
            this.ck_BL_NOT_INPUT.Size = new System.Drawing.Size(50, 19);
            this.ck_BL_NOT_INPUT.TabIndex = 3;
            this.ck_BL_NOT_INPUT.Tag = "BL_NOT_INPUT";
            // 
            // ck_BL_WEB
            // 
            this.ck_BL_WEB.Location = new System.Drawing.Point(186, 23);
            this.ck_BL_WEB.Name = "ck_BL_WEB";
            this.ck_BL_WEB.Properties.Caption = "网站是否显示";
            this.ck_BL_WEB.Size = new System.Drawing.Size(100, 19);
            this.ck_BL_WEB.TabIndex = 2;
            this.ck_BL_WEB.Tag = "BL_WEB";
            // 
            // ck_BL_ALLOW_TOPAYMENT
            // 
            this.ck_BL_ALLOW_TOPAYMENT.Location = new System.Drawing.Point(103, 23);
            this.ck_BL_ALLOW_TOPAYMENT.Name = "ck_BL_ALLOW_TOPAYMENT";
            this.ck_BL_ALLOW_TOPAYMENT.Properties.Caption = "可做到付";
            this.ck_BL_ALLOW_TOPAYMENT.Size = new System.Drawing.Size(74, 19);
            this.ck_BL_ALLOW_TOPAYMENT.TabIndex = 1;
            this.ck_BL_ALLOW_TOPAYMENT.Tag = "BL_ALLOW_TOPAYMENT";
            // 
            // ck_BL_ALLOW_AGENT_SIGN
            // 
            this.ck_BL_ALLOW_AGENT_SIGN.Location = new System.Drawing.Point(22, 23);
            this.ck_BL_ALLOW_AGENT_SIGN.Name = "ck_BL_ALLOW_AGENT_SIGN";
            this.ck_BL_ALLOW_AGENT_SIGN.Properties.Caption = "代签货单";
            this.ck_BL_ALLOW_AGENT_SIGN.Size = new System.Drawing.Size(75, 19);
            this.ck_BL_ALLOW_AGENT_SIGN.TabIndex = 0;
            this.ck_BL_ALLOW_AGENT_SIGN.Tag = "BL_ALLOW_AGENT_SIGN";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.btn_AddTown);
            this.groupControl6.Controls.Add(this.mme_COUNTY_NAME);
            this.groupControl6.Controls.Add(this.labelControl37);
            this.groupControl6.Controls.Add(this.labelControl38);
            this.groupControl6.Controls.Add(this.labelControl39);
            this.groupControl6.Controls.Add(this.ck_BL_SEND);
            this.groupControl6.Controls.Add(this.ck_BL_REC);
            this.groupControl6.Controls.Add(this.ck_BL_OPEN);
            this.groupControl6.Controls.Add(this.txt_BeGinDate);
            this.groupControl6.Controls.Add(this.txt_EndDate);
            this.groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl6.Location = new System.Drawing.Point(2, 2);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(350, 160);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "淘宝信息维护";
            // 
            // btn_AddTown
            // 
            this.btn_AddTown.Location = new System.Drawing.Point(32, 125);
            this.btn_AddTown.Name = "btn_AddTown";
            this.btn_AddTown.Size = new System.Drawing.Size(75, 23);
            this.btn_AddTown.TabIndex = 10;
            this.btn_AddTown.Text = "添加区/县";
            this.btn_AddTown.Click += new System.EventHandler(this.btn_AddDistrict_Click);
            // 
            // mme_COUNTY_NAME
            // 
            this.mme_COUNTY_NAME.EnterMoveNextControl = true;
            this.mme_COUNTY_NAME.Location = new System.Drawing.Point(111, 96);
            this.mme_COUNTY_NAME.Name = "mme_COUNTY_NAME";
            this.mme_COUNTY_NAME.Properties.MaxLength = 250;
            this.mme_COUNTY_NAME.Size = new System.Drawing.Size(175, 54);
            this.mme_COUNTY_NAME.TabIndex = 2;
            this.mme_COUNTY_NAME.Tag = "COUNTY_NAME";
            this.mme_COUNTY_NAME.UseOptimizedRendering = true;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(55, 100);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(53, 14);
            this.labelControl37.TabIndex = 7;
            this.labelControl37.Text = "所属区/县";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(36, 76);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(72, 14);
            this.labelControl38.TabIndex = 5;
            this.labelControl38.Text = "揽件时间结束";
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(36, 52);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(72, 14);
            this.labelControl39.TabIndex = 3;
            this.labelControl39.Text = "揽件时间开始";
            // 
            // ck_BL_SEND
            // 
            this.ck_BL_SEND.Location = new System.Drawing.Point(179, 25);
            this.ck_BL_SEND.Name = "ck_BL_SEND";
            this.ck_BL_SEND.Properties.Caption = "派送";
            this.ck_BL_SEND.Size = new System.Drawing.Size(49, 19);
            this.ck_BL_SEND.TabIndex = 2;
            this.ck_BL_SEND.Tag = "BL_SEND";
            // 
            // ck_BL_REC
            // 
            this.ck_BL_REC.Location = new System.Drawing.Point(114, 25);
            this.ck_BL_REC.Name = "ck_BL_REC";
            this.ck_BL_REC.Properties.Caption = "揽件";
            this.ck_BL_REC.Size = new System.Drawing.Size(53, 19);
            this.ck_BL_REC.TabIndex = 1;
            this.ck_BL_REC.Tag = "BL_REC";
            // 
            // ck_BL_OPEN
            // 
            this.ck_BL_OPEN.Location = new System.Drawing.Point(29, 25);
            this.ck_BL_OPEN.Name = "ck_BL_OPEN";
            this.ck_BL_OPEN.Properties.Caption = "开通淘宝";
            this.ck_BL_OPEN.Size = new System.Drawing.Size(72, 19);
            this.ck_BL_OPEN.TabIndex = 0;
            this.ck_BL_OPEN.Tag = "BL_OPEN";
            // 
            // txt_BeGinDate
            // 
            this.txt_BeGinDate.EditValue = null;
            this.txt_BeGinDate.EnterMoveNextControl = true;
            this.txt_BeGinDate.Location = new System.Drawing.Point(111, 50);
            this.txt_BeGinDate.Name = "txt_BeGinDate";
            this.txt_BeGinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_BeGinDate.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_BeGinDate.Properties.DisplayFormat.FormatString = "T";
            this.txt_BeGinDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_BeGinDate.Properties.EditFormat.FormatString = "T";
            this.txt_BeGinDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_BeGinDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_BeGinDate.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_BeGinDate.Size = new System.Drawing.Size(175, 20);
            this.txt_BeGinDate.TabIndex = 0;
            this.txt_BeGinDate.Tag = "REC_START_TIME";
            // 
            // txt_EndDate
            // 
            this.txt_EndDate.EditValue = null;
            this.txt_EndDate.EnterMoveNextControl = true;
            this.txt_EndDate.Location = new System.Drawing.Point(111, 73);
            this.txt_EndDate.Name = "txt_EndDate";
            this.txt_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_EndDate.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_EndDate.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.txt_EndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_EndDate.Properties.EditFormat.FormatString = "HH:mm:ss";
            this.txt_EndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_EndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_EndDate.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_EndDate.Size = new System.Drawing.Size(175, 20);
            this.txt_EndDate.TabIndex = 1;
            this.txt_EndDate.Tag = "REC_END_TIME";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.cbe_AREA_NAME);
            this.panelControl9.Controls.Add(this.cbx_WH_NAME);
            this.panelControl9.Controls.Add(this.labelControl20);
            this.panelControl9.Controls.Add(this.labelControl17);
            this.panelControl9.Controls.Add(this.labelControl16);
            this.panelControl9.Controls.Add(this.cbe_RANGE_NAME);
            this.panelControl9.Controls.Add(this.txt_COUNTY);
            this.panelControl9.Controls.Add(this.txt_CITY);
            this.panelControl9.Controls.Add(this.txt_PROVINCE);
            this.panelControl9.Controls.Add(this.txt_PLACE);
            this.panelControl9.Controls.Add(this.labelControl40);
            this.panelControl9.Controls.Add(this.mme_SALE_PHONE);
            this.panelControl9.Controls.Add(this.labelControl41);
            this.panelControl9.Controls.Add(this.txt_MAPS_COORDINATE);
            this.panelControl9.Controls.Add(this.labelControl42);
            this.panelControl9.Controls.Add(this.txt_PHONE);
            this.panelControl9.Controls.Add(this.labelControl43);
            this.panelControl9.Controls.Add(this.txt_FAX);
            this.panelControl9.Controls.Add(this.labelControl44);
            this.panelControl9.Controls.Add(this.labelControl45);
            this.panelControl9.Controls.Add(this.txt_SIGN_TIME);
            this.panelControl9.Controls.Add(this.labelControl46);
            this.panelControl9.Controls.Add(this.txt_DISPATCH_TIME);
            this.panelControl9.Controls.Add(this.labelControl47);
            this.panelControl9.Controls.Add(this.txt_PUTGOODS_TIME);
            this.panelControl9.Controls.Add(this.labelControl48);
            this.panelControl9.Controls.Add(this.txt_TRADITION_PLACE);
            this.panelControl9.Controls.Add(this.labelControl49);
            this.panelControl9.Controls.Add(this.txt_MANAGER_PHONE);
            this.panelControl9.Controls.Add(this.txt_PRINCIPAL);
            this.panelControl9.Controls.Add(this.labelControl50);
            this.panelControl9.Controls.Add(this.labelControl51);
            this.panelControl9.Controls.Add(this.labelControl52);
            this.panelControl9.Controls.Add(this.labelControl53);
            this.panelControl9.Controls.Add(this.labelControl54);
            this.panelControl9.Controls.Add(this.labelControl55);
            this.panelControl9.Controls.Add(this.labelControl56);
            this.panelControl9.Controls.Add(this.labelControl57);
            this.panelControl9.Controls.Add(this.txt_SITE_CODE);
            this.panelControl9.Controls.Add(this.labelControl58);
            this.panelControl9.Controls.Add(this.txt_SITE_NAME);
            this.panelControl9.Controls.Add(this.labelControl59);
            this.panelControl9.Controls.Add(this.txt_LEVELS);
            this.panelControl9.Controls.Add(this.txt_JOIN_TIME);
            this.panelControl9.Location = new System.Drawing.Point(2, 22);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(549, 314);
            this.panelControl9.TabIndex = 0;
            // 
            // cbe_AREA_NAME
            // 
            this.cbe_AREA_NAME.Config = null;
            this.cbe_AREA_NAME.ConnectTxt = null;
            this.cbe_AREA_NAME.EnterMoveNextControl = true;
            this.cbe_AREA_NAME.Location = new System.Drawing.Point(80, 32);
            this.cbe_AREA_NAME.Name = "cbe_AREA_NAME";
            this.cbe_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME.Properties.MaxLength = 15;
            this.cbe_AREA_NAME.Result = null;
            this.cbe_AREA_NAME.Searchcolumn = null;
            this.cbe_AREA_NAME.Showtextcolumn = null;
            this.cbe_AREA_NAME.Size = new System.Drawing.Size(190, 20);
            this.cbe_AREA_NAME.SourceData = null;
            this.cbe_AREA_NAME.TabIndex = 9;
            this.cbe_AREA_NAME.Tag = "AREA_NAME";
            // 
            // cbx_WH_NAME
            // 
            this.cbx_WH_NAME.EditValue = "";
            this.cbx_WH_NAME.EnterMoveNextControl = true;
            this.cbx_WH_NAME.Location = new System.Drawing.Point(80, 80);
            this.cbx_WH_NAME.Name = "cbx_WH_NAME";
            this.cbx_WH_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_WH_NAME.Properties.MaxLength = 15;
            this.cbx_WH_NAME.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbx_WH_NAME.Size = new System.Drawing.Size(190, 20);
            this.cbx_WH_NAME.TabIndex = 409;
            this.cbx_WH_NAME.Tag = "WH_NAME";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(27, 83);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 410;
            this.labelControl20.Text = "所属仓库";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Location = new System.Drawing.Point(273, 60);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(7, 14);
            this.labelControl17.TabIndex = 401;
            this.labelControl17.Text = "*";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl16.Location = new System.Drawing.Point(153, 59);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(7, 14);
            this.labelControl16.TabIndex = 401;
            this.labelControl16.Text = "*";
            // 
            // cbe_RANGE_NAME
            // 
            this.cbe_RANGE_NAME.Config = null;
            this.cbe_RANGE_NAME.ConnectTxt = null;
            this.cbe_RANGE_NAME.EnterMoveNextControl = true;
            this.cbe_RANGE_NAME.Location = new System.Drawing.Point(345, 32);
            this.cbe_RANGE_NAME.Name = "cbe_RANGE_NAME";
            this.cbe_RANGE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_RANGE_NAME.Properties.MaxLength = 15;
            this.cbe_RANGE_NAME.Result = null;
            this.cbe_RANGE_NAME.Searchcolumn = null;
            this.cbe_RANGE_NAME.Showtextcolumn = null;
            this.cbe_RANGE_NAME.Size = new System.Drawing.Size(190, 20);
            this.cbe_RANGE_NAME.SourceData = null;
            this.cbe_RANGE_NAME.TabIndex = 3;
            this.cbe_RANGE_NAME.Tag = "RANGE_NAME";
            // 
            // txt_COUNTY
            // 
            this.txt_COUNTY.Config = null;
            this.txt_COUNTY.ConnectTxt = null;
            this.txt_COUNTY.EnterMoveNextControl = true;
            this.txt_COUNTY.Location = new System.Drawing.Point(345, 56);
            this.txt_COUNTY.Name = "txt_COUNTY";
            this.txt_COUNTY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_COUNTY.Properties.MaxLength = 15;
            this.txt_COUNTY.Result = null;
            this.txt_COUNTY.Searchcolumn = null;
            this.txt_COUNTY.Showtextcolumn = null;
            this.txt_COUNTY.Size = new System.Drawing.Size(70, 20);
            this.txt_COUNTY.SourceData = null;
            this.txt_COUNTY.TabIndex = 6;
            this.txt_COUNTY.Tag = "COUNTY";
            // 
            // txt_CITY
            // 
            this.txt_CITY.Config = null;
            this.txt_CITY.ConnectTxt = null;
            this.txt_CITY.EnterMoveNextControl = true;
            this.txt_CITY.Location = new System.Drawing.Point(200, 57);
            this.txt_CITY.Name = "txt_CITY";
            this.txt_CITY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_CITY.Properties.MaxLength = 25;
            this.txt_CITY.Result = null;
            this.txt_CITY.Searchcolumn = null;
            this.txt_CITY.Showtextcolumn = null;
            this.txt_CITY.Size = new System.Drawing.Size(70, 20);
            this.txt_CITY.SourceData = null;
            this.txt_CITY.TabIndex = 5;
            this.txt_CITY.Tag = "CITY";
            // 
            // txt_PROVINCE
            // 
            this.txt_PROVINCE.Config = null;
            this.txt_PROVINCE.ConnectTxt = null;
            this.txt_PROVINCE.EnterMoveNextControl = true;
            this.txt_PROVINCE.Location = new System.Drawing.Point(80, 56);
            this.txt_PROVINCE.Name = "txt_PROVINCE";
            this.txt_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_PROVINCE.Properties.MaxLength = 15;
            this.txt_PROVINCE.Result = null;
            this.txt_PROVINCE.Searchcolumn = null;
            this.txt_PROVINCE.Showtextcolumn = null;
            this.txt_PROVINCE.Size = new System.Drawing.Size(70, 20);
            this.txt_PROVINCE.SourceData = null;
            this.txt_PROVINCE.TabIndex = 4;
            this.txt_PROVINCE.Tag = "PROVINCE";
            // 
            // txt_PLACE
            // 
            this.txt_PLACE.EnterMoveNextControl = true;
            this.txt_PLACE.Location = new System.Drawing.Point(80, 284);
            this.txt_PLACE.Name = "txt_PLACE";
            this.txt_PLACE.Properties.MaxLength = 500;
            this.txt_PLACE.Size = new System.Drawing.Size(455, 20);
            this.txt_PLACE.TabIndex = 19;
            this.txt_PLACE.Tag = "PLACE";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(53, 287);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(24, 14);
            this.labelControl40.TabIndex = 78;
            this.labelControl40.Text = "地址";
            // 
            // mme_SALE_PHONE
            // 
            this.mme_SALE_PHONE.EnterMoveNextControl = true;
            this.mme_SALE_PHONE.Location = new System.Drawing.Point(80, 225);
            this.mme_SALE_PHONE.Name = "mme_SALE_PHONE";
            this.mme_SALE_PHONE.Properties.MaxLength = 250;
            this.mme_SALE_PHONE.Size = new System.Drawing.Size(455, 54);
            this.mme_SALE_PHONE.TabIndex = 18;
            this.mme_SALE_PHONE.Tag = "SALE_PHONE";
            this.mme_SALE_PHONE.UseOptimizedRendering = true;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(5, 227);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(72, 14);
            this.labelControl41.TabIndex = 76;
            this.labelControl41.Text = "公司服务电话";
            // 
            // txt_MAPS_COORDINATE
            // 
            this.txt_MAPS_COORDINATE.EnterMoveNextControl = true;
            this.txt_MAPS_COORDINATE.Location = new System.Drawing.Point(345, 199);
            this.txt_MAPS_COORDINATE.Name = "txt_MAPS_COORDINATE";
            this.txt_MAPS_COORDINATE.Properties.MaxLength = 500;
            this.txt_MAPS_COORDINATE.Size = new System.Drawing.Size(190, 20);
            this.txt_MAPS_COORDINATE.TabIndex = 17;
            this.txt_MAPS_COORDINATE.Tag = "MAPS_COORDINATE";
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(294, 202);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 74;
            this.labelControl42.Text = "地图坐标";
            // 
            // txt_PHONE
            // 
            this.txt_PHONE.EnterMoveNextControl = true;
            this.txt_PHONE.Location = new System.Drawing.Point(80, 200);
            this.txt_PHONE.Name = "txt_PHONE";
            this.txt_PHONE.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_PHONE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_PHONE.Properties.MaxLength = 75;
            this.txt_PHONE.Size = new System.Drawing.Size(190, 20);
            this.txt_PHONE.TabIndex = 16;
            this.txt_PHONE.Tag = "PHONE";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(29, 203);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(48, 14);
            this.labelControl43.TabIndex = 72;
            this.labelControl43.Text = "查询电话";
            // 
            // txt_FAX
            // 
            this.txt_FAX.EnterMoveNextControl = true;
            this.txt_FAX.Location = new System.Drawing.Point(345, 174);
            this.txt_FAX.Name = "txt_FAX";
            this.txt_FAX.Properties.MaxLength = 25;
            this.txt_FAX.Size = new System.Drawing.Size(190, 20);
            this.txt_FAX.TabIndex = 15;
            this.txt_FAX.Tag = "FAX";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(318, 177);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(24, 14);
            this.labelControl44.TabIndex = 70;
            this.labelControl44.Text = "传真";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(29, 179);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.TabIndex = 68;
            this.labelControl45.Text = "加盟时间";
            // 
            // txt_SIGN_TIME
            // 
            this.txt_SIGN_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME.Location = new System.Drawing.Point(345, 151);
            this.txt_SIGN_TIME.Name = "txt_SIGN_TIME";
            this.txt_SIGN_TIME.Properties.MaxLength = 15;
            this.txt_SIGN_TIME.Size = new System.Drawing.Size(190, 20);
            this.txt_SIGN_TIME.TabIndex = 13;
            this.txt_SIGN_TIME.Tag = "SIGN_TIME";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(294, 154);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(48, 14);
            this.labelControl46.TabIndex = 66;
            this.labelControl46.Text = "签收时间";
            // 
            // txt_DISPATCH_TIME
            // 
            this.txt_DISPATCH_TIME.EnterMoveNextControl = true;
            this.txt_DISPATCH_TIME.Location = new System.Drawing.Point(80, 153);
            this.txt_DISPATCH_TIME.Name = "txt_DISPATCH_TIME";
            this.txt_DISPATCH_TIME.Properties.Mask.EditMask = "([0-9]+\\d*)";
            this.txt_DISPATCH_TIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_DISPATCH_TIME.Properties.MaxLength = 6;
            this.txt_DISPATCH_TIME.Size = new System.Drawing.Size(190, 20);
            this.txt_DISPATCH_TIME.TabIndex = 12;
            this.txt_DISPATCH_TIME.Tag = "DISPATCH_TIME";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(29, 156);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(48, 14);
            this.labelControl47.TabIndex = 64;
            this.labelControl47.Text = "派件时间";
            // 
            // txt_PUTGOODS_TIME
            // 
            this.txt_PUTGOODS_TIME.EnterMoveNextControl = true;
            this.txt_PUTGOODS_TIME.Location = new System.Drawing.Point(345, 127);
            this.txt_PUTGOODS_TIME.Name = "txt_PUTGOODS_TIME";
            this.txt_PUTGOODS_TIME.Properties.MaxLength = 15;
            this.txt_PUTGOODS_TIME.Size = new System.Drawing.Size(190, 20);
            this.txt_PUTGOODS_TIME.TabIndex = 11;
            this.txt_PUTGOODS_TIME.Tag = "PUTGOODS_TIME";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(294, 130);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(48, 14);
            this.labelControl48.TabIndex = 62;
            this.labelControl48.Text = "交件时间";
            // 
            // txt_TRADITION_PLACE
            // 
            this.txt_TRADITION_PLACE.EnterMoveNextControl = true;
            this.txt_TRADITION_PLACE.Location = new System.Drawing.Point(80, 128);
            this.txt_TRADITION_PLACE.Name = "txt_TRADITION_PLACE";
            this.txt_TRADITION_PLACE.Properties.MaxLength = 30;
            this.txt_TRADITION_PLACE.Size = new System.Drawing.Size(190, 20);
            this.txt_TRADITION_PLACE.TabIndex = 10;
            this.txt_TRADITION_PLACE.Tag = "TRADITION_PLACE";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(29, 131);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(48, 14);
            this.labelControl49.TabIndex = 60;
            this.labelControl49.Text = "交接地点";
            // 
            // txt_MANAGER_PHONE
            // 
            this.txt_MANAGER_PHONE.EnterMoveNextControl = true;
            this.txt_MANAGER_PHONE.Location = new System.Drawing.Point(345, 103);
            this.txt_MANAGER_PHONE.Name = "txt_MANAGER_PHONE";
            this.txt_MANAGER_PHONE.Properties.MaxLength = 50;
            this.txt_MANAGER_PHONE.Size = new System.Drawing.Size(190, 20);
            this.txt_MANAGER_PHONE.TabIndex = 9;
            this.txt_MANAGER_PHONE.Tag = "MANAGER_PHONE";
            // 
            // txt_PRINCIPAL
            // 
            this.txt_PRINCIPAL.EnterMoveNextControl = true;
            this.txt_PRINCIPAL.Location = new System.Drawing.Point(80, 104);
            this.txt_PRINCIPAL.Name = "txt_PRINCIPAL";
            this.txt_PRINCIPAL.Properties.MaxLength = 15;
            this.txt_PRINCIPAL.Size = new System.Drawing.Size(190, 20);
            this.txt_PRINCIPAL.TabIndex = 8;
            this.txt_PRINCIPAL.Tag = "PRINCIPAL";
            // 
            // labelControl50
            // 
            this.labelControl50.Location = new System.Drawing.Point(282, 106);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(60, 14);
            this.labelControl50.TabIndex = 57;
            this.labelControl50.Text = "负责人手机";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(41, 107);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(36, 14);
            this.labelControl51.TabIndex = 56;
            this.labelControl51.Text = "负责人";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(436, 59);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(24, 14);
            this.labelControl52.TabIndex = 54;
            this.labelControl52.Text = "级别";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(294, 59);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(48, 14);
            this.labelControl53.TabIndex = 52;
            this.labelControl53.Text = "区（县）";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(170, 60);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(24, 14);
            this.labelControl54.TabIndex = 50;
            this.labelControl54.Text = "城市";
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(53, 59);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(24, 14);
            this.labelControl55.TabIndex = 48;
            this.labelControl55.Text = "省份";
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(294, 35);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(48, 14);
            this.labelControl56.TabIndex = 46;
            this.labelControl56.Text = "区域名称";
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(29, 35);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(48, 14);
            this.labelControl57.TabIndex = 44;
            this.labelControl57.Text = "所属大区";
            // 
            // txt_SITE_CODE
            // 
            this.txt_SITE_CODE.Location = new System.Drawing.Point(345, 8);
            this.txt_SITE_CODE.Name = "txt_SITE_CODE";
            this.txt_SITE_CODE.Properties.ReadOnly = true;
            this.txt_SITE_CODE.Size = new System.Drawing.Size(190, 20);
            this.txt_SITE_CODE.TabIndex = 1;
            this.txt_SITE_CODE.Tag = "SITE_CODE";
            // 
            // labelControl58
            // 
            this.labelControl58.Location = new System.Drawing.Point(294, 11);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(48, 14);
            this.labelControl58.TabIndex = 42;
            this.labelControl58.Text = "站点编号";
            // 
            // txt_SITE_NAME
            // 
            this.txt_SITE_NAME.Location = new System.Drawing.Point(80, 8);
            this.txt_SITE_NAME.Name = "txt_SITE_NAME";
            this.txt_SITE_NAME.Properties.ReadOnly = true;
            this.txt_SITE_NAME.Size = new System.Drawing.Size(190, 20);
            this.txt_SITE_NAME.TabIndex = 0;
            this.txt_SITE_NAME.Tag = "SITE_NAME";
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(29, 11);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(48, 14);
            this.labelControl59.TabIndex = 40;
            this.labelControl59.Text = "站点名称";
            // 
            // txt_LEVELS
            // 
            this.txt_LEVELS.EnterMoveNextControl = true;
            this.txt_LEVELS.Location = new System.Drawing.Point(467, 56);
            this.txt_LEVELS.Name = "txt_LEVELS";
            this.txt_LEVELS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_LEVELS.Properties.Items.AddRange(new object[] {
            "加盟",
            "代理",
            "同行",
            "直营"});
            this.txt_LEVELS.Properties.MaxLength = 15;
            this.txt_LEVELS.Size = new System.Drawing.Size(68, 20);
            this.txt_LEVELS.TabIndex = 7;
            this.txt_LEVELS.Tag = "LEVELS";
            // 
            // txt_JOIN_TIME
            // 
            this.txt_JOIN_TIME.EditValue = null;
            this.txt_JOIN_TIME.EnterMoveNextControl = true;
            this.txt_JOIN_TIME.Location = new System.Drawing.Point(80, 176);
            this.txt_JOIN_TIME.Name = "txt_JOIN_TIME";
            this.txt_JOIN_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_JOIN_TIME.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_JOIN_TIME.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_JOIN_TIME.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_JOIN_TIME.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txt_JOIN_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_JOIN_TIME.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txt_JOIN_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_JOIN_TIME.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txt_JOIN_TIME.Size = new System.Drawing.Size(190, 20);
            this.txt_JOIN_TIME.TabIndex = 14;
            this.txt_JOIN_TIME.Tag = "JOIN_TIME";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.tree_Site);
            this.panelControl7.Controls.Add(this.panelControl14);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(271, 687);
            this.panelControl7.TabIndex = 1;
            // 
            // tree_Site
            // 
            this.tree_Site.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tree_Site.CustomizationFormBounds = new System.Drawing.Rectangle(835, 466, 224, 179);
            this.tree_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Site.Location = new System.Drawing.Point(2, 39);
            this.tree_Site.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site.Name = "tree_Site";
            this.tree_Site.OptionsBehavior.Editable = false;
            this.tree_Site.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site.OptionsView.ShowColumns = false;
            this.tree_Site.OptionsView.ShowHorzLines = false;
            this.tree_Site.OptionsView.ShowIndicator = false;
            this.tree_Site.OptionsView.ShowVertLines = false;
            this.tree_Site.Size = new System.Drawing.Size(267, 646);
            this.tree_Site.TabIndex = 12;
            this.tree_Site.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tree_Site_FocusedNodeChanged);
            this.tree_Site.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tree_Site_KeyUp);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "SE_ID";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 91;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "站点";
            this.treeListColumn2.FieldName = "SE_NAME";
            this.treeListColumn2.MinWidth = 32;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "SE_CODE";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.ck_BL_WEB1);
            this.panelControl14.Controls.Add(this.cbe_OWNER_SITE);
            this.panelControl14.Controls.Add(this.lbl_Site);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl14.Location = new System.Drawing.Point(2, 2);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(267, 37);
            this.panelControl14.TabIndex = 11;
            // 
            // ck_BL_WEB1
            // 
            this.ck_BL_WEB1.Location = new System.Drawing.Point(167, 9);
            this.ck_BL_WEB1.Name = "ck_BL_WEB1";
            this.ck_BL_WEB1.Properties.Caption = "网站是否显示";
            this.ck_BL_WEB1.Size = new System.Drawing.Size(96, 19);
            this.ck_BL_WEB1.TabIndex = 218;
            this.ck_BL_WEB1.Tag = "";
            // 
            // cbe_OWNER_SITE
            // 
            this.cbe_OWNER_SITE.Config = null;
            this.cbe_OWNER_SITE.ConnectTxt = null;
            this.cbe_OWNER_SITE.EnterMoveNextControl = true;
            this.cbe_OWNER_SITE.Location = new System.Drawing.Point(58, 8);
            this.cbe_OWNER_SITE.Name = "cbe_OWNER_SITE";
            this.cbe_OWNER_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_OWNER_SITE.Properties.MaxLength = 15;
            this.cbe_OWNER_SITE.Result = null;
            this.cbe_OWNER_SITE.Searchcolumn = null;
            this.cbe_OWNER_SITE.Showtextcolumn = null;
            this.cbe_OWNER_SITE.Size = new System.Drawing.Size(100, 20);
            this.cbe_OWNER_SITE.SourceData = null;
            this.cbe_OWNER_SITE.TabIndex = 216;
            this.cbe_OWNER_SITE.Tag = "SITE_NAME";
            // 
            // lbl_Site
            // 
            this.lbl_Site.Location = new System.Drawing.Point(6, 11);
            this.lbl_Site.Name = "lbl_Site";
            this.lbl_Site.Size = new System.Drawing.Size(48, 14);
            this.lbl_Site.TabIndex = 217;
            this.lbl_Site.Text = "网点名称";
            // 
            // tab_SiteQuery
            // 
            this.tab_SiteQuery.Controls.Add(this.panelControl2);
            this.tab_SiteQuery.Controls.Add(this.panelControl1);
            this.tab_SiteQuery.Name = "tab_SiteQuery";
            this.tab_SiteQuery.Size = new System.Drawing.Size(1177, 687);
            this.tab_SiteQuery.Text = "站点资料查询";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grid_Query);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 105);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1177, 582);
            this.panelControl2.TabIndex = 1;
            // 
            // grid_Query
            // 
            this.grid_Query.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Query.Location = new System.Drawing.Point(2, 2);
            this.grid_Query.MainView = this.gv_Detail;
            this.grid_Query.Name = "grid_Query";
            this.grid_Query.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13});
            this.grid_Query.Size = new System.Drawing.Size(1173, 578);
            this.grid_Query.TabIndex = 0;
            this.grid_Query.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Detail});
            // 
            // gv_Detail
            // 
            this.gv_Detail.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Detail.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Detail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_CODE,
            this.SITE_NAME,
            this.SUPERIOR_SITE,
            this.TYPE,
            this.DEFAULT_CURRENCY,
            this.TOPAYMENT_LIMITED,
            this.BL_ALLOW_AGENT_MONEY,
            this.BL_NOT_INPUT,
            this.BL_PRE_LIMIT,
            this.GOODS_PAYMENT_LIMITED,
            this.DEFAULT_SEND_PLACE,
            this.SUPERIOR_FINANCE_CENTER,
            this.SUPERIOR_TWO_FINANCE_CENTER,
            this.AREA_NAME,
            this.RANGE_NAME,
            this.CITY,
            this.ORDER_BY,
            this.MANAGER,
            this.MANAGER_PHONE,
            this.PRINCIPAL,
            this.PHONE,
            this.SE_SALEPHONE,
            this.EXIGENCE_PHONE,
            this.FAX,
            this.DISPATCH_RANGE,
            this.NOT_DISPATCH_RANGE,
            this.SPECSERVICE_RANGE,
            this.DISPATCH_TIME_LIMIT,
            this.DISPATCH_MONEY_DESC,
            this.PUBLIC_REMARK,
            this.PRIVATE_REMARK,
            this.SITE_DESC,
            this.FINANCIAL_ACCOUNT,
            this.COUNTY_NAME,
            this.REC_START_TIME,
            this.REC_END_TIME,
            this.BL_REC,
            this.BL_SEND,
            this.BL_OPEN,
            this.PROVINCE,
            this.BL_ALL_PROMISE,
            this.SERVICE_QUALITY,
            this.MODIFIER,
            this.MODIFY_DATE,
            this.BL_ALLOW_AGENT_SIGN,
            this.BL_WEB,
            this.PLACE});
            this.gv_Detail.GridControl = this.grid_Query;
            this.gv_Detail.Name = "gv_Detail";
            this.gv_Detail.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Detail.OptionsBehavior.Editable = false;
            this.gv_Detail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Detail.OptionsSelection.MultiSelect = true;
            this.gv_Detail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Detail.OptionsView.ColumnAutoWidth = false;
            this.gv_Detail.OptionsView.ShowFooter = true;
            this.gv_Detail.OptionsView.ShowGroupPanel = false;
            this.gv_Detail.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_Detail_RowClick);
            // 
            // SITE_CODE
            // 
            this.SITE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_CODE.Caption = "网点编号";
            this.SITE_CODE.FieldName = "SITE_CODE";
            this.SITE_CODE.Name = "SITE_CODE";
            this.SITE_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SE_CODE", "总行数:{0}")});
            this.SITE_CODE.Visible = true;
            this.SITE_CODE.VisibleIndex = 0;
            this.SITE_CODE.Width = 120;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "网点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 1;
            this.SITE_NAME.Width = 100;
            // 
            // SUPERIOR_SITE
            // 
            this.SUPERIOR_SITE.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_SITE.Caption = "所属网点";
            this.SUPERIOR_SITE.FieldName = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Name = "SUPERIOR_SITE";
            this.SUPERIOR_SITE.Visible = true;
            this.SUPERIOR_SITE.VisibleIndex = 2;
            this.SUPERIOR_SITE.Width = 100;
            // 
            // TYPE
            // 
            this.TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE.Caption = "类型";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 3;
            this.TYPE.Width = 100;
            // 
            // DEFAULT_CURRENCY
            // 
            this.DEFAULT_CURRENCY.AppearanceHeader.Options.UseTextOptions = true;
            this.DEFAULT_CURRENCY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEFAULT_CURRENCY.Caption = "本币币别";
            this.DEFAULT_CURRENCY.FieldName = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.Name = "DEFAULT_CURRENCY";
            this.DEFAULT_CURRENCY.Visible = true;
            this.DEFAULT_CURRENCY.VisibleIndex = 4;
            this.DEFAULT_CURRENCY.Width = 100;
            // 
            // TOPAYMENT_LIMITED
            // 
            this.TOPAYMENT_LIMITED.AppearanceHeader.Options.UseTextOptions = true;
            this.TOPAYMENT_LIMITED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOPAYMENT_LIMITED.Caption = "到付";
            this.TOPAYMENT_LIMITED.ColumnEdit = this.repositoryItemCheckEdit1;
            this.TOPAYMENT_LIMITED.FieldName = "TOPAYMENT_LIMITED";
            this.TOPAYMENT_LIMITED.Name = "TOPAYMENT_LIMITED";
            this.TOPAYMENT_LIMITED.Width = 100;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // BL_ALLOW_AGENT_MONEY
            // 
            this.BL_ALLOW_AGENT_MONEY.AppearanceCell.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_MONEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALLOW_AGENT_MONEY.Caption = "代收货款";
            this.BL_ALLOW_AGENT_MONEY.ColumnEdit = this.repositoryItemCheckEdit2;
            this.BL_ALLOW_AGENT_MONEY.FieldName = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Name = "BL_ALLOW_AGENT_MONEY";
            this.BL_ALLOW_AGENT_MONEY.Visible = true;
            this.BL_ALLOW_AGENT_MONEY.VisibleIndex = 5;
            this.BL_ALLOW_AGENT_MONEY.Width = 130;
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
            // BL_NOT_INPUT
            // 
            this.BL_NOT_INPUT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_NOT_INPUT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_NOT_INPUT.Caption = "暂停";
            this.BL_NOT_INPUT.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_NOT_INPUT.FieldName = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Name = "BL_NOT_INPUT";
            this.BL_NOT_INPUT.Visible = true;
            this.BL_NOT_INPUT.VisibleIndex = 6;
            this.BL_NOT_INPUT.Width = 100;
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
            // BL_PRE_LIMIT
            // 
            this.BL_PRE_LIMIT.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_PRE_LIMIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_PRE_LIMIT.Caption = "预付款限制";
            this.BL_PRE_LIMIT.ColumnEdit = this.repositoryItemCheckEdit4;
            this.BL_PRE_LIMIT.FieldName = "BL_PRE_LIMIT";
            this.BL_PRE_LIMIT.Name = "BL_PRE_LIMIT";
            this.BL_PRE_LIMIT.Visible = true;
            this.BL_PRE_LIMIT.VisibleIndex = 7;
            this.BL_PRE_LIMIT.Width = 130;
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
            // GOODS_PAYMENT_LIMITED
            // 
            this.GOODS_PAYMENT_LIMITED.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_LIMITED.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.Options.UseTextOptions = true;
            this.GOODS_PAYMENT_LIMITED.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GOODS_PAYMENT_LIMITED.Caption = "货款金额";
            this.GOODS_PAYMENT_LIMITED.FieldName = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.Name = "GOODS_PAYMENT_LIMITED";
            this.GOODS_PAYMENT_LIMITED.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT_LIMITED", "总金额:{0}")});
            this.GOODS_PAYMENT_LIMITED.Visible = true;
            this.GOODS_PAYMENT_LIMITED.VisibleIndex = 8;
            this.GOODS_PAYMENT_LIMITED.Width = 130;
            // 
            // DEFAULT_SEND_PLACE
            // 
            this.DEFAULT_SEND_PLACE.AppearanceHeader.Options.UseTextOptions = true;
            this.DEFAULT_SEND_PLACE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEFAULT_SEND_PLACE.Caption = "默认发件地";
            this.DEFAULT_SEND_PLACE.FieldName = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Name = "DEFAULT_SEND_PLACE";
            this.DEFAULT_SEND_PLACE.Visible = true;
            this.DEFAULT_SEND_PLACE.VisibleIndex = 9;
            this.DEFAULT_SEND_PLACE.Width = 100;
            // 
            // SUPERIOR_FINANCE_CENTER
            // 
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_FINANCE_CENTER.Caption = "财务中心";
            this.SUPERIOR_FINANCE_CENTER.FieldName = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Name = "SUPERIOR_FINANCE_CENTER";
            this.SUPERIOR_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_FINANCE_CENTER.VisibleIndex = 10;
            this.SUPERIOR_FINANCE_CENTER.Width = 100;
            // 
            // SUPERIOR_TWO_FINANCE_CENTER
            // 
            this.SUPERIOR_TWO_FINANCE_CENTER.AppearanceHeader.Options.UseTextOptions = true;
            this.SUPERIOR_TWO_FINANCE_CENTER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SUPERIOR_TWO_FINANCE_CENTER.Caption = "二级财务中心";
            this.SUPERIOR_TWO_FINANCE_CENTER.FieldName = "SUPERIOR_TWO_FINANCE_CENTER";
            this.SUPERIOR_TWO_FINANCE_CENTER.Name = "SUPERIOR_TWO_FINANCE_CENTER";
            this.SUPERIOR_TWO_FINANCE_CENTER.Visible = true;
            this.SUPERIOR_TWO_FINANCE_CENTER.VisibleIndex = 37;
            this.SUPERIOR_TWO_FINANCE_CENTER.Width = 120;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "片区名称";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 11;
            this.AREA_NAME.Width = 100;
            // 
            // RANGE_NAME
            // 
            this.RANGE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.RANGE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RANGE_NAME.Caption = "区域名称";
            this.RANGE_NAME.FieldName = "RANGE_NAME";
            this.RANGE_NAME.Name = "RANGE_NAME";
            this.RANGE_NAME.Visible = true;
            this.RANGE_NAME.VisibleIndex = 12;
            this.RANGE_NAME.Width = 100;
            // 
            // CITY
            // 
            this.CITY.AppearanceHeader.Options.UseTextOptions = true;
            this.CITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CITY.Caption = "城市";
            this.CITY.FieldName = "CITY";
            this.CITY.Name = "CITY";
            this.CITY.Visible = true;
            this.CITY.VisibleIndex = 13;
            this.CITY.Width = 100;
            // 
            // ORDER_BY
            // 
            this.ORDER_BY.AppearanceHeader.Options.UseTextOptions = true;
            this.ORDER_BY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ORDER_BY.Caption = "序号";
            this.ORDER_BY.FieldName = "ORDER_BY";
            this.ORDER_BY.Name = "ORDER_BY";
            this.ORDER_BY.Visible = true;
            this.ORDER_BY.VisibleIndex = 14;
            this.ORDER_BY.Width = 100;
            // 
            // MANAGER
            // 
            this.MANAGER.AppearanceHeader.Options.UseTextOptions = true;
            this.MANAGER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MANAGER.Caption = "经理";
            this.MANAGER.FieldName = "MANAGER";
            this.MANAGER.Name = "MANAGER";
            this.MANAGER.Visible = true;
            this.MANAGER.VisibleIndex = 15;
            this.MANAGER.Width = 100;
            // 
            // MANAGER_PHONE
            // 
            this.MANAGER_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.MANAGER_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MANAGER_PHONE.Caption = "经理电话";
            this.MANAGER_PHONE.FieldName = "MANAGER_PHONE";
            this.MANAGER_PHONE.Name = "MANAGER_PHONE";
            this.MANAGER_PHONE.Visible = true;
            this.MANAGER_PHONE.VisibleIndex = 16;
            this.MANAGER_PHONE.Width = 120;
            // 
            // PRINCIPAL
            // 
            this.PRINCIPAL.AppearanceHeader.Options.UseTextOptions = true;
            this.PRINCIPAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRINCIPAL.Caption = "负责人";
            this.PRINCIPAL.FieldName = "PRINCIPAL";
            this.PRINCIPAL.Name = "PRINCIPAL";
            this.PRINCIPAL.Visible = true;
            this.PRINCIPAL.VisibleIndex = 17;
            this.PRINCIPAL.Width = 100;
            // 
            // PHONE
            // 
            this.PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHONE.Caption = "查询电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.VisibleIndex = 18;
            this.PHONE.Width = 120;
            // 
            // SE_SALEPHONE
            // 
            this.SE_SALEPHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.SE_SALEPHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SE_SALEPHONE.Caption = "业务电话";
            this.SE_SALEPHONE.FieldName = "SE_SALEPHONE";
            this.SE_SALEPHONE.Name = "SE_SALEPHONE";
            this.SE_SALEPHONE.Visible = true;
            this.SE_SALEPHONE.VisibleIndex = 19;
            this.SE_SALEPHONE.Width = 120;
            // 
            // EXIGENCE_PHONE
            // 
            this.EXIGENCE_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.EXIGENCE_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EXIGENCE_PHONE.Caption = "紧急联系电话";
            this.EXIGENCE_PHONE.FieldName = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Name = "EXIGENCE_PHONE";
            this.EXIGENCE_PHONE.Visible = true;
            this.EXIGENCE_PHONE.VisibleIndex = 20;
            this.EXIGENCE_PHONE.Width = 120;
            // 
            // FAX
            // 
            this.FAX.AppearanceHeader.Options.UseTextOptions = true;
            this.FAX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FAX.Caption = "传真";
            this.FAX.FieldName = "FAX";
            this.FAX.Name = "FAX";
            this.FAX.Visible = true;
            this.FAX.VisibleIndex = 21;
            this.FAX.Width = 120;
            // 
            // DISPATCH_RANGE
            // 
            this.DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_RANGE.Caption = "服务区域";
            this.DISPATCH_RANGE.FieldName = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Name = "DISPATCH_RANGE";
            this.DISPATCH_RANGE.Visible = true;
            this.DISPATCH_RANGE.VisibleIndex = 45;
            this.DISPATCH_RANGE.Width = 100;
            // 
            // NOT_DISPATCH_RANGE
            // 
            this.NOT_DISPATCH_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.NOT_DISPATCH_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NOT_DISPATCH_RANGE.Caption = "不派送范围";
            this.NOT_DISPATCH_RANGE.FieldName = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Name = "NOT_DISPATCH_RANGE";
            this.NOT_DISPATCH_RANGE.Visible = true;
            this.NOT_DISPATCH_RANGE.VisibleIndex = 22;
            this.NOT_DISPATCH_RANGE.Width = 100;
            // 
            // SPECSERVICE_RANGE
            // 
            this.SPECSERVICE_RANGE.AppearanceHeader.Options.UseTextOptions = true;
            this.SPECSERVICE_RANGE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPECSERVICE_RANGE.Caption = "特殊服务范围";
            this.SPECSERVICE_RANGE.FieldName = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.Name = "SPECSERVICE_RANGE";
            this.SPECSERVICE_RANGE.Visible = true;
            this.SPECSERVICE_RANGE.VisibleIndex = 23;
            this.SPECSERVICE_RANGE.Width = 100;
            // 
            // DISPATCH_TIME_LIMIT
            // 
            this.DISPATCH_TIME_LIMIT.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_TIME_LIMIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_TIME_LIMIT.Caption = "派送时限制";
            this.DISPATCH_TIME_LIMIT.FieldName = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.Name = "DISPATCH_TIME_LIMIT";
            this.DISPATCH_TIME_LIMIT.Visible = true;
            this.DISPATCH_TIME_LIMIT.VisibleIndex = 27;
            this.DISPATCH_TIME_LIMIT.Width = 100;
            // 
            // DISPATCH_MONEY_DESC
            // 
            this.DISPATCH_MONEY_DESC.AppearanceHeader.Options.UseTextOptions = true;
            this.DISPATCH_MONEY_DESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISPATCH_MONEY_DESC.Caption = "派送费用描述";
            this.DISPATCH_MONEY_DESC.FieldName = "DISPATCH_MONEY_DESC";
            this.DISPATCH_MONEY_DESC.Name = "DISPATCH_MONEY_DESC";
            this.DISPATCH_MONEY_DESC.Visible = true;
            this.DISPATCH_MONEY_DESC.VisibleIndex = 24;
            this.DISPATCH_MONEY_DESC.Width = 130;
            // 
            // PUBLIC_REMARK
            // 
            this.PUBLIC_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.PUBLIC_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUBLIC_REMARK.Caption = "公开备注";
            this.PUBLIC_REMARK.FieldName = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Name = "PUBLIC_REMARK";
            this.PUBLIC_REMARK.Visible = true;
            this.PUBLIC_REMARK.VisibleIndex = 25;
            this.PUBLIC_REMARK.Width = 100;
            // 
            // PRIVATE_REMARK
            // 
            this.PRIVATE_REMARK.AppearanceHeader.Options.UseTextOptions = true;
            this.PRIVATE_REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRIVATE_REMARK.Caption = "对内备注";
            this.PRIVATE_REMARK.FieldName = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Name = "PRIVATE_REMARK";
            this.PRIVATE_REMARK.Visible = true;
            this.PRIVATE_REMARK.VisibleIndex = 26;
            this.PRIVATE_REMARK.Width = 100;
            // 
            // SITE_DESC
            // 
            this.SITE_DESC.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_DESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_DESC.Caption = "网点简介";
            this.SITE_DESC.FieldName = "SITE_DESC";
            this.SITE_DESC.Name = "SITE_DESC";
            this.SITE_DESC.Visible = true;
            this.SITE_DESC.VisibleIndex = 38;
            this.SITE_DESC.Width = 100;
            // 
            // FINANCIAL_ACCOUNT
            // 
            this.FINANCIAL_ACCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.FINANCIAL_ACCOUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINANCIAL_ACCOUNT.Caption = "财务账号";
            this.FINANCIAL_ACCOUNT.FieldName = "FINANCIAL_ACCOUNT";
            this.FINANCIAL_ACCOUNT.Name = "FINANCIAL_ACCOUNT";
            this.FINANCIAL_ACCOUNT.Visible = true;
            this.FINANCIAL_ACCOUNT.VisibleIndex = 28;
            this.FINANCIAL_ACCOUNT.Width = 100;
            // 
            // COUNTY_NAME
            // 
            this.COUNTY_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.COUNTY_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.COUNTY_NAME.Caption = "所属区县名";
            this.COUNTY_NAME.FieldName = "COUNTY_NAME";
            this.COUNTY_NAME.Name = "COUNTY_NAME";
            this.COUNTY_NAME.Visible = true;
            this.COUNTY_NAME.VisibleIndex = 29;
            this.COUNTY_NAME.Width = 100;
            // 
            // REC_START_TIME
            // 
            this.REC_START_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.REC_START_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REC_START_TIME.Caption = "揽收开始时间";
            this.REC_START_TIME.FieldName = "REC_START_TIME";
            this.REC_START_TIME.Name = "REC_START_TIME";
            this.REC_START_TIME.Visible = true;
            this.REC_START_TIME.VisibleIndex = 39;
            this.REC_START_TIME.Width = 130;
            // 
            // REC_END_TIME
            // 
            this.REC_END_TIME.AppearanceHeader.Options.UseTextOptions = true;
            this.REC_END_TIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REC_END_TIME.Caption = "揽收结束时间";
            this.REC_END_TIME.FieldName = "REC_END_TIME";
            this.REC_END_TIME.Name = "REC_END_TIME";
            this.REC_END_TIME.Visible = true;
            this.REC_END_TIME.VisibleIndex = 40;
            this.REC_END_TIME.Width = 120;
            // 
            // BL_REC
            // 
            this.BL_REC.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_REC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_REC.Caption = "是否揽收";
            this.BL_REC.ColumnEdit = this.repositoryItemCheckEdit10;
            this.BL_REC.FieldName = "BL_REC";
            this.BL_REC.Name = "BL_REC";
            this.BL_REC.Visible = true;
            this.BL_REC.VisibleIndex = 41;
            this.BL_REC.Width = 100;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            this.repositoryItemCheckEdit10.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit10.ValueChecked = 1D;
            this.repositoryItemCheckEdit10.ValueUnchecked = 0D;
            // 
            // BL_SEND
            // 
            this.BL_SEND.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_SEND.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_SEND.Caption = "是否派送";
            this.BL_SEND.ColumnEdit = this.repositoryItemCheckEdit5;
            this.BL_SEND.FieldName = "BL_SEND";
            this.BL_SEND.Name = "BL_SEND";
            this.BL_SEND.Visible = true;
            this.BL_SEND.VisibleIndex = 30;
            this.BL_SEND.Width = 100;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCheckEdit5.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit5.ValueChecked = 1D;
            this.repositoryItemCheckEdit5.ValueUnchecked = 0D;
            // 
            // BL_OPEN
            // 
            this.BL_OPEN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_OPEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_OPEN.Caption = "是否开通淘宝业务";
            this.BL_OPEN.ColumnEdit = this.repositoryItemCheckEdit12;
            this.BL_OPEN.FieldName = "BL_OPEN";
            this.BL_OPEN.Name = "BL_OPEN";
            this.BL_OPEN.Visible = true;
            this.BL_OPEN.VisibleIndex = 42;
            this.BL_OPEN.Width = 112;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            this.repositoryItemCheckEdit12.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit12.ValueChecked = 1D;
            this.repositoryItemCheckEdit12.ValueUnchecked = 0D;
            // 
            // PROVINCE
            // 
            this.PROVINCE.AppearanceHeader.Options.UseTextOptions = true;
            this.PROVINCE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROVINCE.Caption = "省份";
            this.PROVINCE.FieldName = "PROVINCE";
            this.PROVINCE.Name = "PROVINCE";
            this.PROVINCE.Visible = true;
            this.PROVINCE.VisibleIndex = 31;
            this.PROVINCE.Width = 100;
            // 
            // BL_ALL_PROMISE
            // 
            this.BL_ALL_PROMISE.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALL_PROMISE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALL_PROMISE.Caption = "全境承诺";
            this.BL_ALL_PROMISE.ColumnEdit = this.repositoryItemCheckEdit7;
            this.BL_ALL_PROMISE.FieldName = "BL_ALL_PROMISE";
            this.BL_ALL_PROMISE.Name = "BL_ALL_PROMISE";
            this.BL_ALL_PROMISE.Visible = true;
            this.BL_ALL_PROMISE.VisibleIndex = 32;
            this.BL_ALL_PROMISE.Width = 100;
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
            // SERVICE_QUALITY
            // 
            this.SERVICE_QUALITY.AppearanceHeader.Options.UseTextOptions = true;
            this.SERVICE_QUALITY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERVICE_QUALITY.Caption = "服务质量评定";
            this.SERVICE_QUALITY.FieldName = "SERVICE_QUALITY";
            this.SERVICE_QUALITY.Name = "SERVICE_QUALITY";
            this.SERVICE_QUALITY.Visible = true;
            this.SERVICE_QUALITY.VisibleIndex = 33;
            this.SERVICE_QUALITY.Width = 100;
            // 
            // MODIFIER
            // 
            this.MODIFIER.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFIER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFIER.Caption = "修改人";
            this.MODIFIER.FieldName = "MODIFIER";
            this.MODIFIER.Name = "MODIFIER";
            this.MODIFIER.Visible = true;
            this.MODIFIER.VisibleIndex = 43;
            this.MODIFIER.Width = 100;
            // 
            // MODIFY_DATE
            // 
            this.MODIFY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODIFY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODIFY_DATE.Caption = "修改时间";
            this.MODIFY_DATE.FieldName = "MODIFY_DATE";
            this.MODIFY_DATE.Name = "MODIFY_DATE";
            this.MODIFY_DATE.Visible = true;
            this.MODIFY_DATE.VisibleIndex = 44;
            this.MODIFY_DATE.Width = 130;
            // 
            // BL_ALLOW_AGENT_SIGN
            // 
            this.BL_ALLOW_AGENT_SIGN.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_ALLOW_AGENT_SIGN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_ALLOW_AGENT_SIGN.Caption = "代签货单";
            this.BL_ALLOW_AGENT_SIGN.ColumnEdit = this.repositoryItemCheckEdit8;
            this.BL_ALLOW_AGENT_SIGN.FieldName = "BL_ALLOW_AGENT_SIGN";
            this.BL_ALLOW_AGENT_SIGN.Name = "BL_ALLOW_AGENT_SIGN";
            this.BL_ALLOW_AGENT_SIGN.Visible = true;
            this.BL_ALLOW_AGENT_SIGN.VisibleIndex = 34;
            this.BL_ALLOW_AGENT_SIGN.Width = 100;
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
            // BL_WEB
            // 
            this.BL_WEB.AppearanceHeader.Options.UseTextOptions = true;
            this.BL_WEB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BL_WEB.Caption = "网站是否显示";
            this.BL_WEB.ColumnEdit = this.repositoryItemCheckEdit9;
            this.BL_WEB.FieldName = "BL_WEB";
            this.BL_WEB.Name = "BL_WEB";
            this.BL_WEB.Visible = true;
            this.BL_WEB.VisibleIndex = 35;
            this.BL_WEB.Width = 120;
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
            // PLACE
            // 
            this.PLACE.AppearanceHeader.Options.UseTextOptions = true;
            this.PLACE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLACE.Caption = "地址";
            this.PLACE.FieldName = "PLACE";
            this.PLACE.Name = "PLACE";
            this.PLACE.Visible = true;
            this.PLACE.VisibleIndex = 36;
            this.PLACE.Width = 120;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit6.ValueChecked = "1";
            this.repositoryItemCheckEdit6.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            this.repositoryItemCheckEdit11.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit11.ValueChecked = "1";
            this.repositoryItemCheckEdit11.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            this.repositoryItemCheckEdit13.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit13.ValueChecked = "1";
            this.repositoryItemCheckEdit13.ValueUnchecked = "0";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbe_PROVINCE);
            this.panelControl1.Controls.Add(this.cbe_SITE_CODE);
            this.panelControl1.Controls.Add(this.cbe_SITE_NAME);
            this.panelControl1.Controls.Add(this.txt_NOT_DISPATCH_RANGE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txt_DISPATCH_RANGE);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1177, 105);
            this.panelControl1.TabIndex = 0;
            // 
            // cbe_PROVINCE
            // 
            this.cbe_PROVINCE.Config = null;
            this.cbe_PROVINCE.ConnectTxt = null;
            this.cbe_PROVINCE.Location = new System.Drawing.Point(467, 12);
            this.cbe_PROVINCE.Name = "cbe_PROVINCE";
            this.cbe_PROVINCE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_PROVINCE.Result = null;
            this.cbe_PROVINCE.Searchcolumn = null;
            this.cbe_PROVINCE.Showtextcolumn = null;
            this.cbe_PROVINCE.Size = new System.Drawing.Size(140, 20);
            this.cbe_PROVINCE.SourceData = null;
            this.cbe_PROVINCE.TabIndex = 81;
            this.cbe_PROVINCE.Tag = "PROVINCE";
            // 
            // cbe_SITE_CODE
            // 
            this.cbe_SITE_CODE.Config = null;
            this.cbe_SITE_CODE.ConnectTxt = null;
            this.cbe_SITE_CODE.Location = new System.Drawing.Point(292, 12);
            this.cbe_SITE_CODE.Name = "cbe_SITE_CODE";
            this.cbe_SITE_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE_CODE.Result = null;
            this.cbe_SITE_CODE.Searchcolumn = null;
            this.cbe_SITE_CODE.Showtextcolumn = null;
            this.cbe_SITE_CODE.Size = new System.Drawing.Size(141, 20);
            this.cbe_SITE_CODE.SourceData = null;
            this.cbe_SITE_CODE.TabIndex = 81;
            this.cbe_SITE_CODE.Tag = "SITE_CODE";
            this.cbe_SITE_CODE.Leave += new System.EventHandler(this.te_SE_CODE_Leave);
            // 
            // cbe_SITE_NAME
            // 
            this.cbe_SITE_NAME.Config = null;
            this.cbe_SITE_NAME.ConnectTxt = null;
            this.cbe_SITE_NAME.Location = new System.Drawing.Point(79, 13);
            this.cbe_SITE_NAME.Name = "cbe_SITE_NAME";
            this.cbe_SITE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_SITE_NAME.Result = null;
            this.cbe_SITE_NAME.Searchcolumn = null;
            this.cbe_SITE_NAME.Showtextcolumn = null;
            this.cbe_SITE_NAME.Size = new System.Drawing.Size(140, 20);
            this.cbe_SITE_NAME.SourceData = null;
            this.cbe_SITE_NAME.TabIndex = 81;
            this.cbe_SITE_NAME.Tag = "SITE_NAME";
            this.cbe_SITE_NAME.Leave += new System.EventHandler(this.te_SE_NAME_Leave);
            // 
            // txt_NOT_DISPATCH_RANGE
            // 
            this.txt_NOT_DISPATCH_RANGE.Location = new System.Drawing.Point(79, 70);
            this.txt_NOT_DISPATCH_RANGE.Name = "txt_NOT_DISPATCH_RANGE";
            this.txt_NOT_DISPATCH_RANGE.Size = new System.Drawing.Size(528, 20);
            this.txt_NOT_DISPATCH_RANGE.TabIndex = 9;
            this.txt_NOT_DISPATCH_RANGE.Tag = "NOT_DISPATCH_RANGE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "不派送范围";
            // 
            // txt_DISPATCH_RANGE
            // 
            this.txt_DISPATCH_RANGE.Location = new System.Drawing.Point(79, 42);
            this.txt_DISPATCH_RANGE.Name = "txt_DISPATCH_RANGE";
            this.txt_DISPATCH_RANGE.Size = new System.Drawing.Size(528, 20);
            this.txt_DISPATCH_RANGE.TabIndex = 7;
            this.txt_DISPATCH_RANGE.Tag = "DISPATCH_RANGE";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "服务区域";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(452, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "省";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "网点名称";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(241, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "网点编号";
            // 
            // tab_Range
            // 
            this.tab_Range.Controls.Add(this.pc_two);
            this.tab_Range.Controls.Add(this.panelControl3);
            this.tab_Range.Name = "tab_Range";
            this.tab_Range.Size = new System.Drawing.Size(1177, 687);
            this.tab_Range.Text = "区域通达情况维护";
            // 
            // pc_two
            // 
            this.pc_two.Controls.Add(this.panelControl5);
            this.pc_two.Controls.Add(this.pc_one);
            this.pc_two.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pc_two.Location = new System.Drawing.Point(218, 0);
            this.pc_two.Name = "pc_two";
            this.pc_two.Size = new System.Drawing.Size(959, 687);
            this.pc_two.TabIndex = 3;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.mme_NOT_DISPATCH_RANGE1);
            this.panelControl5.Controls.Add(this.mme_DISPATCH_RANGE1);
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(2, 105);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(955, 580);
            this.panelControl5.TabIndex = 6;
            // 
            // mme_NOT_DISPATCH_RANGE1
            // 
            this.mme_NOT_DISPATCH_RANGE1.Dock = System.Windows.Forms.DockStyle.Left;
            this.mme_NOT_DISPATCH_RANGE1.EnterMoveNextControl = true;
            this.mme_NOT_DISPATCH_RANGE1.Location = new System.Drawing.Point(463, 37);
            this.mme_NOT_DISPATCH_RANGE1.Name = "mme_NOT_DISPATCH_RANGE1";
            this.mme_NOT_DISPATCH_RANGE1.Properties.MaxLength = 250;
            this.mme_NOT_DISPATCH_RANGE1.Size = new System.Drawing.Size(507, 541);
            this.mme_NOT_DISPATCH_RANGE1.TabIndex = 1;
            this.mme_NOT_DISPATCH_RANGE1.Tag = "NOT_DISPATCH_RANGE";
            this.mme_NOT_DISPATCH_RANGE1.UseOptimizedRendering = true;
            // 
            // mme_DISPATCH_RANGE1
            // 
            this.mme_DISPATCH_RANGE1.Dock = System.Windows.Forms.DockStyle.Left;
            this.mme_DISPATCH_RANGE1.EnterMoveNextControl = true;
            this.mme_DISPATCH_RANGE1.Location = new System.Drawing.Point(2, 37);
            this.mme_DISPATCH_RANGE1.Name = "mme_DISPATCH_RANGE1";
            this.mme_DISPATCH_RANGE1.Properties.MaxLength = 250;
            this.mme_DISPATCH_RANGE1.Size = new System.Drawing.Size(461, 541);
            this.mme_DISPATCH_RANGE1.TabIndex = 0;
            this.mme_DISPATCH_RANGE1.Tag = "DISPATCH_RANGE";
            this.mme_DISPATCH_RANGE1.UseOptimizedRendering = true;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.labelControl13);
            this.panelControl6.Controls.Add(this.labelControl12);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(951, 35);
            this.panelControl6.TabIndex = 0;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(471, 7);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "不派送区域";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 7);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "可派送区域";
            // 
            // pc_one
            // 
            this.pc_one.Controls.Add(this.labelControl15);
            this.pc_one.Controls.Add(this.txt_AREA_NAME1);
            this.pc_one.Controls.Add(this.labelControl11);
            this.pc_one.Controls.Add(this.txt_RANGE_NAME1);
            this.pc_one.Controls.Add(this.labelControl10);
            this.pc_one.Controls.Add(this.txt_PHONE_AREA_CODE);
            this.pc_one.Controls.Add(this.labelControl9);
            this.pc_one.Controls.Add(this.txt_PROVINCE1);
            this.pc_one.Controls.Add(this.labelControl8);
            this.pc_one.Controls.Add(this.txt_MAIL_CODE);
            this.pc_one.Controls.Add(this.labelControl7);
            this.pc_one.Controls.Add(this.txt_CITY_NAME);
            this.pc_one.Controls.Add(this.labelControl6);
            this.pc_one.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_one.Location = new System.Drawing.Point(2, 2);
            this.pc_one.Name = "pc_one";
            this.pc_one.Size = new System.Drawing.Size(955, 103);
            this.pc_one.TabIndex = 5;
            this.pc_one.Text = "城市基本信息";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Location = new System.Drawing.Point(698, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(252, 14);
            this.labelControl15.TabIndex = 43;
            this.labelControl15.Text = "数据修改、删除后需要点击保存才会修改成功！";
            // 
            // txt_AREA_NAME1
            // 
            this.txt_AREA_NAME1.EnterMoveNextControl = true;
            this.txt_AREA_NAME1.Location = new System.Drawing.Point(514, 67);
            this.txt_AREA_NAME1.Name = "txt_AREA_NAME1";
            this.txt_AREA_NAME1.Properties.MaxLength = 15;
            this.txt_AREA_NAME1.Size = new System.Drawing.Size(140, 20);
            this.txt_AREA_NAME1.TabIndex = 5;
            this.txt_AREA_NAME1.Tag = "AREA_NAME";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(463, 70);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "片区名称";
            // 
            // txt_RANGE_NAME1
            // 
            this.txt_RANGE_NAME1.EnterMoveNextControl = true;
            this.txt_RANGE_NAME1.Location = new System.Drawing.Point(514, 38);
            this.txt_RANGE_NAME1.Name = "txt_RANGE_NAME1";
            this.txt_RANGE_NAME1.Properties.MaxLength = 15;
            this.txt_RANGE_NAME1.Size = new System.Drawing.Size(140, 20);
            this.txt_RANGE_NAME1.TabIndex = 2;
            this.txt_RANGE_NAME1.Tag = "RANGE_NAME";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(463, 41);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "区域名称";
            // 
            // txt_PHONE_AREA_CODE
            // 
            this.txt_PHONE_AREA_CODE.EnterMoveNextControl = true;
            this.txt_PHONE_AREA_CODE.Location = new System.Drawing.Point(290, 67);
            this.txt_PHONE_AREA_CODE.Name = "txt_PHONE_AREA_CODE";
            this.txt_PHONE_AREA_CODE.Properties.MaxLength = 10;
            this.txt_PHONE_AREA_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_PHONE_AREA_CODE.TabIndex = 4;
            this.txt_PHONE_AREA_CODE.Tag = "PHONE_AREA_CODE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(239, 71);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "电话区号";
            // 
            // txt_PROVINCE1
            // 
            this.txt_PROVINCE1.EnterMoveNextControl = true;
            this.txt_PROVINCE1.Location = new System.Drawing.Point(290, 38);
            this.txt_PROVINCE1.Name = "txt_PROVINCE1";
            this.txt_PROVINCE1.Properties.MaxLength = 15;
            this.txt_PROVINCE1.Size = new System.Drawing.Size(140, 20);
            this.txt_PROVINCE1.TabIndex = 1;
            this.txt_PROVINCE1.Tag = "PROVINCE";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(263, 41);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "省份";
            // 
            // txt_MAIL_CODE
            // 
            this.txt_MAIL_CODE.EnterMoveNextControl = true;
            this.txt_MAIL_CODE.Location = new System.Drawing.Point(80, 69);
            this.txt_MAIL_CODE.Name = "txt_MAIL_CODE";
            this.txt_MAIL_CODE.Properties.MaxLength = 10;
            this.txt_MAIL_CODE.Size = new System.Drawing.Size(140, 20);
            this.txt_MAIL_CODE.TabIndex = 3;
            this.txt_MAIL_CODE.Tag = "MAIL_CODE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(27, 72);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "城市邮编";
            // 
            // txt_CITY_NAME
            // 
            this.txt_CITY_NAME.EnterMoveNextControl = true;
            this.txt_CITY_NAME.Location = new System.Drawing.Point(80, 36);
            this.txt_CITY_NAME.Name = "txt_CITY_NAME";
            this.txt_CITY_NAME.Properties.MaxLength = 25;
            this.txt_CITY_NAME.Size = new System.Drawing.Size(140, 20);
            this.txt_CITY_NAME.TabIndex = 0;
            this.txt_CITY_NAME.Tag = "CITY_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(27, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "城市名称";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tree_Site1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(218, 687);
            this.panelControl3.TabIndex = 2;
            // 
            // tree_Site1
            // 
            this.tree_Site1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6});
            this.tree_Site1.CustomizationFormBounds = new System.Drawing.Rectangle(835, 466, 224, 179);
            this.tree_Site1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Site1.Location = new System.Drawing.Point(2, 2);
            this.tree_Site1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tree_Site1.LookAndFeel.UseWindowsXPTheme = true;
            this.tree_Site1.Name = "tree_Site1";
            this.tree_Site1.OptionsBehavior.Editable = false;
            this.tree_Site1.OptionsBehavior.PopulateServiceColumns = true;
            this.tree_Site1.OptionsView.ShowColumns = false;
            this.tree_Site1.OptionsView.ShowHorzLines = false;
            this.tree_Site1.OptionsView.ShowIndicator = false;
            this.tree_Site1.OptionsView.ShowVertLines = false;
            this.tree_Site1.Size = new System.Drawing.Size(214, 683);
            this.tree_Site1.TabIndex = 2;
            this.tree_Site1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tree_Site2_FocusedNodeChanged);
            this.tree_Site1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tree_Site2_KeyUp);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "treeListColumn1";
            this.treeListColumn4.FieldName = "SE_ID";
            this.treeListColumn4.MinWidth = 32;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Width = 91;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "站点";
            this.treeListColumn5.FieldName = "SE_NAME";
            this.treeListColumn5.MinWidth = 32;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.FieldName = "SE_CODE";
            this.treeListColumn6.Name = "treeListColumn6";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.grid_Query;
            this.curDataSource1.CurGridView = this.gv_Detail;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // curDataSource2
            // 
            this.curDataSource2.CurAddCellValueChanged = true;
            this.curDataSource2.CurAddLeave = true;
            this.curDataSource2.CurGridControl = null;
            this.curDataSource2.CurGridView = null;
            this.curDataSource2.CurLockRow = true;
            this.curDataSource2.CurPanelControl = null;
            this.curDataSource2.FrmFullName = null;
            // 
            // FrmCenterAreaMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 716);
            this.Controls.Add(this.xt_all);
            this.Name = "FrmCenterAreaMaintain";
            this.Text = "中心区域表维护";
            this.Load += new System.EventHandler(this.FrmCenterAreaMaintain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xt_all)).EndInit();
            this.xt_all.ResumeLayout(false);
            this.tab_SiteDeticl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_all)).EndInit();
            this.gc_all.ResumeLayout(false);
            this.gc_all.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_SPECIAL_DISPATCH_RANGE0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_SE_ALLOW_COD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRIVATE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUBLIC_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboB_SERVICE_QUALITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GOODSPAYMENT_LIMIT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALL_PROMISE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_NOT_INPUT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WEB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALLOW_TOPAYMENT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_ALLOW_AGENT_SIGN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mme_COUNTY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SEND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_REC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_OPEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BeGinDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_WH_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_RANGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_COUNTY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PLACE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SALE_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAPS_COORDINATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PUTGOODS_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRADITION_PLACE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MANAGER_PHONE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PRINCIPAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LEVELS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JOIN_TIME.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_JOIN_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.panelControl14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WEB1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_OWNER_SITE.Properties)).EndInit();
            this.tab_SiteQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Query)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_PROVINCE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SITE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NOT_DISPATCH_RANGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DISPATCH_RANGE.Properties)).EndInit();
            this.tab_Range.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pc_two)).EndInit();
            this.pc_two.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mme_NOT_DISPATCH_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_DISPATCH_RANGE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pc_one)).EndInit();
            this.pc_one.ResumeLayout(false);
            this.pc_one.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AREA_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RANGE_NAME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PHONE_AREA_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PROVINCE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MAIL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CITY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tree_Site1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
