/*
 * Maintains contract-area cash-on-delivery fee quotes in two grids, one for quotes in use and one
 * for outdated quotes, with a detail editor above them. The Load handler must run before the
 * toolbar methods: it chooses strFeeType from the logged-in user's level, fills the site and
 * employee lookups from local SQLite tables, loads the display-relation table dt_Disp for that fee
 * type and then binds both grids. Add, Delete and Modify each act on whichever tab is selected,
 * sending the work to curDataSource1 for tab 0 and curDataSource2 for any other tab. Add also
 * builds the default column values for a new quote from the current user and clears the formula
 * table and its editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
namespace TALTARIA
{
    public partial class FrmContractComePayFee : BaseFrm
    {
        private string strqeName;
        #region 控件
        /// <summary>
        /// The grid, tab and editor fields below are the form's controls; gv_UsingQprice sits on
        /// the first tab page and gv_OverDueQprice on the second, and the toolbar methods tell them
        /// apart by tabInfo.SelectedTabPageIndex.
        /// </summary>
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
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit ube_QE_USERSITENAME;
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
        /// curDataSource1 is paired with the in-use grid and curDataSource2 with the outdated grid
        /// in Add, Delete and Modify; curDataSource3 is not referenced by these methods.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 变量
        /// <summary>
        /// Reads the local tables in Load: TAB_SITE for the site lookup and loginSiteEmployeeOwner
        /// for the employee list.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 网点数据集
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// 调阅数据集
        /// </summary>
        DataTable dt_Disp = new DataTable();
        /// <summary>
        /// 发件数据集
        /// </summary>
        DataTable dt_Send = new DataTable();
        /// <summary>
        /// 业务员数据集
        /// </summary>
        DataTable dt_Emp = new DataTable();
        /// <summary>
        /// 到付报价公示
        /// </summary>
        DataTable dt_Formulas = new DataTable();
        /// <summary>
        /// 使用中运算时公示
        /// </summary>
        DataTable dt_usingResult = new DataTable();
        /// <summary>
        /// 已过期的运算时公示
        /// </summary>
        DataTable dt_overResult = new DataTable();
        /// <summary>
        /// Empty until Load sets it, and then read by OfferHelper.GetDispArea, by
        /// OfferHelper.AddDispRelation in Add and as the QE_FEETYPE default, so those calls depend
        /// on Load having run first.
        /// </summary>
        string strFeeType = "";
        #endregion
        #region 大字段公示相关
        #region 1、字段输入类型  0=数值字段；1=公式字段；2=文本字段；4=导入中转费例外标志
        /// <summary>
        /// 输入类型为：0=数值字段
        /// </summary>
        int flagFormulas = 0;
        #endregion
        #region 2、公式运算类型 0=降序；1=升序
        /// <summary>
        /// 公式计算顺序
        /// </summary>
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        #endregion
        #region 3、“+-*/(“
        string number = string.Empty;
        #endregion
        #endregion
        int indexCpoy = 0;
        decimal startWeight = new decimal(0);
        decimal endWeight = new decimal(0);
        /// <summary>
        /// Only builds the controls; all data loading happens later in the Load event.
        /// </summary>
        public FrmContractComePayFee()
        {
            InitializeComponent();
        }

        #region 事件区
        /// <summary>
        /// Form窗体的Load事件
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmContractComePayFee_Load(object sender, EventArgs e)
        {
            #region 报价类型（到付报价）
            // This is an exact, case-sensitive string match, so every other user TYPE falls to the
            // first-level fee type; a null TYPE would throw NullReferenceException here before any
            // data loads.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                //二级到付报价
                strFeeType = "二级承包区到付款手续费";
            }
            else
            {
                //一级到付报价
                strFeeType = "一级承包区到付款手续费";
            }
            #endregion

            #region 焦点处理
            //默认选中第一个控件
            this.txt_QE_NAME.SelectAll();
            // Runs before any data is loaded, so the quote name box has focus even if a later step
            // is slow or fails.
            this.txt_QE_NAME.Focus();
            #endregion

            #region 网点数据集配置
            //网点数据集
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            // With an empty or missing site table the button edit is left unconfigured rather than
            // bound to no rows.
            if (Utility.GetRowCount(this.dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(this.dt_Site, LocalDataType.TAB_SITE);
            }
            #endregion

            #region 业务员数据集
            //业务员数据集
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            //业务员名称附加工号
            if (Utility.GetRowCount(this.dt_Emp) > 0)
            {
                // Rewrites each name in place, so EMPLOYEE_NAME "ABC" with EMPLOYEE_CODE "0123"
                // becomes "ABC(0123)"; the table gets no AcceptChanges afterwards, so the edited
                // rows stay in Modified state, and running the loop again would add the code a
                // second time.
                foreach (DataRow rows in dt_Emp.Rows)
                {
                    rows["EMPLOYEE_NAME"] = rows["EMPLOYEE_NAME"].ToString() + "(" + rows["EMPLOYEE_CODE"].ToString() + ")";
                }
            }
            // Runs after the names are combined, so anything it binds from dt_Emp sees the
            // name-plus-code text.
            BindSendArea();
            #endregion

            #region 配置报价类型相关
            //配置调阅数据集
            dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
            //状态还原
            this.dt_Disp.AcceptChanges();
            #endregion

            #region 加载使用中 - 已过时数据
            // Comes last because the grids are bound only after strFeeType, the lookups and
            // dt_Disp are ready.
            BindGridData();
            #endregion
        }

        /// <summary>
        /// 从工具栏新增报价信息2014-8-7
        /// </summary>
        public override void Add()
        {
            #region 1、清空控件集合
            // Blanks the header editors so the values of the quote shown before do not carry over
            // into the new one.
            Utility.ClearForm(this.groupControl1.Controls);
            #endregion

            #region 2、配置调阅初始化值
            // Uses the dt_Disp rows loaded in Load and the current fee type; the ID it returns
            // becomes the new quote's QDA_QDRID default below.
            string DispID = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            #endregion

            #region 3、默认值
            // Keys are column names and values are all strings, dates included: UPDATETIME and
            // QE_STARTDATE get the current time as "yyyy-MM-dd HH:mm:ss", and QE_ENDDATE gets the
            // same time ten years on, so a quote added at 2:05 pm runs from then to 14:05:00 on
            // that day ten years later.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The user-site, update-person and update-site values all come from the logged-in
            // user, so a new quote always starts as that user's own site.
            dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dic.Add("QE_STARTUP", "1");
            dic.Add("QE_GOODSTYPE", "收手续费");
            dic.Add("QE_FEETYPE", this.strFeeType);
            dic.Add("QDA_QDRID", DispID);
            dic.Add("QE_WEIGHTTYPE", "实际重量");
            dic.Add("QE_PRICETYPE", "四舍五入");
            dic.Add("QE_CLASS", "汽运");
            dic.Add("QE_SOONTYPE", "派送");
            //更新人姓名
            dic.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            //更新人工号
            dic.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            //更新人所在部门
            dic.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            //更新人部门代码
            dic.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            //更新时间
            dic.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            //开始时间
            dic.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            //结束时间
            dic.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            #endregion

            #region 4、根据选中的tab加载数据
            // Index 0 is the in-use page; any other index, the outdated page included, sends the
            // new row to the outdated grid's data source.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The handler is detached while the row is added, so a focus change caused by the
                // new row does not run it, and it is reattached afterwards; removing a freshly
                // created delegate works because delegates compare equal when target and method
                // match.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                this.curDataSource1.AddData(dic);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                // Same detach, add and reattach sequence as for the in-use grid, here for the
                // outdated grid's handler.
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                this.curDataSource2.AddData(dic);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }
            #endregion

            #region 5、默认值
            // Left disabled so the user-site name keeps the logged-in user's site from the
            // defaults above.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
            #endregion
            #region 6、大字段公示处理
            // Clear removes the rows but keeps the columns, so the formula grid starts empty with
            // its layout unchanged.
            dt_Formulas.Clear();
            Utility.ClearForm(this.group_DetailFormulas.Controls);
            #endregion
        }

        /// <summary>
        /// 从工具栏删除报价
        /// </summary>
        public override void Delete()
        {
            // Like Add, the selected tab decides which grid and data source are affected.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // When no row is selected, the "nothing to delete" message is shown and no
                // confirmation is asked.
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // After the delete, the detail editors are reloaded from the row that now
                        // has focus; when the grid has been emptied there is no focused row, dr is
                        // null and the editors are left as they were.
                        this.curDataSource1.DeleteData();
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
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Unlike the in-use branch, no detail reload follows a delete on the
                        // outdated grid.
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Reset on every path, including when the user cancels or nothing was selected.
            Istool = false;
        }

        /// <summary>
        /// 从工具栏修改报价
        /// </summary>
        public override void Modify()
        {
            #region 修改
            // Chooses the data source by tab in the same way as Add and Delete.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // With no selected row nothing happens and no message is shown.
                if (this.gv_UsingQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource1.ModifyData();
                }
            }
            else
            {
                if (this.gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource2.ModifyData();
                }
            }
            #endregion
            #region 默认值
            // Disabled on every path, even when no row was selected and no edit began, so the site
            // name cannot be changed from this form while editing.
            this.ube_QE_USERSITENAME.Enabled = false;
            #endregion
        }
        #endregion
    }
}
