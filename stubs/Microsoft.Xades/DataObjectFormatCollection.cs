// Stands in for DataObjectFormatCollection of the Microsoft.Xades library: the list of
// xades:DataObjectFormat entries.
using System.Collections.ObjectModel;

namespace Microsoft.Xades
{
    /// <summary>
    /// The formats of xades:SignedDataObjectProperties, in the order they were added.
    /// </summary>
    public class DataObjectFormatCollection : Collection<DataObjectFormat>
    {
    }
}
