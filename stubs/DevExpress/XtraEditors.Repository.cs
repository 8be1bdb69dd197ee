// Stand-in for DevExpress.XtraEditors.Repository (DevExpress is served by no registry): editor settings, shared
// by an editor's Properties and by grid/tree columns (ColumnEdit), written from the TALTARIA callers.
// An editor's events live here, so handlers on editor.Properties.X and on editor.X are the same.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings, shared by an editor's Properties and by grid/tree columns (ColumnEdit).</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        internal void Changed() => OwnerEdit?.OnPropertiesChanged();

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string NullText { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { Changed(); }

        internal event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal event CustomDisplayTextEventHandler CustomDisplayText;
        public event CancelEventHandler Validating;
        public event EventHandler Leave;
        public event KeyEventHandler KeyDown;
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

        /// <summary>The text shown for a value: DisplayFormat, then the CustomDisplayText handlers.</summary>
        internal virtual string GetDisplayText(object sender, object value)
        {
            string text = DisplayFormat.Format(value);
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText;
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        int maxLength;
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        char passwordChar;
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        CharacterCasing casing;
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind) { IsDefault = true });
            Buttons.Changed = Changed;
        }
        internal virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        internal override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public bool PopupSizeable { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = Changed; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        internal event EventHandler SelectedIndexChanged;
        internal event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
            SelectedValueChanged?.Invoke(sender, EventArgs.Empty);
        }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox { }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "d"; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        string displayMember = "", valueMember = "";
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed(); } }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase { }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public partial class RepositoryItemBaseSpinEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }
    public partial class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = EditFormat.FormatString = "T"; }
    }
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public string Caption { get; set; } = "";
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public bool AutoWidth { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = Changed; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem { }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }
}
