/*
 * Builds the "O programie" dialog entirely in code: one label with the program version, the
 * database and server, and the licence name read from settings row 1, plus a single close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// "O programie": the program's name and version, the database it works on and the licence
    /// holder from the settings.
    /// </summary>
    public class frmAbout : XtraForm
    {
        public frmAbout()
        {
            Text = "O programie";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 170);
            string licencja = string.Empty;
            // Any failure of the licence query, including having no connection, is swallowed and
            // leaves the licence line blank.
            try
            {
                licencja = MsSqlU.ExeComToString("SELECT " + t.us.UsLicNazwa + " FROM " + t.ena.QPBRUstawienia + " WHERE " + t.us.UsId + " = 1");
            }
            catch { }
            LabelControl lbl = new LabelControl();
            lbl.AutoSize = false;
            lbl.Location = new Point(12, 12);
            lbl.Size = new Size(396, 110);
            // The database name and server are shown only while the shared connection is open;
            // otherwise the label reads "brak połączenia".
            lbl.Text = GloU.NazwaWersjaProg() + Environment.NewLine +
                "Wersja pliku: " + Application.ProductVersion + Environment.NewLine + Environment.NewLine +
                "Baza danych: " + (MsSqlU.Connect.State == System.Data.ConnectionState.Open ? MsSqlU.Connect.Database + " (" + MsSqlU.GetServerName() + ")" : "brak połączenia") + Environment.NewLine +
                "Licencja dla: " + licencja;
            SimpleButton btn = new SimpleButton();
            btn.Text = "Zamknij";
            btn.Location = new Point(333, 135);
            // The one button is both AcceptButton and CancelButton, so Enter and Esc close the
            // dialog with DialogResult.OK.
            btn.DialogResult = DialogResult.OK;
            AcceptButton = btn;
            CancelButton = btn;
            Controls.Add(lbl);
            Controls.Add(btn);
        }
    }
}
