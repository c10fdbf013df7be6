// Stands in for Telerik Reporting: Telerik.Reporting.CheckBox. Value holds the checked state or an "= ..." expression.
namespace Telerik.Reporting
{
    public class CheckBox : ReportItem
    {
        public string Text { get; set; }

        public object Value { get; set; }
    }
}
