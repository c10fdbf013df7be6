namespace Midas
{
    /// <summary>
    /// Properties of a bonus (Premia). Each of its four fields holds one of these values: rodzaj
    /// is compared with uznaniowa, skalowanie with skalowanaWgCzasu, zasilkowosc with
    /// niewyplacanaWOkresieZasilku and stawkaGodzinowa with zwiazanaZeStawkaGodzinowa.
    /// </summary>
    public enum TypPremii
    {
        uznaniowa,
        skalowanaWgCzasu,
        niewyplacanaWOkresieZasilku,
        zwiazanaZeStawkaGodzinowa
    }
}
