// Stands in for Telerik Reporting: Telerik.Reporting.Data.Filter, a condition "expression operator value".
namespace Telerik.Reporting.Data
{
    public class Filter
    {
        public Filter(string expression, FilterOperator @operator, string value)
        {
            Expression = expression;
            Operator = @operator;
            Value = value;
        }

        public string Expression { get; private set; }

        public FilterOperator Operator { get; private set; }

        public string Value { get; private set; }
    }
}
