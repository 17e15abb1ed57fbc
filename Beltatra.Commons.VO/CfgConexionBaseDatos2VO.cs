/*
 * Carries one database connection's settings as plain properties with no change notification:
 * connection name, server, database, user, password, schema, port, licence and an SSL flag.
 */
namespace Beltatra.Commons.VO
{
    public class CfgConexionBaseDatos2VO
    {
        #region public properties
        public CfgConexionBaseDatos2VO()
        {
            NombreConexionBD = string.Empty;
            ServidorBD = string.Empty;
            NombreBD = string.Empty;
            UsuarioBD = string.Empty;
            ClaveBD = string.Empty;
            // Unlike CfgConexionBaseDatosVO, this type also holds a schema and a port, which start
            // at "public" and 5432 until a caller sets them.
            EsquemaBD = "public";
            PuertoBD = 5432;
            Licencia = string.Empty;
            UsarSSL = false;
        }

        public string NombreConexionBD { get; set; }

        public string ServidorBD { get; set; }

        public string NombreBD { get; set; }

        public string UsuarioBD { get; set; }

        public string ClaveBD { get; set; }

        public string EsquemaBD { get; set; }

        public int PuertoBD { get; set; }

        public string Licencia
        {
            get; set;
        }

        public bool UsarSSL
        {
            get; set;
        }
#endregion public properties
    }
}
