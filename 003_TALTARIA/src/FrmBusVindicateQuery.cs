/*
 * A DevExpress query form that looks up truck records on a server and shows them in a grid. On
 * load it fills three lookup editors (sites, employees, areas) from local SQLite tables. When
 * Serach is called, BindGrid collects every non-blank filter editor into a dictionary keyed by
 * that editor's Tag. It turns the dictionary into JSON, sends it to the server, and binds the
 * returned table through curDataSource_Summary to gv_Summary. Export and Exit act on that same
 * binding and on the form. The dt_info field carries the last result from one query to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;

namespace TALTARIA
{
    public class FrmBusVindicateQuery : BaseFrm
    {

        /// <summary>
        /// Local SQLite reader used only in the Load handler to fill the lookup editors.
        /// </summary>
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        private DataTable dt_site = new DataTable();
        private DataTable dt_employee = new DataTable();
        /// <summary>
        /// Holds the last query result that is bound to the grid. It starts as an empty table with
        /// no columns, and BindGrid replaces it only when the server returns rows.
        /// </summary>
        private DataTable dt_info = new DataTable();

        public FrmBusVindicateQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lookup editor is configured only when its source table has at least one row. With
        /// an empty table, that editor keeps the null Config, SourceData and Result set in
        /// InitializeComponent.
        /// </summary>
        private void FrmBusVindicateQuery_Load(object sender, EventArgs e)
        {
            dt_site = sqlitehelper.GetSqliteData("TAB_SITE");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                txt_SUPERIOR_SITE_SEL.SetButtonEditConfig(dt_site, LocalDataType.TAB_SITE);
            }

            // Employee lookup list for the scan-man filter. It comes from the
            // "loginSiteEmployeeOwner" table but is configured as TAB_EMPLOYEE.
            dt_employee = sqlitehelper.GetSqliteData("loginSiteEmployeeOwner");
            if (Utility.GetRowCount(dt_employee) > 0)
            {
                txt_SCAN_MAN.SetButtonEditConfig(dt_employee, LocalDataType.TAB_EMPLOYEE);
            }

            DataTable dt_define = sqlitehelper.GetSqliteData("TAB_AREA");
            if (Utility.GetRowCount(dt_define) > 0)
            {
                cbe_AREA_NAME.SetButtonEditConfig(dt_define, LocalDataType.TAB_AREA);
            }
        }

        /// <summary>
        /// Entry point for a query; all the work is in BindGrid.
        /// </summary>
        public override void Serach()
        {
            BindGrid();
        }
        /// <summary>
        /// Builds the filter, calls the server, and rebinds the grid; any exception is logged and
        /// shown rather than rethrown.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                // Keys come from the Tags set in InitializeComponent, and the nine Tags are all
                // distinct, so Add cannot hit a duplicate key. For example, card number "A1" plus
                // brand "X" with the rest blank gives {CARD_NO:"A1", BRAND:"X"}. Whitespace-only
                // input is left out, so with every field blank the dictionary is empty.
                Dictionary<string, string> DList = new Dictionary<string, string>();
                if (!string.IsNullOrWhiteSpace(txt_CARD_NO_SEL.Text)) { DList.Add(txt_CARD_NO_SEL.Tag.ToString(), txt_CARD_NO_SEL.Text); }
                // The site editor's Tag is "OWNER_SITE", so the server receives the site under
                // that key rather than a name matching the editor.
                if (!string.IsNullOrWhiteSpace(txt_SUPERIOR_SITE_SEL.Text)) { DList.Add(txt_SUPERIOR_SITE_SEL.Tag.ToString(), txt_SUPERIOR_SITE_SEL.Text); }
                if (!string.IsNullOrWhiteSpace(txt_TRUCK_NAME_SEL.Text)) { DList.Add(txt_TRUCK_NAME_SEL.Tag.ToString(), txt_TRUCK_NAME_SEL.Text); }
                if (!string.IsNullOrWhiteSpace(txt_TRUCK_NUMBER_SEL.Text)) { DList.Add(txt_TRUCK_NUMBER_SEL.Tag.ToString(), txt_TRUCK_NUMBER_SEL.Text); }
                if (!string.IsNullOrWhiteSpace(txt_TRUCK_MAN.Text)) { DList.Add(txt_TRUCK_MAN.Tag.ToString(), txt_TRUCK_MAN.Text); }
                if (!string.IsNullOrWhiteSpace(txt_SCAN_MAN.Text)) { DList.Add(txt_SCAN_MAN.Tag.ToString(), txt_SCAN_MAN.Text); }
                if (!string.IsNullOrWhiteSpace(cbe_AREA_NAME.Text)) { DList.Add(cbe_AREA_NAME.Tag.ToString(), cbe_AREA_NAME.Text); }
                if (!string.IsNullOrWhiteSpace(txt_BRAND.Text)) { DList.Add(txt_BRAND.Tag.ToString(), txt_BRAND.Text); }
                if (!string.IsNullOrWhiteSpace(txt_MODEL.Text)) { DList.Add(txt_MODEL.Tag.ToString(), txt_MODEL.Text); }


                // Wraps the filter pairs as a table named TAB_TRUCK_SECOND_MANAGE_QRY before the
                // request is sent.
                string json = JsonConvertHelper.DicToTableJson(DList, "TAB_TRUCK_SECOND_MANAGE_QRY");
                DataSet ds = HttpHelper.TransData(ServerName.BASE, MethodName.qryTAB_TRUCK_SECOND_MANAGE, json);
                if (Utility.IsTranOK(ds))
                {
                    // With no rows, the existing table is emptied instead of replaced, so its
                    // columns stay and the grid shows an empty result. On the first query this
                    // table is still the column-less one from the field initializer.
                    if (Utility.GetRowCount(ds) == 0)
                    {
                        dt_info.Rows.Clear();
                    }
                    else
                    {
                        // The first returned table becomes the shared result, replacing the
                        // previous object.
                        dt_info = ds.Tables[0];
                    }

                    // Clears any filter on the current binding before the new table is assigned.
                    curDataSource_Summary.RemoveFilter();
                    curDataSource_Summary.DataSource = dt_info;
                    // Marks every loaded row as unchanged after binding, so the grid starts with
                    // no pending row edits.
                    dt_info.AcceptChanges();
                }
                else
                {
                    // Reached when the response fails IsTranOK; the grid keeps its previous data.
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("查询班车维护报错:", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports whatever curDataSource_Summary currently holds, using the form's Name as the
        /// argument.
        /// </summary>
        public override void Export()
        {
            this.curDataSource_Summary.ExportData(this.Name);
        }

        public override void Exit()
        {
            this.Close();
        }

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
        /// Sets the Tags that BindGrid uses as filter keys, and links curDataSource_Summary to
        /// gc_Summary and gv_Summary. It also adds footer summaries: a row count on CARD_NO and
        /// sums on the count, deposit, mileage, fee and oil columns. BL_DISUSE is drawn as a
        /// checkbox where 1 means checked and 0 means unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_TRUCK_MAN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txt_MODEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BRAND = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SCAN_MAN = new CurButtonEdit();
            this.cbe_AREA_NAME = new CurButtonEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUPERIOR_SITE_SEL = new CurButtonEdit();
            this.txt_CARD_NO_SEL = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TRUCK_NAME_SEL = new DevExpress.XtraEditors.TextEdit();
            this.txt_TRUCK_NUMBER_SEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.curDataSource_Summary = new CurDataSource();
            this.gc_Summary = new DevExpress.XtraGrid.GridControl();
            this.gv_Summary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CARD_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SCAN_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BRAND = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARE_WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TARE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BL_DISUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.TRUCK_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSURANCE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONTRACT_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AREA_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CYLINDER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_LONG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_WIDTH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_HIGH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_VOLUME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_YEAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_RENTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_SUBSIDY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRUCK_DEPOSIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PDA_DEPOSIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_MILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OIL_FEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DAILY_OIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ARRIVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LEAVE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRIVER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DRIVER_PHONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARD_NO_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OWNER_SITE_OLD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BRAND.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_MAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txt_TRUCK_MAN);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txt_MODEL);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txt_BRAND);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txt_SCAN_MAN);
            this.panelControl1.Controls.Add(this.cbe_AREA_NAME);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.txt_SUPERIOR_SITE_SEL);
            this.panelControl1.Controls.Add(this.txt_CARD_NO_SEL);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NAME_SEL);
            this.panelControl1.Controls.Add(this.txt_TRUCK_NUMBER_SEL);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1119, 78);
            this.panelControl1.TabIndex = 1;
            // 
            // txt_TRUCK_MAN
            // 
            this.txt_TRUCK_MAN.EnterMoveNextControl = true;
            this.txt_TRUCK_MAN.Location = new System.Drawing.Point(887, 14);
            this.txt_TRUCK_MAN.Name = "txt_TRUCK_MAN";
            this.txt_TRUCK_MAN.Properties.MaxLength = 15;
            this.txt_TRUCK_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_MAN.TabIndex = 8;
            this.txt_TRUCK_MAN.Tag = "TRUCK_MAN";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(843, 17);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "车    主";
            // 
            // txt_MODEL
            // 
            this.txt_MODEL.EnterMoveNextControl = true;
            this.txt_MODEL.Location = new System.Drawing.Point(691, 40);
            this.txt_MODEL.Name = "txt_MODEL";
            this.txt_MODEL.Properties.MaxLength = 15;
            this.txt_MODEL.Size = new System.Drawing.Size(120, 20);
            this.txt_MODEL.TabIndex = 26;
            this.txt_MODEL.Tag = "MODEL";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(647, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(40, 14);
            this.labelControl9.TabIndex = 23;
            this.labelControl9.Text = "型    号";
            // 
            // txt_BRAND
            // 
            this.txt_BRAND.EnterMoveNextControl = true;
            this.txt_BRAND.Location = new System.Drawing.Point(487, 40);
            this.txt_BRAND.Name = "txt_BRAND";
            this.txt_BRAND.Properties.MaxLength = 15;
            this.txt_BRAND.Size = new System.Drawing.Size(120, 20);
            this.txt_BRAND.TabIndex = 25;
            this.txt_BRAND.Tag = "BRAND";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(443, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 14);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "品    牌";
            // 
            // txt_SCAN_MAN
            // 
            this.txt_SCAN_MAN.Config = null;
            this.txt_SCAN_MAN.ConnectTxt = null;
            this.txt_SCAN_MAN.EnterMoveNextControl = true;
            this.txt_SCAN_MAN.Location = new System.Drawing.Point(94, 40);
            this.txt_SCAN_MAN.Name = "txt_SCAN_MAN";
            this.txt_SCAN_MAN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SCAN_MAN.Result = null;
            this.txt_SCAN_MAN.Searchcolumn = null;
            this.txt_SCAN_MAN.Showtextcolumn = null;
            this.txt_SCAN_MAN.Size = new System.Drawing.Size(120, 20);
            this.txt_SCAN_MAN.SourceData = null;
            this.txt_SCAN_MAN.TabIndex = 22;
            this.txt_SCAN_MAN.Tag = "SCAN_MAN";
            // 
            // cbe_AREA_NAME
            // 
            this.cbe_AREA_NAME.Config = null;
            this.cbe_AREA_NAME.ConnectTxt = null;
            this.cbe_AREA_NAME.EnterMoveNextControl = true;
            this.cbe_AREA_NAME.Location = new System.Drawing.Point(298, 40);
            this.cbe_AREA_NAME.Name = "cbe_AREA_NAME";
            this.cbe_AREA_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbe_AREA_NAME.Result = null;
            this.cbe_AREA_NAME.Searchcolumn = null;
            this.cbe_AREA_NAME.Showtextcolumn = null;
            this.cbe_AREA_NAME.Size = new System.Drawing.Size(120, 20);
            this.cbe_AREA_NAME.SourceData = null;
            this.cbe_AREA_NAME.TabIndex = 21;
            this.cbe_AREA_NAME.Tag = "AREA_NAME";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(245, 42);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Text = "所属区域";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(42, 43);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 20;
            this.labelControl15.Text = "扫描员工";
            // 
            // txt_SUPERIOR_SITE_SEL
            // 
            this.txt_SUPERIOR_SITE_SEL.Config = null;
            this.txt_SUPERIOR_SITE_SEL.ConnectTxt = null;
            this.txt_SUPERIOR_SITE_SEL.Location = new System.Drawing.Point(691, 14);
            this.txt_SUPERIOR_SITE_SEL.Name = "txt_SUPERIOR_SITE_SEL";
            this.txt_SUPERIOR_SITE_SEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txt_SUPERIOR_SITE_SEL.Result = null;
            this.txt_SUPERIOR_SITE_SEL.Searchcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Showtextcolumn = null;
            this.txt_SUPERIOR_SITE_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_SUPERIOR_SITE_SEL.SourceData = null;
            this.txt_SUPERIOR_SITE_SEL.TabIndex = 4;
            this.txt_SUPERIOR_SITE_SEL.Tag = "OWNER_SITE";
            // 
            // txt_CARD_NO_SEL
            // 
            this.txt_CARD_NO_SEL.EnterMoveNextControl = true;
            this.txt_CARD_NO_SEL.Location = new System.Drawing.Point(94, 14);
            this.txt_CARD_NO_SEL.Name = "txt_CARD_NO_SEL";
            this.txt_CARD_NO_SEL.Properties.MaxLength = 10;
            this.txt_CARD_NO_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_CARD_NO_SEL.TabIndex = 1;
            this.txt_CARD_NO_SEL.Tag = "CARD_NO";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(1024, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(83, 44);
            this.simpleButton1.TabIndex = 18;
            this.simpleButton1.Text = "打印条码";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "班车编号";
            // 
            // txt_TRUCK_NAME_SEL
            // 
            this.txt_TRUCK_NAME_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NAME_SEL.Location = new System.Drawing.Point(298, 14);
            this.txt_TRUCK_NAME_SEL.Name = "txt_TRUCK_NAME_SEL";
            this.txt_TRUCK_NAME_SEL.Properties.MaxLength = 25;
            this.txt_TRUCK_NAME_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NAME_SEL.TabIndex = 2;
            this.txt_TRUCK_NAME_SEL.Tag = "TRUCK_NAME";
            // 
            // txt_TRUCK_NUMBER_SEL
            // 
            this.txt_TRUCK_NUMBER_SEL.EnterMoveNextControl = true;
            this.txt_TRUCK_NUMBER_SEL.Location = new System.Drawing.Point(487, 14);
            this.txt_TRUCK_NUMBER_SEL.Name = "txt_TRUCK_NUMBER_SEL";
            this.txt_TRUCK_NUMBER_SEL.Properties.MaxLength = 15;
            this.txt_TRUCK_NUMBER_SEL.Size = new System.Drawing.Size(120, 20);
            this.txt_TRUCK_NUMBER_SEL.TabIndex = 3;
            this.txt_TRUCK_NUMBER_SEL.Tag = "TRUCK_NUMBER";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(244, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "班车名称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(637, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "所属网点";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(445, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "车牌号";
            // 
            // curDataSource_Summary
            // 
            this.curDataSource_Summary.CurAddCellValueChanged = true;
            this.curDataSource_Summary.CurAddLeave = true;
            this.curDataSource_Summary.CurGridControl = this.gc_Summary;
            this.curDataSource_Summary.CurGridView = this.gv_Summary;
            this.curDataSource_Summary.CurLockRow = true;
            this.curDataSource_Summary.CurPanelControl = null;
            this.curDataSource_Summary.FrmFullName = null;
            // 
            // gc_Summary
            // 
            this.gc_Summary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Summary.Location = new System.Drawing.Point(0, 78);
            this.gc_Summary.MainView = this.gv_Summary;
            this.gc_Summary.Name = "gc_Summary";
            this.gc_Summary.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gc_Summary.Size = new System.Drawing.Size(1119, 505);
            this.gc_Summary.TabIndex = 3;
            this.gc_Summary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Summary});
            // 
            // gv_Summary
            // 
            this.gv_Summary.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_Summary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.AppearancePrint.FooterPanel.Options.UseTextOptions = true;
            this.gv_Summary.AppearancePrint.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Summary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CARD_NO,
            this.TRUCK_NAME,
            this.OWNER_SITE,
            this.SCAN_MAN,
            this.TRUCK_NUMBER,
            this.BRAND,
            this.MODEL,
            this.TARE_WEIGHT,
            this.TARE_DATE,
            this.TRUCK_MAN,
            this.BL_DISUSE,
            this.TRUCK_PHONE,
            this.REMARK,
            this.INSURANCE_DATE,
            this.CONTRACT_DATE,
            this.AREA_NAME,
            this.CYLINDER,
            this.TRUCK_LONG,
            this.TRUCK_WIDTH,
            this.TRUCK_HIGH,
            this.TRUCK_VOLUME,
            this.USE_YEAR,
            this.TRUCK_RENTAL,
            this.TRUCK_SUBSIDY,
            this.TRUCK_NUM,
            this.TRUCK_DEPOSIT,
            this.PDA_DEPOSIT,
            this.DAILY_MILE,
            this.DAILY_FEE,
            this.OIL_FEE,
            this.DAILY_OIL,
            this.ARRIVE_DATE,
            this.LEAVE_DATE,
            this.DRIVER,
            this.DRIVER_PHONE,
            this.CARD_NO_OLD,
            this.OWNER_SITE_OLD});
            this.gv_Summary.GridControl = this.gc_Summary;
            this.gv_Summary.Name = "gv_Summary";
            this.gv_Summary.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Summary.OptionsSelection.MultiSelect = true;
            this.gv_Summary.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_Summary.OptionsView.ColumnAutoWidth = false;
            this.gv_Summary.OptionsView.ShowFooter = true;
            this.gv_Summary.OptionsView.ShowGroupPanel = false;
            // 
            // CARD_NO
            // 
            this.CARD_NO.Caption = "班车编号";
            this.CARD_NO.FieldName = "CARD_NO";
            this.CARD_NO.Name = "CARD_NO";
            this.CARD_NO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CARD_NO", "总行数:{0}")});
            this.CARD_NO.Visible = true;
            this.CARD_NO.VisibleIndex = 0;
            this.CARD_NO.Width = 85;
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 1;
            this.TRUCK_NAME.Width = 91;
            // 
            // OWNER_SITE
            // 
            this.OWNER_SITE.Caption = "所属网点";
            this.OWNER_SITE.FieldName = "OWNER_SITE";
            this.OWNER_SITE.Name = "OWNER_SITE";
            this.OWNER_SITE.Visible = true;
            this.OWNER_SITE.VisibleIndex = 2;
            this.OWNER_SITE.Width = 104;
            // 
            // SCAN_MAN
            // 
            this.SCAN_MAN.Caption = "扫描员工";
            this.SCAN_MAN.FieldName = "SCAN_MAN";
            this.SCAN_MAN.Name = "SCAN_MAN";
            this.SCAN_MAN.Visible = true;
            this.SCAN_MAN.VisibleIndex = 3;
            this.SCAN_MAN.Width = 91;
            // 
            // TRUCK_NUMBER
            // 
            this.TRUCK_NUMBER.Caption = "车牌号";
            this.TRUCK_NUMBER.FieldName = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Name = "TRUCK_NUMBER";
            this.TRUCK_NUMBER.Visible = true;
            this.TRUCK_NUMBER.VisibleIndex = 4;
            this.TRUCK_NUMBER.Width = 84;
            // 
            // BRAND
            // 
            this.BRAND.Caption = "品牌";
            this.BRAND.FieldName = "BRAND";
            this.BRAND.Name = "BRAND";
            this.BRAND.Visible = true;
            this.BRAND.VisibleIndex = 5;
            this.BRAND.Width = 77;
            // 
            // MODEL
            // 
            this.MODEL.Caption = "型号";
            this.MODEL.FieldName = "MODEL";
            this.MODEL.Name = "MODEL";
            this.MODEL.Visible = true;
            this.MODEL.VisibleIndex = 6;
            this.MODEL.Width = 85;
            // 
            // TARE_WEIGHT
            // 
            this.TARE_WEIGHT.Caption = "皮重";
            this.TARE_WEIGHT.FieldName = "TARE_WEIGHT";
            this.TARE_WEIGHT.Name = "TARE_WEIGHT";
            this.TARE_WEIGHT.Visible = true;
            this.TARE_WEIGHT.VisibleIndex = 7;
            this.TARE_WEIGHT.Width = 82;
            // 
            // TARE_DATE
            // 
            this.TARE_DATE.Caption = "皮重生效时间";
            this.TARE_DATE.FieldName = "TARE_DATE";
            this.TARE_DATE.Name = "TARE_DATE";
            this.TARE_DATE.Visible = true;
            this.TARE_DATE.VisibleIndex = 8;
            this.TARE_DATE.Width = 136;
            // 
            // TRUCK_MAN
            // 
            this.TRUCK_MAN.Caption = "车主";
            this.TRUCK_MAN.FieldName = "TRUCK_MAN";
            this.TRUCK_MAN.Name = "TRUCK_MAN";
            this.TRUCK_MAN.Visible = true;
            this.TRUCK_MAN.VisibleIndex = 9;
            this.TRUCK_MAN.Width = 83;
            // 
            // BL_DISUSE
            // 
            this.BL_DISUSE.Caption = "停用标示";
            this.BL_DISUSE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.BL_DISUSE.FieldName = "BL_DISUSE";
            this.BL_DISUSE.Name = "BL_DISUSE";
            this.BL_DISUSE.Visible = true;
            this.BL_DISUSE.VisibleIndex = 10;
            this.BL_DISUSE.Width = 65;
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
            // TRUCK_PHONE
            // 
            this.TRUCK_PHONE.Caption = "车主联系电话";
            this.TRUCK_PHONE.FieldName = "TRUCK_PHONE";
            this.TRUCK_PHONE.Name = "TRUCK_PHONE";
            this.TRUCK_PHONE.Visible = true;
            this.TRUCK_PHONE.VisibleIndex = 11;
            this.TRUCK_PHONE.Width = 105;
            // 
            // REMARK
            // 
            this.REMARK.Caption = "备注";
            this.REMARK.FieldName = "REMARK";
            this.REMARK.Name = "REMARK";
            this.REMARK.Visible = true;
            this.REMARK.VisibleIndex = 34;
            this.REMARK.Width = 176;
            // 
            // INSURANCE_DATE
            // 
            this.INSURANCE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.INSURANCE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSURANCE_DATE.Caption = "保险期限（到期日）";
            this.INSURANCE_DATE.FieldName = "INSURANCE_DATE";
            this.INSURANCE_DATE.Name = "INSURANCE_DATE";
            this.INSURANCE_DATE.Visible = true;
            this.INSURANCE_DATE.VisibleIndex = 12;
            this.INSURANCE_DATE.Width = 118;
            // 
            // CONTRACT_DATE
            // 
            this.CONTRACT_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.CONTRACT_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONTRACT_DATE.Caption = "合同期限";
            this.CONTRACT_DATE.FieldName = "CONTRACT_DATE";
            this.CONTRACT_DATE.Name = "CONTRACT_DATE";
            this.CONTRACT_DATE.Visible = true;
            this.CONTRACT_DATE.VisibleIndex = 13;
            this.CONTRACT_DATE.Width = 99;
            // 
            // AREA_NAME
            // 
            this.AREA_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.AREA_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AREA_NAME.Caption = "所属区域";
            this.AREA_NAME.FieldName = "AREA_NAME";
            this.AREA_NAME.Name = "AREA_NAME";
            this.AREA_NAME.Visible = true;
            this.AREA_NAME.VisibleIndex = 14;
            this.AREA_NAME.Width = 90;
            // 
            // CYLINDER
            // 
            this.CYLINDER.AppearanceCell.Options.UseTextOptions = true;
            this.CYLINDER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CYLINDER.AppearanceHeader.Options.UseTextOptions = true;
            this.CYLINDER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CYLINDER.Caption = "缸数";
            this.CYLINDER.FieldName = "CYLINDER";
            this.CYLINDER.Name = "CYLINDER";
            this.CYLINDER.Visible = true;
            this.CYLINDER.VisibleIndex = 15;
            // 
            // TRUCK_LONG
            // 
            this.TRUCK_LONG.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_LONG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_LONG.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_LONG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_LONG.Caption = "车长";
            this.TRUCK_LONG.FieldName = "TRUCK_LONG";
            this.TRUCK_LONG.Name = "TRUCK_LONG";
            this.TRUCK_LONG.Visible = true;
            this.TRUCK_LONG.VisibleIndex = 16;
            // 
            // TRUCK_WIDTH
            // 
            this.TRUCK_WIDTH.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_WIDTH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_WIDTH.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_WIDTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_WIDTH.Caption = "车宽";
            this.TRUCK_WIDTH.FieldName = "TRUCK_WIDTH";
            this.TRUCK_WIDTH.Name = "TRUCK_WIDTH";
            this.TRUCK_WIDTH.Visible = true;
            this.TRUCK_WIDTH.VisibleIndex = 17;
            // 
            // TRUCK_HIGH
            // 
            this.TRUCK_HIGH.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_HIGH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_HIGH.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_HIGH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_HIGH.Caption = "车高";
            this.TRUCK_HIGH.FieldName = "TRUCK_HIGH";
            this.TRUCK_HIGH.Name = "TRUCK_HIGH";
            this.TRUCK_HIGH.Visible = true;
            this.TRUCK_HIGH.VisibleIndex = 18;
            // 
            // TRUCK_VOLUME
            // 
            this.TRUCK_VOLUME.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_VOLUME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_VOLUME.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_VOLUME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_VOLUME.Caption = "仓位（立方）";
            this.TRUCK_VOLUME.FieldName = "TRUCK_VOLUME";
            this.TRUCK_VOLUME.Name = "TRUCK_VOLUME";
            this.TRUCK_VOLUME.Visible = true;
            this.TRUCK_VOLUME.VisibleIndex = 19;
            this.TRUCK_VOLUME.Width = 100;
            // 
            // USE_YEAR
            // 
            this.USE_YEAR.AppearanceHeader.Options.UseTextOptions = true;
            this.USE_YEAR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USE_YEAR.Caption = "使用年份";
            this.USE_YEAR.FieldName = "USE_YEAR";
            this.USE_YEAR.Name = "USE_YEAR";
            this.USE_YEAR.Visible = true;
            this.USE_YEAR.VisibleIndex = 20;
            // 
            // TRUCK_RENTAL
            // 
            this.TRUCK_RENTAL.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_RENTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_RENTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_RENTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_RENTAL.Caption = "车租标准（元/月）";
            this.TRUCK_RENTAL.FieldName = "TRUCK_RENTAL";
            this.TRUCK_RENTAL.Name = "TRUCK_RENTAL";
            this.TRUCK_RENTAL.Visible = true;
            this.TRUCK_RENTAL.VisibleIndex = 21;
            this.TRUCK_RENTAL.Width = 117;
            // 
            // TRUCK_SUBSIDY
            // 
            this.TRUCK_SUBSIDY.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_SUBSIDY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_SUBSIDY.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_SUBSIDY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_SUBSIDY.Caption = "跟车员补贴（元/月）";
            this.TRUCK_SUBSIDY.FieldName = "TRUCK_SUBSIDY";
            this.TRUCK_SUBSIDY.Name = "TRUCK_SUBSIDY";
            this.TRUCK_SUBSIDY.Visible = true;
            this.TRUCK_SUBSIDY.VisibleIndex = 22;
            this.TRUCK_SUBSIDY.Width = 126;
            // 
            // TRUCK_NUM
            // 
            this.TRUCK_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_NUM.Caption = "跟车数量";
            this.TRUCK_NUM.FieldName = "TRUCK_NUM";
            this.TRUCK_NUM.Name = "TRUCK_NUM";
            this.TRUCK_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUCK_NUM", "总数量:{0}")});
            this.TRUCK_NUM.Visible = true;
            this.TRUCK_NUM.VisibleIndex = 23;
            // 
            // TRUCK_DEPOSIT
            // 
            this.TRUCK_DEPOSIT.AppearanceCell.Options.UseTextOptions = true;
            this.TRUCK_DEPOSIT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TRUCK_DEPOSIT.AppearanceHeader.Options.UseTextOptions = true;
            this.TRUCK_DEPOSIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRUCK_DEPOSIT.Caption = "车险押金";
            this.TRUCK_DEPOSIT.FieldName = "TRUCK_DEPOSIT";
            this.TRUCK_DEPOSIT.Name = "TRUCK_DEPOSIT";
            this.TRUCK_DEPOSIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TRUCK_DEPOSIT", "总金额:{0}")});
            this.TRUCK_DEPOSIT.Visible = true;
            this.TRUCK_DEPOSIT.VisibleIndex = 24;
            // 
            // PDA_DEPOSIT
            // 
            this.PDA_DEPOSIT.AppearanceCell.Options.UseTextOptions = true;
            this.PDA_DEPOSIT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PDA_DEPOSIT.AppearanceHeader.Options.UseTextOptions = true;
            this.PDA_DEPOSIT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PDA_DEPOSIT.Caption = "巴枪押金";
            this.PDA_DEPOSIT.FieldName = "PDA_DEPOSIT";
            this.PDA_DEPOSIT.Name = "PDA_DEPOSIT";
            this.PDA_DEPOSIT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PDA_DEPOSIT", "总金额:{0}")});
            this.PDA_DEPOSIT.Visible = true;
            this.PDA_DEPOSIT.VisibleIndex = 25;
            // 
            // DAILY_MILE
            // 
            this.DAILY_MILE.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_MILE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_MILE.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_MILE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_MILE.Caption = "单日里程";
            this.DAILY_MILE.FieldName = "DAILY_MILE";
            this.DAILY_MILE.Name = "DAILY_MILE";
            this.DAILY_MILE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_MILE", "总里程:{0}")});
            this.DAILY_MILE.Visible = true;
            this.DAILY_MILE.VisibleIndex = 26;
            this.DAILY_MILE.Width = 95;
            // 
            // DAILY_FEE
            // 
            this.DAILY_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_FEE.Caption = "单日路桥费";
            this.DAILY_FEE.FieldName = "DAILY_FEE";
            this.DAILY_FEE.Name = "DAILY_FEE";
            this.DAILY_FEE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_FEE", "总金额:{0}")});
            this.DAILY_FEE.Visible = true;
            this.DAILY_FEE.VisibleIndex = 27;
            // 
            // OIL_FEE
            // 
            this.OIL_FEE.AppearanceCell.Options.UseTextOptions = true;
            this.OIL_FEE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OIL_FEE.AppearanceHeader.Options.UseTextOptions = true;
            this.OIL_FEE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OIL_FEE.Caption = "油耗标准（L/100KM）";
            this.OIL_FEE.FieldName = "OIL_FEE";
            this.OIL_FEE.Name = "OIL_FEE";
            this.OIL_FEE.Visible = true;
            this.OIL_FEE.VisibleIndex = 28;
            this.OIL_FEE.Width = 135;
            // 
            // DAILY_OIL
            // 
            this.DAILY_OIL.AppearanceCell.Options.UseTextOptions = true;
            this.DAILY_OIL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DAILY_OIL.AppearanceHeader.Options.UseTextOptions = true;
            this.DAILY_OIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DAILY_OIL.Caption = "单日油耗";
            this.DAILY_OIL.FieldName = "DAILY_OIL";
            this.DAILY_OIL.Name = "DAILY_OIL";
            this.DAILY_OIL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DAILY_OIL", "总油耗:{0}")});
            this.DAILY_OIL.Visible = true;
            this.DAILY_OIL.VisibleIndex = 29;
            // 
            // ARRIVE_DATE
            // 
            this.ARRIVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.ARRIVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ARRIVE_DATE.Caption = "上线时间";
            this.ARRIVE_DATE.FieldName = "ARRIVE_DATE";
            this.ARRIVE_DATE.Name = "ARRIVE_DATE";
            this.ARRIVE_DATE.Visible = true;
            this.ARRIVE_DATE.VisibleIndex = 30;
            // 
            // LEAVE_DATE
            // 
            this.LEAVE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.LEAVE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LEAVE_DATE.Caption = "下线时间";
            this.LEAVE_DATE.FieldName = "LEAVE_DATE";
            this.LEAVE_DATE.Name = "LEAVE_DATE";
            this.LEAVE_DATE.Visible = true;
            this.LEAVE_DATE.VisibleIndex = 31;
            // 
            // DRIVER
            // 
            this.DRIVER.AppearanceHeader.Options.UseTextOptions = true;
            this.DRIVER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRIVER.Caption = "司机";
            this.DRIVER.FieldName = "DRIVER";
            this.DRIVER.Name = "DRIVER";
            this.DRIVER.Visible = true;
            this.DRIVER.VisibleIndex = 32;
            // 
            // DRIVER_PHONE
            // 
            this.DRIVER_PHONE.AppearanceHeader.Options.UseTextOptions = true;
            this.DRIVER_PHONE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DRIVER_PHONE.Caption = "司机联系电话";
            this.DRIVER_PHONE.FieldName = "DRIVER_PHONE";
            this.DRIVER_PHONE.Name = "DRIVER_PHONE";
            this.DRIVER_PHONE.Visible = true;
            this.DRIVER_PHONE.VisibleIndex = 33;
            this.DRIVER_PHONE.Width = 89;
            // 
            // CARD_NO_OLD
            // 
            this.CARD_NO_OLD.Caption = "CARD_NO_OLD";
            this.CARD_NO_OLD.FieldName = "CARD_NO";
            this.CARD_NO_OLD.Name = "CARD_NO_OLD";
            // 
            // OWNER_SITE_OLD
            // 
            this.OWNER_SITE_OLD.Caption = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.FieldName = "OWNER_SITE_OLD";
            this.OWNER_SITE_OLD.Name = "OWNER_SITE_OLD";
            // 
            // FrmBusVindicateQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 583);
            this.Controls.Add(this.gc_Summary);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBusVindicateQuery";
            this.Text = "干线档案查询";
            this.Load += new System.EventHandler(this.FrmBusVindicateQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BRAND.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCAN_MAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_AREA_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SUPERIOR_SITE_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CARD_NO_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NAME_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TRUCK_NUMBER_SEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Summary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CurButtonEdit txt_SUPERIOR_SITE_SEL;
        private DevExpress.XtraEditors.TextEdit txt_CARD_NO_SEL;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NAME_SEL;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_NUMBER_SEL;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CurButtonEdit txt_SCAN_MAN;
        private CurButtonEdit cbe_AREA_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txt_MODEL;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txt_BRAND;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txt_TRUCK_MAN;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private CurDataSource curDataSource_Summary;
        private DevExpress.XtraGrid.GridControl gc_Summary;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Summary;
        private DevExpress.XtraGrid.Columns.GridColumn CARD_NO;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn SCAN_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn BRAND;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL;
        private DevExpress.XtraGrid.Columns.GridColumn TARE_WEIGHT;
        private DevExpress.XtraGrid.Columns.GridColumn TARE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn BL_DISUSE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_PHONE;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK;
        private DevExpress.XtraGrid.Columns.GridColumn INSURANCE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRACT_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn AREA_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CYLINDER;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_LONG;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_WIDTH;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_HIGH;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_VOLUME;
        private DevExpress.XtraGrid.Columns.GridColumn USE_YEAR;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_RENTAL;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_SUBSIDY;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_DEPOSIT;
        private DevExpress.XtraGrid.Columns.GridColumn PDA_DEPOSIT;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_MILE;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn OIL_FEE;
        private DevExpress.XtraGrid.Columns.GridColumn DAILY_OIL;
        private DevExpress.XtraGrid.Columns.GridColumn ARRIVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn LEAVE_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn DRIVER;
        private DevExpress.XtraGrid.Columns.GridColumn DRIVER_PHONE;
        /// <summary>
        /// Not marked Visible, so this column is bound to the CARD_NO field but never shown;
        /// OWNER_SITE_OLD below is likewise hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CARD_NO_OLD;
        private DevExpress.XtraGrid.Columns.GridColumn OWNER_SITE_OLD;
    }
}
