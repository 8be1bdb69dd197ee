/*
 * A DevExpress WinForms screen for recording truck arrival scans, with unsent scans kept in the
 * local SQLite table TAB_TRUCK_COME1 until they are uploaded. The user enters a plate number, and
 * AddDate looks it up on the server to get its card code. It then appends a row to dt_info and
 * writes that table to SQLite. dt_info is the table shown in the grid through curDataSource1, so
 * Load must call BindScanRec before any scan is added. Save uploads every row in dt_info and then
 * removes those card codes locally, while Delete removes only the selected rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using TALTARIA;

namespace TALTARIA
{
    public class FrmTruckScanCome : BaseFrm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit cur_ScanSite;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_ScanCard;
        private DevExpress.XtraGrid.GridControl gc_SendScan;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SendScan;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_CARD;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_TYPE;
        private CurDataSource curDataSource1;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        /// <summary>
        /// Grid-backed table shared by every method; BindScanRec replaces the instance, so never
        /// hold a reference to it across a reload.
        /// </summary>
        private DataTable dt_info = new DataTable();
        private DataTable dt_site = new DataTable();
        private SQLiteBusiness sqLite = new SQLiteBusiness();
        private System.ComponentModel.IContainer components = null;

        public FrmTruckScanCome()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTruckScanCome_Load(object sender, EventArgs e)
        {
            // Users whose OWNER_SITE is not "总部" get only their own site row in the picker;
            // doubling single quotes keeps the name inside the SQL string literal.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                dt_site = sqLite.GetSqliteData("TAB_SITE", "AND SITE_NAME='" + BaseInfoCommon.CurrentUser.OWNER_SITE.Replace("'", "''") + "'");
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    this.cur_ScanSite.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }
            else
            {
                dt_site = sqLite.GetSqliteData("TAB_SITE");
                if (Utility.GetRowCount(dt_site) > 0)
                {
                    this.cur_ScanSite.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
                }
            }
            // Loads pending local scans before the site is fixed below, so the grid shows
            // leftovers from earlier sessions.
            BindScanRec();
            // Non-headquarters users get their site pre-filled and locked; AddDate relies on
            // Enabled to decide whether to clear the site after each scan.
            if (!BaseInfoCommon.CurrentUser.OWNER_SITE.Equals("总部"))
            {
                this.cur_ScanSite.Text = BaseInfoCommon.CurrentUser.OWNER_SITE;
                this.cur_ScanSite.Enabled = false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public override void Save()
        {
            // DataRowCount counts the rows the grid shows, which are the rows of dt_info.
            if (gv_SendScan.DataRowCount < 1)
            {
                XtraMessageBox.Show("没有可保存的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Serializes all of dt_info in one request, so a failed upload leaves every row both
            // in the grid and in SQLite.
            string json = JsonConvertHelper.DicToTableJson(dt_info, "TAB_TRUCK_COME_ADD");//转换为json
            DataSet ds = HttpHelper.TransData(ServerName.PdaServices, "saveTAB_TABLES", json);
            if (Utility.IsTranOK(ds))
            {
                this.txt_ScanCard.Focus();
                XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // After a successful upload, the card codes of all uploaded rows are collected,
                // those records are deleted from TAB_TRUCK_COME1 keyed by SCAN_CARD, and dt_info
                // is cleared so the grid empties.
                List<string> s_savedlist = new List<string>();
                foreach (DataRow row in dt_info.Rows)
                {
                    s_savedlist.Add(row["SCAN_CARD"].ToString());
                }
                sqLite.DeleteData(s_savedlist, "TAB_TRUCK_COME1", "SCAN_CARD");
                dt_info.Clear();
            }
            else
            {
                XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void Delete()
        {
            // The designer sets cell-based multi-select, so GetSelectedRows returns the handles of
            // rows that have at least one selected cell.
            if (gv_SendScan.SelectedRowsCount > 0)
            {
                if (XtraMessageBox.Show("确认删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                {
                    List<string> s_numlist = new List<string>();//运单号集合
                    int[] rowHandlerIndex = gv_SendScan.GetSelectedRows();
                    foreach (int i in rowHandlerIndex)
                    {
                        string num = gv_SendScan.GetRowCellValue(i, SCAN_CARD.FieldName.ToString()).ToString();

                        s_numlist.Add(num);
                    }
                    // SQLite is updated first and then the grid; BindScanRec then reloads from
                    // SQLite so dt_info again mirrors the local store.
                    sqLite.DeleteData(s_numlist, "TAB_TRUCK_COME1", "SCAN_CARD");
                    gv_SendScan.DeleteSelectedRows();
                    BindScanRec();
                }
            }
            else
            {
                XtraMessageBox.Show("没有数据可删除！", "系统提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public override void Exit()
        {
            // Any row in the grid has not been uploaded, because Save clears dt_info on success.
            if (gv_SendScan.RowCount > 0)
            {
                if (XtraMessageBox.Show("本地有数据没有上传，确定要离开吗？", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds dt_info from TAB_TRUCK_COME1 and rebinds the grid, normalizing each SCAN_DATE
        /// to the text form "yyyy-MM-dd HH:mm:ss" that AddDate also writes.
        /// </summary>
        private void BindScanRec()
        {
            DataTable dt_source = sqLite.GetSqliteData("TAB_TRUCK_COME1");
            if (Utility.GetRowCount(dt_source) > 0)
            {
                foreach (DataRow dr in dt_source.Rows)
                {
                    dr["SCAN_DATE"] = Convert.ToDateTime(dr["SCAN_DATE"]).ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            else if (dt_source == null || dt_source.Columns.Count == 0)
            {
                // Used only when the query gives no table or no columns; this builds the five
                // columns AddDate fills, so NewRow works on first use. An empty table that already
                // has columns is kept as it is.
                dt_source = new DataTable();
                dt_source.Columns.Add("SCAN_SITE");
                dt_source.Columns.Add("SCAN_DATE");
                dt_source.Columns.Add("SCAN_TYPE");
                dt_source.Columns.Add("SCAN_CARD");
                dt_source.Columns.Add("TRUCK_NUM");
            }
            dt_info = dt_source;

            // Clears any grid filter before rebinding so that all reloaded rows are visible.
            curDataSource1.RemoveFilter();
            curDataSource1.DataSource = dt_info;
        }

        /// <summary>
        /// 卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_ScanCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter, for example the end of a scanner read, submits the plate at once.
                AddDate();
            }
        }

        private void cur_ScanSite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the site moves focus to the plate box only when a site has been chosen.
                if (!string.IsNullOrWhiteSpace(this.cur_ScanSite.Text))
                {
                    this.txt_ScanCard.Focus();
                }
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void AddDate()
        {
            // Checks run in this order: plate not empty, then server lookup, then site. A missing
            // site is therefore reported only after a server round trip.
            if (string.IsNullOrWhiteSpace(this.txt_ScanCard.Text))
            {
                XtraMessageBox.Show("车牌号不能为空！", "系统提示", MessageBoxButtons.OK);
                this.txt_ScanCard.Focus();
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            StringBuilder sbSql = new StringBuilder();
            // Quotes in the plate are doubled, and line breaks and tabs are removed from the SQL
            // text before it is wrapped as DATABASE_QRY JSON.
            sbSql.Append("SELECT CARD_CODE from TAB_TRUCK_INFO WHERE  TRUCK_NUM='" + this.txt_ScanCard.Text.Trim().Replace("'", "''") + "'");
            dic.Add("SQL", sbSql.ToString().Replace("\r", "").Replace("\t", "").Replace("\n", ""));
            string json = JsonConvertHelper.DicToTableJson(dic, "DATABASE_QRY");//转换为json
            DataSet ds = HttpHelper.TransData(ServerName.PdaServices, MethodName.qryDATABASE_INTERFACE, json);
            if (Utility.IsTranOK(ds))
            {
                // An empty result means the plate is unknown; a failed transfer also aborts, so no
                // row is added without a card code.
                if (ds.Tables[0].Rows.Count == 0)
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
            dr["SCAN_DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            dr["SCAN_TYPE"] = "到车";
            // If several trucks share the plate, only the CARD_CODE of the first returned row is
            // used.
            dr["SCAN_CARD"] = ds.Tables[0].Rows[0]["CARD_CODE"].ToString();
            dr["SCAN_SITE"] = this.cur_ScanSite.Text.Trim();
            dr["TRUCK_NUM"] = this.txt_ScanCard.Text.Trim();
            dt_info.Rows.Add(dr);
            // The whole dt_info table is passed to AddNewTable after each scan, not just the new
            // row.
            sqLite.AddNewTable(dt_info, "TAB_TRUCK_COME1");
            this.txt_ScanCard.Text = string.Empty;
            this.txt_ScanCard.Focus();
            // Only headquarters users have an enabled site box, so only they must pick the site
            // again for the next scan.
            if (this.cur_ScanSite.Enabled)
            {
                this.cur_ScanSite.Text = string.Empty;
            }

            // Reassigns the data source so the grid shows the appended row.
            curDataSource1.DataSource = dt_info;
        }

        /// <summary>
        /// Disposes designer components and then runs the base form's disposal.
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
        /// Designer layout: a top panel holds the plate box (Tag SCAN_CARD) and the site picker
        /// (Tag SCAN_SITE), and a read-only grid with a footer fills the rest. This code also wires
        /// the KeyDown handlers and the Load event used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cur_ScanSite = new CurButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ScanCard = new DevExpress.XtraEditors.TextEdit();
            this.gc_SendScan = new DevExpress.XtraGrid.GridControl();
            this.gv_SendScan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SCAN_CARD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ScanSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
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
            this.panelControl1.TabIndex = 1;
            // 
            // cur_ScanSite
            // 
            this.cur_ScanSite.Config = null;
            this.cur_ScanSite.ConnectTxt = null;
            this.cur_ScanSite.Location = new System.Drawing.Point(508, 29);
            this.cur_ScanSite.Name = "cur_ScanSite";
            this.cur_ScanSite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_ScanCard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_ScanCard.Location = new System.Drawing.Point(116, 21);
            this.txt_ScanCard.Name = "txt_ScanCard";
            this.txt_ScanCard.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.txt_ScanCard.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txt_ScanCard.Properties.Appearance.Options.UseFont = true;
            this.txt_ScanCard.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ScanCard.Properties.AutoHeight = false;
            this.txt_ScanCard.Size = new System.Drawing.Size(280, 40);
            this.txt_ScanCard.TabIndex = 58;
            this.txt_ScanCard.Tag = "SCAN_CARD";
            this.txt_ScanCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ScanCard_KeyDown);
            // 
            // gc_SendScan
            // 
            this.gc_SendScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_SendScan.Location = new System.Drawing.Point(0, 76);
            this.gc_SendScan.MainView = this.gv_SendScan;
            this.gc_SendScan.Name = "gc_SendScan";
            this.gc_SendScan.Size = new System.Drawing.Size(996, 439);
            this.gc_SendScan.TabIndex = 20;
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
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = false;
            this.curDataSource1.CurAddLeave = false;
            this.curDataSource1.CurGridControl = this.gc_SendScan;
            this.curDataSource1.CurGridView = this.gv_SendScan;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = null;
            this.curDataSource1.FrmFullName = null;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.Caption = "车牌号";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 4;
            this.TRUCK_NUM.Width = 158;
            // 
            // FrmTruckScanCome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 515);
            this.Controls.Add(this.gc_SendScan);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTruckScanCome";
            this.Text = "班车到车扫描";
            this.Load += new System.EventHandler(this.FrmTruckScanCome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cur_ScanSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ScanCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SendScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SendScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
