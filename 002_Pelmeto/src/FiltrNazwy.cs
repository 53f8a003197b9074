/*
 * Gives the display labels for the ef* enums used as search filter options. Each Get overload maps
 * one enum through a switch, and most of them fall back to a bracketed "any" label, so an unknown
 * value reads as "no filter" instead of blank. The tax form and message labels repeat texts also
 * found in EnumLabels.
 */
namespace Pelmeto
{
    /// <summary>
    /// Filtr wyszukiwania
    /// </summary>
    public class FiltrNazwy
    {
        #region Slowniki typow wyliczeniowych

        /// <summary>
        /// ZUS1 to ZUS5 show only "Termin n" without the tax name, so the form names appear only
        /// for the PIT, VAT and CIT members; an unknown value gives "".
        /// </summary>
        public static string Get(efRodzajPodatku item)
        {
            switch (item)
            {
                case efRodzajPodatku.Pit5: return "PIT-5";
                case efRodzajPodatku.Pit5L: return "PIT-5L";
                case efRodzajPodatku.Ryczalt: return "Ryczałt";
                case efRodzajPodatku.Vat7: return "VAT-7";
                case efRodzajPodatku.Vat7K: return "VAT-7K";
                case efRodzajPodatku.Vat7D: return "VAT-7D";
                case efRodzajPodatku.PIT4: return "PIT-4/PIT-8AR";
                case efRodzajPodatku.CIT2: return "CIT-2";
                case efRodzajPodatku.ZUS1: return "Termin 1";
                case efRodzajPodatku.ZUS2: return "Termin 2";
                case efRodzajPodatku.ZUS3: return "Termin 3";
                case efRodzajPodatku.ZUS4: return "Termin 4";
                case efRodzajPodatku.ZUS5: return "Termin 5";
            }

            return "";
        }

        /// <summary>
        /// The fallback is the same as Dowolny, so an undefined value shows as the "any" filter.
        /// </summary>
        public static string Get(efAktywnosc ef)
        {
            switch (ef)
            {
                case efAktywnosc.Dowolny: return "(dowolny)";
                case efAktywnosc.Aktywny: return "Aktywny";
                case efAktywnosc.Nieaktywny: return "Nieaktywny";
            }

            return "(dowolny)";
        }

        /// <summary>
        /// The overdue sub-ranges run 1–7, 8–14, 15–30, 31–45 and 46–60 days, then above 60; these
        /// are labels only, and the day bounds are not checked here. Unknown values give "", unlike
        /// most overloads in this class.
        /// </summary>
        public static string Get(efTypFaktury ef)
        {
            switch (ef)
            {
                case efTypFaktury.Przeterminowane: return "Przeterminowane";
                case efTypFaktury.Terminowe: return "Terminowe";
                case efTypFaktury.Wszystkie: return "(wszystkie)";
                case efTypFaktury.PrzeterminowaneDo7dni: return "Przeterminowane - niezapłacone do 7 dni";
                case efTypFaktury.Przeterminowane8_14dni: return "Przeterminowane - niezapłacone od 8 do 14 dni";
                case efTypFaktury.Przeterminowane15_30dni: return "Przeterminowane - niezapłacone od 15 do 30 dni";
                case efTypFaktury.Przeterminowane31_45dni: return "Przeterminowane - niezapłacone od 31 do 45 dni";
                case efTypFaktury.Przeterminowane46_60dni: return "Przeterminowane - niezapłacone od 46 do 60 dni";
                case efTypFaktury.Przeterminowane60dni: return "Przeterminowane - niezapłacone powyżej 60 dni";
                case efTypFaktury.Terminowe7dni: return "Terminowe - płatne w ciągu najbliższych 7 dni";
                case efTypFaktury.TerminoweDzisiaj: return "Terminowe - płatne w dniu dzisiejszym";
            }

            return "";
        }

        #region Dowolny, Tak, Nie
        public static string Get(efDowTakNie ef)
        {
            switch (ef)
            {
                case efDowTakNie.Dowolny: return "(dowolny)";
                case efDowTakNie.Tak: return "Tak";
                case efDowTakNie.Nie: return "Nie";
            }

            return "(dowolny)";
        }
        #endregion

        #region Dostarczono Tak/Nie
        /// <summary>
        /// There is no "any" option here; an unknown value reads as Niedostarczono.
        /// </summary>
        public static string Get(efStatusDostDok ef)
        {
            switch (ef)
            {
                case efStatusDostDok.Dostarczono: return "Dostarczono";
                case efStatusDostDok.Niedostarczono: return "Niedostarczono";
            }

            return "Niedostarczono";
        }
        #endregion

        /// <summary>
        /// The plural members map to the singular labels "Podmiot" and "Wspólnik", the same texts
        /// as EnumLabels.Get(eTypPodmiotu).
        /// </summary>
        public static string Get(efTypPodm ef)
        {
            switch (ef)
            {
                case efTypPodm.Wszyscy: return "(wszyscy)";
                case efTypPodm.Podmioty: return "Podmiot";
                case efTypPodm.Wspolnicy: return "Wspólnik";
            }

            return "(wszyscy)";
        }

        /// <summary>
        /// Uses the same texts as EnumLabels.Get(eTypWiad), plus the "(wszystkie)" choice, which is
        /// also the fallback.
        /// </summary>
        public static string Get(efTypWiad ef)
        {
            switch (ef)
            {
                case efTypWiad.Wszystkie: return "(wszystkie)";
                case efTypWiad.Email: return "E-mail";
                case efTypWiad.Sms: return "SMS";
            }

            return "(wszystkie)";
        }

        /// <summary>
        /// An unknown status falls back to "(wszystkie)", the same as Wszystkie.
        /// </summary>
        public static string Get(efEwidDodStatus ef)
        {
            switch (ef)
            {
                case efEwidDodStatus.Wszystkie: return "(wszystkie)";
                case efEwidDodStatus.Rozliczone: return "Rozliczone";
                case efEwidDodStatus.Nierozliczone: return "Nierozliczone";
            }

            return "(wszystkie)";
        }
        #endregion
    }
}
