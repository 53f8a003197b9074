/*
 * Maps enum values to the Polish display labels shown to users, and for CSV file options also to
 * the characters used when reading or writing. Each Get overload takes one enum and returns its
 * label through a switch; the compiler picks the overload from the argument's static type. Most
 * overloads return an empty string for a value with no case, while a few fall back to the label of
 * a default member instead. GetChar gives the actual separator or delimiter character. GetName
 * runs the other way, from a label back to an enum value, by calling the matching Get on every
 * value of the enum.
 */
using System;
using System.Net.Mail;

namespace Pelmeto
{
    /// <summary>
    /// Holds no instance state; every member here is static. It also nests the DowolnaTakNie and
    /// ePlik* enums that its own overloads translate.
    /// </summary>
    public class EnumLabels : Utils.EnumBase
    {
        #region Slowniki typow wyliczeniowych

        /// <summary>
        /// The switch covers all four shown members; "(brak)" in brackets marks the "none" choice.
        /// A value outside the switch, such as one cast from an unknown int, yields "".
        /// </summary>
        public static string Get(ePodstGenWiad item)
        {
            switch (item)
            {
                case ePodstGenWiad.Brak: return "(brak)";
                case ePodstGenWiad.Faktura: return "Na podstawie wystawionej faktury";
                case ePodstGenWiad.NierozliczRozrach: return "Na podstawie nierozliczonych rozrachunków";
                case ePodstGenWiad.FakturaNierozliczRozrach: return "Na podstawie wystawionej faktury i nierozliczonych rozrachunków";
            }

            return "";
        }

        #region Dowolny, Tak, Nie
        /// <summary>
        /// The numbers are explicit, so stored values stay fixed if members are reordered;
        /// default(DowolnaTakNie) is Dowolna, the bracketed "any" choice.
        /// </summary>
        public enum DowolnaTakNie
        {
            Dowolna = 0,
            Tak  = 1,
            Nie = 2
        };

        public static string Get(DowolnaTakNie item)
        {
            switch (item)
            {
                case DowolnaTakNie.Dowolna: return "(dowolna)";
                case DowolnaTakNie.Tak: return "Tak";
                case DowolnaTakNie.Nie: return "Nie";
            }

            return "";
        }
        #endregion

        public enum ePlikKodowanie { Utf8, Windows1250, Iso88592 };

        /// <summary>
        /// These labels are the common charset names; a member added to ePlikKodowanie without a
        /// case here gets "".
        /// </summary>
        public static string Get(ePlikKodowanie item)
        {
            switch (item)
            {
                case ePlikKodowanie.Utf8: return "UTF-8";
                case ePlikKodowanie.Windows1250: return "Windows-1250";
                case ePlikKodowanie.Iso88592: return "ISO-8859-2";
            }

            return "";
        }

        /// <summary>
        /// Brak means values are written without surrounding quotes; only the other two members
        /// have a character in GetChar.
        /// </summary>
        public enum ePlikOgranicznik { Brak, Cudzyslow, Apostrof };

        public static string Get(ePlikOgranicznik item)
        {
            switch (item)
            {
                case ePlikOgranicznik.Brak: return "(brak)";
                case ePlikOgranicznik.Cudzyslow: return "Cudzysłów (\")";
                case ePlikOgranicznik.Apostrof: return "Apostrof (')";
            }

            return "";
        }

        /// <summary>
        /// Every member has a case both in Get, which gives its label, and in GetChar, which gives
        /// its character, so a new member needs a line in both switches.
        /// </summary>
        public enum ePlikSeparator { Srednik, Przecinek, Tablulator, Hash, Dolar };

        public static string Get(ePlikSeparator item)
        {
            switch (item)
            {
                case ePlikSeparator.Srednik: return "Średnik (;)";
                case ePlikSeparator.Przecinek: return "Przecinek (,)";
                case ePlikSeparator.Tablulator: return "Tabulator";
                case ePlikSeparator.Hash: return "Kratka (#)";
                case ePlikSeparator.Dolar: return "Znak dolara ($)";
            }

            return "";
        }

        /// <summary>
        /// The fallback ';' is the same as Srednik, so an undefined value like (ePlikSeparator)9
        /// silently acts as a semicolon.
        /// </summary>
        public static char GetChar(ePlikSeparator item)
        {
            switch (item)
            {
                case ePlikSeparator.Srednik: return ';';
                case ePlikSeparator.Przecinek: return ',';
                case ePlikSeparator.Tablulator: return '\t';
                case ePlikSeparator.Hash: return '#';
                case ePlikSeparator.Dolar: return '$';
            }

            return ';';
        }

        /// <summary>
        /// Brak has no case and falls through to the double quote, so the returned char alone does
        /// not tell Brak from Cudzyslow; the caller has to test for Brak itself.
        /// </summary>
        public static char GetChar(ePlikOgranicznik item)
        {
            switch (item)
            {
                case ePlikOgranicznik.Cudzyslow: return '\"';
                case ePlikOgranicznik.Apostrof: return '\'';
            }

            return '\"';
        }

        /// <summary>
        /// Reverse lookup from a label back to its enum value, supported only for eTypPodatku and
        /// eRealizProc. Example: GetName(typeof(eRealizProc), "Co kwartał") walks the values, and
        /// Get(eRealizProc.Kwartal) matches, so it returns eRealizProc.Kwartal boxed as object.
        /// </summary>
        public static object GetName(Type enu, string value)
        {
            // The type is matched by its simple Name, not by Type identity, and then cast per item
            // in the foreach.
            if (enu.Name == typeof(eTypPodatku).Name)
            {
                Array ar = Enum.GetValues(enu);
                // Enum.GetValues returns the values sorted by value and the first label match
                // wins, so labels within one enum must stay distinct for the lookup to be exact.
                foreach (eTypPodatku item in ar)
                    if (Get(item) == value)
                        return item;
            }

            if (enu.Name == typeof(eRealizProc).Name)
            {
                Array ar = Enum.GetValues(enu);
                foreach (eRealizProc item in ar)
                    if (Get(item) == value)
                        return item;
            }

            // When the type isn't handled or no label matches, the result is the string "" rather
            // than an enum value, so callers should check the result's type before casting.
            return "";
        }

        public static string Get(eWydruki item)
        {
            switch (item)
            {
                case eWydruki.Wszystkie: return "(wszystkie)";
                case eWydruki.DaneIdentyf: return "Dane identyfikacyjne";
                case eWydruki.ZasadyRozliczen: return "Zasady rozliczeń";
                case eWydruki.KartaInfo: return "Karta informacyjna";
                case eWydruki.KartaProcesow: return "Karta procesów";
            }

            return "";
        }

        public static string Get(eStatusSciag item)
        {
            switch (item)
            {
                case eStatusSciag.Wszystkie: return "(wszystkie)";
                case eStatusSciag.Sciagalny: return "Ściągalny";
                case eStatusSciag.Niesciagalny: return "Nieściągalny";
            }

            return "";
        }

        /// <summary>
        /// NieWybrano comes first, then the twelve months, the four quarters and the whole year;
        /// quarters use Roman numerals.
        /// </summary>
        public static string Get(eOkresRozlCombo item)
        {
            switch (item)
            {
                case eOkresRozlCombo.NieWybrano: return "(nie wybrano)";
                case eOkresRozlCombo.M01Styczen: return "Styczeń";
                case eOkresRozlCombo.M02Luty: return "Luty";
                case eOkresRozlCombo.M03Marzec: return "Marzec";
                case eOkresRozlCombo.M04Kwiecien: return "Kwiecień";
                case eOkresRozlCombo.M05Maj: return "Maj";
                case eOkresRozlCombo.M06Czerwiec: return "Czerwiec";
                case eOkresRozlCombo.M07Lipiec: return "Lipiec";
                case eOkresRozlCombo.M08Sierpien: return "Sierpień";
                case eOkresRozlCombo.M09Wrzesien: return "Wrzesień";
                case eOkresRozlCombo.M10Pazdziernik: return "Październik";
                case eOkresRozlCombo.M11Listopad: return "Listopad";
                case eOkresRozlCombo.M12Grudzien: return "Grudzień";
                case eOkresRozlCombo.Kwartal1: return "I kwartał";
                case eOkresRozlCombo.Kwartal2: return "II kwartał";
                case eOkresRozlCombo.Kwartal3: return "III kwartał";
                case eOkresRozlCombo.Kwartal4: return "IV kwartał";
                case eOkresRozlCombo.Rok: return "Rok";
            }

            return "";
        }

        public static string Get(eTypProc item)
        {
            switch (item)
            {
                case eTypProc.Wszystkie: return "(wszystkie)";
                case eTypProc.DlaPodmiota: return "Dla podmiotu";
                case eTypProc.DlaWspolnika: return "Dla wspólnika";
                case eTypProc.DlaWszystkich: return "Dla podmiotu i wspólnika";
            }

            return "";
        }

        /// <summary>
        /// GetName depends on these texts, so editing a label changes which strings it turns back
        /// into eRealizProc.
        /// </summary>
        public static string Get(eRealizProc item)
        {
            switch (item)
            {
                case eRealizProc.Wszystkie: return "(wszystkie)";
                case eRealizProc.Miesiac: return "Co miesiąc";
                case eRealizProc.Kwartal: return "Co kwartał";
                case eRealizProc.Polroku: return "Co pół roku";
                case eRealizProc.Rok: return "Co rok";
            }

            return "";
        }

        public static string Get(eTypPodmiotu en)
        {
            switch (en)
            {
                case eTypPodmiotu.Podmiot: return "Podmiot";
                case eTypPodmiotu.Wspolnik: return "Wspólnik";
            }

            return "";
        }

        /// <summary>
        /// Gives one label per Zusc0 to Zusc9 member in order; bases, single contributions and
        /// totals alternate as the labels show.
        /// </summary>
        public static string Get(eZusRca en)
        {
            switch (en)
            {
                case eZusRca.Zusc0: return "Podstawa wymiaru składki ubezpieczenia emerytalnego i rentowego";
                case eZusRca.Zusc1: return "Kwota składki ubezpieczenia emerytalnego";
                case eZusRca.Zusc2: return "Kwota składki ubezpieczenia rentowego";
                case eZusRca.Zusc3: return "Podstawa wymiaru składki ubezpieczenia chorobowego i wypadkowego";
                case eZusRca.Zusc4: return "Kwota składki na ubezpieczenie chorobowe";
                case eZusRca.Zusc5: return "Kwota składki na ubezpieczenie wypadkowe";
                case eZusRca.Zusc6: return "Łączna kwota składek na ubezpieczenia społeczne";
                case eZusRca.Zusc7: return "Podstawa wymiaru składki ubezpieczenia zdrowotnego";
                case eZusRca.Zusc8: return "Kwota składki na ubezpieczenie zdrowotne";
                case eZusRca.Zusc9: return "Łączna kwota składek";
            }

            return "";
        }

        public static string Get(eOkresRozl en)
        {
            switch (en)
            {
                case eOkresRozl.Miesieczny: return "Miesięczny";
                case eOkresRozl.Kwartalny: return "Kwartalny";
            }

            return "";
        }

        public static string Get(eUslugi en)
        {
            switch (en)
            {
                case eUslugi.Wszystkie: return "(wszystkie)";
                case eUslugi.Ksiegowe: return "Księgowe";
                case eUslugi.Dodatkowe: return "Dodatkowe";
            }

            return "";
        }

        /// <summary>
        /// The fallback is the same text as Niekreslony, so any unknown value reads as
        /// "undetermined" instead of blank.
        /// </summary>
        public static string Get(eTypKsiegowosci en)
        {
            switch (en)
            {
                case eTypKsiegowosci.Niekreslony: return "(nieokreślony)";
                case eTypKsiegowosci.Kpir: return "KPiR";
                case eTypKsiegowosci.Ryczalt: return "Ryczałt";
                case eTypKsiegowosci.KsiegaHandlowa: return "Księga handlowa";
            }

            return "(nieokreślony)";
        }

        public static string Get(eTypSzab en)
        {
            switch (en)
            {
                case eTypSzab.Podmiot: return "Podmiot";
                case eTypSzab.Wspolnik: return "Wspólnik";
                case eTypSzab.Rozrachunki: return "Rozrachunki";
            }

            return "";
        }

        public static string Get(eTypWiad en)
        {
            switch (en)
            {
                case eTypWiad.Email: return "E-mail";
                case eTypWiad.Sms: return "SMS";
            }

            return "";
        }

        /// <summary>
        /// These are the labels GetName matches for eTypPodatku; PIT4 covers two form names in one
        /// label.
        /// </summary>
        public static string Get(eTypPodatku en)
        {
            switch (en)
            {
                case (eTypPodatku.PIT): return "Podatek PIT";
                case (eTypPodatku.VAT): return "Podatek VAT";
                case (eTypPodatku.PIT4): return "Podatek PIT-4/PIT-8AR";
                case (eTypPodatku.CIT): return "Podatek CIT";
                case (eTypPodatku.ZUS): return "Składki ZUS";
            }

            return "";
        }

        /// <summary>
        /// An unknown value falls back to "PIT-5", the same as Pit5.
        /// </summary>
        public static string Get(eRodzPit en)
        {
            switch (en)
            {
                case (eRodzPit.Pit5): return "PIT-5";
                case (eRodzPit.Pit5L): return "PIT-5L";
                case (eRodzPit.Ryczalt): return "Ryczałt";
            }

            return "PIT-5";
        }

        /// <summary>
        /// Translates System.Net.Mail.MailPriority; any other value shows as "Normalny", the label
        /// of Normal.
        /// </summary>
        public static string Get(MailPriority en)
        {
            switch (en)
            {
                case (MailPriority.High): return "Wysoki";
                case (MailPriority.Low): return "Niski";
                case (MailPriority.Normal): return "Normalny";
            }

            return "Normalny";
        }

        public static string Get(eOperacje en)
        {
            switch (en)
            {
                case (eOperacje.Wszystkie): return "(wszystkie)";
                case (eOperacje.Dodaj): return "Dodawanie";
                case (eOperacje.Edytuj): return "Edycja";
                case (eOperacje.Usun): return "Usuwanie";
                case (eOperacje.Powiel): return "Powielanie";
            }

            return "";
        }

        public static string Get(eRodzVat en)
        {
            switch (en)
            {
                case (eRodzVat.Vat7): return "VAT-7";
                case (eRodzVat.Vat7K): return "VAT-7K";
                case (eRodzVat.Vat7D): return "VAT-7D";
            }

            return "";
        }

        /// <summary>
        /// Labels the kind of automatic sending; NieWybrano is the bracketed "not chosen" entry,
        /// like the other placeholder labels.
        /// </summary>
        public static string Get(eTypAutowysylki item)
        {
            switch (item)
            {
                case eTypAutowysylki.NieWybrano: return "(nie wybrano)";
                case eTypAutowysylki.PodatkiSkladki: return "Podatki i składki ZUS";
                case eTypAutowysylki.Rozrachunki: return "Rozrachunki";
                case eTypAutowysylki.DokDost: return "Dokumenty niedostarczone";
            }

            return "";
        }
        #endregion
    }
}
