using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.WS_ASM_PrintServer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "WS_ASM_PrintServer.PrintServerSoap", Namespace = "http://www.asmred.com/")]
    public interface PrintServerSoap
    {

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/DaPorImpreso", ReplyAction = "*")]
        void DaPorImpreso(long secuencial);

        [OperationContractAttribute(Action = "http://www.asmred.com/DaPorImpreso", ReplyAction = "*")]
        System.Threading.Tasks.Task DaPorImpresoAsync(long secuencial);

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/GetServidoresSocket", ReplyAction = "*")]
        System.Xml.XmlNode GetServidoresSocket();

        [OperationContractAttribute(Action = "http://www.asmred.com/GetServidoresSocket", ReplyAction = "*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetServidoresSocketAsync();

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaEnvio", ReplyAction = "*")]
        byte[][] EtiquetaEnvio(string codigo, TiposEtiqueta tipoEtiqueta);

        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<byte[][]> EtiquetaEnvioAsync(string codigo, TiposEtiqueta tipoEtiqueta);

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaRecogidaEnAlmacenExterno", ReplyAction = "*")]
        byte[][] EtiquetaRecogidaEnAlmacenExterno(string codigo, TiposEtiqueta tipoEtiqueta);

        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaRecogidaEnAlmacenExterno", ReplyAction = "*")]
        System.Threading.Tasks.Task<byte[][]> EtiquetaRecogidaEnAlmacenExternoAsync(string codigo, TiposEtiqueta tipoEtiqueta);

        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaDevolucion", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        string EtiquetaDevolucion(string codigo, TiposEtiqueta tipoEtiqueta);

        [OperationContractAttribute(Action = "http://www.asmred.com/EtiquetaDevolucion", ReplyAction = "*")]
        System.Threading.Tasks.Task<string> EtiquetaDevolucionAsync(string codigo, TiposEtiqueta tipoEtiqueta);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.asmred.com/")]
    public enum TiposEtiqueta
    {
        EPL,
        DPL,
        JPG,
        PNG,
        PDF,
        XML,
    }
}
