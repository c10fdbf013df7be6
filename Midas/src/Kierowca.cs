/*
 * Holds one person's personal, address and payroll data together with lists of absences, contracts
 * and payments. The list and nested-object fields are created with the instance, so a fresh object
 * never has them null. SkwantujListeNieobecnosci rewrites the absence list into one entry per day.
 * KopiujKierowce produces a copy, duplicating nested lists through Pomocnicze helpers and the
 * nested objects' own copy methods rather than sharing them.
 */
using System.Collections.Generic;

namespace Midas {
    public class Kierowca {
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
        public string powiat;
        public string telefon;
        public string nrDowodu;
        public string dowodWystawionyPrzez;
        public string wojewodztwo;
        public string poczta;
        public int typ;
        public int niepelnosprawnosc;
        public int typUmowy;
        public int wyksztalcenie;
        public int zatrudnienie;
        public int IDUS;
        public int IDGrupy;
        public bool nieaktywny;
        public bool usuniety;
        public DanePlacoweKierowcy danePlacowe = new DanePlacoweKierowcy();
        public List<Nieobecnosc> listaNieobecnosci = new List<Nieobecnosc>();
        public KierowcaUmowa umowa = new KierowcaUmowa();
        public List<UmowaZlecenie> umowyZlecenia = new List<UmowaZlecenie>();
        public List<UmowaODzielo> umowyODzielo = new List<UmowaODzielo>();
        public List<KierowcaUmowa> umowyOPrace = new List<KierowcaUmowa>();

        //zastępuje nieobecnosci, których data stop jest różna od daty start, osobnym rekordem dla
        //każdego dnia
        public void SkwantujListeNieobecnosci() {
            List<Nieobecnosc> nowaLista = new List<Nieobecnosc>();
            Nieobecnosc nb;
            int ile;
            // Walks the current list in order and builds a new one, so the output keeps the source
            // order with each multi-day entry expanded in place.
            for (int i=0;i<this.listaNieobecnosci.Count;i++){
                // Compares the full values including time of day, so an entry whose start and stop
                // fall on the same day but at different times still goes through expansion and
                // yields one entry.
                if (this.listaNieobecnosci[i].start != this.listaNieobecnosci[i].stop ){
                    // TotalDays is truncated before adding 1. Start at day D and stop at D+2 give
                    // 3 entries, and a 2.5-day span also gives 3. A stop a full day or more before
                    // start gives 0 or fewer, so the loop adds nothing for that entry.
                    ile = (int)((this.listaNieobecnosci[i].stop - this.listaNieobecnosci[i].start).TotalDays) + 1;
                    for (int j=0;j<ile;j++){
                        nb = new Nieobecnosc();
                        // Each generated entry takes only start, stop and typ from its source;
                        // start keeps the source's time of day.
                        nb.start = this.listaNieobecnosci[i].start.AddDays(j);
                        nb.stop = nb.start;
                        nb.typ = this.listaNieobecnosci[i].typ;
                        nowaLista.Add(nb);

                    }
                }else{
                    // Single-day entries are reused as the same object, not copied.
                    nowaLista.Add(this.listaNieobecnosci[i]);
                }
            }
            // Replaces the list reference; anyone holding the old list keeps the unexpanded
            // version.
            this.listaNieobecnosci = nowaLista;
        }

        /// <summary>
        /// Builds the copy field by field onto a new Kierowca, whose own initializers have already
        /// created the danePlacowe, lists and umowa that the copied values then fill or replace.
        /// </summary>
        public Kierowca KopiujKierowce() {
            Kierowca k = new Kierowca();
            k.adres = adres;
            k.danePlacowe.coIleWyplataIlosc = danePlacowe.coIleWyplataIlosc;
            k.danePlacowe.coIleWyplataJednostka = danePlacowe.coIleWyplataJednostka;
            k.danePlacowe.czyPodwyzszoneKosztyUzyskania = danePlacowe.czyPodwyzszoneKosztyUzyskania;
            k.danePlacowe.czyPrzestojJakPrace = danePlacowe.czyPrzestojJakPrace;
            k.danePlacowe.czyPrzyslugujeUlga = danePlacowe.czyPrzyslugujeUlga;
            k.danePlacowe.czyUzywamyDefaultow = danePlacowe.czyUzywamyDefaultow;
            k.danePlacowe.dFunkcyjny = danePlacowe.dFunkcyjny;
            k.danePlacowe.dodatkoweSwiadczenia = Pomocnicze.KopiujListeSwiadczenDodatkowych(danePlacowe.dodatkoweSwiadczenia);
            k.danePlacowe.dStazowy = danePlacowe.dStazowy;
            k.danePlacowe.Gotowka = danePlacowe.Gotowka;
            k.danePlacowe.ileMaDniChorobowych = danePlacowe.ileMaDniChorobowych;
            k.danePlacowe.ileMaDniUrlopu = danePlacowe.ileMaDniUrlopu;
            k.danePlacowe.ileMaNieobecnosci = danePlacowe.ileMaNieobecnosci;
            k.danePlacowe.naROR = danePlacowe.naROR;
            // Each payment is copied through KopiujPlatnosci and appended to the copy's list, so
            // payment objects are not shared with the original.
            for (int i = 0; i < danePlacowe.listaPlatnosci.Count; i++) {
                k.danePlacowe.listaPlatnosci.Add(danePlacowe.listaPlatnosci[i].KopiujPlatnosci());
            }
            k.danePlacowe.okresRozliczeniowyIlosc = danePlacowe.okresRozliczeniowyIlosc;
            k.danePlacowe.okresRozliczeniowyJednostka = danePlacowe.okresRozliczeniowyJednostka;
            k.danePlacowe.podstawaChorobowe = danePlacowe.podstawaChorobowe;
            k.danePlacowe.podstawaChoroboweHr = danePlacowe.podstawaChoroboweHr;
            k.danePlacowe.podstawaPrzestoj = danePlacowe.podstawaPrzestoj;
            k.danePlacowe.podstawaZmienneWskaznikiUrlopowe = danePlacowe.podstawaZmienneWskaznikiUrlopowe;
            k.danePlacowe.premia = danePlacowe.premia;
            k.danePlacowe.Przekazem = danePlacowe.Przekazem;
            k.danePlacowe.pZasadnicza = danePlacowe.pZasadnicza;
            k.danePlacowe.trybPracy = danePlacowe.trybPracy;
            k.danePlacowe.wymiar = danePlacowe.wymiar;
            k.gmina = gmina;
            k.ID = ID;
            k.imie = imie;
            k.kod = kod;
            k.listaNieobecnosci = Pomocnicze.KopiujListeNieobecnosci(listaNieobecnosci);
            k.miasto = miasto;
            k.nazwisko = nazwisko;
            k.nip = nip;
            k.nrDomu = nrDomu;
            k.nrKonta = nrKonta;
            k.nrLokalu = nrLokalu;
            k.nrUbezpieczenia = nrUbezpieczenia;
            k.numer = numer;
            k.pesel = pesel;
            k.telefon = telefon;
            k.typ = typ;
            k.ulica = ulica;
            k.nieaktywny = nieaktywny;
            k.usuniety = usuniety;
            k.powiat = powiat;
            k.wojewodztwo = wojewodztwo;
            k.poczta = poczta;
            k.IDUS = IDUS;
            // umowa is copied through its own KopiujUmowe rather than assigned, replacing the one
            // the field initializer made.
            k.umowa = umowa.KopiujUmowe();
            k.umowyOPrace = Pomocnicze.KopiujListeUmowOPrace(umowyOPrace);
            return k;
        }
    }
}
