using System;
using System.Collections.Generic;
using System.Linq;

namespace Midas
{
    public class KierowcaUmowa: Umowa
    {
        public int czasUmowy = 0;
        public bool czasOkreslony = false;
        public string stanowisko;
        public DateTime dataZawarcia;
        public DateTime pierwszyDzienWPracy;
        public DateTime dataZwolnienia;
        public List<WarunkiUmowy> warunkiDodatkowe = new List<WarunkiUmowy>();
        public string miejsceWykonywania;
        /// <summary>
        /// 1 marks a contract replaced by a later one; 0 is the current contract.
        /// </summary>
        public int archiwalna;
        public int rozliczenie;
        public int oRozliczeniowy;
        public double pZasadnicza;
        public double dStazowy;
        public double dFunkcyjny;
        public int wymiar;

        /// <summary>
        /// Copies the contract. The additional conditions are copied one by one into a new list,
        /// so changing them on the copy leaves this contract as it is.
        /// </summary>
        public KierowcaUmowa KopiujUmowe()
        {
            KierowcaUmowa kopia = new KierowcaUmowa();
            kopia.ID = ID;
            kopia.IDPracownika = IDPracownika;
            kopia.czasUmowy = czasUmowy;
            kopia.czasOkreslony = czasOkreslony;
            kopia.stanowisko = stanowisko;
            kopia.dataZawarcia = dataZawarcia;
            kopia.pierwszyDzienWPracy = pierwszyDzienWPracy;
            kopia.dataZwolnienia = dataZwolnienia;
            kopia.miejsceWykonywania = miejsceWykonywania;
            kopia.archiwalna = archiwalna;
            kopia.rozliczenie = rozliczenie;
            kopia.oRozliczeniowy = oRozliczeniowy;
            kopia.pZasadnicza = pZasadnicza;
            kopia.dStazowy = dStazowy;
            kopia.dFunkcyjny = dFunkcyjny;
            kopia.wymiar = wymiar;
            for (int i = 0; i < warunkiDodatkowe.Count; i++)
            {
                WarunkiUmowy warunek = new WarunkiUmowy();
                warunek.iD = warunkiDodatkowe[i].iD;
                warunek.iDUmowy = warunkiDodatkowe[i].iDUmowy;
                warunek.typUmowy = warunkiDodatkowe[i].typUmowy;
                warunek.opis = warunkiDodatkowe[i].opis;
                warunek.tresc = warunkiDodatkowe[i].tresc;
                kopia.warunkiDodatkowe.Add(warunek);
            }
            return kopia;
        }
    }


    public class WarunkiUmowy
    {
        public int iD;
        public int iDUmowy;
        public int typUmowy;
        public String opis;
        public string tresc;
    }

    public class ZUSAssistant
    {
        public System.Data.SqlServerCe.SqlCeConnection connection;
        /// <summary>
        /// Every code read from the KodyZUS table (Comms.WczytajKodyZUS); Start and RozbijKody
        /// split it into the lists below.
        /// </summary>
        public List<KodZUS> kodyzBD = new List<KodZUS>();
        public List<KodZUS> kodyPrzyczyny = new List<KodZUS>();
        public List<KodZUS> kodySwiadczenia = new List<KodZUS>();
        public List<KodZUS> kodyZawodu = new List<KodZUS>();
        public List<KodZUS> kodyPracy = new List<KodZUS>();
        public List<string> zkPrzyczyny;
        public List<string> zkSwiadczenia;
        public List<string> zkPracy;
        public List<string> zkZawodu;

        public void GenerujZrodla()
        {
            zkPrzyczyny = new List<string>();
            zkSwiadczenia = new List<string>();
            zkPracy = new List<string>();
            zkZawodu = new List<string>();

            for(int i = 0; i < kodyPracy.Count; i++)
            {
                zkPracy.Add(kodyPracy[i].kod + " - " + kodyPracy[i].opis);
            }
            for (int i = 0; i < kodyPrzyczyny.Count; i++)
            {
                zkPrzyczyny.Add(kodyPrzyczyny[i].kod + " - " + kodyPrzyczyny[i].opis);
            }
            for (int i = 0; i < kodyZawodu.Count; i++)
            {
                zkZawodu.Add(kodyZawodu[i].kod + " - " + kodyZawodu[i].opis);
            }
            for (int i = 0; i < kodySwiadczenia.Count; i++)
            {
                zkSwiadczenia.Add(kodySwiadczenia[i].kod + " - " + kodySwiadczenia[i].opis);
            }
        }

        /// <summary>
        /// Prepares the assistant once connection and kodyzBD are set: the codes are split by
        /// category and the combo box sources are built (RozbijKody).
        /// </summary>
        public void Start()
        {
            RozbijKody();
        }

        public void RozbijKody()
        {
            kodyZawodu = new List<KodZUS>();
            kodySwiadczenia = new List<KodZUS>();
            kodyPracy = new List<KodZUS>();
            kodyPrzyczyny = new List<KodZUS>();
            KodZUS tmp;
            for (int i = 0; i < kodyzBD.Count; i++)
            {
                tmp = Pomocnicze.KopiujKodZUS(kodyzBD[i]);
                switch (kodyzBD[i].raport)
                {
                    case 1:
                        kodyPrzyczyny.Add(tmp);
                        break;
                    case 2:
                        kodySwiadczenia.Add(tmp);
                        break;
                    case 3:
                        kodyZawodu.Add(tmp);
                        break;
                    case 4:
                        kodyPracy.Add(tmp);
                        break;
                }
            }
            PodstawoweKodySwiadczen();
            GenerujZrodla();
        }

        public String KodFromZrodlo(Object zrodlo)
        {
            string zaznaczony = Pomocnicze.ObjectToString(zrodlo);
            if(zaznaczony == "")
            {
                return "0";
            }
            if (zaznaczony == "---")
            {
                return "0";
            }
            return Pomocnicze.ObjectToString(zaznaczony.Substring(0, zaznaczony.IndexOf('-') - 1));
        }

        void PodstawoweKodySwiadczen()
        {
            List<int> podstawowe = new List<int> { 331, 313, 311 }, kodySw = new List<int>();
            for (int i = 0; i < kodySwiadczenia.Count; i++)
            {
                kodySw.Add(kodySwiadczenia[i].kod);
            }
            for (int i = 0; i < podstawowe.Count; i++)
            {
                if (!kodySw.Contains(podstawowe[i]))
                {
                    kodySwiadczenia.Add(DodajKod(podstawowe[i]));
                }
            }
        }

        KodZUS DodajKod(int numer)
        {
            KodZUS kod = new KodZUS();
            kod.raport = 2;
            kod.kod = numer;
            switch (numer)
            {
                case 331:
                    kod.opis = "ChoroboweFP";
                    kod.typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case 313:
                    kod.opis = "ChoroboweZUS";
                    kod.typNieobecnosci = TypNieobecnosci.chorobowe80;
                    break;
                case 311:
                    kod.opis = "U. macierzyński";
                    kod.typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                    break;
            }
            Pomocnicze.ZapiszKodZus(kod, connection);
            return kod;
        }
        public String KodFromNazwa(string nazwa)
        {
            if (nazwa == "---")
            {
                return "0";
            }
            else
            {
                string Nazwa = nazwa.Substring(0, nazwa.IndexOf('-') - 1);
                return Nazwa;
            }
        }

        /// <summary>
        /// Position of the reason code kod (ZWUA, ZWPA) in kodyPrzyczyny, which is also its
        /// position in zkPrzyczyny; -1 when kod is not a number or not in the list.
        /// </summary>
        public int IndeksKoduPrzyczyny(string kod)
        {
            return IndeksKodu(kodyPrzyczyny, kod);
        }

        /// <summary>
        /// Position of the occupation code kod (ZUA part X) in kodyZawodu and zkZawodu, or -1.
        /// </summary>
        public int IndeksKoduZawodu(string kod)
        {
            return IndeksKodu(kodyZawodu, kod);
        }

        /// <summary>
        /// Position of the work code kod (ZUA part X) in kodyPracy and zkPracy, or -1.
        /// </summary>
        public int IndeksKoduPracy(string kod)
        {
            return IndeksKodu(kodyPracy, kod);
        }

        int IndeksKodu(List<KodZUS> kody, string kod)
        {
            int numer;
            // A cleared form holds "", which is no code, so nothing is selected.
            if (!Int32.TryParse(kod, out numer))
            {
                return -1;
            }
            for (int i = 0; i < kody.Count; i++)
            {
                if (kody[i].kod == numer)
                {
                    return i;
                }
            }
            return -1;
        }

        public int IndeksKoduSwiadczenia(string kod)
        {
            for (int i = 0; i < kodySwiadczenia.Count; i++)
            {
                if (kodySwiadczenia[i].kod == Int32.Parse(kod))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    public class KodZUS
    {
        public int ID;
        public int kod;
        public int raport;
        public string opis;
        public TypNieobecnosci typNieobecnosci;
    }
}
