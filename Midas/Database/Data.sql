-- Reference database template Data.sdf: tax offices, postal codes, minimum wages and countries.
-- The program opens it read-only beside Midas.exe (or works on a copy in its data folder). The
-- build turns this file into Data.sdf beside Midas.exe (Database/make_sdf.py).
--
-- The file is SQLite's, as read by the SQL Server Compact stand-in (stubs/System.Data.SqlServerCe):
-- "int IDENTITY" is written INTEGER PRIMARY KEY AUTOINCREMENT and text columns are COLLATE NOCASE.
-- The rows are a few real ones, not the full official lists; the countries are all of ISO 3166-1.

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

-- Countries with the ISO codes that PIT forms use, with their Polish names, in the order of those
-- names compared character by character (Łotwa last): the program reads them without ORDER BY and
-- the PIT windows preselect Polska as item 165.
CREATE TABLE KrajePIT (
    Kod nvarchar(2) COLLATE NOCASE,
    Nazwa nvarchar(100) COLLATE NOCASE
);

INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AF', 'Afganistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AL', 'Albania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DZ', 'Algieria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AD', 'Andora');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AO', 'Angola');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AI', 'Anguilla');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AQ', 'Antarktyka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AG', 'Antigua i Barbuda');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SA', 'Arabia Saudyjska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AR', 'Argentyna');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AM', 'Armenia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AW', 'Aruba');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AU', 'Australia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AT', 'Austria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AZ', 'Azerbejdżan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BS', 'Bahamy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BH', 'Bahrajn');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BD', 'Bangladesz');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BB', 'Barbados');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BE', 'Belgia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BZ', 'Belize');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BJ', 'Benin');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BM', 'Bermudy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BT', 'Bhutan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BY', 'Białoruś');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BO', 'Boliwia - Wielonarodowe Państwo');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BQ', 'Bonaire, Sint Eustatius i Saba');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BW', 'Botswana');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BA', 'Bośnia i Hercegowina');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BR', 'Brazylia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IO', 'Brytyjskie Terytorium Oceanu Indyjskiego');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VG', 'Brytyjskie Wyspy Dziewicze');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BF', 'Burkina Faso');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BI', 'Burundi');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BG', 'Bułgaria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CL', 'Chile');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CN', 'Chiny');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HR', 'Chorwacja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CW', 'Curaçao');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CY', 'Cypr');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TD', 'Czad');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ME', 'Czarnogóra');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CZ', 'Czechy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UM', 'Dalekie Wyspy Mniejsze Stanów Zjednoczonych');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DK', 'Dania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DM', 'Dominika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DJ', 'Dżibuti');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('EG', 'Egipt');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('EC', 'Ekwador');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ER', 'Erytrea');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('EE', 'Estonia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SZ', 'Eswatini');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ET', 'Etiopia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FK', 'Falklandy (Malwiny)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('RU', 'Federacja Rosyjska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FJ', 'Fidżi');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PH', 'Filipiny');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FI', 'Finlandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FR', 'Francja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TF', 'Francuskie Terytoria Południowe');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GA', 'Gabon');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GM', 'Gambia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GS', 'Georgia Południowa i Sandwich Południowy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GH', 'Ghana');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GI', 'Gibraltar');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GR', 'Grecja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GD', 'Grenada');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GL', 'Grenlandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GE', 'Gruzja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GU', 'Guam');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GG', 'Guernsey');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GY', 'Gujana');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GF', 'Gujana Francuska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GP', 'Gwadelupa');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GT', 'Gwatemala');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GN', 'Gwinea');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GW', 'Gwinea Bissau');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GQ', 'Gwinea Równikowa');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HT', 'Haiti');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ES', 'Hiszpania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NL', 'Holandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HN', 'Honduras');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HK', 'Hongkong');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IN', 'Indie');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ID', 'Indonezja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IQ', 'Irak');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IR', 'Iran, Islamska Republika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IE', 'Irlandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IS', 'Islandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IL', 'Izrael');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('JM', 'Jamajka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('JP', 'Japonia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('YE', 'Jemen');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('JE', 'Jersey');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('JO', 'Jordania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KY', 'Kajmany');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KH', 'Kambodża');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CM', 'Kamerun');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CA', 'Kanada');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('QA', 'Katar');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KZ', 'Kazachstan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KE', 'Kenia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KG', 'Kirgistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KI', 'Kiribati');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CO', 'Kolumbia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KM', 'Komory');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CG', 'Kongo');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CD', 'Kongo, Demokratyczna Republika Konga');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KP', 'Korea - Republika Ludowo-Demokratyczna');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CR', 'Kostaryka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CU', 'Kuba');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KW', 'Kuwejt');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LA', 'Laotańska Republika Ludowo-Demokratyczna');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LS', 'Lesotho');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LB', 'Liban');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LR', 'Liberia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LY', 'Libia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LI', 'Liechtenstein');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LT', 'Litwa');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LU', 'Luksemburg');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MK', 'Macedonia Północna');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MG', 'Madagaskar');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('YT', 'Majotta');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MO', 'Makau');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MW', 'Malawi');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MV', 'Malediwy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MY', 'Malezja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ML', 'Mali');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MT', 'Malta');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MP', 'Mariany Północne');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MA', 'Maroko');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MQ', 'Martynika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MR', 'Mauretania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MU', 'Mauritius');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MX', 'Meksyk');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FM', 'Mikronezja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MM', 'Mjanma');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MC', 'Monako');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MN', 'Mongolia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MS', 'Montserrat');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MZ', 'Mozambik');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MD', 'Mołdawia - Republika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NA', 'Namibia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NR', 'Nauru');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NP', 'Nepal');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DE', 'Niemcy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NE', 'Niger');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NG', 'Nigeria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NI', 'Nikaragua');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NU', 'Niue');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NO', 'Norwegia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NC', 'Nowa Kaledonia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NZ', 'Nowa Zelandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('OM', 'Oman');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PK', 'Pakistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PW', 'Palau');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PS', 'Palestyna (państwo)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PA', 'Panama');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PG', 'Papua-Nowa Gwinea');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PY', 'Paragwaj');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BN', 'Państwo Brunei');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VA', 'Państwo Watykańskie (Stolica Apostolska)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PE', 'Peru');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PN', 'Pitcairn');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PF', 'Polinezja Francuska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PL', 'Polska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PR', 'Portoryko');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PT', 'Portugalia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ZA', 'Południowa Afryka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('DO', 'Republika Dominikańska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KR', 'Republika Korei');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CV', 'Republika Zielonego Przylądka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CF', 'Republika Środkowoafrykańska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('RE', 'Reunion');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('RW', 'Ruanda');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('RO', 'Rumunia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('EH', 'Sahara Zachodnia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('KN', 'Saint Kitts i Nevis');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LC', 'Saint Lucia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VC', 'Saint Vincent i Grenadyny');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BL', 'Saint-Barthélemy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MF', 'Saint-Martin (część francuska)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('PM', 'Saint-Pierre i Miquelon');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SV', 'Salwador');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('WS', 'Samoa');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AS', 'Samoa Amerykańskie');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SM', 'San Marino');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SN', 'Senegal');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('RS', 'Serbia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SC', 'Seszele');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SL', 'Sierra Leone');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SG', 'Singapur');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SX', 'Sint Maarten (część holenderska)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SO', 'Somalia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LK', 'Sri Lanka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('US', 'Stany Zjednoczone');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SD', 'Sudan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SS', 'Sudan Południowy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SR', 'Surinam');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SJ', 'Svalbard i Jan Mayen');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SY', 'Syryjska Republika Arabska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CH', 'Szwajcaria');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SE', 'Szwecja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SK', 'Słowacja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SI', 'Słowenia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TJ', 'Tadżykistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TH', 'Tajlandia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TW', 'Tajwan, Prowincja Chińska');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TZ', 'Tanzania, Zjednoczona Republika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TL', 'Timor Wschodni');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TG', 'Togo');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TK', 'Tokelau');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TO', 'Tonga');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TT', 'Trynidad i Tobago');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TN', 'Tunezja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TR', 'Turcja');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TM', 'Turkmenistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TC', 'Turks i Caicos');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('TV', 'Tuvalu');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UG', 'Uganda');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UA', 'Ukraina');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UY', 'Urugwaj');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('UZ', 'Uzbekistan');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VU', 'Vanuatu');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('WF', 'Wallis i Futuna');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VE', 'Wenezuela - Boliwariańska Republika');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('GB', 'Wielka Brytania');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VN', 'Wietnam');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CI', 'Wybrzeże Kości Słoniowej');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('BV', 'Wyspa Bouveta');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CX', 'Wyspa Bożego Narodzenia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IM', 'Wyspa Man');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SH', 'Wyspa Świętej Heleny, Wyspa Wniebowstąpienia i Tristan da Cunha');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AX', 'Wyspy Alandzkie');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CK', 'Wyspy Cooka');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('VI', 'Wyspy Dziewicze Stanów Zjednoczonych');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HM', 'Wyspy Heard i McDonalda');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('CC', 'Wyspy Kokosowe (Wyspy Keelinga)');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('MH', 'Wyspy Marshalla');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('NF', 'Wyspy Norfolk');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('FO', 'Wyspy Owcze');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('SB', 'Wyspy Salomona');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ST', 'Wyspy Świętego Tomasza i Książęca');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('HU', 'Węgry');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('IT', 'Włochy');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ZM', 'Zambia');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('ZW', 'Zimbabwe');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('AE', 'Zjednoczone Emiraty Arabskie');
INSERT INTO KrajePIT (Kod, Nazwa) VALUES ('LV', 'Łotwa');
