/*
 * Reads and updates PersonaAlbaran rows (notes per person) and their PersonaAlbaranLinea lines in
 * SQL Server, on top of BaseDAL<PersonaAlbaranVO>. Init supplies the table description that the
 * base helpers work from. The hand-written methods share one sequence: build the SQL text, get a
 * connection and optional transaction from UbDc.TransaccionIniciar2, trace and run the command,
 * check ubConvert.Resultado after reads, and close with UbDc.TransaccionFinalizar2. Exceptions and
 * failed steps come back as a ResultVO with Ok false, and each method that runs a reader resets
 * the shared OrderBy to DefaultOrderBy in finally. The PersonaFactura column ties a note to an
 * invoice number; methods set, clear or filter by it, and two listings join notes to distribution
 * rows or call addresses through NumeroProcedencia and a fixed TransitoProcedencia.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.Linq;
using System.Data;


namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Data access for PersonaAlbaranVO. Generic find, list and update operations are inherited and
    /// take the table description built in Init, while the methods below add their own SQL for
    /// summaries, invoice linking, row counts and schema changes.
    /// </summary>
    public class PersonaAlbaranesDAL : BaseDAL<PersonaAlbaranVO>
    {

        public PersonaAlbaranesDAL() : base() { }


        #region <<<<<<<<<<   Metodos auxiliaires de los programas   >>>>>>>>>>>>>>>

        /// <summary>
        /// Devuelve el resumen de cantidad de albaranes y total por persona entre las fechas pasadas por parámetros.
        /// </summary>
        /// <param name="_FechaI"></param>
        /// <param name="_FechaO"></param>
        /// <param name="_Personas"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO<BindingList<ResumenVO>> ResumenPorFechasYPeronas(DateTime _FechaI, DateTime _FechaO, string[] _Personas,  TransaccionVO _tx = null)
        {
            // The result starts as a failure, so the date check below can return it with only a
            // message set; Ok becomes true only after the transaction has been closed without
            // error.
            ResultVO<BindingList<ResumenVO>> result = new ResultVO<BindingList<ResumenVO>>();
            result.Ok = false;
            // Equal dates are accepted; only an end date earlier than the start is rejected, and
            // that happens before any SQL is built or any connection is opened.
            if (_FechaO < _FechaI)
            {
                result.Message = "La fecha Origen no puede ser menos que la fecha Inicio";
                return result;
            }
            try
            {
                // Holds only the placeholder names for the IN list: for {"A","B"} it is "
                // (@Persona0 , @Persona1 ) ". The values are bound under the same indexes further
                // down, so both steps must number the persons the same way. A null or empty array
                // gives an empty string, leaving nothing after IN, so executing the command fails
                // and the catch returns Ok false with the server's message.
                string Inprecidado = PersonasArray(_Personas);
                // First part: one row per listed person within the Entrega range, with Cantidad as
                // the sum of Albaranes and Total as the sum of Total. A null Personas is read as 0
                // both in the filter and in the grouping, so null and 0 land in the same group.
                string sql1 = "SELECT " +
                         "    isnull(b.Personas,0) as Elemento, sum(b.Albaranes) as Cantidad, sum(b.Total) as Total ";
                string vistagrouped1 = " from PersonaFechaPersonaAlbaran as b  ";
                string orderby1 = " group by isnull(b.Personas,0) ";
                string filtro1 = " where isnull(b.Personas,0) in " + Inprecidado + " and b.Entrega >= @FechaI and b.Entrega <= @FechaO ";

                // Second part: a single row with an empty Elemento that totals every row in the
                // date range whose Personas is not 0, whether or not that person was listed.
                string sql2 = "SELECT " +
                         "    '' as Elemento, sum(a.Albaranes) as Cantidad, sum(a.Total) as Total ";

                string vistagrouped2 = "from PersonaFechaPersonaAlbaran as a  ";
                string orderby2 = "";
                string filtro2 = " where a.Personas <> 0 and a.Entrega >= @FechaI and a.Entrega <= @FechaO ";

                // Third part: a single row with an empty Elemento that totals the listed persons
                // plus the rows whose Personas is exactly 0. Unlike the first part, there is no
                // isnull here, so rows with a null Personas match neither condition.
                string sql3 = "SELECT '' as Elemento, sum(a.Albaranes) as Cantidad, sum(a.Total) as Total ";
                string vistagrouped3 = "from PersonaFechaPersonaAlbaran as a  ";
                // Placed after the last SELECT, this ORDER BY applies to the combined result of
                // all three parts, not only to the third.
                string orderby3 = " order by Elemento ";
                string filtro3 = " where (a.Personas in " + Inprecidado + " or a.Personas = 0) and a.Entrega >= @FechaI and a.Entrega <= @FechaO ";

                // UNION rather than UNION ALL drops identical rows. If the second and third totals
                // have the same count and the same amount, only one empty-Elemento row comes back,
                // and Procesados is one lower.
                string sql = sql1 + vistagrouped1 + filtro1 + orderby1 + "UNION " + sql2 + vistagrouped2 + filtro2 + orderby2 + 
                    "UNION " + sql3 + vistagrouped3 + filtro3 + orderby3;

                // _tx goes to UbDc. Its result carries the connection (Cnn) and possibly a
                // transaction (Tx), and a failed start is returned as this method's result. The
                // command is bound to Tx only when one exists, because ADO.NET refuses to run a
                // command on a connection with an open local transaction unless that transaction
                // is set on the command.
                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))  
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<BindingList<ResumenVO>>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    theCommand.Parameters.Add(new SqlParameter("@FechaI", _FechaI));
                    theCommand.Parameters.Add(new SqlParameter("@FechaO", _FechaO));
                    // Parameters are added only when the array exists. When it is null, the SQL
                    // already failed to form a valid IN list, and the command will fail when it
                    // runs.
                    if (_Personas != null)
                    {
                        for (int i = 0; i < _Personas.Length; i++)
                        {
                            // Element i becomes @Persona{i}, matching the name PersonasArray wrote
                            // at the same position. A null element is sent as an empty string,
                            // because SqlClient does not send a parameter whose Value is null.
                            theCommand.Parameters.Add(new SqlParameter("@Persona" + i.ToString(), (object)_Personas[i] ?? string.Empty));
                        }
                    }

                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            ResumenVO Regis = new ResumenVO();
                            Regis.Elemento = dr["Elemento"].ToString();
                            // Casts directly to int and decimal, so the sums must come back as
                            // exactly those SQL types; any other type throws InvalidCastException,
                            // which the catch turns into Ok false. A sum over no rows is NULL and
                            // is read as 0.
                            Regis.Cantidad = (dr["Cantidad"] is DBNull) ? 0 : (int)dr["Cantidad"];
                            Regis.Total = (dr["Total"] is DBNull) ? 0 : (decimal)dr["Total"];
                            result.Value.Add(Regis);
                            // Procesados counts the rows read; it is at most the number of listed
                            // persons plus two.
                            result.Procesados++;
                        }
                    }
                    // Checked only after the reader is closed. On failure the rows collected so
                    // far are not returned; a new result built from r1 is returned instead.
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<BindingList<ResumenVO>>(r1);
                    }
                    // Reached only on the success path, after reading; the early returns inside
                    // the using skip it. If closing fails, its result replaces the summary rows.
                    ResultVO tx2 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!tx2.Ok)
                    {
                        return new ResultVO<BindingList<ResumenVO>>(tx2);
                    }
                }
                // Set only when starting, reading, the conversion check and closing have all
                // succeeded.
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                // The message is prefixed with the runtime class and method name, so a subclass
                // shows its own type name.
                result.Message = this.GetType().Name + ".ResumenPorFechasYPeronas: " + ex.Message;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the using and the
                // return after the catch.
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// De una colección de códigos de personas retorna los nombres de parámetro para ser utilizados en un entre paréntesis
        /// </summary>
        /// <param name="_c"></param>
        /// <returns></returns>
        private string PersonasArray(string[] _c)
        {
            // Null and empty input both give an empty string, not " () ", so a caller that puts
            // this after IN gets invalid SQL instead of an empty list.
            if (_c == null || _c.Length < 1)
            {
                return string.Empty;
            }
            string temp = string.Empty;
            int longitud = _c.Length;
            string incremento = ", ";
            // The guard above already returned for length 0, so this block always runs when
            // reached.
            if (longitud > 0)
            {
                temp += " (";
                for (int i = 0; i < longitud; i++)
                {
                    // The separator is cleared only for the last element, so no trailing comma is
                    // emitted. For three codes the result is " (@Persona0 , @Persona1 , @Persona2
                    // ) ".
                    if ((i + 1) == longitud)
                    {
                        incremento = "";
                    }
                    // Emits names only and never the codes themselves; the caller must add a
                    // parameter named @Persona{i} for each index.
                    temp += "@Persona" + i.ToString() + " " + incremento;
                }
                temp += ") ";
            }
            return temp;
        }

        /// <summary>
        /// De una colección de códigos de clientes retorna una cadena materializada para ser utilizada en un entre paréntesis
        /// </summary>
        /// <param name="_c"></param>
        /// <returns></returns>
        private string ClientesArray(string[] _c)
        {
            // Same layout as PersonasArray, but the codes themselves are written into the text
            // between single quotes. {"C1","C2"} gives " ('C1' , 'C2' ) ", and null or empty input
            // gives an empty string.
            if (_c == null || _c.Length < 1)
            {
                return string.Empty;
            }
            string temp = string.Empty;
            int longitud = _c.Length;
            string incremento = ", ";
            if (longitud > 0)
            {
                temp += " (";
                for (int i = 0; i < longitud; i++)
                {
                    if ((i + 1) == longitud)
                    {
                        incremento = "";
                    }
                    // Each code is copied into the SQL text as it is, with nothing added or
                    // changed beyond the surrounding quotes.
                    temp += "'" + _c[i] + "' " + incremento;
                }
                temp += ") ";
            }
            return temp;
        }


        /// <summary>
        /// De una colección genérica de tipo long retorna materializado en un string para luego ser utilizado en un Entre paréntesis
        /// </summary>
        /// <param name="_c"></param>
        /// <returns></returns>
        private string PersonaAlbaranArray(long[] _c)
        {
            // Writes each long in decimal form inside parentheses: {10, 11} gives " (10 , 11 ) ".
            // Null or empty input gives an empty string, so callers reject empty lists before
            // calling.
            if (_c == null || _c.Length < 1)
            {
                return string.Empty;
            }
            string temp = string.Empty;
            int longitud = _c.Length;
            string incremento = ", ";
            if (longitud > 0)
            {
                temp += " (";
                for (int i = 0; i < longitud; i++)
                {
                    if ((i + 1) == longitud)
                    {
                        incremento = "";
                    }
                    // The leading "" does not change the result; each value is formatted with
                    // long.ToString.
                    temp += "" + _c[i].ToString() + " " + incremento;
                }
                temp += ") ";
            }
            return temp;
        }

        /// <summary>
        /// Recibe una colección de tipo long, y devuelve una cadena materializada para ser utilizada en un entre paréntesis
        /// </summary>
        /// <param name="_c"></param>
        /// <returns></returns>
        private string IdArray(long[] _c)
        {
            // Produces the same text as PersonaAlbaranArray for the same input, e.g. {5} gives "
            // (5 ) ".
            if (_c == null || _c.Length < 1)
            {
                return string.Empty;
            }
            string temp = string.Empty;
            int longitud = _c.Length;
            string incremento = ", ";
            if (longitud > 0)
            {
                temp += " (";
                for (int i = 0; i < longitud; i++)
                {
                    if ((i + 1) == longitud)
                    {
                        incremento = "";
                    }
                    temp += _c[i].ToString() + " " + incremento;
                }
                temp += ") ";
            }
            return temp;
        }


        /// <summary>
        /// Pone a NULL el número de factura de los albaranes pasados por parámetro.
        /// </summary>
        /// <param name="_Albaranes">Colección de códigos long</param>
        /// <param name="_FacturaNumeroActual">Número de factura actual, debe ser mayor a cero</param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO ActualizarAlbaranesFacturaACero(BindingList<long> _Albaranes, long _FacturaNumeroActual, TransaccionVO _tx = null)
        {
            // Passes false, so the helper writes NULL into PersonaFactura. The invoice number
            // still has to be at least 1 to pass validation, although the clearing statement does
            // not use it to choose rows.
            return ActualizarAlbaranesElCampoPersonaFactura(_Albaranes, _FacturaNumeroActual, false, _tx);
        }


        /// <summary>
        /// Asigna el número de factura nuevo a los albaranes pasados por parámetro.
        /// </summary>
        /// <param name="_NuevoNumeroFactura"></param>
        /// <param name="_Albaranes"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public ResultVO ActualizarAlbaranesFacturaNumeroNuevo(long _NuevoNumeroFactura, BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            // The invoice number and the list are given to the helper in swapped order; true makes
            // it write the number into PersonaFactura.
            return ActualizarAlbaranesElCampoPersonaFactura(_Albaranes, _NuevoNumeroFactura, true, _tx);
        }

        /// <summary>
        /// Este metodo hace dos funciones, si _AgregarSi_ExtraerNo es true, coloca el numero de factura en los albaranes pasados, si es false coloca NULL en el numero de factura.
        /// </summary>
        /// <param name="_Albaranes"></param>
        /// <param name="_FacturaNumero"></param>
        /// <param name="_AgregarSi_ExtraerNo"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        private ResultVO ActualizarAlbaranesElCampoPersonaFactura(BindingList<long> _Albaranes, long _FacturaNumero, bool _AgregarSi_ExtraerNo, TransaccionVO _tx = null)
        {
            ResultVO result = new ResultVO();
            result.Ok = false;
            // The check applies to both modes, including clearing, so a caller that only wants to
            // clear must still pass a number of at least 1.
            if (_FacturaNumero < 1)
            {
                result.Ok = false;
                result.Message = "El atributo _FacturaNumero no es válido, debe enviar un valor mayor a cero";
                return result;
            }
            // Rejecting an empty list here ensures that PersonaAlbaranArray below never returns an
            // empty string, which would leave nothing after IN.
            if (_Albaranes == null || _Albaranes.Count < 1)
            {
                result.Ok = false;
                result.Message = "No envio códigos en el parámetro _Albaranes";
                return result;
            }
            try
            {
                // Rows are matched by their own Id, not by NumeroProcedencia. Repeated ids in the
                // list are harmless, because IN matches each row once.
                string Inprecidado = PersonaAlbaranArray(_Albaranes.ToArray());
                string sql = string.Empty;
                // With ids {10, 11} and true, the text becomes "Update PersonaAlbaran set
                // PersonaFactura = @FacturaNumero where Id IN  (10 , 11 ) "; with false, the SET
                // clause writes null instead.
                if (_AgregarSi_ExtraerNo)
                {
                    sql = "Update PersonaAlbaran set PersonaFactura = @FacturaNumero where Id IN " + Inprecidado;
                }
                else
                {
                    sql = "Update PersonaAlbaran set PersonaFactura = null where Id IN " + Inprecidado;
                }

                // The transaction is handled as in ResumenPorFechasYPeronas: a failed start is
                // returned, and the command is bound to Tx only when one exists.
                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))  
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<AlbaranVO>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    // Bound in both modes. In the clearing mode the statement has no
                    // @FacturaNumero, and SqlClient accepts the unused parameter.
                    theCommand.Parameters.Add(new SqlParameter("@FacturaNumero", _FacturaNumero));

                    TelmedorLog.TraceDB("", theCommand);
                    // Procesados is the number of rows the UPDATE changed. Ids that do not exist
                    // are not counted: two ids with one missing give 1, and Ok is still true.
                    result.Procesados = theCommand.ExecuteNonQuery();
                    // Closed only after the update has run. An exception from ExecuteNonQuery
                    // skips this call and is reported through the catch.
                    ResultVO trx = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx.Ok)
                    {
                        return new ResultVO<AlbaranVO>(trx);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".ActualizarAlbaranesElCampoPersonaFactura: " + ex.Message;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Removes the PersonaAlbaran and PersonaAlbaranLinea tables in a single call. There is no
        /// check for existing rows or for the tables' presence, and any server error, such as a
        /// missing table, comes back as Ok false with its message.
        /// </summary>
        public ResultVO DropTablesPersonaAlbaranesYLineas(TransaccionVO _tx = null)
        {
            ResultVO result = new ResultVO();
            result.Ok = false;
            try
            {
                // Two DROP statements in one batch. T-SQL runs them in order without a separator,
                // and if the first fails, the error reaches the catch.
                string sql = "drop table PersonaAlbaran drop table PersonaAlbaranLinea";

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<AlbaranVO>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    TelmedorLog.TraceDB("", theCommand);
                    // ExecuteNonQuery returns -1 for statements other than INSERT, UPDATE and
                    // DELETE, so after a successful drop Procesados is -1, not a row count.
                    result.Procesados = theCommand.ExecuteNonQuery();
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<AlbaranVO>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".DropTablesPersonaAlbaranesYLineas: " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Removes the Albaran column from PersonaAlbaran. ColumnaAlbaranExiste looks for the same
        /// column, and if the column is absent the ALTER fails and Ok is false.
        /// </summary>
        public ResultVO DropColumnAlbaranDeLaTablaPersonaAlbaranes(TransaccionVO _tx = null)
        {
            ResultVO result = new ResultVO();
            result.Ok = false;
            try
            {
                string sql = "ALTER TABLE PersonaAlbaran DROP COLUMN Albaran";

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<AlbaranVO>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    TelmedorLog.TraceDB("", theCommand);
                    // As with the table drop, this DDL statement leaves Procesados at -1 on
                    // success.
                    result.Procesados = theCommand.ExecuteNonQuery();
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<AlbaranVO>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".DropTablesPersonaAlbaranesYLineas: " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Returns the number of PersonaAlbaran rows in Value.
        /// </summary>
        public ResultVO<int> PersonaAlbaranesCantidad(TransaccionVO _tx = null)
        {
            ResultVO<int> result = new ResultVO<int>();
            result.Ok = false;
            try
            {
                // COUNT(*) always yields exactly one non-null int row, so Value is the row count
                // (0 for an empty table) and Procesados ends at 1.
                string sql = "SELECT COUNT (*) as Cantidad FROM PersonaAlbaran";

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<int>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            // The DBNull branch cannot be taken for COUNT(*), but it keeps the
                            // same read pattern as the other methods.
                            result.Value = (dr["Cantidad"] is DBNull) ? 0 : (int)dr["Cantidad"];
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<int>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<int>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".PersonaAlbaranesCantidad: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// Same as PersonaAlbaranesCantidad, but counts PersonaAlbaranLinea rows.
        /// </summary>
        public ResultVO<int> PersonaAlbaranLineasCantidad(TransaccionVO _tx = null)
        {
            ResultVO<int> result = new ResultVO<int>();
            result.Ok = false;
            try
            {
                // One int row with the count, 0 when the table is empty.
                string sql = "SELECT COUNT (*) as Cantidad FROM PersonaAlbaranLinea ";

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<int>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            result.Value = (dr["Cantidad"] is DBNull) ? 0 : (int)dr["Cantidad"];
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<int>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<int>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".PersonaAlbaranLineasCantidad: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// Reports whether PersonaAlbaran still has a column named Albaran. The answer is in Value
        /// and Procesados; Ok only says that the query ran.
        /// </summary>
        public ResultVO<string> ColumnaAlbaranExiste( TransaccionVO _tx = null)
        {
            ResultVO<string> result = new ResultVO<string>();
            result.Ok = false;
            try
            {
                // Looks the column up in INFORMATION_SCHEMA.COLUMNS by table name and column name,
                // without naming a schema.
                string sql = "" +
                    "SELECT " +
                    "" +
                    "    TABLE_NAME, " +
                    "    COLUMN_NAME " +
                    "FROM INFORMATION_SCHEMA.COLUMNS " +
                    "WHERE TABLE_NAME = 'PersonaAlbaran' " +
                    "AND COLUMN_NAME = 'Albaran' ";


                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<string>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            // When the column exists, Value is the two names joined,
                            // "PersonaAlbaranAlbaran", and Procesados is 1. When it does not,
                            // Value is never assigned and Procesados stays 0. A PersonaAlbaran
                            // table in more than one schema gives several rows, and the last one
                            // read wins.
                            result.Value = dr["TABLE_NAME"].ToString() + dr["COLUMN_NAME"].ToString();
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<string>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<string>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".PersonaAlbaranLineasCantidad: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// Builds the SELECT for distribution rows with their note. It starts from Distribucion,
        /// and the LEFT JOIN attaches a PersonaAlbaran only where NumeroProcedencia equals
        /// Expedicion and TransitoProcedencia is 1; otherwise all PersonaAlbaran columns are null.
        /// The text has no WHERE and ends with a space, so callers append their own condition
        /// directly.
        /// </summary>
        private string DistribucionQuery()
        {
            return "" +
                                            "SELECT" +
                "	PersonaAlbaran.Id  as PersonaAlbaranId, " +
                "   PersonaAlbaran.NumeroProcedencia as Albaran, " +
                "   Distribucion.Expedicion, " +
                "   Distribucion.CodigoArticulo, " +
                "   Distribucion.Transito, " +
                "   Distribucion.Albaran, " +
                "   Distribucion.Fecha, " +
                "   Distribucion.Ruta, " +
                "   Distribucion.Mensajero, " +
                "   Distribucion.Via, " +
                "   Distribucion.Direccion, " +
                "   Distribucion.Numero, " +
                "   Distribucion.Piso, " +
                "   Distribucion.DniRecepcion, " +
                "   Distribucion.Cliente, " +
                "   Distribucion.Referencia1, " +
                "   Distribucion.Referencia2, " +
                "   Distribucion.Nombre, " +
                "   Distribucion.Contacto, " +
                "   Distribucion.Poblacion, " +
                "   Distribucion.FechaDistribucion, " +
                "   Distribucion.CP as CodigoPostal, " +
                "   Distribucion.RechazoFechaHora, " +
                "   Distribucion.Telefono, " +
                "   Distribucion.Movil, " +
                "   Distribucion.Identificacion, " +
                "   Distribucion.Observaciones, " +
                "   Distribucion.Bultos, " +
                "   Distribucion.PortesDebidos, " +
                "   Distribucion.Anticipo, " +
                "   Distribucion.Reembolso, " +
                "   Distribucion.SabadoEntrega, " +
                "   Distribucion.AcuseCon, " +
                "   Distribucion.RetornoCon, " +
                "   Distribucion.BaseImponible, " +
                "   Distribucion.Total, " +
                "   Distribucion.Anulado, " +
                "   Distribucion.Usuario, " +
                "   Distribucion.EstadoFecha, " +
                "   Distribucion.EstadoCentral, " +
                "   Distribucion.EstadoDetalle, " +
                "   Distribucion.EstadoFinal, " +
                "   Distribucion.Rechazo, " +
                "   Distribucion.Altitud, " +
                "   Distribucion.Latitud, " +
                "   Distribucion.Longitud, " +
                "   Distribucion.NombreRecepcion, " +
                "   Distribucion.ExpedicionOrigen, " +
                "   PersonaAlbaran.Activo, " +
                "   PersonaAlbaran.Creado, " +
                "   PersonaAlbaran.Modificado, " +
                "   PersonaAlbaran.GUID " +

                "From Distribucion " +

                "LEFT JOIN PersonaAlbaran ON Distribucion.Expedicion = PersonaAlbaran.NumeroProcedencia " +
                "   and 1 = PersonaAlbaran.TransitoProcedencia ";

        }


        /// <summary>
        /// Turns one row of DistribucionQuery into a PersonaDistribucionFacturaVO. Each nullable
        /// column gets a fixed fallback: 0 for numbers, false for flags, 1 January 1900 for dates,
        /// and an empty string for text read with ToString.
        /// </summary>
        private PersonaDistribucionFacturaVO DistribucionPersonaFacturaRegis(SqlDataReader r)
        {
            PersonaDistribucionFacturaVO regis = new PersonaDistribucionFacturaVO();


            // The note's Id is 0 when no PersonaAlbaran was joined to the distribution row.
            regis.Id = (r["PersonaAlbaranId"] is DBNull) ? 0 : (long)r["PersonaAlbaranId"];
            regis.Albaran = (r["Albaran"] is DBNull) ? 0 : (long)r["Albaran"];
            regis.Expedicion = r["Expedicion"].ToString();
            regis.ArticuloCodigo = r["CodigoArticulo"].ToString();
            // Read as byte, so Transito must be a tinyint column; a null value becomes
            // DistribucionTipoEn.Transito.
            regis.Transito = (r["Transito"] is DBNull) ? DistribucionTipoEn.Transito : (DistribucionTipoEn)(byte)r["Transito"];
            // Convert.ToDateTime parses with the current culture, and "01/01/1900" gives 1 January
            // 1900 whether the day or the month comes first, so the fallback does not depend on
            // locale.
            regis.Fecha = (r["Fecha"] is DBNull) ? Convert.ToDateTime("01/01/1900") : (DateTime)r["Fecha"];
            regis.RutaCodigo = (r["Ruta"] is DBNull) ? 0 : (int)r["Ruta"];
            regis.MensajeroCodigo = r["Mensajero"].ToString();
            regis.DniRecepcion = r["DniRecepcion"].ToString();
            regis.Referencia1 = r["Referencia1"].ToString();
            regis.Referencia2 = r["Referencia2"].ToString();
            regis.Nombre = r["Nombre"].ToString();
            regis.Contacto = r["Contacto"].ToString();
            regis.Via = r["Via"].ToString();
            regis.Direccion = r["Direccion"].ToString();
            regis.Numero = r["Numero"].ToString();
            regis.Piso = r["Piso"].ToString();
            regis.ClienteCodigo = r["Cliente"].ToString();
            regis.Poblacion = r["Poblacion"].ToString();
            regis.FechaDistribucion = (r["FechaDistribucion"] is DBNull) ? Convert.ToDateTime("01/01/1900") : (DateTime)r["FechaDistribucion"];
            regis.CodigoPostal = r["CodigoPostal"].ToString();
            regis.RechazoFechaHora = (r["RechazoFechaHora"] is DBNull) ? Convert.ToDateTime("01/01/1900") : (DateTime)r["RechazoFechaHora"];
            regis.Telefono = r["Telefono"].ToString();
            regis.Movil = r["Movil"].ToString();
            regis.Identificacion = r["Identificacion"].ToString();
            regis.Observaciones = r["Observaciones"].ToString();
            // Each direct cast (int, bool, decimal) requires the column to have exactly that SQL
            // type; a mismatch throws InvalidCastException, and the calling method reports it as
            // Ok false.
            regis.Bultos = (r["Bultos"] is DBNull) ? 0 : (int)r["Bultos"];
            regis.PortesDebido = (r["PortesDebidos"] is DBNull) ? false : (bool)r["PortesDebidos"];
            regis.Anticipo = (r["Anticipo"] is DBNull) ? 0 : (decimal)r["Anticipo"];
            regis.Reembolso = (r["Reembolso"] is DBNull) ? 0 : (decimal)r["Reembolso"];
            regis.SabadoEntrega = (r["SabadoEntrega"] is DBNull) ? false : (bool)r["SabadoEntrega"];
            regis.AcuseCon = (r["AcuseCon"] is DBNull) ? false : (bool)r["AcuseCon"];
            regis.RetornoCon = (r["RetornoCon"] is DBNull) ? false : (bool)r["RetornoCon"];
            regis.BaseImponible = (r["BaseImponible"] is DBNull) ? 0 : (decimal)r["BaseImponible"];
            regis.Total = (r["Total"] is DBNull) ? 0 : (decimal)r["Total"];
            regis.Anulado = (r["Anulado"] is DBNull) ? false : (bool)r["Anulado"];
            regis.UsuarioCodigo = r["Usuario"].ToString();
            regis.EstadoFecha = (r["EstadoFecha"] is DBNull) ? Convert.ToDateTime("01/01/1900") : (DateTime)r["EstadoFecha"];
            regis.EstadoCentral = r["EstadoCentral"].ToString();
            regis.EstadoDetalle = r["EstadoDetalle"].ToString();
            regis.EstadoFinal = (r["EstadoFinal"] is DBNull) ? false : (bool)r["EstadoFinal"];
            regis.Rechazo = (r["Rechazo"] is DBNull) ? false : (bool)r["Rechazo"];
            regis.Altitud = (r["Altitud"] is DBNull) ? 0 : (decimal)r["Altitud"];
            regis.Latitud = (r["Latitud"] is DBNull) ? 0 : (decimal)r["Latitud"];
            regis.Longitud = (r["Longitud"] is DBNull) ? 0 : (decimal)r["Longitud"];
            regis.NombreRecepcion = r["NombreRecepcion"].ToString();
            regis.ExpedicionOrigen = r["ExpedicionOrigen"].ToString();
            regis.Activo = (r["Activo"] is DBNull) ? false : (bool)r["Activo"];
            regis.Creado = (r["Creado"] is DBNull) ? Convert.ToDateTime("1/1/1900") : (DateTime)r["Creado"];
            regis.Modificado = (r["Modificado"] is DBNull) ? Convert.ToDateTime("1/1/1900") : (DateTime)r["Modificado"];
            regis.GUID = r["GUID"].ToString();

            // Generación de campos que no están en la tabla propiamente, se incluyen en la capa VO el programador debe de actualizarlos
            regis.TransitoProcedencia = (TransitoProcedenciaEn)regis.Transito;

            // TransitoProcedencia above is a numeric cast of Transito, so the two enums must keep
            // matching numbers. Tipo is fixed because every row mapped here comes from the
            // distribution query.
            regis.Tipo = PersonaAlbaranTipoEn.Distribucion;
            // Pagar reads Total again with the same fallback, so it always equals regis.Total.
            regis.Pagar = (r["Total"] is DBNull) ? 0 : (decimal)r["Total"];
            return regis;
        }


        /// <summary>
        /// Lists the distribution rows whose note carries invoice number _FacturaNumero, each
        /// mapped by DistribucionPersonaFacturaRegis.
        /// </summary>
        public ResultVO<BindingList<PersonaDistribucionFacturaVO>> ListadoDistribucionPorPersonaFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<PersonaDistribucionFacturaVO>> result = new ResultVO<BindingList<PersonaDistribucionFacturaVO>>();
            result.Ok = false;
            try
            {
                string sql = DistribucionQuery();
               // Filtering on a PersonaAlbaran column drops the distribution rows that have no
               // note, because their PersonaFactura is null, so the LEFT JOIN acts as an inner
               // join here. An invoice number with no notes gives an empty list with Ok true.
               string condicionales = "WHERE PersonaAlbaran.PersonaFactura = @FacturaNumero ";
                sql += condicionales;
                

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<BindingList<PersonaDistribucionFacturaVO>>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);
                    theCommand.Parameters.Add(new SqlParameter("@FacturaNumero", _FacturaNumero));
                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            // Each row is mapped as soon as it is read, while the reader is still
                            // positioned on it.
                            result.Value.Add(DistribucionPersonaFacturaRegis(dr));
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<BindingList<PersonaDistribucionFacturaVO>>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<BindingList<PersonaDistribucionFacturaVO>>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".ListadoDistribucionPorPersonaFacturaNumero: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }


        #region ///////   metodos que devuelven URBANO   //////
        /// <summary>
        /// Builds the SELECT for call addresses with their note. It starts from LLamadaDireccion
        /// and attaches a PersonaAlbaran where NumeroProcedencia equals the address Id and
        /// TransitoProcedencia is 4. It also joins LLamada by call number for ServicioFecha, and
        /// Vehiculo by code for its name, returned as VehiculoNombre. Like DistribucionQuery, it
        /// ends with a space and no WHERE.
        /// </summary>
        private string UrbanosQuery()
        {
            return "" +
               "SELECT " +
                "	PersonaAlbaran.Id  as PersonaAlbaranId, " +
                "   LLamadaDireccion.LLamadaNumero, " +
                "   LLamadaDireccion.Nombre, " +
                "   LLamadaDireccion.Contacto, " +
                "   LLamadaDireccion.Provincia, " +
                "   LLamadaDireccion.MensajeroObservaciones, " +
                "   LLamadaDireccion.DniRecepcion, " +
                "   LLamadaDireccion.Poblacion, " +
                "   LLamadaDireccion.Pais, " +
                "   LLamadaDireccion.CP as CodigoPostal, " +
                "   LLamadaDireccion.Via, " +
                "   LLamadaDireccion.Direccion, " +
                "   LLamadaDireccion.Numero, " +
                "   LLamadaDireccion.Piso, " +
                "   LLamadaDireccion.Telefono, " +
                "   LLamadaDireccion.Zona, " +
                "   LLamadaDireccion.Movil, " +
                "   LLamadaDireccion.Km, " +
                "   LLamadaDireccion.Orden, " +
                "   LLamadaDireccion.DirTipo, " +
                "   LLamadaDireccion.Observaciones, " +
                "   LLamadaDireccion.ServicioHora, " +
                "   LLamadaDireccion.Finalizada, " +
                "   LLamadaDireccion.FinalizadaHora, " +
                "   LLamadaDireccion.ServicioHoraLimite, " +
                "   LLamadaDireccion.TiempoEspera, " +
                "   LLamadaDireccion.ExtraRadio, " +
                "   LLamadaDireccion.LLuvia, " +
                "   LLamadaDireccion.ExcesoPeso, " +
                "   LLamadaDireccion.ExcesoVolumen, " +
                "   LLamadaDireccion.Sabado, " +
                "   LLamadaDireccion.Usuario, " +
                "   LLamadaDireccion.Incidencia, " +
                "   LLamadaDireccion.IncidenciaDescripcion, " +
                "   LLamadaDireccion.Longitud, " +
                "   LLamadaDireccion.Altitud, " +
                "   LLamadaDireccion.Latitud, " +
                "   LLamadaDireccion.NombreRecepcion, " +
                "   LLamadaDireccion.Cliente, " +
                "   LLamadaDireccion.ServicioArticulo, " +
                "   LLamadaDireccion.Vehiculo, " +
                "   LLamada.ServicioFecha, " +
                "   Vehiculo.Nombre as VehiculoNombre, " +
                "   PersonaAlbaran.Activo, " +
                "   PersonaAlbaran.Creado, " +
                "   PersonaAlbaran.Modificado, " +
                "   PersonaAlbaran.GUID " +

                "FROM LLamadaDireccion  " +
                "LEFT JOIN PersonaAlbaran ON LLamadaDireccion.Id = PersonaAlbaran.NumeroProcedencia and 4 = PersonaAlbaran.TransitoProcedencia " +
                "LEFT JOIN LLamada ON LLamada.Numero = LLamadaDireccion.LLamadaNumero " +
                "LEFT JOIN Vehiculo On LLamadaDireccion.Vehiculo = Vehiculo.Codigo ";
        }

        /// <summary>
        /// Turns one row of UrbanosQuery into a PersonaUrbanoDireccionesFacturaVO, using the same
        /// fallbacks for nulls as the distribution mapper: 0, false, 1 January 1900 or an empty
        /// string.
        /// </summary>
        private PersonaUrbanoDireccionesFacturaVO LLamadaDireccionRegis(SqlDataReader r)
        {
            PersonaUrbanoDireccionesFacturaVO regis = new PersonaUrbanoDireccionesFacturaVO();

            regis.Id = (r["PersonaAlbaranId"] is DBNull) ? 0 : (long)r["PersonaAlbaranId"];
            regis.LLamadaNumero = (r["LLamadaNumero"] is DBNull) ? 0 : (long)r["LLamadaNumero"];
            regis.Nombre = r["Nombre"].ToString();
            regis.Contacto = r["Contacto"].ToString();
            regis.Provincia = r["Provincia"].ToString();
            regis.MensajeroObservaciones = r["MensajeroObservaciones"].ToString();
            regis.DniRecepcion = r["DniRecepcion"].ToString();
            regis.Poblacion = r["Poblacion"].ToString();
            regis.Pais = r["Pais"].ToString();
            regis.CodigoPostal = r["CodigoPostal"].ToString();
            regis.Via = r["Via"].ToString();
            regis.Direccion = r["Direccion"].ToString();
            regis.Numero = r["Numero"].ToString();
            regis.Piso = r["Piso"].ToString();
            regis.Telefono = r["Telefono"].ToString();
            regis.Zona = r["Zona"].ToString();
            regis.Movil = r["Movil"].ToString();
            regis.Km = (r["Km"] is DBNull) ? 0 : (decimal)r["Km"];
            regis.Orden = (r["Orden"] is DBNull) ? 0 : (int)r["Orden"];
            // Read as byte, so DirTipo must be a tinyint column; a null value becomes
            // LLamadaTipoEn.Recogida.
            regis.DirTipo = (r["DirTipo"] is DBNull) ? LLamadaTipoEn.Recogida : (LLamadaTipoEn)(byte)r["DirTipo"];
            regis.Observaciones = r["Observaciones"].ToString();
            regis.ServicioHora = (r["ServicioHora"] is DBNull) ? Convert.ToDateTime("1/1/1900") : (DateTime)r["ServicioHora"];
            regis.Finalizada = (r["Finalizada"] is DBNull) ? false : (bool)r["Finalizada"];
            // "1/1/1900 0:00:00" gives midnight on 1 January 1900 in any day-month order, the same
            // value as the plain date fallbacks.
            regis.FinalizadaHora = (r["FinalizadaHora"] is DBNull) ? Convert.ToDateTime("1/1/1900 0:00:00") : (DateTime)r["FinalizadaHora"];
            regis.ServicioHoraLimite = (r["ServicioHoraLimite"] is DBNull) ? Convert.ToDateTime("1/1/1900 0:00:00") : (DateTime)r["ServicioHoraLimite"];
            regis.TiempoEspera = (r["TiempoEspera"] is DBNull) ? Convert.ToDateTime("1/1/1900 0:00:00") : (DateTime)r["TiempoEspera"];
            regis.ExtraRadio = (r["ExtraRadio"] is DBNull) ? false : (bool)r["ExtraRadio"];
            regis.LLuvia = (r["LLuvia"] is DBNull) ? false : (bool)r["LLuvia"];
            regis.ExcesoPeso = (r["ExcesoPeso"] is DBNull) ? 0 : (decimal)r["ExcesoPeso"];
            regis.ExcesoVolumen = (r["ExcesoVolumen"] is DBNull) ? 0 : (decimal)r["ExcesoVolumen"];
            regis.Sabado = (r["Sabado"] is DBNull) ? false : (bool)r["Sabado"];
            regis.UsuarioCodigo = r["Usuario"].ToString();
            regis.IncidenciaCodigo = r["Incidencia"].ToString();
            regis.IncidenciaDescripcion = r["IncidenciaDescripcion"].ToString();
            regis.Longitud = (r["Longitud"] is DBNull) ? 0 : (decimal)r["Longitud"];
            regis.Altitud = (r["Altitud"] is DBNull) ? 0 : (decimal)r["Altitud"];
            regis.Latitud = (r["Latitud"] is DBNull) ? 0 : (decimal)r["Latitud"];
            regis.NombreRecepcion = r["NombreRecepcion"].ToString();
            regis.Activo = (r["Activo"] is DBNull) ? false : (bool)r["Activo"];
            regis.Creado = (r["Creado"] is DBNull) ? Convert.ToDateTime("1/1/1900") : (DateTime)r["Creado"];
            regis.Modificado = (r["Modificado"] is DBNull) ? Convert.ToDateTime("1/1/1900") : (DateTime)r["Modificado"];
            regis.GUID = r["GUID"].ToString();

            // Generación de campos que no están en la tabla propiamente, se incluyen en la capa VO el programador debe de actualizarlos
            regis.TransitoProcedencia = TransitoProcedenciaEn.LLamadaDireccion;
            // TransitoProcedencia just above and Tipo are set to constants, not read from the row,
            // because every row here comes from the address query.
            regis.Tipo = PersonaAlbaranTipoEn.Urbano;
            regis.ClienteCodigo = r["Cliente"].ToString();
            regis.ArticuloServ = r["ServicioArticulo"].ToString();
            regis.VehiculoCodigo = r["Vehiculo"].ToString();

            // ServicioFecha comes from the joined LLamada, so it is null, and falls back to 1
            // January 1900, when no call matched the address's LLamadaNumero.
            regis.FechaServicio = (r["ServicioFecha"] is DBNull) ? new DateTime(1900, 1, 1) : (DateTime)r["ServicioFecha"];
            // VehiculoNombre is empty when no Vehiculo matched the address's vehicle code.
            regis.VehiculoNombre = r["VehiculoNombre"].ToString();
            return regis;
        }

        /// <summary>
        /// Lists the call addresses whose note carries invoice number _FacturaNumero, each mapped
        /// by LLamadaDireccionRegis.
        /// </summary>
        public ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> ListadoUrbanoDirereccionesPorPersonaFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>> result = new ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>>();
            result.Ok = false;
            try
            {
                string sql = UrbanosQuery();

                // As in the distribution listing, filtering on PersonaAlbaran.PersonaFactura keeps only
                // addresses that have a note. LLamada and Vehiculo stay outer joins, so a missing
                // call or vehicle still yields a row, with the defaults applied by
                // LLamadaDireccionRegis.
                string condicionales = "WHERE PersonaAlbaran.PersonaFactura = @FacturaNumero ";
                sql += condicionales;

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);
                    // The only parameter; the query text itself holds no values from the caller.
                    theCommand.Parameters.Add(new SqlParameter("@FacturaNumero", _FacturaNumero));
                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            result.Value.Add(LLamadaDireccionRegis(dr));
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<BindingList<PersonaUrbanoDireccionesFacturaVO>>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".ListadoUrbanoDirereccionesPorPersonaFacturaNumero: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Returns the sum of BaseImponible over the lines of one note, matched by the
        /// PersonaAlbaran column of PersonaAlbaranLinea.
        /// </summary>
        public ResultVO<decimal> PersonaAlbaranLineasTotalPorAlbaran(long _PersonaAlbaran, TransaccionVO _tx = null)
        {
            ResultVO<decimal> result = new ResultVO<decimal>();
            result.Ok = false;
            try
            {
                // ISNULL turns the empty sum into 0, so a note with no lines gives 0 and Ok true.
                // Lines of 10.50 and 4.50 give 15.00.
                string sql = "SELECT ISNULL(sum(BaseImponible), 0) as BaseImponible FROM PersonaAlbaranLinea WHERE PersonaAlbaranLinea.PersonaAlbaran = "+
                    "@PersonaAlbaran ";

                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<decimal>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);
                    theCommand.Parameters.Add(new SqlParameter("@PersonaAlbaran", _PersonaAlbaran));
                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            // The cast requires BaseImponible to be decimal. The DBNull branch is
                            // a second guard after the ISNULL in the query.
                            result.Value = (dr["BaseImponible"] is DBNull) ? 0 : (decimal)dr["BaseImponible"];
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<decimal>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<decimal>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".PersonaAlbaranLineasTotalPorAlbaran: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// For one invoice, maps each note's NumeroProcedencia to the Id of a line with a zero
        /// BaseImponible whose Origen and Destino match the given address and town.
        /// </summary>
        public ResultVO<Dictionary<long, long>> DireccionesValoradas0PorTarifa(long _PersonaFacturaNumero, string _DireccionCliente,
                                                                             string _PoblacionCliente, TransaccionVO _tx = null)
        {
            ResultVO<Dictionary<long, long>> result = new ResultVO<Dictionary<long, long>>();
            result.Ok = false;
            try
            {
                // The inner join keeps only notes that have at least one line. BaseImponible,
                // Origen, Destino and the unprefixed PersonaFactura are resolved by the server
                // against the two joined tables.
                string sql = "SELECT PersonaAlbaran.NumeroProcedencia as LLamadaDireccionId, PersonaAlbaranLinea.Id as PersonaAlbaranLinea " +
                             " FROM PersonaAlbaran " +
                             " inner join PersonaAlbaranLinea on PersonaAlbaranLinea.PersonaAlbaran = PersonaAlbaran.Id " +
                             " WHERE " +
                             " PersonaAlbaran.NumeroProcedencia > 0 and PersonaFactura = @PersonaAlbaranFacturaNumero and BaseImponible = 0 and Origen = @DireccionCliente and Destino = @PoblacionCliente ";

                // Reused for each row; they hold the key and value of the current pair.
                long indice = 0;
                long indice1 = 0;
                using (var tx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(tx);
                    }
                    //Creamos el comando SQL que se ejecutará
                    SqlCommand theCommand = (tx.Value.Tx == null) ?
                    new SqlCommand(sql, tx.Value.Cnn) :
                    new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);
                    theCommand.Parameters.Add(new SqlParameter("@PersonaAlbaranFacturaNumero", _PersonaFacturaNumero));
                    theCommand.Parameters.Add(new SqlParameter("@DireccionCliente", _DireccionCliente));
                    theCommand.Parameters.Add(new SqlParameter("@PoblacionCliente", _PoblacionCliente));
                    TelmedorLog.TraceDB("", theCommand);
                    using (SqlDataReader dr = theCommand.ExecuteReader()) // Ejecuta la consulta.
                    {
                        while (dr.Read())
                        {
                            // The WHERE requires NumeroProcedencia > 0, so the 0 fallback for a
                            // null key is never used.
                            indice = (dr["LLamadaDireccionId"] is DBNull) ? 0 : (long)dr["LLamadaDireccionId"];
                            indice1 = (dr["PersonaAlbaranLinea"] is DBNull) ? 0 : (long)dr["PersonaAlbaranLinea"];
                            // Dictionary.Add throws ArgumentException on a repeated key. A note
                            // with two matching lines therefore makes the whole call return Ok
                            // false through the catch, with no partial dictionary.
                            result.Value.Add(indice,indice1);
                            result.Procesados++;
                        }
                    }
                    ResultVO r1 = ubConvert.Resultado();
                    if (!r1.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(r1);
                    }
                    ResultVO trx12 = UbDc.TransaccionFinalizar2(tx.Value, true);
                    if (!trx12.Ok)
                    {
                        return new ResultVO<Dictionary<long, long>>(trx12);
                    }
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".DireccionesValoradas0PorTarifa: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy; // lo dejamos todo como estaba antes de esta llamada
            }
            return result;
        }

        /// <summary>
        /// Describes the PersonaAlbaran table to the base class. Each AddField names a column,
        /// gives it a TipoCampo role and a SqlDbType, and NVarChar fields carry a nonzero size
        /// where the numeric, date and bit fields carry 0. The description is then handed to
        /// InitBase through UbDcCrear, and InitBase's result is returned unchanged.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new Commons.Data.UbTable("PersonaAlbaran", true);
            // Id is the only IDInterno field and NumeroProcedencia the only IDExterno one; the
            // code, series, transaction-code and PersonaAlbaran fields are marked Unique.
            UBT.AddField("Id", TipoCampo.IDInterno, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("NumeroProcedencia", TipoCampo.IDExterno, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Codigo", TipoCampo.Unique, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("PersonaCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("SociedadCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("CodigoSerie", TipoCampo.Unique, System.Data.SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("ClienteCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("CodigoTransaccion", TipoCampo.Unique, System.Data.SqlDbType.NVarChar, 5, 5, null);
            UBT.AddField("Referencia1", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("Referencia2", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 30, 5, null);
            UBT.AddField("Fecha", TipoCampo.Required, System.Data.SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("PersonaFactura", TipoCampo.Required, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("TransitoProcedencia", TipoCampo.Required, System.Data.SqlDbType.TinyInt, 0, 5, null);
            UBT.AddField("Remesa", TipoCampo.Required, System.Data.SqlDbType.TinyInt, 0, 5, null);
            UBT.AddField("Cobrada", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 10, 5, null);
            UBT.AddField("Observaciones", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 300, 5, null);
            UBT.AddField("PersonaAlbaran", TipoCampo.Unique, System.Data.SqlDbType.BigInt, 0, 5, null);
            UBT.AddField("Total",TipoCampo.Required, System.Data.SqlDbType.Decimal,0, 5, null);
            UBT.AddField("Dolares", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 32, 5, null);
            // The rest of what PersonaAlbaranVO holds.
            UBT.AddField("DepartamentoCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("CecoCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("VehiculoCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("ArticuloCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 8, 5, null);
            UBT.AddField("Tipo", TipoCampo.Required, System.Data.SqlDbType.TinyInt, 0, 5, null);
            UBT.AddField("UsuarioCodigo", TipoCampo.Required, System.Data.SqlDbType.NVarChar, 32, 5, null);
            UBT.AddField("Anulado", TipoCampo.Required, SqlDbType.Bit, 0, 5, null);

            // The Activo, Borrado, Creado, Modificado and GUID fields are declared here as well as
            // being read by the join queries above.
            UBT.AddField("Activo", TipoCampo.Required, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Borrado", TipoCampo.Required, SqlDbType.Bit, 0, 5, null);
            UBT.AddField("Creado", TipoCampo.Required, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("Modificado", TipoCampo.Required, SqlDbType.DateTime, 0, 5, null);
            UBT.AddField("GUID", TipoCampo.Required, SqlDbType.NVarChar, 32, 5, null);

            // The table description must be complete before this call, because InitBase receives
            // the data context built from it.
            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }



        public ResultVO<PersonaAlbaranVO> BuscarPorCodigo(string _Codigo)
        {
            // Single-row lookup by the Codigo column.
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = default(bool?), TransaccionVO _tx = null)
        {
            // The reduced list pairs Codigo with PersonaCodigo, and the Activo filter and
            // transaction are passed through unchanged.
            return ListadoReducidoPor2CamposActivo("Codigo", "PersonaCodigo", _Activo, _tx);
        }

        /// <summary>
        /// Busca otro registro con el mismo _Codigo y distinto _Id
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <param name="_Id"></param>
        /// <returns></returns>
        public ResultVO<PersonaAlbaranVO> Existe(string _Codigo, long _Id)
        {
            // Excluding the record's own Id lets an edited record keep its code. For a new record
            // whose Id is still 0, any row with that code and a nonzero Id counts as a clash. The
            // values are listed in the same order as the placeholders.
            return BuscarPorWhere("Codigo = @Codigo and Id <> @Id ", new object[] { _Codigo, _Id });
        }


        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechas(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Both bounds are cut to midnight. If Fecha carries a time, an entry at 10:00 on the
            // end day falls outside this range, while one at 00:00 falls inside.
            return ListadoPorWhere(_tx, " (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta)", new object[] { FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechasFacturados(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Comparisons with NULL are not true in SQL, so a note whose PersonaFactura was set to
            // NULL matches neither this > 0 filter nor the = 0 filter of the unbilled listing.
            return ListadoPorWhere(_tx, " (PersonaFactura > 0) and ( Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) ", new object[] { FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechasSinFacturar(DateTime FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Matches only notes with PersonaFactura exactly 0; notes with NULL are excluded, as
            // described for the billed listing.
            return ListadoPorWhere(_tx, " (PersonaFactura = 0) and (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) ", new object[] { FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechasPersonas(DateTime _FechaI, DateTime _FechaO, string[] _PersonasCodigo)
        {
            // The condition ends with "IN ", so the list of person codes is added after it by
            // ListadoPorWhereConArray. The two dates are cut to midnight, as in ListadocPorFechas.
            return ListadoPorWhereConArray(" (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) and PersonaCodigo IN ", "Codigo", _PersonasCodigo, new object[] { _FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechasPersonasFacturados(DateTime _FechaI, DateTime _FechaO, string[] _PersonasCodigo)
        {
            // Same as ListadocPorFechasPersonas, restricted to notes with a positive invoice
            // number.
            return ListadoPorWhereConArray(" (PersonaFactura > 0) and (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) and PersonaCodigo IN ", "Codigo", _PersonasCodigo, new object[] { _FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFechasPersonasSinFacturar(DateTime _FechaI, DateTime _FechaO, string[] _PersonasCodigo)
        {
            // Same as ListadocPorFechasPersonas, restricted to notes with PersonaFactura exactly
            // 0.
            return ListadoPorWhereConArray(" (PersonaFactura = 0) and (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) and PersonaCodigo IN ", "Codigo", _PersonasCodigo, new object[] { _FechaI.Date, _FechaO.Date });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorFechasPersonasSinFacturarDiferenteACero(DateTime _FechaI, DateTime _FechaO, string[] _PersonasCodigo)
        {
            // The filter is PersonaFactura <> 0, so this returns notes that do carry a nonzero
            // invoice number, negative ones included, and not those with NULL.
            return ListadoPorWhereConArray(" (PersonaFactura <> 0) and (Fecha >= @FechaDesde) and (Fecha <= @FechaHasta) and PersonaCodigo IN ", "Codigo", _PersonasCodigo, new object[] { _FechaI.Date, _FechaO.Date });
        }

        public ResultVO<PersonaAlbaranVO> BuscarPorAlbaran(long _Numero)
        {
            // Matches on NumeroProcedencia alone, whatever the TransitoProcedencia. When the same
            // number exists under several sources, which row comes back is decided by
            // BuscarPor1Campo.
            return BuscarPor1Campo("NumeroProcedencia", _Numero);
        }


        public ResultVO<PersonaAlbaranVO> BuscarUrbanoPorNumeroProcedencia(long _Numero)
        {
            // Uses the same lookup as BuscarPorAlbaran, with no restriction on
            // TransitoProcedencia.
            return BuscarPor1Campo("NumeroProcedencia", _Numero);
        }

        public ResultVO<PersonaAlbaranVO> BuscarDistribucionPorNumeroProcedenciatraTransito(long _Numero, byte _Transito)
        {
            // Narrows the lookup to one source by also matching TransitoProcedencia.
            return BuscarPor2Campos("NumeroProcedencia", _Numero, "TransitoProcedencia", _Transito);
        }

        public ResultVO<PersonaAlbaranVO> BuscarDistribucionPorNumeroProcedenciatraTransitoYMensajeroCodigo(long _Numero, byte _Transito, string _MensajeroCodigo)
        {
            // _MensajeroCodigo is compared with the note's courier, PersonaCodigo.
            return BuscarPor3Campos("NumeroProcedencia", _Numero, "TransitoProcedencia", _Transito, "PersonaCodigo", _MensajeroCodigo);
        }

        /// <summary>
        /// Writes _FacturaNumero into PersonaFactura for one person's notes dated within the range.
        /// Only notes with a nonzero NumeroProcedencia are changed, and only those for which
        /// dbo.FnPersonasLineasBaseImponibleSiValorado returns nonzero.
        /// </summary>
        public ResultVO ActualizarAlbaranesValoradosConElNumeroFacturaPorFechasYPersona(long _FacturaNumero, string _PersonaCodigo, DateTime _Fi, DateTime _Fo, TransaccionVO _Tx)
        {
            string sql = "UPDATE PersonaAlbaran SET  PersonaFactura = @FacturaNumero " + 
                " WHERE Fecha >= @FechaI and Fecha <= @FechaO and PersonaCodigo = @PersonaCodigo" +
                " and NumeroProcedencia <> 0 and dbo.FnPersonasLineasBaseImponibleSiValorado(NumeroProcedencia) <> 0";
            // The values follow the order of the placeholders in the text. Both dates are cut to
            // midnight, so a note at 10:00 on _Fo is outside the range.
            return ActualizarPorWhere(_Tx, sql, new object[] { _FacturaNumero, _Fi.Date, _Fo.Date, _PersonaCodigo });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadocPorFacturaNumero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            // Exact match on PersonaFactura. Notes with NULL there are never returned, even for 0.
            return ListadoPor1Campo(_tx, "PersonaFactura", _FacturaNumero);
        }

        public ResultVO ActualizarTodosAlbaranesFacturaACero(long _FacturaNumero, TransaccionVO _tx = null)
        {
            // Passes ActualizarPorWhere only a condition that matches the notes on invoice
            // _FacturaNumero; the change applied to those rows is defined by that base method.
            return ActualizarPorWhere(_tx, "PersonaFactura = @FacturaNumero ", new object[] { _FacturaNumero });
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorServiciosUrbano(long[] _ServiciosUrbano, TransaccionVO _tx = null)
        {
            // Selects notes with TransitoProcedencia 2 whose NumeroProcedencia is in the given
            // list.
            return ListadoPor2Campos(_tx, "TransitoProcedencia", 2, "NumeroProcedencia", _ServiciosUrbano);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorAlbaranes(long[] _Albaranes, TransaccionVO _tx = null)
        {
            // Applies the same filter as ListadoPorServiciosUrbano: TransitoProcedencia 2 and
            // NumeroProcedencia in the list.
            return ListadoPor2Campos(_tx, "TransitoProcedencia", 2, "NumeroProcedencia", _Albaranes);
        }


        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorPersonaAlbaranes(long[] _PersonaAlbaranes, TransaccionVO _tx = null)
        {
            // Matches NumeroProcedencia against the list without any TransitoProcedencia filter,
            // so notes from every source are included.
            return ListadoPor1Campo(_tx, "NumeroProcedencia", _PersonaAlbaranes);
        }

        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorReferencia1(string[] _Referncias, TransaccionVO _tx = null)
        {
            // Lists the notes whose Referencia1 is one of the given values.
            return ListadoPor1Campo(_tx, "Referencia1", _Referncias);
        }
        public ResultVO<BindingList<PersonaAlbaranVO>> ListadoPorReferencia2(string[] _Referncias, TransaccionVO _tx = null)
        {
            // Lists the notes whose Referencia2 is one of the given values.
            return ListadoPor1Campo(_tx, "Referencia2", _Referncias);
        }
    }
}
