/*
 * Runs batch operations over a list of albaranes and a few lookups through AlbaranesDAL.
 * OpcionesEnvioCambiar devalues each albaran and applies only the shipping options that are set in
 * the OpcionesEnvioVO, then saves each albaran in its own transaction. AlbaranEstadoActualizar
 * writes a new status record for each albaran through EstadosBLL and then updates the albaran
 * itself. Both batch methods share the same ProgresoVO protocol: reset the counters, set Maximo to
 * the list size, check EsCancelar before each item, report each failure with ErrorAdd and move on,
 * then call Final. The list they return holds only the albaranes that went through every step, so
 * callers must read the errors in _p to learn what was skipped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Transactions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {

        /// <summary>
        /// Cambiar las opciones de envio de un albaran, Solo a los indicados en Boolean que no son null
        /// </summary>
        /// <param name="_albs">Albaranes Cambiar</param>
        /// <param name="_Val">Valor con las opciones de envio a cambiar</param>
        /// <param name="_p">La lista de errores y la advertencias</param>
        /// <returns>Un resultado con la lista de los albaranes actualizados, o el mensaje del error</returns>
        public ResultVO<BindingList<AlbaranVO>> OpcionesEnvioCambiar(BindingList<AlbaranVO> _albs
            ,OpcionesEnvioVO _Val, ProgresoVO _p)
        {
            // Traces the start of the batch before any albaran is touched.
            TelmedorLog.Trace(Idiomas.Idioma.Buscar("STARTING-EXECUTION"));
            // Collects only the albaranes whose transaction reached Complete, so it can be shorter
            // than _albs even though the result is not marked as failed.
            BindingList<AlbaranVO> vALs = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // _albs.Count is read before the try block, so a null list throws straight to the
            // caller without going through the progress object.
            _p.Maximo = _albs.Count;
            string vLOG = string.Empty;
            // Reassigned on every iteration; each albaran gets its own TransaccionVO inside its
            // own TransactionScope.
            ResultVO<TransaccionVO> vTX;
            // One try wraps the whole loop, so an exception on any albaran stops the batch; the
            // albaranes already committed are still returned.
            try
            {
                for (int i = 0; i < _albs.Count; ++i)
                {
                    AlbaranVO vAlbaran = _albs[i];
                    // Cancellation is checked before Contador is incremented, so Contador counts
                    // only the albaranes whose processing started.
                    if (_p.EsCancelar)
                        break;
                    _p.Contador++;
                    vLOG = $"({vAlbaran.Albaran}) : ";
                    // Albaranes for which NoEsNo is not Ok are skipped with no error added and are
                    // left out of the returned list.
                    if (NoEsNo(vAlbaran, false, _p, false, true).Ok)
                        using (TransactionScope vTrans = new TransactionScope(TransactionScopeOption.Required, TimeSpan.Zero))
                        {

                            // TransactionScopeOption.Required joins an ambient transaction if
                            // there is one. If TransaccionScopeIniciar fails, the method returns
                            // that failure at once: vALs is discarded, _p.Final is not called, and
                            // the scope is disposed without Complete.
                            vTX = TransaccionScopeIniciar();
                            if (!vTX.Ok)
                                return new ResultVO<BindingList<AlbaranVO>>(vTX);

                            // The albaran is devalued before any option changes. The amount
                            // returned here is later copied into Total and BaseImponible on the
                            // returned object.
                            ResultVO<decimal> vRDevalorar = DevalorarAlbaran(vAlbaran, vTX.Value);
                            if (!vRDevalorar.Ok)
                            {
                                _p.ErrorAdd(vRDevalorar.Message);
                                // continue still disposes the using scope without Complete, so any
                                // work DevalorarAlbaran did in this transaction is not committed.
                                continue;
                            }
                            // This is reported as soon as the devaluation succeeds, so it can
                            // appear even when the later DAL update fails.
                            _p.InfoAdd($"Devalorado : {vAlbaran.Albaran}");
                            // Each option is compared with true and with false separately, so a
                            // null value matches neither branch and the albaran's field keeps its
                            // current value. For example, with Acuse null and ConControl false,
                            // only EnvioControlCon changes, and vLOG becomes "(123) : SinControl
                            // ".
                            if (_Val.Acuse == true)
                            {
                                // These assignments change the object that sits in the caller's
                                // _albs list, before anything is saved.
                                vAlbaran.AcuseCon = true;
                                vLOG += $"Con Acuse ";
                            }
                            if (_Val.Acuse == false)
                            {
                                vAlbaran.AcuseCon = false;
                                vLOG += $"Sin Acuse ";
                            }
                            if (_Val.ComisionReembolsoEnCCC == true)
                            {
                                vAlbaran.ReembolsoComisionACobrarCuentCliente = true;
                                vLOG += $"ComisReemb.CCC ";
                            }
                            if (_Val.ComisionReembolsoEnCCC == false)
                            {
                                vAlbaran.ReembolsoComisionACobrarCuentCliente = false;
                                vLOG += $"Com.Remb.NoCCC ";
                            }
                            if (_Val.ConControl == true)
                            {
                                vAlbaran.EnvioControlCon = true;
                                vLOG += $"Control ";
                            }
                            if (_Val.ConControl == false)
                            {
                                vAlbaran.EnvioControlCon = false;
                                vLOG += $"SinControl ";
                            }
                            if (_Val.EscAlbCliente == true)
                            {
                                vAlbaran.EscaneoAlbaranClienteCon = true;
                                vLOG += $"EsAlbCli ";
                            }
                            if (_Val.EscAlbCliente == false)
                            {
                                vAlbaran.EscaneoAlbaranClienteCon = false;
                                vLOG += $"EsNoAlbCli ";
                            }
                            if (_Val.FacturarAnt == true)
                            {
                                vAlbaran.AnticipoFacturar = true;
                                vLOG += $"Factur.NoOk ";
                            }
                            if (_Val.FacturarAnt == false)
                            {
                                vAlbaran.AnticipoFacturar = false;
                                vLOG += $"Factur.Ok ";
                            }
                            if (_Val.GestionDestino == true)
                            {
                                vAlbaran.GestionDestino = true;
                                vLOG += $"GstnDest ";
                            }
                            if (_Val.GestionDestino == false)
                            {
                                vAlbaran.GestionDestino = false;
                                vLOG += $"GstnNoDest ";
                            }
                            if (_Val.GestionOrigen == true)
                            {
                                vAlbaran.GestionOrigen = true;
                                vLOG += $"GstnOrg ";
                            }
                            if (_Val.GestionOrigen == false)
                            {
                                vAlbaran.GestionOrigen = false;
                                vLOG += $"GstnNoOrg ";
                            }
                            if (_Val.CargoLibre == true)
                            {
                                vAlbaran.CargoLibre = true;
                                vLOG += $"CargaLibre ";
                            }
                            if (_Val.CargoLibre == false)
                            {
                                vAlbaran.CargoLibre = false;
                                vLOG += $"NoCargoLibre ";
                            }
                            if (_Val.Sabado == true)
                            {
                                vAlbaran.SabadoEntrega = true;
                                vLOG += $"SabadoEntrega ";
                            }
                            if (_Val.Sabado == false)
                            {
                                vAlbaran.SabadoEntrega = false;
                                vLOG += $"NoSabadoEntrega ";
                            }
                            if (_Val.Retorno == true)
                            {
                                vAlbaran.RetornoCon = true;
                                vLOG += $"Retorno ";
                            }
                            if (_Val.Retorno == false)
                            {
                                vAlbaran.RetornoCon = false;
                                vLOG += $"SinRetorno ";
                            }
                            if (_Val.PortesDebidos == true)
                            {
                                vAlbaran.PortesDebido = true;
                                vLOG += $"PortesDebidos ";
                            }
                            if (_Val.PortesDebidos == false)
                            {
                                vAlbaran.PortesDebido = false;
                                vLOG += $"NoPortesDebidos ";
                            }
                            if (_Val.Anulado == true)
                            {
                                vAlbaran.Anulado = true;
                                vLOG += $"Anulado ";
                            }
                            if (_Val.Anulado == false)
                            {
                                vAlbaran.Anulado = false;
                                vLOG += $"NoAnulado ";
                            }
                            if (_Val.PODDescargado == true)
                            {
                                vAlbaran.PODDescargado = true;
                                vLOG += $"PODDescargado ";
                            }
                            if (_Val.PODDescargado == false)
                            {
                                vAlbaran.PODDescargado = false;
                                vLOG += $"NoPODDescargado ";
                            }
                            if (_Val.EACDescargado == true)
                            {
                                vAlbaran.EACDescargado = true;
                                vLOG += $"EACDescargado ";
                            }
                            if (_Val.EACDescargado == false)
                            {
                                vAlbaran.EACDescargado = false;
                                vLOG += $"NoEACDescargado ";
                            }
                            if (_Val.EnvioParaDistribucion == true)
                            {
                                vAlbaran.EsDistribucion = true;
                                vLOG += $"EsDistribucion ";
                            }
                            if (_Val.EnvioParaDistribucion == false)
                            {
                                vAlbaran.EsDistribucion = false;
                                vLOG += $"NoEsDistribucion ";
                            }
                            if (_Val.RetornoOpcional == true)
                            {
                                vAlbaran.RetornoOpcional = true;
                                vLOG += $"RetornoOpcional ";
                            }
                            if (_Val.RetornoOpcional == false)
                            {
                                vAlbaran.RetornoOpcional = false;
                                vLOG += $"NoRetornoOpcional ";
                            }
                            if (_Val.IdentificacionEntregaRequerida == true)
                            {
                                vAlbaran.IdentificacionEntregaRequerida = true;
                                vLOG += $"IdEntregaRequerida ";
                            }
                            if (_Val.IdentificacionEntregaRequerida == false)
                            {
                                vAlbaran.IdentificacionEntregaRequerida = false;
                                vLOG += $"NoIdEntregaRequerida ";
                            }
                            if (_Val.GenerarRecogidaAlTransmitir == true)
                            {
                                vAlbaran.GenerarRecogidaAlTransmitir = true;
                                vLOG += $"GenRecogidaTransmitir ";
                            }
                            if (_Val.GenerarRecogidaAlTransmitir == false)
                            {
                                vAlbaran.GenerarRecogidaAlTransmitir = false;
                                vLOG += $"NoGenRecogidaTransmitir ";
                            }
                            // The Remitente and Destinatario notification flags are set through
                            // those child objects, so the albaran must have them non-null whenever
                            // one of these options is true or false.
                            if (_Val.RemitenteNotificacionesEmail == true)
                            {
                                vAlbaran.Remitente.NotificacionesEmail = true;
                                vLOG += $"Rem.NotifEmail ";
                            }
                            if (_Val.RemitenteNotificacionesEmail == false)
                            {
                                vAlbaran.Remitente.NotificacionesEmail = false;
                                vLOG += $"Rem.NoNotifEmail ";
                            }
                            if (_Val.RemitenteNotificacionesSMS == true)
                            {
                                vAlbaran.Remitente.NotificacionesSMS = true;
                                vLOG += $"Rem.NotifSMS ";
                            }
                            if (_Val.RemitenteNotificacionesSMS == false)
                            {
                                vAlbaran.Remitente.NotificacionesSMS = false;
                                vLOG += $"Rem.NoNotifSMS ";
                            }
                            if (_Val.DestinatarioNotificacionesEmail == true)
                            {
                                vAlbaran.Destinatario.NotificacionesEmail = true;
                                vLOG += $"Dest.NotifEmail ";
                            }
                            if (_Val.DestinatarioNotificacionesEmail == false)
                            {
                                vAlbaran.Destinatario.NotificacionesEmail = false;
                                vLOG += $"Dest.NoNotifEmail ";
                            }
                            if (_Val.DestinatarioNotificacionesSMS == true)
                            {
                                vAlbaran.Destinatario.NotificacionesSMS = true;
                                vLOG += $"Dest.NotifSMS ";
                            }
                            if (_Val.DestinatarioNotificacionesSMS == false)
                            {
                                vAlbaran.Destinatario.NotificacionesSMS = false;
                                vLOG += $"Dest.NoNotifSMS ";
                            }

                            // All the options are saved in one DAL call inside the same
                            // TransaccionVO as the devaluation. _dal must be an AlbaranesDAL for
                            // this cast to produce a usable reference.
                            ResultVO vRFinal = (_dal as AlbaranesDAL).ActualizarOpcionesEnvio(vAlbaran, vTX.Value);
                            if (!vRFinal.Ok)
                            {
                                // If saving fails, the transaction is not completed. The in-memory
                                // albaran still holds the option values assigned above, even
                                // though it is not added to the returned list.
                                _p.ErrorAdd(vRFinal.Message);
                                continue;
                            }
                            // Complete only marks the scope as ready to commit; the commit happens
                            // when the using block disposes at its closing brace.
                            vTrans.Complete();
                            // The log line is reported only for albaranes whose update succeeded,
                            // and it lists exactly the options that were applied.
                            _p.InfoAdd(vLOG);
                            // These fields are set on the object after Complete, so the returned
                            // list shows the devalued state: not valorado, Total and BaseImponible
                            // equal to the DevalorarAlbaran amount, and Beneficio 0.
                            vAlbaran.Valorado = false;
                            vAlbaran.Total = vRDevalorar.Value;
                            vAlbaran.BaseImponible = vRDevalorar.Value;
                            vAlbaran.Beneficio = 0;
                            vALs.Add(vAlbaran);
                        }
                }


            }
            catch (Exception vEx)
            {
                // Only the message is kept. The loop has already been left, so any albaranes not
                // yet reached are neither processed nor reported one by one.
                _p.ErrorAdd(vEx.Message);
            }

            _p.Final();
            // Wraps whatever was collected. Per-albaran failures appear only in _p, never in this
            // result.
            return new ResultVO<BindingList<AlbaranVO>>(vALs);
        }

        /// <summary>
        /// Añade un registro al modulo de estados de varios albaranes y actualiza el estado en el AlbaranVO
        /// </summary>
        /// <param name="_albs">Albaranes a actualizar</param>
        /// <param name="_val">Estado anadir a los albaranes</param>
        /// <param name="_p">La lista de errores y la advertencias</param>
        /// <returns>La lista de los albaranes actualizados</returns>
        public BindingList<AlbaranVO> AlbaranEstadoActualizar(BindingList<AlbaranVO> _albs
            , EstadoVO _val, ProgresoVO _p)
        {
            // A new EstadosBLL is created for each call; every status record in the batch is saved
            // through it.
            EstadosBLL vEstadosBLL = new EstadosBLL();
            TelmedorLog.Trace(Idiomas.Idioma.Buscar("STARTING-EXECUTION"));
            BindingList<AlbaranVO> vALs = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // There is no try block in this method, so an exception from Grabar or
            // ActualizarEstado reaches the caller and _p.Final is not called.
            _p.Maximo = _albs.Count;
            for (int i = 0; i < _albs.Count; ++i)
            {
                AlbaranVO vAlbaran = _albs[i];
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                // The albaran's state fields are copied from _val before anything is saved, so the
                // in-memory albaran shows the new state even if a later step fails.
                vAlbaran.Estado = _val.Estado;
                vAlbaran.EstadoFecha = _val.EstadoFecha;
                vAlbaran.EstadoDetalle = _val.EstadoDetalle;
                // The same _val instance is reused for every albaran. Its Albaran, Activo,
                // timestamps and Id are overwritten on each pass, so after the loop it holds the
                // values of the last albaran processed.
                _val.Albaran = vAlbaran.Albaran;
                _val.Activo = true;
                _val.Creado = DateTime.Now;
                _val.Modificado = DateTime.Now;
                // Id is set back to 0 before each Grabar, so the value left on _val by the
                // previous iteration is not carried into the next save.
                _val.Id = 0;
                // The status record is saved first, and ActualizarEstado runs only if that
                // succeeds. The two steps share no transaction here, so a failure in the second
                // step leaves the saved record in place.
                ResultVO vRResult = vEstadosBLL.Grabar(_val);
                // The error text puts the albaran number, padded to ten digits, after the
                // localized prefix; for example, 4521 becomes "0000004521:" followed by the
                // message.
                if (!vRResult.Ok)
                    _p.ErrorAdd(Idiomas.Idioma.Buscar("UNEXPECTED-ERROR") + vAlbaran.Albaran.ToString().PadLeft(10, '0') + ":" + vRResult.Message);
                else
                {
                    // An albaran is added to the returned list only when both the status record
                    // and the albaran update succeed.
                    vRResult = ActualizarEstado(vAlbaran, _val);
                    if (!vRResult.Ok)
                        _p.ErrorAdd(Idiomas.Idioma.Buscar("UNEXPECTED-ERROR") + vAlbaran.Albaran.ToString().PadLeft(10, '0') + ":" + vRResult.Message);
                    else
                        vALs.Add(vAlbaran);
                }
            }
            // Called when the loop ends normally or is cancelled, so the progress object is
            // finished before the partial list is returned.
            _p.Final();
            // Returns a bare list with no result wrapper; failures are reported only through _p.
            return vALs;
        }


        /// <summary>
        /// Ejecuta una consulta SQL en la base de datos.
        /// </summary>
        /// <param name="_ConsultaSQL">Consulta SQL a ejecutar</param>
        /// <param name="_tx">Transacción en la que ser ejecuta la consulta SQL</param>
        /// <returns>Una tabla con el resultado de la consulta SQL.</returns>
        public ResultVO<DataTable> SqlConsultas(string _ConsultaSQL, TransaccionVO _tx = null)
        {
            // The SQL text is passed unchanged to the DAL. When _tx is null, the DAL call receives
            // null as its transaction argument.
            return (_dal as AlbaranesDAL).SqlConsultas(_ConsultaSQL, _tx);
        }

        /// <summary>
        /// Mostrar todos los albaranes entre dos fechas sin anulados
        /// </summary>
        /// <param name="_FechaI">Fecha de inicio</param>
        /// <param name="_FechaO">Fecha de fin</param>
        /// <param name="_Tipo">Tipo de fecha por la que se filtra</param>
        /// <param name="_tx">Transacción en la que ser ejecuta la consulta SQL</param>
        /// <returns>La lista de los albaranes encontrados.</returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechasNoAnulados(DateTime _FechaI, DateTime _FechaO, OtraGetionTipoEn _Tipo
            , TransaccionVO _tx = null)
        {
            // Passes the date range, the date type and the transaction straight to the DAL, with
            // no validation in this layer.
            return (_dal as AlbaranesDAL).ListadoPorFechasNoAnulados(_FechaI, _FechaO, _Tipo, _tx);
        }

        /// <summary>
        /// Listado por fecha entrega, codigo cliente, albaran numero formateable y albaran origen
        /// </summary>
        /// <param name="_Fecha">Fecha fecha a buscar</param>
        /// <param name="_ClienteCodigo">Codigo de cliente a buscar</param>
        /// <param name="_AlbI">Albaran I</param>
        /// <param name="_AlbO">Albaran O</param>
        /// <returns>La lista de los albaranes encontrados</returns>
        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechaClienteAlbarIAlbaranOTransito(DateTime _Fecha,
            string _ClienteCodigo, long _AlbI, long _AlbO
            , TransitoTipoEn _Transito
            ,TransaccionVO _tx = null)
        {
            // The result starts as not Ok. Each validation failure returns it with a message made
            // of the localized WRONG_FIELD text followed by the name of the field that failed.
            ResultVO<BindingList<AlbaranVO>> vResult = new ResultVO<BindingList<AlbaranVO>>();
            vResult.Ok = false;
            // Any date before the year 2000 is rejected, including default(DateTime), whose year
            // is 1.
            if (_Fecha.Year < 2000)
            {
                vResult.Ok = false;
                vResult.Message = Idiomas.Idioma.Buscar("WRONG_FIELD") + Idiomas.Idioma.Buscar("DATE_ENTREGA");
                return vResult;
            }
            // A null, empty or whitespace-only client code is rejected before the DAL is called.
            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                vResult.Ok = false;
                vResult.Message = Idiomas.Idioma.Buscar("WRONG_FIELD") + Idiomas.Idioma.Buscar("CLI_CODIGO");
                return vResult;
            }
            // Negative albaran numbers are rejected, so 0 is the smallest value allowed at either
            // end of the range.
            if (_AlbI < 0 || _AlbO < 0)
            {
                vResult.Ok = false;
                vResult.Message = Idiomas.Idioma.Buscar("WRONG_FIELD") + Idiomas.Idioma.Buscar("ALBARAN_NUMERO");
                return vResult;
            }
            // The range must not be descending; equal bounds are allowed, so 5 to 5 selects a
            // single albaran.
            if (_AlbI > _AlbO)
            {
                vResult.Ok = false;
                vResult.Message = Idiomas.Idioma.Buscar("WRONG_FIELD") + Idiomas.Idioma.Buscar("ALBARAN_NUMERO"); ;
                return vResult;
            }

            // Only the pair 0 and 0 means "no range" and calls the query without albaran bounds. A
            // pair such as 0 and 7 goes to the ranged query with 0 as its lower bound.
            if (_AlbI == 0 && _AlbO == 0)
                return (_dal as AlbaranesDAL).ListadocPorFechaClienteTransito(_Fecha, _ClienteCodigo, _Transito, _tx);
            else
                return (_dal as AlbaranesDAL).ListadocPorFechaClienteAlbarIAlbaranOTransito(_Fecha, _ClienteCodigo, _AlbI, _AlbO, _Transito, _tx);
        }
    }
}
