/*
 * Holds two shared RichEditControl instances, created when the class is first used.
 */
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;

namespace Pelmeto
{
    public class RichTextHost
    {
        public static RichEditControl richEdit = new RichEditControl();
        public static RichEditControl richEdit2 = new RichEditControl();
    }
}
