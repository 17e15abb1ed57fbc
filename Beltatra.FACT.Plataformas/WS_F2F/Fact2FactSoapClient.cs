using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.WS_F2F {
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class Fact2FactSoapClient : System.ServiceModel.ClientBase<Fact2FactSoap>, WS_F2F.Fact2FactSoap {

		public Fact2FactSoapClient() {
		}
		
		public Fact2FactSoapClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}
		
		public Fact2FactSoapClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public Fact2FactSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}
		
		public Fact2FactSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.ServidorInformacionResponse WS_F2F.Fact2FactSoap.ServidorInformacion(WS_F2F.ServidorInformacionRequest request) {
			return base.Channel.ServidorInformacion(request);
		}
		
		public F2FResultVOOfServidorInformacionWSVO ServidorInformacion() {
			WS_F2F.ServidorInformacionRequest inValue = new WS_F2F.ServidorInformacionRequest();
			inValue.Body = new WS_F2F.ServidorInformacionRequestBody();
			WS_F2F.ServidorInformacionResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).ServidorInformacion(inValue);
			return retVal.Body.ServidorInformacionResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.ServidorInformacionResponse> WS_F2F.Fact2FactSoap.ServidorInformacionAsync(WS_F2F.ServidorInformacionRequest request) {
			return base.Channel.ServidorInformacionAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.ServidorInformacionResponse> ServidorInformacionAsync() {
			WS_F2F.ServidorInformacionRequest inValue = new WS_F2F.ServidorInformacionRequest();
			inValue.Body = new WS_F2F.ServidorInformacionRequestBody();
			return ((WS_F2F.Fact2FactSoap)(this)).ServidorInformacionAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.InvocarAutoUpdateResponse WS_F2F.Fact2FactSoap.InvocarAutoUpdate(WS_F2F.InvocarAutoUpdateRequest request) {
			return base.Channel.InvocarAutoUpdate(request);
		}
		
		public F2FResultVO InvocarAutoUpdate(string _parametros) {
			WS_F2F.InvocarAutoUpdateRequest inValue = new WS_F2F.InvocarAutoUpdateRequest();
			inValue.Body = new WS_F2F.InvocarAutoUpdateRequestBody();
			inValue.Body._parametros = _parametros;
			WS_F2F.InvocarAutoUpdateResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).InvocarAutoUpdate(inValue);
			return retVal.Body.InvocarAutoUpdateResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.InvocarAutoUpdateResponse> WS_F2F.Fact2FactSoap.InvocarAutoUpdateAsync(WS_F2F.InvocarAutoUpdateRequest request) {
			return base.Channel.InvocarAutoUpdateAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.InvocarAutoUpdateResponse> InvocarAutoUpdateAsync(string _parametros) {
			WS_F2F.InvocarAutoUpdateRequest inValue = new WS_F2F.InvocarAutoUpdateRequest();
			inValue.Body = new WS_F2F.InvocarAutoUpdateRequestBody();
			inValue.Body._parametros = _parametros;
			return ((WS_F2F.Fact2FactSoap)(this)).InvocarAutoUpdateAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.LoginTestResponse WS_F2F.Fact2FactSoap.LoginTest(WS_F2F.LoginTestRequest request) {
			return base.Channel.LoginTest(request);
		}
		
		public F2FResultVO LoginTest(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave) {
			WS_F2F.LoginTestRequest inValue = new WS_F2F.LoginTestRequest();
			inValue.Body = new WS_F2F.LoginTestRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			WS_F2F.LoginTestResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).LoginTest(inValue);
			return retVal.Body.LoginTestResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.LoginTestResponse> WS_F2F.Fact2FactSoap.LoginTestAsync(WS_F2F.LoginTestRequest request) {
			return base.Channel.LoginTestAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.LoginTestResponse> LoginTestAsync(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave) {
			WS_F2F.LoginTestRequest inValue = new WS_F2F.LoginTestRequest();
			inValue.Body = new WS_F2F.LoginTestRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			return ((WS_F2F.Fact2FactSoap)(this)).LoginTestAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarEnvioResponse WS_F2F.Fact2FactSoap.GrabarModificarEnvio(WS_F2F.GrabarModificarEnvioRequest request) {
			return base.Channel.GrabarModificarEnvio(request);
		}
		
		public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvioRequest inValue = new WS_F2F.GrabarModificarEnvioRequest();
			inValue.Body = new WS_F2F.GrabarModificarEnvioRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			WS_F2F.GrabarModificarEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio(inValue);
			return retVal.Body.GrabarModificarEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvioResponse> WS_F2F.Fact2FactSoap.GrabarModificarEnvioAsync(WS_F2F.GrabarModificarEnvioRequest request) {
			return base.Channel.GrabarModificarEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvioResponse> GrabarModificarEnvioAsync(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvioRequest inValue = new WS_F2F.GrabarModificarEnvioRequest();
			inValue.Body = new WS_F2F.GrabarModificarEnvioRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarEnvio2Response WS_F2F.Fact2FactSoap.GrabarModificarEnvio2(WS_F2F.GrabarModificarEnvio2Request request) {
			return base.Channel.GrabarModificarEnvio2(request);
		}
		
		public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio2(int _FormatoCB, string _AgenciaCargo, string _CodigoAgenciaRuta, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvio2Request inValue = new WS_F2F.GrabarModificarEnvio2Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio2RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._AgenciaCargo = _AgenciaCargo;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			WS_F2F.GrabarModificarEnvio2Response retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio2(inValue);
			return retVal.Body.GrabarModificarEnvio2Result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio2Response> WS_F2F.Fact2FactSoap.GrabarModificarEnvio2Async(WS_F2F.GrabarModificarEnvio2Request request) {
			return base.Channel.GrabarModificarEnvio2Async(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio2Response> GrabarModificarEnvio2Async(int _FormatoCB, string _AgenciaCargo, string _CodigoAgenciaRuta, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvio2Request inValue = new WS_F2F.GrabarModificarEnvio2Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio2RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._AgenciaCargo = _AgenciaCargo;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio2Async(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarEnvio3Response WS_F2F.Fact2FactSoap.GrabarModificarEnvio3(WS_F2F.GrabarModificarEnvio3Request request) {
			return base.Channel.GrabarModificarEnvio3(request);
		}
		
		public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio3(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvio3Request inValue = new WS_F2F.GrabarModificarEnvio3Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio3RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			WS_F2F.GrabarModificarEnvio3Response retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio3(inValue);
			return retVal.Body.GrabarModificarEnvio3Result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio3Response> WS_F2F.Fact2FactSoap.GrabarModificarEnvio3Async(WS_F2F.GrabarModificarEnvio3Request request) {
			return base.Channel.GrabarModificarEnvio3Async(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio3Response> GrabarModificarEnvio3Async(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran) {
			WS_F2F.GrabarModificarEnvio3Request inValue = new WS_F2F.GrabarModificarEnvio3Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio3RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio3Async(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarEnvio4Response WS_F2F.Fact2FactSoap.GrabarModificarEnvio4(WS_F2F.GrabarModificarEnvio4Request request) {
			return base.Channel.GrabarModificarEnvio4(request);
		}
		
		public F2FResultVOOfF2FAlbaranVO GrabarModificarEnvio4(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran, string _CodigoAgenciaRuta) {
			WS_F2F.GrabarModificarEnvio4Request inValue = new WS_F2F.GrabarModificarEnvio4Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio4RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			WS_F2F.GrabarModificarEnvio4Response retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio4(inValue);
			return retVal.Body.GrabarModificarEnvio4Result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio4Response> WS_F2F.Fact2FactSoap.GrabarModificarEnvio4Async(WS_F2F.GrabarModificarEnvio4Request request) {
			return base.Channel.GrabarModificarEnvio4Async(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio4Response> GrabarModificarEnvio4Async(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaranVO _Albaran, string _CodigoAgenciaRuta) {
			WS_F2F.GrabarModificarEnvio4Request inValue = new WS_F2F.GrabarModificarEnvio4Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio4RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio4Async(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarEnvio5Response WS_F2F.Fact2FactSoap.GrabarModificarEnvio5(WS_F2F.GrabarModificarEnvio5Request request) {
			return base.Channel.GrabarModificarEnvio5(request);
		}
		
		public F2FResultVOOfF2FAlbaran2VO GrabarModificarEnvio5(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaran2VO _Albaran, string _CodigoAgenciaRuta) {
			WS_F2F.GrabarModificarEnvio5Request inValue = new WS_F2F.GrabarModificarEnvio5Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio5RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			WS_F2F.GrabarModificarEnvio5Response retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio5(inValue);
			return retVal.Body.GrabarModificarEnvio5Result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio5Response> WS_F2F.Fact2FactSoap.GrabarModificarEnvio5Async(WS_F2F.GrabarModificarEnvio5Request request) {
			return base.Channel.GrabarModificarEnvio5Async(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarEnvio5Response> GrabarModificarEnvio5Async(int _FormatoCB, string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, F2FAlbaran2VO _Albaran, string _CodigoAgenciaRuta) {
			WS_F2F.GrabarModificarEnvio5Request inValue = new WS_F2F.GrabarModificarEnvio5Request();
			inValue.Body = new WS_F2F.GrabarModificarEnvio5RequestBody();
			inValue.Body._FormatoCB = _FormatoCB;
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Albaran = _Albaran;
			inValue.Body._CodigoAgenciaRuta = _CodigoAgenciaRuta;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarEnvio5Async(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarEnvioResponse WS_F2F.Fact2FactSoap.RecuperarEnvio(WS_F2F.RecuperarEnvioRequest request) {
			return base.Channel.RecuperarEnvio(request);
		}
		
		public F2FResultVOOfF2FAlbaranVO RecuperarEnvio(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEnvioRequest inValue = new WS_F2F.RecuperarEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarEnvio(inValue);
			return retVal.Body.RecuperarEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarEnvioResponse> WS_F2F.Fact2FactSoap.RecuperarEnvioAsync(WS_F2F.RecuperarEnvioRequest request) {
			return base.Channel.RecuperarEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarEnvioResponse> RecuperarEnvioAsync(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEnvioRequest inValue = new WS_F2F.RecuperarEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.BorrarEnvioResponse WS_F2F.Fact2FactSoap.BorrarEnvio(WS_F2F.BorrarEnvioRequest request) {
			return base.Channel.BorrarEnvio(request);
		}
		
		public F2FResultVO BorrarEnvio(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.BorrarEnvioRequest inValue = new WS_F2F.BorrarEnvioRequest();
			inValue.Body = new WS_F2F.BorrarEnvioRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.BorrarEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).BorrarEnvio(inValue);
			return retVal.Body.BorrarEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.BorrarEnvioResponse> WS_F2F.Fact2FactSoap.BorrarEnvioAsync(WS_F2F.BorrarEnvioRequest request) {
			return base.Channel.BorrarEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.BorrarEnvioResponse> BorrarEnvioAsync(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.BorrarEnvioRequest inValue = new WS_F2F.BorrarEnvioRequest();
			inValue.Body = new WS_F2F.BorrarEnvioRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).BorrarEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarEstadosEnvioResponse WS_F2F.Fact2FactSoap.RecuperarEstadosEnvio(WS_F2F.RecuperarEstadosEnvioRequest request) {
			return base.Channel.RecuperarEstadosEnvio(request);
		}
		
		public F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosEnvio(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEstadosEnvioRequest inValue = new WS_F2F.RecuperarEstadosEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarEstadosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarEstadosEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarEstadosEnvio(inValue);
			return retVal.Body.RecuperarEstadosEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarEstadosEnvioResponse> WS_F2F.Fact2FactSoap.RecuperarEstadosEnvioAsync(WS_F2F.RecuperarEstadosEnvioRequest request) {
			return base.Channel.RecuperarEstadosEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarEstadosEnvioResponse> RecuperarEstadosEnvioAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEstadosEnvioRequest inValue = new WS_F2F.RecuperarEstadosEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarEstadosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarEstadosEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.GrabarModificarRecogidaResponse WS_F2F.Fact2FactSoap.GrabarModificarRecogida(WS_F2F.GrabarModificarRecogidaRequest request) {
			return base.Channel.GrabarModificarRecogida(request);
		}
		
		public F2FResultVOOfF2FRecogidaVO GrabarModificarRecogida(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, F2FRecogidaVO _Recogida) {
			WS_F2F.GrabarModificarRecogidaRequest inValue = new WS_F2F.GrabarModificarRecogidaRequest();
			inValue.Body = new WS_F2F.GrabarModificarRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Recogida = _Recogida;
			WS_F2F.GrabarModificarRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarRecogida(inValue);
			return retVal.Body.GrabarModificarRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.GrabarModificarRecogidaResponse> WS_F2F.Fact2FactSoap.GrabarModificarRecogidaAsync(WS_F2F.GrabarModificarRecogidaRequest request) {
			return base.Channel.GrabarModificarRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.GrabarModificarRecogidaResponse> GrabarModificarRecogidaAsync(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, F2FRecogidaVO _Recogida) {
			WS_F2F.GrabarModificarRecogidaRequest inValue = new WS_F2F.GrabarModificarRecogidaRequest();
			inValue.Body = new WS_F2F.GrabarModificarRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Recogida = _Recogida;
			return ((WS_F2F.Fact2FactSoap)(this)).GrabarModificarRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarRecogidaResponse WS_F2F.Fact2FactSoap.RecuperarRecogida(WS_F2F.RecuperarRecogidaRequest request) {
			return base.Channel.RecuperarRecogida(request);
		}
		
		public F2FResultVOOfF2FRecogidaVO RecuperarRecogida(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarRecogidaRequest inValue = new WS_F2F.RecuperarRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarRecogida(inValue);
			return retVal.Body.RecuperarRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarRecogidaResponse> WS_F2F.Fact2FactSoap.RecuperarRecogidaAsync(WS_F2F.RecuperarRecogidaRequest request) {
			return base.Channel.RecuperarRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarRecogidaResponse> RecuperarRecogidaAsync(string _FactOrigen, string _FacDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarRecogidaRequest inValue = new WS_F2F.RecuperarRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FacDestino = _FacDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.BorrarRecogidaResponse WS_F2F.Fact2FactSoap.BorrarRecogida(WS_F2F.BorrarRecogidaRequest request) {
			return base.Channel.BorrarRecogida(request);
		}
		
		public F2FResultVO BorrarRecogida(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.BorrarRecogidaRequest inValue = new WS_F2F.BorrarRecogidaRequest();
			inValue.Body = new WS_F2F.BorrarRecogidaRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.BorrarRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).BorrarRecogida(inValue);
			return retVal.Body.BorrarRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.BorrarRecogidaResponse> WS_F2F.Fact2FactSoap.BorrarRecogidaAsync(WS_F2F.BorrarRecogidaRequest request) {
			return base.Channel.BorrarRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.BorrarRecogidaResponse> BorrarRecogidaAsync(string _AgenciaOrigen, string _AgenciaDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.BorrarRecogidaRequest inValue = new WS_F2F.BorrarRecogidaRequest();
			inValue.Body = new WS_F2F.BorrarRecogidaRequestBody();
			inValue.Body._AgenciaOrigen = _AgenciaOrigen;
			inValue.Body._AgenciaDestino = _AgenciaDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).BorrarRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarEstadosRecogidaResponse WS_F2F.Fact2FactSoap.RecuperarEstadosRecogida(WS_F2F.RecuperarEstadosRecogidaRequest request) {
			return base.Channel.RecuperarEstadosRecogida(request);
		}
		
		public F2FResultVOOfListOfF2FEstadoVO RecuperarEstadosRecogida(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEstadosRecogidaRequest inValue = new WS_F2F.RecuperarEstadosRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarEstadosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarEstadosRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarEstadosRecogida(inValue);
			return retVal.Body.RecuperarEstadosRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarEstadosRecogidaResponse> WS_F2F.Fact2FactSoap.RecuperarEstadosRecogidaAsync(WS_F2F.RecuperarEstadosRecogidaRequest request) {
			return base.Channel.RecuperarEstadosRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarEstadosRecogidaResponse> RecuperarEstadosRecogidaAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarEstadosRecogidaRequest inValue = new WS_F2F.RecuperarEstadosRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarEstadosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarEstadosRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.ListadoAdjuntosRecogidaResponse WS_F2F.Fact2FactSoap.ListadoAdjuntosRecogida(WS_F2F.ListadoAdjuntosRecogidaRequest request) {
			return base.Channel.ListadoAdjuntosRecogida(request);
		}
		
		public F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosRecogida(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.ListadoAdjuntosRecogidaRequest inValue = new WS_F2F.ListadoAdjuntosRecogidaRequest();
			inValue.Body = new WS_F2F.ListadoAdjuntosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.ListadoAdjuntosRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).ListadoAdjuntosRecogida(inValue);
			return retVal.Body.ListadoAdjuntosRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.ListadoAdjuntosRecogidaResponse> WS_F2F.Fact2FactSoap.ListadoAdjuntosRecogidaAsync(WS_F2F.ListadoAdjuntosRecogidaRequest request) {
			return base.Channel.ListadoAdjuntosRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.ListadoAdjuntosRecogidaResponse> ListadoAdjuntosRecogidaAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.ListadoAdjuntosRecogidaRequest inValue = new WS_F2F.ListadoAdjuntosRecogidaRequest();
			inValue.Body = new WS_F2F.ListadoAdjuntosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).ListadoAdjuntosRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.ListadoAdjuntosEnvioResponse WS_F2F.Fact2FactSoap.ListadoAdjuntosEnvio(WS_F2F.ListadoAdjuntosEnvioRequest request) {
			return base.Channel.ListadoAdjuntosEnvio(request);
		}
		
		public F2FResultVOOfListOfF2FAdjuntoVO ListadoAdjuntosEnvio(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.ListadoAdjuntosEnvioRequest inValue = new WS_F2F.ListadoAdjuntosEnvioRequest();
			inValue.Body = new WS_F2F.ListadoAdjuntosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.ListadoAdjuntosEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).ListadoAdjuntosEnvio(inValue);
			return retVal.Body.ListadoAdjuntosEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.ListadoAdjuntosEnvioResponse> WS_F2F.Fact2FactSoap.ListadoAdjuntosEnvioAsync(WS_F2F.ListadoAdjuntosEnvioRequest request) {
			return base.Channel.ListadoAdjuntosEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.ListadoAdjuntosEnvioResponse> ListadoAdjuntosEnvioAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.ListadoAdjuntosEnvioRequest inValue = new WS_F2F.ListadoAdjuntosEnvioRequest();
			inValue.Body = new WS_F2F.ListadoAdjuntosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).ListadoAdjuntosEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarAdjuntosRecogidaResponse WS_F2F.Fact2FactSoap.RecuperarAdjuntosRecogida(WS_F2F.RecuperarAdjuntosRecogidaRequest request) {
			return base.Channel.RecuperarAdjuntosRecogida(request);
		}
		
		public F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosRecogida(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarAdjuntosRecogidaRequest inValue = new WS_F2F.RecuperarAdjuntosRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarAdjuntosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarAdjuntosRecogidaResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarAdjuntosRecogida(inValue);
			return retVal.Body.RecuperarAdjuntosRecogidaResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarAdjuntosRecogidaResponse> WS_F2F.Fact2FactSoap.RecuperarAdjuntosRecogidaAsync(WS_F2F.RecuperarAdjuntosRecogidaRequest request) {
			return base.Channel.RecuperarAdjuntosRecogidaAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarAdjuntosRecogidaResponse> RecuperarAdjuntosRecogidaAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarAdjuntosRecogidaRequest inValue = new WS_F2F.RecuperarAdjuntosRecogidaRequest();
			inValue.Body = new WS_F2F.RecuperarAdjuntosRecogidaRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarAdjuntosRecogidaAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.RecuperarAdjuntosEnvioResponse WS_F2F.Fact2FactSoap.RecuperarAdjuntosEnvio(WS_F2F.RecuperarAdjuntosEnvioRequest request) {
			return base.Channel.RecuperarAdjuntosEnvio(request);
		}
		
		public F2FResultVOOfListOfF2FAdjuntoVO RecuperarAdjuntosEnvio(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarAdjuntosEnvioRequest inValue = new WS_F2F.RecuperarAdjuntosEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarAdjuntosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			WS_F2F.RecuperarAdjuntosEnvioResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).RecuperarAdjuntosEnvio(inValue);
			return retVal.Body.RecuperarAdjuntosEnvioResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.RecuperarAdjuntosEnvioResponse> WS_F2F.Fact2FactSoap.RecuperarAdjuntosEnvioAsync(WS_F2F.RecuperarAdjuntosEnvioRequest request) {
			return base.Channel.RecuperarAdjuntosEnvioAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.RecuperarAdjuntosEnvioResponse> RecuperarAdjuntosEnvioAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, string _Expedicion) {
			WS_F2F.RecuperarAdjuntosEnvioRequest inValue = new WS_F2F.RecuperarAdjuntosEnvioRequest();
			inValue.Body = new WS_F2F.RecuperarAdjuntosEnvioRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Expedicion = _Expedicion;
			return ((WS_F2F.Fact2FactSoap)(this)).RecuperarAdjuntosEnvioAsync(inValue);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		WS_F2F.AdjuntarArchivoResponse WS_F2F.Fact2FactSoap.AdjuntarArchivo(WS_F2F.AdjuntarArchivoRequest request) {
			return base.Channel.AdjuntarArchivo(request);
		}
		
		public F2FResultVO AdjuntarArchivo(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, byte[] _Datos, F2FArchivoInfo _ArchivoInfo) {
			WS_F2F.AdjuntarArchivoRequest inValue = new WS_F2F.AdjuntarArchivoRequest();
			inValue.Body = new WS_F2F.AdjuntarArchivoRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Datos = _Datos;
			inValue.Body._ArchivoInfo = _ArchivoInfo;
			WS_F2F.AdjuntarArchivoResponse retVal = ((WS_F2F.Fact2FactSoap)(this)).AdjuntarArchivo(inValue);
			return retVal.Body.AdjuntarArchivoResult;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.Threading.Tasks.Task<WS_F2F.AdjuntarArchivoResponse> WS_F2F.Fact2FactSoap.AdjuntarArchivoAsync(WS_F2F.AdjuntarArchivoRequest request) {
			return base.Channel.AdjuntarArchivoAsync(request);
		}
		
		public System.Threading.Tasks.Task<WS_F2F.AdjuntarArchivoResponse> AdjuntarArchivoAsync(string _FactOrigen, string _FactDestino, string _Cliente, string _Usuario, string _Clave, byte[] _Datos, F2FArchivoInfo _ArchivoInfo) {
			WS_F2F.AdjuntarArchivoRequest inValue = new WS_F2F.AdjuntarArchivoRequest();
			inValue.Body = new WS_F2F.AdjuntarArchivoRequestBody();
			inValue.Body._FactOrigen = _FactOrigen;
			inValue.Body._FactDestino = _FactDestino;
			inValue.Body._Cliente = _Cliente;
			inValue.Body._Usuario = _Usuario;
			inValue.Body._Clave = _Clave;
			inValue.Body._Datos = _Datos;
			inValue.Body._ArchivoInfo = _ArchivoInfo;
			return ((WS_F2F.Fact2FactSoap)(this)).AdjuntarArchivoAsync(inValue);
		}
	}
}
