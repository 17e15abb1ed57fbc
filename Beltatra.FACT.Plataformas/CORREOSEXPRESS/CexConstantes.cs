using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    /// <summary>
    /// Carpeta de los ficheros de Correos Express en el FTP de la ruta (ajuste DirArchivosCorreosExpress).
    /// </summary>
    internal static class ConfigMy
    {
        internal static string DirArchivosCorreosExpress { get { return Properties.Settings.Default.DirArchivosCorreosExpress; } }
    }

    /// <summary>
    /// Mensaje de los resultados correctos de las etiquetas y bultos de Correos Express.
    /// </summary>
    internal static class Keys
    {
        internal const string OK = "OK";
    }

    /// <summary>
    /// Textos de los mensajes de las etiquetas de Correos Express.
    /// </summary>
    internal static class S
    {
        internal static class CONSKEY
        {
            internal const string PlataformaBaseBultos = "El bulto del albarán";
        }
    }

    /// <summary>
    /// Estados propios que Correos Express graba en el albarán: TrasadoCreado, el envío creado en
    /// la plataforma al transmitirlo.
    /// </summary>
    internal enum e_AlbaranEs : long
    {
        TrasadoCreado = (long)EstadoPropioEn.ENVIO_GENERADO
    }
}
