/*
 * Maintains overweight-fee quotation headers, each for one fee type that is chosen from the
 * signed-in user's site and type. The headers are shown in two grids, one on the in-use tab and
 * one on the expired tab. Load sets the fee type, fills the editors from local SQLite lookup
 * tables, loads the dispatch-area table for that fee type and then binds the grids. Add, Delete
 * and Modify each act on the data source of the selected tab: curDataSource1 for tab 0 and
 * curDataSource2 otherwise. Add depends on the strFeeType and dt_Disp values that Load sets, so
 * Load must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmHeadPayWeightFee : BaseFrm
    {
        private string strqeName;
        private PanelControl panelControl1;
        private XtraTabControl tabInfo;
        private XtraTabPage 使用中报价;
        private GridControl gc_UsingQprice;
        private GridView gv_UsingQprice;
        private GridColumn QE_ID;
        private GridColumn QE_NAME;
        private GridColumn QE_CLASS;
        private RepositoryItemButtonEdit repBtnTrans;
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn QE_STARTDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn QE_ENDDATE;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private GridColumn QSA_QSRID;
        private GridColumn QDA_QDRID;
        private GridColumn QDR_RELATIONSITE;
        private RepositoryItemLookUpEdit repLupSend;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private XtraTabPage 已过时报价;
        private GridControl gc_OverDueQprice;
        private GridView gv_OverDueQprice;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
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
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn15;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private GridColumn gridColumn16;
        private RepositoryItemDateEdit repositoryItemDateEdit4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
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
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl6;
        private ComboBoxEdit cmb_SOONTYPE;
        private LabelControl labelControl3;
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
        private SimpleButton btn_DelLess;
        private SimpleButton btn_AddPlus;
        private ComboBoxEdit cbe_QE_STARTUP;
        private SimpleButton sbt_QE_STARTUP;
        private IContainer components = null;

        public FrmHeadPayWeightFee()
        {
            // The control fields declared above are only assigned in this call, so nothing may
            // touch them before the constructor reaches this line.
            InitializeComponent();
        }

        /// <summary>
        /// 实例化SQLite数据帮助类
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Filled in Load from the local TAB_SITE table; it is handed to the site picker only when
        /// it has rows.
        /// </summary>
        DataTable dt_Site = new DataTable(); //客户
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        DataTable dt_GoodsType = new DataTable();

        /// <summary>
        /// Loaded in Load for the current fee type; Add passes it to OfferHelper.AddDispRelation to
        /// build each new header's QDA_QDRID value.
        /// </summary>
        DataTable dt_Disp = new DataTable(); //承运区域     
        DataTable dt_Send = new DataTable(); //始发区域     
        /// <summary>
        /// Cleared by Add so that a new header starts with an empty formula list.
        /// </summary>
        DataTable dt_Formulas = new DataTable();

        DataTable dt_usingResult = new DataTable();
        DataTable dt_overResult = new DataTable();

        /// <summary>
        /// Set once in Load by the branch below; Add writes it into QE_FEETYPE and also passes it
        /// to AddDispRelation.
        /// </summary>
        string strFeeType = "";

        int flagFormulas = 0;//用途：区分：  添加，1；修改，2 分支
        Dictionary<string, string> dicSelect = new Dictionary<string, string>();//用途：选中的网点区域关系用于赋值
        string number = string.Empty;//用于表示表达式串   比如：1+2
        int indexCpoy = 0;//用于复制时
        /// <summary>
        /// 起始重量
        /// </summary>
        decimal startWeight = 0;
        /// <summary>
        /// 结束重量
        /// </summary>
        decimal endWeight = 0;

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHeadPayWeightFee_Load(object sender, EventArgs e)
        {
            // The order matters: OWNER_SITE is tested before TYPE, so a headquarters user whose
            // TYPE is also finance center still gets the headquarters fee type. Anyone who matches
            // neither test falls to the site fee type.
            if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                strFeeType = "总部付超重费";
            }
            else if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
            {
                strFeeType = "中心付超重费";
            }
            else
            {
                strFeeType = "网点付超重费";
            }
            // The window title shows the fee type in force, which is the only on-screen sign of
            // which of the three branches ran.
            this.Text = strFeeType;
            // Selecting the text before focusing means the first keystroke replaces the whole
            // quotation name instead of adding to it.
            txt_QE_NAME.SelectAll();
            txt_QE_NAME.Focus();

            // Each lookup below follows the same pattern: read a table from the local SQLite
            // cache, then configure its editor only when Utility.GetRowCount is above zero. An
            // empty table leaves that editor with no choices.
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");//装载网点信息  
            if (Utility.GetRowCount(dt_Site) > 0)
                ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);

            // The class combo is filled from the CLASS_NAME column.
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");//装载
            if (Utility.GetRowCount(dt_Class) > 0)
                Utility.SetCombox(dt_Class, "CLASS_NAME", cmb_Class);

            // The speed-type combo is filled from the TYPE_NAME column of TAB_FAST_TYPE.
            dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");
            if (Utility.GetRowCount(dt_SoonType) > 0)
                Utility.SetCombox(dt_SoonType, "TYPE_NAME", cmb_SOONTYPE);

            // The goods-type combo, comboBoxEdit1, is filled from the DISPATCH_NAME column of
            // TAB_DISPATCH_MODE.
            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", comboBoxEdit1);

            BindSendArea();

            // AcceptChanges marks every fetched row as Unchanged, so the row states of this table
            // start clean instead of Added.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            // The grids are bound last, after the fee type and the dispatch areas have both been
            // set.
            BindGridData();
        }

        /// <summary>
        /// 添加报价单数据
        /// </summary>
        public override void Add()
        {
            // Clears the header editors so that values from the previously focused row do not
            // linger while the new row is created.
            Utility.ClearForm(groupControl1.Controls);

            // The relation string returned here is stored in the new row's QDA_QDRID. It is built
            // from dt_Disp and strFeeType, so calling Add before Load would use empty inputs.
            string dispRelation = OfferHelper.AddDispRelation(dt_Disp, this.strFeeType);

            // Default values for a new header; each key becomes a column value when the data
            // source adds the row.
            Dictionary<string, string> arrHead = new Dictionary<string, string>();

            arrHead.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            arrHead.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            arrHead.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // New quotations start enabled ("1"), with actual weight, rounding, road transport and
            // delivery as the preselected choices.
            arrHead.Add("QE_STARTUP", "1");
            arrHead.Add("QE_FEETYPE", this.strFeeType);
            arrHead.Add("QDA_QDRID", dispRelation);
            arrHead.Add("QE_WEIGHTTYPE", "实际重量");//重量类取值
            arrHead.Add("QE_PRICETYPE", "四舍五入");//计费方式
            arrHead.Add("QE_CLASS", "汽运");
            arrHead.Add("QE_SOONTYPE", "派送");
            arrHead.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            arrHead.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            arrHead.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            arrHead.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // The timestamp uses a 24-hour format, so 2 pm is written as 14 in the HH part.
            arrHead.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            arrHead.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The validity window runs from now to ten years from now; the two ends come from
            // separate DateTime.Now reads.
            arrHead.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            // Tab index 0 is the in-use grid; any other index sends the new row to the expired
            // grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focused-row handler is detached only for the length of AddData, so that any
                // focus change during the insert does not run it. It is reattached right
                // afterwards so that normal navigation works again.
                this.gv_UsingQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(arrHead);
                this.gv_UsingQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                this.gv_OverDueQprice.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(arrHead);
                this.gv_OverDueQprice.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }

            // After adding, the owning-site picker is locked, which keeps the current user's site
            // in QE_USERSITENAME.
            ube_QE_USERSITENAME.Enabled = false;
            txt_QE_NAME.Focus();

            // The formula table and the formula editors are reset together, so the detail area
            // does not show formulas from the previously focused header.
            dt_Formulas.Clear();
            Utility.ClearForm(group_DetailFormulas.Controls);
        }

        /// <summary>
        /// 删除报价单数据
        /// </summary>
        public override void Delete()
        {
            // Delete follows the same tab routing as Add: tab 0 goes to curDataSource1 and any
            // other tab to curDataSource2.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Nothing is deleted without at least one selected row and an OK answer; Cancel
                // leaves the data untouched.
                if (this.gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        // After the delete, the detail area is reloaded from whichever row now has
                        // focus. When the grid is left empty, GetFocusedDataRow returns null and
                        // the detail stays as it was.
                        curDataSource1.DeleteData();
                        //删除后重新加载
                        DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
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
                // The expired-tab branch deletes without reloading the detail area afterwards.
                if (this.gv_OverDueQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // This flag is reset on every path through Delete, including a cancelled prompt and an
            // empty selection.
            BaseFrm.Istool = false;
        }

        /// <summary>
        /// 修改报价单数据
        /// </summary>
        public override void Modify()
        {
            // Modify hands off to the tab's data source only when that grid has at least one
            // selected row; otherwise only the site picker below is changed.
            if (tabInfo.SelectedTabPageIndex == 0)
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

            // As in Add, the site picker stays locked while a header is being edited, so its
            // owning site cannot be changed from this form.
            ube_QE_USERSITENAME.Enabled = false;
        }
    }
}
