/*
 * A WinForms screen for recording truck departure scans that are kept locally until they are
 * uploaded. A plate number typed into the plate box is first checked against the server. The scan
 * is then added as a row to the in-memory table dt_info, written to the local SQLite table
 * TAB_TRUCK_SEND1, and shown in the grid. Save uploads the whole table, but only when every
 * distinct card has an open list record for the user's site. After a successful upload it deletes
 * the local rows by SCAN_DATE. Load fills the site picker, reloads pending local rows, and locks
 * the site for users whose OWNER_SITE is not 总部.
 */
namespace TALTARIA
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class FrmTruckScanSend : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_ScanCard;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// Pending scan rows shared by AddDate, Save and Delete. BindScanRec replaces this
        /// instance, so code must read the field each time rather than keep a reference to it.
        /// </summary>
        private DataTable dt_info = new DataTable();
        private DataTable dt_site = new DataTable();
        private CurDataSource curDataSource1;
        private CurButtonEdit cur_ScanSite;
        private SQLiteBusiness sqLite = new SQLiteBusiness();
        private GridControl gc_SendScan;
        private GridView gv_SendScan;
        private GridColumn SCAN_CARD;
        private GridColumn SCAN_DATE;
        private GridColumn SCAN_SITE;
        private GridColumn SCAN_TYPE;
        private GridColumn TRUCK_NUM;
        private IContainer components = null;

        public FrmTruckScanSend()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Checks in a fixed order: the plate must not be blank, the server must find it in
        /// TAB_TRUCK_INFO, and the site must not be blank. Any failing check shows a message,
        /// refocuses the relevant box and adds nothing.
        /// </summary>
        private void AddDate()
        {
            Dictionary<string, string> itemJosn = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            if (string.IsNullOrWhiteSpace(this.txt_ScanCard.Text))
            {
                XtraMessageBox.Show("车牌号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_ScanCard.Focus();
                return;
            }
            itemJosn.Clear();
            strSql.Clear();
            // Doubling single quotes keeps a quote in the plate text from ending the SQL string
            // literal.
            strSql.Append("SELECT CARD_CODE from TAB_TRUCK_INFO WHERE  TRUCK_NUM='" + txt_ScanCard.Text.Trim().Replace("'", "''") + "'");

            // Carriage returns, tabs and line feeds are stripped before the SQL is wrapped as the
            // DATABASE_QRY JSON payload.
            itemJosn.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string jsonData = JsonConvertHelper.DicToTableJson(itemJosn, "DATABASE_QRY");
            DataSet requestData = HttpHelper.TransData(ServerName.HQ, MethodName.qryDATABASE_INTERFACE, jsonData);
            // A failed transfer and an empty result both end the method, so the row below is built
            // only when at least one CARD_CODE came back.
            if (Utility.IsTranOK(requestData))
            {
                if (requestData.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("该车牌号不存在！", "系统提示", MessageBoxButtons.OK);
                    this.txt_ScanCard.Focus();
                    return;
                }
            }
            else
            {
                XtraMessageBox.Show("查询车牌号失败！", "系统提示", MessageBoxButtons.OK);
                this.txt_ScanCard.Focus();
                return;
            }

            if (string.IsNullOrWhiteSpace(this.cur_ScanSite.Text))
            {
                XtraMessageBox.Show("扫描网点不能为空！", "系统提示", MessageBoxButtons.OK);
                this.cur_ScanSite.Focus();
                return;
            }

            DataRow dr = dt_info.NewRow();
            dr["SCAN_SITE"] = this.cur_ScanSite.Text.Trim();
            // Stored as text to the second. Save and Delete later pass this same text to
            // DeleteData as the key for removing local rows.
            dr["SCAN_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            dr["SCAN_TYPE"] = "发车";
            // If the plate matches several rows, only the first row's CARD_CODE is used.
            dr["SCAN_CARD"] = requestData.Tables[0].Rows[0]["CARD_CODE"];
            dr["TRUCK_NUM"] = this.txt_ScanCard.Text.Trim();
            this.dt_info.Rows.Add(dr);

            // Hands the whole dt_info table to the local store, not just the new row.
            sqLite.AddNewTable(dt_info, "TAB_TRUCK_SEND1");
            this.txt_ScanCard.Text = string.Empty;
            (this.txt_ScanCard as Control).Focus();
            // A disabled site box, as set on Load for users other than 总部, keeps its value between
            // scans.
            if (this.cur_ScanSite.Enabled)
            {
                (this.cur_ScanSite as Control).Text = string.Empty;
            }
            this.curDataSource1.DataSource = this.dt_info;
        }

        /// <summary>
        /// Reloads the pending rows from TAB_TRUCK_SEND1 and makes them the grid's data. Runs on
        /// Load and after every Delete.
        /// </summary>
        private void BindScanRec()
        {
            DataTable dt_normInfo = this.sqLite.GetSqliteData("TAB_TRUCK_SEND1");
            if (Utility.GetRowCount(dt_normInfo) > 0)
            {
                foreach (DataRow item in dt_normInfo.Rows)
                {
                    // Reformats each stored SCAN_DATE to the same yyyy-MM-dd HH:mm:ss text that
                    // AddDate writes, so values passed to DeleteData match that format.
                    item["SCAN_DATE"] = Convert.ToDateTime(item["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss"); 
                }
            }
            else
            {
                // A null table or one with no columns gets an empty schema, so AddDate can set its
                // fields. A zero-row table that already has columns is kept as it is.
                if (dt_normInfo == null || dt_normInfo.Columns.Count == 0)
                {
                    dt_normInfo = new DataTable();
                    dt_normInfo.Columns.Add("SCAN_NO");       //扫描编号
                    dt_normInfo.Columns.Add("SCAN_SITE");     //扫描网点
                    dt_normInfo.Columns.Add("SCAN_DATE");     //扫描时间
                    dt_normInfo.Columns.Add("SCAN_TYPE");     //扫描类型
                    dt_normInfo.Columns.Add("SCAN_CARD");     //扫描卡号
                    dt_normInfo.Columns.Add("TRUCK_NUM");     //车牌号
                }
            }
            this.dt_info = dt_normInfo;
            // Clears any grid filter so that every reloaded row is visible.
            this.curDataSource1.RemoveFilter();
            this.curDataSource1.DataSource = this.dt_info;
        }

        /// <summary>
        /// Enter with a non-blank site moves focus to the plate box. With a blank site, focus stays
        /// where it is.
        /// </summary>
        private void cur_ScanSite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(this.cur_ScanSite.Text))
                {
                    this.txt_ScanCard.Focus();
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void Exit()
        {
            // Rows still in the grid exist only locally, so the user must confirm before the form
            // closes.
            if (this.gv_SendScan.RowCount > 0)
            {
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    base.Close();
                }
            }
            else
            {
                base.Close();
            }
        }

        public override void Save()
        {
            // Stops with a warning when the grid shows no data rows.
            if (this.gv_SendScan.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Dictionary<string, string> itemJosn = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();

            itemJosn.Clear();
            strSql.Clear();
            // Collects the distinct card codes of all pending rows; for example, rows with cards
            // A, A, B give the IN list ('A','B').
            List<string> cards = dt_info.Rows.Cast<DataRow>().Select(r => r["SCAN_CARD"].ToString()).Distinct().ToList();
            // The query is limited to list records at the current user's OWNER_SITE with
            // IS_DONE=0.
            strSql.AppendFormat("SELECT * FROM TAB_TRUCK_LIST where LIST_CARD IN ('" + string.Join("','", cards.Select(c => c.Replace("'", "''")).ToArray()) +
                "')  AND SENDSEAL_SCAN_SITE='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'  ");
            strSql.AppendFormat(" and  IS_DONE=0");//已经完成的不允许修改
            itemJosn.Add("SQL", strSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string jsonData1 = JsonConvertHelper.DicToTableJson(itemJosn, "DATABASE_QRY");
            DataSet dataSet = HttpHelper.TransData(ServerName.HQ, MethodName.qryDATABASE_INTERFACE, jsonData1);
            if (!Utility.IsTranOK(dataSet))
            {
                XtraMessageBox.Show("查询封签扫描失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Every distinct card must appear in the query result. If card B had no matching
            // record, nothing would be uploaded and the user would be told to do the seal scan
            // first.
            if (cards.All(c => dataSet.Tables[0].Rows.Cast<DataRow>().Any(r => r["LIST_CARD"].ToString() == c)))
            {
                // Uploads all rows of dt_info in one call as a TAB_TRUCK_SEND_ADD table.
                string jsonDataSend = JsonConvertHelper.DicToTableJson(dt_info, "TAB_TRUCK_SEND_ADD");
                DataSet requestDataSend = HttpHelper.TransData(ServerName.HQ, "saveTAB_TABLES", jsonDataSend);
                if (Utility.IsTranOK(requestDataSend))
                {
                    this.txt_ScanCard.Focus();
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Local rows are removed only after the server reports success. On failure,
                    // SQLite and dt_info both keep the rows, so Save can be run again.
                    sqLite.DeleteData(dt_info.Rows.Cast<DataRow>().Select(r => r["SCAN_DATE"].ToString()).ToList(), "TAB_TRUCK_SEND1", "SCAN_DATE");
                    dt_info.Clear();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                XtraMessageBox.Show("请先做发车封签扫描！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
        }

        public override void Delete()
        {
            // Works on the grid's current selection; with nothing selected, only a message is
            // shown.
            if (this.gv_SendScan.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    List<string> lists = new List<string>();
                    int[] handles = this.gv_SendScan.GetSelectedRows();
                    foreach (int index in handles)
                    {
                        // Reads the SCAN_DATE of each selected row, the key that DeleteData uses
                        // for the local table.
                        string packScanDate = this.gv_SendScan.GetRowCellValue(index, this.SCAN_DATE.FieldName.ToString()).ToString();
                        lists.Add(packScanDate);
                    }
                    sqLite.DeleteData(lists, "TAB_TRUCK_SEND1", "SCAN_DATE");
                    this.gv_SendScan.DeleteSelectedRows();
                    // Reloads from SQLite so that dt_info again reflects the local store after the
                    // deletion.
                    this.BindScanRec();
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
            }
        }

        private void FrmTruckScanSend_Load(object sender, EventArgs e)
        {
            // Users other than 总部 get only their own site from the local TAB_SITE table; 总部 gets
            // every site. The picker is configured only when that lookup returns rows.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                this.dt_site = this.sqLite.GetSqliteData("TAB_SITE", "AND SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'");
                if (Utility.GetRowCount(this.dt_site) > 0)
                {
                    this.cur_ScanSite.SetButtonEditConfig(this.dt_site, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                this.dt_site = this.sqLite.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(this.dt_site) > 0)
                {
                    this.cur_ScanSite.SetButtonEditConfig(this.dt_site, LocalDataType.TAB_SITE);
                }
            }
            // Pending rows are loaded before the site text is fixed. AddDate then appends to this
            // reloaded table.
            this.BindScanRec();
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                // The site is fixed to the user's own site and the box is disabled, which AddDate
                // relies on to keep it after each scan.
                this.cur_ScanSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.cur_ScanSite.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the layout. It wires the Enter handlers for both input boxes and the Load
        /// handler, and limits the plate box to letters and digits through its edit mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_ScanSite = new TALTARIA.CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ScanCard = new DevExpress.XtraEditors.TextEdit();
            this.curDataSource1 = new TALTARIA.CurDataSource();
            this.gc_SendScan = new DevExpress.XtraGrid.GridControl();
            this.gv_SendScan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SCAN_CARD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendScan)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cur_ScanSite);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txt_ScanCard);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(996, 76);
            this.panelControl1.TabIndex = 0;
            // 
            // cur_ScanSite
            // 
            this.cur_ScanSite.Config = null;
            this.cur_ScanSite.ConnectTxt = null;
            this.cur_ScanSite.Location = new System.Drawing.Point(508, 29);
            this.cur_ScanSite.Name = "cur_ScanSite";
            this.cur_ScanSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cur_ScanSite.Properties.Appearance.Options.UseFont = true;
            this.cur_ScanSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cur_ScanSite.Result = null;
            this.cur_ScanSite.Searchcolumn = null;
            this.cur_ScanSite.Showtextcolumn = null;
            this.cur_ScanSite.Size = new System.Drawing.Size(140, 26);
            this.cur_ScanSite.SourceData = null;
            this.cur_ScanSite.TabIndex = 61;
            this.cur_ScanSite.Tag = "SCAN_SITE";
            this.cur_ScanSite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cur_ScanSite_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(430, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 19);
            this.labelControl11.TabIndex = 60;
            this.labelControl11.Text = "扫描网点";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Location = new System.Drawing.Point(38, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 19);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Text = "车牌号";
            // 
            // txt_ScanCard
            // 
            this.txt_ScanCard.EditValue = "";
            this.txt_ScanCard.Location = new System.Drawing.Point(116, 21);
            this.txt_ScanCard.Name = "txt_ScanCard";
            this.txt_ScanCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_ScanCard.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_ScanCard.Properties.Appearance.Options.UseFont = true;
            this.txt_ScanCard.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ScanCard.Properties.AutoHeight = false;
            this.txt_ScanCard.Properties.Mask.EditMask = "[a-zA-Z0-9]*";
            this.txt_ScanCard.Size = new System.Drawing.Size(280, 40);
            this.txt_ScanCard.TabIndex = 58;
            this.txt_ScanCard.Tag = "SCAN_CARD";
            this.txt_ScanCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ScanCard_KeyDown);
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_SendScan;
            this.curDataSource1.CurGridView = this.gv_SendScan;
            this.curDataSource1.CurLockRow = true;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // gc_SendScan
            // 
            this.gc_SendScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendScan.Location = new System.Drawing.Point(0, 76);
            this.gc_SendScan.MainView = this.gv_SendScan;
            this.gc_SendScan.Name = "gc_SendScan";
            this.gc_SendScan.Size = new System.Drawing.Size(996, 451);
            this.gc_SendScan.TabIndex = 19;
            this.gc_SendScan.TabStop = false;
            this.gc_SendScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_SendScan});
            // 
            // gv_SendScan
            // 
            this.gv_SendScan.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.FooterPanel.Options.UseFont = true;
            this.gv_SendScan.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_SendScan.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendScan.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_SendScan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_SendScan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_SendScan.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gv_SendScan.Appearance.Row.Options.UseFont = true;
            this.gv_SendScan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SCAN_CARD,
            this.SCAN_DATE,
            this.SCAN_SITE,
            this.SCAN_TYPE,
            this.TRUCK_NUM});
            this.gv_SendScan.GridControl = this.gc_SendScan;
            this.gv_SendScan.Name = "gv_SendScan";
            this.gv_SendScan.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_SendScan.OptionsBehavior.Editable = false;
            this.gv_SendScan.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_SendScan.OptionsSelection.MultiSelect = true;
            this.gv_SendScan.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_SendScan.OptionsView.ColumnAutoWidth = false;
            this.gv_SendScan.OptionsView.ShowFooter = true;
            this.gv_SendScan.OptionsView.ShowGroupPanel = false;
            // 
            // SCAN_CARD
            // 
            this.SCAN_CARD.Caption = "卡号";
            this.SCAN_CARD.FieldName = "SCAN_CARD";
            this.SCAN_CARD.Name = "SCAN_CARD";
            this.SCAN_CARD.Visible = true;
            this.SCAN_CARD.VisibleIndex = 0;
            this.SCAN_CARD.Width = 102;
            // 
            // SCAN_DATE
            // 
            this.SCAN_DATE.Caption = "扫描时间";
            this.SCAN_DATE.FieldName = "SCAN_DATE";
            this.SCAN_DATE.Name = "SCAN_DATE";
            this.SCAN_DATE.Visible = true;
            this.SCAN_DATE.VisibleIndex = 1;
            this.SCAN_DATE.Width = 104;
            // 
            // SCAN_SITE
            // 
            this.SCAN_SITE.Caption = "扫描网点";
            this.SCAN_SITE.FieldName = "SCAN_SITE";
            this.SCAN_SITE.Name = "SCAN_SITE";
            this.SCAN_SITE.Visible = true;
            this.SCAN_SITE.VisibleIndex = 2;
            this.SCAN_SITE.Width = 102;
            // 
            // SCAN_TYPE
            // 
            this.SCAN_TYPE.Caption = "扫描类型";
            this.SCAN_TYPE.FieldName = "SCAN_TYPE";
            this.SCAN_TYPE.Name = "SCAN_TYPE";
            this.SCAN_TYPE.Visible = true;
            this.SCAN_TYPE.VisibleIndex = 3;
            this.SCAN_TYPE.Width = 120;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 4;
            this.TRUCK_NUM.Width = 141;
            // 
            // FrmTruckScanSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 527);
            this.Controls.Add(this.gc_SendScan);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTruckScanSend";
            this.Text = "班车发车扫描";
            this.Load += new System.EventHandler(this.FrmTruckScanSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendScan)).EndInit();
            this.ResumeLayout(false);

        }

        private void txt_ScanCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the plate box is the only path that adds a scan.
            if (e.KeyCode == Keys.Return)
            {
                this.AddDate();
            }
        }
    }
}
