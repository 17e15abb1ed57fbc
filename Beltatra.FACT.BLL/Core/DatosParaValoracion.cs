using System;
using System.Collections.Generic;
using System.Reflection;
using Beltatra.Commons.Log;
using System.ComponentModel;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    /// <summary>
    /// Shared caches of data used in pricing. All are public mutable collections, keyed by code
    /// strings except DicRutas, which uses an int key.
    /// </summary>
    public class DatosParaValoracion
    {

        ///////////////////////////////////////////////////////////
        // Cache datos a valorar
        ///////////////////////////////////////////////////////////

        // Albaranes:
        /// <summary>
        /// Guardar los albaranes de cada cliente en una lista junto con el código del cliente como key.
        /// De esta forma los albaranes estarán disponibles para la función de Alertas diarias del Cuadro de mando
        /// </summary>
        public Dictionary<String, BindingList<AlbaranVO>> DicCliAlbs = new Dictionary<String, BindingList<AlbaranVO>>();

        // Zonas Nivel Resto
        public Dictionary<int, RutaVO> DicRutas = new Dictionary<int, RutaVO>();


        public Dictionary<String, PersonaVO> DicMensajeros = new Dictionary<string, PersonaVO>();

        public Dictionary<String, PersonaVO> DicFenlarexles = new Dictionary<string, PersonaVO>();

        public Dictionary<String, ClienteVO> DicClientes = new Dictionary<string, ClienteVO>();

        // Tarifas diccionario:
        public Dictionary<String, TarifaVO> DicTar = new Dictionary<string, TarifaVO>();

        public Dictionary<String, TarifaFenlarexlVO> DicTarifasFenlarexles = new Dictionary<string, TarifaFenlarexlVO>();
        public Dictionary<String, TarifaMensajeroVO> DicTarifasMensajeros = new Dictionary<string, TarifaMensajeroVO>();

        /// <summary>
        /// Each key holds a whole list of discounts rather than a single entry.
        /// </summary>
        public Dictionary<String, BindingList<DescuentoArticuloZonaVO>> DicDescuentosArticuloZonas = new Dictionary<String, BindingList<DescuentoArticuloZonaVO>>();


        //Por códigos accesos directos:
        public Dictionary<String, ArticuloVO> DicArticulos = new Dictionary<string, ArticuloVO>();

        // Versión:
        public Version ProgramVersion = new Version();

        // Mapa de división:

        public BindingList<MapaDivisionVO> MapaDivision = new BindingList<MapaDivisionVO>();

        public Dictionary<String, TarifaUrbanoVO> DicTarifasUrbanos = new Dictionary<string, TarifaUrbanoVO>();

        public Dictionary<String, VehiculoVO> DicVehiculos = new Dictionary<String, VehiculoVO>();

        public DatosParaValoracion()
        {
            // GetEntryAssembly can return null when the process has no managed entry point.
            // ProgramVersion then stays at the default 0.0.
            if(Assembly.GetEntryAssembly() != null)
                ProgramVersion = Assembly.GetEntryAssembly().GetName().Version;
        }
    }

}
