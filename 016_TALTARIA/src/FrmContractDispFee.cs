/*
 * Maintains contract-area dispatch-fee quotes in two grids: quotes in use on tab index 0, bound
 * through curDataSource1, and outdated quotes on the other tab, bound through curDataSource2. The
 * Load handler picks the fee type from the current user's outlet type, fills lookups and combo
 * boxes from local SQLite tables, loads the applicable-area table dt_Disp and binds the grids. The
 * Add, Delete and Modify overrides send each toolbar action to the data source of the selected
 * tab. Add relies on strFeeType and dt_Disp, which are set in the Load handler, so the form must
 * have loaded before Add runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 派件费
    /// </summary>
    public partial class FrmContractDispFee : TALTARIA.BaseFrm
    {
        /// <summary>
        /// 报价人
        /// </summary>
        string strqeName;
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
        private GridColumn QSR_RELATIONNAME;
        private GridColumn QDR_RELATIONNAME;
        private GridColumn QDR_USESITE;
        private GridColumn QE_FEETYPE;
        private GridColumn QE_SOONTYPE;
        private GridColumn QE_USERSITENAME;
        private GridColumn QE_CARRIESNUM;
        private GridColumn QE_DISCARDSNUM;
        private GridColumn QE_WEIGHTTYPE;
        private GridColumn QE_GOODSTYPE;
        private GridColumn QE_STARTUP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private GroupControl groupControl1;
        private LabelControl labelControl4;
        private DateEdit date_QE_ENDDATE;
        private LabelControl labelControl5;
        private DateEdit date_QE_STARTDATE;
        private SimpleButton sb_PrintSiteCode;
        private TextEdit txt_QDR_RELATIONNAME;
        private LabelControl labelControl14;
        private SimpleButton btn_AddDisArea;
        private SimpleButton btn_AddSendSite;
        private MemoEdit me_SiteText;
        private LabelControl labelControl13;
        private LookUpEdit txt_SendArea;
        private ComboBoxEdit cmb_Class;
        private LabelControl labelControl12;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl11;
        private LabelControl labelControl1;
        private TextEdit textEdit2;
        private ComboBoxEdit cmb_SOONTYPE;
        private LabelControl labelControl6;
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
        private PanelControl panelControl2;
        private GroupControl groupControl4;
        private GridControl gc_Formulas;
        private GridView gv_Formulas;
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
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        /// <summary>
        /// Shared reader for the local SQLite cache; every lookup table below is filled from it in
        /// the Load handler.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Site list; it configures the user-site button editor only when it has rows.
        /// </summary>
        DataTable dt_Site = new System.Data.DataTable();
        /// <summary>
        /// Transport classes; their CLASS_NAME values fill cmb_Class.
        /// </summary>
        DataTable dt_Class = new System.Data.DataTable();
        /// <summary>
        /// Declared next to the other lookup tables but not filled in the Load handler.
        /// </summary>
        DataTable dt_SoonType = new System.Data.DataTable();
        /// <summary>
        /// Dispatch modes from TAB_DISPATCH_MODE; their DISPATCH_NAME values fill cmb_SOONTYPE.
        /// </summary>
        DataTable dt_GoodsType = new System.Data.DataTable();
        /// <summary>
        /// 报价公司适用区域
        /// </summary>
        DataTable dt_Disp = new System.Data.DataTable();
        /// <summary>
        /// 适用区域
        /// </summary>
        DataTable dt_Send = new System.Data.DataTable();
        DataTable dt_Formulas = new System.Data.DataTable();
        DataTable dt_usingResult = new System.Data.DataTable();
        DataTable dt_overResult = new System.Data.DataTable();
        /// <summary>
        /// 员工
        /// </summary>
        DataTable dt_Emp = new System.Data.DataTable();
        /// <summary>
        /// 查询报价类型（二级承包区派件费/一级承包区派件费）
        /// </summary>
        string strFeeType = "";
        /// <summary>
        /// 公式明细标志 1新增，0修改，2复制新增
        /// </summary>
        int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        /// <summary>
        /// 元素编号
        /// </summary>
        private string number = string.Empty;
        /// <summary>
        /// 复制使用，记录复制的位置
        /// </summary>
        int indexCpoy = 0;
        /// <summary>
        /// 重量起
        /// </summary>
        decimal startWeight = 0;
        /// <summary>
        /// 重量止
        /// </summary>
        decimal endWeight = 0;


        /// <summary>
        /// 组件
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, so the lookup tables
        /// stay empty until then.
        /// </summary>
        public FrmContractDispFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the fee type is set first because GetDispArea needs it, and dt_Disp
        /// is loaded and accepted before BindGridData runs.
        /// </summary>
        private void FrmContractDispFee_Load(object sender, EventArgs e)
        {
            // Only an exact match on the second-level outlet type gives the second-level fee; any
            // other TYPE value gives the first-level fee. Because Equals is called on TYPE, a null
            // TYPE throws here instead of falling to the else branch.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                strFeeType = "二级承包区派件费";
            }
            else
            {
                strFeeType = "一级承包区派件费";
            }
            // Selecting the text before focusing means the first keystroke replaces any existing
            // quote name.
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();
            #region 设置数据
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // With zero site rows the button editor is left unconfigured, so no error is raised.
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                // Rewrites each display name in place to include the code; for example, name "A"
                // with code "001" becomes "A(001)". This lets people with the same name be told
                // apart. Each load fetches a fresh table, so the code is not appended twice.
                foreach (DataRow dw in dt_Emp.Rows)
                {
                    dw["EMPLOYEE_NAME"] = dw["EMPLOYEE_NAME"].ToString()
                        + "(" + dw["EMPLOYEE_CODE"].ToString() + ")";
                }
            }
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                // Combo items come only from the CLASS_NAME column; an empty table leaves the
                // combo as the designer built it.
                Utility.SetCombox(dt_Class, "CLASS_NAME", this.cmb_Class);
            }
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", this.cmb_SOONTYPE);
            }
            #endregion

            // Binds the send-area editor before the applicable-area table for this fee type is
            // fetched.
            BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            //修改表的状态
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        public override void Add()
        {
            // Clears the editors in the top group so that no values from the previously focused
            // quote carry into the new record.
            Utility.ClearForm(this.groupControl1.Controls);
            // The returned value is stored as QDA_QDRID on the new quote, which links it to the
            // area relation built from dt_Disp for the current fee type.
            string value = OfferHelper.AddDispRelation(dt_Disp, strFeeType);

            // Defaults for the new row. The user site, site code, finance center and updater
            // fields come from the logged-in user, and the weight type, rounding rule, class and
            // service type get fixed starting values.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dic.Add("QE_STARTUP", "1");
            dic.Add("QE_FEETYPE", strFeeType);
            dic.Add("QDA_QDRID", value);
            dic.Add("QE_WEIGHTTYPE", "实际重量");
            dic.Add("QE_PRICETYPE", "四舍五入");
            dic.Add("QE_CLASS", "汽运");
            dic.Add("QE_SOONTYPE", "派送");
            dic.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The timestamps are stored as "yyyy-MM-dd HH:mm:ss" strings, not DateTime values, so
            // that format is what later code will read.
            dic.Add("UPDATETIME", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_STARTDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The validity window runs from now to the same clock time ten years later.
            // DateTime.AddYears maps a leap day to February 28 when the target year has no leap
            // day.
            dic.Add("QE_ENDDATE", System.DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            // Index 0 is the tab of quotes in use; every other index is treated as the
            // outdated-quote tab.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while the row is added, so the focus change caused
                // by the new row does not reload details into the form that was just cleared. It
                // is reattached right after AddData.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dic);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach-add-reattach sequence for the outdated-quote grid and its own focus
                // handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dic);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }
            // Locks the user-site editor so the new quote keeps the current user's site set in the
            // defaults.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // Deletion acts only on the grid of the selected tab. Nothing is deleted unless at
            // least one row is selected and the user confirms with OK.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        // After a delete the grid focuses another row, if one remains. Its details
                        // are loaded into the form so it does not show the deleted quote; when no
                        // rows remain the form is left as it was.
                        DataRow dw = gv_UsingQprice.GetFocusedDataRow();
                        if (dw != null)
                        {
                            LoadDetail(dw);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Unlike the in-use tab, no details are reloaded here after deleting from
                        // the outdated-quote grid.
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Istool is reset on every path, including when nothing was selected or the user
            // cancelled.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Modify uses SelectedRowsCount as its guard and gives no message when nothing is
            // selected; it simply does nothing.
            if (this.tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.SelectedRowsCount > 0)
                {
                    curDataSource1.ModifyData();
                }
            }
            else
            {
                if (this.gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    curDataSource2.ModifyData();
                }
            }
            // The user-site editor is locked even when no row was selected, so the site cannot be
            // changed during editing.
            this.ube_QE_USERSITENAME.Enabled = false;
        }
    }
}
