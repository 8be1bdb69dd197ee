using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace TALTARIA
{
    public partial class FrmChargesPriceCon : BaseFrm
    {


    }
}
