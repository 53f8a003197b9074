using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Registration of the demo licence: shows the licence holder data kept in the settings and
    /// the way to register. Registration cannot be completed from this program: the licence is
    /// issued by the vendor as an activation file (Pomoc > Wczytaj plik aktywacyjny), so OK only
    /// says so and changes nothing.
    /// </summary>
    public class FrmRejestracja : FrmStandart
    {
        public FrmRejestracja()
        {
            Text = "Rejestracja programu";
            ClientSize = new Size(440, 210);
            DataRow r = MsSqlU.ExeComToDataRow("SELECT * FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = false;
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(416, 150);
            lbl.Text = "Program działa na licencji testowej." + Environment.NewLine + Environment.NewLine +
                "Licencjobiorca: " + (r == null ? "" : r["UsLicNazwa"] + ", " + r["UsLicUlica"] + " " + r["UsLicNrDomu"] + ", " + r["UsLicKodPt"] + " " + r["UsLicMiejsc"]) + Environment.NewLine +
                "NIP: " + (r == null ? "" : r["UsLicNip"].ToString()) + Environment.NewLine + Environment.NewLine +
                "Aby zarejestrować program, prześlij te dane do producenta. Otrzymany plik aktywacyjny wczytaj poleceniem Pomoc > Wczytaj plik aktywacyjny.";
            Controls.Add(lbl);
            btnOk.Text = "Zarejestruj";
            btnOk.Location = new Point(272, 177);
            btnCancel.Text = "Zamknij";
            btnCancel.Location = new Point(355, 177);
            FormClosing += (s, e) =>
            {
                if (DialogResult == DialogResult.OK)
                    MsgU.UwagaStandart("Rejestracja z poziomu programu jest niedostępna. Program pozostaje na licencji testowej.");
            };
        }
    }
}
