/*
 * Seeds test data on the first run. Each method lists one kind of record through its BLL class
 * and, only when that listing comes back empty, builds a fixed set of value objects and saves them
 * one at a time with Grabar. Before any seeding, the group, group-line and discount methods call
 * DatosIni if Dir1 is null, so it runs before Clientes is indexed. The group lines use the same
 * three group codes that GruposPrimeraVez saves. Results travel as ResultVO: a failed listing is
 * returned as it came, and an exception while seeding becomes Ok false with a message naming the
 * section.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        /// <summary>
        /// Loads every AlbaranVO through AlbaranesBLL.Listado. If the listing fails, the message
        /// returned is a fixed prefix followed by the listing's own message.
        /// </summary>
        internal static ResultVO AlbaranesLineasPrimeraVez()
        {

            ResultVO resultado = new ResultVO();

            resultado.Ok = true;
            BindingList<AlbaranVO> AlbaranesProv = new BindingList<AlbaranVO>();

            AlbaranesBLL _bll = new AlbaranesBLL();
            AlbaranLineasBLL _bllLI = new AlbaranLineasBLL();
            ResultVO<BindingList<AlbaranVO>> result22 = _bll.Listado();
            if (!result22.Ok)
            {
                resultado.Message = "ERROR AL LEER LOS ALBARANES DE PRUEBAS" + result22.Message;
                return resultado;
            }

            AlbaranesProv = result22.Value;

            for (int i = 0; i < AlbaranesProv.Count; i++)
            {


            }

            return resultado;
        }

        /// <summary>
        /// Saves three GrupoVO records, with codes 000003, 000001 and 000004, when GruposBLL lists
        /// no groups at all.
        /// </summary>
        internal static ResultVO GruposPrimeraVez()
        {
            ResultVO resultado = new ResultVO();
            GruposBLL _bll = new GruposBLL();
            ResultVO<BindingList<GrupoVO>> retorno = _bll.Listado();
            resultado.Ok = true;
            // A failed listing is handed back unchanged. Because ResultVO<T> is returned where
            // ResultVO is declared, the caller still sees its Ok and Message.
            if (!retorno.Ok) return retorno;
            try
            {
                // Seeding happens only on an empty table. A table holding even one group is left
                // as it is, so calling this again after a successful run adds nothing.
                if (retorno.Value.Count < 1)
                {
                    // DatosIni is called here only while Dir1 is null.
                    if (Dir1 == null) DatosIni();
                    GrupoVO grupo1 = new GrupoVO("000003", "TEST SAAS FORMULARIO PERSONALIZADO");
                    GrupoVO grupo2 = new GrupoVO("000001", "TEST SAAS BONIFICACION");
                    GrupoVO grupo3 = new GrupoVO("000004", "TEST SAAS DTOS ARTICULO");

                    // Each Grabar replaces resultado, so the method returns only the outcome of
                    // the last save, grupo3. The outcomes of the first two saves are not kept.
                    resultado = _bll.Grabar(grupo1);
                    resultado = _bll.Grabar(grupo2);
                    resultado = _bll.Grabar(grupo3);
                }
            }
            catch (Exception e)
            {

                // Any exception thrown while building or saving is reported as Ok false. Its
                // message carries the section name and the exception text.
                resultado.Ok = false;
                resultado.Message = "Error Interno EnsayDAL (Grupos) : " + e.Message;
            }

            return resultado;
        }
        /// <summary>
        /// Saves nine GrupoLineaVO records when GrupoLineasBLL lists none. Each record links one
        /// group code to one entry of Clientes.
        /// </summary>
        internal static ResultVO GruposLineasPrimeraVez()
        {
            ResultVO resultado = new ResultVO();
            GrupoLineasBLL _bll = new GrupoLineasBLL();
            ResultVO<BindingList<GrupoLineaVO>> retorno = _bll.Listado();
            resultado.Ok = true;
            if (!retorno.Ok) return retorno;
            try
            {
                if (retorno.Value.Count < 1)
                {
                    // This call comes before the Clientes lookups on the following lines, so
                    // DatosIni has already run when they are read.
                    if (Dir1 == null) DatosIni();
                    // Clientes is read at index 0 and at 2 through 10, so it must hold at least 11
                    // entries. Group 000003 gets five lines, and 000001 and 000004 get two each.
                    GrupoLineaVO grupo1 = new GrupoLineaVO("000003", Clientes[0], "TEST SAAS TODOS LOS CLIEDTES");
                    GrupoLineaVO grupo2 = new GrupoLineaVO("000003", Clientes[2], "TEST SAAS CLEINTE NONE");
                    GrupoLineaVO grupo3 = new GrupoLineaVO("000003", Clientes[4], "TEST SAAS CLEINTE VACIO");

                    GrupoLineaVO grupo4 = new GrupoLineaVO("000003", Clientes[5], "TEST SAAS CLEINTE 000");
                    GrupoLineaVO grupo5 = new GrupoLineaVO("000003", Clientes[6], "TEST SAAS CLEINTE 16253");
                    GrupoLineaVO grupo6 = new GrupoLineaVO("000001", Clientes[7], "TEST SAAS CLEINTE 304");
                    GrupoLineaVO grupo7 = new GrupoLineaVO("000001", Clientes[8], "TEST SAAS CLEINTE 306");
                    GrupoLineaVO grupo8 = new GrupoLineaVO("000004", Clientes[9], "TEST SAAS CLEINTE 3160");
                    GrupoLineaVO grupo9 = new GrupoLineaVO("000004", Clientes[10], "TEST SAAS CLEINTE 000048");

                    // As in GruposPrimeraVez, only the result of the ninth save, grupo9, reaches
                    // the caller.
                    resultado = _bll.Grabar(grupo1);
                    resultado = _bll.Grabar(grupo2);
                    resultado = _bll.Grabar(grupo3);

                    resultado = _bll.Grabar(grupo4);
                    resultado = _bll.Grabar(grupo5);
                    resultado = _bll.Grabar(grupo6);
                    resultado = _bll.Grabar(grupo7);
                    resultado = _bll.Grabar(grupo8);
                    resultado = _bll.Grabar(grupo9);
                }
            }
            catch (Exception e)
            {

                // Exceptions become Ok false with a message prefixed by the group-lines section
                // name.
                resultado.Ok = false;
                resultado.Message = "Error Interno EnsayDAL (Grupos Lineas) : " + e.Message;
            }

            return resultado;
        }

        /// <summary>
        /// Saves nine DescuentoFacturacionVO records when DescuentoFacturacionesBLL lists none.
        /// </summary>
        internal static ResultVO DescuentoFacturacionPrimeraVez()
        {
            ResultVO resultado = new ResultVO();
            DescuentoFacturacionesBLL _bll = new DescuentoFacturacionesBLL();
            ResultVO<BindingList<DescuentoFacturacionVO>> retorno = _bll.Listado();
            resultado.Ok = true;
            if (!retorno.Ok) return retorno;
            try
            {
                if (retorno.Value.Count < 1)
                {
                    // DatosIni runs before Clientes[1] to Clientes[3] are read below.
                    if (Dir1 == null) DatosIni();
                    // Clientes[1], Clientes[2] and Clientes[3] each get the same three value
                    // pairs: (5000, 10), (10000, 15) and (20000, 20). That makes three records per
                    // entry and nine in all.
                    DescuentoFacturacionVO facturacion1 = new DescuentoFacturacionVO(Clientes[1], 5000, 10);
                    DescuentoFacturacionVO facturacion2 = new DescuentoFacturacionVO(Clientes[1], 10000, 15);
                    DescuentoFacturacionVO facturacion3 = new DescuentoFacturacionVO(Clientes[1], 20000, 20);

                    DescuentoFacturacionVO facturacion4 = new DescuentoFacturacionVO(Clientes[2], 5000, 10);
                    DescuentoFacturacionVO facturacion5 = new DescuentoFacturacionVO(Clientes[2], 10000, 15);
                    DescuentoFacturacionVO facturacion6 = new DescuentoFacturacionVO(Clientes[2], 20000, 20);

                    DescuentoFacturacionVO facturacion7 = new DescuentoFacturacionVO(Clientes[3], 5000, 10);
                    DescuentoFacturacionVO facturacion8 = new DescuentoFacturacionVO(Clientes[3], 10000, 15);
                    DescuentoFacturacionVO facturacion9 = new DescuentoFacturacionVO(Clientes[3], 20000, 20);

                    // The records are saved grouped by client in the order built. The returned
                    // result is that of facturacion9 alone.
                    resultado = _bll.Grabar(facturacion1);
                    resultado = _bll.Grabar(facturacion2);
                    resultado = _bll.Grabar(facturacion3);
                    resultado = _bll.Grabar(facturacion4);
                    resultado = _bll.Grabar(facturacion5);
                    resultado = _bll.Grabar(facturacion6);
                    resultado = _bll.Grabar(facturacion7);
                    resultado = _bll.Grabar(facturacion8);
                    resultado = _bll.Grabar(facturacion9);
                }
            }
            catch (Exception e)
            {

                // Exceptions become Ok false with a message prefixed by the billing-discount
                // section name.
                resultado.Ok = false;
                resultado.Message = "Error Interno EnsayDAL (Descuento Facturación) : " + e.Message;
            }

            return resultado;
        }

        /// <summary>
        /// Saves DescuentoArticuloZonaVO records when DescuentoArticuloZonasBLL lists none. The
        /// table is seeded only when empty, like the other sections.
        /// </summary>
        internal static ResultVO DescuentoArticulosPrimeraVez()
        {
            ResultVO resultado = new ResultVO();
            DescuentoArticuloZonasBLL _bll = new DescuentoArticuloZonasBLL();
            ResultVO<BindingList<DescuentoArticuloZonaVO>> retorno = _bll.Listado();
            resultado.Ok = true;
            if (!retorno.Ok) return retorno;
            try
            {
                if (retorno.Value.Count < 1)
                {
                    // DatosIni must run before the Clientes lookups below.
                    if (Dir1 == null) DatosIni();

                    // Thirteen records are built: seven for Clientes[1] and three each for
                    // Clientes[2] and Clientes[3]. The variable numbers skip 8 and 12, and each of
                    // the thirteen appears in the Grabar calls below.
                    DescuentoArticuloZonaVO descuentoArticuloZona1 = new DescuentoArticuloZonaVO(Clientes[1], "MAIL", "Z9999", "Z9999", 10, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona2 = new DescuentoArticuloZonaVO(Clientes[1], "412345678903", "Z9999", "Z9999", 15, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona3 = new DescuentoArticuloZonaVO(Clientes[1], "MAIL", "Z9999", "Z9999", 20, false, false);

                    // This is the only record with 000077 as its third argument. Every other
                    // record has Z9999 in both the third and fourth arguments and false for both
                    // flags.
                    DescuentoArticuloZonaVO descuentoArticuloZona4 = new DescuentoArticuloZonaVO(Clientes[1], "412345678903", "000077", "Z9999", 10, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona5 = new DescuentoArticuloZonaVO(Clientes[1], "412345678903", "Z9999", "Z9999", 15, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona6 = new DescuentoArticuloZonaVO(Clientes[1], "412345678903", "Z9999", "Z9999", 20, false, false);

                    DescuentoArticuloZonaVO descuentoArticuloZona7 = new DescuentoArticuloZonaVO(Clientes[1], "412345678900", "Z9999", "Z9999", 20, false, false);

                    // Clientes[2] and Clientes[3] get the same three entries: MAIL with 10,
                    // 412345678903 with 15 and 412345678900 with 20.
                    DescuentoArticuloZonaVO descuentoArticuloZona9 = new DescuentoArticuloZonaVO(Clientes[2], "MAIL", "Z9999", "Z9999", 10, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona10 = new DescuentoArticuloZonaVO(Clientes[2], "412345678903", "Z9999", "Z9999", 15, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona11 = new DescuentoArticuloZonaVO(Clientes[2], "412345678900", "Z9999", "Z9999", 20, false, false);

                    DescuentoArticuloZonaVO descuentoArticuloZona13 = new DescuentoArticuloZonaVO(Clientes[3], "MAIL", "Z9999", "Z9999", 10, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona14 = new DescuentoArticuloZonaVO(Clientes[3], "412345678903", "Z9999", "Z9999", 15, false, false);
                    DescuentoArticuloZonaVO descuentoArticuloZona15 = new DescuentoArticuloZonaVO(Clientes[3], "412345678900", "Z9999", "Z9999", 20, false, false);


                    // Saves run in the order built, each one replacing resultado. The caller gets
                    // the outcome of descuentoArticuloZona15.
                    resultado = _bll.Grabar(descuentoArticuloZona1);
                    resultado = _bll.Grabar(descuentoArticuloZona2);
                    resultado = _bll.Grabar(descuentoArticuloZona3);
                    resultado = _bll.Grabar(descuentoArticuloZona4);
                    resultado = _bll.Grabar(descuentoArticuloZona5);
                    resultado = _bll.Grabar(descuentoArticuloZona6);
                    resultado = _bll.Grabar(descuentoArticuloZona7);
                    resultado = _bll.Grabar(descuentoArticuloZona9);
                    resultado = _bll.Grabar(descuentoArticuloZona10);
                    resultado = _bll.Grabar(descuentoArticuloZona11);
                    resultado = _bll.Grabar(descuentoArticuloZona13);
                    resultado = _bll.Grabar(descuentoArticuloZona14);
                    resultado = _bll.Grabar(descuentoArticuloZona15);
                }
            }
            catch (Exception e)
            {

                // Exceptions become Ok false with a message prefixed by the article-zone discount
                // section name.
                resultado.Ok = false;
                resultado.Message = "Error Interno EnsayDAL (Descuento Artículo Zona) : " + e.Message;
            }

            return resultado;
        }




    }
}
