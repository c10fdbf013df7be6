/*
 * Keeps a time-ordered list of TPrzedzial periods and offers editing, querying and rest-checking
 * operations on it. Insertions go through WstawOkres and WstawWewnetrzny, which split or overwrite
 * existing periods, fill gaps with Postoj periods and share kilometres out in proportion to
 * minutes. Indeks and IndeksDo binary-search that ordering, and most queries either work on a
 * merged copy cut out by the range constructor or call Zakres, which splits this list at the range
 * ends first. The rest checks (CzyJest3plus9, CzyJest8lub11, CzyJest8 and others) build such
 * copies, drop short or non-Postoj entries and combine the remaining rest lengths against fixed
 * minute totals. Modes are compared through the TrybAnalizy enum order, so priority checks depend
 * on how that enum is declared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace TLista
{
	public class TLista
	{
		/// <summary>
		/// Holds the TPrzedzial elements in time order with each Do equal to the next Od.
		/// WstawOkres keeps it that way by adding Postoj fillers, and Indeks relies on it; the
		/// Sortuj methods reorder it by other keys.
		/// </summary>
		private ArrayList Lista;

		private int PobierzIlosc()
		{
			return Lista.Count;
		}
		/// <summary>
		/// Returns null on an empty list, so Pierwszy.Od on an empty list throws; callers check
		/// Ilosc first.
		/// </summary>
		private TPrzedzial PobierzPierwszy()
		{
			if (Ilosc > 0)
			{
				return this[0];
			}
			else
			{
				return null;
			}
		}

		private TPrzedzial PobierzOstatni()
		{
			if (Ilosc > 0)
			{
				return this[Ilosc - 1];
			}
			else
			{
				return null;
			}
		}
			/// <summary>
			/// Creates an empty list; WstawOkres on it then simply stores the first period as
			/// given.
			/// </summary>
			public TLista()
		{
			Lista = new ArrayList();
		}

		/// <summary>
		/// Copies each element through the TPrzedzial copy constructor, so later edits to the copy,
		/// such as EdycjaZrob in TolerancjaNaEdycji, are applied to the new objects.
		/// </summary>
		public TLista(TLista lista)
		{
			Lista = new ArrayList();
			for (int i = 0; i < lista.Ilosc; i++)
			{
				TPrzedzial p = new TPrzedzial(lista[i]);
				Lista.Add(p);
			}
		}
		/// <summary>
		/// Clears the element list when the object is collected.
		/// </summary>
		~TLista()
		{
			CzyscListe(Lista);
		}
		/// <summary>
		/// Builds a slice of lista covering start to stop. Parts outside lista become Postoj
		/// fillers, the inner periods are copied, and the two edge periods are cut with kilometres
		/// scaled to the minutes kept. With polacz set, adjacent equal modes are merged, which most
		/// queries below rely on.
		/// </summary>
		public TLista(DateTime start, DateTime stop, TLista lista, bool polacz, bool nieznanynatryb)
		{
			Lista = new ArrayList();

			// No overlap with the source: the result is one filler period over the whole range.
			if ((lista.Ilosc == 0) || (stop <= lista.Pierwszy.Od) || (start >= lista.Ostatni.Do))
			{
				// Only this branch uses TrybAnalizy.Nieznany as a filler; the partial overhangs
				// below are always Postoj.
				TPrzedzial p; 
				if (nieznanynatryb)
					p = new TPrzedzial(start, stop, TrybAnalizy.Nieznany);
				else
					p = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
				Lista.Add(p);
				return;
			}
			// Leading overhang: the gap before lista's first period is filled with Postoj and
			// start is moved up to that period so Indeks can find it.
			if (start < lista[0].Od)
			{
				TPrzedzial p = new TPrzedzial(start, lista[0].Od, TrybAnalizy.Postoj);
				Lista.Add(p);
				start = lista[0].Od;
			}
			// The requested stop is kept for the trailing filler, while the working stop is
			// clamped to lista's end so IndeksDo does not return -1.
			DateTime stoporyginalny = stop;
			if (stop > lista.Ostatni.Do)
			{
				stop = lista.Ostatni.Do;
			}

			int i;
			// Indeks uses a start-inclusive lookup and IndeksDo an end-inclusive one, so a stop
			// equal to a period's Od selects the period before it.
			int indeks = lista.Indeks(start);
			int indeksdo = lista.IndeksDo(stop);

			if (indeks == indeksdo)
			{
				//Tylko jeden przedział
				TPrzedzial w = lista[indeks];
				float km = w.Kilometry;
				// Kilometres are scaled by the share of minutes kept: a 60-minute period with 30
				// km cut to 20 minutes gives 20/60*30 = 10 km. A zero-minute period keeps its full
				// km.
				if (w.TrwalMinuty > 0)
					km = ((float)TPomocnicze.Minuty(start, stop) / w.TrwalMinuty) * w.Kilometry;
				TPrzedzial p = new TPrzedzial(start, stop, km, w);
				Lista.Add(p);
			}
			else
			{
				//Pierwszy przedzial
				TPrzedzial w = lista[indeks];
				float km = w.Kilometry;
				if (w.TrwalMinuty > 0)
					km = ((float)TPomocnicze.Minuty(start, w.Do) / w.TrwalMinuty) * w.Kilometry;
				TPrzedzial p = new TPrzedzial(start, w.Do, km, w);
				Lista.Add(p);
				//Kopiowanie przedziałów
				for (i = indeks + 1; i <= indeksdo - 1; i++)
				{
					w = lista[i];
					p = new TPrzedzial(w);
					Lista.Add(p);
				}
				//Ostatni przedział
				w = lista[indeksdo];
				km = w.Kilometry;
				if (w.TrwalMinuty > 0)
					km = ((float)TPomocnicze.Minuty(w.Od, stop) / w.TrwalMinuty) * w.Kilometry;
				p = new TPrzedzial(w.Od, stop, km, w);
				Lista.Add(p);
			}

			// Trailing filler from lista's last Do to the unclamped stop.
			if (stoporyginalny > lista[lista.Ilosc-1].Do)
			{
				TPrzedzial p = new TPrzedzial(lista[lista.Ilosc-1].Do, stoporyginalny, TrybAnalizy.Postoj);
				Lista.Add(p);
			}

			// Periods flagged Nieznany are given the Nieznany mode when that mode is requested.
			if (nieznanynatryb)
			{
				for (i = 0; i < Ilosc; i++)
				{
					if (this[i].Nieznany)
					{
						this[i].Tryb = TrybAnalizy.Nieznany;
					}
				}
			}
	
			// Merging happens last so that the Nieznany retagging above has already been applied
			// before equal neighbours are joined.
			if (polacz)
			{
				Polacz();
			}
		}
		/// <summary>
		/// Convenience overload: wraps the span in a new TPrzedzial and inserts it with
		/// EPriorytet.apNadpisanie.
		/// </summary>
		public void WstawOkres(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			TPrzedzial okres = new TPrzedzial(start, stop, tryb);
			WstawOkres(okres, EPriorytet.apNadpisanie);
		}
		public void WstawOkres(DateTime start, DateTime stop, TrybAnalizy tryb, bool nieznany)
		{
			TPrzedzial okres = new TPrzedzial(start, stop, tryb);
			okres.Nieznany = nieznany;
			WstawOkres(okres, EPriorytet.apNadpisanie);
		}
		public void WstawOkres(DateTime start, DateTime stop, TrybAnalizy tryb, int ekstra)
		{
			TPrzedzial okres = new TPrzedzial(start, stop, tryb, ekstra);
			WstawOkres(okres, EPriorytet.apNadpisanie);
		}
		/// <summary>
		/// Drops leading periods until the first Jazda; if none exists the whole list is emptied.
		/// </summary>
		public void UsunDoJazdy()
		{
			while ((Ilosc > 0)&&(this[0].Tryb != TrybAnalizy.Jazda))
			{
				Lista.RemoveAt(0);
			}
		}
		/// <summary>
		/// Inserts one period into the ordered list. A period wholly before or after the list is
		/// attached with a Postoj gap filler, one hanging over an end is split with the overhang
		/// attached and the rest inserted recursively, and a fully inner period goes to
		/// WstawWewnetrzny either directly or as two edge pieces. The priority decides whether
		/// existing periods are overwritten.
		/// </summary>
		public void WstawOkres(TPrzedzial dowstawienia, EPriorytet priorytet)
		{
			// A zero-length period would add an empty entry and is ignored.
			if (dowstawienia.Od == dowstawienia.Do) return;
			//Pusta lista
			if (Ilosc == 0)
			{
				Lista.Add(dowstawienia);
				return;
			}
			float km1, km2;
			int i, indeks, indeksdo;
			TPrzedzial p, w;
			//Dostawiane na początek
			if (this[0].Od >= dowstawienia.Do)
			{
				// Touching the first period exactly: no gap filler is needed.
				if (this[0].Od == dowstawienia.Do)
				{
					Lista.Insert(0, dowstawienia);
					return;
				}
				// Inserts the filler first and then the new period at index 0, so the new period
				// ends up first and the filler between it and the old first element.
				w = new TPrzedzial(dowstawienia.Do, this[0].Od, TrybAnalizy.Postoj);
				Lista.Insert(0, w);
				Lista.Insert(0, dowstawienia);
				return;
			}
			//Dostawiane z tyłu
			if (this[Ilosc-1].Do <= dowstawienia.Od)
			{
				if (this[Ilosc-1].Do == dowstawienia.Od)
				{
					Lista.Add(dowstawienia);
					return;
				}
				w = new TPrzedzial(this[Ilosc-1].Do, dowstawienia.Od, TrybAnalizy.Postoj);
				Lista.Add(w);
				Lista.Add(dowstawienia);
				return;
			}

			// Left overhang: the part before the list becomes its own period with its share of km
			// and is put at the front, and the remainder is inserted again by the recursive call.
			if (dowstawienia.Od < this[0].Od)
			{
				km1 = dowstawienia.Kilometry;
				km2 = 0;
				if (dowstawienia.TrwalMinuty > 0)
				{
					// Example: a 90-minute, 45 km period starting 30 minutes before the list gives
					// 30/90*45 = 15 km to the front piece and 30 km to the remainder.
					km1 = ((float)TPomocnicze.Minuty(dowstawienia.Od, this[0].Od) / dowstawienia.TrwalMinuty) * dowstawienia.Kilometry;
					km2 = dowstawienia.Kilometry - km1;
				}
				TPrzedzial p2 =
					new TPrzedzial(dowstawienia.Od, this[0].Od, km1, dowstawienia);
				// dowstawienia is changed in place. A caller's object therefore ends up trimmed
				// and can also be stored in the list.
				dowstawienia.Od = this[0].Od;
				dowstawienia.Kilometry = km2;
				dowstawienia.PrzeliczTrwal();
				Lista.Insert(0, p2);
				WstawOkres(dowstawienia, priorytet);
				return;
			}
			// Right overhang, handled the same way as the left one but appended at the end.
			if (dowstawienia.Do > this[this.Ilosc-1].Do)
			{
				km1 = dowstawienia.Kilometry;
				km2 = 0;
				// Here the check is != 0 where the left-overhang branch uses > 0; for a positive
				// duration they are the same.
				if (dowstawienia.TrwalMinuty != 0)
				{
					km1 = ((float)TPomocnicze.Minuty(this[Ilosc-1].Do, dowstawienia.Do) / dowstawienia.TrwalMinuty) * dowstawienia.Kilometry;
					km2 = dowstawienia.Kilometry - km1;
				}
				TPrzedzial p2 = 
					new TPrzedzial(this[Ilosc - 1].Do, dowstawienia.Do, km1, dowstawienia);
				dowstawienia.Do = this[Ilosc-1].Do;
				dowstawienia.Kilometry = km2;
				dowstawienia.PrzeliczTrwal();
				Lista.Add(p2);
				WstawOkres(dowstawienia, priorytet);
				return;
			}
			// After the overhang branches the period lies within the list, so both lookups find an
			// index.
			indeks = Indeks(dowstawienia.Od);
			indeksdo = IndeksDo(dowstawienia.Do);
			if (indeks == indeksdo)
			{
				//Wstawa przedział w istniejący
				WstawWewnetrzny(indeks, dowstawienia, priorytet);
			}
			else //Wstawianie dłuższego przedziału
			{
				// km2 starts as the full km and is reduced by each middle period that is
				// overwritten; what is left is shared between the two edge pieces below.
				km2 = dowstawienia.Kilometry;
				for (i = indeks + 1; i <= indeksdo - 1; i++)
				{
					p = this[i];
					// A middle period is overwritten when priorytet is apTotalna, when it is
					// apNormalny and the existing Tryb is not lower in the enum than the new one,
					// or when it is apTylkoPostoj and the existing period is Postoj; otherwise the
					// middle period is left untouched.
					if ((priorytet == EPriorytet.apTotalna) ||
						((p.Tryb >= dowstawienia.Tryb) && (priorytet == EPriorytet.apNormalny)) ||
						((p.Tryb == TrybAnalizy.Postoj) && (priorytet == EPriorytet.apTylkoPostoj))	)
					{
						// The middle period stays in place with its own Od and Do; it gets the
						// attributes applied through Przepisz and a km share in proportion to its
						// own minutes.
						dowstawienia.Przepisz(p);
						km1 = 0;
						if ((dowstawienia.TrwalMinuty > 0) && (dowstawienia.Kilometry > 0))
						{
							km1 = ((float)TPomocnicze.Minuty(p.Od, p.Do) / dowstawienia.TrwalMinuty) * dowstawienia.Kilometry;
							km2 -= km1;
						}
						p.Kilometry = km1;
					}
				}
				// Example: 100 minutes and 50 km with a 60-minute overwritten middle: the middle
				// gets 30 km and km2 is 20; a 20-minute left edge then gets 20/100*50 = 10 km and
				// the right edge the remaining 10 km.
				km1 = km2;
				km2 = 0;
				if ((dowstawienia.TrwalMinuty > 0) && (dowstawienia.Kilometry > 0))
				{
					km2 = km1;
					km1 = ((float)TPomocnicze.Minuty(dowstawienia.Od, this[indeks].Do) / dowstawienia.TrwalMinuty) * dowstawienia.Kilometry;
					km2 -= km1;
				}

				// The edge pieces run from the new start to the end of the first touched period,
				// and from the start of the last touched period to the new end.
				TPrzedzial p1 = new TPrzedzial(dowstawienia.Od, this[indeks].Do, km1, dowstawienia);
				TPrzedzial p2 = new TPrzedzial(this[indeksdo].Od, dowstawienia.Do, km2, dowstawienia);

				// The right end is inserted first so that inserting at the left index does not
				// shift indeksdo.
				WstawWewnetrzny(indeksdo, p2, priorytet);
				WstawWewnetrzny(indeks, p1, priorytet);
				return;

			}
		}
		public void WstawOkres(DateTime start, DateTime stop, TrybAnalizy tryb, EPriorytet priorytet)
		{
			TPrzedzial okres = new TPrzedzial(start, stop, tryb);
			WstawOkres(okres, priorytet);
		}

		/// <summary>
		/// Inserts a period that lies inside the single period at indeks. Depending on which ends
		/// coincide, the period is overwritten, a new piece is put before or after it, or it is
		/// split into three. Nothing changes when the priority test fails.
		/// </summary>
		public void WstawWewnetrzny(int indeks, TPrzedzial dowstawienia, EPriorytet priorytet)
		{
			if (dowstawienia.Od == dowstawienia.Do) return;

			TPrzedzial w = this[indeks];
			float km1, km2;
			// Same priority test as the middle periods in WstawOkres.
			if ((priorytet == EPriorytet.apTotalna) ||
				((w.Tryb >= dowstawienia.Tryb) && (priorytet == EPriorytet.apNormalny)) ||
				((w.Tryb == TrybAnalizy.Postoj) && (priorytet == EPriorytet.apTylkoPostoj)))
			{
				w.UzupelnijAtrybuty(dowstawienia);
				// Identical bounds: no insertion, the existing object is kept and updated through
				// Przepisz.
				if ((w.Od == dowstawienia.Od) && (w.Do == dowstawienia.Do))
				{
					dowstawienia.Przepisz(w);
				}
				else if ((w.Od == dowstawienia.Od) && (w.Do > dowstawienia.Do))
				{
					// Same start, shorter: the new period goes in front and the old one is
					// shortened to begin where the new one ends, then its duration is recomputed.
					Lista.Insert(indeks, dowstawienia);
					this[indeks + 1].Od = this[indeks].Do;
					this[indeks + 1].PrzeliczTrwal();
				}
				else if ((w.Do == dowstawienia.Do) && (w.Od < dowstawienia.Od))
				{
					// Same end, later start: the new period goes after the old one, which is cut
					// back to end at the new Od.
					if (indeks == Ilosc - 1) Lista.Add(dowstawienia);
					else Lista.Insert(indeks + 1, dowstawienia);
					this[indeks].Do = this[indeks + 1].Od;
					this[indeks].PrzeliczTrwal();
				}
				else
				{
					// Strictly inside: the old period is cut into a head ending at the new Od and
					// a tail p2 starting at the new Do, with the new period between them.
					km1 = w.Kilometry;
					km2 = 0;
					// The condition tests dowstawienia's duration but divides by w.TrwalMinuty.
					if ((dowstawienia.TrwalMinuty > 0) && (w.Kilometry > 0))
					{
						// Example: w from 10:00 to 12:00 with 120 minutes and 60 km, new period
						// 10:30 to 11:00: the tail 11:00 to 12:00 gets 60/120*60 = 30 km and the
						// head keeps the other 30 km.
						km1 = ((float)TPomocnicze.Minuty(dowstawienia.Do, w.Do) / w.TrwalMinuty) * w.Kilometry;
						km2 = w.Kilometry - km1;
					}
					TPrzedzial p2 = new TPrzedzial(dowstawienia.Do, w.Do, km1, w);
					w.Do = dowstawienia.Od;
					w.Kilometry = km2;
					w.PrzeliczTrwal();
					if (indeks == Ilosc - 1)
					{
						Lista.Add(dowstawienia);
						Lista.Add(p2);
					}
					else
					{
						Lista.Insert(indeks + 1, dowstawienia);
						Lista.Insert(indeks + 2, p2);
					}
				}
			}
		}
		/// <summary>
		/// Merges each run of adjacent periods with the same Tryb into its first element, summing
		/// Trwal, TrwalMinuty and Kilometry and taking the last Do. Walking backwards lets
		/// RemoveAt(i) happen without skipping any element.
		/// </summary>
		public void Polacz()
		{
			int i;
			if (Ilosc > 1)
			{
				// Example: modes A, A, B, B, B end up as A and B; the first A gets both A
				// durations and the first B all three B durations.
				for (i = Ilosc-1; i >= 1; i--)
				{
					if (this[i - 1].Tryb == this[i].Tryb)
					{
						this[i - 1].Do = this[i].Do;
						this[i - 1].Trwal += this[i].Trwal;
						this[i - 1].TrwalMinuty += this[i].TrwalMinuty;
						this[i - 1].Kilometry += this[i].Kilometry;
						Lista.RemoveAt(i);
					}
				}
			}
		}
		/// <summary>
		/// Like Polacz, but neighbours with the same Tryb stay separate when their Nieznany flags
		/// differ.
		/// </summary>
		public void PolaczzFlaga()
		{
			int i;
			if (Ilosc > 1)
			{
				for (i = Ilosc-1; i >= 1; i--)
				{
					if ((this[i - 1].Tryb == this[i].Tryb)&&(this[i-1].Nieznany==this[i].Nieznany))
					{
						this[i - 1].Do = this[i].Do;
						this[i - 1].Trwal += this[i].Trwal;
						this[i - 1].TrwalMinuty += this[i].TrwalMinuty;
						this[i - 1].Kilometry += this[i].Kilometry;
						Lista.RemoveAt(i);
					}
				}
			}
		}
		/// <summary>
		/// Like Polacz, but a merged period that had no IDKierowcy2 takes the absorbed neighbour's
		/// non-zero value, so the second-driver mark survives merging.
		/// </summary>
		public void PolaczZaloga()
		{
			int i;
			if (Ilosc > 1)
			{
				for (i = Ilosc - 1; i >= 1; i--)
				{
					if (this[i - 1].Tryb == this[i].Tryb)
					{
						this[i - 1].Do = this[i].Do;
						this[i - 1].Trwal += this[i].Trwal;
						this[i - 1].TrwalMinuty += this[i].TrwalMinuty;
						this[i - 1].Kilometry += this[i].Kilometry;
						if ((this[i].IDKierowcy2 != 0) && (this[i - 1].IDKierowcy2 == 0))
						{
							this[i - 1].IDKierowcy2 = this[i].IDKierowcy2;
						}
						Lista.RemoveAt(i);
					}
				}
			}
		}
		/// <summary>
		/// Merges only the trailing run: the loop stops at the first pair of neighbours whose modes
		/// differ, counting back from the end.
		/// </summary>
		public void PolaczKoncowke()
		{
			int i;
			if (Ilosc > 1)
			{
				for (i = Ilosc-1; i >= 1; i--)
				{
					if (this[i - 1].Tryb != this[i].Tryb) break;

					this[i - 1].Do = this[i].Do;
					this[i - 1].Trwal += this[i].Trwal;
					this[i - 1].TrwalMinuty += this[i].TrwalMinuty;
					this[i - 1].Kilometry += this[i].Kilometry;
					Lista.RemoveAt(i);
				}
			}
		}
		/// <summary>
		/// Trims the list to start to stop, first clamped to the list's own bounds. Zakres splits
		/// the periods at the boundaries and then everything outside pierwszy to ostatni is
		/// removed.
		/// </summary>
		public void Przytnij(DateTime start, DateTime stop)
		{
			int i, pierwszy = 0, ostatni = 0;
			if (Ilosc == 0) return;
			if (start < this.Pierwszy.Od) start = this.Pierwszy.Od;
			if (this.Ostatni.Do < stop) stop = this.Ostatni.Do;
			// When the clamped range is empty or reversed, every element is removed.
			if (start < stop)
			{
				Zakres(start, stop, ref pierwszy, ref ostatni);
				// Elements after ostatni are removed before those before pierwszy, so the indices
				// from Zakres stay valid for the second loop.
				for (i = Ilosc - 1; i > ostatni; i--)
				{
					Lista.RemoveAt(i);
				}
				for (i = pierwszy - 1; i >= 0; i--)
				{
					Lista.RemoveAt(i);
				}
			}
			else
			{
				for (i = Ilosc - 1; i >= 0; i--)
				{
					Lista.RemoveAt(i);
				}
			}
		}
		/// <summary>
		/// Overlays copies of lista's periods one by one with the given priority; the source list's
		/// objects are never inserted themselves.
		/// </summary>
		public void Naloz(TLista lista, EPriorytet priorytet)
		{
			for (int i = 0; i < lista.Ilosc; i++)
			{
				TPrzedzial p = new TPrzedzial(lista[i]);
				WstawOkres(p, priorytet);
			}
		}

		/// <summary>
		/// Marks as Wykorzystany every span that is tagged Wykorzystany in the other list; periods
		/// of other modes there are ignored.
		/// </summary>
		public void NalozWykorzystane(TLista wykorzystane)
		{
			for (int i = 0; i < wykorzystane.Ilosc; i++)
			{
				TPrzedzial p = wykorzystane[i];
				if (p.Tryb == TrybAnalizy.Wykorzystany)
					WstawOkres(p.Od, p.Do, TrybAnalizy.Wykorzystany);
			}
		}
		/// <summary>
		/// Same as the overload above, but selects the spans in wykorzystane whose mode equals
		/// tryb.
		/// </summary>
		public void NalozWykorzystane(TLista wykorzystane,TrybAnalizy tryb)
		{
			for (int i = 0; i < wykorzystane.Ilosc; i++)
			{
				TPrzedzial p = wykorzystane[i];
				if (p.Tryb == tryb)
					WstawOkres(p.Od, p.Do, TrybAnalizy.Wykorzystany);
			}
		}
		/// <summary>
		/// Collects the first godziny hours of each period of mode tryb in a separate list and
		/// applies them through NalozWykorzystane. Doing the insertions after the loop keeps the
		/// indices of this list stable while it is scanned.
		/// </summary>
		public void PoczatekWykorzystany(TrybAnalizy tryb, int godziny)
		{
			int i;
			TLista wykorzystane = new TLista();
			TPrzedzial p;
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				if (p.Tryb == tryb)
				{
					// Spans may reach past the end of their own period; AddHours is applied to Od
					// without a clamp.
					wykorzystane.WstawOkres(p.Od, p.Od.AddHours(godziny), TrybAnalizy.Wykorzystany);
				}
			}
			NalozWykorzystane(wykorzystane);
		}
		/// <summary>
		/// After merging, the first up to 45 minutes of each Gotowosc period is collected and then
		/// inserted as Postoj. Example: a 70-minute Gotowosc gives a span covering its first 45
		/// minutes, a 30-minute one its whole length.
		/// </summary>
		public void Gotowosc45Postoj()
		{
			int i, minuty;
			TPrzedzial p;
			TLista wykorzystane = new TLista();
			// Merging first makes each Gotowosc run a single period, so the 45-minute cap applies
			// per run rather than per piece.
			Polacz();
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				if (p.Tryb == TrybAnalizy.Gotowosc)
				{
					minuty = p.TrwalMinuty;
					if (minuty > 45) minuty = 45;
					wykorzystane.WstawOkres(p.Od, p.Od.AddMinutes(minuty), TrybAnalizy.Wykorzystany);
				}
			}
			// The spans are gathered in a separate list and applied only afterwards, because
			// inserting into this list while looping over it would shift the indices.
			for (i = 0; i < wykorzystane.Ilosc; i++)
			{
				p = wykorzystane[i];
				if (p.Tryb == TrybAnalizy.Wykorzystany)
				{
					WstawOkres(p.Od, p.Do, TrybAnalizy.Postoj);
				}
			}
			// Merges again so the new Postoj spans join neighbouring Postoj periods.
			Polacz();
		}

		/// <summary>
		/// Same as Gotowosc45Postoj, and also inserts each converted span as Wykorzystany into
		/// lista.
		/// </summary>
		public void Gotowosc45Postoj(TLista lista)
		{
			int i, minuty;
			TPrzedzial p;
			TLista wykorzystane = new TLista();
			Polacz();
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				if (p.Tryb == TrybAnalizy.Gotowosc)
				{
					minuty = p.TrwalMinuty;
					if (minuty > 45) minuty = 45;
					wykorzystane.WstawOkres(p.Od, p.Od.AddMinutes(minuty), TrybAnalizy.Wykorzystany);
				}
			}
			for (i = 0; i < wykorzystane.Ilosc; i++)
			{
				p = wykorzystane[i];
				if (p.Tryb == TrybAnalizy.Wykorzystany)
				{
					WstawOkres(p.Od, p.Do, TrybAnalizy.Postoj);
					lista.WstawOkres(p.Od, p.Do, TrybAnalizy.Wykorzystany);
				}
			}
			Polacz();
		}

		/// <summary>
		/// Variant that only handles Gotowosc periods with a non-zero IDKierowcy2. PolaczZaloga is
		/// used for the first merge so that the second-driver id is kept by the merged period that
		/// the test below reads.
		/// </summary>
		public void Gotowosc45PostojTamGdzieZaloga(TLista lista)
		{
			int i, minuty;
			TPrzedzial p;
			TLista wykorzystane = new TLista();
			PolaczZaloga();
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				if ((p.Tryb == TrybAnalizy.Gotowosc)&&(p.IDKierowcy2 != 0))
				{
					minuty = p.TrwalMinuty;
					if (minuty > 45) minuty = 45;
					wykorzystane.WstawOkres(p.Od, p.Od.AddMinutes(minuty), TrybAnalizy.Wykorzystany);
				}
			}
			for (i = 0; i < wykorzystane.Ilosc; i++)
			{
				p = wykorzystane[i];
				if (p.Tryb == TrybAnalizy.Wykorzystany)
				{
					WstawOkres(p.Od, p.Do, TrybAnalizy.Postoj);
					lista.WstawOkres(p.Od, p.Do, TrybAnalizy.Wykorzystany);
				}
			}
			Polacz();
		}

		/// <summary>
		/// Sums TrwalMinuty over all periods of the given mode in the whole list.
		/// </summary>
		public int MinutyTryb(TrybAnalizy tryb)
		{
			int i, minuty = 0;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == tryb))
				{
					minuty += p.TrwalMinuty;
				}
			}
			return minuty;
		}
		/// <summary>
		/// Sums the minutes of the mode within start to stop by working on a merged slice, so this
		/// list itself is not changed.
		/// </summary>
		public int MinutyTryb(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			int i, minuty = 0;

			TPrzedzial p;
			TLista lista2 = new TLista(start, stop, this, true, false);
			for (i = 0; i < lista2.Ilosc; i++)
			{
				p = lista2[i];
				if ((p.Tryb == tryb))
				{
					minuty += p.TrwalMinuty;
				}
			}
			return minuty;
		}
		/// <summary>
		/// Calendar-day window from midnight to the next midnight of dzien's date.
		/// </summary>
		public int MinutyTrybDzien(DateTime dzien, TrybAnalizy tryb)
		{
			return MinutyTryb(dzien.Date, dzien.Date.AddDays(1), tryb);
		}
		/// <summary>
		/// Rolling 24-hour window starting at start rather than at midnight.
		/// </summary>
		public int MinutyTryb24(DateTime start, TrybAnalizy tryb)
		{
			return MinutyTryb(start, start.AddDays(1), tryb);
		}
		/// <summary>
		/// Index-based sum, with both ends included; the indexer throws if either end is out of
		/// range.
		/// </summary>
		public int MinutyTryb(int start, int stop, TrybAnalizy tryb)
		{
			int i, minuty = 0;
			for (i = start; i <= stop; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == tryb))
				{
					minuty += p.TrwalMinuty;
				}
			}
			return minuty;
		}
		/// <summary>
		/// Counts periods of the mode lasting at least wielkosc minutes in a merged slice, so a run
		/// split into pieces counts once, by its total length.
		/// </summary>
		public int OkresyWiekszeRowne(DateTime start, DateTime stop, TrybAnalizy tryb, int wielkosc)
		{
			int i, minuty = 0;
			TPrzedzial p;
			TLista lista2 = new TLista(start, stop, this, true, false);

			for (i = 0; i < lista2.Ilosc; i++)
			{
				p = lista2[i];
				if ((p.Tryb == tryb) && (p.TrwalMinuty >= wielkosc))
				{
					minuty++;
				}
			}
			return minuty;
		}
		/// <summary>
		/// Uses Zakres, which can split or extend this list at start and stop, and returns the
		/// first matching period inside the range as the stored object, or null.
		/// </summary>
		public TPrzedzial PierwszyWiekszyRowny(DateTime start, DateTime stop, TrybAnalizy tryb, int minuty)
		{
			int i, pierwszy = 0, ostatni = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (i = pierwszy; i <= ostatni; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == tryb) && (p.TrwalMinuty >= minuty))
				{
					return p;
				}
			}
			return null;
		}
		/// <summary>
		/// Index of the first Jazda period within the range, or -1. The Zakres call can change this
		/// list, so the returned index refers to the list after that change.
		/// </summary>
		public int PierwszaJazdaIndeks(DateTime start, DateTime stop)
		{
			if (start >= stop) return -1;
			int pierwszy = 0, ostatni = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (int i=pierwszy; i<=ostatni; i++)
			{
				TPrzedzial p = this[i];
				if (p.Tryb == TrybAnalizy.Jazda)
				{
					return i;
				}
			}
			return -1;

		}
		/// <summary>
		/// Mirrors PierwszaJazdaIndeks, scanning backwards from ostatni.
		/// </summary>
		public int OstatniaJazdaIndeks(DateTime start, DateTime stop)
		{
			if (start >= stop) return -1;
			int pierwszy = 0, ostatni = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (int i = ostatni; i >= pierwszy; i--)
			{
				TPrzedzial p = this[i];
				if (p.Tryb == TrybAnalizy.Jazda)
				{
					return i;
				}
			}
			return -1;
		}
		/// <summary>
		/// Moves forward from indeks to the next Jazda period; when none follows, the last index is
		/// returned, not -1.
		/// </summary>
		public int DosunDoPoczatkuJazdy(int indeks)
		{
			if (this[indeks].Tryb  == TrybAnalizy.Jazda) return indeks;
			for (int i=indeks+1; i< Ilosc; i++)
			{
				if (this[i].Tryb == TrybAnalizy.Jazda)
				{
					return i;
				}
			}
			return Ilosc-1;
		}

		/// <summary>
		/// Moves backward from indeks to the nearest non-Postoj period; when none exists, 0 is
		/// returned.
		/// </summary>
		public int DosunDoKoncaAktywnosci(int indeks)
		{
			if (this[indeks].Tryb != TrybAnalizy.Postoj) return indeks;
			for (int i = indeks - 1; i >= 0; i--)
			{
				if (this[i].Tryb != TrybAnalizy.Postoj)
				{
					return i;
				}
			}
			return 0;
		}
		
		/// <summary>
		/// Returns the first stored period of the mode in list order, or null.
		/// </summary>
		public TPrzedzial ZnajdzPierwszy(TrybAnalizy tryb)
		{
			int i;
			TPrzedzial p, wynik = null;
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				if (p.Tryb == tryb)
				{
					wynik = p;
					break;
				}
			}
			return wynik;
		}
		/// <summary>
		/// Finds the first period of the mode that starts at or after start. A start before the
		/// list is moved to the first Od, and a start inside a period skips that period.
		/// </summary>
		public TPrzedzial ZnajdzPierwszyPozniejszy(DateTime start, TrybAnalizy tryb)
		{
			if (Ilosc == 0) return null;
			if (start < Pierwszy.Od) start = Pierwszy.Od;
			int i, indeks;
			TPrzedzial p, wynik = null;
			// Indeks returns -1 when start is at or past the last Do, which leads to a null
			// result.
			indeks = this.Indeks(start);
			if (indeks != -1)
			{
				p = this[indeks];
				if (p.Od < start)
				{
					// start falls inside the last period, so no later period exists.
					if (indeks == Ilosc - 1) return null;
					indeks++;
				}
				for (i = indeks; i < Ilosc; i++)
				{
					p = this[i];
					if (p.Tryb == tryb)
					{
						wynik = p;
						break;
					}
				}
				return wynik;
			}
			return null;
		}
		/// <summary>
		/// Retags in place every period of trybdozmiany; boundaries and other fields stay as they
		/// are.
		/// </summary>
		public void ZamienTryb(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic)
		{
			for (int i = 0; i < Ilosc; i++)
			{
				if (this[i].Tryb == trybdozmiany)
					this[i].Tryb = nacozmienic;
			}
		}
		/// <summary>
		/// Leaves this list unchanged and writes retagged copies of the matching periods into
		/// lista.
		/// </summary>
		public void ZamienTryb(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic, TLista lista)
		{
			for (int i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if (p.Tryb == trybdozmiany)
				{
					TPrzedzial w = new TPrzedzial(p);
					w.Tryb = nacozmienic;
					lista.WstawOkres(w, EPriorytet.apNadpisanie);
				}
			}
		}
		/// <summary>
		/// Retags matching periods inside start to stop after Zakres has split this list at the
		/// range ends, so periods crossing the ends keep their outer parts unchanged.
		/// </summary>
		public void ZamienTryb(DateTime start, DateTime stop, TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic)
		{
			int i, pierwszy = 0, ostatni = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (i = pierwszy; i <= ostatni; i++)
			{
				if (this[i].Tryb == trybdozmiany)
					this[i].Tryb = nacozmienic;
			}
		}
		/// <summary>
		/// Retags every period in start to stop regardless of its current mode.
		/// </summary>
		public void ZamienTryb(DateTime start, DateTime stop, TrybAnalizy nacozmienic)
		{
			int i, pierwszy = 0, ostatni = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (i = pierwszy; i <= ostatni; i++)
			{
				this[i].Tryb = nacozmienic;
			}
		}
		/// <summary>
		/// Merges first, so a period qualifies by the total length of its merged run, then retags
		/// runs of trybdozmiany lasting at most minuty minutes.
		/// </summary>
		public void ZamienTrybJesliMniejszyRowny(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic, int minuty)
		{
			Polacz();
			for (int i = 0; i < this.Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == trybdozmiany)&&(p.TrwalMinuty <=minuty))
				{
					this[i].Tryb = nacozmienic;
				}
			}
		}

		/// <summary>
		/// Same test as above, but the retagged copies go into lista and this list only gets
		/// merged.
		/// </summary>
		public void ZamienTrybJesliMniejszyRowny(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic, int minuty, TLista lista)
		{
			Polacz();
			for (int i = 0; i < this.Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == trybdozmiany) && (p.TrwalMinuty <= minuty))
				{
					TPrzedzial w = new TPrzedzial(p);
					w.Tryb = nacozmienic;
					lista.WstawOkres(w, EPriorytet.apNadpisanie);
				}
			}
		}

		/// <summary>
		/// Retags periods of trybdozmiany only where a second driver id is set.
		/// </summary>
		public void ZamienTrybJesli2Kierowcow(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic)
		{
			for (int i = 0; i < Ilosc; i++)
			{
				if ((this[i].Tryb == trybdozmiany)&&(this[i].IDKierowcy2 != 0))
					this[i].Tryb = nacozmienic;
			}
		}

		/// <summary>
		/// Retags every period whose mode differs from trybzostawiony.
		/// </summary>
		public void ZamienOproczTrybu(TrybAnalizy trybzostawiony, TrybAnalizy nacozmienic)
		{
			for (int i = 0; i < Ilosc; i++)
			{
				if (this[i].Tryb != trybzostawiony)
				{
					this[i].Tryb = nacozmienic;
				}
			}
		}
		/// <summary>
		/// Replaces each Tryb whose underlying value is negative with its positive counterpart;
		/// other periods are unchanged.
		/// </summary>
		public void PrzywrocTryby()
		{
			for (int i = 0; i < Ilosc; i++)
			{
					if (this[i].Tryb < 0)
					{
						this[i].Tryb = (TrybAnalizy)(-(int)this[i].Tryb);
					}
			}
		}
		/// <summary>
		/// For each period of trybdozmiany here, retags every period of lista between the one
		/// containing its Od and the one ending at or after its Do. lista keeps its own boundaries,
		/// so its edge periods change whole even when they reach past the span.
		/// </summary>
		public void ZamienTrybZostawStrukture(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic, TLista lista)
		{
			int i, j, k;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if (p.Tryb == trybdozmiany)
				{
					// A span that Indeks or IndeksDo cannot place in lista is skipped.
					j = lista.Indeks(p.Od);
					k = lista.IndeksDo(p.Do);
					if ((j != -1) && (k != -1))
					{
						for (int l = j; l <= k; l++)
						{
							lista[l].Tryb = nacozmienic;
						}
					}
				}
			}

		}
		/// <summary>
		/// Same as ZamienTrybZostawStrukture, but only for merged runs here that last at most
		/// minuty minutes.
		/// </summary>
		public void ZamienTrybJesliMniejszyRownyZostawStrukture(TrybAnalizy trybdozmiany, TrybAnalizy nacozmienic,int minuty, TLista lista)
		{
			int i, j, k;
			Polacz();
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == trybdozmiany)&&(p.TrwalMinuty<=minuty))
				{
					j = lista.Indeks(p.Od);
					k = lista.IndeksDo(p.Do);
					
					if ((j != -1) && (k != -1))
					{
						for (int l = j; l <= k; l++)
						{
							lista[l].Tryb = nacozmienic;
						}
					}
				}
			}

		}
		/// <summary>
		/// Changes Jazda, Praca and Gotowosc periods that touch start to stop to na_co_zmienic
		/// without splitting any period, so edge periods change whole. edycja chooses whether Tryb
		/// or TrybEdycja is read and written.
		/// </summary>
		public void ZmienBezPostojuZostawStrukture(DateTime start, DateTime stop, TrybAnalizy na_co_zmienic, bool edycja)
		{
			// A range wholly outside the list, or an empty list, changes nothing.
			if ((Ilosc == 0) || (stop <= this.Pierwszy.Od) || (start >= this.Ostatni.Do)) return;
			int i, pierwszy, ostatni;
			// A start before the list starts from index 0 and a stop after it ends at the last
			// index, instead of the -1 the lookups would give.
			if (start < Pierwszy.Od) pierwszy = 0;
			else pierwszy = Indeks(start);
			if (stop > Ostatni.Do) ostatni = Ilosc - 1;
			else ostatni = IndeksDo(stop);

			
			if ((pierwszy != -1) && (ostatni != -1))
			{
				for (i = pierwszy; i <= ostatni; i++)
				{
					TPrzedzial p = this[i];
					if (edycja==false)
					{
						if ((p.Tryb == TrybAnalizy.Jazda) || (p.Tryb == TrybAnalizy.Praca) || (p.Tryb == TrybAnalizy.Gotowosc))
						{
							p.Tryb = na_co_zmienic;
						}
					}
					else
					{
						if ((p.TrybEdycja == TrybAnalizy.Jazda) || (p.TrybEdycja == TrybAnalizy.Praca) || (p.TrybEdycja == TrybAnalizy.Gotowosc))
						{
							p.TrybEdycja = na_co_zmienic;
						}
					}

				}
			}
		}

		/// <summary>
		/// Finds short runs by their edited modes and marks the matching periods of this list as
		/// Postoj in TrybEdycja. Jazda, Praca and Gotowosc runs of at most jazda, praca or gotowosc
		/// minutes qualify.
		/// </summary>
		public void TolerancjaNaEdycji(int jazda, int praca, int gotowosc)
		{
			TPrzedzial p;

			TLista lista2;
			// The work is done on a deep copy because EdycjaZrob swaps Tryb and TrybEdycja, and
			// this list must keep its own values.
			lista2 = new TLista(this);
			lista2.EdycjaZrob();
			// Merging after the swap makes each run of one edited mode a single period, so its
			// total length is what is compared.
			lista2.Polacz();

			int i, u, indeks, indeksdo;

			for (i = 0; i < lista2.Ilosc; i++)
			{
				p = lista2[i];
				if ((p.Tryb == TrybAnalizy.Jazda) && (p.TrwalMinuty <= jazda))
				{
					// The run's bounds are mapped back to the range of unmerged periods here, and
					// only their TrybEdycja is changed.
					indeks = this.Indeks(p.Od);
					indeksdo = this.IndeksDo(p.Do);
					if ((indeks >= 0) && (indeksdo >= 0))
					{
						for (u = indeks; u <= indeksdo; u++)
						{
							this[u].TrybEdycja = TrybAnalizy.Postoj;
						}
					}

				}
				if ((p.Tryb == TrybAnalizy.Praca) && (p.TrwalMinuty <= praca))
				{
					indeks = this.Indeks(p.Od);
					indeksdo = this.IndeksDo(p.Do);
					if ((indeks >= 0) && (indeksdo >= 0))
					{
						for (u = indeks; u <= indeksdo; u++)
						{
							this[u].TrybEdycja = TrybAnalizy.Postoj;
						}
					}

				}
				if ((p.Tryb == TrybAnalizy.Gotowosc) && (p.TrwalMinuty <= gotowosc))
				{
					indeks = this.Indeks(p.Od);
					indeksdo = this.IndeksDo(p.Do);
					if ((indeks >= 0) && (indeksdo >= 0))
					{
						for (u = indeks; u <= indeksdo; u++)
						{
							this[u].TrybEdycja = TrybAnalizy.Postoj;
						}
					}

				}
			}


		}


		/// <summary>
		/// Returns the index of the longest period of the mode, or -1. The strict greater-than
		/// keeps the earliest one when lengths tie.
		/// </summary>
		public int IndeksNajdluzszego(TrybAnalizy tryb)
		{
			int i;
			int minuty = -1, indeks = -1;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == tryb) && (p.TrwalMinuty > minuty))
				{
					minuty = p.TrwalMinuty;
					indeks = i;
				}
			}
			return indeks;
		}

		/// <summary>
		/// Returns the stored longest period of the mode, or null.
		/// </summary>
		public TPrzedzial Najdluzszy(TrybAnalizy tryb)
		{
			int Indeks = IndeksNajdluzszego(tryb);
			if (Indeks != -1)
				return this[Indeks];
			else
				return null;
		}	

		/// <summary>
		/// Longest merged run of the mode within start to stop, in minutes, or 0 when there is
		/// none.
		/// </summary>
		public int NajdluzszyMinut(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			int minuty;
			TLista lista2 = new TLista(start, stop, this, true, false);
			TPrzedzial presult = lista2.Najdluzszy(tryb);
			if (presult != null)
			{
				minuty = presult.TrwalMinuty;
				return minuty;
			}
			return 0;
		}

		/// <summary>
		/// Returns a copy of the longest merged run in the range, or null, so callers never get an
		/// object stored in the temporary slice.
		/// </summary>
		public TPrzedzial Najdluzszy(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			TPrzedzial newp;
			TLista lista2 = new TLista(start, stop, this, true, false);
			TPrzedzial presult = lista2.Najdluzszy(tryb);
			if (presult == null)
			{
				newp = null;
			}
			else
			{
				newp = new TPrzedzial(presult);
			}
			return newp;
		}

		/// <summary>
		/// Like Najdluzszy with a range, but returns a placeholder period at TPomocnicze.ZerowaData
		/// with TrwalMinuty 0 instead of null, so callers can read TrwalMinuty without a null
		/// check.
		/// </summary>
		public TPrzedzial NajdluzszyPrzedzial(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			TLista lista2 = new TLista(start, stop, this, true, false);
			TPrzedzial presult = lista2.Najdluzszy(tryb);
			TPrzedzial newp;
			if (presult != null)
			{
				newp = new TPrzedzial(presult);
			}
			else
			{
				newp = new TPrzedzial(TPomocnicze.ZerowaData,TPomocnicze.ZerowaData, 0);
				newp.TrwalMinuty = 0;
			}
			return newp;
		}
		

		/// <summary>
		/// Returns the period whose Od is at or before czas and whose Do is after it, or null.
		/// </summary>
		public TPrzedzial PrzedzialNaCzas(DateTime czas)
		{
			int indeks = Indeks(czas);
			return (indeks != -1) ? this[indeks] : null;
		}
		/// <summary>
		/// End-inclusive lookup: at a boundary the period ending there is returned, not the one
		/// starting there.
		/// </summary>
		public TPrzedzial PrzedzialNaCzasDo(DateTime czas)
		{
			int indeks = IndeksDo(czas);
			return (indeks != -1) ? this[indeks] : null;
		}
		
		/// <summary>
		/// Sets IDKierowcy2 to id on periods touching the range that are marked Wlozona and Dwoch.
		/// ZakresZostawStrukture only pads the list and does not split it, so edge periods are
		/// covered whole.
		/// </summary>
		public void Naloz2Kierowce(DateTime start, DateTime stop, int id, bool nadpisuj)
		{
			int i, pierwszy = 0, ostatni = 0;
			ZakresZostawStrukture(start, stop, ref pierwszy, ref ostatni);
			if (pierwszy != -1)
			{
				for (i = pierwszy; i <= ostatni; i++)
				{
					TPrzedzial p = this[i];

					// An existing id is kept unless it is 0, or it is -1 and id is positive, or
					// nadpisuj is set.
					if ((p.IDKierowcy2 == 0) || ((p.IDKierowcy2 == -1) && (id > 0)) || (nadpisuj))
					{
						if ((p.Wlozona) && (p.Dwoch == true))
						{
							p.IDKierowcy2 = id;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same as above but selects periods by IDPojazdu equal to idauta and has no overwrite
		/// flag.
		/// </summary>
		public void Naloz2Kierowce(DateTime start, DateTime stop, int id, int idauta)
		{
			int i, pierwszy = 0, ostatni = 0;
			ZakresZostawStrukture(start, stop, ref pierwszy, ref ostatni);
			if (pierwszy != -1)
			{
				for (i = pierwszy; i <= ostatni; i++)
				{
					TPrzedzial p = this[i];

					if (p.IDPojazdu == idauta)
					{
						if ((p.IDKierowcy2 == 0) || ((p.IDKierowcy2 == -1) && (id > 0)))
						{
							p.IDKierowcy2 = id;
						}

					}
				}
			}
		}

		/// <summary>
		/// Shares km over the Jazda periods touching the range in proportion to their minutes,
		/// replacing their previous Kilometry. A km of zero or less, or a range without Jazda
		/// minutes, changes nothing.
		/// </summary>
		public void NalozKm(DateTime start, DateTime stop, float km)
		{
			if (km <= 0) return;
			float minuty = 0;
			int i, pierwszy = 0, ostatni = 0;
			ZakresZostawStrukture(start, stop, ref pierwszy, ref ostatni);
			if (pierwszy != -1)
			{
				for (i = pierwszy; i <= ostatni; i++)
				{
					if (this[i].Tryb == TrybAnalizy.Jazda)
					{
						minuty += this[i].TrwalMinuty;
					}
				}
				if (minuty > 0)
				{
					for (i = pierwszy; i <= ostatni; i++)
					{
						if (this[i].Tryb == TrybAnalizy.Jazda)
						{
							// Example: Jazda periods of 30 and 90 minutes with km 60 get 30*60/120
							// = 15 and 90*60/120 = 45.
							this[i].Kilometry = (this[i].TrwalMinuty * km) / minuty;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets IDPojazdu to id on periods touching the range where it is 0, or on all of them when
		/// nadpisuj is set.
		/// </summary>
		public void NalozAuto(DateTime start, DateTime stop, int id, bool nadpisuj)
		{
			int i, pierwszy = 0, ostatni = 0;
			ZakresZostawStrukture(start, stop, ref pierwszy, ref ostatni);
			if (pierwszy != -1)
			{
				for (i = pierwszy; i <= ostatni; i++)
				{
					TPrzedzial p = this[i];

					if ((p.IDPojazdu == 0)||(nadpisuj))
					{
						p.IDPojazdu = id;
					}
				}
			}
		}


		/// <summary>
		/// Binary search for the period with Od at or before czas and Do after it. It relies on the
		/// list being in time order and returns -1 for times outside the first Od to the last Do.
		/// </summary>
		public int Indeks(DateTime czas)
		{
			int d, l, m;
			if ((Ilosc > 0) && (czas >= Pierwszy.Od) && (czas < Ostatni.Do))
			{
				l = 0;
				d = Ilosc-1;
				// The loop narrows l and d until one index is left, which is then checked below.
				while (l < d)
				{
					m = (int)((l + d) / 2);
					if ((this[m].Od <= czas)
						&& (this[m].Do > czas))
					{
						return m;
					}
					else if (czas < this[m].Od)
					{
						d = m;
					}
					else if (l == m)
					{
						// With d one above l, m equals l; setting l to d ends the loop. Example
						// with three periods and czas in the last: m=1 misses so l=1, then m=1
						// equals l so l=2, and index 2 is confirmed below.
						l = d;
					}
					else l = m;
				}
				if ((this[l].Od <= czas) && (this[l].Do > czas))
				{
					return l;
				}
				else
					return -1;
			}
			else
				return -1;
		}

		/// <summary>
		/// Finds the period with Od before czas and Do at or after it, the end-inclusive
		/// counterpart of Indeks; -1 outside the first Od (exclusive) to the last Do (inclusive).
		/// </summary>
		public int IndeksDo(DateTime czas)
		{
			if ((Ilosc > 0) && (czas > Pierwszy.Od) && (czas <= Ostatni.Do))
			{
				// The last Do is handled directly because Indeks treats it as outside the list.
				if (czas == Ostatni.Do) return Ilosc - 1;
				int i = Indeks(czas);
				if (i != -1)
				{
					if ((this[i].Od < czas) && (this[i].Do >= czas))
					{
						return i;
					}
					else if (this[i].Od == czas)
					{
						// czas is exactly a period's start, so the period ending there is the
						// previous one. Example: periods 8:00 to 9:00 and 9:00 to 10:00 with czas
						// 9:00 give index 0.
						return i - 1;
					}
					else return -1;
				}
				else
					return -1;
			}
			else
				return -1;
		}
		/// <summary>
		/// Makes start and stop, both passed through TPomocnicze.BezSekund, period boundaries in
		/// this list and returns the indices of the first and last period in that range. Postoj
		/// fillers are added where the range passes the list ends, and the periods containing start
		/// or stop are split by inserting a copy with a km share.
		/// </summary>
		public void Zakres(DateTime start, DateTime stop, ref int pierwszy, ref int ostatni)
		{

			start = TPomocnicze.BezSekund(start);
			stop = TPomocnicze.BezSekund(stop);

			// An empty or reversed range leaves pierwszy and ostatni untouched; callers starting
			// both at 0 then still look at element 0.
			if (start >= stop)
			{
				return;
			}
			TPrzedzial w;
			// An empty list receives one Postoj period for the whole range, which is then index 0.
			if (Ilosc == 0)
			{
				w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
				pierwszy = 0;
				ostatni = 0;
				return;
			}
			//Dostaw okres na początek			
			if (start < Pierwszy.Od)
			{
				// The range ends exactly at the list start, so the filler alone is the range.
				if (stop == Pierwszy.Od)
				{
					w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = 0;
					ostatni = 0;
					return;
				}
				// The range lies wholly before the list: one filler for the range and one for the
				// gap up to the old start, so the range is index 0 and the gap index 1.
				if (stop < Pierwszy.Od)
				{
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(stop, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = 0;
					ostatni = 1;
					return;
				}

				// Partial overlap at the front: the filler is added and the code goes on to the
				// end checks and splitting.
				w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
			//Dostaw okres na koniec
			if (stop > Ostatni.Do)
			{
				if (start == Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = Ilosc-1;
					ostatni = Ilosc-1;
					return;
				}
				// The range lies wholly after the list: a gap filler, then the range filler, which
				// are the last two indices.
				if (start > Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, start, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = Ilosc-2;
					ostatni = Ilosc-1;
					return;
				}

				w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
			//Dociągnij od początku
			int indeks = Indeks(start);

			float i, a;
			// start is already a boundary, so nothing is split.
			if (this[indeks].Od == start)
			{
				pierwszy = indeks;
			}
			else
			{
				// Example: w from 10:00 to 11:00 with 60 minutes and 30 km and start 10:20: the
				// stored period keeps 20/60*30 = 10 km and the copy starting at start carries 20
				// km.
				w = new TPrzedzial(this[indeks]);
				i = w.Kilometry;
				a = 0;
				if ((w.TrwalMinuty > 0) && (w.Kilometry > 0))
				{
					i = ((float)TPomocnicze.Minuty(w.Od, start) / w.TrwalMinuty) * w.Kilometry;
					a = w.Kilometry - i;
				}
				this[indeks].Kilometry = i;
				w.Kilometry = a;
				w.Od = start;
				w.PrzeliczTrwal();
				WstawOkres(w, EPriorytet.apNadpisanie);
				// The index is looked up again because the insertion can shift positions.
				pierwszy = Indeks(start);
			}

			//Dociągnij od końca
			int indeksdo = IndeksDo(stop);
			// Same treatment for stop, using the end-inclusive lookup so a stop on a boundary
			// selects the period ending there.
			if (this[indeksdo].Do == stop)
			{
				ostatni = indeksdo;
			}
			else
			{
				w = new TPrzedzial(this[indeksdo]);
				i = w.Kilometry;
				a = 0;
				if ((w.TrwalMinuty > 0) && (w.Kilometry > 0))
				{
					i = ((float)TPomocnicze.Minuty(w.Od, stop) / w.TrwalMinuty) * w.Kilometry;
					a = w.Kilometry - i;
				}
				this[indeksdo].Kilometry = i;
				w.Kilometry = a;
				w.Od = stop;
				w.PrzeliczTrwal();
				WstawOkres(w, EPriorytet.apNadpisanie);
				ostatni = IndeksDo(stop);
			}
		}
		/// <summary>
		/// Pads the list with Postoj like Zakres but never splits a period, so pierwszy and ostatni
		/// point at periods that may reach past start and stop.
		/// </summary>
		public void ZakresZostawStrukture(DateTime start, DateTime stop, ref int pierwszy, ref int ostatni)
		{
			start = TPomocnicze.BezSekund(start);
			stop = TPomocnicze.BezSekund(stop);
			// Both indices are -1 here, and callers use that to skip all work.
			if (start >= stop)
			{
				pierwszy = -1;
				ostatni = -1;
				return;			
			}
			//Dostaw okres na początek			
			TPrzedzial w;
			if (Ilosc == 0)
			{
				w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
				pierwszy = 0;
				ostatni = 0;
				return;
			}

			if (start < Pierwszy.Od)
			{
				if (stop == Pierwszy.Od)
				{
					w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = 0;
					ostatni = 0;
					return;					
				}
				if (stop < Pierwszy.Od)
				{
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(stop, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = 0;
					ostatni = 1;
					return;
				}

				w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
			//Dostaw okres na koniec
			if (stop > Ostatni.Do)
			{
				if (start == Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = Ilosc - 1;
					ostatni = Ilosc - 1;
					return;
				}
				if (start > Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, start, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					pierwszy = Ilosc - 2;
					ostatni = Ilosc - 1;
					return;
				}

				w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
			// After padding, both ends lie within the list, so the lookups give the periods
			// containing start and stop.
			pierwszy = Indeks(start);
			ostatni = IndeksDo(stop);
		}
		/// <summary>
		/// Only pads the list with Postoj fillers so that it covers start to stop; no indices are
		/// returned and nothing inside is split.
		/// </summary>
		public void Rozszerz(DateTime start, DateTime stop)
		{
			if (start >= stop)
			{
				return;
			}
			//Dostaw okres na początek			
			TPrzedzial w;
			if (Ilosc == 0)
			{
				w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
				return;
			}

			if (start < Pierwszy.Od)
			{
				if (stop == Pierwszy.Od)
				{
					w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					return;
				}
				if (stop < Pierwszy.Od)
				{
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(stop, Pierwszy.Od, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					return;
				}

				w = new TPrzedzial(start, Pierwszy.Od, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
			//Dostaw okres na koniec
			if (stop > Ostatni.Do)
			{
				if (start == Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					return;
				}
				if (start > Ostatni.Do)
				{
					w = new TPrzedzial(Ostatni.Do, start, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					w = new TPrzedzial(start, stop, TrybAnalizy.Postoj);
					WstawOkres(w, EPriorytet.apNadpisanie);
					return;
				}
				w = new TPrzedzial(Ostatni.Do, stop, TrybAnalizy.Postoj);
				WstawOkres(w, EPriorytet.apNadpisanie);
			}
		}
		/// <summary>
		/// Reorders the list with PorownajPrzedzialyCzas. Afterwards it is no longer in time order,
		/// which Indeks, IndeksDo and WstawOkres rely on, so it is used on temporary lists that are
		/// only read by position.
		/// </summary>
		public void SortujWgCzasuTrwaniaMalejaco()
		{
			IComparer porownajprzedzialy = new PorownajPrzedzialyCzas();
			Lista.Sort(porownajprzedzialy);
		}
		public void SortujWgCzasuTrwaniaRosnaco()
		{
			IComparer porownajprzedzialy = new PorownajPrzedzialyCzasRosnaco();
			Lista.Sort(porownajprzedzialy);
		}
		/// <summary>
		/// Reorders the list with PorownajPrzedzialyTimelineRosnaco.
		/// </summary>
		public void SortujWgCzasuRosnaco()
		{
			IComparer porownajprzedzialy = new PorownajPrzedzialyTimelineRosnaco();
			Lista.Sort(porownajprzedzialy);
		}
		/// <summary>
		/// Sums Kilometry over the periods in the range after Zakres has split this list at start
		/// and stop, so partial edge periods add only their km share.
		/// </summary>
		public float Kilometry(DateTime start, DateTime stop)
		{
			int i, pierwszy = 0, ostatni = 0;
			float km = 0;
			Zakres(start, stop, ref pierwszy, ref ostatni);
			for (i = pierwszy; i <= ostatni; i++)
			{
				TPrzedzial p = this[i];
				km += p.Kilometry;
			}
			return km;
		}
		/// <summary>
		/// Removes every period that is not Postoj; the list then has gaps, so it is only read by
		/// position afterwards.
		/// </summary>
		public void ZostawPostoj()
		{
			for (int i = Ilosc - 1; i >= 0; i--)
			{
				if (this[i].Tryb != TrybAnalizy.Postoj)
					Lista.RemoveAt(i);
			}
		}
		/// <summary>
		/// Removes everything except Postoj periods lasting at least minuty minutes.
		/// </summary>
		public void ZostawPostojRownyPowyzej(int minuty)
		{
			for (int i = Ilosc - 1; i >= 0; i--)
			{
				if ((this[i].Tryb != TrybAnalizy.Postoj)|| ((this[i].Tryb == TrybAnalizy.Postoj)&&(this[i].TrwalMinuty < minuty)))
					Lista.RemoveAt(i);
			}
		}
		/// <summary>
		/// Removes Postoj periods from the front until a different mode or an empty list.
		/// </summary>
		public void UsunPierwszePostoje()
		{
			while ((Ilosc > 0) && (this[0].Tryb == TrybAnalizy.Postoj))
			{
				Lista.RemoveAt(0);
			}
		}
		/// <summary>
		/// Removes Postoj periods from the end until a different mode or an empty list.
		/// </summary>
		public void UsunOstatniePostoje()
		{
			if (Ilosc == 0) return;
			int i = Ilosc - 1;
			while ((Ilosc > 0)&&(this[i].Tryb == TrybAnalizy.Postoj))
			{
				Lista.RemoveAt(i);
				i--;
			}
		}
		/// <summary>
		/// Retags every non-Postoj period, and every Postoj period shorter than minuty, as MPostoj;
		/// only long Postoj periods keep their mode.
		/// </summary>
		public void ZamienNiePostojPonizej(int minuty)
		{

			for (int i = 0; i < Ilosc; i++)
			{
				if ((this[i].Tryb != TrybAnalizy.Postoj) || ((this[i].Tryb == TrybAnalizy.Postoj) && (this[i].TrwalMinuty < minuty)))
					this[i].Tryb = TrybAnalizy.MPostoj;
			}

		}

		/// <summary>
		/// Returns a slice from start to stop whose edges are moved out to the bounds of any Postoj
		/// run touching them, looking at most minuty minutes beyond each edge.
		/// </summary>
		public TLista WytnijZOdpoczynkamiNaBrzegach(DateTime start, DateTime stop, int minuty)
		{
			int i;
			// Example: start 8:00 with minuty 60 gives a search slice from 7:00; if the merged
			// period at 8:00 is Postoj from 7:10, the result starts at 7:10, otherwise at 8:00.
			DateTime newstart = start.AddMinutes(-minuty);
			DateTime newstop = stop.AddMinutes(minuty);
			TLista newlista = new TLista(newstart, newstop, this, true, false);

			// Indeks and IndeksDo are used at the original start and stop, so the edge periods
			// include the widened margins.
			i = newlista.Indeks(start);
			if (newlista[i].Tryb == TrybAnalizy.Postoj)
			{
				newstart = newlista[i].Od;
			}
			else
			{
				newstart = start;
			}
			i = newlista.IndeksDo(stop);
			if (newlista[i].Tryb == TrybAnalizy.Postoj)
			{
				newstop = newlista[i].Do;
			}
			else
			{
				newstop = stop;
			}

			// The final slice is cut from this list again with the adjusted bounds and merged.
			newlista = new TLista(newstart, newstop, this, true, false);

			return newlista;

		}
		/// <summary>
		/// Returns a new list covering start to stop with tryb, with copies of this list's periods
		/// inserted over it; this list is not changed.
		/// </summary>
		public TLista Uzupelnij(DateTime start, DateTime stop, TrybAnalizy tryb)
		{
			int i;
			TLista lista = new TLista();
			TPrzedzial p= new TPrzedzial(start,stop,tryb);
			lista.WstawOkres(p,EPriorytet.apNadpisanie);
			for (i = 0; i < Ilosc; i++)
			{
				p = new TPrzedzial(this[i]);
				lista.WstawOkres(p, EPriorytet.apNadpisanie);
			}
			return lista;
		}
		/// <summary>
		/// First Postoj period, in list order, lasting at least minut minutes, or null.
		/// </summary>
		public TPrzedzial PierwszyPostoj(int minut)
		{
			for (int i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == TrybAnalizy.Postoj) && (p.TrwalMinuty >= minut))
				{
					return p;
				}
			}
			return null;
		}
		/// <summary>
		/// Last Postoj period lasting at least minut minutes, searching from the end, or null.
		/// </summary>
		public TPrzedzial OstatniPostoj(int minut)
		{
			for (int i = Ilosc-1; i >=0; i--)
			{
				TPrzedzial p = this[i];
				if ((p.Tryb == TrybAnalizy.Postoj) && (p.TrwalMinuty >= minut))
				{
					return p;
				}
			}
			return null;
		}

		/// <summary>
		/// Finds where the rest containing czas begins by walking back over consecutive Postoj
		/// periods. A czas that is not in Postoj is returned as it is, and a czas before the list
		/// gives the first Od.
		/// </summary>
		public DateTime PoczatekOdpoczynku(DateTime czas)
		{
			// Past the end: if the list ends with Postoj, the search restarts from that period's
			// start; otherwise the rest begins at the list end.
			if (czas > Ostatni.Do)
			{
				if (Ostatni.Tryb == TrybAnalizy.Postoj)
				{
					return PoczatekOdpoczynku(Ostatni.Od);
				}
				else
				{
					return Ostatni.Do;
				}
			}
			if (czas <= Pierwszy.Od)
			{
				return Pierwszy.Od;
			}
			// The end-inclusive lookup assigns a time on a boundary to the period ending there.
			int indeks = IndeksDo(czas);
			if (this[indeks].Tryb != TrybAnalizy.Postoj) return czas;
			while ((this[indeks].Tryb == TrybAnalizy.Postoj)&&(indeks>0))
			{
				indeks--;
			}
			// The walk stopped either on a non-Postoj period, whose end is where the rest begins,
			// or at index 0 still in Postoj, whose start is used.
			if (this[indeks].Tryb == TrybAnalizy.Postoj)
			{
				return this[indeks].Od;
			}
			else
			{
				return this[indeks].Do;
			}
		}
		/// <summary>
		/// Mirror of PoczatekOdpoczynku: walks forward over consecutive Postoj periods to where the
		/// rest containing czas ends. Times at or after the list end give the last Do.
		/// </summary>
		public DateTime KoniecOdpoczynku(DateTime czas)
		{
			if (czas < Pierwszy.Od)
			{
				return KoniecOdpoczynku(Pierwszy.Od);
			}
			if (czas >= Ostatni.Do)
			{
				return Ostatni.Do;
			}
			// The start-inclusive lookup assigns a time on a boundary to the period starting
			// there.
			int indeks = Indeks(czas);
			if (this[indeks].Tryb != TrybAnalizy.Postoj) return czas;
			while ((this[indeks].Tryb == TrybAnalizy.Postoj) && (indeks < Ilosc-1))
			{
				indeks++;
			}
			if (this[indeks].Tryb == TrybAnalizy.Postoj)
			{
				return this[indeks].Do;
			}
			else
			{
				return this[indeks].Od;
			}

		}

		/// <summary>
		/// Returns the Od of the last merged period in the slice for the given period, or
		/// TPomocnicze.ZerowaData for a null argument.
		/// </summary>
		public DateTime ZnajdzKoniecDOPuProm(TPrzedzial prom_przedzial)
		{
			if (prom_przedzial == null) return TPomocnicze.ZerowaData;
			TLista lista2 = new TLista(prom_przedzial.Od, prom_przedzial.Do, this, true, false);
			DateTime start = lista2[lista2.Ilosc - 1].Od;
			return start;
		}

		/// <summary>
		/// Minutes of the mode inside the given period's span, or 0 for a null argument.
		/// </summary>
		public int PromSuma(TPrzedzial prom_przedzial, TrybAnalizy tryb)
		{
			if (prom_przedzial == null) return 0;
			TLista lista2 = new TLista(prom_przedzial.Od, prom_przedzial.Do, this, true, false);
			int minuty = lista2.MinutyTryb(tryb);
			return minuty;
		}

		/// <summary>
		/// Converts both ends of each period with TPomocnicze.GMTtoCET and recomputes its duration,
		/// since the two ends can be shifted by different amounts.
		/// </summary>
		public void KonwertujGMTtoCET()
		{
			int i;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				p.Od = TPomocnicze.GMTtoCET(p.Od);
				p.Do = TPomocnicze.GMTtoCET(p.Do);
				p.PrzeliczTrwal();
			}
		}
		public void KonwertujCETtoGMT()
		{
			int i;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				p.Od = TPomocnicze.CETtoGMT(p.Od);
				p.Do = TPomocnicze.CETtoGMT(p.Do);
				p.PrzeliczTrwal();
			}
		}
		#region do edycji w raporcie
		/// <summary>
		/// Swaps Tryb and TrybEdycja on every period, so calling it twice restores the original
		/// values; queries that read Tryb then see the edited modes.
		/// </summary>
		public void EdycjaZrob()
		{
			int i;
			TrybAnalizy temp;
			for (i = 0; i < Ilosc; i++)
			{
				TPrzedzial p = this[i];
				temp = p.Tryb;
				p.Tryb = p.TrybEdycja;
				p.TrybEdycja = temp;
			}
		}
		/// <summary>
		/// Appends a header line and one line per period to Debug, with times, duration, modes,
		/// ids, km and a one-letter data source code.
		/// </summary>
		public void Zrzut(List<string> Debug)
		{
			int i;
			TPrzedzial p;
			TZrodloDanych tz;
			string s = "";
			Debug.Add("--- (TLista::Zrzut) obiekt: " + this.GetType().FullName);
			for (i = 0; i < Ilosc; i++)
			{
				p = this[i];
				tz = p.ZrodloDanych;
				switch (tz)
				{
					case TZrodloDanych.zdInne :
						s = "I";
						break;
					case TZrodloDanych.zdTarcza :
						s = "T";
						break;
					case TZrodloDanych.zdKarta :
						s = "K";
						break;
					case TZrodloDanych.zdTacho :
						s = "P";
						break;
					case TZrodloDanych.zdGPS :
						s = "G";
						break;
				}
				Debug.Add("Od: " + p.Od.ToString() +
						" do: " + p.Do.ToString() +
						"   Trwal: " + TPomocnicze.UzupelnijSpacjamiL(p.TrwalMinuty.ToString() + " m.",8) +
						"   Tryb: " + p.Tryb.ToString() +
						"   Ed: " + p.TrybEdycja.ToString()+
						"   IDP: " + TPomocnicze.UzupelnijSpacjamiL(p.IDPojazdu.ToString(),2) +
						"   IDK: " + TPomocnicze.UzupelnijSpacjamiL(p.IDKierowcy.ToString(),2) +
						"   IDK2: " + TPomocnicze.UzupelnijSpacjamiL(p.IDKierowcy2.ToString(),2) +
						"   Km: " + TPomocnicze.UzupelnijSpacjamiL(p.Kilometry.ToString(),6) +
						"   ZD: " + s +
						" (" + TPomocnicze.UzupelnijSpacjami(p.Od.ToString(),16) +
                        " - " + TPomocnicze.UzupelnijSpacjami(p.Do.ToString(), 16) +
						") IDA: " + p.ID_aktywnosci.ToString());
			}
		}
		#endregion
		/// <summary>
		/// Checks that a second driver is present over start to stop. Spans without IDKierowcy2 are
		/// counted in consecutive minutes, and a run longer than tolerancja gives false; the first
		/// hour of the range is skipped when the range is longer than an hour. Both Zakres calls
		/// can split this list.
		/// </summary>
		public bool DrugiKierowca(DateTime start, DateTime stop, int tolerancja)
		{
			int pierwszy = 0, ostatni = 0;
			// A range of at most 60 plus tolerancja minutes also needs at least one period with a
			// second driver, since a range that short could otherwise pass the run check below.
			if (start.AddMinutes(60 + tolerancja) >= stop)
			{
				Zakres(start, stop, ref pierwszy, ref ostatni);
				bool licznik2 = false;
				for (int i = pierwszy; i <= ostatni; i++)
				{
					TPrzedzial p = this[i];
					if(p.IDKierowcy2!=0)
					{
						licznik2 = true;
						break;
					}
				}
				if (licznik2 == false) return false;
			}
			DateTime praktyczny_start;
			if (start.AddHours(1) >= stop) 
			{
				praktyczny_start = start;
			}
			else
			{
				praktyczny_start = start.AddHours(1);
			}

			int licznik = 0;

			Zakres(praktyczny_start, stop, ref pierwszy, ref ostatni);
			for (int i = pierwszy; i <= ostatni; i++)
			{
				TPrzedzial p = this[i];
				// A period with a second driver resets the count. Example: with tolerancja 15,
				// runs of 10 and 10 minutes separated by a crewed period pass, and a single
				// 20-minute run fails.
				if (p.IDKierowcy2 == 0)
				{
					licznik += p.TrwalMinuty;
				}
				else
				{
					licznik = 0;
				}

				if (licznik > tolerancja)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Picks a window from DOPstart plus whole days up to DOPstop and returns the start of the
		/// longest Postoj in it if that lasts more than 180 minutes, otherwise
		/// TPomocnicze.ZerowaData.
		/// </summary>
		public DateTime Uzupelnienie9(DateTime DOPstart, DateTime DOPstop)
		{

			// j is the whole days from DOPstart to DOPstop plus 9 hours. Example: start 06:00 and
			// stop 18:00 the same day give 0.875 days, so j is 0 and the window starts at 06:00.
			double i = (DOPstop.AddHours(9) -  DOPstart).TotalDays;
			int j = (int)i;
			DateTime temppoczatek;
			if (i == j)
			{
				if (j == 0)
				{
					temppoczatek = DOPstart;
				}
				else
				{
					temppoczatek = DOPstart.AddDays(j);
				}
			}
			else
			{
				temppoczatek = DOPstart.AddDays(j);
			}

			// The window must be more than 3 hours long, otherwise no search is done.
			if (temppoczatek.AddHours(3) < DOPstop)
			{
				TLista lista2 = new TLista(temppoczatek, DOPstop, this, true, false);
				int indeks = lista2.IndeksNajdluzszego(TrybAnalizy.Postoj);
				if ((indeks != -1) && (lista2[indeks].TrwalMinuty > 180))
				{
					return lista2[indeks].Od;
				}
				else return TPomocnicze.ZerowaData;
			}
			else return TPomocnicze.ZerowaData;
		}

		/// <summary>
		/// Within 24 hours from start_doby, takes the last Postoj of at least 540 minutes; if it
		/// starts more than 3 hours after start_doby and a Postoj of at least 180 minutes precedes
		/// it, its start is returned, otherwise TPomocnicze.ZerowaData.
		/// </summary>
		public DateTime CzyJest3plus9(DateTime start_doby)
		{
			DateTime wynik = TPomocnicze.ZerowaData;
			TLista lista2 = new TLista(start_doby, start_doby.AddDays(1), this, true, false);
			TPrzedzial wyszukany9 = lista2.OstatniPostoj(540);
			if ((wyszukany9 != null) && (start_doby.AddHours(3) < wyszukany9.Od))
			{
				// The earlier rest is searched in lista2, which adds one more slice from
				// start_doby to the long rest's start.
				if (lista2.NajdluzszyMinut(start_doby, wyszukany9.Od, TrybAnalizy.Postoj) >= 180)
				{
					wynik = wyszukany9.Od;
				}
			}
			return wynik;
		}
		
		
		/// <summary>
		/// Tolerant version of the check above that returns a copy of the long rest, or null.
		/// Ekstra is 1 when either part only passed thanks to its tolerance and 0 otherwise.
		/// </summary>
		public TPrzedzial CzyJest3plus9(DateTime start_doby, int tolerancja3, int tolerancja9)
		{
			int i;
			bool tolerancja = false;
			TPrzedzial tymczasowy3 = null;
			TLista lista2 = new TLista(start_doby, start_doby.AddDays(1), this, true, false);
			TPrzedzial wyszukany9 = lista2.OstatniPostoj(540 - tolerancja9);
			if (wyszukany9 != null)
			{
				// Example: with tolerancja9 30, a rest of 520 minutes is found, as 520 is at least
				// 510, but is below 540, so the tolerance flag is set.
				if (wyszukany9.TrwalMinuty < 540) tolerancja = true;
				// The lower bound for the long rest's start is moved earlier by tolerancja3
				// minutes as well.
				if (start_doby.AddHours(3).AddMinutes(-tolerancja3) < wyszukany9.Od)
				{
					i = lista2.NajdluzszyMinut(start_doby, wyszukany9.Od, TrybAnalizy.Postoj);
					if (i >= 180 - tolerancja3)
					{
						tymczasowy3 = new TPrzedzial(wyszukany9);
						if (i < 180) tolerancja = true;
						if (tolerancja)
						{
							tymczasowy3.Ekstra = 1;
						}
						else
						{
							tymczasowy3.Ekstra = 0;
						}
					}
				}
			}
			return tymczasowy3;
		}

		/// <summary>
		/// Like the tolerant CzyJest3plus9, but a long rest of at least 660 minus tolerancja11
		/// minutes is accepted alone without an earlier 180-minute rest; Ekstra is 1 when it is
		/// under 660.
		/// </summary>
		public TPrzedzial CzyJest3plus9lub11(DateTime start_doby, int tolerancja3, int tolerancja9, int tolerancja11)
		{
			int i;
			bool tolerancja = false;
			TPrzedzial tymczasowy3 = null;
			TLista lista2 = new TLista(start_doby, start_doby.AddDays(1), this, true, false);
			TPrzedzial wyszukany9 = lista2.OstatniPostoj(540 - tolerancja9);
			if (wyszukany9 != null)
			{
				if (wyszukany9.TrwalMinuty >= 660-tolerancja11)
				{
					tymczasowy3 = new TPrzedzial(wyszukany9);
					if (wyszukany9.TrwalMinuty < 660) tymczasowy3.Ekstra = 1;
					else tymczasowy3.Ekstra = 0;
				}
				else
				{
					// The long rest is too short to count alone, so the earlier rest is checked as
					// in CzyJest3plus9.
					if (wyszukany9.TrwalMinuty < 540) tolerancja = true;
					if (start_doby.AddHours(3).AddMinutes(-tolerancja3) < wyszukany9.Od)
					{
						i = lista2.NajdluzszyMinut(start_doby, wyszukany9.Od, TrybAnalizy.Postoj);
						if (i >= 180 - tolerancja3)
						{
							tymczasowy3 = new TPrzedzial(wyszukany9);
							if (i < 180) tolerancja = true;
							if (tolerancja)
							{
								tymczasowy3.Ekstra = 1;
							}
							else
							{
								tymczasowy3.Ekstra = 0;
							}
						}
					}
				}
			}
			return tymczasowy3;
		}

		/// <summary>
		/// True when the longest merged Postoj in the 24 hours from start_doby begins exactly at
		/// start; false when there is none.
		/// </summary>
		public bool CzyNajdluzszyZaczynaSie(DateTime start_doby, DateTime start)
		{
			
			TLista lista2 = new TLista(start_doby, start_doby.AddDays(1), this, true, false);
			TPrzedzial wyszukany9 = lista2.Najdluzszy(TrybAnalizy.Postoj);
			if (wyszukany9 == null) return false;
			if (wyszukany9.Od == start)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Looks in the 24 hours from start_doby for a rest made of the last Postoj of at least 480
		/// minus tolerancja_8 minutes plus other rests of 60 minutes or more, reaching 720 minutes
		/// in total or 660 minus tolerancja_11 alone. It sets koniec_dop to the start of the rest
		/// that completes the total and koniec_dop_przerwa to when it is met, and returns a copy of
		/// the long rest or null when nothing qualifies.
		/// </summary>
		public TPrzedzial CzyJest8lub11(DateTime start_doby, int tolerancja_8, int tolerancja_11, ref DateTime koniec_dop, ref DateTime koniec_dop_przerwa, ref bool tolerancja)
		{
			TLista lista2 = new TLista(start_doby, start_doby.AddDays(1), this, true, false);
			TLista listaprzed = null;
			TLista listapo = null;
			int minuty, i, j, minuty_tol;
			TPrzedzial wszystkie;

			TPrzedzial wyszukany9 = lista2.OstatniPostoj(480 - tolerancja_8);
			TPrzedzial tymczasowy8 = null;
			tolerancja = false;
			koniec_dop = TPomocnicze.ZerowaData;
			koniec_dop_przerwa = TPomocnicze.ZerowaData;

			DateTime startznaleziony;
			DateTime np;

			int mini;

			if (wyszukany9 != null)
			{
				tymczasowy8 = new TPrzedzial(wyszukany9);
				// Long enough to count alone: the rest is met 11 hours after its start, or at its
				// end when only the tolerance let it pass.
				if (wyszukany9.TrwalMinuty >= 660 - tolerancja_11)
				{
					koniec_dop = wyszukany9.Od;
					if (wyszukany9.TrwalMinuty < 660)//tolerancja
					{
						tolerancja = true;
						koniec_dop_przerwa = wyszukany9.Do;
					}
					else
					{
						koniec_dop_przerwa = wyszukany9.Od.AddHours(11);
					}
				}
				else
				{
					if (wyszukany9.TrwalMinuty < 480) //tolerancja8
					{
						tolerancja = true;
						// Under tolerance the 8-hour part counts as a full 480 minutes.
						minuty = 480;
					}
					else minuty = wyszukany9.TrwalMinuty;

					// Earlier rests: only Postoj periods of at least 60 minutes are kept and they
					// are sorted, so elements 0 and 1 are the candidates combined below.
					if (start_doby < wyszukany9.Od)
					{
						listaprzed = new TLista(start_doby, wyszukany9.Od, this, true, false);
						for (i = listaprzed.Ilosc - 1; i >= 0; i--)
						{
							wszystkie = listaprzed[i];
							if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
								listaprzed.Lista.RemoveAt(i);

						}
						listaprzed.SortujWgCzasuTrwaniaMalejaco();
					}
					// Later rests: filtered the same way but left in time order, so the loops
					// below find the earliest combination.
					if (wyszukany9.Do < start_doby.AddDays(1))
					{
						listapo = new TLista(wyszukany9.Do, start_doby.AddDays(1), this, true, false);
						for (i = listapo.Ilosc - 1; i >= 0; i--)
						{
							wszystkie = listapo[i];
							if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
								listapo.Lista.RemoveAt(i);

						}
					}

					// Two earlier rests plus the long one reach 720 minutes, so the long rest ends
					// the sequence.
					if ((listaprzed != null) && (listaprzed.Ilosc >= 2) && ((minuty + listaprzed[0].TrwalMinuty + listaprzed[1].TrwalMinuty) >= 720))
					{
						koniec_dop = wyszukany9.Od;
						// Example: rests of 180 and 120 minutes before give 720-300 = 420, which
						// is raised to the 480 floor, so the rest is fulfilled 8 hours after it
						// starts.
						mini = 720 - listaprzed[0].TrwalMinuty - listaprzed[1].TrwalMinuty;
						if (mini < 480) mini = 480;
						koniec_dop_przerwa = wyszukany9.Od.AddMinutes(mini);
					}
					else if ((listaprzed != null) && (listaprzed.Ilosc >= 1) && ((minuty + listaprzed[0].TrwalMinuty) >= 720))
					{
						koniec_dop = wyszukany9.Od;
						mini = 720 - listaprzed[0].TrwalMinuty;
						if (mini < 480) mini = 480;
						koniec_dop_przerwa = wyszukany9.Od.AddMinutes(mini);
					}

					// No combination with earlier rests alone, so later rests are tried.
					if ((koniec_dop == TPomocnicze.ZerowaData) && (listapo != null) && (listapo.Ilosc >= 1))
					{
						if ((listaprzed != null) && (listaprzed.Ilosc >= 1))
						{
							for (i = 0; i < listapo.Ilosc; i++)
							{
								// One earlier rest plus a later one: the later rest must last at
								// least the missing remainder, and at least 60 minutes.
								if ((minuty + listaprzed[0].TrwalMinuty + listapo[i].TrwalMinuty) >= 720)
								{
									koniec_dop = listapo[i].Od;
									mini = 720 - minuty - listaprzed[0].TrwalMinuty;
									if (mini < 60) mini = 60;
									koniec_dop_przerwa = listapo[i].Od.AddMinutes(mini);
									break;
								}
							}
						}

						if (koniec_dop == TPomocnicze.ZerowaData)
						{
							DateTime znalezionykoniec;
							startznaleziony = TPomocnicze.ZerowaData;
							znalezionykoniec = TPomocnicze.ZerowaData;

							// Two later rests: the earliest-starting combination wins, and the
							// remainder is counted from the later of the pair.
							for (i = 0; i < listapo.Ilosc; i++)
							{
								for (j = i + 1; j < listapo.Ilosc; j++)
								{
									if ((j < listapo.Ilosc) && ((minuty + listapo[i].TrwalMinuty + listapo[j].TrwalMinuty) >= 720))
									{
										if (listapo[i].Od < listapo[j].Od)
										{
											startznaleziony = listapo[j].Od;
											minuty_tol = 720 - minuty - listapo[i].TrwalMinuty;
											if (minuty_tol < 60) minuty_tol = 60;
											np = listapo[j].Od.AddMinutes(minuty_tol);
										}
										else
										{
											startznaleziony = listapo[i].Od;
											minuty_tol = 720 - minuty - listapo[j].TrwalMinuty;
											if (minuty_tol < 60) minuty_tol = 60;
											np = listapo[i].Od.AddMinutes(minuty_tol);
										}
										// Among all qualifying pairs the one whose later member
										// starts earliest is kept, together with its end time.
										if ((znalezionykoniec == TPomocnicze.ZerowaData) || (startznaleziony < znalezionykoniec))
										{
											znalezionykoniec = startznaleziony;
											koniec_dop_przerwa = np;
										}
									}
								}
							}
							if (znalezionykoniec != TPomocnicze.ZerowaData)
							{
								koniec_dop = znalezionykoniec;
							}
						}
					}
				}
			}

			// A long rest without a completing combination is not returned.
			if ((koniec_dop == TPomocnicze.ZerowaData) && (tymczasowy8 != null)) tymczasowy8 = null;
			return tymczasowy8;
		}
		/// <summary>
		/// Checks whether the rest osemka can be completed to 720 minutes with rests of at least 60
		/// minutes up to 16 hours plus tolerancja_8 before it (not before start_DOP) or after it.
		/// It fills the same outputs as CzyJest8lub11 and tries the same combinations in the same
		/// order.
		/// </summary>
		public void CzyJest8(TPrzedzial osemka, DateTime start_DOP, int tolerancja_8, ref DateTime koniec_dop, ref DateTime koniec_dop_przerwa, ref bool tolerancja)
		{
			DateTime startszukania;
			DateTime newend;
			// The search window runs from 16 hours plus tolerancja_8 before osemka's start to the
			// same amount after its end.
			startszukania = osemka.Od.AddHours(-16);
			startszukania = startszukania.AddMinutes(-tolerancja_8);
			if (startszukania < start_DOP) startszukania = start_DOP;
			newend = osemka.Do.AddHours(16).AddMinutes(tolerancja_8);
			TLista tygodnie = new TLista(startszukania, newend, this, true, false);
			TLista listaprzed = null;
			TLista listapo = null;
			int minuty, i, j, indeks, minuty_tol;
			TPrzedzial wszystkie, tymczasowy8;
			tolerancja = false;
			koniec_dop = TPomocnicze.ZerowaData;
			koniec_dop_przerwa = TPomocnicze.ZerowaData;
			DateTime startznaleziony;
			DateTime np;
			int mini;
			// The rest is looked up again in the merged window, so its length there can include
			// neighbouring Postoj merged into it.
			indeks = tygodnie.Indeks(osemka.Od);
			tymczasowy8 = tygodnie[indeks];
			if (tymczasowy8.TrwalMinuty < 480) //tolerancja8
			{
				tolerancja = true;
				minuty = 480;
			}
			else minuty = tymczasowy8.TrwalMinuty;
			// The earlier rests come from start_DOP or later, and later ones from before newend.
			listaprzed = new TLista(startszukania, tymczasowy8.Od, this, true, false);
			for (i = listaprzed.Ilosc - 1; i >= 0; i--)
			{
				wszystkie = listaprzed[i];
				if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
					listaprzed.Lista.RemoveAt(i);

			}
			listaprzed.SortujWgCzasuTrwaniaMalejaco();
			listapo = new TLista(tymczasowy8.Do, newend, this, true, false);
			for (i = listapo.Ilosc - 1; i >= 0; i--)
			{
				wszystkie = listapo[i];
				if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
					listapo.Lista.RemoveAt(i);

			}
			// Example: rests of 180 and 120 minutes before a 480-minute rest total 780, and the
			// rest is met 480 minutes after its start because 720 minus 300 is raised to 480.
			if ((listaprzed.Ilosc >= 2) && ((minuty + listaprzed[0].TrwalMinuty + listaprzed[1].TrwalMinuty) >= 720))
			{
				koniec_dop = tymczasowy8.Od;
				mini = 720 - listaprzed[0].TrwalMinuty - listaprzed[1].TrwalMinuty;
				if (mini < 480) mini = 480;
				koniec_dop_przerwa = tymczasowy8.Od.AddMinutes(mini);
			}
			else if ((listaprzed.Ilosc >= 1) && ((minuty + listaprzed[0].TrwalMinuty) >= 720))
			{
				koniec_dop = tymczasowy8.Od;
				mini = 720 - listaprzed[0].TrwalMinuty;
				if (mini < 480) mini = 480;
				koniec_dop_przerwa = tymczasowy8.Od.AddMinutes(mini);
			}

			// One earlier rest and one later rest: the later one completes the total, and at least
			// 60 minutes of it is required.
			if ((koniec_dop == TPomocnicze.ZerowaData) && (listaprzed.Ilosc > 0) && (listapo != null) && (listapo.Ilosc >= 1))
			{
				for (i = 0; i < listapo.Ilosc; i++)
				{
					if ((minuty + listaprzed[0].TrwalMinuty + listapo[i].TrwalMinuty) >= 720)
					{
						koniec_dop = listapo[i].Od;
						mini = 720 - minuty - listaprzed[0].TrwalMinuty;
						if (mini < 60) mini = 60;
						koniec_dop_przerwa = listapo[i].Od.AddMinutes(mini);
						break;
					}
				}
			}
			// Last option: two later rests, choosing the pair whose later member starts earliest.
			if (koniec_dop == TPomocnicze.ZerowaData)
			{
				DateTime znalezionykoniec;
				startznaleziony = TPomocnicze.ZerowaData;
				znalezionykoniec = TPomocnicze.ZerowaData;

				for (i = 0; i < listapo.Ilosc; i++)
				{
					for (j = i + 1; j < listapo.Ilosc; j++)
					{
						if ((j < listapo.Ilosc) && ((minuty + listapo[i].TrwalMinuty + listapo[j].TrwalMinuty) >= 720))
						{
							if (listapo[i].Od < listapo[j].Od)
							{
								startznaleziony = listapo[j].Od;
								minuty_tol = 720 - minuty - listapo[i].TrwalMinuty;
								if (minuty_tol < 60) minuty_tol = 60;
								np = listapo[j].Od.AddMinutes(minuty_tol);
							}
							else
							{
								startznaleziony = listapo[i].Od;
								minuty_tol = 720 - minuty - listapo[j].TrwalMinuty;
								if (minuty_tol < 60) minuty_tol = 60;
								np = listapo[i].Od.AddMinutes(minuty_tol);
							}
							if ((znalezionykoniec == TPomocnicze.ZerowaData) || (startznaleziony < znalezionykoniec))
							{
								znalezionykoniec = startznaleziony;
								koniec_dop_przerwa = np;
							}
						}
					}
				}
				if (znalezionykoniec != TPomocnicze.ZerowaData)
				{
					koniec_dop = znalezionykoniec;
				}
			}
		}
		
		/// <summary>
		/// Variant of CzyJest8 with no time limit: earlier rests are taken from start_DOP and later
		/// ones from osemka's end to the end of this list; osemka is used as passed in.
		/// </summary>
		public void CzyJest8Gdziekolwiek(TPrzedzial osemka, DateTime start_DOP, ref DateTime koniec_dop, ref DateTime koniec_dop_przerwa, ref bool tolerancja)
		{
			DateTime startszukania;
			startszukania = start_DOP;
			TLista listaprzed = null;
			TLista listapo = null;
			int minuty, i, j, minuty_tol;
			TPrzedzial wszystkie;
			tolerancja = false;
			koniec_dop = TPomocnicze.ZerowaData;
			if (osemka.TrwalMinuty < 480) //tolerancja8
			{
				tolerancja = true;
				minuty = 480;
			}
			else minuty = osemka.TrwalMinuty;
			listaprzed = new TLista(startszukania, osemka.Od, this, true, false);
			for (i = listaprzed.Ilosc - 1; i >= 0; i--)
			{
				wszystkie = listaprzed[i];
				if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
					listaprzed.Lista.RemoveAt(i);

			}
			listaprzed.SortujWgCzasuTrwaniaMalejaco();
			// listapo reaches to the end of this list, so rests far after osemka can complete the
			// total.
			listapo = new TLista(osemka.Do, this.Ostatni.Do, this, true, false);
			for (i = listapo.Ilosc - 1; i >= 0; i--)
			{
				wszystkie = listapo[i];
				if ((wszystkie.Tryb != TrybAnalizy.Postoj) || (wszystkie.TrwalMinuty < 60))
					listapo.Lista.RemoveAt(i);

			}
			int mini;
			if ((listaprzed.Ilosc >= 2) && ((minuty + listaprzed[0].TrwalMinuty + listaprzed[1].TrwalMinuty) >= 720))
			{
				koniec_dop = osemka.Od;
				mini = 720 - listaprzed[0].TrwalMinuty - listaprzed[1].TrwalMinuty;
				if (mini < 480) mini = 480;
				koniec_dop_przerwa = osemka.Od.AddMinutes(mini);
			}
			else if ((listaprzed.Ilosc > 0) && ((minuty + listaprzed[0].TrwalMinuty) >= 720))
			{
				koniec_dop = osemka.Od;
				mini = 720 - listaprzed[0].TrwalMinuty;
				if (mini < 480) mini = 480;
				koniec_dop_przerwa = osemka.Od.AddMinutes(mini);
			}

			if ((koniec_dop == TPomocnicze.ZerowaData) && (listaprzed.Ilosc > 0) && (listapo != null) && (listapo.Ilosc >= 1))
			{
				for (i = 0; i < listapo.Ilosc; i++)
				{
					if ((minuty + listaprzed[0].TrwalMinuty + listapo[i].TrwalMinuty) >= 720)
					{
						koniec_dop = listapo[i].Od;
						mini = 720 - minuty - listaprzed[0].TrwalMinuty;
						if (mini < 60) mini = 60;
						koniec_dop_przerwa = listapo[i].Od.AddMinutes(mini);
						break;
					}
				}
			}
			if (koniec_dop == TPomocnicze.ZerowaData)
			{
				DateTime startznaleziony;
				DateTime znalezionykoniec;
				DateTime np;
				startznaleziony = TPomocnicze.ZerowaData;
				znalezionykoniec = TPomocnicze.ZerowaData;

				for (i = 0; i < listapo.Ilosc; i++)
				{
					for (j = i + 1; j < listapo.Ilosc; j++)
					{
						if ((j < listapo.Ilosc) && ((minuty + listapo[i].TrwalMinuty + listapo[j].TrwalMinuty) >= 720))
						{
							if (listapo[i].Od < listapo[j].Od)
							{
								startznaleziony = listapo[j].Od;
								minuty_tol = 720 - minuty - listapo[i].TrwalMinuty;
								if (minuty_tol < 60) minuty_tol = 60;
								np = listapo[j].Od.AddMinutes(minuty_tol);
							}
							else
							{
								startznaleziony = listapo[i].Od;
								minuty_tol = 720 - minuty - listapo[j].TrwalMinuty;
								if (minuty_tol < 60) minuty_tol = 60;
								np = listapo[i].Od.AddMinutes(minuty_tol);
							}
							if ((znalezionykoniec == TPomocnicze.ZerowaData) || (startznaleziony < znalezionykoniec))
							{
								znalezionykoniec = startznaleziony;
								koniec_dop_przerwa = np;
							}
						}
					}
				}
				if (znalezionykoniec != TPomocnicze.ZerowaData)
				{
					koniec_dop = znalezionykoniec;
				}
			}
		}

		/// <summary>
		/// Works on a slice of start to stop: non-Postoj and short Postoj periods become MPostoj,
		/// the first g11/60 whole hours of each Postoj are marked Wykorzystany, and only Postoj
		/// periods of at least odbior minutes are kept. The first one after sorting with
		/// PorownajPrzedzialyCzasRosnaco gets odbior minutes marked Wykorzystany in this list; true
		/// if one was found.
		/// </summary>
		public bool OdznaczOdbior_AETR(DateTime start, DateTime stop, int g11, int odbior)
		{
			DateTime np;
			DateTime ns;
			TLista lista2 = new TLista(start, stop, this, true, false);
			lista2.ZamienNiePostojPonizej(g11);
			// g11/60 is integer division, so 690 minutes give 11 hours and the extra 30 minutes
			// are dropped.
			lista2.PoczatekWykorzystany(TrybAnalizy.Postoj,g11/60);
			// What remains are Postoj parts that were not marked Wykorzystany and last at least
			// odbior minutes.
			lista2.ZostawPostojRownyPowyzej(odbior);
			lista2.SortujWgCzasuTrwaniaRosnaco();
			if (lista2.Ilosc > 0)
			{
				np = lista2[0].Od;
				// The marked period is the first odbior minutes of the chosen rest.
				ns = np.AddMinutes(odbior); 
				this.WstawOkres(np,ns , TrybAnalizy.Wykorzystany);
				return true;
			}
			return false;
			
		}

		/// <summary>
		/// Read-only indexer; an index outside 0 to Ilosc-1 throws an Exception whose text gives
		/// the class, the requested index and the element count.
		/// </summary>
		public TPrzedzial this[int indeks]
		{
			get
			{
				if ((indeks >= 0) && (indeks < Lista.Count)) return (TPrzedzial)Lista[indeks];
				else
				{
					string ss = "Plik: \nLinia: \nObiekt: " + this.GetType().FullName.ToString();
					ss += "\n---\nSzczegóły:\nOperator: TLista::[]\nZażądano elementu: " + indeks.ToString() +
						"\nIlość elementów: " + Ilosc.ToString();
					Exception e = new Exception(ss);
					throw e;
				}
			}
		}
		public int Ilosc
		{
			get
			{
				return PobierzIlosc();
			}
		}
		/// <summary>
		/// First period, or null when the list is empty.
		/// </summary>
		public TPrzedzial Pierwszy
		{
			get
			{
				return PobierzPierwszy();
			}
		}
		/// <summary>
		/// Last period, or null when the list is empty.
		/// </summary>
		public TPrzedzial Ostatni
		{
			get
			{
				return PobierzOstatni();
			}
		}

		/// <summary>
		/// Clears the given ArrayList; the finalizer passes the element list to it.
		/// </summary>
		public void CzyscListe(ArrayList lista)
		{
			lista.Clear();
		}

		/// <summary>
		/// Counts the minutes of start to stop that fall in the daily window from okresstart's time
		/// of day to okresstop's, summed day by day. When okresstart is not before okresstop as
		/// full DateTimes, the window is taken to run across midnight.
		/// </summary>
		public int Noc(DateTime start, DateTime stop, DateTime okresstart, DateTime okresstop)
		{
			if (start >= stop) return 0;
			int wynik = 0;
			DateTime nprzedo, nprzedc, ns, np;
			TimeSpan ostart = okresstart.TimeOfDay;
			TimeSpan ostop = okresstop.TimeOfDay;
			while (start < stop)
			{
				// The comparison uses the full DateTimes, not only the times of day, to decide
				// which case applies.
				if (okresstart < okresstop) 
				{
					nprzedo = start.Date + ostart;
					nprzedc = start.Date + ostop;
				}
				else
				{
					// Example for a window from 22:00 to 06:00 and start at 02:00: 02:00 is before
					// 06:00, so the window is the previous day's 22:00 to today's 06:00 and the
					// part from 02:00 on is counted.
					if (start.TimeOfDay < ostop)
					{
						nprzedo = start.Date.AddDays(-1) + ostart;
						nprzedc = start.Date + ostop;
					}
					else
					{
						nprzedo = start.Date + ostart;
						nprzedc = start.Date.AddDays(1) + ostop;
					}
				}
				ns = nprzedo;
				np = nprzedc;
				// The window is clipped to the part of start to stop it overlaps.
				if (ns < start)
				{
					ns = start;
				}
				if (np > stop)
				{
					np = stop;
				}
				wynik += TPomocnicze.Minuty(ns, np);
				// The next round starts at the following day's window start, so each day's window
				// is counted once.
				start = nprzedo.AddDays(1);
			}
			return wynik;
		}
	}
}
