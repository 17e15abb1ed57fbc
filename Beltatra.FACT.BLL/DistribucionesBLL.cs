/*
 * Business logic for distribution movements (DistribucionVO). Thin wrappers pass queries and
 * updates straight to DistribucionesDAL. Batch methods walk a BindingList of movements, report
 * every item to a ProgresoVO and stop early when it is cancelled. The batch work covers assigning
 * a courier, by hand or through ReglasMensajeroBLL rules, changing dates and states, deleting,
 * re-saving with a new distribution date, and turning recogida movements into albaranes de
 * facturación. A state change on a movement is also written to EstadosBLL history and onto the
 * albarán or recogida it belongs to, chosen by the movement's Transito. Lookups by external codes
 * first resolve numbers through AlbaranesBLL or RecogidasBLL, then query movements by those
 * numbers with duplicates removed.
 */
using Beltatra.FACT.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.Log;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Grabar and the static _dal come from BaseBLL&lt;DistribucionVO&gt;, so all instances share
    /// one _dal. Every DAL call here casts it to DistribucionesDAL. Those casts only succeed while
    /// _dal holds a DistribucionesDAL, which is the object Init hands to BaseInit.
    /// </summary>
    public class DistribucionesBLL : BaseBLL<DistribucionVO>
    {
        /// <summary>
        /// Created on first use by EstadoAlbaran or EstadoRecogida, then reused for every later
        /// state-history write made through this instance.
        /// </summary>
        private EstadosBLL EstBLL;

        /// <summary>
        /// Sets nothing up; the DAL-backed methods still need Init before they can be used.
        /// </summary>
        public DistribucionesBLL()
        {
        }

        /// <summary>
        /// Passes a new DistribucionesDAL to BaseInit and returns BaseInit's result unchanged, so a
        /// failed initialisation shows up in that ResultVO.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new DistribucionesDAL());
        }

        /// <summary>
        /// Builds the label that prefixes every per-item progress message in the batch methods. It
        /// joins albarán, name, article code, address and town with " / " after "Alb. = ", so
        /// albarán 123 for name X starts "Alb. = 123 / X / ".
        /// </summary>
        public string Msg(DistribucionVO _p)
        {
            return string.Format("Alb. = {0} / {1} / {2} / {3} / {4}",
                    _p.Albaran,
                    _p.Nombre,
                    _p.ArticuloCodigo,
                    _p.Direccion,
                    _p.Poblacion
                    );
        }

        /// <summary>
        /// Pass-through to the DAL. Success, not-found and error reporting all come from the DAL's
        /// ResultVO.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// _Activos is handed to the DAL's active-filter query. The result is a reduced
        /// code/description list rather than full DistribucionVO rows.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Forwards both code and Id to the DAL, which gets the Id alongside the code.
        /// </summary>
        public ResultVO<DistribucionVO> Existe(string _Codigo, long _Id)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).Existe(_Codigo, _Id);
        }
        /// <summary>
        /// The optional _tx lets a caller run this query inside its own TransaccionVO. When
        /// omitted, null is passed down.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucion(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorFechaDistribucion(_FechaDistribucionI, _FechaDistribucionO, _tx);
        }
        /// <summary>
        /// Same arguments as ListadoPorFechaDistribucion, but forwarded to the DAL's separate V2
        /// query.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionV2(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorFechaDistribucionV2(_FechaDistribucionI, _FechaDistribucionO, _tx);
        }
        /// <summary>
        /// The postal-code array is passed as given, with no null or empty check at this layer.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionyCodigosPostales(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string[] _CodigosPostales , TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorFechaDistribucionyCodigosPostales(_FechaDistribucionI, _FechaDistribucionO, _CodigosPostales , _tx);
        }
        /// <summary>
        /// V2 counterpart of the postal-code query; arguments are forwarded untouched to the DAL's
        /// V2 method.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionyCodigosPostalesV2(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string[] _CodigosPostales, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorFechaDistribucionyCodigosPostalesV2(_FechaDistribucionI, _FechaDistribucionO, _CodigosPostales, _tx);
        }
        /// <summary>
        /// RepartoGenerar uses this to find an existing row with the same albarán, route and
        /// transit. It reads Procesados from the result to decide whether to reuse that row's Id.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorAlbaranRutaYTransito(long _Albaran, int _RutaCodigo, DistribucionTipoEn _Transito)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).BuscarPorAlbaranRutaYTransito(_Albaran, _RutaCodigo, _Transito);
        }
        /// <summary>
        /// Looks up by albarán number alone, with no route or transit filter.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorAlbaran(long _Albaran)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).BuscarPorAlbaran(_Albaran);
        }
        /// <summary>
        /// Updates the distribution date by albarán number and route; FechaDistribucionCambiar uses
        /// the Id-based variant instead.
        /// </summary>
        public ResultVO FechaDistribucionActualizar(long _Albaran, DateTime _FechaDistribucion, int _RutaCodigo)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).FechaDistribucionActualizar(_Albaran, _FechaDistribucion, _RutaCodigo);
        }
        /// <summary>
        /// Called once per item by FechaDistribucionCambiar, which then turns the result into an
        /// info or error message.
        /// </summary>
        public ResultVO FechaDistribucionActualizarPorIdYRutaCodigo(long _Id, DateTime _FechaDistribucion, int _RutaCodigo)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).FechaDistribucionActualizarPorIdYRutaCodigo(_Id, _FechaDistribucion, _RutaCodigo);
        }

        /// <summary>
        /// Assigns one given courier to every movement in _Lst. For each item it writes the courier
        /// to the DAL and records the Mensajero state. It then mirrors that state and the courier
        /// onto the albarán or recogida. An item that fails a step gets an error and the rest of
        /// its steps are skipped; the loop goes on with the next item.
        /// </summary>
        public void MensajeroAsignar(BindingList<DistribucionVO> _Lst, string _MensajeroCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            // Resets the progress counters before the run so Porcentaje and Contador start from
            // zero and Maximo equals the number of items.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            // The courier is looked up only once, before the loop, and every item gets the same
            // code and name.
            PersonalBLL bPersonal = new PersonalBLL();
            ResultVO<PersonaVO> rPersona = bPersonal.BuscarPorCodigo(_MensajeroCodigo);
            // A failed courier lookup ends the method before any item is touched, and _p.Final is
            // not reached on this path.
            if (!rPersona.Ok)
            {
                _p.ErrorAdd("Error al buscar responsable por codigo. Codigo = " + _MensajeroCodigo + ". " + rPersona.Message);
                return;
            }
            // Each iteration checks cancellation first, so a cancel stops before the next item.
            // Items already processed keep their changes.
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                // Contador is incremented before the item's work, so it counts attempted items,
                // failed ones included.
                _p.Contador++;

                // The VO is updated in memory before the DAL write so Msg and the later mirror
                // calls see the new courier. These fields keep the new values even if the DAL
                // write fails.
                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                _Lst[i].MensajeroNombre = rPersona.Value.Nombre;
                string strMsg = Msg(_Lst[i]);
                //Actualizamos responsable
                ResultVO rAsig = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).MensajeroRechazoActualizarPorId(_MensajeroCodigo, _Lst[i].Id);
                // When the courier write fails, the state change and mirroring for this item are
                // skipped.
                if (!rAsig.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rAsig.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + " Actualizado a Estado Mensajero, Código de Mensajero = " + _MensajeroCodigo);
                // The enum name is kept as text only for the info message written after the state
                // change succeeds.
                string strEstado = EstadoPropioEn.Mensajero.ToString();
                _Lst[i].Estado = EstadoPropioEn.Mensajero;
                // The state detail reads "Asignado a " followed by the courier's name, unlike
                // MensajeroAsignarAuto, which stores the name alone.
                _Lst[i].EstadoDetalle = "Asignado a " + _Lst[i].MensajeroNombre;
                // Uses the local clock at the moment of processing, so items in one batch get
                // slightly different timestamps.
                _Lst[i].EstadoFecha = DateTime.Now;
                // Writes the movement's new state through the DAL. Only on success does the loop
                // continue to the history and mirror steps.
                ResultVO rEsE = EstadoCambiar(_Lst[i]);
                if (!rEsE.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rEsE.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + ". Actualizado Estado en Tabla Estados. Estado = " + strEstado + ".");

                // Records the state in EstadosBLL history and on the albarán or recogida,
                // depending on Transito. Its outcome is not written to _p.
                EstadoAlbaranRecogida(_Lst[i], _p);

                // Acts only for EnvioEntrega and EnvioRecogida movements; the returned ResultVO is
                // not examined here.
                MensajeroAlbaranCambiar(_Lst[i], _p);

                // Acts only for RecogidaEntrega and RecogidaRecogida movements, so at most one of
                // this call and the previous one changes anything.
                MensajeroRecogidaCambiar(_Lst[i], _p);
            }
            // Closes the progress run after the loop, including when the loop ended through
            // cancellation.
            _p.Final();
        }

        /// <summary>
        /// Deletes each movement by Id through the DAL, logging per item and counting successes.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<DistribucionVO> _Lst, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            // Counts only successful deletions. With 10 items and 2 failures the final message
            // reports 8.
            int cont = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                // Cancellation stops the loop, but the total message and Final still run, so the
                // total shows how many were deleted before the cancel.
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);

                // Deletion uses only the Id; the other fields of the VO serve only for the
                // message.
                ResultVO rAsig = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).BorrarPorId(_Lst[i].Id);
                if (!rAsig.Ok)
                {
                    _p.ErrorAdd(strMsg + ". Error al intentar eliminar. " + rAsig.Message);
                    continue;
                }
                cont++;
                _p.InfoAdd(strMsg + ".  Eliminado.");
            }

            // Written after the loop whatever happened, so an empty list still produces "Total =
            // 0".
            _p.InfoAdd("Movimientos Eliminados Total = " + cont.ToString());
            _p.Final();
        }


        /// <summary>
        /// Re-saves every movement with _FechaReparto as its distribution date. Before each save it
        /// looks for an existing row with the same albarán, route and transit so that the save
        /// reuses that row's Id.
        /// </summary>
        public void RepartoGenerar(BindingList<DistribucionVO> _Lst, DateTime _FechaReparto, ProgresoVO _p)
        {
           
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            // Counts only successful saves, for the closing total.
            int cont = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);

                //Recuperamos los datos de Id
                ResultVO<DistribucionVO> rEx = BuscarPorAlbaranRutaYTransito(_Lst[i].Albaran, _Lst[i].RutaCodigo, _Lst[i].Transito);
                // If the lookup itself fails, the item is not saved at all and the loop moves to
                // the next item.
                if (!rEx.Ok)
                {
                    _p.ErrorAdd(strMsg + ". Error al intentar comprobar si existe. " + rEx.Message);
                    continue;
                }
                //Si existia actualizamos el Id del Vo para guardar sino tendremos un albaran duplicado.

                if (rEx.Procesados == 1)
                {
                    // Copies the Id only when exactly one row matched. With zero or several
                    // matches the Id already on the VO is kept and handed to Grabar.
                    _Lst[i].Id = rEx.Value.Id;
                    _p.InfoAdd(strMsg + ".  Actualizado Id para permitir Actualizar.");
                }

                //Actualizamos fecha
                _Lst[i].FechaDistribucion = _FechaReparto;
                // Grabar comes from the base class and receives the VO with the new date and,
                // where found, the reused Id.
                ResultVO r = Grabar(_Lst[i]);
                if (!r.Ok)
                {
                    _p.ErrorAdd(strMsg + ". Error al intentar Guardar. " + r.Message);
                    continue;
                }
                cont++;
                _p.InfoAdd(strMsg + ".  Guardado en Movimientos.");
            }

            // Reports how many items were saved, counting only the successful Grabar calls.
            _p.InfoAdd("Movimientos Guardados Total = " + cont.ToString());
            _p.Final();
        }

        /// <summary>
        /// Queries one transit type, the caller's _Tipo, through the same DAL method that the
        /// combined overloads below call once per type.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoEnviosPorRutaYFechaParaDistribucion(DistribucionTipoEn _Tipo, DateTime _Fecha, List<int> _RutasCodigo, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(_Tipo, _Fecha, _RutasCodigo, _tx);
        }
        /// <summary>
        /// Runs the DAL query for each of the four transit types in a fixed order, EnvioRecogida,
        /// RecogidaRecogida, EnvioEntrega and RecogidaEntrega, for the same date and routes. It
        /// returns them concatenated in that order.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DateTime _ServiciosFecha, List<int> _RutasCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistribucionVO>> r = new ResultVO<BindingList<DistribucionVO>>();
            // r is used only to carry a failure; on success the EnvioRecogida result itself is
            // returned instead.
            r.Ok = true;

            ResultVO<BindingList<DistribucionVO>> rER = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.EnvioRecogida, _ServiciosFecha, _RutasCodigo, _tx);
            // The first failing query ends the method; lists already fetched are dropped, and the
            // message of the failing query is passed on.
            if (!rER.Ok)
            {
                r.Ok = false;
                r.Message = rER.Message;
                return r;
            }
            ResultVO<BindingList<DistribucionVO>> rRR = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.RecogidaRecogida, _ServiciosFecha, _RutasCodigo, _tx);
            if (!rRR.Ok)
            {
                r.Ok = false;
                r.Message = rRR.Message;
                return r;
            }
            ResultVO<BindingList<DistribucionVO>> rEE = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.EnvioEntrega, _ServiciosFecha, _RutasCodigo, _tx);
            if (!rEE.Ok)
            {
                r.Ok = false;
                r.Message = rEE.Message;
                return r;
            }
            ResultVO<BindingList<DistribucionVO>> rRE = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.RecogidaEntrega, _ServiciosFecha, _RutasCodigo, _tx);
            if (!rRE.Ok)
            {
                r.Ok = false;
                r.Message = rRE.Message;
                return r;
            }

            // The other three lists are appended into the EnvioRecogida list in place. Any count
            // stored on rER still describes only its own query.
            rER.Value.AddRange(rRR.Value);
            rER.Value.AddRange(rEE.Value);
            rER.Value.AddRange(rRE.Value);

            return rER;
        }

        /// <summary>
        /// Configuration-driven version. It checks _P, then runs the DAL query only for the transit
        /// types whose flag is set, passing the whole _P down. It returns the per-type counts plus
        /// all rows in one Original list. Nuevos and Consolidados are created here and left empty.
        /// </summary>
        public ResultVO<ConsolidacionDistribucionResultadoVO> ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionGeneracionConfiguracionVO _P, TransaccionVO _tx = null)
        {
            // The result object and its three lists are built up front so that the caller receives
            // non-null lists.
            ResultVO<ConsolidacionDistribucionResultadoVO> r = new ResultVO<ConsolidacionDistribucionResultadoVO>();
            r.Ok = true;
            r.Value = new ConsolidacionDistribucionResultadoVO();
            r.Value.Original = new BindingList<DistribucionVO>();
            r.Value.Nuevos = new BindingList<DistribucionVO>();
            r.Value.Consolidados = new BindingList<DistribucionVO>();
            // Freshly constructed results stand in for the transit types whose flag is off, and
            // their Procesados and Value are used as they are below.
            ResultVO<BindingList<DistribucionVO>> rER=new ResultVO<BindingList<DistribucionVO>>();
            ResultVO<BindingList<DistribucionVO>> rRR=new ResultVO<BindingList<DistribucionVO>>();
            ResultVO<BindingList<DistribucionVO>> rEE=new ResultVO<BindingList<DistribucionVO>>();
            ResultVO<BindingList<DistribucionVO>> rRE=new ResultVO<BindingList<DistribucionVO>>();

            //Comprobaciones previas
            if (_P ==null)
            {
                // The error code prefix BLL1928 is shared by all three validation failures in this
                // method.
                r.Message = "BLL1928. El objeto _P está sin instanciar.";
                r.Ok = false ;
                return r;
            }
            // At least one route code is required; a null or zero-length array is rejected before
            // any query runs.
            if(_P.RutaCodigos ==null || _P.RutaCodigos.Length < 1)
            {
                r.Message = "BLL1928. El objeto _P.RutaCodigos no debe estar vacío.";
                r.Ok = false ;
                return r;
            }
            // At least one of the four movement flags must be set, or there would be nothing to
            // generate.
            if(!_P.Envio_Recogida && !_P.Envio_Entrega && !_P.Recogida_Recogida && !_P.Recogida_Entrega)
            {
                r.Message = "BLL1928. El objeto _P.GenerarX no debe estar vacío. El sistema no sabe que movimientos debe generar.";
                r.Ok = false ;
                return r;
            }

            // Each enabled type is queried in turn, and the first failure stops the method with
            // that query's message.
            if(_P.Envio_Recogida)
            {
                rER = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.EnvioRecogida, _P,_tx);
                if (!rER.Ok)
                {
                    r.Ok = false;
                    r.Message = rER.Message;
                    return r;
                }
            }

            if(_P.Recogida_Recogida)
            {
                rRR = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.RecogidaRecogida, _P,_tx);
                if (!rRR.Ok)
                {
                    r.Ok = false;
                    r.Message = rRR.Message;
                    return r;
                }
            }

            if(_P.Envio_Entrega)
            {
                rEE = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.EnvioEntrega, _P,_tx);
                if (!rEE.Ok)
                {
                    r.Ok = false;
                    r.Message = rEE.Message;
                    return r;
                }
            }

            if(_P.Recogida_Entrega)
            {
                rRE = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn.RecogidaEntrega, _P,_tx);
                if (!rRE.Ok)
                {
                    r.Ok = false;
                    r.Message = rRE.Message;
                    return r;
                }
            }
            //Calculamos las cantidades de movimientos pror tipo original
            r.Value.EnvioRecogidaOriginalCantidad = rER.Procesados;
            // The counts come from each query's Procesados, not from the length of its list.
            r.Value.EnvioEntregaOriginalCantidad = rEE.Procesados;
            r.Value.RecogidaRecogidaOriginalCantidad = rRR.Procesados;
            r.Value.RecogidaEntregaOriginalCantidad = rRE.Procesados;

            //Juntamos los movimientos originales en un lote
            r.Value.Original.AddRange(rER.Value);
            // Original is filled in the order EnvioRecogida, RecogidaRecogida, EnvioEntrega,
            // RecogidaEntrega, matching the four-query overload above.
            r.Value.Original.AddRange(rRR.Value);
            r.Value.Original.AddRange(rEE.Value);
            r.Value.Original.AddRange(rRE.Value);

            return r;
        }
        /// <summary>
        /// Merges movements bound for the same address into one new movement per address. It splits
        /// _r1 into movements kept as they are (r1), candidates for merging (r2) and merged output
        /// (r3). It groups r2 by transit, date, client, address and postal code. Every group of two
        /// or more becomes a clone of its first member, with a fresh number and the summed
        /// packages.
        /// </summary>
        private ResultVO<BindingList<DistribucionVO>> DireccionesConsolidar(DistribucionGeneracionConfiguracionVO _P, BindingList<DistribucionVO> _r1, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<DistribucionVO>> r = new ResultVO<BindingList<DistribucionVO>>();
            // Ok stays false until the end, so every early return that does not set it reports
            // failure.
            r.Ok = false;
            r.Value = new BindingList<DistribucionVO>();
            // With no consolidation flag set, the input list itself is returned as the value, so
            // the caller gets the same object back.
            if (!_P.Consolidar_Envio_Entrega && !_P.Consolidar_Envio_Recogida && !_P.Consolidar_Recogida_Entrega && !_P.Consolidar_Recogida_Recogida)
            {
                r.Ok = true;
                r.Value = _r1;
                return r;
            }

            // Loads, for the configured service date, a map keyed by albarán number. Only its keys
            // are used, through EsDeGrupo.
            ResultVO<Dictionary<long, long>> rCon = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorConsolidadosRelacion(_P.ServiciosFecha, _tx);
            if (!rCon.Ok)
            {
                r.Ok = false;
                r.Message = rCon.Message;
                return r;
            }
            // r1 holds movements returned as they are, r2 holds the candidates for merging, and r3
            // holds single-member groups and the new merged movements.
            BindingList<DistribucionVO> r1 = new BindingList<DistribucionVO>();
            BindingList<DistribucionVO> r2 = new BindingList<DistribucionVO>();
            BindingList<DistribucionVO> r3 = new BindingList<DistribucionVO>();

            // Supplies fresh numbers for merged movements. Envío transits draw from the albarán
            // counter and recogida transits from the recogida counter.
            ContadoresBLL bCon = new ContadoresBLL();

            for (int i = 0; i < _r1.Count; i++)
            {
                // Movements with portes debidos, a positive anticipo or reembolso, or an acuse or
                // retorno are never merged; they go to r1 unchanged.
                if (_r1[i].PortesDebido)
                {
                    r1.Add(_r1[i]);
                    continue;
                }
                if (_r1[i].Anticipo > 0)
                {
                    r1.Add(_r1[i]);
                    continue;
                }
                if (_r1[i].Reembolso > 0)
                {
                    r1.Add(_r1[i]);
                    continue;
                }
                if (_r1[i].AcuseCon)
                {
                    r1.Add(_r1[i]);
                    continue;
                }
                if (_r1[i].RetornoCon)
                {
                    r1.Add(_r1[i]);
                    continue;
                }

                // Movements whose albarán is a key in the relation map are skipped. They are not
                // added to r1, r2 or r3, so they are absent from the returned list.
                if (EsDeGrupo(_r1[i], rCon.Value))
                {
                    Console.WriteLine(string.Format("Alb. Movimiento = {0}, Alb.Grupo = {1} de un Grupo. No revisamos ninguna configuracion de consolidacion.", _r1[i].Albaran, _r1[i].AlbaranGrupo));
                    continue;
                }
                else if (_r1[i].Albaran == _r1[i].AlbaranGrupo)
                {
                    // A movement whose albarán equals its AlbaranGrupo is skipped the same way and
                    // is also absent from the result.
                    Console.WriteLine(string.Format("Alb. Movimiento = {0}, Alb.Grupo = {1}. No revisamos ninguna configuracion de consolidacion.", _r1[i].Albaran, _r1[i].AlbaranGrupo));
                    continue;
                }

                //Debe separar los movimientos por Tipo: Envio_Entrega, empezamos por este tipo pues justifica el código expuesto
                if (_P.Consolidar_Envio_Entrega && _r1[i].Transito == DistribucionTipoEn.EnvioEntrega)
                {
                    // A movement becomes a candidate only when the flag for its own transit type
                    // is on. Checks run in the order EnvioEntrega, EnvioRecogida, RecogidaEntrega,
                    // RecogidaRecogida, and the first match wins.
                    r2.Add(_r1[i]);
                    continue;
                }
                if (_P.Consolidar_Envio_Recogida && _r1[i].Transito == DistribucionTipoEn.EnvioRecogida)
                {
                    r2.Add(_r1[i]);
                    continue;
                }
                if (_P.Consolidar_Recogida_Entrega && _r1[i].Transito == DistribucionTipoEn.RecogidaEntrega)
                {
                    r2.Add(_r1[i]);
                    continue;
                }
                if (_P.Consolidar_Recogida_Recogida && _r1[i].Transito == DistribucionTipoEn.RecogidaRecogida)
                {
                    r2.Add(_r1[i]);
                    continue;
                }
                // Movements whose transit has consolidation turned off end up here and are
                // returned unchanged.
                r1.Add(_r1[i]);
            }

            //Agrupamos las direcciones por Tipo de Movimiento, Fecha, Cliente Codigo, Direccion y Codigo Postal. 
            var rLst = (from x in r2
                        group x by new { x.Transito, x.Fecha, x.ClienteCodigo, x.Direccion, x.CodigoPostal } into g
                        select g).ToList();

            //Consolidamos las direcciones agrupadas, si la dirección solo tiene un movimiento pasará al listado final adelante. 
            bool NuevoAlbaran = true;
            // Each group is handled independently. NuevoAlbaran is reset per group so that its
            // first member starts a new merged movement.
            foreach (var g in rLst)
            {
                NuevoAlbaran = true;
                // Placeholder only; it is replaced by the clone of the group's first member before
                // being used.
                DistribucionVO a1 = new DistribucionVO();
                foreach (DistribucionVO d in g)
                {
                    //Los que NO se agrupan porque solo tienen un movimiento se copian directamente
                    if (g.Count() == 1)
                    {
                        // A group with a single member is copied to r3 as it is; the break leaves
                        // the inner loop after that one element.
                        r3.Add(d);
                        break;
                    }
                    //Cada grupo tiene un nuevo Numero
                    if (NuevoAlbaran)
                    {
                        // The merged movement starts as a clone of the group's first member, so it
                        // inherits that member's address, client, date and package count.
                        a1 = (DistribucionVO)d.Clone();
                        ResultVO<long> rAC = new ResultVO<long>();
                        // For envío transits a new albarán number is drawn; a counter failure
                        // aborts the whole consolidation with Ok false.
                        if (a1.Transito == DistribucionTipoEn.EnvioRecogida || a1.Transito == DistribucionTipoEn.EnvioEntrega)
                        {
                            rAC = bCon.AlbaranNumeroObtener();
                            if (!rAC.Ok)
                            {
                                r.Ok = false;
                                r.Message = "Error al consolidar Distribuciones. " + rAC.Message;
                                return r;
                            }

                        }
                        // For recogida transits the number is drawn from the recogida counter
                        // instead, with the same abort on failure.
                        if (a1.Transito == DistribucionTipoEn.RecogidaRecogida || a1.Transito == DistribucionTipoEn.RecogidaEntrega)
                        {
                            rAC = bCon.RecogidaContadorObtener();
                            if (!rAC.Ok)
                            {
                                r.Ok = false;
                                r.Message = "Error al consolidar Distribuciones. " + rAC.Message;
                                return r;
                            }
                            
                        }
                        // The new number becomes both the albarán and the group number of the
                        // merged movement. The first original is pointed at it through
                        // AlbaranGrupo.
                        a1.Albaran = rAC.Value;
                        a1.AlbaranGrupo = a1.Albaran;
                        NuevoAlbaran = false;
                        d.AlbaranGrupo = a1.Albaran;
                        // AlbaranesCantidad is incremented from whatever the clone carried over.
                        // Starting from 0, it reaches 1 here and N after the N-th member.
                        a1.AlbaranesCantidad++;
                        // The merged movement gets the configured consolidation article code in
                        // place of the original article code.
                        a1.ArticuloCodigo = _P.ArticuloCodigoConsolidacion;
                        // Only the merged clone is added. The originals in a group of two or more
                        // are changed in place (AlbaranGrupo) but are not returned.
                        r3.Add(a1);
                        continue;
                    }
                    //En los albaranes siguientes se actualiza la información del albarán agrupado..
                    d.AlbaranGrupo = a1.Albaran;
                    // Packages of each later member are added to the clone, which already holds
                    // the first member's packages. Members with 2, 1 and 4 packages give 7.
                    a1.Bultos += d.Bultos;
                    a1.AlbaranesCantidad++;
                    // Rewritten for each later member, so the final text reflects the whole group.
                    // With three members and 7 packages it reads "Destinatario con 3 albaranes y 7
                    // bultos juntos" when the count started at 0.
                    a1.Observaciones = string.Format("Destinatario con {0} albaranes y {1} bultos juntos", a1.AlbaranesCantidad, a1.Bultos);

                    //Los agrupados NO se vuelven a añadir, ya están en la lista de los nuevos agrupados
                }


            }

            //Lo devolvemos todo para grabar..
            r.Ok = true;
            // The returned list is r1 with r3 appended, so unchanged movements come first,
            // followed by singles and merged movements in group order.
            r.Value = r1;
            r.Value.AddRange(r3);

            return r;
        }

        /// <summary>
        /// Membership test on the relation map's keys only; the map's values play no part.
        /// </summary>
        private bool EsDeGrupo(DistribucionVO _Dis, Dictionary<long, long> _Lst)
        {
            if(_Lst.ContainsKey(_Dis.Albaran))
            {
                //Es un movimiento que forma parte de un grupo.
                return true;
            }
            return false ;
        }

        /// <summary>
        /// Resolves the given codes to albaranes through AlbaranesBLL.ListadoPorCBDYNAMIC. It then
        /// queries movements by the distinct albarán numbers found.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorCBDYNAMIC(string[] arg1, TransaccionVO _tx = null)
        {

            if (arg1 == null || arg1.Length < 1)
            {
                // Rejects a null or empty input before calling AlbaranesBLL, and returns the same
                // message used when nothing resolves.
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            AlbaranesBLL bAlb = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> rAlb = bAlb.ListadoPorCBDYNAMIC(arg1);
            if (!rAlb.Ok)
            {
                // A failed albarán lookup is wrapped into the movement result type so that its
                // message and status reach the caller.
                return new ResultVO<BindingList<DistribucionVO>>(rAlb);
            }
            List<long> nros = new List<long>();
            foreach (AlbaranVO a in rAlb.Value)
            {
                nros.Add(a.Albaran);
            }
            // Several codes can resolve to the same albarán, so duplicates are removed before the
            // DAL query.
            long[] datos = nros.Distinct().ToArray();
            // When the codes resolve to no albarán at all, the method fails with the "must
            // indicate albarán numbers" message instead of running an empty query.
            if (datos == null || datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumeroV2(datos, _tx);
        }
        /// <summary>
        /// Same flow as ListadoPorCBDYNAMIC, but the codes are resolved with
        /// AlbaranesBLL.ListadoPorCBGLS.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorCBGLS(string[] arg1, TransaccionVO _tx = null)
        {

            if (arg1 == null || arg1.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            AlbaranesBLL bAlb = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> rAlb = bAlb.ListadoPorCBGLS(arg1);
            if (!rAlb.Ok)
            {
                return new ResultVO<BindingList<DistribucionVO>>(rAlb);
            }
            List<long> nros = new List<long>();
            foreach (AlbaranVO a in rAlb.Value)
            {
                nros.Add(a.Albaran);
            }
            long[] datos = nros.Distinct().ToArray();
            if (datos == null || datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumeroV2(datos, _tx);
        }
        /// <summary>
        /// Resolves the codes against both albaranes and recogidas. It merges the albarán numbers
        /// and recogida numbers into one list before querying movements.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorCodigoSeguimiento(string[] arg1, TransaccionVO _tx = null)
        {

            if (arg1 == null || arg1.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            List<long> nros = new List<long>();
            AlbaranesBLL bAlb = new AlbaranesBLL();
            RecogidasBLL bReco = new RecogidasBLL();
            // A failure in either lookup ends the method with that lookup's result; the albarán
            // lookup runs first.
            ResultVO<BindingList<AlbaranVO>> rAlb = bAlb.ListadoPorCodigoDeSeguimiento(arg1);
            if (!rAlb.Ok)
            {
                return new ResultVO<BindingList<DistribucionVO>>(rAlb);
            }
            foreach (AlbaranVO a in rAlb.Value)
            {
                nros.Add(a.Albaran);
            }
            ResultVO<BindingList<RecogidaVO>> rReco = bReco.ListadoPorCodigoSeguimiento(arg1);
            if (!rReco.Ok)
            {
                return new ResultVO<BindingList<DistribucionVO>>(rReco);
            }
            foreach (RecogidaVO r in rReco.Value)
            {
                // Recogida numbers go into the same list as albarán numbers, because a recogida
                // movement carries its recogida number in the Albaran field.
                nros.Add(r.Recogida);
            }
            // Deduplicating the merged list means a number found by both lookups is queried only
            // once.
            long[] datos = nros.Distinct().ToArray();
            if (datos == null || datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumeroV2(datos, _tx);
        }
        /// <summary>
        /// Same flow as ListadoPorCBDYNAMIC, resolved through AlbaranesBLL.ListadoPorCBFACT.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorCBFact(string[] arg1, TransaccionVO _tx = null)
        {

            if (arg1 == null || arg1.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            AlbaranesBLL bAlb = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> rAlb = bAlb.ListadoPorCBFACT(arg1);
            if (!rAlb.Ok)
            {
                return new ResultVO<BindingList<DistribucionVO>>(rAlb);
            }
            List<long> nros = new List<long>();
            foreach (AlbaranVO a in rAlb.Value)
            {
                nros.Add(a.Albaran);
            }
            long[] datos = nros.Distinct().ToArray();
            if (datos == null || datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumeroV2(datos, _tx);
        }


        /// <summary>
        /// Moves each movement to a new distribution date by Id and route and logs one message per
        /// item. Unlike MensajeroAsignar, a failure here does not skip any further step, because
        /// the date change is the only step.
        /// </summary>
        public void FechaDistribucionCambiar(BindingList<DistribucionVO> _Lst, DateTime _FechaDistribucion, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                // The in-memory date is set before the DAL call, so an item whose update fails
                // still shows the new date in the list.
                _Lst[i].FechaDistribucion = _FechaDistribucion;
                string strMsg = Msg(_Lst[i]);
                ResultVO r = FechaDistribucionActualizarPorIdYRutaCodigo(_Lst[i].Id, _FechaDistribucion, _Lst[i].RutaCodigo);
                if (!r.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + r.Message);
                }
                else
                {
                    // The date is shown in day/month/year form in the message; the time part is
                    // left out.
                    _p.InfoAdd(strMsg + " Fecha de Distribución Actualizado. Nueva Fecha Distribución = " + _FechaDistribucion.ToString("dd/MM/yyyy"));
                }
            }
            _p.Final();
        }

        /// <summary>
        /// Sets one given state, date and detail on every movement. It writes the state through the
        /// DAL and, only on success, mirrors it to history and to the albarán or recogida.
        /// </summary>
        public void EstadosCambiar(BindingList<DistribucionVO> _Lst, EstadoPropioEn _Estado, DateTime _Fecha, string _Detalle, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);
                _Lst[i].Estado = _Estado;
                _Lst[i].EstadoDetalle = _Detalle;
                _Lst[i].EstadoFecha = _Fecha;
                // The central state text is cleared on every item, whatever it held before.
                _Lst[i].EstadoCentral = string.Empty;
                _Lst[i].EstadoFinal = false; //Ponemos False por si se ha seleccionado uno de los estados que son Final=True para siempre.
                ResultVO r = EstadoCambiar(_Lst[i]);
                if (!r.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + r.Message);
                }
                else
                {
                    // The message includes the state's enum name and the full date and time of the
                    // new state.
                    _p.InfoAdd(strMsg + "Estado Actualizado. Selecionado Estado = " + _Estado + ". Fecha Estado = " + _Fecha.ToString("dd/MM/yyyy HH:mm:ss"));
                    // Mirroring runs only after EstadoCambiar succeeds; a failed item gets just
                    // the error message.
                    EstadoAlbaranRecogida(_Lst[i], _p);
                }
            }
            _p.Final();
        }
        
        /// <summary>
        /// Picks a courier for each movement with ReglasMensajeroBLL from its transit, postal code,
        /// client, article and weight. It then applies the same steps as MensajeroAsignar. It
        /// returns Ok true when the loop finishes or is cancelled, and Ok false when the rule
        /// lookup fails.
        /// </summary>
        public ResultVO MensajeroAsignarAuto(BindingList<DistribucionVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            PersonalBLL bPersonal = new PersonalBLL();
            ReglasMensajeroBLL bReglas = new ReglasMensajeroBLL();

            // Caches courier names by code for this call, so each courier is looked up in
            // PersonalBLL at most once per run.
            Dictionary<string, string> responsables = new Dictionary<string, string>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                DistribucionVO _d = _Lst[i];
                DistribucionTipoEn _transito = _d.Transito;
                string _CodigoPostal = _d.CodigoPostal;
                string _ClienteCodigo = _d.ClienteCodigo;
                // User, transport and observation criteria are passed as empty strings; only the
                // movement's own transit, postal code, client, article and weight drive the rule.
                string _UsuarioCodigo = "";
                string _ArticuloCodigo = _d.ArticuloCodigo;
                string _TansporteInterno = "";
                string _TransporteExterno = "";
                string _Observacion = "";
                decimal _Peso = _d.Peso;
                ResultVO<string> rB = bReglas.SeleccionarMensajero(_transito, _CodigoPostal, _ClienteCodigo, _UsuarioCodigo, _ArticuloCodigo, _TansporteInterno, _TransporteExterno, _Observacion, _Peso);
                // A rule failure aborts the whole batch and returns Ok false. Items already
                // processed keep their changes, and _p.Final is not called on this path.
                if (!rB.Ok)
                {
                    _p.ErrorAdd(rB.Message);
                    return new ResultVO(false, rB.Message, 0,  ResultVoTipoEn.Ninguno);
                }
                // An empty courier code means no rule matched. The item gets an alert instead of
                // an error and is left unassigned.
                if (rB.Value == "")
                {
                    _p.AlertaAdd("No se ha encontrado responsable, busque manualmente. ");
                    continue;
                }
                string _MensajeroCodigo = rB.Value;
                string _MensajeroCodigoNombre = "";
                // A cached name is reused without asking PersonalBLL again.
                if (responsables.ContainsKey(_MensajeroCodigo))
                {
                    _MensajeroCodigoNombre = responsables[_MensajeroCodigo];
                }
                else
                {
                    ResultVO<PersonaVO> rMNom = bPersonal.BuscarPorCodigo(_MensajeroCodigo);
                    if (!rMNom.Ok)
                    {
                        _p.ErrorAdd("Error al buscar responsable por codigo. Codigo = " + _MensajeroCodigo + ". " + rMNom.Message);
                        continue;
                    }
                    // A result with Id 0 is treated as "no such person". Only real people are
                    // cached, so a missing code is looked up again for each item that yields it.
                    if (rMNom.Value.Id == 0)
                    {
                        _p.AlertaAdd("No existe responsable con código = " + _MensajeroCodigo + ", busque manualmente. ");
                        continue;
                    }
                    _MensajeroCodigoNombre = rMNom.Value.Nombre;
                    responsables.Add(_MensajeroCodigo, _MensajeroCodigoNombre);
                }

                _Lst[i].MensajeroCodigo = _MensajeroCodigo;
                _Lst[i].MensajeroNombre = _MensajeroCodigoNombre;
                string strMsg = Msg(_Lst[i]);
                // From here on each item follows the same steps as MensajeroAsignar: courier
                // write, state change, history and mirror, then courier on the albarán or
                // recogida.
                ResultVO rAsig = ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).MensajeroRechazoActualizarPorId(_MensajeroCodigo, _Lst[i].Id);
                if (!rAsig.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rAsig.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + " Actualizado a Estado Mensajero, Código de Mensajero = " + _MensajeroCodigo);

                string _strEstado = EstadoPropioEn.Mensajero.ToString();
                _Lst[i].Estado = EstadoPropioEn.Mensajero;
                // The state detail here is the courier's name alone, without the "Asignado a"
                // prefix the manual assignment uses.
                _Lst[i].EstadoDetalle = _Lst[i].MensajeroNombre;
                _Lst[i].EstadoFecha = DateTime.Now;
                ResultVO rEsE = EstadoCambiar(_Lst[i]);
                if (!rEsE.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rEsE.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + ". Actualizado Estado en Tabla Estados. Estado = " + _strEstado + ".");

                EstadoAlbaranRecogida(_Lst[i], _p);

                MensajeroAlbaranCambiar(_Lst[i], _p);

                MensajeroRecogidaCambiar(_Lst[i], _p);
            }
            _p.Final();

            // Reached after the loop, whether it ran to the end or was cancelled.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ninguno);
        }
        /// <summary>
        /// Records the Mensajero state using the courier name already stored on each movement. It
        /// does not write the courier to the DAL or copy it to the albarán or recogida.
        /// </summary>
        public void EstadosCambiarMensajeroAsignado(BindingList<DistribucionVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);

                string _strEstado = EstadoPropioEn.Mensajero.ToString();
                _Lst[i].Estado = EstadoPropioEn.Mensajero;
                // The detail comes from MensajeroNombre as it is on the VO, so a movement without
                // a courier gets an empty or null detail.
                _Lst[i].EstadoDetalle = _Lst[i].MensajeroNombre;
                _Lst[i].EstadoFecha = DateTime.Now;
                ResultVO rEsE = EstadoCambiar(_Lst[i]);
                if (!rEsE.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rEsE.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + ". Actualizado Estado en Tabla Estados. Estado = " + _strEstado + ".");

                EstadoAlbaranRecogida(_Lst[i], _p);
            }
            _p.Final();
        }
        
        /// <summary>
        /// Sets each movement to EnRecogida or EnReparto according to its transit, then writes the
        /// state and mirrors it to history and to the albarán or recogida.
        /// </summary>
        public void EstadosCambiarEnRepartoOEnRecogida(BindingList<DistribucionVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);

                string _strEstado = string.Empty;
                // Both Recogida transits, EnvioRecogida and RecogidaRecogida, map to EnRecogida,
                // and both Entrega transits map to EnReparto. For any other value Estado is left
                // unchanged and the message shows an empty state name.
                switch (_Lst[i].Transito)
                {
                    case DistribucionTipoEn.EnvioRecogida:
                        _Lst[i].Estado = EstadoPropioEn.EnRecogida;
                        _strEstado = EstadoPropioEn.EnRecogida.ToString();
                        break;
                    case DistribucionTipoEn.EnvioEntrega:
                        _Lst[i].Estado = EstadoPropioEn.EnReparto;
                        _strEstado = EstadoPropioEn.EnReparto.ToString();
                        break;
                    case DistribucionTipoEn.RecogidaRecogida:
                        _Lst[i].Estado = EstadoPropioEn.EnRecogida;
                        _strEstado = EstadoPropioEn.EnRecogida.ToString();
                        break;
                    case DistribucionTipoEn.RecogidaEntrega:
                        _Lst[i].Estado = EstadoPropioEn.EnReparto;
                        _strEstado = EstadoPropioEn.EnReparto.ToString();
                        break;
                }
                // Only the date and state are changed; EstadoDetalle keeps whatever the movement
                // already had.
                _Lst[i].EstadoFecha = DateTime.Now;
                ResultVO rEsE = EstadoCambiar(_Lst[i]);
                if (!rEsE.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rEsE.Message);
                    continue;
                }
                _p.InfoAdd(strMsg + ". Actualizado Estado en Tabla Estados. Estado = " + _strEstado + ".");

                EstadoAlbaranRecogida(_Lst[i], _p);
            }
            _p.Final();
        }
       
        /// <summary>
        /// Picks the target from the transit. Envío transits write history keyed by albarán and
        /// update the albarán's state. Recogida transits write history keyed by recogida, passing
        /// the movement's Albaran as the recogida number.
        /// </summary>
        private void EstadoAlbaranRecogida(DistribucionVO _D, ProgresoVO _p)
        {
            if (_D.Transito == DistribucionTipoEn.EnvioRecogida || _D.Transito == DistribucionTipoEn.EnvioEntrega)
            {
                // The albarán's own state is updated only when the history record was saved.
                // Neither result is added to _p.
                ResultVO rEsA_Es = EstadoAlbaran(_D.Albaran, _D.Estado, _D.EstadoFecha, _D.EstadoDetalle, _p.UsuarioCodigo);
                if (rEsA_Es.Ok)
                {
                    ResultVO rEsA = AlbaranEstadoCambiar(_D);
                }
            }
            if (_D.Transito == DistribucionTipoEn.RecogidaRecogida || _D.Transito == DistribucionTipoEn.RecogidaEntrega)
            {
                // Same two steps for recogida transits. The movement's Albaran field is used as
                // the recogida number.
                ResultVO rEsA_Es = EstadoRecogida(_D.Albaran, _D.Estado, _D.EstadoFecha, _D.EstadoDetalle, _p.UsuarioCodigo);
                if (rEsA_Es.Ok)
                {
                    ResultVO rEsA = RecogidaEstadoCambiar(_D);
                }
            }
        }

        /// <summary>
        /// Copies the courier to the albarán only for the two envío transits; for any other transit
        /// it returns a successful empty result.
        /// </summary>
        private ResultVO MensajeroAlbaranCambiar(DistribucionVO _D, ProgresoVO _p)
        {
            if (_D.Transito == DistribucionTipoEn.EnvioEntrega)
            {
                return AlbaranMensajeroCambiar(_D);
            }
            if (_D.Transito == DistribucionTipoEn.EnvioRecogida)
            {
                return AlbaranMensajeroCambiar(_D);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ninguno);
        }

        /// <summary>
        /// Copies the courier to the recogida only for the two recogida transits; for any other
        /// transit it returns a successful empty result.
        /// </summary>
        private ResultVO MensajeroRecogidaCambiar(DistribucionVO _D, ProgresoVO _p)
        {
            if (_D.Transito == DistribucionTipoEn.RecogidaEntrega)
            {
                return RecogidaMensajeroCambiar(_D);
            }
            if (_D.Transito == DistribucionTipoEn.RecogidaRecogida)
            {
                return RecogidaMensajeroCambiar(_D);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ninguno);
        }
        
        /// <summary>
        /// Writes the movement's Estado, detail and date through the DAL. All batch state methods
        /// call this before mirroring.
        /// </summary>
        public ResultVO EstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).EstadoCambiar(_Val, _tx);
        }

        /// <summary>
        /// Mirrors the movement's state onto its albarán; EstadoAlbaranRecogida calls this only
        /// after the history record is saved.
        /// </summary>
        public ResultVO AlbaranEstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).AlbaranEstadoCambiar(_Val, _tx);
        }

        /// <summary>
        /// Mirrors the movement's state onto its recogida, the counterpart of AlbaranEstadoCambiar
        /// for recogida transits.
        /// </summary>
        public ResultVO RecogidaEstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).RecogidaEstadoCambiar(_Val, _tx);
        }

        /// <summary>
        /// Copies the movement's courier onto its albarán; used after a courier assignment for
        /// envío transits.
        /// </summary>
        public ResultVO AlbaranMensajeroCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).AlbaranMensajeroCambiar(_Val, _tx);
        }
        /// <summary>
        /// Copies the movement's courier onto its recogida; used after a courier assignment for
        /// recogida transits.
        /// </summary>
        public ResultVO RecogidaMensajeroCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).RecogidaMensajeroCambiar(_Val, _tx);
        }

        /// <summary>
        /// Date range plus courier code, forwarded unchanged to the DAL.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionYMensajeroCodigo(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string _MensajeroCodigo, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorFechaDistribucionYMensajeroCodigo(_FechaDistribucionI, _FechaDistribucionO, _MensajeroCodigo, _tx);
        }

        /// <summary>
        /// Builds a new, active state-history record for an albarán with Id 0. Each call produces a
        /// separate record rather than updating an earlier one.
        /// </summary>
        public ResultVO<EstadoVO> EstadoAlbaran(long _Albaran, EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoDetalle, string _Usuario)
        {
            EstadoVO _Val = new EstadoVO();
            _Val.Activo = true;
            _Val.Albaran = _Albaran;
            // Creado and Modificado take the current time, while EstadoFecha keeps the state date
            // supplied by the caller.
            _Val.Creado = DateTime.Now;
            _Val.Estado = _Estado;
            _Val.EstadoDetalle = _EstadoDetalle;
            _Val.EstadoFecha = _EstadoFecha;
            // A new Guid written without hyphens, giving 32 hexadecimal characters.
            _Val.GUID = Guid.NewGuid().ToString().Replace("-", "");
            _Val.Modificado = DateTime.Now;
            _Val.Id = 0;
            _Val.UsuarioCodigo = _Usuario;
            // Creates EstadosBLL only on first use; later calls on this instance share it.
            if (EstBLL == null) EstBLL = new EstadosBLL();
            return EstBLL.Grabar(_Val);
        }
        /// <summary>
        /// Same as EstadoAlbaran, but the record is keyed by Recogida instead of Albaran.
        /// </summary>
        public ResultVO<EstadoVO> EstadoRecogida(long _Recogida, EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoDetalle, string _Usuario)
        {
            EstadoVO _Val = new EstadoVO();
            _Val.Activo = true;
            _Val.Recogida = _Recogida;
            _Val.Creado = DateTime.Now;
            _Val.Estado = _Estado;
            _Val.EstadoDetalle = _EstadoDetalle;
            _Val.EstadoFecha = _EstadoFecha;
            _Val.GUID = Guid.NewGuid().ToString().Replace("-", "");
            _Val.Modificado = DateTime.Now;
            _Val.Id = 0;
            _Val.UsuarioCodigo = _Usuario;
            if (EstBLL == null) EstBLL = new EstadosBLL();
            return EstBLL.Grabar(_Val);
        }

        /// <summary>
        /// Turns RecogidaRecogida movements in one of the selected states into albaranes de
        /// facturación. For each one it loads the recogida and client and converts the recogida. It
        /// sets the transit and zones from the client's address, takes a new number, assigns zones
        /// from the zone map, saves the albarán and links it back to the recogida.
        /// </summary>
        public void GenerarAlbaranesFacturacion(BindingList<DistribucionVO> _Lst, List<EstadoPropioEn> _Estados, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            RecogidasBLL bReco = new RecogidasBLL();
            AlbaranesBLL bAlb = new AlbaranesBLL();
            ClientesBLL bCli = new ClientesBLL();

            // The zone map is loaded once for the whole batch. If that fails, the run is flagged
            // as cancelled and the method returns before the progress counters are reset and
            // without calling Final.
            ResultVO<BindingList<MapaDivisionVO>> rMapZ = new MapaDivisionesBLL().Listado();
            if (!rMapZ.Ok)
            {
                _p.ErrorAdd("Se ha producido un error al inicializar la asignación correcta de Zonas. " + rMapZ.Message);
                _p.EsCancelar = true;
                return;
            }
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string strMsg = Msg(_Lst[i]);

                // Only RecogidaRecogida movements can be converted; other transits are reported
                // and skipped.
                if (_Lst[i].Transito != DistribucionTipoEn.RecogidaRecogida)
                {
                    _p.ErrorAdd(strMsg + ". El albarán no es de recogida. No se puede convertir a albarán de facturación.");
                    continue;
                }
                // The movement's current state must be one of the caller's selected states.
                if (!_Estados.Contains(_Lst[i].Estado ))
                {
                    _p.ErrorAdd(string.Format("{0}. Estado incorrecto. Estado Seleccionados [{1}].", strMsg,
                        _Lst[i].Estado
                        ));
                    continue;
                }
                ResultVO<RecogidaVO> rReco = bReco.BuscarPorRecogida(_Lst[i].Albaran);
                if (!rReco.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rReco.Message);
                    continue;
                }
                RecogidaVO recogida = rReco.Value;
                // A recogida that already has an associated envío is skipped. This is what stops a
                // second run from converting the same recogida again, once the link below has been
                // saved.
                if (recogida.EnvioAsociado > 0)
                {
                    _p.ErrorAdd(string.Format("{0}. El albarán tiene asignado el envio [{1}]. No se convierte para facturar.",strMsg, recogida.EnvioAsociado));
                    continue;
                }


                //Necesitamos los datos para hacer la comprobación de direcciones
                ResultVO<Cli4VO> rClieP = bCli.BuscarPorClienteCodigoParaLLamadas(rReco.Value.ClienteCodigo);
                if (!rClieP.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rClieP.Message);
                    continue;
                }

                Cli4VO clieP = rClieP.Value;


                //Convierto el albarán
                AlbaranVO _alb = bReco.SolicitudRecogida2Albaran(recogida, _Lst[i]);
              
                //Lo marco como de tipo recogida de la transportista, para poder convertirlo en la tabla de distribuciones
               _alb.FuenteDeDatos = FuenteDeDatosEn.Recogida ;
                
                //Adaptamos los tipos del Albarán. Necesario para poder calcular el franqueo.
                if (recogida.Origen.Direccion.StartsWith(clieP.Direccion) && !recogida.Destino.Direccion.StartsWith(clieP.Direccion))
                {
                    _alb.Transito = TransitoTipoEn.Envio;
                    _alb.Remitente.Zona  = "PP";
                }
                else if (!recogida.Origen.Direccion.StartsWith(clieP.Direccion) && recogida.Destino.Direccion.StartsWith(clieP.Direccion))
                {
                    _alb.Transito = TransitoTipoEn.Entrega;
                    _alb.Destinatario.Zona = "PP";
                }
                else if (!recogida.Origen.Direccion.StartsWith(clieP.Direccion) && !recogida.Destino.Direccion.StartsWith(clieP.Direccion))
                {
                    _alb.Transito = TransitoTipoEn.Interno;
                }else{
                    _alb.Transito = TransitoTipoEn.Entrega;
                    _alb.Destinatario.Zona = "PP";
                }

                // A counter failure sets the recogida result to failed and skips the item; no
                // message is added to _p.
                ResultVO<long> rl = bAlb.ContadorSiguienteNumero();
                if (!rl.Ok)
                {
                    rReco.Ok = false;
                    rReco.Message = rl.Message;
                    continue;
                }
                _alb.Albaran = rl.Value;

                // Asignación de Zonas con el Mapa de Zonas.
                bAlb.PonerZona(_alb, rMapZ.Value, new ProgresoVO());

                //Reseteo las zonas
                switch (_alb.Transito)
                {
                    case TransitoTipoEn.Envio:
                        _alb.Remitente.Zona = "PP";
                        break;
                    case TransitoTipoEn.Entrega:
                        _alb.Destinatario.Zona = "PP";
                        break;
                }
                // The arguments after the albarán are passed as fixed values. A failed save skips
                // the recogida link.
                ResultVO<AlbaranVO> rGrabaAlb = bAlb.Grabar(_alb, false, null, true, null);
                if (!rGrabaAlb.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + rGrabaAlb.Message);
                    continue;
                }
                // Links the new albarán number to the recogida. If this fails the albarán is
                // already saved but the recogida stays unlinked, and the error is logged.
                ResultVO r = bReco.ActualizarEnvioAsociadoPorRecogida(_alb.Albaran, rReco.Value.Recogida);
                if (!r.Ok)
                {
                    _p.ErrorAdd(strMsg + ". " + r.Message);
                    continue;
                }
                _p.InfoAdd(string.Format("{0}. Se ha generado el albarán exitosamente. Albaran= {1}. Recogida= {2}.", strMsg, _alb.Albaran, rReco.Value.Recogida));

            }
            _p.Final();
        }

        /// <summary>
        /// Collects the distinct albarán numbers of the movements and returns the matching
        /// albaranes from AlbaranesBLL. It returns the lookup's Value directly instead of a
        /// ResultVO.
        /// </summary>
        public BindingList<AlbaranVO> Distribucion2Albaranes(BindingList<DistribucionVO> _lst)
        {
            BindingList<AlbaranVO> r = new BindingList<AlbaranVO>() ;

            List<long> albs = new List<long>();
            for (int i = 0; i < _lst.Count; i++)
            {
                albs.Add(_lst[i].Albaran );
            }
            // Several movements can share one albarán (for example its envío and entrega legs), so
            // duplicates are removed before the lookup.
            albs = albs.Distinct().ToList();

            AlbaranesBLL bAlb = new AlbaranesBLL();
            ResultVO<BindingList<AlbaranVO>> rAlb = bAlb.ListadoPorNumerosDeAlbaran(albs.ToArray());
            return rAlb.Value;
        }

        /// <summary>
        /// Rejects a null or empty array, removes duplicate numbers, then queries movements with
        /// the DAL's V2 number query.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumero(long[] _Datos, TransaccionVO _tx = null)
        {

            if (_Datos == null || _Datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            _Datos = _Datos.Distinct().ToArray();
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumeroV2(_Datos, _tx);
        }

        /// <summary>
        /// Same checks and deduplication as ListadoPorNumero, applied to expedition number strings.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumerosDeExpedicion(string[] _Datos, TransaccionVO _tx = null)
        {
            if (_Datos == null || _Datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            _Datos = _Datos.Distinct().ToArray();
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorNumerosDeExpedicionV2(_Datos, _tx);
        }
        /// <summary>
        /// Trims each reference before querying. Lengths 19, 17 and 25 lose their last three
        /// characters, becoming 16, 14 and 22. Other lengths pass unchanged, and the checks do not
        /// chain because none of the trimmed lengths matches a later check.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorExpedicionDeOrigen(string[] _Datos, TransaccionVO _tx = null)
        {
            if (_Datos == null || _Datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            List<string> _ref = new List<string>();
            foreach (string i in _Datos)
            {
                string t = i;
                if (t.Length == 19)
                {
                    t = t.Substring(0, 16);
                }
                if (t.Length == 17)
                {
                    t = t.Substring(0, 14);
                }
                if (t.Length == 25)
                {
                    t = t.Substring(0, 22);
                }

                _ref.Add(t);
            }
            // Deduplication happens after trimming, so two references that differ only in their
            // last three characters become one query value.
            _Datos = _ref.Distinct().ToArray();
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorExpedicionDeOrigen(_Datos, _tx);
        }
        /// <summary>
        /// Null or empty input is rejected with the shared "must indicate albarán numbers" message;
        /// otherwise distinct references go to the V2 query.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia1(string[] _Datos, TransaccionVO _tx = null)
        {
            if (_Datos == null || _Datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            _Datos = _Datos.Distinct().ToArray();
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorReferencia1V2(_Datos, _tx);
        }
        /// <summary>
        /// Same handling as ListadoPorReferencia1, forwarded to the second-reference V2 query.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia2(string[] _Datos, TransaccionVO _tx = null)
        {
            if (_Datos == null || _Datos.Length < 1)
            {
                return new ResultVO<BindingList<DistribucionVO>>(false, "Debe indicar los números de albarán", 0);
            }
            _Datos = _Datos.Distinct().ToArray();
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorReferencia2V2(_Datos, _tx);
        }
        /// <summary>
        /// States arrive as text codes and are forwarded unchanged; there is no transaction
        /// parameter.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadocPorFechasEstadosYMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo, string[] _Estados)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadocPorFechasEstadosYMensajeroCodigo(_FechaI, _FechaO, _MensajeroCodigo, _Estados);
        }
        /// <summary>
        /// Adds a transit filter, also as text codes, to the previous query.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadocPorFechasEstadosYMensajeroCodigo2(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo, string[] _Estados, string[] _Transitos)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadocPorFechasEstadosYMensajeroCodigo2(_FechaI, _FechaO, _MensajeroCodigo, _Estados, _Transitos);
        }
        /// <summary>
        /// Returns every movement for the albarán as a list, unlike BuscarPorAlbaran, which returns
        /// a single movement.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorAlbaran(long _Albaran, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorAlbaran(_Albaran, _tx);
        }
        /// <summary>
        /// The transit filter here is a TransitoProcedenciaEn, a different enum from the
        /// DistribucionTipoEn used elsewhere in this class.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorAlbaranMensajeroYTransito(long _Albaran, string _MensajeroCodigo, TransitoProcedenciaEn _Transito, TransaccionVO _tx = null)
        {
            return ((DistribucionesDAL)BaseBLL<DistribucionVO>._dal).ListadoPorAlbaranMensajeroYTransito(_Albaran, _MensajeroCodigo, _Transito, _tx);
        }
    }
}
