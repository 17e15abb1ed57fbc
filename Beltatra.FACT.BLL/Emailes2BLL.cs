/*
 * Email records pass through this business layer: the query methods hand their work to
 * Emailes2DAL, and Grabar gives new records a code before saving. Each query casts the shared _dal
 * to Emailes2DAL, so it relies on Init having passed that DAL to BaseInit.
 */
using System;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using System.ComponentModel;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.BLL
{
    public class Emailes2BLL : BaseBLL<EmailVO>
    {
        public Emailes2BLL() : base()
        {

        }

        public override ResultVO Init()
        {
            return base.BaseInit(new Emailes2DAL());
        }

        public ResultVO<EmailVO> BuscarPorCodigo(string _Codigo)
        {
            return ((Emailes2DAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((Emailes2DAL)_dal).ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<BindingList<EmailVO>> ListadoPendientes()
        {
            return ((Emailes2DAL)_dal).ListadoPendientes();
        }

        /// <summary>
        /// The optional transaction is passed on unchanged, so the query can run inside the
        /// caller's transaction.
        /// </summary>
        public ResultVO<BindingList<EmailVO>> ListadoPorTransmitidosFechaLimite(bool _Transmitidos, DateTime _FechaLimite, TransaccionVO _tx = null)
        {
            return ((Emailes2DAL)_dal).ListadoPorTransmitidosFechaLimite(_Transmitidos, _FechaLimite, _tx);
        }

        public override ResultVO<EmailVO> Grabar(EmailVO _d, TransaccionVO _tx = null)
        {
            // Solo para nuevos
            if (_d.Codigo == 0)
            {
                // Obtenemos el nuevo codigo
                ContadoresBLL contadorAlbaranesBLL = new ContadoresBLL();
                // The counter is requested with null, not with _tx.
                ResultVO<Int64> resultNumAbo = contadorAlbaranesBLL.EmailNumeroObtener(null);
                if (!resultNumAbo.Ok)
                    return new ResultVO<EmailVO>(false, "FACT.EmailesBLL.Grabar-" + resultNumAbo.Message, 0);
                _d.Codigo = resultNumAbo.Value;
            }
            // A record whose Codigo is not zero keeps its code and is saved as is.
            return base.Grabar(_d, _tx);
        }
    }
}
