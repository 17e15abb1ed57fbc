/*
 * Business rules for payment forms. Init registers a CrmPagoFormasDAL, and the lookup methods cast
 * _dal to that type and forward their calls to it. BorradoMasivoPorId deletes the listed payment
 * forms that no empresa uses. It counts references through CrmEmpresasBLL by payment form code,
 * deletes by Id, and writes progress, per-item messages and a final total to the caller's
 * ProgresoVO. A failure while counting aborts the batch, while a failure while deleting only skips
 * that item.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    public class CrmPagoFormasBLL : BaseBLL<CrmPagoFormaVO>
    {
        public CrmPagoFormasBLL()
        {
        }

        override public ResultVO Init()
        {
            // The casts to CrmPagoFormasDAL in the methods below depend on this DAL instance.
            return base.BaseInit(new CrmPagoFormasDAL());
        }
    //----------------------------------------------------------------------

        public ResultVO<CrmPagoFormaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CrmPagoFormasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        //----------------------------------------------------------------------

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CrmPagoFormasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        //----------------------------------------------------------------------

        public ResultVO<CrmPagoFormaVO> Existe(string _Codigo, Int64 _Id)
        {
            return ((CrmPagoFormasDAL)_dal).Existe(_Codigo, _Id);
        }
        //----------------------------------------------------------------------

        public void BorradoMasivoPorId(BindingList<CrmPagoFormaVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("CrmPagoFormasBLL.BorradoMasivoCodigo()");

            // Asks how many empresas reference each payment form code before deleting that form.
            CrmEmpresasBLL empb = new CrmEmpresasBLL();
                    
            // Progress starts from zero with Maximo equal to the number of forms passed in.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            int correcto = 0;

            for (int i = 0; i < _Lst.Count; i++)
            {
                // Tested before each item, so a cancel takes effect between deletions and never
                // during one.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;

                string txtp = "[" + _Lst[i].Codigo + "] " + _Lst[i].Nombre + ": ";


                // If counting fails, the run stops here without the total message. Earlier
                // deletions are kept.
                ResultVO<Int64> rdad = empb.ContarRegistrosPorFormaDePagoCodigo(_Lst[i].Codigo);
                if (!rdad.Ok)
                {
                    _p.Final();
                    _p.ErrorAdd(txtp + ". No se puede borrar: " + rdad.Message);
                    return;
                }

                // A form used by even one empresa is reported with its count and left in place.
                if (rdad.Value > 0)
                {
                    _p.InfoAdd(string.Format("{0} tiene {1} registro/s relacionado/s, no se borra.", txtp, rdad.Value));
                    continue;
                }

                // Deletion is by Id. The displayed code and name are used only for the messages.
                ResultVO rda=((CrmPagoFormasDAL)_dal).BorrarPorId(_Lst[i].Id);

                // Delete errors are recorded per item and the loop continues with the next form.
                if (!rda.Ok)
                {
                    _p.ErrorAdd(txtp + ". No se puede borrar: " + rda.Message);
                    continue;
                }
                else
                {
                    correcto++;
                    _p.InfoAdd(txtp + ". Se borra correctamente.");
                }
            }

            // For example, 4 forms with 1 in use and 3 deleted report a total of 3.
            _p.InfoAdd("TOTAL BORRADOS CORRECTAMENTE: " + correcto.ToString());

            _p.Final();
        }
        //----------------------------------------------------------------------


    }
}
