// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.FormattingRule, a style applied when its filters hold.
using Telerik.Reporting.Data;

namespace Telerik.Reporting.Drawing
{
    public class FormattingRule
    {
        private readonly FilterCollection filters = new FilterCollection();
        private readonly Style style = new Style();

        public FilterCollection Filters
        {
            get { return filters; }
        }

        public Style Style
        {
            get { return style; }
        }
    }
}
