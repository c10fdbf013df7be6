/*
 * Orders TOkres objects by Trwal from longest to shortest, so a sort using this comparer puts the
 * longest period first.
 */
using Midas;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace A113_Analiza
{
    public class PorownajPrzedzialyCzas : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            // Arguments that are not TOkres throw InvalidCastException.
            TOkres TOkres1 = (TOkres)x;
            TOkres TOkres2 = (TOkres)y;

            if (TOkres1.Trwal > TOkres2.Trwal)
                return -1;
            if (TOkres1.Trwal < TOkres2.Trwal)
                return 1;
            else
                return 0;
        }

    }


}
