/*
 * Records a driver's payment for one month in a SQL Server Compact database. Rows are keyed by
 * driver id and by the month written as yyyy-MM. button1_Click checks whether that month already
 * has a row and asks before replacing it. It then saves through ZapiszPlatnoscWBazie and closes
 * the window. Saving deletes the month's rows and inserts one new row inside a single transaction,
 * so each successful save leaves exactly one row for the month.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data.SqlServerCe;

namespace Midas
{
    /// <summary>
    /// Interaction logic for AddPlatnoscWindow.xaml
    /// </summary>
    public partial class AddPlatnoscWindow : Window
    {
        /// <summary>
        /// This field is public and never assigned in this class, so it stays 0 unless the code
        /// that opens the window sets it before a save.
        /// </summary>
        public int idKierowcy;
        /// <summary>
        /// The payment being entered. button1_Click fills in only its date, so every amount written
        /// to the database comes from whatever was stored in this object beforehand.
        /// </summary>
        public Platnosci p = new Platnosci();

        public AddPlatnoscWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the stored payment for idKierowcy and p's month. Any error rolls the
        /// transaction back and shows the full exception text in a message box, and the exception
        /// is not passed on to the caller.
        /// </summary>
        private void ZapiszPlatnoscWBazie(Platnosci p)
        {
            SqlCeConnection cn;
            SqlCeTransaction tx = null;
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                cn.Open();
                tx = cn.BeginTransaction();
                cmd = cn.CreateCommand();
                cmd.Transaction = tx;
                // The month's old rows are removed in the same transaction, so they stay if the
                // insert fails.
                cmd.CommandText = "delete from Platnosci where (DriverID = @DriverID and Data = @Data);";
                cmd.Parameters.AddWithValue("@DriverID", idKierowcy);
                // Only the year and month are kept, so every day of a month maps to the same key:
                // the 5th and the 28th of one month give the same yyyy-MM string.
                cmd.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "insert into Platnosci (DriverID, Data, PensjaZasadnicza, DodatekFunkcyjny, DodatekStazowy, Norma, ZaNadgodziny, ZaChorobowe, ZaUrlopy, Premia, Dodatki, SkladkaZUS) VALUES(@DriverID, @Data, @PensjaZasadnicza, @DodatekFunkcyjny, @DodatekStazowy, @Norma, @ZaNadgodziny, @ZaChorobowe, @ZaUrlopy, @Premia, @Dodatki, @SkladkaZUS);";
                cmd.Parameters.AddWithValue("@DriverID", idKierowcy);
                cmd.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
                // Each amount is passed to the database as text produced by Convert.ToString, not
                // as a numeric parameter.
                cmd.Parameters.AddWithValue("@PensjaZasadnicza", Convert.ToString(p.placaZasadnicza));
                cmd.Parameters.AddWithValue("@DodatekFunkcyjny", Convert.ToString(p.dodatekFunkcyjny));
                cmd.Parameters.AddWithValue("@DodatekStazowy", Convert.ToString(p.dodatekStazowy));
                cmd.Parameters.AddWithValue("@Norma", Convert.ToString(p.norma));
                cmd.Parameters.AddWithValue("@ZaNadgodziny", Convert.ToString(p.zaNadgodziny));
                cmd.Parameters.AddWithValue("@ZaChorobowe", Convert.ToString(p.zaChorobowe));
                cmd.Parameters.AddWithValue("@ZaUrlopy", Convert.ToString(p.zaUrlopy));
                cmd.Parameters.AddWithValue("@Premia", Convert.ToString(p.premia));
                cmd.Parameters.AddWithValue("@Dodatki", Convert.ToString(p.drobiazgi));
                cmd.Parameters.AddWithValue("@SkladkaZUS", Convert.ToString(p.skladkiZUS));
                cmd.ExecuteNonQuery();
                tx.Commit();
                cn.Close();

            }
            catch(Exception e)
            {
                // tx is null only if the failure came before the transaction began. Otherwise the
                // rollback also undoes the delete.
                if (tx != null) tx.Rollback();
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Deletes the driver's rows for p's month without a transaction. Errors are shown in a
        /// message box and go no further.
        /// </summary>
        private void UsunPlatnoscZBazy(Platnosci p)
        {
            SqlCeConnection cn;
            SqlCeCommand cmd = new SqlCeCommand();
            try
            {
                cn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
                cn.Open();
                cmd = cn.CreateCommand();
                // Removes every row for this driver and month.
                cmd.CommandText = cmd.CommandText = "delete from Platnosci where (DriverID = @DriverID and Data = @Data);";
                cmd.Parameters.AddWithValue("@DriverID", idKierowcy);
                cmd.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
                cmd.ExecuteNonQuery();
                cn.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// The main save button. It takes the month from the date picker, checks for an existing
        /// row and asks before overwriting it. It then saves and closes the window. The empty catch
        /// swallows any exception, and the window then stays open.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // SelectedDate is a nullable DateTime. With no date chosen, its ToString gives an
            // empty string and Parse throws, which the outer catch swallows. Otherwise the date
            // makes a round trip through current-culture text.
            p.data = DateTime.Parse(datePicker1.SelectedDate.ToString());

            SqlCeCommand cmd1 = new SqlCeCommand();
            SqlCeConnection cn;
            SqlCeDataReader dr;
            try { 
             cn = new SqlCeConnection(Properties.Settings.Default.BazaCustomConnect);
            cn.Open();
            cmd1.Connection = cn;
            cmd1.CommandText = "select * from Platnosci where DriverID = @DriverID and Data = @Data;";
            cmd1.Parameters.AddWithValue("@DriverID", idKierowcy);
            cmd1.Parameters.AddWithValue("@Data", p.data.ToString("yyyy-MM"));
            // This runs the select once and ignores the result. The reader on the next line runs
            // the same query again.
            cmd1.ExecuteNonQuery();
            dr = cmd1.ExecuteReader();
            // One matching row is enough to trigger the prompt. Choosing Cancel skips the save,
            // but the window still closes.
            if (dr.Read())
            {
                if (MessageBox.Show("Istnieje już platność przyporządkowana na ten miesiąc. Czy chcesz kontynuować?", "Ostrzeżenie", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    // Delete and insert run in one transaction so the month ends with a single row.
                    ZapiszPlatnoscWBazie(p);
                }
            }
            else
                ZapiszPlatnoscWBazie(p);
            this.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Saves without checking for an existing row and leaves the window open. The delete inside
        /// ZapiszPlatnoscWBazie still makes the new row replace the month's old one.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ZapiszPlatnoscWBazie(p);  
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
