// Stands in for Telerik Reporting: Telerik.Reporting.ReportParameter, a named value a report declares and its
// caller sets before rendering.
namespace Telerik.Reporting
{
    public class ReportParameter
    {
        public ReportParameter()
        {
            Type = ReportParameterType.String;
        }

        public string Name { get; set; }

        public ReportParameterType Type { get; set; }

        public bool AllowNull { get; set; }

        public object Value { get; set; }
    }
}
