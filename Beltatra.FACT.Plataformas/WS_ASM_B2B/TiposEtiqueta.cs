namespace Beltatra.FACT.Plataformas.WS_ASM_B2B {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.asmred.com/")]
    public enum TiposEtiqueta {
        
        /// <remarks/>
        EPL,
        
        /// <remarks/>
        DPL,
        
        /// <remarks/>
        JPG,
        
        /// <remarks/>
        PNG,
        
        /// <remarks/>
        PDF,
        
        /// <remarks/>
        XML,
    }
}
