/*
 * Lets a user query, add, edit, delete and export fine-type amount records held on the fine
 * server, using a filter panel over a grid. Load fills the finance-centre picker from local SQLite
 * data and the fine-type picker from a server query, builds the grid's table schema and runs the
 * first search. The base-form toolbar overrides then work on the grid through curDataSource1,
 * which holds pending row changes until Save commits them or Revocation cancels them. dt_Source is
 * the bound table that BindGrid replaces and Exit checks for unsaved changes, while flag records
 * whether Save must validate the focused row first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors;
namespace TALTARIA
{
      public partial class FrmFineProjectPriceManage : BaseFrm
    {
        /// <summary>
        /// Reads local cached lookup data; it is used here only for the finance-centre list.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Bound grid table: Init gives it an empty schema, and BindGrid later swaps in the table
        /// returned by the server when a query has rows.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_center = new DataTable();
        DataSet ds_FineType = new DataSet();
        /// <summary>
        /// Save validates only while this is nonzero; a successful save or Revocation puts it back
        /// to 0.
        /// </summary>
        int flag = 0;//0：浏览，1：添加，2：修改
        public FrmFineProjectPriceManage()
        {
            InitializeComponent();
        }

        private void FrmFineProjectPriceManage_Load(object sender, EventArgs e)
        {
            // Local rows whose TYPE is the finance-centre type feed the centre picker; when none
            // are found the picker is left unconfigured.
            dt_center=sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE = '财务中心'");
            if (dt_center != null && dt_center.Rows.Count > 0)
            {
                cbe_CENTER_NAME.SetButtonEditConfig(dt_center, LocalDataType.TAB_SITE);
            }

            
            
            try
            {
                //加载模糊查询
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The fine-type list is always limited to the current user's superior finance
                // centre, even for headquarters users.
                dic.Add("CENTER_NAME",BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
               
                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_TYPE_QRY");
                ds_FineType = HttpHelper.TransData(ServerName.K9FINE, MethodName.qryTAB_AMERCE_TYPE, jsonStr);
                // The autocomplete is configured only when the call succeeded and returned rows;
                // otherwise the type picker keeps its designer defaults.
                if (Utility.IsTranOK(ds_FineType) && ds_FineType.Tables[0].Rows.Count > 0)
                {
                    Dictionary<string, string> config = new Dictionary<string, string>();
                    config.Add("罚款编号", "TYPE_CODE");
                    config.Add("罚款类型名称", "TYPE_NAME");
                    // Maps each popup column caption to its data field, so the popup shows both
                    // the code and the name.
                    cbe_TYPE_NAME.Config = config;
                    cbe_TYPE_NAME.Showtextcolumn = "TYPE_NAME";
                    // Typed text is matched against both the name and the code, while only the
                    // name is put into the box.
                    cbe_TYPE_NAME.Searchcolumn = "TYPE_NAME,TYPE_CODE";
                    cbe_TYPE_NAME.SetAutoComplete(true);
                    cbe_TYPE_NAME.SourceData = ds_FineType.Tables[0];
                }
              


            }
            catch (Exception ex)
            {
                LogHelper.Error("加载出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // These steps run even when the server call above failed, so the grid still gets a
            // schema and a first query.
            Init();
            curDataSource1.DataSource = dt_Source;
            BindGrid();
        }

        private void Init()
        {
            // Gives the bound table the columns the grid and the commit expect before any server
            // data arrives; the *_OLD columns have no visible grid column.
            this.dt_Source.Columns.Add("CENTER_NAME");
            this.dt_Source.Columns.Add("TYPE_KIND");
            this.dt_Source.Columns.Add("TYPE_CODE");
            this.dt_Source.Columns.Add("TYPE_NAME");
            this.dt_Source.Columns.Add("KIND_REASON");
            this.dt_Source.Columns.Add("BIG_TYPE_CODE");
            this.dt_Source.Columns.Add("MODIFY_DATE");
            this.dt_Source.Columns.Add("MODIFY_MAN");
            this.dt_Source.Columns.Add("MODIFY_SITE");
            this.dt_Source.Columns.Add("TYPE_MONEY");
            this.dt_Source.Columns.Add("CREATE_DATE");
            this.dt_Source.Columns.Add("CREATE_MAN");
            this.dt_Source.Columns.Add("CREATE_SITE");
            this.dt_Source.Columns.Add("CENTER_NAME_OLD");
            this.dt_Source.Columns.Add("TYPE_CODE_OLD");
            this.dt_Source.Columns.Add("TYPE_NAME_OLD");

        }

        /// <summary>
        /// Toolbar search; simply reruns the query with the current filter values.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// Builds a filter from whichever panel fields are filled, queries the server and rebinds
        /// the grid.
        /// </summary>
        private void BindGrid()
        {
            try
            {

                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_TYPE_CODE.Text))
                {
                    dic.Add("TYPE_CODE", txt_TYPE_CODE.Text.Trim());

                }
                if (!string.IsNullOrWhiteSpace(cbe_TYPE_NAME.Text))
                {
                    dic.Add("TYPE_NAME", cbe_TYPE_NAME.Text.Trim());

                }
                // Headquarters users may filter by any centre or by none; every other user is
                // always restricted to their own superior finance centre, whatever the picker
                // holds.
                if (BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                {
                    if (!string.IsNullOrWhiteSpace(cbe_CENTER_NAME.Text))
                    {
                        dic.Add("CENTER_NAME", cbe_CENTER_NAME.Text);
                    }
                }
                else
                {
                    dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                }

                string jsonStr = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_TYPE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.K9FINE, MethodName.qryTAB_AMERCE_TYPE, jsonStr);
                if (Utility.IsTranOK(ds))
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The server's table replaces dt_Source, so later change checks in Exit
                        // look at this new table.
                        this.dt_Source = ds.Tables[0];
                        this.curDataSource1.DataSource = dt_Source;
                    }
                    else
                    {
                        // An empty result clears the rows but keeps the current table and its
                        // binding in place.
                        dt_Source.Clear();
                    }
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Istool is cleared on this path, as on the other paths where an action does
                    // not go through.
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends a new row through curDataSource1, pre-filled with the user's centre and the
        /// creation audit fields; the fine fields are left for the user to type.
        /// </summary>
        public override void Add()
        {
            flag = 1;//添加
            Dictionary<string, string> dr = new Dictionary<string, string>();
            dr.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            dr.Add("CREATE_SITE",BaseInfoCommon.CurrentUser.OWNER_SITE);
            dr.Add("CREATE_MAN",BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            // Timestamps are stored as text in a 19-character year-month-day hour-minute-second
            // form, the same form Modify uses.
            dr.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            curDataSource1.AddData(dr);
        }

        public override void Modify()
        {
            DataRow dr = this.gv_FineBillImport.GetFocusedDataRow();
            if (dr != null)
            {
                flag = 2;//修改
                // ModifyData is called before the audit fields are written on the focused row.
                this.curDataSource1.ModifyData();
                dr["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dr["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                dr["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        public override void Delete()
        {
            if (this.gv_FineBillImport.GetFocusedDataRow() != null)
            {
                // Only an OK answer deletes and returns; a cancel falls through and clears Istool
                // like the no-row case.
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                {
                    this.curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        public override void Save()
        {
            try
            {
                // Moving focus out of the grid and posting the current row pushes any value still
                // being typed into the DataRow, so validation and commit see it.
                this.txt_TYPE_CODE.Focus();
                this.gv_FineBillImport.UpdateCurrentRow();
                DevExpress.XtraGrid.Views.Base.BaseView v = gc_FineBillImport.FocusedView;
                DevExpress.XtraGrid.Views.Base.ColumnView cv = v as DevExpress.XtraGrid.Views.Base.ColumnView;
                // Switching the focused column twice also closes any open cell editor in the
                // focused view.
                cv.FocusedColumn = cv.Columns["TYPE_NAME"];
                cv.FocusedColumn = cv.Columns["TYPE_CODE"];
                if (flag!=0)
                {
                    // An error message stops the save before anything is sent to the server.
                    string str = ValidateRow();
                    if (!str.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(str, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                // Sends the pending changes of the bound table; the three columns listed are the
                // same three that the duplicate message below names.
                DataSet dsCommit = this.curDataSource1.CommitData("TAB_AMERCE_TYPE", MethodName.saveTAB_AMERCE_TYPE, "CENTER_NAME,TYPE_NAME,TYPE_CODE");
                // A null result is treated as no pending changes at all.
                if (dsCommit == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(dsCommit))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData is only called after the server accepts the save, and flag goes
                    // back to browse mode.
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else
                {
                    // Error code 00001 in the first ErrorList row is reported as a duplicate of
                    // code, name and centre; any other failure gets a general message.
                    if (Utility.GetRowCount(dsCommit) > 0 && dsCommit.Tables["ErrorList"].Rows[0]["ErrorCode"].ToString() == "00001")
                    {
                        XtraMessageBox.Show("罚款编号，罚款名称和财务中心重复！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Istool = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        public override void Revocation()
        {
            flag = 0;
            this.curDataSource1.CancelData();
        }

        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Closes straight away when the bound table has no pending changes, otherwise only after
        /// the user confirms with Yes.
        /// </summary>
        public override void Exit()
        {
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Checks only the focused row and returns the first missing field in the order code, name,
        /// centre, or an empty string when all are set. For example, code "101" with an empty name
        /// returns the type-name message without checking the centre. With no focused row it also
        /// returns empty, so Save goes on.
        /// </summary>
        private string ValidateRow()
        {
            string s = string.Empty;
            DataRow rows = this.gv_FineBillImport.GetFocusedDataRow();
            if (rows != null)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(rows["TYPE_CODE"])))
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(rows["TYPE_NAME"])))
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(rows["CENTER_NAME"])))
                        {
                            s = "财务中心不能为空";
                        }
                    }
                    else
                    {s = "罚款类型名称不能为空";}
                }
                else
                {s = "罚款编号不能为空";}
            }
            return s;
        }

        private void gv_FineBillImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab so that pressing Enter moves on to the next cell.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }
    }
}
