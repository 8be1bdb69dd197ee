using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmHeadRecWeightFee : BaseFrm
    {
        /// <summary>
        /// 保存报价及其派件区域
        /// </summary>
        public override void Save()
        {
            ShowWait();
            date_Start.Focus();
            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            DataRow focused = gvSelect.GetFocusedDataRow();
            if (gvSelect.SelectedRowsCount > 0 && focused != null && focused.RowState == DataRowState.Unchanged)
            {
                focused.SetModified();
            }
            try
            {
                DataTable changes = tabInfo.SelectedTabPageIndex == 0 ? dt_usingResult.GetChanges() : dt_overResult.GetChanges();
                int rows = tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.RowCount : gv_OverDueQprice.RowCount;
                if (Utility.GetRowCount(changes) > 0 && rows > 0 && !ValitDataBox())
                {
                    BaseFrm.Istool = false;
                    return;
                }

                DataTable dtAdd = dt_usingResult.Clone();
                DataTable dtUpt = dt_usingResult.Clone();
                DataTable dtDel = dt_usingResult.Clone();
                foreach (DataTable result in new[] { dt_usingResult.GetChanges(), dt_overResult.GetChanges() })
                {
                    if (Utility.GetRowCount(result) <= 0) continue;
                    foreach (DataRow dr in result.Rows)
                    {
                        if (dr.RowState == DataRowState.Added) dtAdd.ImportRow(dr);
                        if (dr.RowState == DataRowState.Modified) dtUpt.ImportRow(dr);
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            dr.RejectChanges();
                            dtDel.ImportRow(dr);
                        }
                    }
                }

                //派件区域随报价增改删
                foreach (DataRow dr in dtAdd.Rows)
                {
                    SetDispRelation(dr);
                    SetSiteCenterCode(dr);
                }
                int dispCount = dt_Disp.Rows.Count;
                foreach (DataRow dr in dtUpt.Rows)
                {
                    if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                    {
                        string strQDR_ID = string.Empty;
                        Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                        dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                        dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                        DataSet dsSequence = HttpHelper.TransData(ServerName.Finance, MethodName.qryTAB_SEQUENCE, JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY"));
                        if (Utility.IsTranOK(dsSequence) && Utility.GetRowCount(dsSequence) > 0)
                        {
                            strQDR_ID = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                        }
                        else
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                            BaseFrm.Istool = false;
                            return;
                        }
                        DataRow drAdd = dt_Disp.NewRow();
                        drAdd["QDR_ID"] = strQDR_ID;
                        drAdd["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drAdd["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drAdd["QDR_FEETYPE"] = strFeeType;
                        drAdd["QDR_RELATIONID"] = "1";
                        drAdd["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                        drAdd["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        dt_Disp.Rows.Add(drAdd);
                        dr["QDA_QDRID"] = strQDR_ID;
                    }
                    else
                    {
                        SetDispRelation(dr);
                    }
                    SetSiteCenterCode(dr);
                }
                foreach (DataRow dr in dtDel.Rows)
                {
                    foreach (DataRow drDisp in dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'"))
                    {
                        drDisp.Delete();
                    }
                }

                DataSet ds = new DataSet();
                dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dtUpt.TableName = "T_FINANCE_QPRICE_UPT";
                dtDel.TableName = "T_FINANCE_QPRICE_DEL";
                ds.Tables.Add(dtAdd);
                ds.Tables.Add(dtUpt);
                ds.Tables.Add(dtDel);
                foreach (var op in new[] { new { State = DataRowState.Added, Name = "_ADD" }, new { State = DataRowState.Modified, Name = "_UPT" } })
                {
                    DataTable dtDisp = dt_Disp.Clone();
                    DataTable dtArea = OfferHelper.CreateDispSite();
                    DataTable changed = dt_Disp.GetChanges(op.State);
                    if (Utility.GetRowCount(changed) > 0)
                    {
                        foreach (DataRow dr in changed.Rows)
                        {
                            string sites = dr["DISPSITENAME"].ToString();
                            List<string> names = new List<string>();
                            if (sites.Contains("全部"))
                            {
                                names.Add("全部");
                            }
                            else
                            {
                                foreach (DataRow site in OfferHelper.TurnDataTable(sites).Rows) names.Add(site["DESTINATION_NAME"].ToString());
                            }
                            foreach (string name in names)
                            {
                                DataRow area = dtArea.NewRow();
                                area["QDA_QDRID"] = dr["QDR_ID"];
                                area["QDA_SITE"] = name;
                                area["QDA_QEID"] = "1";
                                dtArea.Rows.Add(area);
                            }
                            dtDisp.ImportRow(dr);
                        }
                    }
                    dtArea.TableName = "T_FINANCE_DISAREA" + op.Name;
                    dtDisp.TableName = "T_FINANCE_DISPRELATION" + op.Name;
                    ds.Tables.Add(dtArea);
                    ds.Tables.Add(dtDisp);
                }
                DataTable dtAreaDel = OfferHelper.CreateDispSite();
                DataTable dtDispDel = dt_Disp.Clone();
                DataTable deleted = dt_Disp.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(deleted) > 0)
                {
                    foreach (DataRow dr in deleted.Rows)
                    {
                        DataRow area = dtAreaDel.NewRow();
                        area["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        dtAreaDel.Rows.Add(area);
                        DataRow disp = dtDispDel.NewRow();
                        disp["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        disp["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        disp["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dtDispDel.Rows.Add(disp);
                    }
                }
                dtAreaDel.TableName = "T_FINANCE_DISAREA_DEL";
                dtDispDel.TableName = "T_FINANCE_DISPRELATION_DEL";
                ds.Tables.Add(dtAreaDel);
                ds.Tables.Add(dtDispDel);
                //删除报价的公式
                DataTable dtFormulasDel = dt_Formulas.Clone();
                foreach (DataRow dr in dtDel.Rows)
                {
                    DataRow formula = dtFormulasDel.NewRow();
                    formula["FM_QEID"] = dr["QE_ID"];
                    dtFormulasDel.Rows.Add(formula);
                }
                dtFormulasDel.TableName = "T_FINANCE_FORMULAS_DEL";
                ds.Tables.Add(dtFormulasDel);

                DataSet dsResult = HttpHelper.TransData(ServerName.Finance, MethodName.saveQpriceAndDisareaAndDisprelation, JsonConvertHelper.MassDataSetConvertJson(ds));
                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    //重新加载，避免用旧数据再操作
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    BaseFrm.Istool = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                BaseFrm.Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }

        /// <summary>
        /// 报价的派件区域名称和网点写回派件区域
        /// </summary>
        private void SetDispRelation(DataRow dr)
        {
            DataRow[] drDisp = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
            if (drDisp.Length > 0)
            {
                drDisp[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                drDisp[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
            }
        }

        /// <summary>
        /// 按寄件区域是否有其他归属地定计费方式
        /// </summary>
        private void SetSiteCenterCode(DataRow dr)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
            DataSet ds = HttpHelper.TransData(ServerName.Finance, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(dic, "T_FINANCE_SENDAREA_QRY"));
            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
            {
                bool all = dr["QDR_RELATIONSITE"].ToString().Contains("全部");
                if (int.Parse(ds.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                {
                    dr["QE_SITECENTERCODE"] = (int)(all ? OffChargWay.sendOther : OffChargWay.sendOtherArea);
                }
                else if (all)
                {
                    dr["QE_SITECENTERCODE"] = (int)OffChargWay.tran;
                }
            }
        }

        /// <summary>
        /// 撤销未保存的修改
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                gv_OverDueQprice.MoveFirst();
            }
        }

        /// <summary>
        /// 关闭，有未保存的数据时先询问
        /// </summary>
        public override void Exit()
        {
            if (Utility.GetRowCount(dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 报价切换
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// 新增寄件区域
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object id = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, id.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(id.ToString()))
            {
                txt_SendArea.EditValue = id;
            }
            frm.Dispose();
        }

        /// <summary>
        /// 选择派件区域的网点
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSelectSite = me_SiteText.Text;
                if (!strSelectSite.Contains("全部"))
                {
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = OfferHelper.TurnDataTable(strSelectSite);
                    frm.ShowDialog();
                    strSelectSite = OfferHelper.DataSiteToString(frm.dt_result);
                    me_SiteText.Text = strSelectSite;
                    frm.Dispose();
                }
                DataRow dr = tabInfo.SelectedTabPageIndex == 0 ? gv_UsingQprice.GetFocusedDataRow() : gv_OverDueQprice.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["QDR_RELATIONSITE"] = strSelectSite;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 使用中报价换行时加载明细
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_UsingQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// 已过时报价换行时加载明细
        /// </summary>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
            if (dr != null)
            {
                txt_SendArea.EditValue = dr[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(dr);
            }
        }

        /// <summary>
        /// 寄件区域记录至表头
        /// </summary>
        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, txt_SendArea.Text);
            }
        }
    }
}
