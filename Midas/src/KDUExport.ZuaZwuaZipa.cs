/*
 * Writes three kinds of KEDU XML forms to disk. Each starts with a root and header emitted as raw
 * text, followed by a form element (ZUSZUA, ZUSZWUA or ZUSZIPA) whose blocks are named by Roman
 * numerals and hold fields p1, p2 and so on. ExportZUA and ExportZWUA take a filled data object
 * that carries its own file name; the public ExportZWUA overload builds that object from its
 * parameters, and ExportZIPA reads a Firma directly. Each method checks required fields as it
 * writes and returns a nonzero code at the first failure, or 0 once the whole form is written.
 * Identifier values go through Pomocnicze.kodbezkreski and in most places are written only when
 * that form has an accepted length.
 */
using System;

using System.Reflection;

using Microsoft.Xades;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows;

using System.Security.Cryptography.Xml;

namespace Midas
{
    public partial class KDUExport
    {
        /// <summary>
        /// Returns 0 after the whole document is written. It returns 3 when a firm that is not a
        /// natural person has an empty nazwaSkrocona, and 10 when III_1 lacks 11 characters and
        /// ZUSDopuszczajBzNIP is 0. It returns 4 or 6 for an empty III_5 or III_6, and 2 when V_01
        /// is neither 6 nor 9 characters long. Each check runs after earlier blocks are already
        /// written, so on a nonzero return the file named by daneZUA.nazwa stays on disk as an
        /// incomplete document. Fields read through .Length directly, such as V_01 and the firm's
        /// name fields, must not be null.
        /// </summary>
        private int ExportZUA(ZUA daneZUA)
        {
            // Stays 0 unless one of the checks below fails; every failing check returns at once
            // rather than collecting several codes.
            int error = 0;
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Indent = true;
            // NewLineOnAttributes affects only attributes written through the writer; the root's
            // attributes are part of raw text and pass through unchanged.
            ustawienia.NewLineOnAttributes = true;

            // XmlWriter.Create creates or overwrites the file at daneZUA.nazwa, and the using
            // block disposes the writer on every return path, including the early error returns.
            using (XmlWriter plik = XmlWriter.Create(daneZUA.nazwa, ustawienia))
            {
                string poczatek = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                // The root is written raw, so the writer does not track it. The ZUSZUA element
                // written later carries no namespace declaration of its own and falls under the
                // default namespace declared here, and the closing </KEDU> has to be written raw
                // at the end as well.
                plik.WriteRaw(poczatek);

                string wielkiPoczatek = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string wersja = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string wielkiKoniew1 = "</wersja></program><data_utworzenia_KEDU>";
                // DateTime.Now gives the local date of the export, not any date taken from the
                // form data.
                string dataUtworzenia = DateTime.Now.ToString("yyyy-MM-dd");
                string wielkiKoniec = "</data_utworzenia_KEDU></naglowek.KEDU>";
                
                plik.WriteRaw(wielkiPoczatek);
                plik.WriteRaw(wersja);
                plik.WriteRaw(wielkiKoniew1);
                plik.WriteRaw(dataUtworzenia);
                plik.WriteRaw(wielkiKoniec);

                plik.WriteStartElement("ZUSZUA");

                //pierwszy blok ZUA
                plik.WriteStartElement("I");

                plik.WriteStartElement("p1");
                if (daneZUA.zgloszenie)
                {
                    plik.WriteString("true");
                }
                else
                {
                    plik.WriteString("false");
                }

                plik.WriteEndElement();

                if (!daneZUA.zgloszenie)
                {
                    plik.WriteStartElement("p2");
                    // WriteValue formats zmianaKorekta by its runtime type using XML schema rules
                    // rather than ToString, so a bool would come out as lower-case true or false.
                    plik.WriteValue(daneZUA.zmianaKorekta);
                    plik.WriteEndElement();
                } 
                plik.WriteEndElement();

                plik.WriteStartElement("II");
                // The length test uses the kodbezkreski form, the value written.
                if (Pomocnicze.kodbezkreski(daneZUA.f.nIP).Length == 10)
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.nIP));
                    plik.WriteEndElement();
                }
                // For a natural person, the firm's rEGON field is treated as an 11-character
                // value. When its kodbezkreski form has that length, it goes to p3 and, converted
                // from the raw field by Pomocnicze.zPESELnaUR, also to p9. The 9- or 14-character
                // osFizycznaREGON goes to p2.
                if (daneZUA.f.czyOsobaFizyczna)
                {
                    if ((Pomocnicze.kodbezkreski(daneZUA.f.osFizycznaREGON)).Length == 9 || Pomocnicze.kodbezkreski(daneZUA.f.osFizycznaREGON).Length == 14)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.osFizycznaREGON));
                        plik.WriteEndElement();
                    }
                    if ((Pomocnicze.kodbezkreski(daneZUA.f.rEGON)).Length == 11)
                    {
                        plik.WriteStartElement("p3");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                    // Emptiness is tested on the raw name, but the text written is its
                    // kodbezkreski form; the same holds for p7 and p8.
                    if (daneZUA.f.osFizycznaNazwa.Length > 0)
                    {
                        plik.WriteStartElement("p6");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.osFizycznaNazwa));
                        plik.WriteEndElement();
                    }
                    if (daneZUA.f.nazwaSkrocona.Length > 0)
                    {
                        plik.WriteStartElement("p7");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.nazwaSkrocona));
                        plik.WriteEndElement();
                    }
                    if (daneZUA.f.nazwa.Length > 0)
                    {
                        plik.WriteStartElement("p8");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.nazwa));
                        plik.WriteEndElement();
                    }
                    if ((Pomocnicze.kodbezkreski(daneZUA.f.rEGON)).Length == 11)
                    {
                        plik.WriteStartElement("p9");
                        plik.WriteString(Pomocnicze.zPESELnaUR(daneZUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                }
                else
                {
                    // For a firm that is not a natural person, only a 9- or 14-character rEGON and
                    // the short name are written, and nazwaSkrocona goes out as given, not through
                    // kodbezkreski.
                    if (Pomocnicze.kodbezkreski(daneZUA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneZUA.f.rEGON).Length == 14)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                    if (daneZUA.f.nazwaSkrocona == "")
                    {
                        error = 3;
                        plik.Close();
                        return error;
                    }
                    plik.WriteStartElement("p6");
                    plik.WriteString(daneZUA.f.nazwaSkrocona);
                    plik.WriteEndElement();
                }
                plik.WriteEndElement();


                //trzeci blok danych
                plik.WriteStartElement("III");
                // With ZUSDopuszczajBzNIP at 0, III_1 must reduce to 11 characters or the export
                // stops with 10; with any other setting value, a short III_1 only drops p1.
                // Example: a 10-character III_1 returns 10 when the setting is 0, and produces
                // block III without p1 when the setting is 1.
                if (Pomocnicze.kodbezkreski(daneZUA.III_1).Length != 11 && Properties.Settings.Default.ZUSDopuszczajBzNIP == 0)
                {//pesel musi istniec
                    error = 10;
                    return error;
                }
                if (Pomocnicze.kodbezkreski(daneZUA.III_1).Length == 11)
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.III_1));
                    plik.WriteEndElement();
                }
                // III_2 is optional and appears only when its kodbezkreski form is 10 characters
                // long.
                if (Pomocnicze.kodbezkreski(daneZUA.III_2).Length == 10)
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.III_2));
                    plik.WriteEndElement();
                }
                plik.WriteStartElement("p3");
                // III_3 and III_4 are written unconditionally: p3 as the ToString text passed
                // through Pomocnicze.ZwrocNrZamiastPeselDowod, and p4 as plain ToString text.
                plik.WriteString(Pomocnicze.ZwrocNrZamiastPeselDowod(daneZUA.III_3.ToString()));
                plik.WriteEndElement();
                plik.WriteStartElement("p4");
                plik.WriteString(daneZUA.III_4.ToString());
                plik.WriteEndElement();

                // III_5 and III_6 are required; an empty value returns 4 or 6 respectively,
                // leaving block III open in the file.
                if (daneZUA.III_5 == "")
                {
                    error = 4;
                    return error;
                }
                plik.WriteStartElement("p5");
                plik.WriteString(daneZUA.III_5);
                plik.WriteEndElement();

                if (daneZUA.III_6 == "") 
                {
                    error = 6;
                    return error;
                }
                plik.WriteStartElement("p6");
                plik.WriteString(daneZUA.III_6);
                plik.WriteEndElement();

                plik.WriteStartElement("p7");
                // Dates throughout use the yyyy-MM-dd pattern: a four-digit year, two-digit month
                // and two-digit day joined by hyphens.
                plik.WriteString(daneZUA.III_7.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();


                //czwarty blok informacji
                plik.WriteStartElement("IV");
                // IV p1 to p3 are omitted when equal to the empty string, while p4 is always
                // written: M when IV_4_mezczyzna is set and K otherwise.
                if (daneZUA.IV_1 != "")
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZUA.IV_1);
                    plik.WriteEndElement();
                }
                if (daneZUA.IV_2 != "")
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZUA.IV_2);
                    plik.WriteEndElement();
                }
                if (daneZUA.IV_3 != "")
                {
                    plik.WriteStartElement("p3");
                    plik.WriteString(daneZUA.IV_3);
                    plik.WriteEndElement();
                }

                plik.WriteStartElement("p4");
                if (daneZUA.IV_4_mezczyzna)
                    plik.WriteString("M");
                else
                    plik.WriteString("K");
                plik.WriteEndElement();
                plik.WriteEndElement();

                //piety blok informacji
                plik.WriteStartElement("V");
                // The raw length of V_01 is checked, not its kodbezkreski form. Six or nine
                // characters pass; any other length, for example 7, returns 2 before V gets any
                // children.
                if (daneZUA.V_01.Length != 6 && daneZUA.V_01.Length != 9)
                {
                    error = 2;
                    return error;
                }
                // The outer p1 groups three parts taken from rozwin_kod_ubezpieczen(V_01); that
                // method is called once per part, each time on the same input.
                plik.WriteStartElement("p1");
                    plik.WriteStartElement("p1");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZUA.V_01).kod1);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p2");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZUA.V_01).kod2);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p3");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZUA.V_01).kod3);
                    plik.WriteEndElement();
                plik.WriteEndElement();
                plik.WriteEndElement();


                //szoste informacje
                plik.WriteStartElement("VI");
                // Block VI is always written with all five fields. p2 to p5 are the lower-cased
                // ToString text of each value, so a bool True is written as true.
                plik.WriteStartElement("p1");
                plik.WriteString(daneZUA.VI_01.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();

                plik.WriteStartElement("p2");
                plik.WriteString(daneZUA.VI_02.ToString().ToLower());
                plik.WriteEndElement();

                plik.WriteStartElement("p3");
                plik.WriteString(daneZUA.VI_03.ToString().ToLower());
                plik.WriteEndElement();

                plik.WriteStartElement("p4");
                plik.WriteString(daneZUA.VI_04.ToString().ToLower());
                plik.WriteEndElement();

                plik.WriteStartElement("p5");
                plik.WriteString(daneZUA.VI_05.ToString().ToLower());
                plik.WriteEndElement();
                plik.WriteEndElement();



                //VII
                if (daneZUA.VII_tak)
                {
                    // VII is emitted only when VII_tak is set, and VII_02 is written with plain
                    // ToString, not lower-cased.
                    plik.WriteStartElement("VII");
                    
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZUA.VII_01.ToString("yyyy-MM-dd"));
                    plik.WriteEndElement();

                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZUA.VII_02.ToString());
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                }

                //VIII
                plik.WriteStartElement("VIII");
                    // VIII pairs three flags with dates. Each flag (p1, p3, p5) is always written
                    // as true or false, and the date after it (p2, p4, p6) appears only when that
                    // flag is true.
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZUA.VIII_01.ToString().ToLower());
                    plik.WriteEndElement();
                    if (daneZUA.VIII_01)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(daneZUA.VIII_02.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                    }

                    plik.WriteStartElement("p3");
                    plik.WriteString(daneZUA.VIII_03.ToString().ToLower());
                    plik.WriteEndElement();
                    if (daneZUA.VIII_03)
                    {
                        plik.WriteStartElement("p4");
                        plik.WriteString(daneZUA.VIII_04.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                    }
                    plik.WriteStartElement("p5");
                    plik.WriteString(daneZUA.VIII_05.ToString().ToLower());
                    plik.WriteEndElement();
                    if (daneZUA.VIII_05)
                {
                    plik.WriteStartElement("p6");
                    plik.WriteString(daneZUA.VIII_06.ToString("yyyy-MM-dd"));
                    plik.WriteEndElement();
                }
                plik.WriteEndElement();
            
            //IX

                if (daneZUA.IX_tak)
                {
                    // IX appears only when IX_tak is set, and IX_02 is written as given, even when
                    // empty.
                    plik.WriteStartElement("IX");
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZUA.IX_01.ToString("yyyy-MM-dd"));
                    plik.WriteEndElement();

                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZUA.IX_02);
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                }
                
                
                //X
                if (daneZUA.czyX)
                {
                    // X is present only when czyX is set. It writes X_01 and X_02 as given and
                    // nests the X_03 and X_04 dates as p1 and p2 inside p3.
                    plik.WriteStartElement("X");
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZUA.X_01);
                    plik.WriteEndElement();

                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZUA.X_02);
                    plik.WriteEndElement();

                    plik.WriteStartElement("p3");
                        plik.WriteStartElement("p1");
                        plik.WriteString(daneZUA.X_03.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                        plik.WriteStartElement("p2");
                        plik.WriteString(daneZUA.X_04.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                // Of these two end calls, the first closes p3 and the second closes X.
                plik.WriteEndElement();
                plik.WriteEndElement();
                 }

                //XI
                plik.WriteStartElement("XI");
                // Block XI is always written, but every field inside it is optional. p1 needs a
                // 5-character kodbezkreski form of XI_1, and p2 to p8 need a value other than the
                // empty string, so a form with none of them yields an empty XI.
                if (Pomocnicze.kodbezkreski(daneZUA.XI_1).Length == 5)
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.XI_1));
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_2 != "")
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZUA.XI_2);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_3 != "")
                {
                    plik.WriteStartElement("p3");
                    plik.WriteString(daneZUA.XI_3);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_4 != "")
                {
                    plik.WriteStartElement("p4");
                    plik.WriteString(daneZUA.XI_4);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_5 != "")
                {
                    plik.WriteStartElement("p5");
                    plik.WriteString(daneZUA.XI_5);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_6 != "")
                {
                    plik.WriteStartElement("p6");
                    plik.WriteString(daneZUA.XI_6);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_7 != "")
                {
                    plik.WriteStartElement("p7");
                    plik.WriteString(daneZUA.XI_7);
                    plik.WriteEndElement();
                }
                if (daneZUA.XI_8 != "")
                {
                    plik.WriteStartElement("p8");
                    plik.WriteString(daneZUA.XI_8);
                    plik.WriteEndElement();
                }
                plik.WriteEndElement();
 
                //XII
                if (daneZUA.czyXII)
                {
                    // XII and XIII follow the same field rules as XI but are written only when
                    // czyXII or czyXIII is set; XIII adds a ninth field, p9.
                    plik.WriteStartElement("XII");
                    if (Pomocnicze.kodbezkreski(daneZUA.XII_1).Length == 5)
                    {
                        plik.WriteStartElement("p1");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.XII_1));
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_2 != "")
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(daneZUA.XII_2);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_3 != "")
                    {
                        plik.WriteStartElement("p3");
                        plik.WriteString(daneZUA.XII_3);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_4 != "")
                    {
                        plik.WriteStartElement("p4");
                        plik.WriteString(daneZUA.XII_4);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_5 != "")
                    {
                        plik.WriteStartElement("p5");
                        plik.WriteString(daneZUA.XII_5);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_6 != "")
                    {
                        plik.WriteStartElement("p6");
                        plik.WriteString(daneZUA.XII_6);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_7 != "")
                    {
                        plik.WriteStartElement("p7");
                        plik.WriteString(daneZUA.XII_7);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XII_8 != "")
                    {
                        plik.WriteStartElement("p8");
                        plik.WriteString(daneZUA.XII_8);
                        plik.WriteEndElement();
                    }
                    plik.WriteEndElement();
                }
                
                //XIII
                if (daneZUA.czyXIII)
                {
                    plik.WriteStartElement("XIII");
                    
                    if (Pomocnicze.kodbezkreski(daneZUA.XIII_1).Length == 5)
                    {
                        plik.WriteStartElement("p1");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZUA.XIII_1));
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_2 != "")
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(daneZUA.XIII_2);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_3 != "")
                    {
                        plik.WriteStartElement("p3");
                        plik.WriteString(daneZUA.XIII_3);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_4 != "")
                    {
                        plik.WriteStartElement("p4");
                        plik.WriteString(daneZUA.XIII_4);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_5 != "")
                    {
                        plik.WriteStartElement("p5");
                        plik.WriteString(daneZUA.XIII_5);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_6 != "")
                    {
                        plik.WriteStartElement("p6");
                        plik.WriteString(daneZUA.XIII_6);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_7 != "")
                    {
                        plik.WriteStartElement("p7");
                        plik.WriteString(daneZUA.XIII_7);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_8 != "")
                    {
                        plik.WriteStartElement("p8");
                        plik.WriteString(daneZUA.XIII_8);
                        plik.WriteEndElement();
                    }
                    if (daneZUA.XIII_9 != "")
                    {
                        plik.WriteStartElement("p9");
                        plik.WriteString(daneZUA.XIII_9);
                        plik.WriteEndElement();
                    }
                    plik.WriteEndElement();
                }
                

            //XIV
                plik.WriteStartElement("XIV");
                plik.WriteStartElement("p1");
                // XIV p1 carries DataZKtorejRaport, the same field the public ExportZWUA overload
                // fills from its data parameter for the other form.
                plik.WriteString(daneZUA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();


                // Closes ZUSZUA, the only element the writer itself still has open; the KEDU root,
                // opened in raw text, is closed raw next.
                plik.WriteEndElement();

                plik.WriteRaw("</KEDU>");          

                plik.Close();
            }
            return error;
        }

        /// <summary>
        /// Writes the ZUSZWUA form to daneZWUA.nazwa, with the same header and block II as
        /// ExportZUA. It returns 0 on success, 3 for an empty short name of a firm that is not a
        /// natural person, 10 for a missing identifier in III, 4 or 6 for an empty III_5 or III_6,
        /// and 2 for an IV_1 that is neither 6 nor 9 characters. On a nonzero code the file is left
        /// incomplete.
        /// </summary>
        private int ExportZWUA(ZWUA daneZWUA)
        {
            int error = 0;
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Indent = true;
            ustawienia.NewLineOnAttributes = false;

            using (XmlWriter plik = XmlWriter.Create(daneZWUA.nazwa, ustawienia))
            {
                string poczatek = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                plik.WriteRaw(poczatek);

                string wielkiPoczatek = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                string wersja = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string wielkiKoniew1 = "</wersja></program><data_utworzenia_KEDU>";
                string dataUtworzenia = DateTime.Now.ToString("yyyy-MM-dd");
                string wielkiKoniec = "</data_utworzenia_KEDU></naglowek.KEDU>";

                plik.WriteRaw(wielkiPoczatek);
                plik.WriteRaw(wersja);
                plik.WriteRaw(wielkiKoniew1);
                plik.WriteRaw(dataUtworzenia);
                plik.WriteRaw(wielkiKoniec);

                plik.WriteStartElement("ZUSZWUA");

                //pierwszy blok
                plik.WriteStartElement("I");
                    // I_1 and I_2 are written as lower-cased ToString text. The public overload
                    // sets exactly one of them, giving <p1>true</p1><p2>false</p2> or the reverse.
                    plik.WriteStartElement("p1");
                    plik.WriteString(daneZWUA.I_1.ToString().ToLower());
                    plik.WriteEndElement();

                    plik.WriteStartElement("p2");
                    plik.WriteString(daneZWUA.I_2.ToString().ToLower());
                    plik.WriteEndElement();
                plik.WriteEndElement();

                //drugi blok
                plik.WriteStartElement("II");
                // Block II repeats ExportZUA's rules for the firm, including the same length tests
                // and the same code 3 for a missing short name.
                if (Pomocnicze.kodbezkreski(daneZWUA.f.nIP).Length == 10)
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.nIP));
                    plik.WriteEndElement();
                }
                if (daneZWUA.f.czyOsobaFizyczna)
                {
                    if (Pomocnicze.kodbezkreski(daneZWUA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneZWUA.f.osFizycznaREGON).Length == 14)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.osFizycznaREGON));
                        plik.WriteEndElement();
                    }
                    if ((Pomocnicze.kodbezkreski(daneZWUA.f.rEGON)).Length == 11)
                    {
                        plik.WriteStartElement("p3");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                    if (daneZWUA.f.osFizycznaNazwa.Length > 0)
                    {
                        plik.WriteStartElement("p6");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.osFizycznaNazwa));
                        plik.WriteEndElement();
                    }
                    if (daneZWUA.f.nazwaSkrocona.Length > 0)
                    {
                        plik.WriteStartElement("p7");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.nazwaSkrocona));
                        plik.WriteEndElement();
                    }
                    if (daneZWUA.f.nazwa.Length > 0)
                    {
                        plik.WriteStartElement("p8");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.nazwa));
                        plik.WriteEndElement();
                    }
                    if ((Pomocnicze.kodbezkreski(daneZWUA.f.rEGON)).Length == 11)
                    {
                        plik.WriteStartElement("p9");
                        plik.WriteString(Pomocnicze.zPESELnaUR(daneZWUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                }
                else
                {
                    if (Pomocnicze.kodbezkreski(daneZWUA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneZWUA.f.rEGON).Length == 14)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.f.rEGON));
                        plik.WriteEndElement();
                    }
                    if (daneZWUA.f.nazwaSkrocona == "")
                    {
                        error = 3;
                        plik.Close();
                        return error;
                    }
                    plik.WriteStartElement("p6");
                    plik.WriteString(daneZWUA.f.nazwaSkrocona);
                    plik.WriteEndElement();
                }
                plik.WriteEndElement();

                //trzeci blok
                plik.WriteStartElement("III");
                // This rule is stricter than in ExportZUA: III_1 must always reduce to 11
                // characters, and only III_2 is waived by a nonzero ZUSDopuszczajBzNIP. Example:
                // an 11-character III_1 with an empty III_2 returns 10 when the setting is 0, and
                // writes III without p2 when it is 1. A 10-character III_1 returns 10 under any
                // setting.
                if (Pomocnicze.kodbezkreski(daneZWUA.III_1).Length != 11 || (Pomocnicze.kodbezkreski(daneZWUA.III_2).Length != 10 && Properties.Settings.Default.ZUSDopuszczajBzNIP == 0) )
                {//pesel/nip musi istniec
                    error = 10;
                    return error;
                }
                // p1 needs no length test here because the check above has already required 11
                // characters.
                plik.WriteStartElement("p1");
                plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.III_1));
                plik.WriteEndElement();
                //nie musi byc podany nip ale moze
                if (Pomocnicze.kodbezkreski(daneZWUA.III_2).Length == 10)
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString(Pomocnicze.kodbezkreski(daneZWUA.III_2));
                    plik.WriteEndElement();
                }
                plik.WriteStartElement("p3");
                plik.WriteString(Pomocnicze.ZwrocNrZamiastPeselDowod(daneZWUA.III_3.ToString()));
                plik.WriteEndElement();
                plik.WriteStartElement("p4");
                plik.WriteString(daneZWUA.III_4.ToString());
                plik.WriteEndElement();

                // III_5 and III_6 are required as in ExportZUA, with the same codes 4 and 6.
                if (daneZWUA.III_5 == "")
                {
                    error = 4;
                    return error;
                }
                plik.WriteStartElement("p5");
                plik.WriteString(daneZWUA.III_5);
                plik.WriteEndElement();
                
                if (daneZWUA.III_6 == "")
                {
                    error = 6;
                    return error;
                }
                plik.WriteStartElement("p6");
                plik.WriteString(daneZWUA.III_6);
                plik.WriteEndElement();

                plik.WriteStartElement("p7");
                plik.WriteString(daneZWUA.III_7.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();


                //czwarty blok informacji
                plik.WriteStartElement("IV");
                // Block IV opens with the same code group that ExportZUA writes in V. IV_1 is
                // length-checked raw (6 or 9 characters, otherwise code 2) and split by
                // rozwin_kod_ubezpieczen into the nested p1 to p3.
                if (daneZWUA.IV_1.Length != 6 && daneZWUA.IV_1.Length != 9)
                {
                    error = 2;
                    return error;
                }

                plik.WriteStartElement("p1");
                    plik.WriteStartElement("p1");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZWUA.IV_1).kod1);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p2");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZWUA.IV_1).kod2);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p3");
                    plik.WriteString(rozwin_kod_ubezpieczen(daneZWUA.IV_1).kod3);
                    plik.WriteEndElement();
                plik.WriteEndElement();


                // p2 and p3 follow the group without conditions; IV_3 is the value the public
                // overload sets from kodPrzyczyny.
                plik.WriteStartElement("p2");
                plik.WriteString(daneZWUA.IV_2.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();

                plik.WriteStartElement("p3");
                plik.WriteString(daneZWUA.IV_3);
                plik.WriteEndElement();


                plik.WriteEndElement();

                //piaty blok informacji
              
                plik.WriteStartElement("V");
                // Block V holds only DataZKtorejRaport, which the public overload sets from its
                // data parameter.
                plik.WriteStartElement("p1");
                plik.WriteString(daneZWUA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();


                plik.WriteEndElement();

                plik.WriteRaw("</KEDU>");

                plik.Close();
            }
            return error;
        }

        /// <summary>
        /// The ZWUA of the ribbon panel, given as a parameter list: the form is filled from the
        /// employee (WypelnijZWUA) and written by ExportZWUA(ZWUA). data is the deregistration date
        /// and the report date; przyczyna is the position in the deregistration list, 1 being a
        /// correction and anything else a deregistration; kodPrzyczyny goes to IV p3.
        /// </summary>
        public int ExportZWUA(string nazwa, Firma F, Kierowca K, DateTime data, int przyczyna, string kodPrzyczyny)
        {
            ZWUA daneZWUA = new ZWUA();
            // Clear resets the object before the inputs are assigned, and WypelnijZWUA runs only
            // after nazwa, f, k, both flags and DataZKtorejRaport are set, so it can use them.
            daneZWUA.Clear();
            daneZWUA.nazwa = nazwa;
            daneZWUA.f = F;
            daneZWUA.k = K;
            // Example: przyczyna 1 gives I_1 false and I_2 true, while przyczyna 2 or 0 gives I_1
            // true and I_2 false, so exactly one flag is set.
            daneZWUA.I_1 = (przyczyna != 1);
            daneZWUA.I_2 = (przyczyna == 1);
            daneZWUA.DataZKtorejRaport = data;
            daneZWUA.WypelnijZWUA();
            // Assigned after WypelnijZWUA, so kodPrzyczyny is the value written to IV p3, whatever
            // that call leaves in IV_3.
            daneZWUA.IV_3 = kodPrzyczyny;
            // The result is the private method's code: 0, or the first error code it meets.
            return ExportZWUA(daneZWUA);
        }

        public int ExportZIPA(Firma F)
        {
            int error = 0;
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Indent = true;
            ustawienia.NewLineOnAttributes = false;

            XmlReaderSettings BezOwijki = new XmlReaderSettings();
            BezOwijki.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;

            

            // The relative path resolves against the process's current directory. F.nazwa becomes
            // part of the file name, each character not allowed in a file name replaced by '_'.
            using (XmlWriter plik = XmlWriter.Create("ZusZipa_"+string.Join("_", F.nazwa.Split(System.IO.Path.GetInvalidFileNameChars()))+".xml", ustawienia))
            {
                // The root and header match ExportZUA's raw text, and the root is closed raw after
                // ZUSZIPA for the same reason.
                String poczatek = "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                plik.WriteRaw(poczatek);

                String wielkiPoczatek = "<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>";
                String wersja = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                String wielkiKoniew1 = "</wersja></program><data_utworzenia_KEDU>";
                String dataUtworzenia = DateTime.Now.ToString("yyyy-MM-dd");
                String wielkiKoniec = "</data_utworzenia_KEDU></naglowek.KEDU>";

                plik.WriteRaw(wielkiPoczatek);
                plik.WriteRaw(wersja);
                plik.WriteRaw(wielkiKoniew1);
                plik.WriteRaw(dataUtworzenia);
                plik.WriteRaw(wielkiKoniec);


                plik.WriteStartElement("ZUSZIPA");

                plik.WriteStartElement("I");
                plik.WriteStartElement("p1");
                plik.WriteString("1");
                plik.WriteEndElement();
                plik.WriteEndElement();

                plik.WriteStartElement("II");
                plik.WriteStartElement("p1");
                plik.WriteString("");
                plik.WriteEndElement();

                plik.WriteStartElement("p2");
                plik.WriteString("");
                plik.WriteEndElement();

                plik.WriteStartElement("p6");
                plik.WriteString("");
                plik.WriteEndElement();
                plik.WriteEndElement();

                plik.WriteStartElement("III");
                // Fails only when all three accepted forms are missing. Example: an empty nIP with
                // a 9-character rEGON passes and writes p2 alone, while a 10-character nIP with a
                // 12-character rEGON writes p1 alone.
                if (Pomocnicze.kodbezkreski(F.nIP).Length != 10 && Pomocnicze.kodbezkreski(F.rEGON).Length != 9 && Pomocnicze.kodbezkreski(F.rEGON).Length != 14)
                {// nie ma nip i nie ma regonu
                    error = 1;
                    return error;
                }
                if (Pomocnicze.kodbezkreski(F.nIP).Length == 10)
                {
                    plik.WriteStartElement("p1");
                    plik.WriteString(Pomocnicze.kodbezkreski(F.nIP));
                    plik.WriteEndElement();
                }
                if (Pomocnicze.kodbezkreski(F.rEGON).Length == 9 || Pomocnicze.kodbezkreski(F.rEGON).Length == 14)
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString(Pomocnicze.kodbezkreski(F.rEGON));
                    plik.WriteEndElement();
                }
                plik.WriteEndElement();

                plik.WriteStartElement("IV");
                plik.WriteStartElement("p1");
                // Block IV p1 is today's local date, read separately from the header date, so both
                // match unless the clock passes midnight between the two reads.
                plik.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();

                // Closes ZUSZIPA; the raw </KEDU> then ends the root that the writer never
                // tracked.
                plik.WriteEndElement();
                plik.WriteRaw("</KEDU>");

                plik.Close();

            }
            return error;
        }

        
    }
}
