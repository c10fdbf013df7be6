/*
 * Turns a PIT window's data into an XML declaration: each GenerujXML_ method loads a schema and
 * template picked by the form type and year, fills the template, removes unused elements and
 * validates the result. PrzygotujXMLDoc runs first because the schema load creates the one
 * XmlDocument that every later write, removal and validation edits in place. WpiszZnacznik finds
 * elements by name, document-wide or along a three-level path, and UsunZnacznik deletes them.
 * Attachment and correction windows open modally on request, and load or validation failures end
 * in a message box and false. ZapiszPlikXMLNaDysk saves whatever the last generator left.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows;
using System.Xml.Schema;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace Midas
{
    /// <summary>
    /// One instance serves one form type. TypFormularza alone picks the schema and template files,
    /// so the GenerujXML_ method called must match it; GenerujXML_PIT11 on an instance built for
    /// ePIT40 would fill the PIT-40 template with PIT-11 positions. The GenerujXML_ methods open
    /// modal windows and message boxes, so they must run on the WPF UI thread.
    /// </summary>
    class ClassesPIT
    {
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards, so generating another
        /// form type needs a new instance rather than a reused one.
        /// </summary>
        private TypPit TypFormularza;
        /// <summary>
        /// Assigned on each successful schema read and handed to DokumentXML.Schemas in the same
        /// method. Nothing else in the class reads it afterwards; validation goes through the
        /// document's own schema set.
        /// </summary>
        private XmlSchema SchematXML;
        /// <summary>
        /// Replaced by a new XmlDocument on every schema load, so a second GenerujXML_ call on the
        /// same instance discards the first document. Save with ZapiszPlikXMLNaDysk before
        /// generating again. Every private write and removal helper dereferences it without a null
        /// check.
        /// </summary>
        private XmlDocument DokumentXML;
        /// <summary>
        /// Set by each GenerujXML_ method and read only by ZapiszPlikXMLNaDysk as the suggested
        /// file name.
        /// </summary>
        private string defaultNazwa;

        /// <summary>
        /// SchematXML and DokumentXML stay null until a GenerujXML_ method loads the schema.
        /// </summary>
        public ClassesPIT(TypPit typPitu)
        {
            TypFormularza = typPitu;
            // Until a load succeeds, ZapiszPlikXMLNaDysk reaches Save on a null document after its
            // dialog; its catch turns that into an error message rather than an unhandled
            // exception.
            SchematXML = null;
            DokumentXML = null;
        }

        /// <summary>
        /// Fills the PIT-11 template for one employee from the window and the payer's data, then
        /// validates it. Returns false when loading the files fails or the finished document breaks
        /// the schema; in both cases a message box has already told the user. Every checkbox read
        /// with .Value or a bool cast must be in a checked or unchecked state, and
        /// dtpDataUrodzeniaPrac must hold a date; otherwise InvalidOperationException is thrown.
        /// </summary>
        public bool GenerujXML_PIT11(WindowPIT11 win, Firma firma, int rok)
        {
            // Comes from chbNieFizyczny. True selects the _onf template and the NIP, REGON and
            // PelnaNazwa payer fields.
            bool PracZagraniczny = win.chbNieFizyczny.IsChecked.Value;
            // oki holds the load result first and is overwritten by the validation result at the
            // end, so the return value comes from whichever of the two stopped the method.
            bool oki = false;
            oki = PrzygotujXMLDoc(PracZagraniczny, rok);

            // Returning here happens before any window control other than chbNieFizyczny is read
            // and before defaultNazwa is set, so a failed load leaves the file name from any
            // earlier run in place.
            if (!oki) return false;

            // USkarb and its kodPIT must be non-null; reading Length on a null code throws here,
            // after both files have already loaded.
            var kodUrzedu = win.USkarb.kodPIT;
            // An office code of three characters gets a leading zero, e.g. "123" becomes "0123".
            // Any other length is written unchanged.
            if (kodUrzedu.Length == 3) kodUrzedu = "0" + kodUrzedu;
            // KodUrzedu uses the short form, so it goes into the first element of that name in
            // document order.
            WpiszZnacznik("KodUrzedu", kodUrzedu );
            // rok becomes plain decimal digits, e.g. 2015 gives "2015". The same rok already chose
            // the schema and template, so the year written and the layout used always come from
            // one value.
            WpiszZnacznik("Rok", rok.ToString());
            // The short WpiszZnacznik form takes the first element of each name in the whole
            // document, so these payer values land in the payer block only because it comes before
            // Podmiot2 in the template. The employee's own NIP, ImiePierwsze and Nazwisko use the
            // three-level form below for the same reason.
            if (!PracZagraniczny)
            {
                // The payer's NIP passes through Pomocnicze.kodbezkreski before it is written, as
                // every NIP in this class does, and then through the comma-to-dot step inside
                // WpiszZnacznik.
                WpiszZnacznik("NIP", Pomocnicze.kodbezkreski(firma.nIP));
                // For a natural-person payer the Firma fields are reused: nazwa fills the
                // first-name element and nazwaSkrocona the surname element, so those two fields
                // must hold the owner's first name and surname for this case.
                WpiszZnacznik("ImiePierwsze", firma.nazwa);
                WpiszZnacznik("Nazwisko", firma.nazwaSkrocona);
                // For a natural-person payer, firma.rEGON feeds only DataUrodzenia, through
                // Pomocnicze.zPESELnaUR. No REGON element is written in this branch.
                WpiszZnacznik("DataUrodzenia", Pomocnicze.zPESELnaUR(firma.rEGON));
            }
            else
            {
                WpiszZnacznik("NIP", Pomocnicze.kodbezkreski(firma.nIP));
                // REGON and PelnaNazwa also use the short form, so the _onf template loaded for
                // this case must hold them in its payer block before any element of the same name
                // elsewhere.
                WpiszZnacznik("REGON", Pomocnicze.kodbezkreski(firma.rEGON));
                WpiszZnacznik("PelnaNazwa", firma.nazwa);
            }
            // A non-empty NIP box wins; only when it is empty is the PESEL used. The PESEL is
            // first written into the template's NIP element, which is then renamed to PESEL, so
            // the template only needs a NIP element in Podmiot2.
            if (win.txtNIPPrac.Text.Length != 0)
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(win.txtNIPPrac.Text), "");                         
            else
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(win.txtPeselPrac.Text), "PESEL");                     
            
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "ImiePierwsze", win.txtPierwszeImie.Text, "");
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "Nazwisko", win.txtNazwiskoPrac.Text, "");
            // SelectedDate.Value throws when no date is picked. The custom pattern gives the XML
            // date form: four-digit year, then two-digit month and day, joined by hyphens.
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "DataUrodzenia", win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("yyyy-MM-dd"), "");
                       
            // Only the post-2014 layout takes the foreign-ID elements. An indeterminate
            // chbRezydent (null) is not equal to false, so it takes the else branch, as a resident
            // does.
            if (win.chbRezydent.IsChecked == false && rok > 2014)
            {
                // The foreign number is written as typed, apart from the comma-to-dot step, and
                // nothing here checks its form; the schema validation at the end is the only check
                // it gets in this class.
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NrId", win.txtNumerZagr.Text, "");
                // The code is the combo position plus one, so the item order must match the form's
                // code list: the second item gives "2", and no selection (-1) gives "0".
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "RodzajNrId", (win.cmbRodzajDokumentuZagr.SelectedIndex + 1).ToString(), "");
                // krajPITZagr must be selected; a null reference throws here instead of producing
                // a validation error.
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "KodKrajuWydania", win.krajPITZagr.kod, "");

            }
            else
            {
                // UsunZnacznik on a name that is absent from the template does nothing, so these
                // three calls serve both the 2014 template and the resident case.
                UsunZnacznik("NrId");
                UsunZnacznik("RodzajNrId");
                UsunZnacznik("KodKrajuWydania");
            }
            // The address block is filled the same way for residents and non-residents. krajPIT
            // must be set, and its kod is written as the country code.
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "KodKraju", win.krajPIT.kod, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Wojewodztwo", win.txtWojewodztwoPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Powiat", win.txtPowiatPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Gmina", win.txtGminaPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Ulica", win.txtUlicaPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "NrDomu", win.txtNrDomuPrac.Text, "");
            // An empty flat number removes the element rather than leaving the template's
            // placeholder text in it. The removal is by name across the whole document, not only
            // under Podmiot2.
            if (win.txtNrLokaluPrac.Text.Length == 0)
                UsunZnacznik("NrLokalu");
            else
                WpiszZnacznik("Podmiot2", "AdresZamieszkania", "NrLokalu", win.txtNrLokaluPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Miejscowosc", win.txtMiejscowoscPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "KodPocztowy", win.txtKodPocztowyPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Poczta", win.txtPocztaPrac.Text, "");

            //default nazwa pliku
            string dodatek = win.txtPierwszeImie.Text + "_" + win.txtNazwiskoPrac.Text;
            // There is no separator between the form name and the first name: first name "A" and
            // surname "B" give "PIT11A_B". ZapiszPlikXMLNaDysk offers this as the file name.
            defaultNazwa = "PIT11" + dodatek;

            // The same text boxes land on different positions by year. From txt36 on, a box goes
            // four numbers higher in the later layout: txt36 is P_29 here and P_25 in the 2014
            // branch. Box order does not follow position order (txt66 precedes txt56nowy and
            // txt65), so keep the pairs as listed instead of renumbering by pattern.
            if (rok > 2014)
            {
                // The cast throws for an indeterminate chbRezydent, although the == false test
                // above let that state through to the resident branch. P_10 receives
                // Pomocnicze.ObjectToInt's result plus one, as text.
                int z10 = Pomocnicze.ObjectToInt((bool)win.chbRezydent.IsChecked) + 1;
                // The write order does not set the element order; where P_10 sits in the output
                // comes only from the template.
                WpiszZnacznik("P_10", z10.ToString());
                string zm28 = "1";
                // The first checked box wins, in this order. "1" stays when none of the three is
                // checked, so a single employment needs no box of its own.
                if (win.chbWiecejStosunkowPracy.IsChecked == true)
                    zm28 = "2";
                else if (win.chbJedenStosunekPracyPodw.IsChecked == true)
                    zm28 = "3";
                else if (win.chbWiecejStosunkowPracyPodw.IsChecked == true)
                    zm28 = "4";
                // P_28 holds the employment code only in this layout; in the 2014 branch the same
                // element name receives txt39 instead.
                WpiszZnacznik("P_28", zm28);
                // Positions P_29 to P_75 follow. Each box is read once, and its text is written
                // without any check of its content beyond the schema validation at the end.
                WpiszZnacznik("P_29", win.txt36.Text);
                WpiszZnacznik("P_30", win.txt37.Text);
                WpiszZnacznik("P_31", win.txt38.Text);
                // txt39 is the last of the four leading boxes copied as typed; the next position,
                // P_33, is the first converted one.
                WpiszZnacznik("P_32", win.txt39.Text);
                // Positions wrapped in Pomocnicze.ObjectToInt receive its converted value. All
                // other positions get the text as typed, with any comma turned into a dot by
                // WpiszZnacznik.
                WpiszZnacznik("P_33", Pomocnicze.ObjectToInt(win.txt40.Text).ToString());
                WpiszZnacznik("P_34", win.txt41.Text);
                WpiszZnacznik("P_35", win.txt42.Text);
                WpiszZnacznik("P_36", win.txt43.Text);
                WpiszZnacznik("P_37", win.txt44.Text);
                // Converted positions in this layout are P_33, P_38, P_42, P_45, P_48, P_52, P_56,
                // P_59, P_65 and P_69, and the 2014 branch converts the same boxes at positions
                // four lower, e.g. txt45 goes to P_38 here and P_34 there.
                WpiszZnacznik("P_38", Pomocnicze.ObjectToInt(win.txt45.Text).ToString());
                WpiszZnacznik("P_39", win.txt46.Text);
                WpiszZnacznik("P_40", win.txt47.Text);
                WpiszZnacznik("P_41", win.txt48.Text);
                WpiszZnacznik("P_42", Pomocnicze.ObjectToInt(win.txt49.Text).ToString());
                WpiszZnacznik("P_43", win.txt50.Text);
                WpiszZnacznik("P_44", win.txt51.Text);
                WpiszZnacznik("P_45", Pomocnicze.ObjectToInt(win.txt52.Text).ToString());
                WpiszZnacznik("P_46", win.txt53.Text);
                WpiszZnacznik("P_47", win.txt54.Text);
                WpiszZnacznik("P_48", Pomocnicze.ObjectToInt(win.txt55.Text).ToString());
                // txt56 goes to P_49, while txt56nowy, a separate box, goes to P_60 further down;
                // the two must not be swapped when the list is edited.
                WpiszZnacznik("P_49", win.txt56.Text);
                WpiszZnacznik("P_50", win.txt57.Text);
                WpiszZnacznik("P_51", win.txt58.Text);
                WpiszZnacznik("P_52", Pomocnicze.ObjectToInt(win.txt59.Text).ToString());
                WpiszZnacznik("P_53", win.txt60.Text);
                WpiszZnacznik("P_54", win.txt61.Text);
                WpiszZnacznik("P_55", win.txt62.Text);
                WpiszZnacznik("P_56", Pomocnicze.ObjectToInt(win.txt63.Text).ToString());
                WpiszZnacznik("P_57", win.txt64.Text);
                WpiszZnacznik("P_58", win.txt66.Text);
                WpiszZnacznik("P_59", Pomocnicze.ObjectToInt(win.txt67.Text).ToString());
                WpiszZnacznik("P_60", win.txt56nowy.Text);
                WpiszZnacznik("P_61", win.txt65.Text);
                WpiszZnacznik("P_62", win.txt68.Text);
                WpiszZnacznik("P_63", win.txt69.Text);
                WpiszZnacznik("P_64", win.txt70.Text);
                // Here txt71 is converted like any other numeric box, unlike in the PIT-40 method,
                // where txt71 is copied as typed and decides whether its pair of positions is
                // written at all.
                WpiszZnacznik("P_65", Pomocnicze.ObjectToInt(win.txt71.Text).ToString());
                WpiszZnacznik("P_66", win.txt72.Text);
                WpiszZnacznik("P_67", win.txt73.Text);
                WpiszZnacznik("P_68", win.txt74.Text);
                WpiszZnacznik("P_69", Pomocnicze.ObjectToInt(win.txt75.Text).ToString());
                WpiszZnacznik("P_70", win.txt76.Text);
                WpiszZnacznik("P_71", win.txt77.Text);
                WpiszZnacznik("P_72", win.txt78.Text);
                WpiszZnacznik("P_73", win.txt79.Text);
                WpiszZnacznik("P_74", win.txt80.Text);
                // txt81 is the last box, at P_75 here and P_71 in the 2014 branch; the attachment
                // flag written next is the position right after it in each layout.
                WpiszZnacznik("P_75", win.txt81.Text);
            }
            else
            {

                // The 2014 layout receives neither the residency code nor the employment code; its
                // positions start at P_25 with txt36.
                WpiszZnacznik("P_25", win.txt36.Text);
                WpiszZnacznik("P_26", win.txt37.Text);
                WpiszZnacznik("P_27", win.txt38.Text);
                WpiszZnacznik("P_28", win.txt39.Text);
                WpiszZnacznik("P_29", Pomocnicze.ObjectToInt(win.txt40.Text).ToString());
                WpiszZnacznik("P_30", win.txt41.Text);
                WpiszZnacznik("P_31", win.txt42.Text);
                WpiszZnacznik("P_32", win.txt43.Text);
                WpiszZnacznik("P_33", win.txt44.Text);
                WpiszZnacznik("P_34", Pomocnicze.ObjectToInt(win.txt45.Text).ToString());
                WpiszZnacznik("P_35", win.txt46.Text);
                WpiszZnacznik("P_36", win.txt47.Text);
                WpiszZnacznik("P_37", win.txt48.Text);
                WpiszZnacznik("P_38", Pomocnicze.ObjectToInt(win.txt49.Text).ToString());
                WpiszZnacznik("P_39", win.txt50.Text);
                WpiszZnacznik("P_40", win.txt51.Text);
                WpiszZnacznik("P_41", Pomocnicze.ObjectToInt(win.txt52.Text).ToString());
                WpiszZnacznik("P_42", win.txt53.Text);
                WpiszZnacznik("P_43", win.txt54.Text);
                WpiszZnacznik("P_44", Pomocnicze.ObjectToInt(win.txt55.Text).ToString());
                WpiszZnacznik("P_45", win.txt56.Text);
                WpiszZnacznik("P_46", win.txt57.Text);
                WpiszZnacznik("P_47", win.txt58.Text);
                WpiszZnacznik("P_48", Pomocnicze.ObjectToInt(win.txt59.Text).ToString());
                WpiszZnacznik("P_49", win.txt60.Text);
                WpiszZnacznik("P_50", win.txt61.Text);
                WpiszZnacznik("P_51", win.txt62.Text);
                WpiszZnacznik("P_52", Pomocnicze.ObjectToInt(win.txt63.Text).ToString());
                WpiszZnacznik("P_53", win.txt64.Text);
                WpiszZnacznik("P_54", win.txt66.Text);
                WpiszZnacznik("P_55", Pomocnicze.ObjectToInt(win.txt67.Text).ToString());
                WpiszZnacznik("P_56", win.txt56nowy.Text);
                WpiszZnacznik("P_57", win.txt65.Text);
                WpiszZnacznik("P_58", win.txt68.Text);
                WpiszZnacznik("P_59", win.txt69.Text);
                WpiszZnacznik("P_60", win.txt70.Text);
                WpiszZnacznik("P_61", Pomocnicze.ObjectToInt(win.txt71.Text).ToString());
                WpiszZnacznik("P_62", win.txt72.Text);
                WpiszZnacznik("P_63", win.txt73.Text);
                WpiszZnacznik("P_64", win.txt74.Text);
                WpiszZnacznik("P_65", Pomocnicze.ObjectToInt(win.txt75.Text).ToString());
                WpiszZnacznik("P_66", win.txt76.Text);
                WpiszZnacznik("P_67", win.txt77.Text);
                WpiszZnacznik("P_68", win.txt78.Text);
                WpiszZnacznik("P_69", win.txt79.Text);
                WpiszZnacznik("P_70", win.txt80.Text);
                WpiszZnacznik("P_71", win.txt81.Text);
            }
            // The attachment flag sits at P_76 in the later layout and at P_72 in the 2014 one:
            // "1" when a PIT-R is attached, "2" when none is.
            bool zal = (bool)win.chb82yes.IsChecked;
            // zal is a local copy of the checkbox, so clearing it on cancel changes the later
            // Zalaczniki decision without touching the box itself.
            if (zal == true)
            {
                // The flag is written before the dialog opens, so the cancel path must overwrite
                // it; that is why the same year test appears again there.
                if (rok > 2014)
                    WpiszZnacznik("P_76", "1");
                else
                    WpiszZnacznik("P_72", "1");
                // Modal dialog. If the user cancels, the flag written above is set back to "2" and
                // the attachment is removed.
                WindowZalacznikiPIT winZalPIT11 = new WindowZalacznikiPIT();
                // ShowDialog blocks until the attachment window closes. A new window is created on
                // each call.
                winZalPIT11.ShowDialog();
                // Only the window's save field is read; ShowDialog's own return value is ignored,
                // so whatever sets save inside the window decides the outcome here.
                if (winZalPIT11.save)
                {
                    // The three-level form is required here: the PIT-R attachment reuses numbers
                    // P_12 to P_60, and the short form would hit the declaration's element of the
                    // same name first.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_12", winZalPIT11.txt12.Text, "");
                    // Dialog box txtN feeds attachment position P_N for every N from 12 to 60,
                    // e.g. txt30 goes to P_30. Values are written as typed, with commas turned
                    // into dots.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_13", winZalPIT11.txt13.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_14", winZalPIT11.txt14.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_15", winZalPIT11.txt15.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_16", winZalPIT11.txt16.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_17", winZalPIT11.txt17.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_18", winZalPIT11.txt18.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_19", winZalPIT11.txt19.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_20", winZalPIT11.txt20.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_21", winZalPIT11.txt21.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_22", winZalPIT11.txt22.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_23", winZalPIT11.txt23.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_24", winZalPIT11.txt24.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_25", winZalPIT11.txt25.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_26", winZalPIT11.txt26.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_27", winZalPIT11.txt27.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_28", winZalPIT11.txt28.Text, "");
                    // This is the attachment's P_29 under Zalacznik_PIT-R; the full path keeps it
                    // apart from the declaration's P_29, which was filled from a window box
                    // earlier.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_29", winZalPIT11.txt29.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_30", winZalPIT11.txt30.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_31", winZalPIT11.txt31.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_32", winZalPIT11.txt32.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_33", winZalPIT11.txt33.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_34", winZalPIT11.txt34.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_35", winZalPIT11.txt35.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_36", winZalPIT11.txt36.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_37", winZalPIT11.txt37.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_38", winZalPIT11.txt38.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_39", winZalPIT11.txt39.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_40", winZalPIT11.txt40.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_41", winZalPIT11.txt41.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_42", winZalPIT11.txt42.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_43", winZalPIT11.txt43.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_44", winZalPIT11.txt44.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_45", winZalPIT11.txt45.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_46", winZalPIT11.txt46.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_47", winZalPIT11.txt47.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_48", winZalPIT11.txt48.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_49", winZalPIT11.txt49.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_50", winZalPIT11.txt50.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_51", winZalPIT11.txt51.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_52", winZalPIT11.txt52.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_53", winZalPIT11.txt53.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_54", winZalPIT11.txt54.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_55", winZalPIT11.txt55.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_56", winZalPIT11.txt56.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_57", winZalPIT11.txt57.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_58", winZalPIT11.txt58.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_59", winZalPIT11.txt59.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_60", winZalPIT11.txt60.Text, "");
                }
                else
                {
                    // Cancelling writes "2", the same value as when no attachment was asked for,
                    // and removes the attachment, so the document ends up as in the no-attachment
                    // case.
                    if (rok > 2014)
                        WpiszZnacznik("P_76", "2");
                    else
                        WpiszZnacznik("P_72", "2");
                    // zal is cleared so the Zalaczniki container can be dropped further down when
                    // no correction is filed either.
                    UsunZnacznik("Zalacznik_PIT-R");
                    // The message is shown after the attachment is removed, so it reports a change
                    // already made to the document.
                    MessageBox.Show("Załącznik PIT-R nie zostanie dodany do dokumentu .xml");
                    zal = false;
                }
            }
            else
            {
                // No attachment requested: the flag becomes "2" and the attachment element is
                // dropped, as after a cancel but without a message.
                if (rok > 2014)
                    WpiszZnacznik("P_76", "2");
                else
                    WpiszZnacznik("P_72", "2");
                // Removing Zalacznik_PIT-R leaves its Zalaczniki container in place; the container
                // is dropped later only if no correction attachment needs it.
                UsunZnacznik("Zalacznik_PIT-R");
            }

            // A correction needs the saved dialog. Only then does CelZlozenia become "2" and the
            // reason go into P_13 of the ORD-ZU attachment, which is addressed through
            // PozycjeSzczegolowe for the same reason as the PIT-R positions.
            if ((bool)win.chbKorekta.IsChecked)     //czy jest korekta
            {
                // The correction dialog opens after the PIT-R dialog, so a user filing both sees
                // the attachment window first.
                WindowKorektaPIT winKorPIT = new WindowKorektaPIT();
                winKorPIT.ShowDialog();
                // If the correction dialog is not saved, nothing below runs: CelZlozenia keeps the
                // template's value and Zalacznik_ORD-ZU stays with its template content.
                if (winKorPIT.save)
                {
                    // CelZlozenia uses the short form and lands in the first element of that name
                    // in document order.
                    WpiszZnacznik("CelZlozenia", "2");
                    WpiszZnacznik("Zalacznik_ORD-ZU", "PozycjeSzczegolowe", "P_13", winKorPIT.txtPowodKorekty.Text, "");
                }
            }
            else
            {
                // The Zalaczniki container is removed only when neither the PIT-R nor the ORD-ZU
                // attachment remains in it.
                UsunZnacznik("Zalacznik_ORD-ZU");
                // Inside this branch chbKorekta is already unchecked, so zal alone decides whether
                // the Zalaczniki element goes.
                if (!zal)
                    if (!(bool)win.chbKorekta.IsChecked)
                        UsunZnacznik("Zalaczniki");
            }

            // Validation runs last so it sees every write and removal made above.
            oki = ZweryfikujSchemat();
            // A false here means the schema rejected the filled document. The document still holds
            // every value written above, and ZapiszPlikXMLNaDysk would still write it.
            return oki;
        }

        /// <summary>
        /// Fills the PIT-40 template for one employee and validates it. Returns false after a
        /// message when loading or validation fails. The checkboxes and the birth date have the
        /// same preconditions as in GenerujXML_PIT11. In the later layout the positions fed from
        /// txt37 on lie four higher than in the 2014 layout: txt37 is P_29 there and P_25 here.
        /// </summary>
        public bool GenerujXML_PIT40(WindowPIT40 win, Firma firma, int rok)
        {

            // An indeterminate chbNieFizyczny throws on this cast before any file loads. The value
            // picks the _onf template and, further down, the OsobaNiefizyczna payer path.
            bool firmaZagr = (bool)win.chbNieFizyczny.IsChecked;
            bool oki = false;
            // Read before any dialog opens; it is cleared further down if the PIT-R dialog is
            // cancelled.
            bool zal = (bool)win.chbPITR.IsChecked;
            // Cast here, before any file is read, so an indeterminate chbZgloszenieNIP3 throws at
            // once.
            bool ZgloszenieNIP3 = (bool)win.chbZgloszenieNIP3.IsChecked;

            oki = PrzygotujXMLDoc(firmaZagr, rok);
            if (!oki) return false;

            // Same padding rule as in the PIT-11 method: only a three-character code gets a
            // leading zero.
            var kodUrzedu = win.USkarb.kodPIT;
            if (kodUrzedu.Length == 3) kodUrzedu = "0" + kodUrzedu;

            // Rok and KodUrzedu are written in the reverse order of the PIT-11 method; each has
            // its own element, so the order changes nothing in the output.
            WpiszZnacznik("Rok", rok.ToString());
            WpiszZnacznik("KodUrzedu", kodUrzedu);

            

            // Unlike the PIT-11 method, the payer fields here use the full Podmiot1 path, so where
            // they sit relative to Podmiot2 in the template does not matter.
            if (!firmaZagr)         //firma fizyczna
            {
                // Same Firma mapping as the PIT-11 payer: nazwa as first name, nazwaSkrocona as
                // surname, and rEGON through Pomocnicze.zPESELnaUR as birth date.
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(firma.nIP), "");
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "ImiePierwsze", firma.nazwa, "");
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "Nazwisko", firma.nazwaSkrocona, "");             
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "DataUrodzenia", Pomocnicze.zPESELnaUR(firma.rEGON), "");
            }
            else
            {
                // If the template's Podmiot1 has no OsobaNiefizyczna child, every call in this
                // branch returns false unseen and the payer keeps its template values, so this
                // path depends on the _onf template loaded for it.
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "NIP", Pomocnicze.kodbezkreski(firma.nIP), "");
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "REGON", Pomocnicze.kodbezkreski(firma.rEGON), "");
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "PelnaNazwa", firma.nazwa, "");                
            }

            // Same NIP-or-PESEL rule as in the PIT-11 method; the PESEL case renames the written
            // NIP element afterwards.
            if (win.txtNIPPrac.Text.Length != 0)
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(win.txtNIPPrac.Text), "");
            else
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(win.txtPeselPrac.Text), "PESEL");
            
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "ImiePierwsze", win.txtPierwszeImie.Text, "");
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "Nazwisko", win.txtNazwiskoPrac.Text, "");
            // dtpDataUrodzeniaPrac must hold a date; the pattern turns 7 March 1980 into
            // "1980-03-07".
            WpiszZnacznik("Podmiot2", "OsobaFizyczna", "DataUrodzenia", win.dtpDataUrodzeniaPrac.SelectedDate.Value.ToString("yyyy-MM-dd"), "");

            // An indeterminate chbRezydent takes the else branch here, but in the later layout the
            // cast for P_9 further down throws on it.
            if (win.chbRezydent.IsChecked == false && rok > 2014)
            {
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "NrId", win.txtNumerZagr.Text, "");
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "RodzajNrId", (win.cmbRodzajDokumentuZagr.SelectedIndex + 1).ToString(), "");
                WpiszZnacznik("Podmiot2", "OsobaFizyczna", "KodKrajuWydania", win.krajPITZagr.kod, "");

            }
            else
            {
                UsunZnacznik("NrId");
                UsunZnacznik("RodzajNrId");
                UsunZnacznik("KodKrajuWydania");
            }
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "KodKraju", win.krajPIT.kod, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Wojewodztwo", win.txtWojewodztwoPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Powiat", win.txtPowiatPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Gmina", win.txtGminaPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Ulica", win.txtUlicaPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "NrDomu", win.txtNrDomuPrac.Text, "");
            // As in the PIT-11 method, an empty flat number removes every NrLokalu element in the
            // document.
            if (win.txtNrLokaluPrac.Text.Length == 0)
                UsunZnacznik("NrLokalu");
            else
                WpiszZnacznik("Podmiot2", "AdresZamieszkania", "NrLokalu", win.txtNrLokaluPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Miejscowosc", win.txtMiejscowoscPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "KodPocztowy", win.txtKodPocztowyPrac.Text, "");
            WpiszZnacznik("Podmiot2", "AdresZamieszkania", "Poczta", win.txtPocztaPrac.Text, "");

            // The two-argument removal takes only the declaration's P_23. The PIT-R attachment has
            // its own P_23 under PozycjeSzczegolowe, which stays.
            if (zal)
                WpiszZnacznik("P_23", "1");
            else
                UsunZnacznik("P_23", "Deklaracja");

            // The if order sets precedence: the first checked box decides. 5 is used only when
            // none of the four boxes is checked.
            int zm24 = 1;
            // Each cast throws for an indeterminate box, but the else chain reads only up to the
            // first checked one, so later boxes are never cast once an earlier one is true. The
            // start value and the first branch both give 1.
            if ((bool)win.chbJedenStosunekPracy.IsChecked)
                zm24 = 1;
            else if ((bool)win.chbWiecejStosunkowPracy.IsChecked)
                zm24 = 2;
            else if ((bool)win.chbJedenStosunekPracyPodw.IsChecked)
                zm24 = 3;
            else if ((bool)win.chbWiecejStosunkowPracyPodw.IsChecked)
                zm24 = 4;
            else
                zm24 = 5;
            // In the 2014 branch P_28 is written again from txt40, so this value remains only in
            // the later layout.
            WpiszZnacznik("P_28", zm24.ToString());

            if (rok > 2014)
            {
                // Same residency code as P_10 in the PIT-11 method: Pomocnicze.ObjectToInt's
                // result plus one. The cast throws for an indeterminate chbRezydent.
                int z9 = Pomocnicze.ObjectToInt((bool)win.chbRezydent.IsChecked) + 1;
                WpiszZnacznik("P_9", z9.ToString());

                // P_24 receives the employment code in both layouts.
                WpiszZnacznik("P_24", zm24.ToString());

                // txt37 is the first box and lands at P_29, right after P_28, which in this layout
                // keeps the same code as P_24.
                WpiszZnacznik("P_29", win.txt37.Text);
                WpiszZnacznik("P_30", win.txt38.Text);
                WpiszZnacznik("P_31", win.txt39.Text);
                // Converted boxes are the same in both branches: txt40, 45, 48, 51, 55, 59, 63,
                // 67, 73 and 82 to 84 go through Pomocnicze.ObjectToInt, and every other box is
                // copied as typed.
                WpiszZnacznik("P_32", Pomocnicze.ObjectToInt(win.txt40.Text).ToString());
                WpiszZnacznik("P_33", win.txt41.Text);
                WpiszZnacznik("P_34", win.txt42.Text);
                WpiszZnacznik("P_35", win.txt43.Text);
                WpiszZnacznik("P_36", win.txt44.Text);
                WpiszZnacznik("P_37", Pomocnicze.ObjectToInt(win.txt45.Text).ToString());
                WpiszZnacznik("P_38", win.txt46.Text);
                WpiszZnacznik("P_39", win.txt47.Text);
                WpiszZnacznik("P_40", Pomocnicze.ObjectToInt(win.txt48.Text).ToString());
                WpiszZnacznik("P_41", win.txt49.Text);
                WpiszZnacznik("P_42", win.txt50.Text);
                WpiszZnacznik("P_43", Pomocnicze.ObjectToInt(win.txt51.Text).ToString());
                WpiszZnacznik("P_44", win.txt52.Text);
                WpiszZnacznik("P_45", win.txt53.Text);
                WpiszZnacznik("P_46", win.txt54.Text);
                WpiszZnacznik("P_47", Pomocnicze.ObjectToInt(win.txt55.Text).ToString());
                WpiszZnacznik("P_48", win.txt56.Text);
                // txt58 goes to P_49 and txt57 to P_51, out of box order. P_52 is always "0.00"
                // and has no input box. The 2014 branch keeps the same pairing four positions
                // lower.
                WpiszZnacznik("P_49", win.txt58.Text);
                // txt59 is converted and sits between the crossed pair, at P_50 here and P_46 in
                // the 2014 branch.
                WpiszZnacznik("P_50", Pomocnicze.ObjectToInt(win.txt59.Text).ToString());
                WpiszZnacznik("P_51", win.txt57.Text);
                // The literal already uses a dot, so the comma step inside WpiszZnacznik leaves it
                // unchanged; the 2014 branch writes the same text to P_48.
                WpiszZnacznik("P_52", "0.00");
                WpiszZnacznik("P_53", win.txt60.Text);
                WpiszZnacznik("P_54", win.txt61.Text);
                WpiszZnacznik("P_55", win.txt62.Text);
                WpiszZnacznik("P_56", Pomocnicze.ObjectToInt(win.txt63.Text).ToString());
                WpiszZnacznik("P_57", win.txt64.Text);
                WpiszZnacznik("P_58", win.txt65.Text);
                WpiszZnacznik("P_59", win.txt66.Text);
                WpiszZnacznik("P_60", Pomocnicze.ObjectToInt(win.txt67.Text).ToString());
                WpiszZnacznik("P_61", win.txt68.Text);
                WpiszZnacznik("P_62", win.txt69.Text);
                WpiszZnacznik("P_63", win.txt70.Text);
                // P_64 and P_65 go together and depend only on txt71. When txt71 is empty, both
                // are removed from the declaration whatever txt72 holds. The same rule holds for
                // txt80 with P_73 and P_74.
                if (win.txt71.Text.Length > 0)
                {
                    // txt72 is written even when empty, as long as txt71 has text; the schema then
                    // decides whether an empty P_65 passes.
                    WpiszZnacznik("P_64", win.txt71.Text);
                    WpiszZnacznik("P_65", win.txt72.Text);
                }
                else
                {
                    // Removal is limited to elements whose grandparent is Deklaracja. The
                    // attachment step has not run yet, so attachment elements are still in the
                    // document at this point and must be spared.
                    UsunZnacznik("P_64", "Deklaracja");
                    UsunZnacznik("P_65", "Deklaracja");
                }
                WpiszZnacznik("P_66", Pomocnicze.ObjectToInt(win.txt73.Text).ToString());
                WpiszZnacznik("P_67", win.txt74.Text);
                WpiszZnacznik("P_68", win.txt75.Text);
                WpiszZnacznik("P_69", win.txt76.Text);
                WpiszZnacznik("P_70", win.txt77.Text);
                WpiszZnacznik("P_71", win.txt78.Text);
                WpiszZnacznik("P_72", win.txt79.Text);
                // Same rule as for txt71: an empty txt80 drops both P_73 and P_74, and a non-empty
                // one also writes txt81, empty or not.
                if (win.txt80.Text.Length > 0)
                {
                    WpiszZnacznik("P_73", win.txt80.Text);
                    WpiszZnacznik("P_74", win.txt81.Text);
                }
                else
                {
                    UsunZnacznik("P_73", "Deklaracja");
                    UsunZnacznik("P_74", "Deklaracja");
                }
                // The last three positions are converted values; P_77 is the last position filled
                // from the window in this layout.
                WpiszZnacznik("P_75", Pomocnicze.ObjectToInt(win.txt82.Text).ToString());
                WpiszZnacznik("P_76", Pomocnicze.ObjectToInt(win.txt83.Text).ToString());
                WpiszZnacznik("P_77", Pomocnicze.ObjectToInt(win.txt84.Text).ToString());
            }
            else
            {
                // The 2014 layout has no P_9; P_24 still receives zm24.
                WpiszZnacznik("P_24", zm24.ToString());

                // Each box here lands four positions lower than in the later branch, e.g. txt50
                // goes to P_38 here and to P_42 there.
                WpiszZnacznik("P_25", win.txt37.Text);
                WpiszZnacznik("P_26", win.txt38.Text);
                WpiszZnacznik("P_27", win.txt39.Text);
                WpiszZnacznik("P_28", Pomocnicze.ObjectToInt(win.txt40.Text).ToString());
                WpiszZnacznik("P_29", win.txt41.Text);
                WpiszZnacznik("P_30", win.txt42.Text);
                WpiszZnacznik("P_31", win.txt43.Text);
                WpiszZnacznik("P_32", win.txt44.Text);
                WpiszZnacznik("P_33", Pomocnicze.ObjectToInt(win.txt45.Text).ToString());
                WpiszZnacznik("P_34", win.txt46.Text);
                WpiszZnacznik("P_35", win.txt47.Text);
                WpiszZnacznik("P_36", Pomocnicze.ObjectToInt(win.txt48.Text).ToString());
                WpiszZnacznik("P_37", win.txt49.Text);
                WpiszZnacznik("P_38", win.txt50.Text);
                WpiszZnacznik("P_39", Pomocnicze.ObjectToInt(win.txt51.Text).ToString());
                WpiszZnacznik("P_40", win.txt52.Text);
                WpiszZnacznik("P_41", win.txt53.Text);
                WpiszZnacznik("P_42", win.txt54.Text);
                WpiszZnacznik("P_43", Pomocnicze.ObjectToInt(win.txt55.Text).ToString());
                WpiszZnacznik("P_44", win.txt56.Text);
                // Same crossed pairing as the later layout: txt58 at P_45, txt59 converted at
                // P_46, txt57 at P_47.
                WpiszZnacznik("P_45", win.txt58.Text);
                WpiszZnacznik("P_46", Pomocnicze.ObjectToInt(win.txt59.Text).ToString());
                WpiszZnacznik("P_47", win.txt57.Text);
                WpiszZnacznik("P_48", "0.00");
                WpiszZnacznik("P_49", win.txt60.Text);
                WpiszZnacznik("P_50", win.txt61.Text);
                WpiszZnacznik("P_51", win.txt62.Text);
                WpiszZnacznik("P_52", Pomocnicze.ObjectToInt(win.txt63.Text).ToString());
                WpiszZnacznik("P_53", win.txt64.Text);
                WpiszZnacznik("P_54", win.txt65.Text);
                WpiszZnacznik("P_55", win.txt66.Text);
                WpiszZnacznik("P_56", Pomocnicze.ObjectToInt(win.txt67.Text).ToString());
                WpiszZnacznik("P_57", win.txt68.Text);
                WpiszZnacznik("P_58", win.txt69.Text);
                WpiszZnacznik("P_59", win.txt70.Text);
                // txt71 and txt72 pair at P_60 and P_61 in this layout, under the same empty-text
                // rule as the later branch.
                if (win.txt71.Text.Length > 0)
                {
                    WpiszZnacznik("P_60", win.txt71.Text);
                    WpiszZnacznik("P_61", win.txt72.Text);
                }
                else
                {
                    UsunZnacznik("P_60", "Deklaracja");
                    UsunZnacznik("P_61", "Deklaracja");
                }
                WpiszZnacznik("P_62", Pomocnicze.ObjectToInt(win.txt73.Text).ToString());
                WpiszZnacznik("P_63", win.txt74.Text);
                WpiszZnacznik("P_64", win.txt75.Text);
                WpiszZnacznik("P_65", win.txt76.Text);
                WpiszZnacznik("P_66", win.txt77.Text);
                WpiszZnacznik("P_67", win.txt78.Text);
                WpiszZnacznik("P_68", win.txt79.Text);
                // txt80 and txt81 pair at P_69 and P_70 here.
                if (win.txt80.Text.Length > 0)
                {
                    WpiszZnacznik("P_69", win.txt80.Text);
                    WpiszZnacznik("P_70", win.txt81.Text);
                }
                else
                {
                    UsunZnacznik("P_69", "Deklaracja");
                    UsunZnacznik("P_70", "Deklaracja");
                }
                // The 2014 list ends with txt82 to txt84, each converted, at P_71 to P_73.
                WpiszZnacznik("P_71", Pomocnicze.ObjectToInt(win.txt82.Text).ToString());
                WpiszZnacznik("P_72", Pomocnicze.ObjectToInt(win.txt83.Text).ToString());
                WpiszZnacznik("P_73", Pomocnicze.ObjectToInt(win.txt84.Text).ToString());
            }

            // In the later layout the flag is P_27. When there is no PIT-R it is removed rather
            // than set to "2".
            if (zal == true)
            {
                // The short form writes the first P_27 in document order, so this relies on the
                // declaration's P_27 coming before the attachment's, which is filled just below.
                if(rok > 2014)
                    WpiszZnacznik("P_27", "1");
                else
                    WpiszZnacznik("P_72", "1");
                WindowZalacznikiPIT winZalPIT40 = new WindowZalacznikiPIT();
                winZalPIT40.ShowDialog();
                if (winZalPIT40.save)
                {
                    // Same mapping as in the PIT-11 method: dialog box txtN feeds attachment
                    // position P_N for N from 12 to 60.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_12", winZalPIT40.txt12.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_13", winZalPIT40.txt13.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_14", winZalPIT40.txt14.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_15", winZalPIT40.txt15.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_16", winZalPIT40.txt16.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_17", winZalPIT40.txt17.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_18", winZalPIT40.txt18.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_19", winZalPIT40.txt19.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_20", winZalPIT40.txt20.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_21", winZalPIT40.txt21.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_22", winZalPIT40.txt22.Text, "");
                    // The declaration's own P_23 was already set to "1" through the short form;
                    // this full-path write reaches only the attachment's P_23.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_23", winZalPIT40.txt23.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_24", winZalPIT40.txt24.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_25", winZalPIT40.txt25.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_26", winZalPIT40.txt26.Text, "");
                    // The attachment's P_27 is reached through the full path, so this write cannot
                    // disturb the declaration's P_27 flag set above.
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_27", winZalPIT40.txt27.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_28", winZalPIT40.txt28.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_29", winZalPIT40.txt29.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_30", winZalPIT40.txt30.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_31", winZalPIT40.txt31.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_32", winZalPIT40.txt32.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_33", winZalPIT40.txt33.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_34", winZalPIT40.txt34.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_35", winZalPIT40.txt35.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_36", winZalPIT40.txt36.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_37", winZalPIT40.txt37.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_38", winZalPIT40.txt38.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_39", winZalPIT40.txt39.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_40", winZalPIT40.txt40.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_41", winZalPIT40.txt41.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_42", winZalPIT40.txt42.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_43", winZalPIT40.txt43.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_44", winZalPIT40.txt44.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_45", winZalPIT40.txt45.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_46", winZalPIT40.txt46.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_47", winZalPIT40.txt47.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_48", winZalPIT40.txt48.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_49", winZalPIT40.txt49.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_50", winZalPIT40.txt50.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_51", winZalPIT40.txt51.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_52", winZalPIT40.txt52.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_53", winZalPIT40.txt53.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_54", winZalPIT40.txt54.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_55", winZalPIT40.txt55.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_56", winZalPIT40.txt56.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_57", winZalPIT40.txt57.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_58", winZalPIT40.txt58.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_59", winZalPIT40.txt59.Text, "");
                    WpiszZnacznik("Zalacznik_PIT-R", "PozycjeSzczegolowe", "P_60", winZalPIT40.txt60.Text, "");
                }
                else
                {
                    // In the later layout the cancel path removes the flag rather than writing
                    // "2". The one-argument removal also takes the attachment's own P_27, and the
                    // whole attachment goes on the next step anyway.
                    if (rok > 2014)
                        UsunZnacznik("P_27");
                    else
                        WpiszZnacznik("P_72", "2");
                    UsunZnacznik("Zalacznik_PIT-R");
                    // zal is cleared before the message so the Zalaczniki check below treats a
                    // cancelled PIT-R like none.
                    zal = false;
                    MessageBox.Show("Załącznik PIT-R nie zostanie dodany do dokumentu .xml");
                }                
            }
            else
            {
                // Without a requested PIT-R, the later layout drops P_27 and the 2014 layout
                // writes "2" into P_72.
                if (rok > 2014)
                    UsunZnacznik("P_27");
                else
                    WpiszZnacznik("P_72", "2");
                UsunZnacznik("Zalacznik_PIT-R");
            }


            // Same correction handling as in GenerujXML_PIT11.
            if ((bool)win.chbKorekta.IsChecked)     //czy jest korekta
            {
                // The correction window is the last dialog; it opens after every position and the
                // attachment are in place.
                WindowKorektaPIT winKorPIT = new WindowKorektaPIT();
                winKorPIT.ShowDialog();
                if (winKorPIT.save)
                {
                    WpiszZnacznik("CelZlozenia", "2");
                    WpiszZnacznik("Zalacznik_ORD-ZU", "PozycjeSzczegolowe", "P_13", winKorPIT.txtPowodKorekty.Text, "");

                }
            }
            else
            {
                // Without a correction, Zalacznik_ORD-ZU goes regardless of zal; only the
                // container's removal depends on it.
                UsunZnacznik("Zalacznik_ORD-ZU");
                if (!zal)
                    if (!(bool)win.chbKorekta.IsChecked)
                        UsunZnacznik("Zalaczniki");

            }

            //default nazwa pliku
            string dodatek = win.txtPierwszeImie.Text + "_" + win.txtNazwiskoPrac.Text;
            // Set after all dialogs, so cancelling them never prevents it; first name "A" and
            // surname "B" give "PIT40A_B".
            defaultNazwa = "PIT40" + dodatek;

            // defaultNazwa is already set at this point, so a document that fails validation still
            // has a suggested file name.
            oki = ZweryfikujSchemat();
            return oki;
        }
        
        /// <summary>
        /// Fills the annual PIT-4R summary for the payer and validates it. Nothing branches on rok:
        /// both years' templates take the same positions, and only the loaded files differ. Returns
        /// false after a message when loading or validation fails.
        /// </summary>
        public bool GenerujXML_PIT4R(WindowPIT4R win, Firma firma, int rok)
        {

            // An indeterminate chbNieFizyczny throws on this cast; the value selects the template
            // variant and the Podmiot1 branch.
            bool firmaZagr = (bool)win.chbNieFizyczny.IsChecked;
            bool oki = false;
            oki = PrzygotujXMLDoc(firmaZagr, rok);

            if (!oki) return false;
            // Here the payer is written before KodUrzedu and Rok; each element is addressed
            // separately, so the order has no effect on the result.
            if (!firmaZagr)         //firma fizyczna
            {
                // Same Firma mapping as the PIT-40 payer, through the full Podmiot1 path, so the
                // payer's place relative to Podmiot2 does not matter.
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "NIP", Pomocnicze.kodbezkreski(firma.nIP), "");
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "ImiePierwsze", firma.nazwa, "");
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "Nazwisko", firma.nazwaSkrocona, "");
                WpiszZnacznik("Podmiot1", "OsobaFizyczna", "DataUrodzenia", Pomocnicze.zPESELnaUR(firma.rEGON), "");
            }
            else
            {
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "NIP", Pomocnicze.kodbezkreski(firma.nIP), "");
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "REGON", Pomocnicze.kodbezkreski(firma.rEGON), "");
                WpiszZnacznik("Podmiot1", "OsobaNiefizyczna", "PelnaNazwa", Pomocnicze.kodbezkreski(firma.nazwa), "");
            }

            // Same padding rule as the other forms: a three-character code gets a leading zero,
            // other lengths are kept.
            var kodUrzedu = win.USkarb.kodPIT;
            if (kodUrzedu.Length == 3) kodUrzedu = "0" + kodUrzedu;

            WpiszZnacznik("KodUrzedu", kodUrzedu);
            WpiszZnacznik("Rok", rok.ToString());
            // Row 1 is split into half-years, each with a P column and then a K column:
            // January–June P in P_9–P_14, January–June K in P_15–P_20, July–December P in
            // P_21–P_26, and July–December K in P_27–P_32.
            WpiszZnacznik("P_9", Pomocnicze.ObjectToInt(win.txt1styczenP.Text).ToString());
            // Every numeric position of this form goes through Pomocnicze.ObjectToInt; only the
            // explanation at P_169 is copied as typed.
            WpiszZnacznik("P_10", Pomocnicze.ObjectToInt(win.txt1lutyP.Text).ToString());
            WpiszZnacznik("P_11", Pomocnicze.ObjectToInt(win.txt1marzecP.Text).ToString());
            WpiszZnacznik("P_12", Pomocnicze.ObjectToInt(win.txt1kwiecienP.Text).ToString());
            WpiszZnacznik("P_13", Pomocnicze.ObjectToInt(win.txt1majP.Text).ToString());
            WpiszZnacznik("P_14", Pomocnicze.ObjectToInt(win.txt1czerwiecP.Text).ToString());

            // K for January sits at P_15, six positions after P at P_9, since each half-year
            // column holds six months.
            WpiszZnacznik("P_15", Pomocnicze.ObjectToInt(win.txt1styczenK.Text).ToString());
            WpiszZnacznik("P_16", Pomocnicze.ObjectToInt(win.txt1lutyK.Text).ToString());
            WpiszZnacznik("P_17", Pomocnicze.ObjectToInt(win.txt1marzecK.Text).ToString());
            WpiszZnacznik("P_18", Pomocnicze.ObjectToInt(win.txt1kwiecienK.Text).ToString());
            WpiszZnacznik("P_19", Pomocnicze.ObjectToInt(win.txt1majK.Text).ToString());
            WpiszZnacznik("P_20", Pomocnicze.ObjectToInt(win.txt1czerwiecK.Text).ToString());

            // July P at P_21 follows the last January–June K at P_20.
            WpiszZnacznik("P_21", Pomocnicze.ObjectToInt(win.txt1lipiecP.Text).ToString());
            WpiszZnacznik("P_22", Pomocnicze.ObjectToInt(win.txt1sierpienP.Text).ToString());
            WpiszZnacznik("P_23", Pomocnicze.ObjectToInt(win.txt1wrzesienP.Text).ToString());
            WpiszZnacznik("P_24", Pomocnicze.ObjectToInt(win.txt1pazdziernikP.Text).ToString());
            WpiszZnacznik("P_25", Pomocnicze.ObjectToInt(win.txt1listopadP.Text).ToString());
            WpiszZnacznik("P_26", Pomocnicze.ObjectToInt(win.txt1grudzienP.Text).ToString());

            // July K at P_27 starts the last six positions of row 1; December K at P_32 ends it.
            WpiszZnacznik("P_27", Pomocnicze.ObjectToInt(win.txt1lipiecK.Text).ToString());
            WpiszZnacznik("P_28", Pomocnicze.ObjectToInt(win.txt1sierpienK.Text).ToString());
            WpiszZnacznik("P_29", Pomocnicze.ObjectToInt(win.txt1wrzesienK.Text).ToString());
            WpiszZnacznik("P_30", Pomocnicze.ObjectToInt(win.txt1pazdziernikK.Text).ToString());
            WpiszZnacznik("P_31", Pomocnicze.ObjectToInt(win.txt1listopadK.Text).ToString());
            WpiszZnacznik("P_32", Pomocnicze.ObjectToInt(win.txt1grudzienK.Text).ToString());

            // Rows 2 to 5 have only K, twelve months each. Row r, month m goes to P_(33 + 12·(r−2)
            // + m−1), e.g. row 4 March is P_59.
            WpiszZnacznik("P_33", Pomocnicze.ObjectToInt(win.txt2styczenK.Text).ToString());
            // Check of the row rule: r = 2, m = 2 gives 33 + 0 + 1 = 34.
            WpiszZnacznik("P_34", Pomocnicze.ObjectToInt(win.txt2lutyK.Text).ToString());
            WpiszZnacznik("P_35", Pomocnicze.ObjectToInt(win.txt2marzecK.Text).ToString());
            WpiszZnacznik("P_36", Pomocnicze.ObjectToInt(win.txt2kwiecienK.Text).ToString());
            WpiszZnacznik("P_37", Pomocnicze.ObjectToInt(win.txt2majK.Text).ToString());
            WpiszZnacznik("P_38", Pomocnicze.ObjectToInt(win.txt2czerwiecK.Text).ToString());
            WpiszZnacznik("P_39", Pomocnicze.ObjectToInt(win.txt2lipiecK.Text).ToString());
            WpiszZnacznik("P_40", Pomocnicze.ObjectToInt(win.txt2sierpienK.Text).ToString());
            WpiszZnacznik("P_41", Pomocnicze.ObjectToInt(win.txt2wrzesienK.Text).ToString());
            WpiszZnacznik("P_42", Pomocnicze.ObjectToInt(win.txt2pazdziernikK.Text).ToString());
            WpiszZnacznik("P_43", Pomocnicze.ObjectToInt(win.txt2listopadK.Text).ToString());
            WpiszZnacznik("P_44", Pomocnicze.ObjectToInt(win.txt2grudzienK.Text).ToString());

            // Row 3 starts at 33 + 12 = 45.
            WpiszZnacznik("P_45", Pomocnicze.ObjectToInt(win.txt3styczenK.Text).ToString());
            WpiszZnacznik("P_46", Pomocnicze.ObjectToInt(win.txt3lutyK.Text).ToString());
            WpiszZnacznik("P_47", Pomocnicze.ObjectToInt(win.txt3marzecK.Text).ToString());
            WpiszZnacznik("P_48", Pomocnicze.ObjectToInt(win.txt3kwiecienK.Text).ToString());
            WpiszZnacznik("P_49", Pomocnicze.ObjectToInt(win.txt3majK.Text).ToString());
            WpiszZnacznik("P_50", Pomocnicze.ObjectToInt(win.txt3czerwiecK.Text).ToString());
            WpiszZnacznik("P_51", Pomocnicze.ObjectToInt(win.txt3lipiecK.Text).ToString());
            WpiszZnacznik("P_52", Pomocnicze.ObjectToInt(win.txt3sierpienK.Text).ToString());
            WpiszZnacznik("P_53", Pomocnicze.ObjectToInt(win.txt3wrzesienK.Text).ToString());
            WpiszZnacznik("P_54", Pomocnicze.ObjectToInt(win.txt3pazdziernikK.Text).ToString());
            WpiszZnacznik("P_55", Pomocnicze.ObjectToInt(win.txt3listopadK.Text).ToString());
            WpiszZnacznik("P_56", Pomocnicze.ObjectToInt(win.txt3grudzienK.Text).ToString());

            // Row 4 starts at 33 + 24 = 57.
            WpiszZnacznik("P_57", Pomocnicze.ObjectToInt(win.txt4styczenK.Text).ToString());
            WpiszZnacznik("P_58", Pomocnicze.ObjectToInt(win.txt4lutyK.Text).ToString());
            WpiszZnacznik("P_59", Pomocnicze.ObjectToInt(win.txt4marzecK.Text).ToString());
            WpiszZnacznik("P_60", Pomocnicze.ObjectToInt(win.txt4kwiecienK.Text).ToString());
            WpiszZnacznik("P_61", Pomocnicze.ObjectToInt(win.txt4majK.Text).ToString());
            WpiszZnacznik("P_62", Pomocnicze.ObjectToInt(win.txt4czerwiecK.Text).ToString());
            WpiszZnacznik("P_63", Pomocnicze.ObjectToInt(win.txt4lipiecK.Text).ToString());
            WpiszZnacznik("P_64", Pomocnicze.ObjectToInt(win.txt4sierpienK.Text).ToString());
            WpiszZnacznik("P_65", Pomocnicze.ObjectToInt(win.txt4wrzesienK.Text).ToString());
            WpiszZnacznik("P_66", Pomocnicze.ObjectToInt(win.txt4pazdziernikK.Text).ToString());
            WpiszZnacznik("P_67", Pomocnicze.ObjectToInt(win.txt4listopadK.Text).ToString());
            WpiszZnacznik("P_68", Pomocnicze.ObjectToInt(win.txt4grudzienK.Text).ToString());

            // Row 5 starts at 33 + 36 = 69, and its December at P_80 sits right before row 6.
            WpiszZnacznik("P_69", Pomocnicze.ObjectToInt(win.txt5styczenK.Text).ToString());
            WpiszZnacznik("P_70", Pomocnicze.ObjectToInt(win.txt5lutyK.Text).ToString());
            WpiszZnacznik("P_71", Pomocnicze.ObjectToInt(win.txt5marzecK.Text).ToString());
            WpiszZnacznik("P_72", Pomocnicze.ObjectToInt(win.txt5kwiecienK.Text).ToString());
            WpiszZnacznik("P_73", Pomocnicze.ObjectToInt(win.txt5majK.Text).ToString());
            WpiszZnacznik("P_74", Pomocnicze.ObjectToInt(win.txt5czerwiecK.Text).ToString());
            WpiszZnacznik("P_75", Pomocnicze.ObjectToInt(win.txt5lipiecK.Text).ToString());
            WpiszZnacznik("P_76", Pomocnicze.ObjectToInt(win.txt5sierpienK.Text).ToString());
            WpiszZnacznik("P_77", Pomocnicze.ObjectToInt(win.txt5wrzesienK.Text).ToString());
            WpiszZnacznik("P_78", Pomocnicze.ObjectToInt(win.txt5pazdziernikK.Text).ToString());
            WpiszZnacznik("P_79", Pomocnicze.ObjectToInt(win.txt5listopadK.Text).ToString());
            WpiszZnacznik("P_80", Pomocnicze.ObjectToInt(win.txt5grudzienK.Text).ToString());

            // Row 6 has only January to April (P_81–P_84), so row 7 starts at P_85, not P_93.
            WpiszZnacznik("P_81", Pomocnicze.ObjectToInt(win.txt6styczenK.Text).ToString());
            // Row 6 stops after April at P_84; no May to December boxes of row 6 are read in this
            // method.
            WpiszZnacznik("P_82", Pomocnicze.ObjectToInt(win.txt6lutyK.Text).ToString());
            WpiszZnacznik("P_83", Pomocnicze.ObjectToInt(win.txt6marzecK.Text).ToString());
            WpiszZnacznik("P_84", Pomocnicze.ObjectToInt(win.txt6kwiecienK.Text).ToString());

            // Rows 7 to 13: row r, month m goes to P_(85 + 12·(r−7) + m−1), e.g. row 9 March is
            // P_111. The last, row 13 December, is P_168.
            WpiszZnacznik("P_85", Pomocnicze.ObjectToInt(win.txt7styczenK.Text).ToString());
            // Check of the row rule: r = 7, m = 2 gives 85 + 0 + 1 = 86.
            WpiszZnacznik("P_86", Pomocnicze.ObjectToInt(win.txt7lutyK.Text).ToString());
            WpiszZnacznik("P_87", Pomocnicze.ObjectToInt(win.txt7marzecK.Text).ToString());
            WpiszZnacznik("P_88", Pomocnicze.ObjectToInt(win.txt7kwiecienK.Text).ToString());
            WpiszZnacznik("P_89", Pomocnicze.ObjectToInt(win.txt7majK.Text).ToString());
            WpiszZnacznik("P_90", Pomocnicze.ObjectToInt(win.txt7czerwiecK.Text).ToString());
            WpiszZnacznik("P_91", Pomocnicze.ObjectToInt(win.txt7lipiecK.Text).ToString());
            WpiszZnacznik("P_92", Pomocnicze.ObjectToInt(win.txt7sierpienK.Text).ToString());
            WpiszZnacznik("P_93", Pomocnicze.ObjectToInt(win.txt7wrzesienK.Text).ToString());
            WpiszZnacznik("P_94", Pomocnicze.ObjectToInt(win.txt7pazdziernikK.Text).ToString());
            WpiszZnacznik("P_95", Pomocnicze.ObjectToInt(win.txt7listopadK.Text).ToString());
            WpiszZnacznik("P_96", Pomocnicze.ObjectToInt(win.txt7grudzienK.Text).ToString());

            // Row 8 starts at 85 + 12 = 97.
            WpiszZnacznik("P_97", Pomocnicze.ObjectToInt(win.txt8styczenK.Text).ToString());
            WpiszZnacznik("P_98", Pomocnicze.ObjectToInt(win.txt8lutyK.Text).ToString());
            WpiszZnacznik("P_99", Pomocnicze.ObjectToInt(win.txt8marzecK.Text).ToString());
            WpiszZnacznik("P_100", Pomocnicze.ObjectToInt(win.txt8kwiecienK.Text).ToString());
            WpiszZnacznik("P_101", Pomocnicze.ObjectToInt(win.txt8majK.Text).ToString());
            WpiszZnacznik("P_102", Pomocnicze.ObjectToInt(win.txt8czerwiecK.Text).ToString());
            WpiszZnacznik("P_103", Pomocnicze.ObjectToInt(win.txt8lipiecK.Text).ToString());
            WpiszZnacznik("P_104", Pomocnicze.ObjectToInt(win.txt8sierpienK.Text).ToString());
            WpiszZnacznik("P_105", Pomocnicze.ObjectToInt(win.txt8wrzesienK.Text).ToString());
            WpiszZnacznik("P_106", Pomocnicze.ObjectToInt(win.txt8pazdziernikK.Text).ToString());
            WpiszZnacznik("P_107", Pomocnicze.ObjectToInt(win.txt8listopadK.Text).ToString());
            WpiszZnacznik("P_108", Pomocnicze.ObjectToInt(win.txt8grudzienK.Text).ToString());

            // Row 9 starts at 85 + 24 = 109.
            WpiszZnacznik("P_109", Pomocnicze.ObjectToInt(win.txt9styczenK.Text).ToString());
            WpiszZnacznik("P_110", Pomocnicze.ObjectToInt(win.txt9lutyK.Text).ToString());
            WpiszZnacznik("P_111", Pomocnicze.ObjectToInt(win.txt9marzecK.Text).ToString());
            WpiszZnacznik("P_112", Pomocnicze.ObjectToInt(win.txt9kwiecienK.Text).ToString());
            WpiszZnacznik("P_113", Pomocnicze.ObjectToInt(win.txt9majK.Text).ToString());
            WpiszZnacznik("P_114", Pomocnicze.ObjectToInt(win.txt9czerwiecK.Text).ToString());
            WpiszZnacznik("P_115", Pomocnicze.ObjectToInt(win.txt9lipiecK.Text).ToString());
            WpiszZnacznik("P_116", Pomocnicze.ObjectToInt(win.txt9sierpienK.Text).ToString());
            WpiszZnacznik("P_117", Pomocnicze.ObjectToInt(win.txt9wrzesienK.Text).ToString());
            WpiszZnacznik("P_118", Pomocnicze.ObjectToInt(win.txt9pazdziernikK.Text).ToString());
            WpiszZnacznik("P_119", Pomocnicze.ObjectToInt(win.txt9listopadK.Text).ToString());
            WpiszZnacznik("P_120", Pomocnicze.ObjectToInt(win.txt9grudzienK.Text).ToString());

            // Row 10 starts at 85 + 36 = 121.
            WpiszZnacznik("P_121", Pomocnicze.ObjectToInt(win.txt10styczenK.Text).ToString());
            WpiszZnacznik("P_122", Pomocnicze.ObjectToInt(win.txt10lutyK.Text).ToString());
            WpiszZnacznik("P_123", Pomocnicze.ObjectToInt(win.txt10marzecK.Text).ToString());
            WpiszZnacznik("P_124", Pomocnicze.ObjectToInt(win.txt10kwiecienK.Text).ToString());
            WpiszZnacznik("P_125", Pomocnicze.ObjectToInt(win.txt10majK.Text).ToString());
            WpiszZnacznik("P_126", Pomocnicze.ObjectToInt(win.txt10czerwiecK.Text).ToString());
            WpiszZnacznik("P_127", Pomocnicze.ObjectToInt(win.txt10lipiecK.Text).ToString());
            WpiszZnacznik("P_128", Pomocnicze.ObjectToInt(win.txt10sierpienK.Text).ToString());
            WpiszZnacznik("P_129", Pomocnicze.ObjectToInt(win.txt10wrzesienK.Text).ToString());
            WpiszZnacznik("P_130", Pomocnicze.ObjectToInt(win.txt10pazdziernikK.Text).ToString());
            WpiszZnacznik("P_131", Pomocnicze.ObjectToInt(win.txt10listopadK.Text).ToString());
            WpiszZnacznik("P_132", Pomocnicze.ObjectToInt(win.txt10grudzienK.Text).ToString());

            // Row 11 starts at 85 + 48 = 133.
            WpiszZnacznik("P_133", Pomocnicze.ObjectToInt(win.txt11styczenK.Text).ToString());
            WpiszZnacznik("P_134", Pomocnicze.ObjectToInt(win.txt11lutyK.Text).ToString());
            WpiszZnacznik("P_135", Pomocnicze.ObjectToInt(win.txt11marzecK.Text).ToString());
            WpiszZnacznik("P_136", Pomocnicze.ObjectToInt(win.txt11kwiecienK.Text).ToString());
            WpiszZnacznik("P_137", Pomocnicze.ObjectToInt(win.txt11majK.Text).ToString());
            WpiszZnacznik("P_138", Pomocnicze.ObjectToInt(win.txt11czerwiecK.Text).ToString());
            WpiszZnacznik("P_139", Pomocnicze.ObjectToInt(win.txt11lipiecK.Text).ToString());
            WpiszZnacznik("P_140", Pomocnicze.ObjectToInt(win.txt11sierpienK.Text).ToString());
            WpiszZnacznik("P_141", Pomocnicze.ObjectToInt(win.txt11wrzesienK.Text).ToString());
            WpiszZnacznik("P_142", Pomocnicze.ObjectToInt(win.txt11pazdziernikK.Text).ToString());
            WpiszZnacznik("P_143", Pomocnicze.ObjectToInt(win.txt11listopadK.Text).ToString());
            WpiszZnacznik("P_144", Pomocnicze.ObjectToInt(win.txt11grudzienK.Text).ToString());

            // Row 12 starts at 85 + 60 = 145.
            WpiszZnacznik("P_145", Pomocnicze.ObjectToInt(win.txt12styczenK.Text).ToString());
            WpiszZnacznik("P_146", Pomocnicze.ObjectToInt(win.txt12lutyK.Text).ToString());
            WpiszZnacznik("P_147", Pomocnicze.ObjectToInt(win.txt12marzecK.Text).ToString());
            WpiszZnacznik("P_148", Pomocnicze.ObjectToInt(win.txt12kwiecienK.Text).ToString());
            WpiszZnacznik("P_149", Pomocnicze.ObjectToInt(win.txt12majK.Text).ToString());
            WpiszZnacznik("P_150", Pomocnicze.ObjectToInt(win.txt12czerwiecK.Text).ToString());
            WpiszZnacznik("P_151", Pomocnicze.ObjectToInt(win.txt12lipiecK.Text).ToString());
            WpiszZnacznik("P_152", Pomocnicze.ObjectToInt(win.txt12sierpienK.Text).ToString());
            WpiszZnacznik("P_153", Pomocnicze.ObjectToInt(win.txt12wrzesienK.Text).ToString());
            WpiszZnacznik("P_154", Pomocnicze.ObjectToInt(win.txt12pazdziernikK.Text).ToString());
            WpiszZnacznik("P_155", Pomocnicze.ObjectToInt(win.txt12listopadK.Text).ToString());
            WpiszZnacznik("P_156", Pomocnicze.ObjectToInt(win.txt12grudzienK.Text).ToString());

            // Row 13 starts at 85 + 72 = 157.
            WpiszZnacznik("P_157", Pomocnicze.ObjectToInt(win.txt13styczenK.Text).ToString());
            WpiszZnacznik("P_158", Pomocnicze.ObjectToInt(win.txt13lutyK.Text).ToString());
            WpiszZnacznik("P_159", Pomocnicze.ObjectToInt(win.txt13marzecK.Text).ToString());
            WpiszZnacznik("P_160", Pomocnicze.ObjectToInt(win.txt13kwiecienK.Text).ToString());
            WpiszZnacznik("P_161", Pomocnicze.ObjectToInt(win.txt13majK.Text).ToString());
            WpiszZnacznik("P_162", Pomocnicze.ObjectToInt(win.txt13czerwiecK.Text).ToString());
            WpiszZnacznik("P_163", Pomocnicze.ObjectToInt(win.txt13lipiecK.Text).ToString());
            WpiszZnacznik("P_164", Pomocnicze.ObjectToInt(win.txt13sierpienK.Text).ToString());
            WpiszZnacznik("P_165", Pomocnicze.ObjectToInt(win.txt13wrzesienK.Text).ToString());
            WpiszZnacznik("P_166", Pomocnicze.ObjectToInt(win.txt13pazdziernikK.Text).ToString());
            WpiszZnacznik("P_167", Pomocnicze.ObjectToInt(win.txt13listopadK.Text).ToString());
            // P_168 is the last numeric position; the explanation follows at P_169.
            WpiszZnacznik("P_168", Pomocnicze.ObjectToInt(win.txt13grudzienK.Text).ToString());

            // The explanation is written only when present; an empty box removes P_169.
            if (win.txtWyjasnienie.Text.Length > 0)
                WpiszZnacznik("P_169", win.txtWyjasnienie.Text);
            else
                UsunZnacznik("P_169");

            // This method has no attachment dialog, so the correction window is the only one it
            // may open.
            if ((bool)win.chbKorekta.IsChecked)     //czy jest korekta
            {
                WindowKorektaPIT winKorPIT = new WindowKorektaPIT();
                winKorPIT.ShowDialog();
                // When the correction window is not saved, CelZlozenia and Zalacznik_ORD-ZU stay
                // as the template loaded them.
                if (winKorPIT.save)
                {
                    WpiszZnacznik("CelZlozenia", "2");
                    WpiszZnacznik("Zalacznik_ORD-ZU", "PozycjeSzczegolowe", "P_13", winKorPIT.txtPowodKorekty.Text, "");

                }
            }
            else
            {
                UsunZnacznik("Zalacznik_ORD-ZU");
                // This form gets no PIT-R here, so without a correction the whole Zalaczniki
                // container goes.
                UsunZnacznik("Zalaczniki");
            }

            // A fixed name; unlike the per-employee forms, nothing is appended.
            defaultNazwa = "PIT4R";

            // Validation runs on the finished document, including any correction attachment
            // written above.
            oki = ZweryfikujSchemat();            
            return oki;

        }

        /// <summary>
        /// Fills the PIT-8AR summary for the payer and validates it. Returns false after a message
        /// when loading or validation fails.
        /// </summary>
        public bool GenerujXML_PIT8AR(WindowPIT8AR win, Firma firma, int rok)
        {

            // An indeterminate chbNieFizyczny throws on this cast; the value selects the template
            // variant and the payer fields.
            bool firmaZagr = (bool)win.chbNieFizyczny.IsChecked;
            bool oki = false;
            oki = PrzygotujXMLDoc(firmaZagr, rok);

            // A failed load returns before any position or defaultNazwa is written.
            if (!oki) return false;
            // Payer fields use the short form, as in the PIT-11 method, so each must be the first
            // element of its name in the template.
            if (!firmaZagr)         //firma fizyczna
            {
                WpiszZnacznik("NIP", Pomocnicze.kodbezkreski(firma.nIP));
                WpiszZnacznik("ImiePierwsze", firma.nazwa);
                WpiszZnacznik("Nazwisko", firma.nazwaSkrocona);
                // The birth date comes from rEGON through Pomocnicze.zPESELnaUR, as in the other
                // forms.
                WpiszZnacznik("DataUrodzenia", Pomocnicze.zPESELnaUR(firma.rEGON));
            }
            else
            {
                WpiszZnacznik("NIP", Pomocnicze.kodbezkreski(firma.nIP));
                WpiszZnacznik("REGON", Pomocnicze.kodbezkreski(firma.rEGON));
                WpiszZnacznik("PelnaNazwa", firma.nazwa);
            }

            // Same padding rule as the other forms.
            var kodUrzedu = win.USkarb.kodPIT;
            if (kodUrzedu.Length == 3) kodUrzedu = "0" + kodUrzedu;

            // Written after the payer, as in the PIT-4R method; the order has no effect on the
            // output.
            WpiszZnacznik("KodUrzedu", kodUrzedu);
            WpiszZnacznik("Rok", rok.ToString());

            // Rows 1 to 5 are the same in both layouts: row r, month m goes to P_(9 + 12·(r−1) +
            // m−1), e.g. row 3 May is P_37.
            WpiszZnacznik("P_9", Pomocnicze.ObjectToInt(win.txt1styczenK.Text).ToString());
            // Check of the rule: row 1, m = 2 gives 9 + 0 + 1 = 10.
            WpiszZnacznik("P_10", Pomocnicze.ObjectToInt(win.txt1lutyK.Text).ToString());
            WpiszZnacznik("P_11", Pomocnicze.ObjectToInt(win.txt1marzecK.Text).ToString());
            WpiszZnacznik("P_12", Pomocnicze.ObjectToInt(win.txt1kwiecienK.Text).ToString());
            WpiszZnacznik("P_13", Pomocnicze.ObjectToInt(win.txt1majK.Text).ToString());
            WpiszZnacznik("P_14", Pomocnicze.ObjectToInt(win.txt1czerwiecK.Text).ToString());
            WpiszZnacznik("P_15", Pomocnicze.ObjectToInt(win.txt1lipiecK.Text).ToString());
            WpiszZnacznik("P_16", Pomocnicze.ObjectToInt(win.txt1sierpienK.Text).ToString());
            WpiszZnacznik("P_17", Pomocnicze.ObjectToInt(win.txt1wrzesienK.Text).ToString());
            WpiszZnacznik("P_18", Pomocnicze.ObjectToInt(win.txt1pazdziernikK.Text).ToString());
            WpiszZnacznik("P_19", Pomocnicze.ObjectToInt(win.txt1listopadK.Text).ToString());
            WpiszZnacznik("P_20", Pomocnicze.ObjectToInt(win.txt1grudzienK.Text).ToString());

            // Row 2 starts at 9 + 12 = 21.
            WpiszZnacznik("P_21", Pomocnicze.ObjectToInt(win.txt2styczenK.Text).ToString());
            WpiszZnacznik("P_22", Pomocnicze.ObjectToInt(win.txt2lutyK.Text).ToString());
            WpiszZnacznik("P_23", Pomocnicze.ObjectToInt(win.txt2marzecK.Text).ToString());
            WpiszZnacznik("P_24", Pomocnicze.ObjectToInt(win.txt2kwiecienK.Text).ToString());
            WpiszZnacznik("P_25", Pomocnicze.ObjectToInt(win.txt2majK.Text).ToString());
            WpiszZnacznik("P_26", Pomocnicze.ObjectToInt(win.txt2czerwiecK.Text).ToString());
            WpiszZnacznik("P_27", Pomocnicze.ObjectToInt(win.txt2lipiecK.Text).ToString());
            WpiszZnacznik("P_28", Pomocnicze.ObjectToInt(win.txt2sierpienK.Text).ToString());
            WpiszZnacznik("P_29", Pomocnicze.ObjectToInt(win.txt2wrzesienK.Text).ToString());
            WpiszZnacznik("P_30", Pomocnicze.ObjectToInt(win.txt2pazdziernikK.Text).ToString());
            WpiszZnacznik("P_31", Pomocnicze.ObjectToInt(win.txt2listopadK.Text).ToString());
            WpiszZnacznik("P_32", Pomocnicze.ObjectToInt(win.txt2grudzienK.Text).ToString());

            // Row 3 starts at 9 + 24 = 33.
            WpiszZnacznik("P_33", Pomocnicze.ObjectToInt(win.txt3styczenK.Text).ToString());
            WpiszZnacznik("P_34", Pomocnicze.ObjectToInt(win.txt3lutyK.Text).ToString());
            WpiszZnacznik("P_35", Pomocnicze.ObjectToInt(win.txt3marzecK.Text).ToString());
            WpiszZnacznik("P_36", Pomocnicze.ObjectToInt(win.txt3kwiecienK.Text).ToString());
            WpiszZnacznik("P_37", Pomocnicze.ObjectToInt(win.txt3majK.Text).ToString());
            WpiszZnacznik("P_38", Pomocnicze.ObjectToInt(win.txt3czerwiecK.Text).ToString());
            WpiszZnacznik("P_39", Pomocnicze.ObjectToInt(win.txt3lipiecK.Text).ToString());
            WpiszZnacznik("P_40", Pomocnicze.ObjectToInt(win.txt3sierpienK.Text).ToString());
            WpiszZnacznik("P_41", Pomocnicze.ObjectToInt(win.txt3wrzesienK.Text).ToString());
            WpiszZnacznik("P_42", Pomocnicze.ObjectToInt(win.txt3pazdziernikK.Text).ToString());
            WpiszZnacznik("P_43", Pomocnicze.ObjectToInt(win.txt3listopadK.Text).ToString());
            WpiszZnacznik("P_44", Pomocnicze.ObjectToInt(win.txt3grudzienK.Text).ToString());

            // Row 4 starts at 9 + 36 = 45.
            WpiszZnacznik("P_45", Pomocnicze.ObjectToInt(win.txt4styczenK.Text).ToString());
            WpiszZnacznik("P_46", Pomocnicze.ObjectToInt(win.txt4lutyK.Text).ToString());
            WpiszZnacznik("P_47", Pomocnicze.ObjectToInt(win.txt4marzecK.Text).ToString());
            WpiszZnacznik("P_48", Pomocnicze.ObjectToInt(win.txt4kwiecienK.Text).ToString());
            WpiszZnacznik("P_49", Pomocnicze.ObjectToInt(win.txt4majK.Text).ToString());
            WpiszZnacznik("P_50", Pomocnicze.ObjectToInt(win.txt4czerwiecK.Text).ToString());
            WpiszZnacznik("P_51", Pomocnicze.ObjectToInt(win.txt4lipiecK.Text).ToString());
            WpiszZnacznik("P_52", Pomocnicze.ObjectToInt(win.txt4sierpienK.Text).ToString());
            WpiszZnacznik("P_53", Pomocnicze.ObjectToInt(win.txt4wrzesienK.Text).ToString());
            WpiszZnacznik("P_54", Pomocnicze.ObjectToInt(win.txt4pazdziernikK.Text).ToString());
            WpiszZnacznik("P_55", Pomocnicze.ObjectToInt(win.txt4listopadK.Text).ToString());
            WpiszZnacznik("P_56", Pomocnicze.ObjectToInt(win.txt4grudzienK.Text).ToString());

            // Row 5 starts at 57 and ends with December at P_68, the last position the two layouts
            // share.
            WpiszZnacznik("P_57", Pomocnicze.ObjectToInt(win.txt5styczenK.Text).ToString());
            WpiszZnacznik("P_58", Pomocnicze.ObjectToInt(win.txt5lutyK.Text).ToString());
            WpiszZnacznik("P_59", Pomocnicze.ObjectToInt(win.txt5marzecK.Text).ToString());
            WpiszZnacznik("P_60", Pomocnicze.ObjectToInt(win.txt5kwiecienK.Text).ToString());
            WpiszZnacznik("P_61", Pomocnicze.ObjectToInt(win.txt5majK.Text).ToString());
            WpiszZnacznik("P_62", Pomocnicze.ObjectToInt(win.txt5czerwiecK.Text).ToString());
            WpiszZnacznik("P_63", Pomocnicze.ObjectToInt(win.txt5lipiecK.Text).ToString());
            WpiszZnacznik("P_64", Pomocnicze.ObjectToInt(win.txt5sierpienK.Text).ToString());
            WpiszZnacznik("P_65", Pomocnicze.ObjectToInt(win.txt5wrzesienK.Text).ToString());
            WpiszZnacznik("P_66", Pomocnicze.ObjectToInt(win.txt5pazdziernikK.Text).ToString());
            WpiszZnacznik("P_67", Pomocnicze.ObjectToInt(win.txt5listopadK.Text).ToString());
            WpiszZnacznik("P_68", Pomocnicze.ObjectToInt(win.txt5grudzienK.Text).ToString());

            // This year test must agree with the year rule in WczytajSchemat and WczytajDokument,
            // which choose the template whose numbering these writes assume.
            if (rok > 2014)
            {
                // Only the later layout has this row. Its boxes are named txt6_2015…, separate
                // from the txt6… boxes of row 6, and it pushes rows 6 to 16 twelve positions up.
                WpiszZnacznik("P_69", Pomocnicze.ObjectToInt(win.txt6_2015styczenK.Text).ToString());
                WpiszZnacznik("P_70", Pomocnicze.ObjectToInt(win.txt6_2015lutyK.Text).ToString());
                WpiszZnacznik("P_71", Pomocnicze.ObjectToInt(win.txt6_2015marzecK.Text).ToString());
                WpiszZnacznik("P_72", Pomocnicze.ObjectToInt(win.txt6_2015kwiecienK.Text).ToString());
                WpiszZnacznik("P_73", Pomocnicze.ObjectToInt(win.txt6_2015majK.Text).ToString());
                WpiszZnacznik("P_74", Pomocnicze.ObjectToInt(win.txt6_2015czerwiecK.Text).ToString());
                WpiszZnacznik("P_75", Pomocnicze.ObjectToInt(win.txt6_2015lipiecK.Text).ToString());
                WpiszZnacznik("P_76", Pomocnicze.ObjectToInt(win.txt6_2015sierpienK.Text).ToString());
                WpiszZnacznik("P_77", Pomocnicze.ObjectToInt(win.txt6_2015wrzesienK.Text).ToString());
                WpiszZnacznik("P_78", Pomocnicze.ObjectToInt(win.txt6_2015pazdziernikK.Text).ToString());
                WpiszZnacznik("P_79", Pomocnicze.ObjectToInt(win.txt6_2015listopadK.Text).ToString());
                // December of the extra row is P_80, so row 6 starts at P_81.
                WpiszZnacznik("P_80", Pomocnicze.ObjectToInt(win.txt6_2015grudzienK.Text).ToString());

                // Later layout: row r (6 to 16), month m goes to P_(81 + 12·(r−6) + m−1), e.g. row
                // 10 May is P_133. The last, row 16 December, is P_212.
                WpiszZnacznik("P_81", Pomocnicze.ObjectToInt(win.txt6styczenK.Text).ToString());
                // Check of the rule: row 6, m = 2 gives 81 + 0 + 1 = 82.
                WpiszZnacznik("P_82", Pomocnicze.ObjectToInt(win.txt6lutyK.Text).ToString());
                WpiszZnacznik("P_83", Pomocnicze.ObjectToInt(win.txt6marzecK.Text).ToString());
                WpiszZnacznik("P_84", Pomocnicze.ObjectToInt(win.txt6kwiecienK.Text).ToString());
                WpiszZnacznik("P_85", Pomocnicze.ObjectToInt(win.txt6majK.Text).ToString());
                WpiszZnacznik("P_86", Pomocnicze.ObjectToInt(win.txt6czerwiecK.Text).ToString());
                WpiszZnacznik("P_87", Pomocnicze.ObjectToInt(win.txt6lipiecK.Text).ToString());
                WpiszZnacznik("P_88", Pomocnicze.ObjectToInt(win.txt6sierpienK.Text).ToString());
                WpiszZnacznik("P_89", Pomocnicze.ObjectToInt(win.txt6wrzesienK.Text).ToString());
                WpiszZnacznik("P_90", Pomocnicze.ObjectToInt(win.txt6pazdziernikK.Text).ToString());
                WpiszZnacznik("P_91", Pomocnicze.ObjectToInt(win.txt6listopadK.Text).ToString());
                WpiszZnacznik("P_92", Pomocnicze.ObjectToInt(win.txt6grudzienK.Text).ToString());

                // Row 7 starts at 81 + 12 = 93.
                WpiszZnacznik("P_93", Pomocnicze.ObjectToInt(win.txt7styczenK.Text).ToString());
                WpiszZnacznik("P_94", Pomocnicze.ObjectToInt(win.txt7lutyK.Text).ToString());
                WpiszZnacznik("P_95", Pomocnicze.ObjectToInt(win.txt7marzecK.Text).ToString());
                WpiszZnacznik("P_96", Pomocnicze.ObjectToInt(win.txt7kwiecienK.Text).ToString());
                WpiszZnacznik("P_97", Pomocnicze.ObjectToInt(win.txt7majK.Text).ToString());
                WpiszZnacznik("P_98", Pomocnicze.ObjectToInt(win.txt7czerwiecK.Text).ToString());
                WpiszZnacznik("P_99", Pomocnicze.ObjectToInt(win.txt7lipiecK.Text).ToString());
                WpiszZnacznik("P_100", Pomocnicze.ObjectToInt(win.txt7sierpienK.Text).ToString());
                WpiszZnacznik("P_101", Pomocnicze.ObjectToInt(win.txt7wrzesienK.Text).ToString());
                WpiszZnacznik("P_102", Pomocnicze.ObjectToInt(win.txt7pazdziernikK.Text).ToString());
                WpiszZnacznik("P_103", Pomocnicze.ObjectToInt(win.txt7listopadK.Text).ToString());
                WpiszZnacznik("P_104", Pomocnicze.ObjectToInt(win.txt7grudzienK.Text).ToString());

                // Row 8 starts at 81 + 24 = 105.
                WpiszZnacznik("P_105", Pomocnicze.ObjectToInt(win.txt8styczenK.Text).ToString());
                WpiszZnacznik("P_106", Pomocnicze.ObjectToInt(win.txt8lutyK.Text).ToString());
                WpiszZnacznik("P_107", Pomocnicze.ObjectToInt(win.txt8marzecK.Text).ToString());
                WpiszZnacznik("P_108", Pomocnicze.ObjectToInt(win.txt8kwiecienK.Text).ToString());
                WpiszZnacznik("P_109", Pomocnicze.ObjectToInt(win.txt8majK.Text).ToString());
                WpiszZnacznik("P_110", Pomocnicze.ObjectToInt(win.txt8czerwiecK.Text).ToString());
                WpiszZnacznik("P_111", Pomocnicze.ObjectToInt(win.txt8lipiecK.Text).ToString());
                WpiszZnacznik("P_112", Pomocnicze.ObjectToInt(win.txt8sierpienK.Text).ToString());
                WpiszZnacznik("P_113", Pomocnicze.ObjectToInt(win.txt8wrzesienK.Text).ToString());
                WpiszZnacznik("P_114", Pomocnicze.ObjectToInt(win.txt8pazdziernikK.Text).ToString());
                WpiszZnacznik("P_115", Pomocnicze.ObjectToInt(win.txt8listopadK.Text).ToString());
                WpiszZnacznik("P_116", Pomocnicze.ObjectToInt(win.txt8grudzienK.Text).ToString());

                // Row 9 starts at 81 + 36 = 117.
                WpiszZnacznik("P_117", Pomocnicze.ObjectToInt(win.txt9styczenK.Text).ToString());
                WpiszZnacznik("P_118", Pomocnicze.ObjectToInt(win.txt9lutyK.Text).ToString());
                WpiszZnacznik("P_119", Pomocnicze.ObjectToInt(win.txt9marzecK.Text).ToString());
                WpiszZnacznik("P_120", Pomocnicze.ObjectToInt(win.txt9kwiecienK.Text).ToString());
                WpiszZnacznik("P_121", Pomocnicze.ObjectToInt(win.txt9majK.Text).ToString());
                WpiszZnacznik("P_122", Pomocnicze.ObjectToInt(win.txt9czerwiecK.Text).ToString());
                WpiszZnacznik("P_123", Pomocnicze.ObjectToInt(win.txt9lipiecK.Text).ToString());
                WpiszZnacznik("P_124", Pomocnicze.ObjectToInt(win.txt9sierpienK.Text).ToString());
                WpiszZnacznik("P_125", Pomocnicze.ObjectToInt(win.txt9wrzesienK.Text).ToString());
                WpiszZnacznik("P_126", Pomocnicze.ObjectToInt(win.txt9pazdziernikK.Text).ToString());
                WpiszZnacznik("P_127", Pomocnicze.ObjectToInt(win.txt9listopadK.Text).ToString());
                WpiszZnacznik("P_128", Pomocnicze.ObjectToInt(win.txt9grudzienK.Text).ToString());

                // Row 10 starts at 81 + 48 = 129.
                WpiszZnacznik("P_129", Pomocnicze.ObjectToInt(win.txt10styczenK.Text).ToString());
                WpiszZnacznik("P_130", Pomocnicze.ObjectToInt(win.txt10lutyK.Text).ToString());
                WpiszZnacznik("P_131", Pomocnicze.ObjectToInt(win.txt10marzecK.Text).ToString());
                WpiszZnacznik("P_132", Pomocnicze.ObjectToInt(win.txt10kwiecienK.Text).ToString());
                WpiszZnacznik("P_133", Pomocnicze.ObjectToInt(win.txt10majK.Text).ToString());
                WpiszZnacznik("P_134", Pomocnicze.ObjectToInt(win.txt10czerwiecK.Text).ToString());
                WpiszZnacznik("P_135", Pomocnicze.ObjectToInt(win.txt10lipiecK.Text).ToString());
                WpiszZnacznik("P_136", Pomocnicze.ObjectToInt(win.txt10sierpienK.Text).ToString());
                WpiszZnacznik("P_137", Pomocnicze.ObjectToInt(win.txt10wrzesienK.Text).ToString());
                WpiszZnacznik("P_138", Pomocnicze.ObjectToInt(win.txt10pazdziernikK.Text).ToString());
                WpiszZnacznik("P_139", Pomocnicze.ObjectToInt(win.txt10listopadK.Text).ToString());
                WpiszZnacznik("P_140", Pomocnicze.ObjectToInt(win.txt10grudzienK.Text).ToString());

                // Row 11 starts at 81 + 60 = 141.
                WpiszZnacznik("P_141", Pomocnicze.ObjectToInt(win.txt11styczenK.Text).ToString());
                WpiszZnacznik("P_142", Pomocnicze.ObjectToInt(win.txt11lutyK.Text).ToString());
                WpiszZnacznik("P_143", Pomocnicze.ObjectToInt(win.txt11marzecK.Text).ToString());
                WpiszZnacznik("P_144", Pomocnicze.ObjectToInt(win.txt11kwiecienK.Text).ToString());
                WpiszZnacznik("P_145", Pomocnicze.ObjectToInt(win.txt11majK.Text).ToString());
                WpiszZnacznik("P_146", Pomocnicze.ObjectToInt(win.txt11czerwiecK.Text).ToString());
                WpiszZnacznik("P_147", Pomocnicze.ObjectToInt(win.txt11lipiecK.Text).ToString());
                WpiszZnacznik("P_148", Pomocnicze.ObjectToInt(win.txt11sierpienK.Text).ToString());
                WpiszZnacznik("P_149", Pomocnicze.ObjectToInt(win.txt11wrzesienK.Text).ToString());
                WpiszZnacznik("P_150", Pomocnicze.ObjectToInt(win.txt11pazdziernikK.Text).ToString());
                WpiszZnacznik("P_151", Pomocnicze.ObjectToInt(win.txt11listopadK.Text).ToString());
                WpiszZnacznik("P_152", Pomocnicze.ObjectToInt(win.txt11grudzienK.Text).ToString());

                // Row 12 starts at 81 + 72 = 153.
                WpiszZnacznik("P_153", Pomocnicze.ObjectToInt(win.txt12styczenK.Text).ToString());
                WpiszZnacznik("P_154", Pomocnicze.ObjectToInt(win.txt12lutyK.Text).ToString());
                WpiszZnacznik("P_155", Pomocnicze.ObjectToInt(win.txt12marzecK.Text).ToString());
                WpiszZnacznik("P_156", Pomocnicze.ObjectToInt(win.txt12kwiecienK.Text).ToString());
                WpiszZnacznik("P_157", Pomocnicze.ObjectToInt(win.txt12majK.Text).ToString());
                WpiszZnacznik("P_158", Pomocnicze.ObjectToInt(win.txt12czerwiecK.Text).ToString());
                WpiszZnacznik("P_159", Pomocnicze.ObjectToInt(win.txt12lipiecK.Text).ToString());
                WpiszZnacznik("P_160", Pomocnicze.ObjectToInt(win.txt12sierpienK.Text).ToString());
                WpiszZnacznik("P_161", Pomocnicze.ObjectToInt(win.txt12wrzesienK.Text).ToString());
                WpiszZnacznik("P_162", Pomocnicze.ObjectToInt(win.txt12pazdziernikK.Text).ToString());
                WpiszZnacznik("P_163", Pomocnicze.ObjectToInt(win.txt12listopadK.Text).ToString());
                WpiszZnacznik("P_164", Pomocnicze.ObjectToInt(win.txt12grudzienK.Text).ToString());

                // Row 13 starts at 81 + 84 = 165.
                WpiszZnacznik("P_165", Pomocnicze.ObjectToInt(win.txt13styczenK.Text).ToString());
                WpiszZnacznik("P_166", Pomocnicze.ObjectToInt(win.txt13lutyK.Text).ToString());
                WpiszZnacznik("P_167", Pomocnicze.ObjectToInt(win.txt13marzecK.Text).ToString());
                WpiszZnacznik("P_168", Pomocnicze.ObjectToInt(win.txt13kwiecienK.Text).ToString());
                WpiszZnacznik("P_169", Pomocnicze.ObjectToInt(win.txt13majK.Text).ToString());
                WpiszZnacznik("P_170", Pomocnicze.ObjectToInt(win.txt13czerwiecK.Text).ToString());
                WpiszZnacznik("P_171", Pomocnicze.ObjectToInt(win.txt13lipiecK.Text).ToString());
                WpiszZnacznik("P_172", Pomocnicze.ObjectToInt(win.txt13sierpienK.Text).ToString());
                WpiszZnacznik("P_173", Pomocnicze.ObjectToInt(win.txt13wrzesienK.Text).ToString());
                WpiszZnacznik("P_174", Pomocnicze.ObjectToInt(win.txt13pazdziernikK.Text).ToString());
                WpiszZnacznik("P_175", Pomocnicze.ObjectToInt(win.txt13listopadK.Text).ToString());
                WpiszZnacznik("P_176", Pomocnicze.ObjectToInt(win.txt13grudzienK.Text).ToString());

                // Row 14 starts at 81 + 96 = 177.
                WpiszZnacznik("P_177", Pomocnicze.ObjectToInt(win.txt14styczenK.Text).ToString());
                WpiszZnacznik("P_178", Pomocnicze.ObjectToInt(win.txt14lutyK.Text).ToString());
                WpiszZnacznik("P_179", Pomocnicze.ObjectToInt(win.txt14marzecK.Text).ToString());
                WpiszZnacznik("P_180", Pomocnicze.ObjectToInt(win.txt14kwiecienK.Text).ToString());
                WpiszZnacznik("P_181", Pomocnicze.ObjectToInt(win.txt14majK.Text).ToString());
                WpiszZnacznik("P_182", Pomocnicze.ObjectToInt(win.txt14czerwiecK.Text).ToString());
                WpiszZnacznik("P_183", Pomocnicze.ObjectToInt(win.txt14lipiecK.Text).ToString());
                WpiszZnacznik("P_184", Pomocnicze.ObjectToInt(win.txt14sierpienK.Text).ToString());
                WpiszZnacznik("P_185", Pomocnicze.ObjectToInt(win.txt14wrzesienK.Text).ToString());
                WpiszZnacznik("P_186", Pomocnicze.ObjectToInt(win.txt14pazdziernikK.Text).ToString());
                WpiszZnacznik("P_187", Pomocnicze.ObjectToInt(win.txt14listopadK.Text).ToString());
                WpiszZnacznik("P_188", Pomocnicze.ObjectToInt(win.txt14grudzienK.Text).ToString());

                // Row 15 starts at 81 + 108 = 189.
                WpiszZnacznik("P_189", Pomocnicze.ObjectToInt(win.txt15styczenK.Text).ToString());
                WpiszZnacznik("P_190", Pomocnicze.ObjectToInt(win.txt15lutyK.Text).ToString());
                WpiszZnacznik("P_191", Pomocnicze.ObjectToInt(win.txt15marzecK.Text).ToString());
                WpiszZnacznik("P_192", Pomocnicze.ObjectToInt(win.txt15kwiecienK.Text).ToString());
                WpiszZnacznik("P_193", Pomocnicze.ObjectToInt(win.txt15majK.Text).ToString());
                WpiszZnacznik("P_194", Pomocnicze.ObjectToInt(win.txt15czerwiecK.Text).ToString());
                WpiszZnacznik("P_195", Pomocnicze.ObjectToInt(win.txt15lipiecK.Text).ToString());
                WpiszZnacznik("P_196", Pomocnicze.ObjectToInt(win.txt15sierpienK.Text).ToString());
                WpiszZnacznik("P_197", Pomocnicze.ObjectToInt(win.txt15wrzesienK.Text).ToString());
                WpiszZnacznik("P_198", Pomocnicze.ObjectToInt(win.txt15pazdziernikK.Text).ToString());
                WpiszZnacznik("P_199", Pomocnicze.ObjectToInt(win.txt15listopadK.Text).ToString());
                WpiszZnacznik("P_200", Pomocnicze.ObjectToInt(win.txt15grudzienK.Text).ToString());

                // Row 16 starts at 81 + 120 = 201.
                WpiszZnacznik("P_201", Pomocnicze.ObjectToInt(win.txt16styczenK.Text).ToString());
                WpiszZnacznik("P_202", Pomocnicze.ObjectToInt(win.txt16lutyK.Text).ToString());
                WpiszZnacznik("P_203", Pomocnicze.ObjectToInt(win.txt16marzecK.Text).ToString());
                WpiszZnacznik("P_204", Pomocnicze.ObjectToInt(win.txt16kwiecienK.Text).ToString());
                WpiszZnacznik("P_205", Pomocnicze.ObjectToInt(win.txt16majK.Text).ToString());
                WpiszZnacznik("P_206", Pomocnicze.ObjectToInt(win.txt16czerwiecK.Text).ToString());
                WpiszZnacznik("P_207", Pomocnicze.ObjectToInt(win.txt16lipiecK.Text).ToString());
                WpiszZnacznik("P_208", Pomocnicze.ObjectToInt(win.txt16sierpienK.Text).ToString());
                WpiszZnacznik("P_209", Pomocnicze.ObjectToInt(win.txt16wrzesienK.Text).ToString());
                WpiszZnacznik("P_210", Pomocnicze.ObjectToInt(win.txt16pazdziernikK.Text).ToString());
                WpiszZnacznik("P_211", Pomocnicze.ObjectToInt(win.txt16listopadK.Text).ToString());
                WpiszZnacznik("P_212", Pomocnicze.ObjectToInt(win.txt16grudzienK.Text).ToString());
            }
            else
            {
                // 2014 layout: the same rows start twelve lower, at P_(69 + 12·(r−6) + m−1), e.g.
                // row 10 May is P_121. The last is P_200.
                WpiszZnacznik("P_69", Pomocnicze.ObjectToInt(win.txt6styczenK.Text).ToString());
                // The txt6_2015 boxes are not read in this branch, so values typed there are left
                // out of a 2014 declaration.
                WpiszZnacznik("P_70", Pomocnicze.ObjectToInt(win.txt6lutyK.Text).ToString());
                WpiszZnacznik("P_71", Pomocnicze.ObjectToInt(win.txt6marzecK.Text).ToString());
                WpiszZnacznik("P_72", Pomocnicze.ObjectToInt(win.txt6kwiecienK.Text).ToString());
                WpiszZnacznik("P_73", Pomocnicze.ObjectToInt(win.txt6majK.Text).ToString());
                WpiszZnacznik("P_74", Pomocnicze.ObjectToInt(win.txt6czerwiecK.Text).ToString());
                WpiszZnacznik("P_75", Pomocnicze.ObjectToInt(win.txt6lipiecK.Text).ToString());
                WpiszZnacznik("P_76", Pomocnicze.ObjectToInt(win.txt6sierpienK.Text).ToString());
                WpiszZnacznik("P_77", Pomocnicze.ObjectToInt(win.txt6wrzesienK.Text).ToString());
                WpiszZnacznik("P_78", Pomocnicze.ObjectToInt(win.txt6pazdziernikK.Text).ToString());
                WpiszZnacznik("P_79", Pomocnicze.ObjectToInt(win.txt6listopadK.Text).ToString());
                WpiszZnacznik("P_80", Pomocnicze.ObjectToInt(win.txt6grudzienK.Text).ToString());

                // Row 7 starts at 69 + 12 = 81 in this layout.
                WpiszZnacznik("P_81", Pomocnicze.ObjectToInt(win.txt7styczenK.Text).ToString());
                WpiszZnacznik("P_82", Pomocnicze.ObjectToInt(win.txt7lutyK.Text).ToString());
                WpiszZnacznik("P_83", Pomocnicze.ObjectToInt(win.txt7marzecK.Text).ToString());
                WpiszZnacznik("P_84", Pomocnicze.ObjectToInt(win.txt7kwiecienK.Text).ToString());
                WpiszZnacznik("P_85", Pomocnicze.ObjectToInt(win.txt7majK.Text).ToString());
                WpiszZnacznik("P_86", Pomocnicze.ObjectToInt(win.txt7czerwiecK.Text).ToString());
                WpiszZnacznik("P_87", Pomocnicze.ObjectToInt(win.txt7lipiecK.Text).ToString());
                WpiszZnacznik("P_88", Pomocnicze.ObjectToInt(win.txt7sierpienK.Text).ToString());
                WpiszZnacznik("P_89", Pomocnicze.ObjectToInt(win.txt7wrzesienK.Text).ToString());
                WpiszZnacznik("P_90", Pomocnicze.ObjectToInt(win.txt7pazdziernikK.Text).ToString());
                WpiszZnacznik("P_91", Pomocnicze.ObjectToInt(win.txt7listopadK.Text).ToString());
                WpiszZnacznik("P_92", Pomocnicze.ObjectToInt(win.txt7grudzienK.Text).ToString());

                // Row 8 starts at 69 + 24 = 93.
                WpiszZnacznik("P_93", Pomocnicze.ObjectToInt(win.txt8styczenK.Text).ToString());
                WpiszZnacznik("P_94", Pomocnicze.ObjectToInt(win.txt8lutyK.Text).ToString());
                WpiszZnacznik("P_95", Pomocnicze.ObjectToInt(win.txt8marzecK.Text).ToString());
                WpiszZnacznik("P_96", Pomocnicze.ObjectToInt(win.txt8kwiecienK.Text).ToString());
                WpiszZnacznik("P_97", Pomocnicze.ObjectToInt(win.txt8majK.Text).ToString());
                WpiszZnacznik("P_98", Pomocnicze.ObjectToInt(win.txt8czerwiecK.Text).ToString());
                WpiszZnacznik("P_99", Pomocnicze.ObjectToInt(win.txt8lipiecK.Text).ToString());
                WpiszZnacznik("P_100", Pomocnicze.ObjectToInt(win.txt8sierpienK.Text).ToString());
                WpiszZnacznik("P_101", Pomocnicze.ObjectToInt(win.txt8wrzesienK.Text).ToString());
                WpiszZnacznik("P_102", Pomocnicze.ObjectToInt(win.txt8pazdziernikK.Text).ToString());
                WpiszZnacznik("P_103", Pomocnicze.ObjectToInt(win.txt8listopadK.Text).ToString());
                WpiszZnacznik("P_104", Pomocnicze.ObjectToInt(win.txt8grudzienK.Text).ToString());

                // Row 9 starts at 69 + 36 = 105.
                WpiszZnacznik("P_105", Pomocnicze.ObjectToInt(win.txt9styczenK.Text).ToString());
                WpiszZnacznik("P_106", Pomocnicze.ObjectToInt(win.txt9lutyK.Text).ToString());
                WpiszZnacznik("P_107", Pomocnicze.ObjectToInt(win.txt9marzecK.Text).ToString());
                WpiszZnacznik("P_108", Pomocnicze.ObjectToInt(win.txt9kwiecienK.Text).ToString());
                WpiszZnacznik("P_109", Pomocnicze.ObjectToInt(win.txt9majK.Text).ToString());
                WpiszZnacznik("P_110", Pomocnicze.ObjectToInt(win.txt9czerwiecK.Text).ToString());
                WpiszZnacznik("P_111", Pomocnicze.ObjectToInt(win.txt9lipiecK.Text).ToString());
                WpiszZnacznik("P_112", Pomocnicze.ObjectToInt(win.txt9sierpienK.Text).ToString());
                WpiszZnacznik("P_113", Pomocnicze.ObjectToInt(win.txt9wrzesienK.Text).ToString());
                WpiszZnacznik("P_114", Pomocnicze.ObjectToInt(win.txt9pazdziernikK.Text).ToString());
                WpiszZnacznik("P_115", Pomocnicze.ObjectToInt(win.txt9listopadK.Text).ToString());
                WpiszZnacznik("P_116", Pomocnicze.ObjectToInt(win.txt9grudzienK.Text).ToString());

                // Row 10 starts at 69 + 48 = 117.
                WpiszZnacznik("P_117", Pomocnicze.ObjectToInt(win.txt10styczenK.Text).ToString());
                WpiszZnacznik("P_118", Pomocnicze.ObjectToInt(win.txt10lutyK.Text).ToString());
                WpiszZnacznik("P_119", Pomocnicze.ObjectToInt(win.txt10marzecK.Text).ToString());
                WpiszZnacznik("P_120", Pomocnicze.ObjectToInt(win.txt10kwiecienK.Text).ToString());
                WpiszZnacznik("P_121", Pomocnicze.ObjectToInt(win.txt10majK.Text).ToString());
                WpiszZnacznik("P_122", Pomocnicze.ObjectToInt(win.txt10czerwiecK.Text).ToString());
                WpiszZnacznik("P_123", Pomocnicze.ObjectToInt(win.txt10lipiecK.Text).ToString());
                WpiszZnacznik("P_124", Pomocnicze.ObjectToInt(win.txt10sierpienK.Text).ToString());
                WpiszZnacznik("P_125", Pomocnicze.ObjectToInt(win.txt10wrzesienK.Text).ToString());
                WpiszZnacznik("P_126", Pomocnicze.ObjectToInt(win.txt10pazdziernikK.Text).ToString());
                WpiszZnacznik("P_127", Pomocnicze.ObjectToInt(win.txt10listopadK.Text).ToString());
                WpiszZnacznik("P_128", Pomocnicze.ObjectToInt(win.txt10grudzienK.Text).ToString());

                // Row 11 starts at 69 + 60 = 129.
                WpiszZnacznik("P_129", Pomocnicze.ObjectToInt(win.txt11styczenK.Text).ToString());
                WpiszZnacznik("P_130", Pomocnicze.ObjectToInt(win.txt11lutyK.Text).ToString());
                WpiszZnacznik("P_131", Pomocnicze.ObjectToInt(win.txt11marzecK.Text).ToString());
                WpiszZnacznik("P_132", Pomocnicze.ObjectToInt(win.txt11kwiecienK.Text).ToString());
                WpiszZnacznik("P_133", Pomocnicze.ObjectToInt(win.txt11majK.Text).ToString());
                WpiszZnacznik("P_134", Pomocnicze.ObjectToInt(win.txt11czerwiecK.Text).ToString());
                WpiszZnacznik("P_135", Pomocnicze.ObjectToInt(win.txt11lipiecK.Text).ToString());
                WpiszZnacznik("P_136", Pomocnicze.ObjectToInt(win.txt11sierpienK.Text).ToString());
                WpiszZnacznik("P_137", Pomocnicze.ObjectToInt(win.txt11wrzesienK.Text).ToString());
                WpiszZnacznik("P_138", Pomocnicze.ObjectToInt(win.txt11pazdziernikK.Text).ToString());
                WpiszZnacznik("P_139", Pomocnicze.ObjectToInt(win.txt11listopadK.Text).ToString());
                WpiszZnacznik("P_140", Pomocnicze.ObjectToInt(win.txt11grudzienK.Text).ToString());

                // Row 12 starts at 69 + 72 = 141.
                WpiszZnacznik("P_141", Pomocnicze.ObjectToInt(win.txt12styczenK.Text).ToString());
                WpiszZnacznik("P_142", Pomocnicze.ObjectToInt(win.txt12lutyK.Text).ToString());
                WpiszZnacznik("P_143", Pomocnicze.ObjectToInt(win.txt12marzecK.Text).ToString());
                WpiszZnacznik("P_144", Pomocnicze.ObjectToInt(win.txt12kwiecienK.Text).ToString());
                WpiszZnacznik("P_145", Pomocnicze.ObjectToInt(win.txt12majK.Text).ToString());
                WpiszZnacznik("P_146", Pomocnicze.ObjectToInt(win.txt12czerwiecK.Text).ToString());
                WpiszZnacznik("P_147", Pomocnicze.ObjectToInt(win.txt12lipiecK.Text).ToString());
                WpiszZnacznik("P_148", Pomocnicze.ObjectToInt(win.txt12sierpienK.Text).ToString());
                WpiszZnacznik("P_149", Pomocnicze.ObjectToInt(win.txt12wrzesienK.Text).ToString());
                WpiszZnacznik("P_150", Pomocnicze.ObjectToInt(win.txt12pazdziernikK.Text).ToString());
                WpiszZnacznik("P_151", Pomocnicze.ObjectToInt(win.txt12listopadK.Text).ToString());
                WpiszZnacznik("P_152", Pomocnicze.ObjectToInt(win.txt12grudzienK.Text).ToString());

                // Row 13 starts at 69 + 84 = 153.
                WpiszZnacznik("P_153", Pomocnicze.ObjectToInt(win.txt13styczenK.Text).ToString());
                WpiszZnacznik("P_154", Pomocnicze.ObjectToInt(win.txt13lutyK.Text).ToString());
                WpiszZnacznik("P_155", Pomocnicze.ObjectToInt(win.txt13marzecK.Text).ToString());
                WpiszZnacznik("P_156", Pomocnicze.ObjectToInt(win.txt13kwiecienK.Text).ToString());
                WpiszZnacznik("P_157", Pomocnicze.ObjectToInt(win.txt13majK.Text).ToString());
                WpiszZnacznik("P_158", Pomocnicze.ObjectToInt(win.txt13czerwiecK.Text).ToString());
                WpiszZnacznik("P_159", Pomocnicze.ObjectToInt(win.txt13lipiecK.Text).ToString());
                WpiszZnacznik("P_160", Pomocnicze.ObjectToInt(win.txt13sierpienK.Text).ToString());
                WpiszZnacznik("P_161", Pomocnicze.ObjectToInt(win.txt13wrzesienK.Text).ToString());
                WpiszZnacznik("P_162", Pomocnicze.ObjectToInt(win.txt13pazdziernikK.Text).ToString());
                WpiszZnacznik("P_163", Pomocnicze.ObjectToInt(win.txt13listopadK.Text).ToString());
                WpiszZnacznik("P_164", Pomocnicze.ObjectToInt(win.txt13grudzienK.Text).ToString());

                // Row 14 starts at 69 + 96 = 165.
                WpiszZnacznik("P_165", Pomocnicze.ObjectToInt(win.txt14styczenK.Text).ToString());
                WpiszZnacznik("P_166", Pomocnicze.ObjectToInt(win.txt14lutyK.Text).ToString());
                WpiszZnacznik("P_167", Pomocnicze.ObjectToInt(win.txt14marzecK.Text).ToString());
                WpiszZnacznik("P_168", Pomocnicze.ObjectToInt(win.txt14kwiecienK.Text).ToString());
                WpiszZnacznik("P_169", Pomocnicze.ObjectToInt(win.txt14majK.Text).ToString());
                WpiszZnacznik("P_170", Pomocnicze.ObjectToInt(win.txt14czerwiecK.Text).ToString());
                WpiszZnacznik("P_171", Pomocnicze.ObjectToInt(win.txt14lipiecK.Text).ToString());
                WpiszZnacznik("P_172", Pomocnicze.ObjectToInt(win.txt14sierpienK.Text).ToString());
                WpiszZnacznik("P_173", Pomocnicze.ObjectToInt(win.txt14wrzesienK.Text).ToString());
                WpiszZnacznik("P_174", Pomocnicze.ObjectToInt(win.txt14pazdziernikK.Text).ToString());
                WpiszZnacznik("P_175", Pomocnicze.ObjectToInt(win.txt14listopadK.Text).ToString());
                WpiszZnacznik("P_176", Pomocnicze.ObjectToInt(win.txt14grudzienK.Text).ToString());

                // Row 15 starts at 69 + 108 = 177.
                WpiszZnacznik("P_177", Pomocnicze.ObjectToInt(win.txt15styczenK.Text).ToString());
                WpiszZnacznik("P_178", Pomocnicze.ObjectToInt(win.txt15lutyK.Text).ToString());
                WpiszZnacznik("P_179", Pomocnicze.ObjectToInt(win.txt15marzecK.Text).ToString());
                WpiszZnacznik("P_180", Pomocnicze.ObjectToInt(win.txt15kwiecienK.Text).ToString());
                WpiszZnacznik("P_181", Pomocnicze.ObjectToInt(win.txt15majK.Text).ToString());
                WpiszZnacznik("P_182", Pomocnicze.ObjectToInt(win.txt15czerwiecK.Text).ToString());
                WpiszZnacznik("P_183", Pomocnicze.ObjectToInt(win.txt15lipiecK.Text).ToString());
                WpiszZnacznik("P_184", Pomocnicze.ObjectToInt(win.txt15sierpienK.Text).ToString());
                WpiszZnacznik("P_185", Pomocnicze.ObjectToInt(win.txt15wrzesienK.Text).ToString());
                WpiszZnacznik("P_186", Pomocnicze.ObjectToInt(win.txt15pazdziernikK.Text).ToString());
                WpiszZnacznik("P_187", Pomocnicze.ObjectToInt(win.txt15listopadK.Text).ToString());
                WpiszZnacznik("P_188", Pomocnicze.ObjectToInt(win.txt15grudzienK.Text).ToString());

                // Row 16 starts at 69 + 120 = 189; its December is 189 + 11 = 200.
                WpiszZnacznik("P_189", Pomocnicze.ObjectToInt(win.txt16styczenK.Text).ToString());
                WpiszZnacznik("P_190", Pomocnicze.ObjectToInt(win.txt16lutyK.Text).ToString());
                WpiszZnacznik("P_191", Pomocnicze.ObjectToInt(win.txt16marzecK.Text).ToString());
                WpiszZnacznik("P_192", Pomocnicze.ObjectToInt(win.txt16kwiecienK.Text).ToString());
                WpiszZnacznik("P_193", Pomocnicze.ObjectToInt(win.txt16majK.Text).ToString());
                WpiszZnacznik("P_194", Pomocnicze.ObjectToInt(win.txt16czerwiecK.Text).ToString());
                WpiszZnacznik("P_195", Pomocnicze.ObjectToInt(win.txt16lipiecK.Text).ToString());
                WpiszZnacznik("P_196", Pomocnicze.ObjectToInt(win.txt16sierpienK.Text).ToString());
                WpiszZnacznik("P_197", Pomocnicze.ObjectToInt(win.txt16wrzesienK.Text).ToString());
                WpiszZnacznik("P_198", Pomocnicze.ObjectToInt(win.txt16pazdziernikK.Text).ToString());
                WpiszZnacznik("P_199", Pomocnicze.ObjectToInt(win.txt16listopadK.Text).ToString());
                WpiszZnacznik("P_200", Pomocnicze.ObjectToInt(win.txt16grudzienK.Text).ToString());
            }

            // Same correction step as the other forms; like the PIT-4R method, this one has no
            // attachment dialog.
            if ((bool)win.chbKorekta.IsChecked)     //czy jest korekta
            {
                WindowKorektaPIT winKorPIT = new WindowKorektaPIT();
                winKorPIT.ShowDialog();
                if (winKorPIT.save)
                {
                    WpiszZnacznik("CelZlozenia", "2");
                    WpiszZnacznik("Zalacznik_ORD-ZU", "PozycjeSzczegolowe", "P_13", winKorPIT.txtPowodKorekty.Text, "");

                }
            }
            else
            {
                // Without a correction, both the ORD-ZU element and its Zalaczniki container are
                // removed.
                UsunZnacznik("Zalacznik_ORD-ZU");
                UsunZnacznik("Zalaczniki");
            }

            //default nazwa pliku            
            defaultNazwa = "PIT8AR";

            oki = ZweryfikujSchemat();
            return oki;
        }
        
        /// <summary>
        /// Order matters: WczytajSchemat creates the XmlDocument and attaches the compiled schema,
        /// and WczytajDokument then loads the template into that same object. Reversed, the load
        /// would run on a null or previous document. firma selects the _onf template variant.
        /// </summary>
        private bool PrzygotujXMLDoc(bool firma, int rok)
        {
            // A false from either step has already shown its own message, so callers pass it on
            // without another.
            if (!WczytajSchemat(rok))
                return false;
            // Runs only after WczytajSchemat succeeded, so the template is loaded into the
            // document object that step has just created.
            if (!WczytajDokument(firma, rok))
                return false;

            return true;
        }

        /// <summary>
        /// Writes Wartosc into the first element named TagName anywhere in the document, in
        /// document order, and returns false (ignored by every caller) when there is none. Because
        /// the search is document-wide, a name that also occurs in Podmiot2 or in an attachment
        /// only works here if the wanted element comes first. Commas become dots in every value,
        /// names and addresses included, e.g. "1234,56" becomes "1234.56".
        /// </summary>
        private bool WpiszZnacznik(string TagName, string Wartosc)
        {
            // The replacement runs before the lookup, so it applies to every value passed in; a
            // null Wartosc throws here.
            Wartosc = Wartosc.Replace(",", ".");
            // GetElementsByTagName compares the element's qualified name, so TagName must match
            // the template's spelling, and any prefix, exactly.
            XmlNodeList nodes = DokumentXML.GetElementsByTagName(TagName);
            if (nodes.Count <= 0)
                return false;

            // The text goes into the element's last child, which in the template is its
            // placeholder text node. An element with no children has a null LastChild and this
            // throws. An element that holds child elements gets the text in its last child element
            // instead of in itself.
            nodes[0].LastChild.InnerText = Wartosc;

            return true;
        }
        /// <summary>
        /// Finds the first ParentName element that has a direct child named NodeName, then that
        /// child's first direct child named TagName, and writes Wartosc there. Only direct children
        /// count at the two lower levels, so the path must match the template exactly; ParentName
        /// itself may sit at any depth. Returns false when any step finds nothing, and every caller
        /// ignores that result, so a misspelt path leaves the template value in place without a
        /// sign. With RenameTag set, the element is renamed after the write by rewriting its
        /// parent's markup.
        /// </summary>
        private bool WpiszZnacznik(string ParentName, string NodeName, string TagName, string Wartosc, string RenameTag = "")
        {
            // Same comma-to-dot step as the short form; a null Wartosc throws here too.
            Wartosc = Wartosc.Replace(",", ".");
            // ParentName may sit at any depth, since GetElementsByTagName searches every
            // descendant of the document.
            XmlNodeList ParentNode = DokumentXML.GetElementsByTagName(ParentName);
            if (ParentNode.Count <= 0)
                return false;

            // pi and nj stay -1 until a match and are set together, so the loop ends as soon as
            // one candidate matches.
            int i = 0, pi = -1;
            int j = 0, nj = -1;
            // Stops at the first ParentName that holds a NodeName child; later ParentName elements
            // are never searched once one matches.
            while (i < ParentNode.Count && (pi == -1 && nj == -1))
            {
                // j restarts for each ParentName candidate; only its direct children are compared,
                // by Name.
                j = 0;
                while (j < ParentNode[i].ChildNodes.Count && ParentNode[i].ChildNodes[j].Name != NodeName) j++;
                // j below Count means the inner scan stopped on a NodeName child; otherwise the
                // next candidate is tried.
                if (j < ParentNode[i].ChildNodes.Count)
                {
                    nj = j;
                    pi = i;
                }
                else i++;
            }

            // i reaches Count only when no ParentName had a NodeName child; after a match it stays
            // below Count.
            if (i == ParentNode.Count)
                return false;

            // Only the first NodeName child of the matched parent is searched; a second child of
            // that name under the same parent is never reached.
            XmlNodeList NodeList = ParentNode[pi].ChildNodes[nj].ChildNodes;

            j = 0;
            while (j < NodeList.Count && NodeList[j].Name != TagName) j++;

            // A missing TagName under that child returns false even if a later ParentName has a
            // full path, because the search does not go back to later candidates.
            if (j == NodeList.Count)
                return false;

            // The value is written before the rename so the re-parsed element keeps it.
            NodeList[j].InnerText = Wartosc;

            // The rename rewrites the parent's markup as text and re-parses it, so every child of
            // the parent becomes a new node and NodeList no longer refers to the document. The
            // replacement acts on every place TagName appears in that markup.
            if (RenameTag.Length > 0)
                NodeList[j].ParentNode.InnerXml = NodeList[j].ParentNode.InnerXml.Replace(TagName, RenameTag);            

            return true;
        }

        /// <summary>
        /// Removes every element named TagName in the whole document, attachments included.
        /// GetElementsByTagName returns a live list that shrinks as nodes are removed, so the loop
        /// runs from the end; going forward would skip matches. An absent name leaves the document
        /// unchanged.
        /// </summary>
        private void UsunZnacznik(string TagName)
        {
            // Each match is removed from its own parent, so elements at different depths are
            // handled alike.
            XmlNodeList nodes = DokumentXML.GetElementsByTagName(TagName);
            for (int i = nodes.Count - 1; i >= 0; i--)
                nodes[i].ParentNode.RemoveChild(nodes[i]);
        }
        /// <summary>
        /// Like the one-argument form, but removes only the matches whose parent's parent is named
        /// ParentParent. Passing "Deklaracja" removes the declaration's position and keeps the
        /// attachment position of the same number, which sits under PozycjeSzczegolowe inside
        /// Zalacznik_PIT-R.
        /// </summary>
        private void UsunZnacznik(string TagName, string ParentParent)
        {
            // The list is live here as well, so the loop runs backwards for the same reason as in
            // the one-argument form.
            XmlNodeList nodes = DokumentXML.GetElementsByTagName(TagName);
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                // Each match needs a grandparent: the root element's parent is the document, whose
                // ParentNode is null, so a TagName matching the root element would throw here.
                if (nodes[i].ParentNode.ParentNode.Name == ParentParent)
                    nodes[i].ParentNode.RemoveChild(nodes[i]);
            }
                
        }

        /// <summary>
        /// Only 2014 selects the 2014 schemas; every other year, earlier or later, gets the 2015
        /// files.
        /// </summary>
        private bool WczytajSchemat(int rok = 2015)
        {
            // rok defaults to 2015 only when called without an argument; PrzygotujXMLDoc always
            // passes the caller's year.
            switch (rok)
            {
                case 2014:
                    return WczytajSchematZa2014();                    
                case 2015:
                default:
                    return WczytajSchematZa2015();
            }
            
        }
        /// <summary>
        /// Each form's schema sits in the Schemas subfolder of a fixed folder under the common
        /// application-data folder. ePIT12 stops with a message. Any other unlisted type leaves
        /// sciezka empty, so XmlReader.Create throws and the catch reports it.
        /// </summary>
        private bool WczytajSchematZa2015()
        {
            string sciezka = "";
            // CommonApplicationData is a machine-wide folder, so all users of the computer share
            // one set of schema and template files.
            string ProgramData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            // Two fixed folder names follow; the Schemas folder under them holds both the XSD
            // files and the XML templates.
            ProgramData = System.IO.Path.Combine(ProgramData, "Fennonor");
            ProgramData = System.IO.Path.Combine(ProgramData, "Midas");
            // Only the form type picks the file here; the year has already chosen this method.
            switch (TypFormularza)
            {
                case TypPit.ePIT11:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-11(23)_v1-0E.xsd");
                    break;
                // ePIT12 returns before a new XmlDocument is made, so DokumentXML still holds
                // whatever an earlier load left.
                case TypPit.ePIT12:
                    System.Windows.MessageBox.Show("PIT 12 nie jest obsługiwany");
                    return false;
                case TypPit.ePIT40:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-40(22)_v1-0E.xsd");
                    break;
                case TypPit.ePIT4R:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(6)_v1-0E.xsd");
                    break;
                case TypPit.ePIT8AR:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(6)_v1-0E.xsd");
                    break;
            }

            try
            {
                // ConformanceLevel.Document makes the reader require a well-formed document with a
                // single root.
                XmlReaderSettings dmlSettings = new XmlReaderSettings();
                dmlSettings.ConformanceLevel = ConformanceLevel.Document;
                XmlReader DtdReader = XmlReader.Create(sciezka, dmlSettings);
                // With a null handler, XmlSchema.Read throws on schema errors. The catch turns any
                // failure, including a missing file, into a message and false.
                SchematXML = XmlSchema.Read(DtdReader, null);

                // A new XmlDocument is created on every schema load, so nothing from a previously
                // generated form survives. The template is loaded into this object afterwards and
                // keeps this schema set. Compiling here makes schema errors show up while loading
                // rather than at validation.
                DokumentXML = new XmlDocument();
                // The schema goes into the new document's own set, so later validation checks
                // against this schema alone.
                DokumentXML.Schemas.Add(SchematXML);
                DokumentXML.Schemas.Compile();
            }
            catch (Exception ex)
            {
                // ex.Message is appended as is, so the user sees the reader's or schema compiler's
                // own wording.
                System.Windows.MessageBox.Show("Błąd przy wczytywaniu schematu PIT (xsd): " + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same steps as WczytajSchematZa2015 with the earlier file names. The PIT-11 schema name
        /// here spells "_v1_0E" where its templates and the other schemas use "_v1-0E", so the file
        /// on disk must carry exactly this name.
        /// </summary>
        private bool WczytajSchematZa2014()
        {
            string sciezka = "";
            string ProgramData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            ProgramData = System.IO.Path.Combine(ProgramData, "Fennonor");
            ProgramData = System.IO.Path.Combine(ProgramData, "Midas");
            switch (TypFormularza)
            {
                case TypPit.ePIT11:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-11(21)_v1_0E.xsd"); 
                    break;
                case TypPit.ePIT12:
                    System.Windows.MessageBox.Show("PIT 12 nie jest obsługiwany");
                    return false;
                case TypPit.ePIT40:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-40(20)_v1-0E.xsd");
                    break;
                case TypPit.ePIT4R:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(5)_v1-0E.xsd");
                    break;
                case TypPit.ePIT8AR:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(4)_v1-0E.xsd");
                    break;
            }

            try
            {
                XmlReaderSettings dmlSettings = new XmlReaderSettings();
                dmlSettings.ConformanceLevel = ConformanceLevel.Document;
                XmlReader DtdReader = XmlReader.Create(sciezka, dmlSettings);
                // Read with a null handler throws on a malformed schema, and the catch below
                // reports it as for the later files.
                SchematXML = XmlSchema.Read(DtdReader, null);

                // A new XmlDocument on each load, as in the later-year method; WczytajDokument2014
                // then loads the template into it.
                DokumentXML = new XmlDocument();
                DokumentXML.Schemas.Add(SchematXML);
                DokumentXML.Schemas.Compile();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Błąd przy wczytywaniu schematu PIT (xsd): " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the whole document passes the compiled schema and false after one
        /// message otherwise. Any exception here, not only a schema violation, ends in the same
        /// message and false.
        /// </summary>
        private bool ZweryfikujSchemat()
        {
            try
            {
                // With a null handler Validate throws at the first schema violation, so the user
                // sees only that one error. It checks against the Schemas set filled in
                // WczytajSchematZa2014 or WczytajSchematZa2015.
                DokumentXML.Validate(null);

            }
            catch (Exception ex)
            {
                // The message combines a fixed sentence with the exception text through
                // ParseErrorMessage.
                System.Windows.MessageBox.Show(ParseErrorMessage(ex));

                return false;
            }
            return true;
        }

        /// <summary>
        /// Same year rule as WczytajSchemat: 2014 gives the 2014 templates and any other year the
        /// 2015 ones. A schema and a template from different years would not match, so both
        /// switches must stay in step.
        /// </summary>
        private bool WczytajDokument(bool firma, int rok)
        {
            // PrzygotujXMLDoc passes the same rok to this switch and to WczytajSchemat, so both
            // always pick files of one year.
            switch (rok)
            {
                case 2014:
                    return WczytajDokument2014(firma);
                case 2015:
                default:
                    return WczytajDokument2015(firma);
            }            
        }
        /// <summary>
        /// firma selects the _onf variant of each template. ePIT12 and unlisted types end as in
        /// WczytajSchematZa2015: a message, or a failed Load on an empty path that the catch
        /// reports.
        /// </summary>
        private bool WczytajDokument2015(bool firma)
        {
            string sciezka = "";
            string ProgramData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            ProgramData = System.IO.Path.Combine(ProgramData, "Fennonor");
            ProgramData = System.IO.Path.Combine(ProgramData, "Midas");
            switch (TypFormularza)
            {
                case TypPit.ePIT11:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    // firma true loads the _onf variant, e.g. a PIT-11 for a non-natural-person
                    // payer loads "PIT-11(23)_v1-0E_onf.xml" from the same folder as the schema.
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-11(23)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-11(23)_v1-0E.xml");
                    break;
                // ePIT12 never reaches this point through PrzygotujXMLDoc, because the schema step
                // already returned false for it.
                case TypPit.ePIT12:
                    System.Windows.MessageBox.Show("PIT 12 nie jest obsługiwany");
                    return false; ;
                case TypPit.ePIT40:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-40(22)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-40(22)_v1-0E.xml");
                    break;
                case TypPit.ePIT4R:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(6)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(6)_v1-0E.xml");
                    break;
                case TypPit.ePIT8AR:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(6)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(6)_v1-0E.xml");
                    break;
            }

            try
            {
                // A null resolver keeps Load from fetching external DTDs or entities that the
                // template refers to. Load replaces the document's nodes but keeps the Schemas set
                // attached in WczytajSchemat, which is why the schema must be loaded first.
                DokumentXML.XmlResolver = null;
                // Load throws for an empty or missing path and for malformed XML; the catch
                // reports each as a template error.
                DokumentXML.Load(sciezka);
                DokumentXML.CreateXmlDeclaration("1.0", "utf-8", "yes");
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Błąd przy wczytywaniu wzoru PIT (xml): " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps as WczytajDokument2015 with the earlier template names; it too loads into the
        /// DokumentXML created by the schema step and keeps that step's schema set.
        /// </summary>
        private bool WczytajDokument2014(bool firma)
        {
            string sciezka = "";
            string ProgramData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            ProgramData = System.IO.Path.Combine(ProgramData, "Fennonor");
            ProgramData = System.IO.Path.Combine(ProgramData, "Midas");
            switch (TypFormularza)
            {
                case TypPit.ePIT11:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-11(21)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-11(21)_v1-0E.xml");
                    break;
                case TypPit.ePIT12:
                    System.Windows.MessageBox.Show("PIT 12 nie jest obsługiwany");
                    return false; ;
                case TypPit.ePIT40:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-40(20)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-40(20)_v1-0E.xml");
                    break;
                case TypPit.ePIT4R:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(5)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-4R(5)_v1-0E.xml");
                    break;
                case TypPit.ePIT8AR:
                    sciezka = System.IO.Path.Combine(ProgramData, "Schemas");
                    if (firma)
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(4)_v1-0E_onf.xml");
                    else
                        sciezka = System.IO.Path.Combine(sciezka, "PIT-8AR(4)_v1-0E.xml");
                    break;
            }

            try
            {
                // A null resolver here too, so loading the template fetches nothing external.
                DokumentXML.XmlResolver = null;
                DokumentXML.Load(sciezka);
                DokumentXML.CreateXmlDeclaration("1.0", "utf-8", "yes");
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Błąd przy wczytywaniu wzoru PIT (xml): " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes DokumentXML as it stands, validated or not; callers decide whether the last
        /// GenerujXML_ result allows saving. Cancelling the dialog returns without writing.
        /// DefaultExt with AddExtension adds ".xml" when the chosen name has no extension. Errors
        /// are shown in a message box, not thrown.
        /// </summary>
        public void ZapiszPlikXMLNaDysk()
        {
            try
            {
                // Configure save file dialog box                
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "Wybierz miejsce zapisu pliku PIT";
                dlg.DefaultExt = "xml";
                dlg.AddExtension = true;
                // defaultNazwa holds the name set by the last generator run that reached its
                // assignment, whether or not validation then passed.
                dlg.FileName = defaultNazwa;// Default file name
                // The first entry, XML files, is the one selected when the dialog opens; the
                // second allows any extension.
                dlg.Filter = ("Pliki XML (*.xml)|*.xml|Wszystkie pliki(*.*)|*.*"); // Filter files by extension

                // Show save file dialog box
                if (dlg.ShowDialog() != true)
                    return;

                // XmlWriter.Create on a path creates or overwrites the file, with default settings
                // writing UTF-8; the using block flushes and closes it before the method returns.
                using (XmlWriter wri = XmlWriter.Create(dlg.FileName))
                {
                    // Save writes the document as it stands, including any template placeholders
                    // that no step above wrote or removed.
                    DokumentXML.Save(wri);
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("Błąd przy zapisie pliku xml na dysk: " + ex.Message);
                return;
            }
        }


        /// <summary>
        /// Prefixes the exception text with a fixed sentence for the user; only validation failures
        /// pass through here.
        /// </summary>
        private string ParseErrorMessage(Exception ex)
        {
            // The fixed sentence comes first and the exception text follows after a space.
            string s = "Wystąpił błąd podczas sprawdzania poprawności danych. " + ex.Message;
            return s;

        }
    }    
}
