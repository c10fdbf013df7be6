/*
 * Asks for a year and a quarter. It preselects the current year and a quarter taken from today's
 * day of the year, and on confirm stores the choice in Rok and Kwartal with save set to true.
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
        /// <summary>
        /// Stays false when the window is closed through btnCofnij, and then Rok and Kwartal stay
        /// unset.
        /// </summary>
        public bool save = false;
        public int Rok;
        public int Kwartal;
          
        public WindowWyborKwartalu()
        {
            InitializeComponent();

            // Ten years ending with the current one; the current year is preselected.
            for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; ++i)
            {
                cmbRok.Items.Add(i.ToString());
            }
            cmbRok.SelectedItem = DateTime.Now.Year.ToString();

            cmbKwaral.Items.Add("I-go kwartału");
            cmbKwaral.Items.Add("II-go kwartału");
            cmbKwaral.Items.Add("III-go kwartału");
            cmbKwaral.Items.Add("IV-go kwartału"); 
            // Days 1 to 101 select index 0, 102 to 192 index 1, 193 to 274 index 2, and later days
            // index 3; day 150, for instance, selects II-go kwartału.
            if (DateTime.Now.DayOfYear < 102)
            {
                cmbKwaral.SelectedIndex = 0;
            }
            else if (DateTime.Now.DayOfYear < 193)
            {
                cmbKwaral.SelectedIndex = 1;
            }
            else if (DateTime.Now.DayOfYear < 275)
            {
                cmbKwaral.SelectedIndex = 2;
            }
            else
            {
                cmbKwaral.SelectedIndex = 3;
            }
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            Rok = Pomocnicze.ObjectToInt(cmbRok.SelectedItem);
            // Index 0 to 3 becomes quarter 1 to 4.
            Kwartal = cmbKwaral.SelectedIndex + 1;
            this.Close();
        }
    }
}
