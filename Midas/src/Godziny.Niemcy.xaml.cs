/*
 * Runs a WPF dialog that collects worked time and allowance amounts for one period, with a
 * separate tab for each country. The constructor with parameters shows only the tabs whose flag is
 * true. For each shown tab it splits the incoming minute total into an hours box and a minutes
 * box, sets the amount boxes to "0.00", enables the allowance inputs according to stored settings
 * and preselects the currency combos from stored indices. On the France tab, the user can have the
 * N25/N50 overtime split calculated from the amplituda time. btnZatwierdz_Click reads every box
 * back into the public fields, saves the currency choices, sets ok and closes the window, so a
 * caller should check ok before using the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowGodzinyNiemcy.xaml
    /// </summary>
    public partial class WindowGodzinyNiemcy : Window
    {
        /// <summary>
        /// Stays false unless the window was closed through btnZatwierdz_Click. The public fields
        /// below hold values read back from the boxes only when it is true.
        /// </summary>
        public bool ok;
        /// <summary>
        /// Worked time for each country as a total number of minutes. The constructor splits it
        /// into an hours box and a minutes box, and the confirm handler joins them again as hours *
        /// 60 + minutes.
        /// </summary>
        public int ileMinutNiemcy;
        public int ileMinutNorwegia;
        public int ileMinutFrancja;
        /// <summary>
        /// Amplituda minutes for France. The constructor raises this to at least ileMinutFrancja,
        /// and ObliczNadgodz_Click derives the N25/N50 boxes from the amplituda boxes.
        /// </summary>
        public int ileMinutFrancjaAmplituda;
        public int ileMinutFrancjaN50;
        /// <summary>
        /// Starts as francja_r25 plus francja_n25 from the FrancjaNadgodziny passed in, so both
        /// values feed a single pair of boxes.
        /// </summary>
        public int ileMinutFrancjaN25;
        public int ileMinutFrancjaNocne;
        public int ileMinutFrancjaNiS;
        /// <summary>
        /// Amounts as typed, in whichever currency the matching combo shows. This class does no
        /// conversion itself.
        /// </summary>
        public Double kwotaDietyDE;
        public Double kwotaNoclegiDE;
        public Double kwotaDietyNO;
        public Double kwotaNoclegiNO;
        public Double kwotaDietyFR;
        public Double kwotaNoclegiFR;
        /// <summary>
        /// Day counts from the txtDni* boxes. The constructor shows those boxes only when the
        /// matching setting equals 5.
        /// </summary>
        public int dniDietyDE;
        public int dniNoclegiDE;
        public int ileMinutAustria;
        public Double kwotaDietyAT;
        public Double kwotaNoclegiAT;
        public int dniDietyAT;
        public int dniNoclegiAT;
        public int ileMinutWlochy;
        public int ileMinutHolandia;

        /// <summary>
        /// The order of items matters. Index 0 is "zł" and index 1 is the foreign currency. The
        /// Waluta* settings store these indices, and the *_SelectionChanged handlers test them
        /// against 0.
        /// </summary>
        public List<String> walutaZLEU = new List<String>() { "zł", "€" };
        public List<String> walutaZLNOK = new List<String>() { "zł", "NOK" };

        /// <summary>
        /// Enables the DE allowance inputs from settings and defaults the currency combos to index
        /// 1. It leaves tab visibility, time boxes and ok untouched.
        /// </summary>
        public WindowGodzinyNiemcy()
        {
            InitializeComponent();
            // A setting above 0 enables the input. A setting of 0 or below disables it.
            if(Midas.Properties.Settings.Default.UstUEDEdiety > 0)
            {
                lblNiemcyDiety.IsEnabled = true;
                txtDietyKwotaEuro.IsEnabled = true;
            }
            else
            {
                lblNiemcyDiety.IsEnabled = false;
                txtDietyKwotaEuro.IsEnabled = false;
            }
            if(Midas.Properties.Settings.Default.UstUEDEnoclegi > 0)
            {
                lblNiemcyNoclegi.IsEnabled = true;
                txtNoclegiKwotaEuro.IsEnabled = true;
            }
            else
            {
                lblNiemcyNoclegi.IsEnabled = false;
                txtNoclegiKwotaEuro.IsEnabled = false;
            }
            cmbDietyEuroZloty.ItemsSource = walutaZLEU;
            cmbNoclegiEuroZloty.ItemsSource = walutaZLEU;
            cmbDietyNOZloty.ItemsSource = walutaZLNOK;
            cmbNoclegiNOZloty.ItemsSource = walutaZLNOK;
            cmbDietyEuroZloty.SelectedIndex = 1;           // domyślnie Euro
            cmbNoclegiEuroZloty.SelectedIndex = 1;
            // Here index 1 is "NOK", because these two combos use walutaZLNOK.
            cmbNoclegiNOZloty.SelectedIndex = 1;
            cmbDietyNOZloty.SelectedIndex = 1;
            cmbDietyFRZloty.SelectedIndex = 1;
            cmbNoclegiFRZloty.SelectedIndex = 1;
            cmbDietyATZloty.SelectedIndex = 1;
            cmbNoclegiATZloty.SelectedIndex = 1;
        }
        /// <summary>
        /// Each country flag decides whether that tab is shown and filled. Minute totals passed for
        /// hidden tabs are ignored, and those boxes keep what the XAML gives them. At the end, the
        /// first tab whose flag is true is selected; if none of the first five flags is set, index
        /// 5 is selected.
        /// </summary>
        public WindowGodzinyNiemcy(DateTime start, DateTime stop, int minutyNiemcy, int minutyNorwegia, int minutyFrancja, int minutyAustria, int minutyWlochy,int minutyHolandia,
                bool Niemcy, bool Norwegia, bool Francja, FrancjaNadgodziny francja_n, bool Austria, bool Wlochy, bool Holandia)
        {
            InitializeComponent();
            // Replacing null lets the France step read fields from francja_n without a null check.
            if (francja_n == null)
            {  // wypełniamy zerami
                francja_n = new FrancjaNadgodziny();
            }
            // Reset here so that a window closed without confirming reports false.
            ok = false;
            // Base height. It is raised to 580 below, but only when Francja is true.
            this.Height = 400;

            // Krok 1. Niemcy      
            if (!Niemcy)
                tabNiemcy.Visibility = Visibility.Hidden;
            else
            {
                tabNiemcy.Visibility = Visibility.Visible;
                ileMinutNiemcy = minutyNiemcy;
                // Integer division gives the whole hours and the subtraction gives the remainder.
                // For example, 135 minutes gives 2 in the hours box and 15 in the minutes box.
                int godziny = ileMinutNiemcy / 60;
                txtGodzinyPracy.Text = godziny.ToString();
                txtMinutyPracy.Text = (ileMinutNiemcy - godziny * 60).ToString();
                txtNoclegiKwotaEuro.Text = "0.00";
                txtDietyKwotaEuro.Text = "0.00";
                lblOkres.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
                if(Midas.Properties.Settings.Default.UstUEDEdiety > 0)
                {
                    lblNiemcyDiety.IsEnabled = true;
                    txtDietyKwotaEuro.IsEnabled = true;
                    // A value of exactly 5 also shows the day-count inputs. Any other positive
                    // value hides them, and they are hidden as well when the setting is 0 or
                    // below.
                    if(Midas.Properties.Settings.Default.UstUEDEdiety == 5)
                    {
                        lblDniDiety.Visibility = Visibility.Visible;
                        txtDniDiety.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        lblDniDiety.Visibility = Visibility.Collapsed;
                        txtDniDiety.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    lblNiemcyDiety.IsEnabled = false;
                    txtDietyKwotaEuro.IsEnabled = false;
                    lblDniDiety.Visibility = Visibility.Collapsed;
                    txtDniDiety.Visibility = Visibility.Collapsed;
                }
                if(Midas.Properties.Settings.Default.UstUEDEnoclegi > 0)
                {
                    lblNiemcyNoclegi.IsEnabled = true;
                    txtNoclegiKwotaEuro.IsEnabled = true;
                    if (Midas.Properties.Settings.Default.UstUEDEnoclegi == 5)
                    {
                        lblDniNoclegi.Visibility = Visibility.Visible;
                        txtDniNoclegi.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        lblDniNoclegi.Visibility = Visibility.Collapsed;
                        txtDniNoclegi.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    lblNiemcyNoclegi.IsEnabled = false;
                    txtNoclegiKwotaEuro.IsEnabled = false;
                    lblDniNoclegi.Visibility = Visibility.Collapsed;
                    txtDniNoclegi.Visibility = Visibility.Collapsed;
                }

                cmbDietyEuroZloty.ItemsSource = walutaZLEU;
                cmbNoclegiEuroZloty.ItemsSource = walutaZLEU;
                if (Midas.Properties.Settings.Default.WalutaDietyDE < 0)
                    Midas.Properties.Settings.Default.WalutaDietyDE = 1;        // nie ustawiane wcześniej
                if (Midas.Properties.Settings.Default.WalutaRyczaltyNoclegDE < 0)
                    Midas.Properties.Settings.Default.WalutaRyczaltyNoclegDE = 1;
                // The in-memory settings may have just been changed to 1 above. They are written
                // to storage only by Save in btnZatwierdz_Click.
                cmbDietyEuroZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaDietyDE;
                cmbNoclegiEuroZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaRyczaltyNoclegDE;
            }
            // Krok 2. Norwegia
            if (!Norwegia)
                tabNorwegia.Visibility = Visibility.Hidden;
            else
            {
                tabNorwegia.Visibility = Visibility.Visible;
                ileMinutNorwegia = minutyNorwegia;
                int godziny = ileMinutNorwegia / 60;
                txtGodzinyPracyNO.Text = godziny.ToString();
                txtMinutyPracyNO.Text = (ileMinutNorwegia - godziny * 60).ToString();
                txtNoclegiKwotaNO.Text = "0.00";
                txtDietyKwotaNO.Text = "0.00";
                lblOkresNO.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
                // The NO tab has only enable/disable switching; there are no day-count inputs to
                // toggle.
                if (Midas.Properties.Settings.Default.UstUENOdiety > 0)
                {
                    lblNorwegiaDiety.IsEnabled = true;
                    txtDietyKwotaNO.IsEnabled = true;
                }
                else
                {
                    lblNorwegiaDiety.IsEnabled = false;
                    txtDietyKwotaNO.IsEnabled = false;
                }
                if (Midas.Properties.Settings.Default.UstUENOnoclegi > 0)
                {
                    lblNorwegiaNoclegi.IsEnabled = true;
                    txtNoclegiKwotaNO.IsEnabled = true;
                }
                else
                {
                    lblNorwegiaNoclegi.IsEnabled = false;
                    txtNoclegiKwotaNO.IsEnabled = false;
                }

                cmbDietyNOZloty.ItemsSource = walutaZLNOK;
                cmbNoclegiNOZloty.ItemsSource = walutaZLNOK;
                if (Midas.Properties.Settings.Default.WalutaDietyNO < 0)
                    Midas.Properties.Settings.Default.WalutaDietyNO = 1;           // nie ustawiane wcześniej
                if (Midas.Properties.Settings.Default.WalutaRyczaltyNoclegNO < 0)
                    Midas.Properties.Settings.Default.WalutaRyczaltyNoclegNO = 1;
                cmbDietyNOZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaDietyNO;
                cmbNoclegiNOZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaRyczaltyNoclegNO;
            }
            // Krok 3. Francja
            if (!Francja)
                tabFrancja.Visibility = Visibility.Hidden;
            else
            {
                tabFrancja.Visibility = Visibility.Visible;
                // This overrides the 400 set earlier so the France tab gets the taller window.
                this.Height = 580;
                if (Midas.Properties.Settings.Default.UstUEFRdiety > 0)
                {
                    lblFrancjaDiety.IsEnabled = true;
                    txtDietyKwotaFR.IsEnabled = true;
                }
                else
                {
                    lblFrancjaDiety.IsEnabled = false;
                    txtDietyKwotaFR.IsEnabled = false;
                }
                if (Midas.Properties.Settings.Default.UstUEFRnoclegi > 0)
                {
                    lblFrancjaNoclegi.IsEnabled = true;
                    txtNoclegiKwotaFR.IsEnabled = true;
                }
                else
                {
                    lblFrancjaNoclegi.IsEnabled = false;
                    txtNoclegiKwotaFR.IsEnabled = false;
                }

                cmbDietyFRZloty.ItemsSource = walutaZLEU;
                cmbNoclegiFRZloty.ItemsSource = walutaZLEU;

                ileMinutFrancja = minutyFrancja;
                ileMinutFrancjaN25 = francja_n.francja_r25 + francja_n.francja_n25;
                ileMinutFrancjaN50 = francja_n.francja_n50;
                ileMinutFrancjaAmplituda = francja_n.amplituda;
                ileMinutFrancjaNocne = francja_n.francja_nocne;
                ileMinutFrancjaNiS = francja_n.francja_nis;
                // The displayed amplituda is never shorter than the worked time. For example, 9000
                // worked minutes with an amplituda of 8000 displays 9000.
                if (ileMinutFrancjaAmplituda < ileMinutFrancja)
                    ileMinutFrancjaAmplituda = ileMinutFrancja;
                int godziny = ileMinutFrancja / 60;
                txtGodzinyPracyFR.Text = godziny.ToString();
                txtMinutyPracyFR.Text = (ileMinutFrancja - godziny * 60).ToString();

                int godzinyAmp = ileMinutFrancjaAmplituda / 60;                 // amplituda
                txtGodzinyAmplitudaFR.Text = godzinyAmp.ToString();
                txtMinutyAmplitudaFR.Text = (ileMinutFrancjaAmplituda - godzinyAmp * 60).ToString();

                int godzinyN25 = ileMinutFrancjaN25 / 60;
                txtGodzinyPracyFRN25.Text = godzinyN25.ToString();
                txtMinutyPracyFRN25.Text = (ileMinutFrancjaN25 - godzinyN25 * 60).ToString();
                int godzinyN50 = ileMinutFrancjaN50 / 60;
                txtGodzinyPracyFRN50.Text = godzinyN50.ToString();
                txtMinutyPracyFRN50.Text = (ileMinutFrancjaN50 - godzinyN50 * 60).ToString();
                int godzinyNoc = ileMinutFrancjaNocne / 60;
                txtGodzinyPracyFRNocne.Text = godzinyNoc.ToString();
                txtMinutyPracyFRNocne.Text = (ileMinutFrancjaNocne - godzinyNoc * 60).ToString();
                int godzinyNis = ileMinutFrancjaNiS / 60;
                txtGodzinyPracyFRNiS.Text = godzinyNis.ToString();
                txtMinutyPracyFRNiS.Text = (ileMinutFrancjaNiS - godzinyNis * 60).ToString();

                txtNoclegiKwotaFR.Text = "0.00";
                txtDietyKwotaFR.Text = "0.00";
                lblOkresFR.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
                if (Midas.Properties.Settings.Default.WalutaDietyFR < 0)
                    Midas.Properties.Settings.Default.WalutaDietyFR = 1;           // nie ustawiane wcześniej
                if (Midas.Properties.Settings.Default.WalutaRyczaltyNoclegFR < 0)
                    Midas.Properties.Settings.Default.WalutaRyczaltyNoclegFR = 1;
                cmbDietyFRZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaDietyFR;
                cmbNoclegiFRZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaRyczaltyNoclegFR;
                lblOkresFR.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
            }
            // Krok 4. Austria
            UstawAustrie(Austria, minutyAustria, start, stop);
            // Krok 5. Włochy
            UstawWlochy(Wlochy, minutyWlochy, start, stop);
            // Krok 6. Holandia
            UstawHolandie(Holandia, minutyHolandia, start, stop);
            // Ustawienie aktywnej zakładki
            if (Niemcy)
                tabControlNiemcy.SelectedIndex = 0;
            else if (Norwegia)
                tabControlNiemcy.SelectedIndex = 1;
            else if (Francja)
                tabControlNiemcy.SelectedIndex = 2;
            else if (Austria)
                tabControlNiemcy.SelectedIndex = 3;
            else if (Wlochy)
                tabControlNiemcy.SelectedIndex = 4;
            else
                tabControlNiemcy.SelectedIndex = 5;         // Holandia
        }

        /// <summary>
        /// Fills the AT tab the same way as the DE step, except that the diet day-count inputs stay
        /// collapsed for every setting value. Only the lodging day inputs appear, and only when
        /// UstUEATNocleg equals 5.
        /// </summary>
        private void UstawAustrie(bool Austria, int minutyAustria, DateTime start, DateTime stop)
        {
            if (!Austria)
                tabAustria.Visibility = Visibility.Hidden;
            else
            {
                tabAustria.Visibility = Visibility.Visible;
                ileMinutAustria = minutyAustria;
                int godziny = ileMinutAustria / 60;
                txtGodzinyPracyAT.Text = godziny.ToString();
                txtMinutyPracyAT.Text = (ileMinutAustria - godziny * 60).ToString();
                txtNoclegiKwotaEuroAT.Text = "0.00";
                txtDietyKwotaEuroAT.Text = "0.00";
                lblOkresAT.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
                if (Midas.Properties.Settings.Default.UstUEATDiety > 0)
                {
                    lblAustriaDiety.IsEnabled = true;
                    txtDietyKwotaEuroAT.IsEnabled = true;
                    lblDniDietyAT.Visibility = Visibility.Collapsed;
                    txtDniDietyAT.Visibility = Visibility.Collapsed;
                }
                else
                {
                    lblAustriaDiety.IsEnabled = false;
                    txtDietyKwotaEuroAT.IsEnabled = false;
                    lblDniDietyAT.Visibility = Visibility.Collapsed;
                    txtDniDietyAT.Visibility = Visibility.Collapsed;
                }
                if (Midas.Properties.Settings.Default.UstUEATNocleg > 0)
                {
                    lblAustriaNoclegi.IsEnabled = true;
                    txtNoclegiKwotaEuroAT.IsEnabled = true;
                    if (Midas.Properties.Settings.Default.UstUEATNocleg == 5)
                    {
                        lblDniNoclegiAT.Visibility = Visibility.Visible;
                        txtDniNoclegiAT.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        lblDniNoclegiAT.Visibility = Visibility.Collapsed;
                        txtDniNoclegiAT.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    lblAustriaNoclegi.IsEnabled = false;
                    txtNoclegiKwotaEuroAT.IsEnabled = false;
                    lblDniNoclegiAT.Visibility = Visibility.Collapsed;
                    txtDniNoclegiAT.Visibility = Visibility.Collapsed;
                }
                cmbDietyATZloty.ItemsSource = walutaZLEU;
                cmbNoclegiATZloty.ItemsSource = walutaZLEU;
                // As in the other steps, a negative stored index means none was chosen yet; 1
                // selects "€".
                if (Midas.Properties.Settings.Default.WalutaDietyAT < 0)
                    Midas.Properties.Settings.Default.WalutaDietyAT = 1;        // nie ustawiane wcześniej
                if (Midas.Properties.Settings.Default.WalutaRyczaltyNoclegAT < 0)
                    Midas.Properties.Settings.Default.WalutaRyczaltyNoclegAT = 1;
                cmbDietyATZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaDietyAT;
                cmbNoclegiATZloty.SelectedIndex = Midas.Properties.Settings.Default.WalutaRyczaltyNoclegAT;
            }
        }
        /// <summary>
        /// Fills only the worked time and the period for tabWlochy. This tab has no amount, day or
        /// currency inputs here.
        /// </summary>
        private void UstawWlochy(bool Wlochy, int minutyWlochy, DateTime start, DateTime stop)
        {
            if (!Wlochy)
                tabWlochy.Visibility = Visibility.Hidden;
            else
            {
                tabWlochy.Visibility = Visibility.Visible;
                ileMinutWlochy = minutyWlochy;
                int godziny = ileMinutWlochy / 60;
                txtGodzinyPracyIT.Text = godziny.ToString();
                txtMinutyPracyIT.Text = (ileMinutWlochy - godziny * 60).ToString();
                lblOkresIT.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
            }
        }
        /// <summary>
        /// Same as UstawWlochy, but for tabHolandia and the NL boxes.
        /// </summary>
        private void UstawHolandie(bool Holandia, int minutyHolandia, DateTime start, DateTime stop)
        {
            if (!Holandia)
                tabHolandia.Visibility = Visibility.Hidden;
            else
            {
                tabHolandia.Visibility = Visibility.Visible;
                ileMinutHolandia = minutyHolandia;
                int godziny = ileMinutHolandia / 60;
                txtGodzinyPracyNL.Text = godziny.ToString();
                txtMinutyPracyNL.Text = (ileMinutHolandia - godziny * 60).ToString();
                lblOkresNL.Content = "od: " + start.ToShortDateString() + " do: " + stop.ToShortDateString();
            }
        }

        /// <summary>
        /// Reads the boxes of every tab, including hidden ones, so the fields for countries not
        /// shown take whatever those boxes hold. Each time pair is joined as hours * 60 + minutes;
        /// for example, "7" and "45" give 465. All parsing goes through the Pomocnicze helpers.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            // odczyt danych
            ileMinutNiemcy = Pomocnicze.ObjectToInt(txtGodzinyPracy.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracy.Text);
            kwotaDietyDE = Pomocnicze.ObjectToDouble(txtDietyKwotaEuro.Text);
            kwotaNoclegiDE = Pomocnicze.ObjectToDouble(txtNoclegiKwotaEuro.Text);
            ileMinutNorwegia = Pomocnicze.ObjectToInt(txtGodzinyPracyNO.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyNO.Text);
            kwotaDietyNO = Pomocnicze.ObjectToDouble(txtDietyKwotaNO.Text);
            kwotaNoclegiNO = Pomocnicze.ObjectToDouble(txtNoclegiKwotaNO.Text);
            kwotaDietyFR = Pomocnicze.ObjectToDouble(txtDietyKwotaFR.Text);
            kwotaNoclegiFR = Pomocnicze.ObjectToDouble(txtNoclegiKwotaFR.Text);
            ileMinutAustria = Pomocnicze.ObjectToInt(txtGodzinyPracyAT.Text)*60 + Pomocnicze.ObjectToInt(txtMinutyPracyAT.Text);
            kwotaDietyAT = Pomocnicze.ObjectToDouble(txtDietyKwotaEuroAT.Text);
            kwotaNoclegiAT = Pomocnicze.ObjectToDouble(txtNoclegiKwotaEuroAT.Text);
            ileMinutWlochy = Pomocnicze.ObjectToInt(txtGodzinyPracyIT.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyIT.Text);
            ileMinutHolandia = Pomocnicze.ObjectToInt(txtGodzinyPracyNL.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyNL.Text);
            ileMinutFrancja = Pomocnicze.ObjectToInt(txtGodzinyPracyFR.Text)*60 + Pomocnicze.ObjectToInt(txtMinutyPracyFR.Text);
            // Read exactly as the user left it. The minimum-of-worked-time rule applies only in
            // the constructor.
            ileMinutFrancjaAmplituda = Pomocnicze.ObjectToInt(txtGodzinyAmplitudaFR.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyAmplitudaFR.Text);
            ileMinutFrancjaN25 = Pomocnicze.ObjectToInt(txtGodzinyPracyFRN25.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyFRN25.Text);
            ileMinutFrancjaN50 = Pomocnicze.ObjectToInt(txtGodzinyPracyFRN50.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyFRN50.Text);
            ileMinutFrancjaNiS = Pomocnicze.ObjectToInt(txtGodzinyPracyFRNiS.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyFRNiS.Text);
            ileMinutFrancjaNocne = Pomocnicze.ObjectToInt(txtGodzinyPracyFRNocne.Text) * 60 + Pomocnicze.ObjectToInt(txtMinutyPracyFRNocne.Text);
            // Day counts are read even when their boxes are collapsed.
            dniDietyDE = Pomocnicze.ObjectToInt(txtDniDiety.Text);
            dniNoclegiDE = Pomocnicze.ObjectToInt(txtDniNoclegi.Text);
            dniDietyAT = Pomocnicze.ObjectToInt(txtDniDietyAT.Text);
            dniNoclegiAT = Pomocnicze.ObjectToInt(txtDniNoclegiAT.Text);
            // A combo with no selection (-1) leaves the stored index unchanged.
            if (cmbDietyEuroZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaDietyDE = cmbDietyEuroZloty.SelectedIndex;
            if (cmbNoclegiEuroZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaRyczaltyNoclegDE = cmbNoclegiEuroZloty.SelectedIndex;
            if (cmbDietyNOZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaDietyNO = cmbDietyNOZloty.SelectedIndex;
            if (cmbNoclegiNOZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaRyczaltyNoclegNO = cmbNoclegiNOZloty.SelectedIndex;
            if (cmbDietyFRZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaDietyFR = cmbDietyFRZloty.SelectedIndex;
            if (cmbNoclegiFRZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaRyczaltyNoclegFR = cmbNoclegiFRZloty.SelectedIndex;
            if (cmbDietyATZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaDietyAT = cmbDietyATZloty.SelectedIndex;
            if (cmbNoclegiATZloty.SelectedIndex >= 0)
                Midas.Properties.Settings.Default.WalutaRyczaltyNoclegAT = cmbNoclegiATZloty.SelectedIndex;
            // Save also stores any default of 1 that the constructor wrote into a currency
            // setting.
            Midas.Properties.Settings.Default.Save();
            // Set before Close so the caller sees true once the window returns.
            ok = true;
            Close();
        }
        /// <summary>
        /// Replaces the box text with what Pomocnicze.PoprawkaTextBoxa returns for the sender.
        /// txtLiczbaInt_TextChanged differs only by passing true, and txtGodzinyPracy_TextChanged
        /// calls PoprawkaTextBoxaInt instead.
        /// </summary>
        private void txtLiczba_TextChanged(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Text = Pomocnicze.PoprawkaTextBoxa(sender, false);
        }
        private void txtLiczbaInt_TextChanged(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Text = Pomocnicze.PoprawkaTextBoxa(sender, true);
        }
        private void txtGodzinyPracy_TextChanged(object sender, RoutedEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Text = Pomocnicze.PoprawkaTextBoxaInt(sender);
        }

        /// <summary>
        /// Serves both EU combos of the DE tab. The notice shows while either the diet combo or the
        /// lodging combo is at index 0 ("zł"), and it clears only when neither is.
        /// </summary>
        private void cmbWalutaEU_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbDietyEuroZloty.SelectedIndex == 0 || cmbNoclegiEuroZloty.SelectedIndex == 0)
            {
                lblUwagaPrzeliczamyNaEuro.Content = "UWAGA: Kwota podana w złotówkach zostanie przeliczona na euro wg kursu podanego w ustawieniach";
                lblUwagaPrzeliczamyNaEuro2.Content = "oraz w tej walucie zapisana do bazy.";
            }
            else
            {
                lblUwagaPrzeliczamyNaEuro.Content = "";
                lblUwagaPrzeliczamyNaEuro2.Content = "";
            }
        }

        /// <summary>
        /// The same rule as cmbWalutaEU_SelectionChanged, applied to the two NOK combos and their
        /// notice labels.
        /// </summary>
        private void cmbWalutaNOK_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbDietyNOZloty.SelectedIndex == 0 || cmbNoclegiNOZloty.SelectedIndex == 0)
            {
                lblUwagaPrzeliczamyNaNOK.Content = "UWAGA: Kwota podana w złotówkach zostanie przeliczona na NOK wg kursu podanego w ustawieniach";
                lblUwagaPrzeliczamyNaNOK2.Content = "oraz w tej walucie zapisana do bazy.";
            }
            else
            {
                lblUwagaPrzeliczamyNaNOK.Content = "";
                lblUwagaPrzeliczamyNaNOK2.Content = "";
            }

        }

        /// <summary>
        /// Recalculates the France overtime boxes from the amplituda boxes, not from the ileMinut
        /// fields, which change only on confirm. 9120 minutes is 152 hours and 11160 minutes is 186
        /// hours. Up to 152 hours nothing is set. Between the two limits, the hours above 152 go to
        /// N25 together with the leftover minutes. Above 186 hours, N25 is capped at 34 and the
        /// rest goes to N50 together with the minutes.
        /// </summary>
        private void ObliczNadgodz_Click(object sender, RoutedEventArgs e)
        {
            // Cleared first so that an amplituda lower than the previous one leaves no old values
            // behind.
            txtGodzinyPracyFRN50.Text = "0";
            txtMinutyPracyFRN50.Text = "0";
            txtGodzinyPracyFRN25.Text = "0";
            txtMinutyPracyFRN25.Text = "0";
            int amplituda = Midas.Pomocnicze.ObjectToInt(txtGodzinyAmplitudaFR.Text) * 60 + Midas.Pomocnicze.ObjectToInt(txtMinutyAmplitudaFR.Text);
            int godziny = amplituda / 60;
            int minuty = amplituda - godziny * 60;
            // For example, 190 h 30 min (11430) gives n25 = min(38, 34) = 34 and n50 = max(4, 0) =
            // 4, so N25 shows 34:0 and N50 shows 4:30. 160 h 15 min (9615) gives N25 8:15 and N50
            // 0:0.
            int n25 = Math.Min(godziny - 152, 34);
            int n50 = Math.Max(godziny - 186, 0);
            // The N25 hours are written for any amplituda of at least 152 hours, even when it also
            // passes 186 hours.
            if (amplituda >= 9120)
            {
                txtGodzinyPracyFRN25.Text = n25.ToString();
            }
            // The leftover minutes go to only one band: to N50 once the amplituda is above 186
            // hours, otherwise to N25. Exactly 186 h 0 min (11160) takes the else branch and gives
            // N25 34:0. 186 h 30 min gives N25 34:0 and N50 0:30, since n50 is max(0, 0).
            if (amplituda > 11160)
            {
                txtGodzinyPracyFRN50.Text = n50.ToString();
                txtMinutyPracyFRN50.Text = minuty.ToString();
            }
            else if (amplituda >= 9120)
            {
                txtMinutyPracyFRN25.Text = minuty.ToString();
            }
        }

        /// <summary>
        /// The same notice rule for the two France combos, which use walutaZLEU.
        /// </summary>
        private void cmbWalutaFR_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbNoclegiFRZloty.SelectedIndex == 0 || cmbDietyFRZloty.SelectedIndex == 0)
            {
                lblUwagaPrzeliczamyNaFREU.Content = "UWAGA: Kwota podana w złotówkach zostanie przeliczona na euro wg kursu podanego w ustawieniach";
                lblUwagaPrzeliczamyNaFREU2.Content = "oraz w tej walucie zapisana do bazy.";
            }
            else
            {
                lblUwagaPrzeliczamyNaFREU.Content = "";
                lblUwagaPrzeliczamyNaFREU2.Content = "";
            }
        }

        /// <summary>
        /// The same notice rule for the two AT combos, with its own pair of labels.
        /// </summary>
        private void cmbWalutaEUAT_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cmbNoclegiATZloty.SelectedIndex == 0 || cmbDietyATZloty.SelectedIndex == 0)
            {
                lblUwagaPrzeliczamyNaEuroAT.Content = "UWAGA: Kwota podana w złotówkach zostanie przeliczona na euro wg kursu podanego w ustawieniach";
                lblUwagaPrzeliczamyNaEuro2AT.Content = "oraz w tej walucie zapisana do bazy.";
            }
            else
            {
                lblUwagaPrzeliczamyNaEuroAT.Content = "";
                lblUwagaPrzeliczamyNaEuro2AT.Content = "";
            }
        }
    }
}
