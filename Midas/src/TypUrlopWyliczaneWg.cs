namespace Midas
{
    /// <summary>
    /// How an extra pay component counts into leave pay. The value is stored as a number
    /// (DodatkoweSwiadczeniaDlaPlatnosci.czyWliczaneDoUrlopu, settings UstUE..Urlopy) and is the
    /// index of the leave combo in WindowDodatkoweSwiadczenia: 0 "nie wliczaj", 1 "do zmiennych
    /// składników urlopowych", 2 "do podstawy".
    /// </summary>
    public enum TypUrlopWyliczaneWg
    {
        NieWliczaj = 0,
        WliczajDoZSUW = 1,
        WliczajDoPodstawy = 2
    }
}
