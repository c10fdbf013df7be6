/*
 * Turns an XML work-time report held in the shared raport document into a list of Doba day records
 * for the active driver. It also hosts the handlers for additional benefits and for the collective
 * import. WypelnijZXMLa reads attribute-based DobaRodzaj, DobaCzas and DobaOdbior elements and
 * then derives the settlement period on modulPlacowy. WypelnijZXMLa2 reads element-based
 * TDobaPracownicza records, limited to the period named in the document. Before reading days, both
 * readers call KierowcaZXMLa (the second only when not collective), which selects a known driver
 * by card number or opens the import dialog; when that dialog finds no driver, the reader returns
 * an empty list. The benefit handlers change the database or dialog state, then refresh the
 * benefit lists, list box and summary panel in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlServerCe;
using Microsoft.Windows.Controls.Ribbon;
using Telerik.Reporting.Processing;

using System.Resources;
using Telerik.Reporting;
using System.ServiceModel.Security;


namespace Midas
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        //-------------------- metody XMLa -------------------------------
        private List<Doba> WypelnijZXMLa() 
        {
            // Builds one Doba per DobaRodzaj element in document order, then fills in those same
            // records from DobaCzas and DobaOdbior elements matched by day through GetIndexDoby.
            // The DobaRodzaj pass must therefore run first, or the later passes find nothing to
            // match. Finally it sets modulPlacowy.koniec and poczatek from the last record.
            List<Doba> tmpDoby = new List<Doba>();

            XmlNodeList nodda = raport.GetElementsByTagName("DobaRodzaj");
            DateTime start;
            if (nodda.Count > 0)
            {
                // The import dialog in KierowcaZXMLa receives this first day as its reference
                // date; with no DobaRodzaj elements it gets a date twelve months back instead.
                start = DateTime.Parse(nodda[0].Attributes["Dzien"].Value, ci);
            }
            else 
            {
                start = DateTime.Now.AddMonths(-12);
            }
            

            
            int index = 0;

            

            // Driver selection happens before any day is parsed, so the active driver and both
            // combo boxes are already set when the days are built; a false result aborts with an
            // empty list.
            if (!KierowcaZXMLa(start)) { return tmpDoby; };

            

            for (int i = 0; i < nodda.Count; i++)
            {
                Doba tmpDoba = new Doba();
                // odebrany starts false and is changed only by the DobaOdbior pass below.
                tmpDoba.odebrany = false;
                // start and data both come from Dzien here; the DobaCzas pass may later replace
                // start with its own Start value, while data stays the key used for matching days.
                tmpDoba.start = DateTime.Parse(nodda[i].Attributes["Dzien"].Value, ci);
                // Every attribute is required: the attribute indexer returns null for a missing
                // one and reading Value then throws, and Int32.Parse throws on non-numeric text,
                // so one malformed record throws out of this method.
                tmpDoba.realna = Int32.Parse(nodda[i].Attributes["Praca"].Value);
                tmpDoba.nocne =  Int32.Parse(nodda[i].Attributes["PracaNoca"].Value);
                tmpDoba.niedzielnoSwiateczne = Int32.Parse(nodda[i].Attributes["PracaNiS"].Value);
                tmpDoba.dyzur100 = Int32.Parse(nodda[i].Attributes["Dyzur100"].Value);
                tmpDoba.dyzur50 = Int32.Parse(nodda[i].Attributes["Dyzur50"].Value);
                tmpDoba.data = DateTime.Parse(nodda[i].Attributes["Dzien"].Value, ci);
                // Rodzaj codes 1 to 5 map to the day-type labels; any other code falls back to
                // "R".
                switch (nodda[i].Attributes["Rodzaj"].Value)
                {
                    case "1":
                        tmpDoba.typDnia = "R";
                        break;
                    case "2":
                        tmpDoba.typDnia = "R/bODB";
                        break;
                    case "3":
                        tmpDoba.typDnia = "R/ODBN";
                        break;
                    case "4":
                        tmpDoba.typDnia = "W";
                        break;
                    case "5":
                        tmpDoba.typDnia = "N/Ś";
                        break;
                    default:
                        tmpDoba.typDnia = "R";
                        break;
                }

                
                tmpDoby.Add(tmpDoba);
            }

            
            
            nodda = raport.GetElementsByTagName("DobaCzas");
            // Days with no matching DobaRodzaj record get index -1 and are skipped. For matched
            // days, the two on-call values stored by the first pass are overwritten, and the
            // overtime and norm values are set.
            for (int j = 0; j < nodda.Count; j++)
            {
                index = GetIndexDoby(DateTime.Parse(nodda[j].Attributes["Dzien"].Value, ci), tmpDoby);
                if (index != -1)
                {
                    tmpDoby[index].start = DateTime.Parse(nodda[j].Attributes["Start"].Value, ci);
                    tmpDoby[index].nadgodziny50 = Int32.Parse(nodda[j].Attributes["Nadgodziny50"].Value);
                    tmpDoby[index].nadgodziny100 = Int32.Parse(nodda[j].Attributes["Nagodziny100"].Value);
                    tmpDoby[index].dyzur100 = Int32.Parse(nodda[j].Attributes["NadgodzinyDyzur100"].Value);
                    tmpDoby[index].dyzur50 = Int32.Parse(nodda[j].Attributes["NadgodzinyDyzur50"].Value);
                    tmpDoby[index].norma = Int32.Parse(nodda[j].Attributes["Norma"].Value);
                }
            }
            
            // Each DobaOdbior element sets odebrany on its day when TaNiedzOdebrana holds anything
            // other than the fixed sentinel string, and clears it otherwise. The test compares raw
            // text, so the sentinel written in any other format counts as a real date.
            nodda = raport.GetElementsByTagName("DobaOdbior");
            for (int k = 0; k < nodda.Count; k++)
            {
                DateTime first;
                DateTime second;
                int indexDoby;
                string third;

                first = DateTime.Parse(nodda[k].Attributes["Dzien"].Value, ci);
                third = nodda[k].Attributes["TaNiedzOdebrana"].Value;
                if (third != "1899-12-30 00:00")
                {
                    second = DateTime.Parse(nodda[k].Attributes["TaNiedzOdebrana"].Value, ci);
                    indexDoby = GetIndexDoby(first, tmpDoby);
                    if (indexDoby != -1) { tmpDoby[indexDoby].odebrany = true; }
                }
                else
                {
                    indexDoby = GetIndexDoby(first, tmpDoby);
                    if (indexDoby != -1) { tmpDoby[indexDoby].odebrany = false; }
                }
            }
            
            //---------------------------------------------------------------------------------------------

            for (int l = 0; l < nodda.Count; l++)
            {
                // Walks the DobaOdbior list a second time (nodda was not reassigned) and reads
                // each element's children. Each child's Dzien picks the day, and CoOdebrano 1 to 4
                // chooses which of rnad50, rnad100, rdyz50 or rdyz100 receives MinutyProporcja.
                // Other codes are ignored. Values are assigned, not added, so a later child for
                // the same day and code replaces an earlier one.
                XmlNodeList child = nodda[l].ChildNodes;

                for (int m = 0; m < child.Count; m++)
                {
                    DateTime second;
                    int indexDoby;

                    second = DateTime.Parse(child[m].Attributes["Dzien"].Value, ci);
                    indexDoby = GetIndexDoby(second, tmpDoby);
                    if (indexDoby == -1) { continue; }

                    switch (child[m].Attributes["CoOdebrano"].Value)
                    {
                        case "1":
                            tmpDoby[indexDoby].rnad50 = Int32.Parse(child[m].Attributes["MinutyProporcja"].Value);
                            break;
                        case "2":
                            tmpDoby[indexDoby].rnad100 = Int32.Parse(child[m].Attributes["MinutyProporcja"].Value);
                            break;
                        case "3":
                            tmpDoby[indexDoby].rdyz50 = Int32.Parse(child[m].Attributes["MinutyProporcja"].Value);
                            break;
                        case "4":
                            tmpDoby[indexDoby].rdyz100 = Int32.Parse(child[m].Attributes["MinutyProporcja"].Value);
                            break;
                    }
                }
            }

            // The period end is the date of the last record in document order; an empty list is
            // returned as it is.
            if (tmpDoby.Count == 0) { return tmpDoby; }
            modulPlacowy.koniec = tmpDoby[tmpDoby.Count - 1].data;
            // A period other than 30 is taken as a count of days: with 7, poczatek is set seven
            // days before koniec. The value 30 means a calendar month and is handled in the else
            // branch.
            if (modulPlacowy.okresRozliczeniowy != 30)
            {
                modulPlacowy.poczatek = modulPlacowy.koniec.AddDays(-modulPlacowy.okresRozliczeniowy);
            }
            else
            {
                // When koniec is the last day of its month, poczatek is the first of that same
                // month: on the 30th of a 30-day month, AddDays(1 - 30) moves back 29 days to the
                // 1st. Otherwise poczatek is the same day number one month earlier, and AddMonths
                // clamps to the shorter month's last day when that day does not exist.
                if (modulPlacowy.koniec.Day == DateTime.DaysInMonth(modulPlacowy.koniec.Year, modulPlacowy.koniec.Month))
                {
                    modulPlacowy.poczatek = modulPlacowy.koniec.AddDays(1 - DateTime.DaysInMonth(modulPlacowy.koniec.Year, modulPlacowy.koniec.Month));
                }
                else
                {
                    modulPlacowy.poczatek = modulPlacowy.koniec.AddMonths(-1);
                }
            }

            return tmpDoby;
        }

        /// <summary>
        /// Reads element-based TDobaPracownicza records and keeps only days whose Dzien lies
        /// between the two dates inside the first OkresRozliczeniowy element, bounds included. With
        /// zbiorczy true the driver lookup is skipped and the active driver is left as it is.
        /// Received-Sunday dates are collected while reading and are matched to days after the
        /// loop.
        /// </summary>
        private List<Doba> WypelnijZXMLa2(bool zbiorczy) 
        {
            List<Doba> tmpDoby = new List<Doba>();

            // The first two child nodes of the first OkresRozliczeniowy element are taken as the
            // period start and end. Without that element, the [0] lookup returns null and the
            // ChildNodes access throws.
            XmlNodeList nodda = raport.GetElementsByTagName("OkresRozliczeniowy")[0].ChildNodes;
            DateTime okresRozliczeniowyPoczatek = DateTime.Parse(nodda[0].InnerText.Trim(), ci);
            DateTime okresRozliczeniowyKoniec = DateTime.Parse(nodda[1].InnerText.Trim(), ci);

            // Dates named by each kept day's received-Sunday field; after the main loop they set
            // odebrany on the days with those dates.
            List<DateTime> listaNiedzielOdebranych = new List<DateTime>();

            nodda = raport.GetElementsByTagName("TDobaPracownicza");

            Doba tmpDoba = new Doba();

            if (!zbiorczy)
            {
                // The period start is passed to the import dialog as its reference date; an empty
                // list is returned when the dialog finds no driver.
                if (!KierowcaZXMLa(okresRozliczeniowyPoczatek)) { return tmpDoby; };
            }
            

            
            for (int i = 0; i < nodda.Count; i++)
            {
                tmpDoba = new Doba();
                // Children are read both by name through node2 and by position through node; the
                // positional reads at indices 14, 17 and 21 depend on the record's child order.
                XmlNodeList node = nodda[i].ChildNodes;
                XmlElement node2 = (XmlElement)nodda[i];

                
                tmpDoba.data = DateTime.Parse(node2["Dzien"].InnerText.Trim(), ci);
                if (tmpDoba.data >= okresRozliczeniowyPoczatek && tmpDoba.data <= okresRozliczeniowyKoniec)
                {
                    tmpDoba.start = DateTime.Parse(node2["NormaStart"].InnerText.Trim(), ci);
                    string norma = node2["NormaStop"].InnerText.Trim();
                    // RodzajDnia and RodzajDniaRoboczego are both optional. When both exist, the
                    // second wins because it is applied later; with neither, typDnia keeps the
                    // Doba default.
                    XmlNode node3 = node2["RodzajDnia"];
                    if (node3 != null)
                    {
                        string rodzajDnia = node2["RodzajDnia"].InnerText.Trim();
                        switch (rodzajDnia)
                        {
                            case "rdRoboczy":
                                tmpDoba.typDnia = "R";
                                break;
                            case "rdBrakOdbioru":
                                tmpDoba.typDnia = "R/bODB";
                                break;
                            case "rdOdbiorNiedzieli":
                                tmpDoba.typDnia = "R/ODBN";
                                break;
                            case "rdWolny":
                                tmpDoba.typDnia = "W";
                                break;
                            case "rdNiedzielaSwieto":
                                tmpDoba.typDnia = "N/Ś";
                                break;
                            default:
                                tmpDoba.typDnia = "R";
                                break;
                        }
                    }
                    node3 = node2["RodzajDniaRoboczego"];
                    if (node3 != null)
                    {
                        string rodzajDniaRoboczego = node2["RodzajDniaRoboczego"].InnerText.Trim();
                        switch (rodzajDniaRoboczego)
                        {
                            case "rdRoboczy":
                                tmpDoba.typDnia = "R";
                                break;
                            case "rdBrakOdbioru":
                                tmpDoba.typDnia = "R/bODB";
                                break;
                            case "rdOdbiorNiedzieli":
                                tmpDoba.typDnia = "R/ODBN";
                                break;
                            case "rdWolny":
                                tmpDoba.typDnia = "W";
                                break;
                            case "rdBrak":
                                tmpDoba.typDnia = "R";
                                break;
                            default:
                                tmpDoba.typDnia = "R";
                                break;
                        }
                        // These two elements are read only when RodzajDniaRoboczego exists, and
                        // are then required. If either holds the text true, the working-day type
                        // is overridden with "N/Ś".
                        string nied = node2["RodzajDniaNiedziela"].InnerText.Trim();
                        string swie = node2["RodzajDniaSwieto"].InnerText.Trim();
                        if(nied.CompareTo("true") == 0 || swie.CompareTo("true") == 0)
                        {
                            tmpDoba.typDnia = "N/Ś";
                        }
                    }
                    // Plan is the default norm; an absence further down replaces it.
                    tmpDoba.norma = Int32.Parse(node2["Plan"].InnerText.Trim());

                    string powodPostoju = node2["PowodPostoju"].InnerText.Trim();
                    // Any PowodPostoju other than "PBrak" marks the day as an absence. The norm
                    // becomes the value of the first Etat element in the document, nieobecnosc
                    // equals that norm, and the reason code picks the absence type, with unknown
                    // codes treated as excused absence.
                    if (powodPostoju != "PBrak")
                    {
                        XmlNodeList nodda2 = raport.GetElementsByTagName("Etat");
                        // Etat is looked up again for every absent day and must exist; otherwise
                        // the [0] lookup returns null and throws.
                        tmpDoba.norma = Int32.Parse(nodda2[0].InnerText.Trim());
                        tmpDoba.nieobecnosc = tmpDoba.norma;

                        switch (powodPostoju)
                        {
                            case "PUrlopPlatny": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                            case "PUrlopBezplatny": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                            case "PChorobowe": tmpDoba.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                            case "CZ_urlop_wypoczynkowy": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                            case "CZ_urlop_na_zadanie": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                            case "CZ_urlop_ojcowski": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                            case "CZ_opieka_nad_dzieckiem": tmpDoba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                            case "CZ_urlop_okolicznosciowy": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                            case "CZ_urlop_macierzynski": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                            case "CZ_urlop_wychowawczy": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                            case "CZ_urlop_bezplatny": tmpDoba.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                            case "CZ_nieobecnosc_usprawiedliwona": tmpDoba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                            case "CZ_nieobecnosc_nieusprawiedliwiona": tmpDoba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                            case "CZ_chorobowe_80": tmpDoba.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                            case "CZ_chorobowe_70": tmpDoba.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                            case "CZ_chorobowe_100": tmpDoba.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                            case "CZ_brak_danych": tmpDoba.typNieobecnosci = TypNieobecnosci.brakDanych; break;
                            default:
                                {
                                    tmpDoba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                    break;
                                }
                        }
                        
                    }

                    string PlanGranicaNadgodzin = node2["PlanGranicaNadgodzin"].InnerText.Trim();
                    string TaNiedzieleOdebrano = node2["TaNiedzieleOdebrano"].InnerText.Trim();
                    string TuJestOdbiorNiedzieli = node2["TuJestOdbiorNiedzieli"].InnerText.Trim();
                    string CzasNieewidencjonowanyPoKorekcie = node2["CzasNieewidencjonowanyPoKorekcie"].InnerText.Trim();

                    // Rozliczenie children are read by position. realna sums entries 0, 1 and 2,
                    // with entry 1 also stored as nocne, and dyzur50 sums entries 5, 7 and 8. For
                    // example, entries 0, 1 and 2 of 300, 60 and 0 give realna 360 and nocne 60.
                    // The element needs at least eleven children, or the read at index 10 returns
                    // null and throws.
                    XmlNodeList node4 = node2["Rozliczenie"].ChildNodes;
                    tmpDoba.realna = Int32.Parse(node4[0].InnerText.Trim()) + Int32.Parse(node4[1].InnerText.Trim()) + Int32.Parse(node4[2].InnerText.Trim());
                    tmpDoba.nocne = Int32.Parse(node4[1].InnerText.Trim());
                    tmpDoba.niedzielnoSwiateczne = Int32.Parse(node4[4].InnerText.Trim());
                    tmpDoba.dyzur50 = Int32.Parse(node4[5].InnerText.Trim()) + Int32.Parse(node4[7].InnerText.Trim()) + Int32.Parse(node4[8].InnerText.Trim());
                    tmpDoba.dyzur100 = Int32.Parse(node4[6].InnerText.Trim());
                    tmpDoba.przestoj = Int32.Parse(node4[9].InnerText.Trim());
                    tmpDoba.przestojPoczatkowy = Int32.Parse(node4[10].InnerText.Trim());

                    // The eighteenth child of the record holds the 50 and 100 overtime values as
                    // its first two children.
                    XmlNodeList node5 = node[17].ChildNodes;
                    tmpDoba.nadgodziny50 = Int32.Parse(node5[0].InnerText.Trim());
                    tmpDoba.nadgodziny100 = Int32.Parse(node5[1].InnerText.Trim());


                    //------------------------------------------
                    
                    XmlNodeList node6 = node[21].ChildNodes;

                    // Each entry under the twenty-second child has its kind at child 3 and its
                    // minutes at child 1. Matching kinds add to rdyz50, rdyz100, rnad50 or rnad100
                    // rather than replacing them, so two Nad50 entries of 30 and 45 add 75 to
                    // rnad50; unknown kinds are ignored.
                    for (int j = 0; j < node6.Count; j++)
                    {
                        XmlNodeList node7 = node6[j].ChildNodes;

                        switch (node7[3].InnerText.Trim())
                        { 
                            case "Dyz50":
                                {
                                    tmpDoba.rdyz50 = tmpDoba.rdyz50 + Int32.Parse(node7[1].InnerText.Trim());
                                }
                                break;
                            case "Dyz100":
                                {
                                    tmpDoba.rdyz100 = tmpDoba.rdyz100 + Int32.Parse(node7[1].InnerText.Trim());
                                }
                                break;
                            case "Nad50":
                                {
                                    tmpDoba.rnad50 = tmpDoba.rnad50 + Int32.Parse(node7[1].InnerText.Trim());
                                }
                                break;
                            case "Nad100":
                                {
                                    tmpDoba.rnad100 = tmpDoba.rnad100 + Int32.Parse(node7[1].InnerText.Trim());
                                }
                                break;
                        }
                    }

                    // The fifteenth child is parsed as a date before the sentinel comparison, so
                    // it must be valid date text even when it is the sentinel; only other dates
                    // are recorded as received Sundays.
                    string TuJestOdbiorNiedzieli2 = node[14].InnerText.Trim();
                    DateTime TuJestOdbiorNiedzieli3 = DateTime.Parse(TuJestOdbiorNiedzieli2, ci);

                    if (TuJestOdbiorNiedzieli2 != "1899-12-30 00:00")
                    {
                        listaNiedzielOdebranych.Add(TuJestOdbiorNiedzieli3);
                    }

                    tmpDoby.Add(tmpDoba);
                }
            }

            
            // Marks odebrany on each day whose date equals a recorded date exactly, time included.
            // Removing the matched entry means each recorded date marks at most one day, and the
            // break right after RemoveAt stops the inner loop before shifted indices matter. A
            // date listed twice can mark two days with that date.
            for (int j = 0; j < tmpDoby.Count; j++)			
            {
                for (int k = 0; k < listaNiedzielOdebranych.Count; k++)
                {
                    if (tmpDoby[j].data == listaNiedzielOdebranych[k])
                    {
                        tmpDoby[j].odebrany = true;
                        listaNiedzielOdebranych.RemoveAt(k);
                        break;
                    }
                }
            }

            

            return tmpDoby;
        }

        /// <summary>
        /// Builds a new Kierowca from a driver XML element. Name and card number are trimmed of
        /// double quotes at both ends, while NIP, PESEL and Telefon have exactly one character cut
        /// from each end. Those three texts must be at least two characters long, or the second
        /// Remove throws.
        /// </summary>
        private Kierowca UzupelnijKierowce(XmlNode kierowca) 
        {
            Kierowca pop = new Kierowca();
            string tmp;            
            pop.imie = kierowca["Imie"].InnerText.Trim('"');
            pop.nazwisko = kierowca["Nazwisko"].InnerText.Trim('"');
            pop.numer = kierowca["NumerKarty"].InnerText.Trim('"');

            // Month maps to 30 and week to 7; any other unit defaults to 30, the month value.
            switch (kierowca["ORJednostka"].InnerText.Trim('"'))
            {
                case "orjMiesiac":
                    pop.danePlacowe.okresRozliczeniowyJednostka = 30;
                    break;
                case "orjTydzien":
                    pop.danePlacowe.okresRozliczeniowyJednostka = 7;
                    break;
                default:
                    pop.danePlacowe.okresRozliczeniowyJednostka = 30;
                    break;
            }
            pop.danePlacowe.okresRozliczeniowyIlosc = Int32.Parse(kierowca["ORIlosc"].InnerText.Trim('"'));

            tmp = kierowca["NIP"].InnerText;
            tmp = tmp.Remove(0, 1);
            tmp = tmp.Remove(tmp.Length - 1, 1);
            pop.nip = tmp;

            tmp = kierowca["PESEL"].InnerText;
            tmp = tmp.Remove(0, 1);
            tmp = tmp.Remove(tmp.Length - 1, 1);
            pop.pesel = tmp;

            tmp = kierowca["Telefon"].InnerText;
            tmp = tmp.Remove(0, 1);
            tmp = tmp.Remove(tmp.Length - 1, 1);
            pop.telefon = tmp;

            tmp = kierowca["Placa"].InnerText;
            // The Placa text passes through Pomocnicze.ObjectToLDouble before Double.Parse, which
            // parses with the current culture.
            pop.danePlacowe.pZasadnicza = Double.Parse(Pomocnicze.ObjectToLDouble(tmp));

            tmp = kierowca["Etat"].InnerText;
            // Integer division drops the remainder: 480 gives 8 and 450 gives 7.
            pop.danePlacowe.wymiar = Int32.Parse(tmp)/60;

            // InnerText is compared untrimmed, so only the exact codes map to 1 or 2; anything
            // else, including padded text, gives 0.
            tmp = kierowca["SystemPracy"].InnerText;
            switch (tmp)
            {
                case "spPodstawowy":
                    pop.danePlacowe.systemPracy = 0;
                    break;
                case "spRownowazny":
                    pop.danePlacowe.systemPracy = 1;
                    break;
                case "spZadaniowy":
                    pop.danePlacowe.systemPracy = 2;
                    break;
                default:
                    pop.danePlacowe.systemPracy = 0;
                    break;
            }
            return pop;
        }

        /// <summary>
        /// Makes the report's driver the active one in modulPlacowy and in the two driver combo
        /// boxes. It returns false only when the import dialog finds no driver; start is handed to
        /// that dialog.
        /// </summary>
        private bool KierowcaZXMLa(DateTime start)
        {
            XmlNodeList nodda = raport.GetElementsByTagName("NumerKarty");
            // The first NumerKarty element in the document is used. Its trimmed text loses one
            // character at each end before the lookup, so it must be at least two characters long.
            string numer = nodda[0].InnerText.Trim();
            numer = numer.Remove(0, 1);
            numer = numer.Remove(numer.Length - 1, 1);

            // A known card number selects the driver directly and no dialog opens.
            if (modulPlacowy.GetIdKierowcyByNumer(numer) != -1)
            {
                modulPlacowy.SetKierowcaById(modulPlacowy.GetIdKierowcyByNumer(numer));
                this.rcbWorkersEwidencja.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                this.rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                this.UpdatePanelKierowcyPoWyborze();
            }
            else
            {
                bool importNowy;
                if (!isDemo)
                {
                    // Whether the dialog may create a new driver depends on the driver count: it
                    // must be below iloscUserow when isDemo is false, and below three in demo
                    // mode. For example, with iloscUserow 5 and 5 drivers, importNowy is false.
                    if (iloscUserow > totalKierowcy)
                    {
                        importNowy = true;
                    }
                    else
                    {
                        importNowy = false;
                    }
                }
                else
                {
                    if (3 > totalKierowcy)
                    {
                        importNowy = true;
                    }
                    else
                    {
                        importNowy = false;
                    }
                }

                int indeksGonewDrivera = -1;
                windowNewDriver = new WindowImportKierowcy(raport, modulPlacowy.listaKierowcow, importNowy, false, zusAssistant, start, this.Baza, this.ci);
                windowNewDriver.Owner = this;
                // ShowDialog blocks until the dialog closes; Znaleziono, przypisano, ID and
                // kierowca are read from it afterwards.
                windowNewDriver.ShowDialog();
                if (!windowNewDriver.Znaleziono) { return false; };

                UpdateKierowca(windowNewDriver.ID, 0);
                indeksGonewDrivera = -1;
                // When przypisano is false, the driver is looked up by the dialog's ID; when true,
                // by the ID of the dialog's kierowca. Either index serves both kierowcaAktywny and
                // the workers combo box.
                if (!windowNewDriver.przypisano)
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(windowNewDriver.ID)];
                    indeksGonewDrivera = modulPlacowy.GetIndexKierowcyByID(windowNewDriver.ID);
                }
                else
                {
                    modulPlacowy.kierowcaAktywny = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(windowNewDriver.kierowca.ID)];
                    indeksGonewDrivera = modulPlacowy.GetIndexKierowcyByID(windowNewDriver.kierowca.ID);
                }
                // The panel is reset and the workers combo box set before
                // UpdateEwidencjaPoZmianieKierowcy runs, and both combo boxes are set again from
                // kierowcaAktywny afterwards.
                ResetPanelPracowniczy();
                this.rcbWorkersWorkers.SelectedIndex = indeksGonewDrivera;

                this.UpdateEwidencjaPoZmianieKierowcy();
                this.rcbWorkersWorkers.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
                this.rcbWorkersEwidencja.SelectedIndex = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            }
            return true;
        }
        //-------------------


        //----------------- metody obsługujące raport -------------------
        private void OnRaportSzczegolyEwidencji(object target, EventArgs e)
        {
            // Forwards a report-details event to the button handler with a null sender and null
            // arguments, so that handler must work without them.
            this.btnRaportSzczegoly_Click(null, null);
        }
        //--------------------

        //---------------------- metody ewidencji dodatkowych świadczeń --------------------

        private void btnEDodajSwDodatkowe_Click(object sender, RoutedEventArgs e)
        {
            // Opens the benefit dialog in add mode, with modify false and both ids 0. Only when
            // the dialog reports save are the benefit list, payments and list box reloaded, the
            // pay module rebuilt from ListaDob starting at modulPlacowy.poczatek, and the summary
            // panel updated, in that order.
            WindowDodatkoweSwiadczenia windSwiadczenie = new WindowDodatkoweSwiadczenia(this, zusAssistant, this.zusAssistant.connection);
            windSwiadczenie.Owner = this;
            windSwiadczenie.Title = "Dodatkowe świadczenia";
            windSwiadczenie.modify = false;
            windSwiadczenie.idPracownika = 0;
            windSwiadczenie.idPlatnosci = 0;
            windSwiadczenie.ShowDialog();
            if (windSwiadczenie.save)
            {
                ListaBiezaceSwiadczeniaDodatkoweWypelnij(true);
                GetSwiadczeniaPlatnosci();
                this.SwiadczeniaDodatkoweLbx();
                PrzygotujModulPlacowy(this.ListaDob, modulPlacowy.poczatek);
                this.UpdatePanelPoZmianiePodsumowania();
            }
            
            

        }

        /// <summary>
        /// Deletes the benefit-payment row whose id belongs to the selected list item, then
        /// refreshes the list, payments, list box and summary without calling
        /// PrzygotujModulPlacowy. The delete button is visible only while the list box has a
        /// selection, which keeps the index valid when the button is clicked.
        /// </summary>
        private void btnEUsunSwDodatkowe_Click(object sender, RoutedEventArgs e)
        {
            int idPracownika;
            int idPlatnosci;
            int indeks = this.lbxESDSwiadczenia.SelectedIndex;
            idPracownika = modulPlacowy.GetIndexKierowcyByID(modulPlacowy.kierowcaAktywny.ID);
            idPlatnosci = listaDodatkowychSwiadczenBiezaca[indeks].id;
            // The id is passed as a query parameter, and the command runs on the shared Baza
            // connection, which has to be open for ExecuteNonQuery.
            SqlCeCommand cmd = new SqlCeCommand("delete from DodatkoweSwiadczeniaDlaPlatnosci where id=@id;", this.Baza);
            cmd.Parameters.AddWithValue("@id", idPlatnosci);
            cmd.ExecuteNonQuery();
            ListaBiezaceSwiadczeniaDodatkoweWypelnij(true);
            GetSwiadczeniaPlatnosci();
            this.SwiadczeniaDodatkoweLbx();
            this.UpdatePanelPoZmianiePodsumowania();
        }

        private void lbxESDSwiadczenia_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection fills the detail labels with the benefit's amount and "Tak"/"Nie" flags
            // and shows the delete and modify buttons. No selection clears the labels, shows "---"
            // for the amount and hides both buttons.
            if (this.lbxESDSwiadczenia.SelectedIndex != -1)
            {
                int tmp = this.lbxESDSwiadczenia.SelectedIndex;
                DodatkoweSwiadczenie swiadczenie = this.listaDodatkowychSwiadczenBiezaca[tmp];

                this.lblEPSDWysokosc.Content = Pomocnicze.ObjectToPLN(swiadczenie.wysokosc);
                this.lblEPSDOpodatkowane.Content = swiadczenie.podatek == true ? "Tak" : "Nie";
                this.lblEPSDCharakterStaly.Content = swiadczenie.czyWliczaneDoNadgodzin == true ? "Tak" : "Nie";
                this.lblEPSDWliczaneDoUrlopow.Content = swiadczenie.czyWliczaneDoUrlopu == true ? "Tak" : "Nie";
                this.lblEPSDSChorobowe.Content = swiadczenie.uChorobowePr == true ? "Tak" : "Nie";
                this.lblEPSDSEmerytalne.Content = swiadczenie.uEmerytalnePr == true ? "Tak" : "Nie";
                this.lblEPSDSRentowe.Content = swiadczenie.uRentowePr == true ? "Tak" : "Nie";
                this.lblEPSDSWypadkowe.Content = swiadczenie.uWypadkowePl == true ? "Tak" : "Nie";
                this.lblEPSDSZdrowotne.Content = swiadczenie.uZdrowotnePr == true ? "Tak" : "Nie";

                this.btnEUsunSwDodatkowe.Visibility = Visibility.Visible;
                this.btnEModyfikujSwDodatkowe.Visibility = Visibility.Visible;
            }
            else
            {
                this.lblEPSDWysokosc.Content = "---";
                this.lblEPSDOpodatkowane.Content = "";
                this.lblEPSDCharakterStaly.Content = "";
                this.lblEPSDWliczaneDoUrlopow.Content = "";
                this.lblEPSDSChorobowe.Content = "";
                this.lblEPSDSEmerytalne.Content = "";
                this.lblEPSDSRentowe.Content = "";
                this.lblEPSDSWypadkowe.Content = "";
                this.lblEPSDSZdrowotne.Content = "";

                this.btnEUsunSwDodatkowe.Visibility = Visibility.Hidden;
                this.btnEModyfikujSwDodatkowe.Visibility = Visibility.Hidden;
            }

        }
        //--------------------

        //---------------------- metody do ewidnecji zbiorczej --------------------

        private void EwidencjaZbiorczaImport()
        {
            // Shows an open-file dialog for single and collective record files; a cancelled dialog
            // leaves FileName empty and nothing is loaded. Otherwise the chosen path goes to
            // DocumentFromZip, and then GetZbiorczeDaneFromXML and WypelnijDataSet2 with ListaDob
            // run in that order.
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "Select file";
            dlg.Filter = "Pliki ewidencji Tachospeed(*.tsm)|*.tsm|Pliki ewidencji zbiorczej TachoSpeed(*.tsmz)|*.tsmz|Wszystkie pliki(*.*)|*.*";
            dlg.ShowDialog();
            if (dlg.FileName != "")
            {
                //wczytywanie pliku i unpack zip
                string nazwaPlikuRozpakowanego = dlg.FileName;
                DocumentFromZip(nazwaPlikuRozpakowanego);

                GetZbiorczeDaneFromXML();

                WypelnijDataSet2(this.ListaDob);
            }
        }
    }
}
