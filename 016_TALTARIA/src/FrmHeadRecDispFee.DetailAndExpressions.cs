/*
 * Loads and edits the details of a fee quote on this form. For the focused quote row it fills the
 * delivery-area site list and loads that quote's formula rows from the server into the formula
 * grid. It also runs the repeat-quote check, inserts button text into the formula text boxes,
 * handles adding, saving, cancelling and deleting formulas, binds the send-area lookup, prints the
 * site text and validates the header fields. Shared tables: dt_usingResult or dt_overResult hold
 * the quote rows, dt_Disp caches site lists in DISPSITENAME, and dt_Formulas backs the formula
 * grid through curDataSource3. Tab index 0 holds used quotes and tab 1 holds expired ones.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;



using DevExpress.XtraReports.UI;

namespace TALTARIA
{
    public partial class FrmHeadRecDispFee : BaseFrm
    {
        /// <summary>
        /// Fills QDR_RELATIONSITE on the quote row from the matching dt_Disp row, then queries the
        /// server for formulas and binds them to the formula grid. The query uses QE_ID for a saved
        /// row, or QE_OLD_ID for a new row copied from another quote (qe_Copy_Index "1"). A new row
        /// that is not a copy leaves dt_Formulas as it was.
        /// </summary>
        private void LoadDetail(DataRow row, Int32 i)
        {
            // The filter is built by concatenating the row's QDA_QDRID; only the first match is
            // used below.
            DataRow[] rowsDisp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rowsDisp != null)
            {
                if (rowsDisp.Length > 0)
                {
                    // A delivery-area row that is itself newly added supplies its own
                    // DISPSITENAME. Otherwise GetDispSite fetches the list from the server and
                    // also caches it back into that dt_Disp row.
                    if (rowsDisp[0].RowState == DataRowState.Added)
                    {
                        row["QDR_RELATIONSITE"] = rowsDisp[0]["DISPSITENAME"].ToString();    //派送区域选择的网点
                    }
                    else
                    {
                        string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                        if (!string.IsNullOrWhiteSpace(strDispSite))
                        {
                            // The row's state is recorded before the writes so AcceptChanges can
                            // return an Unchanged row to Unchanged. Filling these display columns
                            // then does not show up in GetChanges, which the formula buttons check
                            // before they act.
                            bool isUnchanged = row.RowState == DataRowState.Unchanged;
                            row["QDR_RELATIONSITE"] = strDispSite;
                            // ISLOAD "1" marks that the site list has been filled for this row.
                            row["ISLOAD"] = "1";
                            if (isUnchanged)
                            {
                                row.AcceptChanges();
                            }
                        }
                    }
                }
            }

            // Any row that is not newly added loads formulas keyed by its own QE_ID.
            if (row.RowState != DataRowState.Added)
            {

                try
                {
                    if (row != null)
                    {
                        //查询T_FINANCE_FORMULAS表获取数据
                        Dictionary<string, string> Dic = new Dictionary<string, string>();
                        // The query table sent to the server holds UPDATESTATUS "1" and the quote
                        // id as FM_QEID.
                        Dic.Add("UPDATESTATUS", "1");
                        Dic.Add("FM_QEID", row["QE_ID"].ToString());

                        string AddJson = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_FORMULAS_QRY");
                        DataSet ds = HttpHelper.TransData(ServerName.SERVER1, MethodName.qryT_FINANCE_FORMULAS, AddJson);

                        if (Utility.IsTranOK(ds))
                        {
                            dt_Formulas = ds.Tables[0];
                            // A result with no columns gets these ten formula columns, so the grid
                            // and the later save code find the fields they read and write.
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
                            // Accepting the loaded rows makes them Unchanged, so at save time
                            // GetChanges only returns the user's own edits.
                            dt_Formulas.AcceptChanges();
                            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
                            {
                                // With no formula rows, number is "0"; otherwise it takes the
                                // largest FM_NAME value.
                                number = "0";
                            }
                            else
                            {
                                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                            }
                            // Binding, focusing the first row and then ModifyData run in the same
                            // order that btn_Cancel_Click uses after CancelData.
                            curDataSource3.DataSource = dt_Formulas;
                            gv_Formulas.MoveFirst();
                            curDataSource3.ModifyData();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception err)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            else
            {
                // A new row copied from an existing quote loads the source quote's formulas, so
                // the copy starts with them.
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString()=="1")   //添加复制行加载表达式
                {
                    try
                    {
                        if (row != null)
                        {
                            //查询T_FINANCE_FORMULAS表获取数据
                            Dictionary<string, string> Dic = new Dictionary<string, string>();
                            Dic.Add("UPDATESTATUS", "1");
                            // The source quote's id is used here because the copied row has no
                            // saved id of its own yet.
                            Dic.Add("FM_QEID", row["QE_OLD_ID"].ToString());

                            string AddJson = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_FORMULAS_QRY");
                            DataSet ds = HttpHelper.TransData(ServerName.SERVER1, MethodName.qryT_FINANCE_FORMULAS, AddJson);

                            if (Utility.IsTranOK(ds))
                            {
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
                                    number = "0";
                                }
                                else
                                {
                                    number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                                }
                                curDataSource3.DataSource = dt_Formulas;
                                gv_Formulas.MoveFirst();
                                curDataSource3.ModifyData();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }


        /// <summary>
        /// Checks the header fields, then asks qryRepeatQprice for duplicate quotes for the user's
        /// owner site and strFeeType. The used tab sends qry_Type "1"; the expired tab sends
        /// qry_Type "2" plus the current time as QE_ENDDATE. The returned rows replace the active
        /// tab's grid data.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            // ValitDataBox shows its own message and focuses the failing field, so a false result
            // simply stops here.
            if (ValitDataBox() == false)
            {
                return;
            }

            try
            {
                StringBuilder str = new StringBuilder();
                if (tabInfo.SelectedTabPageIndex == 0)  //使用中报价
                {
                    Dictionary<string, string> Dic = new Dictionary<string, string>();
                    Dic.Add("UPDATESTATUS", "1");
                    Dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    Dic.Add("QE_FEETYPE", strFeeType);
                    Dic.Add("qry_Type", "1");
                    string UpdateJson = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVER1, MethodName.qryRepeatQprice, UpdateJson);
                    // There are three outcomes: rows are shown, a failed transfer gives a
                    // server-failure message, and a successful empty result reports that no
                    // repeated quote exists.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        //重复报价信息
                        DataRow[] rows = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            str.Append("详细：报价数据重复.\n");
                            str.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            DevExpress.XtraEditors.XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK);
                            dt_usingResult.Rows.Remove(rows[0]);
                        }
                        // These three columns are the ones LoadDetail writes, so the returned
                        // table can be passed to LoadDetail.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");//派送区域选择的网点
                        dt_usingResult.Columns.Add("QDR_RELATIONNAME");
                        dt_usingResult.Columns.Add("ISLOAD");
                        // Accepting here leaves the table with no pending changes, which
                        // btn_AddFormulas_Click, btn_SaveFormulas_Click and
                        // btn_DeleteFormulas_Click require.
                        dt_usingResult.AcceptChanges();
                        // The result is bound straight to the grid control, not through
                        // curDataSource1 as BindGridData does.
                        gc_UsingQprice.DataSource = dt_usingResult;

                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else //过期报价
                {
                    Dictionary<string, string> Dic = new Dictionary<string, string>();
                    Dic.Add("UPDATESTATUS", "1");
                    Dic.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    Dic.Add("QE_FEETYPE", strFeeType);
                    // The current time is sent as text in the form yyyy-MM-dd HH:mm:ss.
                    Dic.Add("QE_ENDDATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    Dic.Add("qry_Type", "2");
                    string UpdateJson = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_QPRICE_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVER1, MethodName.qryRepeatQprice, UpdateJson);

                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        // The expired-quote branch matches the used-quote branch except for the
                        // query parameters, the target table and the grid it binds.
                        DataRow[] rows = dt_overResult.Select("HINT_INDEX = '1'");
                        if (rows.Length > 0)
                        {
                            str.Append("详细：报价数据重复.\n");
                            str.Append("报价名称：" + rows[0]["QE_NAME"].ToString() + "\n");
                            str.Append("寄件区域：" + rows[0]["QSA_QSRNAME"].ToString() + "\n");
                            str.Append("寄件网点：" + rows[0]["QSA_SITE"].ToString() + "\n");
                            str.Append("派件网点：" + rows[0]["QDA_SITE"].ToString() + "\n");
                            str.Append("运输方式：" + rows[0]["QE_CLASS"].ToString() + "\n");
                            str.Append("项目客户：" + rows[0]["UPDATEMAN"].ToString() + "\n");
                            str.Append("使用网点：" + rows[0]["QE_USERSITENAME"].ToString() + "\n");
                            DevExpress.XtraEditors.XtraMessageBox.Show(str.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dt_overResult.Rows.Remove(rows[0]);
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");//派送区域选择的网点
                        dt_overResult.Columns.Add("QDR_RELATIONNAME");
                        dt_overResult.Columns.Add("ISLOAD");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                    }
                    else if (!Utility.IsTranOK(ds))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Inserts the clicked button's text into txt_FM_EXPRESSION at the caret, trims the text at
        /// both ends, and puts the caret one character after the insertion point. The caret lands
        /// just past the insertion only when the button text is one character long.
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e) //运费
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // The caret is moved left by the count of leading blanks and clamped to the trimmed
            // length. For example, text "  a+b " with the caret at 4 has 2 leading blanks, so
            // Position is min(4-2, 3) = 2 and the result is "a+" + button text + "b".
            int Position = Math.Max(0, Math.Min(this.txt_FM_EXPRESSION.SelectionStart - (this.txt_FM_EXPRESSION.Text.Length - this.txt_FM_EXPRESSION.Text.TrimStart().Length), this.txt_FM_EXPRESSION.Text.Trim().Length));
            int length = this.txt_FM_EXPRESSION.Text.Trim().Length;
            this.txt_FM_EXPRESSION.Text = this.txt_FM_EXPRESSION.Text.Trim().Substring(0, Position) + btn.Text + this.txt_FM_EXPRESSION.Text.Trim().Substring(Position, length - Position);
            this.txt_FM_EXPRESSION.Focus();
            this.txt_FM_EXPRESSION.SelectionStart = Position + 1;
            this.txt_FM_EXPRESSION.SelectionLength = 0;

        }

        /// <summary>
        /// Does the same caret insertion as btn_LessThan_Click, but on txt_FM_TEXT.
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)  //台阶段
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            // The same leading-blank shift and clamp keeps Substring within the trimmed text.
            int Position = Math.Max(0, Math.Min(this.txt_FM_TEXT.SelectionStart - (this.txt_FM_TEXT.Text.Length - this.txt_FM_TEXT.Text.TrimStart().Length), this.txt_FM_TEXT.Text.Trim().Length));
            int length = this.txt_FM_TEXT.Text.Trim().Length;
            this.txt_FM_TEXT.Text = this.txt_FM_TEXT.Text.Trim().Substring(0, Position) + btn.Text + this.txt_FM_TEXT.Text.Trim().Substring(Position, length - Position);
            this.txt_FM_TEXT.Focus();
            this.txt_FM_TEXT.SelectionStart = Position + 1;
            this.txt_FM_TEXT.SelectionLength = 0;
        }

        /// <summary>
        /// Adds a formula row, only on the used-quote tab and only once quote rows exist with no
        /// unsaved changes. If the focused formula row is still new, it must first pass ValidData
        /// and go through SaveFormulas before another row is appended.
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //添加
            if (tabInfo.SelectedTabPageIndex == 1)  //过期报价
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A quote table with pending changes blocks formula edits until those changes are
            // saved.
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dt_Formulas.Rows.Count > 0)
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (ValidData() == false)   //验证保存数据
                        {
                            return;
                        }
                        SaveFormulas();
                    }
                }
            }
            // When dt_Formulas is empty, the new row is appended without any check.
            AddFormulasNewRow();

        }

        /// <summary>
        /// Saves formula changes in one server call. The changes are split into add, update and
        /// delete tables by RowState and sent as one dataset to saveFormulas, and the grid is
        /// rebound on success. It runs only on tab 0, with formulas present, saved quotes and real
        /// formula changes that pass ValidDateSave.
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)  //保存
        {
            if (tabInfo.SelectedTabPageIndex == 1)  //过期报价
            {
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0)
            {
                return;
            }

            int row = Utility.GetRowCount(dt_usingResult);
            if (row <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Pushing the grid's in-progress cell edit into dt_Formulas first lets GetChanges
            // below include the value being typed.
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0)
            {
                return;
            }
            if (ValidDateSave() == false)   //验证保存数据
            {
                return;
            }
            try
            {
                SaveFormulas();

                // Clone copies only the schema, so each of the three tables starts empty with the
                // formula columns.
                DataTable Add = dt_Formulas.Clone();
                DataTable Eidt = dt_Formulas.Clone();
                DataTable Del = dt_Formulas.Clone();
                // Changes is read after SaveFormulas, so it reflects whatever that call left in
                // dt_Formulas.
                DataTable Changes = dt_Formulas.GetChanges();
                if (Utility.GetRowCount(Changes) > 0)
                {
                    foreach (DataRow row1 in Changes.Rows)
                    {
                        if (row1.RowState == DataRowState.Added)
                        {
                            Add.ImportRow(row1);
                        }
                        if (row1.RowState == DataRowState.Modified)
                        {
                            Eidt.ImportRow(row1);
                        }
                        if (row1.RowState == DataRowState.Deleted)
                        {
                            // A deleted row has no current values to copy. RejectChanges restores
                            // them on this copy from GetChanges, so ImportRow brings the field
                            // values (such as FM_ID) into Del without undeleting anything in
                            // dt_Formulas.
                            row1.RejectChanges();
                            Del.ImportRow(row1);
                        }
                    }

                }
                // The server tells the three sets apart by these table names.
                Add.TableName = "T_FINANCE_FORMULAS_ADD";
                Eidt.TableName = "T_FINANCE_FORMULAS_UPT";
                Del.TableName = "T_FINANCE_FORMULAS_DEL";
                DataSet mulitDS = new DataSet();
                mulitDS.Tables.Add(Add);
                mulitDS.Tables.Add(Eidt);
                mulitDS.Tables.Add(Del);
                string DeCompressMassUpdateJs = JsonConvertHelper.MassDataSetConvertJson(mulitDS);
                DataSet mulitResult = HttpHelper.TransData(ServerName.SERVER1, MethodName.saveFormulas, DeCompressMassUpdateJs);
                if (Utility.IsTranOK(mulitResult))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // On success the flag is reset and the formulas are rebound with
                    // BindFormulas(0), the same call LoadDetail uses for saved quotes.
                    flagFormulas = 0;
                    BindFormulas(0);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Discards the formula edits through curDataSource3, resets flagFormulas and refocuses the
        /// first row before ModifyData, the same order LoadDetail uses after binding.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// Deletes a formula row. An unsaved new row is removed locally and focus moves to the last
        /// row. A saved row is passed to curDataSource3.DeleteData only when the grid has a
        /// selection.
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)  //删除
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            if (row.RowState == DataRowState.Added)
            {
                // Delete on a row in the Added state removes it from the table outright, so it
                // never reaches the delete list on save.
                row.Delete();
                gv_Formulas.MoveLast();
                return;
            }

            try
            {
                if (gv_Formulas.SelectedRowsCount > 0) //选中行
                {
                    curDataSource3.DeleteData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择要删除的行!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Typing in an empty expression box while the used quotes have no formula rows creates a
        /// new formula row first; on the expired tab it does nothing.
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)   //表达式
        {
            if (tabInfo.SelectedTabPageIndex == 0)  //使用中报价
            {
                if (Utility.GetRowCount(dt_usingResult) <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                return;
            }
            // Both conditions must hold, so typing into an existing formula never adds another
            // row.
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(this.txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }

       
        /// <summary>
        /// Builds a report table from the site text box through OfferHelper.TurnDataTable and shows
        /// it in a print preview, passing the current user's owner site and employee name as report
        /// parameters. Blank or whitespace-only text shows a "no printable data" message.
        /// </summary>
        private void sb_PrintSiteCode_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
            {
                string strSite = me_SiteText.Text;
                string[] parameters = {
                                      BaseInfoCommon.CurrentUser.OWNER_SITE,
                                      BaseInfoCommon.CurrentUser.EMPLOYEE_NAME, 
                                  };
                XrReportCenterBigGoods counterBigGoods = new XrReportCenterBigGoods(parameters);
                DataTable dt = OfferHelper.TurnDataTable(strSite);
                counterBigGoods.DataSource = dt;
                counterBigGoods.DataMember = dt.TableName;
                counterBigGoods.DataAdapter = dt;
                counterBigGoods.ShowPreview();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("详细:没有可打印数据", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads the send areas for strFeeType and rebinds txt_SendArea with QSR_ID as the value
        /// and QSR_RELATIONNAME as the display text. An empty result only clears the lookup.
        /// </summary>
        private void BindSendArea()  //绑定寄件区域
        {
            DataTable Send = OfferHelper.GetSendArea(strFeeType);
            if (Utility.GetRowCount(Send) > 0)
            {
                dt_Send = Send;
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
                // The lookup's data source and columns are cleared first, so the bind starts from
                // an empty editor rather than adding to the old columns.
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            // After an empty result dt_Send is not replaced, so this accepts changes on the table
            // kept from the previous load.
            dt_Send.AcceptChanges();

        }

        /// <summary>
        /// Loads the active tab's quotes, makes groupControl2 editable and loads the detail of the
        /// focused quote. groupControl1 is given to one data source and taken from the other, so
        /// only the active tab's source drives that panel.
        /// </summary>
        private void BindGridData()
        {
            if (tabInfo.SelectedTabPageIndex == 0)  //使用中报价
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
            }
            else    //过期报价
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
            }

            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)  //使用中报价
            {
                if (this.gv_UsingQprice.DataRowCount > 0)
                {
                    // txt_SendArea.Tag holds the name of the grid column whose focused value fills
                    // the send-area editor.
                    this.txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                // MoveFirst runs after LoadDetail has handled the row that was focused when the
                // data was bound.
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (this.gv_OverDueQprice.DataRowCount > 0)
                {
                    this.txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(this.txt_SendArea.Tag.ToString());
                    DataRow row = gv_OverDueQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 加载明细
        /// </summary>
        /// <param name="row"></param>
        private  void LoadDetail(DataRow row)
        {
            // Uses the same site-list fill as the two-argument overload. Formula loading is left
            // to BindFormulas: 0 for saved rows, 1 for new rows copied from another quote.
            DataRow[] rows = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null)
            {
                if (rows.Length > 0)
                {
                    if (rows[0].RowState == DataRowState.Added)
                    {
                        row["QDR_RELATIONSITE"] = rows[0]["DISPSITENAME"].ToString();    //派送区域选择的网点
                    }
                    else
                    {
                        string strDispSite = GetDispSite(row["QDA_QDRID"].ToString());
                        if (!string.IsNullOrWhiteSpace(strDispSite))
                        {
                            // The Unchanged state is restored after the writes so these display
                            // values are not treated as unsaved edits.
                            bool isUnchanged = row.RowState == DataRowState.Unchanged;
                            row["QDR_RELATIONSITE"] = strDispSite;
                            row["ISLOAD"] = "1";
                            if (isUnchanged)
                            {
                                row.AcceptChanges();
                            }
                        }
                    }
                }
            }
            // A new row that is not a copy loads no formulas.
            if (row.RowState != DataRowState.Added)
            {
                //查询T_FINANCE_FORMULAS表获取数据
                BindFormulas(0);
            }
            else
            {
                if (row.RowState == DataRowState.Added&&row["qe_Copy_Index"].ToString()=="1")   //添加状态并且是复制行
                {
                    BindFormulas(1);
                }
            }
        }


        /// <summary>
        /// Queries qryT_FINANCE_DISAREA for the delivery-area id and joins every QDA_SITE with
        /// semicolons on both ends. For example, sites A and B give ";A;B;". The string is cached
        /// into the matching dt_Disp row's DISPSITENAME and returned. The result is null for a
        /// blank id, a failed or empty result, or an exception, which also shows a server-failure
        /// message.
        /// </summary>
        public string GetDispSite(string strID)   //获取派送区域的网点
        {
            string DispSite = strID;
            if (!string.IsNullOrWhiteSpace(DispSite))
            {
                DataRow[] rows = dt_Disp.Select("QDR_ID='" + DispSite + "'");
                try
                {
                    Dictionary<string, string> Dic = new Dictionary<string, string>();
                    Dic.Add("QDA_QDRID", DispSite);
                    Dic.Add("UPDATESTATUS", "1");
                    string UpdateJson = JsonConvertHelper.DicToTableJson(Dic, "T_FINANCE_DISAREA_QRY");
                    DataSet ds = HttpHelper.TransData(ServerName.SERVER1, MethodName.qryT_FINANCE_DISAREA, UpdateJson);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                    {
                        string strSite = string.Empty;
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow rowResult in dt.Rows)
                        {
                            strSite = strSite + ";" + rowResult["QDA_SITE"].ToString();
                        }
                        rows[0]["DISPSITENAME"] = strSite + ";";
                        // Accepting keeps the cached site string from counting as a dt_Disp edit.
                        rows[0].AcceptChanges();
                        return rows[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        return null ;
                    }
                   
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null ;
                }

                
            }
            else
            {
                return null ;
            }
        }


        /// <summary>
        /// Checks the fields in order: name, start date, end date, date order, user site. The first
        /// failure shows a message, focuses that control and returns false. The empty checks do not
        /// catch whitespace-only text.
        /// </summary>
        public bool ValitDataBox()  //验证数据
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }
            // Both dates are parsed from the editors' text. Only a start later than the end is
            // rejected, so equal start and end times pass.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ube_QE_USERSITENAME.Focus();
                return false;
            }

            return true;
        }

       
    }
}
