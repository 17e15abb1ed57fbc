using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.WS_F2F
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "WS_F2F.Fact2FactSoap", Namespace = "http://www.telmedor.com/")]
    public interface Fact2FactSoap
    {

        [OperationContractAttribute(Action = "http://www.telmedor.com/ServidorInformacion", ReplyAction = "*")]
        ServidorInformacionResponse ServidorInformacion(ServidorInformacionRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/ServidorInformacion", ReplyAction = "*")]
        System.Threading.Tasks.Task<ServidorInformacionResponse> ServidorInformacionAsync(ServidorInformacionRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/InvocarAutoUpdate", ReplyAction = "*")]
        InvocarAutoUpdateResponse InvocarAutoUpdate(InvocarAutoUpdateRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/InvocarAutoUpdate", ReplyAction = "*")]
        System.Threading.Tasks.Task<InvocarAutoUpdateResponse> InvocarAutoUpdateAsync(InvocarAutoUpdateRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/LoginTest", ReplyAction = "*")]
        LoginTestResponse LoginTest(LoginTestRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/LoginTest", ReplyAction = "*")]
        System.Threading.Tasks.Task<LoginTestResponse> LoginTestAsync(LoginTestRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio", ReplyAction = "*")]
        GrabarModificarEnvioResponse GrabarModificarEnvio(GrabarModificarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarEnvioResponse> GrabarModificarEnvioAsync(GrabarModificarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio2", ReplyAction = "*")]
        GrabarModificarEnvio2Response GrabarModificarEnvio2(GrabarModificarEnvio2Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio2", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarEnvio2Response> GrabarModificarEnvio2Async(GrabarModificarEnvio2Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio3", ReplyAction = "*")]
        GrabarModificarEnvio3Response GrabarModificarEnvio3(GrabarModificarEnvio3Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio3", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarEnvio3Response> GrabarModificarEnvio3Async(GrabarModificarEnvio3Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio4", ReplyAction = "*")]
        GrabarModificarEnvio4Response GrabarModificarEnvio4(GrabarModificarEnvio4Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio4", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarEnvio4Response> GrabarModificarEnvio4Async(GrabarModificarEnvio4Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio5", ReplyAction = "*")]
        GrabarModificarEnvio5Response GrabarModificarEnvio5(GrabarModificarEnvio5Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarEnvio5", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarEnvio5Response> GrabarModificarEnvio5Async(GrabarModificarEnvio5Request request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEnvio", ReplyAction = "*")]
        RecuperarEnvioResponse RecuperarEnvio(RecuperarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarEnvioResponse> RecuperarEnvioAsync(RecuperarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/BorrarEnvio", ReplyAction = "*")]
        BorrarEnvioResponse BorrarEnvio(BorrarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/BorrarEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<BorrarEnvioResponse> BorrarEnvioAsync(BorrarEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEstadosEnvio", ReplyAction = "*")]
        RecuperarEstadosEnvioResponse RecuperarEstadosEnvio(RecuperarEstadosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEstadosEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarEstadosEnvioResponse> RecuperarEstadosEnvioAsync(RecuperarEstadosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarRecogida", ReplyAction = "*")]
        GrabarModificarRecogidaResponse GrabarModificarRecogida(GrabarModificarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/GrabarModificarRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<GrabarModificarRecogidaResponse> GrabarModificarRecogidaAsync(GrabarModificarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarRecogida", ReplyAction = "*")]
        RecuperarRecogidaResponse RecuperarRecogida(RecuperarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarRecogidaResponse> RecuperarRecogidaAsync(RecuperarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/BorrarRecogida", ReplyAction = "*")]
        BorrarRecogidaResponse BorrarRecogida(BorrarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/BorrarRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<BorrarRecogidaResponse> BorrarRecogidaAsync(BorrarRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEstadosRecogida", ReplyAction = "*")]
        RecuperarEstadosRecogidaResponse RecuperarEstadosRecogida(RecuperarEstadosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarEstadosRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarEstadosRecogidaResponse> RecuperarEstadosRecogidaAsync(RecuperarEstadosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/ListadoAdjuntosRecogida", ReplyAction = "*")]
        ListadoAdjuntosRecogidaResponse ListadoAdjuntosRecogida(ListadoAdjuntosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/ListadoAdjuntosRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<ListadoAdjuntosRecogidaResponse> ListadoAdjuntosRecogidaAsync(ListadoAdjuntosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/ListadoAdjuntosEnvio", ReplyAction = "*")]
        ListadoAdjuntosEnvioResponse ListadoAdjuntosEnvio(ListadoAdjuntosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/ListadoAdjuntosEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<ListadoAdjuntosEnvioResponse> ListadoAdjuntosEnvioAsync(ListadoAdjuntosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarAdjuntosRecogida", ReplyAction = "*")]
        RecuperarAdjuntosRecogidaResponse RecuperarAdjuntosRecogida(RecuperarAdjuntosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarAdjuntosRecogida", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarAdjuntosRecogidaResponse> RecuperarAdjuntosRecogidaAsync(RecuperarAdjuntosRecogidaRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarAdjuntosEnvio", ReplyAction = "*")]
        RecuperarAdjuntosEnvioResponse RecuperarAdjuntosEnvio(RecuperarAdjuntosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/RecuperarAdjuntosEnvio", ReplyAction = "*")]
        System.Threading.Tasks.Task<RecuperarAdjuntosEnvioResponse> RecuperarAdjuntosEnvioAsync(RecuperarAdjuntosEnvioRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/AdjuntarArchivo", ReplyAction = "*")]
        AdjuntarArchivoResponse AdjuntarArchivo(AdjuntarArchivoRequest request);

        [OperationContractAttribute(Action = "http://www.telmedor.com/AdjuntarArchivo", ReplyAction = "*")]
        System.Threading.Tasks.Task<AdjuntarArchivoResponse> AdjuntarArchivoAsync(AdjuntarArchivoRequest request);
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.telmedor.com/", Name = "ServidorEstadoEn")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ServidorEstadoEn
    {
        [EnumMemberAttribute()]
        OK,
        [EnumMemberAttribute()]
        STOP,
        [EnumMemberAttribute()]
        WAIT,
        [EnumMemberAttribute()]
        LOADING,
        [EnumMemberAttribute()]
        ERROR,
    }
}
