/*
 * Holds one client's collection data: four strings start as empty and the RecogidaGLSVO list
 * starts empty. These are plain auto-properties that raise no change notification.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.GLS
{
    public class ClienteRecogidaGLSVO
    {
        public ClienteRecogidaGLSVO()
        {
            Codigo = string.Empty;
            UidCliente = string.Empty;
            Plaza= string.Empty;
            Agente = string.Empty;
            Recogidas = new List<RecogidaGLSVO>();
        }
        public string Codigo { set; get; }
        public string UidCliente { set; get; }
        public string Plaza { set; get; }
        public string Agente { set; get; }
        public List<RecogidaGLSVO> Recogidas { set; get; }
    }
}
