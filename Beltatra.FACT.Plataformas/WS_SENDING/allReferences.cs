using System.CodeDom.Compiler;

namespace Beltatra.FACT.Plataformas.WS_SENDING
{
    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void adjuntarDocumentacionCompletedEventHandler(object sender, adjuntarDocumentacionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void cancelarBultoCompletedEventHandler(object sender, cancelarBultoCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void cancelarExpedicionCompletedEventHandler(object sender, cancelarExpedicionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void cancelarRecogidaCompletedEventHandler(object sender, cancelarRecogidaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void codigoPostalCompletedEventHandler(object sender, codigoPostalCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void confirmarExpedicionesCompletedEventHandler(object sender, confirmarExpedicionesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void consignatariosPudoCodigoPostalCompletedEventHandler(object sender, consignatariosPudoCodigoPostalCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void datosBultosCompletedEventHandler(object sender, datosBultosCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void edicion_expedicionesCompletedEventHandler(object sender, edicion_expedicionesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaExpedicionesAleretiCompletedEventHandler(object sender, entradaExpedicionesAleretiCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaExpedicionesLecturaCompletedEventHandler(object sender, entradaExpedicionesLecturaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaRecogidasAgrupadasCompletedEventHandler(object sender, entradaRecogidasAgrupadasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaRecogidasCompletedEventHandler(object sender, entradaRecogidasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaReferenciasCompletedEventHandler(object sender, entradaReferenciasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entradaReferenciasMultiplesCompletedEventHandler(object sender, entradaReferenciasMultiplesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entrada_expedicionesB64CompletedEventHandler(object sender, entrada_expedicionesB64CompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entrada_expedicionesCompletedEventHandler(object sender, entrada_expedicionesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entrada_expediciones_agrupadasCompletedEventHandler(object sender, entrada_expediciones_agrupadasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entrada_expediciones_agrupadas_procesoCompletedEventHandler(object sender, entrada_expediciones_agrupadas_procesoCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void entrada_expediciones_procesoCompletedEventHandler(object sender, entrada_expediciones_procesoCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void estadoRecogidaCompletedEventHandler(object sender, estadoRecogidaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void estadoRecogidasCompletedEventHandler(object sender, estadoRecogidasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void estado_expedicionCompletedEventHandler(object sender, estado_expedicionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetaPDFCompletedEventHandler(object sender, etiquetaPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarBultoEspecialZPLCompletedEventHandler(object sender, etiquetarBultoEspecialZPLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarBultoZPLCompletedEventHandler(object sender, etiquetarBultoZPLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarDevolucionZPLCompletedEventHandler(object sender, etiquetarDevolucionZPLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarExpedicionDevoPDFCompletedEventHandler(object sender, etiquetarExpedicionDevoPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarExpedicionPDFCompletedEventHandler(object sender, etiquetarExpedicionPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarExpedicionZPLCompletedEventHandler(object sender, etiquetarExpedicionZPLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarExpedicionesPDFCompletedEventHandler(object sender, etiquetarExpedicionesPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void etiquetarRecogidaPDFCompletedEventHandler(object sender, etiquetarRecogidaPDFCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void expedicionesEntregadasBultoCompletedEventHandler(object sender, expedicionesEntregadasBultoCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void expedicionesEntregadasCompletedEventHandler(object sender, expedicionesEntregadasCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void expediciones_documentadas_fechaCompletedEventHandler(object sender, expediciones_documentadas_fechaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void incidenciasPendientesCompletedEventHandler(object sender, incidenciasPendientesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void incidencias_expedicionCompletedEventHandler(object sender, incidencias_expedicionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void incidencias_expedicionesCompletedEventHandler(object sender, incidencias_expedicionesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void modificarCampoExpedicionCompletedEventHandler(object sender, modificarCampoExpedicionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void recogidasFechaCompletedEventHandler(object sender, recogidasFechaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void referenciasExpedicionCompletedEventHandler(object sender, referenciasExpedicionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void valijasClienteCompletedEventHandler(object sender, valijasClienteCompletedEventArgs e);
}
