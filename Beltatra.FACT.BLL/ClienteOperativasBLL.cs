using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for per-client operating settings. Every method casts _dal to
    /// ClienteOperativasDAL, which Init installs.
    /// </summary>
    public class ClienteOperativasBLL : BaseBLL<ClienteOperativaVO>
    {
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public ClienteOperativasBLL(): base()
        {
           
        }

        /// <summary>
        /// Inicializador de la variable _Dal, que instancia un dal en concreto.
        /// </summary>
        public override ResultVO Init()
        {
           
            return base.BaseInit(new ClienteOperativasDAL());
        }
        //===========================================================================
        // PROPIAS
        //===========================================================================
        /// <summary>
        /// Metodo que hace uso del Dal y envía la orden para hacer consulta de seleccion "Select"
        /// </summary>
        /// <param name="_ClienteCodigo">Parámetro que indica el campo por el que se quiere filtrar</param>
        /// <returns>Un objeto ClienteOperativaVO envuelto en el result</returns>
        public ResultVO<ClienteOperativaVO> BuscarPorCodigo(string _ClienteCodigo)
        {
           
            // The search key is the client code, not a code of the settings record itself.
            return (_dal as ClienteOperativasDAL).BuscarPorCodigo(_ClienteCodigo);
        }
        /// <summary>
        /// The Obsolete attribute with error set to true makes any call to this method a compile
        /// error.
        /// </summary>
        [System.Obsolete("Esta Clase no tiene listado reducido",true)]
        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as ClienteOperativasDAL).ListadoReducidoPorActivo(_Activos, null);
        }

      
    }
}
