using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    //报价清单管理
    public partial class FrmHeadComePayFee : BaseFrm
    {
        /// <summary>
        /// 保存
        /// </summary> 
        public override void Save()
        {
            ShowWait();
            date_Start.Focus();

            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow dr = gvSelect.GetFocusedDataRow();
                if (dr != null && dr.RowState == DataRowState.Unchanged)
                {
                    dr.SetModified();
                }
            }

            try
            {
                #region 将两部分内容合并同一个数据集保存
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                DataTable dt_Add = dt_usingResult.GetChanges();
                DataTable dt_Overdue_Add = dt_overResult.GetChanges();

                DataTable dt_QpriceAdd = dt_usingResult.Clone();
                DataTable dt_QpriceUpt = dt_usingResult.Clone();
                DataTable dt_QpriceDel = dt_usingResult.Clone();

                if (dt_Add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_QpriceAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_QpriceUpt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            //如果有删除的记录，则放入删除表中
                            dr.RejectChanges();
                            dt_QpriceDel.ImportRow(dr);
                        }
                    }
                }

                //超期dt
                if (dt_Overdue_Add.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_Overdue_Add.Rows)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dt_QpriceAdd.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dt_QpriceUpt.ImportRow(dr);
                        }
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            //如果有删除的记录，则放入删除表中
                            dr.RejectChanges();
                            dt_QpriceDel.ImportRow(dr);
                        }
                    }
                }

                DataSet ds = new DataSet();

                dt_QpriceAdd.TableName = "T_FINANCE_QPRICE_ADD";
                dt_QpriceUpt.TableName = "T_FINANCE_QPRICE_UPT";
                dt_QpriceDel.TableName = "T_FINANCE_QPRICE_DEL";

                ds.Tables.Add(dt_QpriceAdd);
                ds.Tables.Add(dt_QpriceUpt);
                ds.Tables.Add(dt_QpriceDel);

                #region 配送区域
                DataTable dt_DispAreAadd = dt_Disp.Clone();
                DataTable dt_DispAreAadd1 = OfferHelper.CreateDispSite();
                DataTable dt_DispAreAUpt = dt_Disp.Clone();
                DataTable dt_DispAreAUpt1 = OfferHelper.CreateDispSite();
                DataTable dt_DispAreADel = dt_Disp.Clone();
                DataTable dt_DispAreADel1 = OfferHelper.CreateDispSite();

                if (dt_QpriceAdd.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_QpriceAdd.Rows)
                    {
                        DataRow[] dra = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dra != null && dra.Length > 0)
                        {
                            dra[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            dra[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        #region
                        Dictionary<string, string> par = new Dictionary<string, string>();
                        par.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string Json1 = JsonConvertHelper.DicToTableJson(par, "T_FINANCE_SENDAREA_QRY");
                        DataSet ds1 = HttpHelper.TransData(ServerName.CarConfig_ConfigServer, MethodName.qrySENDAREA_COUNT, Json1);
                        if (Utility.IsTranOK(ds1))
                        {
                            if (ds1.Tables[0].GetRowCount() > 0)
                            {
                                if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)//存在
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 3; //站点包含全部
                                    }
                                    else
                                    {
                                        dr["QE_SITECENTERCODE"] = 2; //配送站
                                    }
                                }
                                else
                                {
                                    if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                    {
                                        dr["QE_SITECENTERCODE"] = 1; //站点包含全部
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                }

                int dispCount = dt_Disp.Rows.Count;
                if (dt_QpriceUpt.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_QpriceUpt.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            //新增
                            DataRow drNew = dt_Disp.NewRow();
                            #region 获取更新数据库
                            string QDR_ID = string.Empty;
                            try
                            {

                                Dictionary<string, string> parTab = new Dictionary<string, string>();
                                parTab.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//表名称
                                parTab.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//序列名称
                                string strJson = JsonConvertHelper.DicToTableJson(parTab, "TAB_SEQUENCE_QRY");
                                DataSet dsRs = HttpHelper.TransData(ServerName.CarConfig_ConfigServer,
                                    MethodName.qryTAB_SEQUENCE, strJson);
                                //判断结果是否正确
                                if (Utility.IsTranOK(dsRs) && dsRs.GetRowCount() > 0)
                                {
                                    QDR_ID = dsRs.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                    Istool = false;
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            #endregion
                            drNew["QDR_ID"] = QDR_ID;
                            drNew["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            drNew["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            drNew["QDR_FEETYPE"] = strFeeType;
                            drNew["QDR_RELATIONID"] = "1";
                            drNew["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drNew["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(drNew);

                            dr["QDA_QDRID"] = QDR_ID;

                            #region
                            Dictionary<string, string> par = new Dictionary<string, string>();
                            par.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string Json1 = JsonConvertHelper.DicToTableJson(par, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds1 = HttpHelper.TransData(ServerName.CarConfig_ConfigServer, MethodName.qrySENDAREA_COUNT, Json1);
                            if (Utility.IsTranOK(ds1))
                            {
                                if (ds1.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)//存在
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3; //站点包含全部
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2; //配送站
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1; //站点包含全部
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            DataRow[] dra = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (dra != null && dra.Length > 0)
                            {
                                dra[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                dra[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            #region
                            Dictionary<string, string> par = new Dictionary<string, string>();
                            par.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string Json1 = JsonConvertHelper.DicToTableJson(par, "T_FINANCE_SENDAREA_QRY");
                            DataSet ds1 = HttpHelper.TransData(ServerName.CarConfig_ConfigServer, MethodName.qrySENDAREA_COUNT, Json1);
                            if (Utility.IsTranOK(ds1))
                            {
                                if (ds1.Tables[0].GetRowCount() > 0)
                                {
                                    if (int.Parse(ds1.Tables[0].Rows[0]["COUNT"].ToString()) > 0)//存在
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 3; //站点包含全部
                                        }
                                        else
                                        {
                                            dr["QE_SITECENTERCODE"] = 2; //配送站
                                        }
                                    }
                                    else
                                    {
                                        if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                        {
                                            dr["QE_SITECENTERCODE"] = 1; //站点包含全部
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }

                if (dt_QpriceDel.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_QpriceDel.Rows)
                    {

                        DataRow[] dra = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (dra != null && dra.Length > 0)
                        {
                            dra[0].Delete();
                        }
                    }
                }

                #region 

                DataTable dt_AddQprice = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_AddQprice.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_AddQprice.Rows)
                    {

                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drc = dt_DispAreAadd1.NewRow();
                            drc["QDA_QDRID"] = dr["QDR_ID"];
                            drc["QDA_SITE"] = "全部";
                            drc["QDA_QEID"] = "1";
                            dt_DispAreAadd1.Rows.Add(drc);
                        }
                        else
                        {
                            DataTable SiteResult = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (SiteResult.GetRowCount() > 0)
                            {
                                foreach (DataRow DR in SiteResult.Rows)
                                {
                                    DataRow drc = dt_DispAreAadd1.NewRow();
                                    drc["QDA_QDRID"] = dr["QDR_ID"];
                                    drc["QDA_SITE"] = DR["DESTINATION_NAME"].ToString();
                                    drc["QDA_QEID"] = "1";
                                    dt_DispAreAadd1.Rows.Add(drc);
                                }
                            }
                        }

                        dt_DispAreAadd.ImportRow(dr);
                    }
                }

                DataTable dt_UptQprice = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_UptQprice.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_UptQprice.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow drc = dt_DispAreAUpt1.NewRow();
                            drc["QDA_QDRID"] = dr["QDR_ID"];
                            drc["QDA_SITE"] = "全部";
                            drc["QDA_QEID"] = "1";
                            dt_DispAreAUpt1.Rows.Add(drc);
                        }
                        else
                        {
                            DataTable SiteResult = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (SiteResult.GetRowCount() > 0)
                            {
                                foreach (DataRow DR in SiteResult.Rows)
                                {
                                    DataRow drc = dt_DispAreAUpt1.NewRow();
                                    drc["QDA_QDRID"] = dr["QDR_ID"];
                                    drc["QDA_SITE"] = DR["DESTINATION_NAME"].ToString();
                                    drc["QDA_QEID"] = "1";
                                    dt_DispAreAUpt1.Rows.Add(drc);
                                }
                            } 
                        }

                        dt_DispAreAUpt.ImportRow(dr);
                    }
                }

                DataTable dt_DelQprice = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_DelQprice.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_DelQprice.Rows)
                    {

                        DataRow drc = dt_DispAreADel1.NewRow();
                        DataRow drc1 = dt_DispAreADel.NewRow();
                        drc["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];

                        drc1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        drc1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        drc1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];

                        dt_DispAreADel1.Rows.Add(drc);
                        dt_DispAreADel.Rows.Add(drc1);
                    }
                }


                #endregion
                DataSet dsDispArea = new DataSet();
                //保存
                dt_DispAreAadd1.TableName = "T_FINANCE_DISAREA_ADD";
                dt_DispAreAadd.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_DispAreAUpt1.TableName = "T_FINANCE_DISAREA_UPT";
                dt_DispAreAUpt.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_DispAreADel1.TableName = "T_FINANCE_DISAREA_DEL";
                dt_DispAreADel.TableName = "T_FINANCE_DISPRELATION_DEL";

                ds.Tables.Add(dt_DispAreAadd1);
                ds.Tables.Add(dt_DispAreAadd);
                ds.Tables.Add(dt_DispAreAUpt1);
                ds.Tables.Add(dt_DispAreAUpt);
                ds.Tables.Add(dt_DispAreADel1);
                ds.Tables.Add(dt_DispAreADel);
                #endregion

                #region 取消报价单时，对应的公式也同时删除
                DataTable dt_qprice_forDel = dt_Formulas.Clone();

                if (dt_QpriceDel.GetRowCount() > 0)
                {
                    foreach (DataRow dra in dt_QpriceDel.Rows)
                    {
                        DataRow dr = dt_qprice_forDel.NewRow();
                        dr["FM_QEID"] = dra["QE_ID"];
                        dt_qprice_forDel.Rows.Add(dr);
                    }
                }
                dt_qprice_forDel.TableName = "T_FINANCE_FORMULAS_DEL";

                ds.Tables.Add(dt_qprice_forDel);
                #endregion
                //保存到数据库
                string Json = JsonConvertHelper.MassDataSetConvertJson(ds);
                DataSet fwdResult = HttpHelper.TransData(ServerName.CarConfig_ConfigServer, MethodName.saveQpriceAndDisareaAndDisprelation, Json);
                //判断结果是否正确
                if (Utility.IsTranOK(fwdResult))
                {

                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }

                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                CloseWait();
            }
        }

        /// <summary>
        /// 放弃
        /// </summary>  
        public override void Revocation()
        {
            curDataSource1.CancelData();    //放弃更改----使用部分 
            curDataSource2.CancelData();    //放弃更改----使用部分 
            curDataSource3.CancelData();    //放弃更改----使用部分 
            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            Utility.SetReadOnly(groupControl2.Controls, false);
            //重新定位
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
        /// 退出
        /// </summary>
        public override void Exit()
        {
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// 切换标签  重新加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        /// <summary>
        /// 配送区域与站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            //修改或新增 
            object OldValue = (txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue);
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, OldValue.ToString());
            frm.Owner = this;
            frm.ShowDialog();
            frm.Dispose();
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(OldValue.ToString()))
            {
                txt_SendArea.EditValue = OldValue;
            }
        }

        /// <summary>
        /// 配送区域与站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string Result = me_SiteText.Text;
                if (!Result.Contains("全部"))
                {
                    DataTable dt = OfferHelper.TurnDataTable(Result);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dt;
                    frm.ShowDialog();

                    dt = frm.dt_result;
                    frm.Dispose();
                    Result = OfferHelper.DataSiteToString(dt);
                    me_SiteText.Text = Result;
                }

                if (tabInfo.SelectedTabPageIndex == 0 && gv_UsingQprice.GetFocusedDataRow() != null)
                {
                    gv_UsingQprice.GetFocusedDataRow()["QDR_RELATIONSITE"] = Result;
                }
                if (tabInfo.SelectedTabPageIndex == 1 && gv_OverDueQprice.GetFocusedDataRow() != null)
                {
                    gv_OverDueQprice.GetFocusedDataRow()["QDR_RELATIONSITE"] = Result;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 用法行有改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusRow = gv_UsingQprice.GetFocusedDataRow();
            if (focusRow != null)
            {
                txt_SendArea.EditValue = focusRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusRow);
            }
        }

        /// <summary>
        /// 超期行有改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow focusRow = gv_OverDueQprice.GetFocusedDataRow();
            if (focusRow != null)
            {
                txt_SendArea.EditValue = focusRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(focusRow);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            //设置送货区域
            if (tabInfo.SelectedTabPageIndex == 1)
                gv_OverDueQprice.SetFocusedRowCellValue(QSR_RELATIONNAME.FieldName, (txt_SendArea.Text));
            else
                gv_UsingQprice.SetFocusedRowCellValue(QSR_RELATIONNAME, (txt_SendArea.Text));
        }
    }
}
