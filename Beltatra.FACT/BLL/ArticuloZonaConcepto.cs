/*
 * Holds one article and zone pair as a flat record. The article and the zone each carry an MSG
 * code plus a FACT code and name. Each charge concept carries the same kind of triple, and
 * Cubicaje and Combustible hold decimal amounts for the pair. The row fields keep sheet rows as
 * text, which Numeric.Uint turns into numbers; Sabado is the only concept with no row field.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
    public class ArticuloZonaConcepto
    {
        // Articulo LN
        public string ArticuloMSG { get; set; }
        public string ArticuloNombreFACT { get; set; }
        public string ArticuloFACT { get; set; }
        // Zona LN
        public string ZonaMSG { get; set; }
        public string ZonaNombreFACT { get; set; }
        public string ZonaFACT { get; set; }

        // Nombre para mostrar
        public string ArticuloZonaNombre
        {
            // String concatenation turns a null name into an empty string, so "Paquete" and
            // "Norte" give "Paquete en sector Norte", and two nulls give " en sector ".
            get { return ArticuloNombreFACT + " en sector " + ZonaNombreFACT; }
        }

        /// <summary>
        /// Each concept from here down is a FACT code, a display name and the matching MSG code,
        /// all unchecked strings that stay null until set.
        /// </summary>
        public string CargoLibre1Cod { set; get; }
        public string CargoLibre1Nombre { set; get; }
        public string CargoLibre1MSG { get; set; }

        public string CargoLibre2Cod { set; get; }
        public string CargoLibre2Nombre { set; get; }
        public string CargoLibre2MSG { get; set; }

        public string ExcCargoLibre2Cod { set; get; }
        public string ExcCargoLibre2Nombre { set; get; }
        public string ExcCargoLibre2MSG { get; set; }

        public string ExcInterciudadCod { set; get; }
        public string ExcInterciudadNombre { set; get; }
        public string ExcInterciudadMSG { get; set; }

        public string ExcesoSobreTramosCod { set; get; }
        public string ExcesoSobreTramosNombre { set; get; }
        public string ExcesoSobreTramosMSG { get; set; }

        public string RecogFueraPlazaCod { set; get; }
        public string RecogFueraPlazaNombre { set; get; }
        public string RecogFueraPlazaMSG { get; set; }

        public string ExcRecogFueraPlazaCod { set; get; }
        public string ExcRecogFueraPlazaNombre { set; get; }
        public string ExcRecogFueraPlazaMSG { get; set; }

        public string InterciudadCod { set; get; }
        public string InterciudadNombre { set; get; }
        public string InterciudadMSG { get; set; }

        public string KilometrosCod { set; get; }
        public string KilometrosNombre { set; get; }
        public string KilometrosMSG { get; set; }

        public string RecCombustibleCod { set; get; }
        public string RecCombustibleNombre { set; get; }
        public string RecCombustibleMSG { get; set; }

        public string SabadoCod { set; get; }
        public string SabadoNombre { set; get; }
        public string SabadoMSG { get; set; }

        /// <summary>
        /// Both default to 0 when never set, so an unset amount cannot be told apart from a real
        /// zero.
        /// </summary>
        public decimal Cubicaje { get; set; }
        public decimal Combustible { get; set; }

        // Sheet row of each concept, read by TarifasExcelBLL.ReprocesarExcelMSG; nothing sets them.
        public string LineaCargoLibre1Excel { get; set; }
        public string LineaCargoLibre2Excel { get; set; }
        public string LineaExcCargoLibre2Excel { get; set; }
        /// <summary>
        /// The first three row fields end in Excel and the rest in _Fila; all hold text, so reading
        /// one as a number needs a parse such as Numeric.Uint.
        /// </summary>
        public string LineaExceso_Fila { get; set; }
        public string LineaInterciudad_Fila { get; set; }
        public string LineaExcInterciudad_Fila { get; set; }
        public string LineaKms_Fila { get; set; }
        public string LineaRecCombustible_Fila { get; set; }
        public string LineaRecogFueraPlaza_Fila { get; set; }
        public string LineaExcRecogFueraPlaza_Fila { get; set; }
    }

    /// <summary>
    /// A sheet row number written as text; text that is no number reads as 0.
    /// </summary>
    public static class Numeric
    {
        /// <summary>
        /// TryParse writes 0 on failure, so null, empty, "-1", "3.5" and anything above 4294967295
        /// all return 0, while " 12 " returns 12; a real "0" cannot be told apart from bad input.
        /// </summary>
        public static uint Uint(string _Valor)
        {
            uint Valor = 0;
            uint.TryParse(_Valor, out Valor);
            return Valor;
        }
    }
}
