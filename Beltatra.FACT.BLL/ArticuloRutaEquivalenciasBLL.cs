/*
 * Wraps ArticuloRutaEquivalenciasDAL for route/article equivalence lookups and listings, mostly as
 * direct forwards once Init has set the inherited _dal. The one method with logic looks up a
 * stored equivalence. If none is found, it falls back to the article-route table through a lazily
 * created ArticuloRutasBLL and treats a defined article-route as an equivalence of the article to
 * itself.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ArticuloRutaEquivalenciasBLL : BaseBLL<ArticuloRutaEquivalenciaVO>
    {
        /// <summary>
        /// Created on the first fallback lookup and then reused for the life of this instance.
        /// </summary>
        private ArticuloRutasBLL arBLL;

        public ArticuloRutaEquivalenciasBLL() : base()
        { }

        public override ResultVO Init() { return BaseInit(new ArticuloRutaEquivalenciasDAL()); }

        public ResultVO<ArticuloRutaEquivalenciaVO> BuscarPorCodigo(string _Codigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).BuscarPorCodigo(_Codigo); }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoReducidoPorActivo(_Activos); }

        public ResultVO<ArticuloRutaEquivalenciaVO> BuscarPorRutaCodigoyArticuloLocalCodigo(int _RutaCodigo, string _ArticuloLocalCodigo)
        {
            ResultVO<ArticuloRutaEquivalenciaVO> res = ((ArticuloRutaEquivalenciasDAL)_dal).BuscarPorRutaCodigoyArticuloLocalCodigo(_RutaCodigo, _ArticuloLocalCodigo);
            // Id 0 is read as not found. A failed call with Ok false also falls through to the
            // fallback instead of returning here.
            if (res.Ok && res.Value.Id != 0) return res;

            // Miro si existe definición en la tabla ArticuloRutas en cuyo caso es una Equivalencia "no escrita" pero existente
            if (arBLL == null) { arBLL = new ArticuloRutasBLL(); }
            // The arguments go in the opposite order here: article code first, then route code.
            ResultVO<ArticuloRutaVO> vo = arBLL.BuscarPorArticuloCodigoYRutaCodigo(_ArticuloLocalCodigo, _RutaCodigo);
            // The built record maps the local code to itself and gets Id -1, so it can be told
            // apart from a stored row, but callers that only test Id != 0 still treat it as found.
            // For example, route 5 and article A1 with no stored equivalence but an A1 entry for
            // route 5 in ArticuloRutas yield this record with the message "Encontrado en Artículos
            // Rutas".
            if (vo.Ok && vo.Value.Id != 0) return new ResultVO<ArticuloRutaEquivalenciaVO>(new ArticuloRutaEquivalenciaVO(_ArticuloLocalCodigo, _RutaCodigo, _ArticuloLocalCodigo, false) { Id = -1 }, true, "Encontrado en Artículos Rutas", 1);

            // Neither source had a match, so the caller gets the first lookup's result unchanged,
            // including any error it carried.
            return res;
        }

        public ResultVO<ArticuloRutaEquivalenciaVO> Existe(int _RutaCodigo, string _ArticuloLocalCodigo, long _Id) { return ((ArticuloRutaEquivalenciasDAL)_dal).Existe(_RutaCodigo, _ArticuloLocalCodigo, _Id); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigoImportacion(int _RutaCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorRutaCodigoImportacion(_RutaCodigo); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaPrededterminadosTransmision (int _RutaCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorRutaPrededterminadosTransmision (_RutaCodigo); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigo2(int _RutaCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorRutaCodigo2(_RutaCodigo); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorArticuloLocalCodigo(string _ArticuloLocalCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorArticuloLocalCodigo(_ArticuloLocalCodigo); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoDesdeHastaPorRutaCodigo(_RutaCodigoI, _RutaCodigoO); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoDesdeHastaPorArticuloLocalCodigo(string _ArticuloLocalCodigoI, string _ArticuloLocalCodigoO) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoDesdeHastaPorArticuloLocalCodigo(_ArticuloLocalCodigoI, _ArticuloLocalCodigoO); }

        /// <summary>
        /// Forwards the whole array of route codes in one call; the variant below does the same
        /// with article codes.
        /// </summary>
        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorRutaCodigoYValores(_RutaCodigo); }

        public ResultVO<BindingList<ArticuloRutaEquivalenciaVO>> ListadoPorArticuloLocalCodigoYValores(string[] _ArticuloLocalCodigo) { return ((ArticuloRutaEquivalenciasDAL)_dal).ListadoPorArticuloLocalCodigoYValores(_ArticuloLocalCodigo); }

        public ResultVO BorrarPorId(long _Id) { return ((ArticuloRutaEquivalenciasDAL)_dal).BorrarPorId(_Id); }

    }
}
