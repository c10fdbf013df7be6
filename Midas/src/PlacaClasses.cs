using System;
using System.Collections.Generic;

namespace Midas
{
    public class Ryczalty
    {
        public int ID;
        public int IdPracownika;
        public int IdPlatnosci;
        public bool czyNocne;
        public bool czySredniotygodniowe;
        public bool czyNiS;
        public bool czyPracaWTrudnychWarunkach;
        public bool czyDyzury;
        public bool czyNadgodziny;
        public bool czySkalowane;
        public double nadgodziny;
        public double dyzury;
        public double nocne;
        public double pracaWTrudnychWarunkach;
        public double sredniotygodniowe;
        public double nis;
        public double skala;
    }

    public class Podstawy
    {
        public int choroboweNadgodziny;
        public List<int> przestoj = new List<int>();
        public List<int> dyzur50 = new List<int>();
        public List<int> dyzur100 = new List<int>();
        public List<int> nadgodziny50 = new List<int>();
        public List<int> nadgodziny100 = new List<int>();
        public List<int> sredniotygodniowe = new List<int>();
        public List<int> ns = new List<int>();
        public Podstawy(bool standard)
        {
            if (!standard)
            {
                dyzur100 = Pomocnicze.Dwojkowo(0, 4);
                dyzur50 = Pomocnicze.Dwojkowo(0, 4);
                przestoj = Pomocnicze.Dwojkowo(0, 4);
                nadgodziny100 = Pomocnicze.Dwojkowo(0, 4);
                nadgodziny50 = Pomocnicze.Dwojkowo(0, 4);
                sredniotygodniowe = Pomocnicze.Dwojkowo(0, 4);
                ns = Pomocnicze.Dwojkowo(0, 4);
                choroboweNadgodziny = 0;
            }
            else
            {
                dyzur100 = Pomocnicze.Dwojkowo(1, 4);
                dyzur50 = Pomocnicze.Dwojkowo(1, 4);
                przestoj = Pomocnicze.Dwojkowo(1, 4);
                nadgodziny100 = Pomocnicze.Dwojkowo(1, 4);
                nadgodziny50 = Pomocnicze.Dwojkowo(1, 4);
                sredniotygodniowe = Pomocnicze.Dwojkowo(1, 4);
                ns = Pomocnicze.Dwojkowo(1, 4);
                choroboweNadgodziny = 0;
            }
        }
    }

    public class PodstawyPracodawcy
    {
        public int id;
        public int idPracodawcy;
        public double podstawaZUS;
        public double podstawaNFZ;
        public double wypadkowe;
        public bool chorobowe;
    }

    public class PlatnosciMikro
    {
        public int id;
        public int idPracownika;
        public DateTime data;
        public double wysokosc;
        public double brutto;
        public double dodatki;
    }

    public class DaneZMiesiaca
    {
        public Kierowca kierowca = new Kierowca();
        public List<Platnosci> listaPlatnosci = new List<Platnosci>();
        public List<Pasek> listaPaskow = new List<Pasek>();
    }

    public class DniChoroboweDoRSA
    {
        public int id;
        public List<PrzedzialyChorobowe> przedzialyChorobowe = new List<PrzedzialyChorobowe>();
    }

    public class PrzedzialyChorobowe
    {
        public DateTime poczatek;
        public DateTime koniec;
        public int ileDni;
        public double doZaplaty;
        public bool CzyFP;
        public int typDnia;
    }
    
    public class Platnosci
    {
        public int id;
        public int idDriver;
        public string imie;
        public string nazwisko;
        public bool sztuczna;
        public DateTime data;
        public DateTime start;
        public DateTime stop;
        public double brutto;
        public double netto;
        public double placaZasadnicza;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;
        public double zaNadgodziny;
        public double zaUrlopy;
        public double zaChorobowe;
        public double zaChoroboweZUS;
        public double premia;
        public double drobiazgi;
        public double prowizyjne;
        public double akordowe;
        public double zaDyzury;
        public double zaNiS;
        public double zaSameNadgodziny;
        public double zaSrTTeraz;
        public double dodatki;
        public double wyrownanie;
        public double udzielonyCzasWolny;
        public double wNormie;
        public int norma;
        public int dniNominalne;
        public int choroboweFP;
        public int choroboweZUS;
        public int nadgodziny;
        public int urlopWypoczynkowy;
        public double skladkiZUS;
        public int typUmowy;
        public double nadgodzinyOriginal;
        public double dyzuryOriginal;
        public double nisOriginal;
        public double nocneOriginal;
        public double trudneWarunkiOriginal;
        public double sredniotygodnioweOriginal;
        public double n50;
        public double n100;
        public double d50;
        public double d100;
        public double nis;
        public double sredniotygodniowe;
        public double nocne;
        public double trudneWarunki;
        public double urlopWyp;
        public double urlopOkol;
        public double nieobecnoscUsprawiedliwiona;
        public double przestoj;
        public double c100;
        public double c100h;
        public double c80;
        public double c80h;
        public double c70;
        public double c70h;
        public double macierzynski;
        public double n50zTeraz;
        public double n100zTeraz;
        public List<Premia> listaPremii = new List<Premia>();
        public List<DodatkoweSwiadczenie> listaDodatkowychSwiadczen = new List<DodatkoweSwiadczenie>();
        public Podsumowanie podsumowanie = new Podsumowanie();
        public List<double> listaWyrownan = new List<double>();
    }

    public class PlatnosciDoGUS
    {
        public int czasPrzepracowany;
        public double bruttoBezDodatkow;
        public double skladnikiNaUS;
        public double podatekDochodowy;
    }

    public class RachunekDoUZ
    {
        int ID;
        int IDUmowy;
        int IDPlatnosci;
        int pracujacy;
        int studentUczen;
        int emerytRencista;
        int pensjaMinimalna;
        DateTime dataWystawienia = new DateTime();
        private Platnosci platnosc = new Platnosci();
        private Pasek pasek = new Pasek();
    }
    public class Premia
    {
        public int kwota;
        public int okres;
        public int iloscH;
        public TypPremii rodzaj;
        public TypPremii skalowanie;
        public TypPremii zasilkowosc;
        public TypPremii stawkaGodzinowa;
    }
    public class Kierowca
    {
        public int ID;
        public string imie;
        public string nazwisko;
        public string adres;
        public string kod;
        public string miasto;
        public string pesel;
        public string nip;
        public string numer;
        public string nrKonta;
        public string nrDomu;
        public string nrLokalu;
        public string ulica;
        public string nrUbezpieczenia;
        public string gmina;
        public string telefon;
        public string nrDowodu;
        public string dowodWystawionyPrzez;
        public int typ;
        public int niepelnosprawnosc;
        public int typUmowy;
        public int wyksztalcenie;
        public int zatrudnienie;
        public int IDUS;
        public DanePlacoweKierowcy danePlacowe = new DanePlacoweKierowcy();
        public List<Nieobecnosc> listaNieobecnosci = new List<Nieobecnosc>();
        public void SkwantujListeNieobecnosci()
        {
            List<Nieobecnosc> nowa = new List<Nieobecnosc>();
            Nieobecnosc nb;
            int ile;
            for (int i = 0; i < listaNieobecnosci.Count; i++)
            {
                if (listaNieobecnosci[i].start != listaNieobecnosci[i].stop)
                {
                    ile = (int)(listaNieobecnosci[i].stop - listaNieobecnosci[i].start).TotalDays + 1;
                    for (int a = 0; a < ile; a++) 
                    {
                        nb = new Nieobecnosc();
                        nb.start = listaNieobecnosci[i].start.AddDays(a);
                        nb.stop = nb.start;
                        nb.typ = listaNieobecnosci[i].typ;
                        nowa.Add(nb);
                    }
                }
                else
                {
                    nowa.Add(listaNieobecnosci[i]);
                }
            }
            listaNieobecnosci = nowa;
        }
        public KierowcaUmowa umowa = new KierowcaUmowa();
        public List<UmowaZlecenie> umowyZlecenia = new List<UmowaZlecenie>();
        public List<UmowaODzielo> umowyODzielo = new List<UmowaODzielo>();
    }

    public class DodatkoweSwiadczenie
    {
        public int id;
        public int idPracownika;
        public int idPlatnosci;
        public int idKodSwiadczenia;
        public double wysokosc;
        public double wysokoscOrginalna;
        public string opis;
        public bool uEmerytalnePr;
        public bool uEmerytalnePl;
        public bool uRentowePr;
        public bool uRentowePl;
        public bool uChorobowePr;
        public bool uWypadkowePl;
        public bool uZdrowotnePr;
        public bool podatek;
        public bool czyWliczaneDoNadgodzin;
        public bool czyPomniejszaneOUrlop;
        public bool czyPomniejszaneONieobecnosci;
        public bool czyPomniejszaneOChorobowe;
        public bool czyWliczaneDoUrlopu;
        public bool wyliczaneZGodzin;
        public bool skladkiPokrywaZUS;
        public bool zasilek;
        public bool odNetto;
        public DodatkoweSwiadczenie(bool oplacone)
        {
            uEmerytalnePr = oplacone;
            uEmerytalnePl = oplacone;
            uRentowePr = oplacone;
            uRentowePl = oplacone;
            uChorobowePr = oplacone;
            uWypadkowePl = oplacone;
            uZdrowotnePr = oplacone;
            podatek = oplacone;
        }
        public DodatkoweSwiadczenie()
        {
            uEmerytalnePr = false;
            uEmerytalnePl = false;
            uRentowePr = false;
            uRentowePl = false;
            uChorobowePr = false;
            uWypadkowePl = false;
            uZdrowotnePr = false;
            podatek = false;
        }
    }

    public class DanePlacoweKierowcy
    {
        public int ID;
        public int IDKierowcy;
        public double pZasadnicza;
        public double dFunkcyjny;
        public double dStazowy;
        public double premia;
        public double naROR;
        public double Przekazem;
        public double Gotowka;
        public int wymiar;
        public int stawka;
        public int okresRozliczeniowyJednostka;
        public int okresRozliczeniowyIlosc;
        public int coIleWyplataJednostka;
        public int coIleWyplataIlosc;
        public int urlopPrzyslugujacy;
        public double stawkaMinimalna;
        public int ileMaDniChorobowych;
        public int ileMaDniUrlopu;
        public int ileMaNieobecnosci;
        public int domyslnyDzienWolny;
        public bool czyPrzyslugujeUlga;
        public bool czyPodwyzszoneKosztyUzyskania;
        public bool czyUzywamyDefaultow;
        public bool czyPrzestojJakPrace;
        public bool czyChoroboweRecznie;
        public bool czyChorobweHrRecznie;
        public bool czyPrzestojRecznie;
        public bool czyZSURecznie;
        public int kosztaUzyskania;
        public bool czyPodnosimyDoUmowy;
        public bool czyFEP;
        public double podstawaChorobowe;
        public double podstawaChoroboweHr;
        public double podstawaZmienneWskaznikiUrlopowe;
        public double podstawaPrzestoj;
        public int trybPracy;
        public int systemPracy;
        public List<Platnosci> listaPlatnosci = new List<Platnosci>();
        public List<PlatnosciMikro> listaPlatnosciMikro = new List<PlatnosciMikro>();
        public List<DodatkoweSwiadczenie> dodatkoweSwiadczenia = new List<DodatkoweSwiadczenie>();
        public Ryczalty ryczalt = new Ryczalty();

        public DanePlacoweKierowcy()
        {
            naROR = 1.0;
            Przekazem = 0.0;
            Gotowka = 0.0;
        }

        public int IndexIlosciJednostekRozliczenia(int ilosc)
        {
            return ilosc - 1;
        }

        public int IndexJednostkiRozliczenia(int ilosc)
        {
            if (ilosc == 7)
            {
                return 0;
            }
            else return 1;
        }

        public int IloscJednostekRozliczenia(int index)
        {
            return index + 1;
        }

        public int RozmiarJednostkiRozliczenia(int index)
        {
            if (index == 0)
            {
                return 7;
            }
            else return 30;
        }
    }
    public class Firma
    {
        public long ID;
        public string nazwa;
        public string nIP;
        public string rEGON;
        public string numer;
        public string ulica;
        public string kod;
        public string miasto;
        public string telefon;
        public string email;
        public string konto;
        public string bank;
        public string repImie;
        public string repNazwisko;
        public string repStanowisko;
        public string nazwaSkrocona;
        public string gmina;
        public string numerLokalu;
        public Boolean powyzej24Miesiecy;
    }

    public class Doba
    {
        public DateTime start;
        public DateTime data;
        public Int32 dodatekDyzurowy;
        public Int32 norma;
        public Int32 realna;
        public Int32 przestoj;
        public Int32 nocne;
        public Int32 niedzielnoSwiateczne;
        public Int32 wolne;
        public Int32 nieobecnosc;
        public Int32 nadgodziny50;
        public Int32 nadgodziny100;
        public Int32 dyzur50;
        public Int32 dyzur100;
        public Int32 rnad100;
        public Int32 rnad50;
        public Int32 rdyz50;
        public Int32 rdyz100;
        public Int32 czynnosc;
        public Int32 przestojPoczatkowy;
        public Boolean odebrany;
        public Boolean rozliczonoN100;
        public Boolean rozliczonoN50;
        public Boolean rozliczonoD100;
        public Boolean rozliczonoD50;
        public TypNieobecnosci typNieobecnosci;
        public String typDnia;
    }
    public class Podatki
    {
        public double EmerytalnePr;
        public double EmerytalnePl;
        public double RentowePr;
        public double RentowePl;
        public double ChorobowePl;
        public double ChorobowePr;
        public double PodatekZalPl;
        public double PodatekZalPr;
        public double WypadkowePl;
        public double WypadkowePr;
        public double ZdrowotnePl;
        public double ZdrowotnePr;
        public double ZdrowotneDoOdlPr;
        public double ZdrowotneDoOdlPl;
        public double FPPl;
        public double FGSPPl;
        public double FPPr;
        public double FGSPPr;
        public double FEPPl;
        public double FEPPr;
        public Double PodatekZalProg2;
        public Double ulgaPodatkowa;
        public Double kosztyUzyskania;
        public Double bonusZaPodwyzszone;

        public Podatki(bool def)
        {
            if (def)
            {
                EmerytalnePr = 9.76;
                EmerytalnePl = 9.76;
                RentowePl = 4.5;
                RentowePr = 1.5;
                ChorobowePl = 0.00;
                ChorobowePr = 2.45;
                WypadkowePr = 0.00;
                WypadkowePl = 0.93;
                ZdrowotnePl = 0.00;
                ZdrowotnePr = 9.00;
                PodatekZalPl = 0.00;
                PodatekZalPr = 18.00;
                ZdrowotneDoOdlPr = 7.75;
                Properties.Settings.Default.UEmerytalnePracownik = EmerytalnePr;
                Properties.Settings.Default.UEmerytalnePlatnik = EmerytalnePr;
                Properties.Settings.Default.URentowePlatnik = RentowePl;
                Properties.Settings.Default.URentowePracownik = RentowePr;
                Properties.Settings.Default.UChorobowePlatnik = ChorobowePl;
                Properties.Settings.Default.UChorobowePracownik = ChorobowePr;
                Properties.Settings.Default.UWypadkowePlatnik = WypadkowePl;
                Properties.Settings.Default.UWypadkowePracownik = WypadkowePr;
                Properties.Settings.Default.UZdrowotnePlatnik = ZdrowotnePl;
                Properties.Settings.Default.UZdrowotnePracownik = ZdrowotnePr;
                Properties.Settings.Default.ZalDoPodatkuPlatnik = PodatekZalPl;
                Properties.Settings.Default.ZalDoPodatkuPracownik = PodatekZalPr;
                Properties.Settings.Default.UZdrowotneDoOdliczenia = ZdrowotneDoOdlPr;
                Properties.Settings.Default.Save();
            }
            else
            {
                EmerytalnePr = Properties.Settings.Default.UEmerytalnePracownik;
                EmerytalnePl = Properties.Settings.Default.UEmerytalnePlatnik;
                RentowePl = Properties.Settings.Default.URentowePlatnik;
                RentowePr = Properties.Settings.Default.URentowePracownik;
                ChorobowePl = Properties.Settings.Default.UChorobowePlatnik;
                ChorobowePr = Properties.Settings.Default.UChorobowePracownik;
                WypadkowePl = Properties.Settings.Default.UWypadkowePlatnik;
                WypadkowePr = Properties.Settings.Default.UWypadkowePracownik;
                ZdrowotnePl = Properties.Settings.Default.UZdrowotnePlatnik;
                ZdrowotnePr = Properties.Settings.Default.UZdrowotnePracownik;
                PodatekZalPl = Properties.Settings.Default.ZalDoPodatkuPlatnik;
                PodatekZalPr = Properties.Settings.Default.ZalDoPodatkuPracownik;
                ZdrowotneDoOdlPr = Properties.Settings.Default.UZdrowotneDoOdliczenia;
                FPPl = Properties.Settings.Default.UFunduszPracyPlatnik;
                FGSPPl = Properties.Settings.Default.UFunduszGSPPlatnik;
            }
        }
        public void PodatkiSynchronize()
        {
            Properties.Settings.Default.UChorobowePlatnik = ChorobowePl;
            Properties.Settings.Default.UChorobowePracownik = ChorobowePr;
            Properties.Settings.Default.UEmerytalnePlatnik = EmerytalnePl;
            Properties.Settings.Default.UEmerytalnePracownik = EmerytalnePr;
            Properties.Settings.Default.ZalDoPodatkuPracownik = PodatekZalPr;
            Properties.Settings.Default.URentowePlatnik = RentowePl;
            Properties.Settings.Default.URentowePracownik = RentowePr;
            Properties.Settings.Default.UWypadkowePlatnik = WypadkowePl;
            Properties.Settings.Default.UWypadkowePracownik = WypadkowePr;
            Properties.Settings.Default.UZdrowotnePlatnik = ZdrowotnePl;
            Properties.Settings.Default.UZdrowotnePracownik = ZdrowotnePr;
            Properties.Settings.Default.UZdrowotneDoOdliczenia = ZdrowotneDoOdlPr;
            Properties.Settings.Default.UFunduszPracyPlatnik = FPPl;
            Properties.Settings.Default.UFunduszGSPPlatnik = FGSPPl;
            Properties.Settings.Default.UFunduszPracyPracownik = FPPr;
            Properties.Settings.Default.UFunduszGSPPracownik = FGSPPr;
            Properties.Settings.Default.UFEPPlatnik = FEPPl;
            Properties.Settings.Default.UFEPPracownik = FEPPr;
            Properties.Settings.Default.Save();
        }
    }
}
