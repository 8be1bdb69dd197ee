/*
 * Records exception reports in a grid whose top panel edits the focused row, with curDataSource1
 * linking dt_Source, gv_NoReport and panelControl1. On load, shift lookups come from the local
 * TAB_CLASS table and dt_Source gets its columns before binding. Add appends a row prefilled from
 * the current user, and Enter in the remark box validates the row and starts the next one. Row
 * changes are validated and locked through BeforeLeaveRow. Save validates, commits to TAB_NOREPORT
 * and empties the table on success.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmExceptionReportBackUp : BaseFrm
    {
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        DataTable dt_Source = new DataTable();
        DataTable dt_Class = new DataTable();
        //全单元格验证
        private bool isOk = true;
        public FrmExceptionReportBackUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmExceptionReportBackUp_Load(object sender, EventArgs e)
        {
            dt_Class = sqlitehelper.GetSqliteData("TAB_CLASS");
            // The shift lookup is configured only when TAB_CLASS returns rows; otherwise cbe_CLASS
            // keeps its designer defaults.
            if (null != dt_Class && dt_Class.Rows.Count > 0)
            {
                cbe_CLASS.SetButtonEditConfig(dt_Class, LocalDataType.TAB_CLASS);
            }
            Init();
            // Init must run before binding so the columns already exist when the grid and panel
            // attach.
            curDataSource1.DataSource = dt_Source;
            Utility.SetReadOnly(panelControl1.Controls, true);
        }

        private void Init()
        {
            // The names match the grid columns' FieldName and the panel editors' Tag. The columns
            // are untyped, so CREATE_DATE holds the text formatted in Add.
            dt_Source.Columns.Add("REPORT_TITLE");
            dt_Source.Columns.Add("REPORT_CONTENT");
            dt_Source.Columns.Add("CREATE_DATE");
            dt_Source.Columns.Add("CLASS");
            dt_Source.Columns.Add("SUPERIOR_SITE");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("CREATE_SITE");
            dt_Source.Columns.Add("CREATE_MAN");
        }

        /// <summary>
        /// 增加
        /// </summary>
        public override void Add()
        {
            isOk = true;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The keys are dt_Source column names, so curDataSource1.AddData can seed the new row.
            // Users edit the other fields through the panel.
            dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            dic.Add("CREATE_DATE", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            dic.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("SUPERIOR_SITE", BaseInfoCommon.CurrentUser.SUPERIOR_SITE);
            curDataSource1.AddData(dic);
            txt_REPORT_TITLE.Focus();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Focusing the grid and calling UpdateCurrentRow pushes pending editor values into
                // the row before it is validated and committed.
                gv_NoReport.Focus();
                gv_NoReport.UpdateCurrentRow();
                string error = ValidateRow();
                if (!error.Equals(string.Empty))
                {
                    XtraMessageBox.Show(error, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }
                DataSet ds = curDataSource1.CommitData("TAB_NOREPORT", MethodName.saveTAB_NOREPORT);
                // A null DataSet means there were no changes to send.
                if (null == ds)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_REPORT_TITLE.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    curDataSource1.SucceedData();
                    // Clearing the table after SucceedData empties the grid, ready for the next
                    // batch of reports.
                    dt_Source.Clear();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Istool = false;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error("保存报错：", e);
                XtraMessageBox.Show(e.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Istool = false;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        public override void Revocation()
        {
            curDataSource1.CancelData(true);
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // GetChanges is null when no row was added or edited since the last accept, so the
            // window closes without asking.
            if (null == dt_Source.GetChanges())
            {
                this.Close();
                return;
            }
            if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #region 自定义方法
        /// <summary>
        /// Checks the panel editors rather than the DataRow. The first empty required field gets
        /// focus and its message is returned. The result is empty when no row is focused or both
        /// title and content are filled.
        /// </summary>
        private string ValidateRow()
        {
            string error = string.Empty;
            DataRow focusedDataRow = gv_NoReport.GetFocusedDataRow();
            if (null != focusedDataRow)
            {
                if (string.IsNullOrWhiteSpace(txt_REPORT_TITLE.Text))
                {
                    error = "异常主题不能为空";
                    txt_REPORT_TITLE.Focus();
                    return error;
                }
                if (string.IsNullOrWhiteSpace(txt_REPORT_CONTENT.Text))
                {
                    error = "异常内容不能为空";
                    txt_REPORT_CONTENT.Focus();
                    return error;
                }
            }
            return error;
        }
        #endregion

        private void txt_REMARK_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the remark box validates the current row. Only when it passes is the row
            // unlocked and a new row added.
            if (e.KeyCode == Keys.Return)
            {
                string error = ValidateRow();
                if (!error.Equals(string.Empty))
                {
                    XtraMessageBox.Show(error, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    return;
                }
                curDataSource1.SetLockRow(false);
                Add();
            }
        }

        private void gv_NoReport_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // A failed check locks the row and shows the message, keeping the user on the
            // incomplete report. A passing check unlocks it.
            if (!isOk)
            {
                string error = ValidateRow();
                if (!error.Equals(string.Empty))
                {
                    XtraMessageBox.Show(error, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Istool = false;
                    curDataSource1.SetLockRow(true);
                    return;
                }
                curDataSource1.SetLockRow(false);
            }
            isOk = false;
        }

    }
}
