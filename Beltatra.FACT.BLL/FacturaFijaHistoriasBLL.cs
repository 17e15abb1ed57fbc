/*
 * Gives business-layer access to the history records of fixed invoices. Init passes a
 * FacturaFijaHistoriasDAL to BaseInit, and both queries cast the inherited _dal to that type and
 * forward their arguments unchanged.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;

using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    public class FacturaFijaHistoriasBLL : BaseBLL<FacturaFijaHistoriaVO>
    {
        #region Constructores

        public FacturaFijaHistoriasBLL()
        {
        }

        #endregion







        #region Inicializacion -------------------------------------------------------------
        public override ResultVO Init()
        {
            return BaseInit(new FacturaFijaHistoriasDAL());
        }

        #endregion


        #region Public -------------------------------------------------------------

        /// <summary>
        /// Lists every history record of one fixed invoice, always without a transaction.
        /// </summary>
        public ResultVO<BindingList<FacturaFijaHistoriaVO>> ListadoHistoriaPorFactFijaId(long _FacturaFijaId)
        {
            return ((FacturaFijaHistoriasDAL)_dal).ListadoHistoriaPorFactFijaId(_FacturaFijaId, null);
        }
        /// <summary>
        /// Finds the history of one fixed invoice for a given month and year, passing the optional
        /// transaction through.
        /// </summary>
        public ResultVO<FacturaFijaHistoriaVO> BuscarPorFactFijaIdMesAno(long _FijoId, int _Mes, int _Ano, TransaccionVO _tx = null)
        {
            return ((FacturaFijaHistoriasDAL)_dal).BuscarPorFactFijaIdMesAno(_FijoId, _Mes, _Ano, _tx);
        }








        #endregion
    }
}
