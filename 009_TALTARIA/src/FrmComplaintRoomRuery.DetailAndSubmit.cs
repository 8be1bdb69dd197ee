/*
 * Drives the detail, reply and review side of the complaint query form, with the grid's focused
 * row as the shared state. A left double-click on a row binds that row into the detail group boxes
 * and fetches its waybill from the server. The reply button writes the reply fields into the grid
 * row and calls Save, which commits the modified rows and rebinds the grid. The check-box handlers
 * stamp the current user, time and site for each review stage. GetSubmitData gathers tagged
 * control values into a dictionary, and Bang checks that the row's review stages were done in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmComplaintRoomRuery : BaseFrm
    {
        /// <summary>
        /// Only rows in the Modified state are counted, so a table whose only changes are added or
        /// deleted rows gets the "nothing modified" warning. Otherwise the changes are committed
        /// through curDataSource1 to TAB_EXCEPTION1, and the grid is rebound only on success.
        /// </summary>
        public override void Save()
        {
            // Pushes the edit still open in the grid cell into the bound row; without this step an
            // unfinished edit would not show up in GetChanges.
            gv_SearchResult.UpdateCurrentRow();
            DataSet dataSet = new DataSet();
            DataTable changes = dt_data.GetChanges(DataRowState.Modified);
            if (Utility.GetRowCount(changes) < 1)
            {
                XtraMessageBox.Show("数据未做任何修改！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                DataSet result = curDataSource1.CommitData("TAB_EXCEPTION1", MethodName.saveTAB_EXCEPTION1);
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    mme_BEANTI_RESULT.Text = "";
                    mme_BEANTI_RESULT.Text = "";
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Unlike Save, this counts changes in any row state. Choosing Cancel keeps the form open
        /// with its edits intact.
        /// </summary>
        public override void Exit()
        {
            gv_SearchResult.UpdateCurrentRow();
            if (Utility.GetRowCount(dt_data.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    return;
            }
            this.Close();
        }

        /// <summary>
        /// Returns without a server call when there is no row or BILL_CODE is blank; for example,
        /// an empty BILL_CODE leaves every field as it was. Otherwise the code is wrapped as a
        /// one-key TAB_BILL_QRY table in JSON and sent to qryTAB_BILL on the base server.
        /// </summary>
        private void BillCodeDetailQry(DataRow row)
        {
            if (row == null)
                return;
            string billCode = Convert.ToString(row["BILL_CODE"]);
            if (string.IsNullOrWhiteSpace(billCode))
                return;

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("BILL_CODE", billCode);
            string json = JsonConvertHelper.DicToTableJson(parameters, "TAB_BILL_QRY");
            DataSet result = HttpHelper.TransData(ServerName.BaseServer, MethodName.qryTAB_BILL, json);
            // When the call fails or returns no rows, the text boxes keep whatever the previously
            // shown row put there. Only the first TAB_BILL row is used.
            if (Utility.IsTranOK(result) && Utility.GetRowCount(result) > 0)
            {
                DataTable billTable = result.Tables["TAB_BILL"];
                DataRow bill = billTable.Rows[0];
                txt_BILL_CODE.Text = billCode;
                txt_SEND_SITE.Text = bill["SEND_SITE"].ToString();
                txt_DISPATCH_SITE.Text = bill["DISPATCH_SITE"].ToString();
                txt_PIECE_NUMBER.Text = bill["PIECE_NUMBER"].ToString();
                txt_GOODS_NAME.Text = bill["GOODS_NAME"].ToString();
                txt_WEIGHT.Text = bill["SETTLEMENT_WEIGHT"].ToString();
                txt_GOODS_PRICE.Text = bill["INSURE_VALUE"].ToString();
                txt_GOODS_PAYMENT.Text = bill["VOLUME"].ToString();
                // Each label and value pair is joined with a single space character, so an empty
                // column still leaves its label in the text.
                mme_SEND_INFO.Text = string.Concat(
                    "寄件人:", bill["SEND_MAN"].ToString(), ' ',
                    "寄件人电话:", bill["SEND_MAN_PHONE"].ToString(), ' ',
                    "寄件人地址:", bill["SEND_MAN_ADDRESS"].ToString());
                mme_DISPATCH_INFO.Text = string.Concat(
                    "收件人:", bill["ACCEPT_MAN"].ToString(), ' ',
                    "收件人电话:", bill["ACCEPT_MAN_PHONE"].ToString(), ' ',
                    "收件人地址:", bill["ACCEPT_MAN_ADDRESS"].ToString());
            }
        }

        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// Binds the focused row into the five detail group boxes. With no focused row it still
        /// switches to the complaint tab, and BillCodeDetailQry then returns at once on the null
        /// row.
        /// </summary>
        public void ShowDetail()
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row != null)
            {
                xtraTabControl.SelectedTabPage = Tpg_ComplaintInfo;
                Utility.BindControl(dt_data, row, gc_Info.Controls);
                Utility.BindControl(dt_data, row, gc_BillInfo.Controls);
                Utility.BindControl(dt_data, row, gc_Manage.Controls);
                Utility.BindControl(dt_data, row, gc_Arbitrament.Controls);
                Utility.BindControl(dt_data, row, gc_Trial.Controls);
            }
            xtraTabControl.SelectedTabPage = Tpg_ComplaintInfo;
            BillCodeDetailQry(row);
        }

        private void gv_SearchResult_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative row handles, such as group rows, are ignored, so only a left double-click
            // on a data row opens the detail.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                ShowDetail();
            }
        }

        /// <summary>
        /// Copies the focused row's values into an empty table with dt_data's schema. AcceptChanges
        /// marks the copy Unchanged, so it carries no pending edits.
        /// </summary>
        private void sbtn_print_Click(object sender, EventArgs e)
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row != null && dt_data != null)
            {
                DataTable printTable = dt_data.Clone();
                printTable.Rows.Add(row.ItemArray);
                printTable.AcceptChanges();
            }
            else
            {
                XtraMessageBox.Show("没有选中要打印的数据或没有可打印的数据！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Needs a focused row with a non-blank FILE_PATH. The dialog suggests the path's file name
        /// as the default, and cancelling the dialog downloads nothing.
        /// </summary>
        private void sbtn_Download_Click(object sender, EventArgs e)
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrWhiteSpace(row["FILE_PATH"].ToString()))
            {
                XtraMessageBox.Show("该被投诉方没有上传附件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = Path.GetFileName(row["FILE_PATH"].ToString());
                dialog.Title = "请选择附件保存的位置";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName;
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        BussHelper.HttpDownLoad(row["FILE_PATH"].ToString(), fileName);
                    }
                }
            }
        }

        /// <summary>
        /// A reply is allowed only while neither arbitration flag is "1" and BEANTI_RESULT is still
        /// empty. For example, BL_CHECK "1" gives the "already arbitrated" message, and an existing
        /// reply gives "already replied".
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (gv_SearchResult.SelectedRowsCount <= 0)
            {
                XtraMessageBox.Show("请选择行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            // Convert.ToString returns "" for DBNull, so a null flag counts as not arbitrated and
            // a null reply counts as empty.
            if (!Convert.ToString(row["BL_CHECK"]).Equals("1") && !Convert.ToString(row["BL_NO_CHECK"]).Equals("1"))
            {
                if (Convert.ToString(row["BEANTI_RESULT"]).Equals(""))
                {
                    int rowHandle = gv_SearchResult.GetSelectedRows()[0];
                    gv_SearchResult.SetRowCellValue(rowHandle, BEANTI_RESULT, mme_BEANTI_RESULT.Text);
                    // DateTime.Now.ToString() uses the current culture's format, unlike the fixed
                    // yyyy-MM-dd HH:mm:ss used by the check-box handlers.
                    gv_SearchResult.SetRowCellValue(rowHandle, BEANTI_RESULT_DATE, DateTime.Now.ToString());
                    gv_SearchResult.SetRowCellValue(rowHandle, BEANTI_RESULT_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                    // The three cell writes leave the row Modified, so Save finds changes to
                    // commit and then clears the reply memo.
                    Save();
                }
                else
                {
                    XtraMessageBox.Show("已回复", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                XtraMessageBox.Show("总部已仲裁，不允许回复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Stamps the user, time and site while either box of the first-stage pair is checked, and
        /// clears them once both are unchecked. The next two handlers follow the same pattern for
        /// the processing and arbitration stages.
        /// </summary>
        private void chk_BL_AGREE1_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_BL_AGREE1.Checked || chk_BL_NO_AGREE1.Checked)
            {
                txt_CENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                txt_CENTER_DATE_1.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                txt_CENTER_SITE_1.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                txt_CENTER_MAN_1.Text = string.Empty;
                txt_CENTER_DATE_1.Text = string.Empty;
                txt_CENTER_SITE_1.Text = string.Empty;
            }
        }

        private void chk_BL_AGREE2_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_BL_AGREE2.Checked || chk_BL_NO_AGREE2.Checked)
            {
                txt_CENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                txt_CENTER_DATE_2.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                txt_CENTER_SITE_2.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                txt_CENTER_MAN_2.Text = string.Empty;
                txt_CENTER_DATE_2.Text = string.Empty;
                txt_CENTER_SITE_2.Text = string.Empty;
            }
        }

        private void chk_BL_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_BL_CHECK.Checked || chk_BL_NO_CHECK.Checked)
            {
                txt_CENTER_CHECK_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                txt_CENTER_CHECK_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                txt_CENTER_CHECK_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            else
            {
                txt_CENTER_CHECK_MAN.Text = string.Empty;
                txt_CENTER_CHECK_DATE.Text = string.Empty;
                txt_CENTER_CHECK_SITE.Text = string.Empty;
            }
        }

        /// <summary>
        /// Writes nothing for a pair with neither box checked. If both are checked, agree wins:
        /// agree "1" and reject "0". Dictionary.Add throws on a duplicate key, so all six check-box
        /// tags must differ.
        /// </summary>
        private void AddCheckPair(Dictionary<string, string> dic, CheckEdit agree, CheckEdit reject)
        {
            if (agree.Checked || reject.Checked)
            {
                dic.Add(agree.Tag.ToString(), agree.Checked ? "1" : "0");
                dic.Add(reject.Tag.ToString(), agree.Checked ? "0" : "1");
            }
        }

        /// <summary>
        /// The check pairs go in first through Add on an empty dictionary. GetValue then uses the
        /// indexer, so a later control whose Tag matches an earlier key overwrites its value.
        /// </summary>
        private Dictionary<string, string> GetSubmitData()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            AddCheckPair(dic, chk_BL_AGREE1, chk_BL_NO_AGREE1);
            AddCheckPair(dic, chk_BL_AGREE2, chk_BL_NO_AGREE2);
            AddCheckPair(dic, chk_BL_CHECK, chk_BL_NO_CHECK);
            GetValue(dic, gc_Trial.Controls);
            GetValue(dic, gc_Manage.Controls);
            GetValue(dic, gc_Arbitrament.Controls);
            return dic;
        }

        /// <summary>
        /// Reads the focused row's columns, not the check boxes, and every flag column except
        /// BL_AUDIT must hold a number, since Convert.ToInt64 throws on DBNull. It returns true
        /// only if every check passes, in this order: audit lock, stage order, a first-stage
        /// decision, then an opinion for each decided stage.
        /// </summary>
        public bool Bang()
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            // The empty-string test comes first, so a null or empty BL_AUDIT counts as not audited
            // and is never converted.
            if (!Convert.ToString(row["BL_AUDIT"]).Equals("") && Convert.ToUInt64(row["BL_AUDIT"]) == 1ul)
            {
                XtraMessageBox.Show("该投诉总部财务已经审核，不能进行修改！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            // For example, BL_AGREE1=0, BL_NO_AGREE1=0 and BL_AGREE2=1 means processing was
            // recorded without a first review, so the method returns false here.
            if (Convert.ToInt64(row["BL_AGREE1"]) == 0L && Convert.ToInt64(row["BL_NO_AGREE1"]) == 0L && (Convert.ToInt64(row["BL_AGREE2"]) == 1L || Convert.ToInt64(row["BL_NO_AGREE2"]) == 1L))
            {
                XtraMessageBox.Show("该投诉还未进行初审，不允许处理！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            if (Convert.ToInt64(row["BL_AGREE2"]) == 0L && Convert.ToInt64(row["BL_NO_AGREE2"]) == 0L && (Convert.ToInt64(row["BL_CHECK"]) == 1L || Convert.ToInt64(row["BL_NO_CHECK"]) == 1L))
            {
                XtraMessageBox.Show("该投诉还未进行处理，不允许仲裁！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            // The two checks above catch a later stage recorded without the one before it. This
            // check catches a row where the first stage has no decision at all.
            if (Convert.ToInt64(row["BL_AGREE1"]) == 0L && Convert.ToInt64(row["BL_NO_AGREE1"]) == 0L)
            {
                XtraMessageBox.Show("请选择总部初审结果，同意 或 驳回？", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            if ((Convert.ToInt64(row["BL_AGREE1"]) == 1L || Convert.ToInt64(row["BL_NO_AGREE1"]) == 1L) && Convert.ToString(row["CENTER_RESULT_1"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部初审意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_RESULT_1.Focus();
                return false;
            }
            if ((Convert.ToInt64(row["BL_AGREE2"]) == 1L || Convert.ToInt64(row["BL_NO_AGREE2"]) == 1L) && Convert.ToString(row["CENTER_DISPOSE_RESULT"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部处理意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_DISPOSE_RESULT.Focus();
                return false;
            }
            if ((Convert.ToInt64(row["BL_CHECK"]) == 1L || Convert.ToInt64(row["BL_NO_CHECK"]) == 1L) && Convert.ToString(row["CENTER_CHECK_RESULT"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部仲裁意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_CHECK_RESULT.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the controls recursively: group and panel containers are searched, not read, and
        /// controls without a Tag are skipped. Blank text is never stored, so it cannot overwrite a
        /// value gathered earlier.
        /// </summary>
        private void GetValue(Dictionary<string, string> dic, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is GroupControl || control is PanelControl)
                {
                    GetValue(dic, control.Controls);
                    continue;
                }
                if (control.Tag == null)
                    continue;

                // DevExpress MemoEdit derives from TextEdit, so a memo first gets the trimmed text
                // here and is then overwritten below with its untrimmed text.
                if (control is TextEdit)
                {
                    TextEdit textEdit = control as TextEdit;
                    if (!textEdit.Text.Trim().Equals(""))
                    {
                        dic[textEdit.Tag.ToString()] = textEdit.Text.Trim();
                    }
                }
                if (control is CurButtonEdit)
                {
                    CurButtonEdit buttonEdit = control as CurButtonEdit;
                    if (!buttonEdit.Text.Trim().Equals(""))
                    {
                        dic[buttonEdit.Tag.ToString()] = buttonEdit.Text;
                    }
                }
                if (control is MemoEdit)
                {
                    MemoEdit memoEdit = control as MemoEdit;
                    if (!memoEdit.Text.Trim().Equals(""))
                    {
                        dic[memoEdit.Tag.ToString()] = memoEdit.Text;
                    }
                }
            }
        }

        /// <summary>
        /// With no focused row the memo keeps its current text. Otherwise it shows the row's
        /// trimmed reply or is cleared.
        /// </summary>
        private void gv_SearchResult_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row != null)
            {
                if (!Convert.ToString(row["BEANTI_RESULT"]).Equals(""))
                {
                    mme_BEANTI_RESULT.Text = Convert.ToString(row["BEANTI_RESULT"]).Trim();
                }
                else
                {
                    mme_BEANTI_RESULT.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container before the base form's own disposal.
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
