namespace Midas
{
    /// <summary>
    /// Layout of the detailed pay report. It is passed as an int in the cashLevel position of
    /// Reports.GenerujReportZbiorczeSzczegoly, where 0 keeps payments of every amount (the first
    /// entry, "wszystkie", of the amount combo).
    /// </summary>
    public enum KierunekRaportu
    {
        Pionowy = 0
    }
}
