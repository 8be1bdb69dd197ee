namespace TALTARIA
{
    partial class FrmRecScanSon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUB_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txt_SUB_BILL_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_WEIGHT = new DevExpress.XtraEditors.TextEdit();
            this.gc_SubBill = new DevExpress.XtraGrid.GridControl();
            this.gv_SubBill = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SUB_BILL_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WEIGHT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_SubBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SubBill)).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "主单号";
            this.txt_BILL_CODE.Location = new System.Drawing.Point(90, 20);
            this.txt_BILL_CODE.Name = "txt_BILL_CODE";
            this.txt_BILL_CODE.Properties.ReadOnly = true;
            this.txt_BILL_CODE.Size = new System.Drawing.Size(150, 20);
            this.labelControl2.Location = new System.Drawing.Point(260, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "子单数";
            this.txt_SUB_COUNT.Location = new System.Drawing.Point(320, 20);
            this.txt_SUB_COUNT.Name = "txt_SUB_COUNT";
            this.txt_SUB_COUNT.Properties.ReadOnly = true;
            this.txt_SUB_COUNT.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.Location = new System.Drawing.Point(20, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "子单号";
            this.txt_SUB_BILL_CODE.Location = new System.Drawing.Point(90, 50);
            this.txt_SUB_BILL_CODE.Name = "txt_SUB_BILL_CODE";
            this.txt_SUB_BILL_CODE.Size = new System.Drawing.Size(150, 20);
            this.txt_SUB_BILL_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SUB_BILL_CODE_KeyDown);
            this.labelControl4.Location = new System.Drawing.Point(260, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "重量";
            this.txt_WEIGHT.Location = new System.Drawing.Point(320, 50);
            this.txt_WEIGHT.Name = "txt_WEIGHT";
            this.txt_WEIGHT.Size = new System.Drawing.Size(60, 20);
            this.gc_SubBill.Location = new System.Drawing.Point(20, 85);
            this.gc_SubBill.MainView = this.gv_SubBill;
            this.gc_SubBill.Name = "gc_SubBill";
            this.gc_SubBill.Size = new System.Drawing.Size(360, 200);
            this.gc_SubBill.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv_SubBill });
            this.gv_SubBill.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.SUB_BILL_CODE, this.WEIGHT });
            this.gv_SubBill.GridControl = this.gc_SubBill;
            this.gv_SubBill.Name = "gv_SubBill";
            this.gv_SubBill.OptionsBehavior.Editable = false;
            this.gv_SubBill.OptionsView.ShowGroupPanel = false;
            this.SUB_BILL_CODE.Caption = "子单号";
            this.SUB_BILL_CODE.FieldName = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Name = "SUB_BILL_CODE";
            this.SUB_BILL_CODE.Visible = true;
            this.SUB_BILL_CODE.VisibleIndex = 0;
            this.WEIGHT.Caption = "重量";
            this.WEIGHT.FieldName = "WEIGHT";
            this.WEIGHT.Name = "WEIGHT";
            this.WEIGHT.Visible = true;
            this.WEIGHT.VisibleIndex = 1;
            this.btn_OK.Location = new System.Drawing.Point(110, 300);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.Location = new System.Drawing.Point(215, 300);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.ClientSize = new System.Drawing.Size(400, 340);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txt_BILL_CODE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txt_SUB_COUNT);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txt_SUB_BILL_CODE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txt_WEIGHT);
            this.Controls.Add(this.gc_SubBill);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecScanSon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "子单扫描录入";
            this.Load += new System.EventHandler(this.FrmRecScanSon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_SubBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_SubBill)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_SUB_COUNT;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txt_SUB_BILL_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_WEIGHT;
        private DevExpress.XtraGrid.GridControl gc_SubBill;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_SubBill;
        private DevExpress.XtraGrid.Columns.GridColumn SUB_BILL_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn WEIGHT;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
    }
}
