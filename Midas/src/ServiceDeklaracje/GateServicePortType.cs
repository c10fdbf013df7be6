#pragma warning disable 1591

namespace Midas.ServiceDeklaracje {
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://bramka.e-deklaracje.mf.gov.pl/", ConfigurationName="Midas.ServiceDeklaracje.GateServicePortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface GateServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:sendDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendDocumentResponse1 sendDocument(sendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:sendUnsignDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendUnsignDocumentResponse1 sendUnsignDocument(sendUnsignDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:sendDocumentWithAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendDocumentWithAttachmentResponse1 sendDocumentWithAttachment(sendDocumentWithAttachmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:requestUPO", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        requestUPOResponse1 requestUPO(requestUPORequest request);
    }
}

#pragma warning restore 1591
