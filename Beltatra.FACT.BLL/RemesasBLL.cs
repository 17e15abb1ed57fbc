/*
 * Turns a list of receipts into one or more remesas, one per distinct due date, and can undo a
 * remesa completely. RemesaGenerar splits the receipts by due date and hands each group to
 * RemesaGenerar2. Before writing a group, RemesaGenerar2 checks its number with
 * RemesaNumeroRevision. It then saves the remesa, advances the shared remesa counter held by
 * ContadoresBLL, saves each receipt and, if asked, a matching cobro. RemesaBorrarCompleta works
 * the other way round: it unlinks the receipts, deletes the cobros and only then deletes the
 * remesa row. All of these report progress and errors through the ProgresoVO they receive.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Each call to a RemesasDAL-specific method casts _dal, so Init must have run first, since it
    /// sets _dal through BaseInit with a RemesasDAL.
    /// </summary>
    public class RemesasBLL : BaseBLL<RemesaVO>
    {
        /// <summary>
        /// Created lazily in RemesaNumeroRevision and then reused by later checks on the same
        /// instance.
        /// </summary>
        private RecibosBLL Fbll;

        /// <summary>
        /// RemesaNumeroRevision and RemesaGenerar2 return this value next to their ResultVO, and
        /// RemesaGenerar chooses how to go on from it.
        /// </summary>
        public enum ExistEn { No = 0, Si = 1, BaseDatosError = -1 }

        public RemesasBLL()
        {
        }

        public override ResultVO Init()
        {
            return base.BaseInit(new RemesasDAL());
        }

        /// <summary>
        /// Builds the short text used in progress and duplicate messages: number, bank name and
        /// total, separated by spaces.
        /// </summary>
        public string Msg(RemesaVO _r)
        {
            return string.Format("{0} {1} {2}", _r.RemesaNumero, _r.BancoNombre, _r.Total);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((RemesasDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<BindingList<RemesaVO>> ListadoCompleto(TransaccionVO _tx = null)
        {
            return ((RemesasDAL)_dal).ListadoCompleto(_tx);
        }

        public ResultVO<BindingList<RemesaVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((RemesasDAL)_dal).ListadocPorFechas(_FechaI, _FechaO, _tx);
        }

        /// <summary>
        /// Returns -1 with Ok true only if it never reads the counter; if the read fails, Ok is
        /// false and Value stays -1, so callers must check Ok before using Value.
        /// </summary>
        public ResultVO<long> RemesaContadorUltimo()
        {
            TelmedorLog.Trace("10196", null);
            ContadoresBLL bll = new ContadoresBLL();
            var _result = new ResultVO<long>();
            _result.Ok = true;
            _result.Value = -1;

            var _r = bll.UltimoContador(null);
            if (!_r.Ok)
            {
                {
                    _result.Ok = false;
                    _result.Message = _r.Message;
                }
            }
            else
            {
                _result.Value = _r.Value.RemesaContador;
            }

            return _result;
        }

        /// <summary>
        /// Stores the given number as the latest remesa number, and ignores the result of the
        /// write.
        /// </summary>
        private void RemesaContadorActualizar(long _Nume)
        {
            ContadoresBLL bll = new ContadoresBLL();
            bll.RemesaActualizar(_Nume, null);
        }

        /// <summary>
        /// Result Ok becomes true as soon as one due-date group is written as a new remesa. Groups
        /// that fail or whose number is already taken only add messages to _p.
        /// </summary>
        public ResultVO<RemesaVO> RemesaGenerar(List<ReciboVO> _List, SociedadVO _soc, bool _ImputarCobro, long _RemesaNumero, ProgresoVO _p)
        {
            var _result = new ResultVO<RemesaVO>();
            _result.Ok = false;
            int grupos = 0;

            // GroupBy keeps the order in which each due date first appears, and every group has at
            // least one receipt, which RemesaGenerar2 relies on when it reads _List[0].
            List<IGrouping<DateTime, ReciboVO>> fechaAgrupada = _List.GroupBy(x => x.Vencimiento).ToList();
            for (int i = 0; i < fechaAgrupada.Count; i++)
            {
                List<ReciboVO> listaPorFecha = fechaAgrupada[i].ToList();
                // The first group uses the number the caller passed in. Every later group starts
                // again from the stored counter plus one.
                if (i > 0)
                {
                    //si es el primer grupo, si existe no incremento el contador
                    //si es el 2do grupo o más, el contador si se debe actualizar
                    var r = RemesaContadorUltimo();
                    if (!r.Ok)
                    {
                        _result.Ok = false;
                        _result.Message = r.Message;
                        return _result;
                    }
                    else
                    {
                        _RemesaNumero = r.Value + 1;
                    }
                }
                {
                    // grupos adds one for each taken number met since the last successful write.
                    // Example: the counter is 49 and number 50 already exists, so grupos becomes 1
                    // and the next group tries 50 + 1 = 51.
                    var tpl = RemesaGenerar2(listaPorFecha, _soc, _ImputarCobro, _RemesaNumero + grupos, _p);
                    if (!tpl.Item1.Ok || tpl.Item2 == ExistEn.BaseDatosError)
                    {
                        _p.ErrorAdd(tpl.Item1.Message);
                        continue;
                    }
                    else if (tpl.Item2 == ExistEn.Si)
                    {
                        // The group with the taken number is not written; only the next group
                        // moves to a higher number.
                        grupos += 1;
                        continue;
                    }
                    else if (tpl.Item2 == ExistEn.No)
                    {
                        // The counter has just been advanced to the number that was written, so
                        // the next group's counter+1 needs no extra offset.
                        grupos = 0;
                        _result.Ok = true;
                    }

                }
            }
            // Reached after every group has been tried, including those skipped on error.
            _p.Final();
            return _result;
        }

        /// <summary>
        /// Checks two places in order: the remesa table through Existe, then receipts already
        /// carrying the number through RecibosBLL.RemesaExiste. The first hit or error ends the
        /// check. A taken number keeps Ok true, reports ExistEn.Si and puts the match in Message.
        /// </summary>
        public Tuple<ResultVO, ExistEn> RemesaNumeroRevision(long RemesaNumero)
        {
            ResultVO result = new ResultVO();
            ExistEn r = ExistEn.No;
            result.Ok = true;

            // Passes 0 as the Id argument to the DAL's Existe.
            var Remesa = Existe(RemesaNumero, 0);
            if (!Remesa.Ok)
            {
                result.Ok = false;
                result.Message = Remesa.Message;
                r = ExistEn.BaseDatosError;
                return new Tuple<ResultVO, ExistEn>(result, r);
            }
            else if (Remesa.Procesados > 0)
            {
                r = ExistEn.Si;
                result.Procesados = Remesa.Procesados;
                result.Message = "La Remesa ya existe en la BBDD: " + Msg(Remesa.Value);
                result.Ok = true;
            }

            if (r == ExistEn.Si || r == ExistEn.BaseDatosError)
            {
                return new Tuple<ResultVO, ExistEn>(result, r);
            }

            if (Fbll == null)
            {
                Fbll = new RecibosBLL();
            }
            // Only reached when no remesa row matched, so a number still used by receipts whose
            // remesa row is gone is also reported as existing.
            var n = Fbll.RemesaExiste(RemesaNumero, null);
            if (!n.Ok)
            {
                result.Ok = false;
                result.Message = n.Message;
                r = ExistEn.BaseDatosError;
                return new Tuple<ResultVO, ExistEn>(result, r);
            }
            else if (n.Procesados > 0)
            {
                ReciboVO ReciboRemesa = n.Value;
                r = ExistEn.Si;
                result.Procesados = n.Procesados;
                result.Message = string.Format("El numero de Remesa ya existe en la BBDD, VENCIMIENTO: {0}  COBROS: {1} IMPORTE: {2} ", ReciboRemesa.RemesaNumero, ReciboRemesa.Vencimiento, ReciboRemesa.CobrosCantidad, ReciboRemesa.Importe);
                result.Ok = true;
            }
            return new Tuple<ResultVO, ExistEn>(result, r);
        }

        /// <summary>
        /// Writes one remesa for a group of receipts that all share one due date. It returns
        /// ExistEn.Si without writing anything if the number is taken, and BaseDatosError if the
        /// check or the remesa save fails.
        /// </summary>
        private Tuple<ResultVO<RemesaVO>, ExistEn> RemesaGenerar2(List<ReciboVO> _List, SociedadVO _soc, bool _ImputarCobro, long _RemesaNumero, ProgresoVO _p)
        {

            TelmedorLog.Trace("10196", null);
            var _result = new ResultVO<RemesaVO>();
            _result.Ok = false;
            ExistEn _existEn = ExistEn.No;
            RecibosBLL Rbll = new RecibosBLL();
            CobrosBLL Cbll = new CobrosBLL();
            // Resets progress per group, so the counter and percentage show only the current due
            // date's receipts.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            var _r = RemesaNumeroRevision(_RemesaNumero);
            _existEn = _r.Item2;
            if (!_r.Item1.Ok || _existEn == ExistEn.BaseDatosError)
            {
                _result.Ok = false;
                _result.Message = _r.Item1.Message;
                return new Tuple<ResultVO<RemesaVO>, ExistEn>(_result, _r.Item2);
            }
            else if (_existEn == ExistEn.Si)
            {
                // A taken number is not an error here; RemesaGenerar treats Si as "skip and try a
                // higher number".
                _result.Ok = true;
                _result.Message = _r.Item1.Message;
                return new Tuple<ResultVO<RemesaVO>, ExistEn>(_result, _existEn);
            }

            _existEn = ExistEn.No;
            RemesaVO r = new RemesaVO();
            r.RemesaNumero = _RemesaNumero;
            r.Fecha = DateTime.Now;
            // Every receipt in the group shares this due date, so the first one stands for all of
            // them.
            r.Vencimiento = _List[0].Vencimiento;
            r.BancoNombre = _soc.Direccion.BancoNombre;
            // The total is the sum of the pending amounts. Each receipt's RemesaImporte is set to
            // its Pendiente below, so the total matches the receipts written.
            r.Total = _List.Sum(z => z.Pendiente);

            var msg = "remesa n° " + r.RemesaNumero.ToString() +
                " fecha " + r.Fecha.ToString();
            //alta de RemesaVO
            var _rr = Grabar(r, null);
            if (!_rr.Ok)
            {
                _result.Ok = false;
                _result.Message = msg + ": " + _rr.Message;
                _p.ErrorAdd(_result.Message);
                _existEn = ExistEn.BaseDatosError;
                return new Tuple<ResultVO<RemesaVO>, ExistEn>(_result, _existEn);
            }
            _p.InfoAdd(msg + ": Grabada correctamente");

            // The counter is advanced only after the remesa row has been saved, so a failed save
            // leaves the counter untouched.
            RemesaContadorActualizar(_RemesaNumero);


            for (int i = 0; i < _List.Count; i++)
            {
                // On cancel the loop stops between receipts. The remesa and the receipts already
                // processed stay saved, and the method still returns Ok.
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string msg2 = string.Format("Factura n° {0} SociedadCódigo {1} ClienteCódigo {2} Remesa n° {3}", _List[i].FacturaNumero, _List[i].SociedadCodigo, _List[i].ClienteCodigo, _RemesaNumero);

                _List[i].RemesaNumero = _RemesaNumero;
                _List[i].RemesaImporte = _List[i].Pendiente;
                //alta de recibos
                var _re = Rbll.Grabar(_List[i], null);
                // A failed receipt save is logged and the loop goes on; the cobro below is still
                // attempted for that receipt.
                if (!_re.Ok)
                {
                    _p.ErrorAdd(_re.Message + " " + msg2);
                }
                else
                {
                    _p.InfoAdd(msg2);
                }

                // Each cobro takes the receipt's full pending amount and is tagged with the remesa
                // number. RemesaBorrarCompleta later finds the cobros by that number.
                if (_ImputarCobro)
                {
                    CobroVO c = new CobroVO();
                    c.SociedadCodigo = _List[i].SociedadCodigo;
                    c.FacturaNumero = _List[i].FacturaNumero;
                    c.Fecha = _List[i].Fecha;
                    c.Concepto = _List[i].Concepto + " REMESA N° " + _RemesaNumero.ToString() + " ANULADA ";
                    c.Importe = _List[i].Pendiente;
                    c.ReciboId = _List[i].Id;
                    c.RemesaNumero = _RemesaNumero;

                    string msg3 = string.Format("SociedadCodigo {0} FacturaNumero {1} Fecha {2} Concepto {3} Importe {4} ReciboId {5}", c.SociedadCodigo, c.FacturaNumero, c.Fecha, c.Concepto, c.Importe, c.ReciboId);
                    //alta de cobros
                    var _rc = Cbll.Grabar(c, null);
                    if (!_rc.Ok)
                    {
                        _p.ErrorAdd(_rc.Message + " " + msg3);
                    }
                    else
                    {
                        _p.InfoAdd(msg3 + ": Imputado correctamente");
                    }
                }
            }

            // Ok is true even if some receipts or cobros failed to save; those failures appear
            // only in _p.
            _result.Ok = true;
            _existEn = ExistEn.No;
            return new Tuple<ResultVO<RemesaVO>, ExistEn>(_result, _existEn);
        }

        /// <summary>
        /// The true flag makes any compile-time call to Borrar through this type an error, so
        /// deletion must go through RemesaBorrarCompleta.
        /// </summary>
        [Obsolete("No utilizar este metodo, el metodo correcto es RemesaBorrarCompleta", true)]
        public override ResultVO Borrar(long _Id, TransaccionVO _tx = null)
        {
            return new ResultVO(false, "RemesaServ el método correcto es RemesaBorrarCompleta", 0);
        }

        /// <summary>
        /// Stops early only if one of the two lists cannot be read. Failures on single receipts or
        /// cobros set Ok false but processing goes on. The remesa row is deleted only when every
        /// earlier step succeeded, and a failure on that last delete is reported only in _p.
        /// </summary>
        public ResultVO RemesaBorrarCompleta(RemesaVO _r, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            RecibosBLL Rbll = new RecibosBLL();
            var _listRecibos = Rbll.ListadoPorRemesa(_r.RemesaNumero, _tx);
            if (!_listRecibos.Ok)
            {
                r.Ok = false;
                r.Message = _listRecibos.Message;
                return r;
            }
            for (int i = 0; i < _listRecibos.Value.Count; i++)
            {
                string msg = string.Format("{0} {1}  {2} ", _listRecibos.Value[i].Id, _listRecibos.Value[i].FacturaNumero, _listRecibos.Value[i].Importe);
                // Setting the receipt's remesa number to 0 unlinks it, and the receipt itself is
                // kept.
                var _re = Rbll.ActualizarRemesaNumero(_listRecibos.Value[i], 0, _tx);
                if (!_re.Ok)
                {
                    r.Ok = false;
                    r.Message = _re.Message;
                    _p.ErrorAdd(msg + ": " + _re.Message);
                }
                else
                {
                    _p.InfoAdd(string.Format("{0} {1}  {2} ", _listRecibos.Value[i].Id, _r.RemesaNumero, 0) + ": Anulado correctamente");
                }
            }

            CobrosBLL Cbll = new CobrosBLL();
            var _listCobro = Cbll.ListadoPorRemesa(_r.RemesaNumero, _tx);
            if (!_listCobro.Ok)
            {
                r.Ok = false;
                r.Message = _listCobro.Message;
                return r;
            }
            for (int i = 0; i < _listCobro.Value.Count; i++)
            {
                string msg = string.Format("Id {0} FacturaNumero {1} Importe {2}  RemesaNumero {3} ", _listCobro.Value[i].Id, _listCobro.Value[i].FacturaNumero, _listCobro.Value[i].Importe,
                        _listCobro.Value[i].RemesaNumero);

                // Cobros are deleted one by one by Id, after all receipts have been unlinked.
                var _rc = Cbll.BorrarPorId(_listCobro.Value[i].Id);
                if (!_rc.Ok)
                {
                    r.Ok = false;
                    r.Message = _rc.Message;
                    _p.ErrorAdd(msg + ": " + _rc.Message);
                }
                else
                {
                    _p.InfoAdd(msg + ": Borrado correctamente");
                }
            }
            // With any earlier failure the remesa row stays, so it can still be found and the
            // deletion can be retried.
            if (r.Ok)
            {
                var _r2 = _dal.BorrarPorId(_r.Id, _tx);
                if (!_r2.Ok)
                {
                    _p.ErrorAdd(Msg(_r) + ": " + _r2.Message);
                }
                else
                {
                    _p.InfoAdd("Remesa " + Msg(_r) + ": Borrada correctamente");
                }
            }
            _p.Final();
            return r;
        }

        /// <summary>
        /// RemesaNumeroRevision calls this with an Id of 0.
        /// </summary>
        public ResultVO<RemesaVO> Existe(long _RemesaNumero, long _Id)
        {
            return ((RemesasDAL)_dal).Existe(_RemesaNumero, _Id);
        }
    }
}
