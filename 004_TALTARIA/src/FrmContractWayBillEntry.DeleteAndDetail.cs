/*
 * Deletes the current contract waybill from the local SQLite table T_CONTRACT_BILL, moves through
 * saved bills with the navigator and fills the detail panels from the chosen row, and checks
 * detail fields as the user leaves them. Delete and ShowDetail share ds_first, which holds this
 * site's bills. Delete reloads ds_first after removing a row so the navigator and later ShowDetail
 * calls see the new set. The numeric checks run only when flag is Add or Edit, while the bill
 * code, destination and return code checks run in any state. Typing a receiver phone filters
 * dv_recInfo into the pc_all popup, and Enter copies the chosen row into the receiver fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace TALTARIA
{
    public partial class FrmContractWayBillEntry : BaseFrm
    {
        #region 删除
        /// <summary>
        /// Acts only when ds_first has rows and txt_BL_CODE is not blank. The row removed is the
        /// one whose BILL_CODE equals the trimmed text of txt_BL_CODE, which may differ from the
        /// navigator's current row if that text was edited. A blank code with rows present falls
        /// through with no message.
        /// </summary>
        public override void Delete()
        {
            if (Utility.GetRowCount(ds_first) > 0)
            {
                if (!string.IsNullOrWhiteSpace(txt_BL_CODE.Text))
                {
                    if (XtraMessageBox.Show("你确定要删除数据吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // DeleteData takes a list of key values, the table name and the key
                        // column, so a one-item list deletes the single bill matching that code.
                        List<string> s = new List<string>();
                        s.Add(txt_BL_CODE.Text.Trim());
                        int value = sqlitehelper.DeleteData(s, "T_CONTRACT_BILL", "BILL_CODE");

                        // Reloads only bills whose REGISTER_SITE equals the current user's
                        // OWNER_SITE, so the navigator keeps listing this site's bills after the
                        // delete. The site text is concatenated straight into the condition.
                        ds_first = sqlitehelper.GetSqliteDataSet("T_CONTRACT_BILL", " and REGISTER_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE + "'");
                        // When the last bill has been removed, the navigator is unbound rather
                        // than bound to an empty table.
                        if (Utility.GetRowCount(ds_first) > 0)
                        {
                            nav.DataSource = ds_first.Tables[0];
                        }
                        else
                        {
                            nav.DataSource = null;
                        }
                        // Every detail panel is cleared so no field still shows values from the
                        // deleted bill.
                        Clear(pc_DetailBillInfo.Controls);
                        Clear(pc_DetailRecInfo.Controls);
                        Clear(pc_DetailSendInfo.Controls);
                        Clear(pc_DetailBillInfo.Controls);
                        Clear(pc_DetailSendInfo.Controls);
                        Clear(pc_DetailRecInfo.Controls);
                        Clear(pc_Type3.Controls);
                        Clear(pc_Fee.Controls);
                        Clear(pc_Type3.Controls);
                        Clear(pc_isu.Controls);
                        Clear(pc_Remark.Controls);
                        ((BaseFrm)MdiParent).SetMenuStatus(BaseFrm.FrmName, MenuStatus.Init.ToString());
                        Revocation();
                        Istool = false;
                    }
                    else { Istool = false; }
                }
            }
            else
            {
                // Empty case: with no local rows there is nothing to delete, so the user is told
                // and Istool is reset just as in the other paths.
                XtraMessageBox.Show("没有可删除的数据！", "系统提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Istool = false;
            }
        }
        #endregion

        #region 明细控制
        /// <summary>
        /// Forwards the navigator's button to ShowDetail, which works out the new row index itself.
        /// </summary>
        private void nav_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            ShowDetail(e);
        }

        /// <summary>
        /// Shows one bill from ds_first in all detail panels. The index starts from the navigator's
        /// current position and is adjusted by the pressed button. For example, at position 3 Prev
        /// gives 2 and Next gives 4, First gives 0, and Last on a 5-row table gives 4. A null
        /// argument, or any other button type, shows the row at the current position.
        /// </summary>
        public void ShowDetail(NavigatorButtonClickEventArgs e)
        {
            if (Utility.GetRowCount(ds_first) > 0)
            {
                // Indexing BindingContext by the navigator's DataSource and DataMember returns the
                // same currency manager the navigator uses, so Position is the row it currently
                // points at.
                BindingManagerBase ball = nav.BindingContext[nav.DataSource, nav.DataMember];
                DataTable dt = ds_first.Tables[0];
                int position = ball.Position;
                if (e != null)
                {
                    if (e.Button.ButtonType == NavigatorButtonType.First)
                    {
                        position = 0;
                    }
                    else if (e.Button.ButtonType == NavigatorButtonType.Prev)
                    {
                        position--;
                    }
                    else if (e.Button.ButtonType == NavigatorButtonType.Next)
                    {
                        position++;
                    }
                    else if (e.Button.ButtonType == NavigatorButtonType.Last)
                    {
                        position = dt.Rows.Count - 1;
                    }
                }

                // The sender phone and bill code are set by column name before the panel bindings
                // run.
                txt_BL_SENDTEL.Text = dt.Rows[position]["SEND_MAN_PHONE"].ToString();

                //运单基本信息
                txt_BL_CODE.Text = dt.Rows[position]["BILL_CODE"].ToString();
                // Each panel is filled from the same row. Which control gets which column is
                // decided inside Utility.BindControl.
                Utility.BindControl(dt, dt.Rows[position], pc_DetailBillInfo.Controls);
                //发货方信息
                Utility.BindControl(dt, dt.Rows[position], pc_DetailSendInfo.Controls);
                //收货方信息
                Utility.BindControl(dt, dt.Rows[position], pc_DetailRecInfo.Controls);

                //费用信息
                Utility.BindControl(dt, dt.Rows[position], pc_Fee.Controls);
                //类别信息
                Utility.BindControl(dt, dt.Rows[position], pc_Type3.Controls);
                //保价杂费

                Utility.BindControl(dt, dt.Rows[position], pc_isu.Controls);
                //备注
                Utility.BindControl(dt, dt.Rows[position], pc_Remark.Controls);

                // These four editors are filled directly by column name instead of through
                // BindControl.
                ube_BL_SENDSITENAME.Text = dt.Rows[position]["SEND_SITE"].ToString();
                ube_BL_DESTINATION.Text = dt.Rows[position]["DESTINATION"].ToString();
                ube_MARKET_MAN.Text = dt.Rows[position]["MARKET_MAN"].ToString();
                ube_TAKE_PIECE_EMPLOYEE.Text = dt.Rows[position]["TAKE_PIECE_EMPLOYEE"].ToString();
                // After a bill is shown, the Taobao field is reset to its fixed label text, the
                // declared value and insurance editors are locked, and the receiver search popup
                // is hidden.
                cb_TBCode.Text = "淘宝物流号";
                txt_REAL_VALUE.Enabled = false;
                txt_INSURANCE.Enabled = false;
                pc_all.Visible = false;
            }
        }
        #endregion

        #region 明细文本框健盘事件
        /// <summary>
        /// Escape clears the receiver phone. Enter copies the grid's focused suggestion into the
        /// four receiver fields, but only when the phone box still has text. Enter hides the popup
        /// whether or not anything was copied.
        /// </summary>
        private void txt_BL_ACCEPTTEL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                txt_ACCEPT_MAN_PHONE.Text = string.Empty;
            }
            if (e.KeyCode == Keys.Return)
            {
                DataRow da = gv_recInfo.GetFocusedDataRow();
                if (da != null && !string.IsNullOrWhiteSpace(txt_ACCEPT_MAN_PHONE.Text))
                {
                    txt_ACCEPT_MAN_PHONE.Text = da["ACCEPT_MAN_PHONE"].ToString();
                    txt_ACCEPT_MAN.Text = da["ACCEPT_MAN"].ToString();
                    txt_ACCEPT_MAN_COMPANY.Text = da["ACCEPT_MAN_COMPANY"].ToString();
                    memo_ACCEPT_MAN_ADDRESS.Text = da["ACCEPT_MAN_ADDRESS"].ToString();
                }
                pc_all.Visible = false;
            }
        }

        /// <summary>
        /// Accepts a settlement weight only when 0 &lt; weight ≤ 20000, and only while adding or
        /// editing. A non-number or a value ≤ 0 is reset to "0" and the box refocused, and the
        /// amount is still recalculated. Above 20000 it is reset to "20000" and the method returns
        /// before the amount is recalculated. Otherwise the amount is the clear fee times the
        /// weight in doubles; for example, fee 1.5 and weight 40 give "60". e.Cancel is never set,
        /// so focus is moved back by calling Focus.
        /// </summary>
        private void txt_BL_SEMTWEIGHT_Validating(object sender, CancelEventArgs e)
        {
            if (flag == (int)BaseFrm.FrmState.Add || flag == (int)BaseFrm.FrmState.Edit)
            {
                decimal s = new decimal(0);
                if (!decimal.TryParse(txt_SETTLEMENT_WEIGHT.Value.ToString(), out s))
                {
                    XtraMessageBox.Show("结算重量输入格式错误！", "系统提示", MessageBoxButtons.OK);
                    txt_SETTLEMENT_WEIGHT.Text = "0";
                    txt_SETTLEMENT_WEIGHT.Focus();
                    txt_SETTLEMENT_WEIGHT.SelectAll();
                    Select();

                }
                else
                {
                    if (s <= new decimal(0))
                    {
                        XtraMessageBox.Show("结算重量输入格式错误！", "系统提示", MessageBoxButtons.OK);
                        txt_SETTLEMENT_WEIGHT.Text = "0";
                        txt_SETTLEMENT_WEIGHT.Focus();
                        txt_SETTLEMENT_WEIGHT.SelectAll();
                        Select();
                    }
                    else
                    {
                        // Returning here skips the amount recalculation, so the amount keeps its
                        // previous value after the cap.
                        if (s > new decimal(20000))
                        {
                            XtraMessageBox.Show("结算重量不能超过20000！", "系统提示", MessageBoxButtons.OK);
                            txt_SETTLEMENT_WEIGHT.Text = "20000";
                            txt_SETTLEMENT_WEIGHT.Focus();
                            txt_SETTLEMENT_WEIGHT.SelectAll();
                            Select();
                            return;
                        }
                    }
                }
                //计算金额
                txt_ClearMoney.Text = (Convert.ToDouble(txt_ClearFee.Text) * Convert.ToDouble(txt_SETTLEMENT_WEIGHT.Text)).ToString();
            }

        }

        /// <summary>
        /// Runs in any form state. It looks up the typed destination in ds_destination, doubling
        /// quotes so the filter stays valid, and takes the SITE_NAME of the first match as the
        /// dispatch site.
        /// </summary>
        private void ube_BL_DESTINATION_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ube_BL_DESTINATION.Text))
            {
                if (Utility.GetRowCount(ds_destination) > 0)
                {
                    DataRow[] drs = ds_destination.Tables[0].Select("DESTINATION_NAME='" + ube_BL_DESTINATION.Text.Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        if (Utility.GetRowCount(ds_siteall) > 0)
                        {
                            // The dispatch site must allow delivery (BL_SEND "1") in ds_siteall.
                            // If the site is not listed there at all, the check is skipped and the
                            // site is still accepted.
                            DataRow[] drs_0 = ds_siteall.Tables[0].Select("SITE_NAME='" + drs[0]["SITE_NAME"].ToString() + "'");
                            if (drs_0.Length > 0)
                            {
                                if (!"1".Equals(drs_0[0]["BL_SEND"].ToString()))
                                {
                                    XtraMessageBox.Show("目的网点" + drs[0]["SITE_NAME"].ToString() + "无派件权限，请重新输入！", "系统提示", MessageBoxButtons.OK);
                                    ube_BL_DESTINATION.Focus();
                                    // Returning here leaves cur_DISPATCH_SITE unchanged, so a site
                                    // without delivery rights is never written in.
                                    return;
                                }
                            }
                        }
                        cur_DISPATCH_SITE.Text = drs[0]["SITE_NAME"].ToString();
                    }
                    else
                    {
                        // An unknown destination only shows a message, and the dispatch site keeps
                        // its old value.
                        XtraMessageBox.Show("目的地输入错误！", "系统提示", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// While adding or editing, a piece count that is not an integer or is ≤ 0 is reset to 1,
        /// and the sub bill codes are cleared.
        /// </summary>
        public void txt_BL_PIECENUMBER_Validating(object sender, CancelEventArgs e)
        {
            if (flag == (int)BaseFrm.FrmState.Add || flag == (int)BaseFrm.FrmState.Edit)
            {
                int num = 0;
                if (!int.TryParse(txt_PIECE_NUMBER.Value.ToString(), out num) || num <= 0)
                {
                    txt_PIECE_NUMBER.Text = "1";
                    memo_BL_BILLCODESUB.Text = string.Empty;
                    return;
                }
                else
                {
                    decimal wei = new decimal(0);
                    // The result of TryParse is ignored. A failed parse leaves wei at 0, so
                    // non-numeric weights and weights ≤ 1 both end up as "0".
                    decimal.TryParse(txt_SETTLEMENT_WEIGHT.Text, out wei);
                    if (wei <= new decimal(1))
                    {
                        txt_SETTLEMENT_WEIGHT.Text = "0";
                    }
                    int piecenumber = Convert.ToInt32(txt_PIECE_NUMBER.Text.Trim());
                    string[] strCODESUB = memo_BL_BILLCODESUB.Lines;
                    // For two or more pieces, the FrmWayBillEntrySon dialog is opened modally with
                    // the count and the current sub-code lines. It returns strResult as
                    // comma-separated codes.
                    if (piecenumber >= 2)
                    {
                        fbes = new FrmWayBillEntrySon(piecenumber.ToString(), strCODESUB);
                        fbes.ShowDialog();
                        // Drops the trailing comma and puts one code per line. For example,
                        // "A1,A2," becomes "A1\r\nA2".
                        memo_BL_BILLCODESUB.Text = fbes.strResult.TrimEnd(',').Replace(",", "\r\n");
                    }
                    // A single piece needs no sub codes, so any previous list is cleared.
                    if (piecenumber == 1)
                    {
                        memo_BL_BILLCODESUB.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// While adding or editing, freight must parse as a decimal and be ≥ 0. Zero is accepted,
        /// unlike the settlement weight. Either failure resets the box to "0" and refocuses it.
        /// </summary>
        private void txt_BL_FREIGHT_Validating(object sender, CancelEventArgs e)
        {
            if (flag == (int)BaseFrm.FrmState.Add || flag == (int)BaseFrm.FrmState.Edit)
            {
                decimal feight = new decimal(0);
                string str = txt_FREIGHT.Value.ToString();
                if (!decimal.TryParse(str, out feight))
                {
                    XtraMessageBox.Show("输入运费格式错误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_FREIGHT.Text = "0";
                    txt_FREIGHT.Focus();
                    txt_FREIGHT.SelectAll();
                    Select();
                }
                else
                {
                    if (feight < new decimal(0))
                    {
                        XtraMessageBox.Show("输入的运费不能为负值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_FREIGHT.Text = "0";
                        txt_FREIGHT.Focus();
                        txt_FREIGHT.SelectAll();
                        Select();
                    }
                }
            }
        }

        /// <summary>
        /// Runs in any state for a non-blank bill code. Checks run in order and the first failure
        /// stops the rest: the main bill pattern from Utility.GetMainBillRules, a duplicate in the
        /// local ds_first, a server lookup when online, then an issuance range check when the
        /// sending site requires one.
        /// </summary>
        private void txt_BL_CODE_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_BL_CODE.Text))
            {
                string ss = Utility.GetMainBillRules();
                if (!Regex.IsMatch(txt_BL_CODE.Text.Trim(), ss))
                {
                    XtraMessageBox.Show("运单编号规则错误！", "系统提示", MessageBoxButtons.OK);
                    txt_BL_CODE.Focus();
                    txt_BL_CODE.SelectAll();
                }
                else
                {
                    if (Utility.GetRowCount(ds_first) > 0)
                    {
                        DataRow[] drss = ds_first.Tables[0].Select("BILL_CODE='" + txt_BL_CODE.Text.Trim().ToUpper() + "'");
                        // In Add, any local match is a duplicate.
                        if (flag == (int)BaseFrm.FrmState.Add)
                        {
                            if (drss.Length > 0)
                            {
                                XtraMessageBox.Show("运单编号已存在本地！", "系统提示", MessageBoxButtons.OK);
                                txt_BL_CODE.Focus();
                                return;
                            }
                        }
                        if (flag == (int)BaseFrm.FrmState.Edit)
                        {
                            // In Edit, a match counts only when the code differs from billcode, so
                            // re-checking the bill's own unchanged code does not flag it.
                            if (!billcode.Equals(txt_BL_CODE.Text))
                            {
                                if (drss.Length > 0)
                                {
                                    XtraMessageBox.Show("运单编号已存在本地！", "系统提示", MessageBoxButtons.OK);
                                    txt_BL_CODE.Focus();
                                    return;
                                }
                            }
                        }
                    }
                    // Skipped when the system is offline. The code is sent as a one-field table
                    // named TAB_BILL_QRY, and any returned row means the code is already stored on
                    // the server. A failed transfer (IsTranOK false) shows nothing and the checks
                    // go on.
                    if (!GlobalVariable.GlobalSystem.OffLine)
                    {
                        Dictionary<string, string> codejosn = new Dictionary<string, string>();
                        codejosn.Add("BILL_CODE", txt_BL_CODE.Text.Trim());
                        string mm = JsonConvertHelper.DicToTableJson(codejosn, "TAB_BILL_QRY");
                        DataSet dss = HttpHelper.TransData(ServerName.TAB_QRY, MethodName.qryTAB_BILL, mm);
                        if (Utility.IsTranOK(dss) && Utility.GetRowCount(dss) > 0)
                        {
                            XtraMessageBox.Show("运单编号：" + txt_BL_CODE.Text + "已录入数据库！", "系统提示", MessageBoxButtons.OK);
                            txt_BL_CODE.Focus();
                            txt_BL_CODE.SelectAll();
                            return;
                        }
                    }
                    if (Utility.GetRowCount(ds_siteall) > 0)
                    {
                        DataRow[] drs = ds_siteall.Tables[0].Select("SITE_NAME='" + ube_BL_SENDSITENAME.Text.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            // Only sending sites whose BL_PROVIDE is "1" must use codes issued to
                            // them. Other sites, or a site missing from ds_siteall, skip this
                            // check.
                            if (drs[0]["BL_PROVIDE"].ToString() == "1")
                            {
                                string code = txt_BL_CODE.Text.Trim().Replace("'", "''");
                                string site = ube_BL_SENDSITENAME.Text.Replace("'", "''");
                                // A code passes when a local TAB_BILL_PROVIDE range for this site
                                // has START_NO ≤ code ≤ END_NO. The same-length conditions make
                                // this text comparison act like a numeric one. For example, "1234"
                                // lies between "1000" and "1999", but the 5-character "12345"
                                // would also sort inside that range in text order and is rejected
                                // by the length test.
                                DataSet so = sqlitehelper.GetSqliteDataSet("TAB_BILL_PROVIDE", " and START_NO <= '"
                                                          + code + "'" +
                                                          " and  END_NO >= '"
                                                          + code + "'" +
                                                          " and USE_SITE = '"
                                                          + site + "'" +
                                                          " and START_BOX_NO = '网点' AND LENGTH(START_NO)= LENGTH('"
                                                          + code + "')" +
                                                          " AND LENGTH(END_NO)= LENGTH('"
                                                          + code + "')");
                                if (Utility.GetRowCount(so) < 1)
                                {
                                    XtraMessageBox.Show("该单号没有发放，请重新输入！", "系统提示", MessageBoxButtons.OK);
                                    txt_BL_CODE.Focus();
                                    txt_BL_CODE.SelectAll();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a field's label switches that editor between enabled and disabled. Each label
        /// handler below does the same for its own editor.
        /// </summary>
        private void lc_Destination_Click(object sender, EventArgs e)
        {
            if (ube_BL_DESTINATION.Enabled)
            {
                ube_BL_DESTINATION.Enabled = false;
            }
            else
            {
                ube_BL_DESTINATION.Enabled = true;
            }
        }

        private void lc_Peopel_Click(object sender, EventArgs e)
        {
            if (txt_BL_SENDMAN.Enabled)
            {
                txt_BL_SENDMAN.Enabled = false;
            }
            else
            {
                txt_BL_SENDMAN.Enabled = true;
            }
        }

        private void lc_Commissioner_Click(object sender, EventArgs e)
        {
            if (ube_MARKET_MAN.Enabled)
            {
                ube_MARKET_MAN.Enabled = false;
            }
            else
            {
                ube_MARKET_MAN.Enabled = true;
            }
        }
        private void lc_Phone_Click(object sender, EventArgs e)
        {
            if (txt_BL_SENDTEL.Enabled)
            {
                txt_BL_SENDTEL.Enabled = false ;
            }
            else
            {
                txt_BL_SENDTEL.Enabled = true;
            }
        }


        /// <summary>
        /// Toggles the sender company editor.
        /// </summary>
        private void labelControl21_Click(object sender, EventArgs e)
        {
            if (txt_BL_SENDCOMPANY.Enabled)
            {
                txt_BL_SENDCOMPANY.Enabled = false;
            }
            else
            {
                txt_BL_SENDCOMPANY.Enabled = true;
            }
        }

        private void labelControl22_Click(object sender, EventArgs e)
        {
            if (memo_BL_SENDADDRESS.Enabled)
            {
                memo_BL_SENDADDRESS.Enabled = false;
            }
            else
            {
                memo_BL_SENDADDRESS.Enabled = true;
            }

        }

        /// <summary>
        /// Toggles the receiver phone editor. The next handlers do the same for the receiver name,
        /// company, address, return code and goods name.
        /// </summary>
        private void labelControl23_Click(object sender, EventArgs e)
        {
            if (txt_ACCEPT_MAN_PHONE.Enabled)
            {
                txt_ACCEPT_MAN_PHONE.Enabled = false;
            }
            else
            {
                txt_ACCEPT_MAN_PHONE.Enabled = true;
            }

        }

        private void labelControl24_Click(object sender, EventArgs e)
        {
            if (txt_ACCEPT_MAN.Enabled)
            {
                txt_ACCEPT_MAN.Enabled = false;
            }
            else
            {
                txt_ACCEPT_MAN.Enabled = true;
            }


        }

        private void labelControl25_Click(object sender, EventArgs e)
        {
            if (txt_ACCEPT_MAN_COMPANY.Enabled)
            {
                txt_ACCEPT_MAN_COMPANY.Enabled = false;
            }
            else
            {
                txt_ACCEPT_MAN_COMPANY.Enabled = true;
            }
        }

        private void labelControl27_Click(object sender, EventArgs e)
        {
            if (memo_ACCEPT_MAN_ADDRESS.Enabled)
            {
                memo_ACCEPT_MAN_ADDRESS.Enabled = false;
            }
            else
            {
                memo_ACCEPT_MAN_ADDRESS.Enabled = true;
            }


        }

        private void labelControl28_Click(object sender, EventArgs e)
        {
            if (txt_R_BILLCODE.Enabled)
            {
                txt_R_BILLCODE.Enabled = false;
            }
            else
            {
                txt_R_BILLCODE.Enabled = true;
            }

        }

        private void labelControl36_Click(object sender, EventArgs e)
        {
            if (txt_GOODS_NAME.Enabled)
            {
                txt_GOODS_NAME.Enabled = false;
            }
            else
            {
                txt_GOODS_NAME.Enabled = true;
            }
        }
        #endregion

        #region 搜索收件人信息
        /// <summary>
        /// Filters the receiver suggestions to phones containing the typed text. [, ], * and % are
        /// each wrapped in brackets so DataView matches them literally, and quotes are doubled. For
        /// example, 13*5 becomes ACCEPT_MAN_PHONE like '%13[*]5%'. The first visible row is then
        /// selected so Enter picks the top match. Nothing is filtered while dv_recInfo is null.
        /// </summary>
        private void Search()
        {
            ACCEPTTEL_where = string.Empty;
            if (dv_recInfo != null)
            {
                ACCEPTTEL_where = "ACCEPT_MAN_PHONE like '%" + Regex.Replace(txt_ACCEPT_MAN_PHONE.Text, @"[\[\]\*%]", "[$0]").Replace("'", "''") + "%'";
                dv_recInfo.RowFilter = ACCEPTTEL_where;
                gv_recInfo.SelectRow(0);
            }
        }

        /// <summary>
        /// Each change to the receiver phone refilters the suggestions. A blank phone hides the
        /// popup instead.
        /// </summary>
        private void txt_BL_ACCEPTTEL_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_ACCEPT_MAN_PHONE.Text))
            {
                pc_all.Visible = false;
            }
            else
            {
                if (!pc_all.Visible)
                {
                    pc_all.Visible = true;
                }
                Search();
            }
        }

        /// <summary>
        /// Enter in the suggestion grid copies the first selected row, found through ResultRow,
        /// into the receiver fields, then closes the popup.
        /// </summary>
        private void gv_recInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataRow da = ResultRow();
                if (da != null)
                {
                    txt_ACCEPT_MAN_PHONE.Text = da["ACCEPT_MAN_PHONE"].ToString();
                    txt_ACCEPT_MAN.Text = da["ACCEPT_MAN"].ToString();
                    txt_ACCEPT_MAN_COMPANY.Text = da["ACCEPT_MAN_COMPANY"].ToString();
                    memo_ACCEPT_MAN_ADDRESS.Text = da["ACCEPT_MAN_ADDRESS"].ToString();
                }
                pc_all.Visible = false;
            }
        }

        /// <summary>
        /// Returns the DataRow behind the first selected grid row, or null when no row is selected.
        /// </summary>
        public DataRow ResultRow()
        {
            if (gv_recInfo.GetSelectedRows().Length > 0)
            {
                int rowHandle = gv_recInfo.GetSelectedRows()[0];
                return gv_recInfo.GetDataRow(rowHandle);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// A non-blank return code must match Utility.GetReturnBillRules and must not already exist
        /// on the server. The server is asked by GOODS_CODE with no offline check.
        /// </summary>
        private void txt_BL_RETURNCODE_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txt_R_BILLCODE.Text))
            {
                if (!Regex.IsMatch(txt_R_BILLCODE.Text, Utility.GetReturnBillRules()))
                {
                    if (!Regex.IsMatch(txt_R_BILLCODE.Text, Utility.GetReturnBillRules()))
                    {
                        XtraMessageBox.Show("回单编号规则错误，请重新输入！", "系统提示", MessageBoxButtons.OK);
                        txt_R_BILLCODE.SelectAll();
                        txt_R_BILLCODE.Focus();
                        return;
                    }
                }
                Dictionary<string, string> d = new Dictionary<string, string>();
                d.Add("GOODS_CODE", txt_R_BILLCODE.Text);
                string mm = JsonConvertHelper.DicToTableJson(d, "TAB_GOODSBILL_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.TAB_QRY, MethodName.qryTAB_GOODSBILL, mm);
                // An existing code is reported. Otherwise, including when the transfer fails, the
                // bill is marked as signed on the customer's behalf.
                if (Utility.IsTranOK(ds) && Utility.GetRowCount(ds) > 0)
                {
                    XtraMessageBox.Show("该回单已存在数据库，请重新输入！", "系统提示", MessageBoxButtons.OK);
                    txt_R_BILLCODE.SelectAll();
                    txt_R_BILLCODE.Focus();
                }
                else
                {
                    ck_BL_INDENTURE.Checked = true;
                }
            }
            else
            {
                // With the box checked but no return code, the user is sent back to enter one. The
                // exception is when focus sits on the checkbox itself, so the box can still be
                // cleared.
                if (ck_BL_INDENTURE.Checked)
                {
                    // TextName records the name of the focused control in pc_Fee. If none is
                    // focused, it keeps whatever value it last had.
                    foreach (Control item in pc_Fee.Controls)
                    {
                        if (item.Focused)
                        {
                            TextName = item.Name;
                        }
                    }
                    if (TextName != "ck_BL_INDENTURE")
                    {
                        XtraMessageBox.Show("勾选代签货单必须输入回单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_R_BILLCODE.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Selects the whole piece count on click, so typing replaces it.
        /// </summary>
        private void txt_BL_PIECENUMBER_Click(object sender, EventArgs e)
        {
            txt_PIECE_NUMBER.SelectAll();
        }

        /// <summary>
        /// Escape undoes the last edit in the bill code box when undo is available. The following
        /// key handlers apply the same rule to destination, piece count, weight, freight, sender,
        /// marketing staff and sender phone.
        /// </summary>
        private void txt_BL_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_BL_CODE.CanUndo)
                {
                    txt_BL_CODE.Undo();
                }
            }
        }

        private void ube_BL_DESTINATION_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (ube_BL_DESTINATION.CanUndo)
                {
                    ube_BL_DESTINATION.Undo();
                }
            }
        }

        private void txt_BL_PIECENUMBER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_PIECE_NUMBER.CanUndo)
                {
                    txt_PIECE_NUMBER.Undo();
                }
            }
        }

        private void txt_BL_SEMTWEIGHT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_SETTLEMENT_WEIGHT.CanUndo)
                {
                    txt_SETTLEMENT_WEIGHT.Undo();
                }
            }
        }

        private void txt_BL_FREIGHT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_FREIGHT.CanUndo)
                {
                    txt_FREIGHT.Undo();
                }
            }
        }

        private void txt_BL_SENDMAN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_BL_SENDMAN.CanUndo)
                {
                    txt_BL_SENDMAN.Undo();
                }
            }
        }

        private void ube_BL_MARKETMAN_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (ube_MARKET_MAN.CanUndo)
                {
                    ube_MARKET_MAN.Undo();
                }
            }
        }

        private void txt_BL_SENDTEL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (txt_BL_SENDTEL.CanUndo)
                {
                    txt_BL_SENDTEL.Undo();
                }
            }
        }

    }
}
