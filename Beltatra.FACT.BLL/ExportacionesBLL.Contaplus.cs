/*
 * Turns a selection of issued invoices into two string arrays for an accounting import: journal
 * entry lines, and one client subaccount line per exported invoice. Both arrays are returned
 * together in a Tuple inside a ResultVO. The public entry point rejects an empty selection, a mix
 * of companies, or a mix of blank and non-blank invoice versions. It then either runs the older
 * path, which regroups rows from a date-range diary query and recomputes their tax, or hands the
 * batch to the V2 path, which rebuilds each invoice from its delivery-note lines and tax
 * summaries. For each invoice, both paths number an entry, write the total line first, then
 * article lines, then tax lines. Either path stops with a failed ResultVO at the first failed
 * lookup or missing accounting account.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL {
    /// <summary>
    /// Entidad BLL/Controller que administra a los Exportaciones
    /// </summary>
    public partial class ExportacionesBLL {

        /// <summary>
        /// Devuelve un listado de cadenas con el formato contaplus de la libreria y cadenas 
        /// con el formato contaplus de subcuentas (Clientes)
        /// </summary>
        public ResultVO<Tuple<string[], string[]>> FACT_Facturas_Formato_Contaplus(DateTime _FechaI, DateTime _FechaO, BindingList<FacturaVO> _facturas) {
            // Keys are the company code concatenated with the invoice number, the same form built
            // later from diary query rows, so selection membership is a plain string match; e.g.
            // company "01" and invoice 57 give "0157".
            List<string> idsFacturas = new List<string>();

            string codSociedad = "";
            // Records whether the first invoice has a blank Version; every other invoice must
            // agree, and a non-blank value sends the whole batch to V2.
            bool versionFacturaVacia = false;

            #region [---------- Control de que todas las facturas son de misma sociedad --------]
            // An empty selection fails here, before any company, tax or invoice lookup is made.
            if (_facturas.Count > 0) {
                codSociedad = _facturas[0].SociedadCodigo;
                versionFacturaVacia = string.IsNullOrEmpty(_facturas[0].Version);
                // Ids are added before each invoice is checked, but any mismatch returns at once,
                // so a partial id list is never used.
                foreach (var factura in _facturas) {
                    idsFacturas.Add(factura.SociedadCodigo + factura.Numero.ToString());
                    if (factura.SociedadCodigo != codSociedad) {
                        return new ResultVO<Tuple<string[], string[]>>(false, "Hay más de una Sociedad en las facturas seleccionadas. Imposible generar. PROCESO ABORTADO", 0);
                    }
                    if (string.IsNullOrEmpty(factura.Version) != versionFacturaVacia) {
                        return new ResultVO<Tuple<string[], string[]>>(false, "Hay más de una versión de factura en las facturas seleccionadas. Imposible generar. PROCESO ABORTADO", 0);
                    }
                }
            } else {
                return new ResultVO<Tuple<string[], string[]>>(false, "No hay Facturas para consultar.", 0);
            }
            #endregion

            // la versión 2 del proceso
            if (!versionFacturaVacia) return FACT_Facturas_Formato_ContaplusV2(_FechaI, _FechaO, _facturas);

            SociedadesBLL scBLL = new SociedadesBLL();
            FacturasBLL fBLL = new FacturasBLL();
            ClientesBLL cBLL = new ClientesBLL();
            ImpuestosBLL iBLL = new ImpuestosBLL();

            // The company must exist and have an account, because that account is the fallback for
            // diary rows whose article has no account.
            ResultVO<SociedadVO> cuentaSocSpce = scBLL.BuscarPorCodigo(codSociedad);
            if (!cuentaSocSpce.Ok)
                return new ResultVO<Tuple<string[], string[]>>(cuentaSocSpce);
            if (string.IsNullOrEmpty(cuentaSocSpce.Value.CuentaContable))
                return new ResultVO<Tuple<string[], string[]>>(false, "La sociedad " + codSociedad + " no tiene cuenta contable. Imposible generar. PROCESO ABORTADO", 0);

            /// Conseguimos un diccionario de los Impuestos. La clave es el codigo de IVA (codigo 1:21%)
            /// y el valor es la cuenta contable de la tabla de impuestos
            var impuestoSpce = iBLL.Listado(null);
            if (!impuestoSpce.Ok)
                return new ResultVO<Tuple<string[], string[]>>(impuestoSpce);
            Dictionary<string, string> ivaCodigoCuentaContable = new Dictionary<string, string>();
            foreach (var impuesto in impuestoSpce.Value)
                if (!ivaCodigoCuentaContable.ContainsKey(impuesto.Codigo))
                    ivaCodigoCuentaContable.Add(impuesto.Codigo, impuesto.CuentaContable);

            #region [----------- Conseguimos las lineas Contaplus de todas las facturas consultadas ---------]
            // The diary query is filtered by date range only, so it can return rows of unselected
            // invoices; the loop below keeps only rows whose company-plus-number key is in
            // idsFacturas.
            var consultalineaDiarioV = fBLL.FACT_Facturas_ConsultaParaLineaDiario(_FechaI, _FechaO);
            if (!consultalineaDiarioV.Ok)
                return new ResultVO<Tuple<string[], string[]>>(consultalineaDiarioV);
            // aquí me organizo esas lineas
            var consultalinDiarioAgrupadas = new Dictionary<string, BindingList<ConsultaLineaDiarioVO>>();
            // recorro el listado de factura/lineaContaplus que me acaban de dar
            foreach (var linea in consultalineaDiarioV.Value) {
                // miro a ver si me es leguity y esta en los que me pasan como parametro
                var key = linea.SociedadCodigo + linea.FacturaNumero.ToString();
                if (idsFacturas.Contains(key)) {
                    // la defino entera una sola vez
                    if (!consultalinDiarioAgrupadas.ContainsKey(key))
                        consultalinDiarioAgrupadas.Add(key, new BindingList<ConsultaLineaDiarioVO>());
                    // aqui pongo la cuenta contable del artículo ya que siempre va a estar que totalizamos por artículo (en esta caso todos son CARGO)
                    // recorro las lineaContaplus acumuladas y si encuentro una con las mismas premisas 
                    // (CtaContArticulo, CtaContCliente, CtaContIVA, CodigoIVA, PorcIVA)
                    // pos le acumulo si no la agrego como nueva
                    if (string.IsNullOrEmpty(linea.CuentaContableArticulo))
                        linea.CuentaContableArticulo = cuentaSocSpce.Value.CuentaContable;

                    // Rows of one invoice that share IVA account, article account (after the
                    // company fallback), client account, IVA code and rate are merged by adding
                    // Total, Base and TotalIVA into the first such row; e.g. bases 40 and 60 at
                    // 21% on the same accounts become one row with base 100. The stored row is the
                    // query object itself, so it is changed in place.
                    bool add = true;
                    foreach (var item in consultalinDiarioAgrupadas[key]) {
                        if (linea.CuentaContableIVA == item.CuentaContableIVA
                            && linea.CuentaContableArticulo == item.CuentaContableArticulo
                            && linea.CuentaContableCliente == item.CuentaContableCliente
                            && linea.CodIva == item.CodIva
                            && linea.PorcIVA == item.PorcIVA) {
                            item.Total += linea.Total;
                            item.Base += linea.Base;
                            item.TotalIVA += linea.TotalIVA;
                            add = false;
                        }
                    }

                    if (add)
                        consultalinDiarioAgrupadas[key].Add(linea);
                }
            }

            // ahora todos los artículos acumulados no son del mismo importe en todas las factuas, por lo que
            // el período de seguridad que me establece Hacienda para la dichosa diferia me lo carga
            // y me pide cancelada la exportación. Esto resulta tremebundamente estresante. Tengo que calcular
            // en todos los casos los ivas en vez de suma las lienas las importes tal cual
            foreach (var cosultalinDiAgru in consultalinDiarioAgrupadas.Values)
                foreach (var linea in cosultalinDiAgru) {
                    // aqui me entra la base correcta de todas las líneas
                    linea.TotalIVA = Math.Round(linea.Base * (linea.PorcIVA / 100), 2, MidpointRounding.AwayFromZero);
                    // Total is rebuilt from the base and the tax just recomputed from it, rounded
                    // to two decimals away from zero: base 100.25 at 21% gives 21.0525, so 21.05
                    // and total 121.30; base 2.50 at 21% gives 0.525, so 0.53.
                    linea.Total = linea.Base + linea.TotalIVA;
                }

            // que todas las lineas pertenezcan a la misma sociedad
            if (consultalinDiarioAgrupadas.Count == 0)
                return new ResultVO<Tuple<string[], string[]>>(false, "No hay ninguna línea que corresponda a las facturas seleccionadas.", 0);
            else if (consultalinDiarioAgrupadas.Count > 0) {
                // busco la primera sociedad
                var first = consultalinDiarioAgrupadas.ElementAt(0);
                // Each group is checked through its first row only; all rows in a group share one
                // key, and that key includes the company code.
                string nombreSocEnLinContaplus = first.Value[0].SociedadCodigo;
                // la comparo al resto
                foreach (var item in consultalinDiarioAgrupadas.Values)
                    if (item[0].SociedadCodigo != nombreSocEnLinContaplus)
                        return new ResultVO<Tuple<string[], string[]>>(false, "Hay más de una Sociedad en las facturas seleccionadas. Imposible generar. PROCESO ABORTADO", 0);
            }

            #endregion


            // numAsiento, numFactura, socCod and cli carry state across groups, so a new entry
            // starts only when the invoice number or company differs from the previous row.
            List<string> exportadaLibrería = new List<string>();
            List<string> exportadaSubCuentas = new List<string>();
            int numAsiento = 0;
            long numFactura = 0;
            string socCod = "";
            ClienteVO cli = null;
            // Por cada factura que me consultan
            // del conjunto de lineas contaplus para la exportación que me pasan
            // en parametro, con esto recorro a saco esas líneas

            Dictionary<string, decimal> sumaTotalFactura = new Dictionary<string, decimal>();

            // Invoice totals are summed here before the entry loop runs, because the tax merge
            // below adds into row objects that are still in these groups; e.g. rows with totals
            // 121.00 and 60.50 give 181.50 for that key.
            foreach (string key in consultalinDiarioAgrupadas.Keys) {
                if (!sumaTotalFactura.ContainsKey(key))
                    sumaTotalFactura.Add(key, 0);

                foreach (ConsultaLineaDiarioVO li in consultalinDiarioAgrupadas[key])
                    sumaTotalFactura[key] += li.Total;
            }

            // Each key is one invoice, so the header branch fires on the group's first row. That
            // branch adds one to the entry number, loads the client, and writes the subaccount
            // line, the total line and one line per grouped row, all before rows are merged by
            // tax.
            foreach (string key in consultalinDiarioAgrupadas.Keys) {
                var factuLinIva = new List<ConsultaLineaDiarioVO>();
                ResultVO<string> linDiario = null;
                foreach (ConsultaLineaDiarioVO linea in consultalinDiarioAgrupadas[key]) {
                    // si es una nueva factura los datos de cliente y sociedad
                    if (linea.FacturaNumero != numFactura || linea.SociedadCodigo != socCod) {
                        numFactura = linea.FacturaNumero;
                        socCod = linea.SociedadCodigo;
                        numAsiento++;
                        // añado la línea de subcuenta/cliente
                        ResultVO<ClienteVO> clienteV = cBLL.BuscarPorCodigo(linea.ClienteCodigo);
                        if (!clienteV.Ok)
                            return new ResultVO<Tuple<string[], string[]>>(clienteV);
                        cli = clienteV.Value;
                        if (string.IsNullOrWhiteSpace(cli.CuentaContable))
                            return new ResultVO<Tuple<string[], string[]>>(false, "El cliente " + cli.Codigo + " no tiene cuenta contable. PROCESO ABORTADO", 0);

                        // One subaccount line is written per invoice, so a client with several
                        // selected invoices appears several times in the second array.
                        ResultVO<string> subcuenta = GenerarLineaDeSubCuenta(cli);
                        if (!subcuenta.Ok)
                            return new ResultVO<Tuple<string[], string[]>>(subcuenta);
                        exportadaSubCuentas.Add(subcuenta.Value);

                        // añado la línea de total de factura al cliente (con el haber de la factura)
                        linDiario = GenerarLineaDeDiario(numAsiento, linea.Fecha
                                                                    , cli.CuentaContable, ""
                                                                    , linea.FacturaNumero, sumaTotalFactura[linea.SociedadCodigo + linea.FacturaNumero.ToString()], 0, 0, 0);

                        // The total line built above uses the client account with an empty
                        // counter-account, and the sum from sumaTotalFactura in the first amount
                        // position.
                        if (!linDiario.Ok)
                            return new ResultVO<Tuple<string[], string[]>>(linDiario);
                        exportadaLibrería.Add(linDiario.Value);

                        // añado el debe para cada artículo de la factura
                        foreach (ConsultaLineaDiarioVO li in consultalinDiarioAgrupadas[key]) {
                            // One line per grouped row: its article account, the client account as
                            // counter-account, and the row Base in the second amount position, all
                            // dated with the group's first row. This runs before the tax merge
                            // below alters Base, so the bases are still per article account.
                            linDiario = GenerarLineaDeDiario(numAsiento, linea.Fecha, li.CuentaContableArticulo, cli.CuentaContable, linea.FacturaNumero,
                                                                 0, li.Base, 0, 0);
                            if (!linDiario.Ok)
                                return new ResultVO<Tuple<string[], string[]>>(linDiario);
                            exportadaLibrería.Add(linDiario.Value);
                        }
                    }

                    // Checked on every row, after this invoice's header lines may already have
                    // been built; any row without an IVA account aborts the whole export.
                    if (string.IsNullOrEmpty(linea.CuentaContableIVA)) {
                        return new ResultVO<Tuple<string[], string[]>>(false, "El IVA: " + linea.CodIva + " - " + linea.NombreIVA + " no tiene cuenta contable. PROCESO ABORTADO", 0);
                    }

                    // Rows are merged again, this time ignoring the article account, so rows of
                    // different articles at the same tax collapse into one tax line; e.g. bases
                    // 100 and 50 at 21% on one IVA account give base 150 and tax 31.50. The sums
                    // go into the first row object, which is also in the group.
                    bool add = true;
                    foreach (var ii in factuLinIva) {
                        if (linea.CuentaContableIVA == ii.CuentaContableIVA
                            && linea.CuentaContableCliente == ii.CuentaContableCliente
                            && linea.CodIva == ii.CodIva
                            && linea.PorcIVA == ii.PorcIVA) {
                            ii.Total += linea.Total;
                            ii.Base += linea.Base;
                            ii.TotalIVA += linea.TotalIVA;
                            add = false;
                        }
                    }
                    if (add)
                        factuLinIva.Add(linea);
                }

                // añado las líneas de ivas para la factura actual
                foreach (var linea in factuLinIva) {
                    // One tax line per merged row, carrying the IVA account, the client
                    // counter-account, the tax amount, the rate and the base; cli is the client
                    // loaded in this group's header branch.
                    string ctaIVA = linea.CuentaContableIVA;
                    linDiario = GenerarLineaDeDiario(numAsiento, linea.Fecha, ctaIVA, cli.CuentaContable, linea.FacturaNumero,
                                                            0, linea.TotalIVA, linea.PorcIVA, linea.Base);
                    if (!linDiario.Ok)
                        return new ResultVO<Tuple<string[], string[]>>(linDiario);
                    exportadaLibrería.Add(linDiario.Value);
                }

            }
            // Journal lines come first in the tuple and subaccount lines second, in the order they
            // were generated.
            return new ResultVO<Tuple<string[], string[]>>(new Tuple<string[], string[]>(exportadaLibrería.ToArray(), exportadaSubCuentas.ToArray()), true, "OK", 1);
        }

        /// <summary>
        /// Unlike the entry point, this path only checks that all invoices share one company;
        /// Version is not compared here.
        /// </summary>
        public ResultVO<Tuple<string[], string[]>> FACT_Facturas_Formato_ContaplusV2(DateTime _FechaI, DateTime _FechaO, BindingList<FacturaVO> _facturas) {
            List<string> idsFacturas = new List<string>();

            string codSociedad = "";

            #region [---------- Control de que todas las facturas son de misma sociedad --------]
            if (_facturas.Count > 0) {
                codSociedad = _facturas[0].SociedadCodigo;
                foreach (var factura in _facturas) {
                    idsFacturas.Add(factura.SociedadCodigo + factura.Numero.ToString());

                    if (factura.SociedadCodigo != codSociedad) {
                        return new ResultVO<Tuple<string[], string[]>>(false, "Hay más de una Sociedad en las facturas seleccionadas. Imposible generar. PROCESO ABORTADO", 0);
                    }
                }
            } else {
                return new ResultVO<Tuple<string[], string[]>>(false, "No hay Facturas para consultar.", 0);
            }
            #endregion


            SociedadesBLL scBLL = new SociedadesBLL();
            FacturasBLL fBLL = new FacturasBLL();
            ClientesBLL cBLL = new ClientesBLL();
            ImpuestosBLL iBLL = new ImpuestosBLL();
            AlbaranLineasBLL alBLL = new AlbaranLineasBLL();
            ArticulosBLL arBLL = new ArticulosBLL();

            // Articles are cached by code and reused for every invoice; a duplicate code aborts
            // the export instead of choosing one of the entries.
            Dictionary<string, ArticuloVO> articulos = new Dictionary<string, ArticuloVO>();
            var articulosSpce = arBLL.Listado();
            if (!articulosSpce.Ok)
                return new ResultVO<Tuple<string[], string[]>>(articulosSpce);
            foreach (var articulo in articulosSpce.Value) {
                if (!articulos.ContainsKey(articulo.Codigo)) {
                    articulos.Add(articulo.Codigo, articulo);
                } else {
                    // duplicados en tabla artículos. Imposible!!!!
                    string msg = "Error en conf de Articulos, duplicado: " + articulo.Codigo + ". Contacte con ALDARIS SISTEMAS";
                    return new ResultVO<Tuple<string[], string[]>>(false, msg, 0);
                }
            }

            var impuestoSpce = iBLL.Listado();
            if (!impuestoSpce.Ok)
                return new ResultVO<Tuple<string[], string[]>>(impuestoSpce);
            // Taxes keep the first entry for each code, and later duplicates are ignored.
            Dictionary<string, ImpuestoVO> impuestos = new Dictionary<string, ImpuestoVO>();
            foreach (var impuesto in impuestoSpce.Value)
                if (!impuestos.ContainsKey(impuesto.Codigo))
                    impuestos.Add(impuesto.Codigo, impuesto);

            BindingList<FacturaVO> facturasCompletas = new BindingList<FacturaVO>();
            // Each selected invoice is reloaded as an issued invoice with its delivery notes, and
            // each note gets its lines of type Albaran; any failed load aborts.
            foreach (var facSencilla in _facturas) {
                var factSpce = fBLL.BuscarPorFacturaCompleto(FacturaTipoEn.Emitida, facSencilla.Numero, facSencilla.SociedadCodigo);
                if (!factSpce.Ok)
                    return new ResultVO<Tuple<string[], string[]>>(factSpce);
                foreach (var alba in factSpce.Value.Albaranes) {
                    var linalbaSpce = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Albaran, alba.Albaran);
                    if (!linalbaSpce.Ok)
                        return new ResultVO<Tuple<string[], string[]>>(linalbaSpce);
                    alba.Lineas = linalbaSpce.Value;
                }
                facturasCompletas.Add(factSpce.Value);
            }
            // From here _facturas holds the complete invoices, in the same order as the selection.
            _facturas = facturasCompletas;



            List<string> exportadaLibrería = new List<string>();
            List<string> exportadaSubCuentas = new List<string>();
            // Entry numbers start at 1 and advance once per invoice, at the end of its loop body.
            int numAsiento = 1;
            foreach (var factura in _facturas) {
                // The client is looked up per invoice, so a client without an account aborts even
                // if earlier invoices were already turned into lines.
                var clienteV = cBLL.BuscarPorCodigo(factura.ClienteCodigo);
                if (!clienteV.Ok)
                    return new ResultVO<Tuple<string[], string[]>>(clienteV);
                ClienteVO cli = clienteV.Value;
                if (string.IsNullOrWhiteSpace(cli.CuentaContable))
                    return new ResultVO<Tuple<string[], string[]>>(false, "El cliente " + cli.Codigo + " no tiene cuenta contable. PROCESO ABORTADO", 0);

                /// ++ SUBCUENTA
                ResultVO<string> subcuenta = GenerarLineaDeSubCuenta(cli);
                if (!subcuenta.Ok)
                    return new ResultVO<Tuple<string[], string[]>>(subcuenta);
                exportadaSubCuentas.Add(subcuenta.Value);

                /// ++ HABER TOTAL CLIENTE
                ResultVO<string> lineaHaber = GenerarLineaDeDiario(
                                                                numAsiento, factura.Fecha
                                                                , factura.CuentaContableCliente, ""
                                                                , factura.Numero, factura.Total, 0, 0, 0
                                                                );
                // The total line uses the client account stored on the invoice and the invoice
                // Total, with an empty counter-account.
                if (!lineaHaber.Ok)
                    return new ResultVO<Tuple<string[], string[]>>(lineaHaber);
                exportadaLibrería.Add(lineaHaber.Value);

                /// ++ DEBES ARTICULOS AGRUPADOS POR ID CONTABLE
                Dictionary<string, List<AlbaranLineaVO>> agrupacioArcticulos = new Dictionary<string, List<AlbaranLineaVO>>();
                // Every delivery-note line is grouped by its article's account; an article code
                // missing from the cache aborts, and the message shows the invoice number.
                foreach (var alba in factura.Albaranes)
                    foreach (var alba_arti in alba.Lineas) {
                        if (!articulos.ContainsKey(alba_arti.ArticuloCodigo)) {
                            string msg = string.Format("El Albarán: {0} contiene el artículo: {1} que no existe en tabla Artículos.", factura.Numero, alba_arti.ArticuloCodigo);
                            return new ResultVO<Tuple<string[], string[]>>(false, msg, 0);
                        }
                        ArticuloVO art = articulos[alba_arti.ArticuloCodigo];
                        if (string.IsNullOrEmpty(art.CuentaContable)) {
                            // A blank article account is filled with the invoice's company account
                            // on the cached ArticuloVO itself, so the value persists for later
                            // invoices in this run.
                            art.CuentaContable = factura.CuentaContableSociedad;
                        }
                        if (!agrupacioArcticulos.ContainsKey(art.CuentaContable))
                            agrupacioArcticulos.Add(art.CuentaContable, new List<AlbaranLineaVO>());
                        agrupacioArcticulos[art.CuentaContable].Add(alba_arti);
                    }

                // AÑADIMOS UN ÚLTIMO REGISTRO POR RECARGO FIJO DE FACTURA SI EXISTE
                if (factura.RecargoFijoFactura > 0) {
                    // The fixed surcharge counts only when it is positive. Its article code is
                    // looked up directly in the cache, and a synthetic line carrying the surcharge
                    // amount joins the group for that article's account.
                    ArticuloVO art = articulos[factura.RecargoFijoFacturaCodigo];
                    if (string.IsNullOrEmpty(art.CuentaContable)) {
                        art.CuentaContable = factura.CuentaContableSociedad;
                    }
                    if (!agrupacioArcticulos.ContainsKey(art.CuentaContable))
                        agrupacioArcticulos.Add(art.CuentaContable, new List<AlbaranLineaVO>());
                    agrupacioArcticulos[art.CuentaContable].Add(new AlbaranLineaVO(0, art.Codigo, factura.RecargoFijoFacturaNombre, 1, factura.RecargoFijoFactura, 0, 0, 0, 0, 0, 0, factura.RecargoFijoFactura, factura.RecargoFijoFactura, AlbaranLineaNivelEn.Albaran));
                }


                // tenemos ya todos los registros agrupados de artículos y creamos ya las líneas de asiento del debe por cada cta contable de artículo
                decimal totalControl = 0;
                // One line per article account, with the sum of PrecioConDescuentos in that group
                // as its amount; e.g. lines of 30 and 45.50 on one account give 75.50.
                foreach (var ctaContAgrupa in agrupacioArcticulos.Keys) {
                    // sumar precioConDescuentos
                    decimal totalLinea = agrupacioArcticulos[ctaContAgrupa].Sum(x => x.PrecioConDescuentos);
                    totalControl += totalLinea;
                    /// ++ DEBE
                    ResultVO<string> lineaDebe = GenerarLineaDeDiario(numAsiento, factura.Fecha, ctaContAgrupa,
                                                                        factura.CuentaContableCliente, factura.Numero,
                                                                        0, totalLinea, 0, 0);
                    if (!lineaDebe.Ok)
                        return new ResultVO<Tuple<string[], string[]>>(lineaDebe);
                    exportadaLibrería.Add(lineaDebe.Value);
                }

                // ahora creamos todas las líneas de IVA. Tenemos ya los arts agrupados
                Dictionary<string, FacturaSubResumenVO> subResumenesAgruByIva = new Dictionary<string, FacturaSubResumenVO>();
                // Summaries are merged by IVA code, with null treated as "", by adding tax, amount
                // and both discounts into the first summary of that code, which changes that
                // summary object; e.g. two code "1" summaries with tax 21 and 10.50 on 100 and 50
                // become one with 31.50 on 150.
                foreach (var sRes in factura.SubResumenes) {
                    string codIVa = (sRes.CodIVA ?? "").ToString();
                    if (!subResumenesAgruByIva.ContainsKey(codIVa)) {
                        subResumenesAgruByIva[codIVa] = sRes;
                    } else {
                        subResumenesAgruByIva[codIVa].TotalIva += sRes.TotalIva;
                        subResumenesAgruByIva[codIVa].Importe += sRes.Importe;
                        subResumenesAgruByIva[codIVa].DescuentoFactura += sRes.DescuentoFactura;
                        subResumenesAgruByIva[codIVa].DescuentoImporte += sRes.DescuentoImporte;
                    }
                }
                foreach (var sRes in subResumenesAgruByIva.Values) {
                    // Blank codes and "Exento" produce no tax line; any other code must exist in
                    // the tax table and have an account, or the export aborts.
                    if (!string.IsNullOrWhiteSpace(sRes.CodIVA) && sRes.CodIVA != "Exento") {
                        if (!impuestos.ContainsKey(sRes.CodIVA))
                            return new ResultVO<Tuple<string[], string[]>>(false, "El IVA:" + sRes.CodIVA + " que registra la factura. No existe en la tabla de IVAs de la app, revisa tu BBDD. Imposible exportar", 0);

                        ImpuestoVO iva = impuestos[sRes.CodIVA];
                        if (string.IsNullOrWhiteSpace(iva.CuentaContable))
                            return new ResultVO<Tuple<string[], string[]>>(false, "El IVA: " + sRes.CodIVA + " - " + iva.Nombre + " no tiene cuenta contable. PROCESO ABORTADO", 0);
                        // The tax line carries the tax account, the client account from the
                        // invoice, TotalIva as amount, Iva as rate and Importe as base.
                        ResultVO<string> lineaIVA = GenerarLineaDeDiario(numAsiento, factura.Fecha, iva.CuentaContable, factura.CuentaContableCliente, factura.Numero,
                                                                0, sRes.TotalIva, sRes.Iva, sRes.Importe);
                        if (!lineaIVA.Ok)
                            return new ResultVO<Tuple<string[], string[]>>(lineaIVA);
                        exportadaLibrería.Add(lineaIVA.Value);
                    }

                }
                // Advances only after all lines of this invoice are written, so every line of one
                // invoice shares a single entry number.
                numAsiento++;
            }
            // Same tuple layout as the older path: journal lines first, then subaccount lines.
            return new ResultVO<Tuple<string[], string[]>>(new Tuple<string[], string[]>(exportadaLibrería.ToArray(), exportadaSubCuentas.ToArray()), true, "OK", 1);
        }

        #region [ENTRELAZADO ID UNIFICADOR]

        /// <summary>
        /// Generar una línea de SubCuentas (la cuenta contable del cliente)
        /// </summary>
        private ResultVO<string> GenerarLineaDeSubCuentaConFactura(ClienteVO c, FacturaVO f) {
            // Builds one fixed-width subaccount record by appending fields at the widths noted
            // beside each call; only the account comes from the client, while name, tax id,
            // address, town and postal code come from the invoice.
            StringBuilder sb = new StringBuilder();
            sb.Append(Util.AgregarEspaciosD(c.CuentaContable, 12));                             // cuenCont();       // 12 Caracteres
            sb.Append(Util.AgregarEspaciosD(f.ClienteNombre, 40));                              // cliente.Nombre;  // 40
            sb.Append(Util.AgregarEspaciosD(f.ClienteNIF, 15));                                 // cliente.NIF;     // 15
            sb.Append(Util.AgregarEspaciosD(f.ClienteDireccion, 35));                           // cliente.Direccion // 35
            sb.Append(Util.AgregarEspaciosD(f.ClienteCiudad, 25));                                  // cliente.Municipio // 25
            // The province name is derived from the invoice postal code, not read from a stored
            // province field.
            sb.Append(Util.AgregarEspaciosD(ProvinciasBLL.Nombre(f.ClienteCodigoPostal), 20));  // cliente.CodigoProvincia // 20
            sb.Append(Util.AgregarEspaciosD(f.ClienteCodigoPostal, 5));                         // cliente.CodigoPostal // 5
            sb.Append(Util.AgregarEspaciosD("-", 1));                                           // "-"                  // 1
            sb.Append(Util.AgregarEspaciosD("", 5));                                            // "" // 5
            sb.Append(Util.AgregarEspaciosD("-", 1));                                           // "-" // 1
            sb.Append(Util.AgregarEspaciosD("-", 1));                                           // "-" // 1
            // The final flag is "E" only when the client is marked tax-exempt and the invoice tax
            // is zero; an exempt client on a taxed invoice, or any non-exempt client, gets "N".
            if (c.ClienteExentoImpuestos && f.Impuesto == 0) {
                sb.Append(Util.AgregarEspaciosD("E", 1));
            } else {
                sb.Append(Util.AgregarEspaciosD("N", 1));
            }

            // The record is returned as a success without any field being checked for empty or
            // null values.
            return new ResultVO<string>(sb.ToString(), true, "OK", 1);
        }
        #endregion
    }
}
