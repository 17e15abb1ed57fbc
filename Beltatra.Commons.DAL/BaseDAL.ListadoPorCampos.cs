using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;


using System.Data.SqlClient;
using System;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.Convertidores;

namespace Beltatra.Commons.DAL
{
    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor1Campo(string _CampoNombre, object _Dato)
        {
            return ListadoPor1Campo(null, _CampoNombre, _Dato);

        }

        protected virtual ResultVO<BindingList<T>> ListadoPor1Campo(TransaccionVO _tx, string _CampoNombre, object _Dato)
        {
            // Only this single-value entry turns null into DBNull.Value, which also keeps GetType
            // below from throwing. Null elements inside an array reach SqlParameter unchanged.
            if (_Dato == null)
                _Dato = DBNull.Value;

            // Every array has System.Array as its BaseType, so int[], string[], byte[] and
            // multi-dimensional arrays are all spread into one search value per element, in the
            // order Cast enumerates them. A string or a List stays a single value.
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                // The values must be passed typed as object[] so that the params overload is
                // chosen. Passed as plain object, this call would select this same method again
                // and recurse without end.
                return ListadoPor1Campo(_tx, _CampoNombre, _Datos);
            }
            else
            {

                return ListadoPor1Campo(_tx, _CampoNombre, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Datos">ParamArray de Objects, pueden ser varios datos por los que se buscan "_CampoNombre" = _Datos[i]</param>
        /// <returns></returns>
        public virtual ResultVO<BindingList<T>> ListadoPor1Campo(string _CampoNombre, params object[] _Datos)
        {
            return ListadoPor1Campo(null, _CampoNombre, _Datos);
        }

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Datos">ParamArray de Objects, pueden ser varios datos por los que se buscan "_CampoNombre" = _Datos[i]</param>
        /// <returns></returns>
        protected virtual ResultVO<BindingList<T>> ListadoPor1Campo(TransaccionVO _tx, string _CampoNombre, params object[] _Datos)
        {
            //Controlamos si no tenemos valores que buscar
            if (_Datos == null || _Datos.Length == 0)
                return new ResultVO<BindingList<T>>(true, "", 0);

            // The empty-input return above comes before the try, so it runs no query and leaves
            // OrderBy untouched. Only calls that reach the try reset it.
            ResultVO<BindingList<T>> result = new ResultVO<BindingList<T>>();

            // SQL Server accepts at most 2100 parameters per command, so long lists are split into
            // chunks of 1000 and queried one by one. No chunk holds more than 1000 values, so the
            // recursive call never splits again. For example, 2500 values give chunks of 1000,
            // 1000 and 500, which means three queries.
            if (_Datos.Length > 1000)
            {
                //Vamos a filtrar lo que nos pasan para que en cada llamada solos tome 1000 datos
                List<object[]> listaDeListas = new List<object[]>();
                List<object> _Datoss = new List<object>();
                for (int i = 0; i < _Datos.Length; i++)
                {
                    _Datoss.Add(_Datos[i]);
                    if (_Datoss.Count >= 1000)
                    {
                        listaDeListas.Add(_Datoss.ToArray());
                        _Datoss = new List<object>();
                    }
                }
                if (_Datoss.Count > 0)
                {
                    listaDeListas.Add(_Datoss.ToArray());
                }

                List<T> listadoT = new List<T>();
                foreach (object[] o in listaDeListas)
                {
                    // Every chunk runs with the same _tx, so when the caller supplies a
                    // transaction, all chunks share it. Each chunk is sorted on its own, so the
                    // merged list keeps chunk order rather than one global order.
                    ResultVO<BindingList<T>> resConsultaDividida = ListadoPor1Campo(_tx, _CampoNombre, o);
                    if (!resConsultaDividida.Ok)
                    {
                        // The first failing chunk ends the listing. Rows from earlier chunks are
                        // dropped, and that chunk's error is returned as is.
                        return resConsultaDividida;
                    }
                    listadoT.AddRange(resConsultaDividida.Value);
                }
                foreach (T value in listadoT)
                {
                    result.Value.Add(value);
                }
                result.Ok = true;
                // Procesados is the total over all chunks; for example, chunks returning 400, 350
                // and 20 rows give 770.
                result.Procesados = listadoT.Count;
                return result;
            }

            try
            {
                //se halla la sql
                string sql = SQLQuery(CualEn.Seleccion, false);

                if (_Datos.Length > 0)
                {
                    // The first value's placeholder has no index suffix, and the rest take 1, 2,
                    // and so on. This must match the parameter names added below: three values use
                    // the base name, base + "1" and base + "2".
                    sql += StringTable.GetString(2112) + _CampoNombre + StringTable.GetString(2127);
                    for (int i = 1; i < _Datos.Length; i++)
                    {
                        sql += StringTable.GetString(2487) + _CampoNombre + StringTable.GetString(3372) + i.ToString() + StringTable.GetString(210);
                    }
                };

                //Añadimos el orden
                if (!String.IsNullOrEmpty(this.OrderBy))
                {
                    // A custom OrderBy takes precedence. DefaultOrderBy is used only when OrderBy
                    // is null or empty, and when neither is set, no order clause is added.
                    sql += StringTable.GetString(1743) + OrderBy;
                }
                else if (!String.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += StringTable.GetString(1743) + DefaultOrderBy;
                }


                using (ResultVO<TransaccionVO> r = DataController.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!r.Ok)
                        return new ResultVO<BindingList<T>>(r);

                    SqlCommand command;
                    // SqlClient requires a command on a connection with a pending local
                    // transaction to be enlisted in that transaction, so the transaction is passed
                    // whenever one exists.
                    if (r.Value.Tx == null)
                        command = new SqlCommand(sql, r.Value.Cnn);
                    else
                        command = new SqlCommand(sql, r.Value.Cnn, r.Value.Tx);
                    //add parameters
                    command.Parameters.Add(new SqlParameter(StringTable.GetString(2148), _Datos[0]));
                    // Starts at 1 because _Datos[0] already took the unsuffixed name. The number
                    // of parameters must equal the number of placeholders written into sql.
                    for (int i = 1; i < _Datos.Length; i++)
                    {
                        command.Parameters.Add(new SqlParameter(StringTable.GetString(2148) + i.ToString(), _Datos[i]));
                    }

                    TelmedorLog.TraceDB("", command);
                    // The reader is disposed before conversion is checked and the transaction is
                    // finished. A connection with an open reader cannot run further commands
                    // unless multiple active result sets are enabled.
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            result.Value.Add(Regis(dr));
                            result.Procesados++;
                        }
                    }

                    // This is checked only after every row has been read. On failure, all gathered
                    // rows are discarded and the conversion error is returned instead.
                    ResultVO resConvert = this.ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<T>>(resConvert);

                    // Reached only after reading and conversion succeeded; the earlier returns
                    // inside this block leave it uncalled.
                    ResultVO resFinalizar = DataController.TransaccionFinalizar2(r.Value, true);
                    if (!resFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<T>>(resFinalizar);
                    }
                }
                result.Ok = true;
            }
            catch (Exception exception)
            {
                result.Ok = false;
                // The message starts with the concrete type name, so the log shows which derived
                // DAL failed.
                result.Message = this.GetType().Name + StringTable.GetString(3391) + exception.Message;
                TelmedorLog.Error(result.Message, exception);
                // With a caller transaction, any exception rolls it back and closes its
                // connection, so the caller's transaction is over and must not be reused. Without
                // _tx, nothing is rolled back here.
                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == System.Data.ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }

            }
            finally
            {
                // OrderBy applies to a single query. It is reset to DefaultOrderBy on success and
                // failure alike, so a custom order must be set again before each call.
                OrderBy = DefaultOrderBy;
            }
            return result;
        }



        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor2Campos(string _Campo1, object _Dato1, string _Campo, object _Dato)
        {
            // A null _Dato throws NullReferenceException here. Unlike the one-field listing, it is
            // not turned into DBNull.Value first.
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor2Campos(_Campo1, _Dato1, _Campo, _Datos);
            }
            else
            {

                return ListadoPor2Campos(_Campo1, _Dato1, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor2Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo, object _Dato)
        {
            // Same precondition as above: _Dato must not be null, and any array is spread element
            // by element.
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor2Campos(_tx, _Campo1, _Dato1, _Campo, _Datos);
            }
            else
            {

                return ListadoPor2Campos(_tx, _Campo1, _Dato1, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por los campos determinados de T que pasamos, con los datos pasados.
        /// </summary>
        /// <param name="_Campo1">Nombre del campo de la tabla =@dato1</param>
        /// <param name="_Dato1">Dato puntual para campo 1</param>
        /// <param name="_Campo">Campo por el que buscamos </param>
        /// <param name="_Datos">ParamArray de datos por los que buscamos</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor2Campos(string _Campo1, object _Dato1, string _Campo, params object[] _Datos)
        {
            return ListadoPor2Campos(null, _Campo1, _Dato1, _Campo, _Datos);

        }

        /// <summary>
        /// Listado por los campos determinados de T que pasamos, con los datos pasados.
        /// </summary>
        /// <param name="_Campo1">Nombre del campo de la tabla =@dato1</param>
        /// <param name="_Dato1">Dato puntual para campo 1</param>
        /// <param name="_Campo">Campo por el que buscamos </param>
        /// <param name="_Datos">ParamArray de datos por los que buscamos</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor2Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo, params object[] _Datos)
        {
            //Controlamos si no tenemos valores que buscar
            if (_Datos == null || _Datos.Length == 0)
                return new ResultVO<BindingList<T>>(true, "", 0);

            ResultVO<BindingList<T>> result = new ResultVO<BindingList<T>>();

            // Same chunking as the one-field listing. _Campo1 and _Dato1 are repeated unchanged in
            // every chunk, so each chunk applies the same fixed filter.
            if (_Datos.Length > 1000)
            {
                //Vamos a filtrar lo que nos pasan para que en cada llamada solos tome 1000 datos
                List<object[]> listaDeListas = new List<object[]>();
                List<object> _Datoss = new List<object>();
                for (int i = 0; i < _Datos.Length; i++)
                {
                    _Datoss.Add(_Datos[i]);
                    if (_Datoss.Count >= 1000)
                    {
                        listaDeListas.Add(_Datoss.ToArray());
                        _Datoss = new List<object>();
                    }
                }
                if (_Datoss.Count > 0)
                {
                    listaDeListas.Add(_Datoss.ToArray());
                }

                List<T> listadoT = new List<T>();
                foreach (object[] o in listaDeListas)
                {
                    ResultVO<BindingList<T>> resConsultaDividida = ListadoPor2Campos(_tx, _Campo1, _Dato1, _Campo, o);
                    if (!resConsultaDividida.Ok)
                    {
                        return resConsultaDividida;
                    }
                    listadoT.AddRange(resConsultaDividida.Value);
                }
                foreach (T value in listadoT)
                {
                    result.Value.Add(value);
                }
                result.Ok = true;
                result.Procesados = listadoT.Count;
                return result;
            }

            try
            {
                //se halla la sql
                string sql = SQLQuery(CualEn.Seleccion, false);

                sql += StringTable.GetString(2112) + _Campo1 + StringTable.GetString(2458);
                for (int i = 0; i < _Datos.Length; i++)
                {
                    // Here every list value takes an index suffix starting at 0, unlike the
                    // one-field listing. Three values give base + "0", base + "1" and base + "2",
                    // which match the parameters added below.
                    sql += StringTable.GetString(2487) + _Campo + StringTable.GetString(2496) + i.ToString() + StringTable.GetString(210);
                }

                sql = sql + StringTable.GetString(1557);

                // The replacements run over the whole statement, including the text returned by
                // SQLQuery, so any match there is rewritten too.
                sql = sql.Replace(StringTable.GetString(2517), StringTable.GetString(2526));
                sql = sql.Replace(StringTable.GetString(2531), String.Empty);

                //Añadimos el orden
                if (!String.IsNullOrEmpty(this.OrderBy))
                {
                    sql += StringTable.GetString(1743) + OrderBy;
                }
                else if (!String.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += StringTable.GetString(1743) + DefaultOrderBy;
                }
                using (ResultVO<TransaccionVO> r = DataController.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!r.Ok)
                        return new ResultVO<BindingList<T>>(r);

                    SqlCommand command;
                    if (r.Value.Tx == null)
                        command = new SqlCommand(sql, r.Value.Cnn);
                    else
                        command = new SqlCommand(sql, r.Value.Cnn, r.Value.Tx);
                    //add parameters
                    command.Parameters.Add(new SqlParameter(StringTable.GetString(2544), _Dato1));
                    for (int i = 0; i < _Datos.Length; i++)
                    {
                        command.Parameters.Add(new SqlParameter(StringTable.GetString(2148) + i.ToString(), _Datos[i]));
                    }

                    TelmedorLog.TraceDB("", command);
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            result.Value.Add(Regis(dr));
                            result.Procesados++;
                        }
                    }

                    ResultVO resConvert = this.ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<T>>(resConvert);

                    ResultVO resFinalizar = DataController.TransaccionFinalizar2(r.Value, true);
                    if (!resFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<T>>(resFinalizar);
                    }
                }
                result.Ok = true;
            }
            catch (Exception exception)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + StringTable.GetString(3430) + exception.Message;
                TelmedorLog.Error(result.Message, exception);
                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == System.Data.ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }

            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return result;
        }



        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor3Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, object _Dato)
        {
            // A null _Dato throws NullReferenceException here before any query is built.
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor3Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo, _Datos);
            }
            else
            {

                return ListadoPor3Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor3Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, object _Dato)
        {
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor3Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, _Datos);
            }
            else
            {

                return ListadoPor3Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por los campos determinados de T que pasamos, con los datos pasados.
        /// </summary>
        /// <param name="_Campo1">Nombre del campo de la tabla =@dato1</param>
        /// <param name="_Dato1">Dato puntual para campo 1</param>
        /// <param name="_Campo2">Nombre del campo de la tabla = @Dato1</param>
        /// <param name="_Dato2">Dato puntual para campo 2</param>
        /// <param name="_Campo">Campo por el que buscamos </param>
        /// <param name="_Datos">ParamArray de datos por los que buscamos</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor3Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, params object[] _Datos)
        {
            return ListadoPor3Campos(null, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, _Datos);

        }

        /// <summary>
        /// Listado por los campos determinados de T que pasamos, con los datos pasados.
        /// </summary>
        /// <param name="_Campo1">Nombre del campo de la tabla =@dato1</param>
        /// <param name="_Dato1">Dato puntual para campo 1</param>
        /// <param name="_Campo2">Nombre del campo de la tabla = @Dato1</param>
        /// <param name="_Dato2">Dato puntual para campo 2</param>
        /// <param name="_Campo">Campo por el que buscamos </param>
        /// <param name="_Datos">ParamArray de datos por los que buscamos</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor3Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo, params object[] _Datos)
        {
            //Controlamos si no tenemos valores que buscar
            if (_Datos == null || _Datos.Length == 0)
                return new ResultVO<BindingList<T>>(true, "", 0);

            ResultVO<BindingList<T>> result = new ResultVO<BindingList<T>>();

            // Same chunking as above. Both fixed fields and their values are repeated in every
            // chunk.
            if (_Datos.Length > 1000)
            {
                //Vamos a filtrar lo que nos pasan para que en cada llamada solos tome 1000 datos
                List<object[]> listaDeListas = new List<object[]>();
                List<object> _Datoss = new List<object>();
                for (int i = 0; i < _Datos.Length; i++)
                {
                    _Datoss.Add(_Datos[i]);
                    if (_Datoss.Count >= 1000)
                    {
                        listaDeListas.Add(_Datoss.ToArray());
                        _Datoss = new List<object>();
                    }
                }
                if (_Datoss.Count > 0)
                {
                    listaDeListas.Add(_Datoss.ToArray());
                }

                List<T> listadoT = new List<T>();
                foreach (object[] o in listaDeListas)
                {
                    ResultVO<BindingList<T>> resConsultaDividida = ListadoPor3Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo, o);
                    if (!resConsultaDividida.Ok)
                    {
                        return resConsultaDividida;
                    }
                    listadoT.AddRange(resConsultaDividida.Value);
                }
                foreach (T value in listadoT)
                {
                    result.Value.Add(value);
                }
                result.Ok = true;
                result.Procesados = listadoT.Count;
                return result;
            }
            try
            {
                //se halla la sql
                string sql = SQLQuery(CualEn.Seleccion, false);

                // _Campo1 and _Campo2 are each compared with one fixed value, whose parameter
                // names must match those added below.
                sql += StringTable.GetString(2598) + _Campo1 + StringTable.GetString(2615) + _Campo2 + StringTable.GetString(2642);
                for (int i = 0; i < _Datos.Length; i++)
                {
                    sql += StringTable.GetString(2487) + _Campo + StringTable.GetString(3372) + i.ToString() + StringTable.GetString(210);
                }

                sql = sql + StringTable.GetString(1557);

                sql = sql.Replace(StringTable.GetString(2517), StringTable.GetString(2526));
                sql = sql.Replace(StringTable.GetString(2531), String.Empty);

                //Añadimos el orden
                if (!String.IsNullOrEmpty(this.OrderBy))
                {
                    sql += StringTable.GetString(1743) + OrderBy;
                }
                else if (!String.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += StringTable.GetString(1743) + DefaultOrderBy;
                }

                using (ResultVO<TransaccionVO> r = DataController.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!r.Ok)
                        return new ResultVO<BindingList<T>>(r);

                    SqlCommand command;
                    if (r.Value.Tx == null)
                        command = new SqlCommand(sql, r.Value.Cnn);
                    else
                        command = new SqlCommand(sql, r.Value.Cnn, r.Value.Tx);
                    //add parameters
                    command.Parameters.Add(new SqlParameter(StringTable.GetString(2544), _Dato1));
                    // With two fixed values, a full chunk sends 1002 parameters, still under the
                    // per-command limit.
                    command.Parameters.Add(new SqlParameter(StringTable.GetString(2673), _Dato2));
                    // Suffixes start at 0 here as well, so the loop bound must stay equal to the
                    // one that writes the placeholders.
                    for (int i = 0; i < _Datos.Length; i++)
                    {
                        command.Parameters.Add(new SqlParameter(StringTable.GetString(2148) + i.ToString(), _Datos[i]));
                    }

                    TelmedorLog.TraceDB("", command);
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            result.Value.Add(Regis(dr));
                            result.Procesados++;
                        }
                    }

                    ResultVO resConvert = this.ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<T>>(resConvert);

                    ResultVO resFinalizar = DataController.TransaccionFinalizar2(r.Value, true);
                    if (!resFinalizar.Ok)
                    {
                        return new ResultVO<BindingList<T>>(resFinalizar);
                    }
                }
                result.Ok = true;
            }
            catch (Exception exception)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + StringTable.GetString(3471) + exception.Message;
                TelmedorLog.Error(result.Message, exception);
                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == System.Data.ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }

            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return result;
        }


        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor4Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo3, object _Dato3, string _Campo, object _Dato)
        {
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor4Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, _Datos);
            }
            else
            {

                return ListadoPor4Campos(_Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por el campo determinado de T que pasamos, con el dato pasado.
        /// </summary>
        /// <param name="_CampoNombre">Nombre del campo de la tabla</param>
        /// <param name="_Dato">Dato por el que buscamos con "_CampoNombre" = @dato</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor4Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo3, object _Dato3, string _Campo, object _Dato)
        {
            if (_Dato.GetType().BaseType == typeof(System.Array))
            {
                object[] _Datos = ((System.Array)_Dato).Cast<object>().ToArray();

                return ListadoPor4Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, _Datos);
            }
            else
            {

                return ListadoPor4Campos(_tx, _Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, new object[] { _Dato });
            }

        }

        /// <summary>
        /// Listado por los campos determinados de T que pasamos, con los datos pasados.
        /// </summary>
        /// <param name="_Campo1">Nombre del campo de la tabla =@dato1</param>
        /// <param name="_Dato1">Dato puntual para campo 1</param>
        /// <param name="_Campo2">Nombre del campo de la tabla = @Dato1</param>
        /// <param name="_Dato2">Dato puntual para campo 2</param>
        /// <param name="_Campo3">Nombre del campo de la tabla = @Dato1</param>
        /// <param name="_Dato3">Dato puntual para campo 3</param>
        /// <param name="_Campo">Campo por el que buscamos </param>
        /// <param name="_Datos">ParamArray de datos por los que buscamos</param>
        /// <returns>ResultVO con Value= lista de T resultante</returns> 
        protected virtual ResultVO<BindingList<T>> ListadoPor4Campos(string _Campo1, object _Dato1, string _Campo2, object _Dato2, string _Campo3, object _Dato3, string _Campo, params object[] _Datos)
        {
            return ListadoPor4Campos(null, _Campo1, _Dato1, _Campo2, _Dato2, _Campo3, _Dato3, _Campo, _Datos);

        }
    }
}
