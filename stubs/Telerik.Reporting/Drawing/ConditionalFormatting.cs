// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.ConditionalFormatting, the formatting rules of an item.
using System.Collections.ObjectModel;

namespace Telerik.Reporting.Drawing
{
    public class ConditionalFormatting : Collection<FormattingRule>
    {
        public void AddRange(FormattingRule[] rules)
        {
            foreach (FormattingRule rule in rules)
            {
                Add(rule);
            }
        }
    }
}
