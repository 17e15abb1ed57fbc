/*
 * Version records keyed by code: besides lookups, VersionesBLL sets and reads a per-code timestamp
 * through VersionesDAL, with VFACT_TARIFAS as the prefix for tariff keys. Both timestamp calls
 * pass the optional _tx through.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.DAL;


namespace Beltatra.FACT.BLL
{
    public class VersionesBLL : BaseBLL<VersionVO>
    {
        public VersionesBLL() : base() { }
        public override ResultVO Init() { return BaseInit(new VersionesDAL()); }

        /// <summary>
        /// Comienzo de la clave de versión de una tarifa; le sigue el código de la tarifa.
        /// </summary>
        public const string VFACT_TARIFAS = "VFACT_TARIFAS_";
        // ============================================================================================

        public ResultVO<VersionVO> BuscarPorCodigo(string _Codigo)
        {
            return ((VersionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return _dal.ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Asks the DAL to set the timestamp stored under _Codigo; for a tariff, the code is
        /// VFACT_TARIFAS followed by the tariff code.
        /// </summary>
        public ResultVO SetTimeStamp(string _Codigo, TransaccionVO _tx = null)
        {
            return ((VersionesDAL)_dal).SetTimeStamp(_Codigo, _tx);
        }

        /// <summary>
        /// The timestamp comes back as a long inside the ResultVO.
        /// </summary>
        public ResultVO<long> GetTimeStamp(string _Codigo, TransaccionVO _tx = null)
        {
            return ((VersionesDAL)_dal).GetTimeStamp(_Codigo, _tx);
        }
    }    

}
