namespace TALTARIA
{
    partial class FrmRegisterProblemQuery
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gc_Problem = new DevExpress.XtraGrid.GridControl();
            this.gv_Problem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPROBLEM_CAUSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREGISTER_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREGISTER_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREGISTER_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSEND_SITE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVERSION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVERSION_MAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREVERSION_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gc_Problem
            // 
            this.gc_Problem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Problem.Name = "gc_Problem";
            this.gc_Problem.MainView = this.gv_Problem;
            this.gc_Problem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Problem});
            // 
            // gv_Problem
            // 
            this.gv_Problem.Name = "gv_Problem";
            this.gv_Problem.GridControl = this.gc_Problem;
            this.gv_Problem.IndicatorWidth = 40;
            this.gv_Problem.OptionsBehavior.Editable = false;
            this.gv_Problem.OptionsView.ColumnAutoWidth = false;
            this.gv_Problem.OptionsView.ShowGroupPanel = false;
            this.gv_Problem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBILL_CODE,
            this.colTYPE,
            this.colPROBLEM_CAUSE,
            this.colREGISTER_SITE,
            this.colREGISTER_MAN,
            this.colREGISTER_DATE,
            this.colSEND_SITE,
            this.colREVERSION,
            this.colREVERSION_MAN,
            this.colREVERSION_DATE});
            // 
            // colBILL_CODE
            // 
            this.colBILL_CODE.Caption = "运单编号";
            this.colBILL_CODE.FieldName = "BILL_CODE";
            this.colBILL_CODE.Name = "colBILL_CODE";
            this.colBILL_CODE.Visible = true;
            this.colBILL_CODE.Width = 90;
            // 
            // colTYPE
            // 
            this.colTYPE.Caption = "问题类型";
            this.colTYPE.FieldName = "TYPE";
            this.colTYPE.Name = "colTYPE";
            this.colTYPE.Visible = true;
            this.colTYPE.Width = 90;
            // 
            // colPROBLEM_CAUSE
            // 
            this.colPROBLEM_CAUSE.Caption = "问题原因";
            this.colPROBLEM_CAUSE.FieldName = "PROBLEM_CAUSE";
            this.colPROBLEM_CAUSE.Name = "colPROBLEM_CAUSE";
            this.colPROBLEM_CAUSE.Visible = true;
            this.colPROBLEM_CAUSE.Width = 90;
            // 
            // colREGISTER_SITE
            // 
            this.colREGISTER_SITE.Caption = "登记网点";
            this.colREGISTER_SITE.FieldName = "REGISTER_SITE";
            this.colREGISTER_SITE.Name = "colREGISTER_SITE";
            this.colREGISTER_SITE.Visible = true;
            this.colREGISTER_SITE.Width = 90;
            // 
            // colREGISTER_MAN
            // 
            this.colREGISTER_MAN.Caption = "登记人";
            this.colREGISTER_MAN.FieldName = "REGISTER_MAN";
            this.colREGISTER_MAN.Name = "colREGISTER_MAN";
            this.colREGISTER_MAN.Visible = true;
            this.colREGISTER_MAN.Width = 90;
            // 
            // colREGISTER_DATE
            // 
            this.colREGISTER_DATE.Caption = "登记时间";
            this.colREGISTER_DATE.FieldName = "REGISTER_DATE";
            this.colREGISTER_DATE.Name = "colREGISTER_DATE";
            this.colREGISTER_DATE.Visible = true;
            this.colREGISTER_DATE.Width = 90;
            // 
            // colSEND_SITE
            // 
            this.colSEND_SITE.Caption = "寄件网点";
            this.colSEND_SITE.FieldName = "SEND_SITE";
            this.colSEND_SITE.Name = "colSEND_SITE";
            this.colSEND_SITE.Visible = true;
            this.colSEND_SITE.Width = 90;
            // 
            // colREVERSION
            // 
            this.colREVERSION.Caption = "回复内容";
            this.colREVERSION.FieldName = "REVERSION";
            this.colREVERSION.Name = "colREVERSION";
            this.colREVERSION.Visible = true;
            this.colREVERSION.Width = 90;
            // 
            // colREVERSION_MAN
            // 
            this.colREVERSION_MAN.Caption = "回复人";
            this.colREVERSION_MAN.FieldName = "REVERSION_MAN";
            this.colREVERSION_MAN.Name = "colREVERSION_MAN";
            this.colREVERSION_MAN.Visible = true;
            this.colREVERSION_MAN.Width = 90;
            // 
            // colREVERSION_DATE
            // 
            this.colREVERSION_DATE.Caption = "回复时间";
            this.colREVERSION_DATE.FieldName = "REVERSION_DATE";
            this.colREVERSION_DATE.Name = "colREVERSION_DATE";
            this.colREVERSION_DATE.Visible = true;
            this.colREVERSION_DATE.Width = 90;
            // 
            // FrmRegisterProblemQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Problem);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmRegisterProblemQuery";
            this.Text = "问题件回复查询";
            this.Load += new System.EventHandler(this.FrmRegisterProblemQuery_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gc_Problem;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Problem;
        private DevExpress.XtraGrid.Columns.GridColumn colBILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn colTYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colPROBLEM_CAUSE;
        private DevExpress.XtraGrid.Columns.GridColumn colREGISTER_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn colREGISTER_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colREGISTER_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn colSEND_SITE;
        private DevExpress.XtraGrid.Columns.GridColumn colREVERSION;
        private DevExpress.XtraGrid.Columns.GridColumn colREVERSION_MAN;
        private DevExpress.XtraGrid.Columns.GridColumn colREVERSION_DATE;
    }
}
