/*
 * Request and response shapes for an office lookup by cod_postal and poblacion, which returns a
 * list of OficinaCexVO entries. These classes have no access modifier, so they are internal and
 * usable only within this assembly.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO {
    class listadoOficinasCoordenadasRequestVO {
        public listadoOficinasCoordenadasRequestVO() {
        }
        public string cod_postal { get; set; }
        public string poblacion { get; set; }
    }


    class listadoOficinasCoordenadasResponseVO {
        public listadoOficinasCoordenadasResponseVO() {
        }
        public int codError { get; set; }
        public string mensajeError { get; set; }
        public List<OficinaCexVO> oficinas { get; set; }
        
    }

    class OficinaCexVO {
        public OficinaCexVO() {
        }

        public string codigoOficina { get; set; }
        public string nombreOficina { get; set; }
        public string direccionOficina { get; set; }
        public string codigoPostalOficina { get; set; }
        public string poblacionOficina { get; set; }
        public string horarioOficina { get; set; }
        public string horarioOficinaVerano { get; set; }
        /// <summary>
        /// geoposicionOficina is a single string, and nothing here splits or parses it.
        /// </summary>
        public string geoposicionOficina { get; set; }
    }
}
