using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using Pelmeto.Utils;

namespace Pelmeto
{
    /// <summary>
    /// One entry of the remarks on documents (a row of the remarks view), for the client or
    /// partner in RepDane: its period and its remark lines, each with whether it is done.
    /// </summary>
    public class RepUwagiDok : Report0
    {
        public RepUwagiDok(DataRow wpis, RepDane dane)
        {
            DisplayName = "Uwagi do dokumentów - " + dane.Nazwa;
            Bands.Add(Detail);
            DodajTytul("Uwagi do dokumentów");
            DodajNaglowek(dane.Nazwa + "  " + dane.AdresPelny + (dane.Nip.Length > 0 ? "  NIP: " + dane.Nip : ""));
            DodajPole(t.Get(t.ud.Typ), en.Get((eTypPodmiotu)(int)wpis["TypPodmiotu"]));
            DodajPole("Okres rozliczeniowy", Okres((DateTime)wpis[t.Get(t.ud.RokOd)], (DateTime)wpis[t.Get(t.ud.RokDo)]));
            DodajPole(t.Get(t.ud.DataUtworzenia), Tekst(wpis[t.Get(t.ud.DataUtworzenia)]));
            DodajTabele(RepZapytanie.Tabela("SELECT " + t.usc.Uwaga + " AS [" + t.Get(t.usc.Uwaga) + "], " + t.usc.CzyZrealizowano + " AS [" + t.Get(t.usc.CzyZrealizowano) + "] FROM "
                + t.ena.uwagiszczeg + " WHERE " + t.usc.IdUwagi + " = @id", (int)wpis["Id"]), 0.8F, 0.2F);
            Doklejka();
        }
    }
}
