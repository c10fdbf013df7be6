namespace Midas
{
    /// <summary>
    /// How an extra pay component counts into overtime pay. The value is stored as a number
    /// (DodatkoweSwiadczeniaDlaPlatnosci.czyWliczaneDoNadgodzin) and is the index of the overtime
    /// combo in WindowDodatkoweSwiadczenia: 0 "nie wliczaj do nadgodzin", 1 "wliczaj do dodatku
    /// nadgodzin", 2 "wliczaj do podstawy nadgodzin", 3 "wliczaj do nadgodzin (p + d)".
    /// </summary>
    public enum TypNadgodzinyWliczajDo
    {
        NieWliczaj = 0,
        WliczajDoDodatku = 1,
        WliczajDoPodstawy = 2,
        WliczajDoDodatkuIPodstawy = 3
    }
}
