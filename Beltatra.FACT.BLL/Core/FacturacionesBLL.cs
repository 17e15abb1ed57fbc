/*
 * Validates a year and company before asking FacturasBLL for their first and last factura, and
 * derives the factura numbers missing between those two. It also selects albaranes for invoicing:
 * AlbaranesBuscar runs at most one of fourteen AlbaranesBLL queries, chosen by which filters are
 * filled in, then trims the result in memory using the flags set in the constructor.
 * AlbaranesBuscarV2 loads one broad set, reloads it through ValoracionesV2BLL, applies each filter
 * in memory and writes a report. ClientesSociedadesPreFacturar loads header lines for a selection,
 * classifies each albarán against a date-range lookup and returns a summary message. Every public
 * method reports its outcome through a ResultVO's Ok and Message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

using Beltatra.FACT.BLL;

namespace Beltatra.FACT.BLL.Core {

    public class FacturacionesBLL {

        private FacturasBLL Fbll;
        private AlbaranesBLL AlbBLL;
        private ClientesBLL CliBLL;
        /// <summary>
        /// When false, AlbaranesBuscar drops every albarán whose Total is exactly 0.
        /// </summary>
        private bool Incluir_AlbsTotal_Cero_O;
        /// <summary>
        /// Passed unchanged to each AlbaranesBLL listing query in AlbaranesBuscar, together with
        /// Excluir_Anulados below.
        /// </summary>
        private bool Excluir_SinLineas;
        private bool Excluir_Anulados;

        /// <summary>
        /// Creates no Fbll, AlbBLL or CliBLL, so the methods that use them need an instance built
        /// with the three-flag constructor instead.
        /// </summary>
        public FacturacionesBLL() {
        }

        /// <summary>
        /// Builds its own FacturasBLL, AlbaranesBLL and ClientesBLL. The three flags are set only
        /// here, so they hold for the whole life of the instance.
        /// </summary>
        public FacturacionesBLL(bool _Incluir_AlbsTotal_Cero_O ,
            bool _Excluir_SinLineas, bool _Excluir_Anulados) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            Fbll = new FacturasBLL();
            AlbBLL = new AlbaranesBLL();
            CliBLL = new ClientesBLL();
            this.Incluir_AlbsTotal_Cero_O= _Incluir_AlbsTotal_Cero_O;
            this.Excluir_SinLineas = _Excluir_SinLineas;
            this.Excluir_Anulados = _Excluir_Anulados;
        }

        private static int decimalesRedondeo = 2;

        #region PRIMERA&ULTIMA FACTURAS :FACT1



        /// <summary>
        /// Input is checked before any query: a blank company or a year below 2000 returns Ok false
        /// with a message and no Value. The year 2000 itself passes.
        /// </summary>
        public ResultVO<FacturaVO> FacturaPrimera(int _Ano, string _SociedadCodigo) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            ResultVO<FacturaVO> rsValidacion = new ResultVO<FacturaVO>();
            rsValidacion.Ok = false;
            if (string.IsNullOrWhiteSpace(_SociedadCodigo)) {
                //La sociedad es obligatoria.
                rsValidacion.Ok = false;
                rsValidacion.Message = "La sociedad es obligatoria.";
                return rsValidacion;
            }
            if (_Ano < 2000) {
                rsValidacion.Ok = false;
                rsValidacion.Message = "El año de ser mayor que 2000";
                return rsValidacion;
            }
            // The FacturasBLL result replaces the validation result and is returned as it stands.
            rsValidacion = Fbll.PrimeraFacturaPorSociedadCodigoAno(_SociedadCodigo, _Ano);
            return rsValidacion;

        }

        /// <summary>
        /// Runs no checks of its own and passes the arguments to FacturasBLL in (company, year)
        /// order.
        /// </summary>
        public ResultVO<FacturaVO> FacturaUltima(int _Ano, string _SociedadCodigo) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            return Fbll.UltimaFacturaPorSociedadCodigoAno(_SociedadCodigo, _Ano);

        }



        /// <summary>
        /// Returns up to 100 factura numbers that are absent from the year's sequence between the
        /// first and the last factura. Example: first 10, last 15, existing numbers {10, 12, 15}
        /// gives [11, 13, 14].
        /// </summary>
        public ResultVO<BindingList<long>> FacturaLibres999999Primeras(int _Ano, string _SociedadCodigo) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            ResultVO<BindingList<long>> rsValidacion = new ResultVO<BindingList<long>>();
            rsValidacion.Ok = true;
            rsValidacion.Ok = false;
            rsValidacion.Value = new BindingList<long>();
            // A failed first or last lookup is passed back with its message and an empty Value
            // list. Through FacturaPrimera, this method also inherits its year and company checks.
            ResultVO<FacturaVO> rs = this.FacturaPrimera(_Ano, _SociedadCodigo);
            if (!rs.Ok) {
                rsValidacion.Ok = false;
                rsValidacion.Message = rs.Message;
                return rsValidacion;
            }
            ResultVO<FacturaVO> ru = this.FacturaUltima(_Ano, _SociedadCodigo);
            if (!ru.Ok) {
                rsValidacion.Ok = false;
                rsValidacion.Message = ru.Message;
                return rsValidacion;
            }
            ResultVO<BindingList<long>> rb = Fbll.ListadoFacturaNumeros(_Ano, _SociedadCodigo, null);
            if (!rb.Ok) {
                rsValidacion.Ok = false;
                rsValidacion.Message = rb.Message;
                return rsValidacion;
            }

            // The dictionary gives constant-time lookups in the loop below. Add throws if
            // ListadoFacturaNumeros returns the same number twice.
            var y = new Dictionary<long, long>();
            foreach (var id in rb.Value) {
                y.Add(id, id);
            }

            long primera = rs.Value.Numero;
            long ultima = ru.Value.Numero;
            int cuantastomadas = 0;
            // If the year has no numbers at all, the list stays empty and Ok is still set to true.
            if (y.Count > 0) {
                // The scan starts at primera and stops before ultima. The last number is skipped
                // because it is, by definition, an existing factura.
                for (long ll = primera; ll < ultima; ll++) {

                    if (!y.ContainsKey(ll)) {
                        rsValidacion.Value.Add(ll);
                        cuantastomadas++;
                    }

                    // Stops once 100 gaps are found, so a year with more gaps returns only its
                    // lowest 100.
                    if (cuantastomadas >= 100) {//ampliar si se quieren cargar mas 
                        break;
                    };
                    if (cuantastomadas >= 999999) {
                        break;
                    };

                }
            }

            rsValidacion.Ok = true;
            return rsValidacion;
        }



        /// <summary>
        /// Forwards the check to FacturasBLL and returns its result unchanged.
        /// </summary>
        public ResultVO<bool> Existe(FacturaTipoEn _Tipo, long _FacturaNumero, string _SociedadCodigo) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            return Fbll.Existe(_Tipo, _FacturaNumero, _SociedadCodigo);
        }


        #endregion


        #region Listados

        /// <summary>
        /// Chooses one AlbaranesBLL query from which filters are filled in, then filters that
        /// result by zero total, by the company's clients and by portes debidos. Empty strings,
        /// zero albarán numbers and empty arrays all mean the filter is not used.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesBuscar(
      string _CliCodI, string _CliCodO, string[] _ClientesCodigos,
      DateTime _FechaI, DateTime _FechaO,
      Int64 _AlbranaI, long _AlbaranO,
      string _Grupo, string[] _ArticulosCodigos,
      ALbsConsultFacturadosEn _Facturados,
      bool _PortesDebidosIncluir, string _Sociedad
      ) {

            Beltatra.Commons.Log.TelmedorLog.Trace();

            ResultVO<BindingList<AlbaranVO>> rs = new ResultVO<BindingList<AlbaranVO>>();
            rs.Value = new BindingList<AlbaranVO>();
            rs.Ok = true;
            // Moves the end date to 23:59:59.999 of the same day, so the whole last day is
            // included. Example: 2021-03-05 10:00 becomes 2021-03-05 23:59:59.999.
            _FechaO = new DateTime(_FechaO.Year, _FechaO.Month, _FechaO.Day, 23, 59, 59, 999);
            // Rejects a request with a full client range plus a client list. A request with one
            // end of the range plus a list passes this check but then matches no branch below.
            if (!string.IsNullOrWhiteSpace(_CliCodI) && !string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0) {
                rs.Ok = false;
                rs.Message = "Parametros incorrectos. Si informaste los clientes no debes poner el rango";
                return rs;
            }

            //1 -filtros de fechas y de facturado o no y clientes
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
      && _AlbranaI == 0 && _AlbaranO == 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
                ) {
                rs = AlbBLL.ListadoPorFechasFacturados(_FechaI, _FechaO, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }
            //2
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0
     && _AlbranaI == 0 && _AlbaranO == 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
       ) {
                rs = AlbBLL.ListadocPorFechasClientes(_FechaI, _FechaO, _ClientesCodigos, _Facturados, Excluir_SinLineas, Excluir_Anulados, null);
            }

            //3
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
                   && _AlbranaI == 0 && _AlbaranO == 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
                ) {
                rs = AlbBLL.ListadoPorFechasGrupoFacturados(_FechaI, _FechaO, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }
            //4
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
      && _AlbranaI > 0 && _AlbaranO > 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0) {
                // Albarán-range branches need both ends above zero. A single bound on its own
                // matches no branch.
                rs = AlbBLL.ListadoPorFechasAlbaranesFacturados(_FechaI, _FechaO, _AlbranaI, _AlbaranO, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //5
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
      && _AlbranaI > 0 && _AlbaranO > 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0) {
                rs = AlbBLL.ListadoPorFechasAlbaranesGrupoFacturados(_FechaI, _FechaO, _AlbranaI, _AlbaranO, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //6
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0
                     && _AlbranaI > 0 && _AlbaranO > 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
                  ) {
                rs = AlbBLL.ListadoPorFechasClientesAlbaranesGrupoFacturados(_FechaI, _FechaO, _ClientesCodigos, _AlbranaI, _AlbaranO, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }
            //7
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0
                  && _AlbranaI == 0 && _AlbaranO == 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
              ) {
                rs = AlbBLL.ListadoPorFechasClientesGrupoFacturados(_FechaI, _FechaO, _ClientesCodigos, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //8
            if (!string.IsNullOrWhiteSpace(_CliCodI) && !string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
     && _AlbranaI == 0 && _AlbaranO == 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0) {
                rs = AlbBLL.ListadoPorFechasClientesFacturados(_FechaI, _FechaO, _CliCodI, _CliCodO, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //9
            if (!string.IsNullOrWhiteSpace(_CliCodI) && !string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
      && _AlbranaI == 0 && _AlbaranO == 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0) {
                // Same method name as branch 7 but a different overload: this one takes a client
                // code range, that one a client list.
                rs = AlbBLL.ListadoPorFechasClientesGrupoFacturados(_FechaI, _FechaO, _CliCodI, _CliCodO, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //10
            if (!string.IsNullOrWhiteSpace(_CliCodI) && !string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
               && _AlbranaI > 0 && _AlbaranO > 0 && !string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length == 0
             ) {
                rs = AlbBLL.ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados(_FechaI, _FechaO, _CliCodI, _CliCodO, _AlbranaI, _AlbaranO, _Grupo, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //si hay cliente inicial y final y albaraninicial y albaranfinal pero no grupo -> filtro 6
            //ignoramos el filtro

            //11
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
               && _AlbranaI == 0 && _AlbaranO == 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length > 0
             ) {
                rs = AlbBLL.ListadoPorFechaIOArticulosFacturados(_FechaI, _FechaO, _ArticulosCodigos, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //12
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0
               && _AlbranaI == 0 && _AlbaranO == 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length > 0
             ) {
                rs = AlbBLL.ListadoPorFechaIOClientesArticulosFacturados(_FechaI, _FechaO, _ClientesCodigos, _ArticulosCodigos, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }
            //13
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length == 0
     && _AlbranaI > 0 && _AlbaranO > 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length > 0) {
                rs = AlbBLL.ListadoPorFechaIOAlbaranIOArticulosFacturados(_FechaI, _FechaO, _AlbranaI, _AlbaranO, _ArticulosCodigos, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            //14
            if (string.IsNullOrWhiteSpace(_CliCodI) && string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0
     && _AlbranaI > 0 && _AlbaranO > 0 && string.IsNullOrWhiteSpace(_Grupo) && _ArticulosCodigos.Length > 0) {
                rs = AlbBLL.ListadoPorFechaIOClientesAlbaranIOArticulosFacturados(_FechaI, _FechaO, _ClientesCodigos, _AlbranaI, _AlbaranO, _ArticulosCodigos, _Facturados, Excluir_SinLineas, Excluir_Anulados);
            }

            // 2020-07-03 No mostraba los albaranes valorados a cero.
            if (!Incluir_AlbsTotal_Cero_O)
                rs.Value = new BindingList<AlbaranVO>(rs.Value.Where(x => x.Total != 0).ToList());

            // Keeps only albaranes whose ClienteCodigo is a key in the company's client
            // dictionary. The dictionary's Value is used without checking its Ok.
            var cliSoc = CliBLL.DiccionarioClientes(_Sociedad);
            rs.Value = new BindingList<AlbaranVO>(rs.Value.Where(x => cliSoc.Value.ContainsKey(x.ClienteCodigo)).ToList());
            // Whichever query ran, albaranes with PortesDebido set are removed unless the caller
            // asked to include them.
            if (!_PortesDebidosIncluir) {
                rs.Value = new BindingList<AlbaranVO>(rs.Value.Where(x => !x.PortesDebido).ToList());
            }
            // The Ok and Message returned are those of the chosen query. The in-memory filters
            // above run on its Value either way.
            if (!rs.Ok) {
                rs.Ok = false;
                rs.Message = rs.Message;
            }

            return rs;
        }




        /// <summary>
        /// Loads the Cabecera-type lines into each albarán of the selection, sorts the albaranes by
        /// client and classifies each into one category. It returns no Value; the outcome is only
        /// in Ok and a text summary.
        /// </summary>
        public ResultVO<SociedadVO> ClientesSociedadesPreFacturar(BindingList<AlbaranVO> _AlbsLst,  ProgresoVO _p=null) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            ResultVO<SociedadVO> rs = new ResultVO<SociedadVO>();
            AlbaranLineasBLL LinBLL = new AlbaranLineasBLL();
            // A null selection is not an error: it returns Ok true with a message.
            if (_AlbsLst == null) {
                rs.Ok = true;
                rs.Message = "No hay albaranes seleccionados";
                return rs;
            }
            // The progress object, when given, is reset here and reset again before
            // classification, so its counter counts each phase separately.
            if(_p != null) {
                _p.Contador = 0;
                _p.Maximo = _AlbsLst.Count;
                _p.Mensaje = "Cargando albaranes ....";
            }


            List<long> albnums = new List<long>();
            // Keyed by albarán number, so two albaranes with the same number make Add throw, and
            // this happens outside the try below. Each Lineas is emptied or created, so afterwards
            // it holds only the lines loaded next.
            Dictionary<long, AlbaranVO> alb1nums = new Dictionary<long, AlbaranVO>();
            foreach (var alb in _AlbsLst) {
                alb1nums.Add(alb.Albaran, alb);
                if(alb.Lineas != null) {
                    alb.Lineas.Clear();
                }
                else {
                    alb.Lineas = new BindingList<AlbaranLineaVO>();
                }
            }

            // One batch query fetches the header lines for all selected albaranes.
            var rsLins = LinBLL.ListadoPorNumerosDeAlbaranYTipo(LineaAlbaranTipo.Cabecera, alb1nums.Keys.ToArray());

            if (!rsLins.Ok) {
                return new ResultVO<SociedadVO>(false, rsLins.Message);
            }

            // Each line is attached through the dictionary indexer. A line whose Albaran is not a
            // key would throw KeyNotFoundException.
            foreach (var l in rsLins.Value) {
                alb1nums[l.Albaran].Lineas.Add(l);
            }
            rs.Ok = true;
            // This empty check must come before the Min and Max calls below, which throw
            // InvalidOperationException on an empty sequence.
            if (_AlbsLst.Count < 1) {
                rs.Ok = true;
                rs.Message = "El listado esta vacio, se debera desmarcar algún 'solo con lineas' y volver a consultar.";
                return rs;
            }
            SociedadesBLL sociedadesBLL = new SociedadesBLL();
            ClientesBLL _cliBLL = new ClientesBLL();
            AlbaranesBLL AlBLL = new AlbaranesBLL();
            List<string> CliCodigos = new List<string>();
            List<AlbaranVO> AlbsOK = new List<AlbaranVO>();

            List<AlbaranVO> AlbsInformarPortes = new List<AlbaranVO>();
            List<AlbaranVO> AlbsAnulados = new List<AlbaranVO>();
            List<AlbaranVO> AlbsPortesDebidos = new List<AlbaranVO>();
            List<AlbaranVO> AlbsCabezaYaFacturados = new List<AlbaranVO>();
            List<AlbaranVO> AlbsSinLineas = new List<AlbaranVO>();
            List<AlbaranVO> AlbsSinValorar = new List<AlbaranVO>();

            List<FAC1VO> Faelimina = new List<FAC1VO>();
            try
            {


                List<AlbaranVO> SortLst = _AlbsLst.OrderBy(x => x.ClienteCodigo).ToList();
                // The earliest and latest dates of the selection bound a single lookup of
                // per-albarán status, instead of one query per albarán.
                DateTime Fechamin = SortLst.Min(x => x.Fecha);
                DateTime Fechamax = SortLst.Max(x => x.Fecha);
                var rsFragmentacion = AlBLL.ListadoAlbaranesConLineasYAnulado(Fechamin, Fechamax);
                if (!rsFragmentacion.Ok) {
                    rs.Ok = false;
                    rs.Message = rsFragmentacion.Message;
                    return rs;
                }

                //2021-11-26 Añadimos los parámetros
                if (_p != null) {
                    _p.Contador = 0;
                    _p.Maximo = SortLst.Count;
                    _p.Mensaje = "Clasificando albaranes ....";
                }
                for (int i = 0; i < SortLst.Count; i++) {
                    if (_p != null) _p.Contador++;
                    // AlbRevisar returns a new AlbLinsAnuVO with Albaran 0 when the number is not
                    // in the lookup. Such albaranes go into none of the lists.
                    AlbLinsAnuVO lducomodin = AlbRevisar(SortLst[i], rsFragmentacion.Value);

                    if (lducomodin.Albaran != 0) {
                        // The first matching test wins, in this order: not valued, anulado,
                        // already facturado, portes debidos, Lineas above zero. For example, an
                        // albarán that is both anulado and facturado lands only in AlbsAnulados.
                        if (!lducomodin.Valorado) {
                            AlbsInformarPortes.Add(SortLst[i]);
                        }
                        else if (lducomodin.Anulado) {
                            AlbsAnulados.Add(SortLst[i]);
                        }

                        else if (lducomodin.Factura > 0) {
                            AlbsCabezaYaFacturados.Add(SortLst[i]);
                        }
                        else if (lducomodin.PortesDebidos) {
                            AlbsPortesDebidos.Add(SortLst[i]);
                        }
                        else if (lducomodin.Lineas > 0) {
                            AlbsSinLineas.Add(SortLst[i]);
                        }
                        else {
                            AlbsOK.Add(SortLst[i]);
                        }
                    }
                    // Cancellation is checked after each albarán is classified. It returns Ok
                    // false, and the partial lists are discarded.
                    if (_p != null && _p.EsCancelar) {
                        rs.Ok = false;
                        rs.Message = "Soporte cancelo la operación";
                        return rs;
                    }
                }
                //filtros adicionales 
                var AlbsOKtxtcab = new List<AlbaranVO>(AlbsSinLineas.Where(x => x.Total == 0).ToList());

                // Groups AlbsSinLineas by Transito. The summary reports the selection size, the
                // count not valued, and one line per Transito value with its albarán count.
                var Ob = AlbsSinLineas.GroupBy(p => p.Transito).Select(g => new { LLave = g.Key, Listado = g.ToList() });
                string rssss = string.Empty;
                rssss += string.Format("Total de albaranes seleccionados: {0}\r\n", _AlbsLst.Count);
                rssss += string.Format("Total de valorados a cero: {0}\r\n", AlbsInformarPortes.Count);
                foreach (var c in Ob) {
                    rssss += string.Format("Tipo de transito: {0} Número de albaranes:{1}\r\n", c.LLave.ToString(), c.Listado.Count);

                }
                rs.Ok = true;
                rs.Message = rssss;
                return rs;
            }

            catch (Exception err) {

                // Exceptions raised inside the try, from the status lookup, the classification or
                // the summary, come back as Ok false with the exception text appended.
                rs.Ok = false;
                rs.Message = "Problemas al clasificar los albaranes. Soporte a informar el siguiente mensaje:" + err.Message;
                return rs;
            }

        }




        /// <summary>
        /// Linear scan returning the first entry with the same Albaran number. It is called once
        /// per albarán, so the cost grows with the product of the two list sizes.
        /// </summary>
        private AlbLinsAnuVO AlbRevisar(AlbaranVO _alb, List<AlbLinsAnuVO> _Albs) {
            Beltatra.Commons.Log.TelmedorLog.Trace();
            AlbLinsAnuVO alb = new AlbLinsAnuVO();
            for (int i = 0; i < _Albs.Count; i++) {

                if (_alb.Albaran == _Albs[i].Albaran) {
                    alb = _Albs[i];
                    break;
                }
            }

            return alb;

        }



        /// <summary>
        /// Loads the company's non-facturado albaranes for the dates and clients, refreshes them
        /// through ValoracionesV2BLL, then narrows them in memory. Each filter and rejection is
        /// recorded in the returned Message.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesBuscarV2(string _CliCodI, string _CliCodO, string[] _ClientesCodigos,
          DateTime _FechaI, DateTime _FechaO, long _AlbranaI, long _AlbaranO,
          string _Grupo, string[] _ArticulosCodigos, ALbsConsultFacturadosEn _Facturados,
          bool _PortesDebidosIncluir, string _Sociedad, ProgresoVO _p1) {

            StringBuilder sb = new StringBuilder();
            Beltatra.Commons.Log.TelmedorLog.Trace();

            ResultVO<BindingList<AlbaranVO>> rs = new ResultVO<BindingList<AlbaranVO>>();
            rs.Value = new BindingList<AlbaranVO>();
            rs.Ok = true;
            _FechaO = new DateTime(_FechaO.Year, _FechaO.Month, _FechaO.Day, 23, 59, 59, 999);
            // This is the same range-versus-list check as in AlbaranesBuscar, and _ClientesCodigos
            // must likewise be a non-null array.
            if (!string.IsNullOrWhiteSpace(_CliCodI) && !string.IsNullOrWhiteSpace(_CliCodO) && _ClientesCodigos.Length > 0) {
                rs.Ok = false;
                rs.Message = "Parametros incorrectos. Si informaste los clientes no debes poner el rango";
                return rs;
            }
            // A failed load is returned as it is, without the report.
            rs = AlbBLL.ListadoNoFacuradosPorFechaIOSociedadClientes(_CliCodI, _CliCodO, _ClientesCodigos, _FechaI, _FechaO, _Sociedad);
            if (!rs.Ok) {
                return rs;
            }
            ValoracionesV2BLL v2 = new ValoracionesV2BLL();
            // Reloads the loaded albaranes in place, reporting progress through _p1. The filters
            // below read the refreshed fields.
            v2.RecargarAlbaranesDesdeBBDD2(rs.Value, _p1);
            List<AlbaranVO> vec = new List<AlbaranVO>(rs.Value);

            sb.AppendLine("Informe previo a facturación en la Sociedad:" + _Sociedad);
            sb.AppendLine($"Buscando albaranes desde {_FechaI} al {_FechaO}");


            if (!string.IsNullOrWhiteSpace(_CliCodI)) {
                // CompareTo is a culture-sensitive string comparison and both bounds are
                // inclusive. Example: with bounds "C001" and "C010", a code of "C005" is kept.
                vec = vec.Where(x => x.ClienteCodigo.CompareTo(_CliCodI) >= 0).ToList(); //https://stackoverflow.com/questions/33079702/best-way-to-find-if-a-string-comes-before-another
                sb.AppendLine($"    +++ Se filtrando a partir del número de cliente : {_CliCodI}");
            }

            if (!string.IsNullOrWhiteSpace(_CliCodO)) {
                vec = vec.Where(x => x.ClienteCodigo.CompareTo(_CliCodO) <= 0).ToList();
                sb.AppendLine($"    +++ Se filtrando hasta el número de cliente : {_CliCodO}");
            }

            // Unlike AlbaranesBuscar, each albarán bound works on its own here: zero means that
            // side has no limit.
            if (_AlbranaI > 0) {
                vec = vec.Where(x => x.Albaran >= _AlbranaI).ToList();
                sb.AppendLine($"    +++ Se filtrando a partir del número de albarán : {_AlbranaI} ");
            }

            if (_AlbaranO > 0) {
                vec = vec.Where(x => x.Albaran <= _AlbaranO).ToList();
                sb.AppendLine($"    +++ Se filtrando hasta el número de albarán : {_AlbaranO} ");
            }

            if (_ClientesCodigos.Length > 0) {
                vec = vec.Where(x => _ClientesCodigos.Contains(x.ClienteCodigo)).ToList();
                // Aggregate without a seed throws on an empty array, and the Length test above
                // prevents that. It joins the codes as "A, B, C".
                sb.AppendLine($"    +++ Se filtrando en los clientes seleccionados : { _ClientesCodigos.Aggregate((a, x) => a + ", " + x) }");
            }

            sb.AppendLine();
            sb.AppendLine($"Total Albaranes Listado : {vec.Count}");
            sb.AppendLine();

            var vecc = new List<AlbaranVO>();
            vecc.AddRange(vec);
            // Every rejection count is taken against vecc, the list before any rejection, so an
            // albarán failing several checks is counted under each. Meanwhile vec is narrowed step
            // by step. An albarán is rejected here only when it is not Valorado and has a
            // non-blank VersionValoracion.
            var pot = vecc.Count - vecc.Count(x => x.Valorado || (!x.Valorado && string.IsNullOrWhiteSpace(x.VersionValoracion)));
            if (pot > 0) {
                sb.AppendLine($"Albaranes rechazados por cabecera y crtl_t no realizada {pot}");
                sb.AppendLine("Lista");
                vec = vec.Where(x => x.Valorado || (!x.Valorado && string.IsNullOrWhiteSpace(x.VersionValoracion))).ToList();
            };

            pot = vecc.Count - vecc.Count(x => !x.PortesDebido);
            if (pot > 0) {
                sb.AppendLine($"Albaranes rechazados por portes debido {pot}");

                vec = vec.Where(x => !x.PortesDebido).ToList();
            };

            pot = vecc.Count - vecc.Count(x => !x.Anulado);
            if (pot > 0) {
                sb.AppendLine($"Albaranes rechazados por estar anulados {pot}");

                vec = vec.Where(x => !x.Anulado).ToList();
            };


            // Keeps albaranes with at least one Cabecera line. Lineas is read for every albarán,
            // so each must have a non-null collection after the reload.
            pot = vecc.Count - vecc.Count(x => x.Lineas.Where(l => l.TipoLinea == LineaAlbaranTipo.Cabecera).ToList().Count > 0);
            if (pot > 0) {
                sb.AppendLine($"Albaranes rechazados por no tener lineas detalle (o de exportación) {pot}");

                vec = vec.Where(x => x.Lineas.Where(l => l.TipoLinea == LineaAlbaranTipo.Cabecera).ToList().Count > 0).ToList();
            };


            sb.AppendLine();
            sb.AppendLine($"Total Albaranes aceptados : {vec.Count}");
            sb.AppendLine();


            // The accepted albaranes are returned in a new list, and the report built above
            // becomes the Message.
            return new ResultVO<BindingList<AlbaranVO>>(new BindingList<AlbaranVO>(vec)) { Message = sb.ToString() };
        }

        #endregion


    }
}
