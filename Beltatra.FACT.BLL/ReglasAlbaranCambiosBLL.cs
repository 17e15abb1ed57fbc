using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Clases que gestionan los cambios de albaranes por líneas
    /// </summary>
    public class ReglasAlbaranCambiosBLL: BaseBLL<ReglaCambioVO>
    {
        #region Constructores

        public ReglasAlbaranCambiosBLL() { }

        #endregion



        public override ResultVO Init()
        {
            // Every query below casts _dal to ReglasAlbaranCambiosDAL, so Init must run first and
            // must set up exactly this DAL type, or the casts fail.
            return BaseInit( new ReglasAlbaranCambiosDAL() );
        }


        /// <summary>
        /// Devuelve reglaDoc por codigo
        /// </summary>
        /// <param name="_Codigo">Opcional</param>
        public ResultVO<ReglaCambioVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ReglasAlbaranCambiosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        

        /// <summary>
        /// Devuelve codigos y descripciones de todos los registros
        /// </summary>
        /// <param name="_Activos">True=Solo activos False=Solo inactivos</param>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The flag selects one state only: true lists active rules, false lists inactive ones.
            // No call here returns both together.
            return ((ReglasAlbaranCambiosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Devuelve lista filtrada por la regla
        /// </summary>
        public ResultVO<BindingList<ReglaCambioVO>> ListadoPorReglaCodigo(string _ReglaCodigo)
        {
            // Returns every change line whose rule code equals the given code.
            return ((ReglasAlbaranCambiosDAL)_dal).ListadoPorReglaCodigo(_ReglaCodigo);
        }

        /// <summary>
        /// Borra las líneas de la regla de cambios por su código
        /// </summary>
        public ResultVO<bool> Borrar(string _ReglaCodigo)
        {
            return ((ReglasAlbaranCambiosDAL)_dal).Borrar(_ReglaCodigo);
        }



    }
}
