/*
 * Fills a new ReportPIT8ARv3 with values read from the controls of a WindowPIT8AR and returns it
 * for the caller to show or export. One static method does all the work: it writes into the
 * report's ReportParameters collection, with each key chosen by a fixed string name. Data flows
 * one way, from the window's controls into the report. The method changes neither the window nor
 * any shared state, and it gives each call its own report instance. The keys follow the order of
 * the code: first the header fields, then a 16 by 12 grid of text boxes, then two name fields.
 */
using Microsoft.Xades;

namespace Midas
{
    partial class Reports
    {
        /// <summary>
        /// Copies window input into the report's parameters and returns the filled report. Most
        /// values go across as raw control text, with no trimming or checks, so an empty text box
        /// becomes an empty string in the report. The exceptions are the year field, which is
        /// converted to an int, the two check boxes, which become bools, and the country combo box,
        /// which passes its selected value. The window must already exist, because win is
        /// dereferenced on the first assignment.
        /// </summary>
        public static ReportPIT8ARv3 GenerujReportPit8ARv3(WindowPIT8AR win)
        {
            // A fresh report is made on every call, so two calls never share parameter values. A
            // caller that wants a report showing current input must call this method again.
            ReportPIT8ARv3 rpit8AR = new ReportPIT8ARv3();
           
            // Parameter keys are plain strings that must match the names defined in the report.
            // Renaming a parameter in the report without changing its string here breaks this
            // link. The numbering goes from Parameter1 straight to Parameter4, so each key has to
            // be checked against the report itself.
            rpit8AR.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // Only this value goes through Pomocnicze.ObjectToInt, so the report gets a number
            // here rather than the text typed into txtrOK.
            rpit8AR.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
            rpit8AR.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is read through .Value, so it must hold a value when this runs. If it is a
            // nullable bool with no value, .Value throws InvalidOperationException and no report
            // is returned.
            rpit8AR.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
            // The same rule applies to chbFizyczny: a check box with no value makes .Value throw
            // before the report is finished.
            rpit8AR.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
            rpit8AR.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue passes the selected item's value object as it is, not the displayed
            // text. If nothing is selected, whatever SelectedValue holds at that point is what the
            // report receives.
            rpit8AR.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            // The address fields continue in sequence from Parameter10 to Parameter18, one key per
            // text box.
            rpit8AR.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
            rpit8AR.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
            rpit8AR.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
            rpit8AR.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
            rpit8AR.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
            rpit8AR.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
            rpit8AR.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
            rpit8AR.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
            rpit8AR.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;


            #region Nieruchomosci
            // The grid fills Parameter19 to Parameter210 in order, row by row, with twelve
            // controls per row named styczen through grudzien. The key for row r and position p
            // (both counting from 1) is 19 + 12*(r-1) + (p-1). For example, txt2lutyK is row 2,
            // position 2, so 19 + 12 + 1 = 32.
            rpit8AR.ReportParameters["Parameter19"].Value = win.txt1styczenK.Text;
            rpit8AR.ReportParameters["Parameter20"].Value = win.txt1lutyK.Text;
            rpit8AR.ReportParameters["Parameter21"].Value = win.txt1marzecK.Text;
            rpit8AR.ReportParameters["Parameter22"].Value = win.txt1kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter23"].Value = win.txt1majK.Text;
            rpit8AR.ReportParameters["Parameter24"].Value = win.txt1czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter25"].Value = win.txt1lipiecK.Text;
            rpit8AR.ReportParameters["Parameter26"].Value = win.txt1sierpienK.Text;
            rpit8AR.ReportParameters["Parameter27"].Value = win.txt1wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter28"].Value = win.txt1pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter29"].Value = win.txt1listopadK.Text;
            rpit8AR.ReportParameters["Parameter30"].Value = win.txt1grudzienK.Text;
            // Row 2 starts at 19 + 12*1 = 31. Inserting or removing a control anywhere in the grid
            // would shift every key after it.
            rpit8AR.ReportParameters["Parameter31"].Value = win.txt2styczenK.Text;
            rpit8AR.ReportParameters["Parameter32"].Value = win.txt2lutyK.Text;
            rpit8AR.ReportParameters["Parameter33"].Value = win.txt2marzecK.Text;
            rpit8AR.ReportParameters["Parameter34"].Value = win.txt2kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter35"].Value = win.txt2majK.Text;
            rpit8AR.ReportParameters["Parameter36"].Value = win.txt2czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter37"].Value = win.txt2lipiecK.Text;
            rpit8AR.ReportParameters["Parameter38"].Value = win.txt2sierpienK.Text;
            rpit8AR.ReportParameters["Parameter39"].Value = win.txt2wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter40"].Value = win.txt2pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter41"].Value = win.txt2listopadK.Text;
            rpit8AR.ReportParameters["Parameter42"].Value = win.txt2grudzienK.Text;
            // Row 3 starts at 19 + 12*2 = 43 and ends at 54.
            rpit8AR.ReportParameters["Parameter43"].Value = win.txt3styczenK.Text;
            rpit8AR.ReportParameters["Parameter44"].Value = win.txt3lutyK.Text;
            rpit8AR.ReportParameters["Parameter45"].Value = win.txt3marzecK.Text;
            rpit8AR.ReportParameters["Parameter46"].Value = win.txt3kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter47"].Value = win.txt3majK.Text;
            rpit8AR.ReportParameters["Parameter48"].Value = win.txt3czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter49"].Value = win.txt3lipiecK.Text;
            rpit8AR.ReportParameters["Parameter50"].Value = win.txt3sierpienK.Text;
            rpit8AR.ReportParameters["Parameter51"].Value = win.txt3wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter52"].Value = win.txt3pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter53"].Value = win.txt3listopadK.Text;
            rpit8AR.ReportParameters["Parameter54"].Value = win.txt3grudzienK.Text;
            // Row 4 starts at 55. Its last position, grudzien, is 55 + 11 = 66.
            rpit8AR.ReportParameters["Parameter55"].Value = win.txt4styczenK.Text;
            rpit8AR.ReportParameters["Parameter56"].Value = win.txt4lutyK.Text;
            rpit8AR.ReportParameters["Parameter57"].Value = win.txt4marzecK.Text;
            rpit8AR.ReportParameters["Parameter58"].Value = win.txt4kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter59"].Value = win.txt4majK.Text;
            rpit8AR.ReportParameters["Parameter60"].Value = win.txt4czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter61"].Value = win.txt4lipiecK.Text;
            rpit8AR.ReportParameters["Parameter62"].Value = win.txt4sierpienK.Text;
            rpit8AR.ReportParameters["Parameter63"].Value = win.txt4wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter64"].Value = win.txt4pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter65"].Value = win.txt4listopadK.Text;
            rpit8AR.ReportParameters["Parameter66"].Value = win.txt4grudzienK.Text;
            // Row 5 starts at 67. Each row takes exactly twelve keys, so the next row always
            // begins twelve later.
            rpit8AR.ReportParameters["Parameter67"].Value = win.txt5styczenK.Text;
            rpit8AR.ReportParameters["Parameter68"].Value = win.txt5lutyK.Text;
            rpit8AR.ReportParameters["Parameter69"].Value = win.txt5marzecK.Text;
            rpit8AR.ReportParameters["Parameter70"].Value = win.txt5kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter71"].Value = win.txt5majK.Text;
            rpit8AR.ReportParameters["Parameter72"].Value = win.txt5czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter73"].Value = win.txt5lipiecK.Text;
            rpit8AR.ReportParameters["Parameter74"].Value = win.txt5sierpienK.Text;
            rpit8AR.ReportParameters["Parameter75"].Value = win.txt5wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter76"].Value = win.txt5pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter77"].Value = win.txt5listopadK.Text;
            rpit8AR.ReportParameters["Parameter78"].Value = win.txt5grudzienK.Text;
            // Row 6 starts at 79.
            rpit8AR.ReportParameters["Parameter79"].Value = win.txt6styczenK.Text;
            rpit8AR.ReportParameters["Parameter80"].Value = win.txt6lutyK.Text;
            rpit8AR.ReportParameters["Parameter81"].Value = win.txt6marzecK.Text;
            rpit8AR.ReportParameters["Parameter82"].Value = win.txt6kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter83"].Value = win.txt6majK.Text;
            rpit8AR.ReportParameters["Parameter84"].Value = win.txt6czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter85"].Value = win.txt6lipiecK.Text;
            rpit8AR.ReportParameters["Parameter86"].Value = win.txt6sierpienK.Text;
            rpit8AR.ReportParameters["Parameter87"].Value = win.txt6wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter88"].Value = win.txt6pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter89"].Value = win.txt6listopadK.Text;
            rpit8AR.ReportParameters["Parameter90"].Value = win.txt6grudzienK.Text;
            // Row 7 starts at 91. For example, txt7majK is position 5, so 91 + 4 = 95.
            rpit8AR.ReportParameters["Parameter91"].Value = win.txt7styczenK.Text;
            rpit8AR.ReportParameters["Parameter92"].Value = win.txt7lutyK.Text;
            rpit8AR.ReportParameters["Parameter93"].Value = win.txt7marzecK.Text;
            rpit8AR.ReportParameters["Parameter94"].Value = win.txt7kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter95"].Value = win.txt7majK.Text;
            rpit8AR.ReportParameters["Parameter96"].Value = win.txt7czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter97"].Value = win.txt7lipiecK.Text;
            rpit8AR.ReportParameters["Parameter98"].Value = win.txt7sierpienK.Text;
            rpit8AR.ReportParameters["Parameter99"].Value = win.txt7wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter100"].Value = win.txt7pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter101"].Value = win.txt7listopadK.Text;
            rpit8AR.ReportParameters["Parameter102"].Value = win.txt7grudzienK.Text;
            // Row 8 starts at 103.
            rpit8AR.ReportParameters["Parameter103"].Value = win.txt8styczenK.Text;
            rpit8AR.ReportParameters["Parameter104"].Value = win.txt8lutyK.Text;
            rpit8AR.ReportParameters["Parameter105"].Value = win.txt8marzecK.Text;
            rpit8AR.ReportParameters["Parameter106"].Value = win.txt8kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter107"].Value = win.txt8majK.Text;
            rpit8AR.ReportParameters["Parameter108"].Value = win.txt8czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter109"].Value = win.txt8lipiecK.Text;
            rpit8AR.ReportParameters["Parameter110"].Value = win.txt8sierpienK.Text;
            rpit8AR.ReportParameters["Parameter111"].Value = win.txt8wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter112"].Value = win.txt8pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter113"].Value = win.txt8listopadK.Text;
            rpit8AR.ReportParameters["Parameter114"].Value = win.txt8grudzienK.Text;
            // Row 9 starts at 115.
            rpit8AR.ReportParameters["Parameter115"].Value = win.txt9styczenK.Text;
            rpit8AR.ReportParameters["Parameter116"].Value = win.txt9lutyK.Text;
            rpit8AR.ReportParameters["Parameter117"].Value = win.txt9marzecK.Text;
            rpit8AR.ReportParameters["Parameter118"].Value = win.txt9kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter119"].Value = win.txt9majK.Text;
            rpit8AR.ReportParameters["Parameter120"].Value = win.txt9czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter121"].Value = win.txt9lipiecK.Text;
            rpit8AR.ReportParameters["Parameter122"].Value = win.txt9sierpienK.Text;
            rpit8AR.ReportParameters["Parameter123"].Value = win.txt9wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter124"].Value = win.txt9pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter125"].Value = win.txt9listopadK.Text;
            rpit8AR.ReportParameters["Parameter126"].Value = win.txt9grudzienK.Text;
            // Row 10 starts at 127. The row number in each control name is the r in the key
            // formula.
            rpit8AR.ReportParameters["Parameter127"].Value = win.txt10styczenK.Text;
            rpit8AR.ReportParameters["Parameter128"].Value = win.txt10lutyK.Text;
            rpit8AR.ReportParameters["Parameter129"].Value = win.txt10marzecK.Text;
            rpit8AR.ReportParameters["Parameter130"].Value = win.txt10kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter131"].Value = win.txt10majK.Text;
            rpit8AR.ReportParameters["Parameter132"].Value = win.txt10czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter133"].Value = win.txt10lipiecK.Text;
            rpit8AR.ReportParameters["Parameter134"].Value = win.txt10sierpienK.Text;
            rpit8AR.ReportParameters["Parameter135"].Value = win.txt10wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter136"].Value = win.txt10pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter137"].Value = win.txt10listopadK.Text;
            rpit8AR.ReportParameters["Parameter138"].Value = win.txt10grudzienK.Text;
            // Row 11 starts at 139.
            rpit8AR.ReportParameters["Parameter139"].Value = win.txt11styczenK.Text;
            rpit8AR.ReportParameters["Parameter140"].Value = win.txt11lutyK.Text;
            rpit8AR.ReportParameters["Parameter141"].Value = win.txt11marzecK.Text;
            rpit8AR.ReportParameters["Parameter142"].Value = win.txt11kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter143"].Value = win.txt11majK.Text;
            rpit8AR.ReportParameters["Parameter144"].Value = win.txt11czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter145"].Value = win.txt11lipiecK.Text;
            rpit8AR.ReportParameters["Parameter146"].Value = win.txt11sierpienK.Text;
            rpit8AR.ReportParameters["Parameter147"].Value = win.txt11wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter148"].Value = win.txt11pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter149"].Value = win.txt11listopadK.Text;
            rpit8AR.ReportParameters["Parameter150"].Value = win.txt11grudzienK.Text;
            // Row 12 starts at 151.
            rpit8AR.ReportParameters["Parameter151"].Value = win.txt12styczenK.Text;
            rpit8AR.ReportParameters["Parameter152"].Value = win.txt12lutyK.Text;
            rpit8AR.ReportParameters["Parameter153"].Value = win.txt12marzecK.Text;
            rpit8AR.ReportParameters["Parameter154"].Value = win.txt12kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter155"].Value = win.txt12majK.Text;
            rpit8AR.ReportParameters["Parameter156"].Value = win.txt12czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter157"].Value = win.txt12lipiecK.Text;
            rpit8AR.ReportParameters["Parameter158"].Value = win.txt12sierpienK.Text;
            rpit8AR.ReportParameters["Parameter159"].Value = win.txt12wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter160"].Value = win.txt12pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter161"].Value = win.txt12listopadK.Text;
            rpit8AR.ReportParameters["Parameter162"].Value = win.txt12grudzienK.Text;
            // Row 13 starts at 163.
            rpit8AR.ReportParameters["Parameter163"].Value = win.txt13styczenK.Text;
            rpit8AR.ReportParameters["Parameter164"].Value = win.txt13lutyK.Text;
            rpit8AR.ReportParameters["Parameter165"].Value = win.txt13marzecK.Text;
            rpit8AR.ReportParameters["Parameter166"].Value = win.txt13kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter167"].Value = win.txt13majK.Text;
            rpit8AR.ReportParameters["Parameter168"].Value = win.txt13czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter169"].Value = win.txt13lipiecK.Text;
            rpit8AR.ReportParameters["Parameter170"].Value = win.txt13sierpienK.Text;
            rpit8AR.ReportParameters["Parameter171"].Value = win.txt13wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter172"].Value = win.txt13pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter173"].Value = win.txt13listopadK.Text;
            rpit8AR.ReportParameters["Parameter174"].Value = win.txt13grudzienK.Text;
            // Row 14 starts at 175.
            rpit8AR.ReportParameters["Parameter175"].Value = win.txt14styczenK.Text;
            rpit8AR.ReportParameters["Parameter176"].Value = win.txt14lutyK.Text;
            rpit8AR.ReportParameters["Parameter177"].Value = win.txt14marzecK.Text;
            rpit8AR.ReportParameters["Parameter178"].Value = win.txt14kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter179"].Value = win.txt14majK.Text;
            rpit8AR.ReportParameters["Parameter180"].Value = win.txt14czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter181"].Value = win.txt14lipiecK.Text;
            rpit8AR.ReportParameters["Parameter182"].Value = win.txt14sierpienK.Text;
            rpit8AR.ReportParameters["Parameter183"].Value = win.txt14wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter184"].Value = win.txt14pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter185"].Value = win.txt14listopadK.Text;
            rpit8AR.ReportParameters["Parameter186"].Value = win.txt14grudzienK.Text;
            // Row 15 starts at 187.
            rpit8AR.ReportParameters["Parameter187"].Value = win.txt15styczenK.Text;
            rpit8AR.ReportParameters["Parameter188"].Value = win.txt15lutyK.Text;
            rpit8AR.ReportParameters["Parameter189"].Value = win.txt15marzecK.Text;
            rpit8AR.ReportParameters["Parameter190"].Value = win.txt15kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter191"].Value = win.txt15majK.Text;
            rpit8AR.ReportParameters["Parameter192"].Value = win.txt15czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter193"].Value = win.txt15lipiecK.Text;
            rpit8AR.ReportParameters["Parameter194"].Value = win.txt15sierpienK.Text;
            rpit8AR.ReportParameters["Parameter195"].Value = win.txt15wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter196"].Value = win.txt15pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter197"].Value = win.txt15listopadK.Text;
            rpit8AR.ReportParameters["Parameter198"].Value = win.txt15grudzienK.Text;
            // Row 16, the last row, starts at 199. Its final key is 19 + 12*15 + 11 = 210, which
            // closes the grid.
            rpit8AR.ReportParameters["Parameter199"].Value = win.txt16styczenK.Text;
            rpit8AR.ReportParameters["Parameter200"].Value = win.txt16lutyK.Text;
            rpit8AR.ReportParameters["Parameter201"].Value = win.txt16marzecK.Text;
            rpit8AR.ReportParameters["Parameter202"].Value = win.txt16kwiecienK.Text;
            rpit8AR.ReportParameters["Parameter203"].Value = win.txt16majK.Text;
            rpit8AR.ReportParameters["Parameter204"].Value = win.txt16czerwiecK.Text;
            rpit8AR.ReportParameters["Parameter205"].Value = win.txt16lipiecK.Text;
            rpit8AR.ReportParameters["Parameter206"].Value = win.txt16sierpienK.Text;
            rpit8AR.ReportParameters["Parameter207"].Value = win.txt16wrzesienK.Text;
            rpit8AR.ReportParameters["Parameter208"].Value = win.txt16pazdziernikK.Text;
            rpit8AR.ReportParameters["Parameter209"].Value = win.txt16listopadK.Text;
            rpit8AR.ReportParameters["Parameter210"].Value = win.txt16grudzienK.Text;
            #endregion

            // The name fields take the first two keys after the grid, Parameter211 and
            // Parameter212. If the grid grew by one row, these keys would have to move up by
            // twelve.
            rpit8AR.ReportParameters["Parameter211"].Value = win.txtImie.Text;
            rpit8AR.ReportParameters["Parameter212"].Value = win.txtNazwisko.Text;

            // The report is returned with its parameters set but not yet displayed. Showing,
            // exporting or saving it is left to the caller.
            return rpit8AR;
        }


    }
}
