/*
 * Builds payroll report data for the active driver: a month-by-month table of gross pay,
 * contributions and tax advances read from the local SQL Server Compact database, and the
 * ReportSwiadectwoPracy report, whose figures come from computed day counts and what the user
 * enters in a dialog. Both report paths first fill a table of the shared ewidencja dataset and
 * then bind a report to it in a modal viewer owned by this window, so the fill must finish before
 * the report is built. The pay table loads Platnosci rows for a date range, passes them through
 * SortujListePlatnosci, loads one Pasek per payment in that order, and writes month rows with a
 * running gross total that is also returned. One fill variant writes a row per payment and pads to
 * the last requested month; the other merges a month's payments and always covers January to
 * December. The remaining handlers keep a date picker and a label in step with their controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        /// <summary>
        /// Metdoda metoda zwraca wartosc brutto ktora na podstawie miesiecy i roku zapisuje wszystkie potrzebne dane do kartoteki dochodowej
        /// </summary>
        /// <param name="k"> Numer ID Kierowcy dla ktorego ma byc zrobiona kartoteka</param>
        /// <param name="rok"> Int przechowujacy rok dla ktorego ma byc zrobiona kartoteka</param>
        /// <param name="mStart"> Int przechowujacy miesiac od jakiego ma byc zrobiona kartoteka</param>
        /// <param name="mStop"> Int przechowujacy miesiac do jakiego ma byc zrobiona kartoteka</param>
        private double RaportKartotekaWynagrodzen(Kierowca k, int rok, int mStart, int mStop)
        {
            // Clearing first means each call replaces the table's contents, so rows from an
            // earlier report never mix into this one.
            ewidencja.Tables["KartotekaWynagrodzen"].Clear();
            
            DateTime dataMin;
            // The range is built from the first day of rok: dataMin moves forward mStart-1 months
            // and dataMax moves forward mStop months, and the query treats dataMax as exclusive.
            // With mStart 3 and mStop 5 this runs from the first day of March up to, but not
            // including, the first day of June, so payments from March through May are read.
            DateTime dataMax = DateTime.Parse(rok + "-01-01", ci);
            dataMin = dataMax.AddMonths(mStart-1);
            dataMax = dataMax.AddMonths(mStop);

            // In this variant each value is overwritten for every payment, except
            // DochodNarastajaco, which accumulates the gross amounts across all rows.
            double brutto = 0;
            double zaChorobowe = 0;
            double zaChoroboweZUS = 0;
            double zaSwiadczeniaZUS = 0;
            double kosztyUzyskania = 0;
            double skladkaEmerytalna = 0;
            double skladkaChorobowa = 0;
            double skladkaRentowa = 0;
            double razemSkladkiZUS = 0;
            double skladkaZdrowotnaBrutto = 0;
            double skladkaZdrowotnaOdliczona = 0;
            double DochodNarastajaco = 0;
            double PodstawaDoZaliczkiNaPodatekDochodowy = 0;
            double ZaliczkaNaPodatekDochodowy = 0;
            double ZaliczkaUS = 0;

            // The query is parameterised, and the driver ID is passed as text built from k.ID.
            String sql = "select * from Platnosci where Data >= @dataMin and Data < @dataMax and DriverID = @driverId;";
            SqlCeCommand command = new SqlCeCommand(sql, Baza);
            command.Parameters.AddWithValue("@dataMin", dataMin);
            command.Parameters.AddWithValue("@dataMax", dataMax);
            command.Parameters.AddWithValue("@driverId", Convert.ToString(k.ID));

            List<Platnosci> lP = new List<Platnosci>();
            List<Pasek> lPP = new List<Pasek>();
            Platnosci plat;
            Pasek pas;
            // Only the columns needed later are copied into Platnosci objects, with Pomocnicze
            // helpers converting the raw reader values.
            SqlCeDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                plat = new Platnosci();
                plat.id = Pomocnicze.ObjectToInt(reader["ID"]);
                plat.idDriver = Pomocnicze.ObjectToInt(reader["DriverID"]);
                plat.data = Pomocnicze.ObjectToDateTime(reader["Data"]);
                plat.zaChorobowe = Pomocnicze.ObjectToDouble(reader["ZaChorobowe"]);
                plat.zaChoroboweZUS = Pomocnicze.ObjectToDouble(reader["ZaChoroboweZUS"]);
                plat.macierzynski = Pomocnicze.ObjectToDouble(reader["Macierzynski"]);
                
                lP.Add(plat);
            }

            // lP is replaced by the list SortujListePlatnosci returns before any payslip is
            // loaded, so lPP, filled next in the same order, stays parallel to it: lPP[i] belongs
            // to lP[i], and the loop below relies on that index pairing.
            lP = Pomocnicze.SortujListePlatnosci(lP, true);
            for (int i = 0; i < lP.Count; i++)
            {
                // One WczytajPasek call per payment, keyed by the payment's ID; the order of these
                // calls gives lPP its order.
                pas = WczytajPasek(lP[i].id);
                lPP.Add(pas);
            }

            // _miesiac holds the month of the last payment written; it starts at 1 for the case
            // where no payment was read.
            int _miesiac = 1;
            for (int i = 0; i < lP.Count; i++)
            {
                    // Every amount passes through Pomocnicze.Zaokraglij before it is stored, so
                    // the row holds rounded values and the running total is a sum of rounded gross
                    // amounts.
                    brutto = Pomocnicze.Zaokraglij(lPP[i].brutto);
                    zaChorobowe = Pomocnicze.Zaokraglij(lP[i].zaChorobowe);
                    zaChoroboweZUS = Pomocnicze.Zaokraglij(lP[i].zaChoroboweZUS);
                    zaSwiadczeniaZUS = Pomocnicze.Zaokraglij(lPP[i].zasilkiZUS);
                    kosztyUzyskania = Pomocnicze.Zaokraglij(lPP[i].kosztyUzyskania);
                    skladkaEmerytalna = Pomocnicze.Zaokraglij(lPP[i].emerytalnePr);
                    skladkaChorobowa = Pomocnicze.Zaokraglij(lPP[i].chorobowePr);
                    skladkaRentowa = Pomocnicze.Zaokraglij(lPP[i].rentowePr);
                    // The ZUS total is the sum of the three separately rounded contributions
                    // rather than a rounding of their sum, so it matches the three values shown
                    // beside it in the row.
                    razemSkladkiZUS = Pomocnicze.Zaokraglij(lPP[i].emerytalnePr) + Pomocnicze.Zaokraglij(lPP[i].chorobowePr) + Pomocnicze.Zaokraglij(lPP[i].rentowePr);
                    skladkaZdrowotnaBrutto = Pomocnicze.Zaokraglij(lPP[i].zdrowotneZredukowane);
                    skladkaZdrowotnaOdliczona = Pomocnicze.Zaokraglij(lPP[i].zdrowotneDoOdliczeniaZredukowane);
                    PodstawaDoZaliczkiNaPodatekDochodowy = Pomocnicze.Zaokraglij(lPP[i].podstawaPodatek);
                    // Running total: after payments with gross 3000 and 3200, the second row shows
                    // 6200, and that is what the method returns when no later payment follows.
                    DochodNarastajaco += Pomocnicze.Zaokraglij(lPP[i].brutto);
                    ZaliczkaNaPodatekDochodowy = Pomocnicze.Zaokraglij(lPP[i].zaliczkaNaPodatek);
                    ZaliczkaUS = Pomocnicze.Zaokraglij(lPP[i].zaliczkaDoUS);
                    // The month label comes from the payment date, so two payments in the same
                    // month produce two rows with the same month label.
                    _miesiac = lP[i].data.Month;

                // One row is added per payment, not per month; months with no payment get no row
                // inside this loop.
                DataRow row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                row["IdPracownika"] = k.ID;
                row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                row["Brutto"] = brutto;
                row["ZaChoroboweFP"] = zaChorobowe;
                row["ZaChoroboweZUS"] = zaChoroboweZUS;
                row["SwiadczeniaZUS"] = zaSwiadczeniaZUS;
                row["KosztyUzyskania"] = kosztyUzyskania;
                row["URentowe"] = skladkaRentowa;
                row["UEmerytalne"] = skladkaEmerytalna;
                row["UChorobowe"] = skladkaChorobowa;
                row["RazemUS"] = razemSkladkiZUS;
                row["UZdrowotne"] = skladkaZdrowotnaBrutto;
                row["UZdrowotneOdliczone"] = skladkaZdrowotnaOdliczona;
                row["PodstawaDoZaliczkiNaPodatek"] = PodstawaDoZaliczkiNaPodatekDochodowy;
                row["DochodNarastajaco"] = DochodNarastajaco;
                row["ZaliczkaNaPodatek"] = ZaliczkaNaPodatekDochodowy;
                row["ZaliczkaDoUS"] = ZaliczkaUS;

                ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
            }
            // Padding starts at the month after the last written one and runs through mStop
            // inclusive, repeating the final running total with zero amounts. For a last payment
            // in April and mStop 6, rows for May and June are added; if the last payment already
            // falls in mStop, nothing is added.
            _miesiac++;
            for (; _miesiac < mStop + 1; _miesiac++)
            {
                DataRow row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                row["IdPracownika"] = k.ID;
                row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                row["Brutto"] = 0;
                row["ZaChoroboweFP"] = 0;
                row["SwiadczeniaZUS"] = 0;
                row["KosztyUzyskania"] = 0;
                row["URentowe"] = 0;
                row["UEmerytalne"] = 0;
                row["UChorobowe"] = 0;
                row["RazemUS"] = 0;
                row["UZdrowotne"] = 0;
                row["UZdrowotneOdliczone"] = 0;
                row["PodstawaDoZaliczkiNaPodatek"] = 0;
                row["DochodNarastajaco"] = DochodNarastajaco;
                row["ZaliczkaNaPodatek"] = 0;
                row["ZaliczkaDoUS"] = 0;

                ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
            }
            // The running gross total over all payments read, which the caller passes on to the
            // report.
            return DochodNarastajaco;
        }

        /// <summary>
        /// This variant merges all payments of the same calendar month into a single row and pads
        /// with empty rows up to December. Payments are sorted by date first, as in the first variant.
        /// </summary>
        private double RaportKartotekaWynagrodzen2(Kierowca k, int rok, int mStart, int mStop)
        {
            // Same table as the first variant, cleared so only this call's rows remain.
            ewidencja.Tables["KartotekaWynagrodzen"].Clear();
            
            DateTime dataMin;
            // The date range is built as in the first variant, with dataMax exclusive; mStart and
            // mStop limit only the query, while the month rows below run from January regardless.
            DateTime dataMax = DateTime.Parse(rok + "-01-01", ci);
            dataMin = dataMax.AddMonths(mStart - 1);
            dataMax = dataMax.AddMonths(mStop);

            // Here these variables hold the totals of the month being collected rather than a
            // single payment, and they are written out once a later month is reached; amounts are
            // summed without rounding.
            double brutto = 0;
            double zaChorobowe = 0;
            double zaSwiadczeniaZUS = 0;
            double kosztyUzyskania = 0;
            double skladkaEmerytalna = 0;
            double skladkaChorobowa = 0;
            double skladkaRentowa = 0;
            double razemSkladkiZUS = 0;
            double skladkaZdrowotnaBrutto = 0;
            double skladkaZdrowotnaOdliczona = 0;
            double DochodNarastajaco = 0;
            double PodstawaDoZaliczkiNaPodatekDochodowy = 0;
            double ZaliczkaNaPodatekDochodowy = 0;
            double ZaliczkaUS = 0;

            String sql = "select * from Platnosci where Data >= @dataMin and Data < @dataMax and DriverID = @driverId;";
            SqlCeCommand command = new SqlCeCommand(sql, Baza);
            command.Parameters.AddWithValue("@dataMin", dataMin);
            command.Parameters.AddWithValue("@dataMax", dataMax);
            command.Parameters.AddWithValue("@driverId", Convert.ToString(k.ID));

            List<Platnosci> lP = new List<Platnosci>();
            List<Pasek> lPP = new List<Pasek>();
            Platnosci plat;
            Pasek pas;
            SqlCeDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                plat = new Platnosci();
                plat.id = Pomocnicze.ObjectToInt(reader["ID"]);
                plat.idDriver = Pomocnicze.ObjectToInt(reader["DriverID"]);
                plat.data = Pomocnicze.ObjectToDateTime(reader["Data"]);
                plat.zaChorobowe = Pomocnicze.ObjectToDouble(reader["ZaChorobowe"]);
                plat.zaChoroboweZUS = Pomocnicze.ObjectToDouble(reader["ZaChoroboweZUS"]);
                plat.macierzynski = Pomocnicze.ObjectToDouble(reader["Macierzynski"]);
                lP.Add(plat);
            }

            lP = Pomocnicze.SortujListePlatnosci(lP, true);
            for (int i = 0; i < lP.Count; i++)
            {
                pas = WczytajPasek(lP[i].id);
                lPP.Add(pas);        
            }

            // _miesiac is the month whose totals are being collected; it starts at January
            // whatever mStart is.
            int _miesiac = 1;
            for (int i = 0; i < lP.Count; i++)
            {
                // Each payment falls into one of three cases: it belongs to the next month, to the
                // current month, or lies further ahead. For payments in January, January and
                // March, both January payments accumulate, the March one takes the gap branch,
                // which writes January, writes an empty February, resets the totals and revisits
                // March, and the row after the loop writes March.
                if (lP[i].data.Month == (_miesiac + 1))
                {
                    // Next-month case: the finished month is written first, then the totals
                    // restart from this payment alone.
                    DataRow row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                    row["IdPracownika"] = k.ID;
                    row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                    row["Brutto"] = brutto;
                    row["ZaChoroboweFP"] = zaChorobowe;
                    row["SwiadczeniaZUS"] = zaSwiadczeniaZUS;
                    row["KosztyUzyskania"] = kosztyUzyskania;
                    row["URentowe"] = skladkaRentowa;
                    row["UEmerytalne"] = skladkaEmerytalna;
                    row["UChorobowe"] = skladkaChorobowa;
                    row["RazemUS"] = razemSkladkiZUS;
                    row["UZdrowotne"] = skladkaZdrowotnaBrutto;
                    row["UZdrowotneOdliczone"] = skladkaZdrowotnaOdliczona;
                    row["PodstawaDoZaliczkiNaPodatek"] = PodstawaDoZaliczkiNaPodatekDochodowy;
                    row["DochodNarastajaco"] = DochodNarastajaco;
                    row["ZaliczkaNaPodatek"] = ZaliczkaNaPodatekDochodowy;
                    row["ZaliczkaDoUS"] = ZaliczkaUS;

                    ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
                    // Restarting from this payment instead of zero counts it in its month without
                    // having to revisit it.
                    brutto = lPP[i].brutto;
                    zaChorobowe = lP[i].zaChorobowe;
                    zaSwiadczeniaZUS = lP[i].zaChoroboweZUS;
                    kosztyUzyskania = lPP[i].kosztyUzyskania;
                    skladkaEmerytalna = lPP[i].emerytalnePr;
                    skladkaChorobowa = lPP[i].chorobowePr;
                    skladkaRentowa =  lPP[i].rentowePr;
                    razemSkladkiZUS = lPP[i].emerytalnePr + lPP[i].chorobowePr + lPP[i].rentowePr;
                    skladkaZdrowotnaBrutto = lPP[i].zdrowotneZredukowane;
                    skladkaZdrowotnaOdliczona = lPP[i].zdrowotneDoOdliczeniaZredukowane;
                    PodstawaDoZaliczkiNaPodatekDochodowy = lPP[i].podstawaPodatek;
                    // The running total grows only after the previous month's row was written, so
                    // that row shows the total without this payment.
                    DochodNarastajaco += lPP[i].brutto;
                    ZaliczkaNaPodatekDochodowy = lPP[i].zaliczkaNaPodatek;
                    ZaliczkaUS = lPP[i].zaliczkaDoUS;
                    _miesiac++;
                }
                else if (lP[i].data.Month == _miesiac)
                {
                    // Current-month case: every total, the running gross included, grows by this
                    // payment.
                    brutto += lPP[i].brutto;
                    zaChorobowe += lP[i].zaChorobowe;
                    zaSwiadczeniaZUS += lP[i].zaChoroboweZUS;
                    kosztyUzyskania += lPP[i].kosztyUzyskania;
                    skladkaEmerytalna += lPP[i].emerytalnePr;
                    skladkaChorobowa += lPP[i].chorobowePr;
                    skladkaRentowa += lPP[i].rentowePr;
                    razemSkladkiZUS += lPP[i].emerytalnePr + lPP[i].chorobowePr + lPP[i].rentowePr;
                    skladkaZdrowotnaBrutto += lPP[i].zdrowotneZredukowane;
                    skladkaZdrowotnaOdliczona += lPP[i].zdrowotneDoOdliczeniaZredukowane;
                    PodstawaDoZaliczkiNaPodatekDochodowy += lPP[i].podstawaPodatek;
                    DochodNarastajaco += lPP[i].brutto;
                    ZaliczkaNaPodatekDochodowy += lPP[i].zaliczkaNaPodatek;
                    ZaliczkaUS += lPP[i].zaliczkaDoUS;
                }
                else
                {
                    // Gap case: the current month is written with whatever it has collected, which
                    // is all zeros when no payment has been seen for it.
                    DataRow row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                    row["IdPracownika"] = k.ID;
                    row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                    row["Brutto"] = brutto;
                    row["ZaChoroboweFP"] = zaChorobowe;
                    row["SwiadczeniaZUS"] = zaSwiadczeniaZUS;
                    row["KosztyUzyskania"] = kosztyUzyskania;
                    row["URentowe"] = skladkaRentowa;
                    row["UEmerytalne"] = skladkaEmerytalna;
                    row["UChorobowe"] = skladkaChorobowa;
                    row["RazemUS"] = razemSkladkiZUS;
                    row["UZdrowotne"] = skladkaZdrowotnaBrutto;
                    row["UZdrowotneOdliczone"] = skladkaZdrowotnaOdliczona;
                    row["PodstawaDoZaliczkiNaPodatek"] = PodstawaDoZaliczkiNaPodatekDochodowy;
                    row["DochodNarastajaco"] = DochodNarastajaco;
                    row["ZaliczkaNaPodatek"] = ZaliczkaNaPodatekDochodowy;
                    row["ZaliczkaDoUS"] = ZaliczkaUS;

                    ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
                    _miesiac++;

                    // Each month strictly between the written one and the payment's month gets a
                    // zero row that still carries the running total.
                    for (; _miesiac < lP[i].data.Month; _miesiac++)
                    {
                        row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                        row["IdPracownika"] = k.ID;
                        row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                        row["Brutto"] = 0;
                        row["ZaChoroboweFP"] = 0;
                        row["SwiadczeniaZUS"] = 0;
                        row["KosztyUzyskania"] = 0;
                        row["URentowe"] = 0;
                        row["UEmerytalne"] = 0;
                        row["UChorobowe"] = 0;
                        row["RazemUS"] = 0;
                        row["UZdrowotne"] = 0;
                        row["UZdrowotneOdliczone"] = 0;
                        row["PodstawaDoZaliczkiNaPodatek"] = 0;
                        row["DochodNarastajaco"] = DochodNarastajaco;
                        row["ZaliczkaNaPodatek"] = 0;
                        row["ZaliczkaDoUS"] = 0;

                        ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
                    }
                    // Moving _miesiac onto the payment's month is what lets the revisit described
                    // below land in the accumulating branch.
                    _miesiac = lP[i].data.Month;
                    // The month totals are cleared, but DochodNarastajaco is not part of this
                    // chained assignment, so the running total continues across the gap.
                    brutto = zaChorobowe = zaSwiadczeniaZUS = kosztyUzyskania = skladkaEmerytalna = skladkaChorobowa = skladkaRentowa = razemSkladkiZUS = skladkaZdrowotnaBrutto = skladkaZdrowotnaOdliczona = PodstawaDoZaliczkiNaPodatekDochodowy = ZaliczkaNaPodatekDochodowy = ZaliczkaUS = 0;
                    // Stepping i back makes the loop read the same payment again. Now that
                    // _miesiac equals its month, it falls into the accumulating branch and its
                    // amounts are counted once, onto the month's totals cleared above.
                    i--;
                }
            }

            // The month still being collected when the loop ends has not been written yet; this
            // row writes it. With no payments at all it is a zero January row.
            DataRow row2 = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

            row2["IdPracownika"] = k.ID;
            row2["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
            row2["Brutto"] = brutto;
            row2["ZaChoroboweFP"] = zaChorobowe;
            row2["SwiadczeniaZUS"] = zaSwiadczeniaZUS;
            row2["KosztyUzyskania"] = kosztyUzyskania;
            row2["URentowe"] = skladkaRentowa;
            row2["UEmerytalne"] = skladkaEmerytalna;
            row2["UChorobowe"] = skladkaChorobowa;
            row2["RazemUS"] = razemSkladkiZUS;
            row2["UZdrowotne"] = skladkaZdrowotnaBrutto;
            row2["UZdrowotneOdliczone"] = skladkaZdrowotnaOdliczona;
            row2["PodstawaDoZaliczkiNaPodatek"] = PodstawaDoZaliczkiNaPodatekDochodowy;
            row2["DochodNarastajaco"] = DochodNarastajaco;
            row2["ZaliczkaNaPodatek"] = ZaliczkaNaPodatekDochodowy;
            row2["ZaliczkaDoUS"] = ZaliczkaUS;

            ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row2);
            _miesiac++;

            // The loop stops before 13, so the table always ends with December; a last payment in
            // October gives added rows for November and December.
            for (; _miesiac < 13; _miesiac++)
            {
                DataRow row = ewidencja.Tables["KartotekaWynagrodzen"].NewRow();

                row["IdPracownika"] = k.ID;
                row["Miesiac"] = Pomocnicze.MiesiacNaNapis(_miesiac);
                row["Brutto"] = 0;
                row["ZaChoroboweFP"] = 0;
                row["SwiadczeniaZUS"] = 0;
                row["KosztyUzyskania"] = 0;
                row["URentowe"] = 0;
                row["UEmerytalne"] = 0;
                row["UChorobowe"] = 0;
                row["RazemUS"] = 0;
                row["UZdrowotne"] = 0;
                row["UZdrowotneOdliczone"] = 0;
                row["PodstawaDoZaliczkiNaPodatek"] = 0;
                row["DochodNarastajaco"] = DochodNarastajaco;
                row["ZaliczkaNaPodatek"] = 0;
                row["ZaliczkaDoUS"] = 0;

                ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(row);
            }

            // The same running gross total the last rows carry.
            return DochodNarastajaco;
        }

        /// <summary>
        /// Metoda ktora robi wydruk kartoteki dochodowej 
        /// </summary>
        private void OnKartotekaDochodowa(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe wndWybierzDetale = new WindowWybierzDetaleRaportowe(3);
            // ShowDialog blocks until the dialog closes, so its output fields are read only after
            // the user is done with it.
            wndWybierzDetale.ShowDialog();
            // An output of -1 ends the handler with no report; otherwise output is the year,
            // output2 the first month and output4 the last month.
            if (wndWybierzDetale.output != -1)
            {
                int rok = wndWybierzDetale.output;
                int mStart = wndWybierzDetale.output2;
                int mStop = wndWybierzDetale.output4;

                // This call fills the KartotekaWynagrodzen table of ewidencja, which the report
                // below is bound to, so it must run first; the per-payment variant is the one used
                // here.
                double dochod = RaportKartotekaWynagrodzen(modulPlacowy.kierowcaAktywny, rok, mStart, mStop);

                ReportKartotekaDochodowaPracownika report = new ReportKartotekaDochodowaPracownika();
                report.DataSource = ewidencja.KartotekaWynagrodzen;
                report.ReportParameters["NIPFirmy"].Value = firma.nIP;
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                report.ReportParameters["Pracownik"].Value = modulPlacowy.kierowcaAktywny.imie + " " + modulPlacowy.kierowcaAktywny.nazwisko;
                report.ReportParameters["Nip"].Value = modulPlacowy.kierowcaAktywny.nip;
                report.ReportParameters["Pesel"].Value = modulPlacowy.kierowcaAktywny.pesel;
                // Dochod is the running gross total returned by the fill above.
                report.ReportParameters["Dochod"].Value = dochod;
                report.ReportParameters["Rok"].Value = rok;

                // The viewer is modal and owned by this window, and focus is handed back to this
                // window after it closes.
                WindowReportViewer viev = new WindowReportViewer(report);
                viev.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                viev.Owner = this;
                viev.ShowDialog();
                this.Focus();
            }
        }
        private void chbPUDataZwolnienia_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // SelectedDate must hold a value here, since .Value on an empty nullable throws. A
            // year of 1 is what a default DateTime carries, so an unset date is replaced by the
            // current moment before the picker is shown.
            if (dtpPUDataZwolnienia.SelectedDate.Value.Year == 1)
            {
                dtpPUDataZwolnienia.SelectedDate = DateTime.Now;
            }
            dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Visible;
        }

        private void chbPUDataZwolnienia_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Collapsed, unlike Hidden, also removes the picker from the layout.
            dtpPUDataZwolnienia.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void btnSwiadectwoPracy_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowSwiadectwoPracy wnxWSP = new WindowSwiadectwoPracy();

            // These counts cover the current calendar year of the active driver, and the calls
            // differ only in their last argument.
            int temp = ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 1) / 60;
            int urlopWypoczynkowy = ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 4); //Dobowych
            int choroboweFP = ObliczDniZRoku(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 2);
            int urlopBezplatny = ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 5);
            int nieobecnoscNieusprawiedliwiona = ObliczDniZRokuPoDobach(DateTime.Now.Year, modulPlacowy.kierowcaAktywny, 6);
            // The ranges run from the driver's first day of work up to now and become the window's
            // starting okresyNieskladkowe list.
            List<PrzedzialyChorobowe> okresyChorobowe = ObliczPrzedzialyChorobowe(modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy, DateTime.Now, modulPlacowy.kierowcaAktywny, 0, Properties.Settings.Default.IleChorobowegoZFP);

            // These computed values only seed the window; the figures printed are read back from
            // its controls after it closes.
            wnxWSP.urlopBezplatny = urlopBezplatny;
            wnxWSP.urlopWypoczynkowy = urlopWypoczynkowy;
            wnxWSP.nieobecnoscNieusprawiedliwiona = nieobecnoscNieusprawiedliwiona;
            wnxWSP.choroboweFP = choroboweFP;
            wnxWSP.okresyNieskladkowe = okresyChorobowe;

            wnxWSP.Begin();
            wnxWSP.ShowDialog();

            // Everything from here on is read after the dialog has closed, whether or not the user
            // chose to save. Each date picker and check box must hold a value, since .Value throws
            // on an empty nullable.
            String imieOjca = wnxWSP.txtImieOjca.Text;
            String imieMatki = wnxWSP.txtImieMatki.Text;
            // The entered text replaces the computed count, and Pomocnicze.ObjectToInt turns it
            // into the number used for the report wording.
            urlopWypoczynkowy = Pomocnicze.ObjectToInt(wnxWSP.txtUrlopWypoczynkowy.Text);
            int urlopWypoczynkowy167KP = Pomocnicze.ObjectToInt(wnxWSP.txtUrlopWypoczynkowy167KP.Text);
            DateTime wygasniecieUmowy = wnxWSP.dtpWygasniecieUmowy.SelectedDate.Value;
            Boolean wygasmniecieUmowy = wnxWSP.chbWygasmniecieUmowy.IsChecked.Value;
            Boolean inne = wnxWSP.chbInne.IsChecked.Value;
            Boolean rozwiazanieUmowy = wnxWSP.chbRozwiazanieUmowy.IsChecked.Value;
            Boolean skroconyOkresWypowiedzenia = wnxWSP.chbSkroconyOkresWypowiedzenia.IsChecked.Value;
            int skroconyOIleDni = Pomocnicze.ObjectToInt(wnxWSP.txtWypowiedzenieskroconeOIleDni.Text);
            String opisRozwUmowy = Pomocnicze.ObjectToString(wnxWSP.rtbOpisRozwiazaniaUmowy.Text);
            Boolean urlopWychowaczy = wnxWSP.chbUrlopWychowawczy.IsChecked.Value;
            DateTime urlopWychowczyOd = wnxWSP.dtpUWychowawczyOd.SelectedDate.Value;
            DateTime urlopWychowczyDo = wnxWSP.dtpUWychowawczyDo.SelectedDate.Value;
            Boolean sluzba = wnxWSP.chbSluzbaWojskowa.IsChecked.Value;
            DateTime sluzbaOd = wnxWSP.dtpSluzbaWojskowaOd.SelectedDate.Value;
            DateTime sluzbaDo = wnxWSP.dtpSluzbaWojskowaDo.SelectedDate.Value;



            // choroboweFP, urlopBezplatny and nieobecnoscNieusprawiedliwiona are overwritten the
            // same way, so the report prints the edited figures rather than the computed ones.
            int przerwaPrzedEmerytalny = Pomocnicze.ObjectToInt(wnxWSP.txtZwolnienie188KP.Text);
            choroboweFP = Pomocnicze.ObjectToInt(wnxWSP.txtChoroboweFP.Text);
            urlopBezplatny = Pomocnicze.ObjectToInt(wnxWSP.txtUrlopBezpłatny.Text);
            nieobecnoscNieusprawiedliwiona = Pomocnicze.ObjectToInt(wnxWSP.txtNieobecnoscNieuspr.Text);

            // The table is cleared before the save check, so when save is false it is left empty
            // and no report is built.
            ewidencja.Tables["OkresyNieskladkowe"].Clear();
            if (wnxWSP.save)
            {
                // One row per range in the window's list; dates are stored as short date strings,
                // which follow the current culture's format.
                for (int i = 0; i < wnxWSP.okresyNieskladkowe.Count; i++)
                {
                    DataRow row = ewidencja.Tables["OkresyNieskladkowe"].NewRow();

                    row["Od"] = wnxWSP.okresyNieskladkowe[i].poczatek.ToShortDateString();
                    row["Do"] = wnxWSP.okresyNieskladkowe[i].koniec.ToShortDateString();

                    ewidencja.Tables["OkresyNieskladkowe"].Rows.Add(row);
                }
                ReportSwiadectwoPracy report = new ReportSwiadectwoPracy();
                report.DataSource = ewidencja.OkresyNieskladkowe;
                report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
                report.ReportParameters["FirmaRegon"].Value = firma.rEGON;
                report.ReportParameters["NipFirmy"].Value = firma.nIP;
                report.ReportParameters["IsDemo"].Value = isDemo;
                // Data is today's date in year-month-day form, and DataUrodzenia is derived from
                // the PESEL by Pomocnicze.zPESELnaUR.
                report.ReportParameters["Data"].Value = DateTime.Now.ToString("yyyy-MM-dd");
                report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
                report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
                report.ReportParameters["ImieOjca"].Value = imieOjca;
                report.ReportParameters["ImieMatki"].Value = imieMatki;
                report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
                report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
                report.ReportParameters["DataUrodzenia"].Value = Pomocnicze.zPESELnaUR(modulPlacowy.kierowcaAktywny.pesel);

                // numerLokalu is joined to the street number with a slash only when it is not
                // empty: numer 5 with numerLokalu 2 prints 5/2, while an empty numerLokalu prints
                // just 5.
                if (firma.numerLokalu == "")
                {
                    report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + " " + firma.kod + " " + firma.miasto;
                }
                else
                {
                    report.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + "/" + firma.numerLokalu + " " + firma.kod + " " + firma.miasto;
                }
                report.ReportParameters["ZatrudnienieOd"].Value = modulPlacowy.kierowcaAktywny.umowa.pierwszyDzienWPracy.ToString("yyyy-MM-dd");
                // ZatrudnienieDo comes from the date picked in the dialog, not from the stored
                // contract.
                report.ReportParameters["ZatrudnienieDo"].Value = wygasniecieUmowy.ToString("yyyy-MM-dd");
                report.ReportParameters["Wymiar"].Value = Pomocnicze.Wymiar2Etat(modulPlacowy.kierowcaAktywny.danePlacowe.wymiar, true);
                report.ReportParameters["Stanowisko"].Value = modulPlacowy.kierowcaAktywny.umowa.stanowisko;

                report.ReportParameters["Plec"].Value = Pomocnicze.zPESELnaplec(modulPlacowy.kierowcaAktywny.pesel);
                // The same value is kept in plec and compared with "M" to choose between the two
                // phrasings used for W44 and W47; any other value takes the second phrasing.
                String plec = Pomocnicze.zPESELnaplec(modulPlacowy.kierowcaAktywny.pesel);

                // rozwiazanieUmowy takes precedence: wygasmniecieUmowy is checked only when
                // rozwiazanieUmowy is false, and if neither is set the text falls back to the last
                // wording followed by opisRozwUmowy.
                if(rozwiazanieUmowy)
                {                    
                    if (skroconyOkresWypowiedzenia)
                    {
                        report.ReportParameters["RozwUmowy"].Value = "rozwiązania umowy ze skróconym okresem wypowiedzenia(" + opisRozwUmowy + ")";
                    }
                    else
                    {
                        report.ReportParameters["RozwUmowy"].Value = "rozwiązania umowy (" + opisRozwUmowy + ")";
                    }
                }
                else
                {
                    if (wygasmniecieUmowy)
                    {
                        report.ReportParameters["RozwUmowy"].Value = "wygaśnięcia umowy (" + opisRozwUmowy + ")";
                    }
                    else
                    {
                        report.ReportParameters["RozwUmowy"].Value = "na podstawie podstawy prawnej " + opisRozwUmowy;
                    }
                }
                // Day counts become text in three bands: zero or less gives the negative phrase,
                // exactly one gives "1 dzień", and more gives the number followed by "dni", so 3
                // becomes "3 dni". The counts below follow the same pattern with their own
                // negative phrase.
                if (urlopWypoczynkowy <= 0)
                {
                    report.ReportParameters["W41"].Value = "nie wykorzystano";
                }
                else if (urlopWypoczynkowy > 1)
                {
                    report.ReportParameters["W41"].Value = urlopWypoczynkowy.ToString() + " dni";
                }
                else
                {
                    report.ReportParameters["W41"].Value = "1 dzień";
                }

                if (urlopWypoczynkowy167KP <= 0)
                {
                    report.ReportParameters["W41162"].Value = "nie korzystano";
                }
                else if (urlopWypoczynkowy167KP > 1)
                {
                    report.ReportParameters["W41162"].Value = urlopWypoczynkowy167KP.ToString() + " dni";
                }
                else
                {
                    report.ReportParameters["W41162"].Value = "1 dzień";
                }

                if (urlopBezplatny <= 0)
                {
                    report.ReportParameters["W42"].Value = "nie korzystano";
                }
                else if (urlopBezplatny > 1)
                {
                    report.ReportParameters["W42"].Value = urlopBezplatny.ToString() + " dni";
                }
                else
                {
                    report.ReportParameters["W42"].Value = "1 dzień";
                }

                // The date range is printed only when the check box is set, although both pickers
                // are read above in every case.
                if (urlopWychowaczy)
                {
                    report.ReportParameters["W43"].Value = "od " + urlopWychowczyOd.ToString("yyyy-MM-dd") + " do " + urlopWychowczyDo.ToString("yyyy-MM-dd");
                }
                else
                {
                    report.ReportParameters["W43"].Value = "nie korzystano";
                }

                // For this count a value of zero or less picks one of two phrases according to
                // plec.
                if (choroboweFP <= 0)
                {
                    if (plec == "M")
                    {
                        report.ReportParameters["W44"].Value = "nie był";
                    }
                    else
                    {
                        report.ReportParameters["W44"].Value = "nie była";
                    }
                }
                else if (choroboweFP == 1)
                {
                    report.ReportParameters["W44"].Value = "1 dzień";
                }
                else
                {
                    report.ReportParameters["W44"].Value = choroboweFP.ToString() + " dni";
                }

                if (przerwaPrzedEmerytalny <= 0)
                {
                    report.ReportParameters["W45"].Value = "nie wykorzystano";
                }
                else if (przerwaPrzedEmerytalny == 1)
                {
                    report.ReportParameters["W45"].Value = "1 dzień";
                }
                else
                {
                    report.ReportParameters["W45"].Value = przerwaPrzedEmerytalny.ToString() + " dni";
                }

                // W46 prints skroconyOIleDni only when skroconyOkresWypowiedzenia is checked;
                // otherwise the entered number does not appear.
                if (skroconyOkresWypowiedzenia)
                {
                    report.ReportParameters["W46"].Value = "o " + skroconyOIleDni + " dni";
                }
                else
                {
                    report.ReportParameters["W46"].Value = "nie został";
                }

                if (sluzba)
                {
                    report.ReportParameters["W47"].Value = "od " + sluzbaOd.ToString("yyyy-MM-dd") + " do " + sluzbaDo.ToString("yyyy-MM-dd");
                }
                else
                {
                    if (plec == "M")
                    {
                        report.ReportParameters["W47"].Value = "nie odbywał";
                    }
                    else
                    {
                        report.ReportParameters["W47"].Value = "nie odbywała";
                    }
                }

                // CzyNieskladkowe tells the report whether the bound table has rows, since the
                // table was filled from this same list.
                if (wnxWSP.okresyNieskladkowe.Count == 0)
                {
                    report.ReportParameters["CzyNieskladkowe"].Value = false;
                }
                else
                {
                    report.ReportParameters["CzyNieskladkowe"].Value = true;
                }

                if (nieobecnoscNieusprawiedliwiona <= 0)
                {
                    report.ReportParameters["W411"].Value = "brak";
                }
                else if (nieobecnoscNieusprawiedliwiona == 1)
                {
                    report.ReportParameters["W411"].Value = "1 dzień";
                }
                else
                {
                    report.ReportParameters["W411"].Value = nieobecnoscNieusprawiedliwiona.ToString() + " dni";
                }

                // As with the pay table report, the viewer is modal, owned by this window, and
                // focus returns here afterwards.
                WindowReportViewer viev = new WindowReportViewer(report);
                viev.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                viev.Owner = this;
                viev.ShowDialog();
                this.Focus();
            }
        }

        private void cmbPPStawka_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Index 0 selects the first label text; every other index, including -1 when nothing
            // is selected, selects the hourly-rate text.
            if(cmbPPStawka.SelectedIndex == 0)
            {
                lblPPPZasadnicza.Content = "P. zasadnicza (brutto):";
            }
            else
            {
                lblPPPZasadnicza.Content = "Stawka godzinowa:";
            }
        }
    }  
}
