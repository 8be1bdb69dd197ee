/*
 * Lists material application records for the user's own site, lets the user mark or unmark them as
 * cancelled in a grid, and sends only the changed fields to a web service. On load, the form fills
 * the site pickers from a local SQLite table and the goods picker from a price query narrowed to
 * the user's site, then Init gives dt_Source its starting columns. Serach builds a query either
 * from a date range with optional filters or from a list of sequence numbers, then rebinds the
 * grid through curDataSource1. Clicking the cancel cell toggles the flag and stamps or clears the
 * cancel site, person and time. Save diffs each modified row against its original values, and Exit
 * warns while dt_Source still holds unaccepted changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    public class FrmCentralMaterialRevoke : BaseFrm
    {
        /// <summary>
        /// Used only in the Load handler to read the local site table that feeds both site pickers.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// Goods rows from the price query, kept only for the user's site, with an added
        /// SELL_PRICE1 column; this table is the goods picker's source.
        /// </summary>
        DataTable dt_Apply = new DataTable();
        /// <summary>
        /// Table bound to the grid; a successful non-empty query replaces it, and its row states
        /// drive both Save and Exit.
        /// </summary>
        DataTable dt_Source = new DataTable();
        DataTable dt_Site = new DataTable();
        public FrmCentralMaterialRevoke()
        {
            InitializeComponent();
        }

        #region 窗体事件

        private void FrmCentralMaterialRevoke_Load(object sender, EventArgs e)
        {
            // The boxes default to the whole current day, 00:00:00 to 23:59:59, so a first search
            // covers today and passes the 31-day check.
            date_Start.Text = System.DateTime.Now.ToString("yyyy-MM-dd 00:00:00");//回显当前日期(起始日期)
            date_End.Text = System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59");//截止日期(截止日期)

            // If the site table is null or empty, both pickers stay unconfigured and the form
            // still opens.
            dt_Site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (dt_Site != null && dt_Site.Rows.Count > 0)
            {
                cbe_CoreSite.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
                cbe_Site.SetButtonEditConfig(dt_Site, LocalDataType.TAB_SITE);
            }

            Dictionary<string, string> querydic = new Dictionary<string, string>();
            // An empty dictionary asks for every price row; the narrowing happens locally below.
            string strJson = JsonConvertHelper.DicToTableJson(querydic, "TAB_STOCK_GOODS_PRICE_QRY");
            DataSet myds = HttpHelper.TransData(ServerName.KHSGWEBSERVICES, MethodName.qryTAB_STOCK_GOODS_PRICE, strJson);
            if (Utility.IsTranOK(myds))
            {
                if (myds.Tables[0].Rows.Count > 0)
                {
                    DataView dv = myds.Tables[0].DefaultView;
                    // Keeps rows whose USE_SITE equals the logged-in user's OWNER_SITE and drops
                    // one goods name by exact match.
                    dv.RowFilter = " USE_SITE = '" + BaseInfoCommon.CurrentUser.OWNER_SITE + "' and  GOODS_NAME <>'电子子单费维护' ";
                    // If no row survives the filter, dt_Apply stays the empty field table and the
                    // goods picker gets no source data.
                    if (Utility.GetRowCount(dv.ToTable()) > 0)
                    {
                        dt_Apply = dv.ToTable();
                        // Columns.Add with only a name creates a string column, so each SELL_PRICE
                        // value is copied as its string form.
                        dt_Apply.Columns.Add("SELL_PRICE1");
                        for (int i = 0; i < dt_Apply.Rows.Count; i++)
                        {
                            dt_Apply.Rows[i]["SELL_PRICE1"] = dt_Apply.Rows[i]["SELL_PRICE"].ToString();
                        }

                        // The keys are display captions and the values are field names; the picker
                        // searches by name or code and shows the name.
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("物料编号", "GOODS_CODE");
                        dic.Add("物料名称", "GOODS_NAME");
                        cbe_Goods_Name.Config = dic;
                        cbe_Goods_Name.Showtextcolumn = "GOODS_NAME";
                        cbe_Goods_Name.Searchcolumn = "GOODS_NAME,GOODS_CODE";
                        cbe_Goods_Name.SourceData = dt_Apply;
                        cbe_Goods_Name.SetAutoComplete(true);
                    }
                }
            }

            // The centre site is fixed to the user's own site and disabled, so every date-range
            // search sends that value as USER_SITE.
            cbe_CoreSite.Enabled = false;
            cbe_CoreSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            Init();
        }

        /// <summary>
        /// Adding these columns a second time would throw DuplicateNameException, so this runs
        /// once, from Load; a non-empty query result replaces the whole table, so this schema
        /// applies only until then.
        /// </summary>
        public void Init()
        {
            dt_Source.Columns.Add("BL_AUDITING");
            dt_Source.Columns.Add("BL_SEND");
            dt_Source.Columns.Add("BL_CANCEL");
            dt_Source.Columns.Add("APPLY_SEQ");
            dt_Source.Columns.Add("USER_SITE");
            dt_Source.Columns.Add("REC_DATE");
            dt_Source.Columns.Add("APPLY_DATE");
            dt_Source.Columns.Add("APPLY_NAME");
            dt_Source.Columns.Add("UNIT_MONEY");
            dt_Source.Columns.Add("APPLY_COUNT");
            dt_Source.Columns.Add("SUM_MONEY");
            dt_Source.Columns.Add("REMARK");
            dt_Source.Columns.Add("START_NO");
            dt_Source.Columns.Add("END_NO");
            dt_Source.Columns.Add("SEND_MAN");
            dt_Source.Columns.Add("SEND_SITE");
            dt_Source.Columns.Add("SEND_DATE");
            dt_Source.Columns.Add("AUDITING_SITE");
            dt_Source.Columns.Add("AUDITING_MAN");
            dt_Source.Columns.Add("AUDITING_DATE");
            dt_Source.Columns.Add("CANCEL_SITE");
            dt_Source.Columns.Add("CANCEL_MAN");
            dt_Source.Columns.Add("CANCEL_DATE");
        }

        /// <summary>
        /// Clears only the sequence-number list; the other filters keep their values.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            mme_Number.Text = string.Empty;
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // GetChanges returns null when no row has changed since the last AcceptChanges, which
            // Serach calls after every query, so the form closes without asking.
            if (dt_Source.GetChanges() == null)
            {
                this.Close();
            }
            else
            {
                // Only an explicit Yes closes the form; No keeps the form and its pending edits.
                if (XtraMessageBox.Show("您所做的操作并未保存，确定要关闭吗？", "系统提示",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 添加赛选条件查询数据
        /// </summary>
        public override void Serach()
        {
            // Two modes are chosen by ck_Number: a date range with optional filters, or a list of
            // sequence numbers. Any exception is logged and shown, not rethrown.
            try
            {
                Dictionary<string, string> queryData = new Dictionary<string, string>();
                if (!ck_Number.Checked)
                {
                    #region 时间
                    string beginTime = date_Start.Text;
                    string endTime = date_End.Text;
                    // The upper bound is the start plus 31 days. Example: with a start at
                    // 00:00:00, an end at exactly 00:00:00 thirty-one days later passes, and one
                    // second later is rejected.
                    DateTime SixtyDaysDate = Convert.ToDateTime(date_Start.Text).AddDays(31);
                    DateTime EndTime = Convert.ToDateTime(date_End.Text);

                    if (string.IsNullOrWhiteSpace(beginTime) || string.IsNullOrWhiteSpace(endTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_Start.Focus();
                        return;
                    }

                    // The end must not come before the start; equal times are allowed.
                    if (Convert.ToDateTime(endTime) < Convert.ToDateTime(beginTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }

                    if (EndTime > SixtyDaysDate)
                    {
                        XtraMessageBox.Show("日期范围应在31天以内！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        date_End.Focus();
                        return;
                    }

                    // The range is sent as the displayed text, together with REC_DATE as
                    // timeColumn.
                    queryData.Add("beginDate", date_Start.Text.Trim());
                    queryData.Add("endDate", date_End.Text.Trim());
                    queryData.Add("USER_SITE", cbe_CoreSite.Text.Trim());
                    queryData.Add("timeColumn", "REC_DATE");
                    // Optional filters are added only when not blank, so an unused filter sends no
                    // key at all.
                    if (!string.IsNullOrWhiteSpace(cbe_Site.Text.Trim()))
                        queryData.Add("APPLY_SITE", cbe_Site.Text.Trim());
                    if (!string.IsNullOrWhiteSpace(cbe_Goods_Name.Text.Trim()))
                        queryData.Add("APPLY_NAME", cbe_Goods_Name.Text.Trim());
                    // "已撤销" maps to "1" and "未撤销" maps to "0"; "全部" or a blank value sends no
                    // BL_CANCEL key.
                    if (!string.IsNullOrWhiteSpace(cbe_BL_CANCEL.Text) && cbe_BL_CANCEL.Text != "全部")
                    {
                        queryData.Add("BL_CANCEL", (cbe_BL_CANCEL.Text.Equals("已撤销")) ? "1" : "0");
                    }
                    #endregion
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(mme_Number.Text))
                    {
                        // The limit counts the raw lines of the memo, blank lines included.
                        if (mme_Number.Lines.Length > 1000)
                        {
                            XtraMessageBox.Show("按单号查询不能超过1000个！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mme_Number.Focus();
                            return;
                        }
                        queryData.Add("APPLY_SEQ", Utility.GetCodes(mme_Number.Lines));

                        // In number mode the date, site, goods and status filters are not sent;
                        // AUDITING_SITE limits the query to the user's site instead.
                        queryData.Add("AUDITING_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    }
                    else
                    {
                        XtraMessageBox.Show("单号不可以为空！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mme_Number.Focus();
                        return;
                    }
                }

                string strJson = JsonConvertHelper.DicToTableJson(queryData, "TAB_APPLY_QRY");

                DataSet myds = HttpHelper.TransData(ServerName.KHSGWEBSERVICES, MethodName.qryTAB_APPLY, strJson);
                if (Utility.IsTranOK(myds))
                {
                    // A non-empty result replaces dt_Source wholesale, so its columns come from
                    // the service. An empty result keeps the current schema and drops the rows. A
                    // failed transfer leaves the previous rows in place.
                    if (myds.Tables[0].Rows.Count > 0)
                    {
                        dt_Source = myds.Tables[0];
                    }
                    else
                    {
                        dt_Source.Rows.Clear();
                    }
                }
                // Accepting here makes the loaded rows the baseline for Save's
                // Original-versus-Current comparison and for Exit's check. It also discards the
                // change state of edits made before this search, even when the query failed.
                dt_Source.AcceptChanges();

                #region 设置数据源
                // Sorting and filtering are reset before rebinding, so the new rows appear
                // unsorted and unfiltered.
                gv_BillProvide.ClearSorting();
                curDataSource1.RemoveFilter();
                curDataSource1.DataSource = dt_Source;
                curDataSource1.ModifyData();

                #endregion
            }
            catch (Exception ext)
            {
                LogHelper.Error("查询出错：", ext);
                XtraMessageBox.Show(ext.Message, ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 撤销操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_BillProvide_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Acts only on clicks in the cancel column. The check editors store 1D and 0D, so
            // flags are compared as doubles.
            if (gv_BillProvide.FocusedColumn.Name == "BL_CANCEL")//撤销
            {
                // A current value of 1 means the row is marked cancelled; the Original version
                // shows whether that mark came from the loaded data or was set in this session.
                if (Convert.ToDouble(gv_BillProvide.GetFocusedRowCellValue(BL_CANCEL).ToString()) == 1)
                {
                    DataRow FocusedRow = gv_BillProvide.GetDataRow(e.RowHandle);
                    // Only a cancel mark set since the last AcceptChanges can be undone here; a
                    // mark loaded as 1 is refused with a message.
                    if (Convert.ToDouble(FocusedRow["BL_CANCEL", DataRowVersion.Original]) == 1)
                    {
                        XtraMessageBox.Show("已发放申请不能取消！", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Undoing clears the three cancel stamps and sets the flag back to 0.
                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_SITE, string.Empty);
                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_MAN, string.Empty);
                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_DATE, string.Empty);
                        gv_BillProvide.SetFocusedRowCellValue(BL_CANCEL, 0);
                    }
                }
                else
                {
                    // Rows whose BL_SEND is 1 cannot be cancelled.
                    if (Convert.ToDouble(gv_BillProvide.GetFocusedRowCellValue(BL_SEND)) == 1)
                    {
                        XtraMessageBox.Show("此物料已经发放不能撤回!", ShowMessage.SystemTips, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        string sitename = string.Empty;
                        // The cancel site is fixed text for users whose TYPE is "财务中心"; for
                        // everyone else it is the row's APPLY_SITE.
                        if (BaseInfoCommon.CurrentUser.TYPE.Equals("财务中心"))
                        {
                            sitename = "总部";
                        }
                        else
                        {
                            sitename = gv_BillProvide.GetFocusedRowCellValue(APPLY_SITE).ToString();
                        }

                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_SITE, sitename);
                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_MAN, BaseInfoCommon.CurrentUser.EMPLOYEE_NAME);
                        // The time comes from Utility.GetSystemDate, in the same format as the
                        // date boxes.
                        gv_BillProvide.SetFocusedRowCellValue(CANCEL_DATE, Utility.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss"));
                        gv_BillProvide.SetFocusedRowCellValue(BL_CANCEL, 1);

                        // Commits the grid edits to the DataRow so the row counts as Modified when
                        // Save calls GetChanges.
                        gv_BillProvide.UpdateCurrentRow();
                    }
                }

                // Focus moves off the cancel column to the read-only audit column after every
                // handled click.
                gv_BillProvide.FocusedColumn = BL_AUDITING;

            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // GetChanges(Modified) returns null when nothing is modified. An empty clone takes its
            // place, so the loop runs zero times and no request is made.
            DataTable Dt = dt_Source.GetChanges(DataRowState.Modified) ?? dt_Source.Clone();
            List<Dictionary<string, string>> dicList = new List<Dictionary<string, string>>();
            // Each modified row becomes one dictionary holding GUID plus only the columns whose
            // Current value differs from Original. Example: cancelling a row that was loaded as 0
            // sends GUID, BL_CANCEL and each cancel stamp whose value changed.
            foreach (DataRow dr in Dt.Rows)
            {
                Dictionary<string, string> dicParam = new Dictionary<string, string>();
                foreach (DataColumn dc in Dt.Columns)
                {
                    if (dc.ColumnName.Equals("GUID"))
                    {
                        dicParam.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                    }
                    // Equals on boxed values also compares their types, so the same number stored
                    // as a different type counts as changed.
                    if (!dr[dc.ColumnName, DataRowVersion.Current].Equals(dr[dc.ColumnName, DataRowVersion.Original]))
                    {
                        dicParam.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
                    }
                }
                dicList.Add(dicParam);
            }

            string strJson = JsonConvertHelper.DicToTableJson(dicList, "TAB_APPLY_UPT");

            // With no rows there is no service call; myds stays null, which leads to the "nothing
            // changed" message.
            DataSet myds = Dt.Rows.Count == 0 ? null : HttpHelper.TransData(ServerName.KHSGWEBSERVICES, MethodName.saveTAB_APPLY, strJson);
            mme_Number.Focus();
            gv_BillProvide.UpdateCurrentRow();
            //更新控制
            if (myds == null)
            {
                XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mme_Number.Focus();
                // Istool is cleared on the no-change and failure paths only; a successful save
                // leaves it as it was.
                BaseFrm.Istool = false;
            }
            else if (Utility.IsTranOK(myds))
            {
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                curDataSource1.SucceedData();
            }
            else
            {
                // Nothing accepts the changes on failure, so they stay pending: Save can be
                // retried and Exit still warns.
                XtraMessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mme_Number.Focus();
                BaseFrm.Istool = false;
            }


        }
        #endregion

        /// <summary>
        /// Paints only the focused row yellow; every other row keeps its default look.
        /// </summary>
        private void gv_BillProvide_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle == gv_BillProvide.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.Yellow;
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel at the top and lets the grid fill the rest. All three flag
        /// columns store 1D or 0D, and BL_CANCEL is the only one left editable. GUID is added to
        /// the grid but not shown. Wires Load, RowCellClick, RowStyle and the clear button.
        /// </summary>
        private void InitializeComponent()
        {
            gc_BillProvide = new DevExpress.XtraGrid.GridControl();
            gv_BillProvide = new DevExpress.XtraGrid.Views.Grid.GridView();
            BL_CANCEL = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BL_AUDITING = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            BL_SEND = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            APPLY_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            REC_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            APPLY_COUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            SUM_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            START_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            END_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            AUDITING_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            CANCEL_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            GUID = new DevExpress.XtraGrid.Columns.GridColumn();
            curDataSource1 = new CurDataSource();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            cbe_Goods_Name = new CurButtonEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ck_Number = new DevExpress.XtraEditors.CheckEdit();
            mme_Number = new DevExpress.XtraEditors.MemoEdit();
            btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            cbe_Site = new CurButtonEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cbe_CoreSite = new CurButtonEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            cbe_BL_CANCEL = new DevExpress.XtraEditors.ComboBoxEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            date_Start = new DevExpress.XtraEditors.DateEdit();
            date_End = new DevExpress.XtraEditors.DateEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(gc_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_BillProvide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Goods_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mme_Number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Site.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_CoreSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_CANCEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // gc_BillProvide
            // 
            gc_BillProvide.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_BillProvide.Location = new System.Drawing.Point(0, 149);
            gc_BillProvide.MainView = gv_BillProvide;
            gc_BillProvide.Name = "gc_BillProvide";
            gc_BillProvide.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1,
            repositoryItemCheckEdit2,
            repositoryItemCheckEdit3});
            gc_BillProvide.Size = new System.Drawing.Size(950, 235);
            gc_BillProvide.TabIndex = 20;
            gc_BillProvide.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gv_BillProvide});
            // 
            // gv_BillProvide
            // 
            gv_BillProvide.Appearance.FooterPanel.Options.UseTextOptions = true;
            gv_BillProvide.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_BillProvide.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gv_BillProvide.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gv_BillProvide.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            BL_CANCEL,
            BL_AUDITING,
            BL_SEND,
            APPLY_SEQ,
            APPLY_SITE,
            APPLY_MAN,
            REC_DATE,
            APPLY_DATE,
            APPLY_NAME,
            UNIT_MONEY,
            APPLY_COUNT,
            SUM_MONEY,
            REMARK,
            START_NO,
            END_NO,
            SEND_SITE,
            SEND_MAN,
            SEND_DATE,
            AUDITING_SITE,
            AUDITING_MAN,
            AUDITING_DATE,
            CANCEL_SITE,
            CANCEL_MAN,
            CANCEL_DATE,
            GUID});
            gv_BillProvide.GridControl = gc_BillProvide;
            gv_BillProvide.Name = "gv_BillProvide";
            gv_BillProvide.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gv_BillProvide.OptionsCustomization.AllowQuickHideColumns = false;
            gv_BillProvide.OptionsSelection.MultiSelect = true;
            gv_BillProvide.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gv_BillProvide.OptionsView.ColumnAutoWidth = false;
            gv_BillProvide.OptionsView.ShowFooter = true;
            gv_BillProvide.OptionsView.ShowGroupPanel = false;
            gv_BillProvide.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gv_BillProvide_RowCellClick);
            gv_BillProvide.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gv_BillProvide_RowStyle);
            // 
            // BL_CANCEL
            // 
            BL_CANCEL.AppearanceHeader.ForeColor = System.Drawing.Color.Lime;
            BL_CANCEL.AppearanceHeader.Options.UseForeColor = true;
            BL_CANCEL.AppearanceHeader.Options.UseTextOptions = true;
            BL_CANCEL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BL_CANCEL.Caption = "撤销";
            BL_CANCEL.ColumnEdit = repositoryItemCheckEdit3;
            BL_CANCEL.FieldName = "BL_CANCEL";
            BL_CANCEL.Name = "BL_CANCEL";
            BL_CANCEL.Visible = true;
            BL_CANCEL.VisibleIndex = 0;
            BL_CANCEL.Width = 43;
            // 
            // repositoryItemCheckEdit3
            // 
            repositoryItemCheckEdit3.AutoHeight = false;
            repositoryItemCheckEdit3.Caption = "Check";
            repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit3.ValueChecked = 1D;
            repositoryItemCheckEdit3.ValueUnchecked = 0D;
            // 
            // BL_AUDITING
            // 
            BL_AUDITING.AppearanceHeader.Options.UseTextOptions = true;
            BL_AUDITING.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BL_AUDITING.Caption = "审核";
            BL_AUDITING.ColumnEdit = repositoryItemCheckEdit1;
            BL_AUDITING.FieldName = "BL_AUDITING";
            BL_AUDITING.Name = "BL_AUDITING";
            BL_AUDITING.OptionsColumn.AllowEdit = false;
            BL_AUDITING.Visible = true;
            BL_AUDITING.VisibleIndex = 1;
            BL_AUDITING.Width = 46;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.ValueChecked = 1D;
            repositoryItemCheckEdit1.ValueUnchecked = 0D;
            // 
            // BL_SEND
            // 
            BL_SEND.Caption = "发放";
            BL_SEND.ColumnEdit = repositoryItemCheckEdit2;
            BL_SEND.FieldName = "BL_SEND";
            BL_SEND.Name = "BL_SEND";
            BL_SEND.OptionsColumn.AllowEdit = false;
            BL_SEND.Visible = true;
            BL_SEND.VisibleIndex = 2;
            BL_SEND.Width = 37;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit2.ValueChecked = 1D;
            repositoryItemCheckEdit2.ValueUnchecked = 0D;
            // 
            // APPLY_SEQ
            // 
            APPLY_SEQ.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_SEQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_SEQ.Caption = "流水号";
            APPLY_SEQ.FieldName = "APPLY_SEQ";
            APPLY_SEQ.Name = "APPLY_SEQ";
            APPLY_SEQ.OptionsColumn.AllowEdit = false;
            APPLY_SEQ.Visible = true;
            APPLY_SEQ.VisibleIndex = 3;
            APPLY_SEQ.Width = 109;
            // 
            // APPLY_SITE
            // 
            APPLY_SITE.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_SITE.Caption = "申请站点";
            APPLY_SITE.FieldName = "APPLY_SITE";
            APPLY_SITE.Name = "APPLY_SITE";
            APPLY_SITE.OptionsColumn.AllowEdit = false;
            APPLY_SITE.Visible = true;
            APPLY_SITE.VisibleIndex = 4;
            APPLY_SITE.Width = 97;
            // 
            // APPLY_MAN
            // 
            APPLY_MAN.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_MAN.Caption = "申请人";
            APPLY_MAN.FieldName = "APPLY_MAN";
            APPLY_MAN.Name = "APPLY_MAN";
            APPLY_MAN.OptionsColumn.AllowEdit = false;
            APPLY_MAN.Visible = true;
            APPLY_MAN.VisibleIndex = 5;
            APPLY_MAN.Width = 87;
            // 
            // REC_DATE
            // 
            REC_DATE.AppearanceHeader.Options.UseTextOptions = true;
            REC_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            REC_DATE.Caption = "录入时间";
            REC_DATE.FieldName = "REC_DATE";
            REC_DATE.Name = "REC_DATE";
            REC_DATE.OptionsColumn.AllowEdit = false;
            REC_DATE.Visible = true;
            REC_DATE.VisibleIndex = 6;
            REC_DATE.Width = 113;
            // 
            // APPLY_DATE
            // 
            APPLY_DATE.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_DATE.Caption = "申请保存时间";
            APPLY_DATE.FieldName = "APPLY_DATE";
            APPLY_DATE.Name = "APPLY_DATE";
            APPLY_DATE.OptionsColumn.AllowEdit = false;
            APPLY_DATE.Visible = true;
            APPLY_DATE.VisibleIndex = 7;
            APPLY_DATE.Width = 122;
            // 
            // APPLY_NAME
            // 
            APPLY_NAME.AppearanceHeader.Options.UseTextOptions = true;
            APPLY_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            APPLY_NAME.Caption = "物料名称";
            APPLY_NAME.FieldName = "APPLY_NAME";
            APPLY_NAME.Name = "APPLY_NAME";
            APPLY_NAME.OptionsColumn.AllowEdit = false;
            APPLY_NAME.Visible = true;
            APPLY_NAME.VisibleIndex = 8;
            APPLY_NAME.Width = 113;
            // 
            // UNIT_MONEY
            // 
            UNIT_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            UNIT_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            UNIT_MONEY.Caption = "单位金额";
            UNIT_MONEY.FieldName = "UNIT_MONEY";
            UNIT_MONEY.Name = "UNIT_MONEY";
            UNIT_MONEY.OptionsColumn.AllowEdit = false;
            UNIT_MONEY.Visible = true;
            UNIT_MONEY.VisibleIndex = 10;
            UNIT_MONEY.Width = 121;
            // 
            // APPLY_COUNT
            // 
            APPLY_COUNT.Caption = "申请数量";
            APPLY_COUNT.FieldName = "APPLY_COUNT";
            APPLY_COUNT.Name = "APPLY_COUNT";
            APPLY_COUNT.OptionsColumn.AllowEdit = false;
            APPLY_COUNT.Visible = true;
            APPLY_COUNT.VisibleIndex = 9;
            // 
            // SUM_MONEY
            // 
            SUM_MONEY.AppearanceHeader.Options.UseTextOptions = true;
            SUM_MONEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SUM_MONEY.Caption = "物料金额";
            SUM_MONEY.FieldName = "SUM_MONEY";
            SUM_MONEY.Name = "SUM_MONEY";
            SUM_MONEY.OptionsColumn.AllowEdit = false;
            SUM_MONEY.Visible = true;
            SUM_MONEY.VisibleIndex = 11;
            SUM_MONEY.Width = 117;
            // 
            // REMARK
            // 
            REMARK.AppearanceHeader.Options.UseTextOptions = true;
            REMARK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            REMARK.Caption = "备注";
            REMARK.FieldName = "REMARK";
            REMARK.Name = "REMARK";
            REMARK.OptionsColumn.AllowEdit = false;
            REMARK.Visible = true;
            REMARK.VisibleIndex = 12;
            REMARK.Width = 83;
            // 
            // START_NO
            // 
            START_NO.AppearanceHeader.Options.UseTextOptions = true;
            START_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            START_NO.Caption = "发放起始单号";
            START_NO.FieldName = "START_NO";
            START_NO.Name = "START_NO";
            START_NO.OptionsColumn.AllowEdit = false;
            START_NO.Visible = true;
            START_NO.VisibleIndex = 13;
            START_NO.Width = 118;
            // 
            // END_NO
            // 
            END_NO.AppearanceHeader.Options.UseTextOptions = true;
            END_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            END_NO.Caption = "发放结束单号";
            END_NO.FieldName = "END_NO";
            END_NO.Name = "END_NO";
            END_NO.OptionsColumn.AllowEdit = false;
            END_NO.Visible = true;
            END_NO.VisibleIndex = 14;
            END_NO.Width = 107;
            // 
            // SEND_SITE
            // 
            SEND_SITE.AppearanceHeader.Options.UseTextOptions = true;
            SEND_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_SITE.Caption = "发放站点";
            SEND_SITE.FieldName = "SEND_SITE";
            SEND_SITE.Name = "SEND_SITE";
            SEND_SITE.OptionsColumn.AllowEdit = false;
            SEND_SITE.Visible = true;
            SEND_SITE.VisibleIndex = 15;
            SEND_SITE.Width = 120;
            // 
            // SEND_MAN
            // 
            SEND_MAN.AppearanceHeader.Options.UseTextOptions = true;
            SEND_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_MAN.Caption = "发放人";
            SEND_MAN.FieldName = "SEND_MAN";
            SEND_MAN.Name = "SEND_MAN";
            SEND_MAN.OptionsColumn.AllowEdit = false;
            SEND_MAN.Visible = true;
            SEND_MAN.VisibleIndex = 16;
            SEND_MAN.Width = 78;
            // 
            // SEND_DATE
            // 
            SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SEND_DATE.Caption = "发放时间";
            SEND_DATE.FieldName = "SEND_DATE";
            SEND_DATE.Name = "SEND_DATE";
            SEND_DATE.OptionsColumn.AllowEdit = false;
            SEND_DATE.Visible = true;
            SEND_DATE.VisibleIndex = 17;
            SEND_DATE.Width = 118;
            // 
            // AUDITING_SITE
            // 
            AUDITING_SITE.AppearanceHeader.Options.UseTextOptions = true;
            AUDITING_SITE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AUDITING_SITE.Caption = "审核站点";
            AUDITING_SITE.FieldName = "AUDITING_SITE";
            AUDITING_SITE.Name = "AUDITING_SITE";
            AUDITING_SITE.OptionsColumn.AllowEdit = false;
            AUDITING_SITE.Visible = true;
            AUDITING_SITE.VisibleIndex = 18;
            // 
            // AUDITING_MAN
            // 
            AUDITING_MAN.AppearanceHeader.Options.UseTextOptions = true;
            AUDITING_MAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            AUDITING_MAN.Caption = "审核人";
            AUDITING_MAN.FieldName = "AUDITING_MAN";
            AUDITING_MAN.Name = "AUDITING_MAN";
            AUDITING_MAN.OptionsColumn.AllowEdit = false;
            AUDITING_MAN.Visible = true;
            AUDITING_MAN.VisibleIndex = 19;
            AUDITING_MAN.Width = 85;
            // 
            // AUDITING_DATE
            // 
            AUDITING_DATE.Caption = "审核时间";
            AUDITING_DATE.FieldName = "AUDITING_DATE";
            AUDITING_DATE.Name = "AUDITING_DATE";
            AUDITING_DATE.OptionsColumn.AllowEdit = false;
            AUDITING_DATE.Visible = true;
            AUDITING_DATE.VisibleIndex = 20;
            // 
            // CANCEL_SITE
            // 
            CANCEL_SITE.Caption = "撤销站点";
            CANCEL_SITE.FieldName = "CANCEL_SITE";
            CANCEL_SITE.Name = "CANCEL_SITE";
            CANCEL_SITE.OptionsColumn.AllowEdit = false;
            CANCEL_SITE.Visible = true;
            CANCEL_SITE.VisibleIndex = 21;
            // 
            // CANCEL_MAN
            // 
            CANCEL_MAN.Caption = "撤销人";
            CANCEL_MAN.FieldName = "CANCEL_MAN";
            CANCEL_MAN.Name = "CANCEL_MAN";
            CANCEL_MAN.OptionsColumn.AllowEdit = false;
            CANCEL_MAN.Visible = true;
            CANCEL_MAN.VisibleIndex = 22;
            CANCEL_MAN.Width = 60;
            // 
            // CANCEL_DATE
            // 
            CANCEL_DATE.Caption = "撤销时间";
            CANCEL_DATE.FieldName = "CANCEL_DATE";
            CANCEL_DATE.Name = "CANCEL_DATE";
            CANCEL_DATE.OptionsColumn.AllowEdit = false;
            CANCEL_DATE.Visible = true;
            CANCEL_DATE.VisibleIndex = 23;
            // 
            // GUID
            // 
            GUID.Caption = "GUID";
            GUID.FieldName = "GUID";
            GUID.Name = "GUID";
            // 
            // curDataSource1
            // 
            curDataSource1.AllowNew = false;
            curDataSource1.CurAddCellValueChanged = false;
            curDataSource1.CurAddLeave = false;
            curDataSource1.CurGridControl = gc_BillProvide;
            curDataSource1.CurGridView = gv_BillProvide;
            curDataSource1.CurLockRow = false;
            curDataSource1.CurPanelControl = null;
            curDataSource1.FrmFullName = null;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F);
            labelControl4.Location = new System.Drawing.Point(23, 44);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(0, 19);
            labelControl4.TabIndex = 18;
            // 
            // cbe_Goods_Name
            // 
            cbe_Goods_Name.Config = null;
            cbe_Goods_Name.ConnectTxt = null;
            cbe_Goods_Name.Location = new System.Drawing.Point(747, 60);
            cbe_Goods_Name.Name = "cbe_Goods_Name";
            cbe_Goods_Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_Goods_Name.Result = null;
            cbe_Goods_Name.Searchcolumn = null;
            cbe_Goods_Name.Showtextcolumn = null;
            cbe_Goods_Name.Size = new System.Drawing.Size(134, 20);
            cbe_Goods_Name.SourceData = null;
            cbe_Goods_Name.TabIndex = 9;
            cbe_Goods_Name.Tag = "MATERIAL_NAME";
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(693, 63);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(48, 14);
            labelControl6.TabIndex = 24;
            labelControl6.Text = "物料名称";
            // 
            // ck_Number
            // 
            ck_Number.Location = new System.Drawing.Point(12, 5);
            ck_Number.Name = "ck_Number";
            ck_Number.Properties.Caption = "按流水号查询";
            ck_Number.Size = new System.Drawing.Size(98, 19);
            ck_Number.TabIndex = 1;
            // 
            // mme_Number
            // 
            mme_Number.Location = new System.Drawing.Point(12, 30);
            mme_Number.Name = "mme_Number";
            mme_Number.Size = new System.Drawing.Size(177, 100);
            mme_Number.TabIndex = 3;
            mme_Number.UseOptimizedRendering = true;
            // 
            // btn_Clear
            // 
            btn_Clear.Location = new System.Drawing.Point(128, 5);
            btn_Clear.Name = "btn_Clear";
            btn_Clear.Size = new System.Drawing.Size(61, 23);
            btn_Clear.TabIndex = 2;
            btn_Clear.Text = "清空";
            btn_Clear.Click += new System.EventHandler(btn_Clear_Click);
            // 
            // cbe_Site
            // 
            cbe_Site.Config = null;
            cbe_Site.ConnectTxt = null;
            cbe_Site.Location = new System.Drawing.Point(547, 96);
            cbe_Site.Name = "cbe_Site";
            cbe_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_Site.Result = null;
            cbe_Site.Searchcolumn = null;
            cbe_Site.Showtextcolumn = null;
            cbe_Site.Size = new System.Drawing.Size(134, 20);
            cbe_Site.SourceData = null;
            cbe_Site.TabIndex = 7;
            cbe_Site.Tag = "MATERIAL_NAME";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(493, 99);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(48, 14);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "申请站点";
            // 
            // cbe_CoreSite
            // 
            cbe_CoreSite.Config = null;
            cbe_CoreSite.ConnectTxt = null;
            cbe_CoreSite.Enabled = false;
            cbe_CoreSite.Location = new System.Drawing.Point(547, 60);
            cbe_CoreSite.Name = "cbe_CoreSite";
            cbe_CoreSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            cbe_CoreSite.Result = null;
            cbe_CoreSite.Searchcolumn = null;
            cbe_CoreSite.Showtextcolumn = null;
            cbe_CoreSite.Size = new System.Drawing.Size(134, 20);
            cbe_CoreSite.SourceData = null;
            cbe_CoreSite.TabIndex = 6;
            cbe_CoreSite.Tag = "MATERIAL_NAME";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(493, 63);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(48, 14);
            labelControl3.TabIndex = 38;
            labelControl3.Text = "中心名称";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(717, 99);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(24, 14);
            labelControl9.TabIndex = 41;
            labelControl9.Text = "撤销";
            // 
            // cbe_BL_CANCEL
            // 
            cbe_BL_CANCEL.EditValue = "全部";
            cbe_BL_CANCEL.Location = new System.Drawing.Point(747, 96);
            cbe_BL_CANCEL.Name = "cbe_BL_CANCEL";
            cbe_BL_CANCEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbe_BL_CANCEL.Properties.Items.AddRange(new object[] {
            "全部",
            "已撤销",
            "未撤销"});
            cbe_BL_CANCEL.Size = new System.Drawing.Size(134, 20);
            cbe_BL_CANCEL.TabIndex = 11;
            cbe_BL_CANCEL.Tag = "BL_CHECK";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(date_Start);
            groupControl1.Controls.Add(date_End);
            groupControl1.Controls.Add(labelControl7);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Location = new System.Drawing.Point(234, 30);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(200, 100);
            groupControl1.TabIndex = 44;
            groupControl1.Text = "申请保存时间范围（31天以内）";
            // 
            // date_Start
            // 
            date_Start.EditValue = null;
            date_Start.Location = new System.Drawing.Point(48, 36);
            date_Start.Name = "date_Start";
            date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_Start.Size = new System.Drawing.Size(134, 20);
            date_Start.TabIndex = 4;
            date_Start.Tag = "beginDate";
            // 
            // date_End
            // 
            date_End.EditValue = null;
            date_End.Location = new System.Drawing.Point(48, 66);
            date_End.Name = "date_End";
            date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            date_End.Size = new System.Drawing.Size(134, 20);
            date_End.TabIndex = 5;
            date_End.Tag = "beginDate";
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(18, 36);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(24, 14);
            labelControl7.TabIndex = 26;
            labelControl7.Text = "开始";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(18, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(24, 14);
            labelControl2.TabIndex = 14;
            labelControl2.Text = "结束";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(groupControl1);
            panelControl1.Controls.Add(cbe_BL_CANCEL);
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(cbe_CoreSite);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(cbe_Site);
            panelControl1.Controls.Add(btn_Clear);
            panelControl1.Controls.Add(mme_Number);
            panelControl1.Controls.Add(ck_Number);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(cbe_Goods_Name);
            panelControl1.Controls.Add(labelControl4);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(950, 149);
            panelControl1.TabIndex = 0;
            // 
            // FrmCentralMaterialRevoke
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(950, 384);
            Controls.Add(gc_BillProvide);
            Controls.Add(panelControl1);
            Name = "FrmCentralMaterialRevoke";
            Text = "中心物料撤销";
            Load += new System.EventHandler(FrmCentralMaterialRevoke_Load);
            ((System.ComponentModel.ISupportInitialize)(gc_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_BillProvide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Goods_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ck_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mme_Number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_Site.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_CoreSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbe_BL_CANCEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_BillProvide;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_BillProvide;
        private DevExpress.XtraGrid.Columns.GridColumn BL_AUDITING;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn BL_SEND;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        /// <summary>
        /// The one editable flag column; RowCellClick reads it and writes it by this column object.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn BL_CANCEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REC_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn APPLY_COUNT;
        private DevExpress.XtraGrid.Columns.GridColumn SUM_MONEY;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn START_NO;
        private DevExpress.XtraGrid.Columns.GridColumn END_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn AUDITING_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn CANCEL_DATE;
        /// <summary>
        /// Holds the grid binding; Serach hands dt_Source to it, and Save calls it after a
        /// successful save.
        /// </summary>
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CurButtonEdit cbe_Goods_Name;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ck_Number;
        /// <summary>
        /// Holds one sequence number per line for number-mode searches.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mme_Number;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private CurButtonEdit cbe_Site;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit cbe_CoreSite;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_BL_CANCEL;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Hidden key column; Save sends its value with every modified row whether or not it
        /// changed.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn GUID;
    }
}
