// Stand-in additions for DevExpress (DevExpress is served by no registry) that part 021 calls, written from its callers:
// designers set DesignModeDataSource of a ComboBoxEdit and DateEdit (to null; kept only).
namespace DevExpress.XtraEditors
{
    public partial class PopupBaseEdit
    {
        public object DesignModeDataSource { get; set; }
    }
}
