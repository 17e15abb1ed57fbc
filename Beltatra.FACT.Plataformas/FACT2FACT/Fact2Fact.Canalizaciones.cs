/*
 * Part of the Fact2Fact platform class: it refreshes a route's routing data and opens the route's
 * SOAP connection. CanalizacionesActualizar downloads a towns file and a streets file over FTP and
 * combines their MD5 hashes into one value. If that value matches the one stored on the route, it
 * returns without saving. Otherwise it parses both fixed-width files into town and street records,
 * builds two agency records, and hands everything with the new hash to
 * PlataformaCanBLL.ActualizarCanalizacionesFACT. AbrirConexionWS builds the client held in
 * f2fService from the route's configured URL, and the remaining overrides either report success
 * without doing anything or delegate label drawing.
 */
using DevExpress.XtraReports.UI;
using SkiaSharp;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.WS_F2F;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.Reportes;
using System.Net;
using System.ServiceModel;
using System.Collections.Generic;
using System.Text;
using System;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using System.Resources;
using System.IO;
using System.Windows.Forms;
using SkiaSharp.Views.Desktop;
using ushort_t = System.UInt16;
using int32_t = System.Int32;
using FACT_VO_BultoVO = Beltatra.FACT.VO.BultoVO;
using FACT_VO_AlbaranVO = Beltatra.FACT.VO.AlbaranVO;

using FluentFTP;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Assigned only by AbrirConexionWS. It stays null until that method succeeds, and each
        /// successful call replaces the previous client.
        /// </summary>
        private Fact2FactSoapClient f2fService;

        /// <summary>
        /// Reports success without creating anything, so a caller treats this route setup step as
        /// done.
        /// </summary>
        public override ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(true, "", 0, ResultVoTipoEn.Informacion);
        }
        /// <summary>
        /// Same success-without-work result as ArticulosDeRutaCrear.
        /// </summary>
        public override ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(true, "", 0, ResultVoTipoEn.Informacion);
        }
        /// <summary>
        /// Same success-without-work result as ArticulosDeRutaCrear.
        /// </summary>
        public override ResultVO RutaEstadoEquivalenciasCrear(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(true, "", 0, ResultVoTipoEn.Informacion);
        }
        /// <summary>
        /// Failures are returned as results rather than thrown: a route lookup error, an empty URL,
        /// or a client that cannot be built all produce Ok false.
        /// </summary>
        private ResultVO AbrirConexionWS(int _RutaCodigo)
        {
            var ro = new RutasBLL().BuscarPorCodigo(_RutaCodigo);
            if (ro.Ok == false)
            {
                // Wraps the lookup result so the route error reaches the caller unchanged.
                return new ResultVO<Fact2FactSoapClient>(ro);
            }
            var WS_URL = ro.Value.WSPlataformaURL;

            // A null URL becomes empty, and the whole URL is lowercased, so the scheme checks
            // below do not depend on case.
            WS_URL = (WS_URL ?? "").ToLowerInvariant();
            if (string.IsNullOrEmpty(WS_URL))
            {
                return new ResultVO(false, "F2F.Rutas="+_RutaCodigo.ToString(), 0, ResultVoTipoEn.Informacion);
            }
            if (WS_URL.StartsWith("http") == false)
            {
                WS_URL = "https://" + WS_URL;
            }
            if (WS_URL.EndsWith("/") == false)
            {
                WS_URL += "/";
            }
            try
            {
                // The scheme selects the binding. Both branches raise the message, buffer and pool
                // limits to int.MaxValue (2147483647) so large responses are not rejected for
                // size.
                if (WS_URL.StartsWith("https:"))
                {//SSL
                    var binding = new System.ServiceModel.BasicHttpsBinding();
                    binding.MaxReceivedMessageSize = 2147483647;
                    binding.MaxBufferSize = 2147483647;
                    binding.MaxBufferPoolSize = 2147483647;
                    var endpointAddress = new EndpointAddress(new Uri(WS_URL));
                    f2fService = new Fact2FactSoapClient(binding, endpointAddress);
                }
                else
                {//Normal
                    var binding = new System.ServiceModel.BasicHttpBinding();
                    binding.MaxReceivedMessageSize = 2147483647;
                    binding.MaxBufferSize = 2147483647;
                    binding.MaxBufferPoolSize = 2147483647;
                    var endpointAddress = new EndpointAddress(new Uri(WS_URL));
                    f2fService = new Fact2FactSoapClient(binding, endpointAddress);
                }
            }
            catch (Exception ex)
            {
                // Covers a malformed address thrown by new Uri as well as client construction
                // errors.
                return new ResultVO(false, ex.Message, 0, ResultVoTipoEn.Informacion);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Informacion);
        }
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            // Looks the route up with BuscarPorRutaCodigo, unlike AbrirConexionWS, which uses
            // BuscarPorCodigo.
            var rro = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo, null);
            if (rro.Ok == false)
            {
                return rro;
            }
            var rVO = rro.Value;
            p.Mensaje = "Conectando con WS";
            {
                var temporal = Util.GetTempFileName();
            }
            var temporal1 = Util.GetTempFileName();
            var temporal2 = Util.GetTempFileName();
            string[] lineasPoblaciones;
            string[] lineasCallejero;
            var uriPoblaciones = new Uri("ftp://ftp.example/f2f/poblaciones.txt");
            var uriCallejero = new Uri("ftp://ftp.example/f2f/callejero.txt");
            // Collects the MD5 of each downloaded file in turn and is hashed again further down,
            // so a change in either file changes the final value.
            string newHash = "";
            var wc = new WebClient();
            wc.Credentials = new NetworkCredential("<usuario-ftp>", "<password-ftp>");
            try
            {
                p.Mensaje = "Descargando poblaciones";
                // Each file is downloaded, read fully into memory with the system code page,
                // hashed and deleted before the next file is fetched.
                wc.DownloadFile(uriPoblaciones, temporal1);
                lineasPoblaciones = File.ReadAllLines(temporal1, Encoding.Default);
                newHash += Util.GetMD5HashFromFile(temporal1);
                Util.BorrarTemporal(temporal1, p);
                p.Mensaje = "Descargando callejero";
                wc.DownloadFile(uriCallejero, temporal2);
                lineasCallejero = File.ReadAllLines(temporal2, Encoding.Default);
                newHash += Util.GetMD5HashFromFile(temporal2);
                Util.BorrarTemporal(temporal2, p);
            }
            catch (Exception ex)
            {
                // A download or read failure ends the method before any hash comparison or saving
                // takes place.
                return new ResultVO { Message = ex.Message };
            }
            newHash = Util.GetMD5HashFromString(newHash);
            // Unchanged files mean nothing is saved. The "@@"-prefixed message reports the date of
            // the previous synchronisation.
            if (rVO.HashArchivoCanalizaciones == newHash)
            {
                return new ResultVO(true, "@@Los datos estan sincronizados desde "+ rVO.FechaCanalizaciones.ToString("dd/MM/yyyy"), 0, ResultVoTipoEn.Informacion);
            }
            List<AgenciaRutaVO> aGuardar = new List<AgenciaRutaVO>();
            p.Mensaje = "Descargando Agencias";
            // Destination agency built from the route's WS agency code and client name. Text
            // fields are set to "" rather than left null.
            AgenciaRutaVO arDestino = new AgenciaRutaVO();
            arDestino.Codigo = rVO.WSPlataformaAgencia;
            arDestino.Nombre = rVO.WSPlataformaCliente ?? "";
            arDestino.RazonSocial = "";
            arDestino.Direccion = "";
            arDestino.Poblacion = "";
            arDestino.CodigoPostal = "";
            arDestino.CIF = "";
            arDestino.Telefono = "";
            arDestino.Fax = "";
            arDestino.Email = "";
            arDestino.PaisCodigo = "";
            arDestino.Encaminamiento = "";
            arDestino.PlataformaCodigo = PlataformaEn.NoConexion;
            arDestino.Activo = true;
            arDestino.Manual = false;
            arDestino.RutaCodigo = _RutaCodigo;
            aGuardar.Add(arDestino);
            // Origin agency built from the route's own agency code and name.
            AgenciaRutaVO arOrigen = new AgenciaRutaVO();
            arOrigen.Codigo = rVO.AgenciaCodigo;
            arOrigen.Nombre = rVO.Nombre;
            arOrigen.RazonSocial = "";
            arOrigen.Direccion = "";
            arOrigen.Poblacion = "";
            arOrigen.CodigoPostal = "";
            arOrigen.CIF = "";
            arOrigen.Telefono = "";
            arOrigen.Fax = "";
            arOrigen.Email = "";
            arOrigen.PaisCodigo = "";
            arOrigen.Encaminamiento = "";
            arOrigen.PlataformaCodigo = PlataformaEn.NoConexion;
            arOrigen.Activo = true;
            arOrigen.Manual = false;
            arOrigen.RutaCodigo = _RutaCodigo;
            aGuardar.Add(arOrigen);
            var convertidor = new UbConvert();
            p.Mensaje = "Obteniendo poblaciones de Intercarrier";
            List<PoblacionRutaVO> pGuardar = new List<PoblacionRutaVO>();
            foreach (string linea in lineasPoblaciones)
            {
                if (linea.Length >= 57)
                {
                    PoblacionRutaVO pr = new PoblacionRutaVO();
                    // Each town line is fixed-width: name in columns 2-51 and postal code in
                    // 52-56. Lines shorter than 57 characters are skipped.
                    pr.PoblacionNombre = linea.Substring(2, 50).Trim().ToUpperInvariant();
                    pr.CodigoPostal = linea.Substring(52, 5).Trim().ToUpperInvariant();
                    // Towns are attached to the destination agency, while streets further down use
                    // the origin agency code.
                    pr.AgenciaCodigo = arDestino.Codigo;
                    pr.Kilometros = 0m;
                    pr.KM0 = true;
                    // The postal code length decides the country. Five characters means "ES", with
                    // the province taken from the first two digits, so "28001" gives "28". Four
                    // characters means "PT" with no province. Any other length leaves both unset.
                    if (pr.CodigoPostal.Trim().Length == 5)
                    {
                        pr.ProvinciaCodigo = pr.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                        pr.PaisCodigo = "ES";
                    }
                    if (pr.CodigoPostal.Trim().Length == 4)
                    {
                        pr.PaisCodigo = "PT";
                    }
                    pr.Activo = true;
                    pr.Manual = false;
                    pr.RutaCodigo = _RutaCodigo;
                    pGuardar.Add(pr);
                }
            }
            // Cancellation is checked only between phases, never inside the parsing loops.
            if (p.EsCancelar == true)
            {
                return new ResultVO(false, "@@msgError.Cancelado@@", 0, ResultVoTipoEn.Informacion);
            }
            p.Mensaje = "Obteniendo calles de Intercarrier";
            List<CallejeroRutaVO> cGuardar = new List<CallejeroRutaVO>();
            foreach (string linea in lineasCallejero)
            {
                // The last field, at offset 88 with length 5, ends at index 92, hence the
                // 93-character minimum. The layout is: address 0-49, street type 53-55, postal
                // code 56-60, odd number range 67-71 and 74-78, even number range 81-85 and 88-92.
                if (linea.Length >= 93)
                {
                    CallejeroRutaVO cr = new CallejeroRutaVO();
                    cr.Domicilio = linea.Substring(0, 50).Trim().ToUpperInvariant();
                    cr.Via = linea.Substring(53, 3).Trim().ToUpperInvariant();
                    cr.CodigoPostal = linea.Substring(56, 5).Trim().ToUpperInvariant();
                    cr.AgenciaCodigo = rVO.AgenciaCodigo;
                    cr.ImparesInferior = convertidor.AEntero(linea.Substring(67, 5), "");
                    cr.ImparesSuperior = convertidor.AEntero(linea.Substring(74, 5), "");
                    cr.ParesInferior = convertidor.AEntero(linea.Substring(81, 5), "");
                    cr.ParesSuperior = convertidor.AEntero(linea.Substring(88, 5), "");
                    // Streets take the enum default, whereas both agencies are set to
                    // PlataformaEn.NoConexion.
                    cr.PlataformaCodigo = default(PlataformaEn);
                    cr.Activo = true;
                    cr.Manual = false;
                    cr.RutaCodigo = _RutaCodigo;
                    cGuardar.Add(cr);
                }
            }
            if (p.EsCancelar == true)
            {
                return new ResultVO(false, "@@msgError.Cancelado@@", 0, ResultVoTipoEn.Informacion);
            }

            if (p.EsCancelar == true)
            {
                return new ResultVO(false, "@@msgError.Cancelado@@", 0, ResultVoTipoEn.Informacion);
            }
            // The agency, town and street lists are persisted together with newHash, which is what
            // the next run compares against to detect unchanged files.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p,
                aGuardar, pGuardar, cGuardar, newHash, true);
        }
        /// <summary>
        /// Passes the delivery note, package and one-bit conversion flag straight to
        /// ProcesoEtiquetaPuenteSK and returns its image result.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(FACT_VO_AlbaranVO _a,
                                                   FACT_VO_BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {

            return ProcesoEtiquetaPuenteSK(_a, _Bulto, ConvertirImagenesA1Bit);
        }
    }

}
