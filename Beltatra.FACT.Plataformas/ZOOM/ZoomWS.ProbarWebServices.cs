/*
 * Adds ZoomWS members: creating route articles always reports success, and ProbarWebServices tests
 * the connection by asking the validarUsuario.htm endpoint about the client code.
 */
using System;
using System.Web.Script.Serialization;
using System.Windows.Forms;

using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;


using Beltatra.FACT.Plataformas.ZOOM.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public partial class ZoomWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns success at once and uses none of its arguments.
        /// </summary>
        public override ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(true, "");
        }

        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento)
        {
            try
            {
                // Only _cliente goes into the request; the other arguments are ignored.
                string linkConductor = LinkBase + "validarUsuario.htm?username=" + _cliente;

                ResultVO<string> resultado = ConexionJsonGet(linkConductor, "", "");

                if (!resultado.Ok)
                {
                    return new ResultVO(false, "Error Inesperado, no se ha podido ejecutar petición al servidor");
                }

                JavaScriptSerializer js = new JavaScriptSerializer();
                var json = resultado.Value;

                JsonResponseVO jsonResultado = js.Deserialize<JsonResponseVO>(json);

                // Only codrespuesta decides failure; a non-null value returns it joined to
                // mensaje, for example "E1 - text".
                if (jsonResultado.codrespuesta != null)
                {
                    return new ResultVO(false, jsonResultado.codrespuesta + " - " + jsonResultado.mensaje);
                }
            }
            catch (Exception e)
            {
                // Network failures and JSON that cannot be deserialized both come back as a failed
                // result carrying the exception message.
                return new ResultVO(false, e.Message);
            }

            return new ResultVO(true, "");
        }
    }
}
