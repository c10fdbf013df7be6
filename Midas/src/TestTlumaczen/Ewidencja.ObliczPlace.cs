/*
 * Computes one month's gross pay from a TabelaMiesiaca whose amounts are in minutes, except three
 * sick-leave day counts, while appending a text breakdown to raportPlacowy and copying hour totals
 * into wyplataRaport. The month table is filled when requested, then daneDoPrzeliczen is prepared
 * for the date range and given the norm, and it supplies the per-hour and per-day rates used
 * later. Minute amounts become whole hours by integer division by 60 before each multiplication.
 * Pay grows as one running total through base pay, sick leave, overtime, extras, bonus, paid
 * absence and leave, and the total is returned and printed last.
 */
namespace TestTlumaczen {
	public partial class Ewidencja {
		/// <summary>
		/// start and stop go to both preparation calls. jestTabelaMiesiaca only decides whether
		/// WypelnijTabeleMiesiaca runs first, and all later arithmetic reads the tabelaMiesiaca
		/// argument. Besides returning the pay, the method writes to raportPlacowy, wyplataRaport
		/// and daneDoPrzeliczen, and it changes nadgodzinyDyzur100 and nadgodzinyDyzur50 on
		/// tabelaMiesiaca.
		/// </summary>
		public double ObliczPlace(System.DateTime start, System.DateTime stop, bool jestTabelaMiesiaca, TabelaMiesiaca tabelaMiesiaca) {
			// Running total in currency units. Each later step adds or subtracts one component and
			// prints the same amount to the report.
			double placa = 0;
			if (!jestTabelaMiesiaca) {
				this.WypelnijTabeleMiesiaca(start, stop);
			}
			// The table's norma is assigned after PrzygotujDaneDoPrzeliczen and before
			// UstawWskazniki, so that call runs with this month's norma in place.
			this.PrzygotujDaneDoPrzeliczen(start, stop);
			this.daneDoPrzeliczen.norma = tabelaMiesiaca.norma;
			this.daneDoPrzeliczen.UstawWskazniki();
			// Minutes of the norm left for paid base work: the norm minus every compensation taken
			// for overtime and duty, and minus three kinds of leave. For example, a norm of 9600
			// with 480 minutes of annual leave gives 9120, which later becomes 152 hours. The
			// value is not clamped, so it goes negative when the deductions exceed the norm.
			int normaSkorygowana = tabelaMiesiaca.norma - tabelaMiesiaca.rekompensataNadgodziny100 - tabelaMiesiaca.rekompensataNadgodziny50 - tabelaMiesiaca.rekompensataDyzur100 - tabelaMiesiaca.rekompensataDyzur50 - tabelaMiesiaca.urlopWypoczynkowy - tabelaMiesiaca.urlopOkolicznosciowy - tabelaMiesiaca.urlopBezplatny;
			// Sums the four overtime fields as they are on entry. The two duty fields are
			// overwritten further down, after this total has already been taken.
			int sumaNadgodzin = tabelaMiesiaca.nadgodziny100 + tabelaMiesiaca.nadgodziny50 + tabelaMiesiaca.nadgodzinyDyzur100 + tabelaMiesiaca.nadgodzinyDyzur50;
			// Integer division drops leftover minutes, so 9630 minutes show as 160. Formatting an
			// int with "0.00" prints it with two zero decimals.
			int normaGodziny = tabelaMiesiaca.norma / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Norma: ",
				normaGodziny.ToString("0.00"),
				" \n"
			});
			int normaSkorygowanaGodziny = normaSkorygowana / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Norma skorygowana (pełna): ",
				normaSkorygowanaGodziny.ToString("0.00"),
				" \n"
			});
			int pracaGodziny = tabelaMiesiaca.praca / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Suma pracy: ",
				pracaGodziny.ToString("0.00"),
				" \n"
			});
			int nocneGodziny = tabelaMiesiaca.nocne / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tw tym praca nocna: ",
				nocneGodziny.ToString("0.00"),
				" \n"
			});
			int swiateczneGodziny = tabelaMiesiaca.swiatecznoNiedzielne / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tw tym praca w niedzielę i święta: ",
				swiateczneGodziny.ToString("0.00"),
				" \n"
			});
			// Heading only; the entries after it are each indented with a tab.
			this.raportPlacowy += "Praca inna:  \n";
			int nadgodziny50Godziny = tabelaMiesiaca.nadgodziny50 / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tnadgodziny dobowe nieodebrane 50: ",
				nadgodziny50Godziny.ToString("0.00"),
				"\n"
			});
			int nadgodziny100Godziny = tabelaMiesiaca.nadgodziny100 / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tnadgodziny dobowe nieodebrane 100: ",
				nadgodziny100Godziny.ToString("0.00"),
				"\n"
			});
			// This entry ends with extra line breaks, which leave blank lines before the duty
			// entries.
			int sredniookresoweGodziny = tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tnadgodziny średniookresowe: ",
				sredniookresoweGodziny.ToString("0.00"),
				"\n \n \n"
			});
			int dyzur50Godziny = tabelaMiesiaca.dyzur50 / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tdyzur 50: ",
				dyzur50Godziny.ToString("0.00"),
				"\n"
			});
			int dyzur100Godziny = tabelaMiesiaca.dyzur100 / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tdyzur 100: ",
				dyzur100Godziny.ToString("0.00"),
				"\n \n"
			});
			int urlopWypoczynkowyGodziny = tabelaMiesiaca.urlopWypoczynkowy / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\turlop wypoczynkowy: ",
				urlopWypoczynkowyGodziny.ToString("0.00"),
				"\n"
			});
			int urlopOkolicznosciowyGodziny = tabelaMiesiaca.urlopOkolicznosciowy / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\turlop okolicznosciowy: ",
				urlopOkolicznosciowyGodziny.ToString("0.00"),
				"\n"
			});
			int urlopBezplatnyGodziny = tabelaMiesiaca.urlopBezplatny / 60;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\turlop bezpłatny: ",
				urlopBezplatnyGodziny.ToString("0.00"),
				"\n"
			});
			// Sick leave is counted in days, not minutes, so the three sick counts are printed
			// without dividing by 60.
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tchorobowe 100: ",
				tabelaMiesiaca.chorobowe100Dni.ToString("0.00"),
				"\n"
			});
			int chorobowe80 = tabelaMiesiaca.chorobowe80Dni;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tchorobowe 80: ",
				chorobowe80.ToString("0.00"),
				"\n"
			});
			int chorobowe70 = tabelaMiesiaca.chorobowe70Dni;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tchorobowe 70: ",
				chorobowe70.ToString("0.00"),
				"\n \n"
			});
			// wyplataRaport gets the same whole-hour figures as the text report. Only the three
			// sick-leave fields hold day counts.
			this.wyplataRaport.norma = tabelaMiesiaca.norma / 60;
			this.wyplataRaport.normaSkorygowana = normaSkorygowana / 60;
			this.wyplataRaport.godzinyNocne = tabelaMiesiaca.nocne / 60;
			this.wyplataRaport.godzinySwiateczne = tabelaMiesiaca.swiatecznoNiedzielne / 60;
			this.wyplataRaport.nadgodziny50nieodrobione = tabelaMiesiaca.nadgodziny50 / 60;
			this.wyplataRaport.nadgodziny100nieodrobione = tabelaMiesiaca.nadgodziny100 / 60;
			this.wyplataRaport.godzinySrednioOkresowe = tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60;
			this.wyplataRaport.dyzur100nieodrobiony = tabelaMiesiaca.dyzur100 / 60;
			this.wyplataRaport.dyzur50nieodrobiony = tabelaMiesiaca.dyzur50 / 60;
			this.wyplataRaport.urlopWypoczynkowy = tabelaMiesiaca.urlopWypoczynkowy / 60;
			this.wyplataRaport.urlopOkolicznosciowy = tabelaMiesiaca.urlopOkolicznosciowy / 60;
			this.wyplataRaport.dniChorobowe100 = tabelaMiesiaca.chorobowe100Dni;
			this.wyplataRaport.dniChorobowe80 = tabelaMiesiaca.chorobowe80Dni;
			this.wyplataRaport.dniChorobowe70 = tabelaMiesiaca.chorobowe70Dni;
			// Base pay is the whole hours of the corrected norm times three hourly rates: base
			// salary, function allowance and seniority allowance. With 152 hours and rates of 40,
			// 5 and 3, this adds 6080, 760 and 456.
			placa += (double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH;
			placa += (double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.dodatekFunkcyjnyPerH;
			placa += (double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.dodatekStazowyPerH;
			// The hour count is an int placed in an object array, so it prints without decimals.
			// The amount uses "0.00".
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"Wynagrodzenie zasadnicze: ",
				normaSkorygowana / 60,
				" godzin: ",
				((double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"Dodatek funkcjny: ",
				normaSkorygowana / 60,
				" godzin: ",
				((double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.dodatekFunkcyjnyPerH).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"Dodatek stazowy: ",
				normaSkorygowana / 60,
				" godzin: ",
				((double)(normaSkorygowana / 60) * this.daneDoPrzeliczen.dodatekStazowyPerH).ToString("0.00"),
				"\n"
			});
			// Sick days are first taken back at the per-day deduction rates of base salary and
			// function allowance, at 100, 80 or 70 percent. They are then paid at
			// zaDzienChorobowego with the same percentages. With 2 days at 80, deduction rates of
			// 100 and 20 and a sick rate of 90, this subtracts 192 and later adds 144.
			placa -= (double)tabelaMiesiaca.chorobowe100Dni * this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe;
			placa -= (double)tabelaMiesiaca.chorobowe100Dni * this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe;
			placa -= (double)tabelaMiesiaca.chorobowe80Dni * this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe * 0.8;
			placa -= (double)tabelaMiesiaca.chorobowe80Dni * this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe * 0.8;
			placa -= (double)tabelaMiesiaca.chorobowe70Dni * this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe * 0.7;
			placa -= (double)tabelaMiesiaca.chorobowe70Dni * this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe * 0.7;
			this.raportPlacowy += "Za dni chorobowego (odliczenie): \n";
			// The report prints one combined deduction per percentage. Summing the two rates gives
			// the same amount as the two separate subtractions above.
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 100: ",
				tabelaMiesiaca.chorobowe100Dni.ToString(),
				" dni: -",
				((double)tabelaMiesiaca.chorobowe100Dni * (this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe)).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 80: ",
				tabelaMiesiaca.chorobowe80Dni.ToString(),
				" dni: -",
				((double)tabelaMiesiaca.chorobowe80Dni * (this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe) * 0.8).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 70: ",
				tabelaMiesiaca.chorobowe70Dni.ToString(),
				" dni: -",
				((double)tabelaMiesiaca.chorobowe70Dni * (this.daneDoPrzeliczen.wynagrodzenieZasadniczeDoOdliczaniaZaChorobe + this.daneDoPrzeliczen.dodatekFunkcyjnyDoOdliczaniaZaChorobe) * 0.7).ToString("0.00"),
				"\n"
			});
			placa += (double)tabelaMiesiaca.chorobowe100Dni * this.daneDoPrzeliczen.zaDzienChorobowego;
			placa += (double)tabelaMiesiaca.chorobowe80Dni * this.daneDoPrzeliczen.zaDzienChorobowego * 0.8;
			placa += (double)tabelaMiesiaca.chorobowe70Dni * this.daneDoPrzeliczen.zaDzienChorobowego * 0.7;
			this.raportPlacowy += "Płaca za dni chorobowego: \n";
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 100: ",
				tabelaMiesiaca.chorobowe100Dni.ToString(),
				" dni: +",
				((double)tabelaMiesiaca.chorobowe100Dni * this.daneDoPrzeliczen.zaDzienChorobowego).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 80: ",
				tabelaMiesiaca.chorobowe80Dni.ToString(),
				" dni: +",
				((double)tabelaMiesiaca.chorobowe80Dni * this.daneDoPrzeliczen.zaDzienChorobowego * 0.8).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tChorobowe 70: ",
				tabelaMiesiaca.chorobowe70Dni.ToString(),
				" dni: +",
				((double)tabelaMiesiaca.chorobowe70Dni * this.daneDoPrzeliczen.zaDzienChorobowego * 0.7).ToString("0.00"),
				"\n"
			});
			// Every overtime minute counted in sumaNadgodzin earns the plain hourly rates once
			// more, and surcharges are added separately below. The report line sums the three
			// rates, so it equals the three additions.
			placa += (double)(sumaNadgodzin / 60) * this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH;
			placa += (double)(sumaNadgodzin / 60) * this.daneDoPrzeliczen.dodatekFunkcyjnyPerH;
			placa += (double)(sumaNadgodzin / 60) * this.daneDoPrzeliczen.dodatekStazowyPerH;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Nadgodziny (wszystkie)- ",
				(sumaNadgodzin / 60).ToString(),
				" godzin: ",
				((double)(sumaNadgodzin / 60) * (this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH + this.daneDoPrzeliczen.dodatekFunkcyjnyPerH + this.daneDoPrzeliczen.dodatekStazowyPerH)).ToString("0.00"),
				"\n"
			});
			// From here on, duty overtime equals dyzur100 and dyzur50. This overwrites fields on
			// tabelaMiesiaca after sumaNadgodzin was taken, so the two steps work from different
			// duty figures.
			tabelaMiesiaca.nadgodzinyDyzur100 = tabelaMiesiaca.dyzur100;
			tabelaMiesiaca.nadgodzinyDyzur50 = tabelaMiesiaca.dyzur50;
			// Only overtime not taken back as time off earns a surcharge. If compensation exceeds
			// the recorded amount, the result is negative and integer division truncates toward
			// zero, so -90 minutes gives -1 hour and lowers the pay.
			int nadgodziny100DoZaplaty = tabelaMiesiaca.nadgodziny100 - tabelaMiesiaca.rekompensataNadgodziny100;
			int nadgodziny50DoZaplaty = tabelaMiesiaca.nadgodziny50 - tabelaMiesiaca.rekompensataNadgodziny50;
			int dyzur100DoZaplaty = tabelaMiesiaca.nadgodzinyDyzur100 - tabelaMiesiaca.rekompensataDyzur100;
			int dyzur50DoZaplaty = tabelaMiesiaca.nadgodzinyDyzur50 - tabelaMiesiaca.rekompensataDyzur50;
			placa += (double)(nadgodziny100DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny100;
			placa += (double)(nadgodziny50DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny50;
			// Duty at 50 uses the nadgodziny50 surcharge rate and duty at 100 uses the
			// nadgodziny100 rate. Sunday and holiday hours also get the nadgodziny100 surcharge,
			// but their report line comes later, after the averaging-period block.
			placa += (double)(dyzur50DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny50;
			placa += (double)(dyzur100DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny100;
			placa += (double)(tabelaMiesiaca.swiatecznoNiedzielne / 60) * this.daneDoPrzeliczen.nadgodziny100;
			this.raportPlacowy += "Nadgodziny nieodebrane: \n";
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tNadgodziny 100- ",
				(nadgodziny100DoZaplaty / 60).ToString(),
				" godzin: ",
				((double)(nadgodziny100DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny100).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"\tNadgodziny 50- ",
				(nadgodziny50DoZaplaty / 60).ToString(),
				" godzin: ",
				((double)(nadgodziny50DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny50).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"  Nadgodziny dyzur 100- ",
				(dyzur100DoZaplaty / 60).ToString(),
				" godzin: ",
				((double)(dyzur100DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny100).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"  Nadgodziny dyzur 50- ",
				(dyzur50DoZaplaty / 60).ToString(),
				" godzin: ",
				((double)(dyzur50DoZaplaty / 60) * this.daneDoPrzeliczen.nadgodziny50).ToString("0.00"),
				"\n"
			});
			// Averaging-period overtime has separate rates for worked-off and unworked minutes.
			// Each is truncated to whole hours on its own.
			placa += (double)(tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60) * this.daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione;
			placa += (double)(tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60) * this.daneDoPrzeliczen.nadgodzinySrednioOkresoweOdrobione;
			this.raportPlacowy += "Nadgodziny sredniookresowe: \n";
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"\tOdrobione- ",
				tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60,
				" godzin: ",
				((double)(tabelaMiesiaca.nadgodzinySredniookresoweOdrobione / 60) * this.daneDoPrzeliczen.nadgodzinySrednioOkresoweOdrobione).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"\tNieodrobione- ",
				tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60,
				" godzin: ",
				((double)(tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione / 60) * this.daneDoPrzeliczen.nadgodzinySrednioOkresoweNieodrobione).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new object[]
			{
				this.raportPlacowy,
				"  Nadgodziny swiateczne- ",
				tabelaMiesiaca.swiatecznoNiedzielne / 60,
				" godzin: ",
				((double)(tabelaMiesiaca.swiatecznoNiedzielne / 60) * this.daneDoPrzeliczen.nadgodziny100).ToString("0.00"),
				"\n"
			});
			// Night hours add a supplement at the godzinyNocne hourly rate from daneDoPrzeliczen,
			// on top of whatever those hours already earned above.
			placa += (double)(tabelaMiesiaca.nocne / 60) * this.daneDoPrzeliczen.godzinyNocne;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				" Godziny nocne: ",
				((double)(tabelaMiesiaca.nocne / 60) * this.daneDoPrzeliczen.godzinyNocne).ToString("0.00"),
				"\n"
			});
			// Hours in hard conditions add their own hourly supplement in the same way.
			placa += (double)(tabelaMiesiaca.pracaWTrudnychWarunkach / 60) * this.daneDoPrzeliczen.pracaWTrudnychWarunkach;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Praca w trudnych warunkach: ",
				((double)(tabelaMiesiaca.pracaWTrudnychWarunkach / 60) * this.daneDoPrzeliczen.pracaWTrudnychWarunkach).ToString("0.00"),
				"\n"
			});
			// The bonus is added as a flat amount before NieobecnoscZPrawemDoWynagrodzenia is
			// called, so the running total passed to that call includes every component up to
			// here.
			placa += this.daneDoPrzeliczen.premia;
			// The absence rate below reads bazaDoNieobecnosciZPrawemDoWynagrodzenia from
			// daneDoPrzeliczen after this call has run.
			this.daneDoPrzeliczen.NieobecnoscZPrawemDoWynagrodzenia(placa);
			// The hourly rate is bazaDoNieobecnosciZPrawemDoWynagrodzenia divided by whole divisor
			// hours, where the divisor is normaSkorygowana minus paid absence plus unworked
			// averaging-period overtime plus unexcused absence, in minutes, then divided by 60 and
			// truncated. For example, 9600 - 480 + 0 + 0 = 9120 minutes gives 152 hours, and a
			// base of 7600 gives 50 per hour. Below 60 minutes the divisor becomes 0 hours and the
			// rate 0. The absence itself is paid in whole hours, like the other components.
			int godzinyDoStawki = (normaSkorygowana - tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia + tabelaMiesiaca.nadgodzinySredniookresoweNieodrobione + tabelaMiesiaca.nieobecnoscNieusprawiedliwiona) / 60;
			double stawkaNieobecnosci = (godzinyDoStawki > 0) ? (this.daneDoPrzeliczen.bazaDoNieobecnosciZPrawemDoWynagrodzenia / (double)godzinyDoStawki) : 0.0;
			placa += (double)(tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia / 60) * stawkaNieobecnosci;
			// The field is overwritten with the per-hour rate just computed, and the next line
			// copies that rate into skladnikiZaUrlopOkolicznociowy. Both assignments must come
			// before the leave pay below, which reads that copy.
			this.daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia = stawkaNieobecnosci;
			this.daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy = this.daneDoPrzeliczen.nieobecnoscZPrawemDoWynagrodzenia;
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Nieobecność z prawem do wynagrodzenia: ",
				((double)(tabelaMiesiaca.nieobecnoscZPrawemDoWynagrodzenia / 60) * stawkaNieobecnosci).ToString("0.00"),
				"\n"
			});
			// Each leave hour is paid at the three fixed hourly rates plus a variable part:
			// zmienneSkladnikiUrlopowe for annual leave and the absence rate for occasional leave.
			// With 8 hours, rates of 40, 5 and 3, and a variable part of 10, annual leave adds 8
			// times 58, which is 464.
			placa += (double)(tabelaMiesiaca.urlopWypoczynkowy / 60) * (this.daneDoPrzeliczen.zmienneSkladnikiUrlopowe + this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH + this.daneDoPrzeliczen.dodatekFunkcyjnyPerH + this.daneDoPrzeliczen.dodatekStazowyPerH);
			placa += (double)(tabelaMiesiaca.urlopOkolicznosciowy / 60) * (this.daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy + this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH + this.daneDoPrzeliczen.dodatekFunkcyjnyPerH + this.daneDoPrzeliczen.dodatekStazowyPerH);
			// The report splits each leave payment into its fixed part and its variable part.
			// Together the two lines equal the amount added above.
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Stałe składniki urlopowe (wypoczynkowy)- ",
				(tabelaMiesiaca.urlopWypoczynkowy / 60).ToString(),
				" godzin: ",
				((double)(tabelaMiesiaca.urlopWypoczynkowy / 60) * (this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH + this.daneDoPrzeliczen.dodatekStazowyPerH + this.daneDoPrzeliczen.dodatekFunkcyjnyPerH)).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Zmienne składniki urlopowe (wypoczynkowy)- ",
				(tabelaMiesiaca.urlopWypoczynkowy / 60).ToString(),
				" godzin: ",
				((double)(tabelaMiesiaca.urlopWypoczynkowy / 60) * this.daneDoPrzeliczen.zmienneSkladnikiUrlopowe).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Stałe składniki urlopowe (okolicznosciowy)- ",
				(tabelaMiesiaca.urlopOkolicznosciowy / 60).ToString(),
				" godzin: ",
				((double)(tabelaMiesiaca.urlopOkolicznosciowy / 60) * (this.daneDoPrzeliczen.wynagrodzenieZasadniczePerH + this.daneDoPrzeliczen.dodatekStazowyPerH + this.daneDoPrzeliczen.dodatekFunkcyjnyPerH)).ToString("0.00"),
				"\n"
			});
			this.raportPlacowy = string.Concat(new string[]
			{
				this.raportPlacowy,
				"Zmienne składniki urlopowe (okolicznosciowy) - ",
				(tabelaMiesiaca.urlopOkolicznosciowy / 60).ToString(),
				" godzin: ",
				((double)(tabelaMiesiaca.urlopOkolicznosciowy / 60) * this.daneDoPrzeliczen.skladnikiZaUrlopOkolicznociowy).ToString("0.00"),
				"\n"
			});
			// The bonus line repeats the flat amount already included in placa.
			this.raportPlacowy = this.raportPlacowy + "Premia: " + this.daneDoPrzeliczen.premia.ToString("0.00") + "\n";
			// This total line shows the same value the method returns, and it is the last text
			// appended to raportPlacowy.
			this.raportPlacowy = this.raportPlacowy + "Ogółem: " + placa.ToString("0.00") + "\n";
			return placa;
		}
	}
}
