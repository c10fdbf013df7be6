/*
 * Turns the per-day records of an imported XML work-time report into a ListaDni of Doba entries,
 * reads French overtime data from the same report, drives automatic PDF report generation for
 * downloaded drivers, and cleans up typed time values. ZbiorczeDobyZXMLa finds the DobyPracownicze
 * element and hands its day nodes to DobyZXML. DobyZXML fills one Doba per day in the requested
 * date range, uses IleOdbioru for taken-off minutes, and gathers absence codes it cannot settle
 * into one warning dialog. ZXMLRaporty splits the downloads into start months and driver groups,
 * then calls ZXMLPojedynczyRaport for each selected report kind, which saves a PDF under the
 * configured folder. TextChanged reshapes typed times into an hours:minutes form before calling
 * PanelChanged.
 */
using System;
using System.Deployment.Application;
using System.Security.Cryptography;
using Microsoft.Win32;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using System.Windows.Xps.Packaging;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Microsoft;
using Microsoft.Windows.Controls.Ribbon;
using Microsoft.Win32.SafeHandles;
using System.Data.SqlTypes;
using System.Media;
using TextBox = System.Windows.Controls.TextBox;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
{

    /// <summary>
    /// Reads each day node's child elements in document order into a new Doba, and keeps a day only
    /// if its Dzien date lies within start..stop inclusive. Because children are read in order,
    /// values that later children rely on must come earlier in the XML: Plan and the day type have
    /// to precede PowodPostoju. Int32.Parse throws on a non-numeric Plan, Etat or first-group
    /// Rozliczenie value, which aborts the whole import.
    /// </summary>
    private ListaDni DobyZXML(XmlNodeList Dni, DateTime start, DateTime stop, bool showImportWarning)
    {
        ListaDni lista = new ListaDni();
        Doba doba;
        DateTime odebrano;
        string s;
        // Dates of days marked by TuJestOdbiorNiedzieli, matched against the kept days after the
        // main loop.
        List<DateTime> odebrane = new List<DateTime>();
        XmlNodeList dzien;
        // Collects tags such as [SR75] or [UR] for absence codes the program does not settle;
        // repeats are harmless because the final check uses Contains.
        string WarningNierozliczane = "";
        // Scratch text reused for the day type and the stop reason; only its latest value is read.
        string RodzajDniaOKresu = "";

        for (int i = 0; i < Dni.Count; i++)
        {
            // A fresh Doba per node, so every sum below starts from the Doba defaults for each
            // day.
            doba = new Doba();
            XmlNodeList KolumnyDnia = Dni[i].ChildNodes;

            for (int k = 0; k < KolumnyDnia.Count; k++)
            {
                switch (KolumnyDnia[k].Name)
                {
                    case "Dzien":
                        doba.data = Pomocnicze.ImportedObjectToDateTime(KolumnyDnia[k].InnerText.Trim());
                        // Out-of-range day: setting k to Count ends the column loop, so later
                        // children are skipped; children before Dzien were already read, but the
                        // range check after the loop drops the day anyway.
                        if (doba.data < start || doba.data > stop)
                        {
                            k = KolumnyDnia.Count;
                        }
                        break;

                    case "Start":
                        doba.start = Pomocnicze.ImportedObjectToDateTime(KolumnyDnia[k].InnerText.Trim());
                        break;

                    // Unknown or empty codes fall back to R, a working day; here rdBrak maps to
                    // N/Ś.
                    case "RodzajDniaRoboczego":
                        RodzajDniaOKresu = KolumnyDnia[k].InnerText.Trim();
                        switch (RodzajDniaOKresu)
                        {
                            case "rdRoboczy": doba.typDnia = "R"; break;
                            case "rdBrakOdbioru": doba.typDnia = "R/bODB"; break;
                            case "rdOdbiorNiedzieli": doba.typDnia = "R/ODBN"; break;
                            case "rdWolny": doba.typDnia = "W"; break;
                            case "rdBrak": doba.typDnia = "N/Ś"; break;
                            default: doba.typDnia = "R"; break;
                        }
                        break;

                    // Same mapping as RodzajDniaRoboczego except that N/Ś comes from
                    // rdNiedzielaSwieto; if both elements appear, the later one wins.
                    case "RodzajDnia": //na wszelki wypadek zostawiam, ale to chyba nie używane już
                        RodzajDniaOKresu = KolumnyDnia[k].InnerText.Trim();
                        switch (RodzajDniaOKresu)
                        {
                            case "rdRoboczy": doba.typDnia = "R"; break;
                            case "rdBrakOdbioru": doba.typDnia = "R/bODB"; break;
                            case "rdOdbiorNiedzieli": doba.typDnia = "R/ODBN"; break;
                            case "rdWolny": doba.typDnia = "W"; break;
                            case "rdNiedzielaSwieto": doba.typDnia = "N/Ś"; break;
                            default: doba.typDnia = "R"; break;
                        }
                        break;

                    // Plan sets the day's norm; an absence read later may replace it with Etat and
                    // copies it into nieobecnosc.
                    case "Plan": doba.norma = Int32.Parse(KolumnyDnia[k].InnerText.Trim());
                        break;

                    case "PowodPostoju":
                        RodzajDniaOKresu = KolumnyDnia[k].InnerText.Trim();
                        // Any code outside this list of work, rest and no-activity reasons is
                        // treated as an absence, including codes the switch below does not name.
                        if (RodzajDniaOKresu != "PBrak" &&
                            RodzajDniaOKresu != "CZ_praca_dzien" &&
                            RodzajDniaOKresu != "CZ_praca_dzien_poza561" &&
                            RodzajDniaOKresu != "CZ_praca_dyzur_dzien" &&
                            RodzajDniaOKresu != "POdpoczynek" &&
                            RodzajDniaOKresu != "PDzienWolny" &&
                            RodzajDniaOKresu != "PWarsztat" &&
                            RodzajDniaOKresu != "PPracaInna" && 
                            RodzajDniaOKresu != "CZ_brak_aktywnosci")
                        {
                            //uwaga - norma musi być wyciągnięta NAJPIERW
                            //tu obejście dla Świąt i niedziel, w których norma nie wynosi 0. Special cases
                            XmlNodeList norma = ((XmlElement)Dni[i].ParentNode.ParentNode).GetElementsByTagName("Etat");
                            // Etat is looked up first under the day node's grandparent, which is
                            // the element holding DobyPracownicze when called through
                            // ZbiorczeDobyZXMLa, and then anywhere in raport.
                            if (norma.Count == 0) norma = raport.GetElementsByTagName("Etat");
                            // typDnia must already be set here, so the day-type element has to
                            // precede PowodPostoju. On W and N/Ś days the Plan value is kept: Plan
                            // 0 on such a day gives an absence of 0, while on an R day with Etat
                            // 480 the absence becomes 480 whatever Plan said.
                            if (doba.typDnia != "W" && doba.typDnia != "N/Ś")
                            {
                                // This needs at least one Etat element in the report. The driver's
                                // own Etat, or else the first one in the document, replaces the
                                // day's Plan value for working-type days, so every absence on such
                                // a day counts a full Etat.
                                doba.norma = Int32.Parse(norma[0].InnerText.Trim());
                            }
                            // The absence length is the norm as it stands at this point; a Plan
                            // element later in the same day changes norma but not nieobecnosc.
                            doba.nieobecnosc = doba.norma;
                            switch (RodzajDniaOKresu)
                            {
                                case "PUrlopPlatny": doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                                case "PUrlopBezplatny": doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                                case "PChorobowe": doba.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                                case "CZ_urlop_wypoczynkowy": doba.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                                case "CZ_urlop_na_zadanie": doba.typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                                case "CZ_urlop_ojcowski": doba.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                                case "CZ_opieka_nad_dzieckiem": doba.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                                case "CZ_urlop_okolicznosciowy": doba.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                                case "CZ_urlop_macierzynski": doba.typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                                case "CZ_urlop_wychowawczy": doba.typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                                case "CZ_urlop_bezplatny": doba.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                                case "CZ_nieobecnosc_usprawiedliwiona": doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                                case "CZ_nieobecnosc_nieusprawiedliwiona": doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                                case "CZ_nieobecnosc_usprawiedliwiona_niepl": doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl; break;
                                case "CZ_chorobowe_80": doba.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                                case "CZ_chorobowe_70": doba.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                                case "CZ_chorobowe_100": doba.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                                // Missing data zeroes both values, so the day adds neither norm
                                // nor absence.
                                case "CZ_brak_danych":
                                    doba.typNieobecnosci = TypNieobecnosci.brakDanych;
                                    doba.norma = 0;
                                    doba.nieobecnosc = 0;
                                    break;
                                //obsługa dodatków do świadczeń - potrzebne tu, żeby wyłapywało na początku raportu i uprzedzało użytkownika, że w tym raporcie będą takie dni
                                //wyłapywanie elementów raportowych, które sypią się lub zakłamują rachunki, potrzeba dalszego rozwoju programu
                                case "CZ_swiadczenie_rehabilitacja75":
                                    // Each of these codes is imported as unpaid justified absence
                                    // and leaves a tag. The 95 code is tagged [SR90], so the
                                    // dialog lists it as 90.
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl;
                                    WarningNierozliczane += "[SR75]";
                                    break;
                                case "CZ_swiadczenie_rehabilitacja95":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl;
                                    WarningNierozliczane += "[SR90]";
                                    break;
                                case "CZ_swiadczenie_rehabilitacja100":
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl;
                                    WarningNierozliczane += "[SR100]";
                                    break;
                                case "CZ_urlop_rodzicielski":
                                    WarningNierozliczane += "[UR]";
                                    doba.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprBezpl;
                                    break;

                                // Any absence code not named above counts as unjustified absence,
                                // which the step after the loop leaves with its current norma.
                                default: doba.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;

                            }
                        }
                        break;

                    case "Rozliczenie":
                        {
                            // Only the named settlement groups are read; any other child is
                            // ignored by the outer switch.
                            dzien = KolumnyDnia[k].ChildNodes; //element Rozliczenie
                            for (int n = 0; n < dzien.Count; n++) //przechodzimy przez grupy rozliczenia
                            {
                                switch (dzien[n].Name)
                                {
                                    case "PracaDzien":
                                    case "PracaNoca":
                                    case "PracaTarczaCzynnosc":
                                    case "NS":
                                    case "NSTarczaCzynnosc":
                                    case "Dyzur50":
                                    case "Dyzur100":
                                    case "DyzurTarczaCzynnosc":
                                    case "Przestoj":
                                    case "WTymPracaPonadwymiarowa":
                                    case "PrzestojPoczatkowy":
                                    case "WTymPracaWNiemczech":
                                    case "WTymPracaWNorwegii":
                                    case "WTymPracaWeFrancji":
                                    case "WTymPracaWAustrii":
                                    case "WTymPracaWeWloszech":
                                        {
                                            // The outer case list filters the names and this inner
                                            // switch picks the field. A name must appear in both
                                            // lists: one added only to the outer list matches
                                            // nothing here, and one added only here is never
                                            // reached.
                                            switch (dzien[n].Name)
                                            {
                                                case "PracaDzien":
                                                    doba.realna += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                // Night work counts twice, once into total real work
                                                // and once into the night subtotal; PracaNoca 120
                                                // adds 120 to both realna and nocne.
                                                case "PracaNoca":
                                                    doba.realna += Int32.Parse(dzien[n].InnerText.Trim());
                                                    doba.nocne += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                case "PracaTarczaCzynnosc":
                                                    doba.realna += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                case "NS":
                                                    doba.niedzielnoSwiateczne += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                case "NSTarczaCzynnosc":
                                                    doba.niedzielnoSwiateczne += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                case "Dyzur50":
                                                    doba.dyzur50 += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;
                                                case "Dyzur100":
                                                    doba.dyzur100 += Int32.Parse(dzien[n].InnerText.Trim());
                                                    break;

                                                // From here on values go through
                                                // Pomocnicze.ObjectToInt instead of Int32.Parse.
                                                case "Przestoj":
                                                    doba.przestoj += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                // These values go to their own fields only and are
                                                // not added to realna.
                                                case "WTymPracaPonadwymiarowa":
                                                    doba.ponadwymiarowe += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "PrzestojPoczatkowy":
                                                    doba.przestojPoczatkowy += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "WTymPracaWNiemczech":
                                                    doba.pracaNiemcy += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "WTymPracaWNorwegii":
                                                    doba.pracaNorwegia += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "WTymPracaWeFrancji":
                                                    doba.pracaFrancja += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "WTymPracaWAustrii":
                                                    doba.pracaAustria += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;
                                                case "WTymPracaWeWloszech":
                                                    doba.pracaWlochy += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                                    break;

                                            }
                                            break;
                                        }
                                }
                            }
                            break;
                        }

                    case "RozliczenieNadgodziny":
                        {
                            // Only Nadgodziny50 and Nadgodziny100 are read; values add up if an
                            // element repeats.
                            dzien = KolumnyDnia[k].ChildNodes; //element RozliczenieNadgodziny
                            for (int n = 0; n < dzien.Count; n++)
                            {
                                switch (dzien[n].Name)
                                {
                                    case "Nadgodziny50":
                                        doba.nadgodziny50 += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                        break;
                                    case "Nadgodziny100":
                                        doba.nadgodziny100 += Pomocnicze.ObjectToInt(dzien[n].InnerText.Trim());
                                        break;
                                }
                            }
                            break;
                        }

                    case "ZrobionoTuOdbior":
                        {
                            // Each child is one taken-off entry whose own children hold CoOdebrano
                            // and Minuty. IleOdbioru scans that same sibling list, so Minuty may
                            // come before or after CoOdebrano.
                            XmlNodeList todbior = KolumnyDnia[k].ChildNodes;
                            for (int r = 0; r < todbior.Count; r++)
                            {
                                XmlNodeList odbiorElement = todbior[r].ChildNodes;
                                for (int t = 0; t < odbiorElement.Count; t++)
                                {
                                    String tresc;
                                    switch (odbiorElement[t].Name)
                                    {
                                        case "CoOdebrano":
                                            tresc = odbiorElement[t].InnerText.Trim();
                                            // Unknown kinds are skipped; a Dyz50 entry with Minuty
                                            // 60 adds 60 to rdyz50.
                                            switch (tresc)
                                            {
                                                case "Dyz50": doba.rdyz50 += IleOdbioru(odbiorElement); break;
                                                case "Dyz100": doba.rdyz100 += IleOdbioru(odbiorElement); break;
                                                case "Nad50": doba.rnad50 += IleOdbioru(odbiorElement); break;
                                                case "Nad100": doba.rnad100 += IleOdbioru(odbiorElement); break;

                                            }
                                            break;
                                    }

                                }
                            }
                            break;
                        }

                    case "TuJestOdbiorNiedzieli":
                        {
                            s = KolumnyDnia[k].InnerText.Trim();
                            odebrano = Pomocnicze.ImportedObjectToDateTime(s);
                            // This exact text is not recorded. Any other value is collected,
                            // including one outside start..stop, which then simply matches no kept
                            // day.
                            if (s != "1899-12-30 00:00")
                            {
                                odebrane.Add(odebrano);
                            }
                            break;
                        }
                }
            }
            // Same range test as in the Dzien case; a day node without Dzien keeps whatever date a
            // new Doba starts with and is kept only if that date falls in the range.
            if (doba.data >= start && doba.data <= stop)
            {
                // For these absence types the norm is reset to the absence length, which undoes
                // any Plan read after PowodPostoju. Unjustified absence and missing data keep
                // their norma.
                switch (doba.typNieobecnosci)
                {
                    case TypNieobecnosci.urlopWypoczynkowy: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.opiekaNadDzieckiem: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopMacierzynski: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopWychowawczy: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopNaZadanie: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopBezplatny: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopOkolicznosciowy: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.urlopOjcowski: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.chorobowe100: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.chorobowe70: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.chorobowe80: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.nieobecnoscUsprawiedliwiona: doba.norma = doba.nieobecnosc; break;
                    case TypNieobecnosci.nieobecnoscUsprBezpl: doba.norma = doba.nieobecnosc; break;
                }
                lista.Add(doba);
            }
        }

        // Each collected date marks at most one kept day whose data equals it exactly, time
        // included, and is then removed. Two days with the same date are both marked only if that
        // date was collected twice.
        for (int i = 0; i < lista.Count; i++)
        {
            for (int j = 0; j < odebrane.Count; j++)
            {
                if (lista[i].data == odebrane[j])
                {
                    lista[i].odebrany = true;
                    odebrane.RemoveAt(j);
                    break;
                }
            }
        }
        // The dialog lists each tagged kind once, however many days carried it, and appears only
        // when the caller asks for it.
        if (showImportWarning) //okno dialogowe z ostrzeżeniem
            if (WarningNierozliczane.Length > 0) {
                string Warning = "Wykryto czynności nierozliczane przez program Midas w aktualnej wersji:\n";
                if (WarningNierozliczane.Contains("[SR100]"))
                {
                    Warning += "świadczenie rehabilitacyjne 100\n";
                }
                if (WarningNierozliczane.Contains("[SR90]"))
                {
                    Warning += "świadczenie rehabilitacyjne 90\n";
                }
                if (WarningNierozliczane.Contains("[SR75]"))
                {
                    Warning += "świadczenie rehabilitacyjne 75\n";
                }
                if (WarningNierozliczane.Contains("[UR]"))
                {
                    Warning += "urlop rodzicielski\n";
                }
                Warning += "Zostaną one zaimportowane jako nieobecność usprawiedliwiona niepłatna.";
                MessageBox.Show(Warning);
            }
        return lista;
    }

    /// <summary>
    /// Returns the Minuty value of the first Minuty element among the given siblings, or 0 if there
    /// is none.
    /// </summary>
    private int IleOdbioru(XmlNodeList todbior)
    {
        for (int i = 0; i < todbior.Count; i++)
        {
            if (todbior[i].Name == "Minuty") return Pomocnicze.ObjectToInt(todbior[i].InnerText.Trim());
        }
        return 0;
    }
    /// <summary>
    /// Reads French overtime from the children of e. WersjaTS is looked for only while scanning up
    /// to the first Tygodnie, so a WersjaTS placed after Tygodnie leaves the version at 0. A
    /// missing or zero version returns an empty FrancjaNadgodziny.
    /// </summary>
    private FrancjaNadgodziny FrancjaNadgodzinyZXMLa(XmlNode e)
    {
        int tygodnie = -1;
        FrancjaNadgodziny francjaNadgodziny = new FrancjaNadgodziny();
        double WersjaTS = 0;
        for (int i = 0; i < e.ChildNodes.Count; i++)
        {
            if (e.ChildNodes[i].Name == "WersjaTS")
            {
                WersjaTS = Pomocnicze.ObjectToDouble(e.ChildNodes[i].InnerText.Trim());
            }
            if (e.ChildNodes[i].Name == "Tygodnie")
            {
                tygodnie = i;
                break;
            }
        }
        if (WersjaTS == 0) return francjaNadgodziny;
        //sprawdźmy, czy w tygodniach nie ma już poprawnego węzła RozliczenieFrancja (zmiana Teleste z wersji 2.7 na 2.7.6)
        int rozliczenie = -1;
        // Finds the first RozliczenieFrancja directly under Tygodnie, if any.
        if (tygodnie != -1)
        {
            for (int i = 0; i < e.ChildNodes[tygodnie].ChildNodes.Count; i++)
            {
                if (e.ChildNodes[tygodnie].ChildNodes[i].Name == "RozliczenieFrancja")
                {
                    rozliczenie = i;
                    break;
                }
            }
        }

        if (tygodnie != -1)
        {
            // Both a version of at least 2.76 and a RozliczenieFrancja node are needed. Version
            // 2.7 uses all Tygodnie children even when RozliczenieFrancja exists, and so does
            // version 2.8 without it. With no Tygodnie the empty object is returned.
            if (WersjaTS >= 2.76 && rozliczenie != -1) //wariant poprawny
            {
                francjaNadgodziny = FrancjaZXML(e.ChildNodes[tygodnie].ChildNodes[rozliczenie].ChildNodes);
            }
            else //wariant Francjabus
            {
                francjaNadgodziny = FrancjaZXML(e.ChildNodes[tygodnie].ChildNodes);
            }
        }
        return francjaNadgodziny;
    }

    /// <summary>
    /// Passes the children of the first DobyPracownicze element of e to DobyZXML, or returns an
    /// empty ListaDni without it. DobyZXML climbs two parents from each day, so the Etat it checks
    /// first is the one under e.
    /// </summary>
    private ListaDni ZbiorczeDobyZXMLa(XmlNode e, DateTime start, DateTime stop, bool showImportWarning)
    {
        int dobyPracownicze = -1;
        ListaDni lista = new ListaDni();
        for (int i = 0; i < e.ChildNodes.Count; i++)
        {
            if (e.ChildNodes[i].Name == "DobyPracownicze")
            {
                dobyPracownicze = i;
                break;
            }
        }
        if (dobyPracownicze != -1)
        {
            XmlNodeList Dni = e.ChildNodes[dobyPracownicze].ChildNodes;
            lista = DobyZXML(Dni, start, stop, showImportWarning);
        }
        return lista;
    }

    /// <summary>
    /// Runs only when wykonac is set and something was downloaded. It makes one report for each
    /// start month, driver group and selected report kind, and updates a progress window after each
    /// one.
    /// </summary>
    private void ZXMLRaporty(bool wykonac, List<Pobrano> listaPobranych)
    {
        if ((wykonac) && (listaPobranych.Count > 0))
        {
            // Three flags from the AutomatRaporty setting. Index 0 is the full pay list, 1 the
            // summary details and 2 the pay slips, and each flag is tested for exactly 1.
            List<int> raporty = Pomocnicze.Dwojkowo(Properties.Settings.Default.AutomatRaporty, 3);
            List<List<Kierowca>> kierowcy = PrzygotujListyKierowcow(listaPobranych);
            List<DateTime> start = PrzygotujListeStartow(listaPobranych);
            DateTime s, e;
            string nazwa;
            // Two start months, three driver groups and flags summing to 2 give a maximum of 12
            // progress steps.
            int iteracje = start.Count * kierowcy.Count * raporty.Sum();
            WindowProgressBar progres = new WindowProgressBar();
            progres.progressBar1.Maximum = iteracje;
            progres.progressBar1.Value = 0;
            progres.Show();
            for (int i = 0; i < start.Count; i++)
            {
                s = start[i];
                // With one start the period ends at the first download's stop. With several starts
                // each period runs one month less a day, so a start on the 15th ends on the 14th
                // of the next month, and the last period may pass the download's stop.
                e = start.Count == 1 ? listaPobranych[0].stop : s.AddMonths(1).AddDays(-1);
                for (int j = 0; j < kierowcy.Count; j++)
                {
                    if (raporty[0] == 1)
                    {
                        nazwa = ZXMLPojedynczyRaport(kierowcy[j], s, e, 0);
                        progres.lblTresc.Content = nazwa + "";
                        progres.progressBar1.Value++;
                        // Lets the progress window repaint while the loop runs on the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if (raporty[1] == 1)
                    {
                        nazwa = ZXMLPojedynczyRaport(kierowcy[j], s, e, 1);
                        progres.lblTresc.Content = nazwa + "";
                        progres.progressBar1.Value++;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if (raporty[2] == 1)
                    {
                        nazwa = ZXMLPojedynczyRaport(kierowcy[j], s, e, 2);
                        progres.lblTresc.Content = nazwa + "";
                        progres.progressBar1.Value++;
                        System.Windows.Forms.Application.DoEvents();
                    }

                }
            }
            progres.Close();
        }
    }

    /// <summary>
    /// Builds the output path from AutomatSciezka, both dates in short date format, and either one
    /// driver's surname plus the first letter of the first name or all driver IDs joined by commas.
    /// It then appends the report's file suffix and saves the PDF. It returns only the file name
    /// after the last backslash, or an empty string for an empty driver list; a ktoryRaport other
    /// than 0, 1 or 2 saves nothing.
    /// </summary>
    private string ZXMLPojedynczyRaport(List<Kierowca> lista, DateTime start, DateTime stop, int ktoryRaport)
    {
        if (lista.Count == 0) return "";
        string nazwa = Properties.Settings.Default.AutomatSciezka + @"\" + start.ToShortDateString() + " - " + stop.ToShortDateString(); //w tym miejscu nazwa to ścieżka do katalogu
        if (lista.Count == 1)
        {
            // The name follows the stop date directly, with no separator.
            nazwa += lista[0].nazwisko + lista[0].imie[0];
        }
        else
        {
            for (int i = 0; i < lista.Count; i++)
            {
                nazwa += lista[i].ID;
                if (i < lista.Count - 1) nazwa += ",";
            }
        }

        if (ktoryRaport == 1)
        {
            nazwa += "ZbiorczeSzczegoly.pdf";
            // Filters come from the window's current report combo boxes, so the on-screen
            // selection shapes automatic reports too; the payment type index is shifted down by
            // one.
            ReportZbiorczeSzczegoly report = Reports.GenerujReportZbiorczeSzczegoly(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
            report.ReportParameters["IsDemo"].Value = isDemo;
            report.ReportParameters["PodstUrlopowe"].Value = 0; //w RF do wypłaty podaje się URT i UBZ oddzielnie i UBZ nie wchodzi do składników do wypłaty
            Pomocnicze.ZapiszReport(report, nazwa);
        }
        if (ktoryRaport == 0)
        {
            nazwa += "PelnaListaPlac.pdf";
            // RaportListaPlatnosci is called for this driver list and period before the report is
            // built from raportyZbiorcze.raportyZbiorcze.
            RaportListaPlatnosci(lista, start, stop, 0, false);
            ReportPelnaListaPlac2 report = Reports.GenerujReportPelnaListaPlac2(raportyZbiorcze.raportyZbiorcze, firma, start, stop, cmbReportsDataType.SelectedIndex);
            report.ReportParameters["IsDemo"].Value = isDemo;
            Pomocnicze.ZapiszReport(report, nazwa);
        }
        if (ktoryRaport == 2)
        {
            nazwa += "Odcinki.pdf";
            RaportListaPlatnosci(lista, start, stop, 0, false);
            ReportOdcinkiDoWyplaty report = Reports.GenerujReportOdcinkiDoWyplaty(raportyZbiorcze.raportyZbiorcze, firma, start, stop, cmbReportsDataType.SelectedIndex);
            report.ReportParameters["IsDemo"].Value = isDemo;
            Pomocnicze.ZapiszReport(report, nazwa);
        }
        return nazwa.Substring(nazwa.LastIndexOf('\\') + 1);
    }

    /// <summary>
    /// With AutomatKierowcy equal to 1, each downloaded driver gets a group of one; otherwise all
    /// drivers go into a single group in download order.
    /// </summary>
    private List<List<Kierowca>> PrzygotujListyKierowcow(List<Pobrano> lista)
    {
        List<List<Kierowca>> kierowcy = new List<List<Kierowca>>();
        if (Properties.Settings.Default.AutomatKierowcy == 1)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                List<Kierowca> k = new List<Kierowca>();
                k.Add(lista[i].k);
                kierowcy.Add(k);
            }
        }
        else
        {
            List<Kierowca> k = new List<Kierowca>();
            for (int i = 0; i < lista.Count; i++)
            {
                k.Add(lista[i].k);
            }
            kierowcy.Add(k);
        }
        return kierowcy;
    }

    /// <summary>
    /// Uses only the first download's start and stop. In month mode starts step by whole months
    /// while before stop, so a start on the 1st and a stop on the 20th two months later give three
    /// starts, and a start not before stop gives none, which means no reports. AddMonths clamps to
    /// month ends, so a start on the 31st drops to a shorter month's last day and keeps that day
    /// afterwards.
    /// </summary>
    private List<DateTime> PrzygotujListeStartow(List<Pobrano> lista)
    {
        List<DateTime> start = new List<DateTime>();
        if (lista.Count == 0) return start;
        if (Properties.Settings.Default.AutomatMiesiace == 1)
        {
            for (DateTime i = lista[0].start; i < lista[0].stop; i = i.AddMonths(1))
            {
                start.Add(i);
            }
        }
        else
        {
            start.Add(lista[0].start);
        }
        return start;
    }



    /// <summary>
    /// Poprawia wprowadzene przez użytkownika wartości metodą TryParse i dopasowuje (z prawej) do formatu XX:XX
    /// Może być wywołana tylko z obiektu formatotwego tekst
    /// </summary>
    private void TextChanged(object sender, EventArgs e)
    {
        TextBox t = sender as TextBox; //znaczenie sender i e nadużyte. Różne metody wywoływane przez np. właściwości TextChanged
        string tresc = t.Text;
        if (tresc == "") tresc = "00:00";
        // Drops every character other than digits and colons; i steps back so the character
        // shifted into place is checked too. Text with nothing left, such as "ab", ends as ":00".
        for (int i = 0; i < tresc.Length; i++)
        {
            if (!char.IsDigit(tresc[i]) && tresc[i] != ':')
            {
                tresc = tresc.Remove(i, 1);
                i--;
            }
        }

        //za dużo dwukropków - poprawienie tekstu
        bool dwukropek = false;
        int miejsceDwukropka = -1;
        // Keeps the first colon and removes further ones found after it.
        for (int i = 0; i < tresc.Length; i++)
        {
            if (tresc[i] == ':')
            {
                if (miejsceDwukropka == -1)
                {
                    dwukropek = true;
                    miejsceDwukropka = i;
                }
                else tresc = tresc.Remove(i, 1);
            }
        }
        // Pads hours to two digits when shorter and cuts minutes to two digits, so "7:305" becomes
        // "07:30" and ":5" becomes "00:5". Hours longer than two digits and a single minute digit
        // are left as they are.
        if (dwukropek)
        {
            if (miejsceDwukropka == 0) { tresc = tresc.Insert(0, "00"); miejsceDwukropka += 2; }
            if (miejsceDwukropka == 1) { tresc = tresc.Insert(0, "0"); miejsceDwukropka++; }
            if (tresc.Length - miejsceDwukropka - 1 > 2) { tresc = tresc.Remove(miejsceDwukropka + 3); }
        }
        else
        {
            // Without a colon the digits are taken as hours: "7" becomes "07:00" and "123" becomes
            // "123:00".
            if (tresc.Length == 1) tresc = tresc.Insert(0, "0");
            tresc = tresc.Insert(tresc.Length, ":00");
        }
        // The corrected text replaces what was typed before PanelChanged runs.
        t.Text = tresc;
        PanelChanged();
    }



    private void TextChangedInt(object sender, EventArgs e)
    {
        // Integer boxes are corrected by Pomocnicze.PoprawkaTextBoxaInt, which receives the same
        // sender.
        Pomocnicze.PoprawkaTextBoxaInt(sender);
    }


}
}
