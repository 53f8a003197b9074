/*
 * Declares integer enumerations used across the program: keys, field codes for imports, table
 * identifiers, operation and permission kinds, tax and period codes, and list filter choices.
 * Several enums list further names after their main members. Each of these either reuses an
 * existing value, so the two names compare equal, or adds a number of its own outside the main
 * range. Because an alias shares its number, Enum.ToString, Enum.GetName and switch statements
 * cannot tell it from the member it equals, and one switch cannot have case labels for both. No
 * member carries behaviour: meaning lies in how other code reads the numbers.
 */
namespace Pelmeto
{
/// <summary>
/// The values run from 0 to 5 with no gaps, so they can index a six-slot array as well as act as
/// keys.
/// </summary>
public enum eArgKeys
{
	xml = 0,  server = 1,  autent = 2,  user = 3,  pass = 4, db = 5,
}
}

namespace Pelmeto
{
/// <summary>
/// Seven members numbered 0 to 6 with no gaps. A cast from an int outside that range still compiles
/// and yields an unnamed value, so conversions from stored numbers need an Enum.IsDefined check.
/// </summary>
public enum eDniTygonia {N = 0, Pn = 1, Wt = 2, Śr = 3, Cz = 4, Pt = 5, So = 6};

/// <summary>
/// The two extra names continue the sequence with 15 and 16, so they are distinct values, not
/// aliases, and all seventeen members run consecutively from 0.
/// </summary>
public enum eFaktury
{
	PoczLista = 0,  KonecLista = 1,  SaldoBiezace = 2,  SumaPierwotna = 3,  SumaPozostala = 4,  SumaOdsetekUst = 5,  SumaOdsetekUmow = 6,
	Nr = 7,  Data = 8,  Termin = 9,  Spoznienie = 10,  KwotaPierwotna = 11,  KwotaPozostala = 12,  OdsetkiUstawowe = 13,  OdsetkiUmowne = 14,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Rozrachunek = 15,  Odsetki = 16,
}

/// <summary>
/// The single member is 0, which is also default(SqlFunctions), so an uninitialised field of this
/// type already holds fnPodmiotyOpiekuna.
/// </summary>
public enum SqlFunctions
{
	fnPodmiotyOpiekuna = 0,
}

/// <summary>
/// Every extra name points at an existing member, so only twelve distinct values, 0 to 11, exist.
/// For example, IdentyfikatorPodmiotu equals NazwaTab (0), and Delk_Glowne_CountLinie and TPR both
/// equal OkresZus (5).
/// </summary>
public enum eIdentyfDekl
{
	NazwaTab = 0,  OkresVat = 1,  OkresCit = 2,  OkresPit4 = 3,  OkresPit = 4,  OkresZus = 5,  SymbVat = 6,
	SymbPit = 7,  SymbCit2 = 8,  SymbPit4 = 9,  SymbPit8ar = 10,  TypWplatyZus = 11,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Deleg_ZUS = TypWplatyZus,  Delk_Glowne = OkresVat,  Delk_Glowne_CountLinie = OkresZus,  IdentyfikatorPodmiotu = NazwaTab,  Symbol_PodatkuDochodowego = SymbVat,  TPR = OkresZus,  VAT_R = OkresPit,
}

/// <summary>
/// The codes are sparse, so they must not serve as array indexes or loop bounds; NieWybrano (0) is
/// the default. The two address blocks share last digits for the same field, ten apart: AdrKorUlica
/// is 92 and AdrDostUlica is 102. Pole n is 230 + n, so Pole5 is 235.
/// </summary>
public enum eImpKontrahent
{
	NieWybrano = 0,  Symbol = 1,  Typ = 10,  Rodzaj = 15,  Nazwa = 30,  Nazwisko = 34,  Imie = 35,
	NazwaPelna = 40,  Nip = 50,  Pesel = 52,  Regon = 54,  Ulica = 80,  NrDomu = 81,  NrLokalu = 82,
	KodPocztowy = 83,  Miejscowosc = 84,  Wojewodztwo = 85,  Region = 86,  Panstwo = 87,  AdrKorNazwa = 91,
	AdrKorUlica = 92,  AdrKorNrDomu = 93,  AdrKorNrLokalu = 94,  AdrKorKodPocztowy = 95,  AdrKorMiejscowosc = 96,
	AdrKorWojewodztwo = 97,  AdrKorPanstwo = 98,  AdrDostNazwa = 101,  AdrDostUlica = 102,  AdrDostNrDomu = 103,
	AdrDostNrLokalu = 104,  AdrDostKodPocztowy = 105,  AdrDostMiejscowosc = 106,  AdrDostWojewodztwo = 107,
	AdrDostPanstwo = 108,  Email = 120,  Telefon = 121,  Fax = 122,  StronaWww = 125,  GaduGadu = 126,
	Skype = 127,  NazwaTelefonu = 128,  BankNumer = 140,  BankNazwa = 141,  Grupa = 150,  Cecha1 = 160,
	Cecha2 = 161,  Cecha3 = 162,  PoziomCenPrzySprzedazy = 190,  RabatPrzySrzed = 191,  Uwagi = 220,
	Zdjecie = 222,  Pole1 = 231,  Pole2 = 232,  Pole3 = 233,  Pole4 = 234,  Pole5 = 235,  Pole6 = 236,
	Pole7 = 237,  Pole8 = 238,  ImiePracownika = 250,  NazwiskoPracownika = 251,  TelefonPracownika = 252,
	EmailPracownika = 253,  StanowiskoPracownika = 254,
}

/// <summary>
/// There is no zero member, so default(eImpPodatki) is an unnamed 0. Each ZUS "d" code is directly
/// followed by its "z" code: Zus51d 61 and Zus51z 62, through ZusRd 69 and ZusRz 70.
/// </summary>
public enum eImpPodatki
{
	Typ = 3,  Symbol = 5,  Pitz = 10,  Pitw = 11,  Pit4 = 15,  Pit8ar = 16,  Cit2z = 21,  Cit2w = 22,
	Vatz = 30,  Vatw = 31,  VatDoZwrotu = 35,  VatDo25dni = 36,  VatDo60dni = 37,  VatDo180dni = 38,
	VatDoPrzen = 39,  ZusNrDekl = 60,  Zus51d = 61,  Zus51z = 62,  Zus52d = 63,  Zus52z = 64,  Zus53d = 65,
	Zus53z = 66,  Zus54d = 67,  Zus54z = 68,  ZusRd = 69,  ZusRz = 70,  ZusTermin = 80,
}

/// <summary>
/// Price and component codes follow fixed formulas. Cena n Netto is 138 + 2n and Cena n Brutto is
/// 139 + 2n, so Cena3Netto is 144 and Cena3Brutto is 145. Skladnik n is 499 + 2n and IloscSkladnika
/// n is 500 + 2n, so component 40 gives 579 and 580, and every component code is one below its
/// quantity code.
/// </summary>
public enum eImpTowary
{
	NieWybrano = 0,  Symbol = 1,  Rodzaj = 15,  Nazwa = 30,  Opis = 35,  NazwaTowaru = 40,  KodPLU = 41,
	KodKreskowyPodst = 42,  OtwartaCenaWKasie = 50,  StawkaVatSprzedazy = 60,  StawkaVatZakupu = 62,
	Pkwiu = 68,  JednMiaryPodst = 80,  JednMiarySprzed = 81,  JednMiaryZakup = 82,  JednMiaryDodatkNazwa = 90,
	JednMiaryDodatkPrzelicz = 91,  Objetosc = 100,  Masa = 101,  StanMin = 105,  DostawcaPodst = 110,
	SymbolDost = 111,  CzasDostawy = 120,  CenaKartotekowa = 130,  Cena1Netto = 140,  Cena1Brutto = 141, 
	Cena2Netto = 142,  Cena2Brutto = 143,  Cena3Netto = 144,  Cena3Brutto = 145,  Cena4Netto = 146, 
	Cena4Brutto = 147,  Cena5Netto = 148,  Cena5Brutto = 149,  Cena6Netto = 150,  Cena6Brutto = 151, 
	Cena7Netto = 152,  Cena7Brutto = 153,  Cena8Netto = 154,  Cena8Brutto = 155,  Cena9Netto = 156, 
	Cena9Brutto = 157,  Cena10Netto = 158,  Cena10Brutto = 159,  Grupa = 180,  Cecha1 = 191,  Cecha2 = 192,
	Cecha3 = 193,  Uwagi = 210,  AdresWww = 215,  Zdjecie = 220,  PozDoSklepuIntern = 240,  PozDoSerwisuAukc = 241,
	Producent = 300,  Pole1 = 301,  Pole2 = 302,  Pole3 = 303,  Pole4 = 304,  Pole5 = 305,  Pole6 = 306,  Pole7 = 307,
	Pole8 = 308,  Skladnik1 = 501,  IloscSkladnika1 = 502,  Skladnik2 = 503,  IloscSkladnika2 = 504,  Skladnik3 = 505,
	IloscSkladnika3 = 506,  Skladnik4 = 507,  IloscSkladnika4 = 508,  Skladnik5 = 509,  IloscSkladnika5 = 510,  Skladnik6 = 511,
	IloscSkladnika6 = 512,  Skladnik7 = 513,  IloscSkladnika7 = 514,  Skladnik8 = 515,  IloscSkladnika8 = 516,  Skladnik9 = 517,
	IloscSkladnika9 = 518,  Skladnik10 = 519,  IloscSkladnika10 = 520,  Skladnik11 = 521,  IloscSkladnika11 = 522,  Skladnik12 = 523,
	IloscSkladnika12 = 524,  Skladnik13 = 525,  IloscSkladnika13 = 526,  Skladnik14 = 527,  IloscSkladnika14 = 528,  Skladnik15 = 529,
	IloscSkladnika15 = 530,  Skladnik16 = 531,  IloscSkladnika16 = 532,  Skladnik17 = 533,  IloscSkladnika17 = 534,  Skladnik18 = 535,
	IloscSkladnika18 = 536,  Skladnik19 = 537,  IloscSkladnika19 = 538,  Skladnik20 = 539,  IloscSkladnika20 = 540,  Skladnik21 = 541,
	IloscSkladnika21 = 542,  Skladnik22 = 543,  IloscSkladnika22 = 544,  Skladnik23 = 545,  IloscSkladnika23 = 546,  Skladnik24 = 547,
	IloscSkladnika24 = 548,  Skladnik25 = 549,  IloscSkladnika25 = 550,  Skladnik26 = 551,  IloscSkladnika26 = 552,  Skladnik27 = 553,
	IloscSkladnika27 = 554,  Skladnik28 = 555,  IloscSkladnika28 = 556,  Skladnik29 = 557,  IloscSkladnika29 = 558,  Skladnik30 = 559,
	IloscSkladnika30 = 560,  Skladnik31 = 561,  IloscSkladnika31 = 562,  Skladnik32 = 563,  IloscSkladnika32 = 564,  Skladnik33 = 565,
	IloscSkladnika33 = 566,  Skladnik34 = 567,  IloscSkladnika34 = 568,  Skladnik35 = 569,  IloscSkladnika35 = 570,  Skladnik36 = 571,
	IloscSkladnika36 = 572,  Skladnik37 = 573,  IloscSkladnika37 = 574,  Skladnik38 = 575,  IloscSkladnika38 = 576,  Skladnik39 = 577,
	IloscSkladnika39 = 578,  Skladnik40 = 579,  IloscSkladnika40 = 580,
}

/// <summary>
/// The four extra names continue the numbering from 4 to 7, so every member has a value of its own.
/// </summary>
public enum eInne
{
	UwagiDok = 0,  DostarczDok = 1,  OkresOd = 2,  OkresDo = 3,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	AutorWiadomoscii = 4,  DataBiezaca = 5,  DziennaLiczbaWysEmail = 6,  Systemowe = 7,
}

/// <summary>
/// Numbering starts at 1, so default(eOdsetkiOkres) is 0 and matches neither member.
/// </summary>
public enum eOdsetkiOkres
{
	Dzienny = 1,  Roczny = 2,
}

/// <summary>
/// Dzien shares 0 with Miesieczny, so a test against either name is true for the same stored value,
/// and ToString may print either name.
/// </summary>
public enum eOkresRozl
{
	Miesieczny = 0,  Kwartalny = 1,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Dzien = 0,
}

/// <summary>
/// M01 to M12 equal their month numbers 1 to 12, quarter q is 12 + q (Kwartal3 is 15), and Rok is
/// 17. Among the extra names only Inne has its own value, 19. Styczen, sty and W equal 1, gru
/// equals 12, and Q1 and Q4 equal 13 and 16. R, RokKalendarzowy, Czerwiec_Lipiec and MiesiacPowrotu
/// all equal 17.
/// </summary>
public enum eOkresRozlCombo
{
	NieWybrano = 0,  M01Styczen = 1,  M02Luty = 2,  M03Marzec = 3,  M04Kwiecien = 4,  M05Maj = 5,  M06Czerwiec = 6,
	M07Lipiec = 7,  M08Sierpien = 8,  M09Wrzesien = 9,  M10Pazdziernik = 10,  M11Listopad = 11,  M12Grudzien = 12,
	Kwartal1 = 13,  Kwartal2 = 14,  Kwartal3 = 15,  Kwartal4 = 16,  Rok = 17,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Styczen = M01Styczen,  sty = M01Styczen,  gru = M12Grudzien,  Q1 = Kwartal1,  Q4 = Kwartal4,  R = Rok,  RokKalendarzowy = Rok,  Czerwiec_Lipiec = Rok,  Inne = 19,  MiesiacPowrotu = Rok,  W = M01Styczen,
}

public enum eOpcjeImp
{
	Dodawanie = 0,  Aktual = 1,  DodawaniAktual = 2,
}

/// <summary>
/// The long alias list collapses to five distinct values. Each listed spelling equals Dodaj (1),
/// Edytuj (2), Usun (3) or Powiel (4), or, for Brak, Wszystkie (0). So Insert, update and COPY
/// compare equal to Dodaj, Edytuj and Powiel, and a switch needs one case per distinct value.
/// </summary>
public enum eOperacje
{
	Wszystkie = 0,  Dodaj = 1,  Edytuj = 2,  Usun = 3,  Powiel = 4, 
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Add = Dodaj,  DODAWANIE = Dodaj,  Dodaj1 = Dodaj,  DodajRekord = Dodaj,  Dodanie = Dodaj,  Dodawanie = Dodaj,  DodawanieZZapamietaniem = Dodaj,  INSERT = Dodaj,  Insert = Dodaj,  InsertID = Dodaj,  insert = Dodaj,  SelectInsert = Dodaj,  Aktualizacja = Edytuj,  Aktualizuj2 = Edytuj,  Update = Edytuj,  update = Edytuj,  UPDATE = Edytuj,  MODYFIKACJA = Edytuj,  POPRAWA = Edytuj,  INSERT_UPDATE = Edytuj,  EdytujRekord = Edytuj,  EDYCJA = Edytuj,  Edycja = Edytuj,  Edytowanie = Edytuj,  Modyfikuj = Edytuj,  COPY = Powiel,  Duplicate = Powiel,  POWIELANIE = Powiel,  PowielRekord = Powiel,  Powielanie = Powiel,  Powielenie = Powiel,  kopiuj_obiekt = Powiel,  powiel = Powiel,  Delete = Usun,  delete = Usun,  Kasowanie = Usun,  USUWANIE = Usun,  Usuniecie = Usun,  Usuwanie = Usun,  skasowanie = Usun,  usun = Usun,  Brak = Wszystkie,
}

public enum ePodstGenWiad
{
	Brak = 0,  Faktura = 1,  NierozliczRozrach = 2,  FakturaNierozliczRozrach = 3,
}

public enum eRealizProc
{
	Wszystkie = 0,  Miesiac = 1,  Kwartal = 2,  Polroku = 3,  Rok = 4,
}

/// <summary>
/// Both eRodzPit and eRodzVat number their members 1 to 3. These digits reappear as the last digit
/// of the efRodzajPodatku codes.
/// </summary>
public enum eRodzPit
{
	Pit5 = 1,  Pit5L = 2,  Ryczalt = 3,
}

public enum eRodzVat
{
	Vat7 = 1,  Vat7K = 2,  Vat7D = 3,
}

public enum eStartMode
{
	NieWybrano = 0,  Automatic = 1,  Manual = 2,
}

public enum eStatusSciag
{
	Wszystkie = 0,  Sciagalny = 1,  Niesciagalny = 2,
}

/// <summary>
/// The main members run consecutively from 0 to 31. Each alias either equals one of them, as
/// TblPodmioty equals Podmioty (2), or takes a number above 31 that no main member uses, such as
/// CzObecnosci 43, TblMail 83 or urlop 133. Enum.GetValues returns one entry per name, so iterating
/// it yields Podmioty and other shared values more than once.
/// </summary>
public enum eTabl
{
	NieWybrano = 0,  Smieci = 1,  Podmioty = 2,  Wartosci = 3,  Szablony = 4,  Wspolnicy = 5,  Personel = 6,
	WiadomosciPrzyg = 7,  WiadomosciWysl = 8,  DokDost = 9,  DokBrak = 10,  UwagiDok = 11,  UwagiDokSzabl = 12,
	Rozrachunki = 13,  Logi = 14,  EwidDodatk = 15,  EwidDodatkSzabl = 16,  EwidKsieg = 17,  ZusSkladki = 18, 
	WspolZus = 19,  ZusWsPlatnik = 20,  Komunikaty = 21,  TerminyPlatnosci = 22,  UrzedySkarbowe = 23,
	OdsetkiKarne = 24,  EwidProc = 25,  EwidProcSl = 26,  KartaInfoSl = 27,  Autowysylka = 28,  SzablImportu = 29,
	Instytucje = 30,  Pelnomocnictwa = 31,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Brak = NieWybrano,  Conti = Wartosci,  ContiHist = UwagiDok,  CzDelegacje = WiadomosciPrzyg,  CzEwidDodStatus = EwidKsieg,  CzEwidDodStatusChrono = EwidDodatk,  CzEwidDodatk = DokDost,  CzEwidDodatkChrono = ZusWsPlatnik,  CzEwidDokInst = Pelnomocnictwa,  CzFaktury = Rozrachunki,  CzKomunikaty = Komunikaty,  CzLogOperacji = Logi,  CzObecnosci = 43,  CzPisma = WiadomosciWysl,  CzPodmioty = Podmioty,  CzProcesy = EwidProcSl,  CzRozliczenia = ZusSkladki,  CzWiadomosci = Szablony,  CzZestawienia = EwidProc,  Dokumenty = Szablony,  DokumentyDostarczone = DokDost,  Empty = NieWybrano,  EwidDodatkSzablony = EwidDodatkSzabl,  EwidDodatkowe = EwidDodatk,  EwidDok = 53,  EwidKsi = 54,  EwidProcesow = EwidProc,  EwidRozr = Rozrachunki,  EwidencjaDodatkowaDokumenty = EwidDodatk,  EwidencjaDodatkowaDokumentySzablon = EwidDodatkSzabl,  EwidencjaKsiegowaDokumenty = EwidKsieg,  EwidencjaProceduSlowa = EwidProcSl,  EwidencjaProcedurEuro = EwidProc,  FkKonf = ZusWsPlatnik,  IndywidFK = Wartosci,  KartaIdentSl = KartaInfoSl,  KartyInfo = KartaInfoSl,  Kontakty = 60,  LogiKasowanie = Logi,  LogiTermin = EwidDodatk,  Nic = NieWybrano,  Notatki = WiadomosciPrzyg,  Operacje = Logi,  PlatnFDetal = 64,  PlatnFKass = 65,  PlatnFVat = 66,  PodPerson = EwidProcSl,  Przypomnienia = Komunikaty,  QPBRWspolnicy = Wspolnicy,  SP = 69,  SesjeWindows = EwidKsieg,  SmsSzablon = Szablony,  SzablonyImportu = SzablImportu,  SzablonyWiadomosci = Szablony,  Szkic = Rozrachunki,  TblBasFunctionProcess = EwidProcSl,  TblBasWinsProcess = EwidProc,  TblCzynnosciKsiegowe = EwidKsieg,  TblDoWyslania = 76,  TblDodatkowyWplyw = EwidDodatk,  TblDodatkowyWzor = EwidDodatkSzabl,  TblDokumenty = DokDost,  TblDziennikZdarzen = Logi,  TblFifo = Rozrachunki,  TblInfoCards = KartaInfoSl,  TblMail = 83,  TblParametry = 84,  TblPersonel = 85,  TblPodatki = Wartosci,  TblPodmioty = Podmioty,  TblSkladkiZUSWspolnikow = ZusWsPlatnik,  TblSkladkiZus = ZusSkladki,  TblStatKontrolaSend = 90,  TblStatKontrolaWyslaneMaile = 91,  TblStatKontrolaWyslaneSms = 92,  TblTekstySMS = 93,  TblUwagi = UwagiDok,  TblUwagiSzablony = UwagiDokSzabl,  TblWartosciInfoCard = 96,  TblWiadomosciKolejka = 97,  TblWiadomosciWyslane = 98,  TblZmienne = 99,  TblZwroty = 100,  UbezpZUS = ZusWsPlatnik,  UstAutowysyl = Autowysylka,  UstWeb = KartaInfoSl,  UstZusSkldki = ZusSkladki,  Uwagi = UwagiDok,  UwagiKlienta = UwagiDok,  UwagiKlientaSzablon = UwagiDokSzabl,  UwagiSzablony = UwagiDokSzabl,  WartIndyw = Wartosci,  WartosciPodmiotow = Wartosci,  WiadomSMSdost = DokDost,  WiadomSMSprzyg = WiadomosciPrzyg,  WiadomSMSwyslane = WiadomosciWysl,  WiadomosciInne = 111,  WiadomosciNowe = Komunikaty,  WiadomosciOdebrane = 113,  WiadomosciPrzygotowane = WiadomosciPrzyg,  WiadomosciWyslane = WiadomosciWysl,  WspolPowiazanychZus = WspolZus,  WysylkaAuto = Autowysylka,  ZusDokumentyWsplatnika = ZusWsPlatnik,  ZusKomunikaty = Komunikaty,  autowiad = Autowysylka,  czynnoscinf = KartaInfoSl,  defADG = TerminyPlatnosci,  defADO = OdsetkiKarne,  defADU = UrzedySkarbowe,  dokdostsl = DokDost,  empty = NieWybrano,  ewidDodPodm = EwidDodatk,  koedsz = EwidDodatkSzabl,  kontrah = Podmioty,  koodp = EwidDodatk,  kookp = EwidKsieg,  odsetkikarne = OdsetkiKarne,  personel = Personel,  podglKom = Komunikaty,  procesy = EwidProcSl,  procesysl = EwidProc,  szablonysl = Szablony,  terminyplatn = TerminyPlatnosci,  urlop = 133,  urzedyskarb = UrzedySkarbowe,  uwagak = UwagiDok,  uwagak_sz = UwagiDokSzabl,  wartoscisl = Wartosci,  wiadomosci = WiadomosciPrzyg,  wiadomoscigrp = WiadomosciWysl,  zussl = ZusSkladki,
}

/// <summary>
/// DokumentyNiedostarczone equals DokDost (3) and PoTerminie equals Rozrachunki (2), so no new
/// values are added.
/// </summary>
public enum eTypAutowysylki
{
	NieWybrano = 0,  PodatkiSkladki = 1,  Rozrachunki = 2,  DokDost = 3,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	DokumentyNiedostarczone = DokDost,  PoTerminie = Rozrachunki,
}

/// <summary>
/// Kontrahent carries 3, the same number as Podatki rather than Kontrahenci (1). Dokumenty adds the
/// new value 4.
/// </summary>
public enum eTypImp
{
	Wszystkie = 0,  Kontrahenci = 1,  Towary = 2,  Podatki = 3,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Kontrahent = Podatki,  Dokumenty = 4,
}

public enum eTypKsiegowosci
{
	Niekreslony = 0,  Kpir = 1,  Ryczalt = 2,  KsiegaHandlowa = 3,
}

/// <summary>
/// The values are 1 to 5, plus Inne at 6, with no zero member. The first five supply the tens digit
/// of the efRodzajPodatku codes.
/// </summary>
public enum eTypPodatku
{
	PIT = 1, VAT = 2, PIT4 = 3, CIT = 4, ZUS = 5,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Inne = 6,
}

public enum eTypPodmiotu
{
	Podmiot = 0,  Wspolnik = 1,
}

public enum eTypProc
{
	Wszystkie = 0,  DlaPodmiota = 1,  DlaWspolnika = 2,  DlaWszystkich = 3,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Brak = Wszystkie,  EwidProcesy = DlaPodmiota,  Ewidencja = DlaPodmiota,  Produkcja = DlaWszystkich,  Wspol = DlaWspolnika,
}

/// <summary>
/// There is no zero member. FirmaHandlowa, enova and profit add the values 3, 4 and 5, while the
/// other extra names equal 1 or 2.
/// </summary>
public enum eTypSubiekta
{
	SubiektGT = 1,  MikroSubiekt = 2,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	SUBIEKTGT = SubiektGT,  InsERT_GT = SubiektGT,  MIKROSUBIEKT = MikroSubiekt,  FirmaHandlowa = 3,  enova = 4,  profit = 5,
}

public enum eTypSzab
{
	Podmiot = 0,  Wspolnik = 1,  Rozrachunki = 2,
}

public enum eTypWiad
{
	Email = 0, Sms = 1,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	email = Email,  sms = Sms,
}

/// <summary>
/// Modul is 0, and the four action members 1 to 4 carry the same numbers as eOperacje Dodaj,
/// Edytuj, Usun and Powiel. The extra names map onto 1, 2 and 4.
/// </summary>
public enum eUprawn
{
	Modul = 0,  Dodawanie = 1,  Edycja = 2,  Usuwanie = 3,  Powielanie = 4,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	ManageModuleAdd = Dodawanie,  ManageModuleEdit = Edycja,  Copy = Powielanie,
}

public enum eUslugi
{
	Wszystkie = 0,  Ksiegowe = 1,  Dodatkowe = 2,
}

public enum eWydruki
{
	Wszystkie = 0,  DaneIdentyf = 1,  ZasadyRozliczen = 2,  KartaInfo = 3,  KartaProcesow = 4,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	DanePd = DaneIdentyf,  DaneIdentyfikacyjne = DaneIdentyf,  DaneZR = ZasadyRozliczen,  KartaInformacyjna = KartaInfo,  KartaProc = KartaProcesow,  Procesy = KartaProcesow,
}

/// <summary>
/// _Max equals Zusc9 (9), so a loop from Zusc0 to _Max inclusive visits ten values.
/// </summary>
public enum eZusRca
{
	Zusc0 = 0,  Zusc1 = 1,  Zusc2 = 2,  Zusc3 = 3,  Zusc4 = 4,  Zusc5 = 5,  Zusc6 = 6,  Zusc7 = 7,  Zusc8 = 8, Zusc9 = 9,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	_Max = Zusc9,
}

/// <summary>
/// Like efDowTakNie and efEwidDodStatus below, this filter uses 0 for the unrestricted choice, so a
/// default-initialised filter applies no restriction on that field.
/// </summary>
public enum efAktywnosc
{
	Dowolny = 0,  Aktywny = 1,  Nieaktywny = 2,
}

public enum efDowTakNie
{
	Dowolny = 0,  Tak = 1,  Nie = 2,
}

public enum efEwidDodStatus
{
	Wszystkie = 0,  Rozliczone = 1,  Nierozliczone = 2,
}

/// <summary>
/// Each code is ten times an eTypPodatku value plus a kind number. Vat7K is 2 × 10 + 2 = 22, from
/// eTypPodatku.VAT and eRodzVat.Vat7K, and Pit5L is 1 × 10 + 2 = 12, from eRodzPit.Pit5L. There is
/// no zero member.
/// </summary>
public enum efRodzajPodatku
{
	Pit5 = 11,  Pit5L = 12,  Ryczalt = 13,  Vat7 = 21,  Vat7K = 22,  Vat7D = 23,  PIT4 = 31,  CIT2 = 41,
	ZUS1 = 51,   ZUS2 = 52,  ZUS3 = 53,  ZUS4 = 54,  ZUS5 = 55
}

public enum efStatusDostDok
{
	Dostarczono = 0,  Niedostarczono = 1,
}

/// <summary>
/// Eleven consecutive values, 0 to 10, with Wszystkie (0) as the default.
/// </summary>
public enum efTypFaktury
{
	Wszystkie = 0,  Terminowe = 1,  TerminoweDzisiaj = 2,  Terminowe7dni = 3,  Przeterminowane = 4,  PrzeterminowaneDo7dni = 5,
	Przeterminowane8_14dni = 6,  Przeterminowane15_30dni = 7,  Przeterminowane31_45dni = 8,  Przeterminowane46_60dni = 9,
	Przeterminowane60dni = 10,
}

/// <summary>
/// All ten extra names map onto the three existing values 0, 1 and 2.
/// </summary>
public enum efTypPodm
{
	Wszyscy = 0,  Podmioty = 1,  Wspolnicy = 2,
	/// <summary>Names other files use: the same value under another spelling (compared only), or a value of its own.</summary>
	Wszystkie = Wszyscy,  BRAK = Wszyscy,  Podmiot = Podmioty,  Podmiotu = Podmioty,  KLIENT = Podmioty,  Pra = Podmioty,  Ordynator = Podmioty,  Wspolnik = Wspolnicy,  Wsp = Wspolnicy,  Wspl = Wspolnicy,
}

/// <summary>
/// Email is 1 and Sms is 2 here, one above eTypWiad's Email 0 and Sms 1, because 0 is Wszystkie.
/// Casting an integer from one enum to the other therefore changes its meaning.
/// </summary>
public enum efTypWiad
{
	Wszystkie = 0,  Email = 1,  Sms = 2,
}

}
