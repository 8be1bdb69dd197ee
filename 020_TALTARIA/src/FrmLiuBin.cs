/*
 * Lists scan records joined with their bill details in a read-only grid, filtered either by a
 * pasted list of scan codes or by a scan-time window plus optional site, scanner and reason
 * filters. Load fills the filter editors from local SQLite tables. The inherited Serach, Export
 * and Exit overrides carry out the toolbar actions. Serach turns the editor contents into one SQL
 * string, sends it to the transfer server and binds the returned table through curDataSource1. The
 * shared dt_scan table is what the grid and Export work on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace TALTARIA
{
    /// <summary>
    /// 留仓件清单
    /// </summary>
    public class FrmLiuBin : BaseFrm
    {
        #region 定义全局变量
        /// <summary>
        /// 对sqlite数据库进行操作
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        /// <summary>
        /// 保存每次查看的数据
        /// </summary>
        System.Data.DataTable dt_scan = new System.Data.DataTable();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 自动生成代码

        /// <summary>
        /// Each grid column's FieldName matches a column alias in the SELECT built by Serach, which
        /// is how returned rows land in the right cells.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_ScanCome1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ScanCome;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn DESTINATION;
        private DevExpress.XtraGrid.Columns.GridColumn DISPATCH_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn PIECE_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn SETTLEMENT_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TOPAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn GOODS_PAYMENT;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn ACCEPT_MAN_ADDRESS;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.MemoEdit memo_ID;
        private DevExpress.XtraEditors.SimpleButton sbt_qing;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CurButtonEdit ube_SCAN_SITE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CurButtonEdit ube_SCAN_MAN;
        private CurDataSource curDataSource1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        #endregion

        #region 构造函数

        public FrmLiuBin()
        {
            InitializeComponent();
        }

        #endregion

        #region 清空单号

        /// <summary>
        /// Clearing the code list switches Serach back to the time-window mode on its next run.
        /// </summary>
        private void sbt_qing_Click(object sender, EventArgs e)
        {
            memo_ID.Text = string.Empty;
        }
        #endregion

        #region Load
        /// <summary>
        /// Sets the time window to the whole current day, from 00:00:00 to 23:59:59, matching the
        /// editors' "yyyy-MM-dd HH:mm:ss" mask.
        /// </summary>
        private void FrmLiuBin_Load(object sender, EventArgs e)
        {
            //开始时间
            date_Start.Text = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            //结束时间
            date_End.Text = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //扫描网点sqlite数据库查询
            DataTable dt = sqlitehelper.GetSqliteData("loginSiteOwner");
            // The site editor gets its lookup list and defaults to the user's own site only when
            // the local site table has rows; otherwise it stays empty, and Serach then falls back
            // to the user-site rule.
            if (Utility.GetRowCount(dt) > 0)
            {
                this.ube_SCAN_SITE.SetButtonEditConfig(dt, LocalDataType.TAB_SITE);
                this.ube_SCAN_SITE.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
            }
            //扫描员sqlite数据库查询
            DataTable dt1 = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            // The scanner editor gets a lookup list but no default, so the scanner filter starts
            // unset.
            if (Utility.GetRowCount(dt1) > 0)
            {
                this.ube_SCAN_MAN.SetButtonEditConfig(dt1, LocalDataType.TAB_EMPLOYEE);
            }

            //留仓类型
            DataTable remarkDt = sqlitehelper.GetSqliteData("TAB_LC_TYPE");
            // The reason combo is filled from the NAME column of TAB_LC_TYPE; an empty table
            // leaves it with no choices, though free text may still be typed.
            if (Utility.GetRowCount(remarkDt) > 0)
            {
                Utility.SetCombox(remarkDt, "NAME", this.cbo_REMARK);
            }
        }
        
        #endregion

        #region 方法

        #region 查询方法
        public override void Serach()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                StringBuilder strbuild = new StringBuilder();
                // The LEFT JOIN maps a scanned sub-bill code to its main bill through NVL, so
                // sub-bill scans still get bill details; the inner JOIN drops scans with no
                // matching bill. WHERE 1 = 1 lets every later condition start with "and".
                strbuild.Append(
@"SELECT A.BILL_CODE,
       B.SEND_SITE,
       B.SEND_DATE,
       B.DESTINATION,
       B.DISPATCH_SITE,
       B.PIECE_NUMBER,
       B.SETTLEMENT_WEIGHT,
       B.TOPAYMENT,
       B.GOODS_PAYMENT,
       B.ACCEPT_MAN,
       B.ACCEPT_MAN_PHONE,
       B.ACCEPT_MAN_ADDRESS,
       A.DISPATCH_OR_SEND_MAN,
       A.SCAN_DATE,
       A.SCAN_MAN,
       A.SCAN_SITE,
       A.REMARK
  FROM TAB_SCAN_OTHER A
  LEFT JOIN TAB_BILL_SUB C
    ON A.BILL_CODE = C.BILL_CODE_SUB
  JOIN TAB_BILL B
    ON B.BILL_CODE = NVL(C.BILL_CODE, A.BILL_CODE)
 WHERE 1 = 1
 ");

                // A non-blank code list overrides everything else: dates, site, scanner, reason
                // and the sub-code checkbox are all ignored in this branch.
                if (!string.IsNullOrWhiteSpace(this.memo_ID.Text.Trim()))
                {
                    #region 单号
                    string[] allStr = this.memo_ID.Lines;
                    string txtcode = string.Empty;
                    if (allStr.Length > 0)
                    {
                        foreach (string t in allStr)
                        {
                            // Each line is upper-cased and trimmed, and its single quotes are
                            // doubled to stay inside the SQL literal. For example, lines "ab1" and
                            // "x'2" give 'AB1','X''2',. A blank line still adds an empty '' entry.
                            txtcode += "'" + t.ToUpper().Trim().Replace("'", "''") + "',";
                        }
                        // The trailing comma is trimmed so that the IN list closes cleanly.
                        strbuild.AppendFormat(" and A.BILL_CODE in ({0})", txtcode.TrimEnd(','));
                    }
                    #endregion
                }
                else
                {
                    string sTime = this.date_Start.Text;
                    string eTime = this.date_End.Text;



                    if (string.IsNullOrWhiteSpace(sTime) || string.IsNullOrWhiteSpace(eTime))
                    {
                        XtraMessageBox.Show("时间不能为空！", "系统提示", MessageBoxButtons.OK);
                        this.date_Start.Focus();
                        return;
                    }

                    // Convert.ToDateTime throws on text it cannot parse; the catch below reports
                    // that message and no query is sent.
                    if (Convert.ToDateTime(eTime) < Convert.ToDateTime(sTime))
                    {
                        XtraMessageBox.Show("结束时间不能早于开始时间！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }

                    //时间范围限制在31天以内
                    if (Convert.ToDateTime(sTime).AddDays(31) < Convert.ToDateTime(eTime))
                    {
                        // Example: a start at 00:00:00 on day 1 allows an end up to 00:00:00 on
                        // day 32. One second later, the start plus 31 days is earlier than the
                        // end, and the query is refused.
                        XtraMessageBox.Show("日期范围应在31天以内！", "系统提示", MessageBoxButtons.OK);
                        this.date_End.Focus();
                        return;
                    }

                    // Both bounds are inclusive and use the Oracle to_date pattern that
                    // corresponds to the editor mask.
                    strbuild.Append(" and A.SCAN_DATE >= to_date('" + this.date_Start.Text.Trim() + "', 'yyyy-mm-dd hh24:mi:ss') AND A.SCAN_DATE <= to_date('" + this.date_End.Text.Trim() + "', 'yyyy-mm-dd hh24:mi:ss')");

                    #region 扫描网点

                    if (!string.IsNullOrWhiteSpace(this.ube_SCAN_SITE.Text))
                    {
                        strbuild.Append(" and A.SCAN_SITE = '" + this.ube_SCAN_SITE.Text.Replace("'", "''") + "' ");
                    }
                    else
                    {
                        // With no site chosen, users whose site is 总部 get no site condition at
                        // all. Other users get the clause that Utility.GetUnderlingSiteName builds
                        // for A.SCAN_SITE from their own site.
                        if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
                        {
                            strbuild.Append(Utility.GetUnderlingSiteName("A.SCAN_SITE", (string)BaseInfoCommon.CurrentUser.OWNER_SITE));
                        }
                    }


                    #endregion

                    #region 扫描员

                    if (!string.IsNullOrWhiteSpace(this.ube_SCAN_MAN.Text))
                    {
                        strbuild.Append(" and A.SCAN_MAN = '" + this.ube_SCAN_MAN.Text.Replace("'", "''") + "' ");
                    }

                    #endregion

                    #region 留仓原因

                    if (!string.IsNullOrWhiteSpace(this.cbo_REMARK.Text))
                    {
                        strbuild.Append(" and A.REMARK = '" + this.cbo_REMARK.Text.Replace("'", "''") + "' ");
                    }

                    #endregion

                    // Keeps only scans whose code found no sub-bill row in the LEFT JOIN, so scans
                    // of sub-bill codes are left out.
                    if (this.checkEdit1.Checked)
                    {
                        strbuild.Append(" AND C.BILL_CODE_SUB IS NULL ");
                    }

                }

                // The statement is not run here. It is packed under the key "SQL" as SCAN_QRY JSON
                // and sent to the transfer server's scan query method.
                dic.Add("SQL", strbuild.ToString());
                string caseJson = JsonConvertHelper.DicToTableJson(dic, "SCAN_QRY");
                DataSet tempdt = HttpHelper.TransData(ServerName.TranServer, MethodName.qrySCAN_INTERFACE, caseJson);
                if (Utility.IsTranOK(tempdt))
                {
                    // On an empty result the existing table's rows are cleared rather than the
                    // table replaced, so the grid keeps its previous columns. On a non-empty
                    // result, dt_scan becomes the returned table.
                    if (Utility.GetRowCount(tempdt.Tables[0]) == 0)
                    { 
                        dt_scan.Rows.Clear(); 
                    }
                    else 
                    {
                        dt_scan = tempdt.Tables[0]; 
                    }
                    // The table is rebound, and any filter left on the grid from an earlier view
                    // is removed, so every returned row shows.
                    this.curDataSource1.DataSource = dt_scan;
                    this.curDataSource1.RemoveFilter();
                }
                else
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
            }
            catch (Exception ex)
            { 
                // Covers date conversion failures and transport exceptions alike. The error is
                // logged and shown, and the grid keeps its previous contents.
                LogHelper.Error("查询方法报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }
        #endregion

        #region 导出
        /// <summary>
        /// Exports through curDataSource1, which is bound to the grid, passing the form's Name.
        /// </summary>
        public override void Export()
        {
            curDataSource1.ExportData(this.Name);
        }
        #endregion

        #region 退出
        public override void Exit()
        {
            this.Close();
        }
        #endregion

        #endregion

        #region 设计器
        #region Dispose
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Besides layout, this wires curDataSource1 to the grid and its view and adds footer
        /// summaries: a row count on the code column and sums on pieces, weight and the two payment
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbo_REMARK = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SCAN_MAN = new TALTARIA.CurButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ube_SCAN_SITE = new TALTARIA.CurButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.sbt_qing = new DevExpress.XtraEditors.SimpleButton();
            this.memo_ID = new DevExpress.XtraEditors.MemoEdit();
            this.gc_ScanCome1 = new DevExpress.XtraGrid.GridControl();
            this.gv_ScanCome = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DESTINATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISPATCH_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PIECE_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SETTLEMENT_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOPAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOODS_PAYMENT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCEPT_MAN_ADDRESS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REMARK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanCome1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanCome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.checkEdit1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbo_REMARK);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ube_SCAN_MAN);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.ube_SCAN_SITE);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.sbt_qing);
            this.panelControl1.Controls.Add(this.memo_ID);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1099, 119);
            this.panelControl1.TabIndex = 0;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(410, 95);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "过滤子单号";
            this.checkEdit1.Size = new System.Drawing.Size(88, 19);
            this.checkEdit1.TabIndex = 204;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(412, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 203;
            this.labelControl3.Text = "留仓类型";
            // 
            // cbo_REMARK
            // 
            this.cbo_REMARK.Location = new System.Drawing.Point(466, 60);
            this.cbo_REMARK.Name = "cbo_REMARK";
            this.cbo_REMARK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_REMARK.Properties.Appearance.Options.UseFont = true;
            this.cbo_REMARK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbo_REMARK.Size = new System.Drawing.Size(130, 20);
            this.cbo_REMARK.TabIndex = 202;
            this.cbo_REMARK.Tag = "REMARK";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(424, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 200;
            this.labelControl2.Text = "扫描员";
            // 
            // ube_SCAN_MAN
            // 
            this.ube_SCAN_MAN.Config = null;
            this.ube_SCAN_MAN.ConnectTxt = null;
            this.ube_SCAN_MAN.Location = new System.Drawing.Point(466, 34);
            this.ube_SCAN_MAN.Name = "ube_SCAN_MAN";
            this.ube_SCAN_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_MAN.Result = null;
            this.ube_SCAN_MAN.Searchcolumn = null;
            this.ube_SCAN_MAN.Showtextcolumn = null;
            this.ube_SCAN_MAN.Size = new System.Drawing.Size(130, 20);
            this.ube_SCAN_MAN.SourceData = null;
            this.ube_SCAN_MAN.TabIndex = 201;
            this.ube_SCAN_MAN.Tag = "SCAN_MAN";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(412, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "扫描网点";
            // 
            // ube_SCAN_SITE
            // 
            this.ube_SCAN_SITE.Config = null;
            this.ube_SCAN_SITE.ConnectTxt = null;
            this.ube_SCAN_SITE.Location = new System.Drawing.Point(466, 9);
            this.ube_SCAN_SITE.Name = "ube_SCAN_SITE";
            this.ube_SCAN_SITE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_SCAN_SITE.Result = null;
            this.ube_SCAN_SITE.Searchcolumn = null;
            this.ube_SCAN_SITE.Showtextcolumn = null;
            this.ube_SCAN_SITE.Size = new System.Drawing.Size(130, 20);
            this.ube_SCAN_SITE.SourceData = null;
            this.ube_SCAN_SITE.TabIndex = 199;
            this.ube_SCAN_SITE.Tag = "SCAN_SITE";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.date_End);
            this.groupControl1.Controls.Add(this.date_Start);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Location = new System.Drawing.Point(176, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(221, 86);
            this.groupControl1.TabIndex = 198;
            this.groupControl1.Text = "扫描时间范围(31天以内)";
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.date_End.Location = new System.Drawing.Point(50, 56);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_End.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_End.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_End.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_End.Size = new System.Drawing.Size(160, 20);
            this.date_End.TabIndex = 5;
            this.date_End.Tag = "endDate";
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.date_Start.Location = new System.Drawing.Point(50, 30);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.date_Start.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.date_Start.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.date_Start.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.date_Start.Size = new System.Drawing.Size(160, 20);
            this.date_Start.TabIndex = 4;
            this.date_Start.Tag = "beginDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "结束";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "开始";
            // 
            // sbt_qing
            // 
            this.sbt_qing.Location = new System.Drawing.Point(0, 0);
            this.sbt_qing.Name = "sbt_qing";
            this.sbt_qing.Size = new System.Drawing.Size(158, 25);
            this.sbt_qing.TabIndex = 197;
            this.sbt_qing.Text = "清空单号";
            this.sbt_qing.Click += new System.EventHandler(this.sbt_qing_Click);
            // 
            // memo_ID
            // 
            this.memo_ID.Location = new System.Drawing.Point(0, 25);
            this.memo_ID.Name = "memo_ID";
            this.memo_ID.Size = new System.Drawing.Size(158, 94);
            this.memo_ID.TabIndex = 196;
            this.memo_ID.Tag = "BILL_CODE";
            this.memo_ID.UseOptimizedRendering = true;
            // 
            // gc_ScanCome1
            // 
            this.gc_ScanCome1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_ScanCome1.Location = new System.Drawing.Point(0, 119);
            this.gc_ScanCome1.MainView = this.gv_ScanCome;
            this.gc_ScanCome1.Name = "gc_ScanCome1";
            this.gc_ScanCome1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gc_ScanCome1.Size = new System.Drawing.Size(1099, 249);
            this.gc_ScanCome1.TabIndex = 15;
            this.gc_ScanCome1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_ScanCome});
            // 
            // gv_ScanCome
            // 
            this.gv_ScanCome.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_ScanCome.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanCome.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_ScanCome.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_ScanCome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.BILL_CODE,
            this.SEND_SITE,
            this.DESTINATION,
            this.DISPATCH_SITE,
            this.PIECE_NUMBER,
            this.SETTLEMENT_WEIGHT,
            this.TOPAYMENT,
            this.GOODS_PAYMENT,
            this.ACCEPT_MAN,
            this.ACCEPT_MAN_PHONE,
            this.ACCEPT_MAN_ADDRESS,
            this.SEND_DATE,
            this.SCAN_DATE,
            this.SCAN_MAN,
            this.SCAN_SITE,
            this.REMARK});
            this.gv_ScanCome.FixedLineWidth = 1;
            this.gv_ScanCome.GridControl = this.gc_ScanCome1;
            this.gv_ScanCome.Name = "gv_ScanCome";
            this.gv_ScanCome.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_ScanCome.OptionsBehavior.Editable = false;
            this.gv_ScanCome.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_ScanCome.OptionsSelection.MultiSelect = true;
            this.gv_ScanCome.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_ScanCome.OptionsView.ColumnAutoWidth = false;
            this.gv_ScanCome.OptionsView.ShowFooter = true;
            this.gv_ScanCome.OptionsView.ShowGroupPanel = false;
            // 
            // BILL_CODE
            // 
            this.BILL_CODE.Caption = "扫描单号";
            this.BILL_CODE.FieldName = "BILL_CODE";
            this.BILL_CODE.Name = "BILL_CODE";
            this.BILL_CODE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BILL_CODE", "总行数:{0}")});
            this.BILL_CODE.Visible = true;
            this.BILL_CODE.VisibleIndex = 0;
            this.BILL_CODE.Width = 144;
            // 
            // SEND_SITE
            // 
            this.SEND_SITE.Caption = "寄件网点";
            this.SEND_SITE.FieldName = "SEND_SITE";
            this.SEND_SITE.Name = "SEND_SITE";
            this.SEND_SITE.Visible = true;
            this.SEND_SITE.VisibleIndex = 1;
            this.SEND_SITE.Width = 85;
            // 
            // DESTINATION
            // 
            this.DESTINATION.Caption = "目的地";
            this.DESTINATION.FieldName = "DESTINATION";
            this.DESTINATION.Name = "DESTINATION";
            this.DESTINATION.Visible = true;
            this.DESTINATION.VisibleIndex = 2;
            // 
            // DISPATCH_SITE
            // 
            this.DISPATCH_SITE.Caption = "目的网点";
            this.DISPATCH_SITE.FieldName = "DISPATCH_SITE";
            this.DISPATCH_SITE.Name = "DISPATCH_SITE";
            this.DISPATCH_SITE.Visible = true;
            this.DISPATCH_SITE.VisibleIndex = 3;
            this.DISPATCH_SITE.Width = 125;
            // 
            // PIECE_NUMBER
            // 
            this.PIECE_NUMBER.AppearanceCell.Options.UseTextOptions = true;
            this.PIECE_NUMBER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PIECE_NUMBER.Caption = "件数";
            this.PIECE_NUMBER.FieldName = "PIECE_NUMBER";
            this.PIECE_NUMBER.Name = "PIECE_NUMBER";
            this.PIECE_NUMBER.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PIECE_NUMBER", "总件数:{0}")});
            this.PIECE_NUMBER.Visible = true;
            this.PIECE_NUMBER.VisibleIndex = 4;
            // 
            // SETTLEMENT_WEIGHT
            // 
            this.SETTLEMENT_WEIGHT.AppearanceCell.Options.UseTextOptions = true;
            this.SETTLEMENT_WEIGHT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SETTLEMENT_WEIGHT.Caption = "重量";
            this.SETTLEMENT_WEIGHT.FieldName = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Name = "SETTLEMENT_WEIGHT";
            this.SETTLEMENT_WEIGHT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SETTLEMENT_WEIGHT", "总重量:{0}")});
            this.SETTLEMENT_WEIGHT.Visible = true;
            this.SETTLEMENT_WEIGHT.VisibleIndex = 5;
            // 
            // TOPAYMENT
            // 
            this.TOPAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.TOPAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOPAYMENT.Caption = "到付款";
            this.TOPAYMENT.FieldName = "TOPAYMENT";
            this.TOPAYMENT.Name = "TOPAYMENT";
            this.TOPAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOPAYMENT", "总金额:{0}")});
            this.TOPAYMENT.Visible = true;
            this.TOPAYMENT.VisibleIndex = 6;
            // 
            // GOODS_PAYMENT
            // 
            this.GOODS_PAYMENT.AppearanceCell.Options.UseTextOptions = true;
            this.GOODS_PAYMENT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.GOODS_PAYMENT.Caption = "代收款";
            this.GOODS_PAYMENT.FieldName = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Name = "GOODS_PAYMENT";
            this.GOODS_PAYMENT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOODS_PAYMENT", "总金额:{0}")});
            this.GOODS_PAYMENT.Visible = true;
            this.GOODS_PAYMENT.VisibleIndex = 7;
            // 
            // ACCEPT_MAN
            // 
            this.ACCEPT_MAN.Caption = "收件人";
            this.ACCEPT_MAN.FieldName = "ACCEPT_MAN";
            this.ACCEPT_MAN.Name = "ACCEPT_MAN";
            this.ACCEPT_MAN.Visible = true;
            this.ACCEPT_MAN.VisibleIndex = 8;
            // 
            // ACCEPT_MAN_PHONE
            // 
            this.ACCEPT_MAN_PHONE.Caption = "收件电话";
            this.ACCEPT_MAN_PHONE.FieldName = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Name = "ACCEPT_MAN_PHONE";
            this.ACCEPT_MAN_PHONE.Visible = true;
            this.ACCEPT_MAN_PHONE.VisibleIndex = 9;
            // 
            // ACCEPT_MAN_ADDRESS
            // 
            this.ACCEPT_MAN_ADDRESS.Caption = "收件地址";
            this.ACCEPT_MAN_ADDRESS.FieldName = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Name = "ACCEPT_MAN_ADDRESS";
            this.ACCEPT_MAN_ADDRESS.Visible = true;
            this.ACCEPT_MAN_ADDRESS.VisibleIndex = 10;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.Caption = "寄件日期";
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 11;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 12;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 13;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 14;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "留仓原因";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 15;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = ((object)(1D));
            this.repositoryItemCheckEdit2.ValueUnchecked = ((object)(0D));
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_ScanCome1;
            this.curDataSource1.CurGridView = this.gv_ScanCome;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmLiuBin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 368);
            this.Controls.Add(this.gc_ScanCome1);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmLiuBin";
            this.Text = "留仓件清单";
            this.Load += new System.EventHandler(this.FrmLiuBin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_REMARK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ube_SCAN_SITE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ScanCome1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_ScanCome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion 设计器
    }
}
