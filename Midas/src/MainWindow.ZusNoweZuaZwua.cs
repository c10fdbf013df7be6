/*
 * Moves data for two ZUS forms, ZUA and ZWUA, between the window's controls and the daneZUA and
 * daneZWUA objects, and exports ZWUA to an XML file. The Pobierz methods clear the data object and
 * bind it to the firm and the first selected employee. They then let WypelnijZUA or WypelnijZWUA
 * fill it and copy it into the controls through the WpiszDoOkna methods. The ZmienDaneW methods
 * copy edited controls back into the data objects. Checkbox handlers keep paired boxes mutually
 * exclusive and, for ZUA, report edits through oznaczZmianyNewZUS; most of them return early while
 * firstLoad is set. The export asks whether to apply pending edits, prompts for a file name and
 * deletes the file if KDUExport returns an error code.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using Microsoft.Windows.Controls.Ribbon;

namespace Midas {
  /// <summary>
  /// Interaction logic for MainWindow.xaml
  /// </summary>
  public partial class MainWindow : RibbonWindow {


    /// <summary>
    /// Copies the ZUA controls into daneZUA, the reverse of ZUSWpiszDoOknaDaneZUA. daneZUA and its
    /// f must already exist, and every date picker read here must hold a date, because casting an
    /// empty SelectedDate throws InvalidOperationException. The plain (bool) casts likewise need
    /// each checkbox's IsChecked to be non-null.
    /// </summary>
    private void ZUSZmienDaneW_daneZUA() {
      daneZUA.f.nIP = txtZUA_II_01.Text;
      daneZUA.f.rEGON = txtZUA_II_02.Text;
      daneZUA.f.nazwaSkrocona = txtZUA_II_06.Text;

      daneZUA.zgloszenie = (bool)chbZUA_I_01.IsChecked;
      daneZUA.zmianaKorekta = txtZUA_I_02.Text;

      daneZUA.III_1 = txtZUA_III_01.Text;
      daneZUA.III_2 = txtZUA_III_02.Text;
      // The combo index is zero-based and the stored code one-based: index 2 is stored as 3, and
      // no selection (-1) is stored as 0. ZUSWpiszDoOknaDaneZUA subtracts one again.
      daneZUA.III_3 = cmbZUA_III_03.SelectedIndex + 1;
      daneZUA.III_4 = txtZUA_III_04.Text;
      daneZUA.III_5 = txtZUA_III_05.Text;
      daneZUA.III_6 = txtZUA_III_06.Text;
      daneZUA.III_7 = (DateTime)dtpZUA_III_07.SelectedDate;

      daneZUA.IV_1 = txtZUA_IV_01.Text;
      daneZUA.IV_2 = txtZUA_IV_02.Text;
      daneZUA.IV_3 = txtZUA_IV_03.Text;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZUA_IV_04M.IsChecked != null && ((bool) chbZUA_IV_04M.IsChecked)==true)
        daneZUA.IV_4_mezczyzna = true;
      else
        daneZUA.IV_4_mezczyzna = false;

      // V_01 is left-padded with zeros to at least six characters: "12" becomes "000012", an empty
      // box becomes "000000", and longer text is kept as typed.
      daneZUA.V_01 = txtZUA_V_01.Text;
      while(daneZUA.V_01.Length<6)
        daneZUA.V_01 = "0" + daneZUA.V_01;

      daneZUA.VI_01 = (DateTime)dtpZUA_VI_01.SelectedDate;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VI_02 = (bool)chbZUA_VI_02.IsChecked;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VI_03 = (bool)chbZUA_VI_03.IsChecked;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VI_04 = (bool)chbZUA_VI_04.IsChecked;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VI_05 = (bool)chbZUA_VI_05.IsChecked;

      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VII_tak = (bool)chbZUA_VII_tak.IsChecked;
      // The VII date is read even when VII_tak is unticked, so this picker needs a date either
      // way.
      daneZUA.VII_01 = (DateTime)dtpZUA_VII_01.SelectedDate;
      daneZUA.VII_02 = txtZUA_VII_02.Text;

      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VIII_01 = (bool)chbZUA_VIII_01.IsChecked;
      daneZUA.VIII_02 = (DateTime)dtpZUA_VIII_02.SelectedDate;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VIII_03 = (bool)chbZUA_VIII_03.IsChecked;
      daneZUA.VIII_04 = (DateTime)dtpZUA_VIII_04.SelectedDate;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.VIII_05 = (bool)chbZUA_VIII_05.IsChecked;
      daneZUA.VIII_06 = (DateTime)dtpZUA_VIII_06.SelectedDate;

      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.IX_tak = (bool)chbZUA_IX_tak.IsChecked;
      daneZUA.IX_01 = (DateTime)dtpZUA_IX_01.SelectedDate;
      daneZUA.IX_02 = txtZUA_IX_02.Text;
      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.czyX = (bool)chbZUA_X_tak.IsChecked;
      // Section X is read only when its box is ticked; otherwise X_01 to X_04 keep whatever
      // daneZUA already held. Each combo's display text goes through zusAssistant.KodFromZrodlo to
      // get the stored code, and a combo with no selection makes SelectedItem.ToString() throw.
      if (daneZUA.czyX) {
        daneZUA.X_01 = zusAssistant.KodFromZrodlo(cmbZUA_X_01.SelectedItem.ToString());
        daneZUA.X_02 = zusAssistant.KodFromZrodlo(cmbZUA_X_02.SelectedItem.ToString());
        daneZUA.X_03 = (DateTime) dtpZUA_X_03.SelectedDate;
        daneZUA.X_04 = (DateTime)dtpZUA_X_04.SelectedDate;
      }

      daneZUA.XI_1 = txtZUA_XI_01.Text;
      daneZUA.XI_2 = txtZUA_XI_02.Text;
      daneZUA.XI_3 = txtZUA_XI_03.Text;
      daneZUA.XI_4 = txtZUA_XI_04.Text;
      daneZUA.XI_5 = txtZUA_XI_05.Text;
      daneZUA.XI_6 = txtZUA_XI_06.Text;
      daneZUA.XI_7 = txtZUA_XI_07.Text;
      daneZUA.XI_8 = txtZUA_XI_08.Text;

      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.czyXII = (bool)chbZUA_czyXII.IsChecked;
      // Sections XII and XIII follow the same rule as X: they are copied only when their boxes are
      // ticked, and unticked they keep their earlier values.
      if (daneZUA.czyXII) {
        daneZUA.XII_1 = txtZUA_XII_01.Text;
        daneZUA.XII_2 = txtZUA_XII_02.Text;
        daneZUA.XII_3 = txtZUA_XII_03.Text;
        daneZUA.XII_4 = txtZUA_XII_04.Text;
        daneZUA.XII_5 = txtZUA_XII_05.Text;
        daneZUA.XII_6 = txtZUA_XII_06.Text;
        daneZUA.XII_7 = txtZUA_XII_07.Text;
        daneZUA.XII_8 = txtZUA_XII_08.Text;
      }

      // ReSharper disable once PossibleInvalidOperationException
      daneZUA.czyXIII = (bool)chbZUA_czyXIII.IsChecked;
      if (daneZUA.czyXIII) {
        daneZUA.XIII_1 = txtZUA_XIII_01.Text;
        daneZUA.XIII_2 = txtZUA_XIII_02.Text;
        daneZUA.XIII_3 = txtZUA_XIII_03.Text;
        daneZUA.XIII_4 = txtZUA_XIII_04.Text;
        daneZUA.XIII_5 = txtZUA_XIII_05.Text;
        daneZUA.XIII_6 = txtZUA_XIII_06.Text;
        daneZUA.XIII_7 = txtZUA_XIII_07.Text;
        daneZUA.XIII_8 = txtZUA_XIII_08.Text;
      }

      daneZUA.DataZKtorejRaport = (DateTime)dtpZUA_XIV_01.SelectedDate;
    }

    /// <summary>
    /// Creates daneZUA on first use and clears it before checking for a selected employee. As a
    /// result, the data is emptied even when the method returns because nothing is selected.
    /// </summary>
    private void ZUSNowyZUAPobierz() {
      if (daneZUA == null)
        daneZUA = new KDUExport.ZUA();

      daneZUA.Clear();

      if (lbxPracownicyNewZUS.SelectedIndex < 0) return;

      btnZUSGenerujRaport.IsEnabled = true;

      if (dtpRaportyNewZUSDo.SelectedDate == null) {
        MessageBox.Show("Wybierz zakres dat");
        return;
      }

      var okres = (DateTime)dtpRaportyNewZUSDo.SelectedDate;
      // ReSharper disable once PossibleInvalidOperationException
      var startDate = (DateTime)dtpRaportyNewZUSDo.SelectedDate;

      daneZUA.DataZKtorejRaport = startDate;
      // Builds the file name from ZUSZUA_, the firm's short name, an underscore, the end date as
      // yyyyMMdd and .xml. For a short name ABC this gives ZUSZUA_ABC_ followed by eight digits
      // and .xml.
      daneZUA.nazwa = @"ZUSZUA_" + firma.nazwaSkrocona + @"_" + okres.ToString("yyyyMMdd") + @".xml";

      daneZUA.f = firma;
      // Only the first employee returned for the list box is used; the earlier SelectedIndex check
      // ensures there is one.
      daneZUA.k = KierowcyZListBoxa(lbxPracownicyNewZUS)[0];

      // WypelnijZUA runs only after f and k are assigned, and the controls are written only from
      // the filled object.
      daneZUA.WypelnijZUA();
      ZUSWpiszDoOknaDaneZUA();

      // The checkbox handlers return early while firstLoad is true. The flags are cleared only
      // after the controls are written, so from here on user toggles are acted on.
      daneZUA.firstLoad = false;
      daneZUA.firstLoadPracownik = false;
    }

    /// <summary>
    /// Copies daneZUA into the ZUA controls. Setting IsChecked here raises the Checked and
    /// Unchecked handlers below, which is why most of them test firstLoad.
    /// </summary>
    private void ZUSWpiszDoOknaDaneZUA() {
      txtZUA_II_01.Text = daneZUA.f.nIP;
      txtZUA_II_02.Text = daneZUA.f.rEGON;
      txtZUA_II_06.Text = daneZUA.f.nazwaSkrocona;

      chbZUA_I_01.IsChecked = daneZUA.zgloszenie;
      txtZUA_I_02.Text = daneZUA.zmianaKorekta;

      txtZUA_III_01.Text = daneZUA.III_1;
      txtZUA_III_02.Text = daneZUA.III_2;
      // The stored one-based code minus one becomes the index, so a code of 0 gives -1 and leaves
      // the combo empty.
      cmbZUA_III_03.SelectedIndex = daneZUA.III_3 - 1;
      txtZUA_III_04.Text = daneZUA.III_4.ToString();
      txtZUA_III_05.Text = daneZUA.III_5;
      txtZUA_III_06.Text = daneZUA.III_6;
      dtpZUA_III_07.SelectedDate = daneZUA.III_7;

      txtZUA_IV_01.Text = daneZUA.IV_1;
      txtZUA_IV_02.Text = daneZUA.IV_2;
      txtZUA_IV_03.Text = daneZUA.IV_3;
      // The gender pair is always written with exactly one box ticked; K is ticked when
      // IV_4_mezczyzna is false.
      if (daneZUA.IV_4_mezczyzna) {
        chbZUA_IV_04K.IsChecked = false;
        chbZUA_IV_04M.IsChecked = true;
      } else {
        chbZUA_IV_04K.IsChecked = true;
        chbZUA_IV_04M.IsChecked = false;
      }

      txtZUA_V_01.Text = daneZUA.V_01;

      dtpZUA_VI_01.SelectedDate = daneZUA.VI_01;
      chbZUA_VI_02.IsChecked = daneZUA.VI_02;
      chbZUA_VI_03.IsChecked = daneZUA.VI_03;
      chbZUA_VI_04.IsChecked = daneZUA.VI_04;
      chbZUA_VI_05.IsChecked = daneZUA.VI_05;

      chbZUA_VII_tak.IsChecked = daneZUA.VII_tak;
      dtpZUA_VII_01.SelectedDate = daneZUA.VII_01;
      txtZUA_VII_02.Text = daneZUA.VII_02;

      chbZUA_VIII_01.IsChecked = daneZUA.VIII_01;
      dtpZUA_VIII_02.SelectedDate = daneZUA.VIII_02;
      chbZUA_VIII_03.IsChecked = daneZUA.VIII_03;
      dtpZUA_VIII_04.SelectedDate = daneZUA.VIII_04;
      chbZUA_VIII_05.IsChecked = daneZUA.VIII_05;
      dtpZUA_VIII_06.SelectedDate = daneZUA.VIII_06;

      chbZUA_IX_tak.IsChecked = daneZUA.IX_tak;
      dtpZUA_IX_01.SelectedDate = daneZUA.IX_01;
      txtZUA_IX_02.Text = daneZUA.IX_02;

      chbZUA_X_tak.IsChecked = daneZUA.czyX;
      // Stored codes are turned back into list positions through zusAssistant.IndeksKoduZawodu and
      // IndeksKoduPracy, the reverse of KodFromZrodlo on the way in.
      cmbZUA_X_01.SelectedIndex = zusAssistant.IndeksKoduZawodu(daneZUA.X_01);
      cmbZUA_X_02.SelectedIndex = zusAssistant.IndeksKoduPracy(daneZUA.X_02);
      dtpZUA_X_03.SelectedDate = daneZUA.X_03;
      dtpZUA_X_04.SelectedDate = daneZUA.X_04;

      txtZUA_XI_01.Text = daneZUA.XI_1;
      txtZUA_XI_02.Text = daneZUA.XI_2;
      txtZUA_XI_03.Text = daneZUA.XI_3;
      txtZUA_XI_04.Text = daneZUA.XI_4;
      txtZUA_XI_05.Text = daneZUA.XI_5;
      txtZUA_XI_06.Text = daneZUA.XI_6;
      txtZUA_XI_07.Text = daneZUA.XI_7;
      txtZUA_XI_08.Text = daneZUA.XI_8;

      // The XII and XIII text boxes are written even when their boxes are unticked, while the
      // reverse copy reads them only when ticked.
      chbZUA_czyXII.IsChecked = daneZUA.czyXII;
      txtZUA_XII_01.Text = daneZUA.XII_1;
      txtZUA_XII_02.Text = daneZUA.XII_2;
      txtZUA_XII_03.Text = daneZUA.XII_3;
      txtZUA_XII_04.Text = daneZUA.XII_4;
      txtZUA_XII_05.Text = daneZUA.XII_5;
      txtZUA_XII_06.Text = daneZUA.XII_6;
      txtZUA_XII_07.Text = daneZUA.XII_7;
      txtZUA_XII_08.Text = daneZUA.XII_8;

      chbZUA_czyXIII.IsChecked = daneZUA.czyXIII;
      txtZUA_XIII_01.Text = daneZUA.XIII_1;
      txtZUA_XIII_02.Text = daneZUA.XIII_2;
      txtZUA_XIII_03.Text = daneZUA.XIII_3;
      txtZUA_XIII_04.Text = daneZUA.XIII_4;
      txtZUA_XIII_05.Text = daneZUA.XIII_5;
      txtZUA_XIII_06.Text = daneZUA.XIII_6;
      txtZUA_XIII_07.Text = daneZUA.XIII_7;
      txtZUA_XIII_08.Text = daneZUA.XIII_8;

      dtpZUA_XIV_01.SelectedDate = daneZUA.DataZKtorejRaport;
    }

    /// <summary>
    /// Ticking I_01 makes txtZUA_I_02 read-only and unticking it makes the box editable again;
    /// either way the edit is reported through oznaczZmianyNewZUS.
    /// </summary>
    private void chbZUA_I_01_Checked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      txtZUA_I_02.IsReadOnly = true;
      oznaczZmianyNewZUS();
    }

    private void chbZUA_I_01_Unchecked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      txtZUA_I_02.IsReadOnly = false;
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// M and K act as one choice, so checking M clears K. Clearing K raises K's Unchecked handler,
    /// which finds M already checked and changes nothing, so the cascade stops after one step.
    /// </summary>
    private void chbZUA_IV_04M_Checked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZUA_IV_04K.IsChecked != null && (bool) chbZUA_IV_04K.IsChecked == true)
        chbZUA_IV_04K.IsChecked = false;
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// Unticking M re-ticks K, so the user cannot leave both boxes empty. K's Checked handler then
    /// sees that M is false and leaves it alone.
    /// </summary>
    private void chbZUA_IV_04M_Unchecked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      if (chbZUA_IV_04K.IsChecked == false)
        chbZUA_IV_04K.IsChecked =true;
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// Mirror of the M handlers: checking K clears M.
    /// </summary>
    private void chbZUA_IV_04K_Checked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      if (chbZUA_IV_04M.IsChecked != null && (bool) chbZUA_IV_04M.IsChecked == true)
        chbZUA_IV_04M.IsChecked = false;
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// Unticking K re-ticks M, keeping one of the pair checked.
    /// </summary>
    private void chbZUA_IV_04K_Unchecked(object sender, RoutedEventArgs e) {
      if (daneZUA.firstLoad) return;
      if (chbZUA_IV_04M.IsChecked == false)
        chbZUA_IV_04M.IsChecked = true;
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// Unlike the other handlers here, these two do not test firstLoad. Any toggle of IX_tak,
    /// including the one made while the controls are filled, therefore calls oznaczZmianyNewZUS.
    /// </summary>
    private void chbZUA_IX_tak_Checked(object sender, RoutedEventArgs e) {
      oznaczZmianyNewZUS();
    }

    private void chbZUA_IX_tak_Unchecked(object sender, RoutedEventArgs e) {
      oznaczZmianyNewZUS();
    }

    /// <summary>
    /// The pending-edit flag is cleared first, and then the modal WindowZapiszZmiany asks whether
    /// to apply the edits. The controls are copied into daneZWUA only if the dialog's zmiana is
    /// true. After that, the report date is read from dtpZWUA_VI_01, which must hold a date.
    /// </summary>
    private void ZUSNowyZWUAExport_Click() {

      if (daneZWUA.zmiana) {
        daneZWUA.zmiana = false;
        var zapiszZmiany = new WindowZapiszZmiany{Owner = this};
        zapiszZmiany.ShowDialog();
        if(zapiszZmiany.zmiana)
          ZUSZmienDaneW_daneZWUA();
      }

      // ReSharper disable once PossibleInvalidOperationException
      daneZWUA.DataZKtorejRaport = (DateTime) dtpZWUA_VI_01.SelectedDate;
      // ZUSShowSaveFileDialog receives the current name as its starting point. An empty result is
      // treated as no file chosen, and nothing is exported.
      daneZWUA.nazwa = ZUSShowSaveFileDialog(daneZWUA.nazwa);
      if (daneZWUA.nazwa != "") {
        var kduExport = new KDUExport();
        var error = kduExport.Export(daneZWUA, @"ZWUA");
        // A non-zero code from Export means failure: the file at that path is deleted before
        // ObslugaBleduKDUExport handles the code. A result of 0 shows the saved message instead.
        if (error != 0) {
          File.Delete(daneZWUA.nazwa);
          ObslugaBleduKDUExport(error);
        }
        else
          System.Windows.MessageBox.Show(@"Raport został zapisany.");
      }
      else
        System.Windows.MessageBox.Show(@"Brak pliku do zapisu.");

    }

    /// <summary>
    /// Copies the ZWUA controls into daneZWUA under the same rules as the ZUA copy. The combo index
    /// is increased by one, IV_1 is zero-padded to six characters, each date picker must hold a
    /// date, and cmbZWUA_IV_03 must have a selected item.
    /// </summary>
    private void ZUSZmienDaneW_daneZWUA() {
      daneZWUA.f.nIP = txtZWUA_II_01.Text;
      daneZWUA.f.rEGON = txtZWUA_II_02.Text;
      daneZWUA.f.nazwaSkrocona = txtZWUA_II_06.Text;

      daneZWUA.I_1 = (bool) chbZWUA_I_01.IsChecked;
      daneZWUA.I_4 = (bool) chbZWUA_I_04.IsChecked;

      daneZWUA.III_1 = txtZWUA_III_01.Text;

      daneZWUA.III_2 = txtZWUA_III_02.Text;
      daneZWUA.III_3 = cmbZWUA_III_03.SelectedIndex + 1;
      daneZWUA.III_4 = txtZWUA_III_04.Text;
      daneZWUA.III_5 = txtZWUA_III_05.Text;
      daneZWUA.III_6 = txtZWUA_III_06.Text;
      // ReSharper disable once PossibleInvalidOperationException
      daneZWUA.III_7 = (DateTime) dtpZWUA_III_07.SelectedDate;

      daneZWUA.IV_1 = txtZWUA_IV_01.Text;
      while (daneZWUA.IV_1.Length < 6)
        daneZWUA.IV_1 = "0" + daneZWUA.IV_1;
      // ReSharper disable once PossibleInvalidOperationException
      daneZWUA.IV_2 = (DateTime) dtpZWUA_IV_02.SelectedDate;
      daneZWUA.IV_3 = zusAssistant.KodFromZrodlo(cmbZWUA_IV_03.SelectedItem.ToString());

      daneZWUA.DataZKtorejRaport = (DateTime)dtpZWUA_VI_01.SelectedDate;

    }

    /// <summary>
    /// Follows the same steps as ZUSNowyZUAPobierz, but both the start and end dates must be
    /// chosen. The first item in cmbZWUA_IV_03 is preselected before the date check, and
    /// ZUSWpiszDoOknaDaneZWUA later overwrites that choice from the stored IV_3.
    /// </summary>
    private void ZUSNowyZWUAPobierz() {
      if (daneZWUA == null)
        daneZWUA = new KDUExport.ZWUA();

      daneZWUA.Clear();

      if (lbxPracownicyNewZUS.SelectedIndex < 0) return;

      btnZUSGenerujRaport.IsEnabled = true;

      if (cmbZWUA_IV_03.Items.Count > 0)
        cmbZWUA_IV_03.SelectedIndex = 0;

      if (dtpRaportyNewZUSDo.SelectedDate == null || dtpRaportyNewZUSOd.SelectedDate == null) {
        MessageBox.Show("Wybierz zakres dat");
        return;
      }

      // ReSharper disable once PossibleInvalidOperationException
      var okresOd = (DateTime) dtpRaportyNewZUSOd.SelectedDate;

      // ReSharper disable once PossibleInvalidOperationException
      var okresDo = (DateTime) dtpRaportyNewZUSDo.SelectedDate;

      daneZWUA.DataZKtorejRaport = okresDo;
      // Builds the same name pattern as ZUA with the prefix ZUSZWUA_, using the end date as
      // yyyyMMdd.
      daneZWUA.nazwa = @"ZUSZWUA_" + firma.nazwaSkrocona + @"_" + okresDo.ToString("yyyyMMdd") + @".xml";


      daneZWUA.f = firma;

      daneZWPA.III_02 = okresDo;


      daneZWUA.k = KierowcyZListBoxa(lbxPracownicyNewZUS)[0];

      // As with ZUA, WypelnijZWUA runs after f and k are set, and the controls are then written
      // from its result.
      daneZWUA.WypelnijZWUA();

      ZUSWpiszDoOknaDaneZWUA();

      daneZWUA.firstLoad = false;
      daneZWUA.firstLoadPracownik = false;
    }

    /// <summary>
    /// Copies daneZWUA into the ZWUA controls. Writing chbZWUA_I_01 and chbZWUA_I_04 first raises
    /// their handlers, which do nothing while firstLoad is true.
    /// </summary>
    private void ZUSWpiszDoOknaDaneZWUA() {
      chbZWUA_I_01.IsChecked = daneZWUA.I_1;
      chbZWUA_I_04.IsChecked = daneZWUA.I_4;
      txtZWUA_II_01.Text = daneZWUA.f.nIP;
      txtZWUA_II_02.Text = daneZWUA.f.rEGON;
      txtZWUA_II_06.Text = daneZWUA.f.nazwaSkrocona;
      txtZWUA_III_01.Text = daneZWUA.III_1;
      txtZWUA_III_02.Text = daneZWUA.III_2;
      cmbZWUA_III_03.SelectedIndex = daneZWUA.III_3 - 1;
      txtZWUA_III_04.Text = daneZWUA.III_4;
      txtZWUA_III_05.Text = daneZWUA.III_5;
      txtZWUA_III_06.Text = daneZWUA.III_6;
      dtpZWUA_III_07.SelectedDate = daneZWUA.III_7;
      txtZWUA_IV_01.Text = daneZWUA.IV_1;
      dtpZWUA_IV_02.SelectedDate = daneZWUA.IV_2;
      // The stored IV_3 code is mapped back to a list position through
      // zusAssistant.IndeksKoduPrzyczyny, the reverse of KodFromZrodlo in ZUSZmienDaneW_daneZWUA.
      cmbZWUA_IV_03.SelectedIndex = zusAssistant.IndeksKoduPrzyczyny(daneZWUA.IV_3);
      dtpZWUA_VI_01.SelectedDate = daneZWUA.DataZKtorejRaport;
    }

    #region ZUS Nowy Zwua
    /// <summary>
    /// I_01 and I_04 work as a pair like the ZUA gender boxes: ticking one clears the other, and
    /// unticking one re-ticks the other, so one stays ticked. Unlike the ZUA handlers, these do not
    /// call oznaczZmianyNewZUS.
    /// </summary>
    private void chbZWUA_I_01_Checked(object sender, RoutedEventArgs e) {
      if (daneZWUA.firstLoad) return;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZWUA_I_04.IsChecked != null && (bool) chbZWUA_I_04.IsChecked == true)
        chbZWUA_I_04.IsChecked = false;
    }

    private void chbZWUA_I_01_Unchecked(object sender, RoutedEventArgs e) {
      if (daneZWUA.firstLoad) return;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZWUA_I_04.IsChecked != null && (bool) chbZWUA_I_04.IsChecked == false)
        chbZWUA_I_04.IsChecked = true;
    }

    private void chbZWUA_I_04_Checked(object sender, RoutedEventArgs e) {
      if (daneZWUA.firstLoad) return;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZWUA_I_01.IsChecked != null && (bool) chbZWUA_I_01.IsChecked == true)
        chbZWUA_I_01.IsChecked = false;
    }

    private void chbZWUA_I_04_Unchecked(object sender, RoutedEventArgs e) {
      if (daneZWUA.firstLoad) return;
      // ReSharper disable once PossibleInvalidOperationException
      if (chbZWUA_I_01.IsChecked != null && (bool) chbZWUA_I_01.IsChecked == false)
        chbZWUA_I_01.IsChecked = true;
    }


    #endregion ZUS Nowy Zwua

    #region PN i pracownicy, w tym UML Nowy System

    #region UML Nowy System
    #region Buttons

  
    #endregion Buttons

    #endregion UML Nowy System

    #endregion PN i pracownicy, w tym UML Nowy System
  }
}
