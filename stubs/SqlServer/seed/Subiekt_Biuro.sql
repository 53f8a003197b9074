-- Stand-in data: made-up sales database (Subiekt GT, InsERT GT family) of the accounting office:
-- its contractors (the office's clients), services, two unpaid invoices of Alfa Handel and one paid,
-- with their items. Only the tables and columns that Pelmeto reads (FrmAddPodmiot.Zdarzenia.cs, FrmOpcje.cs,
-- Tab.Widoki.cs CommandRorachunki, Tab.RozrachunkiIOperacje.cs) and stubs/InsERT writes. Loaded by the SQL Server stand-in's
-- --seed option into the database Subiekt_Biuro when it does not exist yet.
CREATE TABLE pd__Podmiot (pd_Id int NOT NULL PRIMARY KEY, pd_Nazwa varchar(255) NULL)
CREATE TABLE sl_Magazyn (mag_Id int NOT NULL PRIMARY KEY, mag_Symbol varchar(3) NOT NULL, mag_Nazwa varchar(50) NULL)
CREATE TABLE kh__Kontrahent (kh_Id int NOT NULL PRIMARY KEY, kh_Symbol varchar(20) NOT NULL, kh_Rodzaj int NOT NULL)
CREATE TABLE adr__Ewid (adr_Id int NOT NULL PRIMARY KEY, adr_IdObiektu int NOT NULL, adr_TypAdresu int NOT NULL, adr_NazwaPelna varchar(255) NULL,
    adr_NIP varchar(20) NULL, adr_Ulica varchar(60) NULL, adr_NrDomu varchar(10) NULL, adr_NrLokalu varchar(10) NULL, adr_Kod varchar(8) NULL,
    adr_Miejscowosc varchar(40) NULL, adr_Poczta varchar(40) NULL)
CREATE TABLE tw__Towar (tw_Id int NOT NULL PRIMARY KEY, tw_Symbol varchar(20) NOT NULL, tw_Nazwa varchar(50) NOT NULL, tw_Rodzaj int NOT NULL, tw_Zablokowany bit NOT NULL)
CREATE TABLE dok_NaglowekHandlowy (dok_Id int NOT NULL PRIMARY KEY, dok_Typ int NOT NULL, dok_NrPelny varchar(30) NOT NULL, dok_DataWyst datetime NOT NULL,
    dok_OdbiorcaId int NULL, dok_MagId int NULL, dok_WartNetto money NOT NULL)
-- Items: ob_DokHanId is the document (ob_DokId the same, as Tab.RozrachunkiIOperacje.cs reads it), ob_StanId the
-- service (tw__Towar.tw_Id, as Tab.RozrachunkiIOperacje.cs joins them).
CREATE TABLE dok_ObrotHandlowy (ob_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY, ob_DokHanId int NOT NULL, ob_DokId int NULL, ob_StanId int NULL,
    ob_KodTw varchar(20) NULL, ob_TowarNazwa varchar(255) NULL, ob_TowarJm varchar(10) NULL, ob_IloscPoMagJm money NULL, ob_Wartosc money NULL)
-- Settlements: nzf_Typ 39 a receivable, nzf_Status 1 unpaid; nzf_Wartosc what is left to pay;
-- nzf_Sciagalnosc 1 collectable, 2 not (eStatusSciag).
CREATE TABLE nz__Finanse (nzf_Id int NOT NULL PRIMARY KEY, nzf_Typ int NOT NULL, nzf_Status int NOT NULL, nzf_IdObiektu int NOT NULL, nzf_IdDokumentAuto int NULL,
    nzf_NumerPelny varchar(30) NOT NULL, nzf_Data datetime NOT NULL, nzf_TerminPlatnosci datetime NOT NULL, nzf_WartoscPierwotna money NOT NULL,
    nzf_Wartosc money NOT NULL, nzf_Sciagalnosc int NOT NULL)
GO
INSERT INTO pd__Podmiot VALUES (1, 'Biuro Rachunkowe Przykład')
INSERT INTO sl_Magazyn VALUES (1, 'MAG', 'Magazyn główny')
INSERT INTO kh__Kontrahent VALUES (1, 'ALFA', 0), (2, 'BETA', 2), (3, 'GAMMA', 0), (4, 'DOSTAWCA', 1)
INSERT INTO adr__Ewid VALUES (1, 1, 1, 'Alfa Handel sp. z o.o.', '7120000011', 'ul. Wymyślona', '15', '2', '20-001', 'Lublin', 'Lublin'),
    (2, 2, 1, 'Beta Usługi s.c. Nowak, Kowalska', '6790000022', 'ul. Testowa', '3', NULL, '30-002', 'Kraków', 'Kraków'),
    (3, 3, 1, 'Gamma Projekt Jan Zmyślony', '9460000055', 'ul. Ogrodowa', '8', NULL, '20-400', 'Lublin', 'Lublin'),
    (4, 4, 1, 'Papiernik Dostawy sp. j.', '9460000066', 'ul. Składowa', '1', NULL, '20-500', 'Lublin', 'Lublin')
INSERT INTO tw__Towar VALUES (1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 2, 0), (2, 'KADRY', 'Obsługa kadrowo-płacowa', 2, 0),
    (3, 'DEKL', 'Sporządzenie deklaracji rocznej', 2, 0), (4, 'STARA', 'Usługa wycofana', 2, 1), (5, 'SEGR', 'Segregator', 1, 0)
INSERT INTO dok_NaglowekHandlowy VALUES (1, 2, 'FS 21/2026', '20261005', 1, 1, 1500), (2, 2, 'FS 27/2026', '20261130', 1, 1, 1750), (3, 2, 'FS 25/2026', '20261105', 2, 1, 900)
INSERT INTO dok_ObrotHandlowy (ob_DokHanId, ob_DokId, ob_StanId, ob_KodTw, ob_TowarNazwa, ob_TowarJm, ob_IloscPoMagJm, ob_Wartosc) VALUES
    (1, 1, 1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 'usł.', 1, 1200), (1, 1, 2, 'KADRY', 'Obsługa kadrowo-płacowa', 'usł.', 3, 300),
    (2, 2, 1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 'usł.', 1, 1200), (2, 2, 2, 'KADRY', 'Obsługa kadrowo-płacowa', 'usł.', 5, 550),
    (3, 3, 1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 'usł.', 1, 900)
-- Alfa Handel owes two invoices (one overdue, one partly paid and not yet due); Beta has paid.
INSERT INTO nz__Finanse VALUES (1, 39, 1, 1, 1, 'FS 21/2026', '20261005', '20261019', 1845, 1845, 1),
    (2, 39, 1, 1, 2, 'FS 27/2026', '20261130', '20261230', 2152.50, 1152.50, 1),
    (3, 39, 0, 2, 3, 'FS 25/2026', '20261105', '20261119', 1107, 0, 1)
