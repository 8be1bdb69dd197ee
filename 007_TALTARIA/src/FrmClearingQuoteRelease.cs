using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace TALTARIA
{
    public partial class FrmClearingQuoteRelease : BaseFrm
    {
        private DataTable dt_QuoteCreditScores = new DataTable();
        private DataTable dt_Site = new DataTable();
        private int flag = 0;
        OpenFileDialog ofg = null;
        public FrmClearingQuoteRelease()
        {
            InitializeComponent();
        }

        private void FrmClearingQuoteRelease_Load(object sender, EventArgs e)
        {

        }

        public override void Add()
        {
        }

        public override void Modify()
        {

        }

        public override void Delete()
        {


        }
        public override void Serach()
        {
            BindGrid();
        }

        public override void Save()
        {
           
           }
        public void BindGrid()
        {
          
        }

        /// <summary>
        ///加载 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_Hint_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// 加载 2
        /// </summary>
        public void ShowDetail()
        {
           
        }

         private void btn_RemoveFile_Click(object sender, EventArgs e)
        {
            ofg = null;
            txt_FileName.Text = String.Empty;
        }

        private void btn_AddFile_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 限制接收网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_LimitSite_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接收大区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UseArea_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 接收网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UseSite_Click(object sender, EventArgs e)
        {

        }
        
    }
}
