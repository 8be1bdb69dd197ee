
namespace TALTARIA
{
    partial class FrmTruckAccountManage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtTruckNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTruckName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckNum = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_CardCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_TruckName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gc_Info = new DevExpress.XtraGrid.GridControl();
            this.gv_info = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TRUCK_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CARD_CODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRCUK_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUR_MONEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.curDataSource1 = new CurDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtTruckNum);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtCardCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtTruckName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1002, 47);
            this.panelControl1.TabIndex = 1;
            // 
            // txtTruckNum
            // 
            this.txtTruckNum.Location = new System.Drawing.Point(457, 14);
            this.txtTruckNum.Name = "txtTruckNum";
            this.txtTruckNum.Size = new System.Drawing.Size(142, 20);
            this.txtTruckNum.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(415, 17);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "车牌号";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(262, 14);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(142, 20);
            this.txtCardCode.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "卡号";
            // 
            // txtTruckName
            // 
            this.txtTruckName.Location = new System.Drawing.Point(76, 14);
            this.txtTruckName.Name = "txtTruckName";
            this.txtTruckName.Size = new System.Drawing.Size(142, 20);
            this.txtTruckName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "班车名称";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txt_TruckNum);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txt_CardCode);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txt_TruckName);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 47);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1002, 79);
            this.panelControl2.TabIndex = 2;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(283, 44);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(142, 20);
            this.textEdit1.TabIndex = 13;
            this.textEdit1.Tag = "CUR_MONEY";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(253, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "金额";
            // 
            // txt_TruckNum
            // 
            this.txt_TruckNum.Location = new System.Drawing.Point(76, 44);
            this.txt_TruckNum.Name = "txt_TruckNum";
            this.txt_TruckNum.Size = new System.Drawing.Size(142, 20);
            this.txt_TruckNum.TabIndex = 11;
            this.txt_TruckNum.Tag = "TRCUK_NUM";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(34, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "车牌号";
            // 
            // txt_CardCode
            // 
            this.txt_CardCode.Location = new System.Drawing.Point(283, 12);
            this.txt_CardCode.Name = "txt_CardCode";
            this.txt_CardCode.Size = new System.Drawing.Size(142, 20);
            this.txt_CardCode.TabIndex = 9;
            this.txt_CardCode.Tag = "CARD_CODE";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "卡号";
            // 
            // txt_TruckName
            // 
            this.txt_TruckName.Location = new System.Drawing.Point(76, 12);
            this.txt_TruckName.Name = "txt_TruckName";
            this.txt_TruckName.Size = new System.Drawing.Size(142, 20);
            this.txt_TruckName.TabIndex = 7;
            this.txt_TruckName.Tag = "TRUCK_NAME";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(22, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "班车名称";
            // 
            // gc_Info
            // 
            this.gc_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Info.Location = new System.Drawing.Point(0, 126);
            this.gc_Info.MainView = this.gv_info;
            this.gc_Info.Name = "gc_Info";
            this.gc_Info.Size = new System.Drawing.Size(1002, 370);
            this.gc_Info.TabIndex = 3;
            this.gc_Info.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_info});
            // 
            // gv_info
            // 
            this.gv_info.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_info.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_info.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.TRUCK_NAME,
            this.CARD_CODE,
            this.TRCUK_NUM,
            this.CUR_MONEY});
            this.gv_info.GridControl = this.gc_Info;
            this.gv_info.Name = "gv_info";
            this.gv_info.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_info.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_info.OptionsSelection.MultiSelect = true;
            this.gv_info.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gv_info.OptionsView.ColumnAutoWidth = false;
            this.gv_info.OptionsView.ShowFooter = true;
            this.gv_info.OptionsView.ShowGroupPanel = false;
            // 
            // TRUCK_NAME
            // 
            this.TRUCK_NAME.Caption = "班车名称";
            this.TRUCK_NAME.FieldName = "TRUCK_NAME";
            this.TRUCK_NAME.Name = "TRUCK_NAME";
            this.TRUCK_NAME.Visible = true;
            this.TRUCK_NAME.VisibleIndex = 0;
            this.TRUCK_NAME.Width = 162;
            // 
            // CARD_CODE
            // 
            this.CARD_CODE.Caption = "卡号";
            this.CARD_CODE.FieldName = "CARD_CODE";
            this.CARD_CODE.Name = "CARD_CODE";
            this.CARD_CODE.Visible = true;
            this.CARD_CODE.VisibleIndex = 1;
            this.CARD_CODE.Width = 146;
            // 
            // TRCUK_NUM
            // 
            this.TRCUK_NUM.Caption = "车牌号";
            this.TRCUK_NUM.FieldName = "TRCUK_NUM";
            this.TRCUK_NUM.Name = "TRCUK_NUM";
            this.TRCUK_NUM.Visible = true;
            this.TRCUK_NUM.VisibleIndex = 2;
            this.TRCUK_NUM.Width = 89;
            // 
            // CUR_MONEY
            // 
            this.CUR_MONEY.Caption = "当前金额";
            this.CUR_MONEY.FieldName = "CUR_MONEY";
            this.CUR_MONEY.Name = "CUR_MONEY";
            this.CUR_MONEY.Visible = true;
            this.CUR_MONEY.VisibleIndex = 3;
            this.CUR_MONEY.Width = 172;
            // 
            // curDataSource1
            // 
            this.curDataSource1.CurAddCellValueChanged = true;
            this.curDataSource1.CurAddLeave = true;
            this.curDataSource1.CurGridControl = this.gc_Info;
            this.curDataSource1.CurGridView = this.gv_info;
            this.curDataSource1.CurLockRow = false;
            this.curDataSource1.CurPanelControl = this.panelControl2;
            this.curDataSource1.FrmFullName = null;
            // 
            // FrmTruckAccountManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 496);
            this.Controls.Add(this.gc_Info);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTruckAccountManage";
            this.Text = "班车账户管理";
            this.Load += new System.EventHandler(this.FrmTruckAccountManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTruckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TruckName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtTruckNum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCardCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtTruckName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txt_TruckNum;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txt_CardCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txt_TruckName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gc_Info;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_info;
        private DevExpress.XtraGrid.Columns.GridColumn TRUCK_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn CARD_CODE;
        private DevExpress.XtraGrid.Columns.GridColumn TRCUK_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn CUR_MONEY;
        private CurDataSource curDataSource1;
    }
}
