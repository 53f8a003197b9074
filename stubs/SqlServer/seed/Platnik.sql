-- Stand-in data: made-up database of ZUS Płatnik in its SQL Server mode: the payers (the client
-- companies and the partners, by their short name for Płatnik) and their ZUS DRA declarations of
-- March 2020 and March 2025 (I_2_2OKRESDEKLAR is MMyyyy; the amounts are decimal, as DaneFromFK.cs
-- checks; I_1_TERMINDEKIRAP is Płatnik's payment-date code: 2 the 10th, 3 the 15th of the next
-- month). Loaded by the SQL Server stand-in's --seed option into the database Platnik when it does
-- not exist yet.
CREATE TABLE PLATNIK (ID int NOT NULL PRIMARY KEY, NazwaSkr varchar(31) NOT NULL)
CREATE TABLE ZUSDRA (ID_DOKUMENTU int NOT NULL PRIMARY KEY, ID_PLATNIK int NOT NULL, I_2_1IDDEKLS int NOT NULL, I_2_2OKRESDEKLAR varchar(6) NOT NULL,
    I_1_TERMINDEKIRAP int NULL, IV_32_KWSKSPOL decimal(12,2) NULL, V_5_LKWDOPOTRDRA decimal(12,2) NULL, VII_4_KWZAP decimal(12,2) NULL,
    VIII_3_KWZAPL_VIII decimal(12,2) NULL, IX_3_SSKLADFEP decimal(12,2) NULL)
GO
INSERT INTO PLATNIK VALUES (1, 'ALFA HANDEL'), (2, 'BETA USLUGI'), (3, 'NOWAK JAN'), (4, 'KOWALSKA EWA')
INSERT INTO ZUSDRA VALUES
    (1, 1, 1, '032020', 3, 3120.40, 120.40, 1180.10, 96.50, 0.00),
    (2, 2, 1, '032020', 3, 1450.00, 50.00, 610.30, 35.50, 0.00),
    (3, 3, 1, '032020', 3, 1123.52, 0.00, 362.34, 0.00, 0.00),
    (4, 4, 1, '032020', 3, 1123.52, 0.00, 362.34, 0.00, 0.00),
    (5, 1, 1, '032025', 3, 4210.80, 150.80, 1620.40, 120.10, 0.00),
    (6, 3, 1, '032025', 2, 1600.32, 0.00, 699.11, 0.00, 0.00),
    (7, 4, 1, '032025', 2, 1485.14, 0.00, 699.11, 0.00, 0.00),
    -- a correction of Ewa Kowalska's March 2025 declaration: the newest one counts
    (8, 4, 2, '032025', 2, 1600.32, 0.00, 699.11, 0.00, 0.00)
