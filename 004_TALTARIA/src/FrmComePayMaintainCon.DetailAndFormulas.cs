/*
 * Backs the detail panel of a quote maintenance form and the weight-range formula rows attached to
 * each quote. ShowDetail copies the focused row of whichever quote tab is active into the
 * group_Detail editors and the destination-site text. It then locks the formula editor and either
 * loads the formulas or clears them. Destination sites move between a semicolon-separated name
 * string and rows of the server list from GetDesSite, through TurnDataTable and DataSiteToString,
 * around a site picker dialog. Adding a formula requires the quote tables to have no pending
 * changes, and a still-new focused formula row must first pass ValidData and be written by
 * SaveFormulas before AddFormulasNewRow appends the next row. ValidData parses "a<w≤b" into the
 * startWeight and endWeight fields that SaveFormulas later stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using System.Linq;
using System.Text.RegularExpressions;
namespace TALTARIA
{
    public partial class FrmComePayMaintainCon : BaseFrm
    {
        #region 公共方法
        /// <summary>
        /// 设置为可读
        /// </summary>
        public void IsNotReadOnly()
        {
            // Only the direct children of group_Detail are visited, so editors nested inside
            // another container in the group keep their ReadOnly setting.
            foreach (Control control in group_Detail.Controls)
            {
                if (control is TextEdit)
                {
                    TextEdit txt = control as TextEdit;
                    (txt.Properties as RepositoryItem).ReadOnly = false;
                }
                else if (control is CheckEdit)
                {
                    CheckEdit ck = control as CheckEdit;
                    (ck.Properties as RepositoryItem).ReadOnly = false;
                }
                else if (control is LookUpEdit)
                {
                    LookUpEdit lookUp = control as LookUpEdit;
                    (lookUp.Properties as RepositoryItem).ReadOnly = false;
                }
                else { }
            }
            // Besides unlocking the detail editors, this enables both area buttons and makes both
            // quote grids editable in place.
            btn_AddSendSite.Enabled = true;
            btn_AddDisArea.Enabled = true;
            gv_UsingQprice.OptionsBehavior.Editable = true;
            gv_OverDueQprice.OptionsBehavior.Editable = true;
            
        }
        /// <summary>
        /// 清空过滤信息
        /// </summary>
        public void Clear()
        {
            foreach (Control control in group_Detail.Controls)
            {
                // LookUpEdit is tested before TextEdit because DevExpress derives LookUpEdit from
                // TextEdit. In the reverse order a lookup would have its text blanked instead of
                // its first list item selected.
                if (control is LookUpEdit)
                {
                    LookUpEdit lookUp = control as LookUpEdit;
                    lookUp.ItemIndex = 0;
                }
                else if (control is TextEdit)
                {
                    TextEdit txt = control as TextEdit;
                    txt.Text = "";
                }
                else if (control is CheckEdit)
                {
                    CheckEdit chk = control as CheckEdit;
                    chk.Checked = false;
                }
                else { }
            }
            // Once the generic reset is done, the defaults are applied: the current user's owning
            // site, a start of today at 00:00:00, and an expiry on the same calendar day four
            // years ahead at 23:59:59.
            strName = BaseInfoCommon.CurrentUser.OWNER_SITE; //网点名称
            ube_QE_USERSITENAME.BindText(strName);
            date_QE_STARTDATE.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");//开始时间
            date_QE_ENDDATE.Text = System.DateTime.Now.AddYears(4).ToString("yyyy-MM-dd 23:59:59");//过期时间
            ck_QE_STARTUP.Checked = true;//状态
            txt_QE_SOONTYPE.SelectedIndex = 0;
        }
        /// <summary>
        /// 添加发件特殊区域
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // The current area id is captured before the dialog opens, and a null EditValue
            // becomes an empty string.
            string sendArea = txt_SendArea.EditValue== null?string.Empty:txt_SendArea.EditValue.ToString();
            // The dialog receives a fixed fee-type label and the current area id. Its rowSel stays
            // null unless the user picks a row.
            FrmSendOfferAreaMaintain frm = new FrmSendOfferAreaMaintain("到付款手续费(承包区)", sendArea);//初始化发件报价特殊区域窗口
            frm.Owner = this;
            frm.ShowDialog();

            if (frm.rowSel != null)
            {
                // GetSendArea loads the area identified by the picked row's QSR_ID.
                GetSendArea(frm.rowSel["QSR_ID"].ToString());//获取发件特殊区域
            }
            //如果发件特殊区域数据为空则调用上一次的
            if (!string.IsNullOrWhiteSpace(sendArea))
            {
                txt_SendArea.EditValue = sendArea;
            }
        }
        /// <summary>
        /// 添加到件特殊区域
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string deliveryText = me_SiteText.Text;//旧的文本数据
                // Text containing "全部" skips the picker entirely, but the unchanged text is still
                // written to the focused quote row below.
                if (!deliveryText.Contains("全部"))//如果文本信息不包含全部
                {
                    // The current text is turned into rows for the picker. The picker edits
                    // dt_result in place, its result is read back before Dispose, and the rows are
                    // joined into a string again.
                    DataTable dt = TurnDataTable(deliveryText);//报价文本信息  转换成数据集合

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();
                    dt = frm.dt_result;
                    frm.Dispose();
                    deliveryText = DataSiteToString(dt);//数据集合转换为字符串
                    me_SiteText.Text = deliveryText;//报价文本信息
                }

                // This uses tab indices (0 is the in-use grid, 1 the expired grid), whereas
                // ShowDetail uses tab page names. Only the focused row of the active grid is
                // updated, and nothing changes when no row is focused.
                if (tabInfo.SelectedTabPageIndex == 0)//使用中报价
                {
                    DataRow rowSel = gv_UsingQprice.GetFocusedDataRow();
                    if (rowSel != null)
                    {
                        rowSel["QDR_RELATIONSITE"] = deliveryText;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)//已过期报价
                {
                    DataRow rowSel = gv_OverDueQprice.GetFocusedDataRow();
                    if (rowSel != null)
                    {
                        rowSel["QDR_RELATIONSITE"] = deliveryText;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the conversion, the picker or the row write is shown as its
                // message, and the site text may already have been replaced by then.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 将目的地数据转换为数据集合
        /// </summary>
        /// <returns></returns>
        private DataTable TurnDataTable(string strDate)
        {
            // Each call fetches the full destination list from the server. Clone copies only the
            // columns, so the result has the schema the picker expects and holds only the matched
            // rows.
            DataTable dt = GetDesSite();
            DataTable dtResult = dt.Clone();
            // Outer spaces are trimmed first, then semicolons at either end. For example, " A;B;A;
            // " becomes "A;B;A", which splits and Distinct reduces to A and B. Individual names
            // are not trimmed, so "A; B" looks up " B".
            string site = strDate.Trim().Trim(';');

            if (!string.IsNullOrWhiteSpace(site))
            {
                string[] siteArray = site.Split(';').Distinct().ToArray();

                for(int i=0;i < siteArray.Length; i ++)
                {
                    string name = siteArray[i];
                    // Each name is placed inside a single-quoted filter literal. Names absent from
                    // the destination list are dropped, and only the first match of a name is
                    // imported.
                    DataRow[] rows = dt.Select(" DESTINATION_NAME='" + name + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        dtResult.ImportRow(rows[0]);
                    }
                }
            }
            return dtResult;
        }
        /// <summary>
        /// 数据集合转换为字符串
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private string DataSiteToString(DataTable dt)
        {
            // Names are joined in row order, so rows A and B give "A;B". An empty table gives an
            // empty string. The separator is added only once the accumulated text is non-blank.
            string relationsite = string.Empty;
            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(relationsite))
                    {
                        relationsite += ";";
                    }
                    relationsite += row["DESTINATION_NAME"].ToString();
                }
            }
            return relationsite;
        }
        /// <summary>
        /// 获取目的地列表
        /// </summary>
        public DataTable GetDesSite()
        {
            // If the call fails or returns no rows, this new table is returned with no columns.
            DataTable dt = new DataTable();
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The query is filtered by the current user's superior finance center and
                // UPDATESTATUS "1", then serialized under the table name TAB_DESTINATION_QRY.
                dic.Add("FINANCE_CENTER", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                dic.Add("UPDATESTATUS", "1");
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_DESTINATION_QRY");

                DataSet ds = HttpHelper.TransData(ServerName.TAB_DESTINATION, MethodName.qryTAB_DESTINATION, json);
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    // Copy detaches the first result table from the response DataSet.
                    dt = ds.Tables[0].Copy();
                }
            }
            catch (Exception)
            {
                // Any exception during the request is reported as a generic server-access message,
                // and the empty table is returned.
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dt;
        }
        /// <summary>
        /// 根据表ID与表类型选择的行 绑定对应的数据
        /// </summary>
        public void ShowDetail()
        {
            try
            {
                DataRow rowSel = null;
                // The active tab page's Name is compared with two literal names. A tab matching
                // neither leaves rowSel null, so the formula panel is cleared further down.
                TabName = tabInfo.SelectedTabPage.Name;
                
                if (TabName.Equals("使用中报价"))
                {
                    rowSel = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
                    if (rowSel != null)
                    {
                        // rowId keeps the QE_ID of the quote now shown. BindControl fills the
                        // group_Detail editors from the row, and the user site, send area and
                        // relation name are then set separately.
                        rowId = rowSel["QE_ID"].ToString();
                        Utility.BindControl(dt_usingResult, rowSel, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(rowSel["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = rowSel["QSA_QSRID"];
                        txt_QDR_RELATIONNAME.Text = rowSel["QDR_RELATIONNAME"].ToString();
                        // The destination record is found in dt_Disp by the quote's QDA_QDRID,
                        // which is inserted into a quoted filter literal.
                        DataRow[] rows = dt_Disp.Select("QDR_ID='" + rowSel["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            // A blank cached site name on a row that is not newly added makes
                            // GetDispSite load the text into me_SiteText. Copying that text into
                            // QDR_RELATIONSITE and calling AcceptChanges keeps the write out of
                            // GetChanges, which btn_AddFormulas_Click checks for unsaved data.
                            if (string.IsNullOrWhiteSpace(rows[0]["DISPSITENAME"].ToString()) && (rows[0].RowState != DataRowState.Added))
                            {
                                GetDispSite(rowSel["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    rowSel["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    rowSel.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = rows[0]["DISPSITENAME"].ToString();
                                // The cached name always fills the text box, but it is copied into
                                // the row and accepted only when flag is 0. With any other flag
                                // value the row keeps its current QDR_RELATIONSITE.
                                if (flag == 0)
                                {
                                    rowSel["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    rowSel.AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        Clear();
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // These are the same steps for the expired grid, except that the send-area id
                    // is stored as a string rather than the raw cell value.
                    rowSel = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
                    if (rowSel != null)
                    {
                        rowId = rowSel["QE_ID"].ToString();
                        Utility.BindControl(dt_overResult, rowSel, group_Detail.Controls);
                        ube_QE_USERSITENAME.BindText(rowSel["QE_USERSITENAME"].ToString());
                        txt_SendArea.EditValue = rowSel["QSA_QSRID"].ToString();
                        txt_QDR_RELATIONNAME.Text = rowSel["QDR_RELATIONNAME"].ToString();
                        DataRow[] rows = dt_Disp.Select("QDR_ID='" + rowSel["QDA_QDRID"].ToString() + "'");
                        if (rows != null && rows.Length > 0)
                        {
                            if (string.IsNullOrWhiteSpace(rows[0]["DISPSITENAME"].ToString()) && (rows[0].RowState != DataRowState.Added))
                            {
                                GetDispSite(rowSel["QDA_QDRID"].ToString());
                                if (!string.IsNullOrWhiteSpace(me_SiteText.Text))
                                {
                                    rowSel["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    rowSel.AcceptChanges();
                                }
                            }
                            else
                            {
                                me_SiteText.Text = rows[0]["DISPSITENAME"].ToString();
                                if (flag == 0)
                                {
                                    rowSel["QDR_RELATIONSITE"] = me_SiteText.Text;
                                    rowSel.AcceptChanges();
                                }

                            }
                        }
                    }
                    else
                    {
                        Clear();
                    }
                }

                // The formula editor is locked before the formulas are chosen. AddFormulasNewRow
                // is what unlocks it again.
                IsReadOnlyFormulas(true);//锁定报价表达式
                if (rowSel != null)
                {
                    // Stored quote rows load their formulas. A newly added row loads them only
                    // when qe_Copy_Index is "1". Any other new row neither loads nor clears the
                    // formula grid.
                    if (rowSel.RowState != DataRowState.Added)
                    {
                        BindFormulas();
                    }
                    else if (rowSel.RowState == DataRowState.Added && rowSel["qe_Copy_Index"].ToString() == "1")
                    {
                        //复制的新增数据需加载表达式
                        BindFormulas();
                    }
                }
                else//没有数据则清空
                {
                    // With no focused quote, the formula editors are emptied and the grid is
                    // unbound.
                    ClearFormulas();
                    gc_Formulas.DataSource = null;

                }
                if (flag == 0)
                {
                    // IsReadOnly relocks the detail editors only when flag is 0.
                    IsReadOnly();
                }
                else { }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// 添加报价表达式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            //增加一行公式数据
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                // On the expired tab (index 1) nothing is added. This return comes before the
                // handler is detached, so there is nothing to restore.
                return;
            }
            // BeforeLeaveRow is detached so that committing rows and moving focus here does not
            // trigger its validation. Every return path below reattaches it, and that pairing must
            // be kept.
            gv_Formulas.BeforeLeaveRow -= gv_Formulas_BeforeLeaveRow;
            // Committing the grids' pending editor values into their tables lets GetChanges below
            // see them.
            gv_UsingQprice.UpdateCurrentRow();
            gv_OverDueQprice.UpdateCurrentRow();
            if (!(Utility.GetRowCount(dt_usingResult) > 0))
            {
                // Formulas belong to a quote, so with no quote rows at all the add is refused.
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                return;
            }
            //左边存在未保存的数据则不允许新增
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0 || flag != 0)
            {
                // Adding is blocked while either result table has changes, dt_Del holds rows, or
                // flag is non-zero.
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                return;
            }
            // A focused formula row that is still Added must pass ValidData, which sets
            // startWeight and endWeight. SaveFormulas then writes those weights into the row
            // before another row is appended. Rows already stored are skipped.
            if (dt_Formulas.Rows.Count > 0)//子表有数据
            {
                DataRow row = gv_Formulas.GetFocusedDataRow();
                if (row != null)
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        if (!ValidData())
                        {
                            gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
                            return;
                        }
                        else
                        {
                            #region 保存表达式的值
                            SaveFormulas();
                            #endregion
                        }
                    }
                }
            }

            AddFormulasNewRow();
            gv_Formulas.BeforeLeaveRow += gv_Formulas_BeforeLeaveRow;
        }
        /// <summary>
        /// 添加报价行数据到集合中
        /// </summary>
        private void AddFormulasNewRow()
        {
            // RowClick and CellValueChanged are detached while the row is appended and focused, so
            // those handlers do not react to the programmatic changes. Both are reattached at the
            // end.
            gv_Formulas.RowClick -= gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged -= gv_Formulas_CellValueChanged;

            DataRow rowSel = null;
            // A quote row is assumed to be focused on the active tab, because its QE_ID and
            // QE_NAME are copied into the new formula row.
            TabName = tabInfo.SelectedTabPage.Name;

            if (TabName.Equals("使用中报价"))
            {
                rowSel = gv_UsingQprice.GetDataRow(gv_UsingQprice.FocusedRowHandle);
            }
            else if (TabName.Equals("已过时报价"))
            {
                rowSel = gv_OverDueQprice.GetDataRow(gv_OverDueQprice.FocusedRowHandle);
            }
            #region 初始化表达式窗口控件
            ClearFormulas();//清空过滤数据
            IsReadOnlyFormulas(false);//设置成可读
            // flagFormulas 1 marks add mode. In that mode ValidData requires the start weight to
            // equal the current maximum end weight and treats every overlap as a conflict.
            flagFormulas = 1;//新增数据
            //增行
            if (dt_Formulas == null || Utility.GetRowCount(dt_Formulas) <= 0)
            {
                number = "0";
            }
            else
            {
                // The next number is MAX(FM_NAME) plus one, so names 1, 2 and 3 give 4. An empty
                // table gives 1, and a null MAX result becomes an empty string that also gives 1.
                number = dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
            }

            //生成公式编号
            if (!string.IsNullOrEmpty(number))
            {
                txt_FM_NAME.Text = (int.Parse(number) + 1).ToString();//新编号
            }
            else
            {
                txt_FM_NAME.Text = "1";
            }
            // The range is prefilled from the highest end weight, so ends of 100 and 300 give
            // "300<w≤". The caret is placed after it, leaving the user to type only the upper
            // bound.
            txt_FM_EXPRESSION.Text = GetMaxEndWeight().ToString() + "<w≤";
            txt_FM_EXPRESSION.Focus();
            txt_FM_EXPRESSION.Select(txt_FM_EXPRESSION.Text.Trim().Length, 0);//游标置后

            // Sorting is cleared and disabled so that MoveLast below lands on the newly appended
            // row.
            for (int i = 0; i < gv_Formulas.SortedColumns.Count; i++)
            {
                gv_Formulas.SortedColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.None;//清空排序
            }
            gv_Formulas.OptionsCustomization.AllowSort = false;//排序不可用

            //过滤框自动生成公式序号
            //增加
            DataRow newRow = dt_Formulas.NewRow();
            // Column names come from the editors' Tag values. FM_BEGINWEIGHT and FM_ENDWEIGHT stay
            // unset until SaveFormulas fills them after validation.
            newRow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text.Trim();
            newRow["FM_FLAG"] = "1";
            newRow["FM_QEID"] = rowSel["QE_ID"].ToString();
            newRow["FM_QENAME"] = rowSel["QE_NAME"].ToString();
            newRow["FM_TYPE"] = "到付款手续费(承包区)";
            newRow[txt_FM_NAME.Tag.ToString()] = txt_FM_NAME.Text;
            newRow[txt_FM_EXPRESSION.Tag.ToString()] = txt_FM_EXPRESSION.Text;
            dt_Formulas.Rows.Add(newRow);

            #endregion
            #region 设置默认选中为最后一行
            gv_Formulas.MoveLast();
            gv_Formulas.SelectRow(gv_Formulas.FocusedRowHandle);
            gv_Formulas.RowClick += gv_Formulas_RowClick;
            gv_Formulas.CellValueChanged += gv_Formulas_CellValueChanged;
            #endregion
        }
        /// <summary>
        ///  保存报价表达式的重量范围
        /// </summary>
        private void SaveFormulas()
        {
            // This writes the fields set by the most recent successful ValidData, so it must run
            // only after ValidData returns true. Otherwise it stores stale weights.
            DataRow row = gv_Formulas.GetFocusedDataRow();
            if (row != null)
            {
                row["FM_BEGINWEIGHT"] = startWeight.ToString();
                row["FM_ENDWEIGHT"] = endWeight.ToString();
            }
        }
        /// <summary>
        /// 获取结束重量最大值
        /// </summary>
        /// <returns></returns>
        public decimal GetMaxEndWeight()
        {
            // The search starts from 0, so no rows or no parseable ends give 0 and the first range
            // starts "0<w≤". Blank ends are skipped, so ends of "100", "" and "250" give 250.
            decimal end = 0;
            if (Utility.GetRowCount(dt_Formulas) > 0)
            {
                foreach (DataRow item in dt_Formulas.Rows)
                {
                    decimal endw = 0;
                    if (decimal.TryParse(item["FM_ENDWEIGHT"].ToString(), out endw))
                    {
                        if (endw > end)
                        {
                            end = endw;
                        }

                    }
                }
            }
            return end;
        }
        /// <summary>
        /// 重量范围数据验证
        /// </summary>
        /// <returns></returns>
        public bool ValidData()
        {
            // Each failed check shows a message, focuses the offending editor and returns false.
            // On success, startWeight and endWeight hold the parsed bounds.
            bool success = true;
            
            if (string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                XtraMessageBox.Show("重量范围不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            string str = txt_FM_EXPRESSION.Text.Trim();// 0<w≤300

            // The split is on lowercase w only, so "0<w≤300" gives "0<" and "≤300". An uppercase W
            // or a second w changes the part count and fails.
            string[] rangArry = str.Split('w');//0<和≤300
            string startR = string.Empty;
            string endR = string.Empty;
            if (rangArry.Length == 2)
            {
                string strS = rangArry[0];// 0<
                string strE = rangArry[1];//≤300

                // A full-width ＜ is normalized to <. "0<" then splits into "0" and an empty
                // string, which is the two parts required.
                if (strS.Contains("<") || strS.Contains("＜"))
                {
                    string[] strSArry = strS.Replace("＜", "<").Split('<');//0和
                    if (strSArry.Length == 2)
                    {
                        // Rejecting signs makes negative starts fail here rather than at parsing.
                        if (strSArry[0].Contains("+") || strSArry[0].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        startR = strSArry[0];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;
                }
                // Only ≤ is accepted before the upper bound, so "0<w<300" or "0<w<=300" fails.
                if (strE.Contains('≤'))
                {
                    string[] strEArry = strE.Split('≤');
                    if (strEArry.Length == 2)
                    {
                        if (strEArry[1].Contains("+") || strEArry[1].Contains("-"))
                        {
                            XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txt_FM_EXPRESSION.Focus();
                            return false;
                        }

                        endR = strEArry[1];
                    }
                    else
                    {
                        XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt_FM_EXPRESSION.Focus();
                        return false;
                    }
                }
                else
                {
                    XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_EXPRESSION.Focus();
                    return false;

                }
            }
            else
            {
                XtraMessageBox.Show("重量范围输入格式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            // TryParse with default styles accepts surrounding whitespace, so "0 <w≤ 300" parses
            // to 0 and 300.
            if (!decimal.TryParse(startR, out startWeight))
            {
                XtraMessageBox.Show("开始重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else if (!decimal.TryParse(endR, out endWeight))
            {
                XtraMessageBox.Show("结束重量输入错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else if (startWeight >= endWeight)
            {
                XtraMessageBox.Show("开始重量必须小于结束重量", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }
            else if (startWeight != GetMaxEndWeight() && flagFormulas == 1)
            {
                // In add mode the new range must continue from the current maximum end. With
                // ranges up to 300, "200<w≤400" is refused while "300<w≤400" passes.
                XtraMessageBox.Show("重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_EXPRESSION.Focus();
                return false;
            }

            #region 验证冲突
            // Ranges (a,b] and (c,d] are treated as overlapping when a<d and b>c. A new 300–500
            // against an existing 0–300 gives 300<300, which is false, so there is no conflict.
            // Rows whose weights do not parse, such as the unsaved new row, are skipped.
            if (dt_Formulas != null)
            {
                if (dt_Formulas.Rows.Count > 0)
                {
                    foreach (DataRow drFormulas in dt_Formulas.Rows)
                    {
                        decimal beginWeight = 0;
                        decimal rowEndWeight = 0;
                        if (decimal.TryParse(drFormulas["FM_BEGINWEIGHT"].ToString(), out beginWeight) && decimal.TryParse(drFormulas["FM_ENDWEIGHT"].ToString(), out rowEndWeight))
                        {
                            if (startWeight < rowEndWeight && endWeight > beginWeight)
                            {
                                if (flagFormulas == 1)
                                {
                                    XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + rowEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txt_FM_EXPRESSION.Focus();
                                    return false;
                                }
                                else if (flagFormulas == 2)
                                {
                                    DataRow rowSel = gv_Formulas.GetDataRow(gv_Formulas.FocusedRowHandle);
                                    // In edit mode (flagFormulas 2) an overlap with the focused
                                    // row's own FM_ID is ignored. With any other flagFormulas
                                    // value, overlaps are not reported.
                                    if (rowSel["FM_ID"].ToString() != drFormulas["FM_ID"].ToString())
                                    {
                                        XtraMessageBox.Show("和开始重量为" + beginWeight + ",结束重量为" + rowEndWeight + "的记录重量范围有冲突", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txt_FM_EXPRESSION.Focus();
                                        return false;
                                    }
                                }

                            }
                        }

                    }
                }
            }
            #endregion

            #region 验证计算公式
            if (string.IsNullOrEmpty(txt_FM_TEXT.Text.Trim()))
            {
                XtraMessageBox.Show("计算公式不能为空！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            string strFM_TEXT = txt_FM_TEXT.Text.Trim();
            // Only digits, the four operators, parentheses, '.', ',' and the letters w, i, r, e
            // and x are allowed. Spaces inside the formula are not, so "w * 2" is rejected.
            foreach (char c in strFM_TEXT)
            {
                if (!(c == '*' || c == '/' || c == '+' || c == '-' || c == '(' || c == ')' || c == '0' || c == '1' || c == '2' || c == '3' || c == '4' || c == '5' || c == '6' || c == '7' || c == '8' || c == '9' || c == 'w' || c == '.' || c == ',' || c == 'i' || c == 'r' || c == 'e' || c == 'x'))
                {
                    XtraMessageBox.Show("计算公式有不合法字符", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }
            }
            // Every w is replaced by a fixed number so that the remaining text is plain arithmetic
            // the regex and Compute can check. For example, "w*2+1" becomes "1.4*2+1".
            strFM_TEXT = strFM_TEXT.Replace("w", "1.4");
            //计算公式验证
            try
            {
                //规则：计算公式只能输入包含+-*/点.w的运算公式
                #region+-*/点.
                //1.不允许+或者-结尾
                //2.不允许*号/号开头
                //3.不允许连续出现多个同一个运算符号
                //4.不允许运算符号左右不是数字的情况出现
                #endregion
                #region W
                //5.w前后只能是运算符号，不允许数字与w左右相邻
                //6.w不允许连续出现
                #endregion
                #region 点.
                //7.点.前后不允许非数字
                #endregion
                string regex = @"^\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(((?<o>\()\s*[-+]?(([0-9](\,?\.?[0-9])*\,?\.?)\s*([-+*/]+?|[<>!=]+)\s*)*)+([0-9](\,?\.?[0-9])*\,?\.?)(\s*(?<-o>\)) (\s*([-+*/]+?|[<>!=]+)\s*([0-9](\,?\.?[0-9])*\,?\.?))*)+(\s*$|\s*([-+*/]+?|[<>!=]+)\s*))*(?(o)(?!))(?<=[0-9)]\s*)\s*$";
                // The pattern uses the balancing group o so that parentheses must pair, and its
                // final lookbehind requires the text to end in a digit or ')'.
                // IgnorePatternWhitespace means the literal spaces inside the pattern are not
                // matched.
                Regex r = new Regex(regex, RegexOptions.IgnorePatternWhitespace);
                if (!r.IsMatch(strFM_TEXT))
                {
                    XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_FM_TEXT.Focus();
                    return false;
                }

                //测试
                object obj = new System.Data.DataTable().Compute(strFM_TEXT, "");
                obj.ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("计算公式错误", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_FM_TEXT.Focus();
                return false;
            }
            #endregion
            // success is never set to false, so reaching this line means every check passed.
            return success;
        }
        #endregion
    }

}
