/*
 * Result of recording a shipment: codigoRetorno, mensajeRetorno and datosResultado, plus
 * listaBultos of BultoCex2VO and an etiqueta list of EtiquetaCexVO. Both lists are null unless
 * set, and codigoRetorno reads 0 until assigned.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class grabacionEnvioResponseVO
    {
        public grabacionEnvioResponseVO() { }
        public int codigoRetorno { get; set; }
        public string mensajeRetorno { get; set; }
        public string datosResultado { get; set; }
        public IList<BultoCex2VO> listaBultos { get; set; }
        public IList<EtiquetaCexVO> etiqueta { get; set; }
    }
    public class BultoCex2VO
    {
        public BultoCex2VO() { }
        public string orden { get; set; }
        public string codUnico { get; set; }
        public string codUnicoRet { get; set; }
        public string codAgencia { get; set; }
        /// <summary>
        /// Etiqueta and EtiquetaRet start with capitals, unlike the other members of this class.
        /// </summary>
        public string Etiqueta { get; set; }
        public string EtiquetaRet { get; set; }

    }
    public class EtiquetaCexVO
    {
        public EtiquetaCexVO() { }
        public string etiqueta1 { get; set; }
        public string etiqueta2 { get; set; }
    }
}
