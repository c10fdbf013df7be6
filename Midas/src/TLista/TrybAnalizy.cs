namespace TLista
{
    /// <summary>
    /// Mode of one activity period. The values keep the codes the analysis uses: 1 driving,
    /// 2 work, 3 availability, 4 rest, 5 unknown. A lower value wins when periods overlap
    /// (TLista.WstawOkres with apNormalny), and Dzien2.Reset treats everything outside
    /// PoczatekDnia..TuraNieweryfikowalna as a marker to turn back into Postoj.
    /// </summary>
    public enum TrybAnalizy
    {
        PoczatekDnia = 0,
        Jazda = 1,
        Praca = 2,
        Gotowosc = 3,
        Postoj = 4,
        Nieznany = 5,
        Wykorzystany = 6,
        Odbior = 7,
        TuraNieweryfikowalna = 8,
        MPostoj = 9
    }
}
