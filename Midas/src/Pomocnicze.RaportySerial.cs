/*
 * Helpers of the static Pomocnicze class for payroll, report text and licence checks. The payroll
 * methods read a Kierowca's danePlacowe (payment history, rates, working-time settings) and
 * application settings to derive a sick-pay continuation code, an hourly holiday-pay rate, salary
 * top-ups and the sick-pay base, with amounts rounded by Zaokraglij. Report helpers turn codes and
 * counters into Polish text and render Telerik reports to PDF. Licence code lets the user enter a
 * new serial through a dialog and stores it in the registry. PrawaAktualizacji looks up the MD5 of
 * a serial in a compressed list file under CommonApplicationData, downloading a fresh list when
 * the local one gives no permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Data;
using System.Windows;
using System.IO;
using System.Data.SqlServerCe;
using System.IO.Compression;
using System.Net;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using ICSharpCode.SharpZipLib.BZip2;

namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// Returns 34 only when the KontynuowanyZasilek setting is 1, the absence is a sick or
        /// parental type, the payment period ending the day before it has positive ZUS sick pay
        /// (both in memory and as re-read from the database), and Comms.DataOstatnieChoroboweW3Mc
        /// returns exactly the previous day; every other path returns 0.
        /// </summary>
        public static int KontynuacjaChorobowego(Doba pierwsza, Kierowca k, SqlCeConnection connection, System.Globalization.CultureInfo ci)
        {
            // Holds the id of the matching payment, or -1 when none qualifies.
            int tmp = -1;
            if ((pierwsza.typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                pierwsza.typNieobecnosci == TypNieobecnosci.chorobowe80 ||
                pierwsza.typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                pierwsza.typNieobecnosci == TypNieobecnosci.urlopMacierzynski ||
                pierwsza.typNieobecnosci == TypNieobecnosci.urlopOjcowski)
                && Properties.Settings.Default.KontynuowanyZasilek == 1)
            {
                // The scan stops at the first payment whose stop date is the day before pierwsza.
                // If that payment has no ZUS sick pay, the search ends with tmp still -1, even if
                // a later entry would also match.
                for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
                {
                    if (k.danePlacowe.listaPlatnosci[i].stop.AddDays(1).Date == pierwsza.data.Date)
                    {
                        if (k.danePlacowe.listaPlatnosci[i].zaChoroboweZUS > 0)
                        {
                            tmp = k.danePlacowe.listaPlatnosci[i].id;
                            break;
                        }
                        else break;
                    }
                }
                if (tmp > -1)
                {
                    // Re-reads the payment by id through Comms.WczytajPlatnosci, so the stored
                    // record must also show sick pay, not just the in-memory list.
                    if (Comms.WczytajPlatnosci(tmp, 1, connection, ci)[0].zaChoroboweZUS > 0)
                    {
                        var dataChoroby = Comms.DataOstatnieChoroboweW3Mc(pierwsza.data, pierwsza.data, k, connection);
                        // Compares full DateTime values, so a time-of-day part on either side
                        // makes the match fail.
                        if (dataChoroby == pierwsza.data.AddDays(-1))
                        {
                            return 34;
                        }
                        return 0;
                    }
                    else return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// Builds an hourly holiday-pay rate in two parts. The fixed part is base pay, function and
        /// seniority allowances and hour-based extra benefits, spread over the working hours of the
        /// settlement period containing data. The variable part averages the entries from
        /// UstawZmienneWskaznikiUrlopowe. Example: 20 working days with wymiar 8 gives 160 hours;
        /// if KwotaZaCalyOkres returns 4000 for base pay and stawka is 0, the base contributes
        /// 25.00 per hour.
        /// </summary>
        public static double NaleznoscZaUrlop(Kierowca k, DateTime data)
        {
            double toReturn = 0;
            DateTime sOR = ObliczPoczatekOkresuRozliczeniowego(data, k);            
            DateTime eOR = KoniecOkresuRozliczeniowego(sOR, k.danePlacowe.okresRozliczeniowyJednostka, k.danePlacowe.okresRozliczeniowyIlosc);
            int dniRobocze = DniRoboczeWRokuOdDo(sOR, eOR, k);
            // Working days times daily hours. When this is 0, the whole fixed part is skipped and
            // only the variable averages make up the result.
            int iloscGodzin = dniRobocze * k.danePlacowe.wymiar;
            double SredniaStawka = 0;
            double SredniaNadgodziny = 0;            
            if (iloscGodzin > 0)
            {
                double placaZasadnicza = KwotaZaCalyOkres(k, k.danePlacowe.pZasadnicza, false);
                double dFunkcyjny = KwotaZaCalyOkres(k, k.danePlacowe.dFunkcyjny, false);
                double dStazowy = KwotaZaCalyOkres(k, k.danePlacowe.dStazowy, false);
                double ksGodzinowe = 0;
                for (int i = 0; i < k.danePlacowe.dodatkoweSwiadczenia.Count; i++)
                {
                    if (k.danePlacowe.dodatkoweSwiadczenia[i].wyliczaneZGodzin)
                    {
                        ksGodzinowe += KwotaZaCalyOkres(k, k.danePlacowe.dodatkoweSwiadczenia[i].wysokosc, false);
                    }
                }
                // Hour-based benefits are always divided by hours, whatever the value of stawka.
                SredniaNadgodziny = (ksGodzinowe / iloscGodzin);
                double stawkaZasadnicza;
                double stawkaFunkcyjny;
                double stawkaStazowy;
                // With stawka 0 the components are period amounts and are divided by hours.
                // Otherwise they are used unchanged.
                if (k.danePlacowe.stawka == 0)
                {
                    stawkaZasadnicza = placaZasadnicza / iloscGodzin;
                    stawkaFunkcyjny = dFunkcyjny / iloscGodzin;
                    stawkaStazowy = dStazowy / iloscGodzin;
                }
                else
                {
                    stawkaZasadnicza = placaZasadnicza;
                    stawkaFunkcyjny = dFunkcyjny;
                    stawkaStazowy = dStazowy;
                }
                toReturn = Zaokraglij(stawkaZasadnicza + stawkaFunkcyjny + stawkaStazowy + SredniaNadgodziny);
            }
            // Totals norma, suma and nST over every entry for the period starting at sOR.
            var podstawyUrlopowe = UstawZmienneWskaznikiUrlopowe(k, sOR);
            double suma = 0;
            double norma = 0;
            double nST = 0;
            for (int i = 0; i < podstawyUrlopowe.Count; i++)
            {
                norma += podstawyUrlopowe[i].norma;
                suma += podstawyUrlopowe[i].suma;
                nST += podstawyUrlopowe[i].nST;
            }
            // Replacing a zero norma with 1 avoids division by zero. With no entries, suma is 0,
            // so the average is 0.
            if (norma == 0) norma = 1;
            SredniaStawka = (suma) / norma;
            SredniaStawka = Zaokraglij(SredniaStawka);
            // The nST average is added only when SredniookrWPodstawieZSUW is 1. Example: nST 800
            // over norma 160 adds 5.00.
            if (Properties.Settings.Default.SredniookrWPodstawieZSUW == 1)
            {
                toReturn += Zaokraglij(nST / norma);
            }
            toReturn = toReturn + SredniaStawka;
            // Each part is rounded on its own and the total is rounded again.
            toReturn = Zaokraglij(toReturn);
            return toReturn;
        }
        /// <summary>
        /// o must be a TextBox, otherwise the as-cast yields null and reading Text throws. Dots
        /// become commas before parsing. With czyDouble true the text must parse as an integer,
        /// else "0". With czyDouble false it must parse as decimal under the current culture, and
        /// the comma-form string is passed to LDouble; otherwise "0,00".
        /// </summary>
        public static string PoprawkaTextBoxa(object o, bool czyDouble = false)
        {
            TextBox textBox = o as TextBox;
            string s = textBox.Text;
            s = s.Replace('.', ',');
            if(czyDouble)
            {                
                int tmp;
                if (Int32.TryParse(s, out tmp)) return ObjectToString(tmp);
                else return "0";
            }
            else
            {
                decimal tmp;
                if (decimal.TryParse(s, out tmp))
                {
                    return LDouble(s);
                }
                else return "0,00";
            }
        }
        /// <summary>
        /// Only whole numbers pass; "1,5" or "abc" give "0". A parsed value is returned in
        /// canonical form, so " 007" becomes "7".
        /// </summary>
        public static string PoprawkaTextBoxaInt(object o)
        {
            TextBox textBox = o as TextBox;
            string s = textBox.Text;
            int tmp;
            if (int.TryParse(s, out tmp)) return tmp.ToString();
            else return "0";
        }
        /// <summary>
        /// Trims the text and removes every hyphen, one at a time. Example: " 00-950 " becomes
        /// "00950". null gives an empty string.
        /// </summary>
        public static string kodbezkreski(string kod)
        {
            if (kod == null) return "";
            kod = kod.Trim();
            int i = kod.IndexOf("-");
            while (i != -1)
            {
                kod = kod.Substring(0, i) + kod.Substring(i + 1, kod.Length - i - 1);
                i = kod.IndexOf("-");
            }
            return kod;
        }
        /// <summary>
        /// Linear search returning the index of the first employee with the given ID, or -1.
        /// </summary>
        public static int GetIndexKierowcyByID(int id, List<Kierowca> pracownicy)
        {
            for (int i = 0; i < pracownicy.Count; i++)
            {
                if (pracownicy[i].ID == id) return i;
            }
            return -1;
        }
        /// <summary>
        /// Matches the first day whose range [data, data + 1 day) contains the argument, so a
        /// time-of-day in the argument still finds its day. Returns -1 when no day matches.
        /// </summary>
        public static int GetIndexDoby(DateTime data, ListaDni lista)
        {
            for(int i=0; i<lista.Count; i++)
            {
                if (lista[i].data <= data && lista[i].data.AddDays(1) > data)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Returns the ID of the first employee with an exact, case-sensitive PESEL match, or -1.
        /// </summary>
        public static int GetIdKierowcyByPesel(string pesel, List<Kierowca> listaKierowcow)
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].pesel == pesel) return listaKierowcow[i].ID;
            }
            return -1;
        }
        /// <summary>
        /// Same lookup as by PESEL, but on the numer field.
        /// </summary>
        public static int GetIdKierowcyByNumer(string numer, List<Kierowca> listaKierowcow)
        {
            for (int i = 0; i < listaKierowcow.Count; i++)
            {
                if (listaKierowcow[i].numer == numer) return listaKierowcow[i].ID;
            }
            return -1;
        }
        #region RAPORTY
        /// <summary>
        /// Renders the report to PDF with Telerik's ReportProcessor and no device info.
        /// FileMode.Create overwrites any existing file at fileName.
        /// </summary>
        public static void ZapiszReport(Telerik.Reporting.Report report, string fileName)
        {
            Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();

            Telerik.Reporting.Processing.RenderingResult result = reportProcessor.RenderReport("PDF", report, null);
            using (System.IO.FileStream fs = new FileStream(fileName, System.IO.FileMode.Create))
            {
                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
            }
        }
        /// <summary>
        /// Returns 0 when the first name ends in lowercase "a", otherwise 1. imie must be non-empty
        /// for Substring to succeed.
        /// </summary>
        public static int PlecPracownika(Kierowca k)
        {
            if (k.imie.Substring(k.imie.Length - 1) == "a") return 0;
            else return 1;
        }
        /// <summary>
        /// etat is in eighths of full time: 8 gives full time, 4 gives a half, 2 and 6 are reduced
        /// to quarters (1/4, 3/4), and any other value is shown in eighths, e.g. 5 gives "5/8
        /// etatu".
        /// </summary>
        public static string Etat(int etat)
        {
            if (etat == 8) return "pełny etat";
            if (etat == 4) return "1/2 etatu";
            if (etat == 2 || etat == 6) return (etat / 2).ToString() + "/4 etatu";
            else return etat.ToString() + "/8 etatu";
        }
        /// <summary>
        /// 1 and 0 have their own names; every other value is reported as "zadaniowy".
        /// </summary>
        public static string SystemPracy(Kierowca k)
        {
            int i = k.danePlacowe.systemPracy;
            if (i == 1) return "równoważny";
            else if (i == 0) return "podstawowy";
            else return "zadaniowy";
        }

        /// <summary>
        /// Numbering follows DayOfWeek, with 0 as Sunday through 6 as Saturday. Values outside 0–6
        /// give an empty string.
        /// </summary>
        public static string DzienWolny(Kierowca k)
        {
            int i = k.danePlacowe.domyslnyDzienWolny;
            switch (i)
            {
                case 1: return "poniedziałek";
                case 2: return "wtorak";
                case 3: return "środa";
                case 4: return "czwartek";
                case 5: return "piątek";
                case 6: return "sobota";
                case 0: return "niedziela";
                default: return "";
            }
        }
        /// <summary>
        /// Splits on single spaces and shortens each word longer than dlugosc to dlugosc - 1
        /// characters plus a dot, so shortened words are exactly dlugosc long. Example with 5:
        /// "Kierowca ciężarowy" becomes "Kier. cięż. ". Every word, including the last, is followed
        /// by a space, and double spaces yield empty words that are kept.
        /// </summary>
        public static string SkrocString(string s, int dlugosc)
        {
            List<string> wyrazy = new List<string>();
            string tmpS = s;
            string wyraz = "";
            string returnV = "";
            while (tmpS.IndexOf(' ') != -1)
            {
                wyraz = tmpS.Substring(0, tmpS.IndexOf(' '));
                tmpS = tmpS.Substring(tmpS.IndexOf(' ') + 1);
                wyrazy.Add(wyraz);
            }
            wyrazy.Add(tmpS);
            for (int i = 0; i < wyrazy.Count; i++)
            {
                if (wyrazy[i].Length > dlugosc)
                {
                    wyrazy[i] = wyrazy[i].Substring(0, dlugosc - 1);
                    wyrazy[i] = wyrazy[i] + ".";
                }
                returnV = returnV + wyrazy[i] + " ";
            }
            return returnV;
        }
        /// <summary>
        /// Starts from drobiazgi on the pay slip (pasek.pensjaSzczegoly) and subtracts night work
        /// and hard-conditions pay. When the flat-rate flag for a component is set, the flat rate
        /// times the scaling coefficient is subtracted. Otherwise the amount from
        /// modulPlacowy.pensjaSzczegoly is subtracted. The result is rounded and floored at 0.
        /// </summary>
        public static double WyliczWyrownanie(ModulPlacowy modulPlacowy)
        {
            double result = modulPlacowy.pasek.pensjaSzczegoly.drobiazgi;
            double wspolczynnikObnizeniaRyczaltu = 1;
            // The coefficient comes from WspolczynnikObnizeniaRyczaltu over the active days only
            // when czySkalowane is set. Otherwise the full flat rate is used.
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czySkalowane) wspolczynnikObnizeniaRyczaltu = modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.WspolczynnikObnizeniaRyczaltu(modulPlacowy.aktywne);
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyNocne) result -= (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.nocne * wspolczynnikObnizeniaRyczaltu);
            else result -= modulPlacowy.pensjaSzczegoly.nocne;
            if (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.czyPracaWTrudnychWarunkach) result -= (modulPlacowy.kierowcaAktywny.danePlacowe.ryczalt.pracaWTrudnychWarunkach * wspolczynnikObnizeniaRyczaltu);
            else result -= modulPlacowy.pensjaSzczegoly.trudneWarunki;
            result = Zaokraglij(result);
            if (result < 0) result = 0;
            return result;
        }
        /// <summary>
        /// Sums all six sick-day counters, both the employer-paid and the ZUS variants.
        /// </summary>
        public static int IleChorobowego(Podsumowanie p)
        {
            return p.chorobowe100 + p.chorobowe70 + p.chorobowe80 + p.chorobowe80ZUS + p.chorobowe70ZUS + p.chorobowe100ZUS;
        }
        /// <summary>
        /// Builds one of two parallel columns: ktore 0 gives the labels, any other value gives the
        /// counts. Both use the same conditions and order, and every line ends with " \n", so
        /// labels and numbers line up row by row.
        /// </summary>
        public static string ListaNieobecnosci(KierowcaWyplata w, int ktore)
        {
            string result = "";
            if (w.DniChoroboweFP + w.DniChoroboweZUS > 0)
            {
                if (ktore == 0) result = result + "Dni chorobowe: \n";
                else result = result + (w.DniChoroboweFP + w.DniChoroboweZUS).ToString() + " \n";
            }
            if (w.DniUrlopWypoczynkowy > 0)
            {
                if (ktore == 0) result = result + "Urlop wypoczynkowy: \n";
                else result = result + w.DniUrlopWypoczynkowy.ToString() + " \n";
            }
            if (w.DniUrlopOkolicznosciowy > 0)
            {
                if (ktore == 0) result = result + "Urlop okolicznościowy: \n";
                else result = result + w.DniUrlopOkolicznosciowy.ToString() + " \n";
            }
            if (w.DniUrlopMacierzynski > 0)
            {
                if (ktore == 0) result = result + "Urlop macierzyński: \n";
                else result = result + w.DniUrlopMacierzynski.ToString() + " \n";
            }
            if (w.DnieNieobecnoscUsprawiedliwiona > 0)
            {
                if (ktore == 0) result = result + "Nieobecność usprawiedliwiona: \n";
                else result = result + w.DnieNieobecnoscUsprawiedliwiona.ToString() + " \n";
            }
            if (w.DniNieobecnoscNieusprawiedliwiona > 0)
            {
                if (ktore == 0) result = result + "Nieobecność nieusprawiedliwiona: \n";
                else result = result + w.DniNieobecnoscNieusprawiedliwiona.ToString() + " \n";
            }
            return result;
        }
        /// <summary>
        /// Single-column form with label and value on each line. Sick leave is counted in days,
        /// while the other absences are stored in minutes and divided by wymiar * 60. Example: 960
        /// minutes with wymiar 8 gives 2.
        /// </summary>
        public static string ListaNieobecnosci(Podsumowanie p, Kierowca k)
        {
            string result = "";
            if (IleChorobowego(p) > 0)
            {
                result = result + "Dni chorobowe: " + IleChorobowego(p) + " \n";
            }
            if (p.urlopWypoczynkowy > 0)
            {
                result = result + "Urlop wypoczynkowy: " + (p.urlopWypoczynkowy / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.urlopOkolicznosciowy > 0)
            {
                result = result + "Urlop okolicznościowy: " + (p.urlopOkolicznosciowy / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.urlopBezplatny > 0)
            {
                result = result + "Urlop bezpłatny: " + (p.urlopBezplatny / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.urlopWychowawczy > 0)
            {
                result = result + "Urlop wychowawczy: " + (p.urlopWychowawczy / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.urlopMacierzynski > 0)
            {
                result = result + "Urlop macierzyński: " + (p.urlopMacierzynski / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.nieobecnoscUsprawiedliwiona > 0)
            {
                result = result + "Nieobecność usprawiedliwiona: " + (p.nieobecnoscUsprawiedliwiona / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.nieobecnoscNieusprawiedliwiona > 0)
            {
                result = result + "Nieobecność nieusprawiedliwiona: " + (p.nieobecnoscNieusprawiedliwiona / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            if (p.nieobecnoscUsprawiedliwionaBezplatna > 0)
            {
                result = result + "Nieobecność uspr. bezpłatna: " + (p.nieobecnoscUsprawiedliwionaBezplatna / (k.danePlacowe.wymiar * 60)).ToString() + " \n";
            }
            return result;
        }
        /// <summary>
        /// Returns the zkSwiadczenia entry indexed by typDnia when it is within the list bounds,
        /// otherwise the string "-1".
        /// </summary>
        public static string KodPrzyczyny(PrzedzialyChorobowe pc, ZUSAssistant zus)
        {
            string result = "";
            if (pc.typDnia > -1 && pc.typDnia < zus.zkSwiadczenia.Count)
            {
                result = zus.zkSwiadczenia[pc.typDnia];
            }
            else result = "-1";
            return result;
        }
        public static int KodSwiadczenia(DodatkoweSwiadczenie ds)
        {
            return ds.idKodSwiadczenia;
        }
        public static TypDnia TypDniaSwiadczenia(DodatkoweSwiadczenie ds, ZUSAssistant zus)
        {
            return TypDnia.zasilekWypadkowy;
        }
        /// <summary>
        /// typDnia 0 gives "331" when CzyFP is set and "313" otherwise, 1 gives "311", and any
        /// other value is returned as its own number in text.
        /// </summary>
        public static string KodPrzerwy(PrzedzialyChorobowe pc)
        {
            string kod = "";
            switch (pc.typDnia)
            {
                case 0:
                    if (pc.CzyFP) kod = "331";
                    else kod = "313";
                    break;
                case 1:
                    kod = "311";
                    break;
                default:
                    kod = pc.typDnia.ToString();
                    break;
            }
            return kod;
        }
        /// <summary>
        /// Accepts either a document-type name (with or without the Polish diacritic) or an already
        /// coded value, and returns the one-character code. Anything unrecognised maps to "2".
        /// </summary>
        public static string ZwrocNrZamiastPeselDowod(string co)
        {
            switch (co)
            {
                case "pesel": return "P";
                case "nip": return "N";
                case "dowod": return "1";
                case "dowód": return "1";
                case "inne": return "2";
                case "P": return "P";
                case "N": return "N";
                case "1": return "1";
                case "2": return "2";
                default: return "2";
            }
        }
        #endregion
        #region SERIAL
        /// <summary>
        /// Shows the ConvertUTF dialog prefilled with the SerialNumber value from the registry. On
        /// confirmation it writes kodBaza back and returns pracownicy, bazyDanych and kodBaza in
        /// that order. Cancelling returns an empty list. Any access failure shows an
        /// administrator-rights warning, requests shutdown and also returns an empty list.
        /// </summary>
        public static List<string> ZmianaSeriala()
        {
            List<string> result = new List<string>();
            string existingSerial = Properties.Settings.Default.SerialCode;
            try
            {
                // Opening the HKLM key writable needs elevated rights. The resulting security
                // exceptions are handled by the outer catch blocks.
                Microsoft.Win32.RegistryKey wowKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
                string value = (string)wowKey.GetValue("SerialNumber");
                ConvertUTF TBAdd = new ConvertUTF();
                TBAdd.textBox1.Text = value;
                TBAdd.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                TBAdd.ShowDialog();
                if (TBAdd.ok)
                {
                    result.Add(TBAdd.pracownicy.ToString());
                    result.Add(TBAdd.bazyDanych.ToString());
                    try
                    {
                        // Written only after the dialog is confirmed, so cancelling leaves the
                        // stored serial unchanged.
                        wowKey.SetValue("SerialNumber", TBAdd.kodBaza, Microsoft.Win32.RegistryValueKind.String);
                    }
                    catch (System.UnauthorizedAccessException exc)
                    {
                        MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                        // Application.Shutdown does not stop execution at once, so the caller
                        // still receives the empty list and must handle it.
                        App.Current.Shutdown();
                        return new List<string>();
                    }
                    catch (System.Security.SecurityException exc)
                    {
                        MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                        App.Current.Shutdown();
                        return new List<string>();
                    }
                    result.Add(TBAdd.kodBaza);
                }
            }
            catch (System.UnauthorizedAccessException exc)
            {
                MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                App.Current.Shutdown();
                return new List<string>();
            }
            catch (System.Security.SecurityException exc)
            {
                MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", MessageBoxButton.OK, MessageBoxImage.Warning);
                App.Current.Shutdown();
                return new List<string>();
            }
            return result;
        }
        /// <summary>
        /// Normalises the serial, hashes it and looks the hash up in midas.dat. A previously
        /// downloaded midas2.dat is first promoted to midas.dat, with the replaced copy kept as
        /// midasX.dat. If the lookup throws, finds no entry or denies permission, a fresh list is
        /// downloaded to midas2.dat and the decision is taken from it. A failed download returns
        /// false.
        /// </summary>
        public static bool PrawaAktualizacji(string serialNumber, DateTime dataWersji)
        {
            // Example: " ab-12-cd " becomes "AB12CD" before hashing.
            string tmp = serialNumber.Replace("-", "").ToUpper().Trim();
            string md5AktualnegoNumeru = ComputeMD5Hash(tmp);
            string commonApdata = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string[] md5 = new string[0];
            bool blad = false;
            bool pobraloZMidasa = true;
            if (File.Exists(commonApdata + "\\Fennonor\\Midas\\midas2.dat"))
            {
                if (File.Exists(commonApdata + "\\Fennonor\\Midas\\midas.dat"))
                {
                    File.Replace(commonApdata + "\\Fennonor\\Midas\\midas2.dat", commonApdata + "\\Fennonor\\Midas\\midas.dat", commonApdata + "\\Fennonor\\Midas\\midasX.dat");
                }
                else
                {
                    File.Copy(commonApdata + "\\Fennonor\\Midas\\midas2.dat", commonApdata + "\\Fennonor\\Midas\\midas.dat");
                }
            }
            try
            {
                // Any failure while reading or unpacking the local list only sets blad and
                // switches to the download path. Failures in the second PrawaZPliku call propagate
                // to the caller.
                md5 = PrawaZPliku(commonApdata + "\\Fennonor\\Midas\\midas.dat", md5AktualnegoNumeru);
            }
            catch (Exception)
            {
                blad = true;
            }

            if (blad || md5.Length == 0 || !CzyWolnoOdpalic(md5, dataWersji))
            {
                // The download goes to midas2.dat, so the next call promotes it to midas.dat.
                pobraloZMidasa = DownloadFile(Properties.Settings.Default.AdresAktualizacji + "midas.dat", commonApdata + "\\Fennonor\\Midas\\midas2.dat");
                if (!pobraloZMidasa) return false;
                md5 = PrawaZPliku(commonApdata + "\\Fennonor\\Midas\\midas2.dat", md5AktualnegoNumeru);
                if (md5.Length == 0 || !CzyWolnoOdpalic(md5, dataWersji)) return false;
            }
            return true;
        }
        /// <summary>
        /// ms is one list record: [0] hash, [1] update date, [2] contract date, [3] block flag, so
        /// at least four fields are required. A flag of "1" always denies. Otherwise a date D
        /// permits build dates up to D plus one year minus one day, and either date is enough.
        /// </summary>
        public static bool CzyWolnoOdpalic(string[] ms, DateTime dataAkt)
        {
            if (ms[3] == "1") return false;
            DateTime dataAktualizacji = ObjectToDateTime(ms[1]);
            DateTime a = dataAktualizacji.AddYears(1);
            if (a.AddDays(-1) >= dataAkt) return true;
            DateTime umowa = ObjectToDateTime(ms[2]);
            if (umowa.AddYears(1).AddDays(-1) >= dataAkt) return true;
            return false;
        }
        /// <summary>
        /// Reads the whole file, passes the bytes through PPlaca.PrzeliczAktualizacje,
        /// BZip2-decompresses the result and reads it as comma-separated lines. Returns the first
        /// line whose first field equals hash, or an empty array when the file is missing or
        /// nothing matches.
        /// </summary>
        public static string[] PrawaZPliku(string fileName, string hash)
        {
            MemoryStream stream = new MemoryStream();
            if (!File.Exists(fileName))
            {
                return new string[0];
            }

            int lenFile = (int)File.OpenRead(fileName).Length;
            byte[] md5 = new byte[lenFile];
            File.OpenRead(fileName).Read(md5, 0, lenFile);
            MemoryStream lStream = new MemoryStream(md5);
            md5 = PPlaca.PrzeliczAktualizacje(lStream);
            MemoryStream outputFile = new MemoryStream(md5);
            var input = new BZip2InputStream(outputFile);
            try
            {
                using (var tmp = new MemoryStream())
                {
                    var bufferSize = 2048;
                    var buffer = new byte[bufferSize];
                    while (true)
                    {
                        var count = input.Read(buffer, 0, buffer.Length);
                        if (count <= 0) break;
                        tmp.Write(buffer, 0, count);
                    }
                    tmp.Seek(0, SeekOrigin.Begin);
                    StreamReader reader = new StreamReader(tmp);
                    string[] result = new string[0];
                    string ln = reader.ReadLine();
                    while (ln != null)
                    {
                        result = ln.Split(',');
                        // Case-sensitive comparison, matching the uppercase hex produced by
                        // ComputeMD5Hash.
                        if (result[0] == hash)
                        {
                            return result;
                        }
                        ln = reader.ReadLine();
                    }
                    return new string[0];
                }
            }
            finally
            {
                // Runs on every exit, including the early return of a matching line.
                if (input != null) input.Dispose();
            }
        }
        /// <summary>
        /// MD5 over the UTF-8 bytes, written as two uppercase hex digits per byte, giving a
        /// 32-character string.
        /// </summary>
        public static string ComputeMD5Hash(string serial)
        {
            MD5 md5Hash = MD5.Create();
            StringBuilder sBuilder = new StringBuilder();
            byte[] data = Encoding.UTF8.GetBytes(serial);
            byte[] hashValue = md5Hash.ComputeHash(data);
            for (int i = 0; i < hashValue.Length; i++)
            {
                sBuilder.Append(hashValue[i].ToString("X2"));
            }
            return sBuilder.ToString();
        }
        public static MemoryStream Decompress(FileStream inFile)
        {
            MemoryStream mDebug = new MemoryStream();
            byte[] buffer = new byte[4096];
            int byteRead = 0;
            do
            {
                byteRead = inFile.Read(buffer, 0, 4096);
                if (byteRead > 0) mDebug.Write(buffer, 0, byteRead);
            }
            while (byteRead > 0);
            // The copy loop above leaves the position at the end, so the stream is rewound before
            // GZip decompression; without this the decompressor would read nothing.
            inFile.Seek(0, SeekOrigin.Begin);


            MemoryStream mTrue = new MemoryStream();
            // Disposing the GZipStream also disposes inFile, so callers cannot use it afterwards.
            using (GZipStream Decompress = new GZipStream(inFile, CompressionMode.Decompress))
            {
                byte[] buffer2 = new byte[4096];
                int byteRead2 = 0;
                do
                {
                    byteRead2 = Decompress.Read(buffer2, 0, 4096);
                    if (byteRead2 > 0) mTrue.Write(buffer2, 0, byteRead2);
                }
                while (byteRead2 > 0);
            }
            // Rewound so the caller reads the decompressed data from the start.
            mTrue.Seek(0, SeekOrigin.Begin);
            return mTrue;
        }
        /// <summary>
        /// Downloads url to path and then replaces the file's access rules with full control for
        /// the World SID, letting any local account modify or replace it. Returns false only on a
        /// WebException; other exceptions, including those from SetAccessControl, propagate.
        /// </summary>
        public static bool DownloadFile(string url, string path)
        {
            try
            {
                WebClient Client = new WebClient();
                Client.DownloadFile(url, path);
                FileSecurity fSecurity = new FileSecurity();
                SecurityIdentifier si = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                fSecurity.AddAccessRule(new FileSystemAccessRule(si, FileSystemRights.FullControl, AccessControlType.Allow));
                File.SetAccessControl(path, fSecurity);
            }
            catch (WebException e)
            {
                // The connection message appears only when the exception text contains a host
                // fragment or the Polish word "żądania". Other web errors return false silently.
                if (e.Message.Contains("updates.example") || e.Message.Contains("żądania"))
                {
                    MessageBox.Show("Problemy z połączeniem sieciowym. W celu sprawdzenia możliwości uruchomienia tej wersji programu MIDAS skontaktuj się z biurem firmy Fennonor", "Problem z połączeniem", MessageBoxButton.OK);
                    MessageBox.Show("Problemy z połączeniem sieciowym. W celu sprawdzenia możliwości uruchomienia tej wersji programu MIDAS skontaktuj się z biurem firmy Fennonor", "Problem z połączeniem", MessageBoxButton.OK);
                }
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// True when testowa lies in [d - ile months, d): the lower bound is inclusive and d itself
        /// is excluded.
        /// </summary>
        public static bool ZaliczDate(DateTime d, DateTime testowa, int ile)
        {
            var tmpDate = d.AddMonths(-1 * ile);
            if (testowa >= tmpDate && testowa < d)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Takes gross pay minus both kinds of sick pay and minus the extra benefits excluded from
        /// the sick-pay base, then scales it up to a full period. Monthly settlement delegates the
        /// scaling to Przeskaluj. Longer periods divide the norm by the norm left after days
        /// without data and sick or maternity time.
        /// </summary>
        public static double UzupelnieniePensji(Platnosci p, Kierowca k)
        {
            //podstawa
            double podstawa = DodatkoweSwiadczeniaNieDoChorobowego(p, Properties.Settings.Default.PodstawaChorobowegoNadgodziny);
            double pensjazaOkres = p.brutto - p.zaChoroboweZUS - p.zaChorobowe - podstawa;

            int ilePodMkh = p.podsumowanie.chorobowe100hrs + p.podsumowanie.chorobowe80hrs + p.podsumowanie.chorobowe70hrs + p.podsumowanie.chorobowe100hrsZUS + p.podsumowanie.chorobowe80hrsZUS + p.podsumowanie.chorobowe70hrsZUS + p.podsumowanie.urlopMacierzynskihrs;
            if (k.danePlacowe.okresRozliczeniowyIlosc == 1)
            {
                pensjazaOkres = Przeskaluj(pensjazaOkres, p, k);
            }
            else
            {
                // Working days without data times 60 times daily hours, i.e. uncovered norm in
                // minutes. Example: 2 days with wymiar 8 gives 960.
                int CzyrokMaPelnaIloscDni = (p.podsumowanie.ileDniRoboczych - p.podsumowanie.ileDniRoboczychZDanymi) * 60 * (k.danePlacowe.wymiar);
                // Scales only when the remaining norm is positive. Example: norma 10080, 960
                // uncovered and 1920 absent gives a factor of 10080 / 7200 = 1.4.
                if (p.podsumowanie.norma - CzyrokMaPelnaIloscDni - ilePodMkh > 0) pensjazaOkres *= (double)p.podsumowanie.norma / (p.podsumowanie.norma - CzyrokMaPelnaIloscDni - ilePodMkh);
            }
            return Zaokraglij(pensjazaOkres);
        }
        #region SETPENSJAMINIMALNA
        /// <summary>
        /// Falls back to the PlacaMinimalna setting. The last list entry whose rok equals data.Year
        /// wins.
        /// </summary>
        public static double SetPensjaMinimalnaWgDaty(DateTime data, List<PensjaMinimalna> listaPensjiMinimalnych)
        {
            double result = Properties.Settings.Default.PlacaMinimalna;
            for (int i = 0; i < listaPensjiMinimalnych.Count; i++)
            {
                if (data.Year == listaPensjiMinimalnych[i].rok) result = listaPensjiMinimalnych[i].pensja;
            }
            return result;
        }
        /// <summary>
        /// Deducts the employee pension, sickness and disability contribution percentages, then
        /// scales by etat / 8. Example: 3000 with contributions summing to 13.71 gives 2588.70, and
        /// etat 4 halves it to 1294.35.
        /// </summary>
        public static double WyznaczMinimalnaPodstawe(double pensjaMinimalna, Podatki p, double etat)
        {
            double pBrutto = 0;
            pBrutto = pensjaMinimalna * (100 - (Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.URentowePracownik)) / 100;
            pBrutto = Zaokraglij(pBrutto * (etat / 8));
            return pBrutto;
        }
        /// <summary>
        /// Averages the monthly sick-pay base over up to 12 prior months. Payments that end before
        /// data, lie within 12 months and pass ZaliczMiesiac are collected. The rows from
        /// WyliczPensjeWchodzaceDoChorobowego are summed, and months not covered are filled through
        /// DopelnijZMikro. When nothing is found, a base is derived from the current rates instead.
        /// </summary>
        public static double WyliczPodstaweChorobowego3(Kierowca k, DateTime data, double wynagrodzenieMinimalne, List<PensjaMinimalna> PMs, int norma)
        {
            int ileMscWyplat = 12;
            double sumaZaNormeOdNowa = 0;
            if (k.danePlacowe.listaPlatnosci.Count < 12) ileMscWyplat = k.danePlacowe.listaPlatnosci.Count;
            ileMscWyplat = 0;
            List<Platnosci> lp = new List<Platnosci>();
            for (int j = 0; j < k.danePlacowe.listaPlatnosci.Count; j++)
            {
                if (k.danePlacowe.listaPlatnosci[j].stop < data && k.danePlacowe.listaPlatnosci[j].stop.AddMonths(12) > data)
                {
                    if (ZaliczMiesiac(k.danePlacowe.listaPlatnosci[j],k))
                    {
                        ileMscWyplat++;
                        lp.Add(k.danePlacowe.listaPlatnosci[j]);
                    }
                }
            }
            int ktoreDokomp = 12 - ileMscWyplat;

            List<Platnosci> Mp = new List<Platnosci>();
            Mp = WyznaczListePlatnosciZaliczonych(lp, data, 12);
            // The number of months to fill comes from the list returned by
            // WyznaczListePlatnosciZaliczonych, replacing the earlier count.
            ktoreDokomp = 12 - Mp.Count;
            int ilePlatnosci = 0;
            List<List<double>> toEvaluate = WyliczPensjeWchodzaceDoChorobowego(k, data, wynagrodzenieMinimalne, PMs, norma);
            for (int i = 0; i < toEvaluate.Count; i++)
            {
                // Only column 3 of each row is summed, and each row counts as one month.
                sumaZaNormeOdNowa += toEvaluate[i][3];
                ilePlatnosci++;
            }
            sumaZaNormeOdNowa += DopelnijZMikro(ktoreDokomp, k, data, 1);
            // Filled months count as at most the number of listaPlatnosciMikro entries.
            ilePlatnosci += Math.Min(ktoreDokomp, k.danePlacowe.listaPlatnosciMikro.Count); 
            
            if (ilePlatnosci == 0|| sumaZaNormeOdNowa == 0)
            {
                // With stawka 0, monthly amounts are used. Otherwise hourly rates are multiplied
                // by norma / 60, which is integer division, so 10050 minutes counts as 167 hours.
                // The Dodatek1Chorobowe and Dodatek2Chorobowe fractions reduce the function and
                // seniority allowances.
                if (k.danePlacowe.stawka == 0) sumaZaNormeOdNowa = k.danePlacowe.pZasadnicza + k.danePlacowe.dFunkcyjny*(1- Properties.Settings.Default.Dodatek1Chorobowe) + k.danePlacowe.dStazowy * (1 - Properties.Settings.Default.Dodatek2Chorobowe);
                else sumaZaNormeOdNowa = (k.danePlacowe.pZasadnicza + k.danePlacowe.dFunkcyjny * (1 - Properties.Settings.Default.Dodatek1Chorobowe) + k.danePlacowe.dStazowy * (1 - Properties.Settings.Default.Dodatek2Chorobowe)) * (norma / 60);
                // The minimum wage floor applies before the contribution deduction, so the
                // fallback never starts below wynagrodzenieMinimalne.
                if (sumaZaNormeOdNowa < wynagrodzenieMinimalne) sumaZaNormeOdNowa = wynagrodzenieMinimalne;
                sumaZaNormeOdNowa *= (100 - (Properties.Settings.Default.UEmerytalnePracownik + Properties.Settings.Default.UChorobowePracownik + Properties.Settings.Default.URentowePracownik)) / 100;
                ilePlatnosci = 1;
            }
            // Example: a sum of 30000 over 12 months gives a base of 2500.00.
            double doChorobowego = Zaokraglij(sumaZaNormeOdNowa / ilePlatnosci);
            return doChorobowego;
        }
        #endregion
    }
}
