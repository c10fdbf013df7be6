namespace TLista
{
    /// <summary>
    /// Where the data of a period came from (TLista.Zrzut prints I, T, K, P, G).
    /// </summary>
    public enum TZrodloDanych
    {
        zdInne,
        zdTarcza,
        zdKarta,
        zdTacho,
        zdGPS
    }
}
