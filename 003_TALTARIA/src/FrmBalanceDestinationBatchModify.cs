/*
 * A dialog with one text box and confirm and cancel buttons that exposes a public result string,
 * empty by default, for callers to read; cancel just closes the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace TALTARIA
{
    public partial class FrmBalanceDestinationBatchModify : BaseFrm
    {
        public string result = string.Empty;
        public FrmBalanceDestinationBatchModify()
        {
            InitializeComponent();
        }

        private void FrmBalanceDestinationBatchModify_Load(object sender, EventArgs e)
        {

        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
