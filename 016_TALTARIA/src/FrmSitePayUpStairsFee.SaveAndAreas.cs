using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;


namespace TALTARIA
{
    public partial class FrmSitePayUpStairsFee : BaseFrm
    {
        #region InterFace

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            ShowWait();

            this.date_Start.Focus();

            DevExpress.XtraGrid.Views.Grid.GridView gvSelect = tabInfo.SelectedTabPageIndex == 1 ? gv_OverDueQprice : gv_UsingQprice;
            if (gvSelect.SelectedRowsCount > 0)
            {
                DataRow row = gvSelect.GetFocusedDataRow();

                if (row != null && row.RowState == DataRowState.Unchanged) //解决点击保存时当前行状态为UnChanged
                {
                    row.SetModified();
                }
            }

            try
            {
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 && this.gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    if (Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 && this.gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                DataTable table_Add = dt_usingResult.GetChanges();
                DataTable table_UpTeng = dt_overResult.GetChanges();

                // 声明用车调度费用的新增、修改的临时表
                DataTable tabUsingCar = dt_usingResult.Clone();
                DataTable tabModifyCar = dt_usingResult.Clone();
                DataTable tabDelUsingCar = dt_usingResult.Clone();
                if (Utility.GetRowCount(table_Add) > 0)
                {
                    foreach (DataRow row in table_Add.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            tabUsingCar.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            tabModifyCar.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            tabDelUsingCar.ImportRow(row);
                        }
                    }
                }

                if (Utility.GetRowCount(table_UpTeng) > 0)
                {
                    foreach (DataRow row in table_UpTeng.Rows)
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            tabUsingCar.ImportRow(row);
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            tabModifyCar.ImportRow(row);
                        }

                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.RejectChanges();
                            tabDelUsingCar.ImportRow(row);
                        }
                    }
                }

                DataSet transSet = new DataSet();
                tabUsingCar.TableName = "T_FINANCE_QPRICE_ADD";
                tabModifyCar.TableName = "T_FINANCE_QPRICE_UPT";
                tabDelUsingCar.TableName = "T_FINANCE_QPRICE_DEL";
                transSet.Tables.Add(tabUsingCar);
                transSet.Tables.Add(tabModifyCar);
                transSet.Tables.Add(tabDelUsingCar);

                //声明 发货区域和调度区域关系 的新增、修改、删除的临时表
                DataTable tabSendDisp = dt_Disp.Clone();
                DataTable tabSendDispSite = OfferHelper.CreateDispSite();

                DataTable tabModifySendDisp = dt_Disp.Clone();
                DataTable tabModifySendDispSite = OfferHelper.CreateDispSite();

                DataTable tabDelSendDisp = dt_Disp.Clone();
                DataTable tabDelSendDispSite = OfferHelper.CreateDispSite();
                if (Utility.GetRowCount(tabUsingCar) > 0)
                {
                    foreach (DataRow row in tabUsingCar.Rows)
                    {
                        //给调度区域赋值
                        DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                        }

                        //根据发货区域计算发货区域网点数量
                        Dictionary<string, string> whereDic = new Dictionary<string, string>();
                        whereDic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                        string json_Select = JsonConvertHelper.DicToTableJson(whereDic, "T_FINANCE_SENDAREA_QRY");
                        DataSet dsSelect = HttpHelper.TransData(ServerName.KHServer, MethodName.qrySENDAREA_COUNT, json_Select);

                        if (Utility.IsTranOK(dsSelect))
                        {
                            if (Utility.GetRowCount(dsSelect.Tables[0]) > 0)
                            {
                                if (int.Parse(dsSelect.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //发货区域有网点时
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部")) //适用范围为全部时
                                    {
                                        row["QE_SITECENTERCODE"] = 3;
                                    }
                                    else
                                    {
                                        row["QE_SITECENTERCODE"] = 2;
                                    }
                                }
                                else                                                      //发货区域没有网点时
                                {
                                    if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))//适用范围为全部时
                                    {
                                        row["QE_SITECENTERCODE"] = 1;
                                    }
                                }
                            }
                        }
                    }
                }

                int dispCount = dt_Disp.Rows.Count;
                if (Utility.GetRowCount(tabModifyCar) > 0)
                {
                    foreach (DataRow row in tabModifyCar.Rows)
                    {
                        if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
                        {
                            #region 新增调度区域
                            //声明 发货区域和调度区域关系中的临时行
                            DataRow dr_SendAreaAndDis = dt_Disp.NewRow();

                            #region 获取发货区域和调度区域关系表ID
                            string id = string.Empty;
                            try
                            {
                                 Dictionary<string, string> dic = new Dictionary<string, string>();
                                 dic.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                                 dic.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                                 string json = JsonConvertHelper.DicToTableJson(dic, "TAB_SEQUENCE_QRY");
                                 DataSet ds = HttpHelper.TransData(ServerName.KHServer, MethodName.qryTAB_SEQUENCE, json);

                                 #region 获取发货区域和调度区域关系表ID
                                 if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                 {
                                     id = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                 }
                                 #endregion
                            }
                            #region 异常处理
                            catch(Exception)
                            {
                                XtraMessageBox.Show("访问服务器失败",ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }
                            #endregion
                            #endregion
                            if (string.IsNullOrWhiteSpace(id))
                            {
                                XtraMessageBox.Show("访问服务器失败",ShowMessage.SystemTips,MessageBoxButtons.OK,MessageBoxIcon.Information);
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                Istool = false;
                                return;
                            }

                            dr_SendAreaAndDis["QDR_ID"] = id;
                            dr_SendAreaAndDis["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            dr_SendAreaAndDis["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            dr_SendAreaAndDis["QDR_FEETYPE"] = strFeeType;
                            dr_SendAreaAndDis["QDR_RELATIONID"] = "1";
                            dr_SendAreaAndDis["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                            dr_SendAreaAndDis["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(dr_SendAreaAndDis);

                            //给收费明细关联的字段赋值
                            row["QDA_QDRID"] = id;

                            //根据发货区域计算发货区域网点数量
                            Dictionary<string, string> whereDic = new Dictionary<string, string>();
                            whereDic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string json_Select = JsonConvertHelper.DicToTableJson(whereDic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSelect = HttpHelper.TransData(ServerName.KHServer, MethodName.qrySENDAREA_COUNT, json_Select);

                            if (Utility.IsTranOK(dsSelect))
                            {
                                if (Utility.GetRowCount(dsSelect.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsSelect.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //发货区域有网点时
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部")) //适用范围为全部时
                                        {
                                            row["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else                                                      //发货区域没有网点时
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))//适用范围为全部时
                                        {
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            //给调度区域赋值
                            DataRow[] rows = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                            if (rows != null && rows.Length > 0)
                            {
                                rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                                rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
                            }

                            //根据发货区域计算发货区域网点数量
                            Dictionary<string, string> whereDic = new Dictionary<string, string>();
                            whereDic.Add("QSA_QSRID", row["QSA_QSRID"].ToString());
                            string json_Select = JsonConvertHelper.DicToTableJson(whereDic, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSelect = HttpHelper.TransData(ServerName.KHServer, MethodName.qrySENDAREA_COUNT, json_Select);

                            if (Utility.IsTranOK(dsSelect))
                            {
                                if (Utility.GetRowCount(dsSelect.Tables[0]) > 0)
                                {
                                    if (int.Parse(dsSelect.Tables[0].Rows[0]["COUNT"].ToString()) > 0) //发货区域有网点时
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部")) //适用范围为全部时
                                        {
                                            row["QE_SITECENTERCODE"] = 3;
                                        }
                                        else
                                        {
                                            row["QE_SITECENTERCODE"] = 2;
                                        }
                                    }
                                    else                                                      //发货区域没有网点时
                                    {
                                        if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))//适用范围为全部时
                                        {
                                            row["QE_SITECENTERCODE"] = 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (Utility.GetRowCount(tabDelUsingCar) > 0)
                {
                    foreach (DataRow row in tabDelUsingCar.Rows)
                    {
                        //若该收费明细没有被引用则调度区域可删除
                        DataRow[] drs = dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");

                        if (drs != null && drs.Length > 0)
                        {
                            drs[0].Delete();   //在数据表中删除该行
                        }
                    }
                }

                //获取调度区域发生变化的行
                DataTable tabAddOffDisp = dt_Disp.GetChanges(DataRowState.Added);

                if (Utility.GetRowCount(tabAddOffDisp) > 0)
                {
                    foreach (DataRow drAdd in tabAddOffDisp.Rows)
                    {
                        if (drAdd["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr = tabSendDispSite.NewRow();
                            dr["QDA_QDRID"] = drAdd["QDR_ID"];
                            dr["QDA_SITE"] = "全部";
                            dr["QDA_QEID"] = "1";
                            tabSendDispSite.Rows.Add(dr);
                        }
                        else
                        {
                            DataTable tab_one = OfferHelper.TurnDataTable(drAdd["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(tab_one) > 0)
                            {
                                foreach (DataRow row in tab_one.Rows)
                                {
                                    DataRow dr = tabSendDispSite.NewRow();
                                    dr["QDA_QDRID"] = drAdd["QDR_ID"];
                                    dr["QDA_SITE"] = row["DESTINATION_NAME"].ToString();
                                    dr["QDA_QEID"] = "1";
                                    tabSendDispSite.Rows.Add(dr);
                                }
                            }
                        }

                        tabSendDisp.ImportRow(drAdd);
                    }
                }

                DataTable tabUptOffDisp = dt_Disp.GetChanges(DataRowState.Modified);

                if (Utility.GetRowCount(tabUptOffDisp) > 0)
                {
                    foreach (DataRow drUpt in tabUptOffDisp.Rows)
                    {
                        if (drUpt["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow dr = tabModifySendDispSite.NewRow();
                            dr["QDA_QDRID"] = drUpt["QDR_ID"];
                            dr["QDA_SITE"] = "全部";
                            dr["QDA_QEID"] = "1";
                            tabModifySendDispSite.Rows.Add(dr);
                        }
                        else
                        {
                            DataTable tab_one = OfferHelper.TurnDataTable(drUpt["DISPSITENAME"].ToString());
                            if (Utility.GetRowCount(tab_one) > 0)
                            {
                                foreach (DataRow row in tab_one.Rows)
                                {
                                    DataRow dr = tabModifySendDispSite.NewRow();
                                    dr["QDA_QDRID"] = drUpt["QDR_ID"];
                                    dr["QDA_SITE"] = row["DESTINATION_NAME"].ToString();
                                    dr["QDA_QEID"] = "1";
                                    tabModifySendDispSite.Rows.Add(dr);
                                }
                            }
                        }

                        tabModifySendDisp.ImportRow(drUpt);
                    }
                }

                DataTable tabDelOffDisp = dt_Disp.GetChanges(DataRowState.Deleted);

                if (Utility.GetRowCount(tabDelOffDisp) > 0)
                {
                    foreach (DataRow drDel in tabDelOffDisp.Rows)
                    {
                        DataRow dr = tabDelSendDispSite.NewRow();
                        DataRow dr_dis = tabDelSendDisp.NewRow();
                        dr["QDA_QDRID"] = drDel["QDR_ID", DataRowVersion.Original];

                        dr_dis["QDR_ID"] = drDel["QDR_ID", DataRowVersion.Original];
                        dr_dis["QDR_USESITE"] = drDel["QDR_USESITE", DataRowVersion.Original];
                        dr_dis["QDR_FEETYPE"] = drDel["QDR_FEETYPE", DataRowVersion.Original];

                        tabDelSendDispSite.Rows.Add(dr);
                        tabDelSendDisp.Rows.Add(dr_dis);
                    }
                }

                //F、若调度区域发生变化
                DataSet dsTransSend = new DataSet();
                tabSendDispSite.TableName = "T_FINANCE_DISAREA_ADD";
                tabSendDisp.TableName = "T_FINANCE_DISPRELATION_ADD";

                tabModifySendDispSite.TableName = "T_FINANCE_DISAREA_UPT";
                tabModifySendDisp.TableName = "T_FINANCE_DISPRELATION_UPT";

                tabDelSendDispSite.TableName = "T_FINANCE_DISAREA_DEL";
                tabDelSendDisp.TableName = "T_FINANCE_DISPRELATION_DEL";
                transSet.Tables.Add(tabSendDispSite);
                transSet.Tables.Add(tabSendDisp);
                transSet.Tables.Add(tabModifySendDispSite);
                transSet.Tables.Add(tabModifySendDisp);
                transSet.Tables.Add(tabDelSendDispSite);
                transSet.Tables.Add(tabDelSendDisp);
                //根据收费明细中发货区域ID,调度区域ID到公式表中判断其调度区域是否被引用

                DataTable tabDelFormulas = dt_Formulas.Clone();
                if (Utility.GetRowCount(tabDelUsingCar) > 0)
                {
                    //F、若该公式已经不存在，则删除已引用该公式的报价
                    foreach (DataRow row in tabDelUsingCar.Rows)
                    {
                        DataRow drDel = tabDelFormulas.NewRow();
                        drDel["FM_QEID"] = row["QE_ID"];
                        tabDelFormulas.Rows.Add(drDel);
                    }
                }

                tabDelFormulas.TableName = "T_FINANCE_FORMULAS_DEL";

                transSet.Tables.Add(tabDelFormulas);
                string json_Save = JsonConvertHelper.MassDataSetConvertJson(transSet);
                DataSet dsResult = HttpHelper.TransData(ServerName.KHServer, MethodName.saveQpriceAndDisareaAndDisprelation, json_Save);

                if (Utility.IsTranOK(dsResult))
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    Istool = false;
                    return;
                }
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
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            this.curDataSource1.CancelData();
            this.curDataSource2.CancelData();
            this.curDataSource3.CancelData();

            this.dt_Disp.RejectChanges();
            this.dt_Send.RejectChanges();

            Utility.SetReadOnly(groupControl2.Controls, false);
            //将网格定位在第一行
            if (this.tabInfo.SelectedTabPageIndex == 0)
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
            if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0)
            {
                if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region Event
        //当页面切换时
        private void tabInfo_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            dt_Disp = OfferHelper.GetDispArea(this.strFeeType);

            //变化数据归原
            dt_Disp.AcceptChanges();
            BindGridData();
        }

        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            object op = this.txt_SendArea.EditValue == null ? string.Empty : this.txt_SendArea.EditValue;

            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(this.strFeeType,op.ToString());
            frm.Owner = this;
            frm.ShowDialog();

            BindSendArea();

            if (!string.IsNullOrWhiteSpace(op.ToString()))
            {
                this.txt_SendArea.EditValue = op;
            }
            frm.Dispose();
        }

        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                string strSiteName = this.me_SiteText.Text;

                if (!strSiteName.Contains("全部")) //判断是否选择了全部，否则弹出调度区域管理界面
                {
                    DataTable tabResult = OfferHelper.TurnDataTable(strSiteName);

                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = tabResult;
                    frm.ShowDialog();

                    tabResult = frm.dt_result;
                    strSiteName = OfferHelper.DataSiteToString(tabResult);
                    this.me_SiteText.Text = strSiteName;
                    frm.Dispose();
                }

                //当在收费页面时
                if (this.tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow dr = gv_UsingQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSiteName;
                    }
                }

                //当在超期收费页面时
                if (this.tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow dr = gv_OverDueQprice.GetFocusedDataRow();
                    if (dr != null)
                    {
                        dr["QDR_RELATIONSITE"] = strSiteName;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取调度区域
        /// </summary>
        public void GetDisArea()
        {
            try
            {
                Dictionary<string, string> whereDic = new Dictionary<string, string>();
                whereDic.Add("UPDATESTATUS", "1");
                whereDic.Add("QDR_FEETYPE", this.strFeeType);
                whereDic.Add("QDR_USESITE", this.ube_QE_USERSITENAME.Text.Trim());
                string json_Select = JsonConvertHelper.DicToTableJson(whereDic, "T_FINANCE_DISPRELATION_QRY");

                DataSet dsSelect = HttpHelper.TransData(ServerName.KHServer, MethodName.qryT_FINANCE_DISPRELATION, json_Select);

                if (Utility.IsTranOK(dsSelect) && dsSelect.Tables.Contains("T_FINANCE_DISPRELATION"))
                {
                    dt_Disp = dsSelect.Tables["T_FINANCE_DISPRELATION"];

                    if (Utility.GetRowCount(dt_Disp) > 0)
                    {
                        this.dt_Disp.Columns.Add("DISPSITENAME");

                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                        Utility.BindComboxIsSelect(dt_Disp, "QDR_ID", "QDR_RELATIONNAME", txt_DispArea);
                    }
                    else
                    {
                        this.dt_Disp.Columns.Add("QDR_ID");
                        this.dt_Disp.Columns.Add("QDR_QEID");
                        this.dt_Disp.Columns.Add("QDR_RELATIONID");
                        this.dt_Disp.Columns.Add("QDR_RELATIONNAME");
                        this.dt_Disp.Columns.Add("QDR_USESITE");
                        this.dt_Disp.Columns.Add("QDR_FEETYPE");
                        this.dt_Disp.Columns.Add("QDR_USESITEID");
                        this.dt_Disp.Columns.Add("QDR_USESITECODE");
                        this.dt_Disp.Columns.Add("QDR_NEW_USESITE");
                        this.dt_Disp.Columns.Add("QDR_NEW_USESITECODE");
                        this.dt_Disp.Columns.Add("QDR_NEW_USESITEID");
                        this.dt_Disp.Columns.Add("DISPSITENAME");

                        txt_DispArea.Properties.DataSource = null;
                        txt_DispArea.Properties.Columns.Clear();
                    }

                    this.dt_Disp.AcceptChanges();
                }
                else
                {
                    txt_DispArea.Properties.DataSource = null;
                    txt_DispArea.Properties.Columns.Clear();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public DataTable TurnDataTable(string strDate)
        {
            DataTable dtResult = this.dt_Site.Clone();

            string temp = strDate.Trim();

            //判断是否分号结尾
            string strTemp = temp.Trim(';');

            if (!string.IsNullOrWhiteSpace(strTemp))
            {
                //去掉重复的
                string[] strs = strTemp.Split(';').Distinct().ToArray();

                for (int i = 0; i < strs.Length; i++)
                {
                    string strOne = strs[i];
                    DataRow[] drs = this.dt_Site.Select(" SITE_NAME='" + strOne.Replace("'", "''") + "'");

                    if (drs != null && drs.Length > 0)
                    {
                        dtResult.ImportRow(drs[0]);
                    }
                }
            }

            return dtResult;
        }

        public string DataSiteToString(DataTable dt)
        {
            string strResult = string.Empty;

            if (Utility.GetRowCount(dt) > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        strResult += ";";
                    }

                    strResult += row["SITE_NAME"].ToString();
                }
            }

            return strResult;
        }
        #endregion

        private void gv_UsingQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_UsingQprice.GetFocusedDataRow();

            if (row != null)
            {
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void gv_OverDueQprice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_OverDueQprice.GetFocusedDataRow();

            if (row != null)
            {
                txt_SendArea.EditValue = row[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(row);
            }
        }

        private void txt_SendArea_Leave(object sender, EventArgs e)
        {
            //同步更新表中对应发货区域名称
            if (tabInfo.SelectedTabPageIndex == 1)
            {
                gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
            }
            else
            {
                gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
            }
        }
    }
}
