/*
 * Exchanges delivery-note (albarán) and pickup (recogida) data with the F2F platform through its
 * SOAP web service. Most operations follow the same sequence: look up the route, read
 * configuration record 1, call AbrirConexionWS, then call the f2fService field with the
 * configuration's client code and the route's agency, client, user and password. AbrirConexionWS
 * must succeed before f2fService is used. ActualizarEstados pulls remote states and attachments
 * into local records. RecogidaTransmitir sends a pickup and its files, then stores the returned
 * expedition codes. RecuperarVolvesPlataforma copies remote weights and sizes onto a list of
 * albaranes, and ProbarWebServices tests a login on a separate client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.BLL;
using Beltatra.Commons.BLL;
using Beltatra.FACT.Plataformas;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Beltatra.FACT.GestorDocumental;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Plataformas.WS_F2F;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// The early checks return before anything is written. Once AgregarEstadosAlAlbaran
        /// succeeds, the states are kept even if the attachment download fails later. A file that
        /// fails on its own is only logged to _p and does not fail the method.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            //Comprobamos que el albarán se corresponde con esta plataforma
            if (String.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<AlbaranVO>(false, "El albarán no tiene nº de expedición", 0);
            }
            EstadosBLL eBLL = new EstadosBLL();
            //Buscamos la RUTA
            ResultVO<RutaVO> res2 = new RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
            // Ok is checked before Value is touched. Id 0 below is how a lookup that found no
            // route is detected.
            if (!res2.Ok)
            {
                return new ResultVO<AlbaranVO>(res2);
            }
            if (res2.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "La ruta no existe", 0);
            }
            if (res2.Value.PlataformaCodigo != PlataformaEn.F2F)
            {
                return new ResultVO<AlbaranVO>(false, "La ruta seleccionada no se corresponde con la plataforma yubilop", 0);
            }
            //Recuperamos los datos de la agencia propia
            RutaVO rutaVO = res2.Value;
            // Configuration record 1 supplies TelmedorClienteCodigo, which is the first argument
            // of every web-service call.
            ResultVO<ConfiguracionVO> resConf = new ConfiguracionesBLL().BuscarPorId(1);
            if (!resConf.Ok)
            {
                return new ResultVO<AlbaranVO>(resConf);
            }
            ConfiguracionVO configVO = resConf.Value;
            //Abrimos la conexión WS
            ResultVO respuesta = AbrirConexionWS(_Alb.RutaCodigo);
            if (!respuesta.Ok)
            {
                return new ResultVO<AlbaranVO>(respuesta);
            }
            //Recuperamos los Estados mediante WS
            F2FResultVOOfListOfF2FEstadoVO res = null;
            // Transport or SOAP exceptions become a failed result carrying the exception message,
            // so callers get a ResultVO rather than an exception.
            try
            {
                res = f2fService.RecuperarEstadosEnvio(
                    configVO.TelmedorClienteCodigo,
                    rutaVO.WSPlataformaAgencia,
                    rutaVO.WSPlataformaCliente,
                    rutaVO.WSPlataformaUsuario,
                    rutaVO.WSPlataformaClave,
                    _Alb.ExpedicionNumero);
            }
            catch (Exception ex)
            {
                return new ResultVO<AlbaranVO>(false, ex.Message, 0);
            }
            if (!res.Ok)
            {
                return new ResultVO<AlbaranVO>(false, res.Message, 0);
            }
            //Si la consulta ok pero no devuelve estados es que no hay actualizaciones que traer
            if (res.Value == null)
            {
                return new ResultVO<AlbaranVO>(false, "No se han localizado estados transmitidos por la plataforma", 0);
            }
            //Agregamos los estados si hay alguno nuevo
            List<EstadoVO> ListEst = new List<EstadoVO>();
            foreach (F2FEstadoVO port in res.Value)
            {
                EstadoVO estaVO = new EstadoVO();
                estaVO.Albaran = _Alb.Albaran;
                // The remote numeric code is cast directly onto the local enum, so both sides must
                // use the same numbering. The raw code is also kept as text in EstadoCentral.
                estaVO.Estado = (EstadoPropioEn)port.EstadoCodigo;
                estaVO.EstadoDetalle = port.EstadoDetalle;
                estaVO.EstadoFecha = port.EstadoFecha;
                estaVO.RutaCodigo = rutaVO.RutaCodigo;
                estaVO.EstadoCentral = port.EstadoCodigo.ToString();
                // A code that maps to SinEstado is stored as Recibido, so no state is saved
                // without a value.
                if (estaVO.Estado == EstadoPropioEn.SinEstado)
                {
                    estaVO.Estado = EstadoPropioEn.Recibido;
                }
                ListEst.Add(estaVO);
            }
            // The whole list goes to AgregarEstadosAlAlbaran in one call. If it fails, its result
            // is returned unchanged and attachments are not requested.
            ResultVO resAg = AgregarEstadosAlAlbaran(ListEst, _Alb, false);
            if (!resAg.Ok)
            {
                return resAg;
            }
            //Recuperamos los Adjuntos mediante WS
            F2FResultVOOfListOfF2FAdjuntoVO res2log = null;
            try
            {
                res2log = f2fService.RecuperarAdjuntosEnvio(
                configVO.TelmedorClienteCodigo,
                rutaVO.WSPlataformaAgencia,
                rutaVO.WSPlataformaCliente,
                rutaVO.WSPlataformaUsuario,
                rutaVO.WSPlataformaClave,
                _Alb.ExpedicionNumero);
            }
            catch (Exception ex)
            {
                return new ResultVO<AlbaranVO>(false, ex.Message, 0);
            }
            if (!res2log.Ok)
            {
                return new ResultVO<AlbaranVO>(false, res2log.Message, 0);
            }
            //Comprobamos si hay adjuntos a descargar
            F2FAdjuntoVO[] adjuntos = res2log.Value ?? new F2FAdjuntoVO[0];
            ArchivoInfosBLL aiBLL = new ArchivoInfosBLL();
            // These are the hashes of files already linked to this albarán. An incoming attachment
            // whose hash is in the list is skipped, so repeated runs do not store the same file
            // twice.
            ResultVO<BindingList<ArchivoInfoVO>> resAlAd = aiBLL.ListadoPorAlbaranAsociado(_Alb.Albaran);
            if (!resAlAd.Ok)
            {
                return new ResultVO<AlbaranVO>(false, resAlAd.Message, 0);
            }
            List<String> ListaHash = new List<string>();
            foreach (ArchivoInfoVO ai in resAlAd.Value)
            {
                ListaHash.Add(ai.Hash);
            }
            bool hayPod = false;
            foreach (F2FAdjuntoVO f2f in adjuntos)
            {
                // hayPod is set for POD, photo or signature attachments before the hash check.
                // Because of that, an already stored POD still causes the albarán to be marked
                // below.
                if (f2f.TipoAdjunto == (int)ArchivoAdjuntoTipoEn.POD || f2f.TipoAdjunto == (int)ArchivoAdjuntoTipoEn.FOTO || f2f.TipoAdjunto == (int)ArchivoAdjuntoTipoEn.FIRMA)
                {
                    hayPod = true;
                }
                if (!ListaHash.Contains(f2f.Hash))
                {
                    ArchivoInfoVO aiVo = new ArchivoInfoVO();
                    aiVo.TipoArchivo = (ArchivoAdjuntoTipoEn)f2f.TipoAdjunto;
                    aiVo.SizeInBytes = f2f.SizeInBytes;
                    aiVo.Hash = f2f.Hash;
                    aiVo.AlbaranAsociado = _Alb.Albaran;
                    // Each stored file gets a fresh GUID. The platform's name and extension are
                    // kept only as descriptive fields.
                    aiVo.ArchivoGUID = Guid.NewGuid().ToString();
                    aiVo.Usuario = "F2F";
                    aiVo.Nombre = f2f.Nombre;
                    aiVo.Extension = f2f.Extension;
                    // The declared size is compared with the received bytes before anything is
                    // saved. On a mismatch only this file is skipped and nothing is written for
                    // it.
                    if (f2f.SizeInBytes != f2f.Datos.Length)
                    {
                        _p.ErrorAdd("Error grabando el adjunto: " + aiVo.Nombre + ". No coincide el tamaño en bytes");
                        continue;
                    }
                    // The metadata record is written before the content is uploaded. Each error is
                    // logged with the file name and the loop moves on to the next attachment.
                    ResultVO<ArchivoInfoVO> resSave = aiBLL.Grabar(aiVo);
                    if (!resSave.Ok)
                    {
                        _p.ErrorAdd("Error grabando el adjunto: " + aiVo.Nombre + ". " + resSave.Message);
                        continue;
                    }
                    ResultVO<ArchivoInfoVO> resSubir = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(aiVo, f2f.Datos);
                    if (!resSubir.Ok)
                    {
                        _p.ErrorAdd("Error grabando el adjunto: " + aiVo.Nombre + ". " + resSubir.Message);
                        // The record goes too, so its hash does not hide the file from the next run.
                        aiBLL.Borrar(aiVo.Id);
                        continue;
                    }
                }
            }
            //Si ha bajado adjuntos, ponemos el albarán como que ya tiene adjuntos descargados
            if (hayPod)
            {
                // aBLL is created only the first time it is needed and then reused by later calls.
                if (aBLL == null)
                {
                    aBLL = new AlbaranesBLL();
                }
                _Alb.PODDescargado = true;
                // The save joins the transaction carried in _p.TransVO when that object is a
                // TransaccionVO. Otherwise the cast gives null.
                ResultVO res3 = aBLL.Grabar(_Alb, false, _p.TransVO as Commons.Data.TransaccionVO);
                if (!res3.Ok)
                {
                    _p.ErrorAdd(String.Format("Albarán: {0}, Error: {1}", _Alb.Albaran, res3.Message));
                    return new ResultVO<AlbaranVO>(res3);
                }
            }
            // Success is logged to _p with the albarán and expedition numbers.
            _p.InfoAdd(String.Format("Procesado albarán {0} de expedición {1}", _Alb.Albaran, _Alb.ExpedicionNumero));
            return new ResultVO<AlbaranVO>(true, "", 0);
        }

        /// <summary>
        /// Sends a new pickup to the platform, uploads its stored files, records the Transmitida
        /// state and saves the expedition codes the platform returns. Both codes are filled at the
        /// end of a successful run, so a pickup that already has either code is refused here.
        /// </summary>
        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _Rec, ProgresoVO _p = null)
        {
            // A default progress object lets the ErrorAdd calls below run when the caller passes
            // none.
            if (_p == null) _p = new ProgresoVO();
            //Comprobamos que el albarán se corresponde con esta plataforma
            if (!String.IsNullOrEmpty(_Rec.ExpedicionRecogida) ||
                !String.IsNullOrEmpty(_Rec.Expedicion))
            {
                return new ResultVO<RecogidaVO>(false, "La recogida seleccionada tiene códigos de expedición", 0);
            }
            RecogidasBLL bll = new RecogidasBLL();
            //Buscamos la RUTA
            ResultVO<RutaVO> res2 = new RutasBLL().BuscarPorCodigo(_Rec.RutaCodigo);
            if (res2.Value.Id == 0)
            {
                return new ResultVO<RecogidaVO>(false, "La ruta " + _Rec.RutaCodigo.ToString() + " no existe", 0);
            }
            RutaVO rutaVO = res2.Value;
            //Recuperamos los datos de la agencia propia
            ResultVO<ConfiguracionVO> resConf = new ConfiguracionesBLL().BuscarPorId(1);
            if (!resConf.Ok)
            {
                return new ResultVO<RecogidaVO>(resConf);
            }
            ConfiguracionVO configVO = resConf.Value;
            //Abrimos la conexión WS
            ResultVO res = AbrirConexionWS(_Rec.RutaCodigo);
            if (!res.Ok)
            {
                return new ResultVO<RecogidaVO>(res);
            }
            //Grabamos La recogida en la plataforma
            F2FRecogidaVO recogidaFvo = Copiador<RecogidaVO, F2FRecogidaVO>.SSR(_Rec);
            recogidaFvo.Origen = Copiador<RecogidaDireccionVO, F2FRecogidaDireccionVO>.SSR(_Rec.Origen);
            recogidaFvo.Destino = Copiador<RecogidaDireccionVO, F2FRecogidaDireccionVO>.SSR(_Rec.Destino);

            //Comprobamos los datos para no transmitir mails ni sms
            if (res2.Value.NoTransmitirAvisosEmailDestinatario)
            {
                recogidaFvo.Destino.EmailNotificar = false;
            }
            if (res2.Value.NoTransmitirAvisosSMSDestinatario)
            {
                recogidaFvo.Destino.SMSNotificar = false;
            }
            if (res2.Value.NoTransmitirAvisosEmailDestinatario)
            {
                recogidaFvo.Origen.EmailNotificar = false;
            }
            if (res2.Value.NoTransmitirAvisosSMSDestinatario)
            {
                recogidaFvo.Origen.SMSNotificar = false;
            }
            F2FResultVOOfF2FRecogidaVO r;
            try
            {
                r = f2fService.GrabarModificarRecogida(
                configVO.TelmedorClienteCodigo,
                rutaVO.WSPlataformaAgencia,
                rutaVO.WSPlataformaCliente,
                rutaVO.WSPlataformaUsuario,
                rutaVO.WSPlataformaClave,
                recogidaFvo);
            }
            catch (Exception ex)
            {
                return new ResultVO<RecogidaVO>(false, ex.Message, 0);
            }
            if (!r.Ok)
            {
                return new ResultVO<RecogidaVO>(false, r.Message, 0);
            }
            // The platform's reply replaces the outgoing copy. Its ExpedicionRecogida and
            // Expedicion are the codes used for the attachments and saved below.
            recogidaFvo = r.Value;
            if (r.Value == null)
            {
                return new ResultVO<RecogidaVO>(false, "No se recibió el código de la expedición", 0);
            }
            //Adjuntamos los archivos
            ResultVO<BindingList<ArchivoInfoVO>> resAI = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorRecogida(_Rec.Recogida);
            if (!resAI.Ok)
            {
                _p.ErrorAdd(resAI.Message);
            }
            else
            {
                foreach (ArchivoInfoVO ai in resAI.Value)
                {
                    ResultVO<byte[]> resDescarga = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
                    if (!resDescarga.Ok)
                    {
                        _p.ErrorAdd(resDescarga.Message);
                        continue;
                    }
                    F2FArchivoInfo archivo = Copiador<ArchivoInfoVO, F2FArchivoInfo>.SSR(ai);
                    // Each file is tagged with the pickup's expedition code so the platform links
                    // it to that pickup.
                    archivo.Expedicion = recogidaFvo.ExpedicionRecogida;
                    F2FResultVO archResult;
                    try
                    {
                        archResult = f2fService.AdjuntarArchivo(
                            configVO.TelmedorClienteCodigo,
                            rutaVO.WSPlataformaAgencia,
                            rutaVO.WSPlataformaCliente,
                            rutaVO.WSPlataformaUsuario,
                            rutaVO.WSPlataformaClave,
                            resDescarga.Value,
                            archivo);
                    }
                    catch (Exception ex)
                    {
                        _p.ErrorAdd(ex.Message);
                        continue;
                    }
                    if (!archResult.Ok)
                    {
                        _p.ErrorAdd(archResult.Message);
                    }
                }                                
            }

            //Grabamos el estado
            _Rec.Estado = EstadoPropioEn.Transmitida;
            _Rec.EstadoFecha = DateTime.Now;
            // For example, agency "A1" and code "900" give "Transmitida e ordenada por A1 bajo el
            // código 900.".
            _Rec.EstadoDetalle = "Transmitida e ordenada por " + rutaVO.WSPlataformaAgencia + " bajo el código " + recogidaFvo.ExpedicionRecogida + ".";
            // The state is recorded before the codes are copied. If it fails, the method returns
            // before bll.Grabar runs, so the pickup is not saved with the new codes.
            ResultVO ResEst = GrabarEstadoPropio(_Rec, (int)EstadoPropioEn.Transmitida, _Rec.EstadoDetalle);
            if (!ResEst.Ok)
            {
                return new ResultVO<RecogidaVO>(ResEst);
            }
            // Saving these codes is what makes the check at the top refuse a second transmission
            // of this pickup.
            _Rec.Expedicion = recogidaFvo.Expedicion;
            _Rec.ExpedicionRecogida = recogidaFvo.ExpedicionRecogida;
            //Guardar cambios en la recogida
            ResultVO resSav = bll.Grabar(_Rec);
            if (!resSav.Ok)
            {
                return new ResultVO<RecogidaVO>(resSav);
            }
            // The updated pickup is returned with a count of 1.
            return new ResultVO<RecogidaVO>(_Rec, true, "", 1);
        }

        /// <summary>
        /// Refreshes the platform-side weights and sizes for each albarán on its own. Any failure
        /// is logged with the albarán prefix, and the loop continues with the next one. The method
        /// itself returns success every time.
        /// </summary>
        public override ResultVO RecuperarVolvesPlataforma(BindingList<FACT.VO.AlbaranVO> _ListAlb, ProgresoVO _p)
        {
            AlbaranesBLL Albbll = new AlbaranesBLL();
            EstadosBLL Estbll = new EstadosBLL();
            RutasBLL rutBLL = new RutasBLL();
            ConfiguracionesBLL configBLL = new ConfiguracionesBLL();
            //Aseguramos que los albaranes son de Beltatra
            foreach (AlbaranVO a in _ListAlb)
            {
                // The number is zero-padded to ten digits, so albarán 123 gives "Albarán
                // 0000000123: ".
                string msgAlb = "Albarán " + a.Albaran.ToString().PadLeft(10, '0') + ": ";
                // An albarán is skipped here only when both ExpedicionNumero and RecogidaAsociada
                // are empty.
                if (String.IsNullOrEmpty(a.ExpedicionNumero) && String.IsNullOrEmpty(a.RecogidaAsociada))
                {
                    _p.ErrorAdd(msgAlb + "Expedición no encontrada.");
                    continue;
                }
                ResultVO<RutaVO> resRut = rutBLL.BuscarPorRutaCodigo(a.RutaCodigo);
                if (!resRut.Ok)
                {
                    _p.ErrorAdd(msgAlb + resRut.Message);
                    continue;
                }
                if (resRut.Value.Id == 0)
                {
                    _p.ErrorAdd(String.Format("{0}No existe la ruta: {1}", msgAlb, a.RutaCodigo));
                    continue;
                }
                if (resRut.Value.PlataformaCodigo != PlataformaEn.F2F)
                {
                    _p.ErrorAdd(String.Format("{0}La ruta corresponde a la plataforma {1}, no a Beltatra", msgAlb, resRut.Value.PlataformaCodigo));
                    continue;
                }
                RutaVO rutaVO = resRut.Value;
                //Buscamos la configuracion regional propia
                ResultVO<ConfiguracionVO> resConf = configBLL.BuscarPorId(1);
                if (!resConf.Ok)
                {
                    _p.ErrorAdd(msgAlb + resConf.Message);
                    continue;
                }
                ConfiguracionVO configVO = resConf.Value;
                //Abrimos la conexión WS
                ResultVO res = AbrirConexionWS(a.RutaCodigo);
                if (!res.Ok)
                {
                    _p.ErrorAdd(msgAlb + res.Message);
                    continue;
                }
                F2FResultVOOfF2FAlbaranVO res2 = null;
                //Recuperamos los nuevos datos del envío
                try
                {
                    res2 = f2fService.RecuperarEnvio(
                        configVO.TelmedorClienteCodigo,
                        rutaVO.WSPlataformaAgencia,
                        rutaVO.WSPlataformaCliente,
                        rutaVO.WSPlataformaUsuario,
                        rutaVO.WSPlataformaClave,
                        a.ExpedicionNumero);
                }
                catch (Exception ex)
                {
                    _p.ErrorAdd(msgAlb + ex.Message);
                    continue;
                }
                if (!res2.Ok)
                {
                    _p.ErrorAdd(msgAlb + res2.Message);
                    continue;
                }
                if (res2.Value == null)
                {
                    _p.ErrorAdd(msgAlb + "El envío no existe en F2F.");
                    continue;
                }
                F2FAlbaranVO envF2F = res2.Value;
                // The platform's Central* values go to the local Central* fields. Its plain Peso,
                // Alto, Ancho and Largo go to the Cubicadora* fields.
                a.CentralPeso = envF2F.CentralPeso;
                a.CentralAlto = envF2F.CentralAlto;
                a.CentralLargo = envF2F.CentralLargo;
                a.CentralAncho = envF2F.CentralAncho;
                a.CubicadoraPeso = envF2F.Peso;
                a.CubicadoraAlto = envF2F.Alto;
                a.CubicadoraAncho = envF2F.Ancho;
                a.CubicadoraLargo = envF2F.Largo;
                //Grabamos
                ResultVO resG = Albbll.Actualizar(a);
                if (!resG.Ok)
                {
                    _p.ErrorAdd(msgAlb + resG.Message);
                    continue;
                }
            }
            return new ResultVO(true, "", 0);
        }

        public override ResultVO<BindingList<string>> ListadoExpedicionesPorFechas(DateTime _FechaDesde, DateTime _FechaHasta, int _RutaCodigo)
        {
            // Returns a failed result without any web-service call.
            return new ResultVO<BindingList<string>>(false, "ListadoExpedicionesPorFechas no desarrollado", 0);
        }

        public override ResultVO ProbarFTPLogin(string _url, string _usuario, string clave)
        {
            // Returns a failed result without connecting to anything.
            return new ResultVO(false, "ListadoExpedicionesPorFechas no desarrollado", 0);
        }

        /// <summary>
        /// Tests the given credentials against the given URL with a separate client. It does not
        /// use f2fService or AbrirConexionWS, so the routes' stored connection settings are not
        /// involved.
        /// </summary>
        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento)
        {
            //Recuperamos los datos de la agencia propia
            ResultVO<ConfiguracionVO> resConf = new ConfiguracionesBLL().BuscarPorId(1);
            if (!resConf.Ok)
            {
                return new ResultVO<AlbaranVO>(resConf);
            }
            ConfiguracionVO configVO = resConf.Value;
            //limpiar url
            _URL = _URL.ToLowerInvariant();
            if (String.IsNullOrEmpty(_URL))
            {
                return new ResultVO(false, "No se ha indicado dirección", 0);
            }
            if (!_URL.StartsWith("http"))
            {
                _URL = "http://" + _URL;
            }
            if (!_URL.EndsWith("/wsdl"))
            {
                _URL = _URL + "/wsdl";
            }
            //Login de test   
            Fact2FactSoapClient clientPrueba = null;
            // An https address gets BasicHttpsBinding and anything else gets BasicHttpBinding. In
            // both cases the message and buffer limits are raised to Int32.MaxValue so large
            // replies are not rejected by WCF's default size quotas.
            if (_URL.StartsWith("https"))
            {
                System.ServiceModel.BasicHttpsBinding binding = new System.ServiceModel.BasicHttpsBinding();
                binding.MaxReceivedMessageSize = System.Int32.MaxValue;
                binding.MaxBufferSize = System.Int32.MaxValue;
                binding.MaxBufferPoolSize = System.Int32.MaxValue;
                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(new Uri(_URL));
                clientPrueba = new Fact2FactSoapClient(binding, endpointAddress);
            }
            
            else
            {
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
                binding.MaxReceivedMessageSize = System.Int32.MaxValue;
                binding.MaxBufferSize = System.Int32.MaxValue;
                binding.MaxBufferPoolSize = System.Int32.MaxValue;
                System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(new Uri(_URL));
                clientPrueba = new Fact2FactSoapClient(binding, endpointAddress);
            }            
            F2FResultVO pr = null;
            try
            {
                pr = clientPrueba.LoginTest(configVO.TelmedorClienteCodigo, _agencia, _cliente, _usuario, _clave);
            }
            catch (Exception ex)
            {
                // An exception becomes a failed F2FResultVO, so the copy below reports it like a
                // failure sent back by the service.
                pr = new F2FResultVO() { Ok = false, Message = ex.Message };
            }
            // The service result is mapped field by field onto the local ResultVO.
            return Copiador<F2FResultVO, ResultVO>.SSR(pr);
        }
    }
}
