using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using System.ComponentModel;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Clase que se encarga de interactuar con la base de datos 
    /// para realizar las operaciones sobre la tabla Facturacion.Auto.
    /// 
    /// Cualquier entidad que no sea el usuario, debe hablar con la capa de negocio y esta
    /// con el DAL, bajo ningun concepto se puede acceder a la DAL en funciones de aplicacion
    /// o programa principal
    /// </summary>
    public class AutosBLL : BaseBLL<AutoVO>
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public AutosBLL()
            : base()
        {
        }

        /// <summary>
        /// Inicializa el objeto _DAL
        /// </summary>
        public override ResultVO Init()
        {
            // Every method below casts _dal to AutosDAL, so it relies on this DAL being the one
            // the base class holds.
            return base.BaseInit(new AutosDAL());
        }

        /// <summary>
        /// Busca en la base de datos los datos del Auto en base al codigo.
        /// Busca el registro en la tabla Auto
        /// </summary>
        /// <param name="_Codigo">C[odigo por el que se busca</param>
        /// <returns>resultado - true si ok- VO con el Auto leido</returns>
        public ResultVO<AutoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((AutosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Devuelve el listado que necesita el combo box para inicializarse los Autos activos
        /// </summary>
        /// <param name="_Activos">true si se mostrar[n s[olo activos o false si solo inactivos</param>
        /// <returns>Resultado del a operacion con un bindingList de los valores reducidos codigo/descripcion en el parametro Value</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The flag goes straight to the DAL; this class adds no filtering or mapping of its
            // own.
            return ((AutosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
