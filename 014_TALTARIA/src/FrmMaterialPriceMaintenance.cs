/*
 * Loads goods names, sites, price rows and sale areas from the transaction service and local
 * SQLite data, then lets the user add, modify, delete and save goods price rows through
 * curDataSource1, which the designer binds to gv_1 and the entry panel. Load fills the site and
 * goods pickers, then the area combo, and then calls Serach, which rebuilds dt_Source for the
 * current user's site. The flag field links toolbar actions: Delete sets it to 1 so the next Save
 * skips field checks, Modify sets it to 2 and Add sets it to 0. A successful Save resets it to 0.
 * Two buttons open dialogs that reload or replace dt_Source afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmMaterialPriceMaintenance : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Kept after Load so spbtn_QUOTE_Click can pass the same site table to FrmSmallQoute.
        /// </summary>
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Goods-name query result; its first table feeds both goods pickers and is also handed to
        /// FrmSmallQoute.
        /// </summary>
        DataSet ds_ApplyType = new DataSet();
        /// <summary>
        /// The table bound to curDataSource1. It is replaced by Load, Serach and the quote dialog,
        /// and Exit checks it for unsaved changes.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_QUOTE_AREA = new DataTable();
        /// <summary>
        /// 0 after Add or a successful save, 1 after Delete (Save then skips ValitDataBox), 2 after
        /// Modify (Save still validates).
        /// </summary>
        private int flag = 0;
        public FrmMaterialPriceMaintenance()
        {
            InitializeComponent();
        }

        private void FrmMaterialPriceMaintenance_Load(object sender, EventArgs e)
        {
            // Both use-site fields start on the user's own site. The designer disables
            // cbe_USER_SITE2, and several methods write this value back into it after reloading.
            cbe_USER_SITE1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            cbe_USER_SITE2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            // Starting at "0" lets the empty-text checks in ValitDataBox pass unless the user
            // clears these fields.
            calcEdit1.Text = "0";
            cle_NUMBER.Text = "0";

            //获取网点
            dt_Site = sqlitehelper.GetSqliteData("loginSiteOwner");

            // With no site rows the three site pickers stay unconfigured, but loading continues.
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                cbe_USER_SITE1.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                cbe_USER_SITE2.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                cbe_USER_SITE3.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            try
            {

                // This dictionary is reused. The goods query sends only USE_SITE_NAME, and
                // MODIFY_SITE is added later, so the price query carries both keys.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("USE_SITE_NAME", "总部");
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_NAME_QRY");
                ds_ApplyType = HttpHelper.TransData(ServerName.TranService, MethodName.qryTAB_STOCK_GOODS_NAME, json);

                // The goods pickers are configured only when the query succeeds with at least one
                // row. Config maps grid headers to columns, the shown text is the name, and search
                // matches either the name or the code.
                if (Utility.IsTranOK(ds_ApplyType) && ds_ApplyType.Tables[0].Rows.Count > 0)
                {
                    Dictionary<string, string> dicCols = new Dictionary<string, string>();
                    dicCols.Add("物料编号", "GOODS_CODE");
                    dicCols.Add("物料名称", "GOODS_NAME");
                    cbe_GOODS_CODE1.Config = dicCols;
                    cbe_GOODS_CODE1.Showtextcolumn = "GOODS_NAME";
                    cbe_GOODS_CODE1.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                    cbe_GOODS_CODE1.SetAutoComplete(true);
                    cbe_GOODS_CODE1.SourceData = ds_ApplyType.Tables[0];
                    cbe_GOODS_CODE2.Config = dicCols;
                    cbe_GOODS_CODE2.Showtextcolumn = "GOODS_NAME";
                    cbe_GOODS_CODE2.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                    cbe_GOODS_CODE2.SetAutoComplete(true);
                    cbe_GOODS_CODE2.SourceData = ds_ApplyType.Tables[0];
                   
                }

                dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                string tdic = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_PRICE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.TranService, MethodName.qryTAB_STOCK_GOODS_PRICE, tdic);

                // When the price query fails or returns no rows, Init gives dt_Source the thirteen
                // expected columns, so the binding in Serach still has a schema if its query also
                // finds nothing.
                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    dt_Source = ds.Tables[0];
                }
                else
                {
                    Init();
                }

                // This runs inside the try so that an area query failure is logged and shown like
                // the others.
                Refreshcet_AREA();
            }
            catch (Exception error)
            {
                LogHelper.Error("加载出错：", error);
                XtraMessageBox.Show(error.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Placed after the try, so the grid is still queried when an earlier step threw.
            // Serach has its own catch.
            Serach();

        }

        /// <summary>
        /// Adds the thirteen price columns, matching the grid's thirteen column field names.
        /// Columns.Add with a name gives string columns, and a second call on the same table would
        /// throw for duplicate names. Load calls this only on the freshly created table.
        /// </summary>
        private void Init()
        {
            dt_Source.Columns.Add("GUID");
            dt_Source.Columns.Add("USE_SITE");
            dt_Source.Columns.Add("GOODS_CODE");
            dt_Source.Columns.Add("GOODS_NAME");
            dt_Source.Columns.Add("SELL_SITE2");
            dt_Source.Columns.Add("SELL_PRICE");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("MODIFIER");
            dt_Source.Columns.Add("MODIFIER_CODE");
            dt_Source.Columns.Add("MODIFY_SITE");
            dt_Source.Columns.Add("SELL_SITE");
            dt_Source.Columns.Add("QUOTE_AREA_ID");
            dt_Source.Columns.Add("MINAPPLYNUMBER");
        }

        public override void Revocation()
        {
            this.curDataSource1.CancelData();
        }

        /// <summary>
        /// GetChanges returns null when no row was added, changed or deleted since the last
        /// AcceptChanges. Serach and the quote dialog both accept changes, so freshly loaded data
        /// closes without a prompt.
        /// </summary>
        public override void Exit()
        {
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    this.Close();
            }
        }

        public override void Export()
        {
            this.curDataSource1.ExportData(this.Name);
        }

        public override void Delete()
        {
            // Set before the checks, so it stays 1 even when no row is focused or the user
            // cancels. The next Save then skips validation until Add or a successful save resets
            // it.
            flag = 1;
            if (gv_1.GetFocusedDataRow() != null)
            {
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    this.curDataSource1.DeleteData();
                    // A confirmed delete returns here, so only the cancel and no-row paths reach
                    // the Istool reset below.
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            BaseFrm.Istool = false;
        }

        private void gv_1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Compares against the focused handle on every row paint, so exactly the focused data
            // row is drawn salmon.
            if (e.RowHandle == gv_1.FocusedRowHandle)
                e.Appearance.BackColor = Color.Salmon;
        }


        public override void Save()
        {

            // Moving focus away from the active editor makes it validate, for example running
            // cbe_APPLY_NAME2_Validated for the goods picker. UpdateCurrentRow then posts pending
            // row edits before the commit reads them.
            cboet_REMARK.Focus();
            gv_1.UpdateCurrentRow();
            if (flag != 1)
            {
                if (!ValitDataBox())
                {
                    BaseFrm.Istool = false;
                    return;
                }
            }
            // CommitData receives the table name, the save method and GUID as the key column. A
            // null result is treated as "nothing changed"; otherwise IsTranOK decides success or
            // failure.
            DataSet ds = this.curDataSource1.CommitData("TAB_STOCK_GOODS_PRICE", MethodName.saveTAB_STOCK_GOODS_PRICE, "GUID");

            if (ds == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cbe_USER_SITE1.Focus();
                BaseFrm.Istool = false;
            }
            else if (Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Only a successful commit calls SucceedData and clears flag, so after a failure
                // the Delete flag survives for the next attempt.
                this.curDataSource1.SucceedData();
                flag = 0;
            }
            else
            {
                XtraMessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cbe_USER_SITE1.Focus();
                BaseFrm.Istool = false;
            }


        }

        public bool ValitDataBox()
        {

            if (string.IsNullOrEmpty(cbe_GOODS_CODE2.Text))
            {
                XtraMessageBox.Show("品名名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cbe_GOODS_CODE2.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbe_USER_SITE2.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cbe_USER_SITE2.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(calcEdit1.Text))
            {
                XtraMessageBox.Show("出售单价不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.calcEdit1.Focus();
                return false;
            }
            if (Convert.ToDouble(calcEdit1.Text) < 0)
            {
                XtraMessageBox.Show("出售单价不能小于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.calcEdit1.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cet_AREA.Text))
            {
                XtraMessageBox.Show("出售区域不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cet_AREA.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cle_NUMBER.Text))
            {
                XtraMessageBox.Show("最低份数不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cle_NUMBER.Focus();
                return false;
            }
            if (Convert.ToDouble(cle_NUMBER.Text) < 0)
            {
                XtraMessageBox.Show("最低份数不能小于0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cle_NUMBER.Focus();
                return false;
            }
            return true;
        }
    
        /// <summary>
        /// Builds one SQL query that always excludes a single goods name and always restricts
        /// USE_SITE to the user's site. Goods name and sell site are added only when their query
        /// fields are filled, with single quotes doubled. Example: goods text O'K becomes
        /// GOODS_NAME='O''K'.
        /// </summary>
        public override void Serach()
        {
            try
            {

                StringBuilder sql = new StringBuilder();
                sql.AppendFormat(@"SELECT  
                                   T.GUID,
                                   T.USE_SITE,
                                   T.GOODS_CODE,
                                   T.GOODS_NAME,
                                   T.SELL_SITE2,
                                   T.SELL_PRICE,
                                   T.REMARK,
                                   T.MODIFIER,
                                   T.MODIFIER_CODE,
                                   T.MODIFY_SITE,
                                   T.SELL_SITE,
                                   T.QUOTE_AREA_ID,
                                   T.MINAPPLYNUMBER
                            FROM TAB_STOCK_GOODS_PRICE T where 1=1 and GOODS_NAME !='电子子单费维护'");
                
                Dictionary<string, string> dic = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(this.cbe_GOODS_CODE1.Text)) sql.AppendFormat(" and GOODS_NAME='{0}'", cbe_GOODS_CODE1.Text.Replace("'", "''"));
                if (!string.IsNullOrWhiteSpace(this.cbe_USER_SITE3.Text)) sql.AppendFormat(" and SELL_SITE='{0}'", cbe_USER_SITE3.Text.Replace("'", "''"));
                sql.AppendFormat("and T.USE_SITE ='"+ BaseInfoCommon.CurrentUser.OWNER_SITE +"'");
                dic.Add("SQL", sql.ToString());
                string json = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.TranService, MethodName.qryDATABASE_INTERFACE, json);

                // On a failed transaction dt_Source and the binding are left as they were.
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_Source = ds.Tables[0];
                    }
                    else
                    {
                        // Clear keeps the existing columns, so the grid shows an empty table with
                        // the same headers.
                        dt_Source.Clear();

                    }
                    // Marks the loaded rows as unchanged so Exit and CommitData treat only later
                    // edits as changes.
                    dt_Source.AcceptChanges();
                    this.curDataSource1.DataSource = dt_Source;
                    cbe_USER_SITE2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error("查询出错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebinds the current dt_Source without querying, after marking its rows unchanged, and
        /// then restores the use-site field.
        /// </summary>
        public void SerachSmall(Dictionary<string, string> dic)
        {

            dt_Source.AcceptChanges();
            this.curDataSource1.DataSource = dt_Source;
            cbe_USER_SITE2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;


        }

        public override void Add()
        {

            flag = 0;
            gv_1.ClearSorting();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The new GUID is the key column that Save passes to CommitData. Price and minimum
            // number start at "0", and USE_SITE comes from cbe_USER_SITE2, which holds the user's
            // site.
            dic.Add("GUID", Guid.NewGuid().ToString());
            dic.Add("USE_SITE", this.cbe_USER_SITE2.Text);
            dic.Add("MODIFIER", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("SELL_PRICE", "0");
            dic.Add("MINAPPLYNUMBER", "0");
            this.curDataSource1.AddData(dic);
            cbe_USER_SITE2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            this.cbe_USER_SITE1.Focus();
            cbe_USER_SITE2.Enabled = false;
        }

        private void sipbtn_SELL_SITE_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so Serach runs only after it closes. When the query succeeds it
            // replaces or clears dt_Source, which drops any unsaved grid edits.
            FrmSendMaterialPriceMaintenance frm = new FrmSendMaterialPriceMaintenance("0");
            frm.Owner = this;
            frm.ShowDialog();
            Serach();
            cbe_USER_SITE2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
        }

        private void cet_AREA_SelectedValueChanged(object sender, EventArgs e)
        {
            // The key comes from cet_AREA.Tag (QUOTE_AREA_ID in the designer). SEND_AREA_SITE from
            // the first matching row fills the disabled sell-site memo. When nothing matches, the
            // memo keeps its old text.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add(cet_AREA.Tag.ToString(), cet_AREA.Text);
            dic.Add("MODIFY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            string tdic = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_AREA_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.TranService, MethodName.qryTAB_STOCK_GOODS_AREA, tdic);
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                cboet_SELL_SITE2.Text = ds.Tables[0].Rows[0]["SEND_AREA_SITE"].ToString();
            }
        }

        private void cbe_APPLY_NAME2_Validated(object sender, EventArgs e)
        {
            // Result holds the row picked in the goods picker. When it is null the focused row's
            // GOODS_CODE is left unchanged, and otherwise the picked row's code is copied into it.
            DataRow dr6 = this.cbe_GOODS_CODE2.Result;
            if (dr6 != null)
            {
                gv_1.SetFocusedRowCellValue(this.GOODS_CODE, dr6["GOODS_CODE"].ToString());
            }

        }

        public override void Modify()
        {
            // Modify needs a selection. Setting flag to 2 leaves validation on for the next Save.
            if (this.gv_1.SelectedRowsCount > 0)
            {
                flag = 2;
                this.curDataSource1.ModifyData();
                this.cbe_USER_SITE1.Focus();

            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BaseFrm.Istool = false;
            }
        }

        private void spbtn_QUOTE_Click(object sender, EventArgs e)
        {
            // The dialog receives the goods dataset and the site table. A non-null dtResult
            // replaces dt_Source and is marked unchanged, so Exit will not prompt for it. The
            // filter is removed before rebinding so every returned row shows.
            FrmSmallQoute frm = new FrmSmallQoute(this.ds_ApplyType, this.dt_Site);
            frm.Owner = this;
            frm.ShowDialog();
            if (frm.dtResult != null)
            {
                dt_Source = frm.dtResult;
                dt_Source.AcceptChanges();
                this.curDataSource1.RemoveFilter();
                this.curDataSource1.DataSource = dt_Source;
            }
            
        }
        /// <summary>
        /// Public entry that takes a dictionary and passes it to SerachSmall to rebind the current
        /// table.
        /// </summary>
        public void show(Dictionary<string, string> dic)
        {
            SerachSmall(dic);
        }

        private void spbtn_Refresh_Click(object sender, EventArgs e)
        {
            Refreshcet_AREA();
        }

        public void Refreshcet_AREA()
        {
            // Selects areas of type '0' whose MODIFY_SITE is the user's site.
            string sql = @" SELECT T.* FROM TAB_STOCK_GOODS_AREA T WHERE  T.MODIFY_SITE = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' AND T.AREA_TYPE='0' ";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", sql);
            string json = JsonConvertHelper.DicToTableJson(dic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.TranService, MethodName.qryMATERIEL_INTERFACE, json);
            // The items are cleared and refilled only on a successful, non-empty result. An empty
            // or failed query leaves the previous area list in place.
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                this.cet_AREA.Properties.Items.Clear();
                Utility.SetCombox(ds.Tables[0], "QUOTE_AREA_ID", this.cet_AREA);
            }
        }
    }
}
