/*
 * Lets headquarters users register incoming stock. On load it fills the apply-site picker from
 * local SQLite data and the goods picker from the server, then binds the empty local table
 * dt_Source to the grid through curDataSource1. Add inserts one prefilled row. Save validates the
 * panel fields, recomputes the running stock figure (TODAYTITY) and the site's stock quantity, and
 * sends the stock update and the added bill rows together in one request. Init must run once
 * before Save, because Save clones dt_InZong's columns and fills dt_Source's columns by position
 * and name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmInventoryRegistration : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Rows bound to the grid: Add appends rows to it, Save sends its Added rows, and a
        /// successful save clears it.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Goods list returned by the server at load; it becomes the goods picker's source.
        /// </summary>
        DataTable dt_Apply = new DataTable();
        /// <summary>
        /// Holds no rows; it only supplies the column layout (GOODS_NAME, QUANTITY, USE_SITE_NAME)
        /// that Save clones for the stock-update table.
        /// </summary>
        DataTable dt_InZong = new DataTable();
        /// <summary>
        /// Bill rows returned by the load-time query; stays an empty table when the request fails
        /// or returns no rows.
        /// </summary>
        DataTable dt_ap = new DataTable();
        public FrmInventoryRegistration()
        {
            InitializeComponent();
        }

        private void FrmInventoryRegistration_Load(object sender, EventArgs e)
        {
           // The site picker is configured only when the local table has rows; otherwise it keeps
           // the designer's empty settings.
           dt_Site= sqlitehelper.GetSqliteData("TAB_SITE");
           if (dt_Site != null && dt_Site.Rows.Count > 0)
           {
               cbe_APPLY_SITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
           }

            // This filter limits the goods list to those recorded under the 总部 site. The same
            // dictionary is reused below, so the later bill query is sent with both this entry and
            // the SQL entry.
            Dictionary<string, string> cmb_Dic = new Dictionary<string, string>();
            cmb_Dic.Add("USE_SITE_NAME", "总部");
            string strCmbOption = JsonConvertHelper.DicToTableJson(cmb_Dic, "TAB_STOCK_GOODS_NAME_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.outer, MethodName.qryTAB_STOCK_GOODS_NAME, strCmbOption);
           
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                dt_Apply = ds.Tables[0];
                Dictionary<string, string> apply_column = new Dictionary<string, string>();
                apply_column.Add("物料编号", "GOODS_CODE");
                apply_column.Add("物料名称", "GOODS_NAME");
                // Config maps picker captions to source columns; the box shows GOODS_NAME and
                // searches both the name and code columns.
                cbe_GOODS_NAME.Config = apply_column;
                cbe_GOODS_NAME.Showtextcolumn = "GOODS_NAME";
                cbe_GOODS_NAME.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                cbe_GOODS_NAME.SetAutoComplete(true);
                cbe_GOODS_NAME.SourceData = dt_Apply;

            }


            // Init must run before the table is bound so the grid finds columns matching its
            // FieldNames. Running it twice would throw, because DataTable.Columns.Add rejects a
            // duplicate name.
            Init();
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dt_Source;

            StringBuilder strSql = new StringBuilder("  SELECT T.WATER_ID, \r\n         T.GOODS_NAME, \r\n         T.QUANITY, \r\n         T.MONEY, \r\n         T.REGISTE_MAN, \r\n         T.OCCUR_DATE, \r\n         T.REGISTE_SITE, \r\n         T.APPLY_MAN, \r\n         T.APPLY_SITE, \r\n         T.FLAG, \r\n         T.BL_STATE, \r\n         T.REMARK, \r\n         T.TODAYTITY FROM TAB_BILL_GOOGSINOUT T WHERE 1=1 ");

             cmb_Dic.Add("SQL", strSql.ToString());
             string strOption1 = JsonConvertHelper.DicToTableJson(cmb_Dic, "MATERIEL_QRY");
             DataSet ds1 = HttpHelper.TransData(ServerName.outer, MethodName.qryMATERIEL_INTERFACE, strOption1);
             if (Utility.IsTranOK(ds1) && ds1.Tables[0].Rows.Count > 0)
             {
                 dt_ap = ds1.Tables[0];
             }
        }

        /// <summary>
        /// 数据表初始化
        /// </summary>
        public void Init()
        {
            dt_Source.Columns.Add("WATER_ID");
            dt_Source.Columns.Add("GOODS_NAME");
            dt_Source.Columns.Add("QUANITY");
            dt_Source.Columns.Add("MONEY");
            dt_Source.Columns.Add("REGISTE_MAN");
            dt_Source.Columns.Add("OCCUR_DATE");
            dt_Source.Columns.Add("REGISTE_SITE");
            dt_Source.Columns.Add("APPLY_MAN");
            dt_Source.Columns.Add("APPLY_SITE");
            dt_Source.Columns.Add("FLAG");
            dt_Source.Columns.Add("BL_STATE");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("TODAYTITY");
            dt_InZong.Columns.Add("GOODS_NAME");
            dt_InZong.Columns.Add("QUANTITY");
            dt_InZong.Columns.Add("USE_SITE_NAME");
          
        }
        public override void Add()
        {
            // Only users whose TYPE is exactly 总部 may add rows; everyone else gets a message and
            // no row.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                XtraMessageBox.Show("此页面是给总部使用", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
             Dictionary<string, string> HavaData = new Dictionary<string, string>();
                 // Both the registering site and the apply site default to the user's own site,
                 // and BL_STATE starts as "0". OCCUR_DATE uses the server date held on the current
                 // user, formatted to the second.
                 HavaData.Add("WATER_ID", Utility.GetOrderNo());
                 HavaData.Add("OCCUR_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss"));
                 HavaData.Add("REGISTE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                 HavaData.Add("REGISTE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                 HavaData.Add("Flag", "入库");
                 HavaData.Add("BL_STATE", "0");
                 HavaData.Add("APPLY_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                 // The stock figure is looked up for whatever goods name is in the picker when Add
                 // runs, so it may belong to an earlier entry or be 0 for an empty box.
                 HavaData.Add("TODAYTITY", sum_QUANTITY().ToString());
                 curDataSource1.AddData(HavaData);
                 cbe_GOODS_NAME.Focus();
                 txt_WATER_ID.Enabled = false;

        }

        /// <summary>
        /// Returns the TODAYTITY of the latest bill for the current goods dated before now.
        /// Example: bills at 09:00 with 5 and 10:00 with 8, now 11:00, so MAX picks 10:00 and the
        /// result is 8. If several rows share that date, the first row returned is used. The result
        /// is 0 when the request fails or finds nothing.
        /// </summary>
        public double sum_QUANTITY()
        {
            Dictionary<string, string> editDic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            // Single quotes in the goods name are doubled so the name stays inside the SQL
            // literal. The cutoff time comes from the client clock, not the server date used in
            // Add.
            strSql.Append(" SELECT T.TODAYTITY\r\n  FROM TAB_BILL_GOOGSINOUT T\r\n WHERE 1 = 1\r\n   AND T.GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "'\r\n   AND T.OCCUR_DATE =\r\n       (SELECT MAX(OCCUR_DATE)\r\n          FROM TAB_BILL_GOOGSINOUT\r\n         WHERE OCCUR_DATE <\r\n               TO_DATE('" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')\r\n           AND GOODS_NAME ='" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "')\r\n     ");

                    editDic.Add("SQL", strSql.ToString());
                    string strOption = JsonConvertHelper.DicToTableJson(editDic, "MATERIEL_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.outer, MethodName.qryMATERIEL_INTERFACE, strOption);
                    if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count>0)
                    {
                        return Convert.ToDouble(ds.Tables[0].Rows[0]["TODAYTITY"].ToString());
                    }
           
                return 0;

                         
        }

        public override void Save()
        {

            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                XtraMessageBox.Show("此页面是给总部使用", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
           // Moving focus off the current editor and then calling UpdateCurrentRow lets pending
           // input reach the focused grid row before the values are checked and sent.
           txt_REMARK.Focus();
            gv_1.UpdateCurrentRow();
            if (!ValitDataBox())
            {
                // Istool is set to false on each path that ends without a successful save.
                Istool = false;
                return;
            }
            Dictionary<string, string> editDic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder("  SELECT \r\n         T.TODAYTITY FROM TAB_BILL_GOOGSINOUT T WHERE 1=1 AND T.GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "' AND T.OCCUR_DATE =(SELECT MAX(OCCUR_DATE) FROM TAB_BILL_GOOGSINOUT WHERE OCCUR_DATE< TO_DATE('" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','YYYY-MM-DD HH24:MI:SS') AND GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "' )");
            editDic.Add("SQL", strSql.ToString());
            string strOption = JsonConvertHelper.DicToTableJson(editDic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.outer, MethodName.qryMATERIEL_INTERFACE, strOption);
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                gv_1.SetFocusedRowCellValue(TODAYTITY, Convert.ToDouble(txt_QUANITY.Text.Trim()) + Convert.ToDouble(ds.Tables[0].Rows[0]["TODAYTITY"].ToString()));
            }
            else
            {
                gv_1.SetFocusedRowCellValue(TODAYTITY, Convert.ToDouble(txt_QUANITY.Text.Trim()) + 0);
            }
            DataSet ds_Save = new DataSet();
            double quan = 0;

            editDic.Clear();
            // Looks up the stock row for the chosen apply site and goods, which is the row the
            // update below targets.
            editDic.Add("SQL", "SELECT * FROM TAB_STOCK_GOODS_NAME WHERE USE_SITE_NAME = '" + cbe_APPLY_SITE.Text.Replace("'", "''") + "' AND GOODS_NAME = '" + cbe_GOODS_NAME.Text.Replace("'", "''") + "'");

            string strStockGoods = JsonConvertHelper.DicToTableJson(editDic, "BILL_QRY");

            DataSet dt = HttpHelper.TransData(ServerName.outer, MethodName.qryBILL_INTERFACE, strStockGoods);

            if (Utility.IsTranOK(dt))
            {
                if (Utility.GetRowCount(dt) > 0)
                {
                    // Example: stock QUANTITY 20 plus entered 3 gives 23. If there is no stock
                    // row, or the request fails, the method returns before sending anything, but
                    // the TODAYTITY already written to the grid row stays.
                    quan = Convert.ToDouble(dt.Tables[0].Rows[0]["QUANTITY"]) + Convert.ToDouble(txt_QUANITY.Text.Trim());
                }
                else
                {
                    XtraMessageBox.Show("申请站点不存在当前登记物料！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Clone copies only the schema. Values are added in column order: goods name, new
            // quantity, then site.
            DataTable dt_BACKUP = dt_InZong.Clone();
            dt_BACKUP.Rows.Add(cbe_GOODS_NAME.Text.Trim(), quan, cbe_APPLY_SITE.Text);
            dt_BACKUP.TableName = "TAB_STOCK_GOODS_NAME_UPT";
            ds_Save.Tables.Add(dt_BACKUP);
            // Only rows in the Added state are sent; edits to rows that were already saved are not
            // included.
            DataTable Add = dt_Source.GetChanges(DataRowState.Added);
            Add.TableName = "TAB_BILL_GOOGSINOUT_ADD";
            ds_Save.Tables.Add(Add);

            string strTableJson = JsonConvertHelper.MassDataSetConvertJson(ds_Save);
            DataSet Table_Save = HttpHelper.TransData(ServerName.outer,MethodName.saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE, strTableJson);
            // A null reply is reported as nothing to save. On success the rows are cleared and the
            // data source is told to commit. On failure the rows stay, so the user can retry.
            if (Table_Save == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_WATER_ID.Focus();
                Istool = false;
            }
            else if (Utility.IsTranOK(Table_Save))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dt_Source.Clear();
                curDataSource1.SucceedData();
            }
            else
            {
                XtraMessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_WATER_ID.Focus();
                Istool = false;
            }
        }

        /// <summary>
        /// Checks the fields in the order shown. The first failure shows its message, focuses that
        /// field and returns false, so only one problem is reported per attempt. The zero checks
        /// compare exact text, so "0.0" or " 0" pass.
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_WATER_ID.Text))
            {
                XtraMessageBox.Show("流水单号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_WATER_ID.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbe_GOODS_NAME.Text))
            {
                XtraMessageBox.Show("品名不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbe_GOODS_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txt_QUANITY.Text))
            {
                XtraMessageBox.Show("份数不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QUANITY.Focus();
                return false;
            }
            else if (txt_QUANITY.Text == "0")
            {
                XtraMessageBox.Show("份数不能为0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QUANITY.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txt_MONEY.Text))
            {
                XtraMessageBox.Show("金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_MONEY.Focus();
                return false;
            }
            else if (txt_MONEY.Text == "0")
            {
                XtraMessageBox.Show("金额不能为0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_MONEY.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(txt_APPLY_MAN.Text))
            {
                XtraMessageBox.Show("申请人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_APPLY_MAN.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbe_APPLY_SITE.Text))
            {
                XtraMessageBox.Show("申请站点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbe_APPLY_SITE.Focus();
                return false;
            }
           else
           {
                return true;
            }
        }
        public override void Revocation()
        {
            // Undoing pending edits is left entirely to curDataSource1.
            curDataSource1.CancelData();
        }
        public override void Exit()
        {
            // GetChanges returns null when no rows are added, modified or deleted. After a
            // successful save the table is cleared, which removes its rows outright, so the form
            // closes without asking.
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// Fetches every bill row and filters them locally with DataTable.Select. A row matches the
        /// current goods name when BL_STATE is 0 and OCCUR_DATE falls between 00:00:00 and 23:59:59
        /// of today by the client clock. It returns true on at least one match, and false when
        /// nothing matches or the request fails.
        /// </summary>
        public bool GetConut()
        {
            Dictionary<string, string> editDic = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder("  SELECT WATER_ID, \r\n         GOODS_NAME, \r\n         QUANITY, \r\n         MONEY, \r\n         REGISTE_MAN, \r\n         OCCUR_DATE, \r\n         REGISTE_SITE, \r\n         APPLY_MAN, \r\n         APPLY_SITE, \r\n         FLAG, \r\n         BL_STATE, \r\n         REMARK, \r\n         TODAYTITY FROM TAB_BILL_GOOGSINOUT WHERE 1=1  ");

            editDic.Add("SQL", strSql.ToString());
            string strOption = JsonConvertHelper.DicToTableJson(editDic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.outer, MethodName.qryMATERIEL_INTERFACE, strOption);
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
            {
                DataRow[] drs = ds.Tables[0].Select(" GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "' AND BL_STATE = 0 AND OCCUR_DATE <= '" + System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59") + "'   AND OCCUR_DATE >=  '" + System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00") + "' ");
                if (drs.Length > 0)
                {
                    return true;
                }
            }
            return false;
        
        }
    }
}
