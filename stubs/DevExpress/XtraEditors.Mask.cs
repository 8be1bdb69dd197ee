// Stand-in for DevExpress.XtraEditors.Mask (DevExpress is served by no registry): mask settings of an editor,
// written from the TALTARIA callers. A text editor keeps typed text a number under a Numeric mask; other masks are kept only.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx, DateTime }
    public enum AutoCompleteType { None }

    public partial class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
    }
}
