/*
 * Wraps the data-access object for invoice sub-summary rows: lookups and listings go straight to
 * it, and two write operations run inside a transaction the caller supplies. Grabar replaces the
 * whole set of rows of one invoice by deleting them and then inserting the list, while Borrar only
 * deletes. Init must run first so that the base class holds the data-access object that every
 * method casts and uses.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    public class FacturaSubResumenesBLL : BaseBLL<FacturaSubResumenVO>
    {
        public FacturaSubResumenesBLL() { }

        #region mandatorias
        public override ResultVO Init()
        {
            return base.BaseInit(new FacturaSubResumenesDAL());
        }

        #endregion

        public ResultVO<FacturaSubResumenVO> BuscarPorCodigo(string _Codigo)
        {
            return (_dal as FacturaSubResumenesDAL).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return (_dal as FacturaSubResumenesDAL).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<BindingList<FacturaSubResumenVO>> BuscarPorSociedadCodigoyFacturaNumero(string _SociedadCodigo, long _FacturaNumero)
        {
            return (_dal as FacturaSubResumenesDAL).BuscarPorSociedadCodigoyFacturaNumero(_SociedadCodigo, _FacturaNumero);
        }

        /// <summary>
        /// Replaces the stored rows of one invoice. The company code and invoice number are read
        /// from the first item only, so every item is expected to share them. An empty list deletes
        /// nothing and returns Ok. A failed delete stops before any insert. A failed insert marks
        /// the result as failed but the loop keeps inserting the rest, and the result keeps the
        /// message of the last failure.
        /// </summary>
        public ResultVO Grabar(BindingList<FacturaSubResumenVO> _Lst, TransaccionVO _tx)
        {
            ResultVO resulTada = new ResultVO();
            resulTada.Ok = true;

            if (_Lst.Count > 0)
            {
                ResultVO r = (_dal as FacturaSubResumenesDAL).BorrarPorSociedadCodigoyFacturaNumero(
                    _Lst[0].SociedadCodigo
                    , _Lst[0].FacturaNumero, _tx);
                if (!r.Ok)
                {
                    resulTada.Ok = false;
                    resulTada.Message = r.Message;
                    return resulTada;
                }
            }
            for (int i = 0; i < _Lst.Count; i++)
            {
                ResultVO<FacturaSubResumenVO> r = _dal.Insertar(_Lst[i], _tx);
                if (!r.Ok)
                {
                    resulTada.Ok = false;
                    resulTada.Message = r.Message;
                }
            }
            return resulTada;
        }

        public ResultVO Borrar(string _SociedadCodigo, long _FacturaNumero, TransaccionVO _tx)
        {
            ResultVO resulTada = new ResultVO();
            resulTada.Ok = true;
            ResultVO r = (_dal as FacturaSubResumenesDAL).BorrarPorSociedadCodigoyFacturaNumero(
               _SociedadCodigo
               , _FacturaNumero, _tx);
            // A failed delete returns its message prefixed with "Detalle factura " so the caller
            // can tell which step failed.
            if (!r.Ok)
            {
                resulTada.Ok = false;
                resulTada.Message = "Detalle factura " + r.Message;
                return resulTada;
            }

            return resulTada;

        }
    }
}
