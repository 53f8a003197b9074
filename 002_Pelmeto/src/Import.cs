/*
 * Imports tax and ZUS contribution amounts from an Excel or delimited text file into the table
 * named by LabelCatalog.MenuItem.QPBRWartosc, and supplies the labels, target columns and
 * conversion types that the import screens and the importer share. WczytywaniePlikow runs as a
 * background-worker handler. It unpacks its arguments from the worker and loads the first table of
 * the file. For each data row it resolves the entity given by the template's Typ and Symbol items,
 * finds or creates that entity's value record for the chosen period, and writes one UPDATE built
 * from the remaining template items. GetType picks how each cell is converted, Sprawdz zeroes
 * amounts that the entity's flags do not enable, and GetPoleWr names the target column. A failing
 * row is logged and counted without stopping the run, while the SprawdzGrid family marks per-cell
 * errors on grid rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Pelmeto.Utils;
using ExcelDataReader;

namespace Pelmeto
{
    /// <summary>
    /// Holds only static members, so callers use it as a set of lookup tables plus the file import
    /// routine, with no shared instance state between calls.
    /// </summary>
    public class Import
    {
        /// <summary>
        /// Pobranie odpowiedniego pola w tabeli wartosci QPBR
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static LabelCatalog.TaxCalculation GetPoleWr(eImpPodatki item)
        {
            // The importer uses this mapping to build each "column = value" pair of its UPDATE.
            // Any item without a case, including values outside the enum, falls through to
            // WrWersja, so a new eImpPodatki member needs its own case here or its value ends up
            // in the version column.
            switch (item)
            {
                case eImpPodatki.Typ: return LabelCatalog.TaxCalculation.CompanyType;
                case eImpPodatki.Symbol: return LabelCatalog.TaxCalculation.WrIdPodmiotu;
                case eImpPodatki.Pitz: return LabelCatalog.TaxCalculation.WrPitz;
                case eImpPodatki.Pitw: return LabelCatalog.TaxCalculation.WrPitw;
                case eImpPodatki.Pit4: return LabelCatalog.TaxCalculation.Pit4Calculated;
                case eImpPodatki.Pit8ar: return LabelCatalog.TaxCalculation.Pit8arCalculated;
                case eImpPodatki.Cit2z: return LabelCatalog.TaxCalculation.Cit2Assigned;
                case eImpPodatki.Cit2w: return LabelCatalog.TaxCalculation.Cit2Calculated;
                case eImpPodatki.Vatz: return LabelCatalog.TaxCalculation.WrVatz;
                case eImpPodatki.Vatw: return LabelCatalog.TaxCalculation.WrVatw;
                case eImpPodatki.VatDoZwrotu: return LabelCatalog.TaxCalculation.VatToRefund;
                case eImpPodatki.VatDo25dni: return LabelCatalog.TaxCalculation.VatWithin25Days;
                case eImpPodatki.VatDo60dni: return LabelCatalog.TaxCalculation.VatWithin60Days;
                case eImpPodatki.VatDo180dni: return LabelCatalog.TaxCalculation.VatWithin180Days;
                case eImpPodatki.VatDoPrzen: return LabelCatalog.TaxCalculation.WrVatDoPrzen;
                case eImpPodatki.ZusNrDekl: return LabelCatalog.TaxCalculation.ZusDeclarationNumber;
                case eImpPodatki.Zus51d: return LabelCatalog.TaxCalculation.ZusSocialDeclared;
                case eImpPodatki.Zus51z: return LabelCatalog.TaxCalculation.ZusSocialDue;
                case eImpPodatki.Zus52d: return LabelCatalog.TaxCalculation.ZusHealthDeclared;
                case eImpPodatki.Zus52z: return LabelCatalog.TaxCalculation.ZusHealthDue;
                case eImpPodatki.Zus53d: return LabelCatalog.TaxCalculation.ZusLaborFundDeclared;
                case eImpPodatki.Zus53z: return LabelCatalog.TaxCalculation.ZusLaborFundDue;
                case eImpPodatki.Zus54d: return LabelCatalog.TaxCalculation.ZusFepDeclared;
                case eImpPodatki.Zus54z: return LabelCatalog.TaxCalculation.ZusFepDue;
                case eImpPodatki.ZusRd: return LabelCatalog.TaxCalculation.ZusTotalDeclared;
                case eImpPodatki.ZusRz: return LabelCatalog.TaxCalculation.ZusTotalDue;
                case eImpPodatki.ZusTermin: return LabelCatalog.TaxCalculation.WrZusTermin;
            }
            return LabelCatalog.TaxCalculation.WrWersja;
        }

        public static string GetSkrot(eTypImp item)
        {
            // eTypImp.Podatki and any other unlisted value get an empty abbreviation, the same
            // result as eTypImp.Wszystkie.
            switch (item)
            {
                case eTypImp.Wszystkie: return "";
                case eTypImp.Kontrahenci: return "K";
                case eTypImp.Towary: return "T";
            }
            return "";
        }

        public static string Get(int item, eTypImp typ)
        {
            // The integer is reinterpreted as a member of the field enum that matches typ, so it
            // must be a value of that enum. eTypImp.Wszystkie, and any other type without a case,
            // yields an empty label.
            switch (typ)
            {
                case eTypImp.Kontrahenci: return Get((eImpKontrahent)item);
                case eTypImp.Towary: return Get((eImpTowary)item);
                case eTypImp.Podatki: return Get((eImpPodatki)item);
            }
            return "";
        }
        private static string Get(eImpPodatki item)
        {
            // Private, so within this class it is reached only through Get(int, eTypImp) with
            // eTypImp.Podatki. Items without a case return an empty label.
            switch (item)
            {
                case eImpPodatki.Symbol: return "Symbol";
                case eImpPodatki.Typ: return "Typ";
                case eImpPodatki.Pitz: return "Wartość podatku PIT zadana";
                case eImpPodatki.Pitw: return "Wartość podatku PIT wyliczona";
                case eImpPodatki.Pit4: return "Wartość podatku PIT-4 wyliczona";
                case eImpPodatki.Pit8ar: return "Wartość podatku PIT-8AR wyliczona";
                case eImpPodatki.Cit2z: return "Wartość podatku CIT-2 zadana";
                case eImpPodatki.Cit2w: return "Wartość podatku CIT-2 wyliczona";
                case eImpPodatki.Vatz: return "Wartość podatku VAT zadana";
                case eImpPodatki.Vatw: return "Wartość podatku VAT wyliczona";
                case eImpPodatki.VatDoZwrotu: return "Wartość podatku VAT do zwrotu na konto";
                case eImpPodatki.VatDo25dni: return "Wartość podatku VAT do zwrotu na konto do 25 dni";
                case eImpPodatki.VatDo60dni: return "Wartość podatku VAT do zwrotu na konto do 60 dni";
                case eImpPodatki.VatDo180dni: return "Wartość podatku VAT do zwrotu na konto do 180 dni";
                case eImpPodatki.VatDoPrzen: return "Wartość podatku VAT do przeniesienia";
                case eImpPodatki.ZusNrDekl: return "Nr deklaracji ZUS";
                case eImpPodatki.Zus51d: return "Wartość składek ZUS (51 - społeczne) z deklaracji";
                case eImpPodatki.Zus51z: return "Wartość składek ZUS (51 - społeczne) do zapłaty";
                case eImpPodatki.Zus52d: return "Wartość składek ZUS (52 - zdrowotne) z deklaracji";
                case eImpPodatki.Zus52z: return "Wartość składek ZUS (52 - zdrowotne) do zapłaty";
                case eImpPodatki.Zus53d: return "Wartość składek ZUS (53 - FP i FGŚP) z deklaracji";
                case eImpPodatki.Zus53z: return "Wartość składek ZUS (53 - FP i FGŚP) do zapłaty";
                case eImpPodatki.Zus54d: return "Wartość składek ZUS (54 - FEP) z deklaracji";
                case eImpPodatki.Zus54z: return "Wartość składek ZUS (54 - FEP) do zapłaty";
                case eImpPodatki.ZusRd: return "Wartość składek ZUS (RAZEM) z deklaracji";
                case eImpPodatki.ZusRz: return "Wartość składek ZUS (RAZEM) do zapłaty";
                case eImpPodatki.ZusTermin: return "Termin płatności ZUS";
            }
            return "";
        }

        public static Type GetTypeEnum(eTypImp type)
        {
            // Returns the field enum type for an import kind. eTypImp.Wszystkie and any other
            // unlisted kind yield typeof(object) instead of an enum type.
            switch (type)
            {
                case eTypImp.Kontrahenci: return typeof(eImpKontrahent);
                case eTypImp.Towary: return typeof(eImpTowary);
                case eTypImp.Podatki: return typeof(eImpPodatki);
                default: return typeof(object);
            }
        }

        public static String Get(eOpcjeImp item)
        {
            // Labels for the import modes: add only, update only, or both. Unlisted values give an
            // empty string.
            switch (item)
            {
                case eOpcjeImp.Dodawanie: return "Dodawanie";
                case eOpcjeImp.Aktual: return "Aktualizacja";
                case eOpcjeImp.DodawaniAktual: return "Dodawanie i aktualizacja";
            }
            return "";
        }
        public static String Get(eImpKontrahent item)
        {
            // NieWybrano supplies the "(nie wybrano)" label shown for a file column that is mapped
            // to no field. Values without a case return an empty string.
            switch (item)
            {
                case eImpKontrahent.NieWybrano: return "(nie wybrano)";
                case eImpKontrahent.Symbol: return "Symbol";
                case eImpKontrahent.Nazwa: return "Nazwa";
                case eImpKontrahent.NazwaPelna: return "Nazwa pełna";
                case eImpKontrahent.Ulica: return "Adres - Ulica";
                case eImpKontrahent.NrDomu: return "Adres - Nr domu";
                case eImpKontrahent.NrLokalu: return "Adres - Nr lokalu";
                case eImpKontrahent.Region: return "Adres - Region";
                case eImpKontrahent.StronaWww: return "Strona www";
                case eImpKontrahent.KodPocztowy: return "Adres - Kod pocztowy";
                case eImpKontrahent.Miejscowosc: return "Adres - Miejscowość";
                case eImpKontrahent.Wojewodztwo: return "Adres - Województwo";
                case eImpKontrahent.Panstwo: return "Adres - Państwo";
                case eImpKontrahent.Regon: return "REGON";
                case eImpKontrahent.Nip: return "NIP";
                case eImpKontrahent.Pesel: return "PESEL";
                case eImpKontrahent.GaduGadu: return "GaduGadu";
                case eImpKontrahent.Skype: return "Skype";
                case eImpKontrahent.Email: return "E-mail";
                case eImpKontrahent.Telefon: return "Telefon";
                case eImpKontrahent.NazwaTelefonu: return "Nazwa telefonu";
                case eImpKontrahent.Fax: return "Fax";
                case eImpKontrahent.Grupa: return "Grupa";
                case eImpKontrahent.Cecha1: return "Cecha 1";
                case eImpKontrahent.Cecha2: return "Cecha 2";
                case eImpKontrahent.Cecha3: return "Cecha 3";
                case eImpKontrahent.AdrDostKodPocztowy: return "Adres dostawy - Kod pocztowy";
                case eImpKontrahent.AdrDostMiejscowosc: return "Adres dostawy - Miejscowość";
                case eImpKontrahent.AdrDostNazwa: return "Adres dostawy - Nazwa";
                case eImpKontrahent.AdrDostNrDomu: return "Adres dostawy - Nr domu";
                case eImpKontrahent.AdrDostNrLokalu: return "Adres dostawy - Nr lokalu";
                case eImpKontrahent.AdrDostPanstwo: return "Adres dostawy - Państwo";
                case eImpKontrahent.AdrDostUlica: return "Adres dostawy - Ulica";
                case eImpKontrahent.AdrDostWojewodztwo: return "Adres dostawy - Województwo";
                case eImpKontrahent.AdrKorKodPocztowy: return "Adres do korespondencji - Kod pocztowy";
                case eImpKontrahent.AdrKorMiejscowosc: return "Adres do korespondencji - Miejscowość";
                case eImpKontrahent.AdrKorNazwa: return "Adres do korespondencji - Nazwa";
                case eImpKontrahent.AdrKorNrDomu: return "Adres do korespondencji - Nr domu";
                case eImpKontrahent.AdrKorNrLokalu: return "Adres do korespondencji - Nr lokalu";
                case eImpKontrahent.AdrKorPanstwo: return "Adres do korespondencji - Państwo";
                case eImpKontrahent.AdrKorUlica: return "Adres do korespondencji - Ulica";
                case eImpKontrahent.AdrKorWojewodztwo: return "Adres do korespondencji - Województwo";
                case eImpKontrahent.Typ: return "Typ";
                case eImpKontrahent.Imie: return "Imię";
                case eImpKontrahent.Nazwisko: return "Nazwisko";
                case eImpKontrahent.Rodzaj: return "Rodzaj";
                case eImpKontrahent.BankNazwa: return "Rachunek bankowy - Nazwa banku";
                case eImpKontrahent.BankNumer: return "Rachunek bankowy - Numer";
                case eImpKontrahent.RabatPrzySrzed: return "Rabat przy sprzedaży";
                case eImpKontrahent.PoziomCenPrzySprzedazy: return "Poziom cen przy sprzedaży";
                case eImpKontrahent.Uwagi: return "Uwagi";
                case eImpKontrahent.Zdjecie: return "Zdjęcie";
                case eImpKontrahent.Pole1: return "Pole własne 1";
                case eImpKontrahent.Pole2: return "Pole własne 2";
                case eImpKontrahent.Pole3: return "Pole własne 3";
                case eImpKontrahent.Pole4: return "Pole własne 4";
                case eImpKontrahent.Pole5: return "Pole własne 5";
                case eImpKontrahent.Pole6: return "Pole własne 6";
                case eImpKontrahent.Pole7: return "Pole własne 7";
                case eImpKontrahent.Pole8: return "Pole własne 8";
                case eImpKontrahent.ImiePracownika: return "Imię pracownika";
                case eImpKontrahent.NazwiskoPracownika: return "Nazwisko pracownika";
                case eImpKontrahent.TelefonPracownika: return "Telefon pracownika";
                case eImpKontrahent.EmailPracownika: return "Adres e-mail pracownika";
                case eImpKontrahent.StanowiskoPracownika: return "Stanowisko pracownika";
            }
            return "";
        }

        public static String Get(eImpTowary item)
        {
            // Goods field labels. The Skladnik and IloscSkladnika groups below compute their
            // number from the enum value instead of listing forty fixed strings each.
            switch (item)
            {
                case eImpTowary.NieWybrano: return "(nie wybrano)";
                case eImpTowary.Symbol: return "Symbol";
                case eImpTowary.Rodzaj: return "Rodzaj";
                case eImpTowary.Nazwa: return "Nazwa";
                case eImpTowary.Opis: return "Opis";
                case eImpTowary.StawkaVatSprzedazy: return "Stawka VAT sprzedaży";
                case eImpTowary.StawkaVatZakupu: return "Stawka VAT zakupu";
                case eImpTowary.Pkwiu: return "PKWiU";
                case eImpTowary.JednMiaryPodst: return "Podstawowa jednostka miary";
                case eImpTowary.JednMiaryDodatkNazwa: return "Dodatkowa jednostka miary";
                case eImpTowary.JednMiaryDodatkPrzelicz: return "Przelicznik dodatkowej jedn. miary";
                case eImpTowary.CenaKartotekowa: return "Cena kartotekowa";
                case eImpTowary.Cena1Netto: return "Cena 1 netto";
                case eImpTowary.Cena1Brutto: return "Cena 1 brutto";
                case eImpTowary.Cena2Netto: return "Cena 2 netto";
                case eImpTowary.Cena2Brutto: return "Cena 2 brutto";
                case eImpTowary.Cena3Netto: return "Cena 3 netto";
                case eImpTowary.Cena3Brutto: return "Cena 3 brutto";
                case eImpTowary.Cena4Netto: return "Cena 4 netto";
                case eImpTowary.Cena4Brutto: return "Cena 4 brutto";
                case eImpTowary.Cena5Netto: return "Cena 5 netto";
                case eImpTowary.Cena5Brutto: return "Cena 5 brutto";
                case eImpTowary.Cena6Netto: return "Cena 6 netto";
                case eImpTowary.Cena6Brutto: return "Cena 6 brutto";
                case eImpTowary.Cena7Netto: return "Cena 7 netto";
                case eImpTowary.Cena7Brutto: return "Cena 7 brutto";
                case eImpTowary.Cena8Netto: return "Cena 8 netto";
                case eImpTowary.Cena8Brutto: return "Cena 8 brutto";
                case eImpTowary.Cena9Netto: return "Cena 9 netto";
                case eImpTowary.Cena9Brutto: return "Cena 9 brutto";
                case eImpTowary.Cena10Netto: return "Cena 10 netto";
                case eImpTowary.Cena10Brutto: return "Cena 10 brutto";
                case eImpTowary.NazwaTowaru: return "Nazwa towaru dla urządzeń fiskalnych";
                case eImpTowary.KodPLU: return "Kod PLU";
                case eImpTowary.KodKreskowyPodst: return "Podstawowy kod kreskowy";
                case eImpTowary.OtwartaCenaWKasie: return "Otwarta cena w kasie fiskalnej";
                case eImpTowary.JednMiarySprzed: return "J.m. sprzedaży inna niż podst.";
                case eImpTowary.JednMiaryZakup: return "J.m. zakupu inna niż podst.";
                case eImpTowary.Objetosc: return "Objętość towaru w m3";
                case eImpTowary.Masa: return "Masa towaru w kg";
                case eImpTowary.StanMin: return "Stan minimalny";
                case eImpTowary.DostawcaPodst: return "Symbol podstawowego dostawcy";
                case eImpTowary.SymbolDost: return "Symbol towaru u dostawcy";
                case eImpTowary.CzasDostawy: return "Średni czas dostawy";
                case eImpTowary.Grupa: return "Grupa";
                case eImpTowary.Cecha1: return "Cecha 1";
                case eImpTowary.Cecha2: return "Cecha 2";
                case eImpTowary.Cecha3: return "Cecha 3";
                case eImpTowary.AdresWww: return "Adres WWW";
                case eImpTowary.Uwagi: return "Uwagi";
                case eImpTowary.Zdjecie: return "Zdjęcie";
                case eImpTowary.PozDoSklepuIntern: return "Pozycja do sklepu internetowego";
                case eImpTowary.PozDoSerwisuAukc: return "Pozycja do serwisu aukcyjnego";
                case eImpTowary.Producent: return "Producent";
                case eImpTowary.Pole1: return "Pole własne 1";
                case eImpTowary.Pole2: return "Pole własne 2";
                case eImpTowary.Pole3: return "Pole własne 3";
                case eImpTowary.Pole4: return "Pole własne 4";
                case eImpTowary.Pole5: return "Pole własne 5";
                case eImpTowary.Pole6: return "Pole własne 6";
                case eImpTowary.Pole7: return "Pole własne 7";
                case eImpTowary.Pole8: return "Pole własne 8";
                // All forty symbol members share one label formula, ((int)item - 501) / 2 + 1,
                // with integer division. A member worth 501 gives (0)/2+1 = 1 and one worth 503
                // gives 2/2+1 = 2, so the numbers run consecutively only while these members sit
                // on odd values spaced two apart.
                case eImpTowary.Skladnik1:
                case eImpTowary.Skladnik2:
                case eImpTowary.Skladnik3:
                case eImpTowary.Skladnik4:
                case eImpTowary.Skladnik5:
                case eImpTowary.Skladnik6:
                case eImpTowary.Skladnik7:
                case eImpTowary.Skladnik8:
                case eImpTowary.Skladnik9:
                case eImpTowary.Skladnik10:
                case eImpTowary.Skladnik11:
                case eImpTowary.Skladnik12:
                case eImpTowary.Skladnik13:
                case eImpTowary.Skladnik14:
                case eImpTowary.Skladnik15:
                case eImpTowary.Skladnik16:
                case eImpTowary.Skladnik17:
                case eImpTowary.Skladnik18:
                case eImpTowary.Skladnik19:
                case eImpTowary.Skladnik20:
                case eImpTowary.Skladnik21:
                case eImpTowary.Skladnik22:
                case eImpTowary.Skladnik23:
                case eImpTowary.Skladnik24:
                case eImpTowary.Skladnik25:
                case eImpTowary.Skladnik26:
                case eImpTowary.Skladnik27:
                case eImpTowary.Skladnik28:
                case eImpTowary.Skladnik29:
                case eImpTowary.Skladnik30:
                case eImpTowary.Skladnik31:
                case eImpTowary.Skladnik32:
                case eImpTowary.Skladnik33:
                case eImpTowary.Skladnik34:
                case eImpTowary.Skladnik35:
                case eImpTowary.Skladnik36:
                case eImpTowary.Skladnik37:
                case eImpTowary.Skladnik38:
                case eImpTowary.Skladnik39:
                case eImpTowary.Skladnik40: return "Symbol składnka " + (((int)item - 501) / 2 + 1);
                // Quantity members use the same formula shifted by one, ((int)item - 502) / 2 + 1.
                // A member worth 502 gives 1 and one worth 504 gives 2, which pairs each quantity
                // with the symbol one below it.
                case eImpTowary.IloscSkladnika1:
                case eImpTowary.IloscSkladnika2:
                case eImpTowary.IloscSkladnika3:
                case eImpTowary.IloscSkladnika4:
                case eImpTowary.IloscSkladnika5:
                case eImpTowary.IloscSkladnika6:
                case eImpTowary.IloscSkladnika7:
                case eImpTowary.IloscSkladnika8:
                case eImpTowary.IloscSkladnika9:
                case eImpTowary.IloscSkladnika10:
                case eImpTowary.IloscSkladnika11:
                case eImpTowary.IloscSkladnika12:
                case eImpTowary.IloscSkladnika13:
                case eImpTowary.IloscSkladnika14:
                case eImpTowary.IloscSkladnika15:
                case eImpTowary.IloscSkladnika16:
                case eImpTowary.IloscSkladnika17:
                case eImpTowary.IloscSkladnika18:
                case eImpTowary.IloscSkladnika19:
                case eImpTowary.IloscSkladnika20:
                case eImpTowary.IloscSkladnika21:
                case eImpTowary.IloscSkladnika22:
                case eImpTowary.IloscSkladnika23:
                case eImpTowary.IloscSkladnika24:
                case eImpTowary.IloscSkladnika25:
                case eImpTowary.IloscSkladnika26:
                case eImpTowary.IloscSkladnika27:
                case eImpTowary.IloscSkladnika28:
                case eImpTowary.IloscSkladnika29:
                case eImpTowary.IloscSkladnika30:
                case eImpTowary.IloscSkladnika31:
                case eImpTowary.IloscSkladnika32:
                case eImpTowary.IloscSkladnika33:
                case eImpTowary.IloscSkladnika34:
                case eImpTowary.IloscSkladnika35:
                case eImpTowary.IloscSkladnika36:
                case eImpTowary.IloscSkladnika37:
                case eImpTowary.IloscSkladnika38:
                case eImpTowary.IloscSkladnika39:
                case eImpTowary.IloscSkladnika40: return "Ilość składnka " + (((int)item - 502) / 2 + 1);
            }
            return "";
        }

        public static String Get(eTypImp item)
        {
            // eTypImp.Podatki has no label here and returns an empty string.
            switch (item)
            {
                case eTypImp.Wszystkie: return "(wszystkie)";
                case eTypImp.Towary: return "Kartoteka Towary i usługi";
                case eTypImp.Kontrahenci: return "Kartoteka Kontrahenci";
            }
            return "";
        }

        /// <summary>
        /// Obsluga importu podatków z pliku
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void WczytywaniePlikow(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The worker carries its arguments as a List<object> in a fixed order: [0] template
            // items, [1] template row, [2] file path, [3] period start, [4] period end. A
            // different order or element type makes one of these casts throw before any row is
            // read.
            WorkerPasek worker = sender as WorkerPasek;
            List<SzablItem> items = (List<SzablItem>)((List<object>)worker.ListaObiektow)[0];
            System.Data.DataRow rowSzablon = (System.Data.DataRow)((List<object>)worker.ListaObiektow)[1];
            string fileName = (string)((List<object>)worker.ListaObiektow)[2];
            DateTime dateOd = (DateTime)((List<object>)worker.ListaObiektow)[3];
            DateTime dateDo = (DateTime)((List<object>)worker.ListaObiektow)[4];


            eTypImp type = eTypImp.Podatki;
            // First data row number, 1-based, as the row loop and the Rows[i - 1] indexing show.
            int wierszPocz = (int)rowSzablon[LabelCatalog.ImportTemplate.SiFirstRow.ToString()];
            // Loads the settings row whose id is 1 through MsSqlU.
            string comm = "SELECT * FROM " + LabelCatalog.MenuItem.QPBRUstawienia + " WHERE " + LabelCatalog.AppSettings.UsId + " = 1";
            System.Data.DataRow rowUstawienia = MsSqlU.ExeComToDataRow(comm);

            // The delimiter, separator and encoding come from the template row. They are used only
            // for text files, since the Excel readers ignore them.
            char delmiter = EnumLabels.GetChar((EnumLabels.ePlikOgranicznik)rowSzablon[LabelCatalog.ImportTemplate.SiOgranicznik.ToString()]);
            // Text fields count as delimited whenever the stored delimiter enum value is above
            // zero.
            bool openDelmiter = (int)rowSzablon[LabelCatalog.ImportTemplate.SiOgranicznik.ToString()] > 0;
            char separator = EnumLabels.GetChar((EnumLabels.ePlikSeparator)rowSzablon[LabelCatalog.ImportTemplate.SiSeparator.ToString()]);
            Encoding coding = System.Text.Encoding.GetEncoding(EnumLabels.Get((EnumLabels.ePlikKodowanie)rowSzablon[LabelCatalog.ImportTemplate.SiKodowanie.ToString()]));

            StringBuilder log = Logi.Naglowek("Log importu podatków i składek ZUS z pliku");

            log.AppendLine("Nazwa pliku: " + fileName);
            // A missing file throws before anything is read. The exception leaves the DoWork
            // handler, so no rows are processed and no log file is written.
            if (!System.IO.File.Exists(fileName)) throw new Exception("Plik nie istnieje");
            System.Data.DataSet dataSet = new System.Data.DataSet();

            #region pobranie danych z pliku do dataTable

            // The extension test is case-sensitive, so a name ending in ".XLSX" is treated as a
            // text file and parsed with the template's delimiter settings.
            if (fileName.EndsWith(".xlsx"))
            {
                // OpenXML workbooks go through ExcelDataReader. AsDataSet returns a DataSet with
                // one table per sheet.
                FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read);
                ExcelDataReader.IExcelDataReader excelReader = ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(stream);
                dataSet = excelReader.AsDataSet();
                excelReader.Close();
            }
            else if (fileName.EndsWith(".xls"))
            {
                // Legacy binary .xls workbooks use the binary reader in the same way.
                FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read);
                ExcelDataReader.IExcelDataReader excelReader = ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(stream);
                dataSet = excelReader.AsDataSet();
                excelReader.Close();
            }
            else
            {
                // Any other extension is parsed as delimited text into a single DataTable, using
                // the template's encoding, delimiter, separator and quoting flag.
                dataSet.Tables.Add(FileHelperU.TextFileToDataTable(fileName, coding, delmiter, separator, openDelmiter));
            }
            #endregion
            // Only the first table, meaning the first sheet of a workbook, is imported.
            System.Data.DataTable dataTable = dataSet.Tables[0];

            #region sprawdzenie pliku wejściowego
            int wierszyPliku = dataTable.Rows.Count;
            int wierszyZLogu = 0;
            int bledow = 0;
            // Number of data rows to process. For example, a file with 10 rows and a first row of
            // 3 gives 10 + 1 - 3 = 8. This count is the denominator of the progress percentage and
            // of the summary.
            int wierszyLacznie = wierszyPliku + 1 - wierszPocz;

            // Rejects a start row beyond the end of the file. This also keeps wierszyLacznie at 1
            // or more, so the progress division below can never divide by zero.
            if (wierszyPliku < wierszPocz)
                throw new Exception("Ilość wierszy w pliku jest mniejsza od numeru pierwszego wiersza w szablonie");

            // Column numbers in template items are 1-based, and 0 means no column. The highest
            // Col1 or Col2 must exist in the table, or the Rows[i - 1][col - 1] lookups would go
            // out of range.
            int maxKolumna = 1;
            foreach (var item in items)
            {
                if (maxKolumna < item.Col1) maxKolumna = item.Col1;
                if (maxKolumna < item.Col2) maxKolumna = item.Col2;
            }
            if (dataTable.Columns.Count < maxKolumna)
                throw new Exception("Ilość kolumn w pliku jest mniejsza od numeru ostatniej kolumny w szablonie");
            #endregion

            #region import

            // i is a 1-based file row number running up to the last row inclusive.
            for (int i = wierszPocz; i <= wierszyPliku; i++)
            {
                // wierszyZLogu goes up twice per row: once here, and once after success or in the
                // catch. Here it is odd, so (n / 2 + 1) gives the 1-based row count. Rows one and
                // two see 1 and 3, which give 1 and 2.
                string step = "Wiersz " + ((++wierszyZLogu) / 2 + 1) + " z " + wierszyLacznie + ": Nr wiersza w pliku - " + i;
                try
                {
                    #region wczytywnie stanu
                    // Progress is wierszyZLogu * 50 / wierszyLacznie, so two steps per row reach
                    // 100 at the end. With 4 rows, the first row reports 12 at its start and 25 at
                    // its end.
                    worker.ReportProgress(wierszyZLogu * 50 / wierszyLacznie, new ProgressMessage(1, step));
                    // Pauses the worker thread for 1 ms on every seventh counter value.
                    if (wierszyZLogu % 7 == 0) Thread.Sleep(1);
                    #endregion

                    #region Wczytywanie ustawień
                    // Per-row state. The entity type defaults to Podmiot unless a Typ item says
                    // otherwise. rowObiekt and idWartosc are filled only by the Symbol item.
                    eTypPodmiotu typPodmiotu = eTypPodmiotu.Podmiot;
                    System.Data.DataRow rowObiekt = null;
                    int idWartosc = 0;

                    // The statement starts with WrWersja = 1, so the SET list is never empty and
                    // every later item can append a leading ", column = value".
                    string comWart = "UPDATE " + LabelCatalog.MenuItem.QPBRWartosc + " SET " + 
                        LabelCatalog.TaxCalculation.WrWersja + " = 1";

                    foreach (SzablItem item in items)
                    {
                        string value1 = string.Empty;
                        string value2 = string.Empty;
                        // Template columns are 1-based and table columns 0-based, and row i is
                        // table row i - 1. Cells are stringified and trimmed. A Col of 0 leaves
                        // the value empty.
                        if (item.Col1 > 0) value1 = dataTable.Rows[i - 1][item.Col1 - 1].ToString().Trim();
                        if (item.Col2 > 0) value2 = dataTable.Rows[i - 1][item.Col2 - 1].ToString().Trim();
                        // The tax field's declared type selects the conversion branch used below.
                        Type type1 = GetType(item.Id, type);

                        eImpPodatki eItem = (eImpPodatki)item.Id;
                        // The Typ item only sets the entity type. The template must place it
                        // before Symbol, or the Symbol lookup uses the Podmiot default.
                        if (eItem == eImpPodatki.Typ)
                        {
                            // Each item's value is composed as Text1 + cell1 + Text2 + cell2 +
                            // Text3, which lets a template add fixed text around one or two file
                            // columns.
                            string val = item.Text1 + value1 + item.Text2 + value2 + item.Text3;
                            val = val.Trim().ToLower();
                            // Comparison follows Trim().ToLower(). "PD", "podmiot" and "0" select
                            // Podmiot, and "ws", "wspólnik" and "1" select Wspolnik. Anything else
                            // fails the whole row.
                            if (val.Equals("pd") || val.Equals("podmiot") || val.Equals("0")) typPodmiotu = eTypPodmiotu.Podmiot;
                            else if (val.Equals("ws") || val.Equals("wspólnik") || val.Equals("1")) typPodmiotu =  eTypPodmiotu.Wspolnik;
                            else throw new Exception("Nie rozpoznany typ: " + val);
                            // continue keeps Typ out of the SET list, since it is not stored as a
                            // value.
                            continue;
                        }
                        else if (eItem == eImpPodatki.Symbol)
                        {
                            // The composed symbol picks the company or partner table, depending on
                            // the type set so far. The matching row is kept in rowObiekt, which
                            // Sprawdz later reads for tax flags.
                            string symbol = item.Text1 + value1 + item.Text2 + value2 + item.Text3;
                            if (typPodmiotu == eTypPodmiotu.Podmiot)
                            {
                                comm = "SELECT " + LabelCatalog.Company.PdId + " AS 'Id', * FROM " + LabelCatalog.MenuItem.QPBRPodmioty + " WHERE " + LabelCatalog.Company.PdSymbol + " = " + ConvertUtils.s(symbol);
                            }
                            else
                            {
                                comm = "SELECT " + LabelCatalog.Partner.WsId + " AS 'Id', * FROM " + LabelCatalog.MenuItem.QPBRWspolnicy + " WHERE " + LabelCatalog.Partner.WsSymbol + " = " + ConvertUtils.s(symbol);
                            }
                            rowObiekt = MsSqlU.ExeComToDataRow(comm);
                            if (rowObiekt != null)
                            {
                                // Looks for an existing value record with the same entity type,
                                // entity id and exact period start and end. On a match that record
                                // is updated in place.
                                comm = "SELECT " + LabelCatalog.TaxCalculation.WrId + " FROM " + LabelCatalog.MenuItem.QPBRWartosc + " WHERE " + LabelCatalog.TaxCalculation.CompanyType + " = " + ((int)typPodmiotu) + " AND " + LabelCatalog.TaxCalculation.WrIdPodmiotu + " = " + rowObiekt["Id"] + 
                                    " AND " + LabelCatalog.TaxCalculation.WrOkresOd + " = " + ConvertUtils.d(dateOd) + " AND "+LabelCatalog.TaxCalculation.WrOkresDo+" = "+ConvertUtils.d(dateDo);
                                idWartosc = MsSqlU.ExeComToInt(comm);

                                // An id of 0 means no record exists yet for this entity and
                                // period, so one is inserted with version 1.
                                if (idWartosc == 0)
                                {
                                    comm = "INSERT INTO " + LabelCatalog.MenuItem.QPBRWartosc + "(" + LabelCatalog.TaxCalculation.CompanyType + ", " + LabelCatalog.TaxCalculation.WrIdPodmiotu + ", " +
                                        LabelCatalog.TaxCalculation.WrOkresOd + ", " + LabelCatalog.TaxCalculation.WrOkresDo + ", " + LabelCatalog.TaxCalculation.WrWersja +
                                        ") VALUES (" + ((int)typPodmiotu) + ", " + rowObiekt["Id"] + ", " + ConvertUtils.d(dateOd) + ", " + ConvertUtils.d(dateDo) + ", 1)";

                                    // If the INSERT fails, idWartosc stays 0 and the row's final
                                    // UPDATE targets id 0.
                                    if (MsSqlU.ExeCom(comm))
                                    {
                                        // The new id is the highest Id with the record key just
                                        // inserted.
                                        comm = "SELECT MAX(" + LabelCatalog.TaxCalculation.WrId + ") FROM " + LabelCatalog.MenuItem.QPBRWartosc + " WHERE " + LabelCatalog.TaxCalculation.CompanyType + " = " + ((int)typPodmiotu) + " AND " +
                                            LabelCatalog.TaxCalculation.WrIdPodmiotu + " = " + rowObiekt["Id"] + " AND " + LabelCatalog.TaxCalculation.WrOkresOd + " = " + ConvertUtils.d(dateOd) + " AND " + LabelCatalog.TaxCalculation.WrOkresDo + " = " + ConvertUtils.d(dateDo);
                                        idWartosc = MsSqlU.ExeComToInt(comm);
                                    }
                                }
                                // A found entity is not written as a value column. Later items go
                                // on to fill the record just found or created.
                                continue;
                            }
                            else throw new Exception("Nie znaleziono " + ((int)typPodmiotu == 0 ? "podmiotu" : "wspólnika") + " o symbolu " + symbol);
                        }
                        // Starts as an empty string, so a type with no branch below writes an
                        // empty string.
                        object val2 = String.Empty;
                        if (type1 == typeof(string))
                        {
                            val2 = item.Text1 + value1 + item.Text2 + value2 + item.Text3;
                        }
                        else if (type1 == typeof(decimal))
                        {
                            // Every part is converted to decimal and added. Column values of 150
                            // and -200, with texts that convert to 0, sum to -50, which is then
                            // stored as 0, because negative amounts are clamped.
                            val2 = ConvertUtils.ObjectToDecimal(item.Text1) + ConvertUtils.ObjectToDecimal(value1) + ConvertUtils.ObjectToDecimal(item.Text2) + ConvertUtils.ObjectToDecimal(value2) + ConvertUtils.ObjectToDecimal(item.Text3);
                            if ((decimal)val2 < 0)
                                val2 = 0;
                        }
                        else if (type1 == typeof(bool))
                        {
                            // Only the first column is used for booleans, and the fixed texts and
                            // second column are ignored.
                            val2 = ConvertUtils.StrToBool(value1);
                        }
                        else if (type1 == typeof(int))
                        {
                            // Integer parts are summed and clamped at 0 just like decimals.
                            val2 = ConvertUtils.ObjectToInt(item.Text1) + ConvertUtils.ObjectToInt(value1) + ConvertUtils.ObjectToInt(item.Text2) + ConvertUtils.ObjectToInt(value2) + ConvertUtils.ObjectToInt(item.Text3);
                            if ((int)val2 < 0)
                                val2 = 0;
                        }
                        else if (type1 == typeof(DateTime))
                        {
                            // Dates also use only the first column.
                            val2 = ConvertUtils.StrToDateTime(value1);
                        }

                        // Amounts for taxes the entity's flags do not enable are overwritten with
                        // 0. Sprawdz reads those flags from rowObiekt, so such items must follow
                        // the Symbol item in the template.
                        if (!Sprawdz(rowObiekt, typPodmiotu, eItem))
                            val2 = 0;

                        // ZusTermin is an int field, and any value above 5 is stored as 5. For
                        // example, 12 becomes 5.
                        if (eItem == eImpPodatki.ZusTermin)
                        {
                            if ((int)val2 > 5) val2 = 5;
                        }
                        // Each converted value is formatted by ConvertUtils.u and appended to the
                        // UPDATE under the column that GetPoleWr gives.
                        comWart = comWart + ", " + GetPoleWr(eItem) + " = " + ConvertUtils.u(val2);
                    }
                    // Every change for the row goes in this single UPDATE keyed by idWartosc.
                    // Without a Symbol item it stays 0.
                    comWart = comWart + " WHERE " + LabelCatalog.TaxCalculation.WrId + " = " + idWartosc;

                    #region Wykonywanie poleceń sql
                    string msg = string.Empty;

                    // A non-empty message from MsSqlU is turned into an exception, so a failed
                    // UPDATE counts as an error row.
                    MsSqlU.ExeCom(comWart, ref msg);
                    if (msg.Length > 0) throw new Exception(msg);
                    #endregion
                    #endregion

                    #region raportowanie
                    // The second increment for a successful row. It brings the counter back to
                    // even, ready for the next row.
                    worker.ReportProgress((++wierszyZLogu) * 50 / wierszyLacznie, new ProgressMessage(1, step + Environment.NewLine + "Wczytano wiersz"));
                    #endregion
                }
                catch (Exception ex)
                {
                    // The catch logs the step text and error and spends the row's second progress
                    // increment, so the percentage stays in step. It also counts the error, and
                    // the loop moves on to the next row.
                    log.AppendLine(LogiU.cPocz + step);

                    log.AppendLine(LogiU.cLista + MsgU.ErrorSfera(ex, false));

                    worker.ReportProgress((++wierszyZLogu) * 50 / wierszyLacznie, new ProgressMessage(1, step + Environment.NewLine + "Błąd"));
                    bledow++;
                }
            }

            log.AppendLine();
            log.AppendLine();
            // The success count is the total minus errors. Each line is written only when its
            // count is above zero.
            if (wierszyLacznie - bledow > 0)
                log.AppendLine("Wczytano bez błędów wierszy: " + (wierszyLacznie - bledow) + " z " + wierszyLacznie);
            if (bledow > 0)
                log.AppendLine("Wystąpiły błędy podczas wczytywania wierszy: " + bledow + " z " + wierszyLacznie);

            // Writes the collected log to the file ImportPodatkowZPliku.txt through LogiU, once
            // all rows are done.
            LogiU.UtworzPlik("ImportPodatkowZPliku.txt", log);

            #endregion
        }

        private static bool Sprawdz(System.Data.DataRow row, eTypPodmiotu typPodmiotu, eImpPodatki impPodatki)
        {
            // Returns whether an item's amount may be kept for the entity type. Items with no
            // case, such as all ZUS items, stay true for both types.
            bool wynik = true;
            if(typPodmiotu == eTypPodmiotu.Podmiot)
            {
                switch (impPodatki)
                {
                    // For a company, PIT amounts are always zeroed. PIT-4, PIT-8AR, CIT-2 and the
                    // VAT group follow the company's boolean flag columns, which must hold bool
                    // values.
                    case eImpPodatki.Pitz: case eImpPodatki.Pitw: wynik = false; break;
                    case eImpPodatki.Pit4: wynik = (bool)row[LabelCatalog.Company.Pit4Tax.ToString()]; break;
                    case eImpPodatki.Pit8ar: wynik = (bool)row[LabelCatalog.Company.Pit8arTax.ToString()]; break;
                    case eImpPodatki.Cit2z: case eImpPodatki.Cit2w: wynik = (bool)row[LabelCatalog.Company.Cit2Tax.ToString()]; break;
                    case eImpPodatki.Vatz: case eImpPodatki.Vatw: 
                    case eImpPodatki.VatDoZwrotu: case eImpPodatki.VatDo25dni:
                    case eImpPodatki.VatDo60dni: case eImpPodatki.VatDo180dni: 
                    case eImpPodatki.VatDoPrzen: wynik = (bool)row[LabelCatalog.Company.VatTax.ToString()]; break;
                }
            }
            else
            {
                // For a partner, only PIT follows a flag, the partner's WsPit column. Every PIT-4,
                // PIT-8AR, CIT-2 and VAT item is zeroed.
                switch (impPodatki)
                {
                    case eImpPodatki.Pitz: case eImpPodatki.Pitw: wynik = (bool)row[LabelCatalog.Partner.WsPit.ToString()]; break;
                    case eImpPodatki.Pit4: case eImpPodatki.Pit8ar: 
                    case eImpPodatki.Cit2z: case eImpPodatki.Cit2w:
                    case eImpPodatki.Vatz: case eImpPodatki.Vatw: 
                    case eImpPodatki.VatDoZwrotu: case eImpPodatki.VatDo25dni:
                    case eImpPodatki.VatDo60dni: case eImpPodatki.VatDo180dni:
                    case eImpPodatki.VatDoPrzen: wynik = false; break;
                }
            }
            return wynik;
        }

        private static void releaseObject(object obj)
        {
            // Releases a COM runtime wrapper when obj is not null. Failures are reported through
            // MsgU.ErrorStandart instead of being thrown.
            try
            {
                if (obj != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MsgU.ErrorStandart("Unable to release the Object " + ex.ToString());
            }
            finally
            {
                // Forces a garbage collection whether or not the release succeeded.
                GC.Collect();
            }
        }

        #region zapisywanie do bazy danych

        /// <summary>
        /// Sprawdza poprawność wpisanych danych
        /// </summary>
        /// <param name="grid"></param>
        ///<param name="typImp"></param>
        public static bool SprawdzGrid(DevExpress.XtraGrid.GridControl grid, eTypImp typImp)
        {
            // The grid's DataSource is expected to be a DataTable.
            System.Data.DataTable table = grid.DataSource as System.Data.DataTable;
            bool wynik = true;
            foreach (System.Data.DataRow item in table.Rows)
            {
                // Every row is checked even after a failure, so all invalid cells get their error
                // marks. The result is false if any row fails.
                if (!SprawdzWiersz(item, typImp)) wynik = false;
            }
            return wynik;
        }

        public static bool SprawdzWiersz(System.Data.DataRow row, eTypImp typImp)
        {
            // Only contractor and goods rows have validators. Other import kinds always pass.
            switch (typImp)
            {
                case eTypImp.Kontrahenci: return SprawdzWierszKontrahenta(row);
                case eTypImp.Towary: return SprawdzWierszTowaru(row);
            }
            return true;
        }

        private static void TestWartosci(System.Data.DataRow row, System.Data.DataColumn col, ref bool wynik, List<String> wartosci)
        {
            // Expects the cell to hold a string. The value passes if, trimmed and lower-cased, it
            // equals any allowed value ignoring case. For example, " f" matches "F".
            string val = (string)row[col];
            bool isOk = true;
            string str = string.Empty;
            foreach (string item in wartosci)
            {
                // Builds the comma-separated list of allowed values for the error message while
                // scanning.
                if (str.Length > 0)
                    str += ", ";
                str += item;
                if (val.Trim().ToLower().Equals(item.ToLower()))
                    isOk = false;
            }
            // isOk is still true only when nothing matched. The error text lists every allowed
            // value, and the caller's shared result is set to false.
            if (isOk)
            {
                row.SetColumnError(col, "Dopuszczalne wartości: " + str);
                wynik = false;
            }
        }

        private static void TestDlugoscStr(System.Data.DataRow row, System.Data.DataColumn col, ref bool wynik, int min, int max)
        {
            string val = (string)row[col];
            // Length is measured on the raw, untrimmed string. Both bounds are inclusive, so
            // Symbol with min 1 rejects an empty string.
            if (val.Length > max)
            {
                row.SetColumnError(col, "Wartość nie może być dłuższa niż " + max + " symboli"); wynik = false;
            }
            if (val.Length < min)
            {
                row.SetColumnError(col, "Wartość nie może być krótsza niż " + min + " symboli"); wynik = false;
            }
        }

        private static void TestZakresInt(System.Data.DataRow row, System.Data.DataColumn col, ref bool wynik, int min, int max)
        {
            // Expects an int cell. Bounds are inclusive, and each violation writes its own column
            // error and clears the shared result.
            int val = (int)row[col];
            if (val > max)
            {
                row.SetColumnError(col, "Wartość nie może być większa niż " + max); wynik = false;
            }
            if (val < min)
            {
                row.SetColumnError(col, "Wartość nie może być mniejsza niż " + min); wynik = false;
            }
        }

        private static void TestDecimalMin(System.Data.DataRow row, System.Data.DataColumn col, ref bool wynik, decimal min)
        {
            // Lower bound only, inclusive. A value equal to min passes.
            decimal val = (decimal)row[col];
            if (val < min)
            {
                row.SetColumnError(col, "Wartość nie może być mniejsza niż " + min); wynik = false;
            }
        }

        private static void TestDecimalMax(System.Data.DataRow row, System.Data.DataColumn col, ref bool wynik, decimal max)
        {
            // Upper bound only, inclusive. A value equal to max passes.
            decimal val = (decimal)row[col];
            if (val > max)
            {
                row.SetColumnError(col, "Wartość nie może być większa niż " + max); wynik = false;
            }
        }

        public static bool SprawdzWierszKontrahenta(System.Data.DataRow row)
        {
            bool wynik = true;
            // Clears errors from earlier validations first, so only this pass's marks remain on
            // the row.
            row.ClearErrors();
            foreach (System.Data.DataColumn col in row.Table.Columns)
            {
                // Each column's AutoIncrementSeed holds the field enum value it stands for.
                // Columns whose seed matches no case below are not checked.
                eImpKontrahent eItem = (eImpKontrahent)col.AutoIncrementSeed;
                switch (eItem)
                {
                    // Symbol must have 1 to 20 characters. The other text fields allow empty
                    // values up to their maximum length.
                    case eImpKontrahent.Symbol: TestDlugoscStr(row, col, ref wynik, 1, 20); break;
                    // Typ and Rodzaj accept either the full word or its short form, in any case.
                    case eImpKontrahent.Typ: TestWartosci(row, col, ref wynik, new List<string>() { "Firma", "F", "Osoba", "O" }); break;
                    case eImpKontrahent.Rodzaj: TestWartosci(row, col, ref wynik, new List<string>() { "dostawca/odbiorca", "D/O", "dostawca", "D", "odbiorca", "O" }); break;
                    case eImpKontrahent.Nazwa: case eImpKontrahent.Nazwisko: TestDlugoscStr(row, col, ref wynik, 0, 51); break;
                    case eImpKontrahent.Imie: case eImpKontrahent.ImiePracownika: TestDlugoscStr(row, col, ref wynik, 0, 20); break;
                    case eImpKontrahent.NazwiskoPracownika: TestDlugoscStr(row, col, ref wynik, 0, 30); break;
                    case eImpKontrahent.TelefonPracownika: TestDlugoscStr(row, col, ref wynik, 0, 35); break;
                    case eImpKontrahent.EmailPracownika: TestDlugoscStr(row, col, ref wynik, 0, 35); break;
                    case eImpKontrahent.StanowiskoPracownika: TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.NazwaPelna: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    case eImpKontrahent.Nip: TestDlugoscStr(row, col, ref wynik, 0, 20); break;
                    case eImpKontrahent.Pesel: TestDlugoscStr(row, col, ref wynik, 0, 11); break;
                    case eImpKontrahent.Regon: TestDlugoscStr(row, col, ref wynik, 0, 20); break;
                    case eImpKontrahent.Ulica: case eImpKontrahent.AdrKorUlica: case eImpKontrahent.AdrDostUlica:
                        TestDlugoscStr(row, col, ref wynik, 0, 60); break;
                    case eImpKontrahent.NrDomu: case eImpKontrahent.NrLokalu: 
                    case eImpKontrahent.AdrKorNrDomu: case eImpKontrahent.AdrKorNrLokalu: 
                    case eImpKontrahent.AdrDostNrDomu: case eImpKontrahent.AdrDostNrLokalu:
                        TestDlugoscStr(row, col, ref wynik, 0, 10); break;
                    case eImpKontrahent.KodPocztowy: case eImpKontrahent.AdrKorKodPocztowy: case eImpKontrahent.AdrDostKodPocztowy:
                        TestDlugoscStr(row, col, ref wynik, 0, 8); break;
                    case eImpKontrahent.Miejscowosc: case eImpKontrahent.AdrKorMiejscowosc: case eImpKontrahent.AdrDostMiejscowosc:
                        TestDlugoscStr(row, col, ref wynik, 0, 40); break;
                    case eImpKontrahent.Wojewodztwo: case eImpKontrahent.Region: case eImpKontrahent.Panstwo: 
                    case eImpKontrahent.AdrKorWojewodztwo: case eImpKontrahent.AdrKorPanstwo: 
                    case eImpKontrahent.AdrDostWojewodztwo: case eImpKontrahent.AdrDostPanstwo:TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.StronaWww: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    // GaduGadu is typed int by GetType. The range 0 to Int32.MaxValue rejects only
                    // negative numbers.
                    case eImpKontrahent.GaduGadu: TestZakresInt(row, col, ref wynik, 0, Int32.MaxValue); break;
                    case eImpKontrahent.Email: case eImpKontrahent.Skype: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    case eImpKontrahent.Telefon: case eImpKontrahent.Fax: TestDlugoscStr(row, col, ref wynik, 0, 35); break;
                    case eImpKontrahent.Grupa: case eImpKontrahent.Cecha1: case eImpKontrahent.Cecha2: case eImpKontrahent.Cecha3: 
                        TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.BankNumer: TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.BankNazwa: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    case eImpKontrahent.RabatPrzySrzed: TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.PoziomCenPrzySprzedazy: TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                    case eImpKontrahent.Uwagi: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    case eImpKontrahent.Zdjecie: TestDlugoscStr(row, col, ref wynik, 0, 255); break;
                    case eImpKontrahent.Pole1: case eImpKontrahent.Pole2: case eImpKontrahent.Pole3: case eImpKontrahent.Pole4:
                    case eImpKontrahent.Pole5: case eImpKontrahent.Pole6: case eImpKontrahent.Pole7: case eImpKontrahent.Pole8: 
                        TestDlugoscStr(row, col, ref wynik, 0, 50); break;
                }
            }
            return wynik;
        }
        public static bool SprawdzWierszTowaru(System.Data.DataRow row)
        {
            // Goods rows get no field checks. Old error marks are cleared and the row always
            // passes.
            bool wynik = true;
            row.ClearErrors();
            return wynik;
        }
        #endregion


        public static Type GetType(int item, eTypImp typImp)
        {
            // The integer is cast to the field enum of the import kind. Kinds without a case
            // default to string.
            switch (typImp)
            {
                case eTypImp.Kontrahenci: return GetType((eImpKontrahent)item);
                case eTypImp.Towary: return GetType((eImpTowary)item);
                case eTypImp.Podatki: return GetType((eImpPodatki)item);
            }
            return typeof(string);
        }
        /// <summary>
        /// Pobranie typu potrzebnego do obsługi konwersji danych
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static Type GetType(eImpKontrahent item)
        {
            // Only GaduGadu is numeric for contractors. Every other field is treated as text.
            switch (item)
            {
                case eImpKontrahent.GaduGadu: return typeof(int);
            }
            return typeof(string);
        }

        public static Type GetType(eImpTowary item)
        {
            // Prices, quantities, volume, mass and minimum stock convert as decimal, the two shop
            // flags as bool and the PLU code as int. Everything else is text.
            switch (item)
            {
                case eImpTowary.OtwartaCenaWKasie: case eImpTowary.JednMiaryDodatkPrzelicz: case eImpTowary.Objetosc:
                case eImpTowary.Masa: case eImpTowary.StanMin: case eImpTowary.CenaKartotekowa: case eImpTowary.Cena1Netto:
                case eImpTowary.Cena1Brutto: case eImpTowary.Cena2Netto: case eImpTowary.Cena2Brutto: case eImpTowary.Cena3Netto: case eImpTowary.Cena3Brutto:
                case eImpTowary.Cena4Netto: case eImpTowary.Cena4Brutto: case eImpTowary.Cena5Netto: case eImpTowary.Cena5Brutto: case eImpTowary.Cena6Netto: case eImpTowary.Cena6Brutto:
                case eImpTowary.Cena7Netto: case eImpTowary.Cena7Brutto: case eImpTowary.Cena8Netto: case eImpTowary.Cena8Brutto: case eImpTowary.Cena9Netto: case eImpTowary.Cena9Brutto:
                case eImpTowary.Cena10Netto: case eImpTowary.Cena10Brutto: return typeof(decimal);
                case eImpTowary.PozDoSklepuIntern: case eImpTowary.PozDoSerwisuAukc: return typeof(bool);
                case eImpTowary.KodPLU: return typeof(int);
            }
            return typeof(string);
        }
        public static Type GetType(eImpPodatki item)
        {
            // Every tax and ZUS amount converts as decimal, and the declaration number and payment
            // term as int. Typ and Symbol fall through to string, the type the importer
            // concatenates as text.
            switch (item)
            {
                case eImpPodatki.Pitz: case eImpPodatki.Pitw: case eImpPodatki.Pit4: case eImpPodatki.Pit8ar: case eImpPodatki.Cit2z: 
                case eImpPodatki.Cit2w: case eImpPodatki.Vatz: case eImpPodatki.Vatw: case eImpPodatki.VatDoZwrotu: 
                case eImpPodatki.VatDo25dni: case eImpPodatki.VatDo60dni: case eImpPodatki.VatDo180dni: case eImpPodatki.VatDoPrzen:
                case eImpPodatki.Zus51d: case eImpPodatki.Zus51z: case eImpPodatki.Zus52d: case eImpPodatki.Zus52z: 
                case eImpPodatki.Zus53d: case eImpPodatki.Zus53z: case eImpPodatki.Zus54d: case eImpPodatki.Zus54z:
                case eImpPodatki.ZusRd: case eImpPodatki.ZusRz: return typeof(decimal);
                case eImpPodatki.ZusNrDekl: case eImpPodatki.ZusTermin: return typeof(int);
            }
            return typeof(string);
        }
    }
}
