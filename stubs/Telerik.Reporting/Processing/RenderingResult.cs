// Stands in for Telerik Reporting: Telerik.Reporting.Processing.RenderingResult, the rendered document.
namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        internal RenderingResult(byte[] documentBytes)
        {
            DocumentBytes = documentBytes;
        }

        public byte[] DocumentBytes { get; private set; }
    }
}
