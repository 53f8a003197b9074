using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pelmeto.Utils;
using SposobDruku = Pelmeto.Utils.enu.SposobDruku;

namespace Pelmeto
{
    /// <summary>
    /// Asks how to print: one choice per SposobDruku (printer, files), with an option whose
    /// caption the caller gives (e.g. "open the folder after saving"), read back as NiePytaj.
    /// The info line (e.g. the partner) is shown above the choices when not empty.
    /// </summary>
    public class FrmSposobDruku : FrmStandart
    {
        private readonly RadioGroup radioSposob = new RadioGroup();
        private readonly CheckEdit checkOpcja = new CheckEdit();

        public FrmSposobDruku(string info, string tytul, string opcja, bool opcjaZaznaczona)
        {
            Text = tytul;
            int y = 12;
            if (info.Length > 0)
            {
                LabelControl lbl = new LabelControl();
                lbl.Text = info;
                lbl.Location = new Point(12, y);
                Controls.Add(lbl);
                y += 24;
            }
            foreach (SposobDruku s in Enum.GetValues(typeof(SposobDruku)))
                radioSposob.Properties.Items.Add(new RadioGroupItem(s, enu.Get(s)));
            radioSposob.Location = new Point(12, y);
            radioSposob.Size = new Size(336, 26 * radioSposob.Properties.Items.Count + 6);
            radioSposob.SelectedIndex = 0;
            radioSposob.SelectedIndexChanged += (s, e) => checkOpcja.Enabled = SposobDruku >= SposobDruku.DrukujDoZipa;
            Controls.Add(radioSposob);
            y += radioSposob.Height + 8;
            checkOpcja.Text = opcja;
            checkOpcja.Checked = opcjaZaznaczona;
            checkOpcja.Location = new Point(12, y);
            checkOpcja.Size = new Size(336, 20);
            checkOpcja.Enabled = false;
            Controls.Add(checkOpcja);
            y += 30;
            ClientSize = new Size(360, y + 35);
            btnOk.Location = new Point(192, y + 4);
            btnCancel.Location = new Point(275, y + 4);
        }

        public SposobDruku SposobDruku
        {
            get { return (SposobDruku)radioSposob.Properties.Items[radioSposob.SelectedIndex].Value; }
        }

        public bool NiePytaj
        {
            get { return checkOpcja.Checked; }
        }
    }
}
