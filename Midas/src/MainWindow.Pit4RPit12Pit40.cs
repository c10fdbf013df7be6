/*
 * Handles four main-window actions that turn stored payroll data into printable tax-form reports
 * and a payment grid. For the PIT4R action, the code asks for a year, takes the drivers checked in
 * lbxWorkersReports, and reads their payment rows for that year from the SQL CE connection Baza.
 * It loads a Pasek for each row and sums its zaliczkaDoUS per calendar month. It passes
 * twelve-entry monthly lists to an editable WindowPIT4R, then copies that window's fields into a
 * Telerik report shown in WindowReportViewer. The PIT12 and PIT40 actions work on
 * modulPlacowy.kierowcaAktywny instead of a list selection. WypelnijDgSekret rebuilds the
 * PlaceMikro table of ewidencja from the same active driver. In each report path the editing
 * dialog must close with its save flag set before any report object is built.
 */
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Forms.Integration;
using System;
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using System.Windows.Controls;
using Telerik.ReportViewer.WinForms;
using Telerik.Reporting;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        /// <summary>
        /// Builds the monthly figures for the chosen drivers and year, opens the editing window,
        /// and shows the report if the user saves. The first driver's ID is read unconditionally,
        /// so listaWybranych must hold at least one entry; OnPIT4R checks this before calling.
        /// </summary>
        private void RaportPit4R(List<Kierowca> listaWybranych, int rok)
        {
            //zanlacyzuj ile kasy doplacili do US...
            List<int> sumaMiesieczna = new List<int>();
            // Month number from 1 to 12 of each matched payment row, in query order; index i here
            // lines up with index i of the ID list and of paski.
            List<int> dnikPlatnosci = new List<int>();
            // ID column of each matched payment row, in date order; each value is later handed to
            // WczytajPasek to load that payment's Pasek.
            List<int> miesiaceDanychPLatnosci = new List<int>();
            List<Pasek> paski = new List<Pasek>();
            Pasek wPasek;
            //zbierz daty POZASILKU DLA WYBRANYCH KIEROWCOW zakres daty ostatniego dnia miesiac poprzedni do pierwszego dnia miesiac nastepny
            //zakres daty definiujacy ile pracowali WYBRANI kierowcy
            DateTime dataPoprzedniegoMiesiaca = DateTime.Parse(Convert.ToString(rok - 1) + "-12-31", ci);
            DateTime dataNastepnegoMiesiaca = DateTime.Parse(Convert.ToString(rok + 1) + "-01-01", ci);
            // The command uses the form's Baza connection, which must already be open when
            // ExecuteReader runs at 48.
            SqlCeCommand cmd = new SqlCeCommand();
            cmd.Connection = this.Baza;
            // The text leaves an open parenthesis for the chain of driver conditions, which is
            // closed at 47; each driver ID goes in as its own named parameter rather than into the
            // SQL text.
            cmd.CommandText = "select * from Platnosci where (Data >@dataOd and Data <@dataDo) and(DriverID = @kierowca0 ";
            cmd.Parameters.AddWithValue("@dataOd", dataPoprzedniegoMiesiaca);
            cmd.Parameters.AddWithValue("@dataDo", dataNastepnegoMiesiaca);
            cmd.Parameters.AddWithValue("@kierowca0", listaWybranych[0].ID);
            for (int i = 1; i < listaWybranych.Count; i++)
            {
                // Each added fragment starts with "or", and the previous fragment ends with a
                // space. With two drivers the filter therefore reads "(DriverID = @kierowca0 or
                // DriverID = @kierowca1 ) order by Data;".
                cmd.CommandText += "or DriverID = @kierowca" + i + " ";
                cmd.Parameters.AddWithValue("@kierowca" + i, listaWybranych[i].ID);
            }
            // Ordering by Data keeps the ID and month lists in date order; the monthly sums do not
            // depend on that order.
            cmd.CommandText += ") order by Data;";
            SqlCeDataReader readerek = cmd.ExecuteReader();
            while (readerek.Read())
            {
                miesiaceDanychPLatnosci.Add(Pomocnicze.ObjectToInt(readerek["ID"]));
                dnikPlatnosci.Add(Pomocnicze.ObjectToDateTime(readerek["Data"]).Month);
            }
            // Loads one Pasek per payment ID in the same order, so paski[i] belongs to the payment
            // whose month is dnikPlatnosci[i].
            for (int i = 0; i < miesiaceDanychPLatnosci.Count; i++)
            {
                wPasek = WczytajPasek(miesiaceDanychPLatnosci[i]);
                paski.Add(wPasek);
            }
            // Twelve zero slots, index 0 for January through index 11 for December, so the loop at
            // 63 can add to any month without checking whether the slot exists.
            for (int i = 0; i < 12; i++)
            {
                sumaMiesieczna.Add(0);
            }
            for (int i = 0; i < paski.Count; i++)
            {
                // The month number minus one gives the slot; for example, a payment dated in March
                // has month 3 and adds to sumaMiesieczna[2]. zaliczkaDoUS goes through its string
                // form and int.Parse, so it must print as a whole number in the current culture or
                // the parse throws.
                sumaMiesieczna[dnikPlatnosci[i] - 1] += int.Parse(paski[i].zaliczkaDoUS.ToString());
            }


            // Fourteen per-month lists are passed to WindowPIT4R. The loop at 83 gives each one
            // exactly twelve entries, January first.
            List<int> ilosc = new List<int>();
            List<int> przychody = new List<int>();
            List<int> koszty = new List<int>();
            List<int> naleznaZaliczka = new List<int>();
            List<int> odliczenia = new List<int>();
            List<int> roznicaDoZaplaty = new List<int>();
            List<int> razem = new List<int>();
            List<int> zaplata = new List<int>();
            List<int> zzdRazem = new List<int>();
            List<int> zzdP = new List<int>();
            List<int> zzdK = new List<int>();
            List<int> p6 = new List<int>();
            List<int> nale = new List<int>();
            List<int> zap = new List<int>();
            for (int i = 0; i < 12; i++)
            {
                int year = rok;
                string dataSt = "";
                // Months 1 to 9 get a leading zero, so the string is always year-MM-01. For
                // example, i = 8 gives "-09-01" and i = 9 gives "-10-01".
                if (i < 9)
                {
                    dataSt = year.ToString() + "-0" + (i + 1).ToString() + "-01";
                }
                else
                {
                    dataSt = year.ToString() + "-" + (i + 1).ToString() + "-01";
                }
                DateTime DataOd = DateTime.Parse(dataSt, ci);

                // The period ends on the first day of the next month; for December (i = 11) this
                // rolls over to January 1 of rok + 1.
                DateTime DataDo = DataOd.AddMonths(1);
                // Counts working days of all selected drivers between DataOd and DataDo, and the
                // count becomes that month's entry in ilosc.
                int ileDni = Pomocnicze.IlePracujeWOkresie(listaWybranych, DataOd, DataDo);
                ilosc.Add(ileDni);
                // Income, due advance and nale all carry the same monthly sum. Costs, deductions,
                // payments and the remaining listed fields are fixed at zero and can only change
                // through edits in the window.
                przychody.Add(sumaMiesieczna[i]);
                koszty.Add(0);
                naleznaZaliczka.Add(sumaMiesieczna[i]);
                zaplata.Add(0);
                razem.Add(0);
                odliczenia.Add(0);
                zzdRazem.Add(0);
                zzdP.Add(0);
                zzdK.Add(0);
                p6.Add(0);
                nale.Add(naleznaZaliczka[i]);
                // zap is 0.003 of the month's sum, converted by Pomocnicze.ObjectToInt, and the
                // difference at 112 is the sum minus that amount. For example, a sum of 10000
                // gives a zap of 30 and a difference of 9970.
                zap.Add(Pomocnicze.ObjectToInt(sumaMiesieczna[i] * 0.003));
                roznicaDoZaplaty.Add(sumaMiesieczna[i] - zap[i]);



            }

            // The tax office comes from the DefaultUrzadSkarbowy application setting, not from any
            // driver, unlike OnPIT12. The country list for the window is loaded from Dane through
            // Comms.
            WindowPIT4R raport = new WindowPIT4R(firma, listaUrzedowSkarbowych[UrzadSkarbowyByID(Properties.Settings.Default.DefaultUrzadSkarbowy)], rok, ilosc, przychody, koszty, naleznaZaliczka, odliczenia, razem, zaplata, zzdRazem, zzdP, zzdK, p6, nale, zap, roznicaDoZaplaty, Comms.WczytajListeKrajowPIT(Dane));
            // Begin runs before the modal ShowDialog. Only after the window closes are its save
            // flag and text boxes read.
            raport.Begin();
            raport.ShowDialog();
            // Nothing else happens unless the window set save to 1; any other value ends the
            // method without a report.
            if (raport.save == 1)
            {
                ReportPIT4 report = new ReportPIT4();
                // Every report value is read from the window's controls, not from the lists
                // computed above, so whatever the user typed over the calculated figures is what
                // gets printed. The parameter names are positional and must match the definitions
                // in ReportPIT4.
                report.ReportParameters["Parameter1"].Value = raport.txtNIPPlatnika.Text;
                report.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(raport.txtrOK.Text);
                report.ReportParameters["Parameter5"].Value = raport.txtUrzadSkarbowy.Text;
                // IsChecked is a nullable bool, and reading .Value requires both check boxes to be
                // either checked or unchecked when the window closes.
                report.ReportParameters["Parameter6"].Value = raport.chbKorekta.IsChecked.Value;
                report.ReportParameters["Parameter7"].Value = raport.chbFizyczny.IsChecked.Value;
                report.ReportParameters["Parameter8"].Value = raport.txtIDPlatnika.Text;
                report.ReportParameters["Parameter9"].Value = raport.cmbKraj.Text;
                report.ReportParameters["Parameter10"].Value = raport.txtWojewodztwo.Text;
                report.ReportParameters["Parameter11"].Value = raport.txtPowiat.Text;
                report.ReportParameters["Parameter12"].Value = raport.txtGmina.Text;
                report.ReportParameters["Parameter13"].Value = raport.txtUlica.Text;
                report.ReportParameters["Parameter14"].Value = raport.txtNrDomu.Text;
                report.ReportParameters["Parameter15"].Value = raport.txtNrLokalu.Text;
                report.ReportParameters["Parameter16"].Value = raport.txtMiejscowosc.Text;
                report.ReportParameters["Parameter17"].Value = raport.txtKodPocztowy.Text;
                report.ReportParameters["Parameter18"].Value = raport.txtPoczta.Text;

                // Parameters 19 to 30 take the first row's P fields from January to December, and
                // 31 to 42 take the first row's K fields in the same month order.
                report.ReportParameters["Parameter19"].Value = raport.txt1styczenP.Text;
                report.ReportParameters["Parameter20"].Value = raport.txt1lutyP.Text;
                report.ReportParameters["Parameter21"].Value = raport.txt1marzecP.Text;
                report.ReportParameters["Parameter22"].Value = raport.txt1kwiecienP.Text;
                report.ReportParameters["Parameter23"].Value = raport.txt1majP.Text;
                report.ReportParameters["Parameter24"].Value = raport.txt1czerwiecP.Text;
                report.ReportParameters["Parameter25"].Value = raport.txt1lipiecP.Text;
                report.ReportParameters["Parameter26"].Value = raport.txt1sierpienP.Text;
                report.ReportParameters["Parameter27"].Value = raport.txt1wrzesienP.Text;
                report.ReportParameters["Parameter28"].Value = raport.txt1pazdziernikP.Text;
                report.ReportParameters["Parameter29"].Value = raport.txt1listopadP.Text;
                report.ReportParameters["Parameter30"].Value = raport.txt1grudzienP.Text;

                report.ReportParameters["Parameter31"].Value = raport.txt1styczenK.Text;
                report.ReportParameters["Parameter32"].Value = raport.txt1lutyK.Text;
                report.ReportParameters["Parameter33"].Value = raport.txt1marzecK.Text;
                report.ReportParameters["Parameter34"].Value = raport.txt1kwiecienK.Text;
                report.ReportParameters["Parameter35"].Value = raport.txt1majK.Text;
                report.ReportParameters["Parameter36"].Value = raport.txt1czerwiecK.Text;
                report.ReportParameters["Parameter37"].Value = raport.txt1lipiecK.Text;
                report.ReportParameters["Parameter38"].Value = raport.txt1sierpienK.Text;
                report.ReportParameters["Parameter39"].Value = raport.txt1wrzesienK.Text;
                report.ReportParameters["Parameter40"].Value = raport.txt1pazdziernikK.Text;
                report.ReportParameters["Parameter41"].Value = raport.txt1listopadK.Text;
                report.ReportParameters["Parameter42"].Value = raport.txt1grudzienK.Text;

                // Rows 2 to 5 each use twelve consecutive parameters in month order, starting at
                // 43, so row n begins at 43 + 12 × (n − 2) for these rows.
                report.ReportParameters["Parameter43"].Value = raport.txt2styczenK.Text;
                report.ReportParameters["Parameter44"].Value = raport.txt2lutyK.Text;
                report.ReportParameters["Parameter45"].Value = raport.txt2marzecK.Text;
                report.ReportParameters["Parameter46"].Value = raport.txt2kwiecienK.Text;
                report.ReportParameters["Parameter47"].Value = raport.txt2majK.Text;
                report.ReportParameters["Parameter48"].Value = raport.txt2czerwiecK.Text;
                report.ReportParameters["Parameter49"].Value = raport.txt2lipiecK.Text;
                report.ReportParameters["Parameter50"].Value = raport.txt2sierpienK.Text;
                report.ReportParameters["Parameter51"].Value = raport.txt2wrzesienK.Text;
                report.ReportParameters["Parameter52"].Value = raport.txt2pazdziernikK.Text;
                report.ReportParameters["Parameter53"].Value = raport.txt2listopadK.Text;
                report.ReportParameters["Parameter54"].Value = raport.txt2grudzienK.Text;

                report.ReportParameters["Parameter55"].Value = raport.txt3styczenK.Text;
                report.ReportParameters["Parameter56"].Value = raport.txt3lutyK.Text;
                report.ReportParameters["Parameter57"].Value = raport.txt3marzecK.Text;
                report.ReportParameters["Parameter58"].Value = raport.txt3kwiecienK.Text;
                report.ReportParameters["Parameter59"].Value = raport.txt3majK.Text;
                report.ReportParameters["Parameter60"].Value = raport.txt3czerwiecK.Text;
                report.ReportParameters["Parameter61"].Value = raport.txt3lipiecK.Text;
                report.ReportParameters["Parameter62"].Value = raport.txt3sierpienK.Text;
                report.ReportParameters["Parameter63"].Value = raport.txt3wrzesienK.Text;
                report.ReportParameters["Parameter64"].Value = raport.txt3pazdziernikK.Text;
                report.ReportParameters["Parameter65"].Value = raport.txt3listopadK.Text;
                report.ReportParameters["Parameter66"].Value = raport.txt3grudzienK.Text;

                report.ReportParameters["Parameter67"].Value = raport.txt4styczenK.Text;
                report.ReportParameters["Parameter68"].Value = raport.txt4lutyK.Text;
                report.ReportParameters["Parameter69"].Value = raport.txt4marzecK.Text;
                report.ReportParameters["Parameter70"].Value = raport.txt4kwiecienK.Text;
                report.ReportParameters["Parameter71"].Value = raport.txt4majK.Text;
                report.ReportParameters["Parameter72"].Value = raport.txt4czerwiecK.Text;
                report.ReportParameters["Parameter73"].Value = raport.txt4lipiecK.Text;
                report.ReportParameters["Parameter74"].Value = raport.txt4sierpienK.Text;
                report.ReportParameters["Parameter75"].Value = raport.txt4wrzesienK.Text;
                report.ReportParameters["Parameter76"].Value = raport.txt4pazdziernikK.Text;
                report.ReportParameters["Parameter77"].Value = raport.txt4listopadK.Text;
                report.ReportParameters["Parameter78"].Value = raport.txt4grudzienK.Text;

                report.ReportParameters["Parameter79"].Value = raport.txt5styczenK.Text;
                report.ReportParameters["Parameter80"].Value = raport.txt5lutyK.Text;
                report.ReportParameters["Parameter81"].Value = raport.txt5marzecK.Text;
                report.ReportParameters["Parameter82"].Value = raport.txt5kwiecienK.Text;
                report.ReportParameters["Parameter83"].Value = raport.txt5majK.Text;
                report.ReportParameters["Parameter84"].Value = raport.txt5czerwiecK.Text;
                report.ReportParameters["Parameter85"].Value = raport.txt5lipiecK.Text;
                report.ReportParameters["Parameter86"].Value = raport.txt5sierpienK.Text;
                report.ReportParameters["Parameter87"].Value = raport.txt5wrzesienK.Text;
                report.ReportParameters["Parameter88"].Value = raport.txt5pazdziernikK.Text;
                report.ReportParameters["Parameter89"].Value = raport.txt5listopadK.Text;
                report.ReportParameters["Parameter90"].Value = raport.txt5grudzienK.Text;

                // Row 6 supplies only January to April (91 to 94). Row 7 therefore begins at 95,
                // and every later row starts eight parameters earlier than a strict twelve-per-row
                // pattern would place it.
                report.ReportParameters["Parameter91"].Value = raport.txt6styczenK.Text;
                report.ReportParameters["Parameter92"].Value = raport.txt6lutyK.Text;
                report.ReportParameters["Parameter93"].Value = raport.txt6marzecK.Text;
                report.ReportParameters["Parameter94"].Value = raport.txt6kwiecienK.Text;

                report.ReportParameters["Parameter95"].Value = raport.txt7styczenK.Text;
                report.ReportParameters["Parameter96"].Value = raport.txt7lutyK.Text;
                report.ReportParameters["Parameter97"].Value = raport.txt7marzecK.Text;
                report.ReportParameters["Parameter98"].Value = raport.txt7kwiecienK.Text;
                report.ReportParameters["Parameter99"].Value = raport.txt7majK.Text;
                report.ReportParameters["Parameter100"].Value = raport.txt7czerwiecK.Text;
                report.ReportParameters["Parameter101"].Value = raport.txt7lipiecK.Text;
                report.ReportParameters["Parameter102"].Value = raport.txt7sierpienK.Text;
                report.ReportParameters["Parameter103"].Value = raport.txt7wrzesienK.Text;
                report.ReportParameters["Parameter104"].Value = raport.txt7pazdziernikK.Text;
                report.ReportParameters["Parameter105"].Value = raport.txt7listopadK.Text;
                report.ReportParameters["Parameter106"].Value = raport.txt7grudzienK.Text;

                report.ReportParameters["Parameter107"].Value = raport.txt8styczenK.Text;
                report.ReportParameters["Parameter108"].Value = raport.txt8lutyK.Text;
                report.ReportParameters["Parameter109"].Value = raport.txt8marzecK.Text;
                report.ReportParameters["Parameter110"].Value = raport.txt8kwiecienK.Text;
                report.ReportParameters["Parameter111"].Value = raport.txt8majK.Text;
                report.ReportParameters["Parameter112"].Value = raport.txt8czerwiecK.Text;
                report.ReportParameters["Parameter113"].Value = raport.txt8lipiecK.Text;
                report.ReportParameters["Parameter114"].Value = raport.txt8sierpienK.Text;
                report.ReportParameters["Parameter115"].Value = raport.txt8wrzesienK.Text;
                report.ReportParameters["Parameter116"].Value = raport.txt8pazdziernikK.Text;
                report.ReportParameters["Parameter117"].Value = raport.txt8listopadK.Text;
                report.ReportParameters["Parameter118"].Value = raport.txt8grudzienK.Text;

                report.ReportParameters["Parameter119"].Value = raport.txt9styczenK.Text;
                report.ReportParameters["Parameter120"].Value = raport.txt9lutyK.Text;
                report.ReportParameters["Parameter121"].Value = raport.txt9marzecK.Text;
                report.ReportParameters["Parameter122"].Value = raport.txt9kwiecienK.Text;
                report.ReportParameters["Parameter123"].Value = raport.txt9majK.Text;
                report.ReportParameters["Parameter124"].Value = raport.txt9czerwiecK.Text;
                report.ReportParameters["Parameter125"].Value = raport.txt9lipiecK.Text;
                report.ReportParameters["Parameter126"].Value = raport.txt9sierpienK.Text;
                report.ReportParameters["Parameter127"].Value = raport.txt9wrzesienK.Text;
                report.ReportParameters["Parameter128"].Value = raport.txt9pazdziernikK.Text;
                report.ReportParameters["Parameter129"].Value = raport.txt9listopadK.Text;
                report.ReportParameters["Parameter130"].Value = raport.txt9grudzienK.Text;

                report.ReportParameters["Parameter131"].Value = raport.txt10styczenK.Text;
                report.ReportParameters["Parameter132"].Value = raport.txt10lutyK.Text;
                report.ReportParameters["Parameter133"].Value = raport.txt10marzecK.Text;
                report.ReportParameters["Parameter134"].Value = raport.txt10kwiecienK.Text;
                report.ReportParameters["Parameter135"].Value = raport.txt10majK.Text;
                report.ReportParameters["Parameter136"].Value = raport.txt10czerwiecK.Text;
                report.ReportParameters["Parameter137"].Value = raport.txt10lipiecK.Text;
                report.ReportParameters["Parameter138"].Value = raport.txt10sierpienK.Text;
                report.ReportParameters["Parameter139"].Value = raport.txt10wrzesienK.Text;
                report.ReportParameters["Parameter140"].Value = raport.txt10pazdziernikK.Text;
                report.ReportParameters["Parameter141"].Value = raport.txt10listopadK.Text;
                report.ReportParameters["Parameter142"].Value = raport.txt10grudzienK.Text;

                report.ReportParameters["Parameter143"].Value = raport.txt11styczenK.Text;
                report.ReportParameters["Parameter144"].Value = raport.txt11lutyK.Text;
                report.ReportParameters["Parameter145"].Value = raport.txt11marzecK.Text;
                report.ReportParameters["Parameter146"].Value = raport.txt11kwiecienK.Text;
                report.ReportParameters["Parameter147"].Value = raport.txt11majK.Text;
                report.ReportParameters["Parameter148"].Value = raport.txt11czerwiecK.Text;
                report.ReportParameters["Parameter149"].Value = raport.txt11lipiecK.Text;
                report.ReportParameters["Parameter150"].Value = raport.txt11sierpienK.Text;
                report.ReportParameters["Parameter151"].Value = raport.txt11wrzesienK.Text;
                report.ReportParameters["Parameter152"].Value = raport.txt11pazdziernikK.Text;
                report.ReportParameters["Parameter153"].Value = raport.txt11listopadK.Text;
                report.ReportParameters["Parameter154"].Value = raport.txt11grudzienK.Text;

                // Rows 12 and 13 continue the shifted numbering: row 12 uses 155 to 166 and row 13
                // uses 167 to 178, which is the last monthly block.
                report.ReportParameters["Parameter155"].Value = raport.txt12styczenK.Text;
                report.ReportParameters["Parameter156"].Value = raport.txt12lutyK.Text;
                report.ReportParameters["Parameter157"].Value = raport.txt12marzecK.Text;
                report.ReportParameters["Parameter158"].Value = raport.txt12kwiecienK.Text;
                report.ReportParameters["Parameter159"].Value = raport.txt12majK.Text;
                report.ReportParameters["Parameter160"].Value = raport.txt12czerwiecK.Text;
                report.ReportParameters["Parameter161"].Value = raport.txt12lipiecK.Text;
                report.ReportParameters["Parameter162"].Value = raport.txt12sierpienK.Text;
                report.ReportParameters["Parameter163"].Value = raport.txt12wrzesienK.Text;
                report.ReportParameters["Parameter164"].Value = raport.txt12pazdziernikK.Text;
                report.ReportParameters["Parameter165"].Value = raport.txt12listopadK.Text;
                report.ReportParameters["Parameter166"].Value = raport.txt12grudzienK.Text;

                report.ReportParameters["Parameter167"].Value = raport.txt13styczenK.Text;
                report.ReportParameters["Parameter168"].Value = raport.txt13lutyK.Text;
                report.ReportParameters["Parameter169"].Value = raport.txt13marzecK.Text;
                report.ReportParameters["Parameter170"].Value = raport.txt13kwiecienK.Text;
                report.ReportParameters["Parameter171"].Value = raport.txt13majK.Text;
                report.ReportParameters["Parameter172"].Value = raport.txt13czerwiecK.Text;
                report.ReportParameters["Parameter173"].Value = raport.txt13lipiecK.Text;
                report.ReportParameters["Parameter174"].Value = raport.txt13sierpienK.Text;
                report.ReportParameters["Parameter175"].Value = raport.txt13wrzesienK.Text;
                report.ReportParameters["Parameter176"].Value = raport.txt13pazdziernikK.Text;
                report.ReportParameters["Parameter177"].Value = raport.txt13listopadK.Text;
                report.ReportParameters["Parameter178"].Value = raport.txt13grudzienK.Text;

                // The three free-text fields after the monthly grid take parameters 179 to 181.
                report.ReportParameters["Parameter179"].Value = raport.txtWyjasnienie.Text;
                report.ReportParameters["Parameter180"].Value = raport.txtImie.Text;
                report.ReportParameters["Parameter181"].Value = raport.txtNazwisko.Text;

                // The viewer is modal, centred on screen and owned by the main window, so the
                // method returns only after the preview is closed.
                WindowReportViewer podglad = new WindowReportViewer(report);
                podglad.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                podglad.Owner = this;
                podglad.ShowDialog();
            }
        }

        /// <summary>
        /// Ribbon handler for the PIT4R report: picks a year, then runs the report for the drivers
        /// selected in the reports list box.
        /// </summary>
        private void OnPIT4R(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe wwdr = new WindowWybierzDetaleRaportowe(0);
            wwdr.ShowDialog();
            // An output of -1 means no year was chosen, and nothing further happens; any other
            // value is used directly as the year.
            if (wwdr.output != -1)
            {
                int rok = wwdr.output;
                List<Kierowca> wybrani = KierowcyZListBoxa(lbxWorkersReports);
                // This guard keeps RaportPit4R from being called with an empty list, which it
                // cannot handle because it reads the first entry.
                if (wybrani.Count > 0)
                {
                    RaportPit4R(wybrani, rok);
                }
            }
        }

        /// <summary>
        /// Ribbon handler for the PIT12 report on the active driver. The tax office is the one
        /// matching that driver's IDUS, looked up through UrzadSkarbowyByID.
        /// </summary>
        private void OnPIT12(object sender, EventArgs e)
        {
            WindowPIT12 pit12 = new WindowPIT12(modulPlacowy.kierowcaAktywny, firma, listaUrzedowSkarbowych[UrzadSkarbowyByID(modulPlacowy.kierowcaAktywny.IDUS)]);
            pit12.ShowDialog();
            // Focus returns to the main window once the modal dialog closes, before the save flag
            // is checked.
            this.Focus();
            if (pit12.save == true)
            {
                ReportPIT12 report = new ReportPIT12();
                // ROK receives the year as an integer through ObjectToInt. RokPodatkowyRozliczenia
                // at 380 receives the same text box unconverted.
                report.ReportParameters["ROK"].Value = Pomocnicze.ObjectToInt(pit12.txtRokPodatkowy.Text);

                report.ReportParameters["Parameter1"].Value = pit12.txtNIPPlatnika.Text;

                report.ReportParameters["Parameter2"].Value = pit12.txtNazwisko.Text;
                report.ReportParameters["Parameter3"].Value = pit12.txtImie.Text;
                // The birth date prints as day-month-two-digit-year. When no date is picked the
                // parameter gets an empty string, so it always has a value.
                if (pit12.dtpDataUrodzenia.SelectedDate != null)
                {
                    report.ReportParameters["Parameter4"].Value = pit12.dtpDataUrodzenia.SelectedDate.Value.ToString("dd-MM-yy");
                }
                else
                {
                    report.ReportParameters["Parameter4"].Value = "";
                }
                report.ReportParameters["Parameter5"].Value = pit12.txtPesel.Text;
                report.ReportParameters["Parameter6"].Value = pit12.txtKraj.Text;
                report.ReportParameters["Parameter7"].Value = pit12.txtWojewodztwo.Text;
                report.ReportParameters["Parameter9"].Value = pit12.txtGmina.Text;
                report.ReportParameters["Parameter10"].Value = pit12.txtUlica.Text;
                report.ReportParameters["Parameter11"].Value = pit12.txtNrDomu.Text;
                report.ReportParameters["Parameter12"].Value = pit12.txtNrLokalu.Text;
                report.ReportParameters["Parameter13"].Value = pit12.txtMiejscowosc.Text;
                report.ReportParameters["Parameter14"].Value = pit12.txtKodPocztowy.Text;
                report.ReportParameters["Parameter15"].Value = pit12.txtPoczta.Text;


                // The current date uses a custom format, so the hyphens are literal and do not
                // depend on the culture's date separator.
                report.ReportParameters["Parameter17"].Value = DateTime.Now.ToString("dd-MM-yyyy");


                report.ReportParameters["NazwaPelnaPlatnika"].Value = pit12.txtNazwaPelnaPlatnika.Text;

                report.ReportParameters["RokPodatkowyRozliczenia"].Value = pit12.txtRokPodatkowy.Text;
                // Each amount arrives as two separate text boxes, and both are passed through as
                // text without any conversion or check.
                report.ReportParameters["KosztyPrzychodowZl"].Value = pit12.txtKosztyUzyskaniaZl.Text;
                report.ReportParameters["KosztyPrzychodowGr"].Value = pit12.txtKosztyUzyskaniaGr.Text;
                report.ReportParameters["OdliczeniaOdDochoduZl"].Value = pit12.txtOdliczeniaOdPOdatkuZl.Text;
                report.ReportParameters["OdliczeniaOdDochoduGr"].Value = pit12.txtOdliczeniaOdPodatkuGr.Text;


                report.ReportParameters["Parameter16"].Value = pit12.txtUrzadSkarbowy.Text;

                // The preview is modal and owned by the main window. Focus is restored to the main
                // window after the preview closes, as it is after the input dialog.
                WindowReportViewer raport = new WindowReportViewer(report);
                raport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                raport.Owner = this;
                raport.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Ribbon handler for the PIT40 report. It uses the same year dialog as OnPIT4R, but works
        /// on the active driver instead of the list-box selection.
        /// </summary>
        private void OnPIT40(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe wwdr = new WindowWybierzDetaleRaportowe(0);
            wwdr.ShowDialog();
            if (wwdr.output != -1)
            {
                int rok = wwdr.output;
                // There is no driver-count check here. All further work, including handling of the
                // active driver, happens inside RaportPit11Pit40, with the chosen year and 40 as
                // arguments.
                RaportPit11Pit40(modulPlacowy.kierowcaAktywny, rok, 40);
            }
        }

        /// <summary>
        /// Rebuilds the PlaceMikro table from the active driver's listaPlatnosciMikro and rebinds
        /// dgKSecret to it.
        /// </summary>
        private void WypelnijDgSekret()
        {

            // The table is cleared first, so repeated calls do not pile up duplicate rows; when
            // there is no active driver the grid ends up bound to an empty table.
            ewidencja.Tables["PlaceMikro"].Clear();

            if (modulPlacowy.kierowcaAktywny != null)
            {
                DataRow row;
                for (int i = 0; i < modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro.Count; i++)
                {
                    // Each payment in listaPlatnosciMikro becomes one new row, added in list
                    // order.
                    row = ewidencja.Tables["PlaceMikro"].NewRow();
                    row["ID"] = modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].id;
                    // The date is stored as text in the current culture's short date format, so
                    // the grid sorts this column as strings, not as dates.
                    row["Data"] = modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].data.ToShortDateString();
                    // The amount, gross and additions values each pass through Pomocnicze.LDouble
                    // before being stored in the row.
                    row["Wysokosc"] = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].wysokosc);
                    row["Brutto"] = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].brutto);
                    row["Dodatki"] = Pomocnicze.LDouble(modulPlacowy.kierowcaAktywny.danePlacowe.listaPlatnosciMikro[i].dodatki);
                    ewidencja.Tables["PlaceMikro"].Rows.Add(row);
                }
            }
            // Setting ItemsSource to null before assigning the same table again forces the grid to
            // rebind and show the rebuilt rows.
            dgKSecret.ItemsSource = null;
            dgKSecret.ItemsSource = ewidencja.PlaceMikro;
        }

    }

}
