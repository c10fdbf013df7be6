/*
 * Gathers ZUS insurance flags from the form, writes ZUS declaration XML files through KDUExport,
 * and builds per-employee earnings reports. Both export handlers ask for a save path, call an
 * exporter that returns an int result, delete the file when that result is non-zero and pass the
 * result to ObslugaBleduKDUExport. The PIT control card and extended income record handlers first
 * fill the shared "KartotekaWynagrodzen" table in ewidencja through RaportKartotekaWynagrodzen,
 * then pass that table and the returned gross total to a report generator. The table is cleared at
 * the start of every fill, so each report must be built from it before the next fill.
 */
using System;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Midas.Properties;
using MessageBox = System.Windows.MessageBox;

namespace Midas
{
    public partial class MainWindow
    {
        #region ZUS
		
		/// <summary>
		/// Copies the insurance checkboxes, date pickers and NFZ branch text into a new
		/// ZUSUbezpieczeniaDoZUA. Each cast of IsChecked or SelectedDate needs its control to hold
		/// a value, because casting a null nullable value throws InvalidOperationException.
		/// </summary>
		private ZUSUbezpieczeniaDoZUA GetZUSUbezpieczeniaDoZUA()
        {
            ZUSUbezpieczeniaDoZUA ubezpieczeniaDoZUA = new ZUSUbezpieczeniaDoZUA();
            // The mandatory flag is set unconditionally; only the individual mandatory insurance
            // kinds come from the checkboxes.
            ubezpieczeniaDoZUA.obowiazkowe = true;
            ubezpieczeniaDoZUA.o_chorobowe = (bool)this.chbZUSUSObowiazkoweChorobowe.IsChecked;
            ubezpieczeniaDoZUA.o_emerytalne = (bool)this.chbZUSUSObowiazkoweEmerytalne.IsChecked;
            ubezpieczeniaDoZUA.o_rentowe = (bool)this.chbZUSUSObowiazkoweRentowe.IsChecked;
            ubezpieczeniaDoZUA.o_wypadkowe = (bool)this.chbZUSUSObowiazkoweWypadkowe.IsChecked;
            ubezpieczeniaDoZUA.o_zdrowotne = (bool)this.chbZUSUSObowiazkoweZdrowotne.IsChecked;
            // The health insurance date is read whether or not its checkbox is ticked, so this
            // picker must always have a date selected.
            ubezpieczeniaDoZUA.o_data_zdrowotne = (DateTime)this.dtpZUSObowiazkoweZdrowotne.SelectedDate;
            ubezpieczeniaDoZUA.o_nfz = this.txtZUSObowiazkoweOddzial.Text;
            ubezpieczeniaDoZUA.dobrowolne = (bool)this.chbZUSUSDobrowolne.IsChecked;
            // When voluntary insurance is unticked, none of the voluntary controls are read and
            // those fields keep the defaults of the new object.
            if (ubezpieczeniaDoZUA.dobrowolne)
            {
                ubezpieczeniaDoZUA.d_chorobowe = (bool)this.chbZUSUSDobrowolneChorobowe.IsChecked;
                if (ubezpieczeniaDoZUA.d_chorobowe)
                {
                    // Each voluntary date is read only when its own checkbox is ticked, so the
                    // pickers for unticked kinds may be left empty.
                    ubezpieczeniaDoZUA.data_d_chorobowe = (DateTime)this.dtpZUSDobrowolneChorobowe.SelectedDate;
                }
                ubezpieczeniaDoZUA.d_emerytalne = (bool)this.chbZUSUSDobrowolneEmerytalne.IsChecked;
                if (ubezpieczeniaDoZUA.d_emerytalne)
                {
                    ubezpieczeniaDoZUA.data_d_emerytalne = (DateTime)this.dtpZUSDobrowolneEmerytalne.SelectedDate;
                }
                ubezpieczeniaDoZUA.d_rentowe = (bool)this.chbZUSUSDobrowolneRentowe.IsChecked;
                if (ubezpieczeniaDoZUA.d_rentowe)
                {
                    ubezpieczeniaDoZUA.data_d_rentowe = (DateTime)this.dtpZUSDobrowolneRentowe.SelectedDate;
                }
                ubezpieczeniaDoZUA.d_wypadkowe = (bool)this.chbZUSUSDobrowolneWypadkowe.IsChecked;
                if (ubezpieczeniaDoZUA.d_wypadkowe)
                {
                    ubezpieczeniaDoZUA.data_d_wypadkowe = (DateTime)this.dtpZUSDobrowolneWypadkowe.SelectedDate;
                }
                ubezpieczeniaDoZUA.d_zdrowotne = (bool)this.chbZUSUSDobrowolneZdrowotne.IsChecked;
                if (ubezpieczeniaDoZUA.d_zdrowotne)
                {
                    // The voluntary NFZ branch is taken only together with voluntary health
                    // insurance.
                    ubezpieczeniaDoZUA.d_nfz = this.txtZUSDobrowolneOddzial.Text;
                    ubezpieczeniaDoZUA.data_d_zdrowotne = (DateTime)this.dtpZUSDobrowolneZdrowotne.SelectedDate;
                }
            }
            return ubezpieczeniaDoZUA;
        }

        /// <summary>
        /// Writes one ZUSZAA file for the company. The suggested name is "ZUSZAA_", the company
        /// short name, "_", the current time formatted as yyyyMMddhhmm, and ".xml".
        /// </summary>
        private void ZUSZAA_Click()
        {
            KDUExport kDUExport = new KDUExport();
            string plik = "ZUSZAA_" + this.firma.nazwaSkrocona + "_" + DateTime.Now.ToString("yyyyMMddhhmm") + ".xml";
            // An empty path returned from the dialog is treated as no file chosen.
            plik = this.ZUSShowSaveFileDialog(plik);
            if (plik != "")
            {
                // The change code is the list position plus one, so the first entry gives 1; with
                // nothing selected SelectedIndex is -1 and the code is 0.
                int kodZmiany = this.lbxZUSRodzajZmiany.SelectedIndex + 1;
                int num = kDUExport.ExportZAA(plik, this.firma, kodZmiany);
                if (num != 0)
                {
                    // A non-zero result means the export failed, so the written file is removed
                    // before the result is reported.
                    File.Delete(plik);
                    this.ObslugaBleduKDUExport(num);
                }
                else
                {
                    MessageBox.Show("Raport został zapisany.");
                }
            }
            else
            {
                MessageBox.Show("Brak pliku do zapisu");
            }
        }

        /// <summary>
        /// Writes a separate ZWUA file for each employee selected in lbxPracownicyZUS, showing a
        /// save dialog for every one of them. With no selection the handler reports result 100 and
        /// exports nothing.
        /// </summary>
        private void ZUSZWUA_Click()
        {
			if (lbxPracownicyZUS.SelectedIndex != -1)
            {
                List<Kierowca> kierowcy = this.KierowcyZListBoxa(this.lbxPracownicyZUS);
                KDUExport kDUExport = new KDUExport();
                int selectedIndex = this.lbxZUSWyrejestrowanie.SelectedIndex;
                for (int i = 0; i < kierowcy.Count; i++)
                {
                    // The end date is the same for every employee; it is read inside the loop and
                    // becomes both the ExportZWUA argument and the date in the suggested file
                    // name.
                    DateTime zakresDo = (DateTime)this.dtpZUSZakresDo.SelectedDate;
                    string plik = "ZUSZWUA_" + this.firma.nazwaSkrocona + "_" + kierowcy[i].nazwisko + kierowcy[i].imie + "_" + zakresDo.ToString("yyyyMMdd") + ".xml";
                    plik = this.ZUSShowSaveFileDialog(plik);
					if (plik != "")
					{
						// The deregistration list position is passed unchanged, so it stays
						// zero-based, unlike the change code in ZUSZAA_Click. The reason code is
						// derived from the combo box text through zusAssistant.KodFromZrodlo.
						int num = kDUExport.ExportZWUA(plik, this.firma, kierowcy[i], zakresDo, selectedIndex, this.zusAssistant.KodFromZrodlo(this.cmbZUSKodPrzyczynyUbezpieczony.Text));
						if (num != 0)
						{
							File.Delete(plik);
							// Even results are reported together with the current employee and odd
							// ones without; either way the file is deleted first and the loop
							// moves on to the next employee.
							if (num % 2 == 0)
							{
								this.ObslugaBleduKDUExport(num, kierowcy[i]);
							}
							else
							{
								this.ObslugaBleduKDUExport(num);
							}
						}
                        else
                        {
                            // The employee's name is used as the message caption so that each
                            // result can be matched to its employee.
                            MessageBox.Show("Raport został zapisany.", kierowcy[i].imie + " " + kierowcy[i].nazwisko);
                        }
					}
                    else
                    {
                        MessageBox.Show("Brak pliku do zapisu.", kierowcy[i].imie + " " + kierowcy[i].nazwisko);
                    }
				}
			}
			else
			{
				// 100 is the result code used here for an empty employee selection.
				this.ObslugaBleduKDUExport(100);
			}
        }



        #endregion

        /// <summary>
        /// Opens the details dialog in mode 1; an output of -1 means nothing was chosen. Otherwise
        /// the chosen index and the two dates are passed with the active employee and the company
        /// to GenerujReportDlaBanku, and the report is shown modally.
        /// </summary>
        private void OnPracownicyZaswiadczenieOZarobkach(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe windowWybierzDetaleRaportowe = new WindowWybierzDetaleRaportowe(1);
            windowWybierzDetaleRaportowe.ShowDialog();
            if (windowWybierzDetaleRaportowe.output != -1)
            {
                int selectedIndex = windowWybierzDetaleRaportowe.output;
                ReportDlaBanku report = Reports.GenerujReportDlaBanku(selectedIndex, this.modulPlacowy.kierowcaAktywny, this.firma, windowWybierzDetaleRaportowe.outputDate, windowWybierzDetaleRaportowe.outputDate2);
                WindowReportViewer replacedWindow = new WindowReportViewer(report);
                replacedWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                replacedWindow.Owner = this;
                replacedWindow.ShowDialog();
                // Focus returns to the main window once the modal viewer has closed.
                this.Focus();
            }
        }

        /// <summary>
        /// Opens the details dialog in mode 3, whose output, output2 and output4 are passed as the
        /// year, start month and end month. The table is filled with short month labels, and the
        /// tax office is looked up by the employee's IDUS.
        /// </summary>
        private void OnKartaKontrolnaPit(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe windowWybierzDetaleRaportowe = new WindowWybierzDetaleRaportowe(3);
            windowWybierzDetaleRaportowe.ShowDialog();
            if (windowWybierzDetaleRaportowe.output != -1)
            {
                int selectedIndex = windowWybierzDetaleRaportowe.output;
                int num = windowWybierzDetaleRaportowe.output2;
                int num2 = windowWybierzDetaleRaportowe.output4;

                double number = RaportKartotekaWynagrodzen(this.modulPlacowy.kierowcaAktywny, selectedIndex, num, num2, false);
                ReportKartaKontrolnaPIT report = Reports.GenerujReportKartaKontrolnaPIT(this.ewidencja.KartotekaWynagrodzen, this.firma, this.modulPlacowy.kierowcaAktywny, number, selectedIndex, listaUrzedowSkarbowych[UrzadSkarbowyByID(modulPlacowy.kierowcaAktywny.IDUS)]);
                WindowReportViewer windowWyswietlReport = new WindowReportViewer(report);
                windowWyswietlReport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                windowWyswietlReport.Owner = this;
                windowWyswietlReport.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Same dialog and flow as OnKartaKontrolnaPit, except the table is filled with extended
        /// month labels and no tax office is passed.
        /// </summary>
        private void OnKartotekaDochodowaExtended(object sender, EventArgs e)
        {
            WindowWybierzDetaleRaportowe windowWybierzDetaleRaportowe = new WindowWybierzDetaleRaportowe(3);
            windowWybierzDetaleRaportowe.ShowDialog();
            if (windowWybierzDetaleRaportowe.output != -1)
            {
                int selectedIndex = windowWybierzDetaleRaportowe.output;
                int num = windowWybierzDetaleRaportowe.output2;
                int num2 = windowWybierzDetaleRaportowe.output4;

                double number = RaportKartotekaWynagrodzen(this.modulPlacowy.kierowcaAktywny, selectedIndex, num, num2, true);
                ReportKartotekaDochodowaPracownikaExtended report = Reports.GenerujReportKartotekaDochodowaPracownikaExtended(this.ewidencja.KartotekaWynagrodzen, this.firma, this.modulPlacowy.kierowcaAktywny, number, selectedIndex);
                WindowReportViewer windowWyswietlReport = new WindowReportViewer(report);
                windowWyswietlReport.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                windowWyswietlReport.Owner = this;
                windowWyswietlReport.ShowDialog();
                this.Focus();
            }
        }

        /// <summary>
        /// Fills the KartotekaWynagrodzen table with one row per payment to employee k between
        /// months mStart and mStop of year rok, followed by zero rows for the months after the last
        /// payment, and returns the running gross total. For mStart 3 and mStop 5 the range runs
        /// from the first of March to the first of June.
        /// </summary>
        private double RaportKartotekaWynagrodzen(Kierowca k, int rok, int mStart, int mStop, bool extended)
        {
            this.ewidencja.Tables["KartotekaWynagrodzen"].Clear();
            DateTime dataod;
            DateTime datado;
            // The date string is parsed with the culture ci so that the year-month-day text is
            // read the same way on every machine.
            DateTime dateTime = DateTime.Parse(rok + "-01-01", ci);
            dataod = dateTime.AddMonths(mStart - 1);
            // Adding mStop months to the first of January gives the first day of the month after
            // mStop.
            datado = dateTime.AddMonths(mStop);
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            double num4 = 0.0;
            double num5 = 0.0;
            double num6 = 0.0;
            double num7 = 0.0;
            double num8 = 0.0;
            double num9 = 0.0;
            double num10 = 0.0;
            double num11 = 0.0;
            double num13 = 0.0;
            double num14 = 0.0;
            double num15 = 0.0;
            double num16 = 0.0;
            double num17 = 0.0;
            double num18 = 0.0;
            double num19 = 0.0;
            double num20 = 0.0;
            double num21 = 0.0;
            double num22 = 0.0;
            double num23 = 0.0;
            double num24 = 0.0;
            double num25 = 0.0;
            double num26 = 0.0;
            double num27 = 0.0;
            double num28 = 0.0;
            // The loader expects a list of employee ids, so the single id is wrapped in one.
            List<int> idpracownika = new List<int>
            {
                k.ID
            };

            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(idpracownika, dataod, datado, -1, 0, 0, this.Baza, ci);
            // The order matters: running totals accumulate in list order, and num29 ends up
            // holding the month of the last payment.
            platnosci = Pomocnicze.SortujListePlatnosci(platnosci, true);
            List<Pasek> paski = new List<Pasek>();
            for (int i = 0; i < platnosci.Count; i++)
            {
                // Only the first pay slip of each payment is used, so paski[i] always lines up
                // with platnosci[i].
                Pasek pasek = Comms.WczytajPasek(0, platnosci[i].id, this.Baza)[0];
                paski.Add(pasek);
            }
            // With no payments num29 stays 1, so padding starts at month 2.
            int num29 = 1;
            for (int j = 0; j < platnosci.Count; j++)
            {
                // num2 is the net pay and num22 the net pay less deductions from net, stored as
                // DoWyplaty.
                num2 = Pomocnicze.Zaokraglij(paski[j].netto);
                num22 = Pomocnicze.Zaokraglij(paski[j].netto - paski[j].odliczeniaOdNetto);
                num15 += num2;
                num = Pomocnicze.Zaokraglij(paski[j].brutto);
                num3 = Pomocnicze.Zaokraglij(platnosci[j].zaChorobowe);
                num13 = Pomocnicze.Zaokraglij(platnosci[j].zaChoroboweZUS);
                num4 = Pomocnicze.Zaokraglij(paski[j].zasilkiZUS);
                num5 = Pomocnicze.Zaokraglij(paski[j].kosztyUzyskania);
                num25 = Pomocnicze.Zaokraglij(paski[j].podstawaEmerytalne);
                num17 += num25;
                num6 = Pomocnicze.Zaokraglij(paski[j].emerytalnePr);
                num7 = Pomocnicze.Zaokraglij(paski[j].chorobowePr);
                num8 = Pomocnicze.Zaokraglij(paski[j].rentowePr);
                // Each contribution is rounded before the three are summed, so RazemUS can differ
                // from the rounded sum of the unrounded amounts.
                num9 = Pomocnicze.Zaokraglij(paski[j].emerytalnePr) + Pomocnicze.Zaokraglij(paski[j].chorobowePr) + Pomocnicze.Zaokraglij(paski[j].rentowePr);
                num18 += num9;
                num14 += num5;
                num10 = Pomocnicze.Zaokraglij(paski[j].zdrowotneZredukowane);
                num24 += num10;
                num11 = Pomocnicze.Zaokraglij(paski[j].zdrowotneDoOdliczeniaZredukowane);
                num19 = Pomocnicze.Zaokraglij(paski[j].podstawaPodatek);
                num26 += num19;
                // num16 is the running rounded gross total; it is written as DochodNarastajaco and
                // returned to the caller.
                num16 += Pomocnicze.Zaokraglij(paski[j].brutto);
                num20 = Pomocnicze.Zaokraglij(paski[j].zaliczkaNaPodatek);
                num23 += num20;
                // The contributions booked for this payment supply the running advance paid by the
                // payer and the running deductible health contribution.
                Podatki podatki = Comms.WczytajSkladkiZaksiegowane(paski[j].idPlatnosci, true, this.Baza);
                // With WyplacanieZasilkow equal to 1 the whole advance is added; otherwise pitZUS
                // is subtracted from it first. Unlike num28, this total is not rounded.
                if (Settings.Default.WyplacanieZasilkow == 1)
                {
                    num27 += podatki.zaliczkaDoPodatku;
                }
                else
                {
                    num27 += podatki.zaliczkaDoPodatku - podatki.pitZUS;
                }
                num28 += Pomocnicze.Zaokraglij(podatki.ZdrowotneDoOdlPr);
                num21 = Pomocnicze.Zaokraglij(paski[j].zaliczkaDoUS);
                // The row month comes from the payment date, so two payments in one month give two
                // rows labelled with that month.
                num29 = platnosci[j].data.Month;
                DataRow dataRow = this.ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                dataRow["IdPracownika"] = k.ID;
                // extended chooses between the Pomocnicze.Miesiac and Pomocnicze.MiesiacNaNapis
                // labels for the month column.
                if (extended)
                {
                    dataRow["Miesiac"] = Pomocnicze.Miesiac(num29);
                }
                else
                {
                    dataRow["Miesiac"] = Pomocnicze.MiesiacNaNapis(num29);
                }
                dataRow["Brutto"] = num;
                dataRow["ZaChoroboweFP"] = num3;
                dataRow["ZaChoroboweZUS"] = num13;
                dataRow["SwiadczeniaZUS"] = num4;
                dataRow["KosztyUzyskania"] = num5;
                dataRow["KosztyUzyskaniaNarastajaco"] = num14;
                dataRow["RazemUSNarastajaco"] = num18;
                dataRow["PodstawaZUS"] = num25;
                dataRow["PodstawaZUSNarastajaca"] = num17;
                dataRow["URentowe"] = num8;
                dataRow["UEmerytalne"] = num6;
                dataRow["UChorobowe"] = num7;
                dataRow["RazemUS"] = num9;
                dataRow["UZdrowotne"] = num10;
                dataRow["ZdrowotneNarastajaco"] = num24;
                dataRow["UZdrowotneOdliczone"] = num11;
                dataRow["PodstawaDoZaliczkiNaPodatek"] = num19;
                dataRow["PodstawaDoZaliczkiNaPodatekNarastajaco"] = num26;
                dataRow["DochodNarastajaco"] = num16;
                dataRow["ZaliczkaNaPodatek"] = num20;
                dataRow["ZaliczkaDoUS"] = num21;
                dataRow["ZaliczkaNaPodatekNarastajaco"] = num23;
                dataRow["Netto"] = num2;
                dataRow["DoWyplaty"] = num22;
                dataRow["ZalPobranaPrzezPlatnikaNarastajaco"] = num27;
                dataRow["UbZdrowotneOdlNarastajaco"] = num28;
                this.ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dataRow);
            }
            // Padding starts after the last payment's month. If the last payment falls in month 4
            // and mStop is 6, rows for months 5 and 6 are added; if it falls in mStop or later,
            // none are added.
            num29++;
            for (int j = num29; j < mStop + 1; j++)
            {
                DataRow dataRow = this.ewidencja.Tables["KartotekaWynagrodzen"].NewRow();
                dataRow["IdPracownika"] = k.ID;
                if (extended)
                {
                    dataRow["Miesiac"] = Pomocnicze.Miesiac(j);
                }
                else
                {
                    dataRow["Miesiac"] = Pomocnicze.MiesiacNaNapis(j);
                }
                // Padding rows zero only the monthly amounts assigned below; ZaChoroboweZUS,
                // PodstawaZUS, Netto and DoWyplaty are not set here.
                dataRow["Brutto"] = 0;
                dataRow["ZaChoroboweFP"] = 0;
                dataRow["SwiadczeniaZUS"] = 0;
                dataRow["KosztyUzyskania"] = 0;
                dataRow["URentowe"] = 0;
                dataRow["UEmerytalne"] = 0;
                dataRow["UChorobowe"] = 0;
                dataRow["RazemUS"] = 0;
                dataRow["UZdrowotne"] = 0;
                dataRow["UZdrowotneOdliczone"] = 0;
                dataRow["PodstawaDoZaliczkiNaPodatek"] = 0;
                // Running totals are repeated unchanged from the last payment, so the final row
                // always shows the totals for the whole range.
                dataRow["DochodNarastajaco"] = num16;
                dataRow["PodstawaZUSNarastajaca"] = num17;
                dataRow["RazemUSNarastajaco"] = num18;
                dataRow["KosztyUzyskaniaNarastajaco"] = num14;
                dataRow["ZaliczkaNaPodatekNarastajaco"] = num23;
                dataRow["PodstawaDoZaliczkiNaPodatekNarastajaco"] = num26;
                dataRow["ZdrowotneNarastajaco"] = num24;
                dataRow["ZaliczkaNaPodatek"] = 0;
                dataRow["ZaliczkaDoUS"] = 0;
                dataRow["ZalPobranaPrzezPlatnikaNarastajaco"] = num27;
                dataRow["UbZdrowotneOdlNarastajaco"] = num28;
                this.ewidencja.Tables["KartotekaWynagrodzen"].Rows.Add(dataRow);
            }
            // The returned value is the same cumulative gross as the DochodNarastajaco column of
            // the last row.
            return num16;
        }
    }
}
