using System;
using System.Collections.Generic;
using System.Windows;

namespace Midas
{
    /// <summary>
    /// Shows the licence the database chooser works with and lets the user enter another code.
    /// A new code goes through Pomocnicze.ZmianaSeriala, which decodes and registers it, and is
    /// then checked again against the driver count and the rights to this version.
    /// </summary>
    public partial class WindowDaneLicencji : Window
    {
        public string serialNo;
        public int limitK;
        public bool czyMoznaOdpalac;
        /// <summary>
        /// False when the licence does not cover this version of the program.
        /// </summary>
        public bool uprawnienia;

        private DateTime dataAktualizacji;
        private int ilosc;

        public WindowDaneLicencji(string serial, DateTime dataWersji, int iloscPracownikow, int limit, bool czyMozna)
        {
            InitializeComponent();
            serialNo = serial;
            dataAktualizacji = dataWersji;
            ilosc = iloscPracownikow;
            limitK = limit;
            czyMoznaOdpalac = czyMozna;
            // The caller has already checked both conditions. A refusal while the driver count is
            // within the limit can only come from the version rights.
            uprawnienia = czyMozna || ilosc > limitK;
            Pokaz();
        }

        private void Pokaz()
        {
            lblSerialNo.Content = serialNo;
            lblDataWersji.Content = dataAktualizacji.ToShortDateString();
            lblIlosc.Content = ilosc + "/" + limitK;
            if (czyMoznaOdpalac)
            {
                txbStatus.Text = "Licencja obejmuje tę wersję programu i liczbę pracowników.";
            }
            else if (!uprawnienia)
            {
                txbStatus.Text = "Brak uprawnień do wersji";
            }
            else
            {
                txbStatus.Text = "Zbyt wielu pracowników. Usuń nadmiar pracowników z bazy lub zmień licencję";
            }
        }

        private void btnZmienLicencje_Click(object sender, RoutedEventArgs e)
        {
            // The list holds the driver limit, the database limit and the code. It is empty when
            // the code was not accepted or the dialog was closed, and then nothing changes.
            List<string> dane = Pomocnicze.ZmianaSeriala();
            if (dane.Count > 2)
            {
                limitK = Pomocnicze.ObjectToInt(dane[0]);
                serialNo = dane[2];
                uprawnienia = Pomocnicze.PrawaAktualizacji(serialNo, dataAktualizacji);
                czyMoznaOdpalac = uprawnienia && ilosc <= limitK;
                Pokaz();
            }
        }

        private void btnZamknij_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
