using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Midas
{
    /// <summary>
    /// Interaction logic for WindowZUSRaportyDoEksportu.xaml
    /// </summary>
    public partial class WindowZUSRaportyDoEksportu : Window
    {
        
        public List<int> ZUSListaWybranychRaportow = new List<int>(); //lista raportów wybranych z listboxa

        public WindowZUSRaportyDoEksportu()
        {
            InitializeComponent();
        }

        private void lbxZUSRaportyDoEksportu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //okreslamy czy przycisk ok powinien byc aktywny czy nie
            //jeśli są wybrane jakieś elementy z listboxa to wtedy jest aktywny
            if (lbxWindowZUSRaportyDoEksportu.SelectedIndex != -1)
            {
                // The button starts enabled, so the click handler also checks for an empty
                // selection.
                btnWindowZUSRaportyDoEksportuOK.IsEnabled = true;
                
            }
            else
            {
                btnWindowZUSRaportyDoEksportuOK.IsEnabled = false;
            }
        }

        private void btnZUSRaportyDoEksportuOK_Click(object sender, RoutedEventArgs e)
        {
            //przepisuje wybrane elementy do listy ZUSListaWybranychRaportow
            if (lbxWindowZUSRaportyDoEksportu.SelectedItems.Count != 0)
            {
                // Each item's text must start with a number followed by a dot. For example, "3.
                // ..." yields 3. Without a dot, IndexOf returns -1 and Substring throws.
                for (int i = 0; i < lbxWindowZUSRaportyDoEksportu.SelectedItems.Count; i++)
                {
                    //do zmiennej wrzucam element zaznaczony
                    string tekst = lbxWindowZUSRaportyDoEksportu.SelectedItems[i].ToString();
                    //wyszukuje pozycję pierwszej kropki
                    int p = tekst.IndexOf(".");
                    //obcinam tekst do numeru przed kropką
                    tekst = tekst.Substring(0, p);
                    //numer zamieniam na int
                    int wybraneElementyListBoxa = Int32.Parse(tekst);
                    //zapisuje do listy
                    ZUSListaWybranychRaportow.Add(wybraneElementyListBoxa);
                }
                
                // The window stays open when nothing is selected.
                this.Close();//zamkiennie okna
            }
        }
    }
}
