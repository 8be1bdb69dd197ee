/*
 * A maintenance form for urgent-shipment tracking rules: it loads rows from a remote service into
 * dt_TRACK and shows them through curDataSource1, which ties the grid to the editor panel. The
 * base form's toolbar calls Add, Modify, Save, Delete, Revocation and Exit, and the flag field
 * records which edit mode is active. On save, the panel's end date, end time and dispatch range
 * are combined into a deadline that is written to the focused row before the change set goes to
 * the service. Destination sites are picked from a locally cached SQLite table through a tree
 * dialog, and display-text handlers cut the stored date-time strings down to their date or time
 * part.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace TALTARIA
{
    public partial class FrmDispatchTrackingMaintain : BaseFrm
    {
        #region 变量定义
        /// <summary>
        /// 数据帮助类
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// 查询的数据
        /// </summary>
        DataSet ds_site = new DataSet();
        /// <summary>
        /// Replaced by the server's table whenever BindGrid gets rows, so its schema may then
        /// differ from the columns Init adds.
        /// </summary>
        DataTable dt_TRACK = new DataTable();
        /// <summary>
        /// Save validates only when this is non-zero, and simpleButton1 opens the site picker only
        /// when it is non-zero; Save success and Revocation reset it to 0.
        /// </summary>
        int flag = 0;//0 主动查询，1新增，2修改

        #endregion
        public FrmDispatchTrackingMaintain()
        {
            InitializeComponent();
        }
        //初始化
        private void FrmDispatchTrackingMaintain_Load(object sender, EventArgs e)
        {
            // Init must run before the table is bound so the grid and editors have their columns
            // even when the server returns nothing.
            Init();
            curDataSource1.DataSource = this.dt_TRACK;
            // Cached once per form load; both site-picker entry points read this set, so sites
            // added elsewhere appear only after reopening the form.
            ds_site = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            //权限按钮
            ((BaseFrm)this.MdiParent).SetMenuStatus(FrmName, BaseFrm.MenuStatus.Maintain.ToString());
            // The cast assumes the form was opened as an MDI child; with no MdiParent the line
            // above throws before the first query runs.
            BindGrid();
        }

        #region 表单上面按钮事件

        /// <summary>
        /// 功能：查询
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 功能：绑定 表格数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string tableName = "TAB_EMERGENCY_BILL_TRACK_MT_QRY";
                // The dictionary is empty, so the query sends no filter and asks for every row.
                string json = JsonConvertHelper.DicToTableJson(dic, tableName);
                DataSet result = HttpHelper.TransData(ServerName.SERVICE, MethodName.qryTAB_EMERGENCY_BILL_TRACK_MT, json);

                if (Utility.IsTranOK(result))
                {
                    // On zero rows the existing table is emptied in place, keeping the current
                    // binding and filter; if IsTranOK fails, nothing on screen changes.
                    if (Utility.GetRowCount(result.Tables[0]) == 0)
                    {
                        dt_TRACK.Rows.Clear();
                        return;
                    }
                    else
                    {
                        // Swaps in the server table and rebinds after clearing any filter, so
                        // Exit's GetChanges check then refers to this new table.
                        this.dt_TRACK = result.Tables[0];
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = this.dt_TRACK; ;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("费用查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 功能：表格增加
        /// </summary>
        public override void Add()
        {
            flag = 1;
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Builds a 32-character uppercase hex key by removing the four hyphens from a new
            // GUID.
            dic.Add("GUID", Guid.NewGuid().ToString().Replace("-", "").ToUpper());
            // The start date is a fixed constant; only the time of day is entered, and Save later
            // prefixes the same fixed date to ALLOW_TIME_START.
            dic.Add("ALLOW_DATE_START", "2015-01-01 00:00:00");//允许登记开始日期
            // Formatted with the current culture's default pattern, unlike DISPATCH_TIME, which
            // Save writes as yyyy-MM-dd HH:mm:ss.
            dic.Add("CREATE_DATE", DateTime.Now.ToString());
            dic.Add("CREATE_MAN", BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
            dic.Add("CREATE_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
            curDataSource1.AddData(dic);

            txt_ALLOW_TIME_START.Focus();
        }

        /// <summary>
        /// 功能：表格修改
        /// </summary>
        public override void Modify()
        {
            // With CellSelect mode any selected cell counts, and the stamps below go to the
            // focused row, not every selected one.
            if (gv_TRACK.SelectedRowsCount > 0)
            {
                flag = 2;
                txt_ALLOW_TIME_START.Focus();
                // The audit fields are stamped after ModifyData, so the focused row's modifier,
                // site and time are set as soon as edit mode starts.
                curDataSource1.ModifyData();
                DataRow row = gv_TRACK.GetFocusedDataRow();
                row["MODIFY_MAN"] = BaseInfoCommon.CurrentUser.EMPLOYEE_NAME;
                row["MODIFY_SITE"] = BaseInfoCommon.CurrentUser.OWNER_SITE;
                row["MODIFY_DATE"] = DateTime.Now.ToString();
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
            }
        }

        /// <summary>
        /// 功能：表格 保存
        /// </summary>
        public override void Save()
        {
            try
            {
                // Moving focus from a panel editor to the grid lets the value being typed post,
                // and UpdateCurrentRow ends the row edit so ValidateRow sees current values.
                txt_ALLOW_TIME_START.Focus();
                gv_TRACK.Focus();
                gv_TRACK.UpdateCurrentRow();
                if (flag != 0)
                {
                    string errMessage = ValidateRow();
                    if (!errMessage.Equals(string.Empty))
                    {
                        XtraMessageBox.Show(errMessage, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Istool = false;
                        return;
                    }
                }

                //按照要求计算出目的网点最晚派件时间
                DateTime _after = Convert.ToDateTime(this.txt_ALLOW_DATE_END.Text + " " + txt_ALLOW_TIME_END.Text).AddHours(double.Parse(txt_DISPATCH_TIME_RANGE.Text.ToString()));
                string _dateAfter = _after.ToString("yyyy-MM-dd HH:mm:ss");

                gv_TRACK.SetFocusedRowCellValue(DISPATCH_TIME, _dateAfter);//目的时效派件时间
                // The time columns are stored as full date-time strings;
                // gv_TRACK_CustomColumnDisplayText and the editor handlers then display only the
                // part after the first 11 characters.
                gv_TRACK.SetFocusedRowCellValue(ALLOW_TIME_START, "2015-01-01" + " " + txt_ALLOW_TIME_START.Text);//允许登记开始时间
                gv_TRACK.SetFocusedRowCellValue(ALLOW_TIME_END, this.txt_ALLOW_DATE_END.Text + " " + txt_ALLOW_TIME_END.Text);//允许登记结束时间
                gv_TRACK.SetFocusedRowCellValue(ALLOW_DATE_END, this.txt_ALLOW_DATE_END.Text + " 00:00:00");//允许登记结束日期
                DataSet result = curDataSource1.CommitData("TAB_EMERGENCY_BILL_TRACK_MT", MethodName.saveTAB_EMERGENCY_BILL_TRACK_MT);
                // A null result from CommitData is treated as meaning no pending changes, and edit
                // mode stays as it was.
                if (result == null)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txt_ALLOW_TIME_START.Focus();
                    Istool = false;
                    return;
                }
                if (Utility.IsTranOK(result))
                {
                    XtraMessageBox.Show("保存成功！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    //提交成功后重置状态为无编辑状态           
                    curDataSource1.SucceedData();
                    flag = 0;
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("保存报错：", ex);
                XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }

        /// <summary>
        /// 功能：表格 删除
        /// </summary>
        public override void Delete()
        {
            if (gv_TRACK.SelectedRowsCount > 0)
            {
                // On confirmation it returns before the Istool line; cancelling, like having no
                // selection, falls through and clears Istool.
                if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    curDataSource1.DeleteData();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("请选择操作行！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Istool = false;
        }

        /// <summary>
        /// 功能：表格 撤销
        /// </summary>
        public override void Revocation()
        {
            flag = 0;
            curDataSource1.CancelData();
        }

        /// <summary>
        /// 功能：退出
        /// </summary>
        public override void Exit()
        {
            // Closes at once only when the table holds no added, modified or deleted rows;
            // otherwise the user must confirm discarding the changes.
            if (dt_TRACK.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }
        #endregion

        #region "自定义函数"
        /// <summary>
        /// 功能：初始化
        /// </summary>
        private void Init()
        {
            // All columns are untyped strings, which is why the display handlers slice date-time
            // text by character position.
            dt_TRACK.Columns.Add("GUID");
            dt_TRACK.Columns.Add("DESTINATION");
            dt_TRACK.Columns.Add("ALLOW_DATE_START");
            dt_TRACK.Columns.Add("ALLOW_DATE_END");
            dt_TRACK.Columns.Add("FINE_MONEY");
            dt_TRACK.Columns.Add("CREATE_DATE");
            dt_TRACK.Columns.Add("CREATE_MAN");
            dt_TRACK.Columns.Add("CREATE_SITE");
            dt_TRACK.Columns.Add("DISPATCH_TIME_RANGE");
            dt_TRACK.Columns.Add("MODIFY_MAN");
            dt_TRACK.Columns.Add("MODIFY_SITE");
            dt_TRACK.Columns.Add("MODIFY_DATE");
            dt_TRACK.Columns.Add("ALLOW_TIME_START");
            dt_TRACK.Columns.Add("ALLOW_TIME_END");
            dt_TRACK.Columns.Add("DISPATCH_TIME");
            dt_TRACK.Columns.Add("DISPATCH_TIME_RANGE_NAME");
        }

        /// <summary>
        /// 验证某行数据是否正确
        /// </summary>
        /// <returns></returns>
        private string ValidateRow()
        {
            // Checks fields in a fixed order and stops at the first empty one, focusing its
            // editor, so only one message appears per save; an empty string means the row passed,
            // and a null focused row also passes.
            string result = string.Empty;
            DataRow row2 = gv_TRACK.GetFocusedDataRow();
            if (row2 != null)
            {
                if (string.IsNullOrWhiteSpace(row2["ALLOW_TIME_START"].ToString()))
                {
                    result = "允许登记开始时间不能为空";
                    this.txt_ALLOW_TIME_START.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["ALLOW_DATE_END"].ToString()))
                {
                    result = "允许登记结束日期不能为空";
                    this.txt_ALLOW_DATE_END.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["ALLOW_TIME_END"].ToString()))
                {
                    result = "允许登记结束时间不能为空";
                    this.txt_ALLOW_TIME_END.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["DISPATCH_TIME_RANGE_NAME"].ToString()))
                {
                    result = "时效名称不能为空";
                    this.txt_DISPATCH_TIME_RANGE_NAME.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["DISPATCH_TIME_RANGE"].ToString()))
                {
                    result = "急件派送时效不能为空";
                    this.txt_DISPATCH_TIME_RANGE.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["FINE_MONEY"].ToString()))
                {
                    result = "罚款金额不能为空";
                    this.txt_FINE_MONEY.Focus();
                }
                else if (string.IsNullOrWhiteSpace(row2["DESTINATION"].ToString()))
                {
                    result = "目的网点不能为空";
                    this.mem_DESTINATION.Focus();
                }
            }
            return result;
        }
        #endregion

        //选择网点
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This grid-cell entry point checks only that site data exists, while
            // simpleButton1_Click checks only that the form is in edit mode.
            if (Utility.GetRowCount(ds_site) > 0)
            {
                ShowSite();
            }
            else
            {
                XtraMessageBox.Show("可选数据为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void repositoryItemButtonEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        //选择网点2
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (flag != 0)
            {
                ShowSite();
            }
            else
            {
                XtraMessageBox.Show("不是编辑状态，不可编辑！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 选择网点
        /// </summary>
        private void ShowSite()
        {
            DataTable dt_result = new DataTable();
            dt_result.Columns.Add("SITE_NAME");
            dt_result.Columns.Add("SITE_CODE");
            string sa = "";
            // The memo holds site names separated by commas, and these become the dialog's
            // preselected entries.
            string strR = mem_DESTINATION.Text;
            if (!string.IsNullOrWhiteSpace(strR))
            {
                for (int i = 0; i < strR.Split(',').Length; i++)
                {
                    // Single quotes are doubled so each name is a valid DataTable.Select string
                    // literal; for example, "A,B'C" becomes 'A','B''C', and the trailing comma is
                    // trimmed below.
                    sa += "'" + strR.Split(',')[i].Replace("'", "''") + "',";
                }
            }
            DataRow[] row = null;
            if (!string.IsNullOrWhiteSpace(sa))
            {
                row = ds_site.Tables[0].Select("SITE_NAME in(" + sa.Trim(',') + ")");
                // If names were typed but none match a cached site, the method returns without
                // opening the dialog.
                if (row == null || row.Length == 0)
                    return;//防止选择的数据不对
            }

            if (row != null && row.Length > 0)
            {
                foreach (DataRow dr in row)
                {
                    DataRow r = dt_result.NewRow();
                    r["SITE_NAME"] = (dr)["SITE_NAME"].ToString();
                    r["SITE_CODE"] = (dr)["SITE_CODE"].ToString();
                    dt_result.Rows.Add(r);
                }
            }
            FrmTreeSite form = new FrmTreeSite("");
            form.IsCheckAll = true;
            // The dialog receives the full site table plus the preselected rows in dt_result, and
            // its edited dt_result is read back after ShowDialog returns.
            form.dt_siteData = ds_site.Tables[0];
            form.dt_result = dt_result;
            form.ShowDialog();
            // An empty result leaves both the memo and the grid cell unchanged, so the previous
            // destination cannot be cleared here.
            if (Utility.GetRowCount(form.dt_result) > 0)
            {
                string sc = "";
                foreach (DataRow dr in form.dt_result.Rows)
                {
                    sc += (dr)["SITE_NAME"].ToString() + ",";
                }
                mem_DESTINATION.Text = sc.Trim(',');
                // Writes the same comma-joined names to the memo and to the focused row's
                // DESTINATION cell so both stay in step.
                gv_TRACK.SetFocusedRowCellValue(DESTINATION, sc.Trim(','));
            }
        }

        private void gv_TRACK_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // For a value like "yyyy-MM-dd HH:mm:ss" (19 characters) num is 8, so the time columns
            // show the 8 characters from index 11, "HH:mm:ss"; the num >= 0 check keeps values
            // shorter than 11 characters as they are.
            int num = e.Value.ToString().Length - 11;
            if (e.Column == ALLOW_TIME_START)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()) && num >= 0)
                    e.DisplayText = e.Value.ToString().Substring(11, num).Trim();
            }
            if (e.Column == ALLOW_TIME_END)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()) && num >= 0)
                    e.DisplayText = e.Value.ToString().Substring(11, num).Trim();
            }

            // Date columns keep the first 10 characters, the yyyy-MM-dd part of the stored string.
            if (e.Column == ALLOW_DATE_START)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
            if (e.Column == ALLOW_DATE_END)
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
        }

        /// <summary>
        /// Runs only when the editor already has display text; like the grid handler, it shows the
        /// characters after index 11 of the stored date-time string.
        /// </summary>
        private void txt_ALLOW_TIME_START_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.DisplayText))
            {
                int num = e.Value.ToString().Length - 11;
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, num).Trim();
            }
        }

        /// <summary>
        /// Shows only the leading yyyy-MM-dd part, so a value loaded with a time suffix still looks
        /// like one of the combo's items.
        /// </summary>
        private void txt_ALLOW_DATE_END_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.DisplayText))
            {
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(0, 10).Trim();
            }
        }

        /// <summary>
        /// The same trimming as the start-time editor, applied to the end-time editor so it shows
        /// only the time part.
        /// </summary>
        private void txt_ALLOW_TIME_END_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.DisplayText))
            {
                int num = e.Value.ToString().Length - 11;
                if (e.Value != null && !string.IsNullOrWhiteSpace(e.Value.ToString()))
                    e.DisplayText = e.Value.ToString().Substring(11, num).Trim();
            }
        }

    }
}
