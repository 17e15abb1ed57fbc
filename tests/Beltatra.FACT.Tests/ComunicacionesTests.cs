/*
 * Runs the application server in its own process for each test, since xUnit builds a new class
 * instance per test. The constructor writes a settings file into a temporary folder, giving a free
 * port, the database server and a new database name. It then starts the server under mono and
 * blocks until the server's first output line says it is listening. Dispose disconnects the static
 * Servidor client, ends the process and deletes the folder. The tests talk to the server only
 * through Servidor, which is static state that each test's connect call resets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// Beltatra.FACT.Comunicaciones against the app server stand-in (stubs/AppServer), started here on a free port with
    /// its own settings and file folder.
    /// </summary>
    public class ComunicacionesTests : IDisposable
    {
        readonly Process servidor;
        /// <summary>
        /// One temporary folder per instance holds the settings file and the server's file store,
        /// and Dispose deletes it.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The port is chosen when the instance is built and written into the settings, so test and
        /// server agree on it.
        /// </summary>
        readonly int puerto = PuertoLibre();
        /// <summary>
        /// A database name distinct per instance, so the login test starts on a database nothing
        /// has used.
        /// </summary>
        readonly string nombreBD = "Inicio" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public ComunicacionesTests()
        {
            Directory.CreateDirectory(carpeta);
            string ajustes = Path.Combine(carpeta, "AppServer.settings");
            // CarpetaArchivos is relative. The download test writes under carpeta/Archivos and
            // expects the server to find files there.
            File.WriteAllLines(ajustes, new[] {
                "Puerto=" + puerto, "VersionDelSistema=2.1.1.1", "VersionInfo=FACTServer 2.1.1.1",
                "NombreConexionBD=FACT", "ServidorBD=" + Sesion.ServidorBD, "NombreBD=" + nombreBD, "UsuarioBD=sa",
                "ClaveBD=" + Sesion.ClaveBD, "UsarSSL=false", "CarpetaArchivos=Archivos" });
            // The path climbs five levels from the test output folder and then into the built
            // server.
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/AppServer/bin/Debug/net48/AppServer.exe"));
            // The server receives the settings path as its only argument. Standard output is
            // redirected so that its first line can be read.
            servidor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + ajustes + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the server writes, so no test runs before the server reports.
            // A null at end of stream becomes "", so the assertion fails instead of throwing.
            string linea = servidor.StandardOutput.ReadLine();
            Assert.Contains("escuchando", linea ?? "");
        }

        public void Dispose()
        {
            // Servidor is static, so it is disconnected here to keep the next test from finding it
            // tied to a server that is being killed.
            Servidor.Desconectar();
            // The exit is checked first because Kill throws on a process that has already exited.
            if (!servidor.HasExited) servidor.Kill();
            Directory.Delete(carpeta, true);
        }

        static int PuertoLibre()
        {
            // Port 0 lets the system pick a free port. Stopping the listener releases the port, so
            // it is free but not held for anyone.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        [Fact]
        public void ConectarYLeerLaConfiguracionDeLaBaseDeDatos()
        {
            var r = Servidor.ConectarAlServidor("127.0.0.1:" + puerto);
            Assert.True(r.Ok, r.Message);

            var cfg = Servidor.ConfiguracionBBDDConsultar();
            Assert.True(cfg.Ok, cfg.Message);
            // These values come back from the settings file the constructor wrote, which shows the
            // server read it.
            Assert.Equal(Sesion.ServidorBD, cfg.Value.ServidorBD);
            Assert.Equal(nombreBD, cfg.Value.NombreBD);
            Assert.Equal("sa", cfg.Value.UsuarioBD);
        }

        /// <summary>
        /// The first start's login window as MDIRibbonParent.Login shows it (no settings file yet),
        /// and its server step (LoginForm.OldLogin → Chapuzas.Init) on a fresh database: the app
        /// server's database settings, SistemaBLL.Init and Herramientas.IniciarNegocio's first-run
        /// seed, whose administrator is then found by its code. The user check that follows
        /// (PersonalBLL.Login) builds its SQL from hidden strings and can't run here.
        /// </summary>
        [Fact]
        public void LaVentanaDeLoginArrancaUnaBaseNuevaPorElServidor()
        {
            // Points the settings folder inside the test folder, so the login finds no settings
            // file, as on a first start.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(carpeta, "config"));
            Sesion.Ajustes();
            using (var login = new Beltatra.FACT.Forms.LoginForm())
            {
                login.Show();
                Assert.True(login.Visible && !login.IsDisposed);
                // Campo reads one of the form's private control fields by reflection, so the test
                // can fill the form as a user would.
                Control Campo(string _Nombre) => (Control)typeof(Beltatra.FACT.Forms.LoginForm).GetField(_Nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(login);
                Campo("textEditTelmedorServidor").Text = "127.0.0.1:" + puerto;
                Campo("textEditUsuario").Text = Sesion.Usuario;
                Campo("textEditClave").Text = Sesion.Clave;
                // The OK handler is invoked directly, with the form as sender.
                typeof(Beltatra.FACT.Forms.LoginForm).GetMethod("simpleButtonAceptar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { login, EventArgs.Empty });
            }

            Assert.True(Servidor.Conectado);
            // After the login, the global configuration holds the database name taken from the
            // server's settings.
            Assert.Equal(nombreBD, Beltatra.Commons.Data.Conexiones.Config.NombreBD);
            // Finding the administrator by code in that database shows the first-run seed was
            // written there.
            var admin = new Beltatra.FACT.BLL.PersonalBLL().BuscarPorCodigo(Sesion.Codigo, null);
            Assert.Equal(Sesion.Usuario, admin.Value.Usuario);
        }

        [Fact]
        public void DescargarDevuelveLosBytesDelArchivo()
        {
            var ai = new ArchivoInfoVO { Nombre = "prueba.bin", GUID = Guid.NewGuid().ToString(), Creado = new DateTime(2026, 3, 9) };
            // The folder is built from Creado's year, month and day without zero padding, then the
            // GUID. The server is expected to read the file from that layout.
            string dir = Path.Combine(carpeta, "Archivos", "2026", "3", "9", ai.GUID);
            Directory.CreateDirectory(dir);
            // 70000 random bytes, more than 64 KiB. The fixed seed 7 makes every run send the same
            // content.
            byte[] datos = new byte[70000];
            new Random(7).NextBytes(datos);
            File.WriteAllBytes(Path.Combine(dir, ai.Nombre), datos);

            Assert.True(Servidor.ConectarAlServidor("127.0.0.1:" + puerto).Ok);
            var r = Servidor.DescargarArchivoEnMemoriaViejo(ai);

            Assert.True(r.Ok, r.Message);
            // The download must return every byte in order.
            Assert.Equal(datos, r.Value);
        }

        [Fact]
        public void SinServidorFallaConMensajeAntesDelPlazo()
        {
            var reloj = Stopwatch.StartNew();
            // A port just released has no listener, so the connection is refused.
            var r = Servidor.ConectarAlServidor("127.0.0.1:" + PuertoLibre());

            Assert.False(r.Ok);
            Assert.False(string.IsNullOrWhiteSpace(r.Message));
            // The refusal must come back within 16 seconds rather than waiting out a long timeout.
            Assert.True(reloj.ElapsedMilliseconds < 16000);
            // The open itself reports the refused connection, not a success with an unopened client.
            Assert.False(Servidor.ConectarWCF("127.0.0.1:" + PuertoLibre()).Ok);
        }
    }
}
