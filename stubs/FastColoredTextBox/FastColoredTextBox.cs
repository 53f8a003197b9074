// Stand-in for the FastColoredTextBox control (namespace FastColoredTextBoxNS), written from this
// program's use of it: a plain multi-line code editor box (fixed-width font, Tab typed into the
// text, no wrapping); the program reads and sets its Text and SelectedText.
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public class FastColoredTextBox : TextBox
    {
        public FastColoredTextBox()
        {
            Multiline = true;
            AcceptsTab = true;
            AcceptsReturn = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 10F);
        }
    }
}
