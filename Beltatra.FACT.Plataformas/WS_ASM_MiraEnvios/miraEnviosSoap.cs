using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;

namespace Beltatra.FACT.Plataformas.WS_ASM_MiraEnvios
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "WS_ASM_MiraEnvios.miraEnviosSoap", Namespace = "http://www.asmred.com/")]
    public interface miraEnviosSoap
    {

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/GetExp", ReplyAction = "*")]
        XmlNode GetExp(string uid);

        [OperationContractAttribute(Action = "http://www.asmred.com/GetExp", ReplyAction = "*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpAsync(string uid);

        [XmlSerializerFormatAttribute(SupportFaults = true)]
        [OperationContractAttribute(Action = "http://www.asmred.com/GetExpCli", ReplyAction = "*")]
        XmlNode GetExpCli(string codigo, string uid);

        [OperationContractAttribute(Action = "http://www.asmred.com/GetExpCli", ReplyAction = "*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetExpCliAsync(string codigo, string uid);
    }
}
