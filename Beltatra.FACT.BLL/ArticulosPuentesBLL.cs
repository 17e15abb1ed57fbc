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
    /// Clase que se encarga de interactuar con la base de datos 
    /// para realizar las operaciones sobre la tabla Facturacion.Articulo cuyo tipo es 1 - Puentes
    /// Posee acceso a la capa ARTICULODAL para ser utilizado en el mantenimiento
    /// de ARTICULO por parte del usuario.
    /// 
    /// Cualquier entidad que no sea el usuario, debe hablar con la capa de negocio y esta
    /// con el DAL, bajo ningun concepto se puede acceder a la DAL en funciones de aplicacion
    /// o programa principal
    /// </summary>
    public class ArticulosPuentesBLL : BaseBLL<ArticuloVO>
    {
        /// <summary>
        /// Created lazily in BorrarPorId the first time a delete is attempted on this instance,
        /// then reused by later deletes.
        /// </summary>
        private AlbaranLineasBLL AlbBll;

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ArticulosPuentesBLL()
            : base()
        {
        }

        /// <summary>
        /// Inicializa el objeto _DAL
        /// </summary>
        public override ResultVO Init()
        {
            // The bridge and urban item classes share ArticulosDAL. The kind is chosen per call
            // through ArticuloTipoEn, so each query here that should cover only bridge items has
            // to pass ArticuloTipoEn.Puente itself.
            return base.BaseInit(new ArticulosDAL());
        }

        /// <summary>
        /// Obtiene un listado completo de Articulos
        /// </summary>
        /// <returns>Resultado de la operacion con el listado de Articulos en caso de exito
        /// En caso de error, de vuelve el mensaje correspondiente</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoCompleto()
        {
            // This filters only by the active flag, not by kind, so items of every type come back.
            return ((ArticulosDAL)_dal).ListadoPorActivo(true);
        }

        /// <summary>
        /// Obtiene el listado de articulos filtrado por tipo puente con barra de progreso
        /// </summary>
        /// <param name="_p">Variable de barra de progreso</param>
        /// <param name="_tx">Transaccion</param>
        /// <returns>Listado de los articulos en caso de exito, en caso de error ese mensaje</returns>
        public override ResultVO<BindingList<ArticuloVO>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            // The list is read first. EsCancelar is then set to true whether or not the read
            // succeeded, so _p must not be null.
            ResultVO<BindingList<ArticuloVO>> rm = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Puente, _tx);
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
            // On failure the error result is rewrapped in the list type this method returns, so
            // the caller gets the DAL message instead of a list.
            ResultVO<BindingList<ArticuloVO>> roVO = ((ArticulosDAL)_dal).ListadoPorTipo(ArticuloTipoEn.Puente, _tx);
            if (!roVO.Ok)
            {
                return new ResultVO<System.ComponentModel.BindingList<CodDescVO>>(roVO);
            }

            BindingList<CodDescVO> listado = new BindingList<CodDescVO>();

            foreach (ArticuloVO ar in roVO.Value)
            {
                // Only code and name are kept, one pair per item, in the order the DAL returned
                // them. An empty read yields an empty list with Ok true.
                listado.Add(new CodDescVO(ar.Codigo, ar.Nombre));
            }

            return new ResultVO<BindingList<CodDescVO>>(listado, true, "", MENSAJE_NIVELES_ENUM.ERROR);
        }

        /// <summary>
        /// Busca en la base de datos los datos del articulo en base al codigo.
        /// Busca el registro en la tabla ARTICULOS
        /// </summary>
        /// <param name="_Codigo">C[odigo por el que se busca</param>
        /// <returns>resultado - true si ok- VO con el Articulo leido</returns>
        public ResultVO<ArticuloVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((ArticulosDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }

        /// <summary>
        /// Devuelve el listado que necesita el combo box para inicializarse los articulos activos
        /// </summary>
        /// <param name="_Activos">true si se mostrar[n s[olo activos o false si solo inactivos</param>
        /// <returns>Resultado del a operacion con un bindingList de los valores reducidos codigo/descripcion en el parametro Value</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ArticulosListado(ArticuloTipoEn.Puente, _Activos);
        }

        /// <summary>
        /// Obtiene los articulos de acuerdo al tipo recibido por parametro
        /// </summary>
        /// <param name="_Art">Parametro que indica el tipo de articulo que quiere obtenerse</param>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescVO>> ArticulosListado(ArticuloTipoEn _Art, bool? _Activo = null)
        {

               // When _Activo is null, the active filter is left to ArticulosDAL; true or false is
               // passed through unchanged.
               return ((ArticulosDAL)_dal).ArticulosListado(_Art, _Activo);


        }

        /// <summary>
        /// Busca el Codigo de Impuesto de un articulo
        /// </summary>
        /// <param name="_Codigo">Codigo por el que se busca el impuesto de un articulo</param>
        /// <returns>resultado - codigo del impuesto si ok </returns>
        public ResultVO<string> BuscarImpuestoCodigo(string _ArticuloCodigo)
        {
            return ((ArticulosDAL)_dal).BuscarImpuestoCodigo(_ArticuloCodigo);
        }

        /// <summary>
        /// Busca si un artículo existe y si no aplica seguro
        /// </summary>
        /// <param name="_Codigo">Codigo por el que se busca el impuesto de un articulo</param>
        /// <returns>resultado - si no aplica seguro ok </returns>
        public ResultVO<bool> NoAplicaSeguroBuscar(string _ArticuloCodigo)
        {
            return ((ArticulosDAL)_dal).NoAplicaSeguroBuscar(_ArticuloCodigo);
        }

        /// <summary>
        /// There are two lookups in sequence: the item's tax code, then the rate for that code from
        /// ImpuestosBLL. Only Value is checked, so any lookup that leaves the code null, failed or
        /// not, is reported as item not found with value 0.
        /// </summary>
        public ResultVO<decimal> BuscarIVADeArticuloPorCodigo(string _ArticuloCodigo)
        {

            ArticulosPuentesBLL Artbll = new ArticulosPuentesBLL();
            ImpuestosBLL Impbll = new ImpuestosBLL();

            ResultVO<string> rm = Artbll.BuscarImpuestoCodigo(_ArticuloCodigo);
            if (rm.Value == null)
            {
                return new ResultVO<decimal>(false, BLL_Vocabulario.ARTICULO_NO_ENCONTRADO, 0);
            }

            else
            {
                return Impbll.BuscarImpuestoValor(rm.Value);
            }   
        }

        /// <summary>
        /// Any failure of the lookup, whatever its cause, is replaced by the item-not-found
        /// message. On success the result passes through unchanged, with Value true when insurance
        /// does not apply.
        /// </summary>
        public ResultVO<bool> NoAplicaSeguroBuscarPorCodigo(string _ArticuloCodigo)
        {
            ArticulosPuentesBLL Artbll = new ArticulosPuentesBLL();
            ResultVO<bool> rm = Artbll.NoAplicaSeguroBuscar(_ArticuloCodigo);

            if (!rm.Ok)
            {
                return new ResultVO<bool>(false, BLL_Vocabulario.ARTICULO_NO_ENCONTRADO, 0);
            }

            return rm;
        }

        public ResultVO<ArticuloVO> BuscarPorCodigoyTipo(string _Codigo, ArticuloTipoEn _Tipo)
        {
            // The kind comes from the caller here, so this lookup is not limited to bridge items.
            return ((ArticulosDAL)_dal).BuscarPorCodigoyTipo(_Codigo, _Tipo);
        }

        /// <summary>
        /// Método que determina si el artículo enviado existe 
        /// </summary>
        /// <param name="_Codigo">id solicitado</param>
        /// <param name="_Tipo">tipo de articulo</param>
        /// <param name="_Id">Id</param>
        /// <returns>Resultado con el true si todo ok y false o error en caso contrario</returns>
        public ResultVO<ArticuloVO> Existe(string _Codigo, ArticuloTipoEn _Tipo, long _Id)
        {
            return ((ArticulosDAL)_dal).Existe(_Codigo, _Tipo, _Id);
        }

        /// <summary>
        /// Método que determina si el artículo enviado existe 
        /// </summary>
        /// <param name="_Codigo">id solicitado</param>
        /// <returns>Resultado con el true si todo ok y false o error en caso contrario</returns>
        public ResultVO<ArticuloVO> Existe(string _Codigo, long _Id)
        {
            // This overload passes no kind, so the check is not limited to bridge items.
            return ((ArticulosDAL)_dal).Existe(_Codigo, _Id);
        }


        /// <summary>
        /// Obtiene un listado de acuerdo a un codigo
        /// </summary>
        /// <param name="_Codigo">Codigo Por el que se buscarán los articulos</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigo(string _Codigo)
        {
            return ((ArticulosDAL)_dal).ListadoPorCodigo(_Codigo);
        }

        /// <summary>
        /// Obtiene un listado de acuerdo a un el tipo
        /// </summary>
        /// <param name="_Tipo">tipo de articulo por el que se filtra</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipo(ArticuloTipoEn _Tipo)
        {
            // Any kind may be requested here, not only bridge items.
            return ((ArticulosDAL)_dal).ListadoPorTipo(_Tipo);
        }

        /// <summary>
        /// Obtiene un listado de acuerdo al cod Desde y el cod Hasta
        /// </summary>
        /// <param name="_CodigoI">Codigo Desde</param>
        /// <param name="_CodigoO">Codigo Hasta</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((ArticulosDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }

        /// <summary>
        /// Obtiene un listado de acuerdo al tipo Desde y el tipo Hasta
        /// </summary>
        /// <param name="_TipoI">tipo Desde</param>
        /// <param name="_TipoO">tipo Hasta</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorTipo(ArticuloTipoEn _TipoI, ArticuloTipoEn _TipoO)
        {
            return ((ArticulosDAL)_dal).ListadoDesdeHastaPorTipo(_TipoI, _TipoO);
        }


        /// <summary>
        /// Obtiene un listado de acuerdo a los datos recibidos del código
        /// </summary>
        /// <param name="_Codigo">Código</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((ArticulosDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }

        /// <summary>
        /// Obtiene un listado de acuerdo a los datos recibidos del tipo
        /// </summary>
        /// <param name="_Tipo">Tipos</param>
        /// <returns>resultado con el listado en caso de exito y msj en caso de error</returns>
        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipoYValores(int[] _Tipo)
        {
            return ((ArticulosDAL)_dal).ListadoPorTipoYValores(_Tipo);
        }

        /// <summary>
        /// This hides the base BorrarPorId with new instead of overriding it. A call made through a
        /// BaseBLL&lt;ArticuloVO&gt; reference therefore reaches the base version and never runs
        /// the usage check below.
        /// </summary>
        public new ResultVO BorrarPorId(long _Id)
        {
            ResultVO rm = new ResultVO();
            rm.Ok = true;
            // The item is read first because delivery note lines are counted by item code, not by
            // id. If the read fails, its message is returned and nothing is deleted.
            ResultVO<ArticuloVO> articulo = BuscarPorId(_Id);
            if (!articulo.Ok)
            {
                rm.Ok = false;
                rm.Message = articulo.Message;
                return rm;
            }
            if (AlbBll == null)
                AlbBll = new AlbaranLineasBLL();

            // The count runs with a null transaction, so the count and the delete below are
            // separate operations.
            ResultVO<long> res = AlbBll.AlbaranLineasContarPorArticuloCodigo(articulo.Value.Codigo, null);
            if (!res.Ok)
            {
                rm.Ok = false;
                rm.Message = res.Message;
                return rm;
            }
            // Any use in delivery note lines, even a single one, blocks the delete. The count goes
            // into the message; for example, 3 lines puts 3 in its placeholder.
            if (res.Value > 0)
            {
                rm.Ok = false;
                rm.Message = String.Format(BLL_Vocabulario.OPERACION_NO_VALIDA_USADO_EN, res.Value);
                return rm;
            }

            // This is reached only when the item was found and no delivery note line uses its
            // code.
            return ((ArticulosDAL)_dal).BorrarPorId(_Id);
        }

        public ResultVO<string[]> ListadoCodigos()
        {
            ResultVO<string[]> rv = new ResultVO<string[]>();
            rv.Ok = true;
            // No active filter is passed, so inactive bridge items are included.
            // ListadoCodigosActivos differs only by passing true.
            ResultVO<BindingList<CodDescVO>> roVO = ArticulosListado(ArticuloTipoEn.Puente);

            if (!roVO.Ok)
            {
                rv.Ok = false;
                rv.Message = roVO.Message;
                return rv;
            }

            // The array is sized to the list, so codes keep the DAL order. An empty list gives an
            // empty array, not null.
            string[] cod = new string[roVO.Value.Count];
            for (int i = 0; i < roVO.Value.Count; i++)
            {
                cod[i] = roVO.Value[i].Codigo;

            }
            rv.Value = cod;
            return rv;
        }

        public ResultVO<string[]> ListadoCodigosActivos()
        {
            ResultVO<string[]> rv = new ResultVO<string[]>();
            rv.Ok = true;
            ResultVO<BindingList<CodDescVO>> roVO = ArticulosListado(ArticuloTipoEn.Puente, true);

            if (!roVO.Ok)
            {
                rv.Ok = false;
                rv.Message = roVO.Message;
                return rv;
            }

            string[] cod = new string[roVO.Value.Count];
            for (int i = 0; i < roVO.Value.Count; i++)
            {
                cod[i] = roVO.Value[i].Codigo;

            }
            rv.Value = cod;
            return rv;
        }

        /// <summary>
        /// Each code is followed by a comma, so codes A1 and B2 give "A1,B2,". With no items the
        /// value is the empty string, still with Ok true.
        /// </summary>
        public ResultVO<string> Codigos()
        {
            ResultVO<string> rv = new ResultVO<string>();
            rv.Ok = true;
            ResultVO<BindingList<CodDescVO>> roVO = ArticulosListado(ArticuloTipoEn.Puente);

            if (!roVO.Ok)
            {
                rv.Ok = false;
                rv.Message = roVO.Message;
                return rv;
            }

            string cod = string.Empty; 
            for (int i = 0; i < roVO.Value.Count; i++)
            {
                cod = cod + roVO.Value[i].Codigo + ",";

            }
            rv.Value = cod;
            return rv;
        }

        /// <summary>
        /// Same output as Codigos, but restricted to active bridge items.
        /// </summary>
        public ResultVO<string> CodigosActivos()
        {
            ResultVO<string> rv = new ResultVO<string>();
            rv.Ok = true;
            ResultVO<BindingList<CodDescVO>> roVO = ArticulosListado(ArticuloTipoEn.Puente,true);

            if (!roVO.Ok)
            {
                rv.Ok = false;
                rv.Message = roVO.Message;
                return rv;
            }

            string cod = string.Empty;
            for (int i = 0; i < roVO.Value.Count; i++)
            {
                cod = cod + roVO.Value[i].Codigo + ",";

            }
            rv.Value = cod;
            return rv;
        }
    }
}
