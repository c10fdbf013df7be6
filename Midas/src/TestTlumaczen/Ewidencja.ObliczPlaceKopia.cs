/*
 * Computes one employee's gross monthly pay and builds a text breakdown of it. The inputs are a
 * month table of totals, which are divided by 60 to get hours, and the rates held in the shared
 * daneDoPrzeliczen object. ObliczPlace first lets helper methods fill the month table and prepare
 * the rates. It then adds, in a fixed order, base pay for the corrected norm, sick-day
 * adjustments, overtime, night and hardship pay, the bonus, paid absence and leave, and returns
 * the total. Along the way it appends lines to the raportPlacowy string field and copies hour and
 * day figures into the wyplataRaport object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
 
using System.Data.SqlServerCe;
using System.Data.SqlClient;



namespace TestTlumaczen
{
    public partial class Ewidencja
    {

        /// <summary>
        /// Returns the gross pay for the period from start to stop. When jestTabelaMiesiaca is
        /// false, the month table is filled first from the same dates. Either way, every sum below
        /// reads the passed tabelaMiesiaca, and two of its fields are written further down. Nothing
        /// here clears raportPlacowy, so repeated calls keep appending to it.
        /// </summary>
        public double ObliczPlace(DateTime start,DateTime stop,bool jestTabelaMiesiaca,TabelaMiesiaca tabelaMiesiaca)
        {
            double wynagrodzenie=0;
            double premiaNadgodzinowe = 0;
            if (jestTabelaMiesiaca == false)
            {
                WypelnijTabeleMiesiaca(start, stop);
            }
           
            // Rates must be prepared before any of them is read below. The month's norm is copied
            // in before UstawWskazniki runs, so that call sees this month's norm.
            PrzygotujDaneDoPrzeliczen(start,stop);
            daneDoPrzeliczen.norma = tabelaMiesiaca.norma;
             daneDoPrzeliczen.UstawWskazniki();

            // The corrected norm is the time paid as base pay: the norm minus time off taken for
            // overtime and duty, and minus all three kinds of leave. Example: a norm of 10080 with
            // 480 of holiday leave and 240 of compensation gives 9360, i.e. 156 hours.
            int normaSkorygowana = tabelaMiesiaca.norma - tabelaMiesiaca.rekompensataNadgodziny100 - tabelaMiesiaca.rekompensataNadgodziny50 - tabelaMiesiaca.rekompensataDyzur100 - tabelaMiesiaca.rekompensataDyzur50 - tabelaMiesiaca.urlopWypoczynkowy - tabelaMiesiaca.urlopOkolicznosciowy - tabelaMiesiaca.urlopBezplatny;
            // Summed before the duty overtime fields are overwritten below, so suma uses the duty
            // values the table had on entry.
            int suma = tabelaMiesiaca.nadgodziny100 + tabelaMiesiaca.nadgodziny50 + tabelaMiesiaca.nadgodzinyDyzur100 + tabelaMiesiaca.nadgodzinyDyzur50;

            // The norm and the corrected norm are integers, so /60 here is integer division and
            // drops the remainder before formatting: 9630 prints as 160.00, not 160.50.
            raportPlacowy += "Norma: " + (tabelaMiesiaca.norma / 60).ToString("0.00") + " \n";
            raportPlacowy += "Norma skorygowana (pełna): " + (normaSkorygowana / 60).ToString("0.00") + " \n";
            raportPlacowy += "Suma pracy: " + (tabelaMiesiaca.praca / 60).ToString("0.00") + " \n";
            raportPlacowy += "\tw tym praca nocna: " + (tabelaMiesiaca.nocne / 60).ToString("0.00") + " \n";
            raportPlacowy += "\tw tym praca w niedzielę i święta: " + (tabelaMiesiaca.swiatecznoNiedzielne / 60).ToString("0.00") + " \n";
            raportPlacowy += "Praca inna:  \n";
            raportPlacowy += "\tnadgodziny dobowe nieodebrane 50: " + (tabelaMiesiaca.nadgodziny50 / 60).ToString("0.00") + "\n";
            raportPlacowy += "\tnadgodziny dobowe nieodebrane 100: " + (tabelaMiesiaca.nadgodziny100 / 60).ToString("0.00") + "\n";
            raportPlacowy += "\tnadgodziny średniookresowe: " + (tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60).ToString("0.00") + "\n \n \n";
            raportPlacowy += "\tdyzur 50: " + (tabelaMiesiaca.dyzur50 / 60).ToString("0.00") + "\n";
            raportPlacowy += "\tdyzur 100: " + (tabelaMiesiaca.dyzur100 / 60).ToString("0.00") + "\n \n";
            raportPlacowy += "\turlop wypoczynkowy: " + (tabelaMiesiaca.urlopWypoczynkowy / 60).ToString("0.00") + "\n";
            raportPlacowy += "\turlop okolicznosciowy: " + (tabelaMiesiaca.urlopOkolicznosciowy / 60).ToString("0.00") + "\n";
            raportPlacowy += "\turlop bezpłatny: " + (tabelaMiesiaca.urlopBezplatny / 60).ToString("0.00") + "\n";
            // Sick figures are day counts, so they are printed without dividing by 60.
            raportPlacowy += "\tchorobowe 100: " + (tabelaMiesiaca.chorobowe100Dni).ToString("0.00") + "\n";
            raportPlacowy += "\tchorobowe 80: " + (tabelaMiesiaca.chorobowe80Dni).ToString("0.00") + "\n";
            raportPlacowy += "\tchorobowe 70: " + (tabelaMiesiaca.chorobowe70Dni).ToString("0.00") + "\n \n";


            // Stores the same hour and day figures as the report text, as values on the
            // wyplataRaport object.
            wyplataRaport.norma = tabelaMiesiaca.norma/60;
            wyplataRaport.normaSkorygowana = normaSkorygowana / 60 ;
            wyplataRaport.godzinyNocne= tabelaMiesiaca.nocne / 60;
            wyplataRaport.godzinySwiateczne = tabelaMiesiaca.swiatecznoNiedzielne / 60;
            wyplataRaport.nadgodziny50nieodrobione = tabelaMiesiaca.nadgodziny50 / 60 ;
            wyplataRaport.nadgodziny100nieodrobione = tabelaMiesiaca.nadgodziny100 / 60 ;
            wyplataRaport.godzinySrednioOkresowe = tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60 ;
            wyplataRaport.dyzur100nieodrobiony = tabelaMiesiaca.dyzur100 / 60;
            wyplataRaport.dyzur50nieodrobiony = tabelaMiesiaca.dyzur50 / 60;
             wyplataRaport.urlopWypoczynkowy = tabelaMiesiaca.urlopWypoczynkowy / 60 ;
             wyplataRaport.urlopOkolicznosciowy = tabelaMiesiaca.urlopOkolicznosciowy / 60 ;
             wyplataRaport.dniChorobowe100 = tabelaMiesiaca.chorobowe100Dni;
            wyplataRaport.dniChorobowe80= tabelaMiesiaca.chorobowe80Dni;
            wyplataRaport.dniChorobowe70 = tabelaMiesiaca.chorobowe70Dni;


            

            #region wynagrodzenie
            // Base salary, function allowance and seniority allowance are each paid per whole hour
            // of the corrected norm.
            wynagrodzenie += (normaSkorygowana / 60 )* daneDoPrzeliczen.wynagrodzenieZasadniczePerH;
            wynagrodzenie += (normaSkorygowana / 60 )* daneDoPrzeliczen.dodatekFunkcyjnyPerH;
            wynagrodzenie += (normaSkorygowana / 60) * daneDoPrzeliczen.dodatekStazowyPerH;
            raportPlacowy += "Wynagrodzenie zasadnicze: " + normaSkorygowana / 60  + " godzin: " + ((normaSkorygowana / 60 )* daneDoPrzeliczen.wynagrodzenieZasadniczePerH).ToString("0.00")+"\n";
            raportPlacowy += "Dodatek funkcjny: " + normaSkorygowana / 60 + " godzin: " + ((normaSkorygowana / 60) * daneDoPrzeliczen.dodatekFunkcyjnyPerH).ToString("0.00") + "\n";
            raportPlacowy += "Dodatek stazowy: " + normaSkorygowana / 60 + " godzin: " + ((normaSkorygowana / 60) * daneDoPrzeliczen.dodatekStazowyPerH).ToString("0.00") + "\n";
            #endregion

            #region chorobowe
            // Sick days are first taken out of base salary and function allowance at a per-day
            // deduction, scaled to 100, 80 or 70 percent; the seniority allowance gets no
            // deduction. Example: 2 days at 80 percent with deductions of 100 and 20 subtract 2 ×
            // 120 × 0.8 = 192.
            wynagrodzenie -= tabelaMiesiaca.chorobowe100Dni * daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe;
            wynagrodzenie -= tabelaMiesiaca.chorobowe100Dni * daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe;

            wynagrodzenie -= tabelaMiesiaca.chorobowe80Dni * daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe*0.8;
            wynagrodzenie -= tabelaMiesiaca.chorobowe80Dni * daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe*0.8;

            wynagrodzenie -= tabelaMiesiaca.chorobowe70Dni * daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe*0.7;
            wynagrodzenie -= tabelaMiesiaca.chorobowe70Dni * daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe * 0.7;
            raportPlacowy += "Za dni chorobowego (odliczenie): \n";
            raportPlacowy += "\tChorobowe 100: " + tabelaMiesiaca.chorobowe100Dni.ToString() + " dni: -" + (tabelaMiesiaca.chorobowe100Dni * (daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe)).ToString("0.00") + "\n";
            raportPlacowy += "\tChorobowe 80: " + tabelaMiesiaca.chorobowe80Dni.ToString() + " dni: -" + (tabelaMiesiaca.chorobowe80Dni * (daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe) * 0.8).ToString("0.00") + "\n";
            raportPlacowy += "\tChorobowe 70: " + tabelaMiesiaca.chorobowe70Dni.ToString() + " dni: -" + (tabelaMiesiaca.chorobowe70Dni * (daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe) * 0.7).ToString("0.00") + "\n";
                

            // Sick pay for the same days is then added back at the per-day rate with the same
            // percentages; e.g. 2 days at 80 percent and 150 per day add 240.
            wynagrodzenie += tabelaMiesiaca.chorobowe100Dni * daneDoPrzeliczen.zaDzienChorobowego;
            wynagrodzenie += tabelaMiesiaca.chorobowe80Dni * daneDoPrzeliczen.zaDzienChorobowego * 0.8;
            wynagrodzenie += tabelaMiesiaca.chorobowe70Dni * daneDoPrzeliczen.zaDzienChorobowego * 0.7;

            raportPlacowy += "Płaca za dni chorobowego: \n";
            raportPlacowy += "\tChorobowe 100: " + tabelaMiesiaca.chorobowe100Dni.ToString() + " dni: +" + (tabelaMiesiaca.chorobowe100Dni * daneDoPrzeliczen.zaDzienChorobowego).ToString("0.00") + "\n";
            raportPlacowy += "\tChorobowe 80: " + tabelaMiesiaca.chorobowe80Dni.ToString() + " dni: +" + (tabelaMiesiaca.chorobowe80Dni * daneDoPrzeliczen.zaDzienChorobowego * 0.8).ToString("0.00") + "\n";
            raportPlacowy += "\tChorobowe 70: " + tabelaMiesiaca.chorobowe70Dni.ToString() + " dni: +" + (tabelaMiesiaca.chorobowe70Dni * daneDoPrzeliczen.zaDzienChorobowego * 0.7).ToString("0.00") + "\n";

            #endregion


            #region nadgodziny normalne

            // All overtime hours, duty overtime included, first earn the normal hourly rates; the
            // 50 and 100 supplements are added in the next section.
            wynagrodzenie += (suma/60) * daneDoPrzeliczen.wynagrodzenieZasadniczePerH;
            wynagrodzenie += (suma / 60) * daneDoPrzeliczen.dodatekFunkcyjnyPerH;
            wynagrodzenie += (suma / 60) * daneDoPrzeliczen.dodatekStazowyPerH;
            raportPlacowy += "Nadgodziny (wszystkie)- " + (suma / 60).ToString() + " godzin: " + ((suma / 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH +daneDoPrzeliczen.dodatekFunkcyjnyPerH + daneDoPrzeliczen.dodatekStazowyPerH)).ToString("0.00")+"\n";

            // Duty overtime is overwritten with the duty totals and written back into
            // tabelaMiesiaca; suma above was computed before this.
            tabelaMiesiaca.nadgodzinyDyzur100 = tabelaMiesiaca.dyzur100;
            tabelaMiesiaca.nadgodzinyDyzur50 = tabelaMiesiaca.dyzur50;
            // Overtime already taken as time off is subtracted, so only unreceived hours get a
            // supplement. If compensation exceeds overtime, the result is negative and lowers pay;
            // integer division truncates toward zero, so -90 becomes -1 hour.
            int nadgodzna100 = tabelaMiesiaca.nadgodziny100 - tabelaMiesiaca.rekompensataNadgodziny100;
            int nadgodziny50 = tabelaMiesiaca.nadgodziny50 - tabelaMiesiaca.rekompensataNadgodziny50;
            int nadgodzinyDyzur100 = tabelaMiesiaca.nadgodzinyDyzur100 - tabelaMiesiaca.rekompensataDyzur100;
            int nadgodzinyDyzur50 = tabelaMiesiaca.nadgodzinyDyzur50 - tabelaMiesiaca.rekompensataDyzur50;

            #endregion

            #region nadgodziny nieodebrane

            // Plain and duty overtime share the two supplement rates: the 50 rate for the 50
            // kinds, the 100 rate for the 100 kinds. Each total becomes whole hours before
            // multiplying, so 170 pays 2 hours.
            wynagrodzenie += (nadgodzna100/60)*daneDoPrzeliczen.nadgodziny100;
            wynagrodzenie += (nadgodziny50 / 60) * daneDoPrzeliczen.nadgodziny50;
            wynagrodzenie += ( nadgodzinyDyzur50/ 60) * daneDoPrzeliczen.nadgodziny50;
            wynagrodzenie += (nadgodzinyDyzur100 / 60) * daneDoPrzeliczen.nadgodziny100;
            // Sunday and holiday work also earns the 100 supplement rate per whole hour.
            wynagrodzenie += (tabelaMiesiaca.swiatecznoNiedzielne/60)*daneDoPrzeliczen.nadgodziny100;

            raportPlacowy += "Nadgodziny nieodebrane: \n";
            raportPlacowy += "\tNadgodziny 100- " + (nadgodzna100/60).ToString() + " godzin: " + ((nadgodzna100/60) * daneDoPrzeliczen.nadgodziny100 ).ToString("0.00")+"\n";
            raportPlacowy += "\tNadgodziny 50- " + (nadgodziny50/60).ToString() + " godzin: " + ((nadgodziny50/60) * daneDoPrzeliczen.nadgodziny50 ).ToString("0.00")+"\n";

            raportPlacowy += "  Nadgodziny dyzur 100- " + (nadgodzinyDyzur100 / 60).ToString() + " godzin: " + ((nadgodzinyDyzur100 / 60) * daneDoPrzeliczen.nadgodziny100).ToString("0.00") + "\n";
            raportPlacowy += "  Nadgodziny dyzur 50- " + (nadgodzinyDyzur50 / 60).ToString() + " godzin: " + ((nadgodzinyDyzur50 / 60) * daneDoPrzeliczen.nadgodziny50).ToString("0.00") + "\n";

            // Averaging-period overtime, both worked off and not, is paid at its own two rates,
            // and each amount is also summed into premiaNadgodzinowe.
            wynagrodzenie += (tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60) * daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione;
            premiaNadgodzinowe += (tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60) * daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione;

            wynagrodzenie += (tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60) * daneDoPrzeliczen.nadgodzinySrednioOkresoweOdrobione;
            premiaNadgodzinowe += (tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60) * daneDoPrzeliczen.nadgodzinySrednioOkresoweOdrobione;

            
            raportPlacowy += "Nadgodziny sredniookresowe: \n";
            raportPlacowy += "\tOdrobione- " + (tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60).ToString() + " godzin: " + ((tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60 )* daneDoPrzeliczen.nadgodzinySrednioOkresoweOdrobione).ToString("0.00")+"\n";
            raportPlacowy += "\tNieodrobione- " + (tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60).ToString() + " godzin: " + ((tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60) * daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione).ToString("0.00") + "\n";
            raportPlacowy += "  Nadgodziny swiateczne- " + (tabelaMiesiaca.swiatecznoNiedzielne / 60).ToString() + " godzin: " + ((tabelaMiesiaca.swiatecznoNiedzielne / 60) * daneDoPrzeliczen.nadgodziny100).ToString("0.00") + "\n";

            #endregion

            #region godizny nocne
            // Night hours and hardship hours each add their own per-hour allowance; only the
            // amounts are reported, not the hours.
            wynagrodzenie += (tabelaMiesiaca.nocne / 60) * daneDoPrzeliczen.godzinyNocne;
            raportPlacowy += " Godziny nocne: " + ((tabelaMiesiaca.nocne / 60) * daneDoPrzeliczen.godzinyNocne).ToString("0.00")+"\n";
            #endregion
            
            #region praca w trudnych warunkach
            wynagrodzenie += (tabelaMiesiaca.pracaWTrudnychWarunkach / 60) * daneDoPrzeliczen.pracaWTrudnychWarunkach;
            raportPlacowy += "Praca w trudnych warunkach: " + ((tabelaMiesiaca.pracaWTrudnychWarunkach / 60) * daneDoPrzeliczen.pracaWTrudnychWarunkach).ToString("0.00")+"\n";
            #endregion

            #region premia
            // The bonus is a fixed amount added once, before the paid-absence step, so it is part
            // of the running total passed there.
            wynagrodzenie += daneDoPrzeliczen.premia;
            #endregion 
            
                     #region nieobecnosc z prawem do wynagrodzenia
            // Receives the running total, which holds base, sick, overtime, night, hardship and
            // bonus pay but no absence or leave pay yet. The base read on the next lines comes
            // from daneDoPrzeliczen after this call.
            daneDoPrzeliczen.NieobecnoscZPrawemDoWynagrodzenia(wynagrodzenie);
            // These are the hours over which that base is spread: the corrected norm minus paid
            // absence, plus unworked averaging-period overtime and unexcused absence, divided by
            // 60.
            var godzinyDoStawki = (normaSkorygowana - tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia + tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione + tabelaMiesiaca.nieobecnoscNieusprawiedliwiona) / 60;
            // The guard gives a rate of 0 when there are no such hours, which avoids dividing by
            // zero. Example: a base of 4800 over 160 hours gives 30 per hour, so 480 of paid
            // absence adds 8 × 30 = 240.
            var stawkaNieobecnosci = godzinyDoStawki > 0 ? daneDoPrzeliczen.bazaDoNieobecnosciZPrawemDoWynagrodzenia / godzinyDoStawki : 0;
            wynagrodzenie += (tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia / 60) * stawkaNieobecnosci;
            // The computed rate is stored back and reused as the variable part of occasional-leave
            // pay, so this must stay before the leave section.
            daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia = stawkaNieobecnosci;
            daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy = daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia ;
            raportPlacowy += "Nieobecność z prawem do wynagrodzenia: " + ((tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia / 60) * stawkaNieobecnosci).ToString("0.00")+"\n";
            
        #endregion

            #region urlopy
            // Holiday leave pays the fixed hourly rates plus the variable leave component per
            // whole hour. These hours were removed from the corrected norm, so base pay does not
            // cover them.
            wynagrodzenie += (tabelaMiesiaca.urlopWypoczynkowy / 60) * (daneDoPrzeliczen.zmienneSkladnikiUrlopowe + daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH+daneDoPrzeliczen.dodatekStazowyPerH);
            // Occasional leave uses the same fixed rates, with the paid-absence rate set above as
            // its variable part.
            wynagrodzenie += (tabelaMiesiaca.urlopOkolicznosciowy / 60) * (daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy + daneDoPrzeliczen.wynagrodzenieZasadniczePerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH+daneDoPrzeliczen.dodatekStazowyPerH);

            raportPlacowy += "Stałe składniki urlopowe (wypoczynkowy)- " + (tabelaMiesiaca.urlopWypoczynkowy / 60).ToString() + " godzin: " + ((tabelaMiesiaca.urlopWypoczynkowy / 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH +daneDoPrzeliczen.dodatekStazowyPerH + daneDoPrzeliczen.dodatekFunkcyjnyPerH)).ToString("0.00")+"\n";
            raportPlacowy += "Zmienne składniki urlopowe (wypoczynkowy)- " + (tabelaMiesiaca.urlopWypoczynkowy / 60).ToString() + " godzin: " + ((tabelaMiesiaca.urlopWypoczynkowy / 60) * daneDoPrzeliczen.zmienneSkladnikiUrlopowe).ToString("0.00")+"\n";

            raportPlacowy += "Stałe składniki urlopowe (okolicznosciowy)- " + (tabelaMiesiaca.urlopOkolicznosciowy / 60).ToString() + " godzin: " + ((tabelaMiesiaca.urlopOkolicznosciowy / 60) * (daneDoPrzeliczen.wynagrodzenieZasadniczePerH +daneDoPrzeliczen.dodatekStazowyPerH+ daneDoPrzeliczen.dodatekFunkcyjnyPerH)).ToString("0.00")+"\n";
            raportPlacowy += "Zmienne składniki urlopowe (okolicznosciowy) - " + (tabelaMiesiaca.urlopOkolicznosciowy / 60).ToString() + " godzin: " + ((tabelaMiesiaca.urlopOkolicznosciowy / 60) * daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy).ToString("0.00")+"\n";

            #endregion

            #region druga tura premii
            // Only reports the bonus; it was already added to the total earlier.
            raportPlacowy += "Premia: " + daneDoPrzeliczen.premia.ToString("0.00")+"\n";
            #endregion 

            #region obwieszczenie

            // The printed total is the same value the method returns.
            raportPlacowy += "Ogółem: " + wynagrodzenie.ToString("0.00")+"\n";
            #endregion
            return wynagrodzenie;
        }




    }
}
