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
        List<UrzadSkarbowy> listaUrzedowSkarbowych;

        #endregion

        #region Raporty PIT
        /// <summary>
        /// Builds the yearly totals for driver k in year rok and opens the form chosen by ktory (11
        /// or 40). Any other value of ktory still runs the queries but shows nothing. With no
        /// payments in the year, every total stays 0 and the dialog still opens.
        /// </summary>
        private void RaportPit11Pit40(Kierowca k, int rok, int ktory)
        {
            DateTime dataPoczatek, dataKoniec;

            // The date is parsed with the culture in ci, so ci must be set before this runs and
            // must accept the yyyy-MM-dd form.
            dataPoczatek = DateTime.Parse(rok + "-01-01", ci);
            // For rok = 2020 this gives 2020-01-01 to 2020-12-31. Both dates go to the query and
            // are printed on the form.
            dataKoniec = dataPoczatek.AddYears(1).AddDays(-1);

            // All totals start at 0 and only grow in the loop below. emerDlaSpo is passed to the
            // dialogs as it stands here.
            double brutto1 = 0, zwiekszeniaZwolnioneZPIT = 0, chorobowreZZak = 0, chorobowreZUS = 0, KupPod = 0, emer = 0, chor = 0, rent = 0, rentEmerRazem = 0, emerDlaSpo = 0, zaliczka = 0, zaliczkaUS = 0, redukcjaZdrowotna = 0;
            double brutto2 = 0, zaliczka2 = 0, KupPod2 = 0;

            //Zakres dat
            SqlCeCommand cmd = new SqlCeCommand("select * from Platnosci where Data >= @dataOd and Data < @dataDo and DriverID = @idKierowcy;", Baza);
            // The query keeps payments from dataOd up to, but not including, dataDo.
            cmd.Parameters.AddWithValue("@dataOd", dataPoczatek);
            cmd.Parameters.AddWithValue("@dataDo", dataKoniec);
            cmd.Parameters.AddWithValue("@idKierowcy", k.ID);

            //Najważniejsza część - wszystkie znalezione platności pracownika zapisuję na listę
            List<Platnosci> listPlt = new List<Platnosci>();
            // Every payment is read before any payslip is loaded. Later lookups go through helpers
            // that may query Baza themselves.
            SqlCeDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                Platnosci p = new Platnosci();
                // The Pomocnicze converters turn raw column values into typed fields.
                p.id = Pomocnicze.ObjectToInt(rdr["ID"]);
                p.idDriver = Pomocnicze.ObjectToInt(rdr["DriverID"]);
                p.data = Pomocnicze.ObjectToDateTime(rdr["Data"]);
                p.zaChorobowe = Pomocnicze.ObjectToDouble(rdr["ZaChorobowe"]);
                p.zaChoroboweZUS = Pomocnicze.ObjectToDouble(rdr["ZaChoroboweZUS"]);
                p.typUmowy = Pomocnicze.ObjectToInt(rdr["TypUmowy"]);
                listPlt.Add(p);
            }

            //Następnie - poszczególne paski na liście
            List<Pasek> listPask = new List<Pasek>();
            for (int i = 0; i < listPlt.Count; i++)
            {
                // listPask is filled in the same order as listPlt, so listPask[i] belongs to
                // listPlt[i]. The summing loop relies on this index match, so neither list may be
                // filtered or re-sorted on its own.
                Pasek pasekTemp = WczytajPasek(listPlt[i].id);//Musi mieć koniecznie id platności - tak to działa... wiem że kiepsko ale tak już jest
                listPask.Add(pasekTemp);
            }

            //I na końcu - poszczególne dodatkowe świadczenia zwolnione z PIT (jak kasa na dziecko)
            for (int i = 0; i < listPlt.Count; i++)
            {
                // Each payment gets its own list of extra benefits that are exempt from PIT. The
                // summing loop reads this list.
                listPlt[i].listaDodatkowychSwiadczen = WczytajSwiadczeniaDodatkowe(listPlt[i].id);
            }

            //Przelatuję wszytstkie rekordy
            for (int i = 0; i < listPlt.Count; i++)
            {
                // Every contract type other than 1 goes into the main totals. Sick pay,
                // contributions, tax advance and the health-contribution reduction are collected
                // only on this branch.
                if (listPlt[i].typUmowy != 1)
                {
                    // The exempt part is taken out of the taxable gross here and added to its own
                    // total below. The dialogs later receive brutto1 + zwiekszeniaZwolnioneZPIT,
                    // so the full gross comes back. Example: a payslip of 3000 with 500 exempt
                    // adds 2500 here and 500 below, and the dialog gets 3000.
                    brutto1 += listPask[i].brutto - IleZwolnionychdPodatku(listPlt[i].listaDodatkowychSwiadczen);
                    zwiekszeniaZwolnioneZPIT += IleZwolnionychdPodatku(listPlt[i].listaDodatkowychSwiadczen);
                    chorobowreZZak += listPlt[i].zaChorobowe;
                    chorobowreZUS += listPlt[i].zaChoroboweZUS;
                    KupPod += listPask[i].kosztyUzyskania;
                    emer += listPask[i].emerytalnePr;
                    chor += listPask[i].chorobowePr;
                    rent += listPask[i].rentowePr;
                    // This is the combined employee pension, sickness and disability contributions
                    // for one payslip. It is the value passed to the dialogs, while emer, chor and
                    // rent keep the separate parts.
                    rentEmerRazem += listPask[i].emerytalnePr + listPask[i].chorobowePr + listPask[i].rentowePr;
                    // Both advance figures are summed, but only zaliczkaUS is passed on to the
                    // dialogs.
                    zaliczka += listPask[i].zaliczkaNaPodatek;
                    zaliczkaUS += listPask[i].zaliczkaDoUS;
                    redukcjaZdrowotna += listPask[i].zdrowotneZredukowane;
                }
                else
                {
                    // For contract type 1, only payslips with a gross above 200 are counted, and
                    // they go into separate totals (brutto2, zaliczka2, KupPod2). A payslip of
                    // exactly 200 is skipped.
                    if (listPask[i].brutto > 200)
                    {
                        brutto2 += listPask[i].brutto;
                        zaliczka2 += listPask[i].zaliczkaNaPodatek;
                        KupPod2 += listPask[i].kosztyUzyskania;
                    }
                }
            }

            //Tworzę raport
            if (ktory == 11)
            {
                // The PIT-11 dialog gets both the main totals and the contract-type-1 totals. The
                // tax office is looked up by index through UrzadSkarbowyByID, so k.IDUS must match
                // an entry in listaUrzedowSkarbowych.
                WindowPIT11 dialog_PIT11 = new WindowPIT11(dataPoczatek, dataKoniec, k, firma, brutto1 + zwiekszeniaZwolnioneZPIT, KupPod, zaliczkaUS, zwiekszeniaZwolnioneZPIT, chorobowreZZak, rentEmerRazem, emerDlaSpo, listaUrzedowSkarbowych[UrzadSkarbowyByID(k.IDUS)], brutto2, zaliczka2, KupPod2);
                dialog_PIT11.Begin();
                dialog_PIT11.ShowDialog();
                // The report is built only when the dialog reports save. Closing it any other way
                // shows nothing.
                if (dialog_PIT11.save == 1)
                {


                    // Parameter names must match the ones defined in ReportPIT11. A missing name
                    // fails when this indexer is read.
                    Telerik.Reporting.Report raport = new ReportPIT11();

                    // From here on, values come from the dialog's fields, not from the computed
                    // totals, so any edit the user made in the dialog is what gets printed.
                    raport.ReportParameters["ROK"].Value = rok;
                    raport.ReportParameters["Parameter1"].Value = dialog_PIT11.txtNIPPlatnika.Text;
                    raport.ReportParameters["Parameter4"].Value = dataPoczatek.ToString("dd-MM-yyyy");
                    raport.ReportParameters["Parameter5"].Value = dataKoniec.ToString("dd-MM-yyyy");
                    raport.ReportParameters["Parameter6"].Value = dialog_PIT11.txtUrzadSkarbowy.Text;
                    // IsChecked.Value throws if a checkbox is left in the indeterminate (null)
                    // state.
                    raport.ReportParameters["Parameter7_1"].Value = dialog_PIT11.chbPierwszyRaz.IsChecked.Value;
                    raport.ReportParameters["Parameter7_2"].Value = dialog_PIT11.chbKorekta.IsChecked.Value;
                    raport.ReportParameters["Parameter8_1"].Value = dialog_PIT11.chbFizyczny.IsChecked.Value;
                    raport.ReportParameters["Parameter8_2"].Value = dialog_PIT11.chbNieFizyczny.IsChecked.Value;
                    raport.ReportParameters["Parameter9"].Value = dialog_PIT11.txtIDPlatnika.Text;
                    raport.ReportParameters["Parameter10"].Value = dialog_PIT11.txtKraj.Text;
                    raport.ReportParameters["Parameter11"].Value = dialog_PIT11.txtWojewodztwo.Text;
                    raport.ReportParameters["Parameter12"].Value = dialog_PIT11.txtPowiat.Text;
                    raport.ReportParameters["Parameter13"].Value = dialog_PIT11.txtGmina.Text;
                    raport.ReportParameters["Parameter14"].Value = dialog_PIT11.txtUlica.Text;
                    raport.ReportParameters["Parameter15"].Value = dialog_PIT11.txtNrDomu.Text;
                    raport.ReportParameters["Parameter16"].Value = dialog_PIT11.txtNrLokalu.Text;
                    raport.ReportParameters["Parameter17"].Value = dialog_PIT11.txtMiejscowosc.Text;
                    raport.ReportParameters["Parameter18"].Value = dialog_PIT11.txtKodPocztowy.Text;
                    raport.ReportParameters["Parameter19"].Value = dialog_PIT11.txtPoczta.Text;
                    raport.ReportParameters["Parameter20"].Value = dialog_PIT11.txtNIPPrac.Text;
                    raport.ReportParameters["Parameter21"].Value = dialog_PIT11.txtNazwiskoPrac.Text;
                    raport.ReportParameters["Parameter22"].Value = dialog_PIT11.txtPierwszeImie.Text;
                    // SelectedDate.Value throws if no date of birth is picked in the dialog.
                    raport.ReportParameters["Parameter23"].Value = dialog_PIT11.dtpDataUrodzeniaPrac.SelectedDate.Value;
                    raport.ReportParameters["Parameter24"].Value = dialog_PIT11.txtPESELPrac.Text;
                    raport.ReportParameters["Parameter25"].Value = dialog_PIT11.txtKrajPrac.Text;
                    raport.ReportParameters["Parameter26"].Value = dialog_PIT11.txtWojewodztwoPrac.Text;
                    raport.ReportParameters["Parameter27"].Value = dialog_PIT11.txtPowiatPrac.Text;
                    raport.ReportParameters["Parameter28"].Value = dialog_PIT11.txtGminaPrac.Text;
                    raport.ReportParameters["Parameter29"].Value = dialog_PIT11.txtUlicaPrac.Text;
                    raport.ReportParameters["Parameter30"].Value = dialog_PIT11.txtNrDomuPrac.Text;
                    raport.ReportParameters["Parameter31"].Value = dialog_PIT11.txtNrLokaluPrac.Text;
                    raport.ReportParameters["Parameter32"].Value = dialog_PIT11.txtMiejscowoscPrac.Text;
                    raport.ReportParameters["Parameter33"].Value = dialog_PIT11.txtKodPocztowyPrac.Text;
                    raport.ReportParameters["Parameter34"].Value = dialog_PIT11.txtPocztaPrac.Text;
                    raport.ReportParameters["Parameter35_1"].Value = dialog_PIT11.chbJedenStosunekPracy.IsChecked.Value;
                    raport.ReportParameters["Parameter35_3"].Value = dialog_PIT11.chbJedenStosunekPracyPodw.IsChecked.Value;
                    raport.ReportParameters["Parameter35_2"].Value = dialog_PIT11.chbWiecejStosunkowPracy.IsChecked.Value;
                    raport.ReportParameters["Parameter35_4"].Value = dialog_PIT11.chbWiecejStosunkowPracyPodw.IsChecked.Value;
                    raport.ReportParameters["Parameter36"].Value = dialog_PIT11.txt36.Text;
                    raport.ReportParameters["Parameter37"].Value = dialog_PIT11.txt37.Text;
                    raport.ReportParameters["Parameter38"].Value = dialog_PIT11.txt38.Text;
                    raport.ReportParameters["Parameter39"].Value = dialog_PIT11.txt39.Text;
                    raport.ReportParameters["Parameter40"].Value = dialog_PIT11.txt40.Text;
                    raport.ReportParameters["Parameter41"].Value = dialog_PIT11.txt41.Text;
                    raport.ReportParameters["Parameter42"].Value = dialog_PIT11.txt42.Text;
                    raport.ReportParameters["Parameter43"].Value = dialog_PIT11.txt43.Text;
                    raport.ReportParameters["Parameter44"].Value = dialog_PIT11.txt44.Text;
                    raport.ReportParameters["Parameter45"].Value = dialog_PIT11.txt45.Text;
                    raport.ReportParameters["Parameter46"].Value = dialog_PIT11.txt46.Text;
                    raport.ReportParameters["Parameter47"].Value = dialog_PIT11.txt47.Text;
                    raport.ReportParameters["Parameter48"].Value = dialog_PIT11.txt48.Text;
                    raport.ReportParameters["Parameter49"].Value = dialog_PIT11.txt49.Text;
                    raport.ReportParameters["Parameter50"].Value = dialog_PIT11.txt50.Text;
                    raport.ReportParameters["Parameter51"].Value = dialog_PIT11.txt51.Text;
                    raport.ReportParameters["Parameter52"].Value = dialog_PIT11.txt52.Text;
                    raport.ReportParameters["Parameter53"].Value = dialog_PIT11.txt53.Text;
                    raport.ReportParameters["Parameter54"].Value = dialog_PIT11.txt54.Text;
                    raport.ReportParameters["Parameter55"].Value = dialog_PIT11.txt55.Text;
                    raport.ReportParameters["Parameter56"].Value = dialog_PIT11.txt56.Text;
                    raport.ReportParameters["Parameter57"].Value = dialog_PIT11.txt57.Text;
                    raport.ReportParameters["Parameter58"].Value = dialog_PIT11.txt58.Text;
                    raport.ReportParameters["Parameter59"].Value = dialog_PIT11.txt59.Text;
                    raport.ReportParameters["Parameter60"].Value = dialog_PIT11.txt60.Text;
                    raport.ReportParameters["Parameter61"].Value = dialog_PIT11.txt61.Text;
                    raport.ReportParameters["Parameter62"].Value = dialog_PIT11.txt62.Text;
                    raport.ReportParameters["Parameter63"].Value = dialog_PIT11.txt63.Text;
                    raport.ReportParameters["Parameter64"].Value = dialog_PIT11.txt64.Text;
                    raport.ReportParameters["Parameter65"].Value = dialog_PIT11.txt65.Text;
                    raport.ReportParameters["Parameter66"].Value = dialog_PIT11.txt66.Text;
                    raport.ReportParameters["Parameter67"].Value = dialog_PIT11.txt67.Text;
                    raport.ReportParameters["Parameter68"].Value = dialog_PIT11.txt68.Text;
                    raport.ReportParameters["Parameter69"].Value = dialog_PIT11.txt69.Text;
                    raport.ReportParameters["Parameter70"].Value = dialog_PIT11.txt70.Text;
                    raport.ReportParameters["Parameter71"].Value = dialog_PIT11.txt71.Text;
                    raport.ReportParameters["Parameter72"].Value = dialog_PIT11.txt72.Text;
                    raport.ReportParameters["Parameter73"].Value = dialog_PIT11.txt73.Text;
                    raport.ReportParameters["Parameter74"].Value = dialog_PIT11.txt74.Text;
                    raport.ReportParameters["Parameter75"].Value = dialog_PIT11.txt75.Text;
                    raport.ReportParameters["Parameter76"].Value = dialog_PIT11.txt76.Text;
                    raport.ReportParameters["Parameter77"].Value = dialog_PIT11.txt77.Text;
                    raport.ReportParameters["Parameter78"].Value = dialog_PIT11.txt78.Text;
                    raport.ReportParameters["Parameter79"].Value = dialog_PIT11.txt79.Text;
                    raport.ReportParameters["Parameter80"].Value = dialog_PIT11.txt80.Text;
                    raport.ReportParameters["Parameter81"].Value = dialog_PIT11.txt81.Text;
                    raport.ReportParameters["Parameter82_1"].Value = dialog_PIT11.chb82yes.IsChecked.Value;
                    raport.ReportParameters["Parameter82_2"].Value = dialog_PIT11.chb82no.IsChecked.Value;

                    // The report opens as a modal window over this one. Focus is restored once it
                    // is closed.
                    var reportWindow = new WindowReportViewer(raport);
                    reportWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    reportWindow.Owner = this;
                    reportWindow.ShowDialog();
                    Focus();
                }
            }
            else if (ktory == 40)
            {
                // The PIT-40 dialog gets only the main totals. The contract-type-1 sums computed
                // above are not passed to it.
                WindowPIT40 dialog_PIT40 = new WindowPIT40(rok, k, firma, brutto1 + zwiekszeniaZwolnioneZPIT, KupPod, zaliczkaUS, zwiekszeniaZwolnioneZPIT, chorobowreZZak, rentEmerRazem, emerDlaSpo, listaUrzedowSkarbowych[UrzadSkarbowyByID(k.IDUS)]);
                dialog_PIT40.Owner = this;
                // Unlike the PIT-11 dialog, this one is owned by the main window and centred on
                // it.
                dialog_PIT40.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                dialog_PIT40.ShowDialog();
                if (dialog_PIT40.save == 1)
                {
                    // Parameter names must match the ones defined in ReportPIT40.
                    Telerik.Reporting.Report raport = new ReportPIT40();

                    raport.ReportParameters["Parameter1"].Value = dialog_PIT40.txtNIPPlatnika.Text;
                    raport.ReportParameters["Parameter4"].Value = dialog_PIT40.txtRok.Text;
                    raport.ReportParameters["Parameter5"].Value = dialog_PIT40.txtUrzadSkarbowy.Text;
                    raport.ReportParameters["Parameter6"].Value = dialog_PIT40.chbPierwszyRaz.IsChecked.Value;
                    raport.ReportParameters["Parameter7"].Value = dialog_PIT40.chbNieFizyczny.IsChecked.Value;
                    raport.ReportParameters["Parameter8"].Value = dialog_PIT40.txtIDPlatnika.Text;
                    raport.ReportParameters["Parameter9"].Value = dialog_PIT40.txtKraj.Text;
                    raport.ReportParameters["Parameter10"].Value = dialog_PIT40.txtWojewodztwo.Text;
                    raport.ReportParameters["Parameter11"].Value = dialog_PIT40.txtPowiat.Text;
                    raport.ReportParameters["Parameter12"].Value = dialog_PIT40.txtGmina.Text;
                    raport.ReportParameters["Parameter13"].Value = dialog_PIT40.txtUlica.Text;
                    raport.ReportParameters["Parameter14"].Value = dialog_PIT40.txtNrDomu.Text;
                    raport.ReportParameters["Parameter15"].Value = dialog_PIT40.txtNrLokalu.Text;
                    raport.ReportParameters["Parameter16"].Value = dialog_PIT40.txtMiejscowosc.Text;
                    raport.ReportParameters["Parameter17"].Value = dialog_PIT40.txtKodPocztowy.Text;
                    raport.ReportParameters["Parameter18"].Value = dialog_PIT40.txtPoczta.Text;
                    raport.ReportParameters["Parameter19"].Value = dialog_PIT40.txtNIPPrac.Text;
                    raport.ReportParameters["Parameter20"].Value = dialog_PIT40.txtNazwiskoPrac.Text;
                    raport.ReportParameters["Parameter21"].Value = dialog_PIT40.txtPierwszeImie.Text;
                    // SelectedDate.Value throws if no date of birth is picked in the dialog.
                    raport.ReportParameters["Parameter22"].Value = dialog_PIT40.dtpDataUrodzeniaPrac.SelectedDate.Value;
                    raport.ReportParameters["Parameter23"].Value = dialog_PIT40.txtPESELPrac.Text;
                    raport.ReportParameters["Parameter24"].Value = dialog_PIT40.txtKrajPrac.Text;
                    raport.ReportParameters["Parameter25"].Value = dialog_PIT40.txtWojewodztwoPrac.Text;
                    raport.ReportParameters["Parameter26"].Value = dialog_PIT40.txtPowiatPrac.Text;
                    raport.ReportParameters["Parameter27"].Value = dialog_PIT40.txtGminaPrac.Text;
                    raport.ReportParameters["Parameter28"].Value = dialog_PIT40.txtUlicaPrac.Text;
                    raport.ReportParameters["Parameter29"].Value = dialog_PIT40.txtNrDomuPrac.Text;
                    raport.ReportParameters["Parameter30"].Value = dialog_PIT40.txtNrLokaluPrac.Text;
                    raport.ReportParameters["Parameter31"].Value = dialog_PIT40.txtMiejscowoscPrac.Text;
                    raport.ReportParameters["Parameter32"].Value = dialog_PIT40.txtKodPocztowyPrac.Text;
                    raport.ReportParameters["Parameter33"].Value = dialog_PIT40.txtPocztaPrac.Text;
                    raport.ReportParameters["Parameter34"].Value = dialog_PIT40.chbZgloszenieNIP3.IsChecked.Value;
                    raport.ReportParameters["Parameter35"].Value = dialog_PIT40.chbPITR.IsChecked.Value;
                    // These five lines copy each checkbox state to its matching box on the form.
                    if (dialog_PIT40.chbJedenStosunekPracy.IsChecked.Value) raport.ReportParameters["Parameter36_1"].Value = true; else raport.ReportParameters["Parameter36_1"].Value = false;
                    if (dialog_PIT40.chbJedenStosunekPracyPodw.IsChecked.Value) raport.ReportParameters["Parameter36_2"].Value = true; else raport.ReportParameters["Parameter36_2"].Value = false;
                    if (dialog_PIT40.chbWiecejStosunkowPracy.IsChecked.Value) raport.ReportParameters["Parameter36_3"].Value = true; else raport.ReportParameters["Parameter36_3"].Value = false;
                    if (dialog_PIT40.chbWiecejStosunkowPracyPodw.IsChecked.Value) raport.ReportParameters["Parameter36_4"].Value = true; else raport.ReportParameters["Parameter36_4"].Value = false;
                    if (dialog_PIT40.chbNaPodstawieWydatkow.IsChecked.Value) raport.ReportParameters["Parameter36_5"].Value = true; else raport.ReportParameters["Parameter36_5"].Value = false;
                    raport.ReportParameters["Parameter37"].Value = dialog_PIT40.txt37.Text;
                    raport.ReportParameters["Parameter38"].Value = dialog_PIT40.txt38.Text;
                    raport.ReportParameters["Parameter39"].Value = dialog_PIT40.txt39.Text;
                    raport.ReportParameters["Parameter40"].Value = dialog_PIT40.txt40.Text;
                    raport.ReportParameters["Parameter41"].Value = dialog_PIT40.txt41.Text;
                    raport.ReportParameters["Parameter42"].Value = dialog_PIT40.txt42.Text;
                    raport.ReportParameters["Parameter43"].Value = dialog_PIT40.txt43.Text;
                    raport.ReportParameters["Parameter44"].Value = dialog_PIT40.txt44.Text;
                    raport.ReportParameters["Parameter45"].Value = dialog_PIT40.txt45.Text;
                    raport.ReportParameters["Parameter46"].Value = dialog_PIT40.txt46.Text;
                    raport.ReportParameters["Parameter47"].Value = dialog_PIT40.txt47.Text;
                    raport.ReportParameters["Parameter48"].Value = dialog_PIT40.txt48.Text;
                    raport.ReportParameters["Parameter49"].Value = dialog_PIT40.txt49.Text;
                    raport.ReportParameters["Parameter50"].Value = dialog_PIT40.txt50.Text;
                    raport.ReportParameters["Parameter51"].Value = dialog_PIT40.txt51.Text;
                    raport.ReportParameters["Parameter52"].Value = dialog_PIT40.txt52.Text;
                    raport.ReportParameters["Parameter53"].Value = dialog_PIT40.txt53.Text;
                    raport.ReportParameters["Parameter54"].Value = dialog_PIT40.txt54.Text;
                    raport.ReportParameters["Parameter55"].Value = dialog_PIT40.txt55.Text;
                    raport.ReportParameters["Parameter56"].Value = dialog_PIT40.txt56.Text;
                    raport.ReportParameters["Parameter57"].Value = dialog_PIT40.txt57.Text;
                    raport.ReportParameters["Parameter58"].Value = dialog_PIT40.txt58.Text;
                    raport.ReportParameters["Parameter59"].Value = dialog_PIT40.txt59.Text;
                    raport.ReportParameters["Parameter60"].Value = dialog_PIT40.txt60.Text;
                    raport.ReportParameters["Parameter61"].Value = dialog_PIT40.txt61.Text;
                    raport.ReportParameters["Parameter62"].Value = dialog_PIT40.txt62.Text;
                    raport.ReportParameters["Parameter63"].Value = dialog_PIT40.txt63.Text;
                    raport.ReportParameters["Parameter64"].Value = dialog_PIT40.txt64.Text;
                    raport.ReportParameters["Parameter65"].Value = dialog_PIT40.txt65.Text;
                    raport.ReportParameters["Parameter66"].Value = dialog_PIT40.txt66.Text;
                    raport.ReportParameters["Parameter67"].Value = dialog_PIT40.txt67.Text;
                    raport.ReportParameters["Parameter68"].Value = dialog_PIT40.txt68.Text;
                    raport.ReportParameters["Parameter69"].Value = dialog_PIT40.txt69.Text;
                    raport.ReportParameters["Parameter70"].Value = dialog_PIT40.txt70.Text;
                    raport.ReportParameters["Parameter71"].Value = dialog_PIT40.txt71.Text;
                    raport.ReportParameters["Parameter72"].Value = dialog_PIT40.txt72.Text;
                    raport.ReportParameters["Parameter73"].Value = dialog_PIT40.txt73.Text;
                    raport.ReportParameters["Parameter74"].Value = dialog_PIT40.txt74.Text;
                    raport.ReportParameters["Parameter75"].Value = dialog_PIT40.txt75.Text;
                    raport.ReportParameters["Parameter76"].Value = dialog_PIT40.txt76.Text;
                    raport.ReportParameters["Parameter77"].Value = dialog_PIT40.txt77.Text;
                    raport.ReportParameters["Parameter78"].Value = dialog_PIT40.txt78.Text;
                    raport.ReportParameters["Parameter79"].Value = dialog_PIT40.txt79.Text;
                    raport.ReportParameters["Parameter80"].Value = dialog_PIT40.txt80.Text;
                    raport.ReportParameters["Parameter81"].Value = dialog_PIT40.txt81.Text;
                    raport.ReportParameters["Parameter82"].Value = dialog_PIT40.txt82.Text;
                    raport.ReportParameters["Parameter83"].Value = dialog_PIT40.txt83.Text;
                    raport.ReportParameters["Parameter84"].Value = dialog_PIT40.txt84.Text;
                    raport.ReportParameters["Parameter85"].Value = dialog_PIT40.txtOswiadczenieImie.Text;
                    raport.ReportParameters["Parameter86"].Value = dialog_PIT40.txtOswiadczenieNazwisko.Text;

                    var reportWindow = new WindowReportViewer(raport);
                    reportWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    reportWindow.Owner = this;
                    reportWindow.ShowDialog();
                    Focus();
                }
            }
        }
        #endregion
    }
}
