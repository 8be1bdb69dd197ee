/*
 * Maintains the over-length fee quotations a contract area pays, shown in two grids on separate
 * tabs (the first for quotations in use, the second for overdue ones), each backed by its own
 * CurDataSource. Load picks the fee type from the current user's type, fills the site picker and
 * the class, fast-type and dispatch-mode combo boxes from local SQLite tables, loads the
 * destination areas for that fee type and then binds the grids. Add, Delete and Modify act on
 * whichever tab is selected. strFeeType and dt_Disp must be filled by Load before Add runs, since
 * Add stores the fee type and passes both to OfferHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace TALTARIA
{
    public partial class FrmContractPayLongFee : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader; Load uses it for every lookup table below.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Lookup tables filled once in Load; each is bound to its control only when it comes back
        /// with at least one row.
        /// </summary>
        DataTable dt_Site = new DataTable();
        DataTable dt_Class = new DataTable();
        DataTable dt_SoonType = new DataTable();
        DataTable dt_GoodsType = new DataTable();

        /// <summary>
        /// Destination areas for the current fee type; Load fetches them and Add passes them to
        /// OfferHelper.AddDispRelation to obtain the ID stored as QDA_QDRID.
        /// </summary>
        DataTable dt_Disp = new DataTable();
        DataTable dt_Send = new DataTable();

        /// <summary>
        /// Employees of the login site; Load rewrites each EMPLOYEE_NAME in place so it carries the
        /// employee code.
        /// </summary>
        DataTable dt_Emp = new DataTable();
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

        /// <summary>
        /// Empty until Load sets it to the second-level or first-level contract-area over-length
        /// fee label; Add writes it to QE_FEETYPE and passes it to AddDispRelation, so calling Add
        /// before Load would use an empty fee type.
        /// </summary>
        string strFeeType = "";
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gc_Formulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Formulas;
        private DevExpress.XtraGrid.Columns.GridColumn FM_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn FM_EXPRESSION;
        private DevExpress.XtraGrid.Columns.GridColumn FM_TEXT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_BEGINWEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn FM_ENDWEIGHT;

        int flagFormulas = 0;
        private string strqeName;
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
        /// curDataSource1 feeds the in-use grid and curDataSource2 the overdue grid; Add, Delete
        /// and Modify choose between them by the selected tab index.
        /// </summary>
        private CurDataSource curDataSource1;
        private CurDataSource curDataSource2;
        private CurDataSource curDataSource3;
        /// <summary>
        /// Formula rows of the current quotation; Add clears it so a new quotation starts with no
        /// formulas.
        /// </summary>
        DataTable dt_Formulas = new DataTable();

        DataTable dt_usingResult = new DataTable();

        DataTable dt_overResult = new DataTable();

        Dictionary<string, string> dicSelect = new Dictionary<string, string>();
        private string number = string.Empty;
        private int indexCpoy = 0;
        private decimal startWeight = 0M;
        private decimal endWeight = 0M;
        private System.ComponentModel.IContainer components = null;
        public FrmContractPayLongFee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the form's setup in a fixed order: fee type first, then lookup tables, then send
        /// areas, destination areas and finally the grids, since the destination areas depend on
        /// the fee type and the grids come last.
        /// </summary>
        private void FrmContractPayLongFee_Load(object sender, EventArgs e)
        {
            // Only a TYPE exactly equal to 二级网点 (second-level outlet) selects the second-level fee
            // type; every other value falls to the first-level one. A null TYPE would throw here,
            // because Equals is called on it.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("二级网点"))
            {
                strFeeType = "二级承包区付超长费";
            }
            else
            {
                strFeeType = "一级承包区付超长费";
            }
            // Selects and focuses the name box so typing replaces its text straight away.
            this.txt_QE_NAME.SelectAll();
            this.txt_QE_NAME.Focus();

            // The site picker is configured only when the site table has rows; otherwise it keeps
            // its designer setup.
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_Site) > 0)
            {
                this.ube_QE_USERSITENAME.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            dt_Emp = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_Emp) > 0)
            {
                // Appends the code in parentheses to each name, turning name N with code 7 into
                // N(7). The rewrite is not guarded, so running this loop twice on the same table
                // would append the code twice.
                foreach (DataRow dr in dt_Emp.Rows)
                {
                    dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";

                }
            }

            // Class, fast-type and dispatch-mode combos are each filled from one named column
            // (CLASS_NAME, TYPE_NAME, DISPATCH_NAME) and stay empty when their table has no rows.
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS", "");
            if (Utility.GetRowCount(dt_Class) > 0)
            {
                Utility.SetCombox(dt_Class, "CLASS_NAME", this.cmb_Class);
            }

            dt_SoonType = sqlitehelper.GetSqliteData("TAB_FAST_TYPE", "");
            if (Utility.GetRowCount(dt_SoonType) > 0)
            {
                Utility.SetCombox(dt_SoonType, "TYPE_NAME", this.cmb_SOONTYPE);
            }

            dt_GoodsType = sqlitehelper.GetSqliteData("TAB_DISPATCH_MODE", "");
            if (Utility.GetRowCount(dt_GoodsType) > 0)
            {
                Utility.SetCombox(dt_GoodsType, "DISPATCH_NAME", this.comboBoxEdit1);
            }

                BindSendArea();
            #region 目的地区域
            // Must follow the fee type choice above, since the areas are fetched for strFeeType.
            // AcceptChanges marks every loaded row unchanged, so later edits are the only ones
            // reported as changes.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            #endregion
            
            // Bound last, after every lookup table and the fee type are in place.
            BindGridData();
        }

        /// <summary>
        /// Starts a new quotation on the selected tab, filled with the current user's site and the
        /// defaults below.
        /// </summary>
        public override void Add()
        {
            // Clears the detail inputs so nothing from the previously shown quotation carries into
            // the new row.
            Utility.ClearForm(this.groupControl1.Controls);
            // Creates a destination-area relation for this fee type from dt_Disp; the returned ID
            // links the new row to it through QDA_QDRID.
            string guid = OfferHelper.AddDispRelation(dt_Disp,strFeeType);

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Site, site code and finance centre come from the current user, so a new quotation
            // always belongs to the login site.
            dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("QE_USERSITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            dic.Add("QE_SITECENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dic.Add("QE_STARTUP", "1");
            dic.Add("QE_FEETYPE", strFeeType);
            dic.Add("QDA_QDRID", guid);//目的地区域ID

            // Default settings: actual weight (实际重量), round half up (四舍五入), road transport (汽运)
            // and delivery (派送).
            dic.Add("QE_WEIGHTTYPE", "实际重量");
            dic.Add("QE_PRICETYPE", "四舍五入");
            dic.Add("QE_CLASS", "汽运");
            dic.Add("QE_SOONTYPE", "派送");
            dic.Add("UPDATEMAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("UPDATEMANCODE", BaseInfoCommon.CurrentUser.EMPLOYEE_CODE);
            dic.Add("UPDATESITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("UPDATESITECODE", BaseInfoCommon.CurrentUser.SITE_CODE);
            // All timestamps are written as yyyy-MM-dd HH:mm:ss text. Each line reads DateTime.Now
            // separately, so update time and start date can differ slightly; the end date is set
            // ten years after its own reading.
            dic.Add("UPDATETIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_STARTDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("QE_ENDDATE", DateTime.Now.AddYears(10).ToString("yyyy-MM-dd HH:mm:ss"));

            // Index 0 is the in-use tab; any other index adds to the overdue tab.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // The focus-change handler is detached while the row is added, so adding and
                // focusing the new row is not handled as a focus change, then attached again.
                this.gv_UsingQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
                curDataSource1.AddData(dic);
                this.gv_UsingQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_UsingQprice_FocusedRowChanged);
            }
            else
            {
                this.gv_OverDueQprice.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
                curDataSource2.AddData(dic);
                this.gv_OverDueQprice.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_OverDueQprice_FocusedRowChanged);
            }
            // Locks the site picker so the new row keeps the site set from the current user above.
            this.ube_QE_USERSITENAME.Enabled = false;
            this.txt_QE_NAME.Focus();
            dt_Formulas.Clear();
            // Clears the formula editor fields along with the formula table, so neither shows the
            // previous quotation's formulas.
            Utility.ClearForm(this.group_DetailFormulas.Controls);
        }

        /// <summary>
        /// Deletes from the selected tab's data source only when its grid has a selection and the
        /// user confirms with OK; Cancel leaves the data untouched.
        /// </summary>
        public override void Delete()
        {
            DataRow dr;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.GetSelectedRows().Length > 0)
                {
                    if (XtraMessageBox.Show("你确定要删除选中的数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        this.curDataSource1.DeleteData();

                        // After a deletion on the in-use tab, the detail panel is reloaded from
                        // whichever row now has focus; when the grid is left empty the panel keeps
                        // its old contents. The overdue branch does not refresh the panel.
                        dr = gv_UsingQprice.GetFocusedDataRow();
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
                        this.curDataSource2.DeleteData();
                    }
                }
                else
                {
                    XtraMessageBox.Show("没有可删除的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // Reset after either branch, whether or not anything was deleted.
            Istool = false;
        }

        /// <summary>
        /// Passes editing to the selected tab's data source only when its grid has at least one
        /// selected row.
        /// </summary>
        public override void Modify()
        {
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource1.ModifyData();
                }
            }
            else
            {
                if (gv_OverDueQprice.SelectedRowsCount > 0)
                {
                    this.curDataSource2.ModifyData();
                }
            }
            // The site picker is locked in every case, even when no row was selected and nothing
            // was handed over for editing.
            this.ube_QE_USERSITENAME.Enabled = false;
        }
    }
}
