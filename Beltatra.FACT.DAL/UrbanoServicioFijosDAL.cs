/*
 * Reads and updates UrbanoServicioFijos data through ADO.NET on SQL Server, building on the
 * generic BaseDAL for UrbanoServicioFijoVO. The hand-written queries all follow one pattern: build
 * SQL text, open or join a transaction with UbDc.TransaccionIniciar2, bind parameters, and read
 * rows into a ResultVO. They then check ubConvert.Resultado and close the transaction with
 * UbDc.TransaccionFinalizar2. Several queries over TransitosView share the date-window filter from
 * Qry, which accepts a transit whose LLamadaNumero is either an albarán number or a llamada id
 * dated in the window. Init describes the table columns and hands them to InitBase, while the
 * short lookup and update methods delegate to inherited helpers by column name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Table-specific data access for UrbanoServicioFijos; it inherits the generic helpers and adds
    /// custom SQL for service transits, per-day client listings, and finalizing or reassigning
    /// services.
    /// </summary>
    public class UrbanoServicioFijosDAL : BaseDAL<UrbanoServicioFijoVO>
    {
        #region Constructors

        /// <summary>
        /// Constructor que Hereda
        /// </summary>
        public UrbanoServicioFijosDAL()
        {
        }

        #endregion Constructors

        /// <summary>
        /// Returns the shared base SELECT; callers either append more AND terms or wrap it as a
        /// derived table, so it must carry no ORDER BY and must end inside its WHERE clause.
        /// </summary>
        private string Qry()
        {
            // A transit qualifies when it is not deleted, belongs to the given client and type,
            // and its LLamadaNumero appears among ALBARANES numbers or LLAMADAS ids whose Fecha
            // falls in the window; BETWEEN includes both ends. NOLOCK reads without shared locks,
            // so rows being changed by other transactions may be seen.
            string sQry = @"SELECT TRA.LLamadaNumero AS UrbanoServicioLLamadaNumero, TRA.Tipo AS ServicioTipo, TRA.Mensajero AS UrbanoServicioMensajeroCodigo, TRA.AlbaranFin 
                             FROM TransitosView TRA WITH(NOLOCK) 
                             WHERE TRA.Eliminado=0 AND (TRA.LLamadaNumero IN (SELECT A.Numero FROM ALBARANES A WITH(NOLOCK) WHERE (A.Fecha BETWEEN @FechaI AND @FechaO)) OR TRA.LLamadaNumero IN (SELECT L.Id FROM LLAMADAS L WITH(NOLOCK) WHERE (L.Fecha BETWEEN @FechaI AND @FechaO)))
                                            AND TRA.Cliente_Codigo=@ClienteCodigo AND TRA.Tipo=@TransitoTipo";
            return sQry;
        }

        /// <summary>
        /// BuscarLLamadasAlbaranesPuentesPorFechas
        /// </summary>
        public ResultVO<LLamadasAlbsControlVO> BuscarLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, long _AlbaranFinUltimoAnteriorLlamada, TransaccionVO _tx = null)
        {
            // Ok starts false so that any path leaving before the final assignment reports
            // failure.
            var rVO = new ResultVO<LLamadasAlbsControlVO>();
            rVO.Ok = false;

            try
            {
                var sQry = Qry();
                // Wrapping the base query as derived table LLAA lets TOP 1, the cutoff and the
                // outer ORDER BY work on its projected columns, UrbanoServicioLLamadaNumero and
                // AlbaranFin.
                sQry = "SELECT TOP 1 LLAA.UrbanoServicioLLamadaNumero, LLAA.AlbaranFin FROM (" + sQry + ") LLAA ";
                // A cutoff of zero or less means no cutoff. Example: AlbaranFin values 120, 95 and
                // 80 with cutoff 100 give the row with 95; with cutoff 0 they give the row with
                // 120.
                if (_AlbaranFinUltimoAnteriorLlamada > 0)
                {
                    sQry += " WHERE (LLAA.AlbaranFin<=@LLamadaAlbaranFinCorteAnterior ) ";
                }
                // Descending order together with TOP 1 picks the highest AlbaranFin still allowed
                // by the cutoff.
                sQry += " ORDER BY AlbaranFin DESC ";

                // TransaccionIniciar2 receives the caller's transaction, which may be null; the
                // using block disposes the returned result on every exit, including the early
                // returns below.
                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // A failed start returns a newly constructed ResultVO instead of rVO.
                    if (!rTx.Ok) return new ResultVO<LLamadasAlbsControlVO>();

                    // The command is enlisted in the transaction only when there is one; ADO.NET
                    // requires a command on a connection with a pending local transaction to carry
                    // that transaction, otherwise execution fails.
                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    // .Date drops the time part, so the window runs from midnight of the start day
                    // to midnight of the end day.
                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    // The enum member is passed as the value compared with TRA.Tipo.
                    cmd.Parameters.Add(new SqlParameter("TransitoTipo", TransitoTipoEn.Servicio));
                    // Bound under the same condition that added the cutoff fragment; SQL Server
                    // rejects a statement that uses a variable with no bound parameter, so both
                    // checks must stay in step.
                    if (_AlbaranFinUltimoAnteriorLlamada > 0)
                    {
                        cmd.Parameters.Add(new SqlParameter("LLamadaAlbaranFinCorteAnterior", _AlbaranFinUltimoAnteriorLlamada));
                    }

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        // With TOP 1 at most one row arrives, so assigning Value on each pass
                        // leaves the single match; when nothing qualifies, Value is not assigned
                        // and Procesados stays 0.
                        while (rd.Read())
                        {
                            var vo = new LLamadasAlbsControlVO();
                            vo.ClienteCodigo = rd["Cliente_Codigo"].ToString();
                            vo.ClienteNombre = rd["Cliente_Nombre"].ToString();
                            vo.Bultos = ubConvert.AEntero(rd["Bultos"].ToString());
                            vo.Servicios = ubConvert.AEntero(rd["Servicios"].ToString());
                            vo.MensajeroCodigo = string.Empty;
                            rVO.Value = vo;
                            rVO.Procesados++;
                        }
                    }
                    // Checked after the reader is closed; a result that is not Ok is returned
                    // wrapped in a new ResultVO, and the transaction is not finalized on that
                    // path.
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<LLamadasAlbsControlVO>(vRes);

                    // Finalizing only after a successful read means any earlier failure leaves the
                    // transaction to the disposal of rTx.
                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<LLamadasAlbsControlVO>(vResTx);
                }
                // Ok becomes true only when reading, the conversion check and finalization all
                // succeeded.
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                // Exceptions, including SQL errors from ExecuteReader, are caught and turned into
                // a message prefixed with the concrete class name, so callers must check Ok rather
                // than expect an exception.
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        /// <summary>
        /// ListadoLLamadasAlbaranesPuentesPorFechas
        /// </summary>
        public ResultVO<List<LLamadasAlbsControlVO>> ListadoLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, long _AlbaranFinUltimoAnteriorLlamada = 0, TransaccionVO _tx = null)
        {
            var rVO = new ResultVO<List<LLamadasAlbsControlVO>>();
            rVO.Ok = false;

            try
            {
                var sQry = Qry();
                // Unlike the single-row search, the cutoff is appended as one more AND term inside
                // the base WHERE, so it filters TRA.AlbaranFin directly and every qualifying row
                // is returned.
                if (_AlbaranFinUltimoAnteriorLlamada > 0)
                {
                    sQry += " AND (TRA.AlbaranFin<=@LLamadaAlbaranFinCorteAnterior )";
                }
                // Rows come back from the highest AlbaranFin down.
                sQry += " ORDER BY AlbaranFin DESC ";

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) return new ResultVO<List<LLamadasAlbsControlVO>>();

                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("TransitoTipo", TransitoTipoEn.Servicio));
                    if (_AlbaranFinUltimoAnteriorLlamada > 0)
                    {
                        // Bound only when the cutoff fragment was appended above.
                        cmd.Parameters.Add(new SqlParameter("LLamadaAlbaranFinCorteAnterior", _AlbaranFinUltimoAnteriorLlamada));
                    }

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            var vo = new LLamadasAlbsControlVO();
                            vo.ClienteCodigo = rd["Cliente_Codigo"].ToString();
                            vo.ClienteNombre = rd["Cliente_Nombre"].ToString();
                            vo.Bultos = ubConvert.AEntero(rd["Bultos"].ToString());
                            vo.Servicios = ubConvert.AEntero(rd["Servicios"].ToString());
                            vo.MensajeroCodigo = string.Empty;
                            // Rows are appended in reader order, so the list keeps the descending
                            // AlbaranFin order.
                            rVO.Value.Add(vo);
                            rVO.Procesados++;
                        }
                    }
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<List<LLamadasAlbsControlVO>>(vRes);

                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<List<LLamadasAlbsControlVO>>(vResTx);
                }
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        /// <summary>
        /// ListadoClientesAlbaranesPuentesPorFechas
        /// </summary>
        public ResultVO<List<string>> ListadoClientesAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            var rVO = new ResultVO<List<string>>();
            rVO.Ok = false;

            try
            {
                // Uses the same date window as Qry but drops the client filter and returns each
                // client code once; with no ORDER BY, the order of codes is whatever SQL Server
                // produces.
                var sQry = @"SELECT DISTINCT TRA.Cliente_Codigo
                             FROM TransitosView TRA
                            WHERE TRA.Eliminado=0 AND TRA.Tipo=@TransitoTipo AND (TRA.LLamadaNumero IN (SELECT A.Numero FROM ALBARANES A WITH(NOLOCK) WHERE (A.Fecha BETWEEN @FechaI AND @FechaO)) OR TRA.LLamadaNumero IN (SELECT L.Id FROM LLAMADAS L WITH(NOLOCK) WHERE (L.Fecha BETWEEN @FechaI AND @FechaO)))";

                // Same transaction pattern as the other queries: join or open, run, check
                // conversions, finalize.
                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) return new ResultVO<List<string>>();

                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("TransitoTipo", TransitoTipoEn.Servicio));

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            // Each distinct code becomes one list entry and one count in
                            // Procesados.
                            rVO.Value.Add(rd["Cliente_Codigo"].ToString());
                            rVO.Procesados++;
                        }
                    }
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<List<string>>(vRes);

                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<List<string>>(vResTx);
                }
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        /// <summary>
        /// BuscarAlbaranesPuentesUltimoPorClienteFechas
        /// </summary>
        public ResultVO<long> BuscarAlbaranesPuentesUltimoPorClienteFechas(DateTime _FechaI, DateTime _FechaO, String _ClienteCodigo, TransaccionVO _tx = null)
        {
            var rVO = new ResultVO<long>();
            // Value is set to 0 before the query, and that is what callers get when no transit
            // qualifies.
            rVO.Value = 0L;
            rVO.Ok = false;

            try
            {
                // Unlike Qry, this window accepts only transits linked to an ALBARANES number, not
                // to a LLAMADAS id. MAX without GROUP BY yields exactly one row, holding NULL when
                // nothing matches.
                var sQry = @"SELECT MAX(TRA.AlbaranFin) FROM TransitosView TRA WITH(NOLOCK) 
                             WHERE TRA.Eliminado=0 AND TRA.Tipo=@TransitoTipo
                                           AND TRA.LLamadaNumero IN (SELECT A.Numero FROM ALBARANES A WITH(NOLOCK) WHERE (A.Fecha BETWEEN @FechaI AND @FechaO))
                                           AND TRA.Cliente_Codigo=@ClienteCodigo
                             ";

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) return new ResultVO<long>();

                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("TransitoTipo", TransitoTipoEn.Servicio));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            var s = rd[0].ToString();
                            // A NULL from MAX reads as DBNull, whose ToString is empty, so this
                            // check leaves Value at 0 and Procesados at 0; a result such as 4711
                            // is converted and counted once.
                            if (!string.IsNullOrWhiteSpace(s))
                            {
                                rVO.Value = ubConvert.ALong(s);
                                rVO.Procesados++;
                            }
                        }
                    }
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<long>(vRes);

                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<long>(vResTx);
                }
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        #region Llamada

        /// <summary>
        /// BuscarIdPorLLamadaNumero
        /// </summary>
        public ResultVO<long> BuscarIdPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            var rVO = new ResultVO<long>();
            rVO.Ok = false;

            try
            {
                // TOP 1 without ORDER BY returns an arbitrary row when several rows share the
                // LLamadaNumero.
                var sQry = @"SELECT TOP 1 ID FROM UrbanoServicioFijos WHERE LLamadaNumero=@LLamadaNumero";

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) return new ResultVO<long>();

                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("LLamadaNumero", _LLamadaNumero));

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        // When no row matches, Value is not assigned and Procesados stays 0 while
                        // Ok still ends true, so callers tell a missing row by Procesados.
                        while (rd.Read())
                        {
                            rVO.Value = ubConvert.ALong(rd["ID"].ToString());
                            rVO.Procesados++;
                        }
                    }
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<long>(vRes);

                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<long>(vResTx);
                }
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        #endregion Llamada

        /// <summary>
        /// Muestra los clientesUrbanos por un dia
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <param name="_Fecha">Fecha a utilizar fecha de llamada</param>
        /// <returns>Devuelve una lista de UniversalVO con los datos del envio</returns>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteUrbanosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Yields one UniversalVO per non-deleted row of the view for that client and
            // LLamadaFecha, ordered by mensajero, vehicle plate and number.
            string sQry = @"SELECT LLamadaNumero, N1, N2, N3, N4, N5
                            FROM   UrbanoServicioFijosView
                             WHERE Eliminado=0 AND @ClienteCodigo=Cliente_Codigo AND LLamadaFecha=@fecha
                             ORDER BY VehiculoMensajeroCodigo, VehiculoMatricula, LLamadaNumero";

            // Validation, parameter binding and row mapping all happen in the shared helper.
            return ListadoClienteServiciosPorClienteFechaX(sQry, _ClienteCodigo, _Fecha, _tx);
        }

        /// <summary>
        /// Muestra los clientesUrbanos por un dia
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <param name="_Fecha">Fecha a utilizar fecha de llamada</param>
        /// <returns>Devuelve una lista de UniversalVO con los datos del envio</returns>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteEnviosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            string sQry = @"SELECT LLamadaNumero, N1, N2, N3, N4, N5
                             FROM   UrbanoServicioFijosView
                             WHERE Eliminado=0 AND @ClienteCodigo=Cliente_Codigo AND LLamadaFecha=@fecha
                             ORDER BY VehiculoMensajeroCodigo, VehiculoMatricula, LLamadaNumero";

            // Same query text as the urban listing; only the method name differs.
            return ListadoClienteServiciosPorClienteFechaX(sQry, _ClienteCodigo, _Fecha, _tx);
        }

        /// <summary>
        /// Muestra un listado de Recogidas de Solicitud urbanos por un dia
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <param name="_Fecha">Fecha a utilizar fecha de llamada</param>
        /// <returns>Devuelve una lista de UniversalVO con los datos del envio</returns>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteRecogidasSolicitudPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            string sQry = @"SELECT LLamadaNumero, N1, N2, N3, N4, N5
                             FROM   UrbanoServicioFijosView
                             WHERE Eliminado=0 AND @ClienteCodigo=Cliente_Codigo AND LLamadaFecha=@fecha
                             ORDER BY VehiculoMensajeroCodigo, VehiculoMatricula, LLamadaNumero";

            // Same query text again, so the three public listings return the same rows.
            return ListadoClienteServiciosPorClienteFechaX(sQry, _ClienteCodigo, _Fecha, _tx);
        }

        /// <summary>
        /// Muestra los clientesUrbanos por un dia
        /// </summary>
        /// <param name="_ClienteCodigo">Codigo del cliente</param>
        /// <param name="_Fecha">Fecha a utilizar fecha de llamada</param>
        /// <returns>Devuelve una lista de UniversalVO con los datos del envio</returns>
        private ResultVO<BindingList<UniversalVO>> ListadoClienteServiciosPorClienteFechaX(string _Query, string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Takes the full SQL text from the caller, which must use @ClienteCodigo and @fecha
            // and select LLamadaNumero and N1 to N5.
            var rVO = new ResultVO<BindingList<UniversalVO>>();
            rVO.Ok = false;

            // Both checks run before any transaction is started and return Ok false with a
            // message; a blank or whitespace-only client code is rejected.
            if (String.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                rVO.Ok = false;
                rVO.Message = "Cliente no puede estar vacio";

                return rVO;
            }
            // Only the year is checked, so any date in 2000 or later passes, while a date in 1999
            // is rejected.
            if (_Fecha.Year < 2000)
            {
                rVO.Ok = false;
                rVO.Message = "Fecha no puede ser menor que 01/01/2000";

                return rVO;
            }

            try
            {
                var sQry = _Query;

                using (var rTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) return new ResultVO<BindingList<UniversalVO>>();

                    var cmd = rTx.Value.Tx == null ? new SqlCommand(sQry, rTx.Value.Cnn) : new SqlCommand(sQry, rTx.Value.Cnn, rTx.Value.Tx);
                    // The time part is dropped and the query compares with =, so only rows whose
                    // LLamadaFecha holds that day at midnight match.
                    cmd.Parameters.Add(new SqlParameter("Fecha", _Fecha.Date));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));

                    TelmedorLog.TraceDB("", cmd); // Habilitar la traza para ver las querys ejecutadas
                    using (var rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            var vo = new UniversalVO();
                            // LLamadaNumero goes through ubConvert, and ubConvert.Resultado is
                            // checked after the loop; N1 to N5 are copied as text into CampTm1 to
                            // CampTm5, with NULL becoming an empty string.
                            vo.Numero = ubConvert.ALong(rd["LLamadaNumero"].ToString());
                            vo.CampTm1 = rd["N1"].ToString();
                            vo.CampTm2 = rd["N2"].ToString();
                            vo.CampTm3 = rd["N3"].ToString();
                            vo.CampTm4 = rd["N4"].ToString();
                            vo.CampTm5 = rd["N5"].ToString();
                            // Rows keep the query's ordering by mensajero, plate and number.
                            rVO.Value.Add(vo);
                            rVO.Procesados++;
                        }
                    }
                    var vRes = ubConvert.Resultado();
                    if (!vRes.Ok) return new ResultVO<BindingList<UniversalVO>>(vRes);

                    var vResTx = UbDc.TransaccionFinalizar2(rTx.Value);
                    if (!vResTx.Ok) return new ResultVO<BindingList<UniversalVO>>(vResTx);
                }
                rVO.Ok = true;
            }
            catch (Exception ex)
            {
                rVO.Ok = false;
                rVO.Message = this.GetType().Name + " - (Catch) - " + ex.Message;
            }
            return rVO;
        }

        /// <summary>
        /// Inicialización de la base de datos
        /// </summary>
        public override ResultVO Init()
        {
            // Inicialización de la datatable y sus columnas
            UBT = new UbTable("UrbanoServicioFijos");
            // ID is declared as the identity field with TipoCampo.Id; every other column uses
            // TipoCampo.C.
            UBT.AddField("ID", TipoCampo.Id, SqlDbType.BigInt);
            UBT.AddField("LLamadaNumero", TipoCampo.C, SqlDbType.BigInt);
            // Length arguments such as 8 for the codes, 5 for ClienteFinal_Codigo and 255 for
            // ObsTransito are the sizes this description gives those NVarChar columns; bit, int,
            // bigint and datetime columns take none.
            UBT.AddField("Cliente_Codigo", TipoCampo.C, SqlDbType.NVarChar, 8);
            UBT.AddField("Mensajero_Codigo", TipoCampo.C, SqlDbType.NVarChar, 8);
            UBT.AddField("Vehiculo_Codigo", TipoCampo.C, SqlDbType.NVarChar, 8);
            UBT.AddField("Destino_Codigo", TipoCampo.C, SqlDbType.NVarChar, 8);
            UBT.AddField("ClienteFinal_Codigo", TipoCampo.C, SqlDbType.NVarChar, 5);
            UBT.AddField("ClienteFinalRef", TipoCampo.C, SqlDbType.NVarChar, 32);
            UBT.AddField("HoraRecogida", TipoCampo.C, SqlDbType.DateTime);
            UBT.AddField("HoraEntrega", TipoCampo.C, SqlDbType.DateTime);
            UBT.AddField("EntregasHoraIni", TipoCampo.C, SqlDbType.Int);
            UBT.AddField("EntregasHoraFin", TipoCampo.C, SqlDbType.Int);
            UBT.AddField("ObsTransito", TipoCampo.C, SqlDbType.NVarChar, 255);
            UBT.AddField("ObsLogistica", TipoCampo.C, SqlDbType.NVarChar, 32);
            UBT.AddField("AperturaMinimaBultos", TipoCampo.C, SqlDbType.Int);
            UBT.AddField("ConCCR", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("Finalizada", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("EliminadoLLamanteCodigo", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("EliminadoPorNoArgumentado", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("EliminarAlFinSinBajaDeBase", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("TransitarSegunNATipos", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("Liquidado", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("FechaCreacion", TipoCampo.C, SqlDbType.DateTime);
            UBT.AddField("FechaModificacion", TipoCampo.C, SqlDbType.DateTime);
            UBT.AddField("Eliminado", TipoCampo.C, SqlDbType.Bit);
            UBT.AddField("Usuario", TipoCampo.C, SqlDbType.NVarChar, 32);

            // Consulta sql por orden por defecto
            DefaultOrderBy = "UrbanoServicioFijos.ID";

            // The table description must be complete before this call, since UbDcCrear receives
            // UBT as built above.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #region SELECT

        /// <summary>
        /// Buscar por el campo codigo
        /// </summary>
        /// <param name="_Codigo">Descripcion Codigo</param>
        public ResultVO<UrbanoServicioFijoVO> BuscarPorCodigo(String _Codigo)
        {
            // Looks up by Cliente_Codigo, not by ID.
            return BuscarPor1Campo("Cliente_Codigo", _Codigo);
        }

        /// <summary>
        /// Carga el listado con los activos
        /// </summary>
        /// <param name="_Activo">Filtro por activos (true o false)</param>
        /// <param name="_tx"></param>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Builds the reduced code-description list from Cliente_Codigo and Identificador, with
            // the optional active filter and no extra WHERE text.
            return ListadoReducidoPor2CamposActivoConWhere("Cliente_Codigo", "Identificador", _Activo, "", _tx);
        }

        /// <summary>
        /// Buscar por el campo Numero (Id)
        /// </summary>
        /// <param name="_ID">Identificador unico</param>
        public ResultVO<UrbanoServicioFijoVO> BuscarPorNumero(long _ID)
        {
            // Looks up a single row by its ID column.
            return BuscarPor1Campo("ID", _ID);
        }

        /// <summary>
        /// Lista los servicios cuyo ID está entre los pasados por parametro
        /// </summary>
        /// <param name="_Datos">Datos para el where</param>
        public ResultVO<BindingList<UrbanoServicioFijoVO>> ListadoPorNumerosDeLLamada(long[] _Datos)
        {
            // Filters on the ID column with the given values, not on LLamadaNumero.
            return ListadoPor1Campo("ID", _Datos);
        }

        /// <summary>
        /// Lista los servicios de los clientes pasados por parametro
        /// </summary>
        /// <param name="_Datos">Datos para el where</param>
        public ResultVO<BindingList<UrbanoServicioFijoVO>> ListadoPorClienteCodigos(string[] _Datos)
        {
            // Filters on Cliente_Codigo with the given codes.
            return ListadoPor1Campo("Cliente_Codigo", _Datos);
        }

        #endregion SELECT

        #region UPDATE

        /// <summary>
        /// MensajeroyVehiculoActualizar
        /// </summary>
        /// <param name="_LLamadaNumero">Llamada numero</param>
        /// <param name="_MensajeroCodigo">Id de nuevo mensajero</param>
        /// <param name="_VehiculoCodigo">Id de nuevo vehiculo</param>
        /// <returns>Devuelve el resutado de la transmisión</returns>
        public ResultVO MensajeroyVehiculoActualizar(long _LLamadaNumero, string _MensajeroCodigo, string _VehiculoCodigo)
        {
            // The values are listed in the same order as the placeholders in the statement:
            // mensajero, vehicle, then call number; keep both in step when editing. Every row with
            // that LLamadaNumero is updated, and FechaModificacion is left unchanged.
            return ActualizarPorWhere("UPDATE UrbanoServicioFijos SET Mensajero_Codigo=@Mensajero_Codigo, Vehiculo_Codigo=@Vehiculo_Codigo WHERE LLamadaNumero=@LLamadaNumero", _MensajeroCodigo, _VehiculoCodigo, _LLamadaNumero);
        }

        /// <summary>
        /// FinalizarPorId
        /// </summary>
        /// <param name="_Id">Servicio ID</param>
        /// <returns>Devuelve el resutado de la transmisión</returns>
        public ResultVO FinalizarPorId(long _Id)
        {
            // Sets Finalizada to true and stamps FechaModificacion with the local DateTime.Now;
            // the values again follow placeholder order.
            return ActualizarPorWhere("UPDATE UrbanoServicioFijos SET Finalizada=@Finalizada, FechaModificacion=@FechaModificacion WHERE Id=@Id", true, DateTime.Now, _Id);
        }

        /// <summary>
        /// FinalizarPorLLamadaNumero
        /// </summary>
        /// <param name="_LLamadaNumero">LLamadaNumero</param>
        /// <returns>Devuelve el resutado de la transmisión</returns>
        public ResultVO FinalizarPorLLamadaNumero(long _LLamadaNumero)
        {
            // Same as FinalizarPorId but matches LLamadaNumero, so every row with that call number
            // is finalized.
            return ActualizarPorWhere("UPDATE UrbanoServicioFijos SET Finalizada=@Finalizada, FechaModificacion=@FechaModificacion WHERE LLamadaNumero=@LLamadaNumero", true, DateTime.Now, _LLamadaNumero);
        }

        #endregion UPDATE
    }
}
