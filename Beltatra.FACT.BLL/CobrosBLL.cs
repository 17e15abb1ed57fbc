/*
 * Business layer for payments. Init binds a CobrosDAL into the inherited _dal, and every other
 * method casts _dal back to CobrosDAL, so Init must run before any of them. Most methods pass
 * their arguments, including an optional transaction, straight through to the DAL. The two batch
 * methods share one pattern. They reset the ProgresoVO counters, walk the list in order and check
 * the cancel flag before each item. They record an error, alert or info message for each item,
 * then close with a count of successes and a call to Final.
 */
using System;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class CobrosBLL : BaseBLL<CobroVO>
    {
        public CobrosBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new CobrosDAL());
        }

        public ResultVO<CobroVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CobrosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CobrosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Regresa la lða75 de cobros para mostrar en el btnCobros de la factura
        /// </summary>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_ReciboId"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CobroVO>> ListadoPorFacturaReeciboSociedad(long _FacturaNumero, long _ReciboId, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            return ((CobrosDAL)_dal).ListadoPorFacturaReeciboSociedad(_FacturaNumero, _ReciboId, _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Listado de cobros en un intervalo de fechas
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Sociedades"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CobroVO>> ListadoPorFechaIOSociedades(System.DateTime _FechaI, System.DateTime _FechaO, string[] _Sociedades, TransaccionVO _tx = null)
        {
            return ((CobrosDAL)_dal).ListadoPorFechaIOSociedades(_FechaI, _FechaO, _Sociedades, _tx);
        }

        /// <summary>
        /// No se puede borrar mediante una inserción normal, por el tema ScriptsSQL
        /// </summary>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO BorrarPorId(long _Id)
        {
            return ((CobrosDAL)_dal).BorrarPorId(_Id);
        }

        /// <summary>
        /// Deletes each payment by Id but skips any that belongs to a remittance. A failure on one
        /// item is logged and the loop goes on, so one bad row does not stop the rest.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<CobroVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio Proceso", null);

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the list size while Contador counts the items started. After a cancel,
            // Contador shows how far the run got, e.g. 2 of 5.
            _p.Maximo = _Lst.Count;
            int okCnt = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break; //escape proceso

                _p.Contador = _p.Contador + 1;

                // Identifies the row in every message by its concept, its amount and its date in
                // the current culture's short format.
                string sRegistro = string.Format("{0} {1} {2}", _Lst[i].Concepto, _Lst[i].Importe, _Lst[i].Fecha.ToString("d"));

                #region Reglas específicas de bloqueo borrado
                // A payment tied to a remittance (RemesaNumero above zero) is reported as an error
                // and left in place, and it is not counted in okCnt.
                if (_Lst[i].RemesaNumero > 0)
                {
                    _p.ErrorAdd(sRegistro + " Tiene asociada la remesa :" + _Lst[i].RemesaNumero);
                    continue;
                }
                #endregion

                //Borrado
                ResultVO result = ((CobrosDAL)_dal).BorrarPorId(_Lst[i].Id);
                if (result.Ok == false)
                {
                    _p.ErrorAdd(sRegistro + " " + result.Message);
                    continue;
                }

                okCnt++;
                _p.InfoAdd(sRegistro + " OK!");
            }

            // Also reached after a cancel, because the loop only breaks, so the summary and Final
            // always run; okCnt counts only successful deletions.
            _p.InfoAdd("Proceso finalizado " + okCnt.ToString());
            _p.Final();
        }

        /// <summary>
        /// Lða75 de facturas pendientes de cobrar
        /// </summary>
        /// <param name="_Lst"></param>
        /// <param name="_p"></param>
        public void CobradosMasivosPorFactura(BindingList<ReciboVO> _Lst, string _Concepto, System.DateTime _FechaDelCobro, ProgresoVO _p)
        {
            // Creates one payment per receipt for its whole pending amount and skips receipts that
            // have nothing pending.
            TelmedorLog.Trace("Inicio Proceso", null);

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int okCnt = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break; //escape proceso

                _p.Contador = _p.Contador + 1;

                string sRegistro = string.Format("Factura {0} Sociedad {1} Fecha {2} Pendiente {3}", _Lst[i].FacturaNumero, _Lst[i].SociedadCodigo, _Lst[i].Fecha.ToString("d"), _Lst[i].Pendiente);

                #region Reglas específicas cobrado masivo
                //comprobar que ya no esté cobrada
                if (_Lst[i].Pendiente == 0)
                {
                    // Only a Pendiente of exactly zero counts as settled, and such a receipt is
                    // reported as an alert rather than an error.
                    _p.AlertaAdd(sRegistro + " Factura ya sin pendiente");
                    continue;
                }

                //AltaCobro
                CobroVO cob = new CobroVO();
                cob.FacturaNumero = _Lst[i].FacturaNumero;
                cob.SociedadCodigo = _Lst[i].SociedadCodigo;
                cob.ReciboId = _Lst[i].Id;
                // With a blank concept, the concept becomes the receipt's own plus " Cobrado
                // Masivo " and the current time, and the date is the receipt's date, so
                // _FechaDelCobro is ignored. Otherwise the given concept and _FechaDelCobro are
                // both used.
                if (string.IsNullOrWhiteSpace(_Concepto) == true)
                {
                    cob.Concepto = _Lst[i].Concepto + " Cobrado Masivo " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cob.Fecha = _Lst[i].Fecha; //Fecha de factura
                }
                else
                {
                    cob.Concepto = _Concepto;
                    cob.Fecha = _FechaDelCobro;
                }
                // The payment covers the full pending amount, e.g. Pendiente 120.50 gives Importe
                // 120.50.
                cob.Importe = _Lst[i].Pendiente;

                // Saved through the inherited Grabar with no transaction, one receipt at a time. A
                // failed save is logged and the next receipt is tried.
                ResultVO result = Grabar(cob, null);
                if (result.Ok == false)
                {
                    _p.ErrorAdd(sRegistro + " " + result.Message);
                    continue;
                }

                okCnt++;
                _p.InfoAdd(sRegistro + " OK!");

                #endregion
            }

            _p.InfoAdd("Proceso finalizado " + okCnt.ToString());
            _p.Final();
        }

        #region Remesa
        /// <summary>
        /// Listado de cobros pertenecientes a la remesa
        /// </summary>
        /// <param name="_RemesaNumero"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<CobroVO>> ListadoPorRemesa(long _RemesaNumero, TransaccionVO _tx = null)
        {
            return ((CobrosDAL)_dal).ListadoPorRemesa(_RemesaNumero, _tx);
        }
        #endregion

        public ResultVO<long> CantidadCobrosPorReciboId(long _ReciboId)
        {
            return ((CobrosDAL)_dal).CantidadCobrosPorReciboId(_ReciboId);
        }


    }
}
