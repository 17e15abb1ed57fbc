/*
 * Maps company-state records (code, description, active flag and audit fields) to a table named
 * after the DAL class. Init must be called before use: it registers each column with its SQL type
 * and size and passes the description to InitBase with a connection created from it. Lookups then
 * go by Codigo.
 */
namespace Beltatra.FACT.DAL
{
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DAL;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;
    using System;

    public class CrmEmpresaEstadosDAL : BaseDAL<CrmEmpresaEstadoVO>
    {
        public override ResultVO Init() {
            UBT = new UbTable(nameof(CrmEmpresaEstadosDAL), true);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.Id), TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.Codigo), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.Descripcion), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.Activo), TipoCampo.Texto, System.Data.SqlDbType.Bit, 0, 5, null);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.FechaInsert), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmEmpresaEstadoVO.FechaUpdate), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            // UsuarioId is stored as text of up to 32 characters, not as a numeric key.
            UBT.AddField(nameof(CrmEmpresaEstadoVO.UsuarioId), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 32, 5, null);
            return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        public ResultVO<CrmEmpresaEstadoVO> BuscarPorCodigo(string _Codigo) {
            return this.BuscarPor1Campo(nameof(CrmEmpresaEstadoVO.Codigo), _Codigo);
        }
        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null) {
            // The short list pairs Codigo with Descripcion, and passes _Activo, null included, and
            // _tx unchanged to the base.
            return this.ListadoReducidoPor2CamposActivo(nameof(CrmEmpresaEstadoVO.Codigo), nameof(CrmEmpresaEstadoVO.Descripcion), _Activo, _tx);
        }
        public ResultVO<CrmEmpresaEstadoVO> Existe(string _Codigo, long _Id) {
            // For example, Existe("E1", 4) matches states coded "E1" whose Id is not 4, so a match
            // means another row already uses that code.
            return this.BuscarPorWhere($"{nameof(CrmEmpresaEstadoVO.Codigo)} = $f1 AND {nameof(CrmEmpresaEstadoVO.Id)} != $f2", _Codigo, _Id);
        }
}
}
