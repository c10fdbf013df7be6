/*
 * Adds one private field to the partial MainWindow ribbon window: a list of UrzadSkarbowy objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Security.Cryptography;
using System.Linq;
using Microsoft.Windows.Controls.Ribbon;


namespace Midas
{   
    public partial class MainWindow : RibbonWindow
    {
        #region Pola i właściwości
        /// <summary>
        /// No initializer, so it is null until assigned.
        /// </summary>
        List<UrzadSkarbowy> listaUrzedowSkarbowych;

        #endregion
    }
}
