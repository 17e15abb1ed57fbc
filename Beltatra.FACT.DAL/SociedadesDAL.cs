/*
 * Reads and writes rows of the Sociedades table through the BaseDAL<SociedadVO> helpers, plus a
 * few hand-written SQL commands. Init lists the table's columns in order and passes that
 * description to InitBase. The lookup, listing, existence and counter methods only name columns
 * and values and leave the SQL to the base class. The client lookup and the two image columns
 * (main logo and footer logo) are handled with explicit SqlCommand code. Each of those commands
 * runs inside a transaction opened by UbDc.TransaccionIniciar2 and closed by
 * TransaccionFinalizar2, and reports success or failure through a ResultVO instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using SkiaSharp;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Clase de acceso a datos a la tabla Sociedades de la base de datos fact
    /// </summary>
    public class SociedadesDAL : BaseDAL<SociedadVO>
    {
        /// <summary>
        /// Constructor De La Clase Sociedades DAL
        /// </summary>
        public SociedadesDAL()
        {
        }

        /// <summary>
        /// Inicializa la dbTable con el nombre y su campo PrimaryKey
        /// </summary>
        /// <returns>Resultado de la operación</returns>
        public override ResultVO Init()
        {
            // UBT = Telmedor DataBase Table
            UBT = new UbTable("Sociedades", true);
            // Fields are registered in table order, and the trailing comments count positions from
            // 0, so inserting a field mid-list shifts every later number. ID_Sociedad is the only
            // field registered as PrimaryKey and Sociedad_codigo the only one registered as
            // Codigo; every lookup by code below filters on that column.
            UBT.AddField("ID_Sociedad", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, 5); // Id 0
            UBT.AddField("Sociedad_codigo", TipoCampo.Codigo, SqlDbType.NVarChar, 5, 5); // Id 1
            UBT.AddField("Sociedad_nombre", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); // 2
            UBT.AddField("Sociedad_cif", TipoCampo.Normal, SqlDbType.NVarChar, 16, 5); // 3
            UBT.AddField("Sociedad_domicilio", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); // 4
            UBT.AddField("Sociedad_poblacion", TipoCampo.Normal, SqlDbType.NVarChar, 60, 5); // 5
            UBT.AddField("Sociedad_Campo06", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5); // 6
            UBT.AddField("Sociedad_provincia", TipoCampo.Normal, SqlDbType.NVarChar, 60, 5); // 7
            UBT.AddField("Sociedad_cp", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5); // 8
            UBT.AddField("Sociedad_Campo09", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5); // 9
            UBT.AddField("Sociedad_pais", TipoCampo.Normal, SqlDbType.NVarChar, 60, 5); // 10
            UBT.AddField("Sociedad_Campo11", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5); // 11
            UBT.AddField("Sociedad_Campo12", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5); // 12
            UBT.AddField("Sociedad_telefono", TipoCampo.Normal, SqlDbType.NVarChar, 30, 5); // 13
            UBT.AddField("Sociedad_movil", TipoCampo.Normal, SqlDbType.NVarChar, 30, 5); // 14
            UBT.AddField("Sociedad_Campo15", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5); // 15
            UBT.AddField("Sociedad_email", TipoCampo.Normal, SqlDbType.NVarChar, 128, 5); // 16
            UBT.AddField("Sociedad_web", TipoCampo.Normal, SqlDbType.NVarChar, 128, 5); // 17
            UBT.AddField("Sociedad_Campo18", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5); // 18
            UBT.AddField("Sociedad_fax", TipoCampo.Normal, SqlDbType.NVarChar, 30, 5); // 19
            UBT.AddField("Sociedad_Campo20", TipoCampo.Normal, SqlDbType.NVarChar, 40, 5); // 20
            UBT.AddField("Sociedad_Campo21", TipoCampo.Normal, SqlDbType.NVarChar, 40, 5); // 21
            UBT.AddField("Sociedad_cuentarem", TipoCampo.Normal, SqlDbType.NVarChar, 50, 5); // 22
            UBT.AddField("Sociedad_bancoiban", TipoCampo.Normal, SqlDbType.NVarChar, 24, 5); // 23
            UBT.AddField("Sociedad_banconombre", TipoCampo.Normal, SqlDbType.NVarChar, 60, 5); // 24
            UBT.AddField("Sociedad_bancosucursal", TipoCampo.Normal, SqlDbType.NVarChar, 15, 5); // 25
            // This Bit column is the active flag that ListadoReducidoPorActivo filters on with 1
            // or 0.
            UBT.AddField("Sociedad_activo", TipoCampo.Normal, SqlDbType.Bit, 0, 5); // 26
            // FacturaNumeroSiguiente and FacturaNumeroSiguienteTX pass this column to the base
            // counter helpers, keyed by Sociedad_codigo.
            UBT.AddField("Sociedad_facturaNumeroSiguiente", TipoCampo.Normal, SqlDbType.BigInt, 0, 5); // 27
            UBT.AddField("Sociedad_Campo28", TipoCampo.Normal, SqlDbType.DateTime, 0, 5); // 28
            UBT.AddField("Sociedad_Campo29", TipoCampo.Normal, SqlDbType.DateTime, 0, 5); // 29
            UBT.AddField("Sociedad_Campo30", TipoCampo.Normal, SqlDbType.NVarChar, 32, 5); // 30
            UBT.AddField("Sociedad_Campo31", TipoCampo.Normal, SqlDbType.NVarChar, 14, 5); // 31
            // Sociedad_Logo and Sociedad_LogoPie are the only fields registered as Imagen with
            // SqlDbType.Image. The logo methods below read and write them as encoded image bytes,
            // one column per pair of methods.
            UBT.AddField("Sociedad_Logo", TipoCampo.Imagen, SqlDbType.Image, 0, 5); // 32
            UBT.AddField("Sociedad_AvisoVentaSinStock", TipoCampo.Normal, SqlDbType.NVarChar, 16, 5); // 33
            UBT.AddField("Sociedad_LogoPie", TipoCampo.Imagen, SqlDbType.Image, 0, 5); // 34
            UBT.AddField("Sociedad_Nota", TipoCampo.Normal, SqlDbType.NVarChar, 0, 5); // 35
            UBT.AddField("Sociedad_PageSize", TipoCampo.Normal, SqlDbType.NVarChar, 8, 5); // 36
            UBT.AddField("Sociedad_Compras1_Email", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); //37
            UBT.AddField("Sociedad_Compras1_Telefono", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); //38
            UBT.AddField("Sociedad_Compras2_Email", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); //39
            UBT.AddField("Sociedad_Compras2_Telefono", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); //40
            UBT.AddField("Sociedad_Presupuesto_GenerarOfertaCopia", TipoCampo.Normal, SqlDbType.NVarChar, 16, 5); //41
            // Despite the name, Sociedad_LogoQR is registered as a Normal NVarChar(256) field, so
            // none of the logo methods read or write it.
            UBT.AddField("Sociedad_LogoQR", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); // Id 42
            UBT.AddField("Sociedad_LogoQRPospie", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); // 43
            UBT.AddField("Sociedad_Campo44", TipoCampo.Normal, SqlDbType.NVarChar, 16, 5); // 44
            UBT.AddField("Sociedad_Campo45", TipoCampo.Normal, SqlDbType.NVarChar, 4000, 5); // 45
            UBT.AddField("Sociedad_Campo46", TipoCampo.Normal, SqlDbType.NVarChar, 256, 5); // 46
            UBT.AddField("Sociedad_Campo47", TipoCampo.Normal, SqlDbType.NVarChar, 3, 5); // 47
            UBT.AddField("Sociedad_DiasEntrega", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5); // 48
            UBT.AddField("Sociedad_DiasPago", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5); // 49
            UBT.AddField("Sociedad_OfertaDiasValidez", TipoCampo.Normal, SqlDbType.TinyInt, 0, 5); // 50
            UBT.AddField("Sociedad_NumeroPrecios", TipoCampo.Normal, SqlDbType.NVarChar, 10, 5); // 51
            // The completed table description goes to Conexiones.UbDcCrear with argument 1.
            // Whatever ResultVO InitBase returns is passed back unchanged, so callers see its
            // failure directly.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Búsqueda por Código Único de Sociedades
        /// </summary>
        /// <param name="_Codigo">Código de Sociedades</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Información del último Sociedades</returns>
        public ResultVO<SociedadVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // Single-record lookup on the code column. The optional transaction is passed straight
            // through, so the read can share a caller's open transaction.
            return BuscarPor1Campo(_tx, "Sociedad_codigo", _Codigo);
        }
        /// <summary>
        /// Busqueda reducida filtrada por campo especifico
        /// </summary>
        /// <param name="_Activo">Activo de la búsqueda, true buscar solo activos, false inactivos</param>
        /// <param name="_tx">Transacción de datos</param>
        /// <returns>Listado de Sociedades</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // With _Activo null the extra clause is empty and every row is listed. With true or
            // false it becomes " WHERE Sociedad_activo = 1" or "= 0". Code and name are the two
            // columns that make up each CodDescVO.
            TelmedorLog.Trace();
            // The table's flag is Sociedad_activo, not the Activo column the base filter names.
            return ListadoReducidoPor2CamposActivoConWhere("Sociedad_codigo", "Sociedad_nombre", null, _Activo == null ? "" : " WHERE Sociedad_activo = " + (_Activo.Value ? "1" : "0"), _tx);
        }
        /// <summary>
        /// Comprueba si ya existe un registro con los mismos datos en la base de datos
        /// </summary>
        /// <param name="_Codigo">Código de sociedad</param>
        /// <param name="_Id">PrimaryKey de este registro</param>
        /// <returns>True si existe false en caso contrario</returns>
        public ResultVO<SociedadVO> Existe(string _Codigo, long _Id)
        {
            TelmedorLog.Trace();
            // Matches a row with the same code but a different primary key, so checking a record
            // against itself finds nothing. For example, code "S01" with _Id 7 only finds another
            // row coded "S01". An _Id that no row has matches any row with that code. The values
            // are given in the order @cod then @id appear.
            return BuscarPorWhere("Sociedad_codigo = @cod AND ID_Sociedad <> @id", new object[] { _Codigo, _Id });
        }
        /// <summary>
        /// Devuelve el listado sociedades por código
        /// </summary>
        /// <param name="_Codigo">Código de la sociedad</param>
        /// <returns>Listado de sociedades por código</returns>
        public ResultVO<BindingList<SociedadVO>> ListadoPorCodigo(string _Codigo)
        {
            TelmedorLog.Trace();
            // Same filter as BuscarPorCodigo, but every matching row is returned as a list rather
            // than a single record.
            return ListadoPor1Campo("Sociedad_codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve el listado sociedades por código
        /// </summary>
        /// <param name="_CodigoI">Código de la sociedad</param>
        /// <param name="_CodigoO">Código de la sociedad</param>
        /// <returns>Listado de sociedades por código</returns>
        public ResultVO<BindingList<SociedadVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            TelmedorLog.Trace();
            // Both ends are inclusive and the comparison is textual, so "A01" to "A05" includes
            // "A01" and "A05". Because the codes are compared as text, "10" sorts before "9".
            return ListadoPorWhere("Sociedad_codigo >= @cod1 AND Sociedad_codigo <= @cod2", new object[] { _CodigoI, _CodigoO });
        }

        /// <summary>
        /// Devuelve el listado de sociedades por código
        /// </summary>
        /// <param name="_Codigo">Lista de códigos de sociedades</param>
        /// <returns>Listado de sociedades por código</returns>
        public ResultVO<BindingList<SociedadVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            TelmedorLog.Trace();
            // Passes the whole array of codes to the ListadoPor1Campo overload that takes several
            // values, on the same code column.
            return ListadoPor1Campo("Sociedad_codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve el número siguiente de la factura en la sociedad seleccionada
        /// </summary>
        /// <param name="_SociedadCodigo">Código de la sociedad</param>
        /// <returns>Número de la siguiente factura</returns>
        public ResultVO<long> FacturaNumeroSiguiente(string _SociedadCodigo)
        {
            TelmedorLog.Trace();
            // The counter value comes from the base ContadorPorCampo helper, given the counter
            // column, the key column and the company code. Nothing else is done here.
            return ContadorPorCampo("Sociedad_facturaNumeroSiguiente", "Sociedad_codigo", _SociedadCodigo);
        }
        /// <summary>
        /// Same counter access as FacturaNumeroSiguiente, but the caller's transaction is required
        /// and passed on. The counter access then belongs to the same unit of work as the caller's
        /// other statements in that transaction.
        /// </summary>
        public ResultVO<long> FacturaNumeroSiguienteTX(string _SociedadCodigo, TransaccionVO _tx)
        {
            TelmedorLog.Trace();
            return ContadorPorCampoTX("Sociedad_facturaNumeroSiguiente", "Sociedad_codigo", _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Busqueda en la tabla de sociedades por cliente, filtro de proveedor la sociedad propia no saldrá en la busqueda
        /// </summary>
        /// <param name="_ClienteCodigo">Código del cliente que buscar</param>
        /// <param name="_tx">Transacción por si se requiere</param>
        /// <returns>Resultado de la busqueda con la primera sociedad encontrada o vacio si no lo hay</returns>
        public ResultVO<SociedadVO> BuscarPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace();
            // The result starts as not Ok and is only marked Ok after the read, the conversion
            // check and the transaction close all succeed. Each failing step returns its own
            // ResultVO wrapped instead.
            ResultVO<SociedadVO> ret = new ResultVO<SociedadVO>
            {
                Ok = false,
            };
            try
            {
                // The client condition is appended directly after the text SQLQuery returns for
                // "WHERE", so that text must end ready to take a condition.
                string sql = SQLQuery("WHERE");
                sql += "Cliente_codigo = @clienteCodigo";
                // Passing the caller's _tx (or null) lets TransaccionIniciar2 reuse or start a
                // transaction. The using block disposes the returned result on every exit path,
                // early returns included.
                using (ResultVO<TransaccionVO> tx_rd = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx_rd.Ok)
                        return new ResultVO<SociedadVO>(tx_rd);

                    // ADO.NET requires a command on a connection with a pending transaction to
                    // carry that transaction. The command is therefore built with Tx only when one
                    // exists.
                    using (SqlCommand cmd = tx_rd.Value.Tx == null ?
                        new SqlCommand(sql, tx_rd.Value.Cnn) : new SqlCommand(sql, tx_rd.Value.Cnn, tx_rd.Value.Tx))
                    {
                        // The client code is sent as a parameter rather than concatenated into the
                        // SQL text.
                        cmd.Parameters.Add(new SqlParameter("@clienteCodigo", _ClienteCodigo));
                        TelmedorLog.TraceDB(cmd);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The break after the first row means at most one record is mapped. If
                            // two rows match, only the first the reader returns is used. With no
                            // match, Value stays null, Procesados stays 0, and the result still
                            // ends Ok.
                            while (dr.Read())
                            {
                                ret.Value = Regis(dr);
                                ret.Procesados++;
                                break;
                            }
                        }
                    }
                    // The conversion result is checked after the reader closes and before the
                    // transaction is finished. A failure is returned in place of the record.
                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok) return new ResultVO<SociedadVO>(resConvert);

                    // A failure to close the transaction replaces the result, even when a record
                    // was read.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(tx_rd.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<SociedadVO>(resTxFinalizar);
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                // The exception is logged, and its message is returned prefixed with the class and
                // method name, for example "SociedadesDAL BuscarPorClienteCodigo ...".
                TelmedorLog.Error(ex);
                ret.Ok = false;
                ret.Message = this.GetType().Name + " BuscarPorClienteCodigo " + ex.Message;
            }
            return ret;
        }
        public ResultVO<SKImage> BuscarLogoPorSociedadCodigo(
            string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<SKImage> ret = new ResultVO<SKImage>
            {
                Ok = false,
            };
            try
            {
                // Only the image column is selected, so no full record is mapped for this read.
                string sql = "SELECT Sociedad_Logo FROM Sociedades WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> tx_rd = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx_rd.Ok)
                        return new ResultVO<SKImage>(tx_rd);

                    // The command carries the transaction only when one is active, as in the other
                    // hand-written commands.
                    using (SqlCommand cmd = tx_rd.Value.Tx == null ?
                        new SqlCommand(sql, tx_rd.Value.Cnn) : new SqlCommand(sql, tx_rd.Value.Cnn, tx_rd.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first row is considered. A missing row simply leaves Value
                            // null.
                            if (dr.Read())
                            {
                                SKImage skImagen = null;
                                // A NULL column, or a value that is not a byte array, becomes an
                                // empty array. The length check below then skips decoding.
                                byte[] imageArray = !Convert.IsDBNull(dr["Sociedad_Logo"]) && dr["Sociedad_Logo"] is byte[] ?
                                (byte[])dr["Sociedad_Logo"] : new byte[] { };
                                if (imageArray != null && imageArray.Length > 0)
                                {
                                    // The stored bytes are decoded into an SKImage, which is the
                                    // form GrabarLogo writes.
                                    skImagen = SKImage.FromEncodedData(imageArray);
                                    ret.Value = skImagen;
                                    ret.Procesados++;
                                    ret.Ok = true;
                                }
                             }
                        }
                    }

                    // The transaction is finished whether or not a logo was found. A failure here
                    // replaces the result.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(tx_rd.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<SKImage>(resTxFinalizar);
                }
                // The result is Ok even when no row matched or the column was empty. Only a null
                // Value with Procesados 0 tells the caller that no logo exists.
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                // The exception message is returned prefixed with the class and method name. This
                // method does not log the exception.
                ret.Message = this.GetType().Name + " BuscarLogoPorSociedadCodigo " + ex.Message;
            }
            return ret;
        }

        public ResultVO<SKImage> BuscarLogoPiePorSociedadCodigo(
            string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<SKImage> ret = new ResultVO<SKImage>
            {
                Ok = false,
            };
            try
            {
                // Same flow as BuscarLogoPorSociedadCodigo, but for the footer-logo column
                // Sociedad_LogoPie.
                string sql = "SELECT Sociedad_LogoPie FROM Sociedades WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> tx_rd = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tx_rd.Ok)
                        return new ResultVO<SKImage>(tx_rd);

                    using (SqlCommand cmd = tx_rd.Value.Tx == null ?
                        new SqlCommand(sql, tx_rd.Value.Cnn) : new SqlCommand(sql, tx_rd.Value.Cnn, tx_rd.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                SKImage skImagen = null;
                                // A NULL or non-byte value becomes an empty array, so no decoding
                                // is attempted for it.
                                byte[] imageArray = !Convert.IsDBNull(dr["Sociedad_LogoPie"]) && dr["Sociedad_LogoPie"] is byte[] ?
                                (byte[])dr["Sociedad_LogoPie"] : new byte[] { };
                                if (imageArray != null && imageArray.Length > 0)
                                {
                                    // The footer logo is decoded from the bytes that GrabarLogoPie
                                    // stores.
                                    skImagen = SKImage.FromEncodedData(imageArray);
                                    ret.Value = skImagen;
                                    ret.Procesados++;
                                    ret.Ok = true;
                                }
                            }
                        }
                    }

                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(tx_rd.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<SKImage>(resTxFinalizar);
                }
                // As with the main logo, Ok is set even when nothing was found; a null Value marks
                // that case.
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " BuscarLogoPiePorSociedadCodigo " + ex.Message;
            }
            return ret;
        }

        public ResultVO GrabarLogo(string _SociedadCodigo, SKImage _SociedadLogo, TransaccionVO _tx = null)
        {
            ResultVO ret = new ResultVO();
            ret.Ok = false;
            try
            {
                // Every row whose code matches has its logo column overwritten. Nothing is
                // inserted when no row matches.
                string sql = "UPDATE Sociedades SET Sociedad_Logo = @SociedadLogo " +
                    "WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> twx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!twx.Ok)
                        return new ResultVO<AlbaranVO>(twx);

                    using (SqlCommand cmd = twx.Value.Tx == null ?
                        new SqlCommand(sql, twx.Value.Cnn) : new SqlCommand(sql, twx.Value.Cnn, twx.Value.Tx))
                    {
                        // The image is encoded to bytes before being stored, matching the
                        // FromEncodedData decode on read. A null _SociedadLogo throws at this
                        // point, and the catch turns that into a failed result.
                        cmd.Parameters.Add(new SqlParameter("@SociedadLogo", _SociedadLogo.Encode().ToArray()));
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        // Procesados holds the affected-row count. It is 0 for an unknown code,
                        // and the result is still Ok.
                        ret.Procesados = cmd.ExecuteNonQuery();
                    }

                    // Closing the transaction happens after the update. If it fails, its result is
                    // returned in place of ret.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(twx.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<AlbaranVO>(resTxFinalizar);
                }
                ret.Ok = true;
            }
            catch(Exception ex)
            {
                ret.Ok = false;
                // The exception message is returned prefixed with the class and method name,
                // without logging.
                ret.Message = this.GetType().Name + " GrabarLogo " + ex.Message;
            }
            return ret;
        }

        public ResultVO GrabarLogoPie(string _SociedadCodigo, SKImage _SociedadLogoPie, TransaccionVO _tx = null)
        {
            ResultVO ret = new ResultVO();
            ret.Ok = false;
            try
            {
                // Mirrors GrabarLogo for the footer-logo column, updating every row with the given
                // code.
                string sql = "UPDATE Sociedades SET Sociedad_LogoPie = @SociedadLogoPie " +
                    "WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> twx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!twx.Ok)
                        return new ResultVO<AlbaranVO>(twx);

                    using (SqlCommand cmd = twx.Value.Tx == null ?
                        new SqlCommand(sql, twx.Value.Cnn) : new SqlCommand(sql, twx.Value.Cnn, twx.Value.Tx))
                    {
                        // The footer image is encoded to bytes. A null image throws here, and the
                        // catch reports it as a failure.
                        cmd.Parameters.Add(new SqlParameter("@SociedadLogoPie", _SociedadLogoPie.Encode().ToArray()));
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        // Affected-row count; 0 means no row has that code.
                        ret.Procesados = cmd.ExecuteNonQuery();
                    }

                    // A failure to close the transaction replaces the result.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(twx.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<AlbaranVO>(resTxFinalizar);
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " GrabarLogoPie " + ex.Message;
            }
            return ret;
        }

        public ResultVO BorrarLogo(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO ret = new ResultVO();
            ret.Ok = false;
            try
            {
                // Setting the column to NULL makes BuscarLogoPorSociedadCodigo return a null Value
                // for this code.
                string sql = "UPDATE Sociedades SET Sociedad_Logo = NULL WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> twx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!twx.Ok)
                        return new ResultVO<AlbaranVO>(twx);

                    using (SqlCommand cmd = twx.Value.Tx == null ?
                        new SqlCommand(sql, twx.Value.Cnn) : new SqlCommand(sql, twx.Value.Cnn, twx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        // Procesados is the number of rows cleared. An unknown code gives 0, and
                        // the result is still Ok.
                        ret.Procesados = cmd.ExecuteNonQuery();
                    }

                    // The transaction is closed after the update, and any failure is returned
                    // instead of ret.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(twx.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<AlbaranVO>(resTxFinalizar);
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " BorrarLogo " + ex.Message;
            }
            return ret;
        }

        public ResultVO BorrarLogoPie(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO ret = new ResultVO();
            ret.Ok = false;
            try
            {
                // Clears the footer logo, which BuscarLogoPiePorSociedadCodigo then reports as a
                // null Value.
                string sql = "UPDATE Sociedades SET Sociedad_LogoPie = NULL WHERE Sociedad_codigo = @Cod";
                using (ResultVO<TransaccionVO> twx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!twx.Ok)
                        return new ResultVO<AlbaranVO>(twx);

                    using (SqlCommand cmd = twx.Value.Tx == null ?
                        new SqlCommand(sql, twx.Value.Cnn) : new SqlCommand(sql, twx.Value.Cnn, twx.Value.Tx))
                    {
                        cmd.Parameters.Add(new SqlParameter("@Cod", _SociedadCodigo));
                        // Number of rows cleared; 0 when no row has the code.
                        ret.Procesados = cmd.ExecuteNonQuery();
                    }

                    // A failure to close the transaction replaces the result.
                    ResultVO resTxFinalizar = UbDc.TransaccionFinalizar2(twx.Value);
                    if (!resTxFinalizar.Ok)
                        return new ResultVO<AlbaranVO>(resTxFinalizar);
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " BorrarLogoPie " + ex.Message;
            }
            return ret;
        }
    }
}
