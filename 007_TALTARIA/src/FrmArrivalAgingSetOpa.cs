/*
 * A WinForms dialog for editing one arrival-rate timing rule held in a DataRow that the caller
 * supplies. In edit mode the Load handler copies the row's columns into the editors. Stored "date
 * time" strings are split into date and time parts, and the transport-way combo is filled from a
 * SQLite table. Edit-value handlers copy date and time choices into labels, and save and
 * validation later read those labels back, so the label text is part of the saved data. Save
 * validates the input, asks for confirmation, writes each editor back into the same row, derives
 * SIGN_TIME in whole hours, marks the owner form and closes. The bol field decides whether closing
 * prompts about unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Dialog that edits the caller's row in place; it holds no copy of the data, so every write
    /// goes straight to the caller's DataRow.
    /// </summary>
    public class FrmArrivalAgingSetOpa : BaseFrm
    {
        /// <summary>
        /// Mode chosen by the caller: 2 loads editRow into the editors, and any other value takes
        /// the new-record defaults branch in Load.
        /// </summary>
        int flag = 0;
        DataTable dt_data = null;
        /// <summary>
        /// The row that Load reads and SaveUpload writes. DataRow is a reference type, so the
        /// caller sees the saved values through its own reference.
        /// </summary>
        DataRow editRow = null;
        /// <summary>
        /// Rows of TAB_CLASS; its row count decides whether the transport-way combo is filled on
        /// load and set from the row.
        /// </summary>
        DataTable dt_class = new DataTable();
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Local SQLite access used for TAB_CLASS on load and TAB_SITE in the site picker.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Stays true until a save or cancel path closes the form; while it is true, FormClosing
        /// asks before letting the window close.
        /// </summary>
        bool bol = true;
        /// <summary>
        /// Monday-first weekday names at indexes 0 to 6, matching the offsets in dicDays so a
        /// shifted offset indexes straight into this list.
        /// </summary>
        readonly List<string> listChineseDays = new List<string>() { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日" };
        /// <summary>
        /// Maps each delay combo's Tag to its weekday offset, Monday 0 through Sunday 6; the shared
        /// delay handler looks up the sender's Tag here.
        /// </summary>
        readonly Dictionary<string, int> dicDays = new Dictionary<string, int>()
        {
            {"MON_DELAY",0},
            {"TUE_DELAY",1},
            {"WED_DELAY",2},
            {"THU_DELAY",3},
            {"FRI_DELAY",4},
            {"SAT_DELAY",5},
            {"SUN_DELAY",6}
        };

        /// <summary>
        /// With this constructor flag stays 0 and editRow stays null, so Load fills the new-record
        /// defaults.
        /// </summary>
        public FrmArrivalAgingSetOpa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's table, the row to edit and the mode before the Load event runs,
        /// because Load reads editRow and flag.
        /// </summary>
        public FrmArrivalAgingSetOpa(DataTable dt, DataRow row, int flagMain)
        {
            InitializeComponent();
            dt_data = dt;
            editRow = row;
            flag = flagMain;
        }

        /// <summary>
        /// Fills the editors once when the form loads; any exception is logged and shown, and the
        /// form stays open with whatever was filled before the failure.
        /// </summary>
        private void FrmArrivalAgingSetOpa_Load(object sender, EventArgs e)
        {
            try
            {

                // TAB_CLASS supplies the CLASS_NAME values offered by the transport-way combo.
                dt_class = sqlitehelper.GetSqliteData("TAB_CLASS");
                if (Utility.GetRowCount(dt_class) > 0)
                {
                    Utility.SetCombox(dt_class, "CLASS_NAME", cbe_TRANSPORT_WAY);

                }
                txt_SIGN_TIME_NAME.Focus();
                // Both conditions are needed: mode 2 alone with a null row would throw on the
                // first column read.
                if (flag == 2 && editRow != null)
                {
                    txt_SIGN_TIME_NAME.Text = editRow["SIGN_TIME_NAME"].ToString();
                    // Boolean columns are stored as the strings "1" and "0" (SaveUpload writes
                    // them that way); any other value leaves the box unchecked.
                    if (editRow["BL_SHOW"].ToString() == "1")
                        ck_BL_SHOW.Checked = true;
                    else
                        ck_BL_SHOW.Checked = false;
                    if (editRow["BL_CONTAIN"].ToString() == "1")
                        ck_BL_CONTAIN.Checked = true;
                    else
                        ck_BL_CONTAIN.Checked = false;
                    mme_TRANSFER_CENTER.Text = editRow["TRANSFER_CENTER"].ToString();
                    text_BILL_RULE.Text = editRow["BILL_RULE"].ToString();
                    txt_USER_SITE.Text = editRow["USER_SITE"].ToString();
                    txt_GROUP_NAME.Text = editRow["GROUP_NAME"].ToString();
                    // The stored transport way is only applied when the combo was filled; with an
                    // empty TAB_CLASS the combo keeps its default text.
                    if (Utility.GetRowCount(dt_class) > 0)
                    {
                        cbe_TRANSPORT_WAY.Text = editRow["TRANSPORT_WAY"].ToString();

                    }

                    // Extracts just the time part. A 19-character value such as "2012-01-01
                    // 08:30:00" gives Substring(11, 8) = "08:30:00". A shorter value such as
                    // "2012-1-1 8:30:00" gives the text after the first space, "8:30:00". With no
                    // space, IndexOf returns -1, so the whole string is kept.
                    string START_TIME = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["START_TIME"].ToString()))
                    {
                        if (editRow["START_TIME"].ToString().Length == 19)
                        {
                            START_TIME = editRow["START_TIME"].ToString().Substring(11, 8);
                        }
                        else
                        {
                            START_TIME = editRow["START_TIME"].ToString().Substring(editRow["START_TIME"].ToString().IndexOf(' ') + 1);
                        }
                    }

                    txt_START_TIME.EditValue = START_TIME;
                    // The start time always sits on the fixed base date 2012-01-01; validation
                    // pairs this label with the start time to build the start moment.
                    lbl_BeginTime0.Text = "2012-01-01";
                    lbl_BeginHours1.Text = START_TIME;

                    string END_DATE = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["END_DATE"].ToString()))
                    {
                        // Keeps the first ten characters, the yyyy-MM-dd part; a stored value
                        // shorter than ten characters throws and ends in the catch below.
                        END_DATE = editRow["END_DATE"].ToString().Substring(0, 10);
                    }
                    // Setting the combo text also fires txt_END_DATE_EditValueChanged, which
                    // writes the same date into both end-date labels.
                    txt_END_DATE.Text = END_DATE;
                    lbl_EndTime1.Text = END_DATE;


                    string END_TIME = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["END_TIME"].ToString()))
                    {
                        if (editRow["END_TIME"].ToString().Length == 19)
                        {
                            END_TIME = editRow["END_TIME"].ToString().Substring(11, 8);
                        }
                        else
                        {
                            END_TIME = editRow["END_TIME"].ToString().Substring(editRow["END_TIME"].ToString().IndexOf(' ') + 1);
                        }
                    }

                    txt_END_TIME.EditValue = END_TIME;
                    // lbl_EndTime2 is the label that SaveUpload and ValitDataBox read as the
                    // center end date, so it must match txt_END_DATE.
                    lbl_EndTime2.Text = END_DATE;
                    lbl_EndHours1.Text = END_TIME;

                    string SIGN_END_DATE = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["SIGN_END_DATE"].ToString()))
                    {
                        SIGN_END_DATE = editRow["SIGN_END_DATE"].ToString().Substring(0, 10);
                    }
                    txt_SIGN_END_DATE.Text = SIGN_END_DATE;
                    // lbl_BeginTime1 is read by SaveUpload as the date part of the sign-end
                    // moment.
                    lbl_BeginTime1.Text = SIGN_END_DATE;

                    string SIGN_END_TIME = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["SIGN_END_TIME"].ToString()))
                    {
                        if (editRow["SIGN_END_TIME"].ToString().Length == 19)
                        {
                            SIGN_END_TIME = editRow["SIGN_END_TIME"].ToString().Substring(11, 8);
                        }
                        else
                        {
                            SIGN_END_TIME = editRow["SIGN_END_TIME"].ToString().Substring(editRow["SIGN_END_TIME"].ToString().IndexOf(' ') + 1);
                        }
                    }

                    txt_SIGN_END_TIME.EditValue = SIGN_END_TIME;
                    lbl_BeginTime2.Text = SIGN_END_DATE;
                    lbl_BeginHours2.Text = SIGN_END_TIME;


                    string DISP_END_DATE = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["DISP_END_DATE"].ToString()))
                    {
                        DISP_END_DATE = editRow["DISP_END_DATE"].ToString().Substring(0, 10);
                    }

                    string DISP_END_TIME = string.Empty;
                    if (!string.IsNullOrEmpty(editRow["DISP_END_TIME"].ToString()))
                    {
                        if (editRow["DISP_END_TIME"].ToString().Length == 19)
                        {
                            DISP_END_TIME = editRow["DISP_END_TIME"].ToString().Substring(11, 8);
                        }
                        else
                        {
                            DISP_END_TIME = editRow["DISP_END_TIME"].ToString().Substring(editRow["DISP_END_TIME"].ToString().IndexOf(' ') + 1);
                        }
                    }
                    // OVERTIME and PENALTY are copied as raw text; the penalty is checked only
                    // later, by validation and the Validating handler.
                    txt_OVERTIME.Text = editRow["OVERTIME"].ToString();
                    txt_PENALTY1.Text = editRow["PENALTY"].ToString();

                    // Day boxes are only ever set to checked here; an unset or "0" value leaves
                    // the unchecked state the designer starts with.
                    if (editRow["BL_MON"].ToString() == "1")
                    {
                        ck_BL_MON.Checked = true;
                    }
                    cb_MON_DELAY.Text = editRow["MON_DELAY"].ToString();

                    if (editRow["BL_TUE"].ToString() == "1")
                    {
                        ck_BL_TUE.Checked = true;
                    }
                    cb_TUE_DELAY.Text = editRow["TUE_DELAY"].ToString();

                    if (editRow["BL_WED"].ToString() == "1")
                    {
                        ck_BL_WED.Checked = true;
                    }
                    cb_WED_DELAY.Text = editRow["WED_DELAY"].ToString();

                    if (editRow["BL_THU"].ToString() == "1")
                    {
                        ck_BL_THU.Checked = true;
                    }
                    cb_THU_DELAY.Text = editRow["THU_DELAY"].ToString();

                    if (editRow["BL_FRI"].ToString() == "1")
                    {
                        ck_BL_FRI.Checked = true;
                    }
                    cb_FRI_DELAY.Text = editRow["FRI_DELAY"].ToString();

                    if (editRow["BL_SAT"].ToString() == "1")
                    {
                        ck_BL_SAT.Checked = true;
                    }
                    cb_SAT_DELAY.Text = editRow["SAT_DELAY"].ToString();

                    if (editRow["BL_SUN"].ToString() == "1")
                    {
                        ck_BL_SUN.Checked = true;
                    }
                    cb_SUN_DELAY.Text = editRow["SUN_DELAY"].ToString();

                    // A blank stored delay falls back to the first list item, which means no
                    // delay; a non-blank value is put back as stored text.
                    if (string.IsNullOrWhiteSpace(editRow["MON_DELAY"].ToString()))
                    {
                        cb_MON_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_MON_DELAY.Text = editRow["MON_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["TUE_DELAY"].ToString()))
                    {
                        cb_TUE_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_TUE_DELAY.Text = editRow["TUE_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["WED_DELAY"].ToString()))
                    {
                        cb_WED_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_WED_DELAY.Text = editRow["WED_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["THU_DELAY"].ToString()))
                    {
                        cb_THU_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_THU_DELAY.Text = editRow["THU_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["FRI_DELAY"].ToString()))
                    {
                        cb_FRI_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_FRI_DELAY.Text = editRow["FRI_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["SAT_DELAY"].ToString()))
                    {
                        cb_SAT_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_SAT_DELAY.Text = editRow["SAT_DELAY"].ToString();
                    }

                    if (string.IsNullOrWhiteSpace(editRow["SUN_DELAY"].ToString()))
                    {
                        cb_SUN_DELAY.Text = "不延后";
                    }
                    else
                    {
                        cb_SUN_DELAY.Text = editRow["SUN_DELAY"].ToString();
                    }
                }
                else
                {
                    // New-record defaults: enabled and including child sites, with the user site
                    // taken from the logged-in user's OWNER_SITE.
                    ck_BL_SHOW.Checked = true;
                    ck_BL_CONTAIN.Checked = true;
                    txt_USER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                }

            }
            catch (Exception ex)
            {
                // The message is logged before it is shown so the error is recorded even if the
                // user just dismisses the box.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The save result is ignored here; on success SaveUpload has already closed the form.
        /// </summary>
        private void sb_Save_Click(object sender, EventArgs e)
        {
            if (!SaveUpload()) { return; }           //保存
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveUpload()
        {
            // Validation runs before the confirmation prompt, so the user is only asked once every
            // required field is filled and the times are in order.
            if (!ValitDataBox()) { return false; }           //数据校验

            // Choosing Cancel returns before any column is written, so the row is unchanged.
            if (!(XtraMessageBox.Show("确定要按上述条件设置到件率统计吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK))
            {
                return false;
            }

            // From here on the caller's row is written directly. Columns written before one of the
            // TryParse checks below fails stay written, even though the method then returns false.
            editRow["SIGN_TIME_NAME"] = txt_SIGN_TIME_NAME.Text;
            editRow["TRANSFER_CENTER"] = mme_TRANSFER_CENTER.Text;
            editRow["BILL_RULE"] = text_BILL_RULE.Text;
            editRow["USER_SITE"] = txt_USER_SITE.Text;
            editRow["GROUP_NAME"] = txt_GROUP_NAME.Text;
            editRow["TRANSPORT_WAY"] = cbe_TRANSPORT_WAY.Text;
            // Trimmed because the OVERTIME mask accepts digits with up to two decimals, and
            // surrounding spaces would not match it.
            editRow["OVERTIME"] = txt_OVERTIME.Text.Trim();

            // Flags are written as "1"/"0" strings, the same form Load compares against.
            editRow["BL_SHOW"] = ck_BL_SHOW.Checked ? "1" : "0";
            editRow["BL_CONTAIN"] = ck_BL_CONTAIN.Checked ? "1" : "0";
            editRow["BL_MON"] = ck_BL_MON.Checked ? "1" : "0";
            editRow["BL_TUE"] = ck_BL_TUE.Checked ? "1" : "0";
            editRow["BL_WED"] = ck_BL_WED.Checked ? "1" : "0";
            editRow["BL_THU"] = ck_BL_THU.Checked ? "1" : "0";
            editRow["BL_FRI"] = ck_BL_FRI.Checked ? "1" : "0";
            editRow["BL_SAT"] = ck_BL_SAT.Checked ? "1" : "0";
            editRow["BL_SUN"] = ck_BL_SUN.Checked ? "1" : "0";

            // Both moments combine a mirrored date label with the chosen time, for example
            // "2012-01-02" + " " + "18:00:00".
            string END_STIME = lbl_EndTime2.Text + " " + txt_END_TIME.Text;
            string SIGN_ETIME = lbl_BeginTime1.Text + " " + txt_SIGN_END_TIME.Text;
            // START_TIME is always stored on the base date 2012-01-01, whatever time is chosen.
            editRow["START_TIME"] = "2012-01-01 " + txt_START_TIME.Text;
            editRow["END_DATE"] = txt_END_DATE.Text;
            editRow["END_TIME"] = END_STIME;

            DateTime sETime;
            if (!DateTime.TryParse(END_STIME, out sETime))
            {
                XtraMessageBox.Show("中心开始时间格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            DateTime cETime;
            string SIGN_ETIME1 = lbl_BeginTime1.Text + " " + txt_SIGN_END_TIME.Text;
            if (!DateTime.TryParse(SIGN_ETIME1, out cETime))
            {
                XtraMessageBox.Show("录单统计时间格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            editRow["SIGN_END_DATE"] = txt_SIGN_END_DATE.Text;
            // Stored as a full date and time; with a "T"-format time such as 09:30:00 this is 19
            // characters, so the next Load takes the Substring(11, 8) branch.
            editRow["SIGN_END_TIME"] = lbl_BeginTime1.Text + " " + txt_SIGN_END_TIME.Text;
            // Fixed values written on every save: the sign type and a scope range of 0 to 100.
            editRow["SIGN_TYPE"] = "到件";
            editRow["START_SCOPE1"] = "0";
            editRow["END_SCOPE1"] = "100";
            // Creation stamp is overwritten with the local time on each save, including edits.
            editRow["CREATE_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            editRow["MON_DELAY"] = cb_MON_DELAY.Text;
            editRow["TUE_DELAY"] = cb_TUE_DELAY.Text;
            editRow["WED_DELAY"] = cb_WED_DELAY.Text;
            editRow["THU_DELAY"] = cb_THU_DELAY.Text;
            editRow["FRI_DELAY"] = cb_FRI_DELAY.Text;
            editRow["SAT_DELAY"] = cb_SAT_DELAY.Text;
            editRow["SUN_DELAY"] = cb_SUN_DELAY.Text;
            editRow["PENALTY"] = txt_PENALTY1.Text;
            // SIGN_TIME is the gap in whole hours between the sign-end moment and the center-end
            // moment. For example, end 2012-01-02 18:00:00 and sign end 2012-01-03 09:30:00 give
            // 930 minutes, and the integer division 930 / 60 gives 15. Validation has already
            // ensured the sign end is not earlier than the center end, so the result is not
            // negative.
            editRow["SIGN_TIME"] = (Convert.ToInt32((Convert.ToDateTime(SIGN_ETIME) - Convert.ToDateTime(END_STIME)).TotalMinutes) / 60).ToString();
            FrmArrivalAgingSet frmArrInq;
            // The owner is only told that a save happened when it is a FrmArrivalAgingSet; any
            // other owner gets no signal.
            if (this.Owner is FrmArrivalAgingSet)
            {
                frmArrInq = this.Owner as FrmArrivalAgingSet;
                frmArrInq.isSaveTure = true;
            }
            // Cleared before Close so FormClosing does not ask about unsaved changes after a
            // successful save.
            bol = false;
            this.Close();
            return true;
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a message and
        /// moving focus to the offending editor.
        /// </summary>
        private bool ValitDataBox()
        {
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text))
            {
                XtraMessageBox.Show("请输入时效名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_TIME_NAME.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text))
            {
                XtraMessageBox.Show("请输入使用站点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_USER_SITE.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text))
            {
                XtraMessageBox.Show("请输入分组名称！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_GROUP_NAME.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(mme_TRANSFER_CENTER.Text))
            {
                XtraMessageBox.Show("请输入中转站！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mme_TRANSFER_CENTER.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_OVERTIME.Text.Trim()))
            {
                XtraMessageBox.Show("请输超时时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_OVERTIME.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_START_TIME.Text ))
            {
                XtraMessageBox.Show("请输入中心操作开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_START_TIME.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_END_DATE.Text))
            {
                XtraMessageBox.Show("请选择中心操作结束日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_DATE.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_END_TIME.Text))
            {
                XtraMessageBox.Show("请输入中心操作结束时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_TIME .Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_SIGN_END_DATE.Text))
            {
                XtraMessageBox.Show("请选择到件统计日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_DATE.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txt_SIGN_END_TIME.Text))
            {
                XtraMessageBox.Show("请输入到件统计时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_TIME.Focus();
                return false;
            }

            // Builds the center start and end moments from the labels filled by the edit handlers.
            // Convert.ToDateTime throws on text it cannot parse, and this method does not catch
            // that exception. For example, start 2012-01-01 08:00 with end 2012-01-02 06:00
            // passes, because the end date is later.
            DateTime tmpetime = Convert.ToDateTime(lbl_EndTime2.Text + " " + txt_END_TIME.Text.Trim());
            DateTime tmpstime = Convert.ToDateTime(lbl_BeginTime0.Text + " " + txt_START_TIME.Text.Trim());
            if (tmpetime < tmpstime)
            {
                XtraMessageBox.Show("中心操作结束时间不能小于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_TIME.Focus();
                return false;
            }

            // The sign-end moment must not be earlier than the center end; equal moments pass and
            // give SIGN_TIME 0.
            DateTime sigetime = Convert.ToDateTime(txt_SIGN_END_DATE.Text.Trim() + " " + txt_SIGN_END_TIME.Text.Trim());
            if (sigetime < tmpetime)
            {
                XtraMessageBox.Show("最后发件时间不能小于中心操作结束时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_DATE.Focus();
                return false;
            }

            decimal dec = 0;
            // Penalty text that cannot be parsed is replaced by "0" and passes; only a parsed
            // negative value blocks the save. The upper limit of 1000 is checked only in
            // txt_SIGN_TIME_Validating.
            if (!decimal.TryParse(txt_PENALTY1.Text.Trim(), out dec))
            {
                txt_PENALTY1.Text = "0";
            }
            else
            {
                if (dec < 0)
                {
                    XtraMessageBox.Show("罚款金额不能为负数！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txt_PENALTY1.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Asks whether to save. Choosing OK runs the full save path, and a failed validation or a
        /// declined confirmation returns with the form still open. Choosing Cancel closes without
        /// writing to the row.
        /// </summary>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("到件率时效设置已更改，是否要保存？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!SaveUpload()) { return; }
            }
            // bol is cleared so the closing prompt in FormClosing is skipped for this deliberate
            // close.
            bol = false;
            this.Close();

        }

        //选择可派送站点
        private void mme_SEND_SITE_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The site picker only opens when TAB_SITE has rows. It is shown modally and
                // disposed after its dt_result is read.
                dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    FrmTreeSite frmTree = new FrmTreeSite("8");
                    frmTree.dt_siteData = dt_site;
                    frmTree.ShowDialog();
                    DataTable dt_Tree = frmTree.dt_result;
                    frmTree.Dispose();

                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the start-time labels in step with the editor; validation reads lbl_BeginTime0
        /// together with the start time.
        /// </summary>
        private void txt_START_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginTime0.Text = "2012-01-01";
            lbl_BeginHours1.Text = txt_START_TIME.Text.Trim();
        }

        /// <summary>
        /// Two labels mirror the end date: lbl_EndTime1 is only shown, while lbl_EndTime2 is read
        /// by validation and save, so both must be updated here.
        /// </summary>
        private void txt_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndTime1.Text = txt_END_DATE.Text.Trim();
            lbl_EndTime2.Text = txt_END_DATE.Text.Trim();
        }

        private void txt_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndHours1.Text = txt_END_TIME.Text.Trim();
        }

        /// <summary>
        /// The designer attaches this handler to txt_SIGN_END_DATE; it feeds lbl_BeginTime1, which
        /// SaveUpload uses as the sign-end date.
        /// </summary>
        private void txt_REC_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginTime1.Text = txt_SIGN_END_DATE.Text.Trim();
            lbl_BeginTime2.Text = txt_SIGN_END_DATE.Text.Trim();
        }

        private void txt_REC_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginHours2.Text = txt_SIGN_END_TIME.Text.Trim();
        }

        /// <summary>
        /// Attached to txt_SIGN_END_TIME's EditValueChanged; it updates only the display label for
        /// the sign-end time.
        /// </summary>
        private void txt_SIGN_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginHours2.Text = txt_SIGN_END_TIME.Text.Trim();
        }

        /// <summary>
        /// All seven delay combos share this handler, and Monday's combo also uses it on
        /// double-click. It updates the label named "lbl_" + Tag. The last item (index 8) shows its
        /// own text; any other index shifts the weekday. For example, Friday (offset 4) with a
        /// three-day delay (index 3) gives (4 + 3) % 7 = 0, Monday. Wednesday with index 7 wraps
        /// back to Wednesday.
        /// </summary>
        private void cb_MON_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit combox = sender as ComboBoxEdit;
            if (combox.Tag != null && combox.SelectedIndex >= 0)
            {
                // Control collections look controls up by Name, so each label's Name must be
                // "lbl_" followed by the combo's Tag.
                if (gc_CountTimeSet.Controls.ContainsKey(string.Format("lbl_{0}", combox.Tag)))
                {
                    if (combox.SelectedIndex == 8)
                    {
                        gc_CountTimeSet.Controls[string.Format("lbl_{0}", combox.Tag)].Text = combox.Text;
                    }
                    else
                    {
                        // The Tag must be one of the dicDays keys, or the dictionary lookup throws
                        // KeyNotFoundException.
                        int index = (this.dicDays[combox.Tag.ToString()] + combox.SelectedIndex) % 7;
                        gc_CountTimeSet.Controls[string.Format("lbl_{0}", combox.Tag)].Text = listChineseDays[index];
                    }
                }
            }
        }

        /// <summary>
        /// Checks the penalty text when focus leaves. Blank text is allowed. Text that does not
        /// parse, a negative value, or a value of 1000 or more is reset to "0", focused and
        /// reported. e.Cancel is never set.
        /// </summary>
        private void txt_SIGN_TIME_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_PENALTY1.Text.Trim()))
            {
                return;
            }
            decimal decvalue = 0;
            if (!decimal.TryParse(txt_PENALTY1.Text, out decvalue))
            {
                txt_PENALTY1.Text = "0";
                txt_PENALTY1.Focus();
                XtraMessageBox.Show("输入金额格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (decvalue < 0)
            {
                txt_PENALTY1.Text = "0";
                txt_PENALTY1.Focus();
                XtraMessageBox.Show("输入金额不能小于0！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (decvalue >= 1000)
            {
                txt_PENALTY1.Text = "0";
                txt_PENALTY1.Focus();
                XtraMessageBox.Show("输入金额不能大于或等于1000！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Asks before an unsaved close. OK detaches the FormClosing handler, so the nested Close
        /// does not prompt a second time. Cancel sets e.Cancel and keeps the form open.
        /// </summary>
        public void Close1(System.Windows.Forms.FormClosingEventArgs e)
        {
            System.Windows.Forms.DialogResult s = XtraMessageBox.Show("你所做的操作未保存，确定要关闭吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (s == System.Windows.Forms.DialogResult.OK)
            {
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(FrmArrivalAgingSetOpa_FormClosing);
                e.Cancel = false;
                this.Close();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Prompts only while bol is true; save and cancel clear it before they close.
        /// </summary>
        private void FrmArrivalAgingSetOpa_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (bol)
            {
                Close1(e);
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer components, then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Of note: each delay combo's Tag matches a dicDays key, and each has
        /// nine items, of which index 8 is the last. The two date combos offer only 2012-01-01 to
        /// 2012-01-07, with typing disabled. The three time editors use the "T" display and edit
        /// format.
        /// </summary>
        private void InitializeComponent()
        {
            this.ck_BL_WED = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_MON = new DevExpress.XtraEditors.CheckEdit();
            this.gc_HoursSet = new DevExpress.XtraEditors.GroupControl();
            this.txt_SIGN_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SIGN_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_END_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.txt_START_TIME = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginHours2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginTime2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginTime1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginTime0 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndHours1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime2 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_EndTime1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_BeginHours1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PENALTY1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_TUE = new DevExpress.XtraEditors.CheckEdit();
            this.mme_TRANSFER_CENTER = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SUN_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_SAT_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_FRI_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_WED_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.gc_CountTimeSet = new DevExpress.XtraEditors.GroupControl();
            this.lbl_THU_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_TUE_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.lbl_MON_DELAY = new DevExpress.XtraEditors.LabelControl();
            this.cb_SUN_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_SAT_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_FRI_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_THU_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_WED_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_TUE_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_MON_DELAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ck_BL_SUN = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_SAT = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_FRI = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_THU = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            this.gc_All = new DevExpress.XtraEditors.PanelControl();
            this.text_BILL_RULE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cbe_TRANSPORT_WAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_OVERTIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).BeginInit();
            this.gc_HoursSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PENALTY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_TUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_TRANSFER_CENTER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CountTimeSet)).BeginInit();
            this.gc_CountTimeSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUN_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SAT_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FRI_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_THU_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_WED_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TUE_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MON_DELAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SUN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_FRI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_THU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_All)).BeginInit();
            this.gc_All.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_BILL_RULE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRANSPORT_WAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OVERTIME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ck_BL_WED
            // 
            this.ck_BL_WED.EnterMoveNextControl = true;
            this.ck_BL_WED.Location = new System.Drawing.Point(17, 90);
            this.ck_BL_WED.Name = "ck_BL_WED";
            this.ck_BL_WED.Properties.Caption = "星期三";
            this.ck_BL_WED.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_WED.TabIndex = 23;
            this.ck_BL_WED.Tag = "BL_WED";
            // 
            // ck_BL_MON
            // 
            this.ck_BL_MON.EnterMoveNextControl = true;
            this.ck_BL_MON.Location = new System.Drawing.Point(17, 31);
            this.ck_BL_MON.Name = "ck_BL_MON";
            this.ck_BL_MON.Properties.Caption = "星期一";
            this.ck_BL_MON.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_MON.TabIndex = 19;
            this.ck_BL_MON.Tag = "BL_MON";
            // 
            // gc_HoursSet
            // 
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_END_TIME);
            this.gc_HoursSet.Controls.Add(this.txt_START_TIME);
            this.gc_HoursSet.Controls.Add(this.labelControl25);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginHours2);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime2);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime1);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginTime0);
            this.gc_HoursSet.Controls.Add(this.lbl_EndHours1);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime2);
            this.gc_HoursSet.Controls.Add(this.lbl_EndTime1);
            this.gc_HoursSet.Controls.Add(this.lbl_BeginHours1);
            this.gc_HoursSet.Controls.Add(this.labelControl15);
            this.gc_HoursSet.Controls.Add(this.labelControl16);
            this.gc_HoursSet.Controls.Add(this.labelControl13);
            this.gc_HoursSet.Controls.Add(this.labelControl12);
            this.gc_HoursSet.Controls.Add(this.labelControl11);
            this.gc_HoursSet.Location = new System.Drawing.Point(15, 204);
            this.gc_HoursSet.Name = "gc_HoursSet";
            this.gc_HoursSet.Size = new System.Drawing.Size(390, 242);
            this.gc_HoursSet.TabIndex = 12;
            this.gc_HoursSet.Text = "时效设置(以2012-01-01为基准)";
            // 
            // txt_SIGN_END_DATE
            // 
            this.txt_SIGN_END_DATE.EditValue = "";
            this.txt_SIGN_END_DATE.EnterMoveNextControl = true;
            this.txt_SIGN_END_DATE.Location = new System.Drawing.Point(107, 126);
            this.txt_SIGN_END_DATE.Name = "txt_SIGN_END_DATE";
            this.txt_SIGN_END_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_END_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_SIGN_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_SIGN_END_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_SIGN_END_DATE.TabIndex = 15;
            this.txt_SIGN_END_DATE.Tag = "SIGN_END_DATE";
            this.txt_SIGN_END_DATE.EditValueChanged += new System.EventHandler(this.txt_REC_END_DATE_EditValueChanged);
            // 
            // txt_END_DATE
            // 
            this.txt_END_DATE.EditValue = "";
            this.txt_END_DATE.EnterMoveNextControl = true;
            this.txt_END_DATE.Location = new System.Drawing.Point(105, 63);
            this.txt_END_DATE.Name = "txt_END_DATE";
            this.txt_END_DATE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_END_DATE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_END_DATE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txt_END_DATE.Size = new System.Drawing.Size(141, 20);
            this.txt_END_DATE.TabIndex = 13;
            this.txt_END_DATE.Tag = "END_DATE";
            this.txt_END_DATE.EditValueChanged += new System.EventHandler(this.txt_END_DATE_EditValueChanged);
            // 
            // txt_SIGN_END_TIME
            // 
            this.txt_SIGN_END_TIME.EditValue = null;
            this.txt_SIGN_END_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_END_TIME.Location = new System.Drawing.Point(107, 159);
            this.txt_SIGN_END_TIME.Name = "txt_SIGN_END_TIME";
            this.txt_SIGN_END_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_END_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_END_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_END_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_SIGN_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_SIGN_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SIGN_END_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SIGN_END_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_SIGN_END_TIME.TabIndex = 16;
            this.txt_SIGN_END_TIME.Tag = "SIGN_END_TIME";
            this.txt_SIGN_END_TIME.EditValueChanged += new System.EventHandler(this.txt_SIGN_END_TIME_EditValueChanged);
            // 
            // txt_END_TIME
            // 
            this.txt_END_TIME.EditValue = null;
            this.txt_END_TIME.EnterMoveNextControl = true;
            this.txt_END_TIME.Location = new System.Drawing.Point(106, 95);
            this.txt_END_TIME.Name = "txt_END_TIME";
            this.txt_END_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_END_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_END_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_END_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_END_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_END_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_END_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_END_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_END_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_END_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_END_TIME.TabIndex = 14;
            this.txt_END_TIME.Tag = "END_TIME";
            this.txt_END_TIME.EditValueChanged += new System.EventHandler(this.txt_END_TIME_EditValueChanged);
            // 
            // txt_START_TIME
            // 
            this.txt_START_TIME.EditValue = null;
            this.txt_START_TIME.EnterMoveNextControl = true;
            this.txt_START_TIME.Location = new System.Drawing.Point(106, 32);
            this.txt_START_TIME.Name = "txt_START_TIME";
            this.txt_START_TIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_START_TIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_START_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_START_TIME.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_START_TIME.Properties.DisplayFormat.FormatString = "T";
            this.txt_START_TIME.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditFormat.FormatString = "T";
            this.txt_START_TIME.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_START_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_START_TIME.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_START_TIME.Size = new System.Drawing.Size(140, 20);
            this.txt_START_TIME.TabIndex = 12;
            this.txt_START_TIME.Tag = "START_TIME";
            this.txt_START_TIME.EditValueChanged += new System.EventHandler(this.txt_START_TIME_EditValueChanged);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Location = new System.Drawing.Point(329, 274);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(0, 14);
            this.labelControl25.TabIndex = 51;
            // 
            // lbl_BeginHours2
            // 
            this.lbl_BeginHours2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BeginHours2.Location = new System.Drawing.Point(329, 152);
            this.lbl_BeginHours2.Name = "lbl_BeginHours2";
            this.lbl_BeginHours2.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginHours2.TabIndex = 51;
            // 
            // lbl_BeginTime2
            // 
            this.lbl_BeginTime2.Location = new System.Drawing.Point(261, 161);
            this.lbl_BeginTime2.Name = "lbl_BeginTime2";
            this.lbl_BeginTime2.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime2.TabIndex = 52;
            // 
            // lbl_BeginTime1
            // 
            this.lbl_BeginTime1.Location = new System.Drawing.Point(262, 128);
            this.lbl_BeginTime1.Name = "lbl_BeginTime1";
            this.lbl_BeginTime1.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime1.TabIndex = 53;
            // 
            // lbl_BeginTime0
            // 
            this.lbl_BeginTime0.Location = new System.Drawing.Point(259, 35);
            this.lbl_BeginTime0.Name = "lbl_BeginTime0";
            this.lbl_BeginTime0.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginTime0.TabIndex = 50;
            // 
            // lbl_EndHours1
            // 
            this.lbl_EndHours1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_EndHours1.Location = new System.Drawing.Point(329, 91);
            this.lbl_EndHours1.Name = "lbl_EndHours1";
            this.lbl_EndHours1.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndHours1.TabIndex = 46;
            // 
            // lbl_EndTime2
            // 
            this.lbl_EndTime2.Location = new System.Drawing.Point(260, 98);
            this.lbl_EndTime2.Name = "lbl_EndTime2";
            this.lbl_EndTime2.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime2.TabIndex = 47;
            // 
            // lbl_EndTime1
            // 
            this.lbl_EndTime1.Location = new System.Drawing.Point(260, 65);
            this.lbl_EndTime1.Name = "lbl_EndTime1";
            this.lbl_EndTime1.Size = new System.Drawing.Size(0, 14);
            this.lbl_EndTime1.TabIndex = 48;
            // 
            // lbl_BeginHours1
            // 
            this.lbl_BeginHours1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_BeginHours1.Location = new System.Drawing.Point(329, 30);
            this.lbl_BeginHours1.Name = "lbl_BeginHours1";
            this.lbl_BeginHours1.Size = new System.Drawing.Size(0, 14);
            this.lbl_BeginHours1.TabIndex = 49;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(33, 161);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "到件结束时间";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(33, 129);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(72, 14);
            this.labelControl16.TabIndex = 14;
            this.labelControl16.Text = "到件结束日期";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(8, 99);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(96, 14);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "中心操作结束时间";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 66);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 14);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "中心操作结束日期";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(7, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(96, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "中心操作开始时间";
            // 
            // txt_PENALTY1
            // 
            this.txt_PENALTY1.EnterMoveNextControl = true;
            this.txt_PENALTY1.Location = new System.Drawing.Point(765, 176);
            this.txt_PENALTY1.Name = "txt_PENALTY1";
            this.txt_PENALTY1.Size = new System.Drawing.Size(100, 20);
            this.txt_PENALTY1.TabIndex = 11;
            this.txt_PENALTY1.Tag = "PENALTY";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(690, 179);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "每票罚款金额";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(580, 179);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "小时";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(424, 180);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "超时时间";
            // 
            // ck_BL_TUE
            // 
            this.ck_BL_TUE.EnterMoveNextControl = true;
            this.ck_BL_TUE.Location = new System.Drawing.Point(17, 60);
            this.ck_BL_TUE.Name = "ck_BL_TUE";
            this.ck_BL_TUE.Properties.Caption = "星期二";
            this.ck_BL_TUE.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_TUE.TabIndex = 21;
            this.ck_BL_TUE.Tag = "BL_TUE";
            // 
            // mme_TRANSFER_CENTER
            // 
            this.mme_TRANSFER_CENTER.EnterMoveNextControl = true;
            this.mme_TRANSFER_CENTER.Location = new System.Drawing.Point(473, 26);
            this.mme_TRANSFER_CENTER.Name = "mme_TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.mme_TRANSFER_CENTER.Properties.Appearance.Options.UseBackColor = true;
            this.mme_TRANSFER_CENTER.Properties.MaxLength = 400;
            this.mme_TRANSFER_CENTER.Size = new System.Drawing.Size(392, 73);
            this.mme_TRANSFER_CENTER.TabIndex = 7;
            this.mme_TRANSFER_CENTER.Tag = "TRANSFER_CENTER";
            this.mme_TRANSFER_CENTER.UseOptimizedRendering = true;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(422, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "转运中心";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 176);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "运输方式";
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.EnterMoveNextControl = true;
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(66, 128);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_GROUP_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(339, 20);
            this.txt_GROUP_NAME.TabIndex = 5;
            this.txt_GROUP_NAME.Tag = "GROUP_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 130);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "分组名称";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.EnterMoveNextControl = true;
            this.txt_USER_SITE.Location = new System.Drawing.Point(66, 79);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_USER_SITE.Properties.Appearance.Options.UseBackColor = true;
            this.txt_USER_SITE.Size = new System.Drawing.Size(339, 20);
            this.txt_USER_SITE.TabIndex = 4;
            this.txt_USER_SITE.Tag = "USER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "使用站点";
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.EnterMoveNextControl = true;
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(320, 42);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含子网点";
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(85, 19);
            this.ck_BL_CONTAIN.TabIndex = 3;
            this.ck_BL_CONTAIN.Tag = "BL_CONTAIN";
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.EnterMoveNextControl = true;
            this.ck_BL_SHOW.Location = new System.Drawing.Point(64, 42);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "启用";
            this.ck_BL_SHOW.Size = new System.Drawing.Size(47, 19);
            this.ck_BL_SHOW.TabIndex = 2;
            this.ck_BL_SHOW.Tag = "BL_SHOW";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(66, 14);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_TIME_NAME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(339, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 1;
            this.txt_SIGN_TIME_NAME.Tag = "SIGN_TIME_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "时效名称";
            // 
            // lbl_SUN_DELAY
            // 
            this.lbl_SUN_DELAY.Location = new System.Drawing.Point(226, 212);
            this.lbl_SUN_DELAY.Name = "lbl_SUN_DELAY";
            this.lbl_SUN_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_SUN_DELAY.TabIndex = 20;
            this.lbl_SUN_DELAY.Text = "星期日";
            // 
            // lbl_SAT_DELAY
            // 
            this.lbl_SAT_DELAY.Location = new System.Drawing.Point(226, 182);
            this.lbl_SAT_DELAY.Name = "lbl_SAT_DELAY";
            this.lbl_SAT_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_SAT_DELAY.TabIndex = 19;
            this.lbl_SAT_DELAY.Text = "星期六";
            // 
            // lbl_FRI_DELAY
            // 
            this.lbl_FRI_DELAY.Location = new System.Drawing.Point(226, 152);
            this.lbl_FRI_DELAY.Name = "lbl_FRI_DELAY";
            this.lbl_FRI_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_FRI_DELAY.TabIndex = 18;
            this.lbl_FRI_DELAY.Text = "星期五";
            // 
            // lbl_WED_DELAY
            // 
            this.lbl_WED_DELAY.Location = new System.Drawing.Point(226, 92);
            this.lbl_WED_DELAY.Name = "lbl_WED_DELAY";
            this.lbl_WED_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_WED_DELAY.TabIndex = 16;
            this.lbl_WED_DELAY.Text = "星期三";
            // 
            // gc_CountTimeSet
            // 
            this.gc_CountTimeSet.Controls.Add(this.lbl_SUN_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_SAT_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_FRI_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_THU_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_WED_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_TUE_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.lbl_MON_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_SUN_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_SAT_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_FRI_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_THU_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_WED_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_TUE_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.cb_MON_DELAY);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_SUN);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_SAT);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_FRI);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_THU);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_WED);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_TUE);
            this.gc_CountTimeSet.Controls.Add(this.ck_BL_MON);
            this.gc_CountTimeSet.Location = new System.Drawing.Point(473, 205);
            this.gc_CountTimeSet.Name = "gc_CountTimeSet";
            this.gc_CountTimeSet.Size = new System.Drawing.Size(392, 241);
            this.gc_CountTimeSet.TabIndex = 19;
            this.gc_CountTimeSet.Text = "统计时间设置";
            // 
            // lbl_THU_DELAY
            // 
            this.lbl_THU_DELAY.Location = new System.Drawing.Point(226, 122);
            this.lbl_THU_DELAY.Name = "lbl_THU_DELAY";
            this.lbl_THU_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_THU_DELAY.TabIndex = 17;
            this.lbl_THU_DELAY.Text = "星期四";
            // 
            // lbl_TUE_DELAY
            // 
            this.lbl_TUE_DELAY.Location = new System.Drawing.Point(226, 62);
            this.lbl_TUE_DELAY.Name = "lbl_TUE_DELAY";
            this.lbl_TUE_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_TUE_DELAY.TabIndex = 15;
            this.lbl_TUE_DELAY.Text = "星期二";
            // 
            // lbl_MON_DELAY
            // 
            this.lbl_MON_DELAY.Location = new System.Drawing.Point(226, 33);
            this.lbl_MON_DELAY.Name = "lbl_MON_DELAY";
            this.lbl_MON_DELAY.Size = new System.Drawing.Size(36, 14);
            this.lbl_MON_DELAY.TabIndex = 14;
            this.lbl_MON_DELAY.Text = "星期一";
            // 
            // cb_SUN_DELAY
            // 
            this.cb_SUN_DELAY.EditValue = "不延后";
            this.cb_SUN_DELAY.EnterMoveNextControl = true;
            this.cb_SUN_DELAY.Location = new System.Drawing.Point(86, 209);
            this.cb_SUN_DELAY.Name = "cb_SUN_DELAY";
            this.cb_SUN_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SUN_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_SUN_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SUN_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_SUN_DELAY.TabIndex = 32;
            this.cb_SUN_DELAY.Tag = "SUN_DELAY";
            this.cb_SUN_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_SAT_DELAY
            // 
            this.cb_SAT_DELAY.EditValue = "不延后";
            this.cb_SAT_DELAY.EnterMoveNextControl = true;
            this.cb_SAT_DELAY.Location = new System.Drawing.Point(86, 179);
            this.cb_SAT_DELAY.Name = "cb_SAT_DELAY";
            this.cb_SAT_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_SAT_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_SAT_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_SAT_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_SAT_DELAY.TabIndex = 30;
            this.cb_SAT_DELAY.Tag = "SAT_DELAY";
            this.cb_SAT_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_FRI_DELAY
            // 
            this.cb_FRI_DELAY.EditValue = "不延后";
            this.cb_FRI_DELAY.EnterMoveNextControl = true;
            this.cb_FRI_DELAY.Location = new System.Drawing.Point(86, 149);
            this.cb_FRI_DELAY.Name = "cb_FRI_DELAY";
            this.cb_FRI_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FRI_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_FRI_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_FRI_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_FRI_DELAY.TabIndex = 28;
            this.cb_FRI_DELAY.Tag = "FRI_DELAY";
            this.cb_FRI_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_THU_DELAY
            // 
            this.cb_THU_DELAY.EditValue = "不延后";
            this.cb_THU_DELAY.EnterMoveNextControl = true;
            this.cb_THU_DELAY.Location = new System.Drawing.Point(86, 119);
            this.cb_THU_DELAY.Name = "cb_THU_DELAY";
            this.cb_THU_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_THU_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_THU_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_THU_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_THU_DELAY.TabIndex = 26;
            this.cb_THU_DELAY.Tag = "THU_DELAY";
            this.cb_THU_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_WED_DELAY
            // 
            this.cb_WED_DELAY.EditValue = "不延后";
            this.cb_WED_DELAY.EnterMoveNextControl = true;
            this.cb_WED_DELAY.Location = new System.Drawing.Point(86, 89);
            this.cb_WED_DELAY.Name = "cb_WED_DELAY";
            this.cb_WED_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_WED_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_WED_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_WED_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_WED_DELAY.TabIndex = 24;
            this.cb_WED_DELAY.Tag = "WED_DELAY";
            this.cb_WED_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_TUE_DELAY
            // 
            this.cb_TUE_DELAY.EditValue = "不延后";
            this.cb_TUE_DELAY.EnterMoveNextControl = true;
            this.cb_TUE_DELAY.Location = new System.Drawing.Point(86, 59);
            this.cb_TUE_DELAY.Name = "cb_TUE_DELAY";
            this.cb_TUE_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_TUE_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_TUE_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_TUE_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_TUE_DELAY.TabIndex = 22;
            this.cb_TUE_DELAY.Tag = "TUE_DELAY";
            this.cb_TUE_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // cb_MON_DELAY
            // 
            this.cb_MON_DELAY.EditValue = "不延后";
            this.cb_MON_DELAY.EnterMoveNextControl = true;
            this.cb_MON_DELAY.Location = new System.Drawing.Point(86, 30);
            this.cb_MON_DELAY.Name = "cb_MON_DELAY";
            this.cb_MON_DELAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_MON_DELAY.Properties.Items.AddRange(new object[] {
            "不延后",
            "延后一天",
            "延后两天",
            "延后三天",
            "延后四天",
            "延后五天",
            "延后六天",
            "延后七天",
            "不统计"});
            this.cb_MON_DELAY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_MON_DELAY.Size = new System.Drawing.Size(136, 20);
            this.cb_MON_DELAY.TabIndex = 20;
            this.cb_MON_DELAY.Tag = "MON_DELAY";
            this.cb_MON_DELAY.SelectedIndexChanged += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            this.cb_MON_DELAY.DoubleClick += new System.EventHandler(this.cb_MON_DELAY_SelectedIndexChanged);
            // 
            // ck_BL_SUN
            // 
            this.ck_BL_SUN.EnterMoveNextControl = true;
            this.ck_BL_SUN.Location = new System.Drawing.Point(17, 210);
            this.ck_BL_SUN.Name = "ck_BL_SUN";
            this.ck_BL_SUN.Properties.Caption = "星期日";
            this.ck_BL_SUN.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_SUN.TabIndex = 31;
            this.ck_BL_SUN.Tag = "BL_SUN";
            // 
            // ck_BL_SAT
            // 
            this.ck_BL_SAT.EnterMoveNextControl = true;
            this.ck_BL_SAT.Location = new System.Drawing.Point(17, 180);
            this.ck_BL_SAT.Name = "ck_BL_SAT";
            this.ck_BL_SAT.Properties.Caption = "星期六";
            this.ck_BL_SAT.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_SAT.TabIndex = 29;
            this.ck_BL_SAT.Tag = "BL_SAT";
            // 
            // ck_BL_FRI
            // 
            this.ck_BL_FRI.EnterMoveNextControl = true;
            this.ck_BL_FRI.Location = new System.Drawing.Point(17, 150);
            this.ck_BL_FRI.Name = "ck_BL_FRI";
            this.ck_BL_FRI.Properties.Caption = "星期五";
            this.ck_BL_FRI.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_FRI.TabIndex = 27;
            this.ck_BL_FRI.Tag = "BL_FRI";
            // 
            // ck_BL_THU
            // 
            this.ck_BL_THU.EnterMoveNextControl = true;
            this.ck_BL_THU.Location = new System.Drawing.Point(17, 120);
            this.ck_BL_THU.Name = "ck_BL_THU";
            this.ck_BL_THU.Properties.Caption = "星期四";
            this.ck_BL_THU.Size = new System.Drawing.Size(60, 19);
            this.ck_BL_THU.TabIndex = 25;
            this.ck_BL_THU.Tag = "BL_THU";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Controls.Add(this.sb_Save);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 470);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(906, 163);
            this.panelControl2.TabIndex = 29;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(434, 46);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(80, 25);
            this.sb_Clear.TabIndex = 36;
            this.sb_Clear.Text = "取消";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(344, 46);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 25);
            this.sb_Save.TabIndex = 35;
            this.sb_Save.Text = "确认";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // gc_All
            // 
            this.gc_All.Controls.Add(this.text_BILL_RULE);
            this.gc_All.Controls.Add(this.labelControl5);
            this.gc_All.Controls.Add(this.cbe_TRANSPORT_WAY);
            this.gc_All.Controls.Add(this.txt_OVERTIME);
            this.gc_All.Controls.Add(this.labelControl14);
            this.gc_All.Controls.Add(this.gc_CountTimeSet);
            this.gc_All.Controls.Add(this.gc_HoursSet);
            this.gc_All.Controls.Add(this.txt_PENALTY1);
            this.gc_All.Controls.Add(this.labelControl10);
            this.gc_All.Controls.Add(this.labelControl9);
            this.gc_All.Controls.Add(this.labelControl8);
            this.gc_All.Controls.Add(this.mme_TRANSFER_CENTER);
            this.gc_All.Controls.Add(this.labelControl6);
            this.gc_All.Controls.Add(this.labelControl4);
            this.gc_All.Controls.Add(this.txt_GROUP_NAME);
            this.gc_All.Controls.Add(this.labelControl3);
            this.gc_All.Controls.Add(this.txt_USER_SITE);
            this.gc_All.Controls.Add(this.labelControl2);
            this.gc_All.Controls.Add(this.ck_BL_CONTAIN);
            this.gc_All.Controls.Add(this.ck_BL_SHOW);
            this.gc_All.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.gc_All.Controls.Add(this.labelControl1);
            this.gc_All.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_All.Location = new System.Drawing.Point(0, 0);
            this.gc_All.Name = "gc_All";
            this.gc_All.Size = new System.Drawing.Size(906, 470);
            this.gc_All.TabIndex = 0;
            // 
            // text_BILL_RULE
            // 
            this.text_BILL_RULE.EnterMoveNextControl = true;
            this.text_BILL_RULE.Location = new System.Drawing.Point(473, 127);
            this.text_BILL_RULE.Name = "text_BILL_RULE";
            this.text_BILL_RULE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.text_BILL_RULE.Properties.Appearance.Options.UseBackColor = true;
            this.text_BILL_RULE.Size = new System.Drawing.Size(392, 20);
            this.text_BILL_RULE.TabIndex = 25;
            this.text_BILL_RULE.Tag = "BILL_RULE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(424, 130);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 24;
            this.labelControl5.Text = "单号规则";
            // 
            // cbe_TRANSPORT_WAY
            // 
            this.cbe_TRANSPORT_WAY.EnterMoveNextControl = true;
            this.cbe_TRANSPORT_WAY.Location = new System.Drawing.Point(66, 173);
            this.cbe_TRANSPORT_WAY.Name = "cbe_TRANSPORT_WAY";
            this.cbe_TRANSPORT_WAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TRANSPORT_WAY.Size = new System.Drawing.Size(339, 20);
            this.cbe_TRANSPORT_WAY.TabIndex = 6;
            // 
            // txt_OVERTIME
            // 
            this.txt_OVERTIME.EnterMoveNextControl = true;
            this.txt_OVERTIME.Location = new System.Drawing.Point(476, 176);
            this.txt_OVERTIME.Name = "txt_OVERTIME";
            this.txt_OVERTIME.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_OVERTIME.Properties.Appearance.Options.UseBackColor = true;
            this.txt_OVERTIME.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txt_OVERTIME.Properties.Mask.EditMask = "\\d+(\\.\\d{1,2})?";
            this.txt_OVERTIME.Properties.Mask.IgnoreMaskBlank = false;
            this.txt_OVERTIME.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_OVERTIME.Properties.Mask.ShowPlaceHolders = false;
            this.txt_OVERTIME.Size = new System.Drawing.Size(102, 20);
            this.txt_OVERTIME.TabIndex = 10;
            this.txt_OVERTIME.Tag = "OVERTIME";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(474, 7);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(118, 14);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "(站点之间用逗号分隔)";
            // 
            // FrmArrivalAgingSetOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 633);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gc_All);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArrivalAgingSetOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到件率时效设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmArrivalAgingSetOpa_FormClosing);
            this.Load += new System.EventHandler(this.FrmArrivalAgingSetOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_WED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_MON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).EndInit();
            this.gc_HoursSet.ResumeLayout(false);
            this.gc_HoursSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_END_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_START_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PENALTY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_TUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_TRANSFER_CENTER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CountTimeSet)).EndInit();
            this.gc_CountTimeSet.ResumeLayout(false);
            this.gc_CountTimeSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SUN_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_SAT_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FRI_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_THU_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_WED_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_TUE_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_MON_DELAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SUN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_FRI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_THU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_All)).EndInit();
            this.gc_All.ResumeLayout(false);
            this.gc_All.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_BILL_RULE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRANSPORT_WAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OVERTIME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ck_BL_WED;
        private DevExpress.XtraEditors.CheckEdit ck_BL_MON;
        private DevExpress.XtraEditors.GroupControl gc_HoursSet;
        /// <summary>
        /// A combo despite its txt prefix; its text is one of the seven fixed base-week dates.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txt_SIGN_END_DATE;
        private DevExpress.XtraEditors.ComboBoxEdit txt_END_DATE;
        /// <summary>
        /// Time editor whose Text uses the "T" format; that text is joined with a date label to
        /// build the sign-end moment.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit txt_SIGN_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_END_TIME;
        private DevExpress.XtraEditors.TimeEdit txt_START_TIME;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl lbl_BeginHours2;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime2;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime1;
        private DevExpress.XtraEditors.LabelControl lbl_BeginTime0;
        private DevExpress.XtraEditors.LabelControl lbl_EndHours1;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime2;
        private DevExpress.XtraEditors.LabelControl lbl_EndTime1;
        private DevExpress.XtraEditors.LabelControl lbl_BeginHours1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txt_PENALTY1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit ck_BL_TUE;
        private DevExpress.XtraEditors.MemoEdit mme_TRANSFER_CENTER;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_GROUP_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_USER_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ck_BL_CONTAIN;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SHOW;
        private DevExpress.XtraEditors.TextEdit txt_SIGN_TIME_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbl_SUN_DELAY;
        private DevExpress.XtraEditors.LabelControl lbl_SAT_DELAY;
        private DevExpress.XtraEditors.LabelControl lbl_FRI_DELAY;
        private DevExpress.XtraEditors.LabelControl lbl_WED_DELAY;
        /// <summary>
        /// Parent of the lbl_*_DELAY labels that the delay handler finds by name; moving those
        /// labels to another container would stop the lookup from finding them.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gc_CountTimeSet;
        private DevExpress.XtraEditors.LabelControl lbl_THU_DELAY;
        private DevExpress.XtraEditors.LabelControl lbl_TUE_DELAY;
        private DevExpress.XtraEditors.LabelControl lbl_MON_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_SUN_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_SAT_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_FRI_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_THU_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_WED_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_TUE_DELAY;
        private DevExpress.XtraEditors.ComboBoxEdit cb_MON_DELAY;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SUN;
        private DevExpress.XtraEditors.CheckEdit ck_BL_SAT;
        private DevExpress.XtraEditors.CheckEdit ck_BL_FRI;
        private DevExpress.XtraEditors.CheckEdit ck_BL_THU;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.SimpleButton sb_Save;
        private DevExpress.XtraEditors.PanelControl gc_All;
        private DevExpress.XtraEditors.TextEdit txt_OVERTIME;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        /// <summary>
        /// Has no Tag, unlike most editors; Load and SaveUpload read and write it by name alone.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TRANSPORT_WAY;
        private DevExpress.XtraEditors.TextEdit text_BILL_RULE;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
