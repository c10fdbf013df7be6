/*
 * Turns ZUS report objects into KEDU XML files. Export picks a writer from a type code and returns
 * its int status: 0 on success, a small positive code when a validation check fails, and -100 for
 * an unknown code. The RCA, RSA, RZA and DRA writers shown here run the same sequence. Each
 * creates the file named by the report's nazwa, writes the KEDU envelope and its header as raw
 * text, then adds the form's root element with part I (report number and month) and part II (payer
 * identification). After that come the form's own data parts and a closing part holding a date,
 * and finally the raw KEDU closing tag.
 */
using System;
using System.Linq;
using System.Xml;

namespace Midas
{
    public partial class KDUExport
    {
        /// <summary>
        /// Single entry point: the string typ picks both the writer and the cast applied to dane,
        /// so typ and the runtime type of dane must agree.
        /// </summary>
        public int Export(RaportZUS dane, string typ)
        {
            int status = 0;
            // The switch matches case-sensitively, so "rca" falls to default and yields -100. A
            // matching code with a dane of another type throws InvalidCastException from the cast
            // rather than returning a status.
            switch (typ)
            {
                case "RCA":
                    status = ExportRCA((RCA)dane);
                    break;
                case "RSA":
                    status = ExportRSA((RSA)dane);
                    break;
                case "RZA":
                    status = ExportRZA((RZA)dane);
                    break;
                case "DRA":
                    status = ExportDRA((DRA)dane);
                    break;
                case "ZAA":
                    status = ExportZAA((ZAA)dane);
                    break;
                case "ZBA":
                    status = ExportZBA((ZBA)dane);
                    break;
                case "ZPA":
                    status = ExportZPA((ZPA)dane);
                    break;
                case "ZWPA":
                    status = ExportZWPA((ZWPA)dane);
                    break;
                case "ZUA":
                    status = ExportZUA((ZUA)dane);
                    break;
                case "ZWUA":
                    status = ExportZWUA((ZWUA)dane);
                    break;
                default:
                    status = -100;
                    break;
            }

            return status;
        }

        /// <summary>
        /// Writes one RCA file. Part II is validated and written inline, and one part III block is
        /// written per insured person, indexed 0 to ileLudzi - 1 across III_A, III_B, III_C and
        /// ListaKierowcow. Returns 0, or 1, 2, 3, 4 or 6 from the checks below.
        /// </summary>
        private int ExportRCA(RCA daneRCA)
        {
            // Stays 0 unless a check below replaces it and returns at once; no check lets writing
            // continue after a nonzero status.
            int status = 0;
            //Piszemy do XML-a

            XmlWriterSettings settings = new XmlWriterSettings();
            // Indentation only applies to what goes through WriteStartElement and WriteString; the
            // raw header text below is emitted exactly as given.
            settings.Indent = true;
            settings.NewLineOnAttributes = false;
            
            // XmlWriter.Create with a path creates the file or overwrites an existing one. Every
            // return inside this using still disposes the writer, so a nonzero status leaves a
            // file holding whatever was written before the failing check.
            using (XmlWriter writer = XmlWriter.Create(daneRCA.nazwa, settings))
            {
                
                // The KEDU start tag is raw text, so the writer does not count it as an open
                // element. That is why it is closed with a raw "</KEDU>" at the very end, after
                // the writer's own root element is ended. Elements started later declare no
                // namespace themselves, so in the text they sit under the default namespace
                // declared here.
                string s1 = "<KEDU wersja_schematu=\"1\""
                + " xmlns=\"http://www.zus.pl/2009/KEDU_3\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";
                
                writer.WriteRaw(s1);
                
                // The header is split into fixed fragments with the assembly's four-part version
                // number and today's date between them. Because all five pieces go out through
                // WriteRaw in this order, they must join into well-formed markup by themselves.
                string s1_1 = "<naglowek.KEDU><program><producent>Fennonor</producent>"
                                    +"<symbol>Midas</symbol><wersja>";
                string wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string s1_2 = "</wersja></program><data_utworzenia_KEDU>";
                DateTime dataUtworz = DateTime.Now;
                string dataUtworzenia = dataUtworz.ToString("yyyy-MM-dd");
                string s1_3 = "</data_utworzenia_KEDU></naglowek.KEDU>";
                
                
                writer.WriteRaw(s1_1);
                writer.WriteRaw(wersja);
                writer.WriteRaw(s1_2);
                writer.WriteRaw(dataUtworzenia);
                writer.WriteRaw(s1_3);
                
                // Korzeń dokumentu
                writer.WriteStartElement("ZUSRCA");

                // część I 
                writer.WriteStartElement("I");
                // This outer p1 wraps the report number (inner p1) and the report month (inner
                // p2); the first WriteEndElement after them closes this wrapper and the second
                // closes I.
                writer.WriteStartElement("p1");

                    // strona 1
                    writer.WriteStartElement("p1");
                    writer.WriteString(daneRCA.nrRaportu);
                    writer.WriteEndElement();

                    // strona 2
                    writer.WriteStartElement("p2");
                    // Only year and month of DataZKtorejRaport are written; the day is dropped by
                    // the "yyyy-MM" format.
                    writer.WriteString(daneRCA.DataZKtorejRaport.ToString("yyyy-MM"));
                    writer.WriteEndElement();

                writer.WriteEndElement();
                // zamknięcie elementi I
                writer.WriteEndElement();

                // Część II

                /*
                 * sprawdzanie czy elementy REGON, NAZWA, NAZWA_SKROCONA, NIP
                 * nie są puste (jeżeli są puste należy je pominąć i sprawdzać kolejne) 
                 */

                writer.WriteStartElement("II");

                // Fails with status 1 only when both identifiers are unusable: the kodbezkreski
                // result of rEGON is neither 9 nor 14 long, and that of nIP is not 10 long. For
                // example, REGON length 11 with NIP length 10 passes, and so does REGON length 9
                // with an empty NIP.
                if (Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length != 9 && Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length != 14
                    && Pomocnicze.kodbezkreski(daneRCA.f.nIP).Length != 10)
                {
                    status = 1;
                    return status;
                }

                // The length is tested on the kodbezkreski result written below, as in the test
                // above, so a NIP stored with dashes is written too.
                if (Pomocnicze.kodbezkreski(daneRCA.f.nIP).Length == 10)
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.nIP));
                    writer.WriteEndElement();
                }
                
                // The natural-person branch reads two REGON fields. osFizycznaREGON supplies p2
                // when it is 9 or 14 long. rEGON is used only when it is 11 long, and then twice:
                // as p3 and, through zPESELnaUR, as p9. A length-11 rEGON therefore yields nothing
                // in the other branch, which writes p2 only for lengths 9 or 14.
                if (daneRCA.f.czyOsobaFizyczna)
                {
                    if (Pomocnicze.kodbezkreski(daneRCA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneRCA.f.osFizycznaREGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.osFizycznaREGON));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length == 11)
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // Each of p6, p7 and p8 is optional and is written only when its source string
                    // is non-empty. All three pass through kodbezkreski, while the non-person
                    // branch writes nazwaSkrocona as p6 unchanged.
                    if (daneRCA.f.osFizycznaNazwa.Length > 0)
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.osFizycznaNazwa));
                        writer.WriteEndElement();
                    }
                    if (daneRCA.f.nazwaSkrocona.Length > 0)
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.nazwaSkrocona));
                        writer.WriteEndElement();
                    }
                    if (daneRCA.f.nazwa.Length > 0)
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.nazwa));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length  ==11)
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(Pomocnicze.zPESELnaUR(daneRCA.f.rEGON));
                        writer.WriteEndElement();
                    }
                }
                else
                {
                    if (Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneRCA.f.rEGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // For a payer that is not a natural person the short name is mandatory: an
                    // empty nazwaSkrocona ends the export with status 3 before p6 is written.
                    if (daneRCA.f.nazwaSkrocona == "")
                    {
                        status = 3;
                        writer.Close();
                        return status;
                    }
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneRCA.f.nazwaSkrocona);
                    writer.WriteEndElement();
                }
                // Closes II. Every branch above ends with all of its own elements closed, so this
                // end always matches the II start.
                writer.WriteEndElement();

                // Precondition: III_A, III_B, III_C and ListaKierowcow each hold at least ileLudzi
                // entries, because the same index licz reads all four. When ileLudzi is 0, no part
                // III is written and VII follows II directly.
                for (int licz = 0; licz < daneRCA.ileLudzi; licz++)
                {
                    writer.WriteStartElement("III");  // część III "Dane o ubezpieczonym"

                    // Podczęść A
                    writer.WriteStartElement("A");
                    // An empty IIIA_1 stops the export with status 4 and an empty IIIA_2 with
                    // status 6. Both checks run per person, so earlier persons are already in the
                    // file.
                    if (daneRCA.III_A[licz].IIIA_1 == "")
                    {
                        status = 4;
                        writer.Close();
                        return status;
                    }
                    writer.WriteStartElement("p1");
                    writer.WriteString(daneRCA.III_A[licz].IIIA_1);
                    writer.WriteEndElement();
                    if (daneRCA.III_A[licz].IIIA_2 == "")
                    {
                        status = 6;
                        return status;
                    }
                    writer.WriteStartElement("p2");
                    writer.WriteString(daneRCA.III_A[licz].IIIA_2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    // IIIA_3 goes through ZwrocNrZamiastPeselDowod and IIIA_4 through
                    // kodbezkreski, so neither value is written exactly as stored.
                    writer.WriteString(Pomocnicze.ZwrocNrZamiastPeselDowod(daneRCA.III_A[licz].IIIA_3));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p4");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneRCA.III_A[licz].IIIA_4));
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    // Podczęść B tworzenie kodu kod_ubezpieczonego
                    writer.WriteStartElement("B");
                    // The trimmed code is stored back into the input object, so the caller sees it
                    // without surrounding spaces after the export.
                    daneRCA.III_B[licz].IIIB_1 = daneRCA.III_B[licz].IIIB_1.Trim();
                    // After trimming, the code must be exactly 6 or 9 characters; " 123456 "
                    // becomes 6 characters and passes, while 7 or 8 characters return status 2.
                    if (daneRCA.III_B[licz].IIIB_1.Length != 6 && daneRCA.III_B[licz].IIIB_1.Length != 9)
                    {
                        status = 2;
                        return status;
                    }
                    // The same code is passed to rozwin_kod_ubezpieczen three times, once for each
                    // of kod1, kod2 and kod3. These become p1, p2 and p3 nested inside an outer p1
                    // of part B.
                    writer.WriteStartElement("p1");
                    writer.WriteStartElement("p1");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRCA.III_B[licz].IIIB_1).kod1);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p2");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRCA.III_B[licz].IIIB_1).kod2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRCA.III_B[licz].IIIB_1).kod3);
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    //dokonczenie Podczęści B
                    if (daneRCA.III_B[licz].IIIB_2 == true)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString("2");
                        writer.WriteEndElement();
                    }
                    writer.WriteStartElement("p3");
                    // ZIntNaWymiar builds the fraction from IIIB_3 and this person's
                    // ListaKierowcow entry. Its licznik and mianownik become p1 and p2 inside p3.
                    wymiar Stawka = ZIntNaWymiar(daneRCA.III_B[licz].IIIB_3, daneRCA.ListaKierowcow[licz]);
                    writer.WriteStartElement("p1");
                    writer.WriteString(Stawka.licznik);
                    writer.WriteEndElement();

                    writer.WriteStartElement("p2");
                    writer.WriteString(Stawka.mianownik);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    
                    // Reset for each person. It collects the p7 to p11 amounts as
                    // przytnijDoubleNaDouble returns them, while the XML itself receives the
                    // przytnijDouble strings.
                    double IIIB_SumaBrutto = 0; 

                    writer.WriteStartElement("p4");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_4));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p5");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_5));  
                    writer.WriteEndElement();

                    writer.WriteStartElement("p6");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_6));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p7");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_7));
                    writer.WriteEndElement();
                    IIIB_SumaBrutto += Pomocnicze.przytnijDoubleNaDouble(daneRCA.III_B[licz].IIIB_7);

                    writer.WriteStartElement("p8");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_8));
                    writer.WriteEndElement();
                    IIIB_SumaBrutto += Pomocnicze.przytnijDoubleNaDouble(daneRCA.III_B[licz].IIIB_8);

                    writer.WriteStartElement("p9");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_9));
                    writer.WriteEndElement();
                    IIIB_SumaBrutto += Pomocnicze.przytnijDoubleNaDouble(daneRCA.III_B[licz].IIIB_9);

                    writer.WriteStartElement("p10");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_10));
                    writer.WriteEndElement();
                    IIIB_SumaBrutto += Pomocnicze.przytnijDoubleNaDouble(daneRCA.III_B[licz].IIIB_10);

                    writer.WriteStartElement("p11");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_11));
                    writer.WriteEndElement();
                    IIIB_SumaBrutto += Pomocnicze.przytnijDoubleNaDouble(daneRCA.III_B[licz].IIIB_11);

                    writer.WriteStartElement("p12");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_12));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p13");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_13));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p14");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_14));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p15");
                    writer.WriteString(przytnijDouble(daneRCA.III_B[licz].IIIB_15));
                    writer.WriteEndElement();

                    writer.WriteEndElement();  // podcześć B

                    // Podczesc C
                    writer.WriteStartElement("C"); // tworzenie IIIC
                    // Part C writes IIIC_2, IIIC_3, IIIC_5 and IIIC_6 as p1 to p4 in that order,
                    // so the field numbers do not match the element numbers.
                    writer.WriteStartElement("p1");
                    writer.WriteString(przytnijDouble(daneRCA.III_C[licz].IIIC_2));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p2");
                    writer.WriteString(przytnijDouble(daneRCA.III_C[licz].IIIC_3));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    writer.WriteString(przytnijDouble(daneRCA.III_C[licz].IIIC_5));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p4");
                    writer.WriteString(przytnijDouble(daneRCA.III_C[licz].IIIC_6));
                    writer.WriteEndElement();

                    writer.WriteEndElement();  // podcześć C

                    writer.WriteEndElement();  // zakończenie części III
                } // zakończenie pętli

                // część VII
                writer.WriteStartElement("VII");
                
                    // strona 1
                    writer.WriteStartElement("p1");
                    // Part VII holds the current date at the moment of export, not
                    // DataZKtorejRaport.
                    writer.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                    writer.WriteEndElement();

                writer.WriteEndElement(); // zamknięcie VII

                
                // Zamknięcie dokumentu
                writer.WriteEndElement(); // zamknięcie ZUSRCA

                // This closes the raw KEDU start tag; it has to come after ZUSRCA is ended, or the
                // raw text would land inside the root element.
                writer.WriteRaw("</KEDU>");
                
                return status;
            }
        }

        private int ExportRSA(RSA daneRSA)
        {
            int status = 0;
            //Piszemy do XML-a

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = false;
            
            using (XmlWriter writer = XmlWriter.Create(daneRSA.nazwa, settings))
            {
                string s1 = "<KEDU wersja_schematu=\"1\""
                + " xmlns=\"http://www.zus.pl/2009/KEDU_3\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";

                writer.WriteRaw(s1);

                string s1_1 = "<naglowek.KEDU><program><producent>Fennonor</producent>"
                                    + "<symbol>Midas</symbol><wersja>";
                string wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string s1_2 = "</wersja></program><data_utworzenia_KEDU>";
                DateTime dataUtworz = DateTime.Now;
                string dataUtworzenia = dataUtworz.ToString("yyyy-MM-dd");
                string s1_3 = "</data_utworzenia_KEDU></naglowek.KEDU>";


                writer.WriteRaw(s1_1);
                writer.WriteRaw(wersja);
                writer.WriteRaw(s1_2);
                writer.WriteRaw(dataUtworzenia);
                writer.WriteRaw(s1_3);

                // Korzeń dokumentu
                writer.WriteStartElement("ZUSRSA");

                // część I 
                writer.WriteStartElement("I");
                writer.WriteStartElement("p1");

                // strona 1
                writer.WriteStartElement("p1");
                writer.WriteString(daneRSA.nrRaportu);
                writer.WriteEndElement();

                // strona 2
                writer.WriteStartElement("p2");
                writer.WriteString(daneRSA.DataZKtorejRaport.ToString("yyyy-MM"));
                writer.WriteEndElement();

                writer.WriteEndElement();
                // zamknięcie elementi I
                writer.WriteEndElement();

                // Część II

                /*
                 * sprawdzanie czy elementy REGON, NAZWA, NAZWA_SKROCONA, NIP
                 * nie są puste (jeżeli są puste należy je pominąć i sprawdzać kolejne) 
                 */

                writer.WriteStartElement("II");

                // Same rule as in RCA: status 1 only when neither a 9- or 14-long REGON nor a
                // 10-long NIP is present after kodbezkreski.
                if (Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length != 9 && Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length != 14
                    && Pomocnicze.kodbezkreski(daneRSA.f.nIP).Length != 10)
                {
                    status = 1;
                    return status;
                }
                if (Pomocnicze.kodbezkreski(daneRSA.f.nIP).Length == 10)
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.nIP));
                    writer.WriteEndElement();
                }

                // Same element choice as in RCA: osFizycznaREGON feeds p2, a length-11 rEGON feeds
                // p3 and p9, and p6 to p8 are written only when their source strings are
                // non-empty.
                if (daneRSA.f.czyOsobaFizyczna)
                {
                    if (Pomocnicze.kodbezkreski(daneRSA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneRSA.f.osFizycznaREGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.osFizycznaREGON));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length  ==11)
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    if (daneRSA.f.osFizycznaNazwa.Length > 0)
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.osFizycznaNazwa));
                        writer.WriteEndElement();
                    }
                    if (daneRSA.f.nazwaSkrocona.Length > 0)
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.nazwaSkrocona));
                        writer.WriteEndElement();
                    }
                    if (daneRSA.f.nazwa.Length > 0)
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.nazwa));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length  ==11)
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(Pomocnicze.zPESELnaUR(daneRSA.f.rEGON));
                        writer.WriteEndElement();
                    }

                }
                else
                {
                    if (Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneRSA.f.rEGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // An empty short name for a payer that is not a natural person returns status
                    // 3, as in RCA.
                    if (daneRSA.f.nazwaSkrocona == "")
                    {
                        status = 3;
                        writer.Close();
                        return status;
                    }
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneRSA.f.nazwaSkrocona);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                for (int licz = 0; licz < daneRSA.ileLudzi; licz++)
                {
                    // A person whose IIIB_1 collection is empty is skipped entirely, with no III
                    // block and no validation of that person's part A.
                    if (Enumerable.Count(daneRSA.III_B[licz].IIIB_1) < 1)
                    {
                        continue;
                    }

                    // Writes one III block per IIIB_1 entry and repeats the person's part A in
                    // each; for example, two codes give two III blocks with identical A parts.
                    // IIIB_2 to IIIB_6 are read at the same index, so each must hold at least as
                    // many entries as IIIB_1.
                    for (int iterator_B = 0; iterator_B < Enumerable.Count(daneRSA.III_B[licz].IIIB_1); iterator_B++)
                    {

                        writer.WriteStartElement("III");  // część III "Dane o ubezpieczonym"

                        // Podczęść A
                        writer.WriteStartElement("A");
                        // Part A checks run again for every entry: an empty IIIA_1 returns 4 and
                        // an empty IIIA_2 returns 6, even when earlier entries of the same person
                        // were written.
                        if (daneRSA.III_A[licz].IIIA_1 == "")
                        {
                            status = 4;
                            return status;
                        }
                        writer.WriteStartElement("p1");
                        writer.WriteString(daneRSA.III_A[licz].IIIA_1);
                        writer.WriteEndElement();
                        if (daneRSA.III_A[licz].IIIA_2 == "")
                        {
                            status = 6;
                            return status;
                        }
                        writer.WriteStartElement("p2");
                        writer.WriteString(daneRSA.III_A[licz].IIIA_2);
                        writer.WriteEndElement();
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.ZwrocNrZamiastPeselDowod(daneRSA.III_A[licz].IIIA_3));
                        writer.WriteEndElement();
                        writer.WriteStartElement("p4");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRSA.III_A[licz].IIIA_4));
                        writer.WriteEndElement();
                        writer.WriteEndElement();   // /podcześć A


                        // Podczęść B tworzenie kodu kod_ubezpieczonego
                        writer.WriteStartElement("B");
                        // The trimmed entry is written back into the input collection. Unlike RCA
                        // and RZA, only exactly 6 characters pass here; 9 characters return status
                        // 2.
                        daneRSA.III_B[licz].IIIB_1[iterator_B] = daneRSA.III_B[licz].IIIB_1[iterator_B].Trim();
                        if (daneRSA.III_B[licz].IIIB_1[iterator_B].Length != 6)
                        {
                            status = 2;
                            return status;
                        }
                        writer.WriteStartElement("p1");
                        // As in RCA, the entry is expanded three times by rozwin_kod_ubezpieczen
                        // to fill kod1, kod2 and kod3.
                        writer.WriteStartElement("p1");
                        writer.WriteString(rozwin_kod_ubezpieczen(daneRSA.III_B[licz].IIIB_1[iterator_B]).kod1);
                        writer.WriteEndElement();
                        writer.WriteStartElement("p2");
                        writer.WriteString(rozwin_kod_ubezpieczen(daneRSA.III_B[licz].IIIB_1[iterator_B]).kod2);
                        writer.WriteEndElement();
                        writer.WriteStartElement("p3");
                        writer.WriteString(rozwin_kod_ubezpieczen(daneRSA.III_B[licz].IIIB_1[iterator_B]).kod3);
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                        // dokonczenie Podczęści B
                        writer.WriteStartElement("p2");
                        // The entry is trimmed and stored back, then only its first three
                        // characters are written. A trimmed value shorter than three characters
                        // makes Substring throw ArgumentOutOfRangeException.
                        daneRSA.III_B[licz].IIIB_2[iterator_B] = daneRSA.III_B[licz].IIIB_2[iterator_B].Trim();
                        writer.WriteString(daneRSA.III_B[licz].IIIB_2[iterator_B].Substring(0, 3));
                        writer.WriteEndElement();
                        writer.WriteStartElement("p3");
                        // IIIB_3 and IIIB_4 are written as full dates with day, IIIB_5 through its
                        // own ToString, and IIIB_6 through przytnijDouble.
                        writer.WriteString((daneRSA.III_B[licz].IIIB_3[iterator_B]).ToString("yyyy-MM-dd"));

                        writer.WriteEndElement();
                        writer.WriteStartElement("p4");
                        writer.WriteString((daneRSA.III_B[licz].IIIB_4[iterator_B]).ToString("yyyy-MM-dd"));
                        writer.WriteEndElement();
                        writer.WriteStartElement("p5");
                        writer.WriteString(daneRSA.III_B[licz].IIIB_5[iterator_B].ToString());
                        writer.WriteEndElement();

                        writer.WriteStartElement("p6");
                        writer.WriteString(przytnijDouble(daneRSA.III_B[licz].IIIB_6[iterator_B]));
                        writer.WriteEndElement();

                        // The first end closes B and the second closes this entry's III block.
                        writer.WriteEndElement();

                        writer.WriteEndElement();
                    }
                    }
                
                // część XI
                writer.WriteStartElement("XI");

                // strona 1
                writer.WriteStartElement("p1");
                // Part XI holds the current date at export time.
                writer.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();

                writer.WriteEndElement();


                // Zamknięcie dokumentu
                writer.WriteEndElement(); // zamknięcie zusrsa

                // Ends the raw KEDU tag once ZUSRSA is closed; the writer is then closed
                // explicitly, and the using disposes it again as it exits.
                writer.WriteRaw("</KEDU>");
                writer.Close();

                return status;
            }
        }


        /// <summary>
        /// Writes one RZA file. Header, part I, part II and the per-person part A follow the RCA
        /// steps and statuses. Part B holds the expanded code plus two amounts, and the closing
        /// date goes in part XIII.
        /// </summary>
        private int ExportRZA(RZA daneRZA)
        {
            int status = 0;
            //Piszemy do XML-a

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = false;
            
            using (XmlWriter writer = XmlWriter.Create(daneRZA.nazwa, settings))
            {
                string s1 = "<KEDU wersja_schematu=\"1\""
                + " xmlns=\"http://www.zus.pl/2009/KEDU_3\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";

                writer.WriteRaw(s1);

                string s1_1 = "<naglowek.KEDU><program><producent>Fennonor</producent>"
                                    + "<symbol>Midas</symbol><wersja>";
                string wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string s1_2 = "</wersja></program><data_utworzenia_KEDU>";
                DateTime dataUtworz = DateTime.Now;
                string dataUtworzenia = dataUtworz.ToString("yyyy-MM-dd");
                string s1_3 = "</data_utworzenia_KEDU></naglowek.KEDU>";


                writer.WriteRaw(s1_1);
                writer.WriteRaw(wersja);
                writer.WriteRaw(s1_2);
                writer.WriteRaw(dataUtworzenia);
                writer.WriteRaw(s1_3);


                // Korzeń dokumentu
                writer.WriteStartElement("ZUSRZA");

                // część I 
                writer.WriteStartElement("I");
                writer.WriteStartElement("p1");

                // strona 1
                writer.WriteStartElement("p1");
                writer.WriteString(daneRZA.nrRaportu);
                writer.WriteEndElement();

                // strona 2
                writer.WriteStartElement("p2");
                writer.WriteString(daneRZA.DataZKtorejRaport.ToString("yyyy-MM"));
                writer.WriteEndElement();

                writer.WriteEndElement();
                // zamknięcie elementi I
                writer.WriteEndElement();

                // Część II

                /*
                 * sprawdzanie czy elementy REGON, NAZWA, NAZWA_SKROCONA, NIP
                 * nie są puste (jeżeli są puste należy je pominąć i sprawdzać kolejne) 
                 */

                writer.WriteStartElement("II");

                // Status 1 under the same rule as RCA: neither a 9- or 14-long REGON nor a 10-long
                // NIP after kodbezkreski.
                if (Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length != 9 && Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length != 14
                    && Pomocnicze.kodbezkreski(daneRZA.f.nIP).Length != 10)
                {
                    status = 1;
                    return status;
                }
                if (Pomocnicze.kodbezkreski(daneRZA.f.nIP).Length == 10)
                {
                    writer.WriteStartElement("p1");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.nIP));
                    writer.WriteEndElement();
                } 
                
                // Same natural-person layout as RCA and RSA: p2 comes from osFizycznaREGON, p3 and
                // p9 from a length-11 rEGON, and p6 to p8 only when non-empty.
                if (daneRZA.f.czyOsobaFizyczna)
                {
                    if (Pomocnicze.kodbezkreski(daneRZA.f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(daneRZA.f.osFizycznaREGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.osFizycznaREGON));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length  ==11)
                    {
                        writer.WriteStartElement("p3");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    if (daneRZA.f.osFizycznaNazwa.Length > 0)
                    {
                        writer.WriteStartElement("p6");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.osFizycznaNazwa));
                        writer.WriteEndElement();
                    }
                    if (daneRZA.f.nazwaSkrocona.Length > 0)
                    {
                        writer.WriteStartElement("p7");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.nazwaSkrocona));
                        writer.WriteEndElement();
                    }
                    if (daneRZA.f.nazwa.Length > 0)
                    {
                        writer.WriteStartElement("p8");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.nazwa));
                        writer.WriteEndElement();
                    }
                    if (Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length  ==11)
                    {
                        writer.WriteStartElement("p9");
                        writer.WriteString(Pomocnicze.zPESELnaUR(daneRZA.f.rEGON));
                        writer.WriteEndElement();
                    }
                }
                else
                {
                    if (Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(daneRZA.f.rEGON).Length  ==14)
                    {
                        writer.WriteStartElement("p2");
                        writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.f.rEGON));
                        writer.WriteEndElement();
                    }
                    // An empty short name returns status 3 when the payer is not a natural person.
                    if (daneRZA.f.nazwaSkrocona == "")
                    {
                        status = 3;
                        writer.Close();
                        return status;
                    }
                    writer.WriteStartElement("p6");
                    writer.WriteString(daneRZA.f.nazwaSkrocona);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // Precondition: III_A and III_B hold at least ileLudzi entries. Each person yields
                // exactly one III block with parts A and B, and no part C.
                for (int licz = 0; licz < daneRZA.ileLudzi; licz++)
                {
                    writer.WriteStartElement("III");  // część III "Dane o ubezpieczonym"

                    // Podczęść A
                    writer.WriteStartElement("A");
                    // An empty IIIA_1 returns 4 and an empty IIIA_2 returns 6. The check runs per
                    // person, after earlier persons are already written.
                    if (daneRZA.III_A[licz].IIIA_1 == "")
                    {
                        status = 4;
                        return status;
                    }
                    writer.WriteStartElement("p1");
                    writer.WriteString(daneRZA.III_A[licz].IIIA_1);
                    writer.WriteEndElement();
                    if (daneRZA.III_A[licz].IIIA_2 == "")
                    {
                        status = 6;
                        return status;
                    }
                    writer.WriteStartElement("p2");
                    writer.WriteString(daneRZA.III_A[licz].IIIA_2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    writer.WriteString(Pomocnicze.ZwrocNrZamiastPeselDowod(daneRZA.III_A[licz].IIIA_3));
                    writer.WriteEndElement();
                    writer.WriteStartElement("p4");
                    writer.WriteString(Pomocnicze.kodbezkreski(daneRZA.III_A[licz].IIIA_4));
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    // Podczęść B tworzenie kodu kod_ubezpieczonego
                    writer.WriteStartElement("B");
                    // Trimmed and stored back as in RCA; 6 or 9 characters are accepted, anything
                    // else returns status 2.
                    daneRZA.III_B[licz].IIIB_1 = daneRZA.III_B[licz].IIIB_1.Trim();
                    if (daneRZA.III_B[licz].IIIB_1.Length != 6 && daneRZA.III_B[licz].IIIB_1.Length != 9)
                    {
                        status = 2;
                        return status;
                    }
                    writer.WriteStartElement("p1");
                    writer.WriteStartElement("p1");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRZA.III_B[licz].IIIB_1).kod1);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p2");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRZA.III_B[licz].IIIB_1).kod2);
                    writer.WriteEndElement();
                    writer.WriteStartElement("p3");
                    writer.WriteString(rozwin_kod_ubezpieczen(daneRZA.III_B[licz].IIIB_1).kod3);
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    //dokonczenie Podczęści B
                    writer.WriteStartElement("p2");
                    // WriteValue given a string writes it as element text, the same as WriteString
                    // does for p3.
                    writer.WriteValue(przytnijDouble(daneRZA.III_B[licz].IIIB_2));
                    writer.WriteEndElement();

                    writer.WriteStartElement("p3");
                    writer.WriteString(przytnijDouble(daneRZA.III_B[licz].IIIB_3));
                    writer.WriteEndElement();

                    writer.WriteEndElement();  // podcześć B

                    writer.WriteEndElement();  // zakończenie części III
                } // zakończenie pętli

                // część XIII
                writer.WriteStartElement("XIII");

                // strona 1
                writer.WriteStartElement("p1");
                // Part XIII holds the current date at export time.
                writer.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();

                writer.WriteEndElement();  // zamknięcie XIII


                // Zamknięcie dokumentu
                writer.WriteEndElement(); // zamknięcie ZUSRZA

                // Ends the raw KEDU tag after ZUSRZA, then closes the writer before the using
                // disposes it.
                writer.WriteRaw("</KEDU>");
                writer.Close();

                return status;
            }
        }

        /// <summary>
        /// Writes the DRA declaration from the values WypelnijDRA (or the form) put in daneDRA, in
        /// the element layout of the parameter-list ExportDRA: part I with the deadline code and
        /// the report number and month, part II as in RCA, III to IX from the DRA_III to DRA_IX
        /// fields and XI with the report date. Returns 0, or 1 / 3 from part II.
        /// </summary>
        private int ExportDRA(DRA daneDRA)
        {
            // Stays 0 unless ZapiszCzescII returns a nonzero code; no other step in this method
            // changes it.
            int status = 0;
            //Piszemy do XML-a

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = false;

            using (XmlWriter writer = XmlWriter.Create(daneDRA.nazwa, settings))
            {
                string s1 = "<KEDU wersja_schematu=\"1\""
                + " xmlns=\"http://www.zus.pl/2009/KEDU_3\""
                + " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">";

                writer.WriteRaw(s1);

                string s1_1 = "<naglowek.KEDU><program><producent>Fennonor</producent>"
                                    + "<symbol>Midas</symbol><wersja>";
                string wersja = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string s1_2 = "</wersja></program><data_utworzenia_KEDU>";
                DateTime dataUtworz = DateTime.Now;
                string dataUtworzenia = dataUtworz.ToString("yyyy-MM-dd");
                string s1_3 = "</data_utworzenia_KEDU></naglowek.KEDU>";

                writer.WriteRaw(s1_1);
                writer.WriteRaw(wersja);
                writer.WriteRaw(s1_2);
                writer.WriteRaw(dataUtworzenia);
                writer.WriteRaw(s1_3);

                // Korzeń dokumentu
                writer.WriteStartElement("ZUSDRA");

                // część I
                writer.WriteStartElement("I");

                writer.WriteStartElement("p1");
                writer.WriteString(podajDzienDoDRA(daneDRA.DataZKtorejRaport));
                writer.WriteEndElement();

                writer.WriteStartElement("p2");
                writer.WriteStartElement("p1");
                writer.WriteString(daneDRA.nrRaportu);
                writer.WriteEndElement();
                writer.WriteStartElement("p2");
                writer.WriteString(daneDRA.DataZKtorejRaport.ToString("yyyy-MM"));
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteEndElement(); // zamknięcie I

                // Część II
                status = ZapiszCzescII(writer, daneDRA.f);
                if (status != 0)
                {
                    return status;
                }

                // część III
                writer.WriteStartElement("III");
                writer.WriteStartElement("p1");
                // III_1 is written through its own ToString, not przytnijDouble.
                writer.WriteString(daneDRA.III.III_1.ToString());
                writer.WriteEndElement();
                // p2 with the fixed "0" exists only for report years before 2009; from 2009 on, p1
                // is followed directly by p3.
                if (daneDRA.DataZKtorejRaport.Year < 2009)
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString("0");
                    writer.WriteEndElement();
                }
                writer.WriteStartElement("p3");
                writer.WriteString(przytnijDouble(daneDRA.III.III_3));
                writer.WriteEndElement();
                writer.WriteEndElement();

                // część IV: IV[0] to IV[31] become p1 to p32
                writer.WriteStartElement("IV");
                for (int i = 0; i < daneDRA.IV.IV.Length; i++)
                {
                    writer.WriteStartElement("p" + (i + 1).ToString());
                    writer.WriteString(przytnijDouble(daneDRA.IV.IV[i]));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // część V
                writer.WriteStartElement("V");
                // Element count follows the array length: a V array of 3 gives p1, p2 and p3. The
                // V and VII arrays, like IV, must therefore be sized to the form's field count
                // before export.
                for (int i = 0; i < daneDRA.V.V.Length; i++)
                {
                    writer.WriteStartElement("p" + (i + 1).ToString());
                    writer.WriteString(przytnijDouble(daneDRA.V.V[i]));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // część VI
                writer.WriteStartElement("VI");
                writer.WriteStartElement("p1");
                writer.WriteString(przytnijDouble(daneDRA.VI.VI_1));
                writer.WriteEndElement();
                writer.WriteStartElement("p2");
                writer.WriteString(przytnijDouble(daneDRA.VI.VI_2));
                writer.WriteEndElement();
                writer.WriteEndElement();

                // część VII
                writer.WriteStartElement("VII");
                for (int i = 0; i < daneDRA.VII.VII.Length; i++)
                {
                    writer.WriteStartElement("p" + (i + 1).ToString());
                    writer.WriteString(przytnijDouble(daneDRA.VII.VII[i]));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                // część VIII
                writer.WriteStartElement("VIII");
                writer.WriteStartElement("p1");
                writer.WriteString(przytnijDouble(daneDRA.VIII.VIII_1));
                writer.WriteEndElement();
                writer.WriteStartElement("p2");
                writer.WriteString(przytnijDouble(daneDRA.VIII.VIII_2));
                writer.WriteEndElement();
                writer.WriteStartElement("p3");
                writer.WriteString(przytnijDouble(daneDRA.VIII.VIII_3));
                writer.WriteEndElement();
                writer.WriteEndElement();

                // część IX
                writer.WriteStartElement("IX");
                writer.WriteStartElement("p1");
                // IX_1 and IX_2 go out through ToString, while IX_3 uses przytnijDouble like the
                // other amounts.
                writer.WriteString(daneDRA.IX.IX_1.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("p2");
                writer.WriteString(daneDRA.IX.IX_2.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("p3");
                writer.WriteString(przytnijDouble(daneDRA.IX.IX_3));
                writer.WriteEndElement();
                writer.WriteEndElement();

                // część XI: the form's date field XI_01 edits DataZKtorejRaport
                writer.WriteStartElement("XI");
                writer.WriteStartElement("p1");
                // Unlike the RCA, RSA and RZA writers, which stamp the current date in their
                // closing part, DRA writes DataZKtorejRaport with its day.
                writer.WriteString(daneDRA.DataZKtorejRaport.ToString("yyyy-MM-dd"));
                writer.WriteEndElement();
                writer.WriteEndElement();

                // Zamknięcie dokumentu
                writer.WriteEndElement(); // zamknięcie ZUSDRA

                // Ends the raw KEDU tag after ZUSDRA is closed; the writer is then closed before
                // the using disposes it.
                writer.WriteRaw("</KEDU>");
                writer.Close();

                return status;
            }
        }

    }
}
