using System.ComponentModel;
using System.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Albaranes importados de las plataformas que esperan en la tabla temporal AlbaranesTmp a
    /// pasar a Albaranes: sus datos de identificación (número, fecha, cliente, ruta, expedición)
    /// y los bultos y el peso.
    /// </summary>
    public partial class AlbaranesTmpDAL : BaseDAL<AlbaranTmpVO>
    {
        public AlbaranesTmpDAL() : base() { }

        public override ResultVO Init()
        {
            UBT = new UbTable("AlbaranesTmp", true);
            UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Albaran", TipoCampo.Normal, SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Fecha", TipoCampo.Normal, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("ClienteCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 16, 5, null);
            UBT.AddField("RutaCodigo", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("ExpedicionNumero", TipoCampo.Normal, SqlDbType.NVarChar, 64, 5, null);
            UBT.AddField("Bultos", TipoCampo.Normal, SqlDbType.Int, 0, 5, null);
            UBT.AddField("Peso", TipoCampo.Normal, SqlDbType.Decimal, 0, 5, null);

            // The table must be fully defined before it is handed to InitBase.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// La tabla no tiene columna Activo: el listado reducido da todos, expedición y cliente.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("ExpedicionNumero", "ClienteCodigo", null, _tx);
        }
    }
}
