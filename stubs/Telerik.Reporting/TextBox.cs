// Stands in for Telerik Reporting: Telerik.Reporting.TextBox. Value holds the text or an "= ..." expression.
namespace Telerik.Reporting
{
    public class TextBox : ReportItem
    {
        public TextBox()
        {
            TextWrap = true;
        }

        public string Value { get; set; }

        public bool TextWrap { get; set; }

        /// <summary>
        /// Rotation of the text in degrees.
        /// </summary>
        public double Angle { get; set; }
    }
}
