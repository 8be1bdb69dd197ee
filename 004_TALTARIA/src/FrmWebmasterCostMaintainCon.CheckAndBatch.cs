/*
 * Handles the toolbar actions and grid events of the quote maintenance form for the contract-area
 * network management fee. The form has two tabs, in-use quotes (使用中报价) and outdated quotes
 * (已过时报价), and each tab's grid is bound to its own DataTable, dt_usingResult or dt_overResult,
 * which these handlers replace or edit in memory. The duplicate check and the filter dialog reload
 * a tab's table from the server or from FrmSelectPrice. The copy, date-batch and dispatch-site
 * removal actions change rows and the shared dispatch-relation table dt_Disp locally, and leave
 * those edits pending. The flag and flagFormulas fields pass edit state to the focused-row
 * handlers, which validate the detail panel before letting focus move and then call ShowDetail;
 * handlers that rebind data detach those focus handlers while they work, and Exit checks the
 * pending changes before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmWebmasterCostMaintainCon : BaseFrm
    {
        /// <summary>
        /// Asks the server for duplicate quotes for the current user's site on the selected tab. It
        /// shows the details of the first row the server flags, drops that row and binds the rest
        /// to that tab's grid. The panel is validated first, so nothing is queried while the detail
        /// fields hold invalid input.
        /// </summary>
        private void sb_Check_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())//验证面板
            {
                return;
            }
            try
            {
                // Both focused-row handlers are detached because rebinding and removing rows move
                // the focus. Otherwise the panel would be validated and the detail redrawn for
                // every intermediate row, so ShowDetail is called once explicitly instead.
                gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;//移除平选择改变时的处理事件
                gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;//移除选择改变时的处理事件
                StringBuilder strTips = new StringBuilder();
                // The branch is chosen by the tab page's Name, so a page whose name matches
                // neither string leaves both grids untouched.
                TabName = tabInfo.SelectedTabPage.Name;//获取标签名
                if (TabName.Equals("使用中报价"))
                {
                    // Query filter for the in-use tab: active records (UPDATESTATUS 1) for the
                    // logged-in user's site and this fee type, with qry_Type 1 telling the server
                    // which search to run.
                    Dictionary<string, string> dicShip = new Dictionary<string, string>();
                    dicShip.Add("UPDATESTATUS", "1");//加入信息
                    dicShip.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);//使用地点
                    dicShip.Add("QE_FEETYPE", "网管费(承包区)");
                    dicShip.Add("qry_Type", "1");
                    //将实体类对象转换成JSON字符串
                    string strSameQuery = JsonConvertHelper.DicToTableJson(dicShip, "T_FINANCE_QPRICE_QRY");
                    //调用方法
                    DataSet ds = HttpHelper.TransData(ServerName.SERVICECON, MethodName.qryRepeatQprice, strSameQuery);
                    // A failed transfer and an empty result both fall through to the no-duplicate
                    // message in the else branch.
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_usingResult = ds.Tables[0];
                        #region 循环找出重复报价
                        // Only rows whose HINT_INDEX is '1' are reported. When several match, just
                        // the first is shown and removed, and the others stay in the grid.
                        DataRow[] dr = dt_usingResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            strTips.Append("详细：报价数据重复.\n");
                            strTips.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strTips.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            strTips.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strTips.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strTips.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strTips.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strTips.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strTips.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Rows.Remove takes the row out of the table entirely instead of
                            // marking it deleted, so it never shows up as a pending deletion.
                            dt_usingResult.Rows.Remove(dr[0]);//移除此行
                        }
                        // An empty column for the related dispatch sites is added, which the copy
                        // action later reads. Columns.Add throws if the returned table already has
                        // a column of this name, and that lands in the catch below.
                        dt_usingResult.Columns.Add("QDR_RELATIONSITE");
                        // AcceptChanges marks every fetched row Unchanged, so Exit's GetChanges
                        // does not count freshly loaded data as unsaved.
                        dt_usingResult.AcceptChanges();
                        gc_UsingQprice.DataSource = dt_usingResult;
                        ShowDetail();
                        #endregion
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (TabName.Equals("已过时报价"))
                {
                    // The outdated tab sends the same filter plus the current time as QE_ENDDATE,
                    // formatted yyyy-MM-dd HH:mm:ss, and qry_Type 2.
                    Dictionary<string, string> dicShip = new Dictionary<string, string>();
                    dicShip.Add("UPDATESTATUS", "1");//加入信息
                    dicShip.Add("QE_USERSITENAME", BaseInfoCommon.CurrentUser.OWNER_SITE);//使用地点
                    dicShip.Add("QE_FEETYPE", "网管费(承包区)");
                    dicShip.Add("QE_ENDDATE", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//小于结束日期
                    dicShip.Add("qry_Type", "2");
                    //将实体类对象转换成JSON字符串
                    string strSameQuery = JsonConvertHelper.DicToTableJson(dicShip, "T_FINANCE_QPRICE_QRY");
                    //调用方法
                    DataSet ds = HttpHelper.TransData(ServerName.SERVICECON, MethodName.qryRepeatQprice, strSameQuery);
                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_overResult = ds.Tables[0];
                        #region 循环找出重复报价
                        DataRow[] dr = dt_overResult.Select("HINT_INDEX = '1'");
                        if (dr.Length > 0)
                        {
                            strTips.Append("详细：报价数据重复.\n");
                            strTips.Append("报价名称：" + dr[0]["QE_NAME"].ToString() + "\n");
                            strTips.Append("寄件区域：" + dr[0]["QSA_QSRNAME"].ToString() + "\n");
                            strTips.Append("寄件网点：" + dr[0]["QSA_SITE"].ToString() + "\n");
                            strTips.Append("派件网点：" + dr[0]["QDA_SITE"].ToString() + "\n");
                            strTips.Append("运输方式：" + dr[0]["QE_CLASS"].ToString() + "\n");
                            strTips.Append("项目客户：" + dr[0]["UPDATEMAN"].ToString() + "\n");
                            strTips.Append("使用网点：" + dr[0]["QE_USERSITENAME"].ToString() + "\n");
                            XtraMessageBox.Show(strTips.ToString(), ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dt_overResult.Rows.Remove(dr[0]);//移除此行
                        }
                        dt_overResult.Columns.Add("QDR_RELATIONSITE");
                        dt_overResult.AcceptChanges();
                        gc_OverDueQprice.DataSource = dt_overResult;
                        // ShowDetail runs once here after binding, because the focus handlers are
                        // still detached at this point.
                        ShowDetail();
                        #endregion
                    }
                    else
                    {
                        XtraMessageBox.Show("没有重复报价！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // The handlers are reattached both here and in the catch, so the grids regain
                // their focus handling whether or not the query fails.
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;//注册事件
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;//注册事件
            }
            catch (Exception ex)
            {
                gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;//注册事件
                gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;//注册事件
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens FrmSelectPrice as a modal dialog on the current tab's table and takes back the
        /// table it produces. dicSelect is passed in and read back, so the dialog's last criteria
        /// carry over to the next call.
        /// </summary>
        private void sb_Select_Click(object sender, EventArgs e)
        {
            // The panel is validated only when the visible grid already holds rows, so an empty
            // tab can be loaded without a valid detail panel. Here tab index 0 is taken as the
            // in-use tab, while the branch below goes by tab name.
            if (tabInfo.SelectedTabPageIndex == 0)
            {
                if (gv_UsingQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())//验证面板
                    {
                        return;
                    }
                }
            }
            else
            {
                if (gv_OverDueQprice.DataRowCount > 0)
                {
                    if (!ValitDataBox())//验证面板
                    {
                        return;
                    }
                }
            }
            // Detached so that replacing the DataSource and calling MoveFirst do not each trigger
            // validation and ShowDetail.
            gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;//移除平选择改变时的处理事件
            gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;//移除选择改变时的处理事件
            TabName = tabInfo.SelectedTabPage.Name;//获取标签名
            if (TabName.Equals("使用中报价"))
            {
                FrmSelectPrice frmSelectprice = new FrmSelectPrice(dt_usingResult, "using", "网管费(承包区)", dicSelect);
                frmSelectprice.Owner = this;
                frmSelectprice.ShowDialog();
                // Whatever dt_price the dialog holds when it closes replaces the tab's table,
                // since the dialog result is not checked. The dialog is disposed only after both
                // values are read.
                dt_usingResult = frmSelectprice.dt_price;
                dicSelect = frmSelectprice.dicSelect;
                frmSelectprice.Dispose();
                gc_UsingQprice.DataSource = dt_usingResult;
                // MoveFirst runs while the handlers are detached, so ShowDetail is called
                // explicitly afterwards.
                gv_UsingQprice.MoveFirst();
                ShowDetail();//显示详细
            }
            else if (TabName.Equals("已过时报价"))
            {
                FrmSelectPrice frmSelectprice = new FrmSelectPrice(dt_overResult, "over", "网管费(承包区)", dicSelect);
                frmSelectprice.Owner = this;
                frmSelectprice.ShowDialog();
                dt_overResult = frmSelectprice.dt_price;
                dicSelect = frmSelectprice.dicSelect;
                frmSelectprice.Dispose();
                gc_OverDueQprice.DataSource = dt_overResult;
                gv_OverDueQprice.MoveFirst();
                ShowDetail();//显示详细
            }
            gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;//注册事件
            gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;//注册事件
        }

        /// <summary>
        /// Removes the sites picked in FrmAddSendSite from the dispatch-site list (DISPSITENAME in
        /// dt_Disp) of every row in the in-use grid. The outdated grid is not touched, and nothing
        /// happens when the in-use grid is empty or no site is picked.
        /// </summary>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            if (gv_UsingQprice.DataRowCount > 0)
            {
                // In 'disp' mode the dialog returns the picked sites in dtDisp, and they are
                // matched below by DESTINATION_NAME.
                FrmAddSendSite frmAdd = new FrmAddSendSite("disp");
                frmAdd.ShowDialog();
                if (frmAdd.dtDisp != null && frmAdd.dtDisp.Rows.Count > 0)
                {
                    for (int i = 0; i < gv_UsingQprice.DataRowCount; i++)
                    {
                        DataRow dr = gv_UsingQprice.GetDataRow(i);
                        // Each grid row is linked to its dt_Disp row through QDA_QDRID = QDR_ID,
                        // and rows with no match are skipped.
                        DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"] +"'");
                        if(!(dr1==null)&dr1.Length>0)
                        {
                            DataRow drC=dr1[0];
                            // An empty list on a row that is not newly added is filled from the
                            // server's dispatch areas for that QDR_ID, minus the picked sites.
                            // Rows added locally, or rows that already hold a list, are edited in
                            // place in the else branch.
                            if (string.IsNullOrWhiteSpace(drC["DISPSITENAME"].ToString()) && drC.RowState != DataRowState.Added)//如果添加备注中没有值
                            {
                                try
                                {
                                    Dictionary<string, string> dicT = new Dictionary<string, string>();
                                    dicT.Add("QDA_QDRID", drC["QDR_ID"].ToString());
                                    dicT.Add("UPDATESTATUS", "1");//将老数据取出
                                    //将实体类对象转换成JSON字符串
                                    string dataJson = JsonConvertHelper.DicToTableJson(dicT, "T_FINANCE_DISAREA_QRY");
                                    //调用方法
                                    DataSet ds = HttpHelper.TransData(ServerName.SERVICECON, MethodName.qryT_FINANCE_DISAREA, dataJson);
                                    if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                                    {
                                        string strResult = string.Empty;
                                        DataTable dtDisp = ds.Tables[0];
                                        // The inner loop sets iState afresh for every server site:
                                        // 1 when the site is among the picked DESTINATION_NAME
                                        // values, 0 otherwise. The inner loop always runs, because
                                        // frmAdd.dtDisp was checked to have rows.
                                        int iState = 0;
                                        //将数据库中有加入表中没有加入的数据加入
                                        foreach (DataRow dr2 in dtDisp.Rows)
                                        {
                                            foreach (DataRow item in frmAdd.dtDisp.Rows)
                                            {
                                                if (dr2["QDA_SITE"].ToString() == item["DESTINATION_NAME"].ToString())
                                                {
                                                    iState = 1;
                                                    break;
                                                }
                                                else
                                                {
                                                    iState = 0;
                                                }
                                            }
                                            if (iState == 0)
                                            {
                                                // Each kept site is prefixed with ';' and one
                                                // closing ';' is added after the loop. For example,
                                                // server sites A, B and C with B picked give
                                                // ';A;C;'.
                                                strResult = strResult + ";" + dr2["QDA_SITE"].ToString();
                                            }
                                        }
                                        drC["DISPSITENAME"] = strResult + ";";//加入到派件网点后面
                                    }
                                    else
                                    {
                                        // When the transfer fails or returns no rows, the list
                                        // stays empty.
                                        drC["DISPSITENAME"] = string.Empty;//将添加备注中加入的派件网点进行删除
                                    }
                                }
                                catch (Exception)
                                {
                                    // A server error breaks out of the whole row loop. Rows
                                    // already processed keep their new lists, and ShowDetail still
                                    // runs.
                                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    break;
                                }
                            }
                            else
                            {
                                string strResult = string.Empty;
                                // Outer spaces and semicolons are trimmed before splitting, so
                                // ';A;B;C;' yields A, B, C with no empty entries. An empty list
                                // still splits into one empty entry, so the result becomes ';;'
                                // unless a picked site has an empty name.
                                string str = drC["DISPSITENAME"].ToString().Trim().Trim(';');
                                string[] strSource = str.Split(';');
                                int iState = 0;
                                foreach (string da in strSource)
                                {
                                    foreach (DataRow dr2 in frmAdd.dtDisp.Rows)
                                    {
                                        if (da == dr2["DESTINATION_NAME"].ToString())
                                        {
                                            iState = 1;
                                            break;
                                        }
                                        else
                                        {
                                            iState = 0;
                                        }
                                    }
                                    if (iState == 0)
                                    {
                                        strResult = strResult + ";" + da;
                                    }
                                }
                                // Same format as above: removing B from ';A;B;C;' gives ';A;C;',
                                // and removing every site leaves ';'.
                                drC["DISPSITENAME"] = strResult + ";";//加入到派件网点后面
                            }
                        }
                    }

                    ShowDetail();//显示详细
                }
                // The dialog is disposed whether or not any sites were picked.
                frmAdd.Dispose();
            }
        }

        /// <summary>
        /// Duplicates the selected rows of the current tab as new quote rows. Each copy gets a
        /// fresh dispatch-relation ID from the server sequence, a new dt_Disp row for the panel's
        /// use site, the name returned by GetStrName, and QE_OLD_ID plus QE_COPY_INDEX pointing
        /// back to its source. The copies are added as new rows, so Exit sees them as unsaved
        /// changes.
        /// </summary>
        private void sb_AllCopy_Click(object sender, EventArgs e)
        {
            if (!ValitDataBox())//验证面板
            {
                return;
            }
            CloseSort();
            TabName = tabInfo.SelectedTabPage.Name;//获取标签名
            if (XtraMessageBox.Show("确定要复制选择的[" + TabName + "]吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                // flag is set before any row is copied, so even a copy that stops part-way leaves
                // the focused-row handlers validating.
                flag = 1;
                int[] iSelect = null;
                //提SELECT的前提下用于复制
                DataTable dt = dt_usingResult.Clone();
                if (TabName.Equals("使用中报价"))//使用中
                {
                    // GetSelectedRows returns row handles, which GetDataRow resolves to the bound
                    // DataRow.
                    iSelect = gv_UsingQprice.GetSelectedRows();//获取选中的索引
                    foreach (int iS in iSelect)//循环保存选择的行
                    {
                        int i = iS;
                        DataRow drInfo = gv_UsingQprice.GetDataRow(i);//根据索引获取数据
                        dt.ImportRow(drInfo);//加入
                    }
                    foreach (DataRow dr in dt.Rows)//循环SELECT表
                    {
                        //添加派件网点
                        DataRow drInfo = dt_Disp.NewRow();
                        string str = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicT = new Dictionary<string, string>();
                            dicT.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicT.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            //将实体类对象转换成JSON字符串
                            string dataJson = JsonConvertHelper.DicToTableJson(dicT, "TAB_SEQUENCE_QRY");
                            //调用方法
                            DataSet ds = HttpHelper.TransData(ServerName.SERVICECON, MethodName.qryTAB_SEQUENCE, dataJson);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                str = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // A failure returns at once. Rows copied in earlier iterations stay in
                            // dt_Disp and in the result table, while the formula copy, MoveLast
                            // and the formula grid refresh are skipped.
                            return;
                        }
                        // An empty sequence value is treated the same as a server error.
                        if (string.IsNullOrEmpty(str))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drInfo["QDR_ID"] = str;
                        // The use site comes from the detail panel's site box, not from the copied
                        // row.
                        drInfo["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drInfo["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drInfo["QDR_FEETYPE"] = "网管费(承包区)";
                        drInfo["QDR_RELATIONID"] = "1";//关系类型（查到的数据）
                        //赋值之前先处理字符存在的长度
                        string strT = dr["QE_NAME"].ToString();//获取字符串
                        // GetStrName gets the name with its full character count. A returned name
                        // longer than 25 characters stops the copy and asks the user to shorten
                        // the name, and indexCpoy is reset to 0 on that path as well as after a
                        // successful rename.
                        int iByte = strT.Length;//获取长度
                        string strR = GetStrName(strT, iByte);//获取修改后正确的字符串
                        if (strR.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            return;
                        }
                        dr["QE_NAME"] = strR;//赋值
                        indexCpoy = 0;//复制后赋值为0
                        DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        // From here on the copy points at the new dt_Disp row through QDA_QDRID.
                        dr["QDA_QDRID"] = str;
                        // In the in-use branch, the new relation row takes its site list from the
                        // copied row's QDR_RELATIONSITE column.
                        drInfo["DISPSITENAME"] = dr["QDR_RELATIONSITE"];
                        // QE_OLD_ID keeps the source quote's ID, and QE_COPY_INDEX '1' marks the
                        // row as a copy. QE_ID itself is carried over unchanged.
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drInfo);
                        // Rows.Add with ItemArray appends a new row in Added state and leaves the
                        // selected source row as it was.
                        dt_usingResult.Rows.Add(dr.ItemArray); //将复制的行加入表中
                    }

                    //为解决复制到已过时复制一份保存计费公式的表
                    if (Utility.GetRowCount(dt_Formulas) > 0)//为0供添加的时候用
                    {
                        // dt_clone receives a separate copy of the current formula table, or null
                        // when there is none. Both branches give the same result for a non-null
                        // table.
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    // Moving focus to the last row raises FocusedRowChanged, which validates the
                    // panel now that flag is set.
                    gv_UsingQprice.MoveLast();
                }
                else if (TabName.Equals("已过时报价"))//已过时
                {
                    iSelect = gv_OverDueQprice.GetSelectedRows();//获取选中的索引
                    foreach (int iS in iSelect)//循环保存选择的行
                    {
                        int i = iS;
                        DataRow drInfo = gv_OverDueQprice.GetDataRow(i);//根据索引获取数据
                        dt.ImportRow(drInfo);//加入
                    }
                    foreach (DataRow dr in dt.Rows)//循环SELECT表
                    {
                        //添加派件网点
                        DataRow drInfo = dt_Disp.NewRow();
                        string str = string.Empty;
                        try
                        {
                            Dictionary<string, string> dicT = new Dictionary<string, string>();
                            dicT.Add("TABLE_NAME", "T_FINANCE_DISPRELATION");
                            dicT.Add("SEQUENCE_NAME", "SEQUENCE_DISPRELATION");
                            //将实体类对象转换成JSON字符串
                            string dataJson = JsonConvertHelper.DicToTableJson(dicT, "TAB_SEQUENCE_QRY");
                            //调用方法
                            DataSet ds = HttpHelper.TransData(ServerName.SERVICECON, MethodName.qryTAB_SEQUENCE, dataJson);
                            if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                            {
                                str = ds.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                            }
                        }
                        catch (Exception)
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        if (string.IsNullOrEmpty(str))
                        {
                            XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        drInfo["QDR_ID"] = str;
                        drInfo["QDR_USESITE"] = ube_QE_USERSITENAME.Text;
                        drInfo["QDR_USESITECODE"] = ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
                        drInfo["QDR_FEETYPE"] = "网管费(承包区)";
                        drInfo["QDR_RELATIONID"] = "1";//关系类型（查到的数据）
                        //赋值之前先处理字符存在的长度
                        string strT = dr["QE_NAME"].ToString();//获取字符串
                        int iByte = strT.Length;//获取长度
                        string strR = GetStrName(strT, iByte);//获取修改后正确的字符串
                        if (strR.Length > 25)
                        {
                            XtraMessageBox.Show("报价名称过长,请修改名称后在做此操作", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            indexCpoy = 0;
                            return;
                        }
                        dr["QE_NAME"] = strR;//赋值
                        indexCpoy = 0;//复制后赋值为0
                        // The lookup uses the source row's QDA_QDRID, so it must run before the
                        // next line overwrites that field with the new sequence value.
                        DataRow[] dr1 = dt_Disp.Select(" QDR_ID='" + dr["QDA_QDRID"].ToString() + "'");
                        dr["QDA_QDRID"] = str;
                        // In the outdated branch, the site list comes from the source's dt_Disp
                        // row and goes both into the copy and into the new relation row. With no
                        // match, the copy keeps its imported QDR_RELATIONSITE and the relation row
                        // gets no list.
                        if (dr1 != null && dr1.Length > 0)
                        {
                            dr["QDR_RELATIONSITE"] = dr1[0]["DISPSITENAME"];
                            drInfo["DISPSITENAME"] = dr1[0]["DISPSITENAME"];
                        }
                        dr["QE_OLD_ID"] = dr["QE_ID"].ToString();
                        dr["QE_COPY_INDEX"] = "1";
                        dt_Disp.Rows.Add(drInfo);
                        // The copy is appended to the outdated table as a new Added row.
                        dt_overResult.Rows.Add(dr.ItemArray); //将复制的行加入表中
                    }

                    //为解决复制到已过时复制一份保存计费公式的表
                    if (Utility.GetRowCount(dt_Formulas) > 0)//为0供添加的时候用
                    {
                        dt_clone = dt_Formulas.Copy();
                    }
                    else
                    {
                        dt_clone = dt_Formulas == null ? null : dt_Formulas.Copy();
                    }
                    gv_OverDueQprice.MoveLast();
                }

                // gc_Formulas shows dt_clone. When the tab name matched neither branch, dt_clone
                // keeps whatever it held before.
                gc_Formulas.DataSource = dt_clone;//显示
                flag = 1;

            }
        }
        /// <summary>
        /// Writes the start date, the end date or both from date_Start and date_End into every
        /// selected row of the current tab, according to ck_Enable and ck_End. Each changed row is
        /// stamped with the current user, site and time.
        /// </summary>
        private void sb_AllDate_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("是否进行批量修改选中报价的启用、截止时间", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                bool falg = false;
                DateTime dtCheck;
                // Only the dates whose checkbox is ticked are checked. This up-front TryParse is
                // what keeps the DateTime.Parse calls below from throwing on bad text.
                if ((ck_Enable.Checked && !DateTime.TryParse(date_Start.Text.Trim(), out dtCheck)) || (ck_End.Checked && !DateTime.TryParse(date_End.Text.Trim(), out dtCheck)))
                {
                    XtraMessageBox.Show("日期格式不正确", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                int[] iSelect = null;
                TabName = tabInfo.SelectedTabPage.Name;//获取标签名
                if (ck_Enable.Checked)//更改启用
                {
                    if (TabName.Equals("使用中报价"))//使用中
                    {
                        iSelect = gv_UsingQprice.GetSelectedRows();//获取选中的索引
                        foreach (int iS in iSelect)
                        {
                            int i = iS;
                            DataRow drInfo = gv_UsingQprice.GetDataRow(i);//根据索引获取数据
                            // DateTime.Parse reads the same trimmed text that passed TryParse, and
                            // the value is stored as text in yyyy-MM-dd HH:mm:ss form.
                            drInfo["QE_STARTDATE"] = DateTime.Parse(date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            // The panel's start box gets the same value on each pass, so with at
                            // least one selected row it shows the new start date.
                            date_QE_STARTDATE.Text = DateTime.Parse(date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            drInfo["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//获取更新地点
                            drInfo["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drInfo["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//获取更新时间
                            drInfo["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//更新人
                            drInfo["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//更新人工号
                        }
                    }
                    else if (TabName.Equals("已过时报价"))//已过时
                    {
                        iSelect = gv_OverDueQprice.GetSelectedRows();//获取选中的索引
                        foreach (int iS in iSelect)
                        {
                            int i = iS;
                            DataRow drInfo = gv_OverDueQprice.GetDataRow(i);//根据索引获取数据
                            drInfo["QE_STARTDATE"] = DateTime.Parse(date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            date_QE_STARTDATE.Text = DateTime.Parse(date_Start.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            drInfo["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//获取更新地点
                            drInfo["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drInfo["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//获取更新时间
                            drInfo["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//更新人
                            drInfo["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//更新人工号
                        }
                    }
                    // falg is set whenever the box is ticked, even if no row was selected or the
                    // tab name matched neither branch, so the success message can appear with no
                    // row changed.
                    falg = true;
                }
                if (ck_End.Checked)//更改截止
                {
                    if (TabName.Equals("使用中报价"))//使用中
                    {
                        iSelect = gv_UsingQprice.GetSelectedRows();//获取选中的索引
                        foreach (int iS in iSelect)
                        {
                            int i = iS;
                            DataRow drInfo = gv_UsingQprice.GetDataRow(i);//根据索引获取数据
                            // The end date is applied in its own pass, so ticking both boxes
                            // updates each selected row twice and stamps UPDATETIME twice.
                            drInfo["QE_ENDDATE"] = DateTime.Parse(date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            date_QE_ENDDATE.Text = DateTime.Parse(date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            drInfo["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//获取更新地点
                            drInfo["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drInfo["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//获取更新时间
                            drInfo["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//更新人
                            drInfo["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//更新人工号
                        }
                    }
                    else if (TabName.Equals("已过时报价"))//已过时
                    {
                        iSelect = gv_OverDueQprice.GetSelectedRows();//获取选中的索引
                        foreach (int iS in iSelect)
                        {
                            int i = iS;
                            DataRow drInfo = gv_OverDueQprice.GetDataRow(i);//根据索引获取数据
                            drInfo["QE_ENDDATE"] = DateTime.Parse(date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            date_QE_ENDDATE.Text = DateTime.Parse(date_End.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                            drInfo["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;//获取更新地点
                            drInfo["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
                            drInfo["UPDATETIME"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//获取更新时间
                            drInfo["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;//更新人
                            drInfo["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;//更新人工号
                        }
                    }
                    falg = true;
                }
                if (falg)
                {
                    XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // flag 4 leaves the focused-row handlers validating, since they check whenever
                    // flag is non-zero.
                    flag = 4;
                }
            }
        }

        /// <summary>
        /// 当更换行时刷新
        /// </summary>
        private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When flag is non-zero or flagFormulas is 1, leaving the row is allowed only if the
            // panel validates and flagFormulas is 0. Otherwise focus goes back to the previous
            // row.
            if (flag != 0 || flagFormulas == 1)
            {
                if (!ValitDataBox() || flagFormulas != 0)//验证面板
                {
                    gv_UsingQprice.FocusedRowChanged -= gv_UsingQprice_FocusedRowChanged;//移除处理事件
                    // The handler is detached while focus is restored, because setting
                    // FocusedRowHandle raises this event again and would re-run the check on the
                    // old row.
                    gv_UsingQprice.FocusedRowHandle = e.PrevFocusedRowHandle;//获取之前的行数
                    gv_UsingQprice.SelectRow(gv_UsingQprice.FocusedRowHandle);
                    gv_UsingQprice.FocusedRowChanged += gv_UsingQprice_FocusedRowChanged;//注册事件
                    return;//如果有格式不停止则不继续操作
                }
            }
            // ShowDetail runs only when the move is accepted.
            ShowDetail();//显示详细
        }


        private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Same guard as the in-use grid, except that here any non-zero flagFormulas, not just
            // 1, triggers the check.
            if (flag != 0 || flagFormulas != 0)
            {
                if (!ValitDataBox() || flagFormulas != 0)//验证面板
                {
                    gv_OverDueQprice.FocusedRowChanged -= gv_OverDueQprice_FocusedRowChanged;//移除处理事件
                    gv_OverDueQprice.FocusedRowHandle = e.PrevFocusedRowHandle;//获取之前的行数
                    gv_OverDueQprice.SelectRow(gv_OverDueQprice.FocusedRowHandle);
                    gv_OverDueQprice.FocusedRowChanged += gv_OverDueQprice_FocusedRowChanged;//注册事件
                    return;//如果有格式不停止则不继续操作
                }
            }
            ShowDetail();//显示详细
        }

        /// <summary>
        /// Asks for confirmation before closing if either result table has pending changes or
        /// dt_Del holds rows. Otherwise the form closes directly.
        /// </summary>
        public override void Exit()
        {
            Istool = false;//将该参数赋值以保证选择时清空数据
            // UpdateCurrentRow first pushes an edit still open in each grid into its DataRow, so
            // GetChanges can see it.
            gv_UsingQprice.UpdateCurrentRow();//将最后一行保存
            gv_OverDueQprice.UpdateCurrentRow();
            // GetChanges returns null when a table has no added, modified or deleted rows, so a
            // table that was just reloaded and accepted counts as unchanged.
            DataTable dtChange = dt_usingResult.GetChanges();
            DataTable dtOverChange = dt_overResult.GetChanges();
            if (Utility.GetRowCount(dtChange) > 0 || Utility.GetRowCount(dt_Del) > 0 || Utility.GetRowCount(dtOverChange) > 0)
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
        /// 重新排序之后将视图设置为第一行
        /// </summary>
        private void gv_UsingQprice_EndSorting(object sender, EventArgs e)
        {
            // Moving to the first row after a sort raises FocusedRowChanged, so the detail panel
            // follows the new first row, subject to the same validation.
            gv_UsingQprice.MoveFirst();
        }

        private void gv_OverDueQprice_EndSorting(object sender, EventArgs e)
        {
            // The outdated grid gets the same treatment after sorting.
            gv_OverDueQprice.MoveFirst();
        }
    }
}
