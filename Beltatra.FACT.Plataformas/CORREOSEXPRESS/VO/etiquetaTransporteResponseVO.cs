/*
 * Label result: listaEtiquetas strings, an int codErr, and desErr typed as object so any value
 * fits.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    public class etiquetaTransporteResponseVO
    {
        public etiquetaTransporteResponseVO() { }
        public IList<string> listaEtiquetas { get; set; }
        public object desErr { get; set; }
        public int codErr { get; set; }
    }
}
