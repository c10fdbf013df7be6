using System.Collections.Generic;

namespace Midas
{
    /// <summary>
    /// Choices of the combo boxes in the day grid of WindowPaymentDetails. The names are the
    /// texts WindowPaymentDetails.WypelnijDataSet2 writes into the Swieto and TypNieobecnosci
    /// columns, so a row shows its own value as the selected item.
    /// </summary>
    public static class ListsStrings
    {
        /// <summary>
        /// Swieto column: "0" a working day, "1" a Sunday or holiday, "2" a day off.
        /// </summary>
        public static List<PozycjaListy> typyDni = new List<PozycjaListy>
        {
            new PozycjaListy("0", "dzień roboczy"),
            new PozycjaListy("1", "niedziela / święto"),
            new PozycjaListy("2", "dzień wolny")
        };

        /// <summary>
        /// TypNieobecnosci column; "---" is a day without an absence.
        /// </summary>
        public static List<PozycjaListy> typyNieobecnosci = new List<PozycjaListy>
        {
            new PozycjaListy("---", "---"),
            new PozycjaListy("Chorobowe 100", "Chorobowe 100"),
            new PozycjaListy("Chorobowe 80", "Chorobowe 80"),
            new PozycjaListy("Chorobowe 70", "Chorobowe 70"),
            new PozycjaListy("Urlop Wypoczynkowy", "Urlop Wypoczynkowy"),
            new PozycjaListy("Urlop Okolicznościowy", "Urlop Okolicznościowy"),
            new PozycjaListy("Urlop Bezpłatny", "Urlop Bezpłatny"),
            new PozycjaListy("Nieobecność Usprawiedliwiona", "Nieobecność Usprawiedliwiona"),
            new PozycjaListy("Nieobecność Nieusprawiedliwiona", "Nieobecność Nieusprawiedliwiona"),
            new PozycjaListy("Niezatrudniony", "Niezatrudniony")
        };
    }
}
