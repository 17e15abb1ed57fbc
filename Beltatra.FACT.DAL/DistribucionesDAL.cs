/*
 * Reads and updates delivery-run rows in vallara_logi_distribuciones on SQL Server. It also
 * builds, for one date and a set of routes, the lists of delivery notes and pickup requests from
 * which those runs are made. Most public methods follow one path: compose SQL text, open or join a
 * transaction through UbDc.TransaccionIniciar2, run the command, map each row, check
 * ubConvert.Resultado, then close with UbDc.TransaccionFinalizar2. Failures come back as a
 * ResultVO whose Ok flag is false and whose Message holds the error, rather than as an exception.
 * AlbaranQuery and SolRecogidaQuery emit the same column names so that DistribucionRegis can map
 * either, and CampoArray turns value arrays into parenthesised OR groups. The inherited OrderBy is
 * shared state: the raw-SQL listings reset it in finally, and the short methods at the end set it
 * before calling the BaseDAL helpers.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for DistribucionVO. The table and its column map are declared in Init and used
    /// by the inherited helpers, while several listings bypass that map with hand-written SQL and
    /// their own row readers.
    /// </summary>
    public class DistribucionesDAL : BaseDAL<DistribucionVO>
    {
        public DistribucionesDAL() : base() { }

        // Tabulador y salto de línea con los que se sangran los trozos de SQL que se componen.
        const string t = "\t";
        const string nl = "\r\n";

        #region ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion

        private string AlbaranQuery(bool _Reco = false)
        {
            string _Tabla = String.Empty;
            string _Select = "SELECT vallara_fact_albaranes.id, vallara_fact_albaranes.albaran, vallara_fact_albaranes.serie, vallara_fact_albaranes.expedicion, vallara_fact_albaranes.clientecodigo, vallara_fact_albaranes.articulocodigo, vallara_fact_albaranes.fecha, vallara_fact_albaranes.rutacodigo, vallara_fact_albaranes.referencia1, vallara_fact_albaranes.referencia2, vallara_fact_albaranes.nombre, vallara_fact_albaranes.contacto, vallara_fact_albaranes.via, vallara_fact_albaranes.direccion, vallara_fact_albaranes.numero, vallara_fact_albaranes.piso, vallara_fact_albaranes.poblacion, vallara_fact_albaranes.codigopostal, vallara_fact_albaranes.telefono, vallara_fact_albaranes.movil, vallara_fact_albaranes.identificacion, vallara_fact_albaranes.observaciones, vallara_fact_albaranes.bultos, vallara_fact_albaranes.peso, vallara_fact_albaranes.portesdebido, vallara_fact_albaranes.anticipo, vallara_fact_albaranes.reembolso, vallara_fact_albaranes.sabadoentrega, vallara_fact_albaranes.acusecon, vallara_fact_albaranes.retornocon, vallara_fact_albaranes.baseimponible, vallara_fact_albaranes.total, vallara_fact_albaranes.usuariocodigo, vallara_fact_albaranes.anulado, vallara_fact_albaranes.estado, vallara_fact_albaranes.estadodetalle, vallara_fact_albaranes.estadofecha, vallara_fact_albaranes.estadocentral, vallara_fact_albaranes.estadofinal, vallara_fact_albaranes.expedicionorigen, vallara_fact_albaranes.cobrarcuentacliente, vallara_fact_albaranes.retornoopcional";
            string _Where = String.Empty;

            if (_Reco)
            {
                _Tabla += @" LEFT OUTER JOIN vallara_fact_solicitudes_recogidas recogidas ON vallara_fact_albaranes.albaran = recogidas.id";
                _Where = " AND recogidas.estado <> 4";
            }
            else
            {
                _Tabla += @" INNER JOIN vallara_fact_series series ON vallara_fact_albaranes.serie = series.codigo";
                _Where = " AND series.logistica = 1";
            }

            // The FROM is prefixed only now, after a join has been chosen, so the join text always
            // follows the base table.
            _Tabla = @" FROM vallara_fact_albaranes" + _Tabla;
            // Appending _Where after the join and before WHERE puts it in the ON clause. For the
            // inner join to series, this drops albaranes whose series has logistica other than 1.
            // For the left outer join, it only decides which request row is attached, so every
            // albaran of the date still comes back, with NULL request columns when none matches.
            _Tabla += _Where;

            // Example with _Reco false: SELECT ... FROM vallara_fact_albaranes INNER JOIN
            // vallara_fact_series series ON vallara_fact_albaranes.serie = series.codigo AND
            // series.logistica = 1 WHERE vallara_fact_albaranes.fechadistribucion = @fecha. The
            // caller then adds the route group after it.
            return _Select + _Tabla + " WHERE vallara_fact_albaranes.fechadistribucion = @fecha";
        }

        /// <summary>
        /// Builds the SELECT of pickup requests joined to their service, shaped to AlbaranQuery's
        /// column names. servicios.id is exposed both as id and as albaran, fechapedida as fecha
        /// and detalle as estadodetalle. Columns without a counterpart are NULL, so
        /// DistribucionRegis gives them its defaults. _Reco true excludes requests in estado 4;
        /// false excludes estado 17.
        /// </summary>
        private string SolRecogidaQuery(bool _Reco = false)
        {
            string _Tabla = String.Empty;
            string _Select = "SELECT servicios.id, servicios.id as albaran, null as serie, null as expedicion, clientecodigo, null as articulocodigo, recogidas.fechapedida as fecha, recogidas.rutacodigo, null as referencia1, null as referencia2, nombre, contacto, via, direccion, numero, piso, poblacion, codigopostal, telefono, movil, identificacion, observaciones, bultos, null as peso, null as portesdebido, null as anticipo, null as reembolso, null as sabadoentrega, null as acusecon, null as retornocon, null as baseimponible, null as total, recogidas.usuariocodigo, null as anulado, estado, detalle as estadodetalle, recogidas.estadofecha, null as estadocentral, null as estadofinal, null as expedicionorigen, null as cobrarcuentacliente, null as retornoopcional";
            string _Where = String.Empty;

            if (_Reco)
            {
                _Where = @" AND estado <> 4";
            }
            else
            {
                _Where = @" AND estado <> 17";
            }

            _Tabla += @" FROM vallara_fact_solicitudes_recogidas recogidas INNER JOIN vallara_fact_servicios servicios ON recogidas.servicio = servicios.id";
            _Tabla += _Where;

            // No WHERE keyword is ever emitted here. The estado test and fechapedida = @fecha are
            // chained onto the ON clause of the inner join, which for an inner join filters rows
            // the same way. Any AND conditions the caller appends land in that same ON clause.
            return _Select + _Tabla + " AND fechapedida = @fecha";
        }

        /// <summary>
        /// Maps one row of either builder query into a new DistribucionVO. String columns go
        /// through ToString, which turns DBNull into an empty string. NULL numbers become 0, NULL
        /// flags false, and NULL dates the fixed placeholder DateTime built in the code. The casts
        /// unbox, so each column must arrive with exactly the CLR type named: long for albaran, int
        /// for rutacodigo and bultos, decimal for weight and amounts, bool for flags. A mismatch
        /// throws InvalidCastException, which the calling listing turns into Ok false.
        /// </summary>
        private static DistribucionVO DistribucionRegis(SqlDataReader r)
        {
            var Registro = new DistribucionVO();
            Registro.Albaran = (r["albaran"] is DBNull) ? 0 : (long)r["albaran"];
            Registro.Expedicion = r["expedicion"].ToString();
            Registro.ClienteCodigo = r["clientecodigo"].ToString();
            Registro.ArticuloCodigo = r["articulocodigo"].ToString();
            Registro.Fecha = (r["fecha"] is DBNull) ? new DateTime(1900, 1, 1) : (DateTime)r["fecha"];
            Registro.RutaCodigo = (r["rutacodigo"] is DBNull) ? 0 : (int)r["rutacodigo"];
            Registro.Referencia1 = r["referencia1"].ToString();
            Registro.Referencia2 = r["referencia2"].ToString();
            Registro.Nombre = r["nombre"].ToString();
            Registro.Contacto = r["contacto"].ToString();
            Registro.Via = r["via"].ToString();
            Registro.Direccion = r["direccion"].ToString();
            Registro.Numero = r["numero"].ToString();
            Registro.Piso = r["piso"].ToString();
            Registro.Poblacion = r["poblacion"].ToString();
            Registro.CodigoPostal = r["codigopostal"].ToString();
            Registro.Telefono = r["telefono"].ToString();
            Registro.Movil = r["movil"].ToString();
            Registro.Identificacion = r["identificacion"].ToString();
            Registro.Observaciones = r["observaciones"].ToString();
            Registro.Bultos = (r["bultos"] is DBNull) ? 0 : (int)r["bultos"];
            Registro.Peso = (r["peso"] is DBNull) ? 0 : (decimal)r["peso"];

            // portesdebido is read by its runtime type, so int, decimal and bool columns are all
            // accepted: a number counts as true only when above zero, and a bool is taken as is. A
            // value of any other type leaves PortesDebido at whatever the new DistribucionVO
            // starts with.
            if (r["portesdebido"] is DBNull)
                Registro.PortesDebido = false;
            else if (r["portesdebido"].GetType() == typeof(int))
                Registro.PortesDebido = (int)r["portesdebido"] > 0;
            else if (r["portesdebido"].GetType() == typeof(decimal))
                Registro.PortesDebido = (decimal)r["portesdebido"] > 0;
            else if (r["portesdebido"].GetType() == typeof(bool))
                Registro.PortesDebido = (bool)r["portesdebido"];

            Registro.Anticipo = (r["anticipo"] is DBNull) ? 0 : (decimal)r["anticipo"];
            Registro.Reembolso = (r["reembolso"] is DBNull) ? 0 : (decimal)r["reembolso"];
            Registro.SabadoEntrega = (r["sabadoentrega"] is DBNull) ? false : (bool)r["sabadoentrega"];
            Registro.AcuseCon = (r["acusecon"] is DBNull) ? false : (bool)r["acusecon"];
            Registro.RetornoCon = (r["retornocon"] is DBNull) ? false : (bool)r["retornocon"];
            Registro.BaseImponible = (r["baseimponible"] is DBNull) ? 0 : (decimal)r["baseimponible"];
            Registro.Total = (r["total"] is DBNull) ? 0 : (decimal)r["total"];
            Registro.UsuarioCodigo = r["usuariocodigo"].ToString();
            Registro.Anulado = (r["anulado"] is DBNull) ? false : (bool)r["anulado"];
            // estado must come as a byte (tinyint) before conversion to EstadoPropioEn; NULL,
            // which the pickup query never sends but the albaran join may, gives the enum's zero
            // value.
            Registro.Estado = (r["estado"] is DBNull) ? 0 : (EstadoPropioEn)(byte)r["estado"];
            Registro.EstadoDetalle = r["estadodetalle"].ToString();
            Registro.EstadoFecha = (r["estadofecha"] is DBNull) ? new DateTime(1900, 1, 1) : (DateTime)r["estadofecha"];
            Registro.EstadoCentral = r["estadocentral"].ToString();
            Registro.EstadoFinal = (r["estadofinal"] is DBNull) ? false : (bool)r["estadofinal"];
            Registro.ExpedicionOrigen = r["expedicionorigen"].ToString();
            // The pickup query always returns NULL for cobrarcuentacliente and retornoopcional, so
            // requests always map to 0 and false here.
            Registro.CobrarCuentaCliente = (r["cobrarcuentacliente"] is DBNull) ? 0 : (decimal)r["cobrarcuentacliente"];
            Registro.RetornoOpcional = (r["retornoopcional"] is DBNull) ? false : (bool)r["retornoopcional"];

            return Registro;
        }

        /// <summary>
        /// Lists the candidates for one distribution date and set of routes, choosing the query by
        /// _Tipo. EntregaHabitual uses albaranes with the request join, RecogidaAdicional uses
        /// pickups excluding estado 4, ExpedicionPiscis uses albaranes of logistics series, and
        /// ExpedicionManual uses pickups excluding estado 17. _Anexar is the route column used both
        /// to filter and to sort, written to fit the tables of the chosen query. Every returned row
        /// gets Transito set to _Tipo.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn _Tipo, DateTime _ServiciosFecha, List<int> _RutasCodigo, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Ok = false;

            try
            {
                string _Query = string.Empty;
                string _Anexar = string.Empty;

                switch (_Tipo)
                {
                    case DistribucionTipoEn.EntregaHabitual:
                        _Query = AlbaranQuery(true);
                        _Anexar = @"vallara_fact_albaranes.rutacodigo";
                        break;
                    case DistribucionTipoEn.RecogidaAdicional:
                        _Query = SolRecogidaQuery(true);
                        _Anexar = @"recogidas.rutacodigo";
                        break;
                    case DistribucionTipoEn.ExpedicionPiscis:
                        _Query = AlbaranQuery(false);
                        _Anexar = @"rutacodigo";
                        break;
                    case DistribucionTipoEn.ExpedicionManual:
                        _Query = SolRecogidaQuery(false);
                        _Anexar = @"recogidas.rutacodigo";
                        break;
                }

                // The route check runs only after the switch. An empty list returns Ok false with
                // a message and never touches the database; a null list throws inside the try and
                // comes back with the exception text.
                if (_RutasCodigo.Count == 0)
                {
                    Retorno.Ok = false;
                    Retorno.Message = this.GetType().Name + ": Se debe proporcionar al menos una ruta.";
                    return Retorno;
                }

                _Query += " AND (";

                string _Separador = "";

                // Builds one parenthesised OR group so the ORs cannot bind against the date
                // condition before it. Example with routes 3 and 7 under EntregaHabitual: " AND (
                // vallara_fact_albaranes.rutacodigo = 3 OR  vallara_fact_albaranes.rutacodigo = 7)
                // ORDER BY vallara_fact_albaranes.rutacodigo ASC". The separator is empty for the
                // first code only. The codes are ints, so they are written straight into the text.
                for (var i = 0; i < _RutasCodigo.Count; i++)
                {
                    if (i > 0)
                    {
                        _Separador = " OR ";
                    }

                    _Query += string.Format(@"{0} {1} = {2}", _Separador, _Anexar, _RutasCodigo[i]);
                }

                _Query += ") ORDER BY " + _Anexar + " ASC";

                // Opens a connection and transaction of its own, or joins _tx when one is passed.
                // If that fails, the error result is wrapped in this method's result type and
                // returned before any SQL runs.
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    // The command is bound to the transaction only when one exists. @fecha is the
                    // single parameter; routes and the ORDER BY are literal text.
                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("fecha", _ServiciosFecha));
                    TelmedorLog.TraceDB("", cmd);

                    // Each row is mapped, tagged with the requested _Tipo and counted, so
                    // Procesados ends equal to the number of rows added to Value.
                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = DistribucionRegis(r);
                            Registro.Transito = _Tipo;
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    // ubConvert.Resultado is checked only after the whole read loop; if it is not
                    // Ok, its result replaces the collected rows.
                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    // TransaccionFinalizar2 is reached only on the success path. The early returns
                    // above leave the transaction wrapper to the using block's disposal.
                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                // OrderBy is inherited state that the methods further down set before calling base
                // listing helpers. It is put back to DefaultOrderBy on every exit, exceptions
                // included, even though this query writes its own ORDER BY.
                OrderBy = DefaultOrderBy;
            }

            return Retorno;
        }

        public ResultVO<BindingList<DistribucionVO>> ListadoEnviosySolicitudesRecogidasPorRutaYFechaParaDistribucion(DistribucionTipoEn _Tipo, DistribucionGeneracionConfiguracionVO _P, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Ok = false;

            try
            {
                string _Query = string.Empty;
                string _Anexar = string.Empty;

                switch (_Tipo)
                {
                    case DistribucionTipoEn.EntregaHabitual:
                        _Query = AlbaranQuery(true);
                        _Anexar = @"vallara_fact_albaranes.rutacodigo";
                        break;
                    case DistribucionTipoEn.RecogidaAdicional:
                        _Query = SolRecogidaQuery(true);
                        _Anexar = @"recogidas.rutacodigo";
                        break;
                    case DistribucionTipoEn.ExpedicionPiscis:
                        _Query = AlbaranQuery(false);
                        _Anexar = @"rutacodigo";
                        break;
                    case DistribucionTipoEn.ExpedicionManual:
                        _Query = SolRecogidaQuery(false);
                        _Anexar = @"recogidas.rutacodigo";
                        break;
                }

                // Only the route array is mandatory. Null or empty article and customer arrays
                // make CampoArray return an empty string, so those filters simply drop out of the
                // query.
                if (_P.RutaCodigos.Length == 0)
                {
                    Retorno.Ok = false;
                    Retorno.Message = this.GetType().Name + ": Se debe proporcionar al menos una ruta.";
                    return Retorno;
                }

                // Article and customer columns are written unqualified, while the route column
                // uses the _Anexar chosen above. Each fragment starts on a new line with AND and
                // one parenthesised OR group; for example, articles X and Y give AND
                // (articulocodigo='X' OR articulocodigo='Y'), spaced with tabs.
                string _strArticuloCodigos = CampoArray(_P.ArticulosCodigos, @"articulocodigo");
                string _strClienteCodigos = CampoArray(_P.ClientesCodigos, @"clientecodigo");
                string _strRutaCodigos = CampoArray(_P.RutaCodigos, _Anexar);

                // Each fragment is ANDed onto the base query's last condition: the date test in
                // the WHERE for albaranes, and the ON clause of the join for pickups.
                _Query += _strArticuloCodigos + _strClienteCodigos + _strRutaCodigos;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("fecha", _P.ServiciosFecha));
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // The row mapping and counting match the list-based overload, with
                            // Transito again taken from _Tipo, not from the database.
                            var Registro = DistribucionRegis(r);
                            Registro.Transito = _Tipo;
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return Retorno;
        }

        private string ElWhere2(DistribucionTipoEn _Tipo, DistribucionGeneracionConfiguracionVO _P)
        {
            string _lo = string.Empty;

            switch (_Tipo)
            {
                case DistribucionTipoEn.EntregaHabitual:
                case DistribucionTipoEn.ExpedicionPiscis:
                    _lo = @"fechadistribucion = @fecha";
                    break;
                case DistribucionTipoEn.RecogidaAdicional:
                case DistribucionTipoEn.ExpedicionManual:
                    _lo = @"fechapedida = @fecha";
                    break;
            }

            return _lo;
        }

        #endregion

        #region Estado

        /// <summary>
        /// Writes the five state columns of one vallara_logi_distribuciones row, chosen by Id, with
        /// every value passed as a parameter. Procesados carries the affected row count, so 0 means
        /// no row had that Id while Ok is still true. Any exception comes back as Ok false with a
        /// message naming the state change.
        /// </summary>
        public ResultVO EstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_logi_distribuciones SET estado=@estado,estadodetalle=@estadodetalle,estadofecha=@estadofecha,estadocentral=@estadocentral,estadofinal=@estadofinal WHERE id=@id";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    // Estado is passed as the enum value itself; SqlParameter infers the SQL type
                    // from the boxed object, as it does for the date, strings and flag below.
                    cmd.Parameters.Add(new SqlParameter("estado", _Val.Estado));
                    cmd.Parameters.Add(new SqlParameter("estadodetalle", _Val.EstadoDetalle));
                    cmd.Parameters.Add(new SqlParameter("estadofecha", _Val.EstadoFecha));
                    cmd.Parameters.Add(new SqlParameter("estadocentral", _Val.EstadoCentral));
                    cmd.Parameters.Add(new SqlParameter("estadofinal", _Val.EstadoFinal));
                    cmd.Parameters.Add(new SqlParameter("id", _Val.Id));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error al cambiar el estado " + exc.Message;
            }

            return Retorno;
        }

        #region Estado

        public virtual ResultVO SOLO_PARA_ENSAYO_NO_UTILIZAR_NUNCA(TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_fact_albaranes SET estado=@estado";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<AlbaranVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("estado", "30"));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<AlbaranVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error " + exc.Message;
            }

            return Retorno;
        }

        /// <summary>
        /// Copies the same five state fields onto vallara_fact_albaranes. Rows are matched by
        /// albaran number rather than by row id, so every row with that number is updated and
        /// Procesados reports how many.
        /// </summary>
        public ResultVO AlbaranEstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_fact_albaranes SET estado=@estado,estadodetalle=@estadodetalle,estadofecha=@estadofecha,estadocentral=@estadocentral,estadofinal=@estadofinal WHERE albaran=@albaran";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("estado", _Val.Estado));
                    cmd.Parameters.Add(new SqlParameter("estadodetalle", _Val.EstadoDetalle));
                    cmd.Parameters.Add(new SqlParameter("estadofecha", _Val.EstadoFecha));
                    cmd.Parameters.Add(new SqlParameter("estadocentral", _Val.EstadoCentral));
                    cmd.Parameters.Add(new SqlParameter("estadofinal", _Val.EstadoFinal));
                    cmd.Parameters.Add(new SqlParameter("albaran", _Val.Albaran));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error al cambiar el estado " + exc.Message;
            }

            return Retorno;
        }

        public ResultVO RecogidaEstadoCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_fact_solicitudes_recogidas SET estado=@estado,detalle=@estadodetalle,estadofecha=@estadofecha,estadocentral=@estadocentral WHERE id=@id";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("estado", _Val.Estado));
                    cmd.Parameters.Add(new SqlParameter("estadodetalle", _Val.EstadoDetalle));
                    cmd.Parameters.Add(new SqlParameter("estadofecha", _Val.EstadoFecha));
                    cmd.Parameters.Add(new SqlParameter("estadocentral", _Val.EstadoCentral));
                    cmd.Parameters.Add(new SqlParameter("id", _Val.Albaran));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error al cambiar el estado " + exc.Message;
            }

            return Retorno;
        }

        #endregion

        #region Mensajero

        /// <summary>
        /// Sets the messenger code on every vallara_fact_albaranes row with the given number;
        /// Procesados is the number of rows changed, 0 when none matched.
        /// </summary>
        public ResultVO AlbaranMensajeroCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_fact_albaranes SET mensajerocodigo=@mensajerocodigo WHERE albaran=@albaran";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("mensajerocodigo", _Val.MensajeroCodigo));
                    cmd.Parameters.Add(new SqlParameter("albaran", _Val.Albaran));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error al cambiar el mensajero " + exc.Message;
            }

            return Retorno;
        }

        /// <summary>
        /// Same messenger change on one pickup request, again using the Albaran value as the
        /// request id.
        /// </summary>
        public ResultVO RecogidaMensajeroCambiar(DistribucionVO _Val, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO();
            Retorno.Ok = false;

            try
            {
                string _Query = @"UPDATE vallara_fact_solicitudes_recogidas SET mensajerocodigo=@mensajerocodigo WHERE id=@id";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("mensajerocodigo", _Val.MensajeroCodigo));
                    cmd.Parameters.Add(new SqlParameter("id", _Val.Albaran));
                    TelmedorLog.TraceDB("", cmd);
                    Retorno.Procesados = cmd.ExecuteNonQuery();

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<DistribucionVO>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": Error al cambiar el mensajero " + exc.Message;
            }

            return Retorno;
        }

        #endregion

        #region pod

        /// <summary>
        /// Lists one messenger's runs between two distribution dates, each with its POD flag,
        /// optionally limited to some states and transit types. Both dates are cut to midnight and
        /// compared with &gt;= and &lt;=, so a run on the end day matches only if its
        /// fechadistribucion also has no time part. Estados and Transitos become quoted OR groups;
        /// a null or empty array adds no filter.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadocPorFechasEstadosYMensajeroCodigo2(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo, string[] _Estados, string[] _Transitos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _strEstados = CampoArray(_Estados, @"estado");
                string _strTransitos = CampoArray(_Transitos, @"transito");

                string _Query = SQLQuery(3);
                _Query += @" WHERE fechadistribucion >= @fechai AND fechadistribucion <= @fechao AND mensajerocodigo = @mensajerocodigo" + _strEstados + _strTransitos;

                // The POD subquery column is inserted just before the first " FROM", at the end of
                // the select list, after the WHERE was already appended. If " FROM" were missing,
                // IndexOf would return -1 and Insert would throw ArgumentOutOfRangeException,
                // which the catch turns into Ok false.
                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("fechai", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("fechao", _FechaO.Date));
                    cmd.Parameters.Add(new SqlParameter("mensajerocodigo", _MensajeroCodigo));
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // Regis is the base mapper for the table's own columns; POD is read
                            // separately because it comes from the added subquery. NULL, meaning
                            // no confirming row, becomes false.
                            var Registro = Regis(r);
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return Retorno;
        }

        private string QueryPOD2()
        {
            return @", (SELECT TOP 1 CASE resultado WHEN 1 THEN 1 ELSE 0 END FROM vallara_logi_consolidados_pod WHERE resultado IN(0,1) AND albaran = (SELECT TOP 1 albarangrupo FROM vallara_fact_albaranes WHERE albaran = vallara_logi_distribuciones.albaran)) AS POD ";
        }

        /// <summary>
        /// Correlated subquery giving 1 when vallara_logi_consolidados_pod holds a row with
        /// resultado 1 for the run's albaran, and NULL when it holds none. The CAST to bit makes
        /// the reader return a bool, which the (bool) unboxing in every listing relies on.
        /// </summary>
        private string QueryPOD()
        {
            return @", (SELECT TOP 1 CAST(CASE resultado WHEN 1 THEN 1 ELSE 0 END AS bit) FROM vallara_logi_consolidados_pod WHERE resultado = 1 AND albaran = vallara_logi_distribuciones.albaran) AS POD ";
        }

        /// <summary>
        /// Lists every run between two distribution dates with its POD flag, sorted by date, route
        /// and orden. Both ends are inclusive at midnight.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionV2(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());
                _Query += " WHERE fechadistribucion >= @FechaI AND TIEMPO<='99:99:99:999' AND fechadistribucion <= @FechaO ORDER BY fechadistribucion, rutacodigo, orden";

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("FechaI", _FechaDistribucionI.Date));
                    cmd.Parameters.Add(new SqlParameter("FechaO", _FechaDistribucionO.Date));
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                // Leaves OrderBy at "fechadistribucion, rutacodigo" rather than the default, so
                // the next base listing inherits that order unless it sets its own.
                OrderBy = "fechadistribucion, rutacodigo";
            }

            return Retorno;
        }

        /// <summary>
        /// Same date range with POD, narrowed to a set of postal codes through a quoted OR group. A
        /// null or empty array returns every postal code, and no ORDER BY is added.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionyCodigosPostalesV2(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string[] _CodigosPostales, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _strCP = CampoArray(_CodigosPostales, @"codigopostal");
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());
                _Query += @" WHERE fechadistribucion >= @fechai AND fechadistribucion <= @fechao" + _strCP;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("fechai", _FechaDistribucionI.Date));
                    cmd.Parameters.Add(new SqlParameter("fechao", _FechaDistribucionO.Date));
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = "fechadistribucion, rutacodigo";
            }

            return Retorno;
        }

        /// <summary>
        /// Looks up runs by a list of albaran numbers, with POD. CampoArray is called without its
        /// leading AND because it follows a bare WHERE. Numbers 5 and 9 give WHERE (albaran=5  OR
        /// albaran=9 ), apart from tabs and line breaks. A null or empty array leaves nothing after
        /// WHERE, so the server rejects the statement and the method returns Ok false with that
        /// error.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumeroV2(long[] _Datos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                string strCamposArray = CampoArray(_Datos, @"albaran", false);

                _Query += @" WHERE" + strCamposArray;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                // On exit OrderBy is left as "albaran", matching the key this lookup uses.
                OrderBy = "albaran";
            }

            return Retorno;
        }

        /// <summary>
        /// Same lookup keyed on expedicion strings. Each value is quoted, with any single quote
        /// doubled, and an empty array again leaves a bare WHERE that ends in Ok false.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumerosDeExpedicionV2(string[] _Datos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                string strCamposArray = CampoArray(_Datos, @"expedicion", false);

                _Query += @" WHERE" + strCamposArray;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = "expedicion";
            }

            return Retorno;
        }

        /// <summary>
        /// Lookup by referencia1 strings with POD. It follows the same build, read and finish steps
        /// as the number lookup, and leaves OrderBy at "referencia1" afterwards.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia1V2(string[] _Datos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                string strCamposArray = CampoArray(_Datos, @"referencia1", false);

                _Query += @" WHERE" + strCamposArray;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = "referencia1";
            }

            return Retorno;
        }

        /// <summary>
        /// Lookup by referencia2 strings with POD; it leaves OrderBy at "referencia2" for later
        /// base listings.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia2V2(string[] _Datos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                string strCamposArray = CampoArray(_Datos, @"referencia2", false);

                _Query += @" WHERE" + strCamposArray;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = "referencia2";
            }

            return Retorno;
        }

        /// <summary>
        /// Lookup by expedicionorigen strings with POD. Afterwards OrderBy is left at "expedicion",
        /// not at the column searched.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorExpedicionDeOrigen(string[] _Datos, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<BindingList<DistribucionVO>>();
            Retorno.Value = new BindingList<DistribucionVO>();
            Retorno.Ok = false;

            try
            {
                string _Query = SQLQuery(3);

                int desde = _Query.IndexOf(" FROM");
                _Query = _Query.Insert(desde, QueryPOD());

                string strCamposArray = CampoArray(_Datos, @"expedicionorigen", false);

                _Query += @" WHERE" + strCamposArray;

                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            var Registro = Regis(r);
                            var p = r["POD"];
                            Registro.POD = (r["POD"] is DBNull) ? false : (bool)r["POD"];
                            Retorno.Value.Add(Registro);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<BindingList<DistribucionVO>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = "expedicion";
            }

            return Retorno;
        }

        /// <summary>
        /// Turns a string array into one OR group for a single column, returning an empty string
        /// for null or empty input. Each value is wrapped in single quotes after doubling any quote
        /// inside it, so B'C becomes 'B''C'; a null element gives field=''. Example ["A","B"] on
        /// estado: a line break, two tabs, " AND ", a tab, "(", then tab estado='A' OR, tab
        /// estado='B', three tabs and ")". ConAND false drops the " AND " so the group can follow a
        /// bare WHERE.
        /// </summary>
        private string CampoArray(string[] _c, string _Capo, bool ConAND = true)
        {
            if (_c == null || _c.Length < 1) { return string.Empty; }

            string Retorno = string.Empty;

            int sizeArray = _c.Length;
            string campoAND = t + @" AND ";
            if (ConAND == false) { campoAND = ""; }
            string condOr = @" OR ";

            if (sizeArray > 0)
            {
                Retorno = Retorno + nl + t + campoAND + t + "(";
                for (int i = 0; i < sizeArray; i++)
                {
                    // The OR is cleared before the last element so the group closes without a
                    // dangling OR.
                    if ((i + 1) == sizeArray)
                    {
                        condOr = "";
                    }

                    Retorno = Retorno + t + _Capo + @"='" + _c[i]?.Replace("'", "''") + @"'" + condOr;
                }
                Retorno += t + t + t + ")";
            }

            return Retorno;
        }

        /// <summary>
        /// Numeric variant: values go in unquoted through string.Format as "{field}={value} {or}".
        /// For example [5,9] gives "albaran=5  OR albaran=9 " inside the parentheses; the extra
        /// spaces do not change the SQL.
        /// </summary>
        private string CampoArray(int[] _c, string _Capo, bool ConAND = true)
        {
            if (_c == null || _c.Length < 1) { return string.Empty; }

            string Retorno = string.Empty;

            int sizeArray = _c.Length;
            string campoAND = t + @" AND ";
            if (ConAND == false) { campoAND = ""; }
            string condOr = @" OR ";

            if (sizeArray > 0)
            {
                Retorno = Retorno + nl + t + campoAND + t + "(";
                for (int i = 0; i < sizeArray; i++)
                {
                    if ((i + 1) == sizeArray)
                    {
                        condOr = "";
                    }

                    Retorno += string.Format(@"{0}={1} {2}", _Capo, _c[i], condOr);
                }
                Retorno += t + t + t + ")";
            }

            return Retorno;
        }

        /// <summary>
        /// The same OR group built for long values; ListadoPorNumeroV2 uses it for albaran numbers.
        /// </summary>
        private string CampoArray(long[] _c, string _Capo, bool ConAND = true)
        {
            if (_c == null || _c.Length < 1) { return string.Empty; }

            string Retorno = string.Empty;

            int sizeArray = _c.Length;
            string campoAND = t + @" AND ";
            if (ConAND == false) { campoAND = ""; }
            string condOr = @" OR ";

            if (sizeArray > 0)
            {
                Retorno = Retorno + nl + t + campoAND + t + "(";
                for (int i = 0; i < sizeArray; i++)
                {
                    if ((i + 1) == sizeArray)
                    {
                        condOr = "";
                    }

                    Retorno += string.Format(@"{0}={1} {2}", _Capo, _c[i], condOr);
                }
                Retorno += t + t + t + ")";
            }

            return Retorno;
        }
        #endregion

        #endregion

        #region Class BaseDAL

        /// <summary>
        /// Maps each albaran distributed on _Fecha to the albarangrupo it was grouped into, or to 0
        /// when it has none. The right outer join keeps every distinct albaran of
        /// vallara_logi_distribuciones with that fechadistribucion. The grouped side is limited to
        /// albaranes whose own fecha equals the same date, so a group recorded under another fecha
        /// shows as 0. Rows come sorted by albaran.
        /// </summary>
        public ResultVO<Dictionary<long, long>> ListadoPorConsolidadosRelacion(DateTime _Fecha, TransaccionVO _tx = null)
        {
            var Retorno = new ResultVO<Dictionary<long, long>>();
            Retorno.Value = new Dictionary<long, long>();
            Retorno.Ok = false;

            try
            {
                string _Query = @"SELECT logi.albaran AS albaran, facturados.albarangrupo AS albarangrupo FROM (SELECT DISTINCT albaran, albarangrupo FROM [vallara_fact_albaranes] INNER JOIN vallara_logi_grupo_albaranes On vallara_fact_albaranes.albaran = vallara_logi_grupo_albaranes.albaran_origen WHERE fecha = @fecha) facturados RIGHT OUTER JOIN (SELECT DISTINCT  albaran FROM vallara_logi_distribuciones WHERE fechadistribucion = @fecha) logi ON facturados.albaran = logi.albaran ORDER BY logi.albaran ASC";
                using (var _c2Tx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!_c2Tx.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(_c2Tx);
                    }

                    SqlCommand cmd = _c2Tx.Value.Tx == null ? new SqlCommand(_Query, _c2Tx.Value.Cnn) : new SqlCommand(_Query, _c2Tx.Value.Cnn, _c2Tx.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("fecha", _Fecha.Date));
                    TelmedorLog.TraceDB("", cmd);

                    using (var r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            // A DistribucionVO serves only as a holder for the two converted
                            // numbers; NULL on either side becomes 0.
                            var Registro = new DistribucionVO();
                            Registro.Albaran = (r["albaran"] is DBNull) ? 0 : (long)r["albaran"];
                            Registro.AlbaranGrupo = (r["albarangrupo"] is DBNull) ? 0 : (long)r["albarangrupo"];

                            // Dictionary.Add throws on a repeated key. The DISTINCT covers albaran
                            // and group together, so an albaran paired with two groups yields two
                            // rows, and the exception makes the whole call return Ok false.
                            Retorno.Value.Add(Registro.Albaran, Registro.AlbaranGrupo);
                            Retorno.Procesados++;
                        }
                    }

                    ResultVO _cResu1 = ubConvert.Resultado();

                    if (!_cResu1.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(_cResu1);
                    }

                    var _cResu2 = UbDc.TransaccionFinalizar2(_c2Tx.Value);

                    if (!_cResu2.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(_cResu2);
                    }
                }

                Retorno.Ok = true;
            }
            catch (Exception exc)
            {
                Retorno.Ok = false;
                Retorno.Message = this.GetType().Name + ": " + exc.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return Retorno;
        }

        /// <summary>
        /// Declares vallara_logi_distribuciones to the base class. It gives the table name, then
        /// each column with a TipoCampo, its SqlDbType, a size and a final number. id is registered
        /// as the long primary key and albaran as a long foreign key. The UbTable is passed to
        /// Conexiones.UbDcCrear, and the result of InitBase is returned.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("vallara_logi_distribuciones", true);
            UBT.AddField("id", TipoCampo.pkidlong, System.Data.SqlDbType.BigInt, 0, 5);
            UBT.AddField("albaran", TipoCampo.fkidlong, System.Data.SqlDbType.BigInt, 0, 5);
            UBT.AddField("albaranserie", TipoCampo.nvarchar, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("albarancodigo", TipoCampo.nvarchar, System.Data.SqlDbType.NVarChar, 8, 5);
            UBT.AddField("albarannumero", TipoCampo.nvarchar, System.Data.SqlDbType.NVarChar, 5, 5);
            UBT.AddField("albaranfecha", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("fechadistribucion", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("estado", TipoCampo.date, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("orden", TipoCampo.date, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("mensajerocodigo", TipoCampo.date, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("mensajeronombre", TipoCampo.date, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("serie", TipoCampo.date, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("expedicion", TipoCampo.date, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("articulocodigo", TipoCampo.date, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("rutacodigo", TipoCampo.date, System.Data.SqlDbType.NVarChar, 3, 5);
            UBT.AddField("referencia1", TipoCampo.date, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("referencia2", TipoCampo.date, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("clientecodigo", TipoCampo.date, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("nombre", TipoCampo.date, System.Data.SqlDbType.NVarChar, 100, 5);
            UBT.AddField("contacto", TipoCampo.date, System.Data.SqlDbType.NVarChar, 10, 5);
            UBT.AddField("via", TipoCampo.date, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("direccion", TipoCampo.date, System.Data.SqlDbType.NVarChar, 30, 5);
            UBT.AddField("poblacion", TipoCampo.date, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("notas", TipoCampo.date, System.Data.SqlDbType.NVarChar, 300, 5);
            UBT.AddField("bultos", TipoCampo.date, System.Data.SqlDbType.Int, 0, 5);
            UBT.AddField("portesdebido", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("peso", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("total", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("pod", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("contraportessolicitado", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("albaranrealizado", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("importe", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("cobrarcuentacliente", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("estadodetalle", TipoCampo.date, System.Data.SqlDbType.NVarChar, 32, 5);
            UBT.AddField("estadoconsolidado", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("estadonotas", TipoCampo.date, System.Data.SqlDbType.TinyInt, 0, 5);
            UBT.AddField("observaciones", TipoCampo.date, System.Data.SqlDbType.NVarChar, 500, 5);
            UBT.AddField("estadofecha", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("prioritario", TipoCampo.date, System.Data.SqlDbType.NVarChar, 500, 5);
            UBT.AddField("imprimirhojadesplazamiento", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("hojadesplazamientoimpresa", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("hojarutaimpresa", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            // latitud, longitud and distancia are the only columns registered with 20 and 9 as
            // their last two numbers; every other column ends in 5.
            UBT.AddField("latitud", TipoCampo.date, System.Data.SqlDbType.Decimal, 20, 9);
            UBT.AddField("longitud", TipoCampo.date, System.Data.SqlDbType.Decimal, 20, 9);
            UBT.AddField("distancia", TipoCampo.date, System.Data.SqlDbType.Decimal, 20, 9);
            UBT.AddField("posicionfecha", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("preparado", TipoCampo.date, System.Data.SqlDbType.NVarChar, 24, 5);
            UBT.AddField("createusername", TipoCampo.date, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("createtimestamp", TipoCampo.date, System.Data.SqlDbType.NVarChar, 128, 5);
            UBT.AddField("baseimponible", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("importepagado", TipoCampo.date, System.Data.SqlDbType.Decimal, 0, 5);
            UBT.AddField("localizador", TipoCampo.date, System.Data.SqlDbType.NVarChar, 50, 5);
            UBT.AddField("centralcodigo", TipoCampo.date, System.Data.SqlDbType.BigInt, 0, 5);
            UBT.AddField("soloalbaran", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("actualizardestino", TipoCampo.date, System.Data.SqlDbType.Bit, 0, 5);
            UBT.AddField("noalterfechapiscis", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("chequespagados", TipoCampo.date, System.Data.SqlDbType.DateTime, 0, 5);
            UBT.AddField("updatetimestamp", TipoCampo.date, System.Data.SqlDbType.NVarChar, 32, 5);
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        /// <summary>
        /// Returns at most one row whose codigo equals _Codigo, through the inherited single-field
        /// lookup.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("codigo", _Codigo);
        }

        /// <summary>
        /// Code and description listing built from the codigo and nombre columns, optionally
        /// filtered by active state through the base helper.
        /// </summary>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("codigo", "nombre", _Activo, _tx);
        }

        /// <summary>
        /// Looks for a different row with the same codigo, excluding _Id. The object array lists
        /// values in the same order as the @ names appear, as every BuscarPorWhere and
        /// ActualizarPorWhere call below does.
        /// </summary>
        public ResultVO<DistribucionVO> Existe(string _Codigo, long _Id)
        {
            return BuscarPorWhere("codigo=@codigo AND id <> @id", new object[] { _Codigo, _Id });
        }

        /// <summary>
        /// Sets OrderBy before delegating, so ListadoPorWhere sorts by date, route and orden. The
        /// value stays set for later calls. Both bounds are cut to midnight and inclusive.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucion(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, TransaccionVO _tx = null)
        {
            OrderBy = "fechadistribucion, rutacodigo, orden";
            return ListadoPorWhere(_tx, "fechadistribucion >= @FechaI AND fechadistribucion <= @FechaO", new object[] { _FechaDistribucionI.Date, _FechaDistribucionO.Date });
        }

        /// <summary>
        /// Sets the sort and hands ListadoPor3Campos three condition and value pairs, the last of
        /// which is the postal code array. The date values are passed without being cut to
        /// midnight.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionyCodigosPostales(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string[] _CodigosPostales, TransaccionVO _tx = null)
        {
            OrderBy = "fechadistribucion, rutacodigo";
            return ListadoPor3Campos(_tx, "fechadistribucion >= @fechai", _FechaDistribucionI, "fechadistribucion <= @fechao", _FechaDistribucionO, "codigopostal = @codigopostal", _CodigosPostales);
        }

        /// <summary>
        /// ActualizarPorWhere receives the SET list followed by its own WHERE; only rows with this
        /// albaran and this route get the new messenger code.
        /// </summary>
        public ResultVO MensajeroActualizar(long _Albaran, string _MensajeroCodigo, int _RutaCodigo)
        {
            return ActualizarPorWhere("mensajerocodigo=@mensajerocodigo WHERE albaran=@albaran AND rutacodigo=@rutacodigo", new object[] { _MensajeroCodigo, _Albaran, _RutaCodigo });
        }

        public ResultVO MensajeroActualizarPorId(string _MensajeroCodigo, long _Id)
        {
            return ActualizarPorWhere("mensajerocodigo=@mensajerocodigo WHERE id=@id", new object[] { _MensajeroCodigo, _Id });
        }

        /// <summary>
        /// Assigns the messenger and clears the state in one update. estado is bound to false,
        /// estadodetalle to an empty string, and estadofecha to the same placeholder DateTime that
        /// DistribucionRegis uses for NULL.
        /// </summary>
        public ResultVO MensajeroRechazoActualizarPorId(string _MensajeroCodigo, long _Id)
        {
            return ActualizarPorWhere("mensajerocodigo=@mensajerocodigo, estado=@estado,estadodetalle=@estadodetalle, estadofecha=@estadofecha WHERE id=@id", new object[] { _MensajeroCodigo, false, string.Empty, new DateTime(1900,1,1), _Id });
        }

        /// <summary>
        /// Returns the run for one albaran, route and transit; the DistribucionTipoEn value is
        /// passed as its byte value.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorAlbaranRutaYTransito(long _Albaran, int _RutaCodigo, DistribucionTipoEn _Transito)
        {
            return BuscarPorWhere("albaran=@albaran AND rutacodigo=@rutacodigo AND transito=@transito", new object[] { _Albaran, _RutaCodigo, (byte)_Transito });
        }

        public ResultVO<DistribucionVO> BuscarPorAlbaran(long _Albaran)
        {
            return BuscarPorWhere("albaran=@albaran", new object[] { _Albaran });
        }

        /// <summary>
        /// Finds the run linked to a pickup request through a recogida column.
        /// </summary>
        public ResultVO<DistribucionVO> BuscarPorRecogida(long _Recogida)
        {
            return BuscarPorWhere("recogida=@recogida", new object[] { _Recogida });
        }

        /// <summary>
        /// Moves a run to another distribution date, stored at midnight, but only where both
        /// albaran and route match.
        /// </summary>
        public ResultVO FechaDistribucionActualizar(long _Albaran, DateTime _FechaDistribucion, int _RutaCodigo)
        {
            return ActualizarPorWhere("fechadistribucion=@fechadistribucion WHERE albaran=@albaran AND rutacodigo=@rutacodigo", new object[] { _FechaDistribucion.Date, _Albaran, _RutaCodigo });
        }

        /// <summary>
        /// Same date change located by row id, still requiring the route to match, so a wrong route
        /// leaves the row untouched.
        /// </summary>
        public ResultVO FechaDistribucionActualizarPorIdYRutaCodigo(long _Id, DateTime _FechaDistribucion, int _RutaCodigo)
        {
            return ActualizarPorWhere("fechadistribucion=@fechadistribucion WHERE id=@id AND rutacodigo=@rutacodigo", new object[] { _FechaDistribucion.Date, _Id, _RutaCodigo });
        }

        /// <summary>
        /// Unlike the other date-range listings, the upper bound is exclusive at the day after
        /// _FechaDistribucionO, so runs on the last day match whatever their time of day. With
        /// start and end both on day D, it selects from D at midnight up to, but not including, D+1
        /// at midnight.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorFechaDistribucionYMensajeroCodigo(DateTime _FechaDistribucionI, DateTime _FechaDistribucionO, string _MensajeroCodigo, TransaccionVO _tx = null)
        {
            return ListadoPorWhere(_tx, "fechadistribucion >= @FechaI AND fechadistribucion < @FechaO AND mensajerocodigo = @mensajerocodigo"
                , new object[] { _FechaDistribucionI.Date, _FechaDistribucionO.Date.AddDays(1), _MensajeroCodigo });
        }

        /// <summary>
        /// Lookup by albaran numbers through the base helper. It does not return POD;
        /// ListadoPorNumeroV2 above does.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumero(long[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "albaran", _Datos);
        }

        /// <summary>
        /// Lookup by expedicion strings through the base helper, without POD.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorNumerosDeExpedicion(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "expedicion", _Datos);
        }

        /// <summary>
        /// Lookup by referencia1 through the base helper, without POD.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia1(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "referencia1", _Datos);
        }

        /// <summary>
        /// Lookup by referencia2 through the base helper, without POD.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorReferencia2(string[] _Datos, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "referencia2", _Datos);
        }

        /// <summary>
        /// Sets OrderBy to albaran and lets ListadoPorWhereConArray add the estado array to the
        /// fixed date and messenger conditions. Both dates are cut to midnight and inclusive, and
        /// the call opens no transaction of its own.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadocPorFechasEstadosYMensajeroCodigo(DateTime _FechaI, DateTime _FechaO, string _MensajeroCodigo, string[] _Estados)
        {
            OrderBy = "albaran";
            return ListadoPorWhereConArray("fechadistribucion >= @fechai AND fechadistribucion <= @fechao AND mensajerocodigo = @mensajerocodigo", "estado", _Estados, new object[] { _FechaI.Date, _FechaO.Date, _MensajeroCodigo });
        }

        #endregion

        /// <summary>
        /// Returns every run with this albaran number; several can exist, since other methods
        /// narrow the same number by route and transit.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorAlbaran(long _Albaran, TransaccionVO _tx = null)
        {
            return ListadoPor1Campo(_tx, "albaran", _Albaran);
        }

        /// <summary>
        /// Narrows by albaran, messenger and transit. The TransitoProcedenciaEn value is passed as
        /// the enum itself, not cast to byte as in BuscarPorAlbaranRutaYTransito.
        /// </summary>
        public ResultVO<BindingList<DistribucionVO>> ListadoPorAlbaranMensajeroYTransito(long _Albaran, string _MensajeroCodigo, TransitoProcedenciaEn _Transito, TransaccionVO _tx = null)
        {
            return ListadoPor3Campos(_tx, "albaran", _Albaran, "mensajerocodigo", _MensajeroCodigo, "transito", _Transito);
        }
    }
}
