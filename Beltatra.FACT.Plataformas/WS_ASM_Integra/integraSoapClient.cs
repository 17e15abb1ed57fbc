namespace Beltatra.FACT.Plataformas.WS_ASM_Integra {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class integraSoapClient : System.ServiceModel.ClientBase<integraSoap>, integraSoap {
        public integraSoapClient() {
        }
        
        public integraSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public integraSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public integraSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public integraSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Xml.XmlNode SolicitudEntregaBuzon(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia) {
            return base.Channel.SolicitudEntregaBuzon(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, codigoIncidencia, observaciones, fechaIncidencia);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> SolicitudEntregaBuzonAsync(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia) {
            return base.Channel.SolicitudEntregaBuzonAsync(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, codigoIncidencia, observaciones, fechaIncidencia);
        }
        
        public System.Xml.XmlNode TestGetEnvios(string f) {
            return base.Channel.TestGetEnvios(f);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> TestGetEnviosAsync(string f) {
            return base.Channel.TestGetEnviosAsync(f);
        }
        
        public System.Xml.XmlNode TestGetRecogidas(string f) {
            return base.Channel.TestGetRecogidas(f);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> TestGetRecogidasAsync(string f) {
            return base.Channel.TestGetRecogidasAsync(f);
        }
        
        public System.Xml.XmlNode TestGrabaServicios(string f) {
            return base.Channel.TestGrabaServicios(f);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> TestGrabaServiciosAsync(string f) {
            return base.Channel.TestGrabaServiciosAsync(f);
        }
        
        public string SetEstadoEnvio(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones) {
            return base.Channel.SetEstadoEnvio(cuenta, usuario, password, codigo, codEstado, observaciones);
        }
        
        public System.Threading.Tasks.Task<string> SetEstadoEnvioAsync(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones) {
            return base.Channel.SetEstadoEnvioAsync(cuenta, usuario, password, codigo, codEstado, observaciones);
        }
        
        public string SetIncidenciaEnvio(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones) {
            return base.Channel.SetIncidenciaEnvio(cuenta, usuario, password, codigo, codIncidencia, fecha, observaciones);
        }
        
        public System.Threading.Tasks.Task<string> SetIncidenciaEnvioAsync(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones) {
            return base.Channel.SetIncidenciaEnvioAsync(cuenta, usuario, password, codigo, codIncidencia, fecha, observaciones);
        }
        
        public string SetTrackingEnvio(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones) {
            return base.Channel.SetTrackingEnvio(cuenta, usuario, password, codigo, proceso, tracking, bulto, observaciones);
        }
        
        public System.Threading.Tasks.Task<string> SetTrackingEnvioAsync(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones) {
            return base.Channel.SetTrackingEnvioAsync(cuenta, usuario, password, codigo, proceso, tracking, bulto, observaciones);
        }
        
        public string AnulaEnvio(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.AnulaEnvio(cuenta, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<string> AnulaEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.AnulaEnvioAsync(cuenta, usuario, password, codigo);
        }
        
        public string AnulaRecogida(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.AnulaRecogida(cuenta, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<string> AnulaRecogidaAsync(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.AnulaRecogidaAsync(cuenta, usuario, password, codigo);
        }
        
        public string PunteaEnvio(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.PunteaEnvio(cuenta, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<string> PunteaEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.PunteaEnvioAsync(cuenta, usuario, password, codigo);
        }
        
        public string PunteaEnvioSalida(string cuenta, string usuario, string password, string codplaza, string codigo) {
            return base.Channel.PunteaEnvioSalida(cuenta, usuario, password, codplaza, codigo);
        }
        
        public System.Threading.Tasks.Task<string> PunteaEnvioSalidaAsync(string cuenta, string usuario, string password, string codplaza, string codigo) {
            return base.Channel.PunteaEnvioSalidaAsync(cuenta, usuario, password, codplaza, codigo);
        }
        
        public int wareablePuntea(string cuenta, string guid, string usuario, string password, string codigo, int tipo) {
            return base.Channel.wareablePuntea(cuenta, guid, usuario, password, codigo, tipo);
        }
        
        public System.Threading.Tasks.Task<int> wareablePunteaAsync(string cuenta, string guid, string usuario, string password, string codigo, int tipo) {
            return base.Channel.wareablePunteaAsync(cuenta, guid, usuario, password, codigo, tipo);
        }
        
        public int wareablePunteaV2(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta) {
            return base.Channel.wareablePunteaV2(cuenta, guid, usuario, password, codigo, tipo, ruta);
        }
        
        public System.Threading.Tasks.Task<int> wareablePunteaV2Async(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta) {
            return base.Channel.wareablePunteaV2Async(cuenta, guid, usuario, password, codigo, tipo, ruta);
        }
        
        public System.Xml.XmlNode wareableLogin(string cuenta, string usuario, string password) {
            return base.Channel.wareableLogin(cuenta, usuario, password);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> wareableLoginAsync(string cuenta, string usuario, string password) {
            return base.Channel.wareableLoginAsync(cuenta, usuario, password);
        }
        
        public string AsignaEnvio(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            return base.Channel.AsignaEnvio(cuenta, usuario, password, codplaza, codrepartidor, codigo);
        }
        
        public System.Threading.Tasks.Task<string> AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo) {
            return base.Channel.AsignaEnvioAsync(cuenta, usuario, password, codplaza, codrepartidor, codigo);
        }
        
        public string CierraHoja(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            return base.Channel.CierraHoja(cuenta, usuario, password, codplaza, codrepartidor);
        }
        
        public System.Threading.Tasks.Task<string> CierraHojaAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            return base.Channel.CierraHojaAsync(cuenta, usuario, password, codplaza, codrepartidor);
        }
        
        public int PunteaDiferido(string cuenta, string guid, string usuario, string password, string codigo) {
            return base.Channel.PunteaDiferido(cuenta, guid, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<int> PunteaDiferidoAsync(string cuenta, string guid, string usuario, string password, string codigo) {
            return base.Channel.PunteaDiferidoAsync(cuenta, guid, usuario, password, codigo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPODResponse integraSoap.GrabaPOD(GrabaPODRequest request) {
            return base.Channel.GrabaPOD(request);
        }
        
        public string GrabaPOD(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPODRequest inValue = new GrabaPODRequest();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.fechaEntrega = fechaEntrega;
            GrabaPODResponse retVal = ((integraSoap)(this)).GrabaPOD(inValue);
            return retVal.GrabaPODResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPODResponse> integraSoap.GrabaPODAsync(GrabaPODRequest request) {
            return base.Channel.GrabaPODAsync(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPODResponse> GrabaPODAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPODRequest inValue = new GrabaPODRequest();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.fechaEntrega = fechaEntrega;
            return ((integraSoap)(this)).GrabaPODAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPodPdaResponse integraSoap.GrabaPodPda(GrabaPodPdaRequest request) {
            return base.Channel.GrabaPodPda(request);
        }
        
        public string GrabaPodPda(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPodPdaRequest inValue = new GrabaPodPdaRequest();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.fechaEntrega = fechaEntrega;
            GrabaPodPdaResponse retVal = ((integraSoap)(this)).GrabaPodPda(inValue);
            return retVal.GrabaPodPdaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPodPdaResponse> integraSoap.GrabaPodPdaAsync(GrabaPodPdaRequest request) {
            return base.Channel.GrabaPodPdaAsync(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPodPdaResponse> GrabaPodPdaAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPodPdaRequest inValue = new GrabaPodPdaRequest();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.fechaEntrega = fechaEntrega;
            return ((integraSoap)(this)).GrabaPodPdaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPodPdaV2Response integraSoap.GrabaPodPdaV2(GrabaPodPdaV2Request request) {
            return base.Channel.GrabaPodPdaV2(request);
        }
        
        public string GrabaPodPdaV2(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPodPdaV2Request inValue = new GrabaPodPdaV2Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            GrabaPodPdaV2Response retVal = ((integraSoap)(this)).GrabaPodPdaV2(inValue);
            return retVal.GrabaPodPdaV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPodPdaV2Response> integraSoap.GrabaPodPdaV2Async(GrabaPodPdaV2Request request) {
            return base.Channel.GrabaPodPdaV2Async(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPodPdaV2Response> GrabaPodPdaV2Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega) {
            GrabaPodPdaV2Request inValue = new GrabaPodPdaV2Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            return ((integraSoap)(this)).GrabaPodPdaV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPodPdaV3Response integraSoap.GrabaPodPdaV3(GrabaPodPdaV3Request request) {
            return base.Channel.GrabaPodPdaV3(request);
        }
        
        public string GrabaPodPdaV3(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones) {
            GrabaPodPdaV3Request inValue = new GrabaPodPdaV3Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            GrabaPodPdaV3Response retVal = ((integraSoap)(this)).GrabaPodPdaV3(inValue);
            return retVal.GrabaPodPdaV3Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPodPdaV3Response> integraSoap.GrabaPodPdaV3Async(GrabaPodPdaV3Request request) {
            return base.Channel.GrabaPodPdaV3Async(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPodPdaV3Response> GrabaPodPdaV3Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones) {
            GrabaPodPdaV3Request inValue = new GrabaPodPdaV3Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            return ((integraSoap)(this)).GrabaPodPdaV3Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPodPdaV4Response integraSoap.GrabaPodPdaV4(GrabaPodPdaV4Request request) {
            return base.Channel.GrabaPodPdaV4(request);
        }
        
        public string GrabaPodPdaV4(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos) {
            GrabaPodPdaV4Request inValue = new GrabaPodPdaV4Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            inValue.bultos = bultos;
            GrabaPodPdaV4Response retVal = ((integraSoap)(this)).GrabaPodPdaV4(inValue);
            return retVal.GrabaPodPdaV4Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPodPdaV4Response> integraSoap.GrabaPodPdaV4Async(GrabaPodPdaV4Request request) {
            return base.Channel.GrabaPodPdaV4Async(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPodPdaV4Response> GrabaPodPdaV4Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos) {
            GrabaPodPdaV4Request inValue = new GrabaPodPdaV4Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            inValue.bultos = bultos;
            return ((integraSoap)(this)).GrabaPodPdaV4Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GrabaPodPdaV5Response integraSoap.GrabaPodPdaV5(GrabaPodPdaV5Request request) {
            return base.Channel.GrabaPodPdaV5(request);
        }
        
        public string GrabaPodPdaV5(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep) {
            GrabaPodPdaV5Request inValue = new GrabaPodPdaV5Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            inValue.bultos = bultos;
            inValue.codplaza_rep = codplaza_rep;
            GrabaPodPdaV5Response retVal = ((integraSoap)(this)).GrabaPodPdaV5(inValue);
            return retVal.GrabaPodPdaV5Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GrabaPodPdaV5Response> integraSoap.GrabaPodPdaV5Async(GrabaPodPdaV5Request request) {
            return base.Channel.GrabaPodPdaV5Async(request);
        }
        
        public System.Threading.Tasks.Task<GrabaPodPdaV5Response> GrabaPodPdaV5Async(string cuenta, string usuario, string password, short codplaza_org, int codexp, short tipoConfirmacion, string firma, string dni, string nombre, string dniManuscrito, string nombreManuscrito, System.Nullable<System.DateTime> fechaEntrega, string observaciones, string bultos, string codplaza_rep) {
            GrabaPodPdaV5Request inValue = new GrabaPodPdaV5Request();
            inValue.cuenta = cuenta;
            inValue.usuario = usuario;
            inValue.password = password;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.tipoConfirmacion = tipoConfirmacion;
            inValue.firma = firma;
            inValue.dni = dni;
            inValue.nombre = nombre;
            inValue.dniManuscrito = dniManuscrito;
            inValue.nombreManuscrito = nombreManuscrito;
            inValue.fechaEntrega = fechaEntrega;
            inValue.observaciones = observaciones;
            inValue.bultos = bultos;
            inValue.codplaza_rep = codplaza_rep;
            return ((integraSoap)(this)).GrabaPodPdaV5Async(inValue);
        }
        
        public System.Xml.XmlNode GetPdaInfoExtraEntregas(string cuenta, string codplaza_org, string codexp) {
            return base.Channel.GetPdaInfoExtraEntregas(cuenta, codplaza_org, codexp);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetPdaInfoExtraEntregasAsync(string cuenta, string codplaza_org, string codexp) {
            return base.Channel.GetPdaInfoExtraEntregasAsync(cuenta, codplaza_org, codexp);
        }
        
        public System.Xml.XmlNode GetPdaInfoExtraRecogidas(string cuenta, string codrecogida) {
            return base.Channel.GetPdaInfoExtraRecogidas(cuenta, codrecogida);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetPdaInfoExtraRecogidasAsync(string cuenta, string codrecogida) {
            return base.Channel.GetPdaInfoExtraRecogidasAsync(cuenta, codrecogida);
        }
        
        public System.Xml.XmlNode SetPdaNotaPaso(string cuenta, string codplaza_org, string codexp, string codbarras) {
            return base.Channel.SetPdaNotaPaso(cuenta, codplaza_org, codexp, codbarras);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> SetPdaNotaPasoAsync(string cuenta, string codplaza_org, string codexp, string codbarras) {
            return base.Channel.SetPdaNotaPasoAsync(cuenta, codplaza_org, codexp, codbarras);
        }
        
        public System.Xml.XmlNode SetPdaNotaPasoV2(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda) {
            return base.Channel.SetPdaNotaPasoV2(cuenta, codplaza_org, codexp, codbarras, fpda);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> SetPdaNotaPasoV2Async(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda) {
            return base.Channel.SetPdaNotaPasoV2Async(cuenta, codplaza_org, codexp, codbarras, fpda);
        }
        
        public System.Xml.XmlNode GetTipoIncidenciasNotaPaso(string cuenta, string codplaza_rep, string codrepartidor) {
            return base.Channel.GetTipoIncidenciasNotaPaso(cuenta, codplaza_rep, codrepartidor);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetTipoIncidenciasNotaPasoAsync(string cuenta, string codplaza_rep, string codrepartidor) {
            return base.Channel.GetTipoIncidenciasNotaPasoAsync(cuenta, codplaza_rep, codrepartidor);
        }
        
        public System.Xml.XmlNode GetEnvios(System.Xml.XmlNode docIn) {
            return base.Channel.GetEnvios(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnviosAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GetEnviosAsync(docIn);
        }
        
        public System.Xml.XmlNode GetRecogidas(System.Xml.XmlNode docIn) {
            return base.Channel.GetRecogidas(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetRecogidasAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GetRecogidasAsync(docIn);
        }
        
        public System.Xml.XmlNode GetEnvio(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.GetEnvio(cuenta, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnvioAsync(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.GetEnvioAsync(cuenta, usuario, password, codigo);
        }
        
        public System.Xml.XmlNode GetRecogida(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.GetRecogida(cuenta, usuario, password, codigo);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetRecogidaAsync(string cuenta, string usuario, string password, string codigo) {
            return base.Channel.GetRecogidaAsync(cuenta, usuario, password, codigo);
        }
        
        public System.Xml.XmlNode GrabaServicios(System.Xml.XmlNode docIn) {
            return base.Channel.GrabaServicios(docIn);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GrabaServiciosAsync(System.Xml.XmlNode docIn) {
            return base.Channel.GrabaServiciosAsync(docIn);
        }
        
        public string ValidaUsuario(string usuario, string password) {
            return base.Channel.ValidaUsuario(usuario, password);
        }
        
        public System.Threading.Tasks.Task<string> ValidaUsuarioAsync(string usuario, string password) {
            return base.Channel.ValidaUsuarioAsync(usuario, password);
        }
        
        public System.Xml.XmlNode ValidaUsuario2(string usuario, string password) {
            return base.Channel.ValidaUsuario2(usuario, password);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> ValidaUsuario2Async(string usuario, string password) {
            return base.Channel.ValidaUsuario2Async(usuario, password);
        }
        
        public string ValidaRepartidor(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            return base.Channel.ValidaRepartidor(cuenta, usuario, password, codplaza, codrepartidor);
        }
        
        public System.Threading.Tasks.Task<string> ValidaRepartidorAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor) {
            return base.Channel.ValidaRepartidorAsync(cuenta, usuario, password, codplaza, codrepartidor);
        }
        
        public System.Xml.XmlNode GetInfoDniNomb(string cuenta, string usuario, string password, short codplaza_org, int codexp) {
            return base.Channel.GetInfoDniNomb(cuenta, usuario, password, codplaza_org, codexp);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetInfoDniNombAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp) {
            return base.Channel.GetInfoDniNombAsync(cuenta, usuario, password, codplaza_org, codexp);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GuardaSelloResponse integraSoap.GuardaSello(GuardaSelloRequest request) {
            return base.Channel.GuardaSello(request);
        }
        
        public bool GuardaSello(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda) {
            GuardaSelloRequest inValue = new GuardaSelloRequest();
            inValue.cuenta = cuenta;
            inValue.fichero = fichero;
            inValue.nombre = nombre;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.fpda = fpda;
            GuardaSelloResponse retVal = ((integraSoap)(this)).GuardaSello(inValue);
            return retVal.GuardaSelloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GuardaSelloResponse> integraSoap.GuardaSelloAsync(GuardaSelloRequest request) {
            return base.Channel.GuardaSelloAsync(request);
        }
        
        public System.Threading.Tasks.Task<GuardaSelloResponse> GuardaSelloAsync(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda) {
            GuardaSelloRequest inValue = new GuardaSelloRequest();
            inValue.cuenta = cuenta;
            inValue.fichero = fichero;
            inValue.nombre = nombre;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.fpda = fpda;
            return ((integraSoap)(this)).GuardaSelloAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GuardaSelloV2Response integraSoap.GuardaSelloV2(GuardaSelloV2Request request) {
            return base.Channel.GuardaSelloV2(request);
        }
        
        public bool GuardaSelloV2(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra) {
            GuardaSelloV2Request inValue = new GuardaSelloV2Request();
            inValue.cuenta = cuenta;
            inValue.fichero = fichero;
            inValue.nombre = nombre;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.fpda = fpda;
            inValue.extra = extra;
            GuardaSelloV2Response retVal = ((integraSoap)(this)).GuardaSelloV2(inValue);
            return retVal.GuardaSelloV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GuardaSelloV2Response> integraSoap.GuardaSelloV2Async(GuardaSelloV2Request request) {
            return base.Channel.GuardaSelloV2Async(request);
        }
        
        public System.Threading.Tasks.Task<GuardaSelloV2Response> GuardaSelloV2Async(string cuenta, byte[] fichero, string nombre, string codplaza_org, string codexp, string fpda, string extra) {
            GuardaSelloV2Request inValue = new GuardaSelloV2Request();
            inValue.cuenta = cuenta;
            inValue.fichero = fichero;
            inValue.nombre = nombre;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.fpda = fpda;
            inValue.extra = extra;
            return ((integraSoap)(this)).GuardaSelloV2Async(inValue);
        }
        
        public bool GuardaPosicion(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda) {
            return base.Channel.GuardaPosicion(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda);
        }
        
        public System.Threading.Tasks.Task<bool> GuardaPosicionAsync(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda) {
            return base.Channel.GuardaPosicionAsync(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda);
        }
        
        public bool GuardaPosicionV2(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            return base.Channel.GuardaPosicionV2(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps);
        }
        
        public System.Threading.Tasks.Task<bool> GuardaPosicionV2Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            return base.Channel.GuardaPosicionV2Async(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps);
        }
        
        public bool GuardaPosicionV3(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            return base.Channel.GuardaPosicionV3(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps);
        }
        
        public System.Threading.Tasks.Task<bool> GuardaPosicionV3Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps) {
            return base.Channel.GuardaPosicionV3Async(cuenta, codplaza_rep, codrepartidor, codplaza_org, codexp, tipo, latitud, longitud, fpda, fgps);
        }
        
        public bool GuardaVersion(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor) {
            return base.Channel.GuardaVersion(cuenta, aplicacion, numeroSerie, version, modelo, repartidor, idRepartidor, codPlazaRep, codRepartidor);
        }
        
        public System.Threading.Tasks.Task<bool> GuardaVersionAsync(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor) {
            return base.Channel.GuardaVersionAsync(cuenta, aplicacion, numeroSerie, version, modelo, repartidor, idRepartidor, codPlazaRep, codRepartidor);
        }
        
        public string GetFecha(string cuenta) {
            return base.Channel.GetFecha(cuenta);
        }
        
        public System.Threading.Tasks.Task<string> GetFechaAsync(string cuenta) {
            return base.Channel.GetFechaAsync(cuenta);
        }
        
        public System.Xml.XmlNode ConfirmarLecturaEnvioNoEntregable(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            return base.Channel.ConfirmarLecturaEnvioNoEntregable(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> ConfirmarLecturaEnvioNoEntregableAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            return base.Channel.ConfirmarLecturaEnvioNoEntregableAsync(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarDniResponse integraSoap.ValidarDni(ValidarDniRequest request) {
            return base.Channel.ValidarDni(request);
        }
        
        public bool ValidarDni(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            ValidarDniRequest inValue = new ValidarDniRequest();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            ValidarDniResponse retVal = ((integraSoap)(this)).ValidarDni(inValue);
            return retVal.ValidarDniResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValidarDniResponse> integraSoap.ValidarDniAsync(ValidarDniRequest request) {
            return base.Channel.ValidarDniAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValidarDniResponse> ValidarDniAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            ValidarDniRequest inValue = new ValidarDniRequest();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            return ((integraSoap)(this)).ValidarDniAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarDniV2Response integraSoap.ValidarDniV2(ValidarDniV2Request request) {
            return base.Channel.ValidarDniV2(request);
        }
        
        public bool ValidarDniV2(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            ValidarDniV2Request inValue = new ValidarDniV2Request();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            inValue.operacion = operacion;
            ValidarDniV2Response retVal = ((integraSoap)(this)).ValidarDniV2(inValue);
            return retVal.ValidarDniV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValidarDniV2Response> integraSoap.ValidarDniV2Async(ValidarDniV2Request request) {
            return base.Channel.ValidarDniV2Async(request);
        }
        
        public System.Threading.Tasks.Task<ValidarDniV2Response> ValidarDniV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            ValidarDniV2Request inValue = new ValidarDniV2Request();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            inValue.operacion = operacion;
            return ((integraSoap)(this)).ValidarDniV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarDniExtractoResponse integraSoap.ValidarDniExtracto(ValidarDniExtractoRequest request) {
            return base.Channel.ValidarDniExtracto(request);
        }
        
        public bool ValidarDniExtracto(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            ValidarDniExtractoRequest inValue = new ValidarDniExtractoRequest();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.extracto = extracto;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            ValidarDniExtractoResponse retVal = ((integraSoap)(this)).ValidarDniExtracto(inValue);
            return retVal.ValidarDniExtractoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValidarDniExtractoResponse> integraSoap.ValidarDniExtractoAsync(ValidarDniExtractoRequest request) {
            return base.Channel.ValidarDniExtractoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ValidarDniExtractoResponse> ValidarDniExtractoAsync(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor) {
            ValidarDniExtractoRequest inValue = new ValidarDniExtractoRequest();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.extracto = extracto;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            return ((integraSoap)(this)).ValidarDniExtractoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidarDniExtractoV2Response integraSoap.ValidarDniExtractoV2(ValidarDniExtractoV2Request request) {
            return base.Channel.ValidarDniExtractoV2(request);
        }
        
        public bool ValidarDniExtractoV2(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            ValidarDniExtractoV2Request inValue = new ValidarDniExtractoV2Request();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.extracto = extracto;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            inValue.operacion = operacion;
            ValidarDniExtractoV2Response retVal = ((integraSoap)(this)).ValidarDniExtractoV2(inValue);
            return retVal.ValidarDniExtractoV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ValidarDniExtractoV2Response> integraSoap.ValidarDniExtractoV2Async(ValidarDniExtractoV2Request request) {
            return base.Channel.ValidarDniExtractoV2Async(request);
        }
        
        public System.Threading.Tasks.Task<ValidarDniExtractoV2Response> ValidarDniExtractoV2Async(string cuenta, string dni, byte[] anverso, byte[] reverso, byte[] extracto, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short operacion) {
            ValidarDniExtractoV2Request inValue = new ValidarDniExtractoV2Request();
            inValue.cuenta = cuenta;
            inValue.dni = dni;
            inValue.anverso = anverso;
            inValue.reverso = reverso;
            inValue.extracto = extracto;
            inValue.codplaza_org = codplaza_org;
            inValue.codexp = codexp;
            inValue.codplaza_rep = codplaza_rep;
            inValue.codrepartidor = codrepartidor;
            inValue.operacion = operacion;
            return ((integraSoap)(this)).ValidarDniExtractoV2Async(inValue);
        }
        
        public System.Xml.XmlNode ResultadoEncuesta(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion) {
            return base.Channel.ResultadoEncuesta(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor, calificacion);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> ResultadoEncuestaAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion) {
            return base.Channel.ResultadoEncuestaAsync(cuenta, codplaza_org, codexp, codplaza_rep, codrepartidor, calificacion);
        }
        
        public System.Xml.XmlNode GetPosts(string cuenta, string fechaDesde, string fechaHasta, string idCategoria) {
            return base.Channel.GetPosts(cuenta, fechaDesde, fechaHasta, idCategoria);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> GetPostsAsync(string cuenta, string fechaDesde, string fechaHasta, string idCategoria) {
            return base.Channel.GetPostsAsync(cuenta, fechaDesde, fechaHasta, idCategoria);
        }
        
        public int SetPaquetes(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha) {
            return base.Channel.SetPaquetes(id_dispositivo, user, pass, proceso, codbar, peso, longitud, anchura, altura, fecha);
        }
        
        public System.Threading.Tasks.Task<int> SetPaquetesAsync(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha) {
            return base.Channel.SetPaquetesAsync(id_dispositivo, user, pass, proceso, codbar, peso, longitud, anchura, altura, fecha);
        }
        
        public System.Xml.XmlNode InfoPlaza(string cuenta, string usuario, string password, short codplaza) {
            return base.Channel.InfoPlaza(cuenta, usuario, password, codplaza);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> InfoPlazaAsync(string cuenta, string usuario, string password, short codplaza) {
            return base.Channel.InfoPlazaAsync(cuenta, usuario, password, codplaza);
        }
        
        public System.Xml.XmlNode InfoCliente(string cuenta, string usuario, string password, short codplaza, int codcli) {
            return base.Channel.InfoCliente(cuenta, usuario, password, codplaza, codcli);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlNode> InfoClienteAsync(string cuenta, string usuario, string password, short codplaza, int codcli) {
            return base.Channel.InfoClienteAsync(cuenta, usuario, password, codplaza, codcli);
        }
    }
}
