// Stand-in for DevExpress.XtraEditors.DataNavigator (DevExpress is served by no registry): a row navigator over a
// DataSource, written from the TALTARIA callers. A button raises ButtonClick first, then moves the position.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Center }

    public partial class NavigatorButton
    {
        bool visible = true;
        internal Action Changed;
        internal NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public partial class NavigatorButtons
    {
        internal readonly NavigatorButton[] All;
        internal NavigatorButtons()
        {
            All = new NavigatorButton[10];
            foreach (NavigatorButtonType t in Enum.GetValues(typeof(NavigatorButtonType))) All[(int)t] = new NavigatorButton(t);
        }
        public NavigatorButton PrevPage => All[1];
        public NavigatorButton NextPage => All[4];
        public NavigatorButton Append => All[6];
        public NavigatorButton Remove => All[7];
        public NavigatorButton EndEdit => All[8];
        public NavigatorButton CancelEdit => All[9];
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
    public partial class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
    }

    /// <summary>Buttons that move through the rows of DataSource/DataMember, and a text "{0} of {1}".</summary>
    public partial class DataNavigator : BaseControl
    {
        static readonly string[] glyphs = { "|◂", "◂◂", "◂", "▸", "▸▸", "▸|", "+", "-", "✓", "✗" };
        readonly Label text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        object dataSource;
        string dataMember = "";
        CurrencyManager manager;
        public DataNavigator()
        {
            Size = new Size(240, 24);
            foreach (NavigatorButton b in Buttons.All) b.Changed = BuildButtons;
            BuildButtons();
        }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavigatorButtonsTextLocation TextLocation { get; set; } = NavigatorButtonsTextLocation.Center;
        public string TextStringFormat { get; set; } = "Record {0} of {1}";
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }
        public event NavigatorButtonClickEventHandler ButtonClick;

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Bind(); }
        void Bind()
        {
            if (manager != null) { manager.PositionChanged -= OnMoved; manager.ListChanged -= OnMoved; }
            manager = dataSource == null || BindingContext == null ? null : BindingContext[dataSource, dataMember] as CurrencyManager;
            if (manager != null) { manager.PositionChanged += OnMoved; manager.ListChanged += OnMoved; }
            ShowText();
        }
        void OnMoved(object sender, EventArgs e) => ShowText();
        void ShowText()
        {
            int count = manager?.Count ?? 0;
            text.Text = TextLocation == NavigatorButtonsTextLocation.None ? "" : string.Format(TextStringFormat, count == 0 ? 0 : manager.Position + 1, count);
        }
        void BuildButtons()
        {
            Controls.Clear();
            Controls.Add(text);
            for (int i = Buttons.All.Length - 1; i >= 0; i--)
            {
                NavigatorButton nb = Buttons.All[i];
                if (!nb.Visible) continue;
                Button b = new Button { Text = glyphs[i], Width = 26, Dock = DockStyle.Left, TabStop = false, FlatStyle = FlatStyle.System };
                b.Click += (s, e) => Press(nb);
                Controls.Add(b);
            }
        }
        void Press(NavigatorButton nb)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(nb);
            ButtonClick?.Invoke(this, e);
            if (manager == null) return;
            switch (nb.ButtonType)
            {
                case NavigatorButtonType.First: manager.Position = 0; break;
                case NavigatorButtonType.PrevPage: manager.Position -= 10; break;
                case NavigatorButtonType.Prev: manager.Position--; break;
                case NavigatorButtonType.Next: manager.Position++; break;
                case NavigatorButtonType.NextPage: manager.Position += 10; break;
                case NavigatorButtonType.Last: manager.Position = manager.Count - 1; break;
                case NavigatorButtonType.Append: manager.AddNew(); break;
                case NavigatorButtonType.Remove: if (manager.Count > 0) manager.RemoveAt(manager.Position); break;
                case NavigatorButtonType.EndEdit: manager.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: manager.CancelCurrentEdit(); break;
            }
        }
    }
}
