/*
 * Serves articles of type NORMAL to the business layer, mostly by forwarding calls to an
 * ArticulosDAL held in the inherited _dal field. Init passes a new ArticulosDAL to BaseInit, and
 * every other method casts _dal to ArticulosDAL, so those casts yield null if _dal holds any other
 * type. The code lists come from ArticulosListado and are reshaped into an array or a
 * pipe-separated string. BorrarPorId first loads the article and asks AlbaranLineasBLL how many
 * albaran lines use its code, and deletes only when that count is zero.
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
    public class ArticulosCargoManualBLL : BaseBLL<ArticuloVO>
    {
        /// <summary>
        /// Created on first use by BorrarPorId and reused by later calls on the same instance.
        /// </summary>
        private AlbaranLineasBLL AlbBll = null;

        public ArticulosCargoManualBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return this.BaseInit(new ArticulosDAL());
        }

        public override ResultVO<BindingList<ArticuloVO>> Listado(ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Lists only NORMAL articles and passes the caller's transaction through.
            ResultVO<BindingList<ArticuloVO>> R = (_dal as ArticulosDAL).ListadoPorTipo(ArticuloTipoEn.NORMAL, _tx);

            // Set after the query whatever its outcome, so a failed result still leaves EsCancelar
            // true.
            _p.EsCancelar = true;

            return R;
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoActivos(TransaccionVO _tx = null)
        {
            // Reaches _dal through the generic base name; a failed query is wrapped into the
            // CodDescVO result type so its error carries through.
            ResultVO<BindingList<ArticuloVO>> R = (BaseBLL<ArticuloVO>._dal as ArticulosDAL).ListadoPorTipo(ArticuloTipoEn.NORMAL, _tx);
            if (!R.Ok) { return new ResultVO<BindingList<CodDescVO>>(R); }

            BindingList<CodDescVO> lista = new BindingList<CodDescVO>();

            // Every article the query returns becomes a code and name pair, with no check of
            // Activo here.
            foreach (ArticuloVO d in R.Value)
            {
                lista.Add(new CodDescVO(d.Codigo, d.Nombre));
            }

            return new ResultVO<BindingList<CodDescVO>>(lista, true, "Ok", 1);
        }

        public ResultVO<ArticuloVO> BuscarPorCodigo(String _Codigo, TransaccionVO _tx = null)
        {
            return (_dal as ArticulosDAL).BuscarPorCodigo(_Codigo, _tx);
        }


        /// <summary>
        /// This wrapper and the ones below pass null for the transaction argument, so they take no
        /// caller's TransaccionVO.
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

        public ResultVO<ArticuloVO> Existe(String _Codigo, long _Id)
        {
            return (_dal as ArticulosDAL).Existe(_Codigo, _Id, null);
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


        public ResultVO BorrarPorId(long _Id)
        {
            // Starts as success; each failing check below sets Ok to false and copies a message
            // before returning early.
            ResultVO R = new ResultVO();
            R.Ok = true;

            // The article is loaded first because the usage count below is looked up by its code,
            // not by its id.
            var RR = BuscarPorId(_Id);
            if (!RR.Ok)
            {
                R.Ok = false;
                R.Message = RR.Message;
                return R;
            }

            if (this.AlbBll == null)
            {
                this.AlbBll = new AlbaranLineasBLL();
            }

            // Counts lines by article code, so any albaran line carrying that code blocks the
            // delete.
            var RR2 = AlbBll.AlbaranLineasContarPorArticuloCodigo(RR.Value.Codigo);
            if (!RR2.Ok)
            {
                R.Ok = false;
                R.Message = RR2.Message;
                return R;
            }

            // Example: a count of 3 stops the delete and reports "Está siendo usado en 3
            // albaranes"; only a count of 0 reaches the DAL delete.
            if (RR2.Value > 0)
            {
                R.Ok = false;
                R.Message = $"Este Artículo no se puede eliminar. Está siendo usado en {RR2.Value} albaranes";
                return R;
            }

            return (_dal as ArticulosDAL).BorrarPorId(_Id);
        }

        public ResultVO<String[]> ListadoCodigos()
        {
            ResultVO<String[]> R = new ResultVO<String[]>();
            R.Ok = true;

            // Both active and inactive NORMAL articles are included, because the activity filter
            // is left null.
            var RR = ArticulosListado(ArticuloTipoEn.NORMAL);
            if (!RR.Ok)
            {
                R.Ok = false;
                R.Message = RR.Message;
                return R;
            }

            // The array is sized to the list, so an empty listing yields a zero-length array with
            // Ok still true.
            String[] codigos = new string[RR.Value.Count];

            for (int i = 0; i < RR.Value.Count; i++)
            {
                codigos[i] = RR.Value[i].Codigo;
            }

            R.Value = codigos;
            return R;
        }


        public ResultVO<String[]> ListadoCodigosActivos()
        {
            ResultVO<String[]> R = new ResultVO<String[]>();
            R.Ok = true;

            // Passing true limits the codes to active NORMAL articles; otherwise this matches
            // ListadoCodigos.
            var RR = ArticulosListado(ArticuloTipoEn.NORMAL, true);
            if (!RR.Ok)
            {
                R.Ok = false;
                R.Message = RR.Message;
                return R;
            }

            String[] codigos = new string[RR.Value.Count];

            for (int i = 0; i < RR.Value.Count; i++)
            {
                codigos[i] = RR.Value[i].Codigo;
            }

            R.Value = codigos;
            return R;
        }

        public ResultVO<String> Codigos()
        {
            ResultVO<String> R = new ResultVO<String>();
            R.Ok = true;

            var RR = ArticulosListado(ArticuloTipoEn.NORMAL);
            if (!RR.Ok)
            {
                R.Ok = false;
                R.Message = RR.Message;
                return R;
            }

            // Each code is followed by "|", the last one included: codes A and B give "A|B|", and
            // an empty list gives an empty string.
            String codigos = string.Empty;

            for (int i = 0; i < RR.Value.Count; i++)
            {
                codigos = codigos + RR.Value[i].Codigo + "|";
            }

            R.Value = codigos;
            return R;
        }

        public ResultVO<String> CodigosActivos()
        {
            ResultVO<String> R = new ResultVO<String>();
            R.Ok = true;

            // Same steps as Codigos, but with the activity filter set to true.
            var RR = ArticulosListado(ArticuloTipoEn.NORMAL, true);
            if (!RR.Ok)
            {
                R.Ok = false;
                R.Message = RR.Message;
                return R;
            }

            String codigos = string.Empty;

            for (int i = 0; i < RR.Value.Count; i++)
            {
                codigos = codigos + RR.Value[i].Codigo + "|";
            }

            R.Value = codigos;
            return R;
        }

    }
}
