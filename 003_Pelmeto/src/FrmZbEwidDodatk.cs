/*
 * Adds one additional activity record with the same description and net amount for the chosen
 * period to each client moved to the right list. The constructor lays out three rows of fields in
 * the band under the dates and fills the template list, then calls Uloz, which loads the clients
 * and builds the rest of the form. On OK the base dialog runs Sprawdz and then Wykonaj.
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
    /// Adds the same additional activity record (description, typed or from a template, and fee)
    /// for the period to every chosen client (QPBREwidDodatk).
    /// </summary>
    public class FrmZbEwidDodatk : FrmWyborPodmiotow
    {
        private readonly ComboBoxEdit comboSzablon = new ComboBoxEdit();
        private readonly TextEdit txtOpis = new TextEdit();
        private readonly CalcEdit calcKwota = new CalcEdit();

        public FrmZbEwidDodatk()
        {
            Text = "Zbiorcze dodawanie czynności dodatkowych";
            // Each label is placed in the array at GoraPaska, +26 and +52, and the loop places its
            // field at the current y; the two stay aligned only because y also steps by 26.
            int y = GoraPaska;
            foreach (Control[] wiersz in new[] {
                new Control[] { Etykieta("Szablon:", y), comboSzablon },
                new Control[] { Etykieta("Opis:", y + 26), txtOpis },
                new Control[] { Etykieta("Kwota:", y + 52), calcKwota } })
            {
                wiersz[1].Location = new Point(80, y);
                // The amount field is narrow, while the template and description fields run out to
                // x = 80 + 548 = 628, the right edge of the lists.
                wiersz[1].Size = new Size(wiersz[1] == calcKwota ? 120 : 548, 20);
                Controls.AddRange(wiersz);
                y += 26;
            }
            // With typing disabled the combo offers only the stored templates.
            comboSzablon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            foreach (DataRow r in Tabela("SELECT " + lc.AdditionalActivityTemplate.EdsSzablon + " FROM " + lc.MenuItem.QPBREwidDodatkSzabl, null, null).Rows)
                comboSzablon.Properties.Items.Add(r[0].ToString());
            // Picking a template only copies its text into the description, which can still be
            // edited; the description, not the combo, is what gets saved.
            comboSzablon.SelectedIndexChanged += (s, e) => { if (comboSzablon.SelectedIndex >= 0) txtOpis.Text = comboSzablon.Text; };
            // Default period is the current month, from its first day to first day + 1 month - 1
            // day; false loads clients only, and 80 is the band height for the three rows.
            DateTime pocz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Uloz(pocz, pocz.AddMonths(1).AddDays(-1), false, 80);
        }

        private static LabelControl Etykieta(string tekst, int y)
        {
            LabelControl l = new LabelControl();
            l.Text = tekst;
            l.Location = new Point(12, y + 3);
            return l;
        }

        protected override string Sprawdz()
        {
            return txtOpis.Text.Trim().Length == 0 ? "Wpisz opis czynności" : string.Empty;
        }

        protected override bool Wykonaj()
        {
            foreach (DataRow p in tablePrawy.Rows)
            {
                // Polecenie supplies @id and the period as dates without time; the insert adds the
                // trimmed description and the amount for each client in turn.
                SqlCommand cmd = Polecenie("INSERT INTO " + lc.MenuItem.QPBREwidDodatk + "(" + ed.EdIdPodmiotu + ", " + ed.EdDataOd + ", " + ed.EdDataDo + ", "
                    + ed.EdOpis + ", " + ed.EdKwotaNetto + ") VALUES(@id, @od, @do, @opis, @kwota)", p);
                cmd.Parameters.AddWithValue("@opis", txtOpis.Text.Trim());
                cmd.Parameters.AddWithValue("@kwota", calcKwota.Value);
                cmd.ExecuteNonQuery();
            }
            MsgU.InfoStandart("Dodano czynności dodatkowe dla podmiotów: " + tablePrawy.Rows.Count);
            return true;
        }
    }
}
