// Stand-in for DevExpress.XtraEditors.Drawing (DevExpress is served by no registry), written from the TALTARIA
// callers: what ButtonEdit.OnClickButton is given.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Drawing
{
    public partial class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        internal readonly EditorButton Button;
    }
}
