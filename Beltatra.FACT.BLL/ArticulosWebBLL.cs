using System;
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
    /// Per-customer item list. Each row links a customer code to an item code and stores that row's
    /// position in the customer's list in Orden.
    /// </summary>
    public class ArticulosWebBLL : BaseBLL<ArticuloWebVO>
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ArticulosWebBLL()
            : base()
        {
        }

        /// <summary>
        /// Inicializa el objeto _DAL
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new ArticulosWebDAL());
        }

        /// <summary>
        /// Busca en la base de datos los datos del articulo en base al codigo.
        /// Busca el registro en la tabla ARTICULOS
        /// </summary>
        /// <param name="_Codigo">C[odigo por el que se busca</param>
        /// <returns>resultado - true si ok- VO con el Articulo leido</returns>
        public ResultVO<ArticuloWebVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ArticulosWebDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Devuelve el listado que necesita el combo box para inicializarse los articulos activos
        /// </summary>
        /// <param name="_Activos">true si se mostrar[n s[olo activos o false si solo inactivos</param>
        /// <returns>Resultado del a operacion con un bindingList de los valores reducidos codigo/descripcion en el parametro Value</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ArticulosWebDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Obtiene el listado de articulos filtrado por clientecodigo ordenado por orden ascendete
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente por el que se filtrará la lista </param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloWebVO>> ListadocPorClienteCodigo(string _ClienteCodigo)
        {
            return ((ArticulosWebDAL)_dal).ListadocPorClienteCodigo(_ClienteCodigo);
        }
        /// <summary>
        /// Busca el registro cuyo clientecodigo es el enviado y cuyo articulocodigo es el enviado
        /// </summary>
        /// <param name="_ClienteCodigo">codigo del cliente que el desea saber si existe</param>
        /// <param name="_ArticuloCodigo">Codigo del articulo el cual se desea saber si existe</param>
        /// <returns>resultado - true si existe, false en caso contrario </returns>
        public ResultVO<bool> Existe(string _ClienteCodigo, string _ArticuloCodigo)
        {
            return ((ArticulosWebDAL)_dal).Existe(_ClienteCodigo, _ArticuloCodigo);
        }

        /// <summary>
        /// Busca el registro cuyo clientecodigo es el enviado y cuyo articulocodigo es el enviado
        /// </summary>
        /// <param name="_ClienteCodigo">codigo del cliente por el que se filtrará la busqueda</param>
        /// <param name="_ArticuloCodigo">Codigo del articulo por el que se filtrará la busqueda</param>
        /// <returns>resultado - registro leido, null en caso contrario </returns>
        public ResultVO<ArticuloWebVO> BuscarPorClienteCodigoArticuloCodigo(string _ClienteCodigo, string _ArticuloCodigo)
        {
            return ((ArticulosWebDAL)_dal).BuscarPorClienteCodigoArticuloCodigo(_ClienteCodigo, _ArticuloCodigo);
        }

        /// <summary>
        /// <para>Método que se encarga de insertar/actualizar un registro en base a la clave primaria</para>
        /// <para>Versión Transacción</para>
        /// </summary>
        /// <param name="_d">VO con los datos a insertar/modificar</param>
        /// <param name="_tx">Objeto que describe la transacción</param>
        /// <returns>resultado con el registro afectado y mensaje en caso de insert</returns>
        public override ResultVO<ArticuloWebVO> Grabar(ArticuloWebVO _d, TransaccionVO _tx = null)
        {
            // The steps run in order: duplicate check, count of the customer's rows, then save.
            // Any failing step returns its message and nothing is written. The check and the count
            // run outside _tx; only the save receives it.
            ResultVO<ArticuloWebVO> rm = new ResultVO<ArticuloWebVO>();
            //comprovar si ya existe el articulo
            ResultVO<bool> res = Existe(_d.ClienteCodigo, _d.ArticuloCodigo);
            if (!res.Ok)
            {
                rm.Ok = false;
                rm.Message = res.Message;
                return rm;
            }
            // A customer can hold a given item code only once, and a repeated pair is refused with
            // both codes in the message. Because of this, an existing customer/item row cannot be
            // re-saved through this method.
            if (res.Value)
            {
                rm.Ok = false;
                rm.Message = String.Format(BLL_Vocabulario.ARTICULO_YA_EXISTE, _d.ClienteCodigo, _d.ArticuloCodigo);
                return rm;
            }

            // The customer's current rows are counted to place the new one last: with 4 rows
            // present, Orden becomes 5, and a customer's first item gets 1. Only the number of
            // rows is used, not their order.
            ResultVO<BindingList<ArticuloWebVO>> art = ListadocPorClienteCodigo(_d.ClienteCodigo);
            if (!art.Ok)
            {
                rm.Ok = false;
                rm.Message = art.Message;
                return rm;
            }
            //crear orden siguiente
            _d.Orden = art.Value.Count + 1;

            //grabar
            rm = base.Grabar(_d, _tx);

            return rm;
        }
    }
}
