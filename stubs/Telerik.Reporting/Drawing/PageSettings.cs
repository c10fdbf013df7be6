// Stands in for Telerik Reporting: Telerik.Reporting.Drawing.PageSettings, paper and margins of a report.
using System.Drawing.Printing;

namespace Telerik.Reporting.Drawing
{
    public class PageSettings
    {
        private readonly MarginsU margins = new MarginsU();

        public bool Landscape { get; set; }

        public MarginsU Margins
        {
            get { return margins; }
        }

        public PaperKind PaperKind { get; set; }
    }
}
