using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// El usuario que ha iniciado la sesión y sus datos. Son los de las variables de la aplicación
    /// (u.c), que rellena la ventana de inicio de sesión: aquí se leen y se cambian con otro nombre.
    /// </summary>
    internal static class usrLogged
    {
        public static PersonaVO Usuario
        {
            get { return u.c.Usuario; }
            set { u.c.Usuario = value; }
        }

        public static ConfiguracionVO Configuracion
        {
            get { return u.c.Configuracion; }
        }

        public static bool HayConexion
        {
            get { return u.c.HayConexion; }
            set { u.c.HayConexion = value; }
        }

        public static bool TelmedorOficinaEstamos
        {
            get { return u.c.TelmedorOficinaEstamos; }
        }

        /// <summary>
        /// Anota un registro de actividad del usuario.
        /// </summary>
        public static void Registro(RegistroEn _Tipo, string _OBJGUID, string _Descripcion, TransaccionVO _tx = null)
        {
            u.c.Registro(_Tipo, _OBJGUID, _Descripcion, _tx);
        }
    }
}
