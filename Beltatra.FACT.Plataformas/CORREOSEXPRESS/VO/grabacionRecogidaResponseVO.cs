/*
 * Recogida recording result with two error pairs, codError/mensError and
 * codigoRetorno/mensajeRetorno. Both int codes read 0 until set.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO {
    public class grabacionRecogidaResponseVO {
        public grabacionRecogidaResponseVO() {
        }
        public string resultado { get; set; }
        public string numRecogida { get; set; }
        public int codError { get; set; }
        public string mensError { get; set; }
        public int codigoRetorno { get; set; }
        public string mensajeRetorno { get; set; }
    }
}
