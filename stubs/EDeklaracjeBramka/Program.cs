// Stands in for the e-Deklaracje gateway (the government web service): starts the local
// replacement server on the address given, by default the one Midas.exe.config names.
using System;

namespace EDeklaracjeBramka
{
    /// <summary>
    /// Usage: EDeklaracjeBramka.exe [address]. The address must end with '/' and should match the
    /// GateServiceSOAP12port endpoint address in Midas.exe.config. Runs until the process is ended.
    /// </summary>
    class Program
    {
        const string DomyslnyAdres = "http://127.0.0.1:8087/uslugi/dokumenty/";

        static void Main(string[] args)
        {
            string adres = args.Length > 0 ? args[0] : DomyslnyAdres;
            Bramka bramka = new Bramka(adres);
            bramka.Uruchom();
        }
    }
}
