/*
 * Copies the DRA form's text boxes into the shared daneDRA object and tracks whether it has
 * unsaved edits. Converts between gross and net pay: NettoFromBrutto is the forward model, and
 * BruttoDlaZadanegoNetto and CorrectionForBrutto invert it, first with three closed-form estimates
 * and then with a cent-by-cent search. Also builds per-driver holiday runs into the "Urlopy" table
 * of the ewidencja dataset, and sums a month's tax advances from the Platnosci table of the Baza
 * connection. Loads the extra benefits attached to a payment. The data methods share the Baza
 * connection, the ewidencja dataset and the ci culture used for date parsing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Linq;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using Microsoft.Windows.Controls.Ribbon;
using Midas.Properties;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Application = System.Windows.Application;
using ComboBox = System.Windows.Controls.ComboBox;
using TestTlumaczen;
using System.ServiceModel;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region Explicit UserInterface Controll methods

        /// <summary>
        /// Reads every DRA text box through Pomocnicze.ObjectToInt or ObjectToDouble and writes the
        /// result into the matching daneDRA section. The pending-edit flag is cleared only after
        /// all fields are copied, so ZUSDRAdane_Changed and this method together mark whether the
        /// boxes hold values not yet stored in daneDRA.
        /// </summary>
        private void ZUSZmienDaneW_daneDRA()
        {
            daneDRA.nrRaportu = txtDRA_I_01.Text;
            daneDRA.III.III_1 = Pomocnicze.ObjectToInt(txtDRA_III_01.Text);
            daneDRA.III.III_3 = Pomocnicze.ObjectToDouble(txtDRA_III_02.Text);

            // Array index is the text box number minus one: txtDRA_IV_01 goes to IV[0] and
            // txtDRA_IV_32 to IV[31]. Sections V and VII follow the same offset.
            daneDRA.IV.IV[0] = Pomocnicze.ObjectToDouble(txtDRA_IV_01.Text);
            daneDRA.IV.IV[1] = Pomocnicze.ObjectToDouble(txtDRA_IV_02.Text);
            daneDRA.IV.IV[2] = Pomocnicze.ObjectToDouble(txtDRA_IV_03.Text);
            daneDRA.IV.IV[3] = Pomocnicze.ObjectToDouble(txtDRA_IV_04.Text);
            daneDRA.IV.IV[4] = Pomocnicze.ObjectToDouble(txtDRA_IV_05.Text);
            daneDRA.IV.IV[5] = Pomocnicze.ObjectToDouble(txtDRA_IV_06.Text);
            daneDRA.IV.IV[6] = Pomocnicze.ObjectToDouble(txtDRA_IV_07.Text);
            daneDRA.IV.IV[7] = Pomocnicze.ObjectToDouble(txtDRA_IV_08.Text);
            daneDRA.IV.IV[8] = Pomocnicze.ObjectToDouble(txtDRA_IV_09.Text);
            daneDRA.IV.IV[9] = Pomocnicze.ObjectToDouble(txtDRA_IV_10.Text);

            daneDRA.IV.IV[10] = Pomocnicze.ObjectToDouble(txtDRA_IV_11.Text);
            daneDRA.IV.IV[11] = Pomocnicze.ObjectToDouble(txtDRA_IV_12.Text);
            daneDRA.IV.IV[12] = Pomocnicze.ObjectToDouble(txtDRA_IV_13.Text);
            daneDRA.IV.IV[13] = Pomocnicze.ObjectToDouble(txtDRA_IV_14.Text);
            daneDRA.IV.IV[14] = Pomocnicze.ObjectToDouble(txtDRA_IV_15.Text);
            daneDRA.IV.IV[15] = Pomocnicze.ObjectToDouble(txtDRA_IV_16.Text);
            daneDRA.IV.IV[16] = Pomocnicze.ObjectToDouble(txtDRA_IV_17.Text);
            daneDRA.IV.IV[17] = Pomocnicze.ObjectToDouble(txtDRA_IV_18.Text);
            daneDRA.IV.IV[18] = Pomocnicze.ObjectToDouble(txtDRA_IV_19.Text);
            daneDRA.IV.IV[19] = Pomocnicze.ObjectToDouble(txtDRA_IV_20.Text);

            daneDRA.IV.IV[20] = Pomocnicze.ObjectToDouble(txtDRA_IV_21.Text);
            daneDRA.IV.IV[21] = Pomocnicze.ObjectToDouble(txtDRA_IV_22.Text);
            daneDRA.IV.IV[22] = Pomocnicze.ObjectToDouble(txtDRA_IV_23.Text);
            daneDRA.IV.IV[23] = Pomocnicze.ObjectToDouble(txtDRA_IV_24.Text);
            daneDRA.IV.IV[24] = Pomocnicze.ObjectToDouble(txtDRA_IV_25.Text);
            daneDRA.IV.IV[25] = Pomocnicze.ObjectToDouble(txtDRA_IV_26.Text);
            daneDRA.IV.IV[26] = Pomocnicze.ObjectToDouble(txtDRA_IV_27.Text);
            daneDRA.IV.IV[27] = Pomocnicze.ObjectToDouble(txtDRA_IV_28.Text);
            daneDRA.IV.IV[28] = Pomocnicze.ObjectToDouble(txtDRA_IV_29.Text);
            daneDRA.IV.IV[29] = Pomocnicze.ObjectToDouble(txtDRA_IV_30.Text);

            daneDRA.IV.IV[30] = Pomocnicze.ObjectToDouble(txtDRA_IV_31.Text);
            daneDRA.IV.IV[31] = Pomocnicze.ObjectToDouble(txtDRA_IV_32.Text);

            daneDRA.V.V[0] = Pomocnicze.ObjectToDouble(txtDRA_V_01.Text);
            daneDRA.V.V[1] = Pomocnicze.ObjectToDouble(txtDRA_V_02.Text);
            daneDRA.V.V[2] = Pomocnicze.ObjectToDouble(txtDRA_V_03.Text);
            daneDRA.V.V[3] = Pomocnicze.ObjectToDouble(txtDRA_V_04.Text);
            daneDRA.V.V[4] = Pomocnicze.ObjectToDouble(txtDRA_V_05.Text);

            daneDRA.VI.VI_1 = Pomocnicze.ObjectToDouble(txtDRA_VI_01.Text);
            daneDRA.VI.VI_2 = Pomocnicze.ObjectToDouble(txtDRA_VI_02.Text);

            daneDRA.VII.VII[0] = Pomocnicze.ObjectToDouble(txtDRA_VII_01.Text);
            daneDRA.VII.VII[1] = Pomocnicze.ObjectToDouble(txtDRA_VII_02.Text);
            daneDRA.VII.VII[2] = Pomocnicze.ObjectToDouble(txtDRA_VII_03.Text);
            daneDRA.VII.VII[3] = Pomocnicze.ObjectToDouble(txtDRA_VII_04.Text);
            daneDRA.VII.VII[4] = Pomocnicze.ObjectToDouble(txtDRA_VII_05.Text);

            daneDRA.VIII.VIII_1 = Pomocnicze.ObjectToDouble(txtDRA_VIII_01.Text);
            daneDRA.VIII.VIII_2 = Pomocnicze.ObjectToDouble(txtDRA_VIII_02.Text);
            daneDRA.VIII.VIII_3 = Pomocnicze.ObjectToDouble(txtDRA_VIII_03.Text);

            // IX_1 and IX_2 go through ObjectToInt while IX_3 goes through ObjectToDouble,
            // matching how III mixes integer and double fields.
            daneDRA.IX.IX_1 = Pomocnicze.ObjectToInt(txtDRA_IX_01.Text);
            daneDRA.IX.IX_2 = Pomocnicze.ObjectToInt(txtDRA_IX_02.Text);
            daneDRA.IX.IX_3 = Pomocnicze.ObjectToDouble(txtDRA_IX_03.Text);
            // Cleared last so a failure in any conversion above leaves the changed flag set.
            daneDRA.zmiana = false;
        }
        /// <summary>
        /// Sets daneDRA.zmiana on a text change only while daneDRA.firstLoad is false, so changes
        /// made while that flag is set do not count as edits. ZUSZmienDaneW_daneDRA resets the
        /// flag.
        /// </summary>
        private void ZUSDRAdane_Changed(object sender, TextChangedEventArgs e)
        {

            if (!daneDRA.firstLoad)
            {
                daneDRA.zmiana = true;
            }
        }

        #endregion
        #region Płace

        /// <summary>
        /// Builds three candidate gross amounts from closed-form formulas, runs each back through
        /// NettoFromBrutto and returns the candidate whose net lands nearest the requested net.
        /// </summary>
        public double BruttoDlaZadanegoNetto(double netto, Kierowca k)
        {
            double a = FullFromNettoMax(netto, k);
            double b = FullFromNettoMiddle(netto, k);
            double c = FullFromNettoMin(netto, k);

            double A = NettoFromBrutto(a, k);
            double B = NettoFromBrutto(b, k);
            double C = NettoFromBrutto(c, k);

            // Strict less-than against the smaller of the other two gaps: a candidate wins only if
            // it is strictly closest. If two or three candidates tie for the smallest gap, none of
            // the branches fires and the method falls through to a.
            if (Math.Abs(netto - A) < (Math.Min(Math.Abs(netto - B), Math.Abs(netto - C))))
            {
                return a;
            }
            else if (Math.Abs(netto - B) < (Math.Min(Math.Abs(netto - A), Math.Abs(netto - C))))
            {
                return b;
            }
            else if (Math.Abs(netto - C) < (Math.Min(Math.Abs(netto - B), Math.Abs(netto - A))))
            {
                return c;
            }
            return a;
        }
        /// <summary>
        /// Refines a gross estimate in 0.01 steps until NettoFromBrutto crosses the target net,
        /// then returns it formatted by Pomocnicze.LDouble. Each step calls NettoFromBrutto again,
        /// so the work grows with the gap: a start 50.00 away takes about 5000 calls.
        /// </summary>
        public string CorrectionForBrutto(double brutto, double netto, Kierowca k)
        {
            if (NettoFromBrutto(brutto, k) - netto > 0)
            {
                // Net too high: step down until net is no longer above the target. The 0.01 added
                // back returns the last gross whose net was still above netto.
                for (; NettoFromBrutto(brutto, k) - netto > 0; brutto -= 0.01)
                {
                }
                return Pomocnicze.LDouble(brutto + 0.01);
            }

            // Net at or below target: step up and return the first gross whose net reaches netto.
            // If the start already matches exactly, it is returned unchanged.
            for (; NettoFromBrutto(brutto, k) - netto < 0; brutto += 0.01)
            {
            }
            return Pomocnicze.LDouble(brutto);
        }
        /// <summary>
        /// Deducts the relief and 18% of the deductible cost, then scales up by 10000/8629 and
        /// 10000/8075. With ulga and koszty both 0, a net of 1000 gives 1000 × 1.158883 / 0.8075 ≈
        /// 1435.14.
        /// </summary>
        public double FullFromNettoMax(double netto, Kierowca k)//w stu procentach
        {
            double ulga = 0;
            double koszty = Settings.Default.KosztUzyskania;
            double wynik = 0;

            // Relief applies only when the driver's pay data says so; otherwise ulga stays 0. The
            // same rule holds in all four pay methods.
            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Settings.Default.UlgaPodatkowa;
            }

            // Raised costs multiply the base by 1 + ZwiekszenieKosztuUzyskania; a setting of 0.25
            // makes koszty 1.25 times the base.
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszty = koszty * (1 + Settings.Default.ZwiekszenieKosztuUzyskania);
            }

            wynik = netto - ulga - 18 * koszty / 100;
            wynik *= 10000;
            wynik /= 8629;
            wynik *= 10000;
            wynik /= 8075;
            return wynik;
        }
        /// <summary>
        /// Same shape as FullFromNettoMax, but it deducts twice the relief and 36% of costs, and
        /// the last factor is 10000/7175. With zero relief and costs, a net of 1000 gives ≈
        /// 1615.17.
        /// </summary>
        public double FullFromNettoMiddle(double netto, Kierowca k)//w stu procentach
        {
            double ulga = 0;
            double koszty = Settings.Default.KosztUzyskania;
            double wynik = 0;

            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Settings.Default.UlgaPodatkowa;
            }

            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszty = koszty * (1 + Settings.Default.ZwiekszenieKosztuUzyskania);
            }

            wynik = netto - 2 * ulga - 36 * koszty / 100;
            wynik *= 10000;
            wynik /= 8629;
            wynik *= 10000;
            wynik /= 7175;
            return wynik;
        }
        /// <summary>
        /// Same deductions as FullFromNettoMax, but the last factor is 100/82. A net of 1000 with
        /// zero relief and costs gives ≈ 1413.27. Being the smallest multiplier of the three, this
        /// candidate yields the lowest gross for the same net.
        /// </summary>
        public double FullFromNettoMin(double netto, Kierowca k)//w stu procentach
        {
            double ulga = 0;
            double koszty = Settings.Default.KosztUzyskania;
            double wynik = 0;

            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Settings.Default.UlgaPodatkowa;
            }

            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszty = koszty * (1 + Settings.Default.ZwiekszenieKosztuUzyskania);
            }

            wynik = netto - ulga - 18 * koszty / 100;
            wynik *= 10000;
            wynik /= 8629;
            wynik *= 100;
            wynik /= 82;
            return wynik;
        }
        /// <summary>
        /// Forward model: reduces gross by 13.71%, derives two percentage amounts and a rounded
        /// advance, and returns the base minus both deductions. Example with brutto 1000, koszty
        /// 100, ulga 40: base 862.90, wynikA 77.661, wynikB 66.87475. The rounded base is 863,
        /// taxable 763, podatek 137.34 − 40 = 97.34, and zaliczka 30.465 rounds to 30. The result
        /// is 862.90 − 77.661 − 30 = 755.239.
        /// </summary>
        public double NettoFromBrutto(double brutto, Kierowca k)
        {
            double ulga = 0;
            double koszty = Settings.Default.KosztUzyskania;
            double wynik = 0;

            if (k.danePlacowe.czyPrzyslugujeUlga)
            {
                ulga = Settings.Default.UlgaPodatkowa;
            }

            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania)
            {
                koszty = koszty * (1 + Settings.Default.ZwiekszenieKosztuUzyskania);
            }

            wynik = brutto - 0.1371 * brutto;
            // Round-trips the base through the LDouble formatter and back, so every later step
            // uses the value as that formatter renders it, not the raw product.
            wynik = Pomocnicze.ObjectToDouble(Pomocnicze.LDouble(wynik));
            double wynikA = wynik * 9 / 100;
            double wynikB = wynik * 7.75 / 100;

            double podatek;
            double NarastajacyPodtek;
            // Half-up rounding to whole units by truncating with (int). Since the cast truncates
            // toward zero, a negative value such as −2.7 becomes −2 here.
            if (wynik - (int)wynik >= 0.5)
            {
                NarastajacyPodtek = (int)wynik + 1;
            }
            else
            {
                NarastajacyPodtek = (int)wynik;
            }
            // Costs are subtracted after rounding, so the taxable amount keeps the fractional part
            // of koszty.
            NarastajacyPodtek = NarastajacyPodtek - koszty;

            podatek = 18 * NarastajacyPodtek / 100 - ulga;
            // Both percentage amounts are capped by the computed tax. Below wynikB both take the
            // tax value, and between wynikB and wynikA only wynikA does. After a cap, zaliczka is
            // 0 in the first case.
            if (podatek < wynikB)
            {
                wynikB = podatek;
                wynikA = podatek;
            }
            else if (podatek < wynikA)
            {
                wynikA = podatek;
            }

            // The advance is the tax less the 7.75% amount, rounded half-up the same way as the
            // base.
            double zaliczka = (podatek - wynikB);

            if (zaliczka - (int)zaliczka >= 0.5)
            {
                zaliczka = (int)zaliczka + 1;
            }
            else
            {
                zaliczka = (int)zaliczka;
            }
            wynik = wynik - wynikA - zaliczka;

            return wynik;
        }

        #endregion
        #region Raporty
        #region Ewidencja urlopów
        public List<Nieobecnosc> ScalSkwantowaneListyNieobecnosci(List<Nieobecnosc> lEwidencji, List<Nieobecnosc> lKierowcy, DateTime start, DateTime stop, bool precendensKierowcy)
        {
            List<Nieobecnosc> lOut = new List<Nieobecnosc>();
            for (DateTime walker = start; walker <= stop; walker = walker.AddDays(1))
            {

            }
            return lOut;
        }
        /// <summary>
        /// Clears the "Urlopy" table, then for each driver loads the days from start to stop and
        /// collapses consecutive leave days of one type into runs. Each run becomes a row, followed
        /// by a RAZEM row with the driver's total. A driver with no leave still gets a RAZEM row
        /// with 0.
        /// </summary>
        public void ListaUrlopowDlaWszystkichKierowcow(List<Kierowca> listaKierowcow, DateTime start, DateTime stop)
        {
            // Declared outside the loop so an open run survives from one day to the next. A new
            // instance is created at every run start, so the entries added to lU are distinct
            // objects.
            Urlop u = new Urlop();
            ewidencja.Tables["Urlopy"].Clear();
            for (int k = 0; k < listaKierowcow.Count(); k++)
            {
                Kierowca ktm = listaKierowcow[k];
                List<Doba> ldni = GetListaDniFromDBase(start, stop, 0, ktm);
                List<Urlop> lU = new List<Urlop>();
                bool sequence = false;
                for (int i = 0; i < ldni.Count; i++)
                {
                    // Only these two leave types form runs. Any other day closes an open run.
                    if (ldni[i].typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || ldni[i].typNieobecnosci == TypNieobecnosci.urlopOkolicznosciowy)
                    {
                        if (!sequence)
                        {
                            u = new Urlop();
                            u.imie = ktm.imie;
                            u.nazwisko = ktm.nazwisko;
                            u.ileDni = 1;
                            u.typ = ldni[i].typNieobecnosci;
                            u.start = ldni[i].data;
                            u.stop = ldni[i].data;

                            sequence = true;
                        }
                        else
                        {
                            // Consecutive means adjacent in ldni, not a calendar check. For days W
                            // W O X W, with W and O the two leave types, the runs are W (2 days),
                            // O (1) and W (1), and the total is 4.
                            if (ldni[i].typNieobecnosci == u.typ)
                            {
                                u.stop = ldni[i].data;
                                u.ileDni++;
                            }
                            else
                            {
                                // A type change closes the current run and starts a new one on the
                                // same day without a gap.
                                lU.Add(u);

                                u = new Urlop();
                                u.imie = ktm.imie;
                                u.nazwisko = ktm.nazwisko;
                                u.typ = ldni[i].typNieobecnosci;
                                u.start = ldni[i].data;
                                u.stop = ldni[i].data;
                                u.ileDni = 1;
                                sequence = true;
                            }
                        }
                    }
                    else
                    {
                        if (sequence)
                        {
                            sequence = false;
                            lU.Add(u);
                        }
                    }
                }
                // Adds a run that is still open at the end of the day list.
                if (sequence)
                {
                    lU.Add(u);
                }
                for (int i = 0; i < lU.Count; i++)
                {
                    DataRow r = ewidencja.Tables["Urlopy"].NewRow();
                    r["Od"] = lU[i].start.ToShortDateString();
                    r["Do"] = lU[i].stop.ToShortDateString();
                    r["Typ"] = Pomocnicze.NapiszLadnieTypNieobecnosci(lU[i].typ.ToString());
                    r["IleDni"] = lU[i].ileDni;
                    r["Imie"] = lU[i].imie;
                    r["Nazwisko"] = lU[i].nazwisko;
                    ewidencja.Tables["Urlopy"].Rows.Add(r);
                }
                int sum = 0;
                for (int l = 0; l < lU.Count; l++)
                {
                    sum += lU[l].ileDni;
                }
                // The total row spans the whole requested period, not the first to last leave day.
                DataRow r1 = ewidencja.Tables["Urlopy"].NewRow();
                r1["Od"] = start.ToShortDateString();
                r1["Do"] = stop.ToShortDateString();
                r1["Typ"] = "RAZEM";
                r1["IleDni"] = sum;
                r1["Imie"] = ktm.imie;
                r1["Nazwisko"] = ktm.nazwisko;
                ewidencja.Tables["Urlopy"].Rows.Add(r1);
            }
        }
        #endregion
        #region Raport zaliczka do podatku
        /// <summary>
        /// Selects the month's Platnosci rows for the chosen drivers, loads each payslip through
        /// WczytajPasek and sums zaliczkaDoUS into one figure. The figure then feeds the report
        /// totals. listaWybranych must hold at least one driver, since index 0 is read
        /// unconditionally.
        /// </summary>
        private void RaportZaliczkaDoPodatkuMiesieczna(List<Kierowca> listaWybranych, int rok, int miesiac)
        {
            List<int> zaliczkaDoUS = new List<int>();
            List<int> listaIdPasekDoWyplaty = new List<int>();
            List<int> listaIdPasekOrginalnych = new List<int>();
            List<Pasek> listPasek = new List<Pasek>();
            Pasek p;

            // Month window from the 1st of the month to the 1st of the next. The lower bound is
            // inclusive and the upper bound strict in the query.
            DateTime start = DateTime.Parse(rok + "-" + miesiac + "-01", ci);
            DateTime stop = DateTime.Parse(rok + "-" + miesiac + "-01", ci);
            stop = stop.AddMonths(1);

            SqlCeCommand komenda = new SqlCeCommand();
            komenda.Connection = Baza;

            // Only parameter names are built by concatenation; the IDs go in as values. For three
            // drivers the text ends "(DriverID = @id0 or DriverID = @id1 or DriverID = @id2 )
            // order by Data;".
            komenda.CommandText = "select * from Platnosci where (Data >= @start and Data < @stop) and(DriverID = @id0 ";
            komenda.Parameters.AddWithValue("@start", start);
            komenda.Parameters.AddWithValue("@stop", stop);
            komenda.Parameters.AddWithValue("@id0", listaWybranych[0].ID);
            for (int i = 1; i < listaWybranych.Count; i++)
            {
                komenda.CommandText += "or DriverID = @id" + i + " ";
                komenda.Parameters.AddWithValue("@id" + i, listaWybranych[i].ID);
            }
            komenda.CommandText += ") order by Data;";
            SqlCeDataReader r = komenda.ExecuteReader();
            while (r.Read())
            {
                listaIdPasekDoWyplaty.Add(Pomocnicze.ObjectToInt(r["ID"]));
            }
            for (int i = 0; i < listaIdPasekDoWyplaty.Count; i++)
            {
                p = WczytajPasek(listaIdPasekDoWyplaty[i]);
                listPasek.Add(p);
            }
            zaliczkaDoUS.Add(0);
            for (int i = 0; i < listPasek.Count; i++)
            {
                // Parses the field's string form as Int32, so each payslip's value must render as
                // a whole number or parsing throws.
                zaliczkaDoUS[0] += Int32.Parse(listPasek[i].zaliczkaDoUS.ToString());
            }

            // Each list holds a single entry for the one month. The positions named pozycjaZerowa
            // are always 0.
            List<int> liczbaPodatnikow = new List<int>();
            List<int> zaliczkiPobrane = new List<int>();
            List<int> zaliczkiZwrocone = new List<int>();
            List<int> zaliczkiRazem = new List<int>();
            List<int> pozycjaZerowa1 = new List<int>();
            List<int> pozycjaZerowa2 = new List<int>();
            List<int> pozycjaZerowa3 = new List<int>();
            List<int> pozycjaZerowa4 = new List<int>();
            List<int> pozycjaZerowa5 = new List<int>();
            List<int> pozycjaZerowa6 = new List<int>();
            List<int> pozycjaZerowa7 = new List<int>();
            List<int> sumaPobranych = new List<int>();
            List<int> zaliczkaDoPrzekazania = new List<int>();
            List<int> wynagrodzeniePlatnika = new List<int>();

            int ilePracuje = Pomocnicze.IlePracujeWOkresie(listaWybranych, start, stop);
            liczbaPodatnikow.Add(ilePracuje);
            zaliczkiPobrane.Add(zaliczkaDoUS[0]);
            zaliczkiZwrocone.Add(0);
            zaliczkiRazem.Add(zaliczkaDoUS[0]);
            pozycjaZerowa1.Add(0);
            pozycjaZerowa2.Add(0);
            pozycjaZerowa3.Add(0);
            pozycjaZerowa4.Add(0);
            pozycjaZerowa5.Add(0);
            pozycjaZerowa6.Add(0);
            pozycjaZerowa7.Add(0);
            sumaPobranych.Add(zaliczkiRazem[0]);
            // The payer's share is 0.3% of the total advance, converted through ObjectToInt. The
            // amount to hand over is the rest: a total of 1000 gives 3 and 997.
            wynagrodzeniePlatnika.Add(Pomocnicze.ObjectToInt(zaliczkaDoUS[0] * 0.003));
            zaliczkaDoPrzekazania.Add(zaliczkaDoUS[0] - wynagrodzeniePlatnika[0]);
        }

        #endregion
        #region Lista wypłat
        /// <summary>
        /// Reads every DodatkoweSwiadczeniaDlaPlatnosci row of one payment and maps each column to
        /// a DodatkoweSwiadczenie through the Pomocnicze converters. With no matching rows the list
        /// is empty.
        /// </summary>
        private System.Collections.Generic.List<DodatkoweSwiadczenie> WczytajSwiadczeniaDodatkowe(int idPlatnosci)
        {
            List<DodatkoweSwiadczenie> lista = new List<DodatkoweSwiadczenie>();
            DodatkoweSwiadczenie p = new DodatkoweSwiadczenie();
            SqlCeCommand komenda = new SqlCeCommand("select * from DodatkoweSwiadczeniaDlaPlatnosci where IDPlatnosci = @idPlatnosci;", Baza);
            komenda.Parameters.AddWithValue("@idPlatnosci", idPlatnosci);
            SqlCeDataReader r = komenda.ExecuteReader();
            while (r.Read())
            {
                // A fresh object per row, so the list entries do not share state. The instance
                // created before the loop is never added.
                p = new DodatkoweSwiadczenie();
                p.id = Pomocnicze.ObjectToInt(r["ID"]);
                p.idPlatnosci = Pomocnicze.ObjectToInt(r["IDPlatnosci"]);
                p.idPracownika = Pomocnicze.ObjectToInt(r["IDPracownika"]);
                p.opis = Pomocnicze.ObjectToString(r["Opis"]);
                p.podatek = Pomocnicze.Object2Bool(r["Podatek"]);
                p.uChorobowePr = Pomocnicze.Object2Bool(r["SkladkiChorobowePr"]);
                p.uEmerytalnePl = Pomocnicze.Object2Bool(r["SkladkiEmerytalnePl"]);
                p.uEmerytalnePr = Pomocnicze.Object2Bool(r["SkladkiEmerytalnePr"]);
                p.uRentowePl = Pomocnicze.Object2Bool(r["SkladkiRentowePl"]);
                p.uRentowePr = Pomocnicze.Object2Bool(r["SkladkiRentowePr"]);
                p.uWypadkowePl = Pomocnicze.Object2Bool(r["SkladkiWypadkowePl"]);
                p.uZdrowotnePr = Pomocnicze.Object2Bool(r["SkladkiZdrowotnePr"]);
                p.wysokosc = Pomocnicze.ObjectToDouble(r["Wartosc"]);
                p.czyPomniejszaneONieobecnosci = Pomocnicze.Object2Bool(r["czyPomniejszaneONieobecnosci"]);
                p.czyPomniejszaneOUrlop = Pomocnicze.Object2Bool(r["czyPomniejszaneOUrlop"]);
                p.czyPomniejszaneOChorobowe = Pomocnicze.Object2Bool(r["czyPomniejszaneOChorobowe"]);
                p.czyWliczaneDoNadgodzin = Pomocnicze.Object2Bool(r["czyWliczaneDoNadgodzin"]);
                p.czyWliczaneDoUrlopu = Pomocnicze.Object2Bool(r["czyWliczaneDoUrlopu"]);
                p.wysokoscOrginalna = Pomocnicze.ObjectToDouble(r["WartoscOrginalna"]);
                p.wyliczaneZGodzin = Pomocnicze.Object2Bool(r["wyliczaneZGodzin"]);
                p.skladkiPokrywaZUS = Pomocnicze.Object2Bool(r["skladkiPokrywaZUS"]);
                p.zasilek = Pomocnicze.Object2Bool(r["zasilek"]);
                p.odNetto = Pomocnicze.Object2Bool(r["odNetto"]);
                // A stored original value of 0 falls back to the current value, so
                // wysokoscOrginalna is never 0 unless wysokosc is 0 too.
                if (p.wysokoscOrginalna == 0)
                {
                    p.wysokoscOrginalna = p.wysokosc;
                }
                lista.Add(p);
            }
            return lista;
        }
        #endregion
        #endregion
    }
}
