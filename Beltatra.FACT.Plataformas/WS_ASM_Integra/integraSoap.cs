namespace Beltatra.FACT.Plataformas.WS_ASM_Integra {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.asmred.com/", ConfigurationName="WS_ASM_Integra.integraSoap")]
    public interface integraSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SolicitudEntregaBuzon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode SolicitudEntregaBuzon(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SolicitudEntregaBuzon", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> SolicitudEntregaBuzonAsync(string cuenta, string codplaza_rep, string codrepartidor, short codplaza_org, int codexp, short codigoIncidencia, string observaciones, System.DateTime fechaIncidencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGetEnvios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode TestGetEnvios(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGetEnvios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> TestGetEnviosAsync(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGetRecogidas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode TestGetRecogidas(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGetRecogidas", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> TestGetRecogidasAsync(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGrabaServicios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode TestGrabaServicios(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/TestGrabaServicios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> TestGrabaServiciosAsync(string f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetEstadoEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetEstadoEnvio(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetEstadoEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> SetEstadoEnvioAsync(string cuenta, string usuario, string password, string codigo, short codEstado, string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetIncidenciaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetIncidenciaEnvio(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetIncidenciaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> SetIncidenciaEnvioAsync(string cuenta, string usuario, string password, string codigo, short codIncidencia, System.DateTime fecha, string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetTrackingEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetTrackingEnvio(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetTrackingEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> SetTrackingEnvioAsync(string cuenta, string usuario, string password, string codigo, ProcesosTracking proceso, short tracking, short bulto, string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AnulaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AnulaEnvio(string cuenta, string usuario, string password, string codigo);
     
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AnulaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> AnulaEnvioAsync(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AnulaRecogida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AnulaRecogida(string cuenta, string usuario, string password, string codigo);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AnulaRecogida", ReplyAction="*")]
        System.Threading.Tasks.Task<string> AnulaRecogidaAsync(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PunteaEnvio(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> PunteaEnvioAsync(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaEnvioSalida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string PunteaEnvioSalida(string cuenta, string usuario, string password, string codplaza, string codigo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaEnvioSalida", ReplyAction="*")]
        System.Threading.Tasks.Task<string> PunteaEnvioSalidaAsync(string cuenta, string usuario, string password, string codplaza, string codigo);
         
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareablePuntea", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int wareablePuntea(string cuenta, string guid, string usuario, string password, string codigo, int tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareablePuntea", ReplyAction="*")]
        System.Threading.Tasks.Task<int> wareablePunteaAsync(string cuenta, string guid, string usuario, string password, string codigo, int tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareablePunteaV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int wareablePunteaV2(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareablePunteaV2", ReplyAction="*")]
        System.Threading.Tasks.Task<int> wareablePunteaV2Async(string cuenta, string guid, string usuario, string password, string codigo, int tipo, string ruta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareableLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode wareableLogin(string cuenta, string usuario, string password);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/wareableLogin", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> wareableLoginAsync(string cuenta, string usuario, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsignaEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AsignaEnvio(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/AsignaEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<string> AsignaEnvioAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/CierraHoja", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CierraHoja(string cuenta, string usuario, string password, string codplaza, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/CierraHoja", ReplyAction="*")]
        System.Threading.Tasks.Task<string> CierraHojaAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaDiferido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int PunteaDiferido(string cuenta, string guid, string usuario, string password, string codigo);
    
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/PunteaDiferido", ReplyAction="*")]
        System.Threading.Tasks.Task<int> PunteaDiferidoAsync(string cuenta, string guid, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPOD", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPODResponse GrabaPOD(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPODRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPOD", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPODResponse> GrabaPODAsync(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPODRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPda", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaResponse GrabaPodPda(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPda", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaResponse> GrabaPodPdaAsync(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV2Response GrabaPodPdaV2(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV2", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV2Response> GrabaPodPdaV2Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV3Response GrabaPodPdaV3(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV3", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV3Response> GrabaPodPdaV3Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV3Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV4", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV4Response GrabaPodPdaV4(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV4", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV4Response> GrabaPodPdaV4Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV4Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV5Response GrabaPodPdaV5(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaPodPdaV5", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV5Response> GrabaPodPdaV5Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.GrabaPodPdaV5Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPdaInfoExtraEntregas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetPdaInfoExtraEntregas(string cuenta, string codplaza_org, string codexp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPdaInfoExtraEntregas", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetPdaInfoExtraEntregasAsync(string cuenta, string codplaza_org, string codexp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPdaInfoExtraRecogidas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetPdaInfoExtraRecogidas(string cuenta, string codrecogida);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPdaInfoExtraRecogidas", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetPdaInfoExtraRecogidasAsync(string cuenta, string codrecogida);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPdaNotaPaso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode SetPdaNotaPaso(string cuenta, string codplaza_org, string codexp, string codbarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPdaNotaPaso", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> SetPdaNotaPasoAsync(string cuenta, string codplaza_org, string codexp, string codbarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPdaNotaPasoV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode SetPdaNotaPasoV2(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPdaNotaPasoV2", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> SetPdaNotaPasoV2Async(string cuenta, string codplaza_org, string codexp, string codbarras, string fpda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetTipoIncidenciasNotaPaso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetTipoIncidenciasNotaPaso(string cuenta, string codplaza_rep, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetTipoIncidenciasNotaPaso", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetTipoIncidenciasNotaPasoAsync(string cuenta, string codplaza_rep, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetEnvios(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnviosAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetRecogidas", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetRecogidas(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetRecogidas", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetRecogidasAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvio", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetEnvio(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetEnvio", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetEnvioAsync(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetRecogida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetRecogida(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetRecogida", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetRecogidaAsync(string cuenta, string usuario, string password, string codigo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaServicios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GrabaServicios(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GrabaServicios", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GrabaServiciosAsync(System.Xml.XmlNode docIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaUsuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidaUsuario(string usuario, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaUsuario", ReplyAction="*")]
        System.Threading.Tasks.Task<string> ValidaUsuarioAsync(string usuario, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaUsuario2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode ValidaUsuario2(string usuario, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaUsuario2", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> ValidaUsuario2Async(string usuario, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaRepartidor", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ValidaRepartidor(string cuenta, string usuario, string password, string codplaza, string codrepartidor);
      
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidaRepartidor", ReplyAction="*")]
        System.Threading.Tasks.Task<string> ValidaRepartidorAsync(string cuenta, string usuario, string password, string codplaza, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetInfoDniNomb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetInfoDniNomb(string cuenta, string usuario, string password, short codplaza_org, int codexp);
      
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetInfoDniNomb", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetInfoDniNombAsync(string cuenta, string usuario, string password, short codplaza_org, int codexp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaSello", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloResponse GuardaSello(Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaSello", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloResponse> GuardaSelloAsync(Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaSelloV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloV2Response GuardaSelloV2(Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaSelloV2", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloV2Response> GuardaSelloV2Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.GuardaSelloV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GuardaPosicion(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicion", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> GuardaPosicionAsync(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicionV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GuardaPosicionV2(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicionV2", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> GuardaPosicionV2Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicionV3", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GuardaPosicionV3(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaPosicionV3", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> GuardaPosicionV3Async(string cuenta, string codplaza_rep, string codrepartidor, string codplaza_org, string codexp, string tipo, string latitud, string longitud, string fpda, string fgps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GuardaVersion(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GuardaVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<bool> GuardaVersionAsync(string cuenta, string aplicacion, string numeroSerie, string version, string modelo, string repartidor, string idRepartidor, string codPlazaRep, string codRepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetFecha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetFecha(string cuenta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetFecha", ReplyAction="*")]
        System.Threading.Tasks.Task<string> GetFechaAsync(string cuenta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ConfirmarLecturaEnvioNoEntregable", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode ConfirmarLecturaEnvioNoEntregable(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ConfirmarLecturaEnvioNoEntregable", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> ConfirmarLecturaEnvioNoEntregableAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDni", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniResponse ValidarDni(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDni", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniResponse> ValidarDniAsync(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniV2Response ValidarDniV2(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniV2Request request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniV2", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniV2Response> ValidarDniV2Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniExtracto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoResponse ValidarDniExtracto(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniExtracto", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoResponse> ValidarDniExtractoAsync(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniExtractoV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoV2Response ValidarDniExtractoV2(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ValidarDniExtractoV2", ReplyAction="*")]
        System.Threading.Tasks.Task<Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoV2Response> ValidarDniExtractoV2Async(Beltatra.FACT.Plataformas.WS_ASM_Integra.ValidarDniExtractoV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ResultadoEncuesta", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode ResultadoEncuesta(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/ResultadoEncuesta", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> ResultadoEncuestaAsync(string cuenta, short codplaza_org, int codexp, string codplaza_rep, string codrepartidor, short calificacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPosts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode GetPosts(string cuenta, string fechaDesde, string fechaHasta, string idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/GetPosts", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> GetPostsAsync(string cuenta, string fechaDesde, string fechaHasta, string idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPaquetes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int SetPaquetes(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha);
       
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/SetPaquetes", ReplyAction="*")]
        System.Threading.Tasks.Task<int> SetPaquetesAsync(string id_dispositivo, string user, string pass, int proceso, string codbar, int peso, int longitud, int anchura, int altura, string fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/InfoPlaza", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode InfoPlaza(string cuenta, string usuario, string password, short codplaza);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/InfoPlaza", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> InfoPlazaAsync(string cuenta, string usuario, string password, short codplaza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/InfoCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Xml.XmlNode InfoCliente(string cuenta, string usuario, string password, short codplaza, int codcli);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.asmred.com/InfoCliente", ReplyAction="*")]
        System.Threading.Tasks.Task<System.Xml.XmlNode> InfoClienteAsync(string cuenta, string usuario, string password, short codplaza, int codcli);
    }
}
