/*
 * A dialog for editing one sign-rate aging setting: it fills its editors from the DataRow rowSon,
 * lets the user change them, and writes the checked values back into the same row. On Load,
 * rowFlag == 2 copies the row's columns into the editors; any other case fills defaults.
 * Hidden-width labels in the hours group mirror the chosen dates and times through the
 * EditValueChanged handlers, and both ValitDataBox and GetUpdateData read those labels, so the
 * labels are shared state that must be current before saving. Save and Cancel-with-OK both run
 * ValitDataBox, then GetUpdateData, then set the owner's isSaveTure flag and close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmSignAgingSetOpaB : BaseFrm
    {
        /// <summary>
        /// Parameterless form: rowSon stays null, so Load shows defaults, and GetUpdateData has no
        /// row to write into.
        /// </summary>
        public FrmSignAgingSetOpaB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The row is edited in place; nothing is copied, so the caller sees every change
        /// GetUpdateData makes once the dialog closes.
        /// </summary>
        public FrmSignAgingSetOpaB(DataRow row, int flag)
        {
            InitializeComponent();
            // rowSon must hold every column that Load reads and GetUpdateData writes, including
            // SIGN_TIME_NAME_OLD, or the column indexers throw.
            this.rowSon = row;
            this.rowFlag = flag;
        }

        /// <summary>
        /// The row being edited; it is both the input for edit mode and the output of a successful
        /// save.
        /// </summary>
        public DataRow rowSon;
        /// <summary>
        /// Only the value 2 makes Load copy the row into the editors; any other value takes the
        /// defaults branch.
        /// </summary>
        public int rowFlag;
        string id;//站点代码
        /// <summary>
        /// The base date that the fixed date lists ("2012-01-01" to "2012-01-07") count from;
        /// GetUpdateData turns each chosen date into a day offset from it.
        /// </summary>
        DateTime dt = DateTime.Parse("2012-01-01");
        DataSet ds_site = new DataSet();
        DataTable dt_class = new DataTable();
        DataTable table = new DataTable();
        /// <summary>
        /// Gives Load the rows of the TAB_CLASS table used to fill the transport-way lookup.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Keeps the name the setting had when the dialog opened, so the row still carries it after
        /// the user renames the setting.
        /// </summary>
        string SIGN_TIME_NAME_OLD = string.Empty;
        bool bol = true;

        #region 加载,保存,返回
        /// <summary>
        /// Fills the lookup first, then either copies rowSon into the editors (edit mode) or sets
        /// defaults; any exception is logged and shown, and the form stays open.
        /// </summary>
        private void FrmSignAgingSetOpaB_Load(object sender, EventArgs e)
        {
            try
            {
                //运输方式
                dt_class = sqlitehelper.GetSqliteData("TAB_CLASS");
                // With no class rows the lookup stays empty, and the later TRANSPORT_WAY
                // assignment is skipped too.
                if (dt_class != null && dt_class.Rows.Count > 0)
                {
                    Utility.BindComboxIsSelect(dt_class, "CLASS_CODE", "CLASS_NAME", lue_TRANSPORT_WAY);
                }
                // Edit mode. Assigning editor values here also fires their change handlers, which
                // update the mirror labels; the explicit label assignments below set the same
                // values.
                if (rowSon != null && rowFlag == 2)
                {
                    // Captured before the user can edit the name, so GetUpdateData can write both
                    // the old and the new name.
                    SIGN_TIME_NAME_OLD = rowSon["SIGN_TIME_NAME"].ToString();
                    txt_SIGN_TIME_NAME.Text = rowSon["SIGN_TIME_NAME"].ToString();
                    if (rowSon["BL_SHOW"].ToString() == "1") ck_BL_SHOW.Checked = true; else ck_BL_SHOW.Checked = false;
                    if (rowSon["BL_CONTAIN"].ToString() == "1") ck_BL_CONTAIN.Checked = true; else ck_BL_CONTAIN.Checked = false;
                    mme_TRANSFER_CENTER.Text = rowSon["TRANSFER_CENTER"].ToString();
                    mme_BILL_RULE.Text = rowSon["BILL_RULE"].ToString();
                    txt_USER_SITE.Text = rowSon["USER_SITE"].ToString();
                    txt_GROUP_NAME.Text = rowSon["GROUP_NAME"].ToString();
                    // The lookup text is only set when the lookup has items to match against.
                    if (Utility.GetRowCount(dt_class) > 0)
                    {
                        lue_TRANSPORT_WAY.Text = rowSon["TRANSPORT_WAY"].ToString();
                    }
                    // 运输时效
                    string startTime = string.Empty;
                    // Each time column is parsed and reformatted, and only the clock part is kept.
                    // For example, "2012-01-01 08:30:00" becomes "08:30:00". If the value is empty
                    // or cannot be parsed, the editor gets an empty string.
                    if (!string.IsNullOrEmpty(rowSon["START_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["START_TIME"].ToString(), out time))
                        {
                            // Characters 11 to 18 of the "yyyy-MM-dd HH:mm:ss" text are exactly
                            // HH:mm:ss, whatever date the stored value carries.
                            startTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    // The start always sits on the base date, so only its time is shown and its
                    // date label is fixed to "2012-01-01".
                    txt_START_TIME.EditValue = startTime;
                    lbl_BeginTime0.Text = "2012-01-01";
                    lbl_BeginHours1.Text = startTime;
                    string endDate = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["END_DATE"].ToString()))
                    {
                        // Date columns keep their first 10 characters, the yyyy-MM-dd part, so
                        // they match the items in the date combos.
                        endDate = rowSon["END_DATE"].ToString().Substring(0, 10);
                    }
                    txt_END_DATE.Text = endDate;
                    lbl_EndTime1.Text = endDate;
                    string endTime = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["END_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["END_TIME"].ToString(), out time))
                        {
                            endTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    txt_END_TIME.EditValue = endTime;
                    // lbl_EndTime2 is the date that GetUpdateData and ValitDataBox join with the
                    // end time, so it must mirror txt_END_DATE.
                    lbl_EndTime2.Text = endDate;
                    lbl_EndHours1.Text = endTime;
                    string startDate = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PROBLEM_START_DATE"].ToString()))
                    {
                        startDate = rowSon["PROBLEM_START_DATE"].ToString().Substring(0, 10);
                    }
                    txt_PROBLEM_START_DATE.Text = startDate;
                    lbl_BeginTime1.Text = startDate;
                    string problemStartTime = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PROBLEM_START_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["PROBLEM_START_TIME"].ToString(), out time))
                        {
                            problemStartTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    txt_PROBLEM_START_TIME.EditValue = problemStartTime;
                    lbl_BeginTime2.Text = startDate;
                    lbl_BeginHours2.Text = problemStartTime;
                    string problemEndDate = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PROBLEM_END_DATE"].ToString()))
                    {
                        problemEndDate = rowSon["PROBLEM_END_DATE"].ToString().Substring(0, 10);
                    }
                    txt_PROBLEM_END_DATE.Text = problemEndDate;
                    lbl_EndTime3.Text = problemEndDate;
                    string problemEndTime = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PROBLEM_END_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["PROBLEM_END_TIME"].ToString(), out time))
                        {
                            problemEndTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    txt_PROBLEM_END_TIME.EditValue = problemEndTime;
                    lbl_EndTime4.Text = problemEndDate;
                    lbl_EndHours3.Text = problemEndTime;
                    string signEndDate = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["SIGN_END_DATE"].ToString()))
                    {
                        signEndDate = rowSon["SIGN_END_DATE"].ToString().Substring(0, 10);
                    }
                    txt_SIGN_END_DATE.Text = signEndDate;
                    lbl_EndTime5.Text = signEndDate;
                    string signEndTime = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["SIGN_END_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["SIGN_END_TIME"].ToString(), out time))
                        {
                            signEndTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    txt_SIGN_END_TIME.EditValue = signEndTime;
                    lbl_EndTime6.Text = signEndDate;
                    lbl_EndHours4.Text = signEndTime;
                    // The PDA values only fill display labels. No editor is bound to them, and
                    // GetUpdateData writes no PDA column.
                    string pdaEndDate = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PDA_END_DATE"].ToString()))
                    {
                        pdaEndDate = rowSon["PDA_END_DATE"].ToString().Substring(0, 10);
                    }
                    lbl_EndTime7.Text = pdaEndDate;
                    string pdaEndTime = string.Empty;
                    if (!string.IsNullOrEmpty(rowSon["PDA_END_TIME"].ToString()))
                    {
                        DateTime time;
                        if (DateTime.TryParse(rowSon["PDA_END_TIME"].ToString(), out time))
                        {
                            pdaEndTime = time.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 8);
                        }
                    }
                    lbl_EndTime8.Text = pdaEndDate;
                    lbl_EndHours5.Text = pdaEndTime;
                    // The penalty column is copied as text into the spin editor.
                    txt_PENALTY1.Text = rowSon["PENALTY"].ToString();
                    // 统计时间设置
                    if (rowSon["BL_MON"].ToString() == "1")
                    {
                        ck_BL_MON.Checked = true;
                        cb_MON_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_MON.Checked = false;
                        cb_MON_DELAY.Enabled = false;
                    }
                    // Setting Checked above fires the CheckedChanged handler, which selects the
                    // default delay. Assigning the stored delay text after it makes the saved
                    // value replace that default; the same order holds for each weekday below.
                    cb_MON_DELAY.Text = rowSon["MON_DELAY"].ToString();
                    if (rowSon["BL_TUE"].ToString() == "1")
                    {
                        ck_BL_TUE.Checked = true;
                        cb_TUE_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_TUE.Checked = false;
                        cb_TUE_DELAY.Enabled = false;
                    }
                    cb_TUE_DELAY.Text = rowSon["TUE_DELAY"].ToString();
                    if (rowSon["BL_WED"].ToString() == "1")
                    {
                        ck_BL_WED.Checked = true;
                        cb_WED_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_WED.Checked = false;
                        cb_WED_DELAY.Enabled = false;
                    }
                    cb_WED_DELAY.Text = rowSon["WED_DELAY"].ToString();
                    if (rowSon["BL_THU"].ToString() == "1")
                    {
                        ck_BL_THU.Checked = true;
                        cb_THU_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_THU.Checked = false;
                        cb_THU_DELAY.Enabled = false;
                    }
                    cb_THU_DELAY.Text = rowSon["THU_DELAY"].ToString();
                    if (rowSon["BL_FRI"].ToString() == "1")
                    {
                        ck_BL_FRI.Checked = true;
                        cb_FRI_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_FRI.Checked = false;
                        cb_FRI_DELAY.Enabled = false;
                    }
                    cb_FRI_DELAY.Text = rowSon["FRI_DELAY"].ToString();
                    if (rowSon["BL_SAT"].ToString() == "1")
                    {
                        ck_BL_SAT.Checked = true;
                        cb_SAT_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_SAT.Checked = false;
                        cb_SAT_DELAY.Enabled = false;
                    }
                    cb_SAT_DELAY.Text = rowSon["SAT_DELAY"].ToString();
                    if (rowSon["BL_SUN"].ToString() == "1")
                    {
                        ck_BL_SUN.Checked = true;
                        cb_SUN_DELAY.Enabled = true;
                    }
                    else
                    {
                        ck_BL_SUN.Checked = false;
                        cb_SUN_DELAY.Enabled = false;
                    }
                    cb_SUN_DELAY.Text = rowSon["SUN_DELAY"].ToString();
                }
                else
                {
                    // New setting: both flags start ticked, the site defaults to the current
                    // user's owning site and the penalty to 0.
                    ck_BL_SHOW.Checked = true;
                    ck_BL_CONTAIN.Checked = true;
                    txt_USER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                    txt_PENALTY1.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown in a message box; the dialog stays open in
                // whatever state it reached.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Validates, asks for confirmation, writes the row, tells the owner a save happened and
        /// closes. Each step that fails or is cancelled returns and keeps the dialog open.
        /// </summary>
        private void sb_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation comes before the confirmation prompt, so the user is only asked about
                // values that already passed the checks.
                if (!ValitDataBox())
                {
                    return;
                }
                // Cancelling here leaves rowSon untouched, because GetUpdateData has not run yet.
                if (DialogResult.Cancel == XtraMessageBox.Show("确定要按上述条件设置签收率统计吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    return;
                }
                if (!GetUpdateData())
                {
                    return;
                }
                // isSaveTure is the only signal sent back to the owner, and it is set only after
                // GetUpdateData succeeds. An owner of another type gets no signal.
                if (this.Owner is FrmSignAgingSet)
                {
                    FrmSignAgingSet frm = this.Owner as FrmSignAgingSet;
                    frm.isSaveTure = true;
                }
                // The updated row stays with the caller because it was edited in place.
                this.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        /// <summary>
        /// 取消时弹出提示框提示需要保存
        /// </summary>
        private void sb_Cancel_Click(object sender, EventArgs e)
        {
            //获取编辑值给DataRow赋值
            if (XtraMessageBox.Show("签收率时效设置已更改，是否保存？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // Choosing OK takes the same validate-and-write path as Save, without the second
                // confirmation; a failed check keeps the dialog open.
                if (!ValitDataBox())
                {
                    return;
                }
                if (!GetUpdateData())
                {
                    return;
                }
                if (this.Owner is FrmSignAgingSet)
                {
                    FrmSignAgingSet frm = this.Owner as FrmSignAgingSet;
                    frm.isSaveTure = true;
                }
                this.Close();
            }
            else
            {
                // Choosing Cancel closes without writing anything to rowSon or to the owner.
                this.Close();
            }
        }

        /// <summary>
        /// 得到修改后的参数  
        /// </summary>
        /// <returns></returns>
        private bool GetUpdateData()
        {
            // Copies the editors into rowSon by each control's Tag, which names the target column.
            // It then builds the date+time columns from the mirror labels, derives the intervals
            // and SIGN_TIME, and returns false only when either of the two combined times cannot
            // be parsed.
            rowSon["SIGN_TIME_NAME_OLD"] = SIGN_TIME_NAME_OLD;
            rowSon[txt_SIGN_TIME_NAME.Tag.ToString()] = txt_SIGN_TIME_NAME.Text;
            rowSon[mme_TRANSFER_CENTER.Tag.ToString()] = mme_TRANSFER_CENTER.Text;
            rowSon[mme_BILL_RULE.Tag.ToString()] = mme_BILL_RULE.Text;
            rowSon[txt_USER_SITE.Tag.ToString()] = txt_USER_SITE.Text;
            rowSon[txt_GROUP_NAME.Tag.ToString()] = txt_GROUP_NAME.Text;
            // When the lookup shows the placeholder "--请选择--", the TRANSPORT_WAY column keeps its
            // previous value.
            if (!lue_TRANSPORT_WAY.Text.Equals("--请选择--"))
                rowSon[lue_TRANSPORT_WAY.Tag.ToString()] = lue_TRANSPORT_WAY.Text;
            // Check boxes below are stored as "1" or "0", the same encoding Load compares against.
            rowSon[txt_PENALTY1.Tag.ToString()] = txt_PENALTY1.Text.Trim();
            rowSon[ck_BL_SHOW.Tag.ToString()] = ck_BL_SHOW.Checked ? "1" : "0";
            rowSon[ck_BL_CONTAIN.Tag.ToString()] = ck_BL_CONTAIN.Checked ? "1" : "0";
            rowSon[ck_BL_MON.Tag.ToString()] = ck_BL_MON.Checked ? "1" : "0";
            rowSon[ck_BL_TUE.Tag.ToString()] = ck_BL_TUE.Checked ? "1" : "0";
            rowSon[ck_BL_WED.Tag.ToString()] = ck_BL_WED.Checked ? "1" : "0";
            rowSon[ck_BL_THU.Tag.ToString()] = ck_BL_THU.Checked ? "1" : "0";
            rowSon[ck_BL_FRI.Tag.ToString()] = ck_BL_FRI.Checked ? "1" : "0";
            rowSon[ck_BL_SAT.Tag.ToString()] = ck_BL_SAT.Checked ? "1" : "0";
            rowSon[ck_BL_SUN.Tag.ToString()] = ck_BL_SUN.Checked ? "1" : "0";
            // 运输时效
            string beginTime = lbl_BeginTime0.Text + " " + txt_START_TIME.Text;
            // Each combined time is the label holding the mirrored date plus a space plus the
            // editor's clock text, for example "2012-01-03 17:59:00".
            string parames = lbl_EndTime6.Text + " " + txt_SIGN_END_TIME.Text;
            rowSon["START_TIME"] = beginTime;
            rowSon["END_DATE"] = txt_END_DATE.Text;
            rowSon["END_TIME"] = lbl_EndTime2.Text + " " + txt_END_TIME.Text;
            rowSon["PROBLEM_START_TIME"] = lbl_BeginTime2.Text + " " + txt_PROBLEM_START_TIME.Text;
            rowSon["PROBLEM_END_TIME"] = lbl_EndTime4.Text + " " + txt_PROBLEM_END_TIME.Text;
            rowSon["PROBLEM_START_DATE"] = txt_PROBLEM_START_DATE.Text;
            rowSon["PROBLEM_END_DATE"] = txt_PROBLEM_END_DATE.Text;
            rowSon["SIGN_END_TIME"] = parames;
            rowSon["SIGN_END_DATE"] = txt_SIGN_END_DATE.Text;
            // Every column above is already assigned when these parse checks run, so a false
            // return leaves those columns changed in rowSon.
            DateTime timea;
            if (!DateTime.TryParse(beginTime, out timea))
            {
                MessageBox.Show("中心开始时间格式错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            DateTime timeb;
            if (!DateTime.TryParse(parames, out timeb))
            {
                MessageBox.Show("录单统计时间格式错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // SIGN_TIME is the span from the centre-operation end to the sign end, rounded to
            // hours after adding one minute. For example, 2012-01-01 18:00:00 to 2012-01-03
            // 17:59:00 is 2879 minutes; adding 1 gives 2880, and 2880 / 60 = 48.
            DateTime timeaa = DateTime.Parse(lbl_EndTime1.Text + " " + lbl_EndHours1.Text);
            DateTime timebb = DateTime.Parse(lbl_EndTime5.Text + " " + lbl_EndHours4.Text);
            TimeSpan timecc = timebb - timeaa;
            // Math.Round uses banker's rounding here, so an exact half hour rounds to the even
            // hour.
            rowSon["SIGN_TIME"] = Math.Round((timecc.TotalMinutes + 1) / 60);
            // Intervals count whole days from the 2012-01-01 base; for example, END_DATE
            // 2012-01-03 gives 2.
            rowSon["END_INTERVAL"] = (DateTime.Parse(txt_END_DATE.Text) - dt).TotalDays;
            rowSon["PROBLEM_START_INTERVAL"] = (DateTime.Parse(txt_PROBLEM_START_DATE.Text) - dt).TotalDays;
            // The problem-end interval counts from the problem start date, not from the base; for
            // example, start 2012-01-02 and end 2012-01-04 give 2.
            rowSon["PROBLEM_END_INTERVAL"] = (DateTime.Parse(txt_PROBLEM_END_DATE.Text) - DateTime.Parse(txt_PROBLEM_START_DATE.Text)).TotalDays;
            rowSon["SIGN_END_INTERVAL"] = (DateTime.Parse(txt_SIGN_END_DATE.Text) - dt).TotalDays;
            rowSon["MON_DELAY"] = cb_MON_DELAY.Text.Trim();
            rowSon["TUE_DELAY"] = cb_TUE_DELAY.Text.Trim();
            rowSon["WED_DELAY"] = cb_WED_DELAY.Text.Trim();
            rowSon["THU_DELAY"] = cb_THU_DELAY.Text.Trim();
            rowSon["FRI_DELAY"] = cb_FRI_DELAY.Text.Trim();
            rowSon["SAT_DELAY"] = cb_SAT_DELAY.Text.Trim();
            rowSon["SUN_DELAY"] = cb_SUN_DELAY.Text.Trim();
            // Fixed values written on every save: the sign type, a 0 to 100 scope, and the current
            // local time as the creation stamp.
            rowSon["SIGN_TYPE"] = "签收";
            rowSon["START_SCOPE1"] = "0";
            rowSon["END_SCOPE1"] = "100";
            rowSon["CREATE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return true;
        }

        /// <summary>
        /// Turns a blank or whitespace-only string into "0" and returns any other string unchanged.
        /// </summary>
        private string StrConventDouble(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
                str = "0";
            return str;
        }

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool ValitDataBox()
        {
            // Required fields are checked in screen order, and the first empty one gets focus and
            // a message. The time order is then checked: centre start ≤ centre end ≤ sign end, and
            // problem end ≤ sign end.
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text))
            {
                XtraMessageBox.Show("请输入时效名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_TIME_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(mme_TRANSFER_CENTER.Text))
            {
                XtraMessageBox.Show("请输入中转站！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mme_TRANSFER_CENTER.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text))
            {
                XtraMessageBox.Show("请输入使用站点！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_USER_SITE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text))
            {
                XtraMessageBox.Show("请输入分组名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_GROUP_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_START_TIME.Text))
            {
                XtraMessageBox.Show("请输入中心操作开始时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_START_TIME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_END_DATE.Text))
            {
                XtraMessageBox.Show("请选择中心操作结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_END_TIME.Text))
            {
                XtraMessageBox.Show("请输入中心操作结束时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_TIME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_PROBLEM_START_DATE.Text))
            {
                XtraMessageBox.Show("请选择问题件登记开始日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_PROBLEM_START_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_PROBLEM_START_TIME.Text))
            {
                XtraMessageBox.Show("请输入问题件登记开始时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_PROBLEM_START_TIME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_PROBLEM_END_DATE.Text))
            {
                XtraMessageBox.Show("请输入问题件登记结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_PROBLEM_END_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_PROBLEM_END_TIME.Text))
            {
                XtraMessageBox.Show("请输入问题件登记结束时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_PROBLEM_END_TIME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SIGN_END_DATE.Text))
            {
                XtraMessageBox.Show("请输入签收结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SIGN_END_TIME.Text))
            {
                XtraMessageBox.Show("请输入签收结束时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_TIME.Focus();
                return false;
            }
            // Convert.ToDateTime throws on a string it cannot parse; in the Save path the
            // exception reaches the catch in sb_Save_Click.
            DateTime t1 = Convert.ToDateTime(lbl_EndTime2.Text + " " + txt_END_TIME.Text.Trim());
            DateTime t0 = Convert.ToDateTime(lbl_BeginTime0.Text + " " + txt_START_TIME.Text.Trim());
            if(t1 < t0)
            {
                XtraMessageBox.Show("中心操作结束时间不能小于开始时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_END_TIME.Focus();
                return false;
            }

            // The sign end is built from the date combo itself, not from its mirror label, and
            // compared with the centre-operation end.
            DateTime t2 = Convert.ToDateTime(txt_SIGN_END_DATE.Text.Trim() + " " + txt_SIGN_END_TIME.Text.Trim());
            if (t2 < t1)
            {
                XtraMessageBox.Show("最后签收时间不能小于中心操作结束时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_TIME.Focus();
                return false;
            }

            // The problem-registration end only has to come no later than the sign end; it is not
            // compared with the problem start.
            DateTime t3 = Convert.ToDateTime(txt_PROBLEM_END_DATE.Text.Trim() + " " + txt_PROBLEM_END_TIME.Text.Trim());

            if (t2 < t3)
            {
                XtraMessageBox.Show("最后签收结束时间不能小于问题件登记结束时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_SIGN_END_TIME.Focus();
                return false;
            }

            // An unparsable penalty is reset to "0" and accepted; only a parsed negative value is
            // rejected.
            decimal dec = 0;
            if (!Decimal.TryParse(txt_PENALTY1.Text.Trim(), out dec))
            {
                txt_PENALTY1.Text = "0";
            }
            else if (dec < 0)// 如果小于0
            {
                XtraMessageBox.Show("罚款金额不能为负数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_PENALTY1.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 统计时间
        /// <summary>
        /// Ticking a weekday enables its delay combo and selects item 1 (one day later); unticking
        /// selects item 0 (no delay) and disables it. Both selections fire the combo's
        /// SelectedIndexChanged, which refreshes that day's label; the other six handlers work the
        /// same way.
        /// </summary>
        private void ck_BL_MON_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_MON.Checked)
            {
                cb_MON_DELAY.SelectedIndex = 1;
                cb_MON_DELAY.Enabled = true;
            }
            else
            {
                cb_MON_DELAY.SelectedIndex = 0;
                cb_MON_DELAY.Enabled = false;
            }
        }

        private void ck_BL_TUE_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_TUE.Checked)
            {
                cb_TUE_DELAY.SelectedIndex = 1;
                cb_TUE_DELAY.Enabled = true;
            }
            else
            {
                cb_TUE_DELAY.SelectedIndex = 0;
                cb_TUE_DELAY.Enabled = false;
            }
        }

        private void ck_BL_WED_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_WED.Checked)
            {
                cb_WED_DELAY.SelectedIndex = 1;
                cb_WED_DELAY.Enabled = true;
            }
            else
            {
                cb_WED_DELAY.SelectedIndex = 0;
                cb_WED_DELAY.Enabled = false;
            }
        }

        private void ck_BL_THU_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_THU.Checked)
            {
                cb_THU_DELAY.SelectedIndex = 1;
                cb_THU_DELAY.Enabled = true;
            }
            else
            {
                cb_THU_DELAY.SelectedIndex = 0;
                cb_THU_DELAY.Enabled = false;
            }
        }

        private void ck_BL_FRI_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_FRI.Checked)
            {
                cb_FRI_DELAY.SelectedIndex = 1;
                cb_FRI_DELAY.Enabled = true;
            }
            else
            {
                cb_FRI_DELAY.SelectedIndex = 0;
                cb_FRI_DELAY.Enabled = false;
            }
        }

        private void ck_BL_SAT_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_SAT.Checked)
            {
                cb_SAT_DELAY.SelectedIndex = 1;
                cb_SAT_DELAY.Enabled = true;
            }
            else
            {
                cb_SAT_DELAY.SelectedIndex = 0;
                cb_SAT_DELAY.Enabled = false;
            }
        }

        private void ck_BL_SUN_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_BL_SUN.Checked)
            {
                cb_SUN_DELAY.SelectedIndex = 1;
                cb_SUN_DELAY.Enabled = true;
            }
            else
            {
                cb_SUN_DELAY.SelectedIndex = 0;
                cb_SUN_DELAY.Enabled = false;
            }
        }

        /// <summary>
        /// 实时显示时间数值
        /// </summary>
        /// <param name="originalData"></param>
        /// <param name="delayDate"></param>
        /// <param name="lbl"></param>
        private void ConvertData(string originalData, string delayDate, LabelControl lbl)
        {
            // Maps the weekday name to 1 to 7, shifts it by the chosen delay and shows the
            // resulting weekday name in lbl. For example, Friday (5) with a three-day delay gives
            // 8, which wraps to 1 and is shown as Monday.
            int result = CalculationWeek(Int32.Parse(ConvertNumOrFont(originalData, true)), delayDate);
            // A zero result means no shift. The label then shows the original day for "不延后" (no
            // delay) and the delay text itself otherwise, for example "不统计" (not counted).
            if (result > 0)
                lbl.Text = ConvertNumOrFont(result.ToString(), false);
            else
                lbl.Text = delayDate.Equals("不延后") ? originalData : delayDate;
        }

        /// <summary>
        /// 转换星期几为大写星期几
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string ConvertNumOrFont(string date, bool flag)
        {
            // The two lists are parallel: position i in one matches position i in the other. flag
            // true turns a name into its number ("星期一" gives "1", "不统计" gives "9"), and flag false
            // does the reverse.
            List<string> list_1 = new List<string>() { "星期一", "星期二", "星期三", "星期四", "星期五", "星期六", "星期日", "不延后", "不统计" };
            List<string> list_2 = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            if (flag)
            {
                string result = string.Empty;
                // A value that is not in the list gives an empty string, which Int32.Parse in
                // ConvertData cannot parse.
                int i = list_1.IndexOf(date);
                if (i >= 0)
                {
                    result = list_2[i].ToString();
                }
                return result;
            }
            else
            {
                string result = string.Empty;
                int i = list_2.IndexOf(date);
                if (i >= 0)
                {
                    result = list_1[i].ToString();
                }
                return result;
            }
        }

        /// <summary>
        /// 按延后参数运算此值
        /// </summary>
        /// <param name="originalData">原始值</param>
        /// <param name="delayData">延后状态</param>
        /// <returns></returns>
        private int CalculationWeek(int originalData, string delayData)
        {
            // Turns the delay text into 1 to 7 days; "不延后", "不统计" and any other text give 0.
            int flag = 0;

            switch (delayData)
            {
                case "延后一天":
                    flag = 1;
                    break;

                case "延后两天":
                    flag = 2;
                    break;

                case "延后三天":
                    flag = 3;
                    break;

                case "延后四天":
                    flag = 4;
                    break;

                case "延后五天":
                    flag = 5;
                    break;

                case "延后六天":
                    flag = 6;
                    break;

                case "延后七天":
                    flag = 7;
                    break;

                default:
                    break;
            }

            // A zero delay returns 0, which ConvertData reads as "no shift".
            if (flag == 0)
                return flag;
            else
            {
                int result = originalData + flag;

                // One wrap is enough because the largest sum is 7 + 7 = 14, which gives 7; Sunday
                // plus seven days stays Sunday.
                if (result > 7)
                {
                    return result - 7;
                }
                else
                {
                    return result;
                }
            }
        }
        #endregion

        #region 
        private void txt_START_TIME_EditValueChanged(object sender, EventArgs e)
        {
            // The start always sits on the base date, so its date label is reset to "2012-01-01"
            // whenever the time changes.
            lbl_BeginTime0.Text = "2012-01-01";
            lbl_BeginHours1.Text = txt_START_TIME.Text.Trim();
        }

        private void txt_END_DATE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndHours1.Text = txt_END_TIME.Text.Trim();
        }

        private void txt_PROBLEM_START_DATE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_PROBLEM_START_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginHours2.Text = txt_PROBLEM_START_TIME.Text.Trim();
        }

        private void txt_PROBLEM_END_DATE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_PROBLEM_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndHours3.Text = txt_PROBLEM_END_TIME.Text.Trim();
        }

        private void txt_SIGN_END_DATE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_SIGN_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndHours4.Text = txt_SIGN_END_TIME.Text.Trim();
        }
        private void txt_PDA_END_DATE_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txt_PDA_END_TIME_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndHours5.Text = txt_SIGN_END_TIME.Text.Trim();
        }

        /// <summary>
        /// Both labels feed later steps: lbl_EndTime1 feeds the SIGN_TIME span and lbl_EndTime2
        /// feeds the END_TIME column and the time-order check.
        /// </summary>
        private void txt_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndTime1.Text = txt_END_DATE.Text.Trim();
            lbl_EndTime2.Text = txt_END_DATE.Text.Trim();
        }

        private void txt_PROBLEM_START_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_BeginTime1.Text = txt_PROBLEM_START_DATE.Text.Trim();
            lbl_BeginTime2.Text = txt_PROBLEM_START_DATE.Text.Trim();
        }

        private void txt_PROBLEM_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndTime3.Text = txt_PROBLEM_END_DATE.Text.Trim();
            lbl_EndTime4.Text = txt_PROBLEM_END_DATE.Text.Trim();
        }

        private void txt_SIGN_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
            lbl_EndTime5.Text = txt_SIGN_END_DATE.Text.Trim();
            lbl_EndTime6.Text = txt_SIGN_END_DATE.Text.Trim();
        }

        private void txt_PDA_END_DATE_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each weekday's delay change refreshes that day's label to the weekday it shifts to; the
        /// other six handlers differ only in which controls they pass.
        /// </summary>
        private void cb_MON_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_MON.Text.Trim(), cb_MON_DELAY.Text, labelControl18);
        }

        private void cb_TUE_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_TUE.Text.Trim(), cb_TUE_DELAY.Text, labelControl19);
        }

        private void cb_WED_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_WED.Text.Trim(), cb_WED_DELAY.Text, labelControl20);
        }

        private void cb_THU_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_THU.Text.Trim(), cb_THU_DELAY.Text, labelControl21);
        }

        private void cb_FRI_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_FRI.Text.Trim(), cb_FRI_DELAY.Text, labelControl22);
        }

        private void cb_SAT_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_SAT.Text.Trim(), cb_SAT_DELAY.Text, labelControl23);
        }

        private void cb_SUN_DELAY_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConvertData(ck_BL_SUN.Text.Trim(), cb_SUN_DELAY.Text, labelControl24);
        }
        #endregion

    }
}
