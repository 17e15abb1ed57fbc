using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.WS_ASM_Integra
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [XmlType(Namespace = "http://www.asmred.com/")]
    public enum ProcesosTracking
    {
        Salidas,
        Llegadas,
        Cruce,
        Mediodia,
    }

}
