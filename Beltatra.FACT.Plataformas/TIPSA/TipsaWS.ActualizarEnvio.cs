/*
 * Creates and updates shipments (albaranes) on the shipping web service, for routes whose platform
 * is the web-service one. ActualizarEnvioTipsa prepares one albaran and calls GrabaEnvio17. It
 * fills in the agencies, the route article, the billing account, the postal codes and the phones,
 * then stores the returned number back in the albaran. AlbaranTransmitirComoPuenteViejo runs a
 * batch that must share one route. It drops albaranes that already have a number, logs in and asks
 * the service about each albaran. Albaranes unknown to the service are written to a CSV file the
 * user picks, and those already sent today are updated through ActualizarEnvioTipsa and saved to
 * the database. Progress, errors and alerts all go to the shared ProgresoVO.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Beltatra.Commons.BLL;

namespace Beltatra.FACT.Plataformas.TIPSA
{

    //Plataforma que usa WebService

    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Sends one albaran and, on success, writes the expedition number and time into the same
        /// object. _alb is changed along the way (agencies, ArticuloRuta, phones), so callers see
        /// those changes even when the call fails. _nuevoEnvio is passed to the service and also
        /// triggers the two-step send for own-account routes.
        /// </summary>
        internal ResultVO<AlbaranVO> ActualizarEnvioTipsa(string strSesion, AlbaranVO _alb, RutaVO _ruta, bool _nuevoEnvio)
        {
            // A null albaran is rejected with count 0. _ruta is read right below without a check,
            // so it must not be null.
            if (_alb == null)
            {
                return new ResultVO<AlbaranVO>(false, "Albarán NULL", 0);
            }

            // A new proxy is built on every call. The session key from Login travels in the
            // ROClientIDHeader of the request.
            Beltatra.FACT.Plataformas.TipsaWebService.WebServService wsTipsa = new Beltatra.FACT.Plataformas.TipsaWebService.WebServService();
            wsTipsa.Url = "http://ws.tipsa.es/WebServService.asmx";

            wsTipsa.ROClientIDHeaderValue = new Beltatra.FACT.Plataformas.TipsaWebService.ROClientIDHeader();
            wsTipsa.ROClientIDHeaderValue.ID = strSesion;
            string strMessage = "";
            string strResult = "";
            bool lOk = false;

            // Blank charge and origin agencies fall back to the route's web-service agency. The
            // values are written into _alb, so they also feed ExpedicionNumero and carry over into
            // the recursive second call.
            if (string.IsNullOrEmpty(_alb.AgenciaCargoCodigo)) { _alb.AgenciaCargoCodigo = _ruta.WSPlataformaAgencia; }
            if (string.IsNullOrEmpty(_alb.AgenciaOrigenCodigo)) { _alb.AgenciaOrigenCodigo = _ruta.WSPlataformaAgencia; }

            // Maps the local article code to the route's article code. A failed lookup returns its
            // own result before any service call is made.
            ResultVO<ArticuloRutaEquivalenciaVO> resVO = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _alb.ArticuloCodigo);
            if (!resVO.Ok)
            {
                return new ResultVO<AlbaranVO>(resVO);
            }
            _alb.ArticuloRuta = resVO.Value.ArticuloRutaCodigo;

            // Base and VAT are sent only for carriage-forward albaranes (PortesDebido); otherwise
            // both stay 0. Example: BaseImponible 100 and Total 121 give base 100 and VAT 21.
            double dblBaseImponible = 0;
            double dblIVA = 0;

            if (_alb.PortesDebido)
            {
                dblBaseImponible = Convert.ToDouble(_alb.BaseImponible);
                dblIVA = Convert.ToDouble(_alb.Total - _alb.BaseImponible);
            }

            string strCliente = _alb.ClienteCodigo;
            string strDepartamento = _alb.DepartamentoCodigo;
            string strNombre = _alb.Remitente.Nombre;
            bool lEsCuentaPropia = false;
            // With a platform client on the route, the shipment is billed to that account. The
            // albaran's own customer code moves into the department field, and the sender name
            // gets the department appended, e.g. "X" with department "07" becomes "X (07)".
            // ForzarDepartamento, when set, replaces the department.
            if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
            {
                //Si es la cuenta propia o no
                if (!string.IsNullOrWhiteSpace(_alb.DepartamentoCodigo))
                {
                    //Modificamos nombre
                    strNombre = strNombre + " (" + _alb.DepartamentoCodigo + ")";   //Le agregamos el código de departamento al nombre
                }
                strDepartamento = strCliente;
                strCliente = _ruta.WSPlataformaCliente;
                if (!string.IsNullOrEmpty(_ruta.ForzarDepartamento))
                {
                    strDepartamento = _ruta.ForzarDepartamento;
                }
                lEsCuentaPropia = true;
            }


            string destinoCP = _alb.Destinatario.CodigoPostal;
            string origenCP = _alb.Remitente.CodigoPostal;

            string destinoPoblacion = _alb.Destinatario.Poblacion;
            string origenPoblacion = _alb.Remitente.Poblacion;
            // An end's postal code and town are swapped for the route agency's only when
            // substitution is on, the agency postal code is not empty, and that end's agency
            // equals the route agency.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
            {
                //Solo se sustituye en caso de nuestras rutas que no sean de cliente
                if (_alb.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
                {
                    destinoCP = _ruta.CodigoPostalAgencia;
                    destinoPoblacion = _ruta.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == _ruta.AgenciaCodigo)
                {
                    origenCP = _ruta.CodigoPostalAgencia;
                    origenPoblacion = _ruta.PoblacionAgencia;
                }
            }

            // With country code "034", a four-character postal code gets a leading zero, e.g. 8001
            // becomes 08001. Other lengths are sent unchanged.
            if (_alb.Destinatario.Pais == "034" && destinoCP.Length == 4) { destinoCP = "0" + destinoCP; }
            if (_alb.Remitente.Pais == "034" && origenCP.Length == 4) { origenCP = "0" + origenCP; }

            // On a new own-account send, this first call goes without a department. The recursive
            // call at the end resends as an update, carrying the department.
            if (lEsCuentaPropia & _nuevoEnvio)
            {
                strDepartamento = "";
            }

            //Si sale quiere enviar aviso por SMS y teléfono para SMS está en blanco
            if (_alb.Destinatario.NotificacionesSMS && string.IsNullOrEmpty(_alb.Destinatario.Movil)) { _alb.Destinatario.Movil = _alb.Destinatario.Telefono; }
            if (_alb.Remitente.NotificacionesSMS && string.IsNullOrEmpty(_alb.Remitente.Movil)) { _alb.Remitente.Movil = _alb.Remitente.Telefono; }
            
            string strAplicacion = "SSikS Desktop 3.0";

            //Teléfonos obligatorios
            if (string.IsNullOrEmpty(_alb.Remitente.Telefono)) { _alb.Remitente.Telefono = _alb.Remitente.Movil; }
            // Each party's phone falls back to its mobile, then phone and mobile both fall back to
            // CInstrucciones.TelefonoSinOpcion. None of the four fields is left empty unless that
            // placeholder is. These steps run after the SMS copy, so a mobile copied from a blank
            // phone still ends up as the placeholder.
            if (string.IsNullOrEmpty(_alb.Destinatario.Telefono)) { _alb.Destinatario.Telefono = _alb.Destinatario.Movil; }
            if (string.IsNullOrEmpty(_alb.Remitente.Telefono)) { _alb.Remitente.Telefono = CInstrucciones.TelefonoSinOpcion; }
            if (string.IsNullOrEmpty(_alb.Destinatario.Telefono)) { _alb.Destinatario.Telefono = CInstrucciones.TelefonoSinOpcion; }
            if (string.IsNullOrEmpty(_alb.Remitente.Movil)) { _alb.Remitente.Movil = CInstrucciones.TelefonoSinOpcion; }
            if (string.IsNullOrEmpty(_alb.Destinatario.Movil)) { _alb.Destinatario.Movil = CInstrucciones.TelefonoSinOpcion; }

            try
            {
                // Arguments are positional and must match the proxy signature in order. The
                // albaran number goes zero-padded to 10 digits (1234 gives "0000001234"). SMS and
                // email notices are sent only if the recipient wants them and the route does not
                // suppress them. The out values are received but not read; only the returned
                // string is used.
                strResult = wsTipsa.GrabaEnvio17(_alb.AgenciaCargoCodigo, _alb.AgenciaOrigenCodigo, _alb.Fecha, _alb.AgenciaDestinoCodigo, _alb.ArticuloRuta, strCliente, strDepartamento, strNombre, _alb.Remitente.Via, _alb.Remitente.Direccion, _alb.Remitente.Numero, _alb.Remitente.Piso, origenPoblacion, origenCP, _alb.Remitente.Provincia, _alb.Remitente.Telefono,
                    _alb.Destinatario.Nombre, _alb.Destinatario.Via, _alb.Destinatario.Direccion, _alb.Destinatario.Numero, _alb.Destinatario.Piso, destinoPoblacion, destinoCP, _alb.Destinatario.Provincia, _alb.Destinatario.Telefono, 0,
                    _alb.Bultos, Convert.ToDouble(_alb.Peso), Convert.ToDouble(_alb.Alto), Convert.ToDouble(_alb.Ancho), Convert.ToDouble(_alb.Largo), Convert.ToDouble(_alb.Reembolso), Convert.ToDouble(_alb.Valor), Convert.ToDouble(_alb.Anticipo), Convert.ToDouble(_alb.CobrarCuentaCliente), _alb.Observaciones, _alb.SabadoEntrega,
                    _alb.RetornoCon, _alb.GestionOrigen, _alb.GestionDestino,false, _alb.AcuseCon, _alb.Referencia1, "", dblBaseImponible, dblIVA, _alb.PortesDebido, _alb.Destinatario.Contacto, !_ruta.NoTransmitirAvisosSMSDestinatario & _alb.Destinatario.NotificacionesSMS,
                    !_ruta.NoTransmitirAvisosEmailDestinatario & _alb.Destinatario.NotificacionesEmail, _alb.Destinatario.Movil, _alb.Destinatario.Email, System.DateTime.MinValue, System.DateTime.MinValue, "", 0, _nuevoEnvio, _alb.Albaran.ToString().PadLeft(10, '0'),
                    "", strAplicacion, "", false, "", "", "", "", out double strCantCarrusel, out double strCarrusel, out double strCantCC, out double strCC, out double strCantRenacuaj, out double strRenacuaj, out DateTime strFecha, out string strMSGRetorno,
                    out DateTime strFechaSabadoPrev, out double strValorSabado, out bool strSabadoEntrega, out string sMensajeBulto, out string sMensajeValidacion, out double dblValorRetorno, out string strRetornoA, out string strRetornoB, out string strRetornoC, out string strRetornoD,
                    out bool lRetorno, out string strRetornoE, out DateTime dtRetorno, out string strRetornoF, out int iCodigoRetorno, out int iOficinaDescarga, out string strModulacion, out string strCodPlaEntrega, out string strCodPlaDescarga);

                // Apart from an exception, an empty return string is the only failure checked. Any
                // non-empty string is taken as the shipment number.
                if (strResult.Length == 0)
                {
                    lOk = false;
                    strMessage = "Error desconocido";
                }
                else
                {
                    lOk = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the call becomes part of the error message instead of
                // propagating.
                strMessage = "WS_ERR = " + ex.Message;
                lOk = false;
            }



            if (!lOk)
            {
                return new ResultVO<AlbaranVO>(false, "No se pudo actualizar el envío por WebService. " + strMessage, 0);
            }

            // Expedition number = charge agency + origin agency + returned value, e.g. "01", "02"
            // and "000123" give "0102000123". The date is the local clock, not a value from the
            // service.
            _alb.ExpedicionNumero = _alb.AgenciaCargoCodigo + _alb.AgenciaOrigenCodigo + strResult;
            _alb.ExpedicionFecha = System.DateTime.Now;

            // Own-account new send, second pass: the method calls itself with _nuevoEnvio false.
            // That call repeats all the preparation and overwrites ExpedicionNumero, and its
            // result is returned. The recursion stops because the flag is now false.
            if (lEsCuentaPropia & _nuevoEnvio)
            {
                return ActualizarEnvioTipsa(strSesion, _alb, _ruta, false);
            }

            // Returns the same albaran, now changed, with count 1.
            return new ResultVO<AlbaranVO>(_alb, true, "Correcto", 1);
        }

        //Para transmitir saldrá la ventana con todos los albaranes. Lanzaremos transmisión de cada albarán a la que asignemos la ruta y
        //generaremos un solo archivo txt con todas las propias
        public ResultVO AlbaranTransmitirComoPuenteViejo(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            // resVO starts as success and is replaced only by the database updates in step 4, so
            // the final result is the last of those, or success if none ran. Early exits return a
            // ResultVO<AlbaranVO> instead.
            ResultVO resVO = new ResultVO();
            resVO.Ok = true;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;
            string strLog = string.Empty;

            if (_Alb.Count == 0)
            {
                //No hay datos
                return new ResultVO<AlbaranVO>(false, "No hay albaranes seleccionados", 0);
            }

            //2019-01-29 NUEVO sacar la ruta seleccionada
            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_Alb[0].RutaCodigo, null);
            // The route comes from the first albaran. The loop below rejects the whole batch if
            // any albaran has another route code.
            if (!resRuta.Ok) { return new ResultVO<AlbaranVO>(resRuta); }

            // An Id of 0 is treated as no route found.
            if (resRuta.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "Ruta no seleccionada", 0);
            }
            // Only routes on the web-service platform are handled here.
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.TIPSA_WEBSERVICE)
            {
                return new ResultVO<AlbaranVO>(false, "Esta ruta no se gestiona por TIPSA WS", 0);
            }

            //Siempre será misma ruta
            for (int a = 0; a < _Alb.Count; a++)
            {
                if (resRuta.Value.RutaCodigo != _Alb[a].RutaCodigo)
                {
                    return new ResultVO<AlbaranVO>(false, "Error, no se puede mezclar datos con distintas rutas", 0);
                }
            }
            //Con ruta fin FIN 2019-01-29

            //2019-01-30 discriminar los que ya están transmitidos
            BindingList<AlbaranVO> listRedo = new BindingList<AlbaranVO>();

            // Albaranes that already have an ExpedicionNumero are logged as errors and left out.
            // If none remain, the method stops before logging in.
            for (int a = 0; a < _Alb.Count; a++)
            {
                AlbaranVO alb = _Alb[a];

                if (string.IsNullOrEmpty(alb.ExpedicionNumero))
                {
                    listRedo.Add(alb);
                }
                else
                {
                    _p.ErrorAdd("Albarán " + alb.Albaran.ToString().PadLeft(10, '0') + " ya transmitido con número " + alb.ExpedicionNumero + ")");
                }
            }
            if (listRedo.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "No hay albaranes seleccionados", 0);
            }
            //2019-01-30 fin


            //1. LOGIN - Coger LoginKey con la que identificar las transmisiones
            ResultVO<string> resLogin = this.Login(resRuta.Value);
            // The key returned here is the session used by RecuperarEnvio and by
            // ActualizarEnvioTipsa in step 4.
            if (!resLogin.Ok)
            {
                return new ResultVO<AlbaranVO>(false, resLogin.Message, 0);
            }


            //2. Consultar en WS si ya existen envíos hechos que han fallado en al desktop
            BindingList<AlbaranVO> blProcesado = new BindingList<AlbaranVO>();
            // blProcesado holds albaranes the service already has, blEnviar those it lacks, and
            // blPropio those whose CSV line was built.
            BindingList<AlbaranVO> blEnviar = new BindingList<AlbaranVO>();
            BindingList<AlbaranVO> blPropio = new BindingList<AlbaranVO>();
            _p.Contador = 0;
            _p.Maximo = listRedo.Count;
            for (int a = 0; a < listRedo.Count; a++)
            {
                _p.Contador++;
                AlbaranVO alb = listRedo[a];
                string strAlb = alb.Albaran.ToString().PadLeft(10, '0');

                // Both agencies are needed to query the service, so an albaran missing either is
                // logged and kept out of every list.
                if (string.IsNullOrWhiteSpace(alb.AgenciaCargoCodigo))
                {
                    _p.ErrorAdd("Albarán " + strAlb + " sin agencia de cargo");
                    continue;
                }
                if (string.IsNullOrWhiteSpace(alb.AgenciaOrigenCodigo))
                {
                    _p.ErrorAdd("Albarán " + strAlb + " sin agencia de origen");
                    continue;
                }

                //Control de duplicidades
                string strExp = alb.AgenciaCargoCodigo + alb.AgenciaDestinoCodigo + strAlb;
                // strExp is used only in the progress and error messages.
                _p.Mensaje = "Consulta a TIPSA: " + strExp ;
                ResultVO<AlbaranVO> resExp = this.RecuperarEnvio(alb.AgenciaCargoCodigo, alb.AgenciaOrigenCodigo, strAlb, resLogin.Value, _p);

                // A successful lookup with a non-empty number counts as already sent. A failed
                // lookup or an empty number puts the albaran on the file list instead.
                if (resExp.Ok & !string.IsNullOrWhiteSpace(resExp.Value.ExpedicionNumero) )
                {
                    // Compares calendar days by ticks. Only a shipment dated today is updated, and
                    // its ExpedicionUID is copied onto the local albaran; other dates are logged
                    // and left untouched.
                    if (  resExp.Value.Fecha.Date.Ticks ==  System.DateTime.Now.Date.Ticks)
                    {
                        blProcesado.Add(alb);
                        alb.ExpedicionUID = resExp.Value.ExpedicionUID;
                    }
                    else
                    {
                        _p.ErrorAdd("El albarán " + strExp + " tiene fecha distinta a hoy, no se puede actualizar en TIPSA <<" + strAlb + ">>");
                    }
                }
                else
                {
                    blEnviar.Add(alb);
                }
            }

            //3. Transmitir los que falten
            _p.Contador = 0;
            _p.Mensaje = "";
            if (blEnviar.Count > 0)
            {
                _p.Maximo = blEnviar.Count;
                _p.Mensaje = "Generando albaranes por guía y SSCC";

                List<string> aText = new List<string>();
                // The route's agency code is the file's first line. So aText.Count > 1 means at
                // least one albaran line was built, and Count - 1 is the number of albaran lines.
                aText.Add(resRuta.Value.AgenciaCodigo);
                for (int b = 0; b < blEnviar.Count; b++)
                {
                    AlbaranVO alb = blEnviar[b];
                    // Cancelling stops building lines, but the lines already built are still
                    // offered for saving.
                    if (_p.EsCancelar) { break; }

                    _p.Contador += 1;

                    strLog = string.Format("{0} - {1} - {2}", alb.Albaran, alb.ClienteCodigo, alb.ArticuloCodigo);

                    // If a line cannot be built, the albaran is logged and not added to blPropio,
                    // so it gets no state record.
                    ResultVO<string> res = expBLL.Exportacion2Tipsa_Dinapaq_DATA_Txt_Linea(alb, resRuta.Value);
                    if (!res.Ok)
                    {
                        _p.ErrorAdd("Albarán " + strLog + "; " + res.Message);
                        continue;
                    }
                    aText.Add(res.Value);
                    blPropio.Add(alb);


                }


                //Save file Propios
                if (aText.Count > 1)
                {
                    //Si hemos generado al menos uno!
                    SaveFileDialog sfDialog = new SaveFileDialog();
                    // Name pattern: agency-yyyyMMddHHmm.csv, prefixed with the platform client and
                    // a dash when the route has one.
                    sfDialog.FileName = resRuta.Value.WSPlataformaAgencia + "-" + DateTime.Now.ToString("yyyyMMddHHmm") + ".csv";
                    if (!string.IsNullOrEmpty(resRuta.Value.WSPlataformaCliente))
                    {
                        sfDialog.FileName = resRuta.Value.WSPlataformaCliente + "-" + sfDialog.FileName;
                    }

                    string strF = "";
                    if (sfDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            File.WriteAllLines(sfDialog.FileName, aText.ToArray(), System.Text.Encoding.Default);    //Para que coja acentos y caracteres extraños
                            strF = Path.GetFileName(sfDialog.FileName);
                            _p.InfoAdd(string.Format("Generado fichero {0} con {1} líneas", strF, aText.Count - 1));
                        }
                        catch (Exception ex)
                        {
                            _p.ErrorAdd(ex.Message);
                        }

                        //GRABO ESTADO
                        foreach (var alb in blPropio)
                        {
                            // Runs for every albaran in blPropio once the dialog is accepted,
                            // whether or not the write succeeded; strF stays empty if it failed. A
                            // failed state save ends the whole method, so step 4 does not run.
                            string strM = "Generado fichero Tipsa " + strF + " a las ";

                            ResultVO resEAVO = this.GrabarEstadoPropio(alb, EstadoPropioEn.INFO, strM);
                            if (!resEAVO.Ok) { return new ResultVO<AlbaranVO>(resEAVO); }
                        }

                    }
                    else
                    {
                        // Declining the dialog writes no file and records no state, but step 4
                        // still runs.
                        _p.AlertaAdd("Transmisión cancelada por el usuario");
                    }
                }
            }



            //4. Actualizar los envíos superados!
            _p.Contador = 0;
            // Step 4 covers only albaranes the service already had with today's date, and sends
            // them as updates (_nuevoEnvio false).
            _p.Maximo = blProcesado.Count;
            foreach (var alb in blProcesado)
            {

                _p.Contador++;
                _p.Mensaje = string.Format("Transmisión ya procesada {0}", alb.Albaran); ;
                // resLogin.Value is passed as the session string.
                ResultVO<AlbaranVO> resActWS = ActualizarEnvioTipsa(resLogin.Value, alb, resRuta.Value, false);

                if (!resActWS.Ok)
                {
                    _p.ErrorAdd("Error al transmitir envío ya procesado " + strLog + "; " + resActWS.Message);
                    continue;
                }
                else
                {

                    //GRABO ESTADO
                    string strM = "Transmitido WS " + alb.ExpedicionNumero;
                    // Order per albaran: service update, TRANSMITIDO state, database update,
                    // PROCESADO state. A failed service or database update moves on to the next
                    // albaran; a failed state save returns at once.
                    ResultVO resEAVO = this.GrabarEstadoPropio(alb, EstadoPropioEn.TRANSMITIDO, strM);
                    if (!resEAVO.Ok)  { return new ResultVO<AlbaranVO>(resEAVO); }

                    // The albaran now carries the ExpedicionNumero and ExpedicionFecha set by
                    // ActualizarEnvioTipsa. resVO is overwritten on each pass.
                    resVO = aBLL.Actualizar(alb);

                    if (!resVO.Ok)
                    {
                        _p.ErrorAdd("Error al actualizar albarán ya procesado " + strLog + "; " + resVO.Message);
                        continue;
                    }
                    else
                    {
                        //GRABO ESTADO
                        resEAVO = this.GrabarEstadoPropio(alb, EstadoPropioEn.PROCESADO, "Base de datos actualizada con número web TIPSA");
                        if (!resEAVO.Ok)  { return new ResultVO<AlbaranVO>(resEAVO); }

                        // Cancellation is checked only after an albaran has gone through every
                        // step.
                        if (_p.EsCancelar)
                        {
                            _p.AlertaAdd("Transmisión cancelada por el usuario");
                            break;
                        }

                    }
                }
            }


            // Final is reached only on this path; every early return above skips it.
            _p.Final();
            return resVO;
        }

    }
}
