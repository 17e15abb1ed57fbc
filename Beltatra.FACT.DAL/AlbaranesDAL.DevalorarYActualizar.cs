/*
 * Clears the valuation of one or several albaranes and rewrites selected columns of the Albaranes
 * table. Every method follows the same pattern: it obtains a connection, and possibly a
 * transaction, from UbDc.TransaccionIniciar2 using the caller's _tx; binds a SqlCommand to them;
 * traces it with TelmedorLog; executes it; and closes with UbDc.TransaccionFinalizar2. Outcomes
 * come back as a ResultVO, and any exception becomes Ok=false with a message prefixed by the class
 * and method name. Clearing a valuation deletes the rows of four dependent tables before zeroing
 * the header's amounts, all in one SQL batch.
 */
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Objeto de acceso a datos de la tabla 
    /// </summary>
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        #region -----  Metodos  -----
        /// <summary>
        /// Devaluar un albaran
        /// </summary>
        /// <param name="_Alb">albaran a devaloror</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns>ResultVO; OK devaloracion realizada correctamente</returns>
        public virtual ResultVO<decimal> DevalorarAlbaran(AlbaranVO _Alb, TransaccionVO _tx = null)
        {
            // The result starts as a failure. Ok turns true only after the batch has run, the
            // total has parsed and the transaction has been finalized without error.
            var vResultVO = new ResultVO<decimal> { Ok = false };
            try
            {
                // The albaran key is turned into text and spliced into every statement of the
                // batch, so each statement targets the same single albaran.
                var vAlb = _Alb.Albaran.ToString();
                // The four child tables are emptied first, then the header's Valorado, Total,
                // Beneficio and BaseImponible are zeroed, and the closing Select reads Total back.
                // The delete and update statements return no result set, so ExecuteScalar gets the
                // Select's value, which the preceding Update has just set to 0.
                var vSql = $"Delete from AlbaranesImpuestos where Albaran={vAlb}; Delete from AlbaranesLineas where Albaran={vAlb}; Delete from AlbaranesTributos where Albaran={vAlb}; Delete from AlbaranesSistemas where Albaran={vAlb}; Update Albaranes Set Valorado=0, Total=0, Beneficio=0, BaseImponible=0 where Albaran={vAlb}; Select Total from Albaranes where Albaran={vAlb}";
                decimal vTotal = 0;
                // Passing _tx lets the batch run inside the caller's transaction. The using block
                // disposes vResultTx on every exit, including the early returns inside it.
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    // If the transaction could not be started, its failure is copied into a new
                    // result and no SQL is sent.
                    if (!vResultTx.Ok) return new ResultVO<decimal>(vResultTx);
                    // When the returned value has no Tx, the command runs on the connection alone.
                    // Otherwise it is enlisted in that transaction together with its connection.
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    TelmedorLog.TraceDB("", vCmd);
                    // ExecuteScalar returns the first column of the first row. If no Albaranes row
                    // has this key it returns null, and the ToString call below throws, which the
                    // catch turns into a failed result.
                    var vRes = vCmd.ExecuteScalar();
                    // A value that does not parse as decimal ends the method with an error naming
                    // the returned value, before TransaccionFinalizar2 is called.
                    if (!decimal.TryParse(vRes.ToString(), out vTotal))
                    {
                        return new ResultVO<decimal>(false, string.Format("Error en RECUPERACION de TOTAL ALBARAN, total devuelto {0}", vRes), 0);
                    }

                    // Finalizing happens only after the total has been read. If it fails, that
                    // result is returned and the total is not reported.
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<decimal>(vResultCommit);
                }
                vResultVO.Ok = true;
                // Value carries the Total read back from the table, which the batch has just set
                // to 0.
                vResultVO.Value = vTotal;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                // The class and method name prefix the exception text so the failing operation can
                // be told apart in the message.
                vResultVO.Message = GetType().Name + ".DevalorarAlbaran: " + exc.Message;
            }
            return vResultVO;
        }
        /// <summary>
        /// Devaluar un albaran
        /// </summary>
        /// <param name="_Albs">albaranes a devaloror</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns>ResultVO; OK devaloracion realizada correctamente, Procesados: Número de albaranes que se han procesado</returns>
        public virtual ResultVO DevalorarAlbaranes(AlbaranVO[] _Albs, TransaccionVO _tx = null)
        {
            // The result is typed decimal, but only Ok, Procesados and Message are set, and it is
            // returned as the base ResultVO.
            var vResultVO = new ResultVO<decimal> { Ok = false };
            // An empty array succeeds at once, without opening a transaction or touching the
            // database.
            if (_Albs.Length == 0) return new ResultVO(true);
            try
            {
                // The keys are collected as a comma-separated list for the IN clauses.
                var vClavesTotal = "";
                foreach (var vAlb in _Albs)
                {
                    // Each key is prefixed with a comma. For albaranes 10 and 20 this builds
                    // ",10,20".
                    vClavesTotal += ("," + vAlb.Albaran);
                }
                // Dropping the leading comma leaves "10,20". The empty case was handled above, so
                // there is always a character to remove.
                vClavesTotal = vClavesTotal.Substring(1);
                // The same deletes and header reset as DevalorarAlbaran, applied to the whole list
                // at once, with no Select at the end.
                var vSql = $"Delete from AlbaranesImpuestos where Albaran in ({vClavesTotal}); Delete from AlbaranesLineas where Albaran in ({vClavesTotal}); Delete from AlbaranesTributos where Albaran in ({vClavesTotal}); Delete from AlbaranesSistemas where Albaran in ({vClavesTotal}); Update Albaranes Set Valorado=0, Total=0, Beneficio=0, BaseImponible=0 where Albaran in ({vClavesTotal})";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<decimal>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    TelmedorLog.TraceDB("", vCmd);
                    // ExecuteNonQuery reports rows affected summed over the batch's statements, so
                    // this counts child rows deleted plus headers updated. For example, two
                    // albaranes with three lines each and no other child rows give 6 + 2 = 8.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<decimal>(vResultCommit);
                }
                vResultVO.Ok = true;
                // The in-memory albaranes are reset only after the batch committed. An early
                // return or an exception leaves them unchanged.
                foreach (var vAlb in _Albs)
                {
                    vAlb.Valorado = false;
                    vAlb.Total = 0;
                    vAlb.Beneficio = 0;
                    vAlb.BaseImponible = 0;
                }
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".DevalorarAlbaranes: " + exc.Message;
            }
            return vResultVO;
        }

        /// <summary>
        /// Actualizar un albaran
        /// </summary>
        /// <param name="_Alb">albaran a actualizar</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarExpedicionReexpedicionYBultos(AlbaranVO _Alb, TransaccionVO _tx = null)
        {
            // A single parameterized UPDATE, executed with the same transaction handling as the
            // valuation methods.
            var vResultVO = new ResultVO { Ok = false };
            try
            {
                // All eight expedition, reexpedition and package columns are overwritten at once
                // from _Alb's current properties, keyed by Albaran.
                var vSql = @"Update Albaranes Set ExpedicionNum=@ExpedicionNum, ExpedicionFecha=@ExpedicionFecha, ExpedicionEnrutamiento=@ExpedicionEnrutamiento, ExpedicionOrigen=@ExpedicionOrigen, ExpedicionUID=@ExpedicionUID, Reexpedicion=@Reexpedicion, ReexpedicionTipo=@ReexpedicionTipo, Bultos=@Bultos Where Albaran=@Albaran";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    // The failure is returned as ResultVO<AlbaranVO> through the method's base
                    // ResultVO return type.
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionNum", _Alb.ExpedicionNumero));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionFecha", _Alb.ExpedicionFecha));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionEnrutamiento", _Alb.ExpedicionEnrutamiento));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionOrigen", _Alb.ExpedicionOrigen));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionUID", _Alb.ExpedicionUID));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Reexpedicion", _Alb.Reexpedicion));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReexpedicionTipo", _Alb.ReexpedicionTipo));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Bultos", _Alb.Bultos));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    TelmedorLog.TraceDB("", vCmd);
                    // Procesados is the number of rows matched by the key. A missing albaran gives
                    // 0 and still ends with Ok true.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarExpedicionReexpedicionYBultos: " + exc.Message;
            }
            return vResultVO;
        }
        /// <summary>
        /// Actualizar un albaran
        /// </summary>
        /// <param name="_Alb">albaran a actualizar</param>
        /// <param name="_ExpedicionNumero">_ExpedicionNumero</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarExpedicionNumero(AlbaranVO _Alb, string _ExpedicionNumero, TransaccionVO _tx = null)
        {
            var vResultVO = new ResultVO { Ok = false };
            try
            {
                // Only ExpedicionNum changes, and its value comes from _ExpedicionNumero rather
                // than from _Alb, which supplies just the key and is not modified.
                var vSql = @"Update Albaranes Set ExpedicionNum=@ExpedicionNum Where Albaran=@Albaran";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionNum", _ExpedicionNumero));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    TelmedorLog.TraceDB("", vCmd);
                    // As in the other single-row updates, 0 rows affected is not treated as an
                    // error.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarExpedicionNumero: " + exc.Message;
            }
            return vResultVO;
        }
        /// <summary>
        /// Actualizar estado/es de un albaran
        /// </summary>
        /// <param name="_Alb">albaran a actualizar</param>
        /// <param name="_Estado">El estado con el que se debe actualizar en el albaran</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarEstado(AlbaranVO _Alb, EstadoVO _Estado, TransaccionVO _tx = null)
        {
            var vResultVO = new ResultVO { Ok = false };
            try
            {
                // The five state columns are taken from _Estado, and the albaran key from _Alb.
                var vSql = @"Update Albaranes Set Estado=@Estado, EstadoCentral=@EstadoCentral, EstadoDetalle=@EstadoDetalle, EstadoFecha=@EstadoFecha, EstadoFinal=@EstadoFinal Where Albaran=@Albaran";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Estado", _Estado.Estado));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EstadoCentral", _Estado.EstadoCentral));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EstadoDetalle", _Estado.EstadoDetalle));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EstadoFecha", _Estado.EstadoFecha));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EstadoFinal", _Estado.EstadoFinal));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    TelmedorLog.TraceDB("", vCmd);
                    // Procesados counts the rows matched by the key, 0 if the albaran does not
                    // exist.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarEstado: " + exc.Message;
            }
            _Alb.Estado = _Estado.Estado;
            _Alb.EstadoCentral = _Estado.EstadoCentral;
            _Alb.EstadoDetalle = _Estado.EstadoDetalle;
            _Alb.EstadoFecha = _Estado.EstadoFecha;
            return vResultVO;
        }
        /// <summary>
        /// Actualizar el uid del transportista  de un albaran
        /// </summary>
        /// <param name="_Alb">albaran a actualizar</param>
        /// <param name="_Uid">_Uid del transportista a actualizar</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarExpedicionUid(AlbaranVO _Alb, string _Uid, TransaccionVO _tx = null)
        {
            var vResultVO = new ResultVO { Ok = false };
            try
            {
                // Only ExpedicionUID is written, from _Uid. _Alb supplies the key and its
                // properties stay as they were.
                var vSql = @"Update Albaranes Set ExpedicionUID=@ExpedicionUID Where Albaran=@Albaran";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ExpedicionUID", _Uid));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    TelmedorLog.TraceDB("", vCmd);
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarExpedicionUid: " + exc.Message;
            }
            return vResultVO;
        }
        /// <summary>
        /// Actualizar la sociedad de un albaran
        /// </summary>
        /// <param name="_Alb">albaran a actualizar</param>
        /// <param name="_SociedadCodigo">_SociedadCodigo a actualizar</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarSociedadCodigo(AlbaranVO _Alb, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            var vResultVO = new ResultVO { Ok = false };
            try
            {
                // Only SociedadCodigo is written, from _SociedadCodigo. _Alb supplies the key and
                // is not modified.
                var vSql = @"Update Albaranes Set SociedadCodigo=@SociedadCodigo Where Albaran=@Albaran";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SociedadCodigo", _SociedadCodigo));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Albaran", _Alb.Albaran));
                    TelmedorLog.TraceDB("", vCmd);
                    // A missing albaran leaves Procesados at 0 while the result is still Ok.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarSociedadCodigo: " + exc.Message;
            }
            return vResultVO;
        }
        /// <summary>
        /// Actualizar el numero de factura y la sociedad de varios albaranes
        /// </summary>
        /// <param name="_Albs">Albaranes a actualizar</param>
        /// <param name="_FacturaNumero">Numero de factura a actualizar</param>
        /// <param name="_SociedadCodigo">_SociedadCodigo a actualizar</param>
        /// <param name="_tx">Transaccion en la que se ejecuta la operación</param>
        /// <returns></returns>
        public virtual ResultVO ActualizarFacturaNumeroYSociedad(long[] _Albs, long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            var vResultVO = new ResultVO { Ok = false };
            // An empty key array succeeds without opening a transaction, which also keeps the IN
            // list below from being built empty.
            if (_Albs.Length == 0)
            {
                vResultVO.Ok = true;
                return vResultVO;
            }
            // The keys are written into the WHERE clause as text, since they are longs.
            // FacturaNumero and SociedadCodigo travel as parameters.
            var vCond = " Albaran In (";
            foreach (var vAlb in _Albs)
            {
                // Each key is followed by a comma. For keys 10 and 20 this gives " Albaran In
                // (10,20,".
                vCond += vAlb + ",";
            }
            // The trailing comma is replaced by the closing parenthesis, giving " Albaran In
            // (10,20)".
            vCond = vCond.Substring(0, vCond.Length - 1) + ")";
            try
            {
                // Every listed albaran receives the same invoice number and company code in a
                // single statement.
                var vSql = $"Update Albaranes Set FacturaNumero=@FacturaNumero, SociedadCodigo=@SociedadCodigo Where {vCond}";
                using (var vResultTx = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!vResultTx.Ok) return new ResultVO<AlbaranVO>(vResultTx);
                    var vCmd = vResultTx.Value.Tx == null ? new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn) : new System.Data.SqlClient.SqlCommand(vSql, vResultTx.Value.Cnn, vResultTx.Value.Tx);
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FacturaNumero", _FacturaNumero));
                    vCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SociedadCodigo", _SociedadCodigo));
                    TelmedorLog.TraceDB("", vCmd);
                    // Procesados counts distinct matching rows. It is lower than the array length
                    // when keys repeat, because the IN list collapses duplicates, or when a key
                    // has no row.
                    vResultVO.Procesados = vCmd.ExecuteNonQuery();
                    var vResultCommit = UbDc.TransaccionFinalizar2(vResultTx.Value, true);
                    if (!vResultCommit.Ok) return new ResultVO<AlbaranVO>(vResultCommit);
                }
                vResultVO.Ok = true;
            }
            catch (Exception exc)
            {
                vResultVO.Ok = false;
                vResultVO.Message = GetType().Name + ".ActualizarFacturaNumeroYSociedad: " + exc.Message;
            }
            return vResultVO;
        }
        #endregion Metodos
    }
}
