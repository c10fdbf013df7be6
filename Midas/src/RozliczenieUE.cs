/*
 * Works out, for one country, the top-up owed so that pay for work abroad reaches that country's
 * hourly minimum rate. The constructor picks the exchange rate and the minimum rate from settings
 * by country code and zeroes the results. RozliczPraceUE then takes worked minutes, optional
 * French extras, allowance and lodging totals and per-hour pay data. It subtracts what was already
 * paid, using deduction options from settings, and leaves every figure in public fields, in the
 * foreign currency and in PLN. Alongside the figures it builds a text description. The constructor
 * must run first, because the calculation reads the rate and exchange rate that it set.
 */
using System;
using System.Linq;

namespace Midas {
    /// <summary>
    /// Klasa przehowująca rozliczenie z UE
    /// </summary>
    public class RozliczenieUE {
        /// <summary>
        /// Country code; "NO", "FR", "AT", "IT" and "NL" get their own constructor branch, and any
        /// other value, null included, takes the default branch.
        /// </summary>
        public string kraj;
        public int czasPracyMinuty;
        public int czasPracyMinutyN25;
        public int czasPracyMinutyN50;
        public int czasPracyNocne;
        public int czasPracyNiS;
        public int dniDietyDE;
        public int dniNoclegiDE;
        public int dniNoclegiAT;
        public double kurs;
        public double stawkaWyrownanieWaluta;
        public double stawkaWyrownanieOstatecznieWaluta;
        public double kwotaWyrownanieWaluta;
        public double kwotaWyrownanieZL;
        public double kwotaWyrownaniePomnStawkaWaluta;
        public double kwotaWyrownanieOstatecznieWaluta;
        public double kwotaWyrownanieOstatecznieZL;
        public double pomnStawkiGodzinowejOstWaluta;
        public double pomnKwotyOstWaluta;
        public double kwotaPPodstawowaZL;
        public double stawkaPPodstawowaZL;
        public double kwotaPPodstawowaWaluta;
        public double kwotaDietyWaluta;
        public double stawkaDietyWaluta;
        public double kwotaDietyPomn229Waluta;
        public double stawkaDietyPomn229Waluta;
        public double kwotaDietyOstWaluta;
        public double stawkaDietyOstWaluta;
        public double kwotaNoclegWaluta;
        public double stawkaNoclegWaluta;
        public double kwotaNoclegPomn223Waluta;
        public double stawkaNoclegPomn223Waluta;
        public double kwotaNoclegPomnAustriaWaluta;
        public double kwotaNoclegOstWaluta;
        public double stawkaNoclegOstWaluta;
        public double kwotaDodatekWyrownanieZL;
        public double kwotaDodatekWyrownanieWaluta;
        public double stawkaWyrownanieWalutaN25;
        public double stawkaWyrownanieWalutaN50;
        public double kwotaWyrownanieWalutaN25;
        public double kwotaWyrownanieWalutaN50;
        public double stawkaWyrownanieWalutaNocne;
        public double kwotaWyrownanieWalutaNocne;
        public double stawkaWyrownanieWalutaNiS;
        public double kwotaWyrownanieWalutaNiS;
        /// <summary>
        /// Copied from the French data; nothing in this class calculates with it.
        /// </summary>
        public int amplituda;
        /// <summary>
        /// Built by RozliczPraceUE: a country label with the worked time, then one entry for each
        /// deduction option that applies.
        /// </summary>
        public string opis;

        public RozliczenieUE(string k) {
            kraj = k;
            czasPracyMinuty = 0;
            switch (kraj) {
                case "NO":
                    //Norwegia
                    kurs = Properties.Settings.Default.KursNOK;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaNorweska;
                    break;
                case "FR":
                    //Francja
                    kurs = Properties.Settings.Default.KursEuroFR;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaFrancuska;
                    break;
                case "AT":
                    //Austria
                    kurs = Properties.Settings.Default.KursEuroAT;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaAustriacka;
                    break;
                case "IT":
                    //Włochy
                    kurs = Properties.Settings.Default.KursEuroIT;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaWloska;
                    break;
                // RozliczPraceUE has no "NL" case, so for this code it uses the default label and
                // the default deduction settings, with only the rate and exchange rate taken from
                // here.
                case "NL":
                    //Holandia
                    kurs = Properties.Settings.Default.KursEuroNL;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaHolandia;
                    break;
                default:
                    //Niemcy
                    kurs = Properties.Settings.Default.KursEuro;
                    stawkaWyrownanieWaluta = Properties.Settings.Default.StawkaNiemiecka;
                    break;
            }
            stawkaWyrownanieOstatecznieWaluta = 0;
            kwotaWyrownanieOstatecznieWaluta = 0;
            kwotaWyrownanieWaluta = 0;
            kwotaPPodstawowaZL = 0;
            stawkaPPodstawowaZL = 0;
            kwotaPPodstawowaWaluta = 0;
            kwotaDietyWaluta = 0;
            stawkaDietyWaluta = 0;
            kwotaDietyPomn229Waluta = 0;
            stawkaDietyPomn229Waluta = 0;
            kwotaNoclegWaluta = 0;
            stawkaNoclegWaluta = 0;
            kwotaNoclegPomn223Waluta = 0;
            stawkaNoclegPomn223Waluta = 0;
            kwotaNoclegPomnAustriaWaluta = 0;
            kwotaDodatekWyrownanieZL = 0;
            kwotaDodatekWyrownanieWaluta = 0;
            kwotaNoclegOstWaluta = 0;
            stawkaNoclegOstWaluta = 0;
            kwotaDietyOstWaluta = 0;
            stawkaDietyOstWaluta = 0;
            opis = "";
            pomnStawkiGodzinowejOstWaluta = 0;
            pomnKwotyOstWaluta = 0;
            kwotaWyrownaniePomnStawkaWaluta = 0;
            kwotaWyrownanieOstatecznieZL = 0;
            czasPracyMinutyN25 = 0;
            czasPracyMinutyN50 = 0;
            stawkaWyrownanieWalutaN25 = 0;
            stawkaWyrownanieWalutaN50 = 0;
            kwotaWyrownanieWalutaN25 = 0;
            kwotaWyrownanieWalutaN50 = 0;
            stawkaWyrownanieWalutaNocne = 0;
            kwotaWyrownanieWalutaNocne = 0;
            stawkaWyrownanieWalutaNiS = 0;
            kwotaWyrownanieWalutaNiS = 0;
            czasPracyNocne = 0;
            czasPracyNiS = 0;
            dniDietyDE = 0;
            dniNoclegiDE = 0;
            amplituda = 0;
        }

        /// <summary>
        /// Parameters: minuty is the worked time. fn is optional French extra time and may be null.
        /// kwotaDiety and kwotaNocleg are foreign-currency totals. dniDiety and dniNoclegi are used
        /// only by deduction option 5. ddp supplies the per-hour PLN pay parts.
        /// swDodPomnWyrownanieSuma is a PLN amount that is converted and subtracted from the
        /// top-up.
        /// </summary>
        public void RozliczPraceUE(int minuty, FrancjaNadgodziny fn, double kwotaDiety, double kwotaNocleg, int dniDiety, int dniNoclegi, DaneDoPrzeliczen ddp, double swDodPomnWyrownanieSuma) {
            //2. oblicz
            czasPracyMinuty = minuty;
            // Without French data, every extra time and its top-up is zero, so only the base
            // minimum-rate part remains.
            if (fn == null) {
                czasPracyMinutyN25 = 0;
                czasPracyMinutyN50 = 0;
                czasPracyNocne = 0;
                czasPracyNiS = 0;
                amplituda = 0;
            } else {
                // The 25% bucket adds two French sources, francja_n25 and francja_r25; the 50%
                // bucket uses francja_n50 alone.
                czasPracyMinutyN25 = fn.francja_n25 + fn.francja_r25;
                czasPracyMinutyN50 = fn.francja_n50;
                czasPracyNocne = fn.francja_nocne;
                czasPracyNiS = fn.francja_nis;
                amplituda = fn.amplituda;
            }
            kwotaDietyWaluta = kwotaDiety;
            kwotaNoclegWaluta = kwotaNocleg;
            // Basic hourly pay in PLN is the sum of three per-hour parts, e.g. 25 + 3 + 2 = 30
            // PLN/h.
            stawkaPPodstawowaZL = ddp.wynagrodzenieZasadniczePerH + ddp.dodatekFunkcyjnyPerH + ddp.dodatekStazowyPerH;
            kwotaDodatekWyrownanieZL = swDodPomnWyrownanieSuma;
            // With a zero exchange rate, the conversion is skipped and the amount counts as 0
            // instead of dividing by zero.
            if (kurs == 0)
                kwotaDodatekWyrownanieWaluta = 0;
            else
                kwotaDodatekWyrownanieWaluta = (swDodPomnWyrownanieSuma / kurs);

            kwotaWyrownanieWalutaN25 = 0;
            kwotaWyrownanieWalutaN50 = 0;

            int bezpomndiety, bezpomnddatowy;

            string waluta1 = "";

            // The French seniority percentage is read for every country, but every non-French case
            // resets it to 0, so only the French rate is raised.
            int pomnStazoweFR = ddp.dodatekStazowyFR;

            double wklDiety;
            double wklDniDateNoc;
            // Each case reads two deduction options from settings, one for allowances and one for
            // lodging; Italy fixes both at 0, so nothing is subtracted there.
            switch (kraj) {
                #region Norwegia
                case "NO":
                    opis = "Dodatek p. min. Norwegia (" + Pomocnicze.Minuty2Time(czasPracyMinuty) + ")";
                    bezpomndiety = Midas.Properties.Settings.Default.UstUENOdiety;
                    bezpomnddatowy = Midas.Properties.Settings.Default.UstUENOnoclegi;
                    waluta1 = "NOK";
                    pomnStazoweFR = 0;
                    break;
                #endregion
                #region Francja
                case "FR":
                    opis = "Dodatek p. min. Francja (" + Pomocnicze.Minuty2Time(czasPracyMinuty) + ")";
                    bezpomndiety = Midas.Properties.Settings.Default.UstUEFRdiety;
                    bezpomnddatowy = Midas.Properties.Settings.Default.UstUEFRnoclegi;
                    waluta1 = "€";

                    break;
                #endregion
                #region Austria
                case "AT":
                    opis = "Dodatek p. min. Austria (" + Pomocnicze.Minuty2Time(czasPracyMinuty) + ")";
                    bezpomndiety = Midas.Properties.Settings.Default.UstUEATDiety;
                    bezpomnddatowy = Midas.Properties.Settings.Default.UstUEATNocleg;
                    waluta1 = "€";
                    pomnStazoweFR = 0;
                    break;
                #endregion
                #region Włochy
                case "IT":
                    opis = "Dodatek p. min. Włochy (" + Pomocnicze.Minuty2Time(czasPracyMinuty) + ")";
                    bezpomndiety = 0;
                    bezpomnddatowy = 0;
                    waluta1 = "€";
                    pomnStazoweFR = 0;
                    break;
                #endregion
                #region Niemcy
                default:
                    opis = "MiLoG (" + Pomocnicze.Minuty2Time(czasPracyMinuty) + ")";
                    bezpomndiety = Midas.Properties.Settings.Default.UstUEDEdiety;
                    bezpomnddatowy = Midas.Properties.Settings.Default.UstUEDEnoclegi;
                    waluta1 = "€";
                    pomnStazoweFR = 0;
                    break;
                    #endregion
            }

            string waluta2godz = waluta1 + "/h";
            #region Wyrównanie
            // Raises the rate by pomnStazoweFR percent: a rate of 12 with 10 becomes 12 + 0.10 ×
            // 12 = 13.2.
            stawkaWyrownanieWaluta = stawkaWyrownanieWaluta + (pomnStazoweFR / 100.0) * stawkaWyrownanieWaluta;
            // Base top-up = rate × hours; 9600 minutes is 160 h, so 13.2 × 160 = 2112.
            kwotaWyrownanieWaluta = Pomocnicze.Zaokraglij(stawkaWyrownanieWaluta * ((double)czasPracyMinuty / 60));

            stawkaWyrownanieWalutaN25 = 0.25 * stawkaWyrownanieWaluta;
            stawkaWyrownanieWalutaN50 = 0.5 * stawkaWyrownanieWaluta;
            // The NiS amount is flat, not hourly: 0 for no minutes, 13.75 for 1 to 180 minutes,
            // 27.49 above that.
            if (czasPracyNiS <= 0) {
                stawkaWyrownanieWalutaNiS = 0;
            } else if (czasPracyNiS <= 180) {
                stawkaWyrownanieWalutaNiS = 13.75;
            } else {
                stawkaWyrownanieWalutaNiS = 27.49;
            }

            stawkaWyrownanieWalutaNocne = 2.00;

            // Each extra amount is its rate × its own hours; with a rate of 12, 120 minutes in the
            // 25% bucket give 3 × 2 = 6.
            kwotaWyrownanieWalutaN25 = Pomocnicze.Zaokraglij(stawkaWyrownanieWalutaN25 * ((double)czasPracyMinutyN25 / 60));
            kwotaWyrownanieWalutaN50 = Pomocnicze.Zaokraglij(stawkaWyrownanieWalutaN50 * ((double)czasPracyMinutyN50 / 60));
            kwotaWyrownanieWalutaNiS = Pomocnicze.Zaokraglij(stawkaWyrownanieWalutaNiS);
            kwotaWyrownanieWalutaNocne = Pomocnicze.Zaokraglij(stawkaWyrownanieWalutaNocne * ((double)czasPracyNocne / 60));

            kwotaWyrownanieZL = Pomocnicze.Zaokraglij(kwotaWyrownanieWaluta * kurs);
            #endregion
            // Basic pay earned for the same minutes, e.g. 30 PLN/h × 160 h = 4800 PLN, is
            // converted to the currency so it can be subtracted from the top-up.
            kwotaPPodstawowaZL = Pomocnicze.Zaokraglij(stawkaPPodstawowaZL * ((double)czasPracyMinuty / 60));
            if (kurs == 0.0)
                kwotaPPodstawowaWaluta = 0;
            else
                kwotaPPodstawowaWaluta = Pomocnicze.Zaokraglij(kwotaPPodstawowaZL / kurs);
            // With zero minutes, the per-hour rates are set to 0.
            stawkaNoclegWaluta = czasPracyMinuty == 0 ? 0 : Pomocnicze.Zaokraglij(kwotaNoclegWaluta / ((double)czasPracyMinuty / 60));
            stawkaDietyWaluta = czasPracyMinuty == 0 ? 0 : Pomocnicze.Zaokraglij(kwotaDietyWaluta / ((double)czasPracyMinuty / 60));
            // Option 5 spreads the allowance threshold KwotaNiemcyDietyPomn over 30 days, so a
            // threshold of 300 with 10 days gives 100. Every other option subtracts the whole
            // threshold. Either way the excess is floored at 0.
            if (bezpomndiety != 5) {
                kwotaDietyPomn229Waluta = Math.Max(0, kwotaDietyWaluta - Properties.Settings.Default.KwotaNiemcyDietyPomn);
            } else {
                wklDiety = (Properties.Settings.Default.KwotaNiemcyDietyPomn / 30.0) * dniDiety;
                kwotaDietyPomn229Waluta = Math.Max(0, kwotaDietyWaluta - wklDiety);
            }

            // Lodging works like allowances, using kwotaNiemcyNoclegiPomn. Under option 5 it also
            // computes an Austrian excess from kwotaAustriaNoclegiPomn × days, with no division by
            // 30. Outside option 5 the Austrian field keeps its earlier value.
            if (bezpomnddatowy != 5) {
                kwotaNoclegPomn223Waluta = Math.Max(0, kwotaNoclegWaluta - Properties.Settings.Default.kwotaNiemcyNoclegiPomn);
            } else {
                wklDniDateNoc = (Properties.Settings.Default.kwotaNiemcyNoclegiPomn / 30.0) * (double)dniNoclegi;
                kwotaNoclegPomn223Waluta = Math.Max(0, kwotaNoclegWaluta - wklDniDateNoc);
                wklDniDateNoc = Properties.Settings.Default.kwotaAustriaNoclegiPomn * (double)dniNoclegi;
                kwotaNoclegPomnAustriaWaluta = Math.Max(0, kwotaNoclegWaluta - wklDniDateNoc);
            }
            // Hourly forms of the excess amounts, spread over all worked hours, used by the hourly
            // deduction options.
            stawkaNoclegPomn223Waluta = czasPracyMinuty == 0 ? 0 : Pomocnicze.Zaokraglij(kwotaNoclegPomn223Waluta / ((double)czasPracyMinuty / 60));
            stawkaDietyPomn229Waluta = czasPracyMinuty == 0 ? 0 : Pomocnicze.Zaokraglij(kwotaDietyPomn229Waluta / ((double)czasPracyMinuty / 60));

            // The prefix is added whenever either option is positive, even one that falls to a
            // default case and adds no text.
            if ((bezpomndiety > 0) || (bezpomnddatowy > 0)) {
                opis = opis + ", pomn.: ";
            }
            // Allowance options: 1 subtracts the full hourly rate, and 2 subtracts the hourly
            // excess. Options 3 and 4 subtract the full total and the excess total. Option 5
            // subtracts the excess computed per day and records the days. Any other value
            // subtracts nothing.
            switch (bezpomndiety) {
                case 1:
                    //Kontynuacja
                    kwotaDietyOstWaluta = 0;
                    stawkaDietyOstWaluta = stawkaDietyWaluta;
                    opis = opis + "wypłacone diety:" + Pomocnicze.ObjectToLDouble(stawkaDietyOstWaluta) + waluta2godz + ";";
                    break;
                case 2:
                    //Inny
                    kwotaDietyOstWaluta = 0;
                    stawkaDietyOstWaluta = stawkaDietyPomn229Waluta;
                    opis = opis + "nadwyżkę za diety:" + Pomocnicze.ObjectToLDouble(stawkaDietyOstWaluta) + waluta2godz + ";";
                    break;
                case 3:
                    //Kontynuacja PLN
                    kwotaDietyOstWaluta = kwotaDietyWaluta;
                    stawkaDietyOstWaluta = 0;
                    opis = opis + "wypłacone diety:" + Pomocnicze.ObjectToLDouble(kwotaDietyOstWaluta) + waluta1 + ";";
                    break;
                case 4:
                    //Inny PLN
                    kwotaDietyOstWaluta = kwotaDietyPomn229Waluta;
                    stawkaDietyOstWaluta = 0;
                    opis = opis + "nadwyżkę za diety:" + Pomocnicze.ObjectToLDouble(kwotaDietyOstWaluta) + waluta1 + ";";
                    break;
                case 5:
                    kwotaDietyOstWaluta = kwotaDietyPomn229Waluta;
                    stawkaDietyOstWaluta = 0;
                    opis = opis + "nadwyżkę za diety:" + Pomocnicze.ObjectToLDouble(kwotaDietyOstWaluta) + waluta1 + ";";
                    dniDietyDE = dniDiety;
                    break;
                default:
                    kwotaDietyOstWaluta = 0;
                    stawkaDietyOstWaluta = 0;
                    break;
            }

            // Lodging options are numbered differently: 1 subtracts the excess total, 2 the hourly
            // excess, 3 the full total and 4 the full hourly rate.
            switch (bezpomnddatowy) {
                case 1:
                    //Inny PLN
                    kwotaNoclegOstWaluta = kwotaNoclegPomn223Waluta;
                    stawkaNoclegOstWaluta = 0;
                    opis = opis + "nadwyżka za noclegi:" + Pomocnicze.ObjectToLDouble(kwotaNoclegOstWaluta) + waluta1 + ";";
                    break;
                case 3:
                    //Kontynuacja PLN
                    kwotaNoclegOstWaluta = kwotaNoclegWaluta;
                    stawkaNoclegOstWaluta = 0;
                    opis = opis + "wypłacone noclegi:" + Pomocnicze.ObjectToLDouble(kwotaNoclegOstWaluta) + waluta1 + ";";
                    break;
                case 2:
                    //Inny
                    kwotaNoclegOstWaluta = 0;
                    stawkaNoclegOstWaluta = stawkaNoclegPomn223Waluta;
                    opis = opis + "nadwyżkę za noclegi:" + Pomocnicze.ObjectToLDouble(stawkaNoclegOstWaluta) + waluta2godz + ";";
                    break;
                case 4:
                    //Kontynuacja
                    kwotaNoclegOstWaluta = 0;
                    stawkaNoclegOstWaluta = stawkaNoclegWaluta;
                    opis = opis + "wypłacone noclegi:" + Pomocnicze.ObjectToLDouble(stawkaNoclegOstWaluta) + waluta2godz + ";";
                    break;
                case 5:
                    // Under option 5, Austria subtracts its own per-day excess and records days in
                    // dniNoclegiAT; every other country uses the 30-day excess and records days in
                    // dniNoclegiDE.
                    switch (kraj) {
                        case "AT":
                            kwotaNoclegOstWaluta = kwotaNoclegPomnAustriaWaluta;
                            stawkaNoclegOstWaluta = 0;
                            opis = opis + "nadwyżka za noclegi:" + Pomocnicze.ObjectToLDouble(kwotaNoclegOstWaluta) + waluta1 + ";";
                            dniNoclegiAT = dniNoclegi;
                            break;
                        default:
                            kwotaNoclegOstWaluta = kwotaNoclegPomn223Waluta;
                            stawkaNoclegOstWaluta = 0;
                            opis = opis + "nadwyżka za noclegi:" + Pomocnicze.ObjectToLDouble(kwotaNoclegOstWaluta) + waluta1 + ";";
                            dniNoclegiDE = dniNoclegi;
                            break;
                    }
                    break;
                default:
                    kwotaNoclegOstWaluta = 0;
                    stawkaNoclegOstWaluta = 0;
                    break;
            }
            #region Wyrównanie i suma

            // Hourly deductions lower the rate, while lump deductions, basic pay in the currency
            // and the converted PLN amount are subtracted from the total.
            pomnStawkiGodzinowejOstWaluta = stawkaDietyOstWaluta + stawkaNoclegOstWaluta;
            pomnKwotyOstWaluta = kwotaNoclegOstWaluta + kwotaDietyOstWaluta
                + kwotaDodatekWyrownanieWaluta + kwotaPPodstawowaWaluta;

            // Example: rate 13.2 minus an hourly allowance of 3 gives 10.2, so 160 h give 1632;
            // this adjusted rate can go below zero.
            stawkaWyrownanieOstatecznieWaluta = Pomocnicze.Zaokraglij((stawkaWyrownanieWaluta - pomnStawkiGodzinowejOstWaluta));
            kwotaWyrownaniePomnStawkaWaluta = Pomocnicze.Zaokraglij(stawkaWyrownanieOstatecznieWaluta * ((double)czasPracyMinuty / 60));

            // France adds the 25%, 50%, NiS and night amounts to the base top-up and subtracts
            // only lump amounts; the hourly deductions in stawkaWyrownanieOstatecznieWaluta are
            // not used for it.
            if (kraj == "FR") {
                kwotaWyrownanieOstatecznieWaluta = kwotaWyrownanieWaluta + kwotaWyrownanieWalutaN25
                    + kwotaWyrownanieWalutaN50 + kwotaWyrownanieWalutaNiS + kwotaWyrownanieWalutaNocne - pomnKwotyOstWaluta;
            } else {
                kwotaWyrownanieOstatecznieWaluta = kwotaWyrownaniePomnStawkaWaluta - pomnKwotyOstWaluta;
            }
            // The top-up never goes negative: when more was already paid than the minimum
            // requires, it is 0.
            if (kwotaWyrownanieOstatecznieWaluta < 0)
                kwotaWyrownanieOstatecznieWaluta = 0;
            // The final PLN amount converts the clamped currency amount at the constructor's
            // exchange rate, so a zero exchange rate gives 0.
            kwotaWyrownanieOstatecznieZL = Pomocnicze.Zaokraglij(kwotaWyrownanieOstatecznieWaluta * kurs);

            #endregion
        }
    }
}
