// Stand-in additions for DevExpress (DevExpress is served by no registry) that part 010 calls, written from its callers:
// designers cast PanelControl/GroupControl and XtraTabControl to ISupportInitialize, and the home page's PictureEdit tiles and notice
// TreeList take clicks that land on their hosted controls.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class PanelControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A click on the shown picture is a click on the editor.</summary>
    public partial class PictureEdit
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Click += (s, a) => OnClick(a);
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>A double click on the hosted tree is a double click on the TreeList.</summary>
    public partial class TreeList
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.DoubleClick += (s, a) => OnDoubleClick(a);
        }
    }
}
