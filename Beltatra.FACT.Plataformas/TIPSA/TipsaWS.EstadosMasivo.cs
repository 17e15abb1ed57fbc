using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        private ResultVO<List<PoblacionRutaVO>> ActualizarKmPorWS(ProgresoVO _p, RutaVO _r, List<PoblacionRutaVO> _poblaciones)
        {
            // Errors are cleared first so the count in the closing message covers only this run.
            _p.BorrarErrores();

            // This one value sets both the number of batches and the connection limit below, so
            // changing it keeps the two in step.
            var maxConcurrent = 10;
            _p.InfoAdd($"Actualizando en {maxConcurrent} a la vez");

            if (_r.PlataformaCodigo != PlataformaEn.Tipsa)
            {
                return new ResultVO<List<PoblacionRutaVO>>(false, "Esta función es específica de TIPSA", 0);
            }

            if (string.IsNullOrWhiteSpace(_r.WSPlataformaUsuario) ||
                string.IsNullOrWhiteSpace(_r.WSPlataformaClave))
            {
                return new ResultVO<List<PoblacionRutaVO>>(false, "La ruta no contiene los datos del WS necesarios para hacer Trabajar", 0);

            }

            // These ServicePointManager settings are process-wide and affect every HTTP client in
            // the application, not only this service. Raising DefaultConnectionLimit to
            // maxConcurrent lets the parallel tasks open that many connections to the same host,
            // where the .NET Framework default for client applications is 2.
            System.Net.ServicePointManager.UseNagleAlgorithm = true;
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.CheckCertificateRevocationList = true;
            System.Net.ServicePointManager.DefaultConnectionLimit = maxConcurrent;

            // Primero hacemos el login
            var loginRes = Login(_r.WSPlataformaAgencia,
                                  _r.WSPlataformaCliente,
                                  _r.WSPlataformaUsuario,
                                  _r.WSPlataformaClave,
                                  _r.WSPlataformaDepartamento);

            if (!loginRes.Ok)
            {
                _p.ErrorAdd(loginRes.Message);
                return new ResultVO<List<PoblacionRutaVO>>(loginRes);
            }

            _p.Contador = 0;
            _p.Maximo = _poblaciones.Count;
            _p.Mensaje = "Leyendo del WS";

            var tiempoInicioActualizacion = DateTime.Now.Ticks;

            // Dividir la lista en 'maxConcurrent' parejas de listas
            var listas = new List<PoblacionRutaVO>[maxConcurrent];
            // Towns are dealt round-robin, so item i goes to list i % maxConcurrent. With 23
            // towns, lists 0 to 2 get 3 towns each and lists 3 to 9 get 2 each.
            for (int i = 0; i < _poblaciones.Count; i++)
            {
                var mod = i % maxConcurrent;
                var lActual = listas[mod];

                if (lActual == null)
                {
                    lActual = new List<PoblacionRutaVO>();
                    listas[mod] = lActual;
                }
                lActual.Add(_poblaciones[i]);
            }

            // Lanzar la concurrencia
            for (int i = 0; i < listas.Length; i++)
            {
                var miHilo = i;
                var lista = listas[i] ?? (listas[i] = new List<PoblacionRutaVO>());
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    foreach (var poblacion in lista)
                    {
                        var eKm = BuscarKmWS(loginRes.Value, _r.RutaCodigo, poblacion, out int kilometros, _p);
                        _p.Contador++;

                        if (kilometros != 0)
                        {
                            poblacion.Kilometrosmd = kilometros;
                            if (!_r.CalcularPorKm)
                            {
                                if (kilometros == 9999) // Por TIPSA significa que la ruta en Sionex no la hacemos, o hacemos una ruta que no cubre esta población
                                {
                                    poblacion.Equiparable = CodigosRutas.RUTA_NO_SIONEX_CODIGO;
                                    poblacion.Tiempominm = 0;
                                    poblacion.Horaapxm = 0;
                                }
                                else if (kilometros == 0)
                                {
                                    _p.ErrorAdd($"{poblacion.Tabladestinoord.Trim()} con respuesta de 0 Km");
                                    poblacion.Equiparable = 0;
                                    poblacion.Tiempominm = 0;
                                    poblacion.Horaapxm = 0;
                                } else if (!string.IsNullOrEmpty(eKm))
                                {
                                    _p.ErrorAdd($"{poblacion.Tabladestinoord.Trim()} con respuesta {eKm}");
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(eKm))
                            {
                                _p.ErrorAdd(eKm);
                            }
                        }
                    }
                    // Quitamos de la lista el código que ya hemos procesado
                    lista.Clear();
                });
            }

            // Espera a que se terminen todos
            int conteoRestante;
            // Completion is detected by polling. Each task clears its own list only after its last
            // town, so the summed count stays above zero until every task has finished its whole
            // batch.
            do
            {
                conteoRestante = 0;
                foreach (var parejilla in listas)
                {
                    conteoRestante += parejilla.Count;
                }
                // This runs on the calling thread. DoEvents pumps the Windows Forms message queue
                // so progress can repaint during the wait, and UI events can run reentrantly here.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            } while (conteoRestante != 0);

            var tiempoFinActualizacion = DateTime.Now.Ticks;
            var duracionMilis = new TimeSpan(tiempoFinActualizacion - tiempoInicioActualizacion);

            // TimeSpan parts are printed without padding and without days, so 3,723 seconds reads
            // "1:2:3".
            string mensajeRes = $"Carga COMPLETADA en {duracionMilis.Hours}:{duracionMilis.Minutes}:{duracionMilis.Seconds} con {_p.ErroresCantidad()}";
            _p.InfoAdd(mensajeRes);

            // The input list itself is returned. Its towns were updated in place by the tasks.
            return new ResultVO<List<PoblacionRutaVO>>(_poblaciones, true, "OK", 1);
        }

        /// <summary>
        /// Asks TIPSA's web service (ConsKilometros, with the session of the login) the kilometres
        /// of the town _poblacion, rounded up. It returns the error text, empty when the call ends
        /// well; _kilometros is 0 on an error.
        /// </summary>
        private string BuscarKmWS(string _sesion, int _RutaCodigo, PoblacionRutaVO _poblacion, out int _kilometros, ProgresoVO _p)
        {
            _kilometros = 0;
            try
            {
                using (WebServService ws = new WebServService())
                {
                    ws.ROClientIDHeaderValue = new ROClientIDHeader();
                    ws.ROClientIDHeaderValue.ID = _sesion;
                    bool km0;
                    double km = ws.ConsKilometros(_poblacion.PoblacionNombre, _poblacion.CodigoPostal, out km0);
                    _kilometros = (int)Math.Ceiling(km);
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                return $"Ruta {_RutaCodigo}, {_poblacion.PoblacionNombre} ({_poblacion.CodigoPostal}): {ex.Message}";
            }
        }

        /// <summary>
        /// Descarga del WS de la plataforma de la ruta los estados de envíos y recogidas y los agrega
        /// a los albaranes y recogidas correspondientes
        /// </summary>
        public override ResultVO ActualizarEstadosMasivo(DateTime _Desde, DateTime _Hasta
                                                        , RutaVO _Ruta, ProgresoVO _p)
        {
            EstadosBLL eBLL = new EstadosBLL();
            if (_Ruta.PlataformaCodigo != PlataformaEn.Tipsa)
            {
                return new ResultVO<AlbaranVO>(false, "La plataforma de ruta seleccionada no es correcta", 0);

            }

            var loginRes = Login(_Ruta.WSPlataformaAgencia, _Ruta.WSPlataformaCliente, _Ruta.WSPlataformaUsuario, _Ruta.WSPlataformaClave, _Ruta.WSPlataformaDepartamento);
            if (!loginRes.Ok)
            {
                return new ResultVO<List<EstadoVO>>(loginRes);
            }

            if (string.IsNullOrEmpty(_Ruta.WSPlataformaUsuario) || string.IsNullOrEmpty(_Ruta.WSPlataformaClave))
            {
                return new ResultVO(false, "No se han establecido estos valores en la ruta No: " + _Ruta.RutaCodigo, 0, ResultVoTipoEn.Error);
            }

            var strSesion = loginRes.Value;

            var ResCargaEquivalencia = listaEstadoEquivalente(_Ruta.RutaCodigo);
            // Besides the load result, an empty envEstados collection aborts the whole update
            // before anything is downloaded.
            if (!ResCargaEquivalencia.Ok || envEstados.Count == 0)
            {
                return new ResultVO(false, "No se ha encontrado codificación para los estados de ruta de la ruta No: " + _Ruta.RutaCodigo, 0, ResultVoTipoEn.Error);
            }

            #region ENVIO
            // Comenzamos a cargar los estados de los albaranes
            var miRes1 = DescargaEstadosMasivo(strSesion, _Desde, _Ruta.RutaCodigo, out Dictionary<string, AlbaranVO> _albLista, _p);
            // A failed download returns its own result. In that case the pickup section and the
            // clearing of the status collections below are not reached.
            if (!miRes1.Ok)
            {
                return miRes1;
            }

            _p.Contador = 0;
            _p.Maximo = miRes1.Value.Count;
            // Every key in miRes1.Value was added to _albLista at the same time, so the lookup
            // below always finds its delivery note.
            foreach (var parejaExpedicion in miRes1.Value)
            {
                _p.Contador++;

                // M de mensaje
                var strM = "Cargando envio :" + parejaExpedicion.Key;

                // res de resultado del albaran
                var resAlb = new ResultVO<AlbaranVO> { Value = _albLista[parejaExpedicion.Key] };
                // Lista de estados 
                var listaEstado = new List<EstadoVO>();
                //Cargamos todos los estados del read
                foreach (LineaEstadoTipsaVO lineaEstadoTipsa in parejaExpedicion.Value)
                {
                    // S de Subtítulo
                    var strS = $"fecha:{lineaEstadoTipsa.StatusDate:dd/MM/yyyy HH:mm} {lineaEstadoTipsa.StatusDescripcion}";
                    _p.Mensaje = strM + strS;

                    // Introducción del estado en el albarán documentado
                    var miResEstado = EstadoEquivalente(EstadoTransitoEn.Albaran, lineaEstadoTipsa, resAlb.Value.RutaCodigo);
                    // A status with no local equivalent is logged and skipped. The remaining lines
                    // of the same shipment are still stored.
                    if (!miResEstado.Ok)
                    {
                        //En caso un un estado incorrecto no detenemos el buscador
                        _p.ErrorAdd(miResEstado.Message);
                        continue;
                    }
                    else
                    {
                        // Añadimos el identificador del albaran
                        miResEstado.Value.Albaran = ((Albaran0VO)resAlb.Value).Albaran;
                        listaEstado.Add(miResEstado.Value);
                    }
                }
                // Añadimos en una sola transacción el virtualCRUD y la lista de estados
                var resBProd = AgregarEstadosAlAlbaran(listaEstado, resAlb.Value, false);
                if (!resBProd.Ok)
                {
                    // The first failed save ends the whole update. Shipments saved earlier stay
                    // saved, and pickups are not processed.
                    return resBProd;
                }
            }
            #endregion

            #region RECOGIDA
            // Pickups use the same start date as the shipment download, through the overload that
            // fills a RecogidaVO dictionary.
            var miRes2 = DescargaEstadosMasivo(strSesion, _Desde, _Ruta.RutaCodigo, out Dictionary<string, RecogidaVO> _recLista, _p);
            if (!miRes2.Ok || miRes2.Value.Count == 0)
            {
                return miRes2;
            }

            _p.Contador = 0;
            _p.Maximo = miRes2.Value.Count;
            foreach (var parejaExpedicion in miRes2.Value)
            {
                _p.Contador++;

                // M de mensaje
                var strM = "Cargando envio :" + parejaExpedicion.Key;

                // res de resultado de la recogida
                var resRec = new ResultVO<RecogidaVO> { Ok = true, Value = _recLista[parejaExpedicion.Key] };
                // Lista de estados 
                var listaEstado = new List<EstadoVO>();
                //Cargamos todos los estados del read
                foreach (LineaEstadoTipsaVO lineaEstadoTipsa in parejaExpedicion.Value)
                {
                    // S de Subtítulo
                    var strS = $"fecha:{lineaEstadoTipsa.StatusDate:dd/MM/yyyy HH:mm} {lineaEstadoTipsa.StatusDescripcion}";
                    _p.Mensaje = strM + strS;

                    // Introducción del estado en la recogida
                    var miResEstado = EstadoEquivalente(EstadoTransitoEn.Recogida, lineaEstadoTipsa, resRec.Value.RutaCodigo);
                    if (!miResEstado.Ok)
                    {
                        //En caso un un estado incorrecto no detenemos el buscador
                        _p.ErrorAdd(miResEstado.Message);
                        continue;
                    }
                    else
                    {
                        // Añadimos el identificador de la recogida
                        miResEstado.Value.Recogida = resRec.Value.Recogida;
                        listaEstado.Add(miResEstado.Value);
                    }
                }
                // Añadimos en una sola transacción el virtualCRUD y la lista de estados
                var resBProd = AgregarEstadosARecogida(listaEstado, resRec.Value, false);
                if (!resBProd.Ok)
                {
                    return resBProd;
                }
            }
            #endregion

            // This is reached only when both sections complete. Every early return leaves these
            // collections as they were.
            envEstados.Clear();
            envIncidencias.Clear();
            envSolucion.Clear();

            recEstados.Clear();
            recIncidencias.Clear();
            recSolucion.Clear();



            return new ResultVO(true, "Actualización realizada con éxito", 0);
        }


        /// <summary>
        /// Devuelve la lista de estados, la clave del diccionario es el número de la expedición que salió de TIPSA.
        /// _albLista, lista de albaranes, la clave es el número de la expedición
        /// </summary>
        /// <param name="strSesion"> Identificador de sesión obtenido en el login </param>
        /// <param name="_Desde"> Fecha desde la que se consultan los cambios de estado </param>
        /// <returns></returns>
        private ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>> DescargaEstadosMasivo(string strSesion, DateTime _Desde,
                                                                           int _RutaCodigo, 
                                                                           out Dictionary<string, AlbaranVO> _albLista,
                                                                           ProgresoVO _p)
        {
            var listaRetorno = new Dictionary<string, List<LineaEstadoTipsaVO>>();
            _albLista = new Dictionary<string, AlbaranVO>();

            var consultaWS = new Beltatra.FACT.Plataformas.TipsaWebService.WebServService();
            // Buscamos si el WS intenta registrar algún estado de alguna de las expediciones documentadas con número de ruta
            consultaWS.Url = "https://webservice.tipsa.com/ServTipsaws/wsdl/WebServService.asmx";
            consultaWS.ROClientIDHeaderValue = new Beltatra.FACT.Plataformas.TipsaWebService.ROClientIDHeader();
            // The session ID from Login travels in the SOAP header of every page request.
            consultaWS.ROClientIDHeaderValue.ID = strSesion;


            // Only expeditions with no local delivery note are ever added here, so only those are
            // skipped when they reappear on a later node or page. An expedition that was found
            // locally and appears again gets each further node appended as another line under the
            // same key.
            var duplicados = new Dictionary<string, string>();

            // Pages start at 1, and the loop stops once the incremented number passes pagTotal.
            // So pagTotal 3 requests pages 1 to 3, and pagTotal 0 or 1 requests page 1 only.
            var pagIni = 1;
            int pagTotal;
            do
            {
                string respuestaSEnvios;
                try
                {
                    // The upper bound is read again for each page, so later pages are queried up
                    // to a slightly later time.
                    respuestaSEnvios = consultaWS.ConsEnvEstIncCambiosEstados(_Desde, DateTime.Now, pagIni, out pagTotal);
                }
                catch (Exception ex)
                {
                    _p.Mensaje = "Sin posibilidad de actualizar estados"; // Falta de conectividad
                    _p.ErrorAdd(ex.Message);
                    // Any call failure abandons all pages read so far. _albLista keeps whatever
                    // was added before the failure.
                    return new ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>>(false, "Sin posibilidad de actualizar estados", 0);
                }

                //iniciar resultado
                if (!string.IsNullOrEmpty(respuestaSEnvios))
                {
                    XmlDocument mixml = new XmlDocument();
                    // LoadXml is outside the try, so a malformed response ends the method with an
                    // XmlException. An empty response skips the page, but paging continues.
                    mixml.LoadXml(respuestaSEnvios);

                    //Si hay indicadores de progreso añadir
                    XmlNodeList listaEnvios = mixml.SelectNodes("/Envios/Envio");

                    // The counter restarts for each page, so progress reflects the current page
                    // only.
                    _p.Contador = 0;
                    _p.Maximo = listaEnvios.Count;

                    foreach (XmlNode nodoEnvio in listaEnvios)
                    {
                        _p.Contador++;
                        LineaEstadoTipsaVO miLinea = new LineaEstadoTipsaVO();
                        // Número de expedición
                        string numExp = nodoEnvio.Attributes.GetNamedItem("Num_Expedicion").Value;

                        //Filtro de duplicados
                        if (!duplicados.ContainsKey(numExp)) // El número de la expedicion que asigna Tipsa es único
                        {
                            #region Datos automáticos no dependientes de estado
                            //Número único otorgado por TIPSA a cada bulto
                            miLinea.NumeroExpedicionTipsa = numExp;
                            #endregion

                            #region Registrar el estado
                            // GetNamedItem returns null for a missing attribute, so each of these
                            // reads needs the attribute present on every Envio node, even when its
                            // value is empty.
                            string codEstState = nodoEnvio.Attributes.GetNamedItem("Sit_envio").Value;
                            string fechaEstadoString = nodoEnvio.Attributes.GetNamedItem("Fecha_sit").Value;
                            string codigoEstado = nodoEnvio.Attributes.GetNamedItem("CodigoUltimoEstado").Value;
                            string descripEstado = nodoEnvio.Attributes.GetNamedItem("Ult_Evento").Value;
                            string descripEstExt = nodoEnvio.Attributes.GetNamedItem("DescripcionSolucion").Value;

                            // Rellenamos los datos del estado si lo hay, siempre que esté facturado
                            if (!string.IsNullOrEmpty(codEstState) && !codEstState.Equals("NF"))
                            {
                                // A line with an empty or NF state keeps no state data, but it
                                // still goes through the incident part and is stored.
                                miLinea.EstadoCodExt = codEstState;
                                DateTime fEstado;
                                try
                                {
                                    //20101020 16:34:57
                                    fEstado = DateTime.ParseExact(fechaEstadoString, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    // A date that does not match the pattern is replaced by the
                                    // current time, and the line is kept.
                                    fEstado = DateTime.Now;
                                    _p.ErrorAdd("Error en el formato de la fecha de estado");
                                }

                                miLinea.StatusDate = fEstado;
                                // Driver text comes first and "Estado Actual" second, joined by a
                                // line break only when both exist, e.g. "Estado reportado por
                                // conductor: X", newline, "Estado Actual: Y".
                                if (!string.IsNullOrEmpty(descripEstExt))
                                {
                                    miLinea.StatusDescripcion = $"Estado reportado por conductor: {descripEstExt}";
                                }
                                if (!string.IsNullOrEmpty(codigoEstado))
                                {
                                    if (!string.IsNullOrEmpty(miLinea.StatusDescripcion))
                                    {
                                        // Salto de línea
                                        miLinea.StatusDescripcion += Environment.NewLine;
                                    }
                                    miLinea.StatusDescripcion += $"Estado Actual: {codigoEstado}";
                                }
                            }

                            #endregion

                            #region Registrar la incidencia
                            string codigoIncidencia = nodoEnvio.Attributes.GetNamedItem("Cod_Incidencia").Value;
                            string fechaIncidenciaStr = nodoEnvio.Attributes.GetNamedItem("Fecha_Incidencia").Value;
                            string descripcionSolucion = nodoEnvio.Attributes.GetNamedItem("Des_Incidencia").Value;
                            string causasU = nodoEnvio.Attributes.GetNamedItem("Causas_Urgentes").Value;
                            // Hasta el final evaluamos las incidencias que son las que más cuesta mostrar en la misma ventana
                            if (!string.IsNullOrEmpty(codigoIncidencia))
                            {
                                miLinea.IncidenciaCod = codigoIncidencia;
                                DateTime fIncidencia;
                                try
                                {
                                    //20101020 16:34:57
                                    fIncidencia = DateTime.ParseExact(fechaIncidenciaStr, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    fIncidencia = DateTime.Now;
                                    _p.ErrorAdd("Error en el formato de la fecha de estado");
                                }
                                miLinea.IncidenceDateTime = fIncidencia;
                                // A description equal to "TIPSA" is left out of the driver text.
                                if (!string.IsNullOrEmpty(descripcionSolucion) && !descripcionSolucion.Equals("TIPSA"))
                                {
                                    miLinea.IncidenceDescripcionExt += "Conductor: " + descripcionSolucion;
                                }
                                if (!string.IsNullOrEmpty(causasU))
                                {
                                    if (!string.IsNullOrEmpty(miLinea.IncidenceDescripcionExt))
                                    {
                                        // Salto de línea
                                        miLinea.IncidenceDescripcionExt += Environment.NewLine;
                                    }
                                    miLinea.IncidenceDescripcionExt += "TIPSA: " + causasU;
                                }
                                if (!string.IsNullOrEmpty(codigoEstado))
                                {
                                    if (!string.IsNullOrEmpty(miLinea.IncidenceDescripcionExt))
                                    {
                                        // Salto de línea
                                        miLinea.IncidenceDescripcionExt += Environment.NewLine;
                                    }
                                    miLinea.IncidenceDescripcionExt += "Estado Actual: " + descripEstado;
                                }
                            }

                            #endregion

                            #region Añadir el estado a la lista

                            // ESTADOS
                            if (!listaRetorno.ContainsKey(miLinea.NumeroExpedicionTipsa))
                            {
                                // Primero buscamos el documentado si ya hemos cargado el albarán
                                var miResAlb = aBLL.BuscarPorAlbaran(long.Parse(miLinea.NumeroExpedicionTipsa), null);
                                // The expedition number was parsed as long just above, so a
                                // non-numeric one throws out of the method. Id 0 is the not-found
                                // marker, so the lookup must return an object even when nothing
                                // matches.
                                if (miResAlb.Value.Id == 0) // No existe
                                {
                                    _p.AlertaAdd($"No se ha encontrado documentado el {miLinea.NumeroExpedicionTipsa} con la ruta No: {_RutaCodigo}");
                                    _p.ErrorAdd(miResAlb.Message);
                                    // En el caso de que no exista en nuestra base de datos lo marcamos para no volver a buscarlo
                                    duplicados.Add(miLinea.NumeroExpedicionTipsa, string.Empty);
                                    // The node is dropped. Through duplicados, every later node
                                    // with the same number is then skipped without another lookup.
                                    continue;
                                }
                                else
                                {
                                    // Both dictionaries get the same key at the same time. Callers
                                    // rely on this to pair each expedition's status lines with its
                                    // delivery note.
                                    listaRetorno.Add(miLinea.NumeroExpedicionTipsa,
                                                                      new List<LineaEstadoTipsaVO>());
                                    _albLista.Add(miLinea.NumeroExpedicionTipsa, miResAlb.Value);
                                    // Averiguar el UID de este Envío
                                    if (string.IsNullOrEmpty(miResAlb.Value.ExpedicionUID))
                                    {
                                        // The UID is looked up only the first time an expedition
                                        // is seen, and only when the note lacks one. A failure
                                        // here is logged and does not stop the download.
                                        var miRes = RecuperarExpUID(miResAlb.Value, _p);
                                        if (!miRes.Ok)
                                        {
                                            _p.ErrorAdd("No se ha podido recuperar el código único para el albarán, " +
                                                        miRes.Message);
                                        }
                                        if (miRes.Ok && !aBLL.ActualizarExpedicionUid(miResAlb.Value, miResAlb.Value.ExpedicionUID).Ok)
                                        {
                                            _p.ErrorAdd("No se ha podido escribir el código único en el albarán, " + miRes.Message);
                                        }
                                    }
                                }
                            }
                            // Añadimos la línea a la lista de la expedición
                            listaRetorno[miLinea.NumeroExpedicionTipsa].Add(miLinea);
                            #endregion
                        }
                    }
                }
                // Siguiente página
                pagIni++;
            } while (pagIni <= pagTotal);

            // The result holds lines from every page read, keyed by expedition number.
            return new ResultVO<Dictionary<string, List<LineaEstadoTipsaVO>>>(listaRetorno, true, "OK", 1);
        }

    }
}
