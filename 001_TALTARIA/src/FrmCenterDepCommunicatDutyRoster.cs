/*
 * Shows the duty-roster rows for the current user's superior finance center and lets them be
 * added, modified, deleted, revoked, saved, or imported from Excel. The data is fetched from the
 * server, bound to the grid through cur_1, and committed back through it. All operations share
 * dtbase: Serach replaces or empties it, Save and Exit check its pending changes, and the Excel
 * import appends rows to it. The Load handler must build the columns before the first search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmCenterDepCommunicatDutyRoster : BaseFrm
    {
        /// <summary>
        /// Replaced by the server's table when a query returns rows, so cur_1 is rebound after
        /// every replacement.
        /// </summary>
        private DataTable dtbase = new DataTable();

        public FrmCenterDepCommunicatDutyRoster()
        {
            InitializeComponent();
        }
        private void FrmCenterDepCommunicatDutyRoster_Load(object sender, EventArgs e)
        {
            // The columns matter only when the query returns nothing or fails, because then this
            // locally built table stays bound to the grid.
            CreatTable();
            Serach();
        }

        private void CreatTable()
        {
            dtbase.Columns.Add("CENTER_NAME");
            dtbase.Columns.Add("DEPT_NAME");
            dtbase.Columns.Add("DUTY_MAN");
            dtbase.Columns.Add("PHONE");
            dtbase.Columns.Add("MOBILE");
            dtbase.Columns.Add("DUTY_TIME");
            dtbase.Columns.Add("REMARK");
            dtbase.Columns.Add("DUTY_ID");
            dtbase.Columns.Add("CREATE_DATE");
        }
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> temp = new Dictionary<string, string>();
                // The only filter sent is the user's superior finance center.
                temp.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                string strsel = JsonConvertHelper.DicToTableJson(temp, "TAB_DUTY_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.pub, MethodName.qryTAB_DUTY, strsel);
                if (Utility.IsTranOK(ds))
                {
                    if (Utility.GetRowCount(ds.Tables[0]) == 0)
                    {
                        // The table is emptied rather than replaced, so its columns survive for
                        // binding.
                        dtbase.Rows.Clear();
                    }
                    else
                    {
                        dtbase = ds.Tables[0];

                    }
                    cur_1.DataSource = dtbase;
                    cur_1.RemoveFilter();
                    // Marks the loaded rows as unchanged, so Save and Exit react only to later
                    // edits.
                    dtbase.AcceptChanges();
                }
                else
                {
                    cur_1.DataSource = dtbase;
                    cur_1.RemoveFilter();
                    XtraMessageBox.Show("查询报错！", "系统提示", MessageBoxButtons.OK);
                }
            }
            catch (Exception err)
            {
                LogHelper.Error("中心部门值班通讯保存报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void Add()
        {
            cur_1.AddData(null);
            // CreatTable adds its columns without a type, so they hold strings and the timestamp
            // is stored in the "yyyy-MM-dd HH:mm:ss" format.
            gv_1.SetFocusedRowCellValue(CREATE_DATE, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            gv_1.SetFocusedRowCellValue(CENTER_NAME, BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
            // The center is preset from the current user, so its editor is locked.
            txt_CENTER_NAME.Properties.ReadOnly = true;
            txt_DUTY_MAN.Focus();
        }

        public override void Modify()
        {
            cur_1.ModifyData();
        }

        public override void Delete()
        {
            if (gv_1.SelectedRowsCount > 0)
            {
                cur_1.DeleteData();
            }
            else
            {
                XtraMessageBox.Show("没有选中数据，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        public override void Revocation()
        {
            cur_1.CancelData();
        }

        public override void Save()
        {
            // Moving focus to the grid and calling UpdateCurrentRow pushes any pending edit into
            // dtbase before GetChanges is checked; otherwise the last typed value could be missed.
            txt_CENTER_NAME.Focus();
            gv_1.Focus();
            gv_1.UpdateCurrentRow();
            if (Utility.GetRowCount(dtbase.GetChanges()) > 0)
            {
                DataSet ds = cur_1.CommitData("TAB_DUTY", MethodName.saveTAB_DUTY);
                if (Utility.IsTranOK(ds))
                {
                    // Only a successful commit locks the editors and clears change tracking; after
                    // a failed commit the changes remain pending.
                    Utility.SetReadOnly(panelControl1.Controls, true);
                    gv_1.OptionsBehavior.ReadOnly = true;
                    cur_1.SetLockRow(false);
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dtbase.AcceptChanges();
                }
            }
            else
            {
                XtraMessageBox.Show("没有修改数据，不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public override void Exit()
        {
            if (Utility.GetRowCount(dtbase.GetChanges()) > 0)
            {
                // Cancel keeps the form open with its unsaved rows.
                if (XtraMessageBox.Show("有数据尚未保存，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return;
                }

            }
            Close();
        }

        private void brn_excel_Click(object sender, EventArgs e)
        {
            cur_1.CancelData();
            FrmExcelImport frm = new FrmExcelImport();
            frm.Gdt = dtbase;
            frm.View = gv_1;
            frm.ShowDialog();
            if (Utility.GetRowCount(dtbase) > 0)
            {
                foreach (DataRow dr in dtbase.Rows)
                {
                    // Every row still in the Added state gets the user's center and the current
                    // time, including rows added before the import that were not saved.
                    if (dr.RowState != DataRowState.Added) continue;
                    dr["CENTER_NAME"] = BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER;

                    dr["CREATE_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            // Rebinds dtbase so the grid shows the imported rows.
            cur_1.RemoveFilter();
            cur_1.DataSource = dtbase;
        }

    }
}
