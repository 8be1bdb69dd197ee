/*
 * Loads lookup tables from the local SQLite store into the pickers and combo boxes of a bill
 * checking form, then runs batch edits on the rows selected in grid gv4. FrmCheckEditTwo_Load sets
 * the default date window, fixes the accounting center for users outside "总部", binds each lookup
 * that has rows, and builds an eight-item context menu. Each menu handler passes a message and two
 * column names to UPdateCheckRow. That method either copies one column into another, sets a flag
 * column to "1", or asks the server for each bill's issuing site. btn_FEE_Click finds each
 * selected bill in dtInfo and hands bills that are not yet checked to GetFee. The menu items get
 * their handlers only in Load, so the handlers cannot run before the form has loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Linq;

namespace TALTARIA
{
    public partial class FrmCheckEditTwo : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit27;
        private DevExpress.XtraEditors.CheckEdit checkEdit25;
        private DevExpress.XtraEditors.CheckEdit checkEdit26;
        private DevExpress.XtraEditors.CheckEdit checkEdit24;
        private DevExpress.XtraEditors.CheckEdit checkEdit23;
        private DevExpress.XtraEditors.CheckEdit checkEdit19;
        private DevExpress.XtraEditors.CheckEdit checkEdit22;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit check1;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btn_EditValue;
        private DevExpress.XtraEditors.ComboBoxEdit ddlFilter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// FrmCheckEditTwo_Load configures this picker with the whole-network site table (TAB_SITE
        /// with no filter), but only when that table has rows.
        /// </summary>
        private CurButtonEdit cur_PROSITE;
        /// <summary>
        /// FrmCheckEditTwo_Load configures this picker with the finance-center rows of TAB_SITE
        /// (TYPE='财务中心').
        /// </summary>
        private CurButtonEdit cur_PRECENTER;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CurButtonEdit cur_DISPCENTER;
        /// <summary>
        /// FrmCheckEditTwo_Load calls SetButtonEditConfig on this editor twice, first with all
        /// sites and then with the '中心' rows, in that order, when each table has rows.
        /// </summary>
        private CurButtonEdit cur_SendSuper;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// For users whose OWNER_SITE is not "总部", FrmCheckEditTwo_Load fills this editor with the
        /// user's own site and disables it, so those users cannot pick another accounting center.
        /// </summary>
        private CurButtonEdit cur_ACCOUNTCENTER;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private CurButtonEdit cur_PRO;
        private CurButtonEdit cur_NEXTSITE;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Configured from TAB_DESTINATION, the only lookup in the load step that uses
        /// LocalDataType.TAB_DESTINATION.
        /// </summary>
        private CurButtonEdit cur_DES;
        /// <summary>
        /// Filled with the DISPATCH_NAME values of TAB_DISPATCH_MODE, the same list that feeds the
        /// grid's rep_DISPATCH_MODE editor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SERVICETYPE;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// FrmCheckEditTwo_Load sets this to 08:00:00 of the previous day, the start of a 24-hour
        /// window that ends at date_End.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_Begin;
        /// <summary>
        /// FrmCheckEditTwo_Load sets this to 07:59:59 today. With date_Begin, this gives a window
        /// from yesterday 08:00:00 to today 07:59:59 with no overlapping second.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.ComboBoxEdit cb_DateType;
        private DevExpress.XtraEditors.SimpleButton btn_ServerCalc;
        private DevExpress.XtraEditors.SimpleButton btn_FEE;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.MemoEdit mme_ACCD_BILLCODE;
        private DevExpress.XtraEditors.SimpleButton usbtn_Clear;
        /// <summary>
        /// Grid control that hosts gv4, the view whose selected rows all batch actions in this form
        /// act on.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv4;
        /// <summary>
        /// UPdateCheckRow and btn_FEE_Click pass this column's Name as the field name to
        /// GetRowCellValue, so the Name must match the BILL_CODE data field.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_CODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CREATE_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rep_CREATE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SCAN_SITE3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION_CENTER;
        /// <summary>
        /// In the "运单发放刷新寄件网点" path this column is written through gv4.SetRowCellValue with the
        /// server's USE_SITE value. The other paths write the SEND_SITE field straight into the
        /// DataRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SEND_FINANCE_CENTER;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_SEND_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_SITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DISPATCH_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DESTINATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_DESTINATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SIGN_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PIECE_NUMBER;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PIECE_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLASS;
        /// <summary>
        /// FrmCheckEditTwo_Load fills this combo with the CLASS_NAME values of TAB_CLASS, if that
        /// table has rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_SOON_PIECE_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_TYPE;
        /// <summary>
        /// FrmCheckEditTwo_Load fills this combo with the GOODS_NAME values of TAB_GOODS_CODES, if
        /// that table has rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_GOODS_TYPE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_MODE;
        /// <summary>
        /// Grid editor for the dispatch mode column, filled from the same DISPATCH_NAME list as
        /// cmb_SERVICETYPE.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rep_DISPATCH_MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TOPAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TOPAYMENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OVER_WEIGHT_PIECE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_OVER_LONG;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_RETURN_BILL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_TRANSFER_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OPTATION_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn INSURANCE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_INSURANCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NET_MANAGE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_REC_TOPAYMENT_CHARGE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISPATCH_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_DISPATCH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_OVERWEIGHT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_OVERLENGTH_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_SIGNRECEIPT_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PAY_TOPAYMENT_CHARGE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PAY_TOPAYMENT_CHARGE;
        /// <summary>
        /// Source column for cms_click1 and cms_click2: its value is copied into SEND_SITE when it
        /// is not blank.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btn_PreStation;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FINANCE_CENTER;
        /// <summary>
        /// Source column for cms_click3: a non-blank value here overwrites DISPATCH_SITE.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_STATION;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rep_NEXT_STATION;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEXT_FINANCE_CENTER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CALC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rep_BL_CALC2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFY_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKONE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKONE_DATE;
        /// <summary>
        /// btn_FEE_Click reads BL_CHECKTWO from the matching dtInfo row, not from this grid column.
        /// A value of "1" stops fee recalculation for that bill.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKTWO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKTWO_DATE;
        /// <summary>
        /// Like BL_CHECKTWO, a "1" in dtInfo's BL_CHECKALL field keeps btn_FEE_Click from
        /// recalculating the bill.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CHECKALL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CHECKALL_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_WEIGHT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BILL_WEIGHT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SUM_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODIFIER_CODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_GOODS_PAYMENT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_NET_MANAGE_FEE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_SCAN_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_TRANSFER_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_PDA_DISP_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_CAR_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rep_BUILD_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_CheckState;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.CheckEdit chk_Check;
        private DevExpress.XtraEditors.ComboBoxEdit ddl_CheckType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private CurButtonEdit cur_DispSuper;
        private DevExpress.XtraEditors.CheckEdit checkEdit28;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        /// <summary>
        /// cms_click8 sets the BL_SIGNCOME field to the string "1" on each selected data row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_SIGNCOME;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// FrmCheckEditTwo_Load configures this editor from TAB_AREA with LocalDataType.TAB_AREA.
        /// </summary>
        private CurButtonEdit cur_TAB_PROVINCE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UPSTAIRS_REC_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn UPSTAIRS_PAY_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_UPSTAIRS_FEE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraEditors.SimpleButton sb_nolock;
        private DevExpress.XtraEditors.SimpleButton sb_lock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_LOCK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraEditors.CheckEdit ck_PFJF_ZX_S;
        private DevExpress.XtraEditors.CheckEdit ck_JFJF_ZX_S;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn JFJF_ZX_S;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PFJF_ZX_S;
        private DevExpress.XtraEditors.CheckEdit checkEdit29;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn TRUNK_LINE_FEE;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISCOUNT_TRANSFER_FEE;
        private DevExpress.XtraEditors.CheckEdit checkEdit31;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand82;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand83;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand BillBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DISCOUNT_TRUNK_LINE_FEE;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;

        /// <summary>
        /// 有权限的网点信息
        /// </summary>
        DataTable dtSite = new DataTable();

        /// <summary>
        /// 中心信息
        /// </summary>
        DataTable dtCenter = new DataTable();

        /// <summary>
        /// 班次信息
        /// </summary>
        DataTable faType = new DataTable();

        /// <summary>
        /// 全网站点信息
        /// </summary>
        DataTable allSite = new DataTable();

        /// <summary>
        /// 全网中心信息
        /// </summary>
        DataTable allCenter = new DataTable();

        /// <summary>
        /// 货物类型信息
        /// </summary>
        DataTable goods = new DataTable();

        /// <summary>
        /// 配送方式信息
        /// </summary>
        DataTable dispatch = new DataTable();

        /// <summary>
        /// 目的地信息
        /// </summary>
        DataTable des = new DataTable();

        /// <summary>
        /// 范围信息
        /// </summary>
        DataTable range = new DataTable();

        /// <summary>
        /// 业务区域信息
        /// </summary>
        DataTable area = new DataTable();

        /// <summary>
        /// 存储结果集
        /// </summary>
        DataTable dtInfo = new DataTable();

        /// <summary>
        /// 本地数据库操作对象
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 批量修改菜单
        /// </summary>
        ContextMenuStrip cms = new ContextMenuStrip();

        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates and lays out every control declared above. The lookup data
        /// is bound later, in FrmCheckEditTwo_Load.
        /// </summary>
        public FrmCheckEditTwo()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckEditTwo_Load(object sender, EventArgs e)
        {
            //开始时间
            date_Begin.Text = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 08:00:00");
            //结束时间
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 07:59:59");

            //非总部用户 默认会计中心为用户网点
            if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                // The user's own site becomes the fixed accounting center. Headquarters users keep
                // an editable, empty field.
                cur_ACCOUNTCENTER.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                cur_ACCOUNTCENTER.Enabled = false;
            }


            //获取所有中心数据
            dtCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='中心'");
           

            //获取有权限的网点信息
            dtSite = sqlitehelper.GetSqliteData("loginSiteOwner");
            // allSite holds every site with no TYPE filter, while dtCenter and allCenter are the
            // '中心' and '财务中心' subsets of the same TAB_SITE table.
            allSite = sqlitehelper.GetSqliteData("TAB_SITE");
            des = sqlitehelper.GetSqliteData("TAB_DESTINATION");
            //获取财务中心信息
            allCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心' ");

            // These five tables only feed editors below, and each one is bound only when it has
            // rows.
            faType = sqlitehelper.GetSqliteData("TAB_CLASS");
            goods = sqlitehelper.GetSqliteData("TAB_GOODS_CODES");
            dispatch = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE");
            range = sqlitehelper.GetSqliteData("TAB_RANGE");
            area = sqlitehelper.GetSqliteData("TAB_AREA");

            // The row-count checks mean that an empty lookup table leaves its editors without
            // SetButtonEditConfig or SetCombox being called, rather than binding them to an empty
            // table.
            if (Utility.GetRowCount(allCenter) > 0)
            {
                // Previous-station, dispatch and accounting center pickers all share the
                // finance-center table.
                cur_PRECENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_DISPCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
                cur_ACCOUNTCENTER.SetButtonEditConfig(allCenter, LocalDataType.TAB_SITE);
            }


            if (Utility.GetRowCount(allSite) > 0)
            {
                cur_PROSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_PRO.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_SendSuper.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
                cur_NEXTSITE.SetButtonEditConfig(allSite, LocalDataType.TAB_SITE);
            }

            // This runs after the allSite block, so cur_SendSuper gets the '中心' table in its
            // second SetButtonEditConfig call whenever dtCenter has rows.
            if (Utility.GetRowCount(dtCenter) > 0)
            {
                cur_SendSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);
                cur_DispSuper.SetButtonEditConfig(dtCenter, LocalDataType.TAB_SITE);

            }
            if (Utility.GetRowCount(des) > 0)
            {
                cur_DES.SetButtonEditConfig(des, LocalDataType.TAB_DESTINATION);
            }

            if (Utility.GetRowCount(faType) > 0)
            {
                Utility.SetCombox(faType, "CLASS_NAME", rep_SOON_PIECE_TYPE);
            }

            if (Utility.GetRowCount(goods) > 0)
            {
                Utility.SetCombox(goods, "GOODS_NAME", rep_GOODS_TYPE);
            }

            if (Utility.GetRowCount(dispatch) > 0)
            {
                // One dispatch-mode list serves both the filter combo and the grid cell editor, so
                // the two show the same names.
                Utility.SetCombox(dispatch, "DISPATCH_NAME", cmb_SERVICETYPE);
                Utility.SetCombox(dispatch, "DISPATCH_NAME", rep_DISPATCH_MODE);
            }

            if (Utility.GetRowCount(area) > 0)
            {
                cur_TAB_PROVINCE.SetButtonEditConfig(area, LocalDataType.TAB_AREA);
            }

            // The menu items are added in a fixed order, and the handlers below are attached by
            // index 0 to 7. Inserting or reordering an item without changing the indices would
            // attach the wrong action.
            cms.Name = "批量修改";

            cms.Items.Add("上一站刷新寄件网点");
            cms.Items.Add("运单发放刷新寄件网点");
            cms.Items.Add("下一站刷新派件网点");
            cms.Items.Add("签收网点刷新派件网点");
            cms.Items.Add("签收网点刷新目的地");
            cms.Items.Add("派件站刷新目的地");
            cms.Items.Add("标识为已退到付");
            cms.Items.Add("标识为已付派件费");

            // Each handler only forwards a message text and two column names to UPdateCheckRow.
            // The message text is also what UPdateCheckRow tests to choose the server lookup path.
            cms.Items[0].Click += new EventHandler(cms_click1);
            cms.Items[1].Click += new EventHandler(cms_click2);
            cms.Items[2].Click += new EventHandler(cms_click3);
            cms.Items[3].Click += new EventHandler(cms_click4);
            cms.Items[4].Click += new EventHandler(cms_click5);
            cms.Items[5].Click += new EventHandler(cms_click6);
            cms.Items[6].Click += new EventHandler(cms_click7);
            cms.Items[7].Click += new EventHandler(cms_click8);

        }

        /// <summary>
        /// 上一站刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click1(object sender, EventArgs e)
        {
            // Copies PRE_STATION into SEND_SITE on each selected row whose PRE_STATION is not
            // blank.
            UPdateCheckRow("上一站刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }

        /// <summary>
        /// 运单发放刷新寄件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click2(object sender, EventArgs e)
        {
            // Passes the same columns as cms_click1. Only the message text differs, and
            // UPdateCheckRow matches that text to query the server instead of copying PRE_STATION.
            UPdateCheckRow("运单发放刷新寄件网点", "SEND_SITE", "PRE_STATION");
        }
        /// <summary>
        /// 下一站刷新派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click3(object sender, EventArgs e)
        {

            // Copies NEXT_STATION into DISPATCH_SITE, leaving rows with a blank NEXT_STATION
            // unchanged.
            UPdateCheckRow("下一站刷新派件网点", "DISPATCH_SITE", "NEXT_STATION");
        }
        /// <summary>
        /// 签收网点刷新 派件网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click4(object sender, EventArgs e)
        {

            // Copies SIGN_SITE into DISPATCH_SITE, skipping rows with a blank SIGN_SITE.
            UPdateCheckRow("签收网点刷新派件网点", "DISPATCH_SITE", "SIGN_SITE");
        }
        /// <summary>
        /// 签收网点刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click5(object sender, EventArgs e)
        {
            // Copies SIGN_SITE into DESTINATION, skipping rows with a blank SIGN_SITE.
            UPdateCheckRow("签收网点刷新目的地", "DESTINATION", "SIGN_SITE");
        }
        /// <summary>
        /// 派件站刷新目的地
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click6(object sender, EventArgs e)
        {

            // Copies DISPATCH_SITE into DESTINATION. Running cms_click4 first makes this pick up
            // the refreshed dispatch site.
            UPdateCheckRow("派件站刷新目的地", "DESTINATION", "DISPATCH_SITE");
        }
        /// <summary>
        /// 标识为已退到付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click7(object sender, EventArgs e)
        {
            // Bvalue "1" is a marker, not a column name: UPdateCheckRow then writes the constant
            // "1" into BL_RETURN_TOPAYMENT on every selected data row.
            UPdateCheckRow("标识为已退到付", "BL_RETURN_TOPAYMENT", "1");
        }

        /// <summary>
        /// 标识为已付派件费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cms_click8(object sender, EventArgs e)
        {
            // Same marker use as cms_click7, setting BL_SIGNCOME to "1".
            UPdateCheckRow("标识为已付派件费", "BL_SIGNCOME", "1");
        }
        /// <summary>
        /// 批量修改网点信息
        /// <param name="Avalue">A列</param>
        /// <param name="Bvalue">B列</param>
        /// </summary>
        private void UPdateCheckRow(string mes, string Avalue, string Bvalue)
        {
            // With ImmediateUpdateRowPosition off, the view does not move an edited row to a new
            // sorted or filtered position at once, so the row handles taken from GetSelectedRows
            // stay on the same rows during the loop. It is switched back on after the confirm
            // dialog, whether the user confirmed or cancelled.
            gv4.OptionsBehavior.ImmediateUpdateRowPosition = false;
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The confirm text joins the action name to the question, for example
            // "是否批量进行下一站刷新派件网点？". Cancel skips every change.
            if (XtraMessageBox.Show("是否批量进行" + mes + "？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // Handles are captured once before any edit, so the loops below work on the
                // selection as it was at confirmation time.
                int[] selectedrows = gv4.GetSelectedRows();
                ShowWait();
                // This exact message selects the server path. Changing the text passed by
                // cms_click2 would send it down the column-copy path with PRE_STATION instead.
                if (mes == "运单发放刷新寄件网点")
                {
                    // One HTTP request per selected row: 50 selected bills cause 50 calls to
                    // qryTAB_BILL_PROVIDEforBalance.
                    foreach (int rowIndex in selectedrows)
                    {
                        string BILL = gv4.GetRowCellValue(rowIndex, BILL_CODE.Name).ToString();
                        // The query sends the bill code and START_BOX_NO "网点", serialized by
                        // DicToTableJson under the table name TAB_BILL_PROVIDE_QRY.
                        Dictionary<string, string> alarm = new Dictionary<string, string>();
                        alarm.Add("BILL_CODE", BILL);
                        alarm.Add("START_BOX_NO", "网点");
                        string parameter = JsonConvertHelper.DicToTableJson(alarm, "TAB_BILL_PROVIDE_QRY");
                        System.Data.DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_DAS_WEB,
                            MethodName.qryTAB_BILL_PROVIDEforBalance, parameter);
                        // SEND_SITE changes only when the transfer succeeded, returned at least
                        // one row and the first row's USE_SITE is not blank. Otherwise the row
                        // keeps its current value. Only the first returned row is used.
                        if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0 && !string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["USE_SITE"].ToString()))
                        {
                            gv4.SetRowCellValue(rowIndex, SEND_SITE, ds.Tables[0].Rows[0]["USE_SITE"].ToString());
                        }
                    }
                }
                else
                {
                    foreach (int rowIndex in selectedrows)
                    {
                        // GetDataRow gives null for handles that have no data row, such as group
                        // rows, and those are skipped.
                        DataRow dr = gv4.GetDataRow(rowIndex);
                        // A blank source value, including DBNull, whose ToString() is "", does not
                        // overwrite the target. For example, with PRE_STATION "A" the row's
                        // SEND_SITE becomes "A", but with PRE_STATION empty SEND_SITE keeps its
                        // old value. The "1" marker bypasses this check.
                        if (dr != null && (Bvalue == "1" || dr[Bvalue].ToString() != ""))
                        {
                            if (Bvalue == "1")
                            {
                                dr[Avalue] = "1";
                            }
                            else
                            {
                                // Copies the raw object, so the target gets the source's value and
                                // type rather than a string.
                                dr[Avalue] = dr[Bvalue];
                            }
                        }
                    }
                }
                CloseWait();
                // The else branch wrote directly to DataRows, so RefreshData redraws the grid with
                // the new values once all rows are done.
                gv4.RefreshData();
                XtraMessageBox.Show("修改完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            gv4.OptionsBehavior.ImmediateUpdateRowPosition = true;
        }


        /// <summary>
        /// 重算费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FEE_Click(object sender, EventArgs e)
        {
            // Same empty-selection guard as UPdateCheckRow.
            if (gv4.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                ShowWait();
                // Rows are gathered from the current selection after the wait form is shown.
                // drList is created here but not filled in this loop.
                int[] selectedrows = gv4.GetSelectedRows();
                List<DataRow> drList = new List<DataRow>();
                foreach (int rowIndex in selectedrows)
                {
                    string bill = gv4.GetRowCellValue(rowIndex, BILL_CODE.Name).ToString();
                    // Single quotes are doubled for the DataTable.Select filter syntax. Bill O'12
                    // becomes the filter BILL_CODE = 'O''12'. A bill not found in dtInfo is
                    // skipped without a message.
                    DataRow[] rows = dtInfo.Select("BILL_CODE = '" + bill.Replace("'", "''") + "'");//客户端对结果界面的查询处理

                    // Only the first matching dtInfo row is passed on, even if the same bill code
                    // occurs more than once.
                    if (rows.Length > 0)
                    {
                        //已审核的记录不重算
                        if (!(rows[0]["BL_CHECKTWO"].ToString().Equals("1") || rows[0]["BL_CHECKALL"].ToString().Equals("1")))
                            GetFee(rows[0]);
                    }
                }
                // The completion message appears even when every selected bill was skipped as
                // already checked or not found.
                CloseWait();
                XtraMessageBox.Show("计算完成！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

    }
}
