/*
 * Exposes activity lookups, validation and listings as a thin layer over a data-access object.
 * Init hands a new ActividadesDAL to BaseInit. Every other method casts the inherited _dal field
 * to that type and returns the DAL's ResultVO unchanged, so results and errors pass straight
 * through with no extra checks here.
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
    public class ActividadesBLL : BaseBLL<ActividadVO>
    {
        public ActividadesBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new ActividadesDAL());
        }
        #region Buscar

        public ResultVO<ActividadVO> BuscarPorCodigo(String _Codigo)
        {
            return ((ActividadesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        #endregion
        #region ListadosReducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos)
        {
            // The extra cast up to BaseDAL<ActividadVO> makes the call bind to the base class
            // member, even if ActividadesDAL declares a method with the same name; the null second
            // argument is passed as is.
            return ((Beltatra.Commons.DAL.BaseDAL<ActividadVO>)(ActividadesDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion
        #region Validaciones
        public ResultVO<ActividadVO> Existe(String _Codigo, long _Id)
        {
            return ((ActividadesDAL)_dal).Existe(_Codigo, _Id);
        }
        #endregion
        #region Listados
        public ResultVO<BindingList<ActividadVO>> ListadoPorCodigo(string _Codigo)
        {
            return ((ActividadesDAL)_dal).ListadoPorCodigo(_Codigo);
        }
        #region Filtros Columnas
        public ResultVO<BindingList<ActividadVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((ActividadesDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }
        public ResultVO<BindingList<ActividadVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((ActividadesDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }
        #endregion

        #endregion
    }
}
