/*
 * Holds one additional benefit line of a payment: its amount, its links to employee, payment,
 * contract, group and benefit code, and boolean switches that other code reads to decide how the
 * amount is treated. The two constructors give different starting states.
 * KopiujSwiadczenieDodatkowe builds a new instance from the parameterless constructor and then
 * overwrites fields one by one, so any new field has to be added to the copy as well.
 */
using System.Data.SqlServerCe;

namespace Midas
{
    public class DodatkoweSwiadczenie
    {
        public int id;
        public int idPracownika;
        public int idPlatnosci;
        public int idKodSwiadczenia;
        public int idUmowy;
        public int typUmowy ;
        public int idGrupy;
        public double wysokosc;
        public double wysokoscOrginalna;
        public double obnizkaZasilkowa;
        public string opis;
        /// <summary>
        /// These eight flags are the ones the bool constructor sets together; the parameterless
        /// constructor clears them.
        /// </summary>
        public bool uEmerytalnePr, uEmerytalnePl, uRentowePr, uRentowePl, uChorobowePr,
                     uWypadkowePl, uZdrowotnePr, podatek;
        public bool czyWliczaneDoDyzurow;
        public bool czyWliczaneDoNadgodzin;
        public bool czyPomniejszaneOUrlop;
        public bool czyPomniejszaneONieobecnosci;
        public bool czyPomniejszaneOChorobowe;
        public bool czyWliczaneDoUrlopu;
        public bool wyliczaneZGodzin;
        public bool skladkiPokrywaZUS;
        public bool zasilek;
        public bool odNetto;
        public bool czyWyrownanieMilog;
        public bool czyWyrownanieNorwegia;
        public bool czyWyrownanieFrancja;
        public bool czyWyrownanieAustria;
        public bool czyWyrownanieWlochy;
        public bool czyWyrownanieHolandia;
        /// <summary>
        /// This is an int rather than a bool; the parameterless constructor starts it at 0.
        /// </summary>
        public int czyPonadMinimalneUmowa;
        public TypUrlopWyliczaneWg wliczaneDoUrlopu;
        public TypNadgodzinyWliczajDo wliczaneDoNadgodzin;


        /// <summary>
        /// Sets only the eight contribution and tax flags to the given value; every other field
        /// keeps its language default. So wliczaneDoUrlopu and wliczaneDoNadgodzin hold the enum
        /// member with value 0, not the values the parameterless constructor chooses.
        /// </summary>
        public DodatkoweSwiadczenie(bool oplacone)
        {
            uEmerytalnePr = oplacone; uEmerytalnePl = oplacone; uRentowePr = oplacone; uRentowePl = oplacone; uChorobowePr = oplacone;
            uWypadkowePl = oplacone; uZdrowotnePr = oplacone; podatek = oplacone;
        }
        /// <summary>
        /// Starting state for a benefit with all eight contribution and tax flags off and every
        /// czyWyrownanie flag off, with WliczajDoZSUW for leave and NieWliczaj for overtime.
        /// </summary>
        public DodatkoweSwiadczenie()
        {
            uEmerytalnePr = false; uEmerytalnePl = false; uRentowePr = false; uRentowePl = false; uChorobowePr = false; uWypadkowePl = false;
            uZdrowotnePr = false; podatek = false;
            czyPonadMinimalneUmowa = 0;
            czyWyrownanieMilog = false;
            czyWyrownanieNorwegia = false;
            czyWyrownanieFrancja = false;
            czyWyrownanieAustria = false;
            czyWyrownanieWlochy = false;
            czyWyrownanieHolandia = false;
            wliczaneDoUrlopu = TypUrlopWyliczaneWg.WliczajDoZSUW;
            wliczaneDoNadgodzin = TypNadgodzinyWliczajDo.NieWliczaj;
        }

        /// <summary>
        /// Returns a new, separate object, so the copy can be changed without touching the
        /// original. opis is a string and shares its reference, which is harmless because strings
        /// are immutable; every other copied field is a value type.
        /// </summary>
        public DodatkoweSwiadczenie KopiujSwiadczenieDodatkowe()
        {
            DodatkoweSwiadczenie d = new DodatkoweSwiadczenie();
            d.id = id;
            d.idPlatnosci = idPlatnosci;
            d.idPracownika = idPracownika;
            d.opis = opis;
            d.podatek = podatek;
            d.uChorobowePr = uChorobowePr;
            d.uEmerytalnePl = uEmerytalnePl;
            d.uEmerytalnePr = uEmerytalnePr;
            d.uRentowePl = uRentowePl;
            d.uRentowePr = uRentowePr;
            d.uWypadkowePl = uWypadkowePl;
            d.uZdrowotnePr = uZdrowotnePr;
            d.wysokosc = wysokosc;
            d.wliczaneDoNadgodzin = wliczaneDoNadgodzin;
            d.czyPomniejszaneOUrlop = czyPomniejszaneOUrlop;
            d.czyWliczaneDoDyzurow = czyWliczaneDoDyzurow;
            d.czyPomniejszaneONieobecnosci = czyPomniejszaneONieobecnosci;
            d.czyPomniejszaneOChorobowe = czyPomniejszaneOChorobowe;
            d.wliczaneDoUrlopu = wliczaneDoUrlopu;
            d.wyliczaneZGodzin = wyliczaneZGodzin;
            d.wysokoscOrginalna = wysokoscOrginalna;
            d.skladkiPokrywaZUS = skladkiPokrywaZUS;
            d.zasilek = zasilek;
            d.odNetto = odNetto;
            d.idKodSwiadczenia = idKodSwiadczenia;
            d.typUmowy = typUmowy;
            d.idUmowy = idUmowy;
            d.obnizkaZasilkowa = obnizkaZasilkowa;
            d.czyPonadMinimalneUmowa = czyPonadMinimalneUmowa;
            d.czyWyrownanieMilog = czyWyrownanieMilog;
            d.czyWyrownanieNorwegia = czyWyrownanieNorwegia;
            d.czyWyrownanieFrancja = czyWyrownanieFrancja;
            d.czyWyrownanieAustria = czyWyrownanieAustria;
            d.czyWyrownanieWlochy = czyWyrownanieWlochy;
            d.czyWyrownanieHolandia = czyWyrownanieHolandia;
            d.idGrupy = idGrupy;

            return d;
        }
    }
}
