/*
 * Maps the fixed-invoice charges table, [FACT].[tbFacturaFijas], to FacturaFijaVO on top of
 * BaseDAL. Init registers every column with its SQL type and size in a UbTable, then opens the
 * base on a connection built from that description. The lookup and listing methods add no SQL
 * logic of their own: they pass column names and values to the generic BaseDAL helpers. Because
 * those helpers address columns by the string names registered here, Init has to have run before
 * any lookup is used.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.DAL;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    //=============================================================================
    // Clase asociada a tabla
    //=============================================================================
    public class FacturaFijasDAL : BaseDAL<FacturaFijaVO>
    {

        //*************************************************************************************************************************************************
        // Constructores
        //*************************************************************************************************************************************************
        public FacturaFijasDAL()
            : base()
        {
        }

        //*************************************************************************************************************************************************
        // Init
        //*************************************************************************************************************************************************
        public override ResultVO Init()
		{
            // These field definitions drive the generic base lookups and must match the table's
            // columns. String sizes cap stored values: Codigo 8, FacturaFijaCodigo 10, RemiFra 5
            // and ConceptoFactura 128 characters.
            UBT = new UbTable("[FACT].[tbFacturaFijas]", true);

            // Id is the only field declared as TipoCampo.Id, typed BigInt so it matches the long
            // _Id that Existe compares against. Non-string fields pass 0 as their size throughout.
            UBT.AddField("Id", TipoCampo.Id, System.Data.SqlDbType.BigInt, 0);
            UBT.AddField("Codigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("FraMarco", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            // FacturaFijaCodigo is the only field marked TipoCampo.Combo, and it is the column
            // that most lookups and listings below filter on.
            UBT.AddField("FacturaFijaCodigo", TipoCampo.Combo, System.Data.SqlDbType.NVarChar, 10);
            UBT.AddField("RemiFra", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5);
            UBT.AddField("ConceptoFactura", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            // The decimal columns, TarifaFraEuros here and Importe below, are registered with size
            // 0, so no precision or scale is declared here.
            UBT.AddField("TarifaFraEuros", TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0);
            UBT.AddField("Iva", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("EnFactura", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("AplicaKilos", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("AplicaUds", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("AplicaRefPacks", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("AplicaPalets", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            // The six NoAcumular flags are plain bit columns, stored and read like the Aplica
            // flags above.
            UBT.AddField("NoAcumularKg", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("NoAcumularUds", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("NoAcumularRefPacks", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("NoAcumularPalets", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("NoAcumularPrecios", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("NoAcumularUnidades", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            // UsuarioCodigo and UsuarioRegistro both allow 32 characters, wider than the
            // 8-character codes.
            UBT.AddField("UsuarioCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            UBT.AddField("Protegido", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            // FechaRegistro and FechaModificado are registered as ordinary DateTime fields, so
            // this class never fills them in itself.
            UBT.AddField("FechaRegistro", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("FechaModificado", TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0);
            UBT.AddField("Activo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("UsuarioRegistro", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32);
            // The columns of FacturaFijaVO that the fixed-invoice window and the monthly generation read and write.
            UBT.AddField("ClienteCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            // DepartamentoCodigo keeps the 8-character limit of ClienteCodigo, while
            // ArticuloCodigo below allows 10.
            UBT.AddField("DepartamentoCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 8);
            UBT.AddField("ArticuloCodigo", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 10);
            // FacturaFijaDescripcion is the description column that ListadoReducidoPorActivo pairs
            // with Codigo.
            UBT.AddField("FacturaFijaDescripcion", TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 128);
            UBT.AddField("Importe", TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0);
            // Twelve bit columns follow, one for each month from F01Enero to F12Diciembre. Each is
            // registered the same way, so adding or renaming one only needs a matching AddField
            // line.
            UBT.AddField("F01Enero", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F02Febrero", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F03Marzo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F04Abril", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F05Mayo", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F06Junio", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F07Julio", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F08Agosto", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F09Septiembre", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F10Octubre", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F11Noviembre", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            UBT.AddField("F12Diciembre", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);
            // MensualSoloUna is the last field registered, so the UbTable is complete before it is
            // handed to the connection factory.
            UBT.AddField("MensualSoloUna", TipoCampo.Normal, System.Data.SqlDbType.Bit, 0);

            // The connection is created from the finished UBT description, and InitBase's ResultVO
            // is passed straight back as Init's result.
            return InitBase(Conexiones.UbDcCrear(UBT));
		}

        //====================================================================================
		public ResultVO<FacturaFijaVO> BuscarPorCodigo(string _Codigo)
		{
			// Searches the Codigo column, which is separate from FacturaFijaCodigo, the column
			// used by BuscarPorFacturaFijaCodigo.
			return BuscarPor1Campo("Codigo", _Codigo);
		}

        //====================================================================================
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // The reduced listing is keyed on Codigo and runs inside the caller's transaction when
            // one is given.
            return ListadoReducidoPor2CamposActivo("Codigo", "FacturaFijaDescripcion", _Activo, _tx);
        }

        //====================================================================================
        public ResultVO<FacturaFijaVO> BuscarPorFacturaFijaCodigo(string _FacturaFijaCodigo)
        {
            // Uses the same single-column helper as BuscarPorCodigo, on a different column, and
            // returns one VO rather than a list.
            return BuscarPor1Campo("FacturaFijaCodigo", _FacturaFijaCodigo);
        }

        //====================================================================================
        public ResultVO<FacturaFijaVO> Existe(
            string _FacturaFijaCodigo
            , long _Id)
        {
            // Duplicate check on FacturaFijaCodigo that skips the row with _Id, so saving an
            // existing charge does not report itself.
            return BuscarPorWhere(
                "FacturaFijaCodigo = @FacturaFijaCodigo" +
                " and [Id] != @Id"
                , new object[] { _FacturaFijaCodigo, _Id });
        }

        //====================================================================================
        public ResultVO<BindingList<FacturaFijaVO>> ListadoPorFacturaFijaCodigo(string _FacturaFijaCodigo)
        {
            // Unlike BuscarPorFacturaFijaCodigo, this returns every row whose FacturaFijaCodigo
            // equals the value, wrapped in a BindingList.
            return ListadoPor1Campo("FacturaFijaCodigo", _FacturaFijaCodigo);
        }

        public ResultVO<BindingList<FacturaFijaVO>> ListadoDesdeHastaPorFacturaFijaCodigo(string _FacturaFijaCodigoI, string _FacturaFijaCodigoO)
        {
            // Both bounds are inclusive and compared as strings, so "9" sorts after "10", and an
            // upper bound of "C" excludes "C1". A lower bound above the upper one returns an empty
            // list.
            return ListadoPorWhere(
                "FacturaFijaCodigo >= @FacturaFijaCodigoI"
                + " And FacturaFijaCodigo <= @FacturaFijaCodigoO"
                , new object[] { _FacturaFijaCodigoI, _FacturaFijaCodigoO });
        }

        /// <summary>
        /// Takes several codes at once and passes the whole array to the ListadoPor1Campo overload
        /// that accepts multiple values for the one column.
        /// </summary>
        public ResultVO<BindingList<FacturaFijaVO>> ListadoPorFacturaFijaCodigoYValores(string[] _FacturaFijaCodigo)
        {
            // How that overload treats an empty array is decided by BaseDAL, not by this method.
            return ListadoPor1Campo("FacturaFijaCodigo", _FacturaFijaCodigo);
        }
    }
}
