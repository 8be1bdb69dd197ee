/*
 * Lets head-office users find inbound goods bills, edit their quantities or delete them, and push
 * the matching stock changes to the server. Load sets a default 30-day range, fills the site and
 * goods pickers, and binds dt_info to the grid through curDataSource1. Serach runs BindGrid, which
 * rebuilds dt_info from a server query. Save reads dt_info's modified and deleted rows and checks
 * each against a fresh server copy. It turns the quantity differences into per-goods stock totals
 * with AddStockChange, then sends the bill changes and the totals together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmGoodsInBillEdit : BaseFrm
    {
        /// <summary>
        /// Reads locally cached data; InitControl uses it to load the site list for the site
        /// picker.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_site = new DataTable();
        /// <summary>
        /// Grid table shared with curDataSource1; BindGrid replaces it and Save and Exit read its
        /// pending changes, so it must stay the bound table.
        /// </summary>
        private DataTable dt_info = new DataTable();
        private DataTable dt_So = new DataTable();
        /// <summary>
        /// Template only: Save clones it and adds rows in the order quantity change, OCCUR_DATE,
        /// GOODS_NAME, matching the columns Init adds.
        /// </summary>
        private DataTable dt_infos = new DataTable();
        /// <summary>
        /// Goods list with current stock QUANTITY per GOODS_NAME, reloaded by Serach1 and read by
        /// AddStockChange.
        /// </summary>
        private DataTable dt_GOODS = new DataTable();
        /// <summary>
        /// Template with GOODS_NAME and QUANTITY columns; Save clones it to collect new stock
        /// totals per goods.
        /// </summary>
        private DataTable dt_zong = new DataTable();
        private bool beforeFlag = true;
        private int flag = 0;
        public FrmGoodsInBillEdit()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Default range runs from 30 days ago at 00:00:00 to today at 23:59:59, e.g. a span of 30
        /// days and 23:59:59, which passes ValidateTime's 365-day check.
        /// </summary>
        private void FrmGoodsInBillEdit_Load(object sender, EventArgs e)
        {
            date_begin.Text = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd 00:00:00");
            end_time.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            InitControl();
            Init();
            // Init must run before this binding so the grid sees dt_info's columns before any
            // query result arrives.
            curDataSource1.DataSource = dt_info;
            string sql = @" SELECT T.GOODS_CODE, T.GOODS_NAME, T.BL_LIST, T.UNIT_NUMBER, T.TOTAL_LENGTH, T.START_CHARS," +
                "T.AFTER_LENGTH, T.GOODS_UNIT, T.QUANTITY, T.REMARK, T.BL_NEEDBILL, T.STOCK_PRICE,T.ALERT_NUMBER, T.BL_APPLY, T.UNIT, T.UNIT_PRICE" +
                " FROM TAB_STOCK_GOODS_NAME T WHERE T.USE_SITE_NAME = '总部' ";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("SQL", sql);
            string Conditions = JsonConvertHelper.DicToTableJson(dic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.qryMATERIEL_INTERFACE, Conditions);
            // The reply is taken only when it holds more than one table; otherwise dt_So keeps its
            // empty table.
            if (Utility.IsTranOK(ds) && (ds.Tables.Count > 1))
            {
                dt_So = ds.Tables[0];
            }
            else {
                this.Init();
            }
            dt_So.AcceptChanges();
        }
        private void Init()
        {
            // The early return makes repeated calls harmless, so the columns of all three tables
            // are added only once.
            if (dt_info.Columns.Count > 0)
            {
                return;
            }
            dt_info.Columns.Add("WATER_ID");
            dt_info.Columns.Add("GOODS_NAME");
            dt_info.Columns.Add("QUANITY");
            dt_info.Columns.Add("MONEY");
            dt_info.Columns.Add("OCCUR_DATE");
            dt_info.Columns.Add("REGISTE_MAN");
            dt_info.Columns.Add("REGISTE_SITE");
            dt_info.Columns.Add("APPLY_MAN");
            dt_info.Columns.Add("REMARK");
            dt_info.Columns.Add("FLAG");
            dt_info.Columns.Add("APPLY_SITE");
            dt_info.Columns.Add("TODAYTITY");
            dt_infos.Columns.Add("TODAYTITY");
            dt_infos.Columns.Add("OCCUR_DATE");
            dt_infos.Columns.Add("GOODS_NAME");
            // Column order matters: AddStockChange adds rows positionally as name, then quantity.
            dt_zong.Columns.Add("GOODS_NAME");
            dt_zong.Columns.Add("QUANTITY");
        }

        private void InitControl()
        {
            //使用站点
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            // The site picker is configured only when the local lookup returned rows; otherwise it
            // is left as the designer set it.
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cbe_site.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            //物料名称
            Serach1();
            cbe_matter.SetButtonEditConfig(dt_GOODS, LocalDataType.TAB_GOODS_CODES);

        }
        public void Serach1()
        {
            // An empty dictionary sends no filter, so the server returns its whole goods list.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string Conditions = JsonConvertHelper.DicToTableJson(dic, "TAB_STOCK_GOODS_NAME_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.qryTAB_STOCK_GOODS_NAME, Conditions);
            // On a failed call dt_GOODS keeps its previous contents, which may still be the empty
            // table from construction.
            if (Utility.IsTranOK(ds) && ds.Tables.Count > 0)
            {
                dt_GOODS = ds.Tables[0];
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        /// 绑定入库清单明细
        /// </summary>
        private void BindGrid()
        {
            // Only users whose TYPE is exactly "总部" may query; everyone else gets a message and
            // the grid is left untouched.
            if (BaseInfoCommon.CurrentUser.TYPE.Equals("总部"))
            {

                try
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    StringBuilder sql = new StringBuilder();

                    // The base query limits rows to inbound bills registered at "总部"; later
                    // filters are appended with AND.
                    sql.Append(" SELECT T.WATER_ID,\r\n       T.GOODS_NAME,\r\n       T.QUANITY,\r\n       T.MONEY,\r\n       T.REGISTE_MAN,\r\n       T.OCCUR_DATE,\r\n       T.REGISTE_SITE,\r\n       T.APPLY_MAN,\r\n       T.APPLY_SITE,\r\n       T.FLAG,\r\n       T.BL_STATE,\r\n       T.REMARK\r\n  FROM TAB_BILL_GOOGSINOUT T\r\n WHERE T.REGISTE_SITE = '总部'\r\n   AND T.FLAG = '入库' ");
                    if (check_ID.Checked)
                    {
                        if (!string.IsNullOrWhiteSpace(mec_txt.Text))
                        {
                            // Lines are counted before blank lines are dropped, so blank lines
                            // also count toward the 1000 limit.
                            if (mec_txt.Lines.Length > 1000)
                            {
                                XtraMessageBox.Show("按单号查询不能超过1000个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                mec_txt.Focus();
                                return;
                            }
                            string[] ss = mec_txt.Lines;
                            StringBuilder sb = new StringBuilder();
                            // Each non-blank line is trimmed, single quotes are doubled and the
                            // line is wrapped in quotes. For example, the lines "A01", "" and
                            // "B'2" give 'A01','B''2', once Trim removes the trailing comma.
                            foreach (string s in ss)
                            {
                                if (!string.IsNullOrWhiteSpace(s))
                                {
                                    sb.AppendFormat("'{0}',", s.Trim().Replace("'", "''"));
                                }
                            }
                            string c = sb.ToString().Trim(',');
                            sql.AppendFormat(" AND T.WATER_ID IN ({0})", c);
                        }
                        else
                        {
                            XtraMessageBox.Show("请输入流水号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else
                    {
                        // Dates are validated only in date mode; a query by serial number ignores
                        // the date range and both pickers.
                        if (!ValidateTime())
                            return;
                        // The date editors show yyyy-MM-dd HH:mm:ss text, which matches the
                        // TO_DATE pattern here, so the text is passed through as it is.
                        sql.Append(" AND T.OCCUR_DATE BETWEEN \r\nTO_DATE('" + date_begin.Text.Trim().Replace("'", "''") + "', 'YYYY-MM-DD HH24:MI:SS') \r\nAND TO_DATE('" + end_time.Text.Trim().Replace("'", "''") + "', 'YYYY-MM-DD HH24:MI:SS') ");
                        if (!string.IsNullOrWhiteSpace(cbe_matter.Text))
                        {
                            sql.Append(" AND  T.GOODS_NAME ='" + cbe_matter.Text.Trim().Replace("'", "''") + "'");
                        }
                        if (!string.IsNullOrWhiteSpace(cbe_site.Text))
                        {
                            sql.Append(" AND  T.APPLY_SITE ='" + cbe_site.Text.Trim().Replace("'", "''") + "'");
                        }
                    }
                    // This applies in both modes, so a row must also match the user's OWNER_SITE
                    // on top of the fixed site in the base query.
                    sql.Append(" AND  T.REGISTE_SITE ='" + (BaseInfoCommon.CurrentUser.OWNER_SITE + "").Replace("'", "''") + "'");
                    dic.Add("SQL", sql.ToString());
                    string Conditions = JsonConvertHelper.DicToTableJson(dic, "MATERIEL_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.qryMATERIEL_INTERFACE, Conditions);
                    if (Utility.IsTranOK(ds))
                    {
                        // When nothing matches, the rows are cleared but the table is kept, so the
                        // grid stays bound to the same schema.
                        if (Utility.GetRowCount(ds) == 0)
                        {
                            dt_info.Rows.Clear();

                        }
                        else
                        {
                            dt_info = ds.Tables[0];

                        }
                        curDataSource1.DataSource = dt_info;
                        // Accepting here sets the fresh result as the baseline, so GetChanges in
                        // Save and Exit see only the user's later edits.
                        dt_info.AcceptChanges();
                    }
                    else
                    {
                        XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("查询入库清单报错:", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("此页面是给总部使用!", "系统提示", MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns every inbound head-office bill, with no date or site filter, for Save's
        /// freshness checks. On failure it returns null after showing a message.
        /// </summary>
        public DataTable getNew()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sql = new StringBuilder();

            sql.Append(" SELECT T.WATER_ID,\r\n       T.GOODS_NAME,\r\n       T.QUANITY,\r\n       T.MONEY,\r\n       T.REGISTE_MAN,\r\n       T.OCCUR_DATE,\r\n       T.REGISTE_SITE,\r\n       T.APPLY_MAN,\r\n       T.APPLY_SITE,\r\n       T.FLAG,\r\n       T.BL_STATE,\r\n       T.REMARK\r\n  FROM TAB_BILL_GOOGSINOUT T\r\n WHERE T.REGISTE_SITE = '总部'\r\n   AND T.FLAG = '入库' ");
            dic.Add("SQL", sql.ToString());
            string Conditions = JsonConvertHelper.DicToTableJson(dic, "MATERIEL_QRY");
            DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.qryMATERIEL_INTERFACE, Conditions);
            if (Utility.IsTranOK(ds))
            {
                // When the call succeeds, the first returned table is used as it is.
                return ds.Tables[0];
            }
            else
            {
                XtraMessageBox.Show("您没有入库记录", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return null;
            }
        }
        /// <summary>
        /// 时间控制
        /// </summary>
        /// <returns></returns>
        private bool ValidateTime()
        {
            string beginTime = date_begin.Text;
            string endTime = end_time.Text;
            if (string.IsNullOrWhiteSpace(beginTime) || string.IsNullOrWhiteSpace(endTime))
            {
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                date_Time.Focus();
                return false;
            }
            // Convert.ToDateTime throws on text it cannot parse; in BindGrid that exception
            // reaches the catch, which logs it and shows its message.
            if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beginTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                end_time.Focus();
                return false;
            }
            // Only whole days count: a span of 364 days and 23 hours passes, while exactly 365
            // days is rejected.
            if ((Convert.ToDateTime(endTime) - Convert.ToDateTime(beginTime)).Days >= 365)
            {
                XtraMessageBox.Show("日期范围应在365天以内！", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                end_time.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            flag = 1;
            // A focused row is required; after the user confirms, Save later finds the deleted row
            // in dt_info's change set.
            if (gvd.GetFocusedDataRow() == null)
            {
                XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else if (DialogResult.Yes == XtraMessageBox.Show("详情:你确定要删除当前记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                curDataSource1.DeleteData();
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Selection is checked instead of the focused row, because the grid uses multi-select
            // cell mode.
            if (gvd.SelectedRowsCount > 0)
            {
                flag = 2;
                curDataSource1.ModifyData();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // Moving focus out of the grid and calling UpdateCurrentRow commits any open cell
            // edit, so GetChanges includes it.
            mec_txt.Focus();
            gvd.UpdateCurrentRow();
            try
            {
                DataTable dtUpd = dt_info.GetChanges(DataRowState.Modified);
                DataTable dtDel = dt_info.GetChanges(DataRowState.Deleted);

                if (dtUpd == null && dtDel == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    if (dtUpd != null)
                    {
                        // MONEY is converted only to check that it is numeric; any failed
                        // conversion here lands in the catch below with the "must be numeric"
                        // message.
                        foreach (DataRow urow in dtUpd.Rows)
                        {
                            Convert.ToDouble(urow["MONEY"]);
                            // Quantities below 1 are rejected, so 0 and negative values stop the
                            // save.
                            if (Convert.ToDouble(urow["QUANITY"]) < 1)
                            {
                                XtraMessageBox.Show("修改的数量不可以小于0!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    XtraMessageBox.Show("修改的要为数值!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DataSet ds_insert = new DataSet();
                // The clone is shared by the update and delete passes, so a goods touched by both
                // collects both changes in one row.
                DataTable dt_zong1 = dt_zong.Clone();
                // Reloading the goods list here lets AddStockChange start from current stock
                // figures, not the ones read at load time.
                Serach1();
                dt_zong1.TableName = "TAB_STOCK_GOODS_NAME_UPT";
                if (dtUpd != null && dtUpd.Rows.Count > 0)
                {
                    // If getNew returns null, the Select below throws and the outer catch logs it
                    // and shows its message.
                    DataTable dt_new = getNew();
                    dtUpd.TableName = "TAB_BILL_GOOGSINOUT_UPT";
                    DataTable dtt_infos = dt_infos.Clone();
                    foreach (DataRow urow in dtUpd.Rows)
                    {
                        // A row is only accepted if the server still has this WATER_ID with the
                        // quantity the grid originally loaded; otherwise the bill changed since
                        // the query, and the whole save stops before anything is sent.
                        DataRow[] rows = dt_new.Select(" QUANITY ='" + urow["QUANITY", DataRowVersion.Original] + "' and water_id = '" + urow["water_id"] + "'");
                        if (!(rows.Length > 0))
                        {
                            XtraMessageBox.Show("此数据不是最新的，请查询下!", "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                            return;
                        }
                        // Example: an original quantity of 5 edited to 8 gives +3, which
                        // AddStockChange adds to that goods' stock.
                        double Subtraction = Convert.ToDouble(urow["QUANITY"]) - Convert.ToDouble(urow["QUANITY", DataRowVersion.Original]);

                        dtt_infos.Rows.Add(Subtraction, urow["OCCUR_DATE"], urow["GOODS_NAME"]);
                        AddStockChange(dt_zong1, urow["GOODS_NAME"], Subtraction);
                    }
                    string JsonData1 = JsonConvertHelper.DicToTableJson(dtt_infos, "TAB_BILL_GOOGSINOUT_UPT");
                    // The per-row quantity changes are sent on their own before the combined save;
                    // a failure here stops the save before the final call.
                    DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.saveTAB_BILL_GOOGSINOUT, JsonData1);
                    if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    ds_insert.Tables.Add(dtUpd);
                    ds_insert.Tables.Add(dt_zong1);

                }
                if (dtDel != null && dtDel.Rows.Count > 0)
                {
                    // Deleted rows cannot be read through their current version, so this copy is
                    // restored to make QUANITY and the other fields readable. dt_info itself still
                    // holds the deletions.
                    dtDel.RejectChanges();
                    dtDel.TableName = "TAB_BILL_GOOGSINOUT_DEL";
                    DataTable dtt_infos = dt_infos.Clone();
                    foreach (DataRow drow in dtDel.Rows)
                    {
                        // Unlike the update pass, the server list is fetched again for each
                        // deleted row.
                        DataTable dt_new = getNew();
                        DataRow[] rows = dt_new.Select(" QUANITY ='" + drow["QUANITY"] + "' and water_id = '" + drow["water_id"] + "'");
                        if (!(rows.Length > 0))
                        {
                            XtraMessageBox.Show("此数据不是最新的，请查询下!", "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                            return;
                        }
                        double Subtraction = Convert.ToDouble(drow["QUANITY"]);

                        dtt_infos.Rows.Add(Subtraction, drow["OCCUR_DATE"], drow["GOODS_NAME"]);
                        // Deleting a bill of 4 lowers that goods' stock by 4, hence the negated
                        // amount.
                        AddStockChange(dt_zong1, drow["GOODS_NAME"], -Subtraction);
                    }
                    string JsonData1 = JsonConvertHelper.DicToTableJson(dtt_infos, "TAB_BILL_GOOGSINOUT_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVERNAME_AMO, MethodName.saveTAB_BILL_GOOGSINOUT, JsonData1);
                    if (!Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    ds_insert.Tables.Add(dtDel);
                    // The totals table may already be in the set from the update pass, and adding
                    // the same table to a DataSet a second time throws, so it is added only once.
                    if (!ds_insert.Tables.Contains(dt_zong1.TableName))
                    {
                        ds_insert.Tables.Add(dt_zong1);
                    }
                }
                string JsonData = JsonConvertHelper.MassDataSetConvertJson(ds_insert);
                DataSet dss =
                   HttpHelper.TransData(ServerName.SERVERNAME_AMO,
                       MethodName.saveTAB_STOCK_GOODS_NAMEANDTAB_BILL_GOOGSINOUTANDTAB_NOTICE, JsonData);
                if (Utility.IsTranOK(dss))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Accepting and then clearing empties the grid after a successful save, so the
                    // user has to query again to see current data.
                    dt_info.AcceptChanges();
                    dt_info.Clear();

                }
                else
                {
                    // A null reply is reported with the same "no changes" message as an empty
                    // change set.
                    if (dss == null)
                    {
                        XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    Istool = false;
                    mec_txt.Focus();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds change to the goods' running stock total in dt_zong1. Goods not found in dt_GOODS
        /// are skipped and get no stock row.
        /// </summary>
        private void AddStockChange(DataTable dt_zong1, object goodsName, double change)
        {
            DataRow[] dr_goods = dt_GOODS.Select(" GOODS_NAME = '" + goodsName + "'");
            if (dr_goods.Length == 0)
            {
                return;
            }
            foreach (DataRow zrow in dt_zong1.Rows)
            {
                // Names are compared as strings, so a null or DBNull name matches an empty one.
                if ((zrow["GOODS_NAME"] + "") == (goodsName + ""))
                {
                    zrow["QUANTITY"] = Convert.ToDouble(zrow["QUANTITY"]) + change;
                    return;
                }
            }
            // The first change for a goods starts from the server's QUANTITY. For example, stock
            // 100 with +3 from an update gives a row of 103, and a later delete of 4 lowers it to
            // 99.
            dt_zong1.Rows.Add(goodsName, (Convert.ToDouble(dr_goods[0]["QUANTITY"]) + change));
        }
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            // Focusing the grid first ends any open cell editor before the data source is asked to
            // cancel.
            gvd.Focus();
            curDataSource1.CancelData();
        }
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butt_clear_Click(object sender, EventArgs e)
        {
            mec_txt.Text = string.Empty;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Committing the open edit first makes sure an unfinished cell change counts as
            // unsaved in the prompt.
            gvd.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_info.GetChanges()) > 0)
            {

                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    return;
            }
            this.Close();

        }
        private void repositoryItemTextEdit2_Leave(object sender, EventArgs e)
        {

        }

    }
}
