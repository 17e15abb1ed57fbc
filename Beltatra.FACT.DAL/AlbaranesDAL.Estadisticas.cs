/*
 * Builds and runs a statistics query over delivery notes. It counts rows from Albaranes joined to
 * Prepedidos, ClientesHijosPropios and Conductores within a date window, optionally narrowed to
 * one client and department. Query only produces text: the SQL goes in CodDescVO.Descripcion and a
 * result column name goes in Codigo. EstadisticaAlbaranesX validates the dates, asks Query for
 * that pair, and opens or joins a transaction through UbDc. It then binds the parameters, maps
 * each reader row to an EstadisticaVO, checks ubConvert's accumulated result and finalizes the
 * transaction. Any failure comes back as a ResultVO with Ok false rather than as an exception.
 */
using System;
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
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {

        #region EstadisticasSINTERMAC
        private CodDescVO Query(EstadisticasAgenciaEn _cual, bool _AgruparMesAno, string _ClienteCodigo, string _DptoCodigo)
        {
            CodDescVO ret = new CodDescVO();
            // Q gets a fixed template. It joins ClientesHijosPropios, Prepedidos, Albaranes and
            // Conductores, keeps conductors with TIPO_PROPIOS = 1 and prepedidos with status '4',
            // and limits Albaran_Fecha to the half-open window from @FECHAI up to, but not
            // including, @FECHAO. It counts rows per CREAC_AGENCIA_CODIGO, aliased AGENCIA_CODIGO,
            // ordered by that code descending.
            string Q = string.Empty;
            // Shared filter text that most cases put in place of the CONDICION_WHERE placeholder.
            // It stays empty when no client is given, so the query then covers every client.
            string WhereC = string.Empty;                                                                           // -- Where del Cliente
            if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                // The SQL line comment after the condition runs to the end of the line, so the
                // trailing newline is required; without it the lines that follow the placeholder,
                // such as the closing of the derived table, would be commented out.
                WhereC = "\t\t\t\tAND P.CLIENTE_CODIGO = @CLIENTE_CODIGO \t\t\t -- No podemos calcular los tiempos de retraso\n";
            }
            // A department is only applied together with a client: a department code with a blank
            // client adds nothing here.
            if (!string.IsNullOrWhiteSpace(_ClienteCodigo) && !string.IsNullOrWhiteSpace(_DptoCodigo))
            {
                WhereC += "\t\t\t\tAND P.DPTO_CODIGO = @DPTO_CODIGO \t\t\t -- No podemos calcular los tiempos de retraso\n";
            }
            //                                                                                                      // *** La parte invariable de la QUERY
            Q =
            " --- En estas queries no hay referencias a las tablas raices del modelo (lo de ------ MODELO2017 QUITAR CUANDO SE CREEN DATOS/CODIGO PARA LA NUEVA PARTE) \n"

         + " SELECT AA.AGENCIA_CODIGO, \n"
         + "        COUNT(AA.AGENCIA_CODIGO) TOTAL \n"
         + " FROM ( \n"
         + "     SELECT A.CREAC_AGENCIA_CODIGO AGENCIA_CODIGO, \n"
         + "            a.Albaran_Fecha, \n"
         + "            DENSE_RANK () OVER (ORDER by A.CREAC_AGENCIA_CODIGO) Disponible1, \n"
         + "            DENSE_RANK () OVER (ORDER by A.CREAC_AGENCIA_CODIGO DESC) Disponible2 \n"
         + "     From ClientesHijosPropios D INNER JOIN \n"
         + "          Prepedidos P ON D.CLIENTE_CODIGO = P.CLIENTE_CODIGO AND D.DPTO_CODIGO = P.DPTO_CODIGO INNER JOIN \n"
         + "          Albaranes A ON P.Prepedido_Serie = A.Prepedido_Serie AND P.Prepedido_Numero = A.Prepedido_Numero INNER JOIN \n"
         + "          Conductores AG ON A.CREAC_AGENCIA_CODIGO = AG.Conductor_Codigo \n"
         + "     Where AG.TIPO_PROPIOS = 1 AND \n"
         + "           P.Prepedido_Status = '4' \n"
         + "  AND      A.Albaran_Fecha >= @FECHAI \n"
         + "  AND      A.Albaran_Fecha < @FECHAO \n"
         + "  >>>CONDICION_WHERE<<<\n"
         + " ) AA \n"
         + " WHERE AA.Disponible1 = AA.Disponible2 \n"
         + " GROUP BY AA.AGENCIA_CODIGO \n"
         + " ORDER BY 1 DESC \n";

            if (!_AgruparMesAno)
            {
                Q = Q.Replace(">>>AGRUPACION<<<", "");
                Q = Q.Replace(">>>AGRUPACION2<<<", "");
                Q = Q.Replace(">>>AGRUPACION3<<<", "");
                Q = Q.Replace(">>>AGRUPACION4<<<", "");
                Q = Q.Replace(">>>AGRUPACION5<<<", "");
            }
            //                                                                                                      // *** Elementos que alteran
            switch (_cual)
            {
                // Most cases follow one pattern: fill CONDICION_WHERE and set ret.Codigo.
                // EstadisticaAlbaranesX later uses Codigo as the reader column name whenever it
                // has no fixed label for the chosen statistic.
                case EstadisticasAgenciaEn.PorAgencia:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo");                                       //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "Agencia_Codigo";                                                                  //* Genérico
                    Q = Util.ReemplazarPrimeraAparicion(Q, "AA.", "");                                              //* Específico
                    if (!_AgruparMesAno)
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", "");                                                        //* Genérico
                    }
                    else
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", ", AA.Ano, AA.Mes, AA.AnoMes");                             //* Específico
                    }
                    break;
                case EstadisticasAgenciaEn.PorIncidenciaCodigo:
                    Q = Q.Replace(">>>AGENCIA<<<", "P.INCIDENCIA_CODIGO");                                          //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "5966";                                                                            //* Específico
                    break;
                // Unlike the other cases, this one drops the client and department filter entirely
                // and keeps only prepedidos whose HoraAviso is set.
                case EstadisticasAgenciaEn.PorMotivoServicio:
                    Q = Q.Replace(">>>AGENCIA<<<", "P.INCIDENCIA_CODIGO");                                          //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", "\t\t\t\tAND P.HoraAviso IS NOT NULL \n");               //* Genérico
                    ret.Codigo = "5966";                                                                            //* Específico
                    break;
                case EstadisticasAgenciaEn.PorCliente:
                    Q = Q.Replace(">>>AGENCIA<<<", "P.CLIENTE_CODIGO");                                             //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "6030";                                                                            //* Específico
                    break;
                case EstadisticasAgenciaEn.PorTransitoTipo:
                    Q = Q.Replace(">>>AGENCIA<<<", "P.TransitoTipoEn_id");                                          //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "6059";                                                                            //* Específico
                    break;
                case EstadisticasAgenciaEn.PorTransitoTipoAgencia:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo, P.TransitoTipoEn_id");                  //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "56146";                                                                           //* Específico
                    Q = Util.ReemplazarUltimaAparicion(Q, "AA.TransitoTipoEn_id", "AA.TTIPO");                      //* Específico
                    break;
                case EstadisticasAgenciaEn.PorEstadoProp:
                    Q = Q.Replace(">>>AGENCIA<<<", "Conductor_Tipo");                                               //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "44350";                                                                           //* Específico
                    break;
                case EstadisticasAgenciaEn.PorCentroCoste:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo");                                       //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "Agencia_Codigo";                                                                  //* Específico
                    Q = Util.ReemplazarPrimeraAparicion(Q, "AA.", "");                                              //* Específico
                    if (!_AgruparMesAno)
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", "");                                                        //* Genérico
                    }
                    else
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", ", AA.Ano, AA.Mes, AA.AnoMes");                             //* Específico
                    }
                    break;
                case EstadisticasAgenciaEn.PorTransitoTipoCliente:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo");                                       //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC);                                                 //* Genérico
                    ret.Codigo = "Agencia_Codigo";                                                                  //* Específico
                    Q = Util.ReemplazarPrimeraAparicion(Q, "AA.", "");                                              //* Específico
                    if (!_AgruparMesAno)
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", "");                                                        //* Genérico
                    }
                    else
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", ", AA.Ano, AA.Mes, AA.AnoMes");                             //* Específico
                    }
                    break;
                // The origin and destination variants add a NOT NULL test after the shared client
                // filter, so notes with no origin or destination agency are not counted.
                case EstadisticasAgenciaEn.PorAgenciaOrigen:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo");                                       //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC + "\t\t\t\tAND A.Origen_Agencia_Codigo IS NOT NULL \n");   //* Genérico
                    ret.Codigo = "Agencia_Codigo";                                                                  //* Específico
                    Q = Util.ReemplazarPrimeraAparicion(Q, "AA.", "");                                              //* Específico
                    if (!_AgruparMesAno)
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", "");                                                        //* Genérico
                    }
                    else
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", ", AA.Ano, AA.Mes, AA.AnoMes");                             //* Específico
                    }
                    break;
                case EstadisticasAgenciaEn.PorAgenciaDestino:
                    Q = Q.Replace(">>>AGENCIA<<<", "A.Creac_Agencia_Codigo");                                       //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC + "\t\t\t\tAND A.Destino_Agencia_Codigo IS NOT NULL \n");  //* Genérico
                    ret.Codigo = "Agencia_Codigo";                                                                  //* Específico
                    Q = Util.ReemplazarPrimeraAparicion(Q, "AA.", "");                                              //* Específico
                    if (!_AgruparMesAno)
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", "");                                                        //* Genérico
                    }
                    else
                    {
                        Q = Q.Replace(">>>AGRUPALO<<<", ", AA.Ano, AA.Mes, AA.AnoMes");                             //* Específico
                    }
                    break;
                // Builds its own filter instead of WhereC, with the same outcome: client alone
                // filters by client, client plus department filters by both, and a department
                // without a client adds no condition.
                case EstadisticasAgenciaEn.PorCategConductorEmpresa:
                    Q = Q.Replace(">>>AGENCIA<<<", "AG.CategoriaConductorEn_id");                                   //* Genérico
                    if (!string.IsNullOrWhiteSpace(_ClienteCodigo) && string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        Q = Q.Replace(">>>CONDICION_WHERE<<<", "\t\t\t\tAND P.CLIENTE_CODIGO = @CLIENTE_CODIGO \t\t\t -- No podemos calcular los tiempos de retraso\n");
                    }
                    else if (!string.IsNullOrWhiteSpace(_ClienteCodigo) && !string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        Q = Q.Replace(">>>CONDICION_WHERE<<<", "\t\t\t\tAND P.CLIENTE_CODIGO = @CLIENTE_CODIGO AND P.DPTO_CODIGO = @DPTO_CODIGO \n");
                    }
                    else
                    {
                        Q = Q.Replace(">>>CONDICION_WHERE<<<", "");
                    }
                    ret.Codigo = "5993";                                                                            //* Específico
                    break;
                // Adds the client filter and also excludes conductors with no
                // CategoriaConductorEn_id.
                case EstadisticasAgenciaEn.PorCategConductor:
                    Q = Q.Replace(">>>AGENCIA<<<", "AG.Conductor_Codigo");                                          //* Genérico
                    Q = Q.Replace(">>>CONDICION_WHERE<<<", WhereC + "\t\t\t\tAND AG.CategoriaConductorEn_id IS NOT NULL \n");   //* Genérico
                    ret.Codigo = "44516";                                                                           //* Específico
                    break;
                // Enum values with no case here, such as PorConductor, leave both the placeholder
                // and ret.Codigo as they were.
                default:
                    break;
            }
            ret.Descripcion = Q;
            return ret;
        }

        /// <summary>
        /// Returns one EstadisticaVO per result row in ret.Value, with ret.Procesados counting the
        /// rows read. _tx is handed to UbDc.TransaccionIniciar2, and the matching
        /// TransaccionFinalizar2 call is made only after all rows are read without error.
        /// </summary>
        public ResultVO<BindingList<EstadisticaVO>> EstadisticaAlbaranesX(EstadisticasAgenciaEn _Cual, DateTime _FechaI, DateTime _FechaO, bool AgruparMesAno, string _ClienteCodigo, string _DptoCodigo, string _CecoCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<EstadisticaVO>> ret = new ResultVO<BindingList<EstadisticaVO>>();
            // Ok starts false, so the early date check and every failure path report failure
            // without further changes.
            ret.Ok = false;
            // This compares the full values, time of day included, before they are cut to dates
            // further down. A start and an end on the same day are rejected when the end time is
            // earlier than the start time.
            if (_FechaO < _FechaI)
            {
                ret.Message = "El parámetro FECHAO es anterior a FECHAI";
                return ret;
            }
            // When set, this fixed text becomes the Argumento of every row in place of the value
            // read through CD.Codigo. The cases that leave it empty fall back to the column value.
            string SentidoAgencia = string.Empty;
            switch (_Cual)
            {
                case EstadisticasAgenciaEn.PorAgencia:
                    SentidoAgencia = "Creac_Agencia_Codigo";
                    break;
                case EstadisticasAgenciaEn.PorCentroCoste:
                    SentidoAgencia = "Ceco_Codigo";
                    break;
                case EstadisticasAgenciaEn.PorTransitoTipoCliente:
                    SentidoAgencia = "Cliente_Codigo";
                    break;
                case EstadisticasAgenciaEn.PorAgenciaOrigen:
                    SentidoAgencia = "Origen_Agencia_Codigo";
                    break;
                case EstadisticasAgenciaEn.PorAgenciaDestino:
                    SentidoAgencia = "Destino_Agencia_Codigo";
                    break;
                case EstadisticasAgenciaEn.PorConductor:
                    break;
                case EstadisticasAgenciaEn.PorCategConductorEmpresa:
                    break;
                case EstadisticasAgenciaEn.PorCategConductor:
                    break;
                default:
                    break;
            }
            try
            {
                CodDescVO CD = Query(_Cual, AgruparMesAno, _ClienteCodigo, _DptoCodigo);
                string Q = CD.Descripcion;
                // The using block disposes the transaction result on every exit, including the
                // early returns inside it.
                using (ResultVO<TransaccionVO> tt = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // A failed start is returned as it is, wrapped in the result type of this
                    // method.
                    if (!tt.Ok) { return new ResultVO<BindingList<EstadisticaVO>>(tt); }
                    SqlTransaction SqT = tt.Value.Tx;
                    // The command joins the SQL transaction only when one exists; otherwise it
                    // runs on the bare connection.
                    SqlCommand cmd = SqT is null ? new SqlCommand(Q, tt.Value.Cnn) : new SqlCommand(Q, tt.Value.Cnn, SqT);
                    cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // The end date is moved to the next midnight because the query uses a strict
                    // less-than. With start and end on the same day, the window covers that whole
                    // day, from its midnight to the next.
                    cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));
                    // These checks match the ones in Query, so a parameter is bound whenever the
                    // text can reference it. Binding one the text does not use is harmless to SQL
                    // Server.
                    if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@CLIENTE_CODIGO", _ClienteCodigo));
                    }
                    if (!string.IsNullOrWhiteSpace(_DptoCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@DPTO_CODIGO", _DptoCodigo));
                    }
                    if (!string.IsNullOrWhiteSpace(_CecoCodigo))
                    {
                        cmd.Parameters.Add(new SqlParameter("@CECO_CODIGO", _CecoCodigo));
                    }
                    // Writes the command to the database trace log before it runs.
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            EstadisticaVO item = new EstadisticaVO();
                            // Two statistics turn the stored integer into the name of an enum
                            // member. Enum.ToString gives the number itself when the value has no
                            // named member.
                            if (_Cual == EstadisticasAgenciaEn.PorTransitoTipo)
                            {
                                item.Argumento = ((TransitoTipoEn)ubConvert.AEntero(dr["TTIPO"].ToString(), "")).ToString();
                            }
                            else if (_Cual == EstadisticasAgenciaEn.PorEstadoProp)
                            {
                                item.Argumento = ((EstadoPropioEn)ubConvert.AEntero(dr["Conductor_Tipo"].ToString(), "")).ToString();
                            }
                            else
                            {
                                item.Argumento = (string.IsNullOrWhiteSpace(SentidoAgencia) ? dr[CD.Codigo].ToString() : SentidoAgencia);
                            }
                            // SqlDataReader looks up names case-insensitively when no exact match
                            // exists, so "Total" reads the TOTAL column of the query.
                            item.Total = ubConvert.AEntero(dr["Total"].ToString(), "");
                            // Year and month are read only when grouping by month was requested.
                            // AnoMes is the year digits followed directly by the text from
                            // MesNombre, with no separator.
                            if (AgruparMesAno)
                            {
                                item.Ano = ubConvert.AEntero(dr["Ano"].ToString(), "");
                                item.Mes = ubConvert.AEntero(dr["Mes"].ToString(), "");
                                item.MesTexto = MesNombre(item.Mes);
                                item.AnoMes = string.Format("{0}{1}", item.Ano, item.MesTexto);
                            }
                            // The placeholder labels below apply after Argumento is assigned, and
                            // only when it came out blank for that particular statistic.
                            if (_Cual == EstadisticasAgenciaEn.PorCliente && string.IsNullOrWhiteSpace(item.Argumento))
                            {
                                item.Argumento = "**CLIENTE-SIN-CODIGO**";
                            }
                            if (_Cual == EstadisticasAgenciaEn.PorCategConductorEmpresa && string.IsNullOrWhiteSpace(item.Argumento))
                            {
                                item.Argumento = "**CECO-SIN-CODIGO**";
                            }
                            if (_Cual == EstadisticasAgenciaEn.PorIncidenciaCodigo && string.IsNullOrWhiteSpace(item.Argumento))
                            {
                                item.Argumento = "ASIGNACION MANUAL";
                            }
                            if (_Cual == EstadisticasAgenciaEn.PorMotivoServicio && string.IsNullOrWhiteSpace(item.Argumento))
                            {
                                item.Argumento = "ASIGNACION MANUAL";
                            }
                            // Adds to ret.Value, which the ResultVO constructor is expected to
                            // have created, since this method never assigns it.
                            ret.Value.Add(item);
                            ret.Procesados++;
                        }
                    }
                    // Conversion problems are checked once, after the loop. A failure here returns
                    // a new result, so the rows already collected are discarded and the
                    // transaction is not finalized.
                    ResultVO Rt = ubConvert.Resultado();
                    if (!Rt.Ok) { return new ResultVO<BindingList<EstadisticaVO>>(Rt); }
                    // The transaction is closed only after both reading and conversion succeed. A
                    // failure at this step also discards the rows.
                    ResultVO Rtt = UbDc.TransaccionFinalizar2(tt.Value, true);
                    if (!Rtt.Ok) { return new ResultVO<BindingList<EstadisticaVO>>(Rtt); }
                }
                // Ok becomes true only after every step inside the transaction block has returned
                // normally.
                ret.Ok = true;
            }
            catch (Exception ep)
            {
                // Any exception, from building the query to reading the rows, ends here. The
                // message starts with the runtime class name and the method name so the source can
                // be found in logs.
                ret.Ok = false;
                ret.Message = this.GetType().Name + "::EstadisticaAlbaranesX " + ep.Message;
            }
            return ret;
        }
        #endregion EstadisticasSINTERMAC
    }
}
