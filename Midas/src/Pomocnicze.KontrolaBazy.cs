/*
 * Static payroll and database helpers. Tax and net pay are computed from rates held in
 * Properties.Settings.Default. Payments are checked against the employment dates and against
 * earlier payments. At first run the database file and the PIT schema files are copied into the
 * common data folder, and the database updater is retried. Further helpers map stored strings to
 * absence types, normalise numeric text and find dates inside free text. Sunday and holiday work
 * minutes are corrected using the days on either side of each day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.ServiceModel;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Walks every day from 1 January up to, but not including, 1 January of the next year. A
        /// day is counted when it is not a holiday, not a Sunday, and not the driver's default day
        /// off as numbered by DayOfWeek2Int.
        /// </summary>
        public static int DniRoboczeWRoku(int rok, Kierowca k)
        {
            DateTime c = DateTime.Parse(rok + "-01-01");
            DateTime stop = c.AddYears(1);
            int result = 0;
            for (; c < stop; c = c.AddDays(1))
            {
                if (CzyDzienJestSwiateczny(c) == false)
                {
                    if (DayOfWeek2Int(c.DayOfWeek) != k.danePlacowe.domyslnyDzienWolny && c.DayOfWeek != DayOfWeek.Sunday) result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Rates in the settings are percentages, so each is scaled by 0.01 or /100. Each social
        /// contribution is rounded through LDouble and parsed back before being subtracted. Health
        /// contribution is 9% of the remainder, of which 7.75% is deductible. The tax base is
        /// rounded half up to whole units and reduced by the cost allowance. The allowance is
        /// raised by the ZwiekszenieKosztuUzyskania fraction when the driver has that flag.
        /// </summary>
        public static double NettoFromBrutto(double brutto, Kierowca k)
        {
            double kosztyUzyskania = 0;
            double kosztyUzyskaniaDef = Properties.Settings.Default.KosztUzyskania;
            double netto = 0;
            if (k.danePlacowe.czyPrzyslugujeUlga) kosztyUzyskania = Properties.Settings.Default.UlgaPodatkowa;
            if (k.danePlacowe.czyPodwyzszoneKosztyUzyskania) kosztyUzyskaniaDef *= 1 + Properties.Settings.Default.ZwiekszenieKosztuUzyskania;
            double zal = Properties.Settings.Default.ZalDoPodatkuPracownik / 100;
            //ubezpieczenia
            double uchorobowe = Properties.Settings.Default.UChorobowePracownik * 0.01;
            double uemerytalne = Properties.Settings.Default.UEmerytalnePracownik * 0.01;
            double urentowe = Properties.Settings.Default.URentowePracownik * 0.01;
            uchorobowe = double.Parse(LDouble(uchorobowe * brutto));
            uemerytalne = double.Parse(LDouble(uemerytalne * brutto));
            urentowe = double.Parse(LDouble(urentowe * brutto));
            //dochody
            netto = brutto - (uchorobowe + uemerytalne + urentowe);
            netto = Zaokraglij(netto);
            double doZdrowotnych = Zaokraglij(netto * 0.09);
            //podstawoa pod zdrowotne
            double pozZdrowotne = Zaokraglij(netto * 0.0775);
            double podstawa;//podstawa pod podatek
            // Half-up rounding to a whole amount: 862.50 becomes 863, while 862.49 becomes 862.
            if ((netto - (int)netto) >= 0.5)
            {
                podstawa = (int)netto + 1;
            }
            else
            {
                podstawa = (int)netto;
            }
            podstawa -= kosztyUzyskaniaDef;
            if (podstawa < 0) podstawa = 0;
            // The tax advance is the rate times the base, less the relief. The relief applies only
            // when czyPrzyslugujeUlga is set. A negative result is clamped to zero.
            double _do = Zaokraglij(zal * podstawa) - kosztyUzyskania;
            if (_do < 0) _do = 0;
            // If the advance is below the deductible health part, both health amounts shrink to
            // the advance, so doUS becomes 0. For example, an advance of 50 against a deductible
            // part of 66.88 leaves health at 50 and tax at 0. If the advance lies only below the
            // full health amount, just that amount is capped.
            if (_do < pozZdrowotne)//w sprawie potracen ze skladki zdrowotnej chodzi
            {
                pozZdrowotne = _do;
                doZdrowotnych = _do;
            }
            else if (_do < doZdrowotnych)
                doZdrowotnych = _do;
            // The amount owed to the tax office is the advance less the deductible health part,
            // rounded half up to whole units.
            double doUS = _do - pozZdrowotne;
            if ((doUS - (int)doUS) >= 0.5)
                doUS = (int)doUS + 1;
            else
                doUS = (int)doUS;
            netto = netto - doZdrowotnych - doUS;
            return netto;
        }

        /// <summary>
        /// Contracts with typUmowy above zero skip the overlap check. When
        /// CzyJestPlatnoscNaTenOkres returns an id, the user is asked before saving. On Yes, the
        /// overlapping payment is deleted in full. Sick pay is then recalculated for the current
        /// calendar year, not for the payment's year.
        /// </summary>
        public static bool CzyMoznaZapisacPlatnosc(Platnosci ps, Kierowca k, ModulPlacowy mp, SqlCeConnection connection, CultureInfo ci)
        {
            if (ps.typUmowy > 0) return true;
            int id = CzyJestPlatnoscNaTenOkres(ps, k);
            if (id != -1)
            {
                if (MessageBox.Show("Część dni w okresie od " + ps.start.ToShortDateString() + " do " + ps.stop.ToShortDateString() + " jest już rozliczona. Zapisać mimo to?", "Uwaga", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    UsunWyplateFull(id, mp, k.ID, connection);
                    PrzeliczChoroboweKierowcy(k.ID, DateTime.Now.Year, mp, connection, ci);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The gross is replaced by the rounded sum only when the two differ by less than 0.2. For
        /// example, a gross of 3000.00 and a sum of 3000.01 give 3000.01. A sum of 3000.50 leaves
        /// the gross unchanged.
        /// </summary>
        public static double UpdateBrutto(double brutto, double suma)
        {
            if (Math.Abs(Zaokraglij(suma - brutto)) < 0.2)//zwracaj uwage na roznice pomiedzy brutto na karcie kierowcy i aktualnego-jeden grosz na plus lub minus
                brutto = brutto + Zaokraglij(suma - brutto);
            return brutto;
        }

        /// <summary>
        /// Scaling applies only when stawka is 0; otherwise kwota is returned unchanged. With equal
        /// units the multiplier is the ratio of counts: a settlement period of 3 against a pay
        /// interval of 1 gives ×3. With different units, each count is first multiplied by its
        /// unit's numeric value.
        /// </summary>
        public static double KwotaZaCalyOkres(Kierowca k, double kwota)
        {
            if (k.danePlacowe.stawka == 0)
            {
                double mnoznik = 1;
                if (k.danePlacowe.coIleWyplataJednostka == k.danePlacowe.okresRozliczeniowyJednostka)
                {
                    mnoznik = (double)k.danePlacowe.okresRozliczeniowyIlosc / (double)k.danePlacowe.coIleWyplataIlosc;
                }
                else
                {
                    mnoznik = ((double)k.danePlacowe.okresRozliczeniowyIlosc * k.danePlacowe.okresRozliczeniowyJednostka) / ((double)k.danePlacowe.coIleWyplataIlosc * k.danePlacowe.coIleWyplataJednostka);
                }
                return kwota * mnoznik;
            }
            return kwota;
        }

        /// <summary>
        /// A negative database index does nothing. The template database beside the executable
        /// overwrites the file named in the connection string. Afterwards, the version read from
        /// the first row of the Wersja table is stored in the settings and saved. If the table has
        /// no row, the stored version is an empty string.
        /// </summary>
        public static void SkopiujPlikDataBase(int aktywnaBazaDanych, string applicationName, string connectionString)
        {
            if (aktywnaBazaDanych < 0) return;
            string DestData = "Baza.sdf";
            string appLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The catalog folder is built from the assembly's company name and the application
            // name, and is created when missing.
            string catalog = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + WczytajCompanyName(Assembly.GetExecutingAssembly()) + "\\" + applicationName;
            string tmp_src = System.IO.Path.Combine(appLocation, DestData);
            string tmp_dst = connectionString.Replace("Data Source=", "");
            if (!Directory.Exists(catalog))
                Directory.CreateDirectory(catalog);
            File.Copy(tmp_src, tmp_dst, true);
            // File ACLs exist only on Windows; elsewhere the copy keeps the file system's own
            // permissions.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The well-known Everyone SID is translated to a local account name, and that
                // account is granted Write on the copied file.
                var securityIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount account = (NTAccount)securityIdentifier.Translate(typeof(NTAccount));
                var fileSecurity = File.GetAccessControl(tmp_dst);
                fileSecurity.AddAccessRule(new FileSystemAccessRule(account, FileSystemRights.Write, AccessControlType.Allow));
                File.SetAccessControl(tmp_dst, fileSecurity);
            }
            SqlCeConnection conn = new SqlCeConnection(connectionString);
            conn.Open();
            SqlCeCommand cmd = new SqlCeCommand("select Wersja from Wersja;", conn);
            SqlCeDataReader dr = cmd.ExecuteReader();
            string versionDB = "";
            if (dr.Read())
            {
                versionDB = dr["Wersja"].ToString();
            }
            conn.Close();
            Midas.Properties.Settings.Default.Wersja = versionDB;
            Midas.Properties.Settings.Default.Save();
        }

        public static void WstawFirmeDoNowejBazy(string connectionString, Firma firma)
        {
            // Inserts a row only for a company whose kod is "nowa", always with ID 1. Null name,
            // NIP or REGON values are stored as empty strings through parameters.
            if (firma.kod == "nowa")
            {
                SqlCeConnection conn = new SqlCeConnection(connectionString);
                conn.Open();
                SqlCeCommand myCommand = new SqlCeCommand();
                // Associate the command with a connection.
                myCommand.Connection = conn;
                myCommand.CommandText = "insert into Firmy(ID,Nazwa, NIP, REGON) VALUES( '1',@nazwa,@nip,@regon)";
                myCommand.Parameters.AddWithValue("@nazwa", firma.nazwa ?? "");
                myCommand.Parameters.AddWithValue("@nip", firma.nIP ?? "");
                myCommand.Parameters.AddWithValue("@regon", firma.rEGON ?? "");
                myCommand.ExecuteNonQuery();
                conn.Close();
            }
        }

        public static void KontrolaIstnieniaBazaDanych(string connectionString, int aktywnaBazaDanych, string applicationName)
        {
            // The database is copied only when its file is missing, so an existing database is
            // never overwritten here.
            if (!File.Exists(connectionString.Replace("Data Source=", "")))
                Pomocnicze.SkopiujPlikDataBase(aktywnaBazaDanych, applicationName, connectionString);
            // The PIT templates and schemas shipped in Schemas beside the exe are copied, when
            // missing, into the Schemas folder of the data folder, where ClassesPIT reads them.
            string schematy = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Schemas");
            string folderSchematow = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Fennonor", "Midas", "Schemas");
            if (Directory.Exists(schematy))
            {
                // CreateDirectory does nothing when the folder already exists. Files already
                // present in the target are skipped, so copies there are not replaced.
                Directory.CreateDirectory(folderSchematow);
                foreach (string plik in Directory.GetFiles(schematy))
                    if (!File.Exists(Path.Combine(folderSchematow, Path.GetFileName(plik))))
                        File.Copy(plik, Path.Combine(folderSchematow, Path.GetFileName(plik)));
            }
        }

        public static void CzyBazaUpToDate(string connectionString)
        {
            // UpdateDB is called again each time it returns 1, up to three calls in all. Any other
            // value ends the checks. A third 1 shows the message and shuts the application down.
            int tmp = DBUpdater.UpdateDB(connectionString);
            if (tmp == 1)
            {
                tmp = DBUpdater.UpdateDB(connectionString);
                if (tmp == 1)
                {
                    tmp = DBUpdater.UpdateDB(connectionString);
                    if (tmp == 1)
                    {
                        ZamknijPoBledzieAktualizacji();
                    }
                }
            }
        }

        // The window lines are kept apart from CzyBazaUpToDate, so that its logic runs where there
        // is no WPF.
        private static void ZamknijPoBledzieAktualizacji()
        {
            MessageBox.Show("Nastąpił problem z aktualizacją bazy danych, aplikacja zostanie zamknięta");
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Matching is exact and case-sensitive against the enum member names. A null string or any
        /// unknown text falls to the default case and maps to brak.
        /// </summary>
        public static Midas.TypNieobecnosci String2TypNieobecnosci(string s)
        {
            switch (s)
            {
                case "brak": return Midas.TypNieobecnosci.brak;
                case "chorobowe100": return Midas.TypNieobecnosci.chorobowe100;
                case "chorobowe70": return Midas.TypNieobecnosci.chorobowe70;
                case "chorobowe80": return Midas.TypNieobecnosci.chorobowe80;
                case "nieobecnoscNieusprawiedliwiona": return Midas.TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                case "nieobecnoscUsprawiedliwiona": return Midas.TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                case "urlopBezplatny": return Midas.TypNieobecnosci.urlopBezplatny;
                case "urlopNaZadanie": return Midas.TypNieobecnosci.urlopNaZadanie;
                case "urlopOkolicznosciowy": return Midas.TypNieobecnosci.urlopOkolicznosciowy;
                case "urlopWypoczynkowy": return Midas.TypNieobecnosci.urlopWypoczynkowy;
                case "urlopWychowawczy": return Midas.TypNieobecnosci.urlopWychowawczy;
                case "urlopMacierzynski": return Midas.TypNieobecnosci.urlopMacierzynski;
                case "urlopOjcowski": return Midas.TypNieobecnosci.urlopOjcowski;
                case "opiekaNadDzieckiem": return Midas.TypNieobecnosci.opiekaNadDzieckiem;
                case "brakDanych": return Midas.TypNieobecnosci.brakDanych;
                default: return Midas.TypNieobecnosci.brak;
            }
        }

        public static string PoprawkaTextBoxa(object o)
        {
            // Dots become commas before decimal.TryParse, which uses the current culture. Text
            // that fails to parse becomes "0,00"; otherwise the text is reformatted through
            // LDouble.
            TextBox tx = o as TextBox;
            string s = tx.Text;
            s = s.Replace('.', ',');
            decimal d;
            if (decimal.TryParse(s, out d))
                return LDouble(s);
            else
                return "0,00";
        }

        /// <summary>
        /// Each input is normalised through LDouble and parsed back. The four values are added and
        /// the total is formatted the same way.
        /// </summary>
        public static string ObliczPLNH(string s1, string s2, string s3, string s4)
        {
            double d1 = double.Parse(LDouble(s1));
            double d2 = double.Parse(LDouble(s2));
            double d3 = double.Parse(LDouble(s3));
            double d4 = double.Parse(LDouble(s4));
            d1 += (d2 + d3 + d4);
            return LDouble(d1);
        }

        public static double przytnijDoubleNaDouble(double liczba)
        {
            // The "0.00" format rounds to two decimals rather than cutting them off, so 1.236
            // becomes 1.24. The text is then parsed back with the current culture.
            string stringL = liczba.ToString("0.00");
            return double.Parse(stringL);
        }

        /// <summary>
        /// From each start index i, candidate substrings of at least five characters are tried,
        /// shortest first. A candidate must end at the end of the text or just before a space. A
        /// candidate may itself contain spaces. A parse result later than DateTime.MinValue counts
        /// as a date. Dates are numbered from 1, and the ktora-th one is returned.
        /// DateTime.MinValue is returned when fewer dates are found.
        /// </summary>
        public static DateTime DataSwiadczenia(string tekst, int ktora)
        {
            string date;
            int ktora2 = 1;
            DateTime d;
            for (int i = 0; i < tekst.Length; i++)
            {
                for (int j = i + 4; j < tekst.Length; j++)
                {
                    date = tekst.Substring(i, j - i + 1);
                    if (j == tekst.Length - 1 || tekst[j + 1] == ' ')
                    {
                        d = ImportedObjectToDateTime2(date);
                        if (d > DateTime.MinValue)
                        {
                            if (ktora == ktora2)
                            {
                                return d;
                            }
                            else
                            {
                                ktora2++;
                                // After a date that is not the wanted one, scanning resumes past
                                // its end, so that date is not counted again.
                                i = j;
                                break;
                            }
                        }
                    }
                }
            }
            return DateTime.MinValue;
        }

        public static string TypPrzedzialuChorobowego(TypNieobecnosci nieobecnosc, List<Midas.KodZUS> kodyZus)
        {
            string s = "";
            // All three sick-leave variants are looked up as chorobowe80. When several codes
            // match, the last one in the list wins. When none matches, the result is an empty
            // string.
            if (nieobecnosc == Midas.TypNieobecnosci.chorobowe80 || nieobecnosc == Midas.TypNieobecnosci.chorobowe70 || nieobecnosc == Midas.TypNieobecnosci.chorobowe100)
                nieobecnosc = Midas.TypNieobecnosci.chorobowe80;
            for (int i = 0; i < kodyZus.Count; i++)
            {
                if (kodyZus[i].typNieobecnosci == nieobecnosc)
                {
                    s = kodyZus[i].kod.ToString();
                }
            }
            return s;
        }

        public static bool CzyPlatnoscMoznaZapisac(Platnosci ps, Kierowca k)
        {
            if (ps.typUmowy > 0) return true;
            // Months are compared as year*12+month. A payment starting in March is therefore
            // allowed for a driver whose first day fell in February of the same year. The driver
            // must also have no dismissal date, or the payment must start before it.
            if (ps.start.Year * 12 + ps.start.Month >= k.umowa.pierwszyDzienWPracy.Year * 12 + k.umowa.pierwszyDzienWPracy.Month)
                if (k.umowa.dataZwolnienia == DateTime.MinValue || ps.start < k.umowa.dataZwolnienia) //kierowca pracuje lub data rozliczeniowa została przed datą zwolnienia
                    return true;
            return false;
        }

        public static bool ZaliczDate(DateTime now, DateTime testowa)
        {
            // True only when testowa falls in a calendar month strictly earlier than now's month.
            // The same month gives false.
            if (testowa.Year < now.Year || (testowa.Year == now.Year && testowa.Month < now.Month))
                return true;
            return false;
        }

        /// <summary>
        /// Walks the list from its end and takes payments that ended before data's month and have
        /// real work above zero. At most ile are taken, or at most Count when the list has fewer
        /// than three items. The result is in reverse order of the input.
        /// </summary>
        public static List<Midas.Platnosci> WyznaczListePlatnosciNiezerowych(List<Midas.Platnosci> lista, DateTime data, int ile) //zakladam miesieczne platnosci
        {
            int ilosc = ile;
            if (lista.Count < 3) ilosc = lista.Count;
            List<Midas.Platnosci> l = new List<Midas.Platnosci>();
            for (int i = lista.Count - 1; i >= 0; i--)
            {
                if (Pomocnicze.ZaliczDate(data, lista[i].stop) && lista[i].podsumowanie.pracaRealna > 0)
                {
                    l.Add(lista[i]);
                    ilosc--;
                }
                if (ilosc == 0) break;
            }
            return l;
        }

        public static List<Midas.Doba> KorektaPracyNiS(List<Midas.Doba> lista) //w przypadku doby najpierw pierwsza, potem korekta poprzedniego
        {
            // The list is changed in place and the same list is returned. For the first and last
            // day, the outer neighbour comes from the calendar: Sunday or holiday. Neighbours
            // inside the list are judged by their typDnia being "N/Ś".
            if (lista.Count == 0) return lista;
            bool poprzedni = false;
            bool nastepny = false;
            bool swNaPierwszym = false;
            bool swNaOstatnim = false;
            if (CzyNiedziela(lista[0].data.AddDays(-1)) || CzyDzienJestSwiateczny(lista[0].data.AddDays(-1))) poprzedni = true;
            if (CzyNiedziela(lista[lista.Count - 1].data.AddDays(1)) || CzyDzienJestSwiateczny(lista[lista.Count - 1].data.AddDays(1))) nastepny = true;
            if (lista.Count == 1)
            {
                lista[0].niedzielnoSwiateczne = NiS(lista[0], poprzedni, nastepny);
                return lista;
            }
            swNaPierwszym = (lista[1].typDnia == "N/Ś" ? true : false);
            // Here swNaPierwszym holds the flag of the second day, which serves as the next-day
            // flag for the first day.
            lista[0].niedzielnoSwiateczne = NiS(lista[0], poprzedni, swNaPierwszym);
            for (int i = 1; i < lista.Count - 1; i++)
            {
                swNaPierwszym = (lista[i - 1].typDnia == "N/Ś" ? true : false);
                swNaOstatnim = (lista[i + 1].typDnia == "N/Ś" ? true : false);
                lista[i].niedzielnoSwiateczne = NiS(lista[i], swNaPierwszym, swNaOstatnim);
            }
            swNaPierwszym = (lista[lista.Count - 2].typDnia == "N/Ś" ? true : false);
            lista[lista.Count - 1].niedzielnoSwiateczne = NiS(lista[lista.Count - 1], swNaPierwszym, nastepny);
            return lista;
        }

        /// <summary>
        /// The result is in minutes. For an "N/Ś" day, real work is reduced by the minutes before
        /// 06:00 when the previous day is not "N/Ś". It is also reduced by the night minutes when
        /// the next day is not "N/Ś". For any other day, the same pieces are counted only when the
        /// neighbouring day is "N/Ś".
        /// </summary>
        public static int NiS(Midas.Doba dzien, bool poprzedni, bool nastepny)
        {
            int korektaPoczatku = 0;
            int korektaKonca = 0;
            int wynik;
            if (dzien.typDnia == "N/Ś")
            {
                // Minutes from the start until 06:00. For a start at 04:30 this is (6−4−1)·60 +
                // (60−30) = 90, and for a start at 05:00 it is 60.
                if (poprzedni == false && dzien.start.Hour < 6) korektaPoczatku = ((6 - dzien.start.Hour - 1) * 60) + (60 - dzien.start.Minute);
                if (nastepny == false) korektaKonca = dzien.nocne;
                wynik = dzien.realna - korektaPoczatku - korektaKonca;
            }
            else
            {
                if (poprzedni == true && dzien.start.Hour < 6) korektaPoczatku = ((6 - dzien.start.Hour - 1) * 60) + (60 - dzien.start.Minute);
                if (nastepny == true) korektaKonca = dzien.nocne;
                wynik = korektaPoczatku + korektaKonca;
            }
            return wynik;
        }

        //czy stosowac nowy sposob liczenia okresow od polowy danego miesiaca - tylko dla platnosci i tylko przypadku umow okresowych
        public static int CzyNowySposobLiczeniaDlugichOkresow(Kierowca k, Platnosci p)//zwraca ktory element okresu beda zawierac nowe okresy po zmianie.
        {
            // Returns the KtoryElementOkresu result only when it is non-zero and the Test setting
            // equals 2. Otherwise it returns 0.
            int ret = Pomocnicze.KtoryElementOkresu(p.start, k);
            if (ret == 0) return 0;//okres rowny lub krotszy od miesiaca
            if (Midas.Properties.Settings.Default.Test == 2) //tylko w specjalnym trybie
                return ret;
            return 0;
        }
    }
}
