// Stands in for the Telerik Reporting WinForms viewer: Telerik.ReportViewer.WinForms.ReportViewer. It shows the
// report as the stand-in ReportProcessor renders it (name, parameters with values, data rows) in a read-only text
// box; its toolbar saves that rendering to a file.
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace Telerik.ReportViewer.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly ToolStrip toolbar = new ToolStrip();
        private readonly System.Windows.Forms.TextBox document = new System.Windows.Forms.TextBox();
        private bool toolbarVisible = true;

        public ReportViewer()
        {
            document.Multiline = true;
            document.ReadOnly = true;
            document.ScrollBars = ScrollBars.Both;
            document.WordWrap = false;
            document.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            document.Dock = DockStyle.Fill;

            ToolStripButton save = new ToolStripButton("Zapisz...");
            save.Click += OnSaveClick;
            toolbar.Items.Add(save);
            toolbar.Dock = DockStyle.Top;

            Controls.Add(document);
            Controls.Add(toolbar);
        }

        /// <summary>
        /// The report shown; RefreshReport renders it.
        /// </summary>
        public IReportDocument Report { get; set; }

        public bool ToolbarVisible
        {
            get { return toolbarVisible; }
            set
            {
                toolbarVisible = value;
                toolbar.Visible = value;
            }
        }

        public void RefreshReport()
        {
            document.Text = Report == null ? "" : Encoding.UTF8.GetString(Render());
        }

        private byte[] Render()
        {
            return new ReportProcessor().RenderReport("TXT", Report, null).DocumentBytes;
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            if (Report == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = string.IsNullOrEmpty(Report.DocumentName) ? Report.GetType().Name : Report.DocumentName;
                dialog.DefaultExt = "txt";
                dialog.Filter = "Tekst (*.txt)|*.txt";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.WriteAllBytes(dialog.FileName, Render());
                }
            }
        }
    }
}
