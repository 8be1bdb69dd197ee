/*
 * Query screen for reward and fine records. On load it sets today as the default date range, fills
 * the department and site pickers from the local SQLite cache, and fetches the fine clauses for
 * the user's finance center into dt_type. BindGrid, reached through Serach, turns the filter
 * controls into a key/value dictionary, sends it as JSON to the after-sale service and binds the
 * returned table to the grid through curDataSource1. It then shows or hides the fine and reward
 * columns according to cb_type. Focusing a row copies its bill code, reason and remark into the
 * read-only memos, and the clause button picks a name from dt_type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    /// <summary>
    /// Query form whose Serach, Exit and Export overrides of BaseFrm are the hooks for searching,
    /// closing and exporting; the form shares dt_AMERCE and dt_type between load, search and the
    /// clause picker.
    /// </summary>
    public class FrmRewardFineQuery : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cb_type;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_AUDITED;
        private CurButtonEdit cb_OPT_DEPT;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CurButtonEdit cb_OPT_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_BL_APPROVE;
        private DevExpress.XtraEditors.DateEdit date_begin;
        private DevExpress.XtraEditors.DateEdit date_end;
        private DevExpress.XtraGrid.GridControl gc_AMERCE;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_AMERCE;
        private DevExpress.XtraGrid.Columns.GridColumn FINE1;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_CENTER1;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_TYPE1;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_MONEY1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE1;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REASON1;
        private DevExpress.XtraGrid.Columns.GridColumn AMERCE_REMARK1;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_SITE1;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_MAN1;
        private DevExpress.XtraGrid.Columns.GridColumn OPT_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn IFPASS1;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_REMARK1;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_MAN1;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn APPROVE_SITE1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton sb_Clear;
        private DevExpress.XtraEditors.MemoEdit me_Number;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REMARK;
        private DevExpress.XtraEditors.MemoEdit mem_AMERCE_REASON;
        private DevExpress.XtraEditors.MemoEdit mem_BILL_CODE;
        /// <summary>
        /// Reads the locally cached department and site lists used to configure the two
        /// CurButtonEdit pickers at load time.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Table bound to the grid. A non-empty result replaces it; an empty result keeps the same
        /// instance and only clears its rows, so the grid empties without rebinding.
        /// </summary>
        private DataTable dt_AMERCE = new DataTable();
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_NAME1;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_CENTER1;
        private DevExpress.XtraGrid.Columns.GridColumn REWARD_MONEY1;
        private DevExpress.XtraEditors.ButtonEdit cb_AMERCE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_MAN1;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_DATE1;
        private DevExpress.XtraGrid.Columns.GridColumn AUDIT_SITE1;
        /// <summary>
        /// 处罚条款
        /// </summary>
        private DataTable dt_type = null;
        private System.ComponentModel.IContainer components = null;
        public FrmRewardFineQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmRewardFineQuery_Load(object sender, EventArgs e)
        {
            // The range covers the whole current day, from midnight to 23:59:59, in the same
            // "yyyy-MM-dd HH:mm:ss" form the DateEdit mask and formats use.
            date_begin.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            date_end.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");
            //登记部门
            DataSet ds = sqlitehelper.GetSqliteDataSet("TAB_DEPT", "");
            // A picker is configured only when the cache returns rows; otherwise it keeps the null
            // SourceData set in the designer.
            if (Utility.GetRowCount(ds) > 0)
            {
                cb_OPT_DEPT.SetButtonEditConfig(ds.Tables[0], LocalDataType.TAB_DEPT);
            }
            //网点
            DataTable dt_site = sqlitehelper.GetSqliteData("loginSiteOwner");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                cb_OPT_SITE.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }
            try
            {
                //查询处罚条款
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // The clause list is limited to the current user's superior finance center.
                dic.Add("CENTER_NAME", BaseInfoCommon.CurrentUser.SUPERIOR_FINANCE_CENTER);
                string sParams = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_TYPE_QRY");
                DataSet ds_type = HttpHelper.TransData(ServerName.tabAfterSaleService, MethodName.qryTAB_AMERCE_TYPE, sParams);
                // If the call fails or returns no rows, dt_type stays null and the clause button
                // in cb_AMERCE_TYPE_ButtonClick opens nothing. The zero-row branch returns early
                // after hiding the reward columns.
                if (Utility.IsTranOK(ds_type))
                {
                    if (Utility.GetRowCount(ds_type.Tables[0]) == 0)
                    {
                        REWARD_NAME1.Visible = false;
                        REWARD_CENTER1.Visible = false;
                        REWARD_MONEY1.Visible = false;
                        return;
                    }
                    dt_type = ds_type.Tables[0];
                }
            }
            catch (System.Exception err)
            {
                // A failure here is logged and shown, and the load still continues to the lines
                // below.
                LogHelper.Error(err.Message);
                XtraMessageBox.Show(err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Every path that does not return early reaches these lines, so the three reward
            // columns start hidden. BindGrid shows them again according to cb_type.
            REWARD_NAME1.Visible = false;
            REWARD_CENTER1.Visible = false;
            REWARD_MONEY1.Visible = false;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void Serach()
        {
            // Searching is done only by rebuilding the grid from the server.
            BindGrid();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Bill numbers take priority. When the memo has any text, the date, department,
                // approval, clause and deduction filters are all skipped. Only the bill list and
                // the site condition below are sent.
                if (!string.IsNullOrWhiteSpace(me_Number.Text))
                {
                    //除去空行，获取单号
                    string[] strValue = me_Number.Lines;
                    StringBuilder sb = new StringBuilder();
                    foreach (var item in strValue)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            //单号全部为带大写
                            sb.AppendFormat("{0},", item.ToUpper().Trim());
                        }
                    }
                    string str = sb.ToString().Trim(',');
                    // The key comes from me_Number.Tag, which the designer sets to "BILL_CODE".
                    dic.Add(me_Number.Tag.ToString(), str);
                }
                else
                {
                    string beginDate = date_begin.Text;
                    string endDate = date_end.Text;
                    // Convert.ToDateTime below throws on text it cannot parse; that exception
                    // lands in the catch at the end of the method and is shown as a warning.
                    if (string.IsNullOrWhiteSpace(beginDate) || string.IsNullOrWhiteSpace(endDate))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_begin.Focus();
                        return;
                    }
                    // Equal start and end times pass; only an end earlier than the start is
                    // rejected.
                    if (Convert.ToDateTime(endDate) < Convert.ToDateTime(beginDate))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_end.Focus();
                        return;
                    }
                    //时间查询条件
                    dic.Add("timeColumn","OPT_DATE");
                    dic.Add(date_begin.Tag.ToString(), date_begin.Text.Trim());
                    dic.Add(date_end.Tag.ToString(), date_end.Text.Trim());
                    //登记部门
                    if (!string.IsNullOrWhiteSpace(cb_OPT_DEPT.Text))
                    {
                        dic.Add(cb_OPT_DEPT.Tag.ToString(), cb_OPT_DEPT.Text);
                    }
                    //审核状态
                    if (cb_BL_APPROVE.Text == "已通过")
                    {
                        dic.Add(cb_BL_APPROVE.Tag.ToString(), "1");
                    } else if (cb_BL_APPROVE.Text == "未通过")
                    {
                        dic.Add(cb_BL_APPROVE.Tag.ToString(), "0");
                    }

                    //罚款类型
                    if (!string.IsNullOrWhiteSpace(cb_AMERCE_TYPE.Text))
                    {
                        dic.Add(cb_AMERCE_TYPE.Tag.ToString(), cb_AMERCE_TYPE.Text);
                    }
                    //罚款扣款
                    if (cb_BL_AUDITED.Text == "已扣款")
                    {
                        dic.Add(cb_BL_AUDITED.Tag.ToString(), "1");
                    }
                    else if (cb_BL_AUDITED.Text == "未扣款")
                    {
                        dic.Add(cb_BL_AUDITED.Tag.ToString(), "0");
                    }
                }
                //奖罚类型查询
                if (cb_type.Text == "全部")
                {
                    dic.Add("SITE_NAME1", BaseInfoCommon.CurrentUser.OWNER_SITE);

                }
                else if (cb_type.Text == "罚款查询")
                {
                    //被罚网点
                    if (!string.IsNullOrWhiteSpace(cb_OPT_SITE.Text))
                    {
                        dic.Add("SITE_NAME", cb_OPT_SITE.Text.Trim());
                    }
                    else
                    {
                        dic.Add("SITE_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    }
                }
                else if (cb_type.Text == "奖励查询")
                {
                    //奖励网点
                    if (!string.IsNullOrWhiteSpace(cb_OPT_SITE.Text))
                    {
                        dic.Add("REWARD_NAME", cb_OPT_SITE.Text.Trim());
                    }
                    else
                    {
                        dic.Add("REWARD_NAME", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    }
                }
                // The filters are wrapped under the table name TAB_AMERCE_QRY and posted to
                // qryTAB_AMERCE.
                string parms = JsonConvertHelper.DicToTableJson(dic, "TAB_AMERCE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.tabAfterSaleService, MethodName.qryTAB_AMERCE, parms);
                if (Utility.IsTranOK(ds))
                {
                    // The filter is removed before the new table is bound, so the previous view
                    // filter does not hide the fresh rows. AcceptChanges leaves every row in the
                    // Unchanged state.
                    if (Utility.GetRowCount(ds.Tables[0]) > 0)
                    {
                        dt_AMERCE = ds.Tables[0];
                        dt_AMERCE.AcceptChanges();
                        curDataSource1.RemoveFilter();
                        curDataSource1.DataSource = dt_AMERCE;
                    }
                    else
                    {
                        //判断是否含有列
                        if (dt_AMERCE != null && dt_AMERCE.Columns.Count <= 0)
                        {
                            Init();
                        }
                        dt_AMERCE.Clear();
                    }
                }
                // Each column sets AllowEdit to false in the designer, so cells stay non-editable
                // even with the view made editable here.
                gv_AMERCE.OptionsBehavior.Editable = true;
                gv_AMERCE.OptionsBehavior.ReadOnly = false;
                // Fine query shows only the fine columns, reward query shows only the reward
                // columns, and "全部" shows both sets.
                if (cb_type.Text == "罚款查询")
                {
                    SITE_NAME1.Visible = true;
                    AMERCE_CENTER1.Visible = true;
                    AMERCE_MONEY1.Visible = true;

                    REWARD_NAME1.Visible = false;
                    REWARD_CENTER1.Visible = false;
                    REWARD_MONEY1.Visible = false;
                } else if (cb_type.Text == "奖励查询")
                {
                    SITE_NAME1.Visible = false;
                    AMERCE_CENTER1.Visible = false;
                    AMERCE_MONEY1.Visible = false;

                    REWARD_NAME1.Visible = true;
                    REWARD_CENTER1.Visible = true;
                    REWARD_MONEY1.Visible = true;
                }
                else
                {
                    SITE_NAME1.Visible = true;
                    AMERCE_CENTER1.Visible = true;
                    AMERCE_MONEY1.Visible = true;

                    REWARD_NAME1.Visible = true;
                    REWARD_CENTER1.Visible = true;
                    REWARD_MONEY1.Visible = true;
                }
            }
            catch (System.Exception err)
            {
                // Catches any error from building, sending or binding, including a date that
                // cannot be parsed, and shows it as a warning.
                LogHelper.Error("奖罚查询报错：", err);
                XtraMessageBox.Show(err.Message, "系统提示", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// With the memo emptied, the next search falls back to the date and other filters.
        /// </summary>
        private void sb_Clear_Click(object sender, EventArgs e)
        {
            me_Number.Text = "";
        }
        /// <summary>
        /// 创建表格
        /// </summary>
        private void Init()
        {
            // Columns.Add with a name alone creates string columns. Init runs only when the table
            // has no columns, so no name is added twice, which Add would reject.
            dt_AMERCE.Columns.Add("TYPE_NAME");
            dt_AMERCE.Columns.Add("SITE_NAME");
            dt_AMERCE.Columns.Add("AMERCE_TYPE");
            dt_AMERCE.Columns.Add("AMERCE_MONEY");
            dt_AMERCE.Columns.Add("BILL_CODE");
            dt_AMERCE.Columns.Add("AMERCE_REASON");
            dt_AMERCE.Columns.Add("AMERCE_REMARK");
            dt_AMERCE.Columns.Add("OPT_SITE");
            dt_AMERCE.Columns.Add("OPT_MAN");
            dt_AMERCE.Columns.Add("OPT_DATE");
            dt_AMERCE.Columns.Add("BL_APPROVE");
            dt_AMERCE.Columns.Add("APPROVE_REMARK");
            dt_AMERCE.Columns.Add("APPROVE_MAN");
            dt_AMERCE.Columns.Add("APPROVE_DATE");
            dt_AMERCE.Columns.Add("APPROVE_SITE");
            dt_AMERCE.Columns.Add("REWARD_NAME");
            dt_AMERCE.Columns.Add("REWARD_CENTER");
            dt_AMERCE.Columns.Add("REWARD_MONEY");
            dt_AMERCE.Columns.Add("AMERCE_CENTER");
        }

        /// <summary>
        /// 焦点行变化，显示明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_AMERCE_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetDataRow gives null for a handle with no data row, and then the memos keep their
            // previous text.
            DataRow dr = this.gv_AMERCE.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                this.mem_BILL_CODE.Text = dr["BILL_CODE"].ToString();
                this.mem_AMERCE_REASON.Text = dr["AMERCE_REASON"].ToString();
                this.mem_AMERCE_REMARK.Text = dr["AMERCE_REMARK"].ToString();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        public override void Export()
        {
            // Export is handed to curDataSource1, which is tied to gc_AMERCE and gv_AMERCE in the
            // designer and receives the form name.
            curDataSource1.ExportData(this.Name);
        }

        /// <summary>
        /// 罚款条款下拉框按钮选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_AMERCE_TYPE_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker opens only when load stored clause rows. Its dictionary maps dialog
            // captions to the TYPE_CODE, TYPE_NAME and KIND_REASON columns. The chosen TYPE_NAME
            // becomes the text that BindGrid sends under the Tag "AMERCE_TYPE".
            if (Utility.GetRowCount(dt_type) > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("编号", "TYPE_CODE");
                dic.Add("名称", "TYPE_NAME");
                dic.Add("奖罚原因", "KIND_REASON");
                FrmCutSearchCombox frm = new FrmCutSearchCombox(dt_type, dic);
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Result != null)
                    {
                        cb_AMERCE_TYPE.Text = frm.Result["TYPE_NAME"].ToString();
                    }
                }
                // The dialog is closed and disposed whether or not a row was chosen.
                frm.Close();
                frm.Dispose();
            }
            else if (dt_type != null)
            {
                dt_type.Rows.Clear();
            }
        }


        /// <summary>
        /// 查询类型变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is "奖励查询" in the item order, so only that choice labels the picker as reward
            // site; indices 0 and 1 keep the fine-site label. Which key is actually sent is
            // decided in BindGrid.
            if (this.cb_type.SelectedIndex != 2)
            {
                this.labelControl4.Text = "罚款网点";
            }
            else
            {
                this.labelControl4.Text = "奖励网点";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Beyond layout, the Tag values set here are the request keys BindGrid sends: BILL_CODE,
        /// beginDate, endDate, OPT_DEPT, BL_APPROVE, AMERCE_TYPE and BL_AUDITED. Changing a Tag
        /// changes the query sent to the service.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cb_AMERCE_TYPE = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.sb_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.me_Number = new DevExpress.XtraEditors.MemoEdit();
            this.date_begin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.date_end = new DevExpress.XtraEditors.DateEdit();
            this.cb_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_AUDITED = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cb_OPT_DEPT = new TALTARIA.CurButtonEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cb_OPT_SITE = new TALTARIA.CurButtonEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cb_BL_APPROVE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gc_AMERCE = new DevExpress.XtraGrid.GridControl();
            this.gv_AMERCE = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FINE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REWARD_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SITE_NAME1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REWARD_CENTER1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_CENTER1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_TYPE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REWARD_MONEY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_MONEY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_CODE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REASON1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AMERCE_REMARK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_MAN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPT_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IFPASS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_REMARK1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_MAN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.APPROVE_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_MAN1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_DATE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AUDIT_SITE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.mem_AMERCE_REMARK = new DevExpress.XtraEditors.MemoEdit();
            this.mem_AMERCE_REASON = new DevExpress.XtraEditors.MemoEdit();
            this.mem_BILL_CODE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_APPROVE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REASON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1098, 98);
            this.panelControl1.TabIndex = 3;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cb_AMERCE_TYPE);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.sb_Clear);
            this.panelControl3.Controls.Add(this.me_Number);
            this.panelControl3.Controls.Add(this.date_begin);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.date_end);
            this.panelControl3.Controls.Add(this.cb_type);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.cb_BL_AUDITED);
            this.panelControl3.Controls.Add(this.cb_OPT_DEPT);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.cb_OPT_SITE);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.cb_BL_APPROVE);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1094, 94);
            this.panelControl3.TabIndex = 2;
            // 
            // cb_AMERCE_TYPE
            // 
            this.cb_AMERCE_TYPE.Location = new System.Drawing.Point(461, 40);
            this.cb_AMERCE_TYPE.Name = "cb_AMERCE_TYPE";
            this.cb_AMERCE_TYPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_AMERCE_TYPE.Size = new System.Drawing.Size(140, 20);
            this.cb_AMERCE_TYPE.TabIndex = 65;
            this.cb_AMERCE_TYPE.Tag = "AMERCE_TYPE";
            this.cb_AMERCE_TYPE.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cb_AMERCE_TYPE_ButtonClick);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(423, 13);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 14);
            this.labelControl10.TabIndex = 44;
            this.labelControl10.Text = "至";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(203, 13);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 43;
            this.labelControl9.Text = "登记时间";
            // 
            // sb_Clear
            // 
            this.sb_Clear.Location = new System.Drawing.Point(164, 2);
            this.sb_Clear.Name = "sb_Clear";
            this.sb_Clear.Size = new System.Drawing.Size(26, 92);
            this.sb_Clear.TabIndex = 42;
            this.sb_Clear.Text = "清\r\n除\r\n单\r\n号";
            this.sb_Clear.Click += new System.EventHandler(this.sb_Clear_Click);
            // 
            // me_Number
            // 
            this.me_Number.Location = new System.Drawing.Point(3, 2);
            this.me_Number.Name = "me_Number";
            this.me_Number.Size = new System.Drawing.Size(158, 92);
            this.me_Number.TabIndex = 41;
            this.me_Number.Tag = "BILL_CODE";
            this.me_Number.UseOptimizedRendering = true;
            // 
            // date_begin
            // 
            this.date_begin.EditValue = null;
            this.date_begin.Location = new System.Drawing.Point(257, 10);
            this.date_begin.Name = "date_begin";
            this.date_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_begin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_begin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_begin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_begin.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_begin.Size = new System.Drawing.Size(160, 20);
            this.date_begin.TabIndex = 5;
            this.date_begin.Tag = "beginDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(608, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 14);
            this.labelControl5.TabIndex = 39;
            this.labelControl5.Text = "按奖/罚查询";
            // 
            // date_end
            // 
            this.date_end.EditValue = null;
            this.date_end.Location = new System.Drawing.Point(441, 10);
            this.date_end.Name = "date_end";
            this.date_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_end.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_end.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.date_end.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_end.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_end.Size = new System.Drawing.Size(160, 20);
            this.date_end.TabIndex = 6;
            this.date_end.Tag = "endDate";
            // 
            // cb_type
            // 
            this.cb_type.EditValue = "罚款查询";
            this.cb_type.Location = new System.Drawing.Point(678, 40);
            this.cb_type.Name = "cb_type";
            this.cb_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_type.Properties.Items.AddRange(new object[] {
            "全部",
            "罚款查询",
            "奖励查询"});
            this.cb_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_type.Size = new System.Drawing.Size(140, 20);
            this.cb_type.TabIndex = 40;
            this.cb_type.SelectedIndexChanged += new System.EventHandler(this.cb_type_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(839, 41);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 37;
            this.labelControl8.Text = "是否扣款";
            // 
            // cb_BL_AUDITED
            // 
            this.cb_BL_AUDITED.EditValue = "--全部--";
            this.cb_BL_AUDITED.Location = new System.Drawing.Point(892, 39);
            this.cb_BL_AUDITED.Name = "cb_BL_AUDITED";
            this.cb_BL_AUDITED.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_AUDITED.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已扣款",
            "未扣款"});
            this.cb_BL_AUDITED.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_AUDITED.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_AUDITED.TabIndex = 38;
            this.cb_BL_AUDITED.Tag = "BL_AUDITED";
            // 
            // cb_OPT_DEPT
            // 
            this.cb_OPT_DEPT.Config = null;
            this.cb_OPT_DEPT.ConnectTxt = null;
            this.cb_OPT_DEPT.Location = new System.Drawing.Point(678, 10);
            this.cb_OPT_DEPT.Name = "cb_OPT_DEPT";
            this.cb_OPT_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_OPT_DEPT.Result = null;
            this.cb_OPT_DEPT.Searchcolumn = null;
            this.cb_OPT_DEPT.Showtextcolumn = null;
            this.cb_OPT_DEPT.Size = new System.Drawing.Size(140, 20);
            this.cb_OPT_DEPT.SourceData = null;
            this.cb_OPT_DEPT.TabIndex = 36;
            this.cb_OPT_DEPT.Tag = "OPT_DEPT";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(624, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 35;
            this.labelControl6.Text = "登记部门";
            // 
            // cb_OPT_SITE
            // 
            this.cb_OPT_SITE.Config = null;
            this.cb_OPT_SITE.ConnectTxt = null;
            this.cb_OPT_SITE.Location = new System.Drawing.Point(257, 40);
            this.cb_OPT_SITE.Name = "cb_OPT_SITE";
            this.cb_OPT_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cb_OPT_SITE.Result = null;
            this.cb_OPT_SITE.Searchcolumn = null;
            this.cb_OPT_SITE.Showtextcolumn = null;
            this.cb_OPT_SITE.Size = new System.Drawing.Size(140, 20);
            this.cb_OPT_SITE.SourceData = null;
            this.cb_OPT_SITE.TabIndex = 31;
            this.cb_OPT_SITE.Tag = "OPT_SITE";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(838, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 28;
            this.labelControl7.Text = "是否审核";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(409, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "罚款类型";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(205, 42);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "罚款网点";
            // 
            // cb_BL_APPROVE
            // 
            this.cb_BL_APPROVE.EditValue = "--全部--";
            this.cb_BL_APPROVE.Location = new System.Drawing.Point(892, 11);
            this.cb_BL_APPROVE.Name = "cb_BL_APPROVE";
            this.cb_BL_APPROVE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_BL_APPROVE.Properties.Items.AddRange(new object[] {
            "--全部--",
            "已通过",
            "未通过"});
            this.cb_BL_APPROVE.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_BL_APPROVE.Size = new System.Drawing.Size(100, 20);
            this.cb_BL_APPROVE.TabIndex = 29;
            this.cb_BL_APPROVE.Tag = "BL_APPROVE";
            // 
            // gc_AMERCE
            // 
            this.gc_AMERCE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_AMERCE.Location = new System.Drawing.Point(0, 98);
            this.gc_AMERCE.MainView = this.gv_AMERCE;
            this.gc_AMERCE.Name = "gc_AMERCE";
            this.gc_AMERCE.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_AMERCE.Size = new System.Drawing.Size(1098, 318);
            this.gc_AMERCE.TabIndex = 4;
            this.gc_AMERCE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_AMERCE});
            // 
            // gv_AMERCE
            // 
            this.gv_AMERCE.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_AMERCE.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_AMERCE.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FINE1,
            this.REWARD_NAME1,
            this.SITE_NAME1,
            this.REWARD_CENTER1,
            this.AMERCE_CENTER1,
            this.AMERCE_TYPE1,
            this.REWARD_MONEY1,
            this.AMERCE_MONEY1,
            this.BILL_CODE1,
            this.AMERCE_REASON1,
            this.AMERCE_REMARK1,
            this.OPT_SITE1,
            this.OPT_MAN1,
            this.OPT_DATE1,
            this.IFPASS1,
            this.APPROVE_REMARK1,
            this.APPROVE_MAN1,
            this.APPROVE_DATE1,
            this.APPROVE_SITE1,
            this.AUDIT_MAN1,
            this.AUDIT_DATE1,
            this.AUDIT_SITE1});
            this.gv_AMERCE.GridControl = this.gc_AMERCE;
            this.gv_AMERCE.Name = "gv_AMERCE";
            this.gv_AMERCE.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_AMERCE.OptionsBehavior.Editable = false;
            this.gv_AMERCE.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_AMERCE.OptionsSelection.MultiSelect = true;
            this.gv_AMERCE.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_AMERCE.OptionsView.ColumnAutoWidth = false;
            this.gv_AMERCE.OptionsView.ShowFooter = true;
            this.gv_AMERCE.OptionsView.ShowGroupPanel = false;
            this.gv_AMERCE.Tag = "1";
            this.gv_AMERCE.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_AMERCE_FocusedRowChanged);
            // 
            // FINE1
            // 
            this.FINE1.AppearanceHeader.Options.UseTextOptions = true;
            this.FINE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FINE1.Caption = "收支类型";
            this.FINE1.FieldName = "FINE";
            this.FINE1.Name = "FINE1";
            this.FINE1.OptionsColumn.AllowEdit = false;
            this.FINE1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "TYPE_NAME", "总行数:{0}")});
            this.FINE1.Visible = true;
            this.FINE1.VisibleIndex = 0;
            // 
            // REWARD_NAME1
            // 
            this.REWARD_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_NAME1.Caption = "奖励网点";
            this.REWARD_NAME1.FieldName = "REWARD_NAME";
            this.REWARD_NAME1.Name = "REWARD_NAME1";
            this.REWARD_NAME1.OptionsColumn.AllowEdit = false;
            this.REWARD_NAME1.Visible = true;
            this.REWARD_NAME1.VisibleIndex = 4;
            this.REWARD_NAME1.Width = 110;
            // 
            // SITE_NAME1
            // 
            this.SITE_NAME1.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME1.Caption = "被罚网点";
            this.SITE_NAME1.FieldName = "SITE_NAME";
            this.SITE_NAME1.Name = "SITE_NAME1";
            this.SITE_NAME1.OptionsColumn.AllowEdit = false;
            this.SITE_NAME1.Tag = "1";
            this.SITE_NAME1.Visible = true;
            this.SITE_NAME1.VisibleIndex = 1;
            this.SITE_NAME1.Width = 120;
            // 
            // REWARD_CENTER1
            // 
            this.REWARD_CENTER1.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_CENTER1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_CENTER1.Caption = "奖励网点所属中心";
            this.REWARD_CENTER1.FieldName = "REWARD_CENTER";
            this.REWARD_CENTER1.Name = "REWARD_CENTER1";
            this.REWARD_CENTER1.OptionsColumn.AllowEdit = false;
            this.REWARD_CENTER1.Visible = true;
            this.REWARD_CENTER1.VisibleIndex = 6;
            this.REWARD_CENTER1.Width = 122;
            // 
            // AMERCE_CENTER1
            // 
            this.AMERCE_CENTER1.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_CENTER1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_CENTER1.Caption = "被罚网点所属中心";
            this.AMERCE_CENTER1.FieldName = "AMERCE_CENTER";
            this.AMERCE_CENTER1.Name = "AMERCE_CENTER1";
            this.AMERCE_CENTER1.OptionsColumn.AllowEdit = false;
            this.AMERCE_CENTER1.Tag = "1";
            this.AMERCE_CENTER1.Visible = true;
            this.AMERCE_CENTER1.VisibleIndex = 3;
            this.AMERCE_CENTER1.Width = 114;
            // 
            // AMERCE_TYPE1
            // 
            this.AMERCE_TYPE1.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_TYPE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_TYPE1.Caption = "罚款类型";
            this.AMERCE_TYPE1.FieldName = "AMERCE_TYPE";
            this.AMERCE_TYPE1.Name = "AMERCE_TYPE1";
            this.AMERCE_TYPE1.OptionsColumn.AllowEdit = false;
            this.AMERCE_TYPE1.Tag = "1";
            this.AMERCE_TYPE1.Visible = true;
            this.AMERCE_TYPE1.VisibleIndex = 7;
            this.AMERCE_TYPE1.Width = 124;
            // 
            // REWARD_MONEY1
            // 
            this.REWARD_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.REWARD_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REWARD_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.REWARD_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REWARD_MONEY1.Caption = "奖励金额";
            this.REWARD_MONEY1.FieldName = "REWARD_MONEY";
            this.REWARD_MONEY1.Name = "REWARD_MONEY1";
            this.REWARD_MONEY1.OptionsColumn.AllowEdit = false;
            this.REWARD_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REWARD_MONEY", "总金额:{0}")});
            this.REWARD_MONEY1.Visible = true;
            this.REWARD_MONEY1.VisibleIndex = 5;
            this.REWARD_MONEY1.Width = 102;
            // 
            // AMERCE_MONEY1
            // 
            this.AMERCE_MONEY1.AppearanceCell.Options.UseTextOptions = true;
            this.AMERCE_MONEY1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AMERCE_MONEY1.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_MONEY1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_MONEY1.Caption = "罚款金额";
            this.AMERCE_MONEY1.FieldName = "AMERCE_MONEY";
            this.AMERCE_MONEY1.Name = "AMERCE_MONEY1";
            this.AMERCE_MONEY1.OptionsColumn.AllowEdit = false;
            this.AMERCE_MONEY1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AMERCE_MONEY", "总金额:{0}")});
            this.AMERCE_MONEY1.Tag = "1";
            this.AMERCE_MONEY1.Visible = true;
            this.AMERCE_MONEY1.VisibleIndex = 2;
            this.AMERCE_MONEY1.Width = 118;
            // 
            // BILL_CODE1
            // 
            this.BILL_CODE1.AppearanceHeader.Options.UseTextOptions = true;
            this.BILL_CODE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BILL_CODE1.Caption = "运单编号";
            this.BILL_CODE1.FieldName = "BILL_CODE";
            this.BILL_CODE1.Name = "BILL_CODE1";
            this.BILL_CODE1.OptionsColumn.AllowEdit = false;
            this.BILL_CODE1.Tag = "1";
            this.BILL_CODE1.Visible = true;
            this.BILL_CODE1.VisibleIndex = 8;
            this.BILL_CODE1.Width = 130;
            // 
            // AMERCE_REASON1
            // 
            this.AMERCE_REASON1.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REASON1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REASON1.Caption = "奖罚原因";
            this.AMERCE_REASON1.FieldName = "AMERCE_REASON";
            this.AMERCE_REASON1.Name = "AMERCE_REASON1";
            this.AMERCE_REASON1.OptionsColumn.AllowEdit = false;
            this.AMERCE_REASON1.Tag = "1";
            this.AMERCE_REASON1.Visible = true;
            this.AMERCE_REASON1.VisibleIndex = 9;
            this.AMERCE_REASON1.Width = 100;
            // 
            // AMERCE_REMARK1
            // 
            this.AMERCE_REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.AMERCE_REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AMERCE_REMARK1.Caption = "备注";
            this.AMERCE_REMARK1.FieldName = "AMERCE_REMARK";
            this.AMERCE_REMARK1.Name = "AMERCE_REMARK1";
            this.AMERCE_REMARK1.OptionsColumn.AllowEdit = false;
            this.AMERCE_REMARK1.Tag = "1";
            this.AMERCE_REMARK1.Visible = true;
            this.AMERCE_REMARK1.VisibleIndex = 10;
            this.AMERCE_REMARK1.Width = 131;
            // 
            // OPT_SITE1
            // 
            this.OPT_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_SITE1.Caption = "登记网点";
            this.OPT_SITE1.FieldName = "OPT_SITE";
            this.OPT_SITE1.Name = "OPT_SITE1";
            this.OPT_SITE1.OptionsColumn.AllowEdit = false;
            this.OPT_SITE1.Tag = "1";
            this.OPT_SITE1.Visible = true;
            this.OPT_SITE1.VisibleIndex = 11;
            this.OPT_SITE1.Width = 110;
            // 
            // OPT_MAN1
            // 
            this.OPT_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_MAN1.Caption = "登记人";
            this.OPT_MAN1.FieldName = "OPT_MAN";
            this.OPT_MAN1.Name = "OPT_MAN1";
            this.OPT_MAN1.OptionsColumn.AllowEdit = false;
            this.OPT_MAN1.Tag = "1";
            this.OPT_MAN1.Visible = true;
            this.OPT_MAN1.VisibleIndex = 12;
            this.OPT_MAN1.Width = 96;
            // 
            // OPT_DATE1
            // 
            this.OPT_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.OPT_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPT_DATE1.Caption = "登记时间";
            this.OPT_DATE1.FieldName = "OPT_DATE";
            this.OPT_DATE1.Name = "OPT_DATE1";
            this.OPT_DATE1.OptionsColumn.AllowEdit = false;
            this.OPT_DATE1.Tag = "1";
            this.OPT_DATE1.Visible = true;
            this.OPT_DATE1.VisibleIndex = 13;
            this.OPT_DATE1.Width = 114;
            // 
            // IFPASS1
            // 
            this.IFPASS1.AppearanceHeader.Options.UseTextOptions = true;
            this.IFPASS1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IFPASS1.Caption = "审核状态";
            this.IFPASS1.FieldName = "IFPASS";
            this.IFPASS1.Name = "IFPASS1";
            this.IFPASS1.OptionsColumn.AllowEdit = false;
            this.IFPASS1.Visible = true;
            this.IFPASS1.VisibleIndex = 14;
            // 
            // APPROVE_REMARK1
            // 
            this.APPROVE_REMARK1.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_REMARK1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_REMARK1.Caption = "不通过原因";
            this.APPROVE_REMARK1.FieldName = "APPROVE_REMARK";
            this.APPROVE_REMARK1.Name = "APPROVE_REMARK1";
            this.APPROVE_REMARK1.OptionsColumn.AllowEdit = false;
            this.APPROVE_REMARK1.Visible = true;
            this.APPROVE_REMARK1.VisibleIndex = 15;
            this.APPROVE_REMARK1.Width = 151;
            // 
            // APPROVE_MAN1
            // 
            this.APPROVE_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_MAN1.Caption = "审核人";
            this.APPROVE_MAN1.FieldName = "APPROVE_MAN";
            this.APPROVE_MAN1.Name = "APPROVE_MAN1";
            this.APPROVE_MAN1.OptionsColumn.AllowEdit = false;
            this.APPROVE_MAN1.Tag = "1";
            this.APPROVE_MAN1.Visible = true;
            this.APPROVE_MAN1.VisibleIndex = 17;
            this.APPROVE_MAN1.Width = 83;
            // 
            // APPROVE_DATE1
            // 
            this.APPROVE_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_DATE1.Caption = "审核时间";
            this.APPROVE_DATE1.FieldName = "APPROVE_DATE";
            this.APPROVE_DATE1.Name = "APPROVE_DATE1";
            this.APPROVE_DATE1.OptionsColumn.AllowEdit = false;
            this.APPROVE_DATE1.Tag = "1";
            this.APPROVE_DATE1.Visible = true;
            this.APPROVE_DATE1.VisibleIndex = 18;
            this.APPROVE_DATE1.Width = 122;
            // 
            // APPROVE_SITE1
            // 
            this.APPROVE_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.APPROVE_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.APPROVE_SITE1.Caption = "审核网点";
            this.APPROVE_SITE1.FieldName = "APPROVE_SITE";
            this.APPROVE_SITE1.Name = "APPROVE_SITE1";
            this.APPROVE_SITE1.OptionsColumn.AllowEdit = false;
            this.APPROVE_SITE1.Tag = "1";
            this.APPROVE_SITE1.Visible = true;
            this.APPROVE_SITE1.VisibleIndex = 16;
            this.APPROVE_SITE1.Width = 89;
            // 
            // AUDIT_MAN1
            // 
            this.AUDIT_MAN1.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_MAN1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_MAN1.Caption = "财务审核人";
            this.AUDIT_MAN1.FieldName = "AUDIT_MAN";
            this.AUDIT_MAN1.Name = "AUDIT_MAN1";
            this.AUDIT_MAN1.OptionsColumn.AllowEdit = false;
            this.AUDIT_MAN1.Visible = true;
            this.AUDIT_MAN1.VisibleIndex = 19;
            // 
            // AUDIT_DATE1
            // 
            this.AUDIT_DATE1.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_DATE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_DATE1.Caption = "财务审核时间";
            this.AUDIT_DATE1.FieldName = "AUDIT_DATE";
            this.AUDIT_DATE1.Name = "AUDIT_DATE1";
            this.AUDIT_DATE1.OptionsColumn.AllowEdit = false;
            this.AUDIT_DATE1.Visible = true;
            this.AUDIT_DATE1.VisibleIndex = 20;
            this.AUDIT_DATE1.Width = 111;
            // 
            // AUDIT_SITE1
            // 
            this.AUDIT_SITE1.AppearanceHeader.Options.UseTextOptions = true;
            this.AUDIT_SITE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AUDIT_SITE1.Caption = "财务审核网点";
            this.AUDIT_SITE1.FieldName = "AUDIT_SITE";
            this.AUDIT_SITE1.Name = "AUDIT_SITE1";
            this.AUDIT_SITE1.OptionsColumn.AllowEdit = false;
            this.AUDIT_SITE1.Visible = true;
            this.AUDIT_SITE1.VisibleIndex = 21;
            this.AUDIT_SITE1.Width = 98;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_AMERCE;
            this.curDataSource1.CurGridView = this.gv_AMERCE;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.mem_AMERCE_REMARK);
            this.panelControl2.Controls.Add(this.mem_AMERCE_REASON);
            this.panelControl2.Controls.Add(this.mem_BILL_CODE);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 416);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1098, 126);
            this.panelControl2.TabIndex = 5;
            // 
            // mem_AMERCE_REMARK
            // 
            this.mem_AMERCE_REMARK.Location = new System.Drawing.Point(650, 20);
            this.mem_AMERCE_REMARK.Name = "mem_AMERCE_REMARK";
            this.mem_AMERCE_REMARK.Properties.ReadOnly = true;
            this.mem_AMERCE_REMARK.Size = new System.Drawing.Size(271, 100);
            this.mem_AMERCE_REMARK.TabIndex = 9;
            this.mem_AMERCE_REMARK.Tag = "AMERCE_REMARK";
            this.mem_AMERCE_REMARK.UseOptimizedRendering = true;
            // 
            // mem_AMERCE_REASON
            // 
            this.mem_AMERCE_REASON.Location = new System.Drawing.Point(208, 20);
            this.mem_AMERCE_REASON.Name = "mem_AMERCE_REASON";
            this.mem_AMERCE_REASON.Properties.ReadOnly = true;
            this.mem_AMERCE_REASON.Size = new System.Drawing.Size(440, 100);
            this.mem_AMERCE_REASON.TabIndex = 8;
            this.mem_AMERCE_REASON.Tag = "AMERCE_REASON";
            this.mem_AMERCE_REASON.UseOptimizedRendering = true;
            // 
            // mem_BILL_CODE
            // 
            this.mem_BILL_CODE.Location = new System.Drawing.Point(5, 20);
            this.mem_BILL_CODE.Name = "mem_BILL_CODE";
            this.mem_BILL_CODE.Properties.ReadOnly = true;
            this.mem_BILL_CODE.Size = new System.Drawing.Size(201, 100);
            this.mem_BILL_CODE.TabIndex = 7;
            this.mem_BILL_CODE.Tag = "BILL_CODE";
            this.mem_BILL_CODE.UseOptimizedRendering = true;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(650, 2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(24, 14);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "备注";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(209, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "奖罚原因";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运单编号";
            // 
            // FrmRewardFineQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 542);
            this.Controls.Add(this.gc_AMERCE);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmRewardFineQuery";
            this.Text = "奖罚查询";
            this.Load += new System.EventHandler(this.FrmRewardFineQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AMERCE_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_begin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_AUDITED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_OPT_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_BL_APPROVE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_AMERCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_AMERCE_REASON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_BILL_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
