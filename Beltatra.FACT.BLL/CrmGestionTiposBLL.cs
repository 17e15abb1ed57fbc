/*
 * Business rules for gestion types, mostly thin wrappers over CrmGestionTiposDAL. Init registers a
 * new CrmGestionTiposDAL through BaseInit, and every other method casts the inherited _dal back to
 * that type, so Init has to run before them. BuscarPorCodigo, ListadoReducido and Existe pass
 * their arguments straight to the DAL and return its ResultVO unchanged. BorradoMasivoPorId
 * deletes a list of types one at a time. It asks CrmGestionesBLL how many gestiones still use each
 * code, skips any type that is in use, and reports each outcome plus a final total through the
 * shared ProgresoVO.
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
    public class CrmGestionTiposBLL : BaseBLL<CrmGestionTipoVO>
    {
        public CrmGestionTiposBLL()
        {
        }

        /// <summary>
        /// The casts in the methods below assume the DAL given to BaseInit here is a
        /// CrmGestionTiposDAL.
        /// </summary>
        override public ResultVO Init()
        {
            return base.BaseInit(new CrmGestionTiposDAL());
        }
        //----------------------------------------------------------------------

        public ResultVO<CrmGestionTipoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CrmGestionTiposDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        //----------------------------------------------------------------------

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CrmGestionTiposDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        //----------------------------------------------------------------------

        public ResultVO<CrmGestionTipoVO> Existe(string _Codigo, Int64 _Id)
        {
            return ((CrmGestionTiposDAL)_dal).Existe(_Codigo, _Id);
        }

        //----------------------------------------------------------------------

        public void BorradoMasivoPorId(BindingList<CrmGestionTipoVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("CrmGestionesTiposBLL.BorradoMasivoCodigo()");


            // Used only to count the gestiones that reference each type's code before that type is
            // deleted.
            CrmGestionesBLL gesb = new CrmGestionesBLL();
                    
            // Resets progress so Maximo equals the item count and Contador can reach it if no item
            // stops the run.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            int correcto = 0;

            for (int i = 0; i < _Lst.Count; i++)
            {
                // Cancellation is checked before each item. Types already deleted stay deleted,
                // and the break still reaches the total message below.
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;

                string txtp = "[" + _Lst[i].Codigo + "] " + _Lst[i].Nombre + ": ";


                // If the count cannot be obtained, the whole run stops. Final is called, the error
                // is recorded, no total is written and the remaining items are left alone.
                ResultVO<Int64> rdad = gesb.ContarRegistrosPorGestionCodigo(_Lst[i].Codigo);
                if (!rdad.Ok)
                {
                    _p.Final();
                    _p.ErrorAdd(txtp + ". No se puede borrar: " + rdad.Message);
                    return;
                }

                // For example, a type whose code is used by 3 gestiones only gets an info line and
                // is kept.
                if (rdad.Value > 0)
                {
                    _p.InfoAdd(string.Format("{0} tiene {1} registro/s relacionado/s, no se borra.", txtp, rdad.Value));
                    continue;
                }

                // The delete uses the Id, while the usage check above used the Codigo.
                ResultVO rda=((CrmGestionTiposDAL)_dal).BorrarPorId(_Lst[i].Id);

                // A failed delete is recorded, but the loop goes on to the next item, unlike a
                // failed count.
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

            // Example: 5 items where 2 are in use and 1 delete fails gives a total of 2.
            _p.InfoAdd("TOTAL BORRADOS CORRECTAMENTE: " + correcto.ToString());

            _p.Final();
        }
        //----------------------------------------------------------------------


    }
}
