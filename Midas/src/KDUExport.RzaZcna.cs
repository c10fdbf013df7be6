/*
 * Writes insurance declaration files as XML, one public method per form: a per-driver report of
 * health-insurance amounts, a company address form, a company account form, and two forms about a
 * single driver. Each method follows one skeleton: raw KEDU root and header text, then the form
 * element, a company identity section II validated the same way each time, the form's own
 * sections, a closing section with today's local date, and a raw closing root tag. Each method
 * returns 0 on success or a small code at the first invalid field. It returns mid-write, leaving
 * the file at nazwa with only the part written so far. Identifiers pass through
 * Pomocnicze.kodbezkreski before every length test; six-character insurance codes go through
 * rozwin_kod_ubezpieczen and amounts through przytnijDouble.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Midas
{
    public partial class KDUExport
    {
        /// <summary>
        /// Writes one report with a section III per driver, pairing listaKierowcow[i] with
        /// listaDane[i], so listaDane needs at least as many entries in the same order, and each
        /// entry's listaPaskow must have a first element. Codes run 1 and 3 for the company, then
        /// per driver 4, 6, 10 and 2.
        /// </summary>
        public int ExportRZA(string nazwa, Firma F, List<Kierowca> listaKierowcow, DateTime DataZKtorejRaport, List<DaneZMiesiaca> listaDane, string nrRaportu)
        {
            // Stays 0 unless a check fails; every failure returns at once, so the value holds one
            // code, not a count.
            int ile_bledow = 0;

            // Settings are built anew in each export; all but ExportZUA use this same indented,
            // attributes-on-one-line pair.
            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = false;

            // XmlWriter.Create with a path creates or overwrites the file at nazwa; the using
            // block disposes the writer on every return path, including the early error returns
            // below.
            using (System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(nazwa, writerSettings))
            {
                // The root goes in as raw text, so the writer does not track it: its closing tag
                // must also be written raw at the end. The unprefixed elements written later carry
                // no namespace of their own but sit inside the default xmlns declared here.
                xmlTextWriter.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");

                // The header is assembled from five raw pieces: the version is the executing
                // assembly's version in dotted form, and the creation date is the local date as
                // yyyy-MM-dd.
                string naglowek1 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek3 = "</wersja></program><data_utworzenia_KEDU>";
                var naglowek4 = DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek5 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                xmlTextWriter.WriteRaw(naglowek1);
                xmlTextWriter.WriteRaw(naglowek2);
                xmlTextWriter.WriteRaw(naglowek3);
                xmlTextWriter.WriteRaw(naglowek4);
                xmlTextWriter.WriteRaw(naglowek5);

                // ZUSRZA wraps every section up to the WriteEndElement just before the raw closing
                // root tag.
                xmlTextWriter.WriteStartElement("ZUSRZA");

                xmlTextWriter.WriteStartElement("I");


                // The outer p1 holds two children: the report number as given and the reporting
                // month. DataZKtorejRaport contributes only year and month, so any day in the
                // month yields the same p2.
                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteString(nrRaportu);
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteStartElement("p2");
                xmlTextWriter.WriteString(DataZKtorejRaport.ToString("yyyy-MM"));
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndElement();


                // Closes section I, which is written before any validation, so even a company
                // error leaves it in the file.
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("II");

                // Code 1 only when no company identifier is usable: the REGON's kodbezkreski form
                // must have 9 or 14 characters, or the NIP's 10. A 12-character REGON with a
                // 10-character NIP passes and writes p1 alone. Section II is already open when
                // this returns.
                if (Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14 && Pomocnicze.kodbezkreski(F.nIP).Length != 10)
                {
                    ile_bledow = 1;
                    return ile_bledow;
                }

                // Each identifier that passes its own length test is written, so both p1 and p2
                // may appear.
                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    xmlTextWriter.WriteEndElement();
                }

                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    xmlTextWriter.WriteEndElement();
                }    

                // Compared with "" only; the short name closes section II, and code 3 stops the
                // export before any driver section.
                if (F.nazwaSkrocona == "")
                {
                    ile_bledow = 3;
                    return ile_bledow;
                }
                else
                {
                    xmlTextWriter.WriteStartElement("p6");
                    xmlTextWriter.WriteString(F.nazwaSkrocona);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                // Drivers are written in list order; a failure at index i returns after sections
                // for drivers 0 to i-1 and part of driver i are already written.
                for (int i = 0; i < listaKierowcow.Count(); i++)
                {
                    var K = listaKierowcow[i];
                    var dane = listaDane[i];

                    xmlTextWriter.WriteStartElement("III");

                    xmlTextWriter.WriteStartElement("A");

                    // Within part A the checks run surname (4), first name (6), then identifier
                    // (10), so a driver with an empty surname reports 4 even when the PESEL is
                    // also missing.
                    if (K.nazwisko == "")
                    {
                        ile_bledow = 4;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p1");
                        xmlTextWriter.WriteString(K.nazwisko);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (K.imie == "")
                   {
                        ile_bledow = 6;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(K.imie);
                        xmlTextWriter.WriteEndElement();
                    }

                    // P is the default and changes to N only through the branch below; p4 then
                    // carries the identifier matching the chosen letter.
                    var p3 = "P";
                    if (Pomocnicze.kodbezkreski(K.pesel).Length != 11)
                    {
                        // Without an 11-character PESEL, code 10 is returned when the NIP is not
                        // 10 characters, whatever ZUSDopuszczajBzNIP says, since the NIP is then
                        // the only identifier. Otherwise N is chosen.
                        if (Pomocnicze.kodbezkreski(K.nip).Length != 10)
                        {
                            ile_bledow = 10;
                            return ile_bledow;
                        }
                        else
                        {
                            p3 = "N";
                        }
                    }
                    
                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(p3);
                    xmlTextWriter.WriteEndElement();

                    // p4 follows the choice made for p3: the kodbezkreski PESEL under P, the
                    // kodbezkreski NIP under N.
                    xmlTextWriter.WriteStartElement("p4");
                    if (p3 == "P")
                    {
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.pesel));
                    }
                    else
                    {
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.nip));
                    }
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("B");

                    // Length is taken of nrUbezpieczenia as stored, not of its kodbezkreski form,
                    // and part B is already open when code 2 returns. Passing the test means
                    // rozwin_kod_ubezpieczen always receives exactly six characters.
                    if (K.nrUbezpieczenia.Length != 6)
                    {
                        ile_bledow = 2;
                        return ile_bledow;
                    }

                    // The outer p1 groups kod1, kod2 and kod3 from rozwin_kod_ubezpieczen, called
                    // once per part on the same code.
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(K.nrUbezpieczenia).kod1);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(K.nrUbezpieczenia).kod2);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(K.nrUbezpieczenia).kod3);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();

                    // Both amounts come from the first pay entry, listaPaskow[0], of this driver's
                    // data and pass through przytnijDouble before writing.
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteValue(przytnijDouble(dane.listaPaskow[0].podstawaZdrowotne));
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(przytnijDouble(dane.listaPaskow[0].zdrowotneZredukowane));
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                    // Closes section III for this driver; the next iteration opens a fresh one.
                    xmlTextWriter.WriteEndElement();
                }

                // Closing section XIII holds the local date of writing, independent of
                // DataZKtorejRaport.
                xmlTextWriter.WriteStartElement("XIII");

                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                // Ends ZUSRZA; the root must follow as raw text because it was opened raw.
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteRaw("</KEDU>");

                // Close flushes the file here; the Dispose at the end of the using block then has
                // nothing left to do.
                xmlTextWriter.Close();
            }
            // Reached only when every check passed, so this returns 0.
            return ile_bledow;
        }

        /// <summary>
        /// Writes a company-only form: section II identity, section III with the change kind and
        /// the company's address fields, then the date in IX. Only codes 1 and 3 can be returned.
        /// </summary>
        public int ExportZAA(string nazwa, Firma F, int rodzajzmiany)
        {
            int ile_bledow = 0;


            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = false;  

            using (System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(nazwa, writerSettings))
            {               
                xmlTextWriter.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");

                string naglowek1 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek3 = "</wersja></program><data_utworzenia_KEDU>";
                var naglowek4 = DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek5 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                xmlTextWriter.WriteRaw(naglowek1);
                xmlTextWriter.WriteRaw(naglowek2);
                xmlTextWriter.WriteRaw(naglowek3);
                xmlTextWriter.WriteRaw(naglowek4);
                xmlTextWriter.WriteRaw(naglowek5);

                xmlTextWriter.WriteStartElement("ZUSZAA");

                xmlTextWriter.WriteStartElement("II");

                // Same identity rule as ExportRZA: code 1 only when the REGON is neither 9 nor 14
                // characters and the NIP is not 10.
                if (Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14 && Pomocnicze.kodbezkreski(F.nIP).Length != 10)
                {
                    ile_bledow = 1;
                    return ile_bledow;
                }
                
                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    xmlTextWriter.WriteEndElement();
                }

                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    xmlTextWriter.WriteEndElement();
                }

                if (F.nazwaSkrocona == "")
                {
                    ile_bledow = 3;
                    return ile_bledow;
                }
                else
                {
                    xmlTextWriter.WriteStartElement("p6");
                    xmlTextWriter.WriteString(F.nazwaSkrocona);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                // p1 is rodzajzmiany written as a plain integer, so 2 becomes "2"; no range is
                // checked.
                xmlTextWriter.WriteStartElement("III");
                
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteValue(rodzajzmiany);
                    xmlTextWriter.WriteEndElement();

                    // The postal code appears only when its kodbezkreski form has five characters;
                    // other lengths are dropped silently, not reported as an error.
                    if (Pomocnicze.kodbezkreski(F.kod).Length == 5)
                    {
                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.kod));
                        xmlTextWriter.WriteEndElement();
                    }

                    // Each remaining address field is optional: an empty string omits its element.
                    // The element numbers stay fixed, so a gap in the sequence means a missing
                    // field.
                    if (F.miasto != "")
                    {
                        xmlTextWriter.WriteStartElement("p3");
                        xmlTextWriter.WriteString(F.miasto);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (F.gmina != "")
                    {
                        xmlTextWriter.WriteStartElement("p4");
                        xmlTextWriter.WriteString(F.gmina);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (F.ulica != "")
                    {
                        xmlTextWriter.WriteStartElement("p5");
                        xmlTextWriter.WriteString(F.ulica);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (F.numer != "")
                    {
                        xmlTextWriter.WriteStartElement("p6");
                        xmlTextWriter.WriteString(F.numer);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (F.numerLokalu != "")
                    {
                        xmlTextWriter.WriteStartElement("p7");
                        xmlTextWriter.WriteString(F.numerLokalu);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (F.telefon != "")
                    {
                        xmlTextWriter.WriteStartElement("p8");
                        xmlTextWriter.WriteString(F.telefon);
                        xmlTextWriter.WriteEndElement();
                    }

                // Closes section III; IX follows with the local date of writing.
                xmlTextWriter.WriteEndElement();


                xmlTextWriter.WriteStartElement("IX");

                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteRaw("</KEDU>");

                xmlTextWriter.Close();
            }
            return ile_bledow;
        }

        /// <summary>
        /// Writes a company-only form like ExportZAA, but section III holds the change kind and the
        /// kodbezkreski form of F.konto. Only codes 1 and 3 can be returned.
        /// </summary>
        public int ExportZBA(string nazwa, Firma F, int rodzajzmiany)
        {
            int ile_bledow = 0;


            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = false;

            using (System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(nazwa, writerSettings))
            {
                xmlTextWriter.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");

                string naglowek1 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek3 = "</wersja></program><data_utworzenia_KEDU>";
                var naglowek4 = DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek5 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                xmlTextWriter.WriteRaw(naglowek1);
                xmlTextWriter.WriteRaw(naglowek2);
                xmlTextWriter.WriteRaw(naglowek3);
                xmlTextWriter.WriteRaw(naglowek4);
                xmlTextWriter.WriteRaw(naglowek5);

                xmlTextWriter.WriteStartElement("ZUSZBA");

                xmlTextWriter.WriteStartElement("II");

                // Same identity rule and codes as the other exports, checked after section II is
                // opened.
                if (Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14 && Pomocnicze.kodbezkreski(F.nIP).Length != 10)
                {
                    ile_bledow = 1;
                    return ile_bledow;
                }

                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    xmlTextWriter.WriteEndElement();
                }

                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    xmlTextWriter.WriteEndElement();
                }

                if (F.nazwaSkrocona == "")
                {
                    ile_bledow = 3;
                    return ile_bledow;
                }
                else
                {
                    xmlTextWriter.WriteStartElement("p6");
                    xmlTextWriter.WriteString(F.nazwaSkrocona);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("III");

                // rodzajzmiany goes in as an unchecked integer, as in ExportZAA.
                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteValue(rodzajzmiany);
                xmlTextWriter.WriteEndElement();

               

                    
                    // The account is written with no length or emptiness check, so an empty konto
                    // still yields a p2 element.
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.konto));
                    xmlTextWriter.WriteEndElement();
                

                xmlTextWriter.WriteEndElement();


                // IX carries the local date of writing.
                xmlTextWriter.WriteStartElement("IX");

                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteRaw("</KEDU>");

                xmlTextWriter.Close();
            }
            return ile_bledow;
        }

        /// <summary>
        /// Writes a form for one driver K: company identity, the driver's personal data in III, the
        /// entry in IV with rodzajzgloszenia and its date, and the date in VI. Codes are checked in
        /// the order 1, 3, 10, 4, 6.
        /// </summary>
        public int ExportZCNA(string nazwa, Firma F, Kierowca K, int rodzajzgloszenia, DateTime DataUzyskUtratUprawnien)
        {
            int ile_bledow = 0;


            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = false;  


            using (System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(nazwa, writerSettings))
            {                               
                xmlTextWriter.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");

                string naglowek1 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek3 = "</wersja></program><data_utworzenia_KEDU>";
                var naglowek4 = DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek5 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                xmlTextWriter.WriteRaw(naglowek1);
                xmlTextWriter.WriteRaw(naglowek2);
                xmlTextWriter.WriteRaw(naglowek3);
                xmlTextWriter.WriteRaw(naglowek4);
                xmlTextWriter.WriteRaw(naglowek5);

                xmlTextWriter.WriteStartElement("ZUSZCNA");

                xmlTextWriter.WriteStartElement("II");

                // Same company identity rule as the other exports.
                if (Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14 && Pomocnicze.kodbezkreski(F.nIP).Length != 10)
                {
                    ile_bledow = 1;
                    return ile_bledow;
                }

                
                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    xmlTextWriter.WriteEndElement();
                }

                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    xmlTextWriter.WriteEndElement();
                }

                if (F.nazwaSkrocona == "")
                {
                    ile_bledow = 3;
                    return ile_bledow;
                }
                else
                {
                    xmlTextWriter.WriteStartElement("p6");
                    xmlTextWriter.WriteString(F.nazwaSkrocona);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("III");

                // Code 10 when the PESEL is not 11 characters, or when the NIP is not 10
                // characters while ZUSDopuszczajBzNIP is 0. A nonzero setting makes the NIP
                // optional: with an 11-character PESEL and an empty NIP, the check passes and p2
                // is omitted.
                if (Pomocnicze.kodbezkreski(K.pesel).Length != 11 || (Pomocnicze.kodbezkreski(K.nip).Length != 10 && Properties.Settings.Default.ZUSDopuszczajBzNIP == 0))
                {
                    ile_bledow = 10;
                    return ile_bledow;
                    
                }

                    // The PESEL is always written here, since the check above guarantees 11
                    // characters; the NIP follows only when it has 10.
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.pesel));
                    xmlTextWriter.WriteEndElement();

                    if (Pomocnicze.kodbezkreski(K.nip).Length == 10)
                    {
                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.nip));
                        xmlTextWriter.WriteEndElement();
                    }

                    // Surname and first name are checked after the identifiers, so a driver
                    // lacking both PESEL and surname reports 10.
                    if (K.nazwisko == "")
                    {
                        ile_bledow = 4;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p5");
                        xmlTextWriter.WriteString(K.nazwisko);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (K.imie == "")
                    {
                        ile_bledow = 6;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p6");
                        xmlTextWriter.WriteString(K.imie);
                        xmlTextWriter.WriteEndElement();
                    }

                    
                        // p7 is derived from the PESEL by zPESELnaUR and written as returned, with
                        // no emptiness test in this method.
                        xmlTextWriter.WriteStartElement("p7");
                        xmlTextWriter.WriteString(Pomocnicze.zPESELnaUR(Pomocnicze.kodbezkreski(K.pesel)));
                        xmlTextWriter.WriteEndElement();
                    

                    xmlTextWriter.WriteEndElement();


                    xmlTextWriter.WriteStartElement("IV");

                    // Part A: p1 is rodzajzgloszenia as an integer and p2 is
                    // DataUzyskUtratUprawnien in yyyy-MM-dd.
                    xmlTextWriter.WriteStartElement("A");

                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteValue(rodzajzgloszenia);
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(DataUzyskUtratUprawnien.ToString("yyyy-MM-dd"));
                    xmlTextWriter.WriteEndElement();

                    // p3 and p7 through p11 are written as empty elements and p12 as the fixed
                    // text "0"; none depends on the input.
                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p7");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p8");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p9");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p10");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p11");
                    xmlTextWriter.WriteString("");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p12");
                    xmlTextWriter.WriteString("0");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();


                // VI closes the form with the local date of writing.
                xmlTextWriter.WriteStartElement("VI");

                xmlTextWriter.WriteStartElement("p1");
                xmlTextWriter.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteRaw("</KEDU>");

                xmlTextWriter.Close();
            }
            // Reached only when every check passed, so this returns 0.
            return ile_bledow;
        }

        /// <summary>
        /// Writes the employee registration form (ZUSZUA). Return codes in order of checking: 1 for
        /// company identifiers, 3 for an empty short name, 10 for a missing PESEL or NIP, 4 for the
        /// surname, 6 for the first name, 8 when zPESELnaUR returns nothing, and 2 when the
        /// insurance code is not six characters. SzczegolneWarOd and SzczegolneWarDo are read only
        /// when praca_w_szczeg_war is true.
        /// </summary>
        public int ExportZUA(string nazwa, Firma F, Kierowca K, DateTime DataOdKiedyUb, int zgloszenie, bool praca_w_szczeg_war,
                                string kodpracy, string kodzawodu, string kodUbezpieczenia, DateTime SzczegolneWarOd, DateTime SzczegolneWarDo,
                                ZUSUbezpieczeniaDoZUA ub)
        {
            // Stays 0 unless a check fails; each failure returns at once with the file partly
            // written.
            int ile_bledow = 0;

            System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineOnAttributes = true;            

            using (System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(nazwa, writerSettings))
            {
                xmlTextWriter.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");
                
                string naglowek1 = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string naglowek2 = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string naglowek3 = "</wersja></program><data_utworzenia_KEDU>";
                var naglowek4 = DateTime.Now.ToString("yyyy-MM-dd");
                string naglowek5 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                xmlTextWriter.WriteRaw(naglowek1);
                xmlTextWriter.WriteRaw(naglowek2);
                xmlTextWriter.WriteRaw(naglowek3);
                xmlTextWriter.WriteRaw(naglowek4);
                xmlTextWriter.WriteRaw(naglowek5);

                

                xmlTextWriter.WriteStartElement("ZUSZUA");

                xmlTextWriter.WriteStartElement("I");

                // p1 is "true" only when zgloszenie is 0; p2 carries zgloszenie only when it is
                // positive. For 3, p1 is "false" and p2 is "3"; for a negative value, p1 is
                // "false" and p2 is absent.
                xmlTextWriter.WriteStartElement("p1");
                if (zgloszenie == 0)
                {
                    xmlTextWriter.WriteString("true");
                }
                else
                {
                    xmlTextWriter.WriteString("false");
                }
                xmlTextWriter.WriteEndElement();

                if (zgloszenie > 0)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteValue(zgloszenie);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("II");

                if (Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14 && Pomocnicze.kodbezkreski(F.nIP).Length != 10)
                {
                    ile_bledow = 1;
                    return ile_bledow;
                }
                
                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    xmlTextWriter.WriteEndElement();
                }
                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    xmlTextWriter.WriteEndElement();
                }
                if (F.nazwaSkrocona == "")
                {
                    ile_bledow = 3;
                    return ile_bledow;
                }
                else
                {
                    xmlTextWriter.WriteStartElement("p6");
                    xmlTextWriter.WriteString(F.nazwaSkrocona);
                    xmlTextWriter.WriteEndElement();
                }

                xmlTextWriter.WriteEndElement();

                xmlTextWriter.WriteStartElement("III");

                // The PESEL is mandatory here whatever the setting; the NIP test that follows
                // applies only when ZUSDopuszczajBzNIP is 0. A 10-character NIP with a 9-character
                // PESEL still returns 10.
                if(Pomocnicze.kodbezkreski(K.pesel).Length != 11)
                {
                    ile_bledow = 10;
                    return ile_bledow;                             
                }
                
                if (Properties.Settings.Default.ZUSDopuszczajBzNIP == 0 && Pomocnicze.kodbezkreski(K.nip).Length != 10)
                {
                    ile_bledow = 10;
                    return ile_bledow;
                }
                

                    if (Pomocnicze.kodbezkreski(K.pesel).Length == 11)
                    {                        
                        xmlTextWriter.WriteStartElement("p1");
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.pesel));
                        xmlTextWriter.WriteEndElement();
                    }
                    // With the setting nonzero the NIP may be missing, and p2 is then left out.
                    if (Pomocnicze.kodbezkreski(K.nip).Length == 10)
                    {
                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.nip));
                        xmlTextWriter.WriteEndElement();
                    }

                    // Surname and first name come after the identifiers, so codes 4 and 6 are
                    // reached only with an 11-character PESEL.
                    if (K.nazwisko == "")
                    {
                        ile_bledow = 4;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p5");
                        xmlTextWriter.WriteString(K.nazwisko);
                        xmlTextWriter.WriteEndElement();
                    }

                    if (K.imie == "")
                    {
                        ile_bledow = 6;
                        return ile_bledow;
                    }
                    else
                    {
                        xmlTextWriter.WriteStartElement("p6");
                        xmlTextWriter.WriteString(K.imie);
                        xmlTextWriter.WriteEndElement();
                    }

                    var PESELnaUR = "";

                    PESELnaUR = Pomocnicze.zPESELnaUR(Pomocnicze.kodbezkreski(K.pesel));
                    // Pomocnicze.zPESELnaUR signals a PESEL it cannot read by returning an empty
                    // text, which is checked before p7 is written. The value written below is
                    // computed again from the same PESEL.
                    if (PESELnaUR == "")
                    {
                       
                        ile_bledow = 8;
                        return ile_bledow;
                    }

                        xmlTextWriter.WriteStartElement("p7");
                        xmlTextWriter.WriteString(Pomocnicze.zPESELnaUR(Pomocnicze.kodbezkreski(K.pesel)));
                        xmlTextWriter.WriteEndElement();

                    

                    xmlTextWriter.WriteEndElement(); //-kod III


                    // Section IV: p3 is the fixed text POLSKIE for every person, p4 whatever
                    // zPESELnaplec derives from the PESEL.
                    xmlTextWriter.WriteStartElement("IV");

                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString("POLSKIE");
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p4");
                    xmlTextWriter.WriteString(Pomocnicze.zPESELnaplec(Pomocnicze.kodbezkreski(K.pesel)));
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("V");

                    // Tests the kodUbezpieczenia argument, not K.nrUbezpieczenia as ExportRZA
                    // does; sections III and IV are already in the file when code 2 returns.
                    if (kodUbezpieczenia.Length != 6)
                    {
                        ile_bledow = 2;
                        return ile_bledow;
                    }

                    // Same three-part split as in ExportRZA: kod1, kod2 and kod3 from
                    // rozwin_kod_ubezpieczen, nested under p1.
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(kodUbezpieczenia).kod1);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(kodUbezpieczenia).kod2);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(rozwin_kod_ubezpieczen(kodUbezpieczenia).kod3);
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement(); //-kod V

                    xmlTextWriter.WriteStartElement("VI");

                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(DataOdKiedyUb.ToString("yyyy-MM-dd"));
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p2");
                    xmlTextWriter.WriteString(ub.o_emerytalne.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(ub.o_rentowe.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p4");
                    xmlTextWriter.WriteString(ub.o_chorobowe.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteStartElement("p5");
                    xmlTextWriter.WriteString(ub.o_wypadkowe.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                    // VII appears only when o_zdrowotne is true; otherwise o_data_zdrowotne and
                    // o_nfz are not read.
                    if (ub.o_zdrowotne)
                    {
                        xmlTextWriter.WriteStartElement("VII");

                        xmlTextWriter.WriteStartElement("p1");
                        xmlTextWriter.WriteString(ub.o_data_zdrowotne.ToString("yyyy-MM-dd"));
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(ub.o_nfz.ToString());
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteEndElement();
                        
                    }

                    // VIII is always written. Each flag is followed by its date only when the flag
                    // is true: dobrowolne with data_d_emerytalne, d_rentowe with data_d_rentowe,
                    // d_chorobowe with data_d_chorobowe.
                    xmlTextWriter.WriteStartElement("VIII");

                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(ub.dobrowolne.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    if (ub.dobrowolne)
                    {
                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(ub.data_d_emerytalne.ToString("yyyy-MM-dd"));
                        xmlTextWriter.WriteEndElement();
                    }
                                        
                    xmlTextWriter.WriteStartElement("p3");
                    xmlTextWriter.WriteString(ub.d_rentowe.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    if (ub.d_rentowe)
                    {
                        xmlTextWriter.WriteStartElement("p4");
                        xmlTextWriter.WriteString(ub.data_d_rentowe.ToString("yyyy-MM-dd"));
                        xmlTextWriter.WriteEndElement();
                    }
                    
                    xmlTextWriter.WriteStartElement("p5");
                    xmlTextWriter.WriteString(ub.d_chorobowe.ToString().ToLower());
                    xmlTextWriter.WriteEndElement();

                    if (ub.d_chorobowe)
                    {
                        xmlTextWriter.WriteStartElement("p6");
                        xmlTextWriter.WriteString(ub.data_d_chorobowe.ToString("yyyy-MM-dd"));
                        xmlTextWriter.WriteEndElement();
                    }

                    xmlTextWriter.WriteEndElement();

                    // IX depends on d_zdrowotne alone and holds its date and d_nfz as given.
                    if (ub.d_zdrowotne)
                    {
                        xmlTextWriter.WriteStartElement("IX");

                        xmlTextWriter.WriteStartElement("p1");
                        xmlTextWriter.WriteString(ub.data_d_zdrowotne.ToString("yyyy-MM-dd"));
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(ub.d_nfz);
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteEndElement();
                    }
                    
                    

                    // X is written only when praca_w_szczeg_war is true. kodzawodu goes to p1 and
                    // kodpracy to p2, in that order, and p3 nests the start and end dates.
                    if (praca_w_szczeg_war)
                    {
                        xmlTextWriter.WriteStartElement("X");

                        xmlTextWriter.WriteStartElement("p1");
                        xmlTextWriter.WriteString(kodzawodu);
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteStartElement("p2");
                        xmlTextWriter.WriteString(kodpracy);
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteStartElement("p3");

                            xmlTextWriter.WriteStartElement("p1");
                            xmlTextWriter.WriteString(SzczegolneWarOd.ToString("yyyy-MM-dd"));
                            xmlTextWriter.WriteEndElement();
                           
                            xmlTextWriter.WriteStartElement("p2");
                            xmlTextWriter.WriteString(SzczegolneWarDo.ToString("yyyy-MM-dd"));
                            xmlTextWriter.WriteEndElement();
                            
                        xmlTextWriter.WriteEndElement();

                        xmlTextWriter.WriteEndElement();
                    }

                    // XI is always opened, but every child is optional. The postal code appears
                    // when its kodbezkreski form has five characters, and each other field when it
                    // is not empty. With all fields empty the section has no children.
                    xmlTextWriter.WriteStartElement("XI");

                        if (Pomocnicze.kodbezkreski(K.kod).Length == 5)
                        {
                            xmlTextWriter.WriteStartElement("p1");
                            xmlTextWriter.WriteString(Pomocnicze.kodbezkreski(K.kod));
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.miasto != "")
                        {
                            xmlTextWriter.WriteStartElement("p2");
                            xmlTextWriter.WriteString(K.miasto);
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.gmina != "")
                        {
                            xmlTextWriter.WriteStartElement("p3");
                            xmlTextWriter.WriteString(K.gmina);
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.ulica != "")
                        {
                            xmlTextWriter.WriteStartElement("p4");
                            xmlTextWriter.WriteString(K.ulica);
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.nrDomu != "")
                        {
                            xmlTextWriter.WriteStartElement("p5");
                            xmlTextWriter.WriteString(K.nrDomu);
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.nrLokalu != "")
                        {
                            xmlTextWriter.WriteStartElement("p6");
                            xmlTextWriter.WriteString(K.nrLokalu);
                            xmlTextWriter.WriteEndElement();
                        }

                        if (K.telefon != "")
                        {
                            xmlTextWriter.WriteStartElement("p7");
                            xmlTextWriter.WriteString(K.telefon);
                            xmlTextWriter.WriteEndElement();
                        }
                    
                    xmlTextWriter.WriteEndElement(); 


                    // XIV holds the local date of writing.
                    xmlTextWriter.WriteStartElement("XIV");

                    xmlTextWriter.WriteStartElement("p1");
                    xmlTextWriter.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                    xmlTextWriter.WriteEndElement();

                    xmlTextWriter.WriteEndElement();

                // Ends ZUSZUA; the root then closes with raw text, as in the other exports.
                xmlTextWriter.WriteEndElement();


                xmlTextWriter.WriteRaw("</KEDU>");

                xmlTextWriter.Close();

            }

            // Reached only when every check passed, so this returns 0.
            return ile_bledow;
        }
    }
}
