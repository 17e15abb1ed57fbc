/*
 * Downloads the GLS route data file over HTTPS, sorts its pipe-separated lines into record lists
 * by their three-digit prefix, and uses the results to rebuild route assignments for agencies and
 * towns. CanalizacionesActualizarMetodo2 drives the sequence: look up the route, load zone data,
 * download the file, compare a combined MD5 hash with the one stored on the route, and only if it
 * differs process the data and save it. The download fills HashTotalin and the L602 to L999 lists
 * as fields of the class, so it must run before the hash comparison. Cancellation is checked
 * between stages and returns a "Canceled" failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Util = Beltatra.Commons.Tools.Util;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        #region Equivalencias
        /// <summary>
        /// Does no work for this platform and always reports success.
        /// </summary>
        public ResultVO RutaEstadoEquivalenciasCrear(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(true, "");
        }
        #endregion Equivalencias

        #region Canalizaciones
        /// <summary>
        /// Explicit interface implementation, so it can only be called through
        /// IPlataformaServicios. The route is looked up first because its stored hash and date are
        /// needed for the unchanged check.
        /// </summary>
        ResultVO IPlataformaServicios.CanalizacionesActualizarMetodo2(int _RutaId, ProgresoVO p)
        {
            var RutaVO = new RutasBLL().BuscarPorCodigo(_RutaId);
            if (!RutaVO.Ok) return RutaVO;

            var resultVO = CargarZona0(p);
            if (!resultVO.Ok) return resultVO;

            if (p.EsCancelar) return new ResultVO(false, "Canceled");

            resultVO = DescargarCanalizacionesASM(p);
            if (!resultVO.Ok) return resultVO;

            if (p.EsCancelar) return new ResultVO(false, "Canceled");

            // Hashing the concatenation of both hashes gives one value that changes when either
            // the downloaded file or the zone data changes.
            var hash = Util.GetMD5HashFromString(HashTotalin + HashZona0);

            // A match skips all processing and saving, and the reply reports when the routes were
            // last updated.
            if (hash== RutaVO.Value.HashArchivoCanalizaciones)
            {
                return new ResultVO(true, "Canalizaciones sin cambios desde el: " + RutaVO.Value.FechaCanalizaciones.ToString("dd/MM/yyyy hh:mm:ss"));
            }


            resultVO = ProcesarZona0(p);
            if (!resultVO.Ok) return resultVO;

            if (p.EsCancelar) return new ResultVO(false, "Canceled");

            resultVO = ProcesarCanalizacionesASM(p, _RutaId);
            if (!resultVO.Ok) return resultVO;
            if (p.EsCancelar) return new ResultVO(false, "Canceled");

            List<AgenciaRutaVO> AgenciasCanalizadas = new List<AgenciaRutaVO>();

            // Every agency is sent, not just the routed ones: those missing from
            // AgenciasConCanalizacion are marked inactive rather than dropped.
            foreach (var Agencia in Agencias)
            {
                if(AgenciasConCanalizacion.ContainsKey(Agencia.Key))
                {
                    Agencia.Value.Activo = true;
                }
                else
                {
                    Agencia.Value.Activo = false;
                }

                AgenciasCanalizadas.Add(Agencia.Value);
            }

            List<PoblacionRutaVO> PoblacionesCanalizadas = new List<PoblacionRutaVO>();
            // Only towns that have an entry in Canalizaciones are sent, carrying that entry's
            // agency code and distances; the rest are left out.
            foreach (var Poblacion in Poblaciones)
            {
                if(Canalizaciones.ContainsKey(Poblacion.Key))
                {
                    var Canalizacion = Canalizaciones[Poblacion.Key];
                    var PoblacionCanalizada = Poblacion.Value;

                    PoblacionCanalizada.AgenciaCodigo = Canalizacion.AgenciaCodigo;
                    PoblacionCanalizada.Kilometros = Canalizacion.Kilometros;
                    PoblacionCanalizada.KM0 = Canalizacion.KM0;

                    PoblacionesCanalizadas.Add(PoblacionCanalizada);
                }
            }

            // No street entries come from this source, so an empty list is passed.
            List<CallejeroRutaVO> CallejerosNuevos = new List<CallejeroRutaVO>();
            if (p.EsCancelar) return new ResultVO(false, "Canceled");

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaId, p, AgenciasCanalizadas, PoblacionesCanalizadas, CallejerosNuevos, hash, true);
        }
        #endregion Canalizaciones

        /// <summary>
        /// Accepts the server certificate only when the SSL policy reports no errors.
        /// </summary>
        private bool ValidarCertificado(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        private ResultVO DescargarCanalizacionesASM(ProgresoVO p)
        {
            p.Mensaje= "Descargando canalizaciones G.L.S.";

            // These ServicePointManager settings are process-wide, so they also apply to any other
            // HTTP connection made afterwards, which will be limited to TLS 1.2.
            ServicePointManager.ServerCertificateValidationCallback = ValidarCertificado;
            ServicePointManager.Expect100Continue = false;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string strfile = Commons.Tools.Util.GetTempFileName();

            string[] rtn;

            Uri Source = new Uri("https://www.asmred.com/lsprovider/gls/data.json");
            Encoding TEXT_ENCODING = Encoding.UTF8;

            WebClient webClient = new WebClient();
            try
            {
                webClient.DownloadProgressChanged += (s, e) =>
                {
                    p.setProgreso(1, (int)e.ProgressPercentage, (int)e.TotalBytesToReceive);
                };

                // The file goes to a temporary path so it can be read line by line and hashed
                // before being deleted.
                webClient.DownloadFile(Source, strfile);

                rtn = File.ReadAllLines(strfile, TEXT_ENCODING);
                // The hash is taken from the file before the finally block deletes it.
                HashTotalin = Commons.Tools.Util.GetMD5HashFromFile(strfile);
            }
            catch(Exception e)
            {
                // Any download or read failure ends the method here with the exception message;
                // the lists are not touched.
                return new ResultVO { Message=e.Message };
            }
            finally
            {
                // A failed delete of the temporary file is only reported as an alert and does not
                // fail the download.
                try
                {
                    File.Delete(strfile);
                }
                catch (Exception e)
                {
                    p.AlertaAdd("No se puede eliminar el fichero temporal: " + strfile + ". " + e.Message);
                }
            }

            // The lists are recreated on every download, so records from an earlier run never mix
            // with new ones.
            L602 = new List<string[]>();
            L618 = new List<string[]>();
            L921 = new List<string[]>();
            L922 = new List<string[]>();
            L998 = new List<string[]>();
            L999 = new List<string[]>();

            for (int I = 0; I < rtn.Length; I++)
            {
                string Linea = rtn[I];
                // Lines with any other prefix are ignored.
                if (Linea.StartsWith("602") || Linea.StartsWith("618") || Linea.StartsWith("921") || Linea.StartsWith("922") || Linea.StartsWith("998") || Linea.StartsWith("999"))
                {

                    var rows = Linea.Split('|');

                    if (Linea.StartsWith("602"))
                    {
                        // A 602 line with 10 fields is skipped, one with 17 is kept, and any other
                        // count aborts the whole download. For example, "602|a|b" splits into 3
                        // fields and returns an error.
                        if (rows.Length == 10) continue;

                        if (rows.Length != 17)
                        {
                            return new ResultVO { Message = "Error line " + I.ToString() + " Item " + rows.Length.ToString() + " error format. Line=" + Linea };
                        }

                        L602.Add(rows);
                    }
                    // Unlike 602, 921, 998 and 999, a 618 or 922 line with the wrong field count
                    // is dropped silently rather than stopping the download.
                    if (Linea.StartsWith("618") && rows.Length == 12)
                    {
                        L618.Add(rows);
                    }
                    if (Linea.StartsWith("921"))
                    {
                        if (rows.Length != 9)
                        {
                            return new ResultVO { Message = "Error line " + I.ToString() + " Item " + rows.Length.ToString() + " error format. Line=" + Linea };
                        }

                        L921.Add(rows);
                    }
                    if (Linea.StartsWith("922") && rows.Length == 11)
                    {
                        L922.Add(rows);
                    }
                    if (Linea.StartsWith("998"))
                    {
                        if (rows.Length != 4)
                        {
                            return new ResultVO { Message = "Error line " + I.ToString() + " Item " + rows.Length.ToString() + " error format. Line=" + Linea };
                        }

                        L998.Add(rows);
                    }
                    if (Linea.StartsWith("999"))
                    {
                        if (rows.Length != 4)
                        {
                            return new ResultVO { Message = "Error line " + I.ToString() + " Item " + rows.Length.ToString() + " error format. Line=" + Linea };
                        }

                        L999.Add(rows);
                    }
                }
            }


            // On success the message lists how many records of each type were kept, so the caller
            // can check the counts.
            var StrRTN = new StringBuilder();
            StrRTN.AppendLine("Descarga datos OK");
            StrRTN.AppendLine();
            StrRTN.AppendLine("602 Código provincia: " + L602.Count.ToString());
            StrRTN.AppendLine("618 Delegaciones: " + L618.Count.ToString());
            StrRTN.AppendLine("921 Órigen (Kilómetros & Desde): " + L921.Count.ToString());
            StrRTN.AppendLine("922 Después Órigen (Kilómetros & Desde-Hasta): " + L922.Count.ToString());
            StrRTN.AppendLine("998 Kilómetros desde delegaciones: " + L998.Count.ToString());
            StrRTN.AppendLine("999 Siguiente delegación: " + L999.Count.ToString());
            StrRTN.AppendLine();
            StrRTN.AppendLine();


            return new ResultVO(true, "") { Message = StrRTN.ToString() };
        }
    }
}
