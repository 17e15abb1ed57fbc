/*
 * Target type that JavaScriptSerializer fills from the JSON reply; properties missing from the
 * reply stay null.
 */
using System;

namespace Beltatra.FACT.Plataformas.ZOOM.VO
{
    public class JsonResponseVO
    {
        public JsonResponseVO()
        {
        }

        public String codResponse { get; set; }
        public String codrespuesta { get; set; }
        public String messageResponse { get; set; }
        public String mensaje { get; set; }
        public Object entityResponse { get; set; }
        public String filasAfectadas { get; set; }
        public String filasNoAfectadas { get; set; }
        public Object entidadRespuesta { get; set; }
    }
}
