using System;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    //Estilo Beltatra
    public class AlbaranContenidoLineasBLL : BaseBLL<AlbaranContenidoLineaVO>
    {
        public AlbaranContenidoLineasBLL()
            : base()
        {
        }
        public override ResultVO Init()
        {
            // The casts below expect an AlbaranContenidoLineasDAL.
            return BaseInit(new AlbaranContenidoLineasDAL());
        }
        #region Buscar
        public ResultVO<AlbaranContenidoLineaVO> BuscarPorCodigo(String _Codigo)
        {
            return ((AlbaranContenidoLineasDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        #endregion
        #region Listados
        public ResultVO<BindingList<AlbaranContenidoLineaVO>> ListadoPorAlbaran(long _alb)
        {
            return ((AlbaranContenidoLineasDAL)_dal).ListadoPorAlbaran(_alb);
        }
        /// <summary>
        /// Takes several note numbers at once and can join the caller's transaction.
        /// </summary>
        public ResultVO<BindingList<AlbaranContenidoLineaVO>> ListadoPorAlbaranes(long[] _alb, TransaccionVO _tx = null)
        {
            return ((AlbaranContenidoLineasDAL)_dal).ListadoPorAlbaranes(_alb, _tx);
        }
        #endregion

        #region ListadosReducidos
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((BaseDAL<AlbaranContenidoLineaVO>)(AlbaranContenidoLineasDAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }
        #endregion

        #region grabar albaran linea
        /// <summary>
        /// Replaces the content lines of one note. The stored lines for its number are deleted
        /// first, then every line in Contenido is saved again. A failed delete is returned without
        /// saving; otherwise the save step decides the result. An empty Contenido leaves the note with no lines.
        /// </summary>
        internal ResultVO BorrarYGrabarLineasContenidoPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx)
        {
            TelmedorLog.Trace("INICIO ");
            ResultVO res = new ResultVO();
            res.Ok = true;
            string _ErrorMessage = String.Empty;
            //Primero se borran las que hubiera
            ResultVO resBorroLineas = BorrarLineasContenidoPorAlbaran(_Albaran.Albaran, _tx);
            if (!resBorroLineas.Ok)
            {
                return resBorroLineas;
            }
            //Ahora se graban las bien cargadas
            ResultVO resGraboLineas = GrabarLineasPorAlbaran(_Albaran, _tx);
            // Any failed line message becomes the message of the whole result.
            if (!resGraboLineas.Ok)
            {
                _ErrorMessage = resGraboLineas.Message;
            }
            if (!String.IsNullOrWhiteSpace(_ErrorMessage))
            {
                res.Ok = false;
                res.Message = _ErrorMessage;
            }
            return res;
        }
        /// <summary>
        /// Borra las lineas de un albaran
        /// </summary>
        internal ResultVO BorrarLineasContenidoPorAlbaran(long _AlbaranNumero, TransaccionVO _tx)
        {
            TelmedorLog.Trace("INICIO ");
            return ((AlbaranContenidoLineasDAL)_dal).BorrarPorAlbaran(_AlbaranNumero, _tx);
        }
        /// <summary>
        /// Graba las lineas de un albaran
        /// </summary>
        public ResultVO GrabarLineasPorAlbaran(AlbaranVO _Albaran, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("INICIO ");
            ResultVO res = new ResultVO();
            res.Ok = true;
            string _ErrorMessage = String.Empty;
            // Contenido must not be null; an empty list returns Ok with nothing saved.
            for (int _Indice = 0; _Indice < _Albaran.Contenido.Count; _Indice++)
            {
                // Each line gets the note number and an Id of 0, and is numbered from 1 in list
                // order. For example, three lines become 1, 2 and 3 whatever numbers they had
                // before.
                _Albaran.Contenido[_Indice].Albaran = _Albaran.Albaran;
                _Albaran.Contenido[_Indice].Id = 0;
                _Albaran.Contenido[_Indice].Linea = (_Indice + 1);

                // A failed line does not stop the loop. Messages pile up as " - first - second".
                ResultVO resGraboLinea = Grabar(_Albaran.Contenido[_Indice], _tx);
                if (!resGraboLinea.Ok)
                {
                    _ErrorMessage = _ErrorMessage + " - " + resGraboLinea.Message;
                }
            }
            // Each failure adds " - ", so even a blank message makes the result fail.
            if (!String.IsNullOrWhiteSpace(_ErrorMessage))
            {
                res.Ok = false;
                res.Message = _ErrorMessage;
            }
            return res;
        }
        #endregion
    }
}
