// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// RTF to HTML for RichEditControl.HtmlText: paragraphs, alignment, bold/italic/underline/strike,
// font, size and colour runs, line breaks, tabs, special characters and PNG/JPEG pictures.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace DevExpress.XtraRichEdit
{
    internal class RtfToHtml
    {
        private class CharFormat
        {
            public bool Bold, Italic, Underline, Strike;
            public int FontSizeHalfPoints = 24;
            public int Color;
            public int Font = -1;
            public int SkipDestination;   // >0: text of this group is not content
            public int UnicodeSkip = 1;
            public string Align = "left";
            public CharFormat Copy() { return (CharFormat)MemberwiseClone(); }
            public string Style(RtfToHtml owner)
            {
                StringBuilder s = new StringBuilder();
                string face;
                if (owner.fonts.TryGetValue(Font, out face)) s.Append("font-family:'").Append(face.Replace("'", "")).Append("';");
                s.Append("font-size:").Append((FontSizeHalfPoints / 2.0).ToString(CultureInfo.InvariantCulture)).Append("pt;");
                if (Color > 0 && Color < owner.colors.Count) s.Append("color:").Append(owner.colors[Color]).Append(';');
                if (Bold) s.Append("font-weight:bold;");
                if (Italic) s.Append("font-style:italic;");
                if (Underline || Strike) s.Append("text-decoration:").Append(Underline ? "underline " : "").Append(Strike ? "line-through" : "").Append(';');
                return s.ToString();
            }
        }

        private readonly string rtf;
        private int pos;
        private readonly Dictionary<int, string> fonts = new Dictionary<int, string>();
        private readonly Dictionary<int, int> fontCodePages = new Dictionary<int, int>();
        private readonly List<string> colors = new List<string>();
        private int defaultCodePage = 1252;
        private readonly StringBuilder html = new StringBuilder();
        private readonly StringBuilder para = new StringBuilder();
        private readonly StringBuilder run = new StringBuilder();
        private readonly List<byte> pendingBytes = new List<byte>();
        private string runStyle;
        private CharFormat cur = new CharFormat();
        private readonly Stack<CharFormat> stack = new Stack<CharFormat>();
        private int skipChars;

        // destination state
        private enum Dest { Text, FontTable, ColorTable, Picture, Skip }
        private Dest dest = Dest.Text;
        private readonly Stack<Dest> destStack = new Stack<Dest>();
        private int fontTableCurrent = -1;
        private readonly StringBuilder fontName = new StringBuilder();
        private int red, green, blue;
        private readonly StringBuilder pictHex = new StringBuilder();
        private string pictType;
        private int pictWidthTwips, pictHeightTwips;

        private RtfToHtml(string rtf) { this.rtf = rtf ?? ""; }

        public static string Convert(string rtf)
        {
            RtfToHtml c = new RtfToHtml(rtf);
            c.Parse();
            return "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>"
                + c.html + "</body></html>";
        }

        private void Parse()
        {
            while (pos < rtf.Length)
            {
                char ch = rtf[pos++];
                switch (ch)
                {
                    case '{':
                        FlushBytes();
                        stack.Push(cur.Copy());
                        destStack.Push(dest);
                        break;
                    case '}':
                        FlushBytes();
                        EndGroup();
                        break;
                    case '\\':
                        ControlWord();
                        break;
                    case '\r':
                    case '\n':
                        break;
                    default:
                        FlushBytes();
                        Text(ch.ToString());
                        break;
                }
            }
            FlushBytes();
            EndParagraph(true);
        }

        private void EndGroup()
        {
            Dest ended = dest;
            if (ended == Dest.Picture && (destStack.Count == 0 || destStack.Peek() != Dest.Picture)) EmitPicture();
            if (ended == Dest.FontTable && fontTableCurrent >= 0 && fontName.Length > 0 && (destStack.Count == 0 || destStack.Peek() == Dest.FontTable))
            {
                fonts[fontTableCurrent] = fontName.ToString().TrimEnd(';', ' ');
                fontName.Length = 0;
            }
            if (stack.Count > 0) cur = stack.Pop();
            if (destStack.Count > 0) dest = destStack.Pop();
        }

        private void ControlWord()
        {
            if (pos >= rtf.Length) return;
            char ch = rtf[pos];
            if (!char.IsLetter(ch))
            {
                pos++;
                switch (ch)
                {
                    case '\'':
                        if (pos + 2 <= rtf.Length)
                        {
                            int b;
                            if (int.TryParse(rtf.Substring(pos, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                            {
                                if (skipChars > 0) skipChars--;
                                else pendingBytes.Add((byte)b);
                            }
                            pos += 2;
                        }
                        break;
                    case '*':
                        dest = Dest.Skip;
                        break;
                    case '~':
                        FlushBytes(); Text("\u00A0"); break;
                    case '_':
                        FlushBytes(); Text("-"); break;
                    case '-':
                        break;
                    case '\r':
                    case '\n':
                        FlushBytes(); Paragraph(); break;
                    default:
                        FlushBytes(); Text(ch.ToString()); break;
                }
                return;
            }
            int start = pos;
            while (pos < rtf.Length && char.IsLetter(rtf[pos])) pos++;
            string word = rtf.Substring(start, pos - start);
            int numStart = pos;
            if (pos < rtf.Length && (rtf[pos] == '-' || char.IsDigit(rtf[pos])))
            {
                pos++;
                while (pos < rtf.Length && char.IsDigit(rtf[pos])) pos++;
            }
            bool hasParam = pos > numStart;
            int param = 0;
            if (hasParam) int.TryParse(rtf.Substring(numStart, pos - numStart), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out param);
            if (pos < rtf.Length && rtf[pos] == ' ') pos++;
            if (word != "u") FlushBytes();
            Keyword(word, hasParam, param);
        }

        private void Keyword(string word, bool hasParam, int param)
        {
            switch (word)
            {
                case "fonttbl": dest = Dest.FontTable; return;
                case "colortbl": dest = Dest.ColorTable; colors.Clear(); red = green = blue = 0; return;
                case "pict":
                    dest = Dest.Picture; pictHex.Length = 0; pictType = null; pictWidthTwips = pictHeightTwips = 0; return;
                case "stylesheet": case "info": case "header": case "footer": case "headerl": case "headerr": case "footerl":
                case "footerr": case "headerf": case "footerf": case "xmlnstbl": case "listtable": case "listoverridetable":
                case "rsidtbl": case "generator": case "themedata": case "colorschememapping": case "latentstyles":
                case "datastore": case "fldinst": case "nonshppict": case "object":
                    dest = Dest.Skip; return;
                case "bin":
                    pos = Math.Min(rtf.Length, pos + Math.Max(0, param)); return;
                case "ansicpg": defaultCodePage = param; return;
            }
            if (dest == Dest.FontTable)
            {
                if (word == "f") { fontTableCurrent = param; fontName.Length = 0; }
                else if (word == "fcharset") fontCodePages[fontTableCurrent] = CharsetToCodePage(param);
                return;
            }
            if (dest == Dest.ColorTable)
            {
                if (word == "red") red = param;
                else if (word == "green") green = param;
                else if (word == "blue") blue = param;
                return;
            }
            if (dest == Dest.Picture)
            {
                if (word == "pngblip") pictType = "image/png";
                else if (word == "jpegblip") pictType = "image/jpeg";
                else if (word == "picwgoal") pictWidthTwips = param;
                else if (word == "pichgoal") pictHeightTwips = param;
                return;
            }
            if (dest == Dest.Skip) return;
            switch (word)
            {
                case "par": Paragraph(); break;
                case "line": Text("\n"); break;
                case "tab": Text("\t"); break;
                case "emdash": Text("\u2014"); break;
                case "endash": Text("\u2013"); break;
                case "bullet": Text("\u2022"); break;
                case "lquote": Text("\u2018"); break;
                case "rquote": Text("\u2019"); break;
                case "ldblquote": Text("\u201C"); break;
                case "rdblquote": Text("\u201D"); break;
                case "b": cur.Bold = !hasParam || param != 0; break;
                case "i": cur.Italic = !hasParam || param != 0; break;
                case "ul": cur.Underline = !hasParam || param != 0; break;
                case "ulnone": cur.Underline = false; break;
                case "strike": cur.Strike = !hasParam || param != 0; break;
                case "fs": if (hasParam && param > 0) cur.FontSizeHalfPoints = param; break;
                case "cf": cur.Color = param; break;
                case "f": cur.Font = param; break;
                case "plain":
                    cur.Bold = cur.Italic = cur.Underline = cur.Strike = false;
                    cur.FontSizeHalfPoints = 24; cur.Color = 0; break;
                case "pard": cur.Align = "left"; break;
                case "ql": cur.Align = "left"; break;
                case "qc": cur.Align = "center"; break;
                case "qr": cur.Align = "right"; break;
                case "qj": cur.Align = "justify"; break;
                case "uc": cur.UnicodeSkip = param; break;
                case "u":
                    FlushBytes();
                    Text(((char)(param < 0 ? param + 65536 : param)).ToString());
                    skipChars = cur.UnicodeSkip;
                    break;
            }
        }

        private static int CharsetToCodePage(int charset)
        {
            switch (charset)
            {
                case 238: return 1250;
                case 204: return 1251;
                case 161: return 1253;
                case 162: return 1254;
                case 177: return 1255;
                case 178: return 1256;
                case 186: return 1257;
                default: return 0;
            }
        }

        /// <summary>Decodes the \'hh bytes gathered so far with the code page of the current font.</summary>
        private void FlushBytes()
        {
            if (pendingBytes.Count == 0) return;
            int cp;
            if (!fontCodePages.TryGetValue(cur.Font, out cp) || cp == 0) cp = defaultCodePage;
            string s;
            try { s = Encoding.GetEncoding(cp).GetString(pendingBytes.ToArray()); }
            catch (Exception) { s = Encoding.GetEncoding(28591).GetString(pendingBytes.ToArray()); }
            pendingBytes.Clear();
            Text(s);
        }

        private void Text(string s)
        {
            if (skipChars > 0 && s.Length == 1 && dest != Dest.Picture)
            {
                skipChars--;
                return;
            }
            switch (dest)
            {
                case Dest.FontTable:
                    fontName.Append(s);
                    if (s == ";" && fontTableCurrent >= 0)
                    {
                        fonts[fontTableCurrent] = fontName.ToString().TrimEnd(';', ' ');
                        fontName.Length = 0;
                    }
                    return;
                case Dest.ColorTable:
                    if (s == ";")
                    {
                        colors.Add(string.Format("#{0:x2}{1:x2}{2:x2}", red, green, blue));
                        red = green = blue = 0;
                    }
                    return;
                case Dest.Picture:
                    pictHex.Append(s);
                    return;
                case Dest.Skip:
                    return;
            }
            string style = cur.Style(this);
            if (style != runStyle) FlushRun();
            runStyle = style;
            run.Append(s);
            paraAlign = cur.Align;
        }

        private string paraAlign = "left";

        private void FlushRun()
        {
            if (run.Length == 0) return;
            string enc = WebUtility.HtmlEncode(run.ToString())
                .Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;").Replace("\n", "<br>").Replace("  ", "&nbsp; ");
            para.Append("<span style=\"").Append(runStyle).Append("\">").Append(enc).Append("</span>");
            run.Length = 0;
        }

        private void Paragraph()
        {
            if (dest != Dest.Text) return;
            paraAlign = cur.Align;
            EndParagraph(false);
        }

        private void EndParagraph(bool last)
        {
            FlushRun();
            if (last && para.Length == 0) return;
            html.Append("<p style=\"margin:0;text-align:").Append(paraAlign).Append("\">")
                .Append(para.Length == 0 ? "&nbsp;" : para.ToString()).Append("</p>");
            para.Length = 0;
        }

        private void EmitPicture()
        {
            if (pictType == null) return;
            StringBuilder hex = new StringBuilder();
            foreach (char c in pictHex.ToString())
                if (Uri.IsHexDigit(c)) hex.Append(c);
            if (hex.Length % 2 == 1) hex.Length--;
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = byte.Parse(hex.ToString(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            if (data.Length == 0) return;
            FlushRun();
            para.Append("<img src=\"data:").Append(pictType).Append(";base64,").Append(System.Convert.ToBase64String(data)).Append('"');
            if (pictWidthTwips > 0) para.Append(" width=\"").Append(pictWidthTwips / 15).Append('"');
            if (pictHeightTwips > 0) para.Append(" height=\"").Append(pictHeightTwips / 15).Append('"');
            para.Append('>');
        }
    }
}
