/*
 * Shows the details of the complaint focused in the result grid, lets head-office reviewers record
 * the first review, handling and arbitration stages, and downloads attachments. A double-click on
 * a grid row calls ShowDetail, which first fills the waybill fields through BillCodeDetailQry and
 * then fills the complaint fields from a second service query. The three stage checkbox pairs
 * stamp the current user, time and site into their stage fields. Before submitting, ValidateSubmit
 * checks the stage order on the form-level row, and GetSubmitData turns the checkboxes and tagged
 * editors into one key/value dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    public partial class FrmComplaintsQuery : BaseFrm
    {
        /// <summary>
        /// Fills the detail tab for the focused grid row. The waybill lookup runs first; then the
        /// complaint record is fetched by EXCEPTIONID and written into the controls. If the query
        /// fails or returns no row, the complaint controls keep whatever they showed before.
        /// </summary>
        public void ShowDetail()
        {
            DataRow drv = gv_SearchResult.GetFocusedDataRow();

            if (drv != null)
            {
                BillCodeDetailQry(drv);
                Dictionary<string, string> p = new Dictionary<string, string>();
                p.Add("EXCEPTIONID", drv["EXCEPTIONID"].ToString());

                string strJson = JsonConvertHelper.DicToTableJson(p, "TAB_EXCEPTION1_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.DataService, MethodName.qryTAB_EXCEPTION1, strJson);

                if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0)
                {
                    // Binds the generic panel controls first; the explicit assignments below then
                    // set the stage fields from the first returned row. The whole result table is
                    // kept in dt_first for later use by the form.
                    Utility.BindControl(ds.Tables[0], drv, panelControl10.Controls);
                    dt_first = ds.Tables[0];
                    DataRow drpro = ds.Tables[0].Rows[0];

                    txt_EXCEPTIONID.Text = drpro["EXCEPTIONID"].ToString();
                    txt_EXCEPTION_TYPE.Text = drpro["EXCEPTION_TYPE"].ToString();//问题件类型
                    txt_FEE.Text = drpro["FEE"].ToString();//金额
                    txt_EXCEPTIONSITE.Text = drpro["EXCEPTIONSITE"].ToString();//问题件网点
                    txt_EXCEPTIONSITE_SIDE.Text = drpro["EXCEPTIONSITE_SIDE"].ToString();//问题件上级网点
                    txt_ANTIMAN.Text = drpro["ANTIMAN"].ToString();//问题件反馈人
                    txt_ANTIMAN_PHONE.Text = drpro["ANTIMAN_PHONE"].ToString();//反馈人电话
                    mme_QUESTION.Text = drpro["QUESTION"].ToString();//问题件原因
                    txt_CENTER_MAN_1.Text = drpro["CENTER_MAN_1"].ToString();
                    txt_CENTER_DATE_1.Text = drpro["CENTER_DATE_1"].ToString();
                    mme_CENTER_RESULT_1.Text = drpro["CENTER_RESULT_1"].ToString();  //初审意见
                    //复审
                    txt_CENTER_MAN_2.Text = drpro["CENTER_MAN_2"].ToString();
                    txt_CENTER_DATE_2.Text = drpro["CENTER_DATE_2"].ToString();
                    txt_CENTER_SITE_2.Text = drpro["CENTER_SITE_2"].ToString();
                    mme_CENTER_DISPOSE_RESULT1.Text = drpro["CENTER_DISPOSE_RESULT"].ToString(); //处理意见
                    //仲裁
                    txt_CENTER_CHECK_MAN.Text = drpro["CENTER_CHECK_MAN"].ToString();
                    txt_CENTER_CHECK_DATE.Text = drpro["CENTER_CHECK_DATE"].ToString();
                    txt_CENTER_CHECK_SITE.Text = drpro["CENTER_CHECK_SITE"].ToString();
                    mme_CENTER_CHECK_RESULT.Text = drpro["CENTER_CHECK_RESULT"].ToString(); //仲裁意见                    
                    //系统决定
                    txt_PAY_SITE.Text = drpro["PAY_SITE"].ToString();
                    txt_PAY_FEE.Text = drpro["PAY_FEE"].ToString();
                    txt_MINUS_SITE.Text = drpro["MINUS_SITE"].ToString();
                    txt_MINUS_FEE.Text = drpro["MINUS_FEE"].ToString();
                    txt_MINUS_SITE2.Text = drpro["MINUS_SITE2"].ToString();
                    txt_MINUS_FEE2.Text = drpro["MINUS_FEE2"].ToString();
                    txt_MINUS_FEE3.Text = drpro["MINUS_FEE3"].ToString();
                }
            }
        }

        /// <summary>
        /// Only a left-button double-click on a real data row opens the details. Group rows and
        /// other special rows have negative handles, so the check on RowHandle skips them.
        /// </summary>
        private void gv_SearchResult_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && e.RowHandle >= 0)
            {
                ShowDetail();
                // Switches to the complaint tab after it has been filled, so the user sees the
                // loaded record.
                xtraTabControl.SelectedTabPage = Tpg_ComplaintInfo;
            }
        }

        /// <summary>
        /// Copies the focused row into a one-row table that has the same columns as dt_data. This
        /// needs both a focused row and a loaded dt_data; otherwise a warning is shown.
        /// </summary>
        private void sbtn_print_Click(object sender, EventArgs e)
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row != null && dt_data != null)
            {
                // Clone copies only the schema, so the new table starts empty and holds just the
                // one row added below.
                DataTable dt_print = dt_data.Clone();
                dt_print.Rows.Add(row.ItemArray);
                // Marks the copied row as Unchanged, so the print table carries no pending-insert
                // state.
                dt_print.AcceptChanges();
                // Joins name, phone and address, skipping blank parts; the first two parts each
                // get a trailing "、". Example: name "A", blank phone, address "X" gives "A、X", and
                // name "A" with the other two blank gives "A、".
                String EXN_SENDER = (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_SENDER"].ToString()) ? "" : dt_print.Rows[0]["EXN_SENDER"].ToString() + "、") + (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_SENDERTEL"].ToString()) ? "" : dt_print.Rows[0]["EXN_SENDERTEL"].ToString() + "、") + (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_SENDERADD"].ToString()) ? "" : dt_print.Rows[0]["EXN_SENDERADD"].ToString());
                String EXN_RECMAN = (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_RECMAN"].ToString()) ? "" : dt_print.Rows[0]["EXN_RECMAN"].ToString() + "、") + (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_RECTEL"].ToString()) ? "" : dt_print.Rows[0]["EXN_RECTEL"].ToString() + "、") + (string.IsNullOrWhiteSpace(dt_print.Rows[0]["EXN_RECADD"].ToString()) ? "" : dt_print.Rows[0]["EXN_RECADD"].ToString());
            }
            else
            {
                XtraMessageBox.Show("没有选中要打印的数据或没有可打印的数据！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
        }

        //下载附件
        private void sbtn_Download_Click(object sender, EventArgs e)
        {
            // The attachment location comes from the FILE_PATH column of the focused row. An empty
            // value means no attachment was uploaded.
            DataRow drv = gv_SearchResult.GetFocusedDataRow();
            if (drv != null)
            {
                if (!string.IsNullOrWhiteSpace(drv["FILE_PATH"].ToString()))
                {
                    // Suggests only the file name part of the stored path as the default save
                    // name, so a stored ".../att/a.jpg" is offered as "a.jpg".
                    SaveFileDialog sav = new SaveFileDialog() { FileName = Path.GetFileName(drv["FILE_PATH"].ToString()), Title = "请选择附件保存的位置" };
                    if (sav.ShowDialog() == DialogResult.OK)
                    {
                        string filepath = sav.FileName;
                        if (!string.IsNullOrEmpty(filepath))
                        {
                            // Downloads from the stored path to the local file the user picked.
                            // Nothing is downloaded if the dialog is cancelled.
                            BussHelper.HttpDownLoad(drv["FILE_PATH"].ToString(), filepath);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("该被投诉方没有上传附件！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else { XtraMessageBox.Show("请选择需要打印的数据,按Ctrl+G全选！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        #region 详细运单信息
        /// <summary>
        /// Fills the waybill fields. It first asks the arbitration interface for the TAB_EXCEPTION1
        /// record, and uses its plural-named columns only when the first row's CHECKS equals "1".
        /// In every other case, including a failed call or an empty result, it falls back to the
        /// TAB_BILL record found by the row's BILL_CODE.
        /// </summary>
        private void BillCodeDetailQry(DataRow row)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            // The id is placed inside quotes with each single quote doubled, so an id such as O'B
            // is sent as 'O''B'.
            sb.Append("select * from TAB_EXCEPTION1 where EXCEPTIONID='" + Convert.ToString(row["EXCEPTIONID"]).Replace("'", "''") + "'");
            p.Add("SQL", sb.ToString());
            string strJson = JsonConvertHelper.DicToTableJson(p, "ARBITRATION_QRY");

            DataSet ds = HttpHelper.TransData(ServerName.DataService, MethodName.qryARBITRATION_INTERFACE, strJson);
            if (Utility.IsTranOK(ds) && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["CHECKS"].ToString().Equals("1"))
            {
                txt_SEND_SITE.Text = ds.Tables[0].Rows[0]["SEND_SITES"].ToString();
                txt_DISPATCH_SITE.Text = ds.Tables[0].Rows[0]["DISPATCH_SITES"].ToString();
                txt_PIECE_NUMBER.Text = ds.Tables[0].Rows[0]["PIECE_NUMBERS"].ToString();
                txt_GOODS_PAYMENT.Text = ds.Tables[0].Rows[0]["PACK_TYPES"].ToString();
                txt_WEIGHT.Text = ds.Tables[0].Rows[0]["WEIGHTS"].ToString();
                txt_GOODS_NAME.Text = ds.Tables[0].Rows[0]["VOLUMES"].ToString();
                text_GOODS_NAME2.Text = ds.Tables[0].Rows[0]["GOODS_NAMES"].ToString();
                mme_SEND_INFO.Text = ds.Tables[0].Rows[0]["SEND_INFOS"].ToString();
                mme_DISPATCH_INFO.Text = ds.Tables[0].Rows[0]["DISPATCH_INFOS"].ToString();
            }
            else
            {
                // The fallback is the only branch that sets txt_BILL_CODE and txt_GOODS_PRICE.
                // With a blank BILL_CODE, no waybill field is changed at all.
                string str_OldCode = Convert.ToString(row["BILL_CODE"]);
                if (!string.IsNullOrWhiteSpace(str_OldCode))
                {
                    Dictionary<string, string> p_1 = new Dictionary<string, string>();
                    p_1.Add("BILL_CODE", str_OldCode);
                    string json_1 = JsonConvertHelper.DicToTableJson(p_1, "TAB_BILL_QRY");
                    DataSet ds_1 = HttpHelper.TransData(ServerName.DataService, MethodName.qryTAB_BILL, json_1);
                    if (Utility.IsTranOK(ds_1) && Utility.GetRowCount(ds_1) > 0)
                    {
                        // Reads the table by its name "TAB_BILL", not by its index, after
                        // confirming through GetRowCount that the result has rows.
                        DataTable dt_1 = ds_1.Tables["TAB_BILL"];
                        DataRow row_1 = dt_1.Rows[0];
                        txt_BILL_CODE.Text = str_OldCode;
                        txt_SEND_SITE.Text = row_1["SEND_SITE"].ToString();
                        txt_DISPATCH_SITE.Text = row_1["DISPATCH_SITE"].ToString();
                        txt_PIECE_NUMBER.Text = row_1["PIECE_NUMBER"].ToString();
                        txt_GOODS_PAYMENT.Text = row_1["PACK_TYPE"].ToString();
                        txt_WEIGHT.Text = row_1["SETTLEMENT_WEIGHT"].ToString();
                        txt_GOODS_NAME.Text = row_1["VOLUME"].ToString();
                        text_GOODS_NAME2.Text = row_1["GOODS_NAME"].ToString();
                        txt_GOODS_PRICE.Text = row_1["INSURE_VALUE"].ToString();
                        // Builds one labelled line for the sender and one for the recipient, with
                        // the parts separated by single spaces. Blank values still keep their
                        // labels.
                        mme_SEND_INFO.Text = "寄件人:" + row_1["SEND_MAN"].ToString() + " " + "寄件人电话:" + row_1["SEND_MAN_PHONE"].ToString() + " " + "寄件人地址:" + row_1["SEND_MAN_ADDRESS"].ToString();
                        mme_DISPATCH_INFO.Text = "收件人:" + row_1["ACCEPT_MAN"].ToString() + " " + "收件人电话:" + row_1["ACCEPT_MAN_PHONE"].ToString() + " " + "收件人地址:" + row_1["ACCEPT_MAN_ADDRESS"].ToString();
                    }
                }
            }
        }
        #endregion
        #region submitData 获取数据并返回对象
        /// <summary>
        /// Builds the submit payload. Each checkbox's Tag is its column key. For each pair, the
        /// checked box gets "1" and its partner "0", and if both are checked the agree or check box
        /// wins. A pair with neither box checked adds no keys. Every key must be unique, because
        /// Dictionary.Add throws on a duplicate. A checkbox tag that is repeated on an editor
        /// inside the three group controls would therefore make this method throw.
        /// </summary>
        private Dictionary<string, string> GetSubmitData()
        {
            #region 封装对象
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (chk_BL_AGREE1.Checked || chk_BL_NO_AGREE1.Checked)
            {
                if (chk_BL_AGREE1.Checked)
                {
                    dic.Add(chk_BL_AGREE1.Tag.ToString(), "1");
                    dic.Add(chk_BL_NO_AGREE1.Tag.ToString(), "0");
                }
                else
                {
                    dic.Add(chk_BL_AGREE1.Tag.ToString(), "0");
                    dic.Add(chk_BL_NO_AGREE1.Tag.ToString(), "1");
                }
            }
            if (chk_BL_AGREE2.Checked || chk_BL_NO_AGREE2.Checked)
            {
                if (chk_BL_AGREE2.Checked)
                {
                    dic.Add(chk_BL_AGREE2.Tag.ToString(), "1");
                    dic.Add(chk_BL_NO_AGREE2.Tag.ToString(), "0");
                }
                else
                {
                    dic.Add(chk_BL_AGREE2.Tag.ToString(), "0");
                    dic.Add(chk_BL_NO_AGREE2.Tag.ToString(), "1");
                }
            }
            if (chk_BL_CHECK.Checked || chk_BL_NO_CHECK.Checked)
            {
                if (chk_BL_CHECK.Checked)
                {
                    dic.Add(chk_BL_CHECK.Tag.ToString(), "1");
                    dic.Add(chk_BL_NO_CHECK.Tag.ToString(), "0");
                }
                else
                {
                    dic.Add(chk_BL_CHECK.Tag.ToString(), "0");
                    dic.Add(chk_BL_NO_CHECK.Tag.ToString(), "1");
                }
            }
            // Adds the non-blank editor values from the trial, handling and arbitration groups
            // after the checkbox flags.
            GetValue(dic, gc_Trial.Controls);
            GetValue(dic, gc_Manage.Controls);
            GetValue(dic, gc_Arbitrament.Controls);

            #endregion
            return dic;
        }
        #endregion
        /// <summary>
        /// Checks the form-level row, not the controls, and shows the first rule that fails.
        /// Example: BL_AGREE1 = 0, BL_NO_AGREE1 = 0 and BL_AGREE2 = 1 gives the "not yet
        /// first-reviewed" message, not the "choose a first-review result" one, because the
        /// branches are tested in order. The flag columns must hold values that Convert can turn
        /// into numbers.
        /// </summary>
        private bool ValidateSubmit()
        {
            // An empty BL_AUDIT skips the numeric conversion. When it equals 1, the complaint has
            // been audited by head-office finance and any change is refused.
            if (!Convert.ToString(row["BL_AUDIT"]).Equals("") && Convert.ToUInt64(row["BL_AUDIT"]) == 1)
            {
                XtraMessageBox.Show("该投诉总部财务已经审核，不能进行修改！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            else if (Convert.ToInt64(row["BL_AGREE1"]) == 0 && Convert.ToInt64(row["BL_NO_AGREE1"]) == 0 && (Convert.ToInt64(row["BL_AGREE2"]) == 1 || Convert.ToInt64(row["BL_NO_AGREE2"]) == 1))
            {
                XtraMessageBox.Show("该投诉还未进行初审，不允许处理！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            else if (Convert.ToInt64(row["BL_AGREE2"]) == 0 && Convert.ToInt64(row["BL_NO_AGREE2"]) == 0 && (Convert.ToInt64(row["BL_CHECK"]) == 1 || Convert.ToInt64(row["BL_NO_CHECK"]) == 1))
            {
                XtraMessageBox.Show("该投诉还未进行处理，不允许仲裁！", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            else if (Convert.ToInt64(row["BL_AGREE1"]) == 0 && Convert.ToInt64(row["BL_NO_AGREE1"]) == 0)
            {
                XtraMessageBox.Show("请选择总部初审结果，同意 或 驳回？", "系统提示", MessageBoxButtons.OK);
                return false;
            }
            else if ((Convert.ToInt64(row["BL_AGREE1"]) == 1 || Convert.ToInt64(row["BL_NO_AGREE1"]) == 1) && Convert.ToString(row["CENTER_RESULT_1"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部初审意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_RESULT_1.Focus();
                return false;
            }
            else if ((Convert.ToInt64(row["BL_AGREE2"]) == 1 || Convert.ToInt64(row["BL_NO_AGREE2"]) == 1) && Convert.ToString(row["CENTER_DISPOSE_RESULT"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部处理意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_DISPOSE_RESULT1.Focus();
                return false;
            }
            else if ((Convert.ToInt64(row["BL_CHECK"]) == 1 || Convert.ToInt64(row["BL_NO_CHECK"]) == 1) && Convert.ToString(row["CENTER_CHECK_RESULT"]).Equals(""))
            {
                XtraMessageBox.Show("请填写总部仲裁意见！", "系统提示", MessageBoxButtons.OK);
                mme_CENTER_CHECK_RESULT.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Walks the control tree, going down into group and panel containers and ignoring their
        /// own Tags. Every other control with a non-null Tag that shows non-blank text is added
        /// under its Tag as key. Single-line text editors store the trimmed text. Memo and
        /// CurButtonEdit controls store the text as typed, although the blank test still uses the
        /// trimmed text.
        /// </summary>
        private void GetValue(Dictionary<string, string> dic, Control.ControlCollection controls)
        {
            foreach (Control item in controls)
            {
                if (item is GroupControl || item is PanelControl)
                {
                    GetValue(dic, item.Controls);
                }
                else
                {
                    if (item.Tag != null)
                    {
                        if (item is TextEdit && !(item is MemoEdit))
                        {
                            TextEdit edit = item as TextEdit;
                            if (!edit.Text.Trim().Equals(""))
                            {
                                dic.Add(edit.Tag.ToString(), edit.Text.Trim());
                            }
                        }
                        if (item is CurButtonEdit)
                        {
                            CurButtonEdit edit = item as CurButtonEdit;
                            if (!edit.Text.Trim().Equals(""))
                            {
                                dic.Add(edit.Tag.ToString(), edit.Text);
                            }
                        }
                        if (item is MemoEdit)
                        {
                            MemoEdit edit = item as MemoEdit;
                            if (!edit.Text.Trim().Equals(""))
                            {
                                dic.Add(edit.Tag.ToString(), edit.Text);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the number of grid rows changes and a row is focused, clears the complaint panel so
        /// it doesn't show a record that no longer matches the grid.
        /// </summary>
        private void gv_SearchResult_RowCountChanged(object sender, EventArgs e)
        {
            DataRow row = gv_SearchResult.GetFocusedDataRow();
            if (row != null)
            {
                Utility.ClearForm(panelControl10.Controls);
            }
        }

        /// <summary>
        /// Fills the reviewer name and the time, in 24-hour "yyyy-MM-dd HH:mm:ss" form, while
        /// either box of the first-review pair is checked. It clears them once both boxes are
        /// unchecked, so unticking one box keeps the stamp if its partner is still ticked.
        /// </summary>
        private void chk_BL_AGREE1_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_BL_AGREE1.Checked || chk_BL_NO_AGREE1.Checked)
            {
                txt_CENTER_MAN_1.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                txt_CENTER_DATE_1.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                txt_CENTER_MAN_1.Text = string.Empty;
                txt_CENTER_DATE_1.Text = string.Empty;
            }
        }



        /// <summary>
        /// Same rule for the handling stage, which also records the current user's own site.
        /// </summary>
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

        /// <summary>
        /// Same rule for the arbitration stage: the stamp holds the time, the user's site and the
        /// user's name, and is cleared only when both arbitration boxes are unchecked.
        /// </summary>
        private void chk_BL_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_BL_CHECK.Checked || chk_BL_NO_CHECK.Checked)
            {
                txt_CENTER_CHECK_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                txt_CENTER_CHECK_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                txt_CENTER_CHECK_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            }
            else
            {
                txt_CENTER_CHECK_MAN.Text = string.Empty;
                txt_CENTER_CHECK_DATE.Text = string.Empty;
                txt_CENTER_CHECK_SITE.Text = string.Empty;
            }
        }

        /// <summary>
        /// Empties the mme_code memo box.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            mme_code.Text = "";
        }

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during an explicit dispose; the
            // base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
