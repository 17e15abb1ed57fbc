using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// 006 against the app server stand-in (stubs/AppServer), started here on a free port with
    /// its own settings and file folder.
    /// </summary>
    public class ComunicacionesTests : IDisposable
    {
        readonly Process servidor;
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N"));
        readonly int puerto = PuertoLibre();

        public ComunicacionesTests()
        {
            Directory.CreateDirectory(carpeta);
            string ajustes = Path.Combine(carpeta, "AppServer.settings");
            File.WriteAllLines(ajustes, new[] {
                "Puerto=" + puerto, "VersionDelSistema=2.1.1.1", "VersionInfo=FACTServer 2.1.1.1",
                "NombreConexionBD=FACT", "ServidorBD=127.0.0.1,14330", "NombreBD=PRUEBAS", "UsuarioBD=sa",
                "ClaveBD=Beltatra.Test1", "UsarSSL=false", "CarpetaArchivos=Archivos" });
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/AppServer/bin/Debug/net48/AppServer.exe"));
            servidor = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + ajustes + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string linea = servidor.StandardOutput.ReadLine();
            Assert.Contains("escuchando", linea ?? "");
        }

        public void Dispose()
        {
            Servidor.Desconectar();
            if (!servidor.HasExited) servidor.Kill();
            Directory.Delete(carpeta, true);
        }

        static int PuertoLibre()
        {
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
            Assert.Equal("127.0.0.1,14330", cfg.Value.ServidorBD);
            Assert.Equal("PRUEBAS", cfg.Value.NombreBD);
            Assert.Equal("sa", cfg.Value.UsuarioBD);
        }

        [Fact]
        public void DescargarDevuelveLosBytesDelArchivo()
        {
            var ai = new ArchivoInfoVO { Nombre = "prueba.bin", GUID = Guid.NewGuid().ToString(), Creado = new DateTime(2026, 3, 9) };
            string dir = Path.Combine(carpeta, "Archivos", "2026", "3", "9", ai.GUID);
            Directory.CreateDirectory(dir);
            byte[] datos = new byte[70000];
            new Random(7).NextBytes(datos);
            File.WriteAllBytes(Path.Combine(dir, ai.Nombre), datos);

            Assert.True(Servidor.ConectarAlServidor("127.0.0.1:" + puerto).Ok);
            var r = Servidor.DescargarArchivoEnMemoriaViejo(ai);

            Assert.True(r.Ok, r.Message);
            Assert.Equal(datos, r.Value);
        }

        [Fact]
        public void SinServidorFallaConMensajeAntesDelPlazo()
        {
            var reloj = Stopwatch.StartNew();
            var r = Servidor.ConectarAlServidor("127.0.0.1:" + PuertoLibre());

            Assert.False(r.Ok);
            Assert.False(string.IsNullOrWhiteSpace(r.Message));
            Assert.True(reloj.ElapsedMilliseconds < 16000);
        }
    }
}
