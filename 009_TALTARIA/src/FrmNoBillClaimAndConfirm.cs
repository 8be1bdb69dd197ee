/*
 * This WinForms form lists, edits and saves claims and center confirmations for bills that have no
 * header record. The load handler seeds today's date range and the site pickers, and Init gives
 * the grid table its empty columns. Serach builds a join query over TAB_NOBILL and
 * TAB_NOBILL_CLAIM, sends it to the BS server through HttpHelper, and binds the result to the grid
 * through curDataSource1. Clicking the confirm column toggles confirmation fields under rules that
 * depend on whether the user's site is headquarters (总部). Save, Revocation, Modify, Export and
 * Exit hand the edited rows to curDataSource1, which commits, cancels or exports them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TALTARIA
{
    public class FrmNoBillClaimAndConfirm : BaseFrm
    {
        #region 变量与对象
        /// <summary>
        /// Local lookup source; the load handler uses it only to read the site tables that fill the
        /// two site pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Grid backing table shared by Serach, the cell-click handler and Exit. Serach may replace
        /// the whole instance, so code must always read this field rather than keep an old
        /// reference.
        /// </summary>
        DataTable dt_date = new DataTable();
        DataTable dt_siteAll = new DataTable();//存的全部的网点
        /// <summary>
        /// Only its row count is checked: the declare-site picker is configured only when the
        /// login-site query returns rows.
        /// </summary>
        DataTable dt_site = new DataTable();//登录时查出的所属网点
        #endregion

        #region ------构造函数
        public FrmNoBillClaimAndConfirm()
        {
            // Designer setup must run before the Load handler, because the handler writes to
            // date_Start, date_End and the site pickers.
            InitializeComponent();
        }
        #endregion

        #region 窗口事件
        private void FrmNoBillClaimAndConfirm_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current day, from midnight to 23:59:59. It
            // therefore passes the 365-day check in Serach without any edits.
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            // Both pickers are configured only when the site table has rows; otherwise they stay
            // unconfigured with null Config and SourceData from the designer.
            dt_siteAll = this.sqlitehelper.GetSqliteData("TAB_SITE", "");
            if (Utility.GetRowCount(dt_siteAll) > 0)
            {
                cur_ClaimSite.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);//初始化确认领取网点
            }
            dt_site = this.sqlitehelper.GetSqliteData("loginSiteOwner", "");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                // The list shown here comes from dt_siteAll. dt_site only decides whether the
                // picker is configured at all.
                cur_RegisterSite.SetButtonEditConfig(dt_siteAll, LocalDataType.TAB_SITE);//初始化申报网点
            }
            // Init must run once per form instance, because Columns.Add throws on a duplicate
            // column name.
            Init();
        }
        #endregion

        #region 自定义事件
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // These columns give the grid a schema before the first search. When a search returns
            // zero rows, Serach only clears the rows, so whichever schema was last bound stays in
            // place.
            dt_date.Columns.Add("BILL_NUMBER");
            dt_date.Columns.Add("CLAIM");
            dt_date.Columns.Add("BL_CENTER_CONFIRM");
            dt_date.Columns.Add("DECLARE_SITE");
            dt_date.Columns.Add("DECLARE_DATE");
            dt_date.Columns.Add("DECLARER_MAN");
            dt_date.Columns.Add("DIRECTION");
            dt_date.Columns.Add("ANASTIGMATIC");
            dt_date.Columns.Add("SHOW_CONTENT");
            dt_date.Columns.Add("CLAIM_SITE");
            dt_date.Columns.Add("CLAIM_DATE");
            dt_date.Columns.Add("CLAIM_MAN");
            dt_date.Columns.Add("OLD_BILL");
            dt_date.Columns.Add("PHONE");
            dt_date.Columns.Add("REMARK");
            dt_date.Columns.Add("CENTER_CONFIRM_SITE");
            dt_date.Columns.Add("CENTER_CONFIRM_MAN");
            dt_date.Columns.Add("CENTER_CONFIRM_TIME");
            dt_date.Columns.Add("NEW_BILL");
            dt_date.Columns.Add("HITS");
        }
        #endregion

        #region ----------重写工具栏方法
        /// <summary>
        /// 刷新 获取数据
        /// </summary>
        public override void Serach()
        {
            // Any exception from building the query, the HTTP transfer or binding is shown to the
            // user, and the grid keeps its previous contents.
            try
            {
                // Every filter below is appended as an extra "and" clause after the join
                // condition. The order of the appends does not matter.
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendFormat(@"SELECT 
                                       a.BILL_NUMBER,
                                       b.CLAIM,
                                       a.DECLARE_SITE,
                                       a.DECLARE_DATE,
                                       a.CONTACTS,
                                       b.CLAIM_SITE,
                                       b.CLAIM_DATE,
                                       b.CLAIM_NAME,
                                       b.OLD_BILL,
                                       a.PHONE,
                                       a.REMARK,
                                       b.BL_CENTER_CONFIRM,
                                       b.CENTER_CONFIRM_SITE,
                                       b.CENTER_CONFIRM_TIME,
                                       b.CENTER_CONFIRM_MAN,
                                       b.NEW_BILL,
                                       b.CLAIM_NUMBER,
                                       b.GOODS_PACKET,
                                       b.CLAIM_PHONE,
                                       b.CLAIM_REMARK,
                                       a.SHOW_CONTENT,
                                       b.CLAIM_MAN,
                                       a.HITS
                                      FROM TAB_NOBILL a, TAB_NOBILL_CLAIM b
                                     WHERE a.BILL_NUMBER = b.BILL_NUMBER");
                //1. 判断是否有单号查询
                if (ck_Code.Checked)
                {                   
                    // Bill-number mode ignores the date range, both site pickers and the
                    // headquarters site restriction. Only the listed numbers filter the result.
                    if (!string.IsNullOrWhiteSpace(me_Code.Text))
                    {                      
                        if (!string.IsNullOrWhiteSpace(me_Code.Text))
                        {
                            // Each memo line becomes one quoted literal, upper-cased and trimmed,
                            // with single quotes doubled. For example, the lines "ab12" and " cd'3
                            // " give the clause in ('AB12','CD''3'). A blank line adds an empty
                            // literal.
                            string[] s_arr = me_Code.Lines;
                            string str = string.Empty;
                            //有单号的拼接单号
                            if (s_arr.Length > 0)
                            {
                                foreach (string s_str in s_arr)
                                {
                                    str = str + "'" + s_str.ToUpper().Trim().Replace("'", "''") + "',";
                                }
                                // TrimEnd removes the trailing comma left by the loop.
                                sbSql.AppendFormat(" and B.BILL_NUMBER in ({0})", str.TrimEnd(','));
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("请输入单号", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        me_Code.Focus();
                        return;
                    }
                }
                else
                {
                    //日期控件的赋值、判断
                    string begin_date = this.date_Start.Text;
                    string end_date = this.date_End.Text;
                    if (string.IsNullOrWhiteSpace(begin_date) || string.IsNullOrWhiteSpace(end_date))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("时间不能为空", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_Start.Focus();
                        return;
                    }
                    // The limit is 365 days from the start moment, not from the start day. With
                    // the default midnight start, an end at 00:00 on day +365 passes, but an end
                    // at 23:59:59 that day is rejected.
                    DateTime date_sep = Convert.ToDateTime(begin_date).AddDays(365);
                    DateTime date_end = Convert.ToDateTime(end_date);
                    // The order check runs before the range check, so a reversed range always
                    // reports the order message.
                    if (Convert.ToDateTime(end_date) < Convert.ToDateTime(begin_date))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_End.Focus();
                        return;
                    }
                    else if (date_end > date_sep) //时间范围限制
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("日期范围应在365天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        date_End.Focus();
                        return;
                    }
                    //按申报时间查询
                    if (this.rg_DateType.Text.Equals("申报时间"))
                    {
                        // The editor text is inlined into to_date with the pattern 'yyyy-mm-dd
                        // hh24:mi:ss', so the server parses the text with that pattern. If the
                        // radio text matches neither option, no date filter is added.
                        sbSql.AppendFormat(" and a.DECLARE_DATE >= to_date('" + this.date_Start.Text.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss') and a.DECLARE_DATE<=to_date('" + this.date_End.Text.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");
                    }
                    //按认领时间查询
                    else if (this.rg_DateType.Text.Equals("认领时间"))
                    {
                        sbSql.AppendFormat(" and b.CLAIM_DATE >= to_date('" + this.date_Start.Text.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss') and b.CLAIM_DATE<=to_date('" + this.date_End.Text.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')");
                    }
                    //判断是否根据申报网点查询
                    if (!string.IsNullOrEmpty(this.cur_RegisterSite.Text))
                    {
                        // Site filters use exact equality on the trimmed picker text, and an empty
                        // picker adds no filter.
                        sbSql.AppendFormat(" and a.DECLARE_SITE='" + this.cur_RegisterSite.Text.Trim().Replace("'", "''") + "'");
                    }
                    //判断是否根据认领网点查询
                    if (!string.IsNullOrEmpty(this.cur_ClaimSite.Text))
                    {
                        sbSql.AppendFormat(" and b.CLAIM_SITE='" + this.cur_ClaimSite.Text.Trim().Replace("'", "''") + "'");
                    }
                    //判断是否根据登录网点信息
                    if (BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                    {
                        sbSql.AppendFormat(" and a.DECLARE_SITE='" + (BaseInfoCommon.CurrentUser.OWNER_SITE ?? string.Empty).Replace("'", "''") + "'");
                    }
                }
                //获取数据的参数
                Dictionary<string, string> dicParas = new Dictionary<string, string>();
                // The server receives the raw SQL under the key "SQL", wrapped as a JSON table
                // named ARBITRATION_QRY, and answers with a DataSet.
                dicParas.Add("SQL", sbSql.ToString());
                string s_String = JsonConvertHelper.DicToTableJson(dicParas, "ARBITRATION_QRY");
                DataSet ds_Data = HttpHelper.TransData(ServerName.BS, MethodName.qryARBITRATION_INTERFACE, s_String);
                // When the transfer is not OK, nothing is shown and the grid keeps its old rows.
                if (Utility.IsTranOK(ds_Data))
                {
                    if (Utility.GetRowCount(ds_Data.Tables[0]) == 0)
                    {
                        // Clearing rows instead of replacing the table keeps the last schema bound
                        // to the grid.
                        dt_date.Rows.Clear();
                    }
                    else
                    {
                        dt_date = ds_Data.Tables[0];
                    }
                    // The filter is removed before rebinding so the new rows are not hidden by a
                    // filter left from earlier data.
                    curDataSource1.RemoveFilter();
                    curDataSource1.DataSource = dt_date;
                    // AcceptChanges makes the loaded values the Original version. The click
                    // handler reads Original to see what the server returned, and Exit uses
                    // GetChanges to detect unsaved edits.
                    dt_date.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // UpdateCurrentRow first pushes the value of a cell still being edited into its
            // DataRow; without it the last edit would be missing from the commit.
            try
            {
                //1.结束当前行单元格编辑
                gv_NotFirstBillClaimAndConfirm.UpdateCurrentRow();
                //2.判断是否有行数据
                if (gv_NotFirstBillClaimAndConfirm.DataRowCount < 1) { return; }

                // Changes are committed against TAB_NOBILL_CLAIM through the save method named in
                // MethodName. A null result means curDataSource1 found nothing to send.
                DataSet ds_save = curDataSource1.CommitData("TAB_NOBILL_CLAIM", MethodName.saveTAB_NOBILLANDTAB_TAB_NOBILL_CLAIM);
                if (ds_save == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Utility.IsTranOK(ds_save))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SucceedData runs only on a successful transfer. On failure the rows stay
                    // changed, so the user can save again.
                    curDataSource1.SucceedData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The failure path and the exception path both clear Istool; the success path
                    // leaves it as it was.
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("无头件认领和确认保存报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Istool = false;
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        public override void Revocation()
        {
            // After cancelling, the grid is made editable again, whatever state the cancel left it
            // in.
            curDataSource1.CancelData();
            gv_NotFirstBillClaimAndConfirm.OptionsBehavior.ReadOnly = false;
            gv_NotFirstBillClaimAndConfirm.OptionsBehavior.Editable = true;
        }
        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Istool is cleared before the unsaved-changes prompt, so it stays cleared even when
            // the user cancels the close.
            Istool = false;
            ck_Code.Focus();
            // Changes are counted since the last AcceptChanges in Serach, so any edit made after a
            // search triggers the prompt.
            if (Utility.GetRowCount(dt_date.GetChanges()) > 0)
            {
                if (DialogResult.Cancel == DevExpress.XtraEditors.XtraMessageBox.Show("有数据未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // The form's Name is passed to ExportData together with the grid data.
            curDataSource1.ExportData(this.Name);
        }
        /// <summary>
        /// 清空单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            me_Code.Text = string.Empty;
        }
        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_NotFirstBillClaimAndConfirm_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The focused row supplies the Original values used by the rules below, while the cell
            // writes go to the first selected row handle. In multi-select cell mode the two are
            // usually the same row.
            DataRow dr = gv_NotFirstBillClaimAndConfirm.GetFocusedDataRow();
            int newRow;
            //判断中心站人员操作确认领取列
            if (e.Column.Name.Equals("BL_CENTER_CONFIRM") && BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
            {
                newRow = gv_NotFirstBillClaimAndConfirm.GetSelectedRows()[0];
                //中心操作之前必须查看该次操作是否已被试用 ,取消确认
                if (dr != null)
                {
                    // Looks up the row by bill number in dt_date. Only the first match's Original
                    // confirm value is checked.
                    DataRow[] hitArration = dt_date.Select("BILL_NUMBER = '" + dr["BILL_NUMBER"].ToString().Replace("'", "''") + "'");
                    if (hitArration.Length > 0)
                    {
                        if (hitArration[0]["BL_CENTER_CONFIRM", DataRowVersion.Original].ToString() == "1")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("中心已确认的不能取消确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                if (e.Column.Name.Equals("BL_CENTER_CONFIRM") && dr["BL_CENTER_CONFIRM", DataRowVersion.Original].ToString() != "1" && BaseInfoCommon.CurrentUser.OWNER_SITE != "总部")
                {
                    if (dr["CLAIM", DataRowVersion.Original].ToString() == "1")
                    {
                        // Select reads current values, so a confirmation made earlier in this
                        // session also blocks the click.
                        DataRow[] isExists = dt_date.Select("BILL_NUMBER = '" + dr["BILL_NUMBER"].ToString().Replace("'", "''") + "'AND BL_CENTER_CONFIRM=1");
                        if (isExists.Length == 0)
                        {
                            // The cell value decides the direction: "1" clears the confirmer, time
                            // and site; anything else sets confirm to "1" and stamps the current
                            // employee, local time and owner site.
                            var queryA = gv_NotFirstBillClaimAndConfirm.GetRowCellValue(newRow, BL_CENTER_CONFIRM.Name).ToString(); 
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, BL_CENTER_CONFIRM.Name, queryA == "1" ? "0" : "1"); //中心确认认领
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_MAN.Name, queryA == "1" ? "" : BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);                            
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_TIME.Name, queryA == "1" ? "" : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));    //中心确认时间
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_SITE.Name, queryA == "1" ? "" : BaseInfoCommon.CurrentUser.OWNER_SITE);
                            // Unlocks the controls in groupControl2, the panel curDataSource1 is
                            // bound to. ModifyData then puts the data source into edit mode.
                            Utility.SetReadOnly(groupControl2.Controls, false);
                            curDataSource1.ModifyData();                           
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("中心已确认，不能再次确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("站点未进行确认认领，中心不能进行确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            //判断总部人员操作确认领取列
            if (BaseInfoCommon.CurrentUser.OWNER_SITE == "总部")
            { 
                newRow = gv_NotFirstBillClaimAndConfirm.GetSelectedRows()[0];
                //总部可以取消确认
                if (e.Column.Name.Equals("BL_CENTER_CONFIRM") && dr["BL_CENTER_CONFIRM", DataRowVersion.Original].ToString() == "1")
                {
                    var queryA = gv_NotFirstBillClaimAndConfirm.GetRowCellValue(newRow, BL_CENTER_CONFIRM.Name).ToString();
                    // Undoing also clears NEW_BILL. HITS is written straight into the DataRow as 1
                    // rather than through the grid cell.
                    gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, BL_CENTER_CONFIRM.Name, "0");//中心确认认领
                    gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_MAN.Name, "");//中心确认人
                    gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_TIME.Name, "");//中心确认时间
                    gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_SITE.Name, "");//中心确认站点
                    gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, NEW_BILL.Name, "");//新单号
                    gv_NotFirstBillClaimAndConfirm.GetDataRow(newRow)["HITS"] = 1;
                }
                else
                {
                    //总部操作确认
                    if (dr["BL_CENTER_CONFIRM", DataRowVersion.Original].ToString() == "0" && e.Column.Name.Equals("BL_CENTER_CONFIRM"))
                    {
                        DataRow[] isExists = dt_date.Select("BILL_NUMBER = '" + dr["BILL_NUMBER"].ToString().Replace("'", "''") + "'AND BL_CENTER_CONFIRM=1");
                        if (isExists.Length == 0)
                        {
                            var queryA = gv_NotFirstBillClaimAndConfirm.GetRowCellValue(newRow, BL_CENTER_CONFIRM.Name).ToString();
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, BL_CENTER_CONFIRM.Name, "1"); //中心确认认领
                            // When the cell read back is an empty string, the confirmer, time and
                            // site fields are set to "0". Otherwise they get the current user's
                            // values. Unlike the other branch, ModifyData is not called here.
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_MAN.Name, queryA == "" ? "0" : BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);                            
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_TIME.Name, queryA == "" ? "0" : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//中心确认时间
                            gv_NotFirstBillClaimAndConfirm.SetRowCellValue(newRow, CENTER_CONFIRM_SITE.Name, queryA == "" ? "0" : BaseInfoCommon.CurrentUser.OWNER_SITE);
                            Utility.SetReadOnly(groupControl2.Controls, false);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("总部已确认，不能再次确认！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Information);                          
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public override void Modify()
        {
            // Editing needs at least one selected cell; the warning asks for a row.
            if (this.gv_NotFirstBillClaimAndConfirm.SelectedRowsCount > 0)
            {
                curDataSource1.ModifyData();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container; the controls themselves are released through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, the designer setup wires the grid's RowCellClick and the form's Load
        /// events. It binds curDataSource1 to the grid and to groupControl2, turns on multi-select
        /// cell mode, and adds a format condition that colours rows yellow when
        /// [BL_CENTER_CONFIRM]==1. The CLAIM check editor maps "1"/"0" strings, while the confirm
        /// editor maps the doubles 1 and 0.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_CodeNew = new DevExpress.XtraEditors.TextEdit();
            this.txt_CodeOld = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cur_ClaimSite = new CurButtonEdit();
            this.cur_RegisterSite = new CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.rg_DateType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.me_Code = new DevExpress.XtraEditors.MemoEdit();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.ck_Code = new DevExpress.XtraEditors.CheckEdit();
            this.gc_NotFirstBillClaimAndConfirm = new DevExpress.XtraGrid.GridControl();
            this.gv_NotFirstBillClaimAndConfirm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.BILL_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CLAIM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BL_CENTER_CONFIRM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.DECLARE_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DECLARE_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CONTACTS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PHONE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CLAIM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLAIM_DATE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLAIM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OLD_BILL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLAIM_NUMBER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLAIM_NAME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GOODS_PACKET = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.SHOW_CONTENT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CLAIM_REMARK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand17 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.CENTER_CONFIRM_SITE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CONFIRM_MAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CENTER_CONFIRM_TIME = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NEW_BILL = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.boolData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeOld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ClaimSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisterSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.me_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NotFirstBillClaimAndConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NotFirstBillClaimAndConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1271, 156);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Controls.Add(this.panelControl3);
            this.panelControl4.Controls.Add(this.groupControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(270, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(999, 152);
            this.panelControl4.TabIndex = 8;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.groupControl2);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(540, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(457, 148);
            this.panelControl5.TabIndex = 5;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.textEdit2);
            this.groupControl2.Controls.Add(this.txt_CodeNew);
            this.groupControl2.Controls.Add(this.txt_CodeOld);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(453, 144);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "无头件确认领取";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(295, 115);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "中心确认认领";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(264, 112);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Size = new System.Drawing.Size(25, 20);
            this.textEdit2.TabIndex = 6;
            // 
            // txt_CodeNew
            // 
            this.txt_CodeNew.Location = new System.Drawing.Point(63, 112);
            this.txt_CodeNew.Name = "txt_CodeNew";
            this.txt_CodeNew.Size = new System.Drawing.Size(163, 20);
            this.txt_CodeNew.TabIndex = 3;
            this.txt_CodeNew.Tag = "NEW_BILL";
            // 
            // txt_CodeOld
            // 
            this.txt_CodeOld.Location = new System.Drawing.Point(63, 74);
            this.txt_CodeOld.Name = "txt_CodeOld";
            this.txt_CodeOld.Size = new System.Drawing.Size(163, 20);
            this.txt_CodeOld.TabIndex = 2;
            this.txt_CodeOld.Tag = "OLD_BILL";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "新单号";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 77);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "认领单号";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cur_ClaimSite);
            this.panelControl3.Controls.Add(this.cur_RegisterSite);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(303, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(237, 148);
            this.panelControl3.TabIndex = 4;
            // 
            // cur_ClaimSite
            // 
            this.cur_ClaimSite.Config = null;
            this.cur_ClaimSite.ConnectTxt = null;
            this.cur_ClaimSite.Location = new System.Drawing.Point(84, 114);
            this.cur_ClaimSite.Name = "cur_ClaimSite";
            this.cur_ClaimSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ClaimSite.Result = null;
            this.cur_ClaimSite.Searchcolumn = null;
            this.cur_ClaimSite.Showtextcolumn = null;
            this.cur_ClaimSite.Size = new System.Drawing.Size(126, 20);
            this.cur_ClaimSite.SourceData = null;
            this.cur_ClaimSite.TabIndex = 3;
            this.cur_ClaimSite.Tag = "CLAIM_SITE";
            // 
            // cur_RegisterSite
            // 
            this.cur_RegisterSite.Config = null;
            this.cur_RegisterSite.ConnectTxt = null;
            this.cur_RegisterSite.Location = new System.Drawing.Point(84, 78);
            this.cur_RegisterSite.Name = "cur_RegisterSite";
            this.cur_RegisterSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_RegisterSite.Result = null;
            this.cur_RegisterSite.Searchcolumn = null;
            this.cur_RegisterSite.Showtextcolumn = null;
            this.cur_RegisterSite.Size = new System.Drawing.Size(126, 20);
            this.cur_RegisterSite.SourceData = null;
            this.cur_RegisterSite.TabIndex = 3;
            this.cur_RegisterSite.Tag = "DECLARE_SITE";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(20, 117);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "认领网点";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "申报网点";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.rg_DateType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(301, 148);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "查询日期范围（365天内）";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(73, 75);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_Start.Properties.DisplayFormat.FormatString = "G";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "G";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "G";
            this.date_Start.Size = new System.Drawing.Size(210, 20);
            this.date_Start.TabIndex = 23;
            this.date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(73, 117);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_End.Properties.DisplayFormat.FormatString = "G";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "G";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "G";
            this.date_End.Size = new System.Drawing.Size(210, 20);
            this.date_End.TabIndex = 24;
            this.date_End.Tag = "endDate";
            // 
            // rg_DateType
            // 
            this.rg_DateType.EditValue = "申报时间";
            this.rg_DateType.Location = new System.Drawing.Point(8, 35);
            this.rg_DateType.Name = "rg_DateType";
            this.rg_DateType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rg_DateType.Properties.Appearance.Options.UseBackColor = true;
            this.rg_DateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rg_DateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("申报时间", "申报时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("认领时间", "认领时间")});
            this.rg_DateType.Size = new System.Drawing.Size(275, 23);
            this.rg_DateType.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "终止时间";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 78);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "起始时间";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.me_Code);
            this.panelControl2.Controls.Add(this.sb_Clear);
            this.panelControl2.Controls.Add(this.ck_Code);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(268, 152);
            this.panelControl2.TabIndex = 0;
            // 
            // me_Code
            // 
            this.me_Code.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.me_Code.Location = new System.Drawing.Point(2, 49);
            this.me_Code.Name = "me_Code";
            this.me_Code.Size = new System.Drawing.Size(264, 101);
            this.me_Code.TabIndex = 2;
            this.me_Code.Tag = "BILL_NUMBER";
            this.me_Code.UseOptimizedRendering = true;
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(185, 12);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(71, 31);
            this.sb_Clear.TabIndex = 1;
            this.sb_Clear.Text = "清空";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // ck_Code
            // 
            this.ck_Code.Location = new System.Drawing.Point(8, 15);
            this.ck_Code.Name = "ck_Code";
            this.ck_Code.Properties.Caption = "按单号查询";
            this.ck_Code.Size = new System.Drawing.Size(115, 19);
            this.ck_Code.TabIndex = 0;
            // 
            // gc_NotFirstBillClaimAndConfirm
            // 
            this.gc_NotFirstBillClaimAndConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_NotFirstBillClaimAndConfirm.Location = new System.Drawing.Point(0, 156);
            this.gc_NotFirstBillClaimAndConfirm.MainView = this.gv_NotFirstBillClaimAndConfirm;
            this.gc_NotFirstBillClaimAndConfirm.Name = "gc_NotFirstBillClaimAndConfirm";
            this.gc_NotFirstBillClaimAndConfirm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.gc_NotFirstBillClaimAndConfirm.Size = new System.Drawing.Size(1271, 431);
            this.gc_NotFirstBillClaimAndConfirm.TabIndex = 2;
            this.gc_NotFirstBillClaimAndConfirm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_NotFirstBillClaimAndConfirm});
            // 
            // gv_NotFirstBillClaimAndConfirm
            // 
            this.gv_NotFirstBillClaimAndConfirm.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_NotFirstBillClaimAndConfirm.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_NotFirstBillClaimAndConfirm.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_NotFirstBillClaimAndConfirm.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_NotFirstBillClaimAndConfirm.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand3,
            this.gridBand9,
            this.gridBand10,
            this.gridBand17});
            this.gv_NotFirstBillClaimAndConfirm.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.BILL_NUMBER,
            this.CLAIM,
            this.DECLARE_SITE,
            this.DECLARE_DATE,
            this.CONTACTS,
            this.CLAIM_SITE,
            this.CLAIM_DATE,
            this.CLAIM_MAN,
            this.OLD_BILL,
            this.PHONE,
            this.REMARK,
            this.CENTER_CONFIRM_SITE,
            this.CENTER_CONFIRM_MAN,
            this.CENTER_CONFIRM_TIME,
            this.NEW_BILL,
            this.CLAIM_NUMBER,
            this.CLAIM_NAME,
            this.GOODS_PACKET,
            this.SHOW_CONTENT,
            this.CLAIM_REMARK,
            this.BL_CENTER_CONFIRM,
            this.boolData});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[BL_CENTER_CONFIRM]==1 ";
            this.gv_NotFirstBillClaimAndConfirm.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gv_NotFirstBillClaimAndConfirm.GridControl = this.gc_NotFirstBillClaimAndConfirm;
            this.gv_NotFirstBillClaimAndConfirm.Name = "gv_NotFirstBillClaimAndConfirm";
            this.gv_NotFirstBillClaimAndConfirm.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_NotFirstBillClaimAndConfirm.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_NotFirstBillClaimAndConfirm.OptionsSelection.MultiSelect = true;
            this.gv_NotFirstBillClaimAndConfirm.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_NotFirstBillClaimAndConfirm.OptionsView.ColumnAutoWidth = false;
            this.gv_NotFirstBillClaimAndConfirm.OptionsView.ShowFooter = true;
            this.gv_NotFirstBillClaimAndConfirm.OptionsView.ShowGroupPanel = false;
            this.gv_NotFirstBillClaimAndConfirm.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gv_NotFirstBillClaimAndConfirm_RowCellClick);
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Columns.Add(this.BILL_NUMBER);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 116;
            // 
            // BILL_NUMBER
            // 
            this.BILL_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.BILL_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BILL_NUMBER.Caption = "编号";
            this.BILL_NUMBER.FieldName = "BILL_NUMBER";
            this.BILL_NUMBER.Name = "BILL_NUMBER";
            this.BILL_NUMBER.OptionsColumn.AllowEdit = false;
            this.BILL_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_NUMBER", "记录数：{0}")});
            this.BILL_NUMBER.Visible = true;
            this.BILL_NUMBER.Width = 116;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Columns.Add(this.CLAIM);
            this.gridBand3.Columns.Add(this.BL_CENTER_CONFIRM);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 95;
            // 
            // CLAIM
            // 
            this.CLAIM.AppearanceCell.Options.UseTextOptions = true;
            this.CLAIM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLAIM.Caption = "站点是否认领";
            this.CLAIM.ColumnEdit = this.repositoryItemCheckEdit2;
            this.CLAIM.FieldName = "CLAIM";
            this.CLAIM.Name = "CLAIM";
            this.CLAIM.OptionsColumn.AllowEdit = false;
            this.CLAIM.Width = 165;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // BL_CENTER_CONFIRM
            // 
            this.BL_CENTER_CONFIRM.Caption = "中心确认认领";
            this.BL_CENTER_CONFIRM.ColumnEdit = this.repositoryItemCheckEdit3;
            this.BL_CENTER_CONFIRM.FieldName = "BL_CENTER_CONFIRM";
            this.BL_CENTER_CONFIRM.Name = "BL_CENTER_CONFIRM";
            this.BL_CENTER_CONFIRM.Visible = true;
            this.BL_CENTER_CONFIRM.Width = 95;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueChecked = 1D;
            this.repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "申报信息";
            this.gridBand9.Columns.Add(this.DECLARE_SITE);
            this.gridBand9.Columns.Add(this.DECLARE_DATE);
            this.gridBand9.Columns.Add(this.CONTACTS);
            this.gridBand9.Columns.Add(this.PHONE);
            this.gridBand9.Columns.Add(this.REMARK);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 539;
            // 
            // DECLARE_SITE
            // 
            this.DECLARE_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.DECLARE_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DECLARE_SITE.Caption = "申报网点";
            this.DECLARE_SITE.FieldName = "DECLARE_SITE";
            this.DECLARE_SITE.Name = "DECLARE_SITE";
            this.DECLARE_SITE.OptionsColumn.AllowEdit = false;
            this.DECLARE_SITE.Visible = true;
            this.DECLARE_SITE.Width = 121;
            // 
            // DECLARE_DATE
            // 
            this.DECLARE_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.DECLARE_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DECLARE_DATE.Caption = "申报时间";
            this.DECLARE_DATE.FieldName = "DECLARE_DATE";
            this.DECLARE_DATE.Name = "DECLARE_DATE";
            this.DECLARE_DATE.OptionsColumn.AllowEdit = false;
            this.DECLARE_DATE.Visible = true;
            this.DECLARE_DATE.Width = 141;
            // 
            // CONTACTS
            // 
            this.CONTACTS.AppearanceCell.Options.UseTextOptions = true;
            this.CONTACTS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CONTACTS.Caption = "联系人";
            this.CONTACTS.FieldName = "CONTACTS";
            this.CONTACTS.Name = "CONTACTS";
            this.CONTACTS.OptionsColumn.AllowEdit = false;
            this.CONTACTS.Visible = true;
            // 
            // PHONE
            // 
            this.PHONE.AppearanceCell.Options.UseTextOptions = true;
            this.PHONE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.PHONE.Caption = "联系电话";
            this.PHONE.FieldName = "PHONE";
            this.PHONE.Name = "PHONE";
            this.PHONE.Visible = true;
            this.PHONE.Width = 127;
            // 
            // REMARK
            // 
            this.REMARK.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "认领信息";
            this.gridBand10.Columns.Add(this.CLAIM_SITE);
            this.gridBand10.Columns.Add(this.CLAIM_DATE);
            this.gridBand10.Columns.Add(this.CLAIM_MAN);
            this.gridBand10.Columns.Add(this.OLD_BILL);
            this.gridBand10.Columns.Add(this.CLAIM_NUMBER);
            this.gridBand10.Columns.Add(this.CLAIM_NAME);
            this.gridBand10.Columns.Add(this.GOODS_PACKET);
            this.gridBand10.Columns.Add(this.SHOW_CONTENT);
            this.gridBand10.Columns.Add(this.CLAIM_REMARK);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 3;
            this.gridBand10.Width = 833;
            // 
            // CLAIM_SITE
            // 
            this.CLAIM_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.CLAIM_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLAIM_SITE.Caption = "认领网点";
            this.CLAIM_SITE.FieldName = "CLAIM_SITE";
            this.CLAIM_SITE.Name = "CLAIM_SITE";
            this.CLAIM_SITE.OptionsColumn.AllowEdit = false;
            this.CLAIM_SITE.Visible = true;
            this.CLAIM_SITE.Width = 124;
            // 
            // CLAIM_DATE
            // 
            this.CLAIM_DATE.AppearanceCell.Options.UseTextOptions = true;
            this.CLAIM_DATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLAIM_DATE.Caption = "认领时间";
            this.CLAIM_DATE.FieldName = "CLAIM_DATE";
            this.CLAIM_DATE.Name = "CLAIM_DATE";
            this.CLAIM_DATE.OptionsColumn.AllowEdit = false;
            this.CLAIM_DATE.Visible = true;
            this.CLAIM_DATE.Width = 153;
            // 
            // CLAIM_MAN
            // 
            this.CLAIM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.CLAIM_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CLAIM_MAN.Caption = "认领人";
            this.CLAIM_MAN.FieldName = "CLAIM_MAN";
            this.CLAIM_MAN.Name = "CLAIM_MAN";
            this.CLAIM_MAN.OptionsColumn.AllowEdit = false;
            this.CLAIM_MAN.Visible = true;
            // 
            // OLD_BILL
            // 
            this.OLD_BILL.AppearanceCell.Options.UseTextOptions = true;
            this.OLD_BILL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OLD_BILL.Caption = "认领单号";
            this.OLD_BILL.FieldName = "OLD_BILL";
            this.OLD_BILL.Name = "OLD_BILL";
            this.OLD_BILL.Visible = true;
            // 
            // CLAIM_NUMBER
            // 
            this.CLAIM_NUMBER.Caption = "认领件数";
            this.CLAIM_NUMBER.FieldName = "CLAIM_NUMBER";
            this.CLAIM_NUMBER.Name = "CLAIM_NUMBER";
            this.CLAIM_NUMBER.Visible = true;
            // 
            // CLAIM_NAME
            // 
            this.CLAIM_NAME.Caption = "内物名称";
            this.CLAIM_NAME.FieldName = "CLAIM_NAME";
            this.CLAIM_NAME.Name = "CLAIM_NAME";
            this.CLAIM_NAME.Visible = true;
            // 
            // GOODS_PACKET
            // 
            this.GOODS_PACKET.Caption = "货物包装";
            this.GOODS_PACKET.FieldName = "GOODS_PACKET";
            this.GOODS_PACKET.Name = "GOODS_PACKET";
            this.GOODS_PACKET.Visible = true;
            // 
            // SHOW_CONTENT
            // 
            this.SHOW_CONTENT.Caption = "认领人联系电话";
            this.SHOW_CONTENT.FieldName = "SHOW_CONTENT";
            this.SHOW_CONTENT.Name = "SHOW_CONTENT";
            this.SHOW_CONTENT.Visible = true;
            this.SHOW_CONTENT.Width = 106;
            // 
            // CLAIM_REMARK
            // 
            this.CLAIM_REMARK.Caption = "认领备注";
            this.CLAIM_REMARK.FieldName = "CLAIM_REMARK";
            this.CLAIM_REMARK.Name = "CLAIM_REMARK";
            this.CLAIM_REMARK.Visible = true;
            // 
            // gridBand17
            // 
            this.gridBand17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand17.Caption = "确认认领信息";
            this.gridBand17.Columns.Add(this.CENTER_CONFIRM_SITE);
            this.gridBand17.Columns.Add(this.CENTER_CONFIRM_MAN);
            this.gridBand17.Columns.Add(this.CENTER_CONFIRM_TIME);
            this.gridBand17.Columns.Add(this.NEW_BILL);
            this.gridBand17.Columns.Add(this.boolData);
            this.gridBand17.Name = "gridBand17";
            this.gridBand17.VisibleIndex = 4;
            this.gridBand17.Width = 446;
            // 
            // CENTER_CONFIRM_SITE
            // 
            this.CENTER_CONFIRM_SITE.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_CONFIRM_SITE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_CONFIRM_SITE.Caption = "中心确认站点";
            this.CENTER_CONFIRM_SITE.FieldName = "CENTER_CONFIRM_SITE";
            this.CENTER_CONFIRM_SITE.Name = "CENTER_CONFIRM_SITE";
            this.CENTER_CONFIRM_SITE.OptionsColumn.AllowEdit = false;
            this.CENTER_CONFIRM_SITE.Visible = true;
            this.CENTER_CONFIRM_SITE.Width = 106;
            // 
            // CENTER_CONFIRM_MAN
            // 
            this.CENTER_CONFIRM_MAN.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_CONFIRM_MAN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_CONFIRM_MAN.Caption = "中心确认人";
            this.CENTER_CONFIRM_MAN.FieldName = "CENTER_CONFIRM_MAN";
            this.CENTER_CONFIRM_MAN.Name = "CENTER_CONFIRM_MAN";
            this.CENTER_CONFIRM_MAN.OptionsColumn.AllowEdit = false;
            this.CENTER_CONFIRM_MAN.Visible = true;
            this.CENTER_CONFIRM_MAN.Width = 76;
            // 
            // CENTER_CONFIRM_TIME
            // 
            this.CENTER_CONFIRM_TIME.AppearanceCell.Options.UseTextOptions = true;
            this.CENTER_CONFIRM_TIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CENTER_CONFIRM_TIME.Caption = "中心确认时间";
            this.CENTER_CONFIRM_TIME.FieldName = "CENTER_CONFIRM_TIME";
            this.CENTER_CONFIRM_TIME.Name = "CENTER_CONFIRM_TIME";
            this.CENTER_CONFIRM_TIME.OptionsColumn.AllowEdit = false;
            this.CENTER_CONFIRM_TIME.Visible = true;
            this.CENTER_CONFIRM_TIME.Width = 157;
            // 
            // NEW_BILL
            // 
            this.NEW_BILL.AppearanceCell.Options.UseTextOptions = true;
            this.NEW_BILL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.NEW_BILL.Caption = "新单号";
            this.NEW_BILL.FieldName = "NEW_BILL";
            this.NEW_BILL.Name = "NEW_BILL";
            this.NEW_BILL.Visible = true;
            this.NEW_BILL.Width = 107;
            // 
            // boolData
            // 
            this.boolData.Caption = "dt";
            this.boolData.FieldName = "dt";
            this.boolData.Name = "boolData";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = 1D;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_NotFirstBillClaimAndConfirm;
            this.curDataSource1.CurGridView = this.gv_NotFirstBillClaimAndConfirm;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = this.groupControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmNoBillClaimAndConfirm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1271, 587);
            this.Controls.Add(this.gc_NotFirstBillClaimAndConfirm);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmNoBillClaimAndConfirm";
            this.Text = "无头件确认";
            this.Load += new System.EventHandler(this.FrmNoBillClaimAndConfirm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodeOld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ClaimSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cur_RegisterSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rg_DateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.me_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ck_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NotFirstBillClaimAndConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_NotFirstBillClaimAndConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Multiline bill-number input; Serach uses each of its lines as one search value.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit me_Code;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        /// <summary>
        /// When checked, Serach filters by bill numbers only; when unchecked, it uses the dates and
        /// sites.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ck_Code;
        private DevExpress.XtraGrid.GridControl gc_NotFirstBillClaimAndConfirm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv_NotFirstBillClaimAndConfirm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BILL_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DECLARE_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DECLARE_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CONTACTS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_DATE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn OLD_BILL;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PHONE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CONFIRM_SITE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CONFIRM_MAN;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CENTER_CONFIRM_TIME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn NEW_BILL;
        /// <summary>
        /// Owns edit mode, commit, cancel and export for the grid rows; every toolbar override in
        /// this form goes through it.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_NUMBER;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_NAME;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GOODS_PACKET;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SHOW_CONTENT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CLAIM_REMARK;
        /// <summary>
        /// Confirm column; its cell clicks drive the whole confirmation logic in the RowCellClick
        /// handler.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn BL_CENTER_CONFIRM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        /// <summary>
        /// Its text, "申报时间" or "认领时间", selects which date column the range filters.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_DateType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Its trimmed text, when not empty, becomes an exact CLAIM_SITE filter.
        /// </summary>
        private CurButtonEdit cur_ClaimSite;
        /// <summary>
        /// Its trimmed text, when not empty, becomes an exact DECLARE_SITE filter.
        /// </summary>
        private CurButtonEdit cur_RegisterSite;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// The panel handed to curDataSource1. The click handler unlocks its controls once a
        /// confirmation is toggled.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Yellow swatch next to the "中心确认认领" label, matching the row colour for confirmed rows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit2;
        /// <summary>
        /// Tagged with NEW_BILL; it sits in the panel bound to curDataSource1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_CodeNew;
        /// <summary>
        /// Tagged with OLD_BILL; it sits in the panel bound to curDataSource1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_CodeOld;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Bound to field "dt", which the query does not select. The column is never made visible.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn boolData;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand17;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        #endregion
    }
}
