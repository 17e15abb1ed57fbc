/*
 * Sends a delivery note to SEUR as a file upload and records the result on the note.
 * CargarCredenciales builds the platform credentials from the note's or pickup's route, then lets
 * a client-and-department entry, or failing that a client-only entry, replace the account fields.
 * AlbaranTransmitirComoPuente stores those credentials in Cred, has EnvioFTP turn the note into a
 * shipment record, writes that record's lines to a temporary file and uploads it by SFTP or FTP.
 * After a successful upload it copies the expedition and parcel references into the note, marks it
 * transmitted and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using System.ComponentModel;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using System.IO;
using System.Text;
using Beltatra.FACT.Plataformas.SEUR.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.SEUR
{
    public partial class SeurWS : PlataformaBase, IPlataformaServicios
    {
        #region Declaraciones

        /// <summary>
        /// Business-logic helpers created once per instance and shared by every method here. aBLL
        /// saves notes, rBLL reads routes and wsRCD reads per-client credential overrides.
        /// </summary>
        internal AlbaranesBLL aBLL = new AlbaranesBLL();
        internal RutasBLL rBLL = new RutasBLL();
        internal WebServiceRutaCliDepesBLL wsRCD = new WebServiceRutaCliDepesBLL();
        /// <summary>
        /// Replaced on each call to AlbaranTransmitirComoPuente, so it holds the credentials of the
        /// last note sent by this instance.
        /// </summary>
        internal ResultVO<CredencialesWS> Cred;
        /// <summary>
        /// Port of the SFTP uploads (URLs starting with 's').
        /// </summary>
        private const int PuertoSftp = 22;

        #endregion

        /// <summary>
        /// Layers the credentials in three steps: the route's platform values, then an entry for
        /// client plus department, otherwise an entry for client with an empty department. Company
        /// name, NIF, telephone and URL always come from the route. For route 12, client C1 and
        /// department D2 with a matching entry, ORIGENDATOSWS becomes "Ruta 12 Cliente C1 Dpt D2".
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(AlbaranVO _alb)
        {
            ResultVO<CredencialesWS> ret = new ResultVO<CredencialesWS>();
            ret.Value = new CredencialesWS();
            ResultVO<RutaVO> rutaResult = rBLL.BuscarPorRutaCodigo(_alb.RutaCodigo);
            if (!rutaResult.Ok) return new ResultVO<CredencialesWS>(rutaResult);
            // An Id of 0 means the lookup succeeded but found no route.
            if (rutaResult.Value.Id == 0) return new ResultVO<CredencialesWS>(false, Lang.Txt("err_NoHayRuta"), 0);
            if (rutaResult.Value.PlataformaCodigo != PlataformaEn.SEUR) return new ResultVO<CredencialesWS>(false, Lang.Txt("err_NoEsMiPlataforma"), 0);
            ret.Value.WS_AGENCIACARGO = rutaResult.Value.WSPlataformaAgencia;
            ret.Value.WS_CLIENTE = rutaResult.Value.WSPlataformaCliente;
            ret.Value.WS_DEPARTAMENTO = rutaResult.Value.WSPlataformaDepartamento;
            ret.Value.WS_USUARIO = rutaResult.Value.WSPlataformaUsuario;
            ret.Value.WS_CLAVE = rutaResult.Value.WSPlataformaClave;
            ret.Value.WS_URL = rutaResult.Value.WSPlataformaURL;
            ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
            ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
            ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
            ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
            // Postal code substitution applies only when the route flag is set and the agency
            // postal code is not empty. It can replace the destination, the origin or both,
            // whichever of the note's agencies is the route's own. EnvioFTP later prefers these
            // values over the note's addresses.
            if (rutaResult.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(rutaResult.Value.CodigoPostalAgencia))
            {
                if (_alb.AgenciaDestinoCodigo == rutaResult.Value.AgenciaCodigo)
                {
                    ret.Value.CP_DESTINO = rutaResult.Value.CodigoPostalAgencia;
                    ret.Value.POB_DESTINO = rutaResult.Value.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == rutaResult.Value.AgenciaCodigo)
                {
                    ret.Value.CP_ORIGEN = rutaResult.Value.CodigoPostalAgencia;
                    ret.Value.POB_ORIGEN = rutaResult.Value.PoblacionAgencia;
                }
            }
            // Records where the credentials came from; the branches below append the client and
            // department when an override is used.
            ret.Value.ORIGENDATOSWS = "Ruta " + rutaResult.Value.RutaCodigo.ToString();

            ResultVO<WebServiceRutaCliDepVO> wsCliDepResult = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, _alb.DepartamentoCodigo, _alb.RutaCodigo);
            if (!wsCliDepResult.Ok) return new ResultVO<CredencialesWS>(wsCliDepResult);
            // A found override replaces agency, client, department, user and key, but the URL
            // stays the route's.
            if (wsCliDepResult.Value.Id != 0)
            {
                ret.Value.WS_AGENCIACARGO = wsCliDepResult.Value.AgenciaWS;
                ret.Value.WS_CLIENTE = wsCliDepResult.Value.ClienteWS;
                ret.Value.WS_DEPARTAMENTO = wsCliDepResult.Value.DepartamentoCodigo;
                ret.Value.WS_USUARIO = wsCliDepResult.Value.UsuarioWS;
                ret.Value.WS_CLAVE = wsCliDepResult.Value.ClaveWS;
                ret.Value.ORIGENDATOSWS += " Cliente " + _alb.ClienteCodigo + " Dpt " + _alb.DepartamentoCodigo;
                ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
                ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
                ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
                ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;

            }
            else
            {
                // Fallback lookup with an empty department code, used only when no entry exists
                // for the exact department.
                wsCliDepResult = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, "", _alb.RutaCodigo);
                if (!wsCliDepResult.Ok) return new ResultVO<CredencialesWS>(wsCliDepResult);
                if (wsCliDepResult.Value.Id != 0)
                {
                    ret.Value.WS_AGENCIACARGO = wsCliDepResult.Value.AgenciaWS;
                    ret.Value.WS_CLIENTE = wsCliDepResult.Value.ClienteWS;
                    ret.Value.WS_DEPARTAMENTO = wsCliDepResult.Value.DepartamentoCodigo;
                    ret.Value.WS_USUARIO = wsCliDepResult.Value.UsuarioWS;
                    ret.Value.WS_CLAVE = wsCliDepResult.Value.ClaveWS;
                    ret.Value.ORIGENDATOSWS += " Cliente " + _alb.ClienteCodigo;
                    ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
                    ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
                    ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
                    ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;

                }
            }
            // Ok is set even when neither override exists, so the route's values are then the
            // result.
            ret.Ok = true;
            return ret;
        }
        /// <summary>
        /// Same layering as the note overload, but for a pickup. Here the agencies are read through
        /// AgeDestino.Agencia and AgeOrigen.Agencia.
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(RecogidaVO _rec)
        {
            ResultVO<CredencialesWS> ret = new ResultVO<CredencialesWS>();
            ret.Value = new CredencialesWS();
            ResultVO<RutaVO> rutaResult = rBLL.BuscarPorRutaCodigo(_rec.RutaCodigo);
            if (!rutaResult.Ok) return new ResultVO<CredencialesWS>(rutaResult);
            if (rutaResult.Value.Id == 0) return new ResultVO<CredencialesWS>(false, Lang.Txt("err_NoHayRuta"), 0);
            if (rutaResult.Value.PlataformaCodigo != PlataformaEn.SEUR) return new ResultVO<CredencialesWS>(false, Lang.Txt("err_NoEsMiPlataforma"), 0);
            ret.Value.WS_AGENCIACARGO = rutaResult.Value.WSPlataformaAgencia;
            ret.Value.WS_CLIENTE = rutaResult.Value.WSPlataformaCliente;
            ret.Value.WS_DEPARTAMENTO = rutaResult.Value.WSPlataformaDepartamento;
            ret.Value.WS_USUARIO = rutaResult.Value.WSPlataformaUsuario;
            ret.Value.WS_CLAVE = rutaResult.Value.WSPlataformaClave;
            ret.Value.WS_URL = rutaResult.Value.WSPlataformaURL;
            ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
            ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
            ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
            ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
            if (rutaResult.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(rutaResult.Value.CodigoPostalAgencia))
            {
                if (_rec.AgeDestino.Agencia.Codigo == rutaResult.Value.AgenciaCodigo)
                {
                    ret.Value.CP_DESTINO = rutaResult.Value.CodigoPostalAgencia;
                    ret.Value.POB_DESTINO = rutaResult.Value.PoblacionAgencia;
                }
                if (_rec.AgeOrigen.Agencia.Codigo == rutaResult.Value.AgenciaCodigo)
                {
                    ret.Value.CP_ORIGEN = rutaResult.Value.CodigoPostalAgencia;
                    ret.Value.POB_ORIGEN = rutaResult.Value.PoblacionAgencia;
                }
            }
            ret.Value.ORIGENDATOSWS = "Ruta " + rutaResult.Value.RutaCodigo.ToString();

            ResultVO<WebServiceRutaCliDepVO> wsCliDepResult = wsRCD.BuscarPorClienteDepartamentoRuta(_rec.ClienteCodigo, _rec.DptoCodigo, _rec.RutaCodigo);
            if (!wsCliDepResult.Ok) return new ResultVO<CredencialesWS>(wsCliDepResult);
            if (wsCliDepResult.Value.Id != 0)
            {
                ret.Value.WS_AGENCIACARGO = wsCliDepResult.Value.AgenciaWS;
                ret.Value.WS_CLIENTE = wsCliDepResult.Value.ClienteWS;
                ret.Value.WS_DEPARTAMENTO = wsCliDepResult.Value.DepartamentoCodigo;
                ret.Value.WS_USUARIO = wsCliDepResult.Value.UsuarioWS;
                ret.Value.WS_CLAVE = wsCliDepResult.Value.ClaveWS;
                ret.Value.ORIGENDATOSWS += " Cliente " + _rec.ClienteCodigo + " Dpt " + _rec.DptoCodigo;
                ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
                ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
                ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
                ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;

            }
            else
            {
                wsCliDepResult = wsRCD.BuscarPorClienteDepartamentoRuta(_rec.ClienteCodigo, "", _rec.RutaCodigo);
                if (!wsCliDepResult.Ok) return new ResultVO<CredencialesWS>(wsCliDepResult);
                if (wsCliDepResult.Value.Id != 0)
                {
                    ret.Value.WS_AGENCIACARGO = wsCliDepResult.Value.AgenciaWS;
                    ret.Value.WS_CLIENTE = wsCliDepResult.Value.ClienteWS;
                    ret.Value.WS_DEPARTAMENTO = wsCliDepResult.Value.DepartamentoCodigo;
                    ret.Value.WS_USUARIO = wsCliDepResult.Value.UsuarioWS;
                    ret.Value.WS_CLAVE = wsCliDepResult.Value.ClaveWS;
                    ret.Value.ORIGENDATOSWS += " Cliente " + _rec.ClienteCodigo;
                    ret.Value.WS_RAZONSOCIAL = rutaResult.Value.WSPlataformaRazonSocial;
                    ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;
                    ret.Value.WS_TELEFONO = rutaResult.Value.WSPlataformaTelefono;
                    ret.Value.WS_NIF = rutaResult.Value.WSPlataformaNIF;

                }
            }
            ret.Ok = true;
            return ret;
        }

        /// <summary>
        /// Runs in this order: load credentials, check the route, refuse notes already sent, build
        /// the record, write and upload the file, and only then update and save the note. Because
        /// of this order, a note is saved as transmitted only after the upload has succeeded.
        /// Errors are reported through _p as well as in the returned result.
        /// </summary>
        public override ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p)
        {
            string nombreFichero = string.Empty;
            Cred = CargarCredenciales(_Alb);
            string AGENCIACARGO = Cred.Value.WS_AGENCIACARGO;
            string CLIENTE = Cred.Value.WS_CLIENTE;
            string USUARIO = Cred.Value.WS_USUARIO;
            string CLAVE = Cred.Value.WS_CLAVE;
            string URLWS = Cred.Value.WS_URL;
            BindingList<BultoVO> blBul = new BindingList<BultoVO>();
            // A lookup failure returns an empty message. A missing route or a route on another
            // platform also adds a localized error to _p.
            ResultVO<RutaVO> rutaResult = rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            if (!rutaResult.Ok) return new ResultVO<AlbaranVO>(false, "", 0);
            if (rutaResult.Value.Id == 0)
            {
                _p.ErrorAdd(Lang.Txt("err_NoHayRuta"));
                return new ResultVO<AlbaranVO>(false, "", 0);
            }
            if (rutaResult.Value.PlataformaCodigo != PlataformaEn.SEUR)
            {
                _p.ErrorAdd(Lang.Txt("err_NoEsMiPlataforma"));
                return new ResultVO<AlbaranVO>(false, "", 0);
            }

            // Padded to ten digits for messages, so note 4521 shows as "0000004521".
            string idAlbaran = _Alb.Albaran.ToString().PadLeft(10, '0');
            // A note that already has an expedition number or an associated pickup is rejected, so
            // it is never uploaded twice.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
            {
                _p.ErrorAdd(Lang.Txt("Seur_AlbaranYaTransmitido") + " albarán " + idAlbaran + " expedición " + _Alb.ExpedicionNumero + " recogida " + _Alb.RecogidaAsociada + ".");
                return new ResultVO<AlbaranVO>(false, Lang.Txt("Seur_AlbaranYaTransmitido") + " albarán " + idAlbaran + " expedición " + _Alb.ExpedicionNumero + " recogida " + _Alb.RecogidaAsociada + ".", 0);
            }

            // Builds the shipment record from the note and the credentials just loaded. A build
            // error is returned after the localized prefix.
            ResultVO<GrabarEnvioFTP> grabarFTPResult = EnvioFTP(_Alb, Cred.Value);
            if (!grabarFTPResult.Ok)
            {
                return new ResultVO<AlbaranVO>(grabarFTPResult.Ok,
                    Lang.Txt("Seur_AlbaranErrorCreacionXML") + (string.IsNullOrEmpty(grabarFTPResult.Message) ? string.Empty : grabarFTPResult.Message), 0);
            }

            // A second route lookup by route code supplies the FTP URL, user and key for the
            // upload.
            ResultVO<RutaVO> rutaFtpResult = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if(!rutaFtpResult.Ok)
            {
                return new ResultVO<AlbaranVO>(false,
                    Lang.Txt("Seur_AlbaranErrorConexionFTP"), 0);
            }

            try
            {
                // The credential department must have the form "A-B". For "123-45" the remote name
                // is "45.123." followed by the current time as yyyyMMdd_HHmmss_ and ".XML". Any
                // other number of dash-separated parts stops the upload.
                string[] dpt = Cred.Value.WS_DEPARTAMENTO.Split('-');
                if (dpt.Length != 2)
                {
                    return new ResultVO<AlbaranVO>(false, Lang.Txt("Seur_ErroresHayQueRevisarDptoIdesFecha"), 0);
                }

                // Local copy of the record: a temporary file name with ".XML" appended.
                string path = Util.GetTempFileName() + @".XML";
                nombreFichero = dpt[1] + "." + dpt[0] + "." + DateTime.Now.ToString("yyyyMMdd_HHmmss_") + @".XML";

                List<string> lineaTxt = grabarFTPResult.Value.getlineaTxt();
                string[] escribirLinea = lineaTxt.ToArray();
                // An empty record, or one whose first line is empty, is reported and nothing is
                // written or uploaded.
                if (escribirLinea.Length == 0)
                {
                    _p.ErrorAdd(Lang.Txt("err_GuardarXmlSEUR"));
                    return new ResultVO<AlbaranVO>(false, "", 0);
                }
                if (lineaTxt.FirstOrDefault().Length <= 0)
                {
                    _p.ErrorAdd(Lang.Txt("err_GuardarXmlSEUR"));
                    return new ResultVO<AlbaranVO>(false, "", 0);
                }
                
                // Writes each record line as a text line in the platform's default encoding.
                File.WriteAllLines(path, escribirLinea, Encoding.Default);

                _p.InfoAdd(Lang.Txt("Seur_Guardado") + Path.GetFileName(path) + Lang.Txt("Seur_EnPathTemporal"));

                // The file always goes to the ToBeProcessed folder under the route's FTP URL.
                string urlFull = rutaFtpResult.Value.FTPPlataformaURL + @"/ToBeProcessed/" + nombreFichero;
                ResultVO fileFtpUpload;
                
                string codigoSeguridad = rutaFtpResult.Value.FTPPlataformaURL;
                if (codigoSeguridad[0].Equals('s'))
                {
                    fileFtpUpload = SftpUpLoad(path, urlFull, rutaFtpResult.Value.FTPPlataformaUsuario,
                        rutaFtpResult.Value.FTPPlataformaClave, PuertoSftp);
                }
                else
                {
                    fileFtpUpload = ftpUpLoad(path, urlFull, codigoSeguridad, rutaFtpResult.Value.FTPPlataformaClave, 21);
                }


                // The upload's own message is added after the localized one, and the upload result
                // is returned unchanged.
                if (!fileFtpUpload.Ok)
                {
                    _p.ErrorAdd(Lang.Txt("Seur_XmlGeneradoNoTransmitido"));
                    _p.ErrorAdd(fileFtpUpload.Message);
                    return new ResultVO<AlbaranVO>(fileFtpUpload);
                }
            }
            catch (Exception e)
            {
                // Any exception from splitting, writing or uploading becomes a failed result, and
                // the note is left unchanged.
                _p.ErrorAdd(e.Message);
                return new ResultVO<AlbaranVO>(false, e.Message, 0);
            }

            // The expedition reference is trimmed of trailing spaces before it is checked, logged,
            // stored and saved.
            if (string.IsNullOrEmpty(grabarFTPResult.Value.referenciaExpedicion.TrimEnd()))
            {
                _p.ErrorAdd(Lang.Txt("Seur_TransmitidoSinExpedicionParaAlb") + _Alb.Albaran.ToString().PadLeft(10, '0') + ".");
                return new ResultVO<AlbaranVO>(false, "", 0);
            }

            _p.InfoAdd(Lang.Txt("Seur_TransmitidoExpedicionParaAlb") + _Alb.Albaran.ToString().PadLeft(10, '0') +
                      " = " + grabarFTPResult.Value.referenciaExpedicion.TrimEnd());
            _Alb.ExpedicionNumero = grabarFTPResult.Value.referenciaExpedicion.TrimEnd();

            // The parcel list is rebuilt when it is missing or its size differs from Bultos;
            // otherwise the references are written into the existing parcels. In both cases index
            // c takes bultoRef[c], which EnvioFTP filled with one entry per parcel in order.
            if (_Alb.ListaBultos == null || _Alb.ListaBultos.Count != _Alb.Bultos)
            {
                for (int c = 0; c < _Alb.Bultos; c++)
                {
                    blBul.Add(new BultoVO() { Referencia = grabarFTPResult.Value.bultoRef[c].TrimEnd() });
                }
                _Alb.ListaBultos = blBul;
            }
            else
            {
                for (int c = 0; c < _Alb.Bultos; c++)
                {
                    _Alb.ListaBultos[c].Referencia = grabarFTPResult.Value.bultoRef[c].TrimEnd();
                }
            }

            // The state detail names the uploaded file and the expedition number.
            _Alb.Estado = EstadoPropioEn.Trasmitido;
            _Alb.EstadoFecha = DateTime.Now;
            _Alb.EstadoDetalle = Lang.Txt("Seur_FileTransmitido") + nombreFichero + Lang.Txt("Seur_AlbExpedicion") + grabarFTPResult.Value.referenciaExpedicion.TrimEnd() + ".";


            ResultVO<AlbaranVO> aGrabar = aBLL.Grabar(_Alb, false);

            // At this point the file is already uploaded. If the save fails, the message carries
            // the expedition number so it is not lost.
            if (!aGrabar.Ok) return new ResultVO<AlbaranVO>(false, Lang.Txt("Seur_AlbaranErrorRegistroNroSeguimiento") + grabarFTPResult.Value.referenciaExpedicion.TrimEnd(), 0);
            ResultVO aGrabarEp = GrabarEstadoPropio(_Alb, EstadoPropioEn.TRANSMITIDO, _Alb.EstadoDetalle);
            // Success returns the updated note with a count of 1.
            return new ResultVO<AlbaranVO>(_Alb, true, Lang.Txt("OK_"), 1);
        }

        /// <summary>
        /// Builds the SEUR shipment record of a note (GrabarEnvioFTP, one line per parcel). The
        /// sender's and receiver's postal code and town are those of the credentials where the
        /// route replaces them. The shipment reference is the note number and each parcel's
        /// reference the note number followed by the parcel number in three digits.
        /// </summary>
        private ResultVO<GrabarEnvioFTP> EnvioFTP(AlbaranVO _Alb, CredencialesWS _Cred)
        {
            try
            {
                GrabarEnvioFTP envio = new GrabarEnvioFTP();
                // Missing credential and note fields become empty strings, so the record never
                // holds null text.
                envio.codigoIntegracion = _Cred.WS_AGENCIACARGO ?? string.Empty;
                envio.fecha = _Alb.Fecha.ToString("yyyyMMdd");
                envio.nifReminte = _Cred.WS_NIF ?? string.Empty;
                envio.remitenteNombre = _Alb.RNombre ?? string.Empty;
                envio.remitenteDirreccion = _Alb.RDireccion ?? string.Empty;
                envio.remitentePiso = _Alb.RPiso ?? string.Empty;
                // Origin and destination town and postal code take the credential substitutes when
                // set, and otherwise fall back to the note's own values.
                envio.remitentePoblacion = string.IsNullOrEmpty(_Cred.POB_ORIGEN) ? _Alb.RPoblacion ?? string.Empty : _Cred.POB_ORIGEN;
                envio.remitenteCodigoPostal = string.IsNullOrEmpty(_Cred.CP_ORIGEN) ? _Alb.RCodigoPostal ?? string.Empty : _Cred.CP_ORIGEN;
                envio.remitenteTelefono = _Alb.RTelefono ?? string.Empty;
                envio.destinatarioNombre = _Alb.DNombre ?? string.Empty;
                envio.destinatarioDirreccion = _Alb.DDireccion ?? string.Empty;
                envio.destinatarioPiso = _Alb.DPiso ?? string.Empty;
                envio.destinatarioPoblacion = string.IsNullOrEmpty(_Cred.POB_DESTINO) ? _Alb.DPoblacion ?? string.Empty : _Cred.POB_DESTINO;
                envio.destinatarioCodigoPostal = string.IsNullOrEmpty(_Cred.CP_DESTINO) ? _Alb.DCodigoPostal ?? string.Empty : _Cred.CP_DESTINO;
                envio.destinatarioTelefono = _Alb.DTelefono ?? string.Empty;
                envio.mailDestinatario = _Alb.DEmail ?? string.Empty;
                envio.codigoCliente = _Cred.WS_CLIENTE ?? string.Empty;
                envio.referenciaExpedicion = _Alb.Albaran.ToString();
                envio.referenciaExpedicionCliente = _Alb.Referencia1 ?? string.Empty;
                envio.bultos = _Alb.Bultos.ToString();
                // Weight is rounded up to a whole number, so 12.3 becomes "13".
                envio.pesoTotal = Math.Ceiling(_Alb.Peso).ToString("0");
                // The invariant culture keeps a dot as the decimal separator, so 25.5 is written
                // as "25.5" whatever the machine's culture is.
                envio.valorReembolso = _Alb.Reembolso.ToString(System.Globalization.CultureInfo.InvariantCulture);
                envio.observaciones = _Alb.Observaciones ?? string.Empty;
                // Parcels are numbered from 1. Note 4521 with 3 parcels gets the parcel numbers
                // "1" to "3" and the references "4521001", "4521002" and "4521003". With zero
                // parcels both lists stay empty.
                for (int c = 1; c <= _Alb.Bultos; c++)
                {
                    envio.bultoNumero.Add(c.ToString());
                    envio.bultoRef.Add(envio.referenciaExpedicion + c.ToString("000"));
                }
                // Called once, after every field and parcel has been set and before the record is
                // returned.
                envio.formateo();
                // The result's count is the number of parcels added.
                return new ResultVO<GrabarEnvioFTP>(envio, true, "", envio.bultoNumero.Count);
            }
            catch (Exception ex)
            {
                // Any exception while building the record is returned as a failed result carrying
                // its message.
                return new ResultVO<GrabarEnvioFTP>(false, ex.Message);
            }
        }

        /// <summary>
        /// Uploads the local file _archivo by FTP to _url on port _puerto.
        /// </summary>
        private ResultVO ftpUpLoad(string _archivo, string _url, string _usuario, string _clave, int _puerto)
        {
            // Setting Port on the UriBuilder overrides any port given in _url. The whole file is
            // then read into memory and handed to FtpUpLoad as bytes with the rebuilt URI.
            UriBuilder uri = new UriBuilder(_url) { Port = _puerto };
            return FtpUpLoad(File.ReadAllBytes(_archivo), uri.Uri.ToString(), _usuario, _clave);
        }


    }
}
