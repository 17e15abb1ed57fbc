using System;
using System.Linq;
using System.Reflection;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.VO;
using Xunit;

namespace Beltatra.FACT.Tests
{
    /// <summary>
    /// The document-management store against the real FTP server test.sh starts (Pure-FTPd,
    /// stubs/ftp) at FTPGD_DIRECCION (a loopback address, port 21) with user FTPGD_USUARIO and
    /// password FTPGD_CLAVE; test.sh has Mono trust its self-signed certificate.
    /// </summary>
    public class GestorDocumentalTests
    {
        static readonly string Direccion = Environment.GetEnvironmentVariable("FTPGD_DIRECCION") ?? "127.0.0.1";
        static readonly string Usuario = Environment.GetEnvironmentVariable("FTPGD_USUARIO") ?? "gestordocumental";
        static readonly string Clave = Environment.GetEnvironmentVariable("FTPGD_CLAVE") ?? "";

        /// <summary>Connection 1 as the general configuration window fills it in.</summary>
        static ConfiguracionVO Configuracion(string _Clave)
        {
            return new ConfiguracionVO { GestorDocumentalFTPURL = Direccion + "/docs/app", GestorDocumentalFTPUser = Usuario, GestorDocumentalFTPPass = _Clave, GestorDocumentalFTP1FTPS = false };
        }

        [Fact]
        public void LaPruebaDeConfiguracionFTPSFuncionaYRechazaUnaClaveMala()
        {
            // As the general configuration window's test button calls it (ConfiguracionForm.Botones).
            var p = Configuracion(Clave);
            var bien = FTPS.ProbarFTPSGD(p.GestorDocumentalFTPURL, p.GestorDocumentalFTPUser, p.GestorDocumentalFTPPass, p.GestorDocumentalFTP1FTPS);
            Assert.True(bien.Ok, bien.Message);

            p = Configuracion(Clave + "x");
            var mal = FTPS.ProbarFTPSGD(p.GestorDocumentalFTPURL, p.GestorDocumentalFTPUser, p.GestorDocumentalFTPPass, p.GestorDocumentalFTP1FTPS);
            Assert.False(mal.Ok);
            Assert.Contains("Test Conexion FTPS: " + Direccion, mal.Message);
            Assert.Contains("Login authentication failed", mal.Message);
        }

        [Fact]
        public void UnAdjuntoSubidoSeDescargaConLosMismosBytes()
        {
            // SubirAdjuntoFTP and DescargarArchivoEnMemoria read connection 1 from the database
            // (ConfiguracionesBLL.Buscar), whose ConfiguracionesDAL doesn't hold the
            // GestorDocumentalFTP columns yet: their server steps get it as they hand it on.
            var cfg = Configuracion(Clave);
            var ai = new ArchivoInfoVO { Nombre = "albaran.pdf", Creado = new DateTime(2024, 3, 5), GUID = Guid.NewGuid().ToString(), ArchivoGUID = "" };
            var contenido = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();

            var subida = Llamar<ResultVO<ArchivoInfoVO>>("SubirAdjuntoFTPBase", ai, contenido, cfg.GestorDocumentalFTPURL, cfg.GestorDocumentalFTPUser, cfg.GestorDocumentalFTPPass, cfg.GestorDocumentalFTP1FTPS, null);
            Assert.True(subida.Ok, subida.Message);

            var bajada = Llamar<ResultVO<byte[]>>("DescargarArchivoEnMemoriaBase", ai, cfg.GestorDocumentalFTPURL, cfg.GestorDocumentalFTPUser, cfg.GestorDocumentalFTPPass, cfg.GestorDocumentalFTP1FTPS, null);
            Assert.True(bajada.Ok, bajada.Message);
            Assert.Equal(contenido, bajada.Value);
        }

        static T Llamar<T>(string _Metodo, params object[] _Parametros)
        {
            return (T)typeof(GestorDocumentalBLL).GetMethod(_Metodo, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, _Parametros);
        }
    }
}
