/*
 * Builds facturas from albaranes. ProcesarV3 reloads the albaranes with their article lines and
 * preloads every master table the calculation needs into one DatosParaFacturacion. It then drops
 * albaranes that cannot be billed, groups the rest by sociedad, cliente and optionally
 * departamento and ceco, and for each group calls CalcularFactura and saves the result inside a
 * TransactionScope. CalcularFactura works in memory only: it resolves taxes through a zone lookup
 * with [EMPTY] fallbacks, picks a discount tier, adds a footer surcharge and derives base, tax,
 * IRPF and total. Procesar and RecalcularFactura feed ProcesarV3, GenerarPresupuesto2 runs the
 * same calculation for one albarán without saving it, and every step reports through a shared
 * ProgresoVO whose errors and alerts callers inspect to decide success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Transactions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL.Properties;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Util = Beltatra.Commons.Tools.Util;

namespace Beltatra.FACT.BLL
{
    namespace Core
    {
        /// <summary>
        /// Each billing run builds its own DatosParaFacturacion, so the fields here only hold
        /// data-access objects, the two callbacks and the string given to the constructor.
        /// </summary>
        public class FacturacionesV2_2BLL
        {
            public Action<int, string> ClienteFacturado;
            public Action<int, long> AlbaranFacturado;
            SociedadesBLL SociBLL;
            ClientesBLL CliBLL;
            AlbaranesBLL AlbBLL;
            AlbaranLineasBLL AlbLinBll;
            PagoFormasBLL PagFrBLL;
            DescuentoFacturacionesBLL DescuFacBLL;
            TarifasBLL TarBLL;
            TarifasUrbanosBLL  TarUrbBLL;
            private string FacturaStringCeros = string.Empty;

            /// <summary>
            /// Creates the BLL objects used by the processing methods. DescuFacBLL is not created
            /// here but in PrecargaDatosFacturacion, which every calculation path runs first; that
            /// method also replaces TarBLL and TarUrbBLL with new instances.
            /// </summary>
            public FacturacionesV2_2BLL(string _FacturaStringCeros = "0000000000")
            {
                TelmedorLog.Trace("Creando objeto = FacturacionesV2_2BLL");
                FacturaStringCeros = _FacturaStringCeros;
                SociBLL = new SociedadesBLL();
                CliBLL = new ClientesBLL();
                PagFrBLL = new PagoFormasBLL();
                AlbLinBll = new AlbaranLineasBLL();
                TarBLL = new TarifasBLL();
                TarUrbBLL = new TarifasUrbanosBLL();
                AlbBLL = new AlbaranesBLL();
            }

            /// <summary>
            /// Decimals used when rounding each subsummary's discount, discounted base and tax in
            /// CalcularFactura. The footer surcharge, the IRPF amount and the rate fractions in tax
            /// names round to a literal 2 instead, so changing this value does not change them.
            /// </summary>
            private static int decimalesRedondeo = 2;

            /// <summary>
            /// Realiza la facturación por código de sociedades
            /// </summary>
            /// <param name="_Albaranes">Lista de albaranes para facturar</param>
            /// <param name="_fecha">La fecha de la factura</param>
            /// <param name="_fac">se se pasa se recalcula la factura que pasamos</param>
            /// <param name="_p1">El objeto de tracking</param>
            /// <returns>Una lista con las facturas creadas</returns>
            public ResultVO<List<FacturaVO>> ProcesarV3(
                BindingList<AlbaranVO> _Albaranes, DateTime _fecha, FacturaVO _fac, ProgresoVO _p1, string _SociedadCod = "",
                long _NumeroInicial = 0)
            {
                // dicAlbs is keyed by albarán number and is the one place where the reloaded
                // albaranes and their lines are joined; every later list in this method is taken
                // from its values.
                var dicAlbs = new Dictionary<long, AlbaranVO>();
                var ret = new List<FacturaVO>();
                _p1.Contador = 0;
                _p1.Mensaje = string.Format(Resources.msgLimpiandoDatosASincronizar, _Albaranes.Count);

                // Creamos un array con los números de albarán
                var NumsArray = _Albaranes.Select(x => x.Albaran).ToArray();


                // Volvemos a cargar los albs, pero ahora con todos sus datos
                var vrLst = this.AlbBLL.ListadoPorNumerosDeAlbaran2(NumsArray, _p1.SetProgreso);
                // The albaranes passed in only supply their numbers; the full records come from
                // this reload, so unsaved in-memory changes on the caller's objects are not used.
                // Adding the results to dicAlbs throws if the reload returns the same albarán
                // number twice.
                if (!vrLst.Ok) { return new ResultVO<List<FacturaVO>>(vrLst); }

                // Los añadimos a un diccionario para poder hacer el join con las líneas
                foreach (var A in vrLst.Value) { dicAlbs.Add(A.Albaran, A); }

                // Lines are read per chunk of albaranes (ChunkBy with 100). Progress and the
                // cancel flag are checked once per chunk, so a cancel takes effect at the next
                // chunk boundary and returns a failure before anything is written.
                _p1.Mensaje = string.Format(Resources.msgLeyendoLineasDeAlbaranes, dicAlbs.Count);
                _p1.Contador = 0;
                var contadorChunksLeidos = 0;
                var chunksNos = dicAlbs.Values.ToList().ChunkBy(100);
                foreach (var chunk in chunksNos)
                {
                    contadorChunksLeidos++;
                    _p1.SetProgreso(contadorChunksLeidos, chunksNos.Count);
                    if (_p1.EsCancelar)
                    {
                        return new ResultVO<List<FacturaVO>>(false, Resources.msgEstaTareaHaSidoCancelada, 0);
                    }

                    var NumsArray2 = chunk.Select(x => x.Albaran).ToArray();
                    // Only lines of type Articulo are loaded, so every line that CalcularFactura
                    // and the tax-name check later see is an article line.
                    var vr = AlbLinBll.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Articulo, NumsArray2);
                    if (!vr.Ok)
                    {
                        return new ResultVO<List<FacturaVO>>(false, vr.Message, 0);
                    }

                    foreach (var Linea in vr.Value)
                    {
                        // The indexer throws if a returned line refers to an albarán that is not
                        // in dicAlbs. This relies on the listing returning only lines for the
                        // requested numbers, and on each reloaded albarán already having a Lineas
                        // collection.
                        dicAlbs[Linea.Albaran].Lineas.Add(Linea);
                    }
                }

                var Albs2 = dicAlbs.Values.ToList();
                var n = 0L;
                // n is the number of the factura being recalculated, or 0 for a new billing run.
                // With _fac.Numero = 5000 only albaranes whose Factura is 5000 go on; in a new run
                // only albaranes with Factura 0 go on. The others are counted in one alert and
                // dropped rather than failing the run.
                if (_fac is object)
                {
                    n = _fac.Numero;
                }

                var Albs2_filtered = Albs2.Where(x => x.Factura == n).ToList();
                var Albs2_filtered2 = Albs2.Where(x => x.Factura != n).ToList();
                if (Albs2_filtered2.Count > 0)
                {
                    _p1.AlertaAdd(string.Format(Resources.msgAvisoEstaMasAlbaranesNoApunatadosEstaFactura, Albs2_filtered2.Count));
                }

                // ToList never yields null here, so only the empty case matters, and an empty set
                // is a failure rather than an empty success.
                if (Albs2_filtered is null || Albs2_filtered.Count == 0)
                {
                    return new ResultVO<List<FacturaVO>>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                // IgnorarInfo stays true through preload, filtering and grouping and is reset to
                // false just before the per-factura loop; what the flag suppresses is decided
                // inside ProgresoVO.
                _p1.IgnorarInfo = true;
                _p1.Mensaje = "Precargando datos";
                // Sociedades, clientes, tarifas, descuentos, formas de pago, artículos, impuestos,
                // zone taxes, departamentos and cecos are loaded once here; every later step looks
                // them up in df instead of querying per albarán.
                var vr1 = PrecargaDatosFacturacion(Albs2_filtered, _p1);
                if (!vr1.Ok)
                {
                    return new ResultVO<List<FacturaVO>>(vr1);
                }

                var df = vr1.Value;

                // Solo aceptamos albaranes que sean al destinatario del cliente y destinados a la sociedad pasada por parametro
                if (!string.IsNullOrEmpty(_SociedadCod))
                {
                    // Notes whose client was not loaded are left to the filter below, which
                    // skips them.
                    var q1 = Albs2_filtered.Where(x => df.dicClientes[x.ClienteCodigo] is object && df.dicClientes[x.ClienteCodigo].SociedadCodigo != _SociedadCod).Count();
                    // One albarán whose loaded cliente belongs to another sociedad fails the whole
                    // run instead of being skipped.
                    if (q1 > 0)
                    {
                        return new ResultVO<List<FacturaVO>>(false, Resources.msgEstaMALAgrupandoPorSociedad, 0);
                    }
                }

                // Si estamos regenerando una factura, descomprimamos todos los datos de todos los albaranes para poder iniciar el proceso de facturacion
                if (_fac is object && _fac.Numero != 0)
                {
                    // During a recalculation, albaranes not marked Valorado are marked so in
                    // memory, together with manual weights and measures. Without this
                    // FiltrarAlbaranesNoFacturables would skip them and the recalculated factura
                    // would lose them.
                    foreach (var A in Albs2_filtered)
                    {
                        if (A.Valorado == false)
                        {
                            A.Valorado = true;
                            A.FacturaPesosMedidasManual = true;
                        }
                    }
                }

                // Rellenamos los Importes de líneas pendientes de albaranes antiguos (por que no se si haya algo mejor)
                foreach (var alb in Albs2_filtered)
                {
                    // Older lines may carry a Total but no PrecioConDescuentos, so the net price
                    // is derived as Total minus ImpuestoTotal: Total 121 with ImpuestoTotal 21
                    // gives 100. CalcularFactura sums PrecioConDescuentos, so without this such
                    // lines would add nothing to the factura.
                    foreach (var linea in alb.Lineas.Where(x => x.Total > 0 && x.PrecioConDescuentos == 0 && x.TipoLinea == LineaAlbaranTipo.Articulo))
                    {
                        linea.PrecioConDescuentos = linea.Total - linea.ImpuestoTotal;
                    }

                    // An albarán with no VersionValoracion but a positive BaseImponible is treated
                    // as already valued: Total takes the BaseImponible and Valorado is set so the
                    // filter accepts it. Manual weights and measures are flagged when it is in
                    // transit or has no article-level article lines.
                    if (String.IsNullOrEmpty(alb.VersionValoracion) && alb.BaseImponible > 0 )
                    {
                        alb.Total = alb.BaseImponible;
                        alb.Valorado = true;
                        alb.VersionValoracion = "Valoración efectuada con brareBex";

                        if (alb.Transito == TransitoTipoEn.Transito)
                        {
                            alb.FacturaPesosMedidasManual = true;
                        }
                        else if (alb.Lineas.Where(x => x.Nivel == AlbaranLineaNivelEn.Articulo && x.TipoLinea == LineaAlbaranTipo.Articulo).Count() == 0)
                        {
                            alb.FacturaPesosMedidasManual = true;
                        }
                    }
                }

                // Filtering reports into its own ProgresoVO so its errors and alerts can be
                // counted apart from the caller's. Errors stop the run. Alerts, which mean skipped
                // albaranes, are copied to _p1 and only stop the run when recalculating an
                // existing factura, where dropping an albarán would change it.
                var pFiltro = new ProgresoVO();
                var Albs2_filtered2resultado = FiltrarAlbaranesNoFacturables(Albs2_filtered, df, pFiltro);
                if (!Albs2_filtered2resultado.Ok)
                {
                    return new ResultVO<List<FacturaVO>>(Albs2_filtered2resultado);
                }

                if (pFiltro.ErroresCantidad() > 0)
                {
                    return new ResultVO<List<FacturaVO>>(false, pFiltro.Errores(), 0);
                }

                if (pFiltro.AlertasCantidad() > 0)
                {
                    _p1.Listado.AddRange(pFiltro.Listado);
                    if (_fac is object && _fac.Numero != 0)
                    {
                        return new ResultVO<List<FacturaVO>>(false, pFiltro.Alertas(), 0);
                    }
                }

                // Albs3 holds only the albaranes that passed every filter check; each skipped one
                // has already been reported as an alert.
                var Albs3 = Albs2_filtered2resultado.Value;

                if (Albs3 is null || Albs3.Count == 0)
                {
                    return new ResultVO<List<FacturaVO>>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                // Grouping keys have the form sociedad/cliente with optional /departamento and
                // /ceco parts, and each key becomes one factura.
                var AlbsGroupBy = ClasificarAlbaranesPorFactura(Albs3, df, _p1);
                if (!AlbsGroupBy.Ok)
                {
                    return new ResultVO<List<FacturaVO>>(AlbsGroupBy);
                }

                // Copying into a SortedDictionary makes the groups, and so the order in which
                // factura numbers are drawn, follow the sorted order of their keys rather than the
                // grouping's insertion order.
                var lstOrd = new SortedDictionary<string, List<AlbaranVO>>();
                foreach (var item in AlbsGroupBy.Value) { lstOrd.Add(item.Key, item.Value); }

                // A recalculation must yield exactly one group, because the single _fac object is
                // reused as the target of CalcularFactura. More than one group is an error before
                // anything is written.
                if (_fac is object && lstOrd.Count > 1)
                {
                    _p1.ErrorAdd(string.Format(Resources.msgEstaNoSePuedeModificarMasDeUnaFacturaAlaVezSeHanClasificadoComo, lstOrd.Count));
                    return new ResultVO<List<FacturaVO>>(false, string.Format(Resources.msgEstaNoSePuedeModificarMasDeUnaFacturaAlaVezSeHanClasificadoComo, lstOrd.Count), 0);
                }

                _p1.InfoAdd(string.Format(Resources.msgFacturasACrear, lstOrd.Count));
                _p1.Contador = 0;
                _p1.Maximo = lstOrd.Count();
                var cc = 0;
                _p1.IgnorarInfo = false;
                _p1.Mensaje = "Calculando importes";
                foreach (var k in lstOrd.Keys)
                {
                    // Cortamos si tenemos mas de una factura o estamos refacturando
                    if (_fac is object && lstOrd.Count > 1)
                    {
                        _fac = null;
                    }

                    _p1.ContadorAdd(ref cc);
                    // CalcularFactura fills _fac in place when it is given, keeping its Numero so
                    // a recalculated factura keeps its number. Otherwise it builds a new FacturaVO
                    // dated _fecha. A failure is recorded as an error and the loop goes on with
                    // the next group.
                    var vr_calc = CalcularFactura(lstOrd[k], df, _p1, _fac, _fecha);
                    if (!vr_calc.Ok)
                    {
                        _p1.ErrorAdd(vr_calc.Message);
                    }
                    else
                    {
                        var fac = vr_calc.Value;
                        _fac = fac;

                        // Filtramos si vamos a utilizar un código específico de sociedad
                        if (!string.IsNullOrWhiteSpace(_SociedadCod) && _SociedadCod != fac.SociedadCodigo)
                        {
                            // Debería ser imposible que este editando una facturna de una sociedad pero me haya salido una diferente
                            return new ResultVO<List<FacturaVO>>(false, Resources.msgEstasSacandoUnCodigoDeSociedadDiferenteAlaFacturaQueEstasEditando, 0);
                        }


                        // Ordenamos las lineas de albaranes por código de impuesto y modificamos el número del grupo
                        var FacturaRecopilatorioCodigosIVA = new Dictionary<string, BindingList<AlbaranLineaVO>>();
                        // Lines are bucketed by tax names plus group code, the two values
                        // CalcularFactura has just set on each line. This lets the new values be
                        // written back with one update per bucket instead of one per line.
                        foreach (var alb in fac.Albaranes)
                        {

                            foreach (var lin in alb.Lineas)
                            {
                                var k2 = $"{lin.ImpuestosAplicadosNombres}-{lin.CodGrupo}";
                                if (!FacturaRecopilatorioCodigosIVA.ContainsKey(k2))
                                {
                                    FacturaRecopilatorioCodigosIVA.Add(k2, new BindingList<AlbaranLineaVO>());
                                }

                                FacturaRecopilatorioCodigosIVA[k2].Add(lin);
                            }
                        }

                        foreach (var alb in fac.Albaranes)
                        {
                            foreach (var lin in alb.Lineas)
                            {
                                // Every line outside the BaseImponible and RecargoDePortes levels
                                // must have received tax names. One without them ends the whole
                                // run, including groups not yet processed, before a transaction is
                                // opened for this group.
                                if (lin.Nivel != AlbaranLineaNivelEn.BaseImponible
                                  && lin.Nivel != AlbaranLineaNivelEn.RecargoDePortes
                                  && string.IsNullOrWhiteSpace(lin.ImpuestosAplicadosNombres))
                                {
                                    return new ResultVO<List<FacturaVO>>(false, string.Format(Resources.msgOperacionCancelada, new object[] { fac.Numero, fac.SociedadCodigo, alb.Albaran, lin.ArticuloCodigo }), 0);
                                }
                            }
                        }

                        // lanzamos la transacción
                        using (var tran = new TransactionScope())
                        {
                            try
                            {
                                // Leaving this using block by continue, return or an exception
                                // without reaching tran.Complete() makes TransactionScope roll
                                // back its ambient transaction, so the writes made inside it are
                                // not committed. The handle returned here is passed to every data
                                // call below, and each continue moves on to the next group with a
                                // new scope.
                                var trInici = AlbLinBll.TransaccionScopeIniciar();
                                if (!trInici.Ok)
                                {
                                    _p1.ErrorAdd("Error al actulizar líneas impuestos (1)");
                                    continue;
                                }

                                // Cargamos los nombres de los Impuestos que se le han aplicado a cada albarán
                                var tr = trInici.Value;
                                _p1.Contador = 0;
                                _p1.Maximo = FacturaRecopilatorioCodigosIVA.Count();
                                var cErr = false;
                                foreach (var k2 in FacturaRecopilatorioCodigosIVA.Keys)
                                {
                                    // The key is split on '-': the first part is taken as the tax
                                    // names and the second as the group code, the same two values
                                    // that were joined to build it.
                                    var Partes = k2.Split('-');
                                    var NombreImpuesto = Partes[0];
                                    var CodGrupo = Partes[1];
                                    _p1.Contador++;
                                    var IdsLineas = FacturaRecopilatorioCodigosIVA[k2].Select(x => x.Id).ToList();
                                    // Writes the recomputed tax names and group code to every line
                                    // id in the bucket. A failure stops the bucket loop and skips
                                    // the rest of this factura with the transaction left
                                    // uncompleted.
                                    var vrAct = AlbLinBll.ActualizarImpuestosAplicados(IdsLineas, CodGrupo, NombreImpuesto, tr);
                                    if (!vrAct.Ok)
                                    {
                                        _p1.ErrorAdd(vrAct.Message);
                                        cErr = true;
                                        break;
                                    }
                                }

                                if (cErr)
                                {
                                    continue;
                                }

                                var FacBll = new FacturasBLL();
                                var FacSBll = new FacturaSubResumenesBLL();
                                // Removes the stored subsummaries under the factura's current
                                // number, which is the existing number in a recalculation and 0
                                // for a new factura. They are deleted again under the final number
                                // once numbering is done.
                                var vrBorrarSubs = FacSBll.Borrar(fac.SociedadCodigo, fac.Numero, tr);
                                if (!vrBorrarSubs.Ok)
                                {
                                    _p1.ErrorAdd(vrBorrarSubs.Message);
                                    continue;
                                }

                                // A caller-given starting number only applies to the first factura
                                // saved in the run, because it is reset to 0 afterwards. It must
                                // have at least 10 digits and must not already exist for the
                                // sociedad; either failure, or a failed lookup, ends the whole
                                // run.
                                if (_NumeroInicial != 0)
                                {
                                    if (_NumeroInicial.ToString().Length < 10)
                                    {
                                        return new ResultVO<List<FacturaVO>>(false, string.Format(Resources.msgNoHaCopiadoElNumeroDeFactura, _NumeroInicial), 0);
                                    }
                                    var vrConsultaExiste = FacBll.Existe(FacturaTipoEn.Facturación, _NumeroInicial, fac.SociedadCodigo, tr);
                                    if (!vrConsultaExiste.Ok)
                                    {
                                        return new ResultVO<List<FacturaVO>>(vrConsultaExiste);
                                    }
                                    else
                                    {
                                        if (vrConsultaExiste.Value)
                                        {
                                            return new ResultVO<List<FacturaVO>>(false, string.Format(Resources.msgLaFacturaNumeroYaExisteParaLaSociedad, _NumeroInicial, fac.SociedadCodigo), 0);
                                        }
                                    }
                                    if (_NumeroInicial > 0)
                                    {
                                        // For a positive start number the sociedad's counter
                                        // supplies the actual number, with _NumeroInicial passed
                                        // as the start. A result below one million gets the year
                                        // of the factura date in front: 57 becomes the year times
                                        // 1000000 plus 57, that is the four-digit year followed by
                                        // 000057.
                                        var vrGetNum = SociBLL.FacturaNumeroSiguienteTX(fac.SociedadCodigo, tr, _NumeroInicial);
                                        if (!vrGetNum.Ok)
                                        {
                                            return new ResultVO<List<FacturaVO>>(vrGetNum);
                                        }
                                        if (vrGetNum.Value < 1000000)
                                        {
                                            vrGetNum.Value = fac.Fecha.Year * 1000000 + vrGetNum.Value;
                                        }

                                        fac.Numero = vrGetNum.Value;
                                    }
                                    else
                                    {
                                        // A negative starting number is used as the factura number
                                        // unchanged.
                                        fac.Numero = _NumeroInicial;
                                    }
                                }

                                // Runs only when no number was set above and the factura is not a
                                // recalculation that already has one. It draws the sociedad's next
                                // number, puts the year of the factura date in front, checks
                                // whether that number exists and keeps drawing until it finds a
                                // free one.
                                if (fac.Numero == 0)
                                {
                                    bool existsNum = false;
                                    // Buscamos si ya existe un número de factura igual y lo intentamos de nuevo hasta que encontramos el próximo número de factura vacío
                                    var cGetNum = 0;
                                    do
                                    {
                                        cGetNum++;
                                        // The attempt counter bounds the search, so a counter that
                                        // keeps landing on existing numbers ends the run instead
                                        // of looping forever.
                                        if (cGetNum > 99999)
                                        {
                                            return new ResultVO<List<FacturaVO>>(false, "No pudimos asignar factura por que llego a 9999 intentos sin éxito", 0);
                                        }

                                        var vrGetNum = SociBLL.FacturaNumeroSiguienteTX(fac.SociedadCodigo, tr);
                                        if (!vrGetNum.Ok)
                                        {
                                            _p1.ErrorAdd(vrGetNum.Message);
                                            return new ResultVO<List<FacturaVO>>(vrGetNum);
                                        }

                                        // 20-02-18 quito el formato de número de factura, la combinación año + número de zeros sigue siendo conflictiva
                                        vrGetNum.Value = fac.Fecha.Year * 1000000 + vrGetNum.Value;
                                        fac.Numero = vrGetNum.Value;
                                        var vrConsultaExiste = FacBll.Existe(FacturaTipoEn.Facturación, fac.Numero, fac.SociedadCodigo, tr);
                                        if (!vrConsultaExiste.Ok)
                                        {
                                            return new ResultVO<List<FacturaVO>>(vrConsultaExiste);
                                        }

                                        existsNum = vrConsultaExiste.Value;
                                    }
                                    while (existsNum);
                                }

                                // Reset so that every later group in this run draws its number
                                // through the loop above.
                                _NumeroInicial = 0;
                                // Subsummaries are deleted under the final number before the new
                                // ones are saved, so saving them below replaces whatever rows are
                                // stored for that number instead of adding to them.
                                var vrBorrarSubs1 = FacSBll.Borrar(fac.SociedadCodigo, fac.Numero, tr);
                                if (!vrBorrarSubs1.Ok)
                                {
                                    _p1.ErrorAdd(vrBorrarSubs1.Message);
                                    continue;
                                }

                                // Subsummaries are created with FacturaNumero 0 in CalcularFactura
                                // and only get the real number here, just before each one is
                                // saved.
                                foreach (var s in fac.SubResumenes)
                                {
                                    s.FacturaNumero = fac.Numero;
                                    var vrGrabarSubs = FacSBll.Grabar(s, tr);
                                    if (!vrGrabarSubs.Ok)
                                    {
                                        _p1.ErrorAdd(vrGrabarSubs.Message);
                                        cErr = true;
                                        break;
                                    }
                                }

                                if (cErr)
                                {
                                    continue;
                                }

                                // The factura header is saved after its subsummaries; a failure at
                                // any point in this sequence skips the group with the transaction
                                // left uncompleted.
                                var vrGrabarFact = FacBll.Grabar(fac, tr);
                                if (!vrGrabarFact.Ok)
                                {
                                    _p1.ErrorAdd(vrGrabarFact.Message);
                                    continue;
                                }

                                // Marcamos en todos los albaranes cargados que están facturados
                                var Ids = fac.Albaranes.Select(x => x.Albaran).ToList();
                                // Writes the factura number and sociedad onto each of its
                                // albaranes. Later runs read that Factura value when deciding
                                // which albaranes are still unbilled.
                                var vrFacturaALbaranes = AlbBLL.ActualizarFacturaNumeroYSociedad(Ids, fac.Numero, fac.SociedadCodigo, tr);
                                if (!vrFacturaALbaranes.Ok)
                                {
                                    _p1.ErrorAdd(vrFacturaALbaranes.Message);
                                    continue;
                                }
                                _p1.InfoAdd(string.Format(Resources.msgSeHaGeneradoLaFactura, fac.Numero));
                                // Complete is called only after every write for this group has
                                // succeeded, and the factura is added to the result only then, so
                                // the returned list holds exactly the facturas whose transaction
                                // was completed.
                                tran.Complete();
                                ret.Add(vr_calc.Value);
                            }
                            catch (Exception ex)
                            {
                                // An exception records the group key and the factura's
                                // sociedad/cliente/departamento/ceco as alerts and the message as
                                // an error, then moves on to the next group.
                                _p1.AlertaAdd("Error facturando:  " + k);
                                _p1.AlertaAdd("Error facturando. Código de grupo:  " + fac.SociedadCodigo + "/" + fac.ClienteCodigo + "/" + fac.DptoCodigo + "/" + fac.CecoCodigo);
                                tran.Dispose();
                                _p1.ErrorAdd(ex.Message);

                                continue;
                            }
                        }
                    }
                }

                // The run reports success even when some groups failed. Those failures only appear
                // as errors in _p1, and the returned list holds just the completed facturas;
                // RecalcularFactura relies on this by checking the list's count and then _p1.
                return new ResultVO<List<FacturaVO>>(ret, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Collects the taxes for one combination of sociedad, cliente, origin and destination
            /// zones and article family by trying 16 keys. Each zone position is either its value
            /// or the literal [EMPTY], and the family is always kept. The keys run like a binary
            /// count in which sociedad is the most significant position and destination the least.
            /// A zone rule acts as a wildcard only if its stored zone is that literal text, since
            /// PrecargaDatosFacturacion builds its keys straight from the stored fields. Matches of
            /// all keys are appended in that order, and the result is always Ok.
            /// </summary>
            private ResultVO<List<ImpuestoVO>> RecuperarImpuestosPorZona(
                Dictionary<string, List<ImpuestoVO>> dicImpuestosZona,
                string zonaSoc, string zonaCli, string zonaRem, string zonaDes, string fam)
            {
                var ret = new List<ImpuestoVO>();
                RIZ(dicImpuestosZona, ret, zonaSoc + "-" + zonaCli + "-" + zonaRem + "-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-" + zonaCli + "-" + zonaRem + "-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-" + zonaCli + "-[EMPTY]-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-" + zonaCli + "-[EMPTY]-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-[EMPTY]-" + zonaRem + "-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-[EMPTY]-" + zonaRem + "-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-[EMPTY]-[EMPTY]-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, zonaSoc + "-[EMPTY]-[EMPTY]-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-" + zonaCli + "-" + zonaRem + "-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-" + zonaCli + "-" + zonaRem + "-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-" + zonaCli + "-[EMPTY]-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-" + zonaCli + "-[EMPTY]-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-[EMPTY]-" + zonaRem + "-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-[EMPTY]-" + zonaRem + "-[EMPTY]-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-[EMPTY]-[EMPTY]-" + zonaDes + "-" + fam);
                RIZ(dicImpuestosZona, ret, "[EMPTY]-[EMPTY]-[EMPTY]-[EMPTY]-" + fam);
                return new ResultVO<List<ImpuestoVO>>(ret, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Appends the taxes of one key, if present, to salida; a missing key adds nothing, and
            /// a tax matched under several keys is appended once per key.
            /// </summary>
            private void RIZ(Dictionary<string, List<ImpuestoVO>> dicImpuestosZona, List<ImpuestoVO> salida,
                             string key)
            {
                if (dicImpuestosZona.ContainsKey(key))
                {
                    foreach (var i in dicImpuestosZona[key])
                    {
                        salida.Add(i);
                    }
                }
            }

            /// <summary>
            /// Recalcula una factura PERO, no actuliza los parámetros de los albaranes, solo regenera los campos de Factura y Subresúmenes
            /// </summary>
            public ResultVO<FacturaVO> RecalcularFactura(FacturaVO _fac, ProgresoVO _p1)
            {
                // A null tracker is replaced by a new one so that ProcesarV3 and the checks below
                // always have one to report into.
                if (_p1 is null)
                {
                    _p1 = new ProgresoVO();
                }

                // Recuperamos los albaranes de esta factura
                var AlbsBll = new AlbaranesBLL();
                // Reloads the albaranes stored under the factura's number and sociedad and runs
                // them through ProcesarV3 with _fac as the target. The factura keeps its number
                // and is saved again inside ProcesarV3. Success requires exactly one factura back;
                // otherwise the result carries _p1's errors, then its alerts, and finally the
                // number of facturas produced.
                var vr = AlbsBll.ListadocPorFactura(_fac.Numero, _fac.SociedadCodigo);
                if (!vr.Ok)
                {
                    return new ResultVO<FacturaVO>(vr);
                }

                _fac.Albaranes = vr.Value;
                var vr1 = ProcesarV3(_fac.Albaranes, _fac.Fecha, _fac, _p1, "", 0);
                if (!vr1.Ok)
                {
                    return new ResultVO<FacturaVO>(vr1);
                }

                // ProcesarV3 can return Ok with an empty list when its only group failed; that
                // case falls through to the error and alert checks below.
                if (vr1.Value.Count() == 1)
                {
                    return new ResultVO<FacturaVO>(vr1.Value[0], true, Resources.msgCorrectdoBBDDActualizada, 1);
                }

                if (_p1.ErroresCantidad() > 0)
                {
                    return new ResultVO<FacturaVO>(false, _p1.Errores(), 0);
                }

                if (_p1.AlertasCantidad() > 0)
                {
                    return new ResultVO<FacturaVO>(false, _p1.Alertas(), 0);
                }

                return new ResultVO<FacturaVO>(false, string.Format(Resources.msgNoHemosGeneradoSoloUnaFacturaPorHemosGeneradoLasSiguientes, vr1.Value.Count()), 0);
            }

            /// <summary>
            /// Clears the factura field of the given albaranes in the database and removes them
            /// from f's in-memory list. Totals and subsummaries are not recomputed here;
            /// RecalcularFactura does that from the albaranes stored under the factura. If the
            /// database update fails, f is left untouched.
            /// </summary>
            public ResultVO<FacturaVO> AlbaranesExtraer(FacturaVO f, BindingList<long> r1)
            {
                var vr = AlbBLL.ActualizarAlbaranesCampoFacturaACero(r1);
                if (!vr.Ok)
                {
                    return new ResultVO<FacturaVO>(vr);
                }

                // The remaining list is built first, then f.Albaranes is cleared and refilled, so
                // the same BindingList instance stays in use.
                var lst = f.Albaranes.Where(x => !r1.Contains(x.Albaran)).ToList();
                f.Albaranes.Clear();
                f.Albaranes.AddRange(lst);
                return new ResultVO<FacturaVO>(f, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Stamps f's number and sociedad on the given albaranes, then reloads every albarán
            /// stored under that factura, so f.Albaranes ends up matching the database rather than
            /// just the ids given. Totals are not recomputed here.
            /// </summary>
            public ResultVO<FacturaVO> AlbaranesAgregar(FacturaVO f, BindingList<long> lstAgregar)
            {
                var vr = AlbBLL.ActualizarAlbaranesCampoFactura(f.Numero, f.SociedadCodigo, lstAgregar);
                if (!vr.Ok)
                {
                    return new ResultVO<FacturaVO>(vr);
                }

                // If this reload fails, the database has already been updated but f is returned
                // unchanged inside the failed result.
                var vr2 = AlbBLL.ListadocPorFactura(f.Numero, f.SociedadCodigo);
                if (!vr2.Ok)
                {
                    return new ResultVO<FacturaVO>(vr2);
                }

                f.Albaranes.Clear();
                f.Albaranes.AddRange(vr2.Value);
                return new ResultVO<FacturaVO>(f, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Runs the no-save calculation for one albarán and returns only its summary-level
            /// lines. These are the surcharge, discount and IRPF lines and the per-tax lines
            /// GenerarPresupuesto2 appends, plus any PortesDebido-level article lines the albarán
            /// already carried.
            /// </summary>
            public ResultVO<List<AlbaranLineaVO>> RecuperarLineasPD(AlbaranVO _Alb, ProgresoVO _p1)
            {
                var vr = GenerarPresupuesto2(_Alb, _p1);
                if (!vr.Ok)
                {
                    return new ResultVO<List<AlbaranLineaVO>>(vr);
                }

                // The factura holds at most the single albarán passed in, so the first one is that
                // albarán.
                var alb = vr.Value.Albaranes.FirstOrDefault();
                if (alb is null)
                {
                    return new ResultVO<List<AlbaranLineaVO>>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                return new ResultVO<List<AlbaranLineaVO>>(alb.Lineas.Where(x => x.Nivel == AlbaranLineaNivelEn.RecargoDePortes || x.Nivel == AlbaranLineaNivelEn.PortesDebido || x.Nivel == AlbaranLineaNivelEn.BaseImponible).ToList(), true, "Correcto", 1);
            }

            /// <summary>
            /// Genera la factura de un albarán pero sin alterar el número de Factura del Albarán. El albarán no se guarda como Valorado
            /// y solo calculamos los importes
            /// </summary>
            public ResultVO<FacturaVO> GenerarPresupuesto2(AlbaranVO _Alb, ProgresoVO _p1)
            {
                // Works on a one-item list with its own tracker. Portes debido albaranes are
                // allowed here (_permitirPD true), unlike in ProcesarV3. Nothing is written to the
                // database: the factura keeps number 0 and the albarán only changes in memory,
                // although CalcularFactura does rewrite tax names and group codes on its lines.
                var progreso = new ProgresoVO();
                var v_ret = PrecargaDatosFacturacion(new List<AlbaranVO>() { _Alb }, progreso);
                if (!v_ret.Ok)
                {
                    return new ResultVO<FacturaVO>(v_ret);
                }

                var df = v_ret.Value;
                var v_f = FiltrarAlbaranesNoFacturables(new List<AlbaranVO>() { _Alb }, df, progreso, true);
                if (!v_f.Ok)
                {
                    return new ResultVO<FacturaVO>(v_f);
                }

                // With a single albarán any alert means it was skipped, so alerts are a failure
                // here too. The collected messages are copied to _p1 so the caller can see why.
                if (progreso.ErroresCantidad() > 0)
                {
                    _p1.Listado.AddRange(progreso.Listado);
                    return new ResultVO<FacturaVO>(false, _p1.Errores(), 0);
                }

                if (progreso.AlertasCantidad() > 0)
                {
                    _p1.Listado.AddRange(progreso.Listado);
                    return new ResultVO<FacturaVO>(false, _p1.Alertas(), 0);
                }

                var Albs2_f = v_f.Value;
                if (Albs2_f.Count == 0)
                {
                    return new ResultVO<FacturaVO>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                // No _fac and no date are passed, so CalcularFactura creates a new FacturaVO dated
                // now.
                var vr = CalcularFactura(Albs2_f, df, _p1);
                if (!vr.Ok)
                {
                    return new ResultVO<FacturaVO>(vr);
                }

                var fac = vr.Value;

                /**** AQUI PODEMOS PERSONALIZAR LO QUE PONEMOS EN EL AlBARAN ****/
                var albOrigen = fac.Albaranes.FirstOrDefault();
                if (albOrigen is null)
                {
                    return new ResultVO<FacturaVO>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                // Lines already at the RecargoDePortes level are removed first, so the surcharge,
                // discount and IRPF lines appended below are the only ones at that level.
                var lines = albOrigen.Lineas.Where(x => x.Nivel != AlbaranLineaNivelEn.RecargoDePortes).ToList();
                albOrigen.Lineas.Clear();
                albOrigen.Lineas.AddRange(lines);
                // The surcharge adds to Total. Discount and IRPF are appended as negative-price
                // lines and subtract from Total; for example, a surcharge of 25, a discount of 10
                // and IRPF of 28.50 change Total by +25 −10 −28.50.
                if (fac.RecargoFijoFactura > 0)
                {
                    albOrigen.Lineas.Add(new AlbaranLineaVO() { ArticuloCodigo = fac.RecargoFijoFacturaCodigo, Descripcion = fac.RecargoFijoFacturaNombre, Cantidad = 1, Precio = fac.RecargoFijoFactura, PrecioConDescuentos = fac.RecargoFijoFactura, Nivel = AlbaranLineaNivelEn.RecargoDePortes, TipoLinea = LineaAlbaranTipo.Articulo, ImpuestosAplicadosNombres = fac.RecargoFijoFacturaImpuestosAplicados });
                    albOrigen.Total += fac.RecargoFijoFactura;
                }

                if (fac.DescuentoImporte > 0)
                {
                    albOrigen.Lineas.Add(new AlbaranLineaVO() { ArticuloCodigo = fac.DescuentoCodigo, Descripcion = "Dto: " + fac.DescuentoNombre, Cantidad = 1, Precio = -fac.DescuentoImporte, PrecioConDescuentos = -fac.DescuentoImporte, Nivel = AlbaranLineaNivelEn.RecargoDePortes, TipoLinea = LineaAlbaranTipo.Articulo, ImpuestosAplicadosNombres = "" });
                    albOrigen.Total -= fac.DescuentoImporte;
                }

                if (fac.RetencionIRPFImporte > 0)
                {
                    albOrigen.Lineas.Add(new AlbaranLineaVO()
                    {
                        ArticuloCodigo = "",
                        Descripcion = "Retención IRPF: " + fac.RetencionIRPFPorcentaje.ToString("0.##") + "%",
                        Cantidad = 1,
                        Precio = -fac.RetencionIRPFImporte,
                        PrecioConDescuentos = -fac.RetencionIRPFImporte,
                        Nivel = AlbaranLineaNivelEn.RecargoDePortes,
                        TipoLinea = LineaAlbaranTipo.Articulo,
                        ImpuestosAplicadosNombres = ""
                    });
                    albOrigen.Total -= fac.RetencionIRPFImporte;
                }


                // Añadimos cada uno de los imptios aplicados a esta factura como líneas del acbarán
                foreach (var R in fac.SubResumenes)
                {
                    // One line per subsummary with non-zero tax, coded with its group code and
                    // priced at the tax amount so that the albarán shows its tax as lines.
                    // Subsummaries without tax add no line.
                    var ln = new AlbaranLineaVO
                    {
                        ArticuloCodigo = R.CodGrupo
                    };
                    if (!(R.TotalIva == 0m))
                    {
                        ln.Descripcion = $"{R.Iva:0.##}% IVA; Dto {R.DescuentoFactura:0.##}%";
                        if (ln.Descuento > 0)
                        {
                            ln.Descripcion = "" + R.Importe.ToString("0.##") + "@" + R.DescuentoPorcentaje.ToString("0.##") + "%";
                        }

                        ln.Cantidad = 1m;
                        ln.Precio = ln.PrecioConDescuentos = R.TotalIva;
                        ln.Nivel = AlbaranLineaNivelEn.BaseImponible;
                        ln.TipoLinea = LineaAlbaranTipo.Articulo;

                        albOrigen.Lineas.Add(ln);
                        albOrigen.Total += ln.PrecioConDescuentos;
                    }
                }

                // Dejamos solo las líneas de tipo artículo
                foreach (var alb in fac.Albaranes)
                {
                    // Only article-type lines are kept on every albarán of the factura. All the
                    // lines appended above are article-type, so they remain.
                    var ll = alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Articulo).ToList();
                    alb.Lineas.Clear();
                    alb.Lineas.AddRange(ll);
                }

                return new ResultVO<FacturaVO>(fac, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }


            /// <summary>
            /// Genera una factura a partir de una lista de albaranes. Se supone que todos los albaranes son FACTURABLES y
            /// tenemos todos los datos necesarios precargados para poder realizar el cálculo
            /// </summary>
            private ResultVO<FacturaVO> CalcularFactura(List<AlbaranVO> listaAlb, DatosParaFacturacion _df, ProgresoVO _p1, FacturaVO _fac = null, DateTime? _fecha = null)
            {
                // Assumes every albarán passed the filter and every lookup is preloaded in _df;
                // lookups such as dicClientes and dicSociedades use the indexer and throw
                // otherwise. It makes two passes over the albaranes. The first sums the taxable
                // base to choose the discount tier, and the second assigns taxes and builds
                // subsummaries. The surcharge, discounts, tax and totals are then derived from
                // those subsummaries.
                if (_fecha is null)
                {
                    _fecha = DateTime.Now;
                }

                // Creamos cabecera de factura
                if (_fac is null)
                {
                    // A given _fac is reused in place, keeping Numero and Fecha and any
                    // SociedadCodigo already set; every list and total on it is rebuilt below.
                    _fac = new FacturaVO() { Fecha = _fecha.Value };
                }

                // Counter behind the group code of each new subsummary. It starts at 1 and grows
                // once per distinct subsummary key, including a key first created by the footer
                // surcharge.
                var codiceContdorColumnas = 1;
                var fa = new Dictionary<string, List<AlbaranLineaVO>>();
                if (listaAlb is null || listaAlb.Count < 1)
                {
                    return new ResultVO<FacturaVO>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                // Albaranes whose Lineas is null count as zero lines, and the factura fails when
                // all of them together have none.
                if (listaAlb.Sum(y => y.Lineas is object ? y.Lineas.Count() : 0) == 0)
                {
                    return new ResultVO<FacturaVO>(false, "No hay lineas de albarán que facturar!!", 0);
                }

                // Hay que comprobar que todos los albs tienen igual el PD
                var Alb1 = listaAlb[0];
                // The first albarán sets the reference cliente and PortesDebido value. The cliente
                // is checked against every albarán just below, and PortesDebido is checked in the
                // first pass.
                var PdJunto = Alb1.PortesDebido;
                var Cli = _df.dicClientes[Alb1.ClienteCodigo];

                // Hay que comprobar que todos los albs tienen igual ClienteCodigo
                foreach (var Alb in listaAlb)
                {
                    if (Alb1.ClienteCodigo != Alb.ClienteCodigo)
                    {
                        return new ResultVO<FacturaVO>(false, "Hay más de un código de cliente!!", 0);
                    }
                }

                // Tariffs that are not in the preload fall back to newly constructed
                // TarifaVO/TarifaUrbanoVO objects instead of failing the factura.
                var _TarifaCodigo = Cli.TarifaCodigo;
                var _TarifaPortesDebidoCodigo = Cli.TarifaPortesDebidoCodigo;
                var _TarifaUrbanoCodigo = Cli.TarifaUrbanoCodigo;

                var tar = new TarifaVO();
                var tarPD = new TarifaVO();
                var turb = new TarifaUrbanoVO();
                if (_df.dicTarifas.ContainsKey(_TarifaCodigo))
                {
                    tar = _df.dicTarifas[_TarifaCodigo];
                }

                if (_df.dicTarifas.ContainsKey(_TarifaPortesDebidoCodigo))
                {
                    tarPD = _df.dicTarifas[_TarifaPortesDebidoCodigo];
                }

                if (_df.dicTarifasUrbanos.ContainsKey(_TarifaUrbanoCodigo))
                {
                    turb = _df.dicTarifasUrbanos[_TarifaUrbanoCodigo];
                }

                DepartamentoVO curDpto = null;
                var curDptoCod = Alb1.DepartamentoCodigo;
                // Departamento and ceco are only attached when the cliente bills by them;
                // dicDepartamentos and dicCecos have entries for exactly those clientes. An
                // unknown code only raises an alert and leaves the factura without departamento or
                // ceco.
                if (!string.IsNullOrWhiteSpace(curDptoCod) && Cli.FacturaPorDepartamento)
                {
                    if (_df.dicDepartamentos[Cli.Codigo].ContainsKey(curDptoCod))
                    {
                        curDpto = _df.dicDepartamentos[Cli.Codigo][curDptoCod];
                    }
                    else
                    {
                        _p1.AlertaAdd("No se ha cargado departamento " + curDptoCod + " para el cliente " + Cli.Codigo);
                    }
                }

                CecoVO curCeco = null;
                var curCecoCod = Alb1.CecoCodigo;
                if (!string.IsNullOrWhiteSpace(curCecoCod) && Cli.FacturaPorCecos)
                {
                    if (_df.dicCecos[Cli.Codigo].ContainsKey(curCecoCod))
                    {
                        curCeco = _df.dicCecos[Cli.Codigo][curCecoCod];
                    }
                    else
                    {
                        _p1.AlertaAdd($"No se ha cargado cento de coste {curCecoCod} para el cliente {Cli.Codigo}");
                    }
                }

                // Tenemos que buscar la sociedad que manejará la factura. El código de sociedad de la factura será
                // en este orden y máxima prioridad:
                // 
                //   1. El que nos pasan por parámetro
                //   2. El del cliente y están todos los datos
                //
                // Perderá si en el proceso de importación no ha encontrado el cliente antes de sincronizar
                var cod_Soc = Cli.SociedadCodigo;
                if (!string.IsNullOrWhiteSpace(_fac.SociedadCodigo))
                {
                    cod_Soc = _fac.SociedadCodigo;
                }

                var SocVO = _df.dicSociedades[cod_Soc];
                if (_fac.Albaranes is null)
                {
                    _fac.Albaranes = new BindingList<AlbaranVO>();
                }
                else
                {
                    _fac.Albaranes.Clear();
                }

                // Llenamos los datos de la factura de SOCIEDAD
                _fac.SociedadCiudad = SocVO.Direccion.Poblacion;
                _fac.SociedadCodigo = SocVO.Codigo;
                _fac.SociedadCodigoPostal = SocVO.Direccion.CodigoPostal;
                _fac.SociedadDireccion = SocVO.Direccion.DireccionCompleta;
                _fac.SociedadNIF = SocVO.CIF;
                _fac.SociedadNombre = SocVO.RazonSocial;
                _fac.SociedadRegistroMercarntil = SocVO.RegistroMercantil;
                _fac.CuentaContableSociedad = SocVO.CuentaContable;
                _fac.FacturaPrefijo = SocVO.FacturaPrefijo;

                // Creamos varias listas
                _fac.Anticipos = new BindingList<FacturaAnticipoVO>();
                // Every detail list is replaced with an empty one, so a recalculated factura keeps
                // nothing from its previous calculation.
                _fac.Descuentos = new BindingList<FacturaDescuentoVO>();
                _fac.Impuestos = new BindingList<FacturaImpuestoVO>();
                _fac.Seguros = new BindingList<FacturaSeguroVO>();
                _fac.SubResumenes = new BindingList<FacturaSubResumenVO>();

                // Llenamos los datos de la factura
                _fac.ClienteCiudad = Cli.Direccion.Poblacion;
                _fac.ClienteCodigo = Cli.Codigo;
                _fac.ClienteCodigoPostal = Cli.Direccion.CodigoPostal;
                _fac.ClienteDireccion = Cli.Direccion.DireccionCompleta;
                _fac.ClienteNIF = Cli.IdentificacionFiscal;
                _fac.ClienteNombre = Cli.RazonSocial;
                _fac.ClienteReferencia = Cli.ClienteReferencia;
                _fac.CuentaContableCliente = Cli.CuentaContable;
                // Bank details are only filled when the cliente's payment form is among the active
                // ones. The cliente's account is used by default and is replaced by the sociedad's
                // bank when that form's Recibo flag is false.
                if (_df.dicPagoFormas.ContainsKey(Cli.FormaPagoCodigo))
                {
                    _fac.BancoCuenta = Cli.Direccion.BancoCuenta;
                    _fac.BancoNombre = Cli.Direccion.Nombre;
                    if (!_df.dicPagoFormas[Cli.FormaPagoCodigo].Recibo)
                    {
                        _fac.BancoNombre = SocVO.Direccion.BancoNombre;
                        _fac.BancoCuenta = SocVO.Direccion.BancoCuenta;
                    }
                }

                if (curDpto is object)
                {
                    _fac.DptoCodigo = curDpto.Codigo;
                    _fac.DptoNombre = curDpto.Direccion.Nombre;
                }

                if (curCeco is object)
                {
                    _fac.CecoCodigo = curCeco.Codigo;
                    _fac.CecoNombre = curCeco.Nombre;
                }

                _fac.FacturaElectronica = Cli.FacturaElectronica;
                _fac.FacturaElectronicaDetalle = Cli.FacturaElectronicaDetalle;
                _fac.FacturaEmail = Cli.FacturaEmail;
                _fac.FacturaEmailCopia = Cli.FacturaEmailCopia;
                _fac.FacturaExcelDetalle = Cli.FacturaExcelDetalle;
                _fac.FacturaFisica = Cli.FacturaFisica;
                _fac.FacturaFisicaDetalle = Cli.FacturaFisicaDetalle;
                if (_df.dicPagoFormas.ContainsKey(Cli.FormaPagoCodigo))
                {
                    _fac.PagoFormaCodigo = Cli.FormaPagoCodigo;
                    _fac.PagoFormaNombre = _df.dicPagoFormas[Cli.FormaPagoCodigo].Nombre;
                }

                // Totals and surcharge fields start from zero because the sums below use +=;
                // without this a recalculated factura would add onto its old values.
                _fac.RetencionIRPFPorcentaje = Cli.RetencionIRPF;
                _fac.Tipo = FacturaTipoEn.Facturación;
                _fac.BaseImponible = 0m;
                _fac.Impuesto = 0m;
                _fac.SubTotal = 0m;
                _fac.Exento = 0m;
                _fac.AnticiposImporte = 0m;
                _fac.RecargoFijoFacturaImpuestosAplicados = "";
                _fac.RecargoFijoFactura = 0m;
                _fac.RecargoFijoFacturaCodigo = "";
                _fac.Resumenes = new BindingList<FacturaResumenVO>();

                // Sociedad and cliente zones come from the masters; origin and destination zones
                // are read per albarán from Remitente and Destinatario in the second pass.
                var ZonaCliente = Cli.ZonaFiscal;
                _fac.ClienteZona = ZonaCliente;
                var ZonaSocieded = SocVO.ZonaFiscal;
                _fac.SociedadZona = ZonaSocieded;
                _fac.Version = _df.ProgramVersion.ToString();

                // el problema es que tenemos que hacerlo en dos pasos, ya que sobre el texto máximo de albaranes modificamos el valor del descuento
                var baseImp = 0m;
                foreach (var alb in listaAlb)
                {
                    // All albaranes of one factura must share the same PortesDebido value, because
                    // it decides whether the normal or the portes debido tariff applies; a mix
                    // fails the factura.
                    if (alb.PortesDebido != PdJunto)
                    {
                        return new ResultVO<FacturaVO>(false, "Mezclando albaranes de distinto tipo de portes", 0);
                    }

                    var _tarifaCurAlb = alb.PortesDebido ? tarPD : tar;
                    // First pass: sums BaseImponible over the article lines below the
                    // BaseImponible level, leaving out the anticipo line when the albarán bills
                    // its anticipo. This sum is only used to pick the discount tier.
                    foreach (var Lin1 in alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Articulo && x.Nivel < AlbaranLineaNivelEn.BaseImponible))
                    {
                        if (alb.AnticipoFacturar && Lin1.ArticuloCodigo == _tarifaCurAlb.AnticiposFacturarCodigo)
                        {
                            continue;
                        }

                        baseImp += Lin1.BaseImponible;
                    }
                }

                DescuentoFacturacionVO dtoSelected = null;
                // Ahora calculamos el Descuento
                foreach (var d in _df.dicDescuentos[Cli.Codigo].OrderBy(x => x.DesdeImporte).Reverse())
                {
                    if (d.DesdeImporte <= baseImp)
                    {
                        dtoSelected = d;
                        break;
                    }
                }

                var DicFacImps = new Dictionary<string, FacturaSubResumenVO>();
                var cc = 0;
                foreach (var alb in listaAlb)
                {
                    // Second pass: the albarán is attached to the factura, and its anticipo, when
                    // billed, is added both to AnticiposImporte and as an anticipo row.
                    _fac.Albaranes.Add(alb);
                    var zonaRe = alb.Remitente.Zona;
                    var zonaDe = alb.Destinatario.Zona;
                    if (alb.AnticipoFacturar)
                    {
                        _fac.AnticiposImporte += alb.Anticipo;
                        _fac.Anticipos.Add(new FacturaAnticipoVO("", "", alb.Anticipo));
                    }

                    var _tarifaCurAlb = alb.PortesDebido ? tarPD : tar;
                    foreach (var Lin1 in alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Articulo && x.Nivel < AlbaranLineaNivelEn.BaseImponible))
                    {
                        // cc counts every candidate line, including skipped anticipo lines, so the
                        // final cc == 0 check only fails when no candidate lines exist at all.
                        cc++;
                        if (alb.AnticipoFacturar && Lin1.ArticuloCodigo == _tarifaCurAlb.AnticiposFacturarCodigo)
                        {
                            // Es una línea de anticipo y el codigo articulo de anticipos coinide, no podemos indcuir esta
                            // línea en la factura por que el JefeTráfico están sacáando el anticipo con el otro sistema
                            continue;
                        }

                        // Tax names and tax total are cleared and rebuilt from the zone taxes; the
                        // old names and group code are kept to tell whether the line changed.
                        var impuestosAplicadosNombres_OLD = Lin1.ImpuestosAplicadosNombres;
                        var CodGrupo_OLD = Lin1.CodGrupo;
                        Lin1.ImpuestosAplicadosNombres = "";
                        Lin1.ImpuestoTotal = 0m;

                        // A line whose article is not among the active ones preloaded stops the
                        // whole factura.
                        if (!_df.dicArticulos.ContainsKey(Lin1.ArticuloCodigo))
                        {
                            _p1.ErrorAdd("No hemos conseguido recuperar articulo " + Lin1.ArticuloCodigo + " (3)");
                            return new ResultVO<FacturaVO>(false, "No hemos conseguido recuperar articulo " + Lin1.ArticuloCodigo + " (3)", 0);
                        }

                        var Art = _df.dicArticulos[Lin1.ArticuloCodigo];
                        var ArtFam = Art.Familia;
                        // The zones and the article family select the candidate taxes. When none
                        // match, a single tax built with 0.00 is used so that the line is still
                        // assigned to a subsummary.
                        var ivasZonas = RecuperarImpuestosPorZona(_df.dicImpuestosZona, ZonaSocieded, ZonaCliente, zonaRe, zonaDe, ArtFam);
                        if (!ivasZonas.Ok)
                        {
                            _p1.ErrorAdd(ivasZonas.Message);
                            return new ResultVO<FacturaVO>(ivasZonas);
                        }

                        if (ivasZonas.Value.Count() == 0)
                        {
                            ivasZonas.Value.Add(new ImpuestoVO("", "0.00%", 0.00m));
                        }

                        // The factura-level discount applies to this line only if a tier was
                        // chosen and its article allows discounts.
                        var esDtoEnFactura = false;
                        if (dtoSelected is object && Art.AplicarDescuento)
                        {
                            esDtoEnFactura = true;
                        }

                        foreach (var i in ivasZonas.Value)
                        {
                            // The subsummary key joins the tax value, the tax name and whether the
                            // discount applies, for example 21-IVA-True; lines sharing all three
                            // share one subsummary and one group code. Keeping the discount flag
                            // in the key keeps discounted and undiscounted amounts apart, because
                            // the discount is later computed per subsummary.
                            var k2 = i.Valor.ToString("0.##") + "-" + i.Nombre + "-" + esDtoEnFactura;
                            FacturaSubResumenVO FS = null;
                            if (!DicFacImps.ContainsKey(k2))
                            {
                                DicFacImps.Add(k2, new FacturaSubResumenVO() {
                                    CodGrupo = Util.GetExcelColumnName(codiceContdorColumnas++)
                                });
                            }

                            FS = DicFacImps[k2];
                            FS.SociedadCodigo = SocVO.Codigo;
                            // The line's discounted price is added to every subsummary in its tax
                            // chain, so when a cumulative tax is followed by another, the same
                            // amount is counted in both.
                            FS.Importe += Lin1.PrecioConDescuentos;
                            FS.NoAplicaDescuentoFactura = !esDtoEnFactura;
                            if (esDtoEnFactura)
                            {
                                FS.DescuentoPorcentaje = dtoSelected.Porcentaje;
                            }

                            FS.CodIVA = i.Codigo;
                            FS.Iva = i.Valor;
                            FS.NombreIva = i.Nombre;
                            FS.FacturaNumero = 0;

                            // Ponemos los nombres de los impuestoa aplicados
                            Lin1.ImpuestosAplicadosNombres += i.Nombre;
                            // Each tax appends its name and then its rate as a fraction rounded to
                            // 2 decimals and printed with 4. A rate of 21 gives 0.21, shown as
                            // 0.2100, and 10.5 gives 0.105, which rounds away from zero to 0.11.
                            // The line's group code ends as that of the last tax applied.
                            Lin1.ImpuestosAplicadosNombres += Math.Round((i.Valor / 100), 2, MidpointRounding.AwayFromZero).ToString("0.0000");
                            Lin1.CodGrupo = FS.CodGrupo;
                            
                            if(impuestosAplicadosNombres_OLD != Lin1.ImpuestosAplicadosNombres || CodGrupo_OLD != Lin1.CodGrupo)
                            {
                                // Si los nombres aplicados han cambiado, reordenamos
                                var SortKey = Lin1.ImpuestosAplicadosNombres + "-" + Lin1.CodGrupo;
                                if (!fa.ContainsKey(SortKey))
                                {
                                    fa.Add(SortKey, new List<AlbaranLineaVO>());
                                }

                                fa[SortKey].Add(Lin1);

                            }

                            // Taxes are applied in lookup order up to and including the first one
                            // that is not cumulative, so the cumulative taxes found before it
                            // stack with it.
                            if (!i.ImpuestoAcumulativo)
                            {
                                break;
                            }
                        }

                        // One resumen row per billed line, carrying the group code of the last tax
                        // applied to it.
                        _fac.Resumenes.Add(new FacturaResumenVO(
                            _fac.DptoCodigo,
                            _fac.DptoNombre,
                            Lin1.ArticuloCodigo,
                            Lin1.Descripcion, Lin1.Cantidad, Lin1.PrecioConDescuentos) { CodGrupo = Lin1.CodGrupo });

                        // Añadimos el resumen de descuento
                        if (Lin1.Descuento > 0)
                        {
                            _fac.Descuentos.Add(new FacturaDescuentoVO(Lin1.ArticuloCodigo, Lin1.Descuento, Lin1.DescuentoTotal));
                        }
                    }
                }

                // Every subsummary collected so far goes onto the factura. TotalImportes, the base
                // for the surcharge percentage, is taken now and so leaves out the surcharge
                // itself.
                var facImpRow = DicFacImps.Values.ToList();
                _fac.SubResumenes.AddRange(facImpRow);
                var TotalImportes = _fac.SubResumenes.Sum(x => x.Importe);

                // The surcharge tariff follows the first albarán's PortesDebido value, which the
                // first-pass check has made the same for every albarán.
                var tar1 = tar;
                if (listaAlb.Count > 0)
                    tar1 = listaAlb[0].PortesDebido ? tarPD : tar;
                if (!string.IsNullOrEmpty(tar1.RecargoFijoPieFacturaCodigo))
                {
                    var Codigo = tar1.RecargoFijoPieFacturaCodigo;
                    if (!_df.dicArticulos.ContainsKey(Codigo))
                    {
                        return new ResultVO<FacturaVO>(false, "No hemos conseguido recuperar articulo " + Codigo + " (3)", 0);
                    }

                    var ArtCod = _df.dicArticulos[Codigo];
                    var CodFam = ArtCod.Familia;
                    // The surcharge has no origin or destination, so those zones are passed as
                    // empty strings; only rules whose stored zones there are [EMPTY] or empty can
                    // match.
                    var ivasZonas = RecuperarImpuestosPorZona(_df.dicImpuestosZona, ZonaSocieded, ZonaCliente, "", "", CodFam);
                    if (!ivasZonas.Ok)
                    {
                        _p1.ErrorAdd(ivasZonas.Message);
                        return new ResultVO<FacturaVO>(ivasZonas);
                    }

                    if (ivasZonas.Value.Count() == 0)
                    {
                        ivasZonas.Value.Add(new ImpuestoVO("", "0.00%", 0.00m));
                    }

                    var esDtoEnFactura = false;
                    if (dtoSelected is object && ArtCod.AplicarDescuento)
                    {
                        esDtoEnFactura = true;
                    }

                    _fac.RecargoFijoFacturaCodigo = tar1.RecargoFijoPieFacturaCodigo;
                    // The surcharge is a percentage of TotalImportes rounded to 2 decimals, then
                    // held within the tariff's minimum and maximum. For example, 2% of 1000 gives
                    // 20.00, and with a minimum of 25 it becomes 25 and the name says so. Because
                    // of the else-if, a value raised to the minimum is not checked against the
                    // maximum.
                    _fac.RecargoFijoFactura = Math.Round(TotalImportes * (tar1.RecargoFijoPieFacturaPorcentaje / 100), 2, MidpointRounding.AwayFromZero);
                    _fac.RecargoFijoFacturaNombre = _df.dicArticulos[_fac.RecargoFijoFacturaCodigo].Nombre + " (" + tar1.RecargoFijoPieFacturaPorcentaje.ToString("0.##") + "% sobre " + TotalImportes.ToString("0.##") + ")";
                    if (_fac.RecargoFijoFactura < tar1.RecargoFijoPieFacturaMinimo)
                    {
                        _fac.RecargoFijoFactura = tar1.RecargoFijoPieFacturaMinimo;
                        _fac.RecargoFijoFacturaNombre = _df.dicArticulos[_fac.RecargoFijoFacturaCodigo].Nombre + " (% Mínimo de " + tar1.RecargoFijoPieFacturaMinimo.ToString("0.##") + ")";
                    }
                    else if (_fac.RecargoFijoFactura > tar1.RecargoFijoPieFacturaMaximo)
                    {
                        _fac.RecargoFijoFactura = tar1.RecargoFijoPieFacturaMaximo;
                        _fac.RecargoFijoFacturaNombre = _df.dicArticulos[_fac.RecargoFijoFacturaCodigo].Nombre + " (% Máximo de " + tar1.RecargoFijoPieFacturaMaximo.ToString("0.##") + ")";
                    }

                    foreach (var i in ivasZonas.Value)
                    {
                        var k2 = i.Valor.ToString("0.##") + "-" + i.Nombre + "-" + esDtoEnFactura;
                        FacturaSubResumenVO FS = null;
                        var agregado = false;
                        // The surcharge joins an existing subsummary with the same key when there
                        // is one. A subsummary is added to SubResumenes only when it is created
                        // here, because the earlier ones were already copied across.
                        if (!DicFacImps.ContainsKey(k2))
                        {
                            DicFacImps.Add(k2, new FacturaSubResumenVO() {
                                CodGrupo = Util.GetExcelColumnName(codiceContdorColumnas++)
                            });
                            agregado = true;
                        }

                        FS = DicFacImps[k2];
                        FS.SociedadCodigo = SocVO.Codigo;
                        FS.Importe += _fac.RecargoFijoFactura;
                        FS.NoAplicaDescuentoFactura = !esDtoEnFactura;
                        if (esDtoEnFactura)
                        {
                            FS.DescuentoPorcentaje = dtoSelected.Porcentaje;
                        }

                        FS.CodIVA = i.Codigo;
                        FS.Iva = i.Valor;
                        FS.NombreIva = i.Nombre;
                        FS.FacturaNumero = 0;
                        // The surcharge's tax names use the same name-plus-fraction format as
                        // article lines, and its group code ends as that of the last tax applied.
                        _fac.RecargoFijoFacturaImpuestosAplicados += i.Nombre;
                        _fac.RecargoFijoFacturaImpuestosAplicados += Math.Round((i.Valor / 100), 2, MidpointRounding.AwayFromZero).ToString("0.0000");
                        _fac.RecargoFijoFacturaCodGrupo = FS.CodGrupo;
                        if (agregado)
                        {
                            _fac.SubResumenes.Add(FS);
                        }

                        if (!i.ImpuestoAcumulativo)
                        {
                            break;
                        }
                    }
                }

                // Recalculamos el dto sobre la base. Cuidado insistimos que el dto manda
                _fac.DescuentoImporte = 0m;
                var impSinDtoFactura = 0m;
                foreach (var R in _fac.SubResumenes)
                {
                    if (R.DescuentoPorcentaje > 0)
                    {
                        R.DescuentoImporte = Math.Round(R.Importe * (R.DescuentoPorcentaje / 100), decimalesRedondeo, MidpointRounding.AwayFromZero);
                        _fac.DescuentoImporte += R.DescuentoImporte;
                        R.DescuentoFactura = Math.Round(R.Importe - R.DescuentoImporte, decimalesRedondeo, MidpointRounding.AwayFromZero);
                        // impSinDtoFactura sums the amounts of the discounted subsummaries before
                        // discount and is only used in the discount's display name.
                        impSinDtoFactura += R.Importe;
                    }
                    else
                    {
                        R.DescuentoFactura = R.Importe;
                    }

                    if (R.Iva != 0)
                    {
                        R.TotalIva = Math.Round(R.DescuentoFactura * (R.Iva / 100), decimalesRedondeo, MidpointRounding.AwayFromZero);
                        _fac.Impuesto += R.TotalIva;
                        _fac.BaseImponible += R.DescuentoFactura;
                    }
                    else
                    {
                        _fac.Exento += R.DescuentoFactura;
                    }
                }

                if (dtoSelected is object)
                {
                    _fac.Descuento = dtoSelected.Porcentaje;
                    _fac.DescuentoNombre = "Dto " + dtoSelected.DesdeImporte.ToString("0.##") + " a " + _fac.Descuento.ToString("0.##") + "% sobre " + impSinDtoFactura.ToString("0.##") + ")";
                }

                // SubTotal is BaseImponible plus Exento, since it was reset to 0 above. IRPF is
                // withheld on that subtotal: a SubTotal of 190.00 at 15% gives 28.50.
                _fac.SubTotal += _fac.BaseImponible + _fac.Exento;
                if (_fac.RetencionIRPFPorcentaje > 0)
                {
                    _fac.RetencionIRPFImporte = Math.Round(_fac.SubTotal * (_fac.RetencionIRPFPorcentaje / 100), 2, MidpointRounding.AwayFromZero);
                }

                // Total is SubTotal plus tax plus anticipos minus IRPF; with the figures above and
                // no anticipos, 190.00 + 39.90 − 28.50 = 201.40.
                _fac.Total = _fac.SubTotal + _fac.Impuesto + _fac.AnticiposImporte - _fac.RetencionIRPFImporte;
                var info_ = $"{SocVO.Codigo}/{Cli.Codigo}/{curDptoCod}/{curCecoCod} {listaAlb.Count} Albaranes; {cc}; {DicFacImps.Count}";
                _p1.InfoAdd(info_);
                // These checks run after the factura has been filled in, so a caller-given _fac
                // has already been changed when they fail.
                if (cc == 0)
                {
                    return new ResultVO<FacturaVO>(false, "No hay importes a cuadrar!!" + info_, 0);
                }

                if (DicFacImps.Count() == 0)
                {
                    return new ResultVO<FacturaVO>(false, "No hay subresúmenes que generar!!", 0);
                }

                // Informamos por Inf los códigos de los iva´s
                foreach (var kv in DicFacImps)
                {
                    _p1.InfoAdd(kv.Value.NombreIva.PadRight(20) + "" + kv.Value.Importe.ToString("0.##").PadRight(10) + "" + kv.Value.Iva.ToString("0.##").PadRight(5) + "" + kv.Value.TotalIva.ToString("0.##").PadRight(10));
                }

                return new ResultVO<FacturaVO>(_fac, true, "Correcto", 1);
            }

            /// <summary>
            /// Filtra los albaranes cuyo número de factura no coincide con el indicado
            /// </summary>
            private ResultVO<List<AlbaranVO>> FiltrarAlbaranesYaFacturados(List<AlbaranVO> _Albs,
                 ProgresoVO _p1, long _facNum = 0)
            {
                // Keeps the albaranes whose Factura equals _facNum, which is 0 (unbilled) by
                // default, and reports each of the others as an alert. Cancellation is checked per
                // albarán, and an empty result is a failure rather than an empty success.
                _p1.InfoAdd("--------------- Filtrar albaranes que ya están facturados");
                _p1.Contador = 0;
                _p1.Maximo = _Albs.Count;
                var cContadorAlb = 0;
                var a2 = new List<AlbaranVO>();
                foreach (var alb in _Albs)
                {
                    _p1.ContadorAdd(ref cContadorAlb);
                    if (_p1.EsCancelar)
                    {
                        _p1.ErrorAdd(Resources.msgEstaTareaHaSidoCancelada);
                        return new ResultVO<List<AlbaranVO>>(false, Resources.msgEstaTareaHaSidoCancelada, 0);
                    }

                    if (alb.Factura != _facNum)
                    {
                        _p1.AlertaAdd("Saltando " + alb.Albaran.ToString().PadLeft(10, '0') + "... Ya tiene número de factura.");
                        continue;
                    }

                    a2.Add(alb);
                }

                if (a2 is null || a2.Count == 0)
                {
                    return new ResultVO<List<AlbaranVO>>(false, Resources.msgNoHayAlbaranesQueFacturar, 0);
                }

                return new ResultVO<List<AlbaranVO>>(a2, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Builds the DatosParaFacturacion lookups in a fixed order, and any failed listing
            /// ends the preload with its result. Cliente codes come from the albaranes. Tariff,
            /// discount, departamento and ceco keys come from the loaded clientes. The zone-tax
            /// table needs the impuestos loaded before it.
            /// </summary>
            private ResultVO<DatosParaFacturacion> PrecargaDatosFacturacion(List<AlbaranVO> Albs2, ProgresoVO _p1)
            {
                var ret = new DatosParaFacturacion();
                _p1.InfoAdd("--------------- Cargar sociedades");

                // Pre-cargar sociedades
                var vr_SociBLL = SociBLL.ListadoActivos();
                if (!vr_SociBLL.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(vr_SociBLL);
                }
                foreach (var S in vr_SociBLL.Value)
                {
                    ret.dicSociedades.Add(S.Codigo, S);
                }

                _p1.InfoAdd("--------------- Pre-cargar clientes para facturar");

                // Pre-cargar los clientes para facturar
                foreach (var Cb in Albs2)
                {
                    // Este diccionario nos sirve para saber que clientes hemos cargado y cuales no
                    if (!ret.dicClientes.ContainsKey(Cb.ClienteCodigo))
                    {
                        // Every cliente code on the albaranes first gets a key with a null value.
                        // A cliente not returned by the listing stays null, and
                        // FiltrarAlbaranesNoFacturables treats that as a cliente it cannot bill.
                        ret.dicClientes.Add(Cb.ClienteCodigo, null);
                    }
                }

                // obtenemos los valores del diccionario, que al ser loo generado antes, 
                // incluye todos los clientes para facturar y cargamos los clientes de la BBDD
                var rr2 = CliBLL.ListadoPorCodigos(ret.dicClientes.Keys.ToArray());
                if (!rr2.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(rr2);
                }

                // Recorrermos los clientes cargados y metemos las lineas de departamentos de los que lceis que estan activos
                // De passo llenamos el diccionario con los departamentos/cecos de estos clientess rellenando los nodos superiores
                // y luego lo recorremos para rellenar los valores
                foreach (var Cli in rr2.Value)
                {
                    // dicDepartamentos and dicCecos get entries only for clientes that bill by
                    // departamento or ceco, while dicDescuentos gets one for every loaded cliente;
                    // CalcularFactura indexes them directly on those same conditions. Blank tariff
                    // codes are not added.
                    ret.dicClientes[Cli.Codigo] = Cli;
                    if (Cli.FacturaPorDepartamento)
                        ret.dicDepartamentos.Add(Cli.Codigo, new Dictionary<string, DepartamentoVO>());
                    if (Cli.FacturaPorCecos)
                        ret.dicCecos.Add(Cli.Codigo, new Dictionary<string, CecoVO>());

                    if (!string.IsNullOrWhiteSpace(Cli.TarifaCodigo) && !ret.dicTarifas.ContainsKey(Cli.TarifaCodigo))
                        ret.dicTarifas.Add(Cli.TarifaCodigo, null);
                    if (!string.IsNullOrWhiteSpace(Cli.TarifaPortesDebidoCodigo) && !ret.dicTarifas.ContainsKey(Cli.TarifaPortesDebidoCodigo))
                        ret.dicTarifas.Add(Cli.TarifaPortesDebidoCodigo, null);
                    if (!string.IsNullOrWhiteSpace(Cli.TarifaUrbanoCodigo) && !ret.dicTarifasUrbanos.ContainsKey(Cli.TarifaUrbanoCodigo))
                        ret.dicTarifasUrbanos.Add(Cli.TarifaUrbanoCodigo, null);
                    ret.dicDescuentos.Add(Cli.Codigo, new List<DescuentoFacturacionVO>());
                }

                _p1.InfoAdd("--------------- Pre-cargar tarifas para facturar");
                TarBLL = new TarifasBLL();
                _p1.Contador = 0;
                _p1.Maximo = ret.dicTarifas.Count();
                // A failed tariff lookup ends the whole preload, not just the albaranes of the
                // clientes using that tariff.
                foreach (var k in ret.dicTarifas.Keys.ToList())
                {
                    _p1.Contador++;
                    var rr4 = TarBLL.BuscarPorCodigo(k);
                    if (!rr4.Ok)
                    {
                        _p1.AlertaAdd("Error al operar con cliente " + k + ". Error: " + rr4.Message);
                        return new ResultVO<DatosParaFacturacion>(false, "Error al operar con cliente " + k + ". Error: " + rr4.Message, 0);
                    }

                    ret.dicTarifas[k] = rr4.Value;
                }

                _p1.InfoAdd("--------------- Pre-cargar tarifas de urbanizaciones");
                TarUrbBLL = new TarifasUrbanosBLL();
                _p1.Contador = 0;
                _p1.Maximo = ret.dicTarifasUrbanos.Count();
                foreach (var k in ret.dicTarifasUrbanos.Keys.ToList())
                {
                    _p1.Contador++;
                    var rr4 = TarUrbBLL.BuscarPorTarifaCodigo(k);
                    if (!rr4.Ok)
                    {
                        _p1.AlertaAdd("Error al operar con tarifa urbana " + k + ". Error: " + rr4.Message);
                        return new ResultVO<DatosParaFacturacion>(false, "Error al operar con tarifa urbana " + k + ". Error: " + rr4.Message, 0);
                    }

                    ret.dicTarifasUrbanos[k] = rr4.Value;
                }

                _p1.InfoAdd("--------------- Pre-cargar descuentos de facturación");
                DescuFacBLL = new DescuentoFacturacionesBLL();
                _p1.Contador = 0;
                _p1.Maximo = ret.dicDescuentos.Count();
                foreach (var k in ret.dicDescuentos.Keys.ToList())
                {
                    _p1.Contador++;
                    var rr4 = DescuFacBLL.ListadoPorClienteCodigo(k);
                    if (!rr4.Ok)
                    {
                        _p1.AlertaAdd("Error al operar con cliente " + k + ". Error: " + rr4.Message);
                        return new ResultVO<DatosParaFacturacion>(false, "Error al operar con cliente " + k + ". Error: " + rr4.Message, 0);
                    }

                    ret.dicDescuentos[k] = rr4.Value.ToList();
                }

                _p1.InfoAdd("--------------- Precargar formas de pago");
                var rr5 = PagFrBLL.ListadoActivos();
                if (!rr5.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(rr5);
                }

                foreach (var pf in rr5.Value)
                {
                    ret.dicPagoFormas.Add(pf.Codigo, pf);
                }

                _p1.InfoAdd("--------------- Precargar artículos");
                ArticulosBLL aBLL = new ArticulosBLL();
                // Only active artículos are loaded, so a line whose article is missing here makes
                // CalcularFactura fail that factura.
                var rrA = aBLL.ListadoActivos();
                if (!rrA.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(rrA);
                }

                foreach (var art in rrA.Value)
                {
                    ret.dicArticulos.Add(art.Codigo, art);
                }

                _p1.InfoAdd("--------------- Precargar impuestos");
                ImpuestosBLL iBLL = new ImpuestosBLL();
                var rrI = iBLL.ListadoActivos();
                if (!rrI.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(rrI);
                }

                foreach (var i in rrI.Value)
                {
                    ret.dicImpuestos.Add(i.Codigo, i);
                }

                _p1.InfoAdd("--------------- Precargar Impuestos por Zonas fiscales");
                var izBll = new ImpuestoZonaBLL();
                var rriZ = izBll.ListadoActivos();
                if (!rriZ.Ok)
                {
                    return new ResultVO<DatosParaFacturacion>(rriZ);
                }

                // Recorremos en orden de prioridad
                foreach (var rz in rriZ.Value.OrderBy(x => x.Prioridad))
                {
                    // Zone-tax rows are keyed as sociedad, cliente, origin, destination and family
                    // joined with '-', the same layout RecuperarImpuestosPorZona builds. Rows are
                    // added in ascending Prioridad, so the list under each key keeps that order,
                    // and that is the order in which CalcularFactura applies them.
                    var rzk = rz.ZonaSociedad + "-" + rz.ZonaCliente + "-" + rz.ZonaOrigen + "-" + rz.ZonaDestino + "-" + rz.FamiliaArticulo;
                    if (!ret.dicImpuestosZona.ContainsKey(rzk))
                    {
                        ret.dicImpuestosZona.Add(rzk, new List<ImpuestoVO>());
                    }

                    // A zone rule that points at a tax which is not active ends the preload.
                    if (!ret.dicImpuestos.ContainsKey(rz.Impuesto))
                    {
                        return new ResultVO<DatosParaFacturacion>(false, "El impuesto configurado " + rz.Impuesto + " para la zoba fiscal actual no existe", 0);
                    }

                    var imp = ret.dicImpuestos[rz.Impuesto];
                    imp.ImpuestoAcumulativo = rz.ImpuestoAcumulativo;
                    imp.IdPrioridad = "" + rz.Prioridad + "";
                    ret.dicImpuestosZona[rzk].Add(imp);
                }

                _p1.InfoAdd("--------------- Precargar departamentos");
                var deptoBLL = new DepartamentosBLL();
                // Departamento codes are added with Add, so two active departamentos with the same
                // code for one cliente make this throw; cecos are loaded the same way.
                foreach (var Cli in ret.dicDepartamentos.Keys)
                {
                    var rrD = deptoBLL.ListadoDepartamentosPorClienteCodigo(Cli);
                    if (!rrD.Ok)
                    {
                        return new ResultVO<DatosParaFacturacion>(rrD);
                    }

                    if (rrD.Value.Count() == 0)
                    {
                        _p1.InfoAdd("==> El Cliente " + Cli + " no tiene líneas de departamento activas");
                    }
                    foreach (var d in rrD.Value)
                    {
                        ret.dicDepartamentos[Cli].Add(d.Codigo, d);
                    }
                }

                _p1.InfoAdd("--------------- Precargar cecos");
                var cecosBLL = new CecosBLL();
                foreach (var Cli in ret.dicCecos.Keys)
                {
                    var rrD = cecosBLL.ListadoCecosPorClienteCodigo(Cli);
                    if (!rrD.Ok)
                    {
                        return new ResultVO<DatosParaFacturacion>(rrD);
                    }

                    foreach (var d in rrD.Value)
                    {
                        ret.dicCecos[Cli].Add(d.Codigo, d);
                    }
                }

                return new ResultVO<DatosParaFacturacion>(ret, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Método que valida y revisa todos los albaranes que actualmente no están facturados SOLO FILTRA DE MOMENTO
            /// </summary>
            private ResultVO<List<AlbaranVO>> FiltrarAlbaranesNoFacturables(List<AlbaranVO> Albs2, DatosParaFacturacion df,
                 ProgresoVO _p1, bool _permitirPD = false)
            {
                // Checks each albarán in a fixed order and skips it, with an alert, at the first
                // check it fails. The checks are: cliente loaded, not Anulado, Activo, Valorado,
                // has article lines, cliente with Direccion and zona fiscal, and not portes debido
                // unless allowed. Then the cliente's sociedad must be active with Direccion and
                // zona fiscal, and departamento and ceco must be valid when the cliente bills by
                // them. It only reports an error on cancellation and returns Ok even when nothing
                // passes.
                _p1.InfoAdd("--------------- Filtrar albaranes clientes/sociedad/tarifas no facturables");
                _p1.Contador = 0;
                _p1.Maximo = Albs2.Count();
                var cContadorAlb = 0;
                var a2 = new List<AlbaranVO>();
                foreach (var alb in Albs2)
                {
                    _p1.ContadorAdd(ref cContadorAlb);
                    if (_p1.EsCancelar)
                    {
                        _p1.ErrorAdd(Resources.msgEstaTareaHaSidoCancelada);
                        return new ResultVO<List<AlbaranVO>>(false, Resources.msgEstaTareaHaSidoCancelada, 0);
                    }

                    var nAlb = alb.Albaran.ToString().PadLeft(10, '0');
                    if (!df.dicClientes.ContainsKey(alb.ClienteCodigo) || df.dicClientes[alb.ClienteCodigo] is null)
                    {
                        _p1.AlertaAdd("Saltando   " + nAlb + "... Cliente: " + alb.ClienteCodigo + " NO OPERABLE CON ESTE CONFIGURACIÓN!!"); // No facturamos nada sobre este cliente
                        continue;
                    }

                    if (alb.Anulado)
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Cliente marcado como ANULADO.");
                        continue;
                    }

                    if (!alb.Activo)
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Cliente marcado como INACTIVO.");
                        continue;
                    }

                    if (!alb.Valorado)
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Sin valorar. Corregir el albarán");
                        continue;
                    }

                    if (alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Articulo).ToList().Count == 0)
                    {
                        _p1.AlertaAdd(string.Format("Saltando Albarán {0}... no tiene artículos, debes seleccionar artículos obtenidos en el valorador y procesar la importación", alb.Albaran));
                        continue;
                    }

                    // Comprobamos el PD y precargamos datos del cliente
                    var Cli = df.dicClientes[alb.ClienteCodigo];
                    if (Cli.Direccion is null || string.IsNullOrWhiteSpace(Cli.ZonaFiscal))
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Cliente: " + alb.ClienteCodigo + " esta MAL configurado... le falta campo de zona fiscal en su maestro");
                        continue;
                    }

                    if (!_permitirPD && alb.PortesDebido)
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Es un albarán de portes debido.");
                        continue;
                    }

                    // Comprobamos el PD y precargamos datos de la SOCIEDAD
                    var tar = new TarifaVO();
                    // The sociedad checked is the cliente's own, which is also the one
                    // ClasificarAlbaranesPorFactura groups by.
                    if (!df.dicSociedades.ContainsKey(df.dicClientes[alb.ClienteCodigo].SociedadCodigo))
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Cliente: " + alb.ClienteCodigo + ". Sociedad Código: " + df.dicClientes[alb.ClienteCodigo].SociedadCodigo + " no operable con la sociedad indicada/asignada al cliente.");
                        continue;
                    }

                    var SocVO = df.dicSociedades[df.dicClientes[alb.ClienteCodigo].SociedadCodigo];
                    if (SocVO.Direccion is null || string.IsNullOrWhiteSpace(SocVO.ZonaFiscal))
                    {
                        _p1.AlertaAdd("Saltando " + nAlb + "... Cliente: " + alb.ClienteCodigo + ". Código Sociedad: " + SocVO.Codigo + " esta MAL configurado... le falta campo de zona fiscal en su maestro");
                        continue;
                    }

                    // Comprobamos si tenemos que cargar el recargo fijo en el pie de factura
                    if (!string.IsNullOrWhiteSpace(tar.RecargoFijoPieFacturaCodigo))
                    {
                        var ActCodigo = tar.RecargoFijoPieFacturaCodigo;
                        if (!df.dicArticulos.ContainsKey(ActCodigo))
                        {
                            _p1.AlertaAdd("Saltando " + nAlb + "... Cliente: " + alb.ClienteCodigo + ". Tarifa " + tar.Codigo + ". Recuperado articulo " + ActCodigo + " pero no existe");
                            continue;
                        }
                    }

                    // Comprobamos que tenga un departamento obligatorio
                    if (!string.IsNullOrWhiteSpace(alb.DepartamentoCodigo) && Cli.FacturaPorDepartamento)
                    {
                        if (df.dicDepartamentos[Cli.Codigo] is null)
                        {
                            _p1.AlertaAdd("Saltando " + nAlb + "... El cliente obliga a meter un código departamento pero en el maestro no hay ninguno");
                            continue;
                        }

                        // An albarán without a departamento code passes even when the cliente
                        // bills by departamento; only a code missing from the cliente's active
                        // departamentos causes a skip. Cecos follow the same rule.
                        if (!df.dicDepartamentos[Cli.Codigo].ContainsKey(alb.DepartamentoCodigo))
                        {
                            _p1.AlertaAdd("Saltando " + nAlb + "... El cliente tiene asignado el departamento " + alb.DepartamentoCodigo + " y no esta activo o no existe en el cliente");
                            continue;
                        }
                    }

                    // Comprobamos que tenga un ceco obligatorio
                    if (!string.IsNullOrWhiteSpace(alb.CecoCodigo) && Cli.FacturaPorCecos)
                    {
                        if (df.dicCecos[Cli.Codigo] is null)
                        {
                            _p1.AlertaAdd("Saltando " + nAlb + "... El cliente obliga a meter un código cento de gasto pero en el maestro no hay ninguno");
                            continue;
                        }

                        if (!df.dicCecos[Cli.Codigo].ContainsKey(alb.CecoCodigo))
                        {
                            _p1.AlertaAdd("Saltando " + nAlb + "... El cliente tiene asignado el ceco " + alb.CecoCodigo + " y no esta activo o no existe en el cliente");
                            continue;
                        }
                    }

                    a2.Add(alb);
                }

                return new ResultVO<List<AlbaranVO>>(a2, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Groups the albaranes by sociedad and cliente in _df.dicAlbs, then flattens that into
            /// factura keys. A key is sociedad/cliente, with /departamento added when the cliente
            /// bills by departamento and /ceco when it bills by ceco, even if the albarán's code is
            /// empty. Sociedad S1, cliente C7, departamento D2 and an empty ceco for a cliente
            /// billing by both give S1/C7/D2/. Albaranes with an unknown cliente or sociedad are
            /// recorded as errors and left out, yet the method still returns Ok.
            /// </summary>
            private ResultVO<Dictionary<string, List<AlbaranVO>>> ClasificarAlbaranesPorFactura(List<AlbaranVO> Albs3, DatosParaFacturacion _df, ProgresoVO _p1)
            {
                var a2 = new List<AlbaranVO>();
                _p1.InfoAdd("--------------- Clasificar albaranes por factura");
                _p1.Mensaje = "--------------- Clasificar albaranes por factura";
                _p1.Contador = 0;
                _p1.Maximo = Albs3.Count();
                foreach (var alb in Albs3)
                {
                    if (_p1.EsCancelar)
                    {
                        _p1.ErrorAdd(Resources.msgEstaTareaHaSidoCancelada);
                        return new ResultVO<Dictionary<string, List<AlbaranVO>>>(false, Resources.msgEstaTareaHaSidoCancelada, 0);
                    }

                    _p1.Contador++;
                    // comprobamos si el cliente del ALB, realmente existe
                    if (!_df.dicClientes.ContainsKey(alb.ClienteCodigo))
                    {
                        _p1.ErrorAdd("Cliente no existe " + alb.ClienteCodigo + "... estamos intentado facturar? Realmente existe este cliente");
                        continue;
                    }

                    var Cli = _df.dicClientes[alb.ClienteCodigo];
                    if (string.IsNullOrWhiteSpace(Cli.SociedadCodigo))
                    {
                        _p1.ErrorAdd(string.Format("El cliente {0} no tiene sociedad asignada. Albarán {1}", Cli.Codigo, alb.Albaran));
                        continue;
                    }

                    if (!_df.dicSociedades.ContainsKey(Cli.SociedadCodigo))
                    {
                        _p1.ErrorAdd("La Sociedad " + Cli.SociedadCodigo + " no el la cargada en la lista de sociedades");
                        continue;
                    }

                    var Soc = _df.dicSociedades[Cli.SociedadCodigo];
                    // The intermediate sociedad-to-cliente grouping is kept in _df.dicAlbs, the
                    // preload object passed in by the caller.
                    if (!_df.dicAlbs.ContainsKey(Soc.Codigo))
                    {
                        _df.dicAlbs.Add(Soc.Codigo, new Dictionary<string, List<AlbaranVO>>());
                    }

                    if (!_df.dicAlbs[Soc.Codigo].ContainsKey(Cli.Codigo))
                    {
                        _df.dicAlbs[Soc.Codigo].Add(Cli.Codigo, new List<AlbaranVO>());
                    }

                    _df.dicAlbs[Soc.Codigo][Cli.Codigo].Add(alb);
                    a2.Add(alb);
                }

                _p1.InfoAdd($"#Sociedades = {_df.dicAlbs.Count()}");
                foreach (var SocCod in _df.dicAlbs.Keys)
                {
                    _p1.InfoAdd($"{SocCod} #{_df.dicAlbs[SocCod].Count()}");
                }

                var _dicFacturas = new Dictionary<string, List<AlbaranVO>>();
                foreach (var SocCod in _df.dicAlbs.Keys)
                {
                    foreach (var CliCod in _df.dicAlbs[SocCod].Keys)
                    {
                        foreach (var Alb in _df.dicAlbs[SocCod][CliCod])
                        {
                            var curCli = _df.dicClientes[Alb.ClienteCodigo];
                            var dicCode = _df.dicSociedades[curCli.SociedadCodigo].Codigo + "/" + curCli.Codigo;
                            if (curCli.FacturaPorDepartamento)
                            {
                                dicCode += "/" + Alb.DepartamentoCodigo;
                            }

                            if (curCli.FacturaPorCecos)
                            {
                                dicCode += "/" + Alb.CecoCodigo;
                            }

                            if (!_dicFacturas.ContainsKey(dicCode))
                            {
                                _dicFacturas.Add(dicCode, new List<AlbaranVO>());
                            }

                            _dicFacturas[dicCode].Add(Alb);
                        }
                    }
                }

                return new ResultVO<Dictionary<string, List<AlbaranVO>>>(_dicFacturas, true, Resources.msgCorrectdoBBDDActualizada, 1);
            }

            /// <summary>
            /// Realiza la facturación por código de sociedades
            /// </summary>
            /// <param name="_ALbs">Listado se Albaranes por facturar</param>
            /// <param name="_SociedadCodigo">Código de Sociedad</param>
            /// <param name="_Fecha">Fecha de la factura</param>
            /// <param name="_NumeroInicial">Número inicial de factura</param>
            /// <param name="_Ps">Objeto de control de proceso</param>
            public ResultVO<List<FacturaVO>> Procesar(BindingList<AlbaranVO> _ALbs, string _SociedadCodigo, DateTime _Fecha,
                long _NumeroInicial = 0, ProgresoVO _Ps = null)
            {
                // Billing entry point for one sociedad. It checks that the sociedad exists,
                // counting a returned Id of 0 as missing, and turns the starting number into
                // year-prefixed form. It then passes everything to ProcesarV3 without a _fac, so
                // new facturas are numbered and saved.
                const int maximo = 1000000;
                var ret = new ResultVO<List<FacturaVO>>();
                TelmedorLog.Trace("Creando objeto = FacturacionesV2_2BLL");
                Console.WriteLine(Resources.msgComenzandoFacturacion);

                if (SociBLL is null)
                {
                    SociBLL = new SociedadesBLL();
                }

                if (_Ps is null)
                {
                    _Ps = new ProgresoVO();
                }

                TelmedorLog.Info(string.Format(Resources.msgFacturandoConLosSiguientesParametrosNumeroFacturaInicialYAnoDeLaFactura, _NumeroInicial, _Fecha), null);

                // Recuperamos el objeto sociedad
                var r1 = SociBLL.BuscarPorCodigo(_SociedadCodigo);
                if (!r1.Ok)
                {
                    return new ResultVO<List<FacturaVO>>(r1);
                }

                // La sociedad no existe
                if (r1.Value.Id == 0)
                {
                    return new ResultVO<List<FacturaVO>>(false, "La sociedad código " + _SociedadCodigo + " no existe. Facturación cancelada.", 0);
                }

                var Soc = r1.Value;
                if (Soc.FacturaContador == _NumeroInicial)
                {
                    Soc.FacturaContador = 0;
                }

                // Si el número inicial es menor que un millón, es decir, no hemos metido el año por delante te lo
                // añadimos automáticamente
                if (_NumeroInicial < maximo)
                {
                    // Numbers below one million get the year of _Fecha in front: 57 becomes the
                    // year times 1000000 plus 57, and 0 becomes the year followed by six zeros.
                    // Either way the result has the 10 digits ProcesarV3 requires whenever the
                    // year has four digits.
                    _NumeroInicial = _Fecha.Year * maximo + _NumeroInicial;
                }


                // _SociedadCodigo is passed on as well, so ProcesarV3 fails if any albarán's
                // cliente, or any resulting factura, belongs to another sociedad.
                var rr = ProcesarV3(_ALbs, _Fecha, null, _Ps, _SociedadCodigo, _NumeroInicial);
                if (!rr.Ok) { return rr; }
                 
                ret.Value.AddRange(rr.Value);

                ret.Ok = true;

                return ret;
            }
        }
    }
}
