/*
 * Displays the totals of a settlement over a list of RozliczenieRyczaltu records for the dates
 * shown in two labels. Posumuj adds the n-prefixed fields of every record into six Nadplata totals
 * and the d-prefixed fields into six Doplata totals, one pair for each category. The checkbox then
 * chooses how the final amount is formed. When ticked, it shows grand Doplata and Nadplata sums
 * and their difference, floored at zero. Otherwise, each category's difference is floored at zero
 * before the categories are summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlServerCe;


namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowRozliczenieRyczaltow.xaml
    /// </summary>
    public partial class WindowRozliczenieRyczaltow : Window
    {
        public List<RozliczenieRyczaltu> lista;
        public DateTime start;
        public DateTime stop;

        public WindowRozliczenieRyczaltow(List<RozliczenieRyczaltu> r, DateTime start, DateTime stop)
        {
            InitializeComponent();

            // lista is assigned before the checkbox is ticked, because Posumuj reads it whether it
            // runs from the checkbox handler or from the call below.
            lista = r;

            chbSumarycznie.IsChecked = true;

            // The start and stop parameters feed only these two labels.
            lblOd.Content = start.ToShortDateString();
            lblDo.Content = stop.ToShortDateString();

            Posumuj();
        }

        /// <summary>
        /// With an empty list, every total and label shows zero formatted by Pomocnicze.PLN. A null
        /// list throws on lista.Count.
        /// </summary>
        void Posumuj()
        {
            double NadgodzinyNadplata = 0;
            double NadgodzinyDoplata = 0;
            double DyzuryNadplata = 0;
            double DyzuryDoplata = 0;
            double NocneNadplata = 0;
            double NocneDoplata = 0;
            double STNadplata = 0;
            double STDoplata = 0;
            double NISNadplata = 0;
            double NISDoplata = 0;
            double PTWNadplata = 0;
            double PTWDoplata = 0;

            for (int i = 0; i < lista.Count; i++)
            {
                NadgodzinyNadplata += lista[i].nNadgodziny;
                NISNadplata += lista[i].nNIS;
                NocneNadplata += lista[i].nNocne;
                PTWNadplata += lista[i].nPTW;
                STNadplata += lista[i].nST;
                DyzuryNadplata += lista[i].nDyzur;

                NadgodzinyDoplata += lista[i].dNadgodziny;
                NISDoplata += lista[i].dNIS;
                NocneDoplata += lista[i].dNocne;
                PTWDoplata += lista[i].dPTW;
                STDoplata += lista[i].dST;
                DyzuryDoplata += lista[i].dDyzur;
            }

            lblDyzuryDoplata.Content = Pomocnicze.PLN(DyzuryDoplata);
            lblDyzuryNadplata.Content = Pomocnicze.PLN(DyzuryNadplata);

            lblNadgodzinyDoplata.Content = Pomocnicze.PLN(NadgodzinyDoplata);
            lblNadgodzinyNadplata.Content = Pomocnicze.PLN(NadgodzinyNadplata);

            lblNiSDoplata.Content = Pomocnicze.PLN(NISDoplata);
            lblNiSNadplata.Content = Pomocnicze.PLN(NISNadplata);

            lblNocneDoplata.Content = Pomocnicze.PLN(NocneDoplata);
            lblNocneNadplata.Content = Pomocnicze.PLN(NocneNadplata);

            lblPTWDoplata.Content = Pomocnicze.PLN(PTWDoplata);
            lblPTWNadplata.Content = Pomocnicze.PLN(PTWNadplata);

            lblSTDoplata.Content = Pomocnicze.PLN(STDoplata);
            lblSTNadplata.Content = Pomocnicze.PLN(STNadplata);

            // IsChecked is a bool?, so both unchecked and indeterminate states take the
            // per-category branch.
            if (chbSumarycznie.IsChecked == true)
            {
                lblRazemDoplata.Content = Pomocnicze.PLN(DyzuryDoplata + NadgodzinyDoplata + NocneDoplata + NISDoplata + STDoplata + PTWDoplata);
                lblRazemNadplata.Content = Pomocnicze.PLN(DyzuryNadplata + NadgodzinyNadplata + NocneNadplata + NISNadplata + STNadplata + PTWNadplata);

                // Netting across categories lets a Nadplata in one category offset a Doplata in
                // another. Example: Nadgodziny Doplata 100 with Nadplata 150, plus Nocne Doplata
                // 80, gives 180 - 150 = 30.
                double a = (DyzuryDoplata + NadgodzinyDoplata + NocneDoplata + NISDoplata + STDoplata + PTWDoplata) - (DyzuryNadplata + NadgodzinyNadplata + NocneNadplata + NISNadplata + STNadplata + PTWNadplata);

                if (a < 0)
                    a = 0;

                lblNadgodzinyTotal.Content = "--";
                lblDyzuryTotal.Content = "--";
                lblNocneTotal.Content = "--";
                lblPTWTotal.Content = "--";
                lblNiSTotal.Content = "--";
                lblSTTotal.Content = "--";

                lblRazemGlobal.Content = Pomocnicze.PLN(a);
            }
            else
            {
                lblRazemDoplata.Content = "--";
                lblRazemNadplata.Content = "--";

                // Here each category is floored at zero on its own, so a surplus cannot offset
                // another category. The same example gives max(100 - 150, 0) + max(80 - 0, 0) = 80
                // rather than 30.
                double Nadgodziny = Math.Max(NadgodzinyDoplata - NadgodzinyNadplata, 0);
                double Dyzury = Math.Max(DyzuryDoplata - DyzuryNadplata, 0);
                double Nocne = Math.Max(NocneDoplata - NocneNadplata, 0);
                double NIS = Math.Max(NISDoplata - NISNadplata, 0);
                double PTW = Math.Max(PTWDoplata - PTWNadplata, 0);
                double ST = Math.Max(STDoplata - STNadplata, 0);

                lblNadgodzinyTotal.Content = Pomocnicze.PLN(Nadgodziny);
                lblDyzuryTotal.Content = Pomocnicze.PLN(Dyzury);
                lblNocneTotal.Content = Pomocnicze.PLN(Nocne);
                lblPTWTotal.Content = Pomocnicze.PLN(PTW);
                lblNiSTotal.Content = Pomocnicze.PLN(NIS);
                lblSTTotal.Content = Pomocnicze.PLN(ST);

                lblRazemDoplata.Content = "--";
                lblRazemNadplata.Content = "--";

                lblRazemGlobal.Content = Pomocnicze.PLN(Dyzury + Nadgodziny + NIS + Nocne + PTW + ST);
            }
        }

        /// <summary>
        /// Recomputes every label with the current checkbox state.
        /// </summary>
        private void chbSumarycznie_Checked(object sender, RoutedEventArgs e)
        {
            Posumuj();
        }
    }
}
