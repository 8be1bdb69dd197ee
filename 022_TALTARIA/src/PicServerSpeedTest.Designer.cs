namespace TALTARIA
{
    partial class PicServerSpeedTest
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbtn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_GetFastServer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn_StartTest = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Server = new DevExpress.XtraGrid.GridControl();
            this.gv_Server = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.COMPUTER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPEEDREMARK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPEED = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Server)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Server)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbtn_Close);
            this.panelControl1.Controls.Add(this.sbtn_GetFastServer);
            this.panelControl1.Controls.Add(this.sbtn_StartTest);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(518, 41);
            this.panelControl1.TabIndex = 0;
            // 
            // sbtn_Close
            // 
            this.sbtn_Close.Location = new System.Drawing.Point(253, 9);
            this.sbtn_Close.Name = "sbtn_Close";
            this.sbtn_Close.Size = new System.Drawing.Size(60, 23);
            this.sbtn_Close.TabIndex = 0;
            this.sbtn_Close.Text = "关闭";
            this.sbtn_Close.Click += new System.EventHandler(this.sbtn_Close_Click);
            // 
            // sbtn_GetFastServer
            // 
            this.sbtn_GetFastServer.Location = new System.Drawing.Point(126, 9);
            this.sbtn_GetFastServer.Name = "sbtn_GetFastServer";
            this.sbtn_GetFastServer.Size = new System.Drawing.Size(99, 23);
            this.sbtn_GetFastServer.TabIndex = 0;
            this.sbtn_GetFastServer.Text = "取最快服务器";
            this.sbtn_GetFastServer.Click += new System.EventHandler(this.sbtn_GetFastServer_Click);
            // 
            // sbtn_StartTest
            // 
            this.sbtn_StartTest.Location = new System.Drawing.Point(12, 9);
            this.sbtn_StartTest.Name = "sbtn_StartTest";
            this.sbtn_StartTest.Size = new System.Drawing.Size(88, 23);
            this.sbtn_StartTest.TabIndex = 0;
            this.sbtn_StartTest.Text = "开始测试";
            this.sbtn_StartTest.Click += new System.EventHandler(this.sbtn_StartTest_Click);
            // 
            // gc_Server
            // 
            this.gc_Server.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Server.Location = new System.Drawing.Point(0, 41);
            this.gc_Server.MainView = this.gv_Server;
            this.gc_Server.Name = "gc_Server";
            this.gc_Server.Size = new System.Drawing.Size(518, 302);
            this.gc_Server.TabIndex = 1;
            this.gc_Server.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Server});
            // 
            // gv_Server
            // 
            this.gv_Server.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.COMPUTER_NAME,
            this.SPEEDREMARK,
            this.SPEED});
            this.gv_Server.GridControl = this.gc_Server;
            this.gv_Server.Name = "gv_Server";
            this.gv_Server.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gv_Server.OptionsBehavior.Editable = false;
            this.gv_Server.OptionsBehavior.ReadOnly = true;
            this.gv_Server.OptionsSelection.MultiSelect = true;
            this.gv_Server.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gv_Server.OptionsView.ShowGroupPanel = false;
            // 
            // COMPUTER_NAME
            // 
            this.COMPUTER_NAME.Caption = "图片服务器名称";
            this.COMPUTER_NAME.FieldName = "COMPUTER_NAME";
            this.COMPUTER_NAME.Name = "COMPUTER_NAME";
            this.COMPUTER_NAME.Visible = true;
            this.COMPUTER_NAME.VisibleIndex = 0;
            // 
            // SPEEDREMARK
            // 
            this.SPEEDREMARK.Caption = "反应速度(值越小上传越快)";
            this.SPEEDREMARK.FieldName = "SPEEDREMARK";
            this.SPEEDREMARK.Name = "SPEEDREMARK";
            this.SPEEDREMARK.Visible = true;
            this.SPEEDREMARK.VisibleIndex = 1;
            // 
            // SPEED
            // 
            this.SPEED.Caption = "SPEED";
            this.SPEED.FieldName = "SPEED";
            this.SPEED.Name = "SPEED";
            // 
            // PicServerSpeedTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 343);
            this.Controls.Add(this.gc_Server);
            this.Controls.Add(this.panelControl1);
            this.Name = "PicServerSpeedTest";
            this.Text = "图片服务器速度测试";
            this.Load += new System.EventHandler(this.PicServerSpeedTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Server)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Server)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gc_Server;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Server;
        private DevExpress.XtraGrid.Columns.GridColumn COMPUTER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn SPEED;
        private DevExpress.XtraEditors.SimpleButton sbtn_Close;
        private DevExpress.XtraEditors.SimpleButton sbtn_GetFastServer;
        private DevExpress.XtraEditors.SimpleButton sbtn_StartTest;
        private DevExpress.XtraGrid.Columns.GridColumn SPEEDREMARK;

    }
}
