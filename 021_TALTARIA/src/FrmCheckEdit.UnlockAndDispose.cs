/*
 * Clears the account lock on the rows selected in the gv4 grid. Each selected row whose BL_LOCK is
 * not "0" becomes an update record that sets BL_LOCK to "0", stamps the current user and time, and
 * is identified by BILL_CODE and SCAN_SITE. All records go to the server in one table update, and
 * Serach reloads the grid only when the server reports success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TALTARIA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace TALTARIA
{
    public partial class FrmCheckEdit : BaseFrm
    {
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            // With nothing selected the handler does nothing and shows no message.
            if (this.gv4.SelectedRowsCount > 0)
            {
                int[] rows = this.gv4.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                int[] array = rows;
                for (int i = 0; i < array.Length; i++)
                {
                    int rowIndex = array[i];
                    DataRow drow = this.gv4.GetDataRow(rowIndex);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Already unlocked rows are skipped, so a selection of only unlocked rows
                    // reaches the "nothing changed" branch and makes no server call.
                    if (!drow["BL_LOCK"].ToString().Equals("0"))
                    {
                        dic["BL_LOCK"] = "0";
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        dic["BILL_CODE"] = drow["BILL_CODE"].ToString();
                        dic["SCAN_SITE"] = drow["SCAN_SITE"].ToString();
                        list.Add(dic);
                    }
                }
                if (list.Count > 0)
                {
                    // All records travel in one request under TAB_ACCOUNT_LIST_UPT; for example,
                    // three selected rows with one already at "0" send two records.
                    string json = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                    DataSet resDs = HttpHelper.TransData(ServerName.COMIT_UNDER, "saveTAB_TABLES", json);
                    base.CloseWait();
                    if (Utility.IsTranOK(resDs))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Serach();
                    }
                    else
                    {
                        // Istool is reset to false on both failure paths but left unchanged on
                        // success.
                        BaseFrm.Istool = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    BaseFrm.Istool = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when there is no components container; base.Dispose
            // runs either way.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
