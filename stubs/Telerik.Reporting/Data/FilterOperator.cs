// Stands in for Telerik Reporting: Telerik.Reporting.Data.FilterOperator.
namespace Telerik.Reporting.Data
{
    public enum FilterOperator
    {
        Equal,
        NotEqual
    }
}
