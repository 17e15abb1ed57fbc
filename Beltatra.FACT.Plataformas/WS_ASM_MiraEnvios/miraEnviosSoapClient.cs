#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_ASM_MiraEnvios {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class miraEnviosSoapClient : System.ServiceModel.ClientBase<miraEnviosSoap>, miraEnviosSoap {
        
        public miraEnviosSoapClient() {
        }
        
        public miraEnviosSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public miraEnviosSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public miraEnviosSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public miraEnviosSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Xml.XmlNode GetExp(string uid) {
            return base.Channel.GetExp(uid);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpAsync(string uid) {
            return base.Channel.GetExpAsync(uid);
        }
        
        public System.Xml.XmlNode GetExpCli(string codigo, string uid) {
            return base.Channel.GetExpCli(codigo, uid);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpCliAsync(string codigo, string uid) {
            return base.Channel.GetExpCliAsync(codigo, uid);
        }
    }
}
#pragma warning restore 1591
