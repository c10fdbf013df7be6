// Stands in for CertCollection of the Microsoft.Xades library: the list of xades:Cert entries.
using System.Collections.ObjectModel;

namespace Microsoft.Xades
{
    /// <summary>
    /// The certificates of xades:SigningCertificate, in the order they were added.
    /// </summary>
    public class CertCollection : Collection<Cert>
    {
    }
}
