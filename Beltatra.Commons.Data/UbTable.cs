using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Data
{
    /// <summary>
    /// Definición en código de una tabla. El Init() de cada DAL declara todas sus columnas con
    /// AddField y entrega la tabla a UbDcCrear, que llama a EjecutarCambios para crear la tabla o
    /// añadirle las columnas que le falten. BaseDAL construye todas sus consultas con Campos.
    /// </summary>
    public class UbTable
    {
        public UbTable(string _TablaNombre, bool _EsBaseVO = false)
        {
            TablaNombre = _TablaNombre;
            EsBaseVO = _EsBaseVO;
            Campos = new List<UbField>();
        }

        #region Propiedades

        /// <summary>
        /// Nombre tal como lo escribe el DAL; puede llevar esquema y corchetes, por ejemplo
        /// "[FACT].[CallejeroRuta]".
        /// </summary>
        public string TablaNombre { get; set; }

        public bool EsBaseVO { get; set; }

        /// <summary>
        /// Las columnas en el orden en que se declararon.
        /// </summary>
        public List<UbField> Campos { get; private set; }

        #endregion Propiedades

        /// <summary>
        /// Valores del quinto argumento de AddField.
        /// </summary>
        public static class Buscable
        {
            public const int Yes = 5;
        }

        public class UbField
        {
            public string Nombre { get; set; }
            public TipoCampo Tipo { get; set; }
            public SqlDbType TipoD { get; set; }
            /// <summary>
            /// Caracteres de un texto (0 = sin límite) o precisión de un decimal (0 = 18).
            /// </summary>
            public int Longitud { get; set; }
            public int Decimales { get; set; }
            /// <summary>
            /// Valor que reciben las filas que ya había cuando se añade la columna.
            /// </summary>
            public object Def { get; set; }
            public bool Nullable { get; set; }
            public bool PK { get; set; }
        }

        #region Definición

        /// <summary>
        /// Declara una columna. La columna "Id" es la identidad de la tabla (BaseDAL no la envía
        /// al insertar y lee su valor con SCOPE_IDENTITY). En un decimal, _Longitud es la
        /// precisión y el quinto argumento los decimales: (20, 9) da DECIMAL(20, 9) y (0, 5)
        /// DECIMAL(18, 5).
        /// </summary>
        public void AddField(string _Nombre, TipoCampo _Tipo, SqlDbType _TipoBD, int _Longitud = 0, int _Buscable = Buscable.Yes, object _Def = null)
        {
            UbField campo = new UbField();
            campo.Nombre = _Nombre;
            campo.Tipo = _Tipo;
            campo.TipoD = _TipoBD;
            campo.Longitud = _Longitud;
            campo.Def = _Def;
            campo.PK = _Tipo == TipoCampo.PrimaryKey || _Nombre == "Id";
            campo.Nullable = _Tipo != TipoCampo.NotNull && _Nombre != "Id";
            if (_TipoBD == SqlDbType.Decimal)
            {
                campo.Decimales = Math.Max(0, Math.Min(_Buscable, Precision(campo)));
            }
            Campos.Add(campo);
        }

        /// <summary>
        /// Busca la columna sin distinguir mayúsculas; null si no está declarada.
        /// </summary>
        public UbField GetCampo(string _Nombre)
        {
            return Campos.FirstOrDefault(c => string.Equals(c.Nombre, _Nombre, StringComparison.OrdinalIgnoreCase));
        }

        #endregion Definición

        #region Cambios en la base de datos

        /// <summary>
        /// Pone la base de datos al día con esta definición: crea la tabla si no existe y añade
        /// las columnas que no tenga. Las columnas que sobran o que difieren se dejan como están.
        /// Con _PermiteCambios a false no se cambia nada y el mensaje dice qué faltaría.
        /// </summary>
        /// <param name="_db">Conexión a la base de datos.</param>
        /// <param name="_UsarConexionEstatica">Usar la conexión compartida o abrir una propia.</param>
        /// <param name="_PermiteCambios">Si se permite cambiar la estructura de la base de datos.</param>
        /// <returns>Procesados = número de cambios hechos.</returns>
        public ResultVO EjecutarCambios(UbDataController _db, bool _UsarConexionEstatica, bool _PermiteCambios)
        {
            string esquema;
            string tabla;
            NombreSeparar(TablaNombre, out esquema, out tabla);
            string nombreSql = (esquema == null ? "" : Corchetes(esquema) + ".") + Corchetes(tabla);

            try
            {
                using (ResultVO<SqlConnection> resCnn = _db.CreateConnection(false, 15, _UsarConexionEstatica))
                {
                    if (!resCnn.Ok)
                    {
                        return new ResultVO(false, resCnn.Message, 0);
                    }

                    ResultVO<Dictionary<string, List<UbDatabaseCol>>> resTablas = _db.ListadoDeTablas(null, resCnn.Value);
                    if (!resTablas.Ok)
                    {
                        return new ResultVO(false, resTablas.Message, 0);
                    }

                    List<string> cambios = new List<string>();
                    List<UbField> anadidos = new List<UbField>();
                    List<UbDatabaseCol> columnas;
                    if (!resTablas.Value.TryGetValue(tabla.ToUpperInvariant(), out columnas))
                    {
                        cambios.Add("CREATE TABLE " + nombreSql + " (" + string.Join(", ", Campos.Select(c => ColumnaDefinicion(c, true))) + ")");
                    }
                    else
                    {
                        bool tieneClave = false;
                        foreach (UbField campo in Campos)
                        {
                            if (columnas.Any(c => c.Nombre == campo.Nombre.ToUpperInvariant().Trim()))
                            {
                                continue;
                            }
                            if (campo.Nombre == "Id" && !tieneClave)
                            {
                                ResultVO<List<string>> resIndices = _db.ListadoDeIndices(null, resCnn.Value);
                                if (!resIndices.Ok)
                                {
                                    return new ResultVO(false, resIndices.Message, 0);
                                }
                                tieneClave = resIndices.Value.Any(t => string.Equals(t, tabla, StringComparison.OrdinalIgnoreCase));
                                cambios.Add("ALTER TABLE " + nombreSql + " ADD " + ColumnaDefinicion(campo, !tieneClave));
                            }
                            else
                            {
                                // Las filas que ya había no tienen valor en la columna nueva, así que
                                // se añade admitiendo NULL.
                                cambios.Add("ALTER TABLE " + nombreSql + " ADD " + Corchetes(campo.Nombre) + " " + TipoSql(campo) + " NULL");
                                anadidos.Add(campo);
                            }
                        }
                    }

                    if (cambios.Count == 0)
                    {
                        return new ResultVO(true, "", 0);
                    }
                    if (!_PermiteCambios)
                    {
                        string pendientes = "[UbTable][EjecutarCambios] " + TablaNombre + ": no se permiten cambios en la estructura; quedan sin hacer: " + string.Join("; ", cambios);
                        TelmedorLog.Warn(pendientes);
                        return new ResultVO(true, pendientes, 0);
                    }

                    foreach (string sql in cambios)
                    {
                        TelmedorLog.Info("[UbTable][EjecutarCambios] " + sql);
                        SqlCommand cmd = new SqlCommand(sql, resCnn.Value);
                        cmd.ExecuteNonQuery();
                    }
                    // Las filas que ya había toman el valor por defecto de cada columna nueva.
                    foreach (UbField campo in anadidos.Where(c => c.Def != null))
                    {
                        SqlCommand cmd = new SqlCommand("UPDATE " + nombreSql + " SET " + Corchetes(campo.Nombre) + " = @Def", resCnn.Value);
                        cmd.Parameters.Add(new SqlParameter("@Def", campo.Def));
                        TelmedorLog.TraceDB("", cmd);
                        cmd.ExecuteNonQuery();
                    }
                    return new ResultVO(true, "", cambios.Count);
                }
            }
            catch (SqlException se)
            {
                TelmedorLog.ErrorEnQuery(se, "");
                return new ResultVO(false, "[UbTable][EjecutarCambios] " + TablaNombre + ": " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                TelmedorLog.Error("[UbTable][EjecutarCambios] " + TablaNombre, e);
                return new ResultVO(false, "[UbTable][EjecutarCambios] " + TablaNombre + ": " + e.Message, 0);
            }
        }

        /// <summary>
        /// Definición de la columna en CREATE TABLE / ALTER TABLE ADD. "Id" es la identidad y,
        /// si _ConClave, la clave primaria.
        /// </summary>
        private static string ColumnaDefinicion(UbField _Campo, bool _ConClave)
        {
            string sql = Corchetes(_Campo.Nombre) + " " + TipoSql(_Campo);
            if (_Campo.Nombre == "Id")
            {
                return sql + " IDENTITY(1,1) NOT NULL" + (_ConClave ? " PRIMARY KEY" : "");
            }
            return sql + (_Campo.Nullable ? " NULL" : " NOT NULL");
        }

        private static string TipoSql(UbField _Campo)
        {
            switch (_Campo.TipoD)
            {
                case SqlDbType.NVarChar:
                    return "NVARCHAR(" + (_Campo.Longitud > 0 && _Campo.Longitud <= 4000 ? _Campo.Longitud.ToString() : "MAX") + ")";
                case SqlDbType.VarChar:
                case SqlDbType.VarBinary:
                    return _Campo.TipoD.ToString().ToUpperInvariant() + "(" + (_Campo.Longitud > 0 && _Campo.Longitud <= 8000 ? _Campo.Longitud.ToString() : "MAX") + ")";
                case SqlDbType.Decimal:
                    return "DECIMAL(" + Precision(_Campo) + ", " + _Campo.Decimales + ")";
                default:
                    return _Campo.TipoD.ToString().ToUpperInvariant();
            }
        }

        private static int Precision(UbField _Campo)
        {
            return _Campo.Longitud > 0 ? _Campo.Longitud : 18;
        }

        /// <summary>
        /// "[FACT].[CallejeroRuta]" da esquema "FACT" y tabla "CallejeroRuta"; un punto dentro de
        /// corchetes es parte del nombre. Sin esquema, _Esquema queda null.
        /// </summary>
        private static void NombreSeparar(string _Nombre, out string _Esquema, out string _Tabla)
        {
            List<string> partes = new List<string>();
            StringBuilder parte = new StringBuilder();
            bool enCorchetes = false;
            foreach (char c in _Nombre ?? "")
            {
                if (c == '[' && !enCorchetes)
                {
                    enCorchetes = true;
                }
                else if (c == ']' && enCorchetes)
                {
                    enCorchetes = false;
                }
                else if (c == '.' && !enCorchetes)
                {
                    partes.Add(parte.ToString().Trim());
                    parte.Clear();
                }
                else
                {
                    parte.Append(c);
                }
            }
            partes.Add(parte.ToString().Trim());
            _Tabla = partes[partes.Count - 1];
            _Esquema = partes.Count > 1 ? partes[partes.Count - 2] : null;
        }

        private static string Corchetes(string _Nombre)
        {
            return "[" + _Nombre.Replace("]", "]]") + "]";
        }

        #endregion Cambios en la base de datos
    }
}
