// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// RichEditControl on a WinForms RichTextBox. Document positions are character offsets into Text.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Because this class derives from RichTextBox, the RichTextBox members (Rtf, Select,
    /// SelectionFont and others) can be reached through it. The DevExpress control is not a
    /// RichTextBox and does not expose them.
    /// </summary>
    public class RichEditControl : RichTextBox
    {
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        private Document document;

        public RichEditControl()
        {
            // A range selected by code (an error found in the text) stays visible when focus leaves.
            HideSelection = false;
        }

        /// <summary>The content as RTF. Text that is not RTF is taken as plain text.</summary>
        public string RtfText
        {
            get { return IsMono ? MonoRtf.Fix(Rtf, Text) : Rtf; }
            set
            {
                string v = value ?? "";
                if (v.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) Rtf = v;
                else Text = v;
            }
        }

        /// <summary>The content as an HTML page (pictures inline as data: URIs).</summary>
        public string HtmlText
        {
            // Only a getter here, while the DevExpress RichEditControl also lets HtmlText be set
            // to load HTML content.
            get { return RtfToHtml.Convert(RtfText); }
        }

        public Document Document
        {
            get
            {
                if (document == null) document = new Document(this);
                return document;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    using DevExpress.XtraRichEdit;

    public class DocumentPosition
    {
        internal readonly int Pos;
        internal DocumentPosition(int pos) { Pos = pos; }
        public int ToInt() { return Pos; }
        public override string ToString() { return Pos.ToString(); }
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length)
        {
            Start = new DocumentPosition(start);
            End = new DocumentPosition(start + length);
            Length = length;
        }
        public DocumentPosition Start { get; private set; }
        public DocumentPosition End { get; private set; }
        public int Length { get; private set; }
    }

    /// <summary>Character formatting collected between BeginUpdateCharacters and EndUpdateCharacters.</summary>
    public class CharacterProperties
    {
        internal readonly DocumentRange Range;
        internal bool ResetRequested;
        internal CharacterProperties(DocumentRange range) { Range = range; }

        public float? FontSize { get; set; }
        public Color? ForeColor { get; set; }

        /// <summary>Back to the control's default font and colour.</summary>
        public void Reset()
        {
            ResetRequested = true;
            FontSize = null;
            ForeColor = null;
        }
    }

    public class SubDocument
    {
        internal readonly RichEditControl Box;
        internal SubDocument(RichEditControl box) { Box = box; }

        public DocumentRange Range { get { return new DocumentRange(0, Box.TextLength); } }

        public DocumentPosition CreatePosition(int start)
        {
            return new DocumentPosition(Clamp(start));
        }

        public DocumentRange CreateRange(DocumentPosition start, int length)
        {
            return CreateRange(start.Pos, length);
        }

        public DocumentRange CreateRange(int start, int length)
        {
            start = Clamp(start);
            return new DocumentRange(start, Math.Max(0, Math.Min(length, Box.TextLength - start)));
        }

        public DocumentRange InsertText(DocumentPosition pos, string text)
        {
            int start = Clamp(pos.Pos);
            Box.Select(start, 0);
            Box.SelectedText = text ?? "";
            int end = Box.SelectionStart;
            return new DocumentRange(start, end - start);
        }

        public DocumentRange AppendText(string text)
        {
            int start = Box.TextLength;
            Box.AppendText(text ?? "");
            return new DocumentRange(start, Box.TextLength - start);
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(range);
        }

        /// <summary>Applies the collected formatting to the range; the selection is kept.</summary>
        public void EndUpdateCharacters(CharacterProperties cp)
        {
            int selStart = Box.SelectionStart, selLength = Box.SelectionLength;
            Box.Select(cp.Range.Start.Pos, cp.Range.Length);
            if (cp.ResetRequested)
            {
                Box.SelectionFont = Box.Font;
                Box.SelectionColor = Box.ForeColor;
            }
            if (cp.FontSize.HasValue)
            {
                Font f = Box.SelectionFont ?? Box.Font;
                Box.SelectionFont = new Font(f.FontFamily, cp.FontSize.Value, f.Style);
            }
            if (cp.ForeColor.HasValue) Box.SelectionColor = cp.ForeColor.Value;
            Box.Select(selStart, selLength);
        }

        private int Clamp(int p)
        {
            return Math.Max(0, Math.Min(p, Box.TextLength));
        }
    }

    public class Document : SubDocument
    {
        internal Document(RichEditControl box) : base(box) { }

        public DocumentPosition CaretPosition { get { return new DocumentPosition(Box.SelectionStart); } }

        public DocumentRange Selection
        {
            get { return new DocumentRange(Box.SelectionStart, Box.SelectionLength); }
            set { Box.Select(value.Start.Pos, value.Length); }
        }
    }
}

namespace DevExpress.XtraRichEdit.Model
{
    /// <summary>Only imported by the program; the namespace must exist.</summary>
    internal static class ModelNamespace
    {
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>Only imported by the program; the namespace must exist.</summary>
    internal static class CommandsNamespace
    {
    }
}
