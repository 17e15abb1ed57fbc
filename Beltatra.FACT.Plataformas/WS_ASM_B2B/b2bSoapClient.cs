namespace Beltatra.FACT.Plataformas.WS_ASM_B2B {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class b2bSoapClient : System.ServiceModel.ClientBase<WS_ASM_B2B.b2bSoap>, WS_ASM_B2B.b2bSoap {
        
        public b2bSoapClient() {
        }
        
        public b2bSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public b2bSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public b2bSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public b2bSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Xml.XmlNode GrabaServicios(System.Xml.XmlNode docIn) {
            return base.Channel.GrabaServicios(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GrabaServiciosAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GrabaServiciosAsync(docIn);
        }
        
        public System.Xml.XmlNode Tracking(System.Xml.XmlNode docIn) {
            return base.Channel.Tracking(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> TrackingAsync(System.Xml.XmlNode docIn) {
            return base.Channel.TrackingAsync(docIn);
        }
        
        public System.Xml.XmlNode Estado(System.Xml.XmlNode docIn) {
            return base.Channel.Estado(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> EstadoAsync(System.Xml.XmlNode docIn) {
            return base.Channel.EstadoAsync(docIn);
        }
        
        public System.Xml.XmlNode Anula(System.Xml.XmlNode docIn) {
            return base.Channel.Anula(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> AnulaAsync(System.Xml.XmlNode docIn) {
            return base.Channel.AnulaAsync(docIn);
        }
        
        public string GrabaSolucion(string uid, string codigo, int codSolucion, string observaciones) {
            return base.Channel.GrabaSolucion(uid, codigo, codSolucion, observaciones);
        }
        
        public System.Threading.Tasks.Task<string> GrabaSolucionAsync(string uid, string codigo, int codSolucion, string observaciones) {
            return base.Channel.GrabaSolucionAsync(uid, codigo, codSolucion, observaciones);
        }
        
        public System.Xml.XmlNode GetManifiesto(System.Xml.XmlNode docIn) {
            return base.Channel.GetManifiesto(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetManifiestoAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GetManifiestoAsync(docIn);
        }
        
        public System.Xml.XmlNode GetEnvios(System.Xml.XmlNode docIn) {
            return base.Channel.GetEnvios(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnviosAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GetEnviosAsync(docIn);
        }
        
        public System.Xml.XmlNode GetPlazaXCP(short codPais, string cp) {
            return base.Channel.GetPlazaXCP(codPais, cp);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetPlazaXCPAsync(short codPais, string cp) {
            return base.Channel.GetPlazaXCPAsync(codPais, cp);
        }
        
        public System.Xml.XmlNode AsociaMatricula(string cuenta, string usuario, string password, string codBarras, string matricula) {
            return base.Channel.AsociaMatricula(cuenta, usuario, password, codBarras, matricula);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> AsociaMatriculaAsync(string cuenta, string usuario, string password, string codBarras, string matricula) {
            return base.Channel.AsociaMatriculaAsync(cuenta, usuario, password, codBarras, matricula);
        }
        
        public System.Xml.XmlNode PrevisionEnvios(string cuenta, string usuario, string password, string codTienda, short numEnvios, string tipo) {
            return base.Channel.PrevisionEnvios(cuenta, usuario, password, codTienda, numEnvios, tipo);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> PrevisionEnviosAsync(string cuenta, string usuario, string password, string codTienda, short numEnvios, string tipo) {
            return base.Channel.PrevisionEnviosAsync(cuenta, usuario, password, codTienda, numEnvios, tipo);
        }
        
        public string AsignaEnvio(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            return base.Channel.AsignaEnvio(cuenta, usuario, password, codplaza, codrepartidor, codigo);
        }
        
        public System.Threading.Tasks.Task<string> AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            return base.Channel.AsignaEnvioAsync(cuenta, usuario, password, codplaza, codrepartidor, codigo);
        }
        
        public System.Xml.XmlNode TestGrabaServicios(string f) {
            return base.Channel.TestGrabaServicios(f);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> TestGrabaServiciosAsync(string f) {
            return base.Channel.TestGrabaServiciosAsync(f);
        }
        
        public byte[][] EtiquetaEnvio(string codigo, WS_ASM_B2B.TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaEnvio(codigo, tipoEtiqueta);
        }
        
        public System.Threading.Tasks.Task<byte[][]> EtiquetaEnvioAsync(string codigo, WS_ASM_B2B.TiposEtiqueta tipoEtiqueta) {
            return base.Channel.EtiquetaEnvioAsync(codigo, tipoEtiqueta);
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
