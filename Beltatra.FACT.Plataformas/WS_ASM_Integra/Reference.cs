#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_ASM_Integra {
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPOD", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPODRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        public GrabaPODRequest() {
        }
        
        /// <remarks/>
        public GrabaPODRequest(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.fechaEntrega = fechaEntrega;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPODResponse", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPODResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPODResult;
        
        /// <remarks/>
        public GrabaPODResponse() {
        }
        
        /// <remarks/>
        public GrabaPODResponse(string GrabaPODResult) {
            this.GrabaPODResult = GrabaPODResult;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPda", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPodPdaRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        public GrabaPodPdaRequest() {
        }
        
        /// <remarks/>
        public GrabaPodPdaRequest(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.fechaEntrega = fechaEntrega;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaResponse", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPodPdaResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPodPdaResult;
        
        /// <remarks/>
        public GrabaPodPdaResponse() {
        }
        
        /// <remarks/>
        public GrabaPodPdaResponse(string GrabaPodPdaResult) {
            this.GrabaPodPdaResult = GrabaPodPdaResult;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV2", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPodPdaV2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        public string dniManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=10)]
        public string nombreManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        public GrabaPodPdaV2Request() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV2Request(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.dniManuscrito = dniManuscrito;
            this.nombreManuscrito = nombreManuscrito;
            this.fechaEntrega = fechaEntrega;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV2Response", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPodPdaV2Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPodPdaV2Result;
        
        /// <remarks/>
        public GrabaPodPdaV2Response() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV2Response(string GrabaPodPdaV2Result) {
            this.GrabaPodPdaV2Result = GrabaPodPdaV2Result;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV3", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPodPdaV3Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        public string dniManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=10)]
        public string nombreManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=12)]
        public string observaciones;
        
        /// <remarks/>
        public GrabaPodPdaV3Request() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV3Request(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.dniManuscrito = dniManuscrito;
            this.nombreManuscrito = nombreManuscrito;
            this.fechaEntrega = fechaEntrega;
            this.observaciones = observaciones;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV3Response", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPodPdaV3Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPodPdaV3Result;
        
        /// <remarks/>
        public GrabaPodPdaV3Response() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV3Response(string GrabaPodPdaV3Result) {
            this.GrabaPodPdaV3Result = GrabaPodPdaV3Result;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV4", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPodPdaV4Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        public string dniManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=10)]
        public string nombreManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=12)]
        public string observaciones;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=13)]
        public string bultos;
        
        /// <remarks/>
        public GrabaPodPdaV4Request() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV4Request(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.dniManuscrito = dniManuscrito;
            this.nombreManuscrito = nombreManuscrito;
            this.fechaEntrega = fechaEntrega;
            this.observaciones = observaciones;
            this.bultos = bultos;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV4Response", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPodPdaV4Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPodPdaV4Result;
        
        /// <remarks/>
        public GrabaPodPdaV4Response() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV4Response(string GrabaPodPdaV4Result) {
            this.GrabaPodPdaV4Result = GrabaPodPdaV4Result;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV5", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GrabaPodPdaV5Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        public string usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string password;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public short codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public int codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public short tipoConfirmacion;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string firma;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=7)]
        public string dni;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=8)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=9)]
        public string dniManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=10)]
        public string nombreManuscrito;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> fechaEntrega;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=12)]
        public string observaciones;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=13)]
        public string bultos;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=14)]
        public string codplaza_rep;
        
        /// <remarks/>
        public GrabaPodPdaV5Request() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV5Request(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep) {
            this.cuenta = cuenta;
            this.usuario = usuario;
            this.password = password;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.tipoConfirmacion = tipoConfirmacion;
            this.firma = firma;
            this.dni = dni;
            this.nombre = nombre;
            this.dniManuscrito = dniManuscrito;
            this.nombreManuscrito = nombreManuscrito;
            this.fechaEntrega = fechaEntrega;
            this.observaciones = observaciones;
            this.bultos = bultos;
            this.codplaza_rep = codplaza_rep;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GrabaPodPdaV5Response", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GrabaPodPdaV5Response {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string GrabaPodPdaV5Result;
        
        /// <remarks/>
        public GrabaPodPdaV5Response() {
        }
        
        /// <remarks/>
        public GrabaPodPdaV5Response(string GrabaPodPdaV5Result) {
            this.GrabaPodPdaV5Result = GrabaPodPdaV5Result;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GuardaSello", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GuardaSelloRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fichero;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public string codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public string codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public string fpda;
        
        /// <remarks/>
        public GuardaSelloRequest() {
        }
        
        /// <remarks/>
        public GuardaSelloRequest(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda) {
            this.cuenta = cuenta;
            this.fichero = fichero;
            this.nombre = nombre;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.fpda = fpda;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GuardaSelloResponse", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    public partial class GuardaSelloResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public bool GuardaSelloResult;
        
        /// <remarks/>
        public GuardaSelloResponse() {
        }
        
        /// <remarks/>
        public GuardaSelloResponse(bool GuardaSelloResult) {
            this.GuardaSelloResult = GuardaSelloResult;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GuardaSelloV2", WrapperNamespace="http://www.asmred.com/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class GuardaSelloV2Request {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=0)]
        public string cuenta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fichero;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=2)]
        public string nombre;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=3)]
        public string codplaza_org;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=4)]
        public string codexp;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=5)]
        public string fpda;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.asmred.com/", Order=6)]
        public string extra;
        
        /// <remarks/>
        public GuardaSelloV2Request() {
        }
        
        /// <remarks/>
        public GuardaSelloV2Request(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra) {
            this.cuenta = cuenta;
            this.fichero = fichero;
            this.nombre = nombre;
            this.codplaza_org = codplaza_org;
            this.codexp = codexp;
            this.fpda = fpda;
            this.extra = extra;
        }
    }
}

#pragma warning restore 1591
