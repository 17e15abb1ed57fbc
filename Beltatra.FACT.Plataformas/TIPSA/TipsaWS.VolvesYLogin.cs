/*
 * Refreshes stored delivery notes (albaranes) with the measurements, weights and shipment data
 * held by the TIPSA web services, and builds TIPSA tracking links. Every service call needs a
 * token from one of the Login overloads, and RecuperarVolvesPlataforma gets one token up front and
 * reuses it for the whole batch. Each albarán is queried through RecuperarEnvio and
 * RecuperarBultos, changed values are copied onto the object, and it is saved only when something
 * differs. Progress, alerts and errors go to the shared ProgresoVO so the caller can show them and
 * request cancellation.
 */
using System;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// All albaranes must share the route of the first one, because that route alone supplies
        /// the platform check and the login credentials.
        /// </summary>
        public ResultVO RecuperarVolvesPlataforma(System.ComponentModel.BindingList<AlbaranVO> _ListAlb, ProgresoVO _p)
        {
            // The progress maximum is the list size and the counter is reset, so it reaches Maximo
            // when every item has been visited.
            _p.Maximo = _ListAlb.Count;
            _p.Contador = 0;
            // An empty list succeeds at once, before any route lookup or login.
            if (_ListAlb.Count == 0)
                return new ResultVO(true, "");

            // The route is looked up from the first albarán only; later items are compared against
            // it inside the loop.
            ResultVO<RutaVO> rsRuta = new Beltatra.FACT.BLL.RutasBLL().BuscarPorCodigo(_ListAlb[0].RutaCodigo);
            if (!rsRuta.Ok)
                return rsRuta;

            // Only TipsaFacil routes are accepted here, unlike the parameterless Login, which
            // searches for PlataformaEn.TIPSA.
            if (rsRuta.Value.PlataformaCodigo != PlataformaEn.TipsaFacil)
                return new ResultVO(false, "El albaran no es TIPSA FACIL");

            ResultVO<String> strLogin = Login(rsRuta.Value.WSPlataformaAgencia, rsRuta.Value.WSPlataformaCliente, rsRuta.Value.WSPlataformaUsuario, rsRuta.Value.WSPlataformaClave, rsRuta.Value.WSPlataformaDepartamento);
            if (!strLogin.Ok)
            {
                // The albarán number is zero-padded to 10 digits, so 345 is logged as
                // "0000000345".
                _p.ErrorAdd(_ListAlb[0].Albaran.ToString().PadLeft(10, '0') + strLogin.Message);
                return strLogin;
            }
            String strToken = strLogin.Value;

            foreach (AlbaranVO alb in _ListAlb)
            {
                _p.Contador++;
                // The counter is advanced before the cancel check, so a cancelled run still counts
                // the item it stopped on.
                if (_p.EsCancelar)
                    return new ResultVO(false, "Operación Cancelada por el usuario");
                String albCadena = alb.Albaran.ToString().PadLeft(10, '0');

                // A route mismatch aborts the rest of the batch, and albaranes already saved stay
                // saved.
                if (alb.RutaCodigo != rsRuta.Value.RutaCodigo)
                    return new ResultVO(false, "No mezclar las rutas en albaranes. Volvemos a la lista de albaranes con un mensaje de error.");

                Boolean updateBBDD = false;
                ResultVO<AlbaranVO> rsRecuperarEnvio;
                // Missing or short expedition numbers only raise an alert, and the loop goes on to
                // the next albarán.
                if (String.IsNullOrEmpty(alb.ExpedicionNumero))
                    _p.AlertaAdd("Albarán: " + albCadena + " No hay ExpedicionNumero, no se puede consultar");
                else if (alb.ExpedicionNumero.Length < 12)
                    _p.AlertaAdd("Albarán: " + albCadena + " ExpedicionNumero no contiene 12 caracteres iniciales");
                else
                {
                    // The service is queried with the part of ExpedicionNumero after its first 12
                    // characters, so an exactly 12-character value passes the check with an empty
                    // remainder.
                    rsRecuperarEnvio = RecuperarEnvio(alb.AgenciaCargoCodigo, alb.AgenciaOrigenCodigo, alb.ExpedicionNumero.Substring(12), strToken, _p);
                    if (rsRecuperarEnvio.Ok)
                    {
                        // Each mismatch sets updateBBDD before the value is copied, because the
                        // flag must be decided against the stored values.
                        if (alb.CentralAlto != rsRecuperarEnvio.Value.CentralAlto)
                            updateBBDD = true;
                        if (alb.CentralAncho != rsRecuperarEnvio.Value.CentralAncho)
                            updateBBDD = true;
                        if (alb.CentralLargo != rsRecuperarEnvio.Value.CentralLargo)
                            updateBBDD = true;
                        if (alb.CentralPeso != rsRecuperarEnvio.Value.CentralPeso)
                            updateBBDD = true;
                        alb.CentralAlto = rsRecuperarEnvio.Value.CentralAlto;
                        alb.CentralAncho = rsRecuperarEnvio.Value.CentralAncho;
                        alb.CentralLargo = rsRecuperarEnvio.Value.CentralLargo;
                        alb.CentralPeso = rsRecuperarEnvio.Value.CentralPeso;
                        // Declared weight and size are taken from the service only when all four
                        // are zero; any non-zero value keeps every local figure.
                        if ((alb.Peso == 0) && (alb.Alto == 0) && (alb.Ancho == 0) && (alb.Largo == 0))
                        {
                            if (alb.Alto != rsRecuperarEnvio.Value.Alto)
                                updateBBDD = true;
                            if (alb.Ancho != rsRecuperarEnvio.Value.Ancho)
                                updateBBDD = true;
                            if (alb.Largo != rsRecuperarEnvio.Value.Largo)
                                updateBBDD = true;
                            if (alb.Peso != rsRecuperarEnvio.Value.Peso)
                                updateBBDD = true;
                            alb.Alto = rsRecuperarEnvio.Value.Alto;
                            alb.Ancho = rsRecuperarEnvio.Value.Ancho;
                            alb.Largo = rsRecuperarEnvio.Value.Largo;
                            alb.Peso = rsRecuperarEnvio.Value.Peso;
                        }
                        // Both central volume fields are always reset to zero, and this does not
                        // mark the albarán as changed.
                        alb.CentralVolumen = 0;
                        alb.CentralVolumetrico = 0;

                        if (alb.SabadoEntrega != rsRecuperarEnvio.Value.SabadoEntrega)
                        {
                            alb.SabadoEntrega = rsRecuperarEnvio.Value.SabadoEntrega;
                            updateBBDD = true;
                        }
                        // Km values are only ever raised: a smaller figure from the service is
                        // ignored.
                        if (alb.Destinatario.Km < rsRecuperarEnvio.Value.Destinatario.Km)
                        {
                            alb.Destinatario.Km = rsRecuperarEnvio.Value.Destinatario.Km;
                            updateBBDD = true;
                        }
                        if (alb.Remitente.Km < rsRecuperarEnvio.Value.Remitente.Km)
                        {
                            alb.Remitente.Km = rsRecuperarEnvio.Value.Remitente.Km;
                            updateBBDD = true;
                        }
                        // An existing ExpedicionUID is never overwritten; it is filled only when
                        // empty.
                        if (String.IsNullOrEmpty(alb.ExpedicionUID))
                        {
                            alb.ExpedicionUID = rsRecuperarEnvio.Value.ExpedicionUID;
                            updateBBDD = true;
                        }
                       
                        // If the package list loads, its figures replace the central values just
                        // copied from the shipment. The flag stays true if the shipment data
                        // already differed from the stored record.
                        ResultVO<List<BultoVO>> rsBultos =  RecuperarBultos(alb.AgenciaCargoCodigo , alb.AgenciaOrigenCodigo , alb.ExpedicionNumero.Substring(12), strToken, _p);
                        if (rsBultos.Ok)
                        {
                            decimal xAlto = 0;
                            decimal xAncho = 0;
                            decimal xLargo = 0;
                            decimal xPeso = 0;
                            decimal xVol = 0 ;
                           
                            // A single package gives its exact sides and weight.
                            if (rsBultos.Value.Count == 1)
                            {
                                xAlto = rsBultos.Value[0].Alto;
                                xAncho = rsBultos.Value[0].Ancho;
                                xLargo = rsBultos.Value[0].Largo;
                                xPeso = rsBultos.Value[0].Peso;
                            }
                            else
                            {
                                // With several packages, weights are summed and the Lado2Vol
                                // results are accumulated. Vol2Lado turns the total back into one
                                // side length, used for all three dimensions. An empty list takes
                                // this path too and yields zero weight.
                                foreach (BultoVO bulto in rsBultos.Value)
                                {
                                    xPeso = xPeso + bulto.Peso;
                                    xVol = xVol + Util.Lado2Vol(bulto.Largo, bulto.Alto, bulto.Ancho);
                                }
                                decimal xLado = Util.Vol2Lado(xVol);
                                xLargo = xLado;
                                xAncho = xLado;
                                xAlto = xLado;
                            }

                            if (alb.CentralAlto != xAlto)
                                updateBBDD = true;
                            if (alb.CentralAncho != xAncho)
                                updateBBDD = true;
                            if (alb.CentralLargo != xLargo)
                                updateBBDD = true;
                            if (alb.CentralPeso != xPeso)
                                updateBBDD = true;
                            alb.CentralAlto = xAlto;
                            alb.CentralAncho = xAncho;
                            alb.CentralLargo = xLargo;
                            alb.CentralPeso = xPeso;
                        }
                        
                        
                        // Saving only on change avoids writing untouched albaranes; a save failure
                        // stops the whole batch.
                        if (updateBBDD)
                        {
                            ResultVO rsGrabar = aBLL.Grabar(alb, false, null, true, null);
                            if (!rsGrabar.Ok)
                            {
                                _p.ErrorAdd(albCadena + rsGrabar.Message);
                                return rsGrabar;
                            }
                            _p.InfoAdd(String.Format("Albaran: {0} Actualizado el peso: {1} tamaño {2} x {3} x {4}", albCadena, alb.CentralPeso,alb.CentralAlto, alb.CentralLargo, alb.CentralAncho));
                        }
                        else
                            _p.InfoAdd("Albarán: " + albCadena + " Sin cambios.");
                    }
                    else
                    {
                        // A failed shipment query is logged as an error, but the remaining
                        // albaranes are still processed.
                        _p.ErrorAdd("Albarán: " + albCadena + " Error al leer los datos del albaran. " + rsRecuperarEnvio.Message);
                    }
                }

              


            }
            // Success is returned even when some albaranes only produced alerts or per-item
            // errors; those are reported through _p.
            return new Beltatra.Commons.VO.ResultVO(true, "");

        }


        /// <summary>
        /// Testing the connection means just attempting a login; _URL and _agenciaPropia are not
        /// used.
        /// </summary>
        public override ResultVO ProbarWebServices(String _agencia, String _cliente, String _usuario, String clave, String _URL, String _agenciaPropia, String _departamento)
        {
            return Login(_agencia, _cliente, _usuario, clave, _departamento);
        }


        /// <summary>
        /// Login with the web-service data of the first active TIPSA route.
        /// </summary>
        public ResultVO<String> Login()
        {
            // The first TIPSA route in the active-routes listing wins; later matches are ignored.
            ResultVO<System.ComponentModel.BindingList<RutaVO>> rutas = rBLL.ListadoRutasConPlataformayActivos();
            if (!rutas.Ok)
                return new ResultVO<String>(rutas);
            foreach (RutaVO ruta in rutas.Value)
            {
                if (ruta.PlataformaCodigo == PlataformaEn.TIPSA)
                    return Login(ruta);
            }
            return new ResultVO<String>(false, Textos.Resources.ERROR_RUTA_POR_DEFECTO_NO_ENCONTRADA);
        }
        public ResultVO<String> Login(RutaVO _ruta)
        {
            return this.Login(_ruta.WSPlataformaAgencia, _ruta.WSPlataformaCliente, _ruta.WSPlataformaUsuario, _ruta.WSPlataformaClave, _ruta.WSPlataformaDepartamento);
        }
        /// <summary>
        /// Returns the session token in Value on success, with the service message in Message.
        /// </summary>
        public ResultVO<String> Login(String _agencia, String _cliente, String _usuario, String clave, String _departamento)
        {
            String strToken = "";
            String strCliente = "";
            String strMensaje = "";
            String strAgenciaPropia;
            String strDepartamento;
            String strVersion;
            String strEnUso;
            String strError;
            String strOtro;

            // The client is disposed when the using block ends, so the token is the only state
            // that outlives this call.
            using (FACT.Plataformas.TipsaLoginService.LoginWSService client = new FACT.Plataformas.TipsaLoginService.LoginWSService())
            {
                client.Url = "https://login.webservice.example/LoginWSService";
                Boolean loginOk = false;
                try
                {
                    // An empty _cliente means a plain user login. A client with no department uses
                    // LoginCli, otherwise LoginDep; _agencia and _departamento are ignored for
                    // user logins.
                    if (String.IsNullOrEmpty(_cliente))
                        loginOk = client.Login(_usuario, clave, out strMensaje, out strCliente, out strAgenciaPropia, out strDepartamento, out strVersion, out strError, out strToken, out strEnUso);
                    else if (String.IsNullOrEmpty(_departamento))
                        loginOk = client.LoginCli(_agencia, _cliente, clave, out strMensaje, out strAgenciaPropia, out strDepartamento, out strVersion, out strError, out strToken, out strOtro);
                    else
                        loginOk = client.LoginDep(_agencia, _cliente, _departamento, clave, out strMensaje, out strAgenciaPropia, out strDepartamento, out strVersion, out strError, out strToken, out strOtro);
                }
                catch (System.Exception ex)
                {
                    // Exceptions are turned into a failed result, with the exception text
                    // appended, instead of being thrown.
                    strError = "No se ha podido conectar con Tipsa." + ex.Message;
                    loginOk = false;
                }

                // On failure, the error text from the service or from the catch is appended to the
                // fixed prefix.
                if (!loginOk)
                    return new ResultVO<String>(false, "No se ha podido conectar con Tipsa (Login)." + strError);
                return new ResultVO<String>(true, strMensaje) { Value = strToken };
            }

        }




        /// <summary>
        /// Builds one public tracking URL from ExpedicionUID and the albarán date; it fails when no
        /// UID has been stored yet.
        /// </summary>
        public ResultVO<String[]> UrlsSeguiminento(AlbaranVO _Alb)
        {
            if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
                return new ResultVO<string[]>(false, "No hay ningun valor en _Alb.ExpedicionUID"); 
            // The date is formatted as dd/MM/yyyy, so 5 March 2024 becomes 05/03/2024, and the
            // destination postcode parameter is left empty.
            return new ResultVO<string[]>
            (
                    new List<String>{"https://web2.tipsa.com/seguimientoweb?codbarrastracking="+_Alb.ExpedicionUID + 
                    "&codpostaldestino=&fechaenvio="+_Alb.Fecha.ToString("dd/MM/yyyy")}.ToArray()
                , true, "", 1);
        }

    }
}
