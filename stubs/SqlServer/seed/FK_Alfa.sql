-- Stand-in data: made-up accounting database ("FK") of the client company Alfa Handel sp. z o.o.
-- (full books, payroll in the pl_ tables, VAT-7 monthly, no partners). Loaded by the SQL Server
-- stand-in's --seed option into the database FK_Alfa when it does not exist yet.
:r _fk.sql
INSERT INTO sl_UrzadSkarbowy VALUES (1, '0611', 'Urząd Skarbowy Lublin-Przykładowo'), (2, '1206', 'Urząd Skarbowy Kraków-Zmyślone')
INSERT INTO is__Instytucja VALUES (1, 'US LUBLIN', 1, 1), (2, 'ZUS', 3, NULL)
INSERT INTO pd__Podmiot VALUES (1, 1, 1, '431000011', 'biuro@alfa-handel.example', 'ALFA HANDEL', 1, 0)
INSERT INTO adr__Ewid VALUES (1, 1, 8, 'Alfa Handel sp. z o.o.', '7120000011', 'ul. Wymyślona', '15', '2', '20-001', 'Lublin', 'Lublin')
INSERT INTO tel__Ewid VALUES (1, 1, 0, 3, 'komórka', '600111222', 1), (2, 1, 0, 1, 'biuro', '815550011', 0), (3, 1, 1, 1, 'faks', '815550012', 0)
INSERT INTO rb__RachBankowy VALUES (1, '16999900010000000000001111', 3, 1, 0, NULL, 1, NULL), (2, '27999900010000000000002222', 3, 2, 1, NULL, 0, NULL)
INSERT INTO vat_MetodaRozl VALUES (1, 0)
INSERT INTO dkr__Dokument VALUES (1, '20200303'), (2, '20200310'), (3, '20200317'), (4, '20200325'), (5, '20200402'),
    (6, '20250305'), (7, '20250312'), (8, '20250320')
INSERT INTO vat__EwidVAT VALUES (1, '20200304', 0), (2, '20200311', 0), (3, '20200318', 0), (4, '20200306', 1), (5, '20200320', 1),
    (6, '20250306', 0), (7, '20250314', 1)
INSERT INTO pl_UmowaOPrace VALUES (1, '20200301'), (2, '20200316')
INSERT INTO pl_UmowaCP VALUES (1, '20200302', 1, 1, 1, 0, 1, 0, 0), (2, '20200302', 0, 0, 0, 0, 1, 0, 0)
INSERT INTO pl_RachunekDoUmowyCP VALUES (1, 1, '20200331'), (2, 2, '20200331')
INSERT INTO pl_ListaPlac VALUES (1, '20200331', '20200301')
INSERT INTO pl_Wyplata VALUES (1, 1), (2, 1), (3, 1)
-- Declarations of March 2020: VAT-7 (template 313, field 54: tax due; 57, 59-62: refunds and
-- carry-over) and CIT-2 (342, field 76), as DaneFromFK.WartosciFromInsert reads them.
INSERT INTO dekl__Ewid VALUES (1, 0, NULL, '20200301', '20200331', 313), (2, 0, NULL, '20200301', '20200331', 342)
INSERT INTO dekl_Pole VALUES (1, 1, 54, '4321.00'), (2, 1, 53, '0.00'), (3, 2, 76, '812.00'),
    (4, 1, 57, '0.00'), (5, 1, 59, '0.00'), (6, 1, 60, '0.00'), (7, 1, 61, '0.00'), (8, 1, 62, '0.00')
