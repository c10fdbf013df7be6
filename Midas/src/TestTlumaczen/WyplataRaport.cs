/*
 * Collects one payroll report: the norm, then for each pay component an hour or day count, an
 * amount and a ...Jednostka unit rate. The class computes nothing; keeping counts, amounts and
 * unit rates consistent falls to the code that fills it.
 */
namespace TestTlumaczen
{
    public class WyplataRaport
    {
        /// <summary>
        /// normaSkorygowana sits beside norma, so a report can carry both the plain and the
        /// corrected value.
        /// </summary>
        public int norma;
        public int normaSkorygowana;
        public double wynagrodzenieZasadniczeNormalne;
        public double dodatekFunkcyjnyNormalny;
        public double dodatekStazowyNormalny;

        /// <summary>
        /// The ...Jednostka fields hold per-unit rates next to the totals above them.
        /// </summary>
        public double wynagrodzenieZasadniczeNormalneJednostka;
        public double dodatekFunkcyjnyNormalnyJednostka;
        public double dodatekStazowyNormalnyJednostka;

        /// <summary>
        /// Only unworked overtime and duty appear as counts in this report.
        /// </summary>
        public int nadgodziny100nieodrobione;
        public int nadgodziny50nieodrobione;
        public double wynagrodzenieNadgodziny100;
        public double wynagrodzenieNadgodziny50;

        public double wynagrodzenieNadgodziny100Jednostka;
        public double wynagrodzenieNadgodziny50Jednostka;

        public int dyzur50nieodrobiony;
        public int dyzur100nieodrobiony;
        public double wynagrodzenieDyzur100;
        public double wynagrodzenieDyzur50;

        public double wynagrodzenieDyzur100Jednostka;
        public double wynagrodzenieDyzur50Jednostka;

        public int godzinySwiateczne;
        public int godzinySrednioOkresowe;
        public double wynagrodzenieGodzinySwiateczne;
        public double wynagrodzenieSrednioOkresowe;

        public double wynagrodzenieGodzinySwiateczneJednostka;
        public double wynagrodzenieSrednioOkresoweJednostka;


        /// <summary>
        /// Sick leave is split into three rates, each with a day count, an amount and a deduction.
        /// </summary>
        public int dniChorobowe100;
        public int dniChorobowe80;
        public int dniChorobowe70;

        public double wynagrodzenieChorobowe100;
        public double wynagrodzenieChorobowe80;
        public double wynagrodzenieChorobowe70;

        public double odliczenieChorobowe100;
        public double odliczeniChorobowe80;
        public double odliczenieChorobowe70;

        public double wynagrodzenieChorobowe100Jednostka;
        public double wynagrodzenieChorobowe80Jednostka;
        public double wynagrodzenieChorobowe70Jednostka;

        /// <summary>
        /// A single deduction unit rate covers all three sick-leave rates.
        /// </summary>
        public double odliczenieChoroboweJednostka;

        public int urlopWypoczynkowy;
        public int urlopOkolicznosciowy;
        public double wynagrodzenieUrlopWypoczynkowy;
        public double wynagrodzenieUrlopOkolicznosciowy;

        public double wynagrodzenieUrlopWypoczynkowyJednostka;
        public double wynagrodzenieUrlopOkolicznosciowyJednostka;

        /// <summary>
        /// Only absence with pay has an amount and a unit rate; absence without pay is a count
        /// only.
        /// </summary>
        public int nieobecnoscZWynagrodzieniem;
        public int nieobecnoscBezWynagrodzenia;
        public double wynagrodzenieNieobecnoscZWynagrodzeniem;
        public double wynagrodzenieNieobecnoscZWynagrodzeniemJednostka;

        /// <summary>
        /// Night and hardship hours carry their own counts, amounts and unit rates.
        /// </summary>
        public int godzinyNocne;
        public int godzinyWTrudnychWarunkach;
        public double wynagrodzenieGodzinyNocne;
        public double wynagrodzenieGodzinyWTrudnychWarunkach;

        public double wynagrodzenieGodzinyNocneJednostka;
        public double wynagrodzenieGodzinyWTrudnychWarunkachJednostka;

        public WyplataRaport() { }
    }
}
