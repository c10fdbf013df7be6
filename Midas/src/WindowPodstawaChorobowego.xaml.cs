/*
 * Shows a driver's sickness benefit base as of a chosen date and can print it as a report. The
 * base comes from Pomocnicze helpers. It is recomputed as of the date of the last sickness found
 * through the database connection, and it is raised to a minimum base when it falls below it.
 * Raport2 fills the labels, text boxes and grid. The recalculate button first copies the picker
 * date into now. The report button repeats the same steps for now and opens the report viewer
 * modally.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Telerik.Reporting;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowPodstawaChorobowego.xaml
    /// </summary>
    public partial class WindowPodstawaChorobowego : Window
    {
        private Kierowca kierowca;
        private DateTime now;
        private List<PensjaMinimalna> PMs = new List<PensjaMinimalna>();
        private double wynagrodzenieMinimalne;
        private int norma;
        /// <summary>
        /// Set by Raport2 and by the report button, then passed to the generated report.
        /// </summary>
        private bool podwyzszona;
        private SqlCeConnection CON;

        /// <summary>
        /// Filled once in the constructor by Platnosci.
        /// </summary>
        private List<double> wynagrodzenia = new List<double>();
        private List<List<double>> wynagrodzeniaAlfa = new List<List<double>>();

        public WindowPodstawaChorobowego(Kierowca k, DateTime n,int norm,double minimum,List<PensjaMinimalna> lista,SqlCeConnection connection)
        {
            InitializeComponent();

            kierowca = k;
            now = n;
            norma = norm;
            wynagrodzenieMinimalne = minimum;
            PMs = lista;
            dtpData.SelectedDate = n;
            CON = connection;

            wynagrodzenia = Platnosci();
            Raport2();
        }

        /// <summary>
        /// Builds up to 12 amounts. Regular payments counted within 12 months of now are each
        /// scaled by 0.8629. Remaining slots are filled from micro-payments whose date ZaliczDate
        /// accepts relative to the oldest regular payment. Micro-payment amounts are added
        /// unscaled. Example: 9 regular payments leave room for 3 micro-payments.
        /// </summary>
        public List<double> Platnosci()
        { 
            List<Platnosci> pw = Pomocnicze.WyznaczListePlatnosciZaliczonych(kierowca.danePlacowe.listaPlatnosci, now, 12);
            List<double> wy = new List<double>();
            // Starts at now, so with no regular payments the micro-payments are checked against
            // now.
            DateTime najstarszy = now;

            for (int i = 0; i < pw.Count; i++)
                if (pw[i].start < najstarszy)
                    najstarszy = pw[i].start;

            for (int i = 0; i < pw.Count; i++)
                wy.Add(Pomocnicze.UzupelnieniePensji(pw[i], kierowca) * 0.8629);

            int iloscPotrzebna = 12 - pw.Count;

            for (int i = 0; i < kierowca.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                if (iloscPotrzebna == 0)
                    break;
                if(Pomocnicze.ZaliczDate(najstarszy,kierowca.danePlacowe.listaPlatnosciMikro[i].data,12))
                {
                    wy.Add(kierowca.danePlacowe.listaPlatnosciMikro[i].wysokosc);
                    iloscPotrzebna--;
                }
            }

            return wy;
        }

        /// <summary>
        /// Gross, minus sickness ZUS, minus each additional benefit flagged zasilek, scaled by
        /// 0.8629 and rounded. Example: brutto 3000, zaChoroboweZUS 200 and a 100 zasilek give 2700
        /// * 0.8629 = 2329.83.
        /// </summary>
        public double IleZaliczamy(Platnosci p)
        {
            double zl = p.brutto;
            zl -= p.zaChoroboweZUS;
            for (int i = 0; i < p.listaDodatkowychSwiadczen.Count; i++)
                if (p.listaDodatkowychSwiadczen[i].zasilek)
                    zl -= p.listaDodatkowychSwiadczen[i].wysokosc;
            zl *= 0.8629;
            zl = Pomocnicze.Zaokraglij(zl);
            return zl;
        }

        public void Raport2()
        {
            wynagrodzeniaAlfa = Pomocnicze.WyliczPensjeWchodzaceDoChorobowego(kierowca, now, wynagrodzenieMinimalne, PMs, norma);
            double podstawa = Pomocnicze.WyliczPodstaweChorobowego3(kierowca,now,wynagrodzenieMinimalne,PMs,norma);
            double minimalna = Pomocnicze.WyznaczMinimalnaPodstawe(wynagrodzenieMinimalne,new Podatki(true),kierowca.danePlacowe.wymiar);
            // df is passed on so that ds is looked up relative to the first sickness in the
            // period.
            DateTime df = Comms.DataPierwszeChoroboweWOkresie(now, kierowca, CON);
            DateTime ds = Comms.DataOstatnieChoroboweW3Mc(now,df,kierowca,CON);

            // DateTime.MinValue means no sickness was found within 3 months.
            if (ds != DateTime.MinValue)
            {
                // The base is then taken as of that earlier sickness date instead of now.
                podstawa = Pomocnicze.WyliczPodstaweChorobowego3(kierowca, ds, wynagrodzenieMinimalne, PMs, norma);
                lblUwaga.Content = "Uwaga! W okresie do 3 miesięcy wystąpiło chorobowe, ostatnie: "+ds.ToString("yyyy-MM-dd");
            }
            else
                lblUwaga.Content = "";

            // Below the minimum, the minimum is used and the result is marked as raised.
            if (podstawa < minimalna)
            {
                podstawa = minimalna;
                podwyzszona = true;
                lblPodwyzszona.Content = "(podwyższona)";
            }
            else
            {
                podwyzszona = false;
                lblPodwyzszona.Content = "";
            }

            txtPodstawa.Text = podstawa.ToString();
            // The daily amount is a 30-day month share, e.g. 3000 gives 100.
            txtPodstawaDay.Text =  Pomocnicze.Zaokraglij(podstawa/30.0).ToString();

            DSEwidencja.PodstawyChorobowegoDataTable dtp = Reports.DaneDoRaportuChorobowego(kierowca, now, wynagrodzenieMinimalne, PMs, norma);

            dgPlatnosci.ItemsSource = dtp;
            dgPlatnosci.Items.Refresh();
        }

        private void btnPrzelicz_Click(object sender, RoutedEventArgs e)
        {
            // Only this handler moves now to the picker date, so changing the picker alone does
            // not affect the report.
            now = dtpData.SelectedDate.Value;
            Raport2();
        }

        /// <summary>
        /// Recomputes the base rather than reading the text boxes, so the printed values match a
        /// fresh calculation for now.
        /// </summary>
        private void btnRaport_Click(object sender, RoutedEventArgs e)
        {
            DSEwidencja.PodstawyChorobowegoDataTable dtp = Reports.DaneDoRaportuChorobowego(kierowca, now, wynagrodzenieMinimalne, PMs, norma);

            double podstawa = Pomocnicze.WyliczPodstaweChorobowego3(kierowca, now, wynagrodzenieMinimalne, PMs, norma);
            double minimalna = Pomocnicze.WyznaczMinimalnaPodstawe(wynagrodzenieMinimalne, new Podatki(true), kierowca.danePlacowe.wymiar);
            DateTime df = Comms.DataPierwszeChoroboweWOkresie(now, kierowca, CON);
            DateTime ds = Comms.DataOstatnieChoroboweW3Mc(now, df, kierowca, CON);
            string uwaga;

            if (ds != DateTime.MinValue)
            {
                podstawa = Pomocnicze.WyliczPodstaweChorobowego3(kierowca, ds, wynagrodzenieMinimalne, PMs, norma);
                uwaga = "Uwaga! W okresie do 3 miesięcy wystąpiło chorobowe, ostatnie: " + ds.ToString("yyyy-MM-dd");
            }
            else
                uwaga = "";

            if (podstawa < minimalna)
            {
                podstawa = minimalna;
                podwyzszona = true;
                lblPodwyzszona.Content = "(podwyższona)";
            }
            else
            {
                podwyzszona = false;
                lblPodwyzszona.Content = "";
            }

            ReportPodstawaChorobowego rpc = Reports.GenerujReportPodstawaChorobowego(kierowca, new Firma(), dtp, now, podstawa, podwyzszona,uwaga);
            WindowReportViewer wrv = new WindowReportViewer(rpc);

            wrv.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wrv.Owner = this;
            wrv.ShowDialog();
            // Returns focus to this window once the modal viewer closes.
            Focus();
        }
    }
}
