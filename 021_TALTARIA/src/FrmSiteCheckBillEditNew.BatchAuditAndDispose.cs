/*
 * Marks or unmarks every row of dtInfo as audited from the checkbox, recording the current user
 * and time, and frees the form's components on disposal.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
	public partial class FrmSiteCheckBillEditNew : BaseFrm
	{
		/// <summary>
		/// 全选
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chk_Check_CheckedChanged(object sender, EventArgs e)
		{   
			if (gv5.DataRowCount>0)
			{
				   foreach (DataRow dr in dtInfo.Rows)
					  {
						  // Rows whose original value is already "1" are skipped, so earlier
						  // audits are neither undone nor restamped.
						  if(dr["BL_CHECKALL", DataRowVersion.Original].ToString().Equals("1"))
						  {continue;}
                          if (chk_Check.Checked)
									  {
										  dr["BL_CHECKALL"] = 1;
										  dr["CHECKALL_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
										  // The time is stored as text in yyyy-MM-dd HH:mm:ss
										  // form.
										  dr["CHECKALL_DATE"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
									  }
									  else
									  {dr["BL_CHECKALL"] = 0;
									  dr["CHECKALL_MAN"] = "";
									  dr["CHECKALL_DATE"] = "";} 
					  }
			}
		   		   
		}

		protected override void Dispose(bool disposing)
		{
			// The components are released only on explicit disposal, while the base call always
			// runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
