/*
 * Keeps a list of stored phrases and lets the user pick one by double-clicking. On load, the form
 * asks the back service for the phrases and binds them to the grid through curDataSource1. Adding
 * and deleting each send a one-row table to the same save method. When the save succeeds, they run
 * the query again so the grid shows what the server now holds. Double-clicking a row closes the
 * form and passes that row to the owner, which must be an FrmSMSSend.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public partial class FrmCommonlyLanguage : BaseFrm
    {
        /// <summary>
        /// Holds the rows bound to the grid. It is replaced by the returned table when the query
        /// finds rows, and cleared in place when it finds none.
        /// </summary>
        DataTable dtMsg = new DataTable();

        public FrmCommonlyLanguage()
        {
            InitializeComponent();
        }

        //加载页面
        private void FrmCommonlyLanguage_Load(object sender, EventArgs e)
        {
            GetSelectMessage();
            txt_MSG_GENERAL_CONTENT.Focus();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void GetSelectMessage()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                //组合Table_Json数据
                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_MSG_GENERAL_QRY");
                DataSet dslinq = HttpHelper.TransData(ServerName.BackServiceName, MethodName.qryTAB_MSG_GENERAL, json);
                if (Utility.IsTranOK(dslinq))
                {
                    // With zero rows, the current table is cleared instead of replaced, so the
                    // grid empties rather than keeping the last results.
                    if (Utility.GetRowCount(dslinq.Tables[0]) == 0)
                    {
                        dtMsg.Rows.Clear();
                    }
                    else
                    {
                        dtMsg = dslinq.Tables[0];
                    }

                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dtMsg;
                    txt_MSG_GENERAL_CONTENT.Focus();
                }
                else
                {
                    // On failure, the first row of the first returned table is read as the error
                    // text, which is only logged and not shown.
                    LogHelper.Error(Convert.ToString(dslinq.Tables[0].Rows[0]["ErrorList"]));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogHelper.Error(string.Format("选择常用语(FrmCommonlyLanguage)页面查询时报错:{0}", ex.Message));
            }
        }

        /// <summary>
        /// 点击按键
        /// </summary>
        private void sb_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txt_MSG_GENERAL_CONTENT.Text))
                {
                    XtraMessageBox.Show("请输入常用短语！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_MSG_GENERAL_CONTENT.Focus();
                    return;
                }

                // The code is a random integer from 0 to 998 998 inclusive; for example, 4711 is
                // sent as "4711".
                Random ran = new Random();
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("MSG_GENERAL_CODE", ran.Next(999999).ToString());    //常用语编号
                // The key comes from the text box Tag, "MSG_GENERAL_CONTENT", which matches the
                // grid column field. The emptiness check above ran on the untrimmed text, so input
                // made only of spaces passes it and is saved as an empty string.
                dic.Add(txt_MSG_GENERAL_CONTENT.Tag.ToString(), txt_MSG_GENERAL_CONTENT.Text.Trim());    //常用语内容
                dic.Add("MSG_OWNER_SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);    //网点名称
                dic.Add("MSG_OWNER_SITE_CODE", BaseInfoCommon.CurrentUser.SITE_CODE);    //网点编码

                string json = JsonConvertHelper.DicToTableJson(dic, "TAB_MSG_GENERAL_ADD");
                // Add and delete call the same save method; only the table name, ADD or DEL, tells
                // them apart.
                DataSet dslinq = HttpHelper.TransData(ServerName.BackServiceName, MethodName.saveTAB_MSG_GENERAL, json);
                if (!Utility.IsTranOK(dslinq))
                {
                    XtraMessageBox.Show("常用短语保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                GetSelectMessage();
                // The input is cleared only after a successful save and refresh; on failure the
                // typed text stays for another try.
                txt_MSG_GENERAL_CONTENT.Text = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 点击按键
        /// </summary>
        private void sb_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (gv_Language.GetFocusedRow() == null)
                {
                    XtraMessageBox.Show("请选择要删除的行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string MSG_GENERAL_CODE = Convert.ToString(gv_Language.GetFocusedRowCellValue("MSG_GENERAL_CODE"));
                string MSG_OWNER_SITE_CODE = Convert.ToString(gv_Language.GetFocusedRowCellValue("MSG_OWNER_SITE_CODE"));
                // The site code is read from the bound row even though it is not a grid column. If
                // either value is blank, nothing is sent and no message appears.
                if (!string.IsNullOrWhiteSpace(MSG_GENERAL_CODE) && !string.IsNullOrWhiteSpace(MSG_OWNER_SITE_CODE))
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("MSG_GENERAL_CODE", MSG_GENERAL_CODE);
                    dic.Add("MSG_OWNER_SITE_CODE", MSG_OWNER_SITE_CODE);

                    string json = JsonConvertHelper.DicToTableJson(dic, "TAB_MSG_GENERAL_DEL");
                    DataSet dslinq = HttpHelper.TransData(ServerName.BackServiceName, MethodName.saveTAB_MSG_GENERAL, json);
                    if (Utility.IsTranOK(dslinq))
                        GetSelectMessage();
                    else
                        XtraMessageBox.Show("常用短语删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 双击元素
        /// </summary>
        private void gv_Language_RowClick(object sender, RowClickEventArgs e)
        {
            GridHitInfo info = gv_Language.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // RowClick with two left clicks is treated as a double-click, and InRow skips clicks
            // that land outside a data row.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (info.InRow)
                {
                    DataRow dr = gv_Language.GetFocusedDataRow();
                    // The row is read before Close. The cast throws if the owner is not an
                    // FrmSMSSend, and the catch-free handler lets that exception escape.
                    FrmSMSSend frmSMS = (FrmSMSSend)this.Owner;
                    this.Close();
                    frmSMS.SetTextValue(dr);
                }
            }
        }
    }
}
