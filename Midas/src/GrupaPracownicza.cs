/*
 * Plain data holder pairing a numeric ID with a group name.
 */
using System.Windows;   
using System.Windows.Controls;      

namespace Midas {
    public class GrupaPracownicza {
        public int ID;
        public string NazwaGrupy;
    }
}
