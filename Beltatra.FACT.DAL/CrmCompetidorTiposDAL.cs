/*
 * Maps competitor-type records to a table named after the DAL class and offers lookups by code.
 * Init has to run before any query: it registers each column with its SQL type and size, then
 * passes the table description to InitBase together with a connection built from it. The other
 * methods name those same columns through nameof.
 */
namespace Beltatra.FACT.DAL
{
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DAL;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;
    using System;

    public class CrmCompetidorTiposDAL : BaseDAL<CrmCompetidorTipoVO>
    {
        public override ResultVO Init() {
            UBT = new UbTable(nameof(CrmCompetidorTiposDAL), true);
            UBT.AddField(nameof(CrmCompetidorTipoVO.Id), TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.Codigo), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.Descripcion), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.Activo), TipoCampo.Texto, System.Data.SqlDbType.Bit, 0, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.FechaInsert), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.FechaUpdate), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmCompetidorTipoVO.UsuarioId), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 32, 5, null);
            return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        public ResultVO<CrmCompetidorTipoVO> BuscarPorCodigo(string _Codigo) {
            return this.BuscarPor1Campo(nameof(CrmCompetidorTipoVO.Codigo), _Codigo);
        }
        /// <summary>
        /// The short list pairs Codigo with Descripcion, and passes _Activo, null included, and _tx
        /// unchanged to the base method.
        /// </summary>
        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null) {
            return this.ListadoReducidoPor2CamposActivo(nameof(CrmCompetidorTipoVO.Codigo), nameof(CrmCompetidorTipoVO.Descripcion), _Activo, _tx);
        }
        /// <summary>
        /// $f1 and $f2 are bound in order to _Codigo and _Id, so passing a record's own Id leaves
        /// that record out. For example, Existe("A1", 7) matches only rows other than Id 7 whose
        /// code is "A1".
        /// </summary>
        public ResultVO<CrmCompetidorTipoVO> Existe(string _Codigo, long _Id) {
            return this.BuscarPorWhere($"{nameof(CrmCompetidorTipoVO.Codigo)} = $f1 AND {nameof(CrmCompetidorTipoVO.Id)} != $f2", _Codigo, _Id);
        }
}
}
