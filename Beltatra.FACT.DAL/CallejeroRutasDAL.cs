/*
 * Reads and maintains the street-to-route records stored in [FACT].[CallejeroRuta], using the
 * generic helpers inherited from BaseDAL where it can and hand-built SQL where joins or bulk
 * copies are needed. Both joined listings start from the SELECT returned by Query, append a WHERE
 * clause and optional filters, open or join a transaction through UbDc, and map each row with
 * CallejeroProvinciaPaisRegis. The bulk copy methods run a single INSERT ... SELECT inside the
 * same kind of transaction. Init must run first, because it builds the table description and
 * connection that the inherited helpers rely on. Every hand-written method resets the shared
 * OrderBy to DefaultOrderBy in its finally block.
 */
using System;
using Beltatra.Commons.Data;
using System.Data.SqlClient;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using System.ComponentModel;
using System.Data;
using Beltatra.Commons.Convertidores;
using System.Data.Common;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// DAL de CallejeroRuta
    /// </summary>
    public class CallejeroRutasDAL : Commons.DAL.BaseDAL<CallejeroRutaVO>
    {

        /// <summary>
        /// Constructor Inic.
        /// </summary>
        public CallejeroRutasDAL()
        {
        }

        /// <summary>
        /// Shared by all instances, because the static row mapper CallejeroProvinciaPaisRegis uses
        /// it to turn column text into decimal and long values.
        /// </summary>
        static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Builds the shared SELECT for the joined listings without any WHERE clause, so callers
        /// can append their own conditions.
        /// </summary>
        string Query()
        {
            // The nested join links VIAS to CallejeroRuta by street code, then links the town to
            // its postal code and province; DISTINCT removes repeated result rows. The trailing
            // space lets a caller append "WHERE" directly.
            return @"
            select DISTINCT                 [dbo].[VIAS].[NOMBRE] AS VIA, 
                                            [FACT].[CallejeroRuta].[Domicilio], 
                   [dbo].[CODPOST].[CODPOST]  AS CodigoPostal,
                   [dbo].[POBLACIO].[POBLACIO] AS Poblacion,
                   [dbo].[PROVINCI].[PROVINCI]   AS Provincia,
                                                     [PROVINCI].[capital]   AS Capital, 
                                                     [PROVINCI].[autonpro]  AS ComunidadAutonoma,
                   [dbo].[PROVINCI].[PAIS]  AS [Paisiso3],
                   [FACT].[CallejeroRuta].[Kilometros],
                   [CallejeroRuta].[Id] as RutaId,
                   [dbo].[POBLACIO].[ID] as PoblaId,
                   [dbo].[PROVINCI].[ID] as ProvId
            FROM   [dbo].[PROVINCI] INNER JOIN
                   [dbo].[POBLACIO] ON [dbo].[PROVINCI].[ID] = [dbo].[POBLACIO].[PROVID] INNER JOIN
                   [dbo].[VIAS] INNER JOIN
                   [FACT].[CallejeroRuta] ON [dbo].[VIAS].[CALLEID] = [FACT].[CallejeroRuta].[CallejeroCodigo] INNER JOIN
                   [dbo].[CODPOST] ON [dbo].[POBLACIO].[CODPOSID] = [dbo].[CODPOST].[ID] ON [dbo].[POBLACIO].[ID] = [dbo].[VIAS].[POBLACIOID] ";

        }


        /// <summary>
        /// Returns the joined route rows whose street name, postal code and town exactly equal the
        /// arguments. A null, empty or whitespace-only argument drops that filter, so three blank
        /// arguments list every row allowed by the company condition.
        /// </summary>
        public ResultVO<BindingList<CallejeroProvinciaPaisVO>> ListadoPorCalleCodigoPostalPoblacionRuta1(string _Calle, string _CodigoPostal, string _Poblacion, TransaccionVO _tx = null)
        {
            // Ok starts as false and only becomes true after rows are read and the transaction
            // finishes, so any early return or exception reports failure.
            ResultVO<BindingList<CallejeroProvinciaPaisVO>> Result = new ResultVO<BindingList<CallejeroProvinciaPaisVO>>();
            Result.Ok = false;
            try
            {
                string Sql = Query();

                // The company condition always opens the WHERE clause, so each optional filter
                // below can simply be appended with AND.
                Sql += @"WHERE " + UbDc.Empresa("[VIAS].EMPRESA");

                if (!string.IsNullOrWhiteSpace(_Calle))
                {
                    Sql += @"  AND [dbo].[VIAS].[NOMBRE] = @Calle";
                }

                if (!string.IsNullOrWhiteSpace(_CodigoPostal))
                {
                    Sql += @"  AND [dbo].[CODPOST].[CODPOST] = @CodigoPostal";
                }

                if (!string.IsNullOrWhiteSpace(_Poblacion))
                {
                    Sql += @"  AND [dbo].[POBLACIO].[POBLACIO] = @Poblacion";
                }



                // TransaccionIniciar2 receives the caller's _tx. When it reports failure, its
                // result is passed back wrapped, and no command is built.
                using (ResultVO<TransaccionVO> r = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!r.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(r);
                    }


                    SqlTransaction t = r.Value.Tx;
                    // The command is enlisted in the transaction only when one exists; otherwise
                    // it runs on the bare connection.
                    SqlCommand cmd = (t == null
                                            ? new SqlCommand(Sql, r.Value.Cnn)
                                            : new SqlCommand(Sql, r.Value.Cnn, t)
                                            );
                    // Each parameter is added under the same test that added its placeholder,
                    // keeping the SQL text and the parameter collection in step. Adding one
                    // without the other would make the command fail.
                    if (!string.IsNullOrWhiteSpace(_Calle))
                    {
                        cmd.Parameters.AddWithValue("@Calle", _Calle);
                    }
                    if (!string.IsNullOrWhiteSpace(_CodigoPostal))
                    {
                        cmd.Parameters.AddWithValue("@CodigoPostal", _CodigoPostal);
                    }
                    if (!string.IsNullOrWhiteSpace(_Poblacion))
                    {
                        cmd.Parameters.AddWithValue("@Poblacion", _Poblacion);
                    }
                    using (SqlDataReader ftr = cmd.ExecuteReader())
                    {
                        // Each row is mapped and counted, so Procesados equals the number of
                        // entries in Value.
                        while (ftr.Read())
                        {
                            Result.Value.Add(CallejeroProvinciaPaisRegis(ftr));
                            Result.Procesados++;
                        }
                    }

                    // After reading, the result reported by ubConvert is checked, and a failure
                    // there is returned in place of the rows.
                    ResultVO rc = ubConvert.Resultado();
                    if (!rc.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(rc);
                    }


                    // Finishing the transaction comes after the reader is closed. A failure there
                    // is also returned instead of the list.
                    ResultVO rf = UbDc.TransaccionFinalizar2(r.Value, true);
                    if (!rf.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(rf);
                    }
                }
                Result.Ok = true;
            }
            catch (Exception Ex)
            {
                // The exception text is prefixed with the class name and returned in Message
                // instead of being rethrown.
                Result.Ok = false;
                Result.Message = GetType().Name + ".ListadoPorWhere: " + Ex.Message;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so a custom ordering set
                // on this instance never leaks into the next query.
                OrderBy = DefaultOrderBy;
            }
            return Result;
        }



        /// <summary>
        /// Maps one joined row by its column aliases, so the aliases in Query must stay in step
        /// with these names. A NULL column reads as an empty string through ToString before
        /// conversion. RutaId is stored in CalleId and PoblaId in PablaId.
        /// </summary>
        static CallejeroProvinciaPaisVO CallejeroProvinciaPaisRegis(SqlDataReader r)
        {
            return new CallejeroProvinciaPaisVO()
            {
                Via = r["VIA"].ToString(),
                Domicilio = r["Domicilio"].ToString(),
                CodigoPostal = r["CodigoPostal"].ToString(),
                Poblacion = r["Poblacion"].ToString(),
                Provincia = r["Provincia"].ToString(),
                Capital = r["Capital"].ToString(),
                ComunidadAutonoma = r["ComunidadAutonoma"].ToString(),
                Paisiso3 = r["Paisiso3"].ToString(),
                Kilometros = Ubc.ADecimal(r["Kilometros"].ToString(), ""),
                CalleId = Ubc.ALong(r["RutaId"].ToString(), ""),
                PablaId = Ubc.ALong(r["PoblaId"].ToString(), ""),
                ProvId = Ubc.ALong(r["ProvId"].ToString(), ""),
            };
        }

        /// <summary>
        /// A looser version of the joined listing. Postal code and town match by prefix, and _Where
        /// is appended verbatim after the last condition. Because a WHERE clause already exists,
        /// _Where needs its own leading space and connector, for example " AND
        /// [dbo].[VIAS].[NOMBRE] LIKE 'X%'". An empty or null _Where adds nothing.
        /// </summary>
        public ResultVO<BindingList<CallejeroProvinciaPaisVO>> ListadoPorCalleCodigoPostalPoblacion2Ruta1(string[] _Palabras, string _CodigoPostal, string _Poblacion, string _Where, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<CallejeroProvinciaPaisVO>> Result = new ResultVO<BindingList<CallejeroProvinciaPaisVO>>();
            Result.Ok = false;
            try
            {
                string Sql = Query();

                Sql += @"WHERE " + UbDc.Empresa("[VIAS].EMPRESA");

                if (!string.IsNullOrWhiteSpace(_CodigoPostal))
                {
                    // LIKE is used here so that the "%" appended to the parameter value turns this
                    // into a prefix match.
                    Sql += @"  AND [dbo].[CODPOST].[CODPOST] LIKE @CodigoPostal";
                }

                if (!string.IsNullOrWhiteSpace(_Poblacion))
                {
                    Sql += @"  AND [dbo].[POBLACIO].[POBLACIO] LIKE @Poblacion";
                }

                Sql += _Where;

                // The transaction, command and reading steps are the same as in the exact-match
                // listing, including the early returns on failure.
                using (ResultVO<TransaccionVO> r = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!r.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(r);
                    }

                    SqlTransaction t = r.Value.Tx;
                    SqlCommand cmd = (t == null
                                            ? new SqlCommand(Sql, r.Value.Cnn)
                                            : new SqlCommand(Sql, r.Value.Cnn, t)
                                            );
                    if (!string.IsNullOrWhiteSpace(_CodigoPostal))
                    {
                        // Example: _CodigoPostal "28" becomes "28%", which matches "28001" and
                        // "28080" but not "08028".
                        cmd.Parameters.AddWithValue("@CodigoPostal", _CodigoPostal + "%");
                    }
                    if (!string.IsNullOrWhiteSpace(_Poblacion))
                    {
                        cmd.Parameters.AddWithValue("@Poblacion", _Poblacion + "%");
                    }
                    using (SqlDataReader ftr = cmd.ExecuteReader())
                    {
                        while (ftr.Read())
                        {
                            Result.Value.Add(CallejeroProvinciaPaisRegis(ftr));
                            Result.Procesados++;
                        }
                    }

                    ResultVO rc = ubConvert.Resultado();
                    if (!rc.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(rc);
                    }

                    ResultVO rf = UbDc.TransaccionFinalizar2(r.Value, true);
                    if (!rf.Ok)
                    {
                        return new ResultVO<BindingList<CallejeroProvinciaPaisVO>>(rf);
                    }
                }
                Result.Ok = true;
            }
            catch (Exception Ex)
            {
                Result.Ok = false;
                Result.Message = GetType().Name + ".ListadoPorWhere: " + Ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return Result;
        }


        /// <summary>
        /// Se borran por filtro.
        /// </summary>
        /// <param name="_tx">Transacción.</param>
        /// <param name="_RutaCodigoDiferenteA">RutaCodigo.</param>
        /// <param name="_plataforma">Plataforma.</param>
        /// <returns>Resultado de la operación.</returns>
        public ResultVO BorrarPorRutaDiferenteYPlataforma(int _RutaCodigoDiferenteA, PlataformaEn _plataforma, TransaccionVO _tx = null)
        {
            // Deletes every row of the given platform whose route code differs from the argument,
            // which leaves only that route's rows for the platform. The values bind by position to
            // @0 and @1.
            return BorrarPorWhere(_tx, "WHERE [RutaCodigo] <> @0 AND [Plataforma] = @1"
                                    , new object[] { _RutaCodigoDiferenteA, _plataforma });
        }

        /// <summary>
        /// Se borran por filtros.
        /// </summary>
        /// <param name="_tx">Transacción.</param>
        /// <param name="_RutaCodigo">RutaCodigo.</param>
        /// <param name="_plataforma">Plataforma.</param>
        /// <returns>Resultado de la operación.</returns>
        public ResultVO BorrarPorRutaYPlataforma(int _RutaCodigo, PlataformaEn _plataforma, TransaccionVO _tx = null)
        {
            // Deletes only the rows that match both the route code and the platform.
            return BorrarPorWhere(_tx, "WHERE [RutaCodigo] = @0 AND [Plataforma] = @1"
                                    , new object[] { _RutaCodigo, _plataforma});
        }

        /// <summary>
        /// Copia los registros recibidos a la otra ruta.
        /// </summary>
        /// <param name="_rutaCodigo">Ruta Código.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado de la operación.</returns>
        public ResultVO CopiarCallesDeRuta(int _rutaCodigo, TransaccionVO _tx = null)
        {
            ResultVO Result = new ResultVO();
            Result.Ok = false;
            try
            {
                // Column list and SELECT list line up one to one. The second select item is the
                // route code formatted into the text, and columns missing from the list take the
                // table's default values.
                string Sql = @"INSERT INTO[FACT].[CallejeroRuta]([CallejeroCodigo],[RutaCodigo],[CodigoPostal],[Domicilio],[ImparesInferior],[ImparesSuperior],[ParesInferior],[ParesSuperior], [Kilometros])
                                      (
                                       SELECT[CallejeroCodigo],"
                                             + string.Format(@"{0},         [CodigoPostal],
                                              [Domicilio],[ImparesInferior],[ImparesSuperior],[ParesInferior],[ParesSuperior], [Kilometros]
                                           FROM [FACT].[CallejeroRuta]
                                           WHERE [RutaCodigo] = {1})", _rutaCodigo, _rutaCodigo);
                using (ResultVO<TransaccionVO> r = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!r.Ok)
                    {
                        return r;
                    }

                    SqlTransaction t = r.Value.Tx;
                    SqlCommand cmd = (t == null
                                            ? new SqlCommand(Sql, r.Value.Cnn)
                                            : new SqlCommand(Sql, r.Value.Cnn, t)
                                            );
                    // Procesados takes the number of inserted rows that ExecuteNonQuery reports.
                    Result.Procesados = cmd.ExecuteNonQuery();
                    // The transaction is finished only after the insert succeeds. An exception
                    // skips this call and is reported through Message.
                    ResultVO rf = UbDc.TransaccionFinalizar2(r.Value, true);
                    if (!rf.Ok)
                    {
                        return rf;
                    }
                }
                Result.Ok = true;
            }
            catch (Exception Ex)
            {
                Result.Ok = false;
                Result.Message = GetType().Name + ".CopiarCallesDeRuta: " + Ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return Result;
        }

        /// <summary>
        /// Copia los registros recibidos a la otra ruta.
        /// </summary>
        /// <param name="_rutaCodigoOrigen">Ruta Código Origen.</param>
        /// <param name="_rutaCodigoDestino">Ruta Código Destino.</param>
        /// <param name="_tx">Transacción.</param>
        /// <returns>Resultado de la operación.</returns>
        public ResultVO CopiarCallesDeRuta(int _rutaCodigoOrigen, int _rutaCodigoDestino, TransaccionVO _tx = null)
        {
            ResultVO Result = new ResultVO();
            Result.Ok = false;
            try
            {
                // Copies only active rows. Example: origin 5 and destination 7 produce "SELECT
                // [CallejeroCodigo], 7, ..." restricted to rows with RutaCodigo = 5 and Activo =
                // 1, so each active street of route 5 is inserted again under route 7.
                string Sql = @"INSERT INTO [FACT].[CallejeroRuta] ([CallejeroCodigo],[RutaCodigo],[CodigoPostal],[Domicilio],[ImparesInferior],[ImparesSuperior],[ParesInferior],[ParesSuperior], [Kilometros]) "
                        + string.Format("SELECT [CallejeroCodigo],  {0},        [CodigoPostal], ", _rutaCodigoDestino) +
                    @"        [Domicilio],[ImparesInferior],[ImparesSuperior],[ParesInferior],[ParesSuperior], [Kilometros] 
                          FROM [FACT].[CallejeroRuta]" +
                            string.Format("WHERE ([FACT].[CallejeroRuta].[RutaCodigo] = {0}) ", _rutaCodigoOrigen) +
                                    @" AND ([FACT].[CallejeroRuta].[Activo] = 1)";
                // Uses the same transaction handling as the other copy method, returning the start
                // or finish result unchanged when it fails.
                using (ResultVO<TransaccionVO> r = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true, 20))
                {
                    if (!r.Ok)
                    {
                        return r;
                    }

                    SqlTransaction t = r.Value.Tx;
                    SqlCommand cmd = (t == null
                                            ? new SqlCommand(Sql, r.Value.Cnn)
                                            : new SqlCommand(Sql, r.Value.Cnn, t)
                                             );
                    // The count of copied rows is returned in Procesados. Zero means the origin
                    // route had no active rows.
                    Result.Procesados = cmd.ExecuteNonQuery();
                    ResultVO rf = UbDc.TransaccionFinalizar2(r.Value, true);
                    if (!rf.Ok)
                    {
                        return rf;
                    }
                }
                Result.Ok = true;
            }
            catch (Exception Ex)
            {
                Result.Ok = false;
                Result.Message = GetType().Name + ".CopiarCallesDeRuta: " + Ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return Result;
        }

        #region "Métodos autogenerados"

        /// <summary>
        /// Initialize
        /// </summary>
        /// <returns>ResultVO</returns>
        public override ResultVO Init()
        {
            // Describes the table to the base class. Each field gives its column name, value type,
            // SQL type and size, where size 0 is used for fixed-size types. The inherited helpers
            // that build SQL from field names depend on this list.
            UBT = new UbTable("[FACT].[CallejeroRuta]", true);
            UBT.AddField("Id", TipoCampo.Long, SqlDbType.BigInt, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("CallejeroCodigo", TipoCampo.Integer, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("RutaCodigo", TipoCampo.Integer, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("CodigoPostal", TipoCampo.String, SqlDbType.NVarChar, 10, DataBaseEn.SqlServer2, null);
            UBT.AddField("Domicilio", TipoCampo.Integer, SqlDbType.NVarChar, 100, DataBaseEn.SqlServer2, null);
            UBT.AddField("ImparesInferior", TipoCampo.String, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("ImparesSuperior", TipoCampo.String, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("ParesInferior", TipoCampo.String, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("ParesSuperior", TipoCampo.String, SqlDbType.Int, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("HPlusNumero", TipoCampo.Integer, SqlDbType.NVarChar, 15, DataBaseEn.SqlServer2, null);
            UBT.AddField("HPlusEsValido", TipoCampo.String, SqlDbType.NVarChar, 12, DataBaseEn.SqlServer2, null);
            UBT.AddField("Activo", TipoCampo.String, SqlDbType.Bit, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("Empresa", TipoCampo.String, SqlDbType.TinyInt, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("FechaGrab", TipoCampo.String, SqlDbType.DateTime, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("FechaModi", TipoCampo.String, SqlDbType.DateTime, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("AutoCalle", TipoCampo.String, SqlDbType.Bit, 0, DataBaseEn.SqlServer2, null);
            UBT.AddField("Numero", TipoCampo.String, SqlDbType.NVarChar, 32, DataBaseEn.SqlServer2, null);
            // The connection is created from the table description, and InitBase's result tells
            // the caller whether this DAL is usable.
            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }


        /// <summary>
        /// Buscar por código.
        /// </summary>
        /// <param name="_Codigo">_Codigo.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<CallejeroRutaVO> BuscarPorCodigo(string _Codigo)
        {
            // Delegates to the base single-field search on the column named "Codigo".
            return BuscarPor1Campo("Codigo", _Codigo);
        }


        /// <summary>
        /// Listado reducido por activo.
        /// </summary>
        /// <param name="_Activo">_Activo, predeterminado nulo.</param>
        /// <param name="_tx">Transacción, predeterminado null.</param>
        /// <returns>ResultVO.</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo=null, TransaccionVO _tx = null)
        {
            // Builds the short code/description list from the columns "Codigo" and "Nombre",
            // passing the active filter and transaction through unchanged.
            return ListadoReducidoPor2CamposActivo("Codigo", "Nombre", _Activo, _tx);
        }


        /// <summary>
        /// Existe.
        /// </summary>
        /// <param name="_c">_c.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<CallejeroRutaVO> Existe(CallejeroRutaVO _c)
        {
            // Duplicate check on the full identity of a route segment: route, street, address,
            // both odd and even number ranges, and postal code must all match.
            return BuscarPorWhere("WHERE [RutaCodigo] = @0 And [Via] = @1 And [Domicilio] = @2 And [ImparesInferior] = @3 And [ImparesSuperior] = @4 And [ParesInferior] = @5 And [ParesSuperior] = @6 And [CodigoPostal] = @7"
                                    , new object[] { _c.RutaCodigo, _c.Via, _c.Domicilio, _c.ImparesInferior, _c.ImparesSuperior, _c.ParesInferior, _c.ParesSuperior, _c.CodigoPostal });
        }


        /// <summary>
        /// Existe por vía, domicilio, código postal.
        /// </summary>
        /// <param name="_c">_c.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<CallejeroRutaVO> ExistePorViaDomicilioCodigoPostal(CallejeroRutaVO _c)
        {
            // Looser duplicate check that ignores the number ranges, so two segments of the same
            // street and postal code on a route count as the same entry.
            return BuscarPorWhere("WHERE [RutaCodigo] = @0 And [Via] = @1 And [Domicilio] = @2 And [CodigoPostal] = @3"
                                    , new object[] { _c.RutaCodigo, _c.Via, _c.Domicilio, _c.CodigoPostal });
        }


        /// <summary>
        /// Existe por domicilio, código postal.
        /// </summary>
        /// <param name="_c">_c.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<CallejeroRutaVO> ExistePorDomicilioCodigoPostal(CallejeroRutaVO _c)
        {
            // Loosest check, which ignores the street too and matches on route, address and postal
            // code only.
            return BuscarPorWhere("WHERE [RutaCodigo] = @0 And [Domicilio] = @1 And [CodigoPostal] = @2"
                                    , new object[] { _c.RutaCodigo, _c.Domicilio, _c.CodigoPostal });
        }

        /// <summary>
        /// Borra las calles que no son Automáticas de tal RutaID.
        /// </summary>
        /// <param name="_RutaId">_RutaId.</param>
        /// <param name="tx">Transacción.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO BorrarCallesAutomaticas(int _RutaId, TransaccionVO tx)
        {
            // Deletes the route's rows that have Activo = false, keeping the active ones.
            return BorrarPor2Campos("RutaCodigo", _RutaId, "Activo", false, tx);
        }


        /// <summary>
        /// Listado por RutaCodigo.
        /// </summary>
        /// <param name="_RutaId">_rutaId.</param>
        /// <param name="_tx">_tx, predeterminado null.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorRutaCodigo(int _RutaId, TransaccionVO _tx = null)
        {
            // Lists every row of one route through the base single-field listing, optionally
            // inside the caller's transaction.
            return ListadoPor1Campo(_tx, "RutaCodigo", _RutaId);
        }


        /// <summary>
        /// Existe.
        /// </summary>
        /// <param name="_Codigo">_Codigo.</param>
        /// <param name="_Id">_Id.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<CallejeroRutaVO> Existe(int _Codigo, long _Id)
        {
            // Looks for another record with the same code, excluding the record with the given Id.
            // This lets an edit keep its own code without counting itself as a duplicate.
            return BuscarPorWhere("WHERE [Codigo] = @0 And [Id] <> @1"
                                    , new object[] { _Codigo, _Id });
        }


        /// <summary>
        /// Listado por calle nombre contiene.
        /// </summary>
        /// <param name="_RutaId">_RutaId.</param>
        /// <param name="_CodigoPostal">_CodigoPostal.</param>
        /// <param name="_CalleNombre">_CalleNombre.</param> 
        /// <returns>ResultVO.</returns>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorCalleNombreContiene(int _RutaId, string _CodigoPostal, string _CalleNombre)
        {
            // OrderBy is instance state that ListadoPorWhere reads, so it must be set before the
            // call. Results come sorted by street name and then address.
            OrderBy = "ORDER BY [CVIAS].[NOMBRE], [CallejeroRuta].[Domicilio]";
            // Filters on Activo = 0, the route and an exact postal code. The street name is a
            // substring match, so "MAYOR" finds "PLAZA MAYOR", and an empty name becomes "%%",
            // which matches every non-null name.
            return ListadoPorWhere("WHERE [Activo]=@0"
                                    + " And [RutaCodigo] = @1"
                                    + " And [CodigoPostal] = @2"
                                    + " And [NomVIAS] LIKE @3"
                                  , new object[] { 0, _RutaId, _CodigoPostal, "%" + _CalleNombre + "%" });
        }


        /// <summary>
        /// Listado por RutaCodigo postal calle nombre contiene.
        /// </summary>
        /// <param name="_RutaId">_RutaId.</param>
        /// <param name="_CodigoPostal">_CodigoPostal.</param>
        /// <param name="_CalleNombre">_CalleNombre.</param> 
        /// <returns>ResultVO.</returns>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorRutaCodigoPostalCalleNombreContiene(int _RutaId, string _CodigoPostal, string _CalleNombre)
        {
            OrderBy = "ORDER BY [CVIAS].[NOMBRE], [CallejeroRuta].[Domicilio]";
            // Same as the previous listing except that the postal code is a prefix match. For
            // example, "280" with "SOL" matches any postal code starting 280 and any street name
            // containing SOL.
            return ListadoPorWhere("WHERE [Activo]=@0"
                                    + " And [RutaCodigo] = @1"
                                    + " And [CodigoPostal] LIKE @2"
                                    + " And [NomVIAS] LIKE @3"
                                   , new object[] { 0, _RutaId
                                                    , _CodigoPostal + "%", "%" + _CalleNombre + "%"});
        }

        /// <summary>
        /// Listado por código postal calle nombre contiene.
        /// </summary>
        /// <param name="_CodigoPostal">_CodigoPostal.</param>
        /// <param name="_CalleNombre">_CalleNombre.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoPorCodigoPostalCalleNombreContiene(string _CodigoPostal, string _CalleNombre)
        {
            OrderBy = "ORDER BY [CVIAS].[NOMBRE], [CallejeroRuta].[Domicilio]";
            // Takes no route. It filters on Activo = 0 and Pais = 1, a postal code prefix and a
            // street name substring, with the same street and address ordering.
            return ListadoPorWhere("WHERE [Activo]=@0"
                                    + " And [Pais] = @1"
                                    + " And [CodigoPostal] LIKE @2"
                                    + " And [NomVIAS] LIKE @3"
                                   , new object[] { 0, 1, _CodigoPostal + "%", "%" + _CalleNombre + "%" });
        }

        /// <summary>
        /// Contar registros por RutaId.
        /// </summary>
        /// <param name="_RutaId">_RutaId.</param>
        /// <returns>ResultVO.</returns>
        public ResultVO<long> ContarRegistrosPorRutaCodigo(int _RutaId)
        {
            // Counts a route's rows without loading them. The result is zero when the route has no
            // streets.
            return ContarRegistrosPorWhere("WHERE [RutaCodigo] = @0"
                                    , new object[] { _RutaId });
        }


        /// <summary>
        /// Listado desde hasta por RutaCodigo, ProvinciaCodigo.
        /// </summary>
        /// <param name="_RutaCodigo">_RutaCodigo.</param>
        /// <param name="_ProvinciaCodigo">_ProvinciaCodigo.</param> 
        /// <returns>ResultVO.</returns>
        public ResultVO<BindingList<CallejeroRutaVO>> ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(int _RutaCodigo, string _ProvinciaCodigo)
        {
            // Lists a route's rows whose province code starts with the given text. An empty
            // province code becomes "%" and matches every non-null province.
            return ListadoPorWhere("WHERE [RutaCodigo] = @0 And [ProvinciaCodigo] LIKE @1"
                                    , new object[] { _RutaCodigo, _ProvinciaCodigo + "%" });
        }
        #endregion


    }
}
