/*
 * Asks whether to refresh stored rates. On yes, it writes a euro rate, a German posting rate and a
 * reduced German allowance amount into the application settings, each taken from hard-coded values
 * chosen by the current year. For two of the handled years, the euro rate also depends on the
 * calendar quarter. Both buttons store the checkbox state in PytajOStawkeEuro before closing.
 * zmiany becomes true on yes, or when the checkbox is checked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;
namespace Midas
{
    /// <summary>
    /// Logika dla WindowPytanieStawkaEuro.xaml
    /// Jeżeli wartość bool zmiany jest true oznacza, że użytkownik zmienił wartości kursu, stawek oddelegowania, itp - main będzie musiał wywołać funkcję zapisu w pliku CreateExtended
    /// </summary>
    public partial class WindowPytanieStawkaEuro : Window
    {        
        public bool zmiany = false;
        public WindowPytanieStawkaEuro() // konstruktora 1
        {     
            InitializeComponent();            
        }
       
        // po kliknięciu przycisku TAK
        private void btnTak_Click(object sender, RoutedEventArgs e)
        {
            // Any year outside the three handled ones keeps this value, because the year chain has
            // no final else.
            Properties.Settings.Default.KursEuro = 4.27833; // wartość domyślna

            // AKTUALIZACJA KURSÓW ORAZ STAWEK NIEMIECCGO ODDELEGOWANIA
            DateTime d = System.DateTime.Now;


            if (d.Year == 2015) // aktualizuj kurs dla roku 2015
            {
                // Months are split into quarters by successive upper bounds: month 5 fails the
                // first test and matches the second, while month 11 falls through to the else.
                if (d.Month <= 3)
                {
                    Properties.Settings.Default.KursEuro = 4.20664;
                }
                else if (d.Month <= 6)
                {
                    Properties.Settings.Default.KursEuro = 4.27833;
                }
                else if (d.Month <= 9)
                {
                    Properties.Settings.Default.KursEuro = 4.01801;
                }
                else
                {
                    Properties.Settings.Default.KursEuro = 4.15237;
                }
            }
            else if (d.Year == 2016)  // aktualizuj kurs dla roku 2016
            {
                if (d.Month <= 3)
                {
                    Properties.Settings.Default.KursEuro = 4.25078;
                }
                else if (d.Month <= 6)
                {
                    Properties.Settings.Default.KursEuro = 4.40738;
                }
                else if (d.Month <= 9)
                {
                    Properties.Settings.Default.KursEuro = 4.31057;
                }
                else
                {
                    Properties.Settings.Default.KursEuro = 4.39636;
                }
            }
            else if (d.Year == 2017)  // aktualizuj kurs dla roku 2017
            {
                Properties.Settings.Default.KursEuro = 4.30765;
            }
            
            // Stawki Delegacji Niemcy
            if (d.Year < 2017)
            {
                Properties.Settings.Default.StawkaNiemiecka = 8.5;
            }
            else
            {
                Properties.Settings.Default.StawkaNiemiecka = 8.84;
            }

            // kwoty dietu pomniejszonych o NFZ
            if (d.Year < 2016)
            {
                Properties.Settings.Default.KwotaNiemcyDietyPomn = (float)229.0;
            }
            else if (d.Year < 2017)
            {
                Properties.Settings.Default.KwotaNiemcyDietyPomn = (float)236.0;
            }
            else
            {
                Properties.Settings.Default.KwotaNiemcyDietyPomn = (float)241.0;
            }

            // A checked box stores 0 and an unchecked one stores 1, the same mapping the No button
            // uses.
            if (chbPytaj.IsChecked == true)
            {
                Properties.Settings.Default.PytajOStawkeEuro = 0; 
            }
            else
            {
                Properties.Settings.Default.PytajOStawkeEuro = 1;         
            }

            zmiany = true; // sygnalizacja do mian - wymusza to zapis plików - main
            this.Close();
        }        
        // nie            
        private void btnNie_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the yes path, zmiany is not set here, so declining leaves it false unless the
            // checkbox handler already set it.
            if (chbPytaj.IsChecked == true)
            {
                Properties.Settings.Default.PytajOStawkeEuro = 0; 
            }
            else
            {
                Properties.Settings.Default.PytajOStawkeEuro = 1;         
            }
            this.Close();
        }

        /// <summary>
        /// Only checking sets zmiany, and unchecking afterwards does not reset it, so the flag can
        /// stay true even when No is chosen.
        /// </summary>
        private void chbPytaj_Checked(object sender, RoutedEventArgs e)
        {
            zmiany = true;
        }
    }
}
