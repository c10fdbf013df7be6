namespace Midas
{
    /// <summary>
    /// Kind of the detailed pay report. It is passed as an int in the zaksiegowane position of
    /// Reports.GenerujReportZbiorczeSzczegoly, where 0 selects payments by their booking date
    /// (the first entry, "zaksięgowanie", of the report-date combo).
    /// </summary>
    public enum RodzajRaportu
    {
        Normalny = 0
    }
}
