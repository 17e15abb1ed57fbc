/*
 * Maps the Borrar table: an Id key, a user id, two date columns, a Borrado bit and a 32-character
 * AuxiliarEliminado field, all handed to InitBase in Init. The lookup by code and the reduced
 * listing use BaseDAL helpers and name the Codigo and Descripcion columns in the query.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class BorraresDAL : BaseDAL<BorrarVO>
    {
        public BorraresDAL()
        {
        }

        public override ResultVO Init()
        {
            UBT = new UbTable("Borrar", true);
            UBT.AddField("Id", TipoCampo.Clave, System.Data.SqlDbType.BigInt);
            UBT.AddField("UsuarioId", TipoCampo.Asiento, System.Data.SqlDbType.BigInt);
            UBT.AddField("FechaAlta", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("UltimaEdicion", TipoCampo.Asiento, System.Data.SqlDbType.DateTime);
            UBT.AddField("Borrado", TipoCampo.Asiento, System.Data.SqlDbType.Bit);
            UBT.AddField("AuxiliarEliminado", TipoCampo.Asiento, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        public ResultVO<BorrarVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>>
            ListadoReducidoPorActivo(bool? _Activo = default, TransaccionVO _tx = null)
        {
            // Codigo and Descripcion form each pair, and the empty string passes no extra where
            // clause beyond the Activo filter.
            return base.ListadoReducidoPor2CamposActivoConWhere("Codigo","Descripcion", _Activo, "", _tx);
        }
    }
}
