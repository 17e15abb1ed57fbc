namespace Beltatra.FACT.Comunicaciones.FACTService
{

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfEstadoDelSistemaF25jckOT")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ResultVOOfEstadoDelSistemaF25jckOT : ResultVO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EstadoDelSistema ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EstadoDelSistema Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
}
namespace Beltatra.FACT.Comunicaciones.FACTService
{

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ : ResultVO
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CfgConexionBaseDatosVO ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CfgConexionBaseDatosVO Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
}
namespace Beltatra.FACT.Comunicaciones.FACTService
{

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfVersion5F2dSckg")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ResultVOOfVersion5F2dSckg : ResultVO
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Version ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Version Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
}
namespace Beltatra.FACT.Comunicaciones.FACTService
{

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfbase64Binary")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ResultVOOfbase64Binary : ResultVO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
    }
}
