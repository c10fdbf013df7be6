/*
 * Turns one employee's monthly time summary and pay breakdown into a single report row.
 * PrzygotujDSDoRaportu takes a Podsumowanie of counted times, a Platnosci of computed amounts, a
 * DaneDoPrzeliczen of rates and the final pay, and copies, nets or sums them into public fields.
 * PrzygotujDataRow then writes those fields into a caller-supplied DataRow by column name,
 * formatting time counts with Pomocnicze.Minuty2Time and passing amounts through as numbers. The
 * fields are the only state the two methods share, so the row shows whatever the most recent
 * PrzygotujDSDoRaportu call stored.
 */
namespace Midas
{
    /// <summary>
    /// Holds one employee's monthly figures for the salary report. Call PrzygotujDSDoRaportu first;
    /// until then every field is zero and PrzygotujDataRow writes zeros.
    /// </summary>
    public class RaportWynagrodzenia
    {
        /// <summary>
        /// Integer counts taken from Podsumowanie; most are written through Minuty2Time, while
        /// chorobowe70, chorobowe80, chorobowe100, urlopMacierzynski and urlopWychowawczy are
        /// written as plain integers.
        /// </summary>
        public int normaSkorygowana, norma, pracaRealna, pracaWNormie, n50Wszystkie, nSredniotygodnioweWszystkie, n100Wszystkie, ponadwymiarowe, ponadwymiaroweWszystkie, rekompensataN50, rekompensataN100, nadgodziny100, nadgodziny50, dyzur100, dyzur50, chorobowe70, chorobowe80, chorobowe100, chorobowe70h, chorobowe80h, chorobowe100h, pracaNiS, nieobecnoscUsprawiedliwiona, urlopWypoczynkowy, urlopOkolicznosciowy, urlopBezplatny, nieobecnoscUsprawiedliwionaBezplatna, nieobecnoscNieusprawidliwiona, nadgodzinySredniookresowe, pracaSzkodliwa, pracaNocna, przestoj, urlopMacierzynski, urlopWychowawczy, pracaNiSWszystko;
        /// <summary>
        /// Rates, bases and money amounts taken from DaneDoPrzeliczen and Platnosci, plus the final
        /// pay in wyplata; these are written to the row without time formatting.
        /// </summary>
        public double wyplata, pracaH, pracaWNormieSuma, n50JakoPraca, n100JakoPraca, nSredniotygodnioweJakPraca, totalPZasadnicza, totalDFunkcyjny, totalDStazowy, totalPrNocna, totalPrzestoj, totalN50, totalN100, totalD50, totalD100, totalCh100, totalCh70, totalCh80, totalCh100hrs, totalCh80hrs, totalCh70hrs, totalPrWTrudnychWarunkach, totalNiS, totalSredniotygodniowe, totalUrlopWyp, totalUrlopOkol, totalNieobecnoscUspr, totalMacierzynski,totalPracaRealna, totalPonadwymiarowe, ponadwymiaroweJakPraca, nadgodzinyH, pZasadnicza, dFunkcyjny, dStazowy, pZasadniczaH, dFunkcyjnyH, dStazowyH, nadgodziny100H, nadgodziny50H, dzienChorbowego, godzinaChorobowego, pracaNiSperH, zmienneSkladnikiUrlopoweWyp, zmienneSkladnikiUrlopoweOkol, nieobecnoscUsprawiedliwionaH, nadgodznySredniookresoweH, pracaSzkodliwaH, premia, pracaNocnaH, przestojH, urlopWypoczynkowyH, dyzur100h, dyzur50h, ponadwymiarowePerH;
        /// <summary>
        /// Every argument is dereferenced, so none may be null, and pensjaSzczegoly.listaWyrownan
        /// is read at indexes 0 to 6, so it needs at least seven entries or an
        /// IndexOutOfRangeException stops the method partway, leaving earlier fields set and later
        /// ones unchanged. Calling it again overwrites every field it sets.
        /// </summary>
        public void PrzygotujDSDoRaportu(Platnosci pensjaSzczegoly, Podsumowanie podsumowanie, double placa, DaneDoPrzeliczen daneDoPrzeliczen) 
        {
            // Deducts each leave, absence and sick-hour count from the norm. For example norma
            // 9600, urlopWypoczynkowy 480 and chorobowe80hrs 960 with the rest zero give 8160.
            // Nothing clamps the result, so deductions larger than the norm give a negative value.
            // Both the employer and the ZUS sick-hour variants are subtracted, matching the
            // combined chorobowe*h fields set further down.
            int normaSkorygowana = podsumowanie.norma - podsumowanie.urlopWypoczynkowy - podsumowanie.nieobecnoscUsprawiedliwionaBezplatna - podsumowanie.urlopOkolicznosciowy - podsumowanie.urlopBezplatny - podsumowanie.chorobowe100hrs - podsumowanie.chorobowe70hrs - podsumowanie.chorobowe80hrs - podsumowanie.chorobowe80hrsZUS - podsumowanie.chorobowe70hrsZUS - podsumowanie.chorobowe100hrsZUS - podsumowanie.urlopMacierzynskihrs - podsumowanie.urlopWychowawczyhrs;
            // This local is a money amount: four time counts, each passed through ZaokraglijCzas
            // with 60d, multiplied by the combined hourly rate. It only feeds totalPracaRealna.
            // The field this.pracaRealna is set separately from podsumowanie.pracaRealna. The same
            // three-part hourly rate is also summed for pracaH and pracaWNormieSuma, so changing
            // how the rate is made up means changing all three places.
            double pracaRealna = ((Pomocnicze.ZaokraglijCzas(podsumowanie.pracaWNormie, 60d) + Pomocnicze.ZaokraglijCzas(podsumowanie.stygTeraz, 60d) + Pomocnicze.ZaokraglijCzas(podsumowanie.n50zTeraz, 60d) + Pomocnicze.ZaokraglijCzas(podsumowanie.n100zTeraz, 60d)) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH));
            this.normaSkorygowana = normaSkorygowana;
            this.norma = podsumowanie.norma;
            this.pracaRealna = podsumowanie.pracaRealna;
            this.pracaH = Pomocnicze.ObjectToDouble(daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH);
            // Adds the corrections at indexes 0, 1 and 2 of listaWyrownan, which are the same ones
            // added to the base, function and seniority totals further down, and then rounds the
            // sum with Zaokraglij.
            this.pracaWNormieSuma = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.pracaWNormie, 60d) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH) + pensjaSzczegoly.listaWyrownan[0] + pensjaSzczegoly.listaWyrownan[1] + pensjaSzczegoly.listaWyrownan[2]);
            this.pracaWNormie = podsumowanie.pracaWNormie;
            this.n50Wszystkie = podsumowanie.n50zTeraz;
            this.nSredniotygodnioweWszystkie = podsumowanie.stygTeraz;
            this.n100Wszystkie = podsumowanie.n100zTeraz;
            this.n50JakoPraca = pensjaSzczegoly.n50zTeraz;
            this.n100JakoPraca = pensjaSzczegoly.n100zTeraz;
            this.nSredniotygodnioweJakPraca = pensjaSzczegoly.zaSrTTeraz;
            this.rekompensataN50 = podsumowanie.rekompensataNadgodziny50;
            this.rekompensataN100 = podsumowanie.rekompensataNadgodziny100;
            // Each of these values is formatted to text and parsed back under the current culture.
            // A value whose text is not a number makes double.Parse throw a FormatException.
            this.pZasadnicza = double.Parse(daneDoPrzeliczen.wynagrodzenieZasadnicze.ToString());
            this.dFunkcyjny = double.Parse(daneDoPrzeliczen.dodatekFunkcyjny.ToString());
            this.dStazowy = double.Parse(daneDoPrzeliczen.dodatekStazowy.ToString());
            this.pZasadniczaH = double.Parse(daneDoPrzeliczen.wynagrodzenieZasadniczePerH.ToString());
            this.dFunkcyjnyH = double.Parse(daneDoPrzeliczen.dodatekFunkcyjnyPerH.ToString());
            this.dStazowyH = double.Parse(daneDoPrzeliczen.dodatekStazowyPerH.ToString());
            this.nadgodziny100H = double.Parse(daneDoPrzeliczen.nadgodziny100.ToString());
            this.nadgodziny50H = double.Parse(daneDoPrzeliczen.nadgodziny50.ToString());
            this.dyzur100h = double.Parse(daneDoPrzeliczen.dyzur100.ToString());
            this.dyzur50h = double.Parse(daneDoPrzeliczen.dyzur50.ToString());
            // Each overtime and duty count is reduced by its compensation count. For example
            // nadgodziny100 240 with rekompensataNadgodziny100 120 gives 120. Only the two
            // overtime compensations are stored separately in the rekompensata fields; the duty
            // compensations are used only for this netting.
            this.nadgodziny100 = podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100;
            this.nadgodziny50 = podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50;
            this.dyzur100 = podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100;
            this.dyzur50 = podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50;
            this.dzienChorbowego = double.Parse(daneDoPrzeliczen.zaDzienChorobowego.ToString());
            this.godzinaChorobowego = double.Parse(daneDoPrzeliczen.dodatekStazowyZaHChorobyDoSposobuDrugiego.ToString());
            this.chorobowe70 = podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS;
            this.chorobowe70h = podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS;
            this.chorobowe80 = podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS;
            this.chorobowe80h = podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS;
            this.chorobowe100 = podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS;
            this.chorobowe100h = podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS;
            this.pracaNiS = podsumowanie.godzinyNiS;
            // ObjectToLDouble returns text here, which double.Parse turns back into a number.
            this.pracaNiSperH = double.Parse(Pomocnicze.ObjectToLDouble(daneDoPrzeliczen.nis));
            // The unrounded zmienneSkladnikiUrlopowe is summed with bazaWypoczynkowego for
            // urlopWypoczynkowyH below; only this field stores the rounded value.
            this.zmienneSkladnikiUrlopoweWyp = Pomocnicze.Zaokraglij(daneDoPrzeliczen.zmienneSkladnikiUrlopowe);
            this.zmienneSkladnikiUrlopoweOkol = Pomocnicze.Zaokraglij(daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy);
            this.nieobecnoscUsprawiedliwiona = podsumowanie.nieobecnoscUsprawiedliwiona;
            this.nieobecnoscUsprawiedliwionaH = double.Parse(daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia.ToString());
            this.urlopWypoczynkowy = podsumowanie.urlopWypoczynkowy;
            this.urlopOkolicznosciowy = podsumowanie.urlopOkolicznosciowy;
            this.urlopBezplatny = podsumowanie.urlopBezplatny;
            this.nieobecnoscNieusprawidliwiona = podsumowanie.nieobecnoscNieusprawiedliwiona;
            this.nieobecnoscUsprawiedliwionaBezplatna = podsumowanie.nieobecnoscUsprawiedliwionaBezplatna;
            this.nadgodzinySredniookresowe = podsumowanie.godzinySrednioOkresowe;
            this.nadgodznySredniookresoweH = double.Parse(daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione.ToString());
            this.pracaSzkodliwa = podsumowanie.pracaWTrudnychWarunkach;
            this.pracaSzkodliwaH = double.Parse(daneDoPrzeliczen.pracaWTrudnychWarunkach.ToString());
            this.premia = double.Parse(daneDoPrzeliczen.premia.ToString());
            this.pracaNocna = podsumowanie.nocne;
            this.pracaNocnaH = double.Parse(daneDoPrzeliczen.godzinyNocne.ToString());
            // The pay passed in is stored as given and written unchanged to the Wyplata column.
            this.wyplata = double.Parse(placa.ToString());
            this.przestoj = podsumowanie.Przestoj;
            this.przestojH = Pomocnicze.ObjectToDouble(daneDoPrzeliczen.przestoj);
            // Combines the base and variable leave components into one rate. This differs from
            // zmienneSkladnikiUrlopoweWyp, which holds only the rounded variable part.
            this.urlopWypoczynkowyH = Pomocnicze.ObjectToDouble(daneDoPrzeliczen.bazaWypoczynkowego + daneDoPrzeliczen.zmienneSkladnikiUrlopowe);
            // listaWyrownan indexes map to columns as follows: 0 base pay, 1 function allowance, 2
            // seniority allowance, 3 idle time, 4 rest leave, 5 occasional leave, 6 paid absence.
            // Adding a correction type means adding both the index and its total here.
            this.totalPZasadnicza = pensjaSzczegoly.placaZasadnicza + pensjaSzczegoly.listaWyrownan[0];
            this.totalDFunkcyjny = pensjaSzczegoly.dodatekFunkcyjny + pensjaSzczegoly.listaWyrownan[1];
            this.totalDStazowy = pensjaSzczegoly.dodatekStazowy + pensjaSzczegoly.listaWyrownan[2];
            this.totalPrNocna = pensjaSzczegoly.nocne;
            this.totalPrzestoj = pensjaSzczegoly.przestoj + pensjaSzczegoly.listaWyrownan[3];
            this.totalN50 = pensjaSzczegoly.n50;
            this.totalN100 = pensjaSzczegoly.n100;
            this.totalD50 = pensjaSzczegoly.d50;
            this.totalD100 = pensjaSzczegoly.d100;
            this.totalCh100 = pensjaSzczegoly.c100;
            this.totalCh80 = pensjaSzczegoly.c80;
            this.totalCh70 = pensjaSzczegoly.c70;
            this.totalCh100hrs = pensjaSzczegoly.c100h;
            this.totalCh80hrs = pensjaSzczegoly.c80h;
            this.totalCh70hrs = pensjaSzczegoly.c70h;
            this.totalPrWTrudnychWarunkach = pensjaSzczegoly.trudneWarunki;
            this.totalNiS = pensjaSzczegoly.nis;
            this.totalSredniotygodniowe = pensjaSzczegoly.sredniotygodniowe;
            this.totalUrlopWyp = pensjaSzczegoly.urlopWyp + pensjaSzczegoly.listaWyrownan[4];
            this.totalUrlopOkol = pensjaSzczegoly.urlopOkol + pensjaSzczegoly.listaWyrownan[5];
            this.totalNieobecnoscUspr = pensjaSzczegoly.nieobecnoscUsprawiedliwiona + pensjaSzczegoly.listaWyrownan[6];
            this.urlopMacierzynski = podsumowanie.urlopMacierzynski;
            this.totalMacierzynski = pensjaSzczegoly.macierzynski;
            // Uses the money amount from the local at the top of the method, not the field of the
            // same name, and adds the first three corrections before rounding.
            this.totalPracaRealna = Pomocnicze.Zaokraglij(pracaRealna+ pensjaSzczegoly.listaWyrownan[0] + pensjaSzczegoly.listaWyrownan[1]+ pensjaSzczegoly.listaWyrownan[2]);
            this.urlopWychowawczy = podsumowanie.urlopWychowawczy;
            // Sums three overtime base parts and rounds the result. PrzygotujDataRow writes it as
            // text through ObjectToLDouble.
            this.nadgodzinyH = Pomocnicze.Zaokraglij(daneDoPrzeliczen.podstawaNadgodzinDFH + daneDoPrzeliczen.podstawaNadgodzinDSH+ daneDoPrzeliczen.podstawaNadgodzinH);
            this.ponadwymiarowe = podsumowanie.ponadwymiarowe;
            this.ponadwymiarowePerH = daneDoPrzeliczen.ponadwymiarowePerH;
            this.totalPonadwymiarowe = pensjaSzczegoly.zaDodatekPonadwymiarowych;
            this.ponadwymiaroweJakPraca = pensjaSzczegoly.zaPonadwymiarowe;
            this.pracaNiSWszystko = podsumowanie.godzinyNiSWszystkie;
        }
        /// <summary>
        /// Writes every field into the given row by column name and returns that same row. The
        /// row's table must define each of these columns, because indexing a DataRow by a missing
        /// name throws an ArgumentException, and the values must fit the column types.
        /// </summary>
        public System.Data.DataRow PrzygotujDataRow(System.Data.DataRow dr)
        {
            // Time counts go through Minuty2Time. PracaH, PracaWNormieSuma and NadgodzinyPodstawaH
            // go through ObjectToLDouble. Every other value is assigned as it is.
            dr["NormaSkorygowana"] = Pomocnicze.Minuty2Time(normaSkorygowana);
            dr["Norma"] = Pomocnicze.Minuty2Time(norma);
            dr["PracaRealna"] = Pomocnicze.Minuty2Time(pracaRealna);
            dr["PracaH"] = Pomocnicze.ObjectToLDouble(pracaH);
            dr["PracaWNormieSuma"] = Pomocnicze.ObjectToLDouble(pracaWNormieSuma);
            dr["PracaWNormie"] = Pomocnicze.Minuty2Time(pracaWNormie);
            dr["N50Wszystkie"] = Pomocnicze.Minuty2Time(n50Wszystkie);
            dr["NSredniotygodnioweWszystkie"] = Pomocnicze.Minuty2Time(nSredniotygodnioweWszystkie);
            dr["N100Wszystkie"] = Pomocnicze.Minuty2Time(n100Wszystkie);
            dr["N50JakoPraca"] = n50JakoPraca;
            dr["N100JakoPraca"] = n100JakoPraca;
            dr["NSredniotygodnioweJakoPraca"] = nSredniotygodnioweJakPraca;
            dr["RekompensataN50"] = Pomocnicze.Minuty2Time(rekompensataN50);
            dr["RekompensataN100"] = Pomocnicze.Minuty2Time(rekompensataN100);
            dr["PZasadnicza"] = pZasadnicza;
            dr["DFunkcyjny"] = dFunkcyjny;
            dr["DStazowy"] = dStazowy;
            dr["PZasadniczaH"] = pZasadniczaH;
            dr["DFunkcyjnyH"] = dFunkcyjnyH;
            dr["DStazowyH"] = dStazowyH;
            dr["Nadgodziny100H"] = nadgodziny100H;
            dr["Nadgodziny50H"] = nadgodziny50H;
            dr["Dyzur100H"] = dyzur100h;
            dr["Dyzur50H"] = dyzur50h;
            dr["Nadgodziny100"] = Pomocnicze.Minuty2Time(nadgodziny100);
            dr["Nadgodziny50"] = Pomocnicze.Minuty2Time(nadgodziny50);
            dr["Dyzur100"] = Pomocnicze.Minuty2Time(dyzur100);
            dr["Dyzur50"] = Pomocnicze.Minuty2Time(dyzur50);
            dr["DzienChorobowego"] = dzienChorbowego;
            dr["GodzinaChorobowego"] = godzinaChorobowego;
            dr["Chorobowe70"] = chorobowe70;
            dr["Chorobowe70H"] = Pomocnicze.Minuty2Time(chorobowe70h);
            dr["Chorobowe80"] = chorobowe80;
            dr["Chorobowe80H"] = Pomocnicze.Minuty2Time(chorobowe80h);
            dr["Chorobowe100"] = chorobowe100;
            dr["Chorobowe100H"] = Pomocnicze.Minuty2Time(chorobowe100h);
            // When the counted NiS time differs from the full NiS time, both are shown as
            // "counted(full)". For example 120 and 180 become Minuty2Time(120) followed by
            // Minuty2Time(180) in brackets. When they are equal, only one value is written.
            dr["PracaNiS"] = pracaNiS != pracaNiSWszystko? Pomocnicze.Minuty2Time(pracaNiS) + "(" + Pomocnicze.Minuty2Time(pracaNiSWszystko) + ")": Pomocnicze.Minuty2Time(pracaNiS);
            dr["PracaNiSPerH"] = pracaNiSperH;
            dr["ZmienneSkladnikiUrlopoweWyp"] = zmienneSkladnikiUrlopoweWyp;
            dr["ZmienneSkladnikiUrlopoweOkol"] = zmienneSkladnikiUrlopoweOkol;
            dr["NieobecnoscUsprawiedliwiona"] = Pomocnicze.Minuty2Time(nieobecnoscUsprawiedliwiona);
            dr["NieobecnoscUsprawiedliwionaH"] = nieobecnoscUsprawiedliwionaH;
            dr["UrlopWypoczynkowy"] = Pomocnicze.Minuty2Time(urlopWypoczynkowy);
            dr["UrlopOkolicznosciowy"] = Pomocnicze.Minuty2Time(urlopOkolicznosciowy);
            dr["UrlopBezplatny"] = Pomocnicze.Minuty2Time(urlopBezplatny);
            dr["NieobecnoscNieusprawiedliwiona"] = Pomocnicze.Minuty2Time(nieobecnoscNieusprawidliwiona);
            dr["NadgodzinySredniookresowe"] = Pomocnicze.Minuty2Time(nadgodzinySredniookresowe);
            dr["NadgodzinySredniookresoweH"] = nadgodznySredniookresoweH;
            dr["PracaSzkodliwa"] = Pomocnicze.Minuty2Time(pracaSzkodliwa);
            dr["PracaSzkodliwaH"] = pracaSzkodliwaH;
            dr["Premia"] = premia;
            dr["PracaNocna"] = Pomocnicze.Minuty2Time(pracaNocna);
            dr["PracaNocnaH"] = pracaNocnaH;
            dr["Wyplata"] = wyplata;
            dr["Przestoj"] = Pomocnicze.Minuty2Time(przestoj);
            dr["PrzestojPerH"] = przestojH;
            dr["UrlopWypoczynkowyH"] = urlopWypoczynkowyH;
            dr["TotalPZasadnicza"] = totalPZasadnicza;
            dr["TotalDFunkcyjny"] = totalDFunkcyjny;
            dr["TotalDStazowy"] = totalDStazowy;
            dr["TotalPrNocna"] = totalPrNocna;
            dr["TotalPrzestoj"] = totalPrzestoj;
            dr["TotalN50"] = totalN50;
            dr["TotalN100"] = totalN100;
            dr["TotalD50"] = totalD50;
            dr["TotalD100"] = totalD100;
            dr["TotalCh100"] = totalCh100;
            dr["TotalCh80"] = totalCh80;
            dr["TotalCh70"] = totalCh70;
            dr["TotalCh100hrs"] = totalCh100hrs;
            dr["TotalCh80hrs"] = totalCh80hrs;
            dr["TotalCh70hrs"] = totalCh70hrs;
            dr["TotalPrWTrudnychWarunkach"] = totalPrWTrudnychWarunkach;
            dr["TotalNiS"] = totalNiS;
            dr["TotalSredniotyg"] = totalSredniotygodniowe;
            dr["TotalUrlopWyp"] = totalUrlopWyp;
            dr["TotalUrlopOkol"] = totalUrlopOkol;
            dr["TotalNieobecnoscUspr"] = totalNieobecnoscUspr;
            // Unlike the other leave counts, both parental-leave counts are written as raw
            // integers rather than through Minuty2Time.
            dr["UrlopMacierzynski"] = urlopMacierzynski;
            dr["TotalMacierzynski"] = totalMacierzynski;
            dr["TotalPracaRealna"] = totalPracaRealna;
            dr["UrlopWychowawczy"] = urlopWychowawczy;
            dr["TotalPonadwymiarowe"] = totalPonadwymiarowe;
            dr["Ponadwymiarowe"] = Pomocnicze.Minuty2Time(ponadwymiarowe);
            dr["PonadwymiaroweJakoPraca"] = ponadwymiaroweJakPraca;
            // This is the per-hour rate, copied directly from DaneDoPrzeliczen.ponadwymiarowePerH,
            // next to the time count in Ponadwymiarowe and the two money amounts.
            dr["PonadwymiaroweH"] = ponadwymiarowePerH;
            dr["NieobecnoscUsprawiedliwionaBezplatna"] = Pomocnicze.Minuty2Time(nieobecnoscUsprawiedliwionaBezplatna);
            dr["NadgodzinyPodstawaH"] = Pomocnicze.ObjectToLDouble(nadgodzinyH);
            return dr;
        }
    }
}
