using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Beltatra.Commons.DAL
{
    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {
        /// <summary>
        /// Static in a generic class, so each closed type BaseDAL&lt;T&gt; has its own copy. It is
        /// shared by all instances for the same T and set by InitBase.
        /// </summary>
        protected static UbDataController DataController { get; set; }

        /// <summary>
        /// The name the DALs use for DataController.
        /// </summary>
        protected static UbDataController UbDc => DataController;

        /// <summary>
        /// Table metadata is also per T and shared. Every builder and mapper here reads its Campos
        /// list, so it must be set before any of them run.
        /// </summary>
        protected static UbTable UBT { get; set; }

        public string OrderBy { get; set; }

        public string DefaultOrderBy { get; set; }
        /// <summary>
        /// Holds the transaction started on the static connection. TransaccionFinalizar uses it
        /// when no transaction is passed in.
        /// </summary>
        protected TransaccionVO _GlobalTr = null;

        protected UbConvert ubConvert;

        public BaseDAL()
        {
            ubConvert = new UbConvert();
        }

        #region Completar Archivos BL

        public abstract ResultVO Init();

        /// <summary>
        /// Returns the defined length of the "Codigo" column. If the table has no such column, it
        /// returns a failed result with value 0.
        /// </summary>
        public ResultVO<int> CodigoLongitudCampo()
        {
            var longitudCampo = UBT.Campos.Where(f => f.Nombre == "Codigo").FirstOrDefault();
            if (longitudCampo == null)
            {
                return new ResultVO<int>(false, "El campo: Codigo " + "no existe en la tabla " + UBT.TablaNombre, 0);
            }
            return new ResultVO<int>(longitudCampo.Longitud, true, string.Empty, 1);
        }

        public virtual bool EsBaseVO() => UBT.EsBaseVO;

        public virtual ResultVO<TransaccionVO> TransaccionIniciar(IsolationLevel iso, bool _UsarConexionEstatica = true)
        {
            var ret = DataController.TransaccionIniciar2(iso, _UsarConexionEstatica);
            // The transaction is stored only when the static connection is used. Otherwise the
            // caller must keep the returned TransaccionVO and pass it to TransaccionFinalizar,
            // since _GlobalTr is left untouched.
            if (ret.Ok && _UsarConexionEstatica)
            {
                _GlobalTr = ret.Value;
            }

            return new ResultVO<TransaccionVO>(ret);
        }

        public virtual ResultVO TransaccionFinalizar(bool commit, TransaccionVO t = null)
        {
            // With no explicit transaction, this ends whatever _GlobalTr holds. That may be null,
            // or the last transaction stored by this instance.
            if (t == null)
            {
                return DataController.TransaccionFinalizar2(_GlobalTr, commit);
            }
            else
            {
                return DataController.TransaccionFinalizar2(t, commit);
            }
        }

        public virtual ResultVO TransaccionFinalizar(ResultVO res, TransaccionVO t = null)
        {
            if (t == null)
            {
                return DataController.TransaccionFinalizar2(_GlobalTr, res);
            }
            else
            {
                return DataController.TransaccionFinalizar2(t, res);
            }
        }

        public abstract ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null);

        /// <summary>
        /// Definir la conexión a la base de datos.
        /// </summary>
        /// <param name="_cfg">Configuración de la conexión a la base de datos.</param>
        /// <returns>Resultado de la configuración. Un 'ok' si fue correcto la configuración sino dice
        /// que la configuración falla.</returns>
        public virtual ResultVO Init(CfgConexionBaseDatosVO _cfg)
        {
            return new ResultVO(false, "Falta implementación en la siguiente: ", 0);
        }


        /// <summary>
        /// Inicialización de la clase y configura el acceso a la base de datos.
        /// </summary>
        /// <param name="_UbDc">Acceso a la base de datos.</param>
        /// <returns>Resultado de la configuración. Un 'ok' si fue correcto la configuración sino dice
        /// que la configuración falla.</returns>
        protected virtual ResultVO InitBase(ResultVO<UbDataController> _UbDc)
        {
            TelmedorLog.Debug("TelmedorLog.Debug() BaseDAL.InitBase() :: " + ToString());

            // On failure the previous DataController for this T stays in place, and the failed
            // result is returned unchanged.
            if (_UbDc.Ok)
            {
                BaseDAL<T>.DataController = _UbDc.Value;
            }

            return _UbDc;
        }

        #endregion //Completar Archivos BL

        #region UTILIDADES_DAL


        /// <summary>
        /// Construir la lista de los campos a 'insertar' con los parámetros necesario.
        /// </summary>
        /// <returns>Elementos para guardar.</returns>
        protected virtual string CamposParametros()
        {
            // The list skips Id, because the database creates it, and skips image columns. Its
            // order follows UBT.Campos, so it lines up with CamposTabla(false). At least one
            // column must qualify, or the Substring below gets a negative length and throws.
            StringBuilder sb = new StringBuilder();
            foreach (var item in UBT.Campos)
            {
                if (item.Nombre != "Id" && item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))
                {
                    sb.Append("@" + item.Nombre + ", ");
                }
            }
            var sResult = sb.ToString();

            // Quito la coma ', ' de lo último.
            sResult = sResult.Substring(0, sResult.Length - 2);

            return (sResult + ")");
        }

        /// <summary>
        /// Creo los pares de campo con parámetro de la base de datos, para utilizarlos 
        /// en actualización de un registro.
        /// </summary>
        protected virtual string CamposTablaConParametros()
        {
            // Id, IdBase and Ubicacion are never included in the SET list, so an update does not
            // change them. Each pair looks like "Nombre=@Nombre, ".
            StringBuilder sb = new StringBuilder();
            foreach (var item in UBT.Campos)
            {
                if (item.Nombre != "Id" && item.Nombre != "IdBase" && item.Nombre != "Ubicacion"
                    && item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))
                {
                    sb.Append(item.Nombre + "=@" + item.Nombre + ", ");
                }
            }
            var sResult = sb.ToString();

            // Quito la coma ', ' de lo último.
            sResult = sResult.Substring(0, sResult.Length - 2);

            return sResult;
        }

        /// <summary>
        /// Construir la consulta SQL basado en las clases y códigos de consulta.
        /// </summary>
        /// <param name="Cu">Tipo de consulta a realizar.</param>
        /// <param name="conId">Utilizar los campos incluido el campo de código 'Id'.</param>
        /// <param name="_CantidadTop">Cantidad máxima de registros a consultar.</param>
        /// <returns>Consulta SQL resultante.</returns>
        protected virtual string SQLQuery(CualEn Cu = CualEn.Seleccion, bool conId = false, int _CantidadTop = 0)
        {
            // Consultar SQL
            var sqlstr = String.Empty;
            // Definir la cantidad mostrada al realizar una consulta.
            string _cantidadTop = "";
            // TOP is added only for a positive count, e.g. 10 gives "TOP(10) ". A value of 0 or a
            // negative value returns all rows.
            if (_CantidadTop > 0)
            {
                _cantidadTop = "TOP(" + _CantidadTop.ToString() + ") ";
            }

            // Consultar en SQL.
            switch (Cu)
            {
                case CualEn.Seleccion:
                    sqlstr = "SELECT " + _cantidadTop + CamposTabla() + " FROM " + TablaEntreCorchetes();

                    break;

                case CualEn.Insertar:
                    // The batch also returns the new identity value as an int column named Id, so
                    // the caller can read it after the insert.
                    sqlstr = "INSERT INTO " + TablaEntreCorchetes() + " (" + CamposTabla(conId) + ") VALUES (" + CamposParametros() + "; SELECT CAST(SCOPE_IDENTITY() AS int) AS Id";

                    break;

                case CualEn.Actualizar:
                    sqlstr = "UPDATE " + TablaEntreCorchetes() + " SET " + CamposTablaConParametros();

                    break;

                case CualEn.InsertarMultiple:
                    // The statement stops at "VALUES ". The caller appends the row tuples built by
                    // Valores with the same conId.
                    sqlstr = "INSERT INTO " + TablaEntreCorchetes() + " (" + CamposTabla(conId) + ") VALUES ";

                    break;

                case CualEn.Contar:
                    sqlstr = "SELECT COUNT(*) FROM " + TablaEntreCorchetes();
                    break;
            }

            // A CualEn value not handled above returns an empty string.
            return sqlstr;
        }

        /// <summary>
        /// La consulta con el tipo dado por su número (3 = Seleccion).
        /// </summary>
        protected virtual string SQLQuery(int _Join, bool conId = false, int _CantidadTop = 0)
        {
            return SQLQuery((CualEn)_Join, conId, _CantidadTop);
        }

        /// <summary>
        /// La consulta de selección seguida de la cláusula dada (por ejemplo "WHERE").
        /// </summary>
        protected virtual string SQLQuery(string _Clausula)
        {
            return SQLQuery(CualEn.Seleccion) + " " + _Clausula + " ";
        }

        /// <summary>
        /// Cargar la información desde la base de datos a una clase T.
        /// </summary>
        /// <param name="r">Conexión a la base de datos</param>
        /// <returns>Retorna la información cargada en la clase BaseVO.</returns>
        protected virtual T Regis(SqlDataReader r)
        {
            T obj = new T();
            foreach (var item in UBT.Campos)
            {
                // Columns typed as Image are never read here, and they are also left out of every
                // column list and parameter set.
                if (item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))   // Por problemas con las imágenes
                {
                    object parentObj = obj;
                    var val = r[item.Nombre];
                    string name = item.Nombre;

                    // Database nulls arrive as DBNull, not null. DBNull.ToString() is empty, so
                    // they take the Parms == String.Empty branch below.
                    if (val == null)
                    {
                        // Es Null en la Base de Datos
                        continue;
                    }
                    else
                    {
                        var Parms = val.ToString();
                        var pi = parentObj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);

                        // Si no existe el campo lo busco buscar dentro de cada variable por el '_'.---
                        if (pi == null && name.Contains('_'))
                        {
                            // A column name with '_' maps to a nested property. For example,
                            // "Cliente_Nombre" reads obj.Cliente and then its Nombre property, and
                            // "A_B_C" walks A, then B, and ends at C. If a step's property is
                            // missing or its value is null, the next GetProperty or GetType call
                            // throws.
                            var props = name.Split('_');
                            for (int i = 0; i < props.Length - 1; i++)
                            {
                                var prop = props[i];
                                name = props[i + 1];
                                parentObj = parentObj.GetType().GetProperty(prop, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance).GetValue(parentObj, null);
                            }
                            pi = parentObj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                        }
                        //---Si no existe el campo lo busco buscar dentro de cada variable por el '_'

                        if (pi == null)
                        {
                            // Son nombres de columnas que no pertenecen a la tabla.
                            // Ejemplo: Error en el 'SELECT' de la 'operación SQL'.
                            throw new Exception("Exception tipo = es no está @06 en la tabla: " + name + ". Pertenece al obj: " + parentObj.GetType().ToString());
                        }
                        else
                        {
                            // El campo está anulable=SI Nullable.
                            if (item.Nullable &&
                                (Parms == null || Parms.ToString() == String.Empty))
                            {
                                if (pi.PropertyType.BaseType == typeof(Enum))
                                {
                                    pi.SetValue(parentObj, 0, null);
                                }
                                else if (pi.PropertyType == typeof(bool))
                                {
                                    pi.SetValue(parentObj, false, null);
                                }
                                else if (pi.PropertyType == typeof(byte))
                                {
                                    pi.SetValue(parentObj, 0, null);
                                }
                                else if (pi.PropertyType == typeof(int))
                                {
                                    pi.SetValue(parentObj, 0, null);
                                }
                                else if (pi.PropertyType == typeof(long))
                                {
                                    pi.SetValue(parentObj, (long)0, null);
                                }
                                else if (pi.PropertyType == typeof(DateTime))
                                {
                                    pi.SetValue(parentObj, DateTime.MinValue, null);
                                }
                                else if (pi.PropertyType == typeof(decimal))
                                {
                                    pi.SetValue(parentObj, (decimal)0.0, null);
                                }
                                else if (pi.PropertyType == typeof(string))
                                {
                                    pi.SetValue(parentObj, "", null);
                                }
                            }   // No esta no nullable
                            else if (pi.PropertyType.BaseType == typeof(Enum))
                            {
                                pi.SetValue(parentObj, ubConvert.AEntero(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(byte))
                            {
                                pi.SetValue(parentObj, ubConvert.AByte(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(int))
                            {
                                pi.SetValue(parentObj, ubConvert.AEntero(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(long))
                            {
                                pi.SetValue(parentObj, ubConvert.ALong(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(bool))
                            {
                                pi.SetValue(parentObj, ubConvert.ABool(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(DateTime))
                            {
                                pi.SetValue(parentObj, ubConvert.AFecha(Parms, name), null);
                            }
                            else if (pi.PropertyType == typeof(decimal))
                            {
                                // A number read as a number keeps its decimals (ADecimal drops the separator)
                                pi.SetValue(parentObj, val is string ? ubConvert.ADecimal(Parms, name) : Convert.ToDecimal(val), null);
                            }
                            else if (pi.PropertyType == typeof(string))
                            {
                                pi.SetValue(parentObj, Parms, null);
                            }
                            else if (pi.PropertyType == typeof(byte[]))
                            {
                                // byte[] and SKImage properties keep their default when the column
                                // is DBNull. An empty byte array leaves the SKImage property
                                // unset.
                                if (!(val is System.DBNull))
                                    pi.SetValue(parentObj, (byte[])val, null);
                            }
                            else if (pi.PropertyType == typeof(SkiaSharp.SKImage))
                            {
                                if (!(val is System.DBNull))
                                {
                                    var bytes = (byte[])val;
                                    if (bytes.Length != 0)
                                        pi.SetValue(parentObj, SkiaSharp.SKImage.FromEncodedData(bytes));
                                }
                            }
                        }
                    }
                }
            }

            return obj;
        }


        /// <summary>
        /// Convertir en un arreglo 'param' desde los datos de una clase.
        /// </summary>
        /// <param name="cmd">Comando de la base de datos a la que se extrae los datos.</param>
        /// <param name="_obj">Objeto de donde se extraen los datos.</param>
        /// <returns>Los datos convertidos.</returns>
        protected virtual SqlCommand Param(SqlCommand cmd, T _obj)
        {
            // Si hay un dato lo leo y lo reemplazo en el comando.
            foreach (var item in UBT.Campos)
            {
                var name = item.Nombre;
                object parentObj = (object)_obj;

                if (item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))
                {
                    var pi = parentObj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                    // Si no existe el campo lo busco buscar dentro de cada variable por el '_'.---
                    if (pi == null && name.Contains('_'))
                    {
                        var props = name.Split('_');
                        for (int i = 0; i < props.Length - 1; i++)
                        {
                            var prop = props[i];
                            name = props[i + 1];
                            parentObj = parentObj.GetType().GetProperty(prop, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance).GetValue(parentObj, null);
                        }
                        // Only the last object in the nested path is checked for null. A null
                        // earlier in the path fails inside the loop instead.
                        if (parentObj == null)
                        {
                            throw new Exception("Exception tipo = obj SqlCommand está nulo @13 Campo: " + item.Nombre);
                        }
                        pi = parentObj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                    }
                    //---Si no existe el campo lo busco buscar dentro de cada variable por el '_'

                    if (pi == null)
                    {
                        throw new Exception("Exception tipo = es no está @14 en la tabla: '" + name + "'. Pertenece a la classe: " + parentObj.GetType().Name + ".");
                    }

                    var parm = pi.GetValue(parentObj, null);
                    // Una fecha sin poner (DateTime.MinValue) no cabe en DATETIME: va como NULL.
                    if (parm is DateTime && (DateTime)parm < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                        parm = null;

                    // Strings longer than item.Longitud are rejected before they reach the
                    // database. A Longitud of 0 means no limit is checked. A null string is sent
                    // as empty, never as DBNull.
                    if (pi.PropertyType == typeof(String))
                    {
                        if (parm == null)
                        {
                            parm = String.Empty;
                        }
                        else
                        {
                            var x = parm as String;
                            if (item.Longitud < x.Length && item.Longitud != 0)
                            {
                                throw new Exception("Exception Tipo: SQL campo @ 15 Longitud del Campo: " + x.Length.ToString() + " Contenido: '" + x + "'. Campo '" + item.Nombre + "' de la tabla: '" + UBT.TablaNombre + "' Longitud definida en: " + item.Longitud.ToString());
                            }
                        }
                    }

                    // An SKImage is sent as its encoded bytes. A null image becomes an empty byte
                    // array, not DBNull.
                    if (pi.PropertyType == typeof(SkiaSharp.SKImage))
                    {
                        if (parm == null)
                        {
                            parm = new byte[0];
                        }
                        else
                        {
                            if (!(parm is SkiaSharp.SKImage))
                                throw new Exception("Exception tipo = El campo debe ser SkiaSharp.SKImage @16 en el campo '" + item.Nombre + "' de la tabla: '" + UBT.TablaNombre);
                            parm = (parm as SkiaSharp.SKImage).Encode().ToArray();
                        }
                    }

                    if (pi.PropertyType == typeof(byte[]))
                    {
                        if (parm == null)
                        {
                            parm = new byte[0];
                        }
                    }

                    // Only types not handled above can still be null here. They become DBNull for
                    // nullable columns and throw for non-nullable ones.
                    if (parm == null)
                    {
                        if (item.Nullable)
                        {
                            parm = System.DBNull.Value;
                        }
                        else
                        {
                            throw new Exception("Exception tipo = @17No es compatible consultar/actualizar en la base de datos en campo: '" + item.Nombre + "' de la tabla: '" + UBT.TablaNombre + "' el tipo: " + pi.PropertyType?.ToString() + " y con valor 'null' está definido como NO NULO.");
                        }
                    }

                    // The parameter name always uses the full column name, e.g. @Cliente_Nombre,
                    // even when the value came from a nested property. This keeps it in step with
                    // CamposParametros and CamposTablaConParametros.
                    cmd.Parameters.Add(new SqlParameter("@" + item.Nombre, parm));
                }
            }

            return cmd;
        }


        /// <summary>
        /// Convertir un arreglo en un todo único.
        /// </summary>
        /// <param name="_lista">Lista de objetos.</param>
        /// <param name="ConId">Consultar ID de la tabla.</param>
        /// <returns>Lista convertida en un único.</returns>
        protected virtual string Valores(BindingList<T> _lista, bool ConId)
        {
            StringBuilder sb = new StringBuilder();
            foreach (T _obj in _lista)
            {
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                StringBuilder val = new StringBuilder();
                foreach (var item in UBT.Campos)
                {
                    var name = item.Nombre;
                    if (name != "Id" || ConId)
                    {
                        if (item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))
                        {
                            object obj = _obj;
                            if (val.Length > 0)
                            {
                                val.Append(',');
                            }

                            var pi = obj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                            // Si no existe el campo lo busco buscar dentro de cada variable por el '_'. ---
                            if (pi == null && name.Contains('_'))
                            {
                                var props = name.Split('_');
                                for (int i = 0; i < props.Length - 1; i++)
                                {
                                    var prop = props[i];
                                    name = props[i + 1];
                                    obj = obj.GetType().GetProperty(prop, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance).GetValue(obj, null);
                                }
                                if (obj == null)
                                {
                                    throw new Exception("Exception tipo = obj String.Empty está nulo @18 Campo: " + item.Nombre);
                                }
                                pi = obj.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
                            }
                            //--- Si no existe el campo lo busco buscar dentro de cada variable por el '_'

                            if (pi == null)
                            {
                                throw new Exception("Exception tipo = es no está @19 en la tabla: " + name + ". Pertenece a la classe: " + obj.GetType().Name + ".");
                            }
                            var parm = pi.GetValue(obj, null);

                            if (pi.PropertyType == typeof(String))
                            {
                                if (parm == null)
                                {
                                    parm = String.Empty;
                                }
                                else
                                {
                                    var x = parm as String;
                                    if (item.Longitud < x.Length && item.Longitud != 0)
                                    {
                                        throw new Exception("Exception tipo = Longitud: " + x.Length.ToString() + " El contenido: '" + x + "'. Campo '" + item.Nombre + "' de la tabla: '" + UBT.TablaNombre + "' longitud definida en: " + item.Longitud.ToString());
                                    }
                                }
                                // Literal text for the bulk insert: the value is wrapped in single
                                // quotes and every apostrophe is doubled, so O'Brien becomes
                                // 'O''Brien'. A null string has already become '' here, so string
                                // columns never reach the NULL branch below.
                                parm = "'" + parm.ToString().Replace("'", "''") + "'";
                            }
                            if (pi.PropertyType == typeof(DateTime))
                            {
                                // Dates go into the literal as 'yyyy-MM-dd HH:mm:ss.fff', e.g.
                                // '2020-01-31 14:05:09.123', with milliseconds kept.
                                // A date left unset (DateTime.MinValue) doesn't fit DATETIME: NULL.
                                parm = (DateTime)parm < System.Data.SqlTypes.SqlDateTime.MinValue.Value ? null : "'" + ((DateTime)parm).ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
                            }
                            if (pi.PropertyType.IsEnum)
                            {
                                // Enums are written as their underlying int value, not their name.
                                parm = (int)parm;
                            }
                            if (pi.PropertyType == typeof(Boolean))
                            {
                                // Booleans are written as 0 or 1 rather than true/false so the
                                // literal fits a bit column.
                                parm = !ubConvert.ABool(parm) ? 0 : 1;
                            }
                            // Only types not replaced above can still be null here. A nullable
                            // column gets the literal NULL, and a non-nullable one throws.
                            if (parm == null)
                            {
                                if (item.Nullable)
                                {
                                    parm = "NULL";
                                }
                                else
                                {
                                    throw new Exception("Exception tipo = @20No es compatible consultar/actualizar en la base de datos en campo: '" + item.Nombre + "' de la tabla: '" + UBT.TablaNombre + "' el tipo: " + pi.PropertyType?.ToString() + " y con valor 'null' está definido como NO NULO.");
                                }
                            }
                            var tipo = parm.GetType();
                            if (tipo == typeof(decimal) || tipo == typeof(double) || tipo == typeof(float))
                            {
                                // decimal, double and float values are written with ToString(),
                                // which uses the current culture, so a comma separator is swapped
                                // for a dot before going into the SQL text, e.g. 3,5 becomes 3.5.
                                parm = parm.ToString().Replace(",", ".");
                            }
                            val.Append(parm);
                        }
                    }
                }
                sb.Append("(" + val + ")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Extraer los campos de la tabla en formato: "[Tabla].[Campo_uno], [Tabla].[Campo_dos]"
        /// sin el id y con el id.
        /// </summary>
        /// <param name="ConId">El id configurado en la base de datos debe ser 'false' y lo crea.</param>
        /// <returns>Retorna la lista de campo.</returns>
        protected virtual string CamposTabla(bool ConId = true)
        {
            // The table metadata must be set up before any statement is built. Otherwise this
            // throws instead of failing later with a null reference.
            if (UBT == null)
                throw new Exception("Exception tipo = '@21Debe configurar 'UbAssemblyDataUbTable(Type _T, CfgBD _cfg)'");

            StringBuilder sb = new StringBuilder();
            foreach (var item in UBT.Campos)
            {
                // Id is included only when ConId is true. Each column is qualified with its table,
                // e.g. "[Clientes].[Nombre], ". At least one column must remain, or the Substring
                // below throws.
                if (item.Nombre != "Id" || ConId)
                {
                    if (item.TipoD != SqlDbType.Image && CampoEnVO(item.Nombre))   // Validar si tiene imágenes.
                    {
                        sb.Append(TablaEntreCorchetes() + ".[" + item.Nombre + "], ");
                    }
                }
            }
            var sResult = sb.ToString();

            // Quito la coma ', ' que queda al final.
            sResult = sResult.Substring(0, sResult.Length - 2);

            return sResult;
        }

        /// <summary>
        /// Si T tiene dónde guardar la columna: una propiedad con su nombre o, para "A_B", la
        /// propiedad B de la propiedad A. Las columnas declaradas que T no tiene quedan fuera de
        /// las consultas, de los parámetros y de la lectura: la tabla las guarda como estén.
        /// </summary>
        protected static bool CampoEnVO(string _Nombre)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance;
            Type tipo = typeof(T).GetProperty(_Nombre, flags)?.PropertyType;
            if (tipo == null)
            {
                tipo = typeof(T);
                foreach (string parte in _Nombre.Split('_'))
                {
                    var pi = tipo.GetProperty(parte, flags);
                    if (pi == null)
                        return false;
                    tipo = pi.PropertyType;
                }
            }
            // Una columna guarda un valor simple, no otro VO (ClienteVO.Direccion es una dirección).
            return tipo.IsValueType || tipo == typeof(string) || tipo == typeof(byte[]) || tipo == typeof(SkiaSharp.SKImage);
        }

        /// <summary>
        /// Obtengo el nombre de la tabla en la base de datos.
        /// </summary>
        /// <returns>Retorno el nombre de la tabla.</returns>
        protected virtual string TablaNombre() => UBT.TablaNombre;

        /// <summary>
        /// El nombre de la tabla para el SQL: entre corchetes, salvo que el DAL ya lo escriba así
        /// (con esquema, por ejemplo "[FACT].[tbFacturaFijas]").
        /// </summary>
        protected string TablaEntreCorchetes() => TablaNombre().StartsWith("[") ? TablaNombre() : "[" + TablaNombre() + "]";

        #endregion UTILIDADES_DAL

        /// <summary>
        /// Passes null as the active filter to ListadoPorActivo.
        /// </summary>
        public virtual ResultVO<BindingList<T>> Listado(TransaccionVO _tx = null) =>
            ListadoPorActivo(null, _tx);

        /// <summary>
        /// Passes _cantidad as the row limit and null as the active filter.
        /// </summary>
        public virtual ResultVO<BindingList<T>> ListadoTop(int _cantidad, TransaccionVO _tx = null) =>
            ListadoPorActivoTop(_cantidad, null, _tx);
    }
}
