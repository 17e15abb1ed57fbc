/*
 * Business layer for article-route records that passes each request straight to an
 * ArticuloRutasDAL, which Init supplies through BaseInit. Every other method casts the stored
 * data-access object back to that type, so Init has to run before any of them. Results come back
 * as the DAL's ResultVO unchanged, with no extra checks at this level.
 */
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ArticuloRutasBLL : Beltatra.Commons.BLL.BaseBLL<ArticuloRutaVO>
    {
        public ArticuloRutasBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new ArticuloRutasDAL());
        }

        public ResultVO<ArticuloRutaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ArticuloRutasDAL) _dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The double cast reaches the ListadoReducidoPorActivo defined on BaseDAL, filtered by
            // the active flag.
            var _ListadoReducido = ((BaseDAL<ArticuloRutaVO>) (ArticuloRutasDAL) _dal)
                .ListadoReducidoPorActivo(_Activos);
            return _ListadoReducido;
        }

        public ResultVO<ArticuloRutaVO> BuscarPorArticuloCodigoYRutaCodigo(string _articuloCodigo, int _RutaCodigo,
            TransaccionVO _tx = null)
        {
            return ((ArticuloRutasDAL) _dal).BuscarPorArticuloCodigoYRutaCodigo(_articuloCodigo, _RutaCodigo, _tx);
        }

        public ResultVO<BindingList<ArticuloRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo)
        {
            return ((ArticuloRutasDAL) _dal).ListadoPorRutaCodigo(_RutaCodigo);
        }

        public ResultVO<ArticuloRutaVO> Existe(string _ArticuloCodigo, int _RutaCodigo, long _Id)
        {
            return ((ArticuloRutasDAL) _dal).Existe(_ArticuloCodigo, _RutaCodigo, _Id);
        }

        public ResultVO BorrarPorId(long _Id)
        {
            return ((BaseDAL<ArticuloRutaVO>) (ArticuloRutasDAL) _dal).BorrarPorId(_Id);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducidoPorRutaCodigo(int _CodigoRuta)
        {
            // The flag is fixed at true, so only active article-route pairs of the given route are
            // listed.
            return ((ArticuloRutasDAL) _dal).ListadoReducidoActivosPorRutaCodigo(true, _CodigoRuta);
        }
    }
}
