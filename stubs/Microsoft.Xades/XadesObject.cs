// Stands in for XadesObject of the Microsoft.Xades library: the XAdES content that goes into a
// ds:Object of the signature.
namespace Microsoft.Xades
{
    /// <summary>
    /// The XAdES object of a signature: its QualifyingProperties, in a ds:Object with Id (if set).
    /// </summary>
    public class XadesObject
    {
        public XadesObject()
        {
            QualifyingProperties = new QualifyingProperties();
        }

        public string Id { get; set; }

        public QualifyingProperties QualifyingProperties { get; set; }
    }
}
