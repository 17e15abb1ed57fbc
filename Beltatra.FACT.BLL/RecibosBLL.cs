/*
 * Business-layer service for receipts (recibos) that sits on top of RecibosDAL. Most methods pass
 * their arguments straight to the DAL. The batch methods loop over a list and report each item's
 * outcome through a shared ProgresoVO instead of stopping at the first failure. RecibosGenerar
 * splits each invoice into one receipt per due date calculated for its client and saves them.
 * BorradoMasivoPorId deletes receipts only when they have no collections and belong to no
 * remittance. ExtraerReciboDeRemesaNumero takes a receipt out of a remittance within a single
 * transaction opened through CobrosBLL.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Linq;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.Data;

namespace Beltatra.FACT.BLL
{
    // Service que encapsula Entidad Recibo
    public class RecibosBLL : BaseBLL<ReciboVO>
    {
        /// <summary>
        /// Created lazily by ExtraerReciboDeRemesaNumero and then reused by later calls on the same
        /// instance.
        /// </summary>
        CobrosBLL CobBll;
        // Constructor
        public RecibosBLL()
        {

        }

        // Inicializar service
        public override ResultVO Init()
        {
            // Every later cast of _dal to RecibosDAL depends on the instance passed to BaseBLL
            // here.
            return BaseInit(new RecibosDAL());
        }

        // Mensaje de error para impresion recibo
        public string Msg(ReciboVO _p)
        {
            // The month is formatted without a leading zero ("M"), unlike the "dd/MM/yyyy" used in
            // the generated concept text.
            return string.Format("FACT:{0} CLI:{1} E.{2} {3} {4}", _p.FacturaNumero, _p.ClienteCodigo, _p.Importe, _p.Fecha.ToString("dd/M/yyyy"), _p.Concepto);
        }

        public ResultVO<ReciboVO> BuscarPorCodigo(string _Codigo)
        {
            return ((RecibosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<ReciboVO>> ListadoPorRemesa(long _RemesaNumero, TransaccionVO _tx = null)
        {
            return ((RecibosDAL)_dal).ListadoPorRemesa(_RemesaNumero, _tx);
        }




        /// <summary>
        /// If the query fails, the failure is wrapped in a new ResultVO built from the DAL result;
        /// if it succeeds, the DAL result is returned as is.
        /// </summary>
        public ResultVO<BindingList<ReciboVO>> ListadoPorFechaIOClientesSociedades(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, string[] _Clientes, bool _RemesaBancaria, long _RemesaId, TransaccionVO _tx = null)
        {
            var _res = new ResultVO<BindingList<ReciboVO>>();

            _res = ((RecibosDAL)_dal).ListadoPorFechaIOClientesSociedades(_FechaI, _FechaO, _Sociedades, _Clientes, _RemesaBancaria, _RemesaId, _tx);

            if (!_res.Ok)
            {
                return new ResultVO<BindingList<ReciboVO>>(_res);
            }

            return _res;
        }

        public ResultVO<BindingList<ReciboVO>> ListadoPorFacturaSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            var _res = new ResultVO<BindingList<ReciboVO>>();

            _res = ((RecibosDAL)_dal).ListadoPorFacturaSociedad(_FacturaNumero, _SociedadCodigo, _tx);

            if (!_res.Ok)
            {
                return new ResultVO<BindingList<ReciboVO>>(_res);
            }

            return _res;
        }




        public ResultVO RecibosGenerar(List<FacturaVO> _List, SociedadVO _soc, ProgresoVO _p)
        {
            TelmedorLog.Trace(LOG._INICIANDO_, null);

            ResultVO _rtn = new ResultVO();

            // These are new service instances, separate from this object's own state; _rBLL saves
            // the receipts that ReciboGen builds.
            var _frBLL = new FacturaRecibosCalculoBLL();

            var _rBLL = new RecibosBLL();

            var _cliBLL = new ClientesBLL();

            var _cobBLL = new CobrosBLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Progress counts invoices, not receipts, so Maximo equals the number of invoices in
            // the list.
            _p.Maximo = _List.Count;

            for (int i = 0; i < _List.Count; i++)
            {
                // A cancellation stops before the next invoice, while receipts already saved stay
                // saved; Final is still called below.
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                var _msg = string.Format("Factura:{0} Soc:{1} Cliente:{2}", _List[i].Numero, _List[i].SociedadCodigo, _List[i].ClienteCodigo);

                var _cli = _cliBLL.BuscarPorCodigo(_List[i].ClienteCodigo);

                if (!_cli.Ok)
                {
                    _p.ErrorAdd(_msg + " : " + _cli.Message);
                    continue;
                }

                // Returns the due dates for this client starting from the invoice date; ReciboGen
                // creates one receipt per date.
                var _frecalc = _frBLL.Calcular(_cli.Value, _List[i].Fecha);

                var _genrbo = ReciboGen(_List[i], _frecalc, _cli.Value, 0);

                if (!_genrbo.Ok)
                {
                    _p.ErrorAdd(_msg + " : " + _genrbo.Message);
                    continue;
                }

                var _lst = _genrbo.Value;

                // Each receipt is saved on its own, so a failed save is logged and the invoice's
                // other receipts are still attempted.
                for (int c = 0; c < _lst.Count; c++)
                {
                    var _grres = _rBLL.Grabar(_lst[c]);

                    if (!_grres.Ok)
                    {
                        _p.ErrorAdd(_grres.Message + " - " + _msg);
                        continue;
                    }

                    _p.InfoAdd(_msg);
                }
            }

            _p.Final();

            // Returned as created, so per-invoice errors are reported only through _p.
            return _rtn;
        }

        /// <summary>
        /// Builds unsaved receipts in memory for one invoice; the caller is responsible for
        /// persisting them.
        /// </summary>
        private ResultVO<List<ReciboVO>> ReciboGen(FacturaVO _f, List<DateTime> _Rf, ClienteVO _Cli, long _RemesaNumero)
        {
            if ((_Rf == null) || (_Rf.Count == 0))
            {
                // With no due dates, the invoice produces no receipts and RecibosGenerar logs this
                // message against it.
                return new ResultVO<List<ReciboVO>>(false, "NO hay fechas para generar", 0);
            }
            var _lst = new List<ReciboVO>();

            // The invoice total is split evenly by decimal division and not rounded here, so a
            // total of 100 over 3 dates gives 33.3333… on each receipt.
            decimal _importe = _f.Total / _Rf.Count;


            for (int i = 0; i < _Rf.Count; i++)
            {
                ReciboVO _r = new ReciboVO();

                _r.RemesaNumero = _RemesaNumero;
                _r.FacturaNumero = _f.Numero;
                // For example, invoice 42 with three dates produces "Factura 0042 , <due date> 2
                // de 3" on the second receipt; "0000" pads the number to four digits.
                _r.Concepto = "Factura " + _f.Numero.ToString("0000") + " , " + _Rf[i].ToString("dd/MM/yyyy") + " " + (i + 1).ToString() + " de " + _Rf.Count.ToString();
                _r.Importe = _importe;
                // A new receipt starts with its whole amount still pending.
                _r.Pendiente = _importe;
                // Fecha stores the invoice date, and Vencimiento below stores this receipt's own
                // due date.
                _r.Fecha = _f.Fecha;
                _r.SociedadCodigo = _f.SociedadCodigo;
                _r.Vencimiento = _Rf[i];
                _r.BancoCuenta = _Cli.Direccion.BancoCuenta;
                _r.PagoFormaCodigo = _f.PagoFormaCodigo;
                _r.PagoFormaNombre = _f.PagoFormaNombre;
                _r.ClienteCodigo = _f.ClienteCodigo;
                _r.DptoCodigo = _f.DptoCodigo;
                _r.RazonSocial = _f.ClienteNombre;
                _r.ClienteDireccion = _f.ClienteDireccion;
                _r.ClienteCIF = _Cli.IdentificacionFiscal;

                _lst.Add(_r);
            }

            return new ResultVO<List<ReciboVO>>(_lst, true, "OK", 1);
        }





        /// <summary>
        /// Each receipt must pass two checks before deletion: it has no collections and it is not
        /// assigned to a remittance. A receipt that fails a check is logged and skipped.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ReciboVO> _lst, ProgresoVO _p)
        {
            TelmedorLog.Trace(LOG._INICIANDO_, null);

            if ((_lst == null) || (_lst.Count < 1))
            {
                // With an empty or null list, the method returns without calling _p.Final.
                _p.ErrorAdd("No hay datos para borrar.");
                return;
            }

            var _cBLL = new CobrosBLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _lst.Count;


            // Counts only successful deletions, unlike _p.Contador, which counts every receipt
            // processed.
            int contadorInfo = 0;

            for (int i = 0; i < _lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                var msg = Msg(_lst[i]);


                // Si tiene cobros ya no se puede borrar. (Con este método ya no se puede ver el historico !)
                var _cobros = _cBLL.ListadoPorFacturaReeciboSociedad(_lst[i].FacturaNumero, _lst[i].Id, _lst[i].SociedadCodigo);

                // If the collection lookup fails, the receipt is skipped instead of being treated
                // as having no collections.
                if (!_cobros.Ok)
                {
                    _p.ErrorAdd(msg + " - EXCEPCION " + _cobros.Message);
                    continue;
                }

                if (_cobros.Value.Count > 0)
                {
                    _p.ErrorAdd(msg + " - " + _cobros.Value.Count + " COBROS ");
                    continue;
                }

                // Si el recibo pertenece a una remesa ya no se puede borrar

                if (_lst[i].RemesaNumero != 0)
                {
                    _p.ErrorAdd(msg + " - REMESA NUMERO " + _lst[i].RemesaNumero.ToString());
                    continue;
                }



                // _dal is reached through the type name, so it is a static member shared by every
                // BaseBLL<ReciboVO> instance.
                var _rbr = BaseBLL<ReciboVO>._dal.BorrarPorId(_lst[i].Id);

                if (!_rbr.Ok)
                {
                    _p.ErrorAdd(msg + " - " + _rbr.Message);
                    continue;
                }
                contadorInfo++;

                _p.InfoAdd(msg + " borrado.");
            }

            // Added even after a cancellation, so the total reflects the deletions made up to that
            // point.
            _p.InfoAdd("L.Borrados: " + contadorInfo.ToString());
            _p.Final();
        }



        // Metodo INE
        public virtual ResultVO<ReciboVO> ActualizarRemesaNumero(ReciboVO _Recibo, long _RemesaNumero, TransaccionVO _tx = null)
        {
            // Writes the given remittance number to the receipt; ExtraerReciboDeRemesaNumero calls
            // the same DAL method with 0 to detach a receipt.
            return ((RecibosDAL)_dal).ActualizarRemesaNumero(_Recibo, _RemesaNumero, _tx);
        }

        // Metodo INE
        public ResultVO<int> CantidadRecibosPorFacturaSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((RecibosDAL)_dal).CantidadRecibosPorFacturaSociedad(_FacturaNumero, _SociedadCodigo, _tx);
        }

        // Saca un recibo de una remesa bancaria, borrando sus cobros de esa remesa

        public virtual ResultVO<ReciboVO> ExtraerReciboDeRemesaNumero(ReciboVO _Recibo, RemesaVO _Remesa, TransaccionVO _tx = null)
        {
            // Starts out successful and holding the given receipt, so a receipt with no matching
            // collections still reaches the update steps.
            var _res = new ResultVO<ReciboVO>();

            _res.Ok = true;

            _res.Value = _Recibo;

            if (CobBll == null)
            {
                CobBll = new CobrosBLL();
            }

            //Primero busco los cobros del recibo y los borro
            var _cobro = CobBll.ListadoPorFacturaReeciboSociedad(_Recibo.FacturaNumero, _Recibo.Id, _Recibo.SociedadCodigo);

            if (!_cobro.Ok)
            {
                _res.Ok = false;
                _res.Message = _cobro.Message;
                return _res;
            }

            // The collection deletions, the receipt update and the remittance update all share
            // this transaction, which is committed only at the end.
            using (var _cobroTx = CobBll.TransaccionIniciar(IsolationLevel.ReadUncommitted))
            {
                if (!_cobroTx.Ok)
                {
                    _res.Ok = false;
                    _res.Message = "Base datos Cobro : " + _cobroTx.Message;
                    return _res;
                }

                for (int i = 0; i < _cobro.Value.Count; i++)
                {
                    // Only collections tied to this remittance are deleted; collections from other
                    // remittances remain.
                    if (_cobro.Value[i].RemesaNumero == _Remesa.RemesaNumero)
                    {
                        var _borrarCobro = CobBll.Borrar(_cobro.Value[i].Id, _cobroTx.Value);

                        if (!_borrarCobro.Ok)
                        {
                            _res.Ok = false;
                            _res.Message = _borrarCobro.Message;
                            return _res;
                        }
                    }
                }
                // Replaces _res with the DAL result, so the value returned on success comes from
                // this update.
                _res = ((RecibosDAL)_dal).ActualizarRemesaNumero(_Recibo, 0, _cobroTx.Value);

                if (!_res.Ok)
                {
                    return _res;
                }

                var _remesaBLL = new RemesasBLL();

                // Changes the caller's RemesaVO in memory before it is saved, so the caller's
                // object shows the reduced total even if the update below fails.
                _Remesa.Total = _Remesa.Total - _Recibo.RemesaImporte;

                var _rr = _remesaBLL.Actualizar(_Remesa, _cobroTx.Value);

                if (!_rr.Ok)
                {
                    return new ResultVO<ReciboVO>(_rr);
                }

                //Cerrar la transaccion

                if (!CobBll.TransaccionFinalizar(true, _cobroTx.Value).Ok)
                {
                    _res.Ok = false;
                    _res.Message = "Base datos remesa OK " + _cobroTx.Message;
                    return _res;
                }

                _res.Ok = true;
            }

            return _res;

        }

        // Metodo INE
        public ResultVO<ReciboVO> RemesaExiste(long _RemesaNumero, TransaccionVO _tx = null)
        {
            // Passes the remittance number and optional transaction directly to the DAL and
            // returns its result unchanged.
            return ((RecibosDAL)_dal).RemesaExiste(_RemesaNumero, _tx);
        }


    }
}
