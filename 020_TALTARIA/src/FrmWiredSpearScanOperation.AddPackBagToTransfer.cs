/*
 * Records one waybill scan for whichever of eight scan categories the caller names, then shows the
 * saved scans of that category for the operator. ScanOtherAdd first reads and checks that
 * category's input controls, stopping at the first empty or bad field with a message box and
 * moving focus there. It also sets the shared type field to the category's stored label. It then
 * calls GetDtFirst, whose results are read from ds_first, and rejects the scan if RowFilter
 * reports the waybill as already present. A passing scan is copied into the caller's row, stamped
 * with the current user, added to dt_add and written to the local table named by TableName;
 * ds_first is then reloaded and bound to the category's grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;




using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;


namespace TALTARIA
{
    public partial class FrmWiredSpearScanOperation : BaseFrm
    {
        /// <summary>
        /// Fills the passed row from the controls of the tab that matches scanType, then saves it.
        /// Because row is added to dt_add, it must be a new row of that table that is not yet in
        /// any row collection, or Rows.Add throws. Every branch uses an exact string comparison, so
        /// scanType must match a label character for character. An unmatched scanType skips every
        /// check, leaves billcode empty and leaves type at the value it held after the previous
        /// call.
        /// </summary>
        private void ScanOtherAdd(DataRow row, string scanType)
        {
            // Stays empty until a branch reads a waybill box. It is used both for the duplicate
            // check and as the saved BILL_CODE value.
            string billcode = string.Empty;
            // Bagging checks run in this order: waybill, scan time, item type, listing code, bag
            // number, next station. The first failure ends the method, so only one message is
            // shown per attempt.
            if (scanType == "装袋扫描")
            {
                // Trimmed so that leading or trailing spaces from the scanner are not stored as
                // part of the code. The box itself is not rewritten with the trimmed value.
                billcode = txt_PackBag_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    // Focus returns to the waybill box without clearing it, so the operator can
                    // correct the entry in place.
                    txt_PackBag_BILLCODE.Focus();
                    return;
                }
                else
                {
                    // A single quote, full stop, slash or angle bracket anywhere in the code
                    // rejects the scan, while other punctuation such as a hyphen passes. Every
                    // category checks the same five characters.
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_PackBag_BILLCODE.Focus();
                        return;
                    }
                }


                // Only blankness is checked here. The text is parsed later by Convert.ToDateTime,
                // which throws FormatException on text that is not a date, and that happens after
                // all validation has passed.
                if (string.IsNullOrWhiteSpace(de_PackBag_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    // Resetting the box to empty replaces whitespace-only text, so the box is
                    // truly blank when focus returns to it. Every required-field check below
                    // follows the same pattern.
                    de_PackBag_SCAN_DATE.Text = string.Empty;
                    de_PackBag_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_PackBag_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_PackBag_FAST_TYPE.Text = string.Empty;
                    cbo_PackBag_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_PackBag_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_PackBag_LISTING_CODE.Text = string.Empty;
                    txt_PackBag_LISTING_CODE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_PackBag_OWNER_BAG_NO.Text))
                {
                    XtraMessageBox.Show("袋号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_PackBag_OWNER_BAG_NO.Text = string.Empty;
                    txt_PackBag_OWNER_BAG_NO.Focus();
                    return;
                }

                // This box is labelled next station here and previous station for unbagging and
                // arrival, yet all four categories save it to the same PRE_OR_NEXT_STATION column.
                if (string.IsNullOrWhiteSpace(ube_PackBag_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("下一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_PackBag_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_PackBag_PRE_OR_NEXT_STATION.Focus();
                    return;
                }

                // type is a field, not a local, so the value set here is what GetDtFirst and the
                // reload query use later in this call. It is the scan label without its trailing
                // word for scan; for example, 装袋扫描 gives 装袋.
                type = "装袋";
            }
            else if (scanType == "拆袋扫描")
            {
                // Unbagging repeats the bagging checks field for field. Only the controls and the
                // station message differ.
                billcode = txt_UnPackBag_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_UnPackBag_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_UnPackBag_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_UnPackBag_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_UnPackBag_SCAN_DATE.Text = string.Empty;
                    de_UnPackBag_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_UnPackBag_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_UnPackBag_FAST_TYPE.Text = string.Empty;
                    cbo_UnPackBag_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_UnPackBag_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_UnPackBag_LISTING_CODE.Text = string.Empty;
                    txt_UnPackBag_LISTING_CODE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_UnPackBag_OWNER_BAG_NO.Text))
                {
                    XtraMessageBox.Show("袋号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_UnPackBag_OWNER_BAG_NO.Text = string.Empty;
                    txt_UnPackBag_OWNER_BAG_NO.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(ube_UnPackBag_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("上一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_UnPackBag_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_UnPackBag_PRE_OR_NEXT_STATION.Focus();
                    return;
                }

                type = "拆袋";
            }
            else if (scanType == "疑难件扫描")
            {
                // Problem items require neither a bag number nor a station, and the saved row gets
                // an empty station string.
                billcode = txt_Difficult_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_Difficult_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_Difficult_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_Difficult_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_Difficult_SCAN_DATE.Text = string.Empty;
                    de_Difficult_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_Difficult_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_Difficult_FAST_TYPE.Text = string.Empty;
                    cbo_Difficult_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_Difficult_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_Difficult_LISTING_CODE.Text = string.Empty;
                    txt_Difficult_LISTING_CODE.Focus();
                    return;
                }

                type = "疑难件";
            }
            else if (scanType == "货件留仓扫描")
            {
                // Held stock requires only waybill, time, item type and listing code. Its REMARK
                // comes from cmb_LC_TYPE rather than a free-text box.
                billcode = txt_WareHouse_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_WareHouse_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_WareHouse_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_WareHouse_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_WareHouse_SCAN_DATE.Text = string.Empty;
                    de_WareHouse_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_WareHouse_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_WareHouse_FAST_TYPE.Text = string.Empty;
                    cbo_WareHouse_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_WareHouse_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_WareHouse_LISTING_CODE.Text = string.Empty;
                    txt_WareHouse_LISTING_CODE.Focus();
                    return;
                }

                type = "货件留仓";
            }
            else if (scanType == "自提件扫描")
            {
                // Self-pickup requires the same four fields as held stock.
                billcode = txt_Self_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_Self_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_Self_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_Self_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_Self_SCAN_DATE.Text = string.Empty;
                    de_Self_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_Self_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_Self_FAST_TYPE.Text = string.Empty;
                    cbo_Self_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_Self_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_Self_LISTING_CODE.Text = string.Empty;
                    txt_Self_LISTING_CODE.Focus();
                    return;
                }

                type = "自提件";
            }
            else if (scanType == "到件确认扫描")
            {
                // Arrival confirmation requires a previous station but no bag number.
                billcode = txt_ComeConfirm_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ComeConfirm_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_ComeConfirm_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_ComeConfirm_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_ComeConfirm_SCAN_DATE.Text = string.Empty;
                    de_ComeConfirm_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_ComeConfirm_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_ComeConfirm_FAST_TYPE.Text = string.Empty;
                    cbo_ComeConfirm_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_ComeConfirm_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_ComeConfirm_LISTING_CODE.Text = string.Empty;
                    txt_ComeConfirm_LISTING_CODE.Focus();
                    return;
                }

                // This station box plays the same role as in unbagging and is stored in the same
                // column.
                if (string.IsNullOrWhiteSpace(ube_ComeConfirm_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("上一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_ComeConfirm_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_ComeConfirm_PRE_OR_NEXT_STATION.Focus();
                    return;
                }

                type = "到件确认";
            }
            else if (scanType == "发件确认扫描")
            {
                // Dispatch confirmation requires a next station. It also requires a transfer-out
                // code, but only when the transfer checkbox is ticked.
                billcode = txt_SendConfirm_BILLCODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_SendConfirm_BILLCODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        txt_SendConfirm_BILLCODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(de_SendConfirm_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    de_SendConfirm_SCAN_DATE.Text = string.Empty;
                    de_SendConfirm_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(cbo_SendConfirm_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    cbo_SendConfirm_FAST_TYPE.Text = string.Empty;
                    cbo_SendConfirm_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_SendConfirm_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    txt_SendConfirm_LISTING_CODE.Text = string.Empty;
                    txt_SendConfirm_LISTING_CODE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(ube_SendConfirm_PRE_OR_NEXT_STATION.Text))
                {
                    XtraMessageBox.Show("下一网点不能为空！", "系统提示", MessageBoxButtons.OK);
                    ube_SendConfirm_PRE_OR_NEXT_STATION.Text = string.Empty;
                    ube_SendConfirm_PRE_OR_NEXT_STATION.Focus();
                    return;
                }

                // With the checkbox clear, the transfer code is not checked and may be blank. Its
                // text is still copied to TRANSFERE_BILL_CODE further down in either case.
                if (ck_SendConfirm_TRANSFERE_BILL_CODE.Checked)
                {
                    if (string.IsNullOrWhiteSpace(txt_SendConfirm_TRANSFERE_BILL_CODE.Text))
                    {
                        XtraMessageBox.Show("转出单号不能为空！", "系统提示", MessageBoxButtons.OK);
                        txt_SendConfirm_TRANSFERE_BILL_CODE.Text = string.Empty;
                        txt_SendConfirm_TRANSFERE_BILL_CODE.Focus();
                        return;
                    }
                }


                type = "发件确认";
            }
            else if (scanType == "转件扫描")
            {
                // Transfer uses controls prefixed turn_ instead of the tab-name pattern of the
                // other categories. It requires the same four fields as self-pickup.
                billcode = turn_BILL_CODE.Text.Trim();

                if (string.IsNullOrWhiteSpace(billcode))
                {
                    XtraMessageBox.Show("扫描单号不能为空！", "系统提示", MessageBoxButtons.OK);
                    turn_BILL_CODE.Focus();
                    return;
                }
                else
                {
                    if (billcode.Contains("'") || billcode.Contains(".") || billcode.Contains("/") || billcode.Contains("<")
                        || billcode.Contains(">"))
                    {
                        XtraMessageBox.Show("扫描单号包含特殊字符！", "系统提示", MessageBoxButtons.OK);
                        turn_BILL_CODE.Focus();
                        return;
                    }
                }

                if (string.IsNullOrWhiteSpace(turn_SCAN_DATE.Text))
                {
                    XtraMessageBox.Show("扫描时间不能为空！", "系统提示", MessageBoxButtons.OK);
                    turn_SCAN_DATE.Text = string.Empty;
                    turn_SCAN_DATE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(turn_REC_FAST_TYPE.Text))
                {
                    XtraMessageBox.Show("快件类型不能为空！", "系统提示", MessageBoxButtons.OK);
                    turn_REC_FAST_TYPE.Text = string.Empty;
                    turn_REC_FAST_TYPE.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(turn_LISTING_CODE.Text))
                {
                    XtraMessageBox.Show("清单编号不能为空！", "系统提示", MessageBoxButtons.OK);
                    turn_LISTING_CODE.Text = string.Empty;
                    turn_LISTING_CODE.Focus();
                    return;
                }

                type = "转件";
            }

            // This runs only after validation, so type already holds this call's label. The
            // duplicate check below reads ds_first immediately after this call.
            GetDtFirst(type);

            // When ds_first has no rows, the duplicate check is skipped and the scan goes on to be
            // saved.
            if (Utility.GetRowCount(ds_first) > 0)
            {
                // A false result from RowFilter for the trimmed code counts as a duplicate. The
                // error sound plays, the message box shows, and no row is added or written.
                if (!RowFilter(ds_first.Tables[0], billcode))
                {
                    //播放声音
                    VoiceNewHelper.PlayError();
                    XtraMessageBox.Show("该单号已存在！", "系统提示", MessageBoxButtons.OK);
                    // Only the bagging and unbagging waybill boxes are cleared and refocused here.
                    // For the other categories, the rejected code stays in its box.
                    if (scanType == "装袋扫描")
                    {
                        txt_PackBag_BILLCODE.Text = string.Empty;
                        txt_PackBag_BILLCODE.Focus();
                    }
                    if (scanType == "拆袋扫描")
                    {
                        txt_UnPackBag_BILLCODE.Text = string.Empty;
                        txt_UnPackBag_BILLCODE.Focus();
                    }
                    return;
                }
            }

            // From here, values are copied as typed, except SCAN_DATE, which is parsed and
            // rewritten as yyyy-MM-dd HH:mm:ss. So an hour of 9 is stored as 09, and seconds are
            // always present even if none were entered.
            if (scanType == "装袋扫描")
            {
                row["LISTING_CODE"] = txt_PackBag_LISTING_CODE.Text;
                row["OWNER_BAG_NO"] = txt_PackBag_OWNER_BAG_NO.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_PackBag_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["PRE_OR_NEXT_STATION"] = ube_PackBag_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_PackBag_FAST_TYPE.Text;
                // Truck number is copied but never required, so an empty box saves an empty
                // string.
                row["TRUCK_NUM"] = ube_PackBag_TRUCK_NUM.Text;
                row["REMARK"] = txt_PackBag_REMARK.Text;
            }
            else if (scanType == "拆袋扫描")
            {
                row["LISTING_CODE"] = txt_UnPackBag_LISTING_CODE.Text;
                row["OWNER_BAG_NO"] = txt_UnPackBag_OWNER_BAG_NO.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_UnPackBag_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["PRE_OR_NEXT_STATION"] = ube_UnPackBag_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_UnPackBag_FAST_TYPE.Text;
                row["TRUCK_NUM"] = ube_UnPackBag_TRUCK_NUM.Text;
                row["REMARK"] = txt_UnPackBag_REMARK.Text;
            }
            else if (scanType == "疑难件扫描")
            {
                row["LISTING_CODE"] = txt_Difficult_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_Difficult_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                // Set explicitly to empty because this category has no station box.
                row["PRE_OR_NEXT_STATION"] = string.Empty;
                row["FAST_TYPE"] = cbo_Difficult_FAST_TYPE.Text;
                row["REMARK"] = txt_Difficult_REMARK.Text;
            }
            else if (scanType == "货件留仓扫描")
            {
                row["LISTING_CODE"] = txt_WareHouse_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_WareHouse_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["FAST_TYPE"] = cbo_WareHouse_FAST_TYPE.Text;
                // The cmb_LC_TYPE selection text is stored in REMARK.
                row["REMARK"] = cmb_LC_TYPE.Text;
            }
            else if (scanType == "自提件扫描")
            {
                row["LISTING_CODE"] = txt_Self_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_Self_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["FAST_TYPE"] = cbo_Self_FAST_TYPE.Text;
                row["REMARK"] = txt_Self_REMARK.Text;
            }
            else if (scanType == "到件确认扫描")
            {
                row["LISTING_CODE"] = txt_ComeConfirm_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_ComeConfirm_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["PRE_OR_NEXT_STATION"] = ube_ComeConfirm_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_ComeConfirm_FAST_TYPE.Text;
                row["TRUCK_NUM"] = ube_ComeConfirm_TRUCK_NUM.Text;
                row["REMARK"] = txt_ComeConfirm_REMARK.Text;
            }
            else if (scanType == "发件确认扫描")
            {
                row["LISTING_CODE"] = txt_SendConfirm_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(de_SendConfirm_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["PRE_OR_NEXT_STATION"] = ube_SendConfirm_PRE_OR_NEXT_STATION.Text;
                row["FAST_TYPE"] = cbo_SendConfirm_FAST_TYPE.Text;
                // Copied even when the transfer checkbox is clear, in which case it holds whatever
                // text the box currently contains.
                row["TRANSFERE_BILL_CODE"] = txt_SendConfirm_TRANSFERE_BILL_CODE.Text;
                row["TRUCK_NUM"] = ube_SendConfirm_TRUCK_NUM.Text;
                row["REMARK"] = txt_SendConfirm_REMARK.Text;
            }
            else if (scanType == "转件扫描")
            {
                // Transfer writes no station, bag number or truck number. Columns not set in a
                // branch keep whatever values the passed row already held.
                row["LISTING_CODE"] = turn_LISTING_CODE.Text;
                row["BILL_CODE"] = billcode;
                row["SCAN_DATE"] = Convert.ToDateTime(turn_SCAN_DATE.Text.Trim()).ToString("yyyy-MM-dd HH:mm:ss");
                row["SCAN_TYPE"] = type;
                row["FAST_TYPE"] = turn_REC_FAST_TYPE.Text;
                row["REMARK"] = turn_REMARK.Text;
            }


            // Every category is stamped with the logged-in user's site, name and code.
            // SCAN_MAN_CODE is also the key the reload query filters on, so each operator's grid
            // shows only their own scans.
            row["SCAN_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
            row["SCAN_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
            row["SCAN_MAN_CODE"] = BaseInfoCommon.CurrentUser.EMPLOYEE_CODE;

            // From here, dt_add holds only the row being saved. Any row left by an earlier write
            // that threw is removed first, and it is cleared again further down after a save.
            dt_add.Clear();
            dt_add.Rows.Add(row);

            // The returned value picks the write path. A value of 0 passes dt_add to AddNewTable;
            // any other value appends it with TableInsert.
            int val = sqlitebs.ValidateIsInt(TableName);

            if (val == 0)
            {
                // The success sound on this path plays once AddNewTable returns, with no separate
                // result check.
                sqlitebs.AddNewTable(dt_add, TableName);

                //播放声音
                VoiceNewHelper.PlayOK();
            }
            else
            {
                // Holds whether the append returned normally, and chooses the sound that follows.
                int result = 0;



                try
                {
                    // result is set to 1 only after TableInsert returns. An exception leaves
                    // through the rethrow in the catch, so the sound, the clear and the reload
                    // below do not run for that call.
                    sqlitebs.TableInsert(dt_add, TableName);
                    result = 1;
                }
                catch (Exception ex)
                {
                    result = 0;
                    throw ex;
                }

                if (result > 0)
                {
                    //播放声音
                    VoiceNewHelper.PlayOK();
                }
                else
                {
                    //播放声音
                    VoiceNewHelper.PlayError();
                }

            }

            // Clearing removes the row just saved, so dt_add is empty when the next scan is added.
            dt_add.Clear();
            // Reloads this operator's rows of the same category, newest SCAN_DATE first. Single
            // quotes in the employee code are doubled, so a code such as O'B is matched literally
            // inside the SQL text.
            ds_first = sqlitebs.GetSqliteDataSet(TableName, string.Format(" and SCAN_MAN_CODE='{0}' and SCAN_TYPE='{1}' order by SCAN_DATE DESC ",
                BaseInfoCommon.CurrentUser.EMPLOYEE_CODE.ToString().Replace("'", "''"), type));
            // A null result skips the grid refresh and leaves the previous binding in place.
            if (ds_first != null)
            {
                // Rewrites each SCAN_DATE in place to the same format used when saving. The grid
                // then shows one uniform layout whatever form the stored value was in.
                foreach (DataRow dr in ds_first.Tables[0].Rows)
                {
                    dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }

                // Each category binds the reloaded table to its own data source and grid. Only the
                // branch matching scanType runs.
                if (scanType == "装袋扫描")
                {

                    // Only bagging also removes any filter on cds_disp before rebinding its grid.
                    cds_disp.RemoveFilter();
                    cds_packbag.DataSource = ds_first.Tables[0];

                    // The waybill box is cleared and refocused only when the rebound grid has
                    // rows, which readies it for the next scan. With an empty grid, the entered
                    // code stays in the box.
                    if (gv_PackBag.RowCount > 0)
                    {
                        txt_PackBag_BILLCODE.Text = string.Empty;
                        txt_PackBag_BILLCODE.Focus();
                    }
                }

                if (scanType == "拆袋扫描")
                {

                    // Unbagging rebinds cds_unpackbag without touching cds_disp.
                    cds_unpackbag.DataSource = ds_first.Tables[0];

                    if (gv_UnPackBag.RowCount > 0)
                    {
                        txt_UnPackBag_BILLCODE.Text = string.Empty;
                        txt_UnPackBag_BILLCODE.Focus();
                    }
                }

                if (scanType == "疑难件扫描")
                {
                    // Problem items rebind cds_difficult and reset their waybill box under the
                    // same row-count rule.
                    cds_difficult.DataSource = ds_first.Tables[0];

                    if (gv_Difficult.RowCount > 0)
                    {
                        txt_Difficult_BILLCODE.Text = string.Empty;
                        txt_Difficult_BILLCODE.Focus();
                    }
                }

                if (scanType == "货件留仓扫描")
                {
                    // Held stock rebinds cds_warehouse under the same rule.
                    cds_warehouse.DataSource = ds_first.Tables[0];

                    if (gv_WareHouse.RowCount > 0)
                    {
                        txt_WareHouse_BILLCODE.Text = string.Empty;
                        txt_WareHouse_BILLCODE.Focus();
                    }
                }

                if (scanType == "自提件扫描")
                {
                    // Self-pickup rebinds cds_Self under the same rule.
                    cds_Self.DataSource = ds_first.Tables[0];

                    if (gv_Self.RowCount > 0)
                    {
                        txt_Self_BILLCODE.Text = string.Empty;
                        txt_Self_BILLCODE.Focus();
                    }
                }


                if (scanType == "到件确认扫描")
                {
                    // Arrival rebinds cds_comeconfirm under the same rule.
                    cds_comeconfirm.DataSource = ds_first.Tables[0];

                    if (gv_ComeConfirm.RowCount > 0)
                    {
                        txt_ComeConfirm_BILLCODE.Text = string.Empty;
                        txt_ComeConfirm_BILLCODE.Focus();
                    }
                }

                if (scanType == "发件确认扫描")
                {
                    // Dispatch rebinds cds_SendConfirm. The transfer checkbox and transfer-out box
                    // are left as they were, so their state carries over to the next scan.
                    cds_SendConfirm.DataSource = ds_first.Tables[0];

                    if (gv_SendConfirm.RowCount > 0)
                    {
                        txt_SendConfirm_BILLCODE.Text = string.Empty;
                        txt_SendConfirm_BILLCODE.Focus();
                    }
                }

                if (scanType == "转件扫描")
                {
                    // Transfer rebinds cds_turn and clears turn_BILL_CODE under the same row-count
                    // rule as the other categories.
                    cds_turn.DataSource = ds_first.Tables[0];

                    if (gv_Turn.RowCount > 0)
                    {
                        turn_BILL_CODE.Text = string.Empty;
                        turn_BILL_CODE.Focus();
                    }
                }


            }
        }
    }
}
