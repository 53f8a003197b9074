using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Base of the bulk dialogs: the clients (and, when asked, partners) available to the signed-in
    /// staff member on the left, the chosen ones moved to the right (tablePrawy: Id, Nazwa, Typ)
    /// with the buttons or a double click, and the period dateCelOkresOd..dateCelOkresDo. OK
    /// checks the choice and runs Wykonaj; the dialog stays open when it returns false.
    /// Derived dialogs put their own fields into the band of height pasek under the dates.
    /// </summary>
    public class FrmWyborPodmiotow : FrmStandart
    {
        public DataTable tablePrawy = NowaTabela();
        public DateEdit dateCelOkresOd = new DateEdit();
        public DateEdit dateCelOkresDo = new DateEdit();
        protected readonly DataTable tableLewy = NowaTabela();
        protected readonly ListBoxControl listLewy = new ListBoxControl();
        protected readonly ListBoxControl listPrawy = new ListBoxControl();
        /// <summary>Top of the band for the derived dialog's own fields.</summary>
        protected const int GoraPaska = 42;

        private static DataTable NowaTabela()
        {
            DataTable tab = new DataTable();
            tab.Columns.Add("Id", typeof(int));
            tab.Columns.Add("Nazwa", typeof(string));
            tab.Columns.Add("Typ", typeof(eTypPodmiotu));
            return tab;
        }

        protected void Uloz(DateTime okresOd, DateTime okresDo, bool wspolnicy, int pasek)
        {
            FormBorderStyle = FormBorderStyle.Sizable;
            ClientSize = new Size(640, 430 + pasek);
            LabelControl lblOkres = new LabelControl();
            lblOkres.Text = "Okres od:";
            lblOkres.Location = new Point(12, 15);
            dateCelOkresOd.Location = new Point(80, 12);
            dateCelOkresOd.Size = new Size(110, 20);
            dateCelOkresOd.DateTime = okresOd;
            LabelControl lblDo = new LabelControl();
            lblDo.Text = "do:";
            lblDo.Location = new Point(200, 15);
            dateCelOkresDo.Location = new Point(230, 12);
            dateCelOkresDo.Size = new Size(110, 20);
            dateCelOkresDo.DateTime = okresDo;
            Controls.AddRange(new Control[] { lblOkres, dateCelOkresOd, lblDo, dateCelOkresDo });
            int gora = GoraPaska + pasek;
            listLewy.Location = new Point(12, gora);
            listLewy.Size = new Size(270, 335);
            listLewy.SelectionMode = SelectionMode.MultiExtended;
            listLewy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            listPrawy.Location = new Point(358, gora);
            listPrawy.Size = new Size(270, 335);
            listPrawy.SelectionMode = SelectionMode.MultiExtended;
            listPrawy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(listLewy);
            Controls.Add(listPrawy);
            int y = gora + 75;
            foreach (string napis in new[] { ">", ">>", "<", "<<" })
            {
                SimpleButton b = new SimpleButton();
                b.Text = napis;
                b.Location = new Point(292, y);
                b.Size = new Size(56, 23);
                string n = napis;
                b.Click += (s, e) => Przycisk(n);
                Controls.Add(b);
                y += 30;
            }
            listLewy.DoubleClick += (s, e) => Przycisk(">");
            listPrawy.DoubleClick += (s, e) => Przycisk("<");
            btnOk.Location = new Point(472, gora + 350);
            btnCancel.Location = new Point(555, gora + 350);
            WczytajPodmioty(wspolnicy);
            listLewy.DataSource = tableLewy;
            listLewy.DisplayMember = "Nazwa";
            listPrawy.DataSource = tablePrawy;
            listPrawy.DisplayMember = "Nazwa";
            FormClosing += FrmWyborPodmiotow_FormClosing;
        }

        // Active clients and partners; a staff member other than the administrator sees only the
        // ones in their care.
        private void WczytajPodmioty(bool wspolnicy)
        {
            string warPd = glo.IdZalogowany == 1 ? "" : " AND " + t.pd.PdId + " IN (SELECT * FROM " + eFunkcje.PodmZalogowanegoUzytkownika + "(@user, 0))";
            foreach (DataRow r in Tabela("SELECT " + t.pd.PdId + ", " + t.pd.PdNazwa + " FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdActive + " = 1" + warPd
                + " ORDER BY " + t.pd.PdNazwa, "@user", glo.IdZalogowany).Rows)
                tableLewy.Rows.Add(r[0], r[1], eTypPodmiotu.Podmiot);
            if (!wspolnicy) return;
            string warWs = glo.IdZalogowany == 1 ? "" : " AND " + t.ws.WsId + " IN (SELECT * FROM " + eFunkcje.PodmZalogowanegoUzytkownika + "(@user, 1))";
            foreach (DataRow r in Tabela("SELECT " + t.ws.WsId + ", " + t.ws.WsNazwisko + " + ' ' + " + t.ws.WsImie + " FROM " + t.ena.QPBRWspolnicy + " WHERE " + t.ws.WsActive + " = 1" + warWs
                + " ORDER BY " + t.ws.WsNazwisko, "@user", glo.IdZalogowany).Rows)
                tableLewy.Rows.Add(r[0], "Wspólnik: " + r[1], eTypPodmiotu.Wspolnik);
        }

        private void Przycisk(string napis)
        {
            switch (napis)
            {
                case ">": Przenies(Wybrane(listLewy), tableLewy, tablePrawy); break;
                case ">>": Przenies(tableLewy.Select(), tableLewy, tablePrawy); break;
                case "<": Przenies(Wybrane(listPrawy), tablePrawy, tableLewy); break;
                case "<<": Przenies(tablePrawy.Select(), tablePrawy, tableLewy); break;
            }
        }

        private static DataRow[] Wybrane(ListBoxControl lista)
        {
            return lista.SelectedItems.Cast<DataRowView>().Select(v => v.Row).ToArray();
        }

        /// <summary>Moves the rows from one list to the other.</summary>
        protected static void Przenies(DataRow[] wiersze, DataTable z, DataTable na)
        {
            foreach (DataRow r in wiersze)
            {
                na.Rows.Add(r["Id"], r["Nazwa"], r["Typ"]);
                z.Rows.Remove(r);
            }
        }

        /// <summary>Moves the given client or partner to the right list.</summary>
        protected void Wybierz(int id, eTypPodmiotu typ)
        {
            Przenies(tableLewy.Select("Id = " + id + " AND Typ = " + (int)typ), tableLewy, tablePrawy);
        }

        private void FrmWyborPodmiotow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            string blad = tablePrawy.Rows.Count == 0 ? "Nie wybrano żadnego podmiotu"
                : dateCelOkresDo.DateTime < dateCelOkresOd.DateTime ? "Koniec okresu jest wcześniejszy niż jego początek" : Sprawdz();
            if (blad.Length > 0)
            {
                MsgU.UwagaStandart(blad);
                e.Cancel = true;
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                e.Cancel = !Wykonaj();
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
                e.Cancel = true;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>The derived dialog's own check of its fields: "" or what is wrong.</summary>
        protected virtual string Sprawdz() { return string.Empty; }

        /// <summary>The work of the dialog for the chosen ones; false keeps the dialog open.</summary>
        protected virtual bool Wykonaj() { return true; }

        /// <summary>A command with @id, @typ of the chosen row p and @od, @do of the period.</summary>
        protected SqlCommand Polecenie(string sql, DataRow p)
        {
            SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
            cmd.Parameters.AddWithValue("@id", (int)p["Id"]);
            cmd.Parameters.AddWithValue("@typ", (int)(eTypPodmiotu)p["Typ"]);
            cmd.Parameters.AddWithValue("@od", dateCelOkresOd.DateTime.Date);
            cmd.Parameters.AddWithValue("@do", dateCelOkresDo.DateTime.Date);
            return cmd;
        }

        protected static DataTable Tabela(string sql, string nazwa, object wartosc)
        {
            SqlCommand cmd = new SqlCommand(sql, MsSqlU.Connect);
            if (nazwa != null) cmd.Parameters.AddWithValue(nazwa, wartosc);
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }

        protected static DataTable Tabela(SqlCommand cmd)
        {
            DataTable tab = new DataTable();
            new SqlDataAdapter(cmd).Fill(tab);
            return tab;
        }
    }
}
