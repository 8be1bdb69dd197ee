/*
 * Part of a WinForms form that maintains fee quotations for the fee type fixed on load, covering
 * startup loading and the toolbar Add, Delete and Modify actions. On load it reads site and
 * dispatch-mode tables from the local SQLite store into the site picker and goods-type combo, then
 * fills the area lists and the grids. Each toolbar action picks a grid and data source by the
 * selected tab: index 0 works on gv_UsingQprice through curDataSource1, and any other index works
 * on gv_OverDueQprice through curDataSource2. Add fills a new record with fixed defaults plus the
 * current user's site and employee details, and resets the formula editor that the detail area
 * shares.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmHeadPayUpStairsFee : BaseFrm
    {
        private string strqeName;
        private GridColumn gridColumn19;
        private PanelControl panelControl2;
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private GridColumn FM_NAME;
        private GridColumn FM_EXPRESSION;
        private GridColumn FM_TEXT;
        private GridColumn FM_BEGINWEIGHT;
        private GridColumn FM_ENDWEIGHT;
        private GroupControl group_DetailFormulas;
        private SimpleButton btn_Bracket;
        private SimpleButton btn_Division;
        private SimpleButton btn_Multiplication;
        private SimpleButton btn_Minus;
        private SimpleButton btn_Plus;
        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl18;
        private SimpleButton btn_LessThan;
        private SimpleButton btn_LessThanOrEqual;
        private SimpleButton btn_DeleteFormulas;
        private SimpleButton btn_Cancel;
        private SimpleButton btn_SaveFormulas;
        private SimpleButton btn_AddFormulas;
        private TextEdit txt_FM_TEXT;
        private LabelControl labelControl19;
        private TextEdit txt_FM_EXPRESSION;
        private LabelControl labelControl20;
        private TextEdit txt_FM_NAME;
        private LabelControl labelControl21;
        private SimpleButton btn_DelLess;
        private CurDataSource curDataSource2;
        private GridControl gc_OverDueQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn20;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn15;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private GridColumn gridColumn16;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private LabelControl labelControl4;
        private SimpleButton btn_AddPlus;
        private GroupControl groupControl1;
        private LookUpEdit txt_DispArea;
        private LabelControl labelControl6;
        private DateEdit date_QE_ENDDATE;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private SimpleButton sb_PrintSiteCode;
        private LabelControl labelControl14;
        private SimpleButton btn_AddDisArea;
        private SimpleButton btn_AddSendSite;
        private MemoEdit me_SiteText;
        private LabelControl labelControl13;
        private LookUpEdit txt_SendArea;
        private ComboBoxEdit cmb_QE_PRICETYPE;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private ComboBoxEdit cb_QE_WEIGHTTYPE;
        private LabelControl labelControl10;
        private LabelControl labelControl7;
        private TextEdit textEdit1;
        private CurButtonEdit ube_QE_USERSITENAME;
        private LabelControl labelControl2;
        private CheckEdit ck_QE_STARTUP;
        private TextEdit txt_QE_NAME;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private GroupControl groupControl2;
        private DateEdit date_End;
        private DateEdit date_Start;
        private SimpleButton sb_AllDate;
        private SimpleButton sb_AllCopy;
        private SimpleButton sb_Select;
        private SimpleButton sb_Check;
        private SimpleButton sb_Copy;
        private CheckEdit ck_End;
        private CheckEdit ck_Enable;
        private TextEdit cb_QE_CLASS;
        private CurDataSource curDataSource3;
        private CurDataSource curDataSource1;
        private GridControl gc_UsingQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private RepositoryItemButtonEdit repBtnTrans;
        private GridColumn QSR_RELATIONNAME;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_USESITE;
        private GridColumn QE_FEETYPE;
        private GridColumn QE_SOONTYPE;
        private GridColumn QE_TIMELIMITED;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_USERSITECODE;
        private GridColumn QE_PRICETYPE;
        private GridColumn QE_CARRIESNUM;
        private GridColumn QE_DISCARDSNUM;
        private GridColumn QE_WEIGHTTYPE;
        private GridColumn QE_STARTUP;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONSITE;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn QE_LEASTPRICE;
        private GridColumn QE_GOODSTYPE;
        private GridColumn QE_SOONTYPE1;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit cbe_QE_STARTUP;
        private SimpleButton sbt_QE_STARTUP;
        /// <summary>
        /// Reads lookup tables from the local SQLite store by table name; Load uses it for TAB_SITE
        /// and TAB_DISPATCH_MODE.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_Site = new DataTable();
        private DataTable dt_Class = new DataTable();
        private DataTable dt_SoonType = new DataTable();
        private DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Dispatch-area rows for the current fee type, loaded on startup and handed to
        /// OfferHelper.AddDispRelation each time a record is added.
        /// </summary>
        private DataTable dt_Disp = new DataTable();
        private DataTable dt_Send = new DataTable();
        private DataTable dt_Goods = new DataTable();
        private DataTable dt_AllDispatch = new DataTable();
        /// <summary>
        /// Formula rows for the focused quotation; Add empties it so a new record starts with no
        /// formulas.
        /// </summary>
        private DataTable dt_Formulas = new DataTable();
        private DataTable dt_usingResult = new DataTable();
        private DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Empty until Load sets it, so Add or GetDispArea called before Load would work with an
        /// empty fee type; Add also writes it into QE_FEETYPE.
        /// </summary>
        private string strFeeType = "";
        private int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = 0;
        decimal endWeight = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmHeadPayUpStairsFee()
        {
            InitializeComponent();
        }

        private void FrmPayUpStairsFee_Load(object sender, EventArgs e)
        {
            // Must be set before the OfferHelper.GetDispArea call below, which filters areas by
            // this fee type.
            strFeeType = "总部付上楼费";
            // Selecting the text and focusing the name box means the first keystrokes replace
            // whatever the box already holds.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // With no site rows the picker is left unconfigured instead of being bound to an empty
            // table.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            // The goods-type combo is filled from the DISPATCH_NAME column only when the
            // dispatch-mode table has rows.
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }



            // Order matters: dt_Disp must be loaded before GetDisArea uses it, and the grids are
            // bound last, after every lookup is ready.
            BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks every loaded row Unchanged, so later row states show only the
            // user's edits and not the initial load.
            dt_Disp.AcceptChanges();
            GetDisArea();
            BindGridData();
        }

        #region 工具栏
        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Clears the header inputs first so values from the previously focused record are not
            // carried into the new one.
            Utility.ClearForm(groupControl1.Controls);
            // Builds a dispatch relation from the current area rows; the string it returns is
            // saved as QDA_QDRID, which links the new quotation to that relation.
            string strDispResult = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            // Keys are column names of the new row and values are its initial contents; the site
            // and updater fields come from the logged-in user.
            Dictionary<string, string> dicMans = new Dictionary<string, string>();
            dicMans.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicMans.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicMans.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER); //分公司中心
            dicMans.Add("QE_STARTUP", "1");
            dicMans.Add("QE_FEETYPE", strFeeType);
            dicMans.Add("QDA_QDRID", strDispResult);
            // Default settings for a new quotation: actual weight, rounding to the nearest value,
            // road transport class and delivery service type.
            dicMans.Add("QE_WEIGHTTYPE", "实际重量");
            dicMans.Add("QE_PRICETYPE", "四舍五入");
            dicMans.Add("QE_CLASS", "汽运");
            dicMans.Add("QE_SOONTYPE", "派送");
            dicMans.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicMans.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dicMans.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicMans.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // Local time in 24-hour form, so 3:05 pm is written as 15:05:00 after the date part.
            dicMans.Add("UPDATETIME", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Tab index 0 holds the in-use quotations and any other index holds the expired ones;
            // each has its own grid and data source.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while AddData runs, so focusing the new empty row
                // does not trigger the handler, and it is attached again straight afterwards.
                gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dicMans);
                gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dicMans);
                gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }
            // The site picker is locked because the new record takes its site from the current
            // user.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();
            // The formula table and its editor controls are cleared so the formula panel does not
            // keep showing the previous record's formulas.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);

        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Deletion needs at least one selected row and a confirmed prompt; with no
                // selection only a notice is shown.
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        // After deletion the grid focuses another row, whose details are reloaded
                        // into the panels; if the grid is now empty there is no focused row and
                        // the panels are left as they are.
                        DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                        if (dr != null)
                        {
                            LoadDetail(dr);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                if (gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Unlike the in-use branch, deleting expired quotations does not reload
                        // the detail panels.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Istool is reset after every call, whether the user confirmed, cancelled or had
            // nothing selected.
            Istool = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Editing is started only when the grid for the active tab has a selected row;
            // otherwise nothing changes except the site lock below.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    curDataSource1.ModifyData();
                }
            }
            else
            {
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    curDataSource2.ModifyData();
                }
            }
            // The site picker is locked whether or not editing started, so the owning site cannot
            // be changed from this form.
            ube_QE_USERSITENAME.Enabled = false;

        }
        #endregion
    }
}
