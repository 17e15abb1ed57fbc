/*
 * Business layer over ImportacionFijaConfiguracionVO records. Init passes a new
 * ImportacionFijaConfiguracionesDAL to BaseInit, and both lookups cast the inherited _dal back to
 * that type and return its results unchanged.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Code;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class ImportacionFijaConfiguracionesBLL : BaseBLL<ImportacionFijaConfiguracionVO>
    {
        public ImportacionFijaConfiguracionesBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new ImportacionFijaConfiguracionesDAL());
        }

        public ResultVO<ImportacionFijaConfiguracionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ImportacionFijaConfiguracionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// _Activos goes straight to ListadoReducidoPorActivo, which returns code and description
        /// pairs.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ImportacionFijaConfiguracionesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
