/*
 * Converts between a period choice (a month, a quarter or a whole year of a given year) and a
 * start/end date pair, in both directions. The two SetOkres overloads compute the same ranges: one
 * writes to ref DateTime values, the other to DevExpress DateEdit controls. GetOkres maps a date
 * pair back to a period and returns Inne when no period matches.
 */
using System;
using Pelmeto.Utils;
using QUtils.Enums;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;


namespace Pelmeto
{
    /// <summary>
    /// Klasa pomocnicza przy polach czasowych w QP
    /// </summary>
    public class Czas : CzasU
    {
        /// <summary>
        /// Rok startowy przy w combo 'rok'
        /// </summary>
        public static int RokStart
        {
            // Fixed value; it does not depend on the current date.
            get { return 2011; }
        }

        /// <summary>
        /// Ustawia okres w dacTime: daOd i daDo
        /// </summary>
        public static void SetOkres(ref DateTime dtOd, ref DateTime dtDo, eOkresRozlCombo okres, int rok)
        {
            // The enum value cast to int is used directly as the month number, so sty through gru
            // must cast to 1 through 12, or DateTime throws.
            if (okres >= eOkresRozlCombo.sty && okres <= eOkresRozlCombo.gru)
            {
                dtOd = new DateTime(rok, (int)okres, 1);
                dtDo = new DateTime(rok, (int)okres, DateTime.DaysInMonth(rok, (int)okres));
            }
            else if (okres >= eOkresRozlCombo.Q1 && okres <= eOkresRozlCombo.Q4)
            {
                // Quarter start month: e.g. Q3, two steps after Q1, gives 2*3+1 = 7, so the end
                // month is 9 and the end day is 30.
                int mies = ((int)okres - (int)eOkresRozlCombo.Q1) * 3 + 1;
                dtOd = new DateTime(rok, mies, 1);
                dtDo = new DateTime(rok, mies + 2, DateTime.DaysInMonth(rok, mies + 2));
            }
            else if (okres == eOkresRozlCombo.Rok)
            {
                // Whole year. A period outside all three ranges, such as Inne, leaves dtOd and
                // dtDo as they were passed in.
                dtOd = new DateTime(rok, 1, 1);
                dtDo = new DateTime(rok, 12, 31);
            }
        }

        /// <summary>
        /// Ustawia okres w dacTime: daOd i daDo
        /// </summary>
        public static void SetOkres(DateEdit dtOd, DateEdit dtDo, eOkresRozlCombo okres, int rok)
        {
            if (okres >= eOkresRozlCombo.sty && okres <= eOkresRozlCombo.gru)
            {
                // Same ranges as the ref overload, written straight into the editors.
                dtOd.DateTime = new DateTime(rok, (int)okres, 1);
                dtDo.DateTime = new DateTime(rok, (int)okres, DateTime.DaysInMonth(rok, (int)okres));
            }
            else if (okres >= eOkresRozlCombo.Q1 && okres <= eOkresRozlCombo.Q4)
            {
                int mies = ((int)okres - (int)eOkresRozlCombo.Q1) * 3 + 1;
                dtOd.DateTime = new DateTime(rok, mies, 1);
                dtDo.DateTime = new DateTime(rok, mies + 2, DateTime.DaysInMonth(rok, mies + 2));
            }
            else if (okres == eOkresRozlCombo.Rok)
            {
                dtOd.DateTime = new DateTime(rok, 1, 1);
                dtDo.DateTime = new DateTime(rok, 12, 31);
            }
        }

        /// <summary>
        /// Only years and months are compared and days are ignored, so 10 Mar to 20 Mar still maps
        /// to March.
        /// </summary>
        public static eOkresRozlCombo GetOkres(DateTime dataOd, DateTime dataDo)
        {
            if (dataOd.Year == dataDo.Year)
            {
                // The quarter value is 13 + (month-1)/3, e.g. July to September gives 13 + 2 = 15.
                if (dataOd.Month == dataDo.Month)
                    return (eOkresRozlCombo)dataOd.Month;
                else if ((dataOd.Month == 1 || dataOd.Month == 4 || dataOd.Month == 7 || dataOd.Month == 10) && dataDo.Month == dataOd.Month + 2)
                    return (eOkresRozlCombo)(13 + (dataOd.Month - 1) / 3);
                else if (dataOd.Month == 1 && dataDo.Month == 12)
                    return eOkresRozlCombo.Rok;
                else
                    return eOkresRozlCombo.Inne;
            }
            // A range spanning two years is never classified.
            return eOkresRozlCombo.Inne;
        }
    }
}
