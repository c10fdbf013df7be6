/*
 * Turns a list of payout records into rows of the ListaPlac table of a DSRaportyZbiorcze data set,
 * one row per payout, joined with the matching person's personal data. Each payout's IDKierowcy
 * picks the person through GetIndexKierowcyByID: positive IDs are looked up in listaKierowcow, all
 * others in listaPracodawcow. The typ argument chooses between a full payroll row (typ 0 or 1) and
 * a row holding only ZUS-paid contributions and their bases (typ 2). The WyplacanieZasilkow
 * setting decides whether ZUS-paid amounts are shown in parentheses and counted in the payslip
 * totals.
 */
using System;
using System.Collections.Generic;

namespace Midas {
    public class RaportyZbiorcze {
        public DateTime start;
        public DateTime stop;
        public List<Kierowca> listaKierowcow;
        /// <summary>
        /// Not created by the constructor; it must be assigned before any payout with an IDKierowcy
        /// of zero or less is processed.
        /// </summary>
        public List<Kierowca> listaPracodawcow;
        public List<KierowcaWyplata> listaWyplat;
        /// <summary>
        /// Output data set; WypelnijDSListyPlac replaces it on every call, so rows from earlier
        /// calls are discarded.
        /// </summary>
        public DSRaportyZbiorcze raportyZbiorcze = new DSRaportyZbiorcze();

        public RaportyZbiorcze() {
            listaKierowcow = new List<Kierowca>();
            listaWyplat = new List<KierowcaWyplata>();
        }

        public void WypelnijDSListyPlac(int typ, bool bruttoBezZasilkow)//typ: 0 old, 1 new, 2 List Płac
        {
            raportyZbiorcze = new DSRaportyZbiorcze();

            for (int i = 0; i < listaWyplat.Count; i++)//iteruj po wszystkich kierowcach
            {
                System.Data.DataRow row;
                row = raportyZbiorcze.Tables["ListaPlac"].NewRow();
                // An ID with no matching person gives -1, and indexing the list with -1 throws
                // ArgumentOutOfRangeException.
                int idKierowcy = GetIndexKierowcyByID(listaWyplat[i].IDKierowcy);
                Kierowca k;
                if (listaWyplat[i].IDKierowcy > 0) {
                    k = listaKierowcow[idKierowcy];
                }
                else {
                    k = listaPracodawcow[idKierowcy];
                }
                // Lp follows the payout's position in listaWyplat, so for typ 2 any payout that
                // gets no row leaves a gap in the numbering.
                row["Lp"] = (i + 1).ToString();
                row["NIP"] = k.nip;
                // DriverID is the negated stored ID: a driver with ID 5 gets -5, while an employer
                // found for IDKierowcy -3 has ID 3 and so also gets -3.
                row["DriverID"] = -k.ID;
                row["Imie"] = k.imie;
                row["Nazwisko"] = k.nazwisko;
                row["Ulica"] = k.adres;
                row["Kod"] = k.kod;
                row["Miasto"] = k.miasto;
                row["PESEL"] = k.pesel;
                row["NrKonta"] = k.nrKonta;
                if (bruttoBezZasilkow == false) {
                    row["Brutto"] = listaWyplat[i].Brutto.ToString("0.00");
                    row["BruttoFull"] = (listaWyplat[i].Brutto + listaWyplat[i].odliczenia).ToString("0.00");
                }
                else {
                    // When zasilkiZUS is 0, bruttoBezZasilkow is recomputed as Brutto minus
                    // ChoroboweZUSKwota and written back into the payout, so later reads of that
                    // record see the new value; otherwise the stored value is used as it is.
                    if (listaWyplat[i].zasilkiZUS == 0) {
                        listaWyplat[i].bruttoBezZasilkow = listaWyplat[i].Brutto - listaWyplat[i].ChoroboweZUSKwota;
                    }
                    row["Brutto"] = listaWyplat[i].bruttoBezZasilkow.ToString("0.00");
                    row["BruttoFull"] = (listaWyplat[i].bruttoBezZasilkow + listaWyplat[i].odliczenia).ToString("0.00");
                }
                row["ZasilkiZUS"] = listaWyplat[i].zasilkiZUS;
                // Netto always has odliczeniaOdNetto removed, while NettoFull below does not.
                row["Netto"] = listaWyplat[i].Netto - listaWyplat[i].odliczeniaOdNetto;
                // With WyplacanieZasilkow set to 1, the ZUS-paid net and PIT amounts are shown in
                // parentheses. In that mode the payslip totals use full Brutto and add pitZUS and
                // the ZUS contributions to the deductions. Otherwise the totals use
                // bruttoBezZasilkow, and NettoFull is NettoBezZUS.
                if (Properties.Settings.Default.WyplacanieZasilkow==1)
                {
                    row["NettoFull"] = listaWyplat[i].Netto;
                    row["NettoZUS"] = $"({Pomocnicze.LDouble(listaWyplat[i].nettoZUS)})";
                    row["PasekNettoZUS"] = "(" + Pomocnicze.PLN(Pomocnicze.ObjectToDouble(Pomocnicze.LDouble(listaWyplat[i].nettoZUS))) + ")";
                    row["PasekSumaBrutto"] = listaWyplat[i].Brutto;
                    row["PasekSumaOdliczen"] = listaWyplat[i].ZdrowotneFull + listaWyplat[i].UEmerytalnePracownik + listaWyplat[i].UWypadkowePracownik + listaWyplat[i].URentowePracownik + listaWyplat[i].UChorobowePracownik + listaWyplat[i].Podatek + listaWyplat[i].pitZUS + listaWyplat[i].UEmerytalneZUS + listaWyplat[i].URentoweZUS + listaWyplat[i].UWypadkoweZUS;
                }
                else
                {
                    row["NettoFull"] = listaWyplat[i].NettoBezZUS;
                    row["NettoZUS"] = Pomocnicze.LDouble(listaWyplat[i].nettoZUS);
                    row["PasekNettoZUS"] = Pomocnicze.PLN(Pomocnicze.ObjectToDouble(Pomocnicze.LDouble(listaWyplat[i].nettoZUS)));
                    row["PasekSumaBrutto"] = listaWyplat[i].bruttoBezZasilkow;
                    row["PasekSumaOdliczen"] = listaWyplat[i].ZdrowotneFull + listaWyplat[i].UEmerytalnePracownik + listaWyplat[i].UWypadkowePracownik + listaWyplat[i].URentowePracownik + listaWyplat[i].UChorobowePracownik + listaWyplat[i].Podatek;
                }
                row["SwiadczeniaDodatkowe"] = listaWyplat[i].swiadczeniaDodatkowe;
                row["SwiadczeniaDodatkoweSuma"] = listaWyplat[i].swiadczeniaDodatkoweSuma;
                row["PodstawaZUS"] = listaWyplat[i].podstawaUS;
                if (typ != 2)
                {
                    row["SPracownika"] = listaWyplat[i].SkladkiPracownika.ToString("0.00");
                    row["Podatek"] = listaWyplat[i].Podatek.ToString("0.00");
                    row["SPracodawcy"] = listaWyplat[i].SkladkiPlatnika.ToString("0.00");
                    // Reads NettoFull back from the row, so it must be written above. The amount
                    // left after odliczeniaOdNetto is split by the person's naROR, Przekazem and
                    // Gotowka shares: NettoFull 3000, odliczeniaOdNetto 200 and naROR 0.75 give
                    // NaROR 2100.00.
                    double ValueToDivide = Pomocnicze.ObjectToDouble(row["NettoFull"]) - listaWyplat[i].odliczeniaOdNetto;
                    row["NaROR"] = (ValueToDivide*k.danePlacowe.naROR).ToString("0.00");
                    row["Przekazem"] = (ValueToDivide *k.danePlacowe.Przekazem).ToString("0.00");
                    row["Gotowka"] = (ValueToDivide * k.danePlacowe.Gotowka).ToString("0.00");
                    // For typ 0 with a non-zero ZUS part, each contribution column shows the
                    // employee amount, a slash and the ZUS amount; typ 1, or a zero ZUS part,
                    // shows only the employee amount.
                    if (typ != 0 || listaWyplat[i].UEmerytalneZUS == 0.00)
                    { row["UEmerytalnePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UEmerytalnePracownik); }
                    else
                    { row["UEmerytalnePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UEmerytalnePracownik) + "/" + Pomocnicze.ObjectToLDouble(listaWyplat[i].UEmerytalneZUS); }
                    row["UEmerytalnePlatnik"] = listaWyplat[i].UEmerytalnePlatnik;
                    if (typ != 0 || listaWyplat[i].URentoweZUS == 0.00)
                    { row["URentowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].URentowePracownik); }
                    else
                    { row["URentowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].URentowePracownik) + "/" + Pomocnicze.ObjectToLDouble(listaWyplat[i].URentoweZUS); }
                    row["URentowePlatnik"] = listaWyplat[i].URentowePlatnik;
                    if (typ != 0 || listaWyplat[i].UWypadkoweZUS == 0.00)
                    { row["UWypadkowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UWypadkowePracownik); }
                    else
                    { row["UWypadkowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UWypadkowePracownik) + "/" + Pomocnicze.ObjectToLDouble(listaWyplat[i].UWypadkoweZUS); }
                    row["UWypadkowePlatnik"] = listaWyplat[i].UWypadkowePlatnik;
                    if (typ != 0 || listaWyplat[i].UChoroboweZUS == 0.00)
                    { row["UChorobowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UChorobowePracownik); }
                    else
                    { row["UChorobowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UChorobowePracownik) + "/" + Pomocnicze.ObjectToLDouble(listaWyplat[i].UChoroboweZUS); }
                    row["UChorobowePlatnik"] = listaWyplat[i].UChorobowePlatnik;
                    row["PodstawaDoZdrowotnego"] = listaWyplat[i].PodstawaDoZdrowotnego;
                    if (typ != 0 || listaWyplat[i].UZdrowotneZUS == 0.00)
                    { row["UZdrowotneFull"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].ZdrowotneFull); }
                    else
                    { row["UZdrowotneFull"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].ZdrowotneFull) + "/" + Pomocnicze.ObjectToLDouble(listaWyplat[i].UZdrowotneZUS); }
                    row["UZdrowotneDoOdliczenia"] = listaWyplat[i].ZdrowotneDoOdliczenia;
                    row["UlgaPodatkowa"] = listaWyplat[i].UlgaPodatkowa;
                    row["KosztyUzyskania"] = listaWyplat[i].KosztyUzyskania;
                    row["ID"] = k.numer;
                    row["PodstawaUS"] = listaWyplat[i].podstawaUS;
                    row["DniChoroboweFP"] = listaWyplat[i].DniChoroboweFP;
                    row["DniChoroboweZUS"] = listaWyplat[i].DniChoroboweZUS;
                    row["DniNominalne"] = listaWyplat[i].DniNominalne;
                    row["ChoroboweFPKwota"] = listaWyplat[i].ChoroboweFPKwota;
                    row["ChoroboweZUSKwota"] = listaWyplat[i].ChoroboweZUSKwota;
                    row["DataStart"] = listaWyplat[i].start.ToShortDateString();
                    row["DataStop"] = listaWyplat[i].stop.ToShortDateString();
                    row["PodstawaPodatek"] = listaWyplat[i].podstawaPodatek;
                    // Basic pay is shown with ChoroboweFPKwota already taken off.
                    row["PlacaZasadnicza"] = listaWyplat[i].PlacaZasadnicza - listaWyplat[i].ChoroboweFPKwota;
                    row["DodatekFunkcyjny"] = listaWyplat[i].DodatekFunkcyjny;
                    row["DodatekStazowy"] = listaWyplat[i].DodatekStazowy;
                    row["InneDodatki"] = listaWyplat[i].InneDodatki;
                    row["UWypadkoweStawka"] = listaWyplat[i].UWypadkoweStawka;
                    row["Odliczenia"] = listaWyplat[i].odliczenia;
                    row["OdliczeniaOdNetto"] = listaWyplat[i].odliczeniaOdNetto;
                    row["OdliczeniaOdNettoOpis"] = listaWyplat[i].odliczeniaOdNettoOpis;
                    row["UFP"] = listaWyplat[i].FPPlatnik;
                    row["UFGSP"] = listaWyplat[i].FGSPPlatnik;
                    row["FEP"] = listaWyplat[i].FEPPlatnik;
                    if (Properties.Settings.Default.WyplacanieZasilkow == 1 )
                        { row["PitZUS"] = $"({Pomocnicze.LDouble(listaWyplat[i].pitZUS)})"; }
                    else
                        { row["PitZUS"] = Pomocnicze.LDouble(listaWyplat[i].pitZUS); }
                    row["NormaPasek"] = Pomocnicze.Minuty2Time(listaWyplat[i].norma);
                    row["NormaSkorygowanaPasek"] = Pomocnicze.Minuty2Time(listaWyplat[i].normaSkorygowana);
                    // Payslip basic pay also removes overtime and adds Wyrownanie: 4000 basic pay,
                    // 200 ChoroboweFPKwota, 300 Nadgodziny and 50 Wyrownanie give 3550.
                    row["PZasadniczaPasek"] = listaWyplat[i].PlacaZasadnicza - listaWyplat[i].ChoroboweFPKwota - listaWyplat[i].Nadgodziny + listaWyplat[i].Wyrownanie;
                    row["NadgodzinyPasek"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].Nadgodziny);
                    row["DyzuryPasek"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].Dyzury);
                    row["NiSPasek"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].NiS);
                    row["NocnePasek"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].Nocne);
                    // DodatkiPasek is whatever remains of gross pay after the payslip columns
                    // above and both sick pay amounts, so those columns must be filled first.
                    // Example: Brutto 5000, PZasadniczaPasek 4000, NadgodzinyPasek 300 and
                    // everything else 0 leave 700. In the bruttoBezZasilkow mode it starts from
                    // full Brutto, not from the Brutto column.
                    if (bruttoBezZasilkow == false)
                    { row["DodatkiPasek"] = Pomocnicze.ObjectToLDouble(Pomocnicze.ObjectToDouble(row["Brutto"]) - Pomocnicze.ObjectToDouble(row["PZasadniczaPasek"]) - Pomocnicze.ObjectToDouble(row["NadgodzinyPasek"]) - Pomocnicze.ObjectToDouble(row["DyzuryPasek"]) - Pomocnicze.ObjectToDouble(row["NiSPasek"]) - Pomocnicze.ObjectToDouble(row["NocnePasek"]) - listaWyplat[i].ChoroboweFPKwota - listaWyplat[i].ChoroboweZUSKwota); }
                    else
                    { row["DodatkiPasek"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].Brutto - Pomocnicze.ObjectToDouble(row["PZasadniczaPasek"]) - Pomocnicze.ObjectToDouble(row["NadgodzinyPasek"]) - Pomocnicze.ObjectToDouble(row["DyzuryPasek"]) - Pomocnicze.ObjectToDouble(row["NiSPasek"]) - Pomocnicze.ObjectToDouble(row["NocnePasek"]) - listaWyplat[i].ChoroboweFPKwota - listaWyplat[i].ChoroboweZUSKwota); }
                    // The same helper is called with mode 0 and mode 1 to fill the two absence
                    // columns.
                    string nieobecnosciPasek = Pomocnicze.ListaNieobecnosci(listaWyplat[i], 0);
                    row["NieobecnosciPasek"] = nieobecnosciPasek;
                    row["NieobecnoscIloscPasek"] = Pomocnicze.ListaNieobecnosci(listaWyplat[i], 1);
                    // Only the two branches add a row, so a typ 2 payout whose ZUS contributions
                    // sum to 0 gets none.
                    raportyZbiorcze.Tables["ListaPlac"].Rows.Add(row);
                }
                else if (typ == 2 && (listaWyplat[i].UChoroboweZUS + listaWyplat[i].UZdrowotneZUS + listaWyplat[i].UEmerytalneZUS + listaWyplat[i].URentoweZUS + listaWyplat[i].UWypadkoweZUS) != 0) //Lista płac i jest cos co trzeba zapłacić ZUSowi
                {
                    // In the typ 2 layout, the employee contribution columns carry the ZUS-paid
                    // contributions and the payer columns carry the contribution bases instead;
                    // SPracownika is the total of those contributions.
                    row["UZdrowotneFull"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UZdrowotneZUS);
                    row["UChorobowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UChoroboweZUS);
                    row["UWypadkowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UWypadkoweZUS);
                    row["UEmerytalnePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UEmerytalneZUS);
                    row["URentowePracownik"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].URentoweZUS);
                    row["UEmerytalnePlatnik"] = listaWyplat[i].podstawaEmerytalne;
                    row["UWypadkowePlatnik"] = listaWyplat[i].podstawaWypadkowe;
                    row["PodstawaDoZdrowotnego"] = listaWyplat[i].podstawaZdrowotne;
                    row["UChorobowePlatnik"] = listaWyplat[i].podstawaChorobowe;
                    row["URentowePlatnik"] = listaWyplat[i].podstawaRentowe;
                    row["DataStart"] = listaWyplat[i].start.ToShortDateString();
                    row["DataStop"] = listaWyplat[i].stop.ToShortDateString();
                    row["SPracownika"] = Pomocnicze.ObjectToLDouble(listaWyplat[i].UChoroboweZUS + listaWyplat[i].UZdrowotneZUS + listaWyplat[i].UEmerytalneZUS + listaWyplat[i].URentoweZUS + listaWyplat[i].UWypadkoweZUS);
                    raportyZbiorcze.Tables["ListaPlac"].Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Searches listaKierowcow for a positive id and otherwise searches listaPracodawcow for
        /// the negated id, so 0 looks for an employer with ID 0; returns -1 when nothing matches.
        /// </summary>
        public int GetIndexKierowcyByID(int id) {
            if (id > 0) {
                for (int i = 0; i < listaKierowcow.Count; i++) {
                    if (listaKierowcow[i].ID == id) {
                        return i;
                    }
                }
            }
            else {
                for (int i = 0; i < listaPracodawcow.Count; i++) {
                    if (listaPracodawcow[i].ID == -id) {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
