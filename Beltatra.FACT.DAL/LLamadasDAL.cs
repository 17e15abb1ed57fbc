/*
 * Data access for call records in the LLamadas table, plus a few lookups in Servicios, Clientes,
 * Urbanos1, SolicitudesRecogidas and MyParam. The hand-written query methods all follow one
 * sequence: build the SQL text, get a transaction scope from UbDc.TransaccionIniciar2 with the
 * caller's optional _tx, bind named parameters, trace the command, read rows into value objects,
 * check ubConvert.Resultado, then call UbDc.TransaccionFinalizar2. Each of them catches exceptions
 * and reports them through a ResultVO whose Message starts with the class and method name. The
 * shorter methods delegate to BaseDAL helpers that rely on the column map registered in Init. Many
 * of them first set the inherited OrderBy, which is instance state that later calls on the same
 * object still see.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
    /// Esta Clase instancia a la clase DAL (data acces layer)
    /// </summary>
    public class LLamadasDAL : BaseDAL<LLamadaVO>
    {
        public LLamadasDAL() : base()
        { }

        /// <summary>
        /// Returns only the opening of a query. The inner subquery's parenthesis is left open, and
        /// its WHERE clause ends after the LLamadaTipo condition. Every caller must append its own
        /// extra conditions and then a closing ")" before the text is valid SQL. The inner SELECT
        /// takes MIN(LLamadaId) without GROUP BY, so it produces one id for all the LLamadas1 rows
        /// that match the date range, client, zero albaran numbers and non-pending state.
        /// </summary>
        private string Qry()
        {
			string Qry = @"
		SELECT * FROM LLamadas 
		WHERE LLamadaId IN
		(
			SELECT MIN(LLamadaId) FROM LLamadas1 
			WHERE
			Fecha >= @Fecha AND Fecha <= @Fecha2 AND ClienteCodigo = @ClienteCodigo AND AlbaranNumero=0 AND EnvioAlbaranNumero=0 AND RecepcionAlbaranNumero=0 AND LLamadaPendiente=0 AND LLamadaTipo = @LLamadaTipo";
			return Qry;
        }

		/// <summary>
		/// Runs the Qry() prefix with extra conditions for one client and one date range, and
		/// returns a single summary object. _RutaInterna is accepted but the query text does not
		/// depend on it.
		/// </summary>
		public ResultVO<LLamadasAlbsControlVO> BuscarLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO,
			string _ClienteCodigo, long _AlbaranFinUltimoAnteriorLlamada, Boolean _RutaInterna, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<LLamadasAlbsControlVO>();
            // Ok stays false until every step has succeeded. Each early return in between hands
            // back a different result object.
            RetVO.Ok = false;
            try
            {
                string SQL = Qry();
				// This condition is appended inside the still-open subquery of Qry(), so it
				// narrows the rows that compete for MIN(LLamadaId).
				SQL += @"
				AND (EsAlbaranPuenteAutomatico = 0 or  EsAutomatica like '1')";
                // This clause refers to @AlbaranFinUltimoAnteriorLlamada, and the parameter is
                // only bound under the same "> 0" test further down. The two tests must stay
                // identical, or the command would reference a parameter that was never added.
                if (_AlbaranFinUltimoAnteriorLlamada > 0)
                    SQL += " AND LLamadaNumero NOT IN (SELECT min(LLamadaNumero) FROM llamadas WHERE LLamadaNumero > @AlbaranFinUltimoAnteriorLlamada AND ClienteCodigo = @ClienteCodigo GROUP BY ServicioNumero)";
                // This excludes the lowest LLamadaNumero of every ServicioNumero for the client.
                // For example, a service whose calls are numbered 100, 101 and 102 loses 100 here,
                // while 101 and 102 can still qualify. The trailing ")" closes the subquery that
                // Qry() left open.
                SQL += "         AND LLamadaNumero NOT IN (SELECT min(LLamadaNumero) FROM llamadas WHERE ClienteCodigo = @ClienteCodigo GROUP BY ServicioNumero)) ";
                // This suffix is appended after the closing parenthesis. It is the last piece of
                // text added before the command is built.
                SQL += "AS SUBQ GROUP BY ClienteNombre";

                //Create SqlCommand 
                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    // If the transaction scope cannot be obtained, the method returns a newly
                    // constructed result. It does not copy trx, so trx's own message is not passed
                    // on here.
                    if (!trx.Ok)
                    {
                        return new ResultVO<LLamadasAlbsControlVO>();
                    }
                    // When the scope has no SqlTransaction (Tx is null), the command runs on the
                    // connection alone. Otherwise it is enlisted, so it sees the caller's
                    // uncommitted changes.
                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);

                    // Both bounds are cut down to midnight with .Date. @Fecha2 is therefore the
                    // start of _FechaO's day, and any time-of-day part of the arguments is
                    // dropped.
                    cmd.Parameters.Add(new SqlParameter("Fecha", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("Fecha2", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("LLamadaTipo", TransitoTipoEn.Salida));
					if (_AlbaranFinUltimoAnteriorLlamada > 0)
					{
						cmd.Parameters.Add(new SqlParameter("AlbaranFinUltimoAnteriorLlamada", _AlbaranFinUltimoAnteriorLlamada));
					}
                    // The command is traced after every parameter has been added, so the trace
                    // shows the final text and values.
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        // Every row overwrites RetVO.Value, so the last row read wins. Procesados
                        // counts the rows. For example, with three rows, Value holds the third and
                        // Procesados is 3.
                        while (drExe.Read())
                        {
                            LLamadasAlbsControlVO LLamadaVO = new LLamadasAlbsControlVO();
                            LLamadaVO.ClienteCodigo = drExe["ClienteCodigo"].ToString();
                            LLamadaVO.ClienteNombre = drExe["ClienteNombre"].ToString();
                            // AEntero converts through the string form of the column. Any failure
                            // is checked afterwards through ubConvert.Resultado, not at this line.
                            LLamadaVO.Bultos = ubConvert.AEntero(drExe["Bultos"].ToString());
                            LLamadaVO.Servicios = ubConvert.AEntero(drExe["Servicios"].ToString());
                            LLamadaVO.MensajeroCodigo = String.Empty;
                            RetVO.Value = LLamadaVO;
                            RetVO.Procesados++;
                        }
                    }
                    // The converter's accumulated result is inspected once, after the reader is
                    // closed. A failed conversion returns here, before TransaccionFinalizar2 is
                    // reached.
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<LLamadasAlbsControlVO>(resProceso);
                    }

                    // Finalization only runs after reading and conversion have both succeeded. If
                    // it reports an error, that error result is returned instead of the rows.
                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<LLamadasAlbsControlVO>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, from SQL or from type conversion, ends up here. The message is
                // prefixed with the class and method name, and the partly filled RetVO is
                // returned.
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".BuscarLLamadasAlbaranesPuentesPorFechas: " + ex.Message;
            }
            return RetVO;
        }

		/// <summary>
		/// This is the list form of the query above, without the client parameter in its signature.
		/// Each row is added to RetVO.Value, so the list keeps every row in reader order.
		/// </summary>
		public ResultVO<List<LLamadasAlbsControlVO>> ListadoLLamadasAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, 
			Int64 _AlbaranFinUltimoAnteriorLlamada, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<List<LLamadasAlbsControlVO>>();
            RetVO.Ok = false;
            try
            {
                // Unlike BuscarLLamadasAlbaranesPuentesPorFechas, this version adds no
                // EsAlbaranPuenteAutomatico/EsAutomatica condition after the Qry() prefix.
                string SQL = Qry();
                // The same rule applies as in the single-result method: this clause and the
                // parameter bound below use the same "> 0" test and must change together.
                if (_AlbaranFinUltimoAnteriorLlamada > 0)
                    SQL += " AND LLamadaNumero NOT IN (SELECT min(LLamadaNumero) FROM llamadas WHERE LLamadaNumero > @AlbaranFinUltimoAnteriorLlamada AND ClienteCodigo = @ClienteCodigo GROUP BY ServicioNumero)";
                SQL += "         AND LLamadaNumero NOT IN (SELECT min(LLamadaNumero) FROM llamadas WHERE ClienteCodigo = @ClienteCodigo GROUP BY ServicioNumero)) ";
                SQL += "AS SUBQ GROUP BY ClienteNombre";

                //Create SqlCommand 
                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<List<LLamadasAlbsControlVO>>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);

                    // The bound parameters are @Fecha, @Fecha2, @LLamadaTipo and, when applicable,
                    // @AlbaranFinUltimoAnteriorLlamada. Names are given without "@", and SqlClient
                    // matches them to the placeholders in the text.
                    cmd.Parameters.Add(new SqlParameter("Fecha", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("Fecha2", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("LLamadaTipo", TransitoTipoEn.Salida));
                    if (_AlbaranFinUltimoAnteriorLlamada > 0)
                        cmd.Parameters.Add(new SqlParameter("AlbaranFinUltimoAnteriorLlamada", _AlbaranFinUltimoAnteriorLlamada));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            LLamadasAlbsControlVO LLamadaVO = new LLamadasAlbsControlVO();
                            LLamadaVO.ClienteCodigo = drExe["ClienteCodigo"].ToString();
                            LLamadaVO.ClienteNombre = drExe["ClienteNombre"].ToString();
                            LLamadaVO.Bultos = ubConvert.AEntero(drExe["Bultos"].ToString());
                            LLamadaVO.Servicios = ubConvert.AEntero(drExe["Servicios"].ToString());
                            LLamadaVO.MensajeroCodigo = String.Empty;
                            // Add relies on RetVO.Value already holding a list when the result
                            // object is constructed, because this method never assigns Value.
                            RetVO.Value.Add(LLamadaVO);
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<List<LLamadasAlbsControlVO>>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<List<LLamadasAlbsControlVO>>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ListadoLLamadasAlbaranesPuentesPorFechas: " + ex.Message;
            }
            return RetVO;
        }
        
		/// <summary>
		/// Returns the distinct client codes that have qualifying outgoing calls in the date range.
		/// Each code is a plain string in the order the UNION result is read.
		/// </summary>
		public ResultVO<List<string>> ListadoClientesAlbaranesPuentesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<List<string>>();
            RetVO.Ok = false;
            try
            {
                // The first SELECT keeps calls that are not the lowest LLamadaNumero of their
                // ServicioNumero; the subquery is correlated on the outer row's ClienteCodigo. The
                // second SELECT keeps only the call whose number equals one overall MIN over
                // non-automatic qualifying calls. Because that MIN has no GROUP BY, the second
                // half adds at most one client. UNION removes duplicate codes across the two
                // halves.
                string SQL = @"Select DISTINCT ClienteCodigo FROM LLamadas 
								WHERE Fecha >= @Fecha AND Fecha <= @Fecha2 AND    NumeroAlbaran = 0 AND EnvioAlbaranNumero = 0 AND LLamadaPendiente = 0 AND LLamadaTipo = @LLamadaTipo AND LLamadaNumero NOT IN (SELECT min(l2.LLamadaNumero) FROM llamadas l2 WHERE l2.ClienteCodigo = LLamadas.ClienteCodigo GROUP BY l2.ServicioNumero)  
								Union  
								Select DISTINCT ClienteCodigo FROM LLamadas 
								WHERE  Fecha >= @Fecha AND Fecha <= @Fecha2 AND    NumeroAlbaran = 0 AND EnvioAlbaranNumero = 0 AND LLamadaPendiente = 0 AND LLamadaTipo = @LLamadaTipo AND LLamadaNumero IN (SELECT MIN(LLamadaNumero) FROM LLamadas 
								WHERE Fecha >= @Fecha AND Fecha <= @Fecha2 AND    NumeroAlbaran = 0 AND EnvioAlbaranNumero = 0 AND LLamadaPendiente = 0 AND LLamadaTipo = @LLamadaTipo AND (EsAutomatica = '0' OR EsAutomatica is NULL))";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<List<string>>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    // All three placeholders, @Fecha, @Fecha2 and @LLamadaTipo, appear several
                    // times in the text. Each is bound once, and every occurrence uses that value.
                    cmd.Parameters.Add(new SqlParameter("Fecha", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("Fecha2", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("LLamadaTipo", TransitoTipoEn.Salida));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            // Rows are added as strings without conversion, so ubConvert.Resultado
                            // below only reflects any earlier state of the converter.
                            RetVO.Value.Add(drExe["ClienteCodigo"].ToString());
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<List<string>>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<List<string>>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ListadoClientesAlbaranesPuentesPorFechas: " + ex.Message;
            }
            return RetVO;
        }

		/// <summary>
		/// A variant of the client list whose single WHERE clause requires both conditions at once:
		/// the call is not the first of its service, and its number is the overall minimum among
		/// non-automatic calls of the outgoing type.
		/// </summary>
		public ResultVO<List<string>> ListadoClientesAlbaranesPuentesPorFechasRutasNoInterna(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<List<string>>();
            RetVO.Ok = false;
            try
            {
                // Here LLamadaTipo is tested only inside the IN subquery, and LLamadaPendiente is
                // not tested at all. The outer row qualifies through its number matching that
                // subquery's single MIN value, so at most one client code can come back.
                string SQL = @"Select DISTINCT ClienteCodigo FROM LLamadas WHERE Fecha >= @Fecha AND Fecha <= @Fecha2 AND NumeroAlbaran = 0 AND EnvioAlbaranNumero = 0 AND LLamadaNumero NOT IN (SELECT min(l2.LLamadaNumero) FROM llamadas l2 WHERE l2.ClienteCodigo = LLamadas.ClienteCodigo GROUP BY l2.ServicioNumero) AND LLamadaNumero IN (SELECT MIN(LLamadaNumero) FROM LLamadas WHERE LLamadaTipo = @LLamadaTipo AND Fecha >= @Fecha AND Fecha <= @Fecha2 AND NumeroAlbaran = 0 AND EnvioAlbaranNumero = 0 AND (EsAutomatica = '0' OR EsAutomatica is NULL))";
                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<List<string>>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("Fecha", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("Fecha2", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("LLamadaTipo", TransitoTipoEn.Salida));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            RetVO.Value.Add(drExe["ClienteCodigo"].ToString());
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<List<string>>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<List<string>>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ListadoClientesAlbaranesPuentesPorFechas: " + ex.Message;
            }
            return RetVO;
        }

		/// <summary>
		/// Finds, for one client and date range, the lowest LLamadaNumero among the first calls of
		/// each service that count as a bridging albaran. It returns that number, or 0 when there
		/// is none.
		/// </summary>
		public ResultVO<long> BuscarAlbaranesPuentesUltimoPorClienteFechas(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<Int64>();
            // Value starts at 0. When nothing matches, MIN yields NULL, the read below skips it,
            // and the method ends Ok with 0 and Procesados 0.
            RetVO.Value = 0;
            RetVO.Ok = false;
            try
            {
				// The inner UNION joins two sets. The first is calls that are not automatic
				// bridges (flag 0 or NULL). The second is calls whose service has no
				// automatic-bridge call in the range. Grouping by ServicioNumero keeps
				// MIN(LLamadaId) per service, and the outer query takes MIN(LLamadaNumero) over
				// those ids. For example, service 7 with ids 11 and 12 plus service 9 with id 15
				// leaves ids 11 and 15, and the smaller of their two call numbers is returned.
				string SQL = @"
			SELECT Min(LLamadaNumero) As A FROM llamadas llam
			WHERE Fecha >= @Fecha AND Fecha <= @Fecha2 AND AlbaranNumero=0 AND EnvioAlbaranNumero=0 AND RecepcionAlbaranNumero=0 AND LLamadaPendiente=0 AND LLamadaTipo = @LLamadaTipo AND ClienteCodigo = @ClienteCodigo AND LLamadaId IN
			(
				SELECT MIN(LLamadaId) AS aaa FROM 
				(
					SELECT *
					FROM  LLamadas
					WHERE	Fecha >= @Fecha AND Fecha <= @Fecha2 AND AlbaranNumero=0 AND EnvioAlbaranNumero=0 AND RecepcionAlbaranNumero=0 AND LLamadaPendiente=0 AND LLamadaTipo = @LLamadaTipo AND ClienteCodigo = @ClienteCodigo AND
					(EsAlbaranPuenteAutomatico = 0 OR EsAlbaranPuenteAutomatico IS NULL)
					UNION
					Select *
					FROM LLAMADAS ll
					WHERE ll.Fecha >= @Fecha AND Fecha <= @Fecha2 AND ll.AlbaranNumero=0 AND ll.EnvioAlbaranNumero=0 AND ll.RecepcionAlbaranNumero=0 AND ll.LLamadaPendiente=0 AND ll.LLamadaTipo = @LLamadaTipo AND ClienteCodigo = @ClienteCodigo AND
					ll.ServicioNumero NOT IN (SELECT ServicioNumero FROM LLAMADAS WHERE LLamadaTipo = @LLamadaTipo AND Fecha >= @Fecha AND Fecha <= @Fecha2 AND AlbaranNumero=0 AND EnvioAlbaranNumero=0 AND RecepcionAlbaranNumero=0 AND LLamadaPendiente=0 AND EsAlbaranPuenteAutomatico = 1) 
				) Consulta
				GROUP BY ServicioNumero
			)";
				using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok) return new ResultVO<long>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("Fecha", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("Fecha2", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("LLamadaTipo", TransitoTipoEn.Salida));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            // A NULL aggregate reads as DBNull, whose ToString is empty. The
                            // whitespace test therefore skips it instead of passing it to ALong.
                            string ValorActual = drExe["A"].ToString();
                            if (!string.IsNullOrWhiteSpace(ValorActual))
                            {
                                RetVO.Value = ubConvert.ALong(ValorActual);
                                RetVO.Procesados++;
                            }
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<long>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<long>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".BuscarAlbaranesPuentesUltimoPorClienteFechas: " + ex.Message;
            }
            return RetVO;
        }
        
		/// <summary>
		/// Despite the name, the query counts the LLamadas1 rows with the given LLamadaNumero.
		/// Value is that count, for example 0 when the number is absent or 1 for a single match,
		/// and never a LLamadaId.
		/// </summary>
		public ResultVO<long> BuscarIdPorLLamadaNumero(long _LLamadaNumero, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<long>();
            RetVO.Ok = false;
            try
            {
                string SQL = @"Select count(1) As A FROM LLamadas1 WHERE LLamadaNumero = @LLamadaNumero";
                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok) return new ResultVO<long>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("LLamadaNumero", _LLamadaNumero));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            // COUNT always returns exactly one row, so this loop body runs once
                            // and Procesados ends at 1 whenever the query succeeds.
                            RetVO.Value = ubConvert.ALong(drExe["A"].ToString());
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<long>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<long>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".BuscarIdPorLLamadaNumero: " + ex.Message;
            }
            return RetVO;
        }


        /// <summary>
        /// Lists one client's Urbanos1 rows for one exact date. The rows already carry the six
        /// column aliases that ListadoClienteServiciosPorClienteFechaX reads.
        /// </summary>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteUrbanosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            string SQL = @"Select Numero, CampTm1, CampTm2, CampTm3, CampTm4, CampTm5 FROM Urbanos1 WHERE ClienteCodigo = @ClienteCodigo AND Fecha = @Fecha";
            return ListadoClienteServiciosPorClienteFechaX(SQL, _ClienteCodigo, _Fecha, _tx);
        }
        /// <summary>
        /// Lists one client's active services that have a transport number. The shared reader needs
        /// columns named Numero and CampTm1 to CampTm5, so the query renames its columns to those
        /// aliases.
        /// </summary>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteEnviosPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Fecha1 + 7 adds seven days to a SQL Server datetime. A service with Fecha1 at
            // midnight on day 10 therefore matches any @Fecha from day 10 through midnight of day
            // 17.
            string SQL = @"
			SELECT	ServicioTransporteNumero Numero, 
					TM1 CampTm1, TM2 CampTm2, TM3 CampTm3, TM4 CampTm4, TM5 CampTm5 
			FROM	Servicios 
			WHERE	ClienteCodigo = @ClienteCodigo AND @Fecha >= Fecha1 AND @Fecha <= Fecha1 + 7 
					AND  ServicioTransporteNumero > 0 AND Activo = 1";
            return ListadoClienteServiciosPorClienteFechaX(SQL, _ClienteCodigo, _Fecha, _tx);
        }

        /// <summary>
        /// Lists one client's active pickup requests for one exact date. Person and phone fill the
        /// first two fields.
        /// </summary>
        public ResultVO<BindingList<UniversalVO>> ListadoClienteRecogidasSolicitudPorClienteFecha(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // The three unused fields are returned as literal empty strings, so the shared reader
            // finds every column it asks for.
            string SQL = @"
			SELECT	Numero, Persona CampTm1, Telefono CampTm2, '' CampTm3, '' CampTm4, '' CampTm5 
			FROM	SolicitudesRecogidas 
			WHERE	ClienteCodigo = @ClienteCodigo AND Fecha = @Fecha AND Numero > 0 AND Activo = 1";
            return ListadoClienteServiciosPorClienteFechaX(SQL, _ClienteCodigo, _Fecha, _tx);
        }

        private ResultVO<BindingList<UniversalVO>> ListadoClienteServiciosPorClienteFechaX(string _Query, string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<BindingList<UniversalVO>>();
            RetVO.Ok = false;

            // Validation runs before any connection work. An empty or whitespace client code
            // returns Ok false with the message "No hay Cliente." and touches no database.
            if (String.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                RetVO.Ok = false;
                RetVO.Message = "No hay Cliente.";
                return RetVO;
            }

            // Dates before year 2000 are rejected. This includes default(DateTime), which has year
            // 1. Year 1999 returns "Fecha no Valida.", and year 2000 passes.
            if (_Fecha.Year < 2000)
            {
                RetVO.Ok = false;
                RetVO.Message = "Fecha no Valida.";
                return RetVO;
            }
            try
            {
                string SQL = _Query;

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<BindingList<UniversalVO>>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    // @Fecha is truncated to midnight. With "Fecha = @Fecha" in the Urbanos1 and
                    // pickup queries, only rows whose stored Fecha is exactly that midnight match.
                    cmd.Parameters.Add(new SqlParameter("Fecha", _Fecha.Date));
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            UniversalVO UniVO = new UniversalVO();
                            // Numero goes through ALong while the text fields are copied as
                            // strings. Only the number can make ubConvert.Resultado fail.
                            UniVO.Numero = ubConvert.ALong(drExe["Numero"].ToString());
                            UniVO.CampTm1 = drExe["CampTm1"].ToString();
                            UniVO.CampTm2 = drExe["CampTm2"].ToString();
                            UniVO.CampTm3 = drExe["CampTm3"].ToString();
                            UniVO.CampTm4 = drExe["CampTm4"].ToString();
                            UniVO.CampTm5 = drExe["CampTm5"].ToString();
                            RetVO.Value.Add(UniVO);
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<BindingList<UniversalVO>>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<BindingList<UniversalVO>>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ListadoClienteServiciosPorClienteFechaX: " + ex.Message;
            }

            return RetVO;
        }

        /// <summary>
        /// Loads one client's status, names and a single address chosen from two stored address
        /// sets.
        /// </summary>
        public ResultVO<Cli5VO> BuscarClienteDireccionPorClienteCodigo(string _ClienteCodigo, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<Cli5VO>();
            RetVO.Ok = false;
            try
            {
                string SQL = @"SELECT Activo, Codigo, RazonSocial, NombreFenlarexl, DatosUtilizar, Poblacion, Direccion, CodigoPostal, Poblacion2, Direccion2, CodigoPostal2 FROM Clientes WHERE Codigo = @ClienteCodigo";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                    {
                        // Unlike several methods above, a failed transaction start is returned
                        // wrapped from trx, so the caller sees the original error.
                        return new ResultVO<Cli5VO>(trx);
                    }

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            Cli5VO Cli5VO = new Cli5VO();
                            // Activo becomes true only when the column's text matches "1", as
                            // passed to ABool.
                            Cli5VO.Activo = ubConvert.ABool(drExe["Activo"].ToString(), "1");
                            Cli5VO.Codigo = drExe["Codigo"].ToString();
                            Cli5VO.RazonSocial = drExe["RazonSocial"].ToString();
                            Cli5VO.NombreFenlarexl = drExe["NombreFenlarexl"].ToString();
                            // The integer from DatosUtilizar is cast straight to DatosUtilizarEn.
                            // A value with no named member still casts, and it falls into the else
                            // branch below.
                            Cli5VO.DatosUtilizar = (DatosUtilizarEn)ubConvert.AEntero(drExe["DatosUtilizar"].ToString(), "DatosUtilizar");
                            // Fiscal and Ambos take the first address columns, and every other
                            // value takes the "2" columns. For example, a stored value equal to
                            // DatosUtilizarEn.Fiscal fills Poblacion, Direccion and CodigoPostal.
                            if (Cli5VO.DatosUtilizar == DatosUtilizarEn.Fiscal || Cli5VO.DatosUtilizar == DatosUtilizarEn.Ambos)
                            {
                                Cli5VO.Poblacion = drExe["Poblacion"].ToString();
                                Cli5VO.Direccion = drExe["Direccion"].ToString();
                                Cli5VO.CodigoPostal = drExe["CodigoPostal"].ToString();
                            }
                            else
                            {
                                Cli5VO.Poblacion = drExe["Poblacion2"].ToString();
                                Cli5VO.Direccion = drExe["Direccion2"].ToString();
                                Cli5VO.CodigoPostal = drExe["CodigoPostal2"].ToString();
                            }
                            // If several Clientes rows shared the code, the last one read would
                            // win. With none, Value is left as the result object initialised it,
                            // and Ok still becomes true.
                            RetVO.Value = Cli5VO;
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<Cli5VO>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<Cli5VO>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".BuscarClienteDireccionPorClienteCodigo: " + ex.Message;
            }
            return RetVO;
        }

        /// <summary>
        /// Reads one configuration value from MyParam by its fixed key and returns it as text.
        /// </summary>
        public ResultVO<string> BuscarArticuloRecogidaEnviosDelDia(TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<string>();
            RetVO.Ok = false;
            try
            {
                // The key is a literal in the SQL, so no parameters are bound.
                string SQL = @"SELECT ConfigVal FROM MyParam WHERE DescCorta = 'CREASALIDAREC'";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                    {
                        return new ResultVO<string>(trx);
                    }

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            // The last matching row wins. With no row, Value keeps its initial
                            // state and the method still reports Ok.
                            RetVO.Value = drExe["ConfigVal"].ToString();
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<string>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<string>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".BuscarArticuloRecogidaEnviosDelDia: " + ex.Message;
            }
            return RetVO;
        }

        /// <summary>
        /// Adds up the surcharge quantities of all calls in one service and returns them in one
        /// LLamadaVO. Numero holds the highest call number of the service.
        /// </summary>
        public ResultVO<LLamadaVO> ResumenPorServicioNumero(long _ServicioNumero, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<LLamadaVO>();
            RetVO.Ok = false;
            try
            {
                // Without GROUP BY, an aggregate query returns exactly one row even when no call
                // matches; every column is then NULL, which the reader turns into zeros.
                // ExcesoPeso and ExcesoVolumen are cast to DECIMAL(18,2) so they can be unboxed as
                // decimal below.
                string SQL = @"
			SELECT	MAX(LLamadaNumero) AS Numero, 
					SUM(MozoCantidad) AS MozoCantidad, 
					SUM(Km) AS KilometrosCantidad, 
					SUM(TiempoEspera) AS TiempoEsperaCantidad, 
					SUM(ExtraRadioCantidad) AS ExtraRadioCantidad, 
					SUM(Lluvias) AS LLuviaCantidad, 
					CAST(SUM(ExcesoPesoCantidad) AS DECIMAL(18,2)) AS ExcesoPesoCantidad, 
					CAST(SUM(ExcesoVolumenCantidad) AS DECIMAL(18,2)) AS ExcesoVolumenCantidad, 
					SUM(Direcciones) AS DireccionesCantidad, 
					SUM(Sabado) AS SabadoCantidad 
			FROM	LLamadas 
			WHERE	ServicioNumero = @ServicioNumero";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<LLamadaVO>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("ServicioNumero", _ServicioNumero));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            LLamadaVO ResumenVO = new LLamadaVO();
                            // Direct unboxing needs the exact CLR type. MAX over the BigInt column
                            // gives long, integer SUMs give int, and SUM(Km) over the decimal
                            // column gives decimal. If a column type changes, for example to
                            // bigint, the cast throws InvalidCastException, which the catch turns
                            // into Ok false.
                            ResumenVO.Numero = drExe["Numero"] is DBNull ? 0 : (long)drExe["Numero"];
                            ResumenVO.MozoCantidad = drExe["MozoCantidad"] is DBNull ? 0 : (int)drExe["MozoCantidad"];
                            ResumenVO.KilometrosCantidad = drExe["KilometrosCantidad"] is DBNull ? 0m : (decimal)drExe["KilometrosCantidad"];
                            ResumenVO.TiempoEsperaCantidad = drExe["TiempoEsperaCantidad"] is DBNull ? 0 : (int)drExe["TiempoEsperaCantidad"];
                            ResumenVO.ExtraRadioCantidad = drExe["ExtraRadioCantidad"] is DBNull ? 0 : (int)drExe["ExtraRadioCantidad"];
                            ResumenVO.LLuviaCantidad = drExe["LLuviaCantidad"] is DBNull ? 0 : (int)drExe["LLuviaCantidad"];
                            ResumenVO.ExcesoPesoCantidad = drExe["ExcesoPesoCantidad"] is DBNull ? 0m : (decimal)drExe["ExcesoPesoCantidad"];
                            ResumenVO.ExcesoVolumenCantidad = drExe["ExcesoVolumenCantidad"] is DBNull ? 0m : (decimal)drExe["ExcesoVolumenCantidad"];
                            ResumenVO.DireccionesCantidad = drExe["DireccionesCantidad"] is DBNull ? 0 : (int)drExe["DireccionesCantidad"];
                            ResumenVO.SabadoCantidad = drExe["SabadoCantidad"] is DBNull ? 0 : (int)drExe["SabadoCantidad"];
                            RetVO.Value = ResumenVO;
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<LLamadaVO>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<LLamadaVO>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ResumenPorServicioNumero: " + ex.Message;
            }
            return RetVO;
        }

        /// <summary>
        /// Recalculates Servicios.Km for one service as the sum of the Km values of that service's
        /// calls.
        /// </summary>
        public virtual ResultVO ActualizarKmsSumandoKmsDeLasDirecciones(long _ServicioNumero, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO();
            RetVO.Ok = false;
            try
            {
                // ISNULL turns the NULL of an empty SUM into 0. A service with no calls is
                // therefore set to 0 km rather than NULL.
                string SQL = @"
			UPDATE	Servicios 
			SET		Km = (SELECT ISNULL(SUM(Km), 0) FROM LLamadas WHERE ServicioNumero = @ServicioNumero) 
			WHERE	Numero = @ServicioNumero";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                    {
                        // The method returns the non-generic ResultVO. Errors are wrapped in
                        // ResultVO<bool>, which that return type accepts.
                        return new ResultVO<bool>(trx);
                    }

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("ServicioNumero", _ServicioNumero));
                    TelmedorLog.TraceDB("", cmd);

                    // Procesados receives the row count that ExecuteNonQuery reports: 1 when the
                    // Servicios row exists, 0 when no service has that Numero. Both cases still
                    // end with Ok true.
                    RetVO.Procesados = cmd.ExecuteNonQuery();

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<bool>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ActualizarKmsSumandoKmsDeLasDirecciones: " + ex.Message;
            }
            return RetVO;
        }

        /// <summary>
        /// Returns the total Km of one service's calls without writing anything. It is the
        /// read-only counterpart of ActualizarKmsSumandoKmsDeLasDirecciones.
        /// </summary>
        public ResultVO<decimal> ServicioKmsTotal(long _ServicioNumero, TransaccionVO _tx = null)
        {
            var RetVO = new ResultVO<decimal>();
            RetVO.Ok = false;
            try
            {
                string SQL = @"SELECT SUM(Km) AS KmsTotal FROM LLamadas WHERE ServicioNumero = @ServicioNumero";

                using (ResultVO<TransaccionVO> trx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!trx.Ok)
                        return new ResultVO<decimal>();

                    SqlTransaction tx = trx.Value.Tx;
                    SqlCommand cmd = tx == null ?
                        new SqlCommand(SQL, trx.Value.Cnn) :
                        new SqlCommand(SQL, trx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("ServicioNumero", _ServicioNumero));
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader drExe = cmd.ExecuteReader())
                    {
                        while (drExe.Read())
                        {
                            // SUM over no rows is NULL and maps to 0m. For example, calls with 2.5
                            // and 4 km give 6.5. Unboxing to decimal depends on Km being a decimal
                            // column.
                            RetVO.Value = drExe["KmsTotal"] is DBNull ? 0m : (decimal)drExe["KmsTotal"];
                            RetVO.Procesados++;
                        }
                    }
                    var resProceso = ubConvert.Resultado();
                    if (!resProceso.Ok)
                    {
                        return new ResultVO<decimal>(resProceso);
                    }

                    var resTrxFin = UbDc.TransaccionFinalizar2(trx.Value);
                    if (!resTrxFin.Ok)
                    {
                        return new ResultVO<decimal>(resTrxFin);
                    }
                }
                RetVO.Ok = true;
            }
            catch (Exception ex)
            {
                RetVO.Ok = false;
                RetVO.Message = this.GetType().Name + ".ServicioKmsTotal: " + ex.Message;
            }
            return RetVO;
        }

		/// <summary>
		/// Builds the column map that the inherited BuscarPor, ListadoPor and ActualizarPorWhere
		/// helpers use for LLamadas. It then hands it to InitBase through Conexiones.UbDcCrear.
		/// </summary>
		public override ResultVO Init()
		{
			UBT = new UbTable("LLamadas", true);
			// LLamadaId is registered as a SQL Server identity and LLamadaNumero as the key field.
			// The update methods below use these two fields as their WHERE keys, by id or by
			// number.
			UBT.AddField("LLamadaId", TipoCampo.IdentitySqlServer, SqlDbType.BigInt);
			UBT.AddField("LLamadaNumero", TipoCampo.IdPk, SqlDbType.BigInt);
			UBT.AddField("ClienteCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
			UBT.AddField("ClienteDireccionCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
			UBT.AddField("TipoServicioCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
			UBT.AddField("CanalCodigo", TipoCampo.Indice, SqlDbType.NVarChar, 10);
			UBT.AddField("HoraCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 8);
			UBT.AddField("MensajeroCodigo", TipoCampo.Indice, SqlDbType.NVarChar, 5);
			UBT.AddField("ArticuloCodigo", TipoCampo.Normal, SqlDbType.NVarChar, 32);
			UBT.AddField("Fecha", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("Fecha1", TipoCampo.Indice, SqlDbType.DateTime);
			UBT.AddField("Fecha2", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("Hora1", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("Bultos", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("Peso", TipoCampo.Normal, SqlDbType.Int);
			// String sizes here are the declared parameter lengths for this map, such as 8 for
			// ClienteCodigo and 255 for MensajeroCodigo2.
			UBT.AddField("MensajeroCodigo2", TipoCampo.Normal, SqlDbType.NVarChar, 255);
			UBT.AddField("TipoPortes", TipoCampo.Normal, SqlDbType.NVarChar, 32);
			UBT.AddField("Finalizada", TipoCampo.Normal, SqlDbType.Bit);
			UBT.AddField("FinalizadaFecha", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("NumeroAlbaran", TipoCampo.Normal, SqlDbType.BigInt);
			UBT.AddField("AlbaranFecha", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("ServicioNumero", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("Km", TipoCampo.Normal, SqlDbType.Decimal);
			UBT.AddField("MozoCantidad", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("Kilometros", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("TiempoEspera", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("ExtraRadioCantidad", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("Lluvias", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("ExcesoPesoCantidad", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("EvnNumero", TipoCampo.Normal, SqlDbType.BigInt);
			UBT.AddField("RecpAlbaranNumero", TipoCampo.Normal, SqlDbType.BigInt);
			UBT.AddField("FinalInicioPendiente", TipoCampo.Normal, SqlDbType.Bit);
			UBT.AddField("FinalInicioPendienteFecha", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("PesoTotal", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("VolumenTotal", TipoCampo.Normal, SqlDbType.Int);
			UBT.AddField("CreatedOn", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("ModifiedOn", TipoCampo.Normal, SqlDbType.DateTime);
			UBT.AddField("Activo", TipoCampo.Normal, SqlDbType.Bit);
			UBT.AddField("Codigo", TipoCampo.Normal, SqlDbType.NVarChar, 32);
			UBT.AddField("EsAutomatica", TipoCampo.Normal, SqlDbType.Bit);
			UBT.AddField("xEsAutomatica", TipoCampo.Normal, SqlDbType.Bit);

			// DefaultOrderBy is set after all fields, before InitBase. The Listado methods below
			// also set OrderBy to the same column explicitly.
			DefaultOrderBy = "LLamadaNumero";

			return InitBase(Conexiones.UbDcCrear(UBT, 1));
		}

        /// <summary>
        /// Looks up a call by its Codigo text through BaseDAL, without a transaction argument.
        /// </summary>
        public ResultVO<LLamadaVO> BuscarPorCodigo(String _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Builds the reduced code/description list from Codigo and TipoServicioCodigo, with an
        /// empty extra WHERE, filtered by _Activo when given.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere("Codigo", "TipoServicioCodigo", _Activo, "", _tx);
        }

        /// <summary>
        /// Loads a call by LLamadaNumero, optionally inside the caller's transaction.
        /// </summary>
        public ResultVO<LLamadaVO> BuscarPorNumero(Int64 _Numero, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "LLamadaNumero", _Numero);
        }
        /// <summary>
        /// Loads every call whose LLamadaNumero is in _Datos.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorNumerosDeLLamada(Int64[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "LLamadaNumero", _Datos);
        }

        /// <summary>
        /// Sets the ordering and then filters on three fields: Fecha from _FechaI, Fecha up to
        /// _FechaO, and ClienteCodigo from _Datos. The dates are passed here with their time part,
        /// unlike the ListadoPorWhere variants that use .Date.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosClientes(DateTime _FechaI, DateTime _FechaO, String[] _Datos)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPor3Campos("Fecha >=", _FechaI, "Fecha <=", _FechaO, "ClienteCodigo", _Datos);
        }

        /// <summary>
        /// Like the previous method, plus an exact Finalizada match. Rows with NULL Finalizada are
        /// not picked up through this path.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosClientesFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _Datos)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPor4Campos("Fecha >=", _FechaI, "Fecha <=", _FechaO, "Finalizada", _Finalizada, "ClienteCodigo", _Datos);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServicios(DateTime _FechaI, DateTime _FechaO)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 ", _FechaI.Date, _FechaO.Date);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada)
        {
            base.OrderBy = "LLamadaNumero";
            // "or Finalizada is NULL" keeps unset rows either way. _Finalizada false returns false
            // and NULL rows, and true returns true and NULL rows.
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL)", _FechaI.Date, _FechaO.Date, _Finalizada);
        }


		/// <summary>
		/// Excludes automatic calls through xEsAutomatica, where a value of 0 or NULL counts as not
		/// automatic. The client codes go to ListadoPorWhereConArray as a separate array, together
		/// with the column name.
		/// </summary>
		public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosClientesSinAutomaticas(DateTime _FechaI, DateTime _FechaO, String[] _ClientesCodigos)
        {
            base.OrderBy = "LLamadaNumero";
			// The positional values in the object array fill @p1 and @p2 in order. The fragment
			// ends at "like @", and ListadoPorWhereConArray builds the client-code part from the
			// column name and array it receives.
			return ListadoPorWhereConArray(" Fecha >= @p1 and Fecha <= @p2 and (xEsAutomatica ='0' OR xEsAutomatica is NULL) and ClienteCodigo like @",
				"ClienteCodigo", 
				_ClientesCodigos, 
				new Object[] { _FechaI.Date, _FechaO.Date });
        }

		public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosClientesFinalizadaSinAutomaticas(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _ClientesCodigos)
        {
            base.OrderBy = "LLamadaNumero";
			return ListadoPorWhereConArray(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL) and (xEsAutomatica = '0' OR xEsAutomatica is NULL) and ClienteCodigo like @",
                "ClienteCodigo",
                _ClientesCodigos,
                new Object[] { _FechaI.Date, _FechaO.Date, _Finalizada });
        }

        /// <summary>
        /// Filters by date range only, dropping automatic calls according to xEsAutomatica.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosSinAutomaticas(DateTime _FechaI, DateTime _FechaO)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (xEsAutomatica = '0' OR xEsAutomatica is NULL) ", _FechaI.Date, _FechaO.Date);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasServiciosFinalizadaSinAutomaticas(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL) and (xEsAutomatica = '0' OR xEsAutomatica is NULL) ", _FechaI.Date, _FechaO.Date, _Finalizada);
        }

        /// <summary>
        /// Has the same WHERE text as ListadocPorFechasServiciosSinAutomaticas.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasSinAutomaticas(DateTime _FechaI, DateTime _FechaO)
        {
            base.OrderBy = "LLamadaNumero";
			return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (xEsAutomatica = '0' OR xEsAutomatica is NULL)", _FechaI.Date, _FechaO.Date);
        }

        /// <summary>
        /// This variant tests EsAutomatica, while the other "SinAutomaticas" methods test
        /// xEsAutomatica. Both columns appear in the map in Init.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasClientesSinAutomaticas(DateTime _FechaI, DateTime _FechaO, String[] _ClientesCodigos)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhereConArray(" Fecha >= @p1 and Fecha <= @p2 and (EsAutomatica = '0' OR EsAutomatica is NULL) and ClienteCodigo like @",
                "ClienteCodigo",
                _ClientesCodigos,
                new Object[] { _FechaI.Date, _FechaO.Date });
        }

        /// <summary>
        /// Has the same WHERE text as ListadocPorFechasServiciosFinalizadaSinAutomaticas.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasFinalizadaSinAutomaticas(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada)
        {
            base.OrderBy = "LLamadaNumero";
			return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL) and (xEsAutomatica = '0' OR xEsAutomatica is NULL) ", _FechaI.Date, _FechaO.Date, _Finalizada);
        }

        /// <summary>
        /// Client-filtered version with the Finalizada-or-NULL rule. Like
        /// ListadocPorFechasClientesSinAutomaticas, it excludes automatic calls through
        /// EsAutomatica.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasClientesFinalizadaSinAutomaticas(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _ClientesCodigos)
        {
            base.OrderBy = "LLamadaNumero";
			return ListadoPorWhereConArray(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL) and (EsAutomatica = '0' OR EsAutomatica is NULL) and ClienteCodigo like @",
                "ClienteCodigo",
                _ClientesCodigos,
                new Object[] { _FechaI.Date, _FechaO.Date, _Finalizada });
        }

        /// <summary>
        /// Has the same call as ListadocPorFechasServiciosClientes, and its dates also keep their
        /// time part.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasClientes(DateTime _FechaI, DateTime _FechaO, String[] _Datos)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPor3Campos("Fecha >=", _FechaI, "Fecha <=", _FechaO, "ClienteCodigo", _Datos);
        }

        /// <summary>
        /// Has the same call as ListadocPorFechasServiciosClientesFinalizada, with an exact
        /// Finalizada match.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasClientesFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _Datos)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPor4Campos("Fecha >=", _FechaI, "Fecha <=", _FechaO, "Finalizada", _Finalizada, "ClienteCodigo", _Datos);
        }
        /// <summary>
        /// Filters by date range only, with both bounds truncated to midnight.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2", _FechaI.Date, _FechaO.Date);
        }

        /// <summary>
        /// Date range plus the Finalizada-or-NULL rule, with no automatic-call filter.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL)", _FechaI.Date, _FechaO.Date, _Finalizada);
        }

        public ResultVO MensajeroActualizar(Int64 _LLamadaNumero, string _MensajeroCodigo)
        {
            return ActualizarPorWhere("MensajeroCodigo = @p1 WHERE LLamadaNumero = @p2", _MensajeroCodigo, _LLamadaNumero);
        }

        /// <summary>
        /// Sets the courier and the vehicle together in a single statement for one LLamadaNumero.
        /// </summary>
        public ResultVO MensajeroyVehiculoActualizar(Int64 _LLamadaNumero, string _MensajeroCodigo, string _VehiculoCodigo)
        {
            return ActualizarPorWhere("MensajeroCodigo = @p1, VehiculoCodigo = @p2  WHERE LLamadaNumero = @p3", _MensajeroCodigo, _VehiculoCodigo, _LLamadaNumero); ;
        }

        public ResultVO MensajeroRechazoActualizar(Int64 _LLamadaNumero, string _MensajeroCodigo)
        {
            // false and the DateTime constructed in the call are written to FinalInicioPendiente
            // and FinalInicioPendienteFecha.
            return ActualizarPorWhere("MensajeroCodigo = @p1, FinalInicioPendiente = @p2, FinalInicioPendienteFecha = @p3  WHERE LLamadaNumero = @p4", _MensajeroCodigo, false, new DateTime(1900, 1, 1), _LLamadaNumero); ;
        }

        /// <summary>
        /// Updates only ArticuloCodigo for the given call number.
        /// </summary>
        public ResultVO ArticuloActualizar(Int64 _LLamadaNumero, string _ArticuloCodigo)
        {
            return ActualizarPorWhere("ArticuloCodigo = @p1 WHERE LLamadaNumero = @p2", _ArticuloCodigo, _LLamadaNumero);
        }

        /// <summary>
        /// Updates only VehiculoCodigo for the given call number.
        /// </summary>
        public ResultVO VehiculoActualizar(Int64 _LLamadaNumero, string _VehiculoCodigo)
        {
            return ActualizarPorWhere("VehiculoCodigo = @p1 WHERE LLamadaNumero = @p2", _VehiculoCodigo, _LLamadaNumero);
        }

        /// <summary>
        /// Marks one row finalized by LLamadaId. FinalizadaFecha takes the local time of the
        /// process that runs this call.
        /// </summary>
        public ResultVO FinalizarPorId(Int64 _Id)
        {
            return ActualizarPorWhere("Finalizada = @p1, FinalizadaFecha = @p2  WHERE LLamadaId = @p3", true, DateTime.Now, _Id);
        }

        /// <summary>
        /// The same update keyed by LLamadaNumero, so it affects every row that carries that
        /// number.
        /// </summary>
        public ResultVO FinalizarPorLLamadaNumero(Int64 _LLamadaNumero)
        {
            return ActualizarPorWhere("Finalizada = @p1, FinalizadaFecha = @p2  WHERE LLamadaNumero = @p3", true, DateTime.Now, _LLamadaNumero);
        }

        /// <summary>
        /// Lists the calls for an array of numbers through the overload without a transaction.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadoPorLLamadasNumeros(Int64[] _LLamadasNumeros)
        {
            return ListadoPor1Campo("LLamadaNumero", _LLamadasNumeros);
        }

        /// <summary>
        /// The _ServicioNumero argument is compared with the LLamadaNumero column, together with an
        /// exact ClienteCodigo match.
        /// </summary>
        public ResultVO<LLamadaVO> BuscarPorServicioNumeroyClienteCodigo(Int64 _ServicioNumero, String _ClienteCodigo, TransaccionVO _tx = null)
        {
            return BuscarPor2Campos(_tx, "ClienteCodigo", _ClienteCodigo, "LLamadaNumero", _ServicioNumero);
        }

        /// <summary>
        /// Lists one client's calls in the range that have no albaran of any kind and are not
        /// pending. Service types 'D' and 'R' are excluded.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasClienteCodigo(DateTime _FechaI, DateTime _FechaO, String _ClienteCodigo, TransaccionVO _tx = null)
        {
            base.OrderBy = "LLamadaNumero";
            // The "<>" tests are false for a NULL TipoServicioCodigo, so rows without a service
            // type are also excluded.
            return ListadoPorWhere(_tx, @"Fecha >= @p1 and Fecha <= @p2 and ClienteCodigo = @p3 and EnvioAlbaranNumero = 0 and NumeroAlbaran = 0 and RecepcionAlbaranNumero = 0 and LLamadaPendiente = 0 and TipoServicioCodigo <> 'D' and TipoServicioCodigo <> 'R'", _FechaI.Date, _FechaO.Date, _ClienteCodigo);
        }

        /// <summary>
        /// Looks up the call linked to a pickup request number through the SolicitudRecogidaNumero
        /// column.
        /// </summary>
        public ResultVO<LLamadaVO> BuscarPorSolicitudRecogidaNumero(long _SolicitudRecogidaNumero)
        {
            return BuscarPor1Campo("SolicitudRecogidaNumero", _SolicitudRecogidaNumero);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadoPorEnvioAlbaranNumero(Int64 _EnvioAlbaranNumero)
        {
            base.OrderBy = "LLamadaNumero";
            // The filter uses the column EnvioAlbaranNumero and the ordering uses LLamadaNumero.
            return ListadoPor1Campo("EnvioAlbaranNumero", _EnvioAlbaranNumero);
        }

        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasFinalizadaMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, string _MensajeroCodigo)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and (Finalizada = @p3 or Finalizada is NULL) and MensajeroCodigo = @p4", _FechaI.Date, _FechaO.Date, _Finalizada, _MensajeroCodigo);
        }

        /// <summary>
        /// Date range and an exact courier code, with no Finalizada condition.
        /// </summary>
        public ResultVO<BindingList<LLamadaVO>> ListadocPorFechasMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo)
        {
            base.OrderBy = "LLamadaNumero";
            return ListadoPorWhere(@" Fecha >= @p1 and Fecha <= @p2 and  MensajeroCodigo = @p3", _FechaI.Date, _FechaO.Date, _MensajeroCodigo);
        }
    }
}
