/*
 * Applies two bulk edits to the account rows shown in grid gv4. The audit checkbox stamps or
 * clears the first-check flag, checker name and time on every dtInfo row in memory, and sends
 * nothing to the server. The lock and unlock buttons build one change record for each selected row
 * whose BL_LOCK differs from the target value. They send all records in one save call and, on
 * success, call Serach to reload the grid. On a failed save, or when no selected row needs
 * changing, both buttons set BaseFrm.Istool to false and show a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace TALTARIA
{
    public partial class FrmCheckEditOne : BaseFrm
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, so it is disposed only on the
            // managed path and only if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case so the form's own resources are released.
            base.Dispose(disposing);
        }

        #region 审核
            //审核
        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            // The loop walks dtInfo, but the guard uses gv4's row count, so toggling the box on an
            // empty grid changes nothing.
            if (gv4.DataRowCount > 0)
            {
                foreach (DataRow item in dtInfo.Rows)
                {
                    // This reads the Original version, so a row already checked when it was loaded
                    // is never altered. A row stamped here earlier (original 0, current 1) is
                    // cleared again when the box is unchecked.
                    if (item["BL_CHECKONE", DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }
                    else if (chk_Check.Checked)
                    {
                        item["BL_CHECKONE"] =1;
                        item["CHECKONE_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        // The check time is stored as text in a fixed yyyy-MM-dd HH:mm:ss format.
                        item["CHECKONE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        // Clearing writes 0 and empty strings, not DBNull.
                        item["BL_CHECKONE"] = 0;
                        item["CHECKONE_MAN"] = "";
                        item["CHECKONE_DATE"] = "";
                    }

                }
            }
        }

        #endregion

        #region 锁账
        private void sb_lock_Click(object sender, EventArgs e)
        {
            // With no selected rows the handler returns without any message.
            if (gv4.SelectedRowsCount > 0)
            {
                int[] selectRows = gv4.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                foreach (int i in selectRows)
                {
                    DataRow dr = gv4.GetDataRow(i);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Only rows not already locked get a record. Selecting three rows with one
                    // locked yields two records. A null or empty BL_LOCK counts as not locked.
                    if (!dr["BL_LOCK"].ToString().Equals("1"))
                    {
                        dic["BL_LOCK"] = "1";//锁定
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        // BILL_CODE and SCAN_SITE are copied from the grid row into each record
                        // next to the new lock fields.
                        dic["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        dic["SCAN_SITE"] = dr["SCAN_SITE"].ToString();
                        list.Add(dic);
                    }
                }
                if (list.Count > 0)
                {
                    // All records go in a single table payload named TAB_ACCOUNT_LIST_UPT, sent in
                    // one request.
                    String tableJson = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                   DataSet dataset = HttpHelper.TransData(ServerName.K9_ITEM_BASE_WS, "saveTAB_TABLES", tableJson);
                   this.CloseWait();
                   if (Utility.IsTranOK(dataset))
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show("锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                       // Reloading makes the grid show the new BL_LOCK values and clears the
                       // selection-based state.
                       Serach();//锁账保存信息成功之后重新查询
                   }
                   else
                   {
                       // Istool is reset on failure, as it is when nothing needs saving.
                       BaseFrm.Istool = false;
                       DevExpress.XtraEditors.XtraMessageBox.Show("锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
                }
                else
                {
                    BaseFrm.Istool = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void sb_nolock_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount > 0)
            {
                int[] selectRows = gv4.GetSelectedRows();
                List<Dictionary<string, string>> list = new List<Dictionary<string, string>>();
                foreach (int i in selectRows)
                {
                    DataRow dr = gv4.GetDataRow(i);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // This mirrors the lock handler. Any row whose BL_LOCK is not exactly "0",
                    // including null or empty, is sent as an unlock record.
                    if (!dr["BL_LOCK"].ToString().Equals("0"))
                    {
                        dic["BL_LOCK"] = "0";//取消锁定
                        dic["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dic["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        dic["MODIFY_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dic["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;

                        dic["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        dic["SCAN_SITE"] = dr["SCAN_SITE"].ToString();
                        list.Add(dic);
                    }
                }
                if (list.Count > 0)
                {
                    String tableJson = JsonConvertHelper.DicToTableJson(list, "TAB_ACCOUNT_LIST_UPT");
                   DataSet dataset = HttpHelper.TransData(ServerName.K9_ITEM_BASE_WS, "saveTAB_TABLES", tableJson);
                   this.CloseWait();
                   if (Utility.IsTranOK(dataset))
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                       // A successful unlock also reloads, so the grid shows the server's values.
                       Serach();//取消锁账保存信息成功之后重新查询
                   }
                   else
                   {
                       BaseFrm.Istool = false;
                       DevExpress.XtraEditors.XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
                }
                else
                {
                    BaseFrm.Istool = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion
       
    }
}
