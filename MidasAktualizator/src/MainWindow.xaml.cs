using System;
using System.Diagnostics;
using System.IO;
using System.Windows;

namespace MidasAktualizator
{
    /// <summary>
    /// Shows the installed and the published version (mode 1) and starts the installer of a
    /// newer one; in mode 0 it goes on without asking.
    /// </summary>
    public partial class MainWindow : Window
    {
        private Aktualizacja aktualizacja;

        public MainWindow()
        {
            InitializeComponent();
            aktualizacja = new Aktualizacja(App.mArgs, Properties.Settings.Default.AdresAktualizacji);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (aktualizacja.WersjaZainstalowana == null)
            {
                MessageBox.Show("Aktualizator uruchamia program Midas (Pomoc › Aktualizacja).");
                Close();
                return;
            }
            txtZainstalowana.Text = "Zainstalowana wersja: " + aktualizacja.WersjaZainstalowana + " z dnia " + aktualizacja.DataWersji.ToShortDateString();
            Aktualizacja.Decyzja decyzja;
            try
            {
                aktualizacja.WczytajOpublikowana();
                decyzja = aktualizacja.Zdecyduj();
            }
            catch (Exception ex)
            {
                if (aktualizacja.Tryb == 1)
                    MessageBox.Show("Nie można odczytać informacji o aktualizacji: " + ex.Message);
                Close();
                return;
            }
            txtDostepna.Text = "Dostępna wersja: " + aktualizacja.WersjaDostepna + " z dnia " + aktualizacja.DataDostepnej.ToShortDateString();

            switch (decyzja)
            {
                case Aktualizacja.Decyzja.Instaluj:
                    Instaluj();
                    break;
                case Aktualizacja.Decyzja.Zapytaj:
                    txtKomunikat.Text = "Dostępna jest nowsza wersja programu. Czy zaktualizować?";
                    btnAktualizuj.Visibility = Visibility.Visible;
                    break;
                default:
                    if (aktualizacja.Tryb == 1)
                        txtKomunikat.Text = "Masz najnowszą wersję programu.";
                    else
                        Close();
                    break;
            }
        }

        private void Instaluj()
        {
            try
            {
                string instalator = aktualizacja.PobierzInstalator(Path.GetTempPath());
                Process.Start(instalator);
            }
            catch (Exception ex)
            {
                if (aktualizacja.Tryb == 1)
                    MessageBox.Show("Nie udało się pobrać lub uruchomić aktualizacji: " + ex.Message);
            }
            Close();
        }

        private void btnAktualizuj_Click(object sender, RoutedEventArgs e)
        {
            Instaluj();
        }

        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
