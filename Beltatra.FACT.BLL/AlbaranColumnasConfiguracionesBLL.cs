/*
 * Wraps two configuration tables for delivery-note columns, each in the pass-through style: Init
 * gives BaseInit a new DAL, and every other method casts _dal to it and returns its ResultVO
 * unchanged. The first class searches and validates by code plus a transit value passed as a
 * string. The second, for fixed-text columns, validates with a TransitoTipoEn instead.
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
    public class AlbaranColumnasConfiguracionesBLL : BaseBLL<AlbaranColumnasConfiguracionVO>
    {
        public AlbaranColumnasConfiguracionesBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new AlbaranColumnasConfiguracionesDAL());
        }
        public ResultVO<AlbaranColumnasConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((AlbaranColumnasConfiguracionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        /// <summary>
        /// This overload takes a transit string and routes to BuscarPorCodigoTransito rather than
        /// BuscarPorCodigo, so one method name covers both lookups.
        /// </summary>
        public ResultVO<AlbaranColumnasConfiguracionVO> BuscarPorCodigo(string _Codigo, String _Transito)
        {
            return ((AlbaranColumnasConfiguracionesDAL)_dal).BuscarPorCodigoTransito(_Codigo, _Transito);
        }
        #region ListadosReducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((BaseDAL<AlbaranColumnasConfiguracionVO>)(AlbaranColumnasConfiguracionesDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion
        #region Validaciones
        public ResultVO<AlbaranColumnasConfiguracionVO> Existe(string _Codigo, string _Transito, long _Id)
        {
            // Checks existence for the code and transit pair, passing _Id through to the DAL
            // unchanged.
            return ((AlbaranColumnasConfiguracionesDAL)_dal).Existe(_Codigo, _Transito, _Id);
        }
        #endregion
    }
    public class AlbaranColumnasTxtFijoConfiguracionesBLL : BaseBLL<AlbaranColumnasTxtFijoConfiguracionVO>
    {
        public AlbaranColumnasTxtFijoConfiguracionesBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            return BaseInit(new AlbaranColumnasTxtFijoConfiguracionesDAL());
        }
        #region Buscar
        public ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> BuscarPorCodigo(String _Codigo)
        {
            return ((AlbaranColumnasTxtFijoConfiguracionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        #endregion
        #region ListadosReducidos

        //estilo de BELTATRA
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos)
        {
            // Cast up to BaseDAL so the base class's reduced listing by active flag is used, with
            // null as the second argument.
            return ((BaseDAL<AlbaranColumnasTxtFijoConfiguracionVO>)(AlbaranColumnasTxtFijoConfiguracionesDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion
        #region Validaciones
        public ResultVO<AlbaranColumnasTxtFijoConfiguracionVO> Existe(string _Codigo, TransitoTipoEn _Transito, long _Id)
        {
            // Same check as the other class's Existe, but here the transit is the TransitoTipoEn
            // enum instead of a string.
            return ((AlbaranColumnasTxtFijoConfiguracionesDAL)_dal).Existe(_Codigo, _Transito, _Id);
        }
        #endregion
    }
}
