// Stands in for Telerik Reporting: Telerik.Reporting.ReportItemBase, the base of reports, sections and items.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItemBase : Component
    {
        private readonly Style style = new Style();
        private readonly ConditionalFormatting conditionalFormatting = new ConditionalFormatting();
        private readonly ItemCollection items = new ItemCollection();

        public string Name { get; set; }

        public Style Style
        {
            get { return style; }
        }

        public ConditionalFormatting ConditionalFormatting
        {
            get { return conditionalFormatting; }
        }

        /// <summary>
        /// The child items: the sections of a report, the items of a section or panel.
        /// </summary>
        public ItemCollection Items
        {
            get { return items; }
        }

        public class ItemCollection : Collection<ReportItemBase>
        {
            public void AddRange(ReportItemBase[] items)
            {
                foreach (ReportItemBase item in items)
                {
                    Add(item);
                }
            }
        }
    }
}
