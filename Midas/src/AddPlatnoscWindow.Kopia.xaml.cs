/*
 * Records one monthly payment for a driver in the Platnosci table of the database named by the
 * BazaCustomConnect setting. The caller fills idKierowcy and p. The save button puts the picked
 * date into p and looks for an existing row for that driver and month. It then either inserts
 * directly or, after the user confirms, deletes the old row and inserts the new one. Rows are
 * addressed by DriverID plus the date formatted as yyyy-MM, so any day of the same month reaches
 * the same row; each helper opens its own connection and shows any exception in a message box.
 */
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;



namespace Midas
{
    /// <summary>
    /// Logika interakcji dla klasy AddPlatnoscWindow.xaml
    /// </summary>
    public partial class AddPlatnoscWindow : Window
    {
        /// <summary>
        /// Driver whose payment is written. It is never assigned in this class, so the caller sets
        /// it before any button is used; all three queries pass it as text.
        /// </summary>
        public int idKierowcy;
        /// <summary>
        /// Payment being stored. Only its data field is set here (from the date picker), so the
        /// amounts must already be filled in by the caller.
        /// </summary>
        public Platnosci p = new Platnosci();

        public AddPlatnoscWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inserts p as a new row, keyed by p.data as yyyy-MM, with every amount passed as a string
        /// from Convert.ToString. Note the column mapping: placaZasadnicza goes to PensjaZasadnicza
        /// and drobiazgi to Dodatki.
        /// </summary>
        private void ZapiszPlatnoscWBazie(Platnosci p)
        {
            SqlCeCommand myCommand = new SqlCeCommand();
            try
            {
                //ustanowienie połączenia z bazą danych

                string myConnectDB = Properties.Settings.Default.BazaCustomConnect;
                SqlCeConnection myConnect = new SqlCeConnection(myConnectDB);

                myConnect.Open();
                myCommand = myConnect.CreateCommand();

                myCommand.CommandText = "insert into Platnosci (DriverID, Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, Dodatki, SkladkaZUS) " +
                    "VALUES(@DriverID, @Data, @PensjaZasadnicza, @DodatekFunkcyjny, @DodatekStazowy, @Norma, @ZaNadgodziny, @ZaChorobowe, @ZaUrlopy, @Premia, @Dodatki, @SkladkaZUS);";
                myCommand.Parameters.AddWithValue("@DriverID", idKierowcy.ToString());
                myCommand.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
                myCommand.Parameters.AddWithValue("@PensjaZasadnicza", Convert.ToString(p.placaZasadnicza));
                myCommand.Parameters.AddWithValue("@DodatekFunkcyjny", Convert.ToString(p.dodatekFunkcyjny));
                myCommand.Parameters.AddWithValue("@DodatekStazowy", Convert.ToString(p.dodatekStazowy));
                myCommand.Parameters.AddWithValue("@Norma", Convert.ToString(p.norma));
                myCommand.Parameters.AddWithValue("@ZaNadgodziny", Convert.ToString(p.zaNadgodziny));
                myCommand.Parameters.AddWithValue("@ZaChorobowe", Convert.ToString(p.zaChorobowe));
                myCommand.Parameters.AddWithValue("@ZaUrlopy", Convert.ToString(p.zaUrlopy));
                myCommand.Parameters.AddWithValue("@Premia", Convert.ToString(p.premia));
                myCommand.Parameters.AddWithValue("@Dodatki", Convert.ToString(p.drobiazgi));
                myCommand.Parameters.AddWithValue("@SkladkaZUS", Convert.ToString(p.skladkiZUS));

                myCommand.ExecuteNonQuery();

                myConnect.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }  
        }

        /// <summary>
        /// Deletes every row for idKierowcy in the month of p.data. When no such row exists,
        /// nothing is removed and no message appears.
        /// </summary>
        private void UsunPlatnoscZBazy(Platnosci p)
        {
            SqlCeCommand myCommand = new SqlCeCommand();
            try
            {
                //ustanowienie połączenia z bazą danych

                string myConnectDB = Properties.Settings.Default.BazaCustomConnect;
                SqlCeConnection myConnect = new SqlCeConnection(myConnectDB);

                myConnect.Open();
                myCommand = myConnect.CreateCommand();

                myCommand.CommandText = myCommand.CommandText = "delete from Platnosci where (DriverID = @DriverID and Data=@Data);";
                myCommand.Parameters.AddWithValue("@DriverID", idKierowcy.ToString());
                myCommand.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));

                myCommand.ExecuteNonQuery();

                myConnect.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }  
        }

        /// <summary>
        /// Save button: the lookup chooses between a plain insert and a confirmed replace.
        /// Cancelling the warning skips both writes, but the window still closes.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Only the year and month of this date matter to the queries below.
            p.data = DateTime.Parse(datePicker1.SelectedDate.ToString());
            SqlCeCommand myCommand = new SqlCeCommand();
            SqlCeConnection myConnect;
            SqlCeDataReader r;

            try
            {
                //ustanowienie połączenia z bazą danych

                string myConnectDB = Properties.Settings.Default.BazaCustomConnect;
                myConnect = new SqlCeConnection(myConnectDB);

                myConnect.Open();
                myCommand.Connection = myConnect;

                myCommand.CommandText = "select * from Platnosci where DriverID =@DriverID and Data=@Data;";
                myCommand.Parameters.AddWithValue("@DriverID", idKierowcy.ToString());
                myCommand.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
                myCommand.ExecuteNonQuery();
                r = myCommand.ExecuteReader();

                // Any returned row means a payment already exists for this driver and month.
                if (r.Read())
                {
                    if (MessageBox.Show("Istnieje już platność przyporządkowana na ten miesiąc. Czy chcesz kontynuować?", "Ostrzeżenie", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    { 
                        // Delete runs before insert so the old row for the month does not stay
                        // next to the new one.
                        UsunPlatnoscZBazy(p); 
                        ZapiszPlatnoscWBazie(p); 
                    }
                }
                else 
                { 
                    ZapiszPlatnoscWBazie(p);
                } 

                this.Close();
                
            }
            catch{ }
            
        }

        /// <summary>
        /// Replaces the payment for p's month without the existence check or the confirmation, and
        /// leaves the window open; p.data keeps whatever date was set last.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            UsunPlatnoscZBazy(p);
            ZapiszPlatnoscWBazie(p);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
