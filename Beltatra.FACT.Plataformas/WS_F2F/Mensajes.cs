//------------------------------------------------------------------------------
// Request and response messages of the Fact2FactSoap contract: each operation's
// parameters travel in its request body, its result in the response body.
//------------------------------------------------------------------------------

namespace Beltatra.FACT.Plataformas.WS_F2F {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ServidorInformacionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ServidorInformacion", Namespace="http://www.telmedor.com/", Order=0)]
        public ServidorInformacionRequestBody Body;
        
        public ServidorInformacionRequest() {
        }
        
        public ServidorInformacionRequest(ServidorInformacionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ServidorInformacionRequestBody {
        
        public ServidorInformacionRequestBody() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ServidorInformacionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ServidorInformacionResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public ServidorInformacionResponseBody Body;
        
        public ServidorInformacionResponse() {
        }
        
        public ServidorInformacionResponse(ServidorInformacionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ServidorInformacionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfServidorInformacionWSVO ServidorInformacionResult;
        
        public ServidorInformacionResponseBody() {
        }
        
        public ServidorInformacionResponseBody(F2FResultVOOfServidorInformacionWSVO ServidorInformacionResult) {
            this.ServidorInformacionResult = ServidorInformacionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InvocarAutoUpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InvocarAutoUpdate", Namespace="http://www.telmedor.com/", Order=0)]
        public InvocarAutoUpdateRequestBody Body;
        
        public InvocarAutoUpdateRequest() {
        }
        
        public InvocarAutoUpdateRequest(InvocarAutoUpdateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class InvocarAutoUpdateRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _parametros;
        
        public InvocarAutoUpdateRequestBody() {
        }
        
        public InvocarAutoUpdateRequestBody(string _parametros) {
            this._parametros = _parametros;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InvocarAutoUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="InvocarAutoUpdateResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public InvocarAutoUpdateResponseBody Body;
        
        public InvocarAutoUpdateResponse() {
        }
        
        public InvocarAutoUpdateResponse(InvocarAutoUpdateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class InvocarAutoUpdateResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVO InvocarAutoUpdateResult;
        
        public InvocarAutoUpdateResponseBody() {
        }
        
        public InvocarAutoUpdateResponseBody(F2FResultVO InvocarAutoUpdateResult) {
            this.InvocarAutoUpdateResult = InvocarAutoUpdateResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginTestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginTest", Namespace="http://www.telmedor.com/", Order=0)]
        public LoginTestRequestBody Body;
        
        public LoginTestRequest() {
        }
        
        public LoginTestRequest(LoginTestRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class LoginTestRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _AgenciaOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _AgenciaDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        public LoginTestRequestBody() {
        }
        
        public LoginTestRequestBody(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave) {
            this._AgenciaOrigen = _AgenciaOrigen;
            this._AgenciaDestino = _AgenciaDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoginTestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoginTestResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public LoginTestResponseBody Body;
        
        public LoginTestResponse() {
        }
        
        public LoginTestResponse(LoginTestResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class LoginTestResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVO LoginTestResult;
        
        public LoginTestResponseBody() {
        }
        
        public LoginTestResponseBody(F2FResultVO LoginTestResult) {
            this.LoginTestResult = LoginTestResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvioRequestBody Body;
        
        public GrabarModificarEnvioRequest() {
        }
        
        public GrabarModificarEnvioRequest(GrabarModificarEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _AgenciaOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _AgenciaDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public F2FAlbaranVO _Albaran;
        
        public GrabarModificarEnvioRequestBody() {
        }
        
        public GrabarModificarEnvioRequestBody(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
            this._AgenciaOrigen = _AgenciaOrigen;
            this._AgenciaDestino = _AgenciaDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Albaran = _Albaran;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvioResponseBody Body;
        
        public GrabarModificarEnvioResponse() {
        }
        
        public GrabarModificarEnvioResponse(GrabarModificarEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvioResult;
        
        public GrabarModificarEnvioResponseBody() {
        }
        
        public GrabarModificarEnvioResponseBody(F2FResultVOOfF2FAlbaranVO GrabarModificarEnvioResult) {
            this.GrabarModificarEnvioResult = GrabarModificarEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio2", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio2RequestBody Body;
        
        public GrabarModificarEnvio2Request() {
        }
        
        public GrabarModificarEnvio2Request(GrabarModificarEnvio2RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio2RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int _FormatoCB;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _AgenciaCargo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _CodigoAgenciaRuta;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _AgenciaDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public F2FAlbaranVO _Albaran;
        
        public GrabarModificarEnvio2RequestBody() {
        }
        
        public GrabarModificarEnvio2RequestBody(int _FormatoCB, string _AgenciaCargo, string _CodigoAgenciaRuta, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
            this._FormatoCB = _FormatoCB;
            this._AgenciaCargo = _AgenciaCargo;
            this._CodigoAgenciaRuta = _CodigoAgenciaRuta;
            this._AgenciaDestino = _AgenciaDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Albaran = _Albaran;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio2Response", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio2ResponseBody Body;
        
        public GrabarModificarEnvio2Response() {
        }
        
        public GrabarModificarEnvio2Response(GrabarModificarEnvio2ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio2ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio2Result;
        
        public GrabarModificarEnvio2ResponseBody() {
        }
        
        public GrabarModificarEnvio2ResponseBody(F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio2Result) {
            this.GrabarModificarEnvio2Result = GrabarModificarEnvio2Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio3", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio3RequestBody Body;
        
        public GrabarModificarEnvio3Request() {
        }
        
        public GrabarModificarEnvio3Request(GrabarModificarEnvio3RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio3RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int _FormatoCB;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public F2FAlbaranVO _Albaran;
        
        public GrabarModificarEnvio3RequestBody() {
        }
        
        public GrabarModificarEnvio3RequestBody(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
            this._FormatoCB = _FormatoCB;
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Albaran = _Albaran;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio3Response", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio3ResponseBody Body;
        
        public GrabarModificarEnvio3Response() {
        }
        
        public GrabarModificarEnvio3Response(GrabarModificarEnvio3ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio3ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio3Result;
        
        public GrabarModificarEnvio3ResponseBody() {
        }
        
        public GrabarModificarEnvio3ResponseBody(F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio3Result) {
            this.GrabarModificarEnvio3Result = GrabarModificarEnvio3Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio4Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio4", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio4RequestBody Body;
        
        public GrabarModificarEnvio4Request() {
        }
        
        public GrabarModificarEnvio4Request(GrabarModificarEnvio4RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio4RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int _FormatoCB;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public F2FAlbaranVO _Albaran;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string _CodigoAgenciaRuta;
        
        public GrabarModificarEnvio4RequestBody() {
        }
        
        public GrabarModificarEnvio4RequestBody(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran, string _CodigoAgenciaRuta) {
            this._FormatoCB = _FormatoCB;
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Albaran = _Albaran;
            this._CodigoAgenciaRuta = _CodigoAgenciaRuta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio4Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio4Response", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio4ResponseBody Body;
        
        public GrabarModificarEnvio4Response() {
        }
        
        public GrabarModificarEnvio4Response(GrabarModificarEnvio4ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio4ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio4Result;
        
        public GrabarModificarEnvio4ResponseBody() {
        }
        
        public GrabarModificarEnvio4ResponseBody(F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio4Result) {
            this.GrabarModificarEnvio4Result = GrabarModificarEnvio4Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio5Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio5", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio5RequestBody Body;
        
        public GrabarModificarEnvio5Request() {
        }
        
        public GrabarModificarEnvio5Request(GrabarModificarEnvio5RequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio5RequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int _FormatoCB;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public F2FAlbaran2VO _Albaran;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string _CodigoAgenciaRuta;
        
        public GrabarModificarEnvio5RequestBody() {
        }
        
        public GrabarModificarEnvio5RequestBody(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaran2VO _Albaran, string _CodigoAgenciaRuta) {
            this._FormatoCB = _FormatoCB;
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Albaran = _Albaran;
            this._CodigoAgenciaRuta = _CodigoAgenciaRuta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarEnvio5Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarEnvio5Response", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarEnvio5ResponseBody Body;
        
        public GrabarModificarEnvio5Response() {
        }
        
        public GrabarModificarEnvio5Response(GrabarModificarEnvio5ResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarEnvio5ResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaran2VO GrabarModificarEnvio5Result;
        
        public GrabarModificarEnvio5ResponseBody() {
        }
        
        public GrabarModificarEnvio5ResponseBody(F2FResultVOOfF2FAlbaran2VO GrabarModificarEnvio5Result) {
            this.GrabarModificarEnvio5Result = GrabarModificarEnvio5Result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEnvioRequestBody Body;
        
        public RecuperarEnvioRequest() {
        }
        
        public RecuperarEnvioRequest(RecuperarEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FacDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarEnvioRequestBody() {
        }
        
        public RecuperarEnvioRequestBody(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FacDestino = _FacDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEnvioResponseBody Body;
        
        public RecuperarEnvioResponse() {
        }
        
        public RecuperarEnvioResponse(RecuperarEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FAlbaranVO RecuperarEnvioResult;
        
        public RecuperarEnvioResponseBody() {
        }
        
        public RecuperarEnvioResponseBody(F2FResultVOOfF2FAlbaranVO RecuperarEnvioResult) {
            this.RecuperarEnvioResult = RecuperarEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BorrarEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BorrarEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public BorrarEnvioRequestBody Body;
        
        public BorrarEnvioRequest() {
        }
        
        public BorrarEnvioRequest(BorrarEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class BorrarEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _AgenciaOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _AgenciaDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public BorrarEnvioRequestBody() {
        }
        
        public BorrarEnvioRequestBody(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._AgenciaOrigen = _AgenciaOrigen;
            this._AgenciaDestino = _AgenciaDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BorrarEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BorrarEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public BorrarEnvioResponseBody Body;
        
        public BorrarEnvioResponse() {
        }
        
        public BorrarEnvioResponse(BorrarEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class BorrarEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVO BorrarEnvioResult;
        
        public BorrarEnvioResponseBody() {
        }
        
        public BorrarEnvioResponseBody(F2FResultVO BorrarEnvioResult) {
            this.BorrarEnvioResult = BorrarEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEstadosEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEstadosEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEstadosEnvioRequestBody Body;
        
        public RecuperarEstadosEnvioRequest() {
        }
        
        public RecuperarEstadosEnvioRequest(RecuperarEstadosEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEstadosEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarEstadosEnvioRequestBody() {
        }
        
        public RecuperarEstadosEnvioRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEstadosEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEstadosEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEstadosEnvioResponseBody Body;
        
        public RecuperarEstadosEnvioResponse() {
        }
        
        public RecuperarEstadosEnvioResponse(RecuperarEstadosEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEstadosEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosEnvioResult;
        
        public RecuperarEstadosEnvioResponseBody() {
        }
        
        public RecuperarEstadosEnvioResponseBody(F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosEnvioResult) {
            this.RecuperarEstadosEnvioResult = RecuperarEstadosEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarRecogidaRequestBody Body;
        
        public GrabarModificarRecogidaRequest() {
        }
        
        public GrabarModificarRecogidaRequest(GrabarModificarRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FacDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public F2FRecogidaVO _Recogida;
        
        public GrabarModificarRecogidaRequestBody() {
        }
        
        public GrabarModificarRecogidaRequestBody(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, F2FRecogidaVO _Recogida) {
            this._FactOrigen = _FactOrigen;
            this._FacDestino = _FacDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Recogida = _Recogida;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GrabarModificarRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GrabarModificarRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public GrabarModificarRecogidaResponseBody Body;
        
        public GrabarModificarRecogidaResponse() {
        }
        
        public GrabarModificarRecogidaResponse(GrabarModificarRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class GrabarModificarRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FRecogidaVO GrabarModificarRecogidaResult;
        
        public GrabarModificarRecogidaResponseBody() {
        }
        
        public GrabarModificarRecogidaResponseBody(F2FResultVOOfF2FRecogidaVO GrabarModificarRecogidaResult) {
            this.GrabarModificarRecogidaResult = GrabarModificarRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarRecogidaRequestBody Body;
        
        public RecuperarRecogidaRequest() {
        }
        
        public RecuperarRecogidaRequest(RecuperarRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FacDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarRecogidaRequestBody() {
        }
        
        public RecuperarRecogidaRequestBody(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FacDestino = _FacDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarRecogidaResponseBody Body;
        
        public RecuperarRecogidaResponse() {
        }
        
        public RecuperarRecogidaResponse(RecuperarRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfF2FRecogidaVO RecuperarRecogidaResult;
        
        public RecuperarRecogidaResponseBody() {
        }
        
        public RecuperarRecogidaResponseBody(F2FResultVOOfF2FRecogidaVO RecuperarRecogidaResult) {
            this.RecuperarRecogidaResult = RecuperarRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BorrarRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BorrarRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public BorrarRecogidaRequestBody Body;
        
        public BorrarRecogidaRequest() {
        }
        
        public BorrarRecogidaRequest(BorrarRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class BorrarRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _AgenciaOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _AgenciaDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public BorrarRecogidaRequestBody() {
        }
        
        public BorrarRecogidaRequestBody(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._AgenciaOrigen = _AgenciaOrigen;
            this._AgenciaDestino = _AgenciaDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class BorrarRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BorrarRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public BorrarRecogidaResponseBody Body;
        
        public BorrarRecogidaResponse() {
        }
        
        public BorrarRecogidaResponse(BorrarRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class BorrarRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVO BorrarRecogidaResult;
        
        public BorrarRecogidaResponseBody() {
        }
        
        public BorrarRecogidaResponseBody(F2FResultVO BorrarRecogidaResult) {
            this.BorrarRecogidaResult = BorrarRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEstadosRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEstadosRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEstadosRecogidaRequestBody Body;
        
        public RecuperarEstadosRecogidaRequest() {
        }
        
        public RecuperarEstadosRecogidaRequest(RecuperarEstadosRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEstadosRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarEstadosRecogidaRequestBody() {
        }
        
        public RecuperarEstadosRecogidaRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarEstadosRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarEstadosRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarEstadosRecogidaResponseBody Body;
        
        public RecuperarEstadosRecogidaResponse() {
        }
        
        public RecuperarEstadosRecogidaResponse(RecuperarEstadosRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarEstadosRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosRecogidaResult;
        
        public RecuperarEstadosRecogidaResponseBody() {
        }
        
        public RecuperarEstadosRecogidaResponseBody(F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosRecogidaResult) {
            this.RecuperarEstadosRecogidaResult = RecuperarEstadosRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListadoAdjuntosRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListadoAdjuntosRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public ListadoAdjuntosRecogidaRequestBody Body;
        
        public ListadoAdjuntosRecogidaRequest() {
        }
        
        public ListadoAdjuntosRecogidaRequest(ListadoAdjuntosRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ListadoAdjuntosRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public ListadoAdjuntosRecogidaRequestBody() {
        }
        
        public ListadoAdjuntosRecogidaRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListadoAdjuntosRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListadoAdjuntosRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public ListadoAdjuntosRecogidaResponseBody Body;
        
        public ListadoAdjuntosRecogidaResponse() {
        }
        
        public ListadoAdjuntosRecogidaResponse(ListadoAdjuntosRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ListadoAdjuntosRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosRecogidaResult;
        
        public ListadoAdjuntosRecogidaResponseBody() {
        }
        
        public ListadoAdjuntosRecogidaResponseBody(F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosRecogidaResult) {
            this.ListadoAdjuntosRecogidaResult = ListadoAdjuntosRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListadoAdjuntosEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListadoAdjuntosEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public ListadoAdjuntosEnvioRequestBody Body;
        
        public ListadoAdjuntosEnvioRequest() {
        }
        
        public ListadoAdjuntosEnvioRequest(ListadoAdjuntosEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ListadoAdjuntosEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public ListadoAdjuntosEnvioRequestBody() {
        }
        
        public ListadoAdjuntosEnvioRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ListadoAdjuntosEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ListadoAdjuntosEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public ListadoAdjuntosEnvioResponseBody Body;
        
        public ListadoAdjuntosEnvioResponse() {
        }
        
        public ListadoAdjuntosEnvioResponse(ListadoAdjuntosEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class ListadoAdjuntosEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosEnvioResult;
        
        public ListadoAdjuntosEnvioResponseBody() {
        }
        
        public ListadoAdjuntosEnvioResponseBody(F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosEnvioResult) {
            this.ListadoAdjuntosEnvioResult = ListadoAdjuntosEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarAdjuntosRecogidaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarAdjuntosRecogida", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarAdjuntosRecogidaRequestBody Body;
        
        public RecuperarAdjuntosRecogidaRequest() {
        }
        
        public RecuperarAdjuntosRecogidaRequest(RecuperarAdjuntosRecogidaRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarAdjuntosRecogidaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarAdjuntosRecogidaRequestBody() {
        }
        
        public RecuperarAdjuntosRecogidaRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarAdjuntosRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarAdjuntosRecogidaResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarAdjuntosRecogidaResponseBody Body;
        
        public RecuperarAdjuntosRecogidaResponse() {
        }
        
        public RecuperarAdjuntosRecogidaResponse(RecuperarAdjuntosRecogidaResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarAdjuntosRecogidaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosRecogidaResult;
        
        public RecuperarAdjuntosRecogidaResponseBody() {
        }
        
        public RecuperarAdjuntosRecogidaResponseBody(F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosRecogidaResult) {
            this.RecuperarAdjuntosRecogidaResult = RecuperarAdjuntosRecogidaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarAdjuntosEnvioRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarAdjuntosEnvio", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarAdjuntosEnvioRequestBody Body;
        
        public RecuperarAdjuntosEnvioRequest() {
        }
        
        public RecuperarAdjuntosEnvioRequest(RecuperarAdjuntosEnvioRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarAdjuntosEnvioRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string _Expedicion;
        
        public RecuperarAdjuntosEnvioRequestBody() {
        }
        
        public RecuperarAdjuntosEnvioRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Expedicion = _Expedicion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RecuperarAdjuntosEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RecuperarAdjuntosEnvioResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public RecuperarAdjuntosEnvioResponseBody Body;
        
        public RecuperarAdjuntosEnvioResponse() {
        }
        
        public RecuperarAdjuntosEnvioResponse(RecuperarAdjuntosEnvioResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class RecuperarAdjuntosEnvioResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosEnvioResult;
        
        public RecuperarAdjuntosEnvioResponseBody() {
        }
        
        public RecuperarAdjuntosEnvioResponseBody(F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosEnvioResult) {
            this.RecuperarAdjuntosEnvioResult = RecuperarAdjuntosEnvioResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdjuntarArchivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjuntarArchivo", Namespace="http://www.telmedor.com/", Order=0)]
        public AdjuntarArchivoRequestBody Body;
        
        public AdjuntarArchivoRequest() {
        }
        
        public AdjuntarArchivoRequest(AdjuntarArchivoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class AdjuntarArchivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string _FactOrigen;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string _FactDestino;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string _Cliente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string _Usuario;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string _Clave;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public byte[] _Datos;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public F2FArchivoInfo _ArchivoInfo;
        
        public AdjuntarArchivoRequestBody() {
        }
        
        public AdjuntarArchivoRequestBody(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, byte[] _Datos, F2FArchivoInfo _ArchivoInfo) {
            this._FactOrigen = _FactOrigen;
            this._FactDestino = _FactDestino;
            this._Cliente = _Cliente;
            this._Usuario = _Usuario;
            this._Clave = _Clave;
            this._Datos = _Datos;
            this._ArchivoInfo = _ArchivoInfo;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AdjuntarArchivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjuntarArchivoResponse", Namespace="http://www.telmedor.com/", Order=0)]
        public AdjuntarArchivoResponseBody Body;
        
        public AdjuntarArchivoResponse() {
        }
        
        public AdjuntarArchivoResponse(AdjuntarArchivoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.telmedor.com/")]
    public partial class AdjuntarArchivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public F2FResultVO AdjuntarArchivoResult;
        
        public AdjuntarArchivoResponseBody() {
        }
        
        public AdjuntarArchivoResponseBody(F2FResultVO AdjuntarArchivoResult) {
            this.AdjuntarArchivoResult = AdjuntarArchivoResult;
        }
    }
}
