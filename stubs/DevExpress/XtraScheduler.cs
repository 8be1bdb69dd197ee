// Stand-in for DevExpress.XtraScheduler (DevExpress is served by no registry), written from the TALTARIA callers.
namespace DevExpress.XtraScheduler.UI
{
    /// <summary>A combo box editor (the callers only place it and set its buttons).</summary>
    public class TimeZoneEdit : DevExpress.XtraEditors.ComboBoxEdit { }
}
