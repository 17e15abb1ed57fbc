/*
 * Holds the filter settings for a courier generation run: two dates, two include flags, an urban
 * query mode, a user code, and lists of couriers, states and transits. The constructor gives every
 * member a usable default. The two array methods turn the state and transit lists into string
 * arrays built from each entry's Valor.
 */
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class MensajeroGeneracionParametrosVO
    {
        /// <summary>
        /// FechaI and FechaO start at 1 January 1900, here and again in the constructor, so a new
        /// instance holds that date rather than DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaI = new System.DateTime(1900, 1, 1);
        public System.DateTime FechaO = new System.DateTime(1900, 1, 1);

        public MensajeroGeneracionParametrosVO()
        {
            FechaI = new System.DateTime(1900, 1, 1);
            FechaO = new System.DateTime(1900, 1, 1);
            UrbanosIncluir = false;
            UrbanosConsulta = ParametrosUrbanosIncluirEn.Todos;
            DistribucionIncluir = false;
            MensajerosListado = new List<CodDescVO>();
            EstadosListado = new List<EnumVO>();
            TransitosListado = new List<EnumVO>();
            UsuarioCodigo = string.Empty;
        }

        #region Propiedades

        public bool UrbanosIncluir { get; set; }
        public bool DistribucionIncluir { get; set; }
        public List<CodDescVO> MensajerosListado { get; set; }
        public List<EnumVO> EstadosListado { get; set; }
        public List<EnumVO> TransitosListado { get; set; }
        public ParametrosUrbanosIncluirEn UrbanosConsulta { get; set; }
        public string UsuarioCodigo { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Returns each entry's Valor as text, in list order. A null or empty list gives a
        /// zero-length array, never null. For example, entries whose Valor are 3 and 7 give {"3",
        /// "7"}.
        /// </summary>
        public string[] EstadosListadoArray()
        {
            if (EstadosListado == null || EstadosListado.Count < 1)
                return new string[0];

            List<string> lstStrings = new List<string>();
            for (int i = 0; i < EstadosListado.Count; i++)
                lstStrings.Add(EstadosListado[i].Valor.ToString());

            return lstStrings.ToArray();
        }
        /// <summary>
        /// Does the same conversion for TransitosListado and has the same empty-result rule.
        /// </summary>
        public string[] TransitosListadoArray()
        {
            if (TransitosListado == null || TransitosListado.Count < 1)
                return new string[0];

            List<string> lstStrings = new List<string>();
            for (int i = 0; i < TransitosListado.Count; i++)
                lstStrings.Add(TransitosListado[i].Valor.ToString());

            return lstStrings.ToArray();
        }

        #endregion
    }
}
