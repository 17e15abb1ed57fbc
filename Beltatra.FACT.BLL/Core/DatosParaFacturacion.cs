/*
 * Holds the reference data used for billing as public string-keyed dictionaries that start empty,
 * together with the version of the running program; the dictionaries are filled and read by code
 * outside this class.
 */
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using System.Collections.Generic;

namespace Beltatra.FACT.BLL.Core
{
    public class DatosParaFacturacion
    {
        // Datos para facturar
        public Dictionary<string, SociedadVO> dicSociedades = new Dictionary<string, SociedadVO>();
        public Dictionary<string, ClienteVO> dicClientes = new Dictionary<string, ClienteVO>();
        public Dictionary<string, TarifaVO> dicTarifas = new Dictionary<string, TarifaVO>();
        public Dictionary<string, TarifaUrbanoVO> dicTarifasUrbanos = new Dictionary<string, TarifaUrbanoVO>();
        public Dictionary<string, PagoFormaVO> dicPagoFormas = new Dictionary<string, PagoFormaVO>();
        public Dictionary<string, ArticuloVO> dicArticulos = new Dictionary<string, ArticuloVO>();
        public Dictionary<string, ImpuestoVO> dicImpuestos = new Dictionary<string, ImpuestoVO>();
        /// <summary>
        /// Discounts and zone taxes map each key to a list, so one key can carry several entries.
        /// </summary>
        public Dictionary<string, List<DescuentoFacturacionVO>> dicDescuentos = new Dictionary<string, List<DescuentoFacturacionVO>>();
        public Dictionary<string, List<ImpuestoVO>> dicImpuestosZona = new Dictionary<string, List<ImpuestoVO>>();

        /// <summary>
        /// These are two-level lookups: an inner dictionary must exist under the outer key before
        /// items can be added to it.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<AlbaranVO>>> dicAlbs = new Dictionary<string, Dictionary<string, List<AlbaranVO>>>();
        public Dictionary<string, Dictionary<string, DepartamentoVO>> dicDepartamentos = new Dictionary<string, Dictionary<string, DepartamentoVO>>();
        public Dictionary<string, Dictionary<string, CecoVO>> dicCecos = new Dictionary<string, Dictionary<string, CecoVO>>();
        /// <summary>
        /// Stays at the default version when no entry assembly is available.
        /// </summary>
        public System.Version ProgramVersion = new System.Version();

        public DatosParaFacturacion()
        {
            // The entry assembly can be null, for example when managed code is called from an
            // unmanaged host, so it is checked before reading its version.
            if (System.Reflection.Assembly.GetEntryAssembly() != null)
            {
                ProgramVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            }
        }

    }
}
