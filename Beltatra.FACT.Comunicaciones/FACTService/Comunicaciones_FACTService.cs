namespace Beltatra.FACT.Comunicaciones.FACTService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="HistoriaVO")]
    public class HistoriaVO : BaseVO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescripcionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OBJGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrigenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgramaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResultVoTipoEn TipoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UsuarioIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsuarioNombreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion {
            get {
                return this.DescripcionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcionField, value) != true)) {
                    this.DescripcionField = value;
                    this.RaisePropertyChanged("Descripcion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OBJGUID {
            get {
                return this.OBJGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OBJGUIDField, value) != true)) {
                    this.OBJGUIDField = value;
                    this.RaisePropertyChanged("OBJGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origen {
            get {
                return this.OrigenField;
            }
            set {
                if ((object.ReferenceEquals(this.OrigenField, value) != true)) {
                    this.OrigenField = value;
                    this.RaisePropertyChanged("Origen");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Programa {
            get {
                return this.ProgramaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgramaField, value) != true)) {
                    this.ProgramaField = value;
                    this.RaisePropertyChanged("Programa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResultVoTipoEn Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((this.TipoField.Equals(value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UsuarioId {
            get {
                return this.UsuarioIdField;
            }
            set {
                if ((this.UsuarioIdField.Equals(value) != true)) {
                    this.UsuarioIdField = value;
                    this.RaisePropertyChanged("UsuarioId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsuarioNombre {
            get {
                return this.UsuarioNombreField;
            }
            set {
                if ((object.ReferenceEquals(this.UsuarioNombreField, value) != true)) {
                    this.UsuarioNombreField = value;
                    this.RaisePropertyChanged("UsuarioNombre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionField, value) != true)) {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfstring")]
    public class ResultVOOfstring : ResultVO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVOOfSesionVOEmkvDiY7")]
    public class ResultVOOfSesionVOEmkvDiY7 : ResultVO {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SesionVO ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SesionVO Value {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ObjectObservable")]
    public class ObjectObservable : object, System.ComponentModel.INotifyPropertyChanged {
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVO")]
    public class ResultVO : ObjectObservable {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProcesadosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResultVoTipoEn TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Ok {
            get {
                return this.OkField;
            }
            set {
                if ((this.OkField.Equals(value) != true)) {
                    this.OkField = value;
                    this.RaisePropertyChanged("Ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Procesados {
            get {
                return this.ProcesadosField;
            }
            set {
                if ((this.ProcesadosField.Equals(value) != true)) {
                    this.ProcesadosField = value;
                    this.RaisePropertyChanged("Procesados");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResultVoTipoEn Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((this.TipoField.Equals(value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="ResultVoTipoEn")]
    public enum ResultVoTipoEn : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desconocido = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alerta = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="EstadoDelSistema")]
    public enum EstadoDelSistema : int {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="SesionVO")]
    public class SesionVO : ObjectObservable {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltatra.Commons.VO", Name="CfgConexionBaseDatosVO")]
    public class CfgConexionBaseDatosVO : ObjectObservable {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClaveBDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreBDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NombreConexionBDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServidorBDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UsarSSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsuarioBDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaveBD {
            get {
                return this.ClaveBDField;
            }
            set {
                if ((object.ReferenceEquals(this.ClaveBDField, value) != true)) {
                    this.ClaveBDField = value;
                    this.RaisePropertyChanged("ClaveBD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Licencia {
            get {
                return this.LicenciaField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenciaField, value) != true)) {
                    this.LicenciaField = value;
                    this.RaisePropertyChanged("Licencia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreBD {
            get {
                return this.NombreBDField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreBDField, value) != true)) {
                    this.NombreBDField = value;
                    this.RaisePropertyChanged("NombreBD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreConexionBD {
            get {
                return this.NombreConexionBDField;
            }
            set {
                if ((object.ReferenceEquals(this.NombreConexionBDField, value) != true)) {
                    this.NombreConexionBDField = value;
                    this.RaisePropertyChanged("NombreConexionBD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServidorBD {
            get {
                return this.ServidorBDField;
            }
            set {
                if ((object.ReferenceEquals(this.ServidorBDField, value) != true)) {
                    this.ServidorBDField = value;
                    this.RaisePropertyChanged("ServidorBD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UsarSSL {
            get {
                return this.UsarSSLField;
            }
            set {
                if ((this.UsarSSLField.Equals(value) != true)) {
                    this.UsarSSLField = value;
                    this.RaisePropertyChanged("UsarSSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsuarioBD {
            get {
                return this.UsuarioBDField;
            }
            set {
                if ((object.ReferenceEquals(this.UsuarioBDField, value) != true)) {
                    this.UsuarioBDField = value;
                    this.RaisePropertyChanged("UsuarioBD");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/System", Name="Version")]
    public class Version : ObjectObservable {
        
        private int _BuildField;
        
        private int _MajorField;
        
        private int _MinorField;
        
        private int _RevisionField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Build {
            get {
                return this._BuildField;
            }
            set {
                if ((this._BuildField.Equals(value) != true)) {
                    this._BuildField = value;
                    this.RaisePropertyChanged("_Build");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Major {
            get {
                return this._MajorField;
            }
            set {
                if ((this._MajorField.Equals(value) != true)) {
                    this._MajorField = value;
                    this.RaisePropertyChanged("_Major");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Minor {
            get {
                return this._MinorField;
            }
            set {
                if ((this._MinorField.Equals(value) != true)) {
                    this._MinorField = value;
                    this.RaisePropertyChanged("_Minor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int _Revision {
            get {
                return this._RevisionField;
            }
            set {
                if ((this._RevisionField.Equals(value) != true)) {
                    this._RevisionField = value;
                    this.RaisePropertyChanged("_Revision");
                }
            }
        }
    }
}
