/*
 * Asks for a settlement period and for one of two mutually exclusive basis checkboxes for a
 * Kierowca, leaving the results in public fields for the caller. The constructor proposes the
 * start of the previous period from the driver's pay frequency, and every start date change
 * recomputes the end date. firstLoad silences the checkbox handlers while the initial state is
 * set, and save becomes true only through the confirm button.
 */
using System.Windows;
using System;
using System.Windows.Controls;

namespace Midas
{
	public partial class WindowStalaUmowaZlecenie : Window
	{
		public DateTime start;
		public Kierowca k;
		/// <summary>
		/// True when chbEwidencja is the checked option; the four checkbox handlers keep this flag
		/// and both boxes in step.
		/// </summary>
		public bool wgEwidencji = true;
		public bool firstLoad = true;
		public bool save = false;

		public WindowStalaUmowaZlecenie(Kierowca ki, bool rozliczenie)
		{
			InitializeComponent();
			if (rozliczenie)
			{
				lblRozliczenieWedlug.Content = "Rozlicz według:";
				lblRozliczUmoweZaOkres.Content = "Rozlicz umowę za okres:";
			}
			else
			{
				lblRozliczenieWedlug.Content = "Rachunek według:";
				lblRozliczUmoweZaOkres.Content = "Rachunek za okres:";
			}

			this.k = ki;
			this.chbEwidencja.IsChecked = true;
			this.chbNaUmowie.IsChecked = false;

			start = Pomocnicze.PoczatekPoprzedniegoOkresuRozliczeniowego
				(DateTime.Now, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc);
			// Cleared only after the initial IsChecked assignments, so their Checked handlers did
			// nothing during construction.
			firstLoad = false;
			Window_Loaded();
		}

		private void bnConfirm_Click(object sender, RoutedEventArgs e)
		{
			save = true;
			Close();
		}

		private void dtpStart_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
		{
			if (dtpStart.SelectedDate != null)
			{
				start = (DateTime)dtpStart.SelectedDate;
				dtpEndDate.SelectedDate = Pomocnicze.KoniecOkresuRozliczeniowego
					(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc);
			}
		}

		private void Window_Loaded()
		{
			dtpStart.SelectedDate = start;
			dtpEndDate.SelectedDate = Pomocnicze.KoniecOkresuRozliczeniowego
					(start, k.danePlacowe.coIleWyplataJednostka, k.danePlacowe.coIleWyplataIlosc);
		}

		private void chbEwidencja_Checked(object sender, RoutedEventArgs e)
		{
			if (!firstLoad)
			{
				wgEwidencji = true;
				chbNaUmowie.IsChecked = false;
			}
		}
		private void chbNaUmowie_Checked(object sender, RoutedEventArgs e)
		{
			if (!firstLoad)
			{
				wgEwidencji = false;
				chbEwidencja.IsChecked = false;
			}
		}
		private void chbEwidencja_Unchecked(object sender, RoutedEventArgs e)
		{
			if (!firstLoad)
			{
				wgEwidencji = false;
				chbNaUmowie.IsChecked = true;
			}
		}
		private void chbNaUmowie_Unchecked(object sender, RoutedEventArgs e)
		{
			if (!firstLoad)
			{
				wgEwidencji = true;
				chbEwidencja.IsChecked = true;
			}
		}
	}
}
