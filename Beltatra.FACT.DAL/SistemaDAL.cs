using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Acceso a la base de datos para el sistema: configuración de la conexión, versión y fecha del
    /// servidor, y las correcciones y limpiezas de datos que lanzan el inicio y la ventana de
    /// actualización de la base de datos.
    /// </summary>
    public static class SistemaDAL
    {
        #region Conexión

        /// <summary>
        /// Comprueba la conexión con la base de datos configurada y la crea si no existe.
        /// </summary>
        public static ResultVO Init()
        {
            TelmedorLog.Trace("");
            return Conexiones.ProbarConexiones();
        }

        /// <summary>
        /// Guarda la configuración de la base de datos con la que trabajan todas las clases DAL.
        /// </summary>
        public static void BaseDatosConfigurar(CfgConexionBaseDatosVO cfgBD)
        {
            Conexiones.Config = cfgBD;
        }

        public static ResultVO<CfgConexionBaseDatosVO> BaseDatosRecuperarConfiguracion()
        {
            ResultVO<CfgConexionBaseDatosVO> ret = new ResultVO<CfgConexionBaseDatosVO>();
            ret.Value = Conexiones.Config;
            ret.Ok = ret.Value != null;
            if (!ret.Ok)
            {
                ret.Message = "No hay configuración de base de datos";
            }
            return ret;
        }

        /// <summary>
        /// Abre y cierra una conexión con la configuración dada, sin tocar la conexión compartida.
        /// </summary>
        public static ResultVO BaseDatosProbarConexion(CfgConexionBaseDatosVO cfgBD, int _TimeOut)
        {
            UbDataController db = new UbDataController(cfgBD);
            db.UsarSSL = cfgBD.UsarSSL;
            ResultVO<SqlConnection> rc = db.CreateConnection(true, _TimeOut, false);
            if (!rc.Ok)
            {
                return rc;
            }
            rc.Value.Close();
            return new ResultVO(true);
        }

        /// <summary>
        /// Crea la base de datos vacía de la configuración dada.
        /// </summary>
        public static ResultVO BaseDeDatosCrearBDVacia(CfgConexionBaseDatosVO _Configuracion)
        {
            UbDataController db = new UbDataController(_Configuracion);
            db.UsarSSL = _Configuracion.UsarSSL;
            return db.CrearBaseDeDatos();
        }

        #endregion

        #region Servidor

        /// <summary>
        /// La fecha y hora del servidor de base de datos; la del equipo si no se puede leer.
        /// </summary>
        public static DateTime FechaDelSistema()
        {
            ResultVO<object> r = Escalar("SELECT GETDATE()", null);
            if (r.Ok && r.Value is DateTime)
            {
                return (DateTime)r.Value;
            }
            return DateTime.Now;
        }

        /// <summary>
        /// La versión del servidor; SqlVO saca de ella el número y el año.
        /// </summary>
        public static ResultVO<SqlVO> SqlServerVersion()
        {
            ResultVO<SqlVO> ret = new ResultVO<SqlVO>();
            ret.Ok = false;
            const string sql = "SELECT CAST(SERVERPROPERTY('ProductVersion') AS nvarchar(128)) AS Version," +
                               " CAST(SERVERPROPERTY('ProductLevel') AS nvarchar(128)) AS Nivel," +
                               " CAST(SERVERPROPERTY('Edition') AS nvarchar(128)) AS Edicion";
            try
            {
                UbDataController db = Dc();
                using (ResultVO<TransaccionVO> rTx = db.TransaccionIniciar2((TransaccionVO)null))
                {
                    if (!rTx.Ok) { return new ResultVO<SqlVO>(rTx); }
                    SqlCommand cmd = Comando(sql, rTx.Value);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            SqlVO v = new SqlVO();
                            v.Version = dr["Version"].ToString();
                            v.Nivel = dr["Nivel"].ToString();
                            v.Edicion = dr["Edicion"].ToString();
                            ret.Value = v;
                            ret.Procesados++;
                        }
                    }
                    ResultVO rF = db.TransaccionFinalizar2(rTx.Value, true);
                    if (!rF.Ok) { return new ResultVO<SqlVO>(rF); }
                }
                ret.Ok = ret.Value != null;
                if (!ret.Ok) { ret.Message = "SistemaDAL.SqlServerVersion: el servidor no ha devuelto su versión"; }
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = "SistemaDAL.SqlServerVersion: " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Los mensajes de DBCC CHECKDB de la base de datos actual.
        /// </summary>
        public static ResultVO<BindingList<string>> SQLCHECKDB()
        {
            ResultVO<BindingList<string>> ret = new ResultVO<BindingList<string>>();
            ret.Ok = false;
            try
            {
                UbDataController db = Dc();
                using (ResultVO<TransaccionVO> rTx = db.TransaccionIniciar2((TransaccionVO)null))
                {
                    if (!rTx.Ok) { return new ResultVO<BindingList<string>>(rTx); }
                    SqlCommand cmd = Comando("DBCC CHECKDB WITH TABLERESULTS", rTx.Value);
                    cmd.CommandTimeout = 0;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ret.Value.Add(dr["MessageText"].ToString());
                            ret.Procesados++;
                        }
                    }
                    ResultVO rF = db.TransaccionFinalizar2(rTx.Value, true);
                    if (!rF.Ok) { return new ResultVO<BindingList<string>>(rF); }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = "SistemaDAL.SQLCHECKDB: " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Value es true cuando la conexión actual va cifrada.
        /// </summary>
        public static ResultVO<bool> SSLCheck()
        {
            ResultVO<object> r = Escalar("SELECT encrypt_option FROM sys.dm_exec_connections WHERE session_id = @@SPID", null);
            if (!r.Ok) { return new ResultVO<bool>(r); }
            ResultVO<bool> ret = new ResultVO<bool>();
            ret.Ok = true;
            ret.Value = string.Equals(Convert.ToString(r.Value), "TRUE", StringComparison.OrdinalIgnoreCase);
            return ret;
        }

        /// <summary>
        /// Los nombres de los procedimientos almacenados y funciones de la base de datos.
        /// </summary>
        public static ResultVO<List<string>> ListaDePAyFuncionesEnBD()
        {
            ResultVO<List<string>> ret = new ResultVO<List<string>>();
            ret.Ok = false;
            ret.Value = new List<string>();
            try
            {
                UbDataController db = Dc();
                using (ResultVO<TransaccionVO> rTx = db.TransaccionIniciar2((TransaccionVO)null))
                {
                    if (!rTx.Ok) { return new ResultVO<List<string>>(rTx); }
                    SqlCommand cmd = Comando("SELECT name FROM sys.objects WHERE type IN ('P', 'FN', 'IF', 'TF')", rTx.Value);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ret.Value.Add(dr["name"].ToString());
                            ret.Procesados++;
                        }
                    }
                    ResultVO rF = db.TransaccionFinalizar2(rTx.Value, true);
                    if (!rF.Ok) { return new ResultVO<List<string>>(rF); }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = "SistemaDAL.ListaDePAyFuncionesEnBD: " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Crea la función dbo.Levenshtein (distancia de edición entre dos textos) si no está en la
        /// lista de objetos de la base de datos.
        /// </summary>
        public static ResultVO CrearFuncionLevenshtein(List<string> _Existentes)
        {
            if (_Existentes != null && _Existentes.Contains("Levenshtein"))
            {
                return new ResultVO(true);
            }
            const string sql =
                "CREATE FUNCTION dbo.Levenshtein(@s1 nvarchar(4000), @s2 nvarchar(4000)) RETURNS int AS\r\n" +
                "BEGIN\r\n" +
                "  DECLARE @l1 int = LEN(@s1), @l2 int = LEN(@s2), @i int, @j int, @c int, @d nvarchar(4000), @prev nvarchar(4000) = '';\r\n" +
                "  IF @l1 = 0 RETURN @l2;\r\n" +
                "  IF @l2 = 0 RETURN @l1;\r\n" +
                "  SET @j = 0;\r\n" +
                "  WHILE @j <= @l2 BEGIN SET @prev = @prev + NCHAR(@j); SET @j = @j + 1; END\r\n" +
                "  SET @i = 1;\r\n" +
                "  WHILE @i <= @l1\r\n" +
                "  BEGIN\r\n" +
                "    SET @d = NCHAR(@i); SET @j = 1;\r\n" +
                "    WHILE @j <= @l2\r\n" +
                "    BEGIN\r\n" +
                "      SET @c = UNICODE(SUBSTRING(@prev, @j, 1)) + CASE WHEN SUBSTRING(@s1, @i, 1) = SUBSTRING(@s2, @j, 1) THEN 0 ELSE 1 END;\r\n" +
                "      IF UNICODE(SUBSTRING(@prev, @j + 1, 1)) + 1 < @c SET @c = UNICODE(SUBSTRING(@prev, @j + 1, 1)) + 1;\r\n" +
                "      IF UNICODE(SUBSTRING(@d, @j, 1)) + 1 < @c SET @c = UNICODE(SUBSTRING(@d, @j, 1)) + 1;\r\n" +
                "      SET @d = @d + NCHAR(@c); SET @j = @j + 1;\r\n" +
                "    END\r\n" +
                "    SET @prev = @d; SET @i = @i + 1;\r\n" +
                "  END\r\n" +
                "  RETURN UNICODE(SUBSTRING(@prev, @l2 + 1, 1));\r\n" +
                "END";
            ResultVO<bool> r = ExecutarQuery(sql, null);
            if (!r.Ok) { return r; }
            return new ResultVO(true);
        }

        #endregion

        #region Consultas y limpiezas

        /// <summary>
        /// Ejecuta el texto tal como llega, en _tx si se da. Procesados son las filas afectadas.
        /// </summary>
        public static ResultVO<bool> ExecutarQuery(string _Query, TransaccionVO _tx = null, params SqlParameter[] _Parametros)
        {
            ResultVO<bool> ret = new ResultVO<bool>();
            ret.Ok = false;
            try
            {
                UbDataController db = Dc();
                using (ResultVO<TransaccionVO> rTx = db.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) { return new ResultVO<bool>(rTx); }
                    SqlCommand cmd = Comando(_Query, rTx.Value);
                    cmd.Parameters.AddRange(_Parametros);
                    TelmedorLog.TraceDB("", cmd);
                    ret.Procesados = cmd.ExecuteNonQuery();
                    ResultVO rF = db.TransaccionFinalizar2(rTx.Value, true);
                    if (!rF.Ok) { return new ResultVO<bool>(rF); }
                }
                ret.Ok = true;
                ret.Value = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = "SistemaDAL.ExecutarQuery: " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Borra las métricas de más de tres meses.
        /// </summary>
        public static ResultVO RegistrosMas3MesesBorrar(TransaccionVO _tx = null)
        {
            return ExecutarQuery("DELETE FROM Fact_Metricas WHERE Creado < DATEADD(month, -3, GETDATE())", _tx);
        }

        public static ResultVO<bool> FacturasExentoNullaCero()
        {
            return ExecutarQuery("UPDATE FacturaLinea SET ImpuestoIVAValor = 0 WHERE ImpuestoIVAValor IS NULL", null);
        }

        public static ResultVO<bool> EspanaProvinciasRegionesBorrar(TransaccionVO _tx = null)
        {
            return ExecutarQuery("DELETE FROM Provincias WHERE PaisCodigo = 'ESP'", _tx);
        }

        /// <summary>
        /// Los departamentos sin contacto toman su nombre como contacto.
        /// </summary>
        public static ResultVO<bool> NombreContactoEnDepartamento(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE COMU_BD_DEPARTAMENTOS SET Contacto = Nombre WHERE Contacto IS NULL OR Contacto = ''", _tx);
        }

        public static ResultVO<bool> ClienteCodigoEliminarEspacios(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE Clientes SET Codigo = REPLACE(Codigo, ' ', '') WHERE Codigo LIKE '% %'", _tx);
        }

        /// <summary>
        /// Quita los ceros a la izquierda de los códigos de clientes, artículos y tarifas; un
        /// código hecho solo de ceros se queda como está.
        /// </summary>
        public static ResultVO<bool> EliminarCerosIzquierdaEnClientesArticulosYTarifas(TransaccionVO _tx = null)
        {
            ResultVO<bool> r = ExecutarQuery("UPDATE Clientes SET Codigo = SUBSTRING(Codigo, PATINDEX('%[^0]%', Codigo), LEN(Codigo)) WHERE Codigo LIKE '0%' AND Codigo LIKE '%[^0]%'", _tx);
            if (!r.Ok) { return r; }
            r = ExecutarQuery("UPDATE AFACProductos SET Codigo = SUBSTRING(Codigo, PATINDEX('%[^0]%', Codigo), LEN(Codigo)) WHERE Codigo LIKE '0%' AND Codigo LIKE '%[^0]%'", _tx);
            if (!r.Ok) { return r; }
            return ExecutarQuery("UPDATE [FACT].[TarifaDetalle] SET TarifaCodigo = SUBSTRING(TarifaCodigo, PATINDEX('%[^0]%', TarifaCodigo), LEN(TarifaCodigo)) WHERE TarifaCodigo LIKE '0%' AND TarifaCodigo LIKE '%[^0]%'", _tx);
        }

        /// <summary>
        /// Copia a la ruta 1 el callejero de la ruta de origen.
        /// </summary>
        public static ResultVO<bool> InsertarEnRuta1DesdeTourline(int _RutaOrigen, TransaccionVO _tx = null)
        {
            return ExecutarQuery("INSERT INTO [FACT].[CallejeroRuta] (RutaCodigo, ProvinciaCodigo, Poblacion, Calle, CodigoPostal)" +
                                 " SELECT 1, ProvinciaCodigo, Poblacion, Calle, CodigoPostal FROM [FACT].[CallejeroRuta] WHERE RutaCodigo = @RutaOrigen",
                                 _tx, new SqlParameter("@RutaOrigen", _RutaOrigen));
        }

        /// <summary>
        /// Borra del callejero de la ruta las calles que empiezan por "CAL ".
        /// </summary>
        public static ResultVO<bool> TourlineCallejeroEliminarCAL(int _Ruta, TransaccionVO _tx = null)
        {
            return ExecutarQuery("DELETE FROM [FACT].[CallejeroRuta] WHERE RutaCodigo = @Ruta AND Calle LIKE 'CAL %'", _tx, new SqlParameter("@Ruta", _Ruta));
        }

        public static ResultVO<bool> BorrarTablaPaises(TransaccionVO _tx = null)
        {
            return ExecutarQuery("DELETE FROM facPaises", _tx);
        }

        public static ResultVO<bool> PoblcionesCallejeroQuitarDobleEspacio(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE [FACT].[CallejeroRuta] SET Poblacion = REPLACE(Poblacion, '  ', ' ') WHERE Poblacion LIKE '%  %'", _tx);
        }

        /// <summary>
        /// Borra los índices creados por Telmedor (los que empiezan por IX_Telmedor).
        /// </summary>
        public static ResultVO EliminarIndicesTelmedor()
        {
            const string sql =
                "DECLARE @sql nvarchar(max) = '';" +
                " SELECT @sql = @sql + 'DROP INDEX ' + QUOTENAME(i.name) + ' ON ' + QUOTENAME(SCHEMA_NAME(o.schema_id)) + '.' + QUOTENAME(o.name) + ';'" +
                " FROM sys.indexes i INNER JOIN sys.objects o ON o.object_id = i.object_id" +
                " WHERE i.name LIKE 'IX_Telmedor%' AND o.is_ms_shipped = 0;" +
                " EXEC sp_executesql @sql;";
            return ExecutarQuery(sql, null);
        }

        /// <summary>
        /// Cambia el código de un cliente en la ficha y en sus albaranes. Si el nuevo código ya
        /// existe, solo se combinan (los albaranes pasan al nuevo y se borra la ficha original)
        /// cuando _Combinar es true.
        /// </summary>
        public static ResultVO CambiarCodigoClientes(string _CodigoOriginal, string _CodigoNuevo, bool _Combinar, TransaccionVO _tx = null)
        {
            ResultVO<object> rE = Escalar("SELECT COUNT(*) FROM Clientes WHERE Codigo = @Nuevo", _tx, new SqlParameter("@Nuevo", _CodigoNuevo));
            if (!rE.Ok) { return rE; }
            bool existe = Convert.ToInt32(rE.Value) > 0;
            if (existe && !_Combinar)
            {
                return new ResultVO(false, "El cliente " + _CodigoNuevo + " ya existe");
            }
            ResultVO<bool> r = ExecutarQuery("UPDATE Albaranes SET CLI_Codigo = @Nuevo WHERE CLI_Codigo = @Original", _tx,
                new SqlParameter("@Nuevo", _CodigoNuevo), new SqlParameter("@Original", _CodigoOriginal));
            if (!r.Ok) { return r; }
            if (existe)
            {
                return ExecutarQuery("DELETE FROM Clientes WHERE Codigo = @Original", _tx, new SqlParameter("@Original", _CodigoOriginal));
            }
            return ExecutarQuery("UPDATE Clientes SET Codigo = @Nuevo WHERE Codigo = @Original", _tx,
                new SqlParameter("@Nuevo", _CodigoNuevo), new SqlParameter("@Original", _CodigoOriginal));
        }

        public static ResultVO CorregirErrorTransmisionCTT()
        {
            return CorregirErrorTransmision(PlataformaEn.CTT);
        }

        public static ResultVO CorregirErrorTransmisionEnvialia()
        {
            return CorregirErrorTransmision(PlataformaEn.Envialia);
        }

        public static ResultVO CorregirErrorTransmisionTIPSA()
        {
            return CorregirErrorTransmision(PlataformaEn.TIPSA);
        }

        /// <summary>
        /// Los estados de los albaranes de la plataforma que quedaron con error de transmisión
        /// vuelven a estar pendientes de transmitir.
        /// </summary>
        static ResultVO CorregirErrorTransmision(PlataformaEn _Plataforma)
        {
            return ExecutarQuery("UPDATE e SET e.Transmitido = 0 FROM Estado e INNER JOIN Albaranes a ON a.Id = e.Albaran" +
                                 " WHERE a.PlataformaCodigo = @Plataforma AND e.Transmitido = 1 AND e.EstadoPropio = 0 AND e.Detalle LIKE '%ERROR%'",
                                 null, new SqlParameter("@Plataforma", (int)_Plataforma));
        }

        /// <summary>
        /// Da código de seguimiento (el código del cliente Telmedor seguido del número) a los
        /// albaranes que no lo tienen.
        /// </summary>
        public static ResultVO CompletarSeguimientoAlbaranes(string _Codigo)
        {
            return ExecutarQuery("UPDATE Albaranes SET CodigoSeguimiento = @Codigo + CAST(Numero AS nvarchar(20)) WHERE CodigoSeguimiento IS NULL OR CodigoSeguimiento = ''",
                                 null, new SqlParameter("@Codigo", _Codigo));
        }

        public static ResultVO CompletarSeguimientoRecogidas(string _Codigo)
        {
            return ExecutarQuery("UPDATE Recogidas SET CodigoSeguimiento = @Codigo + CAST(Numero AS nvarchar(20)) WHERE CodigoSeguimiento IS NULL OR CodigoSeguimiento = ''",
                                 null, new SqlParameter("@Codigo", _Codigo));
        }

        /// <summary>
        /// El servicio Express 19 de GLS pasa a ser el Express 14 en las equivalencias de artículos.
        /// </summary>
        public static ResultVO ConversionExpress19GLS(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE ArticuloRutaEquivalencias SET ArticuloRutaCodigo = 'EXPRESS14' WHERE ArticuloRutaCodigo = 'EXPRESS19'", _tx);
        }

        /// <summary>
        /// Borra los impuestos por zona y las familias de artículos, que luego se vuelven a crear.
        /// </summary>
        public static ResultVO BorrarBaseFacturacionPorZonas(TransaccionVO _tx = null)
        {
            ResultVO<bool> r = ExecutarQuery("DELETE FROM FACT_ImpuestosZona", _tx);
            if (!r.Ok) { return r; }
            return ExecutarQuery("DELETE FROM ArticuloFamilias", _tx);
        }

        public static ResultVO CambiaTransitoInternacionalAPuente(ProgresoVO p, TransaccionVO _tx = null)
        {
            if (p != null) { p.Mensaje = "Cambiando el tránsito internacional a puente"; }
            return ExecutarQuery("UPDATE Albaranes SET Transito = @Puente WHERE Transito = @Internacional", _tx,
                new SqlParameter("@Puente", (int)TransitoTipoEn.Puente), new SqlParameter("@Internacional", (int)TransitoTipoEn.Internacional));
        }

        public static ResultVO MarcarEstadosDocumentadosComoTransmitidos(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE Estado SET Transmitido = 1 WHERE EstadoEn = @Documentado AND Transmitido = 0", _tx,
                new SqlParameter("@Documentado", (int)EstadoPropioEn.DOCUMENTADO));
        }

        #endregion

        #region Versiones de la base de datos

        /// <summary>
        /// Paso a la versión 1.2: los albaranes sin sociedad toman la de su cliente.
        /// </summary>
        public static ResultVO ActualizaBDVer1_2(TransaccionVO _tx = null)
        {
            return ExecutarQuery(Mensaje.AlbaranesDAL_ParcheNumeroSociedad01, _tx);
        }

        /// <summary>
        /// Paso a la versión 2: los albaranes y líneas sin marca de activo quedan activos.
        /// </summary>
        public static ResultVO ActualizaBDVer2(TransaccionVO _tx = null)
        {
            return ExecutarQuery("UPDATE Albaranes SET Activo = 1 WHERE Activo IS NULL", _tx);
        }

        /// <summary>
        /// Copia los precios de las líneas de tarifa a sus tramos de peso cuando el tramo no tiene
        /// precio (o siempre, con forzar).
        /// </summary>
        public static ResultVO TraspasoDatosTarifa(bool forzar = false)
        {
            string sql = "UPDATE sp SET sp.Precio = tl.ExcesoPrecio FROM UbenTarifaLineaPeso sp INNER JOIN UbenTarifaLinea tl ON tl.Id = sp.TarifaLineaId";
            if (!forzar)
            {
                sql += " WHERE sp.Precio IS NULL OR sp.Precio = 0";
            }
            return ExecutarQuery(sql, null);
        }

        #endregion

        #region Telemetría

        /// <summary>
        /// Cuenta los albaranes del periodo y suma lo facturado.
        /// </summary>
        public static ResultVO<TelemetriaVO> Telemetria(DateTime _desde, DateTime _hasta, TransaccionVO _tx = null)
        {
            ResultVO<TelemetriaVO> ret = new ResultVO<TelemetriaVO>();
            SqlParameter[] Rango() => new[] { new SqlParameter("@Desde", _desde.Date), new SqlParameter("@Hasta", _hasta.Date.AddDays(1)) };

            ResultVO<object> rA = Escalar("SELECT COUNT(*) FROM Albaranes WHERE Fecha >= @Desde AND Fecha < @Hasta", _tx, Rango());
            if (!rA.Ok) { return new ResultVO<TelemetriaVO>(rA); }
            ResultVO<object> rF = Escalar("SELECT ISNULL(SUM(ImpuestoIVATotal), 0) FROM FacturaLinea l INNER JOIN Factura f ON f.Numero = l.FacturaNumero AND f.SociedadCodigo = l.SociedadCodigo WHERE f.Fecha >= @Desde AND f.Fecha < @Hasta", _tx, Rango());
            if (!rF.Ok) { return new ResultVO<TelemetriaVO>(rF); }

            ret.Value = new TelemetriaVO();
            ret.Value.Desde = _desde;
            ret.Value.Hasta = _hasta;
            ret.Value.Albaranes_total = Convert.ToInt32(rA.Value);
            ret.Value.Facturacion = Convert.ToDecimal(rF.Value);
            ret.Ok = true;
            return ret;
        }

        #endregion

        #region Ayudas

        /// <summary>
        /// El controlador de la base de datos configurada.
        /// </summary>
        static UbDataController Dc()
        {
            UbDataController db = new UbDataController(Conexiones.Config);
            db.UsarSSL = Conexiones.UsarSSL;
            return db;
        }

        static SqlCommand Comando(string _Sql, TransaccionVO _tx)
        {
            return _tx.Tx == null ? new SqlCommand(_Sql, _tx.Cnn) : new SqlCommand(_Sql, _tx.Cnn, _tx.Tx);
        }

        /// <summary>
        /// El primer valor de la primera fila.
        /// </summary>
        static ResultVO<object> Escalar(string _Sql, TransaccionVO _tx, params SqlParameter[] _Parametros)
        {
            ResultVO<object> ret = new ResultVO<object>();
            ret.Ok = false;
            try
            {
                UbDataController db = Dc();
                using (ResultVO<TransaccionVO> rTx = db.TransaccionIniciar2(_tx))
                {
                    if (!rTx.Ok) { return new ResultVO<object>(rTx); }
                    SqlCommand cmd = Comando(_Sql, rTx.Value);
                    cmd.Parameters.AddRange(_Parametros);
                    ret.Value = cmd.ExecuteScalar();
                    ResultVO rF = db.TransaccionFinalizar2(rTx.Value, true);
                    if (!rF.Ok) { return new ResultVO<object>(rF); }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = "SistemaDAL: " + ex.Message;
            }
            return ret;
        }

        #endregion
    }
}
