// Stand-in additions for DevExpress (DevExpress is served by no registry) that part 009 calls, written from its callers:
// its designers cast CheckedListBoxControl to ISupportInitialize.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public partial class CheckedListBoxControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
