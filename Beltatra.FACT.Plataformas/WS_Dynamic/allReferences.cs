using System.CodeDom.Compiler;

namespace Beltatra.FACT.Plataformas.WS_Dynamic
{
    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void AnulaEnvioCompletedEventHandler(object sender, AnulaEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void AnulaRecogidaCompletedEventHandler(object sender, AnulaRecogidaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEstadoEnvioCompletedEventHandler(object sender, GetEstadoEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEtiquetaBMPCompletedEventHandler(object sender, GetEtiquetaBMPCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEtiquetaCompletedEventHandler(object sender, GetEtiquetaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEtiquetaXMLCompletedEventHandler(object sender, GetEtiquetaXMLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetEtiquetaZPLCompletedEventHandler(object sender, GetEtiquetaZPLCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetInfoEnvioCompletedEventHandler(object sender, GetInfoEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetInfoRecogidaCompletedEventHandler(object sender, GetInfoRecogidaCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetManifiestoCompletedEventHandler(object sender, GetManifiestoCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetPodCompletedEventHandler(object sender, GetPodCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetServiciosCompletedEventHandler(object sender, GetServiciosCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GetTrazabilidadEnvioCompletedEventHandler(object sender, GetTrazabilidadEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LoginTestCompletedEventHandler(object sender, LoginTestCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PutEnvioCompletedEventHandler(object sender, PutEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PutModEnvioCompletedEventHandler(object sender, PutModEnvioCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void PutSolucionarIncidenciasCompletedEventHandler(object sender, PutSolucionarIncidenciasCompletedEventArgs e);
}
