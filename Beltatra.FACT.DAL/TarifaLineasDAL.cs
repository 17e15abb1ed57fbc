/*
 * Stores and changes the rate lines of the FACT.TarifaDetalle table, each keyed by tariff,
 * article, origin zone, destination zone and transit. Init registers the table's columns with the
 * shared base class, which then serves the simple lookups and listings by column or by WHERE text.
 * The three bulk methods instead build their own UPDATE text and run it inside a transaction from
 * UbDc.TransaccionIniciar2. In that same transaction they stamp a version section for each tariff
 * they touch, through VersionesDAL.SetTimeStamp, and only then call TransaccionFinalizar2. Any
 * failing step returns at once with Ok false and a message.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;


namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for rate lines, built on BaseDAL&lt;TarifaLineaVO&gt;. UBT, UbDc and the lookup
    /// helpers come from the base class, and the lookups rely on Init having filled UBT.
    /// </summary>
    public class TarifaLineasDAL : BaseDAL<TarifaLineaVO>
    {

        #region Tabla y columnas

        /// <summary>
        /// Table name used only in Init; the hand-written SQL below names FACT.TarifaDetalle
        /// directly.
        /// </summary>
        const string TABLA = "[FACT].[TarifaDetalle]";
        // Quinto argumento de AddField, el mismo 5 que pasan las demás tablas.
        const int KFLD_NB = 5;

        /// <summary>
        /// Column names for the base class's field map and lookups. The raw UPDATE and SELECT texts
        /// spell column names inline, so renaming a column means editing both places.
        /// </summary>
        const string FldId = "Id";
        const string FldTarifaCodigo = "TarifaCodigo";
        const string FldArticuloCodigo = "ArticuloCodigo";
        const string FldZonaOrigenCodigo = "ZonaOrigenCodigo";
        const string FldZonaDestinoCodigo = "ZonaDestinoCodigo";
        const string FldTransito = "Transito";
        const string FldCubicaje = "Cubicaje";
        const string FldCubicarDesde = "CubicarDesde";
        const string FldExcesoCodigo = "ExcesoCodigo";
        const string FldExcesoPrecio = "ExcesoPrecio";
        const string FldExcesoMinimo = "ExcesoMinimo";
        const string FldReexpedicionCodigo = "ReexpedicionCodigo";
        const string FldReexpedicionPrecio = "ReexpedicionPrecio";
        const string FldKilometrosCodigo = "KilometrosCodigo";
        const string FldKilometrosPrecio = "KilometrosPrecio";
        const string FldRecogidaFueraPlazaCodigo = "RecogidaFueraPlazaCodigo";
        const string FldRecogidaFueraPlazaPrecio = "RecogidaFueraPlazaPrecio";
        const string FldInterciudadCodigo = "InterciudadCodigo";
        const string FldInterciudadPrecio = "InterciudadPrecio";
        const string FldNocturnoCodigo = "NocturnoCodigo";
        const string FldNocturnoPrecio = "NocturnoPrecio";
        const string FldSabadoCodigo = "SabadoCodigo";
        const string FldSabadoPrecio = "SabadoPrecio";
        const string FldBultosCobrar = "BultosCobrar";
        const string FldExcesoMultiplo = "ExcesoMultiplo";
        const string FldCargoLibre1Codigo = "CargoLibre1Codigo";
        const string FldCargoLibre1Precio = "CargoLibre1Precio";
        const string FldCargoLibre2Codigo = "CargoLibre2Codigo";
        const string FldCargoLibre2Precio = "CargoLibre2Precio";
        const string FldInterciudadExcesoCodigo = "InterciudadExcesoCodigo";
        const string FldInterciudadExcesoPrecio = "InterciudadExcesoPrecio";
        const string FldInterciudadExcesoMultiplo = "InterciudadExcesoMultiplo";
        const string FldInterciudadExcesoCobrarDesde1 = "InterciudadExcesoCobrarDesde1";
        const string FldCargoLibre2ExcesoCodigo = "CargoLibre2ExcesoCodigo";
        const string FldCargoLibre2ExcesoPrecio = "CargoLibre2ExcesoPrecio";
        const string FldCargoLibre2ExcesoMultiplo = "CargoLibre2ExcesoMultiplo";
        const string FldCargoLibre2ExcesoCobrarDesde1 = "CargoLibre2ExcesoCobrarDesde1";
        const string FldRecogidaFueraPlazaExcesoCodigo = "RecogidaFueraPlazaExcesoCodigo";
        const string FldRecogidaFueraPlazaExcesoPrecio = "RecogidaFueraPlazaExcesoPrecio";
        const string FldRecogidaFueraPlazaExcesoMultiplo = "RecogidaFueraPlazaExcesoMultiplo";
        const string FldRecogidaFueraPlazaExcesoCobrarDesde1 = "RecogidaFueraPlazaExcesoCobrarDesde1";
        const string FldRecargoDeCombustibleCodigo = "RecargoDeCombustibleCodigo";
        const string FldRecargoDeCombustiblePorcentaje = "RecargoDeCombustiblePorcentaje";
        const string FldCobrarKMEnOrigen = "CobrarKMEnOrigen";
        const string FldCobrarKMEnDestino = "CobrarKMEnDestino";
        /// <summary>
        /// Maps to the column "Migracion16"; Init registers it as a bit field.
        /// </summary>
        const string FldXeco = "Migracion16";
        const string FldDateTimeStamp = "Creado";
        const string FldDateTimeStampModify = "Modificado";
        /// <summary>
        /// Maps to the column "Activo", registered as a bit.
        /// </summary>
        const string FldEliminado = "Activo";
        /// <summary>
        /// Maps to the column "GUID", registered as NVarChar(32).
        /// </summary>
        const string FldUserName = "GUID";

        #endregion


        #region [ Constructor y DcProperty ]

        /// <summary>
        /// Empty constructor; the field map is built in Init, not here.
        /// </summary>
        public TarifaLineasDAL()
        { }

        /// <summary>
        /// Overwrites chosen code and price columns on every line of one tariff, then stamps that
        /// tariff's version. A code is written only when it is not blank, and a price only when it
        /// is above zero, so this method can never clear a code or set a price to zero or below.
        /// Procesados returns the number of rows updated.
        /// </summary>
        public virtual ResultVO TarifaLineaActualizarCodigosYPrecio(TarifaLineaVO _Articulos, string _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO wr = new ResultVO();
            wr.Ok = false;

            // Made before validation; used only after the UPDATE to stamp the version.
            VersionesDAL VersionesDal = new VersionesDAL();

            // A null line object gives Ok false before any database work.
            if (_Articulos == null)
            {
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".TarifaLineaActualizarCodigosYPrecio -> Se ha recibido un objeto _Articulos sin instanciar.";
                return wr;
            }

            // A blank tariff code is refused; without it the WHERE clause would have no key to
            // match.
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".TarifaLineaActualizarCodigosYPrecio -> Se ha recibido un objeto _TarifaCodigo vacío.";
                return wr;
            }

            try
            {

                // Each column fragment ends in ", " so the trailing separator can be cut once
                // after all the optional columns are appended.
                string qry = @"UPDATE FACT.TarifaDetalle
	                        SET ";
                // These conditions must match the parameter conditions below one for one. A
                // placeholder in the text with no matching parameter makes the command fail, and
                // so does a parameter with no placeholder.
                if (!string.IsNullOrWhiteSpace(_Articulos.ExcesoCodigo))
                    qry += " ExcesoCodigo = @ExcesoCodigo, ";

                // Price tests use > 0, so a negative or zero price leaves the stored value as it
                // is.
                if (_Articulos.ExcesoPrecio > 0)
                    qry += " ExcesoPrecio = @ExcesoPrecio, ";

                if (!string.IsNullOrWhiteSpace(_Articulos.RecogidaFueraPlazaCodigo))
                    qry += " RecogidaFueraPlazaCodigo = @RecogidaFueraPlazaCodigo, ";

                if (_Articulos.RecogidaFueraPlazaPrecio > 0)
                    qry += " RecogidaFueraPlazaPrecio = @RecogidaFueraPlazaPrecio, ";

                if (!string.IsNullOrWhiteSpace(_Articulos.InterciudadCodigo))
                    qry += " InterciudadCodigo = @InterciudadCodigo, ";

                if (_Articulos.InterciudadPrecio > 0)
                    qry += " InterciudadPrecio = @InterciudadPrecio, ";

                if (!string.IsNullOrWhiteSpace(_Articulos.KilometrosCodigo))
                    qry += " KilometrosCodigo = @KilometrosCodigo, ";

                if (_Articulos.KilometrosPrecio > 0)
                    qry += " KilometrosPrecio = @KilometrosPrecio, ";

                if (!string.IsNullOrWhiteSpace(_Articulos.SabadoCodigo))
                    qry += " SabadoCodigo = @SabadoCodigo, ";

                if (_Articulos.SabadoPrecio > 0)
                    qry += " SabadoPrecio = @SabadoPrecio, ";

                // Drops the final ", ". For example, with only ExcesoCodigo and SabadoPrecio
                // given, the text ends "ExcesoCodigo = @ExcesoCodigo,  SabadoPrecio =
                // @SabadoPrecio, ", and it becomes "... SabadoPrecio = @SabadoPrecio" before the
                // WHERE is added.
                qry = qry.Substring(0, qry.Length - 2);
                qry += @"
	                        WHERE TarifaCodigo = @TarifaCodigo";


                // Starts a transaction on top of the caller's _tx. Rtx.Value carries the
                // connection (Cnn) and the SqlTransaction (Tx), and the using block disposes Rtx
                // on every exit, including the early returns.
                using (ResultVO<TransaccionVO> Rtx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    // A failed start returns a failure result built from Rtx, before any SQL runs.
                    if (!Rtx.Ok) return new ResultVO<AlbaranVO>(Rtx);

                    SqlTransaction _transaccion = Rtx.Value.Tx;
                    // Tx can be null, so the command is bound to the transaction only when one
                    // exists.
                    var cmd = _transaccion == null ? new SqlCommand(qry, Rtx.Value.Cnn) : new SqlCommand(qry, Rtx.Value.Cnn, _transaccion);


                    // Same tests and order as the SET text above, so each placeholder gets exactly
                    // one parameter.
                    if (!string.IsNullOrWhiteSpace(_Articulos.ExcesoCodigo))
                        cmd.Parameters.Add(new SqlParameter("@ExcesoCodigo", _Articulos.ExcesoCodigo));
                    if (_Articulos.ExcesoPrecio > 0)
                        cmd.Parameters.Add(new SqlParameter("@ExcesoPrecio", _Articulos.ExcesoPrecio));
                    if (!string.IsNullOrWhiteSpace(_Articulos.RecogidaFueraPlazaCodigo))
                        cmd.Parameters.Add(new SqlParameter("@RecogidaFueraPlazaCodigo", _Articulos.RecogidaFueraPlazaCodigo));
                    if (_Articulos.RecogidaFueraPlazaPrecio > 0)
                        cmd.Parameters.Add(new SqlParameter("@RecogidaFueraPlazaPrecio", _Articulos.RecogidaFueraPlazaPrecio));
                    if (!string.IsNullOrWhiteSpace(_Articulos.InterciudadCodigo))
                        cmd.Parameters.Add(new SqlParameter("@InterciudadCodigo", _Articulos.InterciudadCodigo));
                    if (_Articulos.InterciudadPrecio > 0)
                        cmd.Parameters.Add(new SqlParameter("@InterciudadPrecio", _Articulos.InterciudadPrecio));
                    if (!string.IsNullOrWhiteSpace(_Articulos.KilometrosCodigo))
                        cmd.Parameters.Add(new SqlParameter("@KilometrosCodigo", _Articulos.KilometrosCodigo));
                    if (_Articulos.KilometrosPrecio > 0)
                        cmd.Parameters.Add(new SqlParameter("@KilometrosPrecio", _Articulos.KilometrosPrecio));
                    if (!string.IsNullOrWhiteSpace(_Articulos.SabadoCodigo))
                        cmd.Parameters.Add(new SqlParameter("@SabadoCodigo", _Articulos.SabadoCodigo));
                    if (_Articulos.SabadoPrecio > 0)
                        cmd.Parameters.Add(new SqlParameter("@SabadoPrecio", _Articulos.SabadoPrecio));
                    // The WHERE key is always bound, whatever columns were chosen.
                    cmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));

                    // ExecuteNonQuery returns the number of rows the UPDATE touched, or zero if
                    // the tariff has no lines.
                    wr.Procesados = cmd.ExecuteNonQuery();


                    // The version section is the TarifaLinea prefix followed by the tariff code.
                    // SetTimeStamp gets the same Rtx.Value, so the stamp belongs to the same
                    // transaction as the UPDATE.
                    string _Seccion = TablasDeVersiones.TarifaLinea + _TarifaCodigo;
                    ResultVO wrV = VersionesDal.SetTimeStamp(_Seccion, Rtx.Value);
                    // If the stamp fails, it returns before TransaccionFinalizar2, so the
                    // finalising call is never reached for this update.
                    if (!wrV.Ok) return new ResultVO<AlbaranVO>(wrV);

                    // Finalising comes last, after both the UPDATE and the version stamp have
                    // succeeded.
                    ResultVO wrTf = UbDc.TransaccionFinalizar2(Rtx.Value, true);
                    if (!wrTf.Ok) return new ResultVO<AlbaranVO>(wrTf);
                }


                // Ok is set only once the using block completes without an early return or
                // exception.
                wr.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception from building or running the SQL becomes Ok false, with the
                // exception text appended to the message.
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".EliminarPorAlbaranId ->" + ex.Message;

            }


            return wr;
        }

        /// <summary>
        /// Raises every non-null, non-zero Exceso, RecogidaFueraPlaza, Interciudad, Kilometros and
        /// Sabado price on the list by _Porcentaje percent; a negative value lowers them. For
        /// example, 12.50 at 10 gives 12.50 * 10 / 100 + 12.50 = 13.75. ROUND to 2 keeps two
        /// decimals, so 10.00 at 3.333 gives 10.3333, stored as 10.33. Other price columns are not
        /// touched.
        /// </summary>
        public virtual ResultVO PreciosAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            // Used after the UPDATE to stamp the tariff's version in the same transaction.
            VersionesDAL VersionesDal = new VersionesDAL();

            ResultVO wr = new ResultVO();
            wr.Ok = false;

            // A zero percentage is refused with Ok false and no database access, since it would
            // leave every price unchanged.
            if (_Porcentaje == 0)
            {
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".TarifaLineaActualizarCodigosYPrecio -> Se ha recibido un objeto _Articulos sin instanciar.";
                return wr;
            }

            // A blank tariff code is refused before any SQL is built.
            if (string.IsNullOrWhiteSpace(_TarifaCodigo))
            {
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".TarifaLineaActualizarCodigosYPrecio -> Se ha recibido un objeto _TarifaCodigo vacío.";
                return wr;
            }

            try
            {

                // All five price columns are recalculated in one statement over every line of the
                // tariff, each through its own CASE. The percentage is a decimal parameter, so
                // values such as 3.333 reach SQL unrounded, and only the stored result goes
                // through ROUND.
                string qry = @"UPDATE FACT.TarifaDetalle
	                        SET
		                        ExcesoPrecio = CASE WHEN( ExcesoPrecio IS NOT NULL AND ExcesoPrecio! = 0) THEN ROUND((ExcesoPrecio * @Porcentaje) / 100 + ExcesoPrecio, 2) ELSE ExcesoPrecio END
                                ,RecogidaFueraPlazaPrecio = CASE WHEN(RecogidaFueraPlazaPrecio IS NOT NULL AND RecogidaFueraPlazaPrecio! = 0) THEN  ROUND((RecogidaFueraPlazaPrecio * @Porcentaje) / 100 + RecogidaFueraPlazaPrecio, 2) ELSE RecogidaFueraPlazaPrecio END
                                ,InterciudadPrecio = CASE WHEN(InterciudadPrecio IS NOT NULL AND InterciudadPrecio! = 0) THEN  ROUND((InterciudadPrecio * @Porcentaje) / 100 + InterciudadPrecio, 2) ELSE InterciudadPrecio END
                                ,KilometrosPrecio = CASE WHEN(KilometrosPrecio IS NOT NULL AND KilometrosPrecio! = 0) THEN ROUND((KilometrosPrecio * @Porcentaje) / 100 + KilometrosPrecio, 2) ELSE KilometrosPrecio END
                                ,SabadoPrecio = CASE WHEN(SabadoPrecio IS NOT NULL AND SabadoPrecio! = 0) THEN  ROUND((SabadoPrecio * @Porcentaje) / 100 + SabadoPrecio, 2) ELSE SabadoPrecio END
	                        WHERE TarifaCodigo = @TarifaCodigo";

                // Same transaction pattern as TarifaLineaActualizarCodigosYPrecio: start or join,
                // run the UPDATE, stamp the version, then finalise.
                using (ResultVO<TransaccionVO> Rtx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!Rtx.Ok) return new ResultVO<AlbaranVO>(Rtx);

                    SqlTransaction _transaccion = Rtx.Value.Tx;

                    // Binds the command to the transaction only when Tx is not null.
                    var cmd = _transaccion == null ? new SqlCommand(qry, Rtx.Value.Cnn) : new SqlCommand(qry, Rtx.Value.Cnn, _transaccion);

                    cmd.Parameters.Add(new SqlParameter("@TarifaCodigo", _TarifaCodigo));
                    cmd.Parameters.Add(new SqlParameter("@Porcentaje", _Porcentaje));

                    // Procesados counts every line of the tariff, including lines whose prices
                    // were left unchanged by the CASE, because the WHERE matches them all.
                    wr.Procesados = cmd.ExecuteNonQuery();


                    // Section key is the TarifaLinea prefix followed by the code, so readers of
                    // that section can see that the tariff's lines changed.
                    string _Seccion = TablasDeVersiones.TarifaLinea + _TarifaCodigo;
                    ResultVO wrV = VersionesDal.SetTimeStamp(_Seccion, Rtx.Value);
                    if (!wrV.Ok) return new ResultVO<AlbaranVO>(wrV);

                    // Reached only after the UPDATE and the stamp have both succeeded.
                    ResultVO wrTf = UbDc.TransaccionFinalizar2(Rtx.Value, true);
                    if (!wrTf.Ok) return new ResultVO<AlbaranVO>(wrTf);
                }


                // Set only when no early return or exception occurred inside the transaction
                // block.
                wr.Ok = true;
            }
            catch (Exception ex)
            {
                // Exceptions become Ok false, with the method name and exception text in the
                // message.
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".PreciosAplicarPorcentaje ->" + ex.Message;

            }


            return wr;
        }
        /// <summary>
        /// Applies one set of new values to every line matching a filter, then stamps the version
        /// of each tariff those lines belonged to. In _tlc, filter fields equal to the text "NULL"
        /// are left out of the WHERE. Change fields left null are left out of the SET. Procesados
        /// returns the number of rows updated.
        /// </summary>
        public ResultVO AplicarCambioMasivoDeLineas(TarifaLineaCambiosVO _tlc, TransaccionVO _tx = null)
        {
            // Shared by every SetTimeStamp call in the loop at the end.
            VersionesDAL VersionesDal = new VersionesDAL();

            ResultVO wr = new ResultVO();
            wr.Ok = false;

            // The filter parameters are kept apart from the SET parameters, because the WHERE text
            // is used by both the SELECT and the UPDATE and each needs its own copy of them.
            Dictionary<string, object> ParametrosWhere = new Dictionary<string, object>();
            string qryWhere = @"WHERE";
            // The literal string "NULL" means "no filter on this column". A real null is
            // different: it is turned into an empty string, so the filter then matches only lines
            // whose column is empty.
            if (_tlc.TarifaCodigo != "NULL")
            {
                qryWhere += " TarifaCodigo = @TarifaCodigo AND";
                ParametrosWhere.Add("@TarifaCodigo", _tlc.TarifaCodigo ?? string.Empty);
            }

            if (_tlc.ArticuloCodigo != "NULL")
            {
                qryWhere += " ArticuloCodigo = @ArticuloCodigo AND";
                ParametrosWhere.Add("@ArticuloCodigo", _tlc.ArticuloCodigo ?? string.Empty);
            }

            if (_tlc.ZonaOrigenCodigo != "NULL")
            {
                qryWhere += " ZonaOrigenCodigo = @ZonaOrigenCodigo AND";
                ParametrosWhere.Add("@ZonaOrigenCodigo", _tlc.ZonaOrigenCodigo ?? string.Empty);
            }

            if (_tlc.ZonaDestinoCodigo != "NULL")
            {
                qryWhere += " ZonaDestinoCodigo = @ZonaDestinoCodigo AND";
                ParametrosWhere.Add("@ZonaDestinoCodigo", _tlc.ZonaDestinoCodigo ?? string.Empty);
            }


            // Cuts the last " AND" (four characters). For example, with TarifaCodigo "T1", origin
            // zone "Z1" and the other two "NULL", the result is "WHERE TarifaCodigo =
            // @TarifaCodigo AND ZonaOrigenCodigo = @ZonaOrigenCodigo".
            qryWhere = qryWhere.Substring(0, qryWhere.Length - 4);


            try
            {

                // Unlike the filter fields, the change fields use null to mean "keep the current
                // value". Each fragment ends in a single "," for the trim further down.
                Dictionary<string, object> ParametrosSet = new Dictionary<string, object>();
                string qry = @"UPDATE FACT.TarifaDetalle ";
                qry += @"SET ";
                // Changing the article or zones also changes which lines the same WHERE would
                // match afterwards. That is why the affected tariff codes are read before the
                // UPDATE runs.
                if (_tlc.NuevoArticulo != null)
                {
                    qry += " ArticuloCodigo = @NuevoArticulo,";
                    ParametrosSet.Add("@NuevoArticulo", _tlc.NuevoArticulo);
                }

                if (_tlc.NuevaZonaOrigen != null)
                {
                    qry += " ZonaOrigenCodigo = @NuevaZonaOrigen,";
                    ParametrosSet.Add("@NuevaZonaOrigen", _tlc.NuevaZonaOrigen);
                }

                if (_tlc.NuevaZonaDestino != null)
                {
                    qry += " ZonaDestinoCodigo = @NuevaZonaDestino,";
                    ParametrosSet.Add("@NuevaZonaDestino", _tlc.NuevaZonaDestino);
                }

                if (_tlc.Cubicaje != null)
                {
                    qry += "Cubicaje=@Cubicaje,";
                    ParametrosSet.Add("@Cubicaje", _tlc.Cubicaje);
                }

                if (_tlc.CubicarDesde != null)
                {
                    qry += "CubicarDesde=@CubicarDesde,";
                    ParametrosSet.Add("@CubicarDesde", _tlc.CubicarDesde);
                }

                // Bit columns are written as a literal 1 or 0 rather than a parameter; the value
                // can only be one of those two digits.
                if (_tlc.BultosCobrar != null)
                    qry += String.Format("BultosCobrar={0},", _tlc.BultosCobrar == true ? 1 : 0);

                if (_tlc.ExcesoCodigo != null)
                {
                    qry += "ExcesoCodigo = @ExcesoCodigo,";
                    ParametrosSet.Add("@ExcesoCodigo", _tlc.ExcesoCodigo);
                }

                if (_tlc.ExcesoPrecio != null)
                {
                    qry += "ExcesoPrecio=@ExcesoPrecio,";
                    ParametrosSet.Add("@ExcesoPrecio", _tlc.ExcesoPrecio);
                }

                // The column name written here is the text that goes into the SET clause, so it
                // must match the table's real column name.
                if (_tlc.ExcesoMultiplo != null)
                {
                    qry += "ExcesoMultiple=@ExcesoMultiplo,";
                    ParametrosSet.Add("@ExcesoMultiplo", _tlc.ExcesoMultiplo);
                }

                if (_tlc.KilometrosCodigo != null)
                {
                    qry += "KilometrosCodigo = @KilometrosCodigo,";
                    ParametrosSet.Add("@KilometrosCodigo", _tlc.KilometrosCodigo);
                }

                if (_tlc.KilometrosPrecio != null)
                {
                    qry += "KilometrosPrecio=@KilometrosPrecio,";
                    ParametrosSet.Add("@KilometrosPrecio", _tlc.KilometrosPrecio);
                }

                // Nullable flags: null leaves the column as it is, true writes 1 and false writes
                // 0.
                if (_tlc.CobrarKMEnOrigen != null)
                    qry += String.Format("CobrarKMEnOrigen={0},", _tlc.CobrarKMEnOrigen == true ? 1 : 0);

                if (_tlc.CobrarKMEnDestino != null)
                    qry += String.Format("CobrarKMEnDestino={0},", _tlc.CobrarKMEnDestino == true ? 1 : 0);

                if (_tlc.RecogidaFueraPlazaCodigo != null)
                {
                    qry += "RecogidaFueraPlazaCodigo = @RecogidaFueraPlazaCodigo,";
                    ParametrosSet.Add("@RecogidaFueraPlazaCodigo", _tlc.RecogidaFueraPlazaCodigo);
                }

                if (_tlc.RecogidaFueraPlazaPrecio != null)
                {
                    qry += "RecogidaFueraPlazaPrecio=@RecogidaFueraPlazaPrecio,";
                    ParametrosSet.Add("@RecogidaFueraPlazaPrecio", _tlc.RecogidaFueraPlazaPrecio);
                }

                if (_tlc.RecogidaFueraPlazaExcesoCodigo != null)
                {
                    qry += "RecogidaFueraPlazaExcesoCodigo = @RecogidaFueraPlazaExcesoCodigo,";
                    ParametrosSet.Add("@RecogidaFueraPlazaExcesoCodigo", _tlc.RecogidaFueraPlazaExcesoCodigo);
                }

                if (_tlc.RecogidaFueraPlazaExcesoPrecio != null)
                {
                    qry += "RecogidaFueraPlazaExcesoPrecio=@RecogidaFueraPlazaExcesoPrecio,";
                    ParametrosSet.Add("@RecogidaFueraPlazaExcesoPrecio", _tlc.RecogidaFueraPlazaExcesoPrecio);
                }

                if (_tlc.RecogidaFueraPlazaExcesoMultiplo != null)
                {
                    qry += "RecogidaFueraPlazaExcesoMultiple=@RecogidaFueraPlazaExcesoMultiplo,";
                    ParametrosSet.Add("@RecogidaFueraPlazaExcesoMultiplo", _tlc.RecogidaFueraPlazaExcesoMultiplo);
                }

                // Same nullable bit pattern as BultosCobrar: only a non-null value adds a
                // fragment.
                if (_tlc.RecogidaFueraPlazaExcesoCobrarDesde1 != null)
                    qry += String.Format("RecogidaFueraPlazaExcesoCobrarDesde1={0},", _tlc.RecogidaFueraPlazaExcesoCobrarDesde1 == true ? 1 : 0);

                if (_tlc.InterciudadCodigo != null)
                {
                    qry += "InterciudadCodigo = @InterciudadCodigo,";
                    ParametrosSet.Add("@InterciudadCodigo", _tlc.InterciudadCodigo);
                }

                if (_tlc.InterciudadPrecio != null)
                {
                    qry += "InterciudadPrecio=@InterciudadPrecio,";
                    ParametrosSet.Add("@InterciudadPrecio", _tlc.InterciudadPrecio);
                }

                if (_tlc.InterciudadExcesoCodigo != null)
                {
                    qry += "InterciudadExcesoCodigo = @InterciudadExcesoCodigo,";
                    ParametrosSet.Add("@InterciudadExcesoCodigo", _tlc.InterciudadExcesoCodigo);
                }

                if (_tlc.InterciudadExcesoPrecio != null)
                {
                    qry += "InterciudadExcesoPrecio=@InterciudadExcesoPrecio,";
                    ParametrosSet.Add("@InterciudadExcesoPrecio", _tlc.InterciudadExcesoPrecio);
                }

                if (_tlc.InterciudadExcesoMultiplo != null)
                {
                    qry += "InterciudadExcesoMultiple=@InterciudadExcesoMultiplo,";
                    ParametrosSet.Add("@InterciudadExcesoMultiplo", _tlc.InterciudadExcesoMultiplo);
                }

                if (_tlc.InterciudadExcesoCobrarDesde1 != null)
                    qry += String.Format("InterciudadExcesoCobrarDesde1={0},", _tlc.InterciudadExcesoCobrarDesde1 == true ? 1 : 0);

                if (_tlc.CargoLibre1Codigo != null)
                {
                    qry += "CargoLibre1Codigo = @CargoLibre1Codigo,";
                    ParametrosSet.Add("@CargoLibre1Codigo", _tlc.CargoLibre1Codigo);
                }

                if (_tlc.CargoLibre1Precio != null)
                {
                    qry += "CargoLibre1Precio=@CargoLibre1Precio,";
                    ParametrosSet.Add("@CargoLibre1Precio", _tlc.CargoLibre1Precio);
                }

                if (_tlc.CargoLibre2Codigo != null)
                {
                    qry += "CargoLibre2Codigo = @CargoLibre2Codigo,";
                    ParametrosSet.Add("@CargoLibre2Codigo", _tlc.CargoLibre2Codigo);
                }

                if (_tlc.CargoLibre2Precio != null)
                {
                    qry += "CargoLibre2Precio=@CargoLibre2Precio,";
                    ParametrosSet.Add("@CargoLibre2Precio", _tlc.CargoLibre2Precio);
                }

                if (_tlc.CargoLibre2ExcesoCodigo != null)
                {
                    qry += "CargoLibre2ExcesoCodigo = @CargoLibre2ExcesoCodigo,";
                    ParametrosSet.Add("@CargoLibre2ExcesoCodigo", _tlc.CargoLibre2ExcesoCodigo);
                }

                if (_tlc.CargoLibre2ExcesoPrecio != null)
                {
                    qry += "CargoLibre2ExcesoPrecio=@CargoLibre2ExcesoPrecio,";
                    ParametrosSet.Add("@CargoLibre2ExcesoPrecio", _tlc.CargoLibre2ExcesoPrecio);
                }

                if (_tlc.CargoLibre2ExcesoMultiplo != null)
                {
                    qry += "CargoLibre2ExcesoMultiple=@CargoLibre2ExcesoMultiplo,";
                    ParametrosSet.Add("@CargoLibre2ExcesoMultiplo", _tlc.CargoLibre2ExcesoMultiplo);
                }

                if (_tlc.CargoLibre2ExcesoCobrarDesde1 != null)
                    qry += String.Format("CargoLibre2ExcesoCobrarDesde1={0},", _tlc.CargoLibre2ExcesoCobrarDesde1 == true ? 1 : 0);

                // The fuel surcharge percentage is stored here as a plain value; no price is
                // recalculated from it.
                if (_tlc.RecargoDeCombustibleCodigo != null)
                {
                    qry += "RecargoDeCombustibleCodigo = @RecargoDeCombustibleCodigo,";
                    ParametrosSet.Add("@RecargoDeCombustibleCodigo", _tlc.RecargoDeCombustibleCodigo);
                }

                if (_tlc.RecargoDeCombustiblePorcentaje != null)
                {
                    qry += "RecargoDeCombustiblePorcentaje=@RecargoDeCombustiblePorcentaje,";
                    ParametrosSet.Add("@RecargoDeCombustiblePorcentaje", _tlc.RecargoDeCombustiblePorcentaje);
                }

                // Removes the final comma. For example, "SET Cubicaje=@Cubicaje,BultosCobrar=1,"
                // becomes "SET Cubicaje=@Cubicaje,BultosCobrar=1", and then the WHERE text is
                // appended.
                qry = qry.Substring(0, qry.Length - 1);
                qry = qry + " " + qryWhere;

                // Uses the same WHERE as the UPDATE, so the codes it reads are those of exactly
                // the lines about to change.
                string qrySelect = "SELECT TarifaCodigo FROM [FACT].[TarifaDetalle] " + qryWhere;



                // Start or join a transaction as in the other bulk methods; the SELECT, the UPDATE
                // and the version stamps all share it.
                using (ResultVO<TransaccionVO> Rtx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!Rtx.Ok) return new ResultVO<AlbaranVO>(Rtx);

                    // May be null, in which case both commands run on the connection alone.
                    SqlTransaction _transaccion = Rtx.Value.Tx;

                    // Extracción de la Tarifa
                    var _transaccionSelect = _transaccion == null ? new SqlCommand(qrySelect, Rtx.Value.Cnn) : new SqlCommand(qrySelect, Rtx.Value.Cnn, _transaccion);
                    // New SqlParameter objects are made for each command, because one SqlParameter
                    // instance cannot belong to two parameter collections.
                    foreach (KeyValuePair<string, object> p in ParametrosWhere)
                        _transaccionSelect.Parameters.Add(new SqlParameter(p.Key, p.Value));

                    // Holds one entry per matching line, not per distinct tariff, so a tariff with
                    // several matching lines appears several times.
                    List<string> TarifaCodigos = new List<string>();
                    // The reader is closed by its using block before the UPDATE runs on the same
                    // connection, since a connection without multiple active result sets allows
                    // only one open reader.
                    using (SqlDataReader ReaderTarifa = _transaccionSelect.ExecuteReader())
                    {
                        while (ReaderTarifa.Read())
                            TarifaCodigos.Add(ReaderTarifa["TarifaCodigo"].ToString());
                    }

                    // Actualización de la Linea de Tarifa
                    var cmd = _transaccion == null ? new SqlCommand(qry, Rtx.Value.Cnn) : new SqlCommand(qry, Rtx.Value.Cnn, _transaccion);
                    // The SET parameters are added first and the WHERE parameters second. Both
                    // sets are needed because the UPDATE text holds both kinds of placeholder.
                    foreach (KeyValuePair<string, object> p in ParametrosSet)
                        cmd.Parameters.Add(new SqlParameter(p.Key, p.Value));
                    foreach (KeyValuePair<string, object> p in ParametrosWhere)
                        cmd.Parameters.Add(new SqlParameter(p.Key, p.Value));
                    // Rows affected by the bulk UPDATE.
                    wr.Procesados = cmd.ExecuteNonQuery();

                    // Stamps once per collected entry, so a tariff with many matching lines is
                    // stamped that many times in the same transaction.
                    foreach (string TarifaCodigo in TarifaCodigos)
                    {
                        //Actualización de la Versión de la Tarifa
                        string _Seccion = TablasDeVersiones.TarifaLinea + TarifaCodigo;
                        ResultVO wrV = VersionesDal.SetTimeStamp(_Seccion, Rtx.Value);
                        // The first failed stamp ends the method before finalising; stamps already
                        // made in the loop are not undone here.
                        if (!wrV.Ok) return new ResultVO<AlbaranVO>(wrV);

                    }

                    // Finalises only after the UPDATE and every stamp have succeeded.
                    ResultVO wrTf = UbDc.TransaccionFinalizar2(Rtx.Value, true);
                    if (!wrTf.Ok) return new ResultVO<AlbaranVO>(wrTf);
                }


                // Reached only when the transaction block finished without an early return.
                wr.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the SELECT, becomes Ok false, with the method
                // name and exception text in the message.
                wr.Ok = false;
                wr.Message = this.GetType().Name + ".AplicarCambioMasivoDeLineas ->" + ex.Message;

            }


            return wr;
        }


        #endregion

        #region [ Métodos Publicos (Init, BuscarPorClave) ]

        /// <summary>
        /// Rebuilds UBT with every column's name, key kind, SQL type and size, then hands it to
        /// InitBase through a connection object built by Conexiones.UbDcCrear. The lookup helpers
        /// below depend on this map. String sizes match the codes: 10 for the tariff code, 8 for
        /// article and zones, 5 for charge codes; 0 is passed for non-string types.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable(TABLA, true);
            // Id is the only column registered as TipoCampo.PrimaryKey; BuscarPorId and
            // ListadoPorNumerosDeId look lines up by it.
            UBT.AddField(FldId, TipoCampo.PrimaryKey, System.Data.SqlDbType.BigInt, 0, KFLD_NB);
            UBT.AddField(FldTarifaCodigo, TipoCampo.ForeignKey, System.Data.SqlDbType.NVarChar, 10, KFLD_NB);
            UBT.AddField(FldArticuloCodigo, TipoCampo.ForeignKey, System.Data.SqlDbType.NVarChar, 8, KFLD_NB);
            UBT.AddField(FldZonaOrigenCodigo, TipoCampo.ForeignKey, System.Data.SqlDbType.NVarChar, 8, KFLD_NB);
            UBT.AddField(FldZonaDestinoCodigo, TipoCampo.ForeignKey, System.Data.SqlDbType.NVarChar, 8, KFLD_NB);
            // Transit is stored as an int; Existe casts its TransitoTipoEn value to int to match
            // this column.
            UBT.AddField(FldTransito, TipoCampo.ForeignKey, System.Data.SqlDbType.Int, 0, KFLD_NB);
            UBT.AddField(FldCubicaje, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCubicarDesde, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldExcesoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldExcesoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldExcesoMinimo, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldReexpedicionCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldReexpedicionPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldKilometrosCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldKilometrosPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldInterciudadCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldInterciudadPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldNocturnoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldNocturnoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldSabadoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldSabadoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldBultosCobrar, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldExcesoMultiplo, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCargoLibre1Codigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldCargoLibre1Precio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCargoLibre2Codigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldCargoLibre2Precio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldInterciudadExcesoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldInterciudadExcesoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldInterciudadExcesoMultiplo, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldInterciudadExcesoCobrarDesde1, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldCargoLibre2ExcesoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldCargoLibre2ExcesoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCargoLibre2ExcesoMultiplo, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCargoLibre2ExcesoCobrarDesde1, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaExcesoCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaExcesoPrecio, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaExcesoMultiplo, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldRecogidaFueraPlazaExcesoCobrarDesde1, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldRecargoDeCombustibleCodigo, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 5, KFLD_NB);
            UBT.AddField(FldRecargoDeCombustiblePorcentaje, TipoCampo.Normal, System.Data.SqlDbType.Decimal, 0, KFLD_NB);
            UBT.AddField(FldCobrarKMEnOrigen, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            // This call alone passes a sixth argument, 1, after KFLD_NB.
            UBT.AddField(FldCobrarKMEnDestino, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB, 1);
            UBT.AddField(FldXeco, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldDateTimeStamp, TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, KFLD_NB);
            UBT.AddField(FldDateTimeStampModify, TipoCampo.Normal, System.Data.SqlDbType.DateTime, 0, KFLD_NB);
            UBT.AddField(FldEliminado, TipoCampo.Normal, System.Data.SqlDbType.Bit, 0, KFLD_NB);
            UBT.AddField(FldUserName, TipoCampo.Normal, System.Data.SqlDbType.NVarChar, 32, KFLD_NB);
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Looks up by the TarifaCodigo column, not by Id, through the base single-column search.
        /// </summary>
        public ResultVO<TarifaLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo(FldTarifaCodigo, _Codigo);
        }

        /// <summary>
        /// Looks up by the Id primary key, outside any transaction.
        /// </summary>
        public ResultVO<TarifaLineaVO> TarifaLineaBuscarPorId(long _Id)
        {
            return BuscarPorId(_Id, null);

        }

        /// <summary>
        /// Builds the reduced code and description list from the TarifaCodigo and ArticuloCodigo
        /// columns.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2Campos(FldTarifaCodigo, FldArticuloCodigo, _tx);
        }

        /// <summary>
        /// Lists the lines of one tariff, optionally inside the caller's transaction.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, FldTarifaCodigo, _Codigo);
        }

        /// <summary>
        /// Lists the lines that AplicarCambioMasivoDeLineas would change for the same _tlc, using
        /// the same "NULL" filter convention. Valores is filled in the same order as the
        /// placeholders are appended, and that order must be kept if clauses are added or moved.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaArticuloZonas(TarifaLineaCambiosVO _tlc, TransaccionVO _tx = null)
        {
            List<object> Valores = new List<object>();
            string qryWhere = @"WHERE";
            if (_tlc.TarifaCodigo != "NULL")
            {
                qryWhere += " TarifaCodigo = @TarifaCodigo AND";
                Valores.Add(_tlc.TarifaCodigo ?? string.Empty);
            }

            if (_tlc.ArticuloCodigo != "NULL")
            {
                qryWhere += " ArticuloCodigo = @ArticuloCodigo AND";
                Valores.Add(_tlc.ArticuloCodigo ?? string.Empty);
            }

            if (_tlc.ZonaOrigenCodigo != "NULL")
            {
                qryWhere += " ZonaOrigenCodigo = @ZonaOrigenCodigo AND";
                Valores.Add(_tlc.ZonaOrigenCodigo ?? string.Empty);
            }

            if (_tlc.ZonaDestinoCodigo != "NULL")
            {
                qryWhere += " ZonaDestinoCodigo = @ZonaDestinoCodigo AND";
                Valores.Add(_tlc.ZonaDestinoCodigo ?? string.Empty);
            }
            
            // Cuts the trailing " AND", as in the bulk change method.
            qryWhere = qryWhere.Substring(0, qryWhere.Length - 4);

            return ListadoPorWhere(_tx, qryWhere, Valores.ToArray());
        }

        public ResultVO<BindingList<TarifaLineaVO>> ListadoTarifaLineaExiste(TarifaLineaVO _TarifaLinea, TransaccionVO _tx = null)
        {
            // The six values are passed in the order their placeholders appear in the WHERE text.
            return ListadoPorWhere(_tx, "WHERE Id <> @Id AND TarifaCodigo = @TarifaCodigo AND ArticuloCodigo = @ArticuloCodigo AND ZonaOrigenCodigo = @ZonaOrigenCodigo AND ZonaDestinoCodigo = @ZonaDestinoCodigo AND Transito = @Transito", _TarifaLinea.Id, _TarifaLinea.TarifaCodigo, _TarifaLinea.ArticuloCodigo, _TarifaLinea.ZonaOrigenCodigo, _TarifaLinea.ZonaDestinoCodigo, _TarifaLinea.Transito);
        }

        /// <summary>
        /// Same single-column lookup as ListadoPorTarifaCodigo, but with an array of tariff codes.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorTarifaCodigos(string[] _Codigos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, FldTarifaCodigo, _Codigos);
        }

        /// <summary>
        /// Single-result form of the duplicate check. Its text starts with the table name before
        /// WHERE, and Transito is cast to int to match the column type.
        /// </summary>
        public ResultVO<TarifaLineaVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, TransitoTipoEn _Transito, long _Id)
        {
            return BuscarPorWhere(@"FACT.TarifaDetalle WHERE TarifaCodigo = @TarifaCodigo AND ArticuloCodigo = @ArticuloCodigo AND ZonaOrigenCodigo = @ZonaOrigenCodigo AND ZonaDestinoCodigo = @ZonaDestinoCodigo AND Transito = @Transito AND id <> @Id", _TarifaCodigo, _ArticuloCodigo, _ZonaOrigenCodigo, _ZonaDestinoCodigo, (int)_Transito, _Id);
        }
        /// <summary>
        /// Lists lines for a set of Id values through the base single-column helper, outside any
        /// transaction.
        /// </summary>
        public ResultVO<BindingList<TarifaLineaVO>> ListadoPorNumerosDeId(long[] _Datos)
        {
            return ListadoPor1Campo(FldId, _Datos);
        }

        #endregion

    }

}
