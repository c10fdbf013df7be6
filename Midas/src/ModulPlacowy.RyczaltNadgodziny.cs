/*
 * Turns per-driver pay data into averages, report rows and settlement amounts, using module state
 * that these methods share: daneDoPrzeliczen, pensjaSzczegoly, kierowcaAktywny and the ewidencja
 * DataSet. PrzygotujDSDoRaportu2 writes one row of the "Placenie" table from a Podsumowanie, the
 * rate set in daneDoPrzeliczen and the totals in pensjaSzczegoly. KorygujDSDoRaportu then
 * recomputes the money totals of the first row from a given rate set, so it must run after a row
 * exists. WyliczRyczalt averages one kind of payment over a driver's payment list.
 * WyliczWyrownanie and WyliczZaSameNadgodziny choose, per component, between a fixed lump sum from
 * the driver's ryczalt settings and the amounts actually computed.
 */
using System.Collections.Generic;
using System.Data;


namespace Midas
{
    public partial class ModulPlacowy
    {
        /// <summary>
        /// Averages one payment kind, chosen by co, over the entries of the driver's listaPlatnosci
        /// whose typUmowy is 0; other entries are neither summed nor counted. co 0 adds overtime
        /// (n50, n100 plus the priced n50zTeraz/n100zTeraz time), 1 adds nis, 2 adds
        /// sredniotygodniowe plus priced godzinySrednioOkresowe, 3 adds duty d50+d100, 4 adds nocne
        /// and 5 adds trudneWarunki. Any other co still counts entries but adds nothing, giving 0.
        /// Example: two matching entries with nocne 120 and 180 and co 4 give 300/2 = 150.
        /// </summary>
        public double WyliczRyczalt(Kierowca k, int co)
        {
            double svp = 0;
            int lp = 0;
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                Platnosci sv = k.danePlacowe.listaPlatnosci[i];
                if (sv.typUmowy == 0)
                {

                    switch (co)
                    {
                        case 0:
                            // The time values are priced with the module's current base, function
                            // and seniority hourly rates from daneDoPrzeliczen, not rates stored
                            // in the entry, so every entry uses the same rates.
                            svp += sv.n100 + sv.n50
                                + Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(sv.podsumowanie.n50zTeraz,60)*(daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH))
                                +Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(sv.podsumowanie.n100zTeraz, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH));
                            break;
                        case 1:
                            svp += sv.nis;
                            break;
                        case 2:
                            svp += sv.sredniotygodniowe + Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(sv.podsumowanie.godzinySrednioOkresowe, 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH));
                            break;
                        case 3:
                            svp += sv.d100 + sv.d50;
                            break;
                        case 4:
                            svp += sv.nocne;
                            break;
                        case 5:
                            svp += sv.trudneWarunki;
                            break;
                    }
                    // Counted only inside the typUmowy check, so the divisor is the number of
                    // matching entries, not the list length.
                    lp++;
                }
            }
            // Guards the division: with no matching entries svp is still 0 and is returned as is.
            if (lp > 0)
                return svp / lp;
            else
                return svp;
        }

        /// <summary>
        /// Gives each driver in listaKierowcow that GetIndexWskaznikowOgolnych reports as -1 a new
        /// WskaznikiOgolne built with true and carrying the driver's ID. Drivers already found keep
        /// their existing entry.
        /// </summary>
        public void UstawWskaznikiOgolnePozostalym()
        {
            int ctr = 0;

            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                ctr = GetIndexWskaznikowOgolnych(listaKierowcow[i].ID);
                if (ctr==-1)
                {
                    WskaznikiOgolne wo = new WskaznikiOgolne(true);
                    wo.ID = listaKierowcow[i].ID;
                    listaWskaznikowOgolnych.Add(wo);
                }
            }
        }

        /// <summary>
        /// Builds one row of the Placenie table. Time fields go through Minuty2Time, rates come
        /// from daneDoPrzeliczen, and money totals are copied from the pensjaSzczegoly field, so
        /// that field must be filled for the same driver before the call. placa is stored as
        /// Wyplata.
        /// </summary>
        public void PrzygotujDSDoRaportu2(Podsumowanie podsumowanie,double placa)
        {
            // Norm reduced by all leave and by sick hours of the three rates. Example: norma
            // 10000, urlopWypoczynkowy 480, chorobowe100hrs 960 and the rest 0 give 8560. The ZUS
            // sick-hour fields are not subtracted here, unlike in the Chorobowe*H columns below.
            int nskorygowana = podsumowanie.norma
                                 - podsumowanie.urlopWypoczynkowy
                                 - podsumowanie.urlopOkolicznosciowy
                                 - podsumowanie.urlopBezplatny
                                 - podsumowanie.chorobowe100hrs
                                 - podsumowanie.chorobowe70hrs
                                 - podsumowanie.chorobowe80hrs;
            // Only the clearing depends on trybZbiorczy. Outside summary mode the table is emptied
            // so it ends with this single row; in summary mode each call appends another row. The
            // row creation and filling below run in both modes.
            if (!trybZbiorczy)
                ewidencja.Tables["Placenie"].Rows.Clear();
                DataRow nr = ewidencja.Tables["Placenie"].NewRow();

                nr["NormaSkorygowana"] = Pomocnicze.Minuty2Time(nskorygowana);
                nr["Norma"] = Pomocnicze.Minuty2Time(podsumowanie.norma);
                nr["PracaRealna"] = Pomocnicze.Minuty2Time(podsumowanie.pracaRealna);

                // Each rate is turned into double through its string form, ToString then
                // double.Parse, both using the current culture.
                nr["PZasadnicza"] = double.Parse(daneDoPrzeliczen.wynagrodzenieZasadnicze.ToString());
                nr["DFunkcyjny"] = double.Parse(daneDoPrzeliczen.dodatekFunkcyjny.ToString());
                nr["DStazowy"] = double.Parse(daneDoPrzeliczen.dodatekStazowy.ToString());
                nr["PZasadniczaH"] = double.Parse(daneDoPrzeliczen.wynagrodzenieZasadniczePerH.ToString());
                nr["DFunkcyjnyH"] = double.Parse(daneDoPrzeliczen.dodatekFunkcyjnyPerH.ToString());
                nr["DStazowyH"] = double.Parse(daneDoPrzeliczen.dodatekStazowyPerH.ToString());

                nr["Nadgodziny100H"] = double.Parse(daneDoPrzeliczen.nadgodziny100.ToString());
                nr["Nadgodziny50H"] = double.Parse(daneDoPrzeliczen.nadgodziny50.ToString());
                // The duty-time rate columns take the same 100% and 50% overtime rates as the
                // overtime columns.
                nr["Dyzur100H"] = double.Parse(daneDoPrzeliczen.nadgodziny100.ToString());
                nr["Dyzur50H"] = double.Parse(daneDoPrzeliczen.nadgodziny50.ToString());

                // Overtime and duty hours are shown net of the hours already compensated
                // (rekompensata*), matching the amounts KorygujDSDoRaportu later prices.
                nr["Nadgodziny100"] = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100);
                nr["Nadgodziny50"] = Pomocnicze.Minuty2Time(podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50);
                nr["Dyzur100"] = Pomocnicze.Minuty2Time(podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100);
                nr["Dyzur50"] = Pomocnicze.Minuty2Time(podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50);

                nr["DzienChorobowego"] = double.Parse(daneDoPrzeliczen.zaDzienChorobowego.ToString());
                nr["GodzinaChorobowego"] = double.Parse(daneDoPrzeliczen.dodatekStazowyZaHChorobyDoSposobuDrugiego.ToString());
                // Sick days and hours combine the employer-paid and ZUS-paid parts.
                nr["Chorobowe70"] = podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS;
                nr["Chorobowe70H"] = Pomocnicze.Minuty2Time(podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS);
                nr["Chorobowe80"] = podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS;
                nr["Chorobowe80H"] = Pomocnicze.Minuty2Time(podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS);
                nr["Chorobowe100"] = podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS;
                nr["Chorobowe100H"] = Pomocnicze.Minuty2Time(podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS);

                nr["PracaNiS"] = Pomocnicze.Minuty2Time(podsumowanie.godzinyNiS);
                // This column gets the 100% overtime rate as a string, not a parsed double.
                nr["PracaNiSPerH"] = daneDoPrzeliczen.nadgodziny100.ToString();

                nr["ZmienneSkladnikiUrlopoweWyp"] = double.Parse(daneDoPrzeliczen.zmienneSkladnikiUrlopowe.ToString());
                nr["ZmienneSkladnikiUrlopoweOkol"] = double.Parse(daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy.ToString());
                nr["NieobecnoscUsprawiedliwiona"] = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscUsprawiedliwiona);
                nr["NieobecnoscUsprawiedliwionaH"] = double.Parse(daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia.ToString());

                nr["UrlopWypoczynkowy"] = Pomocnicze.Minuty2Time(podsumowanie.urlopWypoczynkowy);
                nr["UrlopOkolicznosciowy"] = Pomocnicze.Minuty2Time(podsumowanie.urlopOkolicznosciowy);
                nr["UrlopBezplatny"] = Pomocnicze.Minuty2Time(podsumowanie.urlopBezplatny);
                nr["NieobecnoscNieusprawiedliwiona"] = Pomocnicze.Minuty2Time(podsumowanie.nieobecnoscNieusprawiedliwiona);

                nr["NadgodzinySredniookresowe"] = Pomocnicze.Minuty2Time(podsumowanie.godzinySrednioOkresowe);
                nr["NadgodzinySredniookresoweH"] = double.Parse(daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione.ToString());

                nr["PracaSzkodliwa"] = Pomocnicze.Minuty2Time(podsumowanie.pracaWTrudnychWarunkach);
                nr["PracaSzkodliwaH"] = double.Parse(daneDoPrzeliczen.pracaWTrudnychWarunkach.ToString());

                nr["Premia"] = double.Parse(daneDoPrzeliczen.premia.ToString());

                nr["PracaNocna"] = Pomocnicze.Minuty2Time(podsumowanie.nocne);
                nr["PracaNocnaH"] = double.Parse(daneDoPrzeliczen.godzinyNocne.ToString());

                nr["Wyplata"] = double.Parse(placa.ToString());
                nr["Przestoj"] = Pomocnicze.Minuty2Time(podsumowanie.Przestoj);
                nr["PrzestojPerH"] = Pomocnicze.LDouble(daneDoPrzeliczen.przestoj);
                // Totals come straight from pensjaSzczegoly; for row 0, KorygujDSDoRaportu may
                // overwrite them with values recomputed from a rate set.
                nr["TotalPZasadnicza"] = (pensjaSzczegoly.placaZasadnicza);
                nr["TotalDFunkcyjny"] = (pensjaSzczegoly.dodatekFunkcyjny);
                nr["TotalDStazowy"] = (pensjaSzczegoly.dodatekStazowy);
                nr["TotalPrNocna"] = (pensjaSzczegoly.nocne);
                nr["TotalPrzestoj"] = (pensjaSzczegoly.przestoj);
                nr["TotalN50"] = (pensjaSzczegoly.n50);
                nr["TotalN100"] = (pensjaSzczegoly.n100);
                nr["TotalD50"] = (pensjaSzczegoly.d50);
                nr["TotalD100"] = (pensjaSzczegoly.d100);
                nr["TotalCh100"] = (pensjaSzczegoly.c100);
                nr["TotalCh80"] = (pensjaSzczegoly.c80);
                nr["TotalCh70"] = (pensjaSzczegoly.c70);
                nr["TotalCh100hrs"] = (pensjaSzczegoly.c100h);
                nr["TotalCh80hrs"] = (pensjaSzczegoly.c80h);
                nr["TotalCh70hrs"] = (pensjaSzczegoly.c70h);

                nr["TotalPrWTrudnychWarunkach"] = (pensjaSzczegoly.trudneWarunki);
                nr["TotalNiS"] = (pensjaSzczegoly.nis);
                nr["TotalSredniotyg"] = (pensjaSzczegoly.sredniotygodniowe);
                nr["TotalUrlopWyp"] = (pensjaSzczegoly.urlopWyp);
                nr["TotalUrlopOkol"] = (pensjaSzczegoly.urlopOkol);
                nr["TotalNieobecnoscUspr"] = (pensjaSzczegoly.nieobecnoscUsprawiedliwiona);
                
                // The row is added only after every column is set; a column name missing from the
                // table's schema makes the DataRow indexer throw before this point.
                ewidencja.Tables["Placenie"].Rows.Add(nr);
            
        }

        /// <summary>
        /// Recomputes the money Total* columns of the first Placenie row from podsumowanie and the
        /// passed rate set ddp instead of the daneDoPrzeliczen field, so it must follow
        /// PrzygotujDSDoRaportu2. Time-based amounts use ZaokraglijCzas(time, 60) times an hourly
        /// rate, each rounded with Zaokraglij.
        /// </summary>
        public void KorygujDSDoRaportu(Podsumowanie podsumowanie, DaneDoPrzeliczen ddp)
        {
            // Overtime and duty time net of compensated hours; a compensation larger than the
            // recorded time carries through as a negative amount.
            double n100 = podsumowanie.nadgodziny100 - podsumowanie.rekompensataNadgodziny100;
            double n50 = podsumowanie.nadgodziny50 - podsumowanie.rekompensataNadgodziny50;
            double d100 = podsumowanie.dyzur100 - podsumowanie.rekompensataDyzur100;
            double d50 = podsumowanie.dyzur50 - podsumowanie.rekompensataDyzur50;
            double fd=0, sd=0;
            // Only row 0 is rewritten. In summary mode, later rows keep the totals set by
            // PrzygotujDSDoRaportu2. An empty table leaves everything untouched.
            if (ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                // Seniority allowance for worked time and downtime: each part is rounded
                // separately before summing, so the result can differ by a cent from pricing the
                // combined time once.
                sd = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.pracaRealna,60) * ddp.dodatekStazowyPerH);
                sd += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.Przestoj, 60) * ddp.dodatekStazowyPerH);
                sd = Pomocnicze.Zaokraglij(sd);

                // Function allowance follows the same two-part rounding over worked time and
                // downtime.
                fd = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.pracaRealna, 60) * ddp.dodatekFunkcyjnyPerH);
                fd += Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.Przestoj, 60) * ddp.dodatekFunkcyjnyPerH);
                fd = Pomocnicze.Zaokraglij(fd);

                // Base pay is priced on worked time only; downtime is paid separately through
                // TotalPrzestoj at ddp.przestoj.
                ewidencja.Tables["Placenie"].Rows[0]["TotalPZasadnicza"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.pracaRealna, 60) * ddp.wynagrodzenieZasadniczePerH);
                ewidencja.Tables["Placenie"].Rows[0]["TotalDFunkcyjny"] = fd;
                ewidencja.Tables["Placenie"].Rows[0]["TotalDStazowy"] = sd;
                ewidencja.Tables["Placenie"].Rows[0]["TotalPrNocna"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.nocne, 60) * ddp.godzinyNocne);
                ewidencja.Tables["Placenie"].Rows[0]["TotalPrzestoj"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.Przestoj, 60) * ddp.przestoj);
                ewidencja.Tables["Placenie"].Rows[0]["TotalN50"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n50, 60) * ddp.nadgodziny50);
                ewidencja.Tables["Placenie"].Rows[0]["TotalN100"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(n100, 60) * ddp.nadgodziny100);
                // Duty time uses the overtime rates nadgodziny50 and nadgodziny100.
                ewidencja.Tables["Placenie"].Rows[0]["TotalD50"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(d50, 60) * ddp.nadgodziny50);
                ewidencja.Tables["Placenie"].Rows[0]["TotalD100"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(d100, 60) * ddp.nadgodziny100);
                // Sick-day amounts multiply the day count by zaDzienChorobowego and by 1, 0.8 or
                // 0.7. Example: 3 days at 100 for the 80% kind give 240.
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh100"] = Pomocnicze.Zaokraglij(((podsumowanie.chorobowe100 + podsumowanie.chorobowe100ZUS)*ddp.zaDzienChorobowego));
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh80"] = Pomocnicze.Zaokraglij(((podsumowanie.chorobowe80 + podsumowanie.chorobowe80ZUS) * ddp.zaDzienChorobowego*0.8));
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh70"] = Pomocnicze.Zaokraglij(((podsumowanie.chorobowe70 + podsumowanie.chorobowe70ZUS) * ddp.zaDzienChorobowego*0.7));
                // Sick hours are multiplied directly, without ZaokraglijCzas, by the hourly sick
                // rate and the same factors.
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh100hrs"] =Pomocnicze.Zaokraglij( ((podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS)* ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego ));
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh80hrs"] =Pomocnicze.Zaokraglij(( (podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS)* ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego *0.8 ));
                ewidencja.Tables["Placenie"].Rows[0]["TotalCh70hrs"] = Pomocnicze.Zaokraglij(((podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS)* ddp.dodatekStazowyZaHChorobyDoSposobuDrugiego *0.7 ));
                ewidencja.Tables["Placenie"].Rows[0]["TotalPrWTrudnychWarunkach"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.pracaWTrudnychWarunkach, 60) * ddp.pracaWTrudnychWarunkach);
                ewidencja.Tables["Placenie"].Rows[0]["TotalNiS"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.godzinyNiS, 60) * ddp.nis);
                ewidencja.Tables["Placenie"].Rows[0]["TotalSredniotyg"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.godzinySrednioOkresowe, 60) * ddp.nadgodzinySrednioOkresoweNieodrobione);
                // Vacation leave is priced at variable leave components plus the base, function
                // and seniority hourly rates.
                ewidencja.Tables["Placenie"].Rows[0]["TotalUrlopWyp"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.urlopWypoczynkowy, 60) * (ddp.zmienneSkladnikiUrlopowe + ddp.wynagrodzenieZasadniczePerH + ddp.dodatekFunkcyjnyPerH + ddp.dodatekStazowyPerH));
                ewidencja.Tables["Placenie"].Rows[0]["TotalUrlopOkol"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.urlopOkolicznosciowy, 60) * ddp.skladnikiZaUrlopOkolicznociowy);
                ewidencja.Tables["Placenie"].Rows[0]["TotalNieobecnoscUspr"] = Pomocnicze.Zaokraglij(Pomocnicze.ZaokraglijCzas(podsumowanie.nieobecnoscUsprawiedliwiona, 60) * ddp.nieobecnoscZPrawemDoWynagrodzenia);


            }
        }

        /// <summary>
        /// Returns what is left of the given drobiazgi after taking off night work and
        /// hard-conditions pay. Each of these is either the driver's fixed lump sum times fc, when
        /// that ryczalt flag is set, or the amount computed in the parameter. fc is 1 unless the
        /// lump sum is scaled by WspolczynnikObnizeniaRyczaltu(aktywne). The result is rounded and
        /// floored at 0. Example: drobiazgi 500, lump-sum nocne 200 with fc 0.5, no hard-conditions
        /// lump sum and trudneWarunki 50 give 500 - 100 - 50 = 350.
        /// </summary>
        private double WyliczWyrownanie(Platnosci pensjaSzczegoly)
        {
            // pensjaSzczegoly here is the parameter, which hides the field of the same name.
            double drobiazgi = pensjaSzczegoly.drobiazgi;
            double fc = 1;
            if(kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
            {
                fc = WspolczynnikObnizeniaRyczaltu(aktywne);
            }
            if (kierowcaAktywny.danePlacowe.ryczalt.czyNocne)
            {
                drobiazgi -= kierowcaAktywny.danePlacowe.ryczalt.nocne* fc;
            }
            else
            {
                drobiazgi -= pensjaSzczegoly.nocne;
            }
            if (kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
            {
                drobiazgi -= kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach* fc;
            }
            else
            {
                drobiazgi -= pensjaSzczegoly.trudneWarunki;
            }
            drobiazgi = Pomocnicze.Zaokraglij(drobiazgi);
            if (drobiazgi < 0)
            {
                drobiazgi = 0;
            }
            return drobiazgi;
        }

        /// <summary>
        /// Total overtime pay for the active driver. Regular overtime and average-period overtime
        /// are each taken either as the ryczalt lump sum times fc, rounded, or as the passed *jp
        /// amounts plus those in pensjaSzczegoly. Example: lump-sum overtime 1000 with fc 0.8 gives
        /// 800; without a lump sum for sredniotygodniowe, nsrjp 50 and sredniotygodniowe 30 add 80,
        /// for 880.
        /// </summary>
        private double WyliczZaSameNadgodziny(double n50jp, double n100jp, double nsrjp)
        {
            double fc = 1;
            // Reads the pensjaSzczegoly field, not a parameter, so that field must already hold
            // the active driver's data; a typUmowy above 0 yields 0.
            if(pensjaSzczegoly.typUmowy>0)
            {
                return 0;
            }
            if (kierowcaAktywny.danePlacowe.ryczalt.czySkalowane)
            {
                fc = WspolczynnikObnizeniaRyczaltu(aktywne);
            }
            double nadgodziny = 0;
            if (kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny)
            {
                nadgodziny += Pomocnicze.Zaokraglij(kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * fc);
            }
            else
            {
                nadgodziny += n50jp + n100jp + pensjaSzczegoly.n50 + pensjaSzczegoly.n100;
            }
            if (kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe)
            {
                nadgodziny += Pomocnicze.Zaokraglij(kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * fc);
            }
            else
            {
                nadgodziny += nsrjp + pensjaSzczegoly.sredniotygodniowe;
            }
            return nadgodziny;
        }

        public Podsumowanie NoweNadgodziny(Podsumowanie podsumowanie, List<int> rekompensaty)
        {
            bool ctr = podsumowanie.tylkoNieodebrane;
            return podsumowanie;
        }
    }
}
