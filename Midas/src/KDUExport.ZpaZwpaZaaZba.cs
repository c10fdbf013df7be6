/*
 * Writes payer registration forms as KEDU XML files: ZPA (registration, change or correction),
 * ZWPA (deregistration or its correction), ZAA (address) and ZBA (bank account). Each private
 * writer opens an XmlWriter on the path in the form's nazwa field. It writes the KEDU root and
 * header as raw text, then the form element with its numbered parts in fixed order, then a raw
 * closing </KEDU>. The public ExportZPA and ExportZWPA overloads build a ZPA or ZWPA object from
 * the ribbon panel's values and hand it to the matching private writer, passing its int result
 * through. ZPA and ZWPA return 0 on success or 3 when a payer that is not a natural person has an
 * empty nazwaSkrocona; ZAA and ZBA return whatever ZapiszCzescII returns.
 */
namespace Midas
{
    public partial class KDUExport
    {
        /// <summary>
        /// Writes daneZPA to the file daneZPA.nazwa as a ZUSZPA form with parts I–V and VIII always
        /// present and VI and VII only when their flags are set. Elements come out in the order of
        /// the calls, so moving a block changes the document order.
        /// </summary>
        private int ExportZPA(ZPA daneZPA)
        {
            // Stays 0 unless part II stops the export with 3.
            int wynik = 0;
            System.Xml.XmlWriterSettings xset = new System.Xml.XmlWriterSettings();
            xset.Indent = true;
            xset.NewLineOnAttributes = false;
            // The using block disposes the writer on every exit, including the early return in
            // part II, so the file handle is released even when the form is left unfinished.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(daneZPA.nazwa, xset))
            {
                // The root and header go out through WriteRaw, so the writer does not track the
                // KEDU element. The default namespace declared in this text therefore covers the
                // ZUSZPA subtree, because WriteStartElement with no namespace adds no xmlns of its
                // own.
                string naglowek1 = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                writer.WriteRaw(naglowek1);
                string naglowek2 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                // The header's wersja is the executing assembly's four-part version, written as
                // its ToString form, such as 1.0.0.0.
                string naglowek3 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek4 = "</wersja></program><data_utworzenia_KEDU>";
                // The header's creation date is the local date at export time in yyyy-MM-dd form,
                // not any date taken from the form.
                string naglowek5 = System.DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek6 = "</data_utworzenia_KEDU></naglowek.KEDU>";
                writer.WriteRaw(naglowek2);
                writer.WriteRaw(naglowek3);
                writer.WriteRaw(naglowek4);
                writer.WriteRaw(naglowek5);
                writer.WriteRaw(naglowek6);
                // Every WriteStartElement from here on has a matching WriteEndElement. The final
                // one closes ZUSZPA, and the raw </KEDU> closes the root the writer never saw.
                writer.WriteStartElement("ZUSZPA");
                writer.WriteStartElement("I");
                writer.WriteStartElement("p1");
                if (daneZPA.zgloszenie == true)
                {
                    writer.WriteString("true");
                }
                else
                {
                    writer.WriteString("false");
                }
                writer.WriteEndElement();
                // p2 appears only for a change or correction and carries korektaZmiana as stored.
                // For example, rodzajZmiany 2 from the panel gives p1 false and p2 2.
                if (daneZPA.zgloszenie == false)
                {                    
                    writer.WriteStartElement("p2");
                    writer.WriteString(daneZPA.korektaZmiana);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("II");
                // The length is tested on the kodbezkreski form, the value written, so a NIP
                // stored with dashes is written too.
                if (Pomocnicze.kodbezkreski(daneZPA.f.nIP).Length == 10)
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.nIP));
                    writer.WriteEndElement();
                }
                // For a natural person, part II takes the REGON from osFizycznaREGON and adds p3,
                // the names p6 to p8, and p9. Otherwise it uses rEGON for p2 and the short name
                // for p6.
                if (daneZPA.f.czyOsobaFizyczna)
                {
                    // The REGON is written only when its kodbezkreski form has 9 or 14 characters;
                    // any other length drops p2 without an error.
                    if (Pomocnicze.kodbezkreski(daneZPA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneZPA.f.osFizycznaREGON).Length == 14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.osFizycznaREGON));
                        writer.WriteEndElement();
                    }
                    // The same 11-character test on rEGON guards both p3 here and p9 below, so the
                    // two appear or are absent together.
                    if (Pomocnicze.kodbezkreski(daneZPA.f.rEGON).Length == 11)
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // Each name is written through kodbezkreski, as the numbers are, and only when
                    // its stored form is non-empty.
                    if (daneZPA.f.osFizycznaNazwa.Length > 0)
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.osFizycznaNazwa));
                        writer.WriteEndElement();
                    }
                    if (daneZPA.f.nazwaSkrocona.Length > 0)
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.nazwaSkrocona));
                        writer.WriteEndElement();
                    }
                    if (daneZPA.f.nazwa.Length > 0)
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.nazwa));
                        writer.WriteEndElement();
                    }
                    // zPESELnaUR receives the stored rEGON, while the length test above uses its
                    // kodbezkreski form.
                    if (Pomocnicze.kodbezkreski(daneZPA.f.rEGON).Length == 11)
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(Pomocnicze.zPESELnaUR(daneZPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                }
                else
                {
                    // Outside the natural-person case, the REGON takes the same 9-or-14 test but
                    // comes from rEGON.
                    if (Pomocnicze.kodbezkreski(daneZPA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneZPA.f.rEGON).Length == 14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    if (daneZPA.f.nazwaSkrocona == "")
                    {
                        wynik = 3;
                        writer.Close();
                        return wynik;
                    }
                    // Unlike the natural-person names, this short name is written as stored,
                    // without kodbezkreski.
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneZPA.f.nazwaSkrocona);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("III");
                // Part III p1 is optional. p2, p3, p5 and p9 are always written, and p4 and p6 to
                // p8 depend on the flags.
                if (daneZPA.III_01 != "")
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(daneZPA.III_01);
                    writer.WriteEndElement();
                }
                // bool.ToString gives True or False, and ToLower turns that into the lowercase
                // true or false that the other boolean elements use.
                writer.WriteStartElement("p2");
                writer.WriteString(daneZPA.III_02.ToString().ToLower());
                writer.WriteEndElement();
                writer.WriteStartElement("p3");
                writer.WriteString(daneZPA.III_03.ToString().ToLower());
                writer.WriteEndElement();
                // The founding body (p4) is written when the payer is a budget unit, a budget
                // establishment, or both.
                if (daneZPA.III_02 == true || daneZPA.III_03 == true)
                {
                    writer.WriteStartElement("p4");
                    writer.WriteString(daneZPA.III_04);
                    writer.WriteEndElement();
                }                
                writer.WriteStartElement("p5");
                writer.WriteString(daneZPA.III_05.ToString().ToLower());
                writer.WriteEndElement();
                // The registry date, body and entry number are written only with III_05 set. A
                // dataWpisu passed to the public overload is otherwise ignored.
                if (daneZPA.III_05 == true)
                {
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneZPA.III_06.ToString("yyyy-MM-dd"));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p7");
                    writer.WriteString(daneZPA.III_07);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p8");
                    writer.WriteString(daneZPA.III_08);
                    writer.WriteEndElement(); 
                }
                // p9 is always the local date at export time, like the header date.
                writer.WriteStartElement("p9");
                writer.WriteString(System.DateTime.Now.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("IV");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZPA.IV_01);
                writer.WriteEndElement();
                // Part IV p2 is always written as false, whatever the form holds.
                string tmpB = "false";
                writer.WriteStartElement("p2");
                writer.WriteString(tmpB);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("V");
                // The V_01 test is made on the kodbezkreski form, so a value that kodbezkreski
                // reduces to empty is left out as well. The other address fields are tested as
                // stored.
                if (Pomocnicze.kodbezkreski(daneZPA.V_01) != "")
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.V_01));
                    writer.WriteEndElement();
                }
                if (daneZPA.V_02 != "")
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString(daneZPA.V_02);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_03 != "")
                {
                    writer.WriteStartElement("p3");
                    writer.WriteString(daneZPA.V_03);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_04 != "")
                {
                    writer.WriteStartElement("p4");
                    writer.WriteString(daneZPA.V_04);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_05 != "")
                {
                    writer.WriteStartElement("p5");
                    writer.WriteString(daneZPA.V_05);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_06 != "")
                {
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneZPA.V_06);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_07 != "")
                {
                    writer.WriteStartElement("p7");
                    writer.WriteString(daneZPA.V_07);
                    writer.WriteEndElement();
                }
                if (daneZPA.V_08 != "")
                {
                    writer.WriteStartElement("p8");
                    writer.WriteString(daneZPA.V_08);
                    writer.WriteEndElement();
                }
                // p9 is written even when email is empty, which produces an empty element.
                writer.WriteStartElement("p9");
                writer.WriteString(daneZPA.f.email);
                writer.WriteEndElement();
                // p10 states whether part VI follows, and the check below uses the same czyVI
                // flag, so the flag and the section always agree.
                writer.WriteStartElement("p10");
                writer.WriteString(daneZPA.czyVI.ToString().ToLower());
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Part VI repeats the pattern of part V: p1 is tested in its kodbezkreski form, p2
                // to p9 only when non-empty, and p10 always carries the email.
                if (daneZPA.czyVI == true)
                {
                    writer.WriteStartElement("VI");
                    if (Pomocnicze.kodbezkreski(daneZPA.VI_01) != "")
                    {
                        writer.WriteStartElement("p1");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZPA.VI_01));
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_02 != "")
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(daneZPA.VI_02);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_03 != "")
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(daneZPA.VI_03);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_04 != "")
                    {
                        writer.WriteStartElement("p4");
                        writer.WriteString(daneZPA.VI_04);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_05 != "")
                    {
                        writer.WriteStartElement("p5");
                        writer.WriteString(daneZPA.VI_05);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_06 != "")
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(daneZPA.VI_06);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_07 != "")
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(daneZPA.VI_07);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_08 != "")
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(daneZPA.VI_08);
                        writer.WriteEndElement();
                    }
                    if (daneZPA.VI_09 != "")
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(daneZPA.VI_09);
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("p10");
                    writer.WriteString(daneZPA.f.email);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // With czyVII set, all three fields of part VII are written even when empty.
                if (daneZPA.czyVII == true)
                {
                    writer.WriteStartElement("VII");
                    writer.WriteStartElement("p1");
                    writer.WriteString(daneZPA.VII_01);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p2");
                    writer.WriteString(daneZPA.VII_02);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    writer.WriteString(daneZPA.VII_03);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                // Part VIII p1 is DataZKtorejRaport in yyyy-MM-dd form.
                writer.WriteStartElement("VIII");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZPA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                // This WriteEndElement closes ZUSZPA. The root has to be closed raw because it was
                // opened raw.
                writer.WriteEndElement();
                writer.WriteRaw("</KEDU>");
                writer.Close();
            }            
            return wynik;
        }
        /// <summary>
        /// Writes daneZWPA as a ZUSZWPA form with the same raw header, part II written as in
        /// ExportZPA, then parts III and IV. It returns 0, or 3 for an empty short name of a payer
        /// that is not a natural person.
        /// </summary>
        private int ExportZWPA(ZWPA daneZWPA)
        {
            int wynik = 0;
            System.Xml.XmlWriterSettings xset = new System.Xml.XmlWriterSettings();
            xset.Indent = true;
            xset.NewLineOnAttributes = false;
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(daneZWPA.nazwa, xset))
            {
                string naglowek1 = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                writer.WriteRaw(naglowek1);
                string naglowek2 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek3 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek4 = "</wersja></program><data_utworzenia_KEDU>";
                string naglowek5 = System.DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek6 = "</data_utworzenia_KEDU></naglowek.KEDU>";
                writer.WriteRaw(naglowek2);
                writer.WriteRaw(naglowek3);
                writer.WriteRaw(naglowek4);
                writer.WriteRaw(naglowek5);
                writer.WriteRaw(naglowek6);
                writer.WriteStartElement("ZUSZWPA");
                writer.WriteStartElement("I");
                writer.WriteStartElement("p1");
                if (daneZWPA.wyrejestrowanie == true)
                {
                    writer.WriteString("true");
                }
                else
                {
                    writer.WriteString("false");
                }
                writer.WriteEndElement();
                // For a correction, p1 is false and p2 is the constant true. For example,
                // przyczyna 1 from the panel gives wyrejestrowanie false and so both elements.
                if (daneZWPA.wyrejestrowanie == false)
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString("true");
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteStartElement("II");
                // Part II repeats the ZPA logic element for element. A change in one copy is not
                // seen by the other.
                if (Pomocnicze.kodbezkreski(daneZWPA.f.nIP).Length == 10)
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.nIP));
                    writer.WriteEndElement();
                }
                if (daneZWPA.f.czyOsobaFizyczna)
                {
                    if (Pomocnicze.kodbezkreski(daneZWPA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneZWPA.f.osFizycznaREGON).Length == 14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.osFizycznaREGON));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneZWPA.f.rEGON).Length == 11)
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    if (daneZWPA.f.osFizycznaNazwa.Length > 0)
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.osFizycznaNazwa));
                        writer.WriteEndElement();
                    }
                    if (daneZWPA.f.nazwaSkrocona.Length > 0)
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.nazwaSkrocona));
                        writer.WriteEndElement();
                    }
                    if (daneZWPA.f.nazwa.Length > 0)
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.nazwa));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneZWPA.f.rEGON).Length == 11)
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(Pomocnicze.zPESELnaUR(daneZWPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                }
                else
                {
                    if (Pomocnicze.kodbezkreski(daneZWPA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneZWPA.f.rEGON).Length == 14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneZWPA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // As in ExportZPA, 3 is returned with the document left open after part II's
                    // p2.
                    if (daneZWPA.f.nazwaSkrocona =="")
                    {
                        wynik = 3;
                        writer.Close();
                        return wynik;
                    }
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneZWPA.f.nazwaSkrocona);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                // Part III always carries the reason code III_01 and the date III_02, even when
                // the code is empty.
                writer.WriteStartElement("III");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZWPA.III_01);
                writer.WriteEndElement();
                writer.WriteStartElement("p2");
                writer.WriteString(daneZWPA.III_02.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                // Part IV p1 is the report date, DataZKtorejRaport.
                writer.WriteStartElement("IV");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZWPA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteRaw("</KEDU>");
                writer.Close();
            }
            return wynik;
        }

        /// <summary>
        /// The ZPA of the ribbon panel, given as a parameter list: the form is filled from the
        /// company (WypelnijZPA) and the panel's choices, then written by ExportZPA(ZPA).
        /// rodzajZmiany is the position in the registration list: 0 a registration, 1 a change,
        /// 2 a correction (written as I p2); no choice counts as a registration.
        /// </summary>
        public int ExportZPA(string nazwa, Firma F, int rodzajZmiany, bool czyJednostkaBudzetowa, bool czyZakladBudzetowy,
            bool czyWpisDoEwidencji, string organZalozycielski, string organEwidencyjny, System.DateTime dataWpisu, string nrWpisu)
        {
            // Clear runs before nazwa and f are set, and WypelnijZPA runs after, so the fill works
            // from the given company.
            ZPA daneZPA = new ZPA();
            daneZPA.Clear();
            daneZPA.nazwa = nazwa;
            daneZPA.f = F;
            daneZPA.WypelnijZPA();
            // Only positive values mark a change or correction. Zero or a negative value leaves
            // zgloszenie as Clear and WypelnijZPA set it.
            if (rodzajZmiany > 0)
            {
                daneZPA.zgloszenie = false;
                daneZPA.korektaZmiana = rodzajZmiany.ToString();
            }
            // These panel values are assigned after WypelnijZPA, so they replace anything it put
            // into the same fields.
            daneZPA.III_02 = czyJednostkaBudzetowa;
            daneZPA.III_03 = czyZakladBudzetowy;
            daneZPA.III_04 = organZalozycielski;
            daneZPA.III_05 = czyWpisDoEwidencji;
            daneZPA.III_06 = dataWpisu;
            daneZPA.III_07 = organEwidencyjny;
            daneZPA.III_08 = nrWpisu;
            return ExportZPA(daneZPA);
        }

        /// <summary>
        /// The ZWPA of the ribbon panel, given as a parameter list and written by ExportZWPA(ZWPA).
        /// przyczyna is the position in the deregistration list: 1 is a correction, anything else
        /// a deregistration. data is the deregistration date and the report date.
        /// </summary>
        public int ExportZWPA(string nazwa, Firma F, System.DateTime data, int przyczyna, string kodPrzyczyny)
        {
            // Here the panel values are set before WypelnijZWPA runs, so the fill sees them, which
            // is the reverse of the ZPA overload's order.
            ZWPA daneZWPA = new ZWPA();
            daneZWPA.Clear();
            daneZWPA.nazwa = nazwa;
            daneZWPA.f = F;
            // Any przyczyna other than 1 counts as a deregistration, including 0 and negative
            // values.
            daneZWPA.wyrejestrowanie = (przyczyna != 1);
            daneZWPA.III_01 = kodPrzyczyny;
            daneZWPA.DataZKtorejRaport = data;
            daneZWPA.WypelnijZWPA();
            return ExportZWPA(daneZWPA);
        }

        /// <summary>
        /// Writes the ZAA form (the payer's address) from daneZAA.III, in the element layout of the
        /// parameter-list ExportZAA: II, III with the kind of change and the address, and IX with
        /// the report date. Returns 0, or 1 / 3 from part II.
        /// </summary>
        private int ExportZAA(ZAA daneZAA)
        {
            int wynik = 0;
            System.Xml.XmlWriterSettings xset = new System.Xml.XmlWriterSettings();
            xset.Indent = true;
            xset.NewLineOnAttributes = false;
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(daneZAA.nazwa, xset))
            {
                string naglowek1 = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                writer.WriteRaw(naglowek1);
                string naglowek2 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek3 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek4 = "</wersja></program><data_utworzenia_KEDU>";
                string naglowek5 = System.DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek6 = "</data_utworzenia_KEDU></naglowek.KEDU>";
                writer.WriteRaw(naglowek2);
                writer.WriteRaw(naglowek3);
                writer.WriteRaw(naglowek4);
                writer.WriteRaw(naglowek5);
                writer.WriteRaw(naglowek6);
                writer.WriteStartElement("ZUSZAA");
                // ZapiszCzescII writes part II for the company. On a non-zero result, the method
                // returns at once, before parts III and IX, and the using block disposes the
                // writer.
                wynik = ZapiszCzescII(writer, daneZAA.f);
                if (wynik != 0)
                {
                    return wynik;
                }
                writer.WriteStartElement("III");
                writer.WriteStartElement("p1");
                // WriteValue converts III_1 according to its runtime type, whereas the other
                // elements are written with WriteString.
                writer.WriteValue(daneZAA.III.III_1);
                writer.WriteEndElement();
                // As in the parameter-list ExportZAA: the postal code only with five characters,
                // the other parts only when filled.
                if (Pomocnicze.kodbezkreski(daneZAA.III.III_2).Length == 5)
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneZAA.III.III_2));
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_3 != "")
                {
                    writer.WriteStartElement("p3");
                    writer.WriteString(daneZAA.III.III_3);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_4 != "")
                {
                    writer.WriteStartElement("p4");
                    writer.WriteString(daneZAA.III.III_4);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_5 != "")
                {
                    writer.WriteStartElement("p5");
                    writer.WriteString(daneZAA.III.III_5);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_6 != "")
                {
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneZAA.III.III_6);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_7 != "")
                {
                    writer.WriteStartElement("p7");
                    writer.WriteString(daneZAA.III.III_7);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_8 != "")
                {
                    writer.WriteStartElement("p8");
                    writer.WriteString(daneZAA.III.III_8);
                    writer.WriteEndElement();
                }
                if (daneZAA.III.III_9 != "")
                {
                    writer.WriteStartElement("p9");
                    writer.WriteString(daneZAA.III.III_9);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                // IX p1 is the date of the form's date field, DataZKtorejRaport.
                writer.WriteStartElement("IX");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZAA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteRaw("</KEDU>");
                writer.Close();
            }
            return wynik;
        }

        /// <summary>
        /// Writes the ZBA form (the payer's bank account) from daneZBA, in the element layout of
        /// the parameter-list ExportZBA: II, III with the kind of change and the account, and IX
        /// with the report date. Returns 0, or 1 / 3 from part II.
        /// </summary>
        private int ExportZBA(ZBA daneZBA)
        {
            int wynik = 0;
            System.Xml.XmlWriterSettings xset = new System.Xml.XmlWriterSettings();
            xset.Indent = true;
            xset.NewLineOnAttributes = false;
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(daneZBA.nazwa, xset))
            {
                string naglowek1 = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                writer.WriteRaw(naglowek1);
                string naglowek2 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek3 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek4 = "</wersja></program><data_utworzenia_KEDU>";
                string naglowek5 = System.DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek6 = "</data_utworzenia_KEDU></naglowek.KEDU>";
                writer.WriteRaw(naglowek2);
                writer.WriteRaw(naglowek3);
                writer.WriteRaw(naglowek4);
                writer.WriteRaw(naglowek5);
                writer.WriteRaw(naglowek6);
                writer.WriteStartElement("ZUSZBA");
                // Part II is shared with ZAA through ZapiszCzescII, and a non-zero result ends the
                // export in the same way.
                wynik = ZapiszCzescII(writer, daneZBA.f);
                if (wynik != 0)
                {
                    return wynik;
                }
                writer.WriteStartElement("III");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZBA.III_1);
                writer.WriteEndElement();
                // The account in p2 is always written in its kodbezkreski form, with no length
                // check, unlike the postal code in ZAA.
                writer.WriteStartElement("p2");
                writer.WriteString(Pomocnicze.kodbezkreski(daneZBA.III_2));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("IX");
                writer.WriteStartElement("p1");
                writer.WriteString(daneZBA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteRaw("</KEDU>");
                writer.Close();
            }
            return wynik;
        }
    }
}
