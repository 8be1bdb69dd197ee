/*
 * Collects price-row edits from the in-use and expired grids and sends them to the MasterData
 * service in one save call. Each save also carries the matching dispatch-relation rows from
 * dt_Disp, the area rows rebuilt from them, and formula deletes. dt_Disp is shared form state:
 * Save appends to it and edits it, then either trims it back or reloads it from
 * OfferHelper.GetDispArea, and a tab switch reloads it too. The button handlers write picker
 * results into the focused row, so Save sees those edits through the DataTables' change tracking.
 * On every failure path Save sets Istool to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
namespace TALTARIA
{
    public partial class FrmCenterRecTransXFreight : BaseFrm
    {
        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // The wait overlay opened here is closed in the finally block, so each early return
            // inside the try still closes it.
            base.ShowWait();//显示Loading
            date_Start.Focus();

            // The focused row is forced to Modified, so GetChanges below returns it even if none
            // of its own columns were edited. It then lands in dt_UpData, and its relation and
            // area rows are rebuilt.
            if (gv_UsingQprice.SelectedRowsCount > 0)
            {
                DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();//获取所在的行
                if (currentRow != null && currentRow.RowState == DataRowState.Unchanged)
                {
                    currentRow.SetModified();
                }
            }
            // This is the row count of dt_Disp before this save appends new relation rows. The
            // failure paths remove every row past this index, so only rows appended during this
            // call are discarded. For example, with 5 rows here and two appended, indexes 5 and 6
            // are removed.
            int dispCount = dt_Disp.Rows.Count;
            try
            {
                //校验数据            
                if (tabInfo.SelectedTabPageIndex == 0)//正在使用价格
                {
                    // Only the active tab is validated, and only when its table has pending
                    // changes and its grid shows rows. The other tab's changes are still collected
                    // below without validation.
                    if (dt_usingResult.GetChanges().GetRowCount() > 0 && gv_UsingQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())//校验数据
                        {
                            Istool = false;
                            return;
                        }
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)//已到期价格
                {
                    if (dt_overResult.GetChanges().GetRowCount() > 0 && gv_OverDueQprice.RowCount > 0)
                    {
                        if (!ValitDataBox())//校验数据
                        {
                            Istool = false;
                            return;
                        }
                    }
                }

                // Changes from both tabs are merged, so one save sends in-use and expired edits
                // together. GetChanges returns copies, so the row-state work below does not alter
                // the bound tables.
                DataTable dt_DataChange = dt_usingResult.GetChanges();
                DataTable dt_DataChange1 = dt_overResult.GetChanges();

                // Clone copies only the schema. All three buckets use dt_usingResult's columns,
                // and rows from both tables are imported into them.
                DataTable dt_AddNew = dt_usingResult.Clone();
                DataTable dt_UpData = dt_usingResult.Clone();
                DataTable dt_Del = dt_usingResult.Clone();

                if (dt_DataChange.GetRowCount() > 0)
                {
                    foreach (DataRow drchanage in dt_DataChange.Rows)
                    {
                        if (drchanage.RowState == DataRowState.Added)
                        {
                            // ImportRow keeps the row state, so rows in dt_AddNew stay Added and
                            // rows in dt_UpData stay Modified.
                            dt_AddNew.ImportRow(drchanage);
                        }
                        if (drchanage.RowState == DataRowState.Modified)
                        {
                            dt_UpData.ImportRow(drchanage);
                        }
                        if (drchanage.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read, so the copy is first
                            // rolled back to its original values and then imported. The imported
                            // row is Unchanged and still holds QE_ID and QDA_QDRID for the
                            // relation and formula deletes below. This only touches the GetChanges
                            // copy.
                            drchanage.RejectChanges();
                            dt_Del.ImportRow(drchanage);
                        }
                    }
                }
                // Same split as above, applied to the expired-price changes, into the same three
                // buckets.
                if (dt_DataChange1.GetRowCount() > 0)
                {
                    foreach (DataRow drchanage in dt_DataChange1.Rows)
                    {
                        if (drchanage.RowState == DataRowState.Added)
                        {
                            dt_AddNew.ImportRow(drchanage);
                        }
                        if (drchanage.RowState == DataRowState.Modified)
                        {
                            dt_UpData.ImportRow(drchanage);
                        }
                        if (drchanage.RowState == DataRowState.Deleted)
                        {
                            drchanage.RejectChanges();
                            dt_Del.ImportRow(drchanage);
                        }
                    }
                }

                // This dataset becomes the single save payload, and each table is identified by
                // its TableName.
                DataSet userDSet = new DataSet();//保存所有税点 费率体系

                dt_AddNew.TableName = "T_FINANCE_QPRICE_ADD";//新增
                dt_UpData.TableName = "T_FINANCE_QPRICE_UPT";//修改
                dt_Del.TableName = "T_FINANCE_QPRICE_DEL";//删除
       
                userDSet.Tables.Add(dt_AddNew);
                userDSet.Tables.Add(dt_UpData);
                userDSet.Tables.Add(dt_Del);

                // Each pair holds one table of relation rows with dt_Disp's schema and one table
                // of area rows from OfferHelper.CreateDispSite, for add, update and delete.
                DataTable dt_dispArea_Add = dt_Disp.Clone();
                DataTable dt_dispArea_AddNew = OfferHelper.CreateDispSite();

                DataTable dt_disp_Upt = dt_Disp.Clone();
                DataTable dt_dispArea_Upt = OfferHelper.CreateDispSite();

                DataTable dt_disp_Del = dt_Disp.Clone();
                DataTable dt_dispArea_Del = OfferHelper.CreateDispSite();                

                if (dt_AddNew.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_AddNew.Rows)
                    {
                        // The relation row linked by QDA_QDRID gets the edited relation name and
                        // site text copied in. Any change it takes shows up in the dt_Disp
                        // Modified pass below, which rebuilds its area rows.
                        DataRow[] drdis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drdis != null && drdis.Length > 0)
                        {
                            drdis[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            drdis[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        }
                        //派送区域时效判断
                        Dictionary<string, string> dicSendArea = new Dictionary<string, string>();
                        dicSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                        string jsonSendArea = JsonConvertHelper.DicToTableJson(dicSendArea, "T_FINANCE_SENDAREA_QRY");
                        // A count query on send areas for the row's QSA_QSRID decides
                        // QE_SITECENTERCODE. A failed call or an empty result skips only the code
                        // assignment, and the row is still saved. A non-numeric COUNT makes
                        // int.Parse throw, which aborts the whole save in the outer catch.
                        DataSet dsSendArea = HttpHelper.TransData(ServerName.MasterData, MethodName.qrySENDAREA_COUNT, jsonSendArea);
                        if (!dsSendArea.IsTranOK())                        
                        {
                            continue;
                        }
                        if (dsSendArea.Tables[0].GetRowCount() <= 0)
                        {
                            continue;
                        }
                        // Codes are chosen as follows. A count of 0 or less gives 3 when
                        // QDR_RELATIONSITE contains 全部 and 2 otherwise. A positive count gives 1
                        // with 全部 and otherwise leaves the existing value.
                        if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                        {
                            //在不涉及报价使用站点是全国下
                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                            {
                                dr["QE_SITECENTERCODE"] = 3;
                            }
                            else
                            {
                                dr["QE_SITECENTERCODE"] = 2;
                            }
                        }
                        else
                        {
                            //涉及派送区域
                            if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                            {
                                dr["QE_SITECENTERCODE"] = 1;
                            }
                        }                        
                    }
                }

                if (dt_UpData.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_UpData.Rows)
                    {
                        //判断部级是否存在
                        if (string.IsNullOrWhiteSpace(dr["QDA_QDRID"].ToString()) || dr["QDA_QDRID"].ToString() == "0")
                        {
                            DataRow appendRow = dt_Disp.NewRow();
                            string disId = string.Empty;
                            try
                            {
                                Dictionary<string, string> dicSequence = new Dictionary<string, string>();
                                dicSequence.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");//表名
                                dicSequence.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");//序列名称
                                string json2 = JsonConvertHelper.DicToTableJson(dicSequence, "TAB_SEQUENCE_QRY");//序列                        
                                DataSet dsSequence = HttpHelper.TransData(ServerName.MasterData, MethodName.qryTAB_SEQUENCE, json2);
                                if (dsSequence.IsTranOK() && dsSequence.GetRowCount() > 0)
                                {
                                    disId = dsSequence.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                                }
                                else
                                {
                                    // The throw sends a failed or empty sequence reply into the
                                    // same catch as a transport error. That catch trims the
                                    // relation rows already appended in this loop and aborts the
                                    // save.
                                    throw new Exception();
                                }
                            }
                            catch (Exception)
                            {
                                while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Istool = false;
                                return;
                            }
                            appendRow["QDR_ID"] = disId;
                            appendRow["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                            appendRow["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                            appendRow["QDR_FEETYPE"] = strFeeType;
                            appendRow["QDR_RELATIONID"] = "1";
                            appendRow["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                            appendRow["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            dt_Disp.Rows.Add(appendRow);
                            // The link is written into the dt_UpData copy, so the saved price row
                            // carries the new relation id.
                            dr["QDA_QDRID"] = disId;
                            //派送区域时效判断
                            Dictionary<string, string> dicSendArea = new Dictionary<string, string>();
                            dicSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonSendArea = JsonConvertHelper.DicToTableJson(dicSendArea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.MasterData, MethodName.qrySENDAREA_COUNT, jsonSendArea);
                            // These continues run after the relation row was appended and linked.
                            // So the relation is still created even when the area count cannot be
                            // read.
                            if (!dsSendArea.IsTranOK())
                            {
                                continue;
                            }
                            if (dsSendArea.Tables[0].GetRowCount() <= 0)
                            {
                                continue;
                            }
                            if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                            {
                                //在不涉及报价使用站点是全国下
                                if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                {
                                    dr["QE_SITECENTERCODE"] = 3;
                                }
                                else
                                {
                                    dr["QE_SITECENTERCODE"] = 2;
                                }
                            }
                            else
                            {
                                //涉及派送区域
                                if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                {
                                    dr["QE_SITECENTERCODE"] = 1;
                                }
                            }
                        }
                        else
                        {
                            // This branch is for rows that already have a relation. It mirrors the
                            // add path: it syncs the relation row's name and sites, then applies
                            // the same QE_SITECENTERCODE rules.
                            DataRow[] drdis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                            if (drdis != null && drdis.Length > 0)
                            {
                                drdis[0]["QDR_RELATIONNAME"] = dr["QDR_RELATIONNAME"];
                                drdis[0]["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                            }
                            //派送区域时效判断
                            Dictionary<string, string> dicSendArea = new Dictionary<string, string>();
                            dicSendArea.Add("QSA_QSRID", dr["QSA_QSRID"].ToString());
                            string jsonSendArea = JsonConvertHelper.DicToTableJson(dicSendArea, "T_FINANCE_SENDAREA_QRY");
                            DataSet dsSendArea = HttpHelper.TransData(ServerName.MasterData, MethodName.qrySENDAREA_COUNT, jsonSendArea);
                            if (!dsSendArea.IsTranOK())
                            {
                                continue;
                            }
                            if (dsSendArea.Tables[0].GetRowCount() <= 0)
                            {
                                continue;
                            }
                            if (int.Parse(dsSendArea.Tables[0].Rows[0]["COUNT"].ToString()) <= 0)
                            {
                                //在不涉及报价使用站点是全国下
                                if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                {
                                    dr["QE_SITECENTERCODE"] = 3;
                                }
                                else
                                {
                                    dr["QE_SITECENTERCODE"] = 2;
                                }
                            }
                            else
                            {
                                //涉及派送区域
                                if (dr["QDR_RELATIONSITE"].ToString().Contains("全部"))
                                {
                                    dr["QE_SITECENTERCODE"] = 1;
                                }
                            }
                        }
                    }
                }

                if (dt_Del.GetRowCount() > 0)
                {
                    // Each deleted price row marks its relation row deleted in dt_Disp, and the
                    // Deleted pass below then emits the relation and area deletes. Only the first
                    // match by QDR_ID is deleted.
                    foreach (DataRow dr in dt_Del.Rows)
                    {
                        //删除
                        DataRow[] drdis = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        if (drdis != null && drdis.Length > 0)
                        {
                            drdis[0].Delete();
                        }
                    }
                }

                //-------------------------------------接下来拼接派送区域-----------------------------------
                DataTable dt_disp_Addchange = dt_Disp.GetChanges(DataRowState.Added);
                if (dt_disp_Addchange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_disp_Addchange.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow append = dt_dispArea_AddNew.NewRow();
                            append["QDA_QDRID"] = dr["QDR_ID"];
                            append["QDA_SITE"] = "全部";
                            append["QDA_QEID"] = "1";
                            dt_dispArea_AddNew.Rows.Add(append);
                        }
                        else
                        {
                            DataTable dtspe = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtspe.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dtspe.Rows)
                                {
                                    DataRow append = dt_dispArea_AddNew.NewRow();
                                    append["QDA_QDRID"] = dr["QDR_ID"];
                                    append["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    append["QDA_QEID"] = "1";
                                    dt_dispArea_AddNew.Rows.Add(append);
                                }
                            }
                        }
                        // The relation row itself goes into the relation-add table, next to its
                        // area rows.
                        dt_dispArea_Add.ImportRow(dr);
                    }
                }
                // Modified relations get their full area list rebuilt the same way, so the update
                // table carries every site of each changed relation and not just the difference.
                DataTable dt_dispUpdatechange = dt_Disp.GetChanges(DataRowState.Modified);
                if (dt_dispUpdatechange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_dispUpdatechange.Rows)
                    {
                        if (dr["DISPSITENAME"].ToString().Contains("全部"))
                        {
                            DataRow append = dt_dispArea_Upt.NewRow();
                            append["QDA_QDRID"] = dr["QDR_ID"];
                            append["QDA_SITE"] = "全部";
                            append["QDA_QEID"] = "1";
                            dt_dispArea_Upt.Rows.Add(append);
                        }
                        else
                        {
                            DataTable dtspe = OfferHelper.TurnDataTable(dr["DISPSITENAME"].ToString());
                            if (dtspe.GetRowCount() > 0)
                            {
                                foreach (DataRow dr1 in dtspe.Rows)
                                {
                                    DataRow append = dt_dispArea_Upt.NewRow();
                                    append["QDA_QDRID"] = dr["QDR_ID"];
                                    append["QDA_SITE"] = dr1["DESTINATION_NAME"].ToString();
                                    append["QDA_QEID"] = "1";
                                    dt_dispArea_Upt.Rows.Add(append);
                                }
                            }
                        }
                        dt_disp_Upt.ImportRow(dr);
                    }
                }
                // Deleted rows expose values only through DataRowVersion.Original. Reading the
                // current version would throw, so the id, use site and fee type are taken from the
                // original values. The area delete is keyed only by the relation id.
                DataTable dt_dispDelchange = dt_Disp.GetChanges(DataRowState.Deleted);
                if (dt_dispDelchange.GetRowCount() > 0)
                {
                    foreach (DataRow dr in dt_dispDelchange.Rows)
                    {
                        DataRow append = dt_dispArea_Del.NewRow();
                        DataRow append1 = dt_disp_Del.NewRow();
                        append["QDA_QDRID"] = dr["QDR_ID", DataRowVersion.Original];
                        append1["QDR_ID"] = dr["QDR_ID", DataRowVersion.Original];
                        append1["QDR_USESITE"] = dr["QDR_USESITE", DataRowVersion.Original];
                        append1["QDR_FEETYPE"] = dr["QDR_FEETYPE", DataRowVersion.Original];
                        dt_dispArea_Del.Rows.Add(append);
                        dt_disp_Del.Rows.Add(append1);
                    }
                }

                #region 添加到Dataset中保存
                // These names label the tables inside the payload passed to
                // saveQpriceAndDisareaAndDisprelation.
                dt_dispArea_AddNew.TableName = "T_FINANCE_DISAREA_ADD";
                dt_dispArea_Add.TableName = "T_FINANCE_DISPRELATION_ADD";

                dt_dispArea_Upt.TableName = "T_FINANCE_DISAREA_UPT";
                dt_disp_Upt.TableName = "T_FINANCE_DISPRELATION_UPT";

                dt_dispArea_Del.TableName = "T_FINANCE_DISAREA_DEL";
                dt_disp_Del.TableName = "T_FINANCE_DISPRELATION_DEL";

                userDSet.Tables.Add(dt_dispArea_AddNew);
                userDSet.Tables.Add(dt_dispArea_Add);

                userDSet.Tables.Add(dt_dispArea_Upt);
                userDSet.Tables.Add(dt_disp_Upt);

                userDSet.Tables.Add(dt_dispArea_Del);
                userDSet.Tables.Add(dt_disp_Del);
                #endregion

                // Each deleted price row adds one formula delete keyed by its QE_ID. The table is
                // added even when empty, so the payload always holds all ten tables.
                DataTable dt_Del_Fml = dt_Formulas.Clone();
                if (dt_Del.GetRowCount()>0)
                {
                    foreach (DataRow dr in dt_Del.Rows)
                    {
                        DataRow append= dt_Del_Fml.NewRow();
                        append["FM_QEID"] = dr["QE_ID"];
                        dt_Del_Fml.Rows.Add(append);
                    }
                }
                dt_Del_Fml.TableName = "T_FINANCE_FORMULAS_DEL";
                userDSet.Tables.Add(dt_Del_Fml);

                // The whole dataset is converted to JSON and sent in one call, so adds, updates
                // and deletes of prices, relations, areas and formulas travel together.
                string json = JsonConvertHelper.MassDataSetConvertJson(userDSet);

                DataSet ds = HttpHelper.TransData(ServerName.MasterData, MethodName.saveQpriceAndDisareaAndDisprelation, json);

                if (ds.IsTranOK())
                {
                    XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success dt_Disp is replaced from the server and accepted, so the rows
                    // appended and edited during this save are dropped in favour of the stored
                    // state before the grids are rebound.
                    dt_Disp = OfferHelper.GetDispArea(strFeeType);
                    dt_Disp.AcceptChanges();
                    BindGridData();
                }
                else
                {
                    while (dt_Disp.Rows.Count > dispCount) dt_Disp.Rows.RemoveAt(dispCount);
                    XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)//捕获错误
            {
                // Any other exception lands here, including a parse failure on COUNT or a
                // transport error outside the sequence call. The message is shown, the error is
                // logged and Istool is cleared.
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.Error("保存报价错误", ex);
                Istool = false;
            }
            finally
            {
                base.CloseWait();//注销Loading   
            }
        }
        #endregion

        #region 撤销
        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()//撤销
        {
            // Pending edits are discarded through the three data sources, and dt_Disp and dt_Send
            // are rolled back to their last accepted state.
            curDataSource1.CancelData();
            curDataSource2.CancelData();
            curDataSource3.CancelData();

            dt_Disp.RejectChanges();
            dt_Send.RejectChanges();
            // The controls in groupControl2 are set back to editable after the cancel.
            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                // Only the active tab's grid is moved to its first row. When this changes the
                // focus, the FocusedRowChanged handlers below reload the detail panel.
                gv_UsingQprice.MoveFirst();//将焦点集中到第一行
            }
            else
            {
                gv_OverDueQprice.MoveFirst();//将焦点集中到第一行                
            }
        }
        #endregion

        #region 关闭
        /// <summary>
        /// 关闭
        /// </summary>
        public override void Exit()
        {
            // Both tabs' tables are checked for pending changes. Choosing Cancel in the prompt
            // leaves the form open with its edits kept.
            if (dt_usingResult.GetChanges().GetRowCount() > 0 || dt_overResult.GetChanges().GetRowCount() > 0)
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
        #endregion

        #region 切换Tab页
        /// <summary>
        /// 切换Tab页
        /// </summary>
        private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab switch reloads dt_Disp from the server and accepts it, so unsaved relation
            // edits in dt_Disp are lost, and the grids are rebound.
            dt_Disp = OfferHelper.GetDispArea(strFeeType);
            dt_Disp.AcceptChanges(); 
            BindGridData();
        }
        #endregion

        /// <summary>
        /// 派送区域设置新增
        /// </summary>
        private void btn_AddSendSite_Click(object sender, EventArgs e)
        {
            // A null send-area value becomes an empty string so it can be passed to the
            // maintenance form and compared after it closes.
            object objInitValue = txt_SendArea.EditValue == null ? string.Empty : txt_SendArea.EditValue;
            FrmSendAreaMaintain frm = new FrmSendAreaMaintain(strFeeType, objInitValue.ToString());//派送区域设置
            frm.Owner = this;//指定弹出窗口父窗体
            frm.ShowDialog();
            frm.Dispose();
            //重新绑定派送区域科目
            BindSendArea();
            if (!string.IsNullOrWhiteSpace(objInitValue.ToString()))
            {
                txt_SendArea.EditValue = objInitValue;
            }
        }
        /// <summary>
        /// 添加派送区域
        /// </summary>
        private void btn_AddDisArea_Click(object sender, EventArgs e)
        {
            try
            {
                // Unless the text contains 全部, the semicolon site text is turned into rows and
                // shown in the tree picker. The picker's result is turned back into text. When 全部
                // is present the text is written as typed, with no picker.
                string sitename = me_SiteText.Text;
                if (!sitename.Contains("全部"))
                {
                    DataTable dtresult = OfferHelper.TurnDataTable(sitename);
                    FrmDispTreeSite frm = new FrmDispTreeSite();
                    frm.dt_result = dtresult;
                    frm.ShowDialog();
                    dtresult = frm.dt_result;
                    frm.Dispose();
                    sitename = OfferHelper.DataSiteToString(dtresult);
                    me_SiteText.Text = sitename;
                }

                // The site text goes into QDR_RELATIONSITE of the focused row on the active tab.
                // Save later copies it to the relation row and splits it into area rows.
                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();//获取所在的行
                    if (currentRow != null)
                    {
                        currentRow["QDR_RELATIONSITE"] = sitename;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow currentRow = gv_OverDueQprice.GetFocusedDataRow();//获取所在的行
                    if (currentRow != null)
                    {
                        currentRow["QDR_RELATIONSITE"] = sitename;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 添加中心
        /// </summary>
        private void btn_AddCenter_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler follows btn_AddDisArea_Click but uses this form's own TurnDataTable
                // and DataSiteToString with the center picker. It writes the result into
                // QE_TIMELIMITED.
                string sitename = memo_Center.Text;
                if (!sitename.Contains("全部"))
                {
                    DataTable dtresult = TurnDataTable(sitename);
                    FrmCenterTreeSite frm = new FrmCenterTreeSite();
                    frm.dt_result = dtresult;
                    frm.ShowDialog();
                    dtresult = frm.dt_result;
                    frm.Dispose();
                    sitename = DataSiteToString(dtresult);
                    memo_Center.Text = sitename;
                }

                if (tabInfo.SelectedTabPageIndex == 0)
                {
                    DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();//获取所在的行
                    if (currentRow != null)
                    {
                        currentRow["QE_TIMELIMITED"] = sitename;
                    }
                }
                if (tabInfo.SelectedTabPageIndex == 1)
                {
                    DataRow currentRow = gv_OverDueQprice.GetFocusedDataRow();//获取所在的行
                    if (currentRow != null)
                    {
                        currentRow["QE_TIMELIMITED"] = sitename;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 适用范围下拉框数据绑定到表中
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public DataTable TurnDataTable(string strDate)
        {
            // Trims spaces and outer semicolons, splits on ';' and drops duplicates. It then
            // copies the first dt_Site row whose SITE_NAME matches each name, with single quotes
            // doubled for the Select filter. Names not found in dt_Site are silently dropped. For
            // example, " A;B;A; " becomes A and B, and yields two rows if both exist. Empty input
            // returns an empty table with dt_Site's schema.
            DataTable dataResult = dt_Site.Clone();//创建数据表
            string strDat = strDate.Trim().Trim(';');
            if (!string.IsNullOrWhiteSpace(strDat))
            {
                string[] arrySite = strDat.Split(';').Distinct().ToArray();//拆分出所有的值                
                for (int i = 0; i < arrySite.Length; i++)
                {
                    string strtable = arrySite[i];
                    DataRow[] dr2 = dt_Site.Select(" SITE_NAME='" + strtable.Replace("'", "''") + "'");
                    if (dr2 != null && dr2.Length > 0)
                    {
                        dataResult.ImportRow(dr2[0]);
                    }
                }
            }
            return dataResult;
        }

        /// <summary>
        /// 分区拼接
        /// </summary>
        /// <returns></returns>
        public string DataSiteToString(DataTable dt)
        {
            // Joins SITE_NAME values with ';', adding the separator only once the text is
            // non-blank. So rows A, B give "A;B", and an empty table gives an empty string.
            string strData = string.Empty;
            if (dt.GetRowCount() > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (!string.IsNullOrWhiteSpace(strData))
                    {
                        strData += ";";
                    }
                    strData += dr["SITE_NAME"].ToString();
                }
            }
            return strData;
        }

        #region 报价列表
        /// <summary>
        /// 报价列表焦点行改变
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // txt_SendArea.Tag holds the column name whose value is shown in the send-area box.
            // The rest of the detail panel is filled by LoadDetail.
            DataRow currentRow = gv_UsingQprice.GetFocusedDataRow();            
            if (currentRow != null)
            {
                txt_SendArea.EditValue = currentRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(currentRow);
            }
        }
        /// <summary>
        /// 报价到期列表
        /// </summary>        
        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // This is the same sync as for the in-use grid, applied to the expired-price grid.
            DataRow currentRow = gv_OverDueQprice.GetFocusedDataRow();            
            if (currentRow != null)
            {
                txt_SendArea.EditValue = currentRow[txt_SendArea.Tag.ToString()].ToString();
                LoadDetail(currentRow);
            }
        }
        #endregion

        /// <summary>
        /// On leaving the box, its text is written back into the QSR_RELATIONNAME cell of the
        /// active grid's focused row, so the edit shows up in that table's changes at save. One
        /// branch passes the column's FieldName and the other passes the column object.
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
