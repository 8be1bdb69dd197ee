using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;


//功能描述：检查录入

namespace TALTARIA
{
    public partial class FrmCheckEditTwo : BaseFrm
    {
        //取消锁账
        private void sb_nolock_Click(object sender, EventArgs e)
        {
            if (gv4.SelectedRowsCount > 0)
            {
                int[] selectRows = gv4.GetSelectedRows();
                List<Dictionary<string, string>> listDics = new List<Dictionary<string, string>>();

                foreach (int i in selectRows)
                {
                    DataRow dr = gv4.GetDataRow(i);

                    Dictionary<string, string> diction = new Dictionary<string, string>();

                    if (!dr["BL_LOCK"].ToString().Equals("0"))
                    {
                        diction["BL_LOCK"] = "0";
                        diction["MODIFIER"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME; ;
                        diction["MODIFIER_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;
                        diction["MODIFY_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        diction["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                        diction["BILL_CODE"] = dr["BILL_CODE"].ToString();
                        diction["SCAN_SITE"] = dr["SCAN_SITE"].ToString();
                        listDics.Add(diction);
                    }

                }

                if (listDics.Count > 0)
                {

                    string jsonStr = JsonConvertHelper.DicToTableJson(listDics, "TAB_ACCOUNT_LIST_UPT");
                    DataSet ds = HttpHelper.TransData(ServerName.SETTLEMENT, "saveTAB_TABLES", jsonStr);
                    CloseWait();
                    if (Utility.IsTranOK(ds))
                    {
                        XtraMessageBox.Show("取消锁账保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Serach();
                    }
                    else
                    {
                        BaseFrm.Istool = false;
                        XtraMessageBox.Show("取消锁账保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                else
                {
                    BaseFrm.Istool = false;
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        }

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
