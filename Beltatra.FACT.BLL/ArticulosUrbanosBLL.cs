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
    /// para realizar las operaciones sobre la tabla Facturacion.Articulo cuyo tipo es 4 - Urbanos
    /// Posee acceso a la capa ARTICULODAL para ser utilizado en el mantenimiento
    /// de ARTICULO por parte del usuario.
    /// 
    /// Cualquier entidad que no sea el usuario, debe hablar con la capa de negocio y esta
    /// con el DAL, bajo ningun concepto se puede acceder a la DAL en funciones de aplicacion
    /// o programa principal
    /// </summary>
    public class ArticulosUrbanosBLL : BaseBLL<ArticuloVO>
    {

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ArticulosUrbanosBLL()
            : base()
        {
        }

        /// <summary>
        /// Inicializa el objeto _DAL
        /// </summary>
        public override ResultVO Init()
        {
            // This shares ArticulosDAL with the bridge class. Every method here fixes the kind to
            // ArticuloTipoEn.Urbanos, except the automatic-urban list at the end.
            return base.BaseInit(new ArticulosDAL());
        }

        /// <summary>
        /// Obtiene el listado de articulos filtrado por tipo urbano con barra de progreso
        /// </summary>
        /// <param name="_p">Variable de barra de progreso</param>
        /// <param name="_tx">Transaccion</param>
        /// <returns>Listado de los articulos en caso de exito, en caso de error ese mensaje</returns>
        public override ResultVO<BindingList<ArticuloVO>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            // EsCancelar is set to true after the read whatever its result, so _p must not be
            // null.
            ResultVO<BindingList<ArticuloVO>> rm = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Urbanos, _tx);
            _p.EsCancelar = true;
            return rm;
        }

        /// <summary>
        /// Método que devuelve un reducido de los Artículos activos, este listado ha de contener
        /// el código y el campo que debe mostrar la lista del modelo
        /// </summary>
        /// <returns>resultado con el BindingList y true si tiene contenido</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null)
        {
            // One code/name pair per active urban item, in DAL order. A failed read passes its
            // message through in the returned list type.
            ResultVO<BindingList<ArticuloVO>> roVO = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Urbanos, _tx);
            if (!roVO.Ok)
            {
                return new ResultVO<System.ComponentModel.BindingList<CodDescVO>>(roVO);
            }

            BindingList<CodDescVO> listado = new BindingList<CodDescVO>();

            foreach (ArticuloVO ar in roVO.Value)
            {
                if (ar.Activo)
                    listado.Add(new CodDescVO(ar.Codigo, ar.Nombre));
            }

            return new ResultVO<BindingList<CodDescVO>>(listado, true, "", MENSAJE_NIVELES_ENUM.ERROR);
        }

        /// <summary>
        /// Obtiene los articulos urbanos
        /// </summary>
        /// <param name="_Activo">Parametro que indica indica si el articulo está activo o no</param>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ArticulosListado(bool? _Activo = null)
        {

               return ((ArticulosDAL)_dal).ArticulosListado(ArticuloTipoEn.Urbanos, _Activo);


        }

        /// <summary>
        /// Busca en la base de datos los datos del articulo en base al codigo.
        /// Busca el registro en la tabla ARTICULOS
        /// </summary>
        /// <returns>resultado - true si ok- VO con el Articulo leido</returns>
        public ResultVO<ArticuloVO> BuscarPorCodigoyTipo(string _Codigo)
        {
            return ((ArticulosDAL)_dal).BuscarPorCodigoyTipo(_Codigo, ArticuloTipoEn.Urbanos);
        }

        /// <summary>
        /// Método que determina si el artículo enviado existe 
        /// </summary>
        /// <param name="_Codigo">id solicitado</param>
        /// <returns>Resultado con el true si todo ok y false o error en caso contrario</returns>
        public ResultVO<ArticuloVO> Existe(string _Codigo, long _Id)
        {
            // The kind is fixed here, so only urban items count for the existence check.
            return ((ArticulosDAL)_dal).Existe(_Codigo, ArticuloTipoEn.Urbanos, _Id);
        }

        /// <summary>
        /// This hides the base method with new, so which version runs depends on the declared type
        /// of the reference. This version deletes directly, without counting delivery note lines
        /// first.
        /// </summary>
        public new ResultVO BorrarPorId(long _Id)
        {
            return ((ArticulosDAL)_dal).BorrarPorId(_Id);
        }

        /// <summary>
        /// This uses the separate UrbanosAutomaticos kind, so these items do not appear in
        /// ArticulosListado above.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ArticulosUrbanosAutomaticosListado(bool? _Activo = null)
        {
            return ((ArticulosDAL)_dal).ArticulosListado(ArticuloTipoEn.UrbanosAutomaticos, _Activo);
        }
    }
}
