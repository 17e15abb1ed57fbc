/*
 * Refreshes one route's routing tables (agencies, towns and streets) from three fixed-width text
 * files fetched over HTTPS, and passes the parsed records to PlataformaCanBLL for storage.
 * CanalizacionesActualizar first loads the route, then downloads and fingerprints the files. It
 * stops when their combined MD5 equals the hash saved on the route; otherwise it parses each file
 * and adds towns implied by street headers. The ProgresoVO passed in is shared by every step: it
 * gets status text, download percentages and duplicate alerts, and is polled for cancellation
 * between phases. DescargaTourline separately runs a downloaded installer and reads back the file
 * it produces.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Diagnostics;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// The possible results are: the route lookup's own result when that lookup fails; a result
        /// carrying only the exception message when a download fails; success with the stored date
        /// when the files are unchanged; a cancellation result between phases; and otherwise the
        /// result of ActualizarCanalizacionesFACT.
        /// </summary>
        public ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            var rRuta = new RutasBLL().BuscarPorCodigo(_RutaCodigo);
            if (!rRuta.Ok)
            {
                return rRuta;
            }

            p.Mensaje = "Descaregando Agencias...";
            string[] agencias;
            string[] poblaciones;
            string[] calles;
            var hashArchivos = "";

            //AGENCIAS
            try
            {
                var urlAgencias = new Uri("https://www.tourlineexpress.com/privado/puntos/agencias");
                var urlPoblaciones = new Uri("https://www.tourlineexpress.com/privado/puntos/poblaciones");
                var urlCalles = new Uri("https://www.tourlineexpress.com/privado/puntos/calles");
                // One client with fixed network credentials serves all three downloads, and its
                // progress events update the shared progress object.
                var webClient = new WebClient
                {
                    Credentials = new NetworkCredential("USUARIO_PLACEHOLDER", "CLAVE_PLACEHOLDER")
                };
                webClient.DownloadProgressChanged += (sender, e) => { p.PorcentajeString(e.ProgressPercentage, $"{e.BytesReceived} de  {e.TotalBytesToReceive}"); };

                p.Mensaje = "Descaregando Agencias...";
                // Each file goes through the same cycle: download to a new temp file, read its
                // lines with the system default encoding, append its MD5 to the running string,
                // then delete the temp file. The download order fixes the order of the appended
                // hashes.
                var archivoAgencias = Util.GetTempFileName();
                webClient.DownloadFile(urlAgencias, archivoAgencias);
                agencias = File.ReadAllLines(archivoAgencias, System.Text.Encoding.Default);
                hashArchivos += Util.GetMD5HashFromFile(archivoAgencias);
                Util.BorrarTemporal(archivoAgencias, p);

                p.Mensaje = "Descaregando Poblaciones...";
                var archivoPoblaciones = Util.GetTempFileName();
                webClient.DownloadFile(urlPoblaciones, archivoPoblaciones);
                poblaciones = File.ReadAllLines(archivoPoblaciones, System.Text.Encoding.Default);
                hashArchivos += Util.GetMD5HashFromFile(archivoPoblaciones);
                Util.BorrarTemporal(archivoPoblaciones, p);

                p.Mensaje = "Descaregando Calles...";
                var archivoCalles = Util.GetTempFileName();
                webClient.DownloadFile(urlCalles, archivoCalles);
                calles = File.ReadAllLines(archivoCalles, System.Text.Encoding.Default);
                hashArchivos += Util.GetMD5HashFromFile(archivoCalles);
                Util.BorrarTemporal(archivoCalles, p);
            }
            catch (Exception ex)
            {
                return new ResultVO() { Message = ex.Message };
            }

            // The concatenated per-file hashes are hashed again to give one value to compare with
            // the route's stored hash. A change in any file, or in the download order, changes
            // this value.
            hashArchivos = Util.GetMD5HashFromString(hashArchivos);
            if (rRuta.Value.HashArchivoCanalizaciones == hashArchivos)
            {
                return new ResultVO(true, "Documentos Iguales " + rRuta.Value.FechaCanalizaciones.ToString("dd/MM/yyyy hh:mm:ss"));
            }

            p.Mensaje = "Transformando Agencias...";
            var agenciasVO = new List<AgenciaRutaVO>();
            // Agency lines are fixed-width: code 3–8, name 9–48, legal name 49–88, address 89–128,
            // town 129–168, postcode 184–188, tax id 189–203, phone 204–215, fax 216–227, and
            // email from 228 to the end; characters 169–183 are not read. A line shorter than 228
            // characters makes Substring throw, and because this loop is outside the try, the
            // exception leaves the method.
            foreach (var agencia in agencias)
            {
                var agenciaVO = new AgenciaRutaVO();
                agenciaVO.Codigo = agencia.Substring(3, 6).Trim().ToUpperInvariant();
                agenciaVO.Nombre = agencia.Substring(9, 40).Trim().ToUpperInvariant();
                agenciaVO.RazonSocial = agencia.Substring(49, 40).Trim().ToUpperInvariant();
                agenciaVO.Direccion = agencia.Substring(89, 40).Trim().ToUpperInvariant();
                agenciaVO.Poblacion = agencia.Substring(129, 40).Trim().ToUpperInvariant();
                agenciaVO.CodigoPostal = agencia.Substring(184, 5).Trim().ToUpperInvariant();
                agenciaVO.CIF = agencia.Substring(189, 15).Trim().ToUpperInvariant();
                agenciaVO.Telefono = agencia.Substring(204, 12).Trim().ToUpperInvariant();
                agenciaVO.Fax = agencia.Substring(216, 12).Trim().ToUpperInvariant();
                agenciaVO.Email = agencia.Substring(228).Trim().ToUpperInvariant();

                // Country comes from the trimmed postcode: five characters give ES and a province
                // from the first two (28001 gives 28), four give PT with no province, and a
                // leading Q gives MEL. The Q test runs last, so a five-character Q code is first
                // set to ES and then overwritten with MEL, keeping the same province.
                if (agenciaVO.CodigoPostal.Trim().Length == 5)
                {
                    agenciaVO.ProvinciaCodigo = agenciaVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    agenciaVO.PaisCodigo = "ES";
                }
                if (agenciaVO.CodigoPostal.Trim().Length == 4)
                {
                    agenciaVO.PaisCodigo = "PT";
                }
                if (agenciaVO.CodigoPostal.StartsWith("Q"))
                {
                    agenciaVO.ProvinciaCodigo = agenciaVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    agenciaVO.PaisCodigo = "MEL";
                }
                // If the last space-separated word of the name has exactly three characters, it
                // becomes the routing code, so a name ending in ABC gives ABC. Otherwise the field
                // is left unset.
                var nombreAgencia = agenciaVO.Nombre.Trim().Split(' ');
                if (nombreAgencia[nombreAgencia.Length - 1].Length == 3)
                {
                    agenciaVO.Encaminamiento = nombreAgencia[nombreAgencia.Length - 1].Trim().ToUpperInvariant();
                }

                agenciaVO.PlataformaCodigo = PlataformaEn.TOURLINE;
                agenciaVO.Activo = true;
                agenciaVO.Manual = false;
                agenciaVO.RutaCodigo = _RutaCodigo;
                agenciasVO.Add(agenciaVO);
            }

            // Cancellation is checked only between phases, so a request takes effect only after
            // the current file is fully transformed.
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado Usuario");
            }

            var titulo = "Transformando Poblaciones...";
            var convert = new UbConvert();


            p.Mensaje = titulo;
            // The dictionary is keyed by postcode-agency-name, the same composite key the street
            // pass builds further down. Both must build it identically for the merge to match, and
            // the first row for a key is kept while later ones only raise an alert.
            var poblacionesVO = new Dictionary<string, PoblacionRutaVO>();
            foreach (var poblacion in poblaciones)
            {
                if (poblacion == "Poblacion ")
                {
                    continue;
                }
                var poblacionVO = new PoblacionRutaVO();
                // Town lines are laid out as name 2–51, postcode 52–56, agency 57–62 and
                // kilometres 63–68 parsed through ADecimalIC. KM0 is true only when character 69
                // is X. The exact header line is skipped above.
                poblacionVO.PoblacionNombre = poblacion.Substring(2, 50).Trim().ToUpperInvariant();
                poblacionVO.CodigoPostal = poblacion.Substring(52, 5).Trim().ToUpperInvariant();
                poblacionVO.AgenciaCodigo = poblacion.Substring(57, 6).Trim().ToUpperInvariant();
                poblacionVO.Kilometros = convert.ADecimalIC(poblacion.Substring(63, 6));
                poblacionVO.KM0 = (poblacion.Substring(69, 1) == "X" ? true : false);

                if (poblacionVO.CodigoPostal.Trim().Length == 5)
                {
                    poblacionVO.ProvinciaCodigo = poblacionVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    poblacionVO.PaisCodigo = "ES";
                }
                if (poblacionVO.CodigoPostal.Trim().Length == 4)
                {
                    poblacionVO.PaisCodigo = "PT";
                }
                if (poblacionVO.CodigoPostal.StartsWith("Q"))
                {
                    poblacionVO.ProvinciaCodigo = poblacionVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    poblacionVO.PaisCodigo = "MEL";
                }

                poblacionVO.Activo = true;
                poblacionVO.Manual = false;
                poblacionVO.RutaCodigo = _RutaCodigo;

                // Rows with postcode XXXXX are dropped after being built, so they never reach the
                // dictionary or the alerts. Streets follow the same rule.
                if (poblacionVO.CodigoPostal == "XXXXX")
                {
                    continue;
                }

                if (!poblacionesVO.ContainsKey(poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre))
                {
                    poblacionesVO.Add(poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre, poblacionVO);
                }
                else
                {
                    p.AlertaAdd("POBLACION DUPLICADA: " + poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre);
                }
            }
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado Usuario");
            }



            titulo = "Transformando Calles...";

            //CALLES
            var callesVO = new List<CallejeroRutaVO>();

            p.Mensaje = titulo;
            var callesDic = new Dictionary<string, string>();
            var ubicacion = "";
            // The street file mixes location headers, which are lines starting with a backslash
            // and 2, with street lines. The 55-character test runs before the header test, so
            // every saved header is long enough for the 50 characters read from position 5 when
            // towns are built.
            foreach (var calle in calles)
            {
                if (calle.Length < 55)
                {
                    continue;
                }
                if (calle.StartsWith("\\2"))
                {
                    ubicacion = calle;
                    continue;
                }
                if (calle.Length < 92)
                {
                    continue;
                }

                var calleVO = new CallejeroRutaVO();
                // Street lines are laid out as address 3–52, street type 53–55, postcode 56–60 and
                // agency 61–66. Four 5-character number bounds follow at 67, 74, 81 and 88: odd
                // low and high, then even low and high.
                calleVO.Domicilio = calle.Substring(3, 50).Trim().ToUpperInvariant();
                calleVO.Via = calle.Substring(53, 3).Trim().ToUpperInvariant();
                calleVO.CodigoPostal = calle.Substring(56, 5).Trim().ToUpperInvariant();
                calleVO.AgenciaCodigo = calle.Substring(61, 6).Trim().ToUpperInvariant();
                calleVO.ImparesInferior = convert.AEntero(calle.Substring(67, 5));
                calleVO.ImparesSuperior = convert.AEntero(calle.Substring(74, 5));
                calleVO.ParesInferior = convert.AEntero(calle.Substring(81, 5));
                calleVO.ParesSuperior = convert.AEntero(calle.Substring(88, 5));

                calleVO.PlataformaCodigo = PlataformaEn.TOURLINE;
                calleVO.Activo = true;
                calleVO.Manual = false;
                calleVO.RutaCodigo = _RutaCodigo;

                if (calleVO.CodigoPostal == "XXXXX")
                {
                    continue;
                }

                // Every street is kept, but only the first header seen for each postcode-agency
                // pair is recorded. A pair listed under several headers therefore keeps the
                // earliest location.
                callesVO.Add(calleVO);
                if (!callesDic.ContainsKey(calleVO.CodigoPostal + "-" + calleVO.AgenciaCodigo))
                {
                    callesDic.Add(calleVO.CodigoPostal + "-" + calleVO.AgenciaCodigo, ubicacion);
                }
            }
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado Usuario");
            }


            p.Mensaje = "Preparando Poblaciones...";
            // Each recorded pair becomes a town named from header characters 5–54, with zero
            // kilometres and KM0 set. Postcode and agency are recovered by splitting the key on
            // '-'.
            foreach (var poblacion in callesDic)
            {
                var poblacionVO = new PoblacionRutaVO();
                poblacionVO.PoblacionNombre = poblacion.Value.Substring(5, 50).Trim().ToUpperInvariant();
                poblacionVO.CodigoPostal = poblacion.Key.Split('-')[0].ToUpperInvariant();
                poblacionVO.AgenciaCodigo = poblacion.Key.Split('-')[1].ToUpperInvariant();
                poblacionVO.Kilometros = 0;
                poblacionVO.KM0 = true;

                if (poblacionVO.CodigoPostal.Trim().Length == 5)
                {
                    poblacionVO.ProvinciaCodigo = poblacionVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    poblacionVO.PaisCodigo = "ES";
                }
                if (poblacionVO.CodigoPostal.Trim().Length == 4)
                {
                    poblacionVO.PaisCodigo = "PT";
                }
                if (poblacionVO.CodigoPostal.StartsWith("Q"))
                {
                    poblacionVO.ProvinciaCodigo = poblacionVO.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                    poblacionVO.PaisCodigo = "MEL";
                }

                poblacionVO.Activo = true;
                poblacionVO.Manual = false;
                poblacionVO.RutaCodigo = _RutaCodigo;

                // A town not already in the dictionary is added. Otherwise the earlier entry is
                // kept, and an alert is raised only when it disagrees with the street pass,
                // meaning its KM0 is off or its distance is positive. An entry with KM0 on and
                // zero kilometres stays silent.
                if (!poblacionesVO.ContainsKey(poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre))
                {
                    poblacionesVO.Add(poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre, poblacionVO);
                }
                else
                {
                    var poblacionED = poblacionesVO[poblacionVO.CodigoPostal + "-" + poblacionVO.AgenciaCodigo + "-" + poblacionVO.PoblacionNombre];
                    if ((!poblacionED.KM0 || poblacionED.Kilometros > 0) )
                    {
                        p.AlertaAdd("POBLACION DUPLICADA: " + poblacionED.CodigoPostal + "-" + poblacionED.AgenciaCodigo + "-" + poblacionED.PoblacionNombre + " KM0: " + poblacionED.KM0.ToString() + " Kilometros: " + poblacionED.Kilometros.ToString());
                    }
                }
            }
            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado Usuario");
            }



            if (p.EsCancelar)
            {
                return new ResultVO(false, "Cancelado Usuario");
            }
            // The merged towns go out as a list together with the agencies, streets and combined
            // hash. The result of ActualizarCanalizacionesFACT is returned as is.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, agenciasVO, poblacionesVO.Values.ToList(), callesVO, hashArchivos, true);
        }

        /// <summary>
        /// Downloads _url to a temp file, runs it as an installer, and returns the lines of
        /// _archivoLocal, which that run must write. Every exception, including a failed date
        /// check, is caught and returned as a failed result with its message.
        /// </summary>
        private ResultVO<string[]> DescargaTourline(ProgresoVO p, string _url, string _archivoLocal)
        {
            try
            {
                var webClient = new WebClient();
                WebProxy myProxy = WebProxy.GetDefaultProxy();
                webClient.Proxy = myProxy;
                p.AlCancelar += () => { webClient.CancelAsync(); };
                webClient.DownloadProgressChanged += (sender, e) => { p.PorcentajeString(e.ProgressPercentage, $"{e.BytesReceived} de  {e.TotalBytesToReceive}"); };
                var archivoTemporal = Util.GetTempFileName() + ".exe";
                webClient.DownloadFile(new Uri(_url), archivoTemporal);

                // An empty download fails before anything is deleted or run.
                if (new FileInfo(archivoTemporal).Length == 0)
                {
                    return new ResultVO<string[]>(false, "No se ha podido descargar el archivo de " + _url + ". Contacte con el departamento de informática.", 0);
                }

                // Removing the old output first keeps a copy from an earlier day from passing the
                // creation-date check.
                if (File.Exists(_archivoLocal))
                {
                    File.Delete(_archivoLocal);
                }

                using (Process process = new Process())
                {
                    process.StartInfo.FileName = archivoTemporal;
                    // These switches ask the installer to run without its startup prompt, wizard
                    // window or message boxes, and to close applications that use its files.
                    process.StartInfo.Arguments = "/sp- /silent /SUPPRESSMSGBOXES /forcenocloseapplications /closeapplications";
                    process.Start();
                    process.WaitForExit();

                    // Only calendar dates are compared, so a file created earlier today passes.
                    // For a missing file, GetCreationTime returns a fixed time far in the past, so
                    // the check fails and the exception is raised.
                    var tiempoActual = File.GetCreationTime(_archivoLocal).Date;
                    if (tiempoActual.Ticks != DateTime.Now.Date.Ticks)
                    {
                        throw new System.Exception("El archivo " + _archivoLocal + " no se actualizo correctamente.");
                    }
                    File.Delete(archivoTemporal);
                }
                return new ResultVO<string[]>(File.ReadAllLines(_archivoLocal, System.Text.Encoding.Default), true, "", 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<string[]>(false, ex.Message, 0);
            }
        }
    }
}
