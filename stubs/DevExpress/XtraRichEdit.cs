// Stand-in for DevExpress.XtraRichEdit (DevExpress is served by no registry), written from the TALTARIA callers.
// RichEditControl is a RichTextBox; HtmlText gives and takes its text as simple HTML.
using System;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { Document = new Document(this); }

        public Document Document { get; }
        public event EventHandler DocumentLoaded;

        public string HtmlText
        {
            get => WebUtility.HtmlEncode(Text).Replace("\n", "<br>");
            set
            {
                Text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(value ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", ""));
                DocumentLoaded?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange { }

    public class CharacterProperties
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
    }

    /// <summary>The control's document; character updates set the control's font.</summary>
    public class Document
    {
        readonly RichEditControl owner;
        internal Document(RichEditControl owner) { this.owner = owner; }
        public DocumentRange Range { get; } = new DocumentRange();
        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties();
        public void EndUpdateCharacters(CharacterProperties cp) =>
            owner.Font = new Font(cp.FontName ?? owner.Font.Name, cp.FontSize ?? owner.Font.Size);
    }
}
