/*
 * Lets the user mark each day in a list of Doba objects with one absence type and writes that
 * choice back into the same objects. The constructor fills the list box with one date-and-weekday
 * string per day. On each selection change, the checkboxes are first saved into the day at
 * indeksAktywny and then reloaded from the newly selected day. ChbClick keeps the checkboxes
 * mutually exclusive, and closing the window saves the last active day, so the caller sees every
 * edit through the list it passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Midas
{
	public partial class WindowSpecialDays : Window
	{
		/// <summary>
		/// This is the same list instance the caller passed, and Doba is mutated in place, so edits
		/// are visible to the caller.
		/// </summary>
		public List<Doba> listaDob;
		/// <summary>
		/// Holds one display string per listaDob entry at the same index, so a list box index is
		/// also a listaDob index.
		/// </summary>
		public List<string> lbxLista = new List<string>();
		/// <summary>
		/// Index of the day whose state the checkboxes currently show; it stays -1 until the first
		/// selection, meaning there is nothing to save yet.
		/// </summary>
		public int indeksAktywny = -1;
		public DateTime start;
		public DateTime stop;

		public WindowSpecialDays(List<Doba> lista, DateTime start, DateTime stop)
		{
			InitializeComponent();
			this.listaDob = lista;
			if (listaDob.Count > 0)
			{
				start = listaDob[0].data;
				stop = listaDob[listaDob.Count - 1].data;
			}
			else
			{
				start = DateTime.MinValue;
				stop = DateTime.MaxValue;
			}
			GenerujListeDat();
			lbxDni.ItemsSource = lbxLista;
		}

		/// <summary>
		/// Each entry is the date as yyyy-MM-dd, a comma and the full day name from
		/// Pomocnicze.DzienFull; entries are appended, so a second call duplicates every one.
		/// </summary>
		public void GenerujListeDat()
		{
			string wpis;
			for (int i = 0; i < listaDob.Count; i++)
			{
				wpis = listaDob[i].data.ToString("yyyy-MM-dd");
				wpis += ", " + Pomocnicze.DzienFull(listaDob[i].data);
				lbxLista.Add(wpis);
			}
		}

		/// <summary>
		/// Pairs entries purely by position, so the main list must be at least as long and in the
		/// same day order. An absence type gives the main day realna 0 and nieobecnosc equal to its
		/// norma; brak leaves it unchanged. The main list is changed in place and returned.
		/// </summary>
		public List<Doba> ScalListyDob(List<Doba> listaGlowna, List<Doba> listaDniSpecjalnych)
		{
			for (int i = 0; i < listaDniSpecjalnych.Count; i++)
			{
				switch (listaDniSpecjalnych[i].typNieobecnosci)
				{
					case TypNieobecnosci.chorobowe100:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe100;
						break;
					case TypNieobecnosci.chorobowe70:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe70;
						break;
					case TypNieobecnosci.chorobowe80:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.chorobowe80;
						break;
					case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
						break;
					case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
						break;
					case TypNieobecnosci.urlopBezplatny:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
						break;
					case TypNieobecnosci.urlopOkolicznosciowy:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
						break;
					case TypNieobecnosci.urlopWypoczynkowy:
						listaGlowna[i].realna = 0;
						listaGlowna[i].nieobecnosc = listaGlowna[i].norma;
						listaGlowna[i].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
						break;
				}
			}
			return listaGlowna;
		}

		/// <summary>
		/// Returns the first checked box in this fixed order, or brak when none is checked.
		/// </summary>
		private TypNieobecnosci jakiTyp()
		{
			if (chbChorobowe100.IsChecked.Value)
				return TypNieobecnosci.chorobowe100;

			if (chbChorobowe80.IsChecked.Value)
				return TypNieobecnosci.chorobowe80;

			if (chbChorobowe70.IsChecked.Value)
				return TypNieobecnosci.chorobowe70;

			if (chbNieobNieusprawiedliwiona.IsChecked.Value)
				return TypNieobecnosci.nieobecnoscNieusprawiedliwiona;

			if (chbNieobUsprawiedliwiona.IsChecked.Value)
				return TypNieobecnosci.nieobecnoscUsprawiedliwiona;

			if (chbUrlopBeplatny.IsChecked.Value)
				return TypNieobecnosci.urlopBezplatny;

			if (chbUrlopOkolicznosciowy.IsChecked.Value)
				return TypNieobecnosci.urlopOkolicznosciowy;

			if (chbUrlopWypoczynkowy.IsChecked.Value)
				return TypNieobecnosci.urlopWypoczynkowy;

			return TypNieobecnosci.brak;
		}

		/// <summary>
		/// Clears every box first, so a day with brak shows none checked.
		/// </summary>
		private void ZmianaIndeksu()
		{
			ResetCheckboxow();
			switch (listaDob[lbxDni.SelectedIndex].typNieobecnosci)
			{
				case TypNieobecnosci.chorobowe100:
					chbChorobowe100.IsChecked = true;
					break;
				case TypNieobecnosci.chorobowe80:
					chbChorobowe80.IsChecked = true;
					break;
				case TypNieobecnosci.chorobowe70:
					chbChorobowe70.IsChecked = true;
					break;
				case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
					chbNieobNieusprawiedliwiona.IsChecked = true;
					break;
				case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
					chbNieobUsprawiedliwiona.IsChecked = true;
					break;
				case TypNieobecnosci.urlopBezplatny:
					chbUrlopBeplatny.IsChecked = true;
					break;
				case TypNieobecnosci.urlopOkolicznosciowy:
					chbUrlopOkolicznosciowy.IsChecked = true;
					break;
				case TypNieobecnosci.urlopWypoczynkowy:
					chbUrlopWypoczynkowy.IsChecked = true;
					break;
				default:
					break;
			}
		}
		private void ResetCheckboxow()
		{
			chbChorobowe100.IsChecked = false;
			chbChorobowe70.IsChecked = false;
			chbChorobowe80.IsChecked = false;
			chbNieobNieusprawiedliwiona.IsChecked = false;
			chbNieobUsprawiedliwiona.IsChecked = false;
			chbUrlopBeplatny.IsChecked = false;
			chbUrlopOkolicznosciowy.IsChecked = false;
			chbUrlopWypoczynkowy.IsChecked = false;
		}
		/// <summary>
		/// Writes into the day at indeksAktywny, so it must run before that index moves. For
		/// example, with norma 8 any absence type gives realna 0 and nieobecnosc 8, while brak
		/// restores realna 8 and nieobecnosc 0.
		/// </summary>
		public void NaniesNaListeDob(TypNieobecnosci typ)
		{
			int i = indeksAktywny;
			switch (typ)
			{
				case TypNieobecnosci.chorobowe100:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe100;
					break;
				case TypNieobecnosci.chorobowe70:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe70;
					break;
				case TypNieobecnosci.chorobowe80:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.chorobowe80;
					break;
				case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
					break;
				case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
					break;
				case TypNieobecnosci.urlopBezplatny:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
					break;
				case TypNieobecnosci.urlopOkolicznosciowy:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
					break;
				case TypNieobecnosci.urlopWypoczynkowy:
					listaDob[i].realna = 0;
					listaDob[i].nieobecnosc = listaDob[i].norma;
					listaDob[i].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
					break;
				case TypNieobecnosci.brak:
					listaDob[i].realna = listaDob[i].norma;
					listaDob[i].nieobecnosc = 0;
					listaDob[i].typNieobecnosci = TypNieobecnosci.brak;
					break;

			}
		}

		/// <summary>
		/// The boxes still show the previous day, so they are saved into it before being reloaded
		/// for the new day; only then is indeksAktywny advanced.
		/// </summary>
		private void lbxDni_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (indeksAktywny != -1)
			{
				TypNieobecnosci typ = jakiTyp();
				NaniesNaListeDob(typ);
			}

			ZmianaIndeksu();
			indeksAktywny = lbxDni.SelectedIndex;
		}

		/// <summary>
		/// IsChecked has already toggled when Click fires, so restoring only the sender's value
		/// keeps at most one box checked; clicking a checked box leaves none, which jakiTyp reads
		/// as brak.
		/// </summary>
		private void ChbClick(object sender, RoutedEventArgs e)
		{
			bool current = (bool)((CheckBox)sender).IsChecked;
			ResetCheckboxow();
			((CheckBox)sender).IsChecked = current;
		}

		/// <summary>
		/// Saves the last active day, which no later selection change would save; btnConfirm_Click
		/// reaches this through Close.
		/// </summary>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (indeksAktywny != -1)
			{
				TypNieobecnosci typ = jakiTyp();
				NaniesNaListeDob(typ);
			}
		}

		private void btnConfirm_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
