/*
 * Runs payroll calculations for one active driver, chosen from `listaKierowcow` and held in
 * `kierowcaAktywny`, which most methods read and must be set first (for example through
 * `SetKierowcaById`). Evidence rows from a `DSEwidencja` are written into the per-day records in
 * `listaDob`. Those day records feed the sick-leave split and the Sunday/holiday overlap.
 * `GenerujPodsumowanie` builds the period summary. `PrzygotujDaneDoPrzeliczen` packs that summary
 * with the driver, `podstawy`, the extra-benefit list and `pensjaMinimalna` into
 * `daneDoPrzeliczen`. Further helpers derive pay-period boundaries, rates per hour from a year's
 * gross pay, and scaled benefit amounts.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows;
using System.Data;

namespace Midas
{
    public partial class ModulPlacowy
    {
        public int okresRozliczeniowy; //nomen-omen
        /// <summary>
        /// Day records for the processed range. `NaniesNaListeDob` fills existing entries in place,
        /// and `ObliczChorobowe` scans them in list order.
        /// </summary>
        public List<Doba> listaDob = new List<Doba>();
        /// <summary>
        /// When `KtoryElementOkresu` returns -1 and this list is not empty, its first and last
        /// dates bound the range passed to the final summary.
        /// </summary>
        public List<Doba> listaDobPelna = new List<Doba>();
        public List<Kierowca> listaKierowcow = new List<Kierowca>();
        public Podstawy podstawy = new Podstawy(false);
        public Pasek pasek = new Pasek();
        public List<RibbonComboBoxItem> listaNazwisk = new List<RibbonComboBoxItem>();
        public List<RibbonComboBoxItem> listaNazwiskPracownicy = new List<RibbonComboBoxItem>();
        public Podsumowanie aktywne = new Podsumowanie();
        /// <summary>
        /// One entry per driver ID, each carrying its own payments list. Lookups scan linearly by
        /// ID and take the first match.
        /// </summary>
        public List<WskaznikiOgolne> listaWskaznikowOgolnych = new List<WskaznikiOgolne>();
        public Kierowca kierowcaAktywny = new Kierowca();
        public WskaznikiOgolne wskaznikiOgolneBiezace = new WskaznikiOgolne(true);
        public Platnosci pensjaSzczegoly = new Platnosci();
        /// <summary>
        /// `SetListaPlatnosci` assigns an entry's list object here, so refills made by
        /// `UpdateListaPlatnosciPoZmianieDataseta` on that entry show through this field as well.
        /// </summary>
        public List<Platnosci> listaPlatnosciKierowcyAktywnego = new List<Platnosci>();
        public List<Podsumowanie> listaPodsumowan = new List<Podsumowanie>();
        /// <summary>
        /// Rebuilt by `PrzygotujListePlatnosciDodatkowych`, handed to every new `DaneDoPrzeliczen`,
        /// and summed by `PoliczWszystkiePremie`.
        /// </summary>
        public List<DodatkoweSwiadczenie> listaDodatkowychPlatnosci = new List<DodatkoweSwiadczenie>();
        public DaneDoPrzeliczen daneDoPrzeliczen = new DaneDoPrzeliczen(new Podstawy(false));
        public bool testowe;
        public WskaznikiOgolne wskaznikiOgolne = new WskaznikiOgolne(true);
        /// <summary>
        /// Supplies the `Platnosci` table that `UpdateListaPlatnosciPoZmianieDataseta` reads.
        /// `NaniesNaListeDob` takes its own parameter of the same name, which hides this field.
        /// </summary>
        public DSEwidencja ewidencja = new DSEwidencja();
        public List<string> listaNazwisk2 = new List<string>();
        public SqlDataAdapter pracownicy;
        public Double pensjaMinimalna;
        public DateTime poczatek;
        public DateTime koniec;
        public Podatki podatki;
        public bool trybZbiorczy = false;

        /// <summary>
        /// Set by `GenerujPodsumowanie`: true only when the final summary is built from
        /// `listaDobPelna`, false in the whole and partial cases.
        /// </summary>
        public bool uzupelniamy = false;
        public Double skalaRyczaltu = 1;
        public ModulPlacowy() 
        {
            okresRozliczeniowy = 30;
            podatki = new Podatki(false);
        }

        /// <summary>
        /// Writes each row of the `Ewidencja` table into the `listaDob` entry whose day contains
        /// the row's `Data`. `lista` is the same list object as `listaDob`, so the returned list is
        /// the field itself. When two rows fall on the same day, the later row overwrites the
        /// earlier one. A row whose day has no entry yields index -1, and the write then throws
        /// `ArgumentOutOfRangeException`.
        /// </summary>
        public List<Doba> NaniesNaListeDob(DSEwidencja ewidencja)
        {
            List<Doba> lista = listaDob;
            int index = 0;
            foreach (DataRow dr in ewidencja.Tables["Ewidencja"].Rows)
            {
                // The day is looked up in the field `listaDob`, not in the parameter's data, so
                // `listaDob` must already hold one entry per day before this runs.
                index = GetIndexDoby(Pomocnicze.ImportedObjectToDateTime(dr["Data"].ToString()), listaDob);
                lista[index].data = Pomocnicze.ImportedObjectToDateTime(dr["Data"].ToString());
                lista[index].dyzur100 = Pomocnicze.Time2Minuty(dr["Dyzur100"].ToString());
                lista[index].dyzur50 = Pomocnicze.Time2Minuty(dr["Dyzur50"].ToString());
                lista[index].nadgodziny100 = Pomocnicze.Time2Minuty(dr["Nadgodziny100"].ToString());
                lista[index].nadgodziny50 = Pomocnicze.Time2Minuty(dr["Nadgodziny50"].ToString());
                lista[index].niedzielnoSwiateczne = Pomocnicze.Time2Minuty(dr["PracaNiS"].ToString());
                lista[index].nieobecnosc = Pomocnicze.Time2Minuty(dr["Nieobecnosc"].ToString());
                lista[index].nocne = Pomocnicze.Time2Minuty(dr["Nocne"].ToString());
                lista[index].norma = Pomocnicze.Time2Minuty(dr["Norma"].ToString());
                lista[index].przestoj = Pomocnicze.Time2Minuty(dr["Przestoj"].ToString());
                lista[index].rdyz100 = Pomocnicze.Time2Minuty(dr["RekompensataDyz100"].ToString());
                lista[index].rdyz50 = Pomocnicze.Time2Minuty(dr["RekompensataDyz50"].ToString());
                lista[index].realna = Pomocnicze.Time2Minuty(dr["Realny"].ToString());
                lista[index].rnad100 = Pomocnicze.Time2Minuty(dr["RekompensataNad100"].ToString());
                lista[index].rnad50 = Pomocnicze.Time2Minuty(dr["RekompensataNad50"].ToString());
                lista[index].start = Pomocnicze.ImportedObjectToDateTime(dr["Start"].ToString());
                lista[index].typDnia = dr["TypDnia"].ToString();
                // The match is on the exact text, including case and Polish diacritics. Any other
                // value, including an empty cell, becomes `brak`.
                switch (dr["TypNieobecnosci"].ToString())
                {
                    case "Chorobowe 100": lista[index].typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                    case "Chorobowe 80": lista[index].typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                    case "Chorobowe 70": lista[index].typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                    case "Urlop wypoczynkowy": lista[index].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                    case "Urlop okolicznościowy": lista[index].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                    case "Urlop bezpłatny": lista[index].typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                    case "Nieobecność usprawiedliwiona": lista[index].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                    case "Nieobecność nieusprawiedliwiona": lista[index].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                    default: lista[index].typNieobecnosci = TypNieobecnosci.brak; break;
                }
            }
            return lista;
        }

        public void PrzygotujListePlatnosciDodatkowych(List<DodatkoweSwiadczenie> lista)
        {
            // Clearing keeps the same list object, so other holders of `listaDodatkowychPlatnosci`
            // see the rebuilt contents, and calling this twice does not duplicate entries.
            listaDodatkowychPlatnosci.Clear();
            for (int i = 0; i < lista.Count; i++)
            {
                // The class's own copy carries the settings and codes that the lines below leave out.
                DodatkoweSwiadczenie d = lista[i].KopiujSwiadczenieDodatkowe();
                // These assignments run after the copy call, so for these fields the input's
                // values win over whatever the copy set.
                d.id = lista[i].id;
                d.idPlatnosci = lista[i].idPlatnosci;
                d.idPracownika = lista[i].idPracownika;
                d.opis = lista[i].opis;
                d.podatek = lista[i].podatek;
                d.uChorobowePr = lista[i].uChorobowePr;
                d.uEmerytalnePl = lista[i].uEmerytalnePl;
                d.uEmerytalnePr = lista[i].uEmerytalnePr;
                d.uRentowePl = lista[i].uRentowePl;
                d.uRentowePr = lista[i].uRentowePr;
                d.uWypadkowePl = lista[i].uWypadkowePl;
                d.uZdrowotnePr = lista[i].uZdrowotnePr;
                d.wysokosc = lista[i].wysokosc;
                d.wysokoscOrginalna = lista[i].wysokoscOrginalna;
                d.czyWliczaneDoNadgodzin = lista[i].czyWliczaneDoNadgodzin;
                d.czyPomniejszaneOChorobowe = lista[i].czyPomniejszaneOChorobowe;
                d.czyPomniejszaneONieobecnosci = lista[i].czyPomniejszaneONieobecnosci;
                d.czyPomniejszaneOUrlop = lista[i].czyPomniejszaneOUrlop;
                d.czyWliczaneDoUrlopu = lista[i].czyWliczaneDoUrlopu;
                d.wyliczaneZGodzin = lista[i].wyliczaneZGodzin;
                d.skladkiPokrywaZUS = lista[i].skladkiPokrywaZUS;
                d.zasilek = lista[i].zasilek;
                d.odNetto = lista[i].odNetto;
                listaDodatkowychPlatnosci.Add(d);
            }
        }

        /// <summary>
        /// Requires `kierowcaAktywny` to be set, because both the summary and the packed data take
        /// it. The previous `daneDoPrzeliczen` is replaced outright.
        /// </summary>
        public void PrzygotujDaneDoPrzeliczen(DateTime start, DateTime stop)
        {
            Podsumowanie podsumowanie = GenerujPodsumowanie(start, stop);
            daneDoPrzeliczen = new DaneDoPrzeliczen(podsumowanie, kierowcaAktywny, podstawy, listaDodatkowychPlatnosci, pensjaMinimalna);
        }

        /// <summary>
        /// Packs a summary the caller already has, without regenerating it from `start` and `stop`.
        /// </summary>
        public void PrzygotujDaneDoPrzeliczen(Podsumowanie podsumowanie)
        {
            int index = GetIndexWskaznikowOgolnych(kierowcaAktywny.ID);
            daneDoPrzeliczen = new DaneDoPrzeliczen(podsumowanie, kierowcaAktywny, podstawy, listaDodatkowychPlatnosci, pensjaMinimalna);
        }

        /// <summary>
        /// Caps each compensation value at the matching duty or overtime amount. The caps work on
        /// the given object in place, and that same object is returned. Example: `dyzur50` 120 with
        /// `rekompensataDyzur50` 180 leaves compensation at 120, while a compensation of 90 stays
        /// 90.
        /// </summary>
        public Podsumowanie Korekta(Podsumowanie podsumowanie) //korekta
        {
            if (podsumowanie.dyzur50 < podsumowanie.rekompensataDyzur50)
            {
                podsumowanie.rekompensataDyzur50 = podsumowanie.dyzur50;
            }
            if (podsumowanie.dyzur100 < podsumowanie.rekompensataDyzur100)
            {
                podsumowanie.rekompensataDyzur100 = podsumowanie.dyzur100;
            }
            if (podsumowanie.nadgodziny50 < podsumowanie.rekompensataNadgodziny50)
            {
                podsumowanie.rekompensataNadgodziny50 = podsumowanie.nadgodziny50;
            }
            if (podsumowanie.nadgodziny100 < podsumowanie.rekompensataNadgodziny100)
            {
                podsumowanie.rekompensataNadgodziny100 = podsumowanie.nadgodziny100;
            }
            return podsumowanie;
        }

        /// <summary>
        /// The loop does not stop at a match, so with duplicate IDs the last entry wins. With no
        /// match, the field keeps its previous list.
        /// </summary>
        public void SetListaPlatnosci()
        {
            for (int i = 0; i < listaWskaznikowOgolnych.Count; i++)
            {
                if (listaWskaznikowOgolnych[i].ID == kierowcaAktywny.ID)
                {
                    listaPlatnosciKierowcyAktywnego = listaWskaznikowOgolnych[i].lista;
                }
            }
        }

        public void UpdateListaPlatnosciPoZmianieDataseta() //odświeża dane drzewa "Płatności" w module "Wskaźniki" na podstawie odświeżonego datasetu pod agendą "Pracownicy"
        {
            // One flag per entry, all false, marking which drivers' lists have already been
            // cleared during this pass.
            List<bool> data = new List<bool>(new bool[listaWskaznikowOgolnych.Count]);
            int index;
            Platnosci p;
            foreach (DataRow dr in ewidencja.Tables["Platnosci"].Rows)
            {
                index = GetIndexWskaznikowOgolnych(int.Parse(dr["DriverID"].ToString()));
                // Each driver's list is cleared on that driver's first row only, so later rows
                // append. Drivers with no rows keep their old payments. A `DriverID` missing from
                // the list gives index -1, which throws here.
                if(data[index] == false)
                {
                    listaWskaznikowOgolnych[index].lista.Clear();
                    data[index] = true;
                }
                p = new Platnosci();
                p.data = Pomocnicze.ImportedObjectToDateTime(dr["Data"].ToString());
                // `Double.Parse` uses the current culture, so the decimal separator stored in the
                // table must match it.
                p.dodatekFunkcyjny = Double.Parse(dr["DodatekFunkcyjny"].ToString());
                p.dodatekStazowy = Double.Parse(dr["DodatekStazowy"].ToString());
                p.norma = int.Parse(dr["Norma"].ToString());
                p.placaZasadnicza = Double.Parse(dr["PensjaZasadnicza"].ToString());
                p.premia = Double.Parse(dr["Premia"].ToString());
                p.skladkiZUS = Double.Parse(dr["SkladkaZUS"].ToString());
                p.zaChorobowe = Double.Parse(dr["ZaChorobowe"].ToString());
                p.zaNadgodziny = Double.Parse(dr["ZaNadgodziny"].ToString());
                p.zaUrlopy = Double.Parse(dr["ZaUrlopy"].ToString());
                p.drobiazgi = Double.Parse(dr["Dodatki"].ToString());
                listaWskaznikowOgolnych[index].lista.Add(p);
            }
        }

        /// <summary>
        /// Scans the whole list, so the last driver with this ID wins. With no match, the active
        /// driver stays as it was.
        /// </summary>
        public void SetKierowcaById(int id)
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].ID == id)
                {
                    this.kierowcaAktywny = listaKierowcow[i];
                }
            }
        }

        /// <summary>
        /// Matches a half-open window of one day starting at each entry's `data`. Example: an entry
        /// stamped at midnight matches 14:30 that same day but not midnight of the next day. The
        /// first match is returned, and -1 means no entry covers the moment.
        /// </summary>
        public int GetIndexDoby(DateTime data, List<Doba> lista)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].data <= data && lista[i].data.AddDays(1) > data)
                {
                    return i;
                }
            }
            return -1;
        }


        /// <summary>
        /// Returns a position in `listaWskaznikowOgolnych`, not an ID, with -1 when the ID is
        /// absent. Callers index with the result directly.
        /// </summary>
        public int GetIndexWskaznikowOgolnych(int id)
        {
            for (int i = 0; i < listaWskaznikowOgolnych.Count; i++)
            {
                if (listaWskaznikowOgolnych[i].ID == id)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the driver's ID, not a list position. The match is on exact string equality, and
        /// the first match wins.
        /// </summary>
        public int GetIdKierowcyByPesel(string pesel)
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].pesel == pesel)
                {
                    return listaKierowcow[i].ID;
                }
            }
            return -1;
        }

        /// <summary>
        /// Like the PESEL lookup but on `numer`, with the same exact-match and first-match rules.
        /// </summary>
        public int GetIdKierowcyByNumer(string numer)
        {
            
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].numer == numer)
                {
                    return listaKierowcow[i].ID;
                }
            }
            return -1;
        }
        /// <summary>
        /// Position of the driver in `listaKierowcow`, or -1 when absent.
        /// </summary>
        public int GetIndexKierowcyByID(int id)
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].ID == id)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Returns a benefit whose amount is `ds.wysokosc` times the product of up to three
        /// factors, each applied only when its flag on `ds` is set. The result is rounded with
        /// `Zaokraglij`. The factors are not clamped, so an absence count larger than its divisor
        /// turns the factor negative.
        /// </summary>
        public DodatkoweSwiadczenie DostosujSwiadczenieDodatkowe(DodatkoweSwiadczenie ds, Podsumowanie p)
        {
            DodatkoweSwiadczenie d = Pomocnicze.KopiujSwiadczenieDodatkowe(ds);
            int i = 0;
            Double wsp = 1;
            Double wsp1 = 1;
            Double wsp2 = 1;
            if (ds.czyPomniejszaneOChorobowe)
            {
                // Sick factor is one minus the sick days over the days with data. Example: 6 sick
                // days of 30 with data gives 0.8, so 500 becomes 400 when the other two factors
                // stay 1.
                i = p.chorobowe100 + p.chorobowe100ZUS + p.chorobowe70 + p.chorobowe70ZUS + p.chorobowe80 + p.chorobowe80ZUS;
                if (p.ileDniZDanymi != 0)
                {
                    wsp = 1 - ((Double)i / (Double)p.ileDniZDanymi);
                }
                else
                {
                    wsp = 0;
                }
            }
            if (ds.czyPomniejszaneONieobecnosci)
            {
                i = p.nieobecnoscNieusprawiedliwiona + p.nieobecnoscUsprawiedliwiona;
                if (p.norma > 0)
                {
                    wsp2 = 1 - ((Double)i / (Double)p.norma);
                }
                else
                {
                    wsp2 = 0;
                }
                // The absence factor is further scaled by the share of days with data. Example: 20
                // of 30 days turns 0.9 into 0.6.
                wsp2 = wsp2 * (Double)p.ileDniZDanymi / (Double)p.ileDni;
            }
            if (ds.czyPomniejszaneOUrlop)
            {
                i = p.urlopBezplatny + p.urlopOkolicznosciowy + p.urlopWypoczynkowy;
                if (p.norma > 0)
                {
                    wsp1 = 1 - ((Double)i / (Double)p.norma);
                }
                else
                {
                    wsp1 = 0;
                }
            }
            // Any flag left unset contributes 1, so an unflagged benefit keeps its amount apart
            // from rounding.
            Double wsp5 = wsp * wsp1 * wsp2;
            d.wysokosc = ds.wysokosc * wsp5;
            d.wysokosc = Pomocnicze.Zaokraglij(d.wysokosc);
            return d;
        }

        /// <summary>
        /// For each day with Sunday/holiday work, adds real time minus norm minus both overtime
        /// kinds, floored at 0. Example: real 600, norm 480, `nadgodziny50` 60 gives 60 for that
        /// day. Under `systemPracy` 2 the loop result is dropped and the summary-based minimum is
        /// returned instead.
        /// </summary>
        public int PrzekrojNiSiSrednioOkr(List<Doba> lista, Podsumowanie p)
        {
            int suma = 0;
            int tmp = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].niedzielnoSwiateczne > 0)
                {
                    tmp = lista[i].realna - lista[i].norma - lista[i].nadgodziny100 - lista[i].nadgodziny50;
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }
                    suma += tmp;
                }
            }
            if (kierowcaAktywny.danePlacowe.systemPracy != 2)
            {
                return suma;
            }
            return PrzekrojNiSiSrednioOkrZadaniowy(p);
        }

        public int PrzekrojNiSiSrednioOkrZadaniowy(Podsumowanie p)
        {
            // The smaller of the summary's Sunday/holiday hours and its average-period hours.
            return Math.Min(p.godzinyNiS, p.godzinySrednioOkresowe);
        }

        /// <summary>
        /// Replaces `pasek` with an employer-side payslip built from the given bases and rates. It
        /// also starts a fresh `pensjaSzczegoly` dated at `stop` with -1 in place of a driver ID.
        /// `aktywne` is stamped with the same range.
        /// </summary>
        public void ZUSZaPracodawce(bool chorobowe, Firma firma, Double wypadkowe, DateTime start, DateTime stop, Double podstawaZUS, Double podstawaZdrowotne)
        {
            
            pasek = new Pasek();
            pasek.GenerujPasekDlaPracodawcy(chorobowe, podstawaZUS, podstawaZdrowotne, wypadkowe, podatki, firma.powyzej24Miesiecy);
            pensjaSzczegoly = new Platnosci();
            pensjaSzczegoly.start = start;
            pensjaSzczegoly.stop = stop;
            pensjaSzczegoly.data = stop;
            pensjaSzczegoly.idDriver = -1;
            aktywne.start = start;
            aktywne.stop = stop;
        }

        public Double ObliczEkwiwalentZaDzienUrlopu(Kierowca k, DateTime data)
        {
            List<int> listaMiesiecy = new List<int>();
            Double ekwiwalent = 0;
            int i = 0;

            //             pobranie sumy brutto za pracę w roku z tabeli pracownik:

            for (i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                // Only payments with `typUmowy` 0 from the same calendar year as `data` are
                // summed, and each one's month is recorded.
                if (k.danePlacowe.listaPlatnosci[i].data.Year == data.Year && k.danePlacowe.listaPlatnosci[i].typUmowy == 0)
                {
                    ekwiwalent += k.danePlacowe.listaPlatnosci[i].brutto;
                    listaMiesiecy.Add(k.danePlacowe.listaPlatnosci[i].data.Month);
                }
            }
            for (i = 0; i < k.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                // A micro payment counts only for a month not already recorded, so each month's
                // micro pay is taken at most once and never on top of a main payment.
                if (k.danePlacowe.listaPlatnosciMikro[i].data.Year == data.Year && !(listaMiesiecy.Contains(k.danePlacowe.listaPlatnosciMikro[i].data.Month)))
                {
                    ekwiwalent += k.danePlacowe.listaPlatnosciMikro[i].brutto;
                    listaMiesiecy.Add(k.danePlacowe.listaPlatnosciMikro[i].data.Month);
                }
            }
            // Counting starts in month 1, or in the hire month when the driver started in `data`'s
            // year.
            int ostatnioSkonczonyRok = 1;
            if (k.umowa.pierwszyDzienWPracy.Year == data.Year)
            {
                ostatnioSkonczonyRok = k.umowa.pierwszyDzienWPracy.Month;
            }
            //Obliczenie liczby dni roboczych wr roku:
            int iloscDniLacznie = Pomocnicze.DniRoboczeWRokuOdDo(Pomocnicze.ImportedObjectToDateTime(data.Year + "-" + ostatnioSkonczonyRok + "-01"), data, k);

            //LICZBA GODZIN PRZYPADAJACYCH UBIEGLEGO ROKU (MIESIĘCE PRZEPRACOWANE)
            Double floatGodzinyRoczne = (Double)iloscDniLacznie * (Double)k.danePlacowe.wymiar / 8; //Celem floata jest osiągniecie większej precyzji.

            // Gross pay divided by the derived hours. Example: 12000 over 60 working days with
            // `wymiar` 8 gives 60 hours and 200. Zero working days gives a double Infinity or NaN
            // rather than an exception.
            Double mnoznik = ekwiwalent / floatGodzinyRoczne;

            return mnoznik;
        }

        /// <summary>
        /// Same divisor as `ObliczEkwiwalentZaDzienUrlopu`, but the caller supplies the gross
        /// total, for example from `ObliczSumePlacOdDo`.
        /// </summary>
        public Double ObliczEkwiwalentZaDzien(Double suma, DateTime data, Kierowca k)
        {
            int ostatnioSkonczonyRok = 1;
            if (k.umowa.pierwszyDzienWPracy.Year == data.Year)
            {
                ostatnioSkonczonyRok = k.umowa.pierwszyDzienWPracy.Month;
            }
            //Obliczenie liczby dni roboczych w roku:
            int iloscDniLacznie = Pomocnicze.DniRoboczeWRokuOdDo(Pomocnicze.ImportedObjectToDateTime(data.Year + "-" + ostatnioSkonczonyRok + "-01"), data, k);

            //LICZBA GODZIN PRZYPADAJACYCH UBIEGLEGO ROKU (MIESIĘCE PRZEPRACOWANE)
            Double floatGodzinyRoczne = (Double)iloscDniLacznie * (Double)k.danePlacowe.wymiar / 8; //Celem floata jest osiągniecie większej precyzji.

            Double mnoznik = suma / floatGodzinyRoczne;

            return mnoznik;
        }

        /// <summary>
        /// Sums gross pay dated within `start` to `stop` inclusive. Main payments count only when
        /// `typUmowy` is 0. Micro payments fill months that have no main payment.
        /// </summary>
        public double ObliczSumePlacOdDo(Kierowca k, DateTime start, DateTime stop)
        {
            Double brutto = 0;
            List<int> listaMiesiecy = new List<int>();
            int i;
            for (i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].data >= start && k.danePlacowe.listaPlatnosci[i].data <= stop && k.danePlacowe.listaPlatnosci[i].typUmowy == 0)
                {
                    brutto += k.danePlacowe.listaPlatnosci[i].brutto;
                    listaMiesiecy.Add(k.danePlacowe.listaPlatnosci[i].data.Month);
                }
            }
            for (i = 0; i < k.danePlacowe.listaPlatnosciMikro.Count; i++)
            {
                // Months are matched by number alone, so over a range longer than a year a month
                // seen in one year also excludes micro pay from that month in another year.
                if (k.danePlacowe.listaPlatnosciMikro[i].data >= start && k.danePlacowe.listaPlatnosciMikro[i].data <= stop && !(listaMiesiecy.Contains(k.danePlacowe.listaPlatnosciMikro[i].data.Month)))
                {
                    brutto += k.danePlacowe.listaPlatnosciMikro[i].brutto;
                    listaMiesiecy.Add(k.danePlacowe.listaPlatnosciMikro[i].data.Month);
                }
            }
            return brutto;
        }

        public double PoliczWszystkiePremie()
        {
            double roc = 0;
            for(int i = 0; i < listaDodatkowychPlatnosci.Count; i++)
            {
                // The match is on a case-sensitive substring, so "Premia" and "premia" count
                // anywhere in the description, but other casings do not.
                if (listaDodatkowychPlatnosci[i].opis.Contains("premia") || listaDodatkowychPlatnosci[i].opis.Contains("Premia"))
                {
                    roc += listaDodatkowychPlatnosci[i].wysokosc;
                }
            }
            return roc;
        }


        /// <summary>
        /// Walks consecutive periods from the first of `teraz`'s year and returns the start of the
        /// first period whose end is not before `teraz`. Example: with one-month periods and
        /// `teraz` inside the third month, it visits the first days of months one, two and three
        /// and returns the third. `jakiOkres` 0 steps by settlement periods, any other value by pay
        /// periods.
        /// </summary>
        public DateTime ObliczPoczatekOkresuPrzed(DateTime teraz, Kierowca k, int jakiOkres)
        {
            DateTime start = Pomocnicze.ImportedObjectToDateTime("01-01-" + teraz.Year.ToString());
            // Starting one day early lets the loop's first step land exactly on the first of the
            // year.
            start = start.AddDays(-1);
            DateTime stop = start;
            while (start < teraz)
            {
                start = start.AddDays(1);
                stop = start;
                if (jakiOkres == 0)
                {
                    start = Pomocnicze.ObliczKoniecOkresu(start, k);
                }
                else
                {
                    start = ObliczKoniecOkresuWyplaty(start, k);
                }
            }
            return stop;
        }

        public Podsumowanie ObliczChorobowe(DateTime start, DateTime stop, Podsumowanie p)
        {
            int dni = 0;
            int prog = 0;

            // The birth date comes from the PESEL. A year before 1920 falls back to the standard
            // threshold.
            string pieniu = Pomocnicze.zPESELnaUR(kierowcaAktywny.pesel);
            DateTime data = Pomocnicze.ObjectToDateTime(pieniu);
            if (data.Year < 1920)
            {
                prog = Properties.Settings.Default.IleChorobowegoZFP;
            }
            else
            {
                //Liczenie wieku
                int lat;
                // On the birthday's own day of the year, the difference is 0 and the year is not
                // yet counted. Ages above 49 get the higher threshold.
                if (start.DayOfYear - data.DayOfYear > 0) //urodził się wcześniej w roku niż jest generowany początek okresu
                {
                    lat = start.Year - data.Year;
                }
                else //urodził się na przykład pod koniec roku, a początek okresu jest na początku roku
                {
                    lat = start.Year - data.Year -1;
                }
                if (lat > 49)
                {
                    prog = Properties.Settings.Default.IleChorobowegoZFPHigh;
                }
                else
                {
                    prog = Properties.Settings.Default.IleChorobowegoZFP;
                }
            }

            for (int i = 0; i < listaDob.Count; i++)
            {
                if (listaDob[i].data.Date <= stop && listaDob[i].data >= start)
                {
                    if (listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe100)
                    {
                        // Days already on record plus days counted in this loop decide the bucket.
                        // Example: threshold 33 with 31 on record puts the first two sick days in
                        // the plain fields and the rest in the ZUS fields. Hours add each day's
                        // norm.
                        if (kierowcaAktywny.danePlacowe.ileMaDniChorobowych + dni < prog)
                        {
                            p.chorobowe100++;
                            p.chorobowe100hrs += listaDob[i].norma;
                        }
                        else
                        {
                            p.chorobowe100ZUS++;
                            p.chorobowe100hrsZUS += listaDob[i].norma;
                        }
                        dni++;
                    }
                    if (listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe80)
                    {
                        if (kierowcaAktywny.danePlacowe.ileMaDniChorobowych + dni < prog)
                        {
                            p.chorobowe80++;
                            p.chorobowe80hrs += listaDob[i].norma;
                        }
                        else
                        {
                            p.chorobowe80ZUS++;
                            p.chorobowe80hrsZUS += listaDob[i].norma;
                        }
                        dni++;
                    }
                    if (listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe70)
                    {
                        if (kierowcaAktywny.danePlacowe.ileMaDniChorobowych + dni < prog)
                        {
                            p.chorobowe70++;
                            p.chorobowe70hrs += listaDob[i].norma;
                        }
                        else
                        {
                            p.chorobowe70ZUS++;
                            p.chorobowe70hrsZUS += listaDob[i].norma;
                        }
                        dni++;
                    }
                }
                else if (listaDob[i].data.Date > stop.Date)
                {
                    break;
                }
            }
            return p;
        }

        public DateTime ObliczKoniecOkresuWyplaty(DateTime start, Kierowca kierowca)
        {
            DateTime stop;
            // Unit 30 means months, and any other unit is treated as weeks. Example: weekly with
            // count 1 from a Monday ends the following Sunday.
            if (kierowca.danePlacowe.coIleWyplataJednostka == 30)
            {
                DateTime tmpDate = start.AddMonths(kierowca.danePlacowe.coIleWyplataIlosc);
                stop = tmpDate.AddDays(-1);
            }
            else
            {
                stop = start.AddDays(7 * kierowca.danePlacowe.coIleWyplataIlosc).AddDays(-1);
            }
            return stop;
        }

        public DateTime ObliczPoczatekOkresuWyplaty(DateTime stop, Kierowca kierowca)
        {
            DateTime start;
            if (kierowca.danePlacowe.coIleWyplataJednostka == 30)
            {
                DateTime tmpDate = stop.AddMonths(-kierowca.danePlacowe.coIleWyplataIlosc);
                start = tmpDate.AddDays(1);
                DateTime plusJeden = stop.AddDays(1);
                // When `stop` is the last day of its month, the start snaps to the 1st. Example:
                // `stop` on the 30th of a 30-day month with count 1 steps back to the 30th of a
                // 31-day month, plus one day gives the 31st, and the extra 31-31+1 = 1 day yields
                // the 1st of `stop`'s month.
                if (plusJeden.Month != stop.Month && start.Day != 1)
                {
                    start = start.AddDays(DateTime.DaysInMonth(start.Year, start.Month) - start.Day + 1);
                }
            }
            else
            {
                // Weekly case: back 7 times the count, then forward one day, mirroring
                // `ObliczKoniecOkresuWyplaty`.
                start = stop.AddDays(7 * -kierowca.danePlacowe.coIleWyplataIlosc).AddDays(1);
            }
            return start;
        }

        public Podsumowanie GenerujPodsumowanie(DateTime start, DateTime stop)
        {
            // `KtoryElementOkresu` picks the branch. 0 builds a whole summary, -1 builds the final
            // summary over `listaDobPelna`'s span, and any other value builds a partial one. Every
            // branch stamps the settlement period bounds computed here.
            int jakiCzas = KtoryElementOkresu(start, this.kierowcaAktywny);
            DateTime startOkresu = Pomocnicze.StartOkresuRozliczenowego(start, stop, this.kierowcaAktywny);
            DateTime stopOkresu = Pomocnicze.StopOkresuRozliczeniowego(start, stop, this.kierowcaAktywny);
            if (jakiCzas == 0)
            {
                uzupelniamy = false;
                Podsumowanie p = GenerujPodsumowanieCalosciowe(start, stop);
                p.startOkresu = startOkresu;
                p.stopOkresu = stopOkresu;
                return p;
            }
            else if (jakiCzas == -1)
            {
                if (listaDobPelna.Count > 0)
                {
                    uzupelniamy = true;
                    Podsumowanie p = GenerujPodsumowanieKoncowe(listaDobPelna[0].data, listaDobPelna[listaDobPelna.Count - 1].data, start, stop);
                    p.startOkresu = startOkresu;
                    p.stopOkresu = stopOkresu;
                    return p;
                }
                else
                {
                    // With no full-day list, the final case falls back to a whole summary and
                    // leaves `uzupelniamy` unchanged.
                    Podsumowanie p = GenerujPodsumowanieCalosciowe(start, stop);
                    p.startOkresu = startOkresu;
                    p.stopOkresu = stopOkresu;
                    return p;
                }
            }
            else
            {
                uzupelniamy = false;
                Podsumowanie p = GenerujPodsumowanieCzastkowe(start, stop);
                p.startOkresu = startOkresu;
                p.stopOkresu = stopOkresu;
                return p;
            }
        }
    }
}
