/*
 * Maps the OtrasGestiones table for the generic data-access base class and offers lookups and
 * listings over it. Init registers each column with its SQL type and size and hands the table
 * definition to InitBase. The other methods pass these column names and the caller's values to the
 * BaseDAL search and listing helpers. Most listings first set the inherited OrderBy to Codigo on
 * the instance, so that ordering is state shared across calls. Date listings filter on
 * FechaCalculada, and several split rows by whether DocumentoId is 0.
 */
using System;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using System.Data;
using Beltatra.FACT.VO;
using System.ComponentModel;


namespace Beltatra.FACT.DAL
{
    public class OtrasGestionesDAL : Beltatra.Commons.DAL.BaseDAL<OtrasGestionVO>
    {
        public OtrasGestionesDAL() : base()
        {
        }

        /// <summary>
        /// Registers the columns in order: Id first as an autonumbered key, then the data columns,
        /// then the four columns whose names come from ModulosTabla. The length given with an
        /// NVarChar column is its registered size, such as 50 for Codigo and 8 for
        /// MovimientoCodigo. Column names used by the queries below must match the ones registered
        /// here.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("OtrasGestiones", true);
            UBT.AddField("Id", TipoCampo.IdAutonumerico, SqlDbType.BigInt);               
            UBT.AddField("TipoEn", TipoCampo.Existe, SqlDbType.BigInt);
            UBT.AddField("Codigo", TipoCampo.Existe, SqlDbType.NVarChar, 50);
            UBT.AddField("Fecha", TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField("Importe", TipoCampo.Existe, SqlDbType.Decimal);
            UBT.AddField("Referencia", TipoCampo.Existe, SqlDbType.NVarChar, 30);
            UBT.AddField("MovimientoCodigo", TipoCampo.Existe, SqlDbType.NVarChar, 8);
            UBT.AddField("Concepto", TipoCampo.Existe, SqlDbType.NVarChar, 128);
            UBT.AddField("ClienteCodigo", TipoCampo.Existe, SqlDbType.NVarChar, 12);
            UBT.AddField("ClienteRazonSocial", TipoCampo.Existe, SqlDbType.NVarChar, 128);
            UBT.AddField("Intermedio1Codigo", TipoCampo.Existe, SqlDbType.NVarChar, 100);
            UBT.AddField("Intermedio2Codigo", TipoCampo.Existe, SqlDbType.NVarChar, 100);
            UBT.AddField("Vehiculo", TipoCampo.Existe, SqlDbType.NVarChar, 10);
            UBT.AddField("CondicionPago", TipoCampo.Existe, SqlDbType.Int);
            UBT.AddField("FechaEfecto", TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField("FechaVencimiento", TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField("FechaCalculada", TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField("ClienteMF", TipoCampo.Existe, SqlDbType.NVarChar, 128);
            UBT.AddField("ClienteNT", TipoCampo.Existe, SqlDbType.NVarChar, 128);
            UBT.AddField("ClienteLB", TipoCampo.Existe, SqlDbType.NVarChar, 128);
            UBT.AddField("DocumentoId", TipoCampo.Existe, SqlDbType.BigInt);
            UBT.AddField("Reembolso", TipoCampo.Existe, SqlDbType.TinyInt);

            // Campos de bloqueo
            UBT.AddField(ModulosTabla.CampoFechaActualizacion, TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField(ModulosTabla.CampoFechaCreacion, TipoCampo.Existe, SqlDbType.DateTime);
            UBT.AddField(ModulosTabla.CampoEliminado, TipoCampo.Existe, SqlDbType.Bit);
            UBT.AddField(ModulosTabla.CampoInstalacion, TipoCampo.Existe, SqlDbType.NVarChar, 32);

            // Builds the connection object from the finished table definition and passes it to
            // InitBase, whose ResultVO becomes the result of Init.
            return this.InitBase(Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Returns the base class's single-row result for an exact match on Codigo.
        /// </summary>
        public ResultVO<OtrasGestionVO> BuscarPorCodigo(string _Codigo)
        {
            return this.BuscarPor1Campo("Codigo", _Codigo);
        }


        #region Listados

        /// <summary>
        /// Codigo serves as the code and Concepto as the description of each entry in the reduced
        /// list.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return this.ListadoReducidoPor2CamposActivo("Codigo", "Concepto", _Activo, _tx);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorDocumentoId(long _DocumentoId)
        {
            // OrderBy is a property of the instance, not a parameter, so it is set before the
            // listing call and stays Codigo for later calls on the same object.
            base.OrderBy = "Codigo";
            return this.ListadoPor1Campo("DocumentoId", _DocumentoId);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasTipo(DateTime _FechaI, DateTime _FechaO, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // The start date, the "<" operator and the end date together form the FechaCalculada
            // condition, and the result is further limited to the given TipoEn.
            return this.ListadoPor3Campos("FechaCalculada", _FechaI, "<", _FechaO, "TipoEn", _Tipo);
        }
        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasClienteTipo(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // Uses the same date condition, with an exact ClienteCodigo match added before the
            // type.
            return this.ListadoPor4Campos("FechaCalculada", _FechaI, "<", _FechaO, "ClienteCodigo", _ClienteCodigo, "TipoEn", _Tipo);
        }
   
        /// <summary>
        /// DocumentoId is bounded by 1 below and long.MaxValue above because ListadoPor5Campos
        /// takes each condition as a value range rather than as a "not equal" test.
        /// </summary>
        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasLiquidadosTipo(DateTime _FechaI, DateTime _FechaO, OtrasGestionesLiquidacionEn _Liquidados, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // Besides the date range and type, rows are matched on a DocumentoId other than 0.
            return this.ListadoPor5Campos("FechaCalculada", _FechaI, "<", _FechaO, "DocumentoId", 1L, "<", long.MaxValue, "TipoEn", _Tipo);

        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasNoLiquidadosTipo(DateTime _FechaI, DateTime _FechaO, OtrasGestionesLiquidacionEn _Liquidados, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // Passing DocumentoId 0 as a plain value makes this the counterpart of the listing
            // above. A row with DocumentoId 0 appears here and not there, and a row with
            // DocumentoId 42 appears only there.
            return this.ListadoPor4Campos("FechaCalculada", _FechaI, "<", _FechaO, "DocumentoId", 0, "TipoEn", _Tipo);

        }

        /// <summary>
        /// Written as raw SQL instead of a helper call. The four @* placeholders pair with the four
        /// trailing arguments, so their order must match.
        /// </summary>
        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasClienteTipoLiquidados(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, OtrasGestionesLiquidacionEn _Liquidados, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // Combines the date range with an exact match on customer code, a DocumentoId other
            // than 0 and type.
            return this.ListadoPorWhere("FechaCalculada >= @* AND FechaCalculada < @* AND ClienteCodigo = @* AND DocumentoId <> 0 AND TipoEn = @*", _FechaI, _FechaO, _ClienteCodigo, _Tipo);

        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadocPorFechasClienteTipoNoLiquidados(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, OtrasGestionesLiquidacionEn _Liquidados, OtraGetionTipoEn _Tipo)
        {
            base.OrderBy = "Codigo";
            // Customer version of the DocumentoId 0 listing, with the exact ClienteCodigo match
            // placed between the date range and the DocumentoId condition.
            return this.ListadoPor5Campos("FechaCalculada", _FechaI, "<", _FechaO, "ClienteCodigo", _ClienteCodigo, "DocumentoId", 0, "TipoEn", _Tipo);

        }

        /// <summary>
        /// Matches TipoEn exactly and checks MovimientoCodigo against the given array of numbers.
        /// Unlike the date listings, it does not set OrderBy, so rows come in whatever order the
        /// instance last held.
        /// </summary>
        public ResultVO<BindingList<OtrasGestionVO>> ListadoPorNumerosDeAlbaran(OtraGetionTipoEn _Tipo, long[] _Albaranes, TransaccionVO _tx = null)
        {
            return this.ListadoPor2Campos("TipoEn", _Tipo, "MovimientoCodigo", _Albaranes);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadoPorNumerosDeExpedicion(OtraGetionTipoEn _Tipo, string[] _Expediciones, TransaccionVO _tx = null)
        {
            // Same pattern as the listing above, with Codigo checked against an array of strings.
            return this.ListadoPor2Campos("TipoEn", _Tipo, "Codigo", _Expediciones);
        }

        public ResultVO<BindingList<OtrasGestionVO>> ListadoPorReferencias1(OtraGetionTipoEn _Tipo, string[] _Referencias, TransaccionVO _tx = null)
        {
            // Same pattern again, with Referencia checked against the given strings.
            return this.ListadoPor2Campos("TipoEn", _Tipo, "Referencia", _Referencias);
        }


        #endregion
    }
}
