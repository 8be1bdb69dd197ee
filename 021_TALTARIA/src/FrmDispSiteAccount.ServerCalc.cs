/*
 * Sends the bill and site of each selected grid row to the server for fee recalculation and
 * reports the result. After a selection check and a confirmation, a wait indicator is shown. The
 * rows go into a DataTable, which is wrapped in a DataSet, turned into JSON and posted through
 * HttpHelper.TransData. Every exit after ShowWait calls CloseWait before its message box, so the
 * indicator never stays up behind a dialog. Dispose releases the form's designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// 自定义UI控件窗体
    /// 本次需要重新计算的站点
    /// </summary>
    public partial class FrmDispSiteAccount : BaseFrm
    {
        private void btn_ServerCalc_Click(object sender, EventArgs e)
        {
            // 查询页面上是否有选中记录
            if (gv_Infor1.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要修改的记录！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here, before ShowWait, means no wait indicator needs closing.
                return;
            }
            // 点击确认后，开始重新计算
            if (XtraMessageBox.Show("是否重新计算费用？", ShowMessage.SystemTips, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // 窗体打开等待中
                ShowWait();
                //先构造Datatable 以进行数据传送
                DataTable dt = new DataTable();
                dt.Columns.Add("BILL_CODE");
                dt.Columns.Add("SCAN_SITE");
                dt.Columns.Add("BL_FEE_CHANGE2");
                dt.Columns.Add("BL_FEE_CHANGE");
                // The table name is set before the table joins the DataSet that is serialized
                // below.
                dt.TableName = "TAB_ACCOUNT_LIST_UPT";
                //获取选中行,并通过选中行数据来创建
                foreach (int rowHandle in gv_Infor1.GetSelectedRows())
                {
                    string bill = gv_Infor1.GetRowCellValue(rowHandle, BILL_CODE.Name).ToString();
                    string site = gv_Infor1.GetRowCellValue(rowHandle, SCAN_SITE.Name).ToString();
                    // Rows with a blank bill or site are skipped, so the table may hold fewer rows
                    // than were selected, or none.
                    if (!string.IsNullOrWhiteSpace(bill) && !string.IsNullOrWhiteSpace(site))
                    {
                        DataRow drNew = dt.NewRow();
                        drNew["BILL_CODE"] = bill;
                        drNew["SCAN_SITE"] = site;
                        drNew["BL_FEE_CHANGE2"] = "1";  //费改类型为1代表费金数据重算
                        // Each row carries the same fixed flags: recalculation type 1 and the
                        // other fee-change flag 0.
                        drNew["BL_FEE_CHANGE"] = "0";
                        dt.Rows.Add(drNew);
                    }
                }
                //封装数据集
                DataSet ds = new DataSet();
                // If every selected row was skipped, the table is empty and nothing is sent to the
                // server.
                if (Utility.GetRowCount(dt) > 0)
                {
                    ds.Tables.Add(dt);
                }
                else
                {
                    //关闭窗体等待提示
                    CloseWait();
                    XtraMessageBox.Show("请选择需要重算的数据！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //数据集转为string
                string condition = JsonConvertHelper.MassDataSetConvertJson(ds);
                //向网点端发送DATASET，并传送方法名，参数名。对应各子端的TabelName
                DataSet result = HttpHelper.TransData(ServerName.完整版, MethodName.saveTAB_ACCOUNT_LISTByBL_CALC, condition);
                //判断当前操作是否成功
                if (Utility.IsTranOK(result))
                {
                    //关闭窗体等待提示
                    CloseWait();
                    //根据选中的行数判断需要重新计算的时常
                    int rowCount =gv_Infor1.SelectedRowsCount;
                    // The wait estimate uses the selection count, not the number of rows actually
                    // sent. For 200 rows or fewer, no time is given.
                    if (rowCount > 200)
                    {
                        // This rounds up to one minute per 100 rows. For example, 450 rows gives
                        // 450 / 100 = 4, and the remainder of 50 raises it to 5 minutes.
                        int temp = rowCount / 100;
                        if (rowCount % 100 != 0)
                            temp += 1;
                        XtraMessageBox.Show("重算完成！请于"+temp+"分钟后重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("重算完成！请重新查询", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    //关闭窗体等待提示
                    CloseWait();
                    XtraMessageBox.Show("重算失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created a container, so it is checked
            // before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
