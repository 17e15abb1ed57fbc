/*
 * Lists albaranes for reports in three ways: by date range with billing, client, cancellation,
 * article and extra-charge filters; as a per-albarán line count with cancellation and invoice
 * data; and as albaranes for one date that have no matching row in AlbalanesImpresos, filtered by
 * data source or by client. Every method follows the same path. It builds the SQL text, opens or
 * joins a transaction through UbDc.TransaccionIniciar2 and binds the parameters. It then traces
 * the command, reads the rows into the result, checks ubConvert.Resultado and calls
 * TransaccionFinalizar2. Failures at any of these steps come back as a ResultVO with Ok false, and
 * once the try block has started OrderBy is reset to DefaultOrderBy.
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
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        #region Métodos públicos “Unauthenticated Users”

        /// <summary>
        /// Lists albaranes in a date range whose lines do (_Tienen true) or do not contain
        /// _ArticuloCodigo, combined with billing, client and cancellation filters, keeping one
        /// AlbaranVO per distinct CodigoAlbaran plus CAM_Codigo pair.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaraneLineasTienenSiNo(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, Boolean _Tienen, String _ArticuloCodigo, ALbsConsultFacturadosEn _Facturados, Boolean _ExcluirAnulados, TransaccionVO _tx = null)
        {
            // The result starts as failed, so any return that only sets Message reports an error;
            // Ok becomes true only after the transaction is finalised.
            ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };
        
            // Validación de fechas
            if (_FechaO < _FechaI) { res.Message = "La fecha origen debe ser igual o anterior a la fecha de destino."; return res; }

            // The date check above runs before this block, so a rejected range returns without the
            // finally step that resets OrderBy.
            try
            {
                string sql = SQLQuery();
                // Swaps the ArticuloExplicacion column of the base SELECT for Explicacion aliased
                // ALLIN_Explicacion; the match is exact, spacing and comma included, so if the
                // base text differs the Replace leaves it unchanged.
                sql = sql.Replace(", ALLIN.ArticuloExplicacion ", ",ALLIN.Explicacion as ALLIN_Explicacion ");

                string tienenQuery = string.Empty;
                // With _Tienen the condition keeps albaranes having at least one line for the
                // article; without it, it keeps those having none.
                if (_Tienen)
                {
                    tienenQuery = " AND EXISTS( SELECT ALBLIN.Codigo FROM AlbalanesLineas AS ALBLIN WHERE ALBLIN.Albaran = ALB.Codigo AND ALBLIN.Articulo = @ArticuloCodigo ) ";
                }
                else
                {
                    tienenQuery = " AND NOT EXISTS( SELECT ALBLIN.Codigo FROM AlbalanesLineas AS ALBLIN WHERE ALBLIN.Albaran = ALB.Codigo AND ALBLIN.Articulo = @ArticuloCodigo ) ";
                }

                // The range is half-open: @FechaF is midnight of the day after _FechaO, so any
                // time on the end day is included. Example: start day 5 at 14:30 and end day 7 at
                // 09:00 give Fecha >= day 5 00:00 and Fecha < day 8 00:00.
                string filtro = " WHERE (ALB.Fecha >= @FechaI  AND ALB.Fecha < @FechaF) ";
                // The Facturados, ClientesArray and Anulados fragments are appended straight after
                // the closing parenthesis, so each must be empty or begin with its own connector
                // such as AND.
                filtro += Facturados(_Facturados);
                filtro += ClientesArray(_Clientes);
                filtro += Anulados(_ExcluirAnulados);
                // The filter goes at the very end of the SQLQuery text, so the base statement has
                // to end where a WHERE clause can follow.
                sql += filtro + tienenQuery;

                // Uses _tx when one is given, otherwise starts a new one; txRes is disposed when
                // the block ends, on every path including the early returns inside it.
                using (var txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // If the transaction could not be started, its result is wrapped in this
                    // method's result type and returned before any SQL runs.
                    if (!txRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(txRes);
                    }
                    // Lanzamos el query
                    SqlCommand cmd = txRes.Value.Tx == null
                        ? new SqlCommand(sql, txRes.Value.Cnn)
                        : new SqlCommand(sql, txRes.Value.Cnn, txRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FechaF", _FechaO.Date.AddDays(1)));
                    // The article code is bound in both branches because both conditions reference
                    // @ArticuloCodigo.
                    cmd.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));

                    // The command is passed to the trace log before it is executed.
                    TelmedorLog.TraceDB(String.Empty, cmd);
                    // Holds the keys already added; a row is kept only the first time its key
                    // appears.
                    List<String> lstCAMCod = new List<String>();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // The key is the text of CodigoAlbaran followed by that of CAM_Codigo,
                            // which collapses repeated rows. Example: rows (10, A), (10, A) and
                            // (10, B) produce two AlbaranVO entries.
                            String CAlbaran = (dr["CodigoAlbaran"]?.ToString()) + (dr["CAM_Codigo"].ToString());
                            if (!lstCAMCod.Contains(CAlbaran))
                            {
                                lstCAMCod.Add(CAlbaran);
                                res.Value.Add(Regis(dr));
                                // Procesados counts only kept rows, so it equals the number of
                                // entries added.
                                ++res.Procesados;
                            }
                        }
                    }
                    // Conversion state is checked only after all rows are read; on failure that
                    // result is returned instead of the list, and TransaccionFinalizar2 is not
                    // called on that path.
                    var resultado = ubConvert.Resultado();
                    if (!resultado.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultado);
                    }
                    // Finalising runs only after reading and conversion succeed; if it fails, its
                    // result replaces the rows.
                    var resultadoTxFinalizar = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resultadoTxFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultadoTxFinalizar);
                    }
                }

                // Reached only when every step above has succeeded.
                res.Ok = true;
            }
            catch (Exception _e)
            {
                // Any exception raised while building, executing or reading becomes a failed
                // result whose message names the concrete class and the exception text; rows
                // already added stay in res.Value.
                res.Ok = false;
                res.Message = this.GetType().Name + ": Error obteniendo listado albaranes: " + _e.Message;
            }
            finally
            {
                // Restores the default sort for later calls on this instance, and runs on every
                // exit from the try block, including the returns inside the using block.
                OrderBy = DefaultOrderBy;
            }

            return res;
        }

    
        /// <summary>
        /// Works like ListadoAlbaraneLineasTienenSiNo, but the article filter has three states and
        /// is optional, an additional-charge filter is added, and rows are not de-duplicated.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaraneLineasTienenCargosSiNo(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, EstadoEn _Tienen, String _ArticuloCodigo, CargosAdicionalesEn _Cargos, ALbsConsultFacturadosEn _Facturados, Boolean _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };

            // Validación de fechas
            if (_FechaO < _FechaI) { res.Message = "La fecha origen debe ser igual o anterior a la fecha de destino."; return res; }

            try
            {
                string sql = SQLQuery();
                sql = sql.Replace(", ALLIN.ArticuloExplicacion ", ",ALLIN.Explicacion as ALLIN_Explicacion ");

                string tienenQuery = string.Empty;
                // A null, empty or whitespace article code switches the article filter off,
                // whatever _Tienen says.
                if (!String.IsNullOrWhiteSpace(_ArticuloCodigo))
                {
                    switch (_Tienen)
                    {
                        case EstadoEn.NO:
                            tienenQuery = " AND NOT EXISTS( SELECT ALBLIN.Codigo FROM AlbalanesLineas AS ALBLIN WHERE ALBLIN.Albaran = ALB.Codigo AND ALBLIN.Articulo = @ArticuloCodigo ) ";
                            break;
                        case EstadoEn.SI:
                            tienenQuery = " AND EXISTS( SELECT ALBLIN.Codigo FROM AlbalanesLineas AS ALBLIN WHERE ALBLIN.Albaran = ALB.Codigo AND ALBLIN.Articulo = @ArticuloCodigo ) ";
                            break;
                        // Indiferente adds no condition, and any EstadoEn value not listed also
                        // leaves the string empty.
                        case EstadoEn.Indiferente:
                            tienenQuery = String.Empty;
                            break;
                    }
                }
                
                string cargosQuery = string.Empty;
                // Each CargosAdicionalesEn value requires the named AutoCX flags to equal 1, while
                // Ninguna and any value not listed add nothing. Example: CX1CX3 appends AutoCX1 =
                // 1 AND AutoCX3 = 1 and leaves AutoCX2 unconstrained.
                switch (_Cargos)
                {
                    case CargosAdicionalesEn.Ninguna:
                        cargosQuery = String.Empty;
                        break;
                    case CargosAdicionalesEn.CX1:
                        cargosQuery = " AND ALBLIN.AutoCX1 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX2:
                        cargosQuery = " AND ALBLIN.AutoCX2 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX3:
                        cargosQuery = " AND ALBLIN.AutoCX3 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX1CX2:
                        cargosQuery = " AND ALBLIN.AutoCX1 = 1 AND ALBLIN.AutoCX2 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX1CX3:
                        cargosQuery = " AND ALBLIN.AutoCX1 = 1 AND ALBLIN.AutoCX3 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX2CX3:
                        cargosQuery = " AND ALBLIN.AutoCX2 = 1 AND ALBLIN.AutoCX3 = 1 ";
                        break;
                    case CargosAdicionalesEn.CX1CX2CX3:
                        cargosQuery = " AND ALBLIN.AutoCX1 = 1 AND ALBLIN.AutoCX2 = 1 AND ALBLIN.AutoCX3 = 1 ";
                        break;
                }

                string filtro = " WHERE (ALB.Fecha >= @FechaI  AND ALB.Fecha < @FechaF) ";
                filtro += Facturados(_Facturados);
                filtro += ClientesArray(_Clientes);
                filtro += Anulados(_ExcluirAnulados);
                // Conditions follow this order: date range, billing, clients, cancellation, then
                // article and charges, each fragment bringing its own AND.
                sql += filtro + tienenQuery + cargosQuery ;

                using (var txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(txRes);
                    }
                    // Lanzamos el query
                    SqlCommand cmd = txRes.Value.Tx == null
                        ? new SqlCommand(sql, txRes.Value.Cnn)
                        : new SqlCommand(sql, txRes.Value.Cnn, txRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FechaF", _FechaO.Date.AddDays(1)));
                    // @ArticuloCodigo is bound even when the article filter was dropped and
                    // nothing references it.
                    cmd.Parameters.Add(new SqlParameter("@ArticuloCodigo", _ArticuloCodigo));

                    TelmedorLog.TraceDB(String.Empty, cmd);

                    // Every row read becomes an entry, so repeated rows from the base query appear
                    // as repeated AlbaranVO items.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            res.Value.Add(Regis(dr));
                            ++res.Procesados;
                        }
                    }
                    var resultado = ubConvert.Resultado();
                    if (!resultado.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultado);
                    }
                    var resultadoTxFinalizar = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resultadoTxFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultadoTxFinalizar);
                    }
                }

                res.Ok = true;
            }
            catch (Exception _e)
            {
                res.Ok = false;
                res.Message = this.GetType().Name + ": Error obteniendo listado albaranes: " + _e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return res;
        }


        /// <summary>
        /// Returns one row per albarán dated in the range, with its line count, cancellation flag,
        /// invoice code and the Valorado and PortesDebidos flags; the SQL is built here rather than
        /// through SQLQuery and Regis.
        /// </summary>
        public ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>> ListadoAlbaranesConLineasYAnulado(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>> res = new ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>> { Ok = false };
        
            // Validación de fechas
            if (_FechaO < _FechaI) { res.Message = "La fecha origen debe ser igual o anterior a la fecha de destino."; return res; }

            try
            {
                // Dates are written as yyyyMMdd literals, a form SQL Server reads the same under
                // any language setting, and the end bound is the day after _FechaO, giving the
                // same half-open range as the other listings.
                String FechaIn = _FechaI.Date.ToString("yyyyMMdd");
                String FechaFn = _FechaO.Date.AddDays(1).ToString("yyyyMMdd");

                String Query = "SELECT ALB.Codigo AS AlbaranCod, COUNT(ALBLIN.Codigo) AS NumLineas, ";
                Query += "ALB.Anulado AS Anulado, ISNULL(FAC.Codigo,'') AS Factura, ALB.Valorado,ALB.PortesDebidos ";
                Query += "FROM Albalanes AS ALB ";
                // The LEFT JOIN keeps albaranes without an invoice, and ISNULL replaces their
                // missing invoice code.
                Query += "LEFT JOIN Facturas AS FAC ON ALB.CodigoFactura = FAC.Codigo ";
                // The LEFT JOIN keeps albaranes that have no lines; COUNT(ALBLIN.Codigo) skips the
                // resulting NULLs, so such an albarán reports 0 lines.
                Query += "LEFT JOIN AlbalanesLineas AS ALBLIN ON ALBLIN.Albaran = ALB.[Codigo] ";
                Query += "WHERE ALB.Fecha >= '" + FechaIn + "' AND ALB.Fecha < '" + FechaFn + "' ";
                // Every non-aggregated column in the SELECT appears here, as SQL Server requires
                // for the grouping to be valid.
                Query += "GROUP BY ALB.Codigo, FAC.Codigo, Anulado, ALB.Valorado, ALB.PortesDebidos ";

                using (var txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>>(txRes);
                    }
                    // Lanzamos el query
                    SqlCommand cmd = txRes.Value.Tx == null
                        ? new SqlCommand(Query, txRes.Value.Cnn)
                        : new SqlCommand(Query, txRes.Value.Cnn, txRes.Value.Tx);

                    TelmedorLog.TraceDB(String.Empty, cmd);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each column is read as text and converted through ubConvert with its
                            // column name, and problems are checked afterwards through
                            // ubConvert.Resultado.
                            AlbLinsAnuVO row = new AlbLinsAnuVO();
                            row.Albaran = ubConvert.ALong(dr["AlbaranCod"].ToString(), "AlbaranCod");
                            row.Lineas = ubConvert.AEntero(dr["NumLineas"].ToString(), "NumLineas");
                            row.Anulado = ubConvert.ABool(dr["Anulado"].ToString(), "Anulado");
                            row.Factura = ubConvert.ALong(dr["Factura"].ToString(), "Factura");
                            row.Valorado = ubConvert.ABool(dr["Valorado"].ToString(), "Valorado");
                            row.PortesDebidos = ubConvert.ABool(dr["PortesDebidos"].ToString(), "PortesDebidos");
                            res.Value.Add(row);
                            res.Procesados++;
                        }
                    }
                    var resultado = ubConvert.Resultado();
                    if (!resultado.Ok)
                    {
                        return new ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>>(resultado);
                    }
                    var resultadoTxFinalizar = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resultadoTxFinalizar.Ok)
                    {
                        return new ResultVO<System.Collections.Generic.List<AlbLinsAnuVO>>(resultadoTxFinalizar);
                    }
                }

                res.Ok = true;
            }
            catch (Exception _e)
            {
                res.Ok = false;
                res.Message = this.GetType().Name + ": Error obteniendo listado albaranes: " + _e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return res;
        }


        /// <summary>
        /// Lists albaranes of one data source dated exactly _Fecha that have no AlbalanesImpresos
        /// row whose Albaran matches their Codigo.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesNoImpresos(DateTime _Fecha, FuenteDeDatosEn _FuenteDatos, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };
        
            try
            {
                string sql = " SELECT * ";
                   sql += "FROM Albalanes ";
                   sql += "WHERE NOT EXISTS (SELECT CodigoAlbaran FROM AlbalanesImpresos WHERE Albaran=Codigo) ";
                   sql += "AND FuenteDatos=@FuenteDatos AND Fecha=@Fecha ";            
            
                using (var txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(txRes);
                    }
                    // Lanzamos el query
                    SqlCommand cmd = txRes.Value.Tx == null
                        ? new SqlCommand(sql, txRes.Value.Cnn)
                        : new SqlCommand(sql, txRes.Value.Cnn, txRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@FuenteDatos", _FuenteDatos));
                    // _Fecha is bound as given, not truncated, and compared with '=', so a time
                    // part must match exactly for a row to be returned.
                    cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha));

                    TelmedorLog.TraceDB(String.Empty, cmd);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Rows are mapped by Regis directly from the single-table SELECT, so
                            // each entry corresponds to one Albalanes row.
                            res.Value.Add(Regis(dr));
                            ++res.Procesados;
                        }
                    }
                    var resultado = ubConvert.Resultado();
                    if (!resultado.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultado);
                    }
                    var resultadoTxFinalizar = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resultadoTxFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultadoTxFinalizar);
                    }
                }

                res.Ok = true;
            }
            catch (Exception _e)
            {
                res.Ok = false;
                res.Message = this.GetType().Name + ": Error obteniendo listado albaranes: " + _e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return res;
        }


        /// <summary>
        /// Same as ListadoAlbaranesNoImpresos, but filters on Cliente equal to _ClienteCodigo
        /// instead of the data source.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesNoImpresosPorCliente(DateTime _Fecha, String _ClienteCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };
        
            try
            {
                string sql = " SELECT * ";
                sql += "FROM Albalanes ";
                sql += "WHERE NOT EXISTS (SELECT CodigoAlbaran FROM AlbalanesImpresos WHERE Albaran=Codigo) ";
                sql += "AND Cliente=@Cliente AND Fecha=@Fecha ";            
            
                using (var txRes = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!txRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(txRes);
                    }
                    // Lanzamos el query
                    SqlCommand cmd = txRes.Value.Tx == null
                        ? new SqlCommand(sql, txRes.Value.Cnn)
                        : new SqlCommand(sql, txRes.Value.Cnn, txRes.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@Cliente", _ClienteCodigo));
                    // As in the data-source variant, the date is compared exactly, time part
                    // included.
                    cmd.Parameters.Add(new SqlParameter("@Fecha", _Fecha));

                    TelmedorLog.TraceDB(String.Empty, cmd);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            res.Value.Add(Regis(dr));
                            ++res.Procesados;
                        }
                    }
                    var resultado = ubConvert.Resultado();
                    if (!resultado.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultado);
                    }
                    var resultadoTxFinalizar = UbDc.TransaccionFinalizar2(txRes.Value, true);
                    if (!resultadoTxFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resultadoTxFinalizar);
                    }
                }

                res.Ok = true;
            }
            catch (Exception _e)
            {
                res.Ok = false;
                res.Message = this.GetType().Name + ": Error obteniendo listado albaranes: " + _e.Message;
            }
            finally
            {
                // Restores the default sort for later calls on this instance, on every exit from
                // the try block.
                OrderBy = DefaultOrderBy;
            }

            return res;
        }
        #endregion

    }
}
