/*
 * Request for a label: keyCli, nenvio and tipo, all strings, unchecked here.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO {
    public class etiquetaTransporteRequestVO {
        public etiquetaTransporteRequestVO() {
        }
        public string keyCli { get; set; }
        public string nenvio { get; set; }
        public string tipo { get; set; }
    }
}
