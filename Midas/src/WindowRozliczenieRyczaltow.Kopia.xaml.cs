/*
 * Totals a list of RozliczenieRyczaltu entries per category and shows the totals in labels, in one
 * of two modes chosen by chbSumarycznie. The constructor stores the list, ticks the box, shows the
 * period bounds and calls Posumuj. The checkbox's Checked handler calls Posumuj again, which
 * redraws every label. Each category has an n-prefixed amount, shown in a Nadplata label, and a
 * d-prefixed amount, shown in a Doplata label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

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
        
        /// <summary>
        /// start and stop are shown only as short dates in the current culture.
        /// </summary>
        public WindowRozliczenieRyczaltow(List<RozliczenieRyczaltu> r, DateTime start, DateTime stop)
        {
            InitializeComponent();
            this.lista = r;
            chbSumarycznie.IsChecked = true;
            lblOd.Content = start.ToShortDateString();
            lblDo.Content = stop.ToShortDateString();
            Posumuj();
        }

        private void Posumuj()
        {
            // The local names do not follow the field prefixes: n, nNis, nNoc, nPtw, nSt and nD
            // collect the n-prefixed fields, while nNad, nd, d, ptw, st and dy collect the
            // d-prefixed ones.
            double n = 0, d = 0, dy = 0, nd = 0, st = 0, ptw = 0;
            double nNis = 0, nPtw = 0, nNoc = 0, nD = 0, nNad = 0, nSt = 0;
            // An empty list leaves every total at zero, so all labels show PLN(0).
            for (int i = 0; i < lista.Count; i++)
            {
                n += lista[i].nNadgodziny;
                nNis += lista[i].nNIS;
                nNoc += lista[i].nNocne;
                nPtw += lista[i].nPTW;
                nSt += lista[i].nST;
                nD += lista[i].nDyzur;

                nNad += lista[i].dNadgodziny;
                nd += lista[i].dNIS;
                d += lista[i].dNocne;
                ptw += lista[i].dPTW;
                st += lista[i].dST;
                dy += lista[i].dDyzur;
            }
            lblDyzuryDoplata.Content = Pomocnicze.PLN(dy);
            lblDyzuryNadplata.Content = Pomocnicze.PLN(nD);
            lblNadgodzinyDoplata.Content = Pomocnicze.PLN(nNad);
            lblNadgodzinyNadplata.Content = Pomocnicze.PLN(n);
            lblNiSDoplata.Content = Pomocnicze.PLN(nd);
            lblNiSNadplata.Content = Pomocnicze.PLN(nNis);
            lblNocneDoplata.Content = Pomocnicze.PLN(d);
            lblNocneNadplata.Content = Pomocnicze.PLN(nNoc);
            lblPTWDoplata.Content = Pomocnicze.PLN(ptw);
            lblPTWNadplata.Content = Pomocnicze.PLN(nPtw);
            lblSTDoplata.Content = Pomocnicze.PLN(st);
            lblSTNadplata.Content = Pomocnicze.PLN(nSt);


            // Summary mode nets all Doplata totals against all Nadplata totals and clamps the
            // result at zero, so Doplata 500 and Nadplata 800 give 0 rather than -300. The
            // per-category labels show "--".
            if (chbSumarycznie.IsChecked == true && (bool)chbSumarycznie.IsChecked)
            {
                lblRazemDoplata.Content = Pomocnicze.PLN(dy + nNad + d + nd + st + ptw);
                lblRazemNadplata.Content = Pomocnicze.PLN(nD + n + nNoc + nNis + nSt + nPtw);

                double koniec = dy + nNad + d + nd + st + ptw - (nD + n + nNoc + nNis + nSt + nPtw);
                if (koniec < 0)
                    koniec = 0;

                lblNadgodzinyTotal.Content = "--";
                lblDyzuryTotal.Content = "--";
                lblNocneTotal.Content = "--";
                lblPTWTotal.Content = "--";
                lblNiSTotal.Content = "--";
                lblSTTotal.Content = "--";


                lblRazemGlobal.Content = Pomocnicze.PLN(koniec);
            }
            else
            {
                lblRazemDoplata.Content = "--";
                lblRazemNadplata.Content = "--";

                // Per-category mode clamps each category before adding, so an overpayment in one
                // category cannot offset another. For example, Nadgodziny Doplata 100 against
                // Nadplata 300 gives 0, and Dyzury 200 against 50 gives 150, for a total of 150.
                // Summary mode would give 0 for the same data.
                double x1 = Math.Max(nNad - n, 0);
                double x2 = Math.Max(dy - nD, 0);
                double x3 = Math.Max(d - nNoc, 0);
                double x4 = Math.Max(nd - nNis, 0);
                double x5 = Math.Max(ptw - nPtw, 0);
                double x6 = Math.Max(st - nSt, 0);

                lblNadgodzinyTotal.Content = Pomocnicze.PLN(x1);
                lblDyzuryTotal.Content = Pomocnicze.PLN(x2);
                lblNocneTotal.Content = Pomocnicze.PLN(x3);
                lblPTWTotal.Content = Pomocnicze.PLN(x5);
                lblNiSTotal.Content = Pomocnicze.PLN(x4);
                lblSTTotal.Content = Pomocnicze.PLN(x6);

                lblRazemDoplata.Content = "--";
                lblRazemNadplata.Content = "--";

                lblRazemGlobal.Content = Pomocnicze.PLN(x2 + x1 + x4 + x3 + x5 + x6);
            }
        }

        /// <summary>
        /// Recomputes using the checkbox's current state, refreshing every label.
        /// </summary>
        private void chbSumarycznie_Checked(object sender, RoutedEventArgs e)
        {
            Posumuj();
        }
    }
}
