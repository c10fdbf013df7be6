/*
 * Builds a ReportPIT4Rv6 report object and fills its named parameters from the controls of a
 * WindowPIT4R window, so the report shows what the user entered. GenerujReportPit4Rv6 makes one
 * straight pass with no branches or loops. It creates the report, copies one control's value into
 * each parameter addressed by a string key of the form "ParameterN", and returns the report to the
 * caller. No state is kept between calls. Most values are passed as raw text, so any parsing or
 * formatting of those fields has to happen in the report.
 */
using System.Windows;

namespace Midas
{
    internal partial class Reports
    {
        /// <summary>
        /// Reads the window's controls directly, so it must run on the thread that owns win; WPF
        /// controls throw InvalidOperationException when their properties are read from another
        /// thread. Each control is dereferenced without a null check. The only link between a
        /// control and a report field is the literal key string, so renumbering a parameter in the
        /// report definition also means changing the matching line here.
        /// </summary>
        public static ReportPIT4Rv6 GenerujReportPit4Rv6(WindowPIT4R win)
        {
            // A new instance on each call keeps values from one generation out of the next. The
            // caller owns and disposes of the returned object.
            ReportPIT4Rv6 telerikReportPit4Rv6 = new ReportPIT4Rv6();
            telerikReportPit4Rv6.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // Unlike its neighbours, this value goes through Pomocnicze.ObjectToInt, so the report
            // receives an integer instead of the text of txtrOK. Keys jump from Parameter1 to
            // Parameter4 because this method assigns nothing to Parameter2 or Parameter3.
            telerikReportPit4Rv6.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
            telerikReportPit4Rv6.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it is
            // null, which is how a WPF CheckBox reports its indeterminate state. This line and the
            // next therefore succeed only while both check boxes hold true or false. The report
            // receives a bool, not text.
            telerikReportPit4Rv6.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
            telerikReportPit4Rv6.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
            telerikReportPit4Rv6.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is passed as an object, not as text. The report gets whatever the
            // combo box exposes for its selected item, shaped by its SelectedValuePath, or null
            // when nothing is selected.
            telerikReportPit4Rv6.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            // Parameter10 to Parameter18 copy nine text boxes in order, from txtWojewodztwo to
            // txtPoczta. An empty box passes its empty text and is not skipped.
            telerikReportPit4Rv6.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
            // The group with prefix 1 is laid out in half-year blocks, not month by month.
            // Parameter19 to 24 take the P fields for styczen to czerwiec, 25 to 30 take the K
            // fields for the same six stems, 31 to 36 take the P fields for lipiec to grudzien,
            // and 37 to 42 take the matching K fields. No other prefix group has P fields.
            telerikReportPit4Rv6.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
            // This is the K block for the same six stems as the P block above. Both blocks hold
            // plain text, so swapping them would silently swap the two columns in the report.
            telerikReportPit4Rv6.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter19"].Value = win.txt1styczenP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter20"].Value = win.txt1lutyP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter21"].Value = win.txt1marzecP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter22"].Value = win.txt1kwiecienP.Text;
            // The second half of the prefix-1 group restarts with a P field. Because of the block
            // layout, Parameter31 comes six keys after Parameter25, not twelve after Parameter19.
            telerikReportPit4Rv6.ReportParameters["Parameter23"].Value = win.txt1majP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter24"].Value = win.txt1czerwiecP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter25"].Value = win.txt1styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter26"].Value = win.txt1lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter27"].Value = win.txt1marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter28"].Value = win.txt1kwiecienK.Text;
            // The K fields for lipiec to grudzien end the prefix-1 group at Parameter42, so the
            // next group starts at Parameter43.
            telerikReportPit4Rv6.ReportParameters["Parameter29"].Value = win.txt1majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter30"].Value = win.txt1czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter31"].Value = win.txt1lipiecP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter32"].Value = win.txt1sierpienP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter33"].Value = win.txt1wrzesienP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter34"].Value = win.txt1pazdziernikP.Text;
            // From here on, each prefix group holds only K fields in calendar order, twelve per
            // group for prefixes 2 to 5. The key is 43 + (prefix - 2) * 12 + the month position
            // counted from zero. For example, txt4marzecK gives 43 + 24 + 2 = 69, which matches
            // its assignment further down.
            telerikReportPit4Rv6.ReportParameters["Parameter35"].Value = win.txt1listopadP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter36"].Value = win.txt1grudzienP.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter37"].Value = win.txt1lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter38"].Value = win.txt1sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter39"].Value = win.txt1wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter40"].Value = win.txt1pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter41"].Value = win.txt1listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter42"].Value = win.txt1grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter43"].Value = win.txt2styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter44"].Value = win.txt2lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter45"].Value = win.txt2marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter46"].Value = win.txt2kwiecienK.Text;
            // Prefix 3 takes Parameter55 to Parameter66, starting twelve keys after prefix 2.
            telerikReportPit4Rv6.ReportParameters["Parameter47"].Value = win.txt2majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter48"].Value = win.txt2czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter49"].Value = win.txt2lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter50"].Value = win.txt2sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter51"].Value = win.txt2wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter52"].Value = win.txt2pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter53"].Value = win.txt2listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter54"].Value = win.txt2grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter55"].Value = win.txt3styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter56"].Value = win.txt3lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter57"].Value = win.txt3marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter58"].Value = win.txt3kwiecienK.Text;
            // Prefix 4 takes Parameter67 to Parameter78, following the same twelve-key spacing.
            telerikReportPit4Rv6.ReportParameters["Parameter59"].Value = win.txt3majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter60"].Value = win.txt3czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter61"].Value = win.txt3lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter62"].Value = win.txt3sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter63"].Value = win.txt3wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter64"].Value = win.txt3pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter65"].Value = win.txt3listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter66"].Value = win.txt3grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter67"].Value = win.txt4styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter68"].Value = win.txt4lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter69"].Value = win.txt4marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter70"].Value = win.txt4kwiecienK.Text;
            // Prefix 5 takes Parameter79 to Parameter90. It is the last twelve-field group before
            // the shorter prefix-6 group.
            telerikReportPit4Rv6.ReportParameters["Parameter71"].Value = win.txt4majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter72"].Value = win.txt4czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter73"].Value = win.txt4lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter74"].Value = win.txt4sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter75"].Value = win.txt4wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter76"].Value = win.txt4pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter77"].Value = win.txt4listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter78"].Value = win.txt4grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter79"].Value = win.txt5styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter80"].Value = win.txt5lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter81"].Value = win.txt5marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter82"].Value = win.txt5kwiecienK.Text;
            // The prefix-6 group has only four fields, styczen to kwiecien, so it takes
            // Parameter91 to Parameter94. Every later group therefore starts four keys after the
            // group before it ends, not twelve.
            telerikReportPit4Rv6.ReportParameters["Parameter83"].Value = win.txt5majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter84"].Value = win.txt5czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter85"].Value = win.txt5lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter86"].Value = win.txt5sierpienK.Text;
            // Prefixes 7 to 13 return to twelve K fields each. The key is 95 + (prefix - 7) * 12 +
            // the month position counted from zero; for txt9majK that gives 95 + 24 + 4 = 123. The
            // keys are literal strings, so giving the prefix-6 group more fields would mean
            // renumbering every key from here down, both here and in the report.
            telerikReportPit4Rv6.ReportParameters["Parameter87"].Value = win.txt5wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter88"].Value = win.txt5pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter89"].Value = win.txt5listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter90"].Value = win.txt5grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter91"].Value = win.txt6styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter92"].Value = win.txt6lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter93"].Value = win.txt6marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter94"].Value = win.txt6kwiecienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter95"].Value = win.txt7styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter96"].Value = win.txt7lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter97"].Value = win.txt7marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter98"].Value = win.txt7kwiecienK.Text;
            // Prefix 8 takes Parameter107 to Parameter118.
            telerikReportPit4Rv6.ReportParameters["Parameter99"].Value = win.txt7majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter100"].Value = win.txt7czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter101"].Value = win.txt7lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter102"].Value = win.txt7sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter103"].Value = win.txt7wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter104"].Value = win.txt7pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter105"].Value = win.txt7listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter106"].Value = win.txt7grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter107"].Value = win.txt8styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter108"].Value = win.txt8lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter109"].Value = win.txt8marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter110"].Value = win.txt8kwiecienK.Text;
            // Prefix 9 takes Parameter119 to Parameter130.
            telerikReportPit4Rv6.ReportParameters["Parameter111"].Value = win.txt8majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter112"].Value = win.txt8czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter113"].Value = win.txt8lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter114"].Value = win.txt8sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter115"].Value = win.txt8wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter116"].Value = win.txt8pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter117"].Value = win.txt8listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter118"].Value = win.txt8grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter119"].Value = win.txt9styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter120"].Value = win.txt9lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter121"].Value = win.txt9marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter122"].Value = win.txt9kwiecienK.Text;
            // Prefix 10 takes Parameter131 to Parameter142.
            telerikReportPit4Rv6.ReportParameters["Parameter123"].Value = win.txt9majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter124"].Value = win.txt9czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter125"].Value = win.txt9lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter126"].Value = win.txt9sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter127"].Value = win.txt9wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter128"].Value = win.txt9pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter129"].Value = win.txt9listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter130"].Value = win.txt9grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter131"].Value = win.txt10styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter132"].Value = win.txt10lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter133"].Value = win.txt10marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter134"].Value = win.txt10kwiecienK.Text;
            // Prefix 11 takes Parameter143 to Parameter154.
            telerikReportPit4Rv6.ReportParameters["Parameter135"].Value = win.txt10majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter136"].Value = win.txt10czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter137"].Value = win.txt10lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter138"].Value = win.txt10sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter139"].Value = win.txt10wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter140"].Value = win.txt10pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter141"].Value = win.txt10listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter142"].Value = win.txt10grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter143"].Value = win.txt11styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter144"].Value = win.txt11lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter145"].Value = win.txt11marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter146"].Value = win.txt11kwiecienK.Text;
            // Prefix 12 takes Parameter155 to Parameter166.
            telerikReportPit4Rv6.ReportParameters["Parameter147"].Value = win.txt11majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter148"].Value = win.txt11czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter149"].Value = win.txt11lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter150"].Value = win.txt11sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter151"].Value = win.txt11wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter152"].Value = win.txt11pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter153"].Value = win.txt11listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter154"].Value = win.txt11grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter155"].Value = win.txt12styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter156"].Value = win.txt12lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter157"].Value = win.txt12marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter158"].Value = win.txt12kwiecienK.Text;
            // The prefix-13 group is the last monthly group and ends at Parameter178.
            telerikReportPit4Rv6.ReportParameters["Parameter159"].Value = win.txt12majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter160"].Value = win.txt12czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter161"].Value = win.txt12lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter162"].Value = win.txt12sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter163"].Value = win.txt12wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter164"].Value = win.txt12pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter165"].Value = win.txt12listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter166"].Value = win.txt12grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter167"].Value = win.txt13styczenK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter168"].Value = win.txt13lutyK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter169"].Value = win.txt13marzecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter170"].Value = win.txt13kwiecienK.Text;
            // After the monthly fields come three free-text fields: txtWyjasnienie at
            // Parameter179, then txtImie and txtNazwisko at Parameter180 and Parameter181. Their
            // text is passed unchanged, including any line breaks or surrounding spaces.
            telerikReportPit4Rv6.ReportParameters["Parameter171"].Value = win.txt13majK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter172"].Value = win.txt13czerwiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter173"].Value = win.txt13lipiecK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter174"].Value = win.txt13sierpienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter175"].Value = win.txt13wrzesienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter176"].Value = win.txt13pazdziernikK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter177"].Value = win.txt13listopadK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter178"].Value = win.txt13grudzienK.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter179"].Value = win.txtWyjasnienie.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter180"].Value = win.txtImie.Text;
            telerikReportPit4Rv6.ReportParameters["Parameter181"].Value = win.txtNazwisko.Text;
            // The report is returned with its parameters set but not yet rendered. The text and
            // check-box values were copied at call time, so later edits in the window do not reach
            // this object and a fresh call is needed to pick them up.
            return telerikReportPit4Rv6;
        }
    }
}
