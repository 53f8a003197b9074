using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto
{
    /// <summary>
    /// A notice of the licence checks: shows the given text with one button, which answers Yes
    /// (the callers then end the program). The window has no close box, so it is left only
    /// through the button.
    /// </summary>
    public class FrmInfo : XtraForm
    {
        public FrmInfo(string tekst)
        {
            Text = "Informacja";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 150);
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = false;
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(396, 90);
            lbl.Text = tekst;
            SimpleButton btn = new SimpleButton();
            btn.Text = "OK";
            btn.Location = new Point(333, 115);
            btn.DialogResult = DialogResult.Yes;
            AcceptButton = btn;
            Controls.Add(lbl);
            Controls.Add(btn);
        }
    }
}
