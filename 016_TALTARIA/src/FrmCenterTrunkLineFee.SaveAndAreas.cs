/*
 * Saves the trunk-line price rows of the form's two tabs, together with their linked
 * distribution-area rows, to the Offer server in one request. Save gathers added, modified and
 * deleted rows from dt_usingResult and dt_overResult and syncs the matching dt_Disp rows. It also
 * sets QE_SITECENTERCODE from a send-area count query and sends all tables through
 * saveQpriceAndDisareaAndDisprelation. Other handlers pick sites and centers through tree dialogs,
 * copy send-area text into the focused grid row, and reload dt_Disp after a tab change or a
 * successful save. TurnDataTable and DataSiteToString convert between ';'-joined site names and
 * dt_Site rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
  public partial class FrmCenterTrunkLineFee : BaseFrm
  {
    /// <summary>
    /// Rows that Save appends to dt_Disp are removed again if the sequence query or the final save
    /// fails, so the grids keep their earlier rows.
    /// </summary>
    public override void Save()
    {
      this.ShowWait();
      // Moves focus off the grids before changes are read, so that a cell still being edited is
      // likely posted to its table first.
      this.date_Start.Focus();
      if (this.gv_UsingQprice.SelectedRowsCount > 0)
      {
        DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
        // Marks an unchanged focused row as Modified so it appears in GetChanges and is saved
        // again through the update path.
        if (focusedDataRow != null && focusedDataRow.RowState == DataRowState.Unchanged)
          focusedDataRow.SetModified();
      }
      // Records the row count before the save so failed saves can trim added rows. Example: 5
      // rows, then two new rows at index 5 and 6; each RemoveAt(5) drops one, leaving 5.
      int dispCount = this.dt_Disp.Rows.Count;
      try
      {
        // Only the active tab's table is validated, and only when it has pending changes and its
        // grid shows rows.
        if (this.tabInfo.SelectedTabPageIndex == 0)
        {
          if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 && this.gv_UsingQprice.RowCount > 0 && !this.ValitDataBox())
          {
            BaseFrm.Istool = false;
            return;
          }
        }
        if (this.tabInfo.SelectedTabPageIndex == 1)
        {
          if (Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0 && this.gv_OverDueQprice.RowCount > 0 && !this.ValitDataBox())
          {
            BaseFrm.Istool = false;
            return;
          }
        }
        DataTable dtChange = this.dt_usingResult.GetChanges();
        DataTable dtOverChange = this.dt_overResult.GetChanges();
        // Changes from both result tables go into these three clones of dt_usingResult's schema,
        // so the server receives one add, one update and one delete table.
        DataTable dtAdd = this.dt_usingResult.Clone();
        DataTable dtUpt = this.dt_usingResult.Clone();
        DataTable dtDel = this.dt_usingResult.Clone();
        if (Utility.GetRowCount(dtChange) > 0)
        {
          foreach (DataRow row in dtChange.Rows)
          {
            if (row.RowState == DataRowState.Added)
              dtAdd.ImportRow(row);
            if (row.RowState == DataRowState.Modified)
              dtUpt.ImportRow(row);
            if (row.RowState == DataRowState.Deleted)
            {
              // Fields of a deleted row can't be read. Rejecting the change in this GetChanges
              // copy restores its values, so ImportRow copies a readable row. QE_ID and QDA_QDRID
              // are later read from it.
              row.RejectChanges();
              dtDel.ImportRow(row);
            }
          }
        }
        if (Utility.GetRowCount(dtOverChange) > 0)
        {
          foreach (DataRow row in dtOverChange.Rows)
          {
            if (row.RowState == DataRowState.Added)
              dtAdd.ImportRow(row);
            if (row.RowState == DataRowState.Modified)
              dtUpt.ImportRow(row);
            if (row.RowState == DataRowState.Deleted)
            {
              row.RejectChanges();
              dtDel.ImportRow(row);
            }
          }
        }
        DataSet massDataSet = new DataSet();
        dtAdd.TableName = "T_FINANCE_QPRICE_ADD";
        dtUpt.TableName = "T_FINANCE_QPRICE_UPT";
        dtDel.TableName = "T_FINANCE_QPRICE_DEL";
        massDataSet.Tables.Add(dtAdd);
        massDataSet.Tables.Add(dtUpt);
        massDataSet.Tables.Add(dtDel);
        DataTable dtDisAdd = this.dt_Disp.Clone();
        DataTable dtDisAddSite = OfferHelper.CreateDispSite();
        DataTable dtDisUpt = this.dt_Disp.Clone();
        DataTable dtDisUptSite = OfferHelper.CreateDispSite();
        DataTable dtDisDel = this.dt_Disp.Clone();
        DataTable dtDisDelSite = OfferHelper.CreateDispSite();
        if (Utility.GetRowCount(dtAdd) > 0)
        {
          foreach (DataRow row in dtAdd.Rows)
          {
            // Copies the row's relation name and site list onto its dt_Disp row, so that row
            // becomes Modified and is sent in the update tables.
            DataRow[] rows = this.dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
            {
              rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
              rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
            }
            // Counts send areas for the row's QSA_QSRID. With a count above 0, a site list
            // containing "全部" gives 3 and any other gives 2. With 0, "全部" gives 1 and other lists
            // keep their value. A failed or empty reply leaves the value as it is.
            DataSet data = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
            {
              {
                "QSA_QSRID",
                row["QSA_QSRID"].ToString()
              }
            }, "T_FINANCE_SENDAREA_QRY"));
            if (Utility.IsTranOK(data) && Utility.GetRowCount(data.Tables[0]) > 0)
            {
              if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
              {
                if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                  row["QE_SITECENTERCODE"] = 3;
                else
                  row["QE_SITECENTERCODE"] = 2;
              }
              else if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                row["QE_SITECENTERCODE"] = 1;
            }
          }
        }
        if (Utility.GetRowCount(dtUpt) > 0)
        {
          foreach (DataRow row in dtUpt.Rows)
          {
            // An update row without a relation ID (blank or "0") gets a new dt_Disp row whose
            // QDR_ID comes from the server sequence. The price row gets the same ID, so both rows
            // are saved together.
            if (string.IsNullOrWhiteSpace(row["QDA_QDRID"].ToString()) || row["QDA_QDRID"].ToString() == "0")
            {
              DataRow dtDisRow = this.dt_Disp.NewRow();
              string qdrId = string.Empty;
              try
              {
                DataSet sequenceSet = HttpHelper.TransData(ServerName.Offer, MethodName.qryTAB_SEQUENCE, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
                {
                  {
                    "TABLE_NAME",
                    "T_FINANCE_DISPRELATION"
                  },
                  {
                    "SEQUENCE_NAME",
                    "SEQUENCE_DISPRELATION"
                  }
                }, "TAB_SEQUENCE_QRY"));
                if (Utility.IsTranOK(sequenceSet) && Utility.GetRowCount(sequenceSet) > 0)
                  qdrId = sequenceSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                else
                  throw new Exception();
              }
              catch (Exception)
              {
                // Removes only the dt_Disp rows appended by this save, then returns without
                // sending anything.
                while (this.dt_Disp.Rows.Count > dispCount)
                  this.dt_Disp.Rows.RemoveAt(dispCount);
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
              }
              dtDisRow["QDR_ID"] = qdrId;
              dtDisRow["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
              dtDisRow["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
              dtDisRow["QDR_FEETYPE"] = this.strFeeType;
              // New relation rows always take QDR_RELATIONID "1". The using site comes from the
              // header editor's selected SITE_CODE.
              dtDisRow["QDR_RELATIONID"] = "1";
              dtDisRow["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
              dtDisRow["DISPSITENAME"] = row["QDR_RELATIONSITE"];
              this.dt_Disp.Rows.Add(dtDisRow);
              row["QDA_QDRID"] = qdrId;
              DataSet data = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
              {
                {
                  "QSA_QSRID",
                  row["QSA_QSRID"].ToString()
                }
              }, "T_FINANCE_SENDAREA_QRY"));
              if (Utility.IsTranOK(data) && Utility.GetRowCount(data.Tables[0]) > 0)
              {
                if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                {
                  if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                    row["QE_SITECENTERCODE"] = 3;
                  else
                    row["QE_SITECENTERCODE"] = 2;
                }
                else if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                  row["QE_SITECENTERCODE"] = 1;
              }
            }
            else
            {
              // A row that already has a relation ID updates its dt_Disp row in place and runs the
              // same QE_SITECENTERCODE mapping as the other branches.
              DataRow[] rows = this.dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
              if (rows != null && rows.Length > 0)
              {
                rows[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
                rows[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
              }
              DataSet data = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
              {
                {
                  "QSA_QSRID",
                  row["QSA_QSRID"].ToString()
                }
              }, "T_FINANCE_SENDAREA_QRY"));
              if (Utility.IsTranOK(data) && Utility.GetRowCount(data.Tables[0]) > 0)
              {
                if (int.Parse(data.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                {
                  if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                    row["QE_SITECENTERCODE"] = 3;
                  else
                    row["QE_SITECENTERCODE"] = 2;
                }
                else if (row["QDR_RELATIONSITE"].ToString().Contains("全部"))
                  row["QE_SITECENTERCODE"] = 1;
              }
            }
          }
        }
        if (Utility.GetRowCount(dtDel) > 0)
        {
          foreach (DataRow row in dtDel.Rows)
          {
            // Deleting the linked dt_Disp row marks it Deleted, so the GetChanges(Deleted) pass
            // below sends it to the delete tables.
            DataRow[] rows = this.dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (rows != null && rows.Length > 0)
              rows[0].Delete();
          }
        }
        // Each added dt_Disp row yields site rows. A site name containing "全部" yields one row with
        // that marker; otherwise each DESTINATION_NAME parsed from the ';'-joined list yields a
        // row. QDA_QEID is always "1".
        DataTable dtAreaAdd = this.dt_Disp.GetChanges(DataRowState.Added);
        if (Utility.GetRowCount(dtAreaAdd) > 0)
        {
          foreach (DataRow row in dtAreaAdd.Rows)
          {
            if (row["DISPSITENAME"].ToString().Contains("全部"))
            {
              DataRow drTem = dtDisAddSite.NewRow();
              drTem["QDA_QDRID"] = row["QDR_ID"];
              drTem["QDA_SITE"] = "全部";
              drTem["QDA_QEID"] = "1";
              dtDisAddSite.Rows.Add(drTem);
            }
            else
            {
              DataTable dtTemp = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
              if (Utility.GetRowCount(dtTemp) > 0)
              {
                foreach (DataRow dr in dtTemp.Rows)
                {
                  DataRow drTem = dtDisAddSite.NewRow();
                  drTem["QDA_QDRID"] = row["QDR_ID"];
                  drTem["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                  drTem["QDA_QEID"] = "1";
                  dtDisAddSite.Rows.Add(drTem);
                }
              }
            }
            dtDisAdd.ImportRow(row);
          }
        }
        // Modified dt_Disp rows are expanded into site rows the same way as added rows; the site
        // table is sent as an update table.
        DataTable dtAreaEdit = this.dt_Disp.GetChanges(DataRowState.Modified);
        if (Utility.GetRowCount(dtAreaEdit) > 0)
        {
          foreach (DataRow row in dtAreaEdit.Rows)
          {
            if (row["DISPSITENAME"].ToString().Contains("全部"))
            {
              DataRow drTem = dtDisUptSite.NewRow();
              drTem["QDA_QDRID"] = row["QDR_ID"];
              drTem["QDA_SITE"] = "全部";
              drTem["QDA_QEID"] = "1";
              dtDisUptSite.Rows.Add(drTem);
            }
            else
            {
              DataTable dtTemp = OfferHelper.TurnDataTable(row["DISPSITENAME"].ToString());
              if (Utility.GetRowCount(dtTemp) > 0)
              {
                foreach (DataRow dr in dtTemp.Rows)
                {
                  DataRow drTem = dtDisUptSite.NewRow();
                  drTem["QDA_QDRID"] = row["QDR_ID"];
                  drTem["QDA_SITE"] = dr["DESTINATION_NAME"].ToString();
                  drTem["QDA_QEID"] = "1";
                  dtDisUptSite.Rows.Add(drTem);
                }
              }
            }
            dtDisUpt.ImportRow(row);
          }
        }
        // A deleted row keeps only its Original version, so the ID, using site and fee type are
        // read from that version. Each deletion adds one relation row and one site row.
        DataTable dtAreaDel = this.dt_Disp.GetChanges(DataRowState.Deleted);
        if (Utility.GetRowCount(dtAreaDel) > 0)
        {
          foreach (DataRow row in dtAreaDel.Rows)
          {
            DataRow drTem = dtDisDelSite.NewRow();
            DataRow dtDisRow = dtDisDel.NewRow();
            drTem["QDA_QDRID"] = row["QDR_ID", DataRowVersion.Original];
            dtDisRow["QDR_ID"] = row["QDR_ID", DataRowVersion.Original];
            dtDisRow["QDR_USESITE"] = row["QDR_USESITE", DataRowVersion.Original];
            dtDisRow["QDR_FEETYPE"] = row["QDR_FEETYPE", DataRowVersion.Original];
            dtDisDelSite.Rows.Add(drTem);
            dtDisDel.Rows.Add(dtDisRow);
          }
        }
        DataSet dsDisp = new DataSet();
        dtDisAddSite.TableName = "T_FINANCE_DISAREA_ADD";
        dtDisAdd.TableName = "T_FINANCE_DISPRELATION_ADD";
        dtDisUptSite.TableName = "T_FINANCE_DISAREA_UPT";
        dtDisUpt.TableName = "T_FINANCE_DISPRELATION_UPT";
        dtDisDelSite.TableName = "T_FINANCE_DISAREA_DEL";
        dtDisDel.TableName = "T_FINANCE_DISPRELATION_DEL";
        massDataSet.Tables.Add(dtDisAddSite);
        massDataSet.Tables.Add(dtDisAdd);
        massDataSet.Tables.Add(dtDisUptSite);
        massDataSet.Tables.Add(dtDisUpt);
        massDataSet.Tables.Add(dtDisDelSite);
        massDataSet.Tables.Add(dtDisDel);
        // Each deleted price row adds one formula-delete row keyed by its QE_ID, so the request
        // has ten tables: three price, six distribution, one formula.
        DataTable dt = this.dt_Formulas.Clone();
        if (Utility.GetRowCount(dtDel) > 0)
        {
          foreach (DataRow row in dtDel.Rows)
          {
            DataRow drTem = dt.NewRow();
            drTem["FM_QEID"] = row["QE_ID"];
            dt.Rows.Add(drTem);
          }
        }
        dt.TableName = "T_FINANCE_FORMULAS_DEL";
        massDataSet.Tables.Add(dt);
        // All ten tables go in a single request, so price, area, relation and formula changes
        // succeed or fail together on the server side.
        DataSet dsResult = HttpHelper.TransData(ServerName.Offer, MethodName.saveQpriceAndDisareaAndDisprelation, JsonConvertHelper.MassDataSetConvertJson(massDataSet));
        if (Utility.IsTranOK(dsResult))
        {
          XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          // After success, dt_Disp is reloaded from the server and accepted, so the Added,
          // Modified and Deleted marks made during this save are gone before the grids are
          // rebound.
          this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
          this.dt_Disp.AcceptChanges();
          this.BindGridData();
        }
        else
        {
          while (this.dt_Disp.Rows.Count > dispCount)
            this.dt_Disp.Rows.RemoveAt(dispCount);
          XtraMessageBox.Show("保存失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          BaseFrm.Istool = false;
        }
      }
      catch (Exception ex)
      {
        // Any other exception is shown, logged and ends the save; the finally block still closes
        // the wait indicator.
        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        LogHelper.Error("保存报价错误", ex);
        BaseFrm.Istool = false;
      }
      finally
      {
        this.CloseWait();
      }
    }

    /// <summary>
    /// Undoes pending edits: cancels the three data sources, rejects dt_Disp and dt_Send changes,
    /// makes the detail group editable again and focuses the first row of the active tab's grid.
    /// </summary>
    public override void Revocation()
    {
      this.curDataSource1.CancelData();
      this.curDataSource2.CancelData();
      this.curDataSource3.CancelData();
      this.dt_Disp.RejectChanges();
      this.dt_Send.RejectChanges();
      Utility.SetReadOnly(this.groupControl2.Controls, false);
      if (this.tabInfo.SelectedTabPageIndex == 0)
        this.gv_UsingQprice.MoveFirst();
      else
        this.gv_OverDueQprice.MoveFirst();
    }

    public override void Exit()
    {
      // The unsaved-data prompt appears only when either result table has pending changes; Cancel
      // keeps the form open.
      if (Utility.GetRowCount(this.dt_usingResult.GetChanges()) > 0 || Utility.GetRowCount(this.dt_overResult.GetChanges()) > 0)
      {
        if (XtraMessageBox.Show("有数据未保存，确定关闭吗？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
          return;
        this.Close();
      }
      else
        this.Close();
    }

    private void tabInfo_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      // Each tab switch reloads dt_Disp from the server and accepts it, dropping any relation
      // edits not yet saved.
      this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
      this.dt_Disp.AcceptChanges();
      this.BindGridData();
    }

    private void btn_AddSendSite_Click(object sender, EventArgs e)
    {
      // The current send-area value is kept so it can be restored after the list is rebuilt.
      object objInitValue = this.txt_SendArea.EditValue != null ? this.txt_SendArea.EditValue : string.Empty;
      FrmSendAreaMaintain frmSendAreaMaintain = new FrmSendAreaMaintain(this.strFeeType, objInitValue.ToString());
      frmSendAreaMaintain.Owner = this;
      frmSendAreaMaintain.ShowDialog();
      frmSendAreaMaintain.Dispose();
      // The maintenance dialog is modal and disposed first; only then is the send-area list
      // rebound. A non-blank previous value is written back into the editor.
      this.BindSendArea();
      if (string.IsNullOrWhiteSpace(objInitValue.ToString()))
        return;
      this.txt_SendArea.EditValue = objInitValue;
    }

    private void btn_AddDisArea_Click(object sender, EventArgs e)
    {
      try
      {
        var site = this.me_SiteText.Text;
        // A site text containing "全部" skips the picker and is written to the row as it is.
        // Otherwise the current names pre-select the tree dialog and its result is joined back
        // into text.
        if (!site.Contains("全部"))
        {
          var result = OfferHelper.TurnDataTable(site);
          var frm = new FrmDispTreeSite { dt_result = result };
          frm.ShowDialog();
          result = frm.dt_result;
          frm.Dispose();
          site = OfferHelper.DataSiteToString(result);
          this.me_SiteText.Text = site;
        }
        // The site text goes into QDR_RELATIONSITE of the focused row on the active tab only; no
        // focused row means no write.
        if (this.tabInfo.SelectedTabPageIndex == 0)
        {
          DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
          if (focusedDataRow != null)
            focusedDataRow["QDR_RELATIONSITE"] = site;
        }
        if (this.tabInfo.SelectedTabPageIndex != 1)
          return;
        DataRow focusedOverDueRow = this.gv_OverDueQprice.GetFocusedDataRow();
        if (focusedOverDueRow != null)
          focusedOverDueRow["QDR_RELATIONSITE"] = site;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void btn_AddCenter_Click(object sender, EventArgs e)
    {
      try
      {
        var site = this.memo_Center.Text;

        // Works like the distribution-site button, but uses this form's TurnDataTable and
        // DataSiteToString against dt_Site. The result goes into QE_TIMELIMITED of the focused
        // row.
        if (!site.Contains("全部"))
        {
          var result = this.TurnDataTable(site);
          var frm = new FrmCenterTreeSite { dt_result = result };
          frm.ShowDialog();
          result = frm.dt_result;
          frm.Dispose();
          site = this.DataSiteToString(result);
          this.memo_Center.Text = site;
        }
        if (this.tabInfo.SelectedTabPageIndex == 0)
        {
          DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
          if (focusedDataRow != null)
            focusedDataRow["QE_TIMELIMITED"] = site;
        }
        if (this.tabInfo.SelectedTabPageIndex != 1)
          return;
        DataRow focusedOverDueRow = this.gv_OverDueQprice.GetFocusedDataRow();
        if (focusedOverDueRow != null)
          focusedOverDueRow["QE_TIMELIMITED"] = site;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Trims spaces and outer ';', splits, drops duplicates and imports the first dt_Site row with
    /// each SITE_NAME, doubling quotes for the filter. Unknown names are dropped and input order is
    /// kept. Example: " A;B;A; " becomes "A;B;A", then [A, B], then two rows. Blank input gives an
    /// empty clone.
    /// </summary>
    public DataTable TurnDataTable(string strDate)
    {
      var select = this.dt_Site.Clone();
      var data = strDate.Trim().Trim(';');
      if (!string.IsNullOrWhiteSpace(data))
      {
        var array = data.Split(';').Distinct().ToArray();
        for (var index = 0; index < array.Length; ++index)
        {
          var strTemp = array[index];
          var drSite = this.dt_Site.Select(" SITE_NAME='" + strTemp.Replace("'", "''") + "'");
          if (drSite != null && drSite.Length > 0)
            select.ImportRow(drSite[0]);
        }
      }
      return select;
    }

    /// <summary>
    /// Joins SITE_NAME values with ';'. The separator is added only once the text is non-blank, so
    /// rows A and B give "A;B". A null or empty table gives "".
    /// </summary>
    public string DataSiteToString(DataTable dt)
    {
      string strSite = string.Empty;
      if (Utility.GetRowCount(dt) > 0)
      {
        foreach (DataRow row in dt.Rows)
        {
          if (!string.IsNullOrWhiteSpace(strSite))
            strSite += ";";
          strSite += row["SITE_NAME"].ToString();
        }
      }
      return strSite;
    }

    private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
      if (focusedDataRow == null)
        return;
      // The Tag of txt_SendArea holds the column name whose value is shown in the editor; then the
      // row's details are loaded.
      this.txt_SendArea.EditValue = focusedDataRow[this.txt_SendArea.Tag.ToString()].ToString();
      this.LoadDetail(focusedDataRow);
    }

    private void gv_OverDueQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      DataRow focusedDataRow = this.gv_OverDueQprice.GetFocusedDataRow();
      if (focusedDataRow == null)
        return;
      this.txt_SendArea.EditValue = focusedDataRow[this.txt_SendArea.Tag.ToString()].ToString();
      this.LoadDetail(focusedDataRow);
    }

    private void txt_SendArea_Leave(object sender, EventArgs e)
    {
      // Writes the editor text into the QSR_RELATIONNAME column of the focused row on the active
      // tab.
      if (this.tabInfo.SelectedTabPageIndex == 1)
        this.gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
      else
        this.gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
    }
  }
}
