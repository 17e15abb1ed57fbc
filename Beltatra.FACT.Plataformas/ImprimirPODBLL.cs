/*
 * Builds a proof-of-delivery PDF for a delivered delivery note and stores it as an attachment in
 * the document manager, or returns the one already stored. GenerarPODRutaLocal first looks for an
 * existing ExpedicionPOD attachment, then checks the route, article, client, route platform,
 * agency-route and company, each read through its own BLL. It then gathers statuses, distributions
 * and temperature readings, plus optional POD1/POD2 images, and feeds them to PODReport. The
 * report is exported to an in-memory PDF and uploaded, and only after a successful upload is the
 * note's PODDescargado flag set in the database. Most failed lookups end the call with a ResultVO
 * whose Ok is false, but two client settings end it with Ok true and no Value.
 */
using DevExpress.XtraReports.UI;
using SkiaSharp;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Beltatra.FACT.Plataformas
{
    public class ImprimirPODBLL
    {
        public ImprimirPODBLL()
        {
        }

        /// <summary>
        /// When aiList is null the attachment list is fetched here by delivery-note number. Value
        /// is set only when an existing POD is found or a new one has been uploaded; an Ok result
        /// with no Value means the client's settings skipped generation.
        /// </summary>
        public static ResultVO<ArchivoInfoVO> GenerarPODRutaLocal(AlbaranVO _a, BindingList<ArchivoInfoVO> aiList = null)
        {
            AlbaranesBLL _albaranBLL = new AlbaranesBLL();
            ResultVO<ArchivoInfoVO> _r = new ResultVO<ArchivoInfoVO>();
            // Most early exits build a fresh ResultVO; _r is used only for a report failure and to
            // carry the ArchivoInfoVO that gets uploaded.
            _r.Ok = true;

            // chequear estado OK

            if (_a.Estado != EstadoPropioEn.Entregado)
            {
                // Only notes in the Entregado state can get a POD; any other state stops here
                // before anything is read.
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_NECESARIOESTADOENTREGADO, 0);
            }

            // chequear si ya existe archivo descargado

            if (aiList == null)
            {
                ResultVO<BindingList<ArchivoInfoVO>> aiListVro = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_a.Albaran);
                if (!aiListVro.Ok)
                {
                    return new ResultVO<ArchivoInfoVO>(aiListVro);
                }
                aiList = aiListVro.Value;
            }

            // The first ExpedicionPOD attachment ends the search and is returned as is. If the
            // note's flag was still false it is written to the database first, so the flag and the
            // stored file agree.
            foreach (ArchivoInfoVO ai in aiList)
            {
                if (ai.TipoArchivo == ArchivoAdjuntoTipoEn.ExpedicionPOD)
                {
                    if (!_a.PODDescargado)
                    {
                        _a.PODDescargado = true;
                        ResultVO rp = _albaranBLL.ActualizarPODDescargado(true, _a.Id);
                        if (!rp.Ok)
                        {
                            return new ResultVO<ArchivoInfoVO>(rp);
                        }
                    }
                    return new ResultVO<ArchivoInfoVO>(ai, true, Constantes.INFO_IMPRIMIRPOD_POD_CARGADO, 1);
                }
            }

            // chequear sus datos

            if (_a.RutaCodigo == 0)
            {
                // A route code of 0 means the note has no route, and the route is needed for the
                // platform and agency lookups below.
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_ALBARAN_HAYQUECONFIGURARRUTA, 0);
            }

            if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_ALBARAN_HAYQUECONFIGURARARTICULO, 0);
            }

            ClientesBLL _clienteBLL = new ClientesBLL();

            ResultVO<ClienteVO> _clienteVro = _clienteBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!_clienteVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_clienteVro);
            }

            // A successful lookup with Id 0 means no record was found; the same check is repeated
            // for the route, agency-route and company.
            if (_clienteVro.Value.Id == 0)
            {
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_CLIENTE_NOENCONTRADO, 0);
            }

            if (!_clienteVro.Value.GenerarPODsRutaLocal)
            {
                // This returns Ok true, so the caller gets a skip rather than an error when the
                // client has local-route PODs turned off.
                return new ResultVO<ArchivoInfoVO>(true, Constantes.INFO_IMPRIMIRPOD_CLIENTE_ + _clienteVro.Value.Codigo + Constantes.INFO_IMPRIMIRPOD_CLIENTE_NOTIENEPODRUTALOCALACTIVO, 0);
            }

            // por defecto el cliente tiene el logo que queremos, pero luego asignamos el logo de la ruta si existe

            ResultVO<SKImage> _clienteLogoVro = _clienteBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!_clienteLogoVro.Ok)
            {
                // The client logo is attached to the client VO that goes to the report, and a
                // failure to load it stops generation.
                return new ResultVO<ArchivoInfoVO>(false, _clienteLogoVro.Message, 0);
            }
            _clienteVro.Value.ClienteLogo = _clienteLogoVro.Value;

            ClienteVO _cli = _clienteVro.Value;

            // buscamos la ruta para ver su config de plataforma

            RutasBLL _rutaBLL = new RutasBLL();
            ResultVO<RutaVO> _rutaVro = _rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (!_rutaVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_rutaVro);
            }

            if (_rutaVro.Value.Id == 0)
            {
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_RUTA + _a.RutaCodigo.ToString() + Constantes.INFO_IMPRIMIRPOD_RUTA_NOEXISTE, 0);
            }

            ResultVO<SKImage> _rutaLogoVro = _rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!_rutaLogoVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(false, _rutaLogoVro.Message, 0);
            }
            _rutaVro.Value.RutaLogo = _rutaLogoVro.Value;

            RutaVO _rutaVo = _rutaVro.Value;

            // la ruta no esta asignada a las plataformas Ninguna, Seur o Nacex
            if (_rutaVo.PlataformaCodigo != PlataformaEn.Ninguna && _rutaVo.PlataformaCodigo != PlataformaEn.Seur && _rutaVo.PlataformaCodigo != PlataformaEn.Nacex)
            {
                // Only the Ninguna, Seur and Nacex platforms are accepted; a route on any other
                // platform is rejected.
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_RUTA + _a.RutaCodigo.ToString() + Constantes.INFO_IMPRIMIRPOD_RUTA_NOASIGNADA, 0);
            }

            // buscamos la agencia que corresponde
            AgenciaRutasBLL _agenciaRutaBLL = new AgenciaRutasBLL();
            // The agency-route record is keyed by the note's route code together with the agency
            // code held on the route.
            ResultVO<AgenciaRutaVO> _agenciaRutaVro = _agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _rutaVo.AgenciaCodigo);
            if (!_agenciaRutaVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_agenciaRutaVro);
            }

            if (_agenciaRutaVro.Value.Id == 0)
            {
                // The agency code and the route code are passed to the format string in that
                // order.
                return new ResultVO<ArchivoInfoVO>(false, String.Format(Constantes.INFO_IMPRIMIRPOD_AGENCIARUTA_NOEXISTE, _rutaVo.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            AgenciaRutaVO _agenciaRutaVo = _agenciaRutaVro.Value;

            // buscamos la sociedad que corresponde
            SociedadesBLL _sociedadbLL = new SociedadesBLL();
            // The company comes from the client's SociedadCodigo, not from the route.
            ResultVO<SociedadVO> _sociedadVro = _sociedadbLL.BuscarPorCodigo(_cli.SociedadCodigo);
            if (!_sociedadVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_sociedadVro);
            }

            if (_sociedadVro.Value.Id == 0)
            {
                return new ResultVO<ArchivoInfoVO>(false, Constantes.INFO_IMPRIMIRPOD_SOCIEDAD + _cli.SociedadCodigo + Constantes.INFO_IMPRIMIRPOD_RUTA_NOEXISTE, 0);
            }

            ResultVO<SKImage> _sociedadLogoVro = _sociedadbLL.BuscarLogoPorSociedadCodigo(_cli.SociedadCodigo);
            if (!_sociedadLogoVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(false, _sociedadLogoVro.Message, 0);
            }

            _sociedadVro.Value.SociedadLogo = _sociedadLogoVro.Value;

            SociedadVO _soc = _sociedadVro.Value;

            EstadosBLL _estadosBLL = new EstadosBLL();
            ResultVO<BindingList<EstadoVO>> _estadosVro = _estadosBLL.ListadoPorAlbaran(_a.Albaran);
            if (!_estadosVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_estadosVro);
            }

            ResultVO<BindingList<DistribucionVO>> _distribucionesVro = new DistribucionesBLL().ListadoPorAlbaran(_a.Albaran);
            if (!_distribucionesVro.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_distribucionesVro);
            }

            // Readings are keyed by distribution Id, and a distribution gets an entry only when
            // its messenger has at least one reading. The lookup passes the distribution date as
            // both the start and the end of the range.
            Dictionary<long, BindingList<TemperaturaVO>> _temperaturas = new Dictionary<long, BindingList<TemperaturaVO>>();

            TemperaturasBLL _temperaturasBLL = new TemperaturasBLL();

            foreach (DistribucionVO _dist in _distribucionesVro.Value)
            {
                ResultVO<BindingList<TemperaturaVO>> _temperaturasVro = _temperaturasBLL.ListadoPorMensajeroYFecha(_dist.MensajeroCodigo, _dist.FechaDistribucion, _dist.FechaDistribucion);
                if (!_temperaturasVro.Ok)
                {
                    return new ResultVO<ArchivoInfoVO>(_temperaturasVro);
                }
                if (_temperaturasVro.Value.Count > 0)
                {
                    _temperaturas.Add(_dist.Id, _temperaturasVro.Value);
                }
            }

            // si el cliente me obliga a exigir temperatura para generar pod y no hay temperatura, no lo hago
            int _temperaturasEncontradasEnDia = 0;
            // Only readings taken on the same calendar day as the note's EstadoFecha are counted,
            // because comparing Date.Ticks ignores the time of day. For example, a reading at
            // 10:15 counts for a status set at 18:00 on that day.
            foreach (KeyValuePair<long, BindingList<TemperaturaVO>> _kvp in _temperaturas)
            {
                foreach (TemperaturaVO _temp in _kvp.Value)
                {
                    if (_temp.FechaLectura.Date.Ticks == _a.EstadoFecha.Date.Ticks)
                    {
                        _temperaturasEncontradasEnDia++;
                    }
                }
            }

            // This blocks generation only when the client requires temperature. Readings from
            // other days still go to the report whenever generation goes ahead.
            if (_temperaturasEncontradasEnDia == 0 && _clienteVro.Value.RequiereTempParaGenerarPODsRutaLocal)
            {
                return new ResultVO<ArchivoInfoVO>(true, Constantes.INFO_IMPRIMIRPOD_CLIENTE_ + _clienteVro.Value.Codigo + Constantes.INFO_IMPRIMIRPOD_CLIENTE_REQUIERETEMPERATURAPARAPODRUTALOCAL, 0);
            }

            System.Drawing.Image _artImg1 = null;
            System.Drawing.Image _artImg2 = null;
            ArticulosBLL _articulosBLL = new ArticulosBLL();

            // esta es la forma de saber el nombre del articulo sin falsas esperanzas con el idioma
            ResultVO<ArticuloVO> _articuloVro = _articulosBLL.BuscarPorCodigo(_a.ArticuloCodigo);
            // A failed article lookup is ignored and leaves ArticuloNombre as it was.
            if (_articuloVro.Ok)
            {
                _a.ArticuloNombre = _articuloVro.Value.Nombre;
            }

            if (aiList != null)
            {
                foreach (ArchivoInfoVO ai in aiList)
                {
                    // si por lo que fuera no habia tenido tiempo de cargarse, lo cargamos aqui
                    if (ai.TipoArchivo == ArchivoAdjuntoTipoEn.ExpedicionPOD)
                    {
                        return new ResultVO<ArchivoInfoVO>(ai, true, Constantes.INFO_IMPRIMIRPOD_POD_CARGADO, 1);
                    }
                    // Each POD1 and POD2 attachment is downloaded in memory and resized with a
                    // white background, POD1 to 500x500 and POD2 to 540x720. A later attachment of
                    // the same type replaces an earlier one, and any failed download aborts the
                    // whole generation.
                    if (ai.TipoArchivo == ArchivoAdjuntoTipoEn.POD1)
                    {
                        ResultVO<byte[]> _r1 = GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
                        if (!_r1.Ok)
                        {
                            return new ResultVO<ArchivoInfoVO>(_r1.Ok, _r1.Message, 0);
                        }
                        _artImg1 = _r1.Value.ByteArray2Image().BitMapResize(500, 500, System.Drawing.Color.White);
                    }
                    if (ai.TipoArchivo == ArchivoAdjuntoTipoEn.POD2)
                    {
                        ResultVO<byte[]> _r2 = GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
                        if (!_r2.Ok)
                        {
                            return new ResultVO<ArchivoInfoVO>(_r2.Ok, _r2.Message, 0);
                        }
                        _artImg2 = _r2.Value.ByteArray2Image().BitMapResize(540, 720, System.Drawing.Color.White);

                    }
                }
            }

            PODReport _pod = new PODReport();
            // Ini receives everything gathered above. If it fails, its message is copied to _r and
            // nothing is exported or uploaded.
            ResultVO _rreport = _pod.Ini(_a, _cli, _soc, _rutaVo, _agenciaRutaVo, _distribucionesVro.Value, _temperaturas, _estadosVro.Value, _artImg1, _artImg2);
            if (!_rreport.Ok)
            {
                _r.Ok = false;
                _r.Message = _rreport.Message;
                return _r;
            }

            ReportPrintTool tool = new ReportPrintTool(_pod);
            MemoryStream ms = new MemoryStream();
            // The PDF is written to the memory stream; ms.Length gives the size and ms.ToArray
            // gives the bytes to hash and upload.
            _pod.ExportToPdf(ms);
            _r.Value = new ArchivoInfoVO();
            _r.Value.AlbaranAsociado = _a.Albaran;
            _r.Value.SizeInBytes = ms.Length;
            // The note number is left-padded with zeros to 10 digits, so note 12345 becomes
            // 0000012345 in both the description and the file name.
            _r.Value.Descripcion = Constantes.INFO_IMPRIMIRPOD_DESCRIPCION_ + _a.Albaran.ToString().PadLeft(10, '0');
            _r.Value.TipoArchivo = ArchivoAdjuntoTipoEn.ExpedicionPOD;
            _r.Value.Nombre = Constantes.INFO_IMPRIMIRPOD_NOMBRE_ + _a.Albaran.ToString().PadLeft(10, '0') + Constantes.INFO_IMPRIMIRPOD_NOMBRE_PDF;
            _r.Value.MimeType = Constantes.MIME_UIK_APP_PDF;

            // tenemos que hacer un hash porque los ticks que usa este otro hash pueden ser coincidentes en diferentes ordenadores
            _r.Value.Hash = Util.GetMD5HashFromByteArray(ms.ToArray());
            _r.Value.ArchivoGUID = System.Guid.NewGuid().ToString(Constantes.CSTE_FACT_FORMATO_GUID);

            // If the upload fails its result is returned unchanged and the PODDescargado flag is
            // not touched.
            ResultVO<ArchivoInfoVO> _riv = GestorDocumentalBLL.SubirAdjunto(_r.Value, ms.ToArray());
            if (!_riv.Ok)
            {
                return _riv;
            }
            // The flag is set only after a successful upload. If the database update then fails,
            // the caller gets a failure even though the file is already stored and the in-memory
            // flag is already true.
            _a.PODDescargado = true;
            ResultVO _ra = _albaranBLL.ActualizarPODDescargado(true, _a.Id);
            if (!_ra.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(_ra);
            }

            // The upload's result is returned rather than _r, so the caller gets the ArchivoInfoVO
            // as given back by the document manager.
            return _riv;
        }
    }
}
