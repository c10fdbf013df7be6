using System;

namespace TLista
{
	/// <summary>
	/// Opis pojedynczego przedzia³u czasowego, w którym wykonywane by³y ró¿ne operacje
	/// </summary>
	public class TPrzedzial
	{
		public DateTime Od;                   // pocz¹tek przedzia³u
		public DateTime Do;                   // koniec przedzia³u
		public TimeSpan Trwal;                // czas trwania okresu = Do-Od
		public int TrwalMinuty;               // czas trwania okresu w minutach
		public int IDPojazdu;                // numer pojazdu;
		public int IDKierowcy;               // numer kierowcy1 albo -1 jak nie ma kierowcy albo This nie jest sprecyzowane
		public int IDKierowcy2;              // numer kierowcy2 albo -1 jak nie ma kierowcy albo This nie jest sprecyzowane
		public TrybAnalizy Tryb;             // tryb pracy
		public TrybAnalizy TrybEdycja;       // wartoœæ Tryb przed edycj¹ - Patrz ZmienTryb()
		public float Kilometry;              // liczba odzwiedzonych kilometrów
		public string RegNoPojazdu;         // nr rej
        public bool Wlozona;                // czy przedzia³ to w³o¿enie (?) czy nie (?) to nie wiadomo (any)
		public bool Prowadzi;               // czy przedzia³ to prowadzenie auta (?) czy nie (?) to nie wiadomo (any)
        public bool Dwoch;                  // czy przedzia³ to dwie osoby w samochodzie (?) czy jedna
		public bool Nieznany;               // czy kierowca siedzia³ za kierownic¹ lub jako drugi kierowca?
		public TZrodloDanych ZrodloDanych;  // Z jakiego Ÿród³a pochodz¹ dane
		public int Ekstra;                  // dane typu ekstra
		public ESpecificConditionPochodzenie Specific; // tylko prototyp; do adnotacji przedzia³u 
		public int ID_aktywnosci;          // Id wybranego typu aktywnoœci

        /// <summary>
        /// Ponowne przeliczenie d³ugoœci przedzia³u na podstawie danych w polach: Od i Do
        /// </summary>
        public void PrzeliczTrwal()
        {
            // Adding a zero span leaves Trwal equal to Do - Od.
            TimeSpan r = TimeSpan.FromSeconds(0);
            Trwal = (Do - Od).Add(r);
            // The cast truncates toward zero, so 90.9 minutes gives 90 and -0.5 gives 0.
            TrwalMinuty = (int)Trwal.TotalMinutes;
        }

		/// <summary>
		/// Czy okres obejmuje podany czas?
		/// </summary>
		public bool ZawieraCzas(System.DateTime czas)
		{
			// Start inclusive, end exclusive, so adjacent intervals never both contain their
			// shared instant.
			if (Od <= czas && czas < Do) return true;
			else return false;
		}

		/// <summary>
		/// Copies this interval's attributes onto cel but never its Od, Do or Trwal, so the target
		/// keeps its own time range.
		/// </summary>
		public void Przepisz(TPrzedzial cel)
		{
            cel.Tryb = Tryb;
            cel.TrybEdycja = TrybEdycja;
            // Zero vehicle and driver IDs mean not set; a target that already has an ID keeps it.
            if (cel.IDPojazdu == 0) cel.IDPojazdu = IDPojazdu;
            if (cel.IDKierowcy == 0) cel.IDKierowcy = IDKierowcy;
            // && binds tighter than ||, so a target driver 2 of 0 is always overwritten, while -1
            // is overwritten only when this interval has a non-zero driver 2.
            if ((cel.IDKierowcy2 == 0) || (cel.IDKierowcy2 == -1) && (IDKierowcy2 != 0)) cel.IDKierowcy2 = IDKierowcy2;
            // Zero kilometres means no distance to pass on, so the target keeps its own value.
            if (Kilometry != 0) cel.Kilometry = Kilometry;
            cel.Wlozona = Wlozona;
            cel.Prowadzi = Prowadzi;
            // Only a known driver (false) is copied; a true value here never turns a known target
            // back into unknown.
            if (!Nieznany) cel.Nieznany = Nieznany;
            cel.ZrodloDanych = ZrodloDanych;
            cel.Specific = Specific;
            cel.Dwoch = Dwoch;
            if (ID_aktywnosci != 0) cel.ID_aktywnosci = ID_aktywnosci;
		}

        #region Konstruktory
		/// <summary>
		/// Tworzy przedzia³ analizy, w którym wykonywane by³y jakieœ operacje
		/// </summary>
        /// <param name="tryb">Jakie by³y wykonywane operacje</param>
        public TPrzedzial(DateTime start, DateTime stop, TrybAnalizy tryb, int IDPojazdu, int IDKierowcy, int IDKierowcy2, bool wlozona, bool prowadzi, float kilometry, bool nieznany, TZrodloDanych zrodlodanych)
		{
			Od = start;
			Do = stop;
            PrzeliczTrwal();
			Tryb = tryb;
            TrybEdycja = tryb;
			this.IDPojazdu = IDPojazdu;
			this.IDKierowcy = IDKierowcy;
			this.IDKierowcy2 = IDKierowcy2;
			Wlozona = wlozona;
			Prowadzi = prowadzi;
			Kilometry = kilometry;
			Nieznany = nieznany;
			ZrodloDanych = zrodlodanych;
            Ekstra = 0;
            Specific = ESpecificConditionPochodzenie.scBrak;
            ID_aktywnosci = 0;
		}
        /// <summary>
        /// Interval without vehicle or driver (IDs 0) and with unknown driver state, carrying only
        /// the ekstra value.
        /// </summary>
        public TPrzedzial(DateTime start, DateTime stop, TrybAnalizy tryb, int ekstra)
        {
            Od = start;
            Do = stop;
            PrzeliczTrwal();
            Tryb = tryb;
            TrybEdycja = tryb;
            IDPojazdu = 0;
            IDKierowcy = 0;
            IDKierowcy2 = 0;
            Wlozona = false;
            Prowadzi = false;
            Kilometry = 0;
            Nieznany = true;
            ZrodloDanych = TZrodloDanych.zdInne;
            Ekstra = ekstra;
            Specific = ESpecificConditionPochodzenie.scBrak;
            ID_aktywnosci = 0;
        }

        public TPrzedzial(TPrzedzial o)
        {
            Od = o.Od;
            Do = o.Do;
            PrzeliczTrwal();
            // Trwal and TrwalMinuty are copied after the recompute, so a source whose stored
            // duration no longer matches Od and Do stays unchanged here.
            Trwal = o.Trwal;
            TrwalMinuty = o.TrwalMinuty;
            Tryb = o.Tryb;
            TrybEdycja = o.TrybEdycja;
            IDPojazdu = o.IDPojazdu;
            IDKierowcy = o.IDKierowcy;
            IDKierowcy2 = o.IDKierowcy2;
            Wlozona = o.Wlozona;
            Prowadzi = o.Prowadzi;
            Kilometry = o.Kilometry;
            Nieznany = o.Nieznany;
            ZrodloDanych = o.ZrodloDanych;
            Ekstra = o.Ekstra;
            Specific = o.Specific;
            ID_aktywnosci = o.ID_aktywnosci;
            RegNoPojazdu = o.RegNoPojazdu;
        }

        public TPrzedzial(DateTime start, DateTime stop, TrybAnalizy tryb)
        {
            Od = start;
            Do = stop;
            PrzeliczTrwal();
            Tryb = tryb;
            TrybEdycja = tryb;
            IDPojazdu = 0;
            IDKierowcy = 0;
            IDKierowcy2 = 0;
            Wlozona = false;
            Prowadzi = false;
            Kilometry = 0;
            Nieznany = true;
            ZrodloDanych = TZrodloDanych.zdInne;
            Ekstra = 0;
            Specific = ESpecificConditionPochodzenie.scBrak;
            ID_aktywnosci = 0;
        }

        /// <summary>
        /// Takes all attributes from o but new start, stop and distance, with the duration
        /// recomputed from the new times.
        /// </summary>
        public TPrzedzial(DateTime start, DateTime stop, float kilometry, TPrzedzial o)
        {
            Od = start;
            Do = stop;
            PrzeliczTrwal();
            Tryb = o.Tryb;
            TrybEdycja = o.TrybEdycja;
            IDPojazdu = o.IDPojazdu;
            IDKierowcy = o.IDKierowcy;
            IDKierowcy2 = o.IDKierowcy2;
            Wlozona = o.Wlozona;
            Prowadzi = o.Prowadzi;
            Kilometry = kilometry;
            Nieznany = o.Nieznany;
            ZrodloDanych = o.ZrodloDanych;
            Ekstra = o.Ekstra;
            Specific = o.Specific;
            ID_aktywnosci = o.ID_aktywnosci;
            RegNoPojazdu = o.RegNoPojazdu;
        }
        #endregion
        #region Operacje na przedzia³ach.
        /// <summary>
        /// Metoda wzkazuje wczeœniejszy z dwóch przedzia³ów.
        /// </summary>
        /// <param name="p1">Pierwszy przedzia³ do porównania.</param>
        /// <param name="p2">Drugi przedzia³ do porównania.</param>
        /// <returns>Zwraca wcze¿niejszy z przedzia³ów, gdy przedzia³y nie istniej¹ zwraca null,</returns>
        public static TPrzedzial Wczesniejszy(TPrzedzial p1, TPrzedzial p2)
        {
            if (null != p1 && null != p2)
            {
                // On equal starts p1 is returned.
                return (p1.Od <= p2.Od) ? p1 : p2;                
            }
            else if (null != p1) return p1;
            else if (null != p2) return p2;
            else return null;
        }

        /// <summary>
        /// Metoda przycina daty przedzia³u do wymaganego okna.
        /// </summary>
        /// <param name="p">Przedzia³ do przyciêcia</param>
        /// <param name="start">pocz¹tek okna</param>
        /// <param name="stop">koniec okna</param>
        /// <returns>Zwraca tym¿e klasê tyle, ¿e przyciêt¹ do okna</returns>
        public static TPrzedzial Przytnij(TPrzedzial p, DateTime start, DateTime stop)
        {
            // An empty or reversed window gives null, so callers must handle a null result.
            if (start >= stop) return null;
            
            // Clipping works on a copy and never changes p.
            TPrzedzial przytniety = new TPrzedzial(p);
            // An interval lying wholly outside the window is not rejected; e.g. 10:00-11:00
            // clipped to 12:00-13:00 becomes 12:00-11:00 with Trwal of -60 minutes.
            if (przytniety.Od < start) przytniety.Od = start;
            if (przytniety.Do > stop) przytniety.Do = stop;
            przytniety.PrzeliczTrwal();

            return przytniety;
        }

        #endregion

        /// <summary>
        /// Fills only the target's missing IDs, driver state and activity, unlike Przepisz, which
        /// also overwrites mode, source and flags.
        /// </summary>
        public void UzupelnijAtrybuty(TPrzedzial cel)
        {
            if (cel.IDPojazdu == 0) cel.IDPojazdu = IDPojazdu;
            if (cel.IDKierowcy == 0) cel.IDKierowcy = IDKierowcy;
            if ((cel.IDKierowcy2 == 0) || (cel.IDKierowcy2 == -1) && (IDKierowcy2 != 0)) cel.IDKierowcy2 = IDKierowcy2;
            if (!Nieznany) cel.Nieznany = Nieznany;
            if (ID_aktywnosci != 0) cel.ID_aktywnosci = ID_aktywnosci;
            // Dwoch is only ever raised to true, never cleared.
            if (!cel.Dwoch) cel.Dwoch = Dwoch;
        }
	}
}
