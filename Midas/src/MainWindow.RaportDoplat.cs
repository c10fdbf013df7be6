/*
 * Computes, for one driver's payments, how far the pay earned in each extra-pay category
 * (overtime, NiS hours, average-week overtime, night work, on-call duty and work in difficult
 * conditions) exceeds or falls short of the flat allowance stored for that payment. Each
 * calculation builds a fresh ModulPlacowy for the driver and loads that payment's pay slip,
 * calculation data, taxes, summary and allowance by payment id. PrzygotujDSDoRaportu then fills
 * the "Placenie" table, and its first row supplies rates and totals. ZbiorczyRaportDoplat2 filters
 * the driver's payments by date and calls ZrobRozliczenie once per match. ZbiorczyRaportDoplat
 * does a similar pass using the row totals directly, with no scaling factor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Telerik.Reporting;
using Microsoft.Win32;
using Microsoft.Windows.Controls.Ribbon;
using System.Drawing.Printing;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Builds one RozliczenieRyczaltu for payment p. In every category the earned amount, minus
        /// the allowance times spelnienieObnizenia, gives a difference. A positive difference goes
        /// to the d* field (extra to pay). A negative one goes, with its sign flipped, to the n*
        /// field (allowance above what was earned). If the "Placenie" table has no rows, the object
        /// created below is returned with all fields at their defaults.
        /// </summary>
        private RozliczenieRyczaltu ZrobRozliczenie(Kierowca k, Platnosci p, int miesiecznie)
        {
            int selectedP;
            // Each call uses its own payroll module holding only this driver as the active one, so
            // no state carries over between payments.
            ModulPlacowy mP = new ModulPlacowy();
            mP.listaKierowcow.Add(k);
            mP.kierowcaAktywny = k;
            DataRow r;
            RozliczenieRyczaltu result = new RozliczenieRyczaltu();
            double ryczDyzury, nadplataDyzury, ryczNadgodziny, nadplataNadgodziny, ryczNIS, nadplataNIS, ryczPTW, nadplataPTW, ryczST, nadplataST, ryczNocne, nadplataNocne;
            double NadgodzinyTak = 0;
            double sumaDoplat = 0;
            double NadgodzinyNie = 0;
            double sumaNadplat = 0;

            selectedP = p.id;
            // All loaders are keyed by the same payment id, so slip, rates, taxes and summary all
            // describe the same pay period.
            mP.pasek = WczytajPasek(selectedP);
            mP.daneDoPrzeliczen = WczytajDaneDoPrzeliczen(selectedP);
            mP.podatki = WczytajPodatki(selectedP);
            // Hours used in the category formulas below come from mP.aktywne, not from the
            // separately loaded aktywne.
            mP.aktywne = Midas.Pomocnicze.WczytajPodsumowanie(selectedP, Baza, ci);
            mP.pensjaSzczegoly = p;

            // Supplies the allowance amount for each category and the czy* flags that switch a
            // category's comparison on or off.
            Ryczalty ryczalt = WczytajRyczalt(p.id);

            // A second summary for the same payment. It is what gets passed to
            // PrzygotujDSDoRaportu.
            Podsumowanie aktywne = Midas.Pomocnicze.WczytajPodsumowanie(selectedP, Baza, ci);

            // Every allowance amount is multiplied by this factor. At 1 the full allowance is
            // applied; it changes only when the allowance is marked as scaled.
            double spelnienieObnizenia = 1;
            if (ryczalt.czySkalowane)
            {
                // Example: a factor of 0.5 with an overtime allowance of 800 means only 400 is
                // compared against earned overtime pay.
                spelnienieObnizenia = mP.WspolczynnikObnizeniaRyczaltu(mP.aktywne);
            }

            // Must run before the row read below: it fills mP.ewidencja, whose "Placenie" table
            // holds the rates and totals used here.
            mP.PrzygotujDSDoRaportu(aktywne, mP.pensjaSzczegoly.brutto);

            // Without a prepared row there is nothing to compare, so the result stays an empty
            // object.
            if (mP.ewidencja.Tables["Placenie"].Rows.Count > 0)
            {
                // Replaces the instance created at declaration, so a populated result never shares
                // fields with the empty default.
                result = new RozliczenieRyczaltu();
                result.okresOD = mP.pensjaSzczegoly.start;

                // Only the first row is used. Its columns provide per-hour rates, time strings and
                // precomputed totals.
                r = mP.ewidencja.Tables["Placenie"].Rows[0];
                double tempN50 = 0;
                double tempN100 = 0;
                double tempDyzd = 0;

                // The running sums are reset here because each category below adds into them.
                NadgodzinyTak = 0;
                sumaDoplat = 0;
                NadgodzinyNie = 0;
                sumaNadplat = 0;

                // rodz is a rate and cz a rounded time. Each category amount is their product,
                // rounded.
                double rodz = mP.daneDoPrzeliczen.nadgodziny50;
                // Compensated overtime is taken off before pricing. Example: 10 h of 50% overtime
                // with 2 h compensated prices only the remaining 8 h.
                double cz = Pomocnicze.ZaokraglijCzas((mP.aktywne.nadgodziny50 - mP.aktywne.rekompensataNadgodziny50), 60);
                double Nadgodziny50 = Pomocnicze.Zaokraglij(cz * rodz);	

                rodz = mP.daneDoPrzeliczen.nadgodziny100;
                cz = Pomocnicze.ZaokraglijCzas((mP.aktywne.nadgodziny100 - mP.aktywne.rekompensataNadgodziny100), 60);
                double Nadgodziny100 = Pomocnicze.Zaokraglij(cz * rodz);	

                // Overtime counts both the 50% and 100% parts, plus the row's "as regular work"
                // amounts, as one sum before the allowance is subtracted.
                NadgodzinyTak = Nadgodziny50 + Pomocnicze.ObjectToDouble(r["N50JakoPraca"]) + Nadgodziny100 + Pomocnicze.ObjectToDouble(r["N100JakoPraca"]) - ryczalt.nadgodziny * spelnienieObnizenia;

                // A disabled category never yields a payment due. If its difference is positive,
                // Tak becomes 0 and Nie becomes negative and is then cleared. If its difference is
                // negative, the shortfall is still recorded as Nie.
                if (NadgodzinyTak < 0 || ryczalt.czyNadgodziny == false)
                {
                    NadgodzinyNie = - NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                // Example: earned 700, allowance 500, flag off. Then Nie = -200, which this line
                // turns into 0, so both results are 0. Earned 300, allowance 500 gives Tak 0 and
                // Nie 200.
                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                // Values are rounded only when stored. The running sums take the unrounded
                // amounts.
                ryczNadgodziny = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataNadgodziny = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;
                // Nie must go back to 0 before the next category. Otherwise a category that stays
                // positive would inherit the previous shortfall.
                NadgodzinyNie = 0;

                // NiS hours are priced at the 100% overtime rate from the calculation data.
                rodz = mP.daneDoPrzeliczen.nadgodziny100;
                cz = Pomocnicze.ZaokraglijCzas((mP.aktywne.godzinyNiS), 60);
                double NadgodzinyNiS = Pomocnicze.Zaokraglij(rodz * cz);
                NadgodzinyTak = NadgodzinyNiS - ryczalt.nis * spelnienieObnizenia;

                if (NadgodzinyTak < 0 || ryczalt.czyNiS == false)
                {
                    NadgodzinyNie = -NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                ryczNIS = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataNIS = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;
                NadgodzinyNie = 0;

                // tempN50, tempN100 and tempDyzd are reused as scratch values. Here they hold the
                // average-period overtime rate, that time converted by Time2Minuty, and the
                // rounded time.
                tempN50 = Pomocnicze.ObjectToDouble(r["NadgodzinySredniookresoweH"]);
                tempN100 = Pomocnicze.Time2Minuty(r["NadgodzinySredniookresowe"].ToString());
                tempDyzd = Pomocnicze.ZaokraglijCzas(tempN100, 60);
                double NadgodzinySrednie = Pomocnicze.Zaokraglij(tempN50 * tempDyzd);
                // Average-week overtime adds the row's "as regular work" amount to the priced
                // hours before the allowance is subtracted.
                NadgodzinyTak = NadgodzinySrednie + Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]) - ryczalt.sredniotygodniowe * spelnienieObnizenia;

                if (NadgodzinyTak < 0 || ryczalt.czySredniotygodniowe == false)
                {
                    NadgodzinyNie = -NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                ryczST = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataST = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;
                NadgodzinyNie = 0;

                // Night work is priced as the night-hour rate from the calculation data times the
                // summary's rounded night time.
                tempN100 = Pomocnicze.Zaokraglij(mP.daneDoPrzeliczen.godzinyNocne);
                tempDyzd = Pomocnicze.ZaokraglijCzas((mP.aktywne.nocne), 60);
                double NadgodzinyNoc = Pomocnicze.Zaokraglij(tempN100 * tempDyzd);
                NadgodzinyTak = NadgodzinyNoc - ryczalt.nocne * spelnienieObnizenia;

                if (NadgodzinyTak < 0 || ryczalt.czyNocne == false)
                {
                    NadgodzinyNie = -NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                ryczNocne = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataNocne = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;
                NadgodzinyNie = 0;

                // On-call duty prices the 50% and 100% parts separately, each net of its
                // compensated time, and compares their sum with one allowance.
                tempDyzd = Pomocnicze.ZaokraglijCzas((mP.aktywne.dyzur50 - mP.aktywne.rekompensataDyzur50), 60);
                tempN50 = Pomocnicze.Zaokraglij(mP.daneDoPrzeliczen.dyzur50);
                double Dyzury50 = Pomocnicze.Zaokraglij(tempN50 * tempDyzd);
                tempDyzd = Pomocnicze.ZaokraglijCzas((mP.aktywne.dyzur100 - mP.aktywne.rekompensataDyzur100), 60);
                tempN50 = Pomocnicze.Zaokraglij(mP.daneDoPrzeliczen.dyzur100);
                double Dyzury100 = Pomocnicze.Zaokraglij(tempN50 * tempDyzd);
                // Same split into due and excess as above, using the on-call allowance and the
                // czyDyzury flag.
                NadgodzinyTak = Dyzury100 + Dyzury50 - ryczalt.dyzury * spelnienieObnizenia;

                if (NadgodzinyTak < 0 || ryczalt.czyDyzury == false)
                {
                    NadgodzinyNie = -NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                ryczDyzury = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataDyzury = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;
                NadgodzinyNie = 0;

                // Work in difficult conditions is taken as a ready total from the row, with no
                // rate times time step.
                double PTWG = Pomocnicze.ObjectToDouble(r["TotalPrWTrudnychWarunkach"]);
                NadgodzinyTak = PTWG - ryczalt.pracaWTrudnychWarunkach * spelnienieObnizenia;

                if (NadgodzinyTak < 0 || ryczalt.czyPracaWTrudnychWarunkach == false)
                {
                    NadgodzinyNie = -NadgodzinyTak;
                    NadgodzinyTak = 0;
                }

                if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                ryczPTW = Pomocnicze.Zaokraglij(NadgodzinyTak);
                nadplataPTW = Pomocnicze.Zaokraglij(NadgodzinyNie);
                sumaDoplat += NadgodzinyTak;
                sumaNadplat += NadgodzinyNie;

                // The period bounds come straight from the payment. okresOD was already set from
                // mP.pensjaSzczegoly.start, which is this same payment.
                result.start = p.start;
                result.stop = p.stop;
                result.dDyzur = ryczDyzury;
                result.nDyzur = nadplataDyzury;
                result.dNadgodziny = ryczNadgodziny;
                result.dNIS = ryczNIS;
                result.dNocne = ryczNocne;
                result.dPTW = ryczPTW;
                result.dST = ryczST;
                result.nNadgodziny = nadplataNadgodziny;
                result.nNIS = nadplataNIS;
                result.nNocne = nadplataNocne;
                result.nPTW = nadplataPTW;
                result.nST = nadplataST;
                // stawka* fields hold per-hour rates read from the row. The overtime and
                // average-week rates add the base work rate PracaH to the surcharge.
                result.stawkaDyzury100 = Pomocnicze.ObjectToDouble(r["Dyzur100H"].ToString());
                result.stawkaDyzury50 = Pomocnicze.ObjectToDouble(r["Dyzur50H"].ToString());
                result.stawkaNadgodziny100 = Pomocnicze.ObjectToDouble(r["Nadgodziny100H"].ToString()) + Pomocnicze.ObjectToDouble(r["PracaH"]);
                result.stawkaNadgodziny50 = Pomocnicze.ObjectToDouble(r["Nadgodziny50H"].ToString()) + Pomocnicze.ObjectToDouble(r["PracaH"]);
                result.stawkaNiS = Pomocnicze.ObjectToDouble(r["PracaNiSPerH"].ToString());
                result.stawkaNocne = Pomocnicze.ObjectToDouble(r["PracaNocnaH"].ToString());
                result.stawkaPTW = Pomocnicze.ObjectToDouble(r["PracaSzkodliwaH"].ToString());
                result.stawkaST = Pomocnicze.ObjectToDouble(r["NadgodzinySredniookresoweH"].ToString()) + Pomocnicze.ObjectToDouble(r["PracaH"]);
                // czas* fields keep the row's time values as text, unconverted, for display.
                result.czasDyzury100 = r["Dyzur100"].ToString();
                result.czasDyzury50 = r["Dyzur50"].ToString();
                result.czasNadgodziny100 = r["Nadgodziny100"].ToString();
                result.czasNadgodziny50 = r["Nadgodziny50"].ToString();
                result.czasNiS = r["PracaNiS"].ToString();
                result.czasNocne = r["PracaNocna"].ToString();
                result.czasPTW = r["PracaSzkodliwa"].ToString();
                result.czasST = r["NadgodzinySredniookresowe"].ToString();
                // godzinowo* fields hold each category's earned amount before the allowance is
                // subtracted. Overtime and average-week amounts include their "as regular work"
                // parts.
                result.godzinowoDyzury100 = Dyzury100;
                result.godzinowoDyzury50 = Dyzury50;
                result.godzinowoNadgodziny100 = Nadgodziny100 + Pomocnicze.ObjectToDouble(r["N100JakoPraca"]);
                result.godzinowoNadgodziny50 = Nadgodziny50 + Pomocnicze.ObjectToDouble(r["N50JakoPraca"]);
                result.godzinowoNIS = NadgodzinyNiS;
                result.godzinowoNocne = NadgodzinyNoc;
                result.godzinowoPTW = Pomocnicze.ObjectToDouble(r["TotalPrWTrudnychWarunkach"].ToString());
                result.godzinowoST = Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]) + NadgodzinySrednie;

                // ryczalt* fields show the scaled allowance actually applied, or 0 when that
                // category's flag is off.
                if (ryczalt.czyPracaWTrudnychWarunkach == true) result.ryczaltPTW = Pomocnicze.Zaokraglij(ryczalt.pracaWTrudnychWarunkach * spelnienieObnizenia);
                else result.ryczaltPTW = 0;

                if (ryczalt.czyDyzury == true) result.ryczaltDyzur = Pomocnicze.Zaokraglij(ryczalt.dyzury * spelnienieObnizenia);
                else result.ryczaltDyzur = 0;

                if (ryczalt.czyNadgodziny == true) result.ryczaltNadgodziny = Pomocnicze.Zaokraglij(ryczalt.nadgodziny * spelnienieObnizenia);
                else result.ryczaltNadgodziny = 0;

                if (ryczalt.czyNiS == true) result.ryczaltNIS = Pomocnicze.Zaokraglij(ryczalt.nis * spelnienieObnizenia);
                else result.ryczaltNIS = 0;

                if (ryczalt.czyNocne == true) result.ryczaltNocne = Pomocnicze.Zaokraglij(ryczalt.nocne * spelnienieObnizenia);
                else result.ryczaltNocne = 0;

                if (ryczalt.czySredniotygodniowe == true) result.ryczaltST = Pomocnicze.Zaokraglij(ryczalt.sredniotygodniowe * spelnienieObnizenia);
                else result.ryczaltST = 0;

                // Both totals are rebuilt from the rounded per-category fields, so each equals the
                // sum of the figures stored above.
                result.sumaDoplat = result.dNadgodziny + result.dNIS + result.dNocne + result.dPTW + result.dST + result.dDyzur;
                result.sumaNadplat = result.nNadgodziny + result.nNIS + result.nNocne + result.nPTW + result.nST + result.nDyzur;
            }

            // Returns either the populated settlement or the default-initialised one when the
            // table was empty.
            return result;
        }

        /// <summary>
        /// Walks the driver's payments dated within start and stop inclusive and runs the same
        /// due/excess split for each. It subtracts the row's precomputed Total* amounts from the
        /// unscaled allowance instead of pricing hours from the summary.
        /// </summary>
        private void ZbiorczyRaportDoplat(Kierowca k, DateTime start, DateTime stop)
        {
            int selectedP;
            ModulPlacowy mP = new ModulPlacowy();
            mP.listaKierowcow.Add(k);
            mP.kierowcaAktywny = k;
            Podsumowanie aktywne;
            DataRow r;
            RozliczenieRyczaltu result;
            List<RozliczenieRyczaltu> results = new List<RozliczenieRyczaltu>();
            double ryczNadgodziny, nadplataNadgodziny, ryczDyzury, nadplataDyzury, ryczNIS, nadplataNIS, ryczST, nadplataST, ryczNocne, nadplataNocne, ryczPTW, nadplataPTW;
            double NadgodzinyTak = 0, sumaDoplat = 0;
            double NadgodzinyNie = 0, sumaNadplat = 0;

            // A single module is reused for every matching payment. Each field set below
            // overwrites the values left by the previous iteration.
            for(int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Payments are chosen by payment date, not by the period they cover.
                if (k.danePlacowe.listaPlatnosci[i].data >= start && k.danePlacowe.listaPlatnosci[i].data <= stop)
                {
                    selectedP = k.danePlacowe.listaPlatnosci[i].id;
                    mP.pasek = WczytajPasek(selectedP);
                    mP.daneDoPrzeliczen = WczytajDaneDoPrzeliczen(selectedP);
                    mP.podatki = WczytajPodatki(selectedP);
                    // The allowance is written into the driver's own payroll data, because
                    // kierowcaAktywny is k itself, so k keeps the last matched payment's
                    // allowance.
                    mP.kierowcaAktywny.danePlacowe.ryczalt = WczytajRyczalt(selectedP);
                    mP.pensjaSzczegoly = k.danePlacowe.listaPlatnosci[i];

                    aktywne = Midas.Pomocnicze.WczytajPodsumowanie(selectedP, Baza, ci);
                    // Fills mP.ewidencja for this payment. The row read next depends on it.
                    mP.PrzygotujDSDoRaportu(aktywne, mP.pensjaSzczegoly.brutto);

                    if (mP.ewidencja.Tables["Placenie"].Rows.Count > 0)
                    {
                        result = new RozliczenieRyczaltu();
                        r = mP.ewidencja.Tables["Placenie"].Rows[0];
                        NadgodzinyTak = 0;
                        sumaDoplat = 0;
                        NadgodzinyNie = 0;
                        sumaNadplat = 0;

                        // Overtime here is the sum of the row totals for 50% and 100% overtime
                        // plus their "as regular work" amounts, minus the full allowance.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["TotalN50"]) + Pomocnicze.ObjectToDouble(r["N50JakoPraca"]) + Pomocnicze.ObjectToDouble(r["TotalN100"])
                            + Pomocnicze.ObjectToDouble(r["N100JakoPraca"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczNadgodziny = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataNadgodziny = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;
                        NadgodzinyNie = 0;

                        // NiS uses the row's TotalNiS total directly.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["TotalNiS"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.nis;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czyNiS == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczNIS = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataNIS = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;
                        NadgodzinyNie = 0;

                        // Average-week overtime uses only the "as regular work" column, with no
                        // priced average-period hours.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["NSredniotygodnioweJakoPraca"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczST = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataST = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;
                        NadgodzinyNie = 0;

                        // Night work is compared using the row's TotalPrNocna total.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["TotalPrNocna"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.nocne;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czyNocne == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczNocne = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataNocne = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;
                        NadgodzinyNie = 0;

                        // Both on-call totals are summed and compared with one allowance, as in
                        // ZrobRozliczenie.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["TotalD100"]) + Pomocnicze.ObjectToDouble(r["TotalD50"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.dyzury;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczDyzury = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataDyzury = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;
                        NadgodzinyNie = 0;

                        // Work in difficult conditions follows the same pattern as every other
                        // category: difference, then split by sign and flag.
                        NadgodzinyTak = Pomocnicze.ObjectToDouble(r["TotalPrWTrudnychWarunkach"]) - mP.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach;

                        if (NadgodzinyTak < 0 || mP.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach == false)
                        {
                            NadgodzinyNie = -NadgodzinyTak;
                            NadgodzinyTak = 0;
                        }

                        if (NadgodzinyNie < 0) NadgodzinyNie = 0;

                        ryczPTW = Pomocnicze.Zaokraglij(NadgodzinyTak);
                        nadplataPTW = Pomocnicze.Zaokraglij(NadgodzinyNie);
                        sumaDoplat += NadgodzinyTak;
                        sumaNadplat += NadgodzinyNie;

                        // Only the due and excess amounts are filled. Rates, times, period bounds
                        // and totals keep their defaults.
                        result.dDyzur = ryczDyzury;
                        result.nDyzur = nadplataDyzury;
                        result.dNadgodziny = ryczNadgodziny;
                        result.dNIS = ryczNIS;
                        result.dNocne = ryczNocne;
                        result.dPTW = ryczPTW;
                        result.dST = ryczST;
                        result.nNadgodziny = nadplataNadgodziny;
                        result.nNIS = nadplataNIS;
                        result.nNocne = nadplataNocne;
                        result.nPTW = nadplataPTW;
                        result.nST = nadplataST;

                        results.Add(result);
                    }
                }
            }
        }

        /// <summary>
        /// r == 0 selects payments by payment date. Any other value selects pay periods whose start
        /// or stop falls inside the range, or that start before the range and end after it.
        /// </summary>
        private List<RozliczenieRyczaltu> ZbiorczyRaportDoplat2(Kierowca k, DateTime start, DateTime stop, int r, int miesiecznie)
        {
            // The driver is registered in a module here, but each settlement is computed by
            // ZrobRozliczenie in its own module.
            ModulPlacowy mP = new ModulPlacowy();
            mP.listaKierowcow.Add(k);
            mP.kierowcaAktywny = k;
            RozliczenieRyczaltu temp;
            List<RozliczenieRyczaltu> result = new List<RozliczenieRyczaltu>();
            // Results follow the order of listaPlatnosci, one entry per matching payment. A
            // payment with no prepared row still adds an empty settlement.
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (r == 0)
                {
                    // Adding 23 hours stretches the upper bound into the stop day. Example: stop
                    // at 31 Jan 00:00 admits payments dated up to 31 Jan 23:00.
                    if (k.danePlacowe.listaPlatnosci[i].data >= start && k.danePlacowe.listaPlatnosci[i].data <= stop.AddHours(23))
                    {
                        temp = ZrobRozliczenie(k, k.danePlacowe.listaPlatnosci[i], miesiecznie);
                        result.Add(temp);
                    }
                }
                else
                {
                    // These three tests together select any period overlapping the range,
                    // boundaries included. Example: range 1–31 Mar includes a 15 Feb–15 Mar period
                    // through its stop date, and a 1 Feb–30 Apr period through the last test.
                    if ((k.danePlacowe.listaPlatnosci[i].start >= start && k.danePlacowe.listaPlatnosci[i].start <= stop)
                    || (k.danePlacowe.listaPlatnosci[i].stop >= start && k.danePlacowe.listaPlatnosci[i].stop <= stop)
                    || (k.danePlacowe.listaPlatnosci[i].start < start && k.danePlacowe.listaPlatnosci[i].stop > stop))
                    {
                        temp = ZrobRozliczenie(k, k.danePlacowe.listaPlatnosci[i], miesiecznie);
                        result.Add(temp);
                    }
                }
            }

            return result;
        }
    }
}
