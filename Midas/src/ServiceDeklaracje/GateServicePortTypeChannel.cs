#pragma warning disable 1591

namespace Midas.ServiceDeklaracje {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface GateServicePortTypeChannel : Midas.ServiceDeklaracje.GateServicePortType, System.ServiceModel.IClientChannel {
    }
}

#pragma warning restore 1591
