/*
 * Maintains contract dispatch-fee quotes in two grids, one on a tab of quotes in use and one on a
 * tab of expired quotes. Load picks the fee type from the current user's site level, fills lookup
 * lists from local SQLite tables, loads the dispatch areas for that fee type and then binds the
 * grids. The Add, Delete and Modify overrides act on curDataSource1 when the first tab is selected
 * and on curDataSource2 otherwise. Add first creates a dispatch relation and writes the id it
 * returns into the new row's QDA_QDRID, so the row and the relation share that key. strFeeType is
 * set in Load and read by Add, so Load must run before Add is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace TALTARIA
{
    /// <summary>
    /// 合同管理（派费）---Y11
    /// </summary>
    public partial class FrmContractPayDispFee : BaseFrm
    {
        /// <summary>
        /// 当前模块名称
        /// </summary>
        string strqeName;

        /// <summary>
        /// Reader for the local SQLite tables; Load uses it to fill dt_Site, dt_Emp, dt_Class,
        /// dt_SoonType and dt_GoodsType.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 站点
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// 类型
        /// </summary>
        DataTable dt_Class = new DataTable();
        /// <summary>
        /// 快件类型
        /// </summary>
        DataTable dt_SoonType = new DataTable();
        /// <summary>
        /// 运输方式
        /// </summary>
        DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// 营业区
        /// </summary>
        DataTable dt_Disp = new DataTable();
        /// <summary>
        /// 发件区
        /// </summary>
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// 大客服业务员
        /// </summary>
        DataTable dt_Emp = new DataTable();
        /// <summary>
        /// 公式
        /// </summary>
        DataTable dt_Formulas = new DataTable();
        /// <summary>
        /// 报价使用中
        /// </summary>
        DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// 报价已过期
        /// </summary>
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// 类型
        /// </summary>
        string strFeeType = "";

        /// <summary>
        /// 控制公式文本框中输入的项目  1输入括号  2输入字段  3输入运算符号  4输入数字
        /// </summary>
        int flagFormulas = 0;

        /// <summary>
        /// 已经选择的字段名称
        /// </summary>
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();

        #region 添加一行数据后，获取选中的单号，复制时用
        /// <summary>
        /// 开始单号
        /// </summary>
        string number = string.Empty;
        /// <summary>
        /// 控制添加按照哪种格式进行添加 0为整张单据添加  1为一区内添加  2为站点添加
        /// </summary>
        int indexCpoy = 0;
        #endregion

        /// <summary>
        /// 维护时的起始重量
        /// </summary>
        decimal startWeight = 0;
        /// <summary>
        /// 维护时的截至重量
        /// </summary>
        decimal endWeight = 0;

        #region 控件
        /// <summary>
        /// Designer container for components owned by the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabInfo;
        private DevExpress.XtraTab.XtraTabPage 使用中报价;
        private DevExpress.XtraGrid.GridControl gc_UsingQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_UsingQprice;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ID;
        private DevExpress.XtraGrid.Columns.GridColumn QE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CLASS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTrans;
        private DevExpress.XtraGrid.Columns.GridColumn QSR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONNAME;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_USESITE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_FEETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_SOONTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_USERSITENAME;
        private DevExpress.XtraGrid.Columns.GridColumn QE_CARRIESNUM;
        private DevExpress.XtraGrid.Columns.GridColumn QE_DISCARDSNUM;
        private DevExpress.XtraGrid.Columns.GridColumn QE_WEIGHTTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_GOODSTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTUP;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QE_STARTDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn QE_ENDDATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn QSA_QSRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDA_QDRID;
        private DevExpress.XtraGrid.Columns.GridColumn QDR_RELATIONSITE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraTab.XtraTabPage 已过时报价;
        private DevExpress.XtraGrid.GridControl gc_OverDueQprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_OverDueQprice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit date_QE_ENDDATE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit date_QE_STARTDATE;
        private DevExpress.XtraEditors.SimpleButton sb_PrintSiteCode;
        private DevExpress.XtraEditors.TextEdit txt_QDR_RELATIONNAME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btn_AddDisArea;
        private DevExpress.XtraEditors.SimpleButton btn_AddSendSite;
        private DevExpress.XtraEditors.MemoEdit me_SiteText;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LookUpEdit txt_SendArea;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Class;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_SOONTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cb_QE_WEIGHTTYPE;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private CurButtonEdit ube_QE_USERSITENAME;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_QE_STARTUP;
        private DevExpress.XtraEditors.TextEdit txt_QE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.SimpleButton sb_AllDate;
        private DevExpress.XtraEditors.SimpleButton sb_AllCopy;
        private DevExpress.XtraEditors.SimpleButton sb_Select;
        private DevExpress.XtraEditors.SimpleButton sb_Check;
        private DevExpress.XtraEditors.SimpleButton sb_Copy;
        private DevExpress.XtraEditors.CheckEdit ck_End;
        private DevExpress.XtraEditors.CheckEdit ck_Enable;
        private DevExpress.XtraEditors.TextEdit cb_QE_CLASS;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_BEGINWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_ENDWEIGHT;
        private DevExpress.XtraEditors.GroupControl group_DetailFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_Bracket;
        private DevExpress.XtraEditors.SimpleButton btn_Division;
        private DevExpress.XtraEditors.SimpleButton btn_Multiplication;
        private DevExpress.XtraEditors.SimpleButton btn_Minus;
        private DevExpress.XtraEditors.SimpleButton btn_Plus;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btn_LessThan;
        private DevExpress.XtraEditors.SimpleButton btn_LessThanOrEqual;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_SaveFormulas;
        private DevExpress.XtraEditors.SimpleButton btn_AddFormulas;
        private DevExpress.XtraEditors.TextEdit txt_FM_TEXT;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txt_FM_EXPRESSION;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txt_FM_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// curDataSource1 holds the grid on the in-use tab and curDataSource2 holds the grid on the
        /// expired tab; Add, Delete and Modify choose between them by the selected tab index.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        #endregion

        #region 构造函数
        public FrmContractPayDispFee()
        {
            // Builds the designer controls, so every control field is created before any event
            // handler or override uses it.
            InitializeComponent();
        }

        #endregion

        #region 窗体加载
        /// <summary>
        /// Runs once when the form opens. It sets the fee type first because the dispatch-area
        /// query and the later Add both depend on it. It then loads the lookup tables, and binds
        /// the grids last, after the tables they need are ready.
        /// </summary>
        private void FrmContractPayDispFee_Load(object sender, EventArgs e)
        {

            // The comparison is an exact string match. Only a user whose TYPE is exactly "二级网点"
            // gets the second-level fee type; every other value falls through to the first-level
            // fee type.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                strFeeType = "二级承包区付派费";
            }
            else
            {
                strFeeType = "一级承包区付派费";
            }

            // The window title shows the chosen fee type, so the user can see which of the two
            // quote kinds is being edited.
            this.Text = strFeeType;
            // Selects any existing text in the name box and focuses it, so typing replaces the
            // text.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();


            #region 初始化下拉列表控件
            // The site table feeds the site picker. The picker is configured only when at least
            // one row comes back, so an empty table leaves the picker unconfigured.
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                // Rewrites each employee name in memory to include the code. For example, a name
                // "A" with code "1001" becomes "A(1001)". The rows are changed in the DataTable
                // only, and running this loop again would append the code a second time.
                foreach (DataRow dr in dt_Emp.Rows)
                {
                    dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";
                }
            }
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");   //类型
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                // Each combo is filled from its table's named column only when the table has rows;
                // an empty table leaves that combo's item list untouched.
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }
            dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");
            if (Utility.GetRowCount(dt_SoonType) > 0)
            {
                Utility.SetCombox(dt_SoonType, "TYPE_NAME", cmb_SOONTYPE);
            }
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }
            #endregion

            #region 发件区
            // Binds the send-area lookup before the dispatch areas and grids are loaded.
            BindSendArea();
            #endregion

            #region 派送营业区
            // Loads the dispatch areas for the current fee type. Add later passes this table to
            // OfferHelper.AddDispRelation.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // Marks the loaded rows Unchanged, so only changes made after loading appear in the
            // row states.
            dt_Disp.AcceptChanges();
            #endregion
            // Binds the quote grids last, once strFeeType and the lookup tables are set.
            BindGridData();
        }
        #endregion

        #region 添加
        /// <summary>
        /// 添加行
        /// </summary>
        public override void Add()
        {
            // Clears the header editors before the defaults are applied, so no values from the
            // previously focused quote remain on the new row.
            Utility.ClearForm(groupControl1.Controls);
            // Creates a dispatch relation from dt_Disp for the current fee type and returns its
            // id, which becomes the new row's QDA_QDRID.
            string strguid = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            Dictionary<string, string> dicValue = new Dictionary<string, string>();
            // The using site, its code and its finance center always come from the logged-in user.
            // The site picker is disabled below, so a new row keeps these values.
            dicValue.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValue.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dicValue.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // "1" sets the new quote to enabled.
            dicValue.Add("QE_STARTUP", "1");
            dicValue.Add("QE_FEETYPE", strFeeType);
            dicValue.Add("QDA_QDRID", strguid);
            dicValue.Add("QE_WEIGHTTYPE", "实际重量");
            dicValue.Add("QE_PRICETYPE", "四舍五入");
            dicValue.Add("QE_CLASS", "汽运");
            dicValue.Add("QE_SOONTYPE", "派送");
            dicValue.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dicValue.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dicValue.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dicValue.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // All three timestamps use the same "yyyy-MM-dd HH:mm:ss" text format. The end date is
            // the same moment ten years later; DateTime.AddYears moves a February 29 start to
            // February 28.
            dicValue.Add("UPDATETIME", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("QE_STARTDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dicValue.Add("QE_ENDDATE", System.DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            // Index 0 is the in-use tab; any other index is treated as the expired tab.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus handler is detached while the row is inserted, so the focus move
                // caused by the insert does not run it. It is attached again right after, so later
                // navigation by the user still triggers it.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dicValue);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dicValue);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }

            // Stops the using site from being edited on the new row.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();
            // Empties the formula table and the formula editor, so no formulas from the previously
            // focused quote appear for the new quote.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除行
        /// </summary>
        public override void Delete()
        {
            // Deletes the selected rows from the grid on the active tab, after the user confirms.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // When no row is selected, a message is shown and nothing is deleted.
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // After the delete, the detail panel is reloaded from whichever row now
                        // has focus. If the grid is left empty, GetFocusedDataRow returns null and
                        // the reload is skipped.
                        curDataSource1.DeleteData();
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
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Istool is reset on every path through this method: after a delete, after a cancel,
            // and when nothing was selected.
            Istool = false;
        }
        #endregion 

        #region 修改
        /// <summary>
        /// 修改数据
        /// </summary>
        public override void Modify()
        {

            // Starts editing on the active tab's data source only when at least one row is
            // selected; otherwise it returns without any message.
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
            // The site picker is disabled whether or not editing started, so the using site cannot
            // be changed through this form.
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion
    }
}
