/*
 * Shows a dialog that, depending on the mode passed to its constructor, checks the current
 * password against the stored application setting, sets a new one, changes it or clears it. The
 * constructor fixes the mode and shapes the layout. btnZatwierdz_Click validates the fields in a
 * set order and writes HasloPIN and CzyHasloPIN back to the settings. Window_Closed reports a
 * cancelled action. A successful confirm sets DialogResult to true, so a caller can tell whether
 * the password step passed.
 */
using System;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowHasloPIN.xaml
    /// </summary>
    public partial class WindowHasloPIN : Window
    {
        /// <summary>
        /// Each mode decides which fields are checked and what is written: wylaczenieHasla clears
        /// the stored password, wlaczenieHasla stores a new one, zmianaHasla replaces it after
        /// checking the old one, and podanieHasla only checks it.
        /// </summary>
        public enum HasloPinTryb
        {
            wylaczenieHasla,
            wlaczenieHasla,
            zmianaHasla,
            podanieHasla
        };

        /// <summary>
        /// Set once in a constructor and read by every handler, so layout, validation, saving and
        /// the cancel message all follow the same mode.
        /// </summary>
        HasloPinTryb TRYB;

        /// <summary>
        /// Leaves visibility, title and height as the XAML declares them, since the per-mode layout
        /// switch lives only in the other constructor.
        /// </summary>
        public WindowHasloPIN()
        {
            TRYB = HasloPinTryb.zmianaHasla;
            InitializeComponent();
        }

        public WindowHasloPIN(HasloPinTryb tryb)
        {
            // InitializeComponent must run before the switch, because the named controls it
            // changes do not exist until it does.
            InitializeComponent();
            TRYB = tryb;
            switch (TRYB)
            {
                case HasloPinTryb.wlaczenieHasla:
                    // Enabling needs no existing password, so the current-password row is hidden
                    // and only the two new-password boxes show.
                    lblAktualneHaslo.Visibility = System.Windows.Visibility.Hidden;
                    txtboxOLDHASLO.Visibility = System.Windows.Visibility.Hidden;
                    lblNoweHaslo.Visibility = System.Windows.Visibility.Visible;
                    lblNoweHaslo2.Visibility = System.Windows.Visibility.Visible;
                    pswboxHASLOPIN.Visibility = System.Windows.Visibility.Visible;
                    pswboxHASLOPIN2.Visibility = System.Windows.Visibility.Visible;
                    this.Title = "Ustawienie hasła edycji listy płac";
                    this.Height = 200 + 2;
                    break;
                case HasloPinTryb.wylaczenieHasla:
                case HasloPinTryb.podanieHasla:
                    // Both modes only need the current password, so the new-password rows are
                    // hidden.
                    lblNoweHaslo.Visibility = System.Windows.Visibility.Hidden;
                    lblNoweHaslo2.Visibility = System.Windows.Visibility.Hidden;
                    lblAktualneHaslo.Visibility = System.Windows.Visibility.Visible;
                    txtboxOLDHASLO.Visibility = System.Windows.Visibility.Visible;
                    pswboxHASLOPIN.Visibility = System.Windows.Visibility.Hidden;
                    pswboxHASLOPIN2.Visibility = System.Windows.Visibility.Hidden;
                    if (TRYB == HasloPinTryb.wylaczenieHasla)
                        this.Title = "Wyłączenie hasła edycji listy płac";
                    else
                        this.Title = "Podaj hasło w celu edycji płac";
                    // The shorter height fits the single visible row, where the 200 + 2 used by
                    // the other modes fits the password rows they show.
                    this.Height = 128 + 2;
                    break;
                case HasloPinTryb.zmianaHasla:
                    lblAktualneHaslo.Visibility = System.Windows.Visibility.Visible;
                    txtboxOLDHASLO.Visibility = System.Windows.Visibility.Visible;
                    lblNoweHaslo.Visibility = System.Windows.Visibility.Visible;
                    lblNoweHaslo2.Visibility = System.Windows.Visibility.Visible;
                    pswboxHASLOPIN.Visibility = System.Windows.Visibility.Visible;
                    pswboxHASLOPIN2.Visibility = System.Windows.Visibility.Visible;
                    this.Title = "Zmiana hasła edycji listy płac";
                    this.Height = 200 + 2;
                    break;
            }
        }

        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            string HasloPIN, HasloPIN2;
            // Every mode except wlaczenieHasla must first match the stored password. An empty box
            // is rejected before the comparison so the user gets a distinct message.
            if (TRYB == HasloPinTryb.zmianaHasla || TRYB == HasloPinTryb.wylaczenieHasla || TRYB == HasloPinTryb.podanieHasla)
            {
                HasloPIN = txtboxOLDHASLO.Password;
                if (HasloPIN.Length == 0)
                {
                    MessageBox.Show("Wprowadź hasło");
                    return;
                }
                // Exact, case-sensitive string comparison against the saved setting. Any mismatch
                // returns and leaves the dialog open for another try.
                if (HasloPIN != Properties.Settings.Default.HasloPIN)
                {
                    MessageBox.Show("Hasło niepoprawne");
                    return;
                }
            }

            // HasloPIN is reused for the new password from here on, since the old value is no
            // longer needed once checked.
            HasloPIN = pswboxHASLOPIN.Password;

            // Checks run in the order empty, empty repeat, mismatch, too short, and the first
            // failure returns. For example, "abc" typed twice passes the first three checks and
            // stops at the length rule, since 3 < 4.
            if (TRYB == HasloPinTryb.zmianaHasla || TRYB == HasloPinTryb.wlaczenieHasla)
            {
                HasloPIN2 = pswboxHASLOPIN2.Password;
                if (HasloPIN.Length == 0)
                {
                    MessageBox.Show("Wprowadź nowe hasło");
                    return;
                }
                if (HasloPIN2.Length == 0)
                {
                    MessageBox.Show("Powtórz hasło");
                    return;
                }
                if (HasloPIN != HasloPIN2)
                {
                    MessageBox.Show("Hasła niezgodne");
                    return;
                }
                if (HasloPIN.Length < 4)
                {
                    MessageBox.Show("Hasło musi się składać z przynajmniej czterech znaków");
                    return;
                }
            }

            // Settings change only after every check has passed. podanieHasla writes nothing and
            // only confirms.
            switch (TRYB)
            {
                case HasloPinTryb.wlaczenieHasla:
                    Properties.Settings.Default.HasloPIN = HasloPIN;
                    Properties.Settings.Default.CzyHasloPIN = 1;
                    MessageBox.Show("Hasło zostało ustawione.");
                    break;
                case HasloPinTryb.wylaczenieHasla:
                    MessageBox.Show("Hasło zostało wyłączone.");
                    // Clearing the password also sets CzyHasloPIN to 0, while the other writing
                    // modes set it to 1, so the flag and the stored password change together.
                    Properties.Settings.Default.HasloPIN = "";
                    Properties.Settings.Default.CzyHasloPIN = 0;
                    break;
                case HasloPinTryb.podanieHasla:
                    MessageBox.Show("Hasło podane poprawnie.");
                    break;
                case HasloPinTryb.zmianaHasla:
                    Properties.Settings.Default.HasloPIN = HasloPIN;
                    Properties.Settings.Default.CzyHasloPIN = 1;
                    MessageBox.Show("Hasło zostało zmienione.");
                    break;
            }

            // Save persists the settings for later runs. Setting DialogResult to true closes the
            // dialog and keeps Window_Closed from showing a cancel message.
            Properties.Settings.Default.Save();
            this.DialogResult = true;
            this.Close();
        }

        private void btnAnuluj_Click(object sender, RoutedEventArgs e)
        {
            // A false result makes Window_Closed show this mode's not-done message.
            this.DialogResult = false;
            this.Close();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Only a false result triggers the message, so a successful confirm, which sets true,
            // closes silently. A modal dialog closed from its title bar without a result also ends
            // with false.
            if (this.DialogResult == false)
            {
                switch (TRYB)
                {
                    case HasloPinTryb.podanieHasla:
                        MessageBox.Show("Nie podano poprawnego hasła. Akcja anulowana");
                        break;
                    case HasloPinTryb.wlaczenieHasla:
                        MessageBox.Show("Hasło  nie zostało ustawione");
                        break;
                    case HasloPinTryb.wylaczenieHasla:
                        MessageBox.Show("Hasło nie zostało wyłączone");
                        break;
                    case HasloPinTryb.zmianaHasla:
                        MessageBox.Show("Hasło nie zostało zmienione");
                        break;
                }
            }
        }
    }
}
