/*
 * Increments counter columns on the entity's table in one step, and provides helpers that put
 * parameter values into query text and copy DataRow cells onto VO properties by reflection. Each
 * counter method builds an UPDATE ... OUTPUT INSERTED statement from TablaNombre() and from
 * bracket-quoted column names made by NombreColumna. It runs the statement with ExecuteScalar on a
 * connection obtained from DataController and returns the new value in a ResultVO. Ok is true only
 * after transaction finalization also succeeds. Exceptions are caught, logged through TelmedorLog
 * and returned as Ok = false with a message rather than thrown. The counter methods differ in
 * whether they filter rows, use the caller's transaction, and read the value as long or int.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.DAL
{
    public interface IBaseDAL
    {
        ResultVO<int> CodigoLongitudCampo();
    }

    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {
        public enum CualEn
        {
            Insertar,
            Modificar,
            Actualizar,
            Seleccion,
            InsertarMultiple,
            Contar,
        }

        #region Contador
        /// <summary>
        /// IncrementarContador
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo que se va a incrementar</param>
        /// <param name="_tx">Transaccion dentro de la cual se realizará el incremento*</param>
        /// <param name="Cantidad">Cantidad en la que se va incrementar el contador. El valor por defecto es 1</param>
        public virtual ResultVO<long> Contador(string _CampoNombre, TransaccionVO _tx = null, long Cantidad = 1)
        {
            // The result starts as a failure with Value 0, so any early return or caught exception
            // reports Ok = false unless the final assignment is reached.
            var resultado = new ResultVO<long>();
            resultado.Value = 0;
            resultado.Ok = false;
            try
            {
                // {0} is the table, {1} and {2} the quoted column and {3} the amount, formatted
                // into the text. With no WHERE clause every row of the table is incremented, and
                // OUTPUT INTO the table variable lets the trailing SELECT return the new values.
                // Example: a column holding 41 with Cantidad 5 becomes 46, and ExecuteScalar
                // returns 46 from the first row.
                string query = String.Format(@"   DECLARE @RetornarId TABLE
                                                   (
                                                       Valor  BIGINT  
                                                   )
                                                   UPDATE {0}
                                                   SET {1} = {1} + {3}
                                                   OUTPUT INSERTED.{2}
                                                   INTO @RetornarId (Valor )
                                                   SELECT Valor FROM @RetornarId", TablaNombre(), NombreColumna(_CampoNombre), NombreColumna(_CampoNombre), Cantidad, NombreColumna(_CampoNombre));

                // Passing _tx lets DataController join the caller's transaction or open its own;
                // the using block disposes the returned result on every exit path, including the
                // early returns below.
                using (var resultTx = DataController.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!resultTx.Ok)
                    {
                        // A failed start is wrapped into the return type and the UPDATE is never
                        // run.
                        return new ResultVO<long>(resultTx);
                    }
                    var sqlTransaccion = resultTx.Value.Tx;
                    // When the start result carries no SqlTransaction the command runs on the bare
                    // connection; otherwise it must be enlisted, because SqlCommand refuses to
                    // execute on a connection with a pending local transaction it is not part of.
                    var cmd = sqlTransaccion == null ? new SqlCommand(query, resultTx.Value.Cnn) : new SqlCommand(query, resultTx.Value.Cnn, sqlTransaccion);
                    TelmedorLog.TraceDB("", cmd);
                    // ExecuteScalar yields null when no row was updated, for example on an empty
                    // table, so the unboxing cast throws and the catch reports failure; the cast
                    // also requires a BIGINT column, since a boxed int cannot be unboxed to long.
                    resultado.Value = (long)cmd.ExecuteScalar();
                    // Value already holds the incremented number here, but Ok stays false if
                    // finalizing fails, so callers should read Value only when Ok is true.
                    var resultCierre = DataController.TransaccionFinalizar2(resultTx.Value, true);
                    if (!resultCierre.Ok)
                    {
                        resultado.Ok = false;
                        resultado.Message = resultCierre.Message;
                        return resultado;
                    }
                }
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                // GetType().Name puts the concrete DAL subclass in the message, identifying which
                // table's counter failed.
                resultado.Message = this.GetType().Name + " Incremetar contador: " + ex.Message;
                TelmedorLog.Error(resultado.Message, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Incrementar contador
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo que se va a Incrementar</param>
        /// <param name="_tx">Transaccion dentro de la cual se realizará el incremento*</param>
        public virtual ResultVO<long> ContadorPorCampoTX(string _CampoNombre, string _CampoFiltro, Object _Valor, TransaccionVO _tx)
        {
            var resultado = new ResultVO<long>();
            resultado.Value = 0;
            resultado.Ok = false;
            try
            {
                string columna = NombreColumna(_CampoNombre);
                // Increments by one and, with the WHERE added below, touches only rows whose
                // filter column equals the parameter; OUTPUT returns each updated row's new value
                // directly, without a table variable.
                string query = "UPDATE " + TablaNombre() + " SET " + columna + " = " + columna + " + 1 OUTPUT INSERTED." + columna;

                query = query + " WHERE " + NombreColumna(_CampoFiltro) + " = @VALORCAMPO";
                // No transaction is started here: the caller's TransaccionVO supplies the
                // connection and the optional transaction, and a null _tx throws at this line and
                // is caught as a failure.
                var sqlTransaccion = _tx.Tx;

                var cmd = sqlTransaccion == null ? new SqlCommand(query, _tx.Cnn) : new SqlCommand(query, _tx.Cnn, sqlTransaccion);
                // Only the filter value is sent as a SQL parameter; the table and column names are
                // placed in the text already quoted.
                cmd.Parameters.Add(new SqlParameter("VALORCAMPO", _Valor));
                TelmedorLog.TraceDB("", cmd);
                // If several rows match, ExecuteScalar returns only the first OUTPUT row's value;
                // if none match it is null and the cast throws into the catch.
                resultado.Value = (long)cmd.ExecuteScalar();
                // Finalization is attempted on the caller's own TransaccionVO, and its failure
                // message replaces the result's message.
                var resultCierre = DataController.TransaccionFinalizar2(_tx, true);
                if (!resultCierre.Ok)
                {
                    resultado.Ok = false;
                    resultado.Message = resultCierre.Message;
                    return resultado;
                }
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = this.GetType().Name + " Incremetar contador por campo: " + ex.Message;
                TelmedorLog.Error(resultado.Message, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Incrementar contador por campo
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo que se va a incrementar</param>
        public virtual ResultVO<long> ContadorPorCampo(string _CampoNombre, string _CampoFiltro, Object _Valor)
        {
            var resultado = new ResultVO<long>();
            resultado.Value = 0;
            resultado.Ok = false;
            try
            {
                string columna = NombreColumna(_CampoNombre);
                string query = "UPDATE " + TablaNombre() + " SET " + columna + " = " + columna + " + 1 OUTPUT INSERTED." + columna;

                query = query + " WHERE " + NombreColumna(_CampoFiltro) + " = @VALORCAMPO";
                // This overload takes no TransaccionVO, so the increment always runs in a
                // transaction scope that DataController opens for this call alone.
                using (var resultTx = DataController.TransaccionIniciar2(IsolationLevel.Unspecified, true, 20))
                {
                    if (!resultTx.Ok)
                    {
                        return new ResultVO<long>(resultTx);
                    }
                    var sqlTransaccion = resultTx.Value.Tx;
                    var cmd = sqlTransaccion == null ? new SqlCommand(query, resultTx.Value.Cnn) : new SqlCommand(query, resultTx.Value.Cnn, sqlTransaccion);
                    cmd.Parameters.Add(new SqlParameter("VALORCAMPO", _Valor));
                    TelmedorLog.TraceDB("", cmd);
                    resultado.Value = (long)cmd.ExecuteScalar();
                    var resultCierre = DataController.TransaccionFinalizar2(resultTx.Value, true);
                    if (!resultCierre.Ok)
                    {
                        resultado.Ok = false;
                        resultado.Message = resultCierre.Message;
                        return resultado;
                    }
                }
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = this.GetType().Name + " Incremetar contador por campo: " + ex.Message;
                TelmedorLog.Error(resultado.Message, ex);
            }
            return resultado;
        }

        /// <summary>
        /// IncrementarContadorInt
        /// </summary>
        public virtual ResultVO<int> ContadorInt(string _CampoNombre)
        {
            var resultado = new ResultVO<int>();
            resultado.Value = 0;
            resultado.Ok = false;
            try
            {
                string columna = NombreColumna(_CampoNombre);
                string query = "UPDATE " + TablaNombre() + " SET " + columna + " = " + columna + " + 1 OUTPUT INSERTED." + columna;

                using (var resultTx = DataController.TransaccionIniciar2(IsolationLevel.Unspecified, true, 20))
                {
                    if (!resultTx.Ok)
                    {
                        return new ResultVO<int>(resultTx);
                    }
                    var sqlTransaccion = resultTx.Value.Tx;
                    var cmd = sqlTransaccion == null ? new SqlCommand(query, resultTx.Value.Cnn) : new SqlCommand(query, resultTx.Value.Cnn, sqlTransaccion);
                    TelmedorLog.TraceDB("", cmd);
                    // The (int) unboxing needs an INT column; a BIGINT column raises
                    // InvalidCastException, which the catch turns into Ok = false.
                    resultado.Value = (int)cmd.ExecuteScalar();
                    var resultCierre = DataController.TransaccionFinalizar2(resultTx.Value, true);
                    if (!resultCierre.Ok)
                    {
                        resultado.Ok = false;
                        resultado.Message = resultCierre.Message;
                        return resultado;
                    }
                }
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = this.GetType().Name + " Incremetar contador: " + ex.Message;
                TelmedorLog.Error(resultado.Message, ex);
            }
            return resultado;
        }


        /// <summary>
        /// Incrementar Contador Int Por Campo
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo que se va a incrementar</param>
        public virtual ResultVO<int> ContadorIntPorCampo(string _CampoNombre, string _CampoFiltro, Object _Valor)
        {
            var resultado = new ResultVO<int>();
            resultado.Value = 0;
            resultado.Ok = false;
            try
            {
                string columna = NombreColumna(_CampoNombre);
                string query = "UPDATE " + TablaNombre() + " SET " + columna + " = " + columna + " + 1 OUTPUT INSERTED." + columna;

                query = query + " WHERE " + NombreColumna(_CampoFiltro) + " = @VALORCAMPO";
                using (var resultTx = DataController.TransaccionIniciar2(IsolationLevel.Unspecified, true, 20))
                {
                    if (!resultTx.Ok)
                    {
                        return new ResultVO<int>(resultTx);
                    }
                    var sqlTransaccion = resultTx.Value.Tx;
                    var cmd = sqlTransaccion == null ? new SqlCommand(query, resultTx.Value.Cnn) : new SqlCommand(query, resultTx.Value.Cnn, sqlTransaccion);
                    cmd.Parameters.Add(new SqlParameter("VALORCAMPO", _Valor));
                    TelmedorLog.TraceDB("", cmd);
                    // As in ContadorInt, the column must be INT, and a filter matching no row
                    // gives a null scalar that fails the cast and is reported as a failure.
                    resultado.Value = (int)cmd.ExecuteScalar();
                    var resultCierre = DataController.TransaccionFinalizar2(resultTx.Value, true);
                    if (!resultCierre.Ok)
                    {
                        resultado.Ok = false;
                        resultado.Message = resultCierre.Message;
                        return resultado;
                    }
                }
                resultado.Ok = true;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = this.GetType().Name + " Incremetar contador por campo: " + ex.Message;
                TelmedorLog.Error(resultado.Message, ex);
            }
            return resultado;
        }
        #endregion
        /// <summary>
        /// Quotes an identifier for T-SQL. It trims the name, strips one outer bracket pair and
        /// turns doubled closing brackets back into single ones, then escapes every ']' as ']]' and
        /// wraps the result in brackets, so quoted and unquoted input give the same output.
        /// Example: "Num" and "[Num]" both give "[Num]", and "a]b" and "[a]]b]" both give "[a]]b]".
        /// A lone "[" skips the stripping and becomes "[[]", and a null name throws at Trim.
        /// </summary>
        private static string NombreColumna(string _Nombre)
        {
            var nombre = _Nombre.Trim();
            if (nombre.Length > 1 && nombre.StartsWith("[") && nombre.EndsWith("]"))
            {
                nombre = nombre.Substring(1, nombre.Length - 2).Replace("]]", "]");
            }
            return "[" + nombre.Replace("]", "]]") + "]";
        }

        private Tuple<string, object[]> ReemplazarParametrosEnQuery(string _Query, BindingList<string> _NombresParametros, Object[] _Parametros)
        {
            var parametrosNoRemplazables = new BindingList<string>();
            var valoreParametrosNoRemplazables = new BindingList<Object>();

            for (var i = 0; i < _NombresParametros.Count; i++)
            {
                string NomParametro = _NombresParametros[i];
                object parametro = _Parametros[i];
                object valorParametro = "";
                // A null parameter value throws here, and _Parametros must be at least as long as
                // the names list; this method catches no exception.
                Type tipoParametro = parametro.GetType();
                if (tipoParametro == typeof(string))
                {
                    // Single quotes are doubled so the value stays inside one T-SQL string
                    // literal, e.g. O'Neil becomes 'O''Neil'.
                    valorParametro = "'" + parametro.ToString().Replace("'", "''") + "'";
                    _Query = _Query.Replace(NomParametro, (string)valorParametro);
                }
                else if (tipoParametro == typeof(short) || tipoParametro == typeof(int) || tipoParametro == typeof(long) || tipoParametro == typeof(Decimal) || tipoParametro == typeof(Double) || tipoParametro == typeof(float) || tipoParametro == typeof(byte) || tipoParametro == typeof(UInt16) || tipoParametro == typeof(UInt32) || tipoParametro == typeof(UInt64) || tipoParametro == typeof(SByte))
                {
                    // InvariantCulture keeps '.' as the decimal separator, so 1.5 stays "1.5"
                    // whatever the thread culture. Boxed enums and bool do not pass this
                    // exact-type check and go to the kept list.
                    valorParametro = Convert.ToString(parametro, CultureInfo.InvariantCulture) ?? "";
                    _Query = _Query.Replace(NomParametro, (string)valorParametro);
                }
                else if (tipoParametro == typeof(DateTime))
                {
                    // No culture is passed, so the '/' in the format is replaced by the current
                    // culture's date separator.
                    valorParametro = "'" + ((DateTime)parametro).ToString("yyyy/MM/dd HH:mm:ss") + "'";
                    _Query = _Query.Replace(NomParametro, (string)valorParametro);
                }
                else
                {
                    parametrosNoRemplazables.Add(NomParametro);
                    valoreParametrosNoRemplazables.Add(parametro);
                }
            }
            // The list is cleared and refilled rather than replaced, because the caller holds the
            // same list reference and reads the kept names from it.
            _NombresParametros.Clear();
            foreach (var nomPar in parametrosNoRemplazables)
            {
                _NombresParametros.Add(nomPar);
            }
            return new Tuple<string, object[]>(_Query, valoreParametrosNoRemplazables.ToArray());
        }

        /// <summary>
        /// Builds one new T per row, in table order, through CreateItemFromRow; an empty table
        /// yields an empty list.
        /// </summary>
        public static BindingList<T> CreateListFromTable(DataTable tbl)
        {
            var lst = new BindingList<T>();
            foreach (DataRow dr in tbl.Rows)
            {
                lst.Add(CreateItemFromRow(dr));
            }
            return lst;
        }

        public static T CreateItemFromRow(DataRow row)
        {
            var item = new T();
            SetItemFromRow(item, row);
            return item;
        }

        /// <summary>
        /// For each column, finds a public instance property with the column's name, ignoring case,
        /// and copies the cell into it. Columns with no matching property are skipped, and DBNull
        /// cells are skipped so the property keeps its current value. SetValue does no conversion,
        /// so a cell whose type does not match the property type, or a property without a setter,
        /// throws ArgumentException to the caller.
        /// </summary>
        public static void SetItemFromRow(T item, DataRow row)
        {
            foreach (DataColumn tCol in row.Table.Columns)
            {
                var piT = item.GetType().GetProperty(tCol.ColumnName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                if (piT != null && row[tCol] != DBNull.Value)
                {
                    piT.SetValue(item, row[tCol], null);
                }
            }
        }
    }
}
