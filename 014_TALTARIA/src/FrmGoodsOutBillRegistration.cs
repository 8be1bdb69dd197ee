/*
 * Handles outbound goods bills on a grid backed by the in-memory table dt_Source, bound through
 * curDataSource1. Load builds the table schemas, fills the site picker from local SQLite and the
 * goods picker from a server query. Add inserts a pre-filled row. Save validates the editors,
 * checks stock on the server, then computes the remaining stock and the TODAYTITY value. It sends
 * the new bill rows, a stock update and, when stock is at or below the alert level, a notice, all
 * in one request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    public partial class FrmGoodsOutBillRegistration : BaseFrm
    {
        /// <summary>
        /// Local SQLite reader; here it is used only to read the site table at load time.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Grid rows, with columns created in Init. Pending changes in this table drive both the
        /// save payload and the unsaved-changes prompt in Exit.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_Site = new DataTable();
        /// <summary>
        /// Goods list returned by the server at load. Save looks up the entered name here to read
        /// ALERT_NUMBER. If the load query fails or returns no rows, it stays empty and every save
        /// stops with the unknown-name message.
        /// </summary>
        DataTable dt_Apply = new DataTable();
        /// <summary>
        /// Buffer for the notice row. It is cleared at each save and copied into the outgoing
        /// DataSet only when stock is low.
        /// </summary>
        DataTable dt_So = new DataTable();
        /// <summary>
        /// Holds no data; it only supplies the two-column schema that Save clones for the stock
        /// update table.
        /// </summary>
        DataTable dt_zong = new DataTable();
        public FrmGoodsOutBillRegistration()
        {
            InitializeComponent();
        }
        private void FrmGoodsOutBillRegistration_Load(object sender, EventArgs e)
        {
            // Init must run before the grid is bound at the end of Load. It should run only once
            // per form, because adding an existing column name again throws.
            Init();
            //站点
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE");
            // The site picker is configured only when the local table has rows; otherwise it is
            // left unconfigured.
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                cbe_APPLY_SITE.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }
            try
            {
               
                Dictionary<string, string> dicParas = new Dictionary<string, string>();
                string strJsonParas = JsonConvertHelper.DicToTableJson(dicParas, "TAB_STOCK_GOODS_NAME_QRY");
                DataSet dsCID = HttpHelper.TransData(ServerName.SJ, MethodName.qryTAB_STOCK_GOODS_NAME, strJsonParas);
                // The goods picker is configured only on a successful call that returns rows. The
                // grid binding below still runs either way, unless an exception skips to the
                // catch.
                if (Utility.IsTranOK(dsCID))
                {
                    if (dsCID.Tables[0].Rows.Count > 0)
                    {
                        dt_Apply = dsCID.Tables[0];

                        Dictionary<string, string> config = new Dictionary<string, string>();

                        // Keys are the captions shown in the picker; values are the source column
                        // names.
                        config.Add("物料编号", "GOODS_CODE");
                        config.Add("物料名称", "GOODS_NAME");

                        cbe_GOODS_NAME.Config = config;
                        cbe_GOODS_NAME.Showtextcolumn = "GOODS_NAME";
                        // Comma-separated list of columns, so typing matches either the goods name
                        // or the goods code.
                        cbe_GOODS_NAME.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                        cbe_GOODS_NAME.SetAutoComplete(true);
                        cbe_GOODS_NAME.SourceData = dt_Apply;
                    }
                    
                }
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_Source;
            }
            catch (Exception ex)
            {
                LogHelper.Error("加载出错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //表
        public void Init()
        {

            // These names match the FieldName of each grid column in the designer, including the
            // hidden TODAYTITY column.
            dt_Source.Columns.Add("WATER_ID");//流水单号]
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
            dt_So.Columns.Add("NOTICE_DATETIME");
            dt_So.Columns.Add("TITLE");
            dt_So.Columns.Add("REC_SITE");
            dt_So.Columns.Add("CONTENT");
            dt_So.Columns.Add("SEND_SITE");
            dt_So.Columns.Add("GUID");
            dt_So.Columns.Add("PERSON");
            dt_So.Columns.Add("ALLOW_RESTORE");
            dt_So.Columns.Add("BL_MUST_SEE");
            dt_So.Columns.Add("BL_MUST_REPLY");
            dt_So.Columns.Add("SPECIFY_PERSON");
            // The column order (name, quantity) matters because Save adds the update row
            // positionally.
            dt_zong.Columns.Add("GOODS_NAME");
            dt_zong.Columns.Add("QUANTITY");
        }
        public override void Add()
        {
            // Exact, case-sensitive comparison against the fixed user type; any other type is
            // refused before a row is added.
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                XtraMessageBox.Show("此页面是给总部使用", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The new row is pre-filled with a generated order number and the server date
            // formatted as a 24-hour timestamp.
            dic.Add("WATER_ID", Utility.GetOrderNo());
            dic.Add("OCCUR_DATE", BaseInfoCommon.CurrentUser.DTSERVERDATE.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("REGISTE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("REGISTE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("Flag", "出库");
            dic.Add("BL_STATE", "1");
            // Starts at zero; Save overwrites it only when an earlier bill for the same goods
            // exists.
            dic.Add("TODAYTITY", "0");
            curDataSource1.AddData(dic);
            cbe_GOODS_NAME.Focus();
            txt_WATER_ID.Enabled = false;
        }

        //库存
        public double Sum_QUANITY(double bage)
        {
            // Returns the server QUANTITY for the entered goods name minus bage, or -1 when the
            // call fails, no row matches, or the result is negative. Example: stock 50 and bage 20
            // gives 30; bage 60 gives -10, so -1 is returned. A result of exactly 0 is returned as
            // 0.
            Dictionary<string, string> dicParas = new Dictionary<string, string>();
            StringBuilder sql = new StringBuilder();
            // Single quotes are doubled so the name stays inside the SQL string literal.
            sql.Append(@" SELECT T.GOODS_CODE,
       T.GOODS_NAME,
       T.BL_LIST,
       T.UNIT_NUMBER,
       T.TOTAL_LENGTH,
       T.START_CHARS,
       T.AFTER_LENGTH,
       T.GOODS_UNIT,
       T.QUANTITY,
       T.REMARK,
       T.BL_NEEDBILL,
       T.STOCK_PRICE,
       T.ALERT_NUMBER,
       T.BL_APPLY,
       T.UNIT,
       T.UNIT_PRICE
  FROM TAB_STOCK_GOODS_NAME T WHERE GOODS_NAME ='" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "'   ");
            dicParas.Add("SQL", sql.ToString());

            string strJsonParas = JsonConvertHelper.DicToTableJson(dicParas, "MATERIEL_QRY");

            DataSet dsCID = HttpHelper.TransData(ServerName.SJ, MethodName.qryMATERIEL_INTERFACE, strJsonParas);
            
            if (Utility.IsTranOK(dsCID))
            {
                if (dsCID.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used if several share the name.
                    double quanity = Convert.ToDouble(dsCID.Tables[0].Rows[0]["QUANTITY"].ToString()) - bage;
                    if (quanity >= 0)
                    {
                        return quanity;
                    }
                }
            }
            return -1;
            
            
            
        }
        public override void Save()
        {
            if (!BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {
                XtraMessageBox.Show("此页面是给总部使用", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Moving focus away and calling UpdateCurrentRow commits the value being edited into
            // the focused row before validation and before GetChanges reads the table.
            txt_REMARK.Focus();
            gv_1.UpdateCurrentRow();
            // Each early exit sets Istool to false.
            if (!ValitDataBox())
            {
                Istool = false;
                return;
            }
            // Validation only rejects empty text and the literal "0", so non-numeric quantity text
            // throws here.
            double quanity = Sum_QUANITY(Convert.ToDouble(txt_QUANITY.Text.Trim()));
            if (quanity <0)
            {
                XtraMessageBox.Show("库存不够！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_QUANITY.Focus();
                Istool = false;
                return;
            }
            DataSet ds = new DataSet();
            Dictionary<string, string> dic0 = new Dictionary<string, string>();
                // Reads TODAYTITY from the most recent bill for this goods name dated before the
                // local clock's current time.
                StringBuilder sql = new StringBuilder(@"  SELECT 
         T.TODAYTITY FROM TAB_BILL_GOOGSINOUT T WHERE 1=1 AND T.GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "' AND T.OCCUR_DATE =(SELECT MAX(OCCUR_DATE) FROM TAB_BILL_GOOGSINOUT WHERE OCCUR_DATE< TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','YYYY-MM-DD HH24:MI:SS') AND GOODS_NAME = '" + cbe_GOODS_NAME.Text.Trim().Replace("'", "''") + "' )");
                dic0.Add("SQL", sql.ToString());
                string strJsonParas0 = JsonConvertHelper.DicToTableJson(dic0, "MATERIEL_QRY");
                DataSet dsCID0 = HttpHelper.TransData(ServerName.SJ, MethodName.qryMATERIEL_INTERFACE, strJsonParas0);

                if (Utility.IsTranOK(dsCID0))
                {
                    if (dsCID0.Tables[0].Rows.Count > 0) 
                    {
                        // The previous TODAYTITY minus this quantity is written to the focused
                        // row. Example: 120 before and 15 out gives 105. With no earlier bill, the
                        // value stays at the 0 set by Add.
                        gv_1.SetFocusedRowCellValue(TODAYTITY, Convert.ToDouble(dsCID0.Tables[0].Rows[0]["TODAYTITY"].ToString()) - Convert.ToDouble(txt_QUANITY.Text.Trim()));
                    }
                    
                }
            
            // The name must also exist in the goods list loaded at startup. This check runs after
            // both server queries.
            DataRow[] myRow = dt_Apply.Select(" GOODS_NAME = '" + this.cbe_GOODS_NAME.Text.Replace("'", "''")
                   + "'");
            if (myRow.Length <= 0)
            {
                XtraMessageBox.Show("没有这个品名", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_QUANITY.Focus();
                Istool = false ;
                return;
            }
            dt_So.Clear();
            // Only rows added since the last successful save are sent; GetChanges returns null
            // when there are none.
            DataTable AddTable = dt_Source.GetChanges(DataRowState.Added);
            AddTable.TableName = "TAB_BILL_GOOGSINOUT_ADD";
           
            DataTable uptTable = dt_zong.Clone();
            // A notice is added when the alert level is at or above the remaining stock. Example:
            // alert 10 and remaining 8 sends a notice; remaining 12 does not. A copy is added
            // because a DataTable can belong to only one DataSet, and dt_So is reused on later
            // saves.
            if (Convert.ToDouble(myRow[0]["ALERT_NUMBER"]) >= quanity)
            {
                dt_So.TableName = "TAB_NOTICE_ADD";
                // The eleven values map positionally to dt_So's columns in Init's order.
                dt_So.Rows.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "关于网点库存不足通知", ";总部;", "内容:" + cbe_GOODS_NAME.Text + "数量不足，请及时补充", "总部", Guid.NewGuid(), BaseInfoCommon.CurrentUser.EMPLOYEE_NAME, 1,1,0,"ALL");

                ds.Tables.Add(dt_So.Copy());
            }
            uptTable.TableName = "TAB_STOCK_GOODS_NAME_UPT";
            // The stock row carries the remaining quantity computed by Sum_QUANITY, i.e. the new
            // absolute stock value rather than a decrement.
            uptTable.Rows.Add(cbe_GOODS_NAME.Text.Trim(), quanity);
            ds.Tables.Add(uptTable);
            ds.Tables.Add(AddTable);
            // The table names set above travel with each table in the JSON sent in the single save
            // call.
            string strJson = JsonConvertHelper.MassDataSetConvertJson(ds);
            DataSet resultDs = HttpHelper.TransData(ServerName.SJ, MethodName.saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE, strJson);
            // A null response is treated as nothing to save.
            if (resultDs == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_WATER_ID.Focus();
                Istool = false;
                return;
            }
            if (Utility.IsTranOK(resultDs))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Rows are marked as saved only on success; on failure they stay pending, so Exit
                // still prompts.
                curDataSource1.SucceedData();
            }
            else
            {

                XtraMessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_WATER_ID.Focus();
                Istool = false;
                return;
            }

        }
        //效验
        public bool ValitDataBox()
        {
            // Checks run in field order; the first failure shows a message, focuses that editor
            // and returns false. The zero checks compare literal text, so "0.0" or "00" pass.
            if (string.IsNullOrEmpty(txt_WATER_ID.Text))
            {
                XtraMessageBox.Show("流水单号不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_WATER_ID.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbe_GOODS_NAME.Text))
            {
                XtraMessageBox.Show("品名不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbe_GOODS_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_QUANITY.Text))
            {
                XtraMessageBox.Show("份数不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QUANITY.Focus();
                return false;
            }
            if (txt_QUANITY.Text == "0")
            {
                XtraMessageBox.Show("份数不能为0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QUANITY.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_MONEY.Text))
            {
                XtraMessageBox.Show("金额不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_MONEY.Focus();
                return false;
            }
            if (txt_MONEY.Text == "0")
            {
                XtraMessageBox.Show("金额不能为0！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_MONEY.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(txt_APPLY_MAN.Text))
            {
                XtraMessageBox.Show("申请人不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_APPLY_MAN.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(cbe_APPLY_SITE.Text))
            {
                XtraMessageBox.Show("申请站点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                cbe_APPLY_SITE.Focus();
                return false;
            }

            return true;
        }

        public override void Revocation()
        {
            curDataSource1.CancelData();
        }
        public override void Exit()
        {
            // A null result means no pending changes, so the form closes without asking.
            if (dt_Source.GetChanges() == null)
            {
                Close();
                return;
            }
            DialogResult result = XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                Close();
            }
        }
        public override void Export()
        {
            // The form's Name is passed to the data source's export.
            curDataSource1.ExportData(this.Name);
        }
    }
}
