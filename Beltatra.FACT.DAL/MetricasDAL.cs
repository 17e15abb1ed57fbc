/*
 * Maps metric records onto the Fact_Metricas table through the shared BaseDAL machinery. Init
 * describes each column with its SQL type and text length, using ID as the BigInt key, and passes
 * that table description to InitBase through Conexiones.UbDcCrear. The lookup and listing methods
 * only name columns and leave the querying to the base-class helpers.
 */
using System;

using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class MetricasDAL : BaseDAL<MetricaVO>
    {
        public MetricasDAL() : base()
        {
        }

        /// <summary>
        /// Builds the column list for Fact_Metricas and returns the ResultVO from InitBase, so
        /// callers should check Ok before using this DAL. Text columns carry their maximum length:
        /// 8 for Empresa and CCosteCodigo, 64 for the other codes, 256 for the comments and 32 for
        /// GUID.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Fact_Metricas", true);
            UBT.AddField("ID", TipoCampo.PK_ID, System.Data.SqlDbType.BigInt);
            UBT.AddField("Creado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Empresa", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("Codigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("CCosteCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("EquipoCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("OperarioCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("HerramientaCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("ObraCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Comentario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("OperarioComentario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("OwnerComentario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("SubFaseComentario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("Inicio", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Finalizado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Cerrado", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("GUID", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Looks up a metric by the Codigo column through the base single-column helper, passing
        /// the string unchanged.
        /// </summary>
        public ResultVO<MetricaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Codigo is passed as both the code and the description column, so each entry in the
        /// reduced list shows the same value twice.
        /// </summary>
        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Codigo", _Activo, _tx);
        }
    }
}
