/*
 * Computes a fee from DataRows holding per-service counts, unit rates, free limits and on/off
 * flags. Each of the ten Usluga slots in Uslugi.Tab bills its rate for every unit above its limit,
 * and only when its flag is set. One constructor takes rates, flags, limits and the fixed amount
 * from rowPd, with counts from an optional rowEwid. The other takes everything from rowEwid alone.
 * After construction, KwotaRazem adds the fixed amount to the sum of all slots.
 */
using System.Linq;
using System.Data;

namespace Pelmeto
{
    /// <summary>
    /// One billable service, made up of a count, a free limit, a unit rate and whether it is billed
    /// at all. Its fields are filled by the Uslugi constructors.
    /// </summary>
    public class Usluga
    {
        /// <summary>
        /// Returns 0 when liczyc is false, otherwise bills kwotaJd for each unit above limit and
        /// never goes negative. Example: kwotaJd 2.50, ilosc 12 and limit 10 give 2.50 × 2 = 5.00,
        /// while ilosc 8 with the same limit gives 0.
        /// </summary>
        public decimal Kwota() { return liczyc ? kwotaJd * (decimal)(ilosc - limit > 0 ? ilosc - limit : 0) : 0; }
        public decimal kwotaJd = 0;
        public int ilosc = 0;
        public int limit = 0;
        public bool liczyc = false;
    }

    /// <summary>
    /// Holds the ten service slots and the fixed amount for one record and sums them into a total.
    /// </summary>
    public class Uslugi
    {
        /// <summary>
        /// Named slot indices; the ten values are distinct and cover 0 to 9, matching the length of
        /// Tab.
        /// </summary>
        public const byte Kpir = 0;
        public const byte Dekret = 1;
        public const byte VatSprzedarzy = 2;
        public const byte VatZakupu = 3;
        public const byte UmPrace =4;
        public const byte Wyplata = 5;
        public const byte UmCp = 6;
        public const byte Rachunek = 7; 
        public const byte RachUbPelne = 9;
        public const byte RachUbZdrow = 8;  
        
        /// <summary>
        /// Fixed at ten slots, and both constructors put a fresh Usluga in every entry before
        /// filling it, so no slot is null afterwards.
        /// </summary>
        public Usluga[] Tab = new Usluga[10];
        /// <summary>
        /// Stays "0" when the first constructor receives a null rowEwid.
        /// </summary>
        public string idEwidKsieg = "0";
        public decimal KwotaStala = 0;

        /// <summary>
        /// rowPd must not be null, since it is read unconditionally. rowEwid may be null, in which
        /// case every ilosc stays 0, every slot's Kwota is 0 and KwotaRazem equals KwotaStala.
        /// </summary>
        public Uslugi(DataRow rowPd, DataRow rowEwid)
        {
            // The slots must exist before any field is assigned below, otherwise each assignment
            // would hit a null entry.
            for (int i = 0; i < Tab.Length; i++)
            {
                Tab[i] = new Usluga();
            }

            if (rowEwid != null)
            {
                idEwidKsieg = rowEwid[t.ek.idEwidencji.ToString()].ToString();
                Tab[0].ilosc = (int)rowEwid[t.ek.IloscDekretow.ToString()];
                Tab[1].ilosc = (int)rowEwid[t.ek.IloscWyciagow.ToString()];
                Tab[7].ilosc = (int)rowEwid[t.ek.IloscRachunkow.ToString()];
                Tab[2].ilosc = (int)rowEwid[t.ek.IloscRejestrowSprzedazy.ToString()];
                Tab[3].ilosc = (int)rowEwid[t.ek.IloscRejestrowZakupu.ToString()];
                Tab[5].ilosc = (int)rowEwid[t.ek.IloscWyplat.ToString()];
                Tab[9].ilosc = (int)rowEwid[t.ek.IloscUBZFPelne.ToString()];
                Tab[8].ilosc = (int)rowEwid[t.ek.IloscUBZFZlecenia.ToString()];
                Tab[6].ilosc = (int)rowEwid[t.ek.IloscUmow.ToString()];
                Tab[4].ilosc = (int)rowEwid[t.ek.IloscUmownikow.ToString()];
            }
            // Money columns fall back to 0 when the value is DBNull or not a boxed decimal, unlike
            // the flag and limit columns below.
            KwotaStala = rowPd[t.pd.kwota.ToString()] is decimal ? (decimal)rowPd[t.pd.kwota.ToString()] : 0;

            Tab[0].kwotaJd = rowPd[t.pd.KwDekret.ToString()] is decimal ? (decimal)rowPd[t.pd.KwDekret.ToString()] : 0;
            Tab[1].kwotaJd = rowPd[t.pd.KwWyc.ToString()] is decimal ? (decimal)rowPd[t.pd.KwWyc.ToString()] : 0;
            Tab[7].kwotaJd = rowPd[t.pd.KwRach.ToString()] is decimal ? (decimal)rowPd[t.pd.KwRach.ToString()] : 0;
            Tab[2].kwotaJd = rowPd[t.pd.KwSpr.ToString()] is decimal ? (decimal)rowPd[t.pd.KwSpr.ToString()] : 0;
            Tab[3].kwotaJd = rowPd[t.pd.KwZak.ToString()] is decimal ? (decimal)rowPd[t.pd.KwZak.ToString()] : 0;
            Tab[5].kwotaJd = rowPd[t.pd.KwWyp.ToString()] is decimal ? (decimal)rowPd[t.pd.KwWyp.ToString()] : 0;
            Tab[9].kwotaJd = rowPd[t.pd.KwUbP.ToString()] is decimal ? (decimal)rowPd[t.pd.KwUbP.ToString()] : 0;
            Tab[8].kwotaJd = rowPd[t.pd.KwUbZ.ToString()] is decimal ? (decimal)rowPd[t.pd.KwUbZ.ToString()] : 0;
            Tab[6].kwotaJd = rowPd[t.pd.KwUmC.ToString()] is decimal ? (decimal)rowPd[t.pd.KwUmC.ToString()] : 0;
            Tab[4].kwotaJd = rowPd[t.pd.KwUmP.ToString()] is decimal ? (decimal)rowPd[t.pd.KwUmP.ToString()] : 0;

            // Flags are cast directly, so a DBNull or non-bool value here throws
            // InvalidCastException. The same holds for the int limits below and for the rowEwid
            // counts above.
            Tab[0].liczyc = (bool)rowPd[t.pd.CzyDekret.ToString()];
            Tab[1].liczyc = (bool)rowPd[t.pd.CzyWyc.ToString()];
            Tab[7].liczyc = (bool)rowPd[t.pd.CzyRachunki.ToString()];
            Tab[2].liczyc = (bool)rowPd[t.pd.CzySpr.ToString()];
            Tab[3].liczyc = (bool)rowPd[t.pd.CzyZak.ToString()];
            Tab[5].liczyc = (bool)rowPd[t.pd.CzyWyplaty.ToString()];
            Tab[9].liczyc = (bool)rowPd[t.pd.CzyUBZFPelne.ToString()];
            Tab[8].liczyc = (bool)rowPd[t.pd.CzyUBZFZlec.ToString()];
            Tab[6].liczyc = (bool)rowPd[t.pd.CzyUmowy.ToString()];
            Tab[4].liczyc = (bool)rowPd[t.pd.CzyUmpPrace.ToString()];

            // A limit of 0 bills every unit, and a limit at or above ilosc makes that slot free.
            Tab[0].limit = (int)rowPd[t.pd.LimDek.ToString()];
            Tab[1].limit = (int)rowPd[t.pd.LimWyc.ToString()];
            Tab[7].limit = (int)rowPd[t.pd.LimRach.ToString()];
            Tab[2].limit = (int)rowPd[t.pd.LimSpr.ToString()];
            Tab[3].limit = (int)rowPd[t.pd.LimZak.ToString()];
            Tab[5].limit = (int)rowPd[t.pd.LimWyp.ToString()];
            Tab[9].limit = (int)rowPd[t.pd.LimUbzpP.ToString()];
            Tab[8].limit = (int)rowPd[t.pd.LimUbzpZ.ToString()];
            Tab[6].limit = (int)rowPd[t.pd.LimUmC.ToString()];
            Tab[4].limit = (int)rowPd[t.pd.LimUmP.ToString()];
        }

        /// <summary>
        /// Builds the same slots from a single row that must not be null. Counts, rates, flags,
        /// limits and the fixed amount all come from rowEwid, using t.ek column names in place of
        /// the t.pd ones.
        /// </summary>
        public Uslugi(DataRow rowEwid)
        {
            idEwidKsieg = rowEwid[t.ek.idEwidencji.ToString()].ToString();
            for (int i = 0; i < Tab.Length; i++)
            {
                Tab[i] = new Usluga();
            }
            Tab[0].ilosc = (int)rowEwid[t.ek.IloscDekretow.ToString()];
            Tab[1].ilosc = (int)rowEwid[t.ek.IloscWyciagow.ToString()];
            Tab[7].ilosc = (int)rowEwid[t.ek.IloscRachunkow.ToString()];
            Tab[2].ilosc = (int)rowEwid[t.ek.IloscRejestrowSprzedazy.ToString()];
            Tab[3].ilosc = (int)rowEwid[t.ek.IloscRejestrowZakupu.ToString()];
            Tab[5].ilosc = (int)rowEwid[t.ek.IloscWyplat.ToString()];
            Tab[9].ilosc = (int)rowEwid[t.ek.IloscUBZFPelne.ToString()];
            Tab[8].ilosc = (int)rowEwid[t.ek.IloscUBZFZlecenia.ToString()];
            Tab[6].ilosc = (int)rowEwid[t.ek.IloscUmow.ToString()];
            Tab[4].ilosc = (int)rowEwid[t.ek.IloscUmownikow.ToString()];
            // Here the fixed amount comes from the same row as the counts, with the same fallback
            // to 0 when the value is not a decimal.
            KwotaStala = rowEwid[t.ek.KwotaUslugStalych.ToString()] is decimal ? (decimal)rowEwid[t.ek.KwotaUslugStalych.ToString()] : 0;
            Tab[0].kwotaJd = rowEwid[t.ek.BkKwDekret.ToString()] is decimal ? (decimal)rowEwid[t.ek.BkKwDekret.ToString()] : 0;
            Tab[1].kwotaJd = rowEwid[t.ek.BkKwWyciag.ToString()] is decimal ? (decimal)rowEwid[t.ek.BkKwWyciag.ToString()] : 0;
            Tab[7].kwotaJd = rowEwid[t.ek.BkRachZak.ToString()] is decimal ? (decimal)rowEwid[t.ek.BkRachZak.ToString()] : 0;
            Tab[2].kwotaJd = rowEwid[t.ek.BkKwSprzedaz.ToString()] is decimal ? (decimal)rowEwid[t.ek.BkKwSprzedaz.ToString()] : 0;
            Tab[3].kwotaJd = rowEwid[t.ek.BkKwZakup.ToString()] is decimal ? (decimal)rowEwid[t.ek.BkKwZakup.ToString()] : 0;
            Tab[5].kwotaJd = rowEwid[t.ek.BsKwWyplaty.ToString()] is decimal ? (decimal)rowEwid[t.ek.BsKwWyplaty.ToString()] : 0;
            Tab[9].kwotaJd = rowEwid[t.ek.BsUbzfPelneKw.ToString()] is decimal ? (decimal)rowEwid[t.ek.BsUbzfPelneKw.ToString()] : 0;
            Tab[8].kwotaJd = rowEwid[t.ek.UbZfZlecenia.ToString()] is decimal ? (decimal)rowEwid[t.ek.UbZfZlecenia.ToString()] : 0;
            Tab[6].kwotaJd = rowEwid[t.ek.UmowyKwota.ToString()] is decimal ? (decimal)rowEwid[t.ek.UmowyKwota.ToString()] : 0;
            Tab[4].kwotaJd = rowEwid[t.ek.UmownicyKw.ToString()] is decimal ? (decimal)rowEwid[t.ek.UmownicyKw.ToString()] : 0;

            Tab[0].liczyc = (bool)rowEwid[t.ek.CzyDekret.ToString()];
            Tab[1].liczyc = (bool)rowEwid[t.ek.CzyBkWyciag.ToString()];
            Tab[7].liczyc = (bool)rowEwid[t.ek.CzyRejestrZak.ToString()];
            Tab[2].liczyc = (bool)rowEwid[t.ek.BkRejestrSpr.ToString()];
            Tab[3].liczyc = (bool)rowEwid[t.ek.CzyBkRejestrZk.ToString()];
            Tab[5].liczyc = (bool)rowEwid[t.ek.CzyBsWyplaty.ToString()];
            Tab[9].liczyc = (bool)rowEwid[t.ek.czyUbzPpelne.ToString()];
            Tab[8].liczyc = (bool)rowEwid[t.ek.CzyUbzfZlecenia.ToString()];
            Tab[6].liczyc = (bool)rowEwid[t.ek.Czy_Umowy.ToString()];
            Tab[4].liczyc = (bool)rowEwid[t.ek.CzyUmownicy.ToString()];

            Tab[0].limit = (int)rowEwid[t.ek.BkLimDekret.ToString()];
            Tab[1].limit = (int)rowEwid[t.ek.BkLimWyciag.ToString()];
            Tab[7].limit = (int)rowEwid[t.ek.BkliRachZak.ToString()];
            Tab[2].limit = (int)rowEwid[t.ek.BkLimSprzedaz.ToString()];
            Tab[3].limit = (int)rowEwid[t.ek.BkLimZakup.ToString()];
            Tab[5].limit = (int)rowEwid[t.ek.BsLimWyplaty.ToString()];
            Tab[9].limit = (int)rowEwid[t.ek.BsUbzfPeLimit.ToString()];
            Tab[8].limit = (int)rowEwid[t.ek.UbzfZlecLim.ToString()];
            Tab[6].limit = (int)rowEwid[t.ek.UmowyLim.ToString()];
            Tab[4].limit = (int)rowEwid[t.ek.UmownicyLim.ToString()];
        }

        /// <summary>
        /// Returns true when no slot has a positive unit rate, regardless of its liczyc flag, and a
        /// negative rate counts as zero. Example: all rates 0 except one of 1.20 gives false.
        /// </summary>
        public bool KwotyJdZerowe()
        {
            bool zero = true;
            foreach (Usluga u in Tab)
            {
                if (u.kwotaJd > 0) zero = false;
            }
            return zero;
        }

        /// <summary>
        /// Sums Kwota over all ten slots, where slots with liczyc false contribute 0, so with every
        /// flag off the result is 0.
        /// </summary>
        public decimal KwotaZmienna()
        {
            return Tab.Sum(x => x.Kwota());
        }

        /// <summary>
        /// Example: KwotaStala 300 with one billed slot yielding 5.00 and the rest 0 gives 305.00.
        /// </summary>
        public decimal KwotaRazem()
        {
            return KwotaStala + KwotaZmienna();
        }
    }
}
