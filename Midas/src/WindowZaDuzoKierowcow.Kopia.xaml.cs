/*
 * Lists the .sdf database files in the application's CommonApplicationData folder and counts
 * Kierowcy rows in each and across all of them. The user can trim drivers or whole databases until
 * the total fits limitKierowcow, then choose which database to continue with.
 * Properties.Settings.Default.Bazy is the shared state: ZnajdzBazyDanych rebuilds it from disk,
 * ListaBazDanych binds it to both the list box and the combo, and its positions are the indices
 * passed to Pomocnicze.WczytajConnectionString. After closing, the caller reads dalej and
 * aktywnaBazaDanych, plus the company fields when a database was added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using System.Reflection;
using System.Data.SqlServerCe;
using System.Collections.Specialized;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowZaDuzoKierowcow.xaml
    /// </summary>
    public partial class WindowZaDuzoKierowcow : Window
    {
        /// <summary>
        /// Drivers of the database selected in lbxBazyDanych, in the same order as listaNazwisk, so
        /// a list box index maps straight to a driver.
        /// </summary>
        List<Kierowca> kierowcy = new List<Kierowca>();
        List<string> listaNazwisk = new List<string>();
        List<string> listaBazDanych = new List<string>();

        public bool isDemo;
        /// <summary>
        /// Becomes true only when the user leaves through Zatwierdz or Wybierz with a database
        /// chosen.
        /// </summary>
        public bool dalej;
        public string applicationName;
        public int limitBaz; 
        public int limitKierowcow;
        /// <summary>
        /// Index into Bazy of the chosen database; -1 or the constructor's value until a choose
        /// button overwrites it with the combo index.
        /// </summary>
        public int aktywnaBazaDanych = -1;

        public bool nowa;
        public string nazwaFirmy;
        public string nipFirmy;
        public string regonFirmy;

        public WindowZaDuzoKierowcow()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Stores mode, application name, active index and limit, then loads and counts at once.
        /// The parameterless constructor skips this and leaves the limit at 0.
        /// </summary>
        public WindowZaDuzoKierowcow(bool demo, string application, int aktywna, int limit)
        {
            InitializeComponent();
            isDemo = demo;
            applicationName = application;
            aktywnaBazaDanych = aktywna;
            limitKierowcow = limit;

            KontrolaIlosci();
        }

        /// <summary>
        /// Rediscovers the files, rebinds the lists and refreshes the labels. Right after rebinding
        /// no database is selected, so SelectedIndex is -1 and the per-database label shows the
        /// overall total too.
        /// </summary>
        public void KontrolaIlosci()
        {
            ZnajdzBazyDanych();
            ListaBazDanych();
            lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
            lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(lbxBazyDanych.SelectedIndex).ToString();

            int ilu = IluJestKierowcow(-1);

            // Shown as total/limit, e.g. 12/10 when there are two drivers too many.
            lbllosc.Content = ilu.ToString() + "/" + limitKierowcow;

        }

        /// <summary>
        /// Bazy is replaced and saved empty first, so names of deleted files do not survive. It is
        /// then refilled with the bare file name (extension kept) of every .sdf in the folder and
        /// saved again.
        /// </summary>
        public void ZnajdzBazyDanych()
        {
            //ścieżka do folderu aplikacji z bazami
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string firma = Pomocnicze.WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly());
            path = path + "\\" + firma + "\\Midas";
            Properties.Settings.Default.Bazy = new StringCollection();
            Properties.Settings.Default.Bazy.Clear();
            Properties.Settings.Default.Save();


            int x = 1;

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            foreach (string file in Directory.GetFiles(path, "*.sdf"))
            {
                // Keeps only the part after the last backslash, e.g. baza1.sdf from the full path.
                firma = file.Substring(file.LastIndexOf("\\") + 1);
                Properties.Settings.Default.Bazy.Add(firma);

                x++;

            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Drivers are loaded and counts refreshed only for a real selection; clearing the
        /// selection leaves the previous driver list shown.
        /// </summary>
        private void lbxBazyDanych_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lbxBazyDanych.SelectedIndex != -1)
            {
                string myConnectionString = Pomocnicze.WczytajConnectionString(lbxBazyDanych.SelectedIndex, applicationName, isDemo);
                ListyKierowcow(myConnectionString);

                lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
                lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(lbxBazyDanych.SelectedIndex).ToString();


            }

        }

        /// <summary>
        /// Opens the given database, reads its drivers through WczytajKierowcow and rebuilds the
        /// name list from them.
        /// </summary>
        private void ListyKierowcow(string conString)
        {
            SqlCeConnection myConnect = new SqlCeConnection(conString);

            myConnect.Open();

            kierowcy = Pomocnicze.WczytajKierowcow(1, 0, myConnect);

            myConnect.Close();

            ListaNazwisk(kierowcy);
        }

        private void ListaNazwisk(List<Kierowca> lista)
        {
            listaNazwisk.Clear();

            for (int i = 0; i < lista.Count; i++)
            {
                listaNazwisk.Add(lista[i].imie + " " + lista[i].nazwisko);
            }

            // Resetting to null first makes the list box pick up the refilled list, because the
            // same List instance is assigned again.
            lbxKierowcy.ItemsSource = null;
            lbxKierowcy.ItemsSource = listaNazwisk;
            lbxKierowcy.SelectedIndex = -1;

        }

        /// <summary>
        /// Both controls share listaBazDanych, and the combo is preselected to the first database.
        /// </summary>
        private void ListaBazDanych()
        {
            if (Properties.Settings.Default.Bazy == null) { Properties.Settings.Default.Bazy = new StringCollection(); }

            listaBazDanych.Clear();

            for (int i = 0; i < Properties.Settings.Default.Bazy.Count; i++)
            {
                listaBazDanych.Add(Properties.Settings.Default.Bazy[i]);
            }

            lbxBazyDanych.ItemsSource = null;
            lbxBazyDanych.ItemsSource = listaBazDanych;

            cmbFirmy.ItemsSource = null;
            cmbFirmy.ItemsSource = listaBazDanych;

            cmbFirmy.SelectedIndex = 0;


        }

        /// <summary>
        /// An index of -1 sums Count(*) of Kierowcy over every database in Bazy, opening each in
        /// turn; any other index counts that one database. KontrolaIstnieniaBazaDanych runs before
        /// each open.
        /// </summary>
        private int IluJestKierowcow(int index)
        {
            int ilosc = 0;
            string connectionString;

            SqlCeConnection myConnect;
            SqlCeCommand myCommand;

            string myConnectDB = Midas.Properties.Settings.Default.BazaCustomConnect;

            if (index == -1)
            {
                for (int i = 0; i < Properties.Settings.Default.Bazy.Count; i++)
                {
                    connectionString = Pomocnicze.WczytajConnectionString(i, applicationName, isDemo);
                    Pomocnicze.KontrolaIstnieniaBazaDanych(connectionString, aktywnaBazaDanych, applicationName);
                    //Create Connection to SQL Server 
                    myConnect = new SqlCeConnection(connectionString);
                    myConnect.Open();
                    myCommand = new SqlCeCommand("select Count(*) from Kierowcy", myConnect);

                    ilosc = ilosc + Pomocnicze.ObjectToInt(myCommand.ExecuteScalar());

                    myConnect.Close();
                }

            }
            else
            {
                connectionString = Pomocnicze.WczytajConnectionString(index, applicationName, isDemo);
                Pomocnicze.KontrolaIstnieniaBazaDanych(connectionString, aktywnaBazaDanych, applicationName);
                //Create Connection to SQL Server 
                myConnect = new SqlCeConnection(connectionString);
                myConnect.Open();
                myCommand = new SqlCeCommand("select Count(*) from Kierowcy", myConnect);

                ilosc = Pomocnicze.ObjectToInt(myCommand.ExecuteScalar());

                myConnect.Close();
            }

            return ilosc;

        }

        /// <summary>
        /// Deletes the selected driver with UsunKierowceFull in the selected database, reloads the
        /// list and recounts. KontrolaIlosci rebinds the database list and drops its selection, so
        /// the saved index is reapplied afterwards; this fires SelectionChanged and reloads that
        /// database's drivers.
        /// </summary>
        private void btnUsunPracownika_Click(object sender, RoutedEventArgs e)
        {
            if (lbxKierowcy.SelectedIndex != -1)
            {
                int aktywna = lbxBazyDanych.SelectedIndex;
                string connectionString = Pomocnicze.WczytajConnectionString(lbxBazyDanych.SelectedIndex, applicationName, isDemo);
                Pomocnicze.KontrolaIstnieniaBazaDanych(connectionString, aktywnaBazaDanych, applicationName);

                SqlCeConnection myConnect = new SqlCeConnection(connectionString);
                myConnect.Open();

                Pomocnicze.UsunKierowceFull(kierowcy[lbxKierowcy.SelectedIndex].ID, null, myConnect);

                ListyKierowcow(connectionString);

                myConnect.Close();

                lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
                lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(lbxBazyDanych.SelectedIndex).ToString();

                KontrolaIlosci();
                lbxBazyDanych.SelectedIndex = aktywna;
            }

        }

        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {

            dalej = false;
            this.Close();
        }

        /// <summary>
        /// The limit is inclusive: with a limit of 10, ten drivers pass and eleven show the
        /// warning. A database must also be picked in the combo before dalej is set.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            int ilu = IluJestKierowcow(-1);
            if (ilu > limitKierowcow) {
                MessageBox.Show("Zbyt wielu pracowników. Usuń nadmiarowe bazy danych lub rekordy i spróbuj ponownie"); return; }

            aktywnaBazaDanych = cmbFirmy.SelectedIndex;
            if (cmbFirmy.SelectedIndex != -1)
            {
                dalej = true;
                this.Close();
            }
            else { MessageBox.Show("Musisz wybrać bazę", "Uwaga", MessageBoxButton.OK); }
        }

        /// <summary>
        /// Same choice as Zatwierdz, but without the driver limit check.
        /// </summary>
        private void btnWybierz_Click(object sender, RoutedEventArgs e)
        {
            aktywnaBazaDanych = cmbFirmy.SelectedIndex;
            if (cmbFirmy.SelectedIndex != -1) { dalej = true; this.Close(); }
            else { MessageBox.Show("Musisz wybrać bazę", "Uwaga", MessageBoxButton.OK); }
        }

        /// <summary>
        /// Copies the combo's database file to a path chosen in a save dialog, overwriting any
        /// existing file. A cancelled dialog leaves FileName empty and nothing is copied.
        /// </summary>
        private void btnKopiuj_Click(object sender, RoutedEventArgs e)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Pomocnicze.WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly()) + @"\" + applicationName + @"\";
            if (cmbFirmy.SelectedItem == null) { return; }
            string source = path + cmbFirmy.SelectedItem;

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Title = "Select XML file";
            dialog.Filter = "Plik bazy danych|*.sdf";
            dialog.ShowDialog();

            if (dialog.FileName != "")
            {
                System.IO.File.Copy(source, dialog.FileName, true);

            }
        }

        /// <summary>
        /// Requires company name, NIP and REGON, registers a new database name, keeps the company
        /// data for the caller, and prepares the database through PrzygotujBazeDanych before
        /// rereading the folder.
        /// </summary>
        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            if (Properties.Settings.Default.Bazy == null) { Properties.Settings.Default.Bazy = new StringCollection(); }

            if (txtNameFirmy.Text == "" || txtNIPFirmy.Text == "" || txtREGONFirmy.Text == "")
            {
                MessageBox.Show("Należy wprowadzić Nazwę firmy, NIP i REGON");
                return;
            }

            if (txtNameBazy.Text == "")
            {
                txtNameBazy.Text = NazwaNowa();
            }

            Properties.Settings.Default.Bazy.Add(txtNameBazy.Text.ToString());
            Properties.Settings.Default.Save();

            int index = Properties.Settings.Default.Bazy.Count;
            nazwaFirmy = txtNameFirmy.Text;
            nipFirmy = txtNIPFirmy.Text;
            regonFirmy = txtREGONFirmy.Text;

            // The combo still shows the list from before the add, so its item count is the index
            // of the new entry; with two databases, the new one gets index 2.
            aktywnaBazaDanych = cmbFirmy.Items.Count;
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Pomocnicze.WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly()) + @"\" + applicationName + @"\";
            string sciezka = path + Properties.Settings.Default.Bazy[index - 1];

            Firma f = new Firma();
            Pomocnicze.PrzygotujBazeDanych(aktywnaBazaDanych, applicationName, isDemo, f);

            // Bazy is rebuilt from the .sdf files on disk, so the list shows the new database only
            // if a file exists for it.
            ZnajdzBazyDanych();
            ListaBazDanych();

        }

        /// <summary>
        /// Proposes "baza" plus the number of existing databases, e.g. baza3 when there are three.
        /// While the name is taken, a 1 is appended (baza31, baza311, ...), and the loop stops
        /// after Items.Count + 1 appends.
        /// </summary>
        private string NazwaNowa()
        {
            string nazwa = "baza" + cmbFirmy.Items.Count.ToString();

            int x = 0;

            while (CzyJuzJest(nazwa) == true)
            {
                nazwa = nazwa + "1";
                x++;            
                if (x > cmbFirmy.Items.Count) { break; }
            }

            return nazwa;

        }

        /// <summary>
        /// Exact, case-sensitive comparison with the combo entries, which are full file names
        /// including the extension; a name without ".sdf" matches its file too.
        /// </summary>
        private bool CzyJuzJest(string s)
        {
            for (int i = 0; i < cmbFirmy.Items.Count; i++)
            {
                if (s == cmbFirmy.Items[i].ToString() || s + ".sdf" == cmbFirmy.Items[i].ToString())
                {
                    return true;
                }
            }

            return false;
        } 

        /// <summary>
        /// Deletes the selected database's file from disk, then refreshes everything; the name list
        /// is rebuilt from the remaining files.
        /// </summary>
        private void btnUsunBaze_Click(object sender, RoutedEventArgs e)
        {
            if (lbxBazyDanych.SelectedItem == null) { return; }

            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Pomocnicze.WczytajCompanyName(System.Reflection.Assembly.GetExecutingAssembly()) + @"\" + applicationName + @"\";
            path = path + lbxBazyDanych.SelectedItem.ToString();
            System.IO.File.Delete(path);

            KontrolaIlosci();

        }

        /// <summary>
        /// Toggles between a compact height of 150 and an expanded height of 534, using the button
        /// caption as the state.
        /// </summary>
        private void btnPanel_Click(object sender, RoutedEventArgs e)
        {
            if (btnPanel.Content.ToString() == "Zarządzaj") { this.Height = 534; btnPanel.Content = "Ukryj"; }
            else { this.Height = 150; btnPanel.Content = "Zarządzaj"; }

        }
    }

}
