/*
 * Sends the bill codes and scan sites of the rows selected in gv_Infor2 to a server-side fee
 * recalculation, and adds two grid helpers used around it. The recalculation builds a one-table
 * data set from the selected rows, serializes it to JSON and posts it through HttpHelper. It then
 * tells the user whether the call succeeded and how long to wait before querying again. A wait
 * indicator is shown while the request runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSendSiteAccount : BaseFrm
    {
        /// <summary>
        /// Paints the focused row yellow; the handle is always compared with gv_Infor2's focused
        /// row, whichever view raised the event.
        /// </summary>
        private void gv_Infor_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle == this.gv_Infor2.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// Checking selects every row of gv_Infor2 and focuses the grid; unchecking moves focus to
        /// the first row.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                this.gv_Infor2.SelectAll();
                this.gv_Infor2.Focus();
            }
            else
            {
                this.gv_Infor2.MoveFirst();
            }
        }

        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // Returns with a warning before any data is built when no row is selected.
            if (this.gv_Infor2.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                base.ShowWait();

                // The table name and column names are serialized with the data set, so they form
                // the payload that the server method receives.
                DataTable dt_Master = new DataTable();
                dt_Master.Columns.Add("BILL_CODE");
                dt_Master.Columns.Add("SCAN_SITE");
                dt_Master.Columns.Add("BL_FEE_CHANGE2");
                dt_Master.Columns.Add("BL_FEE_CHANGE");
                dt_Master.TableName = "TAB_ACCOUNT_LIST_UPT";

                int[] idxs = this.gv_Infor2.GetSelectedRows();

                foreach (int idx in idxs)
                {
                    string billCode = this.gv_Infor2.GetRowCellValue(idx, this.BILL_CODE.Name).ToString();
                    string subCustomerCode = this.gv_Infor2.GetRowCellValue(idx, this.SCAN_SITE.Name).ToString();

                    // Rows whose bill code or scan site is blank or whitespace are skipped, so the
                    // table can still end up empty when rows are selected.
                    if (!string.IsNullOrWhiteSpace(billCode) && !string.IsNullOrWhiteSpace(subCustomerCode))
                    {
                        DataRow row = dt_Master.NewRow();
                        row["BILL_CODE"] = billCode;
                        row["SCAN_SITE"] = subCustomerCode;
                        // Every row sent gets the same fixed string values for both flag columns.
                        row["BL_FEE_CHANGE2"] = "0";
                        row["BL_FEE_CHANGE"] = "1";
                        dt_Master.Rows.Add(row);
                    }
                }

                DataSet ds_dataSource = new DataSet();
                if (Utility.GetRowCount(dt_Master) > 0)
                {
                    ds_dataSource.Tables.Add(dt_Master);
                }
                else
                {
                    // The wait indicator opened above is closed before this early return, as it is
                    // on each later exit.
                    CloseWait();
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string ds_dataSource_Json = JsonConvertHelper.MassDataSetConvertJson(ds_dataSource);

                DataSet ds_TransData = HttpHelper.TransData(ServerName.BLL, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC,
                                                            ds_dataSource_Json);
                // Utility.IsTranOK decides success from the data set the server returns.
                if (Utility.IsTranOK(ds_TransData) == true)
                {
                    CloseWait();
                    // The estimate uses the grid's selection count, including skipped rows. Above
                    // 200 rows it rounds up to whole thousands of rows per minute: 1500 rows gives
                    // 1 plus 1 for the remainder, so 2 minutes, and 250 rows gives 1 minute.
                    int num = this.gv_Infor2.SelectedRowsCount;
                    if (num > 200)
                    {
                        int miut = num/1000;
                        if (num%1000 != 0)
                            miut = miut + 1;
                        XtraMessageBox.Show("重算完成！请于" + miut + "分钟后重新查询", ShowMessage.SystemTips,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose and only
            // when one exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
