/*
 * Sorts TOkres objects by Trwal from largest to smallest for non-generic sorting. Equal Trwal
 * values compare as 0, and any other object type fails the cast.
 */
using System.Collections.Generic;

using System.Collections;
using System.Collections.Generic;

namespace A113_Analiza
{
    public class PorownajPrzedzialyCzas : System.Collections.IComparer
    {
        int IComparer.Compare(object x, object y) //-1; 0; 1
        {
            TOkres ocena1, ocena2;
            ocena1 = (TOkres)x;
            ocena2 = (TOkres)y;
            if (ocena1.Trwal > ocena2.Trwal) return -1;
            if (ocena1.Trwal < ocena2.Trwal) return 1;
            return 0;
        }
    }
}
