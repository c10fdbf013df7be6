/*
 * Fills a new ReportPIT4Rv5 from the current state of a WindowPIT4R form so the caller can show or
 * print it. A single static method reads each relevant control and stores its value in the
 * report's parameter collection under a fixed string key, with keys numbered up to Parameter181.
 * Nothing is computed or validated along the way. Apart from one integer conversion, two checkbox
 * flags and one combo box value, every value is a control's text copied as a string. The form is
 * only read, and the method keeps no state between calls, so each call yields an independent
 * report object.
 */
namespace Midas
{
    partial class Reports
    {
        // Metoda wydruku deklaracji PIT4Rv5
        public static ReportPIT4Rv5 GenerujReportPit4Rv5(WindowPIT4R win)
        {
            // A fresh report instance is created on every call, so values set for one form state
            // never carry over into a report produced later. The caller owns the returned object.
            ReportPIT4Rv5 trr = new ReportPIT4Rv5();
            // Each key string must match a parameter name declared in the ReportPIT4Rv5
            // definition. The compiler cannot check these names, so renaming or renumbering a
            // parameter there means changing the matching string here. The assignments are
            // independent of each other, so their order does not matter.
            trr.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // Only this field goes through Pomocnicze.ObjectToInt, so Parameter4 receives that
            // helper's integer result rather than the raw text of txtrOK. Every other text field
            // is passed through untouched.
            trr.ReportParameters["Parameter4"].Value = (Pomocnicze.ObjectToInt(win.txtrOK.Text));
            trr.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is a nullable bool, and reading Value throws InvalidOperationException
            // when it is null. This checkbox and the next must therefore be either checked or
            // unchecked when this runs, and each parameter then holds a plain true or false.
            trr.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
            trr.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
            // The values assigned so far differ in runtime type: strings, two booleans, the
            // helper's result for Parameter4 and, next, an arbitrary object for Parameter9. The
            // parameter types in the report definition have to fit what arrives here.
            trr.ReportParameters["Parameter8"].Value = (win.txtIDPlatnika.Text);
            // SelectedValue is passed as the raw object from the combo box, not its text. With
            // nothing selected it is null, and the parameter receives null.
            trr.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            // The address block from here to Parameter18 is copied verbatim as text, with no
            // trimming, formatting or validation.
            trr.ReportParameters["Parameter10"].Value = (win.txtWojewodztwo.Text);
            trr.ReportParameters["Parameter11"].Value = (win.txtPowiat.Text);
            // The first row of monthly fields is split into half-years. Parameter19 to Parameter24
            // take the P boxes from styczen to czerwiec, and Parameter25 to Parameter30 take the K
            // boxes for the same months. For example, txt1marzecP goes to Parameter21 and
            // txt1marzecK goes six keys later, to Parameter27.
            trr.ReportParameters["Parameter12"].Value = (win.txtGmina.Text);
            trr.ReportParameters["Parameter13"].Value = (win.txtUlica.Text);
            trr.ReportParameters["Parameter14"].Value = (win.txtNrDomu.Text);
            trr.ReportParameters["Parameter15"].Value = (win.txtNrLokalu.Text);
            trr.ReportParameters["Parameter16"].Value = (win.txtMiejscowosc.Text);
            trr.ReportParameters["Parameter17"].Value = (win.txtKodPocztowy.Text);
            trr.ReportParameters["Parameter18"].Value = (win.txtPoczta.Text);
            trr.ReportParameters["Parameter19"].Value = (win.txt1styczenP.Text);
            trr.ReportParameters["Parameter20"].Value = (win.txt1lutyP.Text);
            trr.ReportParameters["Parameter21"].Value = (win.txt1marzecP.Text);
            trr.ReportParameters["Parameter22"].Value = (win.txt1kwiecienP.Text);
            trr.ReportParameters["Parameter23"].Value = (win.txt1majP.Text);
            // The second half of row 1 repeats that layout. Parameter31 to Parameter36 take lipiec
            // to grudzien from the P boxes, and Parameter37 to Parameter42 take the matching K
            // boxes. The row's P and K values therefore sit in alternating blocks of six.
            trr.ReportParameters["Parameter24"].Value = (win.txt1czerwiecP.Text);
            trr.ReportParameters["Parameter25"].Value = (win.txt1styczenK.Text);
            trr.ReportParameters["Parameter26"].Value = (win.txt1lutyK.Text);
            trr.ReportParameters["Parameter27"].Value = (win.txt1marzecK.Text);
            trr.ReportParameters["Parameter28"].Value = (win.txt1kwiecienK.Text);
            trr.ReportParameters["Parameter29"].Value = (win.txt1majK.Text);
            trr.ReportParameters["Parameter30"].Value = (win.txt1czerwiecK.Text);
            trr.ReportParameters["Parameter31"].Value = (win.txt1lipiecP.Text);
            trr.ReportParameters["Parameter32"].Value = (win.txt1sierpienP.Text);
            trr.ReportParameters["Parameter33"].Value = (win.txt1wrzesienP.Text);
            trr.ReportParameters["Parameter34"].Value = (win.txt1pazdziernikP.Text);
            trr.ReportParameters["Parameter35"].Value = (win.txt1listopadP.Text);
            // Rows 2 to 5 have only K boxes and each takes twelve consecutive keys, styczen
            // through grudzien. Row n's styczen goes to Parameter 43 + 12 × (n − 2). For row 4
            // that gives 43 + 24 = Parameter67, as below.
            trr.ReportParameters["Parameter36"].Value = (win.txt1grudzienP.Text);
            trr.ReportParameters["Parameter37"].Value = (win.txt1lipiecK.Text);
            trr.ReportParameters["Parameter38"].Value = (win.txt1sierpienK.Text);
            trr.ReportParameters["Parameter39"].Value = (win.txt1wrzesienK.Text);
            trr.ReportParameters["Parameter40"].Value = (win.txt1pazdziernikK.Text);
            trr.ReportParameters["Parameter41"].Value = (win.txt1listopadK.Text);
            trr.ReportParameters["Parameter42"].Value = (win.txt1grudzienK.Text);
            trr.ReportParameters["Parameter43"].Value = (win.txt2styczenK.Text);
            trr.ReportParameters["Parameter44"].Value = (win.txt2lutyK.Text);
            trr.ReportParameters["Parameter45"].Value = (win.txt2marzecK.Text);
            trr.ReportParameters["Parameter46"].Value = (win.txt2kwiecienK.Text);
            trr.ReportParameters["Parameter47"].Value = (win.txt2majK.Text);
            trr.ReportParameters["Parameter48"].Value = (win.txt2czerwiecK.Text);
            trr.ReportParameters["Parameter49"].Value = (win.txt2lipiecK.Text);
            trr.ReportParameters["Parameter50"].Value = (win.txt2sierpienK.Text);
            trr.ReportParameters["Parameter51"].Value = (win.txt2wrzesienK.Text);
            trr.ReportParameters["Parameter52"].Value = (win.txt2pazdziernikK.Text);
            trr.ReportParameters["Parameter53"].Value = (win.txt2listopadK.Text);
            trr.ReportParameters["Parameter54"].Value = (win.txt2grudzienK.Text);
            // Row 3 follows the same pattern, starting at 43 + 12 = Parameter55.
            trr.ReportParameters["Parameter55"].Value = (win.txt3styczenK.Text);
            trr.ReportParameters["Parameter56"].Value = (win.txt3lutyK.Text);
            trr.ReportParameters["Parameter57"].Value = (win.txt3marzecK.Text);
            trr.ReportParameters["Parameter58"].Value = (win.txt3kwiecienK.Text);
            trr.ReportParameters["Parameter59"].Value = (win.txt3majK.Text);
            trr.ReportParameters["Parameter60"].Value = (win.txt3czerwiecK.Text);
            trr.ReportParameters["Parameter61"].Value = (win.txt3lipiecK.Text);
            trr.ReportParameters["Parameter62"].Value = (win.txt3sierpienK.Text);
            trr.ReportParameters["Parameter63"].Value = (win.txt3wrzesienK.Text);
            trr.ReportParameters["Parameter64"].Value = (win.txt3pazdziernikK.Text);
            trr.ReportParameters["Parameter65"].Value = (win.txt3listopadK.Text);
            trr.ReportParameters["Parameter66"].Value = (win.txt3grudzienK.Text);
            trr.ReportParameters["Parameter67"].Value = (win.txt4styczenK.Text);
            trr.ReportParameters["Parameter68"].Value = (win.txt4lutyK.Text);
            trr.ReportParameters["Parameter69"].Value = (win.txt4marzecK.Text);
            trr.ReportParameters["Parameter70"].Value = (win.txt4kwiecienK.Text);
            trr.ReportParameters["Parameter71"].Value = (win.txt4majK.Text);
            trr.ReportParameters["Parameter72"].Value = (win.txt4czerwiecK.Text);
            trr.ReportParameters["Parameter73"].Value = (win.txt4lipiecK.Text);
            trr.ReportParameters["Parameter74"].Value = (win.txt4sierpienK.Text);
            trr.ReportParameters["Parameter75"].Value = (win.txt4wrzesienK.Text);
            trr.ReportParameters["Parameter76"].Value = (win.txt4pazdziernikK.Text);
            trr.ReportParameters["Parameter77"].Value = (win.txt4listopadK.Text);
            trr.ReportParameters["Parameter78"].Value = (win.txt4grudzienK.Text);
            trr.ReportParameters["Parameter79"].Value = (win.txt5styczenK.Text);
            trr.ReportParameters["Parameter80"].Value = (win.txt5lutyK.Text);
            trr.ReportParameters["Parameter81"].Value = (win.txt5marzecK.Text);
            trr.ReportParameters["Parameter82"].Value = (win.txt5kwiecienK.Text);
            trr.ReportParameters["Parameter83"].Value = (win.txt5majK.Text);
            // Row 6 stops after kwiecien and takes only four keys, Parameter91 to Parameter94.
            // Every key after it sits eight places earlier than the twelve-per-row pattern above
            // would give. For example, row 7's styczen is Parameter95 rather than 43 + 60 = 103.
            trr.ReportParameters["Parameter84"].Value = (win.txt5czerwiecK.Text);
            trr.ReportParameters["Parameter85"].Value = (win.txt5lipiecK.Text);
            trr.ReportParameters["Parameter86"].Value = (win.txt5sierpienK.Text);
            trr.ReportParameters["Parameter87"].Value = (win.txt5wrzesienK.Text);
            // Rows 7 to 13 return to twelve keys each, so row n's styczen goes to Parameter 95 +
            // 12 × (n − 7). Row 13 starts at 95 + 72 = Parameter167, and its grudzien lands on
            // Parameter178, the last monthly key. Adding or removing a box in any row shifts every
            // later number, both here and in the report.
            trr.ReportParameters["Parameter88"].Value = (win.txt5pazdziernikK.Text);
            trr.ReportParameters["Parameter89"].Value = (win.txt5listopadK.Text);
            trr.ReportParameters["Parameter90"].Value = (win.txt5grudzienK.Text);
            trr.ReportParameters["Parameter91"].Value = (win.txt6styczenK.Text);
            trr.ReportParameters["Parameter92"].Value = (win.txt6lutyK.Text);
            trr.ReportParameters["Parameter93"].Value = (win.txt6marzecK.Text);
            trr.ReportParameters["Parameter94"].Value = (win.txt6kwiecienK.Text);
            trr.ReportParameters["Parameter95"].Value = (win.txt7styczenK.Text);
            trr.ReportParameters["Parameter96"].Value = (win.txt7lutyK.Text);
            trr.ReportParameters["Parameter97"].Value = (win.txt7marzecK.Text);
            trr.ReportParameters["Parameter98"].Value = (win.txt7kwiecienK.Text);
            trr.ReportParameters["Parameter99"].Value = (win.txt7majK.Text);
            trr.ReportParameters["Parameter100"].Value = (win.txt7czerwiecK.Text);
            trr.ReportParameters["Parameter101"].Value = (win.txt7lipiecK.Text);
            trr.ReportParameters["Parameter102"].Value = (win.txt7sierpienK.Text);
            trr.ReportParameters["Parameter103"].Value = (win.txt7wrzesienK.Text);
            trr.ReportParameters["Parameter104"].Value = (win.txt7pazdziernikK.Text);
            trr.ReportParameters["Parameter105"].Value = (win.txt7listopadK.Text);
            trr.ReportParameters["Parameter106"].Value = (win.txt7grudzienK.Text);
            trr.ReportParameters["Parameter107"].Value = (win.txt8styczenK.Text);
            trr.ReportParameters["Parameter108"].Value = (win.txt8lutyK.Text);
            trr.ReportParameters["Parameter109"].Value = (win.txt8marzecK.Text);
            trr.ReportParameters["Parameter110"].Value = (win.txt8kwiecienK.Text);
            trr.ReportParameters["Parameter111"].Value = (win.txt8majK.Text);
            trr.ReportParameters["Parameter112"].Value = (win.txt8czerwiecK.Text);
            trr.ReportParameters["Parameter113"].Value = (win.txt8lipiecK.Text);
            trr.ReportParameters["Parameter114"].Value = (win.txt8sierpienK.Text);
            trr.ReportParameters["Parameter115"].Value = (win.txt8wrzesienK.Text);
            trr.ReportParameters["Parameter116"].Value = (win.txt8pazdziernikK.Text);
            trr.ReportParameters["Parameter117"].Value = (win.txt8listopadK.Text);
            trr.ReportParameters["Parameter118"].Value = (win.txt8grudzienK.Text);
            trr.ReportParameters["Parameter119"].Value = (win.txt9styczenK.Text);
            trr.ReportParameters["Parameter120"].Value = (win.txt9lutyK.Text);
            trr.ReportParameters["Parameter121"].Value = (win.txt9marzecK.Text);
            trr.ReportParameters["Parameter122"].Value = (win.txt9kwiecienK.Text);
            trr.ReportParameters["Parameter123"].Value = (win.txt9majK.Text);
            trr.ReportParameters["Parameter124"].Value = (win.txt9czerwiecK.Text);
            trr.ReportParameters["Parameter125"].Value = (win.txt9lipiecK.Text);
            trr.ReportParameters["Parameter126"].Value = (win.txt9sierpienK.Text);
            trr.ReportParameters["Parameter127"].Value = (win.txt9wrzesienK.Text);
            trr.ReportParameters["Parameter128"].Value = (win.txt9pazdziernikK.Text);
            trr.ReportParameters["Parameter129"].Value = (win.txt9listopadK.Text);
            trr.ReportParameters["Parameter130"].Value = (win.txt9grudzienK.Text);
            trr.ReportParameters["Parameter131"].Value = (win.txt10styczenK.Text);
            trr.ReportParameters["Parameter132"].Value = (win.txt10lutyK.Text);
            trr.ReportParameters["Parameter133"].Value = (win.txt10marzecK.Text);
            trr.ReportParameters["Parameter134"].Value = (win.txt10kwiecienK.Text);
            trr.ReportParameters["Parameter135"].Value = (win.txt10majK.Text);
            trr.ReportParameters["Parameter136"].Value = (win.txt10czerwiecK.Text);
            trr.ReportParameters["Parameter137"].Value = (win.txt10lipiecK.Text);
            trr.ReportParameters["Parameter138"].Value = (win.txt10sierpienK.Text);
            trr.ReportParameters["Parameter139"].Value = (win.txt10wrzesienK.Text);
            trr.ReportParameters["Parameter140"].Value = (win.txt10pazdziernikK.Text);
            trr.ReportParameters["Parameter141"].Value = (win.txt10listopadK.Text);
            trr.ReportParameters["Parameter142"].Value = (win.txt10grudzienK.Text);
            trr.ReportParameters["Parameter143"].Value = (win.txt11styczenK.Text);
            trr.ReportParameters["Parameter144"].Value = (win.txt11lutyK.Text);
            trr.ReportParameters["Parameter145"].Value = (win.txt11marzecK.Text);
            trr.ReportParameters["Parameter146"].Value = (win.txt11kwiecienK.Text);
            trr.ReportParameters["Parameter147"].Value = (win.txt11majK.Text);
            trr.ReportParameters["Parameter148"].Value = (win.txt11czerwiecK.Text);
            trr.ReportParameters["Parameter149"].Value = (win.txt11lipiecK.Text);
            trr.ReportParameters["Parameter150"].Value = (win.txt11sierpienK.Text);
            trr.ReportParameters["Parameter151"].Value = (win.txt11wrzesienK.Text);
            trr.ReportParameters["Parameter152"].Value = (win.txt11pazdziernikK.Text);
            trr.ReportParameters["Parameter153"].Value = (win.txt11listopadK.Text);
            trr.ReportParameters["Parameter154"].Value = (win.txt11grudzienK.Text);
            trr.ReportParameters["Parameter155"].Value = (win.txt12styczenK.Text);
            trr.ReportParameters["Parameter156"].Value = (win.txt12lutyK.Text);
            trr.ReportParameters["Parameter157"].Value = (win.txt12marzecK.Text);
            trr.ReportParameters["Parameter158"].Value = (win.txt12kwiecienK.Text);
            trr.ReportParameters["Parameter159"].Value = (win.txt12majK.Text);
            trr.ReportParameters["Parameter160"].Value = (win.txt12czerwiecK.Text);
            trr.ReportParameters["Parameter161"].Value = (win.txt12lipiecK.Text);
            trr.ReportParameters["Parameter162"].Value = (win.txt12sierpienK.Text);
            trr.ReportParameters["Parameter163"].Value = (win.txt12wrzesienK.Text);
            trr.ReportParameters["Parameter164"].Value = (win.txt12pazdziernikK.Text);
            trr.ReportParameters["Parameter165"].Value = (win.txt12listopadK.Text);
            trr.ReportParameters["Parameter166"].Value = (win.txt12grudzienK.Text);
            trr.ReportParameters["Parameter167"].Value = (win.txt13styczenK.Text);
            trr.ReportParameters["Parameter168"].Value = (win.txt13lutyK.Text);
            trr.ReportParameters["Parameter169"].Value = (win.txt13marzecK.Text);
            trr.ReportParameters["Parameter170"].Value = (win.txt13kwiecienK.Text);
            trr.ReportParameters["Parameter171"].Value = (win.txt13majK.Text);
            // After the monthly grid, the remaining free-text fields continue the numbering
            // directly from Parameter179.
            trr.ReportParameters["Parameter172"].Value = (win.txt13czerwiecK.Text);
            // txtImie and txtNazwisko fill the last two keys, Parameter180 and Parameter181. Like
            // the other text fields they are passed without checks, so blank boxes print blank.
            trr.ReportParameters["Parameter173"].Value = (win.txt13lipiecK.Text);
            trr.ReportParameters["Parameter174"].Value = (win.txt13sierpienK.Text);
            trr.ReportParameters["Parameter175"].Value = (win.txt13wrzesienK.Text);
            trr.ReportParameters["Parameter176"].Value = (win.txt13pazdziernikK.Text);
            trr.ReportParameters["Parameter177"].Value = (win.txt13listopadK.Text);
            trr.ReportParameters["Parameter178"].Value = (win.txt13grudzienK.Text);
            trr.ReportParameters["Parameter179"].Value = (win.txtWyjasnienie.Text);
            trr.ReportParameters["Parameter180"].Value = (win.txtImie.Text);
            trr.ReportParameters["Parameter181"].Value = (win.txtNazwisko.Text);
            // Only parameters are set here. The report is returned unrendered, and showing or
            // printing it is left to the caller. Because the method reads control properties
            // throughout, it should run on the thread that owns the window.
            return trr;
        }
    }
}
