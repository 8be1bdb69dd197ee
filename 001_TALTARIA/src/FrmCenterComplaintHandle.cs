/*
 * Loads complaint records from a remote service into a banded grid where a center or site user can
 * view and reply to them. On load it fills the site and employee pickers from local SQLite tables
 * and the complaint-type list from the server. Serach runs BindGrid, which builds a filter
 * dictionary from the controls, sends it as JSON through HttpHelper.TransData and binds the result
 * table to the grid through curDataSource1. The look and reply buttons open modal dialogs owned by
 * this form. The public members dt_exception, dicData, GetGridRow and dateTableChange are what
 * code outside the form can use to read the selection and push back a reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmCenterComplaintHandle : BaseFrm
    {
        public FrmCenterComplaintHandle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used only during Load, to read the local lookup tables for the pickers.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// The table currently shown in the grid; it is replaced on every non-empty result and
        /// cleared, keeping its columns, on an empty one.
        /// </summary>
        public DataTable dt_exception = new DataTable();
        /// <summary>
        /// When empty, dateTableChange re-queries the whole grid; when filled it must hold the keys
        /// BEANTI_RESULT, BEANTI_DATE, BEANTI_MAN, CENTER_REPLY_SITE and STATUS, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public Dictionary<string, string> dicData = new Dictionary<string, string>();//列表更新dataRow存储数据   

        private void FrmCenterComplaintHandle_Load(object sender, EventArgs e)
        {
            // The default range covers today from midnight to 23:59:59, in the same text format as
            // the editors' mask.
            date_begin.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            DataSet ds_site = sqlitehelper.GetSqliteDataSet("TAB_SITE", "");
            DataSet ds_EXCEPTION_SITE = sqlitehelper.GetSqliteDataSet("loginSiteOwner", "");
            DataSet ds_EXCEPTION_PERSON = sqlitehelper.GetSqliteDataSet("loginSiteEmployeeOwner", "");

            // Each picker is configured only when its table has rows; otherwise it keeps the null
            // configuration set in the designer.
            if (Utility.GetRowCount(ds_site) > 0)
            {
                cb_EXCEPTIONSITE.SetButtonEditConfig(ds_site.Tables[0], LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(ds_EXCEPTION_SITE) > 0)
            {
                // The complained-about site picker reads a different local table from the
                // complainant site picker but uses the same TAB_SITE type.
                cb_EXCEPTIONSITE_SIDE.SetButtonEditConfig(ds_EXCEPTION_SITE.Tables[0], LocalDataType.TAB_SITE);
            }

            if (Utility.GetRowCount(ds_EXCEPTION_PERSON) > 0)
            {
                cb_ANTIMAN.SetButtonEditConfig(ds_EXCEPTION_PERSON.Tables[0], LocalDataType.TAB_EMPLOYEE);
                // The complainant and complained-about person pickers share one employee table.
                cb_BEANTI.SetButtonEditConfig(ds_EXCEPTION_PERSON.Tables[0], LocalDataType.TAB_EMPLOYEE);
            }

            Dictionary<string, string> et_Queryexception_type = new Dictionary<string, string>();
            // An empty dictionary gives a request with no filters, wrapped under the named query
            // table.
            string body_Queryexception_type = JsonConvertHelper.DicToTableJson(et_Queryexception_type, "TAB_EXCEPTION_TYPE_QRY");
            DataSet ds_exception_type = HttpHelper.TransData(ServerName.server_formal, MethodName.qryArbitrationTAB_EXCEPTION_TYPE, body_Queryexception_type);
            //检查查询是否成功
            if (Utility.IsTranOK(ds_exception_type))
            {
                // Filled only when the call reports success; otherwise the list stays empty and no
                // type filter can be chosen. Display and value both use TYPE_NAME.
                chk_EXCEPTION_TYPE.DataSource = ds_exception_type.Tables[0];
                chk_EXCEPTION_TYPE.DisplayMember = "TYPE_NAME";
                chk_EXCEPTION_TYPE.ValueMember = "TYPE_NAME";
            }
        }

        /// <summary>
        /// Overrides the BaseFrm hook; all querying goes through BindGrid.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // Filter keys mostly come from the controls' Tag values set in the designer
                // (BILL_CODE, beginDate, endDate, RELY_FLAG and so on). Renaming a Tag therefore
                // changes the field name sent to the server, and since Dictionary.Add throws on a
                // duplicate key, every Tag used here must be distinct.
                Dictionary<string, string> et_Queryexception = new Dictionary<string, string>();

                //运单编号
                if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                {
                    if (!string.IsNullOrWhiteSpace(mem_Number.Text))
                    {
                        // When any waybill codes are entered, the date, site, person, reply and
                        // type filters are all skipped. Example: the lines "ab12", "" and " cd34 "
                        // become "AB12,CD34,", and the Trim below drops the trailing comma to give
                        // "AB12,CD34".
                        string[] arrayCode = mem_Number.Lines;
                        StringBuilder sbnew = new StringBuilder();
                        foreach (string strbill in arrayCode)
                        {
                            if (!string.IsNullOrWhiteSpace(strbill))
                            {
                                sbnew.AppendFormat("{0},", strbill.ToUpper().Trim());
                            }
                        }
                        //去掉最后一个，
                        string strbillCode = sbnew.ToString().Trim(',');
                        et_Queryexception.Add(mem_Number.Tag.ToString(), strbillCode);
                    }
                    else
                    {
                        XtraMessageBox.Show("请输入运单编号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mem_Number.Focus();
                        return;
                    }
                }
                else
                {
                    // Maps the chosen date kind to the server column name; text matching none of
                    // the four adds no timeColumn key.
                    if (date_Type.Text == "登记时间")
                        et_Queryexception.Add("timeColumn", "REGISTER_DATE");
                    else if (date_Type.Text == "回复时间")
                        et_Queryexception.Add("timeColumn", "BEANTI_DATE");
                    else if (date_Type.Text == "处理时间")
                        et_Queryexception.Add("timeColumn", "CENTER_DATE");
                    else if (date_Type.Text == "扣款时间")
                        et_Queryexception.Add("timeColumn", "CENTER_CHECK_DATE");

                    string startTime = date_begin.Text;
                    string endTime = date_end.Text;

                    if (string.IsNullOrWhiteSpace(startTime) || string.IsNullOrWhiteSpace(endTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // Convert.ToDateTime throws FormatException on text it cannot parse, and the
                    // outer catch shows that message.
                    if (Convert.ToDateTime(endTime) < Convert.ToDateTime(startTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }

                    // Dates are sent as the displayed text, not as DateTime values.
                    et_Queryexception.Add(date_begin.Tag.ToString(), date_begin.Text.Trim());
                    et_Queryexception.Add(date_end.Tag.ToString(), date_end.Text.Trim());
                    // The pickers filter by their displayed name text.
                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE.Text)) et_Queryexception.Add(cb_EXCEPTIONSITE.Tag.ToString(), cb_EXCEPTIONSITE.Text); //投诉网点名称
                    if (!string.IsNullOrWhiteSpace(cb_EXCEPTIONSITE_SIDE.Text)) et_Queryexception.Add(cb_EXCEPTIONSITE_SIDE.Tag.ToString(), cb_EXCEPTIONSITE_SIDE.Text); //被投诉网点名称
                    if (!string.IsNullOrWhiteSpace(cb_ANTIMAN.Text)) et_Queryexception.Add(cb_ANTIMAN.Tag.ToString(), cb_ANTIMAN.Text); //投诉人名字
                    if (!string.IsNullOrWhiteSpace(cb_BEANTI.Text)) et_Queryexception.Add(cb_BEANTI.Tag.ToString(), cb_BEANTI.Text); //被投诉人名字

                    //回复标识
                    if (cb_Type.Text == "已回复")
                    {
                        // "全部" adds no RELY_FLAG key, so both replied and unreplied records come
                        // back.
                        et_Queryexception.Add(cb_Type.Tag.ToString(), "1");
                    }
                    else if (cb_Type.Text == "未回复")
                    {
                        et_Queryexception.Add(cb_Type.Tag.ToString(), "0");
                    }

                    //投诉类型
                    string exception_type = GetEXCEPTION_TYPE();
                    // GetEXCEPTION_TYPE ends with a comma; for checked types A and B it returns
                    // "A,B," and "A,B" is sent.
                    if (!string.IsNullOrWhiteSpace(exception_type))
                        et_Queryexception.Add("EXCEPTION_TYPE", exception_type.TrimEnd(','));

                }

                // The user's type sets the scope: text containing "中心" sends isManyCodes1 "2",
                // text containing "网点" sends "1", and anything else returns without querying,
                // leaving the grid as it was. The center test runs first, so a type containing
                // both words gets "2".
                if (BaseInfoCommon.CurrentUser.TYPE.Contains("中心"))
                {
                    et_Queryexception.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    et_Queryexception.Add("isManyCodes1","2");
                }
                else if (BaseInfoCommon.CurrentUser.TYPE.Contains("网点"))
                {
                    et_Queryexception.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    et_Queryexception.Add("isManyCodes1","1");
                }
                else
                {
                    return;
                }
                
                string body_QueryException = JsonConvertHelper.DicToTableJson(et_Queryexception, "TAB_EXCEPTION_QRY");
                DataSet ds_exception = HttpHelper.TransData(ServerName.server_formal, MethodName.qryTAB_EXCEPTION_Complaint, body_QueryException);

                //检查查询是否成功
                if (Utility.IsTranOK(ds_exception))
                {
                    if (Utility.GetRowCount(ds_exception.Tables[0]) > 0)
                    {
                        // With codes entered, the rows are reordered to follow the order the codes
                        // were typed in.
                        if (!string.IsNullOrWhiteSpace(mem_Number.Text) && mem_Number.Lines != null && mem_Number.Lines.Length > 0)
                        {
                            dt_exception = SortTable(ds_exception.Tables[0], mem_Number.Lines);
                        }
                        else
                        {
                            dt_exception = ds_exception.Tables[0];
                        }
                        // Marks every row Unchanged, so later edits are the only pending changes.
                        dt_exception.AcceptChanges();
                        // Any grid filter is cleared before the new table is bound.
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_exception;
                    }
                    else
                    {
                        // If no query has yet returned rows, the table has no columns, so Init
                        // builds the schema the grid expects before Clear empties the rows.
                        if (dt_exception != null && dt_exception.Columns.Count <= 0)
                        {
                            Init();
                        }
                        dt_exception.Clear();
                    }
                }

                //开放编辑
                gv_EXCEPTION.OptionsBehavior.Editable = true;
                // Every column sets AllowEdit to false in the designer, so these view-level
                // switches alone do not make cells editable. They run after every query that
                // reaches this point, including one with a failed result.
                gv_EXCEPTION.OptionsBehavior.ReadOnly = false;

            }
            catch (Exception ex)
            {
                // On any exception the error is logged and shown, and the grid keeps its previous
                // data.
                LogHelper.Error("被投诉网点回复查询报错：", ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds a copy with the same schema and appends matching rows in the order of pids.
        /// Example: pids ["B2","A1"] against rows A1 and B2 gives B2, then A1. A code listed twice
        /// copies its rows twice, and codes with no match are skipped.
        /// </summary>
        private DataTable SortTable(DataTable dt, string[] pids)
        {
            DataTable dt1 = dt.Clone();
            for (int i = 0; i < pids.Length; i++)
            {
                if (pids[i] != string.Empty)
                {
                    // Single quotes are doubled so that a code containing one still forms a valid
                    // filter expression.
                    DataRow[] tsRaw = dt.Select("bill_code='" + pids[i].Replace("'", "''") + "'");
                    if (tsRaw.Length > 0)
                    {
                        DataRow[] copyTs = tsRaw;
                        foreach (DataRow lfsz in copyTs)
                        {
                            // ImportRow copies both the values and the row state into the new
                            // table.
                            dt1.ImportRow(lfsz);
                        }
                    }
                }
            }
            return dt1;
        }

        private void sb_Clear_Click(object sender, EventArgs e)
        {
            mem_Number.Text = "";
        }

        //退出
        public override void Exit()
        {
            this.Close();
        }

        //导出
        public override void Export()
        {
            // Export is delegated to the data source, keyed by this form's name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 获取选中行
        /// </summary>
        /// <returns></returns>
        public DataRow GetGridRow()
        {
            // Returns the data row of the first entry in the view's selected-row handles.
            int[] iRows = gv_EXCEPTION.GetSelectedRows();
            return gv_EXCEPTION.GetDataRow(iRows[0]);
        }

        /// <summary>
        /// 获取投诉类型
        /// </summary>
        /// <returns></returns>
        private string GetEXCEPTION_TYPE()
        {
            string str = string.Empty;
            // Each checked item is followed by a comma, so a non-empty result always ends with
            // one.
            for (int i = 0; i < chk_EXCEPTION_TYPE.CheckedItems.Count; i++)
            {
                str += chk_EXCEPTION_TYPE.CheckedItems[i] + ",";
            }
            return str;
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        private void Init()
        {
            //附件
            dt_exception.Columns.Add("FILE_PATH");//文件名称
            //运单信息  
            dt_exception.Columns.Add("BILL_CODE");  //运单编号
            //投诉方信息
            dt_exception.Columns.Add("EXCEPTIONSITE");//投诉方名称
            dt_exception.Columns.Add("SUPERIOR_FINANCE_CENTER");//投诉财务名称
            dt_exception.Columns.Add("ANTIMAN"); //投诉人名字
            dt_exception.Columns.Add("ANTIMAN_PHONE");   //投诉人联系方式

            //被投诉方信息
            dt_exception.Columns.Add("EXCEPTIONSITE_SIDE"); //被投诉网点名称
            dt_exception.Columns.Add("DISPATCH_FINANCE_CENTER"); //被投诉方财务中心名称
            dt_exception.Columns.Add("BEANTI"); //被投诉人
            dt_exception.Columns.Add("BEANTI_DEPARTMENT"); //中心受理部门

            //投诉信息
            dt_exception.Columns.Add("EXCEPTION_TYPE");//投诉类型
            // FEE is typed as Double; the other columns here are strings.
            dt_exception.Columns.Add("FEE", System.Type.GetType("System.Double"));//索赔金额
            dt_exception.Columns.Add("QUESTION");//投诉原因
            dt_exception.Columns.Add("SITE_LINK_PHONE");//被投诉网点联系人
            dt_exception.Columns.Add("SITE_LINK_REMARK");//与被投诉网点沟通情况
            dt_exception.Columns.Add("CENTER_LINK_PHONE");//被投诉中心联系人
            dt_exception.Columns.Add("CENTER_LINK_REMARK");//与被投诉中心沟通情况
            dt_exception.Columns.Add("REGISTER_DATE");//登记时间
            // STATUS is the column tested by curDataSource1's first row-colour rule and written by
            // dateTableChange.
            dt_exception.Columns.Add("STATUS");//当前状态

            //运单信息
            dt_exception.Columns.Add("SEND_NAME"); //发件人姓名
            dt_exception.Columns.Add("SEND_COMPANY");//发件人单位
            dt_exception.Columns.Add("SEND_PHONE");   //发件人联系方式
            dt_exception.Columns.Add("SEND_ADDRESS");  //发件地址
            dt_exception.Columns.Add("RECEIVER_NAME");             //收件人姓名
            dt_exception.Columns.Add("RECEIVER_COMPANY");          //收件人单位
            dt_exception.Columns.Add("RECEIVER_PHONE");            //收件人联系方式
            dt_exception.Columns.Add("RECEIVER_ADDRESS");           //收件地址
            dt_exception.Columns.Add("GOODS_DETAIL");          //物品描述

            //被投诉网点回复
            dt_exception.Columns.Add("RELY_FLAG", System.Type.GetType("System.Double"));//回复标识//double类型
            dt_exception.Columns.Add("BEANTI_RESULT");//调查结果
            dt_exception.Columns.Add("CENTER_REPLY_SITE");//回复网点
            dt_exception.Columns.Add("BEANTI_MAN");//回复人
            dt_exception.Columns.Add("BEANTI_DATE");//回复时间

            //流水号
            dt_exception.Columns.Add("EXCEPTIONID");

            // No grid column is bound to these two fields.
            dt_exception.Columns.Add("BL_AGREE1");
            dt_exception.Columns.Add("BL_AGREE");
        }

        private void gv_EXCEPTION_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gridHitInfo = gv_EXCEPTION.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a left-button double-click on a data row opens the trace form.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                if (gridHitInfo.InRow)
                {
                    /*打开运单跟踪查询*/
                    DataRow f = gv_EXCEPTION.GetFocusedDataRow();
                    FrmExpressTraceQuery t = new FrmExpressTraceQuery(f["BILL_CODE"].ToString());
                    string cName = "TALTARIA.FrmExpressTraceQuery";
                    // If no trace form is open, the new one is shown as an MDI sibling. Otherwise
                    // each open trace form gets the waybill code in its Tag and is activated, and
                    // the new instance is never shown.
                    if (!ContainMDIChild(cName))
                    {
                        t.MdiParent = this.MdiParent;
                        t.Show();
                    }
                    else
                    {
                        Form[] frms = this.MdiParent.MdiChildren;
                        for (int j = 0; j < frms.Length; j++)
                        {
                            Form frm = frms[j];
                            if (frm.GetType().ToString() == cName)
                            {
                                frm.Tag = Convert.ToString(f["BILL_CODE"]);
                                frm.Activate();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any MDI sibling's full type name equals the given name, ignoring case.
        /// The loop in the row-click handler that follows a true result compares case-sensitively.
        /// </summary>
        internal bool ContainMDIChild(string ChildTypeString)
        {
            Form NeedForm = null;

            Form[] frms = this.MdiParent.MdiChildren;
            for (int j = 0; j < frms.Length; j++)
            {
                Form frm = frms[j];
                if (frm.GetType().ToString().ToUpper() == ChildTypeString.ToUpper())
                {
                    NeedForm = frm;
                    break;
                }
            }

            if (NeedForm != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 修改子窗口带修改数据
        /// </summary>
        public void dateTableChange()
        {
            // With no reply data the whole grid is re-queried. Otherwise only the focused row is
            // patched in place, which assumes the focus has not moved since the reply dialog
            // opened.
            if (dicData.Count <= 0)
            {
                BindGrid();
            }
            else
            {
                DataRow drRow = gv_EXCEPTION.GetFocusedDataRow();
                drRow["BEANTI_RESULT"] = dicData["BEANTI_RESULT"];
                drRow["BEANTI_DATE"] = dicData["BEANTI_DATE"];
                drRow["BEANTI_MAN"] = dicData["BEANTI_MAN"];
                drRow["CENTER_REPLY_SITE"] = dicData["CENTER_REPLY_SITE"];
                drRow["STATUS"] = dicData["STATUS"];
                // The Double column converts "1" to 1, which ticks the reply box and turns the row
                // green through the second colour rule. AcceptChanges then leaves the row
                // Unchanged.
                drRow["RELY_FLAG"] = "1";
                drRow.AcceptChanges();
            }
        }

        //查看
        private void sb_look_Click(object sender, EventArgs e)
        {
            if (gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FrmComplaintSee frm = new FrmComplaintSee();
            frm.type = 2;
            frm.Owner = this;
            frm.ShowDialog();
        }

        //回复
        private void sb_Reply_Click(object sender, EventArgs e)
        {

            if (gv_EXCEPTION.SelectedRowsCount <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择查询单号！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The already-replied check reads the focused row, not the selection. A Double value
            // of 1 prints as "1", so replied rows are blocked.
            if (gv_EXCEPTION.GetFocusedRowCellValue(RELY_FLAG).ToString() == "1")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该数据已回复！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            FrmComplaintReplyOperation frm = new FrmComplaintReplyOperation();
            frm.Owner = this;
            // Modal, so control returns here only after the reply dialog closes.
            frm.ShowDialog();

        }

    }
}
