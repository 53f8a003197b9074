-- Stand-in data: made-up sales database of MikroSubiekt (recognised by pd__Ewid), into which
-- Pelmeto writes sales invoices (MikroSub.cs, FrmWyborDoFS.cs, Tab.RozrachunkiIOperacje.cs): the id counters, the
-- office's own record, contractors with addresses, services with VAT rates, payment forms and one
-- earlier invoice. Loaded by the SQL Server stand-in's --seed option into the database
-- MikroSubiekt_Biuro when it does not exist yet.
CREATE TABLE Identyfikator (IdId int NOT NULL PRIMARY KEY, dok__Ewid int NOT NULL, dok_Obroty int NOT NULL, dok_Vat int NOT NULL)
CREATE TABLE pd__Ewid (pd_Id int NOT NULL PRIMARY KEY, pd_Nazwa varchar(255) NULL, pd_MiejsceWystDok varchar(40) NULL)
CREATE TABLE kh__Ewid (kh_Id int NOT NULL PRIMARY KEY, kh_Symbol varchar(20) NOT NULL, kh_Pracownik varchar(50) NULL)
CREATE TABLE adr__Ewid (adr_Id int NOT NULL PRIMARY KEY, adr_IdObiektu int NOT NULL, adr_TypAdresu int NOT NULL, adr_NazwaPelna varchar(255) NULL, adr_NIP varchar(20) NULL)
CREATE TABLE adr_Historia (adrh_Id int NOT NULL PRIMARY KEY, adrh_IdAdresu int NOT NULL)
CREATE TABLE sl_StawkiVAT (vat_Id int NOT NULL PRIMARY KEY, vat_Stawka decimal(5,2) NOT NULL)
CREATE TABLE tw__Ewid (tw_Id int NOT NULL PRIMARY KEY, tw_Symbol varchar(20) NOT NULL, tw_Nazwa varchar(50) NOT NULL, tw_Rodzaj int NOT NULL, tw_IdStawkiVAT int NOT NULL, tw_JednMiary varchar(10) NULL)
CREATE TABLE sl_FormaPlatn (fp_Id int NOT NULL PRIMARY KEY, fp_Nazwa varchar(50) NOT NULL, fp_Termin int NOT NULL, fp_Procent decimal(5,2) NOT NULL)
CREATE TABLE dok__Ewid (dok_Id int NOT NULL PRIMARY KEY, dok_IdKh int NULL, dok_Typ int NOT NULL, dok_KatId int NULL, dok_DataWyst datetime NULL, dok_DataSprz datetime NULL,
    dok_Wystawil varchar(40) NULL, dok_Odebral varchar(40) NULL, dok_IdKhAdres int NULL, dok_IdKhAdresHist int NULL, dok_Khnt varchar(255) NULL, dok_MscWyst varchar(40) NULL,
    dok_PlatId int NULL, dok_PlatDni int NULL, dok_PlatTermin datetime NULL, dok_PlatProc money NULL, dok_CenyPoziom int NULL, dok_CenyTyp int NULL,
    dok_WartNetto money NULL, dok_WartVat money NULL, dok_WartBrutto money NULL, dok_KwZaplacono money NULL, dok_KwDoZaplaty money NULL)
CREATE TABLE dok_Obroty (ob_Id int NOT NULL PRIMARY KEY, ob_DokId int NOT NULL, ob_TowId int NULL, ob_Lp int NULL, ob_Ilosc money NULL, ob_Jm varchar(10) NULL,
    ob_CenaNetto money NULL, ob_CenaBrutto money NULL, ob_RabatProc money NULL, ob_VatId int NULL, ob_VatProc money NULL, ob_WartNetto money NULL,
    ob_WartVat money NULL, ob_WartBrutto money NULL, ob_StanId int NULL, ob_KodTw varchar(20) NULL, ob_TowarNazwa varchar(50) NULL, ob_TowarJm varchar(10) NULL,
    ob_IloscPoMagJm money NULL, ob_Wartosc money NULL)
CREATE TABLE dok_Vat (vt_Id int NOT NULL PRIMARY KEY, vt_DokId int NOT NULL, vt_VatId int NULL, vt_VatProc money NULL, vt_WartNetto money NULL, vt_WartVat money NULL, vt_WartBrutto money NULL)
GO
INSERT INTO Identyfikator VALUES (1, 2, 2, 2)
INSERT INTO pd__Ewid VALUES (1, 'Biuro Rachunkowe Przykład', 'Lublin')
INSERT INTO kh__Ewid VALUES (1, 'ALFA', 'Adam Alfowski'), (2, 'BETA', 'Jan Nowak')
INSERT INTO adr__Ewid VALUES (1, 1, 1, 'Alfa Handel sp. z o.o.', '7120000011'), (2, 2, 1, 'Beta Usługi s.c. Nowak, Kowalska', '6790000022')
INSERT INTO adr_Historia VALUES (1, 1), (2, 2)
INSERT INTO sl_StawkiVAT VALUES (1, 23), (2, 8), (3, 0)
INSERT INTO tw__Ewid VALUES (1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 1, 1, 'usł.'), (2, 'KADRY', 'Obsługa kadrowo-płacowa', 1, 1, 'usł.'), (3, 'SEGR', 'Segregator', 0, 1, 'szt.')
INSERT INTO sl_FormaPlatn VALUES (1, 'przelew', 14, 0), (2, 'gotówka', 0, 0)
INSERT INTO dok__Ewid VALUES (1, 2, 2, 2, '20261102', '20261102', 'Anna Biurowa', 'Jan Nowak', 2, 2, 'Beta Usługi s.c. Nowak, Kowalska', 'Lublin',
    1, 14, '20261116', 0, 1, 1, 900, 207, 1107, 0, 1107)
INSERT INTO dok_Obroty VALUES (1, 1, 1, 1, 1, 'usł.', 900, 1107, 0, 1, 23, 900, 207, 1107, 1, 'KSIEG', 'Prowadzenie ksiąg rachunkowych', 'usł.', 1, 900)
INSERT INTO dok_Vat VALUES (1, 1, 1, 23, 900, 207, 1107)
