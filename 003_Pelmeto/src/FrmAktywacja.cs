using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Activation of licence number nr when the online activation did not succeed. Activation by
    /// hand is not possible in this program: the window shows the number and the way to activate
    /// (an activation file from the vendor) and changes nothing.
    /// </summary>
    public class FrmAktywacja : FrmStandart
    {
        public FrmAktywacja(int nr)
        {
            Text = "Aktywacja programu";
            ClientSize = new Size(420, 140);
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = false;
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(396, 80);
            lbl.Text = "Numer licencji: " + nr.ToString("X") + Environment.NewLine + Environment.NewLine +
                "Nie udało się aktywować programu przez internet. Aktywację można przeprowadzić wczytując plik aktywacyjny od producenta (Pomoc > Wczytaj plik aktywacyjny).";
            Controls.Add(lbl);
            btnOk.Visible = false;
            btnCancel.Text = "Zamknij";
            btnCancel.Location = new Point(335, 107);
        }
    }
}
