/*
 * Shows the four categories of ZUS codes, one tab and one list box each, and lets the user add,
 * edit or delete a code through a shared connection. The selected tab's position plus one is the
 * category number (1 przyczyny, 2 swiadczenia, 3 zawodu, 4 pracy). The edit and delete paths use
 * that number to pick the chosen KodZUS from the matching assistant list. After any change that
 * reaches the database, the same three steps run: reload assistant.kodyzBD with
 * Comms.WczytajKodyZUS, call RozbijKody, then rebind the list boxes with UzupelnijListy.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowSlownikiKodow.xaml
    /// </summary>
    public partial class WindowSlownikiKodow : Window
    {
        /// <summary>
        /// Connection supplied by the caller; it is passed to every WindowKodZUS dialog and used
        /// directly for deletes and reloads.
        /// </summary>
        SqlCeConnection con;
        public ZUSAssistant assistant;


        /// <summary>
        /// Lists are bound right away, so za must already hold its zk* lists when the window is
        /// built.
        /// </summary>
        public WindowSlownikiKodow(ZUSAssistant za, SqlCeConnection connection)
        {
            InitializeComponent();

            con = connection;
            assistant = za;
            UzupelnijListy(assistant);
        }

        private void btnKZDodaj_Click(object sender, RoutedEventArgs e)
        {
            // Tab position 0 to 3 becomes category 1 to 4; the dialog receives this number so it
            // knows which category the new code belongs to.
            int index = tcSlownik.SelectedIndex + 1;

            // A null element with false opens the dialog for a new code; btnKZZmien_Click passes
            // the selected code and true instead.
            WindowKodZUS win = new WindowKodZUS(con, null, index, false);
            win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            win.ShowDialog();

            // Only a dialog that set save triggers a reload, so cancelling leaves the assistant
            // and the lists as they were.
            if (win.save)
            {
                assistant.kodyzBD = Comms.WczytajKodyZUS(con);
                assistant.RozbijKody();
                UzupelnijListy(assistant);
            }
        }

        /// <summary>
        /// Returns true only when the current tab is one of the four known categories and its list
        /// box has a selection (SelectedIndex is not -1); the delete and edit handlers stop early
        /// on false.
        /// </summary>
        private bool Wolno()
        {
            int index = tcSlownik.SelectedIndex + 1;

            switch (index)
            {
                case 1:
                    if (lbxKZKSKodyPrzyczyny.SelectedIndex == -1)
                        return false;
                    else
                        return true;

                case 2:
                    if (lbxKZKSKody.SelectedIndex == -1)
                        return false;
                    else
                        return true;

                case 3:
                    if (lbxKZKSKodyZawodu.SelectedIndex == -1)
                        return false;
                    else
                        return true;

                case 4:
                    if (lbxKZKSKodyPracy.SelectedIndex == -1)
                        return false;
                    else
                        return true;

                default:
                    return false;
            }
        }

        private void btnKZUsun_Click(object sender, RoutedEventArgs e)
        {
            if (Wolno() == false)
                return;

            int index = tcSlownik.SelectedIndex + 1;

            KodZUS element;

            SqlCeCommand command;

            switch (index)
            {
                case 1:
                    // The list box position indexes assistant.kodyPrzyczyny etc., while the box
                    // itself displays za.zkPrzyczyny etc., so each pair of lists must keep the
                    // same order and length for the right code to be picked.
                    element = assistant.kodyPrzyczyny[lbxKZKSKodyPrzyczyny.SelectedIndex];
                    break;
                case 2:
                    element = assistant.kodySwiadczenia[lbxKZKSKody.SelectedIndex];
                    break;
                case 3:
                    element = assistant.kodyZawodu[lbxKZKSKodyZawodu.SelectedIndex];
                    break;
                case 4:
                    element = assistant.kodyPracy[lbxKZKSKodyPracy.SelectedIndex];
                    break;
                // Wolno has already rejected unknown tabs, so this branch is not reached after the
                // guard above.
                default:
                    element = null;
                    break;
            }


            // Deletes the row by its ID through a parameter, with no confirmation step, then
            // refreshes exactly as after a saved dialog.
            command = new SqlCeCommand("Delete from KodyZus where ID = @id;", con);
            command.Parameters.AddWithValue("@id", element.ID);
            command.ExecuteNonQuery();
            assistant.kodyzBD = Comms.WczytajKodyZUS(con);
            assistant.RozbijKody();
            UzupelnijListy(assistant);
        }

        private void btnKZZmien_Click(object sender, RoutedEventArgs e)
        {
            if (Wolno() == false)
                return;

            int index = tcSlownik.SelectedIndex + 1;

            KodZUS element;

            switch (index)
            {
                case 1:
                    element = assistant.kodyPrzyczyny[lbxKZKSKodyPrzyczyny.SelectedIndex];
                    break;
                case 2:
                    element = assistant.kodySwiadczenia[lbxKZKSKody.SelectedIndex];
                    break;
                case 3:
                    element = assistant.kodyZawodu[lbxKZKSKodyZawodu.SelectedIndex];
                    break;
                case 4:
                    element = assistant.kodyPracy[lbxKZKSKodyPracy.SelectedIndex];
                    break;
                default:
                    element = null;
                    break;
            }

            // Unlike adding, the selected code and true are passed, so the dialog works on the
            // existing entry.
            WindowKodZUS win = new WindowKodZUS(con, element, index, true);
            win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            win.ShowDialog();

            if (win.save)
            {
                assistant.kodyzBD = Comms.WczytajKodyZUS(con);
                assistant.RozbijKody();
                UzupelnijListy(assistant);
            }

        }

        /// <summary>
        /// Rebinds all four list boxes to the assistant's current zk* lists, so it can be called
        /// again after every reload.
        /// </summary>
        private void UzupelnijListy(ZUSAssistant za)
        {
            // ItemsSource is cleared first because WPF does not allow Items.Clear on a list box
            // whose ItemsSource is set; it also forces a rebind when the same list instance is
            // assigned again.
            lbxKZKSKody.ItemsSource = null;
            lbxKZKSKodyPracy.ItemsSource = null;
            lbxKZKSKodyPrzyczyny.ItemsSource = null;
            lbxKZKSKodyZawodu.ItemsSource = null;

            lbxKZKSKodyPracy.Items.Clear();
            lbxKZKSKodyPrzyczyny.Items.Clear();
            lbxKZKSKodyZawodu.Items.Clear();
            lbxKZKSKody.Items.Clear();

            // These targets mirror Wolno's numbering: swiadczenia in lbxKZKSKody, pracy, przyczyny
            // and zawodu in their named boxes.
            lbxKZKSKody.ItemsSource = za.zkSwiadczenia;
            lbxKZKSKodyPracy.ItemsSource = za.zkPracy;
            lbxKZKSKodyPrzyczyny.ItemsSource = za.zkPrzyczyny;
            lbxKZKSKodyZawodu.ItemsSource = za.zkZawodu;
        }

    }
}
