/*
 * Copies the contents of a WindowPIT11 form into one of four report objects, one static method per
 * report type. Each method creates a fresh report, writes every value into its ReportParameters
 * collection by string key and returns it. Data flows one way, from the window's text boxes, check
 * boxes, date picker and krajPIT object into the report, and no state is shared between calls. The
 * first two methods use one key numbering and also print the start and stop dates. The v20 and v21
 * methods use a shifted numbering, ignore start and stop, and add a CzyNIP flag plus a choice
 * between Parameter8 and Parameter9 driven by win.czyOsFiz. All four must run on the thread that
 * owns win's controls, because WPF dependency properties such as Text and IsChecked check thread
 * access.
 */
using System;

using System.Security.Cryptography.X509Certificates;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Threading;


namespace Midas
{
	partial class Reports
	{
		/// <summary>
		/// Builds the report whose keys follow the window's own numbering: each txtNN box feeds
		/// ParameterNN with the same NN, so txt36 goes to Parameter36 and txt80 to Parameter80.
		/// Text values are passed as typed, with no trimming, parsing or validation, so an empty
		/// box yields an empty string in the report. rok is stored as an int, while start and stop
		/// become formatted strings.
		/// </summary>
		public static ReportPIT11 GenerujReportPIT11(WindowPIT11 win, int rok, DateTime start, DateTime stop)
		{
			// A new report instance is created on each call, so the caller owns the result and
			// repeated calls never see each other's values.
			ReportPIT11 report = new ReportPIT11();
			// Every key used below must name a parameter the report class declares. The keys are
			// plain strings, so a misspelt key is caught only at run time, not by the compiler.
			report.ReportParameters["ROK"].Value = rok;

			//	pierwsza strona
			report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
			// The custom format dd-MM-yyyy pads the day and month to two digits and the year to
			// four, joined by hyphens, so the third day of the ninth month prints as 03-09
			// followed by the four-digit year. These two lines are the only place this method uses
			// start and stop.
			report.ReportParameters["Parameter4"].Value = start.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter5"].Value = stop.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter6"].Value = win.txtUrzadSkarbowy.Text;

			// IsChecked is a nullable bool, so .Value throws InvalidOperationException if a box is
			// in its indeterminate state. The pairs 7_1/7_2 and 8_1/8_2 each receive two
			// independent flags, so nothing here stops both or neither from being true.
			report.ReportParameters["Parameter7_1"].Value = win.chbPierwszyRaz.IsChecked.Value;
			report.ReportParameters["Parameter7_2"].Value = win.chbKorekta.IsChecked.Value;
			report.ReportParameters["Parameter8_1"].Value = win.chbNieFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter8_2"].Value = win.chbFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter9"].Value = win.txtIDPlatnika.Text;
			// Parameter20 takes the NIP when one is typed and falls back to PESEL otherwise. The
			// test is an exact comparison with the empty string, so a NIP box holding only spaces
			// counts as filled and wins over the PESEL box. In this layout nothing records which
			// of the two numbers was chosen.
			if (win.txtNIPPrac.Text == "") {
				report.ReportParameters["Parameter20"].Value = win.txtPeselPrac.Text;
			} else {
				report.ReportParameters["Parameter20"].Value = win.txtNIPPrac.Text;
			}
			
			report.ReportParameters["Parameter21"].Value = win.txtNazwiskoPrac.Text;
			report.ReportParameters["Parameter22"].Value = win.txtPierwszeImie.Text;
			// SelectedDate is a nullable DateTime, and .Value throws InvalidOperationException
			// when no date is picked, so a birth date is required before this report can be built.
			// It uses the same dd-MM-yyyy format as the period dates.
			report.ReportParameters["Parameter23"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
			// Reads the full country name from the window's krajPIT object, which must be non-null
			// here or the call fails with NullReferenceException.
			report.ReportParameters["Parameter25"].Value = win.krajPIT.pelnaNazwa;
			report.ReportParameters["Parameter26"].Value = win.txtWojewodztwoPrac.Text;
			report.ReportParameters["Parameter27"].Value = win.txtPowiatPrac.Text;
			report.ReportParameters["Parameter28"].Value = win.txtGminaPrac.Text;
			report.ReportParameters["Parameter29"].Value = win.txtUlicaPrac.Text;
			report.ReportParameters["Parameter30"].Value = win.txtNrDomuPrac.Text;
			report.ReportParameters["Parameter31"].Value = win.txtNrLokaluPrac.Text;
			report.ReportParameters["Parameter32"].Value = win.txtMiejscowoscPrac.Text;
			report.ReportParameters["Parameter33"].Value = win.txtKodPocztowyPrac.Text;
			report.ReportParameters["Parameter34"].Value = win.txtPocztaPrac.Text;

			// The assignment order 1, 3, 2, 4 has no effect on the result, because each value
			// lands under its own key. What matters is the pairing of each check box with its
			// suffix, which these four lines fix.
			report.ReportParameters["Parameter35_1"].Value = win.chbJedenStosunekPracy.IsChecked.Value;
			report.ReportParameters["Parameter35_3"].Value = win.chbJedenStosunekPracyPodw.IsChecked.Value;
			report.ReportParameters["Parameter35_2"].Value = win.chbWiecejStosunkowPracy.IsChecked.Value;
			report.ReportParameters["Parameter35_4"].Value = win.chbWiecejStosunkowPracyPodw.IsChecked.Value;

			// From here through Parameter80 the mapping is one to one by number, which lets the
			// window's control names double as parameter keys in this layout.
			report.ReportParameters["Parameter36"].Value = win.txt36.Text;
			report.ReportParameters["Parameter37"].Value = win.txt37.Text;
			report.ReportParameters["Parameter38"].Value = win.txt38.Text;
			report.ReportParameters["Parameter39"].Value = win.txt39.Text;
			report.ReportParameters["Parameter40"].Value = win.txt40.Text;
			report.ReportParameters["Parameter41"].Value = win.txt41.Text;
			report.ReportParameters["Parameter42"].Value = win.txt42.Text;
			report.ReportParameters["Parameter43"].Value = win.txt43.Text;
			report.ReportParameters["Parameter44"].Value = win.txt44.Text;
			report.ReportParameters["Parameter45"].Value = win.txt45.Text;
			report.ReportParameters["Parameter46"].Value = win.txt46.Text;
			report.ReportParameters["Parameter47"].Value = win.txt47.Text;
			report.ReportParameters["Parameter48"].Value = win.txt48.Text;
			report.ReportParameters["Parameter49"].Value = win.txt49.Text;
			report.ReportParameters["Parameter50"].Value = win.txt50.Text;
			report.ReportParameters["Parameter51"].Value = win.txt51.Text;
			report.ReportParameters["Parameter52"].Value = win.txt52.Text;
			report.ReportParameters["Parameter53"].Value = win.txt53.Text;
			report.ReportParameters["Parameter54"].Value = win.txt54.Text;
			report.ReportParameters["Parameter55"].Value = win.txt55.Text;
			report.ReportParameters["Parameter56"].Value = win.txt56.Text;
			report.ReportParameters["Parameter57"].Value = win.txt57.Text;
			report.ReportParameters["Parameter58"].Value = win.txt58.Text;
			report.ReportParameters["Parameter59"].Value = win.txt59.Text;
			report.ReportParameters["Parameter60"].Value = win.txt60.Text;
			report.ReportParameters["Parameter61"].Value = win.txt61.Text;
			report.ReportParameters["Parameter62"].Value = win.txt62.Text;
			report.ReportParameters["Parameter63"].Value = win.txt63.Text;
			report.ReportParameters["Parameter64"].Value = win.txt64.Text;
			report.ReportParameters["Parameter65"].Value = win.txt65.Text;
			report.ReportParameters["Parameter66"].Value = win.txt66.Text;
			report.ReportParameters["Parameter67"].Value = win.txt67.Text;
			report.ReportParameters["Parameter68"].Value = win.txt68.Text;
			report.ReportParameters["Parameter69"].Value = win.txt69.Text;
			report.ReportParameters["Parameter70"].Value = win.txt70.Text;
			report.ReportParameters["Parameter71"].Value = win.txt71.Text;
			report.ReportParameters["Parameter72"].Value = win.txt72.Text;
			report.ReportParameters["Parameter73"].Value = win.txt73.Text;
			report.ReportParameters["Parameter74"].Value = win.txt74.Text;
			report.ReportParameters["Parameter75"].Value = win.txt75.Text;
			report.ReportParameters["Parameter76"].Value = win.txt76.Text;
			report.ReportParameters["Parameter77"].Value = win.txt77.Text;
			report.ReportParameters["Parameter78"].Value = win.txt78.Text;
			report.ReportParameters["Parameter79"].Value = win.txt79.Text;
			report.ReportParameters["Parameter80"].Value = win.txt80.Text;

			// Parameter81 and the yes/no pair 82_1/82_2 close the form. As with the other check
			// boxes, both flags are copied as they stand and may both be true or both false.
			report.ReportParameters["Parameter81"].Value = win.txt81.Text;
			report.ReportParameters["Parameter82_1"].Value = win.chb82yes.IsChecked.Value;
			report.ReportParameters["Parameter82_2"].Value = win.chb82no.IsChecked.Value;

			// Nothing has been rendered at this point; the returned object only carries the
			// parameter values set above.
			return report;
		}

		/// <summary>
		/// Same layout and numbering as GenerujReportPIT11.
		/// </summary>
		public static ReportPIT11_v19 GenerujReportPIT11_v19(WindowPIT11 win, int rok, DateTime start, DateTime stop)
		{
			// This body reads the same controls and writes the same keys as GenerujReportPIT11, so
			// a change to either mapping has to be made in both places to keep the two outputs in
			// step.
			ReportPIT11_v19 report = new ReportPIT11_v19();
			report.ReportParameters["ROK"].Value = rok;

			//	pierwsza strona
			report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
			// Same dd-MM-yyyy formatting of start and stop as the first builder; day and month are
			// zero-padded to two digits.
			report.ReportParameters["Parameter4"].Value = start.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter5"].Value = stop.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter6"].Value = win.txtUrzadSkarbowy.Text;

			report.ReportParameters["Parameter7_1"].Value = win.chbPierwszyRaz.IsChecked.Value;
			report.ReportParameters["Parameter7_2"].Value = win.chbKorekta.IsChecked.Value;
			report.ReportParameters["Parameter8_1"].Value = win.chbNieFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter8_2"].Value = win.chbFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter9"].Value = win.txtIDPlatnika.Text;
						
			// Same NIP-or-PESEL fallback as the first builder: an exact empty-string test on the
			// NIP box decides, and whitespace-only input counts as a NIP.
			if (win.txtNIPPrac.Text == "") {
				report.ReportParameters["Parameter20"].Value = win.txtPeselPrac.Text;
			} else {
				report.ReportParameters["Parameter20"].Value = win.txtNIPPrac.Text;
			}

			report.ReportParameters["Parameter21"].Value = win.txtNazwiskoPrac.Text;
			report.ReportParameters["Parameter22"].Value = win.txtPierwszeImie.Text;
			// Throws InvalidOperationException when the date picker has no selection, so this
			// report also cannot be produced without a birth date.
			report.ReportParameters["Parameter23"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter25"].Value = win.krajPIT.pelnaNazwa;
			report.ReportParameters["Parameter26"].Value = win.txtWojewodztwoPrac.Text;
			report.ReportParameters["Parameter27"].Value = win.txtPowiatPrac.Text;
			report.ReportParameters["Parameter28"].Value = win.txtGminaPrac.Text;
			report.ReportParameters["Parameter29"].Value = win.txtUlicaPrac.Text;
			report.ReportParameters["Parameter30"].Value = win.txtNrDomuPrac.Text;
			report.ReportParameters["Parameter31"].Value = win.txtNrLokaluPrac.Text;
			report.ReportParameters["Parameter32"].Value = win.txtMiejscowoscPrac.Text;
			report.ReportParameters["Parameter33"].Value = win.txtKodPocztowyPrac.Text;
			report.ReportParameters["Parameter34"].Value = win.txtPocztaPrac.Text;

			// The same four check boxes keep the same suffix pairing as the first builder, so each
			// flag appears under the same key in both outputs.
			report.ReportParameters["Parameter35_1"].Value = win.chbJedenStosunekPracy.IsChecked.Value;
			report.ReportParameters["Parameter35_3"].Value = win.chbJedenStosunekPracyPodw.IsChecked.Value;
			report.ReportParameters["Parameter35_2"].Value = win.chbWiecejStosunkowPracy.IsChecked.Value;
			report.ReportParameters["Parameter35_4"].Value = win.chbWiecejStosunkowPracyPodw.IsChecked.Value;

			// txtNN still maps to ParameterNN here; for example, txt57 fills Parameter57.
			report.ReportParameters["Parameter36"].Value = win.txt36.Text;
			report.ReportParameters["Parameter37"].Value = win.txt37.Text;
			report.ReportParameters["Parameter38"].Value = win.txt38.Text;
			report.ReportParameters["Parameter39"].Value = win.txt39.Text;
			report.ReportParameters["Parameter40"].Value = win.txt40.Text;
			report.ReportParameters["Parameter41"].Value = win.txt41.Text;
			report.ReportParameters["Parameter42"].Value = win.txt42.Text;
			report.ReportParameters["Parameter43"].Value = win.txt43.Text;
			report.ReportParameters["Parameter44"].Value = win.txt44.Text;
			report.ReportParameters["Parameter45"].Value = win.txt45.Text;
			report.ReportParameters["Parameter46"].Value = win.txt46.Text;
			report.ReportParameters["Parameter47"].Value = win.txt47.Text;
			report.ReportParameters["Parameter48"].Value = win.txt48.Text;
			report.ReportParameters["Parameter49"].Value = win.txt49.Text;
			report.ReportParameters["Parameter50"].Value = win.txt50.Text;
			report.ReportParameters["Parameter51"].Value = win.txt51.Text;
			report.ReportParameters["Parameter52"].Value = win.txt52.Text;
			report.ReportParameters["Parameter53"].Value = win.txt53.Text;
			report.ReportParameters["Parameter54"].Value = win.txt54.Text;
			report.ReportParameters["Parameter55"].Value = win.txt55.Text;
			report.ReportParameters["Parameter56"].Value = win.txt56.Text;
			report.ReportParameters["Parameter57"].Value = win.txt57.Text;
			report.ReportParameters["Parameter58"].Value = win.txt58.Text;
			report.ReportParameters["Parameter59"].Value = win.txt59.Text;
			report.ReportParameters["Parameter60"].Value = win.txt60.Text;
			report.ReportParameters["Parameter61"].Value = win.txt61.Text;
			report.ReportParameters["Parameter62"].Value = win.txt62.Text;
			report.ReportParameters["Parameter63"].Value = win.txt63.Text;
			report.ReportParameters["Parameter64"].Value = win.txt64.Text;
			report.ReportParameters["Parameter65"].Value = win.txt65.Text;
			report.ReportParameters["Parameter66"].Value = win.txt66.Text;
			report.ReportParameters["Parameter67"].Value = win.txt67.Text;
			report.ReportParameters["Parameter68"].Value = win.txt68.Text;
			report.ReportParameters["Parameter69"].Value = win.txt69.Text;
			report.ReportParameters["Parameter70"].Value = win.txt70.Text;
			report.ReportParameters["Parameter71"].Value = win.txt71.Text;
			report.ReportParameters["Parameter72"].Value = win.txt72.Text;
			report.ReportParameters["Parameter73"].Value = win.txt73.Text;
			report.ReportParameters["Parameter74"].Value = win.txt74.Text;
			report.ReportParameters["Parameter75"].Value = win.txt75.Text;
			report.ReportParameters["Parameter76"].Value = win.txt76.Text;
			report.ReportParameters["Parameter77"].Value = win.txt77.Text;
			report.ReportParameters["Parameter78"].Value = win.txt78.Text;
			report.ReportParameters["Parameter79"].Value = win.txt79.Text;
			report.ReportParameters["Parameter80"].Value = win.txt80.Text;

			// Parameter81 and the 82_1/82_2 flags are copied unchanged, with no check that exactly
			// one of the yes/no boxes is ticked.
			report.ReportParameters["Parameter81"].Value = win.txt81.Text;
			report.ReportParameters["Parameter82_1"].Value = win.chb82yes.IsChecked.Value;
			report.ReportParameters["Parameter82_2"].Value = win.chb82no.IsChecked.Value;

			return report;
		}


		/// <summary>
		/// Builds the newer layout, whose keys no longer match the control numbers. start and stop
		/// are accepted but never read, so the period dates do not appear in this report, and rok
		/// is the only value not taken from the window. Apart from the report type, the body is
		/// identical to GenerujReportPIT11_v21.
		/// </summary>
		public static ReportPIT11_v20 GenerujReportPIT11_v20(WindowPIT11 win, int rok, DateTime start, DateTime stop)
		{
			// A fresh instance is created on each call, as in the older builders.
			ReportPIT11_v20 report = new ReportPIT11_v20();
			report.ReportParameters["ROK"].Value = rok;

			//	pierwsza strona
			report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
			// The tax office name moves from Parameter6 to Parameter5 in this layout, and the two
			// check-box pairs shift down by one, to 6_x and 7_x.
			report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;

			report.ReportParameters["Parameter6_1"].Value = win.chbPierwszyRaz.IsChecked.Value;
			report.ReportParameters["Parameter6_2"].Value = win.chbKorekta.IsChecked.Value;
			report.ReportParameters["Parameter7_1"].Value = win.chbNieFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter7_2"].Value = win.chbFizyczny.IsChecked.Value;

			// Exactly one of Parameter8 and Parameter9 receives the payer identifier, chosen by
			// win.czyOsFiz: true routes it to Parameter9 and false to Parameter8, and this method
			// does not touch the other key. czyOsFiz is read on its own and is not compared with
			// chbFizyczny or chbNieFizyczny.
			if (win.czyOsFiz) {
				report.ReportParameters["Parameter9"].Value = win.txtIDPlatnika.Text;
			} else {
				report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
			}

			// Unlike the older layouts, the chosen identifier is paired with a CzyNIP flag, so the
			// report can tell which kind of number Parameter10 holds. An exactly empty NIP box
			// gives CzyNIP false with the PESEL, and any other content gives true with the NIP
			// text.
			if (win.txtNIPPrac.Text == "") {
				report.ReportParameters["CzyNIP"].Value = false;
				report.ReportParameters["Parameter10"].Value = win.txtPeselPrac.Text;
			} else {
				report.ReportParameters["CzyNIP"].Value = true;
				report.ReportParameters["Parameter10"].Value = win.txtNIPPrac.Text;
			}

			report.ReportParameters["Parameter11"].Value = win.txtNazwiskoPrac.Text;
			report.ReportParameters["Parameter12"].Value = win.txtPierwszeImie.Text;
			// A birth date is still required; with no selected date, .Value throws
			// InvalidOperationException before the report is returned.
			report.ReportParameters["Parameter13"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter14"].Value = win.krajPIT.pelnaNazwa;
			report.ReportParameters["Parameter15"].Value = win.txtWojewodztwoPrac.Text;
			report.ReportParameters["Parameter16"].Value = win.txtPowiatPrac.Text;
			report.ReportParameters["Parameter17"].Value = win.txtGminaPrac.Text;
			report.ReportParameters["Parameter18"].Value = win.txtUlicaPrac.Text;
			report.ReportParameters["Parameter19"].Value = win.txtNrDomuPrac.Text;
			report.ReportParameters["Parameter20"].Value = win.txtNrLokaluPrac.Text;
			report.ReportParameters["Parameter21"].Value = win.txtMiejscowoscPrac.Text;
			report.ReportParameters["Parameter22"].Value = win.txtKodPocztowyPrac.Text;
			report.ReportParameters["Parameter23"].Value = win.txtPocztaPrac.Text;

			// The employment check boxes keep their suffix pairing from the older layouts
			// (chbJedenStosunekPracy _1, chbJedenStosunekPracyPodw _3, chbWiecejStosunkowPracy _2,
			// chbWiecejStosunkowPracyPodw _4) but move from group 35 to group 24.
			report.ReportParameters["Parameter24_1"].Value = win.chbJedenStosunekPracy.IsChecked.Value;
			report.ReportParameters["Parameter24_3"].Value = win.chbJedenStosunekPracyPodw.IsChecked.Value;
			report.ReportParameters["Parameter24_2"].Value = win.chbWiecejStosunkowPracy.IsChecked.Value;
			report.ReportParameters["Parameter24_4"].Value = win.chbWiecejStosunkowPracyPodw.IsChecked.Value;

			// For txt36 through txt64 the key number is the control number minus 11, so txt36
			// fills Parameter25 and txt64 fills Parameter53.
			report.ReportParameters["Parameter25"].Value = win.txt36.Text;
			report.ReportParameters["Parameter26"].Value = win.txt37.Text;
			report.ReportParameters["Parameter27"].Value = win.txt38.Text;
			report.ReportParameters["Parameter28"].Value = win.txt39.Text;
			report.ReportParameters["Parameter29"].Value = win.txt40.Text;
			report.ReportParameters["Parameter30"].Value = win.txt41.Text;
			report.ReportParameters["Parameter31"].Value = win.txt42.Text;
			report.ReportParameters["Parameter32"].Value = win.txt43.Text;
			report.ReportParameters["Parameter33"].Value = win.txt44.Text;
			report.ReportParameters["Parameter34"].Value = win.txt45.Text;
			report.ReportParameters["Parameter35"].Value = win.txt46.Text;
			report.ReportParameters["Parameter36"].Value = win.txt47.Text;
			report.ReportParameters["Parameter37"].Value = win.txt48.Text;
			report.ReportParameters["Parameter38"].Value = win.txt49.Text;
			report.ReportParameters["Parameter39"].Value = win.txt50.Text;
			report.ReportParameters["Parameter40"].Value = win.txt51.Text;
			report.ReportParameters["Parameter41"].Value = win.txt52.Text;
			report.ReportParameters["Parameter42"].Value = win.txt53.Text;
			report.ReportParameters["Parameter43"].Value = win.txt54.Text;
			report.ReportParameters["Parameter44"].Value = win.txt55.Text;
			report.ReportParameters["Parameter45"].Value = win.txt56.Text;
			report.ReportParameters["Parameter46"].Value = win.txt57.Text;
			report.ReportParameters["Parameter47"].Value = win.txt58.Text;
			report.ReportParameters["Parameter48"].Value = win.txt59.Text;
			report.ReportParameters["Parameter49"].Value = win.txt60.Text;
			report.ReportParameters["Parameter50"].Value = win.txt61.Text;
			report.ReportParameters["Parameter51"].Value = win.txt62.Text;
			report.ReportParameters["Parameter52"].Value = win.txt63.Text;
			report.ReportParameters["Parameter53"].Value = win.txt64.Text;
			// The run breaks here: txt56nowy, a box the older builders never read, fills
			// Parameter56, and txt65 skips ahead to Parameter57.
			report.ReportParameters["Parameter56"].Value = win.txt56nowy.Text;
			report.ReportParameters["Parameter57"].Value = win.txt65.Text;
			// txt66 and txt67 fill Parameter54 and Parameter55, the two slots left between
			// Parameter53 and Parameter56, so every key from 25 to 70 is written exactly once.
			// Writing them after 56 and 57 changes nothing, since each key is independent.
			report.ReportParameters["Parameter54"].Value = win.txt66.Text;
			report.ReportParameters["Parameter55"].Value = win.txt67.Text;
			// From txt68 to txt80 the offset is 10, not 11, because of the inserted Parameter56.
			// For example, txt70 fills Parameter60 and txt80 fills Parameter70.
			report.ReportParameters["Parameter58"].Value = win.txt68.Text;
			report.ReportParameters["Parameter59"].Value = win.txt69.Text;
			report.ReportParameters["Parameter60"].Value = win.txt70.Text;
			report.ReportParameters["Parameter61"].Value = win.txt71.Text;
			report.ReportParameters["Parameter62"].Value = win.txt72.Text;
			report.ReportParameters["Parameter63"].Value = win.txt73.Text;
			report.ReportParameters["Parameter64"].Value = win.txt74.Text;
			report.ReportParameters["Parameter65"].Value = win.txt75.Text;
			report.ReportParameters["Parameter66"].Value = win.txt76.Text;
			report.ReportParameters["Parameter67"].Value = win.txt77.Text;
			report.ReportParameters["Parameter68"].Value = win.txt78.Text;
			report.ReportParameters["Parameter69"].Value = win.txt79.Text;
			report.ReportParameters["Parameter70"].Value = win.txt80.Text;

			// txt81 and the yes/no boxes keep their role but become Parameter71 and 72_1/72_2,
			// again an offset of 10 from the window's numbering.
			report.ReportParameters["Parameter71"].Value = win.txt81.Text;
			report.ReportParameters["Parameter72_1"].Value = win.chb82yes.IsChecked.Value;
			report.ReportParameters["Parameter72_2"].Value = win.chb82no.IsChecked.Value;

			// These two keys have no equivalent in the older layouts. They take txtImie and
			// txtNazwisko, which are separate controls from the txtPierwszeImie and
			// txtNazwiskoPrac boxes used for Parameter12 and Parameter11.
			report.ReportParameters["Parameter73"].Value = win.txtImie.Text;
			report.ReportParameters["Parameter74"].Value = win.txtNazwisko.Text;

			// The returned report carries values only; as in the other builders, nothing is
			// rendered here.
			return report;
		}


		/// <summary>
		/// Uses the same inputs, controls and keys as GenerujReportPIT11_v20; only the returned
		/// report type differs, and start and stop are ignored here too. Any change to the v20
		/// mapping has to be repeated here. Its offset table applies unchanged: minus 11 up to
		/// txt64, minus 10 from txt68, with txt56nowy, txt65, txt66 and txt67 placed by hand.
		/// </summary>
		public static ReportPIT11_v21 GenerujReportPIT11_v21(WindowPIT11 win, int rok, DateTime start, DateTime stop)
		{
			// A new instance is created on each call, so results from different calls never share
			// parameter values.
			ReportPIT11_v21 report = new ReportPIT11_v21();
			report.ReportParameters["ROK"].Value = rok;

			//	pierwsza strona
			report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
			// The tax office goes to Parameter5 and the flag pairs to 6_x and 7_x, exactly as in
			// v20.
			report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;

			report.ReportParameters["Parameter6_1"].Value = win.chbPierwszyRaz.IsChecked.Value;
			report.ReportParameters["Parameter6_2"].Value = win.chbKorekta.IsChecked.Value;
			report.ReportParameters["Parameter7_1"].Value = win.chbNieFizyczny.IsChecked.Value;
			report.ReportParameters["Parameter7_2"].Value = win.chbFizyczny.IsChecked.Value;

			// Same routing as v20: czyOsFiz true writes the payer identifier to Parameter9, false
			// to Parameter8, and the other key is left as the report has it.
			if (win.czyOsFiz) {
				report.ReportParameters["Parameter9"].Value = win.txtIDPlatnika.Text;
			} else {
				report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
			}

			// CzyNIP must stay in step with Parameter10: false with the PESEL when the NIP box is
			// exactly empty, and true with the NIP text otherwise.
			if (win.txtNIPPrac.Text == "") {
				report.ReportParameters["CzyNIP"].Value = false;
				report.ReportParameters["Parameter10"].Value = win.txtPeselPrac.Text;
			} else {
				report.ReportParameters["CzyNIP"].Value = true;
				report.ReportParameters["Parameter10"].Value = win.txtNIPPrac.Text;
			}

			report.ReportParameters["Parameter11"].Value = win.txtNazwiskoPrac.Text;
			report.ReportParameters["Parameter12"].Value = win.txtPierwszeImie.Text;
			// Needs a selected birth date; otherwise .Value throws InvalidOperationException.
			report.ReportParameters["Parameter13"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
			report.ReportParameters["Parameter14"].Value = win.krajPIT.pelnaNazwa;
			report.ReportParameters["Parameter15"].Value = win.txtWojewodztwoPrac.Text;
			report.ReportParameters["Parameter16"].Value = win.txtPowiatPrac.Text;
			report.ReportParameters["Parameter17"].Value = win.txtGminaPrac.Text;
			report.ReportParameters["Parameter18"].Value = win.txtUlicaPrac.Text;
			report.ReportParameters["Parameter19"].Value = win.txtNrDomuPrac.Text;
			report.ReportParameters["Parameter20"].Value = win.txtNrLokaluPrac.Text;
			report.ReportParameters["Parameter21"].Value = win.txtMiejscowoscPrac.Text;
			report.ReportParameters["Parameter22"].Value = win.txtKodPocztowyPrac.Text;
			report.ReportParameters["Parameter23"].Value = win.txtPocztaPrac.Text;

			// Same suffix pairing as v20; the write order does not matter because each flag has
			// its own key.
			report.ReportParameters["Parameter24_1"].Value = win.chbJedenStosunekPracy.IsChecked.Value;
			report.ReportParameters["Parameter24_3"].Value = win.chbJedenStosunekPracyPodw.IsChecked.Value;
			report.ReportParameters["Parameter24_2"].Value = win.chbWiecejStosunkowPracy.IsChecked.Value;
			report.ReportParameters["Parameter24_4"].Value = win.chbWiecejStosunkowPracyPodw.IsChecked.Value;

			// txt36 to txt64 map to Parameter25 to Parameter53, the control number minus 11; for
			// example, txt45 fills Parameter34.
			report.ReportParameters["Parameter25"].Value = win.txt36.Text;
			report.ReportParameters["Parameter26"].Value = win.txt37.Text;
			report.ReportParameters["Parameter27"].Value = win.txt38.Text;
			report.ReportParameters["Parameter28"].Value = win.txt39.Text;
			report.ReportParameters["Parameter29"].Value = win.txt40.Text;
			report.ReportParameters["Parameter30"].Value = win.txt41.Text;
			report.ReportParameters["Parameter31"].Value = win.txt42.Text;
			report.ReportParameters["Parameter32"].Value = win.txt43.Text;
			report.ReportParameters["Parameter33"].Value = win.txt44.Text;
			report.ReportParameters["Parameter34"].Value = win.txt45.Text;
			report.ReportParameters["Parameter35"].Value = win.txt46.Text;
			report.ReportParameters["Parameter36"].Value = win.txt47.Text;
			report.ReportParameters["Parameter37"].Value = win.txt48.Text;
			report.ReportParameters["Parameter38"].Value = win.txt49.Text;
			report.ReportParameters["Parameter39"].Value = win.txt50.Text;
			report.ReportParameters["Parameter40"].Value = win.txt51.Text;
			report.ReportParameters["Parameter41"].Value = win.txt52.Text;
			report.ReportParameters["Parameter42"].Value = win.txt53.Text;
			report.ReportParameters["Parameter43"].Value = win.txt54.Text;
			report.ReportParameters["Parameter44"].Value = win.txt55.Text;
			report.ReportParameters["Parameter45"].Value = win.txt56.Text;
			report.ReportParameters["Parameter46"].Value = win.txt57.Text;
			report.ReportParameters["Parameter47"].Value = win.txt58.Text;
			report.ReportParameters["Parameter48"].Value = win.txt59.Text;
			report.ReportParameters["Parameter49"].Value = win.txt60.Text;
			report.ReportParameters["Parameter50"].Value = win.txt61.Text;
			report.ReportParameters["Parameter51"].Value = win.txt62.Text;
			report.ReportParameters["Parameter52"].Value = win.txt63.Text;
			report.ReportParameters["Parameter53"].Value = win.txt64.Text;
			// txt56nowy goes to Parameter56 and txt65 to Parameter57, as in v20.
			report.ReportParameters["Parameter56"].Value = win.txt56nowy.Text;
			report.ReportParameters["Parameter57"].Value = win.txt65.Text;
			// txt66 and txt67 fill the gap at Parameter54 and Parameter55.
			report.ReportParameters["Parameter54"].Value = win.txt66.Text;
			report.ReportParameters["Parameter55"].Value = win.txt67.Text;
			// From here the offset is 10; for example, txt75 fills Parameter65.
			report.ReportParameters["Parameter58"].Value = win.txt68.Text;
			report.ReportParameters["Parameter59"].Value = win.txt69.Text;
			report.ReportParameters["Parameter60"].Value = win.txt70.Text;
			report.ReportParameters["Parameter61"].Value = win.txt71.Text;
			report.ReportParameters["Parameter62"].Value = win.txt72.Text;
			report.ReportParameters["Parameter63"].Value = win.txt73.Text;
			report.ReportParameters["Parameter64"].Value = win.txt74.Text;
			report.ReportParameters["Parameter65"].Value = win.txt75.Text;
			report.ReportParameters["Parameter66"].Value = win.txt76.Text;
			report.ReportParameters["Parameter67"].Value = win.txt77.Text;
			report.ReportParameters["Parameter68"].Value = win.txt78.Text;
			report.ReportParameters["Parameter69"].Value = win.txt79.Text;
			report.ReportParameters["Parameter70"].Value = win.txt80.Text;

			// txt81 and the yes/no flags land on Parameter71 and 72_1/72_2, copied with no check
			// that exactly one box is ticked.
			report.ReportParameters["Parameter71"].Value = win.txt81.Text;
			report.ReportParameters["Parameter72_1"].Value = win.chb82yes.IsChecked.Value;
			report.ReportParameters["Parameter72_2"].Value = win.chb82no.IsChecked.Value;

			// Same additional name fields as v20, filled from txtImie and txtNazwisko.
			report.ReportParameters["Parameter73"].Value = win.txtImie.Text;
			report.ReportParameters["Parameter74"].Value = win.txtNazwisko.Text;

			return report;
		}
	}	
}
