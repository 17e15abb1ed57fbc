/*
 * Keeps a fixed table of message texts keyed by name and looks keys up in it; the table is built
 * once, when the class is first used, and nothing in the class changes it afterwards.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.SEUR
{
    /// <summary>
    /// Textos de SEUR por clave (SeurWS.cs). Una clave sin texto se devuelve tal cual.
    /// </summary>
    public static class Lang
    {
        /// <summary>
        /// Keys use the default comparer, so lookups are case-sensitive: "ok_" would not find
        /// "OK_". Leading and trailing spaces in some texts are part of the value and come back
        /// unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> Textos = new Dictionary<string, string>()
        {
            { "err_NoHayRuta", "No se ha encontrado la ruta." },
            { "err_NoEsMiPlataforma", "Esta ruta no corresponde a esta plataforma." },
            { "err_GuardarXmlSEUR", "No se ha podido generar el fichero de SEUR." },
            { "Seur_AlbaranYaTransmitido", "Ya transmitido:" },
            { "Seur_AlbaranErrorCreacionXML", "Error al crear el fichero del envío. " },
            { "Seur_AlbaranErrorConexionFTP", "Error al leer los datos FTP de la ruta." },
            { "Seur_ErroresHayQueRevisarDptoIdesFecha", "Hay que revisar el departamento del servicio web de la ruta (formato A-B)." },
            { "Seur_Guardado", "Guardado " },
            { "Seur_EnPathTemporal", " en la carpeta temporal." },
            { "Seur_XmlGeneradoNoTransmitido", "El fichero se ha generado pero no se ha transmitido." },
            { "Seur_TransmitidoSinExpedicionParaAlb", "Transmitido sin expedición para el albarán " },
            { "Seur_TransmitidoExpedicionParaAlb", "Transmitida la expedición del albarán " },
            { "Seur_FileTransmitido", "Fichero transmitido " },
            { "Seur_AlbExpedicion", ", expedición " },
            { "Seur_AlbaranErrorRegistroNroSeguimiento", "Error al grabar en el albarán el número de seguimiento " },
            { "OK_", "OK" },
        };

        public static string Txt(string _clave)
        {
            string texto;
            // An unknown key comes back as itself, so Txt("err_Otro") returns "err_Otro"; a null
            // key makes TryGetValue throw ArgumentNullException.
            return Textos.TryGetValue(_clave, out texto) ? texto : _clave;
        }
    }
}
