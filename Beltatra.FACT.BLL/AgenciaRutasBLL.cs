/*
 * Serves agency-route records keyed by a route code plus a code, in the same pass-through style:
 * Init passes a new AgenciaRutasDAL to BaseInit, and each method casts _dal back to it and returns
 * the DAL's ResultVO unchanged. Lookups come in single-record, list, range (from/to) and value-set
 * forms over either key part, and deletion goes by id. A cast throws InvalidCastException if _dal
 * holds any other type.
 */
using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    //Estilo Beltatra
    public class AgenciaRutasBLL : BaseBLL<AgenciaRutaVO>
    {

        public AgenciaRutasBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new AgenciaRutasDAL());
        }
        #region ListadosReducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // Cast up to BaseDAL<AgenciaRutaVO> so that the base class's ListadoReducidoPorActivo
            // is the one called.
            return ((BaseDAL<AgenciaRutaVO>)(AgenciaRutasDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion


        #region Listados
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoPorRutaCodigoyCodigo(int _RutaCodigo, String _Codigo)
        {
            return ((AgenciaRutasDAL)_dal).ListadoPorRutaCodigoyCodigo(_RutaCodigo, _Codigo);
        }
        #endregion
        #region Buscar
        public ResultVO<AgenciaRutaVO> BuscarPorRutaCodigoyCodigo(int _RutaCodigo, string _Codigo)
        {
            return ((AgenciaRutasDAL)_dal).BuscarPorRutaCodigoyCodigo(_RutaCodigo, _Codigo);
        }
        #endregion
        #region Validaciones
        public ResultVO<AgenciaRutaVO> Existe(int _RutaCodigo, string _Codigo, long _Id)
        {
            return ((AgenciaRutasDAL)_dal).Existe(_RutaCodigo, _Codigo, _Id);
        }
        #endregion

        #region Listados
        #region Filtros Columnas
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            // Only the route code comes from the caller; the DAL's second parameter always
            // receives null here.
            return ((AgenciaRutasDAL)_dal).ListadoPorRutaCodigo(_RutaCodigo, null);
        }
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            return ((AgenciaRutasDAL)_dal).ListadoDesdeHastaPorRutaCodigo(_RutaCodigoI,_RutaCodigoO);
        }
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((AgenciaRutasDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
        {
            return ((AgenciaRutasDAL)_dal).ListadoPorRutaCodigoYValores(_RutaCodigo);
        }
        public ResultVO<BindingList<AgenciaRutaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((AgenciaRutasDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }
        #endregion

        #endregion

        #region Borrados
        public ResultVO BorrarPorId(long _Id)
        {
            // Deletion goes through the generic BaseDAL member by id, with null as its second
            // argument, rather than through a route-specific delete.
            return ((BaseDAL<AgenciaRutaVO>)(AgenciaRutasDAL)_dal).BorrarPorId(_Id, null);
        }
        #endregion

        public ResultVO<AgenciaRutaVO> AgenciaCargoPorRutaCodigoAgenciaCargo(int _RutaCodigo)
        {
            // Returns one AgenciaRutaVO rather than a list for the given route code; the DAL
            // decides which record that is, and its second argument gets null.
            return ((AgenciaRutasDAL)_dal).AgenciaCargoPorRutaCodigoAgenciaCargo(_RutaCodigo, null);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoActivosPorRuta(int _CodigoRuta)
        {
            return ((AgenciaRutasDAL)_dal).ListadoReducidoActivosPorRuta(_CodigoRuta);
        }
    }
}
