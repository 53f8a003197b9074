/*
 * Shows a dialog for one staff record, and when the record is the very first user it grants that
 * user every permission right after the insert. The parameterless constructor chains to add mode,
 * then marks the form as the first-user form and replaces the title. Load reads the row for edit
 * or copy. Stored passwords are decoded only on edit; a copy leaves them empty and marks the
 * surname as a copy. FormClosing validates, then Zapisz builds an UPDATE or INSERT from parallel
 * column and value arrays with SzyfrHaslaU-encoded passwords. UprawnieniaAdministratora runs only
 * after a successful insert from the first-user form.
 */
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
    /// A staff member (QPBRPersonel): name, password, contact data and the SMTP account that
    /// their e-mails are sent from. new FrmAddPersonel() adds the first user (the administrator,
    /// who gets every permission); (akcja, id) adds, edits or copies the record id. The write goes
    /// through MsSql.ExeCom so that it is logged and a new member gets a permission row.
    /// </summary>
    public class FrmAddPersonel : FrmStandart
    {
        private readonly eAction akcja;
        private readonly int idPersonel;
        /// <summary>
        /// True only when the form is built with the parameterless constructor.
        /// </summary>
        private readonly bool pierwszy;

        private readonly TextEdit txtImie = new TextEdit();
        private readonly TextEdit txtNazwisko = new TextEdit();
        private readonly TextEdit txtHaslo = new TextEdit();
        private readonly TextEdit txtHaslo2 = new TextEdit();
        private readonly TextEdit txtEmail = new TextEdit();
        private readonly TextEdit txtPesel = new TextEdit();
        private readonly TextEdit txtTelefon = new TextEdit();
        private readonly TextEdit txtNrDomu = new TextEdit();
        private readonly TextEdit txtNrLokalu = new TextEdit();
        private readonly TextEdit txtKodPocztowy = new TextEdit();
        private readonly TextEdit txtSmtpHost = new TextEdit();
        private readonly SpinEdit spinSmtpPort = new SpinEdit();
        private readonly CheckEdit checkSmtpSsl = new CheckEdit();
        private readonly TextEdit txtMailAdres = new TextEdit();
        private readonly TextEdit txtMailHaslo = new TextEdit();
        private readonly TextEdit txtNazwaWysw = new TextEdit();

        /// <summary>
        /// The chained constructor runs first, so the title set here replaces the add title.
        /// </summary>
        public FrmAddPersonel() : this(eAction.Dodaj, 0)
        {
            pierwszy = true;
            Text = "Pierwszy użytkownik programu (administrator)";
        }

        public FrmAddPersonel(eAction akcja, int idPersonel)
        {
            this.akcja = akcja;
            this.idPersonel = idPersonel;
            // Copy gets the add title but the copy icon.
            Text = akcja == eAction.Edytuj ? "Edycja danych pracownika" : "Dodawanie pracownika";
            Icon = akcja == eAction.Edytuj ? Properties.Resources.edytuj : (akcja == eAction.Powiel ? Properties.Resources.powiel : Properties.Resources.dodaj);
            ShowIcon = true;
            StartPosition = FormStartPosition.CenterScreen;
            UkladFormy u = new UkladFormy(this, 150, 220, 12);
            u.Wiersz("Imię:", txtImie);
            u.Wiersz("Nazwisko:", txtNazwisko);
            // Wiersz returns the editor it placed, so its password masking can be set in the same
            // statement.
            u.Wiersz("Hasło:", txtHaslo).Properties.UseSystemPasswordChar = true;
            u.Wiersz("Powtórz hasło:", txtHaslo2).Properties.UseSystemPasswordChar = true;
            u.Wiersz("E-mail:", txtEmail);
            u.Wiersz("PESEL:", txtPesel);
            u.Wiersz("Telefon:", txtTelefon);
            u.Wiersz("Nr domu:", txtNrDomu);
            u.Wiersz("Nr lokalu:", txtNrLokalu);
            u.Wiersz("Kod pocztowy:", txtKodPocztowy);
            u.Odstep(8);
            u.Wiersz("Serwer SMTP:", txtSmtpHost);
            u.Wiersz("Port SMTP:", spinSmtpPort);
            // The port is limited to 0–65535 and defaults to 25; Load replaces it only when the
            // stored port is an int.
            spinSmtpPort.Properties.MinValue = 0;
            spinSmtpPort.Properties.MaxValue = 65535;
            spinSmtpPort.Value = 25;
            checkSmtpSsl.Text = "Połączenie szyfrowane (SSL)";
            u.Wiersz(null, checkSmtpSsl);
            u.Wiersz("Adres nadawcy:", txtMailAdres);
            u.Wiersz("Hasło poczty:", txtMailHaslo).Properties.UseSystemPasswordChar = true;
            u.Wiersz("Nazwa nadawcy:", txtNazwaWysw);
            ClientSize = new Size(384, u.Y + 40);
            btnOk.Location = new Point(216, u.Y + 8);
            btnCancel.Location = new Point(299, u.Y + 8);
            Load += FrmAddPersonel_Load;
            FormClosing += FrmAddPersonel_FormClosing;
        }

        private void FrmAddPersonel_Load(object sender, EventArgs e)
        {
            // Add starts from empty fields, so nothing is read.
            if (akcja == eAction.Dodaj) return;
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + t.ena.QPBRPersonel + " WHERE " + t.pr.PrId + " = @id", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", idPersonel);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            // A missing row leaves the fields empty while edit or copy mode stays.
            if (tab.Rows.Count == 0) return;
            DataRow r = tab.Rows[0];
            txtImie.Text = r[t.pr.PrImie.ToString()].ToString();
            txtNazwisko.Text = r[t.pr.PrNazwisko.ToString()].ToString();
            txtEmail.Text = r[t.pr.PrAdrEMail.ToString()].ToString();
            txtPesel.Text = r[t.pr.PrNrPesel.ToString()].ToString();
            txtTelefon.Text = r[t.pr.PrNrTel.ToString()].ToString();
            txtNrDomu.Text = r[t.pr.PrNrDomu.ToString()].ToString();
            txtNrLokalu.Text = r[t.pr.PrNrLokalu.ToString()].ToString();
            txtKodPocztowy.Text = r[t.pr.PrKodPocztowy.ToString()].ToString();
            txtSmtpHost.Text = r[t.pr.PrSmtpHost.ToString()].ToString();
            if (r[t.pr.PrSmtpPort.ToString()] is int) spinSmtpPort.Value = (int)r[t.pr.PrSmtpPort.ToString()];
            // A NULL or non-bool SSL column leaves the box unchecked.
            checkSmtpSsl.Checked = r[t.pr.PrSmtpSSL.ToString()] is bool && (bool)r[t.pr.PrSmtpSSL.ToString()];
            txtMailAdres.Text = r[t.pr.PrMailAdres.ToString()].ToString();
            txtNazwaWysw.Text = r[t.pr.PrDisplayName.ToString()].ToString();
            if (akcja == eAction.Edytuj)
            {
                // Both password fields get the decoded password so the repeat check passes when it
                // is left unchanged; on copy they stay empty, so validation asks for a new one.
                txtHaslo.Text = txtHaslo2.Text = SzyfrHaslaU.OdKoduj(r[t.pr.PrHaslo.ToString()].ToString());
                txtMailHaslo.Text = SzyfrHaslaU.OdKoduj(r[t.pr.PrMailPassword.ToString()].ToString());
            }
            else
                txtNazwisko.Text = txtNazwisko.Text + " (kopia)";
        }

        private void FrmAddPersonel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            string blad = string.Empty;
            // Checks run in order and the first failure is shown; the password is not trimmed, so
            // spaces count, and the mail password is optional.
            if (txtImie.Text.Trim().Length == 0) blad = "Podaj imię";
            else if (txtNazwisko.Text.Trim().Length == 0) blad = "Podaj nazwisko";
            else if (txtHaslo.Text.Length == 0) blad = "Podaj hasło";
            else if (txtHaslo.Text != txtHaslo2.Text) blad = "Powtórzone hasło jest inne niż hasło";
            if (blad.Length > 0)
            {
                MsgU.UwagaStandart(blad);
                e.Cancel = true;
                return;
            }
            // The dialog closes only when the write succeeds.
            e.Cancel = !Zapisz();
        }

        private bool Zapisz()
        {
            string[] kolumny = {
                t.pr.PrImie.ToString(), t.pr.PrNazwisko.ToString(), t.pr.PrHaslo.ToString(), t.pr.PrAdrEMail.ToString(),
                t.pr.PrNrPesel.ToString(), t.pr.PrNrTel.ToString(), t.pr.PrNrDomu.ToString(), t.pr.PrNrLokalu.ToString(),
                t.pr.PrKodPocztowy.ToString(), t.pr.PrSmtpHost.ToString(), t.pr.PrSmtpPort.ToString(), t.pr.PrSmtpSSL.ToString(),
                t.pr.PrMailAdres.ToString(), t.pr.PrMailPassword.ToString(), t.pr.PrDisplayName.ToString() };
            // Each value pairs by index with kolumny; the port is written as a bare integer, and
            // both passwords are encoded with SzyfrHaslaU.ZaKoduj, the counterpart of the OdKoduj
            // used in Load.
            string[] wartosci = {
                kU.s(txtImie.Text.Trim()), kU.s(txtNazwisko.Text.Trim()), kU.s(SzyfrHaslaU.ZaKoduj(txtHaslo.Text)), kU.s(txtEmail.Text.Trim()),
                kU.s(txtPesel.Text.Trim()), kU.s(txtTelefon.Text.Trim()), kU.s(txtNrDomu.Text.Trim()), kU.s(txtNrLokalu.Text.Trim()),
                kU.s(txtKodPocztowy.Text.Trim()), kU.s(txtSmtpHost.Text.Trim()), ((int)spinSmtpPort.Value).ToString(), kU.b(checkSmtpSsl.Checked),
                kU.s(txtMailAdres.Text.Trim()), kU.s(SzyfrHaslaU.ZaKoduj(txtMailHaslo.Text)), kU.s(txtNazwaWysw.Text.Trim()) };
            // The write is logged by MsSql.ExeCom, which stores the command text, so the values go
            // in as literals made by kU (quotes doubled).
            if (akcja == eAction.Edytuj)
            {
                string sql = "UPDATE " + t.ena.QPBRPersonel + " SET ";
                // Produces "col1 = v1, col2 = v2, …", with a comma only before the second and
                // later pairs.
                for (int i = 0; i < kolumny.Length; i++)
                    sql += (i > 0 ? ", " : "") + kolumny[i] + " = " + wartosci[i];
                sql += " WHERE " + t.pr.PrId + " = " + idPersonel;
                return MsSql.ExeCom(sql, t.ena.QPBRPersonel, eOperacje.Edytuj, idPersonel);
            }
            string ins = "INSERT INTO " + t.ena.QPBRPersonel + "(" + string.Join(", ", kolumny) + ") VALUES(" + string.Join(", ", wartosci) + ")";
            // Copy passes 0 and the source id to ExeCom; a plain add passes neither.
            bool ok = akcja == eAction.Powiel
                ? MsSql.ExeCom(ins, t.ena.QPBRPersonel, eOperacje.Powiel, 0, idPersonel)
                : MsSql.ExeCom(ins, t.ena.QPBRPersonel, eOperacje.Dodaj);
            // Permissions are granted only once the insert has succeeded and only from the
            // first-user form.
            if (ok && pierwszy)
                UprawnieniaAdministratora();
            return ok;
        }

        // The first user is the administrator: every permission bit of their permission row is
        // set.
        private void UprawnieniaAdministratora()
        {
            // The new member's id is read as the largest PrId in the table.
            int id = MsSqlU.ExeComToInt("SELECT MAX(" + t.pr.PrId + ") FROM " + t.ena.QPBRPersonel);
            SqlCommand cmd = new SqlCommand("SELECT * FROM QPBRUprawnienia WHERE UpIdPersonel = @id", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", id);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            // Without a permission row for that id, nothing is granted.
            if (tab.Rows.Count == 0) return;
            string sql = string.Empty;
            string kolId = LabelCatalog.GetId(LabelCatalog.MenuItem.QPBRUprawnienia);
            // Every byte, short or int column except UpIdPersonel and the table's own id column is
            // set to 255, the value with all eight low bits set; for a byte column that is every
            // bit.
            foreach (DataColumn c in tab.Columns)
                if (c.ColumnName != "UpIdPersonel" && c.ColumnName != kolId
                    && (c.DataType == typeof(byte) || c.DataType == typeof(short) || c.DataType == typeof(int)))
                    sql += (sql.Length > 0 ? ", " : "") + "[" + c.ColumnName + "] = 255";
            // With no matching column the SET list would be empty, so no UPDATE is sent.
            if (sql.Length == 0) return;
            cmd = new SqlCommand("UPDATE QPBRUprawnienia SET " + sql + " WHERE UpIdPersonel = @id", MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", id);
            // Runs directly on the connection rather than through MsSql.ExeCom.
            cmd.ExecuteNonQuery();
        }
    }
}
