/*
 * Shows a one-field editor for a template text stored in one of two tables, chosen by the eTabl
 * passed in; the one-argument constructor uses the document remark template table. The constructor
 * picks the table, its id column and its text column, and both the Load handler and the closing
 * handler build their SQL from these three fields. For edit and copy, Load reads the text of row
 * id. On OK, the closing handler checks the text, then updates row id or inserts a new row, and
 * the window stays open if the write fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using lc = Pelmeto.LabelCatalog;

namespace Pelmeto
{
    /// <summary>
    /// A template text: of the remarks on documents (QPBRUwagiDokSzabl), or, when opened for
    /// eTabl.EwidencjaDodatkowaDokumentySzablon, of the additional activity records
    /// (QPBREwidDodatkSzabl). Adds, edits or copies the record id; the write is logged through
    /// MsSql.ExeCom.
    /// </summary>
    public class FrmAddUwagiDokSzabl : FrmStandart
    {
        private readonly eAction akcja;
        private readonly int id;
        private readonly lc.MenuItem tabela;
        private readonly string kolumnaId, kolumnaTekst;
        private readonly MemoEdit txtSzablon = new MemoEdit();

        public FrmAddUwagiDokSzabl(eAction akcja, int id) : this(eTabl.UwagiKlientaSzablon, akcja, id) { }

        public FrmAddUwagiDokSzabl(eTabl rodzaj, eAction akcja, int id)
        {
            this.akcja = akcja;
            this.id = id;
            bool ewidDodatk = rodzaj == eTabl.EwidencjaDodatkowaDokumentySzablon;
            // Any rodzaj other than EwidencjaDodatkowaDokumentySzablon falls to the document
            // remark template table, including UwagiKlientaSzablon from the short constructor.
            tabela = ewidDodatk ? lc.MenuItem.QPBREwidDodatkSzabl : lc.MenuItem.QPBRUwagiDokSzabl;
            kolumnaId = lc.GetId(tabela);
            kolumnaTekst = ewidDodatk ? lc.AdditionalActivityTemplate.EdsSzablon.ToString() : lc.DocumentNoteTemplateItem.UsbOpis.ToString();
            Text = (ewidDodatk ? "Szablon czynności dodatkowej" : "Szablon uwagi do dokumentów")
                + (akcja == eAction.Edytuj ? " - edycja" : akcja == eAction.Powiel ? " - powielanie" : " - dodawanie");
            Icon = akcja == eAction.Edytuj ? Properties.Resources.edytuj : (akcja == eAction.Powiel ? Properties.Resources.powiel : Properties.Resources.dodaj);
            ShowIcon = true;
            ClientSize = new Size(420, 180);
            UkladFormy u = new UkladFormy(this, 80, 328, 12);
            u.Wiersz("Szablon:", txtSzablon, 120);
            btnOk.Location = new Point(252, 147);
            btnCancel.Location = new Point(335, 147);
            // With no accept button, Enter does not end the dialog as OK.
            AcceptButton = null;
            Load += (s, e) =>
            {
                // Adding starts from an empty field. Edit and copy both show the stored text of
                // row id, so a copy starts as a duplicate of its source.
                if (akcja == eAction.Dodaj) return;
                SqlCommand cmd = new SqlCommand("SELECT " + kolumnaTekst + " FROM " + tabela + " WHERE " + kolumnaId + " = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", id);
                txtSzablon.Text = Convert.ToString(cmd.ExecuteScalar());
            };
            FormClosing += FrmAddUwagiDokSzabl_FormClosing;
        }

        private void FrmAddUwagiDokSzabl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            if (txtSzablon.Text.Trim().Length == 0)
            {
                MsgU.UwagaStandart("Wpisz treść szablonu");
                e.Cancel = true;
                return;
            }
            // Logged writes store the command text, so the value goes in as a kU literal.
            bool ok;
            // Edit rewrites row id in place; any other action inserts a new row and leaves the
            // source row of a copy untouched.
            if (akcja == eAction.Edytuj)
                ok = MsSql.ExeCom("UPDATE " + tabela + " SET " + kolumnaTekst + " = " + kU.s(txtSzablon.Text.Trim()) + " WHERE " + kolumnaId + " = " + id,
                    tabela, eOperacje.Edytuj, id);
            else
            {
                string sql = "INSERT INTO " + tabela + "(" + kolumnaTekst + ") VALUES(" + kU.s(txtSzablon.Text.Trim()) + ")";
                // A copy is logged as Powiel with 0 and the source id as extra arguments, and a
                // plain add is logged as Dodaj with neither.
                ok = akcja == eAction.Powiel ? MsSql.ExeCom(sql, tabela, eOperacje.Powiel, 0, id) : MsSql.ExeCom(sql, tabela, eOperacje.Dodaj);
            }
            // A false result from ExeCom keeps the window open with the text still in it, so the
            // user can retry or cancel.
            e.Cancel = !ok;
        }
    }
}
