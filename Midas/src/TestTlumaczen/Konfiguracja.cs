/*
 * Holds analysis settings as public fields: time-interval settings for driving, work, readiness
 * and stoppage, break settings, interval bounds, night and Sunday start values, and flags and
 * codes. The empty constructor leaves every field at its type's default.
 */
using System;
using Midas;

namespace TestTlumaczen
{
    public class Konfiguracja
    {
        public bool czyDwoch;

        public TPrzedzialyCzasowe Jazda;
        public TPrzedzialyCzasowe Praca;
        public TPrzedzialyCzasowe Gotowosc;
        public TPrzedzialyCzasowe Gotowosc2Kierowcow;
        public TPrzedzialyCzasowe Postoj;
        public EZmiana PrzerwaSniadaniowa;
        public EZmiana PrzerwaSniadaniowaDyzur;
        public TGranicePrzedzialow GranicePrzedzialow;


        public int NocStart;
        public int niedzielaStart;

        public Boolean PelnaKontrola;
        public Boolean JesliDyzurToDzienPracujacy;
        public int Warsztat;
        public int LiniaRegularna;
        public int PracaInna;

        public Konfiguracja() { }
    }
}
