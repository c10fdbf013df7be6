/*
 * Builds Telerik report objects for three layouts, ReportPIT40v19, ReportPIT40v20 and
 * ReportPIT40v22, from the controls of a WindowPIT40. Each static builder creates a new report,
 * copies control values one by one into named report parameters, and returns the filled report
 * without rendering it. The builders share no state and can be called in any order or more than
 * once, since each call works on its own new report. Most values are copied as raw strings or
 * booleans. Only a few steps derive anything: the choice between the NIP and PESEL text, the
 * birth-date formatting, and, in the v22 builder, the Rezydent branch.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Windows;
//nasz
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Fills a ReportPIT40v19 from the window. It reads text boxes, check boxes, combo boxes, a
        /// date picker and win.krajPIT, and does no validation or number parsing. Preconditions:
        /// every check box read through IsChecked.Value must be true or false, not indeterminate.
        /// The birth-date picker must have a date selected, and win.krajPIT must be set. If any of
        /// these fails, the call throws before the report is returned.
        /// </summary>
        public static ReportPIT40v19 GenerujReportPIT40v19(WindowPIT40 win)
        {
            // A new report object on each call means no parameter value carries over from an
            // earlier call. Any parameter this method does not set keeps whatever default the
            // report class defines.
            ReportPIT40v19 report = new ReportPIT40v19();
            // Parameter names are plain string keys. Each must match a parameter defined on the
            // report class, or the value never reaches the layout. Parameter2 and Parameter3 are
            // not assigned here, so they keep the report's defaults.
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            report.ReportParameters["Parameter4"].Value = win.txtRok.Text;
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is a bool?, and .Value throws InvalidOperationException when it is null,
            // so these check boxes must not be left indeterminate.
            report.ReportParameters["Parameter6"].Value = win.chbPierwszyRaz.IsChecked.Value;
            report.ReportParameters["Parameter7"].Value = win.chbNieFizyczny.IsChecked.Value;

            // Parameter8 through Parameter18 take the identifier text, the country combo value and
            // the address fields that end in Prac. The same address fields are read again for
            // Parameter25 through Parameter33.
            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is an object and is passed through unchanged. If nothing is selected
            // in the combo box, the parameter gets null rather than an empty string.
            report.ReportParameters["Parameter9"].Value = win.cmbKrajPrac.SelectedValue;
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPocztaPrac.Text;

            // Chooses which identifier goes into Parameter19 and sets CzyNIP to match. For
            // example, an empty NIP box with a PESEL box holding some digits gives Parameter19 =
            // those PESEL digits and CzyNIP = false. A NIP box with only spaces counts as
            // non-empty, so it wins over the PESEL.
            if (win.txtNIPPrac.Text != "")
            {
                report.ReportParameters["Parameter19"].Value = win.txtNIPPrac.Text;
                report.ReportParameters["CzyNIP"].Value = true;
            }
            else
            {
                // Falls back to the PESEL text without checking it. If both boxes are empty,
                // Parameter19 is an empty string and CzyNIP is false.
                report.ReportParameters["Parameter19"].Value = win.txtPeselPrac.Text;
                report.ReportParameters["CzyNIP"].Value = false;
            }

            report.ReportParameters["Parameter20"].Value = win.txtNazwiskoPrac.Text;
            report.ReportParameters["Parameter21"].Value = win.txtPierwszeImie.Text;
            // The custom format gives a day-month-year string with literal hyphens. For example, 5
            // March 1990 becomes "05-03-1990". Because '-' is not a culture-dependent separator,
            // the output is the same under any culture. SelectedDate.Value throws if no date is
            // picked.
            report.ReportParameters["Parameter22"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
            // Parameter23 always gets the PESEL text, whichever branch above ran. When the NIP box
            // is empty, Parameter19 and Parameter23 hold the same string.
            report.ReportParameters["Parameter23"].Value = win.txtPeselPrac.Text;
            // Unlike Parameter9, which takes the combo's SelectedValue, Parameter24 reads
            // pelnaNazwa from win.krajPIT. A null krajPIT throws NullReferenceException here.
            report.ReportParameters["Parameter24"].Value = win.krajPIT.pelnaNazwa;
            // Parameter25 through Parameter33 repeat the address fields already sent in
            // Parameter10 through Parameter18, so each address value reaches the report twice.
            report.ReportParameters["Parameter25"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter26"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter27"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter28"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter29"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter30"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter31"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter32"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter33"].Value = win.txtPocztaPrac.Text;
            report.ReportParameters["Parameter34"].Value = win.chbZgloszenieNIP3.IsChecked.Value;
            report.ReportParameters["Parameter35"].Value = win.chbPITR.IsChecked.Value;

            // Each of the five check boxes is copied to its own Parameter36_n as a bool. The
            // if/else gives the same result as assigning IsChecked.Value directly. Nothing here
            // stops more than one of the five from being true at once.
            if (win.chbJedenStosunekPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_1"].Value = true; else report.ReportParameters["Parameter36_1"].Value = false;
            if (win.chbJedenStosunekPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_2"].Value = true; else report.ReportParameters["Parameter36_2"].Value = false;
            if (win.chbWiecejStosunkowPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_3"].Value = true; else report.ReportParameters["Parameter36_3"].Value = false;
            if (win.chbWiecejStosunkowPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_4"].Value = true; else report.ReportParameters["Parameter36_4"].Value = false;
            if (win.chbNaPodstawieWydatkow.IsChecked.Value == true) report.ReportParameters["Parameter36_5"].Value = true; else report.ReportParameters["Parameter36_5"].Value = false;

            // Parameter37 through Parameter84 receive the text exactly as typed in txt37 through
            // txt84. There is no trimming, parsing or decimal formatting, so the report shows
            // whatever the user entered, empty strings included.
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
            // Parameter47new does not come from the window. It is always the fixed string "0.00",
            // whatever txt47 holds.
            report.ReportParameters["Parameter47new"].Value = "0.00";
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
            report.ReportParameters["Parameter81"].Value = win.txt81.Text;
            report.ReportParameters["Parameter82"].Value = win.txt82.Text;
            report.ReportParameters["Parameter83"].Value = win.txt83.Text;
            report.ReportParameters["Parameter84"].Value = win.txt84.Text;
            // The last two parameters take the first-name and surname text boxes whose names begin
            // with Oswiadczenie.
            report.ReportParameters["Parameter85"].Value = win.txtOswiadczenieImie.Text;
            report.ReportParameters["Parameter86"].Value = win.txtOswiadczenieNazwisko.Text;

            // The report is returned unrendered. Any preview, print or export happens wherever the
            // caller uses the returned object.
            return report;
        }

        /// <summary>
        /// Fills a ReportPIT40v20 using the same parameter names and the same controls as the v19
        /// builder, one to one. The same preconditions apply: the check boxes must be two-state, a
        /// birth date must be selected and win.krajPIT must be set.
        /// </summary>
        public static ReportPIT40v20 GenerujReportPIT40v20(WindowPIT40 win)
        {
            // A new instance on each call keeps the builder free of state shared with the other
            // two.
            ReportPIT40v20 report = new ReportPIT40v20();
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            report.ReportParameters["Parameter4"].Value = win.txtRok.Text;
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // .Value on the nullable IsChecked throws if the check box is in its indeterminate
            // state.
            report.ReportParameters["Parameter6"].Value = win.chbPierwszyRaz.IsChecked.Value;
            report.ReportParameters["Parameter7"].Value = win.chbNieFizyczny.IsChecked.Value;

            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            report.ReportParameters["Parameter9"].Value = win.cmbKrajPrac.SelectedValue;
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPocztaPrac.Text;

            // Same NIP-or-PESEL choice as in the v19 builder. A non-empty NIP box sends its text
            // with CzyNIP true; otherwise the PESEL text is sent with CzyNIP false.
            if (win.txtNIPPrac.Text != "")
            {
                report.ReportParameters["Parameter19"].Value = win.txtNIPPrac.Text;
                report.ReportParameters["CzyNIP"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter19"].Value = win.txtPeselPrac.Text;
                report.ReportParameters["CzyNIP"].Value = false;
            }

            report.ReportParameters["Parameter20"].Value = win.txtNazwiskoPrac.Text;
            report.ReportParameters["Parameter21"].Value = win.txtPierwszeImie.Text;
            // Formats the birth date as dd-MM-yyyy with hyphens regardless of culture. For
            // example, 31 December 2001 becomes "31-12-2001". The picker must not be empty.
            report.ReportParameters["Parameter22"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
            report.ReportParameters["Parameter23"].Value = win.txtPeselPrac.Text;
            report.ReportParameters["Parameter24"].Value = win.krajPIT.pelnaNazwa;
            report.ReportParameters["Parameter25"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter26"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter27"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter28"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter29"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter30"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter31"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter32"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter33"].Value = win.txtPocztaPrac.Text;
            report.ReportParameters["Parameter34"].Value = win.chbZgloszenieNIP3.IsChecked.Value;
            report.ReportParameters["Parameter35"].Value = win.chbPITR.IsChecked.Value;

            // The five Parameter36_n flags mirror their check boxes one to one. They are not
            // mutually exclusive in this code.
            if (win.chbJedenStosunekPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_1"].Value = true; else report.ReportParameters["Parameter36_1"].Value = false;
            if (win.chbJedenStosunekPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_2"].Value = true; else report.ReportParameters["Parameter36_2"].Value = false;
            if (win.chbWiecejStosunkowPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_3"].Value = true; else report.ReportParameters["Parameter36_3"].Value = false;
            if (win.chbWiecejStosunkowPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_4"].Value = true; else report.ReportParameters["Parameter36_4"].Value = false;
            if (win.chbNaPodstawieWydatkow.IsChecked.Value == true) report.ReportParameters["Parameter36_5"].Value = true; else report.ReportParameters["Parameter36_5"].Value = false;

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
            // As in the other builders, Parameter47new is set to the constant "0.00" rather than
            // to a window value.
            report.ReportParameters["Parameter47new"].Value = "0.00";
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
            report.ReportParameters["Parameter81"].Value = win.txt81.Text;
            report.ReportParameters["Parameter82"].Value = win.txt82.Text;
            report.ReportParameters["Parameter83"].Value = win.txt83.Text;
            report.ReportParameters["Parameter84"].Value = win.txt84.Text;
            report.ReportParameters["Parameter85"].Value = win.txtOswiadczenieImie.Text;
            report.ReportParameters["Parameter86"].Value = win.txtOswiadczenieNazwisko.Text;

            // Returns the filled v20 report to the caller for display or export.
            return report;
        }

        /// <summary>
        /// Fills a ReportPIT40v22. It assigns every parameter the v19 and v20 builders set, from
        /// the same controls, and adds the Rezydent and Nierezydent parameters. It has the same
        /// preconditions, plus the controls read in the non-resident branch.
        /// </summary>
        public static ReportPIT40v22 GenerujReportPIT40v22(WindowPIT40 win)
        {
            // Each call builds its own ReportPIT40v22, so Rezydent values from an earlier call
            // cannot leak into this one.
            ReportPIT40v22 report = new ReportPIT40v22();
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            report.ReportParameters["Parameter4"].Value = win.txtRok.Text;
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            report.ReportParameters["Parameter6"].Value = win.chbPierwszyRaz.IsChecked.Value;
            report.ReportParameters["Parameter7"].Value = win.chbNieFizyczny.IsChecked.Value;

            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            report.ReportParameters["Parameter9"].Value = win.cmbKrajPrac.SelectedValue;
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPocztaPrac.Text;

            // Identifier selection works as in the other builders: the NIP text if the box is
            // non-empty, otherwise the PESEL text, with CzyNIP recording which one was used.
            if (win.txtNIPPrac.Text != "")
            {
                report.ReportParameters["Parameter19"].Value = win.txtNIPPrac.Text;
                report.ReportParameters["CzyNIP"].Value = true;
            }
            else
            {
                report.ReportParameters["Parameter19"].Value = win.txtPeselPrac.Text;
                report.ReportParameters["CzyNIP"].Value = false;
            }

            // This test compares the bool? with == true instead of calling .Value, so an
            // indeterminate chbRezydent does not throw. It falls into the else branch and is
            // treated the same as unchecked.
            if (win.chbRezydent.IsChecked == true)
            {
                // In the resident case, the three Nierezydent parameters are set to empty strings
                // instead of being left at the report's defaults. Any text still in txtNumerZagr
                // or the foreign combos is ignored.
                report.ReportParameters["Rezydent"].Value = true;
                report.ReportParameters["NierezydentNumer"].Value = "";
                report.ReportParameters["NierezydentKraj"].Value = "";
                report.ReportParameters["NierezydentRodzaj"].Value = "";

            }
            else
            {
                // In the non-resident case, the number text and the two combo selections are
                // copied. They are not checked, so an empty number box gives an empty string.
                report.ReportParameters["Rezydent"].Value = false;
                report.ReportParameters["NierezydentNumer"].Value = win.txtNumerZagr.Text;
                // Both combo values are passed as SelectedValue objects and become null when
                // nothing is selected.
                report.ReportParameters["NierezydentKraj"].Value = win.cmbKrajPracZagr.SelectedValue;
                report.ReportParameters["NierezydentRodzaj"].Value = win.cmbRodzajDokumentuZagr.SelectedValue;
            }

            report.ReportParameters["Parameter20"].Value = win.txtNazwiskoPrac.Text;
            report.ReportParameters["Parameter21"].Value = win.txtPierwszeImie.Text;
            // The birth date is formatted the same way as in the other builders. For example, 1
            // July 1985 becomes "01-07-1985".
            report.ReportParameters["Parameter22"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
            report.ReportParameters["Parameter23"].Value = win.txtPeselPrac.Text;
            report.ReportParameters["Parameter24"].Value = win.krajPIT.pelnaNazwa;
            report.ReportParameters["Parameter25"].Value = win.txtWojewodztwoPrac.Text;
            report.ReportParameters["Parameter26"].Value = win.txtPowiatPrac.Text;
            report.ReportParameters["Parameter27"].Value = win.txtGminaPrac.Text;
            report.ReportParameters["Parameter28"].Value = win.txtUlicaPrac.Text;
            report.ReportParameters["Parameter29"].Value = win.txtNrDomuPrac.Text;
            report.ReportParameters["Parameter30"].Value = win.txtNrLokaluPrac.Text;
            report.ReportParameters["Parameter31"].Value = win.txtMiejscowoscPrac.Text;
            report.ReportParameters["Parameter32"].Value = win.txtKodPocztowyPrac.Text;
            report.ReportParameters["Parameter33"].Value = win.txtPocztaPrac.Text;
            report.ReportParameters["Parameter34"].Value = win.chbZgloszenieNIP3.IsChecked.Value;
            report.ReportParameters["Parameter35"].Value = win.chbPITR.IsChecked.Value;

            // As in the v19 and v20 builders, each Parameter36_n copies its own check box, and
            // these lines throw if a box is indeterminate.
            if (win.chbJedenStosunekPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_1"].Value = true; else report.ReportParameters["Parameter36_1"].Value = false;
            if (win.chbJedenStosunekPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_2"].Value = true; else report.ReportParameters["Parameter36_2"].Value = false;
            if (win.chbWiecejStosunkowPracy.IsChecked.Value == true) report.ReportParameters["Parameter36_3"].Value = true; else report.ReportParameters["Parameter36_3"].Value = false;
            if (win.chbWiecejStosunkowPracyPodw.IsChecked.Value == true) report.ReportParameters["Parameter36_4"].Value = true; else report.ReportParameters["Parameter36_4"].Value = false;
            if (win.chbNaPodstawieWydatkow.IsChecked.Value == true) report.ReportParameters["Parameter36_5"].Value = true; else report.ReportParameters["Parameter36_5"].Value = false;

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
            // Parameter47new is the fixed "0.00" here as well, so all three layouts get the same
            // constant.
            report.ReportParameters["Parameter47new"].Value = "0.00";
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
            report.ReportParameters["Parameter81"].Value = win.txt81.Text;
            report.ReportParameters["Parameter82"].Value = win.txt82.Text;
            report.ReportParameters["Parameter83"].Value = win.txt83.Text;
            report.ReportParameters["Parameter84"].Value = win.txt84.Text;
            report.ReportParameters["Parameter85"].Value = win.txtOswiadczenieImie.Text;
            report.ReportParameters["Parameter86"].Value = win.txtOswiadczenieNazwisko.Text;

            // Returns the v22 report with all parameters set, including the Rezydent block,
            // unrendered.
            return report;
        }
    }
}
