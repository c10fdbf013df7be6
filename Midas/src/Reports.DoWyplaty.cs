/*
 * Fills two Telerik report objects with parameter values taken from payroll data and returns them.
 * GenerujRaportNoweSzczegolyWDlugichOkresach reads a ModulPlacowy and a Firma. It writes the
 * period, names, gross and net, then walks the extra-payment list to build itemised text and pick
 * the base amount. Next it adds the flat-rate components, each multiplied by a reduction factor,
 * into a running sum. GenerujReportDoWyplaty binds a DSEwidencja as the data source, splits gross
 * pay into basic pay and add-ons, and divides the amount due between bank account, transfer and
 * cash.
 */
using Telerik.Reporting;

namespace Midas
{
    internal partial class Reports
    {
        public static ReportNoweSzczegolyWDlugichOkresach GenerujRaportNoweSzczegolyWDlugichOkresach(ModulPlacowy modulPlacowy, Firma firma)
        {
            ReportNoweSzczegolyWDlugichOkresach report = new ReportNoweSzczegolyWDlugichOkresach();
            // ph collects the basic components: non-deduction extra benefits plus both sickness
            // amounts, assigned once further down.
            double ph = 0;
            // payrollSum collects only the flat-rate or fallback components added in the blocks
            // below.
            double payrollSum = 0;
            report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
            report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
            report.ReportParameters["WersjaMIDAS"].Value = wersja;
            report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
            report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
            report.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);

            // Stays 0 if no entry has opis "Rozliczenie okresowe"; if several do, the last one
            // wins.
            double podstawa = 0;
            double doSwiadczeniDodatkowych = 0;
            // Entries computed from hours are skipped here. The rest go to one of two text
            // parameters depending on odNetto, except the periodic-settlement entry, which only
            // sets the base.
            for (int i = 0; i < modulPlacowy.listaDodatkowychPlatnosci.Count; i++)
            {
                if (modulPlacowy.listaDodatkowychPlatnosci[i].opis == "Rozliczenie okresowe")
                {
                    podstawa = modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;
                }
                else if (modulPlacowy.listaDodatkowychPlatnosci[i].wyliczaneZGodzin == false)
                {
                    if (modulPlacowy.listaDodatkowychPlatnosci[i].odNetto == false)
                    {
                        // The += appends to whatever the parameter already holds, so each entry
                        // adds one "opis: amount" line. For example, an entry "Premia" adds
                        // "Premia: " plus its PLN text and a line break.
                        report.ReportParameters["SwiadczeniaDodatkoweRozpisane"].Value += modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + Pomocnicze.PLN(modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc) + " \n";

                        doSwiadczeniDodatkowych += modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc;

                    }
                    else
                    {
                        report.ReportParameters["SwiadczeniaOdliczeniaRozpisane"].Value += modulPlacowy.listaDodatkowychPlatnosci[i].opis + ": " + Pomocnicze.PLN(modulPlacowy.listaDodatkowychPlatnosci[i].wysokosc) + " \n";

                    }
                }
            }

            report.ReportParameters["Podstawa"].Value = Pomocnicze.PLN(podstawa);

            report.ReportParameters["Chorobowe"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.choroboweFP + modulPlacowy.pensjaSzczegoly.choroboweZUS);
            ph = SumaSwiadczenDodatkowych(modulPlacowy.pasek, false) + modulPlacowy.pensjaSzczegoly.choroboweFP + modulPlacowy.pensjaSzczegoly.choroboweZUS;
            SumaSwiadczenDodatkowych(modulPlacowy.pasek, true); // Suma swiadczen dodatkowych Odliczenia

            // A factor of 1 leaves amounts unchanged. When scaling is on, the factor comes from
            // WspolczynnikObnizeniaRyczaltu. For example, a factor of 0.5 turns 400 of overtime
            // into 200, both shown and summed.
            double wspolczynnik = 1;
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane == true)
            {
                wspolczynnik = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
                
            }


            // Each block follows the same pattern. If the flag is set, the scaled flat amount is
            // shown and added to payrollSum. Otherwise "--" is shown and nothing is added.
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny == true)
            {
                report.ReportParameters["Nadgodziny"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wspolczynnik;
            }
            else
            {
                report.ReportParameters["Nadgodziny"].Value = "--";
            }
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury == true)
            {
                report.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wspolczynnik;
            }
            else
            {
                // With no flat-rate duty pay, the amount computed in pensjaSzczegoly is used
                // instead, unscaled and still added to the sum.
                report.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.d50);
                payrollSum += modulPlacowy.pensjaSzczegoly.d50;
            }
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe == true)
            {
                report.ReportParameters["Sredniotygodniowe"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wspolczynnik;
            }
            else
            {
                report.ReportParameters["Sredniotygodniowe"].Value = "--";
            }
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach == true)
            {
                report.ReportParameters["TrudneWarunki"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wspolczynnik;
            }
            else
            {
                report.ReportParameters["TrudneWarunki"].Value = "--";
            }
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS == true)
            {
                report.ReportParameters["NiS"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wspolczynnik;
            }
            else
            {
                report.ReportParameters["NiS"].Value = "--";
            }
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne == true)
            {
                report.ReportParameters["Nocne"].Value = Pomocnicze.PLN(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wspolczynnik);

                payrollSum += modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wspolczynnik;
            }
            else
            {
                // Like Dyzury, night work falls back to the computed pensjaSzczegoly value rather
                // than "--", again without the factor.
                report.ReportParameters["Nocne"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.nocne);
                payrollSum += modulPlacowy.pensjaSzczegoly.nocne;
            }

            // Both benefit sums are recalculated here from pasek.
            report.ReportParameters["Swiadczenia"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));
            report.ReportParameters["SwiadczeniaOdliczenia"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));

            report.ReportParameters["SkladnikiPodstawoweRazem"].Value = Pomocnicze.ObjectToPLN(ph);
            report.ReportParameters["SkladnikiDodatkoweRazem"].Value = Pomocnicze.ObjectToPLN(payrollSum);
            // The total is the gross from pasek, not ph plus payrollSum, so it does not have to
            // equal the two subtotals shown above it.
            report.ReportParameters["RAZEM"].Value = Pomocnicze.ObjectToPLN(modulPlacowy.pasek.brutto);
            return report;
        }

        public static ReportDoWyplaty GenerujReportDoWyplaty(DSEwidencja ewidencja, Platnosci pensja, Kierowca k, Firma firma)
        {
            ReportDoWyplaty report = new ReportDoWyplaty();
            report.DataSource = ewidencja;
            // Basic pay is gross minus every add-on and sickness amount. For example, brutto 5000
            // with drobiazgi 300, zaNadgodziny 500, zaNiS 200 and no sickness gives 4000 basic and
            // 1000 in Dodatki.
            double PPodstawowe = pensja.brutto - pensja.drobiazgi - pensja.zaNadgodziny - pensja.zaNiS - pensja.zaChorobowe - pensja.zaChoroboweZUS;
            double Dodatki = pensja.drobiazgi + pensja.zaNiS + pensja.zaNadgodziny;
            report.ReportParameters["PPodstawowe"].Value = PPodstawowe;
            report.ReportParameters["Dodatki"].Value = Dodatki;
            report.ReportParameters["Imie"].Value = k.imie;
            report.ReportParameters["Nazwisko"].Value = k.nazwisko;
            // Null company fields are replaced with empty strings on the passed Firma object
            // itself, so the caller sees the change.
            if (firma.nazwa == null) firma.nazwa = "";
            if (firma.nIP == null) firma.nIP = "";
            report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
            report.ReportParameters["NIPFirmy"].Value = firma.nIP;
            report.ReportParameters["Start"].Value = pensja.start.ToShortDateString();
            report.ReportParameters["Stop"].Value = pensja.stop.ToShortDateString();
            report.ReportParameters["NIP"].Value = k.nip;
            report.ReportParameters["PESEL"].Value = k.pesel;
            report.ReportParameters["WersjaMIDAS"].Value = wersja;

            // The amount due starts at net pay and adds every entry marked odNetto; other entries
            // leave it unchanged.
            double należne = pensja.netto;
            for (int j = 0; j < pensja.listaDodatkowychSwiadczen.Count; j++)
            {
                if (pensja.listaDodatkowychSwiadczen[j].odNetto == true)
                {
                    należne = należne + pensja.listaDodatkowychSwiadczen[j].wysokosc;
                }
            }
            // naROR and Przekazem act as multipliers on the amount due. For example, 3000 due with
            // naROR 0.8 and Przekazem 0 gives 2400 to the account and 0 by transfer.
            string doROR = Pomocnicze.ObjectToLDouble(należne * k.danePlacowe.naROR);
            string doPrzekazem = Pomocnicze.ObjectToLDouble(należne * k.danePlacowe.Przekazem);
            report.ReportParameters["NaROR"].Value = doROR;
            report.ReportParameters["Przekazem"].Value = doPrzekazem;
            // Cash is the remainder after subtracting the two amounts converted back from their
            // formatted strings. In the example above it is 600, so the three parts follow the
            // displayed figures.
            report.ReportParameters["WKasie"].Value = Pomocnicze.ObjectToLDouble(należne - Pomocnicze.ObjectToDouble(doROR) - Pomocnicze.ObjectToDouble(doPrzekazem));

            // The account number is passed through as stored on the driver, with no check or
            // formatting.
            report.ReportParameters["NrKonta"].Value = k.nrKonta;
            return report;
        }
    }
}
