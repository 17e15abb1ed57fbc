/*
 * Serves articles of type MENSAJERO by forwarding calls to an ArticulosDAL held in the inherited
 * _dal field, which Init passes to BaseInit. Methods other than Init cast _dal to ArticulosDAL, so
 * the cast yields null if _dal holds another type. ListadoReducidoActivos fetches all MENSAJERO
 * articles and keeps only the active ones in memory. BorrarPorId deletes straight through the DAL,
 * without loading the article or counting albaran lines first.
 */
using System;
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

using static Beltatra.Commons.BLL.BaseBLL<Beltatra.FACT.VO.ArticuloVO>;

namespace Beltatra.FACT.BLL
{
    public class ArticulosMensajeroBLL : BaseBLL<ArticuloVO>
    {
        public ArticulosMensajeroBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return this.BaseInit(new ArticulosDAL());
        }

        public override ResultVO<BindingList<ArticuloVO>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Lists only MENSAJERO articles and passes the caller's transaction through.
            ResultVO<BindingList<ArticuloVO>> R = (_dal as ArticulosDAL).ListadoPorTipo(ArticuloTipoEn.MENSAJERO, _tx);

            // Set after the query whatever its outcome, so a failed result still leaves EsCancelar
            // true.
            _p.EsCancelar = true;

            return R;
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null)
        {
            // Fetches every MENSAJERO article, active or not; a failed query is wrapped into the
            // CodDescVO result type so its error carries through.
            ResultVO<BindingList<ArticuloVO>> R = (BaseBLL<ArticuloVO>._dal as ArticulosDAL).ListadoPorTipo(ArticuloTipoEn.MENSAJERO, _tx);
            if (!R.Ok) { return new ResultVO<BindingList<CodDescVO>>(R); }

            BindingList<CodDescVO> lista = new BindingList<CodDescVO>();

            foreach (ArticuloVO d in R.Value)
            {
                // Inactive articles are skipped, so only active ones become pairs; for example,
                // three fetched articles with one inactive give two pairs.
                if (d.Activo)
                    lista.Add(new CodDescVO(d.Codigo, d.Nombre));
            }

            return new ResultVO<BindingList<CodDescVO>>(lista, true, "Ok", 1);
        }

        public ResultVO<ArticuloVO> BuscarPorCodigo(String _Codigo, TransaccionVO _tx = null)
        {
            return (_dal as ArticulosDAL).BuscarPorCodigo(_Codigo, _tx);
        }


        /// <summary>
        /// This wrapper and the ones below pass null for the transaction argument.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(Boolean _Activos)
        {
            return (_dal as ArticulosDAL).ListadoReducidoPorActivo(_Activos, null);
        }


        public ResultVO<BindingList<CodDescVO>> ArticulosListado(ArticuloTipoEn _Art, bool? _Activo = null)
        {
            return (_dal as ArticulosDAL).ArticulosListado(_Art, _Activo, null);
        }


        public ResultVO<ArticuloVO> BuscarPorCodigoyTipo(string _Codigo, ArticuloTipoEn _Tipo)
        {
            return (_dal as ArticulosDAL).BuscarPorCodigoyTipo(_Codigo, _Tipo, null);
        }

        public ResultVO<ArticuloVO> Existe(String _Codigo, ArticuloTipoEn _Tipo, long _Id)
        {
            return (_dal as ArticulosDAL).Existe(_Codigo, _Tipo, _Id, null);
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigo(String _Codigo)
        {
            return (_dal as ArticulosDAL).ListadoPorCodigo(_Codigo, null);
        }


        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipo(ArticuloTipoEn _Tipo)
        {
            return (_dal as ArticulosDAL).ListadoPorTipo(_Tipo, null);
        }


        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorCodigo(String _CodigoI, String _CodigoO)
        {
            return (_dal as ArticulosDAL).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO, null);
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoDesdeHastaPorTipo(ArticuloTipoEn _TipoI, ArticuloTipoEn _TipoO)
        {
            return (_dal as ArticulosDAL).ListadoDesdeHastaPorTipo(_TipoI, _TipoO, null);
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoPorCodigoYValores(String[] _Codigo)
        {
            return (_dal as ArticulosDAL).ListadoPorCodigoYValores(_Codigo, null);
        }

        public ResultVO<BindingList<ArticuloVO>> ListadoPorTipoYValores(int[] _Tipo)
        {
            return (_dal as ArticulosDAL).ListadoPorTipoYValores(_Tipo, null);
        }


        /// <summary>
        /// Deletes by id with no lookup or usage count beforehand, and returns whatever the DAL
        /// reports unchanged.
        /// </summary>
        public ResultVO BorrarPorId(long _Id)
        {
            return (_dal as ArticulosDAL).BorrarPorId(_Id);
        }

    }
}
