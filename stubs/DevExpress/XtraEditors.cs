// Stand-in for DevExpress.XtraEditors (DevExpress is served by no registry): only the members the TALTARIA
// parts call, written from those callers on top of System.Windows.Forms. Editors hold and return their values;
// a text editor hosts a TextBox, a check editor a CheckBox, a button a Button, and drop-downs open a list or a
// calendar below the editor. Appearance and look-and-feel settings are kept only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public partial class XtraForm : Form
    {
        // Mono gives a dialog that an MDI child opens the main window as its owner; as on Windows, the dialog's Owner
        // stays the child that opened it (the screens' dialogs read their opener through Owner)
        Form opener;

        public new Form Owner
        {
            get { return base.Owner; }
            set { opener = value; base.Owner = value; }
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            opener = owner as Form;
            return base.ShowDialog(owner);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (opener != null && base.Owner != opener) base.Owner = opener;
            base.OnLoad(e);
        }

        // Mono's main window validates an MDI child's focused control again whenever it selects that child (the child's
        // Select(), the main window's activation as a message box closes), so a check that shows a message showed it
        // without end; as on Windows, selecting the child that holds the focus leaves the focus where it is
        public override bool Focused => base.Focused || IsMdiChild && ContainsFocus;
    }
    public partial class XtraUserControl : UserControl { }
    public partial class BaseControl : Control { }

    public partial class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A text painted on the form; sizes itself to its text unless AutoSizeMode is None.</summary>
    public partial class LabelControl : BaseStyleControl
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
        }
        LabelAutoSizeMode autoSizeMode;
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitText(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }
        void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                Height = TextRenderer.MeasureText(Text, Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height;
            else Size = TextRenderer.MeasureText(Text, Font);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags f = TextFormatFlags.VerticalCenter | (autoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : 0);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }

    /// <summary>A push button: hosts a Button and raises Click; can be a form's Accept/Cancel button.</summary>
    public partial class BaseButton : BaseStyleControl, IButtonControl
    {
        internal readonly Button button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };
        public BaseButton()
        {
            Size = new Size(75, 23);
            SetStyle(ControlStyles.Selectable, false);
            Controls.Add(button);
            button.Click += (s, e) => OnClick(e);
            button.KeyDown += (s, e) => OnKeyDown(e);
        }
        public override string Text { get => button.Text; set => button.Text = value; }
        public DialogResult DialogResult { get => button.DialogResult; set => button.DialogResult = value; }
        void IButtonControl.NotifyDefault(bool value) => button.NotifyDefault(value);
        void IButtonControl.PerformClick()
        {
            Form f = FindForm();
            if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult;
            OnClick(EventArgs.Empty);
        }
        public new bool Focus() => button.Focus();
        // deferred: a form's Enter key makes this its ActiveControl and clicks only while it still is
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); BeginInvoke(new MethodInvoker(() => button.Focus())); }
    }

    public partial class SimpleButton : BaseButton
    {
        static readonly ToolTip tips = new ToolTip();
        string toolTip;
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(button, value); } }
    }

    /// <summary>A button that stays down: a click toggles Checked.</summary>
    public partial class CheckButton : SimpleButton
    {
        bool isChecked;
        public CheckButton() { button.Click += (s, e) => Checked = !Checked; }
        bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                button.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler CheckedChanged;
    }

    public partial class PanelControl : Panel
    {
        public new BorderStyles BorderStyle { get; set; }
    }

    /// <summary>A panel with a caption bar at its top; docked children stay below the caption.</summary>
    public partial class GroupControl : PanelControl
    {
        const int CaptionHeight = 20;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); Padding = new Padding(2, CaptionHeight + 1, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle cap = new Rectangle(0, 0, Width - 1, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, cap);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public partial class XtraScrollableControl : ScrollableControl { public XtraScrollableControl() { AutoScroll = true; } }
    /// <summary>Horizontal = the two panels side by side; SplitterPosition = the first panel's size.</summary>
    public partial class SplitContainerControl : SplitContainer
    {
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => SplitterDistance; set => SplitterDistance = value; }
    }
    public partial class SplitterControl : Splitter { }

    public partial class ListBoxControl : ListBox
    {
        public int ItemCount => Items.Count;
        /// <summary>The ValueMember value of the item at index.</summary>
        public object GetItemValue(int index) => FilterItemOnProperty(Items[index], ValueMember);
    }

    public partial class CheckedListBoxControl : CheckedListBox
    {
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>The checked items; bound to data, their ValueMember values.</summary>
        public new IList CheckedItems => base.CheckedItems.Cast<object>().Select(i => FilterItemOnProperty(i, ValueMember)).ToList();
        /// <summary>The text of the item at index.</summary>
        public string GetItemText(int index) => base.GetItemText(Items[index]);
    }

    /// <summary>A progress bar: Position runs between Properties.Minimum and Properties.Maximum.</summary>
    public partial class ProgressBarControl : ProgressBar
    {
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position
        {
            get => Value;
            set { Maximum = Math.Max(Properties.Maximum, Minimum); Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    static class EditValues
    {
        public static bool IsNull(object v) => v == null || v is DBNull;
        /// <summary>Values from a table and from code differ in type (decimal/int/string): compare them as text too.</summary>
        public static bool Same(object a, object b) =>
            Equals(a, b) || (!IsNull(a) && !IsNull(b) && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));
        public static IList List(object dataSource) => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        public static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        /// <summary>Whether a bound control's value stands for its field's value on the row as the binding shows it ("" for null);
        /// true when either is missing.</summary>
        public static bool ShowsField(Binding b, object row)
        {
            PropertyDescriptor field = TypeDescriptor.GetProperties(row).Find(b.BindingMemberInfo.BindingField, true);
            PropertyDescriptor shown = TypeDescriptor.GetProperties(b.Control).Find(b.PropertyName, true);
            if (field == null || shown == null) return true;
            object v = field.GetValue(row), s = shown.GetValue(b.Control);
            if (IsNull(v) || Equals(v, "")) return IsNull(s) || Equals(s, "");
            return Same(s, v) || s is string t && t == TypeDescriptor.GetConverter(v).ConvertToString(v);
        }
    }

    /// <summary>An editor: holds EditValue and the settings in Properties (where its events live too).</summary>
    public partial class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        public BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            SetStyle(ControlStyles.Selectable, false);
            // a binding taken off the editor stays hooked to its Validating under Mono; as on .NET, it writes nothing more
            DataBindings.CollectionChanging += (s, e) =>
            {
                foreach (Binding b in e.Action == CollectionChangeAction.Refresh ? DataBindings.Cast<Binding>().ToArray() : new[] { e.Element as Binding })
                    if (b != null && e.Action != CollectionChangeAction.Add) b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            };
        }
        internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
        internal virtual void OnPropertiesChanged() { }
        public RepositoryItem Properties => properties;

        public virtual object EditValue { get => editValue; set => SetEditValue(value); }
        /// <summary>Sets the value unless it is the same or an EditValueChanging handler cancels; true when set.</summary>
        internal bool SetEditValue(object value)
        {
            if (Equals(editValue, value)) return false;
            ChangingEventArgs a = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, a);
            if (a.Cancel) return false;
            editValue = a.NewValue;
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this);
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        /// <summary>As on .NET, validating an editor whose value still stands for its bound field writes nothing back
        /// (Mono's Binding writes the shown value at each validation, and an equal value marks a DataRow modified).</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            Binding[] held = DataBindings.Cast<Binding>().Where(b => b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && b.IsBinding
                && b.BindingManagerBase.Position >= 0 && b.BindingManagerBase.Position < b.BindingManagerBase.Count
                && EditValues.ShowsField(b, b.BindingManagerBase.Current)).ToArray();
            foreach (Binding b in held) b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            try { base.OnValidating(e); }
            finally { foreach (Binding b in held) b.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation; }
        }

        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }

        /// <summary>Enter moves on to the next control when EnterMoveNextControl is set.</summary>
        internal bool MoveNextOnEnter(KeyEventArgs e, Control from)
        {
            if (e.Handled || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None || !EnterMoveNextControl) return false;
            Form f = FindForm();
            if (f != null) f.SelectNextControl(from, true, true, true, true);
            e.Handled = e.SuppressKeyPress = true;
            return true;
        }
    }

    /// <summary>A text editor: hosts a TextBox; EditValue follows what is typed, Text shows the EditValue.</summary>
    public partial class TextEdit : BaseEdit
    {
        internal readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        bool syncing;
        public TextEdit()
        {
            Size = new Size(100, 21);
            Controls.Add(box);
            box.TextChanged += (s, e) => OnBoxTextChanged(e);
            box.KeyDown += (s, e) => { OnKeyDown(e); if (!MoveNextOnEnter(e, box)) OnBoxKeyDown(e); };
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => { OnKeyPress(e); NumericMaskKeyPress(e); };
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text { get => box.Text; set => box.Text = value ?? ""; }

        /// <summary>The value the typed text stands for.</summary>
        internal virtual object ParseText(string text) => text;
        /// <summary>The text shown for the current EditValue.</summary>
        internal virtual string DisplayText(object value) => EditValues.IsNull(value) ? "" : Properties.GetDisplayText(this, value);
        internal virtual void OnBoxKeyDown(KeyEventArgs e) { }
        /// <summary>A Numeric mask keeps the typed text a number: digits, a minus that turns the sign, and one decimal
        /// point unless the mask is "d"; a Backspace that leaves only the sign leaves -0; other keys are refused. Text set
        /// by code is not masked.</summary>
        void NumericMaskKeyPress(KeyPressEventArgs e)
        {
            if (e.Handled || (char.IsControl(e.KeyChar) && e.KeyChar != '\b') || box.ReadOnly || Properties.Mask.MaskType != MaskType.Numeric) return;
            string s = box.Text, head = s.Substring(0, box.SelectionStart), tail = s.Substring(box.SelectionStart + box.SelectionLength);
            string t = e.KeyChar == '\b' ? (box.SelectionLength > 0 || head == "" ? head : head.Substring(0, head.Length - 1)) + tail
                : e.KeyChar != '-' ? head + e.KeyChar + tail : s.StartsWith("-") ? s.Substring(1) : "-" + s;
            if (t == "") return;
            e.Handled = true;
            t = Regex.Replace(Regex.Replace(t, "^(-?)0*(?=[0-9])", "$1"), @"^(-?)(?=\.|$)", "${1}0");
            if (t.Length > box.MaxLength || !Regex.IsMatch(t, Properties.Mask.EditMask.StartsWith("d") ? "^-?[0-9]+$" : @"^-?[0-9]+(\.[0-9]*)?$")) return;
            box.Text = t;
            box.SelectionStart = t.Length - tail.Length;
        }

        void OnBoxTextChanged(EventArgs e)
        {
            if (!syncing)
            {
                syncing = true;
                try
                {
                    object v = ParseText(box.Text);
                    // a locked text shows the value's display text (CustomDisplayText), which is then the editor's Text
                    if ((!SetEditValue(v) && !Equals(v, EditValue)) || TextStyle == TextEditStyles.DisableTextEditor) box.Text = DisplayText(EditValue);
                }
                finally { syncing = false; }
            }
            OnTextChanged(e);
        }
        protected override void OnEditValueChanged()
        {
            RefreshText();
            base.OnEditValueChanged();
        }
        /// <summary>Shows the EditValue in the box (not while the box itself is setting it).</summary>
        internal void RefreshText()
        {
            if (syncing) return;
            syncing = true;
            try { box.Text = DisplayText(EditValue); }
            finally { syncing = false; }
        }
        internal override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = Properties;
            box.ReadOnly = p.ReadOnly || TextStyle != TextEditStyles.Standard;
            if (!p.ReadOnly) box.BackColor = SystemColors.Window;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.PasswordChar = p.PasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            RefreshText();
        }
        internal virtual TextEditStyles TextStyle => TextEditStyles.Standard;

        public new bool Focus() => box.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        public TextBox MaskBox => box;
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public void SelectAll() => box.SelectAll();
        public void Select(int start, int length) => box.Select(start, length);
        public new void Select() => box.Select();
        public bool CanUndo => box.CanUndo;
        public void Undo() => box.Undo();
    }

    /// <summary>A text editor with buttons (Properties.Buttons) at its right; they raise ButtonPressed and ButtonClick.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Right, Width = 0 };
        public ButtonEdit() { Controls.Add(buttons); BuildButtons(); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        internal override TextEditStyles TextStyle => Properties.TextEditStyle;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); BuildButtons(); }
        void BuildButtons()
        {
            buttons.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                Button b = new Button { Text = Glyph(eb), Width = 20, Dock = DockStyle.Right, TabStop = false, FlatStyle = FlatStyle.System };
                b.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnPressButton(eb); };
                b.Click += (s, e) => OnClickButton(new EditorButtonObjectInfoArgs(eb));
                buttons.Controls.Add(b);
            }
            buttons.Width = 20 * Properties.Buttons.Count;
        }
        static string Glyph(EditorButton eb)
        {
            switch (eb.Kind)
            {
                case ButtonPredefines.Combo: return "▾";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Up: return "▴";
                case ButtonPredefines.Down: return "▾";
                default: return "…";
            }
        }
        internal virtual void OnPressButton(EditorButton button) { }
        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo) =>
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(buttonInfo.Button));
    }

    /// <summary>An editor with a drop-down: the Combo button, F4 or Alt+Down open it below the editor.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup;
        int closedAt;
        public PopupBaseEdit()
        {
            // with the text locked or hidden, a click on the text opens the drop-down too
            box.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left && TextStyle != TextEditStyles.Standard) OnPressButton(new EditorButton(ButtonPredefines.Combo)); };
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        /// <summary>The control shown in the drop-down (made anew each time), or null for none.</summary>
        internal virtual Control CreatePopupControl() => null;

        internal void ShowPopup()
        {
            if (popup != null || (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True)) return;
            Control c = CreatePopupControl();
            if (c == null) return;
            ToolStripControlHost host = new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            ToolStripDropDown dd = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty, Font = Font };
            dd.Items.Add(host);
            dd.Closed += (s, e) => { closedAt = Environment.TickCount; popup = null; };
            popup = dd;
            dd.Show(this, new Point(0, Height));
            c.Focus();
        }
        internal void ClosePopup() => popup?.Close();

        internal override void OnPressButton(EditorButton button)
        {
            // a click on the button that closed the drop-down does not open it again
            if (button.Kind == ButtonPredefines.Combo && Environment.TickCount - closedAt > 300) ShowPopup();
        }
        internal override void OnBoxKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }
        /// <summary>A list drop-down as wide as the editor; a click or Enter picks an item.</summary>
        internal Control ListPopup(IList texts, int selected, Action<int> pick)
        {
            ListBox lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            foreach (object t in texts) lb.Items.Add(t);
            lb.Size = new Size(Math.Max(Width, 80), Math.Max(1, Math.Min(texts.Count, 12)) * lb.ItemHeight + 4);
            if (selected < texts.Count) lb.SelectedIndex = selected;
            lb.MouseClick += (s, e) => { int i = lb.IndexFromPoint(e.Location); if (i >= 0) { ClosePopup(); pick(i); } };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && lb.SelectedIndex >= 0) { ClosePopup(); pick(lb.SelectedIndex); } else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return lb;
        }
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        internal virtual object ItemValue(object item) => item;
        internal virtual string ItemText(object item) => Convert.ToString(item);

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (EditValues.Same(ItemValue(Properties.Items[i]), EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ItemValue(Properties.Items[value]) : null;
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set => SelectedIndex = Properties.Items.IndexOf(value);
        }
        internal override string DisplayText(object value)
        {
            foreach (object item in Properties.Items) if (EditValues.Same(ItemValue(item), value)) return ItemText(item);
            return base.DisplayText(value);
        }
        internal override object ParseText(string text)
        {
            foreach (object item in Properties.Items) if (ItemText(item) == text) return ItemValue(item);
            return text;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this);
        }
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); lastIndex = SelectedIndex; }
        internal override Control CreatePopupControl()
        {
            ArrayList texts = new ArrayList();
            foreach (object item in Properties.Items) texts.Add(ItemText(item));
            return ListPopup(texts, SelectedIndex, i => SelectedIndex = i);
        }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
    }

    /// <summary>A combo of ImageComboBoxItems: shows an item's Description, EditValue is its Value.</summary>
    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        internal override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
        internal override string ItemText(object item) => item is ImageComboBoxItem i ? i.Description : Convert.ToString(item);
        internal override object ParseText(string text) { object v = base.ParseText(text); return v is string && text.Length == 0 ? null : v; }
    }

    /// <summary>A date editor: EditValue is a DateTime (or null); the drop-down is a calendar.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime
        {
            get { try { return EditValues.IsNull(EditValue) ? DateTime.MinValue : Convert.ToDateTime(EditValue); } catch (FormatException) { return DateTime.MinValue; } }
            set => EditValue = value;
        }
        internal override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, Properties.DisplayFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ||
                DateTime.TryParse(text, out d)) return d;
            return EditValue;
        }
        internal override Control CreatePopupControl()
        {
            MonthCalendar mc = new MonthCalendar { MaxSelectionCount = 1, Font = Font };
            if (!EditValues.IsNull(EditValue) && DateTime != DateTime.MinValue) mc.SetDate(DateTime);
            mc.Size = mc.SingleMonthSize;
            mc.DateSelected += (s, e) => { ClosePopup(); DateTime = e.Start.Date; };
            mc.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { ClosePopup(); DateTime = mc.SelectionStart.Date; } };
            return mc;
        }
    }

    public partial class LookUpEditBase : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
    }

    /// <summary>A choice from Properties.DataSource: EditValue is a ValueMember value, the text its DisplayMember.</summary>
    public partial class LookUpEdit : LookUpEditBase
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        IList Rows => EditValues.List(Properties.DataSource);

        public int ItemIndex
        {
            get
            {
                IList rows = Rows;
                if (rows != null && !EditValues.IsNull(EditValue))
                    for (int i = 0; i < rows.Count; i++) if (EditValues.Same(EditValues.Field(rows[i], Properties.ValueMember), EditValue)) return i;
                return -1;
            }
            set { IList rows = Rows; EditValue = rows != null && value >= 0 && value < rows.Count ? EditValues.Field(rows[value], Properties.ValueMember) : null; }
        }
        internal override string DisplayText(object value)
        {
            int i = ItemIndex;
            return i < 0 ? "" : Convert.ToString(EditValues.Field(Rows[i], Properties.DisplayMember));
        }
        internal override object ParseText(string text)
        {
            IList rows = Rows;
            if (rows != null)
                foreach (object row in rows)
                    if (Convert.ToString(EditValues.Field(row, Properties.DisplayMember)) == text) return EditValues.Field(row, Properties.ValueMember);
            return null;
        }
        internal override Control CreatePopupControl()
        {
            IList rows = Rows;
            if (rows == null) return null;
            ArrayList texts = new ArrayList();
            foreach (object row in rows) texts.Add(Convert.ToString(EditValues.Field(row, Properties.DisplayMember)));
            return ListPopup(texts, ItemIndex, i => ItemIndex = i);
        }
    }

    /// <summary>A number editor with a calculator button; Value is the EditValue as a decimal.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get => BaseSpinEdit.ToDecimal(EditValue); set => EditValue = value; }
        internal override object ParseText(string text) => BaseSpinEdit.ParseDecimal(text, EditValue);
    }

    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
    }

    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { box.Multiline = true; box.AcceptsReturn = true; box.ScrollBars = ScrollBars.Vertical; Size = new Size(100, 96); }
        // Mono's docking leaves a TextBox inside a plain Control at one line's height: size it here
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); box.Size = ClientSize; }
        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => box.Lines; set => box.Lines = value; }
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A number editor with up/down buttons (and keys); EditValue is a decimal.</summary>
    public partial class BaseSpinEdit : TextEdit
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Right, Width = 16 };
        public BaseSpinEdit()
        {
            Controls.Add(buttons);
            Button up = new Button { Text = "▴", Dock = DockStyle.Top, Height = 10, TabStop = false, FlatStyle = FlatStyle.System };
            Button down = new Button { Text = "▾", Dock = DockStyle.Fill, TabStop = false, FlatStyle = FlatStyle.System };
            buttons.Controls.Add(down);
            buttons.Controls.Add(up);
            up.Click += (s, e) => Spin(true);
            down.Click += (s, e) => Spin(false);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemBaseSpinEdit();
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;
        internal virtual void Spin(bool up) { }
        internal override void OnBoxKeyDown(KeyEventArgs e)
        {
            if (Properties.ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            Spin(e.KeyCode == Keys.Up);
            e.Handled = true;
        }
        internal static decimal ToDecimal(object v)
        {
            if (EditValues.IsNull(v)) return 0m;
            try { return Convert.ToDecimal(v); } catch (FormatException) { return 0m; }
        }
        internal static object ParseDecimal(string text, object old)
        {
            decimal d;
            if (text.Trim().Length == 0) return 0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : old;
        }
    }

    public partial class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { EditValue = 0m; }
        internal override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => ToDecimal(EditValue); set => EditValue = value; }
        internal override object ParseText(string text) => ParseDecimal(text, EditValue);
        internal override void Spin(bool up)
        {
            decimal v = Value + (up ? 1 : -1);
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            Value = v;
        }
    }

    /// <summary>A time editor: EditValue is a DateTime; up/down change the hour.</summary>
    public partial class TimeEdit : BaseSpinEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        DateTime Time
        {
            get { try { return EditValues.IsNull(EditValue) ? DateTime.MinValue : Convert.ToDateTime(EditValue); } catch (FormatException) { return DateTime.MinValue; } }
            set => EditValue = value;
        }
        internal override object ParseText(string text)
        {
            DateTime d;
            if (text.Trim().Length == 0) return null;
            return DateTime.TryParse(text, out d) ? d : EditValue;
        }
        internal override void Spin(bool up) => Time = (EditValues.IsNull(EditValue) ? DateTime.Today : Time).AddHours(up ? 1 : -1);
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    }

    /// <summary>A check box: EditValue is Properties.ValueChecked or ValueUnchecked; the caption is Properties.Caption.</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill, AutoCheck = true };
        CheckState shown;
        bool syncing;
        public CheckEdit()
        {
            Size = new Size(75, 19);
            Controls.Add(check);
            EditValue = Properties.ValueUnchecked;
            check.CheckedChanged += (s, e) => OnCheckChanged();
            check.CheckStateChanged += (s, e) => OnCheckChanged();
            check.KeyDown += (s, e) => { OnKeyDown(e); MoveNextOnEnter(e, check); };
            check.Click += (s, e) => OnClick(e);
        }
        /// <summary>The box was ticked (one of its two events, once): EditValue follows, CheckedChanged fires.</summary>
        void OnCheckChanged()
        {
            if (check.CheckState == shown) return;
            shown = check.CheckState;
            if (!syncing)
            {
                syncing = true;
                try { EditValue = shown == CheckState.Checked ? Properties.ValueChecked : shown == CheckState.Unchecked ? Properties.ValueUnchecked : null; }
                finally { syncing = false; }
            }
            Properties.RaiseCheckedChanged(this);
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => check.Checked; set => check.Checked = value; }
        public CheckState CheckState { get => check.CheckState; set => check.CheckState = value; }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        protected override void OnEditValueChanged()
        {
            if (!syncing)
            {
                syncing = true;
                try
                {
                    object v = EditValue;
                    check.CheckState = EditValues.Same(v, Properties.ValueChecked) ? CheckState.Checked
                        : EditValues.Same(v, Properties.ValueUnchecked) || Properties.NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked
                        : CheckState.Indeterminate;
                }
                finally { syncing = false; }
            }
            base.OnEditValueChanged();
        }
        internal override void OnPropertiesChanged()
        {
            check.Text = Properties.Caption;
            check.AutoCheck = !Properties.ReadOnly;
            // the first value (false) is given again in the ValueChecked/ValueUnchecked set since
            if (EditValue is bool && shown != CheckState.Indeterminate)
            {
                syncing = true;
                try { EditValue = shown == CheckState.Checked ? Properties.ValueChecked : Properties.ValueUnchecked; }
                finally { syncing = false; }
            }
        }
        public new bool Focus() => check.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); check.Focus(); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        bool syncing;
        int lastIndex = -1;
        public RadioGroup() { Size = new Size(100, 96); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        int chosen = -1;
        /// <summary>The chosen item: the one last picked when several items share the EditValue.</summary>
        public int SelectedIndex
        {
            get
            {
                if (chosen >= 0 && chosen < Properties.Items.Count && EditValues.Same(Properties.Items[chosen].Value, EditValue)) return chosen;
                for (int i = 0; i < Properties.Items.Count; i++) if (EditValues.Same(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set
            {
                chosen = value;
                if (!SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null)) { ShowSelection(); IndexChanged(); }
            }
        }
        public event EventHandler SelectedIndexChanged;
        internal override void OnPropertiesChanged()
        {
            Controls.Clear();
            int n = Properties.Items.Count;
            for (int i = 0; i < n; i++)
            {
                int index = i;
                RadioButton rb = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = !Properties.ReadOnly };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !syncing) SelectedIndex = index; };
                Controls.Add(rb);
            }
            LayoutButtons();
            ShowSelection();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
        void LayoutButtons()
        {
            int n = Controls.Count;
            for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(2 + i * (Width - 4) / n, 0, (Width - 4) / n, Height);
        }
        void ShowSelection()
        {
            syncing = true;
            int sel = SelectedIndex;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == sel;
            syncing = false;
        }
        protected override void OnEditValueChanged()
        {
            ShowSelection();
            base.OnEditValueChanged();
            IndexChanged();
        }
        void IndexChanged()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Shows the Image held in EditValue.</summary>
    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { Controls.Add(picture); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        protected override void OnEditValueChanged() { picture.Image = EditValue as Image; base.OnEditValueChanged(); }
    }

    /// <summary>XtraMessageBox: a standard MessageBox with the given buttons and icon.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}
