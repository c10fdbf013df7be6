/*
 * Turns the current contents of a WindowPIT8AR form into a ReportPIT8ARv4 instance by copying
 * control values, one by one, into the report's named parameter slots. The single static method
 * only reads the window and only writes to the new report, so the form is left unchanged and each
 * call yields an independent report. A header group of fields comes first, then a sixteen-row by
 * twelve-column block of text boxes laid out as consecutive parameters, then two name fields at
 * the end. Most values go across as raw text. The year field is converted to an int, two
 * checkboxes become bools, and the combo box passes its selected value object.
 */
using System.Data.SqlServerCe;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlClient;
namespace Midas
{
    partial class Reports
    {

        /// <summary>
        /// Static, so callers need no Reports instance. It must run on the thread that owns win,
        /// because reading WPF control properties from another thread throws
        /// InvalidOperationException. The mapping from control to parameter key is purely
        /// positional and hard-coded. Renaming a report parameter or a control therefore means
        /// editing the matching line here. Nothing is validated along the way: whatever the user
        /// typed is what the report receives.
        /// </summary>
        public static ReportPIT8ARv4 GenerujReportPit8ARv4(WindowPIT8AR win)
        {
            // A fresh report is created on every call. Values are then assigned through the
            // ReportParameters indexer, not added, so each key used below has to exist in the
            // report's own parameter definitions.
            ReportPIT8ARv4 report = new ReportPIT8ARv4();
            // Copied exactly as typed, with no trimming or format check, so spaces or separators
            // the user entered reach the report unchanged.
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // The year field is the only text converted before assignment. Pomocnicze.ObjectToInt
            // turns the txtrOK text into an int, so this parameter holds a number rather than a
            // string. How unparsable or empty text is handled depends on that helper.
            report.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it is
            // null. Both checkboxes must therefore be checked or unchecked, not indeterminate,
            // before this runs.
            report.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
            // The same non-null requirement applies to chbFizyczny; a three-state checkbox left
            // indeterminate stops the whole report from being built.
            report.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is an object, not text, and it is null when the combo box has no
            // selection. That null is stored in the parameter as-is, and the value's type follows
            // whatever the combo box's SelectedValuePath produces.
            report.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            // The address parts from here through Parameter18 are plain text copies in the
            // report's key order. None is required to be non-empty.
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;

            // Start of the grid. Control txt{N}{suffix}K, with N from 1 to 16, goes to
            // Parameter(19 + (N-1)*12 + m). The twelve suffixes come in the fixed order styczen,
            // luty, marzec, kwiecien, maj, czerwiec, lipiec, sierpien, wrzesien, pazdziernik,
            // listopad, grudzien, and m is the suffix's 0-based position in that list. For
            // example, txt1styczenK has N=1 and m=0, giving 19.
            report.ReportParameters["Parameter19"].Value = win.txt1styczenK.Text;
            report.ReportParameters["Parameter20"].Value = win.txt1lutyK.Text;
            report.ReportParameters["Parameter21"].Value = win.txt1marzecK.Text;
            report.ReportParameters["Parameter22"].Value = win.txt1kwiecienK.Text;
            report.ReportParameters["Parameter23"].Value = win.txt1majK.Text;
            report.ReportParameters["Parameter24"].Value = win.txt1czerwiecK.Text;
            report.ReportParameters["Parameter25"].Value = win.txt1lipiecK.Text;
            report.ReportParameters["Parameter26"].Value = win.txt1sierpienK.Text;
            report.ReportParameters["Parameter27"].Value = win.txt1wrzesienK.Text;
            report.ReportParameters["Parameter28"].Value = win.txt1pazdziernikK.Text;
            report.ReportParameters["Parameter29"].Value = win.txt1listopadK.Text;
            report.ReportParameters["Parameter30"].Value = win.txt1grudzienK.Text;
            // Row 2 begins at 19 + 12 = 31, one full block of twelve after row 1. Every row
            // advances the starting parameter number by exactly 12.
            report.ReportParameters["Parameter31"].Value = win.txt2styczenK.Text;
            report.ReportParameters["Parameter32"].Value = win.txt2lutyK.Text;
            report.ReportParameters["Parameter33"].Value = win.txt2marzecK.Text;
            report.ReportParameters["Parameter34"].Value = win.txt2kwiecienK.Text;
            report.ReportParameters["Parameter35"].Value = win.txt2majK.Text;
            report.ReportParameters["Parameter36"].Value = win.txt2czerwiecK.Text;
            report.ReportParameters["Parameter37"].Value = win.txt2lipiecK.Text;
            report.ReportParameters["Parameter38"].Value = win.txt2sierpienK.Text;
            report.ReportParameters["Parameter39"].Value = win.txt2wrzesienK.Text;
            report.ReportParameters["Parameter40"].Value = win.txt2pazdziernikK.Text;
            report.ReportParameters["Parameter41"].Value = win.txt2listopadK.Text;
            report.ReportParameters["Parameter42"].Value = win.txt2grudzienK.Text;
            // Row 3 starts at 19 + 2*12 = 43, following the same twelve-suffix order.
            report.ReportParameters["Parameter43"].Value = win.txt3styczenK.Text;
            report.ReportParameters["Parameter44"].Value = win.txt3lutyK.Text;
            report.ReportParameters["Parameter45"].Value = win.txt3marzecK.Text;
            report.ReportParameters["Parameter46"].Value = win.txt3kwiecienK.Text;
            report.ReportParameters["Parameter47"].Value = win.txt3majK.Text;
            report.ReportParameters["Parameter48"].Value = win.txt3czerwiecK.Text;
            report.ReportParameters["Parameter49"].Value = win.txt3lipiecK.Text;
            report.ReportParameters["Parameter50"].Value = win.txt3sierpienK.Text;
            report.ReportParameters["Parameter51"].Value = win.txt3wrzesienK.Text;
            report.ReportParameters["Parameter52"].Value = win.txt3pazdziernikK.Text;
            report.ReportParameters["Parameter53"].Value = win.txt3listopadK.Text;
            report.ReportParameters["Parameter54"].Value = win.txt3grudzienK.Text;
            // Row 4 starts at 19 + 3*12 = 55.
            report.ReportParameters["Parameter55"].Value = win.txt4styczenK.Text;
            report.ReportParameters["Parameter56"].Value = win.txt4lutyK.Text;
            report.ReportParameters["Parameter57"].Value = win.txt4marzecK.Text;
            report.ReportParameters["Parameter58"].Value = win.txt4kwiecienK.Text;
            report.ReportParameters["Parameter59"].Value = win.txt4majK.Text;
            report.ReportParameters["Parameter60"].Value = win.txt4czerwiecK.Text;
            report.ReportParameters["Parameter61"].Value = win.txt4lipiecK.Text;
            report.ReportParameters["Parameter62"].Value = win.txt4sierpienK.Text;
            report.ReportParameters["Parameter63"].Value = win.txt4wrzesienK.Text;
            report.ReportParameters["Parameter64"].Value = win.txt4pazdziernikK.Text;
            report.ReportParameters["Parameter65"].Value = win.txt4listopadK.Text;
            report.ReportParameters["Parameter66"].Value = win.txt4grudzienK.Text;
            // Worked example of the formula: txt5marzecK has N=5 and m=2, so 19 + 4*12 + 2 = 69,
            // matching the key two lines below.
            report.ReportParameters["Parameter67"].Value = win.txt5styczenK.Text;
            report.ReportParameters["Parameter68"].Value = win.txt5lutyK.Text;
            report.ReportParameters["Parameter69"].Value = win.txt5marzecK.Text;
            report.ReportParameters["Parameter70"].Value = win.txt5kwiecienK.Text;
            report.ReportParameters["Parameter71"].Value = win.txt5majK.Text;
            report.ReportParameters["Parameter72"].Value = win.txt5czerwiecK.Text;
            report.ReportParameters["Parameter73"].Value = win.txt5lipiecK.Text;
            report.ReportParameters["Parameter74"].Value = win.txt5sierpienK.Text;
            report.ReportParameters["Parameter75"].Value = win.txt5wrzesienK.Text;
            report.ReportParameters["Parameter76"].Value = win.txt5pazdziernikK.Text;
            report.ReportParameters["Parameter77"].Value = win.txt5listopadK.Text;
            report.ReportParameters["Parameter78"].Value = win.txt5grudzienK.Text;
            // Row 6 starts at 19 + 5*12 = 79. Any control placed out of suffix order here would
            // silently land in a neighbouring report cell, since nothing checks the pairing.
            report.ReportParameters["Parameter79"].Value = win.txt6styczenK.Text;
            report.ReportParameters["Parameter80"].Value = win.txt6lutyK.Text;
            report.ReportParameters["Parameter81"].Value = win.txt6marzecK.Text;
            report.ReportParameters["Parameter82"].Value = win.txt6kwiecienK.Text;
            report.ReportParameters["Parameter83"].Value = win.txt6majK.Text;
            report.ReportParameters["Parameter84"].Value = win.txt6czerwiecK.Text;
            report.ReportParameters["Parameter85"].Value = win.txt6lipiecK.Text;
            report.ReportParameters["Parameter86"].Value = win.txt6sierpienK.Text;
            report.ReportParameters["Parameter87"].Value = win.txt6wrzesienK.Text;
            report.ReportParameters["Parameter88"].Value = win.txt6pazdziernikK.Text;
            report.ReportParameters["Parameter89"].Value = win.txt6listopadK.Text;
            report.ReportParameters["Parameter90"].Value = win.txt6grudzienK.Text;
            // Row 7 starts at 19 + 6*12 = 91.
            report.ReportParameters["Parameter91"].Value = win.txt7styczenK.Text;
            report.ReportParameters["Parameter92"].Value = win.txt7lutyK.Text;
            report.ReportParameters["Parameter93"].Value = win.txt7marzecK.Text;
            report.ReportParameters["Parameter94"].Value = win.txt7kwiecienK.Text;
            report.ReportParameters["Parameter95"].Value = win.txt7majK.Text;
            report.ReportParameters["Parameter96"].Value = win.txt7czerwiecK.Text;
            report.ReportParameters["Parameter97"].Value = win.txt7lipiecK.Text;
            report.ReportParameters["Parameter98"].Value = win.txt7sierpienK.Text;
            report.ReportParameters["Parameter99"].Value = win.txt7wrzesienK.Text;
            // Keys reach three digits here. Nothing changes, because each key is a complete string
            // matched by name, not a padded or sorted index.
            report.ReportParameters["Parameter100"].Value = win.txt7pazdziernikK.Text;
            report.ReportParameters["Parameter101"].Value = win.txt7listopadK.Text;
            report.ReportParameters["Parameter102"].Value = win.txt7grudzienK.Text;
            report.ReportParameters["Parameter103"].Value = win.txt8styczenK.Text;
            report.ReportParameters["Parameter104"].Value = win.txt8lutyK.Text;
            report.ReportParameters["Parameter105"].Value = win.txt8marzecK.Text;
            report.ReportParameters["Parameter106"].Value = win.txt8kwiecienK.Text;
            report.ReportParameters["Parameter107"].Value = win.txt8majK.Text;
            report.ReportParameters["Parameter108"].Value = win.txt8czerwiecK.Text;
            report.ReportParameters["Parameter109"].Value = win.txt8lipiecK.Text;
            report.ReportParameters["Parameter110"].Value = win.txt8sierpienK.Text;
            report.ReportParameters["Parameter111"].Value = win.txt8wrzesienK.Text;
            report.ReportParameters["Parameter112"].Value = win.txt8pazdziernikK.Text;
            report.ReportParameters["Parameter113"].Value = win.txt8listopadK.Text;
            report.ReportParameters["Parameter114"].Value = win.txt8grudzienK.Text;
            // Row 10 starts at 19 + 9*12 = 127.
            report.ReportParameters["Parameter115"].Value = win.txt9styczenK.Text;
            report.ReportParameters["Parameter116"].Value = win.txt9lutyK.Text;
            report.ReportParameters["Parameter117"].Value = win.txt9marzecK.Text;
            report.ReportParameters["Parameter118"].Value = win.txt9kwiecienK.Text;
            report.ReportParameters["Parameter119"].Value = win.txt9majK.Text;
            report.ReportParameters["Parameter120"].Value = win.txt9czerwiecK.Text;
            report.ReportParameters["Parameter121"].Value = win.txt9lipiecK.Text;
            report.ReportParameters["Parameter122"].Value = win.txt9sierpienK.Text;
            report.ReportParameters["Parameter123"].Value = win.txt9wrzesienK.Text;
            report.ReportParameters["Parameter124"].Value = win.txt9pazdziernikK.Text;
            report.ReportParameters["Parameter125"].Value = win.txt9listopadK.Text;
            report.ReportParameters["Parameter126"].Value = win.txt9grudzienK.Text;
            report.ReportParameters["Parameter127"].Value = win.txt10styczenK.Text;
            report.ReportParameters["Parameter128"].Value = win.txt10lutyK.Text;
            report.ReportParameters["Parameter129"].Value = win.txt10marzecK.Text;
            report.ReportParameters["Parameter130"].Value = win.txt10kwiecienK.Text;
            report.ReportParameters["Parameter131"].Value = win.txt10majK.Text;
            report.ReportParameters["Parameter132"].Value = win.txt10czerwiecK.Text;
            report.ReportParameters["Parameter133"].Value = win.txt10lipiecK.Text;
            report.ReportParameters["Parameter134"].Value = win.txt10sierpienK.Text;
            report.ReportParameters["Parameter135"].Value = win.txt10wrzesienK.Text;
            report.ReportParameters["Parameter136"].Value = win.txt10pazdziernikK.Text;
            report.ReportParameters["Parameter137"].Value = win.txt10listopadK.Text;
            report.ReportParameters["Parameter138"].Value = win.txt10grudzienK.Text;
            // Row 12 starts at 19 + 11*12 = 151.
            report.ReportParameters["Parameter139"].Value = win.txt11styczenK.Text;
            report.ReportParameters["Parameter140"].Value = win.txt11lutyK.Text;
            report.ReportParameters["Parameter141"].Value = win.txt11marzecK.Text;
            report.ReportParameters["Parameter142"].Value = win.txt11kwiecienK.Text;
            report.ReportParameters["Parameter143"].Value = win.txt11majK.Text;
            report.ReportParameters["Parameter144"].Value = win.txt11czerwiecK.Text;
            report.ReportParameters["Parameter145"].Value = win.txt11lipiecK.Text;
            report.ReportParameters["Parameter146"].Value = win.txt11sierpienK.Text;
            report.ReportParameters["Parameter147"].Value = win.txt11wrzesienK.Text;
            report.ReportParameters["Parameter148"].Value = win.txt11pazdziernikK.Text;
            report.ReportParameters["Parameter149"].Value = win.txt11listopadK.Text;
            report.ReportParameters["Parameter150"].Value = win.txt11grudzienK.Text;
            report.ReportParameters["Parameter151"].Value = win.txt12styczenK.Text;
            report.ReportParameters["Parameter152"].Value = win.txt12lutyK.Text;
            report.ReportParameters["Parameter153"].Value = win.txt12marzecK.Text;
            report.ReportParameters["Parameter154"].Value = win.txt12kwiecienK.Text;
            report.ReportParameters["Parameter155"].Value = win.txt12majK.Text;
            report.ReportParameters["Parameter156"].Value = win.txt12czerwiecK.Text;
            report.ReportParameters["Parameter157"].Value = win.txt12lipiecK.Text;
            report.ReportParameters["Parameter158"].Value = win.txt12sierpienK.Text;
            report.ReportParameters["Parameter159"].Value = win.txt12wrzesienK.Text;
            report.ReportParameters["Parameter160"].Value = win.txt12pazdziernikK.Text;
            report.ReportParameters["Parameter161"].Value = win.txt12listopadK.Text;
            report.ReportParameters["Parameter162"].Value = win.txt12grudzienK.Text;
            report.ReportParameters["Parameter163"].Value = win.txt13styczenK.Text;
            report.ReportParameters["Parameter164"].Value = win.txt13lutyK.Text;
            report.ReportParameters["Parameter165"].Value = win.txt13marzecK.Text;
            report.ReportParameters["Parameter166"].Value = win.txt13kwiecienK.Text;
            report.ReportParameters["Parameter167"].Value = win.txt13majK.Text;
            report.ReportParameters["Parameter168"].Value = win.txt13czerwiecK.Text;
            report.ReportParameters["Parameter169"].Value = win.txt13lipiecK.Text;
            report.ReportParameters["Parameter170"].Value = win.txt13sierpienK.Text;
            report.ReportParameters["Parameter171"].Value = win.txt13wrzesienK.Text;
            report.ReportParameters["Parameter172"].Value = win.txt13pazdziernikK.Text;
            report.ReportParameters["Parameter173"].Value = win.txt13listopadK.Text;
            report.ReportParameters["Parameter174"].Value = win.txt13grudzienK.Text;
            // Row 15 starts at 19 + 14*12 = 187.
            report.ReportParameters["Parameter175"].Value = win.txt14styczenK.Text;
            report.ReportParameters["Parameter176"].Value = win.txt14lutyK.Text;
            report.ReportParameters["Parameter177"].Value = win.txt14marzecK.Text;
            report.ReportParameters["Parameter178"].Value = win.txt14kwiecienK.Text;
            report.ReportParameters["Parameter179"].Value = win.txt14majK.Text;
            report.ReportParameters["Parameter180"].Value = win.txt14czerwiecK.Text;
            report.ReportParameters["Parameter181"].Value = win.txt14lipiecK.Text;
            report.ReportParameters["Parameter182"].Value = win.txt14sierpienK.Text;
            report.ReportParameters["Parameter183"].Value = win.txt14wrzesienK.Text;
            report.ReportParameters["Parameter184"].Value = win.txt14pazdziernikK.Text;
            report.ReportParameters["Parameter185"].Value = win.txt14listopadK.Text;
            report.ReportParameters["Parameter186"].Value = win.txt14grudzienK.Text;
            // Row 16, the last one, starts at 19 + 15*12 = 199.
            report.ReportParameters["Parameter187"].Value = win.txt15styczenK.Text;
            report.ReportParameters["Parameter188"].Value = win.txt15lutyK.Text;
            report.ReportParameters["Parameter189"].Value = win.txt15marzecK.Text;
            report.ReportParameters["Parameter190"].Value = win.txt15kwiecienK.Text;
            report.ReportParameters["Parameter191"].Value = win.txt15majK.Text;
            report.ReportParameters["Parameter192"].Value = win.txt15czerwiecK.Text;
            report.ReportParameters["Parameter193"].Value = win.txt15lipiecK.Text;
            report.ReportParameters["Parameter194"].Value = win.txt15sierpienK.Text;
            report.ReportParameters["Parameter195"].Value = win.txt15wrzesienK.Text;
            report.ReportParameters["Parameter196"].Value = win.txt15pazdziernikK.Text;
            report.ReportParameters["Parameter197"].Value = win.txt15listopadK.Text;
            // Last cell of the grid: txt16grudzienK has N=16 and m=11, so 19 + 15*12 + 11 = 210.
            // The grid therefore occupies exactly 192 parameters (16 rows of 12), numbered 19
            // through 210.
            report.ReportParameters["Parameter198"].Value = win.txt15grudzienK.Text;
            report.ReportParameters["Parameter199"].Value = win.txt16styczenK.Text;
            report.ReportParameters["Parameter200"].Value = win.txt16lutyK.Text;
            report.ReportParameters["Parameter201"].Value = win.txt16marzecK.Text;
            report.ReportParameters["Parameter202"].Value = win.txt16kwiecienK.Text;
            report.ReportParameters["Parameter203"].Value = win.txt16majK.Text;
            report.ReportParameters["Parameter204"].Value = win.txt16czerwiecK.Text;
            report.ReportParameters["Parameter205"].Value = win.txt16lipiecK.Text;
            report.ReportParameters["Parameter206"].Value = win.txt16sierpienK.Text;
            report.ReportParameters["Parameter207"].Value = win.txt16wrzesienK.Text;
            report.ReportParameters["Parameter208"].Value = win.txt16pazdziernikK.Text;
            report.ReportParameters["Parameter209"].Value = win.txt16listopadK.Text;
            report.ReportParameters["Parameter210"].Value = win.txt16grudzienK.Text;
            // The two name fields continue the numbering right after the grid, at 211 and 212.
            // Adding a grid row would mean moving these two keys past the new block as well.
            report.ReportParameters["Parameter211"].Value = win.txtImie.Text;
            report.ReportParameters["Parameter212"].Value = win.txtNazwisko.Text;
            // The report is returned with its parameters set but not rendered or shown. Displaying
            // or exporting it is up to the caller, and the window keeps no reference to it.
            return report;
        }
    }
}
