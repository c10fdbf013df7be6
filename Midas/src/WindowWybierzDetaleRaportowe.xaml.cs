/*
 * Shows a dialog for report parameters, and the constructor argument co picks what it asks for: a
 * year (0), a period in months with two dates (1), a year and a month (2), or a year with a start
 * and an end month (3). The constructor fills and shows only the controls that mode needs.
 * Button_Click then decides what to read by checking which controls are visible, so the
 * constructor and Button_Click must stay in step. Results stay in public fields for the caller to
 * read after the window closes. output, output2 and output4 keep -1 when the user backs out
 * through btnCofnij.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;
using Telerik.Reporting.Processing;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowWybierzDetaleRaportowe.xaml
    /// </summary>
    public partial class WindowWybierzDetaleRaportowe : Window
    {
        #region Zmienne
        /// <summary>
        /// Filled from cmbZakres on confirm: the chosen year in modes 0, 2 and 3, or the number of
        /// months in mode 1.
        /// </summary>
        public int output = -1;
        /// <summary>
        /// Set only in mode 1, from dtpData.
        /// </summary>
        public DateTime outputDate; // alternatywny out
        /// <summary>
        /// Month number 1 to 12 from cmbZakres2, set in modes 2 and 3; in mode 3 it is the start of
        /// the range.
        /// </summary>
        public int output2 = -1;
        public int output3 = -1;
        /// <summary>
        /// End month 1 to 12 from cmbZakres4, set only in mode 3.
        /// </summary>
        public int output4 = -1;
        /// <summary>
        /// Issue date from dtpDataWystawienia, set only in mode 1.
        /// </summary>
        public DateTime outputDate2;
        #endregion

        #region konstruktorzy
        /// <summary>
        /// Only loads the XAML, so with no mode given every combo stays empty.
        /// </summary>
        public WindowWybierzDetaleRaportowe()
        {
            InitializeComponent();
            
        }

        public WindowWybierzDetaleRaportowe(int co)
        {
            InitializeComponent();
            
            // Each mode block below is independent; any co other than 0 to 3 leaves all combos
            // empty and all optional controls in their XAML state.
            if (co == 0)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                // Lists ten years, from nine years ago up to the current year, then preselects the
                // previous year.
                for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; ++i)
                {
                    cmbZakres.Items.Add(i.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
            if (co == 1)
            {
                lblCowybieramy.Content = "Za jaki okres (m-ce): ";
                cmbZakres.Items.Add("1");
                // Offers 1 and then multiples of three up to 24: the loop adds 3, 6, ..., 24
                // because it stops before 25.
                for (int i = 3; i < 25; i+=3)
                {
                    cmbZakres.Items.Add(i.ToString());
                }
                cmbZakres.SelectedIndex = 0;
                lblCowybieramy2.Content = "Na dzień";
                lblCowybieramy3.Content = "Utworzony w dniu";
                // Making both pickers visible is what makes Button_Click require and read both
                // dates.
                dtpDataWystawienia.Visibility = Visibility.Visible;
                dtpData.Visibility = Visibility.Visible;
                dtpData.SelectedDate = DateTime.Now;
                dtpDataWystawienia.SelectedDate = DateTime.Now;
            }
            if (co == 2)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                lblCowybieramy2.Content = "Podaj miesiąc: ";
                #region combo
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
                #endregion
                cmbZakres2.Visibility = Visibility.Visible;
                // In January index 11 (grudzień) is chosen; otherwise Month - 1 is used as a
                // zero-based index, which selects the current month, e.g. Month 5 gives index 4,
                // maj.
                if(DateTime.Now.Month == 1)
                {
                    cmbZakres2.SelectedIndex = 11;
                }
                else
                {
                    cmbZakres2.SelectedIndex = DateTime.Now.Month -1;
                }
                for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; ++i)
                {
                    cmbZakres.Items.Add(i.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
            if(co == 3)
            {
                lblCowybieramy.Content = "Podaj rok: ";
                lblCowybieramy2.Content = "Podaj zakres: ";
                #region combo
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
                #endregion
                // A visible cmbZakres2 makes Button_Click read output2.
                cmbZakres2.Visibility = Visibility.Visible;

                #region combo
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
                #endregion
                // A visible cmbZakres4 makes Button_Click read output4 as well, which marks mode
                // 3.
                cmbZakres4.Visibility = Visibility.Visible;
                // Defaults to the whole year: indexes 0 and 11 become output2 = 1 and output4 = 12
                // on confirm.
                cmbZakres2.SelectedIndex = 0;
                cmbZakres4.SelectedIndex = 11;
                for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; ++i)
                {
                    cmbZakres.Items.Add(i.ToString());
                }
                cmbZakres.SelectedItem = (DateTime.Now.Year - 1).ToString();
            }
        }
        #endregion

        #region przyciski

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing while a visible date picker is empty.
            if ((dtpData.Visibility == Visibility.Visible && !dtpData.SelectedDate.HasValue) || (dtpDataWystawienia.Visibility == Visibility.Visible && !dtpDataWystawienia.SelectedDate.HasValue))
                return;
            // Read in every mode, since each mode that fills any combo fills cmbZakres.
            output = Pomocnicze.ObjectToInt(cmbZakres.SelectedItem);
            if (cmbZakres2.Visibility == Visibility.Visible)
            {
                // SelectedIndex is zero-based, so adding one gives the month number, e.g. index 11
                // gives 12.
                output2 = cmbZakres2.SelectedIndex + 1;
            }
            if(cmbZakres4.Visibility == Visibility.Visible)
            {
                // In mode 3 both month combos are visible, so the start and end months are read
                // together.
                output2 = cmbZakres2.SelectedIndex + 1;
                output4 = cmbZakres4.SelectedIndex + 1;
            }
            if (dtpData.Visibility == Visibility.Visible)
            {
                // The guard above ensures a visible picker has a value here, so .Value cannot
                // fail.
                outputDate = dtpData.SelectedDate.Value;
            }
            if(dtpDataWystawienia.Visibility == Visibility.Visible)
            {
                outputDate2 = dtpDataWystawienia.SelectedDate.Value;
            }
            this.Close();
        }

        /// <summary>
        /// Closes without touching the output fields, so they keep their initial values.
        /// </summary>
        private void btnCofnij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
