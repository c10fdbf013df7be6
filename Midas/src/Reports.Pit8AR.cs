/*
 * Builds a PIT8AR report object by copying what is currently in a WindowPIT8AR's controls into the
 * report's named parameters, then returns the filled report to the caller. The single static
 * method holds the whole flow. It creates the report, fills Parameter1 and Parameter4 through
 * Parameter212 one assignment at a time, and returns it without rendering or saving anything.
 * Nearly every value is passed as raw control text, so the report gets whatever the user typed,
 * including empty strings. Only the txtrOK field, the two checkboxes and the country combo box are
 * converted or come from a property other than text.
 */
using System.Xml.Schema;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Midas
{
    partial class Reports
    {
        #region PIT8AR
        /// <summary>
        /// Takes a window whose controls already hold the user's input and returns a new report
        /// that has not been rendered. Control properties are read directly, so the call belongs on
        /// the thread that owns the window's controls. Each assignment looks up a parameter by its
        /// string name, so these names must match the parameter names defined on the report;
        /// renaming or renumbering one side means changing the other as well.
        /// </summary>
        public static ReportPIT8AR GenerujReportPit8ar(WindowPIT8AR win)
        {
            // A new report instance is created on every call, so parameter values never carry over
            // from an earlier generation. Parameter2 and Parameter3 are never assigned in this
            // method and keep whatever value the new instance starts with.
            ReportPIT8AR rep = new ReportPIT8AR();

            #region Parametry reportu
            // The header fields start here. Their text is copied as typed, with no trimming or
            // checking, so a blank text box becomes an empty-string parameter rather than a null
            // one.
            rep.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // The only text field converted before assignment: Pomocnicze.ObjectToInt turns the
            // txtrOK text into an int, so this parameter holds a number while its neighbours hold
            // strings. How empty or non-numeric text comes out depends on that helper.
            rep.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
            rep.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // The explicit cast turns the checkbox state into a plain bool. If IsChecked is a
            // nullable bool left null, as with an indeterminate checkbox, the cast throws
            // InvalidOperationException and no report is returned. Both checkboxes must therefore
            // be clearly checked or unchecked.
            rep.ReportParameters["Parameter6"].Value = (bool)win.chbKorekta.IsChecked;
            // Same cast and same precondition as the Parameter6 line above.
            rep.ReportParameters["Parameter7"].Value = (bool)win.chbFizyczny.IsChecked;
            rep.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is an object rather than text, so the report receives whatever value
            // the combo box maps the current selection to. When nothing is selected, it receives
            // null.
            rep.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            // The address fields run without a gap from Parameter10 to Parameter18, each copied
            // straight from its own text box.
            rep.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
            rep.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
            rep.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
            rep.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
            rep.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
            rep.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
            rep.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
            rep.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
            rep.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;

            #region Przekazane zaliczki
            // The grid below maps sixteen rows of twelve month fields onto Parameter19 through
            // Parameter210, which is 16 × 12 = 192 parameters. For row n and month position m,
            // counting styczen as 1 through grudzien as 12, the parameter number is 18 + 12 × (n −
            // 1) + m. For example, txt3marzecK is row 3, position 3, giving 18 + 24 + 3 = 45. The
            // numbering has no gaps and no repeats, so each cell has exactly one parameter.
            rep.ReportParameters["Parameter19"].Value = win.txt1styczenK.Text;
            rep.ReportParameters["Parameter20"].Value = win.txt1lutyK.Text;
            rep.ReportParameters["Parameter21"].Value = win.txt1marzecK.Text;
            rep.ReportParameters["Parameter22"].Value = win.txt1kwiecienK.Text;
            rep.ReportParameters["Parameter23"].Value = win.txt1majK.Text;
            rep.ReportParameters["Parameter24"].Value = win.txt1czerwiecK.Text;
            rep.ReportParameters["Parameter25"].Value = win.txt1lipiecK.Text;
            rep.ReportParameters["Parameter26"].Value = win.txt1sierpienK.Text;
            rep.ReportParameters["Parameter27"].Value = win.txt1wrzesienK.Text;
            rep.ReportParameters["Parameter28"].Value = win.txt1pazdziernikK.Text;
            rep.ReportParameters["Parameter29"].Value = win.txt1listopadK.Text;
            rep.ReportParameters["Parameter30"].Value = win.txt1grudzienK.Text;

            // Row 2 starts at 18 + 12 × 1 + 1 = 31 for txt2styczenK and ends at 31 + 11 = 42 for
            // txt2grudzienK.
            rep.ReportParameters["Parameter31"].Value = win.txt2styczenK.Text;
            rep.ReportParameters["Parameter32"].Value = win.txt2lutyK.Text;
            rep.ReportParameters["Parameter33"].Value = win.txt2marzecK.Text;
            rep.ReportParameters["Parameter34"].Value = win.txt2kwiecienK.Text;
            rep.ReportParameters["Parameter35"].Value = win.txt2majK.Text;
            rep.ReportParameters["Parameter36"].Value = win.txt2czerwiecK.Text;
            rep.ReportParameters["Parameter37"].Value = win.txt2lipiecK.Text;
            rep.ReportParameters["Parameter38"].Value = win.txt2sierpienK.Text;
            rep.ReportParameters["Parameter39"].Value = win.txt2wrzesienK.Text;
            rep.ReportParameters["Parameter40"].Value = win.txt2pazdziernikK.Text;
            rep.ReportParameters["Parameter41"].Value = win.txt2listopadK.Text;
            rep.ReportParameters["Parameter42"].Value = win.txt2grudzienK.Text;

            // Row 3 covers 18 + 24 + 1 = 43 through 54, following the same styczen-to-grudzien
            // order.
            rep.ReportParameters["Parameter43"].Value = win.txt3styczenK.Text;
            rep.ReportParameters["Parameter44"].Value = win.txt3lutyK.Text;
            rep.ReportParameters["Parameter45"].Value = win.txt3marzecK.Text;
            rep.ReportParameters["Parameter46"].Value = win.txt3kwiecienK.Text;
            rep.ReportParameters["Parameter47"].Value = win.txt3majK.Text;
            rep.ReportParameters["Parameter48"].Value = win.txt3czerwiecK.Text;
            rep.ReportParameters["Parameter49"].Value = win.txt3lipiecK.Text;
            rep.ReportParameters["Parameter50"].Value = win.txt3sierpienK.Text;
            rep.ReportParameters["Parameter51"].Value = win.txt3wrzesienK.Text;
            rep.ReportParameters["Parameter52"].Value = win.txt3pazdziernikK.Text;
            rep.ReportParameters["Parameter53"].Value = win.txt3listopadK.Text;
            rep.ReportParameters["Parameter54"].Value = win.txt3grudzienK.Text;

            // Row 4 covers 18 + 36 + 1 = 55 through 66.
            rep.ReportParameters["Parameter55"].Value = win.txt4styczenK.Text;
            rep.ReportParameters["Parameter56"].Value = win.txt4lutyK.Text;
            rep.ReportParameters["Parameter57"].Value = win.txt4marzecK.Text;
            rep.ReportParameters["Parameter58"].Value = win.txt4kwiecienK.Text;
            rep.ReportParameters["Parameter59"].Value = win.txt4majK.Text;
            rep.ReportParameters["Parameter60"].Value = win.txt4czerwiecK.Text;
            rep.ReportParameters["Parameter61"].Value = win.txt4lipiecK.Text;
            rep.ReportParameters["Parameter62"].Value = win.txt4sierpienK.Text;
            rep.ReportParameters["Parameter63"].Value = win.txt4wrzesienK.Text;
            rep.ReportParameters["Parameter64"].Value = win.txt4pazdziernikK.Text;
            rep.ReportParameters["Parameter65"].Value = win.txt4listopadK.Text;
            rep.ReportParameters["Parameter66"].Value = win.txt4grudzienK.Text;

            // Row 5 covers 18 + 48 + 1 = 67 through 78.
            rep.ReportParameters["Parameter67"].Value = win.txt5styczenK.Text;
            rep.ReportParameters["Parameter68"].Value = win.txt5lutyK.Text;
            rep.ReportParameters["Parameter69"].Value = win.txt5marzecK.Text;
            rep.ReportParameters["Parameter70"].Value = win.txt5kwiecienK.Text;
            rep.ReportParameters["Parameter71"].Value = win.txt5majK.Text;
            rep.ReportParameters["Parameter72"].Value = win.txt5czerwiecK.Text;
            rep.ReportParameters["Parameter73"].Value = win.txt5lipiecK.Text;
            rep.ReportParameters["Parameter74"].Value = win.txt5sierpienK.Text;
            rep.ReportParameters["Parameter75"].Value = win.txt5wrzesienK.Text;
            rep.ReportParameters["Parameter76"].Value = win.txt5pazdziernikK.Text;
            rep.ReportParameters["Parameter77"].Value = win.txt5listopadK.Text;
            rep.ReportParameters["Parameter78"].Value = win.txt5grudzienK.Text;

            // Row 6 covers 18 + 60 + 1 = 79 through 90.
            rep.ReportParameters["Parameter79"].Value = win.txt6styczenK.Text;
            rep.ReportParameters["Parameter80"].Value = win.txt6lutyK.Text;
            rep.ReportParameters["Parameter81"].Value = win.txt6marzecK.Text;
            rep.ReportParameters["Parameter82"].Value = win.txt6kwiecienK.Text;
            rep.ReportParameters["Parameter83"].Value = win.txt6majK.Text;
            rep.ReportParameters["Parameter84"].Value = win.txt6czerwiecK.Text;
            rep.ReportParameters["Parameter85"].Value = win.txt6lipiecK.Text;
            rep.ReportParameters["Parameter86"].Value = win.txt6sierpienK.Text;
            rep.ReportParameters["Parameter87"].Value = win.txt6wrzesienK.Text;
            rep.ReportParameters["Parameter88"].Value = win.txt6pazdziernikK.Text;
            rep.ReportParameters["Parameter89"].Value = win.txt6listopadK.Text;
            rep.ReportParameters["Parameter90"].Value = win.txt6grudzienK.Text;

            // Row 7 covers 91 through 102. The names reach three digits partway through, at
            // Parameter100 for txt7pazdziernikK, which is still just 18 + 72 + 10.
            rep.ReportParameters["Parameter91"].Value = win.txt7styczenK.Text;
            rep.ReportParameters["Parameter92"].Value = win.txt7lutyK.Text;
            rep.ReportParameters["Parameter93"].Value = win.txt7marzecK.Text;
            rep.ReportParameters["Parameter94"].Value = win.txt7kwiecienK.Text;
            rep.ReportParameters["Parameter95"].Value = win.txt7majK.Text;
            rep.ReportParameters["Parameter96"].Value = win.txt7czerwiecK.Text;
            rep.ReportParameters["Parameter97"].Value = win.txt7lipiecK.Text;
            rep.ReportParameters["Parameter98"].Value = win.txt7sierpienK.Text;
            rep.ReportParameters["Parameter99"].Value = win.txt7wrzesienK.Text;
            rep.ReportParameters["Parameter100"].Value = win.txt7pazdziernikK.Text;
            rep.ReportParameters["Parameter101"].Value = win.txt7listopadK.Text;
            rep.ReportParameters["Parameter102"].Value = win.txt7grudzienK.Text;

            // Row 8 covers 18 + 84 + 1 = 103 through 114.
            rep.ReportParameters["Parameter103"].Value = win.txt8styczenK.Text;
            rep.ReportParameters["Parameter104"].Value = win.txt8lutyK.Text;
            rep.ReportParameters["Parameter105"].Value = win.txt8marzecK.Text;
            rep.ReportParameters["Parameter106"].Value = win.txt8kwiecienK.Text;
            rep.ReportParameters["Parameter107"].Value = win.txt8majK.Text;
            rep.ReportParameters["Parameter108"].Value = win.txt8czerwiecK.Text;
            rep.ReportParameters["Parameter109"].Value = win.txt8lipiecK.Text;
            rep.ReportParameters["Parameter110"].Value = win.txt8sierpienK.Text;
            rep.ReportParameters["Parameter111"].Value = win.txt8wrzesienK.Text;
            rep.ReportParameters["Parameter112"].Value = win.txt8pazdziernikK.Text;
            rep.ReportParameters["Parameter113"].Value = win.txt8listopadK.Text;
            rep.ReportParameters["Parameter114"].Value = win.txt8grudzienK.Text;

            // Row 9 covers 18 + 96 + 1 = 115 through 126.
            rep.ReportParameters["Parameter115"].Value = win.txt9styczenK.Text;
            rep.ReportParameters["Parameter116"].Value = win.txt9lutyK.Text;
            rep.ReportParameters["Parameter117"].Value = win.txt9marzecK.Text;
            rep.ReportParameters["Parameter118"].Value = win.txt9kwiecienK.Text;
            rep.ReportParameters["Parameter119"].Value = win.txt9majK.Text;
            rep.ReportParameters["Parameter120"].Value = win.txt9czerwiecK.Text;
            rep.ReportParameters["Parameter121"].Value = win.txt9lipiecK.Text;
            rep.ReportParameters["Parameter122"].Value = win.txt9sierpienK.Text;
            rep.ReportParameters["Parameter123"].Value = win.txt9wrzesienK.Text;
            rep.ReportParameters["Parameter124"].Value = win.txt9pazdziernikK.Text;
            rep.ReportParameters["Parameter125"].Value = win.txt9listopadK.Text;
            rep.ReportParameters["Parameter126"].Value = win.txt9grudzienK.Text;

            // Row 10 covers 127 through 138. The row number in the control names now has two
            // digits (txt10...), but the month suffix still sets the position m.
            rep.ReportParameters["Parameter127"].Value = win.txt10styczenK.Text;
            rep.ReportParameters["Parameter128"].Value = win.txt10lutyK.Text;
            rep.ReportParameters["Parameter129"].Value = win.txt10marzecK.Text;
            rep.ReportParameters["Parameter130"].Value = win.txt10kwiecienK.Text;
            rep.ReportParameters["Parameter131"].Value = win.txt10majK.Text;
            rep.ReportParameters["Parameter132"].Value = win.txt10czerwiecK.Text;
            rep.ReportParameters["Parameter133"].Value = win.txt10lipiecK.Text;
            rep.ReportParameters["Parameter134"].Value = win.txt10sierpienK.Text;
            rep.ReportParameters["Parameter135"].Value = win.txt10wrzesienK.Text;
            rep.ReportParameters["Parameter136"].Value = win.txt10pazdziernikK.Text;
            rep.ReportParameters["Parameter137"].Value = win.txt10listopadK.Text;
            rep.ReportParameters["Parameter138"].Value = win.txt10grudzienK.Text;

            // Row 11 covers 18 + 120 + 1 = 139 through 150.
            rep.ReportParameters["Parameter139"].Value = win.txt11styczenK.Text;
            rep.ReportParameters["Parameter140"].Value = win.txt11lutyK.Text;
            rep.ReportParameters["Parameter141"].Value = win.txt11marzecK.Text;
            rep.ReportParameters["Parameter142"].Value = win.txt11kwiecienK.Text;
            rep.ReportParameters["Parameter143"].Value = win.txt11majK.Text;
            rep.ReportParameters["Parameter144"].Value = win.txt11czerwiecK.Text;
            rep.ReportParameters["Parameter145"].Value = win.txt11lipiecK.Text;
            rep.ReportParameters["Parameter146"].Value = win.txt11sierpienK.Text;
            rep.ReportParameters["Parameter147"].Value = win.txt11wrzesienK.Text;
            rep.ReportParameters["Parameter148"].Value = win.txt11pazdziernikK.Text;
            rep.ReportParameters["Parameter149"].Value = win.txt11listopadK.Text;
            rep.ReportParameters["Parameter150"].Value = win.txt11grudzienK.Text;

            // Row 12 covers 18 + 132 + 1 = 151 through 162.
            rep.ReportParameters["Parameter151"].Value = win.txt12styczenK.Text;
            rep.ReportParameters["Parameter152"].Value = win.txt12lutyK.Text;
            rep.ReportParameters["Parameter153"].Value = win.txt12marzecK.Text;
            rep.ReportParameters["Parameter154"].Value = win.txt12kwiecienK.Text;
            rep.ReportParameters["Parameter155"].Value = win.txt12majK.Text;
            rep.ReportParameters["Parameter156"].Value = win.txt12czerwiecK.Text;
            rep.ReportParameters["Parameter157"].Value = win.txt12lipiecK.Text;
            rep.ReportParameters["Parameter158"].Value = win.txt12sierpienK.Text;
            rep.ReportParameters["Parameter159"].Value = win.txt12wrzesienK.Text;
            rep.ReportParameters["Parameter160"].Value = win.txt12pazdziernikK.Text;
            rep.ReportParameters["Parameter161"].Value = win.txt12listopadK.Text;
            rep.ReportParameters["Parameter162"].Value = win.txt12grudzienK.Text;

            // Row 13 covers 18 + 144 + 1 = 163 through 174.
            rep.ReportParameters["Parameter163"].Value = win.txt13styczenK.Text;
            rep.ReportParameters["Parameter164"].Value = win.txt13lutyK.Text;
            rep.ReportParameters["Parameter165"].Value = win.txt13marzecK.Text;
            rep.ReportParameters["Parameter166"].Value = win.txt13kwiecienK.Text;
            rep.ReportParameters["Parameter167"].Value = win.txt13majK.Text;
            rep.ReportParameters["Parameter168"].Value = win.txt13czerwiecK.Text;
            rep.ReportParameters["Parameter169"].Value = win.txt13lipiecK.Text;
            rep.ReportParameters["Parameter170"].Value = win.txt13sierpienK.Text;
            rep.ReportParameters["Parameter171"].Value = win.txt13wrzesienK.Text;
            rep.ReportParameters["Parameter172"].Value = win.txt13pazdziernikK.Text;
            rep.ReportParameters["Parameter173"].Value = win.txt13listopadK.Text;
            rep.ReportParameters["Parameter174"].Value = win.txt13grudzienK.Text;

            // Row 14 covers 18 + 156 + 1 = 175 through 186.
            rep.ReportParameters["Parameter175"].Value = win.txt14styczenK.Text;
            rep.ReportParameters["Parameter176"].Value = win.txt14lutyK.Text;
            rep.ReportParameters["Parameter177"].Value = win.txt14marzecK.Text;
            rep.ReportParameters["Parameter178"].Value = win.txt14kwiecienK.Text;
            rep.ReportParameters["Parameter179"].Value = win.txt14majK.Text;
            rep.ReportParameters["Parameter180"].Value = win.txt14czerwiecK.Text;
            rep.ReportParameters["Parameter181"].Value = win.txt14lipiecK.Text;
            rep.ReportParameters["Parameter182"].Value = win.txt14sierpienK.Text;
            rep.ReportParameters["Parameter183"].Value = win.txt14wrzesienK.Text;
            rep.ReportParameters["Parameter184"].Value = win.txt14pazdziernikK.Text;
            rep.ReportParameters["Parameter185"].Value = win.txt14listopadK.Text;
            rep.ReportParameters["Parameter186"].Value = win.txt14grudzienK.Text;

            // Row 15 covers 18 + 168 + 1 = 187 through 198.
            rep.ReportParameters["Parameter187"].Value = win.txt15styczenK.Text;
            rep.ReportParameters["Parameter188"].Value = win.txt15lutyK.Text;
            rep.ReportParameters["Parameter189"].Value = win.txt15marzecK.Text;
            rep.ReportParameters["Parameter190"].Value = win.txt15kwiecienK.Text;
            rep.ReportParameters["Parameter191"].Value = win.txt15majK.Text;
            rep.ReportParameters["Parameter192"].Value = win.txt15czerwiecK.Text;
            rep.ReportParameters["Parameter193"].Value = win.txt15lipiecK.Text;
            rep.ReportParameters["Parameter194"].Value = win.txt15sierpienK.Text;
            rep.ReportParameters["Parameter195"].Value = win.txt15wrzesienK.Text;
            rep.ReportParameters["Parameter196"].Value = win.txt15pazdziernikK.Text;
            rep.ReportParameters["Parameter197"].Value = win.txt15listopadK.Text;
            rep.ReportParameters["Parameter198"].Value = win.txt15grudzienK.Text;

            // Row 16 is the last row, running from 18 + 180 + 1 = 199 to 210 for txt16grudzienK,
            // the highest parameter in the month grid.
            rep.ReportParameters["Parameter199"].Value = win.txt16styczenK.Text;
            rep.ReportParameters["Parameter200"].Value = win.txt16lutyK.Text;
            rep.ReportParameters["Parameter201"].Value = win.txt16marzecK.Text;
            rep.ReportParameters["Parameter202"].Value = win.txt16kwiecienK.Text;
            rep.ReportParameters["Parameter203"].Value = win.txt16majK.Text;
            rep.ReportParameters["Parameter204"].Value = win.txt16czerwiecK.Text;
            rep.ReportParameters["Parameter205"].Value = win.txt16lipiecK.Text;
            rep.ReportParameters["Parameter206"].Value = win.txt16sierpienK.Text;
            rep.ReportParameters["Parameter207"].Value = win.txt16wrzesienK.Text;
            rep.ReportParameters["Parameter208"].Value = win.txt16pazdziernikK.Text;
            rep.ReportParameters["Parameter209"].Value = win.txt16listopadK.Text;
            rep.ReportParameters["Parameter210"].Value = win.txt16grudzienK.Text;

            #endregion

            // The two name fields take the next numbers after the grid, 211 and 212. They lie
            // outside the month range even though they sit in the same outer region as the header
            // values.
            rep.ReportParameters["Parameter211"].Value = win.txtImie.Text;
            rep.ReportParameters["Parameter212"].Value = win.txtNazwisko.Text;

            #endregion

            // Returned with parameters set but not displayed or saved here. The text values are
            // the strings current at this moment, so later typing in the window does not change
            // this instance.
            return rep;
        }
        #endregion
    }
}
