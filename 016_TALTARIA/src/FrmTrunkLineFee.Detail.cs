/*
 * Part of the trunk-line fee form. It fills the delivery-area dropdown and loads the in-use or the
 * overdue quote grid, depending on the selected tab. It then fills the focused quote row with its
 * delivery sites and validates the quote header fields. BindGridData binds the tab's table to one
 * of two data sources and passes the focused row to LoadDetail. LoadDetail looks up the matching
 * dt_Disp row, fetches sites from the Finance server through GetDispSite or reuses the cached
 * DISPSITENAME, and then calls BindFormulas. ValitDataBox is an independent check that stops at
 * the first failing field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

using System.Windows.Forms;
using TALTARIA;

namespace TALTARIA
{
    public partial class FrmTrunkLineFee : BaseFrm
    {
        #region [派送区域、使用网点]

        /// <summary>
        /// 绑定派送区域下拉框
        /// </summary>
        private void BindSendArea()
        {
            DataTable dt_SendArea = OfferHelper.GetSendArea(strFeeType);

            if (Utility.GetRowCount(dt_SendArea) > 0)
            {
                // dt_Send is replaced only when rows come back; on an empty result it keeps its
                // previous table, and the AcceptChanges at the end of the method runs on whichever
                // table it holds.
                dt_Send = dt_SendArea;

                // The old data source and columns are cleared before rebinding so columns from an
                // earlier binding do not remain in the dropdown.
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();

                Utility.BindComboxIsSelect(dt_Send, "QSR_ID", "QSR_RELATIONNAME", txt_SendArea);
            }
            else
            {
                txt_SendArea.Properties.DataSource = null;
                txt_SendArea.Properties.Columns.Clear();
            }

            dt_Send.AcceptChanges();
        }
        #endregion

        #region [绑定使用、超期列表数据]
        /// <summary>
        /// 绑定右边的表格数据
        /// </summary>
        private void BindGridData()
        {
            // Tab index 0 loads the in-use quotes and any other tab loads the overdue quotes.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                dt_usingResult = OfferHelper.BindUsingQprice(strFeeType);
                // Only one data source is attached to groupControl1 at a time; the other one is
                // detached by setting its panel to null.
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

            Utility.SetReadOnly(groupControl2.Controls, false);

            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    // The Tag of txt_SendArea holds the column name whose value in the focused row
                    // selects the dropdown entry.
                    txt_SendArea.EditValue = gv_UsingQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

                    DataRow row = gv_UsingQprice.GetFocusedDataRow();
                    if (row != null)
                    {
                        LoadDetail(row);
                    }
                }
                gv_UsingQprice.MoveFirst();
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    txt_SendArea.EditValue = gv_OverDueQprice.GetFocusedRowCellValue(txt_SendArea.Tag.ToString());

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
        /// 加载详细信息
        /// </summary>
        /// <param name="row"></param>
        private void LoadDetail(DataRow row)
        {
            // dt_Disp is searched for the delivery-region row whose QDR_ID equals the quote's
            // QDA_QDRID.
            DataRow[] arr_row = dt_Disp.Select("QDR_ID='" + row["QDA_QDRID"].ToString()
            + "'");
            if (arr_row != null && arr_row.Length > 0)
            {
                // Rows that are already saved fetch their sites from the server. Newly added
                // dt_Disp rows have no server data, so their cached DISPSITENAME is used instead.
                if (arr_row[0].RowState != DataRowState.Added)
                {
                    string strSite = GetDispSite(row["QDA_QDRID"].ToString());

                    if (!string.IsNullOrWhiteSpace(strSite))
                    {
                        // Writing the site text and the ISLOAD flag would mark an untouched row as
                        // modified. AcceptChanges restores it to Unchanged so this load is not
                        // treated as a user edit.
                        bool isUnchanged = row.RowState == DataRowState.Unchanged;
                        row["QDR_RELATIONSITE"] = strSite;
                        row["ISLOAD"] = "1";
                        if (isUnchanged)
                        {
                            row.AcceptChanges();
                        }
                    }
                }
                else
                {
                    row["QDR_RELATIONSITE"] = arr_row[0]["DISPSITENAME"].ToString();
                }
            }


            // Saved rows bind formulas with 0. Added rows bind with 1 only when qe_Copy_Index is
            // "1"; any other added row gets no formula binding.
            if (row.RowState != DataRowState.Added)
            {
                #region [报价表达式]
                BindFormulas(0);
                #endregion
            }
            else
            {
                if (row.RowState == DataRowState.Added && row["qe_Copy_Index"].ToString() == "1")
                {
                    #region [报价表达式]
                    BindFormulas(1);
                    #endregion
                }
            }
        }

        /// <summary>
        /// 返回派送网点
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetDispSite(string strID)
        {
            string strDispSite = strID;
            if (!string.IsNullOrWhiteSpace(strDispSite))
            {
                // dr_disp is indexed at [0] further down without a length check. That indexing
                // sits inside the try, so an empty match ends in the catch below.
                DataRow[] dr_disp = dt_Disp.Select("QDR_ID='" + strDispSite + "'");
                try
                {
                    //绑定派送区域
                    Dictionary<string, string> dicParam = new Dictionary<string, string>();
                    dicParam.Add("QDA_QDRID", strDispSite);
                    dicParam.Add("UPDATESTATUS", "1");
                    // The request is a single-table JSON named T_FINANCE_DISAREA_QRY that carries
                    // the region id and UPDATESTATUS "1".
                    string strJson = JsonConvertHelper.DicToTableJson(dicParam, "T_FINANCE_DISAREA_QRY");
                    DataSet ds_result = HttpHelper.TransData(ServerName.Finance,
                    TALTARIA.MethodName.qryT_FINANCE_DISAREA, strJson);
                    if (Utility.IsTranOK(ds_result) && Utility.GetRowCount(ds_result) > 0)
                    {
                        string strQDA_SITE = string.Empty;

                        DataTable dt_QFA = ds_result.Tables[0];
                        foreach (DataRow row in dt_QFA.Rows)
                        {
                            // Each site is prefixed with a semicolon, and a trailing one is added
                            // below. Sites A and B give ";A" then ";A;B", and finally ";A;B;".
                            strQDA_SITE = strQDA_SITE + ";" + row["QDA_SITE"].ToString();
                        }

                        dr_disp[0]["DISPSITENAME"] = strQDA_SITE + ";";
                        // AcceptChanges is called so the cached site list is not left as a pending
                        // change on dt_Disp.
                        dr_disp[0].AcceptChanges();

                        return dr_disp[0]["DISPSITENAME"].ToString();
                    }
                    else
                    {
                        // A failed or empty reply returns null, and LoadDetail then leaves the
                        // row's site and ISLOAD unchanged.
                        return null;
                    }
                }
                catch (Exception)
                {
                    // Any exception in the request or the row handling shows the same
                    // server-failure message and returns null.
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips,
           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region [界面编辑验证]

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        public bool ValitDataBox()
        {
            // Checks run in order, and the first failure shows a message, focuses its editor and
            // returns false.
            if (string.IsNullOrEmpty(txt_QE_NAME.Text))
            {
                XtraMessageBox.Show("报价名称不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                txt_QE_NAME.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(date_QE_STARTDATE.Text))
            {
                XtraMessageBox.Show("启用开始时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                date_QE_STARTDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用结束时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                date_QE_ENDDATE.Focus();
                return false;
            }

            // Equal start and end dates pass. The text is parsed with DateTime.Parse, which throws
            // on unparsable text because nothing here catches it.
            if (DateTime.Parse(date_QE_STARTDATE.Text) > DateTime.Parse(date_QE_ENDDATE.Text))
            {
                XtraMessageBox.Show("启用时间不能大于结束时间！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                // On a date-order failure, focus goes to the end-date editor.
                date_QE_ENDDATE.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(ube_QE_USERSITENAME.Text))
            {
                XtraMessageBox.Show("使用网点不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                ube_QE_USERSITENAME.Focus();
                return false;
            }
            return true;
        }
        #endregion

    }
}
