/*
 * Sends pickup requests to the carrier's SOAP service and brings shipment and pickup status lines
 * back into local records. RecogidaTransmitir checks that a batch belongs to one route of this
 * platform, drops pickups that already carry a carrier code, logs in once and hands each remaining
 * pickup to GrabarRecogidaDinap. GrabarRecogidaDinap maps the pickup onto a single GrabaRecogida2
 * call and, on success, stores the returned code, an own-state entry and the pickup itself.
 * ActualizarEstadosMasivo logs in with the route's credentials, downloads status lines for
 * delivery notes and then for pickups, translates each line to a local state and attaches the
 * results to its document. The six state dictionaries are emptied once both passes succeed.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.EnvWebService;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Resources = Beltatra.FACT.Plataformas.Textos;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    /// <summary>
    /// Plataforma de transporte de Envialia usando web services.
    /// </summary>
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Diccionario de plataformas estado de envio de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> envEstados;
        /// <summary>
        /// Diccionario de plataformas estado de incidencia de envio de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> envIncidencias;
        /// <summary>
        /// Diccionario de plataformas estado de solucion de incidencia de envio de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> envSolucion;

        /// <summary>
        /// Diccionario de plataformas estado de recogida de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> recEstados;
        /// <summary>
        /// Diccionario de plataformas estado de incidencia de recogida de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> recIncidencias;
        /// <summary>
        /// Diccionario de plataformas estado de solucion de incidencia de recogida de Envialia. Key del diccionario Estado, value el registro de la plataforma.
        /// </summary>
        System.Collections.Generic.Dictionary<string, RutaEstadoVO> recSolucion;




        /// <summary>
        /// Each GrabarRecogidaDinap call points a new service proxy at this address.
        /// </summary>
        private const string URLEndPoint = "https://ws.envialia.com/soap";

        /// <summary>
        /// Used by GrabarRecogidaDinap to persist a pickup after the carrier has accepted it.
        /// </summary>
        private RecogidasBLL recBll = new RecogidasBLL();
        private AlbaranesBLL aBLL;
        private ClientesBLL cBLL;
        private DepartamentosBLL dBLL;
        private RutasBLL rBLL;
        private PaisesBLL pBLL;


        private List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
        private List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
        private List<CallejeroRutaVO> listaCalles = new List<CallejeroRutaVO>();

        private AgenciaRutasBLL arBLL;
        private ArticuloRutaEquivalenciasBLL areqBLL;
        private ArticuloRutasBLL artRutBLL;
        private UbConvert ub;
        private WebServiceRutaCliDepesBLL wsRCD;
        /// <summary>
        /// Builds one instance of each business-layer helper, so every EnvialiaWS object works with
        /// its own set.
        /// </summary>
        public EnvialiaWS()
        {
            aBLL = new AlbaranesBLL();
            cBLL = new ClientesBLL();
            rBLL = new RutasBLL();
            pBLL = new PaisesBLL();
            dBLL = new DepartamentosBLL();
            arBLL = new AgenciaRutasBLL();
            areqBLL = new ArticuloRutaEquivalenciasBLL();
            artRutBLL = new ArticuloRutasBLL();
            ub = new UbConvert();
            wsRCD = new WebServiceRutaCliDepesBLL();
        }

        /// <summary>
        /// Returns only the pickups the carrier accepted, and still reports Ok when some or all of
        /// them fail. For example, with 5 pickups where 2 already have an ExpedicionRecogida and 1
        /// of the other 3 is rejected, 2 are returned and 3 messages go to the progress errors.
        /// </summary>
        public override ResultVO<System.ComponentModel.BindingList<RecogidaVO>> RecogidaTransmitir(System.ComponentModel.BindingList<RecogidaVO> _Recs, ProgresoVO _p = null)
        {
            /*Rellena el campo <RecogidaVO.ExpedicionRecogida/> con el numero de remesa asignado por Envialia*/
            ResultVO res = new ResultVO() { Ok = true };

            // Callers may omit the progress object, so a local one is created and the per-item
            // error logging below never meets a null.
            if (_p == null) _p = new ProgresoVO();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            string s = "";

            // An empty batch is rejected before anything else, because the route lookup reads
            // _Recs[0].
            if (_Recs.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Resources.Resources.ERROR_NO_IMPORTADO, 0);
            }

            // The route of the first pickup decides the route, the login credentials and the
            // article translations for the whole batch.
            ResultVO<RutaVO> rutRes =  rBLL.BuscarPorRutaCodigo(_Recs[0].RutaCodigo);
            if (!rutRes.Ok) 
            {
                return new ResultVO<BindingList<RecogidaVO>>(rutRes);                 
            }
            // An Id of 0 is taken to mean that the lookup found no route even though the call
            // itself succeeded.
            if (rutRes.Value.Id == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Resources.Resources.ERROR_RUTA_POR_DEFECTO_NO_ENCONTRADA, 0);
            }
            if (rutRes.Value.PlataformaCodigo != PlataformaEn.Envialia)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Resources.Resources.PLATAFORMA_INCORRECTA, 0);      
            }
            

            //Verifico que todos los registros sean de la misma ruta:
            for (int i = 0; i < _Recs.Count; i++)
            {
                // Any pickup on a different route rejects the whole batch, because a single login
                // and route are used for all of them.
                if (rutRes.Value.RutaCodigo != _Recs[i].RutaCodigo)
                {
                    return new ResultVO<BindingList<RecogidaVO>>(false, Resources.Resources.ERROR_RECOGIDAS_RUTAS_DIFERENTES, 0);
                }
            }

            BindingList<RecogidaVO> recogidas = new BindingList<RecogidaVO>();

            for (int i = 0; i < _Recs.Count; i++)
            {
                RecogidaVO rec = _Recs[i];

                // A non-empty ExpedicionRecogida means the carrier already gave this pickup a
                // code. It is logged with its number padded to 10 digits, for example 42 becomes
                // 0000000042, and it is not sent again.
                if (!string.IsNullOrEmpty(rec.ExpedicionRecogida))
                {
                    _p.ErrorAdd("Recogida " + rec.Recogida.ToString().PadLeft(10,'0') + " ya transmitida, descartada de la súbida con NRE " + rec.ExpedicionRecogida + ".");
                    continue;
                }

                recogidas.Add(rec);             
            }

            // When every pickup was already transmitted, the batch fails without opening a
            // session.
            if (recogidas.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Resources.Resources.ERROR_NO_IMPORTADO, 0);
            }

            // One session serves the whole loop, and its value is passed to each
            // GrabarRecogidaDinap call as the client id header.
            ResultVO<string> loginEnvialia = Login(rutRes.Value);
            if (!loginEnvialia.Ok) 
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, loginEnvialia.Message, 0);
            }

            BindingList<RecogidaVO> exportados = new BindingList<RecogidaVO>();

            //empezamos con la exportacion
            _p.Maximo = recogidas.Count;
            foreach (RecogidaVO recogida in recogidas)
            {
                _p.Contador++;
                
                // The final true is the nuevoEnvio argument. A failure is logged and the loop
                // moves on, so one rejected pickup does not stop the others.
                ResultVO<RecogidaVO> grabar = GrabarRecogidaDinap(loginEnvialia.Value, recogida, rutRes.Value, true);
                if (!grabar.Ok)
                {                    
                    _p.ErrorAdd(grabar.Message);
                    continue;
                }

                exportados.Add(recogida);

            }
 
            return new ResultVO<BindingList<RecogidaVO>>(exportados, true, "Recogidas transmitidas con éxito.", 1);


        }

        /// <summary>
        /// Sends one pickup and, on success, fills in ExpedicionRecogida, Estado, EstadoFecha and
        /// EstadoDetalle on _rec, records the own state and saves the pickup. The object is also
        /// changed earlier: empty agency fields are filled from the route and ArticuloRuta is set,
        /// so callers see these changes even when the call fails.
        /// </summary>
        internal ResultVO<RecogidaVO> GrabarRecogidaDinap(string strSesion, RecogidaVO _rec, RutaVO _ruta, bool nuevoEnvio) 
        {
            
            if (_rec == null)
            {
                return new ResultVO<RecogidaVO>(false, "Parámetro establecido incorrectamente: WenWebervice.GrabarRecogidaDinap(RecogidaVO _rec != null).", 0);
            }


            // A new proxy is built on every call, and the session returned by Login is put in the
            // ROClientIDHeader so the service ties the request to that session.
            WebServService envService = new WebServService();
            envService.Url = URLEndPoint;


            envService.ROClientIDHeaderValue = new ROClientIDHeader();
            envService.ROClientIDHeaderValue.ID = strSesion;

            //creamos la peticion
            string error = "";
            string strResult = "";
            bool bResult = false;

            // When the pickup has no paying agency or origin agency, the route's platform agency
            // fills both. The change is written into _rec itself.
            if (string.IsNullOrEmpty(_rec.AgenciaCargo))
                _rec.AgenciaCargo = _ruta.WSPlataformaAgencia;

            if (string.IsNullOrEmpty(_rec.AgeOrigen.AgenciaCodigo))
                _rec.AgeOrigen.AgenciaCodigo = _ruta.WSPlataformaAgencia;

            string codigoSalida;
            DateTime fechaSalida;
            string estadoActual;
            string textoEstadoActual;
            string turno;
            string fechaEntregaEstimada;
            double aforo;

            //trad por recogida de articulo
            ResultVO< ArticuloRutaEquivalenciaVO> ae = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _rec.ArticuloCodigo);
            // The local article code must have an equivalent on this route. A failed lookup
            // returns before any remote call, so nothing is sent for that pickup.
            if (!ae.Ok) 
            {
                return new ResultVO<RecogidaVO>(ae);
            }

            _rec.ArticuloRuta = ae.Value.ArticuloRutaCodigo;

                // By default the pickup's own client and department codes are sent.
                string ClienteWS = _rec.ClienteCodigo;
                string Depto = _rec.DptoCodigo;
                string Origen = _rec.Origen.Nombre;

                //si existe cli y departamento los informamos los direfentes!!!
                if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
                {
                    // When the route has a fixed platform client, every pickup goes under that
                    // client and the local department is shown only in the origin name. For
                    // example, an origin named "Almacén" with department "03" is sent as "Almacén
                    // (03)".
                    if (!string.IsNullOrWhiteSpace(_rec.DptoCodigo))
                    {
                        Origen = Origen + " (" + _rec.DptoCodigo + ")";
                    }

                    ClienteWS = _ruta.WSPlataformaCliente;
                }


                // The variable names are crossed: CPostalDestino and PoblacionDestino hold the
                // origin party's data and are passed in the origin block of the call, while
                // CPostalOrigen and PoblacionOrigen hold the destination party's data and are
                // passed in the destination block.
                string CPostalOrigen = _rec.Destino.CodigoPostal;
                string CPostalDestino = _rec.Origen.CodigoPostal;
                string PoblacionOrigen = _rec.Destino.Poblacion;
                string PoblacionDestino = _rec.Origen.Poblacion;


                //cambio de CP
                if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
                {
                    if (_rec.AgeDestino.AgenciaCodigo == _ruta.AgenciaCodigo)
                    {
                        CPostalOrigen = _ruta.CodigoPostalAgencia;
                        PoblacionOrigen = _ruta.PoblacionAgencia;
                    }
                    if (_rec.AgeOrigen.AgenciaCodigo == _ruta.AgenciaCodigo)
                    {
                        CPostalDestino = _ruta.CodigoPostalAgencia;
                        PoblacionDestino = _ruta.PoblacionAgencia;
                    }
                }

               
	



            try
            {
                // The arguments follow the service's fixed positional order, so adding, removing
                // or moving one shifts every value after it. The route's NoTransmitirAvisos flags
                // override each party's own SMS and email choices. The out values are received but
                // not used.
                strResult = envService.GrabaRecogida2(
                                         "",
                                         _rec.AgeOrigen.AgenciaCodigo,
                                         _rec.AgeDestino.AgenciaCodigo,
                                         _rec.AgenciaCargo,
                                         _rec.FechaRecogida,
                                         _rec.HoraMinima,
                                         _rec.HoraMinima2,
                                         _rec.HoraMaxima,
                                         _rec.HoraMaxima2,
                                         _rec.Bultos,
                                         Convert.ToDouble(_rec.Peso),
                                         Convert.ToDouble(_rec.ValorMercancia),
                                         Convert.ToDouble(_rec.Anticipo),
                                         _rec.VehiculoCodigo,
                                         Origen,
                                         "",
                                         _rec.Origen.Direccion,
                                         "",
                                         "",
                                         PoblacionDestino,
                                         CPostalDestino,
                                         _rec.Origen.Telefono,
                                         "",
                                         _rec.Destino.Nombre,
                                         "",
                                         _rec.Destino.Direccion,
                                         "",
                                         "",
                                         PoblacionOrigen,
                                         CPostalOrigen,
                                         _rec.Destino.Telefono,
                                         "",
                                         _rec.Origen.Observaciones,
                                         ClienteWS,
                                         Depto,
                                         _rec.Origen.Contacto,
                                         true,
                                         _rec.ArticuloRuta,
                                         _rec.Sabado,
                                         "",
                                         "",
                                         _rec.ClienteReferencia,
                                         "",
                                         _rec.Destino.Observaciones,
                                         Convert.ToDouble(_rec.Reembolso),
                                         Convert.ToDouble(_rec.ReembolsoComisionCargoDestino),
                                         0.0,
                                         0.0,
                                         _rec.PODEscaneoRequerido,
                                         _rec.RetornoCon,
                                         _rec.GestionOrigen,
                                         _rec.GestionDestino,
                                         _rec.Origen.Pais,
                                         !_ruta.NoTransmitirAvisosSMSRemitente && _rec.Origen.SMSNotificar,
                                         !_ruta.NoTransmitirAvisosEmailRemitente && _rec.Origen.EmailNotificar,
                                         _rec.Origen.Movil,
                                         _rec.Origen.Email,
                                         true,
                                         true,
                                         true,
                                         true,
                                         !_ruta.NoTransmitirAvisosSMSDestinatario && _rec.Destino.SMSNotificar,
                                         !_ruta.NoTransmitirAvisosEmailDestinatario && _rec.Destino.EmailNotificar,
                                         _rec.Destino.Movil,
                                         _rec.Destino.Email,
                                         true,
                                         true,
                                         true,
                                         true,
                                         true,
                                         "",
                                         "",
                                         "",
                                         "",
                                         false,
                                         out codigoSalida,
                                         out fechaSalida,
                                         out estadoActual,
                                         out textoEstadoActual,
                                         out turno,
                                         out fechaEntregaEstimada,
                                         out aforo);
               



                // An empty string from the service counts as a rejection. A non-empty string is
                // taken as the carrier's expedition code.
                if (strResult.Length == 0)
                {
                    bResult = false;
                    error = "No se pudo grabar la expedición.";                   
                }
                else
                {
                    bResult = true;
                }

              

            }
            catch (Exception generalExcep)
            {
                // Any exception from the remote call, such as a network or SOAP fault, becomes an
                // error message, so the method returns a failed result instead of throwing.
                error = "General exception: " + generalExcep.Message;
                bResult = false;
            }

            if (!bResult)
            {
                return new ResultVO<RecogidaVO>(false, "Error en parámetros para transmitir la recogida: " + error, 0);
            }
            else
            { 
                // Returns with the pickup already accepted by the carrier. The own state is stored
                // before the pickup is saved, and if that fails the pickup is not saved even
                // though the carrier holds it.
                _rec.ExpedicionRecogida = strResult;
                _rec.Estado = EstadoPropioEn.TransmitidoATransportista;
                _rec.EstadoFecha = DateTime.Now;
                _rec.EstadoDetalle = "Código de expedición: " + _rec.ExpedicionRecogida + ".";

                ResultVO x = GrabarEstadoPropio(_rec, (long) EstadoPropioEn.TransmitidoATransportista, _rec.EstadoDetalle);
                    if (!x.Ok) 
                    {
                        return new ResultVO<RecogidaVO>(x);
                    }

                ResultVO y = recBll.Grabar(_rec);
                    if (!y.Ok)
                    {
                        return new ResultVO<RecogidaVO>(y);
                    }

                return new ResultVO<RecogidaVO>(_rec, true, Resources.Resources.DATOS_GUARDADOS_CORRECTAMENTE, 1);
            }
        }



        /// <summary>
        /// Runs two passes over the same session: delivery notes first, then pickups. Each failure
        /// to store states stops the whole run, and lines that cannot be translated are only
        /// logged. _Desde limits the download, and _Hasta is not passed on.
        /// </summary>
        public override ResultVO ActualizarEstadosMasivo(DateTime _Desde, DateTime _Hasta, RutaVO _Ruta, ProgresoVO _p)
        {
            EstadosBLL eBLL = new EstadosBLL();

            if (_Ruta.PlataformaCodigo != PlataformaEn.Envialia)
            {
                return new ResultVO<AlbaranVO>(false, Resources.Resources.PLATAFORMA_INCORRECTA, 0);
            }

            // The session is opened with the route's own agency, client, user, password and
            // department.
            ResultVO<string> sesionId = Login(_Ruta.WSPlataformaAgencia, _Ruta.WSPlataformaCliente, _Ruta.WSPlataformaUsuario, _Ruta.WSPlataformaClave, _Ruta.WSPlataformaDepartamento);

            if (!sesionId.Ok) 
            {
                return new ResultVO<List<EstadoVO>>(sesionId);
            }

            // Empty user or password fails with the route code added to the message.
            if (string.IsNullOrEmpty(_Ruta.WSPlataformaUsuario)  ||  string.IsNullOrEmpty(_Ruta.WSPlataformaClave)) { return new ResultVO(false, Resources.Resources.ERROR_FALTAN_CREDENCIALES + _Ruta.RutaCodigo.ToString(), 0); }

            string sessionId = sesionId.Value;
            //Busco los estados de expediciones
            Dictionary<string, AlbaranVO> codExpediciones;

            // The equivalence load must succeed and envEstados must hold at least one entry,
            // otherwise no status line could be translated.
            if (!listaEstadoEquivalente(_Ruta.RutaCodigo).Ok || envEstados.Count == 0) { return new ResultVO(false, "Error buscando estados de ruta equivalentes para la ruta: " + _Ruta.RutaCodigo.ToString(), 0); }
            // This overload returns status lines grouped by carrier code and, through
            // codExpediciones, the delivery note behind each code.
            ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> exp = DescargaEstadosMasivo2(sessionId, _Desde, _Ruta.RutaCodigo, out codExpediciones, _p);
            // A failed download is returned as it is.
            if (!exp.Ok) { return exp; }

            _p.Contador = 0;
            _p.Maximo = exp.Value.Count;
            // Progress counts documents, not status lines, and is reset for each pass.
            foreach (KeyValuePair<string, List<LineaEstadoEnvialiaVO>> kvp in exp.Value)
            {
                _p.Contador++;
                string control = Resources.Resources.CODIGO_NRE + ": " + kvp.Key;

                ResultVO<AlbaranVO> alb = new ResultVO<AlbaranVO>();                
                // Every key in exp.Value is expected in codExpediciones, and the dictionary
                // indexer throws for a missing key.
                alb.Value = codExpediciones[kvp.Key];
                
                //Actualizo los estados de los albaranes encontrados
                List<EstadoVO> list = new List<EstadoVO>();
                foreach (LineaEstadoEnvialiaVO e in kvp.Value)
                {
                    string contolEstado = " Estado: (" + e.StatusDate.ToString("dd/MM/yy HH:mm") + " -> " + e.StatusDescripcion + ")";
                    _p.Mensaje = control  + contolEstado;

                    // The line is translated with the route of the delivery note rather than the
                    // route passed in. A line without an equivalent is logged and skipped, and the
                    // note's other lines are still added.
                    ResultVO<EstadoVO> est = EstadoEquivalente(EstadoTransitoEn.Albaran, e, alb.Value.RutaCodigo);
                    if (!est.Ok) 
                    { 
                        _p.ErrorAdd(est.Message);
                        continue;
                    }

                    est.Value.Albaran = alb.Value.Albaran;
                    list.Add(est.Value);
                }

                // All translated states for one note are added in one call. A failure ends the
                // whole run, including the pickup pass.
                ResultVO ragr = AgregarEstadosAlAlbaran(list, alb.Value);
                if (!ragr.Ok) { return ragr; }
            }

            //Lo mismo que para lo albaranes pero con las recogidas
            Dictionary<string, RecogidaVO> recogidas;

            // The same download, through its pickup overload, maps each carrier code to a pickup.
            ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> recg = DescargaEstadosMasivo2(sessionId, _Desde, _Ruta.RutaCodigo, out recogidas, _p);
            // An empty pickup download returns that result directly, so the clearing below and the
            // final success message are skipped.
            if (!recg.Ok || recg.Value.Count == 0) { return recg; }

            _p.Contador = 0;
            _p.Maximo = recg.Value.Count;
            foreach (KeyValuePair<string, List<LineaEstadoEnvialiaVO>> kvp in recg.Value)
            {
                _p.Contador++;
                string control = Resources.Resources.CODIGO_NRE + ": " + kvp.Key;

                ResultVO<RecogidaVO> rec = new ResultVO<RecogidaVO>();
                rec.Ok = true;
                rec.Value = recogidas[kvp.Key];

                //Actualizo los estados de las recogidas encontradas
                List<EstadoVO> list = new List<EstadoVO>();
                foreach (LineaEstadoEnvialiaVO e in kvp.Value)
                {
                    string contolEstado = " Estado: (" + e.StatusDate.ToString("dd/MM/yy HH:mm") + " -> " + e.StatusDescripcion + ")";
                    _p.Mensaje = control + contolEstado;

                    // Same translation as for delivery notes, but with the pickup type and the
                    // pickup's own route.
                    ResultVO<EstadoVO> est = EstadoEquivalente(EstadoTransitoEn.Recogida, e, rec.Value.RutaCodigo);
                    if (!est.Ok) 
                    { 
                        _p.ErrorAdd(est.Message);
                        continue;
                    }

                    est.Value.Recogida = rec.Value.Recogida;	
                    list.Add(est.Value);
                }

                ResultVO ragr = AgregarEstadosARecogida(list, rec.Value);
                if (!ragr.Ok) { return ragr; }
            }

            // The dictionaries are emptied only after both passes succeed, so the next run starts
            // with no entries left over.
            envEstados.Clear();
            envIncidencias.Clear();
            envSolucion.Clear();
            recEstados.Clear();
            recIncidencias.Clear();
            recSolucion.Clear();
            return new ResultVO(true, Resources.Resources.ACTUALIZACION_ESTADOS_COMPLETADAS_CORRECTAMENTE, 0);
        }



    }
}
