namespace Midas
{
    /// <summary>
    /// What the detailed pay report lists. It is passed as an int in the typUmowy position of
    /// Reports.GenerujReportZbiorczeSzczegoly, where 0 keeps the payments under a contract of
    /// employment ("o pracę"), the only ones that leave pay is based on.
    /// </summary>
    public enum ModelWyswietlania
    {
        Normalny = 0
    }
}
