/*
 * Exports the days held in Dni into a typed DataSetEwidencja. GetDataSet writes one Days row per
 * day, then rows for each day's activities and for its OdebranoW and OdebranoZ entries, linking
 * them by a 1-based Day number equal to the day's position in Dni. PorownajPary is a non-generic
 * comparer that orders Para objects by a, largest first.
 */
using System.Collections.Generic;
using System.Data;
using Midas;

namespace TestTlumaczen
{
    public partial class Ewidencja
    {
        public DataSet GetDataSet()
        {
            Midas.DataSetEwidencja set = new Midas.DataSetEwidencja();
            for (int i = 0; i < Dni.Count; ++i)
            {
                // Each day's komentarz is regenerated and stored on the day itself, so calling
                // this method also changes Dni.
                Dni[i].komentarz = NapiszKomentarz(Dni[i]);
                DataRow row = set.Tables["Days"].NewRow();
                row["Poczatek"] = Dni[i].poczatekDoby;
                row["PoczatekNormy"] = Dni[i].poczatekNormy;
                row["KoniecNormy"] = Dni[i].koniecNormy;
                // The row holds one total, so the 100 and 50 parts are summed; OdebranoDyzur below
                // is built the same way.
                row["Odebrano"] = Dni[i].odebranoNadgodziny100 + Dni[i].odebranoNadgodziny50;
                row["OdebranoDyzur"] = Dni[i].odebranoDyzur100 + Dni[i].odebranoDyzur50;
                row["Norma"] = Dni[i].norma;
                row["Dyzur50"] = Dni[i].dyzur50;
                row["Dyzur100"] = Dni[i].dyzur100;
                row["NadgodzinyDzienne"] = Dni[i].nadgodziny50;
                row["NadgodzinyNocne"] = Dni[i].nadgodziny100;
                row["Dyzurspecjalny"] = Dni[i].nadgodzinyDyzur100;
                row["CzasPracy"] = Dni[i].pracaWlasciwa;
                row["PracaDoRaportu"] = Dni[i].pracaRaportowa;
                row["PracaWSwieta"] = Dni[i].pracaNiedzielnoSwiateczna;
                row["PracaWNocy"] = Dni[i].pracaNocnaWNormie;
                // Only Swiateczny and Wolny days set DzienCzerwony; other rows keep the column's
                // default.
                if ((Dni[i].statusSwiatecznosci == Midas.TypDnia.Swiateczny) || (Dni[i].statusSwiatecznosci == Midas.TypDnia.Wolny))
                    row["DzienCzerwony"] = true;
                row["CzyJestPrzerwa"] = Dni[i].czyPrzerwaWystarczajaca;
                set.Tables["Days"].Rows.Add(row);
            }
            for (int i = 0; i < Dni.Count; ++i)
            {
                for (int j = 0; j < Dni[i].Aktywnosci.Ilosc; ++j)
                {
                    DataRow row = set.Tables["Activities"].NewRow();
                    // i + 1 matches the order in which Days rows were added above, so a child row
                    // stays tied to its day only while Dni keeps that order.
                    row["Day"] = i + 1;
                    row["Start"] = Dni[i].Aktywnosci[j].Od;
                    row["Stop"] = Dni[i].Aktywnosci[j].Do;
                    row["Tryb"] = Dni[i].Aktywnosci[j].Tryb;
                    set.Tables["Activities"].Rows.Add(row);
                }
            }
            for (int i = 0; i < Dni.Count; ++i)
            {
                for (int j = 0; j < Dni[i].OdebranoW.Count; ++j)
                {
                    DataRow row = set.Tables["OdebranoW"].NewRow();
                    row["Day"] = i + 1;
                    row["Data"] = Dni[i].OdebranoW[j].doba;
                    row["Ile"] = Dni[i].OdebranoW[j].czasTrwania;
                    set.Tables["OdebranoW"].Rows.Add(row);
                
                }
            }
            for (int i = 0; i < Dni.Count; ++i)
            {
                for (int j = 0; j < Dni[i].OdebranoZ.Count; ++j)
                {
                    DataRow row = set.Tables["OdebranoZ"].NewRow();
                    row["Day"] = i + 1;
                    row["Data"] = Dni[i].OdebranoZ[j].doba;
                    row["Ile"] = Dni[i].OdebranoZ[j].czasTrwania;
                    set.Tables["OdebranoZ"].Rows.Add(row);

                }
            }

            // Marks all rows Unchanged, so a consumer sees the set with no pending additions.
            set.AcceptChanges();
            return set;
        }

    }

    public class PorownajPary : System.Collections.IComparer
    {
        #region IComparer Members
        /// <summary>
        /// Returns -1 when x.a is larger, so a sort puts the largest a first; an argument that is
        /// not a Para fails the cast.
        /// </summary>
        int System.Collections.IComparer.Compare(object x, object y)
        {
            Para xObj = (Para)x;
            Para yObj = (Para)y;
            if (xObj.a > yObj.a)
                return -1;
            else if (xObj.a < yObj.a)
                return 1;
            else
                return 0;
        }
        #endregion
    }
}
