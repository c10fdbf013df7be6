/*
 * Copies the days in Dni into a new DataSetEwidencja. Each day becomes one Days row, followed by
 * child rows in Activities, OdebranoW and OdebranoZ. The child rows point back to their day
 * through its 1-based position in Dni. Building the rows also overwrites each day's komentarz with
 * the result of NapiszKomentarz. PorownajPary is a non-generic comparer that orders Para objects
 * by descending a.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Midas;
using System.Data;

namespace TestTlumaczen
{
    public partial class Ewidencja
    {
        /// <summary>
        /// Must be filled before GetDataSet runs, because a day's index here sets the Day value of
        /// its child rows.
        /// </summary>
        public List<DzienEwidencyjny> Dni;

        public DataSet GetDataSet()
        {
            DataSetEwidencja czas = new DataSetEwidencja();

            for (int i = 0; i < Dni.Count; i++)
            {
                // Stores the generated comment back on the day object, so calling this method
                // changes Dni as well as filling the DataSet.
                Dni[i].komentarz = NapiszKomentarz(Dni[i]);
                DataRow dRow = czas.Tables["Days"].NewRow();

                dRow["Poczatek"] = Dni[i].poczatekDoby;
                dRow["PoczatekNormy"] = Dni[i].poczatekNormy;
                dRow["KoniecNormy"] = Dni[i].koniecNormy;
                // The two taken-back amounts are added so the row holds only their total.
                dRow["Odebrano"] = Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50;
                dRow["OdebranoDyzur"] = Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50;
                dRow["Norma"] = Dni[i].norma;
                dRow["Dyzur50"] = Dni[i].dyzur50;
                dRow["Dyzur100"] = Dni[i].dyzur100;
                dRow["NadgodzinyDzienne"] = Dni[i].nadgodziny50;
                dRow["NadgodzinyNocne"] = Dni[i].nadgodziny100;
                dRow["Dyzurspecjalny"] = Dni[i].nadgodzinyDyzur100;
                dRow["CzasPracy"] = Dni[i].pracaWlasciwa;
                dRow["PracaDoRaportu"] = Dni[i].pracaRaportowa;
                dRow["PracaWSwieta"] = Dni[i].pracaNiedzielnoSwiateczna;
                dRow["PracaWNocy"] = Dni[i].pracaNocnaWNormie;

                // Only these two day types set the flag, and every other day leaves DzienCzerwony
                // unassigned.
                if (Dni[i].statusSwiatecznosci == TypDnia.Swiateczny || Dni[i].statusSwiatecznosci == TypDnia.Wolny)
                {
                    dRow["DzienCzerwony"] = true;
                }

                dRow["CzyJestPrzerwa"] = Dni[i].czyPrzerwaWystarczajaca;

                czas.Tables["Days"].Rows.Add(dRow);
            }

            for (int j = 0; j < Dni.Count; j++)
            {
                for (int n = 0; n < Dni[j].Aktywnosci.Ilosc; n++)
                {
                    DataRow dRow = czas.Tables["Activities"].NewRow();
                    // The first day in Dni gets Day 1, the third gets Day 3, and so on.
                    dRow["Day"] = j + 1;
                    dRow["Start"] = Dni[j].Aktywnosci[n].Od;
                    dRow["Stop"] = Dni[j].Aktywnosci[n].Do;
                    dRow["Tryb"] = Dni[j].Aktywnosci[n].Tryb;
                    czas.Tables["Activities"].Rows.Add(dRow);
                }
            }

            for (int j = 0; j < Dni.Count; j++)
            {
                for (int n = 0; n < Dni[j].OdebranoW.Count; n++)
                {
                    DataRow dRow = czas.Tables["OdebranoW"].NewRow();
                    dRow["Day"] = j + 1;
                    dRow["Data"] = Dni[j].OdebranoW[n].doba;
                    dRow["Ile"] = Dni[j].OdebranoW[n].czasTrwania;
                    czas.Tables["OdebranoW"].Rows.Add(dRow);
                }
            }

            for (int j = 0; j < Dni.Count; j++)
            {
                for (int n = 0; n < Dni[j].OdebranoZ.Count; n++)
                {
                    DataRow dRow = czas.Tables["OdebranoZ"].NewRow();
                    dRow["Day"] = j + 1;
                    dRow["Data"] = Dni[j].OdebranoZ[n].doba;
                    dRow["Ile"] = Dni[j].OdebranoZ[n].czasTrwania;
                    czas.Tables["OdebranoZ"].Rows.Add(dRow);
                }
            }
            // Marks every added row as Unchanged, so GetChanges on the returned set reports
            // nothing.
            czas.AcceptChanges();
            return czas;
        }
    }

    public class PorownajPary : IComparer
    {
        /// <summary>
        /// Larger a sorts first, so a=5 comes before a=2. Arguments that are not Para make the
        /// casts throw.
        /// </summary>
        int IComparer.Compare(Object x, Object y)
        {
            Para xx = (Para)x;
            Para yy = (Para)y;

            if (xx.a > yy.a)
                return -1;
            if (xx.a < yy.a)
                return 1;
            else
                return 0;
        }
    }
}
