// Stand-in additions for DevExpress (DevExpress is served by no registry) that part 013 calls, written from its callers:
// a form's designer sets the form's own Appearance (kept only).
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
