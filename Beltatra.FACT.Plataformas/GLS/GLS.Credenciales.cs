/*
 * Resolves the carrier web-service credentials for a route, transmits an albarán as one shipment
 * with them, and builds tracking and proof-of-delivery URLs. Both CargarCredenciales overloads
 * start from the route's platform settings and may swap origin or destination postal code for the
 * route agency's own. A client-and-department row, or failing that a client row with empty
 * department, then replaces the credentials, and the final key must parse as a Guid.
 * AlbaranTransmitirComoPuente calls ASM_WS_Envio_Grabar, writes the returned expedition data back
 * onto the albarán, saves it and queues a Cursado own state. Failures come back as ResultVO values
 * with Ok false, and each caller returns on the first one.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Builds the credentials for an albarán in three layers, each overriding the previous:
        /// route defaults, then a client+department+route row, otherwise a client+route row with
        /// empty department. ORIGENDATOSWS records which layers were applied, so the final error
        /// text shows where a bad key came from.
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(AlbaranVO _alb, bool _paraGrabar = false)
        {
            ResultVO<CredencialesWS> rVO = new ResultVO<CredencialesWS>();
            rVO.Value = new CredencialesWS();
            ResultVO<RutaVO> rRes = rBLL.BuscarPorRutaCodigo(_alb.RutaCodigo);
            if (rRes.Ok == false) return new ResultVO<CredencialesWS>(rRes);
            // The lookup can succeed yet return an empty RutaVO; Id 0 is treated as route not
            // found.
            if (rRes.Value.Id == 0) return new ResultVO<CredencialesWS>(false, Errores.ErrorCargandoDatos, 0);

            // A route configured for another platform must not lend its credentials to this class.
            if (rRes.Value.PlataformaCodigo != PlataformaEn.GLS) return new ResultVO<CredencialesWS>(false, Errores.PlataformaNoCoincide, 0);

            rVO.Value.WS_AGENCIACARGO = rRes.Value.WSPlataformaAgencia;
            rVO.Value.WS_CLIENTE = rRes.Value.WSPlataformaCliente;
            rVO.Value.WS_USUARIO = rRes.Value.WSPlataformaUsuario;
            rVO.Value.WS_CLAVE = rRes.Value.WSPlataformaClave;

            // Substitution needs both the flag and a non-empty agency postal code. When the
            // albarán's origin and destination agencies both equal the route agency, both sides
            // are replaced; when neither does, CP_ORIGEN and CP_DESTINO stay empty and
            // ASM_WS_Envio_Grabar keeps the albarán's own codes.
            if (rRes.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(rRes.Value.CodigoPostalAgencia))
            {
                if (_alb.AgenciaDestinoCodigo == rRes.Value.AgenciaCodigo)
                {
                    rVO.Value.CP_DESTINO = rRes.Value.CodigoPostalAgencia;
                    rVO.Value.POB_DESTINO = rRes.Value.PoblacionAgencia;
                }

                if (_alb.AgenciaOrigenCodigo == rRes.Value.AgenciaCodigo)
                {
                    rVO.Value.CP_ORIGEN = rRes.Value.CodigoPostalAgencia;
                    rVO.Value.POB_ORIGEN = rRes.Value.PoblacionAgencia;
                }
            }

            // Obtenemos de la tabla WebServiceRutaCliDep
            rVO.Value.ORIGENDATOSWS = "rutas.WSPlataformaCliente.Ruta: " + rRes.Value.RutaCodigo;
            // A row counts as found only when its Id is non-zero; a failed query aborts instead of
            // silently falling back to the route values.
            ResultVO<WebServiceRutaCliDepVO> rCD = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, _alb.DepartamentoCodigo, _alb.RutaCodigo);
            if (!rCD.Ok) return new ResultVO<CredencialesWS>(rCD);
            if (rCD.Value.Id != 0)
            {
                rVO.Value.WS_AGENCIACARGO = rCD.Value.AgenciaWS;
                rVO.Value.WS_CLIENTE = rCD.Value.ClienteWS;
                rVO.Value.WS_USUARIO = rCD.Value.UsuarioWS;
                rVO.Value.WS_CLAVE = rCD.Value.ClaveWS;
                rVO.Value.ORIGENDATOSWS += ", Rutas.WSPlataformaCliente.Cliente: " + _alb.ClienteCodigo + ", dpto=" + _alb.DepartamentoCodigo;
            }
            else
            {
                // Fallback with an empty department: e.g. department D1 has no row but the client
                // has a row with blank department, so that row's credentials win and ORIGENDATOSWS
                // gains only the client part.
                rCD = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, "", _alb.RutaCodigo);
                if (!rCD.Ok) return new ResultVO<CredencialesWS>(rCD);
                if (rCD.Value.Id != 0)
                {
                    rVO.Value.WS_AGENCIACARGO = rCD.Value.AgenciaWS;
                    rVO.Value.WS_CLIENTE = rCD.Value.ClienteWS;
                    rVO.Value.WS_USUARIO = rCD.Value.UsuarioWS;
                    rVO.Value.WS_CLAVE = rCD.Value.ClaveWS;
                    rVO.Value.ORIGENDATOSWS += ", Rutas.WSPlataformaCliente.Cliente: " + _alb.ClienteCodigo;
                }
            }

            // Checked after every override, so a valid route key can still be rejected when a
            // client row carries a non-Guid ClaveWS; an empty or null key also fails the parse.
            if (!Guid.TryParse(rVO.Value.WS_CLAVE, out Guid gTest))
            {
                StringBuilder xErr = new StringBuilder();
                xErr.AppendLine("Error, la clave web service GLS no es un Guid, revisa la tabla de rutas y webServicesRutaCliDep (ClaveWS): " + rVO.Value.WS_CLAVE + " (debe ser algo similar a 3f2504e0-4f89-11d3-9a0c-0305e82c3301)");
                xErr.AppendLine("Revisa los datos extraídos por rutas: UserOrg: " + rVO.Value.WS_CLIENTE);
                xErr.AppendLine("Revisa los datos extraídos por rutas: CodigoServicio: " + rVO.Value.WS_AGENCIACARGO);

                return new ResultVO<CredencialesWS>(false, xErr.ToString(), 0);
            }

            // Ok is set only here, once every lookup and the Guid check have passed.
            rVO.Ok = true;
            return rVO;
        }

        /// <summary>
        /// Same layered resolution as the albarán overload, but the pickup's agencies are read
        /// through AgeDestino.Agencia and AgeOrigen.Agencia, and the department comes from
        /// DptoCodigo.
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(RecogidaVO _rec, bool _paraGrabar = false)
        {
            ResultVO<CredencialesWS> rVO = new ResultVO<CredencialesWS>();
            rVO.Value = new CredencialesWS();
            ResultVO<RutaVO> rRes = rBLL.BuscarPorRutaCodigo(_rec.RutaCodigo);
            if (rRes.Ok == false) return new ResultVO<CredencialesWS>(rRes);
            if (rRes.Value.Id == 0) return new ResultVO<CredencialesWS>(false, Errores.ErrorCargandoDatos, 0);

            if (rRes.Value.PlataformaCodigo != PlataformaEn.GLS) return new ResultVO<CredencialesWS>(false, Errores.PlataformaNoCoincide, 0);

            rVO.Value.WS_AGENCIACARGO = rRes.Value.WSPlataformaAgencia;
            rVO.Value.WS_CLIENTE = rRes.Value.WSPlataformaCliente;
            rVO.Value.WS_USUARIO = rRes.Value.WSPlataformaUsuario;
            rVO.Value.WS_CLAVE = rRes.Value.WSPlataformaClave;

            if (rRes.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(rRes.Value.CodigoPostalAgencia))
            {
                if (_rec.AgeDestino.Agencia.Codigo == rRes.Value.AgenciaCodigo)
                {
                    rVO.Value.CP_DESTINO = rRes.Value.CodigoPostalAgencia;
                    rVO.Value.POB_DESTINO = rRes.Value.PoblacionAgencia;
                }

                if (_rec.AgeOrigen.Agencia.Codigo == rRes.Value.AgenciaCodigo)
                {
                    rVO.Value.CP_ORIGEN = rRes.Value.CodigoPostalAgencia;
                    rVO.Value.POB_ORIGEN = rRes.Value.PoblacionAgencia;
                }
            }

            // Obtenemos de la tabla WebServiceRutaCliDep
            rVO.Value.ORIGENDATOSWS = "rutas.WSPlataformaCliente.Ruta: " + rRes.Value.RutaCodigo;
            // Client+department row first; its Id decides whether the client-only fallback below
            // runs.
            ResultVO<WebServiceRutaCliDepVO> rCD = wsRCD.BuscarPorClienteDepartamentoRuta(_rec.ClienteCodigo, _rec.DptoCodigo, _rec.RutaCodigo);
            if (!rCD.Ok) return new ResultVO<CredencialesWS>(rCD);
            if (rCD.Value.Id != 0)
            {
                rVO.Value.WS_AGENCIACARGO = rCD.Value.AgenciaWS;
                rVO.Value.WS_CLIENTE = rCD.Value.ClienteWS;
                rVO.Value.WS_USUARIO = rCD.Value.UsuarioWS;
                rVO.Value.WS_CLAVE = rCD.Value.ClaveWS;
                rVO.Value.ORIGENDATOSWS += ", Rutas.WSPlataformaCliente.Cliente: " + _rec.ClienteCodigo + ", dpto=" + _rec.DptoCodigo;
            }
            else
            {
                rCD = wsRCD.BuscarPorClienteDepartamentoRuta(_rec.ClienteCodigo, "", _rec.RutaCodigo);
                if (!rCD.Ok) return new ResultVO<CredencialesWS>(rCD);
                if (rCD.Value.Id != 0)
                {
                    rVO.Value.WS_AGENCIACARGO = rCD.Value.AgenciaWS;
                    rVO.Value.WS_CLIENTE = rCD.Value.ClienteWS;
                    rVO.Value.WS_USUARIO = rCD.Value.UsuarioWS;
                    rVO.Value.WS_CLAVE = rCD.Value.ClaveWS;
                    rVO.Value.ORIGENDATOSWS += ", Rutas.WSPlataformaCliente.Cliente: " + _rec.ClienteCodigo;
                }
            }

            // The final key, from whichever layer won, must parse as a Guid or the pickup gets no
            // credentials.
            if (!Guid.TryParse(rVO.Value.WS_CLAVE, out Guid gTest))
            {
                StringBuilder xErr = new StringBuilder();
                xErr.AppendLine("Error, la clave web service GLS no es un Guid, revisa la tabla de rutas y webServicesRutaCliDep (ClaveWS): " + rVO.Value.WS_CLAVE + " (debe ser algo similar a 3f2504e0-4f89-11d3-9a0c-0305e82c3301)");
                xErr.AppendLine("Revisa los datos extraídos por rutas: UserOrg: " + rVO.Value.WS_CLIENTE);
                xErr.AppendLine("Revisa los datos extraídos por rutas: CodigoServicio: " + rVO.Value.WS_AGENCIACARGO);

                return new ResultVO<CredencialesWS>(false, xErr.ToString(), 0);
            }

            rVO.Ok = true;
            return rVO;
        }

        /// <summary>
        /// Needs an expedition number; the single URL combines it with the recipient's postal code.
        /// </summary>
        public override ResultVO<string[]> UrlsSeguiminento(AlbaranVO _Alb)
        {
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                return new ResultVO<string[]>(false, "Albarán entregado sin número de expedición", 0);
            else
                return new ResultVO<string[]>( new List<String> { "http://www.tracking.exprinter.es/scripts/go_tracking?envio=" + _Alb.ExpedicionNumero + "&cpdestino=" + _Alb.Destinatario.CodigoPostal }.ToArray(), true, Errores.NoError, 1);
        }

        public override ResultVO<string[]> UrlPODs(AlbaranVO _Alb)
        {
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                return new ResultVO<string[]>(false, "Albarán entregado sin número de expedición", 0);

            // Proof of delivery is offered only for albaranes whose state is Entregado.
            if (_Alb.Estado != EstadoPropioEn.Entregado)
                return new ResultVO<string[]>(false, "Albarán debe estar entregado", 0);

            List<String> os = new List<string>();
            // The expedition reference is the origin agency code followed directly by the
            // expedition number, e.g. agency 123 and expedition 456 give 123456.
            os.Add("http://www.exprinter.es/paginas/carga_archivo.php?expedicion=" + _Alb.AgenciaOrigenCodigo + _Alb.ExpedicionNumero);
            // The second URL also needs the state date, formatted as eight digits year-month-day.
            string txtFecha = _Alb.EstadoFecha.ToString("yyyyMMdd");
            os.Add("http://of.exprinter.es/ExprinterPOD/POD.aspx?d=" + txtFecha + "&e=H&exp=" + _Alb.AgenciaOrigenCodigo + _Alb.ExpedicionNumero + "");
            return new ResultVO<string[]>(os.ToArray(), true, Errores.NoError, 1);
        }

        public override ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p)
        {
            // Refuses to transmit twice: any existing expedition number or associated pickup
            // blocks a new shipment until it is cleared.
            if (!String.IsNullOrEmpty(_Alb.ExpedicionNumero) || !String.IsNullOrEmpty(_Alb.RecogidaAsociada))
                return new ResultVO<AlbaranVO>(false, string.Concat("Albarán ", _Alb.Albaran.ToString().PadLeft(10, '0'), " ya tiene datos de transmisión, si quiere volver a transmitir, anule el número de expedición=", _Alb.ExpedicionNumero, " o el número de recogida "), 0);

            // Item1 is the expedition number, Item2 its UID, Item3 an optional note; all three are
            // copied onto the albarán below.
            ResultVO<Tuple<string, string, string>> r = ASM_WS_Envio_Grabar(_Alb);
            if (!r.Ok) return new ResultVO<AlbaranVO>(r);

            _Alb.ExpedicionNumero = r.Value.Item1;
            _Alb.ExpedicionUID = r.Value.Item2;
            // The transmission date is the local clock at the moment of saving, not the albarán
            // date.
            _Alb.ExpedicionFecha = DateTime.Now;
            // A non-empty note is prefixed as "<<note>> " so it stays ahead of any existing
            // observations.
            if (!string.IsNullOrEmpty(r.Value.Item3))
                _Alb.Observaciones = "<<" + r.Value.Item3 + ">> " + _Alb.Observaciones;

            // The expedition data is persisted before the state is queued; if GrabarEstadoPropio
            // then fails, the albarán stays saved as transmitted.
            ResultVO res = aBLL.Actualizar(_Alb);
            if (!res.Ok) return new ResultVO<AlbaranVO>(false,  string.Concat("<GLS.AlbaranTransmitirComoPuente> ",
                                                                _Alb.Albaran.ToString().PadLeft(10, '0'), " Error grabando albarán con datos transmisión=", 
                                                                r.Value?.ToString()), 
                                                                0);

            // Poner en cola de estados propios
            res = GrabarEstadoPropio(_Alb, EstadoPropioEn.Cursado, "Transmitido por ws Expedicion=");
            if (!res.Ok) return new ResultVO<AlbaranVO>(res);

            return new ResultVO<AlbaranVO>(_Alb, true, Errores.NoError, 1);
        }

        /// <summary>
        /// Order of steps matters: date check, credentials, client header, postal-code checks,
        /// shipment build, substitution, transmission. The albarán date is compared by day only, so
        /// any time earlier today passes and any time yesterday fails.
        /// </summary>
        public ResultVO<Tuple<string, string, string>> ASM_WS_Envio_Grabar(AlbaranVO _alb)
        {
            // Check 1 FechaServicio >= Hoy
            if (_alb.Fecha.Date.Ticks < DateTime.Now.Date.Ticks) return new ResultVO<Tuple<string, string, string>>(false, Errores.GLS_ErrorFechaPasada, 0);

            // CREDENCIALES
            ResultVO<CredencialesWS> r = CargarCredenciales(_alb, true);
            // Credential errors, including the Guid message, are passed back unchanged.
            if (!r.Ok) return new ResultVO<Tuple<string, string, string>>(r);

            // The client header carries one shipment only, added just before transmission.
            ClienteEnviosGLSVO cEnv = new ClienteEnviosGLSVO();

            // Header fields map from credentials: client code, Guid key as uidcliente, charging
            // agency as Plaza.
            cEnv.Codigo = r.Value.WS_CLIENTE;
            cEnv.uidcliente = r.Value.WS_CLAVE;
            cEnv.Plaza = r.Value.WS_AGENCIACARGO;
            cEnv.Agente = string.Empty;
            cEnv.Envios = new ObservableCollection<EnvioGLSVO>();

            // Validación GLS: CP origen, NO PUEDE ESTAR EN BLANCO vacio, null o =''

            if (string.IsNullOrWhiteSpace(_alb.Remitente.CodigoPostal))
            {
                // The albarán's own postal codes are checked before substitution, so they must be
                // filled even when the agency code would replace them; whitespace-only values
                // count as missing. The number is padded to ten digits, e.g. 1234 becomes
                // 0000001234.
                string mensaje = "Albarán " + _alb.Albaran.ToString().PadLeft(10, '0') + ", falta CP remitente";
                return new ResultVO<Tuple<string, string, string>>(false, mensaje, 0);
            }

            if (string.IsNullOrWhiteSpace(_alb.Destinatario.CodigoPostal))
            {
                string mensaje = "Albarán " + _alb.Albaran.ToString().PadLeft(10, '0') + ", falta CP destinatario ";
                return new ResultVO<Tuple<string, string, string>>(false, mensaje, 0);
            }

            // ENVIO
            ResultVO<EnvioGLSVO> rEnv_GLS;
            // The charging agency from the credentials is passed to the shipment builder, whose
            // error text is wrapped with the albarán number.
            rEnv_GLS = ALB2ASMEnvio(_alb, r.Value.WS_AGENCIACARGO);

            if (!rEnv_GLS.Ok)
            {
                string mensaje = "Albarán " + _alb.Albaran.ToString().PadLeft(10, '0') + ", error configurando envio:" + rEnv_GLS.Message + ".";
                return new ResultVO<Tuple<string, string, string>>(false, mensaje, 0);
            }

            // Agency postal code and town replace the sender's only when CargarCredenciales filled
            // CP_ORIGEN.
            if (!string.IsNullOrEmpty(r.Value.CP_ORIGEN))
            {
                rEnv_GLS.Value.RemiteCP = r.Value.CP_ORIGEN;
                rEnv_GLS.Value.RemitePoblacion = r.Value.POB_ORIGEN;
            }

            // Same replacement on the recipient side, driven by CP_DESTINO.
            if (!string.IsNullOrEmpty(r.Value.CP_DESTINO))
            {
                rEnv_GLS.Value.DestinatarioCP = r.Value.CP_DESTINO;
                rEnv_GLS.Value.DestinatarioPoblacion = r.Value.POB_DESTINO;
            }

            // Exactly one shipment goes into the collection sent to the three-argument overload,
            // together with the albarán number as text and its GUID.
            cEnv.Envios.Add(rEnv_GLS.Value);
            // TRANSMITIR
            ResultVO<Tuple<string, string, string>> rTransmision = ASM_WS_Envio_Grabar(cEnv, _alb.Albaran.ToString(), _alb.GUID);
            // On failure the overload's message is wrapped with the padded albarán number; on
            // success its tuple is passed through as is.
            if (!rTransmision.Ok)
            {
                string mensaje = "Albarán " + _alb.Albaran.ToString().PadLeft(10, '0') + ", error al grabar envio:" + rTransmision.Message + ".";
                return new ResultVO<Tuple<string, string, string>>(false, mensaje, 0);
            }
            else
            {
                return new ResultVO<Tuple<string, string, string>>(rTransmision);
            }
        }
    }
}
