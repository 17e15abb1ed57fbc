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
namespace Beltatra.FACT.Comunicaciones.FACTService
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FACTService.IFACTServerService")]
    public interface IFACTServerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/VersionDelSistema", ReplyAction="http://tempuri.org/IFACTServerService/VersionDelSistemaResponse")]
        ResultVOOfVersion5F2dSckg VersionDelSistema();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/VersionInfo", ReplyAction="http://tempuri.org/IFACTServerService/VersionInfoResponse")]
        ResultVOOfstring VersionInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/BaseDeDatosLeerConfiguracion", ReplyAction="http://tempuri.org/IFACTServerService/BaseDeDatosLeerConfiguracionResponse")]
        ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ BaseDeDatosLeerConfiguracion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/ArchivoBorrar", ReplyAction="http://tempuri.org/IFACTServerService/ArchivoBorrarResponse")]
        ResultVO ArchivoBorrar(ArchivoInfoVO _ai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/ArchivoDescargar", ReplyAction="http://tempuri.org/IFACTServerService/ArchivoDescargarResponse")]
        ResultVOOfbase64Binary ArchivoDescargar(ArchivoInfoVO _ai);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFACTServerService/InvocarAutoUpdate", ReplyAction="http://tempuri.org/IFACTServerService/InvocarAutoUpdateResponse")]
        ResultVO InvocarAutoUpdate(string _parametros);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FACTServerServiceClient : System.ServiceModel.ClientBase<IFACTServerService>, IFACTServerService {
        
        public FACTServerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ResultVOOfVersion5F2dSckg VersionDelSistema() {
            return base.Channel.VersionDelSistema();
        }
        
        public ResultVOOfstring VersionInfo() {
            return base.Channel.VersionInfo();
        }
        
        public ResultVOOfCfgConexionBaseDatosVOaXBSGeJZ BaseDeDatosLeerConfiguracion() {
            return base.Channel.BaseDeDatosLeerConfiguracion();
        }
        
        public ResultVO ArchivoBorrar(ArchivoInfoVO _ai) {
            return base.Channel.ArchivoBorrar(_ai);
        }
        
        public ResultVOOfbase64Binary ArchivoDescargar(ArchivoInfoVO _ai) {
            return base.Channel.ArchivoDescargar(_ai);
        }
        
        public ResultVO InvocarAutoUpdate(string _parametros) {
            return base.Channel.InvocarAutoUpdate(_parametros);
        }
    }
}
