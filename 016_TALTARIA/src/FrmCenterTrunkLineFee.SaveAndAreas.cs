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
    public override void Save()
    {
      this.ShowWait();
      this.date_Start.Focus();
      if (this.gv_UsingQprice.SelectedRowsCount > 0)
      {
        DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
        if (focusedDataRow != null && focusedDataRow.RowState == DataRowState.Unchanged)
          focusedDataRow.SetModified();
      }
      int dispCount = this.dt_Disp.Rows.Count;
      try
      {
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
        DataTable changes1 = this.dt_usingResult.GetChanges();
        DataTable changes2 = this.dt_overResult.GetChanges();
        DataTable dataTable1 = this.dt_usingResult.Clone();
        DataTable dataTable2 = this.dt_usingResult.Clone();
        DataTable dataTable3 = this.dt_usingResult.Clone();
        if (Utility.GetRowCount(changes1) > 0)
        {
          foreach (DataRow row in changes1.Rows)
          {
            if (row.RowState == DataRowState.Added)
              dataTable1.ImportRow(row);
            if (row.RowState == DataRowState.Modified)
              dataTable2.ImportRow(row);
            if (row.RowState == DataRowState.Deleted)
            {
              row.RejectChanges();
              dataTable3.ImportRow(row);
            }
          }
        }
        if (Utility.GetRowCount(changes2) > 0)
        {
          foreach (DataRow row in changes2.Rows)
          {
            if (row.RowState == DataRowState.Added)
              dataTable1.ImportRow(row);
            if (row.RowState == DataRowState.Modified)
              dataTable2.ImportRow(row);
            if (row.RowState == DataRowState.Deleted)
            {
              row.RejectChanges();
              dataTable3.ImportRow(row);
            }
          }
        }
        DataSet dataSet1 = new DataSet();
        dataTable1.TableName = "T_FINANCE_QPRICE_ADD";
        dataTable2.TableName = "T_FINANCE_QPRICE_UPT";
        dataTable3.TableName = "T_FINANCE_QPRICE_DEL";
        dataSet1.Tables.Add(dataTable1);
        dataSet1.Tables.Add(dataTable2);
        dataSet1.Tables.Add(dataTable3);
        DataTable dataTable4 = this.dt_Disp.Clone();
        DataTable dtSite1 = OfferHelper.CreateDispSite();
        DataTable dataTable5 = this.dt_Disp.Clone();
        DataTable dtSite2 = OfferHelper.CreateDispSite();
        DataTable dataTable6 = this.dt_Disp.Clone();
        DataTable dtSite3 = OfferHelper.CreateDispSite();
        if (Utility.GetRowCount(dataTable1) > 0)
        {
          foreach (DataRow row in dataTable1.Rows)
          {
            DataRow[] dataRowArray = this.dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dataRowArray != null && dataRowArray.Length > 0)
            {
              dataRowArray[0]["QDR_RELATIONNAME"] = row["QDR_RELATIONNAME"];
              dataRowArray[0]["DISPSITENAME"] = row["QDR_RELATIONSITE"];
            }
            DataSet dataSet2 = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
            {
              {
                "QSA_QSRID",
                row["QSA_QSRID"].ToString()
              }
            }, "T_FINANCE_SENDAREA_QRY"));
            if (Utility.IsTranOK(dataSet2) && Utility.GetRowCount(dataSet2.Tables[0]) > 0)
            {
              if (int.Parse(dataSet2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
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
        if (Utility.GetRowCount(dataTable2) > 0)
        {
          foreach (DataRow row1 in dataTable2.Rows)
          {
            if (string.IsNullOrWhiteSpace(row1["QDA_QDRID"].ToString()) || row1["QDA_QDRID"].ToString() == "0")
            {
              DataRow row2 = this.dt_Disp.NewRow();
              string s = string.Empty;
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
                  s = sequenceSet.Tables[0].Rows[0]["SEQUENCE_VALUE"].ToString();
                else
                  throw new Exception();
              }
              catch (Exception)
              {
                while (this.dt_Disp.Rows.Count > dispCount)
                  this.dt_Disp.Rows.RemoveAt(dispCount);
                XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                BaseFrm.Istool = false;
                return;
              }
              row2["QDR_ID"] = s;
              row2["QDR_USESITE"] = this.ube_QE_USERSITENAME.Text;
              row2["QDR_USESITECODE"] = this.ube_QE_USERSITENAME.Result["SITE_CODE"].ToString();
              row2["QDR_FEETYPE"] = this.strFeeType;
              row2["QDR_RELATIONID"] = "1";
              row2["QDR_RELATIONNAME"] = row1["QDR_RELATIONNAME"];
              row2["DISPSITENAME"] = row1["QDR_RELATIONSITE"];
              this.dt_Disp.Rows.Add(row2);
              row1["QDA_QDRID"] = s;
              DataSet dataSet2 = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
              {
                {
                  "QSA_QSRID",
                  row1["QSA_QSRID"].ToString()
                }
              }, "T_FINANCE_SENDAREA_QRY"));
              if (Utility.IsTranOK(dataSet2) && Utility.GetRowCount(dataSet2.Tables[0]) > 0)
              {
                if (int.Parse(dataSet2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                {
                  if (row1["QDR_RELATIONSITE"].ToString().Contains("全部"))
                    row1["QE_SITECENTERCODE"] = 3;
                  else
                    row1["QE_SITECENTERCODE"] = 2;
                }
                else if (row1["QDR_RELATIONSITE"].ToString().Contains("全部"))
                  row1["QE_SITECENTERCODE"] = 1;
              }
            }
            else
            {
              DataRow[] dataRowArray = this.dt_Disp.Select(" QDR_ID='" + row1["QDA_QDRID"].ToString() + "'");
              if (dataRowArray != null && dataRowArray.Length > 0)
              {
                dataRowArray[0]["QDR_RELATIONNAME"] = row1["QDR_RELATIONNAME"];
                dataRowArray[0]["DISPSITENAME"] = row1["QDR_RELATIONSITE"];
              }
              DataSet dataSet2 = HttpHelper.TransData(ServerName.Offer, MethodName.qrySENDAREA_COUNT, JsonConvertHelper.DicToTableJson(new Dictionary<string, string>()
              {
                {
                  "QSA_QSRID",
                  row1["QSA_QSRID"].ToString()
                }
              }, "T_FINANCE_SENDAREA_QRY"));
              if (Utility.IsTranOK(dataSet2) && Utility.GetRowCount(dataSet2.Tables[0]) > 0)
              {
                if (int.Parse(dataSet2.Tables[0].Rows[0]["COUNT"].ToString()) > 0)
                {
                  if (row1["QDR_RELATIONSITE"].ToString().Contains("全部"))
                    row1["QE_SITECENTERCODE"] = 3;
                  else
                    row1["QE_SITECENTERCODE"] = 2;
                }
                else if (row1["QDR_RELATIONSITE"].ToString().Contains("全部"))
                  row1["QE_SITECENTERCODE"] = 1;
              }
            }
          }
        }
        if (Utility.GetRowCount(dataTable3) > 0)
        {
          foreach (DataRow row in dataTable3.Rows)
          {
            DataRow[] dataRowArray = this.dt_Disp.Select(" QDR_ID='" + row["QDA_QDRID"].ToString() + "'");
            if (dataRowArray != null && dataRowArray.Length > 0)
              dataRowArray[0].Delete();
          }
        }
        DataTable changes3 = this.dt_Disp.GetChanges(DataRowState.Added);
        if (Utility.GetRowCount(changes3) > 0)
        {
          foreach (DataRow row1 in changes3.Rows)
          {
            if (row1["DISPSITENAME"].ToString().Contains("全部"))
            {
              DataRow row2 = dtSite1.NewRow();
              row2["QDA_QDRID"] = row1["QDR_ID"];
              row2["QDA_SITE"] = "全部";
              row2["QDA_QEID"] = "1";
              dtSite1.Rows.Add(row2);
            }
            else
            {
              DataTable dataTable7 = OfferHelper.TurnDataTable(row1["DISPSITENAME"].ToString());
              if (Utility.GetRowCount(dataTable7) > 0)
              {
                foreach (DataRow row2 in dataTable7.Rows)
                {
                  DataRow row3 = dtSite1.NewRow();
                  row3["QDA_QDRID"] = row1["QDR_ID"];
                  row3["QDA_SITE"] = row2["DESTINATION_NAME"].ToString();
                  row3["QDA_QEID"] = "1";
                  dtSite1.Rows.Add(row3);
                }
              }
            }
            dataTable4.ImportRow(row1);
          }
        }
        DataTable changes4 = this.dt_Disp.GetChanges(DataRowState.Modified);
        if (Utility.GetRowCount(changes4) > 0)
        {
          foreach (DataRow row1 in changes4.Rows)
          {
            if (row1["DISPSITENAME"].ToString().Contains("全部"))
            {
              DataRow row2 = dtSite2.NewRow();
              row2["QDA_QDRID"] = row1["QDR_ID"];
              row2["QDA_SITE"] = "全部";
              row2["QDA_QEID"] = "1";
              dtSite2.Rows.Add(row2);
            }
            else
            {
              DataTable dataTable7 = OfferHelper.TurnDataTable(row1["DISPSITENAME"].ToString());
              if (Utility.GetRowCount(dataTable7) > 0)
              {
                foreach (DataRow row2 in dataTable7.Rows)
                {
                  DataRow row3 = dtSite2.NewRow();
                  row3["QDA_QDRID"] = row1["QDR_ID"];
                  row3["QDA_SITE"] = row2["DESTINATION_NAME"].ToString();
                  row3["QDA_QEID"] = "1";
                  dtSite2.Rows.Add(row3);
                }
              }
            }
            dataTable5.ImportRow(row1);
          }
        }
        DataTable changes5 = this.dt_Disp.GetChanges(DataRowState.Deleted);
        if (Utility.GetRowCount(changes5) > 0)
        {
          foreach (DataRow row1 in changes5.Rows)
          {
            DataRow row2 = dtSite3.NewRow();
            DataRow row3 = dataTable6.NewRow();
            row2["QDA_QDRID"] = row1["QDR_ID", DataRowVersion.Original];
            row3["QDR_ID"] = row1["QDR_ID", DataRowVersion.Original];
            row3["QDR_USESITE"] = row1["QDR_USESITE", DataRowVersion.Original];
            row3["QDR_FEETYPE"] = row1["QDR_FEETYPE", DataRowVersion.Original];
            dtSite3.Rows.Add(row2);
            dataTable6.Rows.Add(row3);
          }
        }
        DataSet dataSet3 = new DataSet();
        dtSite1.TableName = "T_FINANCE_DISAREA_ADD";
        dataTable4.TableName = "T_FINANCE_DISPRELATION_ADD";
        dtSite2.TableName = "T_FINANCE_DISAREA_UPT";
        dataTable5.TableName = "T_FINANCE_DISPRELATION_UPT";
        dtSite3.TableName = "T_FINANCE_DISAREA_DEL";
        dataTable6.TableName = "T_FINANCE_DISPRELATION_DEL";
        dataSet1.Tables.Add(dtSite1);
        dataSet1.Tables.Add(dataTable4);
        dataSet1.Tables.Add(dtSite2);
        dataSet1.Tables.Add(dataTable5);
        dataSet1.Tables.Add(dtSite3);
        dataSet1.Tables.Add(dataTable6);
        DataTable dt = this.dt_Formulas.Clone();
        if (Utility.GetRowCount(dataTable3) > 0)
        {
          foreach (DataRow row1 in dataTable3.Rows)
          {
            DataRow row = dt.NewRow();
            row["FM_QEID"] = row1["QE_ID"];
            dt.Rows.Add(row);
          }
        }
        dt.TableName = "T_FINANCE_FORMULAS_DEL";
        dataSet1.Tables.Add(dt);
        DataSet dataSet4 = HttpHelper.TransData(ServerName.Offer, MethodName.saveQpriceAndDisareaAndDisprelation, JsonConvertHelper.MassDataSetConvertJson(dataSet1));
        if (Utility.IsTranOK(dataSet4))
        {
          XtraMessageBox.Show("保存成功", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        LogHelper.Error("保存报价错误", ex);
        BaseFrm.Istool = false;
      }
      finally
      {
        this.CloseWait();
      }
    }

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
      this.dt_Disp = OfferHelper.GetDispArea(this.strFeeType);
      this.dt_Disp.AcceptChanges();
      this.BindGridData();
    }

    private void btn_AddSendSite_Click(object sender, EventArgs e)
    {
      object obj = this.txt_SendArea.EditValue != null ? this.txt_SendArea.EditValue : string.Empty;
      FrmSendAreaMaintain frmSendAreaMaintain = new FrmSendAreaMaintain(this.strFeeType, obj.ToString());
      frmSendAreaMaintain.Owner = this;
      frmSendAreaMaintain.ShowDialog();
      frmSendAreaMaintain.Dispose();
      this.BindSendArea();
      if (string.IsNullOrWhiteSpace(obj.ToString()))
        return;
      this.txt_SendArea.EditValue = obj;
    }

    private void btn_AddDisArea_Click(object sender, EventArgs e)
    {
      try
      {
        var site = this.me_SiteText.Text;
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
        if (this.tabInfo.SelectedTabPageIndex == 0)
        {
          DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
          if (focusedDataRow != null)
            focusedDataRow["QDR_RELATIONSITE"] = site;
        }
        if (this.tabInfo.SelectedTabPageIndex != 1)
          return;
        DataRow focusedDataRow1 = this.gv_OverDueQprice.GetFocusedDataRow();
        if (focusedDataRow1 != null)
          focusedDataRow1["QDR_RELATIONSITE"] = site;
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
        DataRow focusedDataRow1 = this.gv_OverDueQprice.GetFocusedDataRow();
        if (focusedDataRow1 != null)
          focusedDataRow1["QE_TIMELIMITED"] = site;
      }
      catch (Exception ex)
      {
        XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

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
          var dataRow = this.dt_Site.Select(" SITE_NAME='" + strTemp.Replace("'", "''") + "'");
          if (dataRow != null && dataRow.Length > 0)
            select.ImportRow(dataRow[0]);
        }
      }
      return select;
    }

    public string DataSiteToString(DataTable dt)
    {
      string empty = string.Empty;
      if (Utility.GetRowCount(dt) > 0)
      {
        foreach (DataRow row in dt.Rows)
        {
          if (!string.IsNullOrWhiteSpace(empty))
            empty += ";";
          empty += row["SITE_NAME"].ToString();
        }
      }
      return empty;
    }

    private void gv_UsingQprice_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      DataRow focusedDataRow = this.gv_UsingQprice.GetFocusedDataRow();
      if (focusedDataRow == null)
        return;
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
      if (this.tabInfo.SelectedTabPageIndex == 1)
        this.gv_OverDueQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME.FieldName, this.txt_SendArea.Text);
      else
        this.gv_UsingQprice.SetFocusedRowCellValue(this.QSR_RELATIONNAME, this.txt_SendArea.Text);
    }
  }
}
