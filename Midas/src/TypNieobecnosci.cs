namespace Midas
{
    /// <summary>
    /// Kind of absence on a day or in an absence record. The database keeps the member name as
    /// text (Nieobecnosci.Typ, Dni.TypNieobecnosci, KodyZUS.TypNieobecnosci are written with
    /// ToString() and read back by name), so renaming a member breaks stored data. brak is the
    /// zero value: default(TypNieobecnosci) is read as "no absence".
    /// </summary>
    public enum TypNieobecnosci
    {
        brak = 0,
        chorobowe100,
        chorobowe80,
        chorobowe70,
        urlopWypoczynkowy,
        urlopOkolicznosciowy,
        urlopBezplatny,
        urlopNaZadanie,
        urlopMacierzynski,
        urlopWychowawczy,
        urlopOjcowski,
        opiekaNadDzieckiem,
        nieobecnoscUsprawiedliwiona,
        nieobecnoscUsprBezpl,
        nieobecnoscNieusprawiedliwiona,
        zasilekWypadkowy,
        brakDanych
    }
}
