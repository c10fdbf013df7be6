/*
 * Builds the per-hour and per-day pay rates for one settlement period of a Kierowca. It draws on
 * the Kierowca's pay data, a Podsumowanie of the period, extra benefits, minimum-wage figures and
 * Settings.Default switches. The main constructors copy monthly amounts into fields and may scale
 * them by the share of days with data. They then trim the past payment list and load its
 * summaries, run UstawWskazniki, which derives hourly, overtime, duty, leave, sickness and
 * idle-time figures in a fixed order, and finally let WskaznikiUzytkownika apply manual values.
 * Almost all state is shared through public fields, so each step reads what earlier steps wrote.
 * In most paths norma is kept in minutes and divided by 60 with integer division to get hours, and
 * a set of overloads without a database connection runs a shorter form of the same pipeline.
 */
using Midas.Properties ;
using System ;
using System.Collections.Generic ;
using System.Data.SqlServerCe ;
using System.Globalization ;
using System.Linq ;

namespace Midas
{
	/// <summary>
	/// Several methods change the Kierowca they are given: the constructors store a new
	/// dodatkoweSwiadczenia list on it, DopelnijZMikro stores a sorted micro payment list on it,
	/// and SkorygujListePlatnosci(connection) sets fields on payment objects it shares with it.
	/// </summary>
	public class DaneDoPrzeliczen
	{
		/// <summary>
		/// Past payments; the constructors start from the Kierowca's list and
		/// SkorygujListePlatnosci narrows it to payments dated before podsumowanie.start.
		/// </summary>
		public List<Platnosci> listaPlatnosci ;
		/// <summary>
		/// Coefficient arrays whose elements 0, 1 and 2 weight wynagrodzenieZasadniczePerH,
		/// dodatekFunkcyjnyPerH and dodatekStazowyPerH in UstawNadgodziny and UstawPrzestoj.
		/// </summary>
		public Podstawy podstawy ;
		/// <summary>
		/// Benefits summed by the Set... methods; it is the list passed to a constructor, not the
		/// Kierowca's own benefit list.
		/// </summary>
		public List<DodatkoweSwiadczenie> swiadczeniaDodatkowe = new List<DodatkoweSwiadczenie>() ;
		public List<PensjaMinimalna> pensjeMinimalne = new List<PensjaMinimalna>() ;
		public Podsumowanie podsumowanie = new Podsumowanie() ;


		/// <summary>
		/// Start of the summarised period; it anchors the twelve-month window in
		/// UstawSredniaZOstatnich12Miesiecy2 and the month filter in UstawZmienneWskaznikiUrlopowe.
		/// </summary>
		public DateTime data ;
		/// <summary>
		/// Daily hours; the constructors use 8 when the pay data holds 0.
		/// </summary>
		public int wymiar ;
		public int dzielnik ;
		/// <summary>
		/// Period norm: in minutes on the monthly path, taken as is from the summary by the
		/// constructors, and replaced by a count of hours in GodzinyNocneDlaMiesiecznegookresu.
		/// </summary>
		public int norma ;
		public int praca ;
		public int okresRozliczeniowy ;
		public int dodatekStazowyFR ;
		public double mnoznikGodzinNocnych ;
		public double premia ;
		/// <summary>
		/// Percentage taken off in UstawUrlopOkolicznosciowyIUsprawiedliwone; only TestoweWskazniki
		/// sets it.
		/// </summary>
		public double ZUS ;
		public double wynagrodzenieMinimalne ;

		public double pracaWTrudnychWarunkach ;

		public double swiadczeniaDodatkoweDoNadgodzinPodstaw ;
		public double swiadczeniaDodatkoweDoNadgodzinDodatek ;
		public double swiadczeniaDodatkoweDoPodstaw ;
		public double swiadczeniaDodatkoweDoDyzurow ;

		public double wynagrodzenieZasadnicze ;
        public double dodatekFunkcyjny ;
        public double dodatekStazowy ;

		/// <summary>
		/// Hourly rates; with stawka 0 they are monthly amounts divided by hours, otherwise the
		/// stored amounts are already hourly and are copied.
		/// </summary>
		public double wynagrodzenieZasadniczePerH ;
		public double dodatekFunkcyjnyPerH ;
		public double dodatekStazowyPerH ;
		public double ponadwymiarowePerH ;

		public double srZOst12Miesiecy ;
		public double srZOst12MiesiecyNaH ;
		public double sredniaZOst3Miesiecy ;
		public double sredniaZOst3MiesiecyNaH ;

		public double zmienneSkladnikiUrlopowe ;
		public double dodatekFunkcyjnyDoOdliczaniaZaChorobe ;
		public double wynagrodzenieZasadniczeDoOdliczaniaZaChorobe ;

		public double dodatekStazowyZaHChorobyDoSposobuDrugiego ;
		public double dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego ;

		public double bazaWypoczynkowego ;
		public double bazaOkolicznosciowego ;
		public double nis ;
		public double nadgodziny50 ;
		public double nadgodziny100 ;
		public double dyzur50 ;
		public double dyzur100 ;
		public double zaDzienChorobowego ;
		public double skladnikiZaUrlopOkolicznociowy ;
		public double nieobecnoscZPrawemDoWynagrodzenia ;
		public double nadgodzinySrednioOkresoweNieodrobione ;
		public double nadgodzinySrednioOkresoweOdrobione ;
		public double godzinyNocne ;
		public double przestoj ;
		/// <summary>
		/// Rounded overtime bases with their own minimum top-up; the overtime rates themselves are
		/// built from the unrounded PerH fields.
		/// </summary>
		public double podstawaNadgodzinH ;
		public double podstawaNadgodzinDFH ;
		public double podstawaNadgodzinDSH ;

		/// <summary>
		/// Amount set by the NieobecnoscZPrawemDoWynagrodzenia overloads and later divided by hours
		/// in UstawSkladnikiZaUrlopOkol.
		/// </summary>
		public double bazaDoNieobecnosciZPrawemDoWynagrodzenia ;


		/// <summary>
		/// Fills the fields with fixed sample values, without any Kierowca pay data.
		/// </summary>
		public DaneDoPrzeliczen( bool t )
		{
            //Defaulty
            podstawy = new Podstawy( true );
            wymiar = 176 ;
            norma = 176 ;
            dzielnik = 30 ;
            srZOst12Miesiecy = 1322.98;
            srZOst12MiesiecyNaH = 5.51 ;
            wynagrodzenieMinimalne = 1276 ;
            wynagrodzenieZasadnicze = 1200 ;
            dodatekFunkcyjny = 200 ;
            dodatekStazowy = 180 ;

            zmienneSkladnikiUrlopowe = 2.28 ;

            mnoznikGodzinNocnych = 0.2 ;
            dodatekFunkcyjnyDoOdliczaniaZaChorobe = dodatekFunkcyjny / 30 ;
            wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = wynagrodzenieZasadnicze / 30 ;

            // Here norma is 176 as a plain number, so 1200 / 176 gives about 6.82 per hour.
            wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze / norma ;
            dodatekFunkcyjnyPerH = dodatekFunkcyjny / norma ;
            dodatekStazowyPerH = dodatekStazowy / norma ;
            pracaWTrudnychWarunkach = 0.1 ;

            // Run with a new Kierowca and Podsumowanie; swiadczeniaDodatkowe is empty, so the
            // benefit shares are 0 and the rates come from the PerH values just set.
            UstawNadgodziny( false, new Kierowca(), norma, new Podsumowanie() );
            UstawWskaznikiChorobowe( new Kierowca() );

            // Set after the calls above so that these sample values are the ones that remain.
            nieobecnoscZPrawemDoWynagrodzenia = 10.74 ;
            bazaDoNieobecnosciZPrawemDoWynagrodzenia = 1 ;

            godzinyNocne = wynagrodzenieMinimalne / norma * mnoznikGodzinNocnych ;
            premia = 0 ;
			dodatekStazowyFR = 0 ;
		}

		/// <summary>
		/// Minimal object: only the coefficient set and an empty payment list; other fields keep
		/// their defaults until a caller sets them or runs the Ustaw methods.
		/// </summary>
		public DaneDoPrzeliczen( Podstawy p )
		{
			listaPlatnosci = new List<Platnosci>() ;
			podstawy = p ;
		}

		/// <summary>
		/// Order matters here: the fields and norma must be set before SkorygujListePlatnosci reads
		/// podsumowanie.start and before UstawWskazniki reads them all, and WskaznikiUzytkownika
		/// runs last so manual values win.
		/// </summary>
		public DaneDoPrzeliczen( Podsumowanie podsumowanie, Kierowca k, Podstawy p, List<DodatkoweSwiadczenie> lista, double minimum, List<PensjaMinimalna> listaPM, SqlCeConnection connection )
		{
			podstawy = p ;
			// The Kierowca's own benefit list goes through KontrolaListySwiadczen and is stored
			// back, while the rate computations use the separate lista argument.
			k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KontrolaListySwiadczen( k.danePlacowe.dodatkoweSwiadczenia ) ;
			swiadczeniaDodatkowe = lista ;
			pensjeMinimalne = listaPM ;
			data = podsumowanie.start ;
			this.podsumowanie = podsumowanie ;
			listaPlatnosci = k.danePlacowe.listaPlatnosci ;
			wynagrodzenieMinimalne = minimum ;
			wynagrodzenieZasadnicze = k.danePlacowe.pZasadnicza ;
			dodatekFunkcyjny = k.danePlacowe.dFunkcyjny ;
			dodatekStazowy = k.danePlacowe.dStazowy ;
			dodatekStazowyFR = k.danePlacowe.dodatekStazowyFR ;
			dzielnik = 30 ;
			double skala = 1 ;
			// Scaling for missing data applies only when SkalowanieBrakuDanych is below 2, some
			// days lack data and stawka is 0. Setting 1 uses calendar days and any other value
			// below 2 uses working days. Example: 20 of 30 days with data gives skala 0.667, so a
			// base of 3000 becomes 2000.
			if( Settings.Default.SkalowanieBrakuDanych < 2 && podsumowanie.ileDni != podsumowanie.ileDniZDanymi && k.danePlacowe.stawka == 0 )
			{
				if( Settings.Default.SkalowanieBrakuDanych == 1 )
				{
					skala = ( ( double )podsumowanie.ileDniZDanymi / ( double )podsumowanie.ileDni ) ;
				}
				else
				{
					skala = ( ( double )podsumowanie.ileDniRoboczychZDanymi / ( double )podsumowanie.ileDniRoboczych ) ;
				}
				wynagrodzenieMinimalne = wynagrodzenieMinimalne * skala ;
				wynagrodzenieZasadnicze = wynagrodzenieZasadnicze * skala ;
				dodatekFunkcyjny = dodatekFunkcyjny * skala ;
				dodatekStazowy = dodatekStazowy * skala ;
			}

			// The fallback of 8 keeps later divisions by wymiar or by dzielnik × wymiar away from
			// zero.
			if( k.danePlacowe.wymiar != 0 )
			{
				wymiar = k.danePlacowe.wymiar ;
			}
			else
			{
				wymiar = 8 ;
			}
			// Product of unit and count, e.g. 30 × 3 = 90.
			okresRozliczeniowy = ( k.danePlacowe.okresRozliczeniowyJednostka * k.danePlacowe.okresRozliczeniowyIlosc ) ;
			premia = k.danePlacowe.premia ;
			mnoznikGodzinNocnych = Settings.Default.DNocny ;

			// Taken from the summary as is; UstawWynagrodzeniaNormalne later overwrites it in
			// minutes.
			norma = podsumowanie.norma ;
			SkorygujListePlatnosci(connection) ;
			UstawWskazniki( k, podsumowanie, connection ) ;
			WskaznikiUzytkownika( k ) ;
		}

		/// <summary>
		/// Same setup as the previous constructor, with the field loading moved into
		/// DanePodstawowe; the NEO flag only selects this overload, and premia is not copied on
		/// this path.
		/// </summary>
		public DaneDoPrzeliczen( bool NEO, Podsumowanie podsumowanie, Kierowca k, Podstawy p, List<DodatkoweSwiadczenie> lista, double minimum, List<PensjaMinimalna> listaPM, SqlCeConnection connection )
		{
			podstawy = p ;
			k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KontrolaListySwiadczen( k.danePlacowe.dodatkoweSwiadczenia ) ;
			swiadczeniaDodatkowe = lista ;
			pensjeMinimalne = listaPM ;
			data = podsumowanie.start ;
			this.podsumowanie = podsumowanie ;
			listaPlatnosci = k.danePlacowe.listaPlatnosci ;
			DanePodstawowe( k, podsumowanie, minimum );
			SkorygujListePlatnosci(connection) ;
			UstawWskazniki( k, podsumowanie, connection ) ;
			WskaznikiUzytkownika( k ) ;
		}

		/// <summary>
		/// Loads the monthly amounts, wymiar, settlement period, night multiplier and norma under
		/// the same scaling rule as the main constructor; it neither touches the payment list nor
		/// runs any Ustaw step.
		/// </summary>
		public void DanePodstawowe( Kierowca k, Podsumowanie podsumowanie, double minimum )
		{
			wynagrodzenieMinimalne = minimum ;
			wynagrodzenieZasadnicze = k.danePlacowe.pZasadnicza ;
			dodatekFunkcyjny = k.danePlacowe.dFunkcyjny ;
			dodatekStazowy = k.danePlacowe.dStazowy ;
			dodatekStazowyFR = k.danePlacowe.dodatekStazowyFR ;
			dzielnik = 30 ;
			double skala = 1 ;
			if( Settings.Default.SkalowanieBrakuDanych < 2 && podsumowanie.ileDni != podsumowanie.ileDniZDanymi && k.danePlacowe.stawka == 0 )
			{
				if( Settings.Default.SkalowanieBrakuDanych == 1 )
				{
					skala = ( ( double )podsumowanie.ileDniZDanymi / ( double )podsumowanie.ileDni ) ;
				}
				else
				{
					skala = ( ( double )podsumowanie.ileDniRoboczychZDanymi / ( double )podsumowanie.ileDniRoboczych ) ;
				}
				wynagrodzenieMinimalne = wynagrodzenieMinimalne * skala ;
				wynagrodzenieZasadnicze = wynagrodzenieZasadnicze * skala ;
				dodatekFunkcyjny = dodatekFunkcyjny * skala ;
				dodatekStazowy = dodatekStazowy * skala ;
			}

			if( k.danePlacowe.wymiar != 0 )
			{
				wymiar = k.danePlacowe.wymiar ;
			}
			else
			{
				wymiar = 8 ;
			}
			okresRozliczeniowy = ( k.danePlacowe.okresRozliczeniowyJednostka * k.danePlacowe.okresRozliczeniowyIlosc ) ;
			mnoznikGodzinNocnych = Settings.Default.DNocny ;

			norma = podsumowanie.norma ;
		}

		/// <summary>
		/// Night-hour rate for long settlement periods: the period amount of the minimum wage,
		/// scaled by wymiar / 8 and spread over ileGodzin. Example: a period amount of 9000, wymiar
		/// 8 and 480 hours give 18.75 per hour, and with DNocny 0.2 a rate of 3.75. With 0 hours it
		/// returns early and godzinyNocne keeps its value; wymiar 0 in the pay data gives 0.
		/// </summary>
		void GodzinyNocneDlaDlugichOkresow(DateTime start, DateTime stop, int ileGodzin, Kierowca k)
		{
			if( ileGodzin == 0 )
			{
				return ;
			}
			double wyplataZaOkres = Pomocnicze.KwotaZaCalyOkres( k, wynagrodzenieMinimalne, true ) ;
			double mianownik = ( ( double )k.danePlacowe.wymiar / 8 ) ;
			double mnoznik = wyplataZaOkres * mianownik / ileGodzin ;
			godzinyNocne = Settings.Default.DNocny * mnoznik ;
		}

		/// <summary>
		/// Night-hour rate from the current month only. It overwrites the norma field with working
		/// days × 8, a count of hours rather than minutes, and later readers see that value. With
		/// stawka 0 the result goes through Zaokraglij, otherwise it is left raw; 0 working days
		/// gives 0.
		/// </summary>
		void GodzinyNocneDlaMiesiecznegookresu(Podsumowanie p, Kierowca k)
		{
			int dniRobocze = Pomocnicze.DniRoboczeWRokuOdDo( p.start, p.stop, k ) ;
			norma = dniRobocze * 8 ;
			if( norma != 0 )
			{
				if( k.danePlacowe.stawka == 0 )
				{
					godzinyNocne = Pomocnicze.Zaokraglij( mnoznikGodzinNocnych * ( wynagrodzenieMinimalne / norma ) ) ;
				}
				else
				{
					godzinyNocne = mnoznikGodzinNocnych * ( wynagrodzenieMinimalne / norma ) ;
				}
			}
			else
			{
				godzinyNocne = 0 ;
			}
		}

		/// <summary>
		/// Hourly rates for settlement periods longer than one month: KwotaZaCalyOkres turns each
		/// monthly amount into a period total, which is divided by the period's hours (working days
		/// × the Kierowca's wymiar). The night rate is set first, by the long-period or the monthly
		/// method according to NocneMiesieczne. If the period has no hours, the hourly fields keep
		/// their earlier values.
		/// </summary>
		void SetPodstawyDlaDlugichOkresow(DateTime start, DateTime stop, Kierowca k)
		{
			// This local norma counts working days and hides the field of the same name.
			int norma = Pomocnicze.DniRoboczeWRokuOdDo( start, stop, k ) ;
			int normaOkresowa = norma * k.danePlacowe.wymiar ;
			if( Settings.Default.NocneMiesieczne == 0 )
			{
				GodzinyNocneDlaDlugichOkresow( start, stop, normaOkresowa, k ) ;
			}
			else
			{
				GodzinyNocneDlaMiesiecznegookresu( podsumowanie, k ) ;
			}

			if( normaOkresowa > 0 )
			{
				double brutto = Pomocnicze.KwotaZaCalyOkres( k, k.danePlacowe.pZasadnicza, false ) ;
				double df = Pomocnicze.KwotaZaCalyOkres( k, k.danePlacowe.dFunkcyjny, false ) ;
				double ds = Pomocnicze.KwotaZaCalyOkres( k, k.danePlacowe.dStazowy, false ) ;

				double suma = 0 ;
				for( int i = 0; i < k.danePlacowe.dodatkoweSwiadczenia.Count; i++ )
				{
					if( k.danePlacowe.dodatkoweSwiadczenia[i].wyliczaneZGodzin == true )
					{
						suma = suma + Pomocnicze.KwotaZaCalyOkres( k, k.danePlacowe.dodatkoweSwiadczenia[i].wysokosc, false ) ;
					}
				}

				// Hour-based benefits per hour of the period; UstawNadgodziny subtracts this again
				// from the overtime rates.
				swiadczeniaDodatkoweDoPodstaw = suma / normaOkresowa ;

				// With stawka 0 the amounts are monthly and become hourly by division; otherwise
				// they count as already hourly and only the benefit total is divided. Example: a
				// period base of 9000 plus 600 of benefits over 480 hours gives 20 per hour.
				if( k.danePlacowe.stawka == 0 )
				{
					wynagrodzenieZasadniczePerH = ( ( suma + brutto ) / normaOkresowa ) ;
					dodatekFunkcyjnyPerH = df / normaOkresowa ;
					dodatekStazowyPerH = ds / normaOkresowa ;
				}
				else
				{
					wynagrodzenieZasadniczePerH = ( brutto + ( suma / normaOkresowa ) ) ;
					dodatekFunkcyjnyPerH = df ;
					dodatekStazowyPerH = ds ;
				}
			}
		}

		/// <summary>
		/// Raises only wynagrodzenieZasadniczePerH, so that the three hourly rates together reach
		/// the minimum wage for the period divided by norma hours. Example: a minimum of 20.00
		/// against rates 12 + 3 + 2 = 17 adds 3 to the base rate, making it 15.
		/// </summary>
		public void KontrolaStawkiWspolnej(double pensjaMinimalna, int norma, Kierowca k)
		{
			double minimalna = Pomocnicze.KwotaZaCalyOkres( k, pensjaMinimalna, false ) ;
			double minstawka = ( Pomocnicze.Zaokraglij( minimalna / norma ) ) ;
			if( wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH < minstawka )
			{
				double roznica = minstawka - ( wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ) ;
				wynagrodzenieZasadniczePerH = wynagrodzenieZasadniczePerH + roznica ;
				wynagrodzenieZasadniczePerH = Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH ) ;
			}
		}

		/// <summary>
		/// Acts only when StawkaGodzinowaMin is 1. PodnosDoStawkiMinimalnejWspolnej set to 1 uses
		/// the period-wide minimum over ileGodzin; otherwise the monthly minimum from
		/// PodstawaZMinimalnego is used, with the same top-up of the base rate.
		/// </summary>
		public void KontrolaStawki(Kierowca k, Podsumowanie p, int ileGodzin)
		{
			if( Settings.Default.StawkaGodzinowaMin == 1 )
			{
				if( Settings.Default.PodnosDoStawkiMinimalnejWspolnej == 1 )
				{
					KontrolaStawkiWspolnej( wynagrodzenieMinimalne, ileGodzin, k ) ;
				}
				else
				{
					double minstawka = PodstawaZMinimalnego( p, k ) ;
					if( wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH < minstawka )
					{
						double roznica = minstawka - ( wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ) ;
						wynagrodzenieZasadniczePerH = wynagrodzenieZasadniczePerH + roznica ;
						wynagrodzenieZasadniczePerH = Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH ) ;
					}
				}
			}
		}

		/// <summary>
		/// Monthly path for hourly rates. It sets norma to working days × wymiar × 60 minutes, e.g.
		/// 22 × 8 × 60 = 10560, so norma / 60 is 176 hours. It then computes hour-based benefits
		/// with that norma and divides each monthly amount by the hours.
		/// </summary>
		public void UstawWynagrodzeniaNormalne(Kierowca k, Podsumowanie p)
		{
			double skala = 1 ;
			// This skala is applied only to benefits and, unlike the constructors' scaling,
			// ignores stawka and always uses calendar days; an ileDni below 1 counts as 1.
			if( Settings.Default.SkalowanieBrakuDanych < 2 )
			{
				skala = ( ( double )podsumowanie.ileDniZDanymi / ( double )Math.Max( podsumowanie.ileDni, 1 ) ) ;
			}

			int normaMiesieczna = Pomocnicze.DniRoboczeWRokuOdDo( p.start, p.stop, k ) ;
			norma = normaMiesieczna * wymiar * 60 ;
			SetSwiadczeniaDodatkoweDoPodstaw( skala ) ;
			// Part-time share for the night rate, e.g. wymiar 4 gives 0.5.
			double skala2 = ( ( double )wymiar / 8 ) ;
			if( norma / 60 != 0 )
			{
				// Example with stawka 0: 3520 over 176 hours gives 20, plus the benefits per hour.
				if( k.danePlacowe.stawka == 0 )
				{
					wynagrodzenieZasadniczePerH = Pomocnicze.Zaokraglij( wynagrodzenieZasadnicze / ( norma / 60 ) + swiadczeniaDodatkoweDoPodstaw ) ;
					dodatekFunkcyjnyPerH = Pomocnicze.Zaokraglij( dodatekFunkcyjny / ( norma / 60 ) ) ;
					dodatekStazowyPerH = Pomocnicze.Zaokraglij( dodatekStazowy / ( norma / 60 ) ) ;
					godzinyNocne = Pomocnicze.Zaokraglij( mnoznikGodzinNocnych * skala2 * ( wynagrodzenieMinimalne / ( norma / 60 ) ) ) ;
				}
				else
				{
					// With a nonzero stawka the stored amounts are hourly: they are copied into
					// the PerH fields and the monthly fields are then multiplied by the hours, so
					// running this method twice on one object multiplies them again.
					wynagrodzenieZasadniczePerH = wynagrodzenieZasadnicze + swiadczeniaDodatkoweDoPodstaw ;
					dodatekFunkcyjnyPerH = dodatekFunkcyjny ;
					dodatekStazowyPerH = dodatekStazowy ;

					wynagrodzenieZasadnicze = wynagrodzenieZasadnicze * ( norma / 60 ) ;
					dodatekFunkcyjny = dodatekFunkcyjny * ( norma / 60 ) ;
					dodatekStazowy = dodatekStazowy * ( norma / 60 ) ;
					godzinyNocne = mnoznikGodzinNocnych * ( wynagrodzenieMinimalne * ( ( double )wymiar / 8 ) / ( norma / 60 ) ) ;
				}
			}
			else
			{
				wynagrodzenieZasadniczePerH = 0 ;
				dodatekFunkcyjnyPerH = 0 ;
				dodatekStazowyPerH = 0 ;
				godzinyNocne = 0 ;
			}
		}

		/// <summary>
		/// Adds up hour-based benefits after DostosujSwiadczenieDodatkowe has reduced each one for
		/// sickness, absence and leave, divides by the hours in norma and applies skala. norma must
		/// already be in minutes; a value of 0 or less gives 0.
		/// </summary>
		private void SetSwiadczeniaDodatkoweDoPodstaw(double skala)
		{
			DodatkoweSwiadczenie ds;
			double skl = 0;
			for (int i = 0; i < this.swiadczeniaDodatkowe.Count; i++)
			{
				if (swiadczeniaDodatkowe[i].wyliczaneZGodzin)
				{
					ds = DostosujSwiadczenieDodatkowe(swiadczeniaDodatkowe[i], this.podsumowanie);
					skl += ds.wysokosc;
				}
			}

			if (this.norma > 0)
			{
				skl /= (this.norma / 60);
			}
			else
			{
				skl = 0;
			}
			this.swiadczeniaDodatkoweDoPodstaw = skl * skala;
		}

		/// <summary>
		/// Returns the benefit with wysokosc multiplied by up to three factors, each 1 unless the
		/// benefit's flag asks for it. Sick days are compared with days with data, and absence and
		/// leave with p.norma; a zero denominator makes that factor, and so the whole amount, 0.
		/// Example: 3 sick days out of 30 with data gives 0.9, so 500 becomes 450.
		/// </summary>
		DodatkoweSwiadczenie DostosujSwiadczenieDodatkowe(DodatkoweSwiadczenie ds, Podsumowanie p)
		{
			// The result comes from KopiujSwiadczenieDodatkowe; only its wysokosc is set here,
			// computed from ds.
			DodatkoweSwiadczenie nds = ds.KopiujSwiadczenieDodatkowe();
			int ile = 0;
			double chorobowe = 1;
			double nieobecnosci = 1;
			double urlop = 1;

			if( ds.czyPomniejszaneOChorobowe == true )
			{
				ile = p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS;
				if( p.ileDniZDanymi != 0 )
				{
					chorobowe = ( 1 - ( ( double )ile / ( double )p.ileDniZDanymi ) ) ;
				}
				else
				{
					chorobowe = 0 ;
				}
			}
			if( ds.czyPomniejszaneONieobecnosci == true )
			{
				ile = p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona ;
				if( p.norma > 0 )
				{
					nieobecnosci = ( 1 - ( ( double )ile / ( double )p.norma ) ) ;
				}
				else
				{
					nieobecnosci = 0 ;
				}
				// The absence factor is also scaled by the share of days with data, e.g. 15 of 30
				// halves it.
				nieobecnosci = nieobecnosci * ( p.ileDniZDanymi / Math.Max( ( double )p.ileDni, 1 ) );
			}
			if( ds.czyPomniejszaneOUrlop == true )
			{
				ile = p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy;
				if( p.norma > 0 )
				{
					urlop = ( 1 - ( ( double )ile / ( double )p.norma ) ) ;
				}
				else
				{
					urlop = 0 ;
				}
			}
			double skala = chorobowe * nieobecnosci * urlop;
			nds.wysokosc = ds.wysokosc * skala ;
			nds.wysokosc = Pomocnicze.Zaokraglij( nds.wysokosc );
			return nds ;
		}

		/// <summary>
		/// Idle-time rate: each hourly rate weighted by podstawy.przestoj; czyPrzestojJakPrace
		/// replaces it with the plain sum of the three rates, and WskaznikiUzytkownika can override
		/// it afterwards.
		/// </summary>
		public void UstawPrzestoj(Kierowca k)
		{
			przestoj = wynagrodzenieZasadniczePerH * podstawy.przestoj[0] + dodatekFunkcyjnyPerH * podstawy.przestoj[1] + dodatekStazowyPerH * podstawy.przestoj[2] ;
			if( k.danePlacowe.czyPrzestojJakPrace )
			{
				przestoj = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ;
			}
		}

		/// <summary>
		/// Average of the last three payments at most, topped up from the micro payment list when
		/// fewer exist. Example: one payment of 4000 with norma 10080 (168 hours) and two micro
		/// entries of 3000 give 10000 over 3 months, 3333.33, and per hour 10000 / (168 + 336) =
		/// 19.84.
		/// </summary>
		public void UstawSredniaZOstatnich3Miesiecy(Kierowca k)
		{
			// At most 3 real payments are used, read from the end of the list in list order.
			int miesiaceStateczne = Math.Min( 3, listaPlatnosci.Count ) ;
			int miesiaceMikro = 3 - miesiaceStateczne ;
			double suma = 0 ;
			double suma_nH = 0 ;
			for( int a = listaPlatnosci.Count - miesiaceStateczne; a < listaPlatnosci.Count; ++a )
			{
				suma += listaPlatnosci[a].placaZasadnicza + listaPlatnosci[a].dodatekFunkcyjny + listaPlatnosci[a].dodatekStazowy + listaPlatnosci[a].premia + listaPlatnosci[a].zaUrlopy + listaPlatnosci[a].zaNadgodziny + listaPlatnosci[a].zaChorobowe + listaPlatnosci[a].drobiazgi ;
				suma_nH += ( listaPlatnosci[a].norma / 60d ) ;
			}
			int jakDuzo = Math.Min( miesiaceMikro, k.danePlacowe.listaPlatnosciMikro.Count ) ;
			// Sums brutto of up to miesiaceMikro micro entries; as a side effect, the Kierowca's
			// micro list is replaced with a sorted one.
			double miejsceNaMikro = DopelnijZMikro( miesiaceMikro, k, 0 ) ;
			// Each micro entry used counts as 168 hours.
			suma_nH = suma_nH + ( 168 * Math.Min( miesiaceMikro, k.danePlacowe.listaPlatnosciMikro.Count ) );
			// Together with the month-count guard below, this keeps both divisions defined when no
			// payments exist at all; both averages are then 0.
			if( suma_nH == 0 )
			{
				suma_nH = 1;
			}
			suma = suma + miejsceNaMikro ;
			if( miesiaceStateczne + jakDuzo == 0 )
			{
				miesiaceStateczne = 1;
			}
			sredniaZOst3Miesiecy = suma / ( miesiaceStateczne + jakDuzo ) ;
			sredniaZOst3MiesiecyNaH = suma / suma_nH ;
		}

		/// <summary>
		/// Leave base per hour: the three hourly rates plus flat benefits that are marked
		/// WliczajDoPodstawy for leave and are not hour-based, divided by ileGodzin. wypoczynkowy
		/// starts equal to okolicznosciowy, and UstawWskazniki may add a variable part to both
		/// afterwards.
		/// </summary>
		public void SetBazyUrlopowe( bool dlugiOkres, int ileGodzin )
		{
			bazaOkolicznosciowego = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ;
			for( int i = 0; i < swiadczeniaDodatkowe.Count; i++ )
			{
				if( swiadczeniaDodatkowe[i].wliczaneDoUrlopu == TypUrlopWyliczaneWg.WliczajDoPodstawy && swiadczeniaDodatkowe[i].wyliczaneZGodzin == false )
				{
					bazaOkolicznosciowego = bazaOkolicznosciowego + swiadczeniaDodatkowe[i].wysokosc / ileGodzin ;
				}
			}
			bazaWypoczynkowego = bazaOkolicznosciowego ;
		}

		/// <summary>
		/// Builds the per-hour part for occasional leave and paid absence from one payment.
		/// NieobecnoscZPrawemDoWynagrodzenia sets the base amount, which is divided by
		/// ZaokraglijCzas of normaSkorygowana + godzinySrednioOkresowe −
		/// nieobecnoscNieusprawiedliwiona; if that is not positive, the part is 0.
		/// </summary>
		public void UstawSkladnikiZaUrlopOkol(Podsumowanie p, Platnosci pl, double sumaPremii)
		{
			NieobecnoscZPrawemDoWynagrodzenia( pl.nocne + sumaPremii + pl.d100 + pl.d50 + pl.nis, pl.nadgodzinyOriginal, pl.n100 + pl.n50 ) ;
			if( Pomocnicze.ZaokraglijCzas( p.normaSkorygowana + p.godzinySrednioOkresowe - p.nieobecnoscNieusprawiedliwiona, 60.0 ) > 0 )
			{
				// The test reads godzinySrednioOkresowe from p and the division reads it from the
				// podsumowanie field; the two agree when the caller passes the same summary.
				nieobecnoscZPrawemDoWynagrodzenia = bazaDoNieobecnosciZPrawemDoWynagrodzenia / Pomocnicze.ZaokraglijCzas( p.normaSkorygowana + podsumowanie.godzinySrednioOkresowe - p.nieobecnoscNieusprawiedliwiona, 60.0 );
			}
			else
			{
				nieobecnoscZPrawemDoWynagrodzenia = 0 ;
			}
			// Occasional leave is the leave base plus the variable part per hour.
			skladnikiZaUrlopOkolicznociowy = bazaOkolicznosciowego + nieobecnoscZPrawemDoWynagrodzenia ;
			skladnikiZaUrlopOkolicznociowy = Pomocnicze.Zaokraglij( skladnikiZaUrlopOkolicznociowy );
			// With setting 0, paid absence gets the variable part plus the three hourly rates;
			// with any other value, only the three rates.
			if( Settings.Default.NieobecnosciUsprawiedliwioneJakPraca == 0 )
			{
				nieobecnoscZPrawemDoWynagrodzenia = nieobecnoscZPrawemDoWynagrodzenia + dodatekFunkcyjnyPerH + dodatekStazowyPerH + wynagrodzenieZasadniczePerH ;
			}
			else
			{
				nieobecnoscZPrawemDoWynagrodzenia = dodatekFunkcyjnyPerH + dodatekStazowyPerH + wynagrodzenieZasadniczePerH ;
			}
			nieobecnoscZPrawemDoWynagrodzenia = Pomocnicze.Zaokraglij( nieobecnoscZPrawemDoWynagrodzenia );
		}

		/// <summary>
		/// Sums one field of up to ile micro entries: ktore 0 takes brutto, 1 wysokosc, 2 dodatki,
		/// and any other value yields 0. The list is sorted by SortujListePlatnosciMikro, stored
		/// back on the Kierowca and read from its end; e.g. ile 2 with 5 entries reads indices 4
		/// and 3, and ile 0 or less gives 0.
		/// </summary>
		public double DopelnijZMikro(int ile, Kierowca k, int ktore)
		{
			int doUzupelnienia = Math.Min( ile, k.danePlacowe.listaPlatnosciMikro.Count ) ;
			double suma = 0 ;
			k.danePlacowe.listaPlatnosciMikro = Pomocnicze.SortujListePlatnosciMikro( k.danePlacowe.listaPlatnosciMikro );

			for( int a = 0; a < doUzupelnienia; ++a )
			{
				if( ktore == 0 )
				{
					suma += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - a].brutto ;
				}
				if( ktore == 1 )
				{
					suma += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - a].wysokosc ;
				}
				if( ktore == 2 )
				{
					suma += k.danePlacowe.listaPlatnosciMikro[k.danePlacowe.listaPlatnosciMikro.Count - 1 - a].dodatki ;
				}
			}
			return suma ;
		}

		/// <summary>
		/// Variable leave part per unit of norma, from the totals of suma and norma over the list
		/// that Pomocnicze.UstawZmienneWskaznikiUrlopowe returns. A norma of 0 becomes 1, so an
		/// empty list yields 0. The list is returned so UstawWskazniki can read its nST values.
		/// </summary>
		public List<PodstawyUrlopowe> UstawZmienneWskaznikiUrlopowe2(Kierowca k, DateTime data)
		{
			List<PodstawyUrlopowe> lista = Pomocnicze.UstawZmienneWskaznikiUrlopowe( k, data ) ;
			double suma = 0 ;
			double norma = 0 ;
			int i ;
			for( i = 0; i < lista.Count; ++i )
			{
				norma = norma + ( double )lista[i].norma ;
				suma = suma + ( double )lista[i].suma ;
			}
			if( norma == 0 )
			{
				norma = 1;
			}
			double skala = 1 ;
			zmienneSkladnikiUrlopowe = ( suma / norma ) * skala ;
			zmienneSkladnikiUrlopowe = Pomocnicze.Zaokraglij( zmienneSkladnikiUrlopowe );
			return lista;
		}

		/// <summary>
		/// Sick-pay base from WyliczPodstaweChorobowego3, raised to the minimum base from
		/// WyznaczMinimalnaPodstawe when it is lower; srZOst12MiesiecyNaH is left unchanged.
		/// </summary>
		public void UstawSredniaZOstatnich12Miesiecy(Kierowca k)
		{
			double temp = Pomocnicze.WyliczPodstaweChorobowego3(k, data, wynagrodzenieMinimalne, pensjeMinimalne, norma) ;
			double podstawaMinimalna = Pomocnicze.WyznaczMinimalnaPodstawe( wynagrodzenieMinimalne, new Podatki( true ), k.danePlacowe.wymiar ) ;
			if( temp < podstawaMinimalna )
			{
				temp = podstawaMinimalna ;
			}
			srZOst12Miesiecy = temp ;
		}

		/// <summary>
		/// Per-day sick figures divide the monthly amounts by dzielnik × wymiar, e.g. 30 × 8 = 240.
		/// The two ...SposobuDrugiego fields are written only when their setting is 1 and otherwise
		/// keep earlier values. zaDzienChorobowego needs srZOst12Miesiecy to be set first.
		/// </summary>
		public void UstawWskaznikiChorobowe(Kierowca k)
		{
			dodatekFunkcyjnyDoOdliczaniaZaChorobe = Pomocnicze.Zaokraglij( dodatekFunkcyjny / ( dzielnik * wymiar ) ) ;
			wynagrodzenieZasadniczeDoOdliczaniaZaChorobe = Pomocnicze.Zaokraglij( wynagrodzenieZasadnicze / ( dzielnik * wymiar ) ) ;
			if( Settings.Default.Dodatek2Chorobowe == 1 )
			{
				dodatekStazowyZaHChorobyDoSposobuDrugiego = Pomocnicze.Zaokraglij( dodatekStazowy / ( dzielnik * wymiar ) ) ;
			}
			if( Settings.Default.Dodatek1Chorobowe == 1 )
			{
				dodatekFunkcyjnyZaHChorobyDoSposobuDrugiego = Pomocnicze.Zaokraglij( dodatekFunkcyjny / ( dzielnik * wymiar ) ) ;
			}
			zaDzienChorobowego = Pomocnicze.Zaokraglij( srZOst12Miesiecy / dzielnik ) ;
		}

		void SetGodzinyPonadwymiarowe()
		{
		}

		/// <summary>
		/// Splits benefits by wliczaneDoNadgodzin into a supplement part (suma2) and a base part
		/// (suma); one benefit can count toward both, and values outside the four cases are
		/// skipped. Both are per hour of norma / 60 with integer division, e.g. 600 over 10560
		/// minutes is 600 / 176 = 3.41; a norma of 0 or less gives 0.
		/// </summary>
		void SetSwiadczeniaDodatkoweDoNadgodzin()
		{
			double suma = 0 ;
			double suma2 = 0 ;
			for( int i = 0; i < swiadczeniaDodatkowe.Count; i++ )
			{
				switch( swiadczeniaDodatkowe[i].wliczaneDoNadgodzin )
				{
				case TypNadgodzinyWliczajDo.NieWliczaj:
					break ; // Nie wliczaj

				case TypNadgodzinyWliczajDo.WliczajDoDodatku:
					suma2 = suma2 + swiadczeniaDodatkowe[i].wysokosc ;
					break ; // do dodatku

				case TypNadgodzinyWliczajDo.WliczajDoDodatkuIPodstawy:
					suma2 = suma2 + swiadczeniaDodatkowe[i].wysokosc ;
					suma = suma + swiadczeniaDodatkowe[i].wysokosc ;
					break ; // do dodatku i podstawy

				case TypNadgodzinyWliczajDo.WliczajDoPodstawy:
					suma = suma + swiadczeniaDodatkowe[i].wysokosc ;
					break ; // do podstawy
				}
			}
			if( norma > 0 )
			{
				suma = suma / ( norma / 60 ) ;
				suma2 = suma2 / ( norma / 60 ) ;
			}
			else
			{
				suma = 0 ;
				suma2 = 0 ;
			}
			swiadczeniaDodatkoweDoNadgodzinDodatek = suma2 ;
			swiadczeniaDodatkoweDoNadgodzinPodstaw = suma ;
		}

		/// <summary>
		/// Benefits flagged for duty hours, per hour of norma / 60; a norma of 0 or less gives 0.
		/// </summary>
		void SetSwiadczeniaDodatkoweDoDyzurow()
		{
			double suma = 0 ;
			for( int i = 0; i < swiadczeniaDodatkowe.Count; i++ )
			{
				if( swiadczeniaDodatkowe[i].czyWliczaneDoDyzurow == true )
				{
					suma = suma + swiadczeniaDodatkowe[i].wysokosc ;
				}
			}
			if( norma > 0 )
			{
				suma = suma / ( norma / 60 ) ;
			}
			else
			{
				suma = 0 ;
			}
			swiadczeniaDodatkoweDoDyzurow = suma ;
		}

		/// <summary>
		/// Long-period form: KwotaZaCalyOkres turns each benefit into a period total, which is
		/// divided by ileGodzin, the period's hours, instead of by the monthly norma.
		/// </summary>
		void SetSwiadczeniaDodatkoweDoNadgodzinDlaDlugichOkresow(int ileGodzin, Kierowca k)
		{
			double suma = 0 ;
			double suma2 = 0 ;
			for( int i = 0; i < swiadczeniaDodatkowe.Count; i++ )
			{
				switch( swiadczeniaDodatkowe[i].wliczaneDoNadgodzin )
				{
				case TypNadgodzinyWliczajDo.NieWliczaj:
					break ; // Nie wliczaj

				case TypNadgodzinyWliczajDo.WliczajDoDodatku:
					suma2 = suma2 + Pomocnicze.KwotaZaCalyOkres( k, swiadczeniaDodatkowe[i].wysokosc, false );
					break ; // do dodatku

				case TypNadgodzinyWliczajDo.WliczajDoDodatkuIPodstawy:
					suma2 = suma2 + Pomocnicze.KwotaZaCalyOkres( k, swiadczeniaDodatkowe[i].wysokosc, false );
					suma = suma + Pomocnicze.KwotaZaCalyOkres( k, swiadczeniaDodatkowe[i].wysokosc, false );
					break ; // do dodatku i podstawy

				case TypNadgodzinyWliczajDo.WliczajDoPodstawy:
					suma = suma + Pomocnicze.KwotaZaCalyOkres( k, swiadczeniaDodatkowe[i].wysokosc, false );
					break ; // do podstawy
				}
			}
			if( ileGodzin > 0 )
			{

				suma = suma / ileGodzin;
				suma2 = suma2 / ileGodzin;
			}
			else
			{
				suma = 0 ;
				suma2 = 0 ;
			}
			swiadczeniaDodatkoweDoNadgodzinDodatek = suma2 ;
			swiadczeniaDodatkoweDoNadgodzinPodstaw = suma ;
		}

		/// <summary>
		/// Long-period form for duty hours: period totals divided by ileGodzin, with 0 hours giving
		/// 0.
		/// </summary>
		void SetSwiadczeniaDodatkoweDoDyzurowDlaDlugichOkresow(int ileGodzin, Kierowca k)
		{
			double suma = 0 ;
			for( int i = 0; i < swiadczeniaDodatkowe.Count; i++ )
			{
				if( swiadczeniaDodatkowe[i].czyWliczaneDoDyzurow == true )
				{
					suma = suma + Pomocnicze.KwotaZaCalyOkres( k, swiadczeniaDodatkowe[i].wysokosc, false );
				}
			}
			if( ileGodzin > 0 )
			{
				suma = suma / ileGodzin;
			}
			else
			{
				suma = 0 ;
			}
			swiadczeniaDodatkoweDoDyzurow = suma ;
		}

		/// <summary>
		/// Minimum hourly rate for the month: the minimum wage scaled by wymiar / 8 and divided by
		/// working days × wymiar. Example: 3000 with wymiar 8 and 20 days gives 3000 / 160 = 18.75.
		/// Without hours it divides by 176 instead; wymiar is read from the Kierowca, so 0 there
		/// gives 0.
		/// </summary>
		double PodstawaZMinimalnego(Podsumowanie p, Kierowca k)
		{
			int ileRobocze = Pomocnicze.DniRoboczeWRokuOdDo( p.start, p.stop, k ) ;
			int iloscGodzin = ileRobocze * k.danePlacowe.wymiar ;
			double stawka ;
			if( iloscGodzin > 0 )
			{
				stawka = wynagrodzenieMinimalne * ( k.danePlacowe.wymiar / 8d ) / iloscGodzin;
			}
			else
			{
				stawka = wynagrodzenieMinimalne * ( k.danePlacowe.wymiar / 8d ) / 176 ;
			}
			return stawka ;
		}

		/// <summary>
		/// Overtime, duty, nis and average-period rates. Benefit shares are computed first, for a
		/// monthly or a long period; each rate then weights the three hourly rates by its podstawy
		/// array, adds the supplement share and subtracts swiadczeniaDodatkoweDoPodstaw, which the
		/// base hourly rate already carries. The 50% forms halve the sum and subtract half. Example
		/// with all weights 1: rates 22, 3 and 1, supplement share 0 and swDoPodstaw 2 give
		/// nadgodziny100 = 24 and nadgodziny50 = 26 / 2 − 1 = 12.
		/// </summary>
		public void UstawNadgodziny( bool dlugiOkres, Kierowca k, int ileGodzin, Podsumowanie p )
		{
			if( dlugiOkres == false )
			{
				SetSwiadczeniaDodatkoweDoNadgodzin();
				SetSwiadczeniaDodatkoweDoDyzurow();
			}
			else
			{
				SetSwiadczeniaDodatkoweDoNadgodzinDlaDlugichOkresow(ileGodzin, k);
				SetSwiadczeniaDodatkoweDoDyzurowDlaDlugichOkresow(ileGodzin, k);
			}

			double swDoPodstaw = swiadczeniaDodatkoweDoPodstaw;
			double swDoPodstaw2 = swiadczeniaDodatkoweDoPodstaw / 2d;
			// The podstawaNadgodzin fields are separate rounded outputs; the rates below use the
			// unrounded PerH fields, not these.
			podstawaNadgodzinH = Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH );
			podstawaNadgodzinDFH = Pomocnicze.Zaokraglij( dodatekFunkcyjnyPerH );
			podstawaNadgodzinDSH = Pomocnicze.Zaokraglij( dodatekStazowyPerH );

			podstawaNadgodzinH += Pomocnicze.Zaokraglij( swiadczeniaDodatkoweDoNadgodzinPodstaw );
			if( Settings.Default.NadgodzinyPodstawaMin == 1 )
			{
				double stawka = PodstawaZMinimalnego(p, k);
				if( podstawaNadgodzinH + podstawaNadgodzinDSH + podstawaNadgodzinDFH < stawka )
				{
					double roznica = stawka - ( podstawaNadgodzinH + podstawaNadgodzinDSH + podstawaNadgodzinDFH ) ;
					podstawaNadgodzinH = Pomocnicze.Zaokraglij( podstawaNadgodzinH + roznica );
				}
			}
			nadgodziny100 =  Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH * podstawy.nadgodziny100[0] +
			                dodatekFunkcyjnyPerH * podstawy.nadgodziny100[1] +
			                dodatekStazowyPerH *   podstawy.nadgodziny100[2] +
			                swiadczeniaDodatkoweDoNadgodzinDodatek - swDoPodstaw );
			nadgodziny50 =   Pomocnicze.Zaokraglij( ( wynagrodzenieZasadniczePerH * podstawy.nadgodziny50[0] +
			                dodatekFunkcyjnyPerH * podstawy.nadgodziny50[1] +
			                dodatekStazowyPerH *   podstawy.nadgodziny50[2] +
			                swiadczeniaDodatkoweDoNadgodzinDodatek ) / 2 - swDoPodstaw2 );
			dyzur100 =       Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH * podstawy.dyzur100[0] +
			                dodatekFunkcyjnyPerH * podstawy.dyzur100[1] +
			                dodatekStazowyPerH *   podstawy.dyzur100[2] +
			                swiadczeniaDodatkoweDoDyzurow - swDoPodstaw );
			dyzur50 =        Pomocnicze.Zaokraglij( ( wynagrodzenieZasadniczePerH * podstawy.dyzur50[0] +
			                dodatekFunkcyjnyPerH * podstawy.dyzur50[1] +
			                dodatekStazowyPerH *   podstawy.dyzur50[2] +
			                swiadczeniaDodatkoweDoDyzurow ) / 2 - swDoPodstaw2 );
			nis =            Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH * podstawy.ns[0] +
			                dodatekFunkcyjnyPerH * podstawy.ns[1] +
			                dodatekStazowyPerH *   podstawy.ns[2] +
			                swiadczeniaDodatkoweDoNadgodzinDodatek - swDoPodstaw );
			nadgodzinySrednioOkresoweNieodrobione =  Pomocnicze.Zaokraglij( wynagrodzenieZasadniczePerH * podstawy.sredniotygodniowe[0] +
			                dodatekFunkcyjnyPerH * podstawy.sredniotygodniowe[1] +
			                dodatekStazowyPerH *   podstawy.sredniotygodniowe[2] +
			                swiadczeniaDodatkoweDoNadgodzinDodatek - swDoPodstaw );
			nadgodzinySrednioOkresoweOdrobione = wynagrodzenieZasadniczePerH ;
			// Taken before the minimum floor below: with RozliczeniePonadwymiarowych 1 it follows
			// the unworked average-period rate, otherwise the plain base rate.
			if( Settings.Default.RozliczeniePonadwymiarowych == 1 )
			{
				ponadwymiarowePerH = nadgodzinySrednioOkresoweNieodrobione ;
			}
			else
			{
				ponadwymiarowePerH = wynagrodzenieZasadniczePerH ;
			}
			// Floors: the 100% and unworked average-period rates are raised to at least the
			// monthly minimum hourly rate and the 50% rate to at least half of it; duty and nis
			// rates are not floored.
			if( Settings.Default.NadgodzinyDodatekMin == 1 )
			{
				double stawka = PodstawaZMinimalnego(p, k);
				if( nadgodziny100 < stawka )
				{
					nadgodziny100 = stawka;
				}
				if( nadgodziny50 < stawka / 2 )
				{
					nadgodziny50 = stawka / 2;
				}
				if( nadgodzinySrednioOkresoweNieodrobione < stawka )
				{
					nadgodzinySrednioOkresoweNieodrobione = stawka;
				}
			}
		}

		/// <summary>
		/// Per-hour occasional-leave part from one month's pay without bonuses: subtract the three
		/// monthly components, keep (100 − ZUS)% and divide by norma / 60 hours. Example: 4000 −
		/// 3000 − 200 − 100 = 700, ZUS 10 leaves 630, and over 176 hours that is 3.58. A norma
		/// under 60 minutes gives 0.
		/// </summary>
		public void UstawUrlopOkolicznosciowyIUsprawiedliwone(double kasaZaMiesiacBezPremiiISreniookresowych)
		{
			skladnikiZaUrlopOkolicznociowy = kasaZaMiesiacBezPremiiISreniookresowych - wynagrodzenieZasadnicze - dodatekFunkcyjny - dodatekStazowy ;
			skladnikiZaUrlopOkolicznociowy = skladnikiZaUrlopOkolicznociowy * ( ( 100 - ZUS ) / 100 ) ;
			if( norma / 60 != 0 )
			{
				skladnikiZaUrlopOkolicznociowy = skladnikiZaUrlopOkolicznociowy / ( norma / 60 );
			}
			else
			{
				skladnikiZaUrlopOkolicznociowy = 0 ;
			}
		}

		/// <summary>
		/// Base for paid absence: the given amounts plus either full overtime pay
		/// (ZmienneSkladnikiNadgodzinyDodatki 1) or only the overtime supplements.
		/// </summary>
		public void NieobecnoscZPrawemDoWynagrodzenia(double premiaISzkodliweINadgodziny, double nadgodzinyFull, double nadgodzinyDodatek)
		{
			bazaDoNieobecnosciZPrawemDoWynagrodzenia = premiaISzkodliweINadgodziny ;
			if( Settings.Default.ZmienneSkladnikiNadgodzinyDodatki == 1 )
			{
				bazaDoNieobecnosciZPrawemDoWynagrodzenia = bazaDoNieobecnosciZPrawemDoWynagrodzenia + nadgodzinyFull ;
			}
			else
			{
				bazaDoNieobecnosciZPrawemDoWynagrodzenia = bazaDoNieobecnosciZPrawemDoWynagrodzenia + nadgodzinyDodatek ;
			}
		}

		/// <summary>
		/// Keeps only payments dated before podsumowanie.start, loads each one's Podsumowanie from
		/// the database with en-GB culture and takes its working days as dniNominalne. The kept
		/// objects are the same ones held in the Kierowca's list, so ZaliczMiesiac later finds
		/// these values there; listaPlatnosci then refers to the new list.
		/// </summary>
		public void SkorygujListePlatnosci(SqlCeConnection connection)
		{
			List<Platnosci> listaPoprawna = new List<Platnosci>();

			for( int i = 0; i < listaPlatnosci.Count; i++ )
			{
				if( listaPlatnosci[i].data < podsumowanie.start )
				{
					listaPoprawna.Add( listaPlatnosci[i] );
				}
			}

			for( int i = 0; i < listaPoprawna.Count; i++ )
			{
				listaPoprawna[i].podsumowanie = Comms.WczytajPodsumowanie( listaPoprawna[i].id, connection, new CultureInfo( "en-GB", true ) );
				listaPoprawna[i].dniNominalne = listaPoprawna[i].podsumowanie.ileDniRoboczych;
			}
			listaPlatnosci = listaPoprawna ;
		}
		/// <summary>
		/// Runs the full rate pipeline; each step reads fields written by the one before, so the
		/// order is part of the result. The steps are: hourly rates (monthly path for a one-unit
		/// period of 30 or when DlugieOkresyStawkiMiesieczne is 1, long path otherwise),
		/// minimum-rate control, overtime, averages, leave bases and their variable parts, sick
		/// rate and idle rate.
		/// </summary>
		public void UstawWskazniki(Kierowca k, Podsumowanie p, SqlCeConnection connection)
		{
			bool dlugiOkres = false ;

			// Hours of the whole settlement period, from startOkresu to stopOkresu, used as the
			// divisor by the long-period and minimum-rate steps.
			int normaMiesieczna = Pomocnicze.DniRoboczeWRokuOdDo( p.startOkresu, p.stopOkresu, k ) ;
			int normaOkresowa = normaMiesieczna * k.danePlacowe.wymiar ;
			if( ( k.danePlacowe.okresRozliczeniowyIlosc == 1 && k.danePlacowe.okresRozliczeniowyJednostka == 30 ) || Settings.Default.DlugieOkresyStawkiMiesieczne == 1 )
			{
				UstawWynagrodzeniaNormalne(k, p);
			}
			else
			{
				SetPodstawyDlaDlugichOkresow(p.startOkresu, p.stopOkresu, k);
				dlugiOkres = true;
			}
			KontrolaStawki(k, p, normaOkresowa);
			UstawNadgodziny( dlugiOkres, k, normaOkresowa, p );
			UstawSredniaZOstatnich3Miesiecy(k);
			UstawSredniaZOstatnich12Miesiecy(k);
			SetBazyUrlopowe( dlugiOkres, normaOkresowa );
			List<PodstawyUrlopowe> listaUrlopowe = UstawZmienneWskaznikiUrlopowe2(k, p.start);
			// With SredniookrWPodstawieZSUW set to 1, the nST amounts of the leave list, per unit
			// of their summed norma (0 counts as 1), are added to both leave bases.
			if( Settings.Default.SredniookrWPodstawieZSUW == 1 )
			{
				int norma = 0 ;
				double nST = 0 ;
				for( int i = 0; i < listaUrlopowe.Count; i++ )
				{
					norma = norma + listaUrlopowe[i].norma;
					nST = nST + listaUrlopowe[i].nST;
				}
				if( norma == 0 )
				{
					norma = 1;
				}
				double skl = Pomocnicze.Zaokraglij( nST / norma );
				bazaOkolicznosciowego = bazaOkolicznosciowego + skl ;
				bazaWypoczynkowego = bazaWypoczynkowego + skl ;
			}
			// When DataOstatnieChoroboweW3Mc returns a date other than DateTime.MinValue, the
			// booked dzienChorobowego of the payment that starts in that month and year is reused.
			// u[0] needs at least one booked record for that payment.
			DateTime pierwszeChoroboweWOkresie = Comms.DataPierwszeChoroboweWOkresie( p.start, k, connection );
			DateTime dataOstatniegoChorobowego = Comms.DataOstatnieChoroboweW3Mc( p.start, pierwszeChoroboweWOkresie, k, connection );
			bool czyPierwszy = dataOstatniegoChorobowego == DateTime.MinValue;
			bool mamDane = false ;
			if( !czyPierwszy )
			{
				for( int i = k.danePlacowe.listaPlatnosci.Count - 1; !mamDane && i >= 0; --i )
				{
					Platnosci pl = k.danePlacowe.listaPlatnosci[i];
					if( ( pl.start.Month == dataOstatniegoChorobowego.Month && pl.start.Year == dataOstatniegoChorobowego.Year ) )
					{
						mamDane = true;
						List<UstawieniaPlacoweZaksiegowane> u = Comms.WczytajUstawieniaPlacoweZaksiegowane(0, pl.id, connection);
						UstawieniaPlacoweZaksiegowane upz = u[0];
						zaDzienChorobowego = upz.dzienChorobowego;
					}
				}
			}
			// When no date or no matching payment is found, the sick figures are computed afresh;
			// when the stored value is reused, the per-hour sick deduction fields keep their
			// earlier values.
			if( mamDane == false || czyPierwszy )
			{
				UstawWskaznikiChorobowe(k);
			}
			UstawPrzestoj( k );
		}

		/// <summary>
		/// Scales kwota up to a full amount only when ileJest &lt; ileMaByc, as kwota / ileJest ×
		/// ileMaByc. Example: 1500 for 100 of 150 units gives 2250. With ileJest 0 it returns kwota
		/// × ileMaByc; otherwise kwota is returned unchanged.
		/// </summary>
		public double Przeskaluj(double kwota, double ileJest, double ileMaByc)
		{
			double wynik = kwota ;
			if( ileJest < ileMaByc )
			{
				if( ileJest != 0 )
				{
					wynik = wynik / ileJest;
				}
				return wynik * ileMaByc;
			}
			else
			{
				return kwota;
			}
		}

		/// <summary>
		/// True when any of akordowo, prowizyjnie, urlopOkolicznosciowy or urlopWypoczynkowy is
		/// nonzero; UstawSredniaZOstatnich12Miesiecy2 then rebuilds the month from components
		/// instead of using brutto.
		/// </summary>
		public bool SaZmienne(Podsumowanie p)
		{
			if( p.akordowo != 0 || p.prowizyjnie != 0 || p.urlopOkolicznosciowy != 0 || p.urlopWypoczynkowy != 0 )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies manual values from the pay data only when czyUzywamyDefaultow is false: the sick
		/// day rate, the DS per-hour sick figure, the idle rate (fixed, or a percentage of the
		/// three hourly rates, e.g. 60 gives 0.6 × their sum) and the variable leave part.
		/// czyPrzestojJakPrace is checked last and overrides any idle rate.
		/// </summary>
		public void WskaznikiUzytkownika(Kierowca k)
		{
			if( k.danePlacowe.czyUzywamyDefaultow == false )
			{
				if( k.danePlacowe.czyChoroboweRecznie == true )
				{
					zaDzienChorobowego = k.danePlacowe.podstawaChorobowe;
				}
				if( k.danePlacowe.czyChorobweHrRecznie == true )
				{
					dodatekStazowyZaHChorobyDoSposobuDrugiego = k.danePlacowe.podstawaChoroboweHr;
				}
				if( k.danePlacowe.czyPrzestojRecznie == true )
				{
					if( k.danePlacowe.czyPrzestojWProcentach == false )
					{
						przestoj = k.danePlacowe.podstawaPrzestoj;
					}
					else
					{
						przestoj = ( wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ) * k.danePlacowe.podstawaPrzestoj * 0.01 ;
					}
				}
				if( k.danePlacowe.czyZSURecznie == true )
				{
					zmienneSkladnikiUrlopowe = k.danePlacowe.podstawaZmienneWskaznikiUrlopowe ;
				}
			}
			if( k.danePlacowe.czyPrzestojJakPrace )
			{
				przestoj = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH ;
			}
		}

		/// <summary>
		/// Kontrola, czy dana płatność nadaje się na podstawę najlepszych 12 miesięcy wg chorobowego,
		/// Można założyć, że każdy pełny miesiąc zostanie uznany za nadający się, a sprawa dotyczy tylko niepełnych
		/// Krótkie miesiące, z chorobowymi, odrzucone na podstawie nie przepracowania minimum połowy etatu
		/// </summary>
		private bool ZaliczMiesiac(Platnosci p, Kierowca k)
		{
			//Brak jakichkolwiek przychodów: brak uznania skutecznym
			if (p.typUmowy > 0)
			{
				// This applies only when typUmowy is above 0: type 2 is always rejected, and other
				// types need some base or idle pay.
				if (p.typUmowy == 2)
				{
					return false;
				}
				if (p.placaZasadnicza + p.przestoj == 0)
				{
					return false;
				}
			}

			int normalnyMiesiac = p.dniNominalne;
			int ileDniZDanymiPlatnosci = p.podsumowanie.ileDniZDanymi;
			int ileDniChorobowego = p.choroboweFP + p.choroboweZUS;
			// Leave and absence minutes are divided by daily minutes to get days, using integer
			// division; the fallback is an 8-hour day.
			int ileDniOtherPlatne = (p.podsumowanie.urlopBezplatny +
									p.podsumowanie.urlopOkolicznosciowy +
									p.podsumowanie.urlopWypoczynkowy +
									p.podsumowanie.nieobecnoscUsprawiedliwiona) /
									(60 * (k.danePlacowe.wymiar != 0 ? k.danePlacowe.wymiar : 8));
			// A month counts when the nominal days left after sick and other paid days, doubled,
			// exceed the days between start and stop. Example: 21 nominal, 2 sick and 2 other give
			// 34 > 30 for a payment running from the 1st to the 31st; with 5 sick days it is 28
			// and the month is rejected. dniNominalne and podsumowanie come from
			// SkorygujListePlatnosci(connection).
			if ((normalnyMiesiac - ileDniChorobowego - ileDniOtherPlatne) * 2 > (p.stop - p.start).Days)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets fixed sample amounts, then a list of twelve identical sample payments.
		/// </summary>
		public void TestoweWskazniki()
		{
			wynagrodzenieMinimalne = 1276 ;
			wynagrodzenieZasadnicze = 1200 ;
			dodatekFunkcyjny = 200 ;
			dodatekStazowy = 180 ;
			ZUS = 13.71 ;
			okresRozliczeniowy = 30 ;
			mnoznikGodzinNocnych = 0.2 ;
			pracaWTrudnychWarunkach = 0.1 ;
			UstawDefaultOstatnieMiesiace();
		}

		/// <summary>
		/// Replaces listaPlatnosci with twelve equal sample payments and resets wymiar to 8 and
		/// dzielnik to 30.
		/// </summary>
		public void UstawDefaultOstatnieMiesiace()
		{
			listaPlatnosci = new List<Platnosci>() ;

			for( int i = 0; i < 12; ++i )
			{
				Platnosci p = new Platnosci();
				p.placaZasadnicza = 1200 ;
				p.dodatekFunkcyjny = 200 ;
				p.dodatki = 180 ;
				p.norma = 176 ;
				p.skladkiZUS = 18.71 ;

				listaPlatnosci.Add( p );
			}

			wymiar = 8 ;
			dzielnik = 30 ;
		}

		/// <summary>
		/// Sets both averages from one value; the per-hour forms divide by wymiar × dzielnik, e.g.
		/// 3000 / 240 = 12.5. zmienneSkladnikiUrlopowe subtracts the three monthly components from
		/// the scaled value and divides the remainder by norma.
		/// </summary>
		public void UstawSrednieZPrzeszlosci(double wartosc)
		{
			this.srZOst12Miesiecy = wartosc;
			this.srZOst12MiesiecyNaH = wartosc / (this.wymiar * this.dzielnik);
			this.zmienneSkladnikiUrlopowe = (srZOst12Miesiecy * 1.23 - this.wynagrodzenieZasadnicze - this.dodatekFunkcyjny - this.dodatekStazowy) / this.norma;

			this.sredniaZOst3Miesiecy = wartosc;
			this.sredniaZOst3MiesiecyNaH = wartosc / (this.wymiar * this.dzielnik);
		}

		/// <summary>
		/// Shrinks the three monthly amounts to days / 30 of their value, e.g. 15 days halves them;
		/// a second call compounds the reduction.
		/// </summary>
		public void ObnizWskazniki(int days)
		{
			double mnoznik = ( double )days / 30 ;
			wynagrodzenieZasadnicze = wynagrodzenieZasadnicze * mnoznik ;
			dodatekFunkcyjny = dodatekFunkcyjny * mnoznik ;
			dodatekStazowy = dodatekStazowy * mnoznik ;

		}

		/// <summary>
		/// Alternative idle rate from the three-month averages. When 0.6 of the monthly average is
		/// below the minimum wage, the minimum wage is divided by the average's hours (average /
		/// per-hour average); otherwise the rate is 0.6 × the per-hour average. Example: average
		/// 3000, 18.75 per hour, minimum 3500: 1800 &lt; 3500, 160 hours, rate 21.875. A per-hour
		/// average of 0 always ends in minimum / 160.
		/// </summary>
		public void UstawPrzestoj2()
		{
			if( sredniaZOst3Miesiecy * 0.6 < wynagrodzenieMinimalne )
			{
				if( sredniaZOst3MiesiecyNaH == 0 )
				{
					przestoj = wynagrodzenieMinimalne / 160 ;
				}
				else
				{
					double ilorazRobocze = sredniaZOst3Miesiecy / sredniaZOst3MiesiecyNaH ;
					if( ilorazRobocze == 0 )
					{
						ilorazRobocze = 1;
					}
					double nw = wynagrodzenieMinimalne / ilorazRobocze ;
					przestoj = Pomocnicze.Zaokraglij( nw );
				}
			}
			else
			{
				przestoj = sredniaZOst3MiesiecyNaH * 0.6 ;
			}

			if( sredniaZOst3MiesiecyNaH == 0 )
			{
				przestoj = wynagrodzenieMinimalne / 160 ;
			}
		}

		/// <summary>
		/// Sick-pay average over payments whose stop falls in the twelve months before the month of
		/// data. Months that pass ZaliczMiesiac are collected from the end of the list, each turned
		/// into a full-month amount, floored at the part-time minimum wage, reduced by its
		/// skladkiZUS percentage and increased by its zaChorobowe. Micro entries fill the count up
		/// to twelve, and the rounded average is also given per wymiar × dzielnik hours.
		/// </summary>
		public void UstawSredniaZOstatnich12Miesiecy2(Kierowca k)
		{
			int mieszczeni = 0 ;
			double suma = 0 ;
			double tmp = 0 ;
			Platnosci pl = new Platnosci();
			DateTime poczatekMiesiaca = new DateTime( data.Year, data.Month, 1 );
			// The window runs from the first day of data's month minus twelve months up to, but
			// not including, the first day of that month.
			DateTime poczatekOkna = poczatekMiesiaca.AddMonths( -12 );

			// The first pass only counts qualifying months, so the second pass can stop once it
			// has collected that many from the end of the list.
			for( int i = 0; i < k.danePlacowe.listaPlatnosci.Count; ++i )
			{
				if( k.danePlacowe.listaPlatnosci[i].stop < poczatekMiesiaca && k.danePlacowe.listaPlatnosci[i].stop >= poczatekOkna )
				{
					if( ZaliczMiesiac( k.danePlacowe.listaPlatnosci[i], k ) )
					{
						mieszczeni = mieszczeni + 1 ;
					}
				}
			}
			int miesiacMikro = 12 - mieszczeni;

			List<Platnosci> tab = new List<Platnosci>();
			for( int i = k.danePlacowe.listaPlatnosci.Count - 1; i >= 0; --i )
			{
				if( k.danePlacowe.listaPlatnosci[i].stop < poczatekMiesiaca && k.danePlacowe.listaPlatnosci[i].stop >= poczatekOkna )
				{
					if( ZaliczMiesiac( k.danePlacowe.listaPlatnosci[i], k ) )
					{
						tab.Add( k.danePlacowe.listaPlatnosci[i] );
						mieszczeni = mieszczeni - 1 ;
					}
				}
				if( mieszczeni == 0 )
				{
					break;
				}
			}
			miesiacMikro = 12 - tab.Count;
			int ileZrobiono = 0 ;
			for( int i = 0; i < tab.Count; ++i )
			{
				pl = tab[i];
				tmp = 0;
				// With variable components the month is rebuilt: DF and DS stay out when their
				// Dodatek…Chorobowe setting is 1, the sum is scaled up from worked plus idle time
				// to norma minus unexcused absence, and overtime is added with weight
				// PodstawaChorobowegoNadgodziny.
				if( SaZmienne( tab[i].podsumowanie ) )
				{
					tmp = pl.placaZasadnicza + pl.dodatekFunkcyjny * ( 1 - Settings.Default.Dodatek1Chorobowe ) +
					      pl.dodatekStazowy * ( 1 - Settings.Default.Dodatek2Chorobowe ) + pl.zaUrlopy +
					      pl.prowizyjne + pl.akordowe + pl.drobiazgi + pl.dodatki;
					tmp = Przeskaluj( tmp, pl.podsumowanie.pracaRealna + pl.podsumowanie.Przestoj, pl.podsumowanie.norma - pl.podsumowanie.nieobecnoscNieusprawiedliwiona );
					tmp = tmp + pl.zaNadgodziny * Settings.Default.PodstawaChorobowegoNadgodziny;
				}
				else
				{
					// Otherwise brutto minus the excluded parts is scaled up by the share of days
					// with data, e.g. 15 of 30 days doubles 2000 to 4000; an ileDni of 0 uses a
					// share of 1.
					tmp = tmp + pl.brutto - ( pl.zaSameNadgodziny * ( 1 - Settings.Default.PodstawaChorobowegoNadgodziny ) +
					                       pl.dodatekStazowy * ( Settings.Default.Dodatek2Chorobowe ) +
					                       pl.dodatekFunkcyjny * ( Settings.Default.Dodatek1Chorobowe ) );
					double ilorazDni = ( double )pl.podsumowanie.ileDniZDanymi / ( double )pl.podsumowanie.ileDni ;
					if( pl.podsumowanie.ileDni == 0 )
					{
						ilorazDni = 1 ;
					}
					tmp = Przeskaluj( tmp, ilorazDni, 1 );
				}
				// Floor: minimum wage × wymiar / 8, e.g. 3000 for full time and 1500 for wymiar 4.
				if( tmp < wynagrodzenieMinimalne * ( k.danePlacowe.wymiar / 8d ) )
				{
					tmp = wynagrodzenieMinimalne * ( k.danePlacowe.wymiar / 8d ) ;
				}
				tmp = tmp * ( ( 100 - pl.skladkiZUS ) / 100 ) ;
				tmp = tmp + pl.zaChorobowe ;

				suma = suma + tmp ;
				ileZrobiono += 1;
			}
			// Micro entries contribute wysokosc for the months still missing up to twelve.
			suma = suma + DopelnijZMikro( miesiacMikro, k, 1 );
			ileZrobiono += Math.Min( miesiacMikro, k.danePlacowe.listaPlatnosciMikro.Count );
			// Fallback when nothing was counted or the sum is 0: the current monthly amounts
			// (multiplied by norma / 60 hours for an hourly stawka), reduced by the three employee
			// contribution rates from Settings and counted as one month.
			if( ileZrobiono == 0 || suma == 0 )
			{
				if( k.danePlacowe.stawka == 0 )
				{
					suma = wynagrodzenieZasadnicze + dodatekFunkcyjny * ( 1 - Settings.Default.Dodatek1Chorobowe ) + dodatekStazowy * ( 1 - Settings.Default.Dodatek2Chorobowe );
				}
				else
				{
					suma = ( wynagrodzenieZasadnicze + dodatekFunkcyjny * ( 1 - Settings.Default.Dodatek1Chorobowe ) + dodatekStazowy * ( 1 - Settings.Default.Dodatek2Chorobowe ) ) * ( norma / 60 );
				}
				suma = suma * ( ( 100 - ( Settings.Default.UEmerytalnePracownik + Settings.Default.UChorobowePracownik + Settings.Default.URentowePracownik ) ) / 100 ) ;
				ileZrobiono = 1;
			}
			srZOst12Miesiecy = Pomocnicze.Zaokraglij( suma / ileZrobiono ) ;
			srZOst12MiesiecyNaH = Pomocnicze.Zaokraglij( srZOst12Miesiecy / ( wymiar * dzielnik ) ) ;
		}

		/// <summary>
		/// Variant without a database connection: same field setup as the main constructor, but
		/// pensjeMinimalne keeps its empty default and dodatekStazowyFR is not copied. The payment
		/// list is only filtered, not reloaded, before the shorter UstawWskazniki(k, p) runs.
		/// </summary>
		public DaneDoPrzeliczen(Podsumowanie podsumowanie, Kierowca k, Podstawy p, List<DodatkoweSwiadczenie> lista, double minimum)
		{
			this.podstawy = p;
			k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KontrolaListySwiadczen(k.danePlacowe.dodatkoweSwiadczenia);
			swiadczeniaDodatkowe = lista;
			this.data = podsumowanie.start;
			this.podsumowanie = podsumowanie;
			this.listaPlatnosci = k.danePlacowe.listaPlatnosci;
			this.wynagrodzenieMinimalne = minimum;
			this.wynagrodzenieZasadnicze = k.danePlacowe.pZasadnicza;
			this.dodatekFunkcyjny = k.danePlacowe.dFunkcyjny;
			this.dodatekStazowy = k.danePlacowe.dStazowy;
			double skala = 1;
			this.dzielnik = 30;
			if (Settings.Default.SkalowanieBrakuDanych < 2 &&
				podsumowanie.ileDni != podsumowanie.ileDniZDanymi && k.danePlacowe.stawka == 0)
			{
				if (Settings.Default.SkalowanieBrakuDanych == 1)
				{
					skala = (double)podsumowanie.ileDniZDanymi / (double)podsumowanie.ileDni;
				}
				else
				{
					skala = (double)podsumowanie.ileDniRoboczychZDanymi / (double)podsumowanie.ileDniRoboczych;
				}
				this.wynagrodzenieMinimalne *= skala;
				this.wynagrodzenieZasadnicze *= skala;
				this.dodatekFunkcyjny *= skala;
				this.dodatekStazowy *= skala;
			}
			if (k.danePlacowe.wymiar != 0)
			{
				this.wymiar = k.danePlacowe.wymiar;
			}
			else
			{
				this.wymiar = 8;
			}
			this.okresRozliczeniowy = k.danePlacowe.okresRozliczeniowyJednostka * k.danePlacowe.okresRozliczeniowyIlosc;
			this.premia = k.danePlacowe.premia;
			
			this.mnoznikGodzinNocnych = Properties.Settings.Default.DNocny;
			this.norma = this.podsumowanie.norma;
			SkorygujListePlatnosci();
			UstawWskazniki(k, podsumowanie);
			WskaznikiUzytkownika(k);
		}

		/// <summary>
		/// Sets the paid-absence base to the given amount, with no overtime part.
		/// </summary>
		public void NieobecnoscZPrawemDoWynagrodzenia(double premiaISzkodliweINadgodziny)
		{
			this.bazaDoNieobecnosciZPrawemDoWynagrodzenia = premiaISzkodliweINadgodziny;
		}

		/// <summary>
		/// Average bonus per payment for the sick-pay base. Only bonuses marked
		/// niewyplacanaWOkresieZasilku count: monthly ones are time-scaled with Przeskaluj or taken
		/// whole, and longer ones are either collected by period length in premieDluzsze or divided
		/// by their period. A payment with an empty bonus list adds its premia instead. An empty
		/// list gives 0.
		/// </summary>
		public double PremiePodChorobowe(List<Platnosci> lista)
		{
			double suma = 0;
			// Indexed by the bonus period length, so okres must be 12 or less; a larger value
			// throws.
			double[] premieDluzsze = new double[13];
			for (int i = 0; i < lista.Count; i++)
			{
				if (lista[i].listaPremii.Count > 0)
				{
					for (int j = 0; j < lista[i].listaPremii.Count; j++)
					{
						if (lista[i].listaPremii[j].zasilkowosc == TypPremii.niewyplacanaWOkresieZasilku)
						{
							if (lista[i].listaPremii[j].okres == 1)
							{
								if (lista[i].listaPremii[j].skalowanie == TypPremii.skalowanaWgCzasu)
								{
									suma += Przeskaluj(lista[i].listaPremii[j].kwota, lista[i].podsumowanie.pracaRealna + lista[i].podsumowanie.Przestoj, lista[i].podsumowanie.norma - lista[i].podsumowanie.nieobecnoscNieusprawiedliwiona);
								}
								else
								{
									suma += lista[i].listaPremii[j].kwota;
								}
							}
							if (lista[i].listaPremii[j].okres > 1)
							{
								if (lista[i].listaPremii[j].skalowanie == TypPremii.skalowanaWgCzasu)
								{
									premieDluzsze[lista[i].listaPremii[j].okres] += lista[i].listaPremii[j].kwota;
								}
								else
								{
									suma += lista[i].listaPremii[j].kwota / lista[i].listaPremii[j].okres;
								}
							}
						}
					}
				}
				else
				{
					suma += lista[i].premia;
				}
			}
			if (lista.Count == 0)
			{
				suma = 0;
			}
			else
			{
				// Example: three payments with 600 of monthly amounts in total and a time-scaled
				// quarterly bonus of 900 give 600 / 3 = 200 plus 900 / 3 = 300, so 500.
				suma /= lista.Count;
			}
			if (lista.Count > 0)
			{
				for (int i = 0; i < 13; i++)
				{
					suma += premieDluzsze[i] / lista.Count;
				}
			}
			return suma;
		}

		/// <summary>
		/// Bonuses of one payment counted for leave, limited to monthly bonuses that are not
		/// uznaniowa. Hour-linked ones give iloscH × (base + DF hourly rates), e.g. 10 h × 23 =
		/// 230; others give their kwota.
		/// </summary>
		public double PremiePodUrlopy(Platnosci platnosc)
		{
			double suma = 0;
			for (int i = 0; i < platnosc.listaPremii.Count; i++)
			{
				if (platnosc.listaPremii[i].okres == 1 && platnosc.listaPremii[i].rodzaj != TypPremii.uznaniowa)
				{
					if (platnosc.listaPremii[i].stawkaGodzinowa == TypPremii.zwiazanaZeStawkaGodzinowa)
					{
						suma += platnosc.listaPremii[i].iloscH * (wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH);
					}
					else
					{
						suma += platnosc.listaPremii[i].kwota;
					}
				}
			}
			return suma;
		}

		/// <summary>
		/// Leave bases for the connection-free pipeline: the sum of the three hourly rates, or the
		/// long-period form.
		/// </summary>
		private void SetBazyUrlopowe(bool dlugiOkres, Kierowca k, int ileGodzin)
		{
			if (!dlugiOkres)
			{
				this.bazaOkolicznosciowego = wynagrodzenieZasadniczePerH + dodatekFunkcyjnyPerH + dodatekStazowyPerH;
				this.bazaWypoczynkowego = this.bazaOkolicznosciowego;
			}
			else
			{
				SetBazyUrlopoweDlaDlugichOkresow(ileGodzin, k);
			}
		}

		private void SetBazyUrlopoweDlaDlugichOkresow(int ileGodzin, Kierowca k)
		{
			// Both bases start from the sum of the three hourly rates.
			this.bazaOkolicznosciowego = this.wynagrodzenieZasadniczePerH + this.dodatekFunkcyjnyPerH + this.dodatekStazowyPerH;
			this.bazaWypoczynkowego = this.bazaOkolicznosciowego;
			double swiadczenia = 0;
			double skalowane = 0;
			if (ileGodzin > 0)
			{
				swiadczenia /= (ileGodzin);
			}
			else
			{
				swiadczenia = 0;
			}
			skalowane = swiadczenia;
			skalowane *= this.podsumowanie.ileDniZDanymi / Math.Max((double)this.podsumowanie.ileDni, 1);
			this.bazaOkolicznosciowego += skalowane;
			this.bazaWypoczynkowego += skalowane;
		}

		/// <summary>
		/// W liście wypłat tylko te mogą się liczyć, które poprzedzają wypłatę z okresu, za który trzeba przeliczyć zarobek normalny
		/// </summary>
		public void SkorygujListePlatnosci()
		{
			// Filters by date like the overload taking a connection, but leaves each payment's
			// podsumowanie and dniNominalne untouched.
			List<Platnosci> lp = new List<Platnosci>();
			for (int i = 0; i < listaPlatnosci.Count; i++)
			{
				if (listaPlatnosci[i].data < podsumowanie.start)
				{
					lp.Add(listaPlatnosci[i]);
				}
			}
			this.listaPlatnosci = lp;
		}

		/// <summary>
		/// Read by the three-argument UstawNadgodziny as the single benefit share for all of its
		/// rates.
		/// </summary>
		public double swiadczeniaDodatkoweDoNadgodzin;

		/// <summary>
		/// Shorter overtime step for the connection-free pipeline: same formulas as the
		/// four-argument overload, but every rate, duty included, uses
		/// swiadczeniaDodatkoweDoNadgodzin, and there are no podstawaNadgodzin outputs, minimum
		/// floors or ponadwymiarowePerH.
		/// </summary>
		public void UstawNadgodziny(bool dlugiOkres, Kierowca k, int ileGodzin)
		{
			if (!dlugiOkres)
			{
				SetSwiadczeniaDodatkoweDoNadgodzin();
			}
			else
			{
				SetSwiadczeniaDodatkoweDoNadgodzinDlaDlugichOkresow(ileGodzin, k);
			}
			double skala = this.swiadczeniaDodatkoweDoPodstaw;
			double skala2 = ((this.swiadczeniaDodatkoweDoPodstaw) / 2);
			this.nadgodziny100 = Pomocnicze.Zaokraglij(
								(this.wynagrodzenieZasadniczePerH * podstawy.nadgodziny100[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.nadgodziny100[1]) +
								(this.dodatekStazowyPerH * podstawy.nadgodziny100[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin -
								skala);
			this.nadgodziny50 = Pomocnicze.Zaokraglij((
								(this.wynagrodzenieZasadniczePerH * podstawy.nadgodziny50[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.nadgodziny50[1]) +
								(this.dodatekStazowyPerH * podstawy.nadgodziny50[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin) /
								2.0 -
								skala2);
			this.dyzur100 = Pomocnicze.Zaokraglij(
								(this.wynagrodzenieZasadniczePerH * podstawy.dyzur100[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.dyzur100[1]) +
								(this.dodatekStazowyPerH * podstawy.dyzur100[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin -
								skala);
			this.dyzur50 = Pomocnicze.Zaokraglij((
								(this.wynagrodzenieZasadniczePerH * podstawy.dyzur50[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.dyzur50[1]) +
								(this.dodatekStazowyPerH * podstawy.dyzur50[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin) /
								2.0 -
								skala2);
			this.nis = Pomocnicze.Zaokraglij(
								(this.wynagrodzenieZasadniczePerH * podstawy.ns[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.ns[1]) +
								(this.dodatekStazowyPerH * podstawy.ns[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin -
								skala);
			this.nadgodzinySrednioOkresoweNieodrobione = Pomocnicze.Zaokraglij(
								(this.wynagrodzenieZasadniczePerH * podstawy.sredniotygodniowe[0]) +
								(this.dodatekFunkcyjnyPerH * podstawy.sredniotygodniowe[1]) +
								(this.dodatekStazowyPerH * podstawy.sredniotygodniowe[2]) +
								this.swiadczeniaDodatkoweDoNadgodzin -
								skala);
			this.nadgodzinySrednioOkresoweOdrobione = this.wynagrodzenieZasadniczePerH;
		}

		/// <summary>
		/// Connection-free pipeline: averages are taken before the hourly rates, there is no
		/// minimum-rate control, a one-unit period of 30 is the only monthly case, and the sick
		/// figures are always computed afresh.
		/// </summary>
		public void UstawWskazniki(Kierowca k, Podsumowanie p)
		{
			UstawSredniaZOstatnich3Miesiecy(k);
			UstawSredniaZOstatnich12Miesiecy(k);
			bool dlugiOkres = false;
			int ileDniRoboczych = Pomocnicze.DniRoboczeWRokuOdDo(p.startOkresu, p.stopOkresu, k);
			int ileGodzin = ileDniRoboczych * k.danePlacowe.wymiar;
			if (k.danePlacowe.okresRozliczeniowyIlosc == 1 && k.danePlacowe.okresRozliczeniowyJednostka == 30)
			{
				UstawWynagrodzeniaNormalne(k, p);
			}
			else
			{
				SetPodstawyDlaDlugichOkresow(p.startOkresu, p.stopOkresu, k);
				dlugiOkres = true;
			}
			this.UstawNadgodziny(dlugiOkres, k, ileGodzin);
			SetBazyUrlopowe(dlugiOkres, k, ileGodzin);
			UstawZmienneWskaznikiUrlopowe2(k);
			UstawWskaznikiChorobowe(k);
			this.UstawPrzestoj(k);
		}

		/// <summary>
		/// Variable leave part from up to three payments, taken from the end of the list, that end
		/// before the month of data and have real work, with micro dodatki filling the rest. Each
		/// payment adds the current dodatekStazowy field, its leave bonuses and, depending on
		/// SkladnikiUrlopoweActual, either n50, nocne, sredniotygodniowe, n100 and nis or the
		/// zaSrTTeraz, zaNiS, zaSameNadgodziny and drobiazgi set. Flat leave benefits are added
		/// after; the result is kasa over the summed norma / 60 and is not rounded.
		/// </summary>
		public void UstawZmienneWskaznikiUrlopowe(Kierowca k)
		{
			int ile = 3, ileDosc = 3;
			double kasa = 0, norma = 0;
			if (k.danePlacowe.listaPlatnosci.Count < 3)
				ile = k.danePlacowe.listaPlatnosci.Count;

			List<Platnosci> lp = new List<Platnosci>();
			for (int i = (k.danePlacowe.listaPlatnosci.Count - 1); i >= 0; i--)
			{
				// stop must fall in an earlier year than data, or in an earlier month of the same
				// year.
				if (k.danePlacowe.listaPlatnosci[i].stop.Year < this.data.Year || (k.danePlacowe.listaPlatnosci[i].stop.Month < this.data.Month && k.danePlacowe.listaPlatnosci[i].stop.Year == this.data.Year))
				{
					if (k.danePlacowe.listaPlatnosci[i].podsumowanie.pracaRealna > 0)
					{
						lp.Add(k.danePlacowe.listaPlatnosci[i]);
						ile--;
					}
				}
				if (ile == 0)
					break;
			}

			if (lp.Count > 0)
			{
				for (int i = 0; i < lp.Count; i++)
				{
					kasa += this.dodatekStazowy;
					kasa += this.PremiePodUrlopy(lp[i]);
					if (Settings.Default.SkladnikiUrlopoweActual == 0)
					{
						kasa += lp[i].n50;
						kasa += lp[i].nocne;
						kasa += lp[i].sredniotygodniowe;
						kasa += lp[i].n100;
						kasa += lp[i].nis;
					}
					else
					{
						kasa += lp[i].zaSrTTeraz;
						kasa += lp[i].zaNiS;
						kasa += lp[i].zaSameNadgodziny;
						kasa += lp[i].drobiazgi - lp[i].wyrownanie;
					}
					norma += lp[i].norma / 60;
				}
			}
			ile = (ileDosc - lp.Count);
			kasa += DopelnijZMikro(ile, k, 2);
			// Each micro entry used adds 168 to norma; a norma of 0 becomes 1, so the result is 0
			// without data.
			norma += 168 * Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);
			if (norma == 0)
			{
				norma = 1;
			}

			for (int i = 0; i < lp.Count; i++)
			{
				for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
				{
					if (lp[i].listaDodatkowychSwiadczen[j].czyWliczaneDoUrlopu && !lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
					{
						kasa += lp[i].listaDodatkowychSwiadczen[j].wysokosc;
					}
				}
			}

			this.zmienneSkladnikiUrlopowe = (kasa / norma);
		}

		/// <summary>
		/// Connection-free form of the variable leave part: WyznaczListePlatnosciNiezerowych picks
		/// up to three payments. Each adds its own dodatekStazowy and either the current amounts
		/// (setting 0, minus Rozliczenie okresowe benefits when CzyNowySposobLiczeniaDlugichOkresow
		/// is positive) or the Original amounts, then subtracts fixed benefits that are not
		/// hour-based. Flat benefits counted for leave and micro dodatki are added, and the
		/// per-hour total is scaled by the share of days with data.
		/// </summary>
		public void UstawZmienneWskaznikiUrlopowe2(Kierowca k)
		{
			List<Platnosci> lp = Pomocnicze.WyznaczListePlatnosciNiezerowych(k.danePlacowe.listaPlatnosci, this.data, 3);
			int ile = 3, ileDosc = 3;
			double kasa = 0, norma = 0;
			if (lp.Count > 0)
			{
				for (int i = 0; i < lp.Count; i++)
				{
					kasa += lp[i].dodatekStazowy;
					if (Settings.Default.SkladnikiUrlopoweActual == 0)
					{
					kasa += lp[i].n50;
					kasa += lp[i].drobiazgi - lp[i].wyrownanie;
					if (Pomocnicze.CzyNowySposobLiczeniaDlugichOkresow(k, lp[i]) > 0)
					{
						for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
						{
							if (lp[i].listaDodatkowychSwiadczen[j].opis == "Rozliczenie okresowe")
							{
								kasa -= lp[i].listaDodatkowychSwiadczen[j].wysokosc;
							}
						}
					}
					kasa += lp[i].sredniotygodniowe;
					kasa += lp[i].n100;
					kasa += lp[i].nis;
				}
				else
				{
					kasa += lp[i].sredniotygodnioweOriginal;
					kasa += lp[i].nisOriginal;
					kasa += lp[i].nadgodzinyOriginal;
					kasa += lp[i].dyzuryOriginal;
					kasa += lp[i].nocneOriginal;
					kasa += lp[i].trudneWarunkiOriginal;
				}

					for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
						{
							if (!lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin && Pomocnicze.SwiadczenieStale(lp[i].listaDodatkowychSwiadczen[j], k))
							{
								kasa -= lp[i].listaDodatkowychSwiadczen[j].wysokosc;
							}
						}
					norma += lp[i].norma / 60;
				}
			}

			for (int i = 0; i < lp.Count; i++)
			{
				for (int j = 0; j < lp[i].listaDodatkowychSwiadczen.Count; j++)
				{
					if (lp[i].listaDodatkowychSwiadczen[j].czyWliczaneDoUrlopu && !lp[i].listaDodatkowychSwiadczen[j].wyliczaneZGodzin)
					{
						kasa += lp[i].listaDodatkowychSwiadczen[j].wysokosc;
					}
				}
			}

			// Example: one payment leaves ile 2, and two micro entries add 336 to its 168, so a
			// kasa of 900 over 504 gives 1.79, and 0.89 with 15 of 30 days with data.
			ile = (ileDosc - lp.Count);
			kasa += DopelnijZMikro(ile, k, 2);
			norma += 168 * Math.Min(ile, k.danePlacowe.listaPlatnosciMikro.Count);
			if (norma == 0)
			{
				norma = 1;
			}
			double skala = 1;
			if (Settings.Default.SkalowanieBrakuDanych < 2)
			{
				skala = (double)podsumowanie.ileDniZDanymi / Math.Max((double)podsumowanie.ileDni, 1);
			}

			this.zmienneSkladnikiUrlopowe = ((kasa / norma) * skala);
			this.zmienneSkladnikiUrlopowe = Pomocnicze.Zaokraglij(this.zmienneSkladnikiUrlopowe);
		}
	}
}
