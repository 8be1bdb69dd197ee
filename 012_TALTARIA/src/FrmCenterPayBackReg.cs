/*
 * Lists waybill payment rows fetched from the business server, lets the user set or clear the
 * BL_BACK mark on them, and sends the changes back. dt_GoodsCustomer holds the shared state. Load
 * binds it empty. Serach either clears it or replaces it with the server table, then accepts
 * changes. The click and check handlers edit its rows, and Save reads their row states. Save
 * therefore depends on Serach having run first: after its AcceptChanges, only rows edited since
 * the last query count as modified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TALTARIA
{
    public partial class FrmCenterPayBackReg : BaseFrm
    {
        /// <summary>
        /// Reads the lookup tables for the customer, site and center pickers from the local SQLite
        /// store.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// The grid's backing table. Serach may swap this reference for the server's table, so
        /// other code must not keep its own copy of the old reference.
        /// </summary>
        DataTable dt_GoodsCustomer = new DataTable();

        //财务中心
        DataTable dt_customer = new DataTable();
        //网点
        DataTable dt_site = new DataTable();
        //对账中心
        DataTable dt_centerSite = new DataTable();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCenterPayBackReg()
        {
            // The form's behaviour is driven from Load and the toolbar overrides, not from the
            // constructor.
            InitializeComponent();
          
        }

        /// <summary>
        /// 加载 
        /// </summary>
        private void FrmCenterPayBackReg_Load(object sender, EventArgs e)
        {
            //对账开始日期-结束日期
            date_Begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            // Default range is the whole current day, 00:00:00 to 23:59:59, in the same format the
            // date editors display.
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //对账中心（登录用户所属网点的财务中心）
            cur_SEND_FINANCE_CENTER.Text = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;

            //客户条件
            dt_customer = sqlitehelper.GetSqliteData("TAB_CUSTOMER", " and BL_BACK='1'");
            // Each picker is configured only when its lookup returned rows; otherwise it keeps its
            // designer defaults and stays a plain text box.
            if (Utility.GetRowCount(dt_customer) > 0)
            {
                // Only customers whose BL_BACK flag is '1' are offered.
                cur_CUSTOMER_NAME.SetButtonEditConfig(dt_customer, LocalDataType.TAB_CUSTOMER);
            }

            //对账网点条件
            dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // The site picker gets every site from loginSiteOwner, while the center picker
                // below gets only rows whose TYPE is '财务中心'.
                cur_SITE_NAME.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            //对账中心条件
            dt_centerSite = sqlitehelper.GetSqliteData("loginSiteOwner", " and TYPE='财务中心'");
            if (Utility.GetRowCount(dt_centerSite) > 0)
            {
                cur_SEND_FINANCE_CENTER.SetButtonEditConfig(dt_centerSite, LocalDataType.TAB_SITE);
            }

            #region 初始化数据表,添加列
            // Columns must exist before binding so the grid finds its field names on the empty
            // table. ADJUST_REMARK is carried in the table without a grid column.
            this.CreateColumn();
            #endregion

            //数据源
            this.DS_GoodsCustomer.DataSource = dt_GoodsCustomer;

        }

        #region 初始化数据表,添加DataColumn
        private void CreateColumn()
        {
            dt_GoodsCustomer.Columns.Add("BILL_CODE");
            dt_GoodsCustomer.Columns.Add("CENTER_NAME");
            dt_GoodsCustomer.Columns.Add("SITE_NAME");
            dt_GoodsCustomer.Columns.Add("CUSTOMER_NAME");
            dt_GoodsCustomer.Columns.Add("GOODS_PAYMENT");
            dt_GoodsCustomer.Columns.Add("DISPATCH_SITE_REC_POUNDAGE");
            dt_GoodsCustomer.Columns.Add("FREIGHT");
            dt_GoodsCustomer.Columns.Add("ADJUST_MONEY");
            dt_GoodsCustomer.Columns.Add("ADJUST_REMARK");
            dt_GoodsCustomer.Columns.Add("GOODS_PAYMENT1");
            dt_GoodsCustomer.Columns.Add("REBATE_TIME");
            dt_GoodsCustomer.Columns.Add("REMARK");
            dt_GoodsCustomer.Columns.Add("SIGN_SITE");
            dt_GoodsCustomer.Columns.Add("SIGN_MAN");
            dt_GoodsCustomer.Columns.Add("SIGN_DATE");
            dt_GoodsCustomer.Columns.Add("BANK");
            dt_GoodsCustomer.Columns.Add("BANK_SUB");
            dt_GoodsCustomer.Columns.Add("ACCOUNT");
            dt_GoodsCustomer.Columns.Add("HOLDER");
            dt_GoodsCustomer.Columns.Add("PROV");
            dt_GoodsCustomer.Columns.Add("CITY");
            dt_GoodsCustomer.Columns.Add("HACCOUNT_TYPE");
            // BL_BACK is Double to match the grid's check editor, whose checked and unchecked
            // values are 1D and 0D. String writes such as "1" are converted to 1.0 by the
            // DataTable.
            dt_GoodsCustomer.Columns.Add("BL_BACK", typeof(Double));
            dt_GoodsCustomer.Columns.Add("CREATE_MAN");
            dt_GoodsCustomer.Columns.Add("CREATE_SITE");
            dt_GoodsCustomer.Columns.Add("CREATE_DATE");
        }
        #endregion

        /// <summary>  
        /// 修改行
        /// </summary>
        public override void Modify()
        {
            // Editing goes through the data source only when at least one row is selected.
            if (gv_GoodsCustomer1.SelectedRowsCount > 0)
            {
                DS_GoodsCustomer.ModifyData();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Clearing Istool signals to the base form that the toolbar action did not go
                // through.
                BaseFrm.Istool = false;
                return;
            }
        }

        /// <summary>
        /// 撤销操作
        /// </summary>
        public override void Revocation()
        {
            DS_GoodsCustomer.CancelData();
        }

        /// <summary>  
        /// 保存
        /// </summary>
        public override void Save()
        {
            this.labelControl4.Focus();
            // Istool stays false unless the server confirms the save below.
            BaseFrm.Istool = false;

            //取新增的数据集
            DataView dv_Table = new DataView(dt_GoodsCustomer);
            // The ADD table holds every current row marked '1', whether or not it changed since
            // the query.
            dv_Table.RowFilter = " BL_BACK='1'";
            DataTable dt_Table = dv_Table.ToTable();
            dt_Table.TableName = "TAB_GOODS_CUSTOMER_ADD";
            DataSet ds_Save = new DataSet();
            ds_Save.Tables.Add(dt_Table);

            //取删除的数据集：标记的行先删后增，取消标记的行删除
            DataTable dt_DTable = dt_Table.Copy();
            // The DEL table starts as a copy of ADD, so marked rows are sent to be deleted and
            // then added. It also picks up modified rows that are unmarked or null. Example: if A
            // was clicked to 1, B was clicked from 1 to 0, and C was left at 0, then ADD={A} and
            // DEL={A,B}. C is in neither table.
            foreach (DataRow dr in dt_GoodsCustomer.Select(" BL_BACK<>'1' OR BL_BACK IS NULL", "", DataViewRowState.ModifiedCurrent))
                dt_DTable.ImportRow(dr);
            dt_DTable.TableName = "TAB_GOODS_CUSTOMER_DEL";
            ds_Save.Tables.Add(dt_DTable);

            //UTL序列化DataSet
            string ConvertJson = JsonConvertHelper.MassDataSetConvertJson(ds_Save);

            // Both tables travel as one JSON DataSet in a single request.
            DataSet ds = HttpHelper.TransData(ServerName.BusinessLogicServer, MethodName.saveTAB_GOODS_CUSTOMER, ConvertJson);
            if (ds == null)
            {
                // A null reply is reported as nothing to save, not as a failure.
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (ds != null && Utility.IsTranOK(ds))
            {
                XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Confirms the data source's pending state, then re-runs the query so the grid and
                // row states reflect the server.
                DS_GoodsCustomer.SucceedData();
                BaseFrm.Istool = true;
                this.Serach();
            }
            else
            {
                XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>  
        /// 导出
        /// </summary>
        public override void Export()
        {
            DS_GoodsCustomer.ExportData(this.Name);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            try
            {
                #region 查询条件
                // Keys come from each control's Tag (BILL_CODE, beginDate, endDate, CUSTOMER_NAME,
                // REBATE_TIME, SEND_FINANCE_CENTER, SITE_NAME), plus timeColumn.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //运单编号
                if (!string.IsNullOrWhiteSpace(this.txt_BILL_CODE.Text))
                {
                    //多行文本框，把输入的运单进行分隔
                    string[] strBillCode = this.txt_BILL_CODE.Lines;
                    StringBuilder sbBill = new StringBuilder();
                    //循环，拼接
                    foreach (string strBill in strBillCode)
                    {
                        // Each line is trimmed and upper-cased and followed by a comma; the
                        // trailing comma is stripped below. Example: lines "ab1 " and "cd2" become
                        // "AB1,CD2".
                        sbBill.AppendFormat("{0},", strBill.Trim().ToUpper());
                    }
                    //查询条件  
                    dic.Add(this.txt_BILL_CODE.Tag.ToString(), sbBill.ToString().Trim(','));
                }
                else
                {
                    //录单日期
                    if (cb_DateType.Text.Equals("对账时间"))
                    {
                        // When bill codes are entered, this whole branch is skipped, so date,
                        // customer and rebate filters apply only to searches without bill codes.
                        dic.Add("timeColumn", "HEDGING_DATE");
                    }
                    else
                    {
                        // Any choice other than 对账时间 filters on DISPATCH_DATE.
                        dic.Add("timeColumn", "DISPATCH_DATE");
                    }
                    //判断日期
                    if (string.IsNullOrWhiteSpace(this.date_Begin.Text) ||
                        string.IsNullOrWhiteSpace(this.date_End.Text))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returns without querying, so the grid keeps its previous rows.
                        date_Begin.Focus();
                        return;
                    }

                    //判断时间大小
                    if (Convert.ToDateTime(this.date_End.Text) < Convert.ToDateTime(this.date_Begin.Text))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_End.Focus();
                        // An unparsable date makes Convert.ToDateTime throw, and the catch below
                        // reports it.
                        return;
                    }

                    //查询条件  
                    dic.Add(this.date_Begin.Tag.ToString(), this.date_Begin.Text);
                    // The dates are sent as the editor text in yyyy-MM-dd HH:mm:ss form, not as
                    // DateTime values.
                    dic.Add(this.date_End.Tag.ToString(), this.date_End.Text);
                    //客户名称
                    if (!string.IsNullOrWhiteSpace(cur_CUSTOMER_NAME.Text))
                    {
                        dic.Add(this.cur_CUSTOMER_NAME.Tag.ToString(), this.cur_CUSTOMER_NAME.Text);
                    }
                    //返款时效
                    if (!cb_REBATE_TIME.Text.Equals("全部"))
                    {
                        // 全部 means no rebate filter; any other item is sent as typed, e.g. "T+2".
                        dic.Add(this.cb_REBATE_TIME.Tag.ToString(), this.cb_REBATE_TIME.Text);
                    }
                }
                //财务中心
                if (!string.IsNullOrWhiteSpace(this.cur_SEND_FINANCE_CENTER.Text))
                {
                    // The center and site filters apply in both branches, including bill-code
                    // searches.
                    dic.Add(this.cur_SEND_FINANCE_CENTER.Tag.ToString(), this.cur_SEND_FINANCE_CENTER.Text);
                }
                //网点名称
                if (!string.IsNullOrWhiteSpace(this.cur_SITE_NAME.Text))
                {
                    dic.Add(this.cur_SITE_NAME.Tag.ToString(), this.cur_SITE_NAME.Text);
                }
                #endregion

                #region 数据
                // The conditions are packed as a table named TAB_GOODSANDCUSTOMER_QRY for the
                // query method.
                string strJson = JsonConvertHelper.DicToTableJson(dic, "TAB_GOODSANDCUSTOMER_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BusinessLogicServer, MethodName.qryTAB_GOODSANDCUSTOMER, strJson);
                #endregion

                #region 判断
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // On an empty result the existing table is cleared rather than replaced,
                        // so its columns stay intact for the grid.
                        dt_GoodsCustomer.Rows.Clear();
                    }
                    else
                    {
                        // The server table replaces the local one, so its columns and types are
                        // whatever the server returns.
                        dt_GoodsCustomer = ds.Tables[0];
                    }
                    //数据源
                    this.DS_GoodsCustomer.RemoveFilter();
                    this.DS_GoodsCustomer.DataSource = dt_GoodsCustomer;
                    // Marks every row Unchanged. This is the baseline Save uses to find rows that
                    // were unmarked since the query.
                    this.dt_GoodsCustomer.AcceptChanges();
                }
                else
                {
                    // Covers failed transfers; the earlier grid contents are left as they were.
                    XtraMessageBox.Show("访问服务器失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    BaseFrm.Istool = false;
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                BaseFrm.Istool = false;
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Closing the form ends the session's edits; nothing here checks for unsaved rows.
            this.Close();
        }

        /// <summary>
        ///  选择直退标识事件
        /// </summary>
        private void gv_Goods_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The grid and the BL_BACK column are not editable, so the mark is toggled here on
            // click instead of through the check editor.
            if (e.Column == BL_BACK)
            {
                // Null, DBNull and 0 all count as unmarked; a stored 1.0 reads as "1" and takes
                // the else branch.
                if (e.CellValue == null || e.CellValue == DBNull.Value || e.CellValue.ToString().Equals("0"))
                {
                    gv_GoodsCustomer1.SetFocusedRowCellValue("BL_BACK", "1");
                    // Marking stamps the current user's name, owner site and the click time on the
                    // row.
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_DATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                else
                {
                    // Unmarking clears the stamps; CREATE_DATE becomes empty rather than an empty
                    // string.
                    gv_GoodsCustomer1.SetFocusedRowCellValue("BL_BACK", "0");
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_MAN", string.Empty);
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_SITE", string.Empty);
                    gv_GoodsCustomer1.SetFocusedRowCellValue("CREATE_DATE", null);
                }
            }
        }

        /// <summary>
        /// 清空条码
        /// </summary>
        private void usbtn_Clear_Click(object sender, EventArgs e)
        {
            // Clearing the memo makes the next search use the date and other filters again.
            this.txt_BILL_CODE.Text = string.Empty;
        }

        #region 全选
        private void ck_AllCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_AllCheck.Checked == true)
            {
                // Unchecking the other box fires its handler, which does nothing when its box is
                // unchecked.
                this.ck_AllUnCheck.Checked = false;
                if (Utility.GetRowCount(dt_GoodsCustomer) > 0)
                {
                    foreach (DataRow dr in dt_GoodsCustomer.Rows)
                    {
                        // Writes directly to the table, bypassing the click handler, with the same
                        // values it would set.
                        dr["BL_BACK"] = "1";
                        dr["CREATE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CREATE_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // All rows get the same timestamp text, evaluated anew on each loop pass.
                        dr["CREATE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // Refreshes the view so the bulk edits show at once.
                    this.gv_GoodsCustomer1.RefreshData();
                }
            }
        }

        private void ck_AllUnCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ck_AllUnCheck.Checked == true)
            {
                // Mirrors ck_AllCheck, so at most one of the two boxes is checked after either
                // handler runs.
                this.ck_AllCheck.Checked = false;
                if (Utility.GetRowCount(dt_GoodsCustomer) > 0)
                {
                    foreach (DataRow dr in dt_GoodsCustomer.Rows)
                    {
                        dr["BL_BACK"] = "0";
                        dr["CREATE_MAN"] = string.Empty;
                        dr["CREATE_SITE"] = string.Empty;
                        // DBNull is used here where the click handler passes null; both leave the
                        // cell empty.
                        dr["CREATE_DATE"] = DBNull.Value;
                    }
                    // Only rows whose value actually changed become Modified, and Save sends those
                    // in its DEL table.
                    this.gv_GoodsCustomer1.RefreshData();
                }
            }
        }
        #endregion
    }
}
