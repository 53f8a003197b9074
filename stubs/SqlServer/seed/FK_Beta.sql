-- Stand-in data: made-up accounting database ("FK") of the client company Beta Usługi s.c.
-- (revenue and expense book, payroll in the plb_ tables, two partners with their tax forms, the
-- flat-rate revenue of March 2011 for the spRach_ procedures). Loaded by the SQL Server stand-in's
-- --seed option into the database FK_Beta when it does not exist yet.
:r _fk.sql
INSERT INTO sl_UrzadSkarbowy VALUES (1, '0611', 'Urząd Skarbowy Lublin-Przykładowo'), (2, '1206', 'Urząd Skarbowy Kraków-Zmyślone')
INSERT INTO is__Instytucja VALUES (1, 'US KRAKOW', 1, 2), (2, 'ZUS', 3, NULL), (3, 'US LUBLIN', 1, 1)
INSERT INTO pd__Podmiot VALUES (1, 2, 0, '121000022', 'kontakt@beta-uslugi.example', 'BETA USLUGI', 1, 0)
INSERT INTO adr__Ewid VALUES (1, 1, 8, 'Beta Usługi s.c. Nowak, Kowalska', '6790000022', 'ul. Testowa', '3', NULL, '30-002', 'Kraków', 'Kraków'),
    (2, 1, 6, 'Jan Nowak', '6790000033', 'ul. Polna', '7', NULL, '30-100', 'Kraków', 'Kraków'),
    (3, 2, 6, 'Ewa Kowalska', '6790000044', 'ul. Leśna', '21', '4', '32-050', 'Skawina', 'Skawina')
INSERT INTO tel__Ewid VALUES (1, 1, 0, 3, 'komórka', '600333444', 1), (2, 2, 0, 3, 'komórka', '601555666', 1), (3, 3, 0, 1, 'dom', '126667788', 1)
INSERT INTO pd_Wspolnik VALUES (1, 'Nowak', 'Jan', NULL, '80010112345', '6790000033', '50', 'jan.nowak@example.pl', 1),
    (2, 'Kowalska', 'Ewa', 'Maria', '85020254321', '6790000044', '50', 'ewa.kowalska@example.pl', 3)
INSERT INTO pd_WspolnikRodzaj VALUES (1, 1, '20190101', 0, 0), (2, 1, '20200101', 1, 0), (3, 2, '20200101', 0, 1)
INSERT INTO pd_WspolnikPodatek VALUES (1, 1, '20200101', 1, 0), (2, 2, '20200101', 0, 1)
INSERT INTO rb__RachBankowy VALUES (1, '49999900010000000000003333', 3, 1, 0, NULL, 1, NULL), (2, '60999900010000000000004444', 3, 2, 1, NULL, 0, NULL),
    (3, '71999900010000000000005555', 3, 2, 1, 1, 0, NULL), (4, '82999900010000000000006666', 3, 1, 0, NULL, 1, 1), (5, '93999900010000000000007777', 3, 3, 0, NULL, 1, 2)
INSERT INTO vat_MetodaRozl VALUES (1, 0), (2, 1)
INSERT INTO kpr__Ksiega VALUES (1, '20200302'), (2, '20200309'), (3, '20200316'), (4, '20200323'), (5, '20200330'), (6, '20200331'), (7, '20200401'),
    (8, '20250303'), (9, '20250317')
INSERT INTO vat__EwidVAT VALUES (1, '20200305', 0), (2, '20200319', 0), (3, '20200312', 1), (4, '20250310', 0)
INSERT INTO plb_Umowa VALUES (1, '20200301')
INSERT INTO plb_UmowaCP VALUES (1, '20200305', 1, 1, 1, 1, 1, 1, 1), (2, '20200305', 0, 0, 0, 0, 0, 0, 0)
INSERT INTO plb_RachunekDoUmowyCP VALUES (1, 1, '20200331'), (2, 2, '20200331'), (3, 2, '20200415')
INSERT INTO plb_ListaPlac VALUES (1, '20200331', '20200301')
INSERT INTO plb_Wyplata VALUES (1, 1)
-- Declarations of March 2020: VAT-7K (314, field 54; 57, 59-62: refunds and carry-over) of the company; PIT-5L of each partner
-- (template 348 monthly, field 32: tax due).
INSERT INTO dekl__Ewid VALUES (1, 0, NULL, '20200301', '20200331', 314), (2, 1, 1, '20200301', '20200331', 348), (3, 1, 2, '20200301', '20200331', 348)
INSERT INTO dekl_Pole VALUES (1, 1, 54, '1250.00'), (2, 2, 32, '640.00'), (3, 3, 32, '415.00'),
    (4, 1, 57, '0.00'), (5, 1, 59, '0.00'), (6, 1, 60, '0.00'), (7, 1, 61, '0.00'), (8, 1, 62, '0.00')
-- Flat-rate revenue of March 2011 (the spRach_ procedures, used for periods before 2012).
INSERT INTO ewp__Przychod VALUES (1, 1, '20110304', 0.0850, 10000), (2, 1, '20110318', 0.0850, 5000), (3, 1, '20110322', 0.0300, 2000), (4, 1, '20110405', 0.0850, 900)
INSERT INTO ewp_OdliczDolicz VALUES (1, 1, '20110325', 0, 300), (2, 1, '20110328', 1, 100)
