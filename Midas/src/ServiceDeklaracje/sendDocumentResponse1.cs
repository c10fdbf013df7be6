#pragma warning disable 1591

namespace Midas.ServiceDeklaracje {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class sendDocumentResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd", Order=0)]
        // Mono's formatter takes the part's namespace from this attribute only (.NET from either).
        [System.Xml.Serialization.XmlElementAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/xsd")]
        public Midas.ServiceDeklaracje.sendDocumentResponse sendDocumentResponse;
    }
}

#pragma warning restore 1591
