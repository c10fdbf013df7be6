/*
 * Fills a ReportPIT4Rv7 Telerik report from the controls of a WindowPIT4R form, so the report can
 * show what the user entered. The single static method creates a new report, writes one value into
 * each named report parameter, and returns the filled report without rendering it. Data flows one
 * way: the window is only read, never changed, and the report keeps no reference to the window
 * once the values are copied. Most values go across as raw text; a few are passed as an int, a
 * bool or the combo box's selected object.
 */
using Telerik.Reporting;

namespace Midas
{
    partial class Reports
    {
       /// <summary>
       /// Reads the current state of the window's controls, so call it after the user has filled
       /// them in. Because these are WPF controls, call it on the thread that owns them. A null win
       /// fails with NullReferenceException at the first field read, before any parameter is set.
       /// Each call builds its own report instance, so several reports made from the same window
       /// share no state.
       /// </summary>
       public static ReportPIT4Rv7 GenerujReportPit4Rv7(WindowPIT4R win)
       {
           // A fresh report is created on every call. Its parameters are then set by name, so each
           // string key below must match a parameter defined in the ReportPIT4Rv7 design, and each
           // value's runtime type must suit that parameter. The compiler does not check these
           // keys.
           ReportPIT4Rv7 reportPIT4 = new ReportPIT4Rv7();
           #region wypelanienie parametrow
           // The keys are not numbered straight through: Parameter1 is followed by Parameter4.
           // From there the numbering runs without gaps up to Parameter181, and each number is
           // tied to exactly one control. Adding a field means adding a line here with the
           // matching parameter name from the report design.
           reportPIT4.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
           // Unlike its neighbours, this text goes through Pomocnicze.ObjectToInt, so the report
           // receives the converted number rather than the typed string. This is the only text
           // field converted before it is stored.
           reportPIT4.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
           reportPIT4.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
           // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it is
           // null. Parameter6 and Parameter7 therefore need both check boxes to be checked or
           // unchecked when this runs. A bool, not text, is stored.
           reportPIT4.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
           reportPIT4.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
           reportPIT4.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
           // SelectedValue is passed on as the object it is, with no conversion. When no item is
           // selected the combo box returns null, and the parameter receives null.
           reportPIT4.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
           // From here to the end, every value is a control's Text, stored as a string even where
           // the box holds a figure. An empty box therefore reaches the report as an empty string,
           // not as zero.
           reportPIT4.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
           reportPIT4.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
           reportPIT4.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
           reportPIT4.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
           reportPIT4.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
           reportPIT4.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
           reportPIT4.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
           reportPIT4.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
           reportPIT4.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;
           // The txt1 group is the only one with both P and K fields, and its parameters are laid
           // out in halves. Parameter19 to 24 take the P fields styczen to czerwiec, and 25 to 30
           // take the K fields with the same names. Then 31 to 36 and 37 to 42 repeat that split
           // for lipiec to grudzien.
           reportPIT4.ReportParameters["Parameter19"].Value = win.txt1styczenP.Text;
           reportPIT4.ReportParameters["Parameter20"].Value = win.txt1lutyP.Text;
           reportPIT4.ReportParameters["Parameter21"].Value = win.txt1marzecP.Text;
           reportPIT4.ReportParameters["Parameter22"].Value = win.txt1kwiecienP.Text;
           reportPIT4.ReportParameters["Parameter23"].Value = win.txt1majP.Text;
           reportPIT4.ReportParameters["Parameter24"].Value = win.txt1czerwiecP.Text;
           // The K fields of the first half start here, in the same order as the six P fields
           // above. For example, txt1marzecP is Parameter21 and txt1marzecK is Parameter27, six
           // numbers later.
           reportPIT4.ReportParameters["Parameter25"].Value = win.txt1styczenK.Text;
           reportPIT4.ReportParameters["Parameter26"].Value = win.txt1lutyK.Text;
           reportPIT4.ReportParameters["Parameter27"].Value = win.txt1marzecK.Text;
           reportPIT4.ReportParameters["Parameter28"].Value = win.txt1kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter29"].Value = win.txt1majK.Text;
           reportPIT4.ReportParameters["Parameter30"].Value = win.txt1czerwiecK.Text;
           // The second half of the txt1 group starts with P fields again. The P fields thus sit
           // in two runs, 19 to 24 and 31 to 36, not in one block, and the same holds for the K
           // fields at 25 to 30 and 37 to 42.
           reportPIT4.ReportParameters["Parameter31"].Value = win.txt1lipiecP.Text;
           reportPIT4.ReportParameters["Parameter32"].Value = win.txt1sierpienP.Text;
           reportPIT4.ReportParameters["Parameter33"].Value = win.txt1wrzesienP.Text;
           reportPIT4.ReportParameters["Parameter34"].Value = win.txt1pazdziernikP.Text;
           reportPIT4.ReportParameters["Parameter35"].Value = win.txt1listopadP.Text;
           reportPIT4.ReportParameters["Parameter36"].Value = win.txt1grudzienP.Text;
           reportPIT4.ReportParameters["Parameter37"].Value = win.txt1lipiecK.Text;
           reportPIT4.ReportParameters["Parameter38"].Value = win.txt1sierpienK.Text;
           reportPIT4.ReportParameters["Parameter39"].Value = win.txt1wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter40"].Value = win.txt1pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter41"].Value = win.txt1listopadK.Text;
           reportPIT4.ReportParameters["Parameter42"].Value = win.txt1grudzienK.Text;
           // Groups txt2 to txt5 carry only K fields, twelve each, in the order styczen to
           // grudzien. Group n therefore starts at Parameter 43 + 12 × (n − 2). For example,
           // txt4styczenK lands at 43 + 24 = Parameter67, and txt5grudzienK ends this block at
           // Parameter90.
           reportPIT4.ReportParameters["Parameter43"].Value = win.txt2styczenK.Text;
           reportPIT4.ReportParameters["Parameter44"].Value = win.txt2lutyK.Text;
           reportPIT4.ReportParameters["Parameter45"].Value = win.txt2marzecK.Text;
           reportPIT4.ReportParameters["Parameter46"].Value = win.txt2kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter47"].Value = win.txt2majK.Text;
           reportPIT4.ReportParameters["Parameter48"].Value = win.txt2czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter49"].Value = win.txt2lipiecK.Text;
           reportPIT4.ReportParameters["Parameter50"].Value = win.txt2sierpienK.Text;
           reportPIT4.ReportParameters["Parameter51"].Value = win.txt2wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter52"].Value = win.txt2pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter53"].Value = win.txt2listopadK.Text;
           reportPIT4.ReportParameters["Parameter54"].Value = win.txt2grudzienK.Text;
           reportPIT4.ReportParameters["Parameter55"].Value = win.txt3styczenK.Text;
           reportPIT4.ReportParameters["Parameter56"].Value = win.txt3lutyK.Text;
           reportPIT4.ReportParameters["Parameter57"].Value = win.txt3marzecK.Text;
           reportPIT4.ReportParameters["Parameter58"].Value = win.txt3kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter59"].Value = win.txt3majK.Text;
           reportPIT4.ReportParameters["Parameter60"].Value = win.txt3czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter61"].Value = win.txt3lipiecK.Text;
           reportPIT4.ReportParameters["Parameter62"].Value = win.txt3sierpienK.Text;
           reportPIT4.ReportParameters["Parameter63"].Value = win.txt3wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter64"].Value = win.txt3pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter65"].Value = win.txt3listopadK.Text;
           reportPIT4.ReportParameters["Parameter66"].Value = win.txt3grudzienK.Text;
           reportPIT4.ReportParameters["Parameter67"].Value = win.txt4styczenK.Text;
           reportPIT4.ReportParameters["Parameter68"].Value = win.txt4lutyK.Text;
           reportPIT4.ReportParameters["Parameter69"].Value = win.txt4marzecK.Text;
           reportPIT4.ReportParameters["Parameter70"].Value = win.txt4kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter71"].Value = win.txt4majK.Text;
           reportPIT4.ReportParameters["Parameter72"].Value = win.txt4czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter73"].Value = win.txt4lipiecK.Text;
           reportPIT4.ReportParameters["Parameter74"].Value = win.txt4sierpienK.Text;
           reportPIT4.ReportParameters["Parameter75"].Value = win.txt4wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter76"].Value = win.txt4pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter77"].Value = win.txt4listopadK.Text;
           reportPIT4.ReportParameters["Parameter78"].Value = win.txt4grudzienK.Text;
           reportPIT4.ReportParameters["Parameter79"].Value = win.txt5styczenK.Text;
           reportPIT4.ReportParameters["Parameter80"].Value = win.txt5lutyK.Text;
           reportPIT4.ReportParameters["Parameter81"].Value = win.txt5marzecK.Text;
           reportPIT4.ReportParameters["Parameter82"].Value = win.txt5kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter83"].Value = win.txt5majK.Text;
           reportPIT4.ReportParameters["Parameter84"].Value = win.txt5czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter85"].Value = win.txt5lipiecK.Text;
           reportPIT4.ReportParameters["Parameter86"].Value = win.txt5sierpienK.Text;
           reportPIT4.ReportParameters["Parameter87"].Value = win.txt5wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter88"].Value = win.txt5pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter89"].Value = win.txt5listopadK.Text;
           reportPIT4.ReportParameters["Parameter90"].Value = win.txt5grudzienK.Text;
           // The txt6 group is shorter: only the four fields styczen to kwiecien, at Parameter91
           // to 94. From txt7 onward the twelve-per-group numbering restarts from this new point,
           // not from the formula used for txt2 to txt5.
           reportPIT4.ReportParameters["Parameter91"].Value = win.txt6styczenK.Text;
           reportPIT4.ReportParameters["Parameter92"].Value = win.txt6lutyK.Text;
           reportPIT4.ReportParameters["Parameter93"].Value = win.txt6marzecK.Text;
           reportPIT4.ReportParameters["Parameter94"].Value = win.txt6kwiecienK.Text;
           // Groups txt7 to txt13 again take twelve K fields each, so group n starts at Parameter
           // 95 + 12 × (n − 7). For example, txt13styczenK is 95 + 72 = Parameter167, and
           // txt13grudzienK closes the grouped fields at Parameter178.
           reportPIT4.ReportParameters["Parameter95"].Value = win.txt7styczenK.Text;
           reportPIT4.ReportParameters["Parameter96"].Value = win.txt7lutyK.Text;
           reportPIT4.ReportParameters["Parameter97"].Value = win.txt7marzecK.Text;
           reportPIT4.ReportParameters["Parameter98"].Value = win.txt7kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter99"].Value = win.txt7majK.Text;
           reportPIT4.ReportParameters["Parameter100"].Value = win.txt7czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter101"].Value = win.txt7lipiecK.Text;
           reportPIT4.ReportParameters["Parameter102"].Value = win.txt7sierpienK.Text;
           reportPIT4.ReportParameters["Parameter103"].Value = win.txt7wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter104"].Value = win.txt7pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter105"].Value = win.txt7listopadK.Text;
           reportPIT4.ReportParameters["Parameter106"].Value = win.txt7grudzienK.Text;
           reportPIT4.ReportParameters["Parameter107"].Value = win.txt8styczenK.Text;
           reportPIT4.ReportParameters["Parameter108"].Value = win.txt8lutyK.Text;
           reportPIT4.ReportParameters["Parameter109"].Value = win.txt8marzecK.Text;
           reportPIT4.ReportParameters["Parameter110"].Value = win.txt8kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter111"].Value = win.txt8majK.Text;
           reportPIT4.ReportParameters["Parameter112"].Value = win.txt8czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter113"].Value = win.txt8lipiecK.Text;
           reportPIT4.ReportParameters["Parameter114"].Value = win.txt8sierpienK.Text;
           reportPIT4.ReportParameters["Parameter115"].Value = win.txt8wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter116"].Value = win.txt8pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter117"].Value = win.txt8listopadK.Text;
           reportPIT4.ReportParameters["Parameter118"].Value = win.txt8grudzienK.Text;
           reportPIT4.ReportParameters["Parameter119"].Value = win.txt9styczenK.Text;
           reportPIT4.ReportParameters["Parameter120"].Value = win.txt9lutyK.Text;
           reportPIT4.ReportParameters["Parameter121"].Value = win.txt9marzecK.Text;
           reportPIT4.ReportParameters["Parameter122"].Value = win.txt9kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter123"].Value = win.txt9majK.Text;
           reportPIT4.ReportParameters["Parameter124"].Value = win.txt9czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter125"].Value = win.txt9lipiecK.Text;
           reportPIT4.ReportParameters["Parameter126"].Value = win.txt9sierpienK.Text;
           reportPIT4.ReportParameters["Parameter127"].Value = win.txt9wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter128"].Value = win.txt9pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter129"].Value = win.txt9listopadK.Text;
           reportPIT4.ReportParameters["Parameter130"].Value = win.txt9grudzienK.Text;
           reportPIT4.ReportParameters["Parameter131"].Value = win.txt10styczenK.Text;
           reportPIT4.ReportParameters["Parameter132"].Value = win.txt10lutyK.Text;
           reportPIT4.ReportParameters["Parameter133"].Value = win.txt10marzecK.Text;
           reportPIT4.ReportParameters["Parameter134"].Value = win.txt10kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter135"].Value = win.txt10majK.Text;
           reportPIT4.ReportParameters["Parameter136"].Value = win.txt10czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter137"].Value = win.txt10lipiecK.Text;
           reportPIT4.ReportParameters["Parameter138"].Value = win.txt10sierpienK.Text;
           reportPIT4.ReportParameters["Parameter139"].Value = win.txt10wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter140"].Value = win.txt10pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter141"].Value = win.txt10listopadK.Text;
           reportPIT4.ReportParameters["Parameter142"].Value = win.txt10grudzienK.Text;
           reportPIT4.ReportParameters["Parameter143"].Value = win.txt11styczenK.Text;
           reportPIT4.ReportParameters["Parameter144"].Value = win.txt11lutyK.Text;
           reportPIT4.ReportParameters["Parameter145"].Value = win.txt11marzecK.Text;
           reportPIT4.ReportParameters["Parameter146"].Value = win.txt11kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter147"].Value = win.txt11majK.Text;
           reportPIT4.ReportParameters["Parameter148"].Value = win.txt11czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter149"].Value = win.txt11lipiecK.Text;
           reportPIT4.ReportParameters["Parameter150"].Value = win.txt11sierpienK.Text;
           reportPIT4.ReportParameters["Parameter151"].Value = win.txt11wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter152"].Value = win.txt11pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter153"].Value = win.txt11listopadK.Text;
           reportPIT4.ReportParameters["Parameter154"].Value = win.txt11grudzienK.Text;
           reportPIT4.ReportParameters["Parameter155"].Value = win.txt12styczenK.Text;
           reportPIT4.ReportParameters["Parameter156"].Value = win.txt12lutyK.Text;
           reportPIT4.ReportParameters["Parameter157"].Value = win.txt12marzecK.Text;
           reportPIT4.ReportParameters["Parameter158"].Value = win.txt12kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter159"].Value = win.txt12majK.Text;
           reportPIT4.ReportParameters["Parameter160"].Value = win.txt12czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter161"].Value = win.txt12lipiecK.Text;
           reportPIT4.ReportParameters["Parameter162"].Value = win.txt12sierpienK.Text;
           reportPIT4.ReportParameters["Parameter163"].Value = win.txt12wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter164"].Value = win.txt12pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter165"].Value = win.txt12listopadK.Text;
           reportPIT4.ReportParameters["Parameter166"].Value = win.txt12grudzienK.Text;
           reportPIT4.ReportParameters["Parameter167"].Value = win.txt13styczenK.Text;
           reportPIT4.ReportParameters["Parameter168"].Value = win.txt13lutyK.Text;
           reportPIT4.ReportParameters["Parameter169"].Value = win.txt13marzecK.Text;
           reportPIT4.ReportParameters["Parameter170"].Value = win.txt13kwiecienK.Text;
           reportPIT4.ReportParameters["Parameter171"].Value = win.txt13majK.Text;
           reportPIT4.ReportParameters["Parameter172"].Value = win.txt13czerwiecK.Text;
           reportPIT4.ReportParameters["Parameter173"].Value = win.txt13lipiecK.Text;
           reportPIT4.ReportParameters["Parameter174"].Value = win.txt13sierpienK.Text;
           reportPIT4.ReportParameters["Parameter175"].Value = win.txt13wrzesienK.Text;
           reportPIT4.ReportParameters["Parameter176"].Value = win.txt13pazdziernikK.Text;
           reportPIT4.ReportParameters["Parameter177"].Value = win.txt13listopadK.Text;
           reportPIT4.ReportParameters["Parameter178"].Value = win.txt13grudzienK.Text;
           // After the grouped fields, the last three parameters, 179 to 181, take free-text
           // fields as plain strings, with the same empty-string behaviour as the boxes above.
           reportPIT4.ReportParameters["Parameter179"].Value = win.txtWyjasnienie.Text;
           reportPIT4.ReportParameters["Parameter180"].Value = win.txtImie.Text;
           reportPIT4.ReportParameters["Parameter181"].Value = win.txtNazwisko.Text;
           #endregion;
           // The report comes back with every parameter set above already filled but not yet
           // rendered. The caller decides how to preview, print or export it and owns the returned
           // instance.
           return reportPIT4;

       }
    }
}
