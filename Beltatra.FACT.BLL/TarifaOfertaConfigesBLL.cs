using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    /// <summary >
    /// Clase de gestión para TarifaOfertaConfig.
    /// </summary >
    public class TarifaOfertaConfigesBLL : BaseBLL<TarifaOfertaConfigVO>
    {
        /// <summary >
        /// Constructor y inicialización estándar de la clase.
        /// </summary >
        public TarifaOfertaConfigesBLL()
        {
        }

        /// <summary >
        /// Crea un nuevo TarifaOfertaConfigDAL y la inserta. Es requerido.
        /// </summary >
        /// <returns > Resultado de la operación.</returns >
        public override ResultVO Init()
        {
            // BuscarPorCodigo and ListadoReducido cast _dal to TarifaOfertaConfigesDAL, so Init
            // must run first. Any other DAL type makes the cast throw InvalidCastException.
            return BaseInit(new TarifaOfertaConfigesDAL());
        }

        public ResultVO<TarifaOfertaConfigVO> BuscarPorCodigo(String _Codigo)
        {
            return ((TarifaOfertaConfigesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// _Activos goes straight to the DAL's active filter.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return
                ((TarifaOfertaConfigesDAL)_dal)
                    .ListadoReducidoPorActivo(_Activos);
        }

    }

}
