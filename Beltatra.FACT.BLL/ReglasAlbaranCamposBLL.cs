using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Clases que gestionan los campos de albaranes por líneas
    /// </summary>
    public class ReglasAlbaranCamposBLL: BaseBLL<ReglaCampoVO>
    {
        #region Constructores

        public ReglasAlbaranCamposBLL() { }

        #endregion

        public override ResultVO Init()
        {
            // The methods below cast _dal to ReglasAlbaranCamposDAL, so Init must run first and
            // must set up this DAL type.
            return BaseInit( new ReglasAlbaranCamposDAL() );
        }


        /// <summary>
        /// Devuelve reglaDoc por codigo
        /// </summary>
        public ResultVO<ReglaCampoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ReglasAlbaranCamposDAL)_dal).BuscarPorCodigo(_Codigo);
        }



        /// <summary>
        /// Devuelve codigos y descripciones de todos los registros
        /// </summary>
        /// <param name="_Activos">True=Solo activos False=Solo inactivos</param>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The flag selects one state only: true lists active rules, false lists inactive ones.
            // No call here returns both together.
            return ((ReglasAlbaranCamposDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Devuelve lista filtrada por la regla
        /// </summary>
        public ResultVO<BindingList<ReglaCampoVO>> ListadoPorReglaCodigo(string _ReglaCodigo)
        {
            // Returns every field line whose rule code equals the given code.
            return ((ReglasAlbaranCamposDAL)_dal).ListadoPorReglaCodigo(_ReglaCodigo);
        }

        /// <summary>
        /// Borra las líneas de la regla de campos por su código
        /// </summary>
        public ResultVO<bool> Borrar(string _ReglaCodigo)
        {
            return ((ReglasAlbaranCamposDAL)_dal).Borrar(_ReglaCodigo);
        }




    }
}
