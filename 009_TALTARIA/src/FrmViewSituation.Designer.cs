namespace TALTARIA
{
    partial class FrmViewSituation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.xtc_View = new DevExpress.XtraTab.XtraTabControl();
            this.已看站点人员 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_View = new DevExpress.XtraGrid.GridControl();
            this.gv_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SITE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMPLOYEE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEE_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.未看站点 = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Site = new DevExpress.XtraGrid.GridControl();
            this.gv_Site = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SE_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SE_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtc_View)).BeginInit();
            this.xtc_View.SuspendLayout();
            this.已看站点人员.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View)).BeginInit();
            this.未看站点.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Site)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).BeginInit();
            this.SuspendLayout();
            // 
            // xtc_View
            // 
            this.xtc_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtc_View.Location = new System.Drawing.Point(0, 0);
            this.xtc_View.Name = "xtc_View";
            this.xtc_View.SelectedTabPage = this.已看站点人员;
            this.xtc_View.Size = new System.Drawing.Size(586, 378);
            this.xtc_View.TabIndex = 0;
            this.xtc_View.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.已看站点人员,
            this.未看站点});
            // 
            // 已看站点人员
            // 
            this.已看站点人员.Controls.Add(this.gc_View);
            this.已看站点人员.Name = "已看站点人员";
            this.已看站点人员.Size = new System.Drawing.Size(580, 349);
            this.已看站点人员.Text = "已看站点人员";
            // 
            // gc_View
            // 
            this.gc_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_View.Location = new System.Drawing.Point(0, 0);
            this.gc_View.MainView = this.gv_View;
            this.gc_View.Name = "gc_View";
            this.gc_View.Size = new System.Drawing.Size(580, 349);
            this.gc_View.TabIndex = 0;
            this.gc_View.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_View});
            // 
            // gv_View
            // 
            this.gv_View.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_View.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SITE_NAME,
            this.EMPLOYEE_NAME,
            this.SEE_DATE});
            this.gv_View.GridControl = this.gc_View;
            this.gv_View.Name = "gv_View";
            this.gv_View.OptionsBehavior.Editable = false;
            this.gv_View.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_View.OptionsView.ColumnAutoWidth = false;
            this.gv_View.OptionsView.ShowFooter = true;
            this.gv_View.OptionsView.ShowGroupPanel = false;
            // 
            // SITE_NAME
            // 
            this.SITE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SITE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SITE_NAME.Caption = "站点名称";
            this.SITE_NAME.FieldName = "SITE_NAME";
            this.SITE_NAME.Name = "SITE_NAME";
            this.SITE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SITE_NAME", "记录数：{0}")});
            this.SITE_NAME.Visible = true;
            this.SITE_NAME.VisibleIndex = 0;
            this.SITE_NAME.Width = 110;
            // 
            // EMPLOYEE_NAME
            // 
            this.EMPLOYEE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.EMPLOYEE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EMPLOYEE_NAME.Caption = "员工姓名";
            this.EMPLOYEE_NAME.FieldName = "EMPLOYEE_NAME";
            this.EMPLOYEE_NAME.Name = "EMPLOYEE_NAME";
            this.EMPLOYEE_NAME.Visible = true;
            this.EMPLOYEE_NAME.VisibleIndex = 1;
            this.EMPLOYEE_NAME.Width = 90;
            // 
            // SEE_DATE
            // 
            this.SEE_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEE_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEE_DATE.Caption = "查看日期";
            this.SEE_DATE.FieldName = "SEE_DATE";
            this.SEE_DATE.Name = "SEE_DATE";
            this.SEE_DATE.Visible = true;
            this.SEE_DATE.VisibleIndex = 2;
            this.SEE_DATE.Width = 144;
            // 
            // 未看站点
            // 
            this.未看站点.Controls.Add(this.gc_Site);
            this.未看站点.Name = "未看站点";
            this.未看站点.Size = new System.Drawing.Size(580, 349);
            this.未看站点.Text = "未看站点";
            // 
            // gc_Site
            // 
            this.gc_Site.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Site.Location = new System.Drawing.Point(0, 0);
            this.gc_Site.MainView = this.gv_Site;
            this.gc_Site.Name = "gc_Site";
            this.gc_Site.Size = new System.Drawing.Size(580, 349);
            this.gc_Site.TabIndex = 1;
            this.gc_Site.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Site});
            // 
            // gv_Site
            // 
            this.gv_Site.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_Site.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_Site.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SE_NAME,
            this.SE_CODE});
            this.gv_Site.GridControl = this.gc_Site;
            this.gv_Site.Name = "gv_Site";
            this.gv_Site.OptionsBehavior.Editable = false;
            this.gv_Site.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_Site.OptionsView.ColumnAutoWidth = false;
            this.gv_Site.OptionsView.ShowFooter = true;
            this.gv_Site.OptionsView.ShowGroupPanel = false;
            // 
            // SE_NAME
            // 
            this.SE_NAME.AppearanceHeader.Options.UseTextOptions = true;
            this.SE_NAME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SE_NAME.Caption = "站点名称";
            this.SE_NAME.FieldName = "SE_NAME";
            this.SE_NAME.Name = "SE_NAME";
            this.SE_NAME.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "SE_NAME", "记录数：{0}")});
            this.SE_NAME.Visible = true;
            this.SE_NAME.VisibleIndex = 0;
            this.SE_NAME.Width = 124;
            // 
            // SE_CODE
            // 
            this.SE_CODE.AppearanceHeader.Options.UseTextOptions = true;
            this.SE_CODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SE_CODE.Caption = "站点编号";
            this.SE_CODE.FieldName = "SE_CODE";
            this.SE_CODE.Name = "SE_CODE";
            this.SE_CODE.Visible = true;
            this.SE_CODE.VisibleIndex = 1;
            this.SE_CODE.Width = 113;
            // 
            // FrmViewSituation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 378);
            this.Controls.Add(this.xtc_View);
            this.Name = "FrmViewSituation";
            this.Text = "查看情况";
            this.Load += new System.EventHandler(this.FrmViewSituation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtc_View)).EndInit();
            this.xtc_View.ResumeLayout(false);
            this.已看站点人员.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_View)).EndInit();
            this.未看站点.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Site)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Site)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtc_View;
        private DevExpress.XtraTab.XtraTabPage 已看站点人员;
        private DevExpress.XtraTab.XtraTabPage 未看站点;
        private DevExpress.XtraGrid.GridControl gc_View;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_View;
        private DevExpress.XtraGrid.Columns.GridColumn SITE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn EMPLOYEE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SEE_DATE;
        private DevExpress.XtraGrid.GridControl gc_Site;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Site;
        private DevExpress.XtraGrid.Columns.GridColumn SE_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SE_CODE;
    }
}
