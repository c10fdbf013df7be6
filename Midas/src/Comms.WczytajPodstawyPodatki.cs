/*
 * Loads payroll data from a SQL Server Compact database into in-memory objects: posted
 * contribution rates and amounts for one payment, the base settings row, an employer's
 * contribution bases, the tax records, the employers, and a driver's sick days. Each method runs a
 * single query on the caller's connection, reads the result with a data reader and maps each
 * column through a Pomocnicze conversion helper. The methods share no state and need no particular
 * call order. The caller owns the connection and must pass one that is already open, since
 * ExecuteReader needs it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Data.Common;
namespace Midas
{
    partial class Comms
    {
        /// <summary>
        /// Returns the rates posted for payment id, and with czyKwoty also the posted amounts.
        /// Every matching row overwrites the same fields, so with several rows the result holds the
        /// last one. With no rows it is the object from new Podatki(false), untouched.
        /// </summary>
        public static Podatki WczytajSkladkiZaksiegowane(int id, bool czyKwoty, SqlCeConnection connection)
        {
            Podatki skladki = new Podatki(false);
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            // The id goes in as a parameter, not spliced into the SQL text.
            command.CommandText = "select * from SkladkiZaksiegowane where IDPlatnosci = @id;";
            command.Parameters.AddWithValue("@id", id);
            SqlCeDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                // These rate fields are read from the Proc columns whatever czyKwoty says.
                skladki.ChorobowePl = Pomocnicze.ObjectToDouble(dr["ProcChorobowePl"]);
                skladki.ChorobowePr = Pomocnicze.ObjectToDouble(dr["ProcChorobowePr"]);
                skladki.EmerytalnePl = Pomocnicze.ObjectToDouble(dr["ProcEmerytalnePl"]);
                skladki.EmerytalnePr = Pomocnicze.ObjectToDouble(dr["ProcEmerytalnePr"]);
                skladki.RentowePl = Pomocnicze.ObjectToDouble(dr["ProcRentowePl"]);
                skladki.RentowePr = Pomocnicze.ObjectToDouble(dr["ProcRentowePr"]);
                skladki.WypadkowePl = Pomocnicze.ObjectToDouble(dr["ProcWypadkowePl"]);
                skladki.WypadkowePr = Pomocnicze.ObjectToDouble(dr["ProcWypadkowePr"]);
                skladki.ZdrowotnePr = Pomocnicze.ObjectToDouble(dr["ProcZdrowotne"]);
                skladki.FGSPPl = Pomocnicze.ObjectToDouble(dr["ProcFGSP"]);
                skladki.FPPl = Pomocnicze.ObjectToDouble(dr["ProcFP"]);
                skladki.FEPPl = Pomocnicze.ObjectToDouble(dr["ProcFEP"]);
                skladki.PodatekZalPr = Pomocnicze.ObjectToDouble(dr["ProcPodatek1"]);
                skladki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(dr["ProcZdrowotneDoOdliczenia"]);

                // With czyKwoty false the amount fields keep the values set by the Podatki
                // constructor.
                if (czyKwoty)
                {
                    skladki.podstawaDoZdrowotnego = Pomocnicze.ObjectToDouble(dr["BazaDoZdrowotnego"]);
                    // This reads ProcWypadkowePl, the same column as WypadkowePl above, so both
                    // fields hold the same rate.
                    skladki.UWypadkoweStawka = Pomocnicze.ObjectToDouble(dr["ProcWypadkowePl"]);
                    skladki.UChorobowePracownik = Pomocnicze.ObjectToDouble(dr["UChorobowePracownik"]);
                    skladki.UChorobowePlatnik = Pomocnicze.ObjectToDouble(dr["UChorobowePlatnik"]);
                    skladki.UEmerytalnePlatnik = Pomocnicze.ObjectToDouble(dr["UEmerytalnePlatnik"]);
                    skladki.UEmerytalnePracownik = Pomocnicze.ObjectToDouble(dr["UEmerytalnePracownik"]);
                    skladki.URentowePlatnik = Pomocnicze.ObjectToDouble(dr["URentowePlatnik"]);
                    skladki.URentowePracownik = Pomocnicze.ObjectToDouble(dr["URentowePracownik"]);
                    skladki.UWypadkowePlatnik = Pomocnicze.ObjectToDouble(dr["UWypadkowePlatnik"]);
                    skladki.UWypadkowePracownik = Pomocnicze.ObjectToDouble(dr["UWypadkowePracownik"]);
                    skladki.ZdrowotneFull = Pomocnicze.ObjectToDouble(dr["UZdrowotnePracownik"]);
                    skladki.FPPlatnik = Pomocnicze.ObjectToDouble(dr["FunduszPracyPlatnik"]);
                    skladki.FGSPPlatnik = Pomocnicze.ObjectToDouble(dr["FGSPPlatnik"]);
                    skladki.FEPPlatnik = Pomocnicze.ObjectToDouble(dr["UFEPPlatnik"]);
                    skladki.pitZUS = Pomocnicze.ObjectToDouble(dr["PitZUS"]);
                    skladki.zaliczkaDoPodatku = Pomocnicze.ObjectToDouble(dr["ZaliczkaDoPodatku"]);
                    // This replaces the value read from ProcZdrowotneDoOdliczenia a few lines
                    // earlier. With czyKwoty true, ZdrowotneDoOdlPr ends up holding the posted
                    // amount, not the rate.
                    skladki.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(dr["ZdrowotneDoOdliczenia"]);
                }
            }
            command.Dispose();
            return skladki;

        }
        /// <summary>
        /// Reads only the first row of Podstawy; any further rows are ignored.
        /// </summary>
        public static Podstawy WczytajPodstawy(SqlCeConnection connection)
        {
            Podstawy podstawy = new Podstawy(false);
            SqlCeCommand command = new SqlCeCommand("Select * from Podstawy", connection);
            SqlCeDataReader dr;
            dr = command.ExecuteReader();
            // With an empty table the object is returned as new Podstawy(false) built it, and id
            // is not set here.
            if (dr.Read())
            {
                // An id of 1 marks that a row was found. It is not read from the table.
                podstawy.id = 1;
                podstawy.choroboweNadgodziny = Pomocnicze.ObjectToInt(dr["ChoroboweNadgodziny"]);
                // Each of these integer columns goes through Pomocnicze.Dwojkowo with the argument
                // 4 before it is stored.
                podstawy.dyzur100 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Dyzur100"]), 4);
                podstawy.dyzur50 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Dyzur50"]), 4);
                podstawy.nadgodziny100 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Nadgodziny100"]), 4);
                podstawy.nadgodziny50 = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Nadgodziny50"]), 4);
                podstawy.przestoj = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Przestoj"]), 4);
                podstawy.sredniotygodniowe = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["Sredniotygodniowe"]), 4);
                podstawy.ns = Pomocnicze.Dwojkowo(Pomocnicze.ObjectToInt(dr["NS"]), 4);
            }
            return podstawy;
        }
        /// <summary>
        /// Returns the stored contribution bases for employer id. If no row exists, it returns
        /// defaults from the application settings. czyChorobowe and czyFirmaMa2Lata are used only
        /// in that fallback.
        /// </summary>
        public static PodstawyPracodawcy WczytajPodstawyPracodawcy(int id, bool czyChorobowe, bool czyFirmaMa2Lata, SqlCeConnection connection)
        {
            PodstawyPracodawcy pod = new PodstawyPracodawcy();
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select * from PodstawyPracodawcy where IDPracodawcy=@id;";
            command.Parameters.AddWithValue("@id", id);
            SqlCeDataReader dr = command.ExecuteReader();
            // Only the first matching row is used.
            if (dr.Read())
            {
                pod.id = Pomocnicze.ObjectToInt(dr["ID"]);
                pod.idPracodawcy = id;
                pod.chorobowe = Pomocnicze.Object2Bool(dr["Chorobowe"]);
                pod.wypadkowe = Pomocnicze.ObjectToDouble(dr["Wypadkowe"]);
                pod.podstawaZUS = Pomocnicze.ObjectToDouble(dr["PodstawaZUS"]);
                pod.podstawaNFZ = Pomocnicze.ObjectToDouble(dr["PodstawaNFZ"]);
            }
            else
            {
                pod.chorobowe = czyChorobowe;
                pod.idPracodawcy = id;
                // An id of -1 lets callers tell that these values are defaults and not a stored
                // row.
                pod.id = -1;
                pod.podstawaNFZ = Properties.Settings.Default.SkladkiPracodawcyZdrowotne;
                // Example: with czyFirmaMa2Lata true the ZUS base is the SkladkiPracodawcyZUSPref
                // setting. With false it is SkladkiPracodawcyZUS.
                pod.podstawaZUS = czyFirmaMa2Lata ? Properties.Settings.Default.SkladkiPracodawcyZUSPref : Properties.Settings.Default.SkladkiPracodawcyZUS;
                pod.wypadkowe = Properties.Settings.Default.SkladkiPracodawcyWypadkowa;
            }
            return pod;

        }

        /// <summary>
        /// Builds one Podatki per row of Ubezpieczenia, in the order the reader returns them. An
        /// empty table gives an empty list, never null.
        /// </summary>
        public static List<Podatki> WczytajPodatki( SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select * from Ubezpieczenia";
            SqlCeDataReader dr = command.ExecuteReader();
            List<Podatki> skladki = new List<Podatki>();

            while (dr.Read())
            {
                Podatki s = new Podatki(false);
                // Each record carries its Data column, so callers can pick the record for a given
                // date from the list.
                s.data = Pomocnicze.ObjectToDateTime(dr["Data"]);
                s.zaliczkaDoPodatku = Pomocnicze.ObjectToDouble(dr["ZaliczkaPodatek"]);
                s.UEmerytalnePlatnik = Pomocnicze.ObjectToDouble(dr["PlEmerytalne"]);
                s.UEmerytalnePracownik = Pomocnicze.ObjectToDouble(dr["PrEmerytalne"]);
                s.ZdrowotnePl = Pomocnicze.ObjectToDouble(dr["PlZdrowotne"]);
                s.ZdrowotnePr = Pomocnicze.ObjectToDouble(dr["PrZdrowotne"]);
                s.ChorobowePl = Pomocnicze.ObjectToDouble(dr["PlChorobowe"]);
                s.ChorobowePr = Pomocnicze.ObjectToDouble(dr["PrChorobowe"]);
                // From here on each column is turned into a string first and then passed to
                // ObjectToDouble. The columns above are passed as raw objects.
                s.RentowePl = Pomocnicze.ObjectToDouble(dr["PlRentowe"].ToString());
                s.RentowePr = Pomocnicze.ObjectToDouble(dr["PrRentowe"].ToString());
                s.WypadkowePl = Pomocnicze.ObjectToDouble(dr["PlWypadkowe"].ToString());
                s.WypadkowePr = Pomocnicze.ObjectToDouble(dr["PrWypadkowe"].ToString());
                s.ZdrowotneDoOdlPr = Pomocnicze.ObjectToDouble(dr["ZdrowotneDoOdliczenia"].ToString());
                s.FPPr = Pomocnicze.ObjectToDouble(dr["PrFP"].ToString());
                s.FPPl = Pomocnicze.ObjectToDouble(dr["PlFP"].ToString());
                s.FGSPPr = Pomocnicze.ObjectToDouble(dr["PrFGSP"].ToString());
                s.FGSPPl = Pomocnicze.ObjectToDouble(dr["PlFGSP"].ToString());
                s.FEPPr = Pomocnicze.ObjectToDouble(dr["PrFEP"].ToString());
                s.FEPPl = Pomocnicze.ObjectToDouble(dr["PlFEP"].ToString());
                skladki.Add(s);
            }
            return skladki;
        }
        /// <summary>
        /// Reads every row of Pracodawcy into a list of Kierowca objects. An empty table gives an
        /// empty list.
        /// </summary>
        public static List<Kierowca> WczytajPracodawcow( SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select * from Pracodawcy;";
            SqlCeDataReader dr;
            dr = command.ExecuteReader();
            List<Kierowca> l = new List<Kierowca>();
            while (dr.Read())
            {
                Kierowca d = new Kierowca();
                // Text columns are mapped through ObjectToString, and ID and IDUrzadSkarbowy
                // through ObjectToInt.
                d.ID = Pomocnicze.ObjectToInt(dr["ID"]);
                d.imie = Pomocnicze.ObjectToString(dr["Imie"]);
                d.nazwisko = Pomocnicze.ObjectToString(dr["Nazwisko"]);
                d.miasto = Pomocnicze.ObjectToString(dr["Miasto"]);
                d.pesel = Pomocnicze.ObjectToString(dr["Pesel"]);
                d.telefon = Pomocnicze.ObjectToString(dr["Telefon"]);
                d.nip = Pomocnicze.ObjectToString(dr["NIP"]);
                d.nrKonta = Pomocnicze.ObjectToString(dr["NumerKonta"]);
                d.kod = Pomocnicze.ObjectToString(dr["Kod"]);
                d.ulica = Pomocnicze.ObjectToString(dr["Ulica"]);
                d.nrDomu = Pomocnicze.ObjectToString(dr["NrDomu"]);
                d.nrLokalu = Pomocnicze.ObjectToString(dr["NrLokalu"]);
                d.nrUbezpieczenia = Pomocnicze.ObjectToString(dr["NrUbezpieczenia"]);
                d.gmina = Pomocnicze.ObjectToString(dr["Gmina"]);
                d.nrDowodu = Pomocnicze.ObjectToString(dr["NrDowodu"]);
                d.dowodWystawionyPrzez = Pomocnicze.ObjectToString(dr["DowodWystawionyPrzez"]);
                // IDUS takes the IDUrzadSkarbowy column, the key of the record this employer
                // refers to.
                d.IDUS = Pomocnicze.ObjectToInt(dr["IDUrzadSkarbowy"]);
                l.Add(d);
            }
            return l;

        }
        /// <summary>
        /// Returns DniChorobowe from the first PlaceKierowcy row for driver id, or 0 when there is
        /// none. This means "no row" and "zero days" come back the same.
        /// </summary>
        public static int WczytajChoroboweKierowcy(int id, SqlCeConnection connection)
        {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = connection;
            command.CommandText = "select DniChorobowe from PlaceKierowcy where DriverID=@id;";
            command.Parameters.AddWithValue("@id", id);
            SqlCeDataReader dr;
            dr = command.ExecuteReader();
            // The 0 start value is what gets returned when the reader finds no row.
            int ret = 0;
            if (dr.Read())
            {
                ret = Pomocnicze.ObjectToInt(dr["DniChorobowe"]);
            }
            return ret;
        }
    }
}
