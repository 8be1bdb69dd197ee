/*
 * Toggling the batch-check box stamps or clears the check flag, user name and time on each dtInfo
 * row not already checked in its original values, and disposal releases the form's components.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
namespace TALTARIA
{
	public partial class FrmCheckBillEditNew : BaseFrm
	{
		private void chk_Check_CheckedChanged(object sender, EventArgs e)
		{
			if (this.gv4.DataRowCount > 0)
			{
				foreach (DataRow dtRow in this.dtInfo.Rows)
				{
					// Reading the Original version means a row already checked before the current
					// edits is never changed, even when the box is cleared.
					if (dtRow["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
					{
					}
					else if (this.chk_Check.Checked)
					{
						dtRow["BL_CHECKALL"] = 1;
						dtRow["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
						dtRow["CHECKALL_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					}
					else
					{
						dtRow["BL_CHECKALL"] = 0;
						dtRow["CHECKALL_MAN"] = "";
						dtRow["CHECKALL_DATE"] = "";
					}
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal, before the base form cleans up.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
