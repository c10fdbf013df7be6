namespace Midas
{
    /// <summary>
    /// Numbers the program stores in the database or passes between its loaders, named by what
    /// they mean.
    /// </summary>
    public static class Globals
    {
        // Platnosci.TypUmowy: the kind of contract a payment settles (0 is employment).
        public const int ST_UMOWA_ZLECENIE = 1;
        public const int ST_DZIELO = 2;

        // cashLevel of Comms.WczytajPlatnosciSpecialized: which payments of a contract go into the
        // flat-rate tax return PIT-8AR. 1 keeps gross pay up to 200 zł; 3 keeps larger payments
        // made with no deductible costs (contractors from abroad).
        public const int PT_WYPLATA_NA_RACHUNEK = 1;
        public const int PT_WYPLATA_W_KASIE = 3;

        // zapytanie of Comms.WczytajDodatkoweSwiadczenia: 1 looks the benefits up by payment ID.
        public const int TS_PLATNOSC = 1;

        // DodatkoweSwiadczeniaDlaPlatnosci.TypUmowy (and WarunkiUmowy.TypUmowy): mandate contract.
        public const int DT_UMOWA_ZLECENIE = 1;

        // Kierowcy.TypUmowy: 0 is a worker with a contract of employment, 1 is "brak umowy".
        public const int SK_UMOWA_O_PRACE = 0;

        // Layout of WindowWybierzDetaleRaportowe: 0 asks for a year only.
        public const int WT_PERSONEL = 0;
    }
}
