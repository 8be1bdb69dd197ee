/*
 * Lets a user mark rows as fully checked, recording the current employee name and a timestamp,
 * either one row at a time by clicking the flag cell or for every row of dtInfo through a check
 * box. A row whose flag was already "1" in its original (last accepted) version is locked: both
 * toggles skip it. Clicking a cell and opening an editor both act on gv6's focused row.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmHQCheckEditElectronic : BaseFrm
    {
        private void gv4_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == BL_CHECKALL)
            {
                DataRow row = gv6.GetFocusedDataRow();
                if (row != null)
                {
                    // Reading the Original version means a row accepted as checked stays locked,
                    // while a row flagged only in this session can still be unchecked.
                    if (row["BL_CHECKALL",DataRowVersion.Original].ToString().Equals("1"))
                    {
                        return;
                    }
                    // The clicked cell's value decides the direction: "1" clears the flag, name
                    // and date; any other value sets all three.
                    if (e.CellValue.ToString().Equals("1"))
                    {
                        gv6.SetFocusedRowCellValue(BL_CHECKALL, "0");
                        gv6.SetFocusedRowCellValue(CHECKALL_MAN, "");
                        gv6.SetFocusedRowCellValue(CHECKALL_DATE, "");
                    }
                    else
                    {
                        gv6.SetFocusedRowCellValue(BL_CHECKALL, "1");
                        gv6.SetFocusedRowCellValue(CHECKALL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        gv6.SetFocusedRowCellValue(CHECKALL_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }
            }
        }

        private void gv4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataRow row = gv6.GetFocusedDataRow();
            if (row != null)
            {
                // Uses the current value, unlike the click handler, so editing is blocked as soon
                // as a row is flagged, even before it is accepted.
                if (row["BL_CHECKALL"].ToString().Equals("1"))
                {
                    e.Cancel = true;
                }
            }
        }

        private void chk_Check_CheckedChanged(object sender, EventArgs e)
        {
            // Iterates dtInfo itself rather than the grid, so all table rows are updated whenever
            // the grid shows at least one row.
            if (gv6.DataRowCount > 0)
            {
                foreach (DataRow dr in dtInfo.Rows)
                {
                    if (dr["BL_CHECKALL",DataRowVersion.Original].ToString().Equals("1"))
                    {
                        continue;
                    }
                    if (chk_Check.Checked)
                    {
                        dr["BL_CHECKALL"] = 1;
                        dr["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                        dr["CHECKALL_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        dr["BL_CHECKALL"] = 0;
                        dr["CHECKALL_MAN"] = "";
                        dr["CHECKALL_DATE"] = "";
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases components only when disposing is true, then lets the base form run its own
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
