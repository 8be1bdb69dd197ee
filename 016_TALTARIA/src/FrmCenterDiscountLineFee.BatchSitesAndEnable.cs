  /*
   * Handles batch edits on the discount line fee form: opening or refocusing a related freight
   * form as an MDI child, adding or removing dispatch site names on selected quote rows, and
   * setting the enable flag on selected quotes. The add and remove handlers both open a site
   * picker modally. For each selected row of gv_UsingQprice they find the matching dt_Disp row by
   * QDR_ID. If that row's site list is blank and the row was not added locally, the stored sites
   * are fetched from the server first; otherwise the semicolon-separated text already in
   * DISPSITENAME is edited. The result is copied to the grid row's QDR_RELATIONSITE, and ISLOAD is
   * set to 1.
   */
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Data;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraEditors;

  namespace TALTARIA
  {
    public partial class FrmCenterDiscountLineFee
    {

      /// <summary>
      /// Passes the two memo texts, keyed by their Tag strings, to the new form, so Add throws if
      /// both Tags give the same string. Only one instance of the target form type is kept among
      /// this form's MDI siblings.
      /// </summary>
      private void btnOfferManage_Click(object sender, EventArgs e)
      {
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add(memo_Center.Tag.ToString(), memo_Center.Text.Trim());
        dic.Add(me_SiteText.Tag.ToString(), me_SiteText.Text.Trim());
        FrmCenterRecTransXFreight center = new FrmCenterRecTransXFreight(dic);
        string name = center.GetType().ToString();
        // The candidate form is built before the check, so when an instance already exists it is
        // disposed unused and every sibling whose type name matches exactly is activated instead.
        if (!ContainMDIChild(name))
        {
          center.MdiParent = this.MdiParent;
          center.Show();
        }
        else
        {
          center.Dispose();
          foreach (var mdiChildForm in this.MdiParent.MdiChildren)
          {
            if (mdiChildForm.GetType().ToString()
                == name
              )
            {
              mdiChildForm.Activate();
            }
          }
        } 
      }

      /// <summary>
      /// Upper-cases both sides, so the type name match ignores case. Returns true at the first MDI
      /// child of this form's parent whose full type name matches, and false when none does.
      /// MdiParent must be set.
      /// </summary>
      internal bool ContainMDIChild(string ChildTypeString)
      {
        Form form = null;
        foreach (var mdiChildForm in this.MdiParent.MdiChildren)
        {
          if (mdiChildForm.GetType().ToString().ToUpper()
              == ChildTypeString.ToUpper())
          {
            form = mdiChildForm;
            break;
          }
        }
        if (form != null) { return true; }
        return false;
      }

      private void btn_AddPlus_Click(object sender, EventArgs e)
      {
        // Does nothing when the grid is empty. The picker's dtDisp is null or empty when nothing
        // was picked, and then no row changes.
        if (this.gv_UsingQprice.DataRowCount > 0)
        {
          FrmAddSendSite fas = new FrmAddSendSite("disp");
          fas.ShowDialog();
          if (fas.dtDisp != null && fas.dtDisp.Rows.Count > 0)
          {
            // strAppend starts and ends with ';', e.g. picks A and B give ";A;B;". A ";name;"
            // containment test then matches whole names only.
            string strAppend = ";";
            foreach (DataRow dr in fas.dtDisp.Rows)
            {
              strAppend += dr["DESTINATION_NAME"].ToString() + ";";
            }
            
            int[] rows = this.gv_UsingQprice.GetSelectedRows(); 
            foreach (int r in rows)
            {
              DataRow gRow = this.gv_UsingQprice.GetDataRow(r);
              // The grid's QDA_QDRID is spliced into the filter in quotes, and only the first
              // matching dt_Disp row is edited.
              DataRow[] selQdr = dt_Disp.Select(" QDR_ID='" + gRow["QDA_QDRID"] + "'");
              if (null != selQdr && selQdr.Length > 0)
              {
                DataRow dRow = selQdr[0];
                // The server lookup runs only for a row whose site list is blank and which was not
                // added locally. A locally added row falls to the text merge below.
                if (string.IsNullOrWhiteSpace(dRow["DISPSITENAME"].ToString())
                  && dRow.RowState != DataRowState.Added
                  )
                {
                  //调用查询明细方法
                  try
                  {
                    Dictionary<string, string> jsonObj = new Dictionary<string, string>();
                    jsonObj.Add("QDA_QDRID", dRow["QDR_ID"].ToString());
                    jsonObj.Add("UPDATESTATUS", "1");
                    String json = JsonConvertHelper.DicToTableJson(jsonObj, "T_FINANCE_DISAREA_QRY");
                    DataSet resDs = HttpHelper.TransData(ServerName.DATADISPATCH, MethodName.qryT_FINANCE_DISAREA, json);
                    // On a failed call the handler returns at once, so rows earlier in the
                    // selection keep their updates and later rows stay untouched.
                    if (!Utility.IsTranOK(resDs))
                    {
                      XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      fas.Dispose();
                      return;
                    }
                    if (Utility.IsTranOK(resDs) && Utility.GetRowCount(resDs) > 0)
                    {
                      string combDisp = string.Empty;
                      DataTable dt = resDs.Tables[0];
                      foreach (DataRow dr in dt.Rows)
                      {
                        // Stored sites that were already picked are skipped. Because strAppend is
                        // never blank, each kept site gets a ';' prefix: stored X and Y with picks
                        // ";A;B;" give ";X;Y" + ";A;B;" = ";X;Y;A;B;".
                        if (strAppend.Contains(";" + dr["QDA_SITE"].ToString() + ";"))
                        {
                          continue;
                        }
                        if (!string.IsNullOrWhiteSpace(strAppend))
                        {
                          combDisp += ";";
                        }
                        combDisp += dr["QDA_SITE"].ToString();
                      }
                      dRow["DISPSITENAME"] = combDisp + strAppend;
                    }
                    else
                    {
                      // With no stored sites, the list is just the picks, e.g. ";A;B;".
                      dRow["DISPSITENAME"] = strAppend;
                    }
                  }
                  catch (Exception)
                  {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fas.Dispose();
                    return;
                  }
                }
                else
                {
                  // Makes the text end in a single ';', then appends each pick not already
                  // present: "A;B" plus picks B and C gives "A;B;" and then "A;B;C;". Prefixing
                  // ';' for the test lets the first name match too.
                  string siteOld = dRow["DISPSITENAME"].ToString().TrimEnd(';') + ";";
                  foreach (DataRow drS in fas.dtDisp.Rows)
                  {
                    if (!(";" + siteOld).Contains(";" + drS["DESTINATION_NAME"].ToString() + ";"))
                    {
                      siteOld += drS["DESTINATION_NAME"].ToString() + ";";
                    }
                  }
                  dRow["DISPSITENAME"] = siteOld;
                }
                gRow["QDR_RELATIONSITE"] = dRow["DISPSITENAME"];
                gRow["ISLOAD"] = 1;
              }
            }

          }
          // The picker is disposed on every exit path that opened it.
          fas.Dispose();
        }
      }

      /// <summary>
      /// Works like the add handler but removes the picked sites from each selected row's list,
      /// with the same row lookup, server branch and failure handling.
      /// </summary>
      private void btn_DelLess_Click(object sender, EventArgs e)
      {
        if (this.gv_UsingQprice.DataRowCount > 0)
        {
          FrmAddSendSite fas = new FrmAddSendSite("disp");
          fas.ShowDialog();
          if (fas.dtDisp != null && fas.dtDisp.Rows.Count > 0)
          {
            foreach (int i in gv_UsingQprice.GetSelectedRows())
            {
              DataRow gRow = this.gv_UsingQprice.GetDataRow(i);
              DataRow[] selQdr = dt_Disp.Select(" QDR_ID='" + gRow["QDA_QDRID"] + "'");
              if (null != selQdr && selQdr.Length > 0)
              {
                DataRow dRow = selQdr[0];
                if (string.IsNullOrWhiteSpace(dRow["DISPSITENAME"].ToString())
                  && dRow.RowState != DataRowState.Added
                  )
                {
                  //调用查询明细方法
                  try
                  {
                    Dictionary<string, string> jsonObj = new Dictionary<string, string>();
                    jsonObj.Add("QDA_QDRID", dRow["QDR_ID"].ToString());
                    jsonObj.Add("UPDATESTATUS", "1");
                    String json = JsonConvertHelper.DicToTableJson(jsonObj, "T_FINANCE_DISAREA_QRY");
                    DataSet resDs = HttpHelper.TransData(ServerName.DATADISPATCH, MethodName.qryT_FINANCE_DISAREA, json);
                    if (!Utility.IsTranOK(resDs))
                    {
                      XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      fas.Dispose();
                      return;
                    }
                    if (Utility.IsTranOK(resDs) && Utility.GetRowCount(resDs) > 0)
                    {
                      string combDisp = string.Empty;
                      DataTable dt = resDs.Tables[0];
                      int isExist = 0;
                      // For each stored site, the inner loop leaves isExist at 1 only if the site
                      // equals some pick. Since dtDisp has at least one row, isExist always comes
                      // from the current site's comparisons. Kept sites are joined with a leading
                      // ';': stored X, Y, Z minus pick Y gives ";X;Z" and then ";X;Z;". If every
                      // site is removed, the result is ";".
                      foreach (DataRow dr in dt.Rows)
                      { 
                        foreach (DataRow saveRow in fas.dtDisp.Rows)
                        {
                          if (dr["QDA_SITE"].ToString() == saveRow["DESTINATION_NAME"].ToString())
                          {
                            isExist = 1;
                            break;
                          }
                          else
                          {
                            isExist = 0;
                          }
                        }
                        if (isExist == 0)
                        {
                          combDisp += ";" + dr["QDA_SITE"].ToString();
                        } 
                      }
                      dRow["DISPSITENAME"] = combDisp + ";";
                    }
                    else
                    {
                      // With no stored sites, the list is left empty.
                      dRow["DISPSITENAME"] = string.Empty;
                    }
                  }
                  catch (Exception)
                  {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    fas.Dispose();
                    return;
                  }
                }
                else
                {
                  string strAppend = string.Empty;
                  string dispSite = dRow["DISPSITENAME"].ToString();
                  // Trims spaces and outer ';' before splitting, so ";A;B;C;" becomes A, B, C.
                  // Removing B rebuilds ";A;C" and then ";A;C;".
                  string[] dispArr = dispSite.Trim().Trim(';').Split(';');
                  int isExist = 0;
                  foreach (string dStr in dispArr)
                  {
                    foreach (DataRow saveRow in fas.dtDisp.Rows)
                    {
                      if (dStr == saveRow["DESTINATION_NAME"].ToString())
                      {
                        isExist = 1;
                        break;
                      }
                      else
                      {
                        isExist = 0;
                      }
                    }
                    if (isExist == 0)
                    {
                      strAppend += ";" + dStr;
                    }
                  }
                  dRow["DISPSITENAME"] = strAppend + ";";
                }
                gRow["QDR_RELATIONSITE"] = dRow["DISPSITENAME"];
                gRow["ISLOAD"] = 1;
              }
            }
          }
          fas.Dispose();
        }
      }
      /// <summary>
      /// 启用事件
      /// </summary>
      private void sbt_QE_STARTUP_Click(object sender, EventArgs e)
      {
        // Cancelling the prompt changes nothing. Otherwise it edits the selected rows of the grid
        // on the visible tab: tab 0 uses gv_UsingQprice, and any other tab uses gv_OverDueQprice.
        if (XtraMessageBox.Show("是否进行批量修改选中报价的启用标识吗", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
        {
          bool flag = false;
          int[] rows = null;
          if (this.tabInfo.SelectedTabPageIndex == 0)
          {
            rows = this.gv_UsingQprice.GetSelectedRows(); 
            foreach (int r in rows)
            {
              DataRow dRow = this.gv_UsingQprice.GetDataRow(r);
              // Rows with a blank QDR_RELATIONSITE go through LoadDetail before they are edited.
              if (string.IsNullOrWhiteSpace(dRow["QDR_RELATIONSITE"].ToString()))
              {
                LoadDetail(dRow);
              }
              // QE_STARTUP becomes "1" only when the combo text is exactly "启用"; any other text
              // gives "0". The checkbox is set to the same value on each pass. The current user's
              // site and name, with a "yyyy-MM-dd HH:mm:ss" timestamp, are written as the update
              // fields.
              dRow["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
              ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
              dRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
              dRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
              dRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              dRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
              dRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            }
          }
          else
          {
            rows = this.gv_OverDueQprice.GetSelectedRows(); 
            foreach (int r in rows)
            {
              DataRow dRow = this.gv_OverDueQprice.GetDataRow(r);
              if (string.IsNullOrWhiteSpace(dRow["QDR_RELATIONSITE"].ToString()))
              {
                LoadDetail(dRow);
              }
              dRow["QE_STARTUP"] = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
              ck_QE_STARTUP.EditValue = cbe_QE_STARTUP.Text.Equals("启用") ? "1" : "0";
              dRow["UPDATESITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
              dRow["UPDATESITECODE"] = BaseInfoCommon.CurrentUser.SITE_CODE;
              dRow["UPDATETIME"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
              dRow["UPDATEMAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
              dRow["UPDATEMANCODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
            }
          }

          // With no rows selected, no message is shown and the menu state and ube_QE_USERSITENAME
          // are left as they were. Otherwise the parent, cast to BaseFrm, switches the menu to
          // query status.
          flag = rows.Length > 0;
          if (flag)
          {
            XtraMessageBox.Show("修改成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            ((BaseFrm)this.MdiParent).SetMenuStatus(BaseFrm.FrmName, BaseFrm.MenuStatus.Qry.ToString());
            ube_QE_USERSITENAME.Enabled = false;
          }
        }
        
      }

      /// <summary>
      /// Designer components are released only on explicit disposal (disposing true), before the
      /// base form disposes itself.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        if (disposing && components != null)
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

    }
  }
