/*
 * Carries a database connection's name, server, database, user, password, licence and SSL flag as
 * plain settable properties with no change notification.
 */
namespace Beltatra.Commons.VO
{
    public class CfgConexionBaseDatosVO
    {
        #region public properties
        public CfgConexionBaseDatosVO()
        {
            // Every string starts empty and SSL starts off, so readers see empty strings rather
            // than null until values are assigned.
            NombreConexionBD = string.Empty;
            ServidorBD = string.Empty;
            NombreBD = string.Empty;
            UsuarioBD = string.Empty;
            ClaveBD = string.Empty;
            Licencia = string.Empty;
            UsarSSL = false;
        }

        public string NombreConexionBD { get; set; }

        public string ServidorBD { get; set; }

        public string NombreBD { get; set; }

        public string UsuarioBD { get; set; }

        public string ClaveBD { get; set; }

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
