/*
 * Computes one payslip from a payment record (pensjaSzczegoly) and the pay data held on kierowca:
 * gross pay, contribution bases, employee (Pr) and payer (Pl) contributions, the tax advance and
 * net pay. GenerujPasek runs the steps in a fixed order, and each step reads and writes the shared
 * public fields, so later steps depend on values left by earlier ones. Before the bases are built,
 * items labelled "Rozliczenie okresowe" are replaced in the two benefit lists. Top-ups may then
 * raise pensjaSzczegoly.drobiazgi to a minimum or contract amount, which sets sztuczna.
 * GenerujPasekDlaPracodawcy is a separate path that charges contributions on bases given by the
 * caller, and PoliczSkalowanieChorobowe returns the share of a period not lost to absence.
 */
#pragma warning disable 1591

namespace Midas
{
	using System;
	using System.Diagnostics.Contracts;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data.Common;

	/// <summary>
	/// Fields kierowca, pensjaSzczegoly, podatki and pensjaMinimalna must be set before
	/// GenerujPasek runs. The ZUS-covered contributions and the payer funds read the podatki field,
	/// not the parameter passed to GenerujPasek.
	/// </summary>
	public class Pasek
	{
		/// <summary>
		/// Changed in place: the minimum and contract top-ups add to its drobiazgi, and most steps
		/// read its amounts directly.
		/// </summary>
		public Platnosci pensjaSzczegoly;
		/// <summary>
		/// Both lists are kept index-aligned. The settlement methods remove entries from both at
		/// the same index and add the same object to each. The amount calculations read the
		/// Zmodyfikowane list; of them, only KorektaZeWzgleduNaUmowe reads this one.
		/// </summary>
		public List<DodatkoweSwiadczenie> swiadczeniaDodatkowe = new List<DodatkoweSwiadczenie>();
		public List<DodatkoweSwiadczenie> swiadczeniaDodatkoweZmodyfikowane = new List<DodatkoweSwiadczenie>();
		/// <summary>
		/// Multiplier for absence. The default of 1 leaves the minimum, the contract rate and the
		/// next-period settlement unscaled.
		/// </summary>
		public double skalowanieChorobowe = 1;

		public int ileDniChorobowych;
		public int ileUWychowawczego;
		public int ileUMacierzynskiego;
		public Kierowca kierowca;
		public Podatki podatki;
		/// <summary>
		/// Reset to false at the start of base computation and set to true when any top-up raised
		/// drobiazgi.
		/// </summary>
		public bool sztuczna;
		/// <summary>
		/// Set by GenerujPasek. When it is false, RozliczenieOkresowe leaves the benefit lists
		/// untouched.
		/// </summary>
		public bool uzupelniamy;
		public bool wyrownanie;
		public int idPlatnosci;

		/// <summary>
		/// skalowanie scales the minimum and contract amounts. brutto also takes maternity pay
		/// added by UbezpieczeniaSpoleczneZUS. dodatki sums pensjaSzczegoly.dodatki, drobiazgi and
		/// the non-hour items.
		/// </summary>
		public double skalowanie, netto, brutto, dodatki;
		public double pensjaMinimalna, zasilkiZUS, zasilekChorobowy, bruttoBezZasilkow;
		/// <summary>
		/// Positive totals of negative items, split by their odNetto flag; Odliczenia adds to
		/// whatever these fields already hold.
		/// </summary>
		public double odliczenia, odliczeniaOdNetto;
		public double podstawaZdrowotne;

		public double podstawaEmerytalne, podstawaChorobowe, podstawaRentowe, podstawaWypadkowe, podstawaPodatek;

		public double podstawaEmerytalneZUS, podstawaChoroboweZUS, podstawaRentoweZUS, podstawaWypadkoweZUS, podstawaZdrowotneZUS;
		
		/// <summary>
		/// The Pr members feed sumaSkladekPracownika and netto; the Pl members feed
		/// sumaSkladekPlatnika.
		/// </summary>
		public double zdrowotnePl, zdrowotnePr;
		public double chorobowePl, chorobowePr;
		public double emerytalnePr, emerytalnePl;
		public double rentowePr, rentowePl;
		public double wypadkowePr, wypadkowePl;
		public double FPPl, FEPPl, FGSPPl;

		/// <summary>
		/// Contributions on the ZUS-covered bases; they are not part of netto or of the two sums.
		/// </summary>
		public double ZdrowotneZUS, EmerytalneZUS, ChoroboweZUS, RentoweZUS, WypadkoweZUS;  

		/// <summary>
		/// zaliczkaDoUS is the advance after deducting the capped deductible health part. The
		/// Zredukowane values are capped at zaliczkaNaPodatek by RedukcjaZdrowotnych.
		/// </summary>
		public double zdrowotneDoOdliczenia, zaliczkaNaPodatek, zaliczkaDoUS;
		public double kosztyUzyskania, zdrowotneZredukowane, zdrowotneDoOdliczeniaZredukowane;

		public double sumaSkladekPracownika, sumaSkladekPlatnika;
		
		/// <summary>
		/// Sums the gross of this year's stored payments before this one and compares it to the
		/// tax threshold setting.
		/// </summary>
		private bool powyzejProgu(Kierowca k)
		{
			double doTejPory = 0;
			for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
			{
				if (k.danePlacowe.listaPlatnosci[i].start.Year == pensjaSzczegoly.start.Year && k.danePlacowe.listaPlatnosci[i].start < pensjaSzczegoly.start)
				{
					doTejPory += k.danePlacowe.listaPlatnosci[i].brutto;
				}
			}

			// Example: two earlier payments this year of 40000 and 45000 give 85000, so with a
			// threshold setting of 80000 the second rate applies. The payment that crossed the
			// threshold still used the first rate, because its own gross was not counted.
			if (doTejPory >= Midas.Properties.Settings.Default.ProgPodatkowy)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Builds a negative item that takes back, on this payslip, the drobiazgi paid on earlier
		/// type-0 payments inside the settlement window. From each such payment it removes night
		/// pay and the non-hour items of that payment. czas is a count of periods. The item is
		/// returned, not added to any list; RozliczenieOkresowe does that.
		/// </summary>
		public DodatkoweSwiadczenie WyrownajZOkrRozliczeniowego(int czas)
		{
			DateTime start = pensjaSzczegoly.start;
			DodatkoweSwiadczenie ds = new DodatkoweSwiadczenie(true);
			double sumaPensji = 0;
			for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
			{
				if (start > kierowca.danePlacowe.listaPlatnosci[i].start)
				{
					// Example: czas 3 gives 62 days, so a payment starting 31 days earlier counts
					// and one starting 93 days earlier does not. czas 1 gives 0 days, so no
					// earlier payment qualifies and the amount is 0.
					if (((start - kierowca.danePlacowe.listaPlatnosci[i].start).TotalDays <= ((czas - 1) * 31)))
					{
						// Only typUmowy 0 payments count.
						if (kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0)
						{
							if ((start - kierowca.danePlacowe.listaPlatnosci[i].start).TotalDays != 0)
							{
								if (kierowca.danePlacowe.ryczalt.czyNocne)
								{
									// With a flat night rate, the flat amount is taken off instead
									// of the recorded night pay, and every non-fixed item not derived
									// from hours is subtracted here; fixed ones in the loop below.
									sumaPensji += kierowca.danePlacowe.listaPlatnosci[i].drobiazgi - kierowca.danePlacowe.ryczalt.nocne;
									for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
									{
										if(!kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin && !Pomocnicze.SwiadczenieStale(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j], kierowca))
											sumaPensji -= kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
									}
								}
								else
								{
									// Without the flat night rate, the payment's own recorded
									// nocne is taken off, and only the fixed non-hour items are
									// subtracted below.
									sumaPensji += kierowca.danePlacowe.listaPlatnosci[i].drobiazgi - kierowca.danePlacowe.listaPlatnosci[i].nocne;
								}
								// Runs in both branches: fixed non-hour items are subtracted
								// whether or not the night rate is flat.
								for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
								{

									if (Pomocnicze.SwiadczenieStale(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j], kierowca) && !kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
									{
										sumaPensji -= kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
									}
								}
							}
						}
					}
				}
			}
				ds.czyWliczaneDoNadgodzin = false;
				ds.czyWliczaneDoUrlopu = true;
				// Negated so the item lowers this payslip by the summed amount. When nothing
				// qualifies it is 0, and RozliczenieOkresowe then skips it.
				ds.wysokosc = -Pomocnicze.Zaokraglij(sumaPensji);
				ds.wysokoscOrginalna = -Pomocnicze.Zaokraglij(sumaPensji);
				ds.opis = "Rozliczenie okresowe";
			return ds;
		}

		/// <summary>
		/// Fills a payer-side slip from bases given by the caller: every social base takes
		/// podstawaZUS and the tax base is 0. It also sets the podatki field, which later
		/// GenerujPasek steps read. The employee shares of emerytalne, rentowe, chorobowe and
		/// wypadkowe are not computed here.
		/// </summary>
		public void GenerujPasekDlaPracodawcy(bool chorobowe, double podstawaZUS, double podstawaZdrowotne, double wypadkowe, Podatki podatki, bool czy24Miesiace)
		{
			this.podatki = podatki;

			this.podstawaChorobowe = podstawaZUS;
			this.podstawaEmerytalne = podstawaZUS;
			this.podstawaRentowe = podstawaZUS;
			this.podstawaPodatek = 0;
			this.podstawaWypadkowe = podstawaZUS;
			this.podstawaZdrowotne = podstawaZdrowotne;
			if (chorobowe)
			{
				// Both the Pl and Pr rates are charged to the payer; for example, rates adding to
				// 2.45 on a base of 1000 give 24.50. When chorobowe is false, both the base and
				// the amount are zeroed.
				this.chorobowePl = (podatki.ChorobowePl + podatki.ChorobowePr) * 0.01 * this.podstawaChorobowe;
			}
			else
			{
				this.podstawaChorobowe = 0;
				this.chorobowePl = 0;
			}

			this.emerytalnePl = (podatki.EmerytalnePl + podatki.EmerytalnePr) * 0.01 * this.podstawaEmerytalne;
			// The wypadkowe rate comes from the parameter, not from podatki.
			this.wypadkowePl = wypadkowe * 0.01 * this.podstawaWypadkowe;
			this.rentowePl = (podatki.RentowePl + podatki.RentowePr) * 0.01 * this.podstawaRentowe;

			// FPPl is set here only when czy24Miesiace is true; otherwise it keeps its earlier
			// value. If rounding would lower the amount, 0.01 is added first. Assuming Zaokraglij
			// rounds to two places, 12.341 becomes 12.351 and then 12.35, not 12.34.
			if (czy24Miesiace)
			{ 
				this.FPPl = podstawaZUS * podatki.FPPl * 0.01;
				if(FPPl > Pomocnicze.Zaokraglij(FPPl))
				{
					FPPl += 0.01;
				}
				this.FPPl = Pomocnicze.Zaokraglij(this.FPPl);
			}
			// No tax is computed on this path, so the reduced health amount equals the full one.
			this.zdrowotnePr = podatki.ZdrowotnePr * 0.01 * this.podstawaZdrowotne;
			zdrowotneZredukowane = zdrowotnePr;
		}

		/// <summary>
		/// Older settlement path. It acts only when uzupelniamy is set and the Miesieczny3NaSumach
		/// setting is 1. It replaces any existing "Rozliczenie okresowe" item with one from
		/// WyrownajZOkrRozliczeniowego over okresRozliczeniowyIlosc periods.
		/// </summary>
		public void RozliczenieOkresowe()
		{
			if (uzupelniamy)
			{
				if (Midas.Properties.Settings.Default.Miesieczny3NaSumach == 1)
				{
					// Removes matching entries from both lists at the same index, which requires
					// the lists to be index-aligned. The i-- keeps the loop from skipping the
					// entry that moves into slot i.
					for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
					{
						if (swiadczeniaDodatkowe[i].opis == "Rozliczenie okresowe")
						{
							swiadczeniaDodatkowe.RemoveAt(i);
							swiadczeniaDodatkoweZmodyfikowane.RemoveAt(i);
							i--;
						}
					}

					DodatkoweSwiadczenie dsW3L = WyrownajZOkrRozliczeniowego(kierowca.danePlacowe.okresRozliczeniowyIlosc);

					// A zero item is not added. The same object goes into both lists, so a change
					// made through one list shows in the other.
					if (dsW3L.wysokosc != 0)
					{
						swiadczeniaDodatkowe.Add(dsW3L);
						swiadczeniaDodatkoweZmodyfikowane.Add(dsW3L);
					}
				}
			}
		}
		
		/// <summary>
		/// Newer settlement path, which always replaces existing "Rozliczenie okresowe" items.
		/// ktory -1 takes back the settlement items carried by earlier payments in the current
		/// period. Any other value adds a positive item computed from the base pay and the
		/// hour-derived items.
		/// </summary>
		public void RozliczenieOkresoweNowe(int ktory)
		{
			for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
			{
				if (swiadczeniaDodatkowe[i].opis == "Rozliczenie okresowe")
				{
					swiadczeniaDodatkowe.RemoveAt(i);
					swiadczeniaDodatkoweZmodyfikowane.RemoveAt(i);
					i--;
				}
			}

			DodatkoweSwiadczenie dsW3L = new DodatkoweSwiadczenie(true);

			if (ktory == -1) //poprzedzajacy rozliczeniowy
			{
				// Scans type 0 payments that start on or after this period start and before this
				// payment's start; only their settlement items are summed.
				DateTime tuVal2 = Pomocnicze.ObliczPoczatekOkresu(pensjaSzczegoly.stop, kierowca);
				double sumaPensjiZDanegOk = 0;
				for (int i = 0; i < kierowca.danePlacowe.listaPlatnosci.Count; i++)
				{
					if (kierowca.danePlacowe.listaPlatnosci[i].typUmowy == 0)
					{
						if (kierowca.danePlacowe.listaPlatnosci[i].start >= tuVal2)
						{
							if (kierowca.danePlacowe.listaPlatnosci[i].start < pensjaSzczegoly.start)
							{
								for (int j = 0; j < kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen.Count; j++)
								{
									if(kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].opis == "Rozliczenie okresowe")
										sumaPensjiZDanegOk += kierowca.danePlacowe.listaPlatnosci[i].listaDodatkowychSwiadczen[j].wysokosc;
								}
							}
						}
					}

				}
				dsW3L.czyWliczaneDoNadgodzin = false;
				dsW3L.czyWliczaneDoUrlopu = true;
				// Negated, so the settlement amounts carried by earlier payments are taken back:
				// earlier items of 500 and -200 give -300 here.
				dsW3L.wysokosc = -Pomocnicze.Zaokraglij(sumaPensjiZDanegOk);
				dsW3L.wysokoscOrginalna = -Pomocnicze.Zaokraglij(sumaPensjiZDanegOk);
				dsW3L.opis = "Rozliczenie okresowe";
			}
			else // NASTEPNY
			{
				// Uses the original amounts of the hour-derived items, not the current ones.
				// Example: pZasadnicza 4000 with dFunkcyjny and dStazowy 0, hour-derived items of
				// 500, zaUrlopy 300 and skalowanieChorobowe 0.9 give (4500 - 300) * 0.9 = 3780.
				double pensjaZaCosTam = 0;
				pensjaZaCosTam += kierowca.danePlacowe.pZasadnicza + kierowca.danePlacowe.dFunkcyjny + kierowca.danePlacowe.dStazowy;
				for(int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
				{
					if (swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
					{
						pensjaZaCosTam += swiadczeniaDodatkoweZmodyfikowane[i].wysokoscOrginalna;
					}
				}
				pensjaZaCosTam -= pensjaSzczegoly.zaUrlopy;
				pensjaZaCosTam *= skalowanieChorobowe;
				dsW3L.czyWliczaneDoNadgodzin = false;
				dsW3L.czyWliczaneDoUrlopu = true;
				dsW3L.wysokosc = Pomocnicze.Zaokraglij(pensjaZaCosTam);
				dsW3L.wysokoscOrginalna = Pomocnicze.Zaokraglij(pensjaZaCosTam);
				dsW3L.opis = "Rozliczenie okresowe";
			}

			if (dsW3L.wysokosc != 0)
			{
				swiadczeniaDodatkowe.Add(dsW3L);
				swiadczeniaDodatkoweZmodyfikowane.Add(dsW3L);
			}
		}

		/// <summary>
		/// Splits benefits out of gross pay. zasilekChorobowy is the ZUS sick pay, zasilkiZUS is
		/// the items flagged zasilek plus maternity pay, and bruttoBezZasilkow is what remains.
		/// Example: brutto 6000 with sick pay 800 and benefits 400 leaves 4800.
		/// </summary>
		public void UwzglednijZasilki()
		{
			zasilekChorobowy = Pomocnicze.Zaokraglij(pensjaSzczegoly.zaChoroboweZUS);

			zasilkiZUS = 0;

			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if (swiadczeniaDodatkoweZmodyfikowane[i].zasilek)
				{
					zasilkiZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
				}
			}

			// Maternity pay always counts as a benefit here, whether or not
			// UbezpieczeniaSpoleczneZUS added it to brutto.
			zasilkiZUS += pensjaSzczegoly.macierzynski;

			zasilkiZUS = Pomocnicze.Zaokraglij(zasilkiZUS);

			bruttoBezZasilkow = brutto - zasilekChorobowy - zasilkiZUS;

			bruttoBezZasilkow = Pomocnicze.Zaokraglij(bruttoBezZasilkow);
		}

		/// <summary>
		/// Entry point for one payslip, and the step order matters. Contributions need the bases,
		/// and the health base needs the employee contributions. The tax advance needs zasilkiZUS
		/// from UwzglednijZasilki, the health reduction needs the advance, and the sums need the
		/// payer funds.
		/// </summary>
		public void GenerujPasek(Podatki podatki, double skala, bool u)
		{
			this.uzupelniamy = u;

			this.skalowanie = skala;

			// A nonzero result selects the newer settlement. -1 keeps the component-based bases of
			// WyliczPodstawy; any other nonzero value uses the flat-rate bases of
			// WyliczPodstawyNowe. Settlement runs first so that its item is already in the lists
			// when the bases are summed.
			int cCzySaDlugie = Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(this.kierowca, this.pensjaSzczegoly);

			if (cCzySaDlugie != 0)
			{
				if (cCzySaDlugie == -1)
				{
					RozliczenieOkresoweNowe(cCzySaDlugie);
					WyliczPodstawy();
				}
				else
				{
					RozliczenieOkresoweNowe(cCzySaDlugie);
					WyliczPodstawyNowe();
				}
			}
			else
			{
				RozliczenieOkresowe();
				WyliczPodstawy();
			}

			ObliczUbezpieczeniaSpoleczne(podatki);

			SkorygujPodstaweZdrowotnaPoSpolecznych();

			ObliczSkladkiZdrowotne(podatki);

			// Runs after ObliczUbezpieczeniaSpoleczne, whose ZUS part may have added maternity pay
			// to brutto.
			UwzglednijZasilki();

			ObliczZaliczkeDoPodatku(this.kierowca);

			RedukcjaZdrowotnych();

			ZaliczkaDoUS();

			DodatkiPlatnika();

			WyliczSumy();

			// Net pay is gross less the advance paid to the tax office, the reduced health amount
			// and the employee social shares. Payer amounts and ZUS-covered contributions are not
			// deducted.
			netto = brutto - zaliczkaDoUS - zdrowotneZredukowane - chorobowePr - wypadkowePr - rentowePr - emerytalnePr;
            netto = Pomocnicze.Zaokraglij(netto);
		}


		/// <summary>
		/// Builds the bases whose contributions ZUS covers: items flagged skladkiPokrywaZUS, the
		/// childcare share and maternity pay. The amounts are added to the fields' current values,
		/// which start at 0 on a new instance. Rates come from the podatki field.
		/// </summary>
		private void UbezpieczeniaSpoleczneZUS()
		{
			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if (swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
				{
					if (swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
					{
						podstawaChoroboweZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					if (swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
					{
						podstawaEmerytalneZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					if (swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
					{
						podstawaRentoweZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					if (swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
					{
						podstawaZdrowotneZUS += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					if (swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
					{
						podstawaWypadkoweZUS += Pomocnicze.Zaokraglij(swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
					}
				}
			}

			if (ileUWychowawczego > 0)
			{
				// The minimum wage is prorated over the payment's inclusive days. For example, 30
				// days with 15 of them childcare and a minimum of 4000 add 2000.
				podstawaEmerytalneZUS += pensjaMinimalna * ileUWychowawczego / ((pensjaSzczegoly.stop - pensjaSzczegoly.start).Days + 1);
				// Only the childcare share is added to the disability base.
				podstawaRentoweZUS += pensjaMinimalna * ileUWychowawczego / ((pensjaSzczegoly.stop - pensjaSzczegoly.start).Days + 1);
				podstawaZdrowotneZUS += 520;
			}

			if (ileUMacierzynskiego > 0)
			{
				podstawaEmerytalneZUS += pensjaSzczegoly.macierzynski;
				// Maternity pay enters brutto here, so UwzglednijZasilki and netto include it.
				brutto += pensjaSzczegoly.macierzynski;
				podstawaRentoweZUS += pensjaSzczegoly.macierzynski;
			}

			// Each contribution is the rounded base times both rates, rounded again; ZdrowotneZUS
			// uses only the Pr rate.
			EmerytalneZUS = Pomocnicze.Zaokraglij(podstawaEmerytalneZUS) * (podatki.EmerytalnePl + podatki.EmerytalnePr) * 0.01; EmerytalneZUS = Pomocnicze.Zaokraglij(EmerytalneZUS);
			RentoweZUS = Pomocnicze.Zaokraglij(podstawaRentoweZUS) * (podatki.RentowePl + podatki.RentowePr) * 0.01; RentoweZUS = Pomocnicze.Zaokraglij(RentoweZUS);
			ZdrowotneZUS = Pomocnicze.Zaokraglij(podstawaZdrowotneZUS) * podatki.ZdrowotnePr * 0.01;
			ChoroboweZUS = Pomocnicze.Zaokraglij(podstawaChoroboweZUS) * (podatki.ChorobowePl + podatki.ChorobowePr) * 0.01; ChoroboweZUS = Pomocnicze.Zaokraglij(ChoroboweZUS);
		}

		/// <summary>
		/// The payer total includes FEP, FP and FGSP. The employee total uses the health amount
		/// after it is reduced to the tax advance.
		/// </summary>
		private void WyliczSumy()
		{
			this.sumaSkladekPlatnika = zdrowotnePl + chorobowePl + rentowePl + wypadkowePl + emerytalnePl + FEPPl + FPPl + FGSPPl;
			this.sumaSkladekPlatnika = Pomocnicze.Zaokraglij(sumaSkladekPlatnika);
			this.sumaSkladekPracownika = zdrowotneZredukowane + chorobowePr + rentowePr + wypadkowePr + emerytalnePr;
			this.sumaSkladekPracownika = Pomocnicze.Zaokraglij(sumaSkladekPracownika);
		}

		private double ZWyrownan()
		{
			return Pomocnicze.Zaokraglij(this.pensjaSzczegoly.listaWyrownan.Sum());
		}

		/// <summary>
		/// Adds only the flat amounts whose flag is switched on; with none enabled, the result is
		/// 0.
		/// </summary>
		private double SumaRyczaltowa()
		{
			double sumaRyczaltowa = 0;

			if (kierowca.danePlacowe.ryczalt.czyDyzury)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.dyzury;
			}
			if (kierowca.danePlacowe.ryczalt.czyNadgodziny)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.nadgodziny;
			}
			if (kierowca.danePlacowe.ryczalt.czyNiS)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.nis;
			}
			if (kierowca.danePlacowe.ryczalt.czyNocne)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.nocne;
			}
			if (kierowca.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.pracaWTrudnychWarunkach;
			}
			if (kierowca.danePlacowe.ryczalt.czySredniotygodniowe)
			{
				sumaRyczaltowa += kierowca.danePlacowe.ryczalt.sredniotygodniowe;
			}

			return sumaRyczaltowa;
		}

		/// <summary>
		/// Builds all bases and gross pay from the payment's components. The top-ups come first
		/// because they raise drobiazgi, which the sums below read. Sick pay is kept out of the
		/// social bases: zaChorobowe goes only into the health and tax bases, and zaChoroboweZUS
		/// only into the tax base.
		/// </summary>
		private void WyliczPodstawy()
		{

			sztuczna = false;
			double a = ZWyrownan();
			this.swiadczeniaDodatkowe = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkowe);
			this.swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkoweZmodyfikowane);
			if (this.pensjaSzczegoly != null && this.pensjaSzczegoly.typUmowy < 1) // Umowa o prace
			{
				if (Midas.Properties.Settings.Default.PodwyzszajDoMin == 1)
				{
					KorektaZeWzgleduNaMinimum();
				}
				if (this.kierowca.danePlacowe.czyPodnosimyDoUmowy)
				{
					this.KorektaZeWzgleduNaUmowe(this.kierowca);
				}
			}

			if (kierowca.danePlacowe.stawkaMinimalna != 0)
			{
				if (pensjaSzczegoly.typUmowy < 1)
				{
					PodniesDoMinimum(kierowca.danePlacowe.stawkaMinimalna);
				}
			}

			dodatki = Pomocnicze.Zaokraglij(pensjaSzczegoly.dodatki + pensjaSzczegoly.drobiazgi);

			podstawaChorobowe = pensjaSzczegoly.drobiazgi + pensjaSzczegoly.zaNadgodziny + pensjaSzczegoly.zaUrlopy + 
				pensjaSzczegoly.przestoj + pensjaSzczegoly.wNormie + pensjaSzczegoly.zaSameNadgodziny + a -
				pensjaSzczegoly.n100 - pensjaSzczegoly.n50 - pensjaSzczegoly.sredniotygodniowe;
			podstawaChorobowe = Pomocnicze.Zaokraglij(podstawaChorobowe);

			// All bases and the tax base start from one shared rounded value; later steps add to
			// each separately.
			podstawaEmerytalne = podstawaChorobowe;
			podstawaRentowe = podstawaChorobowe;
			podstawaZdrowotne = podstawaChorobowe;
			podstawaWypadkowe = podstawaChorobowe;
			podstawaPodatek = podstawaChorobowe;

			podstawaZdrowotne += pensjaSzczegoly.zaChorobowe; podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);
			podstawaPodatek += pensjaSzczegoly.zaChorobowe + pensjaSzczegoly.zaChoroboweZUS; podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);

			// brutto starts as the tax base, so it includes both kinds of sick pay.
			brutto = podstawaPodatek;
			
			for (int i = 0; i < this.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				// Hour-derived items are skipped entirely; only the other items change dodatki,
				// the bases and brutto.
				if (!this.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
				{
					dodatki += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;

					if (this.swiadczeniaDodatkoweZmodyfikowane[i].podatek)
					{
						podstawaPodatek += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					// Items whose contributions ZUS covers stay out of these bases;
					// UbezpieczeniaSpoleczneZUS puts them into the ZUS bases instead.
					if (!this.swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
					{
						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
						{
							this.podstawaChorobowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
						{
							this.podstawaEmerytalne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
						{
							this.podstawaRentowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
						{
							this.podstawaZdrowotne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
						{
							this.podstawaWypadkowe += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
						}
					}

					// Every non-hour item enters brutto, even one without the podatek flag, so
					// brutto and the tax base differ by the untaxed items.
					brutto += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
				}
			}
			
			brutto = Pomocnicze.Zaokraglij(brutto);
			
			Odliczenia();
		}

		/// <summary>
		/// Same flow as WyliczPodstawy, except that the shared starting base is the enabled flat
		/// amounts plus leave pay, not the payment's hour and overtime components.
		/// </summary>
		private void WyliczPodstawyNowe()
		{

			sztuczna = false;
			ZWyrownan();
			this.swiadczeniaDodatkowe = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkowe);
			this.swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.KontrolaListySwiadczen(this.swiadczeniaDodatkoweZmodyfikowane);
			if (this.pensjaSzczegoly != null && this.pensjaSzczegoly.typUmowy < 1) // Umowa o prace
			{
				if (Midas.Properties.Settings.Default.PodwyzszajDoMin == 1)
				{
					KorektaZeWzgleduNaMinimum();
				}
				if (this.kierowca.danePlacowe.czyPodnosimyDoUmowy)
				{
					this.KorektaZeWzgleduNaUmowe(this.kierowca);
				}
			}

			if (kierowca.danePlacowe.stawkaMinimalna != 0)
			{
				if (pensjaSzczegoly.typUmowy < 1)
				{
					PodniesDoMinimum(kierowca.danePlacowe.stawkaMinimalna);
				}
			}

			dodatki = Pomocnicze.Zaokraglij(pensjaSzczegoly.dodatki + pensjaSzczegoly.drobiazgi);

			podstawaChorobowe = SumaRyczaltowa() + pensjaSzczegoly.zaUrlopy;
			podstawaChorobowe = Pomocnicze.Zaokraglij(podstawaChorobowe);

			podstawaEmerytalne = podstawaChorobowe;
			podstawaRentowe = podstawaChorobowe;
			podstawaZdrowotne = podstawaChorobowe;
			podstawaWypadkowe = podstawaChorobowe;
			podstawaPodatek = podstawaChorobowe;

			podstawaZdrowotne += pensjaSzczegoly.zaChorobowe; podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);
			podstawaPodatek += pensjaSzczegoly.zaChorobowe + pensjaSzczegoly.zaChoroboweZUS; podstawaPodatek = Pomocnicze.Zaokraglij(podstawaPodatek);

			brutto = podstawaPodatek;

			for (int i = 0; i < this.swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if (!this.swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
				{
					dodatki += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;

					if (this.swiadczeniaDodatkoweZmodyfikowane[i].podatek)
					{
						podstawaPodatek += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}

					if (!this.swiadczeniaDodatkoweZmodyfikowane[i].skladkiPokrywaZUS)
					{
						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uChorobowePr)
						{
							this.podstawaChorobowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uEmerytalnePr)
						{
							this.podstawaEmerytalne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uRentowePr)
						{
							this.podstawaRentowe += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uZdrowotnePr)
						{
							this.podstawaZdrowotne += this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
						}

						if (this.swiadczeniaDodatkoweZmodyfikowane[i].uWypadkowePl)
						{
							this.podstawaWypadkowe += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
						}
					}

					brutto += Pomocnicze.Zaokraglij(this.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
				}
			}


			brutto = Pomocnicze.Zaokraglij(brutto);
			Odliczenia();
		}

		/// <summary>
		/// Adds the magnitude of every negative item to odliczenia, or to odliczeniaOdNetto when
		/// odNetto is set. For example, an item of -150 without odNetto adds 150. Positive items
		/// are ignored.
		/// </summary>
		private void Odliczenia()
		{
			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if (swiadczeniaDodatkoweZmodyfikowane[i].wysokosc < 0)
				{
					if (!swiadczeniaDodatkoweZmodyfikowane[i].odNetto)
					{
						odliczenia -= swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}
					else
					{
						odliczeniaOdNetto -= swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
					}
				}
			}

			odliczenia = Pomocnicze.Zaokraglij(odliczenia);
			odliczeniaOdNetto = Pomocnicze.Zaokraglij(odliczeniaOdNetto);
		}

		/// <summary>
		/// Returns true when KtoryElementOkresu gives 0 or less for the payment start, and false
		/// for any later element.
		/// </summary>
		private bool CzyLiczycSredniookresowki(Kierowca k, Platnosci p)
		{
			int ktoryElement = Pomocnicze.KtoryElementOkresu(p.start, k); //Od nowego miesiaca

			if (ktoryElement > 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Raises drobiazgi up to a prorated minimum wage. The nominal sum adds the pay components,
		/// the adjustments, nis and every non-hour item.
		/// </summary>
		private void KorektaZeWzgleduNaMinimum()
		{
			double sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi
																		 + pensjaSzczegoly.d100
																		 + pensjaSzczegoly.d50
																		 + pensjaSzczegoly.zaUrlopy
																		 + pensjaSzczegoly.przestoj
																		 + pensjaSzczegoly.wNormie
																		 + pensjaSzczegoly.listaWyrownan.Sum()
																		 + pensjaSzczegoly.nis);
			sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(sumaNominalnegoWynagrodzenia);
			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if (!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
					sumaNominalnegoWynagrodzenia += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
			}

			// Example: pensjaMinimalna 4000, wymiar 4, coIleWyplataJednostka * coIleWyplataIlosc
			// of 30 and both scalings at 1 give 4000 * 0.5 * 1 = 2000.
			double minimalna = pensjaMinimalna * (kierowca.danePlacowe.wymiar / 8.0) * ((kierowca.danePlacowe.coIleWyplataJednostka * kierowca.danePlacowe.coIleWyplataIlosc) / 30.0) * skalowanieChorobowe;
			minimalna = Pomocnicze.Zaokraglij(minimalna * skalowanie);

			CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
			if (sumaNominalnegoWynagrodzenia < minimalna) // Zasadniczo
			{
				bool bUmowa = CzyLiczycSredniookresowki(kierowca, pensjaSzczegoly);
				// When the payment is not the first element of its period, no top-up is made if
				// zaSrTTeraz would lift the sum above the minimum.
				if (!bUmowa && (sumaNominalnegoWynagrodzenia + pensjaSzczegoly.zaSrTTeraz > minimalna))
				{
					return;
				}
				// Example: a nominal sum of 1700 against a minimum of 2000 adds 300 to drobiazgi
				// and marks the slip sztuczna.
				pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalna - sumaNominalnegoWynagrodzenia);
				pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
				this.sztuczna = true;
			}
		}

		/// <summary>
		/// Raises drobiazgi up to the contracted pay. Nominal pay is compared with pZasadnicza,
		/// dFunkcyjny and dStazowy plus the items, scaled by skalowanieChorobowe and skalowanie.
		/// </summary>
		private void KorektaZeWzgleduNaUmowe(Kierowca k)
		{
			double nominalneWynagrodznie = Pomocnicze.Zaokraglij(pensjaSzczegoly.wNormie + 
				pensjaSzczegoly.drobiazgi + 
				pensjaSzczegoly.d50 + 
				pensjaSzczegoly.d100 + 
				pensjaSzczegoly.zaUrlopy + 
				pensjaSzczegoly.przestoj + 
				this.ZWyrownan() + 
				pensjaSzczegoly.nis);
			nominalneWynagrodznie = Pomocnicze.Zaokraglij(nominalneWynagrodznie);
		
			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				if(!swiadczeniaDodatkoweZmodyfikowane[i].wyliczaneZGodzin)
					nominalneWynagrodznie += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
			}
			
			double stawkaZZaladunku = k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy + k.danePlacowe.pZasadnicza;
			// With stawka 1, the sum is treated as a rate per hour of norma, which is divided by
			// 60: a rate of 25 with norma 9600 gives 25 * 160 = 4000.
			if (k.danePlacowe.stawka == 1)
			{
				stawkaZZaladunku = (k.danePlacowe.dFunkcyjny + k.danePlacowe.dStazowy + k.danePlacowe.pZasadnicza) *
					(pensjaSzczegoly.norma / 60);				
			}

			// The two checks together add every item of swiadczeniaDodatkowe, hour-derived or not.
			// The nominal side above counts only the non-hour items of the modified list.
			for (int i = 0; i < swiadczeniaDodatkowe.Count; i++)
			{
				if(!swiadczeniaDodatkowe[i].wyliczaneZGodzin)
					stawkaZZaladunku += swiadczeniaDodatkowe[i].wysokosc;
				if(swiadczeniaDodatkowe[i].wyliczaneZGodzin)
					stawkaZZaladunku += swiadczeniaDodatkowe[i].wysokosc;
			}

			stawkaZZaladunku *= skalowanieChorobowe;
			stawkaZZaladunku = Pomocnicze.Zaokraglij(stawkaZZaladunku * skalowanie);

			// Teraz porownanie tej sumy z tym co wyliczylismy

			if (nominalneWynagrodznie < stawkaZZaladunku)
			{
				// The shortfall goes into drobiazgi; for example, nominal pay of 3800 against 4000
				// adds 200.
				pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(stawkaZZaladunku - nominalneWynagrodznie);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
				this.sztuczna = true;
			}
		}

		/// <summary>
		/// The employee and payer shares of each social contribution use the parameter's rates on
		/// the matching base; the ZUS part then uses the podatki field.
		/// </summary>
		private void ObliczUbezpieczeniaSpoleczne(Podatki podatki)
		{
			this.emerytalnePr = Pomocnicze.Zaokraglij(this.podstawaEmerytalne * podatki.EmerytalnePr * 0.01);
			this.emerytalnePl = Pomocnicze.Zaokraglij(this.podstawaEmerytalne * podatki.EmerytalnePl * 0.01);

			this.chorobowePl = Pomocnicze.Zaokraglij(this.podstawaChorobowe * podatki.ChorobowePl * 0.01);
			this.chorobowePr = Pomocnicze.Zaokraglij(this.podstawaChorobowe * podatki.ChorobowePr * 0.01);

			this.wypadkowePl = Pomocnicze.Zaokraglij(this.podstawaWypadkowe * podatki.WypadkowePl * 0.01);
			this.wypadkowePr = Pomocnicze.Zaokraglij(this.podstawaWypadkowe * podatki.WypadkowePr * 0.01);

			this.rentowePr = Pomocnicze.Zaokraglij(this.podstawaRentowe * podatki.RentowePr * 0.01);
			this.rentowePl = Pomocnicze.Zaokraglij(this.podstawaRentowe * podatki.RentowePl * 0.01);

			UbezpieczeniaSpoleczneZUS();
		}

		/// <summary>
		/// Takes the employee social shares off the health base and floors it at 0: a base of 5000
		/// with shares of 685.50 leaves 4314.50.
		/// </summary>
		private void SkorygujPodstaweZdrowotnaPoSpolecznych()
		{
			podstawaZdrowotne -= Pomocnicze.Zaokraglij(emerytalnePr + rentowePr + chorobowePr);
			podstawaZdrowotne = Pomocnicze.Zaokraglij(podstawaZdrowotne);

			if (podstawaZdrowotne < 0)
			{
				podstawaZdrowotne = 0;
			}
		}

		private void ObliczSkladkiZdrowotne(Podatki podatki)
		{
			this.zdrowotnePr = podatki.ZdrowotnePr * podstawaZdrowotne * 0.01;
			this.zdrowotnePr = Pomocnicze.Zaokraglij(zdrowotnePr);

			this.zdrowotnePl = podstawaZdrowotne * podatki.ZdrowotnePl * 0.01;
			this.zdrowotnePl = Pomocnicze.Zaokraglij(zdrowotnePl);

			this.zdrowotneDoOdliczenia = podstawaZdrowotne * podatki.ZdrowotneDoOdlPr * 0.01;
			this.zdrowotneDoOdliczenia = Pomocnicze.Zaokraglij(this.zdrowotneDoOdliczenia);
			// The deductible health part never exceeds the employee health contribution.
			if (this.zdrowotneDoOdliczenia > this.zdrowotnePr)
			{
				this.zdrowotneDoOdliczenia = this.zdrowotnePr;
			}
		}

		/// <summary>
		/// Computes zaliczkaNaPodatek. Type 1 or 2 payments with brutto up to 200 are taxed on
		/// brutto at the first rate and skip every later step.
		/// </summary>
		private void ObliczZaliczkeDoPodatku(Kierowca kierowca)
		{
			this.podstawaPodatek = Pomocnicze.Zaokraglij(  this.podstawaPodatek);

			if (brutto <= 200)
			{				
				if(pensjaSzczegoly.typUmowy == 1 || pensjaSzczegoly.typUmowy == 2)
				{
					zaliczkaNaPodatek = Pomocnicze.Zaokraglij(brutto * Midas.Properties.Settings.Default.ZalDoPodatkuPracownik * 0.01); 
					return;
				}
			}	
		
			this.podstawaPodatek -= this.emerytalnePr + this.rentowePr + this.chorobowePr;
			this.podstawaPodatek = Pomocnicze.Zaokraglij(this.podstawaPodatek);
			
			// Costs are deducted only when ZUS sick pay plus benefits is below the base. Code 1
			// uses KosztUzyskania times (1 + ZwiekszenieKosztuUzyskania), 0 the plain
			// KosztUzyskania, 2 and 4 a 20% or 50% share of the base, and 3 none. Any other code
			// deducts nothing and leaves kosztyUzyskania unchanged. Example: a base of 5000 with
			// code 2 gives costs of 1000 and a base of 4000.
			if (this.pensjaSzczegoly.zaChoroboweZUS + this.zasilkiZUS < this.podstawaPodatek)
			{
				switch (kierowca.danePlacowe.kosztaUzyskania)
				{
					case 1:
						this.kosztyUzyskania = Pomocnicze.Zaokraglij((1d + Midas.Properties.Settings.Default.ZwiekszenieKosztuUzyskania) * Midas.Properties.Settings.Default.KosztUzyskania);
						this.podstawaPodatek -= this.kosztyUzyskania;
						break;
					case 0:
						this.podstawaPodatek -= Midas.Properties.Settings.Default.KosztUzyskania;
						this.kosztyUzyskania = Midas.Properties.Settings.Default.KosztUzyskania;
						break;
					case 2: // 20%
						this.kosztyUzyskania = 0.2 * this.podstawaPodatek;
						this.podstawaPodatek -= this.kosztyUzyskania;
						break;
					case 3: //0
						this.kosztyUzyskania = 0;
						this.podstawaPodatek -= this.kosztyUzyskania;
						break;
					case 4: // 50
						this.kosztyUzyskania = 0.5 * this.podstawaPodatek;
						this.podstawaPodatek -= this.kosztyUzyskania;
						break;
				}
				this.podstawaPodatek = Pomocnicze.Zaokraglij(this.podstawaPodatek);					
			}

			if (this.podstawaPodatek < 0)
			{
				this.podstawaPodatek = 0;
			}

			// The base is passed through RoundToInt before the rate is applied.
			this.podstawaPodatek = Pomocnicze.RoundToInt(this.podstawaPodatek);
			
			// The rate depends only on earlier payments this year, as counted by powyzejProgu.
			if (!this.powyzejProgu(kierowca))
			{
				zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.podstawaPodatek * Midas.Properties.Settings.Default.ZalDoPodatkuPracownik * 0.01);
			}
			else
			{
				zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.podstawaPodatek * Midas.Properties.Settings.Default.ZalDoPodatkuPracownikProg2 * 0.01);
			}

			this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek);

			// The relief applies only to type 0 payments, and the advance never goes below 0.
			if (kierowca.danePlacowe.czyPrzyslugujeUlga && pensjaSzczegoly.typUmowy == 0)
			{
				zaliczkaNaPodatek -= Midas.Properties.Settings.Default.UlgaPodatkowa;
				this.zaliczkaNaPodatek = Pomocnicze.Zaokraglij(this.zaliczkaNaPodatek);
			}

			if (this.zaliczkaNaPodatek < 0)
			{
				this.zaliczkaNaPodatek = 0;
			}
		}

		/// <summary>
		/// Caps the employee health amount and its deductible part at the tax advance: zdrowotnePr
		/// 400 with an advance of 300 gives 300 for zdrowotneZredukowane.
		/// </summary>
		private void RedukcjaZdrowotnych()
		{
			if (this.zdrowotnePr > this.zaliczkaNaPodatek)
			{
				this.zdrowotneZredukowane = this.zaliczkaNaPodatek;
			}
			else
			{
				this.zdrowotneZredukowane = this.zdrowotnePr;
			}

			if (this.zdrowotneDoOdliczenia > this.zaliczkaNaPodatek)
			{
				this.zdrowotneDoOdliczeniaZredukowane = this.zaliczkaNaPodatek;
			}
			else
			{
				this.zdrowotneDoOdliczeniaZredukowane = this.zdrowotneDoOdliczenia;
			}

			if (this.zdrowotneZredukowane < 0)
			{
				this.zdrowotneZredukowane = 0;
			}
		}

		/// <summary>
		/// Type 1 payments with brutto up to 200 pass the advance through unchanged. All others
		/// subtract the reduced deductible health part, for example 300 - 250 = 50, before
		/// RoundToInt.
		/// </summary>
		private void ZaliczkaDoUS()
		{
			if (this.brutto <= 200 && pensjaSzczegoly.typUmowy == 1)
			{
				this.zaliczkaDoUS = this.zaliczkaNaPodatek;
				return;
			}
			this.zaliczkaDoUS = Pomocnicze.RoundToInt(this.zaliczkaNaPodatek - this.zdrowotneDoOdliczeniaZredukowane);
		}

		/// <summary>
		/// Payer funds apply to type 0 payments and to type 1 payments with an emerytalnePr share.
		/// FEP needs czyFEP, and FP and FGSP need no exemption at the payment's stop date. All of
		/// them use podstawaEmerytalne.
		/// </summary>
		private void DodatkiPlatnika()
		{
			if (pensjaSzczegoly.typUmowy == 0 || (pensjaSzczegoly.typUmowy == 1 && emerytalnePr > 0))
			{
				if (kierowca.danePlacowe.czyFEP)
				{
					FEPPl = Pomocnicze.Zaokraglij(podatki.FEPPl * 0.01 * podstawaEmerytalne);
				}

				if(!Pomocnicze.ZwolnionyZFPFGSP(kierowca, pensjaSzczegoly.stop))
				{
					if (brutto >= this.pensjaMinimalna) //Inaczej nie placi FP
					{
						FPPl = Pomocnicze.Zaokraglij(podatki.FPPl * 0.01 * podstawaEmerytalne);
					}

					FGSPPl = Pomocnicze.Zaokraglij(podatki.FGSPPl * 0.01 * podstawaEmerytalne);
				}
			}
		}

		/// <summary>
		/// Tops drobiazgi up to the fixed stawkaMinimalna. Unlike the other top-ups, every modified
		/// item counts, hour-derived or not, alongside placaZasadnicza, the bonuses, leave pay and
		/// przestoj.
		/// </summary>
		private void PodniesDoMinimum(double minimum)
		{
			double sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(pensjaSzczegoly.placaZasadnicza
																		 + pensjaSzczegoly.dodatekFunkcyjny
																		 + pensjaSzczegoly.drobiazgi
																		 + pensjaSzczegoly.dodatekStazowy
																		 + pensjaSzczegoly.zaUrlopy
																		 + pensjaSzczegoly.przestoj);
			sumaNominalnegoWynagrodzenia = Pomocnicze.Zaokraglij(sumaNominalnegoWynagrodzenia);

			for (int i = 0; i < swiadczeniaDodatkoweZmodyfikowane.Count; i++)
			{
				sumaNominalnegoWynagrodzenia += swiadczeniaDodatkoweZmodyfikowane[i].wysokosc;
			}
			
			double minimalna = Pomocnicze.Zaokraglij(minimum);

			if (sumaNominalnegoWynagrodzenia < minimalna) // Zasadniczo
			{
				pensjaSzczegoly.drobiazgi += Pomocnicze.Zaokraglij(minimalna - sumaNominalnegoWynagrodzenia);
                pensjaSzczegoly.drobiazgi = Pomocnicze.Zaokraglij(pensjaSzczegoly.drobiazgi);
				this.sztuczna = true;
			}
		}

		/// <summary>
		/// Returns the share of the period not lost to absence, or 1 by default. ustawienie 1 works
		/// on time from podsumowanie, where absence is subtracted from norma directly and so must
		/// be in the same unit. Other values work on days. Nothing here stores the result.
		/// </summary>
		public double PoliczSkalowanieChorobowe(Podsumowanie podsumowanie, int ustawienie)
		{
			double skalowanie = 1;
			if (ustawienie == 1)
			{
				if (podsumowanie.norma > 0)
				{
					int chorobowe100 = podsumowanie.chorobowe100hrs + podsumowanie.chorobowe100hrsZUS + podsumowanie.chorobowe70hrs + podsumowanie.chorobowe70hrsZUS + podsumowanie.chorobowe80hrs + podsumowanie.chorobowe80hrsZUS;
					int urlopMacierzynski = podsumowanie.urlopMacierzynskihrs;
					// pensjaMinimalna cancels out, so the result is (norma - absence) / norma:
					// norma 9600 with 2400 of sick time gives 0.75.
					double kosztGodzinyPracy = ((double)pensjaMinimalna / (podsumowanie.norma / 60.0));
					double pensjaCalosc = kosztGodzinyPracy * (podsumowanie.norma - chorobowe100 - urlopMacierzynski) / 60.0;
					skalowanie = pensjaCalosc / pensjaMinimalna;
				}
			}
			else
			{
				if (podsumowanie.ileDniZDanymi > 0)
				{
					// Example: 30 days with data, 6 sick days on this instance and 0 maternity
					// days give 24 / 30 = 0.8.
					skalowanie = (double)(podsumowanie.ileDniZDanymi - this.ileDniChorobowych - podsumowanie.urlopMacierzynski) / (double)podsumowanie.ileDniZDanymi;
				}
			}

			return skalowanie;
		}
	}
}
