// Stands in for Telerik Reporting: Telerik.Reporting.ReportParameterType, the type a report parameter declares.
namespace Telerik.Reporting
{
    public enum ReportParameterType
    {
        Boolean,
        DateTime,
        Integer,
        Float,
        String
    }
}
