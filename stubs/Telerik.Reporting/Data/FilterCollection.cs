// Stands in for Telerik Reporting: Telerik.Reporting.Data.FilterCollection, the filters of a formatting rule.
using System.Collections.ObjectModel;

namespace Telerik.Reporting.Data
{
    public class FilterCollection : Collection<Filter>
    {
        public void AddRange(Filter[] filters)
        {
            foreach (Filter filter in filters)
            {
                Add(filter);
            }
        }
    }
}
