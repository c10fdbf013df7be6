using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Reflection;
using System.Windows;
using System.Linq;

namespace Midas
{
    public partial class KDUExport
    {
        #region DRA
        /// <summary>
        /// Writes the company-wide ZUSDRA declaration to the file at nazwa. It returns 0 on success
        /// or a BladExportKDU code when company data is missing. The amounts come from the first
        /// entries of daneZbiorcze.listaPaskow and listaPlatnosci. ileLudzi and ileLudziEP are
        /// written as given.
        /// </summary>
        public int ExportDRA(string nazwa, Firma F, DateTime DataZKtorejRaport, int ileLudzi, DaneZMiesiaca daneZbiorcze, string nrRaportu, int ileLudziEP)
        {
            #region przygotowanie pliku
            // zwrot stays 0 unless a check fails. Each failing check returns its code at once, and
            // nothing further is written.
            int zwrot = 0;
            XmlWriterSettings ustawieniaPliku = new XmlWriterSettings();
            ustawieniaPliku.Indent = true;
            ustawieniaPliku.NewLineOnAttributes = false;
            // XmlWriter.Create opens the file at nazwa straight away, so an early return below
            // still leaves a file there holding whatever was written before the check. The using
            // block disposes the writer on every return path.
            using (XmlWriter plik = XmlWriter.Create(nazwa, ustawieniaPliku))
            {
                // The writer does not track the root tag written as raw text. Elements written
                // after it carry no namespace declaration of their own, so in the output they fall
                // under the KEDU default namespace. For the same reason the closing tag must also
                // be written raw, after ZUSDRA has been ended.
                plik.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");
                // The header holds the executing assembly's version and today's date from the
                // system clock, not the reporting month.
                plik.WriteRaw("<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</wersja></program><data_utworzenia_KEDU>" + DateTime.Now.ToString("yyyy-MM-dd")
                + "</data_utworzenia_KEDU></naglowek.KEDU>");
                #endregion
                #region I
                // ZUSDRA stays open until just before the raw closing tag. Each section below
                // opens and closes its own element, so the WriteStartElement and WriteEndElement
                // calls must stay paired, or later end calls close the wrong element.
                plik.WriteStartElement("ZUSDRA");
                plik.WriteStartElement("I");
                plik.WriteStartElement("p1");
                // p1 is the deadline code from podajDzienDoDRA. The nested p2 holds the report
                // number and the reporting month formatted as yyyy-MM.
                plik.WriteString(podajDzienDoDRA(DataZKtorejRaport));
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteStartElement("p1");
                plik.WriteString(nrRaportu);
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString(DataZKtorejRaport.ToString("yyyy-MM"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region II
                plik.WriteStartElement("II");
                // The company passes if at least one identifier has a valid length after
                // kodbezkreski: a REGON of 9 or 14 characters, or a NIP of 10. Only when all three
                // tests fail is blad_nip_regon returned. For example, a 10-character NIP with an
                // empty REGON passes, and only p1 is written.
                if ((Pomocnicze.kodbezkreski(F.rEGON).Length != 9) && (Pomocnicze.kodbezkreski(F.rEGON).Length != 14) && (Pomocnicze.kodbezkreski(F.nIP).Length != 10))
                {
                    zwrot = (int)BladExportKDU.blad_nip_regon;
                    return zwrot;
                }
                // The p1 and p2 checks are independent. A company with both identifiers valid gets
                // both elements, and one with a single valid identifier gets only that one.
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
                // The test compares only with the empty string. It runs after p1 and p2 are
                // written, so a failure leaves section II unfinished in the file.
                if (F.nazwaSkrocona == "")
                {
                    zwrot = (int)BladExportKDU.blad_nazwa_skr;
                    return zwrot;
                }
                plik.WriteStartElement("p6");
                plik.WriteString(F.nazwaSkrocona);
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region III
                // The caller's ileLudzi is written unchanged; nothing here counts people.
                plik.WriteStartElement("III");
                plik.WriteStartElement("p1");
                plik.WriteString(ileLudzi.ToString());
                plik.WriteEndElement();
                // For reporting months before 2009, p2 is written as "0". From 2009 on the element
                // is left out entirely, so p3 follows p1 directly.
                if (DataZKtorejRaport.Year < 2009)
                {
                    plik.WriteStartElement("p2");
                    plik.WriteString("0");
                    plik.WriteEndElement();
                }
                plik.WriteStartElement("p3");
                // The rate is the accident amount as a percentage of its base, taken from the
                // first pasek only. For example, 16.7 on a base of 1000 gives 1.67. A zero base
                // does not throw in double division; it yields Infinity, or NaN when the amount is
                // also 0, and that value is passed on to przytnijDouble.
                double wyp = (daneZbiorcze.listaPaskow[0].wypadkowePl * 100 / daneZbiorcze.listaPaskow[0].podstawaWypadkowe);
                plik.WriteString(przytnijDouble(wyp));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region IV
                // Section IV reads only listaPaskow[0], so the list must hold at least one entry
                // or the indexing throws. The totals here are built from the Pl and Pr parts of
                // the emerytalne and rentowe amounts.
                plik.WriteStartElement("IV");
                plik.WriteStartElement("p1");
                // Each part goes through przytnijDoubleNaDouble before it is added, so the totals
                // come from the processed parts. The single parts written in p4, p5, p7 and p8 go
                // straight from the raw fields through przytnijDouble.
                double sumaEmerPlIPr = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr);
                plik.WriteString(przytnijDouble(sumaEmerPlIPr));
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                double sumaRentPlIPr = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr);
                plik.WriteString(przytnijDouble(sumaRentPlIPr));
                plik.WriteEndElement();
                plik.WriteStartElement("p3");
                // p3 reuses the two sums just computed. For example, 100 + 100 in p1 and 15 + 65
                // in p2 give 200, 80 and a p3 of 280.
                plik.WriteString(przytnijDouble(sumaEmerPlIPr + sumaRentPlIPr));
                plik.WriteEndElement();
                plik.WriteStartElement("p4");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].emerytalnePr));
                plik.WriteEndElement();
                plik.WriteStartElement("p5");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].rentowePr));
                plik.WriteEndElement();
                plik.WriteStartElement("p6");
                // p6 is the total of the two Pr parts (p4 + p5), and p9 below is the total of the
                // two Pl parts (p7 + p8).
                plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr)));
                plik.WriteEndElement();
                plik.WriteStartElement("p7");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].emerytalnePl));
                plik.WriteEndElement();
                plik.WriteStartElement("p8");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].rentowePl));
                plik.WriteEndElement();
                plik.WriteStartElement("p9");
                plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl)));
                plik.WriteEndElement();
                // p10 to p18 are always the fixed text "0.00"; no input feeds them.
                plik.WriteStartElement("p10");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p11");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p12");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p13");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p14");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p15");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p16");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p17");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p18");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p19");
                // p19 adds the chorobowe parts, p20 adds the wypadkowe parts and p21 adds both
                // sums. For example, chorobowe of 24.5 and 0 with wypadkowe of 0 and 16.7 give
                // 24.5, 16.7 and 41.2.
                double plusZeWsztaektemp = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl);
                plik.WriteString(przytnijDouble(plusZeWsztaektemp));
                plik.WriteEndElement();
                plik.WriteStartElement("p20");
                double tempa = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl);
                plik.WriteString(przytnijDouble(tempa));
                plik.WriteEndElement();
                plik.WriteStartElement("p21");
                plik.WriteString(przytnijDouble(tempa + plusZeWsztaektemp));
                plik.WriteEndElement();
                plik.WriteStartElement("p22");
                // p22 to p26 split the same amounts by party: p22 and p23 are the Pr parts with
                // their total in p24, and p25 is the Pl wypadkowe part with the Pl total in p26.
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].chorobowePr));
                plik.WriteEndElement();
                plik.WriteStartElement("p23");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].wypadkowePr));
                plik.WriteEndElement();
                plik.WriteStartElement("p24");
                plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr)));
                plik.WriteEndElement();
                plik.WriteStartElement("p25");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].wypadkowePl));
                plik.WriteEndElement();
                plik.WriteStartElement("p26");
                plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl)));
                plik.WriteEndElement();
                // p27 to p31 are fixed zero amounts.
                plik.WriteStartElement("p27");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p28");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p29");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p30");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p31");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p32");
                // p32 adds all eight processed parts: emerytalne, rentowe, chorobowe and
                // wypadkowe, each for Pl and Pr. With the figures above that is 200 + 80 + 24.5 +
                // 16.7 = 321.2. Section VI reuses this value, so changing it also changes VI.
                double sumaSkladekDoUbat = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr) +
                    Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl) +
                    Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr)
                    + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl);
                plik.WriteString(przytnijDouble(sumaSkladekDoUbat));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region V
                plik.WriteStartElement("V");
                plik.WriteStartElement("p1");
                // Section V reads the first listaPlatnosci entry, which must exist. p1 adds
                // zaChorobowe and zaChoroboweZUS, and p2 is zaChoroboweZUS alone. p3 and p4 are
                // fixed zeros.
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPlatnosci[0].zaChorobowe + daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS));
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS));
                plik.WriteEndElement();
                plik.WriteStartElement("p3");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p4");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p5");
                // sumaV is both the V/p5 value and the figure that section VI compares with p32.
                double sumaV = daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS + daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS + daneZbiorcze.listaPlatnosci[0].zaChorobowe;
                plik.WriteString(przytnijDouble(sumaV));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region VI
                plik.WriteStartElement("VI");
                plik.WriteStartElement("p1");
                // When sumaV is larger, the difference goes to p1. For example, a sumaV of 500
                // against a p32 of 321.2 gives 178.8 in p1 and "0.00" in p2. Equal totals give
                // "0.00" in both.
                double doWyplaty = (sumaV - sumaSkladekDoUbat);
                if (doWyplaty > 0)
                {
                    plik.WriteString(przytnijDouble(doWyplaty));
                }
                else
                {
                    plik.WriteString("0.00");
                }
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                // The amount to pay is the same difference the other way round: IV/p32 less the
                // V/p5 total, and "0.00" when that total is larger, so at most one of p1 and p2 is
                // above zero.
                if (doWyplaty < 0)
                {
                    plik.WriteString(przytnijDouble(-doWyplaty));
                }
                else
                {
                    plik.WriteString("0.00");
                }
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region VII
                plik.WriteStartElement("VII");
                plik.WriteStartElement("p1");
                // VII/p1 adds the zdrowotne Pl and Pr parts. p2 to p4 are fixed zeros, and p5
                // writes zdrowotneZredukowane on its own without adding it to p1.
                plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].zdrowotnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].zdrowotnePr)));
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p3");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p4");
                plik.WriteString("0.00");
                plik.WriteEndElement();
                plik.WriteStartElement("p5");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].zdrowotneZredukowane));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region VIII
                plik.WriteStartElement("VIII");
                plik.WriteStartElement("p1");
                // sumaFP starts as the processed FPPl part and gets FGSPPl added only after p2 is
                // written, so p3 is the total of both. For example, 24.5 and 1 give 25.5.
                double sumaFP;
                sumaFP = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].FPPl);
                plik.WriteValue(przytnijDouble(sumaFP));
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteValue(przytnijDouble(daneZbiorcze.listaPaskow[0].FGSPPl));
                sumaFP += Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].FGSPPl);
                plik.WriteEndElement();
                plik.WriteStartElement("p3");
                plik.WriteString(przytnijDouble(sumaFP));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region IX
                plik.WriteStartElement("IX");
                plik.WriteStartElement("p1");
                // IX/p1 is the caller's ileLudziEP as given, p2 is a fixed "0" and p3 is FEPPl
                // from the first pasek.
                plik.WriteString(ileLudziEP.ToString());
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString("0");
                plik.WriteEndElement();
                plik.WriteStartElement("p3");
                plik.WriteString(przytnijDouble(daneZbiorcze.listaPaskow[0].FEPPl));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region XI
                plik.WriteStartElement("XI");
                plik.WriteStartElement("p1");
                // XI/p1 is the date the file is made, taken from the system clock, whatever
                // DataZKtorejRaport is.
                plik.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                // This ends ZUSDRA, and it must come before the raw closing tag, which the writer
                // cannot match to any element.
                plik.WriteEndElement();
                #endregion
                plik.WriteRaw("</KEDU>");
                plik.Close();
            }
            return zwrot;
        }
        #endregion

        #region RCA
        /// <summary>
        /// Writes one III block per driver in ListaKierowcow. listaDane is read at the same index,
        /// so it must be in the same order and at least as long, or the first missing entry throws.
        /// It returns 0, or the BladExportKDU code of the first missing field found.
        /// </summary>
        public int ExportRCA(string nazwa, Firma F, List<Kierowca> ListaKierowcow, DateTime DataZKtorejRaport, List<DaneZMiesiaca> listaDane,
            string nrRaportu, bool przekroczono)
        {
            // The preparation here is the same as in ExportDRA. The file at nazwa is created as
            // soon as the writer opens, so any early return leaves a partly written file.
            int zwrot = 0;
            XmlWriterSettings ustawieniaPliku = new XmlWriterSettings();
            ustawieniaPliku.Indent = true;
            ustawieniaPliku.NewLineOnAttributes = false;
            using (XmlWriter plik = XmlWriter.Create(nazwa, ustawieniaPliku))
            {
                #region przygotowanie pliku
                plik.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");
                plik.WriteRaw("<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</wersja></program><data_utworzenia_KEDU>" + DateTime.Now.ToString("yyyy-MM-dd")
                + "</data_utworzenia_KEDU></naglowek.KEDU>");

                #endregion
                #region I
                plik.WriteStartElement("ZUSRCA");
                plik.WriteStartElement("I");
                plik.WriteStartElement("p1");
                plik.WriteStartElement("p1");
                plik.WriteString(nrRaportu);
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString(DataZKtorejRaport.ToString("yyyy-MM"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region II
                plik.WriteStartElement("II");
                // The same identifier rule as in DRA: an error only when the REGON is neither 9
                // nor 14 characters and the NIP is not 10.
                if ((Pomocnicze.kodbezkreski(F.rEGON).Length != 9) && (Pomocnicze.kodbezkreski(F.rEGON).Length != 14) && (Pomocnicze.kodbezkreski(F.nIP).Length != 10))
                {
                    zwrot = (int)BladExportKDU.blad_nip_regon;
                    return zwrot;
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
                if (F.nazwaSkrocona == "")
                {
                    zwrot = (int)BladExportKDU.blad_nazwa_skr;
                    // The explicit Close runs before the return, and the using block then disposes
                    // the writer as it does on the other return paths.
                    plik.Close();
                    return zwrot;
                }
                plik.WriteStartElement("p6");
                plik.WriteString(F.nazwaSkrocona);
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region IIIABCD
                // Index i picks both the driver and listaDane[i]. An empty driver list writes no
                // III blocks, and the file still gets section VII and the closing tag.
                for (int i = 0; i < ListaKierowcow.Count(); i++)
                {
                    plik.WriteStartElement("III");

                    #region A
                    Kierowca kierowca = ListaKierowcow[i];
                    plik.WriteStartElement("A");
                    // The checks run driver by driver, so an error on a later driver returns after
                    // the III blocks of earlier drivers are already in the file. Only the empty
                    // string is caught.
                    if (kierowca.nazwisko == "")
                    {
                        zwrot = (int)BladExportKDU.blad_nazwisko;
                        plik.Close();
                        return zwrot;
                    }
                    plik.WriteStartElement("p1");
                    plik.WriteString(kierowca.nazwisko);
                    plik.WriteEndElement();
                    if (kierowca.imie == "")
                    {
                        zwrot = (int)BladExportKDU.blad_imie;
                        return zwrot;
                    }
                    plik.WriteStartElement("p2");
                    plik.WriteString(kierowca.imie);
                    plik.WriteEndElement();
                    // "P" means the PESEL is written, which requires 11 characters after
                    // kodbezkreski. Without a valid PESEL, "N" and the NIP are written instead,
                    // which requires a 10-character NIP whatever ZUSDopuszczajBzNIP says.
                    string przekazHUK = "P";
                    // The PESEL goes through kodbezkreski twice before its length is tested, and
                    // the same double call produces the value written in p4.
                    if (Pomocnicze.kodbezkreski(Pomocnicze.kodbezkreski(kierowca.pesel)).Length != 11)
                    {
                        if (Pomocnicze.kodbezkreski(kierowca.nip).Length != 10)
                        {
                            zwrot = (int)BladExportKDU.blad_nip_pesel;
                            return zwrot;
                        }
                        else
                        {
                            przekazHUK = "N";
                        }
                    }
                    plik.WriteStartElement("p3");
                    plik.WriteString(przekazHUK);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p4");
                    if (przekazHUK == "P")
                    {
                        plik.WriteString(Pomocnicze.kodbezkreski(Pomocnicze.kodbezkreski(kierowca.pesel)));
                    }
                    else
                    {
                        plik.WriteString(Pomocnicze.kodbezkreski(kierowca.nip));
                    }
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                    plik.WriteStartElement("B");
                    // The three code parts written below come from the driver's nrUbezpieczenia,
                    // so that is the code that must be there: six characters, as in RSA and RZA.
                    if (kierowca.nrUbezpieczenia.Length != 6)
                    {
                        zwrot = (int)BladExportKDU.blad_nr_ub;
                        return zwrot;
                    }
                    plik.WriteStartElement("p1");
                    plik.WriteStartElement("p1");
                    // rozwin_kod_ubezpieczen is called once for each part, each time on the same
                    // six-character code, and only the matching field is taken from each result.
                    plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod1);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p2");
                    plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod2);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p3");
                    plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod3);
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                    // B/p2 with the value "2" is written only when przekroczono is true. Otherwise
                    // it is left out, and p3 follows p1 directly.
                    if (przekroczono)
                    {
                        plik.WriteStartElement("p2");
                        plik.WriteString("2");
                        plik.WriteEndElement();
                    }
                    plik.WriteStartElement("p3");
                    // ZIntNaWymiar turns danePlacowe.wymiar, with the driver, into two strings:
                    // licznik goes to p3/p1 and mianownik to p3/p2.
                    KDUExport.wymiar przekazWymiar = ZIntNaWymiar(kierowca.danePlacowe.wymiar, kierowca);
                    plik.WriteStartElement("p1");
                    plik.WriteString(przekazWymiar.licznik);
                    plik.WriteEndElement();
                    plik.WriteStartElement("p2");
                    plik.WriteString(przekazWymiar.mianownik);
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                    #endregion
                    #region C
                    // sumaWpart1 is declared inside the loop, so each driver starts again from
                    // zero. It gathers p7 to p13, each part passed through przytnijDoubleNaDouble.
                    // For example, 100, 15, 24.5, 90, 100, 65 and 16.7 give a p15 of 411.2.
                    double sumaWpart1 = 0;
                    // p4 to p15 are written while B is still open, so they are children of B,
                    // which closes only after p15. The bases in p4 to p6 are not part of
                    // sumaWpart1, and p14 is a fixed zero.
                    plik.WriteStartElement("p4");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].podstawaEmerytalne));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p5");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].podstawaChorobowe));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p6");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].podstawaZdrowotne));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p7");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].emerytalnePr));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].emerytalnePr);
                    plik.WriteStartElement("p8");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].rentowePr));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].rentowePr);
                    plik.WriteStartElement("p9");
                    plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].chorobowePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].chorobowePr)));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].chorobowePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].chorobowePr);
                    plik.WriteStartElement("p10");
                    plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].zdrowotnePr)));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].zdrowotnePr);
                    plik.WriteStartElement("p11");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].emerytalnePl));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].emerytalnePl);
                    plik.WriteStartElement("p12");
                    plik.WriteString(przytnijDouble(listaDane[i].listaPaskow[0].rentowePl));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].rentowePl);
                    plik.WriteStartElement("p13");
                    plik.WriteString(przytnijDouble(Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].wypadkowePr)));
                    plik.WriteEndElement();
                    sumaWpart1 += Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(listaDane[i].listaPaskow[0].wypadkowePr);
                    plik.WriteStartElement("p14");
                    plik.WriteString(przytnijDouble(0));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p15");
                    plik.WriteString(przytnijDouble(sumaWpart1));
                    plik.WriteEndElement();

                    plik.WriteEndElement();
                    #endregion
                    #region D
                    // Element C holds four fixed zero amounts; no input feeds it.
                    plik.WriteStartElement("C");
                    plik.WriteStartElement("p1");
                    plik.WriteString(przytnijDouble(0));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p2");
                    plik.WriteString(przytnijDouble(0));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p3");
                    plik.WriteString(przytnijDouble(0));
                    plik.WriteEndElement();
                    plik.WriteStartElement("p4");
                    plik.WriteString(przytnijDouble(0));
                    plik.WriteEndElement();
                    plik.WriteEndElement();
                    #endregion

                    // This closes the driver's III element, opened at the top of the loop.
                    plik.WriteEndElement();
                }
                #endregion
                #region VII
                // Section VII holds only the date the file is made, taken from the system clock.
                plik.WriteStartElement("VII");
                plik.WriteStartElement("p1");
                plik.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                // ZUSRCA is ended before the raw closing tag is written, for the same reason as in
                // DRA.
                plik.WriteEndElement();
                plik.WriteRaw("</KEDU>");
            }
            return zwrot;
        }
        #endregion

        #region RSA
        /// <summary>
        /// The output file name is nazwa with ".xml" appended. listaDane and listaDniChorobowe are
        /// read at each driver's index, so both must match listaKierowcow in order and length. It
        /// returns 0, or the BladExportKDU code of the first missing field found.
        /// </summary>
        public int ExportRSA(string nazwa, Firma F, List<Kierowca> listaKierowcow, DateTime DataZKtorejRaport, DateTime DataOdRaport, List<DaneZMiesiaca> listaDane,
                     string nrRaportu, List<DniChoroboweDoRSA> listaDniChorobowe)
        {
            // The preparation matches the other exports, except for the file name below.
            int zwrot = 0;
            XmlWriterSettings ustawieniaPliku = new XmlWriterSettings();
            ustawieniaPliku.Indent = true;
            ustawieniaPliku.NewLineOnAttributes = false;
            // ".xml" is appended here, while ExportDRA and ExportRCA open nazwa as given.
            using (XmlWriter plik = XmlWriter.Create(nazwa + ".xml", ustawieniaPliku))
            {
                #region przygotowanie pliku
                plik.WriteRaw("<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2009/KEDU_3\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.zus.pl/2009/KEDU_3 kedu_3.xsd\">");
                plik.WriteRaw("<naglowek.KEDU><program><producent>Fennonor</producent><symbol>Midas</symbol><wersja>" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "</wersja></program><data_utworzenia_KEDU>" + DateTime.Now.ToString("yyyy-MM-dd")
            + "</data_utworzenia_KEDU></naglowek.KEDU>");

                #endregion
                #region I
                plik.WriteStartElement("ZUSRSA");
                plik.WriteStartElement("I");
                plik.WriteStartElement("p1");
                plik.WriteStartElement("p1");
                plik.WriteString(nrRaportu);
                plik.WriteEndElement();
                plik.WriteStartElement("p2");
                plik.WriteString(DataZKtorejRaport.ToString("yyyy-MM"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region II
                plik.WriteStartElement("II");
                // The same identifier rule as in DRA and RCA.
                if ((Pomocnicze.kodbezkreski(F.rEGON).Length != 9) && (Pomocnicze.kodbezkreski(F.rEGON).Length != 14) && (Pomocnicze.kodbezkreski(F.nIP).Length != 10))
                {
                    zwrot = (int)BladExportKDU.blad_nip_regon;
                    return zwrot;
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
                if (F.nazwaSkrocona == "")
                {
                    zwrot = (int)BladExportKDU.blad_nazwa_skr;
                    return zwrot;
                }
                plik.WriteStartElement("p6");
                plik.WriteString(F.nazwaSkrocona);
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                #region IIIABC
                // Both listaDane[i] and listaDniChorobowe[i] are indexed before the inner loop, so
                // each needs an entry for every driver, even a driver with no intervals.
                for (int i = 0; i < listaKierowcow.Count(); i++)
                {
                     Kierowca kierowca = listaKierowcow[i];
                     DaneZMiesiaca dane = listaDane[i];
                     DniChoroboweDoRSA dniChorobowe = listaDniChorobowe[i];
                    #region III
                    // One III block is written per interval. A driver with no intervals produces
                    // no output, and none of the checks below run for that driver. The checks give
                    // the same result on every interval, so a failing driver fails on its first
                    // one.
                    for (int j = 0; j < dniChorobowe.przedzialyChorobowe.Count(); j++)
                    {
                        plik.WriteStartElement("III");

                        #region A
                        plik.WriteStartElement("A");
                        if (kierowca.nazwisko == "")
                        {
                            zwrot = (int)BladExportKDU.blad_nazwisko;
                            return zwrot;
                        }
                        plik.WriteStartElement("p1");
                        plik.WriteString(kierowca.nazwisko);
                        plik.WriteEndElement();
                        if (kierowca.imie == "")
                        {
                            zwrot = (int)BladExportKDU.blad_imie;
                            return zwrot;
                        }
                        plik.WriteStartElement("p2");
                        plik.WriteString(kierowca.imie);
                        plik.WriteEndElement();
                        string przekazHUK = "P";
                        // The length test strips the PESEL with two kodbezkreski calls, while p4
                        // below writes it after one call.
                        if (Pomocnicze.kodbezkreski(Pomocnicze.kodbezkreski(kierowca.pesel)).Length != 11)
                        {
                            if (Pomocnicze.kodbezkreski(kierowca.nip).Length != 10)
                            {
                                zwrot = (int)BladExportKDU.blad_nip_pesel;
                                return zwrot;
                            }
                            else
                            {
                                przekazHUK = "N";
                            }
                        }
                        plik.WriteStartElement("p3");
                        plik.WriteString(przekazHUK);
                        plik.WriteEndElement();
                        plik.WriteStartElement("p4");
                        if (przekazHUK == "P")
                        {
                            plik.WriteString(Pomocnicze.kodbezkreski(kierowca.pesel));
                        }
                        else
                        {
                            plik.WriteString(Pomocnicze.kodbezkreski(kierowca.nip));
                        }
                        plik.WriteEndElement();
                        plik.WriteEndElement();
                        #endregion
                        #region B
                        plik.WriteStartElement("B");
                        // The code must have exactly six characters before it is split into the
                        // three parts written in p1.
                        if ((kierowca.nrUbezpieczenia.Length != 6))
                        {
                            zwrot = (int)BladExportKDU.blad_nr_ub;
                            return zwrot;
                        }
                        plik.WriteStartElement("p1");
                        plik.WriteStartElement("p1");
                        plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod1);
                        plik.WriteEndElement();
                        plik.WriteStartElement("p2");
                        plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod2);
                        plik.WriteEndElement();
                        plik.WriteStartElement("p3");
                        plik.WriteString((rozwin_kod_ubezpieczen(kierowca.nrUbezpieczenia)).kod3);
                        plik.WriteEndElement();
                        plik.WriteEndElement();
                        #endregion
                        #region C
                        // p2 to p6 are written while B is still open, so they are children of B,
                        // which closes after p6.
                        plik.WriteStartElement("p2");
                        // KodPrzerwy derives the code from the whole interval object. p3 and p4
                        // write its start and end dates as yyyy-MM-dd, p5 writes the stored ileDni
                        // without working it out from the dates, and p6 writes doZaplaty.
                        string przekaz = Pomocnicze.KodPrzerwy(dniChorobowe.przedzialyChorobowe[j]);
                        plik.WriteString(przekaz);
                        plik.WriteEndElement();
                        plik.WriteStartElement("p3");
                        plik.WriteString(dniChorobowe.przedzialyChorobowe[j].poczatek.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                        plik.WriteStartElement("p4");
                        plik.WriteString(dniChorobowe.przedzialyChorobowe[j].koniec.ToString("yyyy-MM-dd"));
                        plik.WriteEndElement();
                        plik.WriteStartElement("p5");
                        plik.WriteString(dniChorobowe.przedzialyChorobowe[j].ileDni.ToString());
                        plik.WriteEndElement();
                        plik.WriteStartElement("p6");
                        plik.WriteString(przytnijDouble(dniChorobowe.przedzialyChorobowe[j].doZaplaty));
                        plik.WriteEndElement();

                        plik.WriteEndElement();
                        #endregion
                        plik.WriteEndElement();
                    }
                    #endregion

                }
                #endregion
                #region VII
                // This closing section is written as element XI and holds today's date from the
                // system clock.
                plik.WriteStartElement("XI");
                plik.WriteStartElement("p1");
                plik.WriteString(DateTime.Now.ToString("yyyy-MM-dd"));
                plik.WriteEndElement();
                plik.WriteEndElement();
                #endregion
                // ZUSRSA is ended before the raw closing tag, as in the other two exports.
                plik.WriteEndElement();
                plik.WriteRaw("</KEDU>");
                plik.Close();
            }
            return zwrot;
        }
        #endregion
    }
}
