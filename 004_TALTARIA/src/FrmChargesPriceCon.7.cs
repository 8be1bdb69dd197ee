using DevExpress.XtraEditors;
using TALTARIA.Handller;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {


    }
}
