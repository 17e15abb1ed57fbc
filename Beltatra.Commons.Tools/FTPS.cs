/*
 * Checks an FTPS server end to end. It connects, makes sure the working directory exists, creates
 * a test folder named with the date, uploads four bytes, downloads them and compares them, then
 * deletes the file and the folder. Success or the first failure is reported as a ResultVO. Every
 * exception is caught and returned with the label of the step that was running.
 */
using FluentFTP;
using Beltatra.Commons.VO;
using System;
using System.Linq;
using System.Security.Authentication;

namespace Beltatra.Commons.Tools
{
    public class FTPS
    {
        public FTPS(string _GestorDocumentalFTPURL, string _GestorDocumentalFTPUser, string _GestorDocumentalFTPPass, bool _Implicit990 = false)
        {
        }
        public static ResultVO ProbarFTPSGD(string _GestorDocumentalFTPURL, string _GestorDocumentalFTPUser, string _GestorDocumentalFTPPass, bool _Implicit990 = false)
        {
            //Sacar el host y el working directory
            var tmp = _GestorDocumentalFTPURL.Split('/');
            var _GestorDocumentalFTPWD = "/";
            if (tmp.Length > 1)
            {
                // Removes the host text and keeps the path with its leading '/'.
                _GestorDocumentalFTPWD = _GestorDocumentalFTPURL.Replace(tmp[0], "");
                if (!_GestorDocumentalFTPWD.EndsWith("/"))
                    _GestorDocumentalFTPWD += "/";
            }
            _GestorDocumentalFTPURL = tmp[0];
            // Holds the label of the current step, so the catch can say where the test failed.
            var debug = "";

            FtpClient conn = new FtpClient(_GestorDocumentalFTPURL, _GestorDocumentalFTPUser, _GestorDocumentalFTPPass);
            try
            {
                conn.Config.ValidateAnyCertificate = false;
                conn.Config.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                // Uses FluentFTP's extended passive mode for data connections.
                conn.Config.DataConnectionType = FtpDataConnectionType.PASVEX;
                conn.Config.EncryptionMode = FtpEncryptionMode.Explicit;
                // Explicit TLS is the default; implicit TLS also switches the connection to port
                // 990.
                if (_Implicit990)
                {
                    conn.Config.EncryptionMode = FtpEncryptionMode.Implicit;
                    conn.Port = 990;
                }
                debug = "Test Conexion FTPS: " + _GestorDocumentalFTPURL;
                conn.Connect();
                var contenidoTest = new byte[] { 0x40, 0x40, 0x40, 0x40 };
                // Both test names carry the day's date, so tests run on the same day reuse the
                // same names.
                var dir01 = "Testeo_FTPS_DIR_MMMM_" + DateTime.Now.ToString("yyyyMMdd");
                var fileTest = "Testeo_FTPS_FILE_MMMM_" + DateTime.Now.ToString("yyyyMMdd") + ".dat";
                debug = "  Crear subcarpeta: " + dir01;
                // The result is ignored; this call only makes sure the path exists before the
                // change of directory.
                conn.CreateDirectory(_GestorDocumentalFTPWD);
                debug = "  Cambiar a SubCarpeta: " + _GestorDocumentalFTPWD;
                conn.SetWorkingDirectory(_GestorDocumentalFTPWD);
                debug = "  Crear subcarpeta: " + dir01;
                if (!conn.CreateDirectory(dir01))
                    return new ResultVO(false, "Error: No se ha podido Crear subcarpeta de trabajo: " + dir01);
                debug = "  Cambiar a subcarpeta: " + dir01;
                conn.SetWorkingDirectory(dir01);
                debug = "  Subir contenido: " + fileTest;
                // NoCheck uploads without first looking for an existing file of that name.
                conn.UploadBytes(contenidoTest, fileTest, FtpRemoteExists.NoCheck);
                byte[] contenidoTest2;
                debug = "  Descargar contenido: " + fileTest;
                if (!conn.DownloadBytes(out contenidoTest2, fileTest))
                    return new ResultVO(false, "Error: No se ha podido Descargar el contenido Correspondiente");
                // The test only passes if the bytes come back exactly, byte for byte.
                if (!contenidoTest2.SequenceEqual(contenidoTest))
                    return new ResultVO(false, "Error: El Contenido Descargado NO es EXACTAMENTE EL MISMO");

                debug = "  Borrar contenido: " + fileTest;
                conn.DeleteFile(fileTest);
                debug = "  Cambiar a SubCarpeta: " + _GestorDocumentalFTPWD;
                // Returns to the parent directory so that dir01 is deleted from outside itself.
                conn.SetWorkingDirectory(_GestorDocumentalFTPWD);
                debug = "  Borrar SubCarpeta: " + dir01;
                conn.DeleteDirectory(dir01);
            }
            catch (Exception e)
            {
                // Adds the inner exception's message, which usually holds the low-level TLS or
                // socket cause.
                var innexMsg = "";
                if (e.InnerException != null)
                {
                    innexMsg = " -&gt; " + e.InnerException.Message;
                }
                // The separator is written literally as the HTML entity text "-&gt;".
                return new ResultVO(false, debug + " -&gt; " + e.Message + innexMsg);
            }
            return new ResultVO(true);
        }
    }
}
