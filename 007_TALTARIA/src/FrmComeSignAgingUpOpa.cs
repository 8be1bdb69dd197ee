/*
 * Edits one arrival-sign timing rule held in a DataRow supplied by the caller, using a DevExpress
 * dialog. On load it fills the transport-way combo from the local SQLite table TAB_CLASS. In edit
 * mode it splits the row's stored "date time" strings into separate date and time editors;
 * otherwise it sets defaults. On confirm it checks the required fields, asks the user, writes
 * every editor back into the same DataRow, flags the owning FrmComeSignAgingUp as saved and
 * closes. The bol field decides whether FormClosing asks about unsaved changes: save and cancel
 * clear it before closing, and any other close path keeps it set.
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
    public class FrmComeSignAgingUpOpa : BaseFrm
    {
        /// <summary>
        /// Mode passed by the caller; Load treats only the value 2 (with a non-null row) as edit
        /// mode and populates the editors from editRow.
        /// </summary>
        int flag = 0;//是新增或者修改
        /// <summary>
        /// Table handed in by the caller; it is kept here but no shown method reads it.
        /// </summary>
        DataTable dt_data = null;
        DataTable dt_site = new DataTable();
        /// <summary>
        /// Row being edited; SaveUpload writes directly into it, so the caller sees the changes
        /// through its own reference to the row.
        /// </summary>
        DataRow editRow = null;
        /// <summary>
        /// Rows from TAB_CLASS, whose CLASS_NAME column supplies the transport-way choices.
        /// </summary>
        DataTable dt_class = new DataTable();//运输方式
        DataTable ds_site = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// True while closing should prompt; save and cancel set it to false just before calling
        /// Close so FormClosing lets the form go silently.
        /// </summary>
        bool bol = true;
        /// <summary>
        /// With this constructor editRow stays null and flag stays 0, so Load always takes the
        /// new-record defaults branch.
        /// </summary>
        public FrmComeSignAgingUpOpa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// flagMain is stored as flag; pass 2 together with a non-null row to open in edit mode.
        /// </summary>
        public FrmComeSignAgingUpOpa(DataTable dt, DataRow row, int flagMain)
        {
            InitializeComponent();
            dt_data = dt;
            editRow = row;
            flag = flagMain;
        }

        private void FrmComeSignAgingUpOpa_Load(object sender, EventArgs e)
        {

            //运输方式
            dt_class = sqlitehelper.GetSqliteData("TAB_CLASS");
            // The combo is only filled when TAB_CLASS returned rows; with no rows the combo stays
            // empty and validation will reject the transport way.
            if (Utility.GetRowCount(dt_class) > 0)
            {
                Utility.SetCombox(dt_class, "CLASS_NAME", cbe_TRANSPORT_WAY);
            }

            // Edit mode requires both flag 2 and a row; any other combination falls through to the
            // defaults in the else branch.
            if (flag == 2 && editRow != null)
            {
                txt_SIGN_TIME_NAME.Text = editRow["SIGN_TIME_NAME"].ToString();
                // Flags are stored as the strings "1"/"0"; anything other than "1" (including
                // empty) unchecks the box.
                if (editRow["BL_SHOW"].ToString() == "1") ck_BL_SHOW.Checked = true;
                else ck_BL_SHOW.Checked = false;
                if (editRow["BL_CONTAIN"].ToString() == "1") ck_BL_CONTAIN.Checked = true;
                else ck_BL_CONTAIN.Checked = false;
                mme_BILL_RULE.Text = editRow["BILL_RULE"].ToString();
                txt_USER_SITE.Text = editRow["USER_SITE"].ToString();
                txt_GROUP_NAME.Text = editRow["GROUP_NAME"].ToString();
                cbe_TRANSPORT_WAY.Text = editRow["TRANSPORT_WAY"].ToString();



                string SIGN_END_DATE = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SIGN_END_DATE"].ToString()))
                {
                    // Date half is the first 10 characters, e.g. "2012-01-03 08:30:00" gives
                    // "2012-01-03"; a non-empty value shorter than 10 characters would throw
                    // ArgumentOutOfRangeException.
                    SIGN_END_DATE = editRow["SIGN_END_DATE"].ToString().Substring(0, 10);
                }
                txt_SIGN_END_DATE.Text = SIGN_END_DATE;
                string SIGN_END_TIME = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SIGN_END_TIME"].ToString()))
                {
                    // A 19-character value is taken as "yyyy-MM-dd HH:mm:ss", so characters 11 to
                    // 18 are the time, e.g. "2012-01-03 08:30:00" gives "08:30:00".
                    if (editRow["SIGN_END_TIME"].ToString().Length == 19)
                    {
                        SIGN_END_TIME = editRow["SIGN_END_TIME"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        // Other lengths take everything after the first space, e.g. "2012-01-03
                        // 8:30:00" gives "8:30:00"; with no space IndexOf returns -1, so the whole
                        // string is used.
                        SIGN_END_TIME = editRow["SIGN_END_TIME"].ToString().Substring(editRow["SIGN_END_TIME"].ToString().IndexOf(' ') + 1);
                    }
                }
                // The time goes into EditValue of the TimeEdit as a string, leaving the control to
                // interpret it with its "T" format.
                txt_SIGN_END_TIME1.EditValue = SIGN_END_TIME;


                // Send end date/time is split the same way as the sign end fields above; both
                // parts stay empty when the column is empty.
                string SEND_END_DATE = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SEND_END_DATE"].ToString()))
                {
                    SEND_END_DATE = editRow["SEND_END_DATE"].ToString().Substring(0, 10);
                }
                txt_SEND_END_DATE.Text = SEND_END_DATE;
                string SEND_END_TIME = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SEND_END_TIME"].ToString()))
                {
                    if (editRow["SEND_END_TIME"].ToString().Length == 19)
                    {
                        SEND_END_TIME = editRow["SEND_END_TIME"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        SEND_END_TIME = editRow["SEND_END_TIME"].ToString().Substring(editRow["SEND_END_TIME"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_SEND_END_TIME1.EditValue = SEND_END_TIME;


                //首次到件
                #region 首次到件时效
                string FIRST_SIGN_BEGIN = string.Empty;
                // Each boundary of the first window is read twice from the same column: once for
                // the date combo and once for the time editor.
                if (!string.IsNullOrEmpty(editRow["FIRST_SIGN_BEGIN"].ToString()))
                {
                    FIRST_SIGN_BEGIN = editRow["FIRST_SIGN_BEGIN"].ToString().Substring(0, 10);
                }
                txt_FIRST_SIGN_BEGIN.Text = FIRST_SIGN_BEGIN;
                string FIRST_SIGN_BEGIN1 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["FIRST_SIGN_BEGIN"].ToString()))
                {
                    if (editRow["FIRST_SIGN_BEGIN"].ToString().Length == 19)
                    {
                        FIRST_SIGN_BEGIN1 = editRow["FIRST_SIGN_BEGIN"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        FIRST_SIGN_BEGIN1 = editRow["FIRST_SIGN_BEGIN"].ToString().Substring(editRow["FIRST_SIGN_BEGIN"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_FIRST_SIGN_BEGIN1.EditValue = FIRST_SIGN_BEGIN1;
                // Same split for the end of the first window; an empty column leaves both editors
                // blank, which SaveUpload later writes back as null.
                string FIRST_SIGN_END = string.Empty;
                if (!string.IsNullOrEmpty(editRow["FIRST_SIGN_END"].ToString()))
                {
                    FIRST_SIGN_END = editRow["FIRST_SIGN_END"].ToString().Substring(0, 10);
                }
                txt_FIRST_SIGN_END.Text = FIRST_SIGN_END;
                string FIRST_SIGN_END1 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["FIRST_SIGN_END"].ToString()))
                {
                    if (editRow["FIRST_SIGN_END"].ToString().Length == 19)
                    {
                        FIRST_SIGN_END1 = editRow["FIRST_SIGN_END"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        FIRST_SIGN_END1 = editRow["FIRST_SIGN_END"].ToString().Substring(editRow["FIRST_SIGN_END"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_FIRST_SIGN_END1.EditValue = FIRST_SIGN_END1;


                #endregion
                //第二次到件
                #region 第二次到件时效
                string SECOND_SIGN_BEGIN = string.Empty;
                // Second window begin and end are split exactly like the first window.
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_BEGIN"].ToString()))
                {
                    SECOND_SIGN_BEGIN = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(0, 10);
                }
                txt_SECOND_SIGN_BEGIN.Text = SECOND_SIGN_BEGIN;
                string SECOND_SIGN_BEGIN1 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_BEGIN"].ToString()))
                {
                    if (editRow["SECOND_SIGN_BEGIN"].ToString().Length == 19)
                    {
                        SECOND_SIGN_BEGIN1 = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        SECOND_SIGN_BEGIN1 = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(editRow["SECOND_SIGN_BEGIN"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_SECOND_SIGN_BEGIN1.EditValue = SECOND_SIGN_BEGIN1;
                string SECOND_SIGN_END = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_END"].ToString()))
                {
                    SECOND_SIGN_END = editRow["SECOND_SIGN_END"].ToString().Substring(0, 10);
                }
                txt_SECOND_SIGN_END.Text = SECOND_SIGN_END;
                string SECOND_SIGN_END1 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_END"].ToString()))
                {
                    if (editRow["SECOND_SIGN_END"].ToString().Length == 19)
                    {
                        SECOND_SIGN_END1 = editRow["SECOND_SIGN_END"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        SECOND_SIGN_END1 = editRow["SECOND_SIGN_END"].ToString().Substring(editRow["SECOND_SIGN_END"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_SECOND_SIGN_END1.EditValue = SECOND_SIGN_END1;

                #endregion





                // Fee values are copied as text into the spin editors; the designer caps these at
                // 10,000,000.
                txt_FIRST_SIGN_FEE.Text = editRow["FIRST_SIGN_FEE"].ToString();
                txt_FIRST_SIGN_FEE2.Text = editRow["FIRST_SIGN_FEE2"].ToString();
                txt_FIRST_SIGN_CENTER_FEE.Text = editRow["FIRST_SIGN_CENTER_FEE"].ToString();



                // Center-to-site timing and settlement weight; the timing spin editor is capped at
                // 1000 by the designer.
                txt_SIGN_TIME.Text = editRow["SIGN_TIME"].ToString();
                txt_WEIGHT.Text = editRow["WEIGHT"].ToString();

                // Writes the second-window begin and end into the same editors again, with the
                // same split rules, so they end up with the values set in the region above.
                string SECOND_SIGN_BEGIN3 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_BEGIN"].ToString()))
                {
                    SECOND_SIGN_BEGIN3 = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(0, 10);
                }
                txt_SECOND_SIGN_BEGIN.Text = SECOND_SIGN_BEGIN3;
                string SECOND_SIGN_BEGIN4 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_BEGIN"].ToString()))
                {
                    if (editRow["SECOND_SIGN_BEGIN"].ToString().Length == 19)
                    {
                        SECOND_SIGN_BEGIN4 = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        SECOND_SIGN_BEGIN4 = editRow["SECOND_SIGN_BEGIN"].ToString().Substring(editRow["SECOND_SIGN_BEGIN"].ToString().IndexOf(' ') + 1);
                    }
                }
                // Unlike the other time editors this one is set through Text rather than
                // EditValue.
                txt_SECOND_SIGN_BEGIN1.Text = SECOND_SIGN_BEGIN4;
                string SECOND_SIGN_END5 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_END"].ToString()))
                {
                    SECOND_SIGN_END5 = editRow["SECOND_SIGN_END"].ToString().Substring(0, 10);
                }
                txt_SECOND_SIGN_END.Text = SECOND_SIGN_END5;
                string SECOND_SIGN_END6 = string.Empty;
                if (!string.IsNullOrEmpty(editRow["SECOND_SIGN_END"].ToString()))
                {
                    if (editRow["SECOND_SIGN_END"].ToString().Length == 19)
                    {
                        SECOND_SIGN_END6 = editRow["SECOND_SIGN_END"].ToString().Substring(11, 8);
                    }
                    else
                    {
                        SECOND_SIGN_END6 = editRow["SECOND_SIGN_END"].ToString().Substring(editRow["SECOND_SIGN_END"].ToString().IndexOf(' ') + 1);
                    }
                }
                txt_SECOND_SIGN_END1.EditValue = SECOND_SIGN_END6;

                txt_SECOND_SIGN_FEE.Text = editRow["SECOND_SIGN_FEE"].ToString();
                txt_SECOND_SIGN_FEE2.Text = editRow["SECOND_SIGN_FEE2"].ToString();
                txt_SECOND_SIGN_CENTER_FEE.Text = editRow["SECOND_SIGN_CENTER_FEE"].ToString();


                // Sign sites are a semicolon-separated list of names, built by the double-click
                // picker below.
                mme_SIGN_SITE.Text = editRow["SIGN_SITE"].ToString();

            }
            else
            {
                // New records start enabled and including sub-sites, with the current user's owner
                // site as the using site.
                ck_BL_SHOW.Checked = true;
                ck_BL_CONTAIN.Checked = true;
                txt_USER_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void sb_Save_Click(object sender, EventArgs e)
        {

            //保存到datarow中
            if (!SaveUpload())
            {
                // SaveUpload shows its own messages and closes the form on success, so nothing
                // remains to do here on either result.
                return;
            }
        }
        /// <summary>
        /// 保存到到件签收时效DataRow中
        /// </summary>
        /// <returns></returns>
        private bool SaveUpload()
        {
            //保存到datarow中
            if (!ValitDataBox())
            {
                // Validation failed; ValitDataBox has already shown a message and focused the
                // offending editor.
                return false;
            }
            if (XtraMessageBox.Show("确定要按上述条件设置到件签收时效吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Any answer other than OK leaves the form open with the row untouched.
                return false;
            }
            // These five columns always get fixed literal values, whatever the user entered.
            editRow["TRANSFER_CENTER"] = "待定";
            editRow["START_TIME"] = "2012-01-01 12:00:00";
            editRow["END_DATE"] = "2015-01-02";
            editRow["END_INTERVAL"] = "1";
            editRow["END_TIME"] = "2015-01-02 12:00:00";


            editRow["SIGN_TIME_NAME"] = txt_SIGN_TIME_NAME.Text;
            editRow["BILL_RULE"] = mme_BILL_RULE.Text;
            editRow["USER_SITE"] = txt_USER_SITE.Text;
            editRow["GROUP_NAME"] = txt_GROUP_NAME.Text;
            editRow["TRANSPORT_WAY"] = cbe_TRANSPORT_WAY.Text;
            editRow["SIGN_SITE"] = mme_SIGN_SITE.Text.Trim();

            // Checkbox states are stored as "1"/"0", matching the comparison used when the row is
            // loaded.
            editRow["BL_SHOW"] = ck_BL_SHOW.Checked == true ? "1" : "0";
            editRow["BL_CONTAIN"] = ck_BL_CONTAIN.Checked == true ? "1" : "0";
            editRow["SIGN_END_DATE"] = txt_SIGN_END_DATE.Text;
            // Validation ensures both halves are non-empty, so this is stored as "date time", e.g.
            // "2012-01-02 18:00:00".
            editRow["SIGN_END_TIME"] = txt_SIGN_END_DATE.Text + " " + txt_SIGN_END_TIME1.Text;


            editRow["SEND_END_DATE"] = txt_SEND_END_DATE.Text;
            //说明该记录没有发件签收时效，替换为null
            if (string.IsNullOrWhiteSpace(txt_SEND_END_DATE.Text) && string.IsNullOrWhiteSpace(txt_SEND_END_TIME1.Text))
            {
                // Only when both halves are blank is the column set to null; if just one half is
                // filled the other is joined as is, e.g. " 18:00:00" when the date is empty.
                editRow["SEND_END_TIME"] = null;
            }
            else
            {
                editRow["SEND_END_TIME"] = txt_SEND_END_DATE.Text + " " + txt_SEND_END_TIME1.Text;
            }

            //第一次到件
            #region 第一次到件时效替换
            //说明该记录没有到件签收时效，替换为null
            if (string.IsNullOrWhiteSpace(txt_FIRST_SIGN_BEGIN.Text) && string.IsNullOrWhiteSpace(txt_FIRST_SIGN_BEGIN1.Text))
            {
                // Same rule for every window boundary: both halves blank gives null, otherwise the
                // halves are joined with a single space.
                editRow["FIRST_SIGN_BEGIN"] = null;
            }
            else
            {
                editRow["FIRST_SIGN_BEGIN"] = txt_FIRST_SIGN_BEGIN.Text + " " + txt_FIRST_SIGN_BEGIN1.Text;
            }
            //说明该记录没有到件签收时效，替换为null
            if (string.IsNullOrWhiteSpace(txt_FIRST_SIGN_END.Text) && string.IsNullOrWhiteSpace(txt_FIRST_SIGN_END1.Text))
            {
                editRow["FIRST_SIGN_END"] = null;
            }
            else
            {
                editRow["FIRST_SIGN_END"] = txt_FIRST_SIGN_END.Text + " " + txt_FIRST_SIGN_END1.Text;
            }
            #endregion


            // Fees and weight are saved as the editors' display text, so they follow the "n" mask
            // format rather than a raw decimal.
            editRow["FIRST_SIGN_FEE"] = txt_FIRST_SIGN_FEE.Text;
            editRow["FIRST_SIGN_FEE2"] = txt_FIRST_SIGN_FEE2.Text;
            editRow["FIRST_SIGN_CENTER_FEE"] = txt_FIRST_SIGN_CENTER_FEE.Text;



            editRow["SIGN_TIME"] = txt_SIGN_TIME.Text;
            editRow["WEIGHT"] = txt_WEIGHT.Text;

            //第二次到件
            #region 第二次到件时效替换
            //说明该记录没有到件签收时效，替换为null
            if (string.IsNullOrWhiteSpace(txt_SECOND_SIGN_BEGIN.Text) && string.IsNullOrWhiteSpace(txt_SECOND_SIGN_BEGIN1.Text))
            {
                editRow["SECOND_SIGN_BEGIN"] = null;
            }
            else
            {
                editRow["SECOND_SIGN_BEGIN"] = txt_SECOND_SIGN_BEGIN.Text + " " + txt_SECOND_SIGN_BEGIN1.Text;
            }
            //说明该记录没有到件签收时效，替换为null
            if (string.IsNullOrWhiteSpace(txt_SECOND_SIGN_END.Text) && string.IsNullOrWhiteSpace(txt_SECOND_SIGN_END1.Text))
            {
                editRow["SECOND_SIGN_END"] = null;
            }
            else
            {
                editRow["SECOND_SIGN_END"] = txt_SECOND_SIGN_END.Text + " " + txt_SECOND_SIGN_END1.Text;
            }
            #endregion

            editRow["SECOND_SIGN_FEE"] = txt_SECOND_SIGN_FEE.Text;
            editRow["SECOND_SIGN_FEE2"] = txt_SECOND_SIGN_FEE2.Text;
            editRow["SECOND_SIGN_CENTER_FEE"] = txt_SECOND_SIGN_CENTER_FEE.Text;

            // Day offset of the sign end moment from 2012-01-01 00:00:00, truncated to whole days:
            // "2012-01-03" + "18:00:00" gives 2 days 18 hours, stored as "2". Convert.ToDateTime
            // throws FormatException if the combined text does not parse, since validation only
            // checks for blanks.
            editRow["SIGN_END_INTERVAL"] = (Convert.ToDateTime(txt_SIGN_END_DATE.Text + " " + txt_SIGN_END_TIME1.Text) - Convert.ToDateTime("2012-01-01 00:00:00")).Days.ToString();
            editRow["SIGN_TYPE"] = "到件签收";

            // Tells the parent list form that a save happened; this is skipped when the owner is
            // not that form type.
            if (Owner is FrmComeSignAgingUp)
            {
                FrmComeSignAgingUp frm = Owner as FrmComeSignAgingUp;
                frm.isSaveTure = true;
            }
            // Cleared before Close so FormClosing does not ask about unsaved changes.
            bol = false;
            Close();
            return true;
        }
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns></returns>
        private bool ValitDataBox()
        {
            // Checks run in a fixed order and stop at the first blank field, showing one message
            // and moving focus there; the send time and the first and second window fields are
            // optional.
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME_NAME.Text))
            {
                XtraMessageBox.Show("请输入时效名称！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_SIGN_TIME_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_USER_SITE.Text))
            {
                XtraMessageBox.Show("请输入使用站点！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_USER_SITE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(mme_BILL_RULE.Text))
            {
                XtraMessageBox.Show("请输入单号规则！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                mme_BILL_RULE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_GROUP_NAME.Text))
            {
                XtraMessageBox.Show("请输入分组名称！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_GROUP_NAME.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SIGN_END_DATE.Text))
            {
                XtraMessageBox.Show("请输入到件统计日期！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_SIGN_END_DATE.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SIGN_END_TIME1.Text))
            {
                XtraMessageBox.Show("请输入到件统计时间！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_SIGN_END_TIME1.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txt_SIGN_TIME.Text))
            {
                XtraMessageBox.Show("请输入中心到网点时效！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                txt_SIGN_TIME.Focus();
                return false;
            }
            // The combo's "--请选择--" prompt text counts as no selection, as does blank text.
            if (string.IsNullOrWhiteSpace(cbe_TRANSPORT_WAY.Text) || "--请选择--".Equals(cbe_TRANSPORT_WAY.Text.Trim()))
            {
                XtraMessageBox.Show("请输入运输方式！", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                cbe_TRANSPORT_WAY.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            // OK means save first: if SaveUpload fails validation or the user declines its
            // confirmation, the form stays open. Cancel closes without writing anything to the
            // row.
            if (XtraMessageBox.Show("到件签收时效设置已更改，是否要保存？", "系统提示",
                 MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (!SaveUpload())
                {
                    return;
                }
            }
            // Reached after a declined save prompt or a successful save; clearing bol stops
            // FormClosing from prompting again.
            bol = false;
            Close();
        }



        private void mme_SIGN_SITE_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Existing text is kept and new names are appended to it.
                string strs = mme_SIGN_SITE.Text.Trim();
                // Site data is reloaded from TAB_SITE on every double-click, and the picker only
                // opens when that table has rows.
                dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    // The picker is modal; its dt_result is read after ShowDialog returns and
                    // before the picker is disposed.
                    FrmTreeSite frm = new FrmTreeSite("8");
                    frm.dt_siteData = dt_site;
                    frm.ShowDialog();
                    DataTable dt2 = frm.dt_result;
                    frm.Dispose();
                    if (Utility.GetRowCount(dt2) > 0)
                    {
                        foreach (DataRow row in dt2.Rows)
                        {
                            // A leading ";" is added only when the text starts empty, so every
                            // name sits between semicolons: empty text plus sites A and B gives
                            // ";A;B;", while existing "X;" gives "X;A;B;".
                            if (string.IsNullOrWhiteSpace(strs))
                            {
                                strs += ";";
                            }
                            strs += row["SITE_NAME"].ToString() + ";";

                        }
                        mme_SIGN_SITE.Text = strs;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while loading sites or picking them is logged and shown, and the
                // memo text is left as it was.
                LogHelper.Error(ex.Message);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs during FormClosing. Declining sets e.Cancel so the form stays open.
        /// </summary>
        public void Close1(FormClosingEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("你所做的操作未保存，确定要关闭吗？", "提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                // The handler is detached before the nested Close so that close does not prompt a
                // second time.
                this.FormClosing -= FrmComeSignAgingUpOpa_FormClosing;
                e.Cancel = false;
                this.Close();
            }
            else
            {
                e.Cancel = true;
            }
        }
        private void FrmComeSignAgingUpOpa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only prompts while bol is still true, which covers closes not made through the save
            // or cancel buttons.
            if (bol)
            {
                Close1(e);
            }
        }
        #region 自动生成代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.mme_SIGN_SITE = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Save = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbe_TRANSPORT_WAY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_HoursSet = new DevExpress.XtraEditors.GroupControl();
            this.txt_SEND_END_TIME1 = new DevExpress.XtraEditors.TimeEdit();
            this.txt_SIGN_END_TIME1 = new DevExpress.XtraEditors.TimeEdit();
            this.txt_SEND_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SIGN_END_DATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txt_SECOND_SIGN_END1 = new DevExpress.XtraEditors.TimeEdit();
            this.txt_SECOND_SIGN_BEGIN1 = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SECOND_SIGN_END = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_SECOND_SIGN_BEGIN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SECOND_SIGN_CENTER_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_SECOND_SIGN_FEE2 = new DevExpress.XtraEditors.SpinEdit();
            this.txt_SECOND_SIGN_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txt_FIRST_SIGN_END1 = new DevExpress.XtraEditors.TimeEdit();
            this.txt_FIRST_SIGN_BEGIN1 = new DevExpress.XtraEditors.TimeEdit();
            this.txt_FIRST_SIGN_END = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_FIRST_SIGN_BEGIN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FIRST_SIGN_CENTER_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.txt_FIRST_SIGN_FEE2 = new DevExpress.XtraEditors.SpinEdit();
            this.txt_FIRST_SIGN_FEE = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WEIGHT = new DevExpress.XtraEditors.SpinEdit();
            this.txt_SIGN_TIME = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mme_BILL_RULE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_GROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_USER_SITE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ck_BL_CONTAIN = new DevExpress.XtraEditors.CheckEdit();
            this.ck_BL_SHOW = new DevExpress.XtraEditors.CheckEdit();
            this.txt_SIGN_TIME_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mme_SIGN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRANSPORT_WAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).BeginInit();
            this.gc_HoursSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_END_TIME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_END1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_BEGIN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_END.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_BEGIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_CENTER_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_END1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_BEGIN1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_END.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_BEGIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_CENTER_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_FEE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_FEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_RULE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mme_SIGN_SITE
            // 
            this.mme_SIGN_SITE.Dock = System.Windows.Forms.DockStyle.Top;
            this.mme_SIGN_SITE.Location = new System.Drawing.Point(0, 357);
            this.mme_SIGN_SITE.Name = "mme_SIGN_SITE";
            this.mme_SIGN_SITE.Size = new System.Drawing.Size(809, 117);
            this.mme_SIGN_SITE.TabIndex = 28;
            this.mme_SIGN_SITE.Tag = "SIGN_SITE";
            this.mme_SIGN_SITE.UseOptimizedRendering = true;
            this.mme_SIGN_SITE.DoubleClick += new System.EventHandler(this.mme_SIGN_SITE_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl46);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 336);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(809, 21);
            this.panelControl2.TabIndex = 4;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl46.Location = new System.Drawing.Point(335, 3);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(124, 14);
            this.labelControl46.TabIndex = 32;
            this.labelControl46.Text = "到件网点:双击可以选择";
            // 
            // sb_Save
            // 
            this.sb_Save.Location = new System.Drawing.Point(313, 480);
            this.sb_Save.Name = "sb_Save";
            this.sb_Save.Size = new System.Drawing.Size(80, 25);
            this.sb_Save.TabIndex = 29;
            this.sb_Save.Text = "确认";
            this.sb_Save.Click += new System.EventHandler(this.sb_Save_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cbe_TRANSPORT_WAY);
            this.panelControl1.Controls.Add(this.gc_HoursSet);
            this.panelControl1.Controls.Add(this.mme_BILL_RULE);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txt_GROUP_NAME);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_USER_SITE);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ck_BL_CONTAIN);
            this.panelControl1.Controls.Add(this.ck_BL_SHOW);
            this.panelControl1.Controls.Add(this.txt_SIGN_TIME_NAME);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(809, 336);
            this.panelControl1.TabIndex = 0;
            // 
            // cbe_TRANSPORT_WAY
            // 
            this.cbe_TRANSPORT_WAY.EnterMoveNextControl = true;
            this.cbe_TRANSPORT_WAY.Location = new System.Drawing.Point(261, 55);
            this.cbe_TRANSPORT_WAY.Name = "cbe_TRANSPORT_WAY";
            this.cbe_TRANSPORT_WAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_TRANSPORT_WAY.Size = new System.Drawing.Size(112, 20);
            this.cbe_TRANSPORT_WAY.TabIndex = 6;
            // 
            // gc_HoursSet
            // 
            this.gc_HoursSet.Controls.Add(this.txt_SEND_END_TIME1);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_TIME1);
            this.gc_HoursSet.Controls.Add(this.txt_SEND_END_DATE);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_END_DATE);
            this.gc_HoursSet.Controls.Add(this.groupControl2);
            this.gc_HoursSet.Controls.Add(this.groupControl1);
            this.gc_HoursSet.Controls.Add(this.labelControl7);
            this.gc_HoursSet.Controls.Add(this.labelControl10);
            this.gc_HoursSet.Controls.Add(this.txt_WEIGHT);
            this.gc_HoursSet.Controls.Add(this.txt_SIGN_TIME);
            this.gc_HoursSet.Controls.Add(this.labelControl15);
            this.gc_HoursSet.Controls.Add(this.labelControl14);
            this.gc_HoursSet.Controls.Add(this.labelControl6);
            this.gc_HoursSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gc_HoursSet.Location = new System.Drawing.Point(2, 81);
            this.gc_HoursSet.Name = "gc_HoursSet";
            this.gc_HoursSet.Size = new System.Drawing.Size(805, 253);
            this.gc_HoursSet.TabIndex = 8;
            this.gc_HoursSet.Text = "时效设置(以2012-01-01为基准)";
            // 
            // txt_SEND_END_TIME1
            // 
            this.txt_SEND_END_TIME1.EditValue = null;
            this.txt_SEND_END_TIME1.EnterMoveNextControl = true;
            this.txt_SEND_END_TIME1.Location = new System.Drawing.Point(234, 75);
            this.txt_SEND_END_TIME1.Name = "txt_SEND_END_TIME1";
            this.txt_SEND_END_TIME1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SEND_END_TIME1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SEND_END_TIME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SEND_END_TIME1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SEND_END_TIME1.Properties.DisplayFormat.FormatString = "T";
            this.txt_SEND_END_TIME1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SEND_END_TIME1.Properties.EditFormat.FormatString = "T";
            this.txt_SEND_END_TIME1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SEND_END_TIME1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SEND_END_TIME1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SEND_END_TIME1.Size = new System.Drawing.Size(140, 20);
            this.txt_SEND_END_TIME1.TabIndex = 12;
            this.txt_SEND_END_TIME1.Tag = "SEND_END_TIME";
            // 
            // txt_SIGN_END_TIME1
            // 
            this.txt_SIGN_END_TIME1.EditValue = null;
            this.txt_SIGN_END_TIME1.EnterMoveNextControl = true;
            this.txt_SIGN_END_TIME1.Location = new System.Drawing.Point(88, 48);
            this.txt_SIGN_END_TIME1.Name = "txt_SIGN_END_TIME1";
            this.txt_SIGN_END_TIME1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SIGN_END_TIME1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SIGN_END_TIME1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_END_TIME1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SIGN_END_TIME1.Properties.DisplayFormat.FormatString = "T";
            this.txt_SIGN_END_TIME1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME1.Properties.EditFormat.FormatString = "T";
            this.txt_SIGN_END_TIME1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SIGN_END_TIME1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SIGN_END_TIME1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SIGN_END_TIME1.Size = new System.Drawing.Size(140, 20);
            this.txt_SIGN_END_TIME1.TabIndex = 9;
            this.txt_SIGN_END_TIME1.Tag = "SIGN_END_TIME";
            // 
            // txt_SEND_END_DATE
            // 
            this.txt_SEND_END_DATE.EditValue = "";
            this.txt_SEND_END_DATE.EnterMoveNextControl = true;
            this.txt_SEND_END_DATE.Location = new System.Drawing.Point(88, 74);
            this.txt_SEND_END_DATE.Name = "txt_SEND_END_DATE";
            this.txt_SEND_END_DATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SEND_END_DATE.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_SEND_END_DATE.Size = new System.Drawing.Size(140, 20);
            this.txt_SEND_END_DATE.TabIndex = 11;
            this.txt_SEND_END_DATE.Tag = "SEND_END_DATE";
            // 
            // txt_SIGN_END_DATE
            // 
            this.txt_SIGN_END_DATE.EditValue = "";
            this.txt_SIGN_END_DATE.EnterMoveNextControl = true;
            this.txt_SIGN_END_DATE.Location = new System.Drawing.Point(88, 25);
            this.txt_SIGN_END_DATE.Name = "txt_SIGN_END_DATE";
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
            this.txt_SIGN_END_DATE.Size = new System.Drawing.Size(140, 20);
            this.txt_SIGN_END_DATE.TabIndex = 8;
            this.txt_SIGN_END_DATE.Tag = "SIGN_END_DATE";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_END1);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_BEGIN1);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_END);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_BEGIN);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_CENTER_FEE);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_FEE2);
            this.groupControl2.Controls.Add(this.txt_SECOND_SIGN_FEE);
            this.groupControl2.Location = new System.Drawing.Point(417, 98);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(377, 155);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.Text = "第二签收时效设置";
            // 
            // txt_SECOND_SIGN_END1
            // 
            this.txt_SECOND_SIGN_END1.EditValue = null;
            this.txt_SECOND_SIGN_END1.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_END1.Location = new System.Drawing.Point(230, 50);
            this.txt_SECOND_SIGN_END1.Name = "txt_SECOND_SIGN_END1";
            this.txt_SECOND_SIGN_END1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SECOND_SIGN_END1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SECOND_SIGN_END1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_END1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SECOND_SIGN_END1.Properties.DisplayFormat.FormatString = "T";
            this.txt_SECOND_SIGN_END1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SECOND_SIGN_END1.Properties.EditFormat.FormatString = "T";
            this.txt_SECOND_SIGN_END1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SECOND_SIGN_END1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SECOND_SIGN_END1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SECOND_SIGN_END1.Size = new System.Drawing.Size(120, 20);
            this.txt_SECOND_SIGN_END1.TabIndex = 24;
            this.txt_SECOND_SIGN_END1.Tag = "SECOND_SIGN_END";
            // 
            // txt_SECOND_SIGN_BEGIN1
            // 
            this.txt_SECOND_SIGN_BEGIN1.EditValue = null;
            this.txt_SECOND_SIGN_BEGIN1.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_BEGIN1.Location = new System.Drawing.Point(230, 25);
            this.txt_SECOND_SIGN_BEGIN1.Name = "txt_SECOND_SIGN_BEGIN1";
            this.txt_SECOND_SIGN_BEGIN1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_SECOND_SIGN_BEGIN1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_SECOND_SIGN_BEGIN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_BEGIN1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_SECOND_SIGN_BEGIN1.Properties.DisplayFormat.FormatString = "T";
            this.txt_SECOND_SIGN_BEGIN1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SECOND_SIGN_BEGIN1.Properties.EditFormat.FormatString = "T";
            this.txt_SECOND_SIGN_BEGIN1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_SECOND_SIGN_BEGIN1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SECOND_SIGN_BEGIN1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_SECOND_SIGN_BEGIN1.Size = new System.Drawing.Size(120, 20);
            this.txt_SECOND_SIGN_BEGIN1.TabIndex = 22;
            this.txt_SECOND_SIGN_BEGIN1.Tag = "SECOND_SIGN_BEGIN";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 51);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(96, 14);
            this.labelControl19.TabIndex = 29;
            this.labelControl19.Text = "第二签收结束时间";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 25);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(96, 14);
            this.labelControl20.TabIndex = 30;
            this.labelControl20.Text = "第二签收开始时间";
            // 
            // txt_SECOND_SIGN_END
            // 
            this.txt_SECOND_SIGN_END.EditValue = "";
            this.txt_SECOND_SIGN_END.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_END.Location = new System.Drawing.Point(107, 49);
            this.txt_SECOND_SIGN_END.Name = "txt_SECOND_SIGN_END";
            this.txt_SECOND_SIGN_END.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_END.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_SECOND_SIGN_END.Size = new System.Drawing.Size(120, 20);
            this.txt_SECOND_SIGN_END.TabIndex = 23;
            this.txt_SECOND_SIGN_END.Tag = "SECOND_SIGN_END";
            // 
            // txt_SECOND_SIGN_BEGIN
            // 
            this.txt_SECOND_SIGN_BEGIN.EditValue = "";
            this.txt_SECOND_SIGN_BEGIN.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_BEGIN.Location = new System.Drawing.Point(107, 24);
            this.txt_SECOND_SIGN_BEGIN.Name = "txt_SECOND_SIGN_BEGIN";
            this.txt_SECOND_SIGN_BEGIN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_BEGIN.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_SECOND_SIGN_BEGIN.Size = new System.Drawing.Size(120, 20);
            this.txt_SECOND_SIGN_BEGIN.TabIndex = 21;
            this.txt_SECOND_SIGN_BEGIN.Tag = "SECOND_SIGN_BEGIN";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(42, 131);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(144, 14);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = "第二签收时效中心截留金额";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 105);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(178, 14);
            this.labelControl17.TabIndex = 27;
            this.labelControl17.Text = "第二签收奖励费用(结算重量以上)";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 80);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(178, 14);
            this.labelControl18.TabIndex = 27;
            this.labelControl18.Text = "第二签收奖励费用(结算重量以内)";
            // 
            // txt_SECOND_SIGN_CENTER_FEE
            // 
            this.txt_SECOND_SIGN_CENTER_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_CENTER_FEE.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_CENTER_FEE.Location = new System.Drawing.Point(190, 128);
            this.txt_SECOND_SIGN_CENTER_FEE.Name = "txt_SECOND_SIGN_CENTER_FEE";
            this.txt_SECOND_SIGN_CENTER_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_CENTER_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SECOND_SIGN_CENTER_FEE.Properties.Mask.EditMask = "n";
            this.txt_SECOND_SIGN_CENTER_FEE.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_CENTER_FEE.Size = new System.Drawing.Size(118, 20);
            this.txt_SECOND_SIGN_CENTER_FEE.TabIndex = 27;
            this.txt_SECOND_SIGN_CENTER_FEE.Tag = "SECOND_SIGN_CENTER_FEE";
            // 
            // txt_SECOND_SIGN_FEE2
            // 
            this.txt_SECOND_SIGN_FEE2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_FEE2.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_FEE2.Location = new System.Drawing.Point(190, 102);
            this.txt_SECOND_SIGN_FEE2.Name = "txt_SECOND_SIGN_FEE2";
            this.txt_SECOND_SIGN_FEE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_FEE2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SECOND_SIGN_FEE2.Properties.Mask.EditMask = "n";
            this.txt_SECOND_SIGN_FEE2.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_FEE2.Size = new System.Drawing.Size(118, 20);
            this.txt_SECOND_SIGN_FEE2.TabIndex = 26;
            this.txt_SECOND_SIGN_FEE2.Tag = "SECOND_SIGN_FEE2";
            // 
            // txt_SECOND_SIGN_FEE
            // 
            this.txt_SECOND_SIGN_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_FEE.EnterMoveNextControl = true;
            this.txt_SECOND_SIGN_FEE.Location = new System.Drawing.Point(190, 77);
            this.txt_SECOND_SIGN_FEE.Name = "txt_SECOND_SIGN_FEE";
            this.txt_SECOND_SIGN_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SECOND_SIGN_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SECOND_SIGN_FEE.Properties.Mask.EditMask = "n";
            this.txt_SECOND_SIGN_FEE.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_SECOND_SIGN_FEE.Size = new System.Drawing.Size(118, 20);
            this.txt_SECOND_SIGN_FEE.TabIndex = 25;
            this.txt_SECOND_SIGN_FEE.Tag = "SECOND_SIGN_FEE";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_END1);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_BEGIN1);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_END);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_BEGIN);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_CENTER_FEE);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_FEE2);
            this.groupControl1.Controls.Add(this.txt_FIRST_SIGN_FEE);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Location = new System.Drawing.Point(14, 98);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(377, 155);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "第一签收时效设置";
            // 
            // txt_FIRST_SIGN_END1
            // 
            this.txt_FIRST_SIGN_END1.EditValue = null;
            this.txt_FIRST_SIGN_END1.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_END1.Location = new System.Drawing.Point(230, 50);
            this.txt_FIRST_SIGN_END1.Name = "txt_FIRST_SIGN_END1";
            this.txt_FIRST_SIGN_END1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_FIRST_SIGN_END1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_FIRST_SIGN_END1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_END1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_FIRST_SIGN_END1.Properties.DisplayFormat.FormatString = "T";
            this.txt_FIRST_SIGN_END1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_FIRST_SIGN_END1.Properties.EditFormat.FormatString = "T";
            this.txt_FIRST_SIGN_END1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_FIRST_SIGN_END1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FIRST_SIGN_END1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_FIRST_SIGN_END1.Size = new System.Drawing.Size(120, 20);
            this.txt_FIRST_SIGN_END1.TabIndex = 17;
            this.txt_FIRST_SIGN_END1.Tag = "FIRST_SIGN_END";
            // 
            // txt_FIRST_SIGN_BEGIN1
            // 
            this.txt_FIRST_SIGN_BEGIN1.EditValue = null;
            this.txt_FIRST_SIGN_BEGIN1.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_BEGIN1.Location = new System.Drawing.Point(230, 24);
            this.txt_FIRST_SIGN_BEGIN1.Name = "txt_FIRST_SIGN_BEGIN1";
            this.txt_FIRST_SIGN_BEGIN1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txt_FIRST_SIGN_BEGIN1.Properties.Appearance.Options.UseBackColor = true;
            this.txt_FIRST_SIGN_BEGIN1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_BEGIN1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_FIRST_SIGN_BEGIN1.Properties.DisplayFormat.FormatString = "T";
            this.txt_FIRST_SIGN_BEGIN1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_FIRST_SIGN_BEGIN1.Properties.EditFormat.FormatString = "T";
            this.txt_FIRST_SIGN_BEGIN1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_FIRST_SIGN_BEGIN1.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FIRST_SIGN_BEGIN1.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_FIRST_SIGN_BEGIN1.Size = new System.Drawing.Size(120, 20);
            this.txt_FIRST_SIGN_BEGIN1.TabIndex = 15;
            this.txt_FIRST_SIGN_BEGIN1.Tag = "FIRST_SIGN_BEGIN";
            // 
            // txt_FIRST_SIGN_END
            // 
            this.txt_FIRST_SIGN_END.EditValue = "";
            this.txt_FIRST_SIGN_END.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_END.Location = new System.Drawing.Point(107, 51);
            this.txt_FIRST_SIGN_END.Name = "txt_FIRST_SIGN_END";
            this.txt_FIRST_SIGN_END.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_END.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_FIRST_SIGN_END.Size = new System.Drawing.Size(120, 20);
            this.txt_FIRST_SIGN_END.TabIndex = 16;
            this.txt_FIRST_SIGN_END.Tag = "FIRST_SIGN_END";
            // 
            // txt_FIRST_SIGN_BEGIN
            // 
            this.txt_FIRST_SIGN_BEGIN.EditValue = "";
            this.txt_FIRST_SIGN_BEGIN.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_BEGIN.Location = new System.Drawing.Point(107, 24);
            this.txt_FIRST_SIGN_BEGIN.Name = "txt_FIRST_SIGN_BEGIN";
            this.txt_FIRST_SIGN_BEGIN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_BEGIN.Properties.Items.AddRange(new object[] {
            "2012-01-01",
            "2012-01-02",
            "2012-01-03",
            "2012-01-04",
            "2012-01-05",
            "2012-01-06",
            "2012-01-07"});
            this.txt_FIRST_SIGN_BEGIN.Size = new System.Drawing.Size(120, 20);
            this.txt_FIRST_SIGN_BEGIN.TabIndex = 14;
            this.txt_FIRST_SIGN_BEGIN.Tag = "FIRST_SIGN_BEGIN";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(42, 131);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(144, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "第一签收时效中心截留金额";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 105);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(178, 14);
            this.labelControl12.TabIndex = 27;
            this.labelControl12.Text = "第一签收奖励费用(结算重量以上)";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 80);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(178, 14);
            this.labelControl11.TabIndex = 27;
            this.labelControl11.Text = "第一签收奖励费用(结算重量以内)";
            // 
            // txt_FIRST_SIGN_CENTER_FEE
            // 
            this.txt_FIRST_SIGN_CENTER_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_CENTER_FEE.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_CENTER_FEE.Location = new System.Drawing.Point(190, 128);
            this.txt_FIRST_SIGN_CENTER_FEE.Name = "txt_FIRST_SIGN_CENTER_FEE";
            this.txt_FIRST_SIGN_CENTER_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_CENTER_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FIRST_SIGN_CENTER_FEE.Properties.Mask.EditMask = "n";
            this.txt_FIRST_SIGN_CENTER_FEE.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_CENTER_FEE.Size = new System.Drawing.Size(118, 20);
            this.txt_FIRST_SIGN_CENTER_FEE.TabIndex = 20;
            this.txt_FIRST_SIGN_CENTER_FEE.Tag = "FIRST_SIGN_CENTER_FEE";
            // 
            // txt_FIRST_SIGN_FEE2
            // 
            this.txt_FIRST_SIGN_FEE2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_FEE2.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_FEE2.Location = new System.Drawing.Point(190, 102);
            this.txt_FIRST_SIGN_FEE2.Name = "txt_FIRST_SIGN_FEE2";
            this.txt_FIRST_SIGN_FEE2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_FEE2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FIRST_SIGN_FEE2.Properties.Mask.EditMask = "n";
            this.txt_FIRST_SIGN_FEE2.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_FEE2.Size = new System.Drawing.Size(118, 20);
            this.txt_FIRST_SIGN_FEE2.TabIndex = 19;
            this.txt_FIRST_SIGN_FEE2.Tag = "FIRST_SIGN_FEE2";
            // 
            // txt_FIRST_SIGN_FEE
            // 
            this.txt_FIRST_SIGN_FEE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_FEE.EnterMoveNextControl = true;
            this.txt_FIRST_SIGN_FEE.Location = new System.Drawing.Point(190, 77);
            this.txt_FIRST_SIGN_FEE.Name = "txt_FIRST_SIGN_FEE";
            this.txt_FIRST_SIGN_FEE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FIRST_SIGN_FEE.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FIRST_SIGN_FEE.Properties.Mask.EditMask = "n";
            this.txt_FIRST_SIGN_FEE.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_FIRST_SIGN_FEE.Size = new System.Drawing.Size(118, 20);
            this.txt_FIRST_SIGN_FEE.TabIndex = 18;
            this.txt_FIRST_SIGN_FEE.Tag = "FIRST_SIGN_FEE";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "第一签收结束时间";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 27);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 14);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "第一签收开始时间";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(419, 77);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(82, 14);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "结算重量(包含)";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(417, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.TabIndex = 27;
            this.labelControl10.Text = "中心到网点时效";
            // 
            // txt_WEIGHT
            // 
            this.txt_WEIGHT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_WEIGHT.EnterMoveNextControl = true;
            this.txt_WEIGHT.Location = new System.Drawing.Point(504, 75);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_WEIGHT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_WEIGHT.Properties.Mask.EditMask = "n";
            this.txt_WEIGHT.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.txt_WEIGHT.Size = new System.Drawing.Size(118, 20);
            this.txt_WEIGHT.TabIndex = 13;
            this.txt_WEIGHT.Tag = "WEIGHT";
            // 
            // txt_SIGN_TIME
            // 
            this.txt_SIGN_TIME.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_SIGN_TIME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME.Location = new System.Drawing.Point(504, 50);
            this.txt_SIGN_TIME.Name = "txt_SIGN_TIME";
            this.txt_SIGN_TIME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SIGN_TIME.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_SIGN_TIME.Properties.Mask.EditMask = "n";
            this.txt_SIGN_TIME.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txt_SIGN_TIME.Size = new System.Drawing.Size(118, 20);
            this.txt_SIGN_TIME.TabIndex = 10;
            this.txt_SIGN_TIME.Tag = "SIGN_TIME";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(13, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 23;
            this.labelControl15.Text = "到件统计时间";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(14, 28);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 14);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "到件统计日期";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 76);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "发件统计时间";
            // 
            // mme_BILL_RULE
            // 
            this.mme_BILL_RULE.EnterMoveNextControl = true;
            this.mme_BILL_RULE.Location = new System.Drawing.Point(434, 7);
            this.mme_BILL_RULE.Name = "mme_BILL_RULE";
            this.mme_BILL_RULE.Size = new System.Drawing.Size(363, 68);
            this.mme_BILL_RULE.TabIndex = 7;
            this.mme_BILL_RULE.Tag = "BILL_RULE";
            this.mme_BILL_RULE.UseOptimizedRendering = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(384, 10);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 38;
            this.labelControl5.Text = "单号规则";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(206, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "运输方式";
            // 
            // txt_GROUP_NAME
            // 
            this.txt_GROUP_NAME.EnterMoveNextControl = true;
            this.txt_GROUP_NAME.Location = new System.Drawing.Point(63, 55);
            this.txt_GROUP_NAME.Name = "txt_GROUP_NAME";
            this.txt_GROUP_NAME.Size = new System.Drawing.Size(117, 20);
            this.txt_GROUP_NAME.TabIndex = 5;
            this.txt_GROUP_NAME.Tag = "GROUP_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "分组名称";
            // 
            // txt_USER_SITE
            // 
            this.txt_USER_SITE.EnterMoveNextControl = true;
            this.txt_USER_SITE.Location = new System.Drawing.Point(63, 30);
            this.txt_USER_SITE.Name = "txt_USER_SITE";
            this.txt_USER_SITE.Size = new System.Drawing.Size(117, 20);
            this.txt_USER_SITE.TabIndex = 4;
            this.txt_USER_SITE.Tag = "USER_SITE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 33;
            this.labelControl2.Text = "使用站点";
            // 
            // ck_BL_CONTAIN
            // 
            this.ck_BL_CONTAIN.EnterMoveNextControl = true;
            this.ck_BL_CONTAIN.Location = new System.Drawing.Point(254, 6);
            this.ck_BL_CONTAIN.Name = "ck_BL_CONTAIN";
            this.ck_BL_CONTAIN.Properties.Caption = "包含子网点";
            this.ck_BL_CONTAIN.Size = new System.Drawing.Size(84, 19);
            this.ck_BL_CONTAIN.TabIndex = 3;
            this.ck_BL_CONTAIN.Tag = "BL_CONTAIN";
            // 
            // ck_BL_SHOW
            // 
            this.ck_BL_SHOW.EnterMoveNextControl = true;
            this.ck_BL_SHOW.Location = new System.Drawing.Point(200, 6);
            this.ck_BL_SHOW.Name = "ck_BL_SHOW";
            this.ck_BL_SHOW.Properties.Caption = "启用";
            this.ck_BL_SHOW.Size = new System.Drawing.Size(48, 19);
            this.ck_BL_SHOW.TabIndex = 2;
            this.ck_BL_SHOW.Tag = "BL_SHOW";
            // 
            // txt_SIGN_TIME_NAME
            // 
            this.txt_SIGN_TIME_NAME.EnterMoveNextControl = true;
            this.txt_SIGN_TIME_NAME.Location = new System.Drawing.Point(63, 5);
            this.txt_SIGN_TIME_NAME.Name = "txt_SIGN_TIME_NAME";
            this.txt_SIGN_TIME_NAME.Size = new System.Drawing.Size(117, 20);
            this.txt_SIGN_TIME_NAME.TabIndex = 0;
            this.txt_SIGN_TIME_NAME.Tag = "SIGN_TIME_NAME";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "时效名称";
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(403, 480);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(80, 25);
            this.sb_Clear.TabIndex = 30;
            this.sb_Clear.Text = "取消";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // FrmComeSignAgingUpOpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 507);
            this.Controls.Add(this.mme_SIGN_SITE);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.sb_Save);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.sb_Clear);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmComeSignAgingUpOpa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到件签收时效设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComeSignAgingUpOpa_FormClosing);
            this.Load += new System.EventHandler(this.FrmComeSignAgingUpOpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mme_SIGN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_TRANSPORT_WAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_HoursSet)).EndInit();
            this.gc_HoursSet.ResumeLayout(false);
            this.gc_HoursSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_END_TIME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_TIME1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SEND_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_END_DATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_END1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_BEGIN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_END.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_BEGIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_CENTER_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SECOND_SIGN_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_END1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_BEGIN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_END.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_BEGIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_CENTER_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_FEE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FIRST_SIGN_FEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WEIGHT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mme_BILL_RULE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_GROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_USER_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_CONTAIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_BL_SHOW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SIGN_TIME_NAME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Settlement weight; its label marks the value as inclusive.
        /// </summary>
        private SpinEdit txt_WEIGHT;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        /// <summary>
        /// Date half of the first window's end; the designer lists only the seven days 2012-01-01
        /// to 2012-01-07, in line with the 2012-01-01 base used for SIGN_END_INTERVAL.
        /// </summary>
        private ComboBoxEdit txt_FIRST_SIGN_END;
        private ComboBoxEdit txt_FIRST_SIGN_BEGIN;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private SpinEdit txt_FIRST_SIGN_CENTER_FEE;
        private SpinEdit txt_FIRST_SIGN_FEE2;
        private LabelControl labelControl6;
        private MemoEdit mme_BILL_RULE;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit txt_GROUP_NAME;
        private LabelControl labelControl3;
        private TextEdit txt_USER_SITE;
        private LabelControl labelControl2;
        private CheckEdit ck_BL_CONTAIN;
        private CheckEdit ck_BL_SHOW;
        private TextEdit txt_SIGN_TIME_NAME;
        private LabelControl labelControl1;
        private LabelControl labelControl46;
        /// <summary>
        /// Holds the semicolon-separated sign-site list; its DoubleClick event opens the site
        /// picker.
        /// </summary>
        private MemoEdit mme_SIGN_SITE;
        private PanelControl panelControl2;
        /// <summary>
        /// Center-to-site timing; it is a required field, and the designer caps it at 1000.
        /// </summary>
        private SpinEdit txt_SIGN_TIME;
        private SimpleButton sb_Save;
        private SpinEdit txt_FIRST_SIGN_FEE;
        private PanelControl panelControl1;
        private GroupControl gc_HoursSet;
        private ComboBoxEdit txt_SEND_END_DATE;
        /// <summary>
        /// Required date half of the sign end moment; together with txt_SIGN_END_TIME1 it produces
        /// SIGN_END_TIME and SIGN_END_INTERVAL.
        /// </summary>
        private ComboBoxEdit txt_SIGN_END_DATE;
        private GroupControl groupControl2;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private ComboBoxEdit txt_SECOND_SIGN_END;
        private ComboBoxEdit txt_SECOND_SIGN_BEGIN;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private SpinEdit txt_SECOND_SIGN_CENTER_FEE;
        private SpinEdit txt_SECOND_SIGN_FEE2;
        private SpinEdit txt_SECOND_SIGN_FEE;
        private GroupControl groupControl1;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl10;
        private SimpleButton sb_Clear;
        /// <summary>
        /// Transport way, filled from TAB_CLASS at load; it is editable text, so the saved value is
        /// whatever text it shows.
        /// </summary>
        private ComboBoxEdit cbe_TRANSPORT_WAY;
        /// <summary>
        /// Time halves use the "T" display and edit format; each one pairs with the ComboBoxEdit of
        /// the same name without the trailing 1.
        /// </summary>
        private TimeEdit txt_SIGN_END_TIME1;
        private TimeEdit txt_SEND_END_TIME1;
        private TimeEdit txt_FIRST_SIGN_BEGIN1;
        private TimeEdit txt_SECOND_SIGN_END1;
        private TimeEdit txt_SECOND_SIGN_BEGIN1;
        private TimeEdit txt_FIRST_SIGN_END1;

        #endregion
    }
}
