/*
 * Maps CRM contacts, each tied to a company through CrmEmpresaId, onto a table named after the DAL
 * class, and lists, finds and checks them. Init has to run before any query: it registers the
 * columns with their SQL types and sizes and hands the table to InitBase along with a connection
 * built from it. Listing by company first sets the sort column on the instance and then filters on
 * CrmEmpresaId.
 */
namespace Beltatra.FACT.DAL
{
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DAL;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;
    using System;

    public class CrmContactosDAL : BaseDAL<CrmContactoVO>
    {
        public override ResultVO Init() {
            UBT = new UbTable(nameof(CrmContactosDAL), true);
            UBT.AddField(nameof(CrmContactoVO.Id), TipoCampo.Id, System.Data.SqlDbType.BigInt, 0, 5, null);
            // Holds the owning company's key, which ListadoPorEmpresaId filters on.
            UBT.AddField(nameof(CrmContactoVO.CrmEmpresaId), TipoCampo.Texto, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField(nameof(CrmContactoVO.Descripcion), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField(nameof(CrmContactoVO.Nombre), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField(nameof(CrmContactoVO.TelefonoFijo), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 16, 5, null);
            UBT.AddField(nameof(CrmContactoVO.TelefonoMovil), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 16, 5, null);
            UBT.AddField(nameof(CrmContactoVO.FechaBaja), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmContactoVO.Activo), TipoCampo.Texto, System.Data.SqlDbType.Bit, 0, 5, null);
            UBT.AddField(nameof(CrmContactoVO.FechaInsert), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmContactoVO.FechaUpdate), TipoCampo.Texto, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField(nameof(CrmContactoVO.UsuarioId), TipoCampo.Texto, System.Data.SqlDbType.NVarChar, 32, 5, null);
            return this.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        public ResultVO<CrmContactoVO> BuscarPorCodigo(string _Codigo) {
            return this.BuscarPor1Campo(nameof(CrmContactoVO.Codigo), _Codigo);
        }
        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null) {
            return this.ListadoReducidoPor2CamposActivo(nameof(CrmContactoVO.Codigo), nameof(CrmContactoVO.Descripcion), _Activo, _tx);
        }
        /// <summary>
        /// The placeholders are bound by position. For example, Existe("C9", 12) matches contacts
        /// coded "C9" whose Id is not 12, so the record being edited is never counted against
        /// itself.
        /// </summary>
        public ResultVO<CrmContactoVO> Existe(string _Codigo, long _Id) {
            return this.BuscarPorWhere($"{nameof(CrmContactoVO.Codigo)} = $f1 AND {nameof(CrmContactoVO.Id)} != $f2", _Codigo, _Id);
        }
        public ResultVO<System.ComponentModel.BindingList<CrmContactoVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx = null) {
            // The order is kept on the instance rather than passed to ListadoPor1Campo, so it has
            // to be set before that call. For example, with _EmpresaId 3 the listing asks for
            // contacts whose CrmEmpresaId is 3, sorted by Descripcion.
            this.OrderBy = nameof(CrmContactoVO.Descripcion);
            return this.ListadoPor1Campo(_tx, nameof(CrmContactoVO.CrmEmpresaId), _EmpresaId);
        }
}
}
