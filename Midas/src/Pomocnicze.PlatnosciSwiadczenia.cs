/*
 * Payroll helpers for a driver's payments and period summaries. ObrobkaPredykcji moves absences
 * into work and rescales work, downtime and overtime compensation to the period's norm. Other
 * methods average summary fields, decide whether a payment may be saved (and may delete an
 * existing one first), name a payment's owner, prepare database files and build the record-sheet
 * dataset from days. The rest filter, sum and list additional benefits. Several branches read
 * shared flags from Properties.Settings.Default: PakietoweDlugieOkresy, CzyHasloPIN and Test.
 * SkopiujPlikDataBase writes Wersja back to those settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Folds absences into work and rescales the in-norm parts of p so they fill the norm of
        /// p's own period. lista is used only as a switch: when it is empty, p comes back
        /// untouched.
        /// </summary>
        public static Podsumowanie ObrobkaPredykcji(Podsumowanie p, List<Podsumowanie> lista, Kierowca k)
        {
            if (lista.Count == 0) return p;
            //1.
            p.pracaRealna += p.urlopBezplatny;
            // Steps 1 to 4 and 6 move the whole absence into both real and in-norm work and zero
            // it. Real minus in-norm work therefore stays the same.
            p.pracaWNormie += p.urlopBezplatny;
            p.urlopBezplatny = 0;
            //2.
            p.pracaRealna += p.chorobowe100;
            p.pracaWNormie += p.chorobowe100;
            p.chorobowe100 = 0;
            //3.
            p.pracaRealna += p.chorobowe80;
            p.pracaWNormie += p.chorobowe80;
            p.chorobowe80 = 0;
            //4.
            p.pracaRealna += p.chorobowe70;
            p.pracaWNormie += p.chorobowe70;
            p.chorobowe70 = 0;
            //5.
            int reszta = p.urlopWypoczynkowy % 480;
            // Only the part of urlopWypoczynkowy that is not a multiple of 480 moves to work.
            // Example: 1000 gives reszta 40, so 40 moves to work and 960 stays as leave.
            p.pracaRealna += reszta;
            p.pracaWNormie += reszta;
            p.urlopWypoczynkowy -= reszta;
            //6. urlopOkolicznosciowy
            p.pracaRealna += p.urlopOkolicznosciowy;
            p.pracaWNormie += p.urlopOkolicznosciowy;
            p.urlopOkolicznosciowy = 0;
            //7.
            int pNormie = p.pracaWNormie + p.Przestoj + p.rekompensataNadgodziny100 + p.rekompensataNadgodziny50;

            // The norm is cut by the leave kept in step 5. Example: 21 days, wymiar 8 and 960 of
            // leave give 10080 - 960 = 9120. This reduced value drives the scaling, while p.norma
            // below keeps the full 10080.
            int norma = DniRoboczeWRokuOdDo(p.start, p.stop, k) * k.danePlacowe.wymiar * 60 - p.urlopWypoczynkowy;
            // The working days from start to stop, both included, as the pay counts them for its
            // norm (DaneDoPrzeliczen.UstawWynagrodzeniaNormalne); the period's norm replaces the
            // average of the past ones. Example: 21 days with wymiar 8 give 10080.
            int dni = DniRoboczeWRokuOdDo(p.start, p.stop, k);
            p.norma = dni * k.danePlacowe.wymiar * 60;
            p.ileDniRoboczych = dni;
            p.ileDniRoboczychZDanymi = dni;
            // The reduced norm over the time covered by in-norm work, downtime and overtime
            // compensation. Every part below is scaled by this same ratio, so together they fill
            // the norm. Example: a norm of 9600 against 9000 covered gives 1.0667.
            double wspolczynnik = (double)norma / (double)(pNormie);

            // The excess of real over in-norm work. It is kept aside so that real work can be
            // rebuilt after in-norm work is rescaled.
            int pRozne = p.pracaRealna - p.pracaWNormie;
            int pow50new, pow100new, prHourNew, pstojNew;
            // Each part and the covered total are scaled and converted to int separately. The sum
            // of the parts can therefore miss the scaled total by a few units, which the two loops
            // below correct.
            pow50new = ObjectToInt(p.rekompensataNadgodziny50 * wspolczynnik);
            pow100new = ObjectToInt(p.rekompensataNadgodziny100 * wspolczynnik);
            prHourNew = ObjectToInt(p.pracaWNormie * wspolczynnik);
            pstojNew = ObjectToInt(p.Przestoj * wspolczynnik);
            pNormie = ObjectToInt(pNormie * wspolczynnik);
            int PNewSum = prHourNew + pow100new + pow50new + pstojNew;
            // kierunek rotates the correction over in-norm work, downtime, 100 compensation and 50
            // compensation, one unit per pass. Only the two compensations are held at zero or
            // above. Example: parts summing to 9121 against a total of 9120 take one unit off
            // prHourNew and leave kierunek at 1.
            int kierunek = 0;
            while (PNewSum > pNormie)
            {
                switch (kierunek)
                {
                    case 0:
                        prHourNew--;
                        kierunek = 1;
                        break;
                    case 1:
                        pstojNew--;
                        kierunek = 2;
                        break;
                    case 2:
                        pow100new = Math.Max(0, pow100new - 1);
                        kierunek = 3;
                        break;
                    case 3:
                        pow50new = Math.Max(0, pow50new - 1);
                        kierunek = 0;
                        break;
                    default:
                        break;
                }
                PNewSum = prHourNew + pow100new + pow50new + pstojNew;
            }
            // Parts rounded down are raised back to pNormie the same way. The rotation resumes
            // from wherever the loop above stopped, so increases go first to the component after
            // the last one decreased.
            while (PNewSum < pNormie)
            {
                switch (kierunek)
                {
                    case 0:
                        prHourNew++;
                        kierunek = 1;
                        break;
                    case 1:
                        pstojNew++;
                        kierunek = 2;
                        break;
                    case 2:
                        pow100new++;
                        kierunek = 3;
                        break;
                    case 3:
                        pow50new++;
                        kierunek = 0;
                        break;
                    default:
                        break;
                }
                PNewSum = prHourNew + pow100new + pow50new + pstojNew;
            }
            // After the loops the four parts sum exactly to the scaled pNormie.
            p.pracaWNormie = prHourNew;
            p.Przestoj = pstojNew;
            p.rekompensataNadgodziny100 = pow100new;
            p.rekompensataNadgodziny50 = pow50new;
            // Real work is rebuilt as the rescaled in-norm work plus the excess saved in pRozne.
            p.pracaRealna = p.pracaWNormie + pRozne;
            // Duty compensation is trimmed until it does not exceed the new downtime, alternating
            // from rekompensataDyzur100. Example: 5 and 4 against downtime 6 go to 4/4, 4/3 and
            // then 3/3.
            kierunek = 0;
            while (p.rekompensataDyzur100 + p.rekompensataDyzur50 > p.Przestoj)
            {
                switch (kierunek)
                {
                    case 0:
                        p.rekompensataDyzur100--;
                        kierunek = 1;
                        break;
                    case 1:
                        p.rekompensataDyzur50--;
                        kierunek = 0;
                        break;
                    default:
                        break;
                }
            }
            return p;
        }

        /// <summary>
        /// Integer average of one Podsumowanie field over lista, chosen by the code czego. Codes 1
        /// to 3 add the hours and their ZUS counterpart. Code 36 and any code outside 1 to 44 add
        /// nothing, so the result is 0.
        /// </summary>
        public static int SredniaSkladnika(List<Podsumowanie> lista, int czego)
        {
            int ret = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                switch (czego)
                {
                    case 1:
                        ret += lista[i].chorobowe100hrs + lista[i].chorobowe100hrsZUS;
                        break;
                    case 2:
                        ret += lista[i].chorobowe70hrs + lista[i].chorobowe70hrsZUS;
                        break;
                    case 3:
                        ret += lista[i].chorobowe80hrs + lista[i].chorobowe80hrsZUS;
                        break;
                    case 4:
                        ret += lista[i].d100zTeraz;
                        break;
                    case 5:
                        ret += lista[i].dodatekDyzurowy;
                        break;
                    case 6:
                        ret += lista[i].dyzur100;
                        break;
                    case 7:
                        ret += lista[i].dyzur50;
                        break;
                    case 8:
                        ret += lista[i].godzinyNiS;
                        break;
                    case 9:
                        ret += lista[i].godzinyNiSWszystkie;
                        break;
                    case 10:
                        ret += lista[i].godzinySrednioOkresowe;
                        break;
                    case 11:
                        ret += lista[i].ileDni;
                        break;
                    case 12:
                        ret += lista[i].ileDniRoboczych;
                        break;
                    case 13:
                        ret += lista[i].ileDniRoboczychZDanymi;
                        break;
                    case 14:
                        ret += lista[i].ileDniZDanymi;
                        break;
                    case 15:
                        ret += lista[i].n100zTeraz;
                        break;
                    case 16:
                        ret += lista[i].n50zTeraz;
                        break;
                    case 17:
                        ret += lista[i].nadgodziny100;
                        break;
                    case 18:
                        ret += lista[i].nadgodziny50;
                        break;
                    case 19:
                        ret += lista[i].nieobecnoscNieusprawiedliwiona;
                        break;
                    case 20:
                        ret += lista[i].nieobecnoscUsprawiedliwiona;
                        break;
                    case 21:
                        ret += lista[i].nieobecnoscUsprawiedliwionaBezplatna;
                        break;
                    case 22:
                        ret += lista[i].nocne;
                        break;
                    case 23:
                        ret += lista[i].norma;
                        break;
                    case 24:
                        ret += lista[i].normaSkorygowana;
                        break;
                    case 25:
                        ret += lista[i].ponadwymiarowe;
                        break;
                    case 26:
                        ret += lista[i].pracaRealna;
                        break;
                    case 27:
                        ret += lista[i].pracaWNormie;
                        break;
                    case 28:
                        ret += lista[i].pracaWTrudnychWarunkach;
                        break;
                    case 29:
                        ret += lista[i].Przestoj;
                        break;
                    case 30:
                        ret += lista[i].przestojPoczatkowy;
                        break;
                    case 31:
                        ret += lista[i].rekompensataDyzur50;
                        break;
                    case 32:
                        ret += lista[i].rekompensataDyzur100;
                        break;
                    case 33:
                        ret += lista[i].rekompensataNadgodziny100;
                        break;
                    case 34:
                        ret += lista[i].rekompensataNadgodziny50;
                        break;
                    case 35:
                        ret += lista[i].stygTeraz;
                        break;
                    case 37:
                        ret += lista[i].udzielonyCzasWolny;
                        break;
                    case 38:
                        ret += lista[i].urlopBezplatny;
                        break;
                    case 39:
                        ret += lista[i].urlopMacierzynski;
                        break;
                    case 40:
                        ret += lista[i].urlopMacierzynskihrs;
                        break;
                    case 41:
                        ret += lista[i].urlopOkolicznosciowy;
                        break;
                    case 42:
                        ret += lista[i].urlopWychowawczy;
                        break;
                    case 43:
                        ret += lista[i].urlopWychowawczyhrs;
                        break;
                    case 44:
                        ret += lista[i].urlopWypoczynkowy;
                        break;
                    default:
                        break;
                }
            }
            // Dividing by at least 1 makes an empty list give 0. Integer division truncates, so
            // 100 and 101 average to 100.
            ret /= Math.Max(lista.Count, 1);
            return ret;
        }

        /// <summary>
        /// Returns 0 when KtoryElementOkresu gives 0 for the payment start, or when the
        /// PakietoweDlugieOkresy setting is not 1. Otherwise it returns -1 if enforceKoncowe is
        /// set, or else the element value itself.
        /// </summary>
        public static int CzyNowySposobLiczeniaDlugichOkresow(Kierowca k, Platnosci p, bool enforceKoncowe)
        {
            int ret = KtoryElementOkresu(p.start, k);
            if (ret == 0)
                return 0;
            if (Properties.Settings.Default.PakietoweDlugieOkresy == 1)
            {
                if (enforceKoncowe) 
                    return -1;
                else
                    return ret;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns 1 when any additional benefit of the payment has exactly this description, by
        /// case-sensitive comparison, and 0 otherwise. An empty benefit list gives 0.
        /// </summary>
        public static int CzyPlatnoscLiczonoNowymSposobem (Platnosci p)
        {
            for (int i=0; i<p.listaDodatkowychSwiadczen.Count; i++)
            {
                if (p.listaDodatkowychSwiadczen[i].opis == "Wyrównanie okresowe") return 1;
            }
            return 0;
        }
        /// <summary>
        /// Payments with typUmowy above 0 always pass. The others must start in or after the month
        /// of the first working day, comparing only month and year, and before the dismissal date.
        /// DateTime.MinValue means there is no dismissal. Example: a first day of 15 March and a
        /// payment starting 1 March of the same year passes.
        /// </summary>
        public static bool CzyPlatnoscMoznaZapisacData (Platnosci ps, Kierowca k)
        {
            if (ps.typUmowy > 0) return true;
            if (((ps.start.Month >= k.umowa.pierwszyDzienWPracy.Month) && (ps.start.Year == k.umowa.pierwszyDzienWPracy.Year)) ||
                (ps.start.Year > k.umowa.pierwszyDzienWPracy.Year))
            {
                if ((k.umowa.dataZwolnienia == DateTime.MinValue) || ps.start < k.umowa.dataZwolnienia)
                    return true;
            }
            return false;
        }

        public static bool CzyMoznaZapisacPlatnoscJuzObsadzona(Platnosci ps, Kierowca k, ModulPlacowy mp, SqlCeConnection connection, CultureInfo ci)
        {
            // The PIN is asked only when the CzyHasloPIN setting is 1. A refused PIN stops the
            // save before any other check.
            bool czyHaslo = true;

            if (Properties.Settings.Default.CzyHasloPIN == 1)
            {
                czyHaslo = PodanoHasloPIN();
            }

            if (!czyHaslo) return false;
            if (ps.typUmowy > 0) return true;
            // -1 means no payment is saved yet for this period. Any other value is handed to
            // UsunWyplateFull to remove the existing payment once the user agrees.
            int ktora = CzyJestPlatnoscNaTenOkres(ps, k);
            if (ktora != -1)
            {
                if (CzyZapisacMimoRozliczenia(ps, k))
                {
                    Comms.UsunWyplateFull(ktora, mp, k.ID, connection);
                    // Sick leave is recalculated for the current calendar year, not the payment's
                    // year, after the old payment is removed.
                    PrzeliczChoroboweKierowcy(k.ID, DateTime.Now.Year, mp, connection, ci);

                    return true;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Asks for the PIN (WindowHasloPIN) and tells whether it was given. The dialogs are kept
        /// out of CzyMoznaZapisacPlatnoscJuzObsadzona so that it runs where WPF cannot load.
        /// </summary>
        private static bool PodanoHasloPIN()
        {
            // DialogResult.Value throws InvalidOperationException if the dialog leaves
            // DialogResult null.
            WindowHasloPIN wHaslo = new WindowHasloPIN(WindowHasloPIN.HasloPinTryb.podanieHasla);
            wHaslo.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            wHaslo.ShowDialog();
            return wHaslo.DialogResult.Value;
        }

        /// <summary>
        /// Asks whether to save a payment whose period is partly settled already.
        /// </summary>
        private static bool CzyZapisacMimoRozliczenia(Platnosci ps, Kierowca k)
        {
            // Only a Yes answer allows the save. Any other answer keeps the existing payment.
            return MessageBox.Show("Część dni w okresie od " + ps.start.ToShortDateString() + " do " + ps.stop.ToShortDateString() + " dla pracownika " + k.imie + " " + k.nazwisko + " jest już rozliczona. Zapisać mimo to?", "Uwaga", MessageBoxButton.YesNo)
                    == MessageBoxResult.Yes;
        }


        /// <summary>
        /// When stawka is 0 or isMinimum is set, the amount is scaled from one payout interval to
        /// the whole settlement period. Otherwise it is returned unchanged.
        /// </summary>
        public static double KwotaZaCalyOkres(Kierowca k, double kwota, bool isMinimum)
        {
            if (k.danePlacowe.stawka == 0 || isMinimum)
            {
                // Example with equal units: a period of 3 paid every 1 gives ratio 3. With
                // different units each count is multiplied by its unit first, so 1×30 against 2×7
                // gives 30/14 ≈ 2.14.
                double ratio = 1;
                if (k.danePlacowe.coIleWyplataJednostka == k.danePlacowe.okresRozliczeniowyJednostka)
                    ratio = (double)k.danePlacowe.okresRozliczeniowyIlosc / (double)k.danePlacowe.coIleWyplataIlosc;
                else
                    ratio = ((double)k.danePlacowe.okresRozliczeniowyIlosc * (double)k.danePlacowe.okresRozliczeniowyJednostka) / ((double)k.danePlacowe.coIleWyplataIlosc * (double)k.danePlacowe.coIleWyplataJednostka);
                return kwota * ratio;
            }
            else return kwota;
        }
        /// <summary>
        /// A positive idDriver is looked up among the employees. Zero or a negative value is looked
        /// up among the employers by its negation. wskaznik 0 gives surname and first name, 1 the
        /// first name and 2 the surname.
        /// </summary>
        public static string CzyjaToPlatnosc(Platnosci p, List<Kierowca> pracodawcy, List<Kierowca> pracownicy, int wskaznik)
        {
            int i;
            if (p.idDriver > 0)
            {
                // A wskaznik outside 0 to 2 only leaves the switch, so the search goes on and ends
                // in the final empty string.
                for (i = 0; i < pracownicy.Count; i++)
                    if (p.idDriver == pracownicy[i].ID)
                        switch (wskaznik)
                        {
                            case 0:
                                return pracownicy[i].nazwisko + " " + pracownicy[i].imie;
                            case 1:
                                return (pracownicy[i].imie);
                            case 2:
                                return (pracownicy[i].nazwisko);
                            default:
                                break;
                        }
            }
            else
            {
                for (i = 0; i < pracodawcy.Count; i++)
                {
                    if (-p.idDriver == pracodawcy[i].ID)
                    {
                        switch (wskaznik)
                        {
                            case 0:
                                return pracodawcy[i].nazwisko + " " + pracodawcy[i].imie;
                            case 1:
                                return (pracodawcy[i].imie);
                            case 2:
                                return (pracodawcy[i].nazwisko);
                            default:
                                break;
                        }
                    }
                }
                // Fallback for an employer that is not found. It gives "Pracodawca" for 0 and 2
                // and an empty first name for 1. An employee that is not found gives "".
                switch (wskaznik)
                {
                    case 0:
                        return ("Pracodawca");
                    case 1:
                        return "";
                    case 2:
                        return "Pracodawca";
                    default:
                        break;
                }
            }
            return "";
        }
        /// <summary>
        /// Copies a template database file shipped next to the assembly, overwriting any existing
        /// target. ktora 0 copies Baza.sdf to the path in connectionString and then stores its
        /// version in the settings. Any other ktora copies Data.sdf into the common application
        /// data folder. A negative aktywnaBazaDanych does nothing.
        /// </summary>
        public static void SkopiujPlikDataBase (int aktywnaBazaDanych, string applicationName, string connectionString, int ktora)
        {
            if (aktywnaBazaDanych < 0) return;
            string plik = "";
            string plikNowy = "";
            if (ktora == 0)
            {
                plik = "Baza.sdf";
                plikNowy = "Baza" + aktywnaBazaDanych.ToString() + ".sdf";
            }
            else
            {
                plik = "Data.sdf";
                plikNowy = "DaneGeneralneDefault.sdf";
            }
            string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\" + Comms.WczytajCompanyName(Assembly.GetExecutingAssembly()) + "\\" + applicationName;
            string sourceFileName = System.IO.Path.Combine(assemblyFolder, plik);
            // Takes connectionString as "Data Source=" followed by the file path. The target is
            // replaced by the folder path when ktora is 1.
            string destinationdFileName = connectionString.Replace("Data Source=", "");
            if (ktora == 1) destinationdFileName = folder + "\\" + plikNowy;
            // The common-data folder is created for both kinds of copy, even when the target comes
            // from the connection string.
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            File.Copy(sourceFileName, destinationdFileName, true);
            // File ACLs exist only on Windows; elsewhere the copy keeps the file system's own
            // permissions.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // The well-known Everyone SID is translated to an account name and granted Write
                // on the copied file. The rule is added to the file's existing ACL, not put in
                // place of it.
                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                NTAccount ntAccount = (NTAccount)everyone.Translate(typeof(NTAccount));
                FileSecurity security = File.GetAccessControl(destinationdFileName);
                security.AddAccessRule(new FileSystemAccessRule(ntAccount, FileSystemRights.Write, AccessControlType.Allow));
                File.SetAccessControl(destinationdFileName, security);
            }
            if (ktora == 0)
            {
                SqlCeConnection connection = new SqlCeConnection(connectionString);
                connection.Open();
                SqlCeCommand command = new SqlCeCommand("select Wersja from Wersja;", connection);
                SqlCeDataReader data = command.ExecuteReader();
                string wer = "";
                // Only the first row's Wersja is read. An empty table stores an empty version
                // string, which Save then persists.
                if (data.Read()) wer = data["Wersja"].ToString();
                connection.Close();
                Properties.Settings.Default.Wersja = wer;
                Properties.Settings.Default.Save();
            }
        }
        public static void PrzygotujBazeDanych(int aktywnaBazaDanych, string applicationName, bool isDemo, Firma firma)
        {
            // The same connection string goes to all three steps, so they act on one file in the
            // order of the numbered comments.
            string connectionString = Comms.WczytajConnectionString(aktywnaBazaDanych, applicationName, isDemo);
            //1. sprawdza czy istnieje plik aktywnego pliku bazy danych, w razie potrzeby kopiuje nowy
            KontrolaIstnieniaBazaDanych(connectionString, aktywnaBazaDanych, applicationName);
            //2. sprawdza czy struktura bazy danych jest aktualna
            CzyBazaUpToDate(connectionString);
            //3. wstawia do nowej bazy danych dane firmy
            WstawFirmeDoNowejBazy(connectionString, firma);
        }
        /// <summary>
        /// Builds one Ewidencja row per day, in list order, in a new dataset. An empty list gives
        /// an empty table.
        /// </summary>
        public static DSEwidencja ListaDobNaEwidencje(List<Doba> lista, Kierowca k)
        {
            DSEwidencja ds = new DSEwidencja();
            DataRow dr;
            for (int i = 0; i < lista.Count; i++)
            {
                dr = ds.Tables["Ewidencja"].NewRow();
                dr = NaniesDobaNaDataRow(lista[i], dr, k);
                ds.Tables["Ewidencja"].Rows.Add(dr);
            }
            return ds;
        }
        /// <summary>
        /// Fills the given row and returns it. Minute counts pass through Minuty2Time, while the
        /// date and start use the current culture's short formats.
        /// </summary>
        public static DataRow NaniesDobaNaDataRow(Doba doba, DataRow dr, Kierowca k)
        {
            dr["Czynnosc"] = doba.czynnosc;
            dr["Data"] = doba.data.ToShortDateString();
            dr["Dzien"] = Dzien(doba.data);
            dr["Dyzur100"] = Minuty2Time(doba.dyzur100);
            dr["Dyzur50"] = Minuty2Time(doba.dyzur50);
            dr["Nadgodziny100"] = Minuty2Time(doba.nadgodziny100);
            dr["Nadgodziny50"] = Minuty2Time(doba.nadgodziny50);
            dr["PracaNiS"] = Minuty2Time(doba.niedzielnoSwiateczne);
            dr["Nieobecnosc"] = Minuty2Time(doba.nieobecnosc);
            dr["Nocne"] = Minuty2Time(doba.nocne);
            dr["Norma"] = Minuty2Time(doba.norma);
            dr["Przestoj"] = Minuty2Time(doba.przestoj);
            dr["RekompensataDyz100"] = Minuty2Time(doba.rdyz100);
            dr["RekompensataDyz50"] = Minuty2Time(doba.rdyz50);
            dr["Realny"] = Minuty2Time(doba.realna);
            dr["RekompensataNad100"] = Minuty2Time(doba.rnad100);
            dr["RekompensataNad50"] = Minuty2Time(doba.rnad50);
            dr["Start"] = doba.start.ToShortTimeString();
            dr["TypDnia"] = doba.typDnia;
            dr["Swieto"] = CzySwietoWDS(doba, k);
            // Each absence type maps to a display label, with brakDanych shown as
            // "Niezatrudniony". Any type not listed gets an empty string.
            switch (doba.typNieobecnosci)
            {
                case TypNieobecnosci.chorobowe100:
                    dr["TypNieobecnosci"] = "Chorobowe 100";
                    break;
                case TypNieobecnosci.chorobowe80:
                    dr["TypNieobecnosci"] = "Chorobowe 80";
                    break;
                case TypNieobecnosci.chorobowe70:
                    dr["TypNieobecnosci"] = "Chorobowe 70";
                    break;
                case TypNieobecnosci.urlopWypoczynkowy:
                    dr["TypNieobecnosci"] = "Urlop wypoczynkowy";
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy:
                    dr["TypNieobecnosci"] = "Urlop okolicznościowy";
                    break;
                case TypNieobecnosci.urlopBezplatny:
                    dr["TypNieobecnosci"] = "Urlop bezpłatny";
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona:
                    dr["TypNieobecnosci"] = "Nieobecność usprawiedliwiona";
                    break;
                case TypNieobecnosci.nieobecnoscUsprBezpl:
                    dr["TypNieobecnosci"] = "Nieobecność uspr. niepłatna";
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona:
                    dr["TypNieobecnosci"] = "Nieobecność nieusprawiedliwiona";
                    break;
                case TypNieobecnosci.brakDanych:
                    dr["TypNieobecnosci"] = "Niezatrudniony";
                    break;
                case TypNieobecnosci.urlopMacierzynski:
                    dr["TypNieobecnosci"] = "Urlop macierzyński";
                    break;
                case TypNieobecnosci.urlopWychowawczy:
                    dr["TypNieobecnosci"] = "Urlop wychowawczy";
                    break;
                case TypNieobecnosci.urlopNaZadanie:
                    dr["TypNieobecnosci"] = "Urlop na żądanie";
                    break;
                case TypNieobecnosci.urlopOjcowski:
                    dr["TypNieobecnosci"] = "Urlop ojcowski";
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem:
                    dr["TypNieobecnosci"] = "Opieka nad dzieckiem";
                    break;
                case TypNieobecnosci.zasilekWypadkowy:
                    dr["TypNieobecnosci"] = "Zasiłek wypadkowy";
                    break;
                default:
                    dr["TypNieobecnosci"] = "";
                    break;
            }
            return dr;
        }
        /// <summary>
        /// Wraps the date in a new Doba with only the date set, then classifies it with the
        /// overload below.
        /// </summary>
        public static string CzySwietoWDS(DateTime data, Kierowca k)
        {
            Doba d = new Doba();
            d.data = data;
            return CzySwietoWDS(d, k);
        }
        /// <summary>
        /// Codes a day as "1" for holiday or Sunday, "2" for a day off and "0" for others. An empty
        /// or null typDnia falls back to the calendar. A holiday is tested first, so a holiday on
        /// the driver's default day off gives "1".
        /// </summary>
        public static string CzySwietoWDS(Doba doba, Kierowca k)
        {
            if (doba.typDnia == null || doba.typDnia == "")
            {
                // DayOfWeek value 0 is Sunday.
                if (CzyDzienJestSwiateczny(doba.data) || (int)(doba.data.DayOfWeek) == 0)
                    return "1";
                if (doba.data.DayOfWeek == Int2DayOfWeek(k.danePlacowe.domyslnyDzienWolny))
                    return "2";
                return "0";
            }
            // When typDnia is set it alone decides: "N/Ś" gives "1", "W" gives "2" and any other
            // value gives "0".
            switch (doba.typDnia)
            {
                case "N/Ś":
                    return "1";
                case "W":
                    return "2";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// Converts through ToString, so o must not be null.
        /// </summary>
        public static TypNieobecnosci Object2TypNieobecnosci(object o)
        {
            return String2TypNieobecnosci(o.ToString());
        }
        /// <summary>
        /// Removes duplicate benefits whose description and amount match, keeping the first. It
        /// returns copies in their original order. The amount text follows the current culture, so
        /// the key matches only amounts that print the same.
        /// </summary>
        public static List<DodatkoweSwiadczenie> KontrolaListySwiadczen(List<DodatkoweSwiadczenie> lista)
        {
            List<DodatkoweSwiadczenie> u = new List<DodatkoweSwiadczenie>();
            List<string> nazwySwietne = new List<string>();
            string nazwa;
            for (int i = 0; i < lista.Count; i++)
            {
                nazwa = lista[i].opis + ":" + lista[i].wysokosc.ToString();
                if (!nazwySwietne.Contains(nazwa))
                {
                    nazwySwietne.Add(nazwa);
                    u.Add(lista[i].KopiujSwiadczenieDodatkowe());
                }
            }
            return u;
        }
        /// <summary>
        /// Descriptions in list order, duplicates kept.
        /// </summary>
        public static List<string> ListaNazwSwiadczen(List<DodatkoweSwiadczenie> lista)
        {
            List<string> lst = new List<string>();
            for (int i=0; i<lista.Count; i++)
            {
                lst.Add(lista[i].opis);
            }
            return lst;
        }
        /// <summary>
        /// ktore picks all benefits (0), those not derived from hours (1) or those derived from
        /// hours (2). odliczenia picks all (0), odNetto ones (1) or the others (2). A value outside
        /// these ranges matches nothing and gives 0.
        /// </summary>
        public static double SumaSwiadczenDodatkowych(List<DodatkoweSwiadczenie> lista, int ktore, int odliczenia)
        {
            double ret = 0;
            for (int i = 0; i < lista.Count; i++)
            {
                if (ktore == 0 || (ktore == 1 && !lista[i].wyliczaneZGodzin) || (ktore == 2 && lista[i].wyliczaneZGodzin))
                {
                    if (odliczenia == 0 ||(odliczenia == 1 && lista[i].odNetto) || (odliczenia==2 && !lista[i].odNetto))
                    {
                        ret += lista[i].wysokosc;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Lists "description: amount" lines for one of three kinds. ktore 0 covers benefits that
        /// are neither hour-derived nor odNetto, 1 hour-derived ones that are not odNetto, and 2
        /// odNetto ones that are not hour-derived. Hour-derived odNetto benefits never appear, and
        /// other ktore values give "".
        /// </summary>
        public static string RaportSwiadczenDodatkowych(int idPlatnosci, SqlCeConnection connection, int ktore)
        {
            List<DodatkoweSwiadczenie> lds = Comms.WczytajDodatkoweSwiadczenia(idPlatnosci, 1, connection);
            double t = 0;
            string ret = "";
            for (int i = 0; i < lds.Count; i++)
            {
                if ((!lds[i].wyliczaneZGodzin && !lds[i].odNetto && ktore == 0) ||
                    (lds[i].wyliczaneZGodzin && !lds[i].odNetto && ktore == 1) ||
                    (!lds[i].wyliczaneZGodzin && lds[i].odNetto && ktore == 2))
                {
                    t += lds[i].wysokosc;
                    ret += lds[i].opis + ": " + ObjectToPLN(lds[i].wysokosc) + "\n";
                }
            }
            return ret;
        }
        /// <summary>
        /// True only when ds is not reduced for sick leave, absence or leave, and it matches one of
        /// the driver's standing benefits. A match needs the same description, original amount and
        /// leave flag. An empty list of standing benefits gives false.
        /// </summary>
        public static bool SwiadczenieStale(DodatkoweSwiadczenie ds, Kierowca k)
        {
            for (int i = 0; i < k.danePlacowe.dodatkoweSwiadczenia.Count; i++)
            {
                if (
                    !ds.czyPomniejszaneOChorobowe && !ds.czyPomniejszaneONieobecnosci && !ds.czyPomniejszaneOUrlop
                    && k.danePlacowe.dodatkoweSwiadczenia[i].opis == ds.opis &&
                    k.danePlacowe.dodatkoweSwiadczenia[i].wysokoscOrginalna == ds.wysokoscOrginalna &&
                    k.danePlacowe.dodatkoweSwiadczenia[i].wliczaneDoUrlopu == ds.wliczaneDoUrlopu
                    )
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Part as a percentage of the whole. Example: 50 of 200 gives 25, and a whole of 0 gives
        /// 0.
        /// </summary>
        public static double JakiProcent(double calosc, double czesc)
        {
            if (calosc == 0) return 0;
            return czesc / calosc*100;
        }
        /// <summary>
        /// The arithmetic comes to minuty divided by 60 for any nonzero jednostka, before
        /// Zaokraglij. Example: 90 minutes in units of 15 gives 6 × 0.25 = 1.5.
        /// </summary>
        public static double ZaokraglijCzas(double minuty, double jednostka)
        {
            double c = minuty;
            c = minuty / jednostka;
            c *= jednostka / 60;
            if (jednostka == 60)
                c = minuty / jednostka;
            return Zaokraglij(c);
        }
        /// <summary>
        /// Only under the new overtime settlement is overtime compensation moved into in-norm work.
        /// It is then taken off every overtime counter and zeroed. Example: in-norm 9000 with
        /// compensation 60 and 30 becomes 9090, and nadgodziny50 drops by 60.
        /// </summary>
        public static Podsumowanie PodsumowanieBezZmianPodstaw(Podsumowanie p, Kierowca k)
        {
            if (CzyNoweRozliczenieNadgodzin(k))
            {
                p.pracaWNormie = p.pracaWNormie + p.rekompensataNadgodziny50 + p.rekompensataNadgodziny100;
                p.n100zTeraz = p.n100zTeraz - p.rekompensataNadgodziny100;
                p.n50zTeraz = p.n50zTeraz - p.rekompensataNadgodziny50;
                p.nadgodziny50 = p.nadgodziny50 - p.rekompensataNadgodziny50;
                p.nadgodziny100 = p.nadgodziny100 - p.rekompensataNadgodziny100;
                p.rekompensataNadgodziny100 = 0;
                p.rekompensataNadgodziny50 = 0;
            }
            return p;
        }

        /// <summary>
        /// Sums the wyrownanie of the driver's payments whose start KtoryElementOkresu marks as -1.
        /// No such payments give 0.
        /// </summary>
        public static double CzyOplacalneNowymSposobem (Kierowca k)
        {
            double zysk = 0;
            for (int i=0; i<k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (KtoryElementOkresu(k.danePlacowe.listaPlatnosci[i].start, k) == -1)
                    zysk += k.danePlacowe.listaPlatnosci[i].wyrownanie;
            }
            return zysk;
        }
        /// <summary>
        /// True only when the Test setting is 1 and the settlement period is 1 with unit 30.
        /// </summary>
        public static bool CzyNoweRozliczenieNadgodzin(Kierowca k)
        {
            if ((Midas.Properties.Settings.Default.Test == 1) && (k.danePlacowe.okresRozliczeniowyIlosc == 1) && (k.danePlacowe.okresRozliczeniowyJednostka == 30))
                return true;
            else
                return false;
        }
    }
}
