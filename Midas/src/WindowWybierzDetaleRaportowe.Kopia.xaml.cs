/*
 * Asks the user for report parameters and returns them in public fields. The constructor argument
 * co picks a mode: 0 asks for a year, 1 for a number of months, 2 for a year and a month, and 3
 * for a year and a range of two months. Button_Click reads the visible combo boxes into output,
 * output2 and output4, and closing by Cofnij leaves them at -1. The caller checks those fields
 * after the window closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWybierzDetaleRaportowe.xaml
    /// </summary>
    public partial class WindowWybierzDetaleRaportowe : Window
    {
        /// <summary>
        /// -1 marks a value the user did not choose, either because the window was cancelled or
        /// because the mode has no such box; output3 is never assigned here.
        /// </summary>
        public int output = -1;
        public int output2 = -1;
        public int output3 = -1;
        public int output4 = -1;
        /// <summary>
        /// Leaves the combo boxes empty, so no mode is set up.
        /// </summary>
        public WindowWybierzDetaleRaportowe()
        {
            InitializeComponent();
        }

        public WindowWybierzDetaleRaportowe(int co)
        {
            InitializeComponent();
            if (co == 0)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                // Ten years, from nine years ago up to the current year; the previous year is
                // selected by default.
                for (int d = DateTime.Now.Year - 9; d <= DateTime.Now.Year; d++)
                {
                    cmbZakres.Items.Add(d.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
            if (co == 1)
            {
                lblCowybieramy.Content = "Za jaki okres (m-ce): ";
                // Offers 3, 6, 9 and so on up to 24, eight choices in all, with 3 selected.
                for (int i = 3; i < 25; i += 3)
                {
                    cmbZakres.Items.Add(i.ToString());
                }
                cmbZakres.SelectedIndex = 0;
            }
            if (co == 2)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                lblCowybieramy2.Content = "Podaj miesiąc: ";
                cmbZakres2.Items.Add("styczeń");
                cmbZakres2.Items.Add("luty");
                cmbZakres2.Items.Add("marzec");
                cmbZakres2.Items.Add("kwiecień");
                cmbZakres2.Items.Add("maj");
                cmbZakres2.Items.Add("czerwiec");
                cmbZakres2.Items.Add("lipiec");
                cmbZakres2.Items.Add("sierpień");
                cmbZakres2.Items.Add("wrzesień");
                cmbZakres2.Items.Add("październik");
                cmbZakres2.Items.Add("listopad");
                cmbZakres2.Items.Add("grudzień");
                cmbZakres2.Visibility = Visibility.Visible;
                // In January this selects grudzień (index 11); in other months the index equals
                // the month number minus one, which is the current month's entry, so March gives
                // index 2, marzec.
                if (DateTime.Now.Month == 1)
                {
                    cmbZakres2.SelectedIndex = 11;
                }
                else cmbZakres2.SelectedIndex = DateTime.Now.Month - 1;
                for (int d = DateTime.Now.Year - 9; d <= DateTime.Now.Year; d++)
                {
                    cmbZakres.Items.Add(d.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
            if (co == 3)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                lblCowybieramy2.Content = "Podaj zakres: ";
                cmbZakres2.Items.Add("styczeń");
                cmbZakres2.Items.Add("luty");
                cmbZakres2.Items.Add("marzec");
                cmbZakres2.Items.Add("kwiecień");
                cmbZakres2.Items.Add("maj");
                cmbZakres2.Items.Add("czerwiec");
                cmbZakres2.Items.Add("lipiec");
                cmbZakres2.Items.Add("sierpień");
                cmbZakres2.Items.Add("wrzesień");
                cmbZakres2.Items.Add("październik");
                cmbZakres2.Items.Add("listopad");
                cmbZakres2.Items.Add("grudzień");
                cmbZakres2.Visibility = Visibility.Visible;
                cmbZakres4.Items.Add("styczeń");
                cmbZakres4.Items.Add("luty");
                cmbZakres4.Items.Add("marzec");
                cmbZakres4.Items.Add("kwiecień");
                cmbZakres4.Items.Add("maj");
                cmbZakres4.Items.Add("czerwiec");
                cmbZakres4.Items.Add("lipiec");
                cmbZakres4.Items.Add("sierpień");
                cmbZakres4.Items.Add("wrzesień");
                cmbZakres4.Items.Add("październik");
                cmbZakres4.Items.Add("listopad");
                cmbZakres4.Items.Add("grudzień");
                cmbZakres4.Visibility = Visibility.Visible;
                // The range defaults to the whole year, styczeń to grudzień.
                cmbZakres2.SelectedIndex = 0;
                cmbZakres4.SelectedIndex = 11;
                for (int d = DateTime.Now.Year - 9; d <= DateTime.Now.Year; d++)
                {
                    cmbZakres.Items.Add(d.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Holds the chosen year, or the number of months in mode 1.
            output = Pomocnicze.ObjectToInt(cmbZakres.SelectedItem);
            // The month boxes are read only when Visible, which the constructor sets for modes 2
            // and 3, so output2 and output4 stay -1 in the other modes.
            if (cmbZakres2.Visibility == Visibility.Visible)
            {
                // SelectedIndex plus one gives a month number from 1 to 12.
                output2 = cmbZakres2.SelectedIndex + 1;
            }
            if (cmbZakres4.Visibility == Visibility.Visible)
            {
                output2 = cmbZakres2.SelectedIndex + 1;
                output4 = cmbZakres4.SelectedIndex + 1;
            }
            this.Close();
        }

        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
