/*
 * Shows a fixed web map page in the embedded browser when the form loads, and its button opens the
 * same page outside the form through a separate process. Both handlers build the address on their
 * own, so changing the page means editing both places.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Diagnostics;

namespace TALTARIA
{
    public partial class FrmBaiDuMap : BaseFrm
    {
        public FrmBaiDuMap()
        {
            InitializeComponent();
        }

        private void FrmBaiDuMap_Load(object sender, EventArgs e)
        {
            string url_express = string.Format("http://{0}:{1}/MapInterface/jsp/map/main.jsp", BussHelper.ipAddress, BussHelper.port);
            this.wb_Express.Navigate(url_express);
        }

        public override void Exit()
        {
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string url_express = string.Format("http://{0}:{1}/MapInterface/jsp/map/main.jsp", BussHelper.ipAddress, BussHelper.port);
            // Starts explorer.exe with the address as its only argument, so the shell opens the
            // page outside this form; the handler returns without waiting for that process.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = url_express.ToString();
            p.Start();
            p.Dispose();
        }
    }
}
