/*
 * Persists document-management records for other operations in the Fact_OtrasGestionDocumentos
 * table through BaseDAL. Init declares the columns, including a TinyInt Estado and a Decimal
 * Cantidad. Records are looked up either by RecogidaCodigo or by the ID key, and both lookups are
 * handed to the base single-column helper.
 */
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class OtrasGestionDocumentosDAL : BaseDAL<OtrasGestionDocumentoVO>
    {
        public OtrasGestionDocumentosDAL() : base()
        {
        }
      
        /// <summary>
        /// Builds the table description and returns InitBase's result. Callers should check Ok on
        /// that result before running any lookups.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Fact_OtrasGestionDocumentos", true);
            UBT.AddField("ID", TipoCampo.PK_ID, System.Data.SqlDbType.BigInt);
            UBT.AddField("Creado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Estado", TipoCampo.Normal, System.Data.SqlDbType.TinyInt);
            UBT.AddField("Comentario", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 256);
            UBT.AddField("Cantidad", TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("UsuarioNombre", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("RecogidaCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 64);
            UBT.AddField("Inicio", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Finalizado", TipoCampo.Normal, System.Data.SqlDbType.DateTime);
            UBT.AddField("Cerrado", TipoCampo.Normal, System.Data.SqlDbType.Bit);
            UBT.AddField("GUID", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Although the method is named for a code, it matches the RecogidaCodigo column.
        /// </summary>
        public ResultVO<OtrasGestionDocumentoVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("RecogidaCodigo", _Codigo);
        }

        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            // RecogidaCodigo serves as both code and description in the reduced list.
            return ListadoReducidoPor2CamposActivo("RecogidaCodigo", "RecogidaCodigo", _Activo, _tx);
        }

        /// <summary>
        /// Looks up a record by its BigInt ID key, passing the long directly to the base helper.
        /// </summary>
        public ResultVO<OtrasGestionDocumentoVO> BuscarPorId(long _Id)
        {
            return BuscarPor1Campo("ID", _Id);
        }
    }
}
