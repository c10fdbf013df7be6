/*
 * Builds report objects for printing by copying values from form windows, data tables or contract
 * and payroll objects into named report parameters. Each static method creates a fresh report,
 * fills it and returns it without rendering, so the caller decides how to show or export it. The
 * two form builders read WPF controls directly, so they must run on the thread that owns the
 * window, and they pick up whatever the controls hold at that moment. The UPO builders only bind a
 * data table as the data source. The contract builder composes address strings and formats payroll
 * amounts taken from the ModulPlacowy object.
 */
using System;
using System.Windows.Controls;
using Midas;

namespace Midas
{
    partial class Reports
    {

        /// <summary>
        /// Copies every field of the window into a new ReportPIT8ARv6: header values, payer data, a
        /// grid of sixteen twelve-month sections plus one extra 2015 block, and finally the first
        /// and last name. Text boxes are passed as raw strings with no parsing, so an empty box
        /// gives an empty string. Only the year goes through a conversion.
        /// </summary>
        public static ReportPIT8ARv6 GenerujReportPit8ARv6(WindowPIT8AR win)
        {
            // A new report is created on each call, so parameters never carry over from an earlier
            // build.
            ReportPIT8ARv6 report = new ReportPIT8ARv6();
            //Naglowek
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // Only the year is converted, through Pomocnicze.ObjectToInt, so this parameter
            // receives an int while the neighbouring header parameters receive strings or bools.
            report.ReportParameters["Parameter4"].Value = Pomocnicze.ObjectToInt(win.txtrOK.Text);
            report.ReportParameters["Parameter5"].Value = win.txtUrzadSkarbowy.Text;
            // IsChecked is a nullable bool, and .Value throws InvalidOperationException when it is
            // null. Both check boxes must therefore be checked or unchecked, never in the
            // indeterminate state, when this runs.
            report.ReportParameters["Parameter6"].Value = win.chbKorekta.IsChecked.Value;
            report.ReportParameters["Parameter7"].Value = win.chbFizyczny.IsChecked.Value;

            //Dane
            report.ReportParameters["Parameter8"].Value = win.txtIDPlatnika.Text;
            // SelectedValue is an object and is passed as it is, so the parameter is null when no
            // country is selected.
            report.ReportParameters["Parameter9"].Value = win.cmbKraj.SelectedValue;
            report.ReportParameters["Parameter10"].Value = win.txtWojewodztwo.Text;
            report.ReportParameters["Parameter11"].Value = win.txtPowiat.Text;
            report.ReportParameters["Parameter12"].Value = win.txtGmina.Text;
            report.ReportParameters["Parameter13"].Value = win.txtUlica.Text;
            report.ReportParameters["Parameter14"].Value = win.txtNrDomu.Text;
            report.ReportParameters["Parameter15"].Value = win.txtNrLokalu.Text;
            report.ReportParameters["Parameter16"].Value = win.txtMiejscowosc.Text;
            report.ReportParameters["Parameter17"].Value = win.txtKodPocztowy.Text;
            report.ReportParameters["Parameter18"].Value = win.txtPoczta.Text;

            //PIT8AR
            //Styczen
            report.ReportParameters["Parameter19"].Value = win.txt1styczenK.Text;
            // Each grid text box is named txt{N}{month}K, where N is the section and the month
            // runs from January (1) to December (12). It maps to Parameter(19 + 12·(N−1) + (m−1)).
            // For example, section 1, January gives 19, and txt10marzecK (N=10, m=3) gives 19 +
            // 108 + 2 = 129.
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

            //Luty
            report.ReportParameters["Parameter31"].Value = win.txt2styczenK.Text;
            // Section 2 starts at 19 + 12 = 31. Keeping the formula intact matters, because a
            // swapped box or number silently prints a value in the wrong cell.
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

            //Marzec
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

            //Kwiecien
            report.ReportParameters["Parameter55"].Value = win.txt4styczenK.Text;
            // Section 4 uses the same mapping. For example, txt4kwiecienK (N=4, m=4) gives 19 + 36
            // + 3 = 58.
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

            //Maj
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

            //2015
            report.ReportParameters["P_69_2015"].Value = win.txt6_2015styczenK.Text;
            // The 2015 block, which starts one line above, writes to P_69_2015 through P_80_2015
            // instead of continuing the ParameterNN sequence. Its boxes are named txt6_2015…K, so
            // it lies outside the numbering formula, and the sections around it must not be
            // renumbered to make room for it.
            report.ReportParameters["P_70_2015"].Value = win.txt6_2015lutyK.Text;
            report.ReportParameters["P_71_2015"].Value = win.txt6_2015marzecK.Text;
            report.ReportParameters["P_72_2015"].Value = win.txt6_2015kwiecienK.Text;
            report.ReportParameters["P_73_2015"].Value = win.txt6_2015majK.Text;
            report.ReportParameters["P_74_2015"].Value = win.txt6_2015czerwiecK.Text;
            report.ReportParameters["P_75_2015"].Value = win.txt6_2015lipiecK.Text;
            report.ReportParameters["P_76_2015"].Value = win.txt6_2015sierpienK.Text;
            report.ReportParameters["P_77_2015"].Value = win.txt6_2015wrzesienK.Text;
            report.ReportParameters["P_78_2015"].Value = win.txt6_2015pazdziernikK.Text;
            report.ReportParameters["P_79_2015"].Value = win.txt6_2015listopadK.Text;
            report.ReportParameters["P_80_2015"].Value = win.txt6_2015grudzienK.Text;

            //Czerwiec
            report.ReportParameters["Parameter79"].Value = win.txt6styczenK.Text;
            // Section 6 resumes the sequence at 19 + 60 = 79, directly after Parameter78. The 2015
            // block written just before it takes no ParameterNN slots.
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

            //Lipiec
            report.ReportParameters["Parameter91"].Value = win.txt7styczenK.Text;
            report.ReportParameters["Parameter92"].Value = win.txt7lutyK.Text;
            report.ReportParameters["Parameter93"].Value = win.txt7marzecK.Text;
            report.ReportParameters["Parameter94"].Value = win.txt7kwiecienK.Text;
            report.ReportParameters["Parameter95"].Value = win.txt7majK.Text;
            report.ReportParameters["Parameter96"].Value = win.txt7czerwiecK.Text;
            report.ReportParameters["Parameter97"].Value = win.txt7lipiecK.Text;
            report.ReportParameters["Parameter98"].Value = win.txt7sierpienK.Text;
            report.ReportParameters["Parameter99"].Value = win.txt7wrzesienK.Text;
            report.ReportParameters["Parameter100"].Value = win.txt7pazdziernikK.Text;
            report.ReportParameters["Parameter101"].Value = win.txt7listopadK.Text;
            report.ReportParameters["Parameter102"].Value = win.txt7grudzienK.Text;

            //Sierpien
            report.ReportParameters["Parameter103"].Value = win.txt8styczenK.Text;
            // Section 8, same formula. For example, txt8czerwiecK (N=8, m=6) gives 19 + 84 + 5 =
            // 108.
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

            //Wrzesien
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

            //Pazdziernik
            report.ReportParameters["Parameter127"].Value = win.txt10styczenK.Text;
            // Section 10 begins at 19 + 108 = 127 and ends at 138 for December.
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

            //Listopad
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

            //Grudzien
            report.ReportParameters["Parameter151"].Value = win.txt12styczenK.Text;
            // Section 12 ends the lower-case labelled sections, reaching 19 + 132 + 11 = 162 at
            // txt12grudzienK.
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

            //STYCZEN
            report.ReportParameters["Parameter163"].Value = win.txt13styczenK.Text;
            // The upper-case labelled sections 13 to 16 continue the same formula. Section 13,
            // January, is 19 + 144 = 163.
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
            //LUTY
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
            //MARZEC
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
            report.ReportParameters["Parameter198"].Value = win.txt15grudzienK.Text;
            //KWIECIEN
            report.ReportParameters["Parameter199"].Value = win.txt16styczenK.Text;
            // Section 16 is the last. Its December box maps to 19 + 180 + 11 = 210, the highest
            // grid parameter.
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

            //Dane PIT8AR
            report.ReportParameters["Parameter211"].Value = win.txtImie.Text;
            // The first and last name take Parameter211 and Parameter212, the first numbers after
            // the grid's last slot, 210.
            report.ReportParameters["Parameter212"].Value = win.txtNazwisko.Text;
            // The report is returned unrendered, and the caller owns it from here.
            return report;
        }


        /// <summary>
        /// Copies the WindowPIT12 form into a new ReportPIT12. Most fields are passed as raw text.
        /// The birth date is formatted from a date picker, and a print date is generated from the
        /// current clock.
        /// </summary>
        public static ReportPIT12 GenerujReportPit12(WindowPIT12 win)
        {
            ReportPIT12 report = new ReportPIT12();

            //Naglowek
            report.ReportParameters["ROK"].Value = Pomocnicze.ObjectToInt(win.txtRokPodatkowy.Text);

            //Dane
            report.ReportParameters["Parameter1"].Value = win.txtNIPPlatnika.Text;
            // Name and identity fields are copied verbatim, with no trimming or validation.
            report.ReportParameters["Parameter2"].Value = win.txtNazwisko.Text;
            report.ReportParameters["Parameter3"].Value = win.txtImie.Text;
            // SelectedDate is a nullable DateTime. When a date is set, it is formatted as
            // two-digit day, month and year separated by hyphens. When it is empty, the parameter
            // gets an empty string, so the report always receives a string here.
            if (win.dtpDataUrodzenia.SelectedDate != null)
                report.ReportParameters["Parameter4"].Value = win.dtpDataUrodzenia.SelectedDate.Value.ToString("dd-MM-yy");
            else
                report.ReportParameters["Parameter4"].Value = "";
            report.ReportParameters["Parameter5"].Value = win.txtPesel.Text;
            report.ReportParameters["Parameter6"].Value = win.txtKraj.Text;
            report.ReportParameters["Parameter7"].Value = win.txtWojewodztwo.Text;
            report.ReportParameters["Parameter9"].Value = win.txtGmina.Text;
            report.ReportParameters["Parameter10"].Value = win.txtUlica.Text;
            report.ReportParameters["Parameter11"].Value = win.txtNrDomu.Text;
            report.ReportParameters["Parameter12"].Value = win.txtNrLokalu.Text;
            report.ReportParameters["Parameter13"].Value = win.txtMiejscowosc.Text;
            report.ReportParameters["Parameter14"].Value = win.txtKodPocztowy.Text;
            report.ReportParameters["Parameter15"].Value = win.txtPoczta.Text;
            // The print date comes from DateTime.Now in local time at build time, with a
            // four-digit year. Building the same form on different days therefore gives different
            // values.
            report.ReportParameters["Parameter17"].Value = DateTime.Now.ToString("dd-MM-yyyy");
            report.ReportParameters["NazwaPelnaPlatnika"].Value = win.txtNazwaPelnaPlatnika.Text;
            // The same year box feeds two parameters: ROK as an int through ObjectToInt, and
            // RokPodatkowyRozliczenia as the raw text. If the box contains something that does not
            // convert cleanly, the two parameters may differ.
            report.ReportParameters["RokPodatkowyRozliczenia"].Value = win.txtRokPodatkowy.Text;
            // The Zl and Gr parts of each amount are sent as separate text values exactly as
            // typed. Nothing here combines them, carries between them or checks their range.
            report.ReportParameters["KosztyPrzychodowZl"].Value = win.txtKosztyUzyskaniaZl.Text;
            report.ReportParameters["KosztyPrzychodowGr"].Value = win.txtKosztyUzyskaniaGr.Text;
            report.ReportParameters["OdliczeniaOdDochoduZl"].Value = win.txtOdliczeniaOdPOdatkuZl.Text;
            report.ReportParameters["OdliczeniaOdDochoduGr"].Value = win.txtOdliczeniaOdPodatkuGr.Text;
            // Each assignment targets its own key, so the order of these lines does not affect the
            // result.
            report.ReportParameters["Parameter16"].Value = win.txtUrzadSkarbowy.Text;
            return report;
        }

        /// <summary>
        /// Binds the given UPOPitDT table as the DataSource of a new ReportUPO. No parameters are
        /// set, so everything the report prints must come from the table's columns.
        /// </summary>
        public static ReportUPO GenerujReportUPO(DSEwidencja.UPOPitDTDataTable ds)
        {
            ReportUPO rp = new ReportUPO();
            rp.DataSource = ds;
            return rp;
        }

        /// <summary>
        /// Works like GenerujReportUPO but creates a ReportUPOXML. Because both builders take the
        /// same table type, one table can feed both report layouts.
        /// </summary>
        public static ReportUPOXML GenerujReportUPOXML(DSEwidencja.UPOPitDTDataTable ds)
        {
            ReportUPOXML rp = new ReportUPOXML();
            rp.DataSource = ds;
            return rp;
        }

        /// <summary>
        /// Fills a bill report for an UmowaODzielo. Firm and worker identity and addresses come
        /// from umowa, amounts come from mp.pasek, and the tax rate comes from mp.podatki. idUmowy
        /// is used only to generate a number when the contract has no identifier. The
        /// payment-method flags are passed straight through as bools.
        /// </summary>
        public static ReportRachunekUmowaODzielo GenerujRachunekUmowaODzielo(UmowaODzielo umowa, ModulPlacowy mp, int idUmowy, bool gotowka, bool przelew)
        {
            ReportRachunekUmowaODzielo rep = new ReportRachunekUmowaODzielo();
            rep.ReportParameters["Firma"].Value = umowa.nazwaFirmy;
            // The date parameter is set to a line of dots rather than a value, so no date is
            // printed in that field.
            rep.ReportParameters["Data"].Value = ".........................";
            // The stored identifier is used when it is not the empty string. Otherwise a number is
            // built by Pomocnicze.DlugiIdZlecenia from idUmowy, the contract date and 2. A null
            // identifier does not equal "", so it is passed on as null.
            rep.ReportParameters["NrUmowy"].Value = (umowa.identyfikator == "" ? Pomocnicze.DlugiIdZlecenia(idUmowy, umowa.dataZawarcia, 2) : umowa.identyfikator);
            // The unit number is joined with a slash only when it is non-empty: "street 5/2 code
            // city" versus "street 5 code city". The parts are joined with single spaces, so an
            // empty street or code leaves a double space.
            if (umowa.fNrLokalu == "")
                rep.ReportParameters["FirmaAdres"].Value = umowa.fUlica + " " + umowa.fNrDomu + " " + umowa.fKod + " " + umowa.fMiasto;
            else
                rep.ReportParameters["FirmaAdres"].Value = umowa.fUlica + " " + umowa.fNrDomu + "/" + umowa.fNrLokalu + " " + umowa.fKod + " " + umowa.fMiasto;
            rep.ReportParameters["FirmaNIP"].Value = umowa.NIP;
            rep.ReportParameters["FirmaReprezentant"].Value = umowa.rImie + " " + umowa.rNazwisko;
            rep.ReportParameters["Imie"].Value = umowa.imie;
            rep.ReportParameters["Nazwisko"].Value = umowa.nazwisko;
            // The worker's address follows the same rule as the firm's address, using the worker
            // fields instead of the f-prefixed firm fields.
            if (umowa.nrLokalu == "")
                rep.ReportParameters["Adres"].Value = umowa.ulica + " " + umowa.nrDomu + " " + umowa.kod + " " + umowa.miasto;
            else
                rep.ReportParameters["Adres"].Value = umowa.ulica + " " + umowa.nrDomu + "/" + umowa.nrLokalu + " " + umowa.kod + " " + umowa.miasto;
            rep.ReportParameters["PESEL"].Value = umowa.PESEL;
            rep.ReportParameters["NIP"].Value = umowa.NIPPracownika;
            rep.ReportParameters["FirmaREGON"].Value = umowa.REGON;
            // Amounts are formatted with "0.00", which always gives two decimals and uses the
            // current culture's decimal separator. For example, 1234.5 becomes "1234,50" under a
            // comma-decimal culture.
            rep.ReportParameters["Brutto"].Value = mp.pasek.brutto.ToString("0.00");
            rep.ReportParameters["KosztyUzyskania"].Value = mp.pasek.kosztyUzyskania.ToString("0.00");
            // This figure is computed here rather than read from pasek: brutto minus the three
            // contributions. For example, 1000 − 97.60 − 15.00 − 24.50 gives 862.90. The costs
            // shown on the line above are not subtracted.
            rep.ReportParameters["Dochod"].Value = (mp.pasek.brutto - mp.pasek.emerytalnePr - mp.pasek.rentowePr - mp.pasek.chorobowePr).ToString("0.00");
            // "50,00" is printed only when kosztyUzyskania equals Umowa.iKoszty.a50 cast to int.
            // Every other value prints "20,00". Both strings are fixed with a comma, whatever the
            // current culture is.
            rep.ReportParameters["KosztyUzyskaniaProcent"].Value = umowa.kosztyUzyskania == (int)Umowa.iKoszty.a50 ? "50,00" : "20,00";
            rep.ReportParameters["PodstawaOpodatkowania"].Value = mp.pasek.podstawaPodatek.ToString("0.00");
            rep.ReportParameters["PodatekDochodowy"].Value = mp.pasek.zaliczkaNaPodatek.ToString("0.00");
            // The rate comes from mp.podatki, not from pasek, but it is formatted the same way as
            // the amounts.
            rep.ReportParameters["PodatekDochodowyProcent"].Value = mp.podatki.PodatekZalPr.ToString("0.00");
            rep.ReportParameters["ZaliczkaDoUS"].Value = mp.pasek.zaliczkaDoUS.ToString("0.00");
            rep.ReportParameters["Netto"].Value = mp.pasek.netto.ToString("0.00");
            rep.ReportParameters["Gotowka"].Value = gotowka;
            rep.ReportParameters["Przelewem"].Value = przelew;
            rep.ReportParameters["NrKonta"].Value = umowa.nrKonta;
            // Odliczenia receives the number itself, without the "0.00" formatting that the other
            // amounts get. Its display therefore depends on the report's own formatting.
            rep.ReportParameters["Odliczenia"].Value = mp.pasek.odliczeniaOdNetto;
            // The payout is netto minus deductions from netto. For example, 862.90 − 100.00 gives
            // "762.90".
            rep.ReportParameters["DoWyplaty"].Value = (mp.pasek.netto - mp.pasek.odliczeniaOdNetto).ToString("0.00");
            // The version text is taken from the class member wersja and is the same for every
            // report built.
            rep.ReportParameters["WersjaMIDAS"].Value = wersja;
            return rep;
        }
    }
}
