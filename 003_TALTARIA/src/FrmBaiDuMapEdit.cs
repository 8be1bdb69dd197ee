/*
 * Loads a fixed map editing page into the embedded browser as soon as the form loads. All area
 * editing happens inside that page, and the form only hosts it and closes on Exit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace TALTARIA
{
    public partial class FrmBaiDuMapEdit : BaseFrm
    {
        public FrmBaiDuMapEdit()
        {
            InitializeComponent();
        }

        private void FrmBaiDuMapEdit_Load(object sender, EventArgs e)
        {
            string url_express = string.Format("http://{0}:{1}/MapInterface/map2.jsp", BussHelper.ipAddress, BussHelper.port);
            this.wb_Express.Navigate(url_express);
        }

        /// <summary>
        /// Closes with no unsaved-change check, since the form holds no data of its own.
        /// </summary>
        public override void Exit()
        {
            this.Close();
        }
    }
}
