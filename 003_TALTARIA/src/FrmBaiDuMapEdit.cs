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
using LayeringCommon.BaseComponent;
using DevExpress.XtraEditors;
using TALTARIA.SystemManage.BLL;
using TALTARIA.SystemManage.Model;
using LayeringCommon;
using Base.CommonFacade;
using Base;
using Common;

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
            string url_express = string.Format("http://203.0.113.20:8315/MapInterface/map2.jsp");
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
