/*
 * A modal WPF dialog whose public fields are filled by the caller before Begin is called, and
 * Begin copies them into the form's controls. The caller then shows the window and reads save,
 * which is true only after the confirm button, and okresyNieskladkowe, the only field the window
 * itself changes. The add and delete buttons edit that list, and the list box is rebuilt from it
 * after every change. Most of the remaining handlers manage grey placeholder text in the text
 * boxes, keep two checkboxes mutually exclusive, and show or hide groups of date pickers.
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
        /// <summary>
        /// Edited directly by the add and delete handlers; each entry's index matches its row in
        /// lbxOkresyNieskladkowe, because the list box is always rebuilt from this list in the same
        /// order.
        /// </summary>
        public List<PrzedzialyChorobowe> okresyNieskladkowe = new List<PrzedzialyChorobowe>();

        public string imieOjca;
        public string imieMatki;
        public string powodRozwiazania;
        public DateTime zakonczenie;
        public DateTime wystawienie;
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
        public DateTime dataUrodzenia;
        public int opiekaNadDzieckiem188KP;
        public int choroboweFP;
        public int urlopBezplatny;
        public int nieobecnoscNieusprawiedliwiona;

        /// <summary>
        /// Set true only by btnConfirm_Click, so closing through cancel or the window frame leaves
        /// it false.
        /// </summary>
        public bool save = false;


        public WindowSwiadectwoPracy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after the public fields are set and before the window is shown, since it only
        /// copies field values into controls once and reads none back.
        /// </summary>
        public void Begin()
        {
            dtpWygasniecieUmowy.SelectedDate = System.DateTime.Now;
            dtpSluzbaWojskowaOd.SelectedDate = DateTime.Now;
            dtpSluzbaWojskowaDo.SelectedDate = DateTime.Now;
            dtpUWychowawczyDo.SelectedDate = DateTime.Now;
            dtpUWychowawczyOd.SelectedDate = DateTime.Now;
            // Assigning Text raises the TextChanged handlers below, but an int's ToString is never
            // empty, so a zero appears as "0" rather than the placeholder.
            txtUrlopWypoczynkowy.Text =
            urlopWypoczynkowy.ToString();
            txtNieobecnoscNieuspr.Text =
            nieobecnoscNieusprawiedliwiona.ToString();
            txtChoroboweFP.Text =
            choroboweFP.ToString();
            txtUrlopBezpłatny.Text =
            urlopBezplatny.ToString();
            dtpDataUrodzenia.SelectedDate = dataUrodzenia;

            dtpDataWystawienia.SelectedDate = System.DateTime.Now;

            // A section's checkbox is ticked only for a positive count; zero or a negative value
            // leaves it unticked and its text boxes unchanged.
            if (urlopWypoczynkowy > 0)
            {
                chbW5x1.IsChecked = true;
                txtW5x1.Text = urlopWypoczynkowy.ToString();
                // Filled only in this branch, so urlopWypoczynkowy167KP is not shown when
                // urlopWypoczynkowy is not positive.
                txtW5x1x167.Text = urlopWypoczynkowy167KP.ToString();
            }
            else chbW5x1.IsChecked = false;

            if (urlopBezplatny > 0)
            {
                chbW5x2.IsChecked = true;
                txtW5x2.Text = urlopBezplatny.ToString();
            }
            else chbW5x2.IsChecked = false;

            // When there is no leave, the pickers get today's date instead of the field values,
            // which would otherwise be left at whatever the caller set or DateTime's default.
            if (czyUrlopWychowawczy)
            {
                chbW5x5.IsChecked = true;
                dtpW5x5x3Od.SelectedDate = urlopWychowawczyOd;
                dtpW5x5x3Do.SelectedDate = urlopWychowawczyDo;
            }
            else
            {
                chbW5x5.IsChecked = false;
                dtpW5x5x3Od.SelectedDate = System.DateTime.Now;
                dtpW5x5x3Do.SelectedDate = System.DateTime.Now;
            }
            
            dtpW5x6Od.SelectedDate = System.DateTime.Now;
            dtpW5x6Do.SelectedDate = System.DateTime.Now;

            if (opiekaNadDzieckiem188KP > 0)
            {
                chbW5x7.IsChecked = true;
                txtW5x7.Text = opiekaNadDzieckiem188KP.ToString();
            }
            else chbW5x7.IsChecked = false;

            if (choroboweFP > 0)
            {
                chbW5x8.IsChecked = true;
                txtW5x8.Text = choroboweFP.ToString();
            }
            else chbW5x8.IsChecked = false;


            dtpW5x10Od.SelectedDate = System.DateTime.Now;
            dtpW5x10Do.SelectedDate = System.DateTime.Now;


            // Runs last so the list box shows whatever periods the caller put into
            // okresyNieskladkowe before Begin.
            WypelnijOkresyNieskladkowe();
        }

        /// <summary>
        /// Each call builds a new string list and assigns it as ItemsSource; a plain List raises no
        /// change notifications, so a new list has to be assigned for the list box to show edits.
        /// For example, a period from 1 to 5 March becomes "Od 01.03.… do 05.03.…." in the current
        /// culture's short date format.
        /// </summary>
        private void WypelnijOkresyNieskladkowe()
        {
            List<string> tmp = new List<string>();
            for (int i = 0; i < okresyNieskladkowe.Count; i++)
            {
                tmp.Add("Od " + okresyNieskladkowe[i].poczatek.ToShortDateString() + " do " + okresyNieskladkowe[i].koniec.ToShortDateString() + ".");
            }

            lbxOkresyNieskladkowe.ItemsSource = tmp;
        }

        /// <summary>
        /// Opens the period dialog modally and adds a period only if that dialog set its save flag;
        /// the new period goes to the end of the list unsorted, taking start and stop exactly as
        /// entered.
        /// </summary>
        private void btnCreateTimeSpan_Click(object sender, RoutedEventArgs e)
        {
            WindowPrzedzialCzasowy w = new WindowPrzedzialCzasowy();
            w.ShowDialog();
            if (w.save)
            {
                PrzedzialyChorobowe pc = new PrzedzialyChorobowe();
                pc.poczatek = w.start;
                pc.koniec = w.stop;

                okresyNieskladkowe.Add(pc);
                WypelnijOkresyNieskladkowe();
            }
        }

        private void btnDeleteTimeSpan_Click(object sender, RoutedEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; otherwise it is also the position in
            // okresyNieskladkowe, because row order and list order match.
            if (lbxOkresyNieskladkowe.SelectedIndex != -1)
            {
                okresyNieskladkowe.RemoveAt(lbxOkresyNieskladkowe.SelectedIndex);
                WypelnijOkresyNieskladkowe();
            }
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            save = true;
            Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Placeholder pattern: on focus the hint text is cleared so the user can type, and the
        /// LostFocus handler below puts it back if the box is left empty. Text that the user types
        /// and that equals the hint is also cleared on the next focus.
        /// </summary>
        private void txtSadPracy_GotFocus(object sender, RoutedEventArgs e)
        {
            if (txtSadPracy.Text == "nazwa i adres Sądu Rejonowego - Sądu Pracy")
            {
                txtSadPracy.Text = "";
            }
        }

        private void txtSadPracy_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtSadPracy.Text == "")
            {
                txtSadPracy.Text = "nazwa i adres Sądu Rejonowego - Sądu Pracy";
            }
        }

        private void txtImieOjca_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtImieOjca.Text == "")
            {
                txtImieOjca.Text = "imię ojca";
            }
        }

        private void txtImieOjca_GotFocus(object sender, RoutedEventArgs e)
        {
            if (txtImieOjca.Text == "imię ojca")
            {
                txtImieOjca.Text = "";
            }
        }

        private void txtImieMatki_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtImieMatki.Text == "")
            {
                txtImieMatki.Text = "imię matki";
            }
        }

        private void txtImieMatki_GotFocus(object sender, RoutedEventArgs e)
        {
            if (txtImieMatki.Text == "imię matki")
            {
                txtImieMatki.Text = "";
            }
        }

        /// <summary>
        /// Shared by several text boxes, so the box is taken from sender; it only clears the hint
        /// and does not restore it when the box is left empty.
        /// </summary>
        private void IloscDni_ChangeFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Text == "ilość dni")
            {
                t.Text = "";
            }
        }
        private void PodstawaPrawna_ChangeFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Text == "podstawa prawna")
            {
                t.Text = "";
            }
        }
        private void txtCzesci_ChangeFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Text == "ilość części")
            {
                t.Text = "";
            }
        }
        private void txtWymiar_ChangeFocus(object sender, RoutedEventArgs e)
        {
            TextBox t = (TextBox)sender;
            if (t.Text == "wymiar")
            {
                t.Text = "";
            }
        }

        /// <summary>
        /// chbW3a and chbW3b act as a pair in which one is ticked: ticking one unticks the other,
        /// and unticking one ticks the other. The events stop after one round, for example ticking
        /// a unticks b, b's Unchecked handler sets a to true, and a is already true, so no further
        /// event fires.
        /// </summary>
        private void chbW3a_Checked(object sender, RoutedEventArgs e)
        {
            chbW3b.IsChecked = false;
        }

        private void chbW3a_Unchecked(object sender, RoutedEventArgs e)
        {
            chbW3b.IsChecked = true;
        }

        private void chbW3b_Checked(object sender, RoutedEventArgs e)
        {
            chbW3a.IsChecked = false;
        }

        private void chbW3b_Unchecked(object sender, RoutedEventArgs e)
        {
            chbW3a.IsChecked = true;
        }

        /// <summary>
        /// Hidden rather than Collapsed, so the labels and pickers keep their layout space and the
        /// form does not shift when the box is toggled.
        /// </summary>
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
        /// Whenever the box becomes empty, even through backspace, the hint is put back at once.
        /// Setting Text here raises TextChanged again, but the text is then not empty, so the
        /// handler stops after one more call.
        /// </summary>
        private void txtUrlopWypoczynkowy_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtUrlopWypoczynkowy.Text == "")
            {
                txtUrlopWypoczynkowy.Text = "ilość dni";
            }
        }

        private void txtUrlopWypoczynkowy167KP_TextChanged(Object sender, TextChangedEventArgs e)
        {
            if (txtUrlopWypoczynkowy167KP.Text == "")
            {
                txtUrlopWypoczynkowy167KP.Text = "ilość dni";
            }
        }

        private void txtZwolnienie188KP_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtZwolnienie188KP.Text == "")
            {
                txtZwolnienie188KP.Text = "ilość dni";
            }
        }

        private void txtChoroboweFP_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtChoroboweFP.Text == "")
            {
                txtChoroboweFP.Text = "ilość dni";
            }
        }

        /// <summary>
        /// Same hint-restoring rule as txtUrlopWypoczynkowy_TextChanged, applied to the box that
        /// Begin fills from urlopBezplatny.
        /// </summary>
        private void txtUrlopBezpłatny_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtUrlopBezpłatny.Text == "")
            {
                txtUrlopBezpłatny.Text = "ilość dni";
            }
        }

        /// <summary>
        /// Same rule again, for the box that Begin fills from nieobecnoscNieusprawiedliwiona.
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
