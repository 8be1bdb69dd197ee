/*
 * Loads and edits the detail side of quotations on this fee form: the delivery-site list, the
 * per-quote formula grid, a duplicate-quote check and a print of free site text. BindGridData
 * loads in-use (tab 0) or expired quotes, and LoadDetail then fills the focused quote's delivery
 * sites through GetDispSite, which caches the site list on the matching dt_Disp row, and loads
 * that quote's formulas. The formula buttons edit dt_Formulas, and btn_SaveFormulas_Click sends
 * its added, modified and deleted rows to the server in one call. Adding and saving formulas need
 * tab 0 and a quote table that has rows and no pending edits. Server calls go through
 * HttpHelper.TransData, and server failures are shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace TALTARIA
{
    public partial class FrmContractPayReturnBillFee : BaseFrm
    {
        #region 报价
        #region 私有方法

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="i">区别值</param>
        private void LoadDetail(DataRow row, int i)
        {
            //绑定派送网点
            DataRow[] drDis = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // The Select above matches the quote's QDA_QDRID against QDR_ID in dt_Disp; with no
            // match the site column is left untouched.
            if (drDis != null && drDis.Length > 0)
            {
                // A dt_Disp row that is not Added has server data, so its site list is fetched
                // fresh through GetDispSite; an Added row is not yet on the server, so its locally
                // held DISPSITENAME is copied instead.
                if (drDis[0].RowState != DataRowState.Added)
                {
                    string relname;
                    relname = this.GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(relname))
                    {
                        //派送网点
                        row["QDR_RELATIONSITE"] = relname;
                        // ISLOAD marks the row as having its sites loaded. AcceptChanges keeps
                        // these display-only writes out of GetChanges, so they don't look like
                        // unsaved quote edits to the formula buttons, which check
                        // dt_usingResult.GetChanges(). It also turns an Added row into Unchanged,
                        // so such a row then takes the QE_ID branch below.
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDis[0]["DISPSITENAME"].ToString();
                }
            }

            //表达式
            //有没有修改的行
            if (row.RowState != DataRowState.Added)
            {
                // A saved quote row reads its formulas by its own QE_ID.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("UPDATESTATUS", "1");//1 查询该网点下明细记录
                        parms.Add("FM_QEID", row["QE_ID"].ToString());
                        // The two parameters are serialized under the table name
                        // T_FINANCE_FORMULAS_QRY for the qryT_FINANCE_FORMULAS call.
                        string strData = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_FORMULAS_QRY");
                        //创建数据处理实例
                        DataSet ds = HttpHelper.TransData(ServerName.MAIN, MethodName.qryT_FINANCE_FORMULAS, strData);
                        //判断当前网点是否有数据
                        if (Utility.IsTranOK(ds))
                        {

                            dt_Formulas = ds.Tables[0];
                            // An empty result can arrive with no columns at all. The ten FM_
                            // columns are added so the grid and the later Compute and save code
                            // find their fields. Columns added this way are string-typed.
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");
                                dt_Formulas.Columns.Add("FM_EXPRESSION");
                                dt_Formulas.Columns.Add("FM_TEXT");
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                dt_Formulas.Columns.Add("FM_FLAG");
                                dt_Formulas.Columns.Add("FM_QEID");
                                dt_Formulas.Columns.Add("FM_QENAME");
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            // AcceptChanges marks every loaded row Unchanged, so only edits made
                            // afterwards show up in GetChanges when saving.
                            dt_Formulas.AcceptChanges();
                            // number holds the highest FM_NAME as text, or "0" when there are no
                            // formulas; for example, names 1, 2 and 3 give "3".
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";//没有数据,默认0
                            }
                            else
                            {

                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();//有数据,取表达式名称列的最大值
                            }
                            // The grid is rebound to the newly fetched table, so the previous
                            // quote's table and any edits still pending in it are no longer shown.
                            curDataSource3.DataSource = dt_Formulas;

                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            // IsTranOK false means the call itself failed; dt_Formulas and the
                            // grid keep their previous contents.
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Exceptions from the request or the rebinding are shown here and not passed
                    // to the caller.
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //老数据重新查询
            else if(row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString()== "1")
            {
                // An Added row has not been saved, so this branch queries by QE_OLD_ID instead of
                // QE_ID. Added rows without qe_Copy_Index "1" load no formulas and leave the grid
                // as it was.
                try
                {
                    if (row != null)
                    {
                        Dictionary<string, string> parms = new Dictionary<string, string>();
                        parms.Add("UPDATESTATUS", "1");//1 查询该网点下明细记录
                        parms.Add("FM_QEID", row["QE_OLD_ID"].ToString());
                        string strData = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_FORMULAS_QRY");
                        //创建数据处理实例
                        DataSet ds = HttpHelper.TransData(ServerName.MAIN, MethodName.qryT_FINANCE_FORMULAS, strData);
                        //判断当前网点是否有数据
                        if (Utility.IsTranOK(ds))
                        {

                            // The schema fallback, accept step and number calculation are the same
                            // as in the QE_ID branch.
                            dt_Formulas = ds.Tables[0];
                            if (dt_Formulas.Columns.Count == 0)
                            {
                                dt_Formulas.Columns.Add("FM_ID");
                                dt_Formulas.Columns.Add("FM_NAME");
                                dt_Formulas.Columns.Add("FM_EXPRESSION");
                                dt_Formulas.Columns.Add("FM_TEXT");
                                dt_Formulas.Columns.Add("FM_BEGINWEIGHT");
                                dt_Formulas.Columns.Add("FM_ENDWEIGHT");
                                dt_Formulas.Columns.Add("FM_FLAG");
                                dt_Formulas.Columns.Add("FM_QEID");
                                dt_Formulas.Columns.Add("FM_QENAME");
                                dt_Formulas.Columns.Add("FM_TYPE");
                            }
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                number = "0";//没有数据,默认0
                            }
                            else
                            {

                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();//有数据,取表达式名称列的最大值
                            }
                            curDataSource3.DataSource = dt_Formulas;

                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 验证输入框
        /// </summary>
        public bool ValitDataBox()
        {
            // The checks run in order and stop at the first failure. Each failure shows a message
            // and focuses the offending control.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Equal start and end dates pass. DateTime.Parse throws on text that isn't a date, and
            // this method does not catch it.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }

        #region 查询重复
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // Validation runs before the try block, so the duplicate query is sent only once every
            // header field is filled.
            bool isSuccess = ValitDataBox();
            if (!isSuccess)
            {
                return;
            }

            try
            {
                StringBuilder sb = new StringBuilder();
                // Tab 0 queries in-use quotes (qry_Type 1) into dt_usingResult and gc_UsingQprice.
                // Any other tab queries expired ones (qry_Type 2) into dt_overResult and
                // gc_OverDueQprice. Both queries use the logged-in user's OWNER_SITE and
                // strFeeType, not the site typed into the form.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    Dictionary<string, string> parms1 = new Dictionary<string, string>();
                    parms1.Add("UPDATESTATUS", "1");//1 查询明细表
                    parms1.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    parms1.Add("QE_FEETYPE", strFeeType);//cp_flag I:LG, C:快递E速递, F: 空运
                    parms1.Add("qry_Type", "1");//1: 查询未到期，2: 查询到期
                    string strData1 = JsonConvertHelper.DicToTableJson(parms1, "T_FINANCE_QPRICE_QRY");
                    //创建数据处理实例s
                    DataSet ds1 = HttpHelper.TransData(ServerName.MAIN, MethodName.qryRepeatQprice, strData1);
                    //判断当前网点是否有数据
                    if (Utility.IsTranOK(ds1) && Utility.GetRowCount(ds1.Tables[0]) > 0)
                    {
                        
                        dt_usingResult = ds1.Tables[0];
                        // A row with HINT_INDEX '1' carries the duplicate details. Only the first
                        // such row is reported and then removed from the table, so it never
                        // reaches the grid; any further hint rows stay in it.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");

                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + "\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            // Rows.Remove detaches the row outright rather than marking it
                            // Deleted, so it does not appear in GetChanges.
                            dt_usingResult.Rows.Remove(dr[0]);
                        }

                       

                        // These are the columns LoadDetail writes into. Columns.Add throws if a
                        // column of that name already exists, so the query result must not already
                        // carry them.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // AcceptChanges leaves every row Unchanged, so right after a check the
                        // formula buttons' GetChanges test on dt_usingResult passes.
                        dt_usingResult.AcceptChanges();
                        this.gc_UsingQprice.DataSource = dt_usingResult;
                    }
                    else if (!Utility.IsTranOK(ds1))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A successful call with zero rows means there are no duplicates; the grid
                        // keeps whatever it showed before.
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    Dictionary<string, string> parms2 = new Dictionary<string, string>();
                    parms2.Add("UPDATESTATUS", "1");//1 查询明细表
                    parms2.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    parms2.Add("QE_FEETYPE", strFeeType);//cp_flag I:LG, C:快递E速递, F: 空运
                    // The expired query also sends the current local time, in 24-hour yyyy-MM-dd
                    // HH:mm:ss form, as QE_ENDDATE.
                    parms2.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    parms2.Add("qry_Type", "2");//1: 查询未到期，2: 查询到期
                    string strData2 = JsonConvertHelper.DicToTableJson(parms2, "T_FINANCE_QPRICE_QRY");
                    //创建数据处理实例s
                    DataSet ds2 = HttpHelper.TransData(ServerName.MAIN, MethodName.qryRepeatQprice, strData2);
                    //判断当前网点是否有数据
                    if (Utility.IsTranOK(ds2) && Utility.GetRowCount(ds2.Tables[0]) > 0)
                    {
                        
                        dt_overResult = ds2.Tables[0];
                        // This is the same hint handling as on the in-use tab, applied to the
                        // expired results.
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");

                        if (dr.Length > 0)
                        {
                            sb.Append("详细：报价数据重复." + "\n");
                            sb.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            sb.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            sb.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            sb.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            sb.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            sb.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            sb.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(sb.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(dr[0]);
                        }

                        

                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        this.gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds2))
                    {
                        XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from either query, including a clash in Columns.Add, are shown in a
                // box instead of propagating.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        #endregion

        #region 表达式
        #region 事件
        #region 计算符按钮
        //小于按钮
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            // The inserted text is the clicked button's own caption, so any SimpleButton wired to
            // this handler inserts its own Text.
            SimpleButton btn = sender as SimpleButton;
            // oldpos maps the caret from the raw text into the trimmed text: the
            // leading-whitespace count is subtracted and the result is clamped to [0, trimmed
            // length]. For example, in "  a+b " with the caret at 4 there are 2 leading spaces,
            // which gives 2, so the caption goes between "a+" and "b".
            int oldpos = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));//保存光标原位置
            int oldlength = this.txt_FM_EXPRESSION.Text.Trim().Length;
            // The box is rebuilt from the trimmed text, so leading and trailing whitespace is
            // dropped on every insert. The example above becomes "a+<b".
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, oldpos) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(oldpos, oldlength - oldpos);
            this.txt_FM_EXPRESSION.Focus();//获取光标
            // oldpos + 1 puts the caret right after a one-character caption; a longer caption
            // leaves the caret inside the inserted text.
            this.txt_FM_EXPRESSION.SelectionStart = oldpos + 1;//将光标移至你想要的地方
            this.txt_FM_EXPRESSION.SelectionLength = 0;//设置重新选取字符个数,一般设为0
        }

        //加号按钮
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // This uses the same caret mapping, trimming and insertion as btn_LessThan_Click, but
            // applied to txt_FM_TEXT.
            int oldpos = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));//保存光标原位置
            int oldlength = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, oldpos) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(oldpos, oldlength - oldpos);
            this.txt_FM_TEXT.Focus();//获取光标
            this.txt_FM_TEXT.SelectionStart = oldpos + 1;//将光标移至你想要的地方
            this.txt_FM_TEXT.SelectionLength = 0;//设置重新选取字符个数,一般设为0
        }
        #endregion

        #region 表达式按钮
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            // Formulas are edited only on tab 0; on other tabs the button does nothing and shows
            // no message.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            // A new formula needs a saved quote, so an empty quote table or one with pending edits
            // stops here with a message.
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // When the formula table is empty, a first row is started without further checks.
            if (dt_Formulas.Rows.Count <= 0)
            {
                AddFormulasNewRow();
            }
            else
            {
                DataRow dr = gv_Formulas.GetFocusedDataRow();
                if (dr != null)
                {
                    // If the focused row is already saved, a new row is simply added. If the
                    // focused row is itself still new, it must pass ValidData and go through
                    // SaveFormulas before another row is added.
                    if (dr.RowState != DataRowState.Added)
                    {
                        AddFormulasNewRow();
                    }
                    else
                    {
                        bool flag = ValidData();
                        if (!flag)
                        {
                            return;
                        }
                        SaveFormulas();
                        AddFormulasNewRow();
                    }
                }
                else
                {
                    // With no focused row, a row is added without any validation.
                    AddFormulasNewRow();
                }
            }
            
        }

        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            // Saving has the same gates as adding: tab 0, at least one formula row, and quote rows
            // that exist and are saved.
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // UpdateCurrentRow pushes the value still held in the grid editor into its DataRow.
            // Without it, the last cell edit would be missing from GetChanges.
            gv_Formulas.UpdateCurrentRow();
            //先判断有没有修改过 如果修改过 必须保存
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            // Nothing is sent when there are no changes; otherwise ValidDateSave must pass first.
            bool flag = ValidDateSave();
            if (!flag)
            {
                return;
            }

            try
            {
                // SaveFormulas runs before GetChanges is taken, so anything it writes into
                // dt_Formulas becomes part of the payload.
                SaveFormulas();
                DataTable NewDataTable = dt_Formulas.Clone();    // 新增表                
                DataTable UpdateDataTable = dt_Formulas.Clone();  // 修改表
                DataTable Delete = dt_Formulas.Clone();           // 删除表                
                // Each changed row goes into one of three empty clones according to its RowState.
                // For example, one added, two edited and one deleted row give tables of 1, 2 and 1
                // rows.
                DataTable ChangesTab = dt_Formulas.GetChanges(); //修改的数据
                if (Utility.GetRowCount(ChangesTab) > 0)
                {
                    foreach (DataRow dr in ChangesTab.Rows)
                    {
                        //保存AB表数据
                        //如果状态是已添加的数据就做添加操作
                        if (dr.RowState == DataRowState.Added)
                        {
                            NewDataTable.ImportRow(dr);
                        }
                        //如果状态是修改的数据就做修改操作
                        if (dr.RowState == DataRowState.Modified)
                        {
                            UpdateDataTable.ImportRow(dr);
                        }

                        //如果状态是删除的数据就做删除操作
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // RejectChanges turns the copied row back into an Unchanged row
                            // holding its original values, so the DEL table carries readable data
                            // instead of a Deleted row. It acts on the GetChanges copy, so
                            // dt_Formulas still holds the row as Deleted.
                            dr.RejectChanges();
                            Delete.ImportRow(dr);
                        }
                    }
                }

                // All three tables go to the server in one saveFormulas call under the names _ADD,
                // _UPT and _DEL, including any that are empty.
                NewDataTable.TableName = "T_FINANCE_FORMULAS_ADD";
                UpdateDataTable.TableName = "T_FINANCE_FORMULAS_UPT";
                Delete.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet ds = new DataSet();
                ds.Tables.Add(NewDataTable);
                ds.Tables.Add(UpdateDataTable);
                ds.Tables.Add(Delete);
                string strData = JsonConvertHelper.MassDataSetConvertJson(ds);

                DataSet dsResult = HttpHelper.TransData(ServerName.MAIN, MethodName.saveFormulas, strData);
                //检查保存是否成功
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success flagFormulas is reset and the formulas are reloaded through
                    // BindFormulas(0). On failure nothing here accepts dt_Formulas, so its changes
                    // stay pending and the save can be repeated.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // This resets flagFormulas as a successful save does, calls CancelData on
            // curDataSource3, then focuses the first formula row before ModifyData.
            flagFormulas = 0;
            curDataSource3.CancelData();
            //绑定行索引
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {            
            // Deleting is blocked while the quote table has unsaved edits; unlike add and save,
            // this handler does not check the tab index.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            //新增行,直接删除
            if (dr.RowState == DataRowState.Added)
            {
                // Deleting an Added row removes it from the table outright, so it never reaches
                // the server's delete list; focus then moves to the last row.
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            else//修改行,选中行进行删除
            {
                try
                {
                    // Saved rows are removed through curDataSource3.DeleteData, and only when the
                    // grid has a selection.
                    if (gv_Formulas.SelectedRowsCount > 0)
                    {
                        curDataSource3.DeleteData();
                    }
                    else
                    {
                        XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                catch (System.Exception exx)
                {
                    XtraMessageBox.Show(exx.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 在报价表达式文本框中按键时增加表达式数据
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            // Only tab 0 accepts expression input. While the quote table is empty, every key press
            // shows the message, and the key still reaches the box because e.Handled is not set.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                //如果grid中没有存在报价数据的时候
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                return;
            }
            //如果grid为空 并且 当前表达式文本框为空时 增加一行
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                // Typing into an empty box while there are no formula rows creates the first row
                // automatically. Later key presses don't, because the table then has a row.
                AddFormulasNewRow();
            }
        }
        #endregion
        #endregion

        #region 打印

        #region 打印转换条码
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as nothing to print.
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSiteText = me_SiteText.Text;
                // The report receives the user's owner site and employee name, in that order.
                string[] PrintMess
                    = new string[]{BaseInfoCommon.CurrentUser.OWNER_SITE,
                                   BaseInfoCommon.CurrentUser.EMPLOYEE_NAME};
                //创建打印报表
                XrReportCenterBigGoods xrReturnCenter = new XrReportCenterBigGoods(PrintMess);
                // OfferHelper.TurnDataTable turns the memo text into a table. The report is bound
                // to that table through DataSource, DataMember (its TableName) and DataAdapter.
                DataTable dtinfo = OfferHelper.TurnDataTable(strSiteText);

                xrReturnCenter.DataSource = dtinfo;
                xrReturnCenter.DataMember = dtinfo.TableName;
                xrReturnCenter.DataAdapter = dtinfo;
                //小票打印
                xrReturnCenter.ShowPreview();
            }
            else
            {
                XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #endregion
        #endregion

        #region 加载方法
        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            // Loads the send areas for the current strFeeType. The lookup's data source and
            // columns are cleared before rebinding, so columns from an earlier bind don't pile up.
            DataTable dt_sendarea = OfferHelper.GetSendArea(strFeeType);//cp_flag 快递(E) 空运(F) LG(I)
            if (Utility.GetRowCount(dt_sendarea) > 0)
            {
                this.dt_Send = dt_sendarea;
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
                // QSR_ID is the lookup's value and QSR_RELATIONNAME its displayed text.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                // When no areas are returned the lookup is emptied, but dt_Send keeps the table
                // from the previous successful load.
                this.txt_SendArea.Properties.DataSource = null;
                this.txt_SendArea.Properties.Columns.Clear();
            }
            // AcceptChanges marks every dt_Send row Unchanged.
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定表数据
        /// </summary>
        private void BindGridData()
        {
            // Tab 0 loads in-use quotes and any other tab loads expired ones. Only one of
            // curDataSource1 and curDataSource2 is attached to groupControl1 at a time while the
            // other is set to null, so the edit panel follows the visible grid.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }
            // groupControl2's controls are made editable on every bind.
            Utility.SetReadOnly(this.groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {                    
                    // txt_SendArea.Tag holds the name of the grid column whose value is copied
                    // into the send-area editor.
                    this.txt_SendArea.EditValue = this.gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    //重新加载派送网点和折扣
                    DataRow dr = this.gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        // LoadDetail fills sites and formulas for whichever row was focused when
                        // the data was bound; MoveFirst runs after it.
                        LoadDetail(dr);
                    }
                }
                this.gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {                    
                    this.txt_SendArea.EditValue = this.gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    //重新加载派送网点和折扣
                    DataRow dr = this.gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        LoadDetail(dr);
                    }
                }
                this.gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 动态加载状态栏显示行信息/显示派送网点/显示派送折扣
        /// </summary>
        /// <param name="row">行</param>
        private void LoadDetail(DataRow row)
        {
            //绑定派送网点
            DataRow[] drDis = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            // Site handling matches the overload that takes an int, including the AcceptChanges
            // that turns an Added row Unchanged before the formula branch is chosen.
            if (drDis != null && drDis.Length > 0)
            {
                if (drDis[0].RowState != DataRowState.Added)
                {
                    string relname;
                    relname = this.GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(relname))
                    {
                        //派送网点
                        row["QDR_RELATIONSITE"] = relname;
                        row["ISLOAD"] = "1";
                        row.AcceptChanges();
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = drDis[0]["DISPSITENAME"].ToString();
                }
            }


            //绑定表达式
            if (row.RowState != DataRowState.Added)
            {
                // Saved rows use mode 0, and Added rows with qe_Copy_Index "1" use mode 1. This is
                // the same split the int overload makes between QE_ID and QE_OLD_ID. Other Added
                // rows leave the formula grid as it was.
                BindFormulas(0);
            }
            else if(row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
            {
                BindFormulas(1);//0正常,1老数据重新查询
            }
        }

        /// <summary>
        /// 派送网点
        /// </summary>
        /// <param name="strID"></param>
        public string GetDispSite(string strID)
        {
            // A blank ID returns null without calling the server.
            string strqdrid = strID;
            if (!string.IsNullOrWhiteSpace(strqdrid))
            {
                // Both LoadDetail overloads call this only after their own lookup has found a
                // matching dt_Disp row. With no match, drDis[0] would throw inside the try and end
                // in the catch.
                DataRow[] drDis = dt_Disp.Select("QDR_ID='" + strqdrid + "'");
                try
                {
                    Dictionary<string, string> parms = new Dictionary<string, string>();
                    parms.Add("QDA_QDRID", strqdrid);//派送表ID
                    parms.Add("UPDATESTATUS", "1");
                    string strData = JsonConvertHelper.DicToTableJson(parms, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.MAIN, MethodName.qryT_FINANCE_DISAREA, strData);
                    // null is returned when the call fails or finds no rows. Callers test the
                    // result with IsNullOrWhiteSpace and leave the quote row unchanged in that
                    // case.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string relationName = string.Empty;
                        DataTable dt = ds.Tables[0];
                        // Each site is prefixed with ";" and one more ";" closes the list, so
                        // sites A and B give ";A;B;".
                        foreach (DataRow dr in dt.Rows)
                        {
                            relationName = relationName + ";" + dr["QDA_SITE"].ToString();
                        }
                        // The list is stored on the dt_Disp row and accepted, so this cached value
                        // doesn't count as a pending change.
                        drDis[0]["DISPSITENAME"] = relationName + ";";
                        drDis[0].AcceptChanges();
                        return drDis[0]["DISPSITENAME"].ToString();
                    }
                    return null;
                }
                catch (System.Exception)
                {
                    // Any exception in the block is reported as a server-access failure and yields
                    // null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
