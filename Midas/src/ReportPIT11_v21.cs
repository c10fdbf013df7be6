namespace Midas
{
	using System.Windows.Forms;
	using Telerik.Reporting;
	using Telerik.Reporting.Drawing;
	
	/// <summary>
	/// Summary description for report.
	/// </summary>
	public partial class ReportPIT11_v21 : Telerik.Reporting.Report
	{
		/// <summary>
		/// Every report parameter except CzyNIP is declared nullable in InitializeComponent.
		/// </summary>
		public ReportPIT11_v21()
		{
			//
			// Required for telerik Reporting designer support
			//
			InitializeComponent();
		}		
	}
}
