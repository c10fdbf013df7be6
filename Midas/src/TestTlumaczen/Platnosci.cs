/*
 * One month's payment record. DaneDoPrzeliczen reads placaZasadnicza, dodatekFunkcyjny, dodatki,
 * norma and skladkiZUS from it.
 */
using System;

namespace TestTlumaczen
{
    public class Platnosci
    {
        //dane wejściowe
        public DateTime data;
        public double placaZasadnicza;
        public double dodatekFunkcyjny;
        public double dodatekStazowy;
        public double zaNadgodziny;
        public double zaUrlopy;
        public double zaChorobowe;
        public double zaChoroboweZUS;
        public double premia;
        public double drobiazgi;

        /// <summary>
        /// dodatki, not dodatekStazowy, is the field the averages in DaneDoPrzeliczen add to base
        /// pay.
        /// </summary>
        public double dodatki;

        public int norma;
        public int dniNominalne;
        public int choroboweFP;
        public int choroboweZUS;
        public int nadgodziny;
        /// <summary>
        /// A percentage: the 12-month average keeps (100 - skladkiZUS) / 100 of the month's pay.
        /// </summary>
        public double skladkiZUS;

        public Platnosci() {  }
    }
}
