using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadComePayFee : BaseFrm
    {
        /// <summary>
        /// 加载细表（报价行尚未成为焦点行时用）
        /// </summary>
        private void LoadDetail(DataRow row, int i)
        {
            LoadDispSite(row);
            //新增未复制的报价没有公式
            if (row.RowState == DataRowState.Added && row["QE_COPY_INDEX"].ToString() != "1")
            {
                return;
            }
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("UPDATESTATUS", "1");
                dic.Add("FM_QEID", row[row.RowState == DataRowState.Added ? "QE_OLD_ID" : "QE_ID"].ToString());
                string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_FORMULAS_QRY");
                DataSet dsReturn = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_FORMULAS, para);
                if (Utility.IsTranOK(dsReturn))
                {
                    dt_Formulas = dsReturn.Tables[0];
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
                    //构造递增规则编号
                    number = dt_Formulas.Rows.Count == 0 ? "0" : dt_Formulas.Compute("MAX(FM_NAME)", "").ToString();
                    curDataSource3.DataSource = dt_Formulas;
                    gv_Formulas.MoveFirst();
                    curDataSource3.ModifyData();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 加载细表（焦点行）
        /// </summary>
        private void LoadDetail(DataRow row)
        {
            LoadDispSite(row);
            //获得表达式数据源
            if (row.RowState != DataRowState.Added)
            {
                BindFormulas(0);
            }
            //增加可拷贝数据
            else if (row["QE_COPY_INDEX"].ToString() == "1")
            {
                BindFormulas(1);
            }
        }

        /// <summary>
        /// 报价行取派件区域的关联网点
        /// </summary>
        private void LoadDispSite(DataRow row)
        {
            DataRow[] dr_Disp = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dr_Disp.Length > 0)
            {
                if (dr_Disp[0].RowState != DataRowState.Added)
                {
                    string strDisp = GetDispSite(row["QDA_QDRID"].ToString());
                    if (!string.IsNullOrWhiteSpace(strDisp))
                    {
                        bool wasUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strDisp;
                        row["ISLOAD"] = "1";//只加载，不修改
                        if (wasUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = dr_Disp[0]["DISPSITENAME"].ToString();
                }
            }
        }

        /// <summary>
        /// 获取关联网点
        /// </summary>
        public string GetDispSite(string strID)
        {
            if (string.IsNullOrWhiteSpace(strID))
            {
                return null;
            }
            DataRow[] dr_Disp = dt_Disp.Select("QDR_ID='" + strID + "'");
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("QDA_QDRID", strID);
                dic.Add("UPDATESTATUS", "1");
                string para = JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_DISAREA_QRY");
                DataSet dsReturn = HttpHelper.TransData(ServerName.Finance, MethodName.qryT_FINANCE_DISAREA, para);
                if (Utility.IsTranOK(dsReturn) && Utility.GetRowCount(dsReturn) > 0 && dr_Disp.Length > 0)
                {
                    string strArea = string.Empty;
                    foreach (DataRow row in dsReturn.Tables[0].Rows)
                    {
                        strArea += ";" + row["QDA_SITE"].ToString();
                    }
                    dr_Disp[0]["DISPSITENAME"] = strArea + ";";
                    dr_Disp[0].AcceptChanges();
                    return dr_Disp[0]["DISPSITENAME"].ToString();
                }
                return null;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
        }

        /// <summary>
        /// 绑定寄件区域
        /// </summary>
        private void BindSendArea()
        {
            var dtRt = OfferHelper.GetSendArea(strFeeType);
            txt_SendArea.Properties.DataSource = null;
            txt_SendArea.Properties.Columns.Clear();
            if (Utility.GetRowCount(dtRt) > 0)
            {
                dt_Send = dtRt;
                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            dt_Send.AcceptChanges();
        }

        /// <summary>
        /// 绑定表格数据
        /// </summary>
        private void BindGridData()
        {
            DevExpress.XtraGrid.Views.Grid.GridView view;
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                curDataSource1.CurPanelControl = groupControl1;
                curDataSource2.CurPanelControl = null;
                curDataSource1.DataSource = dt_usingResult;
                curDataSource1.SetLockRow(false);
                view = gv_UsingQprice;
            }
            else
            {
                dt_overResult = OfferHelper.BindOverDueQprice(strFeeType);
                curDataSource1.CurPanelControl = null;
                curDataSource2.CurPanelControl = groupControl1;
                curDataSource2.DataSource = dt_overResult;
                curDataSource2.SetLockRow(false);
                view = gv_OverDueQprice;
            }
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (view.DataRowCount > 0)
            {
                txt_SendArea.EditValue = view.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());
                DataRow dr = view.GetFocusedDataRow();
                if (dr != null)
                    LoadDetail(dr);
            }
            view.MoveFirst();
        }

        /// <summary>
        /// 保存时数据验证
        /// </summary>
        public bool ValitDataBox()
        {
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 重量范围符号
        /// </summary>
        private void btn_LessThan_Click(object sender, EventArgs e)
        {
            InsertSymbol(txt_FM_EXPRESSION, ((SimpleButton)sender).Text);
        }

        /// <summary>
        /// 计算公式符号
        /// </summary>
        private void btn_Plus_Click(object sender, EventArgs e)
        {
            InsertSymbol(txt_FM_TEXT, ((SimpleButton)sender).Text);
        }

        private void InsertSymbol(TextEdit txt, string symbol)
        {
            int selectStart = Math.Max(0, Math.Min(txt.SelectionStart - (txt.Text.Length - txt.Text.TrimStart().Length), txt.Text.Trim().Length));
            txt.Text = txt.Text.Trim().Insert(selectStart, symbol);
            txt.Focus();
            txt.SelectionStart = selectStart + 1;
            txt.SelectionLength = 0;
        }

        /// <summary>
        /// 新增公式
        /// </summary>
        private void btn_AddFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1 || !CanEditFormulas())
            {
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr != null && dr.RowState == DataRowState.Added)
            {
                //表达式验证
                if (!ValidData())
                {
                    return;
                }
                SaveFormulas();
            }
            AddFormulasNewRow();
        }

        /// <summary>
        /// 左边的报价已维护并已保存，才能维护公式
        /// </summary>
        private bool CanEditFormulas()
        {
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存公式
        /// </summary>
        private void btn_SaveFormulas_Click(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1 || Utility.GetRowCount(dt_Formulas) <= 0 || !CanEditFormulas())
            {
                return;
            }
            gv_Formulas.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_Formulas.GetChanges()) <= 0 || !ValidDateSave())
            {
                return;
            }
            try
            {
                SaveFormulas();
                DataSet ds = new DataSet();
                foreach (var op in new[] { new { State = DataRowState.Added, Name = "T_FINANCE_FORMULAS_ADD" },
                    new { State = DataRowState.Modified, Name = "T_FINANCE_FORMULAS_UPT" }, new { State = DataRowState.Deleted, Name = "T_FINANCE_FORMULAS_DEL" } })
                {
                    DataTable dt = dt_Formulas.GetChanges(op.State) ?? dt_Formulas.Clone();
                    if (op.State == DataRowState.Deleted)
                    {
                        dt.RejectChanges();
                    }
                    dt.TableName = op.Name;
                    ds.Tables.Add(dt);
                }
                DataSet dsReturn = HttpHelper.TransData(ServerName.Finance, MethodName.saveFormulas, JsonConvertHelper.MassDataSetConvertJson(ds));
                XtraMessageBox.Show(Utility.IsTranOK(dsReturn) ? "保存成功" : "保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (Utility.IsTranOK(dsReturn))
                {
                    flagFormulas = 0;
                    BindFormulas(0);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消公式的修改
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            flagFormulas = 0;
            curDataSource3.CancelData();
            gv_Formulas.MoveFirst();
            curDataSource3.ModifyData();
        }

        /// <summary>
        /// 删除公式（保存后生效）
        /// </summary>
        private void btn_DeleteFormulas_Click(object sender, EventArgs e)
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0)
            {
                XtraMessageBox.Show("详细：请先保存左边的数据！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow dr = gv_Formulas.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            if (dr.RowState == DataRowState.Added)
            {
                dr.Delete();
                gv_Formulas.MoveLast();
                return;
            }
            curDataSource3.DeleteData();
        }

        /// <summary>
        /// 没有公式时，在重量范围里按键即新增一行
        /// </summary>
        private void txt_FM_EXPRESSION_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex != 0)
            {
                return;
            }
            if (Utility.GetRowCount(dt_usingResult) <= 0)
            {
                XtraMessageBox.Show("详细：请先维护报价，再维护对应的报价表达式！！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Utility.GetRowCount(dt_Formulas) <= 0 && string.IsNullOrWhiteSpace(txt_FM_EXPRESSION.Text))
            {
                AddFormulasNewRow();
            }
        }
    }
}
