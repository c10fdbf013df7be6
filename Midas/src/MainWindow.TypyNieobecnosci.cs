/*
 * Part of the main window that holds fixed option lists for absence types and cost values, an
 * empty list of Doba entries, a table property, and a routine that copies two configured values
 * from application settings onto labels in several sections of the window. The lists are public
 * fields, so any code holding the window can change their entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.IO.Pipes;
using System.IO.Ports;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Midas
{
    public partial class MainWindow
    {
        public DataTable TabelaPlacowa { get; set; }

        /// <summary>
        /// The first entry "----" sits ahead of the real types, so inserting before it shifts the
        /// position of every other entry.
        /// </summary>
        public List<string> listaTypowNieobecnosci = new List<string>
            {
                "----",
                "Chorobowe 100",
                "Chorobowe 80",
                "Chorobowe 70",
                "Urlop wypoczynkowy",
                "Urlop okolicznościowy",
                "Urlop bezpłatny",
                "Nieobecność usprawiedliwiona",
                "Nieobecność nieusprawiedliwiona",
                "Niezatrudniony",
                "Urlop macierzyński",
                "Urlop wychowawczy",
                "Urlop na żądanie",
                "Urlop ojcowski",
                "Opieka nad dzieckiem"
            };

        /// <summary>
        /// Entries are strings, not numbers: two use a comma as decimal separator and one ends in a
        /// percent sign, so any consumer must parse them itself.
        /// </summary>
        public List<string> listaKosztowUzyskania = new List<string>{"111,25","139,06","20%","0"};



        /// <summary>
        /// Starts empty, and nothing here adds to it.
        /// </summary>
        public List<Doba> ListaDob = new List<Doba>();

        /// <summary>
        /// Reads Settings.Default on each call, so calling it again after the settings change
        /// refreshes all nine labels; Dodatek1 goes to the four Funkcyjny labels and Dodatek2 to
        /// the five Stazowy ones.
        /// </summary>
        private void SetDodatki()
        {
            lblPPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblPPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblDFunkcyjnyR1.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblDStazowyR1.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblRSPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblRSPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;
            lblUPDFunkcyjny.Content = Midas.Properties.Settings.Default.Dodatek1;
            lblUPDStazowy.Content = Midas.Properties.Settings.Default.Dodatek2;

            //ryczaltowe
            lblRDWDStazowy1.Content = Midas.Properties.Settings.Default.Dodatek2;
        }

    }
}
