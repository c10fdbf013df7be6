using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Data;
using System.Windows.Controls.Primitives;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas
{
    /// <summary> 
	/// Interaction logic for MainWindow.xaml 
	/// </summary>

	public partial class MainWindow : RibbonWindow
	{
        #region EVTHandler

        private void btnUPTest_Click(object sender, RoutedEventArgs e)
        {


            TestModule();
        }

        private void btnUPAutomatRaportowy_Click(object sender, RoutedEventArgs e)
        {
            WindowAutomatRaportowy automatRaportowy = new WindowAutomatRaportowy();
            automatRaportowy.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // ShowDialog blocks until the report-automation window is closed.
            automatRaportowy.ShowDialog();
        }

        /// <summary>
        /// A driver ID of 0 is taken to mean that no drivers have been entered. The forecast window
        /// gets the same modulPlacowy instance. It is opened with Show, so the settings window
        /// stays usable while it is open.
        /// </summary>
        private void btnUPPredyktor_Click(object sender, RoutedEventArgs e)
        {
            if (modulPlacowy.kierowcaAktywny.ID == 0)
            {
                MessageBox.Show("Brak wprowadzonych kierowców");
                return;
            }
            else
            {
                WindowPredyktor UstawieniaPler = new WindowPredyktor(modulPlacowy);
                UstawieniaPler.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                UstawieniaPler.Show();

            }

        }

        /// <summary>
        /// Applies the contribution rates to the live modulPlacowy.podatki only. Nothing is written
        /// to the database here; stored entries per date are handled by the export and modify
        /// commands.
        /// </summary>
        private void btnZatwierdzUstawieniaPodatkow_Click(object sender, RoutedEventArgs e)
        {
            // Podstawy
            modulPlacowy.podatki.ChorobowePl = Pomocnicze.ObjectToDouble(txtSkPlChorobowe.Text);
            modulPlacowy.podatki.ChorobowePr = Pomocnicze.ObjectToDouble(txtSkPrChorobowe.Text);
            modulPlacowy.podatki.EmerytalnePl = Pomocnicze.ObjectToDouble(txtSkPlEmerytalne.Text);
            modulPlacowy.podatki.EmerytalnePr = Pomocnicze.ObjectToDouble(txtSkPrEmerytalne.Text);
            modulPlacowy.podatki.PodatekZalPr = Pomocnicze.ObjectToDouble(txtSkPrPodatek.Text);
            modulPlacowy.podatki.RentowePl = Pomocnicze.ObjectToDouble(txtSkPlRentowe.Text);
            modulPlacowy.podatki.RentowePr = Pomocnicze.ObjectToDouble(txtSkPrRentowe.Text);
            modulPlacowy.podatki.WypadkowePl = Pomocnicze.ObjectToDouble(txtSkPlWypadkowe.Text);
            modulPlacowy.podatki.WypadkowePr = Pomocnicze.ObjectToDouble(txtSkPrWypadkowe.Text);
            modulPlacowy.podatki.ZdrowotnePl = Pomocnicze.ObjectToDouble(txtSkPlZdrowotne.Text);
            modulPlacowy.podatki.ZdrowotnePr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotne.Text);
            modulPlacowy.podatki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotneDoOdl.Text);

            modulPlacowy.podatki.FEPPl = Pomocnicze.ObjectToDouble(txtSkPlFEP.Text);
            modulPlacowy.podatki.FEPPr = Pomocnicze.ObjectToDouble(txtSkPrFEP.Text);
            modulPlacowy.podatki.FPPl = Pomocnicze.ObjectToDouble(txtSkPlFP.Text);
            modulPlacowy.podatki.FPPr = Pomocnicze.ObjectToDouble(txtSkPrFP.Text);
            modulPlacowy.podatki.FGSPPl = Pomocnicze.ObjectToDouble(txtSkPlFGSP.Text);
            modulPlacowy.podatki.FGSPPr = Pomocnicze.ObjectToDouble(txtSkPrFGSP.Text);

            // The rates must be synchronized before the payslip data set is rebuilt, so the
            // rebuild uses the new values.
            modulPlacowy.podatki.PodatkiSynchronize();
            modulPlacowy.PrzygotujDataSetaPodPasek(modulPlacowy.podatki, modulPlacowy.pensjaSzczegoly, modulPlacowy.aktywne, modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt,
                                                          modulPlacowy.enforceKoncowe);
        }

        /// <summary>
        /// Builds a new Podatki from the panel without touching modulPlacowy. It reads the same
        /// text boxes as the apply handler above, so a field added to one should be added to the
        /// other.
        /// </summary>
        private Podatki UtworzPodatki()
        {
            Podatki podatki = new Podatki(true);
            // Podstawy
            podatki.ChorobowePl = Pomocnicze.ObjectToDouble(txtSkPlChorobowe.Text);
            podatki.ChorobowePr = Pomocnicze.ObjectToDouble(txtSkPrChorobowe.Text);
            podatki.EmerytalnePl = Pomocnicze.ObjectToDouble(txtSkPlEmerytalne.Text);
            podatki.EmerytalnePr = Pomocnicze.ObjectToDouble(txtSkPrEmerytalne.Text);
            podatki.PodatekZalPr = Pomocnicze.ObjectToDouble(txtSkPrPodatek.Text);
            podatki.RentowePl = Pomocnicze.ObjectToDouble(txtSkPlRentowe.Text);
            podatki.RentowePr = Pomocnicze.ObjectToDouble(txtSkPrRentowe.Text);
            podatki.WypadkowePl = Pomocnicze.ObjectToDouble(txtSkPlWypadkowe.Text);
            podatki.WypadkowePr = Pomocnicze.ObjectToDouble(txtSkPrWypadkowe.Text);
            podatki.ZdrowotnePl = Pomocnicze.ObjectToDouble(txtSkPlZdrowotne.Text);
            podatki.ZdrowotnePr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotne.Text);
            podatki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(txtSkPrZdrowotneDoOdl.Text);
            podatki.FPPl = Pomocnicze.ObjectToDouble(txtSkPlFP.Text);
            podatki.FGSPPl = Pomocnicze.ObjectToDouble(txtSkPlFGSP.Text);
            podatki.FPPr = Pomocnicze.ObjectToDouble(txtSkPrFP.Text);
            podatki.FGSPPr = Pomocnicze.ObjectToDouble(txtSkPrFGSP.Text);
            podatki.FEPPl = Pomocnicze.ObjectToDouble(txtSkPlFEP.Text);
            podatki.FEPPr = Pomocnicze.ObjectToDouble(txtSkPrFEP.Text);
            return podatki;
        }

        private void OnDeletePodatkiClicked(object sender, ExecutedRoutedEventArgs args)
        {

            UsunPodatek();
            // The selected entry no longer exists after the delete, so the modify and delete
            // buttons are hidden until a new row is selected.
            rbbDeletePodatkiDBase.Visibility = Visibility.Collapsed;
            rbbModifyPodatkiDBase.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Copies the selected entry into Settings and then shows it in the panel. Nothing is
        /// persisted here, since Save is called only by the parameter save handler. Rate strings
        /// are parsed with the current culture, whereas dates elsewhere in this file use ci.
        /// </summary>
        private void dgUbezpieczeniaSelectionChanged(object sender, EventArgs e)
        {
            if (dgUbezpieczenia.SelectedItem != null)
            {
                DataRowView row = (DataRowView)dgUbezpieczenia.SelectedItem;
                Midas.Properties.Settings.Default.ZalDoPodatkuPracownik = double.Parse(row["ZalDoPodatku"].ToString());
                Midas.Properties.Settings.Default.UChorobowePlatnik = double.Parse(row["UChorobowePlatnik"].ToString());
                Midas.Properties.Settings.Default.UChorobowePracownik = double.Parse(row["UChorobowePracownik"].ToString());
                Midas.Properties.Settings.Default.UEmerytalnePlatnik = double.Parse(row["UEmerytalnePlatnik"].ToString());
                Midas.Properties.Settings.Default.UEmerytalnePracownik = double.Parse(row["UEmerytalnePracownik"].ToString());
                Midas.Properties.Settings.Default.URentowePlatnik = double.Parse(row["URentowePlatnik"].ToString());
                Midas.Properties.Settings.Default.URentowePracownik = double.Parse(row["URentowePracownik"].ToString());
                Midas.Properties.Settings.Default.UWypadkowePlatnik = double.Parse(row["UWypadkowePlatnik"].ToString());
                Midas.Properties.Settings.Default.UWypadkowePracownik = double.Parse(row["UWypadkowePracownik"].ToString());
                Midas.Properties.Settings.Default.UZdrowotnePlatnik = double.Parse(row["UZdrowotnePlatnik"].ToString());
                Midas.Properties.Settings.Default.UZdrowotnePracownik = double.Parse(row["UZdrowotnePracownik"].ToString());
                // The row supplies only these twelve values. The fund fields shown by
                // UpdatePanelUbezpieczenia (FEP, FP, FGSP) keep whatever Settings already held,
                // not the selected entry's values.
                Midas.Properties.Settings.Default.UZdrowotneDoOdliczenia = double.Parse(row["UZdrowotneDoOdliczeniaPracownik"].ToString());

                rbbModifyPodatkiDBase.Visibility = Visibility.Visible;
                rbbDeletePodatkiDBase.Visibility = Visibility.Visible;
                UpdatePanelUbezpieczenia();
            }
            else
            {
                rbbModifyPodatkiDBase.Visibility = Visibility.Collapsed;
                rbbDeletePodatkiDBase.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Fills the panel from Settings rather than from the grid row. The selection handler must
        /// therefore update Settings before calling this.
        /// </summary>
        private void UpdatePanelUbezpieczenia()
        {
            txtSkPlChorobowe.Text = Properties.Settings.Default.UChorobowePlatnik.ToString();
            txtSkPrChorobowe.Text = Properties.Settings.Default.UChorobowePracownik.ToString();
            txtSkPlEmerytalne.Text = Properties.Settings.Default.UEmerytalnePlatnik.ToString();
            txtSkPrEmerytalne.Text = Properties.Settings.Default.UEmerytalnePracownik.ToString();
            txtSkPlRentowe.Text = Properties.Settings.Default.URentowePlatnik.ToString();
            txtSkPrRentowe.Text = Properties.Settings.Default.URentowePracownik.ToString();
            txtSkPlWypadkowe.Text = Properties.Settings.Default.UWypadkowePlatnik.ToString();
            txtSkPrWypadkowe.Text = Properties.Settings.Default.UWypadkowePracownik.ToString();
            txtSkPlZdrowotne.Text = Properties.Settings.Default.UZdrowotnePlatnik.ToString();
            txtSkPrZdrowotne.Text = Properties.Settings.Default.UZdrowotnePracownik.ToString();
            txtSkPrZdrowotneDoOdl.Text = Properties.Settings.Default.UZdrowotneDoOdliczenia.ToString();
            txtSkPrPodatek.Text = Properties.Settings.Default.ZalDoPodatkuPracownik.ToString();

            txtSkPlFEP.Text = Properties.Settings.Default.UFEPPlatnik.ToString();
            txtSkPlFGSP.Text = Properties.Settings.Default.UFunduszGSPPlatnik.ToString();
            txtSkPlFP.Text = Properties.Settings.Default.UFunduszPracyPlatnik.ToString();
            txtSkPrFEP.Text = Properties.Settings.Default.UFEPPracownik.ToString();
            txtSkPrFGSP.Text = Properties.Settings.Default.UFunduszGSPPracownik.ToString();
            txtSkPrFP.Text = Properties.Settings.Default.UFunduszPracyPracownik.ToString();

        }

        #endregion

        #region utils

        /// <summary>
        /// Always returns four entries: the three check boxes in the order given, then a fixed 0
        /// for the accident and sickness bases, which have no controls.
        /// </summary>
        private List<int> ListaPodstaw(CheckBox c1, CheckBox c2, CheckBox c3)
        { // ZUS  Zdrowotna  Chorobowa UbWypad 
            // FP FGSP FEP
            List<int> wynik = new List<int>();
            wynik.Add(Pomocnicze.CheckBoxToInt(c1));
            wynik.Add(Pomocnicze.CheckBoxToInt(c2));
            wynik.Add(Pomocnicze.CheckBoxToInt(c3));
            // Nie mają kontrolek na chorobowym i wypadkowym
            wynik.Add(0); // ubezp wypadkowe i chorobowe 0 ;
            return wynik;
        }

        #endregion
}
}
