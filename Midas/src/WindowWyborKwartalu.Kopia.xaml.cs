/*
 * Lets the user pick a year from the last ten and one of three quarters, preselecting the current
 * year and a quarter chosen by day of year. Confirming sets save and fills Rok and Kwartal before
 * closing; cancelling closes with save still false, so the caller checks save after the window
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWyborKwartalu.xaml
    /// </summary>
    public partial class WindowWyborKwartalu : Window
    {
        public bool save = false;
        public int Rok;
        public int Kwartal;
        public WindowWyborKwartalu()
        {
            InitializeComponent();

            for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; i++)
            {
                cmbRok.Items.Add(i.ToString());
            }

            cmbRok.SelectedItem = DateTime.Now.Year.ToString();

            cmbKwaral.Items.Add("I-go kwartału");
            cmbKwaral.Items.Add("II-go kwartału");
            cmbKwaral.Items.Add("III-go kwartału");

            // Day of year picks the default, e.g. day 150 is not below 102 but is below 193,
            // giving index 1.
            if (DateTime.Now.DayOfYear < 102)
                cmbKwaral.SelectedIndex = 0;
            else if (DateTime.Now.DayOfYear < 193)
                cmbKwaral.SelectedIndex = 1;
            else cmbKwaral.SelectedIndex = 2;
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            Rok = Pomocnicze.ObjectToInt(cmbRok.SelectedItem);
            // Zero-based index 0 to 2 becomes quarter number 1 to 3.
            Kwartal = cmbKwaral.SelectedIndex + 1;
            this.Close();
        }
    }
}
