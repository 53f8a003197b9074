using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// Summary of the bookkeeping activity records of one client for a period (the chosen rows of
    /// the records view): per record and document its price, limit, count and the amount to
    /// invoice (Usluga.Kwota), the fixed fee and the total.
    /// </summary>
    public class RepEwidKsiegZestawienie : Report0
    {
        // The names of the documents, in the order of Uslugi.Tab (its constructor's flag columns).
        private static readonly t.ek[] nazwy = { t.ek.CzyDekret, t.ek.CzyBkWyciag, t.ek.BkRejestrSpr, t.ek.CzyBkRejestrZk, t.ek.CzyUmownicy, t.ek.CzyBsWyplaty, t.ek.Czy_Umowy, t.ek.CzyRejestrZak, t.ek.CzyUbzfZlecenia, t.ek.czyUbzPpelne };

        public RepEwidKsiegZestawienie(int idPodmiotu, DataTable wpisy, DateTime okresOd, DateTime okresDo)
        {
            RepDane dane = new RepDane(idPodmiotu, efTypPodm.Podmiotu);
            DisplayName = "Zestawienie ewidencji księgowej - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Zestawienie ewidencji czynności księgowych");
            DodajNaglowek(dane.Nazwa + ", okres od " + okresOd.ToString("yyyy-MM-dd") + " do " + okresDo.ToString("yyyy-MM-dd"));
            foreach (DataRow r in wpisy.Rows)
            {
                DodajNaglowek("Okres rozliczeniowy: " + Okres((DateTime)r[t.Get(t.ek.L[2])], (DateTime)r[t.Get(t.ek.L[3])]));
                // The record as its table holds it (the view's columns bear captions): Uslugi
                // reads from it each document's price, limit, count and whether it is invoiced.
                SqlCommand cmd = new SqlCommand("SELECT * FROM " + t.ena.EwidencjaKsiegowosci + " WHERE " + t.ek._Id + " = @id", MsSqlU.Connect);
                cmd.Parameters.AddWithValue("@id", r["Id"]);
                DataTable zapis = new DataTable();
                new SqlDataAdapter(cmd).Fill(zapis);
                Uslugi uslugi = new Uslugi(zapis.Rows[0]);
                DataTable tab = new DataTable();
                foreach (string k in new[] { "Czynność", "Przeliczać do faktury", "Stawka", "Limit", "Liczba wpisów", "Kwota" }) tab.Columns.Add(k);
                for (int i = 0; i < uslugi.Tab.Length; i++)
                {
                    Usluga u = uslugi.Tab[i];
                    tab.Rows.Add(t.Get(nazwy[i]), Tekst(u.liczyc), Tekst(u.kwotaJd), u.limit, u.ilosc, Tekst(u.Kwota()));
                }
                DodajTabele(tab, 0.4F, 0.14F, 0.12F, 0.1F, 0.12F, 0.12F);
                DodajPole("Kwota stała za obsługę", Tekst(uslugi.KwotaStala));
                DodajPole("Razem", Tekst(uslugi.KwotaRazem()));
                DodajPola(r, new string[,] { { t.Get(t.ek.NrFaktury), t.Get(t.ek.NrFaktury) }, { t.Get(t.ek.DataFaktury), t.Get(t.ek.DataFaktury) } });
            }
            Doklejka();
        }
    }
}
