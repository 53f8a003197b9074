using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Sign-in: the staff member is chosen from the list and gives the password (stored with
    /// SzyfrHaslaU in QPBRPersonel.PrHaslo). On success it sets glo.IdZalogowany and loads the
    /// permissions; a wrong password keeps the dialog open. Cancel ends the program (caller).
    /// </summary>
    public class FrmLogowanie : FrmStandart
    {
        private readonly ComboBoxEdit comboUzytkownik = new ComboBoxEdit();
        private readonly TextEdit txtHaslo = new TextEdit();
        private DataTable personel;

        public FrmLogowanie()
        {
            Text = "Logowanie";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(340, 120);
            UkladFormy u = new UkladFormy(this, 110, 215, 15);
            u.Wiersz("Użytkownik:", comboUzytkownik);
            comboUzytkownik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            u.Wiersz("Hasło:", txtHaslo);
            txtHaslo.Properties.UseSystemPasswordChar = true;
            btnOk.Location = new Point(167, 87);
            btnCancel.Location = new Point(250, 87);
            Load += FrmLogowanie_Load;
            FormClosing += FrmLogowanie_FormClosing;
        }

        private void FrmLogowanie_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("SELECT PrId, PrNazwisko + ' ' + PrImie AS Login, PrHaslo FROM QPBRPersonel ORDER BY PrId", MsSqlU.Connect);
            personel = new DataTable();
            new SqlDataAdapter(cmd).Fill(personel);
            foreach (DataRow r in personel.Rows)
                comboUzytkownik.Properties.Items.Add(r["Login"].ToString());
            if (personel.Rows.Count > 0)
                comboUzytkownik.SelectedIndex = 0;
            txtHaslo.Select();
        }

        private void FrmLogowanie_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            int i = comboUzytkownik.SelectedIndex;
            if (i < 0)
            {
                MsgU.UwagaStandart("Wybierz użytkownika");
                e.Cancel = true;
                return;
            }
            DataRow r = personel.Rows[i];
            if (SzyfrHaslaU.OdKoduj(r["PrHaslo"].ToString()) != txtHaslo.Text)
            {
                MsgU.UwagaStandart("Nieprawidłowe hasło");
                txtHaslo.Text = string.Empty;
                txtHaslo.Select();
                e.Cancel = true;
                return;
            }
            glo.IdZalogowany = (int)r["PrId"];
            glo.WczytajUprawnienia();
        }
    }
}
