/*
 * Holds the data of the RCA, RSA, RZA, DRA, ZAA, ZBA, ZPA and ZWPA forms as nested classes of
 * KDUExport, each derived from RaportZUS, which carries the payer, report date, report number and
 * UI flags they share. A caller sets ListaKierowcow or f, then calls the form's Wypelnij method.
 * That method turns per-driver monthly data, illness periods or the payer's details into numbered
 * section fields, with per-driver section lists kept index-aligned with ListaKierowcow and with
 * the lists passed in. RSA is filled in two steps: WypelnijRSA returns the periods whose cause
 * code came back as "-1", and WypelnijBrakujaceDaneRSA later writes the chosen codes into section
 * III B. Clear readies an object for another report, and the helpers at the end format values for
 * the export and write part II through an XmlWriter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Midas
{
    /// <summary>
    /// Klasa odopowiedzialna za eksport danych do formy wymaganej przez PU Zus
    /// </summary>
    public partial class KDUExport
    {
        /// <summary>
        /// Base of every form class here. Its fields start at the values shown, and each subclass's
        /// Clear restores a different subset of them; for example, only RCA, RSA and RZA reset
        /// firstLoadPracownik and wybrany_indeks.
        /// </summary>
        public class RaportZUS
        {
            public string nazwa;
            /// <summary>
            /// Payer whose details WypelnijZAA, WypelnijZBA and WypelnijZPA read without a null
            /// check. The Clear of RCA, RSA, RZA, DRA, ZAA, ZBA and ZPA sets it to null, so it must
            /// be assigned again before those fill methods run.
            /// </summary>
            public Firma f;

            public bool zmiana;
            /// <summary>
            /// Set to the current time when the object is created and again by every Clear;
            /// WypelnijZPA and WypelnijZWPA copy it into their date fields.
            /// </summary>
            public DateTime DataZKtorejRaport = DateTime.Now;

            public bool firstLoad = true;
            public bool firstLoadPracownik = true;

            /// <summary>
            /// Two-character report number; the Clear of RCA, RSA, RZA and DRA puts "01" back.
            /// </summary>
            public string nrRaportu = "01";

            /// <summary>
            /// -1 on creation and after the Clear of RCA, RSA or RZA.
            /// </summary>
            public int wybrany_indeks = -1;
        }

        ////////////////////////////////////////////////////////////////////////
        //RCA
        ////////////////////////////////////////////////////////////////////////
        public class RCA_IIIC
        {
            /// <summary>
            /// WypelnijRCA sets all six fields of this section C entry to zero for every driver.
            /// </summary>
            public int IIIC_1;
            public int IIIC_4;

            public double IIIC_2;
            public double IIIC_3;
            public double IIIC_5;
            public double IIIC_6; 
        }
        /// <summary>
        /// One section B entry per driver. WypelnijRCA fills IIIB_1 with the insurance number,
        /// IIIB_3 with danePlacowe.wymiar, IIIB_4 to IIIB_6 with three bases and IIIB_7 to IIIB_13
        /// with contribution amounts.
        /// </summary>
        public class RCA_IIIB
        {
            public string IIIB_1;
            /// <summary>
            /// WypelnijRCA always writes false here.
            /// </summary>
            public bool IIIB_2;
            public int IIIB_3;

            public double IIIB_4;
            public double IIIB_5;
            public double IIIB_6;
            public double IIIB_7;
            public double IIIB_8;
            public double IIIB_9;
            public double IIIB_10;
            public double IIIB_11;
            public double IIIB_12;
            public double IIIB_13;
            /// <summary>
            /// WypelnijRCA always writes zero here.
            /// </summary>
            public double IIIB_14;
            /// <summary>
            /// Built by WypelnijRCA from the same eight amounts that make up IIIB_7 to IIIB_13.
            /// </summary>
            public double IIIB_15;
        }
        /// <summary>
        /// Identity of one insured driver: IIIA_1 is the surname, IIIA_2 the first name, IIIA_3 the
        /// word naming the document kind ("pesel", "nip", "dowód" or "inne") and IIIA_4 its number.
        /// RSA_IIIA and RZA_IIIA have the same shape and are filled the same way.
        /// </summary>
        public class RCA_IIIA
        {
            public string IIIA_1;
            public string IIIA_2;
            public string IIIA_3;
            public string IIIA_4;
        }
        /// <summary>
        /// III_A, III_B and III_C each get one entry per driver, so entry k of every list belongs
        /// to ListaKierowcow[k].
        /// </summary>
        public class RCA : RaportZUS
        {
            public List<Kierowca> ListaKierowcow = new List<Kierowca>();

            public List<RCA_IIIC> III_C = new List<RCA_IIIC>();
            public List<RCA_IIIB> III_B = new List<RCA_IIIB>();
            public List<RCA_IIIA> III_A = new List<RCA_IIIA>();

            /// <summary>
            /// -1 after Clear.
            /// </summary>
            public int ileLudzi;


            /// <summary>
            /// Empties the driver list and all three sections and resets the shared fields.
            /// WypelnijRCA appends to the sections rather than replacing them, so the index
            /// alignment with ListaKierowcow holds only when the lists start empty, as they do
            /// here.
            /// </summary>
            public void Clear()
            {
                firstLoad = true;
                firstLoadPracownik = true;

                zmiana = false;
                wybrany_indeks = -1;
                ListaKierowcow.Clear();
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                ileLudzi = -1;
                nrRaportu = "01";
                III_A.Clear();
                III_B.Clear();
                III_C.Clear();
            }

            /// <summary>
            /// Driver i is paired with listaDane[i], so listaDane must be in the same order and at
            /// least as long as ListaKierowcow, or the indexer throws ArgumentOutOfRangeException.
            /// Only listaPaskow[0] of each entry is read, so every listaPaskow must be non-empty.
            /// </summary>
            public void WypelnijRCA(List<DaneZMiesiaca> listaDane)
            {
                for (int i = 0; i < ListaKierowcow.Count; i++)
                {
                    RCA_IIIA IIIA = new RCA_IIIA();
                    RCA_IIIB IIIB = new RCA_IIIB();
                    RCA_IIIC IIIC = new RCA_IIIC();

                    IIIA.IIIA_1 = ListaKierowcow[i].nazwisko;
                    IIIA.IIIA_2 = ListaKierowcow[i].imie;
                    // The first non-empty identifier wins, in the order pesel, nip, nrDowodu. For
                    // example, an empty pesel with nip "1234567890" gives "nip" and that number,
                    // and all three empty give "inne" with an empty number. Only the empty string
                    // counts as missing, so a null pesel is still chosen.
                    if (ListaKierowcow[i].pesel != "")
                    {
                        IIIA.IIIA_3 = "pesel";
                        IIIA.IIIA_4 = ListaKierowcow[i].pesel;

                    }
                    else if (ListaKierowcow[i].nip != "")
                    {
                        IIIA.IIIA_3 = "nip";
                        IIIA.IIIA_4 = ListaKierowcow[i].nip;

                    }
                    else if (ListaKierowcow[i].nrDowodu != "")
                    {
                        IIIA.IIIA_3 = "dowód";
                        IIIA.IIIA_4 = ListaKierowcow[i].nrDowodu;

                    }
                    else
                    {

                        IIIA.IIIA_3 = "inne";
                        IIIA.IIIA_4 = "";
                    }

                    III_A.Add(IIIA);

                    // Running total that ends up in IIIB_15.
                    double sumaDoRSA = 0;
                    IIIB.IIIB_1 = ListaKierowcow[i].nrUbezpieczenia;
                    IIIB.IIIB_2 = false;
                    IIIB.IIIB_3 = ListaKierowcow[i].danePlacowe.wymiar;
                    IIIB.IIIB_4 = listaDane[i].listaPaskow[0].podstawaEmerytalne;
                    IIIB.IIIB_5 = listaDane[i].listaPaskow[0].podstawaChorobowe;
                    IIIB.IIIB_6 = listaDane[i].listaPaskow[0].podstawaZdrowotne;

                    IIIB.IIIB_7 = listaDane[i].listaPaskow[0].emerytalnePr;
                    IIIB.IIIB_8 = listaDane[i].listaPaskow[0].rentowePr;
                    // Sickness, health and accident amounts are stored as their Pl and Pr parts
                    // added together, while pension and disability amounts are stored separately
                    // as Pr (IIIB_7, IIIB_8) and Pl (IIIB_11, IIIB_12).
                    IIIB.IIIB_9 = Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].chorobowePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].chorobowePr);
                    IIIB.IIIB_10 = Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].zdrowotnePr);
                    IIIB.IIIB_11 = listaDane[i].listaPaskow[0].emerytalnePl;
                    IIIB.IIIB_12 = listaDane[i].listaPaskow[0].rentowePl;
                    IIIB.IIIB_13 = Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].wypadkowePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].wypadkowePr);
                    IIIB.IIIB_14 = 0f;

                    // Adds the same eight amounts as IIIB_7 to IIIB_13. With emerytalne 97.60 on
                    // each side, rentowe 15.00 Pr and 65.00 Pl, chorobowe 24.50, zdrowotne 77.66
                    // and wypadkowe 16.70, IIIB_15 is 394.06.
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].emerytalnePr);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].rentowePr);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].chorobowePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].chorobowePr);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].zdrowotnePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].zdrowotnePr);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].emerytalnePl);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].rentowePl);
                    sumaDoRSA += Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].wypadkowePl) + Pomocnicze.ObjectToDouble(listaDane[i].listaPaskow[0].wypadkowePr);
                    IIIB.IIIB_15 = sumaDoRSA;


                    III_B.Add(IIIB);

                    // Section C takes nothing from the payslip. It still gets one zeroed entry per
                    // driver so III_C stays aligned with the other two sections.
                    IIIC.IIIC_1 = 0;
                    IIIC.IIIC_2 = 0;
                    IIIC.IIIC_3 = 0;
                    IIIC.IIIC_4 = 0;
                    IIIC.IIIC_5 = 0;
                    IIIC.IIIC_6 = 0;
                    III_C.Add(IIIC);
                }
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //RSA
        ////////////////////////////////////////////////////////////////////////
        public class RSA_IIIB
        {
            /// <summary>
            /// One driver's section B as six parallel lists with one element per illness period, so
            /// element j of every list describes period j. WypelnijRSA fills them, and
            /// WypelnijBrakujaceDaneRSA later overwrites IIIB_2 entries by index.
            /// </summary>
            public List<string> IIIB_1 = new List<string>();
            /// <summary>
            /// Cause code per period; "-1" stays here until WypelnijBrakujaceDaneRSA writes a
            /// replacement.
            /// </summary>
            public List<string> IIIB_2 = new List<string>();
            public List<DateTime> IIIB_3 = new List<DateTime>();
            public List<DateTime> IIIB_4 = new List<DateTime>();
            public List<int> IIIB_5 = new List<int>();
            public List<double> IIIB_6 = new List<double>();
        }
        public class RSA_IIIA
        {
            public string IIIA_1;
            public string IIIA_2;
            public string IIIA_3;
            public string IIIA_4;
        }
        
        /// <summary>
        /// Marks one illness period whose cause code came back as "-1". indeksDniCh is the driver
        /// position in III_B and indeksPrzedzialCh the period position within that entry's lists.
        /// kodSw starts as "-1" and holds the code that WypelnijBrakujaceDaneRSA copies to
        /// III_B[indeksDniCh].IIIB_2[indeksPrzedzialCh].
        /// </summary>
        public class BrakujaceKodyRSA
        {
            /// <summary>
            /// The driver at position indeksDniCh when WypelnijRSA created the marker.
            /// </summary>
            public Kierowca k;

            /// <summary>
            /// False at creation; nothing shown here changes it.
            /// </summary>
            public bool poprawione = false;//nowa wartosc
            public int indeksDniCh=-1;
            public int indeksPrzedzialCh=-1;

            public string kodSw = "-1";//oznaczane od razu
            

            /// <summary>
            /// Overwrites both -1 defaults, so every marker made by WypelnijRSA carries real
            /// positions.
            /// </summary>
            public BrakujaceKodyRSA(int iDC, int iPC, Kierowca kier)
            {
                indeksDniCh = iDC;
                indeksPrzedzialCh = iPC;
                k = kier;
            }
        }

        /// <summary>
        /// III_A and III_B get one entry per driver in ListaKierowcow order. wybrany_zakres starts
        /// at -1, and Clear does not reset it.
        /// </summary>
        public class RSA : RaportZUS
        {
            public List<Kierowca> ListaKierowcow = new List<Kierowca>();

            public List<RSA_IIIB> III_B = new List<RSA_IIIB>();
            public List<RSA_IIIA> III_A = new List<RSA_IIIA>();

            public int wybrany_zakres = -1;
            public int ileLudzi;


            public void Clear()
            {
                firstLoad = true;
                firstLoadPracownik = true;

                zmiana = false;
                wybrany_indeks = -1;
                ListaKierowcow.Clear();
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                ileLudzi = -1;
                nrRaportu = "01";
                III_A.Clear();
                III_B.Clear();
            }
            /// <summary>
            /// Writes each marker's kodSw into the IIIB_2 slot it names. The positions are those
            /// recorded by WypelnijRSA, so the list must come from the latest WypelnijRSA call on
            /// this object with III_B unchanged since. A marker whose kodSw is still "-1" writes
            /// "-1" back, which leaves the slot as it was.
            /// </summary>
            public void WypelnijBrakujaceDaneRSA(List<DniChoroboweDoRSA> listaDniChorobowe, List<BrakujaceKodyRSA> brakujaceDane)
            {
                for (int i = 0; i < brakujaceDane.Count; i++)
                {
                    III_B[brakujaceDane[i].indeksDniCh].IIIB_2[brakujaceDane[i].indeksPrzedzialCh] = brakujaceDane[i].kodSw;
                }
                    
            }

            /// <summary>
            /// Replaces III_A and III_B with new lists, so it can be called again without Clear,
            /// and sets ileLudzi to the driver count. Driver i takes its periods from
            /// listaDniChorobowe[i], which must exist for every driver. The returned list has one
            /// marker per period for which KodPrzyczyny gave "-1"; an empty list means every code
            /// is set.
            /// </summary>
            public List<BrakujaceKodyRSA> WypelnijRSA(List<DaneZMiesiaca> listaDane, List<DniChoroboweDoRSA> listaDniChorobowe, ZUSAssistant zusAss)
            {
                List<BrakujaceKodyRSA> brakujaceDane = new List<BrakujaceKodyRSA>();

                ileLudzi = ListaKierowcow.Count;

                III_A = new List<RSA_IIIA>();
                III_B = new List<RSA_IIIB>();

                for (int i = 0; i < this.ListaKierowcow.Count; i++)
                {
                    RSA_IIIA IIIA = new RSA_IIIA();
                    RSA_IIIB IIIB = new RSA_IIIB();

                    IIIA.IIIA_1 = this.ListaKierowcow[i].nazwisko;
                    IIIA.IIIA_2 = this.ListaKierowcow[i].imie;
                    if (this.ListaKierowcow[i].pesel != "")
                    {
                        IIIA.IIIA_3 = "pesel";
                        IIIA.IIIA_4 = this.ListaKierowcow[i].pesel;
                    }
                    else if (this.ListaKierowcow[i].nip != "")
                    {
                        IIIA.IIIA_3 = "nip";
                        IIIA.IIIA_4 = this.ListaKierowcow[i].nip;
                    }
                    else if (this.ListaKierowcow[i].nrDowodu != "")
                    {
                        IIIA.IIIA_3 = "dowód";
                        IIIA.IIIA_4 = this.ListaKierowcow[i].nrDowodu;
                    }
                    else
                    {
                        IIIA.IIIA_3 = "inne";
                        IIIA.IIIA_4 = "";
                    }

                    this.III_A.Add(IIIA);

                    // Each period adds one element to all six lists, keeping them the same length.
                    // For example, a driver with two periods gets two copies of nrUbezpieczenia in
                    // IIIB_1 and two codes in IIIB_2.
                    for (int j = 0; j < listaDniChorobowe[i].przedzialyChorobowe.Count(); j++)
                    {
                        IIIB.IIIB_1.Add(this.ListaKierowcow[i].nrUbezpieczenia);
                        string kodS = Pomocnicze.KodPrzyczyny(listaDniChorobowe[i].przedzialyChorobowe[j], zusAss);
                        IIIB.IIIB_2.Add(kodS);

                        // The marker stores (i, j), the same driver and period positions used
                        // here, which is how WypelnijBrakujaceDaneRSA later finds the slot.
                        if (kodS == "-1")
                            brakujaceDane.Add(new BrakujaceKodyRSA(i, j, ListaKierowcow[i]));

                        IIIB.IIIB_3.Add(listaDniChorobowe[i].przedzialyChorobowe[j].poczatek);
                        IIIB.IIIB_4.Add(listaDniChorobowe[i].przedzialyChorobowe[j].koniec);
                        IIIB.IIIB_5.Add(Pomocnicze.ObjectToInt(0));
                        IIIB.IIIB_6.Add(listaDniChorobowe[i].przedzialyChorobowe[j].doZaplaty);
                    }

                    // A driver with no periods still gets an RSA_IIIB, with six empty lists, so
                    // III_B stays index-aligned with III_A and ListaKierowcow.
                    if (listaDniChorobowe[i].przedzialyChorobowe.Count() == 0)
                    {
                        IIIB.IIIB_1 = new List<string>();
                        IIIB.IIIB_2 = new List<string>();
                        IIIB.IIIB_3 = new List<DateTime>();
                        IIIB.IIIB_4 = new List<DateTime>();
                        IIIB.IIIB_5 = new List<int>();
                        IIIB.IIIB_6 = new List<double>();
                    }
                    this.III_B.Add(IIIB);
                }

                return brakujaceDane;
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //RZA
        ////////////////////////////////////////////////////////////////////////
        public class RZA_IIIB
        {
            /// <summary>
            /// IIIB_1 is the insurance number; IIIB_2 and IIIB_3 are podstawaZdrowotne and
            /// zdrowotneZredukowane from the driver's first payslip.
            /// </summary>
            public string IIIB_1;
            public double IIIB_2;
            public double IIIB_3;
        }
        public class RZA_IIIA
        {
            public string IIIA_1;
            public string IIIA_2;
            public string IIIA_3;
            public string IIIA_4;
        }

        /// <summary>
        /// III_A and III_B get one entry per driver in ListaKierowcow order.
        /// </summary>
        public class RZA : RaportZUS
        {
            public List<Kierowca> ListaKierowcow = new List<Kierowca>();

            public List<RZA_IIIB> III_B = new List<RZA_IIIB>();
            public List<RZA_IIIA> III_A = new List<RZA_IIIA>();

            public int ileLudzi;


            public void Clear()
            {
                firstLoad = true;
                firstLoadPracownik = true;

                zmiana = false;
                wybrany_indeks = -1;
                ListaKierowcow.Clear();
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                ileLudzi = -1;
                nrRaportu = "01";
                III_A.Clear();
                III_B.Clear();
            }

            /// <summary>
            /// Rebuilds both sections from new lists, so a repeat call replaces earlier results,
            /// and sets ileLudzi. Driver i reads listaDane[i].listaPaskow[0], so listaDane must
            /// match ListaKierowcow in order and length, and each listaPaskow must be non-empty.
            /// Identity is chosen exactly as in WypelnijRCA.
            /// </summary>
            public void WypelnijRZA(List<DaneZMiesiaca> listaDane)
            {
                ileLudzi = ListaKierowcow.Count;

                III_A = new List<RZA_IIIA>();
                III_B = new List<RZA_IIIB>();

                for (int i = 0; i < ListaKierowcow.Count; i++)
                {
                    RZA_IIIA IIIA = new RZA_IIIA();
                    RZA_IIIB IIIB = new RZA_IIIB();

                    IIIA.IIIA_1 = ListaKierowcow[i].nazwisko;
                    IIIA.IIIA_2 = ListaKierowcow[i].imie;
                    if (ListaKierowcow[i].pesel != "")
                    {
                        IIIA.IIIA_3 = "pesel";
                        IIIA.IIIA_4 = ListaKierowcow[i].pesel;

                    }
                    else if (ListaKierowcow[i].nip != "")
                    {
                        IIIA.IIIA_3 = "nip";
                        IIIA.IIIA_4 = ListaKierowcow[i].nip;

                    }
                    else if (ListaKierowcow[i].nrDowodu != "")
                    {
                        IIIA.IIIA_3 = "dowód";
                        IIIA.IIIA_4 = ListaKierowcow[i].nrDowodu;

                    }
                    else
                    {

                        IIIA.IIIA_3 = "inne";
                        IIIA.IIIA_4 = "";
                    }

                    III_A.Add(IIIA);


                    //wypelnienie sekcji B

                    IIIB.IIIB_1 = ListaKierowcow[i].nrUbezpieczenia;
                    IIIB.IIIB_2 = listaDane[i].listaPaskow[0].podstawaZdrowotne;
                    IIIB.IIIB_3 = listaDane[i].listaPaskow[0].zdrowotneZredukowane;

                    III_B.Add(IIIB);
                }

            }
        }

        ////////////////////////////////////////////////////////////////////////
        //DRA	
        ////////////////////////////////////////////////////////////////////////
        public class DRA : RaportZUS
        {
            /// <summary>
            /// DRA holds one set of totals rather than per-driver lists: sections III to IX are
            /// single objects filled from an aggregate DaneZMiesiaca, and ListaKierowcow only
            /// supplies the head count for III_1.
            /// </summary>
            public List<Kierowca> ListaKierowcow = new List<Kierowca>();

            public DRA_III III = new DRA_III();
            public DRA_IV IV = new DRA_IV();
            public DRA_V V = new DRA_V();
            public DRA_VI VI = new DRA_VI();
            public DRA_VII VII = new DRA_VII();
            public DRA_VIII VIII = new DRA_VIII();
            public DRA_IX IX = new DRA_IX();

            public int ileLudzi;

            /// <summary>
            /// Replaces every section object with a new one, so all arrays return to zeros.
            /// </summary>
            public void Clear()
            {
                firstLoad = true;

                zmiana = false;
                ListaKierowcow.Clear();
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                ileLudzi = -1;
                nrRaportu = "01";
                III = new DRA_III();
                IV = new DRA_IV();
                V = new DRA_V();
                VI = new DRA_VI();
                VII = new DRA_VII();
                VIII = new DRA_VIII();
                IX = new DRA_IX();
            }

            /// <summary>
            /// Wypelnianie DRA III,IV,V,VI,VII,VIII,IX na podstawie DaneZMiesiaca
            /// </summary>
            public void WypelnijDRA(DaneZMiesiaca daneZbiorcze, int ileLudziEP)
            {
                // Only listaPaskow[0] and listaPlatnosci[0] of daneZbiorcze are read, so both must
                // be non-empty. Every slot of sections III to IX is assigned below, so a repeat
                // call overwrites all earlier values even without Clear.
                ileLudzi = ListaKierowcow.Count;

                
                III.III_1 = ileLudzi;
                // The accident amount as a percentage of its base. For example, wypadkowePl 16.70
                // on a base of 1000.00 gives 1.67. The result is not passed through
                // przytnijDoubleNaDouble.
                III.III_3 = daneZbiorcze.listaPaskow[0].wypadkowePl * 100 / daneZbiorcze.listaPaskow[0].podstawaWypadkowe;

                // Each amount goes through przytnijDoubleNaDouble before it is added, so totals
                // are sums of already-processed parts. Slots 0 to 8 come in threes: emerytalne,
                // rentowe and their sum, first for Pl plus Pr, then Pr alone, then Pl alone. With
                // emerytalne 97.60 on each side, IV[0] is 195.20 and IV[3] and IV[6] are each
                // 97.60.
                IV.IV[0] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr);
                IV.IV[1] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr);
                IV.IV[2] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr);
                IV.IV[3] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr);
                IV.IV[4] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr);
                IV.IV[5] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr);
                IV.IV[6] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl);
                IV.IV[7] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl);
                IV.IV[8] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl);
                // Slots 9 to 17 are always zero.
                IV.IV[9] = 0;
                IV.IV[10] = 0;
                IV.IV[11] = 0;
                IV.IV[12] = 0;
                IV.IV[13] = 0;
                IV.IV[14] = 0;
                IV.IV[15] = 0;
                IV.IV[16] = 0;
                IV.IV[17] = 0;

                // Slots 18 to 20 hold chorobowe, wypadkowe and their sum over both parts, and
                // slots 21 to 23 the same for the Pr parts. Slot 24 is wypadkowePl, and slot 25 is
                // wypadkowePl plus chorobowePl.
                IV.IV[18] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl);
                IV.IV[19] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl);
                IV.IV[20] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl);
                IV.IV[21] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr);
                IV.IV[22] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr);
                IV.IV[23] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr);
                IV.IV[24] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl);
                IV.IV[25] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl);
                // Slots 26 to 30 are always zero.
                IV.IV[26] = 0;
                IV.IV[27] = 0;
                IV.IV[28] = 0;
                IV.IV[29] = 0;
                IV.IV[30] = 0;

                // IV[31] is the sum of all eight processed parts, which equals IV[2] plus IV[20]
                // up to floating-point rounding.
                double wynik = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].emerytalnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].rentowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePr) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].wypadkowePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].chorobowePl);
                IV.IV[31] = wynik;

                // V[0] adds the two sickness payment amounts after processing, V[1] takes
                // zaChoroboweZUS unprocessed, and V[2] and V[3] are zero.
                V.V[0] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPlatnosci[0].zaChorobowe) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS);
                V.V[1] = daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS;
                V.V[2] = 0;
                V.V[3] = 0;

                // wynik is reused here for the section V total, which V[4] stores and section VI
                // compares with IV[31].
                wynik = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPlatnosci[0].zaChoroboweZUS) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPlatnosci[0].zaChorobowe);
                V.V[4] = wynik;

                // At most one of VI_1 and VI_2 is non-zero. With IV[31] at 500.00 and wynik at
                // 120.00, VI_1 is 0 and VI_2 is 380.00; when the two are equal, both are 0.
                VI.VI_1 = Pomocnicze.przytnijDoubleNaDouble(Math.Max(0, wynik - IV.IV[31]));
                VI.VI_2 = Pomocnicze.przytnijDoubleNaDouble(Math.Max(0, IV.IV[31] - wynik));

                // VII[0] is the health contribution over both parts, VII[4] the reduced amount as
                // given, and the three slots between them are zero.
                VII.VII[0] = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].zdrowotnePl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].zdrowotnePr);
                VII.VII[1] = 0;
                VII.VII[2] = 0;
                VII.VII[3] = 0;
                VII.VII[4] = daneZbiorcze.listaPaskow[0].zdrowotneZredukowane;

                
                // VIII_1 and VIII_2 are copied as given, while VIII_3 adds their values after
                // przytnijDoubleNaDouble.
                VIII.VIII_1 = daneZbiorcze.listaPaskow[0].FPPl;
                VIII.VIII_2 = daneZbiorcze.listaPaskow[0].FGSPPl;
                VIII.VIII_3 = Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].FPPl) + Pomocnicze.przytnijDoubleNaDouble(daneZbiorcze.listaPaskow[0].FGSPPl);

                // IX_1 comes from the caller's ileLudziEP, not from ListaKierowcow; IX_2 is always
                // zero.
                IX.IX_1 = ileLudziEP;
                IX.IX_2 = 0;
                IX.IX_3 = daneZbiorcze.listaPaskow[0].FEPPl;
            }

        }
        public class DRA_III
        {
            public int III_1;
            public double III_3;
        }
        public class DRA_IV
        {
            /// <summary>
            /// Indices 0 to 31, each assigned by WypelnijDRA.
            /// </summary>
            public double[] IV = new double[32];
        }
        public class DRA_V
        {
            /// <summary>
            /// V[4] holds the section total computed in WypelnijDRA.
            /// </summary>
            public double[] V = new double[5];
        }
        public class DRA_VI
        {
            public double VI_1;
            public double VI_2;
        }
        public class DRA_VII
        {
            /// <summary>
            /// WypelnijDRA puts amounts only in slots 0 and 4; the rest are set to zero.
            /// </summary>
            public double[] VII = new double[5];
        }
        public class DRA_VIII
        {
            public double VIII_1;
            public double VIII_2;
            public double VIII_3;
        }
        public class DRA_IX
        {
            public int IX_1;
            public int IX_2;
            public double IX_3;
        }

        ////////////////////////////////////////////////////////////////////////
        //ZAA	
        ////////////////////////////////////////////////////////////////////////
        public class ZAA : RaportZUS
        {
            /// <summary>
            /// Replaced by Clear and filled by WypelnijZAA.
            /// </summary>
            public ZAA_III III = new ZAA_III();

            public void Clear()
            {
                firstLoad = true;

                zmiana = false;
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                III = new ZAA_III();
            }

            /// <summary>
            /// Copies the address and phone number of f into III, so f must be set first. III_1 is
            /// always 1 and III_9 always empty.
            /// </summary>
            public void WypelnijZAA()
            {
                III.III_1 = 1;
                III.III_2 = f.kod;
                III.III_3 = f.miasto;
                III.III_4 = f.gmina;
                III.III_5 = f.ulica;
                III.III_6 = f.numer;
                III.III_7 = f.numerLokalu;
                III.III_8 = f.telefon;
                III.III_9 = "";
            }
        }
        public class ZAA_III
        {
            public int III_1;
            public string III_2;
            public string III_3;
            public string III_4;
            public string III_5;
            public string III_6;
            public string III_7;
            public string III_8;
            public string III_9;
        }

        ////////////////////////////////////////////////////////////////////////
        //ZBA	
        ////////////////////////////////////////////////////////////////////////
        public class ZBA : RaportZUS
        {
            public string III_1;
            public string III_2;

            public void Clear()
            {
                firstLoad = true;

                zmiana = false;
                nazwa = "";
                f = null;
                DataZKtorejRaport = DateTime.Now;
                III_1 = "";
                III_2 = "";
            }

            /// <summary>
            /// Reads f.konto, so f must be set first; III_1 is fixed at "1".
            /// </summary>
            public void WypelnijZBA()
            {
                III_1 = "1";
                III_2 = f.konto;
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //ZPA
        ////////////////////////////////////////////////////////////////////////
        public class ZPA : RaportZUS
        {
            public bool zgloszenie;
            public string korektaZmiana;

            public string III_01;
            public bool III_02;
            public bool III_03;
            public string III_04;
            public bool III_05;
            public DateTime III_06;
            public string III_07;
            public string III_08;

            public string IV_01;
            public bool IV_02;

            public string V_01;
            public string V_02;
            public string V_03;
            public string V_04;
            public string V_05;
            public string V_06;
            public string V_07;
            public string V_08;

            public bool czyVI;
            public string VI_01;
            public string VI_02;
            public string VI_03;
            public string VI_04;
            public string VI_05;
            public string VI_06;
            public string VI_07;
            public string VI_08;
            public string VI_09;

            public bool czyVII;
            public string VII_01;
            public string VII_02;
            public string VII_03;

            /// <summary>
            /// Unlike the other forms, this Clear leaves firstLoad alone. It sets zgloszenie and
            /// III_05 to true and switches czyVI and czyVII off.
            /// </summary>
            public void Clear()
            {
                DataZKtorejRaport = DateTime.Now;
                zmiana = false;

                zgloszenie = true;
                korektaZmiana = "1"; //1-nic się nie zmieniło 2-dane do wyrejestrowania 3-nieprawidlowe dane bez wyrejestrowania

                f = null;

                nazwa = "";
                III_01 = "";
                III_02 = false;
                III_03 = false;
                III_04 = "";
                III_05 = true;
                III_06 = DateTime.Now;
                III_07 = "";
                III_08 = "";

                IV_01 = "";
                IV_02 = false;

                V_01 = "";
                V_02 = "";
                V_03 = "";
                V_04 = "";
                V_05 = "";
                V_06 = "";
                V_07 = "";
                V_08 = "";

                czyVI = false;
                VI_01 = "";
                VI_02 = "";
                VI_03 = "";
                VI_04 = "";
                VI_05 = "";
                VI_06 = "";
                VI_07 = "";
                VI_08 = "";
                VI_09 = "";

                czyVII = false;
                VII_01 = "";
                VII_02 = "";
                VII_03 = "";
            }
            /// <summary>
            /// Wpisywanie danych firmy do ZUS-u
            /// </summary>
            public void WypelnijZPA()
            {
                // Writes only III_01, III_06, IV_01, IV_02 and V_01 to V_07 from f and the report
                // date; every other field keeps its current value, and f must be non-null.
                III_01 = f.nazwa;
                III_06 = DataZKtorejRaport;
                
                IV_01 = f.bank;
                IV_02 = false;

                V_01 = f.kod;
                V_02 = f.miasto;
                V_03 = f.gmina;
                V_04 = f.ulica;
                V_05 = f.numer;
                V_06 = f.numerLokalu;
                V_07 = f.telefon;
            }
        }

        ////////////////////////////////////////////////////////////////////////
        //ZWPA
        ////////////////////////////////////////////////////////////////////////
        public class ZWPA : RaportZUS
        {
            public bool wyrejestrowanie;
            public string III_01;
            public DateTime III_02;

            /// <summary>
            /// Leaves f and nrRaportu untouched.
            /// </summary>
            public void Clear()
            {
                firstLoad = true;

                zmiana = false;
                nazwa = "";
                wyrejestrowanie = true;
                III_01 = "";
                III_02 = DateTime.Now;
                DataZKtorejRaport = DateTime.Now;
            }
            /// <summary>
            /// Copies only the report date into III_02; III_01 keeps what it holds, which is ""
            /// after Clear. Unlike the other fill methods, it does not read f.
            /// </summary>
            public void WypelnijZWPA()
            {
                III_02 = DataZKtorejRaport;
            }
        }


        ////////////////////////////////////////////////////////////////////////
        //Funkcje pomocnicze
        ////////////////////////////////////////////////////////////////////////
        private wymiar ZIntNaWymiar(int w, Kierowca k)
        {
            // Turns w into a fraction worth w/8, reduced by the largest of 8, 4 or 2 that divides
            // w, with both parts as three-digit strings. For example, 8 gives 001/001, 20 gives
            // 005/002, 6 gives 003/004, 7 gives 007/008 and 0 gives 000/001. A driver with
            // non-zero niepelnosprawnosc and w of 7 gets 001/001 instead.
            wymiar nowy = new wymiar();

            if (k.niepelnosprawnosc != 0 && w == 7)
            {
                nowy.licznik = "001";
                nowy.mianownik = "001";
            }
            else if (w%8==0)
            {
                nowy.licznik = Convert.ToString(w / 8);
                // Only one- and two-digit numerators are padded; longer ones stay as they are, so
                // w of 8000 gives "1000".
                if (nowy.licznik.Length == 1)
                {
                    nowy.licznik = "00" + nowy.licznik;
                }
                else if (nowy.licznik.Length == 2)
                {
                    nowy.licznik = "0" + nowy.licznik;
                }
                nowy.mianownik = "001";
            }
            else if (w%4==0)
            {
                nowy.licznik = Convert.ToString(w / 4);
                if (nowy.licznik.Length == 1)
                {
                    nowy.licznik = "00" + nowy.licznik;
                }
                else if (nowy.licznik.Length == 2)
                {
                    nowy.licznik = "0" + nowy.licznik;
                }
                nowy.mianownik = "002";
            }
            else if (w%2==0)
            {
                nowy.licznik = Convert.ToString(w / 2);
                if (nowy.licznik.Length == 1)
                {
                    nowy.licznik = "00" + nowy.licznik;
                }
                else if (nowy.licznik.Length == 2)
                {
                    nowy.licznik = "0" + nowy.licznik;
                }
                nowy.mianownik = "004";
            }
            else
            {
                nowy.licznik = Convert.ToString(w);
                if (nowy.licznik.Length == 1)
                {
                    nowy.licznik = "00" + nowy.licznik;
                }
                else if (nowy.licznik.Length == 2)
                {
                    nowy.licznik = "0" + nowy.licznik;
                }
                nowy.mianownik = "008"; 
            }
            return nowy;
        }

        /// <summary>
        /// An amount as the KEDU file takes it: rounded to grosze the same way as
        /// Pomocnicze.przytnijDoubleNaDouble, and written with a decimal point whatever the
        /// culture, so 1234.5 gives "1234.50" and -900 gives "-900.00".
        /// </summary>
        private string przytnijDouble(double liczba)
        {
            // The "0.00" pattern has no group separator, so 1234567.891 gives "1234567.89".
            return liczba.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits an insurance title code into the three parts of the KEDU element: the four-digit
        /// title, the digit for the right to a pension and the digit for the degree of
        /// disability. "011000" gives "0110", "0" and "0"; spaces and dashes between the parts
        /// are skipped. A part the code is too short for comes back empty.
        /// </summary>
        private kod_ubezpieczen rozwin_kod_ubezpieczen(string kod)
        {
            string znaki = "";
            foreach (char c in kod)
            {
                // Every character that is not a letter or digit is dropped, and anything past the
                // sixth kept character is ignored. For example, "0110/1/0" becomes "011010", which
                // splits into "0110", "1" and "0".
                if (char.IsLetterOrDigit(c))
                {
                    znaki += c;
                }
            }
            kod_ubezpieczen wynik = new kod_ubezpieczen();
            wynik.kod1 = znaki.Length >= 4 ? znaki.Substring(0, 4) : znaki;
            wynik.kod2 = znaki.Length >= 5 ? znaki.Substring(4, 1) : "";
            wynik.kod3 = znaki.Length >= 6 ? znaki.Substring(5, 1) : "";
            return wynik;
        }

        /// <summary>
        /// Field I.01 of the DRA, the code of the deadline for sending the declaration, for a payer
        /// who pays for employees (neither a budget unit nor a person paying only for himself):
        /// the 15th day of the next month. The DRA form in force from 2009 marks that deadline
        /// with "6"; for reporting months before 2009 the earlier form's code "3" is given, the
        /// same year that decides DRA part III p2.
        /// </summary>
        public static string podajDzienDoDRA(DateTime DataZKtorejRaport)
        {
            // Only the year is compared, so the month and day never change the result.
            if (DataZKtorejRaport.Year < 2009)
            {
                return "3";
            }
            return "6";
        }

        /// <summary>
        /// Part II, the payer, as the exports built on the form classes write it: NIP, REGON and
        /// the names, with the natural-person branch of ExportRCA. Returns 0, 1 when there is
        /// neither a 9- or 14-character REGON nor a 10-character NIP, or 3 when a payer who is not
        /// a natural person has an empty nazwaSkrocona; the caller stops on a non-zero result.
        /// </summary>
        private int ZapiszCzescII(System.Xml.XmlWriter writer, Firma f)
        {
            // II is opened before the checks and closed only at the end, so a return of 1 or 3
            // leaves the element open in the writer.
            writer.WriteStartElement("II");
            // Passes when the REGON has 9 or 14 characters or the NIP has 10, both measured after
            // kodbezkreski. For example, an 11-character REGON passes with a 10-character NIP but
            // returns 1 with an empty NIP.
            if (Pomocnicze.kodbezkreski(f.rEGON).Length != 9 && Pomocnicze.kodbezkreski(f.rEGON).Length != 14
                && Pomocnicze.kodbezkreski(f.nIP).Length != 10)
            {
                return 1;
            }
            // p1 is written in both branches whenever the NIP has 10 characters.
            if (Pomocnicze.kodbezkreski(f.nIP).Length == 10)
            {
                writer.WriteStartElement("p1");
                writer.WriteString(Pomocnicze.kodbezkreski(f.nIP));
                writer.WriteEndElement();
            }
            // Natural-person branch: p2 comes from osFizycznaREGON, and an 11-character rEGON is
            // written both as p3 and, through zPESELnaUR, as p9. Each name element is written only
            // when non-empty and passes through kodbezkreski.
            if (f.czyOsobaFizyczna)
            {
                if (Pomocnicze.kodbezkreski(f.osFizycznaREGON).Length == 9 || Pomocnicze.kodbezkreski(f.osFizycznaREGON).Length == 14)
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.osFizycznaREGON));
                    writer.WriteEndElement();
                }
                if (Pomocnicze.kodbezkreski(f.rEGON).Length == 11)
                {
                    writer.WriteStartElement("p3");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.rEGON));
                    writer.WriteEndElement();
                }
                if (f.osFizycznaNazwa.Length > 0)
                {
                    writer.WriteStartElement("p6");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.osFizycznaNazwa));
                    writer.WriteEndElement();
                }
                if (f.nazwaSkrocona.Length > 0)
                {
                    writer.WriteStartElement("p7");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.nazwaSkrocona));
                    writer.WriteEndElement();
                }
                if (f.nazwa.Length > 0)
                {
                    writer.WriteStartElement("p8");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.nazwa));
                    writer.WriteEndElement();
                }
                if (Pomocnicze.kodbezkreski(f.rEGON).Length == 11)
                {
                    writer.WriteStartElement("p9");
                    writer.WriteString(Pomocnicze.zPESELnaUR(f.rEGON));
                    writer.WriteEndElement();
                }
            }
            else
            {
                // Other payers: p2 is written from a 9- or 14-character rEGON, then nazwaSkrocona
                // is required and written as p6 exactly as stored, without kodbezkreski.
                if (Pomocnicze.kodbezkreski(f.rEGON).Length == 9 || Pomocnicze.kodbezkreski(f.rEGON).Length == 14)
                {
                    writer.WriteStartElement("p2");
                    writer.WriteString(Pomocnicze.kodbezkreski(f.rEGON));
                    writer.WriteEndElement();
                }
                if (f.nazwaSkrocona == "")
                {
                    return 3;
                }
                writer.WriteStartElement("p6");
                writer.WriteString(f.nazwaSkrocona);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            return 0;
        }
    }
}
