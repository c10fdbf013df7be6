/*
 * A WPF dialog for choosing or adding a company database. It lists .sdf file names kept in the
 * user-scoped Bazy setting. The constructors that take no owner first rebuild that list from the
 * files in the shared application-data folder, capped at limitBaz. The window hands its result
 * back through public fields: aktywnaBazaDanych for the chosen index, and nowa plus the company
 * fields for a new database.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows;

namespace Midas {
    
    
    /// <summary>
    /// Interaction logic for WindowDBaseSelection.xaml
    /// </summary>
    public partial class WindowDBaseSelection : Window {
        
        /// <summary>
        /// Maximum number of databases to list or allow; the add controls are enabled only while
        /// Bazy.Count is below it.
        /// </summary>
        public int limitBaz;
        /// <summary>
        /// Set to true only by btnDodaj_Click, to tell the caller that a new entry was appended
        /// instead of an existing one chosen.
        /// </summary>
        public bool nowa;
        public string nazwaFirmy;
        public string nipFirmy;
        public string regonFirmy;
        public string applicationName;
        /// <summary>
        /// Stays -1 until a choice is made, so a caller can tell that the window closed without a
        /// selection.
        /// </summary>
        public int aktywnaBazaDanych = -1;

        public WindowDBaseSelection() {
            InitializeComponent();
            ZnajdzBazyDanych();
            WczytajBazy();
        }

        public WindowDBaseSelection(int iloscBaz) {
            limitBaz = iloscBaz;
            InitializeComponent();
            ZnajdzBazyDanych();
            WczytajBazy();
        }

        /// <summary>
        /// Skips the folder scan and shows whatever Bazy already holds.
        /// </summary>
        public WindowDBaseSelection(Window owner) {
            Owner = owner;
            InitializeComponent();
            WczytajBazy();
        }

        /// <summary>
        /// Replaces Bazy with an empty collection and saves it before scanning, so only files that
        /// exist now are listed. With limitBaz left at 0, as in the parameterless constructor, the
        /// check licznik &lt;= 0 fails and no names are added.
        /// </summary>
        public void ZnajdzBazyDanych() {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string nazwa = GetCompanyName(Assembly.GetExecutingAssembly());
            folder = folder + "\\" + nazwa + "\\Midas";
            Midas.Properties.Settings.Default.Bazy = new StringCollection();
            Midas.Properties.Settings.Default.Bazy.Clear();
            Midas.Properties.Settings.Default.Save();
            int licznik = 1;
            if (!Directory.Exists(folder)) {
                Directory.CreateDirectory(folder);
            }
            foreach (string plik in Directory.GetFiles(folder, "*.sdf")) {
                if (licznik <= limitBaz) {
                    // Keeps only the file name after the last backslash, so Bazy holds names
                    // rather than full paths.
                    nazwa = plik.Substring(plik.LastIndexOf("\\") + 1);
                    Midas.Properties.Settings.Default.Bazy.Add(nazwa);
                    licznik++;
                }
            }
            Midas.Properties.Settings.Default.Save();
        }

        public static string GetCompanyName(Assembly assembly) {
            string company = string.Empty;
            object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true);
            if (attributes != null && attributes.Length > 0) {
                AssemblyCompanyAttribute attribute = attributes[0] as AssemblyCompanyAttribute;
                if (attribute != null) {
                    company = attribute.Company;
                }
            }
            return company;
        }

        public void WczytajBazy() {
            cmbFirmy.Items.Clear();
            if (Midas.Properties.Settings.Default.Bazy == null) {
                Midas.Properties.Settings.Default.Bazy = new StringCollection();
            }
            for (int i = 0; i < Midas.Properties.Settings.Default.Bazy.Count; i++) {
                cmbFirmy.Items.Add(Midas.Properties.Settings.Default.Bazy[i]);
            }
            cmbFirmy.SelectedIndex = 0;
            // Example: with 3 listed databases and limitBaz 5, the add button and input boxes are
            // enabled; with 5 they are disabled.
            bool moznaDodac = Midas.Properties.Settings.Default.Bazy.Count < limitBaz;
            btnDodaj.IsEnabled = moznaDodac;
            txtNameBazy.IsEnabled = moznaDodac;
            txtNameFirmy.IsEnabled = moznaDodac;
            txtNIPFirmy.IsEnabled = moznaDodac;
            txtREGONFirmy.IsEnabled = moznaDodac;
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e) {
            if (Midas.Properties.Settings.Default.Bazy == null) {
                Midas.Properties.Settings.Default.Bazy = new StringCollection();
            }
            if (txtNameFirmy.Text == "" || txtNIPFirmy.Text == "" || txtREGONFirmy.Text == "") {
                MessageBox.Show("Należy wprowadzić Nazwę firmy, NIP i REGON");
                return;
            }
            if (txtNameBazy.Text == "") {
                txtNameBazy.Text = NazwaNowa();
            }
            Midas.Properties.Settings.Default.Bazy.Add(txtNameBazy.Text);
            Midas.Properties.Settings.Default.Save();
            nazwaFirmy = txtNameFirmy.Text;
            nipFirmy = txtNIPFirmy.Text;
            regonFirmy = txtREGONFirmy.Text;
            // The combo box was not refreshed, so its count equals the index the appended entry
            // has in Bazy. For example, 2 existing items give index 2.
            aktywnaBazaDanych = cmbFirmy.Items.Count;
            nowa = true;
            Close();
        }

        private bool CzyJuzJest(string s) {
            for (int i = 0; i < cmbFirmy.Items.Count; i++) {
                if (s == cmbFirmy.Items[i].ToString()) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds "baza" plus the item count and appends "1" while that name is already listed. For
        /// example, with 2 items including "baza2", the result is "baza21". After more than
        /// Items.Count appends it stops and returns the current name.
        /// </summary>
        private string NazwaNowa() {
            string nazwa = "baza" + cmbFirmy.Items.Count.ToString();
            int proby = 0;
            while (CzyJuzJest(nazwa)) {
                nazwa += "1";
                proby++;
                if (proby > cmbFirmy.Items.Count) {
                    break;
                }
            }
            return nazwa;
        }

        private void btnWybierz_Click(object sender, RoutedEventArgs e) {
            aktywnaBazaDanych = cmbFirmy.SelectedIndex;
            // SelectedIndex -1 means nothing is selected, so the window stays open and shows a
            // warning.
            if (cmbFirmy.SelectedIndex != -1) {
                Close();
                return;
            }
            MessageBox.Show("Musisz wybrać bazę", "Uwaga", MessageBoxButton.OK);
        }

        private void Window_Closing(object sender, CancelEventArgs e) {
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            WczytajBazy();
        }

        private void btnKopiuj_Click(object sender, RoutedEventArgs e) {
            // This path uses applicationName, not the fixed "Midas" folder that ZnajdzBazyDanych
            // scans.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                + "\\" + GetCompanyName(Assembly.GetExecutingAssembly())
                + "\\" + applicationName + "\\";
            string zrodlo = folder + cmbFirmy.SelectedItem;
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Title = "Select XML file";
            dialog.Filter = "Plik bazy danych|*.sdf";
            dialog.ShowDialog();
            // FileName stays empty when the dialog is cancelled. Otherwise the copy overwrites any
            // existing file at the target path.
            if (dialog.FileName != "") {
                File.Copy(zrodlo, dialog.FileName, true);
            }
        }
    }
}
