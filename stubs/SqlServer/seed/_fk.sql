-- Stand-in data: the schema of a client company's accounting database ("FK", InsERT GT family),
-- only the tables and columns that Pelmeto reads (DaneFromFK.cs, FrmAddPodmiot.Zdarzenia.cs), and the two
-- procedures that it EXECs. Included by FK_*.sql with :r; the rows are made up.
CREATE TABLE pd__Podmiot (pd_Id int NOT NULL PRIMARY KEY, pd_TypKadr int NOT NULL, pd_TypKsiegowosci int NOT NULL, pd_REGON varchar(14) NULL,
    pd_Email varchar(255) NULL, pd_NazwaDlaPlatnika varchar(31) NULL, pd_UrzSkarbowy int NULL, pd_OsobaFizyczna bit NOT NULL)
CREATE TABLE adr__Ewid (adr_Id int NOT NULL PRIMARY KEY, adr_IdObiektu int NOT NULL, adr_TypAdresu int NOT NULL, adr_NazwaPelna varchar(255) NULL,
    adr_NIP varchar(20) NULL, adr_Ulica varchar(60) NULL, adr_NrDomu varchar(10) NULL, adr_NrLokalu varchar(10) NULL, adr_Kod varchar(8) NULL,
    adr_Miejscowosc varchar(40) NULL, adr_Poczta varchar(40) NULL)
CREATE TABLE tel__Ewid (tel_Id int NOT NULL PRIMARY KEY, tel_IdAdresu int NOT NULL, tel_Faks bit NOT NULL, tel_Rodzaj int NOT NULL,
    tel_Nazwa varchar(50) NULL, tel_Numer varchar(35) NULL, tel_Podstawowy bit NOT NULL)
CREATE TABLE sl_UrzadSkarbowy (sus_Id int NOT NULL PRIMARY KEY, sus_Kod varchar(4) NOT NULL, sus_Opis varchar(100) NULL)
CREATE TABLE is__Instytucja (is_Id int NOT NULL PRIMARY KEY, is_Symbol varchar(20) NULL, is_Rodzaj int NOT NULL, is_KodUS int NULL)
CREATE TABLE rb__RachBankowy (rb_Id int NOT NULL PRIMARY KEY, rb_Numer varchar(50) NOT NULL, rb_TypObiektu int NOT NULL, rb_IdObiektu int NOT NULL,
    rb_Indywidualny bit NOT NULL, rb_IndywWspolnik int NULL, rb_IndywidualnyPodatkowy bit NOT NULL, rb_IndywPodatkowyWspolnik int NULL)
CREATE TABLE vat_MetodaRozl (mv_Id int NOT NULL PRIMARY KEY, mv_Metoda int NOT NULL)
CREATE TABLE pd_Wspolnik (pw_Id int NOT NULL PRIMARY KEY, pw_Nazwisko varchar(51) NULL, pw_Imie varchar(20) NULL, pw_Imie2 varchar(20) NULL,
    pw_Pesel varchar(11) NULL, pw_NIP varchar(13) NULL, pw_Udzial varchar(20) NULL, pw_Email varchar(255) NULL, pw_IdUS int NULL)
CREATE TABLE pd_WspolnikRodzaj (pwr_Id int NOT NULL PRIMARY KEY, pwr_IdWspolnika int NOT NULL, pwr_DataOd datetime NOT NULL, pwr_Wartosc int NOT NULL, pwr_Platnosc int NOT NULL)
CREATE TABLE pd_WspolnikPodatek (pwr_Id int NOT NULL PRIMARY KEY, pwr_IdWspolnika int NOT NULL, pwr_DataOd datetime NOT NULL, pwr_Wartosc int NOT NULL, pwr_Platnosc int NOT NULL)
CREATE TABLE kpr__Ksiega (kpr_Id int NOT NULL PRIMARY KEY, kpr_DataZdarzenia datetime NOT NULL)
CREATE TABLE dkr__Dokument (dkr_Id int NOT NULL PRIMARY KEY, dkr_DataDekretacji datetime NOT NULL)
CREATE TABLE vat__EwidVAT (ev_Id int NOT NULL PRIMARY KEY, ev_DataWpisu datetime NOT NULL, ev_Rodzaj int NOT NULL)
CREATE TABLE pl_UmowaOPrace (up_Id int NOT NULL PRIMARY KEY, up_DataOd datetime NOT NULL)
CREATE TABLE plb_Umowa (up_Id int NOT NULL PRIMARY KEY, up_DataOd datetime NOT NULL)
CREATE TABLE pl_UmowaCP (ucp_Id int NOT NULL PRIMARY KEY, ucp_DataOd datetime NOT NULL, ucp_SkladkaUbezpEm int NOT NULL, ucp_SkladkaUbezpRe int NOT NULL,
    ucp_SkladkaUbezpWyp int NOT NULL, ucp_SkladkaUbezpChor int NOT NULL, ucp_SkladkaUbezpZdr int NOT NULL, ucp_SkladkaFP int NOT NULL, ucp_SkladkaFGSP int NOT NULL)
CREATE TABLE plb_UmowaCP (ucp_Id int NOT NULL PRIMARY KEY, ucp_DataOd datetime NOT NULL, ucp_SkladkaUbezpEm int NOT NULL, ucp_SkladkaUbezpRe int NOT NULL,
    ucp_SkladkaUbezpWyp int NOT NULL, ucp_SkladkaUbezpChor int NOT NULL, ucp_SkladkaUbezpZdr int NOT NULL, ucp_SkladkaFP int NOT NULL, ucp_SkladkaFGSP int NOT NULL)
CREATE TABLE pl_RachunekDoUmowyCP (ru_Id int NOT NULL PRIMARY KEY, ru_IdUmowy int NOT NULL, ru_DataWystawienia datetime NOT NULL)
CREATE TABLE plb_RachunekDoUmowyCP (ru_Id int NOT NULL PRIMARY KEY, ru_IdUmowy int NOT NULL, ru_DataWystawienia datetime NOT NULL)
CREATE TABLE pl_ListaPlac (lp_Id int NOT NULL PRIMARY KEY, lp_Data datetime NOT NULL, lp_Miesiac datetime NOT NULL)
CREATE TABLE plb_ListaPlac (lp_Id int NOT NULL PRIMARY KEY, lp_Data datetime NOT NULL, lp_Miesiac datetime NOT NULL)
CREATE TABLE pl_Wyplata (wyp_Id int NOT NULL PRIMARY KEY, wyp_IdListyPlac int NOT NULL)
CREATE TABLE plb_Wyplata (wyp_Id int NOT NULL PRIMARY KEY, wyp_IdListyPlac int NOT NULL)
CREATE TABLE dekl__Ewid (de_Id int NOT NULL PRIMARY KEY, de_TypObiektu int NOT NULL, de_IdObiektu int NULL, de_OkresOd datetime NOT NULL, de_OkresDo datetime NOT NULL, de_idWzorca int NOT NULL)
CREATE TABLE dekl_Pole (dp_Id int NOT NULL PRIMARY KEY, dp_IdDeklaracji int NOT NULL, dp_NrPola int NOT NULL, dp_Wartosc varchar(100) NULL)
-- The flat-rate revenue record (ryczałt) and its deductions, from which the procedures compute.
CREATE TABLE ewp__Przychod (ewp_Id int NOT NULL PRIMARY KEY, ewp_IdPodmiotu int NOT NULL, ewp_Data datetime NOT NULL, ewp_Stawka decimal(5,4) NOT NULL, ewp_Kwota money NOT NULL)
CREATE TABLE ewp_OdliczDolicz (eod_Id int NOT NULL PRIMARY KEY, eod_IdPodmiotu int NOT NULL, eod_Data datetime NOT NULL, eod_Doliczenie bit NOT NULL, eod_Kwota money NOT NULL)
GO
-- Revenue per flat rate in a period, and the total over all rates (Rachmistrz's ryczałt summary).
CREATE PROCEDURE spRach_SumaPrzychodowWStawkach @DataOd datetime, @IdPodmiotu int, @Tryb int, @DataDo datetime
AS
BEGIN
    SELECT ewp_Stawka AS dprz_WartoscStawki, CAST(SUM(ewp_Kwota) AS decimal(18,2)) AS dprz_Przychod,
        (SELECT CAST(SUM(p.ewp_Kwota) AS decimal(18,2)) FROM ewp__Przychod p WHERE p.ewp_IdPodmiotu = @IdPodmiotu AND p.ewp_Data >= @DataOd AND p.ewp_Data <= @DataDo) AS dprz_Total
    FROM ewp__Przychod WHERE ewp_IdPodmiotu = @IdPodmiotu AND ewp_Data >= @DataOd AND ewp_Data <= @DataDo
    GROUP BY ewp_Stawka ORDER BY ewp_Stawka
END
GO
-- Deductions from and additions to the revenue in a period.
CREATE PROCEDURE spRach_SumaOdliczDolicz @DataOd datetime, @IdPodmiotu int, @Tryb int, @DataDo datetime
AS
BEGIN
    SELECT CAST(ISNULL(SUM(CASE WHEN eod_Doliczenie = 0 THEN eod_Kwota ELSE 0 END), 0) AS decimal(18,2)) AS dprz_Odliczenia,
        CAST(ISNULL(SUM(CASE WHEN eod_Doliczenie = 1 THEN eod_Kwota ELSE 0 END), 0) AS decimal(18,2)) AS dprz_Doliczenia
    FROM ewp_OdliczDolicz WHERE eod_IdPodmiotu = @IdPodmiotu AND eod_Data >= @DataOd AND eod_Data <= @DataDo
END
GO
