/*
 * Keeps drivers' absence records and lays them onto day lists. One method reads a driver's
 * sick-day count from the PlaceKierowcy table. Others edit the active driver's start-ordered
 * absence list, either by cutting a date range into the entries it overlaps or by setting the
 * entry that starts on a given day. NaniesNieobecnosci marks each day that falls in an absence
 * range, then merges the result with a copy taken beforehand, so a day that already had an absence
 * type keeps it and only days with TypNieobecnosci.brak gain the new type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.Windows.Controls.Ribbon;
using DataRow = System.Data.DataRow;
using DataView = System.Data.DataView;
using ListBox = System.Windows.Controls.ListBox;
using Window = System.Windows.Window;
using Clipboard = System.Windows.Clipboard;
using Point = System.Windows.Point;
using Binding = System.Windows.Data.Binding;
using BindingMode = System.Windows.Data.BindingMode;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        #region Raporty
        /// <summary>
        /// Ribbon handler that runs the annual work card button handler, passing null sender and
        /// arguments.
        /// </summary>
        private void OnPracownicyRocznaKartaPracy(object sender, EventArgs e)
        {
            btnRocznaKartaPracy_Click(null, null);
        }

        #endregion Raporty

        #region Nieobecnosci
        /// <summary>
        /// Returns the DniChorobowe value for the driver, or 0 when no row matches or the query
        /// throws, since the empty catch falls through to the default.
        /// </summary>
        private int GetChoroboweKierowcy(int ID)
        {
            SqlCeCommand choroby_cmd = new SqlCeCommand();
            SqlCeDataReader choroby_reader;
            int res = 0;
            try { 
                    choroby_cmd.Connection = Baza;
                    choroby_cmd.CommandText = "select DniChorobowe from PlaceKierowcy where DriverID=@id;";
                    // The id is bound as a string parameter, not spliced into the SQL text.
                    choroby_cmd.Parameters.AddWithValue("@id", ID.ToString());

                    choroby_reader = choroby_cmd.ExecuteReader();
                    // Only the first matching row is read.
                    if (choroby_reader.Read())
                    {
                        // Read as the other sick-day columns are, a fractional value truncated.
                        res = Pomocnicze.ObjectToInt(choroby_reader["DniChorobowe"]);
                    }
                }
            catch(Exception)
            {
            }
            return res;
        }

        /// <summary>
        /// Inserts an absence range into the active driver's list, cutting or replacing the
        /// existing entries it overlaps so the list stays ordered by start. When
        /// GdzieWstawicNieobecnosc gives -1 and no entry overlaps n, the list is left unchanged.
        /// </summary>
        public void NaniesNaListeNieobecnosci(Nieobecnosc n)
        {
            Nieobecnosc doDodania = new Nieobecnosc();
            int gdzie = GdzieWstawicNieobecnosc(n, modulPlacowy.kierowcaAktywny.listaNieobecnosci);

            // -1 means no plain insertion point was found, so an overlapping entry is searched for
            // and reshaped instead.
            if (gdzie == -1)
            {

                for (int i = 0; i < modulPlacowy.kierowcaAktywny.listaNieobecnosci.Count; i++)
                {
                    // Case where an entry begins before n and is still running on n.start.
                    if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start < n.start && modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].stop > n.start)
                    {
                        // n lies strictly inside the entry, so the entry is split in three.
                        // Example: entry 1–10 and n 4–6 become 1–3 (old type), 4–6 (n) and 7–10
                        // (old type).
                        if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].stop > n.stop)
                        {
                            doDodania = new Nieobecnosc();
                            doDodania.start = modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start;
                            doDodania.stop = n.start.AddDays(-1);
                            doDodania.typ = modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].typ;
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(i, doDodania);
                            // After the two inserts the original entry has moved to index i+2,
                            // which is why i is advanced twice before its start is moved.
                            i++;
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(i, n);
                            i++;
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start = n.stop.AddDays(1);
                        }
                        else
                        {
                            // The entry ends inside or at the end of n, so it is cut to end the
                            // day before n and n follows it.
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].stop = n.start.AddDays(-1);
                            i++;
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(i, n);
                        }
                        // Only the first overlapping entry is reshaped before returning.
                        return;
                    }
                    else if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start >= n.start && modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start < n.stop)
                    {
                        if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].stop > n.stop)
                        {
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start = n.stop.AddDays(1);

                        }
                        else
                        {
                            modulPlacowy.kierowcaAktywny.listaNieobecnosci.RemoveAt(i);
                        }
                        // n takes the index of the removed or shortened entry, which keeps the
                        // start order.
                        modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(i, n);
                        return;
                    }
                }
            }
            else
                modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(gdzie, n);

        }

        /// <summary>
        /// Sets a one-entry absence for the active driver, matched on its exact start. A matching
        /// entry is retyped, or removed when the new type is TypNieobecnosci.brak. Otherwise the entry is
        /// inserted before the first later start or appended. A presence with no matching entry
        /// changes nothing.
        /// </summary>
        public void NaniesNaListeNieobecnosci2(Nieobecnosc n)
        {
            for (int i = 0; i < modulPlacowy.kierowcaAktywny.listaNieobecnosci.Count; i++)
            {
                if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start == n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                        modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].typ = n.typ;
                    else
                        modulPlacowy.kierowcaAktywny.listaNieobecnosci.RemoveAt(i);
                    // Returning at once matters after RemoveAt, because the list indices have
                    // shifted.
                    return;
                }
                else if (modulPlacowy.kierowcaAktywny.listaNieobecnosci[i].start > n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                        modulPlacowy.kierowcaAktywny.listaNieobecnosci.Insert(i, n);
                    return;
                }
                else if (i == modulPlacowy.kierowcaAktywny.listaNieobecnosci.Count - 1 && n.typ != TypNieobecnosci.brak)
                {
                    modulPlacowy.kierowcaAktywny.listaNieobecnosci.Add(n);
                    return;
                }
            }
            // On an empty list the loop never runs, so the first entry is added here.
            if (modulPlacowy.kierowcaAktywny.listaNieobecnosci.Count == 0 && n.typ != TypNieobecnosci.brak)
                modulPlacowy.kierowcaAktywny.listaNieobecnosci.Add(n);
        }

        /// <summary>
        /// Same rules as the single-argument overload, applied to the given driver's list. It
        /// returns that driver's own list object after editing it in place, not a new list.
        /// </summary>
        public List<Nieobecnosc> NaniesNaListeNieobecnosci2(Nieobecnosc n, Kierowca k)
        {
            for (int i = 0; i < k.listaNieobecnosci.Count; i++)
            {
                if (k.listaNieobecnosci[i].start == n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                        k.listaNieobecnosci[i].typ = n.typ;
                    else
                        k.listaNieobecnosci.RemoveAt(i);
                    return k.listaNieobecnosci;
                }
                else if (k.listaNieobecnosci[i].start > n.start)
                {
                    if (n.typ != TypNieobecnosci.brak)
                        k.listaNieobecnosci.Insert(i, n);
                    return k.listaNieobecnosci;
                }
                else if (i == k.listaNieobecnosci.Count - 1 && n.typ != TypNieobecnosci.brak)
                {
                    k.listaNieobecnosci.Add(n);
                    return k.listaNieobecnosci;
                }
            }
            if (k.listaNieobecnosci.Count == 0 && n.typ != TypNieobecnosci.brak)
                k.listaNieobecnosci.Add(n);
            return k.listaNieobecnosci;

        }

        /// <summary>
        /// Builds a new day list by comparing both lists index by index; lKierowcy must have at
        /// least as many days as lDni. Equal types take the lDni day; if one side is brak the other
        /// side wins; if both hold different types, precedensKierowcy chooses. Example: lDni brak
        /// and lKierowcy sick on one day gives sick for that day. Every day is passed through
        /// kopiujDobe.
        /// </summary>
        public List<Doba> ScalListyDobZNieobecnosciami(List<Doba> lDni, List<Doba> lKierowcy, bool precedensKierowcy)
        {
            List<Doba> lWynikowa = new List<Doba>();
            for (int i= 0; i < lDni.Count; i++)
            {
                if (lDni[i].typNieobecnosci == lKierowcy[i].typNieobecnosci)
                {
                    lWynikowa.Add(kopiujDobe(lDni[i]));
                }
                else
                {
                    if (lDni[i].typNieobecnosci == TypNieobecnosci.brak || lKierowcy[i].typNieobecnosci == TypNieobecnosci.brak)
                    {
                        if (lDni[i].typNieobecnosci == TypNieobecnosci.brak)
                            lWynikowa.Add(kopiujDobe(lKierowcy[i]));
                        else
                            lWynikowa.Add(kopiujDobe(lDni[i]));
                    }
                    else
                    {
                        if (precedensKierowcy==true)
                            lWynikowa.Add(kopiujDobe(lKierowcy[i]));
                        else
                            lWynikowa.Add(kopiujDobe(lDni[i]));
                    }
                }
            }
            return lWynikowa;
        }

        /// <summary>
        /// Marks each day of listaDni inside the start–stop window with the types from the absence
        /// list, then merges the result with the prior state.
        /// </summary>
        public List<Doba> NaniesNieobecnosci(List<Nieobecnosc> lista, DateTime start, DateTime stop, List<Doba> listaDni )
        {
            // The copy is taken before ResetujDni, so the earlier absence types are kept for the
            // final merge.
            List<Doba> listaReserwowa = kopiujListeDob(listaDni);

            if (listaDni.Count > 0)
            {
                ResetujDni(start, stop, listaDni);

                DateTime dtStart, dtStop;
                int indeksStart = IndeksNaLiscieDob(start, listaDni);
                int indeksStop = IndeksNaLiscieDob(stop, listaDni);
                // A start code of -1 widens the window to the first day. A stop code of -2 widens
                // it to the end, and the j < Count check keeps that index in range. A start of -2
                // or a stop of -1 returns at once, without the final merge.
                if (indeksStart == -1) indeksStart = 0;
                else if (indeksStart == -2) return listaDni;
                if (indeksStop == -1) return listaDni;
                else if (indeksStop == -2) indeksStop = listaDni.Count;

                for (int i = 0; i < lista.Count; i++)
                {
                    dtStart = lista[i].start.Date;
                    dtStop = lista[i].stop.Date;
                    // Only days inside both the window and the absence's dates get the type. The
                    // walk stops once it reaches the absence's last day.
                    for (int j = indeksStart; j <= indeksStop && j < listaDni.Count; j++)
                    {
                        if (listaDni[j].data.Date >= dtStart && listaDni[j].data.Date <= dtStop)
                            listaDni = NaniesNieobecnoscNaListeDob(lista[i].typ, j, listaDni);
                        if (listaDni[j].data.Date == dtStop)
                            break;
                    }
                }
            }
            // The copy comes first with no precedence, so a day that already had a type keeps it.
            // New types land only on days that were brak.
            listaDni = ScalListyDobZNieobecnosciami(listaReserwowa, listaDni, false);
            return listaDni;
        }

        #endregion Nieobecnosci

        #region RecznieGenerowane

        #endregion RecznieGenerowane

    }
}
