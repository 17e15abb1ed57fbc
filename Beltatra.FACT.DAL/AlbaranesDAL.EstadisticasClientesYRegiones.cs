/*
 * Builds and runs SQL Server reporting queries over FACT_Albaran000 rows and returns them as
 * EstadisticaVO lists wrapped in ResultVO, plus a lookup of one AlbaranVO from a scanned code.
 * Each statistics query validates its inputs, composes SQL text with named parameters, starts or
 * joins a transaction through UbDc.TransaccionIniciar2, reads rows into EstadisticaVO items,
 * checks ubConvert.Resultado and then calls TransaccionFinalizar2 before setting Ok. The region
 * overload calls the postal-prefix overload once per region from ProvinciasDAL and relabels each
 * returned row with its region name. ListadoPorCBGLS splits the scanned code two ways and tries
 * BuscarPorWhere with each split in turn. The three methods that run SQL themselves catch
 * exceptions and report them through Ok false and Message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        /// <summary>
        /// Counts per client, optionally split by year and month, using SQL text obtained from
        /// Query for EstadisticasAgenciaEn.Cliente; the client filter is optional, and a null or
        /// empty code array leaves it out entirely.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesClientes(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string[] _ClientesCodigos, TransaccionVO _tx)
        {
            // Devuelve un listado de elementos con el Numero de Albaranes de Cada Cliente
            ResultVO<BindingList<EstadisticaVO>> result = new ResultVO<BindingList<EstadisticaVO>>();
            // Ok starts false so that every early return below reports failure unless the end of
            // the try block is reached.
            result.Ok = false;
            // An end date earlier than the start is rejected before any SQL is built; equal dates
            // are allowed.
            if (_FechaO < _FechaI)
            {
                result.Message = "La fecha inicial debe ser inferior a la fecha Final";
                return result;
            }
            string s = "";

            try
            {
                //Grafico de Albaranes a Cliente
                CodDescVO campoEstadisticaGrupo = Query(EstadisticasAgenciaEn.Cliente, _AgruparMesAno, "", "");

                string sql = campoEstadisticaGrupo.Descripcion;
                // The SQL from Query carries an @CLIENTE placeholder that is replaced as text, not
                // bound as a parameter: with no codes it is removed, otherwise it becomes an IN
                // list.
                if (_ClientesCodigos == null || _ClientesCodigos.Length < 1)
                {
                    sql = sql.Replace("@CLIENTE", "");
                }
                else
                {
                    string clientes = " alb.ClienteCodigo IN (";
                    string coma = string.Empty;
                    // Each code gets its own numbered parameter, so three codes give "
                    // alb.ClienteCodigo IN (@CLICOD0, @CLICOD1, @CLICOD2) "; this numbering must
                    // match the parameters added after the command is created.
                    for (int i = 0; i < _ClientesCodigos.Length; i++)
                    {
                        clientes += coma + "@CLICOD" + i;
                        coma = ", ";
                    }
                    clientes += ") ";
                    sql = sql.Replace("@CLIENTE", clientes);
                }



                // A failed start returns its ResultVO directly, and the using block disposes rtx
                // on every exit path, including the early returns inside it.
                using (ResultVO<TransaccionVO> rtx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!rtx.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtx);
                    }
                    SqlTransaction tx = rtx.Value.Tx;

                    // The command is enlisted in the transaction only when one exists; otherwise
                    // it runs on the bare connection.
                    SqlCommand cmd = tx == null
                        ? new SqlCommand(sql, rtx.Value.Cnn)
                        : new SqlCommand(sql, rtx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // Adding one day to the end date's midnight gives an exclusive upper bound, so
                    // when compared with < a period ending at 14:30 on some day still covers that
                    // whole day.
                    cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));
                    if (_ClientesCodigos != null)
                    {
                        for (int i = 0; i < _ClientesCodigos.Length; i++)
                        {
                            // A null entry in the array is bound as an empty string rather than as
                            // a null value.
                            cmd.Parameters.Add(new SqlParameter("@CLICOD" + i, (object)_ClientesCodigos[i] ?? string.Empty));
                        }
                    }
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                    {
                        while (sqlDataReader.Read())
                        {
                            EstadisticaVO ev = new EstadisticaVO();

                            // The label comes from the column named by
                            // campoEstadisticaGrupo.Codigo whenever s is blank.
                            ev.Argumento = !string.IsNullOrWhiteSpace(s)
                                ? s
                                : sqlDataReader[campoEstadisticaGrupo.Codigo].ToString();
                            ev.Total = ubConvert.AEntero(sqlDataReader["Total"].ToString(), "");

                            // Año and Mes are read only when grouping by month; otherwise Ano,
                            // Mes, MesTexto and AnoMes keep their defaults. AnoMes is the year, a
                            // space and the text MesNombre gives for the month number.
                            if (_AgruparMesAno)
                            {
                                ev.Ano = ubConvert.AEntero(sqlDataReader["Año"].ToString(), "");
                                ev.Mes = ubConvert.AEntero(sqlDataReader["Mes"].ToString(), "");

                                ev.MesTexto = this.MesNombre(ev.Mes);
                                ev.AnoMes = $"{ev.Ano} {ev.MesTexto}";
                            }

                            result.Value.Add(ev);
                            result.Procesados++;
                        }
                    }

                    // Conversion results from ubConvert are checked only after every row is read,
                    // and a failure returns before TransaccionFinalizar2 is called.
                    ResultVO rs = ubConvert.Resultado();
                    if (!rs.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rs);
                    }


                    // Finalizing is the last step that can fail; Ok becomes true only after it
                    // succeeds.
                    ResultVO rtxfin = UbDc.TransaccionFinalizar2(rtx.Value, true);
                    if (!rtxfin.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtxfin);
                    }
                }
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".BuscarPorWhere. " + e.Message;
            }

            return result;
        }

        /// <summary>
        /// Produces rows per region: region names come from ProvinciasDAL, each region's province
        /// codes go to the overload below as postal-code prefixes, and every returned row is
        /// relabelled with its region name. An empty region list gives Ok true; the first failing
        /// step stops the loop and returns its Message.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesEspanaRegionesAnoMes(DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, bool _Origen, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<EstadisticaVO>> result = new ResultVO<BindingList<EstadisticaVO>>();
            result.Ok = false;

            // Obtener listado de Regiones
            ProvinciasDAL provinciasDAL = new ProvinciasDAL();
            // The ProvinciasDAL calls are given null rather than _tx; only the statistics call
            // below receives _tx.
            ResultVO<List<string>> rListadoRegionesComunidadesAutonomas = provinciasDAL.ListadoRegionesComunidadesAutonomas(null);
            if (!rListadoRegionesComunidadesAutonomas.Ok)
            {
                result.Ok = false;
                result.Message = rListadoRegionesComunidadesAutonomas.Message;
                return result;
            }

            // Para cada región llamo a un método que devuelve su valor  
            for (int i = 0; i < rListadoRegionesComunidadesAutonomas.Value.Count; i++)
            {
                ResultVO<List<string>> rListadoCodigosProviciasPorRegion = provinciasDAL.ListadoCodigosProviciasPorRegion(rListadoRegionesComunidadesAutonomas.Value[i], null);
                if (!rListadoCodigosProviciasPorRegion.Ok)
                {
                    result.Ok = false;
                    result.Message = rListadoCodigosProviciasPorRegion.Message;
                    return result;
                }

                // Date validation happens inside this call, so an inverted range fails on the
                // first region.
                ResultVO<BindingList<EstadisticaVO>> rEstadisticaEspana = EstadisticaAlbaranesEspanaRegionesAnoMes(_FechaI, _FechaO, AgruparMesAno, _ClienteCodigo, _DptoCodigo, _Origen, rListadoCodigosProviciasPorRegion.Value, _tx);
                if (!rEstadisticaEspana.Ok)
                {
                    result.Ok = false;
                    result.Message = rEstadisticaEspana.Message;
                    return result;
                }

                for (int j = 0; j < rEstadisticaEspana.Value.Count; j++)
                {
                    // The inner overload leaves Argumento unset, so the region name is written
                    // here before the row is appended; rows from all regions end up in one list in
                    // region order.
                    rEstadisticaEspana.Value[j].Argumento = rListadoRegionesComunidadesAutonomas.Value[i];
                    result.Value.Add(rEstadisticaEspana.Value[j]);
                }
            }
            result.Ok = true;
            return result;
        }

        /// <summary>
        /// Sums Bultos over rows whose origin or destination postal code starts with any given
        /// prefix, grouped by year, optionally by month, and by client and department when those
        /// filters are given.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesEspanaRegionesAnoMes(DateTime _FechaI, DateTime _FechaO, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, bool _Origen, List<string> _CodigosPostales, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<EstadisticaVO>> result = new ResultVO<BindingList<EstadisticaVO>>();
            result.Ok = false;
            if (_FechaO < _FechaI)
            {
                result.Message = "La fecha inicial debe ser inferior a la fecha Final";
                return result;
            }

            string sql;
            try
            {
                // Grafico de Albaranes a una Nacionalidad
                sql = "SELECT YEAR(alb.CabeceraFecha) AS Año ";
                // The select list, the GROUP BY list and the reader below must agree: Mes is
                // selected only when grouping by month, and the client and department columns
                // appear only when their filters are set.
                if (_AgruparMesAno)
                {
                    sql += ", MONTH(alb.CabeceraFecha) AS Mes ";
                }

                sql += ", SUM (Bultos) AS Total ";
                if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    sql += ", alb.ClienteCodigo ";
                }

                if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                {
                    sql += ", alb.DptoCodigo ";
                }

                // Builds one SELECT per prefix, joined with UNION ALL inside a derived table named
                // alb. For example, two prefixes give "FROM ( SELECT ... LIKE @CP0 + '%' UNION ALL
                // SELECT ... LIKE @CP1 + '%' ) AS alb".
                for (int i = 0; i < _CodigosPostales.Count; i++)
                {
                    if (i == 0)
                    {
                        sql += "FROM ( ";
                    }
                    // _Origen picks OrigenCP or DestinoCP both for the CP column and for the LIKE
                    // filter, so a branch never mixes the two.
                    if (_Origen)
                    {
                        sql += "SELECT OrigenCP CP, CabeceraFecha, Bultos, ClienteCodigo, DptoCodigo";
                    }
                    else
                    {
                        sql += "SELECT DestinoCP CP, CabeceraFecha, Bultos, ClienteCodigo, DptoCodigo";
                    }

                    // Each branch uses the half-open range CabeceraFecha >= @FECHAI and < @FECHAO,
                    // with the optional filters chained by and before the postal-code test that
                    // always ends the WHERE.
                    sql += " FROM FACT_Albaran000 WHERE CabeceraFecha >= @FECHAI AND CabeceraFecha < @FECHAO and ";
                    if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                    {
                        sql += "ClienteCodigo = @CLIENTE and ";
                    }
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        sql += "DptoCodigo = @DPTOCODIGO and ";
                    }

                    if (_Origen)
                    {
                        // LIKE @CPn + '%' matches by prefix, so a prefix of 28 matches 28001 and
                        // 28999. UNION ALL keeps every row of each branch, so a row matching two
                        // overlapping prefixes is summed twice.
                        sql += "OrigenCP LIKE @CP" + i + " + '%' ";
                    }
                    else
                    {
                        sql += "DestinoCP LIKE @CP" + i + " + '%' ";
                    }
                    if (i < _CodigosPostales.Count - 1)
                    {
                        sql += "UNION ALL ";
                    }

                }
                sql += ") AS alb ";

                string grupo = "YEAR(alb.CabeceraFecha)";
                if (_AgruparMesAno)
                {
                    grupo += ",MONTH(alb.CabeceraFecha)";
                }
                if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    grupo += ",alb.ClienteCodigo";
                }
                if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                {
                    grupo += ",alb.DptoCodigo";
                }
                // Ordering by the same expressions as the grouping returns rows by year, then
                // month, then client and department.
                sql += "group by " + grupo + " order by " + grupo;

                using (ResultVO<TransaccionVO> rtx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!rtx.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtx);
                    }
                    SqlTransaction tx = rtx.Value.Tx;

                    SqlCommand cmd = tx == null
                        ? new SqlCommand(sql, rtx.Value.Cnn)
                        : new SqlCommand(sql, rtx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));
                    // One @CPn parameter per prefix, numbered as in the SQL text; a null prefix
                    // binds as an empty string, which with the appended '%' matches any non-null
                    // code.
                    for (int i = 0; i < _CodigosPostales.Count; i++)
                    {
                        cmd.Parameters.Add(new SqlParameter("@CP" + i, (object)_CodigosPostales[i] ?? string.Empty));
                    }

                    if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@CLIENTE", _ClienteCodigo));
                    }
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@DPTOCODIGO", _DptoCodigo));
                    }
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                    {
                        while (sqlDataReader.Read())
                        {
                            EstadisticaVO ev = new EstadisticaVO();
                            // Argumento is left unset here; callers such as the region overload
                            // assign it.
                            ev.Total = ubConvert.AEntero(sqlDataReader["Total"].ToString(), "");

                            if (_AgruparMesAno)
                            {
                                ev.Ano = ubConvert.AEntero(sqlDataReader["Año"].ToString(), "");
                                ev.Mes = ubConvert.AEntero(sqlDataReader["Mes"].ToString(), "");

                                ev.MesTexto = this.MesNombre(ev.Mes);
                                ev.AnoMes = $"{ev.Ano} {ev.MesTexto}";
                            }

                            result.Value.Add(ev);
                            result.Procesados++;
                        }
                    }

                    ResultVO rs = ubConvert.Resultado();
                    if (!rs.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rs);
                    }


                    ResultVO rtxfin = UbDc.TransaccionFinalizar2(rtx.Value, true);
                    if (!rtxfin.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtxfin);
                    }
                }
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".EstadisticaAlbaranesEspana. " + e.Message;
            }

            return result;
        }

        /// <summary>
        /// Looks up an AlbaranVO by a scanned code within a window from one year ago to the start
        /// of tomorrow, trying two splits of the code into a field part and a code part.
        /// </summary>
        public ResultVO<AlbaranVO> ListadoPorCBGLS(string cb, TransaccionVO _tx = null)
        {
            // Only lengths 14, 17 and 18 pass; both splits read no further than index 13, so 14 is
            // the shortest code that fits.
            if (cb.Length != 18 && cb.Length != 17 && cb.Length != 14)
            {
                return new ResultVO<AlbaranVO>(false, "Lectura no válida", 0);
            }
            // First split: three characters from index 2 as the field and nine from index 5 as the
            // code, that is characters 2-4 and 5-13.
            string campo = cb.Substring(2, 3);

            string codigo = cb.Substring(5, 9);
            // Both bounds are cut to midnight by .Date when passed, so the window starts at the
            // midnight a year back and ends before tomorrow's midnight.
            DateTime feci = DateTime.Now.AddYears(-1);
            DateTime fecf = DateTime.Now.AddDays(1);
            string Where = "";
            Where += " AND ten.EtiquetaCodigo = @EtiquetaCodigo ";
            Where += " AND ten.CampoLectura = @CampoLectura ";
            Where += " AND ten.Fecha >= @FECHAI ";
            Where += " AND ten.Fecha < @FECHAF ";
            // ORDER BY ten.Id DESC puts the highest Id first.
            Where += " ORDER BY ten.Id DESC ";
            ResultVO<AlbaranVO> rAlbaran = BuscarPorWhere(_tx, Where, codigo, campo, feci.Date, fecf.Date);
            if (!rAlbaran.Ok)
            {
                return rAlbaran;
            }

            // An Albaran number above zero counts as found; zero or less falls through to the
            // second split.
            if (rAlbaran.Value.Albaran > 0)
            {
                return rAlbaran;
            }

            // Second split: four characters from index 2 as the field and eight from index 6 as
            // the code, covering the same characters 2-13 with the boundary moved one place right.
            campo = cb.Substring(2, 4);

            codigo = cb.Substring(6, 8);
            Where = "";
            Where += " AND ten.EtiquetaCodigo = @EtiquetaCodigo ";
            Where += " AND ten.CampoLectura = @CampoLectura ";
            Where += " AND ten.Fecha >= @FECHAI ";
            Where += " AND ten.Fecha < @FECHAF ";
            Where += " ORDER BY ten.Id DESC ";

            // The second attempt's result is returned as is, whether found or not.
            return BuscarPorWhere(_tx, Where, codigo, campo, feci.Date, fecf.Date);
        }
        /// <summary>
        /// Counts services per service and rate for one client, optionally one department; Tasa
        /// comes back under the Mes alias and is stored as text in MesTexto.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAKServiciosArituclos(DateTime _FechaI, DateTime _FechaO, string _ClienteCodigo, string _DptoCodigo, TransaccionVO _tx)
        {
            ResultVO<BindingList<EstadisticaVO>> result = new ResultVO<BindingList<EstadisticaVO>>();
            result.Ok = false;
            if (_FechaO < _FechaI)
            {
                result.Message = "La fecha inicial debe ser inferior a la fecha Final";
                return result;
            }
            // A client is required here, unlike the other statistics methods where the client
            // filter is optional.
            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                result.Message = "Debes indicar un Cliente";
                return result;
            }



            try
            {
                //Grafico de Albaranes a Cliente

                string sql = @"SELECT aks.Servicio 'Argumento', aks.Tasa 'Mes', COUNT(aks.Servicio) 'Total'
                                                FROM FACT_AlbaranKS aks
	                                                INNER JOIN FACT_Albaran000 alb ON alb.Albaran=aks.Albaran
                                                WHERE alb.ClienteCodigo=@CLIENTE AND alb.CabeceraFecha >=@FECHAI and alb.CabeceraFecha <=@FECHAO";
                if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                {
                    sql += " AND alb.DptoCodigo=@DPTOCODIGO";
                }
                sql += @" GROUP BY aks.Servicio, aks.Tasa
                                                ORDER BY aks.Servicio, aks.Tasa";


                using (ResultVO<TransaccionVO> rtx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!rtx.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtx);
                    }
                    SqlTransaction tx = rtx.Value.Tx;

                    SqlCommand cmd = tx == null
                        ? new SqlCommand(sql, rtx.Value.Cnn)
                        : new SqlCommand(sql, rtx.Value.Cnn, tx);
                    cmd.Parameters.Add(new SqlParameter("@CLIENTE", _ClienteCodigo));
                    cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // Unlike the other queries, the end date is not moved forward a day; the SQL
                    // compares with <= against its midnight.
                    cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date));
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@DPTOCODIGO", _DptoCodigo));
                    }
                    TelmedorLog.TraceDB("", cmd);

                    using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                    {
                        while (sqlDataReader.Read())
                        {
                            EstadisticaVO ev = new EstadisticaVO();

                            ev.Argumento = sqlDataReader["Argumento"].ToString();
                            // Mes carries aks.Tasa, so MesTexto holds the rate as text while Ano
                            // and Mes stay unset.
                            ev.MesTexto = sqlDataReader["Mes"].ToString();
                            ev.Total = ubConvert.AEntero(sqlDataReader["Total"].ToString(), "");


                            result.Value.Add(ev);
                            result.Procesados++;
                        }
                    }

                    ResultVO rs = ubConvert.Resultado();
                    if (!rs.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rs);
                    }


                    ResultVO rtxfin = UbDc.TransaccionFinalizar2(rtx.Value, true);
                    if (!rtxfin.Ok)
                    {
                        return new ResultVO<BindingList<EstadisticaVO>>(rtxfin);
                    }
                }
                result.Ok = true;
            }
            catch (Exception e)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".BuscarPorWhere. " + e.Message;
            }

            return result;
        }

    }
}
