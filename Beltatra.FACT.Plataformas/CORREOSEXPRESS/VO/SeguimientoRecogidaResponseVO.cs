/*
 * Holds a recogida tracking result. SeguimientoRecogidaResponseVO carries codigoRetorno,
 * mensajeRetorno and the recogida details as strings. Its situaciones list holds one situaciones
 * object per recorded situation, each with code, description, motive and key strings. Nothing here
 * converts the date, kilos or count strings or checks the order of the list.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class situaciones
    {
        public situaciones() { }

        public string codSituacion { get; set; }

        public string descSituacion { get; set; }

        public string fecSituacion { get; set; }

        public string usrSituacion { get; set; }

        public string codMotivo { get; set; }

        public string descMotivo { get; set; }

        public string ampliacion { get; set; }

        public string fecSistema { get; set; }

        /// <summary>
        /// keyRecogidaSituacion and keyRecogida are plain strings, and no code here ties
        /// keyRecogida back to the parent's recogida value.
        /// </summary>
        public string keyRecogidaSituacion { get; set; }

        public string keyRecogida { get; set; }
    }

    public class SeguimientoRecogidaResponseVO {
        public SeguimientoRecogidaResponseVO() { }
        public int codigoRetorno { get; set; }
        public string mensajeRetorno { get; set; }
        public string cliente { get; set; }
        public string codPosRecogida { get; set; }
        public string contactoRecogida { get; set; }
        public string domRecogida { get; set; }
        public string fecRecogida { get; set; }
        public string importe { get; set; }
        public string kilos { get; set; }
        public string nifRecogida { get; set; }
        public string nomRecogida { get; set; }
        public string numBultos { get; set; }
        public string numBultosReales { get; set; }
        public string observaciones { get; set; }
        public string paisRecogida { get; set; }
        public string pobRecogida { get; set; }
        public string recogida { get; set; }
        public string referencia { get; set; }
        /// <summary>
        /// This list is null until assigned, since it has no initializer.
        /// </summary>
        public List<situaciones> situaciones { get; set; }
        public string telefonoRecogida { get; set; }
        public string tipoRecogida { get; set; }
    }
}
