/*
 * Business layer over ImpresionRegistroVO records. Lookups and date-range listings forward to
 * ImpresionRegistrosDAL through the _dal set up in Init. Grabar builds a new record from an
 * AlbaranVO and saves it through the base class.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Code;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using Beltatra.Commons.Data;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class ImpresionRegistrosBLL : BaseBLL<ImpresionRegistroVO>
    {
        public ImpresionRegistrosBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new ImpresionRegistrosDAL());
        }

        public ResultVO<ImpresionRegistroVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ImpresionRegistrosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ImpresionRegistrosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Both range listings take a start and an end date and use separate DAL queries. How the
        /// bounds are applied is decided in the DAL.
        /// </summary>
        public ResultVO<BindingList<ImpresionRegistroVO>> ListadoPorCreado(DateTime _FechaI, DateTime _FechaO)
        {
            return ((ImpresionRegistrosDAL)_dal).ListadoPorCreado(_FechaI, _FechaO);
        }

        public ResultVO<BindingList<ImpresionRegistroVO>> ListadoPorFecha(DateTime _FechaI, DateTime _FechaO)
        {
            return ((ImpresionRegistrosDAL)_dal).ListadoPorFecha(_FechaI, _FechaO);
        }

        /// <summary>
        /// Albaran, ClienteCodigo, DepartamentoCodigo and Fecha are copied from _Alb, so the record
        /// carries the document's own date rather than the time it is saved. Impreso is always
        /// true, and base.Grabar receives null as its second argument.
        /// </summary>
        public ResultVO<ImpresionRegistroVO> Grabar(AlbaranVO _Alb, string _UsuarioNombre)
        {
            ImpresionRegistroVO _r = new ImpresionRegistroVO();
            _r.Albaran = _Alb.Albaran;
            _r.ClienteCodigo = _Alb.ClienteCodigo;
            _r.DepartamentoCodigo = _Alb.DepartamentoCodigo;
            _r.UsuarioNombre = _UsuarioNombre;
            _r.Impreso = true;
            _r.Fecha = _Alb.Fecha;

            return base.Grabar(_r, null);
        }

    }
}
