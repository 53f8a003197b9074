using System;
using DevExpress.XtraEditors;

namespace Pelmeto.Utils
{
    /// <summary>
    /// Ustawianie okresów (miesiąc, rok) w polach dat.
    /// </summary>
    public class CzasU
    {
        /// <summary>Okres: cały miesiąc daty podstawowej przesuniętej o przesuniecie miesięcy</summary>
        public static void SetOkresMies(ref DateTime dtOd, ref DateTime dtDo, DateTime data, int przesuniecie)
        {
            DateTime m = new DateTime(data.Year, data.Month, 1).AddMonths(przesuniecie);
            dtOd = m;
            dtDo = m.AddMonths(1).AddDays(-1);
        }

        /// <summary>Okres: cały bieżący miesiąc przesunięty o przesuniecie miesięcy (-1 = poprzedni)</summary>
        public static void SetOkresMies(DateEdit dateOd, DateEdit dateDo, int przesuniecie)
        {
            DateTime od = DateTime.Today, d = DateTime.Today;
            SetOkresMies(ref od, ref d, DateTime.Today, przesuniecie);
            dateOd.DateTime = od;
            dateDo.DateTime = d;
        }

        /// <summary>Okres: cały bieżący miesiąc</summary>
        public static void SetOkresMies(DateEdit dateOd, DateEdit dateDo)
        {
            SetOkresMies(dateOd, dateDo, 0);
        }

        /// <summary>Okres: cały bieżący rok przesunięty o przesuniecie lat (-1 = poprzedni)</summary>
        public static void SetOkresRok(DateEdit dateOd, DateEdit dateDo, int przesuniecie)
        {
            int rok = DateTime.Today.Year + przesuniecie;
            dateOd.DateTime = new DateTime(rok, 1, 1);
            dateDo.DateTime = new DateTime(rok, 12, 31);
        }

        /// <summary>Okres: cały bieżący rok</summary>
        public static void SetOkresRok(DateEdit dateOd, DateEdit dateDo)
        {
            SetOkresRok(dateOd, dateDo, 0);
        }
    }
}
