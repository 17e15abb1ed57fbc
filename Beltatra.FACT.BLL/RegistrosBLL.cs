/*
 * Exposes record lookups, listings and saving by forwarding each call, with its optional
 * transaction, to a RegistrosDAL. Init hands a new RegistrosDAL to BaseInit, and the query methods
 * then cast the inherited _dal back to that type.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using System;

namespace Beltatra.FACT.BLL
{
    public class RegistrosBLL : BaseBLL<RegistroVO>
    {
        public RegistrosBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return base.BaseInit(new RegistrosDAL());
        }

        public ResultVO<RegistroVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            // The explicit cast throws InvalidCastException if _dal holds any other data-access
            // type.
            return ((RegistrosDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }

        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos, TransaccionVO _tx = null)
        {
            return ((RegistrosDAL)_dal).ListadoReducidoPorActivo(_Activos, _tx);
        }
        public ResultVO<System.ComponentModel.BindingList<RegistroVO>> ListadoPorCreado(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            return ((RegistrosDAL)_dal).ListadoPorCreado(_FechaI, _FechaO, _tx);
        }
        public override ResultVO<RegistroVO> Grabar(RegistroVO _d, TransaccionVO _tx = null)
        {
            // Adds nothing to the base save, so the base rules apply unchanged.
            return base.Grabar(_d, _tx);
        }
    }
}
