using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Derives from BaseDAL&lt;FacturaVO&gt;, and the type-qualified members
    /// BaseDAL&lt;FacturaVO&gt;.UbDc and BaseDAL&lt;FacturaVO&gt;.UBT are static, so they are
    /// shared by every user of that closed generic type rather than held per instance. Each raw-SQL
    /// method takes an optional TransaccionVO, null by default, and hands it unchanged to
    /// TransaccionIniciar2. The TransaccionVO that comes back may have a null Tx, and every command
    /// below is built with or without a transaction to match.
    /// </summary>
    public class FacturasDAL : BaseDAL<FacturaVO>
    {
        #region "Listados"
        
        /// <summary>
        /// Returns the Numero of each Factura row of one company whose Fecha falls in calendar year
        /// _Ano, in whatever order the server yields, since the text has no ORDER BY. The DateTime
        /// values are built before the try block. A year outside the range DateTime accepts
        /// therefore throws straight to the caller instead of becoming a failed result. Everything
        /// after that point, including the database call, is caught and reported through Ok and
        /// Message.
        /// </summary>
        public ResultVO<BindingList<long>> ListadoFacturaNumeros(int _Ano, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<long>> _eResult = new ResultVO<BindingList<long>>();
            // Ok starts false, and only the assignment after a successful finalize sets it true.
            // Every early return and every caught exception therefore leaves the result marked as
            // failed.
            _eResult.Ok = false;

            DateTime FechaI;
            DateTime FechaO;
            FechaI = new DateTime(_Ano, 1, 1);
            // FechaO is built as the last millisecond of the year, but only its Date part is used.
            // When the parameter is added, FechaO.Date.AddDays(1) turns it into midnight of the
            // first day of the next year, which the query uses as an exclusive upper bound.
            FechaO = new DateTime(_Ano, 12, 31, 23, 59, 59, 999);

            try
            {
                string Sql = "";
                Sql = " SELECT Numero FROM Factura";
                // The range is half-open: Fecha must be at or after the start of the year and
                // strictly before the start of the next one. A row stamped at any time on the last
                // day of the year is included, and one stamped exactly at the next midnight is
                // not.
                Sql += " WHERE Fecha >=@FechaI AND Fecha < @FechaO AND SociedadCodigo = @SociedadCodigo";
                // The ResultVO holding the TransaccionVO is disposed when this using block ends.
                // That happens on every path out of the block, including the early returns inside
                // it.
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    // When TransaccionIniciar2 fails, its result is wrapped into the list result
                    // type through the ResultVO constructor. The caller gets that failure without
                    // any query being run.
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<long>>(_tResult); }
                    var _conexion = _tResult.Value;

                    // The three-argument constructor is chosen only when a transaction exists.
                    // SqlClient rejects executing a command whose connection has a pending local
                    // transaction unless the command carries that transaction, so this choice must
                    // follow Tx.
                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    // Parameter names are given without the @ prefix, and SqlClient matches FechaI
                    // to @FechaI in the text. The Date property drops any time of day, so the
                    // lower bound is always midnight.
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaI", FechaI.Date));
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaO", FechaO.Date.AddDays(1)));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    // TraceDB is handed the finished command, with its parameters already
                    // attached, before the command executes.
                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        // One list entry is added per row read, and Procesados is incremented once
                        // for each. An invoice year with no rows leaves Procesados at zero and
                        // still ends with Ok true.
                        while (_SqlDataReader.Read())
                        {
                            
                            // Numero is read as text and parsed by ubConvert.ALong with the
                            // Log_UbDalCab setting. Parse errors from the loop are not checked per
                            // row; the only check is the single call to ubConvert.Resultado after
                            // the reader is closed.
                            _eResult.Value.Add(ubConvert.ALong(_SqlDataReader["Numero"].ToString(), UB_Parametros.Log_UbDalCab));                            
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    // A failed conversion summary is returned in place of the collected numbers,
                    // and TransaccionFinalizar2 is not called on this path.
                    if (_Result1.Ok == false) { return  new ResultVO<BindingList<long>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    // TransaccionFinalizar2 is called with true only after reading and conversions
                    // succeeded. If it reports failure, that failure is returned instead of the
                    // data.
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<long>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                // The message starts with GetType().Name, which is the runtime type. A subclass of
                // FacturasDAL would therefore report its own name before the method label.
                _eResult.Message = GetType().Name + " " + "ListadoFacturaNumeros - " + ex.Message;
            }

            return _eResult;
        }
                
        /// <summary>
        /// Totals one invoice's lines for each distinct ImpuestoIVANombre: Valor sums
        /// ImpuestoIVAValor and Total sums ImpuestoIVATotal. For example, two lines with the same
        /// tax name and ImpuestoIVAValor 10 and 5 give one row with Valor 15. Lines with a NULL tax
        /// name fall into a single group, and its Nombre comes back as an empty string because
        /// DBNull.ToString returns empty.
        /// </summary>
        public ResultVO<BindingList<FacturaImpuestoVO>> Impuestos(string _SociedadCodigo, long _FacturNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaImpuestoVO>> _eResult = new ResultVO<BindingList<FacturaImpuestoVO>>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                Sql = "SELECT ImpuestoIVANombre AS Nombre, SUM(ImpuestoIVAValor) AS Valor, SUM(ImpuestoIVATotal) AS Total";
                Sql += " FROM FacturaLinea";
                // Filtering on both the invoice number and the company code keeps lines of another
                // company that share the same Numero out of these totals.
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                Sql += " GROUP BY ImpuestoIVANombre";
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    // As in every method here, the command is bound to the caller's transaction
                    // only when TransaccionIniciar2 returned one.
                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    // The trace call sees the command in the same state in which it runs, with
                    // both parameters attached.
                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        // Each grouped row becomes one FacturaImpuestoVO, in the server's row
                        // order, since the statement has no ORDER BY.
                        while (_SqlDataReader.Read())
                        {
                            FacturaImpuestoVO _FacturaImpuestoVO = new FacturaImpuestoVO();
                            _FacturaImpuestoVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            // When every value in a group is NULL, SUM returns NULL and ToString
                            // gives an empty string. The number ADecimal produces for that text is
                            // decided inside ubConvert.
                            _FacturaImpuestoVO.Valor = ubConvert.ADecimal(_SqlDataReader["Valor"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaImpuestoVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);

                            _eResult.Value.Add(_FacturaImpuestoVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    // ubConvert.Resultado is read once, after all rows are parsed. A single bad
                    // value in any row fails the whole call, and the partial list is discarded.
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                // The caught exception's message is appended to the class and method label, and no
                // partial list is returned alongside it.
                _eResult.Message = GetType().Name + " " + "Impuestos - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Groups exactly like Impuestos, with Valor still summing ImpuestoIVAValor, but Total sums
        /// BaseSinImpuestos instead of ImpuestoIVATotal. To keep the two lists matching by Nombre,
        /// their WHERE and GROUP BY clauses need to change together.
        /// </summary>
        public ResultVO<BindingList<FacturaImpuestoVO>> Exentos(string _SociedadCodigo, long _FacturNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaImpuestoVO>> _eResult = new ResultVO<BindingList<FacturaImpuestoVO>>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                // Only the column summed into Total differs from the Impuestos text. The alias
                // names stay the same so that the shared mapping code reads Nombre, Valor and
                // Total unchanged.
                Sql = "SELECT ImpuestoIVANombre AS Nombre, SUM(ImpuestoIVAValor) AS Valor, SUM(BaseSinImpuestos) AS Total";
                Sql += " FROM FacturaLinea";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                Sql += " GROUP BY ImpuestoIVANombre";
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaImpuestoVO _FacturaImpuestoVO = new FacturaImpuestoVO();
                            _FacturaImpuestoVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            // Valor and Total go through the same ADecimal parsing as in
                            // Impuestos, so the two results keep the same numeric handling for
                            // empty sums.
                            _FacturaImpuestoVO.Valor = ubConvert.ADecimal(_SqlDataReader["Valor"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaImpuestoVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);

                            _eResult.Value.Add(_FacturaImpuestoVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaImpuestoVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Impuestos - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Lists the fixed discounts on one invoice's lines, one row per pair of
        /// CodigoDescuentoFijoNombre and TransitoTipo, with Valor and Total summed within each
        /// pair. Because TransitoTipo is part of the grouping, one discount name can appear in two
        /// rows when its lines carry different TransitoTipo values.
        /// </summary>
        public ResultVO<BindingList<FacturaDescuentoVO>> Descuentos(string _SociedadCodigo, long _FacturNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaDescuentoVO>> _eResult = new ResultVO<BindingList<FacturaDescuentoVO>>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                Sql = "SELECT CodigoDescuentoFijoNombre AS Nombre, SUM(CodigoDescuentoFijoValor) AS Valor, SUM(CodigoDescuentoFijoTotal) AS Total, TransitoTipo";
                Sql += " FROM FacturaLinea";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                // Lines without a discount name are excluded here. An invoice with no discounts
                // therefore gives an empty list with Ok true, not a failure.
                Sql += " AND CodigoDescuentoFijoNombre IS NOT NULL";
                // TransitoTipo must be in GROUP BY because it is selected without an aggregate;
                // SQL Server rejects the statement otherwise.
                Sql += " GROUP BY CodigoDescuentoFijoNombre, TransitoTipo";
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaDescuentoVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaDescuentoVO _FacturaDescuentoVO = new FacturaDescuentoVO();
                            _FacturaDescuentoVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            _FacturaDescuentoVO.Valor = ubConvert.ADecimal(_SqlDataReader["Valor"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaDescuentoVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaDescuentoVO.Nombre += " ";

                            // TransitoTipo is parsed as an integer and cast to TransitoTipoEn. C#
                            // allows casting any int to an enum, so a value with no named member
                            // still passes and takes the else branch.
                            TransitoTipoEn _TransitoTipoEn = (TransitoTipoEn)ubConvert.AEntero(_SqlDataReader["TransitoTipo"].ToString(), UB_Parametros.Log_UbDalCab);
                            if (_TransitoTipoEn == TransitoTipoEn.Salida || _TransitoTipoEn == TransitoTipoEn.Ambas)
                            {
                                _FacturaDescuentoVO.Nombre += _SqlDataReader["Nombre"].ToString();
                            }
                            else
                            {
                                // For every other transit type, Nombre is overwritten with the
                                // plain discount name. This discards the trailing space appended
                                // just before.
                                _FacturaDescuentoVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            }
                            _eResult.Value.Add(_FacturaDescuentoVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaDescuentoVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaDescuentoVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Descuentos - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Sums SeguroValor and SeguroTotal over one invoice's lines that carry the given
        /// SeguroCodigo. Rows are grouped by CodigoDescuentoFijoNombre, which also supplies each
        /// row's Nombre.
        /// </summary>
        public ResultVO<BindingList<FacturaSeguroVO>> Seguros(string _SociedadCodigo, long _FacturNumero, string _SeguroCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaSeguroVO>> _eResult = new ResultVO<BindingList<FacturaSeguroVO>>();
            _eResult.Ok = false;

            // SqlClient treats a SqlParameter whose value is null as not supplied, and the command
            // then fails. Turning null into an empty string keeps the query runnable, and the
            // comparison then runs against an empty code.
            if(_SociedadCodigo == null) { _SociedadCodigo = string.Empty; }
            if (_SeguroCodigo == null) { _SeguroCodigo = string.Empty; }

            try
            {
                string Sql = "";
                Sql = "SELECT CodigoDescuentoFijoNombre AS Nombre, SUM(SeguroValor) AS Valor, SUM(SeguroTotal) AS Total";
                Sql += " FROM FacturaLinea";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                // The insurance code is the third required condition. Lines of the same invoice
                // with another or no SeguroCodigo are not counted.
                Sql += " AND SeguroCodigo = @SeguroCodigo";
                Sql += " GROUP BY CodigoDescuentoFijoNombre";
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaSeguroVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    // All three parameters are always added, whatever their values, because the
                    // SQL text always contains all three placeholders.
                    _SqlCommand.Parameters.Add(new SqlParameter("SeguroCodigo", _SeguroCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaSeguroVO _FacturaSeguroVO = new FacturaSeguroVO();
                            _FacturaSeguroVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            _FacturaSeguroVO.Valor = ubConvert.ADecimal(_SqlDataReader["Valor"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaSeguroVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);

                            _eResult.Value.Add(_FacturaSeguroVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaSeguroVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaSeguroVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                // The label in this message is ConsultaSeguro rather than the method's name, so
                // log searches for failures of this method need that label.
                _eResult.Message = GetType().Name + " " + "ConsultaSeguro - " + ex.Message;
            }

            return _eResult;
        }
        
        /// <summary>
        /// Lists one invoice's lines whose LineaClaseCodigoClase is 99, grouped by
        /// LineaClaseNombre. Valor is the smallest LineaClaseValor in the group and Total the sum
        /// of LineaClaseTotal. For example, two lines with the same name, values 3 and 7 and totals
        /// 30 and 70, give Valor 3 and Total 100.
        /// </summary>
        public ResultVO<BindingList<FacturaAnticipoVO>> Anticipos(string _SociedadCodigo, long _FacturNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaAnticipoVO>> _eResult = new ResultVO<BindingList<FacturaAnticipoVO>>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                Sql = "SELECT LineaClaseNombre AS Nombre, MIN(LineaClaseValor) AS Valor, SUM(LineaClaseTotal) AS Total";
                Sql += " FROM FacturaLinea";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                // The class code is written as a literal in the text rather than passed as a
                // parameter, so only lines with exactly this LineaClaseCodigoClase are included.
                Sql += " AND LineaClaseCodigoClase = 99";
                Sql += " GROUP BY LineaClaseNombre";
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaAnticipoVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaAnticipoVO _FacturaAnticipoVO = new FacturaAnticipoVO();
                            _FacturaAnticipoVO.Nombre = _SqlDataReader["Nombre"].ToString();
                            // Valor keeps the raw text of the MIN result with no numeric parsing.
                            // Its format follows ToString of the column's .NET type, and a group
                            // whose values are all NULL gives an empty string.
                            _FacturaAnticipoVO.Valor = _SqlDataReader["Valor"].ToString();
                            _FacturaAnticipoVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);

                            _eResult.Value.Add(_FacturaAnticipoVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaAnticipoVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaAnticipoVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "ConsultaAnticipo - " + ex.Message;
            }

            return _eResult;
        }

        #endregion

        #region "Resumen"
        /// <summary>
        /// Summarises one invoice's lines per article, optionally split by department: Unidades
        /// sums Cantidad and BaseImponible sums SubTotal. With _SinDepartamentos false, rows are
        /// keyed by department code and name plus article code and name, so one article billed to
        /// two departments yields two rows. With it true, those lines collapse into one row per
        /// article.
        /// </summary>
        public ResultVO<BindingList<FacturaResumenVO>> Resumen(string _SociedadCodigo, long _FacturNumero, bool _SinDepartamentos, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaResumenVO>> _eResult = new ResultVO<BindingList<FacturaResumenVO>>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";
                Sql = "SELECT";
                // The department columns are added under the same flag as the department GROUP BY
                // below. They must stay paired, because SQL Server rejects a non-aggregated
                // selected column that is missing from GROUP BY.
                if (!_SinDepartamentos) { Sql += " DptoCodigo AS DepartamentoCodigo, DptoNombre AS DepartamentoNombre,"; }
                Sql += " ArticuloCodigo, ArticuloNombre, SUM(Cantidad) AS Unidades, SUM(SubTotal) AS BaseImponible";
                Sql += " FROM FacturaLinea ";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                // Two spaces after DptoNombre are harmless in SQL. Only the presence or absence of
                // the department pair changes between the two branches.
                if (!_SinDepartamentos) { Sql += " GROUP BY DptoCodigo, DptoNombre,  ArticuloCodigo, ArticuloNombre"; }
                else { Sql += " GROUP BY ArticuloCodigo, ArticuloNombre"; }
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaResumenVO _FacturaResumenVO = new FacturaResumenVO();
                            // The reader touches the department columns only under the same flag.
                            // SqlDataReader throws IndexOutOfRangeException for a column name that
                            // is not in the result, and that exception would end in the catch
                            // block.
                            if (!_SinDepartamentos)
                            {
                                _FacturaResumenVO.DepartamentoCodigo = _SqlDataReader["DepartamentoCodigo"].ToString();
                                _FacturaResumenVO.DepartamentoNombre = _SqlDataReader["DepartamentoNombre"].ToString();
                            }                            
                            _FacturaResumenVO.ArticuloCodigo = _SqlDataReader["ArticuloCodigo"].ToString();
                            _FacturaResumenVO.ArticuloNombre = _SqlDataReader["ArticuloNombre"].ToString();
                            // Unidades is parsed as a decimal, not an integer, so fractional
                            // quantities summed from Cantidad are kept.
                            _FacturaResumenVO.Unidades = ubConvert.ADecimal(_SqlDataReader["Unidades"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaResumenVO.BaseImponible = ubConvert.ADecimal(_SqlDataReader["BaseImponible"].ToString(), UB_Parametros.Log_UbDalCab);

                            _eResult.Value.Add(_FacturaResumenVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Extends Resumen with optional Ceco columns and always returns GrupoCodigo as CodGrupo.
        /// The two flags independently remove the department pair and the Ceco pair from the SELECT
        /// text, from GROUP BY and from the reader mapping.
        /// </summary>
        public ResultVO<BindingList<FacturaResumenVO>> ResumenV2(string _SociedadCodigo, long _FacturNumero, bool _SinDepartamentos, bool _SinCecos, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaResumenVO>> _eResult = new ResultVO<BindingList<FacturaResumenVO>>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";
                Sql = "SELECT";
                if (!_SinDepartamentos)
                    Sql += " DptoCodigo AS DepartamentoCodigo, DptoNombre AS DepartamentoNombre,";
                // The Ceco pair is inserted after the department pair and before the article
                // columns, with its own trailing comma, so any combination of the two flags still
                // yields a comma-correct SELECT list.
                if (!_SinCecos)
                    Sql += " CecoCodigo AS CecoCodigo, CecoNombre AS CecoNombre,";
                Sql += " ArticuloCodigo, ArticuloNombre, SUM(Cantidad) AS Unidades, SUM(SubTotal) AS BaseImponible, GrupoCodigo AS CodGrupo";
                Sql += " FROM FacturaLinea ";
                Sql += " WHERE FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo";
                // Whatever their names say, s_groupByDnpto collects the department and Ceco column
                // names, and s_groupByCeco collects the GrupoCodigo entries.
                string s_groupByDnpto = "";
                string s_groupByCeco = "";
                if (!_SinDepartamentos)
                {
                    s_groupByDnpto = " DptoCodigo,  DptoNombre,";
                    s_groupByCeco = " GrupoCodigo,";
                }
                if (!_SinCecos)
                {
                    s_groupByDnpto += " CecoCodigo, CecoNombre,";
                    s_groupByCeco += " GrupoCodigo,";
                }
                // GROUP BY is assembled as the GrupoCodigo part, then the department and Ceco
                // part, then the article pair. For example, with departments on and Ceco off the
                // clause reads GROUP BY GrupoCodigo, DptoCodigo,  DptoNombre, ArticuloCodigo,
                // ArticuloNombre.
                Sql = Sql + " GROUP BY" + s_groupByCeco + s_groupByDnpto + " ArticuloCodigo, ArticuloNombre";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaResumenVO _FacturaResumenVO = new FacturaResumenVO();

                            if (!_SinDepartamentos)
                            {
                                _FacturaResumenVO.DepartamentoCodigo = _SqlDataReader["DepartamentoCodigo"].ToString();
                                _FacturaResumenVO.DepartamentoNombre = _SqlDataReader["DepartamentoNombre"].ToString();
                            }

                            // The Ceco fields are read only when the Ceco flag is off, mirroring
                            // the SELECT. Otherwise CecoCodigo and CecoNombre keep whatever value
                            // a new FacturaResumenVO starts with.
                            if (!_SinCecos)
                            {
                                _FacturaResumenVO.CecoCodigo = _SqlDataReader["CecoCodigo"].ToString();
                                _FacturaResumenVO.CecoNombre = _SqlDataReader["CecoNombre"].ToString();
                            }

                            _FacturaResumenVO.ArticuloCodigo = _SqlDataReader["ArticuloCodigo"].ToString();
                            _FacturaResumenVO.ArticuloNombre = _SqlDataReader["ArticuloNombre"].ToString();
                            _FacturaResumenVO.Unidades = ubConvert.ADecimal(_SqlDataReader["Unidades"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaResumenVO.BaseImponible = ubConvert.ADecimal(_SqlDataReader["BaseImponible"].ToString(), UB_Parametros.Log_UbDalCab);

                            // CodGrupo is read under every flag combination because the SELECT
                            // always includes GrupoCodigo AS CodGrupo.
                            _FacturaResumenVO.CodGrupo= _SqlDataReader["CodGrupo"].ToString();
                            _eResult.Value.Add(_FacturaResumenVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaResumenVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }
        #endregion
        #region "Exportaciones"
        /// <summary>
        /// Returns Factura headers dated from _Fi to _Fo, counting whole calendar days, optionally
        /// restricted to lists of companies and clients, ordered by Numero. Each non-empty list
        /// becomes an IN clause of numbered parameters, and an empty array adds no restriction.
        /// With two empty arrays, every company's and client's invoices in the range are returned.
        /// A null array throws NullReferenceException at its Length check, and the catch turns that
        /// into Ok false.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> FacturasDistribucion(string[] _SociedadesCodigo, string[] _ClientesCodigo, System.DateTime _Fi, System.DateTime _Fo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaVO>> _eResult = new ResultVO<BindingList<FacturaVO>>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";
                Sql = "SELECT Id, Numero, Fecha, SociedadCodigo, ClienteCodigo, ClienteNIF, ClienteNombre, ClienteDireccion, ClienteCiudad, ClienteCodigoPostal";
                Sql += ", BaseImponible, Total, FacturaFisica, FacturaFisicaDetalle, FacturaElectronica, FacturaElectronicaDetalle, FacturaExcelDetalle" +
                            ", FacturaEmail, FacturaEmailCopia, PagoFormaCodigo, PagoFormaNombre, BancoCuenta";
                Sql += " FROM Factura";
                // The date range is the only fixed condition. The optional client and company
                // clauses are appended after it, each starting with AND.
                Sql += " WHERE Fecha >= @FacturaFechaI AND Fecha<@FacturaFechaO";
                
                string _sSqlLocal = string.Empty;
                string _MasCliente = string.Empty;
                // For example, two client codes produce " AND ClienteCodigo
                // IN(@Cliente0,@Cliente1)". _MasCliente is empty before the first placeholder and
                // a comma afterwards, so no leading or trailing comma appears.
                if (_ClientesCodigo.Length > 0)
                {
                    _sSqlLocal = " AND ClienteCodigo";
                    _sSqlLocal += " IN(";
                    for (int i = 0; i < _ClientesCodigo.Length; i++)
                    {
                        _sSqlLocal += _MasCliente + "@Cliente" + i;
                        _MasCliente = ",";
                    }

                    _sSqlLocal += ")";
                }
                //Restringe las sociedades a las que le interesa a partir del array _SociedadesCodigo
                string _sSqlLocal2 = string.Empty;
                string _MasSociedad = string.Empty;
                // The company clause is built the same way with the Sociedad prefix. Because the
                // Cliente and Sociedad prefixes differ, their numbered parameter names never
                // collide in one command.
                if (_SociedadesCodigo.Length > 0)
                {
                    _sSqlLocal2 += " AND SociedadCodigo";
                    _sSqlLocal2 += " IN(";
                    for (int i = 0; i < _SociedadesCodigo.Length; i++)
                    {
                        _sSqlLocal2+= _MasSociedad + "@Sociedad" + i;
                        _MasSociedad = ",";
                    }

                    _sSqlLocal2 += ")";
                }


                // The client clause comes before the company clause, and ORDER BY stays last.
                // Neither clause can be placed after ORDER BY without breaking the statement.
                Sql += _sSqlLocal + _sSqlLocal2 + " ORDER BY Numero";
                
                    using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                        {
                            if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_tResult); }
                            var _conexion = _tResult.Value;

                            SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                            _SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaI", _Fi.Date));
                            // The end day's date plus one, compared with <, includes every time of
                            // day on the end day. For example, an end value at any hour on day D
                            // becomes midnight of day D+1.
                            _SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaO", _Fo.Date.AddDays(1)));
                            // Parameters are named with the same index i used when the
                            // placeholders were written, so @Cliente0 always carries
                            // _ClientesCodigo[0], and so on.
                            for (int i = 0; i < _ClientesCodigo.Length; i++)
                            {
                                _SqlCommand.Parameters.Add(new SqlParameter("Cliente" + i, _ClientesCodigo[i]));
                            }
                            for (int i = 0; i < _SociedadesCodigo.Length; i++)
                            {
                                _SqlCommand.Parameters.Add(new SqlParameter("Sociedad" + i, _SociedadesCodigo[i]));
                            }
                            // The trace receives the command only after all numbered client and
                            // company parameters are attached, so it reflects the full IN lists.
                            TelmedorLog.TraceDB("", _SqlCommand);

                            using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                            {
                                while (_SqlDataReader.Read())
                                {
                                    FacturaVO _FacturaVO = new FacturaVO();
                                    _FacturaVO.Id = ubConvert.ALong(_SqlDataReader["Id"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.Numero = ubConvert.ALong(_SqlDataReader["Numero"].ToString(), UB_Parametros.Log_UbDalCab);
                                    // Dates, flags and amounts go through ubConvert string parsers
                                    // rather than typed getters. Each value is turned into text by
                                    // ToString and parsed back, and the results are checked
                                    // together after the loop.
                                    _FacturaVO.Fecha = ubConvert.AFecha(_SqlDataReader["Fecha"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.SociedadCodigo = _SqlDataReader["SociedadCodigo"].ToString();
                                    _FacturaVO.ClienteCodigo = _SqlDataReader["ClienteCodigo"].ToString();
                                    _FacturaVO.ClienteNIF = _SqlDataReader["ClienteNIF"].ToString();
                                    _FacturaVO.ClienteNombre = _SqlDataReader["ClienteNombre"].ToString();
                                    _FacturaVO.ClienteDireccion = _SqlDataReader["ClienteDireccion"].ToString();
                                    _FacturaVO.ClienteCiudad = _SqlDataReader["ClienteCiudad"].ToString();
                                    _FacturaVO.ClienteCodigoPostal = _SqlDataReader["ClienteCodigoPostal"].ToString();
                                    _FacturaVO.BaseImponible = ubConvert.ADecimal(_SqlDataReader["BaseImponible"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);
                                    // Bit columns come back from ToString as True or False text,
                                    // which ABool converts back into a bool.
                                    _FacturaVO.FacturaFisica = ubConvert.ABool(_SqlDataReader["FacturaFisica"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.FacturaFisicaDetalle = ubConvert.ABool(_SqlDataReader["FacturaFisicaDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.FacturaElectronica = ubConvert.ABool(_SqlDataReader["FacturaElectronica"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.FacturaElectronicaDetalle = ubConvert.ABool(_SqlDataReader["FacturaElectronicaDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.FacturaExcelDetalle = ubConvert.ABool(_SqlDataReader["FacturaExcelDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                                    _FacturaVO.FacturaEmail = _SqlDataReader["FacturaEmail"].ToString();
                                    _FacturaVO.FacturaEmailCopia = _SqlDataReader["FacturaEmailCopia"].ToString();
                                    _FacturaVO.PagoFormaCodigo = _SqlDataReader["PagoFormaCodigo"].ToString();
                                    _FacturaVO.PagoFormaNombre = _SqlDataReader["PagoFormaNombre"].ToString();
                                    _FacturaVO.BancoCuenta = _SqlDataReader["BancoCuenta"].ToString();
                                    _eResult.Value.Add(_FacturaVO);
                                    _eResult.Procesados++;
                                }
                            }
                            // Antes de continuar valido errores
                            ResultVO _Result1 = ubConvert.Resultado();
                            if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result1); }

                            // Todo Ok confirmo los cambios
                            ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                            if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result2); }
                        }

                        _eResult.Ok = true;
                    
                }
            
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Reads Factura rows for a set of client codes but copies only company, client code,
        /// postal code, the five format flags and the two e-mail fields into each FacturaVO. The
        /// other selected columns are read by the server but not mapped. An empty array adds no
        /// WHERE at all, so every Factura row is returned.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ClientesDistribucion(string[] listaClientes, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<FacturaVO>> _eResult = new ResultVO<BindingList<FacturaVO>>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";
                Sql = "SELECT Id, Numero, Fecha, SociedadCodigo, ClienteCodigo, ClienteNIF, ClienteNombre, ClienteDireccion, ClienteCiudad, ClienteCodigoPostal";
                Sql += ", BaseImponible, Total, FacturaFisica, FacturaFisicaDetalle, FacturaElectronica, FacturaElectronicaDetalle, FacturaExcelDetalle" +
                            ", FacturaEmail, FacturaEmailCopia, PagoFormaCodigo, PagoFormaNombre, BancoCuenta";
                Sql += " FROM Factura";

                string _sClientes = "";
                if (listaClientes.Length > 0)
                {
                    // WHERE is opened only inside the non-empty branch, which is why an empty list
                    // leaves the statement without any filter.
                    Sql += " WHERE ClienteCodigo IN(";
                    for (int i = 0; i < listaClientes.Length; i++)
                    {
                        _sClientes = _sClientes + ",@Cliente" + i;
                    }
                    // The loop writes a comma before every placeholder, and Substring(1) drops the
                    // first one. For example, three clients give ",@Cliente0,@Cliente1,@Cliente2",
                    // which is trimmed to "@Cliente0,@Cliente1,@Cliente2". The trim runs only when
                    // the array is non-empty, since Substring(1) on an empty string would throw.
                    _sClientes = _sClientes.Substring(1);
                    Sql = Sql + _sClientes + ")";
                }

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    // The parameter loop uses the same index scheme as the placeholder loop, and
                    // with an empty array neither loop adds anything.
                    for (int i = 0; i < listaClientes.Length; i++)
                    {
                        _SqlCommand.Parameters.Add(new SqlParameter("Cliente" + i, listaClientes[i]));
                    }
                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaVO _FacturaVO = new FacturaVO();
                            _FacturaVO.SociedadCodigo = _SqlDataReader["SociedadCodigo"].ToString();
                            _FacturaVO.ClienteCodigo = _SqlDataReader["ClienteCodigo"].ToString();
                            _FacturaVO.ClienteCodigoPostal = _SqlDataReader["ClienteCodigoPostal"].ToString();
                            _FacturaVO.FacturaFisica = ubConvert.ABool(_SqlDataReader["FacturaFisica"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.FacturaFisicaDetalle = ubConvert.ABool(_SqlDataReader["FacturaFisicaDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.FacturaElectronica = ubConvert.ABool(_SqlDataReader["FacturaElectronica"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.FacturaElectronicaDetalle = ubConvert.ABool(_SqlDataReader["FacturaElectronicaDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.FacturaExcelDetalle = ubConvert.ABool(_SqlDataReader["FacturaExcelDetalle"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.FacturaEmail = _SqlDataReader["FacturaEmail"].ToString();
                            _FacturaVO.FacturaEmailCopia = _SqlDataReader["FacturaEmailCopia"].ToString();
                            _eResult.Value.Add(_FacturaVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }
        #endregion
        #region "exportar formato Ami"
        /// <summary>
        /// Produces one DataTable row per bulto number, d.Numero, of one invoice, using only detail
        /// rows with TieneArticulo = 0. The rows are joined to the invoice header for client and
        /// contact data and to PaisCodigo for the country code. TOTALBULTOS counts the detail rows
        /// that share a bulto number, and CORREO counts those whose PagoFormaCodigo equals 5; the
        /// remaining text columns are fixed literals. The LEFT JOIN keeps rows whose invoice has no
        /// matching PaisCodigo, and CODPAIS is then DBNull.
        /// </summary>
        public ResultVO<DataTable> FacturaExportacionFormato0000(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                    //Primero leemos la data para la factura
                    Sql = "Select d.Numero,CAST(f.Fecha AS Date) AS FECHA, 'COB' AS COB, '' AS VACIO, f.ClienteCodigo as CODCLIENTE,f.ClienteNombre as NOMBRECLIENTE ";
                    // SUM over a CASE that yields 1 or 0 counts the matching rows within each
                    // group without filtering out the others.
                    Sql += ",SUM(CASE WHEN PagoFormaCodigo = 5 THEN 1 ELSE 0 END) AS CORREO ";
                    Sql += ",count(*) AS TOTALBULTOS,f.ClienteAlarma as TELFAVISO,f.ContactoTelefonoMovil as TELFDEST,'1.0' AS PESO ";
                    Sql += ",f.ClientePersonaDireccion as DIRECCION,f.ClienteCiudad as POBLACION,f.ClienteCodigoPostal as CODPOSTAL,pc.Codigo as CODPAIS ";
                    Sql += ",f.ClientePersonaNombre as NOMBREDEST,f.ClienteCodigo as REFERENCIA,'05' AS FORMAENVIO,'ES' as DPAIS,'ES' OPAIS ";
                    Sql += "FROM FacturaLineaDetalleBulto d ";
                    Sql += "INNER JOIN Factura f ON d.FacturaNumero = f.Numero  ";
                    Sql += "LEFT JOIN PaisCodigo pc ON pc.Id = f.PaisCodigoId  ";
                    Sql += "WHERE d.FacturaNumero = @FacturaNumero AND d.SociedadCodigo = @SociedadCodigo AND d.TieneArticulo = 0 ";
                    Sql += "GROUP BY ";
                    // Every selected column that is neither aggregated nor a literal is listed
                    // here, and the date cast is repeated exactly as written in the SELECT,
                    // because SQL Server requires grouped expressions to match.
                    Sql += "d.Numero,CAST(f.Fecha AS Date),f.ClienteCodigo,f.ClienteNombre,f.ClienteAlarma,f.ContactoTelefonoMovil ";
                    Sql += ",f.ClientePersonaDireccion,f.ClienteCiudad,f.ClienteCodigoPostal,pc.Codigo,f.ClientePersonaDireccion,f.ClientePersonaNombre ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    // Tx and Cnn are unpacked from the TransaccionVO, and the adapter below runs
                    // on that same connection.
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;
                   
                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    // Value is created before Fill because SqlDataAdapter.Fill adds columns and
                    // rows to the table it is given and does not create one.
                    _eResult.Value = new DataTable();
                   
                    TelmedorLog.TraceDB("", _SqlCommand);
               
                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        // SelectCommand is the same command built above, which already holds the
                        // transaction. The assignment repeats that binding.
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        // Fill leaves an open connection open and opens and closes a closed one.
                        // The connection's lifetime therefore stays under TransaccionIniciar2,
                        // TransaccionFinalizar2 and the using block.
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    // No ubConvert parsing happens in this method, yet ubConvert.Resultado is
                    // still read and can fail the call.
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }
                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                // Every DataTable method from here on reports failures under the label Resumen.
                // That label alone does not show which export failed.
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Returns, for each bulto number of one invoice, the client and contact fields plus
        /// COUBULTOS, the count of detail rows with that number. Unlike the previous format, it
        /// applies no TieneArticulo filter and does not join PaisCodigo. Numero is returned as
        /// left-trimmed text of up to 50 characters rather than as a number.
        /// </summary>
        public ResultVO<DataTable> FacturaExportacionFormatoData01(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";
                //Data01
                Sql = "select ltrim(cast(d.Numero as VarChar(50))) AS Numero ,CAST(f.Fecha AS Date) AS FECHA,'COB' AS COB,f.ClienteCodigo as CODCLIENTE  ";
                Sql += ",f.ClienteNombre as NOMBRECLIENTE,f.ContactoTelefonoMovil as TELFAVISO,f.ClienteAlarma as TELFDEST,'1' as bulto1 ";
                Sql += ",1 as BULTOS2,count(*) AS COUBULTOS,f.ClienteCodigo as REFERENCIA,'05' AS FORMAENVIO ";
                Sql += "from FacturaLineaDetalleBulto d ";
                Sql += "inner join Factura f on d.FacturaNumero = f.Numero ";
                Sql += "WHERE d.SociedadCodigo = @SociedadCodigo AND d.FacturaNumero = @FacturaNumero ";
                // The trailing semicolon ends the single statement and is accepted by SQL Server.
                // Grouping uses f.Fecha itself rather than a date cast.
                Sql += "group by d.Numero,f.Fecha,f.ContactoTelefonoMovil,f.ClienteAlarma,f.ClienteCodigo,f.ClienteNombre; ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    // A fresh DataTable per call means the result never mixes rows from an earlier
                    // export.
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Extends the first bulto format with charge columns. IMPCARGO is picked by a CASE on the
        /// invoice's PagoFormaCodigo: one of two fixed text amounts for the codes '8' and '5', and
        /// an empty string for any other code. Further fixed literal columns follow.
        /// </summary>
        public ResultVO<DataTable> FacturaExportacionFormatoData02(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //Data02
                Sql = "SELECT ltrim(cast(d.Numero as VarChar(50))) AS Numero,CAST(f.Fecha AS Date) AS FECHA,'COB' AS COB,case when f.PagoFormaCodigo ='8' then '25,00' when f.PagoFormaCodigo ='5' then '3,65' else '' end as IMPCARGO,'0'  as impcargo4 ";
                Sql += ",'A' as IMPCARGO5,'j' as IMPCARGO6,'n'as IMPCARGO7,'' as VACIO,'0'  as COD_SERV,f.ClienteCodigo AS CODCLIENTE  ";
                Sql += ",f.ClienteNombre as NOMBRECLIENTE,SUM(CASE WHEN PagoFormaCodigo = 5 THEN 1 ELSE 0 END) AS CORREO,count(*) AS TOTALBULTOS,f.ClienteAlarma as TELFAVISO  ";
                Sql += ",f.ContactoTelefonoMovil as TELFDEST,'1.0' AS PESO,f.ClientePersonaDireccion as DIRECCION,f.ClienteCiudad as POBLACION,f.ClienteCodigoPostal as CODPOSTAL  ";
                Sql += ",pc.Codigo as CODPAIS,f.ClientePersonaNombre as NOMBREDEST,f.ClienteCodigo as REFERENCIA,'05' AS FORMAENVIO,'ES' as DPAIS,'ES' OPAIS  ";
                Sql += "FROM FacturaLineaDetalleBulto d  ";
                Sql += "INNER JOIN Factura f ON d.FacturaNumero = f.Numero   ";
                Sql += "LEFT JOIN PaisCodigo pc ON pc.Id = f.PaisCodigoId WHERE d.FacturaNumero = @FacturaNumero AND d.SociedadCodigo = @SociedadCodigo AND d.TieneArticulo = 0 ";
                Sql += "GROUP BY  ";
                Sql += "d.Numero,CAST(f.Fecha AS Date),f.ClienteCodigo,f.ClienteNombre,f.ClienteAlarma,f.ContactoTelefonoMovil  ";
                // f.PagoFormaCodigo is grouped here because the CASE in the SELECT depends on it
                // and is not an aggregate.
                Sql += ",f.ClientePersonaDireccion,f.ClienteCiudad,f.ClienteCodigoPostal,pc.Codigo,f.ClientePersonaDireccion,f.ClientePersonaNombre,f.PagoFormaCodigo ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Lists one invoice's lines grouped by department, Ceco code and name, and article code
        /// and name, with IMP_SINIVA summing BaseSinImpuestos. The grouped rows are then numbered
        /// from 1 through ROW_NUMBER. The window is partitioned by FacturaNumero, so for a single
        /// invoice the numbering runs across all rows.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcel02(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //Factura 02
                Sql = "  SELECT l.DptoCodigo Departamento  ";
                Sql += ",l.CecoCodigo CodCentroCoste  ";
                Sql += ",l.CecoNombre NombreCentroCoste  ";
                Sql += ",l.ArticuloCodigo COD_ARTICULO  ";
                Sql += ",l.ArticuloNombre NOM_ARTICULO  ";
                // ROW_NUMBER is evaluated after GROUP BY, so it numbers grouped rows, not raw
                // lines. Because the ORDER BY key is the same for every row, which row receives
                // which number is left to the server.
                Sql += ",SUM(l.BaseSinImpuestos) IMP_SINIVA,ROW_NUMBER() OVER (PARTITION BY L.FacturaNumero ORDER BY L.FacturaNumero) as Num  ";
                Sql += "FROM Factura f  ";
                // The join matches both Numero and SociedadCodigo, so header rows of another
                // company with the same number do not multiply the sums.
                Sql += "INNER JOIN FacturaLinea l ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo  ";
                Sql += "WHERE l.FacturaNumero = @FacturaNumero AND l.SociedadCodigo = @SociedadCodigo  ";
                Sql += "GROUP BY  ";
                // l.FacturaNumero is grouped so that the window expression can partition on it.
                Sql += "l.DptoCodigo, l.CecoCodigo, l.CecoNombre, l.ArticuloCodigo, l.ArticuloNombre,l.FacturaNumero ";
                
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Returns the header data of one invoice: payment form, client identity and address,
        /// country name, the issuing company's fields, and the invoice number and date.
        /// FacturaLinea is joined only to apply the line-key filter, and the GROUP BY over the
        /// selected columns folds the invoice's lines together instead of returning one row per
        /// line.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcel01(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //Factura 01
                Sql = "  SELECT f.PagoFormaNombre AS F_PAGO, ";
                // COD_CLIENTE takes Cliente.NOMBRE through a LEFT JOIN on the client code, so it
                // is DBNull when no Cliente row matches f.ClienteCodigo.
                Sql += "c.NOMBRE AS COD_CLIENTE,f.ClienteNIF NIF,f.ClienteDireccion DIRECCION,f.ClienteCodigoPostal CODPOSTAL,f.ClienteCiudad POBLACION,PC.Nombre PAIS,f.Numero N_FACTURA,  ";
                Sql += "L.Sociedadcodigo COD_EMPRESA,'PROP' COD_PROP,l.FacturaNumero,f.Fecha FECHA,f.SociedadNif NIF_PROP,PC.Nombre PAIS_PROP,f.SociedadDireccion DIRECCION_PROP,f.SociedadCodigoPostal CODPOS_PROP,   ";
                Sql += "f.SociedadCiudad POB_PROP,f.ClienteNombre NOMBRE_CLIENTE,f.PagoFormaCodigo COD_PAGO  ";
                Sql += "FROM Factura f    ";
                Sql += "INNER JOIN FacturaLinea l ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo    ";
                // Both outer joins are LEFT joins, so a missing client or country row never
                // removes the invoice from the result.
                Sql += "LEFT JOIN Cliente c ON f.ClienteCodigo = c.CODIGO   ";
                Sql += "LEFT JOIN PaisCodigo pc ON f.PaisCodigoId = pc.Id   ";
                Sql += "WHERE l.FacturaNumero =@FacturaNumero AND l.SociedadCodigo=@SociedadCodigo  ";
                Sql += "GROUP BY   ";
                Sql += "l.Sociedadcodigo  ";
                Sql += ",f.ClienteCodigo,c.NOMBRE,f.ClienteNIF,f.ClienteDireccion  ";
                Sql += ",f.ClienteCodigoPostal,f.ClienteCiudad,PC.Nombre,f.Numero,f.Fecha,f.SociedadNif,f.SociedadDireccion,f.SociedadCodigoPostal   ";
                Sql += ",f.SociedadCiudad,f.ClienteNombre,f.PagoFormaCodigo,f.PagoFormaNombre   ";
                
                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Returns every column of EnviosMasDatos for one invoice and company. The DataTable's
        /// shape follows that object's definition, so columns added or removed there change this
        /// export with no change to this code.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcelT1(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //T1
                Sql = "  SELECT * FROM EnviosMasDatos    ";
                Sql += "where FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo   ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Same flow as the previous method over EnviosMasRetornos. The caller receives whatever
        /// columns that object exposes, filtered by the invoice number and company code.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcelT2(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //T2
                Sql = "  SELECT * FROM EnviosMasRetornos    ";
                Sql += "where FacturaNumero = @FacturaNumero AND SociedadCodigo = @SociedadCodigo  ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Same flow over EnviosMasFacturas, the third object queried by invoice number and company
        /// in this group of methods.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcelT3(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //T3
                Sql = "  SELECT * FROM EnviosMasFacturas    ";
                Sql += "where FacturaNumero =@FacturaNumero AND SociedadCodigo = @SociedadCodigo   ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Lists one invoice's lines with shipment attributes, each wrapped in ISNULL so that
        /// missing text becomes an empty string and missing numbers become 0. Department and
        /// article columns and IMP_SINIVA, the summed BaseSinImpuestos, follow.
        /// </summary>
        public ResultVO<DataTable> FacturacionExcel03(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                //Factura 03
                Sql = "  SELECT ";
                // Because NULLs are replaced in SQL, the DataTable cells for these columns hold
                // values rather than DBNull. Consumers can then read them without null checks.
                Sql += "ISNULL(l.EnvioReferencia,'') referencia,ISNULL(l.CecoCodigo,'') CodCentroCoste,ISNULL(l.CecoNombre,'') NombreCentroCoste, ";
                Sql += "ISNULL(l.DimensionesAncho,0) ancho,ISNULL(l.DimensionesAlto,0) alto,ISNULL(l.DimensionesLargo,0) largo,ISNULL(l.DimensionesM3,0) M3,ISNULL(l.PagaIvaEnvio,0) PagaIvaEnvio, ";
                Sql += "ISNULL(l.PesoCodigoBultos,0) CodBultos, ";
                Sql += "ISNULL(l.ModeloTexto,'') modelo,ISNULL(l.EnvioModeloCodigo,'') EnvioModeloCodigo,ISNULL(l.EnvioModeloNombre,'') EnvioModeloNombre,ISNULL(l.VisibleDatosEnvio,0) VisibleDatosEnvio,ISNULL(l.VisibleEnvioMinimo,0) VisibleEnvioMinimo, ";
                Sql += "ISNULL(l.EnvioMinimo,0) EnvioMinimo, ";
                Sql += "ISNULL(l.KgsEnvio,'') kilos,ISNULL(l.PesoRealKgs,0) PesoRealKgs,ISNULL(l.PesoVolumetricoKgs,0) PesoVolumetricoKgs, ";
                Sql += "ISNULL(l.NumBultos,0) numbultos, ";
                Sql += "ISNULL(l.FechaLimiteEntregaYN,0) FechaLimiteEntregaYN,ISNULL(l.FechaLimiteEntrega,'') FechaLimiteEntrega, ";
                Sql += "ISNULL(l.Aseguradora,0) Aseguradora,ISNULL(l.ValorAsegurado,0) ValorAsegurado,ISNULL(l.PorcentajeSeguroExtra,0) PorcentajeSeguroExtra,ISNULL(l.ImpSeguroExtra,0) ImpSeguroExtra, ";
                Sql += "ISNULL(l.TotSeguroEnvio,0) TotSeguroEnvio,ISNULL(l.TotSeguroFactura,0) TotSeguroFactura, ";
                Sql += "ISNULL(l.ObservacionesEnvio,'') ObservacionesEnvio ";
                Sql += ",l.DptoCodigo Departamento ";
                Sql += ",l.ArticuloCodigo COD_ARTICULO ";
                Sql += ",l.ArticuloNombre NOM_ARTICULO ";
                // IMP_SINIVA is the only aggregate in this SELECT; every other column is a plain
                // or ISNULL-wrapped line value.
                Sql += ",SUM(l.BaseSinImpuestos) IMP_SINIVA ";
                Sql += "FROM Factura f ";
                Sql += "INNER JOIN FacturaLinea l ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo ";
                Sql += "WHERE l.FacturaNumero = @FacturaNumero AND l.SociedadCodigo = @SociedadCodigo ";
                Sql += "GROUP BY ";
                Sql += "l.DptoCodigo,l.referencia,l.CecoCodigo,l.CecoNombre,l.ArticuloCodigo,l.ArticuloNombre, ";
                Sql += "l.Bultos,l.ancho,l.alto,l.largo,l.M3,l.PagaIvaEnvio, l.PesoCodigoBultos, ";
                Sql += "l.modelo,l.EnvioModeloCodigo,l.EnvioModeloNombre,l.VisibleDatosEnvio,l.VisibleEnvioMinimo,l.EnvioMinimo, ";
                Sql += "l.kilos,l.PesoRealKgs, l.PesoVolumetricoKgs,l.NumBultos, l.FechaLimiteEntregaYN, l.FechaLimiteEntrega, ";
                Sql += "l.Aseguradora,l.ValorAsegurado, l.PorcentajeSeguroExtra, l.ImpSeguroExtra, l.TotSeguroEnvio, l.TotSeguroFactura, ";
                Sql += "l.ObservacionesEnvio ";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _eResult.Value = new DataTable();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }
                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "Resumen - " + ex.Message;
            }

            return _eResult;
        }
        #endregion
        #region "Exportar albaranes"
        /// <summary>
        /// Data table de albaranes
        /// </summary>
        public ResultVO<DataTable> FACT_Albaranes_Informe_01(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos, TransaccionVO _tx = null)
        {
            // Builds a delivery-note report from the shared base text in
            // UB_SQLDALCommonVars.SQLCommonVars and appends optional IN filters for clients,
            // articles and destination zones. FechaI, FechaO (the end day plus one) and RutaCodigo
            // are always bound. The filter helpers add their parameters to _Parametros while
            // producing text, so text and parameters stay in step and both go onto one command.
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                List<SqlParameter> _Parametros = new List<SqlParameter>();
                // The appended clauses begin with AND and refer to the aliases a and c. The base
                // text must therefore end inside a WHERE condition and expose those aliases;
                // changing its aliases would break all three filters.
                string _SQL = UB_SQLDALCommonVars.SQLCommonVars;

                _SQL += ClientesArray(_Clientes, _Parametros);
                _SQL += ArticulosArray(_ArticulosCodigos, _Parametros);
                // The order of these calls sets only the order of the clauses. Their parameter
                // prefixes Cliente, Articulo and Zona differ, so numbered names never clash.
                _SQL += ZonasDestinoArray(_ZonasDestinoCodigos, _Parametros);

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(_SQL, _SqlConnection) : new SqlCommand(_SQL, _SqlConnection, _SqlTransaction);
                    // The fixed parameters are always bound, so whatever the base text contains,
                    // @FechaI, @FechaO and @RutaCodigo are available to it.
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date.AddDays(1)));
                    _SqlCommand.Parameters.Add(new SqlParameter("RutaCodigo", _RutaCodigo));
                    // AddRange appends the helper-built parameters after the three fixed ones.
                    // When every array is empty the list is empty and nothing is added.
                    _SqlCommand.Parameters.AddRange(_Parametros.ToArray());

                    _eResult.Value = new DataTable();

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        // This method and the next one fill the table without a TraceDB call, so
                        // the executed text is not handed to the trace.
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                // The label here is DalDb_Albaran_InformeMargenes_DataSource, not the method name,
                // which matters when matching log lines to this method.
                _eResult.Message = GetType().Name + " " + "DalDb_Albaran_InformeMargenes_DataSource - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        ///  Construye la condición "clientes" con los codigos del array
        /// </summary>
        private string ClientesArray(string[] _c, List<SqlParameter> _Parametros)
        {
            // Returns " AND (a.CodCliente IN(...) )" with one @ClienteN placeholder per code, and
            // adds the matching SqlParameter to _Parametros; an empty array gives an empty string
            // and adds no parameters. The separator y is a comma until the last index, where it
            // becomes empty. For example, two codes give "@Cliente0,@Cliente1". A null array
            // throws at Length, and because callers invoke this inside their try block, that
            // becomes a failed result.
            string _sSQL = string.Empty;
            int t = _c.Length;
            string y = ",";

            if (t > 0)
            {
                _sSQL += " AND (a.CodCliente";
                _sSQL += " IN(";
                for (int i = 0; i < t; i++)
                {
                    // Testing (i + 1) == t before appending drops the comma only after the last
                    // placeholder. This removes the need to trim the text afterwards.
                    if ((i + 1) == t) { y = ""; }
                    _sSQL += "@Cliente" + i + y;
                    _Parametros.Add(new SqlParameter("Cliente" + i, _c[i]));
                }

                _sSQL += ") )";
            }

            return _sSQL;
        }

        /// <summary>
        ///  Construye la condición "articulos" con los codigos del array
        /// </summary>
        private string ArticulosArray(string[] _a, List<SqlParameter> _Parametros)
        {
            // Same construction as ClientesArray on c.ArticuloCodigo with @ArticuloN placeholders.
            // A single code gives " AND (c.ArticuloCodigo IN(@Articulo0) )", because y turns empty
            // when the first index is also the last.
            string _sSQL = string.Empty;
            int t = _a.Length;
            string y = ",";

            if (t > 0)
            {
                _sSQL += " AND (c.ArticuloCodigo";
                _sSQL += " IN(";
                for (int i = 0; i < t; i++)
                {
                    if ((i + 1) == t) { y = ""; }
                    _sSQL += "@Articulo" + i + y;
                    _Parametros.Add(new SqlParameter("Articulo" + i, _a[i]));
                }

                _sSQL += ") )";
            }

            return _sSQL;
        }

        /// <summary>
        ///  Construye la condición "zonasdestino" con los codigos del array
        /// </summary>
        private string ZonasDestinoArray(string[] _a, List<SqlParameter> _Parametros)
        {
            // Same construction on a.DestZonaCodigo with @ZonaN placeholders. The outer
            // parentheses keep each clause self-contained when it is ANDed onto the base
            // conditions.
            string _sSQL = string.Empty;
            int t = _a.Length;
            string y = ",";

            if (t > 0)
            {
                _sSQL += " AND (a.DestZonaCodigo";
                _sSQL += " IN(";
                for (int i = 0; i < t; i++)
                {
                    if ((i + 1) == t) { y = ""; }
                    _sSQL += "@Zona" + i + y;
                    _Parametros.Add(new SqlParameter("Zona" + i, _a[i]));
                }

                _sSQL += ") )";
            }

            return _sSQL;
        }


        /// <summary>
        /// Same flow as FACT_Albaranes_Informe_01, but it starts from SQLCommonVars2. It reuses the
        /// three filter helpers, so that base text must also expose the aliases a and c, and it
        /// receives the same FechaI, FechaO and RutaCodigo parameters.
        /// </summary>
        public ResultVO<DataTable> FACT_Albaranes_Diario(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                List<SqlParameter> _Parametros = new List<SqlParameter>();
                string _SQL = UB_SQLDALCommonVars.SQLCommonVars2;
                _SQL += ClientesArray(_Clientes, _Parametros);
                _SQL += ArticulosArray(_ArticulosCodigos, _Parametros);
                _SQL += ZonasDestinoArray(_ZonasDestinoCodigos, _Parametros);

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(_SQL, _SqlConnection) : new SqlCommand(_SQL, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    // The end day is made inclusive by adding one day to its date, matching the
                    // other range queries in this class.
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date.AddDays(1)));
                    _SqlCommand.Parameters.Add(new SqlParameter("RutaCodigo", _RutaCodigo));
                    _SqlCommand.Parameters.AddRange(_Parametros.ToArray());

                    _eResult.Value = new DataTable();

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FACT_Albaranes_Diario - " + ex.Message;
            }

            return _eResult;
        }
        #endregion
        #region "Exportar facturas A3/Gestiplus"
        /// <summary>
        /// Rellenar datatable con datos IVA X
        /// </summary>
        public ResultVO<DataTable> FACT_Facturas_Formato_A3(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Fills a DataTable from the fixed export text UB_SQLDALVars.SQLExportVars over a date
            // range. Its only inputs are FechaI and FechaO, the day after _FechaO, so the last day
            // is covered in full. All columns come from that query text.
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string _SQL = UB_SQLDALVars.SQLExportVars;

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(_SQL, _SqlConnection) : new SqlCommand(_SQL, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    // No other parameters are bound, so the export text cannot rely on any
                    // placeholder other than @FechaI and @FechaO.
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date.AddDays(1)));

                    _eResult.Value = new DataTable();

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FACT_Facturas_Formato_A3 - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Rellenar datatable con datos Gestiplus
        /// </summary>
        public ResultVO<DataTable> FACT_Facturas_Formato_GestiPlus(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Same as the previous export but runs UB_SQLDALVars.SQLExportVars2 with the identical
            // date parameters. Its failure message reuses the label FACT_Facturas_Formato_A3.
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;

            try
            {
                string _SQL = UB_SQLDALVars.SQLExportVars2;

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(_SQL, _SqlConnection) : new SqlCommand(_SQL, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    _SqlCommand.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date.AddDays(1)));

                    _eResult.Value = new DataTable();

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FACT_Facturas_Formato_A3 - " + ex.Message;
            }

            return _eResult;
        }
        #endregion
        #region "Exportar de líneas de facturas para Diario"
        /// <summary>
        /// Data table para exportar facturas
        /// </summary>
		public ResultVO<BindingList<ConsultaLineaDiarioVO>> FACT_Facturas_ConsultaParaLineaDiario(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
			// Produces one ConsultaLineaDiarioVO for each pair of an invoice line and a matching
			// FacturaLineaImpuesto row dated in the range. Each carries the line amounts, the VAT
			// percentage and totals, and the accounting accounts taken from the tax row and the
			// article. The INNER JOINs drop lines without a tax row for the same invoice, company
			// and line number, and lines whose ArticuloId has no Articulo row. A line with two tax
			// rows appears twice.
			ResultVO<BindingList<ConsultaLineaDiarioVO>> _eResult = new ResultVO<BindingList<ConsultaLineaDiarioVO>>();
			_eResult.Ok = false;
			try
			{
				string Sql = "";
				Sql = "SELECT l.ClienteCodigo,l.Fecha,l.FacturaNumero,l.SociedadCodigo,m.CuentaContable CuentaContableCliente,";
				Sql += "l.BaseSinImpuestos Base, l.Total Total, l.ImpuestoNormalPorcentajeIVA PorcIVA, l.ImpuestoNormalIVATotal TotalIVA, l.ImpuestoNormalCodigo CodIva, l.ImpuestoNormalNombre NombreIVA,";
				Sql += "m.CuentaContable CuentaContableIVA,l.ArticuloCodigo, mar.CuentaContable CuentaContableArticulo";
				Sql += " FROM FacturaLinea l";
				Sql += " LEFT JOIN Cliente c ON l.ClienteNif = c.NIF";
				// The tax row is matched on invoice number, company and line number together, so
				// rows from other lines or companies are never paired with this line.
				Sql += " INNER JOIN FacturaLineaImpuesto m ON l.FacturaNumero = m.FacturaNumero AND m.SociedadCodigo = l.SociedadCodigo AND l.LineaNumero = m.Linea";
				Sql += " INNER JOIN Articulo mar ON l.ArticuloId = mar.Id";
				// The range applies to the line's own Fecha, not the header's, and the end day is
				// made inclusive by adding one day to its date.
				Sql += " WHERE l.Fecha >= @FacturaFechaI AND l.Fecha<@FacturaFechaO";
				using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
				{
					if (_tResult.Ok == false) { return new ResultVO<BindingList<ConsultaLineaDiarioVO>>(_tResult); }
					var _conexion = _tResult.Value;

					SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);

					_SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaI", _FechaI.Date));
					_SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaO", _FechaO.Date.AddDays(1)));

					// Value is given a fresh list before reading, so the result holds an empty
					// list rather than no list when no line matches.
					_eResult.Value = new BindingList<ConsultaLineaDiarioVO>();

					TelmedorLog.TraceDB("", _SqlCommand);

					using (var _SqlDataReader = _SqlCommand.ExecuteReader())
					{
						while (_SqlDataReader.Read())
						{
							ConsultaLineaDiarioVO _ConsultaLineaDiarioVO = new ConsultaLineaDiarioVO();

							_ConsultaLineaDiarioVO.ClienteCodigo = _SqlDataReader["ClienteCodigo"].ToString();
							// AFecha parses the date's ToString text, so the result depends on how
							// the current culture formats and reads that text.
							_ConsultaLineaDiarioVO.Fecha = ubConvert.AFecha(_SqlDataReader["Fecha"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.FacturaNumero = ubConvert.ALong(_SqlDataReader["FacturaNumero"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.SociedadCodigo = _SqlDataReader["SociedadCodigo"].ToString();							
							_ConsultaLineaDiarioVO.CuentaContableCliente = _SqlDataReader["CuentaContableCliente"].ToString();
							_ConsultaLineaDiarioVO.Base = ubConvert.ADecimal(_SqlDataReader["Base"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.PorcIVA = ubConvert.ADecimal(_SqlDataReader["PorcIVA"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.TotalIVA = ubConvert.ADecimal(_SqlDataReader["TotalIVA"].ToString(), UB_Parametros.Log_UbDalCab);
							_ConsultaLineaDiarioVO.CodIva = _SqlDataReader["CodIva"].ToString();
							_ConsultaLineaDiarioVO.NombreIVA = _SqlDataReader["NombreIVA"].ToString();
							_ConsultaLineaDiarioVO.CuentaContableIVA = _SqlDataReader["CuentaContableIVA"].ToString();
							_ConsultaLineaDiarioVO.ArticuloCodigo = _SqlDataReader["ArticuloCodigo"].ToString();
							_ConsultaLineaDiarioVO.CuentaContableArticulo = _SqlDataReader["CuentaContableArticulo"].ToString();
							_eResult.Value.Add(_ConsultaLineaDiarioVO);
							_eResult.Procesados++;
						}
					}
					// Antes de continuar valido errores
					ResultVO _Result1 = ubConvert.Resultado();
					if (_Result1.Ok == false) { return new ResultVO<BindingList<ConsultaLineaDiarioVO>>(_Result1); }

					// Todo Ok confirmo los cambios
					ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
					if (_Result2.Ok == false) { return new ResultVO<BindingList<ConsultaLineaDiarioVO>>(_Result2); }
				}

				_eResult.Ok = true;
			}
			catch (Exception ex)
			{
				_eResult.Ok = false;
				_eResult.Message = GetType().Name + " " + "FACT_Facturas_ConsultaParaLineaDiario - " + ex.Message;
			}

			return _eResult;
		}
        #endregion

        #region "Exportar de líneas de facturas para Celeritas"
        /// <summary>
        /// Maps every line of one invoice, joined to its header, into one export VO per line with
        /// no grouping. Each VO carries the shipment reference, dimensions, weight, volume, package
        /// count, origin data and amounts, plus the header's CodigoClienteCliente and Numero.
        /// </summary>
        public ResultVO<BindingList<ConsultaExportacionCeleritasVO>> FACT_Facturas_ConsultaParaExportacionCeleritas(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<ConsultaExportacionCeleritasVO>> _eResult = new ResultVO<BindingList<ConsultaExportacionCeleritasVO>>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                // This SELECT text is repeated in the DataTable variant below. The two must be
                // edited together for the list export and the table export to carry the same
                // columns.
                Sql = "SELECT ";
                Sql += " l.EnvioReferencia Recogida, ";
                Sql += " l.Fecha Fecha, ";
                Sql += " f.CodigoClienteCliente CodCliente, ";
                Sql += " l.DptoCodigo CodDpto, ";
                Sql += " l.ArticuloCodigo CodArticulo, ";
                Sql += " l.Referencia Referencia1, ";
                Sql += " l.ArticuloNombre Referencia2, ";
                Sql += " l.OrigenContacto Origen_Contacto, ";
                Sql += " l.DimensionesAncho Ancho, ";
                Sql += " l.DimensionesAlto Alto, ";
                Sql += " l.DimensionesLargo Largo, ";
                Sql += " l.PesoRealKgs Peso, ";
                Sql += " l.DimensionesM3 Volumen, ";
                Sql += " l.NumBultos Bultos, ";
                Sql += " l.OrigenNombre Origen_Nombre, ";
                Sql += " l.OrigenDireccion Origen_Direccion, ";
                Sql += " l.EnvioNumero EnvioAsociado, ";
                Sql += " l.TotSeguroEnvio BaseEnvio, ";
                Sql += " l.ImpuestoNormalValor Impuesto, ";
                Sql += " l.TotSeguroFactura TotalEnvio, ";
                Sql += " f.Numero Factura ";
                Sql += "FROM FacturaLinea l ";
                Sql += "INNER JOIN Factura f ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo ";
                Sql += " WHERE l.FacturaNumero = @FacturaNumero AND l.SociedadCodigo = @SociedadCodigo";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<ConsultaExportacionCeleritasVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _eResult.Value = new BindingList<ConsultaExportacionCeleritasVO>();

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            ConsultaExportacionCeleritasVO _ConsultaExportacionCeleritasVO = new ConsultaExportacionCeleritasVO();

                            // EnvioReferencia is parsed as a long. The only check of parse errors
                            // is ubConvert.Resultado after the loop, so one non-numeric reference
                            // fails the whole call.
                            _ConsultaExportacionCeleritasVO.Recogida = ubConvert.ALong(_SqlDataReader["Recogida"].ToString(),UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Fecha = ubConvert.AFecha(_SqlDataReader["Fecha"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.ClienteCodigo = _SqlDataReader["CodCliente"].ToString();
                            _ConsultaExportacionCeleritasVO.DptoCodigo = _SqlDataReader["CodDpto"].ToString();
                            _ConsultaExportacionCeleritasVO.ArticuloCodigo = _SqlDataReader["CodArticulo"].ToString();
                            _ConsultaExportacionCeleritasVO.Referencia1 = _SqlDataReader["Referencia1"].ToString();
                            _ConsultaExportacionCeleritasVO.Referencia2 = _SqlDataReader["Referencia2"].ToString();
                            _ConsultaExportacionCeleritasVO.Origen_Contacto = _SqlDataReader["Origen_Contacto"].ToString();
                            _ConsultaExportacionCeleritasVO.Ancho = ubConvert.ADecimal(_SqlDataReader["Ancho"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Alto = ubConvert.ADecimal(_SqlDataReader["Alto"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Largo = ubConvert.ADecimal(_SqlDataReader["Largo"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Peso = ubConvert.ADecimal(_SqlDataReader["Peso"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Volumen = ubConvert.ADecimal(_SqlDataReader["Volumen"].ToString(), UB_Parametros.Log_UbDalCab);
                            // Bultos is parsed with AEntero, so the package count is an int while
                            // most other measures are decimals.
                            _ConsultaExportacionCeleritasVO.Bultos = ubConvert.AEntero(_SqlDataReader["Bultos"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Origen_Nombre = _SqlDataReader["Origen_Nombre"].ToString();
                            _ConsultaExportacionCeleritasVO.Origen_Direccion = _SqlDataReader["Origen_Direccion"].ToString();
                            _ConsultaExportacionCeleritasVO.EnvioAsociado = ubConvert.ALong(_SqlDataReader["EnvioAsociado"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.BaseEnvio = ubConvert.ADecimal(_SqlDataReader["BaseEnvio"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Impuesto = ubConvert.ADecimal(_SqlDataReader["Impuesto"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.TotalEnvio = ubConvert.ADecimal(_SqlDataReader["TotalEnvio"].ToString(), UB_Parametros.Log_UbDalCab);
                            _ConsultaExportacionCeleritasVO.Factura = ubConvert.ALong(_SqlDataReader["Factura"].ToString(), UB_Parametros.Log_UbDalCab);
                            _eResult.Value.Add(_ConsultaExportacionCeleritasVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<ConsultaExportacionCeleritasVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<ConsultaExportacionCeleritasVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FACT_Facturas_ConsultaParaExportacionCeleritas - " + ex.Message;
            }

            return _eResult;
        }

        /// <summary>
        /// Runs the same line query as the list variant but returns the raw columns in a DataTable
        /// with no ubConvert parsing. Values keep their database types, and NULLs stay DBNull.
        /// </summary>
        public ResultVO<DataTable> FACT_Facturas_ConsultaParaExportacionCeleritasDt(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _eResult = new ResultVO<DataTable>();
            _eResult.Ok = false;
            try
            {
                string Sql = "";
                Sql = "SELECT ";
                Sql += " l.EnvioReferencia Recogida, ";
                Sql += " l.Fecha Fecha, ";
                Sql += " f.CodigoClienteCliente CodCliente, ";
                Sql += " l.DptoCodigo CodDpto, ";
                Sql += " l.ArticuloCodigo CodArticulo, ";
                Sql += " l.Referencia Referencia1, ";
                Sql += " l.ArticuloNombre Referencia2, ";
                Sql += " l.OrigenContacto Origen_Contacto, ";
                Sql += " l.DimensionesAncho Ancho, ";
                Sql += " l.DimensionesAlto Alto, ";
                Sql += " l.DimensionesLargo Largo, ";
                Sql += " l.PesoRealKgs Peso, ";
                Sql += " l.DimensionesM3 Volumen, ";
                Sql += " l.NumBultos Bultos, ";
                Sql += " l.OrigenNombre Origen_Nombre, ";
                Sql += " l.OrigenDireccion Origen_Direccion, ";
                Sql += " l.EnvioNumero EnvioAsociado, ";
                Sql += " l.TotSeguroEnvio BaseEnvio, ";
                Sql += " l.ImpuestoNormalValor Impuesto, ";
                Sql += " l.TotSeguroFactura TotalEnvio, ";
                Sql += " f.Numero Factura ";
                Sql += "FROM FacturaLinea l ";
                Sql += "INNER JOIN Factura f ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo ";
                Sql += "WHERE l.FacturaNumero = @FacturaNumero AND l.SociedadCodigo = @SociedadCodigo";

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<DataTable>(_tResult); }
                    SqlTransaction _SqlTransaction = _tResult.Value.Tx;
                    SqlConnection _SqlConnection = _tResult.Value.Cnn;

                    SqlCommand _SqlCommand = (_SqlTransaction == null) ? new SqlCommand(Sql, _SqlConnection) : new SqlCommand(Sql, _SqlConnection, _SqlTransaction);
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaNumero", _FacturaNumero));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _eResult.Value = new DataTable();

                    using (var da = new SqlDataAdapter(_SqlCommand))
                    {
                        if ((_SqlTransaction != null))
                            da.SelectCommand.Transaction = _SqlTransaction;
                        // Fill creates one DataTable column per aliased column of the SELECT,
                        // named by those aliases.
                        da.Fill(_eResult.Value);
                    }

                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<DataTable>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_tResult.Value, true);
                    if (_Result2.Ok == false) { return new ResultVO<DataTable>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FACT_Facturas_ConsultaParaExportacionCeleritasDt - " + ex.Message;
            }

            return _eResult;
        }
        #endregion

        /// <summary>
        /// Devuelve las facturasVO que se van a exportar con los datos de las sociedades
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> FacturasSinRecibos(string _SociedadCodigo, string[] _ClientesCodigo, System.DateTime _Fi, System.DateTime _Fo, TransaccionVO _tx = null)
        {
            // Returns one company's invoices in a date range, optionally limited to a set of
            // clients, with company and client details and the bank name. The INNER JOIN on Banco
            // requires BancoCuenta to equal some Banco.DcBanco: invoices with no such bank row are
            // left out, and several matching bank rows would repeat the invoice.
            ResultVO<BindingList<FacturaVO>> _eResult = new ResultVO<BindingList<FacturaVO>>();
            _eResult.Ok = false;

            try
            {
                string Sql = "";

                Sql = "SELECT f.Id, f.Numero, f.Fecha,f.SociedadCodigo,";
                Sql += "f.SociedadNombre,f.SociedadDireccion,f.SociedadCiudad,f.SociedadNif,";
                Sql += "f.SociedadCodigoPostal,	f.ClienteCodigo,f.ClienteNIF,f.ClienteNombre,";
                Sql += "f.ClienteDireccion,f.ClienteCiudad,f.ClienteCodigoPostal,f.DptoCodigo,";
                Sql += "f.DptoNombre,f.BaseImponible,f.Total,f.PagoFormaCodigo,";
                Sql += "f.PagoFormaNombre,f.BancoCuenta,s.Nombre AS BancoNombre";
                Sql += " FROM Factura f";
                Sql += " INNER JOIN Banco s ON f.BancoCuenta = s.DcBanco";
                Sql += " WHERE Fecha >= @FacturaFechaI AND Fecha < @FacturaFechaO AND SociedadCodigo = @SociedadCodigo";

                //Restringe los clientes a los que le interesa a partir del array _ClientesCodigo
                string _sSqlLocal = string.Empty;
                string _MasCliente = string.Empty;
                // Client filtering follows the FacturasDistribucion pattern. An empty array leaves
                // only the company and date filter, and each code gets an @ClienteN placeholder
                // with the matching parameter added later.
                if (_ClientesCodigo.Length > 0)
                {
                    _sSqlLocal = " AND ClienteCodigo";
                    _sSqlLocal += " IN(";
                    for (int i = 0; i < _ClientesCodigo.Length; i++)
                    {
                        _sSqlLocal += _MasCliente + "@Cliente" + i;
                        _MasCliente = ",";
                    }
                    _sSqlLocal += ")";
                }

                Sql += _sSqlLocal;

                using (ResultVO<TransaccionVO> _tResult = BaseDAL<FacturaVO>.UbDc.TransaccionIniciar2(_tx))
                {
                    if (_tResult.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_tResult); }
                    var _conexion = _tResult.Value;

                    SqlCommand _SqlCommand = (_conexion.Tx == null) ? new SqlCommand(Sql, _conexion.Cnn) : new SqlCommand(Sql, _conexion.Cnn, _conexion.Tx);
                    // The end day is made inclusive in the same way as in the other range queries:
                    // the date of _Fo plus one day, compared with <.
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaI", _Fi.Date));
                    _SqlCommand.Parameters.Add(new SqlParameter("FacturaFechaO", _Fo.Date.AddDays(1)));
                    _SqlCommand.Parameters.Add(new SqlParameter("SociedadCodigo", _SociedadCodigo));
                    _SqlCommand.Parameters.Add(new SqlParameter("excluirFacturasSinRecibos", true));
                    for (int i = 0; i < _ClientesCodigo.Length; i++)
                    {
                        _SqlCommand.Parameters.Add(new SqlParameter("Cliente" + i, _ClientesCodigo[i]));
                    }

                    TelmedorLog.TraceDB("", _SqlCommand);

                    using (var _SqlDataReader = _SqlCommand.ExecuteReader())
                    {
                        while (_SqlDataReader.Read())
                        {
                            FacturaVO _FacturaVO = new FacturaVO();
                            // Each Banco match contributes BancoNombre. All other fields come from
                            // the Factura header, parsed with the same ubConvert helpers as in
                            // FacturasDistribucion.
                            _FacturaVO.Id = ubConvert.ALong(_SqlDataReader["Id"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.Numero = ubConvert.ALong(_SqlDataReader["Numero"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.Fecha = ubConvert.AFecha(_SqlDataReader["Fecha"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.SociedadCodigo = _SqlDataReader["SociedadCodigo"].ToString();
                            _FacturaVO.SociedadNombre = _SqlDataReader["SociedadNombre"].ToString();
                            _FacturaVO.SociedadDireccion = _SqlDataReader["SociedadDireccion"].ToString();
                            _FacturaVO.SociedadCiudad = _SqlDataReader["SociedadCiudad"].ToString();
                            _FacturaVO.SociedadNIF = _SqlDataReader["SociedadNIF"].ToString();
                            _FacturaVO.SociedadCodigoPostal = _SqlDataReader["SociedadCodigoPostal"].ToString();
                            _FacturaVO.ClienteCodigo = _SqlDataReader["ClienteCodigo"].ToString();
                            _FacturaVO.ClienteNIF = _SqlDataReader["ClienteNIF"].ToString();
                            _FacturaVO.ClienteNombre = _SqlDataReader["ClienteNombre"].ToString();
                            _FacturaVO.ClienteDireccion = _SqlDataReader["ClienteDireccion"].ToString();
                            _FacturaVO.ClienteCiudad = _SqlDataReader["ClienteCiudad"].ToString();
                            _FacturaVO.ClienteCodigoPostal = _SqlDataReader["ClienteCodigoPostal"].ToString();
                            _FacturaVO.DptoCodigo = _SqlDataReader["DptoCodigo"].ToString();
                            _FacturaVO.DptoNombre = _SqlDataReader["DptoNombre"].ToString();
                            _FacturaVO.BaseImponible = ubConvert.ADecimal(_SqlDataReader["BaseImponible"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.Total = ubConvert.ADecimal(_SqlDataReader["Total"].ToString(), UB_Parametros.Log_UbDalCab);
                            _FacturaVO.PagoFormaCodigo = _SqlDataReader["PagoFormaCodigo"].ToString();
                            _FacturaVO.PagoFormaNombre = _SqlDataReader["PagoFormaNombre"].ToString();
                            _FacturaVO.BancoCuenta = _SqlDataReader["BancoCuenta"].ToString();
                            _FacturaVO.BancoNombre = _SqlDataReader["BancoNombre"].ToString();
                            _eResult.Value.Add(_FacturaVO);
                            _eResult.Procesados++;
                        }
                    }
                    // Antes de continuar valido errores
                    ResultVO _Result1 = ubConvert.Resultado();
                    if (_Result1.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result1); }

                    // Todo Ok confirmo los cambios
                    ResultVO _Result2 = BaseDAL<FacturaVO>.UbDc.TransaccionFinalizar2(_conexion, true);
                    if (_Result2.Ok == false) { return new ResultVO<BindingList<FacturaVO>>(_Result2); }
                }

                _eResult.Ok = true;
            }
            catch (Exception ex)
            {
                _eResult.Ok = false;
                _eResult.Message = GetType().Name + " " + "FacturasSinRecibos - " + ex.Message;
            }

            return _eResult;
        }

		/// <summary>
		/// Describes the Factura table to the data layer. A new UbTable named Factura is stored in
		/// the static BaseDAL&lt;FacturaVO&gt;.UBT and given one AddField call per column with its
		/// SqlDbType and length. The finished table is then passed through Conexiones.UbDcCrear
		/// into InitBase, whose result Init returns. Because UBT is static, each call to Init
		/// replaces the layout for every BaseDAL&lt;FacturaVO&gt; user.
		/// </summary>
		public override ResultVO Init()
		{
			BaseDAL<FacturaVO>.UBT = new UbTable("Factura", true);
			// Id is the only field registered as TipoCampo.PkAi; every other field is
			// TipoCampo.Normal, and all of them use EscrituraModo.Mantener, passed as its int
			// value.
			BaseDAL<FacturaVO>.UBT.AddField("Id", TipoCampo.PkAi, SqlDbType.BigInt, 0, (int)EscrituraModo.Mantener);
			BaseDAL<FacturaVO>.UBT.AddField("SociedadCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 5, (int)EscrituraModo.Mantener);
			BaseDAL<FacturaVO>.UBT.AddField("Numero", TipoCampo.Normal, SqlDbType.BigInt, 0, (int)EscrituraModo.Mantener);
			BaseDAL<FacturaVO>.UBT.AddField("Tipo", TipoCampo.Normal, SqlDbType.Int, 0, (int)EscrituraModo.Mantener);
			BaseDAL<FacturaVO>.UBT.AddField("Fecha", TipoCampo.Normal, SqlDbType.DateTime, 0, (int)EscrituraModo.Mantener);

            // The length argument carries the NVarChar size. For example, SociedadCodigo is
            // declared with 5, ClienteCodigo with 8, and these file-path style fields with 255.
            BaseDAL<FacturaVO>.UBT.AddField("CopiaA3GIGUTxt", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("CopiaA3GIGUXls", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("DmsTxt", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("DmsXls", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("XmlPath", TipoCampo.Normal, SqlDbType.NVarChar, 10, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("XmlFirmaUsuario", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("XmlFirmaPassword", TipoCampo.Normal, SqlDbType.NVarChar, 1024, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("ClienteCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClienteNombre", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClienteNIF", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClienteDireccion", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClienteCiudad", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("ClienteCodigoPostal", TipoCampo.Normal, SqlDbType.NVarChar, 10, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClientePersonaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClientePersonaNIF", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClientePersonaNombre", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("ClientePersonaDireccion", TipoCampo.Normal, SqlDbType.NVarChar, 24, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("DptoCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("DptoNombre", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);

            // Amount, payment-term and due-date columns are declared Decimal with length 0; no
            // precision or scale is passed in these calls.
            BaseDAL<FacturaVO>.UBT.AddField("BaseImponible", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("Total", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaFisica", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaFisicaDetalle", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaElectronica", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaElectronicaDetalle", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaExcelDetalle", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaEmail", TipoCampo.Normal, SqlDbType.NVarChar, 100, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FacturaEmailCopia", TipoCampo.Normal, SqlDbType.NVarChar, 100, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("SociedadEmail", TipoCampo.Normal, SqlDbType.NVarChar, 100, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaNombre", TipoCampo.Normal, SqlDbType.NVarChar, 255, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaPlazo", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaPrimerCobro", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaSegundoCobro", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaTercerCobro", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaPrimerVencimiento", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaSegundoVencimiento", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaTercerVencimiento", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PagoFormaSaltarSolo", TipoCampo.Normal, SqlDbType.TinyInt, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("PlazoDescontado", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("VencimientoPlTodos", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("VencimientoPlMismaFecha", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("VencimientoPlDivididos", TipoCampo.Normal, SqlDbType.Decimal, 0, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("BancoCuenta", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("CuentaContable", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("UsuarioCreacion", TipoCampo.Normal, SqlDbType.NVarChar, 16, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("FechaCreacion", TipoCampo.Normal, SqlDbType.DateTime, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("Luegoloinvenmos", TipoCampo.Normal, SqlDbType.Bit, 0, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("EmiTNPP", TipoCampo.Normal, SqlDbType.NVarChar, 0, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("EmiPubFechaHora", TipoCampo.Normal, SqlDbType.NVarChar, 100, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("EmiPubNPP", TipoCampo.Normal, SqlDbType.NVarChar, 20, (int)EscrituraModo.Mantener);

            BaseDAL<FacturaVO>.UBT.AddField("EmiOk", TipoCampo.Normal, SqlDbType.NVarChar, 20, (int)EscrituraModo.Mantener);
            BaseDAL<FacturaVO>.UBT.AddField("CsrigCSV", TipoCampo.Normal, SqlDbType.DateTime, 0, (int)EscrituraModo.Mantener);

            // UbDcCrear is called only after every field has been registered, and InitBase's
            // ResultVO is returned unchanged as Init's result.
            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(BaseDAL<FacturaVO>.UBT));
		}
        
        #region "Obsoletos"

        /// <summary>
        /// Obsolete with true makes every compiled call to this method an error, so no code that
        /// compiles against this class reaches it.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<FacturaVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// On an override, the error-level attribute blocks calls made through a FacturasDAL
        /// reference. A call through a BaseDAL&lt;FacturaVO&gt; reference still binds to the
        /// virtual base method and dispatches here at run time.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "Nombre", _Activo, "", _tx);
        }

        /// <summary>
        /// Both BuscarPorFactura overloads are blocked in the same way. The lookup that remains
        /// available by number and company is BuscarPorTipoFacturaSociedad, which also requires the
        /// invoice Tipo.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<FacturaVO> BuscarPorFactura(long _FacturaNumero)
        {
            return BuscarPor1Campo("Numero", _FacturaNumero);
        }

        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<FacturaVO> BuscarPorFactura(long _FacturaNumero, string _SociedadCodigo)
        {
            return BuscarPor2Campos("Numero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo);
        }
        #endregion

        /// <summary>
        /// Looks up one invoice by Tipo, Numero and SociedadCodigo through the inherited
        /// BuscarPor3Campos; the enum value is passed as is.
        /// </summary>
        public ResultVO<FacturaVO> BuscarPorTipoFacturaSociedad(FacturaTipoEn _Tipo, long _FacturaNumero, string _SociedadCodigo)
        {
            return BuscarPor3Campos("Tipo",_Tipo, "Numero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo);
        }

        public ResultVO<BindingList<FacturaVO>> ListadoPorAno(int _Ano)
        {
            DateTime _fInicio = new DateTime(_Ano, 1, 1);
            DateTime _fFinal = new DateTime(_Ano, 12, 31);
            return ListadoPorWhere("Fecha >= @FI AND Fecha <=@FO", new object[] { _fInicio.Date, _fFinal.Date.AddDays(1) });
        }

        public ResultVO<BindingList<FacturaVO>> ListadoPorAnoSociedadCodigo(int _Ano, string _SociedadCodigo)
        {
            DateTime _fInicio = new DateTime(_Ano, 1, 1);
            DateTime _fFinal = new DateTime(_Ano, 12, 31);
            return ListadoPorWhere("Fecha >= @FI AND Fecha <=@FO AND SociedadCodigo=@SociedadCodigo", new object[] { _fInicio.Date, _fFinal.Date.AddDays(1), _SociedadCodigo });
        }

        public ResultVO<BindingList<FacturaVO>> ListadoPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            return ListadoPorWhere("Fecha >= @FI AND Fecha <=@FO", new object[] { _FechaI.Date, _FechaO.Date.AddDays(1) });
        }

        /// <summary>
        /// Sets the inherited OrderBy to Fecha before delegating, and does not reset it here
        /// afterwards.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadocPorFechasClientes(DateTime _FechaI, DateTime _FechaO, string[] _ClientesCodigos)
        {
            OrderBy = "Fecha";

            return ListadoPor3Campos("Fecha>==", _FechaI.Date, "Fecha<", _FechaO.Date.AddDays(1), "ClienteCodigo", _ClientesCodigos);
        }

        /// <summary>
        /// Delegates to ListadoPorWhereConArray with SociedadCodigo as the array column and the
        /// date bounds and client codes in the value array.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadocPorFechasSociedadesClientes(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades, string[] _ClientesCodigos)
        {
            return ListadoPorWhereConArray("Fecha >= @FI AND Fecha < @FO ", "SociedadCodigo", _Sociedades, new object[] { _FechaI.Date, _FechaO.Date.AddDays(1), _ClientesCodigos });
        }
        
        /// <summary>
        /// Passes the same range values as ListadocPorFechasClientes with SociedadCodigo as the
        /// array field, and leaves OrderBy untouched.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadocPorFechasSociedades(DateTime _FechaI, DateTime _FechaO, string[] _Sociedades)
        {
           
            return ListadoPor3Campos("Fecha>==", _FechaI.Date, "Fecha<", _FechaO.Date.AddDays(1), "SociedadCodigo", _Sociedades);
        }

        /// <summary>
        /// Hands the whole number array to ListadoPor1Campo on Numero, with no company condition.
        /// </summary>
        public ResultVO<BindingList<FacturaVO>> ListadoPorNumerosDeFactura(long[] _Datos)
        {
            return ListadoPor1Campo("Numero", _Datos);
        }

        /// <summary>
        /// Answers whether an invoice with the given Tipo, Numero and company exists. A blank or
        /// whitespace company code returns Ok false with a message and no database call. A failed
        /// lookup returns Ok false with the lookup's message appended.
        /// </summary>
        public ResultVO<bool> Existe(FacturaTipoEn _Tipo, long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<bool> _Result = new ResultVO<bool>();
            _Result.Ok = false;
            _Result.Value = false;

            if (string.IsNullOrWhiteSpace(_SociedadCodigo))
            {
                _Result.Ok = false;
                _Result.Message = "No se ha informado la sociedad";
                return _Result;
            }

            ResultVO<FacturaVO> _rFactura = BuscarPorWhere(_tx, "Tipo=@Tipo AND Numero=@Numero AND SociedadCodigo=@SociedadCodigo", new object[] { _Tipo, _FacturaNumero, _SociedadCodigo });
            if (_rFactura.Ok == false)
            {
                _Result.Ok = false;
                _Result.Message = "Error leyendo la factura." + _rFactura.Message;
                return _Result;
            }

            // Existence is decided by the found FacturaVO's Numero being above 0, so a lookup that
            // returns a record without a positive number counts as not existing, with Ok still
            // true.
            if (_rFactura.Value.Numero > 0) { _Result.Value = true; }

            _Result.Ok = true;

            return _Result;
        }

        public ResultVO BorrarPoFacturaNumeroSociedad(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            // The condition is on Numero and SociedadCodigo only; Tipo is not part of it.
            return BorrarPor2Campos("Numero", _FacturaNumero, "SociedadCodigo", _SociedadCodigo, _tx);
        }

        public ResultVO<FacturaVO> UltimaFacturaPorSociedadCodigo(string _SociedadCodigo, TransaccionVO _tx = null)
        {
            // The optional transaction is passed first, and the choice of which row counts as the
            // last is made inside the inherited UltimoPor1Campo.
            return UltimoPor1Campo(_tx, "SociedadCodigo", _SociedadCodigo);
        }

        public ResultVO<FacturaVO> PrimeraFacturaPorSociedadCodigoAno(string _SociedadCodigo, int _Ano, TransaccionVO _tx = null)
        {
            DateTime _FechaI = new DateTime(_Ano, 1, 1);
            DateTime _FechaO = new DateTime(_Ano, 12, 31);
            // Top1PorWhere receives "Top1" and a condition whose bounds run from the first day of
            // _Ano to the first day of the next year. The three values follow the placeholder
            // order @SociedadCodigo, @F1, @F2.
            return Top1PorWhere(_tx, "Top1", "SociedadCodigo=@SociedadCodigo AND Fecha>=@F1 AND Fecha<=@F2", new object[] { _SociedadCodigo, _FechaI.Date, _FechaO.Date.AddDays(1) });
        }

        public ResultVO<FacturaVO> UltimaFacturaPorSociedadCodigoAno(string _SociedadCodigo, int _Ano, TransaccionVO _tx = null)
        {
            DateTime _FechaI = new DateTime(_Ano, 1, 1);
            DateTime _FechaO = new DateTime(_Ano, 12, 31);
            // Same bounds as PrimeraFacturaPorSociedadCodigoAno, with ORDER BY Numero DESC written
            // inside the condition text. The single row taken is the year's highest Numero
            // provided the helper appends that text at the end of its query.
            return Top1PorWhere(_tx, "Top1", "SociedadCodigo=@SociedadCodigo AND Fecha>=@F1 AND Fecha<=@F2 ORDER BY Numero DESC", new object[] { _SociedadCodigo, _FechaI.Date, _FechaO.Date.AddDays(1) });
        }
    }
}
