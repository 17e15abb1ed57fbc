#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_ASM_PrintServer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PrintServerSoapClient : System.ServiceModel.ClientBase<Beltatra.FACT.Plataformas.WS_ASM_PrintServer.PrintServerSoap>, Beltatra.FACT.Plataformas.WS_ASM_PrintServer.PrintServerSoap {
        
        public PrintServerSoapClient() {
        }
        
        public PrintServerSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrintServerSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServerSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServerSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void DaPorImpreso(long secuencial) {
            base.Channel.DaPorImpreso(secuencial);
        }
        
        public System.Threading.Tasks.Task DaPorImpresoAsync(long secuencial) {
            return base.Channel.DaPorImpresoAsync(secuencial);
        }
        
        public System.Xml.XmlNode GetServidoresSocket() {
            return base.Channel.GetServidoresSocket();
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetServidoresSocketAsync() {
            return base.Channel.GetServidoresSocketAsync();
        }
        
        public byte[][] EtiquetaEnvio(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaEnvio(codigo, tipoEtiqueta);
        }
        
        public System.Threading.Tasks.Task<byte[][]> EtiquetaEnvioAsync(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaEnvioAsync(codigo, tipoEtiqueta);
        }
        
        public byte[][] EtiquetaRecogidaEnAlmacenExterno(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaRecogidaEnAlmacenExterno(codigo, tipoEtiqueta);
        }
        
        public System.Threading.Tasks.Task<byte[][]> EtiquetaRecogidaEnAlmacenExternoAsync(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaRecogidaEnAlmacenExternoAsync(codigo, tipoEtiqueta);
        }
        
        public string EtiquetaDevolucion(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaDevolucion(codigo, tipoEtiqueta);
        }
        
        public System.Threading.Tasks.Task<string> EtiquetaDevolucionAsync(string codigo, TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaDevolucionAsync(codigo, tipoEtiqueta);
        }
    }
}
#pragma warning restore 1591
