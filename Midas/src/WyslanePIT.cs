/*
 * Holds one PIT record as public fields: identifiers, status text, date values kept as strings, an
 * XML string and the PobranoUPO flag.
 */
namespace Midas
{
    public class WyslanePIT
    {
        public int ID;
        public bool PobranoUPO;
        public string pitID;
        public string Status;
        public string StatusOpis;
        public string OsobaZainteresowana;
        public string Rok;
        public string RefID;
        public string DataWyslania;
        public string DataOstStatusu;
        public string XML;

        public WyslanePIT()
        {
            // Text fields start as "-" rather than null, except XML, which stays null until it is
            // set, and Rok, which starts as a fixed year.
            pitID = "-";
            Status = "-";
            StatusOpis = "-";
            OsobaZainteresowana = "-";
            Rok = "2014";
            RefID = "-";
            DataWyslania = "-";
            DataOstStatusu = "-";
            PobranoUPO = false;
            XML = null;
        }
    }
}
