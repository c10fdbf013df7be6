// Stands in for Telerik Reporting: Telerik.Reporting.ReportParameterCollection, the parameters a report declares.
using System.Collections.ObjectModel;

namespace Telerik.Reporting
{
    public class ReportParameterCollection : Collection<ReportParameter>
    {
        /// <summary>
        /// The declared parameter of this name, or null when the report declares none of that name.
        /// </summary>
        public ReportParameter this[string name]
        {
            get
            {
                foreach (ReportParameter parameter in this)
                {
                    if (parameter.Name == name)
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }
    }
}
