using System;
using System.Linq;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Log;
using System.ComponentModel;
using SkiaSharp;

namespace Beltatra.FACT.DAL
{
    public class RutasDAL : BaseDAL<RutaVO>
    {
        /// <summary>
        /// Does no setup of its own; the table definition and connection are built in Init.
        /// </summary>
        public RutasDAL() { }

        // No Generados Todavia ****************
        private static UbConvert Ubc = new UbConvert();

        #region ListadoCampos: Tiene Campos fuera del VO para complementar resultado listado
        /// <summary>
        /// Listado
        /// </summary>
        /// <returns></returns>        
        public ResultVO<BindingList<RutaPobCallVO>> RutasPobCallListado(TransaccionVO _tx = null)
        {
            // Builds one RutaPobCallVO per active route. Poblaciones and Calles hold how many
            // active rows in FACT_Poblaciones and FACT_Calles carry that route's code. A route
            // with no active towns or streets still appears with both counts 0, because the counts
            // come from correlated subqueries rather than joins. Ok starts false and becomes true
            // only after the reader, the conversion check and TransaccionFinalizar2 have all
            // succeeded.
            ResultVO<BindingList<RutaPobCallVO>> _res = new ResultVO<BindingList<RutaPobCallVO>>();
            _res.Ok = false;

            try
            {
                string sql;
                // Only the Activo > 0 filter restricts the routes, and no ORDER BY is added, so
                // rows come in whatever order the server returns. Example: a route with three
                // active towns and one inactive town yields Poblaciones = 3.
                sql = "SELECT Rut.RutaCodigo, " +
      "Rut.Nombre, " +
      "Rut.AgenciaCodigo, " +
      "(SELECT COUNT(*) FROM FACT_Poblaciones As Pob WHERE Pob.RutaCodigo = Rut.RutaCodigo And Pob.Activo > 0) As Poblaciones, " +
      "(SELECT COUNT(*) FROM FACT_Calles As Cal WHERE Cal.RutaCodigo = Rut.RutaCodigo And Cal.Activo > 0) As Calles " +
      "FROM FACT_Rutas As Rut " +
      "WHERE Rut.Activo > 0 ";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    // When the connection or transaction cannot be obtained, the failed result is
                    // wrapped in a new result of this method's type and returned. Nothing is read,
                    // and the finally block still resets OrderBy.
                    if (!_cn.Ok)
                        return new ResultVO<BindingList<RutaPobCallVO>>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;

                    // The command gets the transaction only when TransaccionIniciar2 returned one.
                    // SqlClient refuses to run a command whose Transaction is unset on a
                    // connection that has a pending local transaction. Only the reader is disposed
                    // by this using, and it is closed before the transaction is finalized.
                    using (SqlDataReader _dr = (_Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                             new SqlCommand(sql, _cn.Value.Cnn, _Tr)).ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new RutaPobCallVO();

                            // Every column is read as text with ToString and then converted by
                            // Ubc. A NULL column comes back as DBNull, whose ToString is an empty
                            // string, so Ubc receives an empty string in that case.
                            _vo.RutaCodigo = Ubc.AEntero(_dr["RutaCodigo"].ToString(), "");
                            _vo.Nombre = _dr["Nombre"].ToString();
                            _vo.AgenciaCodigo = _dr["AgenciaCodigo"].ToString();
                            _vo.Poblaciones = Ubc.AEntero(_dr["Poblaciones"].ToString(), "");
                            _vo.Calles = Ubc.AEntero(_dr["Calles"].ToString(), "");

                            // Procesados counts the rows added, so on success it equals the number
                            // of active routes.
                            _res.Value.Add(_vo);
                            _res.Procesados++;
                        }
                    }
                    // Checked after the reader has closed. If it reports failure, that result is
                    // returned in place of the list and TransaccionFinalizar2 is not reached,
                    // although leaving the using block still disposes _cn.
                    var res = ubConvert.Resultado();  // Mensajes Internos (Recupera y limpia)
                    if (!res.Ok)
                        return new ResultVO<BindingList<RutaPobCallVO>>(res);

                    // Reached only when reading and the conversion check succeeded. A failed
                    // finish replaces the gathered list with the finish result.
                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<BindingList<RutaPobCallVO>>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                // The message is the runtime class name, a '>' and the exception text, so an
                // instance of a derived class reports its own name. Value keeps whatever rows were
                // added before the exception.
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the using block and the
                // catch path, and puts the inherited OrderBy back to DefaultOrderBy.
                OrderBy = DefaultOrderBy; //Por Defecto
            }
            return _res;
        }
        #endregion

        #region Logo
        /// <summary>
        /// Buscar Logo de Ruta Por Código.
        /// </summary>
        /// <returns></returns>
        public ResultVO<SKImage> BuscarLogoPorRutaCodigo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            // Reads the RutaLogo column of the route with the given code and decodes it with
            // SkiaSharp. Stored bytes give a decoded image with Procesados 1. A row whose logo is
            // NULL or empty gives a 1x1 bitmap image with Procesados 0. No matching row leaves
            // Value unassigned with Procesados 0. Each of the three ends with Ok true once the
            // transaction finishes.
            ResultVO<SKImage> _res = new ResultVO<SKImage>();
            _res.Ok = false;

            try
            {
                // Procesar
                var sql = "SELECT RutaLogo " +
                          "FROM [FACT_Rutas] " +
                          "WHERE RutaCodigo = @RutaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<SKImage>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    // The query has no Activo filter, so logos of inactive routes are returned
                    // too.
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@RutaCodigo", _RutaCodigo));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        // An if rather than a loop: only the first row returned for the code is
                        // read.
                        if (_dr.Read())
                        {
                            SKImage _img = null;
                            // The as cast turns a NULL column, which arrives as DBNull, into null.
                            // A logo cleared by BorrarLogo therefore takes the else branch below,
                            // and so does a zero-length array.
                            byte[] _bytes = _dr["RutaLogo"] as byte[];
                            if (_bytes != null && _bytes.Length > 0)
                            {
                                // Decodes the stored encoded bytes into an SKImage, which is
                                // handed to the caller inside the result.
                                _img = SKImage.FromEncodedData(_bytes);
                                _res.Value = _img;
                                _res.Procesados++;
                                // Fin
                                _res.Ok = true;
                            }
                            else
                            {
                                // Substitutes a 1x1 image built from a new SKBitmap, so a route
                                // that exists but has no logo still yields an image. Procesados
                                // stays 0, which separates this case from a real logo.
                                var _salida = SKImage.FromBitmap(new SKBitmap(1, 1));
                                _res.Value =  _salida;
                            }
                            
                        }
                    }
                    // Setting Ok inside the branch above does not decide the outcome. Ok is set
                    // true again after this finish succeeds, whichever branch ran and also when no
                    // row matched.
                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<SKImage>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                // Same error format as the listing above: class name, '>' and the exception text,
                // with Ok false.
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Grabar Logo de Rutas por Rutacodigo.
        /// </summary>
        /// <returns></returns>
        public ResultVO GrabarLogo(int _RutaCodigo, SKImage _RutaLogo, TransaccionVO _tx = null)
        {
            // Overwrites the RutaLogo of the route with the given code with the encoded bytes of
            // _RutaLogo. No Activo filter applies. When no route has that code the UPDATE changes
            // nothing, so Procesados is 0 and Ok is still true.
            ResultVO _res = new ResultVO();
            _res.Ok = false;

            try
            {
                string sql;

                // Procesar
                sql = "UPDATE [FACT_Rutas] SET " +
                      "RutaLogo = @RutaLogo " +
                      "WHERE RutaCodigo = @RutaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    // The failure is wrapped in a ResultVO<FACT.VO.AlbaranVO>, which the declared
                    // ResultVO return type accepts, rather than in a plain ResultVO.
                    if (!_cn.Ok)
                        return new ResultVO<FACT.VO.AlbaranVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@RutaLogo", _RutaLogo.Encode().ToArray()));
                    _Cmd.Parameters.Add(new SqlParameter("@RutaCodigo", _RutaCodigo));

                    // ExecuteNonQuery returns the number of rows affected. For example, it is 1
                    // when one route carries the code and 0 when none does.
                    _res.Procesados = _Cmd.ExecuteNonQuery();    // Añadidos, Modificados....

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<FACT.VO.AlbaranVO>(_tf);
                }
                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                // Any exception, including a failed Encode or a database error, ends here with Ok
                // false and the class-name prefixed message.
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }
        /// <summary>
        /// Borrar Logo de Ruta.
        /// </summary>
        /// <returns></returns>
        public ResultVO BorrarLogo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            // Sets RutaLogo to NULL for the route, after which BuscarLogoPorRutaCodigo returns the
            // 1x1 placeholder for it. As in GrabarLogo, an unknown code gives Procesados 0 with Ok
            // true.
            ResultVO _res = new ResultVO();
            _res.Ok = false;

            try
            {
                string sql;

                // Procesar
                sql = "UPDATE [FACT_Rutas] SET " +
                      "RutaLogo = null " +
                      "WHERE RutaCodigo = @RutaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    // Failures are wrapped in ResultVO<FACT.VO.AlbaranVO>, as in GrabarLogo.
                    if (!_cn.Ok)
                        return new ResultVO<FACT.VO.AlbaranVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@RutaCodigo", _RutaCodigo));

                    // Rows affected by the UPDATE. A route whose logo was already NULL still
                    // counts, because the row matches the WHERE clause.
                    _res.Procesados = _Cmd.ExecuteNonQuery();    // Añadidos, Modificados....

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<FACT.VO.AlbaranVO>(_tf);
                }
                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }
        #endregion

        /// <summary>
        /// Info para Ruta Envios Sin Transmitir.
        /// </summary>
        /// <returns></returns>
        public ResultVO<RutaTransmisionInfoVO> RutasTransmisionInfoEnvios(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Counts joined rows of the F_Entre_Albaranes family for one date and splits them by
            // Transmitido. The aggregate has no GROUP BY, so SQL Server returns exactly one row.
            // On a day with no albaranes, Total is 0 and both SUMs are NULL, which reach
            // Ubc.AEntero as empty strings.
            var _res = new ResultVO<RutaTransmisionInfoVO>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total, " +
                      "SUM (CASE when alb.Transmitido = 1 then 1 else 0 end) as TransmitidosSi, " +
                      "SUM (CASE when alb.Transmitido = 0 then 1 else 0 end) as TransmitidosNo " +
                      "FROM [F_Objetos_Paquetes] AS pa " +
                      "INNER JOIN [dbo].[F_Entre_Albaranes_Objetos] AS op ON op.ObjetoCodigo = pa.ObjetoCodigo " +
                      "INNER JOIN [dbo].[F_Entre_Albaranes] AS alb ON alb.AlbaranCodigo = op.AlbaranCodigo " +
                      "INNER JOIN [dbo].[F_Entre_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.Albarancodigo " +
                      "WHERE alb.AlbaranFecha = @Fecha and alb.AlbaranTipoCodigo = @AlbaranTipoCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    // Total counts join rows, not distinct albaranes, because detail rows join on
                    // AlbaranCodigo only. Example: an albaran with 2 rows in F_Objetos_Paquetes
                    // and 3 detail rows contributes 2 × 3 = 6 to Total, and 6 to TransmitidosSi if
                    // its Transmitido is 1. A Transmitido that is neither 0 nor 1, such as NULL,
                    // counts in Total but in neither sum.
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    // AlbaranTipoCodigo is fixed at 1 here; callers cannot choose it.
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranTipoCodigo", 1));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        // The single aggregate row makes this loop run once, so on success
                        // Procesados ends at 1 and Value holds that row's VO.
                        while (_dr.Read())
                        {
                            var _vo = new RutaTransmisionInfoVO();
                            _vo.Total = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _vo.TransmitidosSi = Ubc.AEntero(_dr["TransmitidosSi"].ToString(), "");
                            _vo.TransmitidosNo = Ubc.AEntero(_dr["TransmitidosNo"].ToString(), "");
                            // Tipo is set by this method, not read from the database.
                            _vo.Tipo = AlbaranTipoEn.EnvioInternacional;

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }
                    // Same post-read check as in the route listing: a failure here is returned
                    // instead of the counts.
                    var res = ubConvert.Resultado();  // Mensajes Internos (Recupera y limpia)
                    if (!res.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Info para Ruta Recogidas Sin Transmitir.
        /// </summary>
        /// <returns></returns>
        public ResultVO<RutaTransmisionInfoVO> RutasTransmisionInfoRecogidas(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Same one-row aggregate as RutasTransmisionInfoEnvios, but over the F_Recogida_
            // tables and with no type filter. Objects and detail rows both join on AlbaranCodigo,
            // so an albaran with 2 object rows and 2 detail rows contributes 4 to Total.
            var _res = new ResultVO<RutaTransmisionInfoVO>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total, " +
                      "SUM (CASE when alb.Transmitido = 1 then 1 else 0 end) as TransmitidosSi, " +
                      "SUM (CASE when alb.Transmitido = 0 then 1 else 0 end) as TransmitidosNo " +
                      "FROM [F_Recogida_Albaranes] AS alb " +
                      "INNER JOIN [dbo].[F_Recogida_AlbaranesObjetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                      "INNER JOIN [dbo].[F_Recogida_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.AlbaranCodigo " +
                      "WHERE alb.AlbaranFecha =  @Fecha";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new RutaTransmisionInfoVO();
                            _vo.Total = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _vo.TransmitidosSi = Ubc.AEntero(_dr["TransmitidosSi"].ToString(), "");
                            _vo.TransmitidosNo = Ubc.AEntero(_dr["TransmitidosNo"].ToString(), "");
                            // Labels the result as a Recogida count, independent of any column.
                            _vo.Tipo = AlbaranTipoEn.Recogida;

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }
                    // A failed check returns early, leaving TransaccionFinalizar2 uncalled for
                    // this path.
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Info para Servicios Urbanos Sin Transmitir.
        /// </summary>
        /// <returns></returns>
        public ResultVO<RutaTransmisionInfoVO> ServiciosUrbanosInfo(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Here detail rows join on both AlbaranCodigo and ObjetoCodigo, so each object row
            // pairs only with its own detail rows. Example: an albaran with 2 objects, each having
            // 1 detail row, contributes 2 to Total rather than 4.
            var _res = new ResultVO<RutaTransmisionInfoVO>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total, " +
                      "SUM (CASE when alb.Transmitido = 1 then 1 else 0 end) as TransmitidosSi, " +
                      "SUM (CASE when alb.Transmitido = 0 then 1 else 0 end) as TransmitidosNo " +
                      "FROM [F_Urbanos_Albaranes] AS alb " +
                      "INNER JOIN [dbo].[F_Urbanos_AlbaranesObjetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                      "INNER JOIN [dbo].[F_Urbanos_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.AlbaranCodigo and ad.ObjetoCodigo = op.ObjetoCodigo " +
                      "WHERE alb.AlbaranFecha =  @Fecha";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new RutaTransmisionInfoVO();
                            _vo.Total = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _vo.TransmitidosSi = Ubc.AEntero(_dr["TransmitidosSi"].ToString(), "");
                            _vo.TransmitidosNo = Ubc.AEntero(_dr["TransmitidosNo"].ToString(), "");
                            // Labels the result ServiciosUrbanos.
                            _vo.Tipo = AlbaranTipoEn.ServiciosUrbanos;

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Info Distribucion para Transmicion de Rutas por Sevicio y Mensajero
        /// </summary>
        /// <returns></returns>
        public ResultVO<RutaTransmisionInfoVO> DistribucionMensajeroInfo(DateTime _Fecha, string _MensajeroCodigo, TransaccionVO _tx = null)
        {
            // Counts rows from Albaranes for one date and one _MensajeroCodigo, leaving out
            // albaranes whose AlbaranFelicitacion is not 0. The LEFT JOIN keeps albaranes without
            // objects: one with no rows in Objetos counts once, and one with 3 objects counts 3.
            // Each of those rows adds to TransmitidosSi or TransmitidosNo according to the
            // albaran's Transmitido.
            var _res = new ResultVO<RutaTransmisionInfoVO>();
            _res.Ok = false;
            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total, " +
                        "SUM (CASE when alb.Transmitido = 1 then 1 else 0 end) as TransmitidosSi, " +
                        "SUM (CASE when alb.Transmitido = 0 then 1 else 0 end) as TransmitidosNo " +
                        "FROM [Albaranes] AS alb " +
                        "LEFT JOIN [dbo].[Objetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                        "WHERE alb.AlbaranFelicitacion = 0 and alb.AlbaranFecha = @Fecha and alb.AlbaranMensajeroCodigo = @AlbaranMensajeroCodigo";  

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    // The courier code is sent as a string and compared by equality with
                    // AlbaranMensajeroCodigo.
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranMensajeroCodigo", _MensajeroCodigo));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new RutaTransmisionInfoVO();
                            _vo.Total = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _vo.TransmitidosSi = Ubc.AEntero(_dr["TransmitidosSi"].ToString(), "");
                            _vo.TransmitidosNo = Ubc.AEntero(_dr["TransmitidosNo"].ToString(), "");
                            // Tipo is labelled ServiciosUrbanos here, the same value the urban
                            // methods use.
                            _vo.Tipo = AlbaranTipoEn.ServiciosUrbanos;

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Info Distribucion para Transmicion de Rutas por Fecha ( Servicio ), 
        /// </summary>
        /// <returns></returns>
        public ResultVO<RutaTransmisionInfoVO> DistribucionInfo(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Same query as DistribucionMensajeroInfo without the courier filter. Its Total for a
            // date is therefore at least the sum of the per-courier Totals over the distinct
            // courier codes of that date.
            var _res = new ResultVO<RutaTransmisionInfoVO>();
            _res.Ok = false;
            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total, " +
                        "SUM (CASE when alb.Transmitido = 1 then 1 else 0 end) as TransmitidosSi, " +
                        "SUM (CASE when alb.Transmitido = 0 then 1 else 0 end) as TransmitidosNo " +
                        "FROM [Albaranes] AS alb " +
                        "LEFT JOIN [dbo].[Objetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                        "WHERE alb.AlbaranFelicitacion = 0 and alb.AlbaranFecha = @Fecha";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new RutaTransmisionInfoVO();
                            _vo.Total = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _vo.TransmitidosSi = Ubc.AEntero(_dr["TransmitidosSi"].ToString(), "");
                            _vo.TransmitidosNo = Ubc.AEntero(_dr["TransmitidosNo"].ToString(), "");
                            // Labelled ServiciosUrbanos like the per-courier variant.
                            _vo.Tipo = AlbaranTipoEn.ServiciosUrbanos;

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<RutaTransmisionInfoVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Lista todos los albaranes sin transmitir
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescCantVO>> RutasEnviosSinTransmitirPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Returns one CodDescCantVO per operating agency. Codigo holds the agency code as
            // text, and Cantidad holds its count of untransmitted join rows on the date, counted
            // as paquete rows × detail rows per albaran. An empty list with Ok true means nothing
            // was pending.
            var _res = new ResultVO<BindingList<CodDescCantVO>>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Cantidad, ope.AgenciaCodigo as Codigo " +
                        "FROM [F_Objetos_Paquetes] AS pa " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes_Objetos] AS op ON op.ObjetoCodigo = pa.ObjetoCodigo " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes] AS alb ON alb.AlbaranCodigo = op.AlbaranCodigo " +
                        "inner join [dbo].[F_Entre_Operadores_Agencias] As ope ON ope.AgenciaCodigo = alb.AlbaranAgenciaOperadoraCodigo " +
                        "INNER JOIN [dbo].[F_Entre_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.Albarancodigo " +
                        "WHERE alb.AlbaranFecha =  @Fecha and alb.Transmitido = 0 and alb.AlbaranTipoCodigo = @AlbaranTipoCodigo " +
                        "GROUP BY ope.AgenciaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    // Failure to connect returns the wrapped connection result and no list.
                    if (!_cn.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranTipoCodigo", 1));
                    // The inner join to F_Entre_Operadores_Agencias drops albaranes whose
                    // AlbaranAgenciaOperadoraCodigo has no row there, so they appear in no group.
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new CodDescCantVO();
                            _vo.Cantidad = Ubc.AEntero(_dr["Cantidad"].ToString(), "");
                            // The grouped agency code is copied as text; no description is filled
                            // in.
                            _vo.Codigo = _dr["Codigo"].ToString();

                            _res.Value.Add(_vo);
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Listado de albaranes sin trasmitir u operador especifico
        /// </summary>
        /// <returns></returns>
        public ResultVO<BindingList<CodDescCantVO>> RutasEnviosSinTransmitirPorFechaAgenciaCargoCodigo(DateTime _Fecha, string _AgenciaCargoCodigo, TransaccionVO _tx = null)
        {
            // Restricts to one operating agency, given as _AgenciaCargoCodigo, and groups by
            // AlbaranTipoCodigo. That column is fixed by the @AlbaranTipoCodigo filter, so the
            // list has at most one entry: Codigo is the type code as text and Cantidad is its
            // count.
            var _res = new ResultVO<BindingList<CodDescCantVO>>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Cantidad,alb.AlbaranTipoCodigo as Codigo " +
                        "FROM [F_Objetos_Paquetes] AS pa " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes_Objetos] AS op ON op.ObjetoCodigo = pa.ObjetoCodigo " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes] AS alb ON alb.AlbaranCodigo = op.AlbaranCodigo " +
                        "INNER JOIN [dbo].[F_Entre_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.Albarancodigo " +
                        "WHERE alb.AlbaranFecha =  @Fecha and alb.Transmitido = 0 and alb.AlbaranTipoCodigo = @AlbaranTipoCodigo and alb.AlbaranAgenciaOperadoraCodigo = @AlbaranAgenciaOperadoraCodigo " +
                        "GROUP BY alb.AlbaranTipoCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranTipoCodigo", 1));
                    // The agency code parameter is compared by equality with
                    // AlbaranAgenciaOperadoraCodigo.
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranAgenciaOperadoraCodigo", _AgenciaCargoCodigo));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new CodDescCantVO();
                            _vo.Cantidad = Ubc.AEntero(_dr["Cantidad"].ToString(), "");
                            _vo.Codigo = _dr["Codigo"].ToString();

                            _res.Value.Add(_vo);
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<BindingList<CodDescCantVO>>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Listado de albaranes sin trasmitir
        /// </summary>
        /// <returns></returns>
        public ResultVO<int> RutasEnviosSinTransmitir(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Returns the single untransmitted count for the date as an int. It equals the sum of
            // the Cantidad values from RutasEnviosSinTransmitirPorFecha only when every albaran's
            // operating agency appears exactly once in F_Entre_Operadores_Agencias, since that
            // method inner-joins that table.
            var _res = new ResultVO<int>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total " +
                        "FROM [F_Objetos_Paquetes] AS pa " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes_Objetos] AS op ON op.ObjetoCodigo = pa.ObjetoCodigo " +
                        "INNER JOIN [dbo].[F_Entre_Albaranes] AS alb ON alb.AlbaranCodigo = op.AlbaranCodigo " +
                        "INNER JOIN [dbo].[F_Entre_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.Albarancodigo " +
                        "WHERE alb.AlbaranFecha = @Fecha and alb.Transmitido = 0 and alb.AlbaranTipoCodigo = @AlbaranTipoCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<int>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    _Cmd.Parameters.Add(new SqlParameter("@AlbaranTipoCodigo", 1));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            // COUNT(*) without GROUP BY gives one row, so Value is assigned once
                            // and Procesados ends at 1. Total is 0 when nothing is pending.
                            _res.Value = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<int>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<int>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        ///     Devuelve Recogidas sin Transmitir.
        /// </summary>
        /// <returns></returns>
        public ResultVO<int> RutasRecogidasSinTransmitir(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Untransmitted part of RutasTransmisionInfoRecogidas: same joins and date with
            // Transmitido = 0, so Value matches that method's TransmitidosNo for the same date.
            var _res = new ResultVO<int>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total " +
                       "FROM [F_Recogida_Albaranes] AS alb " +
                       "INNER JOIN [dbo].[F_Recogida_AlbaranesObjetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                       "INNER JOIN [dbo].[F_Recogida_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.AlbaranCodigo " +
                       "WHERE alb.AlbaranFecha = @Fecha and alb.Transmitido = 0";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<int>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);
                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            // Assigned once from the single aggregate row.
                            _res.Value = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _res.Procesados++;
                        }
                    }
                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<int>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<int>(_tf);
                }

                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Devuelve Albaranes sin Transmitir en cualquier estado.
        /// </summary>
        /// <returns></returns>
        public ResultVO<int> ServiciosUrbanosSinAsignar(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Same joins and date filter as ServiciosUrbanosInfo plus Transmitido = 0, so Value
            // matches that method's TransmitidosNo for the date.
            var _res = new ResultVO<int>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total " +
                       "FROM [F_Urbanos_Albaranes] AS alb " +
                       "INNER JOIN [dbo].[F_Urbanos_AlbaranesObjetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                       "INNER JOIN [dbo].[F_Urbanos_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.AlbaranCodigo and ad.ObjetoCodigo = op.ObjetoCodigo " +
                       "WHERE alb.AlbaranFecha =  @Fecha and alb.Transmitido = 0";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<int>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            _res.Value = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _res.Procesados++;
                        }
                    }

                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<int>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<int>(_tf);
                }

                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Devuelve Albaranes Urbanos de la fecha.
        /// </summary>
        /// <returns></returns>
        public ResultVO<int> ServiciosUrbanosSinFinalizar(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Same joins and date filter with no Transmitido condition, so Value matches
            // ServiciosUrbanosInfo's Total for the date.
            var _res = new ResultVO<int>();
            _res.Ok = false;

            try
            {
                string sql;
                sql = "SELECT COUNT (*) as Total " +
                       "FROM [F_Urbanos_Albaranes] AS alb " +
                       "INNER JOIN [dbo].[F_Urbanos_AlbaranesObjetos] AS op ON op.AlbaranCodigo = alb.AlbaranCodigo " +
                       "INNER JOIN [dbo].[F_Urbanos_AlbaranesDetalle] AS ad ON ad.AlbaranCodigo = op.AlbaranCodigo and ad.ObjetoCodigo = op.ObjetoCodigo " +
                       "WHERE alb.AlbaranFecha =  @Fecha";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<int>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha.Date));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            _res.Value = Ubc.AEntero(_dr["Total"].ToString(), "");
                            _res.Procesados++;
                        }
                    }

                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<int>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<int>(_tf);
                }

                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Buscar Ruta Basica por Ruta Codigo
        /// </summary>
        /// <returns></returns>
        public ResultVO<Ruta1VO> RutaBasicaBuscar(int _RutaCodigo)
        {
            // Reads the basic route columns from F_Rutas into a Ruta1VO, with no Activo filter. If
            // several rows share the code, the loop overwrites Value so the last row read wins,
            // and Procesados counts them all. With no row, Value is not assigned and Ok is still
            // true.
            var _res = new ResultVO<Ruta1VO>();
            _res.Ok = false;
            try
            {
                string sql;
                // Selects from F_Rutas, not the FACT_Rutas table named in Init and the logo
                // methods.
                sql = "SELECT Id, RutaCodigo, Nombre, AgenciaCodigo, PlataformaCodigo, Activo, Creado, Modificado, GUID " +
                       "FROM F_Rutas " +
                       "WHERE RutaCodigo = @RutaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(IsolationLevel.Unspecified))
                {
                    if (!_cn.Ok)
                        return new ResultVO<Ruta1VO>();

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@RutaCodigo", _RutaCodigo));
                    using (SqlDataReader _dr = _Cmd.ExecuteReader())
                    {
                        while (_dr.Read())
                        {
                            var _vo = new Ruta1VO();
                            // Id goes through ALong and the remaining typed columns through
                            // AEntero, ABool and AFecha, each fed the column's text.
                            _vo.Id = Ubc.ALong(_dr["Id"].ToString(), "");
                            _vo.RutaCodigo = Ubc.AEntero(_dr["RutaCodigo"].ToString(), "");
                            _vo.Nombre = _dr["Nombre"].ToString();
                            _vo.AgenciaCodigo = _dr["AgenciaCodigo"].ToString();
                            // PlataformaCodigo is stored as an int and cast directly to
                            // PlataformaEn. ListadoPorPlataformaCodigo does the reverse cast when
                            // filtering.
                            _vo.PlataformaCodigo = (PlataformaEn)(Ubc.AEntero(_dr["PlataformaCodigo"].ToString(), ""));
                            _vo.Activo = Ubc.ABool(_dr["Activo"].ToString(), "");
                            _vo.Creado = Ubc.AFecha(_dr["Creado"].ToString(), "");
                            _vo.Modificado = Ubc.AFecha(_dr["Modificado"].ToString(), "");
                            _vo.GUID = _dr["GUID"].ToString();

                            _res.Value = _vo;
                            _res.Procesados++;
                        }
                    }

                    var res = ubConvert.Resultado();
                    if (!res.Ok)
                        return new ResultVO<Ruta1VO>(res);

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<Ruta1VO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// Buscar Próximo Albarán a Convertir. Reserva Variable EntreRutasContador
        /// </summary>
        /// <returns></returns>
        public virtual ResultVO<long> ContadorAlbaranRuta(int _rutaCodigo, TransaccionVO _tx = null)
        {
            // Reads AlbaranCodigo from a table whose name contains the route code, one table per
            // route: route 7 reads [F_7_ReservaAlbaranesDistribucion]. ExecuteScalar returns the
            // first column of the first row, so one value comes back however many rows the table
            // holds. Value starts at 0. The method is virtual, so a derived class may replace it.
            var _res = new ResultVO<long>();
            _res.Value = 0;
            _res.Ok = false;
            try
            {
                // The route code is an int, so only its digits, plus a leading minus for a
                // negative code, go into the bracketed table name. A code with no matching table
                // makes execution throw, which the catch reports and logs.
                string sql = "SELECT AlbaranCodigo from [F_" + _rutaCodigo.ToString() + "_ReservaAlbaranesDistribucion]";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_cn.Ok)
                        return new ResultVO<long>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    TelmedorLog.TraceDB("", _Cmd);   // y durante la ejecución el log

                    // The unboxing cast needs a boxed long, as a bigint column gives. An empty
                    // table makes ExecuteScalar return null, and a NULL value gives DBNull; in
                    // either case the cast throws, so the catch sets Ok false while Value stays 0.
                    _res.Value = (long)_Cmd.ExecuteScalar();

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                    {
                        // A failed finish is reported through _res itself, unlike the other
                        // methods. Value keeps the counter already read, and Message is copied
                        // without the class-name prefix.
                        _res.Ok = false;
                        _res.Message = _tf.Message;
                        return _res;
                    }
                }
                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
                // Besides being returned, the error is written to TelmedorLog together with the
                // exception.
                TelmedorLog.Error(_res.Message, _e);
            }
            return _res;
        }

        /// <summary>
        /// Definición de la tabla de Rutas y sus campos
        /// </summary>
        public override ResultVO Init()
        {
            // Definir Tabla creando los campos 
            BaseDAL<RutaVO>.UBT = new UbTable("FACT_Rutas", true);
            // UBT is a static member of the closed BaseDAL<RutaVO> type, so each call to Init
            // replaces the one table description shared by every BaseDAL<RutaVO> instance. Each
            // AddField gives the column name, a TipoCampo role, the SqlDbType and, for every
            // NVarChar column, a length. Id is the only field marked TipoCampo.Id.
            BaseDAL<RutaVO>.UBT.AddField("Id", TipoCampo.Id, SqlDbType.BigInt);
            // RutaCodigo is the only field marked TipoCampo.Codigo. The inherited lookups at the
            // end of the class address routes by this column name.
            BaseDAL<RutaVO>.UBT.AddField("RutaCodigo", TipoCampo.Codigo, SqlDbType.Int);
            BaseDAL<RutaVO>.UBT.AddField("Nombre", TipoCampo.Text, SqlDbType.NVarChar, 128);
            BaseDAL<RutaVO>.UBT.AddField("AgenciaCodigo", TipoCampo.Text, SqlDbType.NVarChar, 12);
            // Declared as Int, matching the int casts of PlataformaEn in RutaBasicaBuscar and
            // ListadoPorPlataformaCodigo.
            BaseDAL<RutaVO>.UBT.AddField("PlataformaCodigo", TipoCampo.Text, SqlDbType.Int);
            BaseDAL<RutaVO>.UBT.AddField("GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("Predecesor_GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("Replica_Origen_GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("Prototipo_GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("Prototipo_Origen_GUID", TipoCampo.Text, SqlDbType.NVarChar, 10);
            BaseDAL<RutaVO>.UBT.AddField("Variante", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Dispositivo_GUID", TipoCampo.Text, SqlDbType.NVarChar, 255);
            BaseDAL<RutaVO>.UBT.AddField("ValidacionSap_GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("ValidacionGeo_GUID", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("ValidacionSap_TSInicio", TipoCampo.Text, SqlDbType.NVarChar, 10);
            BaseDAL<RutaVO>.UBT.AddField("ValidacionSap_TSFin", TipoCampo.Text, SqlDbType.NVarChar, 256);
            // RutaLogo is the only field marked TipoCampo.Interno. The logo methods read and write
            // it as image bytes with their own SQL.
            BaseDAL<RutaVO>.UBT.AddField("RutaLogo", TipoCampo.Interno, SqlDbType.Image);
            BaseDAL<RutaVO>.UBT.AddField("R_SU", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("R_SD_EE", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("R_SD_RR", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("R_Avisos", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("R_Envios", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Texto_REF0", TipoCampo.Text, SqlDbType.NVarChar, 100);
            BaseDAL<RutaVO>.UBT.AddField("Texto_REF1", TipoCampo.Text, SqlDbType.NVarChar, 300);
            BaseDAL<RutaVO>.UBT.AddField("Id_R_SU", TipoCampo.Text, SqlDbType.BigInt);
            BaseDAL<RutaVO>.UBT.AddField("Id_R_SD", TipoCampo.Text, SqlDbType.BigInt);
            BaseDAL<RutaVO>.UBT.AddField("Id_R_RR", TipoCampo.Text, SqlDbType.BigInt);
            BaseDAL<RutaVO>.UBT.AddField("Estado", TipoCampo.Text, SqlDbType.TinyInt);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M_EAN", TipoCampo.Text, SqlDbType.Bit, 0, 5, 1);    // Default Value
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M_EAN_Destino", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M_GLN", TipoCampo.Text, SqlDbType.NVarChar, 5);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M_Nombre_Certificado", TipoCampo.Text, SqlDbType.NVarChar, 100);
            BaseDAL<RutaVO>.UBT.AddField("Quitar_Si_Recogida", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Migracion_Aplazar", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Migracion_Automatica", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Migracion_Aplazar_Nombre", TipoCampo.Text, SqlDbType.NVarChar, 36);
            BaseDAL<RutaVO>.UBT.AddField("Notificar_Envios", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Notificar_Recogidas", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Notificar_Avisos", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Notificar_Urbanos", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Migracion_Aplaza_TiempoRestante", TipoCampo.Text, SqlDbType.NVarChar, 8);
            BaseDAL<RutaVO>.UBT.AddField("Migracion_Aplaza_Inicio", TipoCampo.Text, SqlDbType.DateTime);
            BaseDAL<RutaVO>.UBT.AddField("Ultima_Fase_Descarga", TipoCampo.Text, SqlDbType.NVarChar, 64);
            BaseDAL<RutaVO>.UBT.AddField("Ultima_Fase_Descarga_Res", TipoCampo.Text, SqlDbType.NVarChar, 64);
            BaseDAL<RutaVO>.UBT.AddField("Ultima_Fase_Descarga_Usuario", TipoCampo.Text, SqlDbType.NVarChar, 64);
            BaseDAL<RutaVO>.UBT.AddField("Ultima_Fase_Descarga_Res_Usuario", TipoCampo.Text, SqlDbType.NVarChar, 64);
            BaseDAL<RutaVO>.UBT.AddField("Ultima_Fase_Descarga_Ts", TipoCampo.Text, SqlDbType.DateTime);
            BaseDAL<RutaVO>.UBT.AddField("Migrado", TipoCampo.Text, SqlDbType.Bit, 0, 5, 1);  // Migrado por Defecto 
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2_EAN", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Migrado_Valor", TipoCampo.Text, SqlDbType.NVarChar, 255);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2_GLN", TipoCampo.Text, SqlDbType.NVarChar, 15);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2_Nombre_Certificado", TipoCampo.Text, SqlDbType.NVarChar, 300);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2_Dato", TipoCampo.Text, SqlDbType.NVarChar, 50);
            BaseDAL<RutaVO>.UBT.AddField("Authentication_M2_EAN_Destino", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Autoxml_M_Envios", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Autoxml_M_Recogidas", TipoCampo.Text, SqlDbType.Bit);
            BaseDAL<RutaVO>.UBT.AddField("Autoxml_M_Notificacion", TipoCampo.Text, SqlDbType.DateTime);
            BaseDAL<RutaVO>.UBT.AddField("Creado", TipoCampo.Text, SqlDbType.DateTime);
            BaseDAL<RutaVO>.UBT.AddField("Modificado", TipoCampo.Text, SqlDbType.DateTime);
            BaseDAL<RutaVO>.UBT.AddField("Activo", TipoCampo.Text, SqlDbType.Bit);
            // Usuario is the last field added. The connection passed to InitBase is created from
            // UBT only after all fields are in place, and InitBase's result is what Init returns.
            BaseDAL<RutaVO>.UBT.AddField("Usuario", TipoCampo.Text, SqlDbType.NVarChar, 32);


            // Incluir Conexion que se ha creado en campos
            return InitBase(Conexiones.UbDcCrear(BaseDAL<RutaVO>.UBT, 1));
        }

        public ResultVO ActualizarFechaComprobacionCanalizaciones(int _rutaCodigo, DateTime _fecha, TransaccionVO _tx = null)
        {
            // Stores _fecha in Comprobacion_Canalizaciones_Ts of the route in F_Rutas. Unlike the
            // read queries, it sends the full DateTime including the time of day. Procesados is
            // the number of rows affected: 0 for an unknown code, with Ok still true.
            var _res = new ResultVO();
            _res.Ok = false;

            try
            {
                // Procesar
                string sql = "UPDATE [F_Rutas] " +
                              "SET  Comprobacion_Canalizaciones_Ts = @fecha " +
                              "WHERE RutaCodigo = @rutaCodigo";

                // Conexion
                using (var _cn = UbDc.TransaccionIniciar2(_tx))
                {
                    // The failure is wrapped in ResultVO<AlbaranVO>, as in the logo writers.
                    if (!_cn.Ok)
                        return new ResultVO<AlbaranVO>(_cn);

                    // Procesar
                    SqlTransaction _Tr = _cn.Value.Tx;
                    SqlCommand _Cmd = _Tr == null ? new SqlCommand(sql, _cn.Value.Cnn) :
                                                    new SqlCommand(sql, _cn.Value.Cnn, _Tr);

                    // Añadir Parametros en el Orden Correcto
                    _Cmd.Parameters.Add(new SqlParameter("@fecha", _fecha));
                    _Cmd.Parameters.Add(new SqlParameter("@rutaCodigo", _rutaCodigo));

                    // TraceDB receives the command after both parameters have been added and
                    // before it runs.
                    TelmedorLog.TraceDB("", _Cmd);   // y durante la ejecución el log
                    _res.Procesados = _Cmd.ExecuteNonQuery();    // Añadidos, Modificados....

                    var _tf = UbDc.TransaccionFinalizar2(_cn.Value);
                    if (!_tf.Ok)
                        return new ResultVO<AlbaranVO>(_tf);
                }

                // Fin
                _res.Ok = true;
            }
            catch (Exception _e)
            {
                // Control de Error
                _res.Ok = false;
                _res.Message = GetType().Name + ">" + _e.Message;
            }
            return _res;
        }

        /// <summary>
        /// BuscarPorCodigo  de Rutas. Numérico Simple.
        /// </summary>
        public ResultVO<RutaVO> BuscarPorCodigo(int _Codigo, bool _Activo = true)
        {
            // Passes column names and values pairwise to the inherited BuscarPor2Campos. Because
            // _Activo defaults to true, callers that omit it send true for Activo.
            return BuscarPor2Campos("RutaCodigo", _Codigo, "Activo", _Activo);
        }



        #region Listados

        /// <summary>
        /// Listado reducido con paginacion
        /// </summary>
        /// <returns></returns>        
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // RutaCodigo becomes the code and Nombre the description of each CodDescVO. A null
            // _Activo is passed through unchanged, along with the caller's transaction.
            return ListadoReducidoPor2CamposActivo("RutaCodigo", "Nombre", _Activo, _tx);
        }
        #endregion

        public ResultVO<RutaVO> BuscarPorRutaCodigo(int _RutaCodigo, bool _Activo = true, TransaccionVO _tx = null)
        {
            // Same pair of conditions as BuscarPorCodigo, through the BuscarPor2Campos overload
            // that takes the caller's transaction first.
            return BuscarPor2Campos(_tx, "RutaCodigo", _RutaCodigo, "Activo", _Activo);
        }


        public ResultVO<RutaVO> Existe(int _RutaCodigo, long _Id)
        {
            // Looks for a route whose Id equals _Id but whose RutaCodigo differs from _RutaCodigo,
            // with the values listed in the order the placeholders appear. Example: with Id 10
            // stored under code 5, Existe(6, 10) finds that row and Existe(5, 10) does not.
            return this.BuscarPorWhere("RutaCodigo <> @RutaCodigo AND Id = @Id", new object[] { _RutaCodigo, _Id });
        }
        public ResultVO<BindingList<RutaVO>> ListadoPorRutaCodigo(int _RutaCodigo, bool _Activo = true)
        {
            // Same conditions as BuscarPorCodigo, but every matching route is returned as a list.
            return ListadoPor2Campos("RutaCodigo", _RutaCodigo, "Activo", _Activo);
        }

        /// <summary>
        /// Listado por ruta codigo Desde _RutaCodigoI hasta _RutaCodigoO
        /// </summary>
        public ResultVO<BindingList<RutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            // Both ends are inclusive: 3 and 5 give codes 3, 4 and 5, and a start above the end
            // gives no routes. The condition refers to the table through the alias Rut.
            return ListadoPorWhere("Rut.RutaCodigo >= @RutaCodigoDesde And Rut.RutaCodigo <= @RutaCodigoHasta", new object[] { _RutaCodigoI, _RutaCodigoO });
        }

        public ResultVO<BindingList<RutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
        {
            // The whole int array is handed to ListadoPor1Campo as the value for the RutaCodigo
            // column.
            return this.ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        /// <summary>
        /// Listado solo Rutas con plataforma y Activos
        /// </summary>
        public ResultVO<BindingList<RutaVO>> ListadoRutasConPlataformayActivos()
        {
            // Both conditions are written directly into the SQL text, so the empty object array
            // supplies no parameters.
            return this.ListadoPorWhere("PlataformaCodigo>=0 AND Activo>0", Array.Empty<object>());
        }

        public ResultVO<BindingList<RutaVO>> ListadoPorPlataformaCodigo(PlataformaEn _plataformaCodigo, TransaccionVO _tx)
        {
            // The enum is cast to its int value, matching the Int type of PlataformaCodigo in Init
            // and the reverse cast in RutaBasicaBuscar.
            return ListadoPor1Campo(_tx, "PlataformaCodigo", (int)_plataformaCodigo);
        }

    }
}
