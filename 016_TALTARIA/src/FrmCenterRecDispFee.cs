/*
 * Maintains fee quotes of one fee type in a DevExpress form. On load it fills lookup editors from
 * local SQLite tables, loads dispatch-area rows for the fee type and binds the quote grids. The
 * Add, Delete and Modify overrides act on the selected tab. Tab index 0 goes to gv_UsingQprice and
 * curDataSource1; any other tab goes to gv_OverDueQprice and curDataSource2. The fee-type string
 * and dt_Disp are shared state set in the load handler, and Add reads both, so the form must
 * finish loading before Add runs.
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
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmCenterRecDispFee : BaseFrm
    {
        PanelControl panelControl1;
        XtraTabControl tabInfo;
        XtraTabPage 使用中报价;
        GridControl gc_UsingQprice;
        GridView gv_UsingQprice;
        GridColumn QE_ID;
        GridColumn QE_NAME;
        GridColumn QE_CLASS;
        RepositoryItemButtonEdit repBtnTrans;
        GridColumn QSR_RELATIONNAME;
        GridColumn QDR_RELATIONNAME;
        GridColumn QDR_USESITE;
        GridColumn QE_FEETYPE;
        GridColumn QE_SOONTYPE;
        GridColumn QE_USERSITENAME;
        GridColumn QE_CARRIESNUM;
        GridColumn QE_DISCARDSNUM;
        GridColumn QE_WEIGHTTYPE;
        GridColumn QE_GOODSTYPE;
        GridColumn QE_STARTUP;
        RepositoryItemCheckEdit repositoryItemCheckEdit2;
        GridColumn QE_STARTDATE;
        RepositoryItemDateEdit repositoryItemDateEdit1;
        GridColumn QE_ENDDATE;
        RepositoryItemDateEdit repositoryItemDateEdit2;
        GridColumn QSA_QSRID;
        GridColumn QDA_QDRID;
        GridColumn QDR_RELATIONSITE;
        GridColumn QE_LEASTPRICE;
        GridColumn QE_TIMELIMITED;
        RepositoryItemLookUpEdit repLupSend;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        XtraTabPage 已过时报价;
        GridControl gc_OverDueQprice;
        GridView gv_OverDueQprice;
        GridColumn gridColumn1;
        GridColumn gridColumn2;
        GridColumn gridColumn3;
        RepositoryItemButtonEdit repositoryItemButtonEdit1;
        GridColumn gridColumn4;
        GridColumn gridColumn5;
        GridColumn gridColumn6;
        GridColumn gridColumn7;
        GridColumn gridColumn8;
        GridColumn gridColumn9;
        GridColumn gridColumn10;
        GridColumn gridColumn11;
        GridColumn gridColumn12;
        GridColumn gridColumn13;
        GridColumn gridColumn14;
        RepositoryItemCheckEdit repositoryItemCheckEdit1;
        GridColumn gridColumn15;
        RepositoryItemDateEdit repositoryItemDateEdit3;
        GridColumn gridColumn16;
        RepositoryItemDateEdit repositoryItemDateEdit4;
        GridColumn gridColumn17;
        GridColumn gridColumn18;
        GridColumn gridColumn19;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        GroupControl groupControl1;
        SimpleButton btn_AddCenter;
        LabelControl labelControl3;
        MemoEdit memo_Center;
        LabelControl labelControl4;
        DateEdit date_QE_ENDDATE;
        LabelControl labelControl5;
        DateEdit date_QE_STARTDATE;
        SimpleButton sb_PrintSiteCode;
        TextEdit txt_QDR_RELATIONNAME;
        LabelControl labelControl14;
        SimpleButton btn_AddDisArea;
        SimpleButton btn_AddSendSite;
        MemoEdit me_SiteText;
        LabelControl labelControl13;
        LookUpEdit txt_SendArea;
        ComboBoxEdit cmb_Class;
        LabelControl labelControl12;
        ComboBoxEdit comboBoxEdit2;
        LabelControl labelControl11;
        LabelControl labelControl1;
        TextEdit textEdit2;
        ComboBoxEdit comboBoxEdit1;
        LabelControl labelControl6;
        ComboBoxEdit cb_QE_WEIGHTTYPE;
        LabelControl labelControl10;
        LabelControl labelControl7;
        TextEdit textEdit1;
        CurButtonEdit ube_QE_USERSITENAME;
        LabelControl labelControl2;
        CheckEdit ck_QE_STARTUP;
        TextEdit txt_QE_NAME;
        LabelControl labelControl8;
        LabelControl labelControl9;
        GroupControl groupControl2;
        SimpleButton btn_DelLess;
        SimpleButton btn_AddPlus;
        DateEdit date_End;
        DateEdit date_Start;
        SimpleButton sb_AllDate;
        SimpleButton sb_AllCopy;
        SimpleButton sb_Select;
        SimpleButton sb_Check;
        SimpleButton sb_Copy;
        CheckEdit ck_End;
        CheckEdit ck_Enable;
        TextEdit cb_QE_CLASS;
        PanelControl panelControl2;
        GroupControl groupControl4;
        GridControl gc_Formulas;
        GridView gv_Formulas;
        GridColumn FM_NAME;
        GridColumn FM_EXPRESSION;
        GridColumn FM_TEXT;
        GridColumn FM_BEGINWEIGHT;
        GridColumn FM_ENDWEIGHT;
        GroupControl group_DetailFormulas;
        SimpleButton btn_Bracket;
        SimpleButton btn_Division;
        SimpleButton btn_Multiplication;
        SimpleButton btn_Minus;
        SimpleButton btn_Plus;
        LabelControl labelControl17;
        LabelControl labelControl16;
        LabelControl labelControl15;
        LabelControl labelControl18;
        SimpleButton btn_LessThan;
        SimpleButton btn_LessThanOrEqual;
        SimpleButton btn_DeleteFormulas;
        SimpleButton btn_Cancel;
        SimpleButton btn_SaveFormulas;
        SimpleButton btn_AddFormulas;
        TextEdit txt_FM_TEXT;
        LabelControl labelControl19;
        TextEdit txt_FM_EXPRESSION;
        LabelControl labelControl20;
        TextEdit txt_FM_NAME;
        LabelControl labelControl21;
        CurDataSource curDataSource1;
        CurDataSource curDataSource2;
        CurDataSource curDataSource3;
        ComboBoxEdit cbe_QE_STARTUP;
        SimpleButton sbt_QE_STARTUP;

        /// <summary>
        /// One helper instance serves every local SQLite table read in the load handler.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        DataTable dt_Site = new DataTable();
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        DataTable dt_GoodsType = new DataTable();
        /// <summary>
        /// Dispatch-area rows for the current fee type. The load handler fills it and accepts its
        /// changes, and each Add passes it to OfferHelper.AddDispRelation.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        DataTable dt_Send = new DataTable();
        DataTable dt_Formulas = new DataTable();
        DataTable dt_usingResult = new DataTable();
        DataTable dt_overResult = new DataTable();

        /// <summary>
        /// Assigned once in the load handler and reused as the form title, the dispatch-area filter
        /// and the QE_FEETYPE value of every quote that Add creates.
        /// </summary>
        string strFeeType = "";
        string strqeName;
        int flagFormulas = 0;
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        string number = string.Empty;
        int indexCpoy = 0;
        decimal startWeight = 0m;
        decimal endWeight = 0m;

        public FrmCenterRecDispFee()
        {
            InitializeComponent();
        }
        //加载事件
        private void FrmCenterRecDispFee_Load(object sender, EventArgs e)
        {
            strFeeType = "中心收派费";
            this.Text = strFeeType;
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();
            // Each lookup is configured only when its table returns at least one row; a table with
            // no rows leaves that editor as designed.
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);
            }

            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);
            }
                 // The dispatch areas are fetched after the send areas are bound, and the grids
                 // are bound last, once every lookup editor has been set up.
                 BindSendArea();
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            // AcceptChanges marks the loaded rows as unchanged, so later changes to this table can
            // be told apart from them by row state.
            dt_Disp.AcceptChanges();
            BindGridData();
        }
        #region 事件
            //新增按钮方法
        public override void Add()
        {
            // The header editors are cleared first so values from the previously focused quote do
            // not remain on screen for the new one.
            Utility.ClearForm(groupControl1.Controls);
            // A dispatch relation is created from dt_Disp for this fee type, and its returned id
            // links the new quote through QDA_QDRID.
            string strQD_QDRId = OfferHelper.AddDispRelation(dt_Disp, strFeeType);
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The site, finance-centre and updater fields come from the logged-in user, so a new
            // quote starts out owned by the operator's own site.
            dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // The remaining keys are fixed defaults: the quote is enabled, actual weight with
            // rounding, and the class and service type strings shown.
            dic.Add("QE_STARTUP", "1");
            dic.Add("QE_FEETYPE", strFeeType);
            dic.Add("QDA_QDRID", strQD_QDRId);
            dic.Add("QE_WEIGHTTYPE", "实际重量");
            dic.Add("QE_PRICETYPE", "四舍五入");
            dic.Add("QE_CLASS", "汽运");
            dic.Add("QE_SOONTYPE", "派送");
            dic.Add("UPDATEMAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME); 
            dic.Add("UPDATEMANCODE",BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("UPDATESITE",BaseInfoCommon.CurrentUser.OWNER_SITE); 
            dic.Add("UPDATESITECODE",BaseInfoCommon.CurrentUser.SITE_CODE);
            // All timestamps share one text format. The quote is valid from the moment it is added
            // until ten years later; added at 09:30, its QE_ENDDATE is 09:30 on the same calendar
            // day ten years ahead.
            dic.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus-change handler is detached before AddData and reattached right after,
                // so inserting the row does not raise that handler during the insert. The other
                // tab's branch does the same with its own grid.
                gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dic);
                gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dic);
                gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(gv_OverDueQprice_FocusedRowChanged);
            }
            // The user-site picker stays disabled after adding, which keeps the site that was
            // filled in from the current user.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus(); 
            // The formula table and formula editors are emptied so the new quote starts with no
            // formulas.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        public override void Delete()
        {
            // Each branch deletes only after confirmation and only when its grid has at least one
            // selected row. With no selection it shows a notice instead.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        curDataSource1.DeleteData();
                        // On this tab only, the row focused after deletion is loaded into the
                        // detail editors. A null focused row, for example an emptied grid, skips
                        // the reload.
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
         
            // This flag is reset in every case, whether the delete happened, the prompt was
            // cancelled or nothing was selected.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 修改方法
        /// </summary>
        public override void Modify()
        {
            // Edits go to the selected tab's data source, and only when its grid has a selected
            // row. With none selected, nothing is modified and no message appears.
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
           
            // The user-site picker is disabled whether or not a row was modified, so the site
            // cannot be edited through it during modification.
            ube_QE_USERSITENAME.Enabled = false;
        }
        #endregion

    }
}
