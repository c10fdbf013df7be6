/*
 * Handles the settings tab of the main window: four ribbon buttons switch between its tabs and
 * show either the save group or the contributions database group. The contribution handlers read
 * the rates typed into the txtSk text boxes and write them to the Ubezpieczenia table on the Baza
 * connection, keyed by the Data string, by updating an existing month row or inserting a new one,
 * then reload the list through GetPodatki. Every query passes its values through
 * UstawParametrySql, so each argument's position must match its @p number. Other handlers edit the
 * company account number in a popup, normalise decimal text, copy the database file and rebind the
 * ZUS code combo boxes after the code dictionary window closes.
 */
namespace Midas {
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Diagnostics;
    using System.IO;
    using System.IO.Compression;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.AccessControl;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Markup;
    using System.Windows.Shapes;
    using System.Windows.Threading;
    using System.Xml.Serialization;
    using Microsoft.Win32;
    using Midas;
    using System.Windows.Controls;
    using Microsoft.Windows.Controls.Ribbon;
    using WinForms = System.Windows.Forms;
    using ICSharpCode.SharpZipLib.Zip;

    public partial class MainWindow : RibbonWindow {

        private static void UstawParametrySql(SqlCeCommand command, params object[] wartosci) {
            command.Parameters.Clear();
            for(int i = 0; i < wartosci.Length; i++) {
                command.Parameters.AddWithValue("@p" + i, Convert.ToString(wartosci[i]));
            }
        }

        /// <summary>
        /// Each of the four tab handlers selects its tab by index and checks only its own ribbon
        /// button, so exactly one button appears checked. The employer, parameters and bases tabs
        /// show the save group and hide the contributions database group.
        /// </summary>
        private void OnUstawieniaPracodawca(object sender, EventArgs e) {
            tcUstawienia.SelectedIndex = 0;
            rbbUstawieniaPracodawca.IsChecked = true;
            rbbUstawieniaSkladki.IsChecked = false;
            rbbUstawieniaParametry.IsChecked = false;
            rbbUstawieniaPodstawy.IsChecked = false;
            rbgPodatkiDBase.Visibility = Visibility.Hidden;
            rgZapiszUstawienia.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The contributions tab is the one case that does the reverse: it hides the save group and
        /// shows the database group, because its rows are saved through the database buttons
        /// instead.
        /// </summary>
        private void OnUstawieniaSkladki(object sender, EventArgs e) {
            tcUstawienia.SelectedIndex = 1;
            rbbUstawieniaPracodawca.IsChecked = false;
            rbbUstawieniaSkladki.IsChecked = true;
            rbbUstawieniaParametry.IsChecked = false;
            rbbUstawieniaPodstawy.IsChecked = false;
            rgZapiszUstawienia.Visibility = Visibility.Hidden;
            rbgPodatkiDBase.Visibility = Visibility.Visible;
        }

        private void OnUstawieniaParametry(object sender, EventArgs e) {
            tcUstawienia.SelectedIndex = 2;
            rbbUstawieniaPracodawca.IsChecked = false;
            rbbUstawieniaSkladki.IsChecked = false;
            rbbUstawieniaParametry.IsChecked = true;
            rbbUstawieniaPodstawy.IsChecked = false;
            rbgPodatkiDBase.Visibility = Visibility.Hidden;
            rgZapiszUstawienia.Visibility = Visibility.Visible;
        }

        private void OnUstawieniaPodstawy(object sender, EventArgs e) {
            tcUstawienia.SelectedIndex = 3;
            rbbUstawieniaPracodawca.IsChecked = false;
            rbbUstawieniaSkladki.IsChecked = false;
            rbbUstawieniaParametry.IsChecked = false;
            rbbUstawieniaPodstawy.IsChecked = true;
            rbgPodatkiDBase.Visibility = Visibility.Hidden;
            rgZapiszUstawienia.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the current contribution rates for one month. The month is the date picker's
        /// value, moved forward when it is not later than the last stored entry, and it is written
        /// as "yyyy-MM". If a row with that Data exists it is updated, otherwise a row is inserted.
        /// Any exception, including a picker with no date, is shown in a message box. GetPodatki
        /// runs in either case.
        /// </summary>
        private void OnExportPodatkiClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
            SqlCeCommand command = new SqlCeCommand();
            try {
                command.Connection = Baza;

                SqlCeDataReader podatkiRow;
                DateTime miesiac1 = DateTime.Now.AddMonths(-1), ostatni = DateTime.MinValue;
                // The cast of the picker's nullable value throws when no date is selected; the
                // catch below reports it.
                miesiac1 = (DateTime)dtpUPData.SelectedDate;

                // Keeps the Data of the last row in table order, which is not necessarily the
                // latest date.
                foreach(DataRow r in ewidencja.Podatki.Rows) {
                    ostatni = DateTime.Parse(r["Data"].ToString(), ci);
                }

                // Example: if the last stored row is for March and the picker shows January, the
                // month after March, April, is saved instead, so an earlier month is never written
                // over.
                if (miesiac1 < ostatni ) miesiac1 = ostatni.AddMonths(1);    // jeżeli ostatnia data poprzednich wpisów jest po dacie z DatePicker.SelectedDate

                command.CommandText = "select * from Ubezpieczenia where Data=@p0;";
                UstawParametrySql(command, miesiac1.ToString("yyyy-MM"));
                podatkiRow = command.ExecuteReader();
                if (podatkiRow.Read()) {
                    // In the update the Data key comes last, as @p18, so the values start at @p0;
                    // the insert below puts Data first and shifts every value up by one.
                    command.CommandText = "update Ubezpieczenia set ZaliczkaPodatek =@p0, ZdrowotneDoOdliczenia=@p1"
                        + ",PlZdrowotne = @p2"
                        + ", PrZdrowotne =@p3"
                        + ", PlChorobowe =@p4"
                        + ",PrChorobowe = @p5"
                        + ",PlWypadkowe =@p6"
                        + ",PrWypadkowe =@p7"
                        + ", PlRentowe =@p8"
                        + ",PrRentowe = @p9"
                        + ",PlFP = @p10"
                        + ",PrFP = @p11"
                        + ",PlFGSP = @p12"
                        + ",PrFGSP = @p13"
                        + ",PlFEP = @p14"
                        + ",PrFEP = @p15"
                        + ",PlEmerytalne =@p16"
                        + ",PrEmerytalne =@p17"
                        + " where Data =@p18 ;";
                    UstawParametrySql(command, txtSkPrPodatek.Text, txtSkPrZdrowotneDoOdl.Text, txtSkPlZdrowotne.Text, txtSkPrZdrowotne.Text, txtSkPlChorobowe.Text,
                        txtSkPrChorobowe.Text, txtSkPlWypadkowe.Text, txtSkPrWypadkowe.Text, txtSkPlRentowe.Text, txtSkPrRentowe.Text, txtSkPlFP.Text, txtSkPrFP.Text,
                        txtSkPlFGSP.Text, txtSkPrFGSP.Text, txtSkPlFEP.Text, txtSkPrFEP.Text, txtSkPlEmerytalne.Text, txtSkPrEmerytalne.Text, miesiac1.ToString("yyyy-MM"));
                }
                else {
                    // The insert lists the pension columns before FP, FGSP and FEP, so its
                    // argument list follows that same column order rather than the update's order.
                    command.CommandText = "insert into Ubezpieczenia (Data, ZaliczkaPodatek, ZdrowotneDoOdliczenia, PlZdrowotne, PrZdrowotne, PlChorobowe, PrChorobowe, PlWypadkowe, PrWypadkowe, PlRentowe, PrRentowe, PlEmerytalne, PrEmerytalne, PlFP, PrFP, PlFGSP, PrFGSP, PlFEP, PrFEP) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18);";
                    UstawParametrySql(command, miesiac1.ToString("yyyy-MM"), txtSkPrPodatek.Text, txtSkPrZdrowotneDoOdl.Text, txtSkPlZdrowotne.Text, txtSkPrZdrowotne.Text, txtSkPlChorobowe.Text,
                        txtSkPrChorobowe.Text, txtSkPlWypadkowe.Text, txtSkPrWypadkowe.Text, txtSkPlRentowe.Text, txtSkPrRentowe.Text, txtSkPlEmerytalne.Text, txtSkPrEmerytalne.Text, txtSkPlFP.Text,
                        txtSkPrFP.Text, txtSkPlFGSP.Text, txtSkPrFGSP.Text, txtSkPlFEP.Text, txtSkPrFEP.Text);
                }
                command.ExecuteNonQuery();
            }
            catch(Exception e) {
                MessageBox.Show(e.ToString());
            }
            GetPodatki();
        }

        /// <summary>
        /// Deletes the row selected in dgUbezpieczenia. It needs a selected row, and there is no
        /// catch here. Data may be stored either as the shown text or with "-01" appended, so both
        /// forms are tried. The matching one is used as the delete key. If neither matches, x keeps
        /// its "aaa" marker and the delete removes no month row.
        /// </summary>
        private void UsunPodatek() {
            SqlCeCommand command = new SqlCeCommand();
            DataRowView drv = ((DataRowView)dgUbezpieczenia.SelectedItem);
            string d = drv[0].ToString();

            command.Connection = Baza;
            command.CommandText = "select * from Ubezpieczenia where Data=@p0;";
            UstawParametrySql(command, d);
            SqlCeDataReader podatkiRow = command.ExecuteReader();

            // "aaa" marks that no matching row was found.
            string x = "aaa";

            if (podatkiRow.Read()) 
                x = d;
            else {
                command.CommandText = "select * from Ubezpieczenia where Data=@p0;";
                UstawParametrySql(command, d + "-01");
                podatkiRow = command.ExecuteReader();
                if(podatkiRow.Read())
                    x = d + "-01";
            }

            command.Connection = Baza;
            command.CommandText = "delete from Ubezpieczenia where Data = @p0;";
            UstawParametrySql(command, x);
            command.ExecuteNonQuery();
            GetPodatki();
        }

        /// <summary>
        /// Saves the text box rates to the selected grid row's month. The row's Data is parsed with
        /// ci and looked up first as "yyyy-MM", then as "yyyy-MM-dd", because either form may be
        /// stored. A found row is updated under its own key string. If none is found, a new row is
        /// inserted under "yyyy-MM". Afterwards the list is reloaded and the delete and modify
        /// buttons are hidden until another row is chosen.
        /// </summary>
        private void OnModifyPodatkiClicked(object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
            SqlCeCommand command = new SqlCeCommand();
            try {
                DataRowView drv = ((DataRowView)dgUbezpieczenia.SelectedItem);
                SqlCeDataReader podatkiRow;
                
                command.Connection = Baza;
                DateTime tdata = DateTime.Parse(drv["Data"].ToString(), ci);
                command.CommandText = "select * from Ubezpieczenia where Data=@p0;";
                UstawParametrySql(command, tdata.ToString("yyyy-MM"));
                podatkiRow = command.ExecuteReader();
                string x = "aaa";
                if(podatkiRow.Read()) 
                    x = tdata.ToString("yyyy-MM");
                else {
                    command.CommandText = "select * from Ubezpieczenia where Data=@p0;";
                    UstawParametrySql(command, tdata.ToString("yyyy-MM-dd"));
                    podatkiRow = command.ExecuteReader();
                    if(podatkiRow.Read()) 
                        x = tdata.ToString("yyyy-MM-dd");
                }
                
                // x still holding "aaa" means neither lookup found a row.
                if(x != "aaa") {
                    command.CommandText = "update Ubezpieczenia set ZaliczkaPodatek =@p0, ZdrowotneDoOdliczenia=@p1"
                            + ",PlZdrowotne = @p2"
                            + ", PrZdrowotne =@p3"
                            + ", PlChorobowe =@p4"
                            + ",PrChorobowe = @p5"
                            + ",PlWypadkowe =@p6"
                            + ",PrWypadkowe =@p7"
                            + ", PlRentowe =@p8"
                            + ",PrRentowe = @p9"
                            + ",PlEmerytalne =@p10"
                            + ",PrEmerytalne =@p11"
                            + ",PlFP =@p12"
                            + ",PrFP =@p13"
                            + ",PlFGSP =@p14"
                            + ",PrFGSP =@p15"
                            + ",PlFEP =@p16"
                            + ",PrFEP =@p17"
                            + " where Data =@p18 ;";
                    // Here the pension values sit at @p10 and @p11, ahead of FP, FGSP and FEP,
                    // matching this statement's column order; the update in OnExportPodatkiClicked
                    // orders them differently.
                    UstawParametrySql(command, txtSkPrPodatek.Text, txtSkPrZdrowotneDoOdl.Text, txtSkPlZdrowotne.Text, txtSkPrZdrowotne.Text, txtSkPlChorobowe.Text,
                        txtSkPrChorobowe.Text, txtSkPlWypadkowe.Text, txtSkPrWypadkowe.Text, txtSkPlRentowe.Text, txtSkPrRentowe.Text, txtSkPlEmerytalne.Text, txtSkPrEmerytalne.Text,
                        txtSkPlFP.Text, txtSkPrFP.Text, txtSkPlFGSP.Text, txtSkPrFGSP.Text, txtSkPlFEP.Text, txtSkPrFEP.Text, x);
                } else { // jesli nie znajdowalo wpisu
                    command.CommandText = "insert into Ubezpieczenia (Data, ZaliczkaPodatek, ZdrowotneDoOdliczenia, PlZdrowotne, PrZdrowotne, PlChorobowe, PrChorobowe, PlWypadkowe, PrWypadkowe, PlRentowe, PrRentowe, PlEmerytalne, PrEmerytalne, PlFP, PrFP, PlFGSP, PrFGSP, PlFEP, PrFEP) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18);";
                    UstawParametrySql(command, tdata.ToString("yyyy-MM"), txtSkPrPodatek.Text, txtSkPrZdrowotneDoOdl.Text, txtSkPlZdrowotne.Text, txtSkPrZdrowotne.Text, txtSkPlChorobowe.Text,
                        txtSkPrChorobowe.Text, txtSkPlWypadkowe.Text, txtSkPrWypadkowe.Text, txtSkPlRentowe.Text, txtSkPrRentowe.Text, txtSkPlEmerytalne.Text, txtSkPrEmerytalne.Text,
                        txtSkPlFP.Text, txtSkPrFP.Text, txtSkPlFGSP.Text, txtSkPrFGSP.Text, txtSkPlFEP.Text, txtSkPrFEP.Text);
                }
                command.ExecuteNonQuery();
            } catch(Exception e) {
                MessageBox.Show(e.ToString());
            }
            GetPodatki();
            rbbDeletePodatkiDBase.Visibility = System.Windows.Visibility.Hidden;
            rbbModifyPodatkiDBase.Visibility = System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Edits the account number in a popup only when the main field is editable. The popup's
        /// LostFocus handler copies the text back and closes it, so the two handlers work as a
        /// pair.
        /// </summary>
        private void txtNrKontaFirmyGotFocus(object sender, EventArgs e) {
            if(!txtKontoFirmy.IsReadOnly) {
                pupNrKontaFirmy.IsOpen = true;
                puptxtNrKontaFirmy.Focus();
                puptxtNrKontaFirmy.Text = txtKontoFirmy.Text;
            }
        }

        private void puptxtNrKontaFirmyLostFocus(object sender, EventArgs e) {
            txtKontoFirmy.Text = puptxtNrKontaFirmy.Text;
            pupNrKontaFirmy.IsOpen = false;
        }

        /// <summary>
        /// Treats a dot as the decimal separator by turning it into a comma before conversion. The
        /// box then shows the number formatted by double.ToString in the current culture, not the
        /// raw typed text.
        /// </summary>
        private void txtDouble_TextChanged(object sender, RoutedEventArgs e) {
            TextBox t = sender as TextBox;
            string s = t.Text;
            s = s.Replace('.', ',');
            double d = Pomocnicze.ObjectToDouble(s);
            (sender as TextBox).Text = d.ToString();
        }

        /// <summary>
        /// Copies the database file to a location the user picks, overwriting any file already
        /// there. The path comes from the connection string, starting at the character before its
        /// first colon. For example, "Data Source=C:\dane\baza.sdf" gives "C:\dane\baza.sdf". This
        /// needs a drive-letter path at the end of the string. With no colon the start index is -2
        /// and Substring throws.
        /// </summary>
        private void btnKopiujBaze_Click(object sender, RoutedEventArgs e) {
            string s = Midas.Properties.Settings.Default.BazaCustomConnect;
            s = s.Substring(s.IndexOf(':') - 1);
            string unDBase = s;
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Title = "Select XML file";
            dlg.Filter = "Pliki bazy danych(*.sdf)|*.sdf";
            dlg.ShowDialog();
            // A cancelled dialog leaves FileName empty, so nothing is copied.
            if(dlg.FileName != "") {
                File.Copy(unDBase, dlg.FileName, true);
            }
        }


        /// <summary>
        /// Each source is cleared to null before it is reassigned. Setting ItemsSource to the same
        /// list instance again would not make the combo boxes rebuild their items. Both reason-code
        /// boxes share the zkPrzyczyny list from the zusAssistant field.
        /// </summary>
        private void UpdateKodyZUS(ZUSAssistant za) {
            cmbZUSKodPrzyczynyPlatnik.ItemsSource = null;
            cmbZUSKodPrzyczynyUbezpieczony.ItemsSource = null;
            cmbZUSKodZawodu.ItemsSource = null;
            cmbZUSKodPracy.ItemsSource = null;
            cmbZUSKodPrzyczynyPlatnik.ItemsSource = zusAssistant.zkPrzyczyny;
            cmbZUSKodPrzyczynyUbezpieczony.ItemsSource = zusAssistant.zkPrzyczyny;
            cmbZUSKodZawodu.ItemsSource = zusAssistant.zkZawodu;
            cmbZUSKodPracy.ItemsSource = zusAssistant.zkPracy;
        }

        /// <summary>
        /// Opens the code dictionary window modally with the current assistant and the database
        /// connection. After it closes, the window's assistant is taken back as the field's value
        /// and the combo boxes are rebound, so any edits made in the dictionary appear at once.
        /// </summary>
        private void btnLPZListy_Click(object sender, RoutedEventArgs e) {
            WindowSlownikiKodow ws = new WindowSlownikiKodow(zusAssistant, Baza );
            ws.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ws.ShowDialog();
            zusAssistant = ws.assistant;
            UpdateKodyZUS(zusAssistant);
        }

    }}
