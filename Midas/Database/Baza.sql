-- Company database template Baza.sdf: the schema as it stood before DBUpdater's first step
-- (version "1"). DBUpdater (src/DBUpdater.cs) brings every new company file from here to the newest
-- version: it creates the other tables and adds the other columns, so nothing it creates or adds
-- may stand here. The build turns this file into Baza.sdf beside Midas.exe (Database/make_sdf.py).
--
-- The file is SQLite's, as read by the SQL Server Compact stand-in (stubs/System.Data.SqlServerCe):
-- "int IDENTITY" is written INTEGER PRIMARY KEY AUTOINCREMENT and text columns are COLLATE NOCASE
-- (SQL Server Compact compares text without regard to case). Amounts and counts are text, as in
-- the columns DBUpdater adds; the program reads them with ObjectToDouble / ObjectToInt.

-- One row per driver and day: working time in minutes and the day's absence.
CREATE TABLE Dni (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DriverID int,
    Dzien datetime,
    Start datetime,
    Norma nvarchar(100) COLLATE NOCASE,
    Praca nvarchar(100) COLLATE NOCASE,
    Nadgodziny50 nvarchar(100) COLLATE NOCASE,
    Nadgodziny100 nvarchar(100) COLLATE NOCASE,
    Dyzur50 nvarchar(100) COLLATE NOCASE,
    Dyzur100 nvarchar(100) COLLATE NOCASE,
    RekompensataNadgodziny50 nvarchar(100) COLLATE NOCASE,
    RekompensataNadgodziny100 nvarchar(100) COLLATE NOCASE,
    RekompensataDyzur50 nvarchar(100) COLLATE NOCASE,
    RekompensataDyzur100 nvarchar(100) COLLATE NOCASE,
    Czynnosc nvarchar(100) COLLATE NOCASE,
    PracaNoca nvarchar(100) COLLATE NOCASE,
    PracaNiS nvarchar(100) COLLATE NOCASE,
    Nieobecnosc nvarchar(100) COLLATE NOCASE,
    TypNieobecnosci nvarchar(100) COLLATE NOCASE,
    Rodzaj nvarchar(100) COLLATE NOCASE,
    Odebrany bit,
    Przestoj nvarchar(100) COLLATE NOCASE,
    PrzestojPoczatkowy nvarchar(100) COLLATE NOCASE
);

-- The days booked with a payment (IDPlatnosci).
CREATE TABLE DniZaksiegowane (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    Dzien datetime,
    Start datetime,
    Norma nvarchar(100) COLLATE NOCASE,
    Praca nvarchar(100) COLLATE NOCASE,
    Nadgodziny50 nvarchar(100) COLLATE NOCASE,
    Nadgodziny100 nvarchar(100) COLLATE NOCASE,
    Dyzur50 nvarchar(100) COLLATE NOCASE,
    Dyzur100 nvarchar(100) COLLATE NOCASE,
    RekompensataNadgodziny50 nvarchar(100) COLLATE NOCASE,
    RekompensataNadgodziny100 nvarchar(100) COLLATE NOCASE,
    RekompensataDyzur50 nvarchar(100) COLLATE NOCASE,
    RekompensataDyzur100 nvarchar(100) COLLATE NOCASE,
    Czynnosc nvarchar(100) COLLATE NOCASE,
    PracaNoca nvarchar(100) COLLATE NOCASE,
    PracaNiS nvarchar(100) COLLATE NOCASE,
    Nieobecnosc nvarchar(100) COLLATE NOCASE,
    TypNieobecnosci nvarchar(100) COLLATE NOCASE,
    Rodzaj nvarchar(100) COLLATE NOCASE,
    Odebrany bit,
    Postoj nvarchar(100) COLLATE NOCASE,
    Przestoj nvarchar(100) COLLATE NOCASE,
    PrzestojPoczatkowy nvarchar(100) COLLATE NOCASE
);

-- Additional benefits of an employee or of a payment.
CREATE TABLE DodatkoweSwiadczeniaDlaPlatnosci (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    IDPracownika int,
    Wartosc nvarchar(100) COLLATE NOCASE,
    Opis nvarchar(100) COLLATE NOCASE,
    Podatek nvarchar(100) COLLATE NOCASE,
    SkladkiEmerytalnePr nvarchar(100) COLLATE NOCASE,
    SkladkiEmerytalnePl nvarchar(100) COLLATE NOCASE,
    SkladkiRentowePr nvarchar(100) COLLATE NOCASE,
    SkladkiRentowePl nvarchar(100) COLLATE NOCASE,
    SkladkiZdrowotnePr nvarchar(100) COLLATE NOCASE,
    SkladkiChorobowePr nvarchar(100) COLLATE NOCASE,
    SkladkiWypadkowePl nvarchar(100) COLLATE NOCASE
);

-- The employer. A new database gets its row with ID 1; the other saving path lets the ID be assigned.
CREATE TABLE Firmy (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Nazwa nvarchar(100) COLLATE NOCASE,
    NazwaSkrocona nvarchar(100) COLLATE NOCASE,
    NIP nvarchar(100) COLLATE NOCASE,
    REGON nvarchar(100) COLLATE NOCASE,
    Numer nvarchar(100) COLLATE NOCASE,
    NumerLokalu nvarchar(100) COLLATE NOCASE,
    Ulica nvarchar(100) COLLATE NOCASE,
    Kod nvarchar(100) COLLATE NOCASE,
    Miasto nvarchar(100) COLLATE NOCASE,
    Gmina nvarchar(100) COLLATE NOCASE,
    Email nvarchar(100) COLLATE NOCASE,
    Telefon nvarchar(100) COLLATE NOCASE,
    Bank nvarchar(100) COLLATE NOCASE,
    NrKonta nvarchar(100) COLLATE NOCASE,
    ReprezentantImie nvarchar(100) COLLATE NOCASE,
    ReprezentantNazwisko nvarchar(100) COLLATE NOCASE,
    ReprezentantStanowisko nvarchar(100) COLLATE NOCASE
);

-- Employees (drivers).
CREATE TABLE Kierowcy (
    DriverID INTEGER PRIMARY KEY AUTOINCREMENT,
    Imie nvarchar(100) COLLATE NOCASE,
    Nazwisko nvarchar(100) COLLATE NOCASE,
    Ulica nvarchar(100) COLLATE NOCASE,
    NrDomu nvarchar(100) COLLATE NOCASE,
    NrLokalu nvarchar(100) COLLATE NOCASE,
    Kod nvarchar(100) COLLATE NOCASE,
    Miasto nvarchar(100) COLLATE NOCASE,
    Gmina nvarchar(100) COLLATE NOCASE,
    PESEL nvarchar(100) COLLATE NOCASE,
    NIP nvarchar(100) COLLATE NOCASE,
    Numer nvarchar(100) COLLATE NOCASE,
    NumerKonta nvarchar(100) COLLATE NOCASE,
    NrUbezpieczenia nvarchar(100) COLLATE NOCASE,
    Telefon nvarchar(100) COLLATE NOCASE,
    Typ nvarchar(100) COLLATE NOCASE,
    Niepelnosprawnosc nvarchar(100) COLLATE NOCASE
);

-- Absences of an employee.
CREATE TABLE Nieobecnosci (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DriverID int,
    Typ nvarchar(100) COLLATE NOCASE,
    Start datetime,
    Stop datetime
);

-- Pay slip of a payment.
CREATE TABLE Pasek (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    Netto nvarchar(100) COLLATE NOCASE,
    Brutto nvarchar(100) COLLATE NOCASE,
    Dodatki nvarchar(100) COLLATE NOCASE,
    PZdrowotne nvarchar(100) COLLATE NOCASE,
    PEmerytalne nvarchar(100) COLLATE NOCASE,
    PChorobowe nvarchar(100) COLLATE NOCASE,
    PRentowe nvarchar(100) COLLATE NOCASE,
    PWypadkowe nvarchar(100) COLLATE NOCASE,
    PPodatek nvarchar(100) COLLATE NOCASE,
    ZdrowotnePl nvarchar(100) COLLATE NOCASE,
    ZdrowotnePr nvarchar(100) COLLATE NOCASE,
    ChorobowePl nvarchar(100) COLLATE NOCASE,
    ChorobowePr nvarchar(100) COLLATE NOCASE,
    EmerytalnePl nvarchar(100) COLLATE NOCASE,
    EmerytalnePr nvarchar(100) COLLATE NOCASE,
    RentowePl nvarchar(100) COLLATE NOCASE,
    RentowePr nvarchar(100) COLLATE NOCASE,
    WypadkowePl nvarchar(100) COLLATE NOCASE,
    WypadkowePr nvarchar(100) COLLATE NOCASE,
    FPPl nvarchar(100) COLLATE NOCASE,
    FGSPPl nvarchar(100) COLLATE NOCASE,
    FEPPl nvarchar(100) COLLATE NOCASE,
    SumaSkladekPlatnik nvarchar(100) COLLATE NOCASE,
    SumaSkladekPracownik nvarchar(100) COLLATE NOCASE,
    ZaliczkaNaPodatek nvarchar(100) COLLATE NOCASE,
    ZaliczkaDoUS nvarchar(100) COLLATE NOCASE,
    ZdrowotneDoOdliczenia nvarchar(100) COLLATE NOCASE,
    ZdrowotneDoOdliczeniaZredukowane nvarchar(100) COLLATE NOCASE,
    ZdrowotneZredukowane nvarchar(100) COLLATE NOCASE,
    Sztuczny nvarchar(100) COLLATE NOCASE
);

-- Pay settings of an employee.
CREATE TABLE PlaceKierowcy (
    DriverID int,
    PensjaZasadnicza nvarchar(100) COLLATE NOCASE,
    DodatekFunkcyjny nvarchar(100) COLLATE NOCASE,
    DodatekStazowy nvarchar(100) COLLATE NOCASE,
    Premia nvarchar(100) COLLATE NOCASE,
    Wymiar nvarchar(100) COLLATE NOCASE,
    CzasRozliczeniowyJednostka nvarchar(100) COLLATE NOCASE,
    CzasRozliczeniowyIlosc nvarchar(100) COLLATE NOCASE,
    CoIleWyplataJednostka nvarchar(100) COLLATE NOCASE,
    CoIleWyplataIlosc nvarchar(100) COLLATE NOCASE,
    PodwyzszoneKosztaUzyskania nvarchar(100) COLLATE NOCASE,
    CzyPrzyslugujeUlga nvarchar(100) COLLATE NOCASE,
    DniChorobowe nvarchar(100) COLLATE NOCASE,
    WykorzystanyUrlop nvarchar(100) COLLATE NOCASE,
    UzywacPodstawDefault nvarchar(100) COLLATE NOCASE,
    PodstawaChorobowe nvarchar(100) COLLATE NOCASE,
    PodstawaChoroboweHr nvarchar(100) COLLATE NOCASE,
    PodstawaZmienneSkladnikiUrlopowe nvarchar(100) COLLATE NOCASE,
    PodstawaPrzestoj nvarchar(100) COLLATE NOCASE,
    PrzestojJakPraca nvarchar(100) COLLATE NOCASE,
    DomyslnyDzienWolny nvarchar(100) COLLATE NOCASE,
    StawkaNaliczana nvarchar(100) COLLATE NOCASE
);

-- Pay amounts of an employee by date.
CREATE TABLE PlaceMikro (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPracownika int,
    Data datetime,
    Wysokosc nvarchar(100) COLLATE NOCASE
);

-- Payments: one per employee and settlement period.
CREATE TABLE Platnosci (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DriverID int,
    Data datetime,
    DataStart datetime,
    DataStop datetime,
    PensjaZasadnicza nvarchar(100) COLLATE NOCASE,
    DodatekFunkcyjny nvarchar(100) COLLATE NOCASE,
    DodatekStazowy nvarchar(100) COLLATE NOCASE,
    Premia nvarchar(100) COLLATE NOCASE,
    Dodatki nvarchar(100) COLLATE NOCASE,
    Norma nvarchar(100) COLLATE NOCASE,
    Nadgodziny nvarchar(100) COLLATE NOCASE,
    DniNominalne nvarchar(100) COLLATE NOCASE,
    DniChoroboweFP nvarchar(100) COLLATE NOCASE,
    DniChoroboweZUS nvarchar(100) COLLATE NOCASE,
    ZaNadgodziny nvarchar(100) COLLATE NOCASE,
    ZaChorobowe nvarchar(100) COLLATE NOCASE,
    ZaChoroboweZUS nvarchar(100) COLLATE NOCASE,
    ZaUrlopy nvarchar(100) COLLATE NOCASE,
    UrlopWypoczynkowy nvarchar(100) COLLATE NOCASE,
    SkladkaZUS nvarchar(100) COLLATE NOCASE,
    Brutto nvarchar(100) COLLATE NOCASE,
    Netto nvarchar(100) COLLATE NOCASE
);

-- Working-time summary of a payment.
CREATE TABLE Podsumowania (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    Start nvarchar(100) COLLATE NOCASE,
    Stop nvarchar(100) COLLATE NOCASE,
    dodatekDyzurowy nvarchar(100) COLLATE NOCASE,
    norma nvarchar(100) COLLATE NOCASE,
    normaSkorygowana nvarchar(100) COLLATE NOCASE,
    pracaRealna nvarchar(100) COLLATE NOCASE,
    przestoj nvarchar(100) COLLATE NOCASE,
    przestojPoczatkowy nvarchar(100) COLLATE NOCASE,
    nadgodziny50 nvarchar(100) COLLATE NOCASE,
    nadgodziny100 nvarchar(100) COLLATE NOCASE,
    dyzur50 nvarchar(100) COLLATE NOCASE,
    dyzur100 nvarchar(100) COLLATE NOCASE,
    rekompensataDyzur50 nvarchar(100) COLLATE NOCASE,
    rekompensataDyzur100 nvarchar(100) COLLATE NOCASE,
    rekompensataNadgodziny50 nvarchar(100) COLLATE NOCASE,
    rekompensataNadgodziny100 nvarchar(100) COLLATE NOCASE,
    godzinyNiS nvarchar(100) COLLATE NOCASE,
    godzinySredniookresowe nvarchar(100) COLLATE NOCASE,
    nocne nvarchar(100) COLLATE NOCASE,
    pracaWTrudnychWarunkach nvarchar(100) COLLATE NOCASE,
    urlopWypoczynkowy nvarchar(100) COLLATE NOCASE,
    urlopOkolicznosciowy nvarchar(100) COLLATE NOCASE,
    urlopBezplatny nvarchar(100) COLLATE NOCASE,
    nieobecnoscUsprawiedliwiona nvarchar(100) COLLATE NOCASE,
    nieobecnoscNieusprawiedliwiona nvarchar(100) COLLATE NOCASE,
    chorobowe100 nvarchar(100) COLLATE NOCASE,
    chorobowe100hrs nvarchar(100) COLLATE NOCASE,
    chorobowe100ZUS nvarchar(100) COLLATE NOCASE,
    chorobowe100hrsZUS nvarchar(100) COLLATE NOCASE,
    chorobowe80 nvarchar(100) COLLATE NOCASE,
    chorobowe80hrs nvarchar(100) COLLATE NOCASE,
    chorobowe80ZUS nvarchar(100) COLLATE NOCASE,
    chorobowe80hrsZUS nvarchar(100) COLLATE NOCASE,
    chorobowe70 nvarchar(100) COLLATE NOCASE,
    chorobowe70hrs nvarchar(100) COLLATE NOCASE,
    chorobowe70ZUS nvarchar(100) COLLATE NOCASE,
    chorobowe70hrsZUS nvarchar(100) COLLATE NOCASE,
    akordowa nvarchar(100) COLLATE NOCASE,
    prowizyjna nvarchar(100) COLLATE NOCASE,
    ileDni nvarchar(100) COLLATE NOCASE
);

-- How an employee's pay is paid out.
CREATE TABLE RozkladWyplaty (
    DriverID int,
    NaROR nvarchar(100) COLLATE NOCASE,
    Przekazem nvarchar(100) COLLATE NOCASE,
    Gotowka nvarchar(100) COLLATE NOCASE
);

-- Contributions and tax booked with a payment.
CREATE TABLE SkladkiZaksiegowane (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    Baza nvarchar(100) COLLATE NOCASE,
    BazaDoZdrowotnego nvarchar(100) COLLATE NOCASE,
    UEmerytalnePracownik nvarchar(100) COLLATE NOCASE,
    UEmerytalnePlatnik nvarchar(100) COLLATE NOCASE,
    URentowePracownik nvarchar(100) COLLATE NOCASE,
    URentowePlatnik nvarchar(100) COLLATE NOCASE,
    UWypadkowePracownik nvarchar(100) COLLATE NOCASE,
    UWypadkowePlatnik nvarchar(100) COLLATE NOCASE,
    UChorobowePracownik nvarchar(100) COLLATE NOCASE,
    UChorobowePlatnik nvarchar(100) COLLATE NOCASE,
    UZdrowotnePracownik nvarchar(100) COLLATE NOCASE,
    UZdrowotnePlatnik nvarchar(100) COLLATE NOCASE,
    ZaliczkaDoPodatku nvarchar(100) COLLATE NOCASE,
    ZdrowotneDoOdliczenia nvarchar(100) COLLATE NOCASE,
    FunduszPracyPlatnik nvarchar(100) COLLATE NOCASE,
    FGSPPlatnik nvarchar(100) COLLATE NOCASE,
    FEPPlatnik nvarchar(100) COLLATE NOCASE,
    ProcEmerytalnePr nvarchar(100) COLLATE NOCASE,
    ProcEmerytalnePl nvarchar(100) COLLATE NOCASE,
    ProcRentowePr nvarchar(100) COLLATE NOCASE,
    ProcRentowePl nvarchar(100) COLLATE NOCASE,
    ProcWypadkowePr nvarchar(100) COLLATE NOCASE,
    ProcWypadkowePl nvarchar(100) COLLATE NOCASE,
    ProcChorobowePr nvarchar(100) COLLATE NOCASE,
    ProcChorobowePl nvarchar(100) COLLATE NOCASE,
    ProcZdrowotne nvarchar(100) COLLATE NOCASE,
    ProcZdrowotneDoOdliczenia nvarchar(100) COLLATE NOCASE,
    ProcPodatek1 nvarchar(100) COLLATE NOCASE,
    ProcPodatek2 nvarchar(100) COLLATE NOCASE,
    ProcFP nvarchar(100) COLLATE NOCASE,
    ProcFGSP nvarchar(100) COLLATE NOCASE
);

-- Contribution and tax rates per month; Data is the month as yyyy-MM text.
CREATE TABLE Ubezpieczenia (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Data nvarchar(100) COLLATE NOCASE,
    ZaliczkaPodatek nvarchar(100) COLLATE NOCASE,
    ZdrowotneDoOdliczenia nvarchar(100) COLLATE NOCASE,
    PlZdrowotne nvarchar(100) COLLATE NOCASE,
    PrZdrowotne nvarchar(100) COLLATE NOCASE,
    PlChorobowe nvarchar(100) COLLATE NOCASE,
    PrChorobowe nvarchar(100) COLLATE NOCASE,
    PlWypadkowe nvarchar(100) COLLATE NOCASE,
    PrWypadkowe nvarchar(100) COLLATE NOCASE,
    PlRentowe nvarchar(100) COLLATE NOCASE,
    PrRentowe nvarchar(100) COLLATE NOCASE,
    PlEmerytalne nvarchar(100) COLLATE NOCASE,
    PrEmerytalne nvarchar(100) COLLATE NOCASE,
    PlFP nvarchar(100) COLLATE NOCASE,
    PrFP nvarchar(100) COLLATE NOCASE,
    PlFGSP nvarchar(100) COLLATE NOCASE,
    PrFGSP nvarchar(100) COLLATE NOCASE,
    PlFEP nvarchar(100) COLLATE NOCASE,
    PrFEP nvarchar(100) COLLATE NOCASE
);

-- Employment contracts; the dates are kept as text.
CREATE TABLE Umowa (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPracownika int,
    CzasUmowy nvarchar(100) COLLATE NOCASE,
    IloscMiesiecy nvarchar(100) COLLATE NOCASE,
    Stanowisko nvarchar(100) COLLATE NOCASE,
    DataZawarcia nvarchar(100) COLLATE NOCASE,
    DataRozpoczeciaPracy nvarchar(100) COLLATE NOCASE
);

-- Tax offices with their bank accounts.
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

-- The program's settings (one row, written by DBUpdater's step 2.00).
CREATE TABLE Ustawienia (
    Ulga nvarchar(100) COLLATE NOCASE,
    KosztyUzyskaniaLow nvarchar(100) COLLATE NOCASE,
    KosztyUzyskaniaHigh nvarchar(100) COLLATE NOCASE
);

-- Pay settings booked with a payment.
CREATE TABLE UstawieniaPlacoweZaksiegowane (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDPlatnosci int,
    PensjaZasadnicza nvarchar(100) COLLATE NOCASE,
    DodatekFunkcyjny nvarchar(100) COLLATE NOCASE,
    DodatekStazowy nvarchar(100) COLLATE NOCASE,
    Premia nvarchar(100) COLLATE NOCASE,
    DzienChorobowego nvarchar(100) COLLATE NOCASE,
    GodzinaChorobowego nvarchar(100) COLLATE NOCASE,
    ZmienneUrlopowe nvarchar(100) COLLATE NOCASE,
    NieobecnoscUsprawiedliwiona nvarchar(100) COLLATE NOCASE,
    Wymiar nvarchar(100) COLLATE NOCASE,
    CzasRozliczeniowyIlosc nvarchar(100) COLLATE NOCASE,
    CzasRozliczeniowyJednostka nvarchar(100) COLLATE NOCASE,
    PodwyzszoneKosztaUzyskania nvarchar(100) COLLATE NOCASE,
    CzyPrzyslugujeUlga nvarchar(100) COLLATE NOCASE,
    CzyMaKomornika nvarchar(100) COLLATE NOCASE,
    WykorzystanyUrlop nvarchar(100) COLLATE NOCASE,
    DniChorobowe nvarchar(100) COLLATE NOCASE,
    PrzestojJakPlaca nvarchar(100) COLLATE NOCASE,
    Przestoj nvarchar(100) COLLATE NOCASE
);

-- Clauses of a contract.
CREATE TABLE WarunkiUmowy (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IDUmowy int,
    Naglowek nvarchar(100) COLLATE NOCASE,
    Tresc ntext COLLATE NOCASE
);

-- The schema version that DBUpdater reads and moves on, step by step.
CREATE TABLE Wersja (
    Wersja nvarchar(10) COLLATE NOCASE
);

INSERT INTO Wersja (Wersja) VALUES ('1');
