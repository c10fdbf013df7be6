/*
 * Lets the user choose one of the local SQL Server Compact (.sdf) databases, but only while the
 * employee count stays within the licence limit and the update rights hold. Every database file
 * name is kept in the shared setting Properties.Settings.Default.Bazy. ZnajdzBazyDanych rebuilds
 * that setting from the files on disk, and ListaBazDanych copies it into one list that both
 * lbxBazyDanych and cmbFirmy show. As a result, a database is named everywhere by its position in
 * that list. KontrolaIlosci counts the non-deleted Kierowcy rows across all databases and enables
 * btnZatwierdz and czyOdpalalne only when the total fits the limit, and KontrolaAktualnosci then
 * applies the update-rights check. The caller reads the outcome from dalej, dalej2 and
 * aktywnaBazaDanych once the window closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Data.SqlServerCe;


namespace Midas
{
    public partial class WindowZaDuzoKierowcow : Window
    {

        /// <summary>
        /// Employees of the database selected in lbxBazyDanych, loaded by ListyKierowcow; their
        /// order matches the entries of lbxKierowcy, so a selected index in that list box points
        /// straight into this list.
        /// </summary>
        List<Kierowca> kierowcy = new List<Kierowca>();
        List<string> listaNazwisk = new List<string>();
        /// <summary>
        /// Copy of the Bazy setting, bound to both lbxBazyDanych and cmbFirmy, so an index from
        /// either control names the same database file.
        /// </summary>
        List<string> listaBazDanych = new List<string>();
        public bool isDemo;


        public bool dalej = false;
        public int dalej2 = 0;
        public string applicationName;
        public DateTime dataAktualizacji;
        public string serialNo;
        public bool czyOdpalalne = false;

        public int limitBaz;
        public int limitKierowcow;

        public bool nowa = false;
        public int nowa2 = -1;
        /// <summary>
        /// Set by IluJestKierowcow when a count fails for a reason other than a missing Usuniety
        /// column; problematics collects the indexes of those databases, but only for the
        /// all-database count.
        /// </summary>
        public bool explode = false;
        public List<int> problematics = new List<int>();


        /// <summary>
        /// Position of the chosen database in the Bazy list, -1 while none is chosen;
        /// btnZatwierdz_Click, btnWybierz_Click and btnDodaj_Click overwrite it.
        /// </summary>
        public int aktywnaBazaDanych = -1;

        //new DB
        public string nazwaFirmy = "";
        /// <summary>
        /// Filled by btnDodaj_Click; an empty NIP or REGON box is stored as a single space, not as
        /// an empty string.
        /// </summary>
        public string nipFirmy = "";
        public string regonFirmy = "";
        public string nazwaBazyNowej = "";



        /// <summary>
        /// Runs no counting or licence checks, so every field keeps its default and the button
        /// states come only from the XAML.
        /// </summary>
        public WindowZaDuzoKierowcow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the employee count and then the update rights for the given serial number and
        /// update date.
        /// </summary>
        public WindowZaDuzoKierowcow(bool demo, string application, int aktywna, int limit, string serial, DateTime data)
        {
            InitializeComponent();
            this.isDemo = demo;
            this.applicationName = application;
            this.aktywnaBazaDanych = aktywna;
            this.dataAktualizacji = data;
            this.serialNo = serial;
            this.limitKierowcow = limit;  

            // KontrolaIlosci must run first, because KontrolaAktualnosci reads the label text it
            // sets so that it does not re-enable a window that is over the limit.
            KontrolaIlosci();
            KontrolaAktualnosci();
        }

        /// <summary>
        /// Counts employees only; the update-rights check is skipped, and serialNo and
        /// dataAktualizacji keep their defaults.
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
        /// Asks Pomocnicze.PrawaAktualizacji whether the serial number is entitled to this update
        /// date. A refusal disables btnZatwierdz whatever the count. A grant re-enables it only if
        /// KontrolaIlosci has not left the too-many-employees message.
        /// </summary>
        public void KontrolaAktualnosci()
        {
            bool czytoDzisiejsza;

            czytoDzisiejsza = Pomocnicze.PrawaAktualizacji(this.serialNo, this.dataAktualizacji);
            if (czytoDzisiejsza == false)
            {
                this.btnZatwierdz.IsEnabled = false;
                this.czyOdpalalne = false;
                this.lbl0.Content = "Brak uprawnień do wersji";
            }
            else
            {
                // The test compares the exact label text set in KontrolaIlosci and
                // btnLicencja_Click; changing one of those strings without the others breaks this
                // check.
                if (this.lbl0.Content.ToString() != "Zbyt wielu pracowników. Usuń nadmiar pracowników z bazy lub zmień licencję")
                {
                    this.lbl0.Content = "Wybierz bazę z już istniejących";
                    this.btnZatwierdz.IsEnabled = true;
                    this.czyOdpalalne = true;
                }
            }
        }

        /// <summary>
        /// Rescans the database files and rebinds the lists, then compares the total of active
        /// employees in all databases with limitKierowcow and shows it as "count/limit".
        /// </summary>
        public void KontrolaIlosci()
        {
            int ilosc;

            // ZnajdzBazyDanych has to refill the Bazy setting before ListaBazDanych copies it, and
            // both must finish before IluJestKierowcow walks Bazy by index.
            ZnajdzBazyDanych();
            ListaBazDanych();

            lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
            // When no database is selected, SelectedIndex is -1, so this label shows the same
            // all-database total as the line above.
            lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(this.lbxBazyDanych.SelectedIndex).ToString();
            ilosc = IluJestKierowcow(-1);
            lbllosc.Content = ilosc + "/" + this.limitKierowcow;
            // Example: 12 active employees against a limit of 10 shows "12/10" and disables
            // confirming; with 10 against 10 the window stays usable.
            if (ilosc > this.limitKierowcow)
            {
                this.btnZatwierdz.IsEnabled = false;
                this.czyOdpalalne = false;
                this.lbl0.Content = "Zbyt wielu pracowników. Usuń nadmiar pracowników z bazy lub zmień licencję";
            }
            else
            {
                // With no databases, the button keeps the disabled state that ListaBazDanych gave
                // it, even though the count is within the limit.
                if (Properties.Settings.Default.Bazy.Count > 0)
                {
                    this.btnZatwierdz.IsEnabled = true;
                    this.czyOdpalalne = true;
                    this.lbl0.Content = "Wybierz bazę z już istniejących";
                }         
            }
        }

        /// <summary>
        /// Empties the Bazy setting and refills it with the bare file name of each .sdf file in the
        /// common application data folder under the company name and "Midas". The
        /// DaneGeneralneDefault.sdf file is left out, and when that file is absent it is recreated
        /// through Pomocnicze.SkopiujPlikDataBase.
        /// </summary>
        public void ZnajdzBazyDanych()
        {
            string folder;
            string companyName;
            string[] files;
            string nazwa;
            int jestDefault;


            folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            companyName = Comms.WczytajCompanyName(Assembly.GetExecutingAssembly());

            folder += @"\" + companyName + @"\" + "Midas";

            // The setting is replaced and saved before the scan, so a database whose file is gone
            // from the folder drops out of the list.
            Properties.Settings.Default.Bazy = new StringCollection();
            Properties.Settings.Default.Bazy.Clear();
            Properties.Settings.Default.Save();
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            jestDefault = 0;
            files = Directory.GetFiles(folder, "*.sdf");
            foreach (string path in files)
            {
                // Only the exact full path of the default file is excluded; every other .sdf,
                // whatever its name, becomes a selectable database.
                if (path != (folder + @"\DaneGeneralneDefault.sdf"))
                {
                    nazwa = path.Substring(path.LastIndexOf(@"\") + 1);
                    Properties.Settings.Default.Bazy.Add(nazwa);
                }
                else
                {
                    jestDefault = 1;
                }
            }
            // Creating the folder beforehand means an empty folder lands here too, so the default
            // database is created on first run.
            if (jestDefault == 0)
            {
                Pomocnicze.SkopiujPlikDataBase(0, applicationName, Properties.Settings.Default.CustomDataConnection, 1);
            }
           
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rebinding lbxBazyDanych also raises this event with index -1; that case is ignored so no
        /// connection is opened for a missing selection.
        /// </summary>
        private void lbxBazyDanych_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            string conString;

            if (this.lbxBazyDanych.SelectedIndex != -1)
            {
                conString = Comms.WczytajConnectionString(this.lbxBazyDanych.SelectedIndex, this.applicationName, this.isDemo);
                ListyKierowcow(conString);
                lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
                lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(this.lbxBazyDanych.SelectedIndex).ToString();

            }

        }

        /// <summary>
        /// Opens a connection only for the load, replaces kierowcy with the result and rebuilds the
        /// name list from it, so both stay in step.
        /// </summary>
        private void ListyKierowcow(string conString)
        {
            SqlCeConnection cn;
            List<Kierowca> kierowcy;


            cn = new SqlCeConnection(conString);
            cn.Open();
            kierowcy = Comms.WczytajKierowcow(1, 0, cn);
            cn.Close();
            this.kierowcy = kierowcy;
            ListaNazwisk(this.kierowcy);
        }

        /// <summary>
        /// Builds one "first name last name" entry per employee, in the same order as the list it
        /// is given.
        /// </summary>
        private void ListaNazwisk(List<Kierowca> lista)
        {
            this.listaNazwisk.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                this.listaNazwisk.Add(lista[i].imie + " " + lista[i].nazwisko);
            }

            // The same List instance is reused, so ItemsSource is cleared first to make the list
            // box bind to it again and show the new contents.
            lbxKierowcy.ItemsSource = null;
            lbxKierowcy.ItemsSource = this.listaNazwisk;
            lbxKierowcy.SelectedIndex = -1;


        }

        /// <summary>
        /// Copies the Bazy setting into listaBazDanych and binds it to the list box and the combo
        /// box. Confirming is enabled only when at least one database exists. nowa2 is then
        /// recomputed for the last added database.
        /// </summary>
        private void ListaBazDanych()
        {
            if(Properties.Settings.Default.Bazy == null)
            {
                Properties.Settings.Default.Bazy = new System.Collections.Specialized.StringCollection();
            }

            this.listaBazDanych.Clear();
            for (int i = 0; i < Properties.Settings.Default.Bazy.Count; i++)
            {
                this.listaBazDanych.Add(Properties.Settings.Default.Bazy[i]);
            }

            this.lbxBazyDanych.ItemsSource = null;
            this.lbxBazyDanych.ItemsSource = this.listaBazDanych;

            this.cmbFirmy.ItemsSource = null;
            this.cmbFirmy.ItemsSource = this.listaBazDanych;
            // Preselects the first database in the combo box; with an empty list nothing is
            // selected, and btnZatwierdz_Click treats that as "no database".
            this.cmbFirmy.SelectedIndex = 0;

            if (this.listaBazDanych.Count == 0)
            {
                this.btnZatwierdz.IsEnabled = false;
                

            }
            else
            {
                this.btnZatwierdz.IsEnabled = true;               
            }

            // Example: after adding "baza2", this searches for "baza2.sdf" and stores its new
            // position, or -1 if no such file was found.
            this.nowa2 = KtoraNowa(this.nazwaBazyNowej + ".sdf");

        }

        /// <summary>
        /// Returns the index of the given file name in listaBazDanych, or -1 when it is absent or
        /// when the new database name was empty, which leaves just ".sdf".
        /// </summary>
        private int KtoraNowa(string nowa)
        {
            if (nowa != ".sdf")
            {
                for (int i = 0; i < this.listaBazDanych.Count; i++)
                {
                    if (this.listaBazDanych[i] == nowa)
                    {
                        return i;
                    }

                }
                return -1;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Counts active employees, in every database in Bazy when index is -1 or in the one at
        /// that position otherwise. Before each count it calls
        /// Pomocnicze.KontrolaIstnieniaBazaDanych for the connection string. A count that fails for
        /// another reason adds nothing and sets explode.
        /// </summary>
        private int IluJestKierowcow(int index)
        {
            int answer = 0;
            SqlCeConnection cn;
            string whatBaseC;
            string query;
            SqlCeCommand ksiazka;
            string constring = "";


            whatBaseC = Properties.Settings.Default.BazaCustomConnect;
            // Example: three databases with 4, 0 and 7 active rows give 11; a database whose query
            // fails for another reason adds 0 and its index goes into problematics.
            if (index == -1)
            {
                for(int i = 0; i < Properties.Settings.Default.Bazy.Count; i++)
                {
                    constring = Comms.WczytajConnectionString(i, this.applicationName, this.isDemo);
                    Pomocnicze.KontrolaIstnieniaBazaDanych(constring, this.aktywnaBazaDanych, this.applicationName);
                    cn = new SqlCeConnection(constring);
                    try
                    {
                        cn.Open();
                        // The total counts rows with Usuniety equal to 0 or NULL, while the
                        // single-database query further down counts only Usuniety = 0, so the two
                        // numbers can differ.
                        query = "select Count(*) from Kierowcy where (Usuniety = 0 OR Usuniety IS NULL) ";
                        ksiazka = new SqlCeCommand(query, cn);
                        answer = answer + Pomocnicze.ObjectToInt(ksiazka.ExecuteScalar());
                        cn.Close();
                    }
                    catch(Exception exc)
                    {
                        // An error message naming Usuniety is taken to mean the table has no such
                        // column, and every Kierowcy row is then counted as active.
                        if (exc.Message.ToString().Contains("Usuniety"))
                        {
                            query = "select Count(*) from Kierowcy";
                            ksiazka = new SqlCeCommand(query, cn);
                            answer = answer + Pomocnicze.ObjectToInt(ksiazka.ExecuteScalar());

                        }
                        else
                        {
                            // Each failing index is recorded once, even though this method runs
                            // many times while the window is open.
                            if (this.problematics.Contains(i) == false)
                            {
                                this.problematics.Add(i);
                            }
                            this.explode = true;
                        }
                    }
                }
                
            }
            else
            {
                constring = Comms.WczytajConnectionString(index, this.applicationName, this.isDemo);
                Pomocnicze.KontrolaIstnieniaBazaDanych(constring, this.aktywnaBazaDanych, this.applicationName);
                cn = new SqlCeConnection(constring);
                try
                {
                    cn.Open();
                    // Unlike the total, this count leaves out rows whose Usuniety is NULL, and it
                    // marks no index as problematic.
                    query = "select Count(*) from Kierowcy where Usuniety = 0";
                    ksiazka = new SqlCeCommand(query, cn);
                    answer = answer + Pomocnicze.ObjectToInt(ksiazka.ExecuteScalar());
                    cn.Close();
                }
                catch (Exception exc)
                {
                    if (exc.Message.ToString().Contains("Usuniety"))
                    {
                        query = "select Count(*) from Kierowcy";
                        ksiazka = new SqlCeCommand(query, cn);
                        answer = answer + Pomocnicze.ObjectToInt(ksiazka.ExecuteScalar());
                    }
                    else
                    {
                        this.explode = true;
                    }
                }
                

            }

            return answer;
        }

        /// <summary>
        /// Deletes the selected employee through Comms.UsunKierowceFull, then reloads the list and
        /// recounts. Both lists are rebound along the way, so the database selection is put back at
        /// the end.
        /// </summary>
        private void btnUsunPracownika_Click(object sender, RoutedEventArgs e)
        {
            if (this.lbxKierowcy.SelectedIndex != -1)
            {
                int indeks = 0;
                string conString;


                // The index is saved now because KontrolaIlosci later rebinds lbxBazyDanych and
                // clears its selection.
                indeks = this.lbxBazyDanych.SelectedIndex;
                conString = Comms.WczytajConnectionString(this.lbxBazyDanych.SelectedIndex, this.applicationName, this.isDemo);
                Pomocnicze.KontrolaIstnieniaBazaDanych(conString, this.aktywnaBazaDanych, this.applicationName);
                SqlCeConnection cn;
                cn = new SqlCeConnection(conString);
                cn.Open();
                // kierowcy and lbxKierowcy share one order, so the selected row's index picks the
                // matching employee ID.
                Comms.UsunKierowceFull(this.kierowcy[this.lbxKierowcy.SelectedIndex].ID, null, cn);
                this.ListyKierowcow(conString);
                cn.Close();
                this.lblSumaPracownikow.Content = "Suma pracowników : " + IluJestKierowcow(-1).ToString();
                this.lblSumaPracownikowBaza.Content = "Suma pracowników w bazie : " + IluJestKierowcow(this.lbxBazyDanych.SelectedIndex).ToString();
                this.KontrolaIlosci();
                // Selecting the database again raises SelectionChanged, which reloads that
                // database's employees and labels.
                this.lbxBazyDanych.SelectedIndex = indeks;

            }

        }


        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {
            this.dalej = false;
            this.Close();
        }

        private void OnWindowClosed(object sender, EventArgs e)
        {
            this.dalej = false;
            this.Close();
        }

        /// <summary>
        /// Recounts before closing, since employees or databases may have changed since the button
        /// was enabled. On success it returns the combo-box position as aktywnaBazaDanych, with
        /// dalej true and dalej2 set to 1.
        /// </summary>
        private void btnZatwierdz_Click(object sender, RoutedEventArgs e)
        {
            int ilosc;

            ilosc = IluJestKierowcow(-1);
            if (ilosc > this.limitKierowcow)
            {
                System.Windows.MessageBox.Show("Zbyt wielu pracowników. Usuń nadmiarowe bazy danych lub rekordy i spróbuj ponownie");
            }
            else
            {
                // aktywnaBazaDanych is overwritten even when nothing is selected, so the caller
                // can see -1 in that case.
                this.aktywnaBazaDanych = cmbFirmy.SelectedIndex;
                if (cmbFirmy.SelectedIndex != -1)
                {
                    this.dalej = true;
                    // dalej2 is set only here; the close handlers clear dalej but never touch
                    // dalej2.
                    this.dalej2 = 1;
                    this.Close();
                }
                else
                {
                    if (Properties.Settings.Default.Bazy.Count == 0)
                    {
                        System.Windows.MessageBox.Show("Utwórz bazę", "Uwaga", MessageBoxButton.OK);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Musisz wybrać bazę", "Uwaga", MessageBoxButton.OK);
                    }

                }
            }

        }

        /// <summary>
        /// Returns the chosen database like btnZatwierdz_Click but without the employee recount and
        /// without setting dalej2.
        /// </summary>
        private void btnWybierz_Click(object sender, RoutedEventArgs e)
        {
            aktywnaBazaDanych = cmbFirmy.SelectedIndex;
            if (cmbFirmy.SelectedIndex != -1) { dalej = true; this.Close(); }
            else { System.Windows.MessageBox.Show("Musisz wybrać bazę", "Uwaga", MessageBoxButton.OK); }
        }

        /// <summary>
        /// Copies the database chosen in the combo box from the application's data folder to a path
        /// picked in a save dialog.
        /// </summary>
        private void btnKopiuj_Click(object sender, RoutedEventArgs e)
        {
            string path, selectedPath;
            string folder;
            SaveFileDialog saveFileDialog;

            folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path = folder + @"\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + @"\" + this.applicationName + @"\";
            // With no database chosen there is nothing to copy, so the dialog is not even shown.
            if (this.cmbFirmy.SelectedItem == null) { return; }
            selectedPath = path + this.cmbFirmy.SelectedItem;

            saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Select XML file";
            saveFileDialog.Filter = "Plik bazy danych|*.sdf"; 

            // Call the ShowDialog method to show the dialog box.
            saveFileDialog.ShowDialog();

            // Process input if the user clicked OK.
            if (saveFileDialog.FileName != "")
            {
                // The third argument allows File.Copy to overwrite an existing file at the chosen
                // path; a cancelled dialog leaves FileName empty and skips the copy.
                File.Copy(selectedPath, saveFileDialog.FileName, true);
            }
        }

        /// <summary>
        /// Requires a company name and uses a generated name when the database name box is empty.
        /// It stores the company data and lets Pomocnicze.PrzygotujBazeDanych build the database
        /// for the new position. Then it rescans, recounts and rechecks the rights in the same
        /// order the constructor uses.
        /// </summary>
        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            string path;
            string folder;
            string selected;

            Firma firma = new Firma();

            if (Properties.Settings.Default.Bazy == null)
            {
                Properties.Settings.Default.Bazy = new StringCollection();
            }
            if (this.txtNameFirmy.Text == "")
            {
                System.Windows.MessageBox.Show("Należy wprowadzić Nazwę firmy");
            }
            else
            {
                if (this.txtNameBazy.Text == "")
                {
                    // Writing the generated name back into the text box lets the user see what the
                    // new database was called.
                    this.txtNameBazy.Text = NazwaNowa();
                }

                this.nazwaBazyNowej = this.txtNameBazy.Text;
                // The name is added and saved here so that the setting already holds it when
                // PrzygotujBazeDanych runs; the later ZnajdzBazyDanych call rebuilds the list from
                // the files on disk.
                Properties.Settings.Default.Bazy.Add(this.txtNameBazy.Text.ToString());
                Properties.Settings.Default.Save();
                int teraz = Properties.Settings.Default.Bazy.Count;
                this.nazwaFirmy = this.txtNameFirmy.Text;
                this.nipFirmy = this.txtNIPFirmy.Text != "" ? this.txtNIPFirmy.Text : " ";
                this.regonFirmy = this.txtREGONFirmy.Text != "" ? this.txtREGONFirmy.Text : " ";
                // The current item count is the position the new entry takes at the end of the
                // list, e.g. 3 existing databases give index 3.
                this.aktywnaBazaDanych = this.cmbFirmy.Items.Count;

                folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                path = folder + @"\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + @"\" + this.applicationName + @"\";
                selected = path + Properties.Settings.Default.Bazy[teraz -1];

                firma.nazwa = this.nazwaFirmy;
                firma.nIP = this.nipFirmy;
                firma.rEGON = this.regonFirmy;
                firma.kod = "nowa";
                
                Pomocnicze.PrzygotujBazeDanych(this.aktywnaBazaDanych, this.applicationName, this.isDemo, firma);
                ZnajdzBazyDanych();
                ListaBazDanych();
                KontrolaIlosci();
                KontrolaAktualnosci();
            }

        }

        /// <summary>
        /// Starts from "baza" plus the current database count and appends "1" while the name is
        /// taken, e.g. with 2 databases: "baza2", then "baza21", then "baza211".
        /// </summary>
        private string NazwaNowa()
        {
            string result = "baza" + this.cmbFirmy.Items.Count.ToString();
            int i = 0;
            while(CzyJuzJest(result) == true)
            {           
                result = result + "1";
                i = i + 1;
                // After more than Items.Count appends the loop stops and returns the last
                // candidate, whether or not it is still taken.
                if (i > this.cmbFirmy.Items.Count)
                {
                    break;
                }              
            }
           
           return result;
        }

        /// <summary>
        /// A name counts as taken if it equals a listed entry either as given or with ".sdf" added,
        /// since the listed names are file names.
        /// </summary>
        private bool CzyJuzJest(string s)
        {
            for (int i = 0; i < this.cmbFirmy.Items.Count; i++)
            {
                if (s == this.cmbFirmy.Items[i].ToString() || s + ".sdf" == this.cmbFirmy.Items[i].ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes the file behind the database selected in lbxBazyDanych and then rescans, so the
        /// list, the totals and the button state reflect its removal.
        /// </summary>
        private void btnUsunBaze_Click(object sender, RoutedEventArgs e)
        {
            string path, folder;

            if (this.lbxBazyDanych.SelectedItem == null)
            {
                return;
            }

            folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path = folder + @"\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + @"\" + this.applicationName + @"\";

            path = path + this.lbxBazyDanych.SelectedItem.ToString();
            File.Delete(path);
            KontrolaIlosci();
        }

        /// <summary>
        /// Switches between a tall window showing the management panel and a short one, using the
        /// button caption as the current state.
        /// </summary>
        private void btnPanel_Click(object sender, RoutedEventArgs e)
        {
            if (this.btnPanel.Content.ToString() == "Zarządzaj/Utwórz")
            {
                this.Height = 534;
                this.btnPanel.Content = "Ukryj";
            }
            else
            {
                this.Height = 150;
                this.btnPanel.Content = "Zarządzaj/Utwórz";
            }
        }

        /// <summary>
        /// Deletes DaneGeneralneDefault.sdf from the "Midas" data folder and recreates it with the
        /// same call that ZnajdzBazyDanych uses when the file is missing.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            string folder;

            folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            folder += @"\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + @"\" + "Midas" + @"\" + "DaneGeneralneDefault.sdf";
            File.Delete(folder);
            Pomocnicze.SkopiujPlikDataBase(0, this.applicationName, Properties.Settings.Default.CustomDataConnection, 1);
        }

        /// <summary>
        /// Copies a picked file into the application's data folder under its own file name; the
        /// database list is not rescanned here, so the file appears only after the next
        /// KontrolaIlosci.
        /// </summary>
        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog folderBrowserDialog1 = new OpenFileDialog();
            folderBrowserDialog1.ShowDialog();
            if (folderBrowserDialog1.FileName == "")
            {
                return;
            }
            string filenameRenamed = folderBrowserDialog1.FileName.Substring(folderBrowserDialog1.FileName.LastIndexOf('\\') + 1);
            string destinationPath;
            destinationPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            destinationPath = destinationPath + @"\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + @"\" + this.applicationName + @"\";
            // An existing file of that name is never overwritten; the user is warned and nothing
            // is copied.
            if (File.Exists(destinationPath + filenameRenamed))
            {
                System.Windows.MessageBox.Show("Plik o tej nazwie już istnieje", "Uwaga", MessageBoxButton.OK);
                return;
            }
            File.Copy(folderBrowserDialog1.FileName, destinationPath + filenameRenamed);
        }

        /// <summary>
        /// Opens the licence dialog with the current total and limit, then takes its serial number,
        /// limit and verdict as the window's new licence state.
        /// </summary>
        private void btnLicencja_Click(object sender, RoutedEventArgs e)
        {
            int ilosc;
            WindowDaneLicencji win;

            ilosc = IluJestKierowcow(-1);
           
            // ilosc is counted before the dialog opens and is not recounted, so the "count/limit"
            // label pairs that count with the new limit.
            win = new WindowDaneLicencji(this.serialNo, this.dataAktualizacji, ilosc, this.limitKierowcow, this.czyOdpalalne);
            win.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            win.ShowDialog();
            this.serialNo = win.serialNo;
            this.limitKierowcow = win.limitK;
            this.lbllosc.Content = ilosc + "/" + this.limitKierowcow;
            // The dialog's verdict replaces both the count check and the rights check, enabling or
            // disabling the confirm button directly.
            if(win.czyMoznaOdpalac == true)
            {
                this.btnZatwierdz.IsEnabled = true;
                this.czyOdpalalne = true;
                this.lbl0.Content = "Wybierz bazę z już istniejących";
            }
            else
            {
                this.btnZatwierdz.IsEnabled = false;
                this.czyOdpalalne = false;
                // When the dialog refuses, the message tells apart missing version rights from too
                // many employees; KontrolaAktualnosci looks for the latter text.
                if (win.uprawnienia == false)
                {
                    this.lbl0.Content = "Błąd uprawnień do wersji";
                }
                else
                {
                    this.lbl0.Content = "Zbyt wielu pracowników. Usuń nadmiar pracowników z bazy lub zmień licencję";
                }

            }


        }

    }
}
