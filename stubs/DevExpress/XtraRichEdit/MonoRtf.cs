// Stand-in for the DevExpress WinForms controls, written from this program's calls.
// Mono's RichTextBox writes a character above 127 as \' followed by the hex of its Unicode
// code (\'17C for 'ż'), which no reader decodes. This rewrites those escapes as \uN? using the
// control's plain text, which holds the same characters in the same order.
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraRichEdit
{
    internal static class MonoRtf
    {
        public static string Fix(string rtf, string text)
        {
            if (string.IsNullOrEmpty(rtf) || rtf.IndexOf(@"\'", StringComparison.Ordinal) < 0) return rtf;
            StringBuilder sb = new StringBuilder(rtf.Length + 32);
            int tp = 0;          // position in text
            int depth = 0;
            int skipDepth = -1;  // depth of a font/colour table or other destination group
            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    depth++;
                    if (skipDepth < 0 && i + 1 < rtf.Length && rtf[i + 1] == '\\' && depth > 1 && IsDestination(rtf, i + 1)) skipDepth = depth;
                    sb.Append(c); i++;
                    continue;
                }
                if (c == '}')
                {
                    if (depth == skipDepth) skipDepth = -1;
                    depth--;
                    sb.Append(c); i++;
                    continue;
                }
                bool body = skipDepth < 0;
                if (c == '\r' || c == '\n')
                {
                    sb.Append(c); i++;
                    continue;
                }
                if (c != '\\')
                {
                    sb.Append(c); i++;
                    if (body) tp++;
                    continue;
                }
                if (i + 1 >= rtf.Length) { sb.Append(c); i++; continue; }
                char n = rtf[i + 1];
                if (n == '\'' && body)
                {
                    int h = i + 2, len = 0;
                    while (len < 4 && h + len < rtf.Length && Uri.IsHexDigit(rtf[h + len])) len++;
                    string hex = rtf.Substring(h, len);
                    int take = 0;
                    if (tp < text.Length)
                    {
                        string expected = ((int)text[tp]).ToString("X2");
                        if (hex.StartsWith(expected, StringComparison.OrdinalIgnoreCase)) take = expected.Length;
                    }
                    if (take == 0)
                        for (int l = 2; l <= len && take == 0; l++)
                        {
                            int v = int.Parse(hex.Substring(0, l), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                            if (v > 127 && v.ToString("X2") == hex.Substring(0, l).ToUpperInvariant()) take = l;
                        }
                    if (take == 0) take = Math.Min(2, len);
                    int code = take > 0 ? int.Parse(hex.Substring(0, take), NumberStyles.HexNumber, CultureInfo.InvariantCulture) : '?';
                    sb.Append(@"\u").Append(code > 32767 ? code - 65536 : code).Append('?');
                    i = h + take;
                    tp++;
                    continue;
                }
                if (!char.IsLetter(n))
                {
                    sb.Append(c).Append(n);
                    i += 2;
                    if (body && (n == '\\' || n == '{' || n == '}' || n == '~' || n == '_' || n == '\'')) tp++;
                    continue;
                }
                int s = i + 1;
                int e = s;
                while (e < rtf.Length && char.IsLetter(rtf[e])) e++;
                string word = rtf.Substring(s, e - s);
                if (e < rtf.Length && (rtf[e] == '-' || char.IsDigit(rtf[e]))) { e++; while (e < rtf.Length && char.IsDigit(rtf[e])) e++; }
                if (e < rtf.Length && rtf[e] == ' ') e++;
                sb.Append(rtf, i, e - i);
                i = e;
                if (body && (word == "par" || word == "line" || word == "tab")) tp++;
            }
            return sb.ToString();
        }

        private static bool IsDestination(string rtf, int backslash)
        {
            return string.CompareOrdinal(rtf, backslash, @"\fonttbl", 0, 8) == 0
                || string.CompareOrdinal(rtf, backslash, @"\colortbl", 0, 9) == 0
                || string.CompareOrdinal(rtf, backslash, @"\*", 0, 2) == 0
                || string.CompareOrdinal(rtf, backslash, @"\stylesheet", 0, 11) == 0
                || string.CompareOrdinal(rtf, backslash, @"\info", 0, 5) == 0;
        }
    }
}
