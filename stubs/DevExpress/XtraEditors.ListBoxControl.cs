// Stand-in additions for DevExpress (DevExpress is served by no registry) that part 003 calls, written from its callers:
// the export dialog its screens open (005 FrmExportGrid) casts its ListBoxControls to ISupportInitialize.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
