/*
 * Turns contract, company and payroll data into two printable documents and fills two
 * bank-transfer tables. The two Generuj methods each create a new report object, copy values into
 * its named ReportParameters and return it to the caller. Money values go in as text formatted
 * with "0.00". The two Wypelnij methods write into tables of the static MainWindow.DataSetFilePLI,
 * which other code shares. Each of them first clears its table and then adds one row per payee,
 * reading position i from several parallel lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows;

namespace Midas
{
    partial class Reports
    {   

        /// <summary>
        /// Fills a bill report for a contract. Party details come from uz and firma, identity and
        /// bank data from modulPlacowy.kierowcaAktywny, and the amounts and rates from
        /// modulPlacowy.pasek and modulPlacowy.podatki. The pay slip must already hold its results,
        /// because the method only reads and formats them.
        /// </summary>
        public static ReportRachunekUmowaZlecenie GenerujRachunekUmowaZlecenie(int idUmowy,UmowaZlecenie uz, List<DodatkoweSwiadczenie> listaSwiadczen,
            Firma firma, ModulPlacowy modulPlacowy, bool gotowka, bool przelew)
        {

            ReportRachunekUmowaZlecenie raport_rachunek_umowa_zlecenie = new ReportRachunekUmowaZlecenie();

            double swiadczenieDodatkowe = Pomocnicze.SumaSwiadczenDodatkowych(listaSwiadczen, 0, 1);

            raport_rachunek_umowa_zlecenie.ReportParameters["Firma"].Value = uz.nazwaFirmy;
            raport_rachunek_umowa_zlecenie.ReportParameters["Data"].Value = "....................";
            // Only an empty identyfikator makes the number get built from idUmowy and
            // dataZawarcia; a null value is not equal to "" and is passed through unchanged.
            raport_rachunek_umowa_zlecenie.ReportParameters["NrUmowy"].Value = (uz.identyfikator == "") ? Pomocnicze.DlugiIdZlecenia(idUmowy, uz.dataZawarcia, 1) : uz.identyfikator;

            // The unit number is appended after a slash only when it is not empty, giving "street
            // number/unit postcode city"; otherwise it reads "street number postcode city".
            if (firma.numerLokalu == "")
                raport_rachunek_umowa_zlecenie.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + " " + firma.kod + " " + firma.miasto;
              else
                raport_rachunek_umowa_zlecenie.ReportParameters["FirmaAdres"].Value = firma.ulica + " " + firma.numer + "/" + firma.numerLokalu + " " + firma.kod + " " + firma.miasto;

            raport_rachunek_umowa_zlecenie.ReportParameters["FirmaNIP"].Value = uz.NIP;
            raport_rachunek_umowa_zlecenie.ReportParameters["FirmaReprezentant"].Value = uz.reprezentantImie + " " + uz.ReprezentantNazwisko;

            raport_rachunek_umowa_zlecenie.ReportParameters["Imie"].Value = uz.imie;
            raport_rachunek_umowa_zlecenie.ReportParameters["Nazwisko"].Value = uz.nazwisko;

            if (uz.nrLokalu == "")
                raport_rachunek_umowa_zlecenie.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + " " + uz.kod + " " + uz.miasto;
            else
                raport_rachunek_umowa_zlecenie.ReportParameters["Adres"].Value = uz.ulica + " " + uz.nrDomu + "/" + uz.nrLokalu + " " + uz.kod + " " + uz.miasto;

            raport_rachunek_umowa_zlecenie.ReportParameters["Pesel"].Value = modulPlacowy.kierowcaAktywny.pesel;
            raport_rachunek_umowa_zlecenie.ReportParameters["NIP"].Value = modulPlacowy.kierowcaAktywny.nip;
            raport_rachunek_umowa_zlecenie.ReportParameters["FirmaREGON"].Value = uz.REGON;
            raport_rachunek_umowa_zlecenie.ReportParameters["DowodOsobisty"].Value = uz.nrDowodu;
            raport_rachunek_umowa_zlecenie.ReportParameters["JestZatrudniony"].Value = uz.zatrudniony;
            raport_rachunek_umowa_zlecenie.ReportParameters["JestUczniemStudentem"].Value = uz.uczenStudent;
            raport_rachunek_umowa_zlecenie.ReportParameters["MaPrawoDoEmerytury"].Value = uz.emeryturaRenta;
            raport_rachunek_umowa_zlecenie.ReportParameters["WynagrodzenieWyzszeNizMIn"].Value = uz.powyzejMinimum;
            raport_rachunek_umowa_zlecenie.ReportParameters["Brutto"].Value = modulPlacowy.pasek.brutto.ToString("0.00");
            double parametr=modulPlacowy.pasek.kosztyUzyskania;
            raport_rachunek_umowa_zlecenie.ReportParameters["KosztyUzyskania"].Value = parametr.ToString("0.00");
            // Income is gross minus the three social contributions only, with health insurance not
            // subtracted. For example 1000 - 100 - 15 - 25 gives "860.00".
            raport_rachunek_umowa_zlecenie.ReportParameters["Dochod"].Value = (modulPlacowy.pasek.brutto -modulPlacowy.pasek.emerytalnePr-
                modulPlacowy.pasek.rentowePr-modulPlacowy.pasek.chorobowePr).ToString("0.00");

            raport_rachunek_umowa_zlecenie.ReportParameters["UEmerytalne"].Value = modulPlacowy.pasek.emerytalnePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["URentowe"].Value = modulPlacowy.pasek.rentowePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UChorobowe"].Value = modulPlacowy.pasek.chorobowePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UZdrowotne"].Value = modulPlacowy.pasek.zdrowotnePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UZdrowotneOdliczone"].Value = modulPlacowy.pasek.zdrowotneDoOdliczenia.ToString("0.00");

            // This is a fixed text chosen by a strict comparison, so a gross of exactly 200 shows
            // "0,00". It is not read from podatki like the other rates below.
            raport_rachunek_umowa_zlecenie.ReportParameters["KosztyUzyskaniaProcent"].Value = (modulPlacowy.pasek.brutto > 200) ? "20,00" : "0,00";
            raport_rachunek_umowa_zlecenie.ReportParameters["UEmerytalneProcent"].Value = modulPlacowy.podatki.EmerytalnePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["URentoweProcent"].Value = modulPlacowy.podatki.RentowePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UChoroboweProcent"].Value = modulPlacowy.podatki.ChorobowePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UZdrowotneProcent"].Value = modulPlacowy.podatki.ZdrowotnePr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["UZdrowotneOdliczoneProcent"].Value = modulPlacowy.podatki.ZdrowotneDoOdlPr.ToString("0.00");

            raport_rachunek_umowa_zlecenie.ReportParameters["PodstawaOpodatkowania"].Value = modulPlacowy.pasek.podstawaPodatek.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["PodatekDochodowy"].Value = modulPlacowy.pasek.zaliczkaNaPodatek.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["PodatekDochodowyProcent"].Value = modulPlacowy.podatki.PodatekZalPr.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["ZaliczkaDoUS"].Value = modulPlacowy.pasek.zaliczkaDoUS.ToString("0.00");
            raport_rachunek_umowa_zlecenie.ReportParameters["Netto"].Value = modulPlacowy.pasek.netto.ToString("0.00");


            raport_rachunek_umowa_zlecenie.ReportParameters["Gotowka"].Value = gotowka;
            raport_rachunek_umowa_zlecenie.ReportParameters["Przelewem"].Value = przelew;

            raport_rachunek_umowa_zlecenie.ReportParameters["NrKonta"].Value = modulPlacowy.kierowcaAktywny.nrKonta;
            // This is the sum of the same three contributions that Dochod subtracts, so Brutto -
            // UbSpoleczne equals Dochod.
            raport_rachunek_umowa_zlecenie.ReportParameters["UbSpoleczne"].Value = (modulPlacowy.pasek.emerytalnePr + modulPlacowy.pasek.chorobowePr +
                modulPlacowy.pasek.rentowePr).ToString("0.00");

            // Both values go through Pomocnicze.PLN rather than "0.00" and are joined with a slash
            // into one field.
            raport_rachunek_umowa_zlecenie.ReportParameters["FPFGSP"].Value = Pomocnicze.PLN(modulPlacowy.pasek.FPPl)
                + "/" + Pomocnicze.PLN(modulPlacowy.pasek.FGSPPl);

            raport_rachunek_umowa_zlecenie.ReportParameters["Odliczenia"].Value = modulPlacowy.pasek.odliczeniaOdNetto.ToString("0.00");
            // The amount paid out is net minus the deductions shown in the Odliczenia field.
            raport_rachunek_umowa_zlecenie.ReportParameters["DoWyplaty"].Value = (modulPlacowy.pasek.netto - modulPlacowy.pasek.odliczeniaOdNetto).ToString("0.00");

            // Comparing with true gives a plain bool; if zagraniczny is a nullable bool, a null
            // becomes false.
            raport_rachunek_umowa_zlecenie.ReportParameters["CzyZagraniczny"].Value = (uz.zagraniczny == true);

            raport_rachunek_umowa_zlecenie.ReportParameters["WersjaMIDAS"].Value = wersja;

            return raport_rachunek_umowa_zlecenie;
        }

        /// <summary>
        /// Builds the contract report. The detail rows come from ewidencja and the header
        /// parameters from umowa and firma. The caller's ewidencja table is changed in place and
        /// stays bound to the report as its DataSource.
        /// </summary>
        public static ReportUmowaODzielo GenerujUmowaODzielo(UmowaODzielo umowa, bool saveWarunkiUmowy, DataTable ewidencja, Firma firma)
        {
            ReportUmowaODzielo raport_umowa_o_dzielo = new ReportUmowaODzielo();

            int ilosc = 0;

            string id_platnika = umowa.IDPracownika.ToString();

            // Only when saveWarunkiUmowy is set is the table emptied and refilled from
            // umowa.warunkiDodatkowe, which requires columns Id, IdUmowy, Opis and Tekst.
            // Otherwise whatever rows the table already holds are shown, while IloscWarDod stays
            // 0.
            if (saveWarunkiUmowy)
            {
                ewidencja.Clear();
                ilosc = umowa.warunkiDodatkowe.Count;

                for (int i = 0; i < umowa.warunkiDodatkowe.Count; i++)
                {
                    DataRow wiersz = ewidencja.NewRow();
                    wiersz["Id"] = umowa.warunkiDodatkowe[i].iD;
                    wiersz["IdUmowy"] = umowa.warunkiDodatkowe[i].iDUmowy;
                    wiersz["Opis"] = umowa.warunkiDodatkowe[i].opis;
                    wiersz["Tekst"] = umowa.warunkiDodatkowe[i].tresc;
                    ewidencja.Rows.Add(wiersz);
                }
            }
            // The DataSource is set after refilling, so the report sees the current rows.
            raport_umowa_o_dzielo.DataSource = ewidencja;

            raport_umowa_o_dzielo.ReportParameters["IloscWarDod"].Value = ilosc;
            raport_umowa_o_dzielo.ReportParameters["Firma"].Value = firma.nazwa;
            // Parts are joined with single spaces and no slash, so an empty fNrLokalu leaves a
            // double space.
            raport_umowa_o_dzielo.ReportParameters["FirmaAdres"].Value = umowa.fUlica + " " + umowa.fNrDomu + " " + umowa.fNrLokalu + " " + umowa.fKod + " " + umowa.fMiasto;
            // The same umowa.REGON value is printed with a PESEL or REGON label, depending on
            // whether the company is a natural person.
            if (firma.czyOsobaFizyczna)
            {
                raport_umowa_o_dzielo.ReportParameters["FirmaRegon"].Value = "PESEL " + umowa.REGON;
            }
            else
            {
                raport_umowa_o_dzielo.ReportParameters["FirmaRegon"].Value = "REGON " + umowa.REGON;            
            }
            raport_umowa_o_dzielo.ReportParameters["Data"].Value = umowa.dataUtworzenia.ToString("yyyy-MM-dd");
            raport_umowa_o_dzielo.ReportParameters["ReprezentantFirmyStanowisko"].Value = firma.repStanowisko;
            raport_umowa_o_dzielo.ReportParameters["ReprezentantFirmyImie"].Value = umowa.rImie;
            raport_umowa_o_dzielo.ReportParameters["ReprezentantFirmyNazwisko"].Value = umowa.rNazwisko;
            raport_umowa_o_dzielo.ReportParameters["NazwiskoImie"].Value = umowa.imie + " " + umowa.nazwisko;
            raport_umowa_o_dzielo.ReportParameters["Pesel"].Value = umowa.PESEL;
            raport_umowa_o_dzielo.ReportParameters["Adres"].Value = umowa.ulica + " " + umowa.nrDomu + " " + umowa.nrLokalu + " " + umowa.kod + " " + umowa.miasto;
            raport_umowa_o_dzielo.ReportParameters["Czynnosci"].Value = umowa.dzielo;
            raport_umowa_o_dzielo.ReportParameters["DataZOd"].Value = umowa.dataZawarcia.ToString("yyyy-MM-dd");
            raport_umowa_o_dzielo.ReportParameters["DataZDo"].Value = umowa.dataRealizacji.ToString("yyyy-MM-dd");
            raport_umowa_o_dzielo.ReportParameters["IDUmowy"].Value = umowa.identyfikator;
            // ToString() with no format uses the current culture and shows only the decimals the
            // value has, for example 1500 prints as "1500 zł".
            raport_umowa_o_dzielo.ReportParameters["Stawka"].Value =  umowa.wynagrodzenie.ToString() + " zł";

            double zl = umowa.wynagrodzenie;

            // The amount is split into its złoty part (flag false) and grosze part (flag true).
            // Each part is converted to int and spelled out by Liczba2Napis, and the words are
            // joined as "… zł. … gr.".
            raport_umowa_o_dzielo.ReportParameters["Slownie"].Value = Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(zl, false))) +
                " zł. " + Pomocnicze.Liczba2Napis(Pomocnicze.ObjectToInt(Pomocnicze.PodajZlotowkiLubGrosze(zl, true))) + " gr.";
            raport_umowa_o_dzielo.ReportParameters["Dni"].Value = umowa.dni;

            return raport_umowa_o_dzielo;

        }


        /// <summary>
        /// Each list must have at least liczbaKierowcow - MainWindow.licznikBlednychKierowcow
        /// entries, read at the same index i. If that difference is zero or negative, the table is
        /// left empty.
        /// </summary>
        public static void WypelnijDataSetFileBZWBKPlaca(int liczbaKierowcow, int typPrzelewu, List<string> dataPlatnosci, List<double> kwota,
            string nrRachunkuZleceniodawcy, List<string> nrRachunkuKontrahenta, List<string> daneKontrahenta, List<string> adresKontrahenta,
            List<string> szczegolyPlatnosci)
        {
            // Clearing first means rows from an earlier call are not kept alongside the new batch.
            MainWindow.DataSetFilePLI.Tables["DataTableFileBZWBK"].Clear();

            for (int i = 0; i < (liczbaKierowcow - MainWindow.licznikBlednychKierowcow); i++)
            {
                DataRow wiersz = MainWindow.DataSetFilePLI.Tables["DataTableFileBZWBK"].NewRow();

                wiersz["TypPrzelewu"] = typPrzelewu;
                wiersz["DataRealizacji"] = dataPlatnosci[i];
                // double.ToString() follows the current culture; the replace makes the decimal
                // separator a comma in either case, so 12.5 is written as "12,5".
                wiersz["Kwota"] = kwota[i].ToString().Replace(".", ",");
                wiersz["RachunekWinien"] = nrRachunkuZleceniodawcy;
                wiersz["RachunekMa"] = nrRachunkuKontrahenta[i];
                wiersz["NazwaOdbiorcy"] = daneKontrahenta[i];
                wiersz["AdresOdbiorcy"] = adresKontrahenta[i];
                // Every row gets the same fixed Typ, while TypPrzelewu comes from the caller.
                wiersz["Typ"] = 1;
                wiersz["Tytulem"] = szczegolyPlatnosci[i];

                MainWindow.DataSetFilePLI.Tables["DataTableFileBZWBK"].Rows.Add(wiersz);
            }

        }

        /// <summary>
        /// Fills the other transfer table with the same row count and index rule as the method
        /// above. Each row mixes per-payee values taken from the lists with values that stay the
        /// same for the whole batch: ordering bank, ordering account, ordering party and
        /// classification.
        /// </summary>
        public static void WypelnijDataSetFilePLI(int liczbaKierowcow, int kodZlecenia, List<string> dataPlatnosci, List<double> kwota,
            string nrRozliczeniowyBankuZleceniodawcy, string nrRachunkuZleceniodawcy, List<string> nrRachunkuKontrahenta, string daneZleceniodawcy,
            List<string> daneKontrahenta, List<string> nrRozliczeniowyBankuKontrahenta, List<string> szczegolyPlatnosci, int klasyfikacjaPolecenia)
        {
            MainWindow.DataSetFilePLI.Tables["DataTableFilePLI"].Clear();

            for (int i = 0; i < (liczbaKierowcow - MainWindow.licznikBlednychKierowcow); i++)
            {
                DataRow wiersz = MainWindow.DataSetFilePLI.Tables["DataTableFilePLI"].NewRow();

                wiersz["KodZlecenia"] = kodZlecenia;
                wiersz["DataPlatnosci"] = dataPlatnosci[i];
                // Unlike the other table, the amount is stored as a number scaled by 100, so 12.5
                // is written as 1250.
                wiersz["Kwota"] = kwota[i] * 100;
                wiersz["NrRozliczeniowyBankuZleceniodawcy"] = nrRozliczeniowyBankuZleceniodawcy;
                // The zero and empty placeholder fields are still set on every row, so each row
                // carries a value in every one of these columns.
                wiersz["PoleZerowe1"] = 0;
                wiersz["NrRachunkuZleceniodawcy"] = nrRachunkuZleceniodawcy;
                wiersz["NrRachunkuKontrahenta"] = nrRachunkuKontrahenta[i];
                wiersz["DaneZleceniodawcy"] = daneZleceniodawcy;
                wiersz["DaneKontrahenta"] = daneKontrahenta[i];
                wiersz["PoleZerowe2"] = 0;
                wiersz["NrRozliczeniowyBankuKontrahenta"] = nrRozliczeniowyBankuKontrahenta[i];
                wiersz["SzczegolyPlatnosci"] = szczegolyPlatnosci[i];
                wiersz["PolePuste1"] = "";
                wiersz["PolePuste2"] = "";
                wiersz["KlasyfikacjaPolecenia"] = klasyfikacjaPolecenia;

                MainWindow.DataSetFilePLI.Tables["DataTableFilePLI"].Rows.Add(wiersz);
            }
        }
    }
}
