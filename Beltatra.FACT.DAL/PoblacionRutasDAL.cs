/*
 * Reads and writes the rows that tie a town and postal code to a route code, along with
 * kilometres, a KM0 flag, province, country, delivery zone and a Manual flag. Init declares the
 * columns to the BaseDAL layer. Most methods are thin calls to its generic search, list, update
 * and delete helpers, passing field names or a parameterised where fragment. The methods that
 * return a Dictionary build their own SELECT from ConsultaSQL, which joins each row to its agency
 * route. They run it in a transaction obtained from UbDc and map each result row into a
 * PoblacionRutaVO through PoblacionRutaRegis and into an AgenciaRutaVO. Every method that runs its
 * own SqlCommand finishes by restoring OrderBy to DefaultOrderBy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for town-per-route rows, typed to PoblacionRutaVO so the inherited helpers
    /// return that value object.
    /// </summary>
    public class PoblacionRutasDAL : BaseDAL<PoblacionRutaVO>
    {
        /// <summary>
        /// Static, so one converter instance is shared by every PoblacionRutasDAL and by each call
        /// to the static PoblacionRutaRegis.
        /// </summary>
        private static UbConvert Ubc = new UbConvert();

        /// <summary>
        /// Must run before the inherited helpers are used, since it creates UBT, the column map
        /// they build their SQL from, and hands it to InitBase.
        /// </summary>
        public override ResultVO Init()
        {
            // Each AddField takes the column name, its role, its SQL type, a size used for the
            // NVarChar columns (0 elsewhere) and the change-logging level; all columns here log at
            // CambiosBasico.
            UBT = new UbTable("PoblacionRuta", true);

            // Id is the only column declared as PrimaryKey.
            UBT.AddField("Id", TipoCampo.PrimaryKey, SqlDbType.BigInt, 0, LogType.CambiosBasico);
            // RutaCodigo, CodigoPostal and PoblacionNombre are the three columns declared as
            // Codigo, the same three that the Existe and BuscarPor3Campos lookups combine.
            UBT.AddField("RutaCodigo", TipoCampo.Codigo, SqlDbType.Int, 0, LogType.CambiosBasico); //Lookup RutaCodigo
            UBT.AddField("CodigoPostal", TipoCampo.Codigo, SqlDbType.NVarChar, 15, LogType.CambiosBasico);
            UBT.AddField("PoblacionNombre", TipoCampo.Codigo, SqlDbType.NVarChar, 100, LogType.CambiosBasico);
            UBT.AddField("AgenciaCodigo", TipoCampo.Basico, SqlDbType.NVarChar, 12, LogType.CambiosBasico); //Lookup AgenciaCodigo respecto de RutaCodigo
            UBT.AddField("Kilometros", TipoCampo.Basico, SqlDbType.Decimal, 0, LogType.CambiosBasico);
            // KM0 is read together with Kilometros by GetAllNoKm, which treats a row as still
            // lacking kilometres only when KM0 is false.
            UBT.AddField("KM0", TipoCampo.Basico, SqlDbType.Bit, 0, LogType.CambiosBasico);
            UBT.AddField("ProvinciaCodigo", TipoCampo.Basico, SqlDbType.NVarChar, 3, LogType.CambiosBasico);
            // PaisCodigo is the column the optional country filter of the Dictionary searches
            // compares, after upper-casing the argument.
            UBT.AddField("PaisCodigo", TipoCampo.Lookup, SqlDbType.NVarChar, 3, LogType.CambiosBasico);
            UBT.AddField("CallejeroCodigo", TipoCampo.ForeingKey, SqlDbType.Int, 0, LogType.CambiosBasico);

            // BorrarPoblacionesAutomaticas, BorrarPoblacionesAutomaticasDeRuta and
            // CopiarPoblacionesAutomaticasDeRuta act only on rows where this flag is false;
            // BorrarPoblacionesManualesDeRuta acts only on rows where it is true.
            UBT.AddField("Manual", TipoCampo.Basico, SqlDbType.Bit, 0, LogType.CambiosBasico); //True si la poblacion viene a través de la carga manual, False si la crear del Callejero, para saber si se puede borrar. 
            // ListadoPorPoblacionSintetizada matches its words against the start of this column.
            UBT.AddField("PoblacionSintetizada", TipoCampo.Lookup, SqlDbType.NVarChar, 150, LogType.CambiosBasico); //Nueva para guardar la primera palabra de PoblacionNombre    

            //Campo que calcula mi centro de reparto con la población y el zipcode introducidos.
            UBT.AddField("ZonaReparto", TipoCampo.Basico, SqlDbType.NVarChar, 3, LogType.CambiosBasico);
            UBT.AddField("Aux10", TipoCampo.Basico, SqlDbType.NVarChar, 3, LogType.CambiosBasico);
            //Campo Service family code
            UBT.AddField("CodigoDestino", TipoCampo.Basico, SqlDbType.NVarChar, 5, LogType.CambiosBasico);

            // Creado, Modificado, Activo and GUID are read back in PoblacionRutaRegis alongside
            // the other value-object fields.
            UBT.AddField("Creado", TipoCampo.Basico, SqlDbType.DateTime, 0, LogType.CambiosBasico);
            UBT.AddField("Modificado", TipoCampo.Basico, SqlDbType.DateTime, 0, LogType.CambiosBasico);
            UBT.AddField("Activo", TipoCampo.Basico, SqlDbType.Bit, 0, LogType.CambiosBasico);
            UBT.AddField("GUID", TipoCampo.Basico, SqlDbType.NVarChar, 32, LogType.CambiosBasico);

            // Conexiones.UbDcCrear builds the data context from UBT, and InitBase's ResultVO is
            // returned as is, so a failure surfaces to the caller of Init.
            return InitBase(Conexiones.UbDcCrear(UBT));
        }


        //Buscar Codigo Postal
        public ResultVO<PoblacionRutaVO> BuscarPorCodigo(string _Codigo)
        {
            // Searches by CodigoPostal alone, so when several routes or towns share a postal code
            // the base helper decides which single row comes back.
            return BuscarPor1Campo("CodigoPostal", _Codigo);
        }


        //Lookups
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {

            // Reduced code/description list for lookups, pairing CodigoPostal with PoblacionNombre
            // and optionally filtered by Activo.
            return ListadoReducidoPor2CamposActivo("CodigoPostal", "PoblacionNombre", _Activo, _tx);
        }

        //Buscar por Agencia Ruta 
        public ResultVO<PoblacionRutaVO> BuscarPorRutaCodigoyCodigoPostalyPoblacionNombre(int _RutaCodigo, string _CodigoPostal, string _PoblacionNombre)
        {
            // All three values must match exactly; the same triple is what the Codigo columns
            // declared in Init identify.
            return BuscarPor3Campos("RutaCodigo", _RutaCodigo, "CodigoPostal", _CodigoPostal, "PoblacionNombre", _PoblacionNombre);
        }

        /// <summary>
        /// Finds another row with the same route, postal code and town while excluding the row
        /// whose Id is given, so an edited row never matches itself. For example, editing row 7
        /// only reports a clash if some row other than 7 has the same three values.
        /// </summary>
        public ResultVO<PoblacionRutaVO> Existe(int _RutaCodigo, string _CodigoPostal, string _PoblacionNombre, long _Id)
        {
            // Parameters bind by position: @par0 to @par3 take the array elements in order.
            return BuscarPorWhere($"[RutaCodigo]=@par0 AND [CodigoPostal]=@par1 AND [PoblacionNombre]=@par2 AND [Id]!=@par3", new object[] { _RutaCodigo, _CodigoPostal, _PoblacionNombre, _Id });
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaCodigo(int _RutaCodigo, TransaccionVO _tx = null)
        {
            // This overload passes the caller's transaction, so the list can be read inside work
            // already under way on the same route.
            return ListadoPor1Campo(_tx, "RutaCodigo", _RutaCodigo);
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorCodigoPostal(string _CodigoPostal)
        {
            return ListadoPor1Campo("CodigoPostal", _CodigoPostal);
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombre(string _PoblacionNombre)
        {
            return ListadoPor1Campo("PoblacionNombre", _PoblacionNombre);
        }

        /// <summary>
        /// Both bounds are inclusive and compared as integers; with the first bound above the
        /// second nothing matches.
        /// </summary>
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorRutaCodigo(int _RutaCodigoI, int _RutaCodigoO)
        {
            return ListadoPorWhere($"[RutaCodigo]>=@par0 AND [RutaCodigo]<=@par1", new object[] { _RutaCodigoI, _RutaCodigoO });
        }

        /// <summary>
        /// Inclusive range compared as text under the column's collation, not as numbers, so "9"
        /// sorts after "10000" and falls outside a range of "0" to "5".
        /// </summary>
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorCodigoPostal(string _CodigoPostalI, string _CodigoPostalO)
        {
            return ListadoPorWhere($"[CodigoPostal]>=@par0 AND [CodigoPostal]<=@par1", new object[] { _CodigoPostalI, _CodigoPostalO });
        }

        /// <summary>
        /// Inclusive text range on the town name; a name equal to either bound is included.
        /// </summary>
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorPoblacionNombre(string _PoblacionNombreI, string _PoblacionNombreO)
        {
            return ListadoPorWhere($"[PoblacionNombre]>=@par0 AND [PoblacionNombre]<=@par1", new object[] { _PoblacionNombreI, _PoblacionNombreO });
        }

        /// <summary>
        /// Hands the whole array to ListadoPor1Campo, whose overload for several values builds the
        /// filter.
        /// </summary>
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaCodigoYValores(int[] _RutaCodigo)
        {
            return ListadoPor1Campo("RutaCodigo", _RutaCodigo);
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorCodigoPostalYValores(string[] _CodigoPostal)
        {
            return ListadoPor1Campo("CodigoPostal", _CodigoPostal);
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombreYValores(string[] _PoblacionNombre)
        {
            return ListadoPor1Campo("PoblacionNombre", _PoblacionNombre);
        }

        /// <summary>
        /// Note the argument order differs from the four-argument Existe: here the town name comes
        /// before the postal code, and each is bound to its own column.
        /// </summary>
        public ResultVO<PoblacionRutaVO> Existe(int _RutaCodigo, string _Poblacion, string _CodigoPostal)
        {
            return BuscarPorWhere($"[RutaCodigo]=@par0 AND [PoblacionNombre]=@par1 AND [CodigoPostal]=@par2", new object[] { _RutaCodigo, _Poblacion, _CodigoPostal });
        }

        /// <summary>
        /// Deletes the rows of the route whose Manual flag is false, inside the given transaction;
        /// manually loaded rows on the route are kept.
        /// </summary>
        public ResultVO BorrarPoblacionesAutomaticas(int _RutaId, TransaccionVO tx)
        {
            return BorrarPor2Campos("RutaCodigo", _RutaId, "Manual", false, tx);
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorPoblacionNombreContiene(string _PoblacionNombre)
        {
            // The argument is wrapped in % on both sides, so it matches anywhere in the name, and
            // an empty argument matches every non-null name.
            return ListadoPorWhere($"[PoblacionNombre] LIKE @par0", new object[] { "%" + _PoblacionNombre + "%" });
        }

        public ResultVO<BindingList<PoblacionRutaVO>> ListadoPorRutaPoblacionCodigoPostalContiene(int _RutaCodigo, string _Poblacion, string _CodigoPostal)
        {
            // The route must match exactly while town and postal code are substring matches;
            // passing "" for either drops that condition in practice, leaving it to match any
            // non-null value.
            return ListadoPorWhere($"[RutaCodigo]=@par0 AND [PoblacionNombre] LIKE @par1 AND [CodigoPostal] LIKE @par2", new object[] { _RutaCodigo, "%" + _Poblacion + "%", "%" + _CodigoPostal + "%" });
        }

        /// <summary>
        /// Towns of every route still without kilometres that are not KM0.
        /// </summary>
        public ResultVO<List<PoblacionRutaVO>> GetAllNoKm(TransaccionVO _tx = null)
        {
            // Kilometros is compared with 0m and KM0 with false, so a town with 0 km counts as
            // missing only when it is not flagged KM0.
            ResultVO<BindingList<PoblacionRutaVO>> res = ListadoPorWhere(_tx, $"[Kilometros]=@par0 AND [KM0]=@par1", new object[] { 0m, false });
            // A failed list is rewrapped so its error reaches the caller with the List result
            // type.
            if (!res.Ok)
                return new ResultVO<List<PoblacionRutaVO>>(res);
            // The BindingList is copied into a plain List, and its count is passed as the
            // processed total of the result.
            return new ResultVO<List<PoblacionRutaVO>>(new List<PoblacionRutaVO>(res.Value), true, "", res.Value.Count);
        }

        /// <summary>
        /// Sets the kilometres of every row with that postal code and town name, whatever its
        /// route, so one call updates the town on all routes that carry it.
        /// </summary>
        public ResultVO KilometrosActualizar(decimal _Kilometros, string _CodigoPostal, string _PoblacionNombre)
        {
            // The text given to ActualizarPorWhere holds both the assignment and its WHERE clause,
            // with @par0 the new value and @par1, @par2 the filter.
            return ActualizarPorWhere($"[Kilometros]=@par0 WHERE [CodigoPostal]=@par1 AND [PoblacionNombre]=@par2", new object[] { _Kilometros, _CodigoPostal, _PoblacionNombre });
        }

        /// <summary>
        /// Shared SELECT for the Dictionary searches: it reads every town column plus the agency's
        /// Nombre and REC from the same row, and callers append further conditions starting with
        /// AND.
        /// </summary>
        private string ConsultaSQL()
        {

            // The comma join with p.RutaCodigo=ar.Codigo works as an inner join, so towns whose
            // route code has no matching agency route row are left out. Column names must stay in
            // step with those that PoblacionRutaRegis and AgenciaRutasDAL.AgenciaRutaRegis read by
            // name.
            string _consulta = "SELECT " +
                                        "p.[RutaCodigo]" +
                                        ",p.[CodigoPostal]" +
                                        ",p.[PoblacionNombre]" +
                                        ",p.[PoblacionSintetizada]" +
                                        ",p.[AgenciaCodigo]" +
                                        ",p.[Kilometros]" +
                                        ",p.[KM0]" +
                                        ",p.[ProvinciaCodigo]" +
                                        ",p.[PaisCodigo]" +
                                        ",p.[CallejeroCodigo]" +
                                        ",p.[Manual]" +
                                        ",p.[Creado]" +
                                        ",p.[Modificado]" +
                                        ",p.[Activo]" +
                                        ",p.[Id]" +
                                        ",p.[GUID]" +
                                        ",p.[Aux10]" +
                                        ",p.[ZonaReparto]" +
                                        ",p.[CodigoDestino]" +
                                        ",ar.[Nombre]" +
                                        ",ar.[REC]" +
                                       " FROM dbo.FACT_AgenciasRutas ar, dbo.FACT_PoblacionRutas p" +
                                       " WHERE p.RutaCodigo=ar.Codigo";
            // The string carries no ORDER BY, so callers may append one, as
            // ListadoPorPoblacionSintetizada does.
            return _consulta;
        }

        /// <summary>
        /// Whole-word search on the town name, returning each matching town with its agency route.
        /// </summary>
        public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionConAgenciasNombreContiene(string _NombrePoblacion, string _pais = "", TransaccionVO _tx = null)
        {
            // The result starts as not Ok and is only marked Ok once reading and finalizing the
            // transaction have both succeeded.
            ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> _resultado = new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> { Ok = false };

            try
            {
                // The search word is upper-cased and trimmed to compare with
                // UPPER(PoblacionNombre); a null argument throws here and is reported through the
                // catch block.
                string _Pob = _NombrePoblacion.ToUpperInvariant().Trim();

                // Consulta SQL
                String _consulta = ConsultaSQL();

                // Four patterns accept the word at the start followed by a space or a hyphen,
                // between spaces, or at the end after a space. With "SAN", names like "SAN JOSE",
                // "SAN-ROQUE", "VILLA SAN JUAN" and "PUERTO SAN" match, while "SANTIAGO" does not,
                // and neither does a name that is exactly "SAN".
                _consulta += " AND (" +
                                    "UPPER(PoblacionNombre)" + " LIKE @pob + ' %' OR " +
                                    "UPPER(PoblacionNombre)" + " LIKE @pob + '-%' OR " +
                                    "UPPER(PoblacionNombre)" + " LIKE '% ' + @pob + ' %' OR " +
                                    "UPPER(PoblacionNombre)" + " LIKE '% ' + @pob" +
                                    ")";

                // Only a non-empty country code adds the PaisCodigo filter; the @pais parameter is
                // added under the same test, so the two stay in step.
                if (_pais != "")
                {
                    _consulta += " AND PaisCodigo=@pais";
                }

                // The command is bound to the returned transaction only when Tx is not null,
                // otherwise it runs on the connection alone.
                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // Returning here skips TransaccionFinalizar2, while the using block still
                    // disposes the transaction result.
                    if (!_r1.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r1);
                    }

                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(_consulta, _r1.Value.Cnn) : new SqlCommand(_consulta, _r1.Value.Cnn, _r1.Value.Tx);
                    _r2.Parameters.AddWithValue("@pob", _Pob);
                    if (_pais != "")
                    {
                        _r2.Parameters.AddWithValue("@pais", _pais.ToUpperInvariant());
                    }

                    // Each row produces one town and one agency route object, added as a key and
                    // value pair, and Procesados counts the pairs read.
                    using (var r3 = _r2.ExecuteReader())
                    {
                        while (r3.Read())
                        {
                            PoblacionRutaVO _poblacion = PoblacionRutaRegis(r3);
                            AgenciaRutaVO _agencia = AgenciaRutasDAL.AgenciaRutaRegis(r3);
                            _resultado.Value.Add(_poblacion, _agencia);
                            _resultado.Procesados++;
                        }
                    }

                    // A failed ubConvert.Resultado() stops the method before the transaction is
                    // finalized, and its message is returned.
                    ResultVO _r4 = ubConvert.Resultado();
                    if (!_r4.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r4);
                    }

                    // The transaction is finalized only after every row has been read and the
                    // conversion check has passed.
                    ResultVO _r5 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r5.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r5);
                    }
                }

                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                _resultado.Message = String.Concat(GetType().Name, ", Error al ListadoPorPoblacionConAgenciasNombreContiene(): ", ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the using block, so
                // OrderBy is back to its default for the next call.
                OrderBy = DefaultOrderBy;
            }

            return _resultado;
        }

        /// <summary>
        /// Prefix search on PoblacionSintetizada that uses each space-separated word of the
        /// argument and returns matches in random order.
        /// </summary>
        public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionSintetizada(string _PoblacionSintetizada, string _pais = "", TransaccionVO _tx = null)
        {
            // An input shorter than three characters after trimming, such as "AB", returns an Ok
            // result with no rows and never touches the database.
            if (_PoblacionSintetizada.Trim() == "" || _PoblacionSintetizada.Trim().Length<3)
            {
                return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(true, "", 0);
            }

            // Splitting "SAN JOSE" yields the two words "SAN" and "JOSE", and each becomes its own
            // numbered parameter.
            string[] _Poblaciones = _PoblacionSintetizada.Trim().Split(' ');

            if (_Poblaciones.Length == 0)
            {
                return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(true, "", 0);
            }

            ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> _resultado = new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> { Ok = false };

            try
            {
                // Consulta SQL
                String _consulta = ConsultaSQL() + $" AND (";

                // The numbering in the loop must match the one used when the parameters are added
                // below, since both start at 0 and advance once per word.
                int _n = 0;
                foreach (string _poblacion in _Poblaciones)
                {
                    // Every word adds an OR'ed prefix test, so a row matches when
                    // PoblacionSintetizada starts with any of the words.
                    _consulta += $" p.PoblacionSintetizada" + $" LIKE @pob{_n} + '%' OR ";
                    _n++;
                }

                // Cuts the trailing " OR " (four characters) left by the loop. For "SAN JOSE" the
                // clause becomes "( p.PoblacionSintetizada LIKE @pob0 + '%' OR
                // p.PoblacionSintetizada LIKE @pob1 + '%')".
                _consulta = _consulta.Substring(0, _consulta.Length - 4);
                _consulta += $")";

                if (_pais != "")
                {
                    _consulta += " AND PaisCodigo=@pais";
                }

                // NEWID() orders the rows randomly, so repeated calls can list the same matches in
                // a different order.
                _consulta += " ORDER BY    NEWID() ";

                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!_r1.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r1);
                    }

                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(_consulta, _r1.Value.Cnn) : new SqlCommand(_consulta, _r1.Value.Cnn, _r1.Value.Tx);
                    // Words are passed as typed, without upper-casing, unlike the name search
                    // above.
                    for (int _i = 0; _i < _Poblaciones.Length; _i++)
                    {
                        _r2.Parameters.AddWithValue("@pob" + _i, _Poblaciones[_i]);
                    }
                    if (_pais != "")
                    {
                        _r2.Parameters.AddWithValue("@pais", _pais.ToUpperInvariant());
                    }

                    using (var r3 = _r2.ExecuteReader())
                    {
                        while (r3.Read())
                        {
                            PoblacionRutaVO _poblacion = PoblacionRutaRegis(r3);
                            AgenciaRutaVO _agencia = AgenciaRutasDAL.AgenciaRutaRegis(r3);
                            _resultado.Value.Add(_poblacion, _agencia);
                            _resultado.Procesados++;
                        }
                    }

                    ResultVO _r4 = ubConvert.Resultado();
                    if (!_r4.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r4);
                    }

                    ResultVO _r5 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r5.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r5);
                    }
                }

                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                _resultado.Message = String.Concat(GetType().Name, ", Error al ListadoPorPoblacionSintetizada(): ", ex.Message);
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _resultado;
        }

        /// <summary>
        /// Exact postal-code search returning each town with its agency route, optionally limited
        /// to one country.
        /// </summary>
        public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorCodigoPostalConAgencias(string _CodigoPostal, string _Pais = "", TransaccionVO _tx = null)
        {
            ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> _resultado = new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> { Ok = false };
            try
            {
                // Only surrounding spaces are removed; the postal code is otherwise compared as
                // given.
                string _cp = _CodigoPostal.Trim();

                // Consulta SQL
                String _consulta = ConsultaSQL() + $" AND CodigoPostal=@cp";

                if (_Pais != "")
                {
                    _consulta = _consulta + " AND PaisCodigo=@pais";
                }

                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!_r1.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r1);
                    }

                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(_consulta, _r1.Value.Cnn) : new SqlCommand(_consulta, _r1.Value.Cnn, _r1.Value.Tx);
                    _r2.Parameters.AddWithValue("@cp", _cp);
                    if (_Pais != "")
                    {
                        // The country argument is upper-cased before binding, while PaisCodigo is
                        // compared as stored.
                        _r2.Parameters.AddWithValue("@pais", _Pais.ToUpperInvariant());
                    }

                    using (var r3 = _r2.ExecuteReader())
                    {
                        while (r3.Read())
                        {
                            PoblacionRutaVO _poblacion = PoblacionRutaRegis(r3);
                            AgenciaRutaVO _agencia = AgenciaRutasDAL.AgenciaRutaRegis(r3);
                            _resultado.Value.Add(_poblacion, _agencia);
                            _resultado.Procesados++;
                        }
                    }

                    ResultVO _r4 = ubConvert.Resultado();
                    if (!_r4.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r4);
                    }

                    ResultVO _r5 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r5.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r5);
                    }
                }

                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                _resultado.Message = String.Concat(GetType().Name, ", Error al ListadoPorCodigoPostalConAgencias(): ", ex.Message);
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _resultado;
        }
        
        /// <summary>
        /// Exact match on both postal code and town name after trimming, with no country filter.
        /// </summary>
        public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorCodigoPostalPoblacionConAgencias(string _CodigoPostal, string  _PoblacionNombre, TransaccionVO _tx = null)
        {
            ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> _resultado = new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> { Ok = false };
            try
            {
                string _cp = _CodigoPostal.Trim();
                string _pob = _PoblacionNombre.Trim();

                // Consulta SQL
                String _consulta = ConsultaSQL() + $" AND CodigoPostal=@cp" + $" AND PoblacionNombre=@pob";

                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!_r1.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r1);
                    }

                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(_consulta, _r1.Value.Cnn) : new SqlCommand(_consulta, _r1.Value.Cnn, _r1.Value.Tx);
                    _r2.Parameters.AddWithValue("@cp", _cp);
                    _r2.Parameters.AddWithValue("@pob", _pob);

                    using (var r3 = _r2.ExecuteReader())
                    {
                        while (r3.Read())
                        {
                            PoblacionRutaVO _poblacion = PoblacionRutaRegis(r3);
                            AgenciaRutaVO _agencia = AgenciaRutasDAL.AgenciaRutaRegis(r3);
                            _resultado.Value.Add(_poblacion, _agencia);
                            _resultado.Procesados++;
                        }
                    }

                    ResultVO _r4 = ubConvert.Resultado();
                    if (!_r4.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r4);
                    }

                    ResultVO _r5 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r5.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r5);
                    }
                }

                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                // The error text names ListadoPorCodigoPostalConAgencias, so a message from this
                // method reads as if it came from the postal-code-only search.
                _resultado.Message = String.Concat(GetType().Name, ", Error al ListadoPorCodigoPostalConAgencias(): ", ex.Message);
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _resultado;
        }


        /// <summary>
        /// Exact, trimmed town-name match without upper-casing, unlike the whole-word search that
        /// shares its error text.
        /// </summary>
        public ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> ListadoPorPoblacionConAgencias(string _NombrePoblacion, TransaccionVO _tx = null)
        {
            ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> _resultado = new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>> { Ok = false };
            try
            {
                string _pob = _NombrePoblacion.Trim();

                // Consulta SQL
                String _consulta = ConsultaSQL() + $" AND PoblacionNombre=@pob";
                
                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!_r1.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r1);
                    }

                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(_consulta, _r1.Value.Cnn) : new SqlCommand(_consulta, _r1.Value.Cnn, _r1.Value.Tx);
                    _r2.Parameters.AddWithValue("@pob", _pob);

                    using (var r3 = _r2.ExecuteReader())
                    {
                        while (r3.Read())
                        {
                            PoblacionRutaVO _poblacion = PoblacionRutaRegis(r3);
                            AgenciaRutaVO _agencia = AgenciaRutasDAL.AgenciaRutaRegis(r3);
                            _resultado.Value.Add(_poblacion, _agencia);
                            _resultado.Procesados++;
                        }
                    }

                    ResultVO _r4 = ubConvert.Resultado();
                    if (!_r4.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r4);
                    }

                    ResultVO _r5 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r5.Ok)
                    {
                        return new ResultVO<Dictionary<PoblacionRutaVO, AgenciaRutaVO>>(_r5);
                    }
                }

                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                _resultado.Message = String.Concat(GetType().Name, ", Error al ListadoPorPoblacionConAgenciasNombreContiene(): ", ex.Message);
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _resultado;
        }

        /// <summary>
        /// Maps one reader row into a PoblacionRutaVO by column name. It converts every value
        /// through ToString and the shared Ubc converter, so a NULL column reaches the converters
        /// as an empty string.
        /// </summary>
        private static PoblacionRutaVO PoblacionRutaRegis(SqlDataReader r)
        {
            var PR = new PoblacionRutaVO();
            // Id is read here even though it comes late in ConsultaSQL's column list, because
            // lookups are by name, not position.
            PR.Id = Ubc.ALong(r["Id"].ToString());
            PR.RutaCodigo = Ubc.AEntero(r["RutaCodigo"].ToString());
            PR.CodigoPostal = r["CodigoPostal"].ToString();
            PR.PoblacionNombre = r["PoblacionNombre"].ToString();
            PR.AgenciaCodigo = r["AgenciaCodigo"].ToString();
            PR.Kilometros = Ubc.ADecimal(r["Kilometros"].ToString()); 
            PR.KM0 = Ubc.ABool(r["KM0"].ToString());
            PR.ProvinciaCodigo = r["ProvinciaCodigo"].ToString();
            PR.PaisCodigo = r["PaisCodigo"].ToString();
            PR.CallejeroCodigo = Ubc.AEntero(r["CallejeroCodigo"].ToString());
            PR.Manual = Ubc.ABool(r["Manual"].ToString()); 
            PR.PoblacionSintetizada = r["PoblacionSintetizada"].ToString();

            //Campos BaseVO
            PR.Creado = Ubc.AFecha(r["Creado"].ToString());
            PR.Modificado = Ubc.AFecha(r["Modificado"].ToString());
            PR.Activo = Ubc.ABool(r["Activo"].ToString());
            PR.Aux10 = r["Aux10"].ToString();
            PR.ZonaReparto = r["ZonaReparto"].ToString();
            PR.GUID = r["GUID"].ToString();
            PR.CodigoDestino = r["CodigoDestino"].ToString();


            return PR;
        }        
        
        /// <summary>
        /// Both conditions are equalities despite the name: one route and one province.
        /// </summary>
        public ResultVO<BindingList<PoblacionRutaVO>> ListadoDesdeHastaPorRutaCodigoProvinciaCodigo(int _RutaCodigo, string _ProvinciaCodigo)
        {
            return ListadoPorWhere($"[RutaCodigo]=@par0 AND [ProvinciaCodigo]=@par1", new object[] { _RutaCodigo, _ProvinciaCodigo });
        }

        /// <summary>
        /// Same filter and argument order as the three-argument Existe, with the town name before
        /// the postal code.
        /// </summary>
        public ResultVO<PoblacionRutaVO> ExistePorPoblacionCodigoPostal(int RutaCodigo, string PoblacionNombre, string CodigoPostal)
        {
            return BuscarPorWhere($"[RutaCodigo]=@par0 AND [PoblacionNombre]=@par1 AND [CodigoPostal]=@par2", new object[] { RutaCodigo, PoblacionNombre, CodigoPostal });
        }

        //nuevos metodos que devuelven un objeto "poblacion ruta" si existe una poblacion en esa ruta y de ese zipcode.
        public ResultVO<PoblacionRutaVO> BuscarPorRutaCodigoyCodigoPostal(int _RutaCodigo, string _CodigoPostal)
        {
            // Matches on route and postal code only, so when a route holds several towns with that
            // postal code the base helper decides which single row comes back.
            return BuscarPor2Campos("RutaCodigo", _RutaCodigo, "CodigoPostal", _CodigoPostal);
        }

        //nuevos metodos que borran las poblaciones de una ruta.
        public ResultVO BorrarPoblacionesAutomaticasDeRuta(int _RutaCodigo, TransaccionVO _tx = null)
        {
            // Removes the route's non-manual rows in an optional transaction;
            // BorrarPoblacionesManualesDeRuta below removes the complementary set.
            return BorrarPorWhere(_tx, $"[RutaCodigo]=@par0 AND [Manual]=0", _RutaCodigo);
        }

        public ResultVO BorrarPoblacionesManualesDeRuta(int _RutaCodigo, TransaccionVO _tx = null)
        {
            return BorrarPorWhere(_tx, $"[RutaCodigo]=@par0 AND [Manual]=1", _RutaCodigo);
        }

        /// <summary>
        /// Copies the origin route's automatic rows onto the destination route in a single INSERT
        /// ... SELECT and reports how many rows were inserted.
        /// </summary>
        public ResultVO CopiarPoblacionesAutomaticasDeRuta(int _rutaCodigoOrigen, int _rutaCodigoDestino, TransaccionVO _tx = null)
        {
            ResultVO _resultado = new ResultVO { Ok = false };

            try
            {                
                // Copies only automatic entries (Manual = 0) of the origin route, with every
                // column but Id and RutaCodigo carried over as stored, including Creado,
                // Modificado and GUID; Id is left to the table's identity. Entries already on the
                // destination route are not removed, so copying twice leaves each copied entry there
                // twice.
                string query = $@"INSERT INTO [dbo].[FACT_PoblacionRutas] /*copia 1:1 de la ruta 990000*/
                                  ([RutaCodigo]
                                  ,[CodigoPostal]
                                  ,[PoblacionNombre]
                                  ,[PoblacionSintetizada]
                                  ,[AgenciaCodigo]
                                  ,[Kilometros]
                                  ,[KM0]
                                  ,[ProvinciaCodigo]
                                  ,[PaisCodigo]
                                  ,[CallejeroCodigo]
                                  ,[Manual]
                                  ,[Creado]
                                  ,[Modificado]
                                  ,[Activo]
                                  ,[GUID]
                                  ,[Aux10]
                                  ,[ZonaReparto]
                                  ,[CodigoDestino]
                               )   
                                    SELECT
	                                '{_rutaCodigoDestino}' AS RutaCodigo, /*nueva*/
	                                o.[CodigoPostal],
	                                o.[PoblacionNombre],
	                                o.[PoblacionSintetizada],
	                                o.[AgenciaCodigo],
	                                o.[Kilometros],
	                                o.[KM0],
	                                o.[ProvinciaCodigo],
	                                o.[PaisCodigo],
	                                o.[CallejeroCodigo],
	                                o.[Manual],
	                                o.[Creado],
	                                o.[Modificado],
	                                o.[Activo],
	                                o.[GUID],
	                                o.[Aux10],
	                                o.[ZonaReparto],
	                                o.[CodigoDestino]
                                FROM [dbo].[FACT_PoblacionRutas] o /*la ruta original (preexistente)*/
                                WHERE o.RutaCodigo='{_rutaCodigoOrigen}' AND o.Manual = 0
                                  ";

                // Run inside the caller's transaction when one is given; a failure to start it is
                // returned directly as the method's ResultVO.
                using (ResultVO<TransaccionVO> _r1 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!_r1.Ok)
                    {
                        return _r1;
                    }
                    // ExecuteNonQuery returns the number of inserted rows, which becomes
                    // Procesados; zero means the origin route had no automatic rows.
                    SqlCommand _r2 = _r1.Value.Tx == null ? new SqlCommand(query, _r1.Value.Cnn) : new SqlCommand(query, _r1.Value.Cnn, _r1.Value.Tx);
                    //Pillamos los registros afectados
                    _resultado.Procesados = _r2.ExecuteNonQuery();

                    // Finalizing can still fail after the insert, and that failure is returned in
                    // place of the counted result.
                    ResultVO _r3 = UbDc.TransaccionFinalizar2(_r1.Value, true);
                    if (!_r3.Ok)
                    {
                        return _r3;
                    }
                }

                // Ok is set only after the transaction has been finalized, so a caller seeing Ok
                // true can rely on Procesados.
                _resultado.Ok = true;
            }
            catch (Exception ex)
            {
                _resultado.Ok = false;
                _resultado.Message = String.Concat(GetType().Name, ", Error al CopiarPoblacionesAutomaticasDeRuta(): ", ex.Message);
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _resultado;

        }
    }
}
