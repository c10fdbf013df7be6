// Stands in for Telerik Reporting: Telerik.Reporting.IReportDocument, what a viewer or the processor takes.
using System;

namespace Telerik.Reporting
{
    public interface IReportDocument : IDisposable
    {
        string DocumentName { get; }

        ReportParameterCollection ReportParameters { get; }
    }
}
