/*
 * Business layer for tariff offers. Every method forwards its arguments to a TarifaOfertasDAL cast
 * from _dal (Init creates one and passes it to BaseInit) and returns the DAL's ResultVO unchanged.
 * Nothing here validates input or adds logic, so filtering, range bounds, empty results and error
 * handling all come from the DAL.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    /// <summary >
    /// Clase de gestión para TarifaOferta.
    /// </summary >
    public class TarifaOfertasBLL : BaseBLL<TarifaOfertaVO>
    {
        /// <summary >
        /// Constructor y inicialización estándar de la clase.
        /// </summary >
        public TarifaOfertasBLL()
        {
        }

        /// <summary >
        /// Crea un nuevo TarifaOfertaDAL y la inserta. Es requerido.
        /// </summary >
        /// <returns > Resultado de la operación.</returns >
        public override ResultVO Init()
        {
            return BaseInit(new TarifaOfertasDAL());
        }

        public ResultVO<TarifaOfertaVO> BuscarPorCodigo(String _Codigo)
        {
            return ((TarifaOfertasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return
                ((TarifaOfertasDAL)_dal)
                    .ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<TarifaOfertaVO> BuscarPorOfertaCodigo(String _OfertaCodigo)
        {
            return ((TarifaOfertasDAL)_dal).BuscarPorOfertaCodigo(_OfertaCodigo);
        }

        public ResultVO<TarifaOfertaVO> Existe(String _OfertaCodigo, Int64 _Id)
        {
            return ((TarifaOfertasDAL)_dal).Existe(_OfertaCodigo, _Id);
        }

        public ResultVO<BindingList<TarifaOfertaVO>> ListadoPorOfertaCodigo(String _OfertaCodigo)
        {
            return ((TarifaOfertasDAL)_dal).ListadoPorOfertaCodigo(_OfertaCodigo);
        }

        /// <summary>
        /// Forwards the date pair _FechaI and _FechaO. How the bounds are treated, and what happens
        /// when _FechaI is later than _FechaO, is decided by the DAL.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoDesdeHastaPorCreado(DateTime _FechaI, DateTime _FechaO)
        {
            return ((TarifaOfertasDAL)_dal).ListadoDesdeHastaPorCreado(_FechaI, _FechaO);
        }

        /// <summary>
        /// Same range lookup, keyed on two offer codes passed in the order _OfertaCodigoI,
        /// _OfertaCodigoO.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoDesdeHastaPorOfertaCodigo(String _OfertaCodigoI, String _OfertaCodigoO)
        {
           return ((TarifaOfertasDAL)_dal).ListadoDesdeHastaPorOfertaCodigo(_OfertaCodigoI , _OfertaCodigoO);
        }

        /// <summary>
        /// Takes an array of offer codes rather than a single one and passes it through as is. A
        /// null or empty array reaches the DAL unchecked.
        /// </summary>
        public ResultVO<BindingList<TarifaOfertaVO>> ListadoPorOfertaCodigoYValores(String[] _OfertaCodigo)
        {
            return ((TarifaOfertasDAL)_dal).ListadoPorOfertaCodigoYValores(_OfertaCodigo);
        }

    }

}
