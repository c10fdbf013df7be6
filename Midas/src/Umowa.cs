namespace Midas
{
    /// <summary>
    /// What every contract has: its own row ID and the employee it belongs to. KierowcaUmowa
    /// (employment), UmowaZlecenie (mandate) and UmowaODzielo (specific work) derive from it, so
    /// the loaders can hand any of them over as an Umowa and have it sorted to its driver.
    /// </summary>
    public class Umowa
    {
        /// <summary>
        /// Tax-deductible cost codes of a contract for specific work, the same numbers
        /// DanePlacoweKierowcy.kosztaUzyskania uses: 2 deducts 20% of the base and 4 deducts 50%.
        /// UmowaODzielo.kosztyUzyskania holds one of them.
        /// </summary>
        public enum iKoszty
        {
            a20 = 2,
            a50 = 4
        }

        public int ID;
        public int IDPracownika;
    }
}
