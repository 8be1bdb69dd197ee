// Stand-in for DevExpress.XtraTab (DevExpress is served by no registry): a tab control on top of the WinForms
// TabControl, only with the members the TALTARIA parts call. Appearance settings are kept only.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    /// <summary>Tabs of XtraTabPages; SelectedPageChanged follows the selected page.</summary>
    public partial class XtraTabControl : TabControl
    {
        XtraTabPage shown;
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public BorderStyles BorderStyle { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        /// <summary>Counts the pages hidden by PageVisible = false, which DevExpress keeps among its pages.</summary>
        public int SelectedTabPageIndex
        {
            get { int i = SelectedIndex; if (i >= 0) foreach (XtraTabPage h in hidden.OrderBy(p => p.hiddenAt)) if (h.hiddenAt <= i) i++; return i; }
            set { if (hidden.Any(h => h.hiddenAt == value)) return; int i = value; foreach (XtraTabPage h in hidden) if (h.hiddenAt < value) i--; SelectedIndex = i; }
        }
        internal bool reselecting;
        internal readonly System.Collections.Generic.List<XtraTabPage> hidden = new System.Collections.Generic.List<XtraTabPage>();
        public event TabPageChangedEventHandler SelectedPageChanged;
        /// <summary>Pages set invisible before they were added leave the tabs when the control is shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (TabPage p in new System.Collections.ArrayList(TabPages)) if (p is XtraTabPage x && !x.PageVisible) x.Hide(this);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (reselecting) return;
            XtraTabPage prev = shown;
            shown = SelectedTabPage;
            if (prev != shown) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, shown));
        }
    }

    /// <summary>A tab page; PageVisible = false takes it out of its tabs until it is set true again.</summary>
    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        XtraTabControl hiddenFrom;
        internal int hiddenAt;
        public new PageAppearance Appearance { get; } = new PageAppearance();
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                pageVisible = value;
                if (!value && Parent is XtraTabControl tc) Hide(tc);
                else if (value && hiddenFrom != null)
                {
                    hiddenFrom.TabPages.Insert(Math.Min(hiddenAt, hiddenFrom.TabPages.Count), this);
                    hiddenFrom.hidden.Remove(this);
                    hiddenFrom = null;
                }
            }
        }
        internal void Hide(XtraTabControl tc)
        {
            hiddenFrom = tc;
            hiddenAt = tc.TabPages.IndexOf(this);
            tc.hidden.Add(this);
            tc.TabPages.Remove(this);
            // the page left selected is shown again (Mono keeps it hidden when the removed page sat before it)
            if (tc.SelectedTab is XtraTabPage sel && !sel.Visible) { tc.reselecting = true; tc.SelectedIndex = -1; tc.reselecting = false; tc.SelectedTab = sel; }
        }
    }
}
