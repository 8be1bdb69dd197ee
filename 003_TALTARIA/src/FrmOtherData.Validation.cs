/*
 * Validates the focused row of each base-data grid. Each method reads one grid view's focused
 * DataRow and checks its required columns in a fixed order. On the first blank column it returns a
 * message and puts keyboard focus on the matching editor. An empty result means either that every
 * required column has text or that no row is focused, so callers can treat empty as nothing to
 * report. The methods never change the row, and they share no state beyond the form's grids and
 * editors.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using System.Data;
    using System.Windows.Forms;

    public partial class FrmOtherData : BaseFrm
    {
        /// <summary>
        /// Checks code, then name, then centre. DBNull.ToString gives an empty string, so a
        /// never-filled cell fails the same way as a blank one. Example: code A1 with name and
        /// centre empty returns the name message and focuses the name box, and the centre is never
        /// examined.
        /// </summary>
        private string AmerceTypeValidateRow()
        {
            string str = string.Empty;
            // With no focused row, for example in an empty grid, every check is skipped and the
            // empty string passes as valid.
            DataRow focusedDataRow = this.gv_AMERCE_TYPE.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                // IsNullOrWhiteSpace also rejects cells holding only spaces. The named column must
                // exist in the row's table, or the DataRow indexer throws.
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_CODE"].ToString()))
                {
                    str = "罚款类型编号不能为空！";
                    this.txt_TYPE_CODE5.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_NAME"].ToString()))
                {
                    str = "罚款类型名称不能为空！";
                    this.txt_TYPE_NAME5.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["CENTER_NAME"].ToString()))
                {
                    str = "所属中心不能为空！";
                    this.cbe_CENTER_NAME5.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Uses the same first-failure pattern over code, name and subject type. The third check
        /// sends focus to txt_SUPERIOR_SUBJECT.
        /// </summary>
        private string ArbitrationTypeValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Arbitrationtype.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_CODE"].ToString()))
                {
                    str = "类型编号不能为空！";
                    this.txt_TYPE_CODE4.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_NAME"].ToString()))
                {
                    str = "类型名称不能为空！";
                    this.txt_TYPE_NAME4.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["SUBJECT_TYPE"].ToString()))
                {
                    str = "类别！";
                    this.txt_SUPERIOR_SUBJECT.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Only one field is required, so one combined test replaces the early returns. Any
        /// non-blank text passes, because the value is never parsed as a date.
        /// </summary>
        private string LimitModifyValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Limitmodify.GetFocusedDataRow();
            if ((focusedDataRow != null) && string.IsNullOrWhiteSpace(focusedDataRow["EXPENSE_LIMIT_DATE"].ToString()))
            {
                str = "财务报表限制时间不能为空！";
                this.date_EXPENSE_LIMIT_DATE.Focus();
            }
            return str;
        }

        /// <summary>
        /// Code is checked before name, so a row missing both reports the code and focuses its
        /// editor.
        /// </summary>
        private string NoticeTypeValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Noticetype.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusedDataRow["NOTICE_CODE"].ToString()))
                {
                    str = "消息编号不能为空！";
                    this.txt_NOTICE_CODE.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["NOTICE_NAME"].ToString()))
                {
                    str = "消息名称不能为空！";
                    this.txt_NOTICE_NAME.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Applies the code-then-name rule against the query-type grid and its own numbered
        /// editors.
        /// </summary>
        private string QryTypeValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Proqrytype.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_CODE"].ToString()))
                {
                    str = "类型编号不能为空！";
                    this.txt_TYPE_CODE3.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["TYPE_NAME"].ToString()))
                {
                    str = "类型名称不能为空！";
                    this.txt_TYPE_NAME3.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Checks site, payment type, account and validation code in that order. Each call returns
        /// at most one message, so the user fixes fields one at a time and validates again.
        /// </summary>
        private string SiteAccountValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Siteaccount.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusedDataRow["SITE_NAME"].ToString()))
                {
                    str = "站点名称不能为空！";
                    this.cbe_SITE_NAME1.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["PAYMENT_TYPE"].ToString()))
                {
                    str = "类型不能为空！";
                    this.txt_PAYMENT_TYPE.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["ACCOUNT_NAME"].ToString()))
                {
                    str = "账户不能为空！";
                    this.txt_ACCOUNT_NAME.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["VALIDATE_CODE"].ToString()))
                {
                    str = "验证码不能为空！";
                    this.txt_VALIDATE_CODE.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Plate prefixes need both a sequence code and a name, and the code is checked first.
        /// </summary>
        private string TruckPlateValidateRow()
        {
            string str = string.Empty;
            DataRow focusedDataRow = this.gv_Truckplate.GetFocusedDataRow();
            if (focusedDataRow != null)
            {
                if (string.IsNullOrWhiteSpace(focusedDataRow["TRUCK_PLATE_CODE"].ToString()))
                {
                    str = "车牌序号不能为空！";
                    this.txt_TRUCK_PLATE_CODE.Focus();
                    return str;
                }
                if (string.IsNullOrWhiteSpace(focusedDataRow["TRUCK_PLATE_NAME"].ToString()))
                {
                    str = "车牌汉字不能为空！";
                    this.txt_TRUCK_PLATE_NAME.Focus();
                    return str;
                }
            }
            return str;
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true, meaning a call
        /// from Dispose rather than a finalizer, and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
