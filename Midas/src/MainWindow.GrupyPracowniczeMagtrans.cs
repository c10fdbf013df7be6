/*
 * Keeps the main window's settings and employee-group screens in step with the payroll module, the
 * company record and the database. The seven flag groups in modulPlacowy.podstawy, three slots
 * each, are copied to checkboxes and read back again. Ribbon handlers run the CSV imports, the
 * license change, the database switch and help. Group editing works through two tables of the
 * ewidencja dataset. ZaladujGrupy fills PracownicyGrupy from active drivers, combo choices change
 * only GroupID in that table, and ZapiszUstawieniaGrup later writes every row to the drivers and
 * the database. The list box and combo are rebuilt from listaGrupyPracownicze in order, so their
 * selected index is a direct index into that list.
 */
namespace Midas
{
	public partial class MainWindow : Microsoft.Windows.Controls.Ribbon.RibbonWindow
	{
		/// <summary>
		/// Sets 21 checkboxes from the stored flags through Object2Bool. Each array is read at
		/// indices 0 to 2, so each must hold at least three items; index i maps to the checkbox
		/// whose name ends in i+1.
		/// </summary>
		private void UstawPodstawy()
		{
			chbUPPrzestoj1.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.przestoj[0]));
			chbUPPrzestoj2.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.przestoj[1]));
			chbUPPrzestoj3.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.przestoj[2]));
			chbUPD501.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur50[0]));
			chbUPD502.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur50[1]));
			chbUPD503.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur50[2]));
			chbUPD1001.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur100[0]));
			chbUPD1002.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur100[1]));
			chbUPD1003.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.dyzur100[2]));
			chbUPN501.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny50[0]));
			chbUPN502.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny50[1]));
			chbUPN503.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny50[2]));
			chbUPN1001.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny100[0]));
			chbUPN1002.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny100[1]));
			chbUPN1003.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.nadgodziny100[2]));
			chbUPNS1.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.ns[0]));
			chbUPNS2.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.ns[1]));
			chbUPNS3.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.ns[2]));
			chbUPST1.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.sredniotygodniowe[0]));
			chbUPST2.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.sredniotygodniowe[1]));
			chbUPST3.IsChecked = new System.Nullable<bool>(Pomocnicze.Object2Bool(modulPlacowy.podstawy.sredniotygodniowe[2]));
		}

		/// <summary>
		/// Builds the inverse of UstawPodstawy from the current checkbox states. Each ListaPodstaw
		/// call takes its checkboxes in slot order 1, 2, 3, matching indices 0 to 2 read back
		/// above, so reordering the arguments would shift the slots.
		/// </summary>
		private Podstawy UtworzPodstawy()
		{
			Podstawy podstawy = new Podstawy(false);
			podstawy.sredniotygodniowe = ListaPodstaw(chbUPST1, chbUPST2, chbUPST3);
			podstawy.dyzur100 = ListaPodstaw(chbUPD1001, chbUPD1002, chbUPD1003);
			podstawy.dyzur50 = ListaPodstaw(chbUPD501, chbUPD502, chbUPD503);
			podstawy.nadgodziny100 = ListaPodstaw(chbUPN1001, chbUPN1002, chbUPN1003);
			podstawy.nadgodziny50 = ListaPodstaw(chbUPN501, chbUPN502, chbUPN503);
			podstawy.ns = ListaPodstaw(chbUPNS1, chbUPNS2, chbUPNS3);
			podstawy.przestoj = ListaPodstaw(chbUPPrzestoj1, chbUPPrzestoj2, chbUPPrzestoj3);
			return podstawy;
		}

		/// <summary>
		/// Demo builds stop at a purchase notice. Otherwise the registry key is opened for writing
		/// only as a permission probe: a SecurityException means the process lacks rights, so the
		/// user is told to run as administrator and TestSeriala is not reached. The returned key is
		/// not used.
		/// </summary>
		private void OnZmianaLicencji(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			if (isDemo)
			{
				System.Windows.MessageBox.Show("W celu zakupienia pełnej wersji programu MIDAS, skontaktuj się z firmą Fennonor Mellelix");
				return;
			}
			try
			{
				Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Fennonor\\Midas", true);
			}
			catch (System.Security.SecurityException)
			{
				System.Windows.MessageBox.Show("Uruchom program z prawami administratora\n('Uruchom jako Administrator')", "Błąd", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
				return;
			}
			TestSeriala(true);
		}

		private void OnImportMagtransPrac(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			// The count returned by the import is shown as-is; the other three import handlers
			// below follow the same pattern with their own import routine and message.
			int num = ZaimportujPracownikowZPlikuCSV();
			System.Windows.MessageBox.Show("Zaimportowano dane o " + num.ToString() + " pracownikach.");
		}

		private void OnImportMagtransPlace(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			int num = ZaimportujPlaceMikroZPlikuCSV();
			System.Windows.MessageBox.Show("Zaimportowano dane o " + num.ToString() + " płatnościach bez ewidencji.");
		}

		private void OnImportMagtransPZasadnicza(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			int num = ZaimportujPZasadniczaZPlikuCSV();
			System.Windows.MessageBox.Show("Zmieniono dane o płacy zasadniczej dla " + num.ToString() + " pracowników.");
		}

		private void OnImportMagtransNieobecnosci(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			int num = ZaimportujNieobecnosciZPlikuCSV();
			System.Windows.MessageBox.Show("Zaimportowano dane o " + num.ToString() + " nieobecnościach pracowników.");
		}

		private void OnZmienBaze(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			// StartUp closes Baza only once another database is chosen, so a cancelled or
			// unchanged choice keeps both connections open. The settings view is then reloaded
			// with null sender and arguments.
			StartUp(aktywnaBazaDanych);
			OnUstawieniaSelected(null, null);
		}

		/// <summary>
		/// Button counterpart of OnZmienBaze with the same two steps in the same order.
		/// </summary>
		private void btnZmienBaze_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			StartUp(aktywnaBazaDanych);
			OnUstawieniaSelected(null, null);
		}

		/// <summary>
		/// Opens the manual with the shell's default handler; if the file is absent nothing happens
		/// and no message is shown.
		/// </summary>
		private void OnHelp(object sender, System.EventArgs e)
		{
			string text = "instrukcja.pdf";
			// Uses the executable's own folder rather than the working directory, so the manual is
			// found however the program was launched.
			string directoryName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			text = System.IO.Path.Combine(directoryName, text);
			if (System.IO.File.Exists(text))
			{
				System.Diagnostics.Process.Start(text);
			}
		}

		/// <summary>
		/// Saving runs only when the contributions toggle is explicitly unchecked; a null IsChecked
		/// also compares unequal to false and skips everything.
		/// </summary>
		private void OnZapiszUstawienia(object sender, System.Windows.Input.ExecutedRoutedEventArgs args)
		{
			System.Nullable<bool> isChecked = ((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaSkladki).IsChecked;
			if (isChecked == false)
			{
				// sprawdzNrKonta sets the flag read on the next line, so it must run first; the
				// warning checkbox then mirrors whether the account number was judged invalid.
				sprawdzNrKonta(txtKontoFirmy);
				if (WindowNiepoprawnyNrKonta.znacznikNiepoprawnyNrKonta)
				{
					chbOstrzezenieKonto.IsChecked = new System.Nullable<bool>(true);
				}
				else
				{
					chbOstrzezenieKonto.IsChecked = new System.Nullable<bool>(false);
				}
				// The three confirm handlers run in this order with null sender and arguments:
				// bases first, then the company record, then the parameters.
				btnUPPodstawyZatwierdz_Click(null, null);
				btnPotwierdzUstawienia_Click(null, null);
				btnZatwierdzParametryClick(null, null);
				// Rebuilds the caption from the first 'f' or, failing that, the first comma
				// onward. Example: "Midas firma: ABC" is cut at the 'f' to "Midas ", then becomes
				// "Midas firma: XYZ" after a rename to XYZ. The same text goes to the window and
				// the ribbon.
				string text = ((System.Windows.Window)this).Title;
				if (text.IndexOf('f') != -1)
				{
					text = text.Remove(text.IndexOf('f'));
				}
				else if (text.IndexOf(',') != -1)
				{
					text = text.Remove(text.IndexOf(','));
				}
				text = text + "firma: " + firma.nazwa;
				((System.Windows.Window)this).Title = text;
				ribbon.Title = text;
			}
		}

		/// <summary>
		/// Copies every company field from the form into firma. powyzej24Miesiecy stores the
		/// inverse of its checkbox. IsChecked.Value throws InvalidOperationException if either
		/// checkbox reads null, so both must hold true or false.
		/// </summary>
		private void btnPotwierdzUstawienia_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			firma.kod = txtKodFirmy.Text;
			firma.miasto = txtMiastoFirmy.Text;
			firma.nazwa = txtNazwaFirmy.Text;
			firma.nIP = txtNIPFirmy.Text;
			firma.numer = txtNumerFirmy.Text;
			firma.rEGON = txtREGONFirmy.Text;
			firma.telefon = txtTelefonFirmy.Text;
			firma.ulica = txtUlicaFirmy.Text;
			firma.email = txtEmailFirmy.Text;
			firma.konto = txtKontoFirmy.Text;
			firma.bank = txtBankFirmy.Text;
			firma.repImie = txtReprezentantFirmyImie.Text;
			firma.repNazwisko = txtReprezentantFirmyNazwisko.Text;
			firma.repStanowisko = txtReprezentantFirmyStanowisko.Text;
			firma.nazwaSkrocona = txtUNazwaSkrotowaFirmy.Text;
			firma.gmina = txtGminaFirmy.Text;
			firma.numerLokalu = txtNumerLokaluFirmy.Text;
			firma.powyzej24Miesiecy = !chbUCzyFirmaMaDwaLata.IsChecked.Value;
			firma.sporzadzaImie = txtSporzadzajacyFirmyImie.Text;
			firma.sporzadzaNazwisko = txtSporzadzajacyFirmyNazwisko.Text;
			firma.czyOsobaFizyczna = chbFirmaOsobaFizyczna.IsChecked.Value;
			firma.osFizycznaNazwa = txtNazwaOsFiz.Text;
			firma.osFizycznaREGON = txtREGONOsFiz.Text;
			// The record is replaced rather than updated: the old row is deleted by ID, the
			// company is saved again and the new ID is kept, then GetFirmy reloads the list. Any
			// exception is shown in full, and firma keeps the form values.
			try
			{
				Comms.UsunFirme(firma.ID, Baza);
				int id = Comms.ZapiszFirme(firma, true, Baza);
				firma.ID = id;
				GetFirmy();
			}
			catch (System.Exception ex)
			{
				System.Windows.MessageBox.Show(ex.ToString());
			}
		}

		private void OnGrupyPracownicze(object sender, System.EventArgs e)
		{
			// Tab 5 is the groups page. Every other settings toggle is cleared and only the groups
			// toggle is set, so a single section appears selected; the tax group is hidden and the
			// save group shown before the data loads.
			tcUstawienia.SelectedIndex = 5;
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaPracodawca).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaSkladki).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaParametry).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaPodstawy).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaPodstawyPracodawcy).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaZaawansowane).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaUrlopyChorobowe).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUstawieniaPracaUE).IsChecked = new System.Nullable<bool>(false);
			((System.Windows.Controls.Primitives.ToggleButton)rbbUGrupyPracownicze).IsChecked = new System.Nullable<bool>(true);
			rbgPodatkiDBase.Visibility = System.Windows.Visibility.Hidden;
			rgZapiszUstawienia.Visibility = System.Windows.Visibility.Visible;
			ZaladujGrupy();
		}

		/// <summary>
		/// Rebuilds PracownicyGrupy from scratch on each call, one row per active driver; inactive
		/// drivers are skipped and so never reach ZapiszUstawieniaGrup.
		/// </summary>
		private void ZaladujGrupy()
		{
			ewidencja.Tables["PracownicyGrupy"].Clear();
			for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
			{
				Kierowca kierowca = modulPlacowy.listaKierowcow[i];
				if (kierowca.nieaktywny)
				{
					continue;
				}
				System.Data.DataRow dataRow = ewidencja.Tables["PracownicyGrupy"].NewRow();
				dataRow["DriverID"] = kierowca.ID;
				dataRow["GroupID"] = kierowca.IDGrupy;
				dataRow["Imie"] = kierowca.imie;
				dataRow["Nazwisko"] = kierowca.nazwisko;
				// One database read per driver; when no group is found the row gets an empty group
				// name instead of failing.
				GrupaPracownicza grupaPracownicza = Comms.WczytajGrupePracownicza(kierowca.IDGrupy, Baza);
				if (grupaPracownicza == null)
				{
					dataRow["NazwaGrupy"] = "";
				}
				else
				{
					dataRow["NazwaGrupy"] = grupaPracownicza.NazwaGrupy;
				}
				ewidencja.Tables["PracownicyGrupy"].Rows.Add(dataRow);
			}
			// Setting ItemsSource to null before reassigning the same table makes the grid rebind.
			DataGridPracownicyGrupy.ItemsSource = null;
			DataGridPracownicyGrupy.ItemsSource = ewidencja.PracownicyGrupy;
			// The list box and combo share one list instance built from listaGrupyPracownicze,
			// which keeps their indexes aligned with it.
			System.Collections.Generic.List<string> list = PodajGrupyPracowniczeDoList();
			ComboBoxxxx.ItemsSource = list;
			lbGrupyPracownicze.ItemsSource = list;
			DataGridZmianyHarmonogram.ItemsSource = null;
			DataGridZmianyHarmonogram.ItemsSource = ewidencja.ZmianyHarmonogram;
			// After a load the detail panel stays hidden and in browse mode until a group is
			// chosen.
			WidocznoscInfoOGrupie(false);
			EnableInfoOGrupie(false);
		}

		/// <summary>
		/// Shows or hides the group detail controls. Hidden keeps their layout space, so the page
		/// does not reflow.
		/// </summary>
		private void WidocznoscInfoOGrupie(bool Wlacz)
		{
			System.Windows.Visibility visibility = Wlacz ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
			lblWybranaGrupaEdycja.Visibility = visibility;
			lblWybranaGrupa.Visibility = visibility;
			if (Wlacz)
			{
				// Requires a selected item, since SelectedValue is dereferenced; callers check
				// SelectedItem before passing true.
				lblWybranaGrupa.Content = lbGrupyPracownicze.SelectedValue.ToString();
			}
			lblSwiadczeniaDodatkoweGrupa.Visibility = visibility;
			lbSwiadczeniaDodatkoweGrupa.Visibility = visibility;
			btnDodajSw.Visibility = visibility;
			btnZmienSw.Visibility = visibility;
			btnUsunSw.Visibility = visibility;
			btnZapiszZmianyGrupa.Visibility = visibility;
			btnAnulujZmianyGrupa.Visibility = visibility;
			chbGrupaPracaHarmonogram.Visibility = visibility;
		}

		/// <summary>
		/// Switches between edit and browse mode: the detail controls take Wlacz, while the group
		/// list, its add, remove and change buttons and the worker grid take the opposite, so the
		/// group cannot change mid-edit.
		/// </summary>
		private void EnableInfoOGrupie(bool Wlacz)
		{
			lbSwiadczeniaDodatkoweGrupa.IsEnabled = Wlacz;
			btnDodajSw.IsEnabled = Wlacz;
			btnZmienSw.IsEnabled = Wlacz;
			btnUsunSw.IsEnabled = Wlacz;
			btnZapiszZmianyGrupa.IsEnabled = Wlacz;
			btnAnulujZmianyGrupa.IsEnabled = Wlacz;
			chbGrupaPracaHarmonogram.IsEnabled = Wlacz;
			DataGridZmianyHarmonogram.IsEnabled = Wlacz;
			btnDodajGrupe.IsEnabled = !Wlacz;
			btnUsunGrupe.IsEnabled = !Wlacz;
			btnZmienGrupe.IsEnabled = !Wlacz;
			lbGrupyPracownicze.IsEnabled = !Wlacz;
			DataGridPracownicyGrupy.IsEnabled = !Wlacz;
		}

		/// <summary>
		/// Clears and refills ZmianyHarmonogram with exactly three rows, for shifts I, II and III.
		/// Start and length are stored in minutes and turned into times by Minuty2Time.
		/// </summary>
		private void WypelnijHarmonogramDataSet(Harmonogram h)
		{
			ewidencja.Tables["ZmianyHarmonogram"].Clear();
			System.Data.DataRow dataRow = ewidencja.Tables["ZmianyHarmonogram"].NewRow();
			dataRow["Zmiana"] = "I";
			dataRow["CzyUstawione"] = h.czyZmiana1;
			dataRow["PoczatekPracy"] = Pomocnicze.Minuty2Time(h.zmiana1.startPracy);
			dataRow["CzasPracy"] = Pomocnicze.Minuty2Time(h.zmiana1.czasPracy);
			ewidencja.Tables["ZmianyHarmonogram"].Rows.Add(dataRow);
			dataRow = ewidencja.Tables["ZmianyHarmonogram"].NewRow();
			dataRow["Zmiana"] = "II";
			dataRow["CzyUstawione"] = h.czyZmiana2;
			dataRow["PoczatekPracy"] = Pomocnicze.Minuty2Time(h.zmiana2.startPracy);
			dataRow["CzasPracy"] = Pomocnicze.Minuty2Time(h.zmiana2.czasPracy);
			ewidencja.Tables["ZmianyHarmonogram"].Rows.Add(dataRow);
			dataRow = ewidencja.Tables["ZmianyHarmonogram"].NewRow();
			dataRow["Zmiana"] = "III";
			dataRow["CzyUstawione"] = h.czyZmiana3;
			dataRow["PoczatekPracy"] = Pomocnicze.Minuty2Time(h.zmiana3.startPracy);
			dataRow["CzasPracy"] = Pomocnicze.Minuty2Time(h.zmiana3.czasPracy);
			ewidencja.Tables["ZmianyHarmonogram"].Rows.Add(dataRow);
		}

		/// <summary>
		/// Selecting a group shows its details read-only; editing is unlocked only through
		/// btnZmienGrupe. The selected index is valid for listaGrupyPracownicze because the list
		/// box is built from it in order.
		/// </summary>
		private void lbGrupyPracownicze_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			if (lbGrupyPracownicze.SelectedItem == null)
			{
				return;
			}
			WypelnijInfoOGrupieDoEdycji(listaGrupyPracownicze[lbGrupyPracownicze.SelectedIndex]);
			WidocznoscInfoOGrupie(true);
			EnableInfoOGrupie(false);
		}

		private void SelectionChangedGrupaPracownik(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			System.Windows.Controls.ComboBox comboBox = sender as System.Windows.Controls.ComboBox;
			int selectedIndex = DataGridPracownicyGrupy.SelectedIndex;
			// SelectedIndex is -1 when the combo is cleared or rebound, and then the row is left
			// unchanged; the combo stands beside the grid, so with no worker selected in the grid
			// nothing is changed either. Only the table is changed here; drivers and the database
			// are updated in ZapiszUstawieniaGrup.
			if (comboBox.SelectedIndex >= 0 && selectedIndex >= 0)
			{
				Pomocnicze.ObjectToInt(ewidencja.Tables["PracownicyGrupy"].Rows[selectedIndex]["DriverID"]);
				// The combo is built from listaGrupyPracownicze in order, so its index picks the
				// matching group.
				int num = listaGrupyPracownicze[comboBox.SelectedIndex].ID;
				ewidencja.Tables["PracownicyGrupy"].Rows[selectedIndex]["GroupID"] = num;
			}
		}

		/// <summary>
		/// Writes every PracownicyGrupy row back, changed or not. For each row the driver is found
		/// by ID, its old group is kept, the new one is set in memory, and both IDs go to
		/// ZmienGrupeKierowcy.
		/// </summary>
		private void ZapiszUstawieniaGrup()
		{
			for (int i = 0; i < ewidencja.Tables["PracownicyGrupy"].Rows.Count; i++)
			{
				int num = Pomocnicze.ObjectToInt(ewidencja.Tables["PracownicyGrupy"].Rows[i]["DriverID"]);
				int num2 = Pomocnicze.ObjectToInt(ewidencja.Tables["PracownicyGrupy"].Rows[i]["GroupID"]);
				// The old group must be read before the next line overwrites it, because it is
				// passed to ZmienGrupeKierowcy as the previous group.
				int idGrupy = modulPlacowy.listaKierowcow[modulPlacowy.GetKierowcaById(num)].IDGrupy;
				modulPlacowy.listaKierowcow[modulPlacowy.GetKierowcaById(num)].IDGrupy = num2;
				Comms.ZmienGrupeKierowcy(num, num2, idGrupy, Baza);
			}
			// These refresh calls run only after the loop, so they see the final group
			// assignments.
			GetSwiadczeniaPlatnosci();
			CzysciPrzygotujPlatnosciBiezace();
			SwiadczeniaDodatkoweLbx();
		}

		private System.Collections.Generic.List<string> PodajGrupyPracowniczeDoList()
		{
			System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
			for (int i = 0; i < listaGrupyPracownicze.Count; i++)
			{
				list.Add(listaGrupyPracownicze[i].NazwaGrupy);
			}
			return list;
		}

		/// <summary>
		/// A group is created only when the dialog returns true. The database supplies its ID, it
		/// is appended to listaGrupyPracownicze, and both lists are rebound to a fresh name list so
		/// their indexes still match.
		/// </summary>
		private void btnDodajGrupe_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			WindowDodajGrupePrac windowDodajGrupePrac = new WindowDodajGrupePrac();
			System.Nullable<bool> dialogResult = windowDodajGrupePrac.ShowDialog();
			if (dialogResult == true)
			{
				GrupaPracownicza grupaPracownicza = new GrupaPracownicza();
				grupaPracownicza.NazwaGrupy = windowDodajGrupePrac.txtGrupaPracNazwa.Text;
				grupaPracownicza.ID = Comms.ZapiszGrupe(grupaPracownicza, true, Baza);
				listaGrupyPracownicze.Add(grupaPracownicza);
				System.Collections.Generic.List<string> list = PodajGrupyPracowniczeDoList();
				ComboBoxxxx.ItemsSource = list;
				lbGrupyPracownicze.ItemsSource = list;
			}
		}

		private void btnUsunGrupe_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// With no group selected there is nothing to delete.
			if (lbGrupyPracownicze.SelectedIndex == -1)
			{
				return;
			}
			int iD = listaGrupyPracownicze[lbGrupyPracownicze.SelectedIndex].ID;
			// When drivers still belong to the group the user must confirm. On yes, those drivers
			// get IDGrupy 0 in memory before the group is deleted.
			if (Comms.CheckCzyWGrupieKierowcy(iD, Baza) > 0)
			{
				if (System.Windows.MessageBox.Show("Do wybranej grupy pracowniczej są przypisani pracownicy. Czy chcesz kontynuować?", "Uwaga", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.No)
				{
					return;
				}
				for (int i = 0; i < modulPlacowy.listaKierowcow.Count; i++)
				{
					if (modulPlacowy.listaKierowcow[i].IDGrupy == iD)
					{
						modulPlacowy.listaKierowcow[i].IDGrupy = 0;
					}
				}
			}
			Comms.UsunGrupePracownicza(iD, Baza);
			// SelectedIndex still refers to the deleted group because the list box is rebound only
			// on the next line.
			listaGrupyPracownicze.RemoveAt(lbGrupyPracownicze.SelectedIndex);
			lbGrupyPracownicze.ItemsSource = PodajGrupyPracowniczeDoList();
			// The combo gets the same list instance as the list box, keeping both aligned.
			ComboBoxxxx.ItemsSource = lbGrupyPracownicze.ItemsSource;
		}

		/// <summary>
		/// Like selecting a group, but it also switches to edit mode; with nothing selected the
		/// user is asked to pick a group.
		/// </summary>
		private void btnZmienGrupe_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			if (lbGrupyPracownicze.SelectedItem == null)
			{
				System.Windows.MessageBox.Show("Proszę wybrać grupę do edycji");
				return;
			}
			WypelnijInfoOGrupieDoEdycji(listaGrupyPracownicze[lbGrupyPracownicze.SelectedIndex]);
			WidocznoscInfoOGrupie(true);
			EnableInfoOGrupie(true);
		}
	}
}
