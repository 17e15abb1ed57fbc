/*
 * Wraps ArticuloFamiliasDAL for lookups of article families and adds a bulk delete that reports
 * its progress through a ProgresoVO. Init must run first, because every method casts the inherited
 * _dal to ArticuloFamiliasDAL.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ArticuloFamiliaBLL : BaseBLL<ArticuloFamiliaVO>
    {
        public ArticuloFamiliaBLL() : base()
        { }

        public override ResultVO Init() { return BaseInit(new ArticuloFamiliasDAL()); }

        public ResultVO<ArticuloFamiliaVO> BuscarPorCodigo(string _Codigo) { return ((ArticuloFamiliasDAL)_dal).BuscarPorCodigo(_Codigo); }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos) { return ((ArticuloFamiliasDAL)_dal).ListadoReducidoPorActivo(_Activos); }

        public ResultVO<ArticuloFamiliaVO> Existe(string _Codigo, long _Id) { return ((ArticuloFamiliasDAL)_dal).Existe(_Codigo, _Id); }

        /// <summary>
        /// Deletes one row at a time; a failed delete is logged and the loop moves on. For example,
        /// three items where the second fails give Contador 3, two OK entries, one error and a
        /// total of 2. Cancellation is checked before each item, so rows already deleted stay
        /// deleted, and the total and Final still run.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ArticuloFamiliaVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int numOK = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                string msg = string.Format("Artículo {0} : {1} ", _v[i].Codigo, _v[i].Nombre);

                ResultVO res = ((ArticuloFamiliasDAL)_dal).BorrarPorId(_v[i].Id);
                if (!res.Ok) { _p.ErrorAdd(msg + "Error al borrar " + res.Message); }
                else { numOK++; _p.InfoAdd(msg + "BORRADO OK"); }
            }
            _p.InfoAdd("Total de artículos borrados : " + numOK.ToString());

            _p.Final();
        }
    }
}
