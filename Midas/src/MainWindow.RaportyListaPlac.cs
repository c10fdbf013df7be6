/*
 * Builds payroll-list data from stored payment records and opens report windows over it. Each
 * builder takes payment records, either read from the rows of dgPlatnosci or loaded for a worker
 * list and date range, and merges each one with its wage adjustments, booked contributions, booked
 * pay settings and pay slip into a KierowcaWyplata row. Each row is paired with its worker or
 * employer record, and both lists are handed to a fresh RaportyZbiorcze, which fills its dataset.
 * The raportyZbiorcze field is replaced on every build, so report handlers must run a builder
 * first and then read raportyZbiorcze.raportyZbiorcze. The remaining handlers build Telerik
 * reports, set IsDemo and show them in modal WindowReportViewer windows owned by this window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using Telerik.Reporting;
using Telerik.ReportViewer.WinForms;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Microsoft.Xades;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;


namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>

    public partial class MainWindow : RibbonWindow
    {
        

        #region zmienne


        #endregion

        #region Wyplaty zbiorcze

        
        /// <summary>
        /// Reads the payment IDs from dgPlatnosci and loads each record separately. Unlike the
        /// batch overload, it shows no progress bar and reads no summary. It leaves Dyzury, Nocne,
        /// NiS, Wyrownanie and the absence-day fields unset, and copies Netto straight from the
        /// record without checking the WyplacanieZasilkow setting.
        /// </summary>
        private void RaportListaPlacZOkna2(int typ, bool bruttoBezZasilkow)
        {
            
            // Replaces the shared builder, so rows from any earlier report are discarded before
            // this list is filled.
            raportyZbiorcze = new RaportyZbiorcze();
            raportyZbiorcze.listaPracodawcow = Comms.WczytajPracodawcow(Baza);
            
            KierowcaWyplata kw;

            List<int> listaPlatnosci = new List<int>();
            List<Kierowca> niechciane = new List<Kierowca>();

            for (int n = 0; n < dgPlatnosci.Items.Count; n++)
            {
                // int.Parse throws if a row has no numeric ID, so every row in the grid must carry
                // a valid ID column.
                int id = int.Parse(((System.Data.DataRowView)dgPlatnosci.Items[n])["ID"].ToString());
                listaPlatnosci.Add(id);
            }
            List<Platnosci> platnosci = new List<Platnosci>();

            foreach(int curr in listaPlatnosci)
            {
                // Only the first loaded record is used, so the call must return at least one
                // element. A record whose id is 0 is skipped by the check below.
                Platnosci p = Comms.WczytajPlatnosci(curr, 1, Baza, ci)[0];

                if (p.id != 0)
                {

                    // Adjustment slots 0, 3, 4, 5 and 6 are added to base pay, slot 1 to the
                    // function allowance and slot 2 to the seniority allowance.
                    List<double> udlugaDzis = Comms.WczytajWyrownaniaPlacy(curr, Baza, 0)[0];

                    kw = new KierowcaWyplata();

                    kw.Brutto = p.brutto;
                    kw.nettoZUS = p.nettoZUS;
                    kw.ChoroboweFPKwota = p.zaChorobowe;
                    kw.ChoroboweZUSKwota = p.zaChoroboweZUS;
                    kw.DniChoroboweFP = p.choroboweFP;
                    kw.DniChoroboweZUS = p.choroboweZUS;
                    kw.DniNominalne = p.dniNominalne;
                    kw.ID = p.id;
                    kw.IDKierowcy = p.idDriver;
                    kw.start = p.start;
                    kw.stop = p.stop;
                    kw.PlacaZasadnicza = p.placaZasadnicza + p.zaNadgodziny + p.zaUrlopy + p.zaChorobowe;
                    kw.PlacaZasadnicza = p.wNormie + p.przestoj + p.zaSameNadgodziny + p.zaDyzury + p.zaChorobowe + p.zaUrlopy;                    
                    kw.PlacaZasadnicza = kw.PlacaZasadnicza + udlugaDzis[0] + udlugaDzis[3] + udlugaDzis[4] + udlugaDzis[6] + udlugaDzis[5];
                    kw.PlacaZasadnicza = Pomocnicze.Zaokraglij(kw.PlacaZasadnicza);
                    kw.DodatekFunkcyjny = p.dodatekFunkcyjny;
                    kw.DodatekFunkcyjny = kw.DodatekFunkcyjny + udlugaDzis[1];
                    kw.DodatekFunkcyjny = Pomocnicze.Zaokraglij(kw.DodatekFunkcyjny);
                    kw.DodatekStazowy = p.dodatekStazowy;
                    kw.DodatekStazowy = kw.DodatekStazowy + udlugaDzis[2];
                    kw.DodatekStazowy = Pomocnicze.Zaokraglij(kw.DodatekStazowy);
                    kw.Netto = p.netto;
                    kw.InneDodatki = p.drobiazgi;
                    kw.Nadgodziny = p.zaSameNadgodziny;
                    kw.swiadczeniaDodatkowe = Pomocnicze.RaportSwiadczenDodatkowych(p.id, Baza, 0);
                    // The last argument here is 0, while the batch overload passes 2 for the same
                    // sum.
                    kw.swiadczeniaDodatkoweSuma = Pomocnicze.SumaSwiadczenDodatkowych(p.listaDodatkowychSwiadczen, 1, 0);
                    Podatki po = Comms.WczytajSkladkiZaksiegowane(kw.ID, true, Baza);
                    kw.PodstawaDoZdrowotnego = po.podstawaDoZdrowotnego;
                    kw.UChorobowePracownik = po.UChorobowePracownik;
                    kw.UChorobowePlatnik = po.UChorobowePlatnik;
                    kw.UEmerytalnePlatnik = po.UEmerytalnePlatnik;
                    kw.UEmerytalnePracownik = po.UEmerytalnePracownik;
                    kw.URentowePlatnik = po.URentowePlatnik;
                    kw.URentowePracownik = po.URentowePracownik;
                    kw.UWypadkowePlatnik = po.UWypadkowePlatnik;
                    kw.UWypadkowePracownik = po.UWypadkowePracownik;
                    kw.ZdrowotneFull = po.ZdrowotneFull;
                    kw.FPPlatnik = po.FPPlatnik;
                    kw.FGSPPlatnik = po.FGSPPlatnik;
                    kw.FEPPlatnik = po.FEPPlatnik;
                    // The employer total adds seven payer contributions. The employee total below
                    // adds four social contributions plus the full health contribution.
                    kw.SkladkiPlatnika = kw.UEmerytalnePlatnik + kw.UWypadkowePlatnik + kw.UChorobowePlatnik + kw.URentowePlatnik + kw.FGSPPlatnik + kw.FPPlatnik + kw.FEPPlatnik;
                    kw.SkladkiPracownika = kw.UChorobowePracownik + kw.UEmerytalnePracownik + kw.URentowePracownik + kw.UWypadkowePracownik + kw.ZdrowotneFull;
                    kw.ZdrowotneDoOdliczenia = po.ZdrowotneDoOdlPr;
                    kw.UWypadkoweStawka = po.UWypadkoweStawka;
                    kw.pitZUS = po.pitZUS;
                    // The tax shown is the booked advance minus the part handled by ZUS. For
                    // example, an advance of 500 with a pitZUS of 120 gives 380.
                    kw.Podatek = Pomocnicze.Zaokraglij(po.zaliczkaDoPodatku - po.pitZUS);
                    UstawieniaPlacoweZaksiegowane upz = Comms.WczytajUstawieniaPlacoweZaksiegowane(0, kw.ID, Baza)[0];
                    if (upz.id > 0)
                    {
                        kw.KosztyUzyskania = upz.kosztaUzyskania;
                        kw.UlgaPodatkowa = upz.ulga;
                    }
                    Kierowca k;
                    // Workers found in modulPlacowy are used directly. Any other ID goes to
                    // KtoryPracodawca, which matches employer records by negated ID.
                    if (kw.IDKierowcy > 0 && modulPlacowy.GetIndexKierowcyByID(kw.IDKierowcy) > -1)
                    {
                        k = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(kw.IDKierowcy)];
                    }
                    else
                    {
                        k = KtoryPracodawca(kw.IDKierowcy);
                    }
                    // Adds one entry per included payment, in the same branch as listaWyplat, so
                    // the two lists stay index-aligned.
                    niechciane.Add(k);
                    Pasek pas = Comms.WczytajPasek(0, kw.ID, Baza)[0];
                    // The pay slip is read after the booked settings, so its kosztyUzyskania is
                    // the value the report receives.
                    kw.KosztyUzyskania = pas.kosztyUzyskania;
                    kw.UEmerytalneZUS = pas.EmerytalneZUS;
                    kw.UChoroboweZUS = pas.ChoroboweZUS;
                    kw.URentoweZUS = pas.RentoweZUS;
                    kw.UWypadkoweZUS = pas.WypadkoweZUS;
                    kw.UZdrowotneZUS = pas.ZdrowotneZUS;
                    kw.zasilkiZUS = pas.zasilkiZUS;
                    kw.podstawaUS = pas.podstawaEmerytalne;
                    kw.podstawaPodatek = pas.podstawaPodatek;
                    kw.bruttoBezZasilkow = pas.bruttoBezZasilkow;
                    kw.podstawaChorobowe = pas.podstawaChoroboweZUS;
                    kw.podstawaEmerytalne = pas.podstawaEmerytalneZUS;
                    kw.podstawaRentowe = pas.podstawaRentoweZUS;
                    kw.podstawaWypadkowe = pas.podstawaWypadkoweZUS;
                    kw.podstawaZdrowotne = pas.podstawaZdrowotneZUS;
                    kw.odliczenia = pas.odliczenia;
                    kw.odliczeniaOdNetto = pas.odliczeniaOdNetto;

                    // Compares the sum of the components with gross pay. A positive result means
                    // the components exceed Brutto by that amount.
                    double jebacto = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota + kw.zasilkiZUS - kw.Brutto;

                    jebacto = Pomocnicze.Zaokraglij(jebacto);

                   
                    // Takes any excess off InneDodatki until the components no longer exceed
                    // gross. For example, with components summing to 1000.50 and Brutto of
                    // 1000.00, the first pass subtracts 0.50, the second recomputes 0 and the loop
                    // ends. If the components are below Brutto, the loop never runs and nothing
                    // changes.
                    while (jebacto > 0)
                    {
                        jebacto = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota + kw.zasilkiZUS - kw.Brutto;

                        jebacto = Pomocnicze.Zaokraglij(jebacto);
                        kw.InneDodatki -= jebacto;
                        kw.InneDodatki = Pomocnicze.Zaokraglij(kw.InneDodatki);
                    }

                    raportyZbiorcze.listaWyplat.Add(kw);
                }
            }

            // The report reads the worker list by position against listaWyplat, so this assignment
            // follows the loop.
            raportyZbiorcze.listaKierowcow = niechciane;

            raportyZbiorcze.WypelnijDSListyPlac(typ, bruttoBezZasilkow);
        }

        
        /// <summary>
        /// Reads the payment ID and the worker ID from every row of dgPlatnosci, loads all records
        /// in one call with mode 3, and then builds the report with the progress bar shown.
        /// </summary>
        private void RaportListaPlacZOkna(int typ, bool bruttoBezZasilkow)
        {

            // This builder is created again inside the overload called below, so the instance made
            // here is replaced before it is used.
            raportyZbiorcze = new RaportyZbiorcze();
            raportyZbiorcze.listaPracodawcow = Comms.WczytajPracodawcow(Baza);

            List<int> listaPlatnosci = new List<int>();
            List<int> listaKierowcow = new List<int>();
            List<Kierowca> niechciane = new List<Kierowca>();

            for (int n = 0; n < dgPlatnosci.Items.Count; n++)
            {
                int id = int.Parse(((System.Data.DataRowView)dgPlatnosci.Items[n])["ID"].ToString());
                // Both columns go through int.Parse, so a row without a numeric ID or IDPracownika
                // throws before any loading starts.
                int idKierowcy = int.Parse(((System.Data.DataRowView)dgPlatnosci.Items[n])["IDPracownika"].ToString());
                listaPlatnosci.Add(id);
                listaKierowcow.Add(idKierowcy);
            }
            List<Platnosci> platnosci = Comms.WczytajPlatnosci(listaPlatnosci, listaKierowcow, 3, Baza, ci);
            RaportListaPlacZOkna(typ, bruttoBezZasilkow, platnosci, true);
            
        }

        /// <summary>
        /// Fills raportyZbiorcze from already loaded payment records. Each record with a non-zero
        /// id is merged with its adjustments, summary, contributions, settings and pay slip. If
        /// progress is true, a progress window advances once per record and once after the dataset
        /// is filled.
        /// </summary>
        private void RaportListaPlacZOkna(int typ, bool bruttoBezZasilkow, List<Platnosci> listaPlatnosci, bool progress)
        {

            raportyZbiorcze = new RaportyZbiorcze();
            raportyZbiorcze.listaPracodawcow = Comms.WczytajPracodawcow(Baza);

            KierowcaWyplata kw;

            List<Kierowca> niechciane = new List<Kierowca>();
          
            Kierowca kierowca;
            int wymiar;
            Pasek pas;
            Platnosci p;
            Podatki po;
            UstawieniaPlacoweZaksiegowane upz;
            
            WindowProgressBar progressBar = new WindowProgressBar();
            if (progress)
            {
                // Maximum is Count + 1 because the bar gains one step per record plus one final
                // step after WypelnijDSListyPlac. It is full only when the dataset is ready.
                progressBar.progressBar1.Maximum = (double)(listaPlatnosci.Count+1);
                progressBar.progressBar1.Value = 0;
                progressBar.Show();
            }
            
            for (int n = 0; n < listaPlatnosci.Count; n++)
            {
                if (progress)
                {
                    progressBar.progressBar1.Value += 1;
                    // The loop runs on the UI thread, so pumping messages here lets the progress
                    // window repaint between records.
                    System.Windows.Forms.Application.DoEvents();

                }
                
                p = listaPlatnosci[n];

                if (p.id != 0)
                {

                    List<double> udlugaDzis = Comms.WczytajWyrownaniaPlacy(p.id, Baza, 0)[0];
                    Podsumowanie pod = Comms.WczytajPodsumowanie(p.id, Baza, ci);

                    // The index is checked against both ends of listaKierowcow here and again when
                    // choosing the worker record below.
                    int index = modulPlacowy.GetIndexKierowcyByID(p.idDriver);
                    if (index < modulPlacowy.listaKierowcow.Count && index > -1)
                    {
                        wymiar = modulPlacowy.listaKierowcow[modulPlacowy.GetIndexKierowcyByID(p.idDriver)].danePlacowe.wymiar;
                    }
                    else
                    {
                        // Records with no matching worker, such as employer entries, fall back to
                        // 8 as the daily measure used in the absence-day divisions.
                        wymiar = 8;
                    }
                  

                    kw = new KierowcaWyplata();

                    kw.Brutto = p.brutto;
                    kw.nettoZUS = p.nettoZUS;
                    kw.ChoroboweFPKwota = p.zaChorobowe;
                    kw.ChoroboweZUSKwota = p.zaChoroboweZUS;
                    kw.DniChoroboweFP = p.choroboweFP;
                    kw.DniChoroboweZUS = p.choroboweZUS;
                    kw.DniNominalne = p.dniNominalne;
                    kw.ID = p.id;
                    kw.IDKierowcy = p.idDriver;
                    kw.start = p.start;
                    kw.stop = p.stop;
                    kw.PlacaZasadnicza = p.placaZasadnicza + p.zaNadgodziny + p.zaUrlopy + p.zaChorobowe;
                    kw.PlacaZasadnicza = p.wNormie + p.przestoj + p.zaSameNadgodziny + p.zaDyzury + p.zaChorobowe + p.zaUrlopy;
                    kw.PlacaZasadnicza = kw.PlacaZasadnicza + udlugaDzis[0] + udlugaDzis[3] + udlugaDzis[4] + udlugaDzis[6] + udlugaDzis[5];
                    kw.PlacaZasadnicza = Pomocnicze.Zaokraglij(kw.PlacaZasadnicza);
                    
                    // The two duty amounts are combined into one Dyzury total.
                    kw.Dyzury = p.d50 + p.d100;
                    kw.Nocne = p.nocne;
                    kw.NiS = p.nis;
                    kw.Wyrownanie = p.wyrownanie;
                    kw.DodatekFunkcyjny = p.dodatekFunkcyjny;
                    kw.DodatekFunkcyjny = kw.DodatekFunkcyjny + udlugaDzis[1];
                    kw.DodatekFunkcyjny = Pomocnicze.Zaokraglij(kw.DodatekFunkcyjny);
                    kw.DodatekStazowy = p.dodatekStazowy;
                    kw.DodatekStazowy = kw.DodatekStazowy + udlugaDzis[2];
                    kw.DodatekStazowy = Pomocnicze.Zaokraglij(kw.DodatekStazowy);
                    // With setting 1, Netto stays as stored and NettoBezZUS removes the ZUS-paid
                    // part. Otherwise the ZUS part is added to Netto. For example, with netto 3000
                    // and nettoZUS 500, setting 1 gives 3000 and 2500, and any other value gives
                    // 3500 and 3000.
                    if (Properties.Settings.Default.WyplacanieZasilkow == 1)
                    {
                        kw.Netto = p.netto;
                        kw.NettoBezZUS = p.netto - p.nettoZUS;
                    }
                    else
                    {
                        kw.Netto = p.netto+ p.nettoZUS;
                        kw.NettoBezZUS = p.netto;
                    }
                    kw.InneDodatki = p.drobiazgi;
                    kw.Nadgodziny = p.zaSameNadgodziny;
                    kw.swiadczeniaDodatkowe = Pomocnicze.RaportSwiadczenDodatkowych(p.id, Baza, 0);
                    kw.swiadczeniaDodatkoweSuma = Pomocnicze.SumaSwiadczenDodatkowych(p.listaDodatkowychSwiadczen, 1, 2);
                    // Mode 2 of the same report call produces the description text for deductions
                    // from net pay.
                    kw.odliczeniaOdNettoOpis = Pomocnicze.RaportSwiadczenDodatkowych(p.id, Baza, 2);

                    kw.norma = pod.norma;
                    kw.normaSkorygowana = pod.normaSkorygowana;
                    // Converts summary values to whole days by dividing by wymiar * 60. With the
                    // default wymiar of 8, a value of 960 becomes 2. Paid and unpaid excused
                    // absence are added together before dividing.
                    kw.DnieNieobecnoscUsprawiedliwiona = Pomocnicze.ObjectToInt((pod.nieobecnoscUsprawiedliwiona + pod.nieobecnoscUsprawiedliwionaBezplatna)/(wymiar * 60));
                    kw.DniNieobecnoscNieusprawiedliwiona = Pomocnicze.ObjectToInt((pod.nieobecnoscNieusprawiedliwiona) / (wymiar * 60));
                    // Maternity leave is converted without the wymiar division, unlike the other
                    // leave fields.
                    kw.DniUrlopMacierzynski = Pomocnicze.ObjectToInt(pod.urlopMacierzynski);
                    kw.DniUrlopOkolicznosciowy = Pomocnicze.ObjectToInt((pod.urlopOkolicznosciowy) / (wymiar * 60));
                    kw.DniUrlopWypoczynkowy = Pomocnicze.ObjectToInt((pod.urlopWypoczynkowy) / (wymiar * 60));

                    po = Comms.WczytajSkladkiZaksiegowane(kw.ID, true, Baza);
                    kw.PodstawaDoZdrowotnego = po.podstawaDoZdrowotnego;
                    kw.UChorobowePracownik = po.UChorobowePracownik;
                    kw.UChorobowePlatnik = po.UChorobowePlatnik;
                    kw.UEmerytalnePlatnik = po.UEmerytalnePlatnik;
                    kw.UEmerytalnePracownik = po.UEmerytalnePracownik;
                    kw.URentowePlatnik = po.URentowePlatnik;
                    kw.URentowePracownik = po.URentowePracownik;
                    kw.UWypadkowePlatnik = po.UWypadkowePlatnik;
                    kw.UWypadkowePracownik = po.UWypadkowePracownik;
                    kw.ZdrowotneFull = po.ZdrowotneFull;
                    kw.FPPlatnik = po.FPPlatnik;
                    kw.FGSPPlatnik = po.FGSPPlatnik;
                    kw.FEPPlatnik = po.FEPPlatnik;
                    kw.SkladkiPlatnika = kw.UEmerytalnePlatnik + kw.UWypadkowePlatnik + kw.UChorobowePlatnik + kw.URentowePlatnik + kw.FGSPPlatnik + kw.FPPlatnik + kw.FEPPlatnik;
                    kw.SkladkiPracownika = kw.UChorobowePracownik + kw.UEmerytalnePracownik + kw.URentowePracownik + kw.UWypadkowePracownik + kw.ZdrowotneFull;
                    kw.ZdrowotneDoOdliczenia = po.ZdrowotneDoOdlPr;
                    kw.UWypadkoweStawka = po.UWypadkoweStawka;
                    kw.pitZUS = po.pitZUS;
                    kw.Podatek = Pomocnicze.Zaokraglij(po.zaliczkaDoPodatku - po.pitZUS);
                    // Only the first booked settings record is used. Its values are applied only
                    // when its id is positive.
                    upz = Comms.WczytajUstawieniaPlacoweZaksiegowane(0, kw.ID, Baza)[0];
                    if (upz.id > 0)
                    {
                        kw.KosztyUzyskania = upz.kosztaUzyskania;
                        kw.UlgaPodatkowa = upz.ulga;
                    }
                    // Reuses the index found above instead of looking the worker up again.
                    if (kw.IDKierowcy > 0 && index > -1 && index < modulPlacowy.listaKierowcow.Count)
                    {
                        kierowca = modulPlacowy.listaKierowcow[index];
                    }
                    else
                    {
                        kierowca = KtoryPracodawca(kw.IDKierowcy);
                    }
                    niechciane.Add(kierowca);
                    // The pay slip fields are assigned after the booked settings, so the pay
                    // slip's kosztyUzyskania is the one kept.
                    pas = Comms.WczytajPasek(0, kw.ID, Baza)[0];
                    kw.KosztyUzyskania = pas.kosztyUzyskania;
                    kw.UEmerytalneZUS = pas.EmerytalneZUS;
                    kw.UChoroboweZUS = pas.ChoroboweZUS;
                    kw.URentoweZUS = pas.RentoweZUS;
                    kw.UWypadkoweZUS = pas.WypadkoweZUS;
                    kw.UZdrowotneZUS = pas.ZdrowotneZUS;
                    kw.zasilkiZUS = pas.zasilkiZUS;
                    kw.podstawaUS = pas.podstawaEmerytalne;
                    kw.podstawaPodatek = pas.podstawaPodatek;
                    kw.bruttoBezZasilkow = pas.bruttoBezZasilkow;
                    kw.podstawaChorobowe = pas.podstawaChoroboweZUS;
                    kw.podstawaEmerytalne = pas.podstawaEmerytalneZUS;
                    kw.podstawaRentowe = pas.podstawaRentoweZUS;
                    kw.podstawaWypadkowe = pas.podstawaWypadkoweZUS;
                    kw.podstawaZdrowotne = pas.podstawaZdrowotneZUS;
                    kw.odliczenia = pas.odliczenia;
                    kw.odliczeniaOdNetto = pas.odliczeniaOdNetto;

                    double jebacto = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota + kw.zasilkiZUS - kw.Brutto;

                    jebacto = Pomocnicze.Zaokraglij(jebacto);


                    // Same trimming as in the per-row builder: any excess of the components over
                    // Brutto is subtracted from InneDodatki and rechecked until the difference is
                    // no longer positive.
                    while (jebacto > 0)
                    {
                        jebacto = kw.PlacaZasadnicza + kw.DodatekFunkcyjny + kw.DodatekStazowy + kw.InneDodatki + kw.ChoroboweFPKwota + kw.ChoroboweZUSKwota + kw.zasilkiZUS - kw.Brutto;

                        jebacto = Pomocnicze.Zaokraglij(jebacto);
                        kw.InneDodatki -= jebacto;
                        kw.InneDodatki = Pomocnicze.Zaokraglij(kw.InneDodatki);
                    }

                    raportyZbiorcze.listaWyplat.Add(kw);
                }
            }

            // niechciane receives exactly one entry per row in listaWyplat, in the same order.
            raportyZbiorcze.listaKierowcow = niechciane;

            raportyZbiorcze.WypelnijDSListyPlac(typ, bruttoBezZasilkow);
            if (progress)
            {
                progressBar.progressBar1.Value += 1;
                System.Windows.Forms.Application.DoEvents();
                // The progress window is closed only after the dataset has been filled.
                progressBar.Close();
            }
        }

        /// <summary>
        /// Collects the IDs of the given workers, loads their payment records for the date range
        /// with the given type, and builds the report using the state of the bruttoBezZasilkow
        /// checkbox. The same typ value is passed both to the loader and to the dataset fill.
        /// </summary>
        private void RaportListaPlatnosci(List<Kierowca> lista, DateTime start, DateTime stop, int typ, bool progress)
        {
            List<int> id = new List<int>();
            for (int n = 0; n < lista.Count; n++)
            {
                id.Add(lista[n].ID);
            }
            List<Platnosci> platnosci = Comms.WczytajPlatnosciSpecialized(id, start, stop, typ, 1, 0, Baza, ci);
            RaportListaPlacZOkna(typ, chbBruttoBezZasilkow.IsChecked.Value, platnosci, progress);
        }
        
        /// <summary>
        /// Returns the employer whose ID equals the negated argument. For example, -5 matches
        /// employer 5. If nothing matches, it returns a new empty Kierowca, so callers always get
        /// an object. The employer list is read from the database on every call.
        /// </summary>
        private Kierowca KtoryPracodawca(int id)
        {
            List<Kierowca> listaPracodawcow = Comms.WczytajPracodawcow(Baza);

            for (int n=0; n<listaPracodawcow.Count; n++)
            {
                if ((-id) == listaPracodawcow[n].ID)
                {
                    return listaPracodawcow[n];
                }
            }
            return new Kierowca();
        }

        #endregion

        #region Raporty


        private void OnRaportKoszty(object sender, EventArgs e)
        {
            // Casting the nullable SelectedDate throws if no date is picked, so both date pickers
            // need a value before the report runs.
            DateTime start = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = (DateTime)dtpWyplatyDo.SelectedDate;

            // Builds the cost report directly from ewidencja.Wynagrodzenia2 and does not use the
            // raportyZbiorcze builders.
            ReportKosztyZbiorcze temp = Reports.GenerujReportKosztyZbiorcze(ewidencja.Wynagrodzenia2, start, stop, firma, cmbReportsDataType.SelectedIndex);

            temp.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer r_viewer = new WindowReportViewer(temp);
            r_viewer.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            r_viewer.Owner = this;
            r_viewer.ShowDialog();
            // Focus is returned to the main window after the modal viewer closes.
            this.Focus();
        }

        private void OnZbiorczeSzczegoly(object sender, EventArgs e)
        {
            DateTime start = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = (DateTime)dtpWyplatyDo.SelectedDate;
            List<Kierowca> lista = new List<Kierowca>();
            lista = KierowcyZListBoxa(lbxWorkersReports);

            WindowWyborStyluRaportu wwsr = new WindowWyborStyluRaportu(true);
            wwsr.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // Asks for the report style. Only an explicit false result cancels; true or null
            // continues to the switch.
            wwsr.ShowDialog();
            if ((wwsr.DialogResult == false) && (wwsr.DialogResult.HasValue))
                return;

            // Outcome values 2 to 6 each choose one report class. Any other value, including 1,
            // uses ReportZbiorczeSzczegoly. Every case sets PodstUrlopowe to 0.
            switch (wwsr.outcome)
            {
                case 2:
                    // Subtracting 1 from the payment-type index maps the first combo entry to -1
                    // and shifts the others down by one.
                    ReportZbiorczeSzczegolyPLDE temp21 = Reports.GenerujReportZbiorczeSzczegolyPLDE(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp21.ReportParameters["IsDemo"].Value = isDemo;
                    temp21.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer21 = new WindowReportViewer(temp21);
                    r_viewer21.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer21.Owner = this;
                    r_viewer21.ShowDialog();
                    break;
                case 3:
                    ReportZbiorczeSzczegolyPLNO temp31 = Reports.GenerujReportZbiorczeSzczegolyPLNO(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp31.ReportParameters["IsDemo"].Value = isDemo;
                    temp31.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer31 = new WindowReportViewer(temp31);
                    r_viewer31.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer31.Owner = this;
                    r_viewer31.ShowDialog();
                    break;
                case 4:
                    ReportZbiorczeSzczegolyPLFR temp41 = Reports.GenerujReportZbiorczeSzczegolyPLFR(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp41.ReportParameters["IsDemo"].Value = isDemo;
                    temp41.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer41 = new WindowReportViewer(temp41);
                    r_viewer41.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer41.Owner = this;
                    r_viewer41.ShowDialog();
                    break;
                case 5:
                    ReportZbiorczeSzczegolyPLIT temp51 = Reports.GenerujReportZbiorczeSzczegolyPLIT(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp51.ReportParameters["IsDemo"].Value = isDemo;
                    temp51.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer51 = new WindowReportViewer(temp51);
                    r_viewer51.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer51.Owner = this;
                    r_viewer51.ShowDialog();
                    break;
                case 6:
                    ReportZbiorczeSzczegolyPLNL temp61 = Reports.GenerujReportZbiorczeSzczegolyPLNL(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp61.ReportParameters["IsDemo"].Value = isDemo;
                    temp61.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer61 = new WindowReportViewer(temp61);
                    r_viewer61.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer61.Owner = this;
                    r_viewer61.ShowDialog();
                    break;
                default:
                    ReportZbiorczeSzczegoly temp11 = Reports.GenerujReportZbiorczeSzczegoly(lista, start, stop, firma, cmbReportsDataType.SelectedIndex, cmbReportsPaymentType.SelectedIndex - 1, cmbReportsCashLevel.SelectedIndex, Baza, ci);
                    temp11.ReportParameters["IsDemo"].Value = isDemo;
                    temp11.ReportParameters["PodstUrlopowe"].Value = 0;
                    WindowReportViewer r_viewer11 = new WindowReportViewer(temp11);
                    r_viewer11.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    r_viewer11.Owner = this;
                    r_viewer11.ShowDialog();
                    break;
            }

            this.Focus();
        }

        /// <summary>
        /// Fills raportyZbiorcze from the rows of dgPlatnosci with type 1 and then builds the
        /// payment-slip report from that dataset.
        /// </summary>
        private void OnRaportOdcinkiWyplat(object sender, EventArgs e)
        {
            // The list returned here is not stored, and the call has no effect on the report built
            // below.
            KierowcyZListBoxa(lbxWorkersReports);

            DateTime start = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = (DateTime)dtpWyplatyDo.SelectedDate;
            
            // Both branches make the same call, so the data-type selection does not change how the
            // list is built.
            if (cmbReportsDataType.SelectedIndex == 0)
            {
                RaportListaPlacZOkna(1, false);
            }
            else
            {
                RaportListaPlacZOkna(1, false);
            }
            // Reads the dataset that the call above has just refilled. Calling this without a
            // preceding build would show the data of an earlier report.
            ReportOdcinkiDoWyplaty temp = Reports.GenerujReportOdcinkiDoWyplaty(raportyZbiorcze.raportyZbiorcze, firma, start, stop, cmbReportsDataType.SelectedIndex);

            temp.ReportParameters["IsDemo"].Value = isDemo;
            WindowReportViewer r_viewer = new WindowReportViewer(temp);
            r_viewer.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            r_viewer.Owner = this;
            r_viewer.ShowDialog();
            this.Focus();
        }

        private void OnSkladkiPlaconePrzezZUS(object sender, EventArgs e)
        {
            DateTime start = (DateTime)dtpWyplatyOd.SelectedDate;
            DateTime stop = (DateTime)dtpWyplatyDo.SelectedDate;
            
            // Builds with type 2 and the checkbox state. The report is shown only if the resulting
            // ListaPlac table has rows.
            RaportListaPlacZOkna(2, chbBruttoBezZasilkow.IsChecked.Value);

            if (raportyZbiorcze.raportyZbiorcze.Tables["ListaPlac"].Rows.Count > 0)
            {
                ReportSkladkiOplaconePrzezZUS temp = Reports.GenerujReportSkladkiOplaconePrzezZUS(raportyZbiorcze.raportyZbiorcze, firma, start, stop, cmbReportsDataType.SelectedIndex);

                temp.ReportParameters["IsDemo"].Value = isDemo;
                WindowReportViewer r_viewer = new WindowReportViewer(temp);
                r_viewer.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                r_viewer.Owner = this;
                r_viewer.ShowDialog();
                this.Focus();
            }
            else
            {
                // Shown when no row reaches ListaPlac, and no viewer is opened.
                System.Windows.MessageBox.Show("Żadne z wybranych wynagrodzeń nie zawiera składek opłacanych przez ZUS");
                return;
            }
        }
        #endregion

        #region Raporty ZUS

        /// <summary>
        /// Routes the command by the selected tab of tcRaporty. Index 1 runs the existing ZUS
        /// report, index 2 generates the new ZUS reports, and any other tab does nothing.
        /// </summary>
        private void OnZUSGenerujRaportClick(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (tcRaporty.SelectedIndex == 1)
                btnZUSGenerujRaport_Click(sender, e);
            if (tcRaporty.SelectedIndex == 2)
                GenerujNoweRaportyZUS();
        }

        #endregion







    }
}
