/*
 * Moves daily working-time records between the "Ewidencja" table of a DSEwidencja dataset, where
 * times are text, and lists of Doba, where times are minutes, converting with
 * Pomocnicze.Time2Minuty and Minuty2Time. It also copies the hand-edited summary text boxes into
 * modulPlacowy.aktywne, rebuilds that summary when the start or stop label changes, and loads
 * stored Podsumowanie records from the SQL CE database by payment id. The absence type is a Polish
 * text label in a row but a TypNieobecnosci value in Doba, so the switch in NaniesNaListeDob and
 * the switches in both NaniesDobaNaDataRow overloads must be kept in step when a label is added.
 * The methods share modulPlacowy (poczatek, koniec, aktywne, kierowcaAktywny), ListaDob, ewidencja
 * and the culture ci used for every date parse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Controls.Ribbon;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using Microsoft.Windows;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Microsoft.Win32;
using System.Data.Common;


namespace Midas
{
    public partial class MainWindow : RibbonWindow
    {

        #region Kod wbudowany po stronie ewidencji
        //========================================KOD WBUDOWANY PO STRONIE EWIDENCJI



        /// <summary>
        /// Uaktualnie paski podsumowania za każdym razem gdy panel w sekcji placowej zostanie zmieniony.
        /// </summary>
        public void UpdatePodsumowaniePoZmianiePaneluPlac()
        {
            UpdatePanelPlac();

            // Each time box is parsed into minutes and written over the matching field of the
            // active summary, so typed values replace whatever GenerujPodsumowanie produced
            // earlier.
            modulPlacowy.aktywne.norma = Pomocnicze.Time2Minuty(txtNorma.Text);
            modulPlacowy.aktywne.nocne = Pomocnicze.Time2Minuty(txtPracaNocna.Text);
            modulPlacowy.aktywne.pracaRealna = Pomocnicze.Time2Minuty(txtPracaRealna.Text);
            modulPlacowy.aktywne.godzinyNiS = Pomocnicze.Time2Minuty(txtPracaNiS.Text);
            modulPlacowy.aktywne.dodatekDyzurowy = Pomocnicze.Time2Minuty(txtDodatekDyzurowy.Text);
            modulPlacowy.aktywne.pracaWTrudnychWarunkach = Pomocnicze.Time2Minuty(txtPracaWTrudnychWarunkach.Text);
            modulPlacowy.aktywne.nadgodziny100 = Pomocnicze.Time2Minuty(txtNadgodziny100.Text);
            modulPlacowy.aktywne.nadgodziny50 = Pomocnicze.Time2Minuty(txtNadgodziny50.Text);
            modulPlacowy.aktywne.dyzur100 = Pomocnicze.Time2Minuty(txtDyzur100.Text);
            modulPlacowy.aktywne.dyzur50 = Pomocnicze.Time2Minuty(txtDyzur50.Text);
            modulPlacowy.aktywne.rekompensataNadgodziny100 = Pomocnicze.Time2Minuty(txtRekompensataN100.Text);
            modulPlacowy.aktywne.rekompensataNadgodziny50 = Pomocnicze.Time2Minuty(txtRekompensataN50.Text);
            modulPlacowy.aktywne.rekompensataDyzur100 = Pomocnicze.Time2Minuty(txtRekompensataD100.Text);
            modulPlacowy.aktywne.rekompensataDyzur50 = Pomocnicze.Time2Minuty(txtRekompensataD50.Text);
            modulPlacowy.aktywne.godzinySrednioOkresowe = Pomocnicze.Time2Minuty(txtNadgodzinySredniokresowe.Text);
            modulPlacowy.aktywne.Przestoj = Pomocnicze.Time2Minuty(txtPrzestoj.Text);

            // The three sick-leave boxes hold whole numbers rather than times, so they are parsed
            // as int; when a box does not parse, for example when it is empty, the value already
            // in aktywne is kept rather than reset to zero.
            int a;
            if (int.TryParse(txtChorobowe100.Text, out a)) { modulPlacowy.aktywne.chorobowe100 = Int32.Parse(txtChorobowe100.Text); }
            if (int.TryParse(txtChorobowe80.Text, out a)) { modulPlacowy.aktywne.chorobowe80 = Int32.Parse(txtChorobowe80.Text); }
            if (int.TryParse(txtChorobowe70.Text, out a)) { modulPlacowy.aktywne.chorobowe70 = Int32.Parse(txtChorobowe70.Text); }
            // The leave and absence boxes are times again and go back through Time2Minuty.
            modulPlacowy.aktywne.urlopWypoczynkowy = Pomocnicze.Time2Minuty(txtUrlopWypoczynkowy.Text);
            modulPlacowy.aktywne.urlopOkolicznosciowy = Pomocnicze.Time2Minuty(txtUrlopOkolicznosciowy.Text);
            modulPlacowy.aktywne.urlopBezplatny = Pomocnicze.Time2Minuty(txtUrlopBezplatny.Text);
            modulPlacowy.aktywne.nieobecnoscNieusprawiedliwiona = Pomocnicze.Time2Minuty(txtNieobecnoscNieusprawiedliwiona.Text);
            modulPlacowy.aktywne.nieobecnoscUsprawiedliwiona = Pomocnicze.Time2Minuty(txtNieobecnoscUsprawiedliwiona.Text);
            // The panel is redrawn from the updated summary only when a driver is selected; with
            // no driver, aktywne still takes the typed values but the panel is not refreshed.
            if (modulPlacowy.kierowcaAktywny != null)
            {
                UpdatePanelPoZmianiePodsumowania();
            }
        }




        /// <param name="ewidencja"></param>
        /// <param name="lista"></param>
        public List<Doba> NaniesNaListeDob(DSEwidencja ewidencja, List<Doba> lista)
        {
            int indeks = 0;

            // Overlays every row of the Ewidencja table onto the day in lista with the same date,
            // found through GetIndexDoby, and writes into the list passed in, so the caller's list
            // changes in place.
            foreach (DataRow dr in ewidencja.Tables["Ewidencja"].Rows)
            {

                // Data is parsed with the culture ci, so it must be in a format ci accepts; the
                // same parse also sets the day's data field below.
                indeks = GetIndexDoby(DateTime.Parse(dr["Data"].ToString(), ci), lista);
                lista[indeks].data = DateTime.Parse(dr["Data"].ToString(), ci);
                // Each time column is text and is turned into minutes with Time2Minuty, the
                // opposite direction of the Minuty2Time calls that NaniesDobaNaDataRow uses to
                // write these same columns.
                lista[indeks].dyzur100 = Pomocnicze.Time2Minuty(dr["Dyzur100"].ToString());
                lista[indeks].dyzur50 = Pomocnicze.Time2Minuty(dr["Dyzur50"].ToString());
                lista[indeks].nadgodziny100 = Pomocnicze.Time2Minuty(dr["Nadgodziny100"].ToString());
                lista[indeks].nadgodziny50 = Pomocnicze.Time2Minuty(dr["Nadgodziny50"].ToString());
                lista[indeks].niedzielnoSwiateczne = Pomocnicze.Time2Minuty(dr["PracaNiS"].ToString());
                lista[indeks].nieobecnosc = Pomocnicze.Time2Minuty(dr["Nieobecnosc"].ToString());
                lista[indeks].nocne = Pomocnicze.Time2Minuty(dr["Nocne"].ToString());
                lista[indeks].norma = Pomocnicze.Time2Minuty(dr["Norma"].ToString());
                lista[indeks].przestoj = Pomocnicze.Time2Minuty(dr["Przestoj"].ToString());
                lista[indeks].rdyz100 = Pomocnicze.Time2Minuty(dr["RekompensataDyz100"].ToString());
                lista[indeks].rdyz50 = Pomocnicze.Time2Minuty(dr["RekompensataDyz50"].ToString());
                lista[indeks].realna = Pomocnicze.Time2Minuty(dr["Realny"].ToString());
                lista[indeks].rnad100 = Pomocnicze.Time2Minuty(dr["RekompensataNad100"].ToString());
                lista[indeks].rnad50 = Pomocnicze.Time2Minuty(dr["RekompensataNad50"].ToString());
                // Start holds only a time of day when written by NaniesDobaNaDataRow;
                // DateTime.Parse then supplies the current date, so the date part of start does
                // not come from the Data column.
                lista[indeks].start = DateTime.Parse(dr["Start"].ToString(),ci);
                lista[indeks].typDnia = dr["TypDnia"].ToString();

                // Maps the stored Polish label back to the enum; labels must match the strings
                // written by NaniesDobaNaDataRow exactly, diacritics and spaces included.
                // "Niezatrudniony" becomes brakDanych, and any other text, empty included, becomes
                // brak.
                switch (dr["TypNieobecnosci"].ToString())
                {
                    case ("Chorobowe 100"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.chorobowe100;
                        break;
                    case ("Chorobowe 80"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.chorobowe80;
                        break;
                    case ("Chorobowe 70"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.chorobowe70;
                        break;
                    case ("Urlop wypoczynkowy"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopWypoczynkowy;
                        break;
                    case ("Urlop okolicznościowy"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopOkolicznosciowy;
                        break;
                    case ("Urlop bezpłatny"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopBezplatny;
                        break;
                    case ("Nieobecność usprawiedliwiona"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.nieobecnoscUsprawiedliwiona;
                        break;
                    case ("Nieobecność nieusprawiedliwiona"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.nieobecnoscNieusprawiedliwiona;
                        break;
                    case ("Niezatrudniony"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.brakDanych;
                        break;
                    case ("Urlop macierzyński"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopMacierzynski;
                        break;
                    case ("Urlop wychowawczy"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopWychowawczy;
                        break;
                    case ("Urlop ojcowski"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopOjcowski;
                        break;
                    case ("Urlop na żądanie"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.urlopNaZadanie;
                        break;
                    case ("Opieka nad dzieckiem"):
                        lista[indeks].typNieobecnosci = TypNieobecnosci.opiekaNadDzieckiem;
                        break;
                    default:
                        lista[indeks].typNieobecnosci = TypNieobecnosci.brak;
                        break;
                }

                //---------SPRAWIEDLIWOŚĆ
                lista[indeks] = KorektaUrlopowa(lista[indeks]);
                //---------SPRAWIEDLIWOŚĆ



            }
            // Each day is passed through KorektaUrlopowa only after its absence type is set,
            // because the correction is chosen by typNieobecnosci; the list returned is the same
            // instance that came in.
            return lista;
        }




        /// <param name="d"></param>
        /// <returns></returns>
        private Doba KorektaUrlopowa(Doba d)
        {
            // Only rest leave and occasional leave are corrected; every other absence type leaves
            // the day unchanged.
            if (d.typNieobecnosci == TypNieobecnosci.urlopWypoczynkowy || d.typNieobecnosci == TypNieobecnosci.urlopOkolicznosciowy)
            {
                // A leave day gets a norm only when it has no norm and no real work, is not a
                // holiday, is not a Sunday, and is not the driver's default day off converted by
                // Int2DayOfWeek. Reaching this test with a leave day requires
                // modulPlacowy.kierowcaAktywny and its danePlacowe to be set.
                if (d.norma == 0 && d.realna == 0 && !Pomocnicze.CzyDzienJestSwiateczny(d.data) && d.data.DayOfWeek != DayOfWeek.Sunday && d.data.DayOfWeek != Pomocnicze.Int2DayOfWeek(modulPlacowy.kierowcaAktywny.danePlacowe.domyslnyDzienWolny))
                {
                    //Kilka warunków musi być spełnione, żeby dodać do premędce normę i odjąć URLOP.
                    //Raz - musi to być dzień w którym wystąpił urlop, dzień nieobecności,
                    //Dwa - norma, izolowanie z dobowej oceny musi wynosić 0.

                    d.norma = modulPlacowy.kierowcaAktywny.danePlacowe.wymiar * 60;
                    // wymiar is multiplied by 60 to give minutes, and the absence gets the same
                    // amount; for example wymiar 8 gives norma 480 and nieobecnosc 480, so the
                    // leave day counts as one full norm day spent absent.
                    d.nieobecnosc = d.norma;
                }
            }
            // The caller assigns the result back into the list, which keeps the change whether
            // Doba is a class or a struct.
            return d;
        }

        /// <param name="lista"></param>
        /// <returns></returns>
        private DSEwidencja ListaDobNaEwidencje(List<Doba> lista)
        {
            // Builds a new dataset, separate from this.ewidencja, holding one row per day in the
            // same order as the list.
            DSEwidencja ewidencja = new DSEwidencja();

            for (int i = 0; i < lista.Count; i++)
            {
                // NewRow gives a row with the table's columns that is not yet in the table; it is
                // filled by the two-argument NaniesDobaNaDataRow and only then added.
                DataRow dr = ewidencja.Tables["Ewidencja"].NewRow();
                dr = NaniesDobaNaDataRow(lista[i], dr);
                ewidencja.Tables["Ewidencja"].Rows.Add(dr);
            }
            return ewidencja;
        }



        #endregion

        #region Obsługa paneli podsumowania

        private void dtpStartChanged(object sender, EventArgs e)
        {
            // The import handler runs first with null sender and arguments; the start and stop
            // labels are read only after it and the filling to a full settlement period have run.
            OnDBaseImport(null, null);

            // Both labels are parsed with ci; the stop label is read here before it is recomputed
            // from the new start.
            DopelnijDoPelnegoOkresuRozliczeniowego(DateTime.Parse(lblStart.Content.ToString(), ci), DateTime.Parse(lblStop.Content.ToString(), ci));

            modulPlacowy.poczatek = DateTime.Parse(lblStart.Content.ToString(), ci);
            // The stop label is replaced by the end of the payment period that
            // ObliczKoniecOkresuWyplaty derives from the new start for the active driver, shown as
            // a short date.
            lblStop.Content = modulPlacowy.ObliczKoniecOkresuWyplaty(modulPlacowy.poczatek, modulPlacowy.kierowcaAktywny).ToShortDateString();

            // Rebuilding aktywne from poczatek and koniec replaces any values typed into the
            // summary boxes before the panel is redrawn.
            modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);

            UpdatePanelPoZmianiePodsumowania();
        }

        private void dtpStopChanged(object sender, EventArgs e)
        {
            // A stop date earlier than the start is ignored, so koniec, the summary and the panel
            // all stay as they were; an equal date is accepted as a one-day period.
            if (DateTime.Parse(lblStop.Content.ToString(), ci) >= DateTime.Parse(lblStart.Content.ToString(), ci))
            {
                modulPlacowy.koniec = DateTime.Parse(lblStop.Content.ToString(), ci);
                modulPlacowy.aktywne = modulPlacowy.GenerujPodsumowanie(modulPlacowy.poczatek, modulPlacowy.koniec);
                UpdatePanelPoZmianiePodsumowania();
            }
        }



        #endregion

        #region ustawienia
        /// <summary>
        /// Po wprowadzeniu jakiejkolwiek zmiany w ustawieniach programu zostanie zmieniony wskaźnik.
        /// Gdy chcemy "wyjść z programu" a wskaźnik jest true to należy wykonać zapisywanie.
        /// </summary>
        private void dataGrid1_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            // CellEditEnding fires for every finished edit, a cancelled one included, so both
            // flags are raised even when no value actually changed.
            wskaznik = true;
            wskaznik2 = true;
        }
        #endregion





        #region Właściwości systemu ewidencjonowania

        private void KontrolaDataGrida()
        {
            // Each grid item is cast to DataRowView, so the grid must be bound to a DataView;
            // every cell whose text is exactly "00:00" is blanked so zero times show as empty,
            // while other spellings of zero are left alone.
            for (Int32 i = 0; i < this.dataGrid1.Items.Count; i++)
            {
                DataRowView dr = (DataRowView)this.dataGrid1.Items[i];
                for (int f = 0; f < dr.Row.ItemArray.Length; f++)
                {
                    // The write goes to the underlying DataRow, so the blank reaches the bound
                    // table and not only the display.
                    if (dr.Row.ItemArray[f].ToString() == "00:00") { dr.Row[f] = ""; }
                }
            }
        }

        private List<Podsumowanie> GetPodsumowania(Kierowca k, DateTime start, DateTime stop)
        {
            List<Podsumowanie> l = new List<Podsumowanie>();
            // A payment is included only when it lies wholly inside start and stop; for example
            // with 1 March to 31 March, a payment running 25 February to 24 March is skipped. Each
            // match costs one database query through GetPodsumowanie.
            for (int i = 0; i < k.danePlacowe.listaPlatnosci.Count; i++)
            {
                if (k.danePlacowe.listaPlatnosci[i].start >= start && k.danePlacowe.listaPlatnosci[i].stop <= stop)
                {
                    l.Add(GetPodsumowanie(k.danePlacowe.listaPlatnosci[i].id));
                }
            }
            return l;
        }

        /// <summary>
        /// Pobieranie do obiektu Podsumowanie z bazy SQL CE.
        /// </summary>
        /// <param name="idPlatnosci"></param>
        /// <returns></returns>
        private Podsumowanie GetPodsumowanie(int idPlatnosci)
        {
            // When no row matches, this freshly built Podsumowanie is returned with its default
            // values rather than null.
            Podsumowanie p = new Podsumowanie();

            // A new connection is opened for each call from the BazaCustomConnect setting and
            // closed before returning.
            SqlCeConnection conn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);

            conn.Open();
            SqlCeCommand cmd = new SqlCeCommand("select * from Podsumowania where idPlatnosci = @idPlatnosci;", conn);
            // The id is sent as a string parameter value rather than as an int.
            cmd.Parameters.AddWithValue("@idPlatnosci", idPlatnosci.ToString());
            SqlCeDataReader reader = cmd.ExecuteReader();

            // Only the first matching row is read; any further rows for the same payment are
            // ignored.
            if (reader.Read())
            {
                // Most numeric columns go through ObjectToDouble and the cast to int truncates
                // toward zero, so a stored 12.9 becomes 12; some later columns use ObjectToInt
                // instead.
                p.akordowo = (int)Pomocnicze.ObjectToDouble(reader["akordowa"]);
                p.chorobowe100 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100"]);
                p.chorobowe100hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100hrs"]); ;
                p.chorobowe100hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100hrsZUS"]); ;
                p.chorobowe100ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe100ZUS"]); ;
                p.chorobowe70 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70"]); ;
                p.chorobowe70hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70hrs"]); ;
                p.chorobowe70hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70hrsZUS"]); ;
                p.chorobowe70ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe70ZUS"]); ;
                p.chorobowe80 = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80"]);
                p.chorobowe80hrs = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80hrs"]);
                p.chorobowe80hrsZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80hrsZUS"]);
                p.chorobowe80ZUS = (int)Pomocnicze.ObjectToDouble(reader["chorobowe80ZUS"]);
                p.dodatekDyzurowy = (int)Pomocnicze.ObjectToDouble(reader["dodatekDyzurowy"]);
                p.dyzur100 = (int)Pomocnicze.ObjectToDouble(reader["dyzur100"]);
                p.dyzur50 = (int)Pomocnicze.ObjectToDouble(reader["dyzur50"]);
                p.godzinyNiS = (int)Pomocnicze.ObjectToDouble(reader["godzinyNiS"]);
                p.godzinySrednioOkresowe = (int)Pomocnicze.ObjectToDouble(reader["godzinySredniookresowe"]);
                p.ileDni = (int)Pomocnicze.ObjectToDouble(reader["ileDni"]);
                p.ileDniZDanymi = Pomocnicze.ObjectToInt(reader["ileDniZDanymi"]);
                p.nadgodziny100 = (int)Pomocnicze.ObjectToDouble(reader["nadgodziny100"]);
                p.nadgodziny50 = (int)Pomocnicze.ObjectToDouble(reader["nadgodziny50"]);
                p.nieobecnoscNieusprawiedliwiona = (int)Pomocnicze.ObjectToDouble(reader["nieobecnoscNieusprawiedliwiona"]);
                p.nieobecnoscUsprawiedliwiona = (int)Pomocnicze.ObjectToDouble(reader["nieobecnoscUsprawiedliwiona"]);
                p.nocne = (int)Pomocnicze.ObjectToDouble(reader["nocne"]);
                p.norma = (int)Pomocnicze.ObjectToDouble(reader["norma"]);
                p.normaSkorygowana = (int)Pomocnicze.ObjectToDouble(reader["normaSkorygowana"]);
                p.pracaRealna = (int)Pomocnicze.ObjectToDouble(reader["pracaRealna"]);
                p.pracaWTrudnychWarunkach = (int)Pomocnicze.ObjectToDouble(reader["pracaWTrudnychWarunkach"]);
                p.prowizyjnie = (int)Pomocnicze.ObjectToDouble(reader["prowizyjna"]);
                // The przestoj column feeds both Przestoj and przestojPoczatkowy, so the two start
                // out equal.
                p.Przestoj = (int)Pomocnicze.ObjectToDouble(reader["przestoj"]);
                p.przestojPoczatkowy = (int)Pomocnicze.ObjectToDouble(reader["przestoj"]);
                p.rekompensataDyzur50 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataDyzur50"]);
                p.rekompensataDyzur100 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataDyzur100"]);
                p.rekompensataNadgodziny100 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataNadgodziny100"]);
                p.rekompensataNadgodziny50 = (int)Pomocnicze.ObjectToDouble(reader["rekompensataNadgodziny50"]);
                // Start and Stop are parsed with ci, so stored text must be in a format that
                // culture reads.
                p.start = DateTime.Parse(reader["Start"].ToString(), ci);
                p.stop = DateTime.Parse(reader["Stop"].ToString(), ci);
                p.ileDniRoboczychZDanymi = Pomocnicze.ObjectToInt(reader["ileDniRoboczychZDanymi"]);
                p.ileDniRoboczych = Pomocnicze.ObjectToInt(reader["ileDniRoboczych"]);
                p.n50zTeraz = Pomocnicze.ObjectToInt(reader["n50zTeraz"]);
                p.n100zTeraz = Pomocnicze.ObjectToInt(reader["n100zTeraz"]);
                p.d100zTeraz = Pomocnicze.ObjectToInt(reader["d100zTeraz"]);
                p.pracaWNormie = Pomocnicze.ObjectToInt(reader["pracaWNormie"]);
                // StartOkresu and StopOkresu fall back to Start and Stop when
                // ImportedObjectToDateTime returns DateTime.MinValue.
                p.startOkresu = Pomocnicze.ImportedObjectToDateTime(reader["StartOkresu"]);
                p.stygTeraz = Pomocnicze.ObjectToInt(reader["stygTeraz"]);
                if (p.startOkresu == DateTime.MinValue) { p.startOkresu = p.start; }
                p.stopOkresu = Pomocnicze.ImportedObjectToDateTime(reader["StopOkresu"]);
                if (p.stopOkresu == DateTime.MinValue) { p.stopOkresu = p.stop; }
                p.urlopMacierzynski = Pomocnicze.ObjectToInt(reader["urlopMacierzynski"]);
                p.urlopWychowawczy = Pomocnicze.ObjectToInt(reader["urlopWychowawczy"]);

                p.urlopWychowawczyhrs = Pomocnicze.ObjectToInt(reader["urlopWychowawczyhrs"]);
                p.urlopMacierzynskihrs = Pomocnicze.ObjectToInt(reader["urlopMacierzynskihrs"]);
                p.udzielonyCzasWolny = Pomocnicze.ObjectToInt(reader["udzielonyCzasWolny"]);

            }

            // The connection is closed only after all fields have been copied into p.
            conn.Close();
            return p;
        }

        private Doba GetDay(DateTime data)
        {
            Doba d = new Doba();
            // Linear search of ListaDob by exact DateTime equality, so the time part must match as
            // well as the date; the first match is returned, and with no match a new default Doba
            // is returned instead of null.
            for (int i = 0; i < this.ListaDob.Count; i++)
            {
                if (ListaDob[i].data == data)
                {
                    return ListaDob[i];
                }
            }
            return d;
        }

        private DataRow NaniesDobaNaDataRow(Doba doba)
        {
            // Creates a row from this.ewidencja's table without adding it, so the caller must add
            // it; the column mapping is the same as in the two-argument overload.
            DataRow dr = this.ewidencja.Tables["Ewidencja"].NewRow();

            dr["Czynnosc"] = doba.czynnosc;
            // The date is written with ToShortDateString, while NaniesNaListeDob reads it back
            // with ci, so both must accept the same short date format.
            dr["Data"] = doba.data.ToShortDateString();
            dr["Dzien"] = Pomocnicze.Dzien(doba.data);
            dr["Dyzur100"] = Pomocnicze.Minuty2Time(doba.dyzur100);
            dr["Dyzur50"] = Pomocnicze.Minuty2Time(doba.dyzur50);
            dr["Nadgodziny100"] = Pomocnicze.Minuty2Time(doba.nadgodziny100);
            dr["Nadgodziny50"] = Pomocnicze.Minuty2Time(doba.nadgodziny50);
            dr["PracaNiS"] = Pomocnicze.Minuty2Time(doba.niedzielnoSwiateczne);
            dr["Nieobecnosc"] = Pomocnicze.Minuty2Time(doba.nieobecnosc);
            dr["Nocne"] = Pomocnicze.Minuty2Time(doba.nocne);
            dr["Norma"] = Pomocnicze.Minuty2Time(doba.norma);
            dr["Przestoj"] = Pomocnicze.Minuty2Time(doba.przestoj);
            dr["RekompensataDyz100"] = Pomocnicze.Minuty2Time(doba.rdyz100);
            dr["RekompensataDyz50"] = Pomocnicze.Minuty2Time(doba.rdyz50);
            dr["Realny"] = Pomocnicze.Minuty2Time(doba.realna);
            dr["RekompensataNad100"] = Pomocnicze.Minuty2Time(doba.rnad100);
            dr["RekompensataNad50"] = Pomocnicze.Minuty2Time(doba.rnad50);
            // Only the time of day is stored, so the date part of start is not kept in the row.
            dr["Start"] = doba.start.ToShortTimeString();
            dr["TypDnia"] = doba.typDnia;
            // The holiday column is filled from CzySwietoWDS for this day.
            dr["Swieto"] = CzySwietoWDS(doba);

            // Enum to label, the reverse of the switch in NaniesNaListeDob; brak and any unlisted
            // value give an empty string, which that switch turns back into brak.
            switch (doba.typNieobecnosci)
            {

                case TypNieobecnosci.chorobowe100: dr["TypNieobecnosci"] = "Chorobowe 100";
                    break;
                case TypNieobecnosci.chorobowe80: dr["TypNieobecnosci"] = "Chorobowe 80";
                    break;
                case TypNieobecnosci.chorobowe70: dr["TypNieobecnosci"] = "Chorobowe 70";
                    break;
                case TypNieobecnosci.urlopWypoczynkowy: dr["TypNieobecnosci"] = "Urlop wypoczynkowy";
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy: dr["TypNieobecnosci"] = "Urlop okolicznościowy";
                    break;
                case TypNieobecnosci.urlopBezplatny: dr["TypNieobecnosci"] = "Urlop bezpłatny";
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona: dr["TypNieobecnosci"] = "Nieobecność usprawiedliwiona";
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona: dr["TypNieobecnosci"] = "Nieobecność nieusprawiedliwiona";
                    break;
                case TypNieobecnosci.brakDanych: dr["TypNieobecnosci"] = "Niezatrudniony";
                    break;
                case TypNieobecnosci.urlopMacierzynski: dr["TypNieobecnosci"] = "Urlop macierzyński";
                    break;
                case TypNieobecnosci.urlopWychowawczy: dr["TypNieobecnosci"] = "Urlop wychowawczy";
                    break;
                case TypNieobecnosci.urlopNaZadanie: dr["TypNieobecnosci"] = "Urlop na żądanie";
                    break;
                case TypNieobecnosci.urlopOjcowski: dr["TypNieobecnosci"] = "Urlop ojcowski";
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem: dr["TypNieobecnosci"] = "Opieka nad dzieckiem";
                    break;
                default: dr["TypNieobecnosci"] = "";
                    break;
            }

            return dr;
        }

        /// <summary>
        /// Fills a row supplied by the caller and returns that same row; ListaDobNaEwidencje passes
        /// rows from its new dataset here. Its field list and labels must stay identical to the
        /// one-argument overload.
        /// </summary>
        private DataRow NaniesDobaNaDataRow(Doba doba, DataRow dr)
        {
            dr["Czynnosc"] = doba.czynnosc;
            dr["Data"] = doba.data.ToShortDateString();
            dr["Dzien"] = Pomocnicze.Dzien(doba.data);
            dr["Dyzur100"] = Pomocnicze.Minuty2Time(doba.dyzur100);
            dr["Dyzur50"] = Pomocnicze.Minuty2Time(doba.dyzur50);
            dr["Nadgodziny100"] = Pomocnicze.Minuty2Time(doba.nadgodziny100);
            dr["Nadgodziny50"] = Pomocnicze.Minuty2Time(doba.nadgodziny50);
            dr["PracaNiS"] = Pomocnicze.Minuty2Time(doba.niedzielnoSwiateczne);
            dr["Nieobecnosc"] = Pomocnicze.Minuty2Time(doba.nieobecnosc);
            dr["Nocne"] = Pomocnicze.Minuty2Time(doba.nocne);
            dr["Norma"] = Pomocnicze.Minuty2Time(doba.norma);
            dr["Przestoj"] = Pomocnicze.Minuty2Time(doba.przestoj);
            dr["RekompensataDyz100"] = Pomocnicze.Minuty2Time(doba.rdyz100);
            dr["RekompensataDyz50"] = Pomocnicze.Minuty2Time(doba.rdyz50);
            dr["Realny"] = Pomocnicze.Minuty2Time(doba.realna);
            dr["RekompensataNad100"] = Pomocnicze.Minuty2Time(doba.rnad100);
            dr["RekompensataNad50"] = Pomocnicze.Minuty2Time(doba.rnad50);
            dr["Start"] = doba.start.ToShortTimeString();
            dr["TypDnia"] = doba.typDnia;
            dr["Swieto"] = CzySwietoWDS(doba);

            // The same enum-to-label table as the one-argument overload, so both round-trip
            // through the switch in NaniesNaListeDob.
            switch (doba.typNieobecnosci)
            {
                
                case TypNieobecnosci.chorobowe100: dr["TypNieobecnosci"] = "Chorobowe 100";
                    break;
                case TypNieobecnosci.chorobowe80: dr["TypNieobecnosci"] = "Chorobowe 80";
                    break;
                case TypNieobecnosci.chorobowe70: dr["TypNieobecnosci"] = "Chorobowe 70";
                    break;
                case TypNieobecnosci.urlopWypoczynkowy: dr["TypNieobecnosci"] = "Urlop wypoczynkowy";
                    break;
                case TypNieobecnosci.urlopOkolicznosciowy: dr["TypNieobecnosci"] = "Urlop okolicznościowy";
                    break;
                case TypNieobecnosci.urlopBezplatny: dr["TypNieobecnosci"] = "Urlop bezpłatny";
                    break;
                case TypNieobecnosci.nieobecnoscUsprawiedliwiona: dr["TypNieobecnosci"] = "Nieobecność usprawiedliwiona";
                    break;
                case TypNieobecnosci.nieobecnoscNieusprawiedliwiona: dr["TypNieobecnosci"] = "Nieobecność nieusprawiedliwiona";
                    break;
                case TypNieobecnosci.brakDanych: dr["TypNieobecnosci"] = "Niezatrudniony";
                    break;
                case TypNieobecnosci.urlopMacierzynski: dr["TypNieobecnosci"] = "Urlop macierzyński";
                    break;
                case TypNieobecnosci.urlopWychowawczy: dr["TypNieobecnosci"] = "Urlop wychowawczy";
                    break;
                case TypNieobecnosci.urlopNaZadanie: dr["TypNieobecnosci"] = "Urlop na żądanie";
                    break;
                case TypNieobecnosci.urlopOjcowski: dr["TypNieobecnosci"] = "Urlop ojcowski";
                    break;
                case TypNieobecnosci.opiekaNadDzieckiem: dr["TypNieobecnosci"] = "Opieka nad dzieckiem";
                    break;
                default: dr["TypNieobecnosci"] = "";
                    break;
            }

            return dr;
        }


        #endregion
    }
}
