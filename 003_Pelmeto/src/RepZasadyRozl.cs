using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// The settlement rules of a client: bookkeeping type, taxes it pays, the monthly fee and,
    /// per document, whether it is charged by the price list, its price and its count, as the
    /// client dialog holds them.
    /// </summary>
    public class RepZasadyRozl : Report0
    {
        public RepZasadyRozl(int idPodmiotu)
        {
            DataRow r = RepZapytanie.Wiersz("SELECT * FROM " + t.ena.QPBRPodmioty + " WHERE " + t.pd.PdId + " = @id", idPodmiotu);
            RepDane dane = new RepDane(idPodmiotu, efTypPodm.Podmiotu);
            DisplayName = "Zasady rozliczeń - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Zasady rozliczeń");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny + (dane.Nip.Length > 0 ? "  NIP: " + dane.Nip : ""));
            DodajPole("Typ księgowości", en.Get((eTypKsiegowosci)(int)r[t.pd.TypKsiegowosci.ToString()]));
            DodajPole(t.Get(t.pd.CzyPlatnikVat), Tekst(r[t.pd.CzyPlatnikVat.ToString()]) + (true.Equals(r[t.pd.CzyPlatnikVat.ToString()]) ? ", " + en.Get((eRodzVat)(int)r[t.pd.RodzajVat.ToString()]) : ""));
            DodajPole(t.Get(t.pd.CzyPlatnikCit2), Tekst(r[t.pd.CzyPlatnikCit2.ToString()]) + (true.Equals(r[t.pd.CzyPlatnikCit2.ToString()]) ? ", " + en.Get((eOkresRozl)(int)r[t.pd.OkresRozliczenia.ToString()]) : ""));
            DodajPole(t.Get(t.pd.CzyPlatnikPit4), Tekst(r[t.pd.CzyPlatnikPit4.ToString()]));
            DodajPole("Kwota obsługi miesięcznej", Tekst(r[t.pd.KwotaOslugiMies.ToString()]));
            // The documents charged by the price list: their flag, price and count lie in the
            // same order from the catalog's columns PdLiczyc*, PdStawka* and PdLimit*.
            DataTable cennik = new DataTable();
            foreach (string k in new[] { "Czynność", "Według cennika", "Cena (zł)", "Ilość" }) cennik.Columns.Add(k);
            for (int i = 0; i < 10; i++)
                cennik.Rows.Add(t.Get(t.pd.L[24 + i]), Tekst(r[t.pd.L[24 + i].ToString()]), Tekst(r[t.pd.L[4 + i].ToString()]), Tekst(r[t.pd.L[14 + i].ToString()]));
            DodajNaglowek("Rozliczanie czynności według cennika");
            DodajTabele(cennik, 0.52F, 0.16F, 0.16F, 0.16F);
            Doklejka();
        }
    }
}
