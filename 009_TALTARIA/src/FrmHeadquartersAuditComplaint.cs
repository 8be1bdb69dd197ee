/*
 * Drives a headquarters review screen for exception and complaint records. A search fills the top
 * grid from the data service, either by waybill codes or by a date range shorter than 31 days.
 * Clicking a row binds that record into the detail panels, loads its parcel details and switches
 * to the detail tab. The focused record is kept in the shared row field, which the submit checks,
 * the submit builders, the appeal-view buttons and the attachment download read. Paired check
 * boxes mirror each other and stamp the current employee and time into the matching fields.
 * Submission values are gathered into dictionaries keyed by each control's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;

namespace TALTARIA
{
    /// <summary>
    /// 总部客服审核
    /// </summary>
    public partial class FrmHeadquartersAuditComplaint : BaseFrm
    {
        /// <summary>
        /// The record currently being handled. A row click sets it from the focused grid row, and
        /// ValidateSubmit sets it again. The submit builders, the appeal buttons and the attachment
        /// download read it.
        /// </summary>
        private DataRow row;
        /// <summary>
        /// The table from the latest successful search. ShowDetail binds the detail panel against
        /// it, so a search must fill it before rows are clicked.
        /// </summary>
        private DataTable dt_type = new DataTable();

        public FrmHeadquartersAuditComplaint()
        {
            InitializeComponent();
        }

        #region 私有方法

        /// <summary>
        /// 校验查询时间
        /// </summary>
        private bool Validate()
        {
            // Reads both date editors as text. Empty or whitespace text stops the check before any
            // date conversion. A range is rejected once the whole-day difference reaches 31: the
            // 1st to the 31st of a month is 30 days and passes, while the 1st of a 31-day month to
            // the 1st of the next is 31 days and fails.
            string StartTime = date_Start.Text;//开始时间
            string EndTime = date_End.Text;//结束时间
            #region 1 基本校验
            if (string.IsNullOrWhiteSpace(StartTime) || string.IsNullOrWhiteSpace(EndTime))
            {
                // Each failing case shows its message, moves focus to the editor that needs
                // correcting and returns false, so Serach ends without querying.
                XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                date_Start.Focus();
                return false;
            }
            else if (Convert.ToDateTime(EndTime) < Convert.ToDateTime(StartTime))
            {
                XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return false;
            }
            else if ((Convert.ToDateTime(EndTime) - Convert.ToDateTime(StartTime)).Days >= 31)
            {
                XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                date_End.Focus();
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Fills the parcel fields of the detail tab. It first asks the CRM arbitration service for
        /// this record's row in TAB_EXCEPTION1, doubling single quotes in the id so the id stays
        /// inside the SQL literal. If that row has CHECKS set, its stored values are shown;
        /// otherwise the waybill is looked up by BILL_CODE and its current values are shown.
        /// </summary>
        private void BillCodeDetailQry(DataRow row)
        {
            Dictionary<string, string> dicc = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            sb.Append("select * from TAB_EXCEPTION1 where EXCEPTIONID='" + Convert.ToString(row["EXCEPTIONID"]).Replace("'", "''") + "'");
            dicc.Add("SQL", sb.ToString());
            string jsonstring = JsonConvertHelper.DicToTableJson(dicc, "ARBITRATION_QRY");
            DataSet dataset = HttpHelper.TransData(ServerName.CRMSERVER, MethodName.qryARBITRATION_INTERFACE, jsonstring);

            // The stored branch needs a successful transfer, a nonzero row count and a first row
            // whose CHECKS text is exactly "1". Any other value, including empty, falls back to
            // the waybill lookup.
            if (Utility.IsTranOK(dataset) && Utility.GetRowCount(dataset) > 0 && dataset.Tables[0].Rows.Count > 0 && dataset.Tables[0].Rows[0]["CHECKS"].ToString().Equals("1"))
            {
                // The stored snapshot columns have plural names. txt_Bill_Code is not set in this
                // branch, so it keeps its current text.
                this.txt_daishoujine.Text = dataset.Tables[0].Rows[0]["PACK_TYPES"].ToString();
                this.textEdit6.Text = dataset.Tables[0].Rows[0]["VOLUMES"].ToString();
                this.txt_SEND_SITE.Text = dataset.Tables[0].Rows[0]["SEND_SITES"].ToString();
                this.txt_DISPATCH_SITE.Text = dataset.Tables[0].Rows[0]["DISPATCH_SITES"].ToString();
                this.txt_PIECE_NUMBER.Text = dataset.Tables[0].Rows[0]["PIECE_NUMBERS"].ToString();
                this.txt_WEIGHT.Text = dataset.Tables[0].Rows[0]["WEIGHTS"].ToString();
                this.txt_GOODSNAME.Text = dataset.Tables[0].Rows[0]["GOODS_NAMES"].ToString();
                this.txt_GOODS_PAYMENT.Text = dataset.Tables[0].Rows[0]["INSURE_VALUE"].ToString();
                this.txt_SENDINFO.Text = dataset.Tables[0].Rows[0]["SEND_INFOS"].ToString();
                this.txt_DISPATCH_INFO.Text = dataset.Tables[0].Rows[0]["DISPATCH_INFOS"].ToString();
            }
            else
            {
                string billCode = Convert.ToString(row["BILL_CODE"]);

                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("BILL_CODE", billCode);

                string str = JsonConvertHelper.DicToTableJson(dic, "TAB_BILL_QRY");//单号查询
                DataSet objdt = HttpHelper.TransData(ServerName.CRMSERVER, MethodName.qryTAB_BILL, str);

                // If the waybill lookup fails or returns nothing, every parcel field keeps its
                // current value.
                if (Utility.IsTranOK(objdt) && Utility.GetRowCount(objdt) > 0)
                {
                    // Reads the first row of the table named TAB_BILL, so the service result must
                    // use that table name.
                    DataTable dt = objdt.Tables["TAB_BILL"];
                    DataRow dr = dt.Rows[0];

                    txt_Bill_Code.Text = billCode;
                    txt_SEND_SITE.Text = dr["SEND_SITE"].ToString();
                    txt_DISPATCH_SITE.Text = dr["DISPATCH_SITE"].ToString();
                    txt_PIECE_NUMBER.Text = dr["PIECE_NUMBER"].ToString();
                    txt_GOODS_PAYMENT.Text = dr["INSURE_VALUE"].ToString();
                    // The weight field shows the settlement weight column.
                    txt_WEIGHT.Text = dr["SETTLEMENT_WEIGHT"].ToString();
                    txt_daishoujine.Text = dr["PACK_TYPE"].ToString();
                    textEdit6.Text = dr["VOLUME"].ToString();
                    txt_GOODSNAME.Text = dr["GOODS_NAME"].ToString();
                    // Sender and receiver details are each flattened into one line: name, phone
                    // and address follow their labels and are separated by single spaces.
                    txt_SENDINFO.Text = "寄件人:" + dr["SEND_MAN"].ToString() + " " + "寄件人电话:" + dr["SEND_MAN_PHONE"].ToString() + " " + "寄件人地址:" + dr["SEND_MAN_ADDRESS"].ToString();
                    txt_DISPATCH_INFO.Text = "收件人:" + dr["ACCEPT_MAN"].ToString() + " " + "收件人电话:" + dr["ACCEPT_MAN_PHONE"].ToString() + " " + "收件人地址:" + dr["ACCEPT_MAN_ADDRESS"].ToString();

                }

            }
        }

        /// <summary>
        /// 绑定明细数据
        /// </summary>
        private void ShowDetail(DataTable dt, DataRow row, PanelControl panel)
        {
            // Passes the search result table, the chosen row and the panel's direct controls to
            // Utility.BindControl.
            Utility.BindControl(dt, row, panel.Controls);
        }
        #endregion
        private void simpleButton4_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton5_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 提交时校验
        /// </summary>
        /// <returns></returns>
        private Boolean ValidateSubmit()
        {
            // Re-reads the focused grid row into the shared field, so GetSubmitData later uses the
            // row being submitted. The checks run in order, and the first one that fails shows a
            // message and returns false.
            row = gv_ExceptionCheck1.GetFocusedDataRow();
            // When the paying and deducting sites belong to different finance centres, only a user
            // whose owning site is headquarters may audit.
            if (!Utility.IsSiteSameCenter(row["PAY_SITE"].ToString(), row["MINUS_SITE"].ToString()) && !BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                XtraMessageBox.Show("实赔网点与实扣网点为不同财务中心需登录总部审核处理！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // One of the two arbitration boxes on screen must be ticked before auditing.
            if (!ckBL_CHECK.Checked && !ckBL_NO_CHECK.Checked)
            {
                XtraMessageBox.Show("总部没进行仲裁，不允许审核！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A record whose BL_AUDIT equals 1 is locked. An empty BL_AUDIT counts as not audited
            // and skips the numeric conversion.
            if (!Convert.ToString(row["BL_AUDIT"]).Equals("") && Convert.ToUInt64(row["BL_AUDIT"]) == 1)
            {
                XtraMessageBox.Show("该投诉总部财务已经审核，不能进行修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // A disagreeing arbitration on screen blocks the audit outright.
            if (ckBL_NO_CHECK.Checked)
            {
                XtraMessageBox.Show("仲裁不同意，不允许进行审核!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Besides the boxes on screen, the stored record itself must carry an arbitration
            // result. Both stored flags at 0 means no result was saved.
            if (Convert.ToInt32(row["BL_NO_CHECK"]) == 0 && Convert.ToInt32(row["BL_CHECK"]) == 0)
            {
                XtraMessageBox.Show("未进行仲裁，不允许进行审核!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }



            // The audit box must be ticked, and after that a non-blank audit note is also
            // required.
            if (!ckBL_AUDIT.Checked)
            {
                XtraMessageBox.Show(" 请选择审核结果！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (ckBL_AUDIT.Checked)
            {
                if (string.IsNullOrWhiteSpace(momoAUDIT_NOTE.Text))
                {
                    XtraMessageBox.Show("审核意见不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 获得操作信息
        /// </summary>
        /// <returns></returns>
        private void GetOperaInfo(Dictionary<string, string> dicc)
        {
            //B1仲裁核实状态  D1是否同意2
            if (Convert.ToInt32(row["BL_AGREE2"]) == 1 || Convert.ToInt32(row["BL_NO_AGREE2"]) == 1)
            {
                // Adds the second confirmation handler's name and result, keyed by each control's
                // Tag. This happens only when the stored record already has an agree or disagree
                // flag for that step.
                dicc.Add(txtCENTER_MAN_2.Tag.ToString(), txtCENTER_MAN_2.Text.Trim());
                // A time is added only when the record has no stored date, so an existing
                // timestamp is not replaced.
                if (Convert.ToString(row["CENTER_DATE_2"]).Equals(""))
                {
                    dicc.Add("txtCENTER_DATE_2", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                // The site comes from the current user's owning site, not from a field on screen.
                dicc.Add("CENTER_SITE_2", BaseInfoCommon.CurrentUser.OWNER_SITE);
                dicc.Add(memoCENTER_DISPOSE_RESULT.Tag.ToString(), memoCENTER_DISPOSE_RESULT.Text.Trim());
            }

            //复核D2是否同意
            if (Convert.ToInt32(row["BL_CHECK"]) == 1 || Convert.ToInt32(row["BL_NO_CHECK"]) == 1)
            {
                // Same pattern for the review step, gated on the stored check flags.
                dicc.Add(textAUDIT_MAN.Tag.ToString(), textAUDIT_MAN.Text.Trim());
                if (Convert.ToString(row["AUDIT_DATE"]).Equals(""))
                {
                    dicc.Add("textAUDIT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                dicc.Add(memoCENTER_CHECK_RESULT.Tag.ToString(), memoCENTER_CHECK_RESULT.Text.Trim());

            }

            //审核
            if (ckBL_AUDIT.Checked)
            {
                // The audit fields are gated on the on-screen box, not on the stored record.
                // Dictionary.Add throws on a repeated key, so the Tag values and literal keys
                // added here must stay distinct.
                if (Convert.ToString(row["AUDIT_DATE"]).Equals(""))
                {
                    dicc.Add("txtAUDIT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
                dicc.Add(momoAUDIT_NOTE.Tag.ToString(), momoAUDIT_NOTE.Text.Trim());
                dicc.Add("STATUS", "总部已审核");
            }
        }
        /// <summary>
        /// 获取存储过程值
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetSubmitData()
        {
            // Builds the values for the audit submission; if the audit box is unticked, the
            // dictionary stays empty. The audit flag is keyed by the box's Tag with the value "1",
            // and the auditor and time come from the current user and clock at call time.
            // EXCEPTIONID comes from the shared row, which must already hold the record being
            // submitted.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (ckBL_AUDIT.Checked)
            {
                dic.Add(ckBL_AUDIT.Tag.ToString(), "1");
                dic.Add("STATUS", "总部已审核");
                dic.Add("AUDIT_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                dic.Add("AUDIT_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // The note is sent untrimmed, whereas GetOperaInfo adds a trimmed copy.
                dic.Add(momoAUDIT_NOTE.Tag.ToString(), momoAUDIT_NOTE.Text);
                dic.Add("EXCEPTIONID", row["EXCEPTIONID"].ToString());
            }
            return dic;
        }

        /// <summary>
        /// 拿到值
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="controls"></param>
        private void GetValue(Dictionary<string, string> dic, Control.ControlCollection controls)
        {
            // Walks the control tree depth first. Group and panel containers are recursed into.
            // Any other control with a Tag adds its text under that Tag if the text is not blank.
            // Two filled controls sharing a Tag make Dictionary.Add throw ArgumentException.
            foreach (Control c in controls)
            {
                if (c is GroupControl || c is PanelControl)
                {
                    this.GetValue(dic, c.Controls);
                }
                else
                {
                    if (c.Tag != null)
                    {

                        if (c is TextEdit)
                        {
                            TextEdit BNUMBER_DETAIL = (c as TextEdit);
                            if (!BNUMBER_DETAIL.Text.Trim().Equals(""))
                            {
                                // TextEdit values are stored trimmed. The CurButtonEdit and
                                // MemoEdit branches below test the trimmed text but store the raw
                                // text.
                                dic.Add(BNUMBER_DETAIL.Tag.ToString(), BNUMBER_DETAIL.Text.Trim());
                            }

                        }
                        if (c is CurButtonEdit)
                        {
                            CurButtonEdit CurButtonEdit = (c as CurButtonEdit);
                            if (!CurButtonEdit.Text.Trim().Equals(""))
                            {
                                dic.Add(CurButtonEdit.Tag.ToString(), CurButtonEdit.Text);
                            }

                        }
                        if (c is MemoEdit)
                        {
                            MemoEdit BQUESTION_TYPE_DETAIL = (c as MemoEdit);
                            if (!BQUESTION_TYPE_DETAIL.Text.Trim().Equals(""))
                            {
                                dic.Add(BQUESTION_TYPE_DETAIL.Tag.ToString(), BQUESTION_TYPE_DETAIL.Text);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查询投诉列表：按运单编号，否则按投诉时间
        /// </summary>
        public override void Serach()
        {
            // Waybill codes take priority: if the code box has any text, the date range is neither
            // checked nor sent.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Each line is upper-cased and trimmed, then the lines are joined by commas. For
            // example, the lines "ab12 " and "cd34" become "AB12,CD34".
            if (!string.IsNullOrWhiteSpace(memoBLL_CODE.Text))
                dic.Add("BILL_CODE", string.Join(",", Array.ConvertAll(memoBLL_CODE.Lines, s => s.ToUpper().Trim())));
            else
            {
                // Validate has already reported an invalid range, so the search simply ends.
                if (!Validate()) return;
                // The range filters on the EXCEPTION_DATE column, using the editors' text as
                // entered.
                dic.Add("timeColumn", "EXCEPTION_DATE");
                dic.Add("beginDate", date_Start.Text);
                dic.Add("endDate", date_End.Text);
            }
            DataSet ds = HttpHelper.TransData(ServerName.DataService, MethodName.qryTAB_EXCEPTION1, JsonConvertHelper.DicToTableJson(dic, "TAB_EXCEPTION1_QRY"));
            // On success, the first result table becomes both the grid source and dt_type, which
            // later row clicks bind from.
            if (Utility.IsTranOK(ds)) gc_ExceptionCheck1.DataSource = dt_type = ds.Tables[0];//明细按查询结果的列绑定
            else
            {
                XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A failed search also clears the base form's shared Istool flag.
                BaseFrm.Istool = false;
            }
        }

        /// <summary>
        /// Clears only the waybill code box, so the next search falls back to the date range.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            memoBLL_CODE.Text = string.Empty;
        }

        public override void Exit()
        {
            this.Close();
        }
        /// <summary>
        /// 确认同意多选
        /// </summary>
        private void ckBL_AGREE2_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the agree and disagree boxes opposite. Setting the partner raises the
            // partner's handler, which sets this box to the value it already holds, so the
            // exchange ends there. Both handlers stamp the current employee as the handler.
            ckBL_NO_AGREE2.Checked = !ckBL_AGREE2.Checked;

            this.txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }
        /// <summary>
        /// 认定不同意处理
        /// </summary>
        private void ckBL_NO_AGREE2_CheckedChanged(object sender, EventArgs e)
        {
            ckBL_AGREE2.Checked = !ckBL_NO_AGREE2.Checked;
            this.txtCENTER_MAN_2.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }


        /// <summary>
        /// 复核同意
        /// </summary>
        private void ckBL_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing for the review step. Each change also stamps the reviewer and the
            // current time into the review fields.
            ckBL_NO_CHECK.Checked = !ckBL_CHECK.Checked;
            this.textAUDIT_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            this.textAUDIT_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 不同意
        /// </summary>
        private void ckBL_NO_CHECK_CheckedChanged(object sender, EventArgs e)
        {
            ckBL_CHECK.Checked = !ckBL_NO_CHECK.Checked;
            this.textAUDIT_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            this.textAUDIT_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 审核同意
        /// </summary>
        private void ckBL_AUDIT_CheckedChanged(object sender, EventArgs e)
        {
            // Only ticking the box stamps the auditor and time; unticking it leaves the last stamp
            // in place.
            if (ckBL_AUDIT.Checked)
            {
                this.txtAUDIT_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                this.txtAUDIT_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }


        private bool IsEmptyOrNull(string str)
        {

            return !string.IsNullOrWhiteSpace(str);
        }

        /// <summary>
        /// Detaching these handlers lets code set the boxes without flipping their partners or
        /// overwriting the stamped names and times. AddCheckEvent reattaches the same handlers.
        /// </summary>
        private void ClearCheckEvent()
        {
            this.ckBL_AGREE2.CheckedChanged -= ckBL_AGREE2_CheckedChanged;
            ckBL_NO_AGREE2.CheckedChanged -= ckBL_NO_AGREE2_CheckedChanged;
            ckBL_CHECK.CheckedChanged -= ckBL_CHECK_CheckedChanged;
            ckBL_NO_CHECK.CheckedChanged -= ckBL_NO_CHECK_CheckedChanged;
            ckBL_AUDIT.CheckedChanged -= ckBL_AUDIT_CheckedChanged;
        }

        private void AddCheckEvent()
        {
            this.ckBL_AGREE2.CheckedChanged += ckBL_AGREE2_CheckedChanged;
            ckBL_NO_AGREE2.CheckedChanged += ckBL_NO_AGREE2_CheckedChanged;
            ckBL_CHECK.CheckedChanged += ckBL_CHECK_CheckedChanged;
            ckBL_NO_CHECK.CheckedChanged += ckBL_NO_CHECK_CheckedChanged;
            ckBL_AUDIT.CheckedChanged += ckBL_AUDIT_CheckedChanged;
        }
        ///<summary>
        /// 下载附件
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The attachment path comes from the shared row. An empty path only reports that there
            // is no attachment.
            string filepath = row["FILE_PATH"].ToString();
            if (!string.IsNullOrWhiteSpace(filepath))
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                // The save dialog suggests the last segment of the stored path as the file name.
                saveDialog.FileName = System.IO.Path.GetFileName(filepath);
                saveDialog.Title = "请选择附件保存的位置";
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    string newPath = saveDialog.FileName;
                    if (!string.IsNullOrEmpty(newPath))
                    {
                        // Fetches the stored path into the local file the user chose.
                        BussHelper.DownloadFileNew(filepath, newPath);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("没有附件！", "系统提示", MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Loads the clicked record. The detail panel is cleared and rebound from dt_type, then
        /// BillCodeDetailQry runs, so its values win for any field both steps touch.
        /// </summary>
        private void gv_ExceptionCheck1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            row = gv_ExceptionCheck1.GetFocusedDataRow();
            if (row != null)
            {
                Utility.ClearForm(this.panelControl4.Controls);
                ShowDetail(dt_type, row, panelControl4);
                BillCodeDetailQry(row);
                // Five panels are made read-only. The question memo and the waybill box are then
                // set to enabled but read-only.
                Utility.SetReadOnly(this.panelControl9.Controls, true);
                Utility.SetReadOnly(this.panelControl7.Controls, true);
                Utility.SetReadOnly(this.panelControl15.Controls, true);
                Utility.SetReadOnly(this.panelControl5.Controls, true);
                Utility.SetReadOnly(this.panelControl11.Controls, true);
                memoQUESTION.Enabled = true;
                memoQUESTION.Properties.ReadOnly = true;
                txt_Bill_Code.Enabled = true;
                txt_Bill_Code.Properties.ReadOnly = true;
                xtraTabControl1.SelectedTabPage = xtraTabPage2;
                // The appeal area starts on the BEANTI_RESULT set of fields when that set has a
                // handler name; otherwise those fields are left unchanged here.
                if (!Convert.ToString(row["BEANTI_RESULT_MAN"]).Equals(""))
                {
                    txtEXCEPT_APPEAL_MAN.Text = row["BEANTI_RESULT_MAN"].ToString();
                    txtEXCEPT_APPEAL_DATE.Text = row["BEANTI_RESULT_DATE"].ToString();
                    memoEXCEPTIONSITE_APPEAL.Text = row["BEANTI_RESULT"].ToString();
                }
            }
        }

        /// <summary>
        /// The three appeal buttons share one set of display fields and switch them between three
        /// sources in the row. A source with no handler name blanks the fields. This button shows
        /// the BEANTI_RESULT set.
        /// </summary>
        private void simpleButton4_Click_1(object sender, EventArgs e)
        {
            if (!Convert.ToString(row["BEANTI_RESULT_MAN"]).Equals(""))
            {
                txtEXCEPT_APPEAL_MAN.Text = row["BEANTI_RESULT_MAN"].ToString();
                txtEXCEPT_APPEAL_DATE.Text = row["BEANTI_RESULT_DATE"].ToString();
                memoEXCEPTIONSITE_APPEAL.Text = row["BEANTI_RESULT"].ToString();
            }
            else
            {
                txtEXCEPT_APPEAL_MAN.Text = "";
                txtEXCEPT_APPEAL_DATE.Text = "";
                memoEXCEPTIONSITE_APPEAL.Text = "";
            }
        }

        /// <summary>
        /// Shows the EXCEPT_SITE_APPEAL set, whose text comes from EXCEPTIONSITE_SITE_APPEAL.
        /// </summary>
        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            if (!Convert.ToString(row["EXCEPT_SITE_APPEAL_MAN"]).Equals(""))
            {
                txtEXCEPT_APPEAL_MAN.Text = row["EXCEPT_SITE_APPEAL_MAN"].ToString();
                txtEXCEPT_APPEAL_DATE.Text = row["EXCEPT_SITE_APPEAL_DATE"].ToString();
                memoEXCEPTIONSITE_APPEAL.Text = row["EXCEPTIONSITE_SITE_APPEAL"].ToString();
            }
            else
            {
                txtEXCEPT_APPEAL_MAN.Text = "";
                txtEXCEPT_APPEAL_DATE.Text = "";
                memoEXCEPTIONSITE_APPEAL.Text = "";
            }
        }

        /// <summary>
        /// Shows the EXCEPT_APPEAL set, whose text comes from EXCEPTIONSITE_APPEAL.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            if (!Convert.ToString(row["EXCEPT_APPEAL_MAN"]).Equals(""))
            {
                txtEXCEPT_APPEAL_MAN.Text = row["EXCEPT_APPEAL_MAN"].ToString();
                txtEXCEPT_APPEAL_DATE.Text = row["EXCEPT_APPEAL_DATE"].ToString();
                memoEXCEPTIONSITE_APPEAL.Text = row["EXCEPTIONSITE_APPEAL"].ToString();
            }
            else
            {
                txtEXCEPT_APPEAL_MAN.Text = "";
                txtEXCEPT_APPEAL_DATE.Text = "";
                memoEXCEPTIONSITE_APPEAL.Text = "";
            }
        }



        /// <summary>
        /// The first-step agree and disagree boxes are kept opposite in the same way, but without
        /// stamping a handler.
        /// </summary>
        private void ckBL_AGREE1_CheckedChanged(object sender, EventArgs e)
        {
            ckBL_NO_AGREE1.Checked = !ckBL_AGREE1.Checked;
        }

        private void ckBL_NO_AGREE1_CheckedChanged(object sender, EventArgs e)
        {
            ckBL_AGREE1.Checked = !ckBL_NO_AGREE1.Checked;
        }

        /// <summary>
        /// Unlike ckBL_AUDIT_CheckedChanged, this handler stamps the time and auditor on every
        /// change, whether the box is ticked or not.
        /// </summary>
        private void ckBL_AUDIT_CheckedChanged_1(object sender, EventArgs e)
        {
            this.txtAUDIT_DATE.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.txtAUDIT_MAN.Text = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
        }

        /// <summary>
        /// Downloads a server file over HTTP to a local path using WebClient.DownloadFile. The URL
        /// is a fixed base followed by the stored path with backslashes turned into slashes. For
        /// example, files\a.jpg ends the URL as files/a.jpg.
        /// </summary>
        public static void DownloadFile(string filepath, string savePath)
        {
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Encoding = System.Text.Encoding.UTF8;
                string url = "http://203.0.113.4:8077/download/";
                url = url.Replace("basedata", "down?");
                url = string.Format("{0}{1}", url, filepath.Replace("\\", "/"));
                wc.DownloadFile(new System.Uri(url), savePath);
            }
            catch (Exception ex)
            {
                // Errors are logged with the full exception, then rethrown as a new Exception that
                // carries only the message.
                LogHelper.Error("下载文件出错", ex);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Disposes components when disposing explicitly and it exists, then lets the base class
        /// finish.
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
