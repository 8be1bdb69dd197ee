// Stand-in for DevExpress.XtraBars (DevExpress is served by no registry), written from the TALTARIA callers.
// BackstageViewControl is a plain list of buttons; a click or hover on one fires the item's event.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItem item) { Item = item; }
        public BackstageViewItem Item { get; }
    }

    public abstract class BackstageViewItem
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        internal abstract Control CreateView();
    }

    public class BackstageViewItemSeparator : BackstageViewItem
    {
        internal override Control CreateView() => new Label { Height = 2, Width = 150, BorderStyle = BorderStyle.Fixed3D };
    }

    public class BackstageViewButtonItem : BackstageViewItem
    {
        readonly Button view = new Button { Width = 150, FlatStyle = FlatStyle.Flat };
        bool visible = true;

        public BackstageViewButtonItem()
        {
            view.Click += (s, e) => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
            view.MouseEnter += (s, e) => ItemHover?.Invoke(this, new BackstageViewItemEventArgs(this));
        }

        public string Caption { get => view.Text; set => view.Text = value; }
        public bool Visible { get => visible; set => view.Visible = visible = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public event BackstageViewItemEventHandler ItemClick;
        public event BackstageViewItemEventHandler ItemHover;

        internal override Control CreateView() => view;
    }

    public class BackstageViewItemCollection : List<BackstageViewItem>
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public new void Add(BackstageViewItem item) { base.Add(item); owner.Controls.Add(item.CreateView()); }
        public void AddRange(BackstageViewItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BackstageViewControl : FlowLayoutPanel
    {
        public BackstageViewControl() { FlowDirection = FlowDirection.TopDown; Items = new BackstageViewItemCollection(this); }
        public BackstageViewItemCollection Items { get; }
    }
}
