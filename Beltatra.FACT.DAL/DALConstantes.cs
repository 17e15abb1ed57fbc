using System;

namespace Beltatra.FACT.DAL
{
    #region Valores del quinto argumento de UbTable.AddField

    // Las clases DAL pasan en el quinto argumento de UBT.AddField el valor 5 (la mayoría de las
    // tablas) o uno de estos nombres; todos valen lo mismo que ese 5.

    public static class CrudOperation
    {
        public const int All = 5;
    }

    public static class DAO_CAMPO_ORIGEN
    {
        public const int VO = 5;
    }

    public static class LogType
    {
        public const int CambiosBasico = 5;
    }

    public static class NivelAccesoPermitido
    {
        public const int Max = 5;
        public const int Add = 5;
    }

    public static class Propiedad
    {
        public const int Ninguna = 5;
    }

    public static class TipoCampoControl
    {
        public const int VALIDO_IGNORA_VO_BD = 5;
    }

    public enum TipoIntercambio
    {
        Ambos = 5
    }

    public enum TipoAcceso : byte
    {
        Lectura = 5
    }

    public enum EscrituraModo
    {
        Mantener = 5
    }

    public enum VistaBase
    {
        Todos = 5
    }

    public enum TipoOrigenParametros
    {
        UbBaseDatos = 5
    }

    #endregion

    #region Segundo argumento de Conexiones.UbDcCrear (primer intento)

    public enum EnumSQL : byte
    {
        Server = 1
    }

    public enum SQLUbicacion
    {
        BDPrincipal = 1
    }

    #endregion

    /// <summary>
    /// Tercer argumento de SQLQuery: la cantidad del TOP. NA no pone límite.
    /// </summary>
    public enum TablasUtilizadas
    {
        NA = 0
    }

    /// <summary>
    /// Relaciones que ClientesDAL.Registro carga junto al cliente.
    /// </summary>
    public enum ClientesRelacionesEn
    {
        DIRECCION
    }

    /// <summary>
    /// Columnas de bloqueo comunes a las tablas de módulos.
    /// </summary>
    public static class ModulosTabla
    {
        public const string CampoFechaActualizacion = "FechaActualizacion";
        public const string CampoFechaCreacion = "FechaCreacion";
        public const string CampoEliminado = "Eliminado";
        public const string CampoInstalacion = "Instalacion";
    }

    /// <summary>
    /// Nombres de la tabla de estados y de sus columnas.
    /// </summary>
    public static class NBaseDatos
    {
        public const string ESTADO = "Estado";
        public const string ID = "Id";
        public const string CODIGO = "Codigo";
        public const string NOMBRE = "Nombre";
        public const string ALBARAN = "Albaran";
        public const string RECOGIDA = "Recogida";
        public const string ESTADOEN = "EstadoEn";
        public const string ESTADOFECHA = "EstadoFecha";
        public const string USUARIO = "Usuario";
        public const string DETALLE = "Detalle";
        public const string RUTACODIGO = "RutaCodigo";
        public const string ESTADOPROPIO = "EstadoPropio";
        public const string TRANSMITIDO = "Transmitido";
        public const string DISPOSITIVO = "Dispositivo";
        public const string INMASIVO = "InMasivo";
        public const string FIRMALATTITUD = "FirmaLatitud";
        public const string FIRMALONGITUD = "FirmaLongitud";
        public const string FIRMAALTURA = "FirmaAltura";
        public const string USUARIOMODIFICACION = "UsuarioModificacion";
        public const string FECHAMODIFICACION = "FechaModificacion";
        public const string ACTIVO = "Activo";
        public const string VERSION = "Version";
    }

    /// <summary>
    /// Columnas y condiciones de la tabla de descuentos por artículo y zona (tbDescuentosZona).
    /// Las condiciones llevan sus parámetros en el orden en que los pasan las llamadas.
    /// </summary>
    public static class DbSql
    {
        public const string IDX = "Id";
        public const string DESC = "ArticuloCodigo";
        public const string CLIENTE = "ClienteCodigo";
        public const string ARTICULO = "ArticuloCodigo";
        public const string ZONA_ORIGEN = "ZonaOrigenCodigo";
        public const string ZONA_DESTINO = "ZonaDestinoCodigo";

        public const string WHERE_NOT_ID = "ClienteCodigo = @Cliente AND ArticuloCodigo = @Articulo AND ZonaOrigenCodigo = @ZonaOrigen AND ZonaDestinoCodigo = @ZonaDestino AND Id <> @Id";
        public const string WHERE_2_ZONAS = "ZonaOrigenCodigo = @ZonaOrigen AND ZonaDestinoCodigo = @ZonaDestino";
        public const string DESDE_HASTA_CLIENTE = "ClienteCodigo >= @ClienteI AND ClienteCodigo <= @ClienteO";
        public const string DESDE_HASTA_ARTICULO = "ArticuloCodigo >= @ArticuloI AND ArticuloCodigo <= @ArticuloO";
        public const string DESDE_HASTA_ZONA_ORIGEN = "ZonaOrigenCodigo >= @ZonaI AND ZonaOrigenCodigo <= @ZonaO";
        public const string DESDE_HASTA_ZONA_DESTINO = "ZonaDestinoCodigo >= @ZonaI AND ZonaDestinoCodigo <= @ZonaO";

        /// <summary>
        /// Descuentos activos que quedan por cliente y artículo: columnas Cliente, DescArticulo
        /// (nombre del artículo) y Restantes (cantidad de descuentos).
        /// </summary>
        public static string DescuentoArticuloZonaListadoDetalle()
        {
            return "SELECT d.ClienteCodigo AS Cliente, ISNULL(p.Nombre, d.ArticuloCodigo) AS DescArticulo, COUNT(*) AS Restantes" +
                   " FROM tbDescuentosZona d LEFT JOIN AFACProductos p ON p.Codigo = d.ArticuloCodigo" +
                   " WHERE d.Activo = 1" +
                   " GROUP BY d.ClienteCodigo, d.ArticuloCodigo, p.Nombre" +
                   " ORDER BY d.ClienteCodigo, d.ArticuloCodigo";
        }
    }

    /// <summary>
    /// Prefijo de la sección de versiones de cada tarifa; la sección es este prefijo y el código.
    /// </summary>
    public static class TablasDeVersiones
    {
        public const string TarifaLinea = "TarifaLinea_";
    }

    public static class TablasGenericasTools
    {
        /// <summary>
        /// País que toman las distancias que no indican ninguno.
        /// </summary>
        public const string PaisPorDefecto = "ESP";
    }

    /// <summary>
    /// Nombre de campo con el que UbConvert anota los errores de conversión de las cabeceras.
    /// </summary>
    public static class UB_Parametros
    {
        public const string Log_UbDalCab = "UbDalCab";
    }

    #region Cadenas ocultas (stand-in: no decodifican nada)

    /// <summary>
    /// Stand-in for the program's numbered string accessor Ls.Get(n): it decodes nothing and
    /// returns a placeholder made from the key, usable as a name (for example "s10057").
    /// </summary>
    public static class Ls
    {
        public static string Get(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }

    /// <summary>
    /// Stand-in for the program's numbered string accessor PVResx.gsql(n): it decodes nothing and
    /// returns a placeholder made from the key, usable as a name (for example "s325437").
    /// </summary>
    public static class PVResx
    {
        public static string gsql(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }

    #endregion
}
