/*
 * Gives the program list, search and delete access to the bulto rows of the Bultos_Fact table,
 * each tied to an albarán through AlbNum. Init describes every column to a UbTable and hands that
 * definition, with a connection built by Conexiones.UbDcCrear, to InitBase; the query methods then
 * name those same columns when calling the base class helpers. Lookups go by AlbNum, for one
 * number or an array, or by the trio ExpedicionNumero, Fecha and Bulto. Several methods take an
 * optional TransaccionVO; BorrarPorAlbaran requires the argument, and the expedition lookups take
 * none.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.DAL
{
    /// <seealso cref="Beltatra.Commons.DAL.BaseDAL" />
    public class BultosDAL : BaseDAL<BultoVO>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BultosDAL"/> class.
        /// </summary>
        public BultosDAL()
            :base()
        {  }

        /// <summary>
        /// Lists the bultos whose AlbNum matches the given albarán number, inside the caller's
        /// transaction when _tx is not null.
        /// </summary>
        public ResultVO<BindingList<BultoVO>> ListadoPorAlbaran(long _AlbNum, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "AlbNum", _AlbNum);
        }

        /// <summary>
        /// Passes the whole array to the same helper and column as the single-number overload, so
        /// how several numbers are matched is decided by that helper.
        /// </summary>
        public ResultVO<BindingList<BultoVO>> ListadoPorAlbaranes(long[] _AlbNum, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "AlbNum", _AlbNum);
        }

        /// <summary>
        /// Returns a single BultoVO for the albarán number, while ListadoPorAlbaran returns a list
        /// for the same key; use the list form when several bultos may share an AlbNum.
        /// </summary>
        public ResultVO<BultoVO> BuscarPorAlbaran(long _AlbNum, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "AlbNum", _AlbNum);
        }

        /// <summary>Registra la definición de la estructura en la BD.</summary>
        public override ResultVO Init()
        {
            // The column names registered below are the ones the query methods pass as text, so
            // renaming a column here means changing those strings too.
            UBT = new UbTable("Bultos_Fact", true);

            // CodigoLTT is the only Identificador column; Existe compares against it to leave the
            // record being edited out of its duplicate check.
            UBT.AddField("CodigoLTT", TipoCampo.Identificador, SqlDbType.BigInt, 0, 5);
            // AlbNum is registered as Indice and is the key used by the listing, search and delete
            // methods of this class.
            UBT.AddField("AlbNum", TipoCampo.Indice, SqlDbType.BigInt, 0, 5);
            // The fourth argument is nonzero only for the NVarChar columns, where it varies per
            // column.
            UBT.AddField("Matricula", TipoCampo.Normal, SqlDbType.NVarChar, 50, 5);
            UBT.AddField("Fecha", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Externo", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5);
            UBT.AddField("FechaLlegada", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField("ExpedicionNumero", TipoCampo.Normal, SqlDbType.NVarChar, 500, 5);
            UBT.AddField("Bulto", TipoCampo.Normal, SqlDbType.Int, 0, 5);
            UBT.AddField("Control", TipoCampo.Normal, SqlDbType.Int, 0, 5);
            UBT.AddField("ImporteAmpliado", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImporteRecargoAmpliado", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImporteRecargoComision", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImporteCodCarrera", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImporteCodOtros", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImporteCodSegCom", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("TBBultoNum", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("Mawb", TipoCampo.Normal, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("AjuNo", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ImportePortesCarrera", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeCarreraIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importePortesOtros", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeOtrosIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importePortesSeguro", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeSeguroIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importePortesComplementario", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeComplementarioIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeAmpliadoAuxIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeAmpliadoPorteIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeAmpliadoSeguroIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("importeTotalIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeCarreraIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeOtrosIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeSeguroIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeComplemetarioIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeAmpliadoPorteIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("porcentajeAmpliadoSeguroIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImporteTotal", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImportePortes", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImportePortesSeguro", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImporteAmpliado", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImporteSeguro", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImporteReembolso", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTEImporteIVA", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTETotalVolumen", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTETotalDensidad", TipoCampo.Normal, SqlDbType.Decimal, 0, 5);
            UBT.AddField("DTETFechaProce", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField("DTETHoraProce", TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Activa", TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField("CentroOrigen", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);

            // The result of InitBase is returned as is, so a failure there reaches the caller of
            // Init.
            return base.InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>Crea una lista ligera de registros para poder
        /// seleccionar por activo.</summary>
        /// <param name="_Activo">true-> activo, false-> no activo, null->todos</param>
        /// <param name="_tx">Si se quiere dentro de una transacción. Si es null->No.</param>
        /// <returns>BindingList de CodDesc</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo
                    (bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Builds the reduced code and description list from AlbNum and Matricula, passing an
            // empty extra where clause so that only the _Activo filter applies.
            return ListadoReducidoPor2CamposActivoConWhere("AlbNum", "Matricula", _Activo, "", _tx);
        }

        /// <summary>
        /// Finds another row with the same expedition, date and bulto number, excluding the row
        /// whose CodigoLTT equals _Id; the values follow the order of the placeholders in the where
        /// text. Unlike BuscarPorExpedicionFechaBulto, _Fecha is passed with its time part kept.
        /// </summary>
        public ResultVO<BultoVO> Existe(string _ExpedicionNumero, DateTime _Fecha, int _Bulto, Int64 _Id)
        {
            return BuscarPorWhere("ExpedicionNumero = @ExpedicionNumero and Fecha = @Fecha and Bulto = @Bulto and CodigoLTT != @Id",
                _ExpedicionNumero, _Fecha, _Bulto, _Id);
        }

        public ResultVO<BultoVO> BuscarPorExpedicionFechaBulto(string _ExpedicionNumero, DateTime _Fecha, int _Bulto)
        {
            // _Fecha.Date drops the time part, so a call with 14:30 on a given day compares
            // against 00:00 of that day and only matches rows stored at midnight.
            return BuscarPorWhere("ExpedicionNumero = @ExpedicionNumero and Fecha = @Fecha and Bulto = @Bulto", _ExpedicionNumero, _Fecha.Date, _Bulto);
        }

        public ResultVO BorrarPorAlbaran(long _albaran, TransaccionVO _tx)
        {
            // Deletes by AlbNum, so every row of the albarán matching the helper's filter goes in
            // one call; _tx has no default here, so callers must pass it, even as null.
            return  BorrarPor1Campo("AlbNum", _albaran, _tx);
        }
    }
}
