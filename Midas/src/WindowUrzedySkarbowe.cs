/*
 * Manages a list of tax offices stored in a SQL Server Compact database. A list box shows one line
 * per office, city and street. Selecting an entry fills the text boxes with that office's fields.
 * The add, delete and modify buttons write through Comms and then reload the whole list from the
 * database. The reload rebuilds the list box items, so the list box row order always matches
 * listaUrzedow. The public change flag tells the caller that the stored list was altered.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy WindowUrzedySkarbowe.xaml
    /// </summary>
    public partial class WindowUrzedySkarbowe : Window
    {
        /// <summary>
        /// List box positions index straight into this list, so it must be replaced together with
        /// zrodlo.
        /// </summary>
        List<UrzadSkarbowy> listaUrzedow;
        List<ListBoxItem> zrodlo;
        SqlCeConnection connection;
        /// <summary>
        /// Set to true by every successful add, delete or modify; it stays false if the window only
        /// browsed.
        /// </summary>
        public bool change;
        /// <summary>
        /// The caller supplies both the open connection and the initial list, so the window shows
        /// what it was given until the first edit forces a reload.
        /// </summary>
        public WindowUrzedySkarbowe(SqlCeConnection connectionS, List<UrzadSkarbowy> lista)
        {
            InitializeComponent();
            listaUrzedow = lista;
            connection = connectionS;
            zrodlo = InicjalizujListe();
            lbxUrzedy.ItemsSource = null;
            lbxUrzedy.ItemsSource = zrodlo;
            
        }
          
        /// <summary>
        /// Builds one item per office in list order, with content "miasto ulica"; an empty office
        /// list gives an empty list box.
        /// </summary>
        List<ListBoxItem> InicjalizujListe()
        {
            List<ListBoxItem> lista = new List<ListBoxItem>();
            ListBoxItem a;
            for (int i = 0; i < listaUrzedow.Count; i++)
            {
                a = new ListBoxItem();
                a.Content = listaUrzedow[i].miasto + " " + listaUrzedow[i].ulica;
                lista.Add(a);
            }
            return lista;
        }

       

        private void lbxUrzedy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A value of -1 means nothing is selected, for example after the list source is reset,
            // so the text boxes keep their previous contents.
            if (lbxUrzedy.SelectedIndex!=-1)
            {
                txtNazwa.Text = listaUrzedow[lbxUrzedy.SelectedIndex].nazwa;
                txtMiasto.Text = listaUrzedow[lbxUrzedy.SelectedIndex].miasto;
                txtUlica.Text = listaUrzedow[lbxUrzedy.SelectedIndex].ulica;
                txtKod.Text = listaUrzedow[lbxUrzedy.SelectedIndex].kod;
                txtTelefon.Text = listaUrzedow[lbxUrzedy.SelectedIndex].telefon;
                txtFax.Text = listaUrzedow[lbxUrzedy.SelectedIndex].fax;
                txtMail.Text = listaUrzedow[lbxUrzedy.SelectedIndex].mail;
                txtMaKodPIT.Text = listaUrzedow[lbxUrzedy.SelectedIndex].kodPIT;
                txtRCit.Text = listaUrzedow[lbxUrzedy.SelectedIndex].rachunekCIT;
                txtRd.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekd;
                txtRdjb.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekDjb;
                txtRdoch.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekDoch;
                txtRind.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekInd;
                txtRjb.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekJb;
                txtRPit.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekPIT;
                txtRVat.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekVAT;
                txtRwyd.Text=listaUrzedow[lbxUrzedy.SelectedIndex].rachunekWyd;
           
            }
        }

        /// <summary>
        /// Saves whatever the text boxes hold as a new office, whether or not a row is selected; no
        /// field is checked for being filled.
        /// </summary>
        private void Dodaj_Click(object sender, RoutedEventArgs e)
        {
            UrzadSkarbowy a=new UrzadSkarbowy();
            a.nazwa=txtNazwa.Text;
            a.mail=txtMail.Text;
            a.kodPIT=txtMaKodPIT.Text;
            a.fax=txtFax.Text;
            a.kod=txtKod.Text;
            a.miasto=txtMiasto.Text;
            a.ulica=txtUlica.Text;
            a.telefon=txtTelefon.Text;
            a.rachunekCIT=txtRCit.Text;
            a.rachunekd=txtRd.Text;
            a.rachunekDjb=txtRdjb.Text;
            a.rachunekDoch=txtRdoch.Text;
            a.rachunekInd=txtRind.Text;
            a.rachunekJb=txtRjb.Text;
            a.rachunekPIT=txtRPit.Text;
            a.rachunekVAT=txtRVat.Text;
            a.rachunekWyd=txtRwyd.Text;
            Comms.ZapiszUSkarbowy2(a,false,connection);
            // Reloading from the database, rather than appending a, picks up the stored record as
            // the database now holds it.
            listaUrzedow = Comms.WczytajUrzedySkarbowe2(connection);
            zrodlo = InicjalizujListe();
            // Clearing the source before assigning the rebuilt list makes the list box drop its
            // old items and show the new ones.
            lbxUrzedy.ItemsSource = null;
            lbxUrzedy.ItemsSource = zrodlo;
            change = true;

        }

        private void Usun_Click(object sender, RoutedEventArgs e)
        {
             if (lbxUrzedy.SelectedIndex!=-1)
             {
                 // The record is found by its database ID, taken from the position in listaUrzedow
                 // that matches the selected row.
                 int id = listaUrzedow[lbxUrzedy.SelectedIndex].ID;
                 Comms.UsunUrzadSkarbowy2(id, connection);
                 listaUrzedow = Comms.WczytajUrzedySkarbowe2(connection);
                 zrodlo = InicjalizujListe();
                 lbxUrzedy.ItemsSource = null;
                 lbxUrzedy.ItemsSource = zrodlo;
                 change = true;
             }

        }

        private void Modyfikuj_Click(object sender, RoutedEventArgs e)
        {
           
            // Modifying is done as a delete of the selected record followed by saving a new one
            // built from the text boxes.
            if (lbxUrzedy.SelectedIndex != -1) { 
                UrzadSkarbowy a=new UrzadSkarbowy();
                a.mail=txtMail.Text;
                a.kodPIT=txtMaKodPIT.Text;
                a.nazwa=txtNazwa.Text;
                a.fax=txtFax.Text;
                a.kod=txtKod.Text;
                a.miasto=txtMiasto.Text;
                a.ulica=txtUlica.Text;
                a.telefon=txtTelefon.Text;
                a.rachunekCIT=txtRCit.Text;
                a.rachunekd=txtRd.Text;
                a.rachunekDjb=txtRdjb.Text;
                a.rachunekDoch=txtRdoch.Text;
                a.rachunekInd=txtRind.Text;
                a.rachunekJb=txtRjb.Text;
                a.rachunekPIT=txtRPit.Text;
                a.rachunekVAT=txtRVat.Text;
                a.rachunekWyd=txtRwyd.Text;
                // The ID is read before the reload, while listaUrzedow still matches the list box
                // selection.
                int id = listaUrzedow[lbxUrzedy.SelectedIndex].ID;
                Comms.UsunUrzadSkarbowy2(id, connection);
                // The same save call as in adding is used, with the same false argument.
                Comms.ZapiszUSkarbowy2(a, false, connection);
                listaUrzedow = Comms.WczytajUrzedySkarbowe2(connection);
                zrodlo = InicjalizujListe();
                lbxUrzedy.ItemsSource = null;
                lbxUrzedy.ItemsSource = zrodlo;
                change = true;

            }
            
        }

    }
}
