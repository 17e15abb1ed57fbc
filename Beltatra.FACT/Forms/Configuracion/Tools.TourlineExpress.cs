/*
 * Registers a fixed catalogue of payment articles for one route, writing each article through
 * three business-layer stores in sequence. A hard-coded list of ArticuloVO entries drives
 * everything. Each entry is first saved as an article. It is then linked to the route given by
 * _RutaCodigo. Last, it gets an equivalence that maps its code to the same code under that route.
 * A failed save does not stop the run: every error message is appended to one ResultVO, and Ok is
 * decided at the end by whether any message was collected.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Configuracion
{
    partial class Tools
    {

        /// <summary>
        /// Añade los artidulos configurados para TourlineExpress.
        /// Insert en: Articulo, ArticuloRuta y ArticuloRutaEquivalencia
        /// </summary>
        /// <param name="_RutaCodigo">TourlineExpress. Campo: RUTA en tabla: articulorutas</param>
        public static ResultVO TourlineExpressArticulos(int _RutaCodigo)
        {
            ResultVO result = new ResultVO();
            result.Ok = true;

            // The guard rejects a zero or negative route code before any business object is
            // created, so nothing is written. For example, _RutaCodigo = 0 returns Ok = false with
            // this message, and the article, route and equivalence phases are all skipped.
            if (_RutaCodigo <= 0)
            {
                result.Ok = false;
                result.Message = "No se reconoce el valor del RUTA.";
                return result;
            }

            //---------------------------------------------------------------------
            // Articulo
            //---------------------------------------------------------------------
            ArticulosPuentesBLL articulosBLL = new ArticulosPuentesBLL();
            // This list is the single source for all three phases below. Each entry saved here
            // also gets a route link and an equivalence. Adding or removing an Add line therefore
            // changes all three tables at once. Writes happen in list order, and every entry
            // carries the same Tipo (PagosACuenta) and ImpuestoCodigo ("232").
            List<ArticuloVO> articulosVOs = new List<ArticuloVO>() ;
            // Codigo is the only value carried into the later phases as a key. Nombre is copied
            // into the route record. Tipo and ImpuestoCodigo are used only for the article itself.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000015", Nombre = "Tourline. Pago en efectivo domiciliado", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000016", Nombre = "Tourline. Pago con tarjeta de crédito o débito", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000017", Nombre = "Tourline. Pago en efectivo en ventanilla", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000018", Nombre = "Tourline. Pago mediante transferencia", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000019", Nombre = "Tourline. Pago con PSP Tournet tarjeta", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000020", Nombre = "Tourline. Pago con PSP Tournet Bizlem", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000021", Nombre = "Tourline. Pago en efectivo domiciliado+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000022", Nombre = "Tourline. Pago con tarjeta de crédito o débito+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000023", Nombre = "Tourline. Pago en efectivo en ventanilla+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000024", Nombre = "Tourline. Pago mediante transferencia+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000025", Nombre = "Tourline. Pago con PSP Tournet tarjeta+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000026", Nombre = "Tourline. Pago con PSP Tournet Bizlem+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // These three entries keep the "Tourline." prefix but use a separate, higher code
            // range than the payment-method entries above them.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000121", Nombre = "Tourline. Stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000122", Nombre = "Tourline. Stimer+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000123", Nombre = "Tourline. Stimer+seguro (s/availability)", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // The "Hall." group begins here. Its names combine a payment method with suffixes such
            // as +seguro, +lowcost, +premium and +pendiente stimer, and each combination has its
            // own code.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000127", Nombre = "Hall. Pago con tarjeta de crédito o débito", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000128", Nombre = "Hall. Pago en efectivo en ventanilla", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000129", Nombre = "Hall. Pago mediante transferencia", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000132", Nombre = "Hall. Pago con tarjeta de crédito o débito+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000133", Nombre = "Hall. Pago en efectivo en ventanilla+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000134", Nombre = "Hall. Pago mediante transferencia+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000137", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000162", Nombre = "Hall. Pago con tarjeta de crédito o débito+seguro+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000163", Nombre = "Hall. Pago en efectivo en ventanilla+seguro+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000164", Nombre = "Hall. Pago mediante transferencia+seguro+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000172", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000175", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000176", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000181", Nombre = "Hall. Pago con tarjeta de crédito o débito+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000182", Nombre = "Hall. Pago en efectivo en ventanilla+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000183", Nombre = "Hall. Pago mediante transferencia+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000184", Nombre = "Hall. Pago con tarjeta de crédito o débito+seguro+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000185", Nombre = "Hall. Pago en efectivo en ventanilla+seguro+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000186", Nombre = "Hall. Pago mediante transferencia+seguro+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000188", Nombre = "Hall. Pago con tarjeta de crédito o débito+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000189", Nombre = "Hall. Pago en efectivo en ventanilla+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000190", Nombre = "Hall. Pago mediante transferencia+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000191", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000193", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+premium", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000194", Nombre = "Hall. Pago con tarjeta de crédito o débito+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000195", Nombre = "Hall. Pago en efectivo en ventanilla+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000196", Nombre = "Hall. Pago mediante transferencia+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000197", Nombre = "Hall. Pago con tarjeta de crédito o débito+seguro+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000198", Nombre = "Hall. Pago en efectivo en ventanilla+seguro+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000199", Nombre = "Hall. Pago mediante transferencia+seguro+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000216", Nombre = "Hall. Pago con PSP Tournet tarjeta", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000218", Nombre = "Hall. Pago con PSP Tournet Bizlem", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000222", Nombre = "Hall. Pago con PSP Tournet tarjeta+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000224", Nombre = "Hall. Pago con PSP Tournet Bizlem+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000242", Nombre = "Hall. Pago con PSP Tournet Bizlem+lowcost", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // The "Tourline express." group begins here. Its codes are interleaved with later
            // "Tourline." and "Hall." entries rather than kept in one block.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000253", Nombre = "Tourline express. Pago con tarjeta de crédito o débito", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000271", Nombre = "Tourline express. Pago con PSP Tournet Bizlem", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000282", Nombre = "Tourline express. Pago con tarjeta de crédito o débito+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000308", Nombre = "Tourline express. Pago con PSP Tournet Bizlem+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // This entry has the same Nombre as 0000282; only Codigo tells the two apart. Both
            // names are copied unchanged into their route records below.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000330", Nombre = "Tourline express. Pago con tarjeta de crédito o débito+seguro", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000331", Nombre = "Tourline express. Pago con tarjeta de crédito o débito+seguro+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000355", Nombre = "Tourline. Pago en efectivo", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // This entry has the same Nombre as 0000331; as with 0000282 and 0000330, the code is
            // what separates them downstream.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000356", Nombre = "Tourline express. Pago con tarjeta de crédito o débito+seguro+pendiente stimer", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000375", Nombre = "Tourline. Pago con tarjeta de crédito o débito+seguro (s/availability)", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // The "modif." entries reuse the wording of earlier Hall entries under new codes, so
            // each one becomes its own article, route link and equivalence.
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000406", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000407", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+lowcost modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000408", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro+lowcost modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000419", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+premium modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000420", Nombre = "Hall. Pago en tarjeta de crédito (llamada teléfono)+seguro+premium modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000447", Nombre = "Hall. Pago con tarjeta de crédito o débito+pendiente stimer modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000448", Nombre = "Hall. Pago con tarjeta de crédito o débito+seguro+pendiente stimer modif.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            articulosVOs.Add(new ArticuloVO() { Codigo = "0000505", Nombre = "Tourline. Pago con tarjeta de crédito o débito+seguro+Avail. Peteración por fallo en pago.", Tipo = ArticuloTipoEn.PagosACuenta, ImpuestoCodigo = "232" });
            // Each article is saved on its own. A failure only adds text to result.Message and the
            // loop goes on. The route and equivalence phases still run for every entry, including
            // any whose article save failed.
            foreach (var articulosVO in articulosVOs)
            {
                // Grabar returns an object exposing Ok and Message. Only those two members are
                // used to detect and report a failure.
                var resultGrabarArticulo = articulosBLL.Grabar(articulosVO);
                if (!resultGrabarArticulo.Ok)
                {
                    // Each failure adds its message followed by a newline. For example, two failed
                    // saves leave two lines in result.Message, in the order the saves were
                    // attempted.
                    result.Message += resultGrabarArticulo.Message + Environment.NewLine;
                }
            }

            //---------------------------------------------------------------------
            // ArticuloRutas
            //---------------------------------------------------------------------
            ArticuloRutasBLL articuloRutasBLL = new ArticuloRutasBLL();
            // The same list is walked by index, so the i-th route link always corresponds to the
            // i-th article saved above. The list count sets how many links are attempted.
            for (int i = 0; i < articulosVOs.Count; i++)
            {
                ArticuloRutaVO articuloRutaVO = new ArticuloRutaVO();
                articuloRutaVO.Id = 0;
                // The link refers to the article only by Codigo, so it must match the code used in
                // the article phase for the two records to correspond.
                articuloRutaVO.ArticuloCodigo = articulosVOs[i].Codigo;
                articuloRutaVO.Nombre = articulosVOs[i].Nombre;
                // Every link created by this call shares the one route code that passed the guard
                // at the top of the method.
                articuloRutaVO.RutaCodigo = _RutaCodigo;

                // Route-link failures are collected in the same way as article failures, with no
                // marker of which phase they came from. Only the BLL's own message text tells them
                // apart.
                var resultGrabarArticulo = articuloRutasBLL.Grabar(articuloRutaVO);
                if (!resultGrabarArticulo.Ok)
                {
                    result.Message += resultGrabarArticulo.Message + Environment.NewLine;
                }
            }

            //---------------------------------------------------------------------
            // ArticuloRutaEquivalencia
            //---------------------------------------------------------------------
            ArticuloRutaEquivalenciasBLL articuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // The third pass produces one equivalence per list entry, again in list order and
            // again regardless of earlier failures.
            for (int i = 0; i < articulosVOs.Count; i++)
            {
                ArticuloRutaEquivalenciaVO articuloRutaEquivalenciaVO = new ArticuloRutaEquivalenciaVO();
                articuloRutaEquivalenciaVO.Id = 0;
                // The local code and the route code are set to the same Codigo, so each article is
                // mapped to itself under this route. For example, local 0000015 maps to route
                // article 0000015 for route _RutaCodigo.
                articuloRutaEquivalenciaVO.ArticuloLocalCodigo = articulosVOs[i].Codigo;
                articuloRutaEquivalenciaVO.RutaCodigo = _RutaCodigo;
                articuloRutaEquivalenciaVO.ArticuloRutaCodigo = articulosVOs[i].Codigo;
                // Every equivalence created here has PredeterminadoParaTransmision false and
                // EquivalenciaEnImportacion true. Those two flags are the only settings that
                // differ from a plain code-to-code mapping.
                articuloRutaEquivalenciaVO.PredeterminadoParaTransmision = false;
                articuloRutaEquivalenciaVO.EquivalenciaEnImportacion = true;

                // A failure here is appended like the others. By this point a single article can
                // contribute up to three messages, one from each phase.
                var resultGrabarArticuloRutaEquivalencia = articuloRutaEquivalenciasBLL.Grabar(articuloRutaEquivalenciaVO);
                if (!resultGrabarArticuloRutaEquivalencia.Ok)
                {
                    result.Message += resultGrabarArticuloRutaEquivalencia.Message + Environment.NewLine;
                }
            }

            // The overall Ok is decided here from the collected text, not from counting failed
            // calls. Any non-whitespace message from any of the three phases makes the whole
            // result false, and this overwrites the true set at the start.
            if (string.IsNullOrWhiteSpace(result.Message))
            {
                result.Ok = true;
            }
            else
            {
                result.Ok = false;
            }

            // The caller gets one ResultVO for the whole run. On a partial failure, nothing
            // written earlier in this method is undone here, and Message holds the
            // newline-separated errors in the order they occurred.
            return result;
        }
    }
}
