namespace Beltatra.FACT.Plataformas.WS_ASM_B2B {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Xml;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WS_ASM_B2B.b2bSoap", Namespace="http://www.asmred.com/")]
    public interface b2bSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaServicios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GrabaServicios(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaServicios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GrabaServiciosAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Tracking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode Tracking(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Tracking", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> TrackingAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Estado", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode Estado(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Estado", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> EstadoAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Anula", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode Anula(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/Anula", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> AnulaAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaSolucion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GrabaSolucion(string uid, string codigo, int codSolucion, string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaSolucion", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GrabaSolucionAsync(string uid, string codigo, int codSolucion, string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetManifiesto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetManifiesto(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetManifiesto", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetManifiestoAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetEnvios(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnviosAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPlazaXCP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetPlazaXCP(short codPais, string cp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPlazaXCP", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetPlazaXCPAsync(short codPais, string cp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsociaMatricula", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode AsociaMatricula(string cuenta, string usuario, string password, string codBarras, string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsociaMatricula", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> AsociaMatriculaAsync(string cuenta, string usuario, string password, string codBarras, string matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PrevisionEnvios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode PrevisionEnvios(string cuenta, string usuario, string password, string codTienda, short numEnvios, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PrevisionEnvios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> PrevisionEnviosAsync(string cuenta, string usuario, string password, string codTienda, short numEnvios, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsignaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AsignaEnvio(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsignaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGrabaServicios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode TestGrabaServicios(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGrabaServicios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> TestGrabaServiciosAsync(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/EtiquetaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        byte[][] EtiquetaEnvio(string codigo, TiposEtiqueta tipoEtiqueta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/EtiquetaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<byte[][]> EtiquetaEnvioAsync(string codigo, TiposEtiqueta tipoEtiqueta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetExp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetExp(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetExp", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpAsync(string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetExpCli", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetExpCli(string codigo, string uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetExpCli", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpCliAsync(string codigo, string uid);
    }
}
