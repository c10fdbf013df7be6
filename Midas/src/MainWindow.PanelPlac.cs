/*
 * Drives the pay panel of the main window. When a row in the employee grid is picked, the matching
 * ribbon combo entry is selected, the pay module's active driver is set by the row's id and the
 * panel is refreshed. Other methods copy the panel's fields into application settings or into a
 * new pay-data object, and show the computed bases for sick pay, downtime and holiday components.
 * To compute those bases, two flags on the active driver's pay data are overridden for the
 * calculation and then put back. Button handlers sum a profitability check over all drivers and
 * open the PIN password dialog.
 */
#pragma warning disable CS1591

using System;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows;
using System.ServiceModel;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Controls;
using System.Linq.Expressions;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
			
		private void dgPracownicy_SelectionChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, and the upper bound ignores grid rows
			// past the end of the driver list.
			if (dataGridPracownicy.SelectedIndex != -1 && dataGridPracownicy.SelectedIndex < modulPlacowy.listaKierowcow.Count)
			{
				DataRowView wybranyPracownik = (DataRowView)dataGridPracownicy.SelectedItem;
				// The id is taken from the row's first column; the cast throws if that value is
				// not a boxed int.
				int id = (int) wybranyPracownik[0];
				// The combo box follows the grid only if it has an item at that index; otherwise
				// its selection is left unchanged.
				if (rcbWorkersWorkers.Items.Count > dataGridPracownicy.SelectedIndex)
				{
					rcbWorkersWorkers.SelectedIndex = dataGridPracownicy.SelectedIndex;
				}
                // The active driver is set first, then the panel is refreshed.
                modulPlacowy.SetKierowcaById(id);
				UpdatePanelKierowcyPoWyborze();
			}
		}

        /// <summary>
        /// Parses four panel fields and saves them as application settings; Save persists them
        /// beyond the current session.
        /// </summary>
        public void UpdatePanelPlac()
        {
            Midas.Properties.Settings.Default.PZasadnicza = Pomocnicze.ObjectToDouble(txtPPZasadnicza.Text);
            Midas.Properties.Settings.Default.DFunkcyjny = Pomocnicze.ObjectToDouble(txtPDFunkcyjny.Text);
            Midas.Properties.Settings.Default.DStazowy = Pomocnicze.ObjectToDouble(txtPDStazowy.Text);
            Midas.Properties.Settings.Default.Wymiar = Pomocnicze.ObjectToInt(txtPWymiar.Text);
            Midas.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Builds a new pay-data object only from the panel's current controls; the caller supplies
        /// the driver id, and nothing is read from a stored driver.
        /// </summary>
        DanePlacoweKierowcy UtworzDanePlacoweKierowcy(int id)
        {
            DanePlacoweKierowcy danePlac = new DanePlacoweKierowcy();
            danePlac.IDKierowcy = id;
            danePlac.pZasadnicza = Pomocnicze.ObjectToDouble(txtPPZasadnicza.Text);
            danePlac.dFunkcyjny = Pomocnicze.ObjectToDouble(txtPDFunkcyjny.Text);
            danePlac.dStazowy = Pomocnicze.ObjectToDouble(txtPDStazowy.Text);
            danePlac.wymiar = Pomocnicze.ObjectToInt(txtPWymiar.Text);
            // The bonus always starts at zero here.
            danePlac.premia = Pomocnicze.ObjectToDouble(0);
            danePlac.okresRozliczeniowyIlosc = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyIlosc(cmbPOkresRozliczeniowyIlosc.SelectedIndex));
            danePlac.okresRozliczeniowyJednostka = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyJednostka(cmbPOkresRozliczeniowyJednostka.SelectedIndex));
            // Any selected index other than 0, including -1 for no selection, counts as raised
            // costs; the raw index is also kept in kosztaUzyskania.
            danePlac.czyPodwyzszoneKosztyUzyskania = cmbPOKosztyUzyskania.SelectedIndex == 0 ? false : true;
            // IsChecked.Value throws if the checkbox is in its indeterminate (null) state; the
            // same holds for every checkbox read below.
            danePlac.czyPrzyslugujeUlga = chbUlgaPodatkowa.IsChecked.Value;
            danePlac.kosztaUzyskania = cmbPOKosztyUzyskania.SelectedIndex;
            danePlac.ileMaDniUrlopu = Pomocnicze.ObjectToInt(txtPUrlop.Text);
            danePlac.ileMaDniChorobowych = Pomocnicze.ObjectToInt(txtPChorobowe.Text);
            danePlac.czyUzywamyDefaultow = chbPWskaznikiObliczane.IsChecked.Value;
            danePlac.podstawaChorobowe = Pomocnicze.ObjectToDouble(txtPPodstawaChorobowe.Text);
            danePlac.podstawaChoroboweHr = Pomocnicze.ObjectToDouble(txtPPodstawaChoroboweHr.Text);
            danePlac.podstawaZmienneWskaznikiUrlopowe = Pomocnicze.ObjectToDouble(txtPZmienneSkladnikiUrlopowe.Text);
            danePlac.podstawaPrzestoj = Pomocnicze.ObjectToDouble(txtPPrzestoj.Text);
            danePlac.czyPrzestojJakPrace = chbPPrzestojJakPlaca.IsChecked.Value;

            // The payout unit is read from the same settlement-unit combo as
            // okresRozliczeniowyJednostka, so the two fields always match.
            danePlac.coIleWyplataJednostka = Pomocnicze.ObjectToInt(Pomocnicze.Int2CzasRozliczeniowyJednostka(cmbPOkresRozliczeniowyJednostka.SelectedIndex));
            // Unlike the other combos, the payout count is converted from the selected item, not
            // its index.
            danePlac.coIleWyplataIlosc = Pomocnicze.ObjectToInt(cmbPOWyplataCoIlosc.SelectedItem);

            // Shifted by one, so the first entry gives 1 and no selection (-1) gives 0.
            danePlac.domyslnyDzienWolny = cmbPDomyslnyDzienWolny.SelectedIndex + 1;

            // Stored as raw combo indices.
            danePlac.stawka = cmbPPStawka.SelectedIndex;
            danePlac.systemPracy = cmbPSystemPracy.SelectedIndex;

            danePlac.urlopPrzyslugujacy = Pomocnicze.ObjectToInt(txtPUrlopPrzyslugujacy.Text);
            danePlac.czyPodnosimyDoUmowy = chbPPodbijajDoUmowy.IsChecked.Value;

            danePlac.czyPracaNiemcy = chbPracaNiemcy.IsChecked.Value;
            danePlac.czyPracaNorwegia = chbPracaNorwegia.IsChecked.Value;
            danePlac.czyPracaFrancja = chbPracaFrancja.IsChecked.Value;
            danePlac.czyPracaAustria = chbPracaAustria.IsChecked.Value;
            danePlac.czyPracaWlochy = chbPracaWlochy.IsChecked.Value;
            danePlac.czyPracaHolandia = chbPracaHolandia.IsChecked.Value;
            danePlac.dodatekStazowyFR = Pomocnicze.ObjectToInt(txtFRDodatekStazowy.Text);
            danePlac.czyFEP = chbPFEP.IsChecked.Value;

            danePlac.czyChoroboweRecznie = chbPCzyChorobowe.IsChecked.Value;
            danePlac.czyChorobweHrRecznie = chbPCzyChoroboweHr.IsChecked.Value;
            danePlac.czyPrzestojRecznie = chbPCzyPrzestoj.IsChecked.Value;
            danePlac.czyZSURecznie = chbPCzyZSU.IsChecked.Value;
            danePlac.czyPierwszyRok = chbPUPierwszyRok.IsChecked.Value;

            danePlac.czyPrzestojWProcentach = chbPCzyPrzestojProcentowo.IsChecked.Value;

            danePlac.czyUORecznie = chbCzyUORecznie.IsChecked.Value;
            danePlac.urlopOkolRecznie = Pomocnicze.ObjectToDouble(txtUORecznie.Text);

            return danePlac;
        }

        /// <summary>
        /// Oblicza podstawy, czyNowy ustawić na true jeżeli będzie tworzony nowy kierowca, wtedy przyjdą domyślne podstawy
        /// </summary>
        private void ObliczPodstawy(bool czyNowy)
        {
			// Bases are computed only for an existing active driver with a positive ID; a new
			// driver or no driver shows zeros.
			if (czyNowy == false && modulPlacowy.kierowcaAktywny != null && modulPlacowy.kierowcaAktywny.ID > 0)
			{
				// tworzymy obiekt podsumowania
				Podsumowanie podsum = new Podsumowanie();
				// The summary gets a zero norm and the current time as its start.
				podsum.norma = 0;
				podsum.start = DateTime.Now;

				// The original flags are saved here so they can be restored once the labels are
				// filled.
				bool czyPierwotny = modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow;
				bool czyPierwotnyCzyPrzestojJakPrace = modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace;

				// ustawiamy, że nie jest to rozliczenie pierwszego roku
				modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow = true;

				// ustawiamy, że liczymy podstawy przestoju bez względu na ich wpływ
				modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace = false;

				// The four values shown below are read from this object's fields.
				DaneDoPrzeliczen dataToCalculate = new DaneDoPrzeliczen(podsum, modulPlacowy.kierowcaAktywny, modulPlacowy.podstawy, modulPlacowy.listaDodatkowychPlatnosci, Midas.Properties.Settings.Default.PlacaMinimalna,
					listaPensjiMinimalnych, Baza);

				lblPPodstawaChorobowe.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.zaDzienChorobowego);
				lblPPodstawaChoroboweHr.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.dodatekStazowyZaHChorobyDoSposobuDrugiego);
				lblPZmienneWskaznikiUrlopowe.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.zmienneSkladnikiUrlopowe);
				lblPPodstawaPrzestoj.Content = Pomocnicze.ObjectToLDouble(dataToCalculate.przestoj);

				// Restores the driver's own flags, so the overrides affect only this calculation.
				modulPlacowy.kierowcaAktywny.danePlacowe.czyUzywamyDefaultow = czyPierwotny;
				modulPlacowy.kierowcaAktywny.danePlacowe.czyPrzestojJakPrace = czyPierwotnyCzyPrzestojJakPrace;
			}
			else
			{
				// Fixed text with a decimal comma stands in place of computed values.
				lblPPodstawaChorobowe.Content = "0,00";
				lblPPodstawaChoroboweHr.Content = "0,00";
				lblPZmienneWskaznikiUrlopowe.Content = "0,00";
				lblPPodstawaPrzestoj.Content = "0,00";
			}
        }

		private void btnUPOplacalnoscKwotowego_Click(object sender, RoutedEventArgs e)
		{
			double procentRoznica = 0;
			// Adds up the result for every driver in the list; an empty list gives 0.
			for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
			{
				procentRoznica += Pomocnicze.CzyOplacalneNowymSposobem(modulPlacowy.listaKierowcow[i]);
			}

			MessageBox.Show("Do tyłu o " + Pomocnicze.PLN(procentRoznica));
		}

		private void btnUPZmienHasloPIN_Click(object sender, RoutedEventArgs e)
		{
			// The dialog is modal and owned by this window, so it blocks input to the window until
			// it closes.
			WindowHasloPIN wHaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.zmianaHasla);
			wHaslo.Owner = this;
			wHaslo.ShowDialog();
		}

		private void chbCzyHasloPIN_Checked(object sender, RoutedEventArgs e)
		{
			// While firstLoad is set, the handler returns without opening the dialog.
			if (firstLoad)
				return;

			WindowHasloPIN wHaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.wlaczenieHasla);
			wHaslo.Owner = this;
			wHaslo.ShowDialog();

			// The setting is read after the dialog closes; the change button is shown only when it
			// equals 1 and is never hidden here.
			if (Midas.Properties.Settings.Default.CzyHasloPIN == 1)
				btnUPZmienHasloPIN.Visibility = System.Windows.Visibility.Visible;
		}
    }
}
