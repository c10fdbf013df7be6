/*
 * Turns XML daily work-time records for a driver into a list of Doba objects, one per day, and
 * drives the payroll pass that consumes them. DobyZXML walks each day node by child name: it maps
 * day kinds and absence codes to short labels and enum values, sums the worked, night, holiday,
 * on-call, idle and overtime minutes, and records settled-hours entries. It then keeps only days
 * inside the requested range and marks days named by a TuJestOdbiorNiedzieli date.
 * ZbiorczeDobyZXMLa finds the DobyPracownicze child and delegates to DobyZXML, while
 * ZbiorczeDobyZXMLaOld reads the same kind of data by fixed child positions.
 * XMLZatwierdzPlatnosciKierowcy repeatedly feeds the remaining days through XMLModulPlacowy and
 * exports the shared modulPlacowy.pensjaSzczegoly after each pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlServerCe;
using System.Windows;
using System.Xml;

namespace Midas
{
    public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
    {
        #region GlowneMetody
        private void XMLUstawPanel()
        {

            // A typ of 0 selects the first tab of tcTypEwidencji; any other value, negative ones
            // included, selects the second.
            if (modulPlacowy.kierowcaAktywny.typ == 0) tcTypEwidencji.SelectedIndex = 0;
            else                                  tcTypEwidencji.SelectedIndex = 1;

            // The range is set after the tab is chosen, and it is always taken from the same
            // active driver.
            UstawZakresNaKoniecDanych(modulPlacowy.kierowcaAktywny);

        }
        /// <summary>
        /// Looks up the driver through GetIndexKierowcyByID, so an ID missing from listaKierowcow
        /// fails here, before any payment is processed.
        /// </summary>
        private void XMLZatwierdzPlatnosciKierowcy(List<Doba> lista, int driverID)
        {
            Kierowca driver = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(driverID)];
            // The loop ends only once XMLModulPlacowy hands back an empty list, so each pass must
            // consume days for it to finish. An empty input list exports nothing.
            while (lista.Count > 0)
            {
                // XMLModulPlacowy receives the days still unprocessed and returns whatever is
                // left. The export below reads modulPlacowy.pensjaSzczegoly, so it has to run
                // after this call in each pass.
                lista = XMLModulPlacowy(lista, driver);
                ExportPlatnoscDoBazyComplete(modulPlacowy.pensjaSzczegoly, driver);
            }
        }
        
        /// <summary>
        /// Builds one Doba per day node in Dni. Only days whose Dzien date lies in [start, stop],
        /// both ends inclusive, are returned. Children are matched by element name, so their order
        /// matters only where one child reads a value another sets; the PowodPostoju and Plan notes
        /// below describe those cases.
        /// </summary>
        private List<Doba> DobyZXML(XmlNodeList Dni, DateTime start, DateTime stop)
        {
            List<Doba> listaDob = new List<Doba>();
            Doba doba;

            DateTime roboczaOdbiorDzien;
            string roboczaOdbiorDzienString;

            // Collects dates from TuJestOdbiorNiedzieli across all days. After parsing, each date
            // marks at most one returned day as odebrany.
            List<DateTime> listaDatOdbiorow = new List<DateTime>();

            //Przejscie po wszystkich dobach/dniach z pliku
            XmlNodeList dobaChildren;
            // One scratch string is reused by the RodzajDnia, RodzajDniaRoboczego and PowodPostoju
            // branches. Each branch overwrites it before reading it.
            string typDniaText = "";
            for (int i = 0; i < Dni.Count; i++)
            {
                doba = new Doba();
                dobaChildren = Dni[i].ChildNodes;
                for (int j = 0; j < dobaChildren.Count; j++)
                {
                    switch (dobaChildren[j].Name)
                    {
                        case "Dzien":
                            //wyliczajDate
                            doba.data = Pomocnicze.ImportedObjectToDateTime(dobaChildren[j].InnerText.Trim());
                            if (doba.data >= start && doba.data <= stop) //sprawdzamy czy czasowo jest w ramach
                            {

                            }
                            else
                            {
                                // Setting j to the child count ends the inner loop, so children
                                // after Dzien are skipped for an out-of-range day. Children before
                                // it were already parsed, but the range check after the loop drops
                                // that day anyway.
                                j = dobaChildren.Count; //jezeli doba ma dojsc to tu dochodzi. jezeli nie, to wychodzimy z przeszukiwania tej doby
                            }
                            break;
                        case "Start":
                            doba.start = Pomocnicze.ImportedObjectToDateTime(dobaChildren[j].InnerText.Trim());

                            break;
                        case "RodzajDniaRoboczego":
                            typDniaText = dobaChildren[j].InnerText.Trim();
                            // Unknown codes fall back to "R". If a day has both
                            // RodzajDniaRoboczego and RodzajDnia, the later child in document
                            // order wins.
                            switch (typDniaText)
                            {
                                case "rdRoboczy":
                                    doba.typDnia = "R";
                                    break;
                                case "rdBrakOdbioru":
                                    doba.typDnia = "R/bODB";
                                    break;
                                case "rdOdbiorNiedzieli":
                                    doba.typDnia = "R/ODBN";
                                    break;
                                case "rdWolny":
                                    doba.typDnia = "W";
                                    break;
                                case "rdBrak":
                                    doba.typDnia = "N/Ś";
                                    break;
                                default:
                                    doba.typDnia = "R";
                                    break;
                            }
                            break;
                        case "RodzajDnia":
                            typDniaText = dobaChildren[j].InnerText.Trim();
                            switch (typDniaText)
                            {
                                case "rdRoboczy":
                                    doba.typDnia = "R";
                                    break;
                                case "rdBrakOdbioru":
                                    doba.typDnia = "R/bODB";
                                    break;
                                case "rdOdbiorNiedzieli":
                                    doba.typDnia = "R/ODBN";
                                    break;
                                case "rdWolny":
                                    doba.typDnia = "W";
                                    break;
                                case "rdNiedzielaSwieto":
                                    doba.typDnia = "N/Ś";
                                    break;
                                default:
                                    doba.typDnia = "R";
                                    break;
                            }
                            break;
                        case "Plan":
                            // int.Parse throws on empty or non-numeric text, which aborts the
                            // whole import. If Plan comes after PowodPostoju, it overwrites the
                            // norma taken from Etat; see the range-check switch below.
                            doba.norma = int.Parse(dobaChildren[j].InnerText.Trim());
                            break;
                        case "PowodPostoju":
                            typDniaText = dobaChildren[j].InnerText.Trim();
                            // The listed reasons count as presence or rest and leave the day
                            // without an absence. Any other value, including an unknown or empty
                            // one, is treated as an absence.
                            if (typDniaText != "PBrak" && typDniaText != "CZ_praca_dzien" && typDniaText != "CZ_praca_dyzur_dzien" && typDniaText != "POdpoczynek" && typDniaText != "PDzienWolny" && typDniaText != "PWarsztat" && typDniaText != "PPracaInna" && typDniaText != "CZ_brak_aktywnosci") //Gdy nie brak
                            {
                                // The Etat value is searched first in the element two levels above
                                // this day node, which is the day list's parent. If nothing is
                                // found there, it falls back to the whole raport document. If
                                // neither has an Etat, Plan[0] below throws.
                                XmlNodeList Plan = ((XmlElement)Dni[i].ParentNode.ParentNode).GetElementsByTagName("Etat");
                                if (Plan.Count == 0) Plan = raport.GetElementsByTagName("Etat");

                                // The check reads typDnia as already set, so it depends on
                                // RodzajDnia or RodzajDniaRoboczego appearing before PowodPostoju.
                                // If they come later, typDnia still holds its initial value at
                                // this point. On "W" and "N/Ś" days the norma from Plan is kept.
                                if (doba.typDnia != "W" && doba.typDnia != "N/Ś")
                                {
                                    doba.norma = int.Parse(Plan[0].InnerText.Trim());
                                }
                                // nieobecnosc copies the norma as it stands now. For example, an
                                // Etat of 480 on a working day gives norma 480 and nieobecnosc
                                // 480. On a "W" day with Plan 0, both are 0.
                                doba.nieobecnosc = doba.norma; //normalnie jest nieobecnosc null ale bywa ze bre pola typu urlop no i nieobecnosc na plus.
                                switch (typDniaText)
                                {
                                    // Both the older P-prefixed codes and the CZ_ codes map onto
                                    // the same TypNieobecnosci values. For example, PUrlopPlatny
                                    // and CZ_urlop_wypoczynkowy both give urlopWypoczynkowy, and
                                    // PChorobowe maps to chorobowe80.
                                    case "PUrlopPlatny":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                        break;
                                    case "PUrlopBezplatny":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                        break;
                                    case "PChorobowe":
                                        doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                        break;
                                    case "CZ_urlop_wypoczynkowy":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                        break;
                                    case "CZ_urlop_na_zadanie":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                                        break;
                                    case "CZ_urlop_ojcowski":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                                        break;
                                    case "CZ_opieka_nad_dzieckiem":
                                        doba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                                        break;
                                    case "CZ_urlop_okolicznosciowy":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                                        break;
                                    case "CZ_urlop_macierzynski":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                                        break;
                                    case "CZ_urlop_wychowawczy":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                                        break;
                                    case "CZ_urlop_bezplatny":
                                        doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                        break;
                                    case "CZ_nieobecnosc_usprawiedliwona":
                                        doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                        break;
                                    case "CZ_nieobecnosc_nieusprawiedliwiona":
                                        doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                                        break;
                                    case "CZ_chorobowe_80":
                                        doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                        break;
                                    case "CZ_chorobowe_70":
                                        doba.typNieobecnosci = TypNieobecnosci.chorobowe70;
                                        break;
                                    case "CZ_chorobowe_100":
                                        doba.typNieobecnosci = TypNieobecnosci.chorobowe100;
                                        break;
                                    // Missing data zeroes both the norma and the absence, so the
                                    // day adds no planned or absent time.
                                    case "CZ_brak_danych":
                                        doba.typNieobecnosci = TypNieobecnosci.brakDanych;
                                        doba.norma = 0;
                                        doba.nieobecnosc = 0;
                                        break;
                                    // An unrecognised absence code is counted as a justified
                                    // absence, with the full norma as absent time.
                                    default:
                                        doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                        break;
                                }
                            }
                            break;
                        case "Rozliczenie":
                            XmlNodeList rozliczenieChildren;
                            rozliczenieChildren = dobaChildren[j].ChildNodes;
                            // Every value is added with +=, so repeated child elements of the same
                            // name add up. Unknown names are ignored.
                            for (int k = 0; k < rozliczenieChildren.Count; k++)
                            {
                                switch (rozliczenieChildren[k].Name)
                                {
                                    case "PracaDzien":
                                        doba.realna += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    // Night work counts toward total worked time and also toward
                                    // night time. For example, PracaDzien 300 with PracaNoca 120
                                    // gives realna 420 and nocne 120.
                                    case "PracaNoca":
                                        doba.realna += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        doba.nocne += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "PracaTarczaCzynnosc":
                                        doba.realna += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "NS":
                                        doba.niedzielnoSwiateczne += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "NSTarczaCzynnosc":
                                        doba.niedzielnoSwiateczne += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "Dyzur50":
                                        doba.dyzur50 += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "Dyzur100":
                                        doba.dyzur100 += int.Parse(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    // This element is matched on purpose and skipped, so its
                                    // minutes never reach the on-call totals.
                                    case "DyzurTarczaCzynnosc":
                                        break;
                                    case "Przestoj":
                                        // The idle fields use Pomocnicze.ObjectToInt, while the
                                        // fields above use int.Parse, so a bad value here goes
                                        // through that helper and not straight to an int.Parse
                                        // exception.
                                        doba.przestoj += Pomocnicze.ObjectToInt(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                    case "PrzestojPoczatkowy":
                                        doba.przestojPoczatkowy += Pomocnicze.ObjectToInt(rozliczenieChildren[k].InnerText.Trim());
                                        break;
                                }
                            }
                            break;
                        case "RozliczenieNadgodziny":
                            XmlNodeList rozliczenieNadgodzinyChildren;
                            rozliczenieNadgodzinyChildren = dobaChildren[j].ChildNodes;
                            for (int k = 0; k < rozliczenieNadgodzinyChildren.Count; k++)
                            {
                                switch (rozliczenieNadgodzinyChildren[k].Name)
                                {
                                    case "Nadgodziny50":
                                        // Overtime uses Pomocnicze.ObjectToInt as well, and it
                                        // also adds up across repeated elements.
                                        doba.nadgodziny50 += Pomocnicze.ObjectToInt(rozliczenieNadgodzinyChildren[k].InnerText.Trim());
                                        break;
                                    case "Nadgodziny100":
                                        doba.nadgodziny100 += Pomocnicze.ObjectToInt(rozliczenieNadgodzinyChildren[k].InnerText.Trim());
                                        break;
                                }
                            }
                            break;
                        case "ZrobionoTuOdbior":
                            XmlNodeList zrOdby;
                            XmlNodeList toOdbior;
                            zrOdby = dobaChildren[j].ChildNodes;
                            // Each child is one settled-hours entry. Its children are scanned for
                            // CoOdebrano, and the kind named there decides which counter receives
                            // the amount.
                            for (int k = 0; k < zrOdby.Count; k++)
                            {
                                toOdbior = zrOdby[k].ChildNodes;
                                for (int l = 0; l < toOdbior.Count; l++)
                                {
                                    if (toOdbior[l].Name != "CoOdebrano") continue;
                                    switch (toOdbior[l].InnerText.Trim())
                                    {
                                        case "Dyz50":
                                            // IleOdbioru gets the whole list of the entry's
                                            // children, not just the CoOdebrano node, so it works
                                            // out the amount from the sibling elements. CoOdebrano
                                            // values other than the four listed are ignored.
                                            doba.rdyz50 += IleOdbioru(toOdbior);
                                            break;
                                        case "Dyz100":
                                            doba.rdyz100 += IleOdbioru(toOdbior);
                                            break;
                                        case "Nad50":
                                            doba.rnad50 += IleOdbioru(toOdbior);
                                            break;
                                        case "Nad100":
                                            doba.rnad100 += IleOdbioru(toOdbior);
                                            break;
                                    }
                                }
                            }
                            break;
                        case "TuJestOdbiorNiedzieli":

                            roboczaOdbiorDzienString = dobaChildren[j].InnerText.Trim();
                            roboczaOdbiorDzien = Pomocnicze.ImportedObjectToDateTime(roboczaOdbiorDzienString);
                            // A date is skipped only when its trimmed text is exactly "1899-12-30
                            // 00:00". The same date written any other way is still collected.
                            if (roboczaOdbiorDzienString != "1899-12-30 00:00") listaDatOdbiorow.Add(roboczaOdbiorDzien);
                            break;
                    }
                }
                // This is the only place a day is kept. A day with no Dzien child, or with a date
                // outside [start, stop], is dropped together with everything parsed for it.
                if (doba.data >= start && doba.data <= stop) //sprawdzamy czy czasowo jest w ramach
                {
                    // For these absence types the norma is reset to the absence minutes captured
                    // when PowodPostoju was read. This undoes a Plan value read later in the same
                    // day. brakDanych is already zeroed, and nieobecnoscNieusprawiedliwiona keeps
                    // whatever norma it has.
                    switch (doba.typNieobecnosci)
                    {
                        case TypNieobecnosci.urlopWypoczynkowy:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.opiekaNadDzieckiem:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopMacierzynski:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopWychowawczy:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopNaZadanie:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopBezplatny:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopOkolicznosciowy:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.urlopOjcowski:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.chorobowe100:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.chorobowe70:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.chorobowe80:
                            doba.norma = doba.nieobecnosc;
                            break;
                        case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                            doba.norma = doba.nieobecnosc;
                            break;
                    }
                    listaDob.Add(doba);
                }

            }

            // Each collected date marks the first kept day with an equal DateTime, including the
            // time part, and is then removed. Two kept days with the same date need two matching
            // entries to both be marked. Dates that match no kept day are ignored.
            for (int i = 0; i < listaDob.Count; i++)
            {
                for (int j = 0; j < listaDatOdbiorow.Count; j++)
                {
                    if (listaDob[i].data == listaDatOdbiorow[j])
                    {
                        listaDob[i].odebrany = true;
                        listaDatOdbiorow.RemoveAt(j);
                        break;
                    }
                }
            }
            return listaDob;
        }
        /// <summary>
        /// Uses only the first child named DobyPracownicze. If e has no such child, the result is
        /// an empty list and DobyZXML is never called.
        /// </summary>
        private List<Doba> ZbiorczeDobyZXMLa(XmlNode e, DateTime start, DateTime stop)
        {
            int DobyPracowniczeIndeks = -1;

            List<Doba> DobyPrzetworzone = new List<Doba>();
            for (int i = 0; i < e.ChildNodes.Count; i++)
            {
                if (e.ChildNodes[i].Name == "DobyPracownicze")
                {
                    DobyPracowniczeIndeks = i;
                    break;
                }
            }

            if (DobyPracowniczeIndeks != -1)
            {
                XmlNodeList dobyPracownicze = e.ChildNodes[DobyPracowniczeIndeks].ChildNodes;
                DobyPrzetworzone = DobyZXML(dobyPracownicze, start, stop);
            }
            return DobyPrzetworzone;
        }

        /// <summary>
        /// Reads the same day data as DobyZXML, but by fixed child positions and not by element
        /// names. Any day node with fewer children than the highest index used throws an index
        /// exception.
        /// </summary>
        private List<Doba> ZbiorczeDobyZXMLaOld(XmlNode e, DateTime start, DateTime stop)
        {
            int DobyPracowniczeIndeks = -1;

            List<Doba> DobyPrzetworzone = new List<Doba>();
            for (int i = 0; i < e.ChildNodes.Count; i++)
            {
                if (e.ChildNodes[i].Name == "DobyPracownicze")
                {
                    DobyPracowniczeIndeks = i;
                    break;
                }
            }

            if (DobyPracowniczeIndeks != -1)
            {
                XmlNodeList dobyPracownicze = e.ChildNodes[DobyPracowniczeIndeks].ChildNodes;
                Doba doba;

                List<DateTime> listaDatOdbiorow = new List<DateTime>();

                for (int k = 0; k < dobyPracownicze.Count; k++)
                {
                    XmlNodeList dzien = dobyPracownicze[k].ChildNodes;
                    doba = new Doba();
                    // Dates are parsed with DateTime.Parse and the ci culture, so the text must
                    // match that culture's formats. Invalid text throws.
                    doba.data = DateTime.Parse(dzien[0].InnerText.Trim(), ci);

                    int day = doba.data.Day;
                    // The range is checked right after reading the date. Out-of-range days are
                    // skipped before any other child is read, so their settled-hours dates are
                    // never collected.
                    if (doba.data >= start && doba.data <= stop) //sprawdzamy czy czasowo jest w ramach
                    {
                        // Child 2 holds the start time, child 4 the day kind and child 8 the
                        // norma. Child 3 is read into typDniaText but is not used in the mapping.
                        doba.start = DateTime.Parse(dzien[2].InnerText.Trim(), ci);
                        string typDniaText = dzien[3].InnerText.Trim();
                        string RodzajDniaText = dzien[4].InnerText.Trim();
                        // Here "rdNiedzielaSwieto" gives "N/Ś", and any unknown code, "rdBrak"
                        // included, falls back to "R".
                        switch (RodzajDniaText)
                        {
                            case "rdRoboczy":
                                doba.typDnia = "R";
                                break;
                            case "rdBrakOdbioru":
                                doba.typDnia = "R/bODB";
                                break;
                            case "rdOdbiorNiedzieli":
                                doba.typDnia = "R/ODBN";
                                break;
                            case "rdWolny":
                                doba.typDnia = "W";
                                break;
                            case "rdNiedzielaSwieto":
                                doba.typDnia = "N/Ś";
                                break;
                            default:
                                doba.typDnia = "R";
                                break;
                        }
                        doba.norma = int.Parse(dzien[8].InnerText.Trim());
                        string powod = dzien[5].InnerText.Trim();
                        // This presence list is shorter than the one in DobyZXML.
                        // CZ_praca_dyzur_dzien and CZ_brak_aktywnosci are not in it, so here they
                        // count as absences and fall to the justified-absence default.
                        if (powod != "PBrak" && powod != "CZ_praca_dzien" && powod != "POdpoczynek" && powod != "PDzienWolny" && powod != "PWarsztat" && powod != "PPracaInna") //Gdy nie brak
                        {
                            // Etat is always read from the whole raport. The norma is replaced no
                            // matter what the day kind is, so a "W" or "N/Ś" day with an absence
                            // code also gets the full Etat.
                            XmlNodeList Plan = raport.GetElementsByTagName("Etat");
                            doba.norma = int.Parse(Plan[0].InnerText.Trim());
                            doba.nieobecnosc = doba.norma;
                            switch (powod)
                            {
                                case "PUrlopPlatny":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                    break;
                                case "PUrlopBezplatny":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                    break;
                                case "PChorobowe":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                    break;
                                case "CZ_urlop_wypoczynkowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                                    break;
                                case "CZ_urlop_na_zadanie":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                                    break;
                                case "CZ_urlop_okolicznosciowy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                                    break;
                                case "CZ_urlop_macierzynski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                                    break;
                                case "CZ_urlop_wychowawczy":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                                    break;
                                case "CZ_urlop_ojcowski":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                                    break;
                                case "CZ_opieka_nad_dzieckiem":
                                    doba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                                    break;
                                case "CZ_urlop_bezplatny":
                                    doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                                    break;
                                case "CZ_nieobecnosc_usprawiedliwona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                    break;
                                case "CZ_nieobecnosc_nieusprawiedliwiona":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                                    break;
                                case "CZ_chorobowe_80":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe80;
                                    break;
                                case "CZ_chorobowe_70":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe70;
                                    break;
                                case "CZ_chorobowe_100":
                                    doba.typNieobecnosci = TypNieobecnosci.chorobowe100;
                                    break;
                                // As in DobyZXML, missing data zeroes both the norma and the
                                // absence.
                                case "CZ_brak_danych":
                                    doba.typNieobecnosci = TypNieobecnosci.brakDanych;
                                    doba.norma = 0;
                                    doba.nieobecnosc = 0;
                                    break;
                                default:
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                                    break;
                            }
                        }
                        string pole9Text;
                        pole9Text = dzien[9].InnerText.Trim();
                        string czyJestTablica = dzien[13].InnerText.Trim();
                        string pole14Text = dzien[14].InnerText.Trim();
                        string pole15Text = dzien[15].InnerText.Trim();
                        XmlNodeList typyWNodzie = dzien[16].ChildNodes;

                        //Realny czas pracy
                        doba.realna = int.Parse(typyWNodzie[0].InnerText.Trim()) + int.Parse(typyWNodzie[1].InnerText.Trim()) + int.Parse(typyWNodzie[2].InnerText.Trim());
                        doba.nocne = int.Parse(typyWNodzie[1].InnerText.Trim());
                        doba.niedzielnoSwiateczne = int.Parse(typyWNodzie[4].InnerText.Trim()) + int.Parse(typyWNodzie[5].InnerText.Trim());
                        doba.dyzur50 = int.Parse(typyWNodzie[6].InnerText.Trim()) + int.Parse(typyWNodzie[8].InnerText.Trim());
                        doba.dyzur100 = int.Parse(typyWNodzie[7].InnerText.Trim());
                        doba.przestoj = int.Parse(typyWNodzie[10].InnerText.Trim());
                        doba.przestojPoczatkowy = int.Parse(typyWNodzie[11].InnerText.Trim());

                        // Child 17 holds the overtime pair: position 0 is the 50 rate and position
                        // 1 is the 100 rate.
                        XmlNodeList typyNadgodzin = dzien[17].ChildNodes;
                        doba.nadgodziny50 = int.Parse(typyNadgodzin[0].InnerText.Trim());
                        doba.nadgodziny100 = int.Parse(typyNadgodzin[1].InnerText.Trim());

                        XmlNodeList zrobionyOdbior;

                        XmlNodeList todbior;
                        // Child 21 lists the settled-hours entries. In each entry, position 3
                        // names the kind and position 1 holds the minutes, parsed directly with
                        // int.Parse.
                        zrobionyOdbior = dzien[21].ChildNodes;

                        for (int l = 0; l < zrobionyOdbior.Count; l++)
                        {
                            todbior = zrobionyOdbior[l].ChildNodes;
                            switch (todbior[3].InnerText.Trim())
                            {
                                case "Dyz50":
                                    doba.rdyz50 += int.Parse(todbior[1].InnerText.Trim());
                                    break;
                                case "Dyz100":
                                    doba.rdyz100 += int.Parse(todbior[1].InnerText.Trim());
                                    break;
                                case "Nad50":
                                    doba.rnad50 += int.Parse(todbior[1].InnerText.Trim());
                                    break;
                                case "Nad100":
                                    doba.rnad100 += int.Parse(todbior[1].InnerText.Trim());
                                    break;
                            }
                        }

                        string roboczaOdbiorDzienString;
                        DateTime roboczaOdbiorDzien;
                        // The date that marks a day as odebrany comes from child 14 here. It is
                        // skipped only when its text equals the same literal string checked in
                        // DobyZXML.
                        roboczaOdbiorDzienString = dzien[14].InnerText.Trim();
                        roboczaOdbiorDzien = DateTime.Parse(roboczaOdbiorDzienString, ci);
                        if (roboczaOdbiorDzienString != "1899-12-30 00:00") listaDatOdbiorow.Add(roboczaOdbiorDzien);

                        DobyPrzetworzone.Add(doba);
                    }
                }

                // Matching works as in DobyZXML: each collected date marks at most one day, the
                // first with an equal DateTime, and is then removed. If no DobyPracownicze child
                // exists, the empty list is returned.
                for (int i = 0; i < DobyPrzetworzone.Count; i++)
                {
                    for (int j = 0; j < listaDatOdbiorow.Count; j++)
                    {
                        if (DobyPrzetworzone[i].data == listaDatOdbiorow[j])
                        {
                            DobyPrzetworzone[i].odebrany = true;
                            listaDatOdbiorow.RemoveAt(j);
                            break;
                        }
                    }
                }
            }
            return DobyPrzetworzone;
        }
        #endregion
    }
}
