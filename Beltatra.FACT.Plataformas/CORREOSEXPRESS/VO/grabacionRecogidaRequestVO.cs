/*
 * Describes a recogida to record. grabacionRecogidaRequestVO holds the solicitante, password and
 * canalEntrada, the recogida date and two time windows, the Remit and Recog fields for the
 * collection point, the Dest fields, and the goods and service values. Every property is a string,
 * so dates, hours, weights and amounts carry whatever format the caller assigns, and nothing
 * checks it.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO {
    public class grabacionRecogidaRequestVO {
        public grabacionRecogidaRequestVO() {
        }
        public string solicitante { get; set; }
        public string password { get; set; }
        public string canalEntrada { get; set; }
        public string refRecogida { get; set; }
        public string fechaRecogida { get; set; }
        /// <summary>
        /// There are two windows, horaDesde1 to horaHasta1 and horaDesde2 to horaHasta2. No code
        /// here checks that a start precedes its end or that the windows do not overlap.
        /// </summary>
        public string horaDesde1 { get; set; }
        public string horaHasta1 { get; set; }
        public string horaDesde2 { get; set; }
        public string horaHasta2 { get; set; }
        public string clienteRecogida { get; set; }
        public string codRemit { get; set; }
        public string nomRemit { get; set; }
        public string nifRemit { get; set; }
        public string dirRecog { get; set; }
        public string poblRecog { get; set; }
        public string cpRecog { get; set; }
        public string contRecog { get; set; }
        public string tlfnoRecog { get; set; }
        public string oTlfnRecog { get; set; }
        public string emailRecog { get; set; }
        public string observ { get; set; }
        public string tipoServ { get; set; }
        public string codDest { get; set; }
        public string nomDest { get; set; }
        public string nifDest { get; set; }
        public string dirDest { get; set; }
        public string pobDest { get; set; }
        public string cpDest { get; set; }
        public string paisDest { get; set; }
        public string cpiDest { get; set; }
        public string contactoDest { get; set; }
        public string tlfnoDest { get; set; }
        public string emailDest { get; set; }
        public string nEnvio { get; set; }
        public string refEnvio { get; set; }
        public string producto { get; set; }
        public string kilos { get; set; }
        public string bultos { get; set; }
        public string volumen { get; set; }
        public string tipoPortes { get; set; }
        /// <summary>
        /// Amounts also stay strings, so a decimal comma or point is kept exactly as given.
        /// </summary>
        public string importReembol { get; set; }
        public string valDeclMerc { get; set; }
        public string infTec { get; set; }
        public string nSerie { get; set; }
        public string modelo { get; set; }
        public string latente { get; set; }
        public string idioma { get; set; }
    }
}
