using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using Xunit;

namespace Midas.Tests
{
    /// <summary>
    /// Payroll: a driver, his contract, the rates and a month of days
    /// made in a fresh company database (Placowe), the pay worked out by the program's own
    /// classes as the payroll joins them (ModulPlacowy, DaneDoPrzeliczen, Platnosci, Pasek,
    /// Podatki, RozliczenieUE, Comms), and the amounts worked out by hand in each test's comment.
    /// Unless a test says otherwise the month is March 2021 (23 working days, 184 h), the rates
    /// are those of Placowe.Podatki, the minimum wage 2800 zł and the settings their defaults
    /// (costs 111,25 zł, relief 46,33 zł, night supplement 20 % of the minimum wage).
    /// </summary>
    public class PlaceTests : IDisposable
    {
        readonly BazaTestowa b = new BazaTestowa();

        public void Dispose()
        {
            b.Dispose();
        }

        /// <summary>
        /// The month used here: pay 4000 zł with a function allowance of 460 zł and a
        /// monthly bonus of 300 zł; on Tuesday 2 and Wednesday 3 March 10 hours worked with
        /// 2 hours of 50 % overtime each; on Thursday 4 March 2 night hours. By hand:
        ///   per hour: base 4000 / 184 = 21,74; function 460 / 184 = 2,50; 50 % supplement
        ///   21,74 / 2 = 10,87; night 20 % × 2800 / 184 = 3,04
        ///   base 188 h × 21,74 = 4087,12; function 188 h × 2,50 = 470,00 (norm and overtime hours)
        ///   supplement 4 × 10,87 = 43,48; night 2 × 3,04 = 6,08; bonus 300
        ///   gross 4087,12 + 470,00 + 43,48 + 6,08 + 300 = 4906,68
        ///   employee: pension 9,76 % = 478,89; disability 1,5 % = 73,60; sickness 2,45 % = 120,21
        ///   (672,70 together)
        ///   health base 4906,68 - 672,70 = 4233,98: health 9 % = 381,06, deductible 7,75 % = 328,13
        ///   tax base 4233,98 - 111,25 = 4122,73 → 4123 zł; 17 % = 700,91 - 46,33 = 654,58;
        ///   to the tax office 654,58 - 328,13 = 326,45 → 326 zł
        ///   net 4906,68 - 672,70 - 381,06 - 326 = 3526,92
        ///   employer: pension 478,89; disability 6,5 % = 318,93; accident 1,67 % = 81,94;
        ///   FP 2,45 % = 120,21; FGŚP 0,10 % = 4,91
        /// </summary>
        ModulPlacowy MiesiacZNadgodzinami(out Kierowca k)
        {
            k = Placowe.Kierowca(b.Baza, 4000, dp => dp.dFunkcyjny = 460);
            k = Placowe.ZeSwiadczeniem(b.Baza, k, "Premia", 300);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                d[1].realna = 600;
                d[1].nadgodziny50 = 120;
                d[2].realna = 600;
                d[2].nadgodziny50 = 120;
                d[3].nocne = 120;
            }));
            mp.ObliczPlace(mp.aktywne);
            return mp;
        }

        [Fact]
        public void Miesiac_PlacaLiczonaZapisanaZDniamiSkladkamiIPodsumowaniemIOdczytana()
        {
            Kierowca k;
            ModulPlacowy mp = MiesiacZNadgodzinami(out k);
            Pasek p = mp.pasek;
            Assert.Equal(4906.68, p.brutto, 2);
            Assert.Equal(478.89, p.emerytalnePr, 2);
            Assert.Equal(73.60, p.rentowePr, 2);
            Assert.Equal(120.21, p.chorobowePr, 2);
            Assert.Equal(381.06, p.zdrowotneZredukowane, 2);
            Assert.Equal(328.13, p.zdrowotneDoOdliczeniaZredukowane, 2);
            Assert.Equal(654.58, p.zaliczkaNaPodatek, 2);
            Assert.Equal(326, p.zaliczkaDoUS, 2);
            Assert.Equal(3526.92, p.netto, 2);
            Assert.Equal(318.93, p.rentowePl, 2);
            Assert.Equal(81.94, p.wypadkowePl, 2);
            Assert.Equal(120.21, p.FPPl, 2);
            Assert.Equal(4.91, p.FGSPPl, 2);
            // A man who turned 60 in May 2020 stays free of FP and FGŚP in 2021.
            Assert.True(Pomocnicze.ZwolnionyZFPFGSP(new Kierowca { imie = "Jan", pesel = "60052012345" }, new DateTime(2021, 3, 31)));
            // A PESEL birth day of 31 is read as it stands.
            Assert.True(Pomocnicze.ZwolnionyZFPFGSP(new Kierowca { imie = "Jan", pesel = "55013112345" }, new DateTime(2021, 3, 31)));

            // 30 minutes of French 25 % overtime, as the foreign-work window's confirm sets them
            mp.aktywne.dodatkiFrancja = new FrancjaNadgodziny(0, 30, 0, 0, 0, 0);
            // saved as OnExportPlatnoscClicked saves it, read back as the payroll loads the driver's
            // payments and as "Szczegóły" (DBaseImportPlatnoscDataDoEdycji) loads one for its window
            int id = Placowe.Zapisz(b.Baza, mp);

            // the payment with its components, summary and extra payments
            Platnosci w = Comms.WczytajPlatnosci(id, 1, b.Baza, BazaTestowa.Pl)[0];
            Assert.Equal(Placowe.Od, w.start);
            Assert.Equal(Placowe.Do, w.stop);
            Assert.Equal(4906.68, w.brutto, 2);
            Assert.Equal(3526.92, w.netto, 2);
            Assert.Equal(4087.12, w.placaZasadnicza, 2);
            Assert.Equal(470.00, w.dodatekFunkcyjny, 2);
            Assert.Equal(43.48, w.zaNadgodziny, 2);
            Assert.Equal(6.08, w.nocne, 2);
            Assert.Equal(184 * 60, w.podsumowanie.norma);
            Assert.Equal(240, w.podsumowanie.nadgodziny50);
            Assert.Equal(120, w.podsumowanie.nocne);
            Assert.Equal("Premia", w.listaDodatkowychSwiadczen[0].opis);
            Assert.Equal(300, w.listaDodatkowychSwiadczen[0].wysokosc, 2);
            Assert.Equal(184 * 60, Comms.WczytajPodsumowanie(id, b.Baza, BazaTestowa.Pl).norma);
            Assert.Equal(30, Comms.WczytajPodsumowanie(id, b.Baza, BazaTestowa.Pl).dodatkiFrancja.francja_n25);
            Assert.Equal(43.48, Comms.WczytajSzczegolyPensji(id, b.Baza).n50, 2);
            Assert.Equal(21.74, Comms.WczytajDaneDoPrzeliczen(id, b.Baza).wynagrodzenieZasadniczePerH, 2);
            Assert.Single(Comms.WczytajRyczalty(id, b.Baza, 1));
            // its days
            ListaDni dni = Comms.WczytajDni(DateTime.MinValue, DateTime.MaxValue, 1, id, b.Baza, false, BazaTestowa.Pl);
            Assert.Equal(31, dni.Count);
            Assert.Equal(600, dni[1].realna);
            Assert.Equal(120, dni[1].nadgodziny50);
            Assert.Equal(120, dni[3].nocne);
            // the days as time-sheet rows, one edited, laid back onto the module's day list
            DSEwidencja e = Pomocnicze.ListaDobNaEwidencje(dni.lista, k);
            e.Tables["Ewidencja"].Rows[1]["Nadgodziny50"] = "03:00";
            Assert.Equal(180, mp.NaniesNaListeDob(e)[1].nadgodziny50);
            // its contribution rates
            Podatki s = Comms.WczytajSkladkiZaksiegowane(id, false, b.Baza);
            Assert.Equal(9.76, s.EmerytalnePr, 2);
            Assert.Equal(6.5, s.RentowePl, 2);
            Assert.Equal(17, s.PodatekZalPr, 2);
            // its payslip
            Pasek z = Comms.WczytajPasek(0, id, b.Baza)[0];
            Assert.Equal(4906.68, z.brutto, 2);
            Assert.Equal(478.89, z.emerytalnePr, 2);
            Assert.Equal(326, z.zaliczkaDoUS, 2);
            Assert.Equal(381.06, z.zdrowotneZredukowane, 2);
            Assert.Equal(3526.92, z.netto, 2);
        }

        [Fact]
        public void Netto_ZBrutto()
        {
            // The pay calculator's net from a gross of 4000 zł (Pomocnicze.NettoFromBrutto), with
            // the settings' rates (employee 9,76 + 1,5 + 2,45 %, tax 18 %) and the relief:
            //   contributions 390,40 + 60,00 + 98,00 = 548,40; 4000 - 548,40 = 3451,60
            //   health 9 % = 310,64; deductible 7,75 % = 267,50
            //   tax base 3452 - 111,25 = 3340,75; 18 % = 601,34 - 46,33 = 555,01;
            //   to the tax office 555,01 - 267,50 = 287,51 → 288
            //   net 3451,60 - 310,64 - 288 = 2852,96
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            Assert.Equal(2852.96, Pomocnicze.NettoFromBrutto(4000, k), 2);
        }

        [Fact]
        public void PasekWyplaty_DaneRaportuZRozbiciemPlacy()
        {
            // The month of MiesiacZNadgodzinami; the payslip report (Reports.GenerujReportPasek) is
            // given the module's data set. Its Pasek row: base pay with the function allowance
            // 4087,12 + 470,00 = 4557,12, other pay 43,48 + 6,08 + 300 = 349,56 and the slip's
            // amounts; its Placenie row: hourly rate 21,74 + 2,50 = 24,24, 184 h in the norm
            // = 4460,16, 4 overtime hours at the hourly rate = 96,96 with the supplement 43,48,
            // 2 night hours at 3,04 = 6,08. The whole net goes to the account (no split saved).
            Kierowca k;
            ModulPlacowy mp = MiesiacZNadgodzinami(out k);
            Firma firma = Comms.WczytajFirmy(b.Baza)[0];
            ReportPasek raport = Reports.GenerujReportPasek(mp.ewidencja, k, mp.pensjaSzczegoly, firma);

            Assert.Same(mp.ewidencja, raport.DataSource);
            Assert.Equal("3526,92", raport.ReportParameters["NaROR"].Value);
            Assert.Equal("0,00", raport.ReportParameters["WKasie"].Value);
            Assert.Equal(BazaTestowa.NazwaFirmy, raport.ReportParameters["NazwaFirmy"].Value);
            DataRow pasek = mp.ewidencja.Tables["Pasek"].Rows[0];
            Assert.Equal(4557.12, Pomocnicze.ObjectToDouble(pasek["Ppodstawowa"]), 2);
            Assert.Equal(349.56, Pomocnicze.ObjectToDouble(pasek["InneDodatki"]), 2);
            Assert.Equal(4906.68, Pomocnicze.ObjectToDouble(pasek["Brutto"]), 2);
            Assert.Equal(478.89, Pomocnicze.ObjectToDouble(pasek["UEmerytalnePracownikKwota"]), 2);
            Assert.Equal(381.06, Pomocnicze.ObjectToDouble(pasek["UZdrowotnePracownikFullKwota"]), 2);
            Assert.Equal(326, Pomocnicze.ObjectToDouble(pasek["ZaliczkaDoUrzeduSkarbowegoKwota"]), 2);
            Assert.Equal(3526.92, Pomocnicze.ObjectToDouble(pasek["DoWyplaty"]), 2);
            DataRow placenie = mp.ewidencja.Tables["Placenie"].Rows[0];
            Assert.Equal(24.24, Pomocnicze.ObjectToDouble(placenie["PracaH"]), 2);
            Assert.Equal("184:00", placenie["PracaWNormie"].ToString());
            Assert.Equal(4460.16, Pomocnicze.ObjectToDouble(placenie["PracaWNormieSuma"]), 2);
            Assert.Equal("04:00", placenie["N50Wszystkie"].ToString());
            Assert.Equal(96.96, Pomocnicze.ObjectToDouble(placenie["N50JakoPraca"]), 2);
            Assert.Equal(43.48, Pomocnicze.ObjectToDouble(placenie["TotalN50"]), 2);
            Assert.Equal("02:00", placenie["PracaNocna"].ToString());
            Assert.Equal(3.04, Pomocnicze.ObjectToDouble(placenie["PracaNocnaH"]), 2);
            Assert.Equal(6.08, Pomocnicze.ObjectToDouble(placenie["TotalPrNocna"]), 2);
            Assert.Equal(4906.68, Pomocnicze.ObjectToDouble(placenie["Wyplata"]), 2);
        }

        [Fact]
        public void Wyplata_ZmienionaPrzeliczonaIUsunietaZeWszystkimiCzesciami()
        {
            // Pay 4000 zł with a monthly bonus of 300 zł, March worked to the norm: 184 h × 21,74
            // = 4000,16 is levelled to the contract's 4000,00, so the gross is 4300,00.
            Kierowca k = Placowe.ZeSwiadczeniem(b.Baza, Placowe.Kierowca(b.Baza, 4000), "Premia", 300);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));
            mp.ObliczPlace(mp.aktywne);
            int stara = Placowe.Zapisz(b.Baza, mp);
            Assert.Equal(4300, Comms.WczytajPlatnosci(stara, 1, b.Baza, BazaTestowa.Pl)[0].brutto, 2);

            // The saved days are changed (2 hours of 50 % overtime on Tuesday 2 and Wednesday 3
            // March) and the payment recomputed from them; saving over it removes the old one
            // first, as the payroll does once the overwrite is confirmed. By hand:
            //   4000,16 (not levelled with overtime) + 4 × 21,74 + 4 × 10,87 + 300 = 4430,60
            //   employee 432,43 + 66,46 + 108,55 = 607,44; health base 3823,16: health 344,08,
            //   deductible 296,29; tax base 3823,16 - 111,25 → 3712 zł, 17 % = 631,04 - 46,33
            //   = 584,71; to the tax office 584,71 - 296,29 → 288; net 4430,60 - 607,44 - 344,08
            //   - 288 = 3191,08
            List<Doba> dni = Comms.WczytajDni(Placowe.Od, Placowe.Do, 1, stara, b.Baza, false, BazaTestowa.Pl).lista;
            dni[1].realna = 600;
            dni[1].nadgodziny50 = 120;
            dni[2].realna = 600;
            dni[2].nadgodziny50 = 120;
            mp = Placowe.Modul(b.Baza, k, dni);
            mp.ObliczPlace(mp.aktywne);
            Comms.UsunWyplateFull(stara, mp, k.ID, b.Baza);
            int nowa = Placowe.Zapisz(b.Baza, mp);

            Platnosci w = Comms.WczytajPlatnosci(nowa, 1, b.Baza, BazaTestowa.Pl)[0];
            Assert.Equal(4430.60, w.brutto, 2);
            Assert.Equal(3191.08, w.netto, 2);
            Assert.Equal(288, Comms.WczytajPasek(0, nowa, b.Baza)[0].zaliczkaDoUS, 2);
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Placowe.Czesci(b.Baza, stara));

        }

        [Fact]
        public void Wyplata_UsunietaZZakladkiRaportyZeWszystkimiCzesciami()
        {
            // A month's payment saved by the payroll: the payment, its corrections, 31 days,
            // settings, contributions, the bonus, details, lump sums, payslip and summary. It is
            // deleted by the calls of OnConfirmPlatnoscChangesClicked (MainWindow.UsuwaniePlatnosci.cs)
            // with what it reads from the selected row (the payment's id, column 33 the driver,
            // column 34 the contract type, 0 for a contract of employment) and its modulPlacowy,
            // which holds the driver's payments: nothing of it stays in any table or in memory.
            Kierowca k = Placowe.ZeSwiadczeniem(b.Baza, Placowe.Kierowca(b.Baza, 4000), "Premia", 300);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));
            mp.ObliczPlace(mp.aktywne);
            int id = Placowe.Zapisz(b.Baza, mp);
            Assert.Equal(new[] { 1, 1, 31, 1, 1, 1, 1, 1, 1, 1 }, Placowe.Czesci(b.Baza, id));
            mp.kierowcaAktywny = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            mp.listaKierowcow[0] = mp.kierowcaAktywny;
            Assert.Single(mp.kierowcaAktywny.danePlacowe.listaPlatnosci);

            Comms.UsunWyplateFull(id, mp, k.ID, b.Baza);
            Comms.UsunSladyZUmow(id, k.ID, 0, b.Baza);

            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Placowe.Czesci(b.Baza, id));
            Assert.Empty(mp.kierowcaAktywny.danePlacowe.listaPlatnosci);
        }

        [Fact]
        public void Prognoza_PelnyMiesiacBezNadgodzinDajePensje()
        {
            // Pay 4500 zł; April 2021 worked to the norm (21 days, 168 h) and saved by the payroll.
            // The forecast for May 2021 (WindowPredyktor.btnOblicz_Click: Pomocnicze.Predyktor over
            // the last year, then ObliczPlace) takes April's work onto May's norm as the pay
            // counts it: 1 May is a holiday on the day off, so 19 days, 152 h; the pay for the
            // whole norm is the monthly pay, 4500,00.
            Kierowca k = Placowe.Kierowca(b.Baza, 4500);
            ModulPlacowy kwiecien = Placowe.Modul(b.Baza, k, Placowe.Miesiac(b.Baza, k, new DateTime(2021, 4, 1), d => { }));
            kwiecien.ObliczPlace(kwiecien.aktywne);
            Placowe.Zapisz(b.Baza, kwiecien);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Miesiac(b.Baza, k, new DateTime(2021, 5, 1), d => { }));

            mp.aktywne = Pomocnicze.Predyktor(mp.kierowcaAktywny, mp.poczatek, 0);
            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(152 * 60, mp.aktywne.pracaWNormie);
            Assert.Equal(0, mp.aktywne.Przestoj + mp.aktywne.rekompensataNadgodziny50 + mp.aktywne.rekompensataNadgodziny100);
            Assert.Equal(4500, Pomocnicze.ObjectToDouble(mp.ewidencja.Tables["Pasek"].Rows[0]["Brutto"]), 2);
        }

        [Fact]
        public void RozliczenieRyczaltow_ZaOkres()
        {
            // Lump sums of 200 zł for overtime and 50 zł for night work; in March 2 hours of 50 %
            // overtime on Tuesday 2 to Friday 5 and Monday 8 March (10 h) and 2 night hours on
            // Tuesday 9 March. The month's payment is saved and settled (Pomocnicze
            // .ZbiorczyRaportDoplat2 over the payments that fall in March):
            //   overtime by the hour 10 × (21,74 + 10,87) = 326,10, above the lump sum by 126,10,
            //   to be paid on top
            //   night work by the hour 2 × 3,04 = 6,08, below the lump sum by 43,92, paid above
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            Ryczalty r = new Ryczalty();
            r.czyNadgodziny = true;
            r.nadgodziny = 200;
            r.czyNocne = true;
            r.nocne = 50;
            Comms.ZapiszRyczalt(0, k.ID, r, 1, false, b.Baza);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                foreach (int i in new[] { 1, 2, 3, 4, 7 })
                {
                    d[i].realna = 600;
                    d[i].nadgodziny50 = 120;
                }
                d[8].nocne = 120;
            }));
            mp.ObliczPlace(mp.aktywne);
            Placowe.Zapisz(b.Baza, mp);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);

            List<RozliczenieRyczaltu> l = Pomocnicze.ZbiorczyRaportDoplat2(k, Placowe.Od, Placowe.Do, 1, 1, b.Baza, BazaTestowa.Pl);

            Assert.Single(l);
            Assert.Equal(Placowe.Od, l[0].start);
            Assert.Equal(Placowe.Do, l[0].stop);
            Assert.Equal(126.10, l[0].dNadgodziny, 2);
            Assert.Equal(0, l[0].nNadgodziny, 2);
            Assert.Equal(0, l[0].dNocne, 2);
            Assert.Equal(43.92, l[0].nNocne, 2);
            // A range inside the month, 8 to 19 March, takes the same payment.
            Assert.Equal(Placowe.Od, Pomocnicze.ZbiorczyRaportDoplat2(k, new DateTime(2021, 3, 8), new DateTime(2021, 3, 19), 1, 1, b.Baza, BazaTestowa.Pl)[0].start);
        }

        [Fact]
        public void Ekwiwalent_ZaDzienUrlopu()
        {
            // Hired on 1 January 2021; January's pay 3900 zł entered as a payment from before the
            // program (PlaceMikro), February 4200 zł and March 4000 zł paid by the payroll. The
            // equivalent for a day of leave at 31 March as btnEkwiwalent_Click opens the window and
            // its "Oblicz" works it out: the pay from 1 January to 31 March, 3900 + 4200 + 4000
            // = 12100 zł, 4033,33 zł a month, over the coefficient the window shows, the working
            // days of 2021 over 12 (252 / 12 = 21,00: Saturdays, Sundays and holidays off, and a
            // day less for each holiday on a Saturday, 1 May and 25 December), so 192,06 zł a day.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            PlatnosciMikro styczen = new PlatnosciMikro();
            styczen.idPracownika = k.ID;
            styczen.data = new DateTime(2021, 1, 31);
            styczen.brutto = 3900;
            styczen.wysokosc = 3900;
            Comms.ZapiszPlatnoscMikro(styczen, b.Baza, false);
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 2, 1), 4200);
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 3, 1), 4000);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            ModulPlacowy mp = new ModulPlacowy();
            mp.listaKierowcow.Add(k);
            mp.kierowcaAktywny = k;

            double suma = mp.ObliczSumePlacOdDo(k, new DateTime(2021, 1, 1), Placowe.Do);
            Assert.Equal(12100, suma, 2);
            double wskaznik = mp.ObliczWskaznikDoEkwiwalentu(Placowe.Do, k);
            Assert.Equal(21, wskaznik, 2);
            Assert.Equal(192.06, mp.ObliczEkwiwalentZaDzien(suma, Placowe.Do, k, wskaznik), 2);
        }

        /// <summary>
        /// A contract of mandate for March 2021 with driver k, saved and read back as the contract
        /// window and the settling code do (Comms.ZapiszUmoweZlecenie, WczytajUmoweZlecenie).
        /// </summary>
        UmowaZlecenie Zlecenie(Kierowca k, double kwota, double zaGodzine, bool stala, bool emerytalneIRentowe, bool chorobowe)
        {
            UmowaZlecenie uz = new UmowaZlecenie();
            uz.IDPracownika = k.ID;
            uz.imie = k.imie;
            uz.nazwisko = k.nazwisko;
            uz.usluga = "przewóz towarów";
            uz.dataZawarcia = uz.dataUtworzenia = Placowe.Od;
            uz.dataRealizacji = Placowe.Do;
            uz.wynagrodzenie = kwota;
            uz.wynagrodzenieH = zaGodzine;
            uz.stala = stala;
            uz.zatrudniony = !emerytalneIRentowe;
            uz.uEmerytalne = uz.uRentowe = uz.uWypadkowe = emerytalneIRentowe;
            uz.uChorobowe = chorobowe;
            uz.uZdrowotne = true;
            int id = Comms.ZapiszUmoweZlecenie(0, uz, b.Baza, false, true, false);
            return Comms.WczytajUmoweZlecenie(id, b.Baza, 0)[0];
        }

        /// <summary>
        /// The module for settling contract uz as MainWindow.RozliczUmoweZlecenie prepares it: the
        /// contract's pay in the driver's data, costs of 20 %, the rates reduced to the
        /// contributions the contract is subject to (Pomocnicze.PodatkiPodUZ), no extra payments;
        /// zmien may change March's days first.
        /// </summary>
        ModulPlacowy ModulDoZlecenia(Kierowca k, UmowaZlecenie uz, Action<ListaDni> zmien = null)
        {
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, zmien ?? (d => { })));
            k.danePlacowe.pZasadnicza = uz.wynagrodzenie;
            k.danePlacowe.kosztaUzyskania = 2;
            mp.podatki = Pomocnicze.PodatkiPodUZ(mp.podatki, uz);
            mp.listaDodatkowychPlatnosci.Clear();
            return mp;
        }

        [Fact]
        public void UmowaZlecenie_JednorazowaSkladkiIPodatekWedlugUmowy()
        {
            // 3000 zł for March, subject to pension, disability, accident and health insurance,
            // not to sickness insurance (ObliczPlaceUZ):
            //   employee: pension 292,80, disability 45,00, no sickness (337,80 together)
            //   employer: pension 292,80, disability 195,00, accident 50,10, FP 73,50, FGŚP 3,00
            //   health base 2662,20: health 239,60, deductible 206,32
            //   costs 20 % of 2662,20 = 532,44; tax base 2129,76 → 2130 zł; 17 % = 362,10, no
            //   relief; to the tax office 362,10 - 206,32 → 156
            //   net 3000 - 337,80 - 239,60 - 156 = 2266,60
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            UmowaZlecenie uz = Zlecenie(k, 3000, 0, false, true, false);
            ModulPlacowy mp = ModulDoZlecenia(k, uz);

            Assert.Equal(3000, mp.ObliczPlaceUZ(uz, k, DateTime.MinValue, DateTime.MinValue, new List<DodatkoweSwiadczenie>(), 0), 2);

            Pasek p = mp.pasek;
            Assert.Equal(1, mp.pensjaSzczegoly.typUmowy);
            Assert.Equal(292.80, p.emerytalnePr, 2);
            Assert.Equal(45.00, p.rentowePr, 2);
            Assert.Equal(0, p.chorobowePr, 2);
            Assert.Equal(292.80, p.emerytalnePl, 2);
            Assert.Equal(195.00, p.rentowePl, 2);
            Assert.Equal(50.10, p.wypadkowePl, 2);
            Assert.Equal(73.50, p.FPPl, 2);
            Assert.Equal(239.60, p.zdrowotneZredukowane, 2);
            Assert.Equal(532.44, p.kosztyUzyskania, 2);
            Assert.Equal(362.10, p.zaliczkaNaPodatek, 2);
            Assert.Equal(156, p.zaliczkaDoUS, 2);
            Assert.Equal(2266.60, p.netto, 2);
        }

        [Fact]
        public void UmowaZlecenieStala_ZatrudnionyGdzieIndziejTylkoZdrowotna()
        {
            // A standing contract of 1500 zł a month with someone employed elsewhere: health
            // insurance only (ObliczPlaceUZStala):
            //   health 9 % of 1500 = 135,00; deductible 7,75 % = 116,25
            //   costs 20 % = 300; tax base 1200; 17 % = 204,00; to the tax office 204,00 - 116,25
            //   → 88; net 1500 - 135,00 - 88 = 1277,00
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            UmowaZlecenie uz = Zlecenie(k, 1500, 0, true, false, false);
            ModulPlacowy mp = ModulDoZlecenia(k, uz);

            mp.ObliczPlaceUZStala(uz, k, Placowe.Od, Placowe.Do);

            Pasek p = mp.pasek;
            Assert.Equal(1500, mp.pensjaSzczegoly.brutto, 2);
            Assert.Equal(0, p.emerytalnePr + p.rentowePr + p.chorobowePr + p.emerytalnePl + p.rentowePl + p.wypadkowePl + p.FPPl, 2);
            Assert.Equal(135.00, p.zdrowotneZredukowane, 2);
            Assert.Equal(204.00, p.zaliczkaNaPodatek, 2);
            Assert.Equal(88, p.zaliczkaDoUS, 2);
            Assert.Equal(1277.00, mp.pensjaSzczegoly.netto, 2);
        }

        [Fact]
        public void UmowaZlecenieGodzinowa_WedlugEwidencjiZChorobowym()
        {
            // 20 zł an hour with every contribution, sickness included, settled by the records
            // (ObliczPlaceUZ with the contract's rates from DaneDoPrzeliczenUZ): March worked to
            // the norm, 184 h × 20 = 3680,00:
            //   employee: pension 359,17, disability 55,20, sickness 90,16 (504,53 together)
            //   employer: pension 359,17, disability 239,20, accident 61,46, FP 90,16
            //   health base 3175,47: health 285,79, deductible 246,10
            //   costs 20 % = 635,09; tax base 2540,38 → 2540 zł; 17 % = 431,80; to the tax
            //   office 431,80 - 246,10 → 186; net 3680 - 504,53 - 285,79 - 186 = 2703,68
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            UmowaZlecenie uz = Zlecenie(k, 0, 20, false, true, true);
            ModulPlacowy mp = ModulDoZlecenia(k, uz);
            DaneDoPrzeliczen ddp = mp.DaneDoPrzeliczenUZ(uz, k, mp.aktywne, mp.pensjaMinimalna);

            Assert.Equal(3680, mp.ObliczPlaceUZ(k, mp.aktywne, ddp, new List<DodatkoweSwiadczenie>(), uz), 2);

            Pasek p = mp.pasek;
            Assert.Equal(359.17, p.emerytalnePr, 2);
            Assert.Equal(55.20, p.rentowePr, 2);
            Assert.Equal(90.16, p.chorobowePr, 2);
            Assert.Equal(359.17, p.emerytalnePl, 2);
            Assert.Equal(239.20, p.rentowePl, 2);
            Assert.Equal(61.46, p.wypadkowePl, 2);
            Assert.Equal(90.16, p.FPPl, 2);
            Assert.Equal(285.79, p.zdrowotneZredukowane, 2);
            Assert.Equal(431.80, p.zaliczkaNaPodatek, 2);
            Assert.Equal(186, p.zaliczkaDoUS, 2);
            Assert.Equal(2703.68, p.netto, 2);
        }

        [Fact]
        public void UmowaZlecenieGodzinowa_ChoroboweTylkoZUbezpieczeniemChorobowym()
        {
            // 20 zł an hour with pension, disability, accident and health insurance, settled by
            // the records of March with Tuesday 2 and Wednesday 3 March on sick leave: 21 days
            // worked, 168 h × 20 = 3360,00. Without sickness insurance no sick pay is due, so the
            // gross is 3360,00. With it ZUS pays the 2 days at 80 % of the month's pay at the rate
            // (184 h × 20 = 3680,00) less the employee's contributions of 13,71 %: 3175,47 / 30
            // = 105,85 a day, 2 × 84,68 = 169,36 of "Chorobowe", gross 3529,36.
            foreach (bool chorobowe in new[] { false, true })
            {
                Kierowca k = Placowe.Kierowca(b.Baza, 4000);
                UmowaZlecenie uz = Zlecenie(k, 0, 20, false, true, chorobowe);
                ModulPlacowy mp = ModulDoZlecenia(k, uz, d =>
                {
                    d[1].NaniesNieobecnosc(TypNieobecnosci.chorobowe80);
                    d[2].NaniesNieobecnosc(TypNieobecnosci.chorobowe80);
                });
                DaneDoPrzeliczen ddp = mp.DaneDoPrzeliczenUZ(uz, k, mp.aktywne, mp.pensjaMinimalna);

                double brutto = mp.ObliczPlaceUZ(k, mp.aktywne, ddp, new List<DodatkoweSwiadczenie>(), uz);

                DodatkoweSwiadczenie zasilek = mp.pasek.swiadczeniaDodatkoweZmodyfikowane.Find(s => s.opis == "Chorobowe");
                Assert.Equal(chorobowe ? 3529.36 : 3360, brutto, 2);
                Assert.Equal(chorobowe ? 169.36 : 0, zasilek == null ? 0 : zasilek.wysokosc, 2);
            }
        }

        [Fact]
        public void UmowaODzielo_Rozliczona()
        {
            // A contract for specific work of 2000 zł with 50 % costs (a work with copyright),
            // settled as its window's button does (ModulPlacowy.RozliczUmoweODzielo): no
            // contributions; costs 1000; tax base 1000; 17 % = 170; net 2000 - 170 = 1830. The
            // driver's own pay stays 4000 zł. It is saved with two terms, as its window saves it
            // when the terms were changed: the id returned must be the contract's, not a term's.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            UmowaODzielo u = new UmowaODzielo(k, Comms.WczytajFirmy(b.Baza)[0]);
            u.dzielo = "projekt trasy";
            u.kosztyUzyskania = (int)Umowa.iKoszty.a50;
            u.wynagrodzenie = 2000;
            u.dataZawarcia = Placowe.Od;
            u.dataRealizacji = Placowe.Do;
            foreach (string naglowek in new[] { "Termin", "Odbiór" })
            {
                WarunkiUmowy w = new WarunkiUmowy();
                w.opis = naglowek;
                w.tresc = naglowek + " dzieła";
                w.typUmowy = 2;
                u.warunkiDodatkowe.Add(w);
            }
            int id = Comms.ZapiszUmoweODzielo(0, u, b.Baza, true, true, true);
            UmowaODzielo umowa = Comms.WczytajUmowyODzielo(id, b.Baza, 0)[0];
            Assert.Equal(2, umowa.warunkiDodatkowe.Count);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));

            mp.RozliczUmoweODzielo(umowa, k, Placowe.Do, new List<DodatkoweSwiadczenie>());

            Pasek p = mp.pasek;
            Assert.Equal(2, mp.pensjaSzczegoly.typUmowy);
            Assert.Equal(2000, mp.pensjaSzczegoly.brutto, 2);
            Assert.Equal(0, p.emerytalnePr + p.rentowePr + p.chorobowePr + p.zdrowotneZredukowane + p.emerytalnePl, 2);
            Assert.Equal(1000, p.kosztyUzyskania, 2);
            Assert.Equal(170, p.zaliczkaDoUS, 2);
            Assert.Equal(1830, mp.pensjaSzczegoly.netto, 2);
            Assert.Equal(4000, k.danePlacowe.pZasadnicza, 2);
        }

        [Fact]
        public void UmowaODzielo_DoDwustuZlotychPodatekRyczaltowy()
        {
            // Up to 200 zł a contract is taxed at the flat rate of the setting
            // ZalDoPodatkuPracownik (18 %) on the whole sum, without costs: 150 × 18 % = 27, net 123.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            UmowaODzielo u = new UmowaODzielo(k, Comms.WczytajFirmy(b.Baza)[0]);
            u.wynagrodzenie = 150;
            u.dataZawarcia = Placowe.Od;
            u.dataRealizacji = Placowe.Do;
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));

            mp.RozliczUmoweODzielo(u, k, Placowe.Do, new List<DodatkoweSwiadczenie>());

            Assert.Equal(27, mp.pasek.zaliczkaDoUS, 2);
            Assert.Equal(123, mp.pensjaSzczegoly.netto, 2);
        }

        [Fact]
        public void SkladkiPracodawcy_ZaMiesiac()
        {
            // The employer's own contributions for March 2021 (ModulPlacowy.ZUSZaPracodawce) on
            // his bases as the employers' window saves them: social base 3155,40 zł with sickness
            // insurance, health base 4242,38 zł, accident 1,67 %. Each contribution takes both
            // shares of its rate:
            //   pension 19,52 % = 615,93; disability 8 % = 252,43; sickness 2,45 % = 77,31;
            //   accident 1,67 % = 52,70; FP 2,45 % = 77,31; health 9 % = 381,81
            SqlCeCommand c = new SqlCeCommand("insert into PodstawyPracodawcy(IDPracodawcy, PodstawaZUS, PodstawaNFZ, Wypadkowe, Chorobowe) values (@id, @zus, @nfz, @wyp, @ch);", b.Baza);
            c.Parameters.AddWithValue("@id", 1);
            c.Parameters.AddWithValue("@zus", Pomocnicze.ObjectToLDouble(3155.40));
            c.Parameters.AddWithValue("@nfz", Pomocnicze.ObjectToLDouble(4242.38));
            c.Parameters.AddWithValue("@wyp", Pomocnicze.ObjectToLDouble(1.67));
            c.Parameters.AddWithValue("@ch", 1);
            c.ExecuteNonQuery();
            PodstawyPracodawcy podstawy = Comms.WczytajPodstawyPracodawcy(1, false, true, b.Baza);
            Firma firma = Comms.WczytajFirmy(b.Baza)[0];
            firma.powyzej24Miesiecy = true;
            ModulPlacowy mp = new ModulPlacowy();
            mp.podatki = Placowe.Podatki();

            mp.ZUSZaPracodawce(podstawy.chorobowe, firma, podstawy.wypadkowe, Placowe.Od, Placowe.Do, podstawy.podstawaZUS, podstawy.podstawaNFZ);

            Pasek p = mp.pasek;
            Assert.Equal(615.93, p.emerytalnePl, 2);
            Assert.Equal(252.43, p.rentowePl, 2);
            Assert.Equal(77.31, p.chorobowePl, 2);
            Assert.Equal(52.70, p.wypadkowePl, 2);
            Assert.Equal(77.31, p.FPPl, 2);
            Assert.Equal(381.81, p.zdrowotnePr, 2);
            Assert.Equal(Placowe.Do, mp.pensjaSzczegoly.data);
        }

        [Fact]
        public void Chorobowe_PiecDniWMiesiacuIWyrownanieZaCzasPrzepracowany()
        {
            // Pay 4000 zł; sick Monday 15 to Friday 19 March at 80 %, days saved and read back; no
            // earlier payments, so the sick base is the contract's pay less the employee's
            // contributions of the settings (13,71 %): 4000 × 86,29 % = 3451,60, a day 3451,60 / 30
            // = 115,05:
            //   sick pay 5 × 115,05 × 80 % = 460,20 (days 1 to 33 of the year: the employer pays)
            //   work 18 days × 8 h × 21,74 = 3130,56, made up to the month's pay less 1/30 for each
            //   sick day: 40 h × 21,74 - 4000 / 30 × 5 = 869,60 - 666,67 = 202,93
            //   gross 3130,56 + 202,93 + 460,20 = 3793,69
            //   contributions on 3333,49 (not on sick pay): 325,35 + 50,00 + 81,67 = 457,02
            //   health base 3336,67: health 300,30, deductible 258,59
            //   tax base 3336,67 - 111,25 → 3225 zł; 17 % = 548,25 - 46,33 = 501,92; to the tax
            //   office 501,92 - 258,59 → 243; net 3793,69 - 457,02 - 300,30 - 243 = 2793,37
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            List<Doba> dni = Placowe.Marzec(b.Baza, k, d =>
            {
                for (int i = 14; i < 19; i++)
                {
                    d[i].NaniesNieobecnosc(TypNieobecnosci.chorobowe80);
                }
            });
            Assert.Equal(TypNieobecnosci.chorobowe80, dni[14].typNieobecnosci);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, dni);

            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(5, mp.aktywne.chorobowe80);
            Assert.Equal(460.20, mp.ObliczChorobowe(mp.aktywne, mp.daneDoPrzeliczen), 2);
            Assert.Equal(460.20, mp.pensjaSzczegoly.zaChorobowe, 2);
            Assert.Equal(202.93, mp.pasek.swiadczeniaDodatkoweZmodyfikowane.Find(s => s.opis == "Wyrównanie za czas przepracowany").wysokosc, 2);
            Pasek p = mp.pasek;
            Assert.Equal(3793.69, p.brutto, 2);
            Assert.Equal(325.35, p.emerytalnePr, 2);
            Assert.Equal(81.67, p.chorobowePr, 2);
            Assert.Equal(300.30, p.zdrowotneZredukowane, 2);
            Assert.Equal(243, p.zaliczkaDoUS, 2);
            Assert.Equal(2793.37, p.netto, 2);
        }

        [Fact]
        public void Chorobowe_Po33DniachWRokuPlaciZUS()
        {
            // 30 sick days used this year already; 5 more at 80 %: days 31 to 33 are the
            // employer's, 3 × 115,05 × 80 % = 276,12, days 34 and 35 ZUS's, 2 × 92,04 = 184,08.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000, dp => dp.ileMaDniChorobowych = 30);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                for (int i = 14; i < 19; i++)
                {
                    d[i].NaniesNieobecnosc(TypNieobecnosci.chorobowe80);
                }
            }));

            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(3, mp.aktywne.chorobowe80);
            Assert.Equal(2, mp.aktywne.chorobowe80ZUS);
            Assert.Equal(276.12, mp.pensjaSzczegoly.zaChorobowe, 2);
            Assert.Equal(184.08, mp.pensjaSzczegoly.zaChoroboweZUS, 2);

            // The days used are counted from the days booked this year, 1 January included:
            // sick 1 to 5 January, booked with January's payment, are 5 days before March.
            Kierowca k2 = Placowe.Kierowca(b.Baza, 4000);
            ModulPlacowy styczen = Placowe.Modul(b.Baza, k2, Placowe.Miesiac(b.Baza, k2, new DateTime(2021, 1, 1), d =>
            {
                for (int i = 0; i < 5; i++)
                {
                    d[i].NaniesNieobecnosc(TypNieobecnosci.chorobowe80);
                }
            }));
            styczen.ObliczPlace(styczen.aktywne);
            Placowe.Zapisz(b.Baza, styczen);
            styczen.poczatek = Placowe.Od;
            Pomocnicze.PrzeliczChoroboweKierowcy(k2.ID, 2021, styczen, b.Baza, BazaTestowa.Pl);
            Assert.Equal(5, k2.danePlacowe.ileMaDniChorobowych);
        }

        [Fact]
        public void Stawki_BezWymiaruGodzinJakOsiemGodzin()
        {
            // Pay 4000 zł for a driver whose daily hours are 0 in memory (as the main window's
            // driver check leaves them with the default setting), which the rates read as 8 hours:
            // March's 184 h give 4000 / 184 = 21,74 an hour and a night supplement of
            // 20 % × 2800 / 184 = 3,04 an hour.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));
            k.danePlacowe.wymiar = 0;

            mp.PrzygotujDaneDoPrzeliczen(mp.aktywne);

            Assert.Equal(21.74, mp.daneDoPrzeliczen.wynagrodzenieZasadniczePerH, 2);
            Assert.Equal(3.04, mp.daneDoPrzeliczen.godzinyNocne, 2);
        }

        [Fact]
        public void PlacaMinimalna_DoplataDoMinimalnej()
        {
            // Pay 2500 zł, below the minimum wage of 2800 zł: the month worked to the norm
            // (184 h × 13,59 = 2500,56, levelled to 2500,00) is topped up by 300,00 to 2800,00:
            //   employee 273,28 + 42,00 + 68,60 = 383,88; health base 2416,12: health 217,45,
            //   deductible 187,25; tax base 2416,12 - 111,25 → 2305 zł; 17 % = 391,85 - 46,33
            //   = 345,52; to the tax office 345,52 - 187,25 → 158; net 2800 - 383,88 - 217,45
            //   - 158 = 2040,67
            Kierowca k = Placowe.Kierowca(b.Baza, 2500);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => { }));

            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(300, mp.pensjaSzczegoly.wyrownanie, 2);
            Assert.True(mp.pasek.sztuczna);
            Assert.Equal(2800, mp.pasek.brutto, 2);
            Assert.Equal(158, mp.pasek.zaliczkaDoUS, 2);
            Assert.Equal(2040.67, mp.pasek.netto, 2);
        }

        [Fact]
        public void PlacaMinimalna_KrotkiMiesiacZaCzescMiesiaca()
        {
            // Pay 2500 zł, at work from Monday 15 March (no records before): 13 working days ×
            // 8 h × 13,59 = 1413,36; the minimum is taken for the 17 of 31 days with records,
            // 2800 × 17 / 31 = 1535,48, so the top-up is 122,12 and the gross 1535,48.
            Kierowca k = Placowe.Kierowca(b.Baza, 2500);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                for (int i = 0; i < 14; i++)
                {
                    d[i].NaniesNieobecnosc(TypNieobecnosci.brakDanych);
                }
            }));

            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(1413.36, mp.pensjaSzczegoly.wNormie, 2);
            Assert.Equal(122.12, mp.pensjaSzczegoly.wyrownanie, 2);
            Assert.Equal(1535.48, mp.pasek.brutto, 2);
        }

        [Fact]
        public void PlacaMinimalna_UrlopBezplatnyObnizaMinimalna()
        {
            // Pay 2500 zł, Wednesday 24 March on unpaid leave: 22 days × 8 h × 13,59 = 2391,84;
            // the minimum is lowered by the unpaid hours, 2800 × (184 - 8) / 184 = 2678,26, so the
            // top-up is 286,42 and the gross 2678,26.
            Kierowca k = Placowe.Kierowca(b.Baza, 2500);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d => d[23].NaniesNieobecnosc(TypNieobecnosci.urlopBezplatny)));

            mp.ObliczPlace(mp.aktywne);

            Assert.Equal(480, mp.aktywne.urlopBezplatny);
            Assert.Equal(2391.84, mp.pensjaSzczegoly.wNormie, 2);
            Assert.Equal(286.42, mp.pensjaSzczegoly.wyrownanie, 2);
            Assert.Equal(2678.26, mp.pasek.brutto, 2);
        }

        [Fact]
        public void Delegowanie_WyrownanieDoPlacyMinimalnejWNiemczech()
        {
            // Pay 4000 zł; Monday 1 to Friday 5 March worked in Germany (40 h), the German minimum
            // 9,50 € an hour, the euro at 4,50 zł (settings): 40 × 9,50 = 380,00 € due, the Polish
            // pay for those hours 40 × 21,74 = 869,60 zł = 193,24 €, so 186,76 € = 840,42 zł are
            // added (subject to contributions and tax) and the gross is 4000,00 + 840,42 = 4840,42.
            double kurs = Properties.Settings.Default.KursEuro;
            double stawka = Properties.Settings.Default.StawkaNiemiecka;
            Properties.Settings.Default.KursEuro = 4.5;
            Properties.Settings.Default.StawkaNiemiecka = 9.5;
            try
            {
                Action<ListaDni> niemcy = d =>
                {
                    for (int i = 0; i < 5; i++)
                    {
                        d[i].pracaNiemcy = 480;
                    }
                };
                Kierowca k = Placowe.Kierowca(b.Baza, 4000, dp => dp.czyPracaNiemcy = true);
                ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, niemcy));

                mp.ObliczPlace(mp.aktywne);

                DodatkoweSwiadczenie milog = mp.pasek.swiadczeniaDodatkoweZmodyfikowane.Find(s => s.opis.StartsWith("MiLoG"));
                Assert.Equal("MiLoG (40:00)", milog.opis);
                Assert.Equal(840.42, milog.wysokosc, 2);
                Assert.True(milog.uEmerytalnePr && milog.podatek);
                Assert.Equal(4840.42, mp.pasek.brutto, 2);

                // A bonus of 90 zł counted towards the German minimum (20,00 €) lowers the top-up
                // to 186,76 - 20,00 = 166,76 € = 750,42 zł; the gross is 4000,00 + 90,00 + 750,42.
                k = Placowe.ZeSwiadczeniem(b.Baza, Placowe.Kierowca(b.Baza, 4000, dp => dp.czyPracaNiemcy = true), "Premia", 90, ds => ds.czyWyrownanieMilog = true);
                mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, niemcy));
                mp.ObliczPlace(mp.aktywne);
                Assert.Equal(750.42, mp.pasek.swiadczeniaDodatkoweZmodyfikowane.Find(s => s.opis.StartsWith("MiLoG")).wysokosc, 2);
                Assert.Equal(4840.42, mp.pasek.brutto, 2);
            }
            finally
            {
                Properties.Settings.Default.KursEuro = kurs;
                Properties.Settings.Default.StawkaNiemiecka = stawka;
            }
        }

        [Fact]
        public void Zaokraglenia_PolGroszaIPolZlotegoWGore()
        {
            // Amounts are rounded to grosze with half a grosz up, also where the binary value of
            // the half lies just below it; tax bases and tax to whole złoty with half up.
            Assert.Equal(1.01, Pomocnicze.Zaokraglij(1.005));
            Assert.Equal(2.68, Pomocnicze.Zaokraglij(2.675));
            Assert.Equal(-1.01, Pomocnicze.Zaokraglij(-1.005));
            Assert.Equal(3, Pomocnicze.RoundToInt(2.5));
            Assert.Equal(2, Pomocnicze.RoundToInt(2.49));
        }

        [Fact]
        public void ProgPodatkowy_DrugaStawkaPoPrzekroczeniuProgu()
        {
            // Pay 4000 zł (contributions 548,40, health 310,64, deductible 267,50, tax base
            // 3340 zł). With 40000 zł paid this year before March the advance is 17 %:
            // 567,80 - 46,33 = 521,47, to the tax office 254, net 2886,96. With 86000 zł paid, at
            // or over the threshold of 85528 zł, it is the second rate of 32 %: 1068,80 - 46,33
            // = 1022,47, to the tax office 755, net 2385,96.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 1, 1), 40000);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            List<Doba> dni = Placowe.Marzec(b.Baza, k, d => { });
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, dni);
            mp.ObliczPlace(mp.aktywne);
            Assert.Equal(521.47, mp.pasek.zaliczkaNaPodatek, 2);
            Assert.Equal(2886.96, mp.pasek.netto, 2);

            // A later payment of the year does not count toward March's threshold.
            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 4, 1), 46000);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            mp = Placowe.Modul(b.Baza, k, dni);
            mp.ObliczPlace(mp.aktywne);
            Assert.Equal(521.47, mp.pasek.zaliczkaNaPodatek, 2);

            Placowe.Wyplata(b.Baza, k, new DateTime(2021, 2, 1), 46000);
            k = Comms.WczytajKierowceFull(k.ID, b.Baza, BazaTestowa.Pl);
            mp = Placowe.Modul(b.Baza, k, dni);
            mp.ObliczPlace(mp.aktywne);
            Assert.Equal(1022.47, mp.pasek.zaliczkaNaPodatek, 2);
            Assert.Equal(755, mp.pasek.zaliczkaDoUS, 2);
            Assert.Equal(2385.96, mp.pasek.netto, 2);
        }

        [Fact]
        public void Skladki_NiepelnyEtatZdrowotnaDoWysokosciZaliczkiBezFP()
        {
            // A quarter time (2 h a day) at 700 zł, the minimum wage for a quarter time:
            //   employee 68,32 + 10,50 + 17,15 = 95,97; health base 604,03: 9 % = 54,36
            //   tax base 604,03 - 111,25 → 493 zł; 17 % = 83,81 - 46,33 = 37,48: the health
            //   contribution and its deductible part are cut to the advance, 37,48, and nothing
            //   goes to the tax office; net 700 - 95,97 - 37,48 = 566,55
            //   FP is not paid on a base below the minimum wage (2800), FGŚP is: 0,10 % = 0,70
            Kierowca k = Placowe.Kierowca(b.Baza, 700, dp => dp.wymiar = 2);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                foreach (Doba doba in d.lista)
                {
                    if (doba.norma > 0)
                    {
                        doba.norma = doba.realna = 120;
                    }
                }
            }));

            mp.ObliczPlace(mp.aktywne);

            Pasek p = mp.pasek;
            Assert.Equal(700, p.brutto, 2);
            Assert.Equal(37.48, p.zaliczkaNaPodatek, 2);
            Assert.Equal(37.48, p.zdrowotneZredukowane, 2);
            Assert.Equal(0, p.zaliczkaDoUS, 2);
            Assert.Equal(566.55, p.netto, 2);
            Assert.Equal(0, p.FPPl, 2);
            Assert.Equal(0.70, p.FGSPPl, 2);
        }

        [Fact]
        public void Miesiac_BezEwidencjiZerowaPlaca()
        {
            // No records for the whole month: nothing is paid, the minimum wage is not owed for
            // days without records, and no amount is left undefined.
            Kierowca k = Placowe.Kierowca(b.Baza, 4000);
            ModulPlacowy mp = Placowe.Modul(b.Baza, k, Placowe.Marzec(b.Baza, k, d =>
            {
                foreach (Doba doba in d.lista)
                {
                    doba.NaniesNieobecnosc(TypNieobecnosci.brakDanych);
                }
            }));

            Assert.Equal(0, mp.ObliczPlace(mp.aktywne), 2);

            Assert.Equal(0, mp.aktywne.ileDniZDanymi);
            Assert.Equal(0, mp.pasek.brutto, 2);
            Assert.Equal(0, mp.pasek.netto, 2);
            Assert.Equal(0, mp.pasek.zaliczkaDoUS, 2);
        }
    }
}
