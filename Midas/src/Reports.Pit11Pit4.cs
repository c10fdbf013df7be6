/*
 * Builds filled-in Telerik report objects from the state of two input windows. Each static method
 * creates a new report instance, copies the window's text boxes, checkbox states, combo box
 * selections and, for one report, a formatted date into the report's named ReportParameters, and
 * returns the report unrendered. Nothing is stored on the Reports class and the two methods share
 * no state, so they can be called in any order. The window must already hold its final values when
 * a method is called, because each control is read once at that moment and later edits do not
 * reach the returned report.
 */
using System;
using Microsoft.Win32;

using Telerik.ReportViewer.WinForms;

namespace Midas
{
    partial class Reports 
    {
         /// <summary>
         /// Reads one WindowPIT11 and returns a ReportPIT11_v23 whose parameters mirror it; apart
         /// from rok, every value comes from win. Most controls map one to one, but three groups
         /// choose between fields: whether the payer ID goes to Parameter9 or Parameter8, whether
         /// Parameter10 carries the NIP or the PESEL text, and whether the non-resident fields are
         /// copied or blanked.
         /// </summary>
         public static ReportPIT11_v23 GenerujReportPIT11_v23(WindowPIT11 win, int rok, DateTime start, DateTime stop)
         {
             // A new report per call keeps parameter values from an earlier call from leaking into
             // this one.
             ReportPIT11_v23 r = new ReportPIT11_v23();

             // Parameters are looked up by name string, so each key here must match a parameter
             // defined in the report class. Renaming one side without the other breaks that
             // mapping.
             r.ReportParameters["ROK"].Value = rok;
             r.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text; ;
             r.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text; ;
             // IsChecked is a nullable bool on these check boxes, so .Value requires each of them
             // to be true or false. An indeterminate (null) box throws InvalidOperationException
             // here instead of producing a report.
             r.ReportParameters["Parameter6_1"].Value = win.chbPierwszyRaz.IsChecked.Value;
             r.ReportParameters["Parameter6_2"].Value = win.chbKorekta.IsChecked.Value;
             r.ReportParameters["Parameter7_1"].Value = win.chbNieFizyczny.IsChecked.Value;
             r.ReportParameters["Parameter7_2"].Value = win.chbFizyczny.IsChecked.Value;
             // Exactly one of Parameter9 and Parameter8 receives the ID text, chosen by
             // win.czyOsFiz. The other keeps whatever value the report class gives it by default.
             if (win.czyOsFiz) r.ReportParameters["Parameter9"].Value = win.txtIDPlatnika.Text;
             else r.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
             // Only a literally empty NIP box selects the PESEL branch; a box holding just spaces
             // counts as filled, and its spaces are sent as the identifier. CzyNIP tells the
             // report which kind of number Parameter10 holds. For example, an empty NIP box with
             // PESEL text "X" gives CzyNIP false and Parameter10 "X".
             if (win.txtNIPPrac.Text == "")
             {
                 r.ReportParameters["CzyNIP"].Value = false;
                 r.ReportParameters["Parameter10"].Value = win.txtPeselPrac.Text;//nip lub pesel
             }
             else
             {
                 r.ReportParameters["CzyNIP"].Value = true;
                 r.ReportParameters["Parameter10"].Value = win.txtNIPPrac.Text;//nip lub pesel
             }
             // Compared with == true rather than read through .Value, so an unchecked box and an
             // indeterminate box both fall into the non-resident branch without throwing.
             if (win.chbRezydent.IsChecked==true)
             {
                 r.ReportParameters["Rezydent"].Value = true;
                 // Blanking the three non-resident parameters means a report for a resident
                 // carries no foreign data, whatever the foreign-data controls on the window
                 // currently contain.
                 r.ReportParameters["NierezydentNumer"].Value = "";
                 r.ReportParameters["NierezydentKraj"].Value = "";
                 r.ReportParameters["NierezydentRodzaj"].Value = "";
             }
             else
             {
                 r.ReportParameters["Rezydent"].Value = false;
                 r.ReportParameters["NierezydentNumer"].Value = win.txtNumerZagr.Text;
                 // SelectedValue is an object and is passed through unconverted. With no selection
                 // it is null, and the report receives null for these two parameters.
                 r.ReportParameters["NierezydentKraj"].Value = win.cmbKrajPracZagr.SelectedValue;
                 r.ReportParameters["NierezydentRodzaj"].Value = win.cmbRodzajDokumentuZagr.SelectedValue;
             }
             r.ReportParameters["Parameter11"].Value = win.txtNazwiskoPrac.Text;
             r.ReportParameters["Parameter12"].Value = win.txtPierwszeImie.Text;
             // SelectedDate must be set, or .Value throws. The date is rendered with a custom
             // pattern whose dashes are literal, so 5 March 1990 becomes "05-03-1990" and the
             // report gets a fixed-layout string rather than a DateTime.
             r.ReportParameters["Parameter13"].Value = win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("dd-MM-yyyy");
             // win.krajPIT must be non-null when this runs, because its pelnaNazwa is read
             // directly rather than taken from a control.
             r.ReportParameters["Parameter14"].Value = win.krajPIT.pelnaNazwa;
             r.ReportParameters["Parameter15"].Value = win.txtWojewodztwoPrac.Text;
             r.ReportParameters["Parameter16"].Value = win.txtPowiatPrac.Text;
             r.ReportParameters["Parameter17"].Value = win.txtGminaPrac.Text;
             r.ReportParameters["Parameter18"].Value = win.txtUlicaPrac.Text;
             r.ReportParameters["Parameter19"].Value = win.txtNrDomuPrac.Text;
             r.ReportParameters["Parameter20"].Value = win.txtNrLokaluPrac.Text;
             r.ReportParameters["Parameter21"].Value = win.txtMiejscowoscPrac.Text;
             r.ReportParameters["Parameter22"].Value = win.txtKodPocztowyPrac.Text;
             r.ReportParameters["Parameter23"].Value = win.txtPocztaPrac.Text;
             // The four flags are set in the order 24_1, 24_3, 24_2, 24_4, but each assignment is
             // independent, so the order has no effect. This code does not stop more than one of
             // them from being true.
             r.ReportParameters["Parameter24_1"].Value = win.chbJedenStosunekPracy.IsChecked.Value;
             r.ReportParameters["Parameter24_3"].Value = win.chbJedenStosunekPracyPodw.IsChecked.Value;
             r.ReportParameters["Parameter24_2"].Value = win.chbWiecejStosunkowPracy.IsChecked.Value;
             r.ReportParameters["Parameter24_4"].Value = win.chbWiecejStosunkowPracyPodw.IsChecked.Value;
             // From here the numbered text boxes are sent as raw strings without parsing, so any
             // formatting or checking of their contents has to happen in the window or the report.
             // Up to txt64, the box number is the parameter number plus eleven: txt36 goes to
             // Parameter25 and txt64 to Parameter53.
             r.ReportParameters["Parameter25"].Value = win.txt36.Text;
             r.ReportParameters["Parameter26"].Value = win.txt37.Text;
             r.ReportParameters["Parameter27"].Value = win.txt38.Text;
             r.ReportParameters["Parameter28"].Value = win.txt39.Text;
             r.ReportParameters["Parameter29"].Value = win.txt40.Text;
             r.ReportParameters["Parameter30"].Value = win.txt41.Text;
             r.ReportParameters["Parameter31"].Value = win.txt42.Text;
             r.ReportParameters["Parameter32"].Value = win.txt43.Text;
             r.ReportParameters["Parameter33"].Value = win.txt44.Text;
             r.ReportParameters["Parameter34"].Value = win.txt45.Text;
             r.ReportParameters["Parameter35"].Value = win.txt46.Text;
             r.ReportParameters["Parameter36"].Value = win.txt47.Text;
             r.ReportParameters["Parameter37"].Value = win.txt48.Text;
             r.ReportParameters["Parameter38"].Value = win.txt49.Text;
             r.ReportParameters["Parameter39"].Value = win.txt50.Text;
             r.ReportParameters["Parameter40"].Value = win.txt51.Text;
             r.ReportParameters["Parameter41"].Value = win.txt52.Text;
             r.ReportParameters["Parameter42"].Value = win.txt53.Text;
             r.ReportParameters["Parameter43"].Value = win.txt54.Text;
             r.ReportParameters["Parameter44"].Value = win.txt55.Text;
             r.ReportParameters["Parameter45"].Value = win.txt56.Text;
             r.ReportParameters["Parameter46"].Value = win.txt57.Text;
             r.ReportParameters["Parameter47"].Value = win.txt58.Text;
             r.ReportParameters["Parameter48"].Value = win.txt59.Text;
             r.ReportParameters["Parameter49"].Value = win.txt60.Text;
             r.ReportParameters["Parameter50"].Value = win.txt61.Text;
             r.ReportParameters["Parameter51"].Value = win.txt62.Text;
             r.ReportParameters["Parameter52"].Value = win.txt63.Text;
             r.ReportParameters["Parameter53"].Value = win.txt64.Text;
             // The sequence breaks here. txt56nowy fills Parameter56 and txt65 fills Parameter57,
             // while Parameter54 and Parameter55 are filled from txt66 and txt67 just below. When
             // adding or moving a field, check both sides of each line rather than extending the
             // numbering by pattern.
             r.ReportParameters["Parameter56"].Value = win.txt56nowy.Text;
             r.ReportParameters["Parameter57"].Value = win.txt65.Text;
             r.ReportParameters["Parameter54"].Value = win.txt66.Text;
             r.ReportParameters["Parameter55"].Value = win.txt67.Text;
             // After the out-of-order lines above, the offset becomes ten: txt68 goes to
             // Parameter58 and txt81 to Parameter71.
             r.ReportParameters["Parameter58"].Value = win.txt68.Text;
             r.ReportParameters["Parameter59"].Value = win.txt69.Text;
             r.ReportParameters["Parameter60"].Value = win.txt70.Text;
             r.ReportParameters["Parameter61"].Value = win.txt71.Text;
             r.ReportParameters["Parameter62"].Value = win.txt72.Text;
             r.ReportParameters["Parameter63"].Value = win.txt73.Text;
             r.ReportParameters["Parameter64"].Value = win.txt74.Text;
             r.ReportParameters["Parameter65"].Value = win.txt75.Text;
             r.ReportParameters["Parameter66"].Value = win.txt76.Text;
             r.ReportParameters["Parameter67"].Value = win.txt77.Text;
             r.ReportParameters["Parameter68"].Value = win.txt78.Text;
             r.ReportParameters["Parameter69"].Value = win.txt79.Text;
             r.ReportParameters["Parameter70"].Value = win.txt80.Text;
             r.ReportParameters["Parameter71"].Value = win.txt81.Text;
             // Both boxes are copied independently, so if the window allows both true or both
             // false, that combination reaches the report unchanged.
             r.ReportParameters["Parameter72_1"].Value = win.chb82yes.IsChecked.Value;
             r.ReportParameters["Parameter72_2"].Value = win.chb82no.IsChecked.Value;
             r.ReportParameters["Parameter73"].Value = win.txtImie.Text;
             r.ReportParameters["Parameter74"].Value = win.txtNazwisko.Text;
            // Only parameters have been set; the report is returned without being rendered or
            // shown.
            return r;
         }


         /// <summary>
         /// Follows the same pattern as the PIT11 builder, but reads everything, including the
         /// year, from a WindowPIT4R and never branches: every line copies exactly one control into
         /// one parameter. Most of the method is a grid of text boxes whose names carry a row
         /// number, a month-name suffix and a P or K letter. These are mapped to consecutive
         /// parameters as traced below.
         /// </summary>
         public static ReportPIT4 GenerujReportPit4(WindowPIT4R win)
         {
             ReportPIT4 r = new ReportPIT4();

             r.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
             // The year text is the only value converted here. Pomocnicze.ObjectToInt turns it
             // into an int before it reaches Parameter4, while all other text boxes go in as
             // strings.
             r.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
             r.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
             // As in the PIT11 builder, these check boxes must be checked or unchecked, not
             // indeterminate, or .Value throws.
             r.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
             r.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;
             r.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
             // Passes the combo's selected value object as is, which is null when nothing is
             // selected.
             r.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
             r.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
             r.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
             r.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
             r.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
             r.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
             r.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
             r.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
             r.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
             r.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;
             // Row 1 is split into halves, and within each half its P and K boxes are interleaved.
             // The P boxes styczen through czerwiec fill Parameter19 to 24, then the K boxes for
             // the same six names fill 25 to 30.
             r.ReportParameters["Parameter19"].Value = win.txt1styczenP.Text;
             r.ReportParameters["Parameter20"].Value = win.txt1lutyP.Text;
             r.ReportParameters["Parameter21"].Value = win.txt1marzecP.Text;
             r.ReportParameters["Parameter22"].Value = win.txt1kwiecienP.Text;
             r.ReportParameters["Parameter23"].Value = win.txt1majP.Text;
             r.ReportParameters["Parameter24"].Value = win.txt1czerwiecP.Text;
             r.ReportParameters["Parameter25"].Value = win.txt1styczenK.Text;
             r.ReportParameters["Parameter26"].Value = win.txt1lutyK.Text;
             r.ReportParameters["Parameter27"].Value = win.txt1marzecK.Text;
             r.ReportParameters["Parameter28"].Value = win.txt1kwiecienK.Text;
             r.ReportParameters["Parameter29"].Value = win.txt1majK.Text;
             r.ReportParameters["Parameter30"].Value = win.txt1czerwiecK.Text;
             // The second half of row 1 follows the same split. The P boxes lipiec through
             // grudzien fill 31 to 36, then the matching K boxes fill 37 to 42; for example,
             // txt1lipiecP goes to Parameter31 and txt1lipiecK to Parameter37.
             r.ReportParameters["Parameter31"].Value = win.txt1lipiecP.Text;
             r.ReportParameters["Parameter32"].Value = win.txt1sierpienP.Text;
             r.ReportParameters["Parameter33"].Value = win.txt1wrzesienP.Text;
             r.ReportParameters["Parameter34"].Value = win.txt1pazdziernikP.Text;
             r.ReportParameters["Parameter35"].Value = win.txt1listopadP.Text;
             r.ReportParameters["Parameter36"].Value = win.txt1grudzienP.Text;
             r.ReportParameters["Parameter37"].Value = win.txt1lipiecK.Text;
             r.ReportParameters["Parameter38"].Value = win.txt1sierpienK.Text;
             r.ReportParameters["Parameter39"].Value = win.txt1wrzesienK.Text;
             r.ReportParameters["Parameter40"].Value = win.txt1pazdziernikK.Text;
             r.ReportParameters["Parameter41"].Value = win.txt1listopadK.Text;
             r.ReportParameters["Parameter42"].Value = win.txt1grudzienK.Text;
             // Rows 2 to 5 have only K boxes, twelve each, in the order styczen to grudzien. Row n
             // and month position m (1 to 12) therefore map to Parameter 43 + 12·(n−2) + (m−1).
             // For example, txt3marzecK is row 3, position 3, giving 43 + 12 + 2 = 57.
             r.ReportParameters["Parameter43"].Value = win.txt2styczenK.Text;
             r.ReportParameters["Parameter44"].Value = win.txt2lutyK.Text;
             r.ReportParameters["Parameter45"].Value = win.txt2marzecK.Text;
             r.ReportParameters["Parameter46"].Value = win.txt2kwiecienK.Text;
             r.ReportParameters["Parameter47"].Value = win.txt2majK.Text;
             r.ReportParameters["Parameter48"].Value = win.txt2czerwiecK.Text;
             r.ReportParameters["Parameter49"].Value = win.txt2lipiecK.Text;
             r.ReportParameters["Parameter50"].Value = win.txt2sierpienK.Text;
             r.ReportParameters["Parameter51"].Value = win.txt2wrzesienK.Text;
             r.ReportParameters["Parameter52"].Value = win.txt2pazdziernikK.Text;
             r.ReportParameters["Parameter53"].Value = win.txt2listopadK.Text;
             r.ReportParameters["Parameter54"].Value = win.txt2grudzienK.Text;
             r.ReportParameters["Parameter55"].Value = win.txt3styczenK.Text;
             r.ReportParameters["Parameter56"].Value = win.txt3lutyK.Text;
             r.ReportParameters["Parameter57"].Value = win.txt3marzecK.Text;
             r.ReportParameters["Parameter58"].Value = win.txt3kwiecienK.Text;
             r.ReportParameters["Parameter59"].Value = win.txt3majK.Text;
             r.ReportParameters["Parameter60"].Value = win.txt3czerwiecK.Text;
             r.ReportParameters["Parameter61"].Value = win.txt3lipiecK.Text;
             r.ReportParameters["Parameter62"].Value = win.txt3sierpienK.Text;
             r.ReportParameters["Parameter63"].Value = win.txt3wrzesienK.Text;
             r.ReportParameters["Parameter64"].Value = win.txt3pazdziernikK.Text;
             r.ReportParameters["Parameter65"].Value = win.txt3listopadK.Text;
             r.ReportParameters["Parameter66"].Value = win.txt3grudzienK.Text;
             r.ReportParameters["Parameter67"].Value = win.txt4styczenK.Text;
             r.ReportParameters["Parameter68"].Value = win.txt4lutyK.Text;
             r.ReportParameters["Parameter69"].Value = win.txt4marzecK.Text;
             r.ReportParameters["Parameter70"].Value = win.txt4kwiecienK.Text;
             r.ReportParameters["Parameter71"].Value = win.txt4majK.Text;
             r.ReportParameters["Parameter72"].Value = win.txt4czerwiecK.Text;
             r.ReportParameters["Parameter73"].Value = win.txt4lipiecK.Text;
             r.ReportParameters["Parameter74"].Value = win.txt4sierpienK.Text;
             r.ReportParameters["Parameter75"].Value = win.txt4wrzesienK.Text;
             r.ReportParameters["Parameter76"].Value = win.txt4pazdziernikK.Text;
             r.ReportParameters["Parameter77"].Value = win.txt4listopadK.Text;
             r.ReportParameters["Parameter78"].Value = win.txt4grudzienK.Text;
             r.ReportParameters["Parameter79"].Value = win.txt5styczenK.Text;
             r.ReportParameters["Parameter80"].Value = win.txt5lutyK.Text;
             r.ReportParameters["Parameter81"].Value = win.txt5marzecK.Text;
             r.ReportParameters["Parameter82"].Value = win.txt5kwiecienK.Text;
             r.ReportParameters["Parameter83"].Value = win.txt5majK.Text;
             r.ReportParameters["Parameter84"].Value = win.txt5czerwiecK.Text;
             r.ReportParameters["Parameter85"].Value = win.txt5lipiecK.Text;
             r.ReportParameters["Parameter86"].Value = win.txt5sierpienK.Text;
             r.ReportParameters["Parameter87"].Value = win.txt5wrzesienK.Text;
             r.ReportParameters["Parameter88"].Value = win.txt5pazdziernikK.Text;
             r.ReportParameters["Parameter89"].Value = win.txt5listopadK.Text;
             r.ReportParameters["Parameter90"].Value = win.txt5grudzienK.Text;
             // Row 6 stops after its fourth name, kwiecien, so only Parameter91 to 94 come from
             // it; this mapping reads no row 6 boxes for maj through grudzien.
             r.ReportParameters["Parameter91"].Value = win.txt6styczenK.Text;
             r.ReportParameters["Parameter92"].Value = win.txt6lutyK.Text;
             r.ReportParameters["Parameter93"].Value = win.txt6marzecK.Text;
             r.ReportParameters["Parameter94"].Value = win.txt6kwiecienK.Text;
             // Rows 7 to 13 again have twelve K boxes each, starting at Parameter95. Row n and
             // position m map to 95 + 12·(n−7) + (m−1), so txt10majK gives 95 + 36 + 4 = 135 and
             // txt13grudzienK gives 95 + 72 + 11 = 178.
             r.ReportParameters["Parameter95"].Value = win.txt7styczenK.Text;
             r.ReportParameters["Parameter96"].Value = win.txt7lutyK.Text;
             r.ReportParameters["Parameter97"].Value = win.txt7marzecK.Text;
             r.ReportParameters["Parameter98"].Value = win.txt7kwiecienK.Text;
             r.ReportParameters["Parameter99"].Value = win.txt7majK.Text;
             r.ReportParameters["Parameter100"].Value = win.txt7czerwiecK.Text;
             r.ReportParameters["Parameter101"].Value = win.txt7lipiecK.Text;
             r.ReportParameters["Parameter102"].Value = win.txt7sierpienK.Text;
             r.ReportParameters["Parameter103"].Value = win.txt7wrzesienK.Text;
             r.ReportParameters["Parameter104"].Value = win.txt7pazdziernikK.Text;
             r.ReportParameters["Parameter105"].Value = win.txt7listopadK.Text;
             r.ReportParameters["Parameter106"].Value = win.txt7grudzienK.Text;
             r.ReportParameters["Parameter107"].Value = win.txt8styczenK.Text;
             r.ReportParameters["Parameter108"].Value = win.txt8lutyK.Text;
             r.ReportParameters["Parameter109"].Value = win.txt8marzecK.Text;
             r.ReportParameters["Parameter110"].Value = win.txt8kwiecienK.Text;
             r.ReportParameters["Parameter111"].Value = win.txt8majK.Text;
             r.ReportParameters["Parameter112"].Value = win.txt8czerwiecK.Text;
             r.ReportParameters["Parameter113"].Value = win.txt8lipiecK.Text;
             r.ReportParameters["Parameter114"].Value = win.txt8sierpienK.Text;
             r.ReportParameters["Parameter115"].Value = win.txt8wrzesienK.Text;
             r.ReportParameters["Parameter116"].Value = win.txt8pazdziernikK.Text;
             r.ReportParameters["Parameter117"].Value = win.txt8listopadK.Text;
             r.ReportParameters["Parameter118"].Value = win.txt8grudzienK.Text;
             r.ReportParameters["Parameter119"].Value = win.txt9styczenK.Text;
             r.ReportParameters["Parameter120"].Value = win.txt9lutyK.Text;
             r.ReportParameters["Parameter121"].Value = win.txt9marzecK.Text;
             r.ReportParameters["Parameter122"].Value = win.txt9kwiecienK.Text;
             r.ReportParameters["Parameter123"].Value = win.txt9majK.Text;
             r.ReportParameters["Parameter124"].Value = win.txt9czerwiecK.Text;
             r.ReportParameters["Parameter125"].Value = win.txt9lipiecK.Text;
             r.ReportParameters["Parameter126"].Value = win.txt9sierpienK.Text;
             r.ReportParameters["Parameter127"].Value = win.txt9wrzesienK.Text;
             r.ReportParameters["Parameter128"].Value = win.txt9pazdziernikK.Text;
             r.ReportParameters["Parameter129"].Value = win.txt9listopadK.Text;
             r.ReportParameters["Parameter130"].Value = win.txt9grudzienK.Text;
             r.ReportParameters["Parameter131"].Value = win.txt10styczenK.Text;
             r.ReportParameters["Parameter132"].Value = win.txt10lutyK.Text;
             r.ReportParameters["Parameter133"].Value = win.txt10marzecK.Text;
             r.ReportParameters["Parameter134"].Value = win.txt10kwiecienK.Text;
             r.ReportParameters["Parameter135"].Value = win.txt10majK.Text;
             r.ReportParameters["Parameter136"].Value = win.txt10czerwiecK.Text;
             r.ReportParameters["Parameter137"].Value = win.txt10lipiecK.Text;
             r.ReportParameters["Parameter138"].Value = win.txt10sierpienK.Text;
             r.ReportParameters["Parameter139"].Value = win.txt10wrzesienK.Text;
             r.ReportParameters["Parameter140"].Value = win.txt10pazdziernikK.Text;
             r.ReportParameters["Parameter141"].Value = win.txt10listopadK.Text;
             r.ReportParameters["Parameter142"].Value = win.txt10grudzienK.Text;
             r.ReportParameters["Parameter143"].Value = win.txt11styczenK.Text;
             r.ReportParameters["Parameter144"].Value = win.txt11lutyK.Text;
             r.ReportParameters["Parameter145"].Value = win.txt11marzecK.Text;
             r.ReportParameters["Parameter146"].Value = win.txt11kwiecienK.Text;
             r.ReportParameters["Parameter147"].Value = win.txt11majK.Text;
             r.ReportParameters["Parameter148"].Value = win.txt11czerwiecK.Text;
             r.ReportParameters["Parameter149"].Value = win.txt11lipiecK.Text;
             r.ReportParameters["Parameter150"].Value = win.txt11sierpienK.Text;
             r.ReportParameters["Parameter151"].Value = win.txt11wrzesienK.Text;
             r.ReportParameters["Parameter152"].Value = win.txt11pazdziernikK.Text;
             r.ReportParameters["Parameter153"].Value = win.txt11listopadK.Text;
             r.ReportParameters["Parameter154"].Value = win.txt11grudzienK.Text;
             r.ReportParameters["Parameter155"].Value = win.txt12styczenK.Text;
             r.ReportParameters["Parameter156"].Value = win.txt12lutyK.Text;
             r.ReportParameters["Parameter157"].Value = win.txt12marzecK.Text;
             r.ReportParameters["Parameter158"].Value = win.txt12kwiecienK.Text;
             r.ReportParameters["Parameter159"].Value = win.txt12majK.Text;
             r.ReportParameters["Parameter160"].Value = win.txt12czerwiecK.Text;
             r.ReportParameters["Parameter161"].Value = win.txt12lipiecK.Text;
             r.ReportParameters["Parameter162"].Value = win.txt12sierpienK.Text;
             r.ReportParameters["Parameter163"].Value = win.txt12wrzesienK.Text;
             r.ReportParameters["Parameter164"].Value = win.txt12pazdziernikK.Text;
             r.ReportParameters["Parameter165"].Value = win.txt12listopadK.Text;
             r.ReportParameters["Parameter166"].Value = win.txt12grudzienK.Text;
             r.ReportParameters["Parameter167"].Value = win.txt13styczenK.Text;
             r.ReportParameters["Parameter168"].Value = win.txt13lutyK.Text;
             r.ReportParameters["Parameter169"].Value = win.txt13marzecK.Text;
             r.ReportParameters["Parameter170"].Value = win.txt13kwiecienK.Text;
             r.ReportParameters["Parameter171"].Value = win.txt13majK.Text;
             r.ReportParameters["Parameter172"].Value = win.txt13czerwiecK.Text;
             r.ReportParameters["Parameter173"].Value = win.txt13lipiecK.Text;
             r.ReportParameters["Parameter174"].Value = win.txt13sierpienK.Text;
             r.ReportParameters["Parameter175"].Value = win.txt13wrzesienK.Text;
             r.ReportParameters["Parameter176"].Value = win.txt13pazdziernikK.Text;
             r.ReportParameters["Parameter177"].Value = win.txt13listopadK.Text;
             r.ReportParameters["Parameter178"].Value = win.txt13grudzienK.Text;
             // Parameter179 to 181 follow directly after the grid's last cell, Parameter178, and
             // take three free-text fields that sit outside the grid.
             r.ReportParameters["Parameter179"].Value = win.txtWyjasnienie.Text;
             r.ReportParameters["Parameter180"].Value = win.txtImie.Text;
             r.ReportParameters["Parameter181"].Value = win.txtNazwisko.Text;


             // The filled report is returned unrendered, and the caller decides how to display it.
             return r;
         }

    }
}
