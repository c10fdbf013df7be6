-- Reference database template Data.sdf: tax offices, postal codes, minimum wages and countries.
-- The program opens it read-only beside Midas.exe (or works on a copy in its data folder). The
-- build turns this file into Data.sdf beside Midas.exe (Database/make_sdf.py).
--
-- The file is SQLite's, as read by the SQL Server Compact stand-in (stubs/System.Data.SqlServerCe):
-- "int IDENTITY" is written INTEGER PRIMARY KEY AUTOINCREMENT and text columns are COLLATE NOCASE.
-- The rows are a few real ones, not the full official lists.

-- Tax offices with their official codes (IDPIT, the "kod urzędu" of PIT forms; text, as the codes
-- keep their leading zero).
CREATE TABLE UrzedySkarbowe2 (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NAZWA nvarchar(100) COLLATE NOCASE,
    MIASTO nvarchar(100) COLLATE NOCASE,
    ADRES nvarchar(100) COLLATE NOCASE,
    KODPOCZTOWY nvarchar(10) COLLATE NOCASE,
    TELEFON nvarchar(30) COLLATE NOCASE,
    FAX nvarchar(30) COLLATE NOCASE,
    MAIL nvarchar(100) COLLATE NOCASE,
    IDPIT nvarchar(4) COLLATE NOCASE
);

INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, ADRES, KODPOCZTOWY, IDPIT) VALUES ('Dolnośląski Urząd Skarbowy we Wrocławiu', 'Wrocław', 'ul. Powstańców Śląskich 24-26', '53-333', '0271');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, IDPIT) VALUES ('Łódzki Urząd Skarbowy w Łodzi', 'Łódź', '1071');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, ADRES, KODPOCZTOWY, IDPIT) VALUES ('Małopolski Urząd Skarbowy w Krakowie', 'Kraków', 'ul. Wrocławska 20', '30-901', '1271');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, ADRES, KODPOCZTOWY, IDPIT) VALUES ('Pierwszy Mazowiecki Urząd Skarbowy w Warszawie', 'Warszawa', 'ul. Jagiellońska 15', '03-719', '1471');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, IDPIT) VALUES ('Drugi Mazowiecki Urząd Skarbowy w Warszawie', 'Warszawa', '1472');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, IDPIT) VALUES ('Trzeci Mazowiecki Urząd Skarbowy w Radomiu', 'Radom', '1473');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, IDPIT) VALUES ('Pomorski Urząd Skarbowy w Gdańsku', 'Gdańsk', '2271');
INSERT INTO UrzedySkarbowe2 (NAZWA, MIASTO, ADRES, KODPOCZTOWY, IDPIT) VALUES ('Wielkopolski Urząd Skarbowy w Poznaniu', 'Poznań', 'ul. Dolna Wilda 80', '61-501', '3071');

-- Tax offices in the older form with bank accounts. The program fills this table from
-- UrzedySkarbowe2 only while it is empty, so it ships with the same offices.
CREATE TABLE UrzedySkarbowe (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Miasto nvarchar(100) COLLATE NOCASE,
    Ulica nvarchar(100) COLLATE NOCASE,
    Kod nvarchar(100) COLLATE NOCASE,
    Telefon nvarchar(100) COLLATE NOCASE,
    Fax nvarchar(100) COLLATE NOCASE,
    Bank nvarchar(100) COLLATE NOCASE,
    Rachunekd nvarchar(100) COLLATE NOCASE,
    RachunekCIT nvarchar(100) COLLATE NOCASE,
    RachunekVAT nvarchar(100) COLLATE NOCASE,
    RachunekPIT nvarchar(100) COLLATE NOCASE,
    Rachunekdjb nvarchar(100) COLLATE NOCASE,
    Rachunekind nvarchar(100) COLLATE NOCASE,
    Rachunekjb nvarchar(100) COLLATE NOCASE,
    Rachunekwyd nvarchar(100) COLLATE NOCASE,
    Rachunekdoch nvarchar(100) COLLATE NOCASE
);

INSERT INTO UrzedySkarbowe (Miasto, Ulica, Kod) SELECT MIASTO, ADRES, KODPOCZTOWY FROM UrzedySkarbowe2 ORDER BY ID;

-- Postal codes with their town, for filling in the town from the code.
CREATE TABLE KodyPocztowe (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Kod nvarchar(16) COLLATE NOCASE,
    Lokacja nvarchar(60) COLLATE NOCASE
);

INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('00-902', 'Warszawa');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('03-719', 'Warszawa');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('30-901', 'Kraków');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('31-004', 'Kraków');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('50-141', 'Wrocław');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('53-333', 'Wrocław');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('61-501', 'Poznań');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('61-841', 'Poznań');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('80-803', 'Gdańsk');
INSERT INTO KodyPocztowe (Kod, Lokacja) VALUES ('90-926', 'Łódź');

-- The minimum monthly wage (gross, PLN) by year. In 2023 and 2024 it rose again on 1 July (to
-- 3600 and 4300); a year has one row here, the rate from January.
CREATE TABLE PensjeMinimalne (
    Rok int,
    PensjaMinimalna nvarchar(20) COLLATE NOCASE
);

INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2003, '800');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2004, '824');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2005, '849');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2006, '899.10');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2007, '936');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2008, '1126');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2009, '1276');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2010, '1317');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2011, '1386');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2012, '1500');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2013, '1600');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2014, '1680');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2015, '1750');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2016, '1850');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2017, '2000');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2018, '2100');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2019, '2250');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2020, '2600');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2021, '2800');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2022, '3010');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2023, '3490');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2024, '4242');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2025, '4666');
INSERT INTO PensjeMinimalne (Rok, PensjaMinimalna) VALUES (2026, '4806');

-- Countries with the ISO codes that PIT forms use.
CREATE TABLE KrajePIT (
    Kod nvarchar(2) COLLATE NOCASE,
    Nazwa nvarchar(100) COLLATE NOCASE
);

INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AT', 'Austria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BE', 'Belgia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CZ', 'Czechy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FR', 'Francja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NL', 'Holandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LT', 'Litwa');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DE', 'Niemcy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NO', 'Norwegia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PL', 'Polska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SK', 'Słowacja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UA', 'Ukraina');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GB', 'Wielka Brytania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IT', 'Włochy');
