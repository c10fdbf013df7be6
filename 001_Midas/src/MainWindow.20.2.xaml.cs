using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data.SqlServerCe;
using System.IO;
using System.Globalization;
using WPFToolkit = System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Threading;
using Microsoft.Windows.Controls.Ribbon;
namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        public CultureInfo ci;
        public SqlCeConnection Baza;
        public bool firstLoad = true;
        private List<Platnosci> listaPlatnosciRaportowe;
        private WindowPaymentDetails oknoDetaliPlacowych;
        KDUExport.RCA daneRCA;

        public ZUSAssistant zusAssistant;

        /// <summary>
        /// Collects the insurance choices from the form. Mandatory insurance is always reported.
        /// Dates are read with SelectedDate.Value, which throws when a required date picker is
        /// empty.
        /// </summary>
        private ZUSUbezpieczeniaDoZUA GetZUSUbezpieczeniaDoZUA()
        {
            ZUSUbezpieczeniaDoZUA ubezpieczenia = new ZUSUbezpieczeniaDoZUA();

            ubezpieczenia.obowiazkowe = true;
            ubezpieczenia.o_chorobowe = chbZUSUSObowiazkoweChorobowe.IsChecked.Value;
            ubezpieczenia.o_emerytalne = chbZUSUSObowiazkoweEmerytalne.IsChecked.Value;
            ubezpieczenia.o_rentowe = chbZUSUSObowiazkoweRentowe.IsChecked.Value;
            ubezpieczenia.o_wypadkowe = chbZUSUSObowiazkoweWypadkowe.IsChecked.Value;

            ubezpieczenia.o_zdrowotne = chbZUSUSObowiazkoweZdrowotne.IsChecked.Value;

            ubezpieczenia.o_data_zdrowotne = dtpZUSObowiazkoweZdrowotne.SelectedDate.Value;
            ubezpieczenia.o_nfz = txtZUSObowiazkoweOddzial.Text;

            ubezpieczenia.dobrowolne = chbZUSUSDobrowolne.IsChecked.Value;
            // Voluntary options and their dates are read only when voluntary insurance is ticked.
            // Otherwise they keep their defaults.
            if (ubezpieczenia.dobrowolne)
            {
                ubezpieczenia.d_chorobowe = chbZUSUSDobrowolneChorobowe.IsChecked.Value;
                // A voluntary date is read only when its option is ticked, so an unticked option
                // may have an empty picker.
                if (ubezpieczenia.d_chorobowe)
                    ubezpieczenia.data_d_chorobowe = dtpZUSDobrowolneChorobowe.SelectedDate.Value;

                ubezpieczenia.d_emerytalne = chbZUSUSDobrowolneEmerytalne.IsChecked.Value;
                if (ubezpieczenia.d_emerytalne)
                    ubezpieczenia.data_d_emerytalne = dtpZUSDobrowolneEmerytalne.SelectedDate.Value;

                ubezpieczenia.d_rentowe = chbZUSUSDobrowolneRentowe.IsChecked.Value;
                if (ubezpieczenia.d_rentowe)
                    ubezpieczenia.data_d_rentowe = dtpZUSDobrowolneRentowe.SelectedDate.Value;

                ubezpieczenia.d_wypadkowe = chbZUSUSDobrowolneWypadkowe.IsChecked.Value;
                if (ubezpieczenia.d_wypadkowe)
                    ubezpieczenia.data_d_wypadkowe = dtpZUSDobrowolneWypadkowe.SelectedDate.Value;

                ubezpieczenia.d_zdrowotne = chbZUSUSDobrowolneZdrowotne.IsChecked.Value;
                if (ubezpieczenia.d_zdrowotne)
                {
                    ubezpieczenia.d_nfz = txtZUSDobrowolneOddzial.Text;
                    ubezpieczenia.data_d_zdrowotne = dtpZUSDobrowolneZdrowotne.SelectedDate.Value;
                }
            }

            return ubezpieczenia;
        }

        private void OnZUSGenerujRaportClick(object sender, ExecutedRoutedEventArgs e)
        {
            btnZUSGenerujRaport_Click(sender, e);
        }

        /// <summary>
        /// Returns the chosen path, or an empty string on cancel or on any error. Callers treat ""
        /// as "nothing to save".
        /// </summary>
        private string ZUSShowSaveFileDialog(string default_nazwa)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Title = "Wybierz miejsce zapisu raportu";
                saveFileDialog.DefaultExt = "xml";
                saveFileDialog.AddExtension = true;
                // The filing software's import folder is only suggested after the first load. When
                // the KEDU subfolder is missing, its parent folder is used.
                if (!firstLoad)
                {
                    saveFileDialog.InitialDirectory = @"C:\ProgramData\Asseco Poland SA\Płatnik\KEDU";
                    if (!Directory.Exists(saveFileDialog.InitialDirectory))
                    {
                        saveFileDialog.InitialDirectory = @"C:\ProgramData\Asseco Poland SA\Płatnik";
                    }
                }

                saveFileDialog.FileName = default_nazwa;
                saveFileDialog.Filter = "Pliki raportów KDU Płatnik(*.xml)|*.xml|Wszystkie pliki(*.*)|*.*";
                if (saveFileDialog.ShowDialog() == true)
                    return saveFileDialog.FileName;
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return "";
        }

        /// <summary>
        /// When the end date is locked, it follows the start date and covers one month minus a day.
        /// Starting on the 15th gives the 14th of the next month, and starting on the 1st gives the
        /// last day of that month.
        /// </summary>
        private void dtpZUSZakresOd_TextInput(object sender, TextCompositionEventArgs e)
        {
            if (dtpZUSZakresDo.IsEnabled == false)
            {
                if (dtpZUSZakresOd.SelectedDate != null)
                {
                    DateTime data = dtpZUSZakresOd.SelectedDate.Value;
                    data = data.AddMonths(1);
                    data = data.AddDays(-1);
                    dtpZUSZakresDo.SelectedDate = data;
                }
            }
        }

        /// <summary>
        /// Same rule as on text input, applied again when the field loses focus, so a date picked
        /// without typing is also handled.
        /// </summary>
        private void dtpZUSZakresOd_LostFocus(object sender, RoutedEventArgs e)
        {
            if (dtpZUSZakresDo.IsEnabled == false)
            {
                if (dtpZUSZakresOd.SelectedDate != null)
                {
                    DateTime data = dtpZUSZakresOd.SelectedDate.Value;
                    data = data.AddMonths(1);
                    data = data.AddDays(-1);
                    dtpZUSZakresDo.SelectedDate = data;
                }
            }
        }

        private void btnPlikDoZUS_Click(object sender, RoutedEventArgs e)
        {
            btnZUSGenerujRaport_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the booked days for one payment, loads its related data into
        /// oknoDetaliPlacowych and computes every reportable period from it. An id of -1 returns an
        /// empty result without touching the database.
        /// </summary>
        private DniChoroboweDoRSA WyciaganieDobDoRSA(int id, DateTime start, DateTime stop)
        {
            SqlCeCommand osa = new SqlCeCommand();
            SqlCeDataReader pd;

            String typ = "brak";

            if (id == -1)
            {
                DniChoroboweDoRSA d = new DniChoroboweDoRSA();
                return d;
            }
            try
            {
                osa.Connection = Baza;
                // The ordering by Dzien is what lets the period builders treat neighbouring list
                // entries as consecutive days.
                osa.CommandText = "select * from DniZaksiegowane where IDPlatnosci = @id order by Dzien;";
                osa.Parameters.AddWithValue("@id", id.ToString());
                pd = osa.ExecuteReader();
                // The day list is shared window state. It is cleared so that days from a
                // previously processed payment do not mix in.
                oknoDetaliPlacowych.listaDob.Clear();
                while (pd.Read())
                {
                    Doba k = new Doba();

                    k.data = DateTime.Parse(pd["Dzien"].ToString(), ci);
                    k.start = DateTime.Parse(pd["Start"].ToString(), ci);
                    k.norma = int.Parse(pd["Norma"].ToString());

                    // An empty Praca value leaves realna at its default and does not fail the
                    // parse.
                    if (pd["Praca"].ToString() != "") k.realna = int.Parse(pd["Praca"].ToString());
                    k.nocne = int.Parse(pd["PracaNoca"].ToString());

                    k.dyzur100 = int.Parse(pd["Dyzur100"].ToString());
                    k.dyzur50 = int.Parse(pd["Dyzur50"].ToString());

                    k.nadgodziny100 = int.Parse(pd["Nadgodziny100"].ToString());
                    k.nadgodziny50 = int.Parse(pd["Nadgodziny50"].ToString());

                    k.niedzielnoSwiateczne = int.Parse(pd["PracaNiS"].ToString());

                    k.nieobecnosc = int.Parse(pd["Nieobecnosc"].ToString());

                    String postoj = pd["Postoj"].ToString();
                    k.przestoj = int.Parse(pd["Postoj"].ToString());

                    k.przestojPoczatkowy = int.Parse(pd["PrzestojPoczatkowy"].ToString());

                    typ = pd["TypNieobecnosci"].ToString();

                    // Any unrecognised stored type is treated as brak, so it never forms a period.
                    switch (typ)
                    {
                        case "brak": k.typNieobecnosci = TypNieobecnosci.brak; break;
                        case "chorobowe100": k.typNieobecnosci = TypNieobecnosci.chorobowe100; break;
                        case "chorobowe70": k.typNieobecnosci = TypNieobecnosci.chorobowe70; break;
                        case "chorobowe80": k.typNieobecnosci = TypNieobecnosci.chorobowe80; break;
                        case "nieobecnoscNieusprawiedliwiona": k.typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona; break;
                        case "nieobecnoscUsprawiedliwiona": k.typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona; break;
                        case "urlopBezplatny": k.typNieobecnosci = TypNieobecnosci.urlopBezplatny; break;
                        case "urlopOkolicznosciowy": k.typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy; break;
                        case "urlopWypoczynkowy": k.typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy; break;
                        case "urlopNaZadanie": k.typNieobecnosci = TypNieobecnosci.urlopNaZadanie; break;
                        case "urlopMacierzynski": k.typNieobecnosci = TypNieobecnosci.urlopMacierzynski; break;
                        case "urlopWychowawczy": k.typNieobecnosci = TypNieobecnosci.urlopWychowawczy; break;
                        case "urlopOjcowski": k.typNieobecnosci = TypNieobecnosci.urlopOjcowski; break;
                        case "opiekaNadDzieckiem": k.typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem; break;
                        default: k.typNieobecnosci = TypNieobecnosci.brak; break;
                    }

                    typ = (String)pd["Rodzaj"];

                    k.typDnia = typ;
                    k.odebrany = bool.Parse(pd["Odebrany"].ToString());

                    k.rnad100 = int.Parse(pd["RekompensataNadgodziny100"].ToString());
                    k.rnad50 = int.Parse(pd["RekompensataNadgodziny50"].ToString());
                    k.rdyz100 = int.Parse(pd["RekompensataDyzur100"].ToString());
                    k.rdyz50 = int.Parse(pd["RekompensataDyzur50"].ToString());

                    oknoDetaliPlacowych.listaDob.Add(k);
                }
            }
            catch (Exception es) { MessageBox.Show(es.ToString()); }

            PrzygotujPracownika(id);

            List<Platnosci> okno = Pomocnicze.WczytajPlatnosci(id, 1, Baza, ci);
            // This is a fallback. The loop below replaces it with the matching entry from
            // listaPlatnosciRaportowe when one exists.
            oknoDetaliPlacowych.platnosc = okno[0];

            oknoDetaliPlacowych.pasek = WczytajPasek(id);
            oknoDetaliPlacowych.podsumowanie = Pomocnicze.WczytajPodsumowanie(id, Baza, ci);
            oknoDetaliPlacowych.podatki = WczytajPodatki(id);

            oknoDetaliPlacowych.pasek.swiadczeniaDodatkoweZmodyfikowane = Pomocnicze.WczytajDodatkoweSwiadczenia(id, 1, Baza);

            oknoDetaliPlacowych.daneDoPrzeliczen = WczytajDaneDoPrzeliczen(id);

            for (int i = 0; i < listaPlatnosciRaportowe.Count; i++)
            {
                if (listaPlatnosciRaportowe[i].id == id)
                {
                    oknoDetaliPlacowych.platnosc = listaPlatnosciRaportowe[i];
                    break;
                }
            }


            // Begin must come after all the fields above are set. The calculation below reads the
            // rate labels it fills in.
            oknoDetaliPlacowych.Begin();

            DniChoroboweDoRSA dzienDoRSA = WyliczDniDoRSA(oknoDetaliPlacowych, id);
            dzienDoRSA.id = id;

            return dzienDoRSA;

        }

        /// <summary>
        /// Combines all period sources for one payment. Sick periods come first, then absence types
        /// mapped to benefit codes, then benefits taken from additional payments.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id)
        {
            DniChoroboweDoRSA dzienDoRSA = WyliczDniChoroboweDoRSA(okno, id);
            DniChoroboweDoRSA dzienDoRSA2 = WyliczDniNieChoroboweDoRSA(okno, id);
            DniChoroboweDoRSA dzienDoRSA3 = WyliczDniDoRSAZeSwiadczen(okno.pasek.swiadczeniaDodatkoweZmodyfikowane, id);

            for(int i = 0; i < dzienDoRSA2.przedzialyChorobowe.Count; i++)
            {
                dzienDoRSA.przedzialyChorobowe.Add(dzienDoRSA2.przedzialyChorobowe[i]);
            }

            for(int i = 0; i < dzienDoRSA3.przedzialyChorobowe.Count; i++)
            {
                dzienDoRSA.przedzialyChorobowe.Add(dzienDoRSA3.przedzialyChorobowe[i]);
            }

            return dzienDoRSA;
        }

        /// <summary>
        /// Builds maternity-leave periods and tags each one with the given code. Every day adds the
        /// 100 percent sick rate from the label.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id, int typ)
        {
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();
            dzienDoRSA.id = id;

            PrzedzialyChorobowe pr;
            int ileDni, i;

            double kwota = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());

            for (int j = 0; j < oknoDetaliPlacowych.listaDob.Count; j++)
            {
                if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.urlopMacierzynski)
                {
                    i = j;
                    pr = new PrzedzialyChorobowe();
                    pr.poczatek = oknoDetaliPlacowych.listaDob[i].data;
                    pr.doZaplaty = 0;
                    pr.typDnia = typ;
                    ileDni = 0;

                    while (oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.urlopMacierzynski)
                    {
                        pr.doZaplaty += kwota;
                        ileDni++; i++;
                        if (i >= oknoDetaliPlacowych.listaDob.Count) break;

                    }
                    // Same resume rule as the other builders: the day after the run is skipped by
                    // the for-increment.
                    j = i;
                    pr.ileDni = ileDni;
                    pr.koniec = oknoDetaliPlacowych.listaDob[i - 1].data;

                    if (pr.koniec < pr.poczatek) pr.koniec = pr.poczatek;

                    dzienDoRSA.przedzialyChorobowe.Add(pr);
                }
            }

            return dzienDoRSA;
        }

        /// <summary>
        /// Builds periods for every absence type assigned a code in zusAssistant.kodySwiadczenia.
        /// The result is flattened into one list in code order.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniNieChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            List<TypNieobecnosci> typy = ListaPrzydzielonychTypow(zusAssistant.kodySwiadczenia);
            List<DniChoroboweDoRSA> dzienDoRSA2 = new List<DniChoroboweDoRSA>();
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();
            int i;

            for(i = 0; i < typy.Count; i++)
            {
                dzienDoRSA = WyliczDniDoRSA(okno, id, typy[i]);
                dzienDoRSA2.Add(dzienDoRSA);
            }

            DniChoroboweDoRSA zwracany = new DniChoroboweDoRSA();
            zwracany.id = id;

            for(int j = 0; j < dzienDoRSA2.Count; j++)
            {
                for(int k = 0; k < dzienDoRSA2[j].przedzialyChorobowe.Count; k++)
                {
                    zwracany.przedzialyChorobowe.Add(dzienDoRSA2[j].przedzialyChorobowe[k]);
                }
            }

            return zwracany;
        }

        /// <summary>
        /// Only maternity leave has a per-day amount here. Every other type yields 0, so its
        /// periods report zero to pay.
        /// </summary>
        public double KwotaWSwiadczeniach(WindowPaymentDetails okno, TypNieobecnosci typ)
        {
            double kwota = 0;

            switch(typ)
            {
                case TypNieobecnosci.urlopMacierzynski:
                    kwota = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
                    break;
            }

            return kwota;
        }

        /// <summary>
        /// Groups consecutive days of one absence type into periods. The period code is parsed from
        /// the configured benefit codes, so a non-numeric code throws.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSA(WindowPaymentDetails okno, int id, TypNieobecnosci typ)
        {
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();
            dzienDoRSA.id = id;

            PrzedzialyChorobowe pr;
            int ileDni, i;

            double kwota = KwotaWSwiadczeniach(okno, typ);

            for (int j = 0; j < oknoDetaliPlacowych.listaDob.Count; j++)
            {
                if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == typ)
                {
                    i = j;
                    pr = new PrzedzialyChorobowe();
                    pr.poczatek = oknoDetaliPlacowych.listaDob[i].data;
                    pr.doZaplaty = 0;
                    // int.Parse throws on a null, empty or non-numeric code string.
                    pr.typDnia = int.Parse(Pomocnicze.TypPrzedzialuChorobowego(typ, zusAssistant.kodySwiadczenia));
                    ileDni = 0;

                    while (oknoDetaliPlacowych.listaDob[i].typNieobecnosci == typ)
                    {
                        pr.doZaplaty += kwota;
                        ileDni++; i++;
                        if (i >= oknoDetaliPlacowych.listaDob.Count) break;

                    }
                    j = i;
                    pr.ileDni = ileDni;
                    pr.koniec = oknoDetaliPlacowych.listaDob[i - 1].data;

                    if (pr.koniec < pr.poczatek) pr.koniec = pr.poczatek;

                    dzienDoRSA.przedzialyChorobowe.Add(pr);
                }
            }

            return dzienDoRSA;
        }

        /// <summary>
        /// Drops chorobowe80 and brak entries. brak marks unassigned days, and chorobowe80 days are
        /// covered by the sick-leave builder. Duplicate types are kept, which would produce
        /// duplicate periods.
        /// </summary>
        public List<TypNieobecnosci> ListaPrzydzielonychTypow(List<KodZUS> lista)
        {
            List<TypNieobecnosci> typy = new List<TypNieobecnosci>();

            for(int i = 0; i < lista.Count; i++)
            {
                if (lista[i].typNieobecnosci != TypNieobecnosci.chorobowe80 && lista[i].typNieobecnosci != TypNieobecnosci.brak)
                {
                    typy.Add(lista[i].typNieobecnosci);
                }
            }

            return typy;
        }

        /// <summary>
        /// Turns additional benefits flagged as zasilek into periods using the dates found in their
        /// description. Entries with no start or no stop date are skipped.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniDoRSAZeSwiadczen(List<DodatkoweSwiadczenie> lista, int id)
        {
            DateTime start, stop;
            PrzedzialyChorobowe przedzial;
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();

            dzienDoRSA.id = id;

            for(int i = 0; i < lista.Count; i++)
            {
                if(lista[i].zasilek)
                {
                    start = Pomocnicze.DataSwiadczenia(lista[i].opis, 1);

                    if (start == DateTime.MinValue) continue;

                    stop = Pomocnicze.DataSwiadczenia(lista[i].opis, 2);

                    if (stop == DateTime.MinValue) continue;

                    przedzial = new PrzedzialyChorobowe();
                    przedzial.poczatek = start;
                    przedzial.koniec = stop;
                    // The amount is the benefit's own total, not a per-day rate times days.
                    przedzial.doZaplaty = lista[i].wysokosc;
                    // The count is inclusive of both ends, so the 1st to the 5th gives 5 days.
                    przedzial.ileDni = (stop - start).Days + 1;
                    przedzial.typDnia = Pomocnicze.KodSwiadczenia(lista[i]);

                    dzienDoRSA.przedzialyChorobowe.Add(przedzial);
                }
            }

            return dzienDoRSA;
        }


        /// <summary>
        /// Groups consecutive sick-leave days (paid at 100, 80 or 70) into periods, in list order.
        /// Mixed rates in one unbroken run stay in a single period, and its amount is the sum of
        /// each day's own rate.
        /// </summary>
        public DniChoroboweDoRSA WyliczDniChoroboweDoRSA(WindowPaymentDetails okno, int id)
        {
            DniChoroboweDoRSA dzienDoRSA = new DniChoroboweDoRSA();

            dzienDoRSA.id = id;

            PrzedzialyChorobowe pr;
            int ileDni, i;
            // Total sick days from the summary. Periods that start while fewer days than this have
            // been counted get CzyFP set.
            int iloscFP = okno.podsumowanie.chorobowe70 + okno.podsumowanie.chorobowe80 + okno.podsumowanie.chorobowe100;
            // Running count of sick days placed in periods so far, carried across all periods.
            int akcept = 0;

            // Per-day rates are parsed from the labels of oknoDetaliPlacowych, so that window must
            // already be filled in by Begin before this runs.
            double plnChorobowe100 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100PLNH.Content.ToString());
            double plnChorobowe100Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe100Dodatek.Content.ToString());

            double plnChorobowe80 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80PLNH.Content.ToString());
            double plnChorobowe80Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe80Dodatek.Content.ToString());

            double plnChorobowe70 = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70PLNH.Content.ToString());
            double plnChorobowe70Dodatek = Pomocnicze.PLNToDouble(oknoDetaliPlacowych.lblRS2Chorobowe70Dodatek.Content.ToString());

            for (int j = 0; j < oknoDetaliPlacowych.listaDob.Count; j++)
            {
                if (oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                    oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                    oknoDetaliPlacowych.listaDob[j].typNieobecnosci == TypNieobecnosci.chorobowe80)
                {

                    i = j;
                    pr = new PrzedzialyChorobowe();
                    pr.typDnia = 0;
                    pr.poczatek = oknoDetaliPlacowych.listaDob[i].data;
                    pr.doZaplaty = 0;
                    ileDni = 0;

                    // Only the start of a period decides CzyFP. A period that begins under the
                    // limit keeps the flag even if it runs past the limit.
                    if (akcept < iloscFP)
                    {
                        pr.CzyFP = true;
                    }
                    
                    // The run ends at the first day of another type or at the end of the list. A
                    // flagged period also ends once akcept exceeds iloscFP.
                    while ((oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe100 ||
                           oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe70 ||
                           oknoDetaliPlacowych.listaDob[i].typNieobecnosci == TypNieobecnosci.chorobowe80) &&
                           ((pr.CzyFP == true && akcept <= iloscFP)||pr.CzyFP==false))
                    {
                        switch (oknoDetaliPlacowych.listaDob[i].typNieobecnosci)
                        {
                            case TypNieobecnosci.chorobowe100:
                                {
                                    pr.doZaplaty += plnChorobowe100;
                                    // A day where CzySwietoWDS returns anything other than "0"
                                    // also gets the supplement. For example, three chorobowe100
                                    // days at 50.00, one of them with a 10.00 supplement, give
                                    // doZaplaty 160.00 and ileDni 3.
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe100Dodatek;
                                    break;
                                }
                            case TypNieobecnosci.chorobowe80:
                                {
                                    pr.doZaplaty += plnChorobowe80;
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe80Dodatek;
                                    break;
                                }
                            case TypNieobecnosci.chorobowe70:
                                {
                                    pr.doZaplaty += plnChorobowe70;
                                    if (CzySwietoWDS(oknoDetaliPlacowych.listaDob[i]) != "0")
                                        pr.doZaplaty += plnChorobowe70Dodatek;
                                    break;
                                }
                            default:
                                {
                                    break;
                                }
                        }
                        ileDni++; i++;
                        akcept++;
                        if (i >= oknoDetaliPlacowych.listaDob.Count) break;

                    }

                    // The outer loop resumes past the day that stopped the run. The for-increment
                    // then moves one further, so that day is never the start of a new period.
                    j = i;
                    pr.ileDni = ileDni;
                    // At least one day was consumed, so i - 1 is the last day of the run.
                    pr.koniec = oknoDetaliPlacowych.listaDob[i - 1].data;

                    // Guards against the end date falling before the start date if the days are
                    // out of date order.
                    if (pr.koniec < pr.poczatek) pr.koniec = pr.poczatek;

                    dzienDoRSA.przedzialyChorobowe.Add(pr);
                }

            }

            return dzienDoRSA;
        }

        private void TIZUSNoweRaporty_Loaded(object sender, RoutedEventArgs e)
        {
            tcNoweRaportZus.SelectedIndex = 10;
        }
        /// <summary>
        /// Saves the RCA report. Pending edits are applied to daneRCA before the file name is
        /// chosen, so the export sees them.
        /// </summary>
        private void ZUSNowyRCA_Click()
        {
            if (daneRCA.zmiana == true)
            {
                ZUSZmienDaneW_daneRCA(daneRCA.wybrany_indeks);
            }

            daneRCA.nazwa = ZUSShowSaveFileDialog(daneRCA.nazwa);
            if (daneRCA.nazwa != "")
            {
                KDUExport eksporter = new KDUExport();
                int kod = eksporter.ExportRCA(daneRCA);
                // A nonzero code means the export failed. The partly written file is deleted
                // before the error is reported.
                if (kod != 0)
                {
                    System.IO.File.Delete(daneRCA.nazwa);
                    ObslugaBleduKDUExport(kod);
                }
                else
                    MessageBox.Show("Raport został zapisany.");
            }
            else
                MessageBox.Show("Brak pliku do zapisu.");

            // Returns the tab control to the same page that the tab's Loaded handler selects.
            tcNoweRaportZus.SelectedIndex = 10;
        }
    }
}
