/*
 * Shows a dialog for one additional activity record, fills its pickers from the database on Load
 * and writes the record when the dialog is closed with OK. The constructor lays out the eight
 * labelled editors with UkladFormy and sizes the form from the layout's final Y. Load fills the
 * client list and the templates and sets the period to the current month. For edit or copy, Load
 * then also reads the stored row id. FormClosing validates the entries, builds an UPDATE or INSERT
 * from two parallel arrays of column names and literal values, and keeps the form open if the
 * write fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using lc = Pelmeto.LabelCatalog;
using ed = Pelmeto.LabelCatalog.AdditionalActivityRecord;

namespace Pelmeto
{
    /// <summary>
    /// An additional activity record (QPBREwidDodatk): the client, the period, what was done (typed
    /// or taken from a template), the fee and, once invoiced, the invoice number and date. Adds,
    /// edits or copies the record id; the write is logged through MsSql.ExeCom.
    /// </summary>
    public class FrmAddEwidDodatk : FrmStandart
    {
        /// <summary>
        /// Chooses add, edit or copy: it sets the title and icon, whether Load reads a row, whether
        /// the invoice fields are filled and which statement FormClosing runs.
        /// </summary>
        private readonly eAction akcja;
        /// <summary>
        /// On edit and copy this is the row that Load reads, and on edit it is also the row that
        /// gets updated; on add it only feeds the subselect of the client query.
        /// </summary>
        private readonly int id;
        private readonly LookUpEdit lookPodmiot = new LookUpEdit();
        private readonly DateEdit dateOd = new DateEdit();
        private readonly DateEdit dateDo = new DateEdit();
        private readonly ComboBoxEdit comboSzablon = new ComboBoxEdit();
        private readonly MemoEdit txtOpis = new MemoEdit();
        private readonly CalcEdit calcKwota = new CalcEdit();
        private readonly TextEdit txtNrFaktury = new TextEdit();
        private readonly DateEdit dateFaktury = new DateEdit();

        public FrmAddEwidDodatk(eAction akcja, int id)
        {
            this.akcja = akcja;
            this.id = id;
            Text = "Ewidencja czynności dodatkowych" + (akcja == eAction.Edytuj ? " - edycja" : akcja == eAction.Powiel ? " - powielanie" : " - dodawanie");
            Icon = akcja == eAction.Edytuj ? Properties.Resources.edytuj : (akcja == eAction.Powiel ? Properties.Resources.powiel : Properties.Resources.dodaj);
            ShowIcon = true;
            UkladFormy u = new UkladFormy(this, 110, 300, 12);
            u.Wiersz("Podmiot:", lookPodmiot);
            u.Wiersz("Data od:", dateOd);
            u.Wiersz("Data do:", dateDo);
            u.Wiersz("Szablon:", comboSzablon);
            u.Wiersz("Opis:", txtOpis, 80);
            u.Wiersz("Kwota za czynność:", calcKwota);
            u.Wiersz("Nr faktury:", txtNrFaktury);
            u.Wiersz("Data faktury:", dateFaktury);
            ClientSize = new Size(424, u.Y + 40);
            btnOk.Location = new Point(256, u.Y + 8);
            btnCancel.Location = new Point(339, u.Y + 8);
            // With no accept button, pressing Enter in the multi-line description does not close
            // the dialog.
            AcceptButton = null;
            comboSzablon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The template list cannot be typed into; picking a template replaces whatever
            // description was typed, while index -1 (no selection) leaves the description alone.
            comboSzablon.SelectedIndexChanged += (s, e) => { if (comboSzablon.SelectedIndex >= 0) txtOpis.Text = comboSzablon.Text; };
            Load += FrmAddEwidDodatk_Load;
            FormClosing += FrmAddEwidDodatk_FormClosing;
        }

        private static DataTable Tabela(string sql, object idWiersza)
        {
            SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", idWiersza);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }

        private void FrmAddEwidDodatk_Load(object sender, EventArgs e)
        {
            // Lists active clients plus the record's current client even when inactive, so an
            // edited record still shows its client by name.
            DataTable podmioty = Tabela("SELECT " + t.pd.PdId + " AS Id, " + t.pd.PdNazwa + " AS Nazwa FROM " + t.ena.QPBRPodmioty
                + " WHERE " + t.pd.PdActive + " = 1 OR " + t.pd.PdId + " = (SELECT " + ed.EdIdPodmiotu + " FROM " + lc.MenuItem.QPBREwidDodatk
                + " WHERE " + lc.GetId(lc.MenuItem.QPBREwidDodatk) + " = @id) ORDER BY " + t.pd.PdNazwa, id);
            lookPodmiot.Properties.DataSource = podmioty;
            lookPodmiot.Properties.DisplayMember = "Nazwa";
            lookPodmiot.Properties.ValueMember = "Id";
            foreach (DataRow r in Tabela("SELECT " + lc.AdditionalActivityTemplate.EdsSzablon + " FROM " + lc.MenuItem.QPBREwidDodatkSzabl, 0).Rows)
                comboSzablon.Properties.Items.Add(r[0].ToString());
            // Start is the first day of this month and end is the first of next month minus one
            // day, e.g. 30 for April or 28 or 29 for February.
            DateTime pocz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateOd.DateTime = pocz;
            dateDo.DateTime = pocz.AddMonths(1).AddDays(-1);
            if (akcja == eAction.Dodaj) return;
            DataTable tab = Tabela("SELECT * FROM " + lc.MenuItem.QPBREwidDodatk + " WHERE " + lc.GetId(lc.MenuItem.QPBREwidDodatk) + " = @id", id);
            // A missing row leaves the add defaults while the form stays in edit or copy mode.
            if (tab.Rows.Count == 0) return;
            DataRow w = tab.Rows[0];
            lookPodmiot.EditValue = w[ed.EdIdPodmiotu.ToString()];
            // DBNull fails the is test, so a NULL column keeps the default value.
            if (w[ed.EdDataOd.ToString()] is DateTime) dateOd.DateTime = (DateTime)w[ed.EdDataOd.ToString()];
            if (w[ed.EdDataDo.ToString()] is DateTime) dateDo.DateTime = (DateTime)w[ed.EdDataDo.ToString()];
            txtOpis.Text = w[ed.EdOpis.ToString()].ToString();
            if (w[ed.EdKwotaNetto.ToString()] is decimal) calcKwota.Value = (decimal)w[ed.EdKwotaNetto.ToString()];
            // Only edit loads the invoice number and date; a copy starts uninvoiced.
            if (akcja == eAction.Edytuj)
            {
                txtNrFaktury.Text = w[ed.EdNrFaktury.ToString()].ToString();
                if (w[ed.EdDataFaktury.ToString()] is DateTime) dateFaktury.DateTime = (DateTime)w[ed.EdDataFaktury.ToString()];
            }
        }

        private void FrmAddEwidDodatk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only OK validates and writes; any other close leaves the table untouched.
            if (DialogResult != DialogResult.OK) return;
            // Checks run in order and the first failure is the one shown; equal start and end
            // dates pass.
            string blad = lookPodmiot.EditValue == null || lookPodmiot.EditValue is DBNull ? "Wybierz podmiot"
                : dateDo.DateTime < dateOd.DateTime ? "Data do jest wcześniejsza niż data od"
                : txtOpis.Text.Trim().Length == 0 ? "Wpisz opis czynności" : string.Empty;
            if (blad.Length > 0)
            {
                MsgU.UwagaStandart(blad);
                // Cancelling the close keeps the dialog open with the user's entries.
                e.Cancel = true;
                return;
            }
            string[] kolumny = { ed.EdIdPodmiotu.ToString(), ed.EdDataOd.ToString(), ed.EdDataDo.ToString(), ed.EdOpis.ToString(),
                ed.EdKwotaNetto.ToString(), ed.EdNrFaktury.ToString(), ed.EdDataFaktury.ToString() };
            // Each value pairs by index with kolumny; a DateTime.MinValue invoice date is written
            // as SQL NULL.
            string[] wartosci = { Convert.ToInt32(lookPodmiot.EditValue).ToString(), kU.d(dateOd.DateTime), kU.d(dateDo.DateTime), kU.s(txtOpis.Text.Trim()),
                kU.m(calcKwota.Value), kU.s(txtNrFaktury.Text.Trim()), dateFaktury.DateTime == DateTime.MinValue ? "NULL" : kU.d(dateFaktury.DateTime) };
            // Logged writes store the command text, so the values go in as kU literals.
            lc.MenuItem tabela = lc.MenuItem.QPBREwidDodatk;
            bool ok;
            if (akcja == eAction.Edytuj)
            {
                string sql = "UPDATE " + tabela + " SET ";
                // Produces "col1 = v1, col2 = v2, …", with a comma only before the second and
                // later pairs.
                for (int i = 0; i < kolumny.Length; i++)
                    sql += (i > 0 ? ", " : "") + kolumny[i] + " = " + wartosci[i];
                ok = MsSql.ExeCom(sql + " WHERE " + lc.GetId(tabela) + " = " + id, tabela, eOperacje.Edytuj, id);
            }
            else
            {
                string sql = "INSERT INTO " + tabela + "(" + string.Join(", ", kolumny) + ") VALUES(" + string.Join(", ", wartosci) + ")";
                // Copy passes 0 and the source id to ExeCom; add passes neither.
                ok = akcja == eAction.Powiel ? MsSql.ExeCom(sql, tabela, eOperacje.Powiel, 0, id) : MsSql.ExeCom(sql, tabela, eOperacje.Dodaj);
            }
            // A failed write keeps the dialog open so the entry is not lost.
            e.Cancel = !ok;
        }
    }
}
