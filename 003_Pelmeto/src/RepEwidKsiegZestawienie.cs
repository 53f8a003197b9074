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
                // The view's columns of each document lie in the same order: the price (from
                // L[4]), the limit (L[14]), the count (L[24]) and whether it is invoiced (L[44]).
                DataTable tab = new DataTable();
                foreach (string k in new[] { "Czynność", "Przeliczać do faktury", "Stawka", "Limit", "Liczba wpisów", "Kwota" }) tab.Columns.Add(k);
                decimal razem = Convert.ToDecimal(Wartosc(r, 54));
                for (int i = 0; i < 10; i++)
                {
                    Usluga u = new Usluga { kwotaJd = Convert.ToDecimal(Wartosc(r, 4 + i)), limit = Convert.ToInt32(Wartosc(r, 14 + i)), ilosc = Convert.ToInt32(Wartosc(r, 24 + i)), liczyc = Convert.ToBoolean(Wartosc(r, 44 + i)) };
                    razem += u.Kwota();
                    tab.Rows.Add(t.Get(t.ek.L[44 + i]), Tekst(u.liczyc), Tekst(u.kwotaJd), u.limit, u.ilosc, Tekst(u.Kwota()));
                }
                DodajTabele(tab, 0.4F, 0.14F, 0.12F, 0.1F, 0.12F, 0.12F);
                DodajPole("Kwota stała za obsługę", Tekst(Convert.ToDecimal(Wartosc(r, 54))));
                DodajPole("Razem", Tekst(razem));
                DodajPola(r, new string[,] { { t.Get(t.ek.NrFaktury), t.Get(t.ek.NrFaktury) }, { t.Get(t.ek.DataFaktury), t.Get(t.ek.DataFaktury) } });
            }
            Doklejka();
        }

        // The value of the view's column of t.ek.L[nr] (0 when empty).
        private static object Wartosc(DataRow r, int nr)
        {
            object o = r[t.Get(t.ek.L[nr])];
            return o is DBNull ? 0 : o;
        }
    }
}
