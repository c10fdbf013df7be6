/*
 * Three static builders on the partial Reports class each create a Telerik report object, fill its
 * named ReportParameters from a ModulPlacowy payroll module and a Firma, and return it without
 * rendering. The absence-details builder reads the first row of the "Placenie" table in ewidencja
 * and formats its totals with Pomocnicze helpers. It then overwrites some of those values when
 * lump-sum (ryczalt) options are set or when a positive "Rozliczenie okresowe" benefit is present.
 * The individual-costs builder takes every amount from the pasek object. The France work builder
 * feeds time and allowance data into a RozliczenieUE("FR") and copies out its rates and amounts,
 * plus description texts chosen by two Settings codes.
 */
using Midas.Properties;
using System.Data;
using System.Windows.Forms;
using Telerik.Reporting.Drawing;
using Telerik.Reporting.Processing;

namespace Midas {
	partial class Reports {

        /// <summary>
        /// When the "Placenie" table has no rows, the report is returned with none of its
        /// parameters assigned. If ewidencja has no table with that name, DataTableCollection's
        /// indexer yields null and the Rows access throws.
        /// </summary>
        public static ReportSzczegolyNieobecnosci GenerujRaportSzczegolyNieobecnosci(ModulPlacowy modulPlacowy, Firma firma) {
			ReportSzczegolyNieobecnosci raport = new ReportSzczegolyNieobecnosci();

			if (modulPlacowy.ewidencja.Tables["Placenie"].Rows.Count > 0) {

				// Becomes 1 if any modified additional benefit is described exactly "Rozliczenie
				// okresowe" (case-sensitive) with an amount above zero. The loop does not stop
				// early, so duplicates change nothing. Later blocks use this flag to suppress or
				// replace calculated values.
				int flagaRozliczenieOkresowe = 0;
				for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++) {
					if(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].opis == "Rozliczenie okresowe" && modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc > 0) {
						flagaRozliczenieOkresowe = 1;
					}
				}

				// ToShortDateString uses the current thread culture, so the printed date format
				// follows the machine's regional settings.
				raport.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
				raport.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
				raport.ReportParameters["WersjaMIDAS"].Value = wersja;

				raport.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
				raport.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
				raport.ReportParameters["NIPFirmy"].Value = firma.nIP;
				raport.ReportParameters["NazwaFirmy"].Value = firma.nazwa;

				raport.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
				raport.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);

				// The month name comes from aktywne.start, not from poczatek, so it can differ
				// from the Start date shown above.
				raport.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);

				// Only the first row is read; any further rows in "Placenie" are ignored by this
				// report.
				DataRow row = modulPlacowy.ewidencja.Tables["Placenie"].Rows[0];

				raport.ReportParameters["PrzestojCzas"].Value = row["Przestoj"].ToString();
				// Times such as Przestoj are passed through as raw cell text, while money columns
				// go through ObjectToLDouble and get a unit suffix appended.
				raport.ReportParameters["PrzestojStawka"].Value = Pomocnicze.ObjectToLDouble(row["PrzestojPerH"]) + " zł/h";
				raport.ReportParameters["PrzestojSuma"].Value = Pomocnicze.ObjectToLDouble(row["TotalPrzestoj"]) + " zł";

				// The work rate is the sum of three hourly components (PZasadniczaH, DFunkcyjnyH,
				// DStazowyH), added as doubles before formatting. The total below adds the three
				// matching Total columns the same way.
				raport.ReportParameters["PracaStawka"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(row["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(row["DStazowyH"])) + "zł/h";
				raport.ReportParameters["PracaCzas"].Value = row["PracaRealna"].ToString();
				raport.ReportParameters["PracaSuma"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalPZasadnicza"]) + Pomocnicze.ObjectToDouble(row["TotalDFunkcyjny"]) + Pomocnicze.ObjectToDouble(row["TotalDStazowy"])) + " zł";

				// Both overtime columns are converted to minutes, added, and converted back. For
				// example, 630 and 165 minutes give the text for 795 minutes. Free time as
				// compensation is combined the same way from the two Rekompensata columns.
				raport.ReportParameters["NadgodzinyCzas"].Value = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(row["N50Wszystkie"].ToString()) + Pomocnicze.Time2Minuty(row["N100Wszystkie"].ToString()));
				raport.ReportParameters["CzasWolny"].Value = Pomocnicze.Minuty2Time(Pomocnicze.Time2Minuty(row["RekompensataN50"].ToString()) + Pomocnicze.Time2Minuty(row["RekompensataN100"].ToString()));

				// Without the hard-conditions flag the field shows "--". With it, the lump-sum
				// block below replaces this unscaled amount with the scaled, rounded one.
				if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach) { raport.ReportParameters["PracaTrWar"].Value = Pomocnicze.ObjectToLDouble(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach) + " zł"; }
				else { raport.ReportParameters["PracaTrWar"].Value = "--"; }
				raport.ReportParameters["PracaNiS"].Value = Pomocnicze.ObjectToLDouble(row["TotalNiS"]) + " zł";

				// The three sick-pay lines share the daily rate DzienChorobowego. The 80% and 70%
				// rates are derived here rather than read from the row: a daily rate of 150 gives
				// 120 and 105 before LDouble formatting.
				raport.ReportParameters["Ch100Stawka"].Value = Pomocnicze.ObjectToLDouble(row["DzienChorobowego"]).ToString() + " zł/d";
				raport.ReportParameters["Ch100Czas"].Value = row["Chorobowe100"].ToString() + " d";
				raport.ReportParameters["Ch100Dodatek"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh100hrs"]) + " zł";
				raport.ReportParameters["Ch100Suma"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh100"]) + " zł";
				raport.ReportParameters["Ch80Stawka"].Value = (Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["DzienChorobowego"]) * 0.8)).ToString() + " zł/d";
				raport.ReportParameters["Ch80Czas"].Value = row["Chorobowe80"].ToString() + " d";
				raport.ReportParameters["Ch80Dodatek"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh80hrs"]) + " zł";
				raport.ReportParameters["Ch80Suma"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh80"]) + " zł";

				raport.ReportParameters["Ch70Stawka"].Value = (Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["DzienChorobowego"]) * 0.7)).ToString() + " zł/d";
				raport.ReportParameters["Ch70Czas"].Value = row["Chorobowe70"].ToString() + " d";
				raport.ReportParameters["Ch70Dodatek"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh70hrs"]) + " zł";
				raport.ReportParameters["Ch70Suma"].Value = Pomocnicze.ObjectToLDouble(row["TotalCh70"]) + " zł";

				// Raw overtime totals are kept as doubles so the lump-sum block can add them into
				// nadgodzinySumaWszystkie. That sum starts at 0 and collects only the parts chosen
				// there.
				double nadgodzinySuma = Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]);
				double nadgodzinySredniotyg = Pomocnicze.ObjectToDouble(row["TotalSredniotyg"]);
				double nadgodzinySumaWszystkie = 0;
				raport.ReportParameters["Nadgodziny"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalN100"]) + Pomocnicze.ObjectToDouble(row["TotalN50"]) + Pomocnicze.ObjectToDouble(row["TotalSredniotyg"])) + " zł";
				raport.ReportParameters["Dyzury"].Value = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["TotalD100"]) + Pomocnicze.ObjectToDouble(row["TotalD50"])) + " zł";

				// NettoPoOdl adds the result of SumaSwiadczenDodatkowych with the true flag to
				// netto. The same sum appears on its own as OdliczeniaNetto below, while SwDod
				// uses the false flag.
				raport.ReportParameters["NettoPoOdl"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto + SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
				// The annual-leave rate is the three hourly pay components plus the variable
				// holiday component ZmienneSkladnikiUrlopoweWyp.
				raport.ReportParameters["UWStawka"].Value = (Pomocnicze.LDouble(Pomocnicze.ObjectToDouble(row["PZasadniczaH"]) + Pomocnicze.ObjectToDouble(row["DFunkcyjnyH"]) + Pomocnicze.ObjectToDouble(row["DStazowyH"]) + Pomocnicze.ObjectToDouble(row["ZmienneSkladnikiUrlopoweWyp"])).ToString()) + " zł/h";
				raport.ReportParameters["UWCzas"].Value = row["UrlopWypoczynkowy"].ToString();
				raport.ReportParameters["UWSuma"].Value = Pomocnicze.ObjectToLDouble(row["TotalUrlopWyp"]) + " zł";
				// The occasional-leave rate uses only its variable component, converted from the
				// cell's text by the string overload of LDouble.
				raport.ReportParameters["UOStawka"].Value = (Pomocnicze.LDouble(row["ZmienneSkladnikiUrlopoweOkol"].ToString())).ToString() + " zł/h";
				raport.ReportParameters["UOCzas"].Value = row["UrlopOkolicznosciowy"].ToString();
				raport.ReportParameters["UOSuma"].Value = Pomocnicze.ObjectToLDouble(row["TotalUrlopOkol"]) + " zł";
				raport.ReportParameters["NUStawka"].Value = Pomocnicze.ObjectToLDouble(row["NieobecnoscUsprawiedliwionaH"]).ToString() + " zł/h";
				raport.ReportParameters["NUCzas"].Value = row["NieobecnoscUsprawiedliwiona"].ToString();
				raport.ReportParameters["NUSuma"].Value = Pomocnicze.ObjectToLDouble(row["TotalNieobecnoscUspr"]) + " zł";
				raport.ReportParameters["NNCzas"].Value = row["NieobecnoscNieusprawiedliwiona"].ToString();
				raport.ReportParameters["NUBCzas"].Value = row["NieobecnoscUsprawiedliwionaBezplatna"].ToString();
				// UBCzas receives the raw cell object rather than a string. UMCzas relies on
				// string concatenation, so a DBNull cell becomes just " d".
				raport.ReportParameters["UBCzas"].Value = row["UrlopBezplatny"];
				raport.ReportParameters["UMSuma"].Value = Pomocnicze.ObjectToLDouble(row["TotalMacierzynski"]) + " zł";
				raport.ReportParameters["UMCzas"].Value = row["UrlopMacierzynski"] + " d";
				raport.ReportParameters["PracaNocna"].Value = Pomocnicze.ObjectToLDouble(row["TotalPrNocna"]) + " zł";

				raport.ReportParameters["SwDod"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, false));
				raport.ReportParameters["OdliczeniaNetto"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));

				{
					// Each enabled lump sum is multiplied by wspolczynnik and rounded with
					// Zaokraglij. The factor stays 1 unless czySkalowane is set, in which case
					// WspolczynnikObnizeniaRyczaltu computes it for the active period. For
					// example, a 600 lump sum with a factor of 0.5 becomes 300.
					double ryczaltDyzury = 0, ryczaltNadgodziny = 0, ryczaltNiS = 0, ryczaltSredniotygodniowe = 0, ryczaltNocne = 0, ryczaltPracaWTrudnychWarunkach = 0, wspolczynnik = 1;
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane) { wspolczynnik = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne); }

					// A duty lump sum replaces the computed D100+D50 total. Without one, periodic
					// settlement shows pensjaSzczegoly.d50 instead. Otherwise the computed value
					// set earlier stays.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyDyzury) { ryczaltDyzury = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.dyzury * wspolczynnik); raport.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(ryczaltDyzury); } else if (flagaRozliczenieOkresowe == 1) { raport.ReportParameters["Dyzury"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.d50); }
					// The overtime sum takes the lump sum if enabled. Otherwise it takes the
					// computed N50+N100 total, but only when there is no periodic settlement.
					// Under periodic settlement with no lump sum, nothing is added.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNadgodziny) { ryczaltNadgodziny = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nadgodziny * wspolczynnik); nadgodzinySumaWszystkie += ryczaltNadgodziny; } else if (flagaRozliczenieOkresowe == 0) { nadgodzinySumaWszystkie += nadgodzinySuma; }
					// Under periodic settlement, a NiS lump sum written here is still replaced by
					// "--" in the block further down.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNiS) { ryczaltNiS = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nis * wspolczynnik); raport.ReportParameters["PracaNiS"].Value = Pomocnicze.PLN(ryczaltNiS); } else if (flagaRozliczenieOkresowe == 1) { raport.ReportParameters["PracaNiS"].Value = "--"; }
					// Night work follows the same pattern as duties: the lump sum replaces the
					// computed value, and periodic settlement falls back to pensjaSzczegoly.nocne.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne) { ryczaltNocne = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wspolczynnik); raport.ReportParameters["PracaNocna"].Value = Pomocnicze.PLN(ryczaltNocne); } else if (flagaRozliczenieOkresowe == 1) { raport.ReportParameters["PracaNocna"].Value = Pomocnicze.PLN(modulPlacowy.pensjaSzczegoly.nocne); }
					// This replaces the unscaled hard-conditions amount set earlier with the
					// scaled, rounded one.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach) { ryczaltPracaWTrudnychWarunkach = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wspolczynnik); raport.ReportParameters["PracaTrWar"].Value = Pomocnicze.PLN(ryczaltPracaWTrudnychWarunkach); }
					// Average-weekly overtime is added into the overtime sum under the same rule
					// as overtime above: the lump sum, or the computed total only without periodic
					// settlement.
					if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySredniotygodniowe) { ryczaltSredniotygodniowe = Pomocnicze.Zaokraglij(modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.sredniotygodniowe * wspolczynnik); nadgodzinySumaWszystkie += ryczaltSredniotygodniowe; } else if (flagaRozliczenieOkresowe == 0) { nadgodzinySumaWszystkie += nadgodzinySredniotyg; }

					// This always replaces the earlier Nadgodziny value. For example, an overtime
					// lump sum of 400, no average-weekly lump sum, flag 0 and a computed
					// TotalSredniotyg of 50 give 450. A sum of zero or less prints "--".
					if (nadgodzinySumaWszystkie > 0) { raport.ReportParameters["Nadgodziny"].Value = Pomocnicze.PLN(nadgodzinySumaWszystkie); } else { raport.ReportParameters["Nadgodziny"].Value = "--"; }
				}

				// An integer marker for the report layout: 0 by default, and 1 only when periodic
				// settlement was detected.
				raport.ReportParameters["srodekDlugiegoOkresu"].Value = 0;
				if (flagaRozliczenieOkresowe == 1) {
					// Under periodic settlement, time, rate and sum fields for downtime, base
					// work, free time, overtime hours and NiS are blanked to "--". This holds even
					// when lump-sum values were set just above.
					raport.ReportParameters["PracaNiS"].Value = "--";

					raport.ReportParameters["PrzestojCzas"].Value = "--";
					raport.ReportParameters["PrzestojStawka"].Value = "--";
					raport.ReportParameters["PrzestojSuma"].Value = "--";
					raport.ReportParameters["PracaStawka"].Value = "--";
					raport.ReportParameters["PracaCzas"].Value = "--";
					raport.ReportParameters["PracaSuma"].Value = "--";
					raport.ReportParameters["CzasWolny"].Value = "--";
					raport.ReportParameters["NadgodzinyCzas"].Value = "--";
					raport.ReportParameters["srodekDlugiegoOkresu"].Value = 1;
				}
			}
			return raport;
		}

		/// <summary>
		/// Unlike the details report, this builder does not check for "Placenie" rows. Every amount
		/// comes from modulPlacowy.pasek and is formatted with Pomocnicze.PLN.
		/// </summary>
		public static ReportKsiegowy GenerujRaportKosztyIndywidualne(ModulPlacowy modulPlacowy, Firma firma) {
			ReportKsiegowy report = new ReportKsiegowy();

			report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
			report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
			report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
			report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
			report.ReportParameters["nrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;
			report.ReportParameters["NIPFirmy"].Value = firma.nIP;
			report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
			report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
			report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
			report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);
			report.ReportParameters["Brutto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto);
			// FP plus FGSP is shown under two keys, FPiFGSP and konto53. Likewise, konto52 and NFZ
			// below both hold zdrowotneZredukowane.
			report.ReportParameters["FPiFGSP"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
			report.ReportParameters["konto53"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl + modulPlacowy.pasek.FGSPPl);
			report.ReportParameters["konto52"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
			// konto51 adds the pension, sickness, disability and accident contributions of both
			// the payer (Pl) and employee (Pr) sides, eight amounts in all.
			report.ReportParameters["konto51"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePl + modulPlacowy.pasek.wypadkowePr);
			// Employer cost is gross plus the payer's contributions, minus the sickness benefit
			// paid by ZUS. For example, 5000 + 1000 - 300 gives 5700.
			report.ReportParameters["koszt"].Value = Pomocnicze.PLN(modulPlacowy.pasek.brutto + modulPlacowy.pasek.sumaSkladekPlatnika - modulPlacowy.pasek.pensjaSzczegoly.zaChoroboweZUS);

			report.ReportParameters["NFZ"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneZredukowane);
			report.ReportParameters["USodliczenie"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zdrowotneDoOdliczeniaZredukowane);
			report.ReportParameters["USpodatek"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaNaPodatek);
			report.ReportParameters["ZUSprEmerytalne"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr);
			report.ReportParameters["ZUSprRentowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.rentowePr);
			report.ReportParameters["ZUSprChorobowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.chorobowePr);
			report.ReportParameters["ZUSplEmerytalne"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl);
			report.ReportParameters["ZUSplRentowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.rentowePl);
			report.ReportParameters["ZUSplWypadkowe"].Value = Pomocnicze.PLN(modulPlacowy.pasek.wypadkowePl);

			report.ReportParameters["zaliczkaUS"].Value = Pomocnicze.PLN(modulPlacowy.pasek.zaliczkaDoUS);
			// The payer and employee ZUS totals split the same eight amounts that konto51 sums, so
			// the two together equal konto51.
			report.ReportParameters["ZUSplatnik"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePl + modulPlacowy.pasek.chorobowePl + modulPlacowy.pasek.rentowePl + modulPlacowy.pasek.wypadkowePl);
			report.ReportParameters["ZUSpracownik"].Value = Pomocnicze.PLN(modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr + modulPlacowy.pasek.rentowePr + modulPlacowy.pasek.wypadkowePr);
			report.ReportParameters["Netto"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto);
			report.ReportParameters["OdliczeniaNetto"].Value = Pomocnicze.PLN(SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
			report.ReportParameters["NettoPoOdl"].Value = Pomocnicze.PLN(modulPlacowy.pasek.netto + SumaSwiadczenDodatkowych(modulPlacowy.pasek, true));
			report.ReportParameters["WersjaMIDAS"].Value = wersja;

			return report;
		}

        /// <summary>
        /// Builds the France work settlement report. Time and allowances for the active period are
        /// passed to RozliczenieUE, and its computed fields are copied into parameters.
        /// </summary>
        public static ReportPracaUEFR GenerujRozliczeniePracyUEFR(ModulPlacowy modulPlacowy, Firma firma) {
			ReportPracaUEFR report = new ReportPracaUEFR();

			report.ReportParameters["Start"].Value = modulPlacowy.poczatek.ToShortDateString();
			report.ReportParameters["Stop"].Value = modulPlacowy.koniec.ToShortDateString();
			report.ReportParameters["Imie"].Value = modulPlacowy.kierowcaAktywny.imie;
			report.ReportParameters["Nazwisko"].Value = modulPlacowy.kierowcaAktywny.nazwisko;
			report.ReportParameters["NIPFirmy"].Value = firma.nIP;
			report.ReportParameters["NazwaFirmy"].Value = firma.nazwa;
			report.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
			report.ReportParameters["PESEL"].Value = modulPlacowy.kierowcaAktywny.pesel;
			report.ReportParameters["Miesiac"].Value = Pomocnicze.MiesiacNaNapis(modulPlacowy.aktywne.start.Month);
			report.ReportParameters["WersjaMIDAS"].Value = wersja;

			// These two codes only choose the description texts in the switches at the end. Any
			// value other than 1–5 reads as "nie pomniejszaj".
			int flagaDiety = Settings.Default.UstUEFRdiety;
			int flagaNoclegi = Settings.Default.UstUEFRnoclegi;

			// The "FR" settlement object must have RozliczPraceUE called on it before its rate and
			// amount fields are read below.
			var calosc = new RozliczenieUE("FR");
			{
				int czasPracy = modulPlacowy.aktywne.pracaFrancja;
				double dodatek = 0;

				report.ReportParameters["KursEuro"].Value = Settings.Default.KursEuroFR;
				report.ReportParameters["StawkaNAPIS"].Value = "stawka Loi Macron [euro/h]";
				report.ReportParameters["DodatekNAPIS"].Value = "dodatek stały za pracę we Francji";
				report.ReportParameters["KursNAPIS"].Value = "Kurs euro:";
				report.ReportParameters["TYTUL"].Value = "Raport rozliczenia pracy we Francji";
				report.ReportParameters["ZarejestrowanyCZAS"].Value = "Zarejestrowany czas pracy we Francji";

				czasPracy = modulPlacowy.aktywne.pracaFrancja;
				// The France top-up is the sum of every modified benefit flagged
				// czyWyrownanieFrancja. Each amount is rounded with Zaokraglij before it is added,
				// so the total can differ from rounding the plain sum.
				for (int i = 0; i < modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane.Count; i++) {
					if (modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].czyWyrownanieFrancja) {
						dodatek += Pomocnicze.Zaokraglij(modulPlacowy.pasek.swiadczeniaDodatkoweZmodyfikowane[i].wysokosc);
					}
				}
				// Passes the France work minutes, allowances, per-diem and lodging amounts,
				// conversion data and the top-up sum. All parameters below are read only after
				// this call.
				calosc.RozliczPraceUE(czasPracy, modulPlacowy.aktywne.dodatkiFrancja, modulPlacowy.aktywne.kwotaDietyFR, modulPlacowy.aktywne.kwotaNoclegiFR, 0, 0, modulPlacowy.daneDoPrzeliczen, dodatek);
				report.ReportParameters["CzasPracy"].Value = Pomocnicze.Minuty2Time(czasPracy);
				report.ReportParameters["PPodstawowaZLh"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaPPodstawowaZL);
				report.ReportParameters["PPodstawowaZL"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaPPodstawowaZL);
				report.ReportParameters["PPodstawowaEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaPPodstawowaWaluta);
				// A zero top-up prints "-" instead of a formatted number, so the parameter holds
				// either a string or the formatted amount. Per-diem and lodging amounts further
				// down use the same rule.
				report.ReportParameters["DodatekZL"].Value = calosc.kwotaDodatekWyrownanieZL == 0 ? "-" : Pomocnicze.ObjectToLDouble(calosc.kwotaDodatekWyrownanieZL);
				report.ReportParameters["DodatekEuro"].Value = calosc.kwotaDodatekWyrownanieWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(calosc.kwotaDodatekWyrownanieWaluta);
				// The total before deductions adds the base top-up and its four supplements
				// (overtime at 25% and 50%, NiS, night) in the foreign currency.
				report.ReportParameters["RazemBezOdliczenEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieWaluta + calosc.kwotaWyrownanieWalutaN25 + calosc.kwotaWyrownanieWalutaN50 + calosc.kwotaWyrownanieWalutaNiS + calosc.kwotaWyrownanieWalutaNocne);
				report.ReportParameters["StawkaMilogPodstawowa"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieWaluta);
				report.ReportParameters["StawkaMilogOst"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieOstatecznieWaluta);
				report.ReportParameters["KwotaMilogEuroBezOdl"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownaniePomnStawkaWaluta);
				report.ReportParameters["LaczneOdlKwotoweEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.pomnKwotyOstWaluta);
				report.ReportParameters["KwotaMilogOstEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieOstatecznieWaluta);
				report.ReportParameters["KwotaMilogOstatecznieZL"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieOstatecznieZL);
				report.ReportParameters["Nadgodziny50Euro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieWalutaN50);
				report.ReportParameters["Nadgodziny25Euro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieWalutaN25);
				report.ReportParameters["NiSEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieWalutaNiS);
				report.ReportParameters["NocneEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaWyrownanieWalutaNocne);
				report.ReportParameters["Nadgodziny50Czas"].Value = Pomocnicze.Minuty2Time(calosc.czasPracyMinutyN50);
				report.ReportParameters["Nadgodziny25Czas"].Value = Pomocnicze.Minuty2Time(calosc.czasPracyMinutyN25);
				report.ReportParameters["NocneCzas"].Value = Pomocnicze.Minuty2Time(calosc.czasPracyNocne);
				report.ReportParameters["NiSCzas"].Value = Pomocnicze.Minuty2Time(calosc.czasPracyNiS);
				report.ReportParameters["AmplitudaCzas"].Value = Pomocnicze.Minuty2Time(calosc.amplituda);
				report.ReportParameters["Nadgodziny50StawkaEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieWalutaN50);
				report.ReportParameters["Nadgodziny25StawkaEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieWalutaN25);
				report.ReportParameters["NiSStawkaEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieWalutaNiS);
				report.ReportParameters["NocneStawkaEuro"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaWyrownanieWalutaNocne);

				report.ReportParameters["DietyNAPIS"].Value = "diety";
				report.ReportParameters["NoclegiNAPIS"].Value = "ryczałty za nocleg";
				// Ost values are the final per-diem and lodging amounts in euro. The Info
				// parameters below show the amounts and rates before that final step.
				report.ReportParameters["DietyEuro"].Value = calosc.kwotaDietyOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(calosc.kwotaDietyOstWaluta);
				report.ReportParameters["NoclegEuro"].Value = calosc.kwotaNoclegOstWaluta == 0 ? "-" : Pomocnicze.ObjectToLDouble(calosc.kwotaNoclegOstWaluta);
				report.ReportParameters["StawkaMilogOdlDiety"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaDietyOstWaluta);
				report.ReportParameters["StawkaMilogOdliczenieNocleg"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaNoclegOstWaluta);
				report.ReportParameters["KwotaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaDietyWaluta);
				report.ReportParameters["KwotaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(calosc.kwotaNoclegWaluta);
				report.ReportParameters["StawkaDietyEuroInfo"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaDietyWaluta);
				report.ReportParameters["StawkaNoclegEuroInfo"].Value = Pomocnicze.ObjectToLDouble(calosc.stawkaNoclegWaluta);

				// Options 2, 4 and 5 embed the configured KwotaNiemcyDietyPomn amount, formatted
				// by ObjectToString, in the per-diem text.
				switch (flagaDiety) {
					case 1:
						report.ReportParameters["OpisDiety"].Value = "pomniejsz całość, wg stawki godzinowej";
						break;
					case 2:
						report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a " + Pomocnicze.ObjectToString(Settings.Default.KwotaNiemcyDietyPomn) + " euro, wg stawki godzinowej";
						break;
					case 3:
						report.ReportParameters["OpisDiety"].Value = "pomniejsz całość miesięcznie";
						break;
					case 4:
						report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a " + Pomocnicze.ObjectToString(Settings.Default.KwotaNiemcyDietyPomn) + " euro, miesięcznie";
						break;
					case 5:
						report.ReportParameters["OpisDiety"].Value = "pomniejsz o różnicę pomiędzy dietą a 1/30 " + Pomocnicze.ObjectToString(Settings.Default.KwotaNiemcyDietyPomn) + " euro za każdy dzień wypłaconej diety";
						break;
					case 0:
						report.ReportParameters["OpisDiety"].Value = "nie pomniejszaj";
						break;
					default:
						report.ReportParameters["OpisDiety"].Value = "nie pomniejszaj";
						break;
				}

				// The lodging codes do not mean the same as the per-diem codes. Here 1 is the
				// monthly difference and 4 the whole amount by hourly rate, while for per-diem 1
				// is the whole amount by hourly rate and 4 the monthly difference.
				switch (flagaNoclegi) {
					case 1:
						report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Settings.Default.kwotaNiemcyNoclegiPomn) + " euro miesięcznie";
						break;
					case 2:
						report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a " + Pomocnicze.ObjectToString(Settings.Default.kwotaNiemcyNoclegiPomn) + " euro, wg stawki godzinowej";
						break;
					case 3:
						report.ReportParameters["OpisNocleg"].Value = "pomniejsz całość miesięcznie";
						break;
					case 4:
						report.ReportParameters["OpisNocleg"].Value = "pomniejsz całość, wg stawki godzinowej";
						break;
					case 5:
						report.ReportParameters["OpisNocleg"].Value = "pomniejsz o różnicę pomiędzy ryczałtem a 1/30 " + Pomocnicze.ObjectToString(Settings.Default.kwotaNiemcyNoclegiPomn) + " euro za każdy dzień wypłaconego noclegu";
						break;
					case 0:
						report.ReportParameters["OpisNocleg"].Value = "nie pomniejszaj";
						break;
					default:
						report.ReportParameters["OpisNocleg"].Value = "nie pomniejszaj";
						break;
				}
			}

			return report;
		}
	}
}
