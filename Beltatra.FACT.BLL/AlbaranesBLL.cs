/*
 * Saves and looks up albarán records on top of BaseBLL, with AlbaranesDAL as the data layer. The
 * Grabar overload that takes _GrabarDesdeFormulario first fills in missing numbers (albarán
 * number, route preassigned number and tracking code). It then opens one transaction, saves the
 * header, replaces the lines, content lines, notes and bultos, and records the initial state for
 * new records. Finally it closes the transaction with the accumulated success flag. The lookup
 * methods only trace and forward to _dal. Transito classifies a movement from its origin and
 * destination zones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL.Properties;
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// The constructor does nothing; Init passes a new AlbaranesDAL to BaseInit and creates the
        /// helper BLLs, and the lookup methods below read _dal.
        /// </summary>
        public AlbaranesBLL() { }
        #region Consts (Ej, _codigoXXX)

        #endregion

        #region Classes internas

        #endregion

        #region Enums internos

        #endregion

        #region Variables de instancia

        #endregion

        #region Constructores

        #endregion

        #region Propiedades públicas

        #endregion

        #region Propiedades de instancia internas y privadas

        #endregion

        #region Delegates, Events y Eventhandlers

        #endregion

        #region Métodos de inicialización (ej. init)

        private MapaDivisionesBLL MpDvBll;

        private RutasBLL RutBll;
        private RecogidasBLL recBll;
        private ConfiguracionesBLL cfgBll;
        /// <summary>
        /// Holds the general configuration that Grabar loads on every call; the tracking code reads
        /// its TelmedorClienteCodigo.
        /// </summary>
        private ConfiguracionVO cfg;
        private NotasBLL nBll;
        private AlbaranLineasBLL LiBll;
        private AlbaranContenidoLineasBLL conBll;
        private EstadosBLL estBLL;
        private BultosBLL bulBLL;
        private LLamadasBLL llamBll;

        /// <summary>
        /// Creates the helper BLLs used by Grabar, although Grabar recreates most of them itself,
        /// and binds the DAL through BaseInit.
        /// </summary>
        public override ResultVO Init()
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            bulBLL = new BultosBLL();
            LiBll = new AlbaranLineasBLL();
            conBll = new AlbaranContenidoLineasBLL();
            estBLL = new EstadosBLL();
            nBll = new NotasBLL();
            cfgBll = new ConfiguracionesBLL();
            llamBll = new LLamadasBLL();
            return base.BaseInit(new AlbaranesDAL());
        }

        #endregion

        #region Métodos de negocio (ej. Método HazAlgo())

        /// <summary>
        /// Marked obsolete with error set to true, so any call to it fails to compile; even so, the
        /// body only returns a failed result with a restricted-use message.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<AlbaranVO> Grabar(AlbaranVO _d, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return new ResultVO<AlbaranVO>
            {
                Ok = false,
                Message = Resources.Metodo_de_uso_restringido
            };
        }

        /// <summary>
        /// Builds a one-line summary from the albarán number, client code, department code, date in
        /// the resource date format and recipient name; a null Destinatario would throw here.
        /// </summary>
        public string Msg(AlbaranVO _p)
        {
            return string.Format(Resources.Mensaje_Grabar_Un_Albaran_1_Cliente_2_Centro_3_Fecha_4_Destino_5, _p.Albaran, _p.ClienteCodigo, _p.DepartamentoCodigo, _p.Fecha.ToString(Resources.FormatoDD_MM_YYYY), _p.Destinatario.Nombre);
        }

        /// <summary>
        /// Fills in the numbers and saves the header and its child records in one transaction; the
        /// returned Value is _d itself, so callers see every field this method assigns on it.
        /// </summary>
        public ResultVO<AlbaranVO> Grabar(AlbaranVO _d, bool _GrabarDesdeFormulario, TransaccionVO _tx = null, bool _UsarConexionEstatica = true, ProgresoVO p = null)
        {
            // The prefix is built before numbering, so for a new albarán every progress message
            // carries number 0.
            string pref = string.Format(Resources.Prefijo_Grabar_Alb_X, _d.Albaran);
            // A null progress collector is replaced with a local one, so alerts and errors are
            // then only lost, never a null reference.
            if (p == null) { p = new ProgresoVO(); }
            // Number 0 means not yet numbered; the general counter supplies the next number, and a
            // counter that answers 0 is reported as having no albarán counter.
            if (_d.Albaran == 0)
            {
                ResultVO<long> res = ContadorSiguienteNumero(_tx);
                if (!res.Ok)
                {
                    return new ResultVO<AlbaranVO>(res);
                }
                if (res.Value == 0)
                {
                    return new ResultVO<AlbaranVO>(false, Resources.NoHayContadorAlbaranes, 0);
                }
                _d.Albaran = res.Value;
            }
            TelmedorLog.Trace(Resources.Inicio_Fin);

            bool esNuevo = false;

            // The helpers are recreated on each call, so this method does not rely on Init for
            // them; RutBll is only created lazily further down.
            LiBll = new AlbaranLineasBLL();
            conBll = new AlbaranContenidoLineasBLL();
            estBLL = new EstadosBLL();
            nBll = new NotasBLL();
            bulBLL = new BultosBLL();
            cfgBll = new ConfiguracionesBLL();
            // Configuration id 1 is the general configuration. The tracking code below needs its
            // TelmedorClienteCodigo.
            ResultVO<ConfiguracionVO> c = cfgBll.BuscarPorId(1, _tx);// Buscar configuración general
            if (!c.Ok)
            {
                return new ResultVO<AlbaranVO>(c);
            }

            cfg = c.Value;

            // Only a record not yet stored (Id 0) that arrives in PendienteRecoger gets the
            // current state date and the base date for expedition and pickup; esNuevo then causes
            // the initial state record to be written after the header.
            if (_d.Id == 0 && _d.Estado == EstadoPropioEn.PendienteRecoger)
            {
                _d.Estado = EstadoPropioEn.PendienteRecoger;
                _d.EstadoFecha = DateTime.Now;
                _d.ExpedicionFecha = UbConstantes.FechaBase;
                _d.RecogidaAsociadaFecha = UbConstantes.FechaBase;
                esNuevo = true;
            }

            // res2 wraps _d and collects the overall outcome; each child step that fails copies
            // its message here, and its Ok flag decides how the transaction is finished.
            ResultVO<AlbaranVO> res2 = new ResultVO<AlbaranVO>();
            res2.Ok = true;
            res2.Value = _d;

            // Buscar siguiente número de albarán de ruta:
            if (_d.AlbaranPreasignadoRuta == 0)
            {
                RutasBLL rBLL = new RutasBLL();
                ResultVO<RutaVO> r = rBLL.BuscarPorRutaCodigo(_d.RutaCodigo, _tx);
                if (!r.Ok)
                {
                    return new ResultVO<AlbaranVO>(r);
                }

                // A route-level number is only drawn here when the route has a counter that is not
                // per bulto; per-bulto counters are used later for bulto labels instead.
                if (r.Value.AlbaranContador != 0 && !r.Value.ContadorPorBultos)
                {
                    p.AlertaAdd($"{pref} Ruta {r.Value.RutaCodigo} tiene contador de albarán pero incorrecto por bultos. No se usará. Si es correcto el albarán por bultos, añadir un bulto por albarán.");

                    // INicio Bucle albarán preasignado que ya exista
                    int iterador = 0;
                    // Draws route counter numbers until one is not held by another albarán on the
                    // same route (lookup Id <= 0). For example, if 57 is taken, the next draw is
                    // tried. The loop gives up after 100 draws.
                    do
                    {
                        iterador++;
                        if (iterador > 100)
                        {
                            return new ResultVO<AlbaranVO>(false, Resources.AlbaranPreasignadoRutaNoEncontrado, 0);
                        }

                        ResultVO<long> contAlbRut = rBLL.ContadorAlbaranRutaSiguienteNumero(_d.RutaCodigo, _tx);
                        if (!contAlbRut.Ok) { return new ResultVO<AlbaranVO>(contAlbRut); }
                        ResultVO<AlbaranVO> buscANr = BuscarPorAlbaranPreasignadoRuta(contAlbRut.Value, _d.RutaCodigo, _tx);
                        if (!buscANr.Ok)
                        {
                            return new ResultVO<AlbaranVO>(buscANr);
                        }

                        if (buscANr.Value.Id <= 0)
                        {
                            _d.AlbaranPreasignadoRuta = contAlbRut.Value;
                            p.InfoAdd($"{pref} Albarán preasignado ruta asignado número {_d.AlbaranPreasignadoRuta}.");
                            break;
                        }

                    } while (true);
                    // FIN bucle
                }
            }

            // The tracking code is generated only when empty, as "17-" + configured client code +
            // albarán number + date as yyyyMMdd, then upper-cased.
            if (string.IsNullOrEmpty(_d.CodigoSeguimiento))
            {
                String cSeg = "17-" + cfg.TelmedorClienteCodigo + _d.Albaran.ToString() + _d.Fecha.ToString("yyyyMMdd");

                // Integrated records with Referencia1 use client code, the reference without
                // spaces and postal code instead; e.g. client 45, reference "ab 12", postal code
                // 28001 give "17-" + configured code + "45AB1228001".
                if (!string.IsNullOrEmpty(_d.Referencia1) && _d.FuenteDeDatos == FuenteDeDatosEn.Integrado)
                {
                    cSeg = "17-" + cfg.TelmedorClienteCodigo + _d.ClienteCodigo + _d.Referencia1.Replace(" ", "") + _d.Destinatario.CodigoPostal;
                }

                _d.CodigoSeguimiento = cSeg.ToUpperInvariant();
                p.InfoAdd(pref + $" CSeg autogenerado: {_d.CodigoSeguimiento}");
            }

            // Opens or joins a ReadUncommitted transaction. Every error return inside this block
            // leaves without calling TransaccionFinalizar and relies only on the disposal of
            // resTx.
            using (ResultVO<TransaccionVO> resTx = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, _tx, _UsarConexionEstatica))
            {
                if (!resTx.Ok)
                {
                    return new ResultVO<AlbaranVO>(resTx);
                }

                TransaccionVO t = resTx.Value;
                // The header is saved first because child records take the albarán number and GUID
                // from the saved value.
                ResultVO<AlbaranVO> resGrabar = base.Grabar(_d, t);

                if (resGrabar.Ok)
                {
                    // Lines get the header number before being replaced. With an empty list,
                    // stored lines are only deleted when saving from the form, so other callers
                    // leave existing lines untouched.
                    if (_d.Lineas.Count > 0)
                    {
                        foreach (var item in _d.Lineas)
                        {
                            item.Albaran = _d.Albaran;
                        }

                        ResultVO res3 = LiBll.BorrarYGrabarLineasPorAlbaran(resGrabar.Value, t);
                        if (!res3.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res3.Message;
                            p.ErrorAdd(pref + $" Error borrando y grabando líneas de albarán: { res3.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                    else if (_GrabarDesdeFormulario)
                    {
                        ResultVO res3 = LiBll.BorrarPorAlbaran(_d.Albaran, t);
                        if (!res3.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res3.Message;
                            p.ErrorAdd(pref + $" Error borrando líen de albarán: { res3.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }

                    // Content lines follow the same rule: replaced when present, and deleted when
                    // absent only for form saves.
                    if (_d.Contenido.Count > 0)
                    {
                        ResultVO res4 = conBll.BorrarYGrabarLineasContenidoPorAlbaran(resGrabar.Value, t);
                        if (!res4.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res4.Message;
                            p.ErrorAdd(pref + $" Error borrando y grabando líneas de albarán: { res4.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                    else if (_GrabarDesdeFormulario)
                    {
                        ResultVO res4 = conBll.BorrarLineasContenidoPorAlbaran(_d.Albaran, t);
                        if (!res4.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res4.Message;
                            p.ErrorAdd(pref + $" Error borrando líen de albarán: { res4.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }

                    // A non-empty memo is saved linked by albarán number and object UID. An empty
                    // memo deletes a note that already has an Id. _d.Notas must not be null.
                    if (!string.IsNullOrEmpty(_d.Notas.Memo))
                    {
                        _d.Notas.Albaran = resGrabar.Value.Albaran;
                        _d.Notas.ObjectoUID = resGrabar.Value.GUID;
                        ResultVO res5 = nBll.Grabar(_d.Notas, t);
                        if (!res5.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res5.Message;
                            p.ErrorAdd(pref + $" Error grabando Notas de albarán: { res5.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                    else if (_d.Notas.Id > 0)
                    {
                        ResultVO res5 = nBll.Borrar(_d.Notas.Id, t);
                        if (!res5.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res5.Message;
                            p.ErrorAdd(pref + $" Error borrando Notas de albarán: { res5.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }

                    // New records get their first state entry with the same state, central state
                    // and date as the header; the detail is copied only when not empty.
                    if (res2.Ok && esNuevo)
                    {
                        EstadoVO e = new EstadoVO();

                        e.Albaran = _d.Albaran;
                        e.Estado = _d.Estado;
                        e.EstadoCentral = _d.EstadoCentral;
                        e.EstadoFecha = _d.EstadoFecha;

                        if (!string.IsNullOrEmpty(_d.EstadoDetalle))
                        {
                            e.EstadoDetalle = _d.EstadoDetalle;
                        }
                        ResultVO resEst = estBLL.Grabar(e, t);
                        if (!resEst.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = resEst.Message;
                            p.ErrorAdd(pref + $" Error grabando estado de albarán: {resEst.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }

                    // Bultos are replaced only when the list has items; otherwise form saves
                    // delete the stored ones, as with lines.
                    if (_d.ListaBultos != null && _d.ListaBultos.Count > 0)
                    {
                        // Comprobar si le falta alguna etiqueta para generarla siendo por bulto
                        List<BultoVO> bultosNuevos = _d.ListaBultos.Where(x => string.IsNullOrWhiteSpace(x.Etiqueta)).ToList();

                        if (bultosNuevos.Count() != 0)
                        {
                            if (RutBll == null)
                            {
                                RutBll = new RutasBLL();
                            }

                            ResultVO<RutaVO> r = RutBll.BuscarPorRutaCodigo(_d.RutaCodigo, t);
                            // A failed route lookup marks the result failed but does not return:
                            // the bultos are still saved, the re-save below is skipped, and the
                            // transaction is finished with a false flag.
                            if (!r.Ok)
                            {
                                res2.Ok = false;
                                res2.Message = r.Message;
                                p.ErrorAdd(pref + $" Error buscar ruta albarán: { r.Message}");
                            }
                            else
                            {
                                // Only routes with a per-bulto counter label new bultos, each
                                // taking the next route counter number as its label.
                                if (r.Value.AlbaranContador != 0 && r.Value.ContadorPorBultos)
                                {
                                    foreach (var item in bultosNuevos)
                                    {
                                        if (string.IsNullOrWhiteSpace(item.Etiqueta))
                                        {
                                            ResultVO<long> sgteNum = RutBll.ContadorAlbaranRutaSiguienteNumero(_d.RutaCodigo, t);
                                            if (!sgteNum.Ok)
                                            {
                                                // A counter failure stops labelling and logs an
                                                // error without marking the result failed, so the
                                                // remaining bultos are saved without labels.
                                                p.ErrorAdd(pref + $" Error buscar ruta albarán: { sgteNum.Message}");
                                                break;
                                            }
                                            else
                                            {
                                                item.Etiqueta = sgteNum.Value.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        ResultVO res6 = bulBLL.BorrarYGrabarBultosPorAlbaran(resGrabar.Value, t);
                        if (!res6.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res6.Message;
                            p.ErrorAdd(pref + $" Error buscar ruta albarán: { res6.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                    else if (_GrabarDesdeFormulario)
                    {
                        ResultVO res6 = bulBLL.BorrarPorAlbaran(_d.Albaran, t);
                        if (!res6.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = res6.Message;
                            p.ErrorAdd(pref + $" Error borrando líen de albarán: { res6.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                }
                else
                {
                    res2.Ok = false;
                    res2.Message = resGrabar.Message;
                    p.ErrorAdd(pref + $" Error grabando albarán: {resGrabar.Message}");

                    return new ResultVO<AlbaranVO>(res2);
                }

                // After the bulk replace, all bultos of this albarán are deleted and saved again
                // one by one in list order.
                if (res2.Ok &&
                    _d.ListaBultos != null && _d.ListaBultos.Count > 0)
                {
                    // Volver a añadir los bultos para que salgan en orden ?
                    ResultVO res6 = bulBLL.BorrarPorAlbaran(_d.Albaran, t);
                    if (!res6.Ok)
                    {
                        res2.Ok = false;
                        res2.Message = res6.Message;
                        p.ErrorAdd(pref + $" Error borrando y grabando líneas de albarán: { res6.Message}");
                        return new ResultVO<AlbaranVO>(res2);
                    }

                    foreach (var item in _d.ListaBultos)
                    {
                        // Resetting Id to 0 makes each bulto save as a new row rather than an
                        // update of the row just deleted.
                        item.Id = 0;
                        ResultVO resBulto = bulBLL.Grabar(item, t);

                        if (!resBulto.Ok)
                        {
                            res2.Ok = false;
                            res2.Message = resBulto.Message;
                            p.ErrorAdd(pref + $" Error borrando y grabando líneas de albarán: { resBulto.Message}");
                            return new ResultVO<AlbaranVO>(res2);
                        }
                    }
                }

                // Passes the overall flag to finish the transaction; if finishing fails, its
                // message is appended to any earlier one.
                ResultVO resTxF = TransaccionFinalizar(res2.Ok, t);
                if (!resTxF.Ok)
                {
                    res2.Ok = false;
                    res2.Message = res2.Message + " " + resTxF.Message;
                }
            }

            return res2;
        }

        /// <summary>
        /// Classifies transit from two zone codes: both blank gives Ninguno, an origin equal to
        /// CadenaVaciaNoNull gives Entrada, a destination equal to it gives Salida, anything else
        /// Interno; the origin check runs first.
        /// </summary>
        internal TransitoTipoEn Transito(string zOrigen, string zDestino)
        {
            if (string.IsNullOrWhiteSpace(zOrigen) && string.IsNullOrWhiteSpace(zDestino))
            {
                return TransitoTipoEn.Ninguno;
            }

            if (zOrigen == Beltatra.Commons.VO.UbConstantes.CadenaVaciaNoNull)
            {
                return TransitoTipoEn.Entrada;
            }

            if (zDestino == Beltatra.Commons.VO.UbConstantes.CadenaVaciaNoNull)
            {
                return TransitoTipoEn.Salida;
            }

            return TransitoTipoEn.Interno;
        }

        /// <summary>
        /// Only the year of the temporary record's date is passed with the expedition number, not
        /// the full date.
        /// </summary>
        public ResultVO<long> ExpedicionExiste(AlbaranTmpVO _alb)
        {
            return _dal.ExpedicionExiste(_alb.ExpedicionNumero, _alb.Fecha.Year);
        }

        #endregion

        #region Métodos de búsqueda públicos (ej. Método TraerPorPK())

        /// <summary>
        /// Thin wrapper: traces and returns the DAL result unchanged, inside _tx when one is given.
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorAlbaran(long _AlbaranNumero, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorAlbaran(_AlbaranNumero, _tx);
        }

        /// <summary>
        /// Used by the numbering loop in Grabar, which treats a returned Id of 0 or less as "number
        /// not in use".
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorAlbaranPreasignadoRuta(long _AlbaranNumero, int _Ruta, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorAlbaranPreasignadoRuta(_AlbaranNumero, _Ruta, _tx);
        }

        public ResultVO<AlbaranVO> BuscarPorCodigoSeguimiento(string _codSeg, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorCodigoSeguimiento(_codSeg, _tx);
        }

        /// <summary>
        /// Unlike the other lookups, this one takes no transaction, so it cannot see uncommitted
        /// rows of an open save.
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorExpedicionOrigen(string _ExpedicionOrigen)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorExpedicionOrigen(_ExpedicionOrigen);
        }

        /// <summary>
        /// _ignorarDuplicados and _tx are forwarded as given; how duplicates are handled is decided
        /// by the DAL.
        /// </summary>
        public ResultVO<AlbaranVO> BuscarPorExpedicionYRutaCodigo(string _Expedicion, int _RutaCodigo, bool _ignorarDuplicados = false, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorExpedicionYRutaCodigo(_Expedicion, _RutaCodigo, _ignorarDuplicados, _tx);
        }

        /// <summary>
        /// Same expedition lookup over several route codes at once, returning every match as a
        /// list.
        /// </summary>
        public ResultVO<List<AlbaranVO>> BuscarPorExpedicionYRutaCodigo1(string _Expedicion, List<int> _RutasCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(Resources.Inicio_Fin);

            return _dal.BuscarPorExpedicionYRutaCodigo1(_Expedicion, _RutasCodigo, _tx);
        }
        #endregion

        #region Métodos de negocio internos y privados (ej. Método HazAlgo())

        #endregion
    }
}
