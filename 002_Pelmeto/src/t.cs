// The database catalog: the names of the tables, columns and the function
// as the files spell them. Each spelling gives the one object that Baza.CreateDatabase creates
// (its name for the SQL text) and the caption that LabelCatalog gives it.
using System;

namespace Pelmeto
{
    /// <summary>A table, column or function of the database; ToString gives its name in SQL, Nr its place.</summary>
    public class NazwaBazy
    {
        /// <summary>
        /// Holds the first part of the "name|caption" entry, which is the identifier as SQL text
        /// spells it. It is private and read only through ToString, so concatenation or
        /// interpolation yields it directly: "SELECT " + t.pd.Nip gives "SELECT Nip".
        /// </summary>
        private readonly string nazwa;
        /// <summary>
        /// Holds the second part of the entry, the caption that t.Get returns. For many entries it
        /// repeats the name, as in "PdId|PdId", and then the caption is the identifier itself.
        /// </summary>
        public readonly string Opis;
        /// <summary>
        /// Zero-based position of the entry in its class's L array, set by Utworz from the loop
        /// index. The explicit int casts use it as the index, and the comparison and ++ operators
        /// compare and step it. Objects built outside L carry -1 instead, so they order before
        /// every list entry and can never index L.
        /// </summary>
        public readonly int Nr;
        /// <summary>
        /// Only the nested classes of t derive from this, and each keeps its own constructor
        /// private, so the objects that exist are exactly the ones each class builds itself.
        /// Nothing is checked here: a null name makes ToString return null.
        /// </summary>
        protected NazwaBazy(string nazwa, string opis, int nr) { this.nazwa = nazwa; Opis = opis; Nr = nr; }
        /// <summary>
        /// Returns the SQL name, not the caption. Objects from different tables can return the same
        /// text: t.sk.Nazwa, t.si.Nazwa and t.it.nazwa all give "Name", so the text alone does not
        /// tell which table a column belongs to.
        /// </summary>
        public override string ToString() { return nazwa; }
        /// <summary>Builds the objects of one table from "name|caption" entries, in their order.</summary>
        protected static T[] Utworz<T>(string[] nazwy, Func<string, string, int, T> nowy)
        {
            // The result has one slot per entry, so an object's index in the returned array equals
            // the index of its text in the input. That is what lets Nr act as an array index. An
            // empty input yields an empty array.
            T[] l = new T[nazwy.Length];
            // Split('|') cuts "Nip|NIP" into p[0] = "Nip" and p[1] = "NIP", and the factory
            // receives both together with i, which becomes Nr. An entry with no '|' leaves p with
            // one element, so p[1] throws IndexOutOfRangeException. Because Utworz runs from a
            // static field initializer, that surfaces as a TypeInitializationException on the
            // first use of the class. Text after a second '|' is ignored.
            for (int i = 0; i < nazwy.Length; i++) { string[] p = nazwy[i].Split('|'); l[i] = nowy(p[0], p[1], i); }
            // The array keeps the input order, and every L[n] field of the calling class depends
            // on that order.
            return l;
        }
    }

    /// <summary>
    /// Groups the catalog: ena lists the tables and the function, and each other nested class lists
    /// column names; their named fields all point into the same shared objects. The upr values 0 to
    /// 4 are positions rather than masks, since as masks 3 would equal 1 | 2. A one-right mask is
    /// therefore 1 &lt;&lt; value, so Usuwanie gives 1 &lt;&lt; 3 = 8.
    /// </summary>
    public class t
    {
        /// <summary>
        /// Protected, so t cannot be created from outside. Every member shown here is static, and
        /// the nested classes reach NazwaBazy's protected members by deriving from NazwaBazy, not
        /// from t.
        /// </summary>
        protected t() { }
        /// <summary>
        /// Returns the caption part of the entry: t.Get(t.pd.Nip) gives "NIP" and
        /// t.Get(t.ena.Podmioty) gives "Podmioty". Where the caption repeats the name, as in
        /// "QPBRUprawnienia|QPBRUprawnienia", the result is the SQL name. A null argument throws
        /// NullReferenceException when Opis is read.
        /// </summary>
        public static string Get(NazwaBazy nazwa) { return nazwa.Opis; }
        /// <summary>
        /// The double cast keeps only the number, so up and LabelCatalog.PersonelPermission must
        /// agree member by member in order. For example, up.UpWartosc is 3 and is passed on as
        /// (PersonelPermission)3, whatever that member is called. C# does not check that the target
        /// enum defines the value, so a member added to up alone passes a number with no named
        /// counterpart.
        /// </summary>
        public static string Get(up kolumna) { return LabelCatalog.Get((LabelCatalog.PersonelPermission)(int)kolumna); }

        /// <summary>Columns of QPBRUprawnienia, in the table's order (FrmUprawnienia walks them by number).</summary>
        public enum up { UpIdPersonel, UpPodmioty, UpWspolnicy, UpWartosc, ZusContributions, UpZusWsPlatnik, UpWiadomosci, UpSzablony, UpDokDost, UpDokBrak, UpEwidKsieg, UpEwidDodatk, UpEwidDodatkSzabl, DocumentNotes, UpUwagiDokSzabl, UpRozrachunki, UpInstytucje, UpPelnomocnictwa }
        /// <summary>Bits of one permission value, as eUprawn numbers them.</summary>
        public enum upr { Dostep_do_modulu = 0, Dodawanie = 1, Edycja = 2, Usuwanie = 3, Powielanie = 4 }

        /// <summary>
        /// Lists the 45 database objects, numbered 0 to 44 in list order. Most named fields below
        /// are further spellings of the same entry, so several names share one object. They compare
        /// equal with ==, which is reference equality here because no class in this file overloads
        /// it.
        /// </summary>
        public sealed class ena : NazwaBazy
        {
            /// <summary>
            /// Private, so the 45 list entries are the only ena objects; unlike pd, pa, dd or ed,
            /// this class builds no extra object with Nr -1.
            /// </summary>
            private ena(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Static field initializers run top to bottom, so L must stay above the named fields.
            /// Moved below them, each L[n] would read a null array and the class would fail to
            /// initialize. Each text's position is its Nr and every index below depends on it:
            /// inserting a table at the front would shift QPBRWartosc to 1, and Podmioty = L[1]
            /// would then name it.
            /// </summary>
            internal static readonly ena[] L = Utworz(new[] {
                "QPBRWartosc|Podatki i składki ZUS", "QPBRPodmioty|Podmioty", "QPBRWspolnicy|Wspólnicy/udziałowcy", "QPBRPersonel|Personel", "QPBRUrzedySkarbowe|Urzędy skarbowe", "QPBRWiadomosci|Wiadomości",
                "QPBRUstawienia|Ustawienia", "QPBRDokDost|Dokumenty dostarczone", "QPBRDokBrak|Dokumenty brakujące", "QPBRSzablony|Szablony wiadomości", "DocumentNotes|Uwagi do księgowanych dokumentów", "DocumentNoteDetails|Szczegóły uwag do księgowanych dokumentów",
                "QPBRUwagiDokSzabl|Szablony uwag do księgowanych dokumentów", "QPBROperacje|Dziennik zdarzeń", "QPBRTerminyPlatnosci|Terminy płatności", "QPBRUprawnienia|QPBRUprawnienia", "QPBREwidDodatk|Ewidencja czynności dodatkowych", "QPBREwidDodatkSzabl|Szablony ewidencji czynności dodatkowych",
                "QPBREwidKsieg|Ewidencja czynności księgowych", "QPBRSferaBledy|QPBRSferaBledy", "ZusContributions|Składki ZUS", "PartnerZusContributions|Składki ZUS wspólnika/udziałowca", "QPBRUstawieniaInne|Ustawienia inne", "QPBRKomunikaty|Komunikaty",
                "QPBROdsetkiKarne|Stopy procentowe odsetek ustawowych", "QPBRPamietanie|QPBRPamietanie", "QPBREwidProc|Ewidencja procesów", "QPBREwidProcSl|Słownik procesów", "QPBREwidProcUst|Ustawienia procesów", "QPBREwidProcItem|Proces w ewidencji",
                "QPBRKartaInfoSl|Słownik karty informacyjnej", "QPBRKartaInfoItem|Pozycja karty informacyjnej", "QPBRPersonelPodmioty|QPBRPersonelPodmioty", "AutoSend|Konfiguracja automatycznego generowania i wysyłki wiadomości", "QPBRUstawieniaSms|Ustawienia SMS", "QPBRPdOkresyZawieszenia|QPBRPdOkresyZawieszenia",
                "QPBRSzablImp|Szablony importu", "QPBRSzablImpItem|QPBRSzablImpItem", "QPBRInstytucje|Instytucje", "QPBRPdPelnomocnictwa|Pełnomocnictwa", "QPBRRejestrVat|QPBRRejestrVat", "QPBRZapisyKsiegowe|QPBRZapisyKsiegowe",
                "QPBRZUSInstyt|QPBRZUSInstyt", "QPBRLayoutFiltry|QPBRLayoutFiltry", "fnPodmiotyOpiekuna|fnPodmiotyOpiekuna",
            }, (n, o, i) => new ena(n, o, i));
            /// <summary>
            /// Converts a table number back to its object: (t.ena)5 yields the QPBRWiadomosci
            /// entry, and (t.ena)x.Nr yields x for any list entry x. Numbers outside 0 to 44 throw
            /// IndexOutOfRangeException; there is no fallback object.
            /// </summary>
            public static explicit operator ena(int nr) { return L[nr]; }
            /// <summary>
            /// The last entry, index 44; its caption repeats its name, so t.Get gives
            /// "fnPodmiotyOpiekuna" for it.
            /// </summary>
            public static readonly ena fnPodmiotyOpiekuna = L[44];
            /// <summary>
            /// AutoWysylka and autowiad are the same AutoSend object at index 33, so
            /// t.ena.AutoWysylka == t.ena.autowiad is true, and both give "AutoSend" in SQL text.
            /// </summary>
            public static readonly ena AutoWysylka = L[33];
            public static readonly ena autowiad = L[33];
            /// <summary>
            /// Eleven fields name the QPBRUstawienia table: this one and every other field set from
            /// L[6] down to NAZWA_PARAMETRY, which leaves out Ustawienia. Together with
            /// t.UT_UZYTKOWNICY_LICENCJA at the end of t, they all reach that one object.
            /// </summary>
            public static readonly ena BazaLicencji = L[6];
            public static readonly ena _00Ustawienia = L[6];
            public static readonly ena _ustawienia = L[6];
            public static readonly ena QPBRUstawienia = L[6];
            /// <summary>
            /// Unlike the fields around it, this one is set from index 36, the QPBRSzablImp entry
            /// captioned "Szablony importu", which is the same object as SzablonImportu. Its
            /// ToString gives "QPBRSzablImp"; the QPBRUstawienia table is index 6.
            /// </summary>
            public static readonly ena Ustawienia = L[36];
            public static readonly ena UstawieniaProgramu = L[6];
            public static readonly ena Uzytkownik = L[6];
            public static readonly ena Wersja = L[6];
            public static readonly ena qpUsKonfig = L[6];
            /// <summary>
            /// Inside ena, an expression written as us means this field, which hides the nested
            /// column class t.us there; the same holds for the field pr below and the class t.pr.
            /// Code in ena that needs the column class in an expression has to qualify it as t.us
            /// or t.pr.
            /// </summary>
            public static readonly ena us = L[6];
            public static readonly ena Ustawienia__Zmienne = L[6];
            public static readonly ena NAZWA_PARAMETRY = L[6];
            /// <summary>
            /// These three fields name QPBRDokDost at index 7, captioned "Dokumenty dostarczone".
            /// </summary>
            public static readonly ena DokDost = L[7];
            public static readonly ena dokdost = L[7];
            public static readonly ena NAZWA_DOK_DOSTARCZONE = L[7];
            /// <summary>
            /// Index 8 is QPBRDokBrak, captioned "Dokumenty brakujące"; this is the only named
            /// field that points at it.
            /// </summary>
            public static readonly ena NAzwaGraficzna_WYSLANIE_DOKUMENTOW = L[8];
            /// <summary>
            /// These three spellings name index 18, QPBREwidKsieg. Index 16 (QPBREwidDodatk) and
            /// index 17 (QPBREwidDodatkSzabl) follow with two spellings each.
            /// </summary>
            public static readonly ena EwidencjaKsiegowosci = L[18];
            public static readonly ena kook = L[18];
            public static readonly ena NAZWA_EWIDENCJA_CZYNNOSCI = L[18];
            /// <summary>
            /// koed and koeds differ by one letter and name neighbouring tables, 16 and 17, so
            /// mistyping one as the other still compiles and switches to the other table.
            /// </summary>
            public static readonly ena koed = L[16];
            public static readonly ena NAZWA_DOD_CZYNN = L[16];
            public static readonly ena koeds = L[17];
            public static readonly ena NAZWA_SZABL_CZYNN = L[17];
            /// <summary>
            /// These three spellings name index 23, QPBRKomunikaty, captioned "Komunikaty".
            /// </summary>
            public static readonly ena Komunikaty = L[23];
            public static readonly ena kontrwsp = L[23];
            public static readonly ena NAZWA_KOMUN = L[23];
            /// <summary>
            /// Index 15 is QPBRUprawnienia, whose caption equals its name, so t.Get on this field
            /// returns the SQL name.
            /// </summary>
            public static readonly ena Operatorzy = L[15];
            /// <summary>
            /// Both fields name index 32, QPBRPersonelPodmioty, whose caption is also its name.
            /// </summary>
            public static readonly ena OpiekunowiePodmiotu = L[32];
            public static readonly ena ProOpie = L[32];
            /// <summary>
            /// Ten fields, from this one through NAZWA_PODMIOTY, all point at index 1,
            /// QPBRPodmioty. Any of them can stand for another in SQL text, since ToString gives
            /// "QPBRPodmioty" for each.
            /// </summary>
            public static readonly ena Podmiot = L[1];
            public static readonly ena PodmiotDane = L[1];
            public static readonly ena Podmioty = L[1];
            public static readonly ena podmioty = L[1];
            public static readonly ena QPBRPodmioty = L[1];
            public static readonly ena QPodmioty = L[1];
            public static readonly ena qpPodmioty = L[1];
            public static readonly ena enPdSel_a = L[1];
            public static readonly ena pd__Ewid = L[1];
            public static readonly ena NAZWA_PODMIOTY = L[1];
            /// <summary>
            /// This field names index 39, QPBRPdPelnomocnictwa ("Pełnomocnictwa"). The next names
            /// index 35, QPBRPdOkresyZawieszenia, whose caption equals its name.
            /// </summary>
            public static readonly ena PodmiotyPelnomocnictwa = L[39];
            public static readonly ena PodmiotyZawieszenia = L[35];
            /// <summary>
            /// These three spellings name index 4, QPBRUrzedySkarbowe.
            /// </summary>
            public static readonly ena PomUrzedyS = L[4];
            public static readonly ena UrzedySkarbowe = L[4];
            public static readonly ena urzedyskarb = L[4];
            /// <summary>
            /// Five names point at index 21, PartnerZusContributions, "Składki ZUS
            /// wspólnika/udziałowca".
            /// </summary>
            public static readonly ena PotrzebneDlaTrybuLatwego = L[21];
            public static readonly ena SlownikPrzyzP2 = L[21];
            public static readonly ena WspolnicyZus = L[21];
            public static readonly ena zusskladkiwsp = L[21];
            public static readonly ena NAZWA_SKL_ZUS_WSPOL = L[21];
            /// <summary>
            /// These four point one index lower than the block above, at 20, ZusContributions.
            /// Moving a name from one block to the other switches between the two contribution
            /// tables.
            /// </summary>
            public static readonly ena skladkiZus = L[20];
            public static readonly ena sumzus = L[20];
            public static readonly ena zusstawki = L[20];
            public static readonly ena NAZWA_SKLADKI_ZUS = L[20];
            /// <summary>
            /// Six names for index 3, QPBRPersonel; t.USTAWIENIA and t.kancelaria_opiekunowie at
            /// the end of t reach the same object.
            /// </summary>
            public static readonly ena Pracownicy = L[3];
            public static readonly ena QPBRPersonel = L[3];
            public static readonly ena personel = L[3];
            public static readonly ena Uzytkownicy = L[3];
            public static readonly ena pr = L[3];
            public static readonly ena NAZWA_PERSONEL = L[3];
            /// <summary>
            /// This field and the next three resolve to index 28, QPBREwidProcUst, so
            /// t.ena.QPBREwidProc.ToString() gives "QPBREwidProcUst". The entry whose name is
            /// QPBREwidProc is index 26, reached through QpomEwidProc, procesy and Menu_Procesy.
            /// </summary>
            public static readonly ena QPBREwidProc = L[28];
            public static readonly ena _podmiotu_procesy = L[28];
            public static readonly ena QpomEwidProcSter = L[28];
            public static readonly ena spospo = L[28];
            /// <summary>
            /// Four spellings of index 27, QPBREwidProcSl, captioned "Słownik procesów".
            /// </summary>
            public static readonly ena QpomEwidProcUslugi = L[27];
            public static readonly ena spospr = L[27];
            public static readonly ena ewid_procsl = L[27];
            public static readonly ena Slownik_Procesow = L[27];
            /// <summary>
            /// Both name index 29, QPBREwidProcItem, "Proces w ewidencji".
            /// </summary>
            public static readonly ena QpomEwidProcWyko = L[29];
            public static readonly ena procesyew = L[29];
            /// <summary>
            /// These three name index 26, QPBREwidProc, "Ewidencja procesów".
            /// </summary>
            public static readonly ena QpomEwidProc = L[26];
            public static readonly ena procesy = L[26];
            public static readonly ena Menu_Procesy = L[26];
            /// <summary>
            /// This field and the next three resolve to index 31, QPBRKartaInfoItem. No entry in L
            /// is named QPBRKartaInfo, so ToString on this field gives "QPBRKartaInfoItem".
            /// </summary>
            public static readonly ena QPBRKartaInfo = L[31];
            public static readonly ena _karta_info = L[31];
            public static readonly ena koodp = L[31];
            public static readonly ena Wartosci_Karty_Info = L[31];
            /// <summary>
            /// Three spellings of index 30, QPBRKartaInfoSl, "Słownik karty informacyjnej".
            /// </summary>
            public static readonly ena czynnoscinfsz = L[30];
            public static readonly ena tab_infop = L[30];
            public static readonly ena Slownik_Karty_Info = L[30];
            /// <summary>
            /// Index 34 is QPBRUstawieniaSms, so ToString on this field gives that name, not
            /// "QPBRSmsParam".
            /// </summary>
            public static readonly ena QPBRSmsParam = L[34];
            /// <summary>
            /// Seven spellings of index 2, QPBRWspolnicy, captioned "Wspólnicy/udziałowcy".
            /// </summary>
            public static readonly ena QPBRWspolnicy = L[2];
            public static readonly ena QWspolnicy = L[2];
            public static readonly ena qpWspolnicy = L[2];
            public static readonly ena ws__Ewid = L[2];
            public static readonly ena WspPodmioty = L[2];
            public static readonly ena kontr = L[2];
            public static readonly ena Wspolnicy = L[2];
            /// <summary>
            /// Index 0 is QPBRWartosc, captioned "Podatki i składki ZUS", reached under three
            /// spellings.
            /// </summary>
            public static readonly ena WspolnicyRozliczenia = L[0];
            public static readonly ena wartoscisl = L[0];
            public static readonly ena NAZWATab = L[0];
            /// <summary>
            /// Index 9, QPBRSzablony, "Szablony wiadomości".
            /// </summary>
            public static readonly ena Szablony = L[9];
            public static readonly ena szablonysl = L[9];
            /// <summary>
            /// Indexes 10 to 12 are the three note tables: DocumentNotes here, DocumentNoteDetails
            /// from Uwaga_do_dokumentu_Szczegol, and QPBRUwagiDokSzabl from uwagiszabl.
            /// </summary>
            public static readonly ena Uwaga_do_dokumentu = L[10];
            public static readonly ena uwagi = L[10];
            public static readonly ena NAZWA_DOK_UWAGI = L[10];
            public static readonly ena Uwaga_do_dokumentu_Szczegol = L[11];
            public static readonly ena uwagiszczeg = L[11];
            /// <summary>
            /// NrKolejny also names the DocumentNoteDetails table at index 11, so its ToString
            /// gives that table's name.
            /// </summary>
            public static readonly ena NrKolejny = L[11];
            public static readonly ena uwagiszabl = L[12];
            public static readonly ena NAZWA_SLOWN_UWAGI = L[12];
            /// <summary>
            /// Three spellings of index 14, QPBRTerminyPlatnosci; the interest rate table just
            /// below is index 24.
            /// </summary>
            public static readonly ena odsetki = L[14];
            public static readonly ena TerminyPlatnosci = L[14];
            public static readonly ena NAZWA_ZWROTY = L[14];
            /// <summary>
            /// Index 24 is QPBROdsetkiKarne, "Stopy procentowe odsetek ustawowych".
            /// </summary>
            public static readonly ena odsetkikarne = L[24];
            public static readonly ena QP_KARNE_ODSETKI = L[24];
            /// <summary>
            /// Both resolve to index 38, QPBRInstytucje, "Instytucje".
            /// </summary>
            public static readonly ena urlop = L[38];
            public static readonly ena tab_instytucje = L[38];
            /// <summary>
            /// Index 25 is QPBRPamietanie, whose caption is its name.
            /// </summary>
            public static readonly ena uprzy = L[25];
            /// <summary>
            /// Six names for index 5, QPBRWiadomosci, including the three Statystyka fields;
            /// t.WYSLANE_WIADOMOSCI reaches the same object.
            /// </summary>
            public static readonly ena qpWiadomosci = L[5];
            public static readonly ena wiadomosci = L[5];
            public static readonly ena NAZWA_WIADOM = L[5];
            public static readonly ena Statystyka_Przygotowane_Wysylki = L[5];
            public static readonly ena Statystyka_Wyslane_Maile = L[5];
            public static readonly ena Statystyka_Wyslane_Sms = L[5];
            /// <summary>
            /// This field names index 36, QPBRSzablImp, which is shared with Ustawienia above. The
            /// next line names index 37, QPBRSzablImpItem.
            /// </summary>
            public static readonly ena SzablonImportu = L[36];
            public static readonly ena SzablonImportuTrans = L[37];
            /// <summary>
            /// Index 13, QPBROperacje, "Dziennik zdarzeń".
            /// </summary>
            public static readonly ena Dziennik_Zdarzen = L[13];
            /// <summary>
            /// Indexes 40 to 42 each have one field that repeats the list name, and their captions
            /// repeat it too.
            /// </summary>
            public static readonly ena QPBRRejestrVat = L[40];
            public static readonly ena QPBRZapisyKsiegowe = L[41];
            public static readonly ena QPBRZUSInstyt = L[42];
        }

        /// <summary>
        /// Lists 86 column names, numbered 0 to 85, most of them beginning with Pd. Rates at 4 to
        /// 13, limits at 14 to 23 and Liczyc flags at 24 to 33 each name the same ten kinds in the
        /// same order. A kind's limit is therefore its rate plus 10 and its flag its rate plus 20:
        /// PdStawkaKpir 4, PdLimitKpir 14, CalcLedger 24. Objects can be stepped with ++ and
        /// ordered by Nr.
        /// </summary>
        public sealed class pd : NazwaBazy
        {
            /// <summary>
            /// Private, so the only pd objects are the 86 list entries, NiePozwol_Edycji, and the
            /// blank objects that ++ creates past the end.
            /// </summary>
            private pd(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Each index below depends on this order. Here the ten kinds run Kpir, Dekret,
            /// VatSprzed, VatZakup, Wyplata, Rachunek, RachUbZdrow, RachUbPelne, UmCp, UmPrace,
            /// which differs from ek. For example, the payout rate is 8 here (PdStawkaWyplata) but
            /// the payout amount is 9 in ek (EkKwotaWyplata), so no single offset maps one table's
            /// columns onto the other's.
            /// </summary>
            internal static readonly pd[] L = Utworz(new[] {
                "PdId|PdId", "ContractorId|Id kontrahenta", "MonthlyServiceFee|Kwota miesięczna za usługę", "PdTypKsiegowosci|PdTypKsiegowosci", "PdStawkaKpir|PdStawkaKpir", "PdStawkaDekret|PdStawkaDekret",
                "PdStawkaVatSprzed|PdStawkaVatSprzed", "PdStawkaVatZakup|PdStawkaVatZakup", "PdStawkaWyplata|PdStawkaWyplata", "PdStawkaRachunek|PdStawkaRachunek", "PdStawkaRachUbZdrow|PdStawkaRachUbZdrow", "PdStawkaRachUbPelne|PdStawkaRachUbPelne",
                "PdStawkaUmCp|PdStawkaUmCp", "PdStawkaUmPrace|PdStawkaUmPrace", "PdLimitKpir|PdLimitKpir", "PdLimitDekret|PdLimitDekret", "PdLimitVatSprzed|PdLimitVatSprzed", "PdLimitVatZakup|PdLimitVatZakup",
                "PdLimitWyplata|PdLimitWyplata", "PdLimitRachunek|PdLimitRachunek", "PdLimitRachUbZdrow|PdLimitRachUbZdrow", "PdLimitRachUbPelne|PdLimitRachUbPelne", "PdLimitUmCp|PdLimitUmCp", "PdLimitUmPrace|PdLimitUmPrace",
                "CalcLedger|Wpis do KPiR", "PdLiczycDekret|Dekret", "PdLiczycVatSprzed|Wpis do ewidencji VAT sprzedaży", "PdLiczycVatZakup|Wpis do ewidencji VAT zakupu", "PdLiczycWyplata|Wypłata pracownika", "PdLiczycRachunek|Rachunek nieoskładkowany",
                "PdLiczycRachUbZdrow|Rachunek z ubezpieczeniem zdrowotnym", "PdLiczycRachUbPelne|Rachunek z pełnym ubezpieczeniem", "CalcCivilContract|Umowa cywilnoprawna", "PdLiczycUmPrace|Umowa o pracę", "PdAktywny|Aktywny", "PdPowFK|Podmiot powiązany z systemem FK",
                "PdSerwer|Serwer MS SQL", "PdAutenty|Autentykacja Windows", "PdLogin|Użytkownik", "PdHaslo|Hasło", "PdBd|Nazwa bazy danych", "PdSymbol|Symbol",
                "PdNazwa|Nazwa podmiotu", "PdUlica|Ulica", "HouseNumber|Nr domu", "PdNrLokalu|Nr lokalu", "PostalCode|Kod pocztowy", "City|Miejscowość",
                "PostOffice|Poczta", "PdRegon|REGON", "Nip|NIP", "ZusPayerName|Nazwa platnika ZUS", "PdPesel|PESEL", "PdRachBankZUS|Indywidualny rachunek składkowy ZUS",
                "PdRachBankUS|Mikrorachunek podatkowy", "PdUSVAT|Urząd skarbowy VAT", "PdUSCIT|Urząd skarbowy CIT", "PdUSPIT4|Urząd skarbowy PIT", "MobilePhone1|Telefon komórkowy 1", "MobilePhone2|Telefon komórkowy 2",
                "PdEmail1|E-mail 1", "PdEmail2|E-mail 2", "PdOsobaFiz|Osoba fizyczna", "Pit4Tax|Podatek PIT-4", "VatTax|Podatek VAT", "VatType|Typ podatku VAT",
                "Cit2Tax|Podatek CIT-2", "PdOkresCit|Okres CIT", "AttachFullPayroll|Dołączać listę płac pełną", "AttachCashPayroll|Dołączać listę płac kasową", "AttachZusDocuments|Dołączać dokumenty rozliczeniowe ZUS", "PdDrmua|Dołączać ZUS RMUA",
                "PdDpit4|Dołączać deklarację PIT-4", "PdDcit|PdDcit", "PdDpit8ar|PdDpit8ar", "PdDpit4r|Dołączać deklarację PIT-4R", "Pit8arTax|Podatek PIT-8AR", "PdDvat|Dołączać deklarację VAT",
                "PdDvatue|PdDvatue", "PdCzyPodLubSpk|CzyPodLubSpk", "PdFormaPartYwatelaInne|FormaPartYwatelaInne", "PdRejPelna|PdRejPelna", "PdUpowaznienieDoVat|UpowaznienieDoVat", "PdUprawnUpo|UprawnUpo",
                "PdImie1|Imie1", "PdTytul|Tytul",
            }, (n, o, i) => new pd(n, o, i));
            /// <summary>
            /// Returns the next list entry instead of changing x, so c++ rebinds c. From the last
            /// entry, PdTytul at 85, it returns a new blank pd with name "" and Nr 86, and each
            /// further step makes another blank object. for (c = t.pd.cenaKpir; c &lt;=
            /// t.pd.cenaUmUmowyOPrace; c++) visits Nr 4 to 13. From NiePozwol_Edycji (Nr -1) it
            /// returns L[0], PdId.
            /// </summary>
            public static pd operator ++(pd x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new pd("", "", x.Nr + 1); }
            /// <summary>
            /// Order is by Nr alone. Two distinct blank objects with the same Nr are neither &lt;
            /// nor &gt; each other, yet == between them is false because it compares references. A
            /// null operand throws NullReferenceException.
            /// </summary>
            public static bool operator <(pd a, pd b) { return a.Nr < b.Nr; }
            public static bool operator >(pd a, pd b) { return a.Nr > b.Nr; }
            /// <summary>
            /// C# requires &lt;= and &gt;= to be declared as a pair, like &lt; and &gt;; both use
            /// the same Nr rule.
            /// </summary>
            public static bool operator <=(pd a, pd b) { return a.Nr <= b.Nr; }
            public static bool operator >=(pd a, pd b) { return a.Nr >= b.Nr; }
            /// <summary>
            /// AdresWww, like Tytul further down, resolves to index 61, PdEmail2, which is the same
            /// object as PdEmail2 and eMail2. Its SQL text is therefore "PdEmail2".
            /// </summary>
            public static readonly pd AdresWww = L[61];
            /// <summary>
            /// The AkceptacjaX fields name the flag block 24 to 33, one per kind in list order.
            /// Each object is shared with the CzyX, TakMa or TakPraObz, and przydzWgCennikaX fields
            /// of the same kind: AkceptacjaKpir == CzyWyc == przydzWgCennikaKpir, all CalcLedger.
            /// </summary>
            public static readonly pd AkceptacjaDekretu = L[25];
            public static readonly pd AkceptacjaKpir = L[24];
            public static readonly pd AkceptacjaRachUbPelne = L[31];
            public static readonly pd AkceptacjaRachUbZdrowotna = L[30];
            public static readonly pd AkceptacjaRachunek = L[29];
            public static readonly pd AkceptacjaUmowyCp = L[32];
            public static readonly pd AkceptacjaUmowyOPrace = L[33];
            public static readonly pd AkceptacjaVatSprzedazy = L[26];
            public static readonly pd AkceptacjaVatZakupu = L[27];
            public static readonly pd AkceptacjaWyplaty = L[28];
            /// <summary>
            /// Aktywny, CzyPodLubSpk, PdActive, PdAktywny and aktywny all name index 34, PdAktywny;
            /// the entry spelled PdCzyPodLubSpk is index 79.
            /// </summary>
            public static readonly pd Aktywny = L[34];
            /// <summary>
            /// AutenProgram is index 37, PdAutenty, and Baza is 40, PdBd; the lowercase autenty and
            /// baza below are the same objects.
            /// </summary>
            public static readonly pd AutenProgram = L[37];
            public static readonly pd Baza = L[40];
            /// <summary>
            /// Cit, CzyPlatnikCit2, deklCit8 and PdVpit112 all name index 66, Cit2Tax, while
            /// deklCit names 73, PdDcit.
            /// </summary>
            public static readonly pd Cit = L[66];
            public static readonly pd CzyDekret = L[25];
            public static readonly pd CzyPlatnikCit2 = L[66];
            /// <summary>
            /// CzyPlatnikPit4 is 63 (Pit4Tax) and CzyPlatnikVat is 64 (VatTax). CzyPlatnikZus is
            /// 70, AttachZusDocuments, the same object as DlaBiura_ZUS, PdZus and deklZus.
            /// </summary>
            public static readonly pd CzyPlatnikPit4 = L[63];
            public static readonly pd CzyPlatnikVat = L[64];
            public static readonly pd CzyPlatnikZus = L[70];
            public static readonly pd CzyPodLubSpk = L[34];
            public static readonly pd CzyRachunki = L[29];
            public static readonly pd CzySpr = L[26];
            public static readonly pd CzyUBZFPelne = L[31];
            public static readonly pd CzyUBZFZlec = L[30];
            public static readonly pd CzyUmowy = L[32];
            public static readonly pd CzyUmpPrace = L[33];
            public static readonly pd CzyWyc = L[24];
            public static readonly pd CzyWyplaty = L[28];
            public static readonly pd CzyZak = L[27];
            /// <summary>
            /// DefX names the limit block 14 to 23 and DefXKwota the rate block 4 to 13, so each
            /// pair sits 10 apart: DefKpir 14 and DefKpirKwota 4, DefUmPrace 23 and DefUmPraceKwota
            /// 13.
            /// </summary>
            public static readonly pd DefDekret = L[15];
            public static readonly pd DefDekretKwota = L[5];
            public static readonly pd DefKpir = L[14];
            public static readonly pd DefKpirKwota = L[4];
            public static readonly pd DefRachUbPelne = L[21];
            public static readonly pd DefRachUbPelneKwota = L[11];
            public static readonly pd DefRachUbZdrow = L[20];
            public static readonly pd DefRachUbZdrowKwota = L[10];
            public static readonly pd DefRachunek = L[19];
            public static readonly pd DefRachunekKwota = L[9];
            public static readonly pd DefUmCp = L[22];
            public static readonly pd DefUmCpKwota = L[12];
            public static readonly pd DefUmPrace = L[23];
            public static readonly pd DefUmPraceKwota = L[13];
            public static readonly pd DefVatSprzedarzy = L[16];
            public static readonly pd DefVatSprzedarzyKwota = L[6];
            public static readonly pd DefVatZakupu = L[17];
            public static readonly pd DefVatZakupuKwota = L[7];
            public static readonly pd DefWyplata = L[18];
            public static readonly pd DefWyplataKwota = L[8];
            /// <summary>
            /// The R-suffixed fields name the rate block: KpirR 4, DekretR 5, VatSprzedazyR 6,
            /// VatZakupuR 7, WyplataR 8, RachunekR 9, RachUbZdrowotneR 10, RachUbPelneR 11,
            /// UmowyCpR 12. UmowyOPrace, without the suffix, is 13.
            /// </summary>
            public static readonly pd DekretR = L[5];
            /// <summary>
            /// The DlaBiura fields name the attachment flags 68 to 78, except 76: LP 68, LPK 69,
            /// ZUS 70, RMUA 71, PIT4 72, CIT 73, PIT8AR 74, PIT4R 75, Vat 77, VatUe 78. Index 76 is
            /// Pit8arTax, reached through RadcaPrawny, PdVpit113 and pit8AR.
            /// </summary>
            public static readonly pd DlaBiura_CIT = L[73];
            public static readonly pd DlaBiura_LP = L[68];
            public static readonly pd DlaBiura_LPK = L[69];
            public static readonly pd DlaBiura_PIT4 = L[72];
            public static readonly pd DlaBiura_PIT4R = L[75];
            public static readonly pd DlaBiura_PIT8AR = L[74];
            public static readonly pd DlaBiura_RMUA = L[71];
            public static readonly pd DlaBiura_Vat = L[77];
            public static readonly pd DlaBiura_VatUe = L[78];
            public static readonly pd DlaBiura_ZUS = L[70];
            /// <summary>
            /// EmailPrace is index 60, PdEmail1, the same object as PdEmail1 and eMail1.
            /// </summary>
            public static readonly pd EmailPrace = L[60];
            /// <summary>
            /// Index 80, PdFormaPartYwatelaInne, whose caption drops the Pd prefix.
            /// </summary>
            public static readonly pd FormaPartYwatelaInne = L[80];
            public static readonly pd Haslo = L[39];
            /// <summary>
            /// Id, PdId, PdQsel_a_Id, idPodmiotu and pd_Id name index 0, PdId, while IdPodmiotu,
            /// IdSubiekta and incNumer name index 1, ContractorId. Identifiers are case-sensitive,
            /// so IdPodmiotu and idPodmiotu are two different columns.
            /// </summary>
            public static readonly pd Id = L[0];
            public static readonly pd IdPodmiotu = L[1];
            public static readonly pd IdSubiekta = L[1];
            /// <summary>
            /// The IleWyslacX fields name the limit block 14 to 23; they are the same objects as
            /// the DefX, LimX and przydzWgCennikaXWart fields of the same kind.
            /// </summary>
            public static readonly pd IleWyslacDekret = L[15];
            public static readonly pd IleWyslacKpir = L[14];
            public static readonly pd IleWyslacRachUbPelne = L[21];
            public static readonly pd IleWyslacRachUbZdrowotna = L[20];
            public static readonly pd IleWyslacRachunek = L[19];
            public static readonly pd IleWyslacUmowyCp = L[22];
            public static readonly pd IleWyslacUmowyOPrace = L[23];
            public static readonly pd IleWyslacVatSprzedazy = L[16];
            public static readonly pd IleWyslacVatZakupu = L[17];
            public static readonly pd IleWyslacWyplata = L[18];
            /// <summary>
            /// Imie1 is index 41, PdSymbol, the same object as Symbol, skrt, PdQsel_a_Kod and
            /// pd_Symbol; the entry spelled PdImie1 is 84.
            /// </summary>
            public static readonly pd Imie1 = L[41];
            public static readonly pd KodPocztowy = L[46];
            public static readonly pd KpirR = L[4];
            /// <summary>
            /// The KwX and cenaX fields name the rate block 4 to 13. KwWyc and cenaKpir are 4,
            /// KwSpr and cenaSprzedawca are 6, and KwZak and cenaKupiec are 7.
            /// </summary>
            public static readonly pd KwDekret = L[5];
            public static readonly pd KwRach = L[9];
            public static readonly pd KwSpr = L[6];
            public static readonly pd KwUbP = L[11];
            public static readonly pd KwUbZ = L[10];
            public static readonly pd KwUmC = L[12];
            public static readonly pd KwUmP = L[13];
            public static readonly pd KwWyc = L[4];
            public static readonly pd KwWyp = L[8];
            public static readonly pd KwZak = L[7];
            /// <summary>
            /// Index 2 is MonthlyServiceFee, "Kwota miesięczna za usługę"; StalaKwotaZaObsluge,
            /// kwota and kwotaOslugi are the same object.
            /// </summary>
            public static readonly pd KwotaOslugiMies = L[2];
            /// <summary>
            /// The LimX fields name the limit block: LimWyc is 14 (PdLimitKpir), and LimUbzpZ and
            /// LimUbzpP are 20 and 21.
            /// </summary>
            public static readonly pd LimDek = L[15];
            public static readonly pd LimRach = L[19];
            public static readonly pd LimSpr = L[16];
            public static readonly pd LimUbzpP = L[21];
            public static readonly pd LimUbzpZ = L[20];
            public static readonly pd LimUmC = L[22];
            public static readonly pd LimUmP = L[23];
            public static readonly pd LimWyc = L[14];
            public static readonly pd LimWyp = L[18];
            public static readonly pd LimZak = L[17];
            /// <summary>
            /// Login (38) and Haslo (39) name PdLogin and PdHaslo. They sit between Server (36) and
            /// AutenProgram (37) before them and Baza (40) after.
            /// </summary>
            public static readonly pd Login = L[38];
            public static readonly pd Miejscowosc = L[47];
            public static readonly pd Nazwa = L[42];
            /// <summary>
            /// Index 51 is ZusPayerName, also reached as prwNumerIdentyfZus.
            /// </summary>
            public static readonly pd NazwaZus = L[51];
            public static readonly pd Nip = L[50];
            public static readonly pd NrDomu = L[44];
            public static readonly pd NrLokalu = L[45];
            /// <summary>
            /// Index 67 is PdOkresCit, also reached as deklCit8Okres.
            /// </summary>
            public static readonly pd OkresRozliczenia = L[67];
            public static readonly pd OsobaFizyczna = L[62];
            public static readonly pd PdActive = L[34];
            public static readonly pd PdAktywny = L[34];
            public static readonly pd PdEmail1 = L[60];
            public static readonly pd PdEmail2 = L[61];
            public static readonly pd PdId = L[0];
            /// <summary>
            /// PdIit3 is 73 (PdDcit). PdLp 68, PdLpk 69, PdPit4 72, PdPit4r 75, PdPit8art 74 and
            /// PdZrmua 71 follow the DlaBiura mapping.
            /// </summary>
            public static readonly pd PdIit3 = L[73];
            public static readonly pd PdLp = L[68];
            public static readonly pd PdLpk = L[69];
            /// <summary>
            /// PdNaPierwNazwa1, like every other Nazwa spelling in pd, names index 42, PdNazwa.
            /// </summary>
            public static readonly pd PdNaPierwNazwa1 = L[42];
            public static readonly pd PdNazwa = L[42];
            public static readonly pd PdPit4 = L[72];
            public static readonly pd PdPit4r = L[75];
            public static readonly pd PdPit8art = L[74];
            public static readonly pd PdQsel_a_Id = L[0];
            public static readonly pd PdQsel_a_Kod = L[41];
            /// <summary>
            /// Index 81 is PdRejPelna, whose caption is its name.
            /// </summary>
            public static readonly pd PdRejPelna = L[81];
            /// <summary>
            /// PdRodzVat, RodzajVat and typVat name 65, VatType, "Typ podatku VAT". Vat, vat and
            /// PdVpit120 name 64, VatTax.
            /// </summary>
            public static readonly pd PdRodzVat = L[65];
            public static readonly pd PdTel1_Kom = L[58];
            public static readonly pd PdTel2_Kom = L[59];
            public static readonly pd PdVat = L[77];
            /// <summary>
            /// The PdVpit fields map as follows: PdVpit112 is 66 (Cit2Tax), PdVpit113 is 76
            /// (Pit8arTax), PdVpit119 is 63 (Pit4Tax), and PdVpit120 is 64 (VatTax).
            /// </summary>
            public static readonly pd PdVpit112 = L[66];
            public static readonly pd PdVpit113 = L[76];
            public static readonly pd PdVpit119 = L[63];
            public static readonly pd PdVpit120 = L[64];
            public static readonly pd PdZrmua = L[71];
            public static readonly pd PdZus = L[70];
            public static readonly pd Pit4 = L[63];
            public static readonly pd Poczta = L[48];
            /// <summary>
            /// PowiazanieSubiektR, powFK and UprawnUpo name index 35, PdPowFK, "Podmiot powiązany z
            /// systemem FK"; the entry spelled PdUprawnUpo is 83.
            /// </summary>
            public static readonly pd PowiazanieSubiektR = L[35];
            public static readonly pd RachBankUs = L[54];
            public static readonly pd RachBankZus = L[53];
            public static readonly pd RachUbPelneR = L[11];
            public static readonly pd RachUbZdrowotneR = L[10];
            public static readonly pd RachunekR = L[9];
            /// <summary>
            /// RadcaPrawny, PdVpit113 and pit8AR name index 76, Pit8arTax, whereas deklPit8ar and
            /// DlaBiura_PIT8AR name 74, PdDpit8ar.
            /// </summary>
            public static readonly pd RadcaPrawny = L[76];
            public static readonly pd Regon = L[49];
            public static readonly pd RodzajVat = L[65];
            /// <summary>
            /// Server and server below are index 36, PdSerwer, captioned "Serwer MS SQL".
            /// </summary>
            public static readonly pd Server = L[36];
            public static readonly pd StalaKwotaZaObsluge = L[2];
            public static readonly pd Symbol = L[41];
            /// <summary>
            /// The TakMa and TakPraObz fields name the flag block 24 to 33; TakTylkoDekret sits
            /// among them at 25.
            /// </summary>
            public static readonly pd TakMaRachDoOpl = L[29];
            public static readonly pd TakMaVatS = L[26];
            public static readonly pd TakMaVatZ = L[27];
            public static readonly pd TakMaWyplDlaWk = L[28];
            public static readonly pd TakMaZaksiegow = L[24];
            public static readonly pd TakPraObzRachUbPelne = L[31];
            public static readonly pd TakPraObzRachUbZdrow = L[30];
            public static readonly pd TakPraObzUmowaNaZlecenie = L[32];
            public static readonly pd TakPraObzUmowaOPrace = L[33];
            public static readonly pd TakTylkoDekret = L[25];
            public static readonly pd TelKontakt = L[58];
            public static readonly pd TelKontakt1 = L[59];
            /// <summary>
            /// Index 3 is PdTypKsiegowosci; typKsiegowosci below is the same object.
            /// </summary>
            public static readonly pd TypKsiegowosci = L[3];
            /// <summary>
            /// Index 61 again, PdEmail2, like AdresWww and eMail2; the entry spelled PdTytul is 85.
            /// </summary>
            public static readonly pd Tytul = L[61];
            public static readonly pd Ulica = L[43];
            public static readonly pd UmowyCpR = L[12];
            public static readonly pd UmowyOPrace = L[13];
            /// <summary>
            /// Index 82 is PdUpowaznienieDoVat, captioned "UpowaznienieDoVat".
            /// </summary>
            public static readonly pd UpowaznienieDoVat = L[82];
            public static readonly pd UprawnUpo = L[35];
            /// <summary>
            /// UsVatR 55, UsCitR 56 and UsPitR 57 name the tax office columns PdUSVAT, PdUSCIT and
            /// PdUSPIT4. idUrzVat, idUrzCit and idUrzPit below are the same three objects.
            /// </summary>
            public static readonly pd UsCitR = L[56];
            public static readonly pd UsPitR = L[57];
            public static readonly pd UsVatR = L[55];
            public static readonly pd Vat = L[64];
            public static readonly pd VatSprzedazyR = L[6];
            public static readonly pd VatZakupuR = L[7];
            public static readonly pd WyplataR = L[8];
            public static readonly pd aktywny = L[34];
            public static readonly pd autenty = L[37];
            public static readonly pd baza = L[40];
            /// <summary>
            /// cNazwapelna names 42, PdNazwa, like every other Nazwa spelling here.
            /// </summary>
            public static readonly pd cNazwapelna = L[42];
            public static readonly pd cenaDekret = L[5];
            public static readonly pd cenaKpir = L[4];
            public static readonly pd cenaKupiec = L[7];
            public static readonly pd cenaRachUbPelne = L[11];
            public static readonly pd cenaRachUbZdr = L[10];
            public static readonly pd cenaRachunek = L[9];
            public static readonly pd cenaSprzedawca = L[6];
            public static readonly pd cenaUmCp = L[12];
            public static readonly pd cenaUmUmowyOPrace = L[13];
            public static readonly pd cenaWyplata = L[8];
            /// <summary>
            /// The deklX fields follow the DlaBiura attachment mapping, with two exceptions that
            /// point outside the 68 to 78 block: deklCit8 is 66 (Cit2Tax) and deklCit8Okres is 67
            /// (PdOkresCit).
            /// </summary>
            public static readonly pd deklCit = L[73];
            public static readonly pd deklCit8 = L[66];
            public static readonly pd deklCit8Okres = L[67];
            public static readonly pd deklLp = L[68];
            public static readonly pd deklLpk = L[69];
            public static readonly pd deklPit4 = L[72];
            public static readonly pd deklPit4r = L[75];
            public static readonly pd deklPit8ar = L[74];
            public static readonly pd deklRmua = L[71];
            public static readonly pd deklVat = L[77];
            public static readonly pd deklVatUe = L[78];
            public static readonly pd deklZus = L[70];
            public static readonly pd eMail1 = L[60];
            public static readonly pd eMail2 = L[61];
            public static readonly pd haslo = L[39];
            /// <summary>
            /// Lowercase idPodmiotu is 0, PdId, while the capitalised IdPodmiotu above is 1.
            /// </summary>
            public static readonly pd idPodmiotu = L[0];
            public static readonly pd idUrzCit = L[56];
            public static readonly pd idUrzPit = L[57];
            public static readonly pd idUrzVat = L[55];
            /// <summary>
            /// incNumer is index 1, ContractorId, the same object as IdPodmiotu and IdSubiekta.
            /// </summary>
            public static readonly pd incNumer = L[1];
            public static readonly pd kwota = L[2];
            public static readonly pd kwotaOslugi = L[2];
            public static readonly pd login = L[38];
            public static readonly pd osFiz = L[62];
            /// <summary>
            /// The pd_ fields map as follows: Id 0, Symbol 41, Nazwa 42, Ulica 43, NrDomu 44,
            /// NrLokalu 45, KodPocztowy 46, MiejsceWystDok 47 (City) and Identyfikator 50 (Nip).
            /// </summary>
            public static readonly pd pd_Id = L[0];
            public static readonly pd pd_Identyfikator = L[50];
            public static readonly pd pd_KodPocztowy = L[46];
            public static readonly pd pd_MiejsceWystDok = L[47];
            public static readonly pd pd_Nazwa = L[42];
            public static readonly pd pd_NrDomu = L[44];
            public static readonly pd pd_NrLokalu = L[45];
            public static readonly pd pd_Symbol = L[41];
            public static readonly pd pd_Ulica = L[43];
            public static readonly pd pit4 = L[63];
            public static readonly pd pit8AR = L[76];
            public static readonly pd powFK = L[35];
            /// <summary>
            /// The prw fields name 42 to 51 in order: Nazwa, Ulica, NrDomu, NrLokalu, KodPocztowy,
            /// Miejscowosc, Poczta, Regon, Nip and NumerIdentyfZus.
            /// </summary>
            public static readonly pd prwKodPocztowy = L[46];
            public static readonly pd prwMiejscowosc = L[47];
            public static readonly pd prwNazwa = L[42];
            public static readonly pd prwNip = L[50];
            public static readonly pd prwNrDomu = L[44];
            public static readonly pd prwNrLokalu = L[45];
            public static readonly pd prwNumerIdentyfZus = L[51];
            public static readonly pd prwPoczta = L[48];
            public static readonly pd prwRegon = L[49];
            public static readonly pd prwUlica = L[43];
            /// <summary>
            /// Each przydzWgCennikaX names the flag (24 to 33), and its przydzWgCennikaXWart twin
            /// names the limit of the same kind, 10 lower: Dk is 25 and DkWart is 15.
            /// </summary>
            public static readonly pd przydzWgCennikaDk = L[25];
            public static readonly pd przydzWgCennikaDkWart = L[15];
            public static readonly pd przydzWgCennikaHonUbP = L[31];
            public static readonly pd przydzWgCennikaHonUbPWart = L[21];
            public static readonly pd przydzWgCennikaHonUbZ = L[30];
            public static readonly pd przydzWgCennikaHonUbZWart = L[20];
            public static readonly pd przydzWgCennikaKpir = L[24];
            public static readonly pd przydzWgCennikaKpirWart = L[14];
            public static readonly pd przydzWgCennikaRk = L[29];
            public static readonly pd przydzWgCennikaRkWart = L[19];
            public static readonly pd przydzWgCennikaUmCP = L[32];
            public static readonly pd przydzWgCennikaUmCPWart = L[22];
            public static readonly pd przydzWgCennikaUmUoP = L[33];
            public static readonly pd przydzWgCennikaUmUoPWart = L[23];
            public static readonly pd przydzWgCennikaVs = L[26];
            public static readonly pd przydzWgCennikaVsWart = L[16];
            public static readonly pd przydzWgCennikaVz = L[27];
            public static readonly pd przydzWgCennikaVzWart = L[17];
            public static readonly pd przydzWgCennikaW = L[28];
            public static readonly pd przydzWgCennikaWWart = L[18];
            /// <summary>
            /// rachunekBankowyUS is 54 and rachunekBankowyZUS is 53, the same objects as RachBankUs
            /// and RachBankZus.
            /// </summary>
            public static readonly pd rachunekBankowyUS = L[54];
            public static readonly pd rachunekBankowyZUS = L[53];
            public static readonly pd server = L[36];
            /// <summary>
            /// skrt is 41, PdSymbol, captioned "Symbol".
            /// </summary>
            public static readonly pd skrt = L[41];
            /// <summary>
            /// telKom1 (58) and telKom2 (59) name MobilePhone1 and MobilePhone2, as do TelKontakt,
            /// TelKontakt1, PdTel1_Kom and PdTel2_Kom.
            /// </summary>
            public static readonly pd telKom1 = L[58];
            public static readonly pd telKom2 = L[59];
            public static readonly pd typKsiegowosci = L[3];
            public static readonly pd typVat = L[65];
            public static readonly pd vat = L[64];
            /// <summary>
            /// Built outside L with Nr -1, so it is not in L and orders below every list entry. ++
            /// on it returns L[0], PdId, since -1 + 1 = 0. ToString and t.Get both give
            /// "NiePozwol_Edycji". It is a separate object, of another type, from
            /// t.ed.NiePozwol_Edycji.
            /// </summary>
            public static readonly pd NiePozwol_Edycji = new pd("NiePozwol_Edycji", "NiePozwol_Edycji", -1);
        }

        /// <summary>
        /// Lists 59 column names, numbered 0 to 58. Columns 4 to 53 form five blocks of ten
        /// (amounts, limits, counts, differences and Liczyc flags), each naming the kinds in one
        /// order. For one kind, the limit is the amount plus 10, the count plus 20, the difference
        /// plus 30 and the flag plus 40: EkKwotaDekret 5, EkLimitDekret 15, EkDekret 25,
        /// DiffVoucher 35, EkLiczycDekret 45.
        /// </summary>
        public sealed class ek : NazwaBazy
        {
            /// <summary>
            /// Private, so the 59 list entries are the only ek objects. The class defines no ++,
            /// comparison or int cast.
            /// </summary>
            private ek(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// In every block the kinds run Kpir, Dekret, VatSprzed, VatZakup, UmPrace, Wyplata,
            /// UmCp, Rachunek, RachUbZdrow, RachUbPelne. Moving an entry shifts every field below
            /// that points at or past it.
            /// </summary>
            internal static readonly ek[] L = Utworz(new[] {
                "EkId|EkId", "EkIdPodmiotu|Nazwa Podmiotu", "EkDataOd|Okres rozliczeniowy od", "EkDataDo|Okres rozliczeniowy do", "AmountLedger|Kwota za wpis do KPiR", "EkKwotaDekret|Kwota za dekret",
                "EkKwotaVatSprzed|Kwota za wpis do ewidencji VAT sprzedaży", "EkKwotaVatZakup|Kwota za wpis do ewidencji VAT zakupu", "EkKwotaUmPrace|Kwota za umowę o pracę", "EkKwotaWyplata|Kwota za wypłatę pracownika", "AmountCivilContract|Kwota za umowę cywilnoprawną", "EkKwotaRachunek|Kwota za rachunek nieoskładkowanego",
                "EkKwotaRachUbZdrow|Kwota za rachunek z ubezpieczeniem zdrowotnym", "EkKwotaRachUbPelne|Kwota za rachunek z pełnym ubezpieczeniem", "EkLimitKpir|Limit wpisów do KPiR", "EkLimitDekret|Limit dekretów", "EkLimitVatSprzed|Limit wpisów do ewidencji VAT sprzedaży", "EkLimitVatZakup|Limit wpisów do ewidencji VAT zakupu",
                "EkLimitUmPrace|Limit umów o pracę", "EkLimitWyplata|Limit wypłat pracownika", "EkLimitUmCp|Limit umów cywilnoprawnych", "EkLimitRachunek|Limit rachunków nieoskładkowanych", "EkLimitRachUbZdrow|Limit rachunków z ubezpieczeniem zdrowotnym", "EkLimitRachUbPelne|Limit rachunków z pełnym ubezpieczeniem",
                "CountLedger|Wpisów do KPiR", "EkDekret|Dekretów", "EkVatSprzed|Wpisów do ewidencji VAT sprzedaży", "EkVatZakup|Wpisów do ewidencji VAT zakupu", "EkUmPrace|Umów o pracę", "EkWyplata|Wypłat pracownika",
                "CountCivilContract|Umów cywylnoprawnych", "EkRachunek|Rachunków nieoskładkowanych", "EkRachUbZdrow|Rachunków z ubezpieczeniem zdrowotnym", "EkRachUbPelne|Rachunków z pełnym ubezpieczeniem", "DiffLedger|Różnica w liczbie wpisów do KPiR", "DiffVoucher|Różnica w liczbie dekretów",
                "EkRoznVatSprzed|Różnica w liczbie wpisów do ewidencji VAT sprzedaży", "DiffVatPurchase|Różnica w liczbie wpisów do ewidencji VAT zakupu", "EkRoznUmPrace|Różnica w liczbie umów o pracę", "DiffPayout|Różnica w liczbie wypłat pracownika", "DiffCivilContract|Różnica w liczbie umów cywilnoprawnych", "EkRoznRachunek|Różnica w liczbie rachunków nieoskładkowanych",
                "DiffInvoiceHealth|Różnica w liczbie rachunków z ubezpieczeniem zdrowotnym", "EkRoznRachUbPelne|Różnica w liczbie rachunków z pełnym ubezpieczeniem", "CalcLedger|Wpis do KPiR", "EkLiczycDekret|Dekret", "EkLiczycVatSprzed|Wpis do ewidencji VAT sprzedaży", "EkLiczycVatZakup|Wpis do ewidencji VAT zakupu",
                "EkLiczycUmPrace|Umowa o pracę", "EkLiczycWyplata|Wypłata pracownika", "CalcCivilContract|Umowa cywilnoprawna", "EkLiczycRachunek|Rachunek nieoskładkowany", "EkLiczycRachUbZdrow|Rachunek z ubezpieczeniem zdrowotnym", "EkLiczycRachUbPelne|Rachunek z pełnym ubezpieczeniem",
                "EkKwotaStala|Kwota stała", "EkNrFaktury|Numer faktury", "EkDataFaktury|Data faktury", "EkRaport|Raport", "EkZaKodKsiegowy|ZaKodKsiegowy",
            }, (n, o, i) => new ek(n, o, i));
            /// <summary>
            /// The Bk fields map as follows. BkKwWyciag 4, BkKwDekret 5, BkKwSprzedaz 6 and
            /// BkKwZakup 7 sit in the amount block. BkLimWyciag to BkLimZakup take 14 to 17 in the
            /// limit block.
            /// </summary>
            public static readonly ek BkKwDekret = L[5];
            public static readonly ek BkKwSprzedaz = L[6];
            public static readonly ek BkKwWyciag = L[4];
            public static readonly ek BkKwZakup = L[7];
            public static readonly ek BkLimDekret = L[15];
            public static readonly ek BkLimSprzedaz = L[16];
            public static readonly ek BkLimWyciag = L[14];
            public static readonly ek BkLimZakup = L[17];
            /// <summary>
            /// BkRachZak is 11 (EkKwotaRachunek) and BkliRachZak is 21 (EkLimitRachunek).
            /// BkRejestrSpr is the flag 46, EkLiczycVatSprzed.
            /// </summary>
            public static readonly ek BkRachZak = L[11];
            public static readonly ek BkRejestrSpr = L[46];
            public static readonly ek BkliRachZak = L[21];
            /// <summary>
            /// The Bs fields cover two kinds. BsKwWyplaty 9 and BsLimWyplaty 19 belong to the
            /// payout kind. BsUbzfPelneKw 13 and BsUbzfPeLimit 23 belong to RachUbPelne.
            /// </summary>
            public static readonly ek BsKwWyplaty = L[9];
            public static readonly ek BsLimWyplaty = L[19];
            public static readonly ek BsUbzfPeLimit = L[23];
            public static readonly ek BsUbzfPelneKw = L[13];
            /// <summary>
            /// The Czy fields name flags 44 to 53: CzyBkWyciag 44, CzyDekret 45, CzyBkRejestrZk 47,
            /// CzyUmownicy 48, CzyBsWyplaty 49, Czy_Umowy 50, CzyRejestrZak 51 (EkLiczycRachunek),
            /// CzyUbzfZlecenia 52.
            /// </summary>
            public static readonly ek CzyBkRejestrZk = L[47];
            public static readonly ek CzyBkWyciag = L[44];
            public static readonly ek CzyBsWyplaty = L[49];
            public static readonly ek CzyDekret = L[45];
            public static readonly ek CzyRejestrZak = L[51];
            public static readonly ek CzyUbzfZlecenia = L[52];
            public static readonly ek CzyUmownicy = L[48];
            public static readonly ek Czy_Umowy = L[50];
            /// <summary>
            /// DataFaktury (56) and NrFaktury (55) are the invoice columns, next to EkKwotaStala at
            /// 54.
            /// </summary>
            public static readonly ek DataFaktury = L[56];
            /// <summary>
            /// For each kind, four fields follow one rule. X names the count, XKwota the count
            /// minus 20, XLim the count minus 10, and XCheck the count plus 20: Dekret 25,
            /// DekretKwota 5, DekretLim 15, DekretCheck 45.
            /// </summary>
            public static readonly ek Dekret = L[25];
            public static readonly ek DekretCheck = L[45];
            public static readonly ek DekretKwota = L[5];
            public static readonly ek DekretLim = L[15];
            /// <summary>
            /// The IloscX fields name the count block 24 to 33. IloscWyciagow (24) is the same
            /// object as Kpir, IloscUmownikow (28) as UmowaOPrace, and IloscUmow (30) as
            /// UmowaCywilnoPrawna.
            /// </summary>
            public static readonly ek IloscDekretow = L[25];
            public static readonly ek IloscRachunkow = L[31];
            public static readonly ek IloscRejestrowSprzedazy = L[26];
            public static readonly ek IloscRejestrowZakupu = L[27];
            public static readonly ek IloscUBZFPelne = L[33];
            public static readonly ek IloscUBZFZlecenia = L[32];
            public static readonly ek IloscUmow = L[30];
            public static readonly ek IloscUmownikow = L[28];
            public static readonly ek IloscWyciagow = L[24];
            public static readonly ek IloscWyplat = L[29];
            /// <summary>
            /// The Kpir kind: count 24, amount 4, limit 14, flag 44.
            /// </summary>
            public static readonly ek Kpir = L[24];
            public static readonly ek KpirCheck = L[44];
            public static readonly ek KpirKwota = L[4];
            public static readonly ek KpirLim = L[14];
            /// <summary>
            /// Both names point at 54, EkKwotaStala, "Kwota stała".
            /// </summary>
            public static readonly ek KwotaStalaZaObsluge = L[54];
            public static readonly ek KwotaUslugStalych = L[54];
            public static readonly ek NrFaktury = L[55];
            /// <summary>
            /// Index 1 is EkIdPodmiotu, captioned "Nazwa Podmiotu".
            /// </summary>
            public static readonly ek Podmiot = L[1];
            /// <summary>
            /// RachNieoskladkowy is the Rachunek kind: count 31, amount 11, limit 21, flag 51.
            /// </summary>
            public static readonly ek RachNieoskladkowy = L[31];
            public static readonly ek RachNieoskladkowyCheck = L[51];
            public static readonly ek RachNieoskladkowyKwota = L[11];
            public static readonly ek RachNieoskladkowyLim = L[21];
            /// <summary>
            /// RachUbPelne (33, 13, 23, 53) and RachUbZdrow below (32, 12, 22, 52) keep the same
            /// offsets.
            /// </summary>
            public static readonly ek RachUbPelne = L[33];
            public static readonly ek RachUbPelneCheck = L[53];
            public static readonly ek RachUbPelneKwota = L[13];
            public static readonly ek RachUbPelneLim = L[23];
            public static readonly ek RachUbZdrow = L[32];
            public static readonly ek RachUbZdrowCheck = L[52];
            public static readonly ek RachUbZdrowKwota = L[12];
            public static readonly ek RachUbZdrowLim = L[22];
            /// <summary>
            /// Index 57 is EkRaport, captioned "Raport".
            /// </summary>
            public static readonly ek Raport = L[57];
            /// <summary>
            /// UbZfZlecenia (12) and UbzfZlecLim (22) are the RachUbZdrow amount and limit, the
            /// same objects as RachUbZdrowKwota and RachUbZdrowLim.
            /// </summary>
            public static readonly ek UbZfZlecenia = L[12];
            public static readonly ek UbzfZlecLim = L[22];
            /// <summary>
            /// The civil contract kind: count 30, amount 10, limit 20, flag 50.
            /// </summary>
            public static readonly ek UmowaCywilnoPrawna = L[30];
            public static readonly ek UmowaCywilnoPrawnaCheck = L[50];
            public static readonly ek UmowaCywilnoPrawnaKwota = L[10];
            public static readonly ek UmowaCywilnoPrawnaLim = L[20];
            /// <summary>
            /// The employment contract kind: 28, 8, 18, 48. UmownicyKw and UmownicyLim are this
            /// kind's amount and limit, while UmowyKwota and UmowyLim belong to the civil contract
            /// kind.
            /// </summary>
            public static readonly ek UmowaOPrace = L[28];
            public static readonly ek UmowaOPraceCheck = L[48];
            public static readonly ek UmowaOPraceKwota = L[8];
            public static readonly ek UmowaOPraceLim = L[18];
            public static readonly ek UmownicyKw = L[8];
            public static readonly ek UmownicyLim = L[18];
            public static readonly ek UmowyKwota = L[10];
            public static readonly ek UmowyLim = L[20];
            /// <summary>
            /// The VAT kinds: VatSprzedarzy uses 26, 6, 16, 46, and VatZakupu below uses 27, 7, 17,
            /// 47.
            /// </summary>
            public static readonly ek VatSprzedarzy = L[26];
            public static readonly ek VatSprzedarzyCheck = L[46];
            public static readonly ek VatSprzedarzyKwota = L[6];
            public static readonly ek VatSprzedarzyLim = L[16];
            public static readonly ek VatZakupu = L[27];
            public static readonly ek VatZakupuCheck = L[47];
            public static readonly ek VatZakupuKwota = L[7];
            public static readonly ek VatZakupuLim = L[17];
            /// <summary>
            /// The payout kind: count 29, amount 9, limit 19, flag 49.
            /// </summary>
            public static readonly ek WyplataPracownik = L[29];
            public static readonly ek WyplataPracownikCheck = L[49];
            public static readonly ek WyplataPracownikKwota = L[9];
            public static readonly ek WyplataPracownikLim = L[19];
            /// <summary>
            /// Index 58, the last entry, EkZaKodKsiegowy.
            /// </summary>
            public static readonly ek ZaKodKsiegowy = L[58];
            /// <summary>
            /// ZakresDo (3) and ZakresOd (2) are the period bounds EkDataDo and EkDataOd.
            /// </summary>
            public static readonly ek ZakresDo = L[3];
            public static readonly ek ZakresOd = L[2];
            /// <summary>
            /// _Id, idEwidencji and id_zr all name 0, EkId; czyUbzPpelne between them is the flag
            /// 53.
            /// </summary>
            public static readonly ek _Id = L[0];
            public static readonly ek czyUbzPpelne = L[53];
            public static readonly ek idEwidencji = L[0];
            public static readonly ek id_zr = L[0];
        }

        /// <summary>
        /// Lists 137 column names, numbered 0 to 136. Several fields share a spelling with a
        /// different list entry: UsImie is 87 (UsZusMsSerwer), while the entry spelled UsImie is
        /// 117. The SQL text a field produces must therefore be read from its index, not from its
        /// spelling.
        /// </summary>
        public sealed class us : NazwaBazy
        {
            /// <summary>
            /// Private, so the 137 list entries are the only us objects; this class builds no extra
            /// object with Nr -1.
            /// </summary>
            private us(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order. L must also stay above those fields, because
            /// static initializers run top to bottom.
            /// </summary>
            internal static readonly us[] L = Utworz(new[] {
                "UsId|UsId", "CategoryFullPayroll|CategoryFullPayroll", "CategoryCashPayroll|CategoryCashPayroll", "CategoryPit|CategoryPit", "CategoryCit|CategoryCit", "CategoryPit4|CategoryPit4",
                "CategoryPit4r|CategoryPit4r", "CategoryPit8ar|CategoryPit8ar", "CategoryVat|CategoryVat", "UsKatRmua|UsKatRmua", "CategoryZus|CategoryZus", "UsKatVatue|UsKatVatue",
                "UsPrzyjazneOkresy|UsPrzyjazneOkresy", "UsLicKlucz|UsLicKlucz", "UsLicNr|UsLicNr", "UsVersja|UsVersja", "UsVerDataAktul|UsVerDataAktul", "UsVerAktul|UsVerAktul",
                "UsDataUrzSkarbTek|UsDataUrzSkarbTek", "UsDataUrzSkarbAkt|UsDataUrzSkarbAkt", "UsDataTermPlatnTek|UsDataTermPlatnTek", "UsDataTermPlatnAkt|UsDataTermPlatnAkt", "UsDataOdsetkiTek|UsDataOdsetkiTek", "UsDataOdsetkiAkt|UsDataOdsetkiAkt",
                "UsLogiDataKas|UsLogiDataKas", "UsLogiPeriodKas|UsLogiPeriodKas", "UsLogiKasowac|UsLogiKasowac", "UsEwidSumuj|UsEwidSumuj", "UsEwidIdSumuj|UsEwidIdSumuj", "UsEwidIsIdSumuj|UsEwidIsIdSumuj",
                "UsEwidSumujOpis|UsEwidSumujOpis", "UsEwidZapisz|UsEwidZapisz", "UsEwidDrukuj|UsEwidDrukuj", "RecordsPrintDetails|RecordsPrintDetails", "UsEwidSposobDruku|UsEwidSposobDruku", "UsEwidKatalogDruku|UsEwidKatalogDruku",
                "UsEwidFaktOkresKonc|UsEwidFaktOkresKonc", "InvoiceServiceName|InvoiceServiceName", "UsFraIdTowaru|UsFraIdTowaru", "UsFraIsTowar|UsFraIsTowar", "InvoiceSave|InvoiceSave", "InvoicePrint|InvoicePrint",
                "InvoicePrintDetails|InvoicePrintDetails", "UsFraSposobDruku|UsFraSposobDruku", "UsFraKatalogDruku|UsFraKatalogDruku", "InvoiceLedgerId|InvoiceLedgerId", "UsFraIdDekret|UsFraIdDekret", "UsFraIdVatSprzedazy|UsFraIdVatSprzedazy",
                "InvoiceVatPurchaseId|InvoiceVatPurchaseId", "UsFraIdRachunek|UsFraIdRachunek", "UsFraIdWyplata|UsFraIdWyplata", "UsFraIdRachUbZdrow|UsFraIdRachUbZdrow", "UsFraIdRachUbPelne|UsFraIdRachUbPelne", "InvoiceCivilContractId|InvoiceCivilContractId",
                "UsFraIdUmPrace|UsFraIdUmPrace", "UsFraDodajSzczeg|UsFraDodajSzczeg", "UsFraBezOkresu|UsFraBezOkresu", "UsFraOplataZgory|UsFraOplataZgory", "UsFraKatalog|UsFraKatalog", "UsMailCopyUkr|UsMailCopyUkr",
                "UsMailPotwierdzenie|UsMailPotwierdzenie", "UsSkin|UsSkin", "CommunicationInterval|CommunicationInterval", "UsSmsAdres|UsSmsAdres", "UsSmsLogin|UsSmsLogin", "UsSmsHaslo|UsSmsHaslo",
                "UsSmsPoleod|UsSmsPoleod", "UsSmsOperator|UsSmsOperator", "UsSmsApiId|UsSmsApiId", "UsLicNazwa|UsLicNazwa", "UsLicUlica|UsLicUlica", "UsLicNrDomu|UsLicNrDomu",
                "UsLicNrLokalu|UsLicNrLokalu", "UsLicKodPt|UsLicKodPt", "UsLicMiejsc|UsLicMiejsc", "UsLicPoczta|UsLicPoczta", "UsLicRegon|UsLicRegon", "UsLicNip|UsLicNip",
                "UsLicEmail|UsLicEmail", "UsLicTel|UsLicTel", "UsMyUser|UsMyUser", "UsMyPass|UsMyPass", "UsMyHost|UsMyHost", "UsMyPort|UsMyPort",
                "UsMyBase|UsMyBase", "UsZusAcsSciezka|UsZusAcsSciezka", "UsZusAcsHaslo|UsZusAcsHaslo", "UsZusMsSerwer|UsZusMsSerwer", "UsZusMsLogin|UsZusMsLogin", "UsZusMsHaslo|UsZusMsHaslo",
                "ZusSqlDatabase|ZusSqlDatabase", "UsZusMsAutent|UsZusMsAutent", "UsZusWybor|UsZusWybor", "UsSubSerwer|UsSubSerwer", "UsSubLogin|UsSubLogin", "UsSubHaslo|UsSubHaslo",
                "UsSubBaza|UsSubBaza", "UsSubAutent|UsSubAutent", "UsSubTyp|UsSubTyp", "Interest|Interest", "UsOdsetkiOkres|UsOdsetkiOkres", "UsPodatkiPokazPit|UsPodatkiPokazPit",
                "UsAwKomp|UsAwKomp", "UsAwData|UsAwData", "UsRozrTylkoSciagalne|UsRozrTylkoSciagalne", "UsDataProgramTek|UsDataProgramTek", "UsAssistant_Blokada_Edycji|Assistant_Blokada_Edycji", "UsPowiazWspolWplywyDoPod|PowiazWspolWplywyDoPod",
                "UsSprzedaz_BazaKontrahNiepowiazane|Sprzedaz_BazaKontrahNiepowiazane", "UsSprzedaz_BazaKontrahPowiazane|Sprzedaz_BazaKontrahPowiazane", "UsSprzedaz_BazaKontrahPrzepisane|Sprzedaz_BazaKontrahPrzepisane", "UsSprzedaz_NiePozwolePobr|Sprzedaz_NiePozwolePobr", "UsSprzedaz_TowarNiepowiazane|Sprzedaz_TowarNiepowiazane", "UsSprzedaz_TowarPowiazane|Sprzedaz_TowarPowiazane",
                "UsSprzedaz_TowarPrzepisane|Sprzedaz_TowarPrzepisane", "UsSubiektKodAplik|SubiektKodAplik", "UsFIzycznaLubPrawna|UsFIzycznaLubPrawna", "UsImie|UsImie", "UsMailPowrot|UsMailPowrot", "UsMailPowrotAktywny|UsMailPowrotAktywny",
                "UsNazwa|UsNazwa", "UsNazwisko|UsNazwisko", "UsPeselOrNip|UsPeselOrNip", "UsPraCudzoz|UsPraCudzoz", "UsSciezkaBack|UsSciezkaBack", "UsSciezkaBranza|UsSciezkaBranza",
                "UsSciezkaDostep|UsSciezkaDostep", "UsSciezkaDostep2|UsSciezkaDostep2", "UsSciezkaFK|UsSciezkaFK", "UsSciezkaIKSIEG|UsSciezkaIKSIEG", "UsSciezkaINF|UsSciezkaINF", "UsSciezkaRozrach|UsSciezkaRozrach",
                "UsSciezkaSql|UsSciezkaSql", "UsSciezkaWszelkie|UsSciezkaWszelkie", "UsSciezkaZus|UsSciezkaZus", "UsWartosc|UsWartosc", "UsOgranicz_do_baz|_ogranicz_do_baz",
            }, (n, o, i) => new us(n, o, i));
            /// <summary>
            /// (t.us)0 gives UsId, and valid numbers are 0 to 136; anything else throws
            /// IndexOutOfRangeException. us defines no ++ or comparison operators.
            /// </summary>
            public static explicit operator us(int nr) { return L[nr]; }
            /// <summary>
            /// Index 106 is UsAssistant_Blokada_Edycji, whose caption drops the Us prefix;
            /// PowiazWspolWplywyDoPod at 107 follows the same caption pattern.
            /// </summary>
            public static readonly us Assistant_Blokada_Edycji = L[106];
            /// <summary>
            /// The Bramka fields name the SMS gateway block: adres 63, login 64, haslo 65, pole_od
            /// 66, API_Id 68, with Operator_SMS at 67. UsSmsUrl, UsSmsLogin, UsSmsPassword,
            /// UsSmsNumerNadawcy and UsSmsOperator below reach the same objects.
            /// </summary>
            public static readonly us Bramka_SMS_API_Id = L[68];
            public static readonly us Bramka_sms_adres = L[63];
            public static readonly us Bramka_sms_haslo = L[65];
            public static readonly us Bramka_sms_login = L[64];
            public static readonly us Bramka_sms_pole_od = L[66];
            /// <summary>
            /// Lpp 1, Lpk 2, Pit5 3, CIT 4, Pit4 5, Pit4r 6, Pit8ar 7, Vat7 8, Rmua 9, ZUS 10 and
            /// VatUe 11 name the Category block one to one. The UsSciezka fields further down name
            /// these same eleven objects in a different order.
            /// </summary>
            public static readonly us CIT = L[4];
            /// <summary>
            /// Index 12 is UsPrzyjazneOkresy.
            /// </summary>
            public static readonly us CheckPokazPrzyjaznyOkres = L[12];
            /// <summary>
            /// DataPob is 16, UsVerDataAktul; Wersja below is 17, UsVerAktul.
            /// </summary>
            public static readonly us DataPob = L[16];
            public static readonly us EMAIL = L[78];
            /// <summary>
            /// The Ewi fields name 27 to 36 in this order: Sumujac, KontoSumujacId,
            /// SumujacSpelniajacy, KontoSumujAbo, Zapisz, Drukuj, DrukujSzczegoly,
            /// WidokKatalogDruku, KatalogDruku, KsiegujFakturyKorektujace.
            /// </summary>
            public static readonly us EwiDrukuj = L[32];
            public static readonly us EwiDrukujSzczegoly = L[33];
            public static readonly us EwiKatalogDruku = L[35];
            public static readonly us EwiKontoSumujAbo = L[30];
            public static readonly us EwiKontoSumujacId = L[28];
            public static readonly us EwiKsiegujFakturyKorektujace = L[36];
            public static readonly us EwiSumujac = L[27];
            public static readonly us EwiSumujacSpelniajacy = L[29];
            public static readonly us EwiWidokKatalogDruku = L[34];
            public static readonly us EwiZapisz = L[31];
            /// <summary>
            /// The Fra fields name 37 to 44 and 55 to 57. Wpisywany is 37, IDwybrany 38,
            /// AutomatWstaw 39, Zapisz 40, Drukuj 41, DrukujSzczegoly 42, WidokKatalogDruku 43 and
            /// KatalogDruku 44. ZapisywanieMaSzczegoly is 55, BezUmieszczaniaOkresu 56 and
            /// PlatnoscZgory 57.
            /// </summary>
            public static readonly us FraAutomatWstaw = L[39];
            public static readonly us FraBezUmieszczaniaOkresu = L[56];
            public static readonly us FraDrukuj = L[41];
            public static readonly us FraDrukujSzczegoly = L[42];
            public static readonly us FraIDwybrany = L[38];
            public static readonly us FraKatalogDruku = L[44];
            public static readonly us FraPlatnoscZgory = L[57];
            public static readonly us FraWidokKatalogDruku = L[43];
            public static readonly us FraWpisywany = L[37];
            public static readonly us FraZapisywanieMaSzczegoly = L[55];
            public static readonly us FraZapisz = L[40];
            /// <summary>
            /// Id, KLU_ID, UsDef, UsId, UsNazwa, _Id, _id and id all name index 0, UsId.
            /// </summary>
            public static readonly us Id = L[0];
            public static readonly us KLU_ID = L[0];
            /// <summary>
            /// The upper-case fields name the license holder block: NAZWA 69, ULICA 70, NUMER_DOMU
            /// 71, NUMER_LOKALU 72, KOD_POCZTOWY 73, MIEJSCOWOSC 74, POCZTA 75, NIP 77, EMAIL 78,
            /// TEL_KOM 79. UsLicNazwa, UsNrPt, UsKodPt, UsMiejsc, UsPoczta, UsNip, UsEmail and
            /// UsTel below are the same objects.
            /// </summary>
            public static readonly us KOD_POCZTOWY = L[73];
            public static readonly us Lpk = L[2];
            public static readonly us Lpp = L[1];
            public static readonly us MIEJSCOWOSC = L[74];
            public static readonly us MailPotwerdzenie = L[60];
            public static readonly us NAZWA = L[69];
            public static readonly us NIP = L[77];
            public static readonly us NUMER_DOMU = L[71];
            public static readonly us NUMER_LOKALU = L[72];
            /// <summary>
            /// The date fields come in pairs: OdsetkiDatDost 22 and OdsetkiDatAkt 23, PlatDatDost
            /// 20 and PlatDatAkt 21, UrzDatDost 18 and UrzDatAkt 19. In each pair, the Dost field
            /// names the Tek column and the Akt field the Akt column.
            /// </summary>
            public static readonly us OdsetkiDatAkt = L[23];
            public static readonly us OdsetkiDatDost = L[22];
            /// <summary>
            /// OdsetkiLimitDni is 99, Interest; OdsetkiRodzajWyliczaniaId is 100, UsOdsetkiOkres.
            /// </summary>
            public static readonly us OdsetkiLimitDni = L[99];
            public static readonly us OdsetkiRodzajWyliczaniaId = L[100];
            public static readonly us Operator_SMS = L[67];
            public static readonly us POCZTA = L[75];
            public static readonly us Pit4 = L[5];
            public static readonly us Pit4r = L[6];
            public static readonly us Pit5 = L[3];
            public static readonly us Pit8ar = L[7];
            public static readonly us PlatDatAkt = L[21];
            public static readonly us PlatDatDost = L[20];
            /// <summary>
            /// The Platnik fields name the UsZus block: SciezkaMS 85, SerwerMS 87, LoginMS 88,
            /// HasloMS 89, BazaDanychMS 90, AutentykacjaMS 91, MsAccess 92.
            /// </summary>
            public static readonly us Platnik_AutentykacjaMS = L[91];
            public static readonly us Platnik_BazaDanychMS = L[90];
            public static readonly us Platnik_HasloMS = L[89];
            public static readonly us Platnik_LoginMS = L[88];
            public static readonly us Platnik_MsAccess = L[92];
            public static readonly us Platnik_SciezkaMS = L[85];
            public static readonly us Platnik_SerwerMS = L[87];
            /// <summary>
            /// Index 101 is UsPodatkiPokazPit.
            /// </summary>
            public static readonly us PokazPIT = L[101];
            public static readonly us PowiazWspolWplywyDoPod = L[107];
            public static readonly us Rmua = L[9];
            /// <summary>
            /// The Sprzedaz fields from 93 to 98 name the UsSub block: SerwerMS 93, LoginMS 94,
            /// HasloMS 95, BazaDanychMS 96, AutentykacjaMS 97, RodzajProgramuSprzedazowego 98. The
            /// lowercase _server to _typ_subiekta fields near the end are the same six objects.
            /// </summary>
            public static readonly us Sprzedaz_AutentykacjaMS = L[97];
            public static readonly us Sprzedaz_BazaDanychMS = L[96];
            /// <summary>
            /// The Sprzedaz_BazaKontrah and Sprzedaz_Towar fields name 108 to 114 in list order,
            /// with Sprzedaz_NiePozwolePobr at 111.
            /// </summary>
            public static readonly us Sprzedaz_BazaKontrahNiepowiazane = L[108];
            public static readonly us Sprzedaz_BazaKontrahPowiazane = L[109];
            public static readonly us Sprzedaz_BazaKontrahPrzepisane = L[110];
            public static readonly us Sprzedaz_HasloMS = L[95];
            public static readonly us Sprzedaz_LoginMS = L[94];
            public static readonly us Sprzedaz_NiePozwolePobr = L[111];
            public static readonly us Sprzedaz_RodzajProgramuSprzedazowego = L[98];
            public static readonly us Sprzedaz_SerwerMS = L[93];
            public static readonly us Sprzedaz_TowarNiepowiazane = L[112];
            public static readonly us Sprzedaz_TowarPowiazane = L[113];
            public static readonly us Sprzedaz_TowarPrzepisane = L[114];
            /// <summary>
            /// SubiektBaza is 96; SubiektTypSub, Typ, TypSubiekta and UsTypSubiekta are all 98.
            /// Both reuse the UsSub block.
            /// </summary>
            public static readonly us SubiektBaza = L[96];
            /// <summary>
            /// The SubiektId fields name the invoice id block 45 to 54: Kpir 45, Dekret 46, VatSprz
            /// 47, VatZak 48, Rachunki 49, Wyplaty 50, RachUbespZdrow 51, RachUbespPelne 52,
            /// CompPit 53 (InvoiceCivilContractId), UmowaNoPracy 54.
            /// </summary>
            public static readonly us SubiektIdCompPit = L[53];
            public static readonly us SubiektIdDekret = L[46];
            public static readonly us SubiektIdKpir = L[45];
            public static readonly us SubiektIdRachUbespPelne = L[52];
            public static readonly us SubiektIdRachUbespZdrow = L[51];
            public static readonly us SubiektIdRachunki = L[49];
            public static readonly us SubiektIdUmowaNoPracy = L[54];
            public static readonly us SubiektIdVatSprz = L[47];
            public static readonly us SubiektIdVatZak = L[48];
            public static readonly us SubiektIdWyplaty = L[50];
            /// <summary>
            /// Index 115 is UsSubiektKodAplik, captioned "SubiektKodAplik".
            /// </summary>
            public static readonly us SubiektKodAplik = L[115];
            public static readonly us SubiektTypSub = L[98];
            public static readonly us TEL_KOM = L[79];
            public static readonly us Typ = L[98];
            public static readonly us TypSubiekta = L[98];
            public static readonly us ULICA = L[70];
            /// <summary>
            /// UrzDatAkt is 19 (UsDataUrzSkarbAkt) and UrzDatDost is 18 (UsDataUrzSkarbTek).
            /// </summary>
            public static readonly us UrzDatAkt = L[19];
            public static readonly us UrzDatDost = L[18];
            public static readonly us UsDef = L[0];
            public static readonly us UsEmail = L[78];
            // UzupelnienieUstawien (FrmMain.LogowanieIMenuWidokow.cs) checks under these names the Płatnik connection
            // that FrmStart saves and the eleven declaration folders that FrmOpcje saves.
            public static readonly us UsFIzycznaLubPrawna = L[92];
            public static readonly us UsId = L[0];
            public static readonly us UsImie = L[87];
            /// <summary>
            /// UsKasMiesIlosc is 25 (UsLogiPeriodKas). UsOstatKasMies is 24 (UsLogiDataKas) and
            /// UsOstatKasMiesBool is 26 (UsLogiKasowac).
            /// </summary>
            public static readonly us UsKasMiesIlosc = L[25];
            public static readonly us UsKodPt = L[73];
            public static readonly us UsLicNazwa = L[69];
            /// <summary>
            /// UsMailPowrot is 59, UsMailCopyUkr, the same object as dpStrukKopia.
            /// UsMailPowrotAktywny is 60, UsMailPotwierdzenie, shared with MailPotwerdzenie. The
            /// entries spelled UsMailPowrot and UsMailPowrotAktywny are 118 and 119.
            /// </summary>
            public static readonly us UsMailPowrot = L[59];
            public static readonly us UsMailPowrotAktywny = L[60];
            public static readonly us UsMiejsc = L[74];
            // FrmAddWiadomosc reads the settings row by it (WHERE ... = 1).
            public static readonly us UsNazwa = L[0];
            public static readonly us UsNazwisko = L[90];
            public static readonly us UsNip = L[77];
            public static readonly us UsNrPt = L[70];
            public static readonly us UsOstatKasMies = L[24];
            public static readonly us UsOstatKasMiesBool = L[26];
            public static readonly us UsPeselOrNip = L[85];
            public static readonly us UsPoczta = L[75];
            public static readonly us UsPraCudzoz = L[91];
            /// <summary>
            /// The UsSciezka fields name the Category block 1 to 11, not the UsSciezka entries 124
            /// to 134. Back is 1, Branza 2, Sql 3, Dostep 4, Dostep2 5, FK 6, Rozrach 7, Wszelkie
            /// 8, IKSIEG 9, Zus 10 and INF 11, so t.us.UsSciezkaSql.ToString() gives "CategoryPit".
            /// </summary>
            public static readonly us UsSciezkaBack = L[1];
            public static readonly us UsSciezkaBranza = L[2];
            public static readonly us UsSciezkaDostep = L[4];
            public static readonly us UsSciezkaDostep2 = L[5];
            public static readonly us UsSciezkaFK = L[6];
            public static readonly us UsSciezkaIKSIEG = L[9];
            public static readonly us UsSciezkaINF = L[11];
            public static readonly us UsSciezkaRozrach = L[7];
            public static readonly us UsSciezkaSql = L[3];
            public static readonly us UsSciezkaWszelkie = L[8];
            public static readonly us UsSciezkaZus = L[10];
            public static readonly us UsSmsLogin = L[64];
            public static readonly us UsSmsNumerNadawcy = L[66];
            public static readonly us UsSmsOperator = L[67];
            public static readonly us UsSmsPassword = L[65];
            public static readonly us UsSmsUrl = L[63];
            public static readonly us UsTel = L[79];
            public static readonly us UsTypSubiekta = L[98];
            /// <summary>
            /// Index 135 is UsWartosc, whose caption is its name.
            /// </summary>
            public static readonly us UsWartosc = L[135];
            /// <summary>
            /// Vat7 is 8 and VatUe is 11, as in the Category mapping above.
            /// </summary>
            public static readonly us Vat7 = L[8];
            public static readonly us VatUe = L[11];
            /// <summary>
            /// Wersja is 17, UsVerAktul, and DataPob is 16, UsVerDataAktul.
            /// </summary>
            public static readonly us Wersja = L[17];
            public static readonly us ZUS = L[10];
            public static readonly us _Id = L[0];
            /// <summary>
            /// _checkauto 97, _haslo 95, _login 94, _server 93 and _typ_subiekta 98 name the UsSub
            /// block. _ogranicz_do_baz is 96, UsSubBaza, not the entry at 136 whose caption is
            /// "_ogranicz_do_baz".
            /// </summary>
            public static readonly us _checkauto = L[97];
            public static readonly us _haslo = L[95];
            public static readonly us _id = L[0];
            public static readonly us _login = L[94];
            public static readonly us _ogranicz_do_baz = L[96];
            public static readonly us _server = L[93];
            public static readonly us _typ_subiekta = L[98];
            /// <summary>
            /// dpStrukKopia is 59, UsMailCopyUkr.
            /// </summary>
            public static readonly us dpStrukKopia = L[59];
            public static readonly us id = L[0];
        }

        /// <summary>
        /// Lists 40 column names, numbered 0 to 39. For PIT and PIT-4 the assigned value precedes
        /// the calculated one (7 then 8, 9 then 10), while for CIT-2 the calculated one comes first
        /// (12, then 13). ZUS has four due columns at 24 to 27 and four declared ones at 28 to 31,
        /// followed by the declared total at 32 and the due total at 33.
        /// </summary>
        public sealed class wr : NazwaBazy
        {
            /// <summary>
            /// Private, so the 40 list entries and the blank objects from ++ are the only wr
            /// objects.
            /// </summary>
            private wr(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly wr[] L = Utworz(new[] {
                "WrId|WrId", "WrIdPodmiotu|Nazwa podmiotu", "CompanyType|Typ Podmiotu", "WrOkresOd|Okres rozliczeniowy od", "WrOkresDo|Okres rozliczeniowy do", "WrWersja|Wersja obliczeń",
                "PitType|Typ podatku PIT", "WrPitz|Wartość podatku PIT zadana", "WrPitw|Wartość podatku PIT wyliczona", "Pit4Assigned|Wartość podatku PIT-4 zadana", "Pit4Calculated|Wartość podatku PIT-4 wyliczona", "Pit8arCalculated|Wartość podatku PIT-8AR wyliczona",
                "Cit2Calculated|Wartość podatku CIT-2 wyliczona", "Cit2Assigned|Wartość podatku CIT-2 zadana", "VatType|Typ podatku VAT", "WrVatz|Wartość podatku VAT zadana", "WrVatw|Wartość podatku VAT wyliczona", "VatToRefund|Wartość podatku VAT do zwrotu na konto",
                "VatWithin25Days|W tym do 25 dni", "VatWithin60Days|W tym do 60 dni", "VatWithin180Days|W tym do 180 dni", "WrVatDoPrzen|Wartość podatku VAT do przeniesienia", "ZusDeclarationNumber|Numer deklaracji ZUS", "WrZusTermin|Termin płatności ZUS",
                "ZusSocialDue|Wartość składek ZUS (51 - społeczne) do zapłaty", "ZusHealthDue|Wartość składek ZUS (52 - zdrowotne) do zapłaty", "ZusLaborFundDue|Wartość składek ZUS (53 - FP i FGŚP) do zapłaty", "ZusFepDue|Wartość składek ZUS (54 - FEP) do zapłaty", "ZusSocialDeclared|Wartość składek ZUS (51 - społeczne) z deklaracji", "ZusHealthDeclared|Wartość składek ZUS (52 - zdrowotne) z deklaracji",
                "ZusLaborFundDeclared|Wartość składek ZUS (53 - FP i FGŚP) z deklaracji", "ZusFepDeclared|Wartość składek ZUS (54 - FEP) z deklaracji", "ZusTotalDeclared|Wartość składek ZUS (RAZEM) z deklaracji", "ZusTotalDue|Wartość składek ZUS (RAZEM) do zapłaty", "WrCitPit4|CitPit4", "WrDas|Das",
                "WrKontoBankZUS|KontoBankZUS", "WrKodPocztowy2|KodPocztowy2", "WrWsp_KodPocztowy2|Wsp_KodPocztowy2", "WrTytul|Tytul",
            }, (n, o, i) => new wr(n, o, i));
            /// <summary>
            /// Steps like pd: from WrTytul at 39, ++ returns a new blank wr with Nr 40. Starting at
            /// KwotaZusDoZaplaty (24) and stepping while c &lt;= KwotaZus54DoZaplaty (27) visits
            /// the four due columns, then stops at 28, the first declared one.
            /// </summary>
            public static wr operator ++(wr x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new wr("", "", x.Nr + 1); }
            /// <summary>
            /// Ordering is by Nr only, so it follows list position, not the meaning of a column.
            /// </summary>
            public static bool operator <(wr a, wr b) { return a.Nr < b.Nr; }
            public static bool operator >(wr a, wr b) { return a.Nr > b.Nr; }
            public static bool operator <=(wr a, wr b) { return a.Nr <= b.Nr; }
            public static bool operator >=(wr a, wr b) { return a.Nr >= b.Nr; }
            /// <summary>
            /// CitPit4 (34) and Das (35) repeat the list names without the Wr prefix. KontoBankZUS
            /// 36, KodPocztowy2 37, Wsp_KodPocztowy2 38 and Tytul 39 do the same.
            /// </summary>
            public static readonly wr CitPit4 = L[34];
            public static readonly wr Das = L[35];
            /// <summary>
            /// DeklZlozona is index 5, WrWersja, captioned "Wersja obliczeń".
            /// </summary>
            public static readonly wr DeklZlozona = L[5];
            public static readonly wr Id = L[0];
            /// <summary>
            /// IdPodmOrazCit2 is index 1, WrIdPodmiotu, captioned "Nazwa podmiotu".
            /// </summary>
            public static readonly wr IdPodmOrazCit2 = L[1];
            public static readonly wr KodPocztowy2 = L[37];
            public static readonly wr KontoBankZUS = L[36];
            /// <summary>
            /// KwotaCit2 is 12, Cit2Calculated, and KwotaCit2DoZaplaty is 13, Cit2Assigned. For PIT
            /// the pair runs the other way: KwotaPit (7) names WrPitz, assigned, and
            /// KwotaPitDoZaplaty (8) names WrPitw, calculated.
            /// </summary>
            public static readonly wr KwotaCit2 = L[12];
            public static readonly wr KwotaCit2DoZaplaty = L[13];
            /// <summary>
            /// KwotaPit4 is 9 (Pit4Assigned), KwotaPit4DoZaplaty is 10 (Pit4Calculated), and
            /// KwotaPit8Ar is 11.
            /// </summary>
            public static readonly wr KwotaPit = L[7];
            public static readonly wr KwotaPit4 = L[9];
            public static readonly wr KwotaPit4DoZaplaty = L[10];
            public static readonly wr KwotaPit8Ar = L[11];
            public static readonly wr KwotaPitDoZaplaty = L[8];
            /// <summary>
            /// KwotaVat is 15 (WrVatz), KwotaVatDoZaplaty is 16 (WrVatw), and
            /// KwotaVatDoPrzeniesienia is 21.
            /// </summary>
            public static readonly wr KwotaVat = L[15];
            public static readonly wr KwotaVatDoPrzeniesienia = L[21];
            public static readonly wr KwotaVatDoZaplaty = L[16];
            /// <summary>
            /// KwotaZus, KwotaZus52, KwotaZus53 and KwotaZus54 name the declared block 28 to 31.
            /// Each DoZaplaty twin is 4 lower, in the due block: KwotaZus52 is 29 and
            /// KwotaZus52DoZaplaty is 25.
            /// </summary>
            public static readonly wr KwotaZus = L[28];
            public static readonly wr KwotaZus52 = L[29];
            public static readonly wr KwotaZus52DoZaplaty = L[25];
            public static readonly wr KwotaZus53 = L[30];
            public static readonly wr KwotaZus53DoZaplaty = L[26];
            public static readonly wr KwotaZus54 = L[31];
            public static readonly wr KwotaZus54DoZaplaty = L[27];
            public static readonly wr KwotaZusDoZaplaty = L[24];
            /// <summary>
            /// KwotaZusR (32) is the declared total and KwotaZusRDoZaplaty (33) the due total, one
            /// apart rather than four.
            /// </summary>
            public static readonly wr KwotaZusR = L[32];
            public static readonly wr KwotaZusRDoZaplaty = L[33];
            /// <summary>
            /// NrDeklZus is 22 and TerminPlatnosciZus below is 23.
            /// </summary>
            public static readonly wr NrDeklZus = L[22];
            /// <summary>
            /// Okres_do is 4 and Okres_od is 3.
            /// </summary>
            public static readonly wr Okres_do = L[4];
            public static readonly wr Okres_od = L[3];
            /// <summary>
            /// PzTypPit is 6, PitType; PzTypPodatnika is 2, CompanyType.
            /// </summary>
            public static readonly wr PzTypPit = L[6];
            public static readonly wr PzTypPodatnika = L[2];
            public static readonly wr TerminPlatnosciZus = L[23];
            public static readonly wr Tytul = L[39];
            /// <summary>
            /// Vat25DniKwota 18, Vat60DniKwota 19 and Vat180DniKwota 20 keep list order; VatNaKonto
            /// is 17, VatToRefund.
            /// </summary>
            public static readonly wr Vat180DniKwota = L[20];
            public static readonly wr Vat25DniKwota = L[18];
            public static readonly wr Vat60DniKwota = L[19];
            public static readonly wr VatNaKonto = L[17];
            public static readonly wr Wsp_KodPocztowy2 = L[38];
            /// <summary>
            /// wr_id, like Id, names index 0, WrId.
            /// </summary>
            public static readonly wr wr_id = L[0];
        }

        /// <summary>
        /// Lists 12 column names beginning with Pa, numbered 0 to 11, plus six objects built
        /// outside the list.
        /// </summary>
        public sealed class pa : NazwaBazy
        {
            /// <summary>
            /// Private, so besides the list entries the only pa objects are the six built in this
            /// class with Nr -1.
            /// </summary>
            private pa(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// The one named field that indexes this array, pr_id, depends on its order.
            /// </summary>
            internal static readonly pa[] L = Utworz(new[] {
                "PaId|PaId", "PaIdPersonel|PaIdPersonel", "PaIdWidoku|PaIdWidoku", "PaLook1|PaLook1", "PaLook2|PaLook2", "PaLook3|PaLook3",
                "PaLook4|PaLook4", "PaData1|PaData1", "PaData2|PaData2", "PaGrid1|PaGrid1", "PaSkin|PaSkin", "PaBar|PaBar",
            }, (n, o, i) => new pa(n, o, i));
            // The filter row that FrmMain's view switch reads back is a row of QPBRLayoutFiltry
            // (FrmMain.cs: eTbl.QPBRLayoutFiltry / eKolFiltry), so these name its columns.
            public static readonly pa Int2 = new pa("UsKontrId", "UsKontrId", -1);
            /// <summary>
            /// Int2 to Int7 are built directly with Nr -1 and are not in L. Each is its own object,
            /// so == is true only between references from the same field. Their captions equal
            /// their names, so t.Get gives the column name, e.g. "RoFkId" for Int4.
            /// </summary>
            public static readonly pa Int3 = new pa("btFkKontrId", "btFkKontrId", -1);
            public static readonly pa Int4 = new pa("RoFkId", "RoFkId", -1);
            public static readonly pa Int5 = new pa("coUstMsUserId", "coUstMsUserId", -1);
            public static readonly pa Int6 = new pa("DIKData", "DIKData", -1);
            public static readonly pa Int7 = new pa("DOKData", "DOKData", -1);
            /// <summary>
            /// pr_id is index 1, PaIdPersonel, the only field of pa set from L.
            /// </summary>
            public static readonly pa pr_id = L[1];
        }

        /// <summary>
        /// Lists 31 column names beginning with Ws, numbered 0 to 30. Stepping and ordering work by
        /// Nr as in pd.
        /// </summary>
        public sealed class ws : NazwaBazy
        {
            /// <summary>
            /// Private, so the 31 list entries and the blank objects from ++ are the only ws
            /// objects.
            /// </summary>
            private ws(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly ws[] L = Utworz(new[] {
                "WsId|WsId", "WsIdPodmiotu|WsIdPodmiotu", "WsSymbol|Symbol", "WsAktywny|Aktywny", "WsNazwisko|Nazwisko", "WsImie|Imię",
                "WsImie2|Drugie imię", "WsUlica|Ulica", "WsNrDomu|Nr domu", "WsNrLokalu|Nr lokalu", "WsKodPt|Kod pocztowy", "WsMiejsc|Miejscowość",
                "WsPoczta|Poczta", "WsPesel|PESEL", "WsNip|NIP", "WsUdzial|Udział", "WsNazwaZUS|Nazwa platnika ZUS", "WsRachBankZUS|Indywidualny rachunek składkowy ZUS",
                "WsRachBankUS|Mikrorachunek podatkowy", "WsUSPIT|Urząd skarbowy PIT", "WsTelKom1|Tel. komórkowy 1", "WsTelKom2|Tel. komórkowy 2", "WsEmail1|E-mail 1", "WsEmail2|E-mail 2",
                "WsOkresRozl|Okres rozliczeń PIT", "WsPit|Podatek PIT", "WsTypPit|Typ podatku PIT", "WsDzus|Dołączać dokumenty rozliczeniowe ZUS", "WsDrmua|Dołączać ZUS RMUA", "WsDpit|Dołączać deklarację PIT",
                "WsPobZus52|Nie pobierać wartości składek ZUS (52 - zdrowotne) z systemów FK",
            }, (n, o, i) => new ws(n, o, i));
            /// <summary>
            /// From WsPobZus52 (30), ++ returns a blank ws with Nr 31. Starting at WsDzus (27) and
            /// stepping while c &lt;= WsDpit (29) visits the three attachment flags WsDzus, WsDrmua
            /// and WsDpit.
            /// </summary>
            public static ws operator ++(ws x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new ws("", "", x.Nr + 1); }
            public static bool operator <(ws a, ws b) { return a.Nr < b.Nr; }
            public static bool operator >(ws a, ws b) { return a.Nr > b.Nr; }
            public static bool operator <=(ws a, ws b) { return a.Nr <= b.Nr; }
            public static bool operator >=(ws a, ws b) { return a.Nr >= b.Nr; }
            /// <summary>
            /// Aktualny, Aktywny, WsActive and WsAktywny all name 3, WsAktywny.
            /// </summary>
            public static readonly ws Aktualny = L[3];
            public static readonly ws Aktywny = L[3];
            public static readonly ws Id = L[0];
            /// <summary>
            /// IdPodmAutor, IdPodmiot, IdPodmiotu, WsIdPodmiot, ps_id and ws_IdPodmiotu all name 1,
            /// WsIdPodmiotu.
            /// </summary>
            public static readonly ws IdPodmAutor = L[1];
            public static readonly ws IdPodmiot = L[1];
            public static readonly ws IdPodmiotu = L[1];
            /// <summary>
            /// Imie, Imie1, WsImie and ws_Imie name 5; Imie2 and WsImie2 name 6.
            /// </summary>
            public static readonly ws Imie = L[5];
            public static readonly ws Imie1 = L[5];
            public static readonly ws Imie2 = L[6];
            /// <summary>
            /// Nazwa1 is 4, WsNazwisko; Nazwa2 is 5, WsImie, the same object as Imie.
            /// </summary>
            public static readonly ws Nazwa1 = L[4];
            public static readonly ws Nazwa2 = L[5];
            public static readonly ws Nazwisko = L[4];
            /// <summary>
            /// PzPit (25) and PzTyp (26) are WsPit and WsTypPit; PzUdzialWZyskach is 15, WsUdzial.
            /// </summary>
            public static readonly ws PzPit = L[25];
            public static readonly ws PzTyp = L[26];
            public static readonly ws PzUdzialWZyskach = L[15];
            /// <summary>
            /// Telefon2 is 21, WsTelKom2, the same object as WsTel2_kom and WsTelKom2.
            /// </summary>
            public static readonly ws Telefon2 = L[21];
            public static readonly ws WsActive = L[3];
            public static readonly ws WsAktywny = L[3];
            public static readonly ws WsDpit = L[29];
            public static readonly ws WsDrmua = L[28];
            public static readonly ws WsDzus = L[27];
            public static readonly ws WsEmail1 = L[22];
            public static readonly ws WsEmail2 = L[23];
            public static readonly ws WsId = L[0];
            public static readonly ws WsIdPodmiot = L[1];
            public static readonly ws WsImie = L[5];
            public static readonly ws WsImie2 = L[6];
            public static readonly ws WsKodPt = L[10];
            public static readonly ws WsMiejsc = L[11];
            public static readonly ws WsNazwaZUS = L[16];
            public static readonly ws WsNazwisko = L[4];
            public static readonly ws WsNip = L[14];
            public static readonly ws WsNrDomu = L[8];
            public static readonly ws WsNrLokalu = L[9];
            public static readonly ws WsOkresRozl = L[24];
            public static readonly ws WsPesel = L[13];
            public static readonly ws WsPit = L[25];
            /// <summary>
            /// WsPit5 is 29, WsDpit, the same object as the WsDpit field.
            /// </summary>
            public static readonly ws WsPit5 = L[29];
            public static readonly ws WsPobZus52 = L[30];
            public static readonly ws WsPoczta = L[12];
            public static readonly ws WsRachBankUS = L[18];
            public static readonly ws WsRachBankZUS = L[17];
            public static readonly ws WsSymbol = L[2];
            public static readonly ws WsTel1_kom = L[20];
            public static readonly ws WsTel2_kom = L[21];
            public static readonly ws WsTelKom1 = L[20];
            public static readonly ws WsTelKom2 = L[21];
            public static readonly ws WsTypPit = L[26];
            public static readonly ws WsUSPIT = L[19];
            public static readonly ws WsUdzial = L[15];
            public static readonly ws WsUlica = L[7];
            /// <summary>
            /// WsVpit28 is 25, WsPit. WsZrmua (28) and WsZus (27) are the same objects as WsDrmua
            /// and WsDzus.
            /// </summary>
            public static readonly ws WsVpit28 = L[25];
            public static readonly ws WsZrmua = L[28];
            public static readonly ws WsZus = L[27];
            /// <summary>
            /// ps_id is 1 in ws, but the ps_id fields of epu, eps, ep and epi name 3, 0, 0 and 1 of
            /// their own tables.
            /// </summary>
            public static readonly ws ps_id = L[1];
            public static readonly ws ws_Id = L[0];
            public static readonly ws ws_IdPodmiotu = L[1];
            public static readonly ws ws_Imie = L[5];
            public static readonly ws ws_KodPocztowy = L[10];
            /// <summary>
            /// ws_MscUrodzenia is 11, WsMiejsc, captioned "Miejscowość".
            /// </summary>
            public static readonly ws ws_MscUrodzenia = L[11];
            public static readonly ws ws_Nazwisko = L[4];
            public static readonly ws ws_Nip = L[14];
            public static readonly ws ws_NrDomu = L[8];
            public static readonly ws ws_NrLokalu = L[9];
            public static readonly ws ws_Pesel = L[13];
            public static readonly ws ws_Symbol = L[2];
            public static readonly ws ws_Ulica = L[7];
            public static readonly ws ws_id = L[0];
        }

        /// <summary>
        /// Lists 25 column names, numbered 0 to 24. Several fields share one column: WiAdresNad and
        /// WiAdresNadawcy both name WiEmailNadawcy at 5. The class defines no ++ or comparison
        /// operators.
        /// </summary>
        public sealed class wi : NazwaBazy
        {
            /// <summary>
            /// Private, so the 25 list entries are the only wi objects.
            /// </summary>
            private wi(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly wi[] L = Utworz(new[] {
                "WiId|WiId", "WiIdPodmiotu|Nazwa podmiotu", "WiTyp|Typ podmiotu", "WiTypWiad|Typ wiadomości", "WiEmailOdbiorcy|Odbiorca", "WiEmailNadawcy|Nadawca",
                "WiTemat|Tytuł wiadomości", "WiTresc|Treść wiadomośći", "WiPriorytet|Priorytet", "WiPotwOdcz|Potwierdzenie odczytu", "IsHtml|Wiadomość w formacie HTML", "Attachments|Załączniki",
                "WiSmsId|Id SMS", "WiSmsStatus|Status SMS", "WiSmsOperator|Operator SMS", "WiDataPrzyg|Data przygotowania", "WiDataWysl|Data wysłania", "WiDataEdyt|Data edycji",
                "WiIdPersonelPrzyg|Personel przygotowujący", "WiIdPersonelEdyt|Personel edytujący", "WiIdPersonelWysl|Personel wysyłąjący", "WiDataWaznosci|WiDataWaznosci", "WiIPNadawcy|WiIPNadawcy", "WiIdPlikuKsiegowania|WiIdPlikuKsiegowania",
                "WiPowtorzony|WiPowtorzony",
            }, (n, o, i) => new wi(n, o, i));
            /// <summary>
            /// WiAdresNad and WiAdresNadawcy are 5 (WiEmailNadawcy); WiAdresOdb and WiAdresOdbiorcy
            /// are 4 (WiEmailOdbiorcy).
            /// </summary>
            public static readonly wi WiAdresNad = L[5];
            public static readonly wi WiAdresNadawcy = L[5];
            public static readonly wi WiAdresOdb = L[4];
            public static readonly wi WiAdresOdbiorcy = L[4];
            /// <summary>
            /// WiDataDodania and WiDataPrzyg are 15, WiDataWysl and WiDataWyslania are 16,
            /// WiDataEdyt is 17, and WiDataWaznosci is 21.
            /// </summary>
            public static readonly wi WiDataDodania = L[15];
            public static readonly wi WiDataEdyt = L[17];
            public static readonly wi WiDataPrzyg = L[15];
            public static readonly wi WiDataWaznosci = L[21];
            public static readonly wi WiDataWysl = L[16];
            public static readonly wi WiDataWyslania = L[16];
            public static readonly wi WiIPNadawcy = L[22];
            public static readonly wi WiId = L[0];
            /// <summary>
            /// WiIdPersonelPrzyg is 18. WiUzytkOstModyf is 19 (WiIdPersonelEdyt) and WiIdPracownika
            /// is 20 (WiIdPersonelWysl).
            /// </summary>
            public static readonly wi WiIdPersonelPrzyg = L[18];
            public static readonly wi WiIdPlikuKsiegowania = L[23];
            public static readonly wi WiIdPodmiot = L[1];
            public static readonly wi WiIdPodmiotu = L[1];
            public static readonly wi WiIdPracownika = L[20];
            /// <summary>
            /// WiIsHtml and WiTrescHtml are both 10, IsHtml.
            /// </summary>
            public static readonly wi WiIsHtml = L[10];
            /// <summary>
            /// WiPodType is 2, the column spelled WiTyp. The WiTyp field, like WiType, is 3,
            /// WiTypWiad, so t.wi.WiTyp.ToString() gives "WiTypWiad".
            /// </summary>
            public static readonly wi WiPodType = L[2];
            public static readonly wi WiPotwOdczytu = L[9];
            public static readonly wi WiPotwierdzOdczyt = L[9];
            public static readonly wi WiPowtorzony = L[24];
            public static readonly wi WiPriorytet = L[8];
            public static readonly wi WiSmsId = L[12];
            public static readonly wi WiSmsOperator = L[14];
            public static readonly wi WiSmsStatus = L[13];
            public static readonly wi WiTemat = L[6];
            public static readonly wi WiTresc = L[7];
            public static readonly wi WiTrescHtml = L[10];
            public static readonly wi WiTyp = L[3];
            public static readonly wi WiType = L[3];
            public static readonly wi WiTytul = L[6];
            public static readonly wi WiUzytkOstModyf = L[19];
            /// <summary>
            /// WiZalacznik and WiZalaczniki are both 11, Attachments.
            /// </summary>
            public static readonly wi WiZalacznik = L[11];
            public static readonly wi WiZalaczniki = L[11];
            public static readonly wi wi_id = L[0];
        }

        /// <summary>
        /// Lists 15 column names. The check flags at 5 to 9 and the amounts at 10 to 14 run in the
        /// same order, so each amount is its flag plus 5: CHK_SPOLECZNE 5 pairs with
        /// VALUE_SPOLECZNE 10, and CHK_CHOROBOWE 9 with VALUE_CHOROBOWE 14.
        /// </summary>
        public sealed class wz : NazwaBazy
        {
            /// <summary>
            /// Private, so the 15 list entries are the only wz objects.
            /// </summary>
            private wz(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly wz[] L = Utworz(new[] {
                "WzId|WzId", "PartnerId|Id wspólnika", "MainPartnerId|MainPartnerId", "WzOkresOd|Okres rozliczeniowy od", "WzOkresDo|Okres rozliczeniowy do", "WzLiczycSpoleczne|Spoleczne",
                "CalcHealth|Zdrowotne", "CalcLaborFund|FP i FGŚP", "CalcFep|FEP", "WzLiczycChorobowe|Chorobowe", "WzKwotaSpoleczne|Kwota spoleczne", "WzKwotaZdrowotne|Kwota zdrowotne",
                "AmountLaborFund|Kwota FP i FGŚP", "AmountFep|Kwota FEP", "WzKwotaChorobowe|Kwota chorobowe",
            }, (n, o, i) => new wz(n, o, i));
            /// <summary>
            /// CHK_FP is 7 (CalcLaborFund) and CHK_FGSP is 8 (CalcFep). VALUE_FP (12) and
            /// VALUE_FGSP (13) follow the same split.
            /// </summary>
            public static readonly wz CHK_CHOROBOWE = L[9];
            public static readonly wz CHK_FGSP = L[8];
            public static readonly wz CHK_FP = L[7];
            public static readonly wz CHK_SPOLECZNE = L[5];
            public static readonly wz CHK_ZDROWOTNE = L[6];
            /// <summary>
            /// ID, Id and wz_Id are 0. ID_WSP, IdWspolnika, NrWz, WzIdWspolnika and wz_IdWspolnika
            /// are 1, PartnerId. ID_CZAS_WSP and PrzyP2 are 2, MainPartnerId. ID_CZAS_OD and
            /// wz_DataOd are 3; ID_CZAS_DO and wz_DataDo are 4.
            /// </summary>
            public static readonly wz ID = L[0];
            public static readonly wz ID_CZAS_DO = L[4];
            public static readonly wz ID_CZAS_OD = L[3];
            public static readonly wz ID_CZAS_WSP = L[2];
            public static readonly wz ID_WSP = L[1];
            public static readonly wz Id = L[0];
            public static readonly wz IdWspolnika = L[1];
            public static readonly wz NrWz = L[1];
            public static readonly wz PrzyP2 = L[2];
            public static readonly wz VALUE_CHOROBOWE = L[14];
            public static readonly wz VALUE_FGSP = L[13];
            public static readonly wz VALUE_FP = L[12];
            public static readonly wz VALUE_SPOLECZNE = L[10];
            public static readonly wz VALUE_ZDROWOTNE = L[11];
            public static readonly wz WzIdWspolnika = L[1];
            public static readonly wz wz_DataDo = L[4];
            public static readonly wz wz_DataOd = L[3];
            public static readonly wz wz_Id = L[0];
            public static readonly wz wz_IdWspolnika = L[1];
        }

        /// <summary>
        /// Lists 10 column names, numbered 0 to 9: the id, two period bounds, and seven
        /// contribution columns from 3 to 9.
        /// </summary>
        public sealed class zs : NazwaBazy
        {
            /// <summary>
            /// Private, so the 10 list entries are the only zs objects.
            /// </summary>
            private zs(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly zs[] L = Utworz(new[] {
                "ZsId|ZsId", "ZsOkresOd|Okres rozliczeniowy od", "PeriodTo|Okres rozliczeniowy do", "ZsSpoleczne|Społeczne", "Health|Zdrowotne", "LaborFund|FP i FGŚP",
                "Fep|FP obniżone", "ZsChorob|Chorobowe", "ReducedSocial|Społeczne obniżone", "ReducedHealth|Chorobowe obniżone",
            }, (n, o, i) => new zs(n, o, i));
            /// <summary>
            /// ID_CZAS_DO and okresDo are 2, PeriodTo; ID_CZAS_OD and okresOd are 1, ZsOkresOd.
            /// </summary>
            public static readonly zs ID_CZAS_DO = L[2];
            public static readonly zs ID_CZAS_OD = L[1];
            public static readonly zs VALUE_CHOROBOWE = L[7];
            /// <summary>
            /// VALUE_FEP and VALUE_FGSP are the same object, 6, Fep, captioned "FP obniżone", so
            /// both give "Fep" in SQL. In wz the FGSP field is 13, AmountFep.
            /// </summary>
            public static readonly zs VALUE_FEP = L[6];
            public static readonly zs VALUE_FGSP = L[6];
            /// <summary>
            /// VALUE_SPOLECZNE is 3, VALUE_ZDROWOTNE 4 and VALUE_CHOROBOWE 7. The _OBNIZONE pair is
            /// 8 (ReducedSocial) and 9 (ReducedHealth, captioned "Chorobowe obniżone").
            /// </summary>
            public static readonly zs VALUE_SPOLECZNE = L[3];
            public static readonly zs VALUE_SPOLECZNE_OBNIZONE = L[8];
            public static readonly zs VALUE_ZDROWOTNE = L[4];
            public static readonly zs VALUE_ZDROWOTNE_OBNIZONE = L[9];
            /// <summary>
            /// The remaining lowercase fields cover 3 to 9: skIs_isem 3, isickEmerytalna 4,
            /// fpfgspEmerytalna 5, fepEmerytalna 6, skCh_rentowa 7, skIsOb_skIsEm 8,
            /// skChOb_skChRent 9.
            /// </summary>
            public static readonly zs fepEmerytalna = L[6];
            public static readonly zs fpfgspEmerytalna = L[5];
            /// <summary>
            /// id and zs_id name 0, ZsId.
            /// </summary>
            public static readonly zs id = L[0];
            public static readonly zs isickEmerytalna = L[4];
            public static readonly zs okresDo = L[2];
            public static readonly zs okresOd = L[1];
            public static readonly zs skChOb_skChRent = L[9];
            public static readonly zs skCh_rentowa = L[7];
            public static readonly zs skIsOb_skIsEm = L[8];
            public static readonly zs skIs_isem = L[3];
            public static readonly zs zs_id = L[0];
        }

        /// <summary>
        /// Lists 13 column names. The key, SkId, sits at 11 rather than 0, so stepping with ++ from
        /// Nazwa (0) passes through it between SkInne (10) and SkKontoBankoweZUS (12).
        /// </summary>
        public sealed class sk : NazwaBazy
        {
            /// <summary>
            /// Private, so the 13 list entries and the blank objects from ++ are the only sk
            /// objects.
            /// </summary>
            private sk(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// The order matters both for the fields below and for ++ and the comparisons, which
            /// follow Nr.
            /// </summary>
            internal static readonly sk[] L = Utworz(new[] {
                "Name|Nazwa", "SkUlica|Ulica", "SkNrDomu|Nr domu", "SkNrLokalu|Nr lokalu", "SkMiejscowosc|Miejscowość", "PostOffice|Poczta",
                "PitBankAccount|Konto bankowe PIT", "VatBankAccount|Konto bankowe VAT", "CitBankAccount|Konto bankowe CIT", "PostalCode|Kod pocztowy", "SkInne|Konto bankowe inne", "SkId|SkId",
                "SkKontoBankoweZUS|KontoBankoweZUS",
            }, (n, o, i) => new sk(n, o, i));
            /// <summary>
            /// From KontoBankoweZUS (12), ++ returns a blank sk with Nr 13. Starting at IND (6) and
            /// stepping while c &lt;= IND_CIT (8) visits the PIT, VAT and CIT account columns.
            /// </summary>
            public static sk operator ++(sk x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new sk("", "", x.Nr + 1); }
            public static bool operator <(sk a, sk b) { return a.Nr < b.Nr; }
            public static bool operator >(sk a, sk b) { return a.Nr > b.Nr; }
            public static bool operator <=(sk a, sk b) { return a.Nr <= b.Nr; }
            public static bool operator >=(sk a, sk b) { return a.Nr >= b.Nr; }
            /// <summary>
            /// IND and KontoBankowePIT are 6, IND_VAT and KontoBankoweVAT are 7, and IND_CIT and
            /// KontoBankoweCIT are 8.
            /// </summary>
            public static readonly sk IND = L[6];
            public static readonly sk IND_CIT = L[8];
            public static readonly sk IND_VAT = L[7];
            /// <summary>
            /// Kod is 9, PostalCode.
            /// </summary>
            public static readonly sk Kod = L[9];
            public static readonly sk KontoBankoweCIT = L[8];
            public static readonly sk KontoBankowePIT = L[6];
            public static readonly sk KontoBankoweVAT = L[7];
            public static readonly sk KontoBankoweZUS = L[12];
            /// <summary>
            /// The address fields take 0 to 5: Nazwa, UsNazwa and nazwa are 0 (Name), Ulica 1,
            /// NrDomu 2, NrLokalu 3, Miejscowosc 4, Poczta 5.
            /// </summary>
            public static readonly sk Miejscowosc = L[4];
            public static readonly sk Nazwa = L[0];
            public static readonly sk NrDomu = L[2];
            public static readonly sk NrLokalu = L[3];
            public static readonly sk Poczta = L[5];
            public static readonly sk Ulica = L[1];
            /// <summary>
            /// UrzadSkarbPrefix, UsId, idUrzedu and sk_id all name 11, SkId.
            /// </summary>
            public static readonly sk UrzadSkarbPrefix = L[11];
            public static readonly sk UsId = L[11];
            public static readonly sk UsNazwa = L[0];
            public static readonly sk idUrzedu = L[11];
            public static readonly sk nazwa = L[0];
            public static readonly sk sk_id = L[11];
        }

        /// <summary>
        /// Lists 24 column names beginning with Pr, numbered 0 to 23. Stepping and ordering work by
        /// Nr.
        /// </summary>
        public sealed class pr : NazwaBazy
        {
            /// <summary>
            /// Private, so the 24 list entries and the blank objects from ++ are the only pr
            /// objects.
            /// </summary>
            private pr(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below, and t.coo, t.im and t.naz, depends on this order.
            /// </summary>
            internal static readonly pr[] L = Utworz(new[] {
                "PrId|PrId", "PrImie|Imię", "PrNazwisko|Nazwisko", "PrHaslo|Hasło", "PrMailUser|Nazwa użytkownika e-mail", "PrMailPass|Hasło e-mail",
                "PrMailEmail|Adres e-mail", "PrMailSMTP|Serwer SMTP", "PrMailPort|Port e-mail", "PrMailName|Nazwa wyświetlana e-mail", "PrMailSsl|PrMailSsl", "PrDataKomunikatu|PrDataKomunikatu",
                "PrSkin|PrSkin", "PrBar|PrBar", "PrSciezkaArchiw|PrSciezkaArchiw", "PrSciezkaDeArchiw|PrSciezkaDeArchiw", "AutoSend|Autowysyłka", "PrPlikNaglowkow|PlikNaglowkow",
                "PrAdrEMail|PrAdrEMail", "PrKodPocztowy|PrKodPocztowy", "PrNrDomu|PrNrDomu", "PrNrLokalu|PrNrLokalu", "PrNrPesel|PrNrPesel", "PrNrTel|PrNrTel",
            }, (n, o, i) => new pr(n, o, i));
            /// <summary>
            /// From PrNrTel (23), ++ returns a blank pr with Nr 24. Starting at PrMailAdres (6) and
            /// stepping while c &lt;= PrSmtpSSL (10) visits the mail address, SMTP server, port,
            /// display name and SSL columns.
            /// </summary>
            public static pr operator ++(pr x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new pr("", "", x.Nr + 1); }
            public static bool operator <(pr a, pr b) { return a.Nr < b.Nr; }
            public static bool operator >(pr a, pr b) { return a.Nr > b.Nr; }
            public static bool operator <=(pr a, pr b) { return a.Nr <= b.Nr; }
            public static bool operator >=(pr a, pr b) { return a.Nr >= b.Nr; }
            /// <summary>
            /// E_Wysylka is 16, AutoSend, captioned "Autowysyłka".
            /// </summary>
            public static readonly pr E_Wysylka = L[16];
            /// <summary>
            /// ID_Pracownika, Id, IdPracownika and PrId name 0. Imie, Imie1 and PrImie name 1, and
            /// Nazwisko and PrNazwisko name 2. t.coo, t.im and t.naz reach the same three objects.
            /// </summary>
            public static readonly pr ID_Pracownika = L[0];
            public static readonly pr Id = L[0];
            public static readonly pr IdPracownika = L[0];
            public static readonly pr Imie = L[1];
            public static readonly pr Imie1 = L[1];
            /// <summary>
            /// KomSprawdzono is 11, PrDataKomunikatu.
            /// </summary>
            public static readonly pr KomSprawdzono = L[11];
            public static readonly pr Nazwisko = L[2];
            public static readonly pr PlikNaglowkow = L[17];
            public static readonly pr PrAdrEMail = L[18];
            /// <summary>
            /// PrDisplayName is 9, PrMailName, "Nazwa wyświetlana e-mail".
            /// </summary>
            public static readonly pr PrDisplayName = L[9];
            /// <summary>
            /// PrEMail and PrMailAdres are both 6, PrMailEmail; PrAdrEMail at 18 is a separate
            /// column.
            /// </summary>
            public static readonly pr PrEMail = L[6];
            public static readonly pr PrHaslo = L[3];
            public static readonly pr PrId = L[0];
            public static readonly pr PrImie = L[1];
            public static readonly pr PrKodPocztowy = L[19];
            public static readonly pr PrMailAdres = L[6];
            /// <summary>
            /// PrMailPassword is 5, PrMailPass, while PrHaslo at 3 is a separate column.
            /// </summary>
            public static readonly pr PrMailPassword = L[5];
            public static readonly pr PrNazwisko = L[2];
            public static readonly pr PrNrDomu = L[20];
            public static readonly pr PrNrLokalu = L[21];
            public static readonly pr PrNrPesel = L[22];
            public static readonly pr PrNrTel = L[23];
            /// <summary>
            /// PrSmtpHost is 7, PrSmtpPort 8 and PrSmtpSSL 10.
            /// </summary>
            public static readonly pr PrSmtpHost = L[7];
            public static readonly pr PrSmtpPort = L[8];
            public static readonly pr PrSmtpSSL = L[10];
            /// <summary>
            /// Styl is 12, PrSkin.
            /// </summary>
            public static readonly pr Styl = L[12];
        }

        /// <summary>
        /// Lists 6 column names, numbered 0 to 5, with several spellings for each.
        /// </summary>
        public sealed class epu : NazwaBazy
        {
            private epu(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below, and t.pr_proces and t.ustPod_nrUrzedu, depends on this order.
            /// </summary>
            internal static readonly epu[] L = Utworz(new[] {
                "EpuId|EpuId", "EpuTypPodmiotu|Typ procesu", "EpuIdPodmiotu|Podmiot", "EpuIdProcSl|Nazwa procesu", "EpuRealiz|Realizacja", "EpuEpSymbolProc|EpSymbolProc",
            }, (n, o, i) => new epu(n, o, i));
            /// <summary>
            /// BazaId, EpIdPodmiotu and _id_podmiotu are 2; BazaTyp, EpRodzaj and _typ_obiektu are
            /// 1. The same BazaId and BazaTyp spellings in ep also name 2 and 1 of that table.
            /// </summary>
            public static readonly epu BazaId = L[2];
            public static readonly epu BazaTyp = L[1];
            public static readonly epu EpId = L[0];
            public static readonly epu EpIdPodmiotu = L[2];
            /// <summary>
            /// EpIdProcesu, Proces, _proces and ps_id are 3, EpuIdProcSl; t.pr_proces is the same
            /// object.
            /// </summary>
            public static readonly epu EpIdProcesu = L[3];
            public static readonly epu EpRodzaj = L[1];
            public static readonly epu EpSymbolProc = L[5];
            public static readonly epu Proces = L[3];
            /// <summary>
            /// Realizacja and _powtorz are 4, EpuRealiz, which is also reached as
            /// t.ustPod_nrUrzedu.
            /// </summary>
            public static readonly epu Realizacja = L[4];
            /// <summary>
            /// _id, EpId and id are 0, EpuId; EpSymbolProc is 5.
            /// </summary>
            public static readonly epu _id = L[0];
            public static readonly epu _id_podmiotu = L[2];
            public static readonly epu _powtorz = L[4];
            public static readonly epu _proces = L[3];
            public static readonly epu _typ_obiektu = L[1];
            public static readonly epu id = L[0];
            public static readonly epu ps_id = L[3];
        }

        /// <summary>
        /// Lists 10 column names, numbered 0 to 9.
        /// </summary>
        public sealed class aw : NazwaBazy
        {
            private aw(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order, and L must stay above those fields.
            /// </summary>
            internal static readonly aw[] L = Utworz(new[] {
                "AwId|AwId", "AwTerminOd|Termin od", "AwTerminDo|Termin do", "ScheduleType|Typ", "AwTypWiad|Typ wiadomości", "AwIdSzablonu|Szablon",
                "AwGodzina|Godzina", "WeekDays|Dni tygodnia", "AwGodzinaOstatnia|Godzina ostatniej wysyłki", "Active|Aktywny",
            }, (n, o, i) => new aw(n, o, i));
            /// <summary>
            /// Aktywny is 9 (Active) and Dni is 7 (WeekDays). Od and Do are 1 and 2. GodzWysylania
            /// is 6, OstatnieWyslanie 8 (AwGodzinaOstatnia), TypAutowysylki 3 (ScheduleType) and
            /// TypWiadomosci 4.
            /// </summary>
            public static readonly aw Aktywny = L[9];
            public static readonly aw Dni = L[7];
            public static readonly aw Do = L[2];
            public static readonly aw GodzWysylania = L[6];
            public static readonly aw Id = L[0];
            public static readonly aw IdSzablonu = L[5];
            public static readonly aw Od = L[1];
            public static readonly aw OstatnieWyslanie = L[8];
            public static readonly aw TypAutowysylki = L[3];
            public static readonly aw TypWiadomosci = L[4];
            public static readonly aw aw_id = L[0];
        }

        /// <summary>
        /// Lists 6 column names plus five objects with Nr -1. There are no operators, so those five
        /// are reached only through their fields.
        /// </summary>
        public sealed class dd : NazwaBazy
        {
            /// <summary>
            /// Private, so besides the list entries only the five Nr -1 objects built below exist.
            /// </summary>
            private dd(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order.
            /// </summary>
            internal static readonly dd[] L = Utworz(new[] {
                "DdId|DdId", "DdIdPodmiotu|Nazwa podmiotu", "DdOkresOd|Okres rozliczeniowy od", "DdOkresDo|Okres rozliczeniowy do", "DdDataDost|Data dostarczenia", "DdPotwDost|Potwierdzenie dostarczenia",
            }, (n, o, i) => new dd(n, o, i));
            /// <summary>
            /// DataDok and okresOd are 2, and okresDo and DataPowst are 3. DataPowst is declared
            /// after other fields but still reads a filled L, because L is initialized first.
            /// </summary>
            public static readonly dd DataDok = L[2];
            public static readonly dd IdPodmiotu = L[1];
            public static readonly dd dataDost = L[4];
            public static readonly dd dd_id = L[0];
            public static readonly dd idDp = L[0];
            public static readonly dd idPodm = L[1];
            public static readonly dd okresDo = L[3];
            public static readonly dd okresOd = L[2];
            public static readonly dd potwDost = L[5];
            public static readonly dd DataPowst = L[3];
            /// <summary>
            /// These five are built with Nr -1 and captions equal to their names, so t.Get returns
            /// for example "LoginToPu". None is in L, and each is a separate object.
            /// </summary>
            public static readonly dd IdStanowiska = new dd("IdStanowiska", "IdStanowiska", -1);
            public static readonly dd LoginToPu = new dd("LoginToPu", "LoginToPu", -1);
            public static readonly dd LoginToPuDataDo = new dd("LoginToPuDataDo", "LoginToPuDataDo", -1);
            public static readonly dd LoginToPuDataOd = new dd("LoginToPuDataOd", "LoginToPuDataOd", -1);
            public static readonly dd LoginToPuDataZm = new dd("LoginToPuDataZm", "LoginToPuDataZm", -1);
        }

        /// <summary>
        /// Lists 11 column names, numbered 0 to 10, several reached under two spellings.
        /// </summary>
        public sealed class sii : NazwaBazy
        {
            private sii(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            /// <summary>
            /// Every L[n] below depends on this order.
            /// </summary>
            internal static readonly sii[] L = Utworz(new[] {
                "SiiId|SiiId", "SiiIdSzablonu|Szablon", "SiiIdPola|Pole", "SiiCol1|Kolumna", "SiiCol2|Kolumna 2", "SiiCol3|SiiCol3",
                "SiiRow1|Wiersz 1", "SiiRow2|Wiersz 2", "SiiText1|Element stały 1", "SiiText2|Element stały 2", "SiiText3|Element stały 3",
            }, (n, o, i) => new sii(n, o, i));
            /// <summary>
            /// Col1 and ZnakCzytany are 3, SiiCol1; Col2 is 4.
            /// </summary>
            public static readonly sii Col1 = L[3];
            public static readonly sii Col2 = L[4];
            public static readonly sii Id = L[0];
            public static readonly sii Id_SzablonImportu = L[1];
            public static readonly sii Nazwa = L[2];
            public static readonly sii Text1 = L[8];
            public static readonly sii Text2 = L[9];
            public static readonly sii Text3 = L[10];
            public static readonly sii WierszCzytany = L[6];
            public static readonly sii WymagUstaw = L[9];
            public static readonly sii WzorRegex = L[8];
            public static readonly sii ZnakCzytany = L[3];
            public static readonly sii ZnakStart = L[10];
        }

        public sealed class ud : NazwaBazy
        {
            private ud(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ud[] L = Utworz(new[] {
                "UdId|UdId", "CompanyType|Typ podmiotu", "UdIdPodmiotu|Nazwa podmiotu", "UdOkresOd|Okres rozliczeniowy od", "UdOkresDo|Okres rozliczeniowy do", "UdDataUtworz|Data utworzenia",
            }, (n, o, i) => new ud(n, o, i));
            public static readonly ud DataUtworzenia = L[5];
            public static readonly ud Id = L[0];
            public static readonly ud IdKontrahenta = L[2];
            public static readonly ud RokDo = L[4];
            public static readonly ud RokOd = L[3];
            public static readonly ud Typ = L[1];
            public static readonly ud cDatad = L[4];
            public static readonly ud cDatod = L[3];
            public static readonly ud ud_id = L[0];
        }

        public sealed class pl : NazwaBazy
        {
            private pl(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly pl[] L = Utworz(new[] {
                "PlId|PlId", "PlIdPodmiotu|Podmiot", "InstitutionId|Instytucja", "PlDataPelnomocnictwa|Data pełnomocnictwa", "PlDataObowiazywaniaOd|Data obowiązywania od", "PlDataObowiazywaniaDo|Data obowiązywania do",
                "PlDataZlozenia|Data złożenia", "PlZakres|Zakres", "PlUwagi|pl_uwagi",
            }, (n, o, i) => new pl(n, o, i));
            public static readonly pl Plat = L[7];
            public static readonly pl _instytucja = L[2];
            public static readonly pl _obowiazuje_do = L[5];
            public static readonly pl _obowiazuje_od = L[4];
            public static readonly pl pl_id = L[0];
            public static readonly pl pl_id_podmiotu = L[1];
            public static readonly pl pl_id_subiektu = L[2];
            public static readonly pl pl_pit_do = L[5];
            public static readonly pl pl_pit_od = L[4];
            public static readonly pl pl_uwagi = L[8];
            public static readonly pl pl_whp_do = L[6];
            public static readonly pl pl_whp_od = L[3];
        }

        public sealed class si : NazwaBazy
        {
            private si(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly si[] L = Utworz(new[] {
                "SiId|SiId", "Name|Nazwa", "ImportType|Typ", "SiFirstRow|SiFirstRow", "SiSeparator|SiSeparator", "SiOgranicznik|SiOgranicznik",
                "SiKodowanie|SiKodowanie",
            }, (n, o, i) => new si(n, o, i));
            public static readonly si Id = L[0];
            public static readonly si Nazwa = L[1];
            public static readonly si PierwszyWier = L[3];
            public static readonly si PlikKodow = L[6];
            public static readonly si PlikOgranicz = L[5];
            public static readonly si PlikSepar = L[4];
            public static readonly si Typ = L[2];
        }

        public sealed class eps : NazwaBazy
        {
            private eps(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly eps[] L = Utworz(new[] {
                "EpsId|EpsId", "Name|Nazwa procesu", "EpsRealiz|Realizacja", "EpsTypPodmiotu|Typ procesu", "IsDefault|IsDefault", "EpsSymbol|Symbol",
            }, (n, o, i) => new eps(n, o, i));
            public static readonly eps Id = L[0];
            public static readonly eps Symbol = L[5];
            public static readonly eps domyslny = L[4];
            public static readonly eps id = L[0];
            public static readonly eps nazwa = L[1];
            public static readonly eps ps_id = L[0];
            public static readonly eps realizacja = L[2];
            public static readonly eps typ = L[3];
        }

        public sealed class tp : NazwaBazy
        {
            private tp(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly tp[] L = Utworz(new[] {
                "TpId|TpId", "TpTypPodatku|Typ podatku", "Kind|Rozdzaj podatku", "TpOkresOd|Okres rozliczeniowy od", "TpOkresDo|Okres rozliczeniowy do", "TpTermin|Termin płatności",
            }, (n, o, i) => new tp(n, o, i));
            public static readonly tp IdTerminu = L[0];
            public static readonly tp OkresDaniny = L[2];
            public static readonly tp RodzajDaniny = L[1];
            public static readonly tp TerminDo = L[4];
            public static readonly tp TerminOd = L[3];
            public static readonly tp TerminPlatn = L[5];
            public static readonly tp tp_id = L[0];
        }

        public sealed class it : NazwaBazy
        {
            private it(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly it[] L = Utworz(new[] {
                "ItId|ItId", "Name|Nazwa", "ItUlica|Ulica", "ItNrDomu|Nr domu", "ItNrLokalu|Nr lokalu", "ItAdres|Adres",
                "PostalCode|Kod pocztowy", "ItMiejscowosc|Miejscowość",
            }, (n, o, i) => new it(n, o, i));
            public static readonly it id = L[0];
            public static readonly it it_id = L[0];
            public static readonly it kodpocztowy = L[6];
            public static readonly it miejscowosc = L[7];
            public static readonly it nazwa = L[1];
            public static readonly it nrdomu = L[3];
            public static readonly it nrlokalu = L[4];
            public static readonly it ulica = L[2];
        }

        public sealed class kii : NazwaBazy
        {
            private kii(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly kii[] L = Utworz(new[] {
                "KiiId|KiiId", "KiiTypPodmiotu|Typ", "KiiIdPodmiotu|Nazwa podmiotu", "KiiIdSlownik|Parametr", "KiiWartosc|Wartość",
            }, (n, o, i) => new kii(n, o, i));
            public static readonly kii KiId = L[0];
            public static readonly kii KiIdPodmiotu = L[2];
            public static readonly kii KiInfo = L[4];
            public static readonly kii KiOpis = L[3];
            public static readonly kii KiRodzaj = L[1];
            public static readonly kii _id = L[0];
            public static readonly kii _id_podmiotu = L[2];
            public static readonly kii _nazwa = L[3];
            public static readonly kii _typ_obiektu = L[1];
            public static readonly kii _wartosc = L[4];
            public static readonly kii id = L[0];
            public static readonly kii rs_id = L[3];
        }

        public sealed class usc : NazwaBazy
        {
            private usc(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly usc[] L = Utworz(new[] {
                "UscId|UscId", "NoteId|Id uwagi", "UscZrealizowano|Zrealizowano", "UscOpisUwagi|Uwaga",
            }, (n, o, i) => new usc(n, o, i));
            public static readonly usc CzyZrealizowano = L[2];
            public static readonly usc Id = L[0];
            public static readonly usc IdUwagi = L[1];
            public static readonly usc Uwaga = L[3];
            public static readonly usc usb_ud_id = L[1];
        }

        public sealed class ep : NazwaBazy
        {
            private ep(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ep[] L = Utworz(new[] {
                "EpId|EpId", "EpTypPodmiotu|Typ podmiotu", "EpIdPodmiotu|Nazwa podmiotu", "EpRealiz|Realizacja", "EpOkresOd|Okres od", "EpOkresDo|Okres do",
            }, (n, o, i) => new ep(n, o, i));
            public static readonly ep BazaId = L[2];
            public static readonly ep BazaTyp = L[1];
            public static readonly ep Id = L[0];
            public static readonly ep OkresDo = L[5];
            public static readonly ep OkresOd = L[4];
            public static readonly ep Realizacja = L[3];
            public static readonly ep cDatado = L[5];
            public static readonly ep cDataod = L[4];
            public static readonly ep cIdpodmiotu = L[2];
            public static readonly ep cTyppodmiotu = L[1];
            public static readonly ep ps_id = L[0];
        }

        public sealed class kis : NazwaBazy
        {
            private kis(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly kis[] L = Utworz(new[] {
                "KisId|KisId", "KisTypPodmiotu|Typ podmiotu", "ParameterName|Nazwa parametru",
            }, (n, o, i) => new kis(n, o, i));
            public static readonly kis Grupa = L[1];
            public static readonly kis Skrot = L[2];
            public static readonly kis id = L[0];
            public static readonly kis rs_id = L[0];
        }

        public sealed class ok : NazwaBazy
        {
            private ok(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ok[] L = Utworz(new[] {
                "OkId|OkId", "OkDataOd|Data od", "OkStopa|Stopa procentowa",
            }, (n, o, i) => new ok(n, o, i));
            public static readonly ok ID = L[0];
            public static readonly ok OD = L[1];
            public static readonly ok WARTOSC = L[2];
            public static readonly ok ok_id = L[0];
        }

        public sealed class sms : NazwaBazy
        {
            private sms(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly sms[] L = Utworz(new[] {
                "SmsId|SmsId", "SmsIdOperatora|SmsIdOperatora", "SmsLogin|SmsLogin", "SmsHaslo|SmsHaslo", "SmsPoleOd|SmsPoleOd", "SmsApiId|SmsApiId",
            }, (n, o, i) => new sms(n, o, i));
            public static readonly sms ApiId = L[5];
            public static readonly sms HasloBramkiSms = L[3];
            public static readonly sms LoginBramkiSms = L[2];
            public static readonly sms Operator = L[1];
            public static readonly sms PoleOd = L[4];
        }

        public sealed class oz : NazwaBazy
        {
            private oz(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly oz[] L = Utworz(new[] {
                "OzId|OzId", "OzIdPodmiotu|Podmiot", "OzDataOd|Data od", "OzDataDo|Data do",
            }, (n, o, i) => new oz(n, o, i));
            public static readonly oz _do = L[3];
            public static readonly oz _od = L[2];
            public static readonly oz oz_do = L[3];
            public static readonly oz oz_id = L[0];
            public static readonly oz oz_id_podmiotu = L[1];
            public static readonly oz oz_od = L[2];
        }

        public sealed class ko : NazwaBazy
        {
            private ko(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ko[] L = Utworz(new[] {
                "KoId|KoId", "KoIdPracownika|Pracownik", "KoNadawca|Nadawca", "KoData|Data i czas", "KoTemat|Temat", "KoTresc|Treść",
                "IsRead|Przeczytano",
            }, (n, o, i) => new ko(n, o, i));
            public static readonly ko CzyOdczyt = L[6];
            public static readonly ko CzyWyswietlony = L[6];
            public static readonly ko DataWyslania = L[3];
            public static readonly ko KomunikatId = L[0];
            public static readonly ko Temat = L[4];
            public static readonly ko Tresc = L[5];
            public static readonly ko UzId = L[1];
            public static readonly ko id = L[0];
            public static readonly ko ko_id1 = L[1];
        }

        public sealed class prpd : NazwaBazy
        {
            private prpd(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly prpd[] L = Utworz(new[] {
                "PrpdId|PrpdId", "PrpdIdPersonel|PrpdIdPersonel", "PrpdIdPodmiotu|PrpdIdPodmiotu",
            }, (n, o, i) => new prpd(n, o, i));
            public static readonly prpd Id = L[0];
            public static readonly prpd IdPodmiot = L[2];
            public static readonly prpd IdProwadzacego = L[1];
            public static readonly prpd pd_idPodmiotu = L[2];
            public static readonly prpd prpd_idOpiekuna = L[1];
        }

        public sealed class epi : NazwaBazy
        {
            private epi(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly epi[] L = Utworz(new[] {
                "EpiId|EpiId", "EpiIdEwidProc|Id ewidencji procesu", "EpiIdProcSl|Nazwa procesu", "EpiIsRealiz|Zrealizowano", "EpiDataRealiz|Data realiz.", "EpiIdPersonel|Pracownik",
            }, (n, o, i) => new epi(n, o, i));
            public static readonly epi Ewid = L[1];
            public static readonly epi Proces = L[2];
            public static readonly epi Status = L[3];
            public static readonly epi id_pr = L[2];
            public static readonly epi ps_id = L[1];
        }

        public sealed class sz : NazwaBazy
        {
            private sz(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly sz[] L = Utworz(new[] {
                "SzId|SzId", "SzTypWiad|Typ wiadomości", "TargetType|Typ podmiotu", "Name|Nazwa", "SzTemat|Temat", "SzTresc|Treść",
                "SzPriorytet|Priorytet", "RequestReadReceipt|Potwierdzenie odczytu", "IsHtml|Wiadomość w formacie HTML", "AttachPit|Załączać deklarację PIT", "AttachPit8ar|Załączać deklarację PIT-8AR", "AttachCit|Załączać deklarację CIT",
                "AttachVat|Załączać deklarację VAT", "AttachZus|Załączać dokumenty rozliczeniowe ZUS", "SzZalRmua|Załączać ZUS RMUA", "AttachFullPayroll|Załączać listę płac pełną", "AttachCashPayroll|Załączać listę płac kasową", "AttachPit4|Załączać deklarację PIT-4",
                "AttachPit4r|Załączać deklarację PIT-4R", "SzZalVatue|Załączać deklarację VAT-UE", "Attachments|Załączniki",
            }, (n, o, i) => new sz(n, o, i));
            public static readonly sz Id = L[0];
            public static readonly sz Nazwa = L[3];
            public static readonly sz Rodzaj = L[2];
            public static readonly sz Typ = L[1];
            public static readonly sz sz_id = L[0];
        }

        public sealed class ed : NazwaBazy
        {
            private ed(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ed[] L = Utworz(new[] {
                "EdId|EdId", "EdIdPodmiotu|Nazwa Podmiotu", "EdDataOd|Data od", "EdDataDo|Data do", "EdOpis|Opis", "EdKwotaNetto|Kwota za czynność",
                "EdNrFaktury|Nr faktury", "EdDataFaktury|Data faktury", "ServiceId|Id usługi", "IsServiceId|Czy id usługi", "EdDokumentY|DokumentY",
            }, (n, o, i) => new ed(n, o, i));
            public static readonly ed DokumentY = L[10];
            public static readonly ed id_zr = L[0];
            public static readonly ed NiePozwol_Edycji = new ed("NiePozwol_Edycji", "NiePozwol_Edycji", -1);
        }

        public sealed class usb : NazwaBazy
        {
            private usb(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly usb[] L = Utworz(new[] {
                "UsbId|UsbId", "UsbOpis|UsbOpis",
            }, (n, o, i) => new usb(n, o, i));
            public static readonly usb usb_id = L[0];
        }

        public sealed class eds : NazwaBazy
        {
            private eds(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly eds[] L = Utworz(new[] {
                "EdsId|EdsId", "EdsSzablon|Szablon",
            }, (n, o, i) => new eds(n, o, i));
            public static readonly eds id_zr = L[0];
        }

        public sealed class ui : NazwaBazy
        {
            private ui(string nazwa, string opis, int nr) : base(nazwa, opis, nr) { }
            internal static readonly ui[] L = Utworz(new[] {
                "UiId|UiId", "UiKontoZus1|Ubezpieczenia społeczne (51)", "UiKontoZus2|Ubezpieczenie zdrowotne (52)", "UiKontoZus3|Fundusz Pracy i FGŚP (53)", "UiKontoZus4|FEP (54)",
            }, (n, o, i) => new ui(n, o, i));
            public static ui operator ++(ui x) { return x.Nr + 1 < L.Length ? L[x.Nr + 1] : new ui("", "", x.Nr + 1); }
            public static bool operator <(ui a, ui b) { return a.Nr < b.Nr; }
            public static bool operator >(ui a, ui b) { return a.Nr > b.Nr; }
            public static bool operator <=(ui a, ui b) { return a.Nr <= b.Nr; }
            public static bool operator >=(ui a, ui b) { return a.Nr >= b.Nr; }
            public static readonly ui KontoBankZUS = L[1];
            public static readonly ui KontoBankZUSDRA = L[4];
        }
        public static readonly ena USTAWIENIA = ena.L[3];
        public static readonly ena UT_UZYTKOWNICY_LICENCJA = ena.L[6];
        public static readonly ena WYSLANE_WIADOMOSCI = ena.L[5];
        public static readonly ena kancelaria_opiekunowie = ena.L[3];
        public static readonly pr coo = pr.L[0];
        public static readonly pr im = pr.L[1];
        public static readonly pr naz = pr.L[2];
        public static readonly epu pr_proces = epu.L[3];
        public static readonly epu ustPod_nrUrzedu = epu.L[4];
        public static readonly eps usaw_nrUs = eps.L[2];
    }
}
