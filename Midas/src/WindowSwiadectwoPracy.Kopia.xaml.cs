/*
 * Collects employment-certificate data in a dialog whose public fields carry values in and out.
 * Begin copies the day-count fields and okresyNieskladkowe into the controls, resets the dates and
 * check boxes, and hides the conditional date pickers. The check box handlers show or hide those
 * pickers. The period buttons edit okresyNieskladkowe through a WindowPrzedzialCzasowy dialog and
 * redraw the list box after each change. Confirm sets save, while cancel leaves it false. An
 * emptied day-count box gets the "ilość dni" placeholder back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowSwiadectwoPracy.xaml
    /// </summary>
    public partial class WindowSwiadectwoPracy : Window
    {
        public string imieOjca;
        public string imieMatki;
        public string powodRozwiazania;
        public DateTime zakonczenie;
        public int powodWygasnieciaStosunkuPracy;
        public int oIleDniZaWczesnie;
        public bool czyprzyspieszoneRozwiazanieUmowy;
        public int urlopWypoczynkowy;
        public int urlopWypoczynkowy167KP;
        public bool czyUrlopWychowawczy;
        public bool czySluzbaWojskowa;
        public DateTime SluzbaWojskowaOd;
        public DateTime sluzbaWojskowaDo;
        public DateTime urlopWychowawczyOd;
        public DateTime urlopWychowawczyDo;
        public int opiekaNadDzieckiem188KP;
        public int choroboweFP;
        public int urlopBezplatny;
        public int nieobecnoscNieusprawiedliwiona;
        /// <summary>
        /// Kept in the same order as the list box rows, so a list box index also indexes this list.
        /// </summary>
        public List<PrzedzialyChorobowe> okresyNieskladkowe = new List<PrzedzialyChorobowe>();
        /// <summary>
        /// Set to true only by the confirm button; cancelling or closing the window any other way
        /// leaves it false.
        /// </summary>
        public bool save;

        public WindowSwiadectwoPracy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this after setting the day-count fields and okresyNieskladkowe, because it copies
        /// their current values. A field still at 0 shows as "0" rather than the placeholder.
        /// </summary>
        public void Begin()
        {
            dtpWygasniecieUmowy.SelectedDate = DateTime.Now;
            dtpSluzbaWojskowaOd.SelectedDate = DateTime.Now;
            dtpSluzbaWojskowaDo.SelectedDate = DateTime.Now;
            dtpUWychowawczyDo.SelectedDate = DateTime.Now;
            dtpUWychowawczyOd.SelectedDate = DateTime.Now;
            // Setting IsChecked raises Unchecked only when the value actually changes, so the
            // pickers are hidden explicitly below instead of through the handlers.
            chbSluzbaWojskowa.IsChecked = false;
            chbUrlopWychowawczy.IsChecked = false;
            txtUrlopWypoczynkowy.Text =
            urlopWypoczynkowy.ToString();
            txtNieobecnoscNieuspr.Text =
            nieobecnoscNieusprawiedliwiona.ToString();
            txtChoroboweFP.Text =
            choroboweFP.ToString();
            txtUrlopBezpłatny.Text =
            urlopBezplatny.ToString();
            lblUrlopWychowawczyDo.Visibility = Visibility.Hidden;
            lblUrlopWychowawczyOd.Visibility = Visibility.Hidden;
            dtpUWychowawczyDo.Visibility = Visibility.Hidden;
            dtpUWychowawczyOd.Visibility = Visibility.Hidden;
            lblSluzbaWojskowaDo.Visibility = Visibility.Hidden;
            lblSluzbaWojskowaOd.Visibility = Visibility.Hidden;
            dtpSluzbaWojskowaDo.Visibility = Visibility.Hidden;
            dtpSluzbaWojskowaOd.Visibility = Visibility.Hidden;
            WypelnijOkresyNieskladkowe();
        }

        /// <summary>
        /// Builds a new string list and reassigns ItemsSource on every call, because a plain List
        /// does not notify the list box of changes. For example, one period produces a single row
        /// "Od &lt;start&gt; do &lt;end&gt;." in short date format.
        /// </summary>
        private void WypelnijOkresyNieskladkowe()
        {
            List<string> okresy = new List<string>();
            for (int i = 0; i < okresyNieskladkowe.Count; i++)
            {
                okresy.Add("Od " +
                    okresyNieskladkowe[i].poczatek.ToShortDateString() + " do " +
                    okresyNieskladkowe[i].koniec.ToShortDateString() + ".");
            }
            lbxOkresyNieskladkowe.ItemsSource = okresy;
        }

        private void chbUrlopWychowawczy_Checked(object sender, RoutedEventArgs e)
        {
            lblUrlopWychowawczyDo.Visibility = Visibility.Visible;
            lblUrlopWychowawczyOd.Visibility = Visibility.Visible;
            dtpUWychowawczyDo.Visibility = Visibility.Visible;
            dtpUWychowawczyOd.Visibility = Visibility.Visible;
        }

        private void chbUrlopWychowawczy_Unchecked(object sender, RoutedEventArgs e)
        {
            lblUrlopWychowawczyDo.Visibility = Visibility.Hidden;
            lblUrlopWychowawczyOd.Visibility = Visibility.Hidden;
            dtpUWychowawczyDo.Visibility = Visibility.Hidden;
            dtpUWychowawczyOd.Visibility = Visibility.Hidden;
        }

        private void chbSluzbaWojskowa_Checked(object sender, RoutedEventArgs e)
        {
            lblSluzbaWojskowaDo.Visibility = Visibility.Visible;
            lblSluzbaWojskowaOd.Visibility = Visibility.Visible;
            dtpSluzbaWojskowaDo.Visibility = Visibility.Visible;
            dtpSluzbaWojskowaOd.Visibility = Visibility.Visible;
        }

        private void chbSluzbaWojskowa_Unchecked(object sender, RoutedEventArgs e)
        {
            lblSluzbaWojskowaDo.Visibility = Visibility.Hidden;
            lblSluzbaWojskowaOd.Visibility = Visibility.Hidden;
            dtpSluzbaWojskowaDo.Visibility = Visibility.Hidden;
            dtpSluzbaWojskowaOd.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// A period is added only when the child dialog reports save. Its start and stop become one
        /// entry at the end of the list, and the list box is redrawn so the indices stay aligned.
        /// </summary>
        private void btnCreateTimeSpan_Click(object sender, RoutedEventArgs e)
        {
            WindowPrzedzialCzasowy okno = new WindowPrzedzialCzasowy();
            okno.ShowDialog();
            if (okno.save == true)
            {
                PrzedzialyChorobowe wynik = new PrzedzialyChorobowe();
                wynik.poczatek = okno.start;
                wynik.koniec = okno.stop;
                okresyNieskladkowe.Add(wynik);
                WypelnijOkresyNieskladkowe();
            }
        }

        private void btnDeleteTimeSpan_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. Otherwise the matching entry is
            // removed; for example, selecting the second row removes okresyNieskladkowe[1].
            if (lbxOkresyNieskladkowe.SelectedIndex != -1)
            {
                okresyNieskladkowe.RemoveAt(lbxOkresyNieskladkowe.SelectedIndex);
                WypelnijOkresyNieskladkowe();
            }
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // save is not touched here, so it keeps its default false unless confirm ran earlier.
            this.Close();
        }

        /// <summary>
        /// Putting the placeholder back raises TextChanged again, but the text is then non-empty,
        /// so the handler does not repeat.
        /// </summary>
        private void txtUrlopWypoczynkowy_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtUrlopWypoczynkowy.Text == "")
            {
                txtUrlopWypoczynkowy.Text = "ilość dni";
            }
        }
        /// <summary>
        /// Applies the same placeholder rule to the 167 KP vacation box.
        /// </summary>
        private void txtUrlopWypoczynkowy167KP_TextChanged(Object sender, TextChangedEventArgs e)
        {
            if (txtUrlopWypoczynkowy167KP.Text == "")
            {
                txtUrlopWypoczynkowy167KP.Text = "ilość dni";
            }
        }
        /// <summary>
        /// Applies the same placeholder rule to the 188 KP box.
        /// </summary>
        private void txtZwolnienie188KP_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtZwolnienie188KP.Text == "")
            {
                txtZwolnienie188KP.Text = "ilość dni";
            }
        }

        /// <summary>
        /// Applies the same placeholder rule to the sick-day box.
        /// </summary>
        private void txtChoroboweFP_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtChoroboweFP.Text == "")
            {
                txtChoroboweFP.Text = "ilość dni";
            }
        }

        /// <summary>
        /// Applies the same placeholder rule to the unpaid-leave box.
        /// </summary>
        private void txtUrlopBezpłatny_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtUrlopBezpłatny.Text == "")
            {
                txtUrlopBezpłatny.Text = "ilość dni";
            }
        }

        /// <summary>
        /// Applies the same placeholder rule to the unexcused-absence box.
        /// </summary>
        private void txtNieobecnoscNieuspr_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtNieobecnoscNieuspr.Text == "")
            {
                txtNieobecnoscNieuspr.Text = "ilość dni";
            }
        }
    }
}
