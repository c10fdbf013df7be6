/*
 * Plain data holders for the analysis code: a per-vehicle card record, a time period, a shortfall
 * record, a driving-time span and a daily driving-period record. Their constructors copy arguments
 * and set the numeric result fields, such as Kara2, Kara3, Kara4 and the driving-time counters, to
 * zero. Any later computation therefore starts from zero. TOkres is the one type that derives
 * values itself: it snaps both ends to whole minutes and measures the length between them.
 * TBrakuje and TDziennyOkresProwadzenia each have two constructors, which differ in whether they
 * keep a list from the caller or make a fresh one.
 */
using System;
using System.Collections;

namespace A113_Analiza
{
    /// <summary>
    /// Record for one vehicle on a card. The constructor sets the id and both odometer readings to
    /// zero and sets both dates to the shared TAnaliza.ZerowaData value, so a new record carries
    /// that value until it is filled in.
    /// </summary>
    public class TCardVehicleRecord
    {
        public int IDAuta;
        public DateTime FirstUse, LastUse;
        public int OdometerBegin, OdometerEnd;

        public TCardVehicleRecord()
        {
            IDAuta = 0;
            FirstUse = TAnaliza.ZerowaData;
            LastUse = TAnaliza.ZerowaData;
            OdometerBegin = 0;
            OdometerEnd = 0;
        }
    }

    public class TOkres
    {
        public DateTime Od, Do;
        public TimeSpan Trwal;
        public int TrwalMinuty;
        public int Tryb;
        public int IDPojazdu;
        public int IDKierowcy, IDKierowcy2;
        public bool Wlozona;
        public bool Prowadzi;
        public bool Cyfrowe;
        public float Kilometry;
        public bool Nieznany;

        public TOkres(DateTime start, DateTime stop, int tryb, int IDPojazdu, int IDKierowcy, int IDKierowcy2, bool wlozona, bool prowadzi, bool cyfrowe, float kilometry, bool nieznany)
        {
            // Seconds and smaller parts are dropped from both ends by rebuilding each time from
            // its date plus its hours and minutes. For example, start 08:15:42 becomes 08:15:00
            // and stop 09:02:10 becomes 09:02:00.
            Od = start.Date.AddHours(start.Hour).AddMinutes(start.Minute);
            Do = stop.Date.AddHours(stop.Hour).AddMinutes(stop.Minute);
            // Both ends now fall on whole minutes, so the difference is already a whole number and
            // the rounding only absorbs floating-point error; the example above gives 47. A stop
            // earlier than the start gives a negative count.
            TrwalMinuty = (int) Math.Round((Do - Od).TotalMinutes, 0, MidpointRounding.ToEven);
            Trwal = Do - Od;
            this.Tryb = tryb;
            this.IDPojazdu = IDPojazdu;
            this.IDKierowcy = IDKierowcy;
            this.IDKierowcy2 = IDKierowcy2;
            this.Wlozona = wlozona;
            this.Prowadzi = prowadzi;
            this.Cyfrowe = cyfrowe;
            this.Kilometry = kilometry;
            this.Nieznany = nieznany;
        }

        /// <summary>
        /// Same as the other constructor, except that the minute count is taken from the caller
        /// unchanged, so TrwalMinuty may differ from the length held in Trwal.
        /// </summary>
        public TOkres(DateTime start, DateTime stop, int tryb, int IDPojazdu, int IDKierowcy, int IDKierowcy2, bool wlozona, bool prowadzi, bool cyfrowe, int minuty, float kilometry, bool nieznany)
        {
            Od = start.Date.AddHours(start.Hour).AddMinutes(start.Minute);
            Do = stop.Date.AddHours(stop.Hour).AddMinutes(stop.Minute);
            TrwalMinuty = minuty;
            Trwal = Do - Od;
            this.Tryb = tryb;
            this.IDPojazdu = IDPojazdu;
            this.IDKierowcy = IDKierowcy;
            this.IDKierowcy2 = IDKierowcy2;
            this.Wlozona = wlozona;
            this.Prowadzi = prowadzi;
            this.Cyfrowe = cyfrowe;
            this.Kilometry = kilometry;
            this.Nieznany = nieznany;
        }
    }

    public class TBrakuje
    {
        public int Minuty;
        public int Norma;
        public DateTime Start, Stop;
        public DateTime RealnyStop;
        public int Godziny;
        public int Najdluzszy;
        public DateTime NajdluzszyStart, NajdluzszyStop;
        /// <summary>
        /// Both constructors replace the list created by this initializer, and the first
        /// constructor stores the caller's instance in its place.
        /// </summary>
        public ArrayList ListaZOdznaczonymi = new ArrayList();
        public decimal Kara2;
        public bool CzyKontrolowac;

        public TBrakuje(int minuty, int norma, DateTime start, DateTime stop, DateTime realnystop, int godziny, int najdluzszy, ref ArrayList listazodznaczonymi, bool czykontrolowac, DateTime najdluzszystart, DateTime najdluzszystop)
        {
            Minuty = minuty;
            Norma = norma;
            Start = start;
            Stop = stop;
            RealnyStop = realnystop;
            Godziny = godziny;
            Najdluzszy = najdluzszy;
            // The caller's list object itself is kept, not a copy, so items added through either
            // reference are seen by both holders.
            ListaZOdznaczonymi = listazodznaczonymi;
            Kara2 = 0;
            CzyKontrolowac = czykontrolowac;
            NajdluzszyStart = najdluzszystart;
            NajdluzszyStop = najdluzszystop;
        }

        public TBrakuje(int minuty, int norma, DateTime start, DateTime stop, DateTime realnystop, int godziny, int najdluzszy, bool czykontrolowac, DateTime najdluzszystart, DateTime najdluzszystop)
        {
            Minuty = minuty;
            Norma = norma;
            Start = start;
            Stop = stop;
            RealnyStop = realnystop;
            Godziny = godziny;
            Najdluzszy = najdluzszy;
            // A fresh empty list is used when the caller passes none.
            ListaZOdznaczonymi = new ArrayList();
            Kara2 = 0;
            CzyKontrolowac = czykontrolowac;
            NajdluzszyStart = najdluzszystart;
            NajdluzszyStop = najdluzszystop;
        }
    }

    public class TCzasJazdy
    {
        public int Minuty;
        public DateTime Start, Stop;
        public decimal Kara3;

        /// <summary>
        /// Start, stop and minutes are stored as given, with no check that Minuty matches Stop
        /// minus Start; Kara3 starts at zero.
        /// </summary>
        public TCzasJazdy(int minuty, DateTime start, DateTime stop)
        {
            Minuty = minuty;
            Start = start;
            Stop = stop;
            Kara3 = 0;
        }
    }

    public class TDziennyOkresProwadzenia
    {
        public DateTime Start, Stop;
        public int Przerwa;
        public ArrayList Doby = new ArrayList(); //lista 24-godzinnych okresów zawartych w danym okresie prowadzenia
        public ArrayList CzasyJazdy = new ArrayList(); //lista czasów jazdy zawartych w danym dziennym okresie prowadzenia
        public int KontrolaJazdaMinuty;
        public int NormaCzasuJazdy;
        public int PrzekroczenieCzasuJazdy;
        public ArrayList ListaZOdznaczonymi = new ArrayList();
        public DateTime KoniecOdpoczynku;
        public decimal Kara4;
        public float Kilometry;

        /// <summary>
        /// The counters and Kara4 start at zero, while Doby and CzasyJazdy begin empty. This
        /// constructor shares the caller's list instance rather than copying it.
        /// </summary>
        public TDziennyOkresProwadzenia(DateTime start, DateTime stop, int przerwa, DateTime koniecodpoczynku, ref ArrayList listazodznaczonymi, float kilometry)
        {
            Start = start;
            Stop = stop;
            Przerwa = przerwa;
            KontrolaJazdaMinuty = 0;
            NormaCzasuJazdy = 0;
            PrzekroczenieCzasuJazdy = 0;
            Kara4 = 0;
            KoniecOdpoczynku = koniecodpoczynku;
            ListaZOdznaczonymi = listazodznaczonymi;
            Kilometry = kilometry;
        }

        public TDziennyOkresProwadzenia(DateTime start, DateTime stop, int przerwa, DateTime koniecodpoczynku, float kilometry)
        {
            Start = start;
            Stop = stop;
            Przerwa = przerwa;
            KontrolaJazdaMinuty = 0;
            NormaCzasuJazdy = 0;
            PrzekroczenieCzasuJazdy = 0;
            Kara4 = 0;
            KoniecOdpoczynku = koniecodpoczynku;
            ListaZOdznaczonymi = new ArrayList();
            Kilometry = kilometry;
        }
    }
}
