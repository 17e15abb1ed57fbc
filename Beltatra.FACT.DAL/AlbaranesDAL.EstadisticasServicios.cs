/*
 * Builds per-client statistics from delivery notes in a date range by running aggregate SQL over
 * shipment headers, shipment lines, services and client tariffs, and returns the rows as a
 * BindingList of EstadisticaVO label and integer pairs. Both methods follow the same path. They
 * check the range and the client, assemble the SQL text with the optional department filter, and
 * start or join a transaction through UbDc.TransaccionIniciar2. They then enlist a command, bind
 * and trace it, read every row, check ubConvert.Resultado and finish with
 * UbDc.TransaccionFinalizar2. The count query yields one entry per row, while the region query
 * flattens each row into a fixed run of entries. Results travel in ResultVO with Ok, Message and
 * Procesados, and no exception leaves either method.
 */
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using System.Data.SqlClient;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    ///    DAL Class definition.
    /// </summary>
    public partial class AlbaranesDAL
    {
        /// <summary>
        /// Returns one entry per shipment-number and service row. Argumento is NumExpedicion2 or
        /// '¿?', and Total is the summed sale price converted to an integer. Ok true with an empty
        /// list means no delivery note matched the client, range and department.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKCantidadExpedicionesServicios(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx)
        {
            // Ok starts false so every early return and every error path reports failure; it
            // becomes true only after the transaction is finalized.
            var _Resultado = new ResultVO<BindingList<EstadisticaVO>>();
            _Resultado.Ok = false;
            // Everything from validation to finalization sits inside this try. A SQL error, a
            // conversion that throws, or a failure inside the transaction helpers therefore ends
            // in the catch below rather than reaching the caller.
            try
            {
                // Compares full DateTime values including the time, while the query uses only the
                // date part. Equal values pass, but an end earlier in the day than the start on
                // the same date is rejected.
                if (_FechaO < _FechaI)
                {
                    // The range check runs before the client check, so a call with both a reversed
                    // range and a blank client reports only this date message.
                    _Resultado.Message = "La fecha de inicio para estadísticas no puede ser inferior a la fecha de fin!";
                    return _Resultado;
                }

                // Null, empty or whitespace-only codes are rejected before any transaction work,
                // returning Ok false with a message.
                if (string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    _Resultado.Message = "El cliente es obligatorio!";
                    return _Resultado;
                }

                // Counts per shipment number and service. cantidad is NumExpedicion2, or '¿?' when
                // it is NULL. Grouping is by NumExpedicion2 and ServicioCodigo, so one shipment
                // number appears once for each service it carries. Deleted notes, deleted shipment
                // headers and blank AlbaranCodigo are excluded. Both date bounds are inclusive,
                // and the bound values are midnight. If AlbaranFecha carries a time of day, rows
                // later on the last day fall outside the range. PrecioVenta is summed once per
                // joined row, so a line matching several rows in SERVICIOSTARIFASPRECIOS adds its
                // price that many times. The left joins keep lines without an own tariff, and such
                // lines add nothing to the cost.
                var Sql = @"SELECT	cantidad=isnull(e.NumExpedicion2,'¿?'),
		                            _Total=isnull(SUM(s.PrecioVenta),0),
		                            _NumAlbaranes=isnull((SELECT COUNT(*) FROM ALBARANCABECERA WHERE AlbaranCodigo IN (SELECT x.AlbaranCodigo FROM EXPEDICIONCABECERA x WHERE x.ExpedicionCodigo IN (SELECT ExpedicionCodigo FROM EXPEDICIONLINEAS WHERE ServicioCodigo=s.ServicioCodigo))),0),
		                            _CostoTotal=isnull(SUM(t.Coste),0)
                            FROM	EXPEDICIONCABECERA e INNER JOIN
                                    EXPEDICIONLINEAS l ON e.ExpedicionCodigo=l.ExpedicionCodigo INNER JOIN
                                    ALBARANCABECERA a ON e.AlbaranCodigo=a.AlbaranCodigo INNER JOIN
                                    SERVICIOS s ON l.ServicioCodigo=s.ServicioCodigo LEFT OUTER JOIN
                                    TARIFASPROPIASSERVICIOS p ON a.ClienteCodigo=p.AgenciaCodigo AND l.ServicioCodigo=p.ServicioCodigo LEFT OUTER JOIN
                                    SERVICIOSTARIFASPRECIOS t ON p.ServicioCodigo=t.ServicioCodigo AND p.OrdenTransporte=t.Orden AND t.Eliminada=0
                            WHERE	(a.Eliminada=0) AND
                                    (a.AlbaranCodigo<>'') AND
                                    (e.Eliminada=0) AND 
                                    (a.ClienteCodigo=@_ClienteCodigo) AND
                                    (a.AlbaranFecha>=@_AlbaranFechaI) AND (a.AlbaranFecha<=@_AlbaranFechaO)";

                // This condition must stay identical to the one that adds @_DptoCodigo below. If
                // the SQL names the parameter but the command lacks it, SQL Server fails with an
                // undeclared variable.
                if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                {
                    // The leading space keeps this clause from running into the last WHERE
                    // condition. The GROUP BY text appended next starts with no space and still
                    // parses, because the text before it always ends in a closing parenthesis. Any
                    // new final condition must keep that parenthesis or add its own space.
                    Sql = Sql + " AND (a.AlbaranDptoCodigo=@_DptoCodigo)";
                }                

                // GROUP BY is appended only after the optional department filter, because WHERE
                // conditions must come before it. ORDER BY 2 refers to the second select column,
                // _Total, so reordering the select list changes the sort.
                Sql = Sql +
                        @"GROUP BY e.NumExpedicion2,s.ServicioCodigo
                        ORDER BY 2 DESC";

                // The transaction is opened or joined through UbDc from the caller's _tx. The
                // using block disposes _Res on every exit, including the early returns inside it.
                using (var _Res = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    // When the transaction cannot be started, the method returns a new typed
                    // result built from _Res and creates no command. The caller then sees that
                    // failure rather than a message from this method.
                    if (!_Res.Ok)
                        return new ResultVO<BindingList<EstadisticaVO>>(_Res);

                    // SqlClient rejects a command on a connection with a pending local transaction
                    // unless the command's Transaction is set. The command is therefore enlisted
                    // whenever the TransaccionVO carries a Tx, and runs on the bare connection
                    // otherwise.
                    SqlCommand Cmd = (((_Res.Value).Tx) == null) ? new SqlCommand(Sql, (_Res.Value).Cnn) : new SqlCommand(Sql, (_Res.Value).Cnn, (_Res.Value).Tx);
                    // AddWithValue infers the SQL type from the .NET value, so the client code is
                    // sent as NVarChar and the dates below as DateTime.
                    Cmd.Parameters.AddWithValue("@_ClienteCodigo", _ClienteCodigo);
                    // .Date drops the time of day so the range compares whole days; a value at
                    // 17:40 becomes 00:00 of the same day.
                    Cmd.Parameters.AddWithValue("@_AlbaranFechaI", _FechaI.Date);
                    Cmd.Parameters.AddWithValue("@_AlbaranFechaO", _FechaO.Date);
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        Cmd.Parameters.AddWithValue("@_DptoCodigo", _DptoCodigo);
                    }

                    // Called before ExecuteReader, so it also runs for a command that then fails
                    // to execute.
                    TelmedorLog.TraceDB("", Cmd);

                    // Errors raised by SQL Server surface here as exceptions and go to the catch.
                    // The reader is forward-only, so each row is handled once as it arrives.
                    using (var SqlReader = Cmd.ExecuteReader())
                    {
                        // With no matching rows the loop never runs. Finalization still happens,
                        // and the caller gets Procesados 0 alongside the empty list.
                        while (SqlReader.Read())
                        {
                            // Only cantidad and _Total are read from each row, so Procesados
                            // equals the number of rows read.
                            EstadisticaVO _e = new EstadisticaVO();
                            // cantidad is wrapped in isnull in the SQL, so this value is never
                            // DBNull. GROUP BY puts NULLs together, so all shipments of one
                            // service with a NULL NumExpedicion2 share a single '¿?' entry.
                            _e.Argumento = SqlReader["cantidad"].ToString();
                            // The decimal sum becomes text through the current culture before
                            // AEntero reads it, so the separator the converter sees depends on the
                            // thread culture. Because of isnull in the SQL, a group with no prices
                            // arrives as 0.
                            _e.Total = ubConvert.AEntero(SqlReader["_Total"].ToString());
                            // Entries keep the reader's order, which ORDER BY 2 DESC sets, so the
                            // first entry has the highest sale total.
                            _Resultado.Value.Add(_e);
                            _Resultado.Procesados++;
                        }
                    }

                    // Checked once, after all rows are read. On failure the collected rows are
                    // dropped and TransaccionFinalizar2 is not reached, leaving _Res to its
                    // disposal.
                    ResultVO _r1 = ubConvert.Resultado();
                    // Resultado takes no arguments, so the status it reports comes from state held
                    // inside ubConvert rather than from any value passed here.
                    if (!(_r1.Ok))
                        return new ResultVO<BindingList<EstadisticaVO>>(_r1);

                    // Runs only after the reader's using block has closed it, because SqlClient
                    // refuses further work on a connection while a reader is open.
                    var _r2 = UbDc.TransaccionFinalizar2(_Res.Value, true);
                    // true is passed only on this success path. Finalization with true is reached
                    // only after every row has been read and converted without error.
                    if (!(_r2.Ok))
                        return new ResultVO<BindingList<EstadisticaVO>>(_r2);
                }

                // Set only after the using block exits normally. Ok true therefore means
                // validation, execution, conversion and finalization all succeeded.
                _Resultado.Ok = true;
            }

            catch (Exception ex)
            {
                // Exceptions are not rethrown. The caller sees only Ok false and the exception
                // message, prefixed with the concrete class name and "DAL.".
                _Resultado.Ok = false;
                // Only ex.Message is kept. The exception type, stack trace and inner exceptions
                // are not carried in the result.
                _Resultado.Message = this.GetType().Name + ": DAL. " + ex.Message;
            }

            // The success path and the catch path both return this same instance. Failure returns
            // inside the using block hand back fresh results built from the failing step instead.
            return _Resultado;
        }

        /// <summary>
        /// Uses the same validation and transaction handling as the method above. Each query row
        /// becomes 19 entries in a fixed order, with Argumento set to the column name, so a caller
        /// must read each row's values in blocks of 19.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKRegionesServicios(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx)
        {
            // Follows the same result protocol as the count query: Ok stays false on every path
            // until finalization succeeds.
            var _Resultado = new ResultVO<BindingList<EstadisticaVO>>();
            _Resultado.Ok = false;
            try
            {
                // Same checks, order and messages as the count query, so callers get identical
                // validation errors from both statistics.
                if (_FechaO < _FechaI)
                {
                    _Resultado.Message = "La fecha de inicio para estadísticas no puede ser inferior a la fecha de fin!";
                    return _Resultado;
                }

                if (string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    _Resultado.Message = "El cliente es obligatorio!";
                    return _Resultado;
                }

                // Yields one row per combination of g.G_NP, g._NPLong, ServicioProvincia and
                // g._RP. There is no ORDER BY, so row order is whatever SQL Server returns. _Total
                // sums t.Coste, the tariff cost, not the sale price used by the count query. The
                // _1, _2 and Futuro columns count rows with THEN 1, while the Envio and Recogidas
                // columns sum ServicioContenido. Every column is wrapped in isnull, so a group
                // with no matches gives 0.
                var Sql = @"SELECT		_Total=isnull(SUM(t.Coste),0),
			                            _NP=rtrim(ltrim(isnull(g.G_NP,ServicioProvincia))),
			                            _1=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND (DATEPART(HOUR, ServicioHoraP)>9 AND DATEPART(HOUR, ServicioHoraP)<13) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0)))) THEN 1 ELSE 0 END),0),
			                            _2=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND (DATEPART(HOUR, ServicioHoraP)>13 AND DATEPART(HOUR, ServicioHoraP)<=17)) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) THEN 1 ELSE 0 END),0),
			                            _FuturoCon=isnull(SUM(CASE WHEN (ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND (DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) THEN 1 ELSE 0 END),0),
			                            _FuturoSin=isnull(SUM(CASE WHEN (((ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) OR (ServicioTipo='P' AND p.ProvisionalCodigo=25)) AND (ServicioVeces IS NULL OR ServicioVeces='' OR ServicioHoraP='00:00:00' OR (DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0)))) THEN 1 ELSE 0 END),0),
			                            _RecogidasPeninsula=isnull(SUM(CASE WHEN (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasBaleares=isnull(SUM(CASE WHEN (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasCanarias=isnull(SUM(CASE WHEN (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsula=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasSalud=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND (l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) OR ((l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo NOT IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081'))) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)<9) OR (NOT(ServicioHoraP<>'00:00:00' AND (DATEPART(HOUR, ServicioHoraP)>=9 OR (DATEPART(HOUR, ServicioHoraP)<=9 AND DATEPART(MINUTE, ServicioHoraP)=0))))))) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpen=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenEntreHoras=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)>=9 AND (DATEPART(HOUR, ServicioHoraP)<DATEPART(HOUR, l.ExpedicionSalidaSalud) OR (DATEPART(HOUR, ServicioHoraP)=DATEPART(HOUR, l.ExpedicionSalidaSalud) AND DATEPART(MINUTE, ServicioHoraP)<=DATEPART(MINUTE, l.ExpedicionSalidaSalud)))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenFuera=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)>=9 AND NOT((DATEPART(HOUR, ServicioHoraP)<DATEPART(HOUR, l.ExpedicionSalidaSalud) OR (DATEPART(HOUR, ServicioHoraP)=DATEPART(HOUR, l.ExpedicionSalidaSalud) AND DATEPART(MINUTE, ServicioHoraP)<=DATEPART(MINUTE, l.ExpedicionSalidaSalud))))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioBaleares=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioCanarias=isnull(SUM(CASE WHEN (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0),
			                            _FuturoConHastaAyer=isnull(SUM(CASE WHEN (ServicioFecha<@_AlbaranFechaO1) AND (ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP='00:00:00' AND (DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) THEN 1 ELSE 0 END),0),
			                            _FuturoSinHastaAyer=isnull(SUM(CASE WHEN (ServicioFecha<@_AlbaranFechaO1) AND (ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) AND (ServicioVeces='' OR DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0)) THEN 1 ELSE 0 END),0),
			                            _EnvioPeninsulaHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasSaludHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND (l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) OR ((l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo NOT IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081'))) AND (ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)<9))) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenEntreHorasHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)>=9 AND (DATEPART(HOUR, ServicioHoraP)<DATEPART(HOUR, l.ExpedicionSalidaSalud) OR (DATEPART(HOUR, ServicioHoraP)=DATEPART(HOUR, l.ExpedicionSalidaSalud) AND DATEPART(MINUTE, ServicioHoraP)<=DATEPART(MINUTE, l.ExpedicionSalidaSalud)))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenFueraHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND NOT(DATEPART(HOUR, ServicioHoraP)<9)) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioBalearesHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioCanariasHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasPeninsulaHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasBalearesHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasCanariasHastaAyer=isnull(SUM(CASE WHEN ServicioFecha<@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0),
			                            _FuturoConDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND (DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) THEN 1 ELSE 0 END),0),
			                            _FuturoSinDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo=CASE WHEN a.ClienteCodigo='WL50011' OR a.ClienteCodigo='WL50012' THEN 'D' ELSE 'P' END) AND (ServicioVeces='' OR DATEPART(HOUR, ServicioHoraP)<9 OR DATEPART(HOUR, ServicioHoraP)>=13 OR (DATEPART(HOUR, ServicioHoraP)<=13 AND DATEPART(MINUTE, ServicioHoraP)>0)) THEN 1 ELSE 0 END),0),
			                            _EnvioPeninsulaDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasSaludDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND (l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) OR ((l.ExpedicionCodigo IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo NOT IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081'))) AND ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)<9)) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenEntreHorasDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)>=9 AND (DATEPART(HOUR, ServicioHoraP)<DATEPART(HOUR, l.ExpedicionSalidaSalud) OR (DATEPART(HOUR, ServicioHoraP)=DATEPART(HOUR, l.ExpedicionSalidaSalud) AND DATEPART(MINUTE, ServicioHoraP)<=DATEPART(MINUTE, l.ExpedicionSalidaSalud)))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioPeninsulaSalidasOpenFueraDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ((ServicioHoraP<>'00:00:00' AND DATEPART(HOUR, ServicioHoraP)>=9 AND NOT((DATEPART(HOUR, ServicioHoraP)<DATEPART(HOUR, l.ExpedicionSalidaSalud) OR (DATEPART(HOUR, ServicioHoraP)=DATEPART(HOUR, l.ExpedicionSalidaSalud) AND DATEPART(MINUTE, ServicioHoraP)<=DATEPART(MINUTE, l.ExpedicionSalidaSalud))))) OR (ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0))) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='PENINSULA') AND l.ExpedicionCodigo NOT IN (SELECT d.ExpedicionCodigo FROM ALBARANCABECERA c INNER JOIN EXPEDICIONCABECERA d ON c.AlbaranCodigo=d.AlbaranCodigo WHERE c.ClienteCodigo IN ('WK3000076','2459','2460','WK3000002','2462','WL50011','WL50012','WL40081')) THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioBalearesDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _EnvioCanariasDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='E') AND ((ServicioVeces<>'' AND ServicioVeces IS NOT NULL) OR (FechaPedida=ServicioFecha)) AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasPeninsulaDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='PENINSULA') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasBalearesDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='BALEARES') THEN ServicioContenido ELSE 0 END),0),
			                            _RecogidasCanariasDesde=isnull(SUM(CASE WHEN ServicioFecha>=@_AlbaranFechaO1 AND (ServicioTipo='R') AND ISNUMERIC(Contenido<>1 AND (Contenido='N') AND ServicioHoraP='00:00:00')=0 AND (CONVERT(INT,Contenido)<>0) AND (p.ProvisionalCodigo<>31) AND (g.G_RP='CANARIAS') THEN ServicioContenido ELSE 0 END),0)
                        FROM	EXPEDICIONCABECERA e INNER JOIN
                                EXPEDICIONLINEAS l ON e.ExpedicionCodigo=l.ExpedicionCodigo INNER JOIN
                                ALBARANCABECERA a ON e.AlbaranCodigo=a.AlbaranCodigo INNER JOIN
                                SERVICIOS s ON l.ServicioCodigo=s.ServicioCodigo LEFT OUTER JOIN
                                TARIFASPROPIASSERVICIOS p ON a.ClienteCodigo=p.AgenciaCodigo AND l.ServicioCodigo=p.ServicioCodigo LEFT OUTER JOIN
                                SERVICIOSTARIFASPRECIOS t ON p.ServicioCodigo=t.ServicioCodigo AND p.OrdenTransporte=t.Orden AND t.Eliminada=0 LEFT OUTER JOIN
	                            (
		                            SELECT	DISTINCT
			                                    _NPLong=f.G_NP,
			                                    _NP=SUBSTRING(f.G_NP,1,2),
			                                    _RP=f.G_RP,
			                                    G_NP=f.G_NP,
			                                    G_RP=f.G_RP
		                            FROM	GRUPOS f
		                            WHERE	(RTRIM(LTRIM(f.G_NP))<>'')
	                            ) g ON a.ClienteProvincia=g._NP                                
                        WHERE	(a.Eliminada=0) AND
                                (a.AlbaranCodigo<>'') AND
                                (e.Eliminada=0) AND 
                                (a.ClienteCodigo=@_ClienteCodigo) AND
                                (a.AlbaranFecha>=@_AlbaranFechaI) AND (a.AlbaranFecha<=@_AlbaranFechaO)
                        GROUP BY	g.G_NP,
					                    g._NPLong,
					                    ServicioProvincia,g._RP";

                // Unlike the count query, the department filter is spliced into the WHERE clause
                // by text replacement, because GROUP BY already follows it in the same literal.
                if (!string.IsNullOrWhiteSpace(_DptoCodigo)) {
                    // Replace inserts the clause after every occurrence of this exact text, which
                    // appears once, in the WHERE clause. If that condition's spelling or spacing
                    // changes, nothing is replaced: the department filter is skipped, while the
                    // parameter is still bound below.
                    Sql = Sql.Replace("(a.AlbaranFecha<=@_AlbaranFechaO)", "(a.AlbaranFecha<=@_AlbaranFechaO) AND (a.AlbaranDptoCodigo=@_DptoCodigo)");
                }

                using (var _Res = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified))
                {
                    if (!_Res.Ok)
                        return new ResultVO<BindingList<EstadisticaVO>>(_Res);

                    // Enlists the command in the transaction when one exists, for the same reason
                    // as in the count query.
                    SqlCommand Cmd = (((_Res.Value).Tx) == null) ? new SqlCommand(Sql, (_Res.Value).Cnn) : new SqlCommand(Sql, (_Res.Value).Cnn, (_Res.Value).Tx);
                    // The client code filters only the main notes. The IN and NOT IN subqueries in
                    // the Salidas columns test against a fixed list of client codes written into
                    // the SQL, whatever this parameter holds.
                    Cmd.Parameters.AddWithValue("@_ClienteCodigo", _ClienteCodigo);
                    // Same whole-day bounds as the count query.
                    Cmd.Parameters.AddWithValue("@_AlbaranFechaI", _FechaI.Date);
                    // Closes the AlbaranFecha range inclusively at midnight of the end day, the
                    // same bound as the count query.
                    Cmd.Parameters.AddWithValue("@_AlbaranFechaO", _FechaO.Date);
                    // Carries the same midnight value as @_AlbaranFechaO but splits by
                    // ServicioFecha: HastaAyer columns take ServicioFecha < O1 and Desde columns
                    // take >= O1. With end day D, a service dated the day before D is HastaAyer,
                    // and one dated D at any time is Desde.
                    Cmd.Parameters.AddWithValue("@_AlbaranFechaO1", _FechaO.Date);
                    // Bound under the same test as the Replace above, so when the department is
                    // blank neither the clause nor the parameter exists.
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        Cmd.Parameters.AddWithValue("@_DptoCodigo", _DptoCodigo);
                    }

                    TelmedorLog.TraceDB("", Cmd);

                    // Values are fetched by column name, so a column's position in the SELECT list
                    // does not affect which entry it fills.
                    using (var SqlReader = Cmd.ExecuteReader())
                    {
                        // Entries are appended in a fixed order per row. Inserting, removing or
                        // reordering a block shifts every later position for callers that read by
                        // block.
                        while (SqlReader.Read())
                        {
                            // _Total is the summed tariff cost for the group. Through the left
                            // joins, lines whose client has no own tariff for the service add
                            // nothing to it.
                            EstadisticaVO _e1 = new EstadisticaVO();
                            // Argumento repeats the SQL alias that is also the reader key. When
                            // renaming a column, keep the alias, the key and this label equal.
                            _e1.Argumento = "_Total";
                            _e1.Total = ubConvert.AEntero(SqlReader["_Total"].ToString());
                            _Resultado.Value.Add(_e1);
                            // Procesados counts entries, not rows: 3 region rows give 57.
                            _Resultado.Procesados++;

                            // The g subquery joins on the first two characters of G_NP against
                            // a.ClienteProvincia. Several GRUPOS rows sharing those characters
                            // each join, so one note line contributes to every such group.
                            EstadisticaVO _e2 = new EstadisticaVO();
                            _e2.Argumento = "_NP";
                            // _NP is the trimmed G_NP of the matched group, or ServicioProvincia
                            // when no group matched. It is text and goes through AEntero like the
                            // numeric columns, so the resulting Total depends on how that
                            // converter treats such text.
                            _e2.Total = ubConvert.AEntero(SqlReader["_NP"].ToString());
                            _Resultado.Value.Add(_e2);
                            _Resultado.Procesados++;

                            // _1 counts type 'E' rows that have ServicioVeces set or FechaPedida
                            // equal to ServicioFecha. Its hour branch needs an hour strictly
                            // between 9 and 13, so 10:00 through 12:59 pass, while 09:45 and 13:00
                            // do not.
                            EstadisticaVO _e3 = new EstadisticaVO();
                            _e3.Argumento = "_1";
                            _e3.Total = ubConvert.AEntero(SqlReader["_1"].ToString());
                            _Resultado.Value.Add(_e3);
                            _Resultado.Procesados++;

                            // _2 uses the same type and date tests with hours above 13 up to 17,
                            // so 14:00 through 17:59 pass. A time whose hour is 13 falls in
                            // neither _1 nor _2.
                            EstadisticaVO _e4 = new EstadisticaVO();
                            _e4.Argumento = "_2";
                            _e4.Total = ubConvert.AEntero(SqlReader["_2"].ToString());
                            _Resultado.Value.Add(_e4);
                            _Resultado.Procesados++;

                            // _FuturoCon counts rows whose ServicioTipo is 'D' for two specific
                            // client codes and 'P' for every other client. Its hour branch accepts
                            // hours before 9, hours from 13 on, or any earlier time with nonzero
                            // minutes, so 10:15 passes and 10:00 does not.
                            EstadisticaVO _e5 = new EstadisticaVO();
                            _e5.Argumento = "_FuturoCon";
                            _e5.Total = ubConvert.AEntero(SqlReader["_FuturoCon"].ToString());
                            _Resultado.Value.Add(_e5);
                            _Resultado.Procesados++;

                            // _FuturoSin uses the same type switch and also accepts type 'P' when
                            // the tariff's ProvisionalCodigo is 25. It counts rows with no
                            // ServicioVeces, a midnight ServicioHoraP, or a time passing the
                            // _FuturoCon hour test.
                            EstadisticaVO _e6 = new EstadisticaVO();
                            _e6.Argumento = "_FuturoSin";
                            _e6.Total = ubConvert.AEntero(SqlReader["_FuturoSin"].ToString());
                            _Resultado.Value.Add(_e6);
                            _Resultado.Procesados++;

                            // The Envio columns sum ServicioContenido rather than counting rows.
                            // _EnvioCanarias keeps type 'E' rows whose group has G_RP 'CANARIAS'.
                            // A note with no matching group has a NULL G_RP and lands in none of
                            // the regional columns.
                            EstadisticaVO _e7 = new EstadisticaVO();
                            _e7.Argumento = "_EnvioCanarias";
                            _e7.Total = ubConvert.AEntero(SqlReader["_EnvioCanarias"].ToString());
                            _Resultado.Value.Add(_e7);
                            _Resultado.Procesados++;

                            // Same test as _EnvioCanarias with G_RP 'BALEARES'. Rows from
                            // provinces without a group drop out of all three regions, so the
                            // regional values need not add up to all type 'E' content.
                            EstadisticaVO _e8 = new EstadisticaVO();
                            _e8.Argumento = "_EnvioBaleares";
                            _e8.Total = ubConvert.AEntero(SqlReader["_EnvioBaleares"].ToString());
                            _Resultado.Value.Add(_e8);
                            _Resultado.Procesados++;

                            // _EnvioPeninsula is the G_RP 'PENINSULA' total. The Salud and Open
                            // columns that follow narrow it further using the fixed client-code
                            // list and time tests.
                            EstadisticaVO _e9 = new EstadisticaVO();
                            _e9.Argumento = "_EnvioPeninsula";
                            _e9.Total = ubConvert.AEntero(SqlReader["_EnvioPeninsula"].ToString());
                            _Resultado.Value.Add(_e9);
                            _Resultado.Procesados++;

                            // Keeps peninsula type 'E' content whose shipment is not linked to a
                            // note of the fixed client-code list. The subquery runs over all
                            // notes, not only those of this client.
                            EstadisticaVO _e10 = new EstadisticaVO();
                            _e10.Argumento = "_EnvioPeninsulaSalidasOpen";
                            _e10.Total = ubConvert.AEntero(SqlReader["_EnvioPeninsulaSalidasOpen"].ToString());
                            _Resultado.Value.Add(_e10);
                            _Resultado.Procesados++;

                            // Fuera and EntreHoras split by comparing ServicioHoraP with the
                            // line's ExpedicionSalidaSalud by hour and then minute. With a salida
                            // of 11:30, a service at 11:45 is Fuera and one at 11:30 is
                            // EntreHoras, because equal minutes count as within.
                            EstadisticaVO _e11 = new EstadisticaVO();
                            _e11.Argumento = "_EnvioPeninsulaSalidasOpenFuera";
                            _e11.Total = ubConvert.AEntero(SqlReader["_EnvioPeninsulaSalidasOpenFuera"].ToString());
                            _Resultado.Value.Add(_e11);
                            _Resultado.Procesados++;

                            // The EntreHoras time branch needs hour 9 or later and a non-midnight
                            // ServicioHoraP, so 08:50 fails it even though it is before the salida
                            // time.
                            EstadisticaVO _e12 = new EstadisticaVO();
                            _e12.Argumento = "_EnvioPeninsulaSalidasOpenEntreHoras";
                            _e12.Total = ubConvert.AEntero(SqlReader["_EnvioPeninsulaSalidasOpenEntreHoras"].ToString());
                            _Resultado.Value.Add(_e12);
                            _Resultado.Procesados++;

                            // _EnvioPeninsulaSalidasSalud takes peninsula content whose shipment
                            // belongs to the fixed client-code list, plus other shipments that
                            // pass a time test on ServicioHoraP. A non-midnight time before 09:00,
                            // such as 08:40, satisfies the first arm of that test.
                            EstadisticaVO _e13 = new EstadisticaVO();
                            _e13.Argumento = "_EnvioPeninsulaSalidasSalud";
                            _e13.Total = ubConvert.AEntero(SqlReader["_EnvioPeninsulaSalidasSalud"].ToString());
                            _Resultado.Value.Add(_e13);
                            _Resultado.Procesados++;

                            // Recogidas columns sum ServicioContenido for type 'R' rows and
                            // require a ProvisionalCodigo other than 31. Without a matching own
                            // tariff, p is NULL, the comparison is unknown and the row adds
                            // nothing.
                            EstadisticaVO _e14 = new EstadisticaVO();
                            _e14.Argumento = "_RecogidasCanarias";
                            _e14.Total = ubConvert.AEntero(SqlReader["_RecogidasCanarias"].ToString());
                            _Resultado.Value.Add(_e14);
                            _Resultado.Procesados++;

                            // Same test as _RecogidasCanarias with G_RP 'BALEARES'.
                            EstadisticaVO _e15 = new EstadisticaVO();
                            _e15.Argumento = "_RecogidasBaleares";
                            _e15.Total = ubConvert.AEntero(SqlReader["_RecogidasBaleares"].ToString());
                            _Resultado.Value.Add(_e15);
                            _Resultado.Procesados++;

                            // The three Recogidas entries come in the order Canarias, Baleares,
                            // Peninsula, the reverse of their SELECT order, as the Envio entries
                            // do. Callers reading by position must follow this list, not the SQL.
                            EstadisticaVO _e16 = new EstadisticaVO();
                            _e16.Argumento = "_RecogidasPeninsula";
                            _e16.Total = ubConvert.AEntero(SqlReader["_RecogidasPeninsula"].ToString());
                            _Resultado.Value.Add(_e16);
                            _Resultado.Procesados++;

                            // _FuturoConHastaAyer adds ServicioFecha < @_AlbaranFechaO1 to the
                            // Futuro type switch. Only services dated before the end day count.
                            EstadisticaVO _e17 = new EstadisticaVO();
                            _e17.Argumento = "_FuturoConHastaAyer";
                            _e17.Total = ubConvert.AEntero(SqlReader["_FuturoConHastaAyer"].ToString());
                            _Resultado.Value.Add(_e17);
                            _Resultado.Procesados++;

                            // Counts Futuro-type rows dated before the end day that have an empty
                            // ServicioVeces or a time passing the Futuro hour test. It uses only
                            // the type switch, without the ProvisionalCodigo 25 alternative.
                            EstadisticaVO _e18 = new EstadisticaVO();
                            _e18.Argumento = "_FuturoSinHastaAyer";
                            _e18.Total = ubConvert.AEntero(SqlReader["_FuturoSinHastaAyer"].ToString());
                            _Resultado.Value.Add(_e18);
                            _Resultado.Procesados++;

                            // _EnvioCanariasHastaAyer is _EnvioCanarias limited to services dated
                            // before the end day. It is the last of the 19 entries built for each
                            // row.
                            EstadisticaVO _e19 = new EstadisticaVO();
                            _e19.Argumento = "_EnvioCanariasHastaAyer";
                            _e19.Total = ubConvert.AEntero(SqlReader["_EnvioCanariasHastaAyer"].ToString());
                            _Resultado.Value.Add(_e19);
                            _Resultado.Procesados++;
                        }
                    }

                    // As in the count query, conversion status is checked once after the loop, and
                    // a failure discards all entries gathered so far.
                    ResultVO _r1 = ubConvert.Resultado();
                    // The single check covers every AEntero call made for every row, 19 per row,
                    // so one failed conversion anywhere discards the whole result.
                    if (!(_r1.Ok))
                        return new ResultVO<BindingList<EstadisticaVO>>(_r1);

                    // The reader is already closed here, as finalization requires.
                    var _r2 = UbDc.TransaccionFinalizar2(_Res.Value, true);
                    if (!(_r2.Ok))
                        return new ResultVO<BindingList<EstadisticaVO>>(_r2);
                }

                _Resultado.Ok = true;
            }

            catch (Exception ex)
            {
                // Exceptions become a failed result with the class-prefixed message and are not
                // rethrown.
                _Resultado.Ok = false;
                // The prefix names only the class, so from the message alone a caller cannot tell
                // which of the two statistics failed.
                _Resultado.Message = this.GetType().Name + ": DAL. " + ex.Message;
            }

            // Success and caught exceptions share this return. Failure returns inside the using
            // block produce fresh results built from the step that failed.
            return _Resultado;
        }
    }
}
