#pragma warning disable 1591

namespace Midas.ServiceDeklaracje {
    
    /// <summary>
    /// The endpoint named in the constructor comes from the system.serviceModel section of the
    /// program's config (Midas.exe.config): its address, binding and contract.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GateServicePortTypeClient : System.ServiceModel.ClientBase<Midas.ServiceDeklaracje.GateServicePortType>, Midas.ServiceDeklaracje.GateServicePortType {
        
        public GateServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Midas.ServiceDeklaracje.sendDocumentResponse1 Midas.ServiceDeklaracje.GateServicePortType.sendDocument(Midas.ServiceDeklaracje.sendDocumentRequest request) {
            return base.Channel.sendDocument(request);
        }
        
        public Midas.ServiceDeklaracje.sendDocumentResponse sendDocument(Midas.ServiceDeklaracje.sendDocument sendDocument1) {
            Midas.ServiceDeklaracje.sendDocumentRequest inValue = new Midas.ServiceDeklaracje.sendDocumentRequest();
            inValue.sendDocument = sendDocument1;
            Midas.ServiceDeklaracje.sendDocumentResponse1 retVal = ((Midas.ServiceDeklaracje.GateServicePortType)(this)).sendDocument(inValue);
            return retVal.sendDocumentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Midas.ServiceDeklaracje.sendUnsignDocumentResponse1 Midas.ServiceDeklaracje.GateServicePortType.sendUnsignDocument(Midas.ServiceDeklaracje.sendUnsignDocumentRequest request) {
            return base.Channel.sendUnsignDocument(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Midas.ServiceDeklaracje.sendDocumentWithAttachmentResponse1 Midas.ServiceDeklaracje.GateServicePortType.sendDocumentWithAttachment(Midas.ServiceDeklaracje.sendDocumentWithAttachmentRequest request) {
            return base.Channel.sendDocumentWithAttachment(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Midas.ServiceDeklaracje.requestUPOResponse1 Midas.ServiceDeklaracje.GateServicePortType.requestUPO(Midas.ServiceDeklaracje.requestUPORequest request) {
            return base.Channel.requestUPO(request);
        }
        
        public Midas.ServiceDeklaracje.requestUPOResponse requestUPO(Midas.ServiceDeklaracje.requestUPO requestUPO1) {
            Midas.ServiceDeklaracje.requestUPORequest inValue = new Midas.ServiceDeklaracje.requestUPORequest();
            inValue.requestUPO = requestUPO1;
            Midas.ServiceDeklaracje.requestUPOResponse1 retVal = ((Midas.ServiceDeklaracje.GateServicePortType)(this)).requestUPO(inValue);
            return retVal.requestUPOResponse;
        }
    }
}

#pragma warning restore 1591
