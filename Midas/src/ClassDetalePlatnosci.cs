/*
 * Two passive data holders with public fields and no methods: DetalePlatnosci gathers the
 * per-payment figures of one record, tied to a payment through idPlatnosci, and PlatnosciDoGUS
 * groups four summary values. Whatever fills or reads them does so by direct field access, so no
 * rule about the values is kept here.
 */
using System.Data.SqlServerCe;

namespace Midas {
    /// <summary>
    /// With no constructor, every double and int starts at 0, so a figure that is never assigned
    /// reads as zero rather than as missing.
    /// </summary>
    public class DetalePlatnosci {
        public int id;
        public int idPlatnosci;
        public double pZasadnicza;
        public double dFunkcyjny;
        public double dStazowy;
        public double dodatki;
        public double pZasadniczaH;
        public double dFunkcyjnyH;
        public double dStazowyH;
        public double pracaNocnaH;
        public double nadgodziny100;
        public double nadgodziny50;
        public double srednioOkresowe;
        public double chorobowe100;
        public double chorobowe80;
        public double chorobowe70;
        public double chorobowe100h;
        public double chorobowe80h;
        public double chorobowe70h;
        public double urlopWypoczynkowy;
        public double urlopOkolicznosciowy;
        public double nieobecnoscUsprawiedliwiona;
        public double przestojH;
        public double trudneWarunkiH;
        public double dyzur100H;
        public double dyzur50H;        

        //kasa
        public double pZasadniczaKasa;
        public double dFunkcyjnyKasa;
        public double dStazowyKasa;
        public double pracaNocnaKasa;
        public double pracaWTrudnychWarunkachKasa;
        public double pracaNiedzielnoSwiatecznaKasa;
        public double przestojKasa;
        public double nadgodziny50Kasa;
        public double nadgodziny100Kasa;
        public double nadgodzinySrKasa;
        public double dyzur100Kasa;
        public double dyzur50Kasa;
        public double chorobowe100Kasa;
        public double chorobowe80Kasa;
        public double chorobowe70Kasa;
        public double urlopWypoczynkowyKasa;
        public double urlopOkolicznosciowyKasa;
        public double nieobecnoscUsprawiedliwionaKasa;

        public double chorobowe100HKasa;
        public double chorobowe80HKasa;
        public double chorobowe70HKasa;

        public double NiSH;
        public double srTTeraz;

        public double nadgodziny50ztKasa;
        public double nadgodziny100ztKasa;
        public double wNormieKasa;

        /// <summary>
        /// ponadwymiarowe comes in the same three forms as several fields above: plain, H-suffixed
        /// and Kasa-suffixed.
        /// </summary>
        public double ponadwymiarowe;
        public double ponadwymiaroweH;
        public double ponadwymiaroweKasa;

        public double nadgodzinyPodstawaH;

     
    }
    public class PlatnosciDoGUS {
        /// <summary>
        /// czasPrzepracowany is the only integer field, so it holds whole units only, while the
        /// other three are doubles.
        /// </summary>
        public int czasPrzepracowany;
        public double bruttoBezDodatkow;
        public double skladnikiNaUS;
        public double podatekDochodowy;
    
    }

}
