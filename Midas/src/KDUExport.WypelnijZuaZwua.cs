/*
 * Holds the field values of two ZUS forms as nested classes of KDUExport: ZUA (registration for
 * social insurance) and ZWUA (deregistration), both built on RaportZUS. Each class has a Clear
 * method that resets the fields to defaults and a fill method that copies identity, insurance
 * number and address data from its Kierowca field k into the numbered form sections. Clear sets k
 * to null, so a caller must assign k between Clear and the fill method. The fill methods copy
 * DataZKtorejRaport into the form's date fields, so that date must be set first.
 * ZUSUbezpieczeniaDoZUA separately holds the insurance types and dates chosen for section X.
 */
using System ;

namespace Midas
{
    //ZUS ZUA - Zgłoszenie ubezpieczonego na ubezpieczenie społeczne ze wskazaniem 
    //          kodu tytułu ubezpieczenia    
    
    //ZUS ZWUA - Zgłoszenie wyrejestrowania z ubezpieczeń

    public partial class KDUExport
	   {
           //ZUA - Zgłoszenie Ubezpieczonego na ubezpieczenie społeczne ze wskazaniem kodu tytułu ubezpieczenia
           public class ZUA : KDUExport.RaportZUS
           {
               /// <summary>
               /// Source person for WypelnijZUA; Clear sets it to null, so it must be assigned
               /// again before filling.
               /// </summary>
               public Kierowca k;

               public bool zgloszenie;
               public string zmianaKorekta ;

               public bool VII_tak;
               public bool IX_tak;

               public bool czyX;

               public string III_1;
               public string III_2;

               /// <summary>
               /// Both Clear and WypelnijZUA set this to 1, so after either call it is 1.
               /// </summary>
               public int III_3;
               public string III_4;
               public string III_5;

               public string III_6;
               /// <summary>
               /// Set only when the PESEL has exactly 11 characters; Clear does not reset it, so a
               /// shorter PESEL leaves whatever value was there before.
               /// </summary>
               public DateTime III_7;

               
               //Cz.B -IV.Dane identyfikacyjne zgłaszanego do ubezpieczeń

               public string IV_1;
               public string IV_2;
               public string IV_3;

               /// <summary>
               /// True means male; WypelnijZUA sets it from the PESEL, and Clear defaults it to
               /// true.
               /// </summary>
               public bool IV_4_mezczyzna;

               //Numer ubezpieczenia społecznego
               public string V_01;

               /// <summary>
               /// Clear sets this and the other section VI–IX dates to the current time;
               /// WypelnijZUA then replaces them with DataZKtorejRaport.
               /// </summary>
               public DateTime VI_01;
               public bool VI_02;
               public bool VI_03;
               public bool VI_04;

               public bool VI_05;
               public DateTime VII_01;
               public string VII_02;

               public bool VIII_01;
               public DateTime VIII_02;

               public bool VIII_03;
               public DateTime VIII_04;

               public bool VIII_05;
               public DateTime VIII_06;

               public DateTime IX_01;
               public string IX_02;

               public string X_01;
               public string X_02; //Kod ubezpieczeń

               /// <summary>
               /// Clear parses these two from fixed literals with DateTime.Parse, and WypelnijZUA
               /// does not change them.
               /// </summary>
               public DateTime X_03; //Na podstawie art.6 ust 1 pkt 1 ustawy do
               public DateTime X_04; //na czas określony do


               public string  XI_1; //Kod
               public string XI_2; //Miejscowość
               public string XI_3; //Gmina
               public string XI_4; //Ulica
               public string  XI_5; //Nr domu
               public string  XI_6; //Nr lokalu
               public string XI_7; //Telefon
               public string XI_8;

               public bool czyXII;
               public string  XII_1; //Kod
               public string XII_2; //Miejscowość
               public string XII_3; //Gmina
               public string XII_4; //Ulica
               public string XII_5; //Nr domu
               public string XII_6; //Nr mieszkania
               public string XII_7; //Telefon
               public string XII_8; //Data

               public bool czyXIII;
               public string XIII_1; //Kraj
               public string XIII_2; //Kod
               public string XIII_3; //Miejscowość
               public string XIII_4; //Gmina
               public string XIII_5; //Ulica
               public string XIII_6; //Nr domu
               public string XIII_7; //Nr mieszkania
               public string XIII_8; //Data od
               public string XIII_9; //Data do

        	   /// <summary>
        	   /// Resets the form for a new person: both flags and the boolean options go false,
        	   /// the text fields go empty, and the dates go to the current time, except X_03 and
        	   /// X_04, which get fixed parsed values.
        	   /// </summary>
        	   public void Clear()
               {
                   this.DataZKtorejRaport = DateTime.Now;

                   this.zgloszenie    = true;

                   this.IV_4_mezczyzna = true;
                                       
                   this.zmianaKorekta = "1";
                   this.nazwa         = "";

                   // Both the firm reference and the person are dropped here, so any fill call
                   // before k is reassigned fails on k.
                   this.f=null;
                   this.k=null;

                   this.zmiana           = false;
                   this.firstLoad        = true;
                   this.firstLoadPracownik = true;
                   III_1 = "";
                   III_2 = "";
                   III_3 = 1;
                   III_4 = "";
                   III_5 = "";
                   III_6 = "";
                   IV_3 = "POLSKIE";

                   VII_tak = false;
                   IX_tak  = false;
                   czyX = false;czyXII =false;czyXIII = false;

                   VI_01 = DateTime.Now;
                   VII_01 = DateTime.Now;
                   VIII_02 = DateTime.Now;
                   VIII_04 = DateTime.Now;
                   VIII_06 = DateTime.Now;
                   IX_01 = DateTime.Now;

                   string data = "2008-12-01";
                   X_03 = DateTime.Parse(data);

                   data = "2008-12-31";
                   X_04 = DateTime.Parse(data);

                   IV_1	= "" ;	
                   IV_2 = ""; 
                   // This overrides the "POLSKIE" assigned earlier in this method, so after Clear
                   // IV_3 is empty.
                   IV_3 =	""	;
                   V_01 ="";	
                   VI_02 = false;
                   VI_03 = false;
                   VI_04 = false;
                   VI_05 = false;
                   VII_02 = "";	
                   VIII_01 = false;
                   VIII_03 = false;
                   VIII_05 = false;
                   IX_02 ="";	
                   X_01 = "";	
                   X_02 = "";	
                   XI_1 = "";	
                   XI_2 = "";	
                   XI_3 = "";		
                   XI_4 = "";		
                   XI_5 = "";		
                   XI_6 = "";		
                   XI_7 = "";	
				
                   XII_1	= ""	;
                   XII_2	= ""	;
                   XII_3	= ""	;
                   XII_4	= ""	;
                   XII_5	= ""	;
                   XII_6	= ""	;
                   XII_7	= ""	;
                   XII_8	= ""	;

                   XIII_1  =	""	;
                   XIII_2  =	""	;
                   XIII_3  =	""	;
                   XIII_4  =	""	;
                   XIII_5  =	""	;
                   XIII_6  =	""	;
                   XIII_7  =	""	;
                   XIII_8  =	""	;
  

               }

               /// <summary>
               /// Copies the person's data from k into sections III–XI. It reads k.pesel.Length, so
               /// both k and its PESEL must be non-null. Birth date and sex come from the PESEL
               /// only when it has 11 characters. For example, an 11-character PESEL updates III_7
               /// and IV_4_mezczyzna, while a 10-character one leaves both as they were. Sections
               /// XII and XIII are not filled here.
               /// </summary>
               public  void WypelnijZUA()
               {
                   this.III_1 = this.k.pesel;
                   this.III_2 = this.k.nip;
                   this.III_3 = 1;
                   this.III_4 = this.k.nrDowodu;
                   this.III_5 = this.k.nazwisko;
                   this.III_6 = this.k.imie;
                   if (k.pesel.Length == 11)
                   {
                       // The length check uses the raw PESEL, but the conversion receives it after
                       // kodbezkreski has processed it.
                       III_7 = Pomocnicze.ObjectToDateTime( Pomocnicze.zPESELnaUR(Pomocnicze.kodbezkreski(this.k.pesel) ));
                       // Only the result "M" marks the person as male; any other result sets
                       // false.
                       if (Pomocnicze.zPESELnaplec(Pomocnicze.kodbezkreski(this.k.pesel)) == "M")
                       {
                           this.IV_4_mezczyzna = true;
                       }
                       else
                       {
                           this.IV_4_mezczyzna = false;
                       }
                   }

                   //ZUS
                   V_01 = k.nrUbezpieczenia;

                   // All five dates in sections VI–IX get the same report date, so they match
                   // after filling.
                   VI_01 = this.DataZKtorejRaport;

                   VII_01 = this.DataZKtorejRaport;

                   VIII_02 = this.DataZKtorejRaport;

                   VIII_04 = this.DataZKtorejRaport;

                   VIII_06 = this.DataZKtorejRaport;


                   IX_01 = this.DataZKtorejRaport;

                   // Only the residence address in section XI is copied; the section XII and XIII
                   // addresses keep their Clear values.
                   XI_1 = k.kod;
                   XI_2 = k.miasto;
                   XI_3 = k.gmina;
                   XI_4 = k.ulica;
                   XI_5 = k.nrDomu;
                   XI_6 = k.nrLokalu;
                   XI_7 = k.telefon;
               }

           }

           //ZWUA - Zgłoszenie Wyrejestrowania Ubezpieczonego
           public class ZWUA : KDUExport.RaportZUS
           {
               /// <summary>
               /// Source person for WypelnijZWUA; Clear sets it to null, so it must be assigned
               /// before filling.
               /// </summary>
               public Kierowca k;

               /// <summary>
               /// Clear makes I_1 true and the other three false, so a fresh form starts with only
               /// the first option chosen.
               /// </summary>
               public bool I_1;
               public bool I_2;
               public bool I_3;
               public bool I_4;

               public string III_1;
               public string III_2;
               public int III_3;
               public string III_4;
               public string III_5;
               public string III_6;
               public DateTime III_7;

               public string IV_1;

               /// <summary>
               /// Starts at construction time; both WypelnijZWUA and Clear overwrite it.
               /// </summary>
               public DateTime IV_2 = DateTime.Now;

               public string IV_3;

               /// <summary>
               /// Same identity copy as WypelnijZUA, except that no sex is derived. Without an
               /// 11-character PESEL, III_7 keeps its prior value, which after Clear is the current
               /// date minus 40 years. k and k.pesel must be non-null.
               /// </summary>
               public void WypelnijZWUA()
               {
                   this.III_1 = this.k.pesel;
                   this.III_2 = this.k.nip;
                   this.III_3 = 1;
                   this.III_4 = this.k.nrDowodu;
                   this.III_5 = this.k.nazwisko;
                   this.III_6 = this.k.imie;

                   if (k.pesel.Length == 11)
                   {
                       III_7 = Pomocnicze.ObjectToDateTime( Pomocnicze.zPESELnaUR(Pomocnicze.kodbezkreski(this.k.pesel)));
                   }

                   //ZUS
                   IV_1 = k.nrUbezpieczenia;


                   // The deregistration date is taken from DataZKtorejRaport, so set that before
                   // this call.
                   IV_2 = this.DataZKtorejRaport;

               }

               /// <summary>
               /// Unlike ZUA's Clear, this gives III_7 a default date 40 years before now, so the
               /// birth date field is never left at DateTime's zero value.
               /// </summary>
               public  void Clear()
               {
                   this.zmiana = false;
                   this.firstLoad = true;
                   this.firstLoadPracownik = true;

                   this.nazwa = "";
                   this.f = null;
                   this.k = null;

                   I_1 = true;
                   I_2 = false;
                   I_3 = false;
                   I_4 = false;

                   III_1 = "";
                   III_2 = "";
                   III_3 = 1;
                   III_4 = "";
                   III_5 = "";
                   III_6 = "";
                   III_7 = DateTime.Now.AddYears(-40);

                   IV_1 = "";
                   IV_2 = DateTime.Now;
                   IV_3 = "";

                   // Reset last, after the other fields; a later fill copies this value into IV_2.
                   this.DataZKtorejRaport = DateTime.Now;

               }

           }

           /// <summary>
           /// Error codes with explicit, non-contiguous values; casting a number such as 5 or 7
           /// gives a value with no name.
           /// </summary>
           enum BladExportKDU
           {
               blad_nip_regon  = 1
               ,blad_nr_ub     = 2
               ,blad_nazwa_skr = 3
               ,blad_nazwisko  = 4
               ,blad_imie      = 6
               ,blad_PESEL     = 8
               ,blad_nip_pesel = 10
           }


           /// <summary>
           /// Two string parts stored as entered; nothing here parses or checks them.
           /// </summary>
           private class wymiar
           {
               public string licznik;
               public string mianownik;
           }

           /// <summary>
           /// Three insurance code strings kept as separate fields, with no format checks.
           /// </summary>
           private class kod_ubezpieczen
           {
               public string kod1;
               public string kod2;
               public string kod3;
           }
		}
        //Opcje wyboru typów ubezpieczeń w sekcji X ZUA
        public class ZUSUbezpieczeniaDoZUA
        {
            //1. Na podstawie art. 6 ust 1 pkt 1 ustawy o systemie ubezpieczeń społecznych 
            //   – obowiązkowe emerytalne, rentowe, chorobowe, wypadkowe i zdrowotne
            public bool obowiazkowe;
            //1.1 Ubezpieczenie wypadkowe
            public bool o_wypadkowe;
            //1.2 Ubezpieczenie rentowe 
            public bool o_rentowe;
            //1.3 Ubezpieczenie emerytalne
            public bool o_emerytalne;
            //1.4 Ubezpieczenie chorobowe 
            public bool o_chorobowe;
            //1.5 Ubezpieczenie zdrowotne
            public bool o_zdrowotne;
            /// <summary>
            /// Date and fund entry for the compulsory health insurance; it is the only compulsory
            /// option with its own date.
            /// </summary>
            public DateTime o_data_zdrowotne;
            public string o_nfz;

            //2. Na podstawie art. 6 ust 1 pkt 2 ustawy o systemie ubezpieczeń społecznych
            // - dobrowolne emerytalne, rentowe, chorobowe, wypadkowe
            public bool dobrowolne;
            //2.1 Ubezpieczenie wypadkowe 
            public bool d_wypadkowe;
            /// <summary>
            /// Each voluntary insurance has its own start date, next to its flag, unlike the
            /// compulsory options above.
            /// </summary>
            public DateTime data_d_wypadkowe;
            //2.2 Ubezpieczenie rentowe
            public bool d_rentowe;
            public DateTime data_d_rentowe;
            //2.3 Ubezpieczenie emerytalne
            public bool d_emerytalne;
            public DateTime data_d_emerytalne;
            //2.4 Ubezpieczenie chorobowe
            public bool d_chorobowe;
            public DateTime data_d_chorobowe;
            //2.5 Ubezpieczenie zdrowotne
            public bool d_zdrowotne;
            public DateTime data_d_zdrowotne;
            /// <summary>
            /// Fund entry for voluntary health insurance, kept apart from o_nfz so the two sections
            /// can differ.
            /// </summary>
            public string d_nfz;

        }
}
