/*
 * Transmits pickups to the Dynamic platform as a CSV file sent by FTP, and builds web-service
 * credentials and shipment requests from a delivery note. CargarCredenciales starts from the
 * route's platform settings and lets a client-department or client-only record override the access
 * fields. Envio copies the note's sender, recipient, countries, service and flags into a
 * GrabarEnvioRequestVO. RecogidaTransmitir checks that every pickup shares one route of this
 * platform with FTP data, filters the pickups, writes one CSV line each, uploads the file, and
 * only then marks the written pickups as transmitted. Messages and counters for the caller go
 * through the ProgresoVO it receives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;

using Beltatra.FACT.Plataformas.DYNAMIC.VO;
using Beltatra.FACT.Plataformas.DYNAMIC;
using System.Web.UI;
using SkiaSharp;
using System.Web;
using Beltatra.FACT.DAL;
using System.Web.UI.WebControls;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    #region Clase Dynamic
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Builds the credentials in layers: route values first, then a client-department record,
        /// or failing that a client-only record, overwrites agency, client, department, user and
        /// key. ORIGENDATOSWS records the sources used, e.g. "Ruta:7;Cliente-Dep:100-2" when the
        /// exact match is found.
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(AlbaranVO _alb)
        {
            ResultVO<CredencialesWS> ret = new ResultVO<CredencialesWS>();
            ret.Value = new CredencialesWS();

            ResultVO<RutaVO> rutavo = rBLL.BuscarPorRutaCodigo(_alb.RutaCodigo);
            if (!rutavo.Ok)
                return new ResultVO<CredencialesWS>(rutavo);
            // A lookup that succeeds with Id 0 means no route was found, so this is reported
            // separately from a lookup error.
            if (rutavo.Value.Id == 0)
                return new ResultVO<CredencialesWS>(false, "lit_NoEncuentraDatos", 0);

            // A route belonging to another platform cannot provide credentials for this one.
            if (rutavo.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
                return new ResultVO<CredencialesWS>(false, "lit_RutaTransportista", 0);

            ret.Value.WS_AGENCIACARGO = rutavo.Value.WSPlataformaAgencia;
            ret.Value.WS_CLIENTE = rutavo.Value.WSPlataformaCliente;
            ret.Value.WS_DEPARTAMENTO = rutavo.Value.WSPlataformaDepartamento;
            ret.Value.WS_USUARIO = rutavo.Value.WSPlataformaUsuario;
            ret.Value.WS_CLAVE = rutavo.Value.WSPlataformaClave;
            ret.Value.WS_URL = rutavo.Value.WSPlataformaURL;
            ret.Value.WS_RAZONSOCIAL = rutavo.Value.WSPlataformaRazonSocial;
            ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
            ret.Value.WS_TELEFONO = rutavo.Value.WSPlataformaTelefono;
            ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
            // Postal code substitution applies only when the route flag is set and the agency
            // postal code is not empty. The destination and origin checks are independent, so both
            // are replaced when both agencies equal the route agency.
            if (
                rutavo.Value.SustituirCodPostAlTransmitirPropios
                && !string.IsNullOrEmpty(rutavo.Value.CodigoPostalAgencia))
            {
                if (_alb.AgenciaDestinoCodigo == rutavo.Value.AgenciaCodigo)
                {
                    ret.Value.CP_DESTINO = rutavo.Value.CodigoPostalAgencia;
                    ret.Value.POB_DESTINO = rutavo.Value.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == rutavo.Value.AgenciaCodigo)
                {
                    ret.Value.CP_ORIGEN = rutavo.Value.CodigoPostalAgencia;
                    ret.Value.POB_ORIGEN = rutavo.Value.PoblacionAgencia;
                }
            }

            ret.Value.ORIGENDATOSWS = "Ruta:" + rutavo.Value.RutaCodigo;

            // The exact client and department match is tried first and takes precedence over the
            // client-only fallback below.
            ResultVO<WebServiceRutaCliDepVO> rcd = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, _alb.DepartamentoCodigo, _alb.RutaCodigo);
            if (!rcd.Ok)
                return new ResultVO<CredencialesWS>(rcd);
            if (rcd.Value.Id != 0)
            {
                ret.Value.WS_AGENCIACARGO = rcd.Value.AgenciaWS;
                ret.Value.WS_CLIENTE = rcd.Value.ClienteWS;
                // The department comes from the matched record, not from the delivery note.
                ret.Value.WS_DEPARTAMENTO = rcd.Value.DepartamentoCodigo;
                ret.Value.WS_USUARIO = rcd.Value.UsuarioWS;
                ret.Value.WS_CLAVE = rcd.Value.ClaveWS;
                ret.Value.ORIGENDATOSWS += ";Cliente-Dep:" + _alb.ClienteCodigo + "-" + _alb.DepartamentoCodigo;
                // Company name, tax number and phone stay the route values even when a client
                // record matches.
                ret.Value.WS_RAZONSOCIAL = rutavo.Value.WSPlataformaRazonSocial;
                ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
                ret.Value.WS_TELEFONO = rutavo.Value.WSPlataformaTelefono;
                ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
            }
            else
            {
                // The empty department string selects a record configured for the client
                // regardless of department.
                rcd = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, "", _alb.RutaCodigo);
                if (!rcd.Ok)
                    return new ResultVO<CredencialesWS>(rcd);
                if (rcd.Value.Id != 0)
                {
                    ret.Value.WS_AGENCIACARGO = rcd.Value.AgenciaWS;
                    ret.Value.WS_CLIENTE = rcd.Value.ClienteWS;
                    ret.Value.WS_DEPARTAMENTO = rcd.Value.DepartamentoCodigo;
                    ret.Value.WS_USUARIO = rcd.Value.UsuarioWS;
                    ret.Value.WS_CLAVE = rcd.Value.ClaveWS;
                    ret.Value.ORIGENDATOSWS += ";Cliente:" + _alb.ClienteCodigo;
                    ret.Value.WS_RAZONSOCIAL = rutavo.Value.WSPlataformaRazonSocial;
                    ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
                    ret.Value.WS_TELEFONO = rutavo.Value.WSPlataformaTelefono;
                    ret.Value.WS_NIF = rutavo.Value.WSPlataformaNIF;
                }
            }
            // Succeeds even when neither client record exists; the route-level values then stand.
            ret.Ok = true;
            return ret;
        }

        /// <summary>
        /// Fails only when the article-route lookup fails or finds nothing; all other fields are
        /// copied as they are.
        /// </summary>
        private ResultVO<GrabarEnvioRequestVO> Envio(AlbaranVO _alb)
        {
            ResultVO<GrabarEnvioRequestVO> ret = new ResultVO<GrabarEnvioRequestVO>();
            GrabarEnvioRequestVO req = new GrabarEnvioRequestVO();

            // Example: note 123 with reference ABC gives "Albaran: 123 - Ref1: ABC".
            req.ReferenciaCliente = string.Format("Albaran: {0} - Ref1: {1}", _alb.Albaran, _alb.Referencia1);

            req.FechaSalidaEnvio = _alb.Fecha.ToString("yyyy-MM-dd"); //2021-09-29

            req.NombreRemitente = _alb.Remitente.Nombre;
            req.DireccionRemitente = _alb.Remitente.DireccionCompleta;
            req.CPostalRemitente = _alb.Remitente.CodigoPostal;
            req.PoblacionRemitente = _alb.Remitente.Poblacion;
            req.TelefonoRemitente = _alb.Remitente.Telefono;

            // The destination country falls back to the destination agency's country when the
            // recipient has none. Only the codes GIB and AND are expanded to full names; any other
            // code is passed unchanged.
            string pdes = _alb.Destinatario.Pais;
            if (string.IsNullOrEmpty(pdes))
                pdes = ageBLL.BuscarPorRutaCodigoyCodigo(_alb.RutaCodigo, _alb.AgenciaDestinoCodigo).Value.PaisCodigo;
            if (pdes == "GIB")
                pdes = "GIBRALTAR";
            if (pdes == "AND")
                pdes = "ANDORRA";

            // Same rule for the sender, falling back to the origin agency of the route.
            string prem = _alb.Remitente.Pais;
            if (string.IsNullOrEmpty(prem))
                prem = ageBLL.BuscarPorRutaCodigoyCodigo(_alb.RutaCodigo, _alb.AgenciaOrigenCodigo).Value.PaisCodigo;
            if (prem == "GIB")
                prem = "GIBRALTAR";
            if (prem == "AND")
                prem = "ANDORRA";

            req.PaisRemitente = prem;
            req.Destinatario = _alb.Destinatario.Nombre;
            req.DireccionDestino = _alb.Destinatario.DireccionCompleta;
            req.CPostalDestino = _alb.Destinatario.CodigoPostal;
            req.PoblacionDestino = _alb.Destinatario.Poblacion;
            req.TelefonoDestino = _alb.Destinatario.Telefono;
            req.PaisDestino = pdes;

            // Buscar servicio
            string artRutCod = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_alb.RutaCodigo, _alb.ArticuloCodigo).Value.ArticuloRutaCodigo;

            // The local article code is first mapped to the route's article code, and that code
            // must exist as an article of this route.
            ResultVO<ArticuloRutaVO> arvo = artRutBLL.BuscarPorArticuloCodigoYRutaCodigo(artRutCod, _alb.RutaCodigo);
            if (!arvo.Ok)
                return new ResultVO<GrabarEnvioRequestVO>(arvo);
            if (arvo.Value.Id == 0)
                return new ResultVO<GrabarEnvioRequestVO>(false, "lit_AticuloRutaNoExiste:" + artRutCod + "-" + _alb.RutaCodigo.ToString(), 0);

            // The service code sent is the route's article code, not the local article code.
            req.CodServicio = artRutCod;

            req.Observaciones = _alb.Observaciones;
            req.emailDestino = _alb.Destinatario.Email;
            // Boolean options are sent as "S" or "N".
            req.IndAvisoEmail = _alb.Destinatario.NotificacionesEmail ? "S" : "N";
            req.IndSabado = _alb.SabadoEntrega ? "S" : "N";
            req.IndRetorno = _alb.RetornoCon ? "S" : "N";
            req.IndAlbaranCliente = _alb.AcuseCon ? "S" : "N";
            req.indDocumentarExpedicion = "N";
            req.indGrandesSuperficies = "N";
            req.Bultos = _alb.Bultos.ToString();
            req.Peso = _alb.Peso.ToString();
            req.ImpReembolso = _alb.Reembolso.ToString();
            req.nRecogida = String.Empty;
            // The preassigned route number is used as the delivery note number on the platform.
            req.nAlbaran = _alb.AlbaranPreasignadoRuta.ToString();
            req.codSubCliente = String.Empty;
            req.TelefonoRemitente2 = _alb.Remitente.Movil;
            req.TelefonoDestino2 = _alb.Destinatario.Movil;
            req.DNIDestinatario = _alb.Destinatario.Identificacion;

            ret.Value = req;
            ret.Ok = true;
            return ret;
        }

        #region Metodos heredados de IPlataformaServicios
        /// <summary>
        /// Returns failure before any upload if the list is empty, routes differ, the route is not
        /// a Dynamic route with FTP data, or no pickup passes the filters. Otherwise it returns Ok
        /// with the pickups that were written to the file.
        /// </summary>
        public override ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p)
        {
            List<RecogidaVO> recs_csv = new List<RecogidaVO>();
            ResultVO<BindingList<RecogidaVO>> ret = new ResultVO<BindingList<RecogidaVO>>();
            ret.Ok = true;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            string detalle = String.Empty;

            // The empty check must come before the route loop, which reads the first element.
            if (_Recs.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, "lit_NoHayMovimientos", 0);
            }

            for (int i = 0; i < _Recs.Count; i++)
            {
                // Each pickup is compared with the first one, so a single different route rejects
                // the whole batch.
                if (_Recs[0].RutaCodigo != _Recs[i].RutaCodigo)
                {
                    return new ResultVO<BindingList<RecogidaVO>>(false, "lit_NumerosSerieDeRecogidasDistintos", 0);
                }
            }
            ResultVO<RutaVO> rutavo = rBLL.BuscarPorRutaCodigo(_Recs[0].RutaCodigo);
            if (!rutavo.Ok)
                return new ResultVO<BindingList<RecogidaVO>>(rutavo);
            if (rutavo.Value.Id == 0)
                return new ResultVO<BindingList<RecogidaVO>>(false, "lit_NoEncuentraDatos", 0);
            if (rutavo.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
                return new ResultVO<BindingList<RecogidaVO>>(false, "lit_RutaTransportista", 0);
            // URL, user and password are all needed for the upload, so a route missing any of them
            // is rejected before any file is built.
            if (string.IsNullOrWhiteSpace(rutavo.Value.FTPPlataformaURL)
                || string.IsNullOrWhiteSpace(rutavo.Value.FTPPlataformaUsuario)
                || string.IsNullOrWhiteSpace(rutavo.Value.FTPPlataformaClave))
                return new ResultVO<BindingList<RecogidaVO>>(false, string.Format("Faltan datos de FTP; en la ruta: {0}", rutavo.Value.RutaCodigo), 0);

            BindingList<RecogidaVO> recs = new BindingList<RecogidaVO>();

            // Only the first matching reason is reported per pickup: already transmitted, then no
            // preassigned number, then a pickup date before today. Rejected pickups are logged
            // without stopping the batch.
            for (int i = 0; i < _Recs.Count; i++)
            {
                RecogidaVO recVO = _Recs[i];
                string recogida = recVO.Recogida.ToString().PadLeft(10, '0');
                if (!String.IsNullOrEmpty(recVO.Expedicion))
                    _p.ErrorAdd("Recogida: " + recogida + "; ya transmitida como: " + recVO.ExpedicionRecogida + ".");
                else if (recVO.AlbaranPreasignadoRuta == 0)
                    _p.ErrorAdd("Recogida: " + recogida + "; Faltan números de expedición de la ruta.");
                else if (recVO.FechaRecogida.Date < DateTime.Now.Date)
                    _p.ErrorAdd("Recogida: " + recogida + "; No se transmiten recogidas de hace mas de un día.");
                else
                    recs.Add(recVO);
            }
            // The batch fails when the filters left nothing to send.
            if (recs.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, "lit_NoHayMovimientos", 0);
            }

            // The progress maximum is reset to the filtered count so the counter matches the lines
            // generated.
            _p.Maximo = recs.Count;
            _p.Mensaje = "lit_GenerandoFichero";

            List<String> liDatos = new List<string>();
            for (int i = 0; i < recs.Count; i++)
            {
                // Cancelling stops line generation only; lines already built are still uploaded
                // and their pickups marked.
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                RecogidaVO itVO = recs[i];
                detalle = string.Format("Recogida:{0}; Cliente Codigo:{1}; Articulo Codigo:{2}", itVO.Recogida, itVO.ClienteCodigo, itVO.ArticuloCodigo);
                // A pickup whose line fails is logged and left out of both lists, so it is neither
                // uploaded nor marked.
                ResultVO<string> rss = expBLL.ExportacionRec2DynamicExpress_csv_Linea(itVO, rutavo.Value);
                if (!rss.Ok)
                {
                    _p.ErrorAdd(detalle + ": " + rss.Message);
                    continue;
                }
                liDatos.Add(rss.Value);
                recs_csv.Add(itVO);
            }
            string nombreFichero = "";
            // With no lines there is no upload, and recs_csv is also empty, so the method returns
            // Ok with no pickups marked.
            if (liDatos.Count > 0)
            {
                try
                {
                    // The local temporary name and the remote name differ; the remote one follows
                    // the pattern Envio_yyyyMMdd_HHmmss.csv.
                    string f = Util.GetTempFileName() + ".csv";
                    nombreFichero = "Envio" + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
                    // Lines are written with the platform default encoding, which is the encoding
                    // the remote side receives.
                    System.IO.File.WriteAllLines(f, liDatos.ToArray(), Encoding.Default);
                    _p.InfoAdd(string.Format("Nombre fichero local: {0}; con {1} registros", Path.GetFileName(f), liDatos.Count));

                    // The file is read back so that the exact bytes written are what FtpUpLoad
                    // sends.
                    var fs = File.ReadAllBytes(f);
                    _p.InfoAdd(string.Format("Tamaño fichero local: {0} bytes", fs.Length));
                    string uri = rutavo.Value.FTPPlataformaURL + "/" + nombreFichero;
                    ResultVO rs = FtpUpLoad(fs, uri, rutavo.Value.FTPPlataformaUsuario, rutavo.Value.FTPPlataformaClave);
                    // On upload failure nothing is marked, so the same pickups can be sent again
                    // later.
                    if (!rs.Ok)
                    {
                        _p.ErrorAdd("Error transmitiendo fichero.");
                        _p.ErrorAdd(rs.Message);
                        return new ResultVO<BindingList<RecogidaVO>>(rs);
                    }
                }
                catch (Exception ex)
                {
                    // Errors from writing or uploading the file are logged and returned as a
                    // failure, with no pickup marked.
                    _p.ErrorAdd(ex.Message);
                    return new ResultVO<BindingList<RecogidaVO>>(false, ex.Message, 0);
                }
            }

            _p.InfoAdd("Grabando recogida con número fichero de local");
            // Marking happens only after a successful upload, for the pickups that were written to
            // the file.
            foreach (RecogidaVO rt in recs_csv)
            {
                // Filling Expedicion is what makes the filter above reject the pickup as already
                // transmitted on a later call.
                rt.Expedicion = rt.AlbaranPreasignadoRuta.ToString();
                rt.Estado = EstadoPropioEn.TransmitidaOK;
                rt.EstadoFecha = DateTime.Now;
                rt.EstadoDetalle = "Enviada a Ep; Fichero: " + nombreFichero + "; Exp: " + rt.ExpedicionRecogida + ": ";
                // A failure here stops the loop; pickups saved before it keep their transmitted
                // state.
                ResultVO rsEP = GrabarEstadoPropio(rt, (int)EstadoPropioEn.TransmitidaOK, rt.EstadoDetalle);
                if (!rsEP.Ok)
                {
                    return new ResultVO<BindingList<RecogidaVO>>(rsEP);
                }

                // If saving fails, Expedicion is cleared on the object and an alert is raised, but
                // the pickup is still returned in the result.
                ResultVO rs = recBLL.Grabar(rt);
                if (!rs.Ok)
                {
                    rt.Expedicion = "";
                    _p.AlertaAdd("Error salvando Recogida transmitida; recogida: " + rt.Recogida.ToString() + "; error: " + rs.Message);
                }
                ret.Value.Add(rt);
            }
            // Final is called only on this success path; the early returns skip it.
            _p.Final();
            return ret;
        }
        #endregion

    }
    #endregion
}
