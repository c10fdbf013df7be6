/*
 * Writes ZUS declarations as XML files for the report picked in lbxZUSSelectRaport. The button
 * handler matches the report name and calls a method for that report. The ZPA and DRA methods
 * shown here each build a default file name and let the user choose a path with
 * ZUSShowSaveFileDialog. They then call a KDUExport method, and on a non-zero return code they
 * delete the file and pass the code to ObslugaBleduKDUExport. DRA adds each selected driver's
 * monthly figures into one DaneZMiesiaca object, at payment and slip index 0. Before that, it can
 * ask the user to merge several payments of one driver into a single set of amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using Microsoft.Win32;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.IO;
using System.Data.SqlServerCe;
using System.Xml.XPath;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using System.Windows.Forms.Integration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {

        #region ZUS

        /// <summary>
        /// Runs when the generate-report button is clicked. It needs a report chosen in
        /// lbxZUSSelectRaport, and otherwise shows a message and returns before any export starts.
        /// </summary>
        private void btnZUSGenerujRaport_Click(object sender, RoutedEventArgs e)
        {
            // KierowcyZListBoxa is called only when at least one employee is selected in
            // lbxPracownicyZUS.
            if (lbxPracownicyZUS.SelectedIndex != -1)
                KierowcyZListBoxa(lbxPracownicyZUS);

            if (lbxZUSSelectRaport.SelectedIndex == -1)
            {
                MessageBox.Show("Nie wybrano żadnego raportu.");
                return;
            }
            // The list box index is used directly as a position in listaRaportowZUS, so that list
            // must keep the same order as the list box items.
            String raportZUS = listaRaportowZUS[lbxZUSSelectRaport.SelectedIndex];
            // Names are compared as exact strings. A name not listed here reaches the default
            // branch and nothing is generated.
            switch (raportZUS)
            {
                case "ZUS ZUA": {ZUSZUA_Click();break;}
                case "ZUS ZWUA": {ZUSZWUA_Click();break;}
                case "ZUS ZWPA": {ZUSZWPA_Click();break;}
                case "ZUS ZBA": {ZUSZBA_Click();break;}
                case "ZUS ZAA": {ZUSZAA_Click();break;}
                case "ZUS DRA": {ZUSDRA_Click();break;}
                case "ZUS RCA": {ZUSRCA_Click();break;}
                case "ZUS RSA": {ZUSRSA_Click();break;}
                case "ZUS RZA": {ZUSRZA_Click();break;}
                case "ZUS ZPA": {ZUSZPA_Click();break;}
                default: break;
            }
        }

        /// <summary>
        /// Exports the ZPA declaration for the company in firma, using the values from the ZUS form
        /// controls. No employee selection is needed.
        /// </summary>
        private void ZUSZPA_Click()
        {
            KDUExport kdue = new KDUExport();
            // The default name joins the company short name with today's date as eight digits in
            // year, month, day order.
            String fileName = "ZUSZPA_" + firma.nazwaSkrocona + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xml";

            // An empty string back from the dialog is treated below as no file chosen.
            fileName = ZUSShowSaveFileDialog(fileName);

            if (fileName != "")
            {
                int rt, rodzajZmiany;

                // The raw index of lbxZUSZgloszenie is passed on, so it is -1 when no option is
                // selected.
                rodzajZmiany = lbxZUSZgloszenie.SelectedIndex;

                // An empty registration date is replaced by the current time and written back into
                // the picker, so the form shows the value that was exported.
                if (dtpZUSDataEwidencja.SelectedDate == null)
                    dtpZUSDataEwidencja.SelectedDate = DateTime.Now;

                // IsChecked is bool?, so each cast needs the check box to be checked or unchecked
                // rather than null, or it throws InvalidOperationException.
                rt = kdue.ExportZPA(fileName, firma, rodzajZmiany, (bool)chbZUSCzyJednostkaBudz.IsChecked, (bool)chbZUSCzyZakladBudz.IsChecked,
                    (bool)chbZUSWpisEwidencja.IsChecked, txtZUSOrganBudz.Text, txtZUSOrganEwidencja.Text, (DateTime)dtpZUSDataEwidencja.SelectedDate, txtZUSNrWpisuEwidencja.Text);

                // A non-zero code from ExportZPA is treated as failure. The file at the chosen
                // path is deleted so no output is left, and the code goes to the shared error
                // handler.
                if (rt != 0)
                {
                    DateTime dataKoncowa = dtpZUSZakresDo.SelectedDate.GetValueOrDefault();
                    File.Delete(fileName);
                    ObslugaBleduKDUExport(rt);
                }
                else
                    MessageBox.Show("Raport został zapisany.");
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu.");
            }
        }

        /// <summary>
        /// Exports the DRA declaration for the selected drivers over the range in dtpZUSZakresOd
        /// and dtpZUSZakresDo. It sums every driver's monthly data into one set of totals before
        /// calling ExportDRA once.
        /// </summary>
        private void ZUSDRA_Click()
        {
            // Without selected employees, error code 100 is reported through the same handler used
            // for export codes, and the method stops before the save dialog opens.
            if (lbxPracownicyZUS.SelectedIndex == -1)
            {
                ObslugaBleduKDUExport(100);
                return;
            }
            // The list follows the selection in lbxPracownicyZUS, and each driver below is
            // processed in that order.
            List<Kierowca> listaKierowcow = KierowcyZListBoxa(lbxPracownicyZUS);
            KDUExport kdue = new KDUExport();

            // Casting the nullable SelectedDate needs both pickers to have a date set, or an
            // InvalidOperationException is thrown.
            DateTime dataKoncowa = (DateTime)dtpZUSZakresDo.SelectedDate;
            DateTime dataPoczatkowa = (DateTime)dtpZUSZakresOd.SelectedDate;
            // This name uses the end of the chosen range, not today's date as ZPA does.
            String fileName = "ZUSDRA_" + firma.nazwaSkrocona + "_" + dataKoncowa.ToString("yyyyMMdd") + ".xml";
            fileName = ZUSShowSaveFileDialog(fileName);

            int rt;
            if (fileName != "")
            {
                // danezmiesiaca becomes the company-wide accumulator. danezmiesiacaKierowcy is
                // reloaded for each driver inside the loop.
                DaneZMiesiaca danezmiesiaca = new DaneZMiesiaca();
                DaneZMiesiaca danezmiesiacaKierowcy = new DaneZMiesiaca();
                // The date is set one hundred years after today and is used only for the first
                // call to GetDaneZMiesiaca below.
                DateTime dataMinimalna = DateTime.Today.AddYears(100);

                // The object loaded here for the first driver with that far date supplies the slip
                // and payment at index 0. The loop adds every driver into those two entries, so
                // both lists must have at least one element.
                danezmiesiaca = GetDaneZMiesiaca(dataMinimalna, listaKierowcow[0]);

                // Counts drivers whose index-0 slip has a positive FEPPl.
                int iloscFP = 0;

                if (listaKierowcow.Count() > 0)
                {
                    for (int ik = 0; ik < listaKierowcow.Count(); ik++)
                    {
                        // Each driver's data is loaded from the start of the range. Everything
                        // below reads and changes this object only.
                        danezmiesiacaKierowcy = GetDaneZMiesiaca(dataPoczatkowa, listaKierowcow[ik]);

                        // When a driver has more than one payment in the period, the user chooses
                        // which ones to combine. With one payment, index 0 is used as it stands.
                        if (danezmiesiacaKierowcy.listaPlatnosci.Count() > 1)
                        {
                            // The dialog is owned by this window, and its title carries the
                            // driver's first name and surname so the user knows whose payments are
                            // listed.
                            WindowZUSRaportyDoEksportu windowRaportyDoEksportu = new WindowZUSRaportyDoEksportu();
                            windowRaportyDoEksportu.Owner = this;
                            windowRaportyDoEksportu.Title = "Wybór raportów - " + listaKierowcow[ik].imie + " " + listaKierowcow[ik].nazwisko;
                            List<String> raportyDoEksportu = new List<string>();

                            for (int pl = 0; pl < danezmiesiacaKierowcy.listaPlatnosci.Count(); pl++)
                            {
                                // Each entry is prefixed with its own position, so a picked entry
                                // maps straight back to the same index in listaPlatnosci and
                                // listaPaskow. A gross amount of 2500 is shown as "2500.00".
                                raportyDoEksportu.Add(pl + ". " + danezmiesiacaKierowcy.listaPlatnosci[pl].data.ToString("dd-MM-yyyy")
                                    + " " + danezmiesiacaKierowcy.listaPlatnosci[pl].brutto.ToString("0.00"));
                            }

                            windowRaportyDoEksportu.lbxWindowZUSRaportyDoEksportu.ItemsSource = raportyDoEksportu;
                            // ShowDialog blocks until the user closes the window, and the chosen
                            // indexes are read only after that.
                            windowRaportyDoEksportu.ShowDialog();
                            // An empty choice ends the whole method, so ExportDRA never runs for
                            // any driver, even one already summed.
                            if (windowRaportyDoEksportu.ZUSListaWybranychRaportow.Count > 0)
                            {
                                // The first chosen index is the target. Every later chosen index
                                // is added into it.
                                int zrodlo = windowRaportyDoEksportu.ZUSListaWybranychRaportow[0];
                                int kopiowane;
                                // The loop starts at 1 because index 0 of the choice list is the
                                // target itself. Example: choosing 1 then 3 adds payment 3's
                                // amounts into payment 1.
                                for (int i = 1; i < windowRaportyDoEksportu.ZUSListaWybranychRaportow.Count; i++)
                                {
                                    kopiowane = windowRaportyDoEksportu.ZUSListaWybranychRaportow[i];

                                    // Payments and slips are read at the same position, so
                                    // listaPlatnosci and listaPaskow must line up index by index
                                    // for every chosen entry.
                                    danezmiesiacaKierowcy.listaPlatnosci[zrodlo].brutto += danezmiesiacaKierowcy.listaPlatnosci[kopiowane].brutto;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaEmerytalne += danezmiesiacaKierowcy.listaPaskow[kopiowane].podstawaEmerytalne;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaChorobowe += danezmiesiacaKierowcy.listaPaskow[kopiowane].podstawaChorobowe;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaZdrowotne += danezmiesiacaKierowcy.listaPaskow[kopiowane].podstawaZdrowotne;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaWypadkowe += danezmiesiacaKierowcy.listaPaskow[kopiowane].podstawaWypadkowe;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].rentowePr += danezmiesiacaKierowcy.listaPaskow[kopiowane].rentowePr;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].rentowePl += danezmiesiacaKierowcy.listaPaskow[kopiowane].rentowePl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].chorobowePr += danezmiesiacaKierowcy.listaPaskow[kopiowane].chorobowePr;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].chorobowePl += danezmiesiacaKierowcy.listaPaskow[kopiowane].chorobowePl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotnePr += danezmiesiacaKierowcy.listaPaskow[kopiowane].zdrowotnePr;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotnePl += danezmiesiacaKierowcy.listaPaskow[kopiowane].zdrowotnePl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].emerytalnePr += danezmiesiacaKierowcy.listaPaskow[kopiowane].emerytalnePr;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].emerytalnePl += danezmiesiacaKierowcy.listaPaskow[kopiowane].emerytalnePl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].wypadkowePl += danezmiesiacaKierowcy.listaPaskow[kopiowane].wypadkowePl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].wypadkowePr += danezmiesiacaKierowcy.listaPaskow[kopiowane].wypadkowePr;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotneZredukowane += danezmiesiacaKierowcy.listaPaskow[kopiowane].zdrowotneZredukowane;
                                    danezmiesiacaKierowcy.listaPlatnosci[zrodlo].choroboweZUS += danezmiesiacaKierowcy.listaPlatnosci[kopiowane].choroboweZUS;
                                    danezmiesiacaKierowcy.listaPlatnosci[zrodlo].zaChorobowe += danezmiesiacaKierowcy.listaPlatnosci[kopiowane].zaChorobowe;
                                    danezmiesiacaKierowcy.listaPlatnosci[zrodlo].macierzynski += danezmiesiacaKierowcy.listaPlatnosci[kopiowane].macierzynski;
                                    danezmiesiacaKierowcy.listaPlatnosci[zrodlo].zaChoroboweZUS += danezmiesiacaKierowcy.listaPlatnosci[kopiowane].zaChoroboweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].FPPl += danezmiesiacaKierowcy.listaPaskow[kopiowane].FPPl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].FGSPPl += danezmiesiacaKierowcy.listaPaskow[kopiowane].FGSPPl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].FEPPl += danezmiesiacaKierowcy.listaPaskow[kopiowane].FEPPl;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].ChoroboweZUS += danezmiesiacaKierowcy.listaPaskow[kopiowane].ChoroboweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].ZdrowotneZUS += danezmiesiacaKierowcy.listaPaskow[kopiowane].ZdrowotneZUS;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].EmerytalneZUS += danezmiesiacaKierowcy.listaPaskow[kopiowane].EmerytalneZUS;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].WypadkoweZUS += danezmiesiacaKierowcy.listaPaskow[kopiowane].WypadkoweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[zrodlo].RentoweZUS += danezmiesiacaKierowcy.listaPaskow[kopiowane].RentoweZUS;
                                    
                                }
                                // The totals below read only index 0, so a target at another
                                // position is copied over index 0. Example: choosing 2 and 3 puts
                                // their sum into 2, and then 2 is copied into 0.
                                if (zrodlo != 0)
                                {
                                    danezmiesiacaKierowcy.listaPlatnosci[0].brutto = danezmiesiacaKierowcy.listaPlatnosci[zrodlo].brutto;
                                    danezmiesiacaKierowcy.listaPaskow[0].podstawaEmerytalne = danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaEmerytalne;
                                    danezmiesiacaKierowcy.listaPaskow[0].podstawaChorobowe = danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaChorobowe;
                                    danezmiesiacaKierowcy.listaPaskow[0].podstawaZdrowotne = danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaZdrowotne;
                                    danezmiesiacaKierowcy.listaPaskow[0].podstawaWypadkowe = danezmiesiacaKierowcy.listaPaskow[zrodlo].podstawaWypadkowe;
                                    danezmiesiacaKierowcy.listaPaskow[0].rentowePr = danezmiesiacaKierowcy.listaPaskow[zrodlo].rentowePr;
                                    danezmiesiacaKierowcy.listaPaskow[0].rentowePl = danezmiesiacaKierowcy.listaPaskow[zrodlo].rentowePl;
                                    danezmiesiacaKierowcy.listaPaskow[0].chorobowePr = danezmiesiacaKierowcy.listaPaskow[zrodlo].chorobowePr;
                                    danezmiesiacaKierowcy.listaPaskow[0].chorobowePl = danezmiesiacaKierowcy.listaPaskow[zrodlo].chorobowePl;
                                    danezmiesiacaKierowcy.listaPaskow[0].zdrowotnePr = danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotnePr;
                                    danezmiesiacaKierowcy.listaPaskow[0].zdrowotnePl = danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotnePl;
                                    danezmiesiacaKierowcy.listaPaskow[0].emerytalnePr = danezmiesiacaKierowcy.listaPaskow[zrodlo].emerytalnePr;
                                    danezmiesiacaKierowcy.listaPaskow[0].emerytalnePl = danezmiesiacaKierowcy.listaPaskow[zrodlo].emerytalnePl;
                                    danezmiesiacaKierowcy.listaPaskow[0].wypadkowePl = danezmiesiacaKierowcy.listaPaskow[zrodlo].wypadkowePl;
                                    danezmiesiacaKierowcy.listaPaskow[0].wypadkowePr = danezmiesiacaKierowcy.listaPaskow[zrodlo].wypadkowePr;
                                    danezmiesiacaKierowcy.listaPaskow[0].zdrowotneZredukowane = danezmiesiacaKierowcy.listaPaskow[zrodlo].zdrowotneZredukowane;
                                    danezmiesiacaKierowcy.listaPlatnosci[0].zaChorobowe = danezmiesiacaKierowcy.listaPlatnosci[zrodlo].zaChorobowe;
                                    danezmiesiacaKierowcy.listaPlatnosci[0].macierzynski = danezmiesiacaKierowcy.listaPlatnosci[zrodlo].macierzynski;
                                    danezmiesiacaKierowcy.listaPlatnosci[0].zaChoroboweZUS = danezmiesiacaKierowcy.listaPlatnosci[zrodlo].zaChoroboweZUS;
                                    danezmiesiacaKierowcy.listaPlatnosci[0].choroboweZUS = danezmiesiacaKierowcy.listaPlatnosci[zrodlo].choroboweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[0].FPPl = danezmiesiacaKierowcy.listaPaskow[zrodlo].FPPl;
                                    danezmiesiacaKierowcy.listaPaskow[0].FGSPPl = danezmiesiacaKierowcy.listaPaskow[zrodlo].FGSPPl;
                                    danezmiesiacaKierowcy.listaPaskow[0].FEPPl = danezmiesiacaKierowcy.listaPaskow[zrodlo].FEPPl;
                                    danezmiesiacaKierowcy.listaPaskow[0].ChoroboweZUS = danezmiesiacaKierowcy.listaPaskow[zrodlo].ChoroboweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[0].ZdrowotneZUS = danezmiesiacaKierowcy.listaPaskow[zrodlo].ZdrowotneZUS;
                                    danezmiesiacaKierowcy.listaPaskow[0].EmerytalneZUS = danezmiesiacaKierowcy.listaPaskow[zrodlo].EmerytalneZUS;
                                    danezmiesiacaKierowcy.listaPaskow[0].WypadkoweZUS = danezmiesiacaKierowcy.listaPaskow[zrodlo].WypadkoweZUS;
                                    danezmiesiacaKierowcy.listaPaskow[0].RentoweZUS = danezmiesiacaKierowcy.listaPaskow[zrodlo].RentoweZUS;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }

                        // The driver's index-0 figures, merged or single, are added field by field
                        // into the company totals. Only the fields listed here reach the data
                        // passed to ExportDRA.
                        danezmiesiaca.listaPaskow[0].emerytalnePl += danezmiesiacaKierowcy.listaPaskow[0].emerytalnePl;
                        danezmiesiaca.listaPaskow[0].emerytalnePr += danezmiesiacaKierowcy.listaPaskow[0].emerytalnePr;
                        danezmiesiaca.listaPaskow[0].rentowePl += danezmiesiacaKierowcy.listaPaskow[0].rentowePl;
                        danezmiesiaca.listaPaskow[0].rentowePr += danezmiesiacaKierowcy.listaPaskow[0].rentowePr;
                        danezmiesiaca.listaPaskow[0].chorobowePl += danezmiesiacaKierowcy.listaPaskow[0].chorobowePl;
                        danezmiesiaca.listaPaskow[0].chorobowePr += danezmiesiacaKierowcy.listaPaskow[0].chorobowePr;
                        danezmiesiaca.listaPaskow[0].wypadkowePl += danezmiesiacaKierowcy.listaPaskow[0].wypadkowePl;
                        danezmiesiaca.listaPaskow[0].wypadkowePr += danezmiesiacaKierowcy.listaPaskow[0].wypadkowePr;
                        danezmiesiaca.listaPaskow[0].podstawaWypadkowe += danezmiesiacaKierowcy.listaPaskow[0].podstawaWypadkowe;
                        danezmiesiaca.listaPaskow[0].sumaSkladekPlatnika += danezmiesiacaKierowcy.listaPaskow[0].sumaSkladekPlatnika;
                        danezmiesiaca.listaPaskow[0].sumaSkladekPracownika += danezmiesiacaKierowcy.listaPaskow[0].sumaSkladekPracownika;
                        danezmiesiaca.listaPlatnosci[0].zaChoroboweZUS += danezmiesiacaKierowcy.listaPlatnosci[0].zaChoroboweZUS;
                        danezmiesiaca.listaPlatnosci[0].macierzynski += danezmiesiacaKierowcy.listaPlatnosci[0].macierzynski;
                        danezmiesiaca.listaPlatnosci[0].zaChorobowe += danezmiesiacaKierowcy.listaPlatnosci[0].zaChorobowe;
                        danezmiesiaca.listaPlatnosci[0].choroboweZUS += danezmiesiacaKierowcy.listaPlatnosci[0].choroboweZUS;
                        danezmiesiaca.listaPlatnosci[0].choroboweFP += danezmiesiacaKierowcy.listaPlatnosci[0].choroboweFP;
                        danezmiesiaca.listaPlatnosci[0].skladkiZUS += danezmiesiacaKierowcy.listaPlatnosci[0].skladkiZUS;
                        danezmiesiaca.listaPaskow[0].zdrowotneZredukowane += danezmiesiacaKierowcy.listaPaskow[0].zdrowotneZredukowane;
                        danezmiesiaca.listaPaskow[0].zdrowotnePl += danezmiesiacaKierowcy.listaPaskow[0].zdrowotnePl;
                        danezmiesiaca.listaPaskow[0].zdrowotnePr += danezmiesiacaKierowcy.listaPaskow[0].zdrowotnePr;
                        danezmiesiaca.listaPaskow[0].FPPl += danezmiesiacaKierowcy.listaPaskow[0].FPPl;
                        danezmiesiaca.listaPaskow[0].FEPPl += danezmiesiacaKierowcy.listaPaskow[0].FEPPl;
                        danezmiesiaca.listaPaskow[0].FGSPPl += danezmiesiacaKierowcy.listaPaskow[0].FGSPPl;
                        danezmiesiaca.listaPaskow[0].ChoroboweZUS += danezmiesiacaKierowcy.listaPaskow[0].ChoroboweZUS;
                        danezmiesiaca.listaPaskow[0].ZdrowotneZUS += danezmiesiacaKierowcy.listaPaskow[0].ZdrowotneZUS;
                        danezmiesiaca.listaPaskow[0].EmerytalneZUS += danezmiesiacaKierowcy.listaPaskow[0].EmerytalneZUS;
                        danezmiesiaca.listaPaskow[0].WypadkoweZUS += danezmiesiacaKierowcy.listaPaskow[0].WypadkoweZUS;
                        danezmiesiaca.listaPaskow[0].RentoweZUS += danezmiesiacaKierowcy.listaPaskow[0].RentoweZUS;
                        // Example: three drivers, two of them with FEPPl above zero, leave iloscFP
                        // at 2.
                        if (danezmiesiacaKierowcy.listaPaskow[0].FEPPl > 0)
                            iloscFP++;
                    }
                }

                // ExportDRA receives the end date, the number of selected drivers, the summed
                // data, the report number typed into txtZUSNrRaportu, and the FEPPl count.
                rt = kdue.ExportDRA(fileName, firma, dataKoncowa, listaKierowcow.Count(), danezmiesiaca, txtZUSNrRaportu.Text, iloscFP);
                // As in ZPA, a non-zero code deletes the chosen file and hands the code to
                // ObslugaBleduKDUExport. Zero confirms the save.
                if (rt != 0)
                {
                    File.Delete(fileName);
                    ObslugaBleduKDUExport(rt);
                }
                else
                    MessageBox.Show("Raport został zapisany.");


            }
            else
            {
                // Reached when the save dialog returned an empty name, so nothing was exported.
                MessageBox.Show("Brak pliku do zapisu");
            }
        }
#endregion
    }
}
