namespace Beltatra.FACT.Plataformas.AsmIntegraService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.asmred.com/")]
    public enum ProcesosTracking {
        
        /// <remarks/>
        Salidas,
        
        /// <remarks/>
        Llegadas,
        
        /// <remarks/>
        Cruce,
        
        /// <remarks/>
        Mediodia,
    }
}
