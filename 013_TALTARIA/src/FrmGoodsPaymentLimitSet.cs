/*
 * Loads collection-limit rows for sites from the server into an editable grid, lets the user
 * change the two limit columns (GOODSPAYMENT_LIMIT and VIPGOODSPAYMENT_LIMIT) by hand or in bulk,
 * and commits the changes back. Load fills the two lookup editors from local SQLite data and then
 * runs BindGrid. BindGrid turns the filters into a parameter dictionary, sends it as JSON through
 * HttpHelper, and binds the first result table to curDataSource1 through dt_data. Grid edits and
 * btn_Update set the parent menu to its changed state; Save commits through curDataSource1,
 * Revocation cancels, and Exit checks dt_data for pending changes. dt_data is the shared state,
 * and AcceptChanges after each load means later change checks see only user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace TALTARIA
{
    public partial class FrmGoodsPaymentLimitSet : BaseFrm
    {
        /// <summary>
        /// Table bound to the grid and read by Exit and btn_Update. BindGrid replaces it with a
        /// non-empty server result, or clears its rows in place when the result is empty.
        /// </summary>
        DataTable dt_data = new System.Data.DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        public FrmGoodsPaymentLimitSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lookup editor is configured only when its local table returns rows. The query still
        /// runs either way, and an empty finance-center box falls back to the current user's site.
        /// </summary>
        private void FrmGoodsPaymentLimitSet_Load(object sender, EventArgs e)
        {
            DataTable siteTable = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(siteTable) > 0)
            {
                this.cur_Site.SetButtonEditConfig(siteTable, LocalDataType.TAB_SITE);
            }
            DataTable FinanceCenter = sqlitehelper.GetSqliteData("TAB_SITE", " and TYPE='财务中心'");
            if (Utility.GetRowCount(FinanceCenter) > 0)
            {
                this.cur_FinanceCenter.SetButtonEditConfig(FinanceCenter, LocalDataType.TAB_SITE);
            }
            Serach();
        }

        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// Every outcome except a confirmed save resets Istool to false. This covers no changes, a
        /// failed transaction and a thrown exception.
        /// </summary>
        public override void Save()
        {
            try
            {
                if (this.gv_Info.DataRowCount < 1)
                {
                    XtraMessageBox.Show("没有任何数据,不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Moving focus off the grid and then calling UpdateCurrentRow pushes an
                // in-progress cell edit into dt_data before CommitData collects the changes.
                this.cur_FinanceCenter.Focus();
                gv_Info.UpdateCurrentRow();
                DataSet resultDataSet = curDataSource1.CommitData("TAB_GOODS_LIMIT", MethodName.saveTAB_GOODS_LIMIT);
                // A null result means CommitData found nothing to send.
                if (resultDataSet == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(resultDataSet))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Changes are marked as committed only after the server reports success, so a
                    // failed save leaves them pending for a retry or Revocation.
                    curDataSource1.SucceedData();
                    gv_Info.OptionsBehavior.ReadOnly = false;
                    gv_Info.OptionsBehavior.Editable = true;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("代收款限额设置：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// Discards uncommitted edits through the data source and leaves the grid editable.
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData();
            this.gv_Info.OptionsBehavior.ReadOnly = false;
            this.gv_Info.OptionsBehavior.Editable = true;
        }

        public override void Exit()
        {
            gv_Info.UpdateCurrentRow();
            // BindGrid calls AcceptChanges after each load, so only edits made since the last
            // query count here. Cancel keeps the form open; OK closes it and drops the edits.
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示",
                             MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return;
            }
            this.Close();
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Bulk-sets one limit column to txt_Money.Text and does nothing when the grid is empty or
        /// the amount is blank. An rdo_Site index of 0 touches only the focused row; any other
        /// index, including no selection, touches every row of dt_data. An rdo_Payment index of 0
        /// targets VIPGOODSPAYMENT_LIMIT (its first item), and any other index targets
        /// GOODSPAYMENT_LIMIT.
        /// </summary>
        private void btn_Update_Click(object sender, EventArgs e)
        {
            if (gv_Info.DataRowCount > 0)
            {
                if (!string.IsNullOrWhiteSpace(txt_Money.Text))
                {
                    // Called with null arguments, which the handler ignores, so the menu shows a
                    // changed state before the rows are written.
                    gv_Info_CellValueChanged(null, null);
                    DataRow dr;
                    //当前网点
                    if (rdo_Site.SelectedIndex == 0)
                    {
                        dr = gv_Info.GetFocusedDataRow();

                        if (dr != null)
                        {
                            if (rdo_Payment.SelectedIndex == 0)
                            {
                                // With the box checked, a row is overwritten only if its current
                                // value is non-blank and not the text "0". For example, with 800
                                // entered, a row holding 500 becomes 800, while a DBNull row
                                // (ToString gives an empty string) or a "0" row is skipped.
                                if (chk_NotUpdate.Checked)
                                {
                                    if (!string.IsNullOrWhiteSpace(dr["VIPGOODSPAYMENT_LIMIT"].ToString()) && dr["VIPGOODSPAYMENT_LIMIT"].ToString() != "0")
                                    {
                                        dr["VIPGOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                    }
                                }
                                else
                                {
                                    dr["VIPGOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                }
                            }
                            else
                            {
                                if (chk_NotUpdate.Checked)
                                {
                                    if (!string.IsNullOrWhiteSpace(dr["GOODSPAYMENT_LIMIT"].ToString()) && dr["GOODSPAYMENT_LIMIT"].ToString() != "0")
                                    {
                                        dr["GOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                    }
                                }
                                else
                                {
                                    dr["GOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (Utility.GetRowCount(dt_data) > 0)
                        {
                            if (rdo_Payment.SelectedIndex == 0)
                            {
                                if (chk_NotUpdate.Checked)
                                {
                                    // Loops over dt_data.Rows directly, so rows hidden by a grid
                                    // filter are updated too.
                                    foreach (DataRow dataRow in dt_data.Rows)
                                    {
                                        if (!string.IsNullOrWhiteSpace(dataRow["VIPGOODSPAYMENT_LIMIT"].ToString()) && dataRow["VIPGOODSPAYMENT_LIMIT"].ToString() != "0")
                                        {
                                            dataRow["VIPGOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dataRow in dt_data.Rows)
                                    {
                                        dataRow["VIPGOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                    }
                                }
                            }
                            else
                            {
                                if (chk_NotUpdate.Checked)
                                {
                                    foreach (DataRow dataRow in dt_data.Rows)
                                    {
                                        if (!string.IsNullOrWhiteSpace(dataRow["GOODSPAYMENT_LIMIT"].ToString()) && dataRow["GOODSPAYMENT_LIMIT"].ToString() != "0")
                                        {
                                            dataRow["GOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (DataRow dataRow in dt_data.Rows)
                                    {
                                        dataRow["GOODSPAYMENT_LIMIT"] = this.txt_Money.Text;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Casts MdiParent to BaseFrm, so the form must be hosted inside an MDI parent of that
        /// type.
        /// </summary>
        private void gv_Info_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            FrmName = this.Name;
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, MenuStatus.更改.ToString());
        }

        private void BindGrid()
        {
            try
            {
                Dictionary<string, string> DicParams = new Dictionary<string, string>();
                // A typed center is sent under the editor's Tag key, SUPERIOR_FINANCE_CENTER. When
                // the box is empty, the user's OWNER_SITE is sent under CENTER_NAME instead, so a
                // center filter is always present.
                if (!string.IsNullOrWhiteSpace(cur_FinanceCenter.Text))
                {
                    DicParams.Add(cur_FinanceCenter.Tag.ToString(), cur_FinanceCenter.Text.Trim());
                }
                else
                {
                    DicParams.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                }
                if (!string.IsNullOrWhiteSpace(cur_Site.Text))
                {
                    DicParams.Add(cur_Site.Tag.ToString(), cur_Site.Text.Trim());
                }
                // Builds an SQL condition fragment from the amount filter. For example, type index
                // 0, filter index 3 and 1000 give " and GOODSPAYMENT_LIMIT >= 1000". Any type
                // index other than 0 selects VIPGOODSPAYMENT_LIMIT.
                if (!string.IsNullOrWhiteSpace(txt_SelctMoney.Text))
                {
                    decimal selectMoney;
                    // The amount is parsed as a decimal before it is placed in the fragment. Text
                    // that fails to parse stops the query with a warning.
                    if (!decimal.TryParse(txt_SelctMoney.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out selectMoney))
                    {
                        XtraMessageBox.Show("代收款限额格式不正确", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    string strwhere = " and ";
                    switch (ddl_PaymentType.SelectedIndex)
                    {
                        case 0:
                            strwhere += "GOODSPAYMENT_LIMIT";
                            break;
                        default:
                            strwhere += "VIPGOODSPAYMENT_LIMIT";
                            break;
                    }
                    switch (ddl_Filter.SelectedIndex)
                    {
                        case 0:
                            strwhere += " = ";
                            break;
                        case 1:
                            strwhere += " > ";
                            break;
                        case 2:
                            strwhere += " < ";
                            break;
                        case 3:
                            strwhere += " >= ";
                            break;
                        case 4:
                            strwhere += " <= ";
                            break;
                        case 5:
                            strwhere += " != ";
                            break;
                    }
                    // Formatting with the invariant culture always writes a dot as the decimal
                    // separator. For example, 1234,5 entered under a comma culture is sent as
                    // 1234.5.
                    strwhere += selectMoney.ToString(CultureInfo.InvariantCulture);
                    DicParams.Add("paymentLimitFlag", strwhere);
                }
                string JsonString = JsonConvertHelper.DicToTableJson(DicParams, "TAB_GOODS_LIMIT_QRY");
                DataSet dsData = HttpHelper.TransData(ServerName.首信易, MethodName.qryTAB_GOODS_LIMIT, JsonString);
                if (Utility.IsTranOK(dsData))
                {
                    // An empty result clears the existing table instead of replacing it, so the
                    // grid keeps its columns and shows no rows.
                    if (Utility.GetRowCount(dsData.Tables[0]) == 0)
                    {
                        dt_data.Rows.Clear();
                    }
                    else
                    {
                        dt_data = dsData.Tables[0];
                    }
                    // Any active filter is removed before rebinding, so the new rows are not
                    // hidden by an old condition.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_data;
                    this.gv_Info.OptionsBehavior.Editable = true;
                    this.gv_Info.OptionsBehavior.ReadOnly = false;
                    // Marks the freshly loaded rows as unchanged, which Exit and the data source's
                    // change tracking rely on.
                    dt_data.AcceptChanges();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("代收款限额查询错误", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Paints only the focused row salmon; all other rows keep their default appearance.
        /// </summary>
        private void gv_Info_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle == this.gv_Info.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Salmon;
                return;
            }
        }
    }
}
