/*
 * Reads package-control data from SQL Server for PuntoControlVO records: lists of readings, routes
 * and delivery notes, and reading counts per route and date. The hand-written methods share one
 * sequence: UbDc.TransaccionIniciar2 joins the caller's TransaccionVO or supplies one, a
 * SqlCommand is built on its connection and attached to its transaction only when one exists,
 * TelmedorLog traces it, rows are mapped into the result, ubConvert.Resultado() is checked, and
 * UbDc.TransaccionFinalizar2 closes the step. Any exception becomes Ok = false with the class name
 * in Message instead of being thrown. Init registers the Bulto table and its fields through
 * InitBase, and the short methods at the end filter, look up and count using those field names.
 */
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Init and ListadoReducidoPorActivo override members of BaseDAL&lt;PuntoControlVO&gt;; the
    /// other public methods are additions of this class.
    /// </summary>
    public class PuntoControlesDAL : BaseDAL<PuntoControlVO>
    {
        #region BASE

        #region CONSTRUCTORES

        /// <summary>
        /// Constructora.
        /// </summary>
        public PuntoControlesDAL()
        {
        }

        #endregion CONSTRUCTORES

        #region QUERY

        /// <summary>
        /// QUERY básico DE LA TABLA. Columnas que devuelve este QUERY. Lo usan la mayoria de ue los métodos de esta clase
        /// </summary>
        /// <returns>Cadena con el QUERY</returns>
        private string Query()
        {
            // Callers substitute their own columns with string.Replace on the word Codigo, which
            // swaps every occurrence; the text holds it once, so a column or table added here
            // whose name contains Codigo would also be rewritten by those callers.
            return "SELECT Codigo FROM Bulto";
        }

        #endregion QUERY

        #endregion BASE

        #region METODOS

        /// <summary>
        /// Devuelve el listado de las lecturas de bultos para mostrar en la App Compradores
        /// </summary>
        /// <param name="_Fecha"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<LecturaControlVO>> ListadoLecturasControlPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<LecturaControlVO>> result = new ResultVO<BindingList<LecturaControlVO>>
            {
                Ok = false
            };
            try
            {
                string query = Query();
                // After the replacement the text reads SELECT Bulto.Fecha, Cliente.Nombre as
                // ClienteNombre, Bulto.DepartamentoCodigo as DptoCodigo, ... FROM Bulto; the
                // aliases ClienteNombre and DptoCodigo are names that LecturaControlRegis looks
                // up.
                query = query.Replace("Codigo", "Bulto.Fecha, Cliente.Nombre as ClienteNombre, Bulto.DepartamentoCodigo as DptoCodigo, Albaran, Bultos.Bultos, SUM(Bultos.Peso / Bultos.Bultos) as Peso");

                // TransaccionIniciar2 receives the caller's _tx, null by default, and hands back
                // the connection in Cnn and an optional SqlTransaction in Tx. The using block
                // disposes resTx on every exit, including the early returns below, which skip
                // TransaccionFinalizar2.
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    // A failed start is passed into a new typed result and returned at once, so no
                    // command is built.
                    if (!resTx.Ok) return new ResultVO<BindingList<LecturaControlVO>>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    // ADO.NET requires a command run on a connection with an open local
                    // transaction to be enlisted in it, so the three-argument constructor is used
                    // whenever Tx is set; with no transaction the command runs on the bare
                    // connection.
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha));

                    // Tracing comes after the parameters are added, so TelmedorLog receives the
                    // command in its final form.
                    TelmedorLog.TraceDB(instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        // Each row becomes one item through LecturaControlRegis and raises
                        // Procesados by one, so Procesados ends equal to the number of rows read.
                        while (reader.Read())
                        {
                            result.Value.Add(LecturaControlRegis(reader));
                            result.Procesados++;
                        }
                    }
                    // The conversion result is checked only after the reader is closed; a non-Ok
                    // value is returned in place of the list built so far.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LecturaControlVO>>(res);

                    // The transaction step is finalized only after reading and the conversion
                    // check succeed; a failure here also replaces the result.
                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<BindingList<LecturaControlVO>>(resFin);
                }
                // Ok becomes true only when every step above passed without an early return.
                result.Ok = true;
            }
            catch ( Exception e )
            {
                // Exceptions are not rethrown: callers must test Ok, and Message carries the class
                // name followed by the exception text.
                result.Ok = false;
                result.Message = GetType().Name + "-> " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Devuelve el listado de las lecturas de bultos para mostrar en la App Compradores
        /// </summary>
        /// <param name="_Fecha"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<LecturaControlVO>> ListadoLecturasControlPorFechaYCliente(DateTime _Fecha, string _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<LecturaControlVO>> result = new ResultVO<BindingList<LecturaControlVO>>
            {
                Ok = false
            };
            try
            {
                string query = Query();
                // Uses the same column list as ListadoLecturasControlPorFecha, so both methods
                // produce rows of the same shape and map them through LecturaControlRegis.
                query = query.Replace("Codigo", "Bulto.Fecha, Cliente.Nombre as ClienteNombre, Bulto.DepartamentoCodigo as DptoCodigo, Albaran, Bultos.Bultos, SUM(Bultos.Peso / Bultos.Bultos) as Peso");

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) return new ResultVO<BindingList<LecturaControlVO>>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha));
                    // Both values are bound by name, so their order in Parameters does not affect
                    // how SQL Server matches them.
                    instruccion.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));

                    TelmedorLog.TraceDB(instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Value.Add(LecturaControlRegis(reader));
                            result.Procesados++;
                        }
                    }
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LecturaControlVO>>(res);

                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<BindingList<LecturaControlVO>>(resFin);
                }
                result.Ok = true;
            }
            catch ( Exception e )
            {
                result.Ok = false;
                // Message names the method as well as the class, so failures of the two similar
                // listings can be told apart.
                result.Message = GetType().Name + " FUNC(ListadoLecturasControlPorFechaYCliente)-> " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// registro la lectura del control de bultos
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private LecturaControlVO LecturaControlRegis(SqlDataReader r)
        {
            // Maps one reader row by column name; Leidos always starts at 0 and is not taken from
            // the row, and the counts are read as text and converted with ubConvert.AEntero.
            return new LecturaControlVO
            {
                ClienteCodigo = r["ClienteCodigo"].ToString(),
                ClienteNombre = r["ClienteNombre"].ToString(),
                DptoCodigo = r["DptoCodigo"].ToString(),
                Albaranes = ubConvert.AEntero(r["Albaranes"].ToString()),
                Bultos = ubConvert.AEntero(r["Bultos"].ToString()),
                Leidos = 0
            };
        }

        /// <summary>
        /// Método que devuelve los datos del listado de los transportes para su control
        /// </summary>
        /// <param name="_Fecha"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<LecturasRutasVO>> ListadoLecturasPorRutasPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Starts with an empty list and Ok = true, so a query that returns no rows still
            // yields Ok with an empty list.
            ResultVO<BindingList<LecturasRutasVO>> result = new ResultVO<BindingList<LecturasRutasVO>>
            {
                Value = new BindingList<LecturasRutasVO>(),
                Ok = true
            };
            try
            {
                // The inner join keeps only routes whose TransitoTipoCodigo has a matching
                // TransitoTipo row; the Transito column is that TransitoTipo code, later cast to
                // TransitoTipoEn.
                string query = "SELECT TT.Codigo as Transito, R.Codigo as RutaCodigo, Nombre as RutaNombre, RutaAgenciaCodigo, PlataformaCodigo FROM Ruta R JOIN TransitoTipo TT ON R.TransitoTipoCodigo=TT.Codigo";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) return new ResultVO<BindingList<LecturasRutasVO>>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha));

                    TelmedorLog.TraceDB(instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // One LecturasRutasVO is added per route row.
                            result.Value.Add(LecturasRutasRegis(reader));
                            result.Procesados++;
                        }
                    }
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LecturasRutasVO>>(res);

                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<BindingList<LecturasRutasVO>>(resFin);
                }
                result.Ok = true;
            }
            catch ( Exception e )
            {
                result.Ok = false;
                result.Message = GetType().Name + " FUNC(ListadoLecturasRutas): " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// registro la lectura del control de bultos
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private LecturasRutasVO LecturasRutasRegis(SqlDataReader r)
        {
            // Casting the converted integer to TransitoTipoEn and PlataformaEn does not check that
            // it is a defined member; an unknown code simply yields an enum value carrying that
            // number.
            return new LecturasRutasVO
            {
                Transito = (TransitoTipoEn)ubConvert.AEntero(r["Transito"].ToString()),
                RutaCodigo = ubConvert.AEntero(r["RutaCodigo"].ToString()),
                RutaNombre = r["RutaNombre"].ToString(),
                RutaAgenciaCodigo = r["RutaAgenciaCodigo"].ToString(),
                PlataformaCodigo = (PlataformaEn)ubConvert.AEntero(r["PlataformaCodigo"].ToString())
            };
        }

        /// <summary>
        /// Método que devuelve los datos del listado de los transportes para su control
        /// </summary>
        /// <param name="_Fecha"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<int> TotalLecturasPorRutasPorFecha(int _RutaCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Value starts at 0 and Ok at true; the count query returns exactly one row, so the
            // loop runs once and overwrites Value.
            ResultVO<int> result = new ResultVO<int>
            {
                Value = 0,
                Ok = true
            };
            try
            {
                // COUNT without GROUP BY yields one row even when nothing matches, giving 0; for
                // example, three PuntoControl rows whose AlbaranCab has RutaCodigo 7 and the given
                // Fecha give Column0 = 3. Fecha and RutaCodigo are unqualified, so SQL Server
                // accepts them only while each names a column in just one of the two joined
                // tables.
                string query = "SELECT COUNT(P.Codigo) AS Column0 FROM PuntoControl P JOIN AlbaranCab A ON P.AlbaranCodigo=A.Codigo WHERE Fecha=@Fecha AND RutaCodigo=@RutaCodigo";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) return new ResultVO<int>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    // _Fecha goes in with its time part, whereas ListadoAlbaranesPorClienteYFechas
                    // and the wrappers at the end pass _Fecha.Date, so here the equality with
                    // Fecha depends on the time carried in the value.
                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha));
                    instruccion.Parameters.Add(new SqlParameter("RutaCodigo", _RutaCodigo));

                    TelmedorLog.TraceDB(instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Value = ubConvert.AEntero(reader["Column0"].ToString());

                            // Procesados ends at 1 because the count query returns a single row.
                            result.Procesados++;
                        }
                    }
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<int>(res);

                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<int>(resFin);
                }
                result.Ok = true;
            }
            catch ( Exception e )
            {
                result.Ok = false;
                result.Message = GetType().Name + " FUNC(ListadoLecturasRutas): " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Overload without a route: returns one CodDescCantVO per RutaCodigo that has at least one
        /// PuntoControl row on _Fecha, so routes with no readings are absent rather than listed
        /// with 0.
        /// </summary>
        public ResultVO<List<CodDescCantVO>> TotalLecturasPorRutasPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            ResultVO<List<CodDescCantVO>> result = new ResultVO<List<CodDescCantVO>>
            {
                Value = new List<CodDescCantVO>(),
                Ok = true
            };
            try
            {
                // Example: routes 3 and 5 with two and four readings give the rows (3, 2) and (5,
                // 4); Codigo is kept as text through ToString and the count goes through
                // ubConvert.AEntero.
                string query = "SELECT RutaCodigo AS Codigo, COUNT(P.Codigo) AS Column0 FROM PuntoControl P JOIN AlbaranCab A ON P.AlbaranCodigo=A.Codigo WHERE Fecha=@Fecha GROUP BY RutaCodigo";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) return new ResultVO<List<CodDescCantVO>>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha));

                    TelmedorLog.TraceDB(instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            CodDescCantVO o = new CodDescCantVO();
                            o.Codigo = reader["Codigo"].ToString();
                            o.Cantidad = ubConvert.AEntero(reader["Column0"].ToString());

                            result.Value.Add(o);

                            result.Procesados++;
                        }
                    }
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<List<CodDescCantVO>>(res);

                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<List<CodDescCantVO>>(resFin);
                }
                result.Ok = true;
            }
            catch ( Exception e )
            {
                result.Ok = false;
                result.Message = GetType().Name + " FUNC(ListadoLecturasRutas): " + e.Message;
            }
            return result;
        }

        /// <summary>
        /// Lists the PuntoControl rows of one client and day together with the AlbaranCab fields of
        /// the delivery note each row points to.
        /// </summary>
        public ResultVO<BindingList<AlbPunCtrlVO>> ListadoAlbaranesPorClienteYFechas(string _ClienteCodigo, DateTime _Fecha, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbPunCtrlVO>> result = new ResultVO<BindingList<AlbPunCtrlVO>>
            {
                Ok = false
            };
            try
            {
                // The comma join with A.AlbaranCodigo = AC.Codigo in WHERE behaves as an inner
                // join, so control rows with no matching AlbaranCab are dropped. The CASE returns
                // 1 when the stored PortesDebido is 0 and 0 for any other value, so the flag read
                // into PortesDebido is the inverse of the column.
                string query = "SELECT A.Codigo, Albaran, AC.ExpedicionNumero, AC.ClienteCodigo, AC.DepartamentoCodigo, AC.MensajeroCodigo, A.ArticuloCodigo, AC.ZonaOrigen, AC.ZonaDestino, AC.PoblacionOrigen, AC.PoblacionDestino, AC.Fecha, AC.Transito, AC.Bultos, CASE(AC.PortesDebido) WHEN 0 THEN 1 ELSE 0 END as PortesDebido, AC.Reembolso, AC.RetornoCon, AC.BaseImponible, AC.Total, AC.RutaCodigo, AC.Peso, AC.Volumen FROM PuntoControl as A, AlbaranCab as AC WHERE A.AlbaranCodigo = AC.Codigo AND AC.ClienteCodigo = @ClienteCodigo AND AC.Fecha = @Fecha";

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok) return new ResultVO<BindingList<AlbPunCtrlVO>>(resTx);

                    SqlTransaction tx = resTx.Value.Tx;
                    SqlCommand instruccion;
                    if (tx == null)
                        instruccion = new SqlCommand(query, resTx.Value.Cnn);
                    else
                        instruccion = new SqlCommand(query, resTx.Value.Cnn, tx);

                    instruccion.Parameters.Add(new SqlParameter("ClienteCodigo", _ClienteCodigo));
                    // Fecha is truncated to midnight with .Date, so 14:30 on a day becomes 00:00
                    // of that day before the equality test.
                    instruccion.Parameters.Add(new SqlParameter("Fecha", _Fecha.Date));

                    TelmedorLog.TraceDB("", instruccion);

                    using (SqlDataReader reader = instruccion.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            AlbPunCtrlVO o = new AlbPunCtrlVO();
                            // Every column is read through ToString and converted by the matching
                            // ubConvert helper; the PuntoControl Codigo becomes Id.
                            o.Id = ubConvert.ALong(reader["Codigo"].ToString());
                            o.Albaran = ubConvert.ALong(reader["Albaran"].ToString());
                            o.ExpedicionNumero = reader["ExpedicionNumero"].ToString();
                            o.ClienteCodigo = reader["ClienteCodigo"].ToString();
                            o.DepartamentoCodigo = reader["DepartamentoCodigo"].ToString();
                            o.MensajeroCodigo = reader["MensajeroCodigo"].ToString();
                            o.ArticuloCodigo = reader["ArticuloCodigo"].ToString();
                            o.ZonaOrigen = reader["ZonaOrigen"].ToString();
                            o.ZonaDestino = reader["ZonaDestino"].ToString();
                            o.PoblacionOrigen = reader["PoblacionOrigen"].ToString();
                            o.PoblacionDestino = reader["PoblacionDestino"].ToString();
                            o.Fecha = ubConvert.AFecha(reader["Fecha"].ToString());
                            // Transito goes through AByte before the cast, so the enum receives a
                            // byte-sized code.
                            o.Transito = (TransitoTipoEn)ubConvert.AByte(reader["Transito"].ToString());
                            o.Bultos = ubConvert.AEntero(reader["Bultos"].ToString());
                            o.PortesDebido = ubConvert.ABool(reader["PortesDebido"].ToString());
                            o.Reembolso = ubConvert.ADecimal(reader["Reembolso"].ToString());
                            o.RetornoCon = ubConvert.ABool(reader["RetornoCon"].ToString());
                            o.BaseImponible = ubConvert.ADecimal(reader["BaseImponible"].ToString());
                            o.Total = ubConvert.ADecimal(reader["Total"].ToString());
                            o.RutaCodigo = ubConvert.AEntero(reader["RutaCodigo"].ToString());
                            o.Peso = ubConvert.ADecimal(reader["Peso"].ToString());
                            o.Volumen = ubConvert.ADecimal(reader["Volumen"].ToString());

                            result.Value.Add(o);

                            result.Procesados++;
                        }
                    }
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<AlbPunCtrlVO>>(res);

                    ResultVO resFin = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resFin.Ok) return new ResultVO<BindingList<AlbPunCtrlVO>>(resFin);
                }
                result.Ok = true;
            }
            catch ( Exception e )
            {
                result.Ok = false;
                // Message includes both parameters, with _Fecha in its full ToString form, so the
                // failing call's arguments appear in it.
                result.Message = GetType().Name + "PARAM(S):" + "_ClienteCodigo=" + _ClienteCodigo + " _Fecha=" + _Fecha + "-> " + e.Message;
            }
            return result;
        }

        #endregion METODOS

        #region QUERY & COMANDOS SQL

        /// <summary>
        /// Registers table Bulto and its fields in a UbTable, then hands the object
        /// Conexiones.UbDcCrear builds from it to InitBase; Fecha, ClienteCodigo, Codigo and
        /// AlbaranCodigo, used by the filters and field lists below, are among the names registered
        /// here.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Bulto", true);

            // Codigo is the only PrimaryKey field and the one BuscarPorCodigo looks rows up by.
            UBT.AddField("Codigo", TipoCampo.PrimaryKey, SqlDbType.BigInt);
            // String fields carry their maximum length as the fourth argument: 32 for
            // AlbaranCodigo and ExpedicionNumero, 12 for ArticuloCodigo and FormaEnvioCodigo, 8
            // for ClienteCodigo.
            UBT.AddField("AlbaranCodigo", TipoCampo.Inherited, SqlDbType.NVarChar, 32);
            UBT.AddField("ArticuloCodigo", TipoCampo.Inherited, SqlDbType.NVarChar, 12);
            UBT.AddField("FormaEnvioCodigo", TipoCampo.Inherited, SqlDbType.NVarChar, 12);
            UBT.AddField("Fecha", TipoCampo.Inherited, SqlDbType.DateTime);
            UBT.AddField("ClienteCodigo", TipoCampo.Inherited, SqlDbType.NVarChar, 8);
            UBT.AddField("AgenciaCodigo", TipoCampo.Inherited, SqlDbType.BigInt);
            UBT.AddField("TransitoTipoCodigo", TipoCampo.Inherited, SqlDbType.Int);
            UBT.AddField("RutaCodigo", TipoCampo.Inherited, SqlDbType.Int);
            UBT.AddField("CreacionFecha", TipoCampo.Inherited, SqlDbType.DateTime);
            UBT.AddField("Creacion", TipoCampo.Inherited, SqlDbType.DateTime);
            UBT.AddField("Automatico", TipoCampo.Inherited, SqlDbType.Bit);
            UBT.AddField("ExpedicionNumero", TipoCampo.Inherited, SqlDbType.NVarChar, 32);

            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        #endregion QUERY & COMANDOS SQL

        #region LISTAR O BUSCAR

        /// <summary>
        /// Busqueda de los bultos de una fecha
        /// </summary>
        /// <param name="_Fecha">Fecha de los bultos</param>
        /// <returns></returns>
        public ResultVO<BindingList<PuntoControlVO>> ListadoBultosPorFecha(DateTime _Fecha)
        {
            // Strips the time with .Date; the single value fills @Fecha in the filter text.
            return ListadoPorWhere("Fecha=@Fecha", new object[] { _Fecha.Date });
        }

        public ResultVO<BindingList<PuntoControlVO>> ListadoBultosPorFechaCliente(DateTime _Fecha, string _ClienteCodigo)
        {
            // Values are listed in the same order as the @ names appear in the filter:
            // ClienteCodigo first, then Fecha with its time removed.
            return ListadoPorWhere("ClienteCodigo=@ClienteCodigo AND Fecha=@Fecha", new object[] {_ClienteCodigo, _Fecha.Date});
        }

        /// <summary>
        /// Busca distintos bultos pasandole el código
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<PuntoControlVO> BuscarPorCodigo(string _Codigo)
        {
            // Looks up a single PuntoControlVO by the Codigo field.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            // Uses Codigo and AlbaranCodigo as the two fields of each reduced item and forwards
            // _Activo and _tx unchanged.
            return ListadoReducidoPor2CamposActivo("Codigo", "AlbaranCodigo", _Activo, _tx);
        }

        public ResultVO<long> LecturasTotalPorFecha(DateTime _Fecha, TransaccionVO _tx = null)
        {
            // Counts rows matching Fecha=@Fecha with the time removed from _Fecha; unlike
            // ListadoPorWhere, ContarRegistrosPorWhere takes the transaction as its first
            // argument.
            return ContarRegistrosPorWhere(_tx, "Fecha=@Fecha", new object[] { _Fecha.Date });
        }

        #endregion LISTAR O BUSCAR
    }
}
