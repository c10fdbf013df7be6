/*
 * Builds a Telerik report that settles a driver's work abroad for one pay period, for Italy, the
 * Netherlands, Austria, Norway or, for any other country code, Germany. Header parameters come
 * from the payroll module and the company. Then, for the chosen country, the method sets labels
 * and the exchange rate, takes that country's recorded work time and the total of its flagged
 * extra benefits, and passes them with allowance and lodging figures to a RozliczenieUE
 * calculator. Only after that calculation does it copy the calculator's results into report
 * parameters and describe the allowance and lodging reduction modes read from application
 * settings.
 */
using System.Windows;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;



namespace Midas
{
    partial class Reports
    {
        #region Rejestry UE
        /// <summary>
        /// Returns the filled report without rendering it. KRAJ selects the branch in every switch
        /// below. A null or unrecognised code, such as "FR", matches no case, so it takes the
        /// German default path in each switch. The one exception is the lodging description in mode
        /// 5, which tests for the literal "DE".
        /// </summary>
        public static ReportPracaUE GenerujRozliczeniePracyUE(ModulPlacowy modulPlacowy, Firma firma, string KRAJ)
        {
            ReportPracaUE report = new ReportPracaUE();

            // Dates are formatted with ToShortDateString, so their text follows the current thread
            // culture. The month name is taken from the start of modulPlacowy.aktywne, not from
            // poczatek.
            report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
            report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
            report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
            report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
            report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);           
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            
            // stawki is assigned in every branch of the next switch, default included, and the
            // compiler needs that before its fields can be read after the switch. Any new case
            // must also create it.
            RozliczenieUE stawki;
            int czasPracy = 0;
            // Running total, in the country's currency, of the extra benefits marked as
            // equalisation for the selected country. It starts at zero, so with no flagged
            // benefits the calculator receives 0.
            double premiaDodatniaWaluta = 0;
            double stawkaPPodstawowaPerH = modulPlacowy.daneDoPrzeliczen.wynagrodzenieZasadniczePerH; //stawka w euro lub zl
            double stawkaFunkcyjnaPerH = modulPlacowy.daneDoPrzeliczen.dodatekFunkcyjnyPerH; //stawka dodatku w euro lub zl
            double stawkaStażowaPerH = modulPlacowy.daneDoPrzeliczen.dodatekStazowyPerH; //stawka dodatku w euro lub zl

            // Each branch keeps the same order: create the calculator for a country code, set
            // labels and the exchange rate, take that country's work time, sum its flagged
            // benefits, and only then run RozliczPraceUE.
            switch (KRAJ)
            {
                case "IT":         
                    stawki = new RozliczenieUE("IT");
                    report.ReportParameters["KursEuro"].Value = Midas.Properties.Settings.Default.KursEuroIT;
                    report.ReportParameters["StawkaNAPIS"].Value = "stawka EU [euro/h]";                  
                    report.ReportParameters["NoclegiNAPIS"].Value = "diety";
                    report.ReportParameters["DietyNAPIS"].Value = "noclegi";
                    report.ReportParameters["Waluta"].Value = "euro";
                    report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę we Włoszech";
                    report.ReportParameters["KursNAPIS"].Value = "Kurs euro:";
                    report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy we Włoszech";
                    report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy we Włoszech";

                    czasPracy = modulPlacowy.aktywne.pracaWlochy;

                    // Only benefits flagged czyWyrownanieWlochy count. Each amount is rounded by
                    // Pomocnicze.Zaokraglij before it is added, so the total is a sum of rounded
                    // values rather than a rounded sum. An empty list leaves the total at zero.
                    for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                    {
                        if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieWlochy)
                        {
                            premiaDodatniaWaluta += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }

                    // Italy passes null as the second argument and zeros for the allowance and
                    // lodging amounts and day counts. The calculation therefore rests only on work
                    // time, the payroll rate data and the benefit total.
                    stawki.RozliczPraceUE(czasPracy, null, 0, 0, 0, 0, modulPlacowy.daneDoPrzeliczen, premiaDodatniaWaluta);
                    break;
                case "NL":
                    stawki = new RozliczenieUE("NL");                    
                    report.ReportParameters["KursEuro"].Value = Midas.Properties.Settings.Default.KursEuroNL;
                    report.ReportParameters["StawkaNAPIS"].Value = "stawka EU [euro/h]";
                    report.ReportParameters["NoclegiNAPIS"].Value ="diety";
                    report.ReportParameters["DietyNAPIS"].Value = "noclegi";
                    report.ReportParameters["Waluta"].Value = "euro";
                    report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę w Holandii";
                    report.ReportParameters["KursNAPIS"].Value = "Kurs euro:";
                    report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy w Holandii";
                    report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy w Holandii";

                    // The Netherlands branch has the same shape as Italy, using the KursEuroNL
                    // rate, the pracaHolandia time and benefits flagged czyWyrownanieHolandia, and
                    // it also passes zero allowance and lodging figures.
                    czasPracy = modulPlacowy.aktywne.pracaHolandia;
                    for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                    {
                        if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieHolandia)
                        {
                            premiaDodatniaWaluta += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }

                    stawki.RozliczPraceUE(czasPracy, null, 0, 0, 0, 0, modulPlacowy.daneDoPrzeliczen, premiaDodatniaWaluta);
                    break;
                case "AT":
                    stawki = new RozliczenieUE("AT");                    
                    report.ReportParameters["KursEuro"].Value = Midas.Properties.Settings.Default.KursEuroAT;                  
                    report.ReportParameters["StawkaNAPIS"].Value ="stawka EU [euro/h]";                  
                    // When the UstUEDEnoclegi setting equals 5, the lodging label also names the
                    // per-day reduction amount from kwotaAustriaNoclegiPomn. Otherwise it is the
                    // plain lump-sum label.
                    if (Midas.Properties.Settings.Default.UstUEDEnoclegi == 5)
                    {
                        report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg (całość/ pomniejszone o " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaAustriaNoclegiPomn) + " euro za dzień)";
                    }
                    else
                    {
                        report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg";
                    }
                    report.ReportParameters["DietyNAPIS"].Value = "diety";
                    report.ReportParameters["Waluta"].Value = "euro";
                    report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę w Austrii";
                    report.ReportParameters["KursNAPIS"].Value = "Kurs euro:";
                    report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy w Austrii";
                    report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy w Austrii";

                    czasPracy = modulPlacowy.aktywne.pracaAustria;
                    for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                    {
                        if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieAustria)
                        {
                            premiaDodatniaWaluta += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }

                    // Apart from the default branch, Austria is the only branch that passes both
                    // the allowance and lodging amounts and their day counts, all taken from
                    // modulPlacowy.aktywne.
                    stawki.RozliczPraceUE(czasPracy, null, modulPlacowy.aktywne.kwotaDietyAT, modulPlacowy.aktywne.kwotaNoclegiAT, modulPlacowy.aktywne.dniDietyAT, modulPlacowy.aktywne.dniNoclegiAT, modulPlacowy.daneDoPrzeliczen, premiaDodatniaWaluta);
                    break;
                // Norway labels amounts in NOK and takes its rate from KursNOK, yet it stores that
                // rate in the parameter named KursEuro. Its lodging label does not depend on any
                // setting.
                case "NO":                   
                    stawki = new RozliczenieUE("NO");
                    report.ReportParameters["KursEuro"].Value = Midas.Properties.Settings.Default.KursNOK;
                    report.ReportParameters["StawkaNAPIS"].Value= "stawka norweska [NOK/h]";                   
                    report.ReportParameters["DietyNAPIS"].Value = "diety";
                    report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg";
                    report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę w Norwegii";
                    report.ReportParameters["KursNAPIS"].Value = "Kurs NOK:";
                    report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy w Norwegii";
                    report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy w Norwegii";
                    report.ReportParameters["Waluta"].Value = "NOK";

                    czasPracy  = modulPlacowy.aktywne.pracaNorwegia;
                    for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                    {
                        if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieNorwegia)
                        {
                            premiaDodatniaWaluta += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }                       
                    }

                    // Norway passes its allowance and lodging amounts but zero for both day
                    // counts.
                    stawki.RozliczPraceUE(czasPracy, null, modulPlacowy.aktywne.kwotaDietyNO, modulPlacowy.aktywne.kwotaNoclegiNO, 0, 0, modulPlacowy.daneDoPrzeliczen, premiaDodatniaWaluta);
                    break;
                // Germany also serves as the fallback for every other code. Its rate label says
                // Milog. When their settings equal 5, the allowance and lodging labels switch to
                // the 1/30 per-day wording; otherwise they name a flat reduction amount.
                default:   
                    stawki = new RozliczenieUE("DE");                   
                    report.ReportParameters["KursEuro"].Value = Midas.Properties.Settings.Default.KursEuro;
                    report.ReportParameters["StawkaNAPIS"].Value ="stawka Milog [euro/h]";
                    if (Midas.Properties.Settings.Default.UstUEDEnoclegi == 5)
                    {
                        report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg (całość/ pomniejszone o 1/30 " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro za dzień)";
                    }
                    else
                    {
                        report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg (całość/ pomniejszone o " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro)";
                    }
                    if (Midas.Properties.Settings.Default.UstUEDEdiety == 5)
                    {
                        report.ReportParameters["DietyNAPIS"].Value = "diety (całość/ pomniejszone o 1/30 " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro za dzień)";
                    }
                    else
                    {
                        report.ReportParameters["DietyNAPIS"].Value = "diety (całość/ pomniejszone o " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro)";
                    }
                    report.ReportParameters["Waluta"].Value = "euro";
                    report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę w Niemczech";
                    report.ReportParameters["KursNAPIS"].Value = "Kurs euro:";
                    report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy w Niemczech";
                    report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy w Niemczech";

                    czasPracy = modulPlacowy.aktywne.pracaNiemcy;
                   
                    for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
                    {
                        if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieMilog)
                        {
                            premiaDodatniaWaluta += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
                        }
                    }

                    // The German amounts and day counts from modulPlacowy.aktywne go in here,
                    // together with the total of benefits flagged czyWyrownanieMilog.
                    stawki.RozliczPraceUE(czasPracy, null, modulPlacowy.aktywne.kwotaDietyDE, modulPlacowy.aktywne.kwotaNoclegiDE, modulPlacowy.aktywne.dniDietyDE, modulPlacowy.aktywne.dniNoclegiDE,modulPlacowy.daneDoPrzeliczen, premiaDodatniaWaluta);
                    break;
            }

            // Reduction modes are chosen per country from settings. Italy and the Netherlands
            // always use 0, which the description switches below show as no reduction. Any
            // unrecognised code uses the German settings.
            int czyPomniejszycDiety = 0;
            int czyPomniejszycNoclegi = 0;

            switch (KRAJ)
            {
                case "NO":
                    czyPomniejszycDiety = Midas.Properties.Settings.Default.UstUENOdiety;
                    czyPomniejszycNoclegi = Midas.Properties.Settings.Default.UstUENOnoclegi;
                    break;
                case "IT":
                    czyPomniejszycDiety = 0;
                    czyPomniejszycNoclegi = 0;
                    break;
                case "NL":
                    czyPomniejszycDiety = 0;
                    czyPomniejszycNoclegi = 0;
                    break;
                case "AT":
                    czyPomniejszycDiety = Midas.Properties.Settings.Default.UstUEATDiety;
                    czyPomniejszycNoclegi = Midas.Properties.Settings.Default.UstUEATNocleg;
                    break;
                default:
                    czyPomniejszycDiety = Midas.Properties.Settings.Default.UstUEDEdiety;
                    czyPomniejszycNoclegi = Midas.Properties.Settings.Default.UstUEDEnoclegi;
                    break;
            }


            // Everything from here on reads results from stawki, so it must follow the
            // RozliczPraceUE call above. Work time is turned into display text by Minuty2Time and
            // money values by ObjectToLDouble.
            report.ReportParameters["CzasPracy"].Value = Pomocnicze.Minuty2Time(czasPracy);
            report.ReportParameters["PPodstawowaZLh"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaPPodstawowaZL);
            report.ReportParameters["PPodstawowaZL"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaPPodstawowaZL);
            report.ReportParameters["PPodstawowaEuro"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaPPodstawowaWaluta);
            // Where a zero means nothing is due, a dash is shown instead of a number. For example,
            // a kwotaDodatekWyrownanieZL of 0 gives "-", while 12.5 is passed through
            // ObjectToLDouble. The parameters from StawkaMilogOdlDiety onward are always
            // formatted, zeros included.
            report.ReportParameters["DodatekZL"].Value = stawki.kwotaDodatekWyrownanieZL == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.kwotaDodatekWyrownanieZL);
            report.ReportParameters["DodatekEuro"].Value = stawki.kwotaDodatekWyrownanieWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.kwotaDodatekWyrownanieWaluta);
            report.ReportParameters["DietyEuro"].Value = stawki.kwotaDietyOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.kwotaDietyOstWaluta);
            report.ReportParameters["DietyEuroH"].Value = stawki.stawkaDietyOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.stawkaDietyOstWaluta);
            report.ReportParameters["NoclegEuroH"].Value = stawki.stawkaNoclegOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegOstWaluta);
            report.ReportParameters["NoclegEuro"].Value = stawki.kwotaNoclegOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegOstWaluta);
            // StawkaMilogOdlDiety and StawkaMilogOdliczenieNocleg show the same rates as
            // DietyEuroH and NoclegEuroH, but without the dash substitution, so a zero rate
            // appears as a formatted zero.
            report.ReportParameters["StawkaMilogOdlDiety"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaDietyOstWaluta);
            report.ReportParameters["StawkaMilogOdliczenieNocleg"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegOstWaluta);
            report.ReportParameters["StawkaMilogPodstawowa"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaWyrownanieWaluta);
            report.ReportParameters["StawkaMilogOst"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaWyrownanieOstatecznieWaluta);
            report.ReportParameters["KwotaMilogEuroBezOdl"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaWyrownaniePomnStawkaWaluta);
            report.ReportParameters["LaczneOdlKwotoweEuro"].Value = Pomocnicze.ObjectToLDouble(stawki.pomnKwotyOstWaluta);
            report.ReportParameters["KwotaMilogOstEuro"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaWyrownanieOstatecznieWaluta);
            report.ReportParameters["KwotaMilogOstatecznieZL"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaWyrownanieOstatecznieZL);

            // The informational figures differ per country. Norway shows single values. Austria
            // pairs the lodging amount with its Austrian reduced amount. Italy and the Netherlands
            // show only dashes. Germany pairs every figure with its reduced counterpart. A pair is
            // two ObjectToLDouble texts joined by "/".
            switch (KRAJ)
            {
                case "NO":
                    report.ReportParameters["KwotaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaDietyWaluta);
                    report.ReportParameters["KwotaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegWaluta);
                    report.ReportParameters["StawkaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaDietyWaluta);
                    report.ReportParameters["StawkaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegWaluta);
                    break;
                case "AT":
                    report.ReportParameters["KwotaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaDietyWaluta);
                    report.ReportParameters["KwotaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegWaluta) + "/" + Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegPomnAustriaWaluta);
                    report.ReportParameters["StawkaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaDietyWaluta);
                    report.ReportParameters["StawkaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegWaluta);
                    break;
                case "IT":
                case "NL":
                    report.ReportParameters["KwotaDietyEuroInfo"].Value = "-";
                    report.ReportParameters["KwotaNoclegEuroInfo"].Value = "-";
                    report.ReportParameters["StawkaDietyEuroInfo"].Value = "-";
                    report.ReportParameters["StawkaNoclegEuroInfo"].Value = "-";
                    break;
                // The explicit "DE" label and default share one body, so unrecognised codes also
                // get the German pairs.
                case "DE":
                default:
                    report.ReportParameters["KwotaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaDietyWaluta) + "/" + Pomocnicze.ObjectToLDouble(stawki.kwotaDietyPomn229Waluta);
                    report.ReportParameters["KwotaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegWaluta) + "/" + Pomocnicze.ObjectToLDouble(stawki.kwotaNoclegPomn223Waluta);
                    report.ReportParameters["StawkaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaDietyWaluta) + "/" + Pomocnicze.ObjectToLDouble(stawki.stawkaDietyPomn229Waluta);
                    report.ReportParameters["StawkaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegWaluta) + "/" + Pomocnicze.ObjectToLDouble(stawki.stawkaNoclegPomn223Waluta);
                    break;
            }

            // Both day-count lines start empty and are filled only by a mode 5 description below.
            report.ReportParameters["DniDiety"].Value = "";
            report.ReportParameters["DniNoclegi"].Value= "";

            // Allowance modes: 1 and 3 reduce the whole allowance, hourly or monthly. 2 and 4
            // reduce only the difference against the KwotaNiemcyDietyPomn setting, hourly or
            // monthly. 5 reduces per paid day against 1/30 of that amount. Any value other than 1
            // to 5 is described as no reduction.
            switch (czyPomniejszycDiety)
            {
                case 1:
                    report.ReportParameters["OpisDiety"].Value = "pomniejsz całość, wg stawki godzinowej";
                    break;
                case 2:
                    report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro, wg stawki godzinowej";
                    break;
                case 3:
                    report.ReportParameters["OpisDiety"].Value = "pomniejsz całość miesięcznie";
                    break;
                case 4:
                    report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro, miesięcznie";
                    break;
                case 5:
                    report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a 1/30 " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.KwotaNiemcyDietyPomn) + " euro za każdy dzień wypłaconej diety";
                    // In mode 5 the day count shown is stawki.dniDietyDE, whichever country
                    // reached this case.
                    report.ReportParameters["DniDiety"].Value = "dni diety: " + Pomocnicze.ObjectToString(stawki.dniDietyDE);
                    break;
                case 0:
                default:
                    report.ReportParameters["OpisDiety"].Value = "nie pomniejszaj";
                    break;
            }

            // The lodging codes do not mean the same as the allowance codes. Here 1 and 2 reduce
            // the difference against kwotaNiemcyNoclegiPomn, monthly or hourly, while 3 and 4
            // reduce the whole amount, monthly or hourly. Values other than 1 to 5 are described
            // as no reduction.
            switch (czyPomniejszycNoclegi)
            {
                case 1:
                    report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro miesięcznie";
                    break;
                case 2:
                    report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro, wg stawki godzinowej";
                    break;
                case 3:
                    report.ReportParameters["OpisNocleg"].Value = "pomniejsz całość miesięcznie";
                    break;
                case 4:
                    report.ReportParameters["OpisNocleg"].Value = "pomniejsz całość, wg stawki godzinowej";
                    break;
                // Mode 5 writes text only for the literal codes "AT" and "DE". For Norway or any
                // other code, this case assigns neither OpisNocleg nor DniNoclegi, so DniNoclegi
                // keeps the empty value set above.
                case 5:
                    if (KRAJ == "AT") 
                    {
                        report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaAustriaNoclegiPomn) + " euro za każdy dzień wypłaconego noclegu";
                        // Austria shows stawki.dniNoclegiAT and describes the reduction against
                        // the kwotaAustriaNoclegiPomn setting.
                        report.ReportParameters["DniNoclegi"].Value = "noclegi: " + Pomocnicze.ObjectToString(stawki.dniNoclegiAT);

                    }        
                    if (KRAJ == "DE") 
                    {
                        report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a 1/30 " + Pomocnicze.ObjectToString(Midas.Properties.Settings.Default.kwotaNiemcyNoclegiPomn) + " euro za każdy dzień wypłaconego noclegu";
                        // Germany shows stawki.dniNoclegiDE and describes the reduction against
                        // 1/30 of kwotaNiemcyNoclegiPomn.
                        report.ReportParameters["DniNoclegi"].Value = "noclegi: " + Pomocnicze.ObjectToString(stawki.dniNoclegiDE);
                    }                   
                    break;
                case 0:
                default:
                    report.ReportParameters["OpisNocleg"].Value = "nie pomniejszaj";
                    break;
            }
  
            // The caller receives the report with its parameters set. Nothing in this method
            // renders or displays it.
            return report;
        }
        #endregion

    }

}
