/*
 * Shows quote weight-limit records in a read-only grid with a detail panel of editors docked above
 * it. Each editor's Tag holds the grid field name it mirrors, and every editor shares one Leave
 * handler that copies a changed value into a pending DataRow. The grid view adds 1-based row
 * numbers and refocuses the first row after each sort.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;



namespace TALTARIA
{
    /// <summary>
    /// Maintenance form whose grid columns and detail editors are paired through the field names
    /// USE_SITE, FEE_TYPE, WEIGHT1, START_DATE, END_DATE5, CLASS1 and BILL_RULE.
    /// </summary>
    public class FrmPriceCalcLimit : BaseFrm
    {
        private DevExpress.XtraGrid.Columns.GridColumn START_DATE;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn FEE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn USE_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn QL_ID;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT1;
        private DevExpress.XtraEditors.DateEdit txt_beginDate;
        private DevExpress.XtraGrid.GridControl gc_QuoteLimit;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_QuoteLimit;
        private DevExpress.XtraGrid.Columns.GridColumn END_DATE5;
        private DevExpress.XtraGrid.Columns.GridColumn CLASS1;
        private DevExpress.XtraGrid.Columns.GridColumn BILL_RULE;
        private DevExpress.XtraEditors.DateEdit txt_endDate;
        private DevExpress.XtraEditors.SpinEdit txt_FEE_MONEY;
        private DevExpress.XtraEditors.LabelControl lbl_ID;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cb_FeeType;
        private DevExpress.XtraEditors.LookUpEdit cb_CLASS;
        private DevExpress.XtraEditors.PanelControl pc_Detail;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txt_BILL_RULE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CurButtonEdit ube_Site;

        /// <summary>
        /// Named after the T_BASE_QUOTELIMIT table.
        /// </summary>
        DataTable dt_data = new DataTable("T_BASE_QUOTELIMIT");
        DataTable dt_QuoteLimit = new DataTable();
        SQLiteBusiness sqlitehelper = new SQLiteBusiness();
        /// <summary>
        /// Together with addRow, this gates txt_Leave, which copies edits only while flag is
        /// nonzero and addRow is not null.
        /// </summary>
        int flag = 0;
        string frmFullName = string.Empty;
        DataRow addRow = null;

        private System.ComponentModel.IContainer components = null;

        public FrmPriceCalcLimit()
        {
            InitializeComponent();
        }

        private void FrmImportantMessageHint_Load(object sender, EventArgs e)
        {
            DataTable dt_site = sqlitehelper.GetSqliteData("T_BASE_SITE", " and UPDATESTATUS!=1");
            if (Utility.GetRowCount(dt_site) > 0)
            {
                ube_Site.SourceData = dt_site;
                ube_Site.Showtextcolumn = "SE_NAME";
                ube_Site.Searchcolumn = "SE_NAME,SE_CODE";
                ube_Site.Config = new Dictionary<string, string> { { "网点编号", "SE_CODE" }, { "网点名称", "SE_NAME" } };
            }
        }

        //新增
        public override void Add()
        {
            if (dt_data.Columns.Count == 0)
            {
                BindGrid();
            }
            flag = 1;
            addRow = dt_data.NewRow();
            dt_data.Rows.Add(addRow);
            gv_QuoteLimit.MoveLast();
            foreach (Control control in pc_Detail.Controls)
            {
                if (control is TextEdit)
                {
                    control.Text = "";
                }
            }
            ube_Site.Focus();
        }

        //修改
        public override void Modify()
        {
            addRow = gv_QuoteLimit.GetFocusedDataRow();
            if (addRow == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            flag = 2;
            ShowDetail();
            ube_Site.Focus();
        }

        //撤销
        public override void Revocation()
        {
            dt_data.RejectChanges();
            flag = 0;
            addRow = null;
            ShowDetail();
        }

        //删除
        public override void Delete()
        {
            DataRow dr = gv_QuoteLimit.GetFocusedDataRow();
            if (dr == null)
            {
                XtraMessageBox.Show("请选择操作行！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Istool = false;
                return;
            }
            if (DialogResult.OK == XtraMessageBox.Show("您确定要删除当前记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                dr.Delete();
                flag = 3;
                return;
            }
            Istool = false;
        }

        //查询
        public override void Serach()
        {
            // Search takes no parameters and leaves all loading to BindGrid.
            BindGrid();
        }

        //校验
        public bool Valid()
        {
           
            // Returns true for any input.
            return true;
        }

        //保存
        public override void Save()
        {
            try
            {
                if ((flag == 1 || flag == 2) && !Valid())
                {
                    Istool = false;
                    return;
                }
                DataSet ds_save = new DataSet();
                DataTable dt_added = dt_data.GetChanges(DataRowState.Added);
                DataTable dt_modified = dt_data.GetChanges(DataRowState.Modified);
                DataTable dt_deleted = dt_data.GetChanges(DataRowState.Deleted);
                if (Utility.GetRowCount(dt_added) > 0)
                {
                    dt_added.TableName = "T_BASE_QUOTELIMIT_ADD";
                    ds_save.Tables.Add(dt_added);
                }
                if (Utility.GetRowCount(dt_modified) > 0)
                {
                    dt_modified.TableName = "T_BASE_QUOTELIMIT_UPT";
                    ds_save.Tables.Add(dt_modified);
                }
                if (Utility.GetRowCount(dt_deleted) > 0)
                {
                    dt_deleted.RejectChanges();
                    dt_deleted.TableName = "T_BASE_QUOTELIMIT_DEL";
                    ds_save.Tables.Add(dt_deleted);
                }
                if (ds_save.Tables.Count == 0)
                {
                    XtraMessageBox.Show("没有改变任何数据,因此不需要保存！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }

                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.saveT_BASE_QUOTELIMIT, JsonConvertHelper.MassDataSetConvertJson(ds_save));
                if (Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BindGrid();
                }
                else
                {
                    XtraMessageBox.Show("保存失败！\n" + Utility.GetError(ds.Tables[0]), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Istool = false;
                }
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("报价重量限制保存报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //绑定主表数据
        public void BindGrid()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                DataSet ds = HttpHelper.TransData(ServerName.BASEINFOSERVER, MethodName.qryT_BASE_QUOTELIMIT, JsonConvertHelper.DicToTableJson(dic, "T_BASE_QUOTELIMIT_QRY"));
                if (!Utility.IsTranOK(ds))
                {
                    XtraMessageBox.Show("访问服务器失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Istool = false;
                    return;
                }
                dt_data = ds.Tables[0];
                gc_QuoteLimit.DataSource = dt_data;
                flag = 0;
                addRow = null;
                ShowDetail();
            }
            catch (Exception ex)
            {
                Istool = false;
                LogHelper.Error("报价重量限制查询报错：", ex);
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared Leave handler for every detail editor, including the date, spin and lookup
        /// editors, which are cast as TextEdit here.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            // With flag at zero or no pending row, leaving an editor changes nothing.
            if (flag != 0 && addRow != null)
            {
                DevExpress.XtraEditors.TextEdit curTextBox = sender as DevExpress.XtraEditors.TextEdit;
                // The editor's Tag names the grid column to compare against, e.g. leaving
                // txt_BILL_RULE compares its trimmed text with the focused row's BILL_RULE value.
                if (curTextBox.Text.Trim() != gv_QuoteLimit.GetFocusedRowCellValue(curTextBox.Tag.ToString()).ToString())
                {
                    // Only a differing value is written, and it is stored as trimmed text whatever
                    // the column's type.
                    addRow[curTextBox.Tag.ToString()] = curTextBox.Text.Trim();
                }
            }
        }
        

        private void gv_Hint_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (flag == 0)
            {
                ShowDetail();
            }
        }

        /// <summary>
        /// 显示详细界面
        /// </summary>
        public void ShowDetail()
        {
            DataRow dr = gv_QuoteLimit.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            foreach (Control control in pc_Detail.Controls)
            {
                if (control is TextEdit && control.Tag != null && dr.Table.Columns.Contains(control.Tag.ToString()))
                {
                    control.Text = dr[control.Tag.ToString()].ToString();
                }
            }
        }

        private void FrmPriceCalcLimit_Activated(object sender, EventArgs e)
        {
        }

        private void gv_Hint_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Restricts drawing to the indicator column at the left of each row.
            if (e.Info.IsRowIndicator)
            {
                // Row handles start at zero, so handle 0 shows "1" and handle 9 shows "10".
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_QuoteLimit_EndSorting(object sender, EventArgs e)
        {
            if (sender != null && sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Puts focus on the first row in the new sort order, which raises
                // FocusedRowChanged if the focused row changes.
                gridView.MoveFirst();
            }
        }

        private void FrmPriceCalcLimit_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private void txt_FEE_MONEY_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }

        /// <summary>
        /// Disposes designer-created components before the base form releases its own resources.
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
        /// Keeps the grid view non-editable, so values are entered through the detail panel. Red
        /// "*" labels sit beside the site, fee type, transport mode, weight and date editors. The
        /// weight spin editor's Tag is WEIGHT1, and the date editors' Tags are START_DATE and
        /// END_DATE5, matching the grid columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.START_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.FEE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USE_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.WEIGHT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_beginDate = new DevExpress.XtraEditors.DateEdit();
            this.gc_QuoteLimit = new DevExpress.XtraGrid.GridControl();
            this.gv_QuoteLimit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.END_DATE5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLASS1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BILL_RULE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_endDate = new DevExpress.XtraEditors.DateEdit();
            this.txt_FEE_MONEY = new DevExpress.XtraEditors.SpinEdit();
            this.lbl_ID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cb_FeeType = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_CLASS = new DevExpress.XtraEditors.LookUpEdit();
            this.pc_Detail = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_RULE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ube_Site = new CurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_QuoteLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_QuoteLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE_MONEY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FeeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CLASS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).BeginInit();
            this.pc_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_RULE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // START_DATE
            // 
            this.START_DATE.Caption = "启用时间";
            this.START_DATE.FieldName = "START_DATE";
            this.START_DATE.Name = "START_DATE";
            this.START_DATE.Visible = true;
            this.START_DATE.VisibleIndex = 3;
            this.START_DATE.Width = 149;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(666, 46);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(7, 14);
            this.labelControl13.TabIndex = 285;
            this.labelControl13.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(436, 46);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 285;
            this.labelControl12.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(212, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 285;
            this.labelControl11.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(666, 15);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 285;
            this.labelControl10.Text = "*";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl8.Location = new System.Drawing.Point(436, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(7, 14);
            this.labelControl8.TabIndex = 285;
            this.labelControl8.Text = "*";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl9.Location = new System.Drawing.Point(212, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(7, 14);
            this.labelControl9.TabIndex = 285;
            this.labelControl9.Text = "*";
            // 
            // FEE_TYPE
            // 
            this.FEE_TYPE.Caption = "费用类型";
            this.FEE_TYPE.FieldName = "FEE_TYPE";
            this.FEE_TYPE.Name = "FEE_TYPE";
            this.FEE_TYPE.Visible = true;
            this.FEE_TYPE.VisibleIndex = 1;
            this.FEE_TYPE.Width = 161;
            // 
            // USE_SITE
            // 
            this.USE_SITE.Caption = "使用网点";
            this.USE_SITE.FieldName = "USE_SITE";
            this.USE_SITE.Name = "USE_SITE";
            this.USE_SITE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "HINT_ORDER", "记录数：{0}")});
            this.USE_SITE.Visible = true;
            this.USE_SITE.VisibleIndex = 0;
            this.USE_SITE.Width = 141;
            // 
            // QL_ID
            // 
            this.QL_ID.Caption = "QL_ID";
            this.QL_ID.FieldName = "QL_ID";
            this.QL_ID.Name = "QL_ID";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(66, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(557, 14);
            this.labelControl7.TabIndex = 92;
            this.labelControl7.Text = "* 当账单日期在[起始日期]和[结束日期]之间，并且账单结算重量小于[重量]时，报价计算按实际重量计费";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(469, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 89;
            this.labelControl2.Text = "结束日期";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(239, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "起始日期";
            // 
            // WEIGHT1
            // 
            this.WEIGHT1.AppearanceCell.Options.UseTextOptions = true;
            this.WEIGHT1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WEIGHT1.Caption = "重量";
            this.WEIGHT1.FieldName = "WEIGHT1";
            this.WEIGHT1.Name = "WEIGHT1";
            this.WEIGHT1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WEIGHT", "总重量：{0}")});
            this.WEIGHT1.Visible = true;
            this.WEIGHT1.VisibleIndex = 2;
            this.WEIGHT1.Width = 99;
            // 
            // txt_beginDate
            // 
            this.txt_beginDate.EditValue = null;
            this.txt_beginDate.EnterMoveNextControl = true;
            this.txt_beginDate.Location = new System.Drawing.Point(290, 40);
            this.txt_beginDate.Name = "txt_beginDate";
            this.txt_beginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_beginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_beginDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_beginDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_beginDate.Properties.DisplayFormat.FormatString = "G";
            this.txt_beginDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_beginDate.Properties.EditFormat.FormatString = "G";
            this.txt_beginDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_beginDate.Properties.Mask.EditMask = "G";
            this.txt_beginDate.Size = new System.Drawing.Size(140, 20);
            this.txt_beginDate.TabIndex = 5;
            this.txt_beginDate.Tag = "START_DATE";
            this.txt_beginDate.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // gc_QuoteLimit
            // 
            this.gc_QuoteLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_QuoteLimit.Location = new System.Drawing.Point(2, 2);
            this.gc_QuoteLimit.MainView = this.gv_QuoteLimit;
            this.gc_QuoteLimit.Name = "gc_QuoteLimit";
            this.gc_QuoteLimit.Size = new System.Drawing.Size(955, 506);
            this.gc_QuoteLimit.TabIndex = 0;
            this.gc_QuoteLimit.TabStop = false;
            this.gc_QuoteLimit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_QuoteLimit});
            // 
            // gv_QuoteLimit
            // 
            this.gv_QuoteLimit.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_QuoteLimit.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_QuoteLimit.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_QuoteLimit.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_QuoteLimit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.QL_ID,
            this.USE_SITE,
            this.FEE_TYPE,
            this.WEIGHT1,
            this.START_DATE,
            this.END_DATE5,
            this.CLASS1,
            this.BILL_RULE});
            this.gv_QuoteLimit.GridControl = this.gc_QuoteLimit;
            this.gv_QuoteLimit.Name = "gv_QuoteLimit";
            this.gv_QuoteLimit.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_QuoteLimit.OptionsBehavior.Editable = false;
            this.gv_QuoteLimit.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_QuoteLimit.OptionsSelection.MultiSelect = true;
            this.gv_QuoteLimit.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_QuoteLimit.OptionsView.ColumnAutoWidth = false;
            this.gv_QuoteLimit.OptionsView.ShowFooter = true;
            this.gv_QuoteLimit.OptionsView.ShowGroupPanel = false;
            this.gv_QuoteLimit.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_Hint_CustomDrawRowIndicator);
            this.gv_QuoteLimit.EndSorting += new System.EventHandler(this.gv_QuoteLimit_EndSorting);
            this.gv_QuoteLimit.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Hint_FocusedRowChanged);
            // 
            // END_DATE5
            // 
            this.END_DATE5.Caption = "结束日期";
            this.END_DATE5.FieldName = "END_DATE5";
            this.END_DATE5.Name = "END_DATE5";
            this.END_DATE5.Visible = true;
            this.END_DATE5.VisibleIndex = 4;
            this.END_DATE5.Width = 148;
            // 
            // CLASS1
            // 
            this.CLASS1.Caption = "运输方式";
            this.CLASS1.FieldName = "CLASS1";
            this.CLASS1.Name = "CLASS1";
            this.CLASS1.Visible = true;
            this.CLASS1.VisibleIndex = 5;
            this.CLASS1.Width = 140;
            // 
            // BILL_RULE
            // 
            this.BILL_RULE.Caption = "单号规则";
            this.BILL_RULE.FieldName = "BILL_RULE";
            this.BILL_RULE.Name = "BILL_RULE";
            this.BILL_RULE.Visible = true;
            this.BILL_RULE.VisibleIndex = 6;
            this.BILL_RULE.Width = 142;
            // 
            // txt_endDate
            // 
            this.txt_endDate.EditValue = null;
            this.txt_endDate.EnterMoveNextControl = true;
            this.txt_endDate.Location = new System.Drawing.Point(520, 40);
            this.txt_endDate.Name = "txt_endDate";
            this.txt_endDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_endDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_endDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txt_endDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txt_endDate.Properties.DisplayFormat.FormatString = "G";
            this.txt_endDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_endDate.Properties.EditFormat.FormatString = "G";
            this.txt_endDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt_endDate.Properties.Mask.EditMask = "G";
            this.txt_endDate.Size = new System.Drawing.Size(140, 20);
            this.txt_endDate.TabIndex = 6;
            this.txt_endDate.Tag = "END_DATE5";
            this.txt_endDate.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_FEE_MONEY
            // 
            this.txt_FEE_MONEY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FEE_MONEY.EnterMoveNextControl = true;
            this.txt_FEE_MONEY.Location = new System.Drawing.Point(66, 40);
            this.txt_FEE_MONEY.Name = "txt_FEE_MONEY";
            this.txt_FEE_MONEY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_FEE_MONEY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txt_FEE_MONEY.Properties.Mask.EditMask = "n";
            this.txt_FEE_MONEY.Properties.MaxLength = 11;
            this.txt_FEE_MONEY.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.txt_FEE_MONEY.Properties.MinValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147352576});
            this.txt_FEE_MONEY.Size = new System.Drawing.Size(140, 20);
            this.txt_FEE_MONEY.TabIndex = 4;
            this.txt_FEE_MONEY.Tag = "WEIGHT1";
            this.txt_FEE_MONEY.Leave += new System.EventHandler(this.txt_Leave);
            this.txt_FEE_MONEY.Validating += new System.ComponentModel.CancelEventHandler(this.txt_FEE_MONEY_Validating);
            // 
            // lbl_ID
            // 
            this.lbl_ID.Location = new System.Drawing.Point(683, 42);
            this.lbl_ID.Name = "lbl_ID";
            this.lbl_ID.Size = new System.Drawing.Size(0, 14);
            this.lbl_ID.TabIndex = 86;
            this.lbl_ID.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(36, 42);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 86;
            this.labelControl14.Text = "重量";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "使用网点";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(236, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "费用类型";
            // 
            // cb_FeeType
            // 
            this.cb_FeeType.EnterMoveNextControl = true;
            this.cb_FeeType.Location = new System.Drawing.Point(290, 11);
            this.cb_FeeType.Name = "cb_FeeType";
            this.cb_FeeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_FeeType.Properties.NullText = "";
            this.cb_FeeType.Properties.PopupSizeable = false;
            this.cb_FeeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_FeeType.Size = new System.Drawing.Size(140, 20);
            this.cb_FeeType.TabIndex = 1;
            this.cb_FeeType.Tag = "FEE_TYPE";
            this.cb_FeeType.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // cb_CLASS
            // 
            this.cb_CLASS.EnterMoveNextControl = true;
            this.cb_CLASS.Location = new System.Drawing.Point(520, 10);
            this.cb_CLASS.Name = "cb_CLASS";
            this.cb_CLASS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_CLASS.Properties.NullText = "";
            this.cb_CLASS.Properties.PopupSizeable = false;
            this.cb_CLASS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_CLASS.Size = new System.Drawing.Size(140, 20);
            this.cb_CLASS.TabIndex = 2;
            this.cb_CLASS.Tag = "CLASS1";
            this.cb_CLASS.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // pc_Detail
            // 
            this.pc_Detail.Controls.Add(this.ube_Site);
            this.pc_Detail.Controls.Add(this.labelControl13);
            this.pc_Detail.Controls.Add(this.labelControl12);
            this.pc_Detail.Controls.Add(this.labelControl11);
            this.pc_Detail.Controls.Add(this.labelControl10);
            this.pc_Detail.Controls.Add(this.labelControl8);
            this.pc_Detail.Controls.Add(this.labelControl9);
            this.pc_Detail.Controls.Add(this.labelControl7);
            this.pc_Detail.Controls.Add(this.labelControl2);
            this.pc_Detail.Controls.Add(this.labelControl1);
            this.pc_Detail.Controls.Add(this.txt_beginDate);
            this.pc_Detail.Controls.Add(this.txt_endDate);
            this.pc_Detail.Controls.Add(this.txt_FEE_MONEY);
            this.pc_Detail.Controls.Add(this.lbl_ID);
            this.pc_Detail.Controls.Add(this.labelControl14);
            this.pc_Detail.Controls.Add(this.labelControl3);
            this.pc_Detail.Controls.Add(this.labelControl5);
            this.pc_Detail.Controls.Add(this.labelControl6);
            this.pc_Detail.Controls.Add(this.txt_BILL_RULE);
            this.pc_Detail.Controls.Add(this.labelControl4);
            this.pc_Detail.Controls.Add(this.cb_FeeType);
            this.pc_Detail.Controls.Add(this.cb_CLASS);
            this.pc_Detail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Detail.Location = new System.Drawing.Point(0, 0);
            this.pc_Detail.Name = "pc_Detail";
            this.pc_Detail.Size = new System.Drawing.Size(959, 91);
            this.pc_Detail.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(466, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 79;
            this.labelControl6.Text = "运输方式";
            // 
            // txt_BILL_RULE
            // 
            this.txt_BILL_RULE.EnterMoveNextControl = true;
            this.txt_BILL_RULE.Location = new System.Drawing.Point(737, 12);
            this.txt_BILL_RULE.Name = "txt_BILL_RULE";
            this.txt_BILL_RULE.Properties.MaxLength = 100;
            this.txt_BILL_RULE.Size = new System.Drawing.Size(140, 20);
            this.txt_BILL_RULE.TabIndex = 3;
            this.txt_BILL_RULE.Tag = "BILL_RULE";
            this.txt_BILL_RULE.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(683, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 80;
            this.labelControl4.Text = "单号规则";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gc_QuoteLimit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(959, 510);
            this.panelControl2.TabIndex = 3;
            // 
            // ube_Site
            // 
            this.ube_Site.Config = null;
            this.ube_Site.ConnectTxt = null;
            this.ube_Site.Location = new System.Drawing.Point(66, 14);
            this.ube_Site.Name = "ube_Site";
            this.ube_Site.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ube_Site.Result = null;
            this.ube_Site.Searchcolumn = null;
            this.ube_Site.Showtextcolumn = null;
            this.ube_Site.Size = new System.Drawing.Size(140, 20);
            this.ube_Site.SourceData = null;
            this.ube_Site.TabIndex = 286;
            this.ube_Site.Tag = "USE_SITE";
            this.ube_Site.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // FrmPriceCalcLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 510);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pc_Detail);
            this.Name = "FrmPriceCalcLimit";
            this.Text = "报价重量限制维护";
            this.Activated += new System.EventHandler(this.FrmPriceCalcLimit_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPriceCalcLimit_FormClosed);
            this.Load += new System.EventHandler(this.FrmImportantMessageHint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_beginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_QuoteLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_QuoteLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FEE_MONEY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FeeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CLASS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_Detail)).EndInit();
            this.pc_Detail.ResumeLayout(false);
            this.pc_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BILL_RULE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ube_Site.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
