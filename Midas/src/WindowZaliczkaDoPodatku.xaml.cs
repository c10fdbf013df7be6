/*
 * Computes running totals for a tax advance form as the user types. One handler sums six
 * due-advance boxes into a total. The other sums seven boxes into the amount for the tax office,
 * then shows 30% of that amount and the remainder.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowZaliczkaDoPodatku.xaml
    /// </summary>
    public partial class WindowZaliczkaDoPodatku : Window
    {
        public WindowZaliczkaDoPodatku()
        {
            InitializeComponent();
        }

        public WindowZaliczkaDoPodatku(List<int> liczbaPodatnikow, List<Platnosci> listaPlatnosci)
        {
            InitializeComponent();
        }

        private void txtNalezneZaliczki_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The whole sum is recomputed from all six boxes on every change, and the result is
            // written back as PLN text.
            double s = Pomocnicze.ObjectToDouble(txtNalezneZaliczki1.Text) + Pomocnicze.ObjectToDouble(txtNalezneZaliczki2.Text) + Pomocnicze.ObjectToDouble(txtNalezneZaliczki3.Text) + Pomocnicze.ObjectToDouble(txtNalezneZaliczki4.Text) + Pomocnicze.ObjectToDouble(txtNalezneZaliczki5.Text) + Pomocnicze.ObjectToDouble(txtNalezneZaliczki6.Text);
            txtNalezneZaliczkiRAZEM.Text = Pomocnicze.ObjectToPLN(s);
        }

        private void txtPodatekDoUS_TextChanged(object sender, TextChangedEventArgs e)
        {
            double s = Pomocnicze.ObjectToDouble(txtZaliczkiOgraniczone1.Text) + Pomocnicze.ObjectToDouble(txtZaliczkiOgraniczone2.Text) +Pomocnicze.ObjectToDouble(txtDodatkowyPodatek.Text) + Pomocnicze.ObjectToDouble(txtZaliczenieNadplaty.Text) + Pomocnicze.ObjectToDouble(txtNadplataGotowka.Text) + Pomocnicze.ObjectToDouble(txtPodatekPFRON.Text) + Pomocnicze.ObjectToDouble(txtPodatekUmowyZlecenia.Text);
            txtPodatekDoUS.Text = Pomocnicze.ObjectToPLN(s);
            // Splits the sum into a 30% part and the rest: s = 1000 gives 300 in Potracenie and
            // 700 in Ostatecznie.
            double f = 0.30*s;
            txtPodatekDoUSPotracenie.Text = Pomocnicze.ObjectToPLN(f);
            txtPodatekDoUSOstatecznie.Text = Pomocnicze.ObjectToPLN(s - f);
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
