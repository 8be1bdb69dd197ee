// Stand-in for DevExpress.XtraEditors.Controls (DevExpress is served by no registry): editor buttons, items,
// enums and event args, only as the TALTARIA parts call them, written from those callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Plus, Minus, Up, Down }
    public enum StyleIndeterminate { Unchecked, Inactive, Grayed, Gray }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, HotFlat }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ShowDropDown { SingleClick }

    /// <summary>A button of a ButtonEdit; Kind says what it shows.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        internal bool IsDefault;
        internal ButtonPredefines Kind;
    }

    /// <summary>The buttons of a ButtonEdit; a change rebuilds the editor's buttons.</summary>
    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        internal Action Changed;
        public void AddRange(EditorButton[] buttons)
        {
            // the buttons an item makes by itself give way to the ones the designer lists
            for (int i = Count - 1; i >= 0; i--) if (this[i].IsDefault) Items.RemoveAt(i);
            foreach (EditorButton b in buttons) Items.Add(b);
            Changed?.Invoke();
        }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    /// <summary>Items of a ComboBoxEdit; a change lets the owner refresh its selection.</summary>
    public partial class ComboBoxItemCollection : Collection<object>
    {
        internal Action Changed;
        public void AddRange(System.Collections.ICollection items) { foreach (object o in items) Items.Add(o); Changed?.Invoke(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; }
        internal readonly string Description;
        internal readonly object Value;
        public override string ToString() => Description;
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        internal readonly object Value;
        public string Description { get; }
        public override string ToString() => Description;
    }

    public partial class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem o in items) Items.Add(o); Changed?.Invoke(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value) { Value = value; }
        readonly object Value;
        public override string ToString() => Convert.ToString(Value);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A column of a LookUpEdit's drop-down list.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName) { }
    }
    public partial class LookUpColumnInfoCollection : Collection<LookUpColumnInfo> { }
}
