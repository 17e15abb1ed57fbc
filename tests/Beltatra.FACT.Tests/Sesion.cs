using System;
using System.IO;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Tools;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The program's session for the tests, made once per run: settings and variables (u.s/u.c)
    /// as Program.Main1 and BeltatraApp.RunVO make them (settings folder under a temporary
    /// folder), a fresh database on the SQL Server stand-in (SQLSTUB_PORT, user sa,
    /// SQLSTUB_PASSWORD) started as Chapuzas.Init does it (SistemaBLL.Init,
    /// Herramientas.IniciarNegocio with its first-run seed), and the user that seed creates
    /// logged in as LoginForm and MDIRibbonParent do it. A test then builds and shows a form as
    /// MDIRibbonParent's handlers do.
    /// </summary>
    public static class Sesion
    {
        public static readonly string ServidorBD = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "14330");
        public static readonly string ClaveBD = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Beltatra.Test1";

        /// <summary>
        /// Code, user and password of the administrator the first-run seed creates
        /// (EnsayoDAL.PersonalGenerar: user and password are the placeholder of the resource key
        /// lblUsuarioAdmin).
        /// </summary>
        public const string Codigo = "1";
        public const string Usuario = "r622807";
        public const string Clave = "r622807";

        static CfgConexionBaseDatosVO Base;

        /// <summary>
        /// The session's database settings, made on the first call; each call points the program
        /// at that database again (other tests point it at their own) and gives the logged-in user.
        /// </summary>
        public static PersonaVO Iniciar()
        {
            if (Base == null)
            {
                Ajustes();
                Base = new CfgConexionBaseDatosVO { ServidorBD = ServidorBD, UsuarioBD = "sa", ClaveBD = ClaveBD, NombreBD = "Sesion" + Guid.NewGuid().ToString("N").Substring(0, 12) };
                Arranque = Negocio(Base, Usuario);
            }
            if (Beltatra.Commons.Data.UbDataController.staticCnn?.Database != Base.NombreBD)
            {
                // The shared connection answers for any settings: one left open on another test's database goes.
                Beltatra.Commons.Data.UbDataController.staticCnn?.Close();
                Beltatra.Commons.Data.UbDataController.staticCnn = null;
            }
            // Another test pointed the program at its own database: the business classes, which keep
            // their data access once started, start again on the session's (the seed is not repeated).
            if (Beltatra.Commons.Data.Conexiones.Config?.NombreBD != Base.NombreBD)
                Negocio(Base, Usuario);
            if (u.c.Usuario == null || u.c.Usuario.Codigo != Codigo)
                Entrar(Codigo);
            return u.c.Usuario;
        }

        /// <summary>Lets the windows handle their messages for _Ms milliseconds.</summary>
        public static void Esperar(int _Ms)
        {
            var fin = DateTime.Now.AddMilliseconds(_Ms);
            while (DateTime.Now < fin) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>A field of a window or control by its name, declared in its class or a base class.</summary>
        public static object Campo(object _O, string _Nombre)
        {
            for (Type t = _O.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(_Nombre, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(_O);
            }
            throw new MissingFieldException(_O.GetType().Name, _Nombre);
        }

        public static T Campo<T>(object _O, string _Nombre) { return (T)Campo(_O, _Nombre); }

        /// <summary>Program.Main1 up to the window: settings and variables through BeltatraApp.RunVO.</summary>
        internal static void Ajustes()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")))
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "beltatra-tests-" + Guid.NewGuid().ToString("N")));
            Program.s = new SettingsVO();
            Program.v = new VariablesVO();
            ResultVO rvo = BeltatraApp.RunVO(new string[0], Program.s, Program.v, false);
            if (!rvo.Ok) throw new InvalidOperationException(rvo.Message);
            u.c.Ini();
            Telmedor.TelmedorApp.ParseArgs(new string[0]);
            Program.v.Publicacion = Telmedor.AutoUpdate.Actualizador.ObtenerPublicacion();
        }

        /// <summary>
        /// What Herramientas.IniciarNegocio answered when the session's database was made: a test
        /// of a job that needs the whole start (first-run seed included) checks it.
        /// </summary>
        public static ResultVO Arranque { get; private set; }

        /// <summary>
        /// Chapuzas.Init after the app server's answer: database settings, system and business
        /// start. The first-run seed makes its staff first, so the user is there even when a
        /// later step of the start fails (Arranque tells it).
        /// </summary>
        internal static ResultVO Negocio(CfgConexionBaseDatosVO _Base, string _Usuario)
        {
            SistemaBLL.BaseDatosConfigurar(_Base);
            ResultVO r = SistemaBLL.Init();
            if (!r.Ok) throw new InvalidOperationException(r.Message);
            return Herramientas.IniciarNegocio(u.c.ProIni(null, null), _Usuario);
        }

        /// <summary>
        /// What follows a successful login: LoginForm.OldLogin takes the user and its privileges,
        /// MDIRibbonParent.Login reloads the user by its code, MDIRibbonParent_Shown sets up the
        /// session. PersonalBLL.Login itself can't run here: its listing (BaseDAL.ListadoPor2Campos)
        /// builds its SQL from hidden strings; so can't the privileges' listing, whose failure
        /// LoginForm only logs.
        /// </summary>
        static void Entrar(string _Codigo)
        {
            ResultVO<PersonaVO> usuario = new PersonalBLL().BuscarPorCodigo(_Codigo, null);
            if (!usuario.Ok || usuario.Procesados != 1) throw new InvalidOperationException("Usuario " + _Codigo + ": " + usuario.Message);
            u.c.Usuario = usuario.Value;
            ResultVO<System.ComponentModel.BindingList<PersonaPrivilegioVO>> privilegios = new PersonaPrivilegiosBLL().ListadoPorUsuarioId(u.c.Usuario.Id);
            if (privilegios.Ok) u.c.PersonaPrivilegios = privilegios.Value;
            u.c.HayConexion = true;
            u.c.SociedadResolver();
            u.c.ConfiguracionBuscar();
            u.c.PoblacionesPreIni();
            u.c.AlbaranesPreIni();
            u.c.CacheGeneral();
        }
    }
}
