/*
 * Validates an albarán and sends it to the platform web service. When esPuente is true it goes as
 * an offline expedition; otherwise it goes as a pickup (recogida). The platform's codes and status
 * are then saved back on the same object. Guard checks run first, and each one returns a failed
 * ResultVO at the first problem: prior transmission, dates, route, client, department, article
 * equivalence and countries. Credentials come from the route and may be replaced per client,
 * department and route. Whether ws_cliente ends up empty then decides between TlxAgeBLL and
 * TLXBLL. Each branch saves the albarán through aBLL.Actualizar before the call and again after
 * copying in the returned codes, then writes status records.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using System.Xml.Serialization;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Plataformas.TOURLINE.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;
using VehiculoVO = Beltatra.FACT.Plataformas.TOURLINE.VO.VehiculoVO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {


        #region Transmisiones Albaranes

        /// <summary>
        /// TRANSMITE UN ALBARÁN O OBJETO AL WS DE LA PLATAFORMA Y SI ES CORRECTO EL RESULTADO RECIBIDO DEVUELVE EL OBJETO CON TODOS LOS DATOS CARGADOS PARA REALIZAR LA GRABACIÓN O ALBARÁN
        /// </summary>
        /// <param name="Alb">Objeto con la información del albarán o mercancía a transmitir</param>
        /// <param name="esPuente">Indica si existe un transporte de larga distancia al final del reparto</param>
        /// <param name="TransmisionSimuladaParaPruebas">Indica no sl debe realizar la transmisión real, generando un numero de albarán random. Sin llamar al ws</param>
        /// <returns>True Si Ok</returns>
        public ResultVO<AlbaranVO> AlbaranTransmitir(AlbaranVO _Alb, bool esPuente, bool TransmisionSimuladaParaPruebas = false)
        {
            #region Comprobaciones Técnicas 

            // A non-empty ExpedicionNumero or RecogidaAsociada means an earlier successful run
            // already copied platform codes into this object, since both branches fill them after
            // the service answers. Refusing here keeps one albarán from producing two shipments on
            // the platform.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
                return new ResultVO<AlbaranVO>(false, "Este objeto ya ha sido transmitido.", 0);

            // With portes debidos the Total is sent as ShippingCostsDueValue in both request
            // types, so a zero Total would create a charge-to-recipient shipment with nothing to
            // collect.
            if (_Alb.PortesDebido && _Alb.Total == 0)
                return new ResultVO<AlbaranVO>(false, "El albarán es de portes debidos pero con importe 0.", 0);

            #endregion

            #region OBJETOS GENERALES METODO

            ResultVO<RutaVO> _RutaVO;
            ResultVO<ClienteVO> _ClienteVO;
            // Each delivery window slot starts empty and stays empty unless the client or
            // department has a configured time for it, so unset slots are sent as empty strings.
            string _ClienteHorarioMananaI = "", _ClienteHorarioMananaO = "", _ClienteHorarioTardeI = "", _ClienteHorarioTardeO = ""; string _ClienteHorarioSabadoI = "", _ClienteHorarioSabadoO = "";
            ResultVO<ArticuloRutaEquivalenciaVO> _ArticuloRutaEquivalenciaVO;
            ResultVO<ArticuloRutaVO> _ArticuloRutaVO;
            ResultVO<PaisVO> _RemitentePaisVO, _DestinatarioPaisVO;
            // The ws_* values are the web-service credentials. They are seeded from the route and
            // may be replaced from a client, department and route record further down.
            string CalleRemitente, CalleDestinatario, ws_agencia, ws_cliente, ws_usuario, ws_clave, ws_Departamento;
            // Transmitir picks the service class: true uses TlxAgeBLL with explicit WSDL
            // addresses, false uses TLXBLL. It is decided only by whether ws_cliente is empty
            // after the credential lookup.
            bool ws_agencia_Especifico, Transmitir;
            #endregion

            #region Comprobaciones Lógicas

            // Comparing Date.Ticks ignores the time of day. Without a pickup, a delivery dated
            // today is accepted. With GenerarRecogidaAlTransmitir the earliest accepted date is
            // tomorrow: on a Monday, a Monday date passes the first rule but fails the second.
            if (!_Alb.GenerarRecogidaAlTransmitir)
            {
                if (_Alb.Fecha.Date.Ticks < DateTime.Now.Date.Ticks)
                    return new ResultVO<AlbaranVO>(false, "La fecha de entrega es menor al dia de hoy.", 0);
            }
            else
            {
                if (_Alb.Fecha.Date.Ticks < DateTime.Now.Date.AddDays(1).Ticks)
                    return new ResultVO<AlbaranVO>(false, "La fecha de entrega debe ser al menos desde el dia de mañana.", 0);
            }

            // Every lookup below follows the same pattern. A result that is not Ok is passed back
            // as is, and an Ok result whose Value.Id is 0 means the record was not found.
            _RutaVO = new RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!_RutaVO.Ok)
                return new ResultVO<AlbaranVO>(_RutaVO);
            if (_RutaVO.Value.Id == 0)
                return new ResultVO<AlbaranVO>(false, "No existe la ruta.", 0);
            // Only routes whose PlataformaCodigo is PlataformaEn.SURO are accepted by this class;
            // any other platform's route ends the call before anything is saved.
            if (_RutaVO.Value.PlataformaCodigo != PlataformaEn.SURO)
                return new ResultVO<AlbaranVO>(false, "Esta ruta no corresponde a esta plataforma.", 0);


            // The client supplies the default delivery windows; a department, if given, may
            // override them slot by slot.
            _ClienteVO = cBLL.BuscarPorCodigo(_Alb.ClienteCodigo);
            if (!_ClienteVO.Ok)
                return new ResultVO<AlbaranVO>(_ClienteVO);
            if (_ClienteVO.Value.Id == 0)
                return new ResultVO<AlbaranVO>(false, "El cliente" + _Alb.ClienteCodigo + "no existe.", 0);



            // A time at or before UbConstantes.FechaBase is treated as not configured and leaves
            // the slot empty. A configured 9:00 becomes "09:00:00", the text format the platform
            // request fields receive.
            if (_ClienteVO.Value.HorarioMananaI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioMananaI = _ClienteVO.Value.HorarioMananaI.ToString("HH:mm:ss");
            if (_ClienteVO.Value.HorarioMananaO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioMananaO = _ClienteVO.Value.HorarioMananaO.ToString("HH:mm:ss");
            if (_ClienteVO.Value.HorarioTardeI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioTardeI = _ClienteVO.Value.HorarioTardeI.ToString("HH:mm:ss");
            if (_ClienteVO.Value.HorarioTardeO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioTardeO = _ClienteVO.Value.HorarioTardeO.ToString("HH:mm:ss");
            if (_ClienteVO.Value.HorarioSabadoI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioSabadoI = _ClienteVO.Value.HorarioSabadoI.ToString("HH:mm:ss");
            if (_ClienteVO.Value.HorarioSabadoO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioSabadoO = _ClienteVO.Value.HorarioSabadoO.ToString("HH:mm:ss");

            // A missing country with a five-character postal code defaults to "ESP". That
            // three-letter value is then resolved to ISO2 by the country lookup below. For
            // example, postal code "28001" with an empty Pais becomes "ESP".
            if (string.IsNullOrEmpty(_Alb.Remitente.Pais) && _Alb.Remitente.CodigoPostal.Length == 5)
            {
                _Alb.Remitente.Pais = "ESP";
            }
            if (string.IsNullOrEmpty(_Alb.Destinatario.Pais) && _Alb.Destinatario.CodigoPostal.Length == 5)
            {
                _Alb.Destinatario.Pais = "ESP";
            }
            // Empty phone numbers are replaced with "0", so both requests always carry some value
            // in the phone fields.
            if (string.IsNullOrEmpty(_Alb.Destinatario.Telefono))
            {
                _Alb.Destinatario.Telefono = "0";
            }
            if (string.IsNullOrEmpty(_Alb.Remitente.Telefono))
            {
                _Alb.Remitente.Telefono = "0";
            }


            // DepartamentoWS stays null when the albarán has no department code; only the
            // department block below uses it.
            ResultVO<DepartamentoVO> DepartamentoWS = null;

            ///Se informa el horario del cliente en caso de existir uno del departamento.
            if (!string.IsNullOrWhiteSpace(_Alb.DepartamentoCodigo))
            {
                /// Se busca el Departamento del Cliente para informar de los parámetros necesarios para la grabación.
                DepartamentoWS = dBLL.BuscarPorClienteCodigoyDptoCodigo(_Alb.ClienteCodigo, _Alb.DepartamentoCodigo);
                // A department code that is given but not found for this client stops the
                // transmission rather than falling back to the client's data.
                if (!DepartamentoWS.Ok)
                    return new ResultVO<AlbaranVO>(DepartamentoWS);
                if (DepartamentoWS.Value.Id == 0)
                    return new ResultVO<AlbaranVO>(false, "El departamento" + _Alb.DepartamentoCodigo + "no existe.", 0);


                // Department times overwrite the client's only for the slots the department has
                // configured. A department with only morning hours keeps the client's afternoon
                // and Saturday hours.
                if (DepartamentoWS.Value.HorarioMananaI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioMananaI = DepartamentoWS.Value.HorarioMananaI.ToString("HH:mm:ss");
                if (DepartamentoWS.Value.HorarioMananaO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioMananaO = DepartamentoWS.Value.HorarioMananaO.ToString("HH:mm:ss");
                if (DepartamentoWS.Value.HorarioTardeI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioTardeI = DepartamentoWS.Value.HorarioTardeI.ToString("HH:mm:ss");
                if (DepartamentoWS.Value.HorarioTardeO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioTardeO = DepartamentoWS.Value.HorarioTardeO.ToString("HH:mm:ss");
                if (DepartamentoWS.Value.HorarioSabadoI.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioSabadoI = DepartamentoWS.Value.HorarioSabadoI.ToString("HH:mm:ss");
                if (DepartamentoWS.Value.HorarioSabadoO.Ticks > UbConstantes.FechaBase.Ticks) _ClienteHorarioSabadoO = DepartamentoWS.Value.HorarioSabadoO.ToString("HH:mm:ss");
            }

            ///Se toma la equivalencia de Codigo de Articulos segun la ruta asignada
            _ArticuloRutaEquivalenciaVO = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_Alb.RutaCodigo, _Alb.ArticuloCodigo);
            // The local article code is translated into the route's own article code. Without an
            // equivalence for this route, nothing can be sent.
            if (!_ArticuloRutaEquivalenciaVO.Ok)
                return new ResultVO<AlbaranVO>(_ArticuloRutaEquivalenciaVO);
            if (_ArticuloRutaEquivalenciaVO.Value.Id == 0)
                return new ResultVO<AlbaranVO>(false, "No hay equivalencia del artículo" + _Alb.ArticuloCodigo + "para la ruta" + _Alb.RutaCodigo, 0);

            // Route article codes ending in "C" are limited to a weight of 2: Peso 2 passes, 2.5
            // is rejected.
            if (_ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo.EndsWith("C"))
            {
                if (_Alb.Peso > 2)
                    return new ResultVO<AlbaranVO>(false, "El articulo" + _Alb.ArticuloCodigo + "de la ruta" + _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo + "para la ruta" + _Alb.RutaCodigo, 0);
            }

            /// Se toma la equivalencia del articulo según la herencia de la plataforma
            _ArticuloRutaVO = artRutBLL.BuscarPorArticuloCodigoYRutaCodigo(_ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo, _Alb.RutaCodigo);
            // A second lookup checks that the translated article code actually exists as an
            // article of this route, not just as a mapping entry.
            if (!_ArticuloRutaVO.Ok)
                return new ResultVO<AlbaranVO>(_ArticuloRutaVO);
            if (_ArticuloRutaVO.Value.Id == 0)
                return new ResultVO<AlbaranVO>(false, "el artículo de la ruta:" + _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo + "para la ruta" + _Alb.RutaCodigo, 0);

            ///Se guarda el codigo del articulo de la plataforma
            _Alb.ArticuloRuta = _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo;
            
            /// Recuperamos código Un valor Iso2 válido
            _RemitentePaisVO = new ResultVO<PaisVO>();
            // A three-letter code is converted through pBLL.BuscarPorISO3 to get its ISO2 code. A
            // two-letter code is taken as ISO2 directly into the Value of the result created just
            // above. Any other length is rejected. Only the ISO2 value is read later, in either
            // request.
            if (_Alb.Remitente.Pais.Length == 3)
            {
                _RemitentePaisVO = pBLL.BuscarPorISO3(_Alb.Remitente.Pais);
                if (!_RemitentePaisVO.Ok)
                    return new ResultVO<AlbaranVO>(_RemitentePaisVO);
                if (_RemitentePaisVO.Value.Id == 0)
                    return new ResultVO<AlbaranVO>(false, "El pais del remitente " + _Alb.Remitente.Pais + " no es válido.", 0);
            }
            else if (_Alb.Remitente.Pais.Length == 2)
            {
                _RemitentePaisVO.Value.ISO2 = _Alb.Remitente.Pais;
            }
            else
                return new ResultVO<AlbaranVO>(false, "El pais del remitente " + _Alb.Remitente.Pais + " no es válido.", 0);

            /// Recuperamos código Un valor Iso2 válido
            _DestinatarioPaisVO = new ResultVO<PaisVO>();
            // Same rule for the recipient: three letters are looked up, two letters are used as
            // they are, and any other length ends the call.
            if (_Alb.Destinatario.Pais.Length == 3)
            {
                _DestinatarioPaisVO = pBLL.BuscarPorISO3(_Alb.Destinatario.Pais);
                if (!_DestinatarioPaisVO.Ok)
                    return new ResultVO<AlbaranVO>(_DestinatarioPaisVO);
                if (_DestinatarioPaisVO.Value.Id == 0)
                    return new ResultVO<AlbaranVO>(false, "El pais del destinatario " + _Alb.Destinatario.Pais + " no es válido.", 0);
            }
            else if (_Alb.Destinatario.Pais.Length == 2)
            {
                _DestinatarioPaisVO.Value.ISO2 = _Alb.Destinatario.Pais;
            }
            else
                return new ResultVO<AlbaranVO>(false, "El pais del destinatario " + _Alb.Destinatario.Pais + " no es válido.", 0);


            // The street line is built as "Via Direccion, Numero Piso", skipping empty parts. Via
            // "C/", Direccion "Mayor", Numero "5" and Piso "2B" give "C/ Mayor, 5 2B"; with only
            // Direccion "Mayor" it is just "Mayor".
            CalleRemitente = string.Empty;
            if (!string.IsNullOrEmpty(_Alb.Remitente.Via)) CalleRemitente += _Alb.Remitente.Via + " ";
            CalleRemitente += _Alb.Remitente.Direccion;
            if (!string.IsNullOrEmpty(_Alb.Remitente.Numero)) CalleRemitente += ", " + _Alb.Remitente.Numero;
            if (!string.IsNullOrEmpty(_Alb.Remitente.Piso)) CalleRemitente += " " + _Alb.Remitente.Piso;

            // The recipient street uses the same layout and is sent as RecipientAddress in both
            // request types.
            CalleDestinatario = string.Empty;
            if (!string.IsNullOrEmpty(_Alb.Destinatario.Via)) CalleDestinatario += _Alb.Destinatario.Via + " ";
            CalleDestinatario += _Alb.Destinatario.Direccion;
            if (!string.IsNullOrEmpty(_Alb.Destinatario.Numero)) CalleDestinatario += ", " + _Alb.Destinatario.Numero;
            if (!string.IsNullOrEmpty(_Alb.Destinatario.Piso)) CalleDestinatario += " " + _Alb.Destinatario.Piso;

            // Requesting acknowledgement forces EscaneoAlbaranClienteCon on, and that flag feeds
            // PodScanRequired in both requests. This happens before the first save, so the change
            // is persisted.
            if (_Alb.AcuseCon) _Alb.EscaneoAlbaranClienteCon = true;
            #endregion

            #region Información Ws

            // The route's credentials are the defaults; a matching client, department and route
            // record may replace some of them.
            ws_agencia = _RutaVO.Value.WSPlataformaAgencia;
            ws_cliente = _RutaVO.Value.WSPlataformaCliente;
            ws_usuario = _RutaVO.Value.WSPlataformaUsuario;
            ws_clave = _RutaVO.Value.WSPlataformaClave;
            ws_Departamento = ""; 

            string _ws_clienteDpto, _ws_deptDpto;
            _ws_clienteDpto = "";
            _ws_deptDpto = "";

            // The lookup uses client, department and route together. When Id is 0 there is no
            // override, and the route values stay in place.
            ResultVO<WebServiceRutaCliDepVO> wsRutaClienteDepartamento = wsRCD.BuscarPorClienteDepartamentoRuta(_Alb.ClienteCodigo, _Alb.DepartamentoCodigo, _Alb.RutaCodigo);
            if (!wsRutaClienteDepartamento.Ok)
                return new ResultVO<AlbaranVO>(wsRutaClienteDepartamento);
            if (wsRutaClienteDepartamento.Value.Id != 0)
            {
                // A record that has only ClienteWS set, with agency, user and key empty, changes
                // no credentials. It only sets aside a client code and its department for use when
                // ws_cliente is derived below. Any other record replaces agency, user, key and
                // department, while the client stays the route's.
                if (!string.IsNullOrEmpty(wsRutaClienteDepartamento.Value.ClienteWS) && string.IsNullOrEmpty(wsRutaClienteDepartamento.Value.AgenciaWS) && string.IsNullOrEmpty(wsRutaClienteDepartamento.Value.UsuarioWS) && string.IsNullOrEmpty(wsRutaClienteDepartamento.Value.ClaveWS))
                {
                    _ws_clienteDpto = wsRutaClienteDepartamento.Value.ClienteWS;
                    _ws_deptDpto = wsRutaClienteDepartamento.Value.DepartamentoCodigo;
                }
                else
                {
                    ws_agencia = wsRutaClienteDepartamento.Value.AgenciaWS;
                    ws_cliente = _RutaVO.Value.WSPlataformaCliente;
                    ws_usuario = wsRutaClienteDepartamento.Value.UsuarioWS;
                    ws_clave = wsRutaClienteDepartamento.Value.ClaveWS;
                    ws_Departamento = wsRutaClienteDepartamento.Value.DepartamentoCodigo;
                }
            }

            // This flag is passed to TlxAgeBLL.Init on both TlxAgeBLL paths.
            ws_agencia_Especifico = true;

            /// COMPORTAMIENTO ESTÁNDAR DE INFORMAR EL CLIENTE COMPLETO, Si el campo Cliente2 tiene informacion seguramente es un codigo TLX
            ws_Departamento = _Alb.DepartamentoCodigo;
            Transmitir = true;

            // An empty ws_cliente selects the TlxAgeBLL path and derives the client code from the
            // albarán: the last five characters of ClienteCodigo, or the whole code when it has
            // five or fewer. "0012345678" gives "45678", and "123" stays "123". A client-only
            // override record then takes precedence.
            if (string.IsNullOrEmpty(ws_cliente))
            {
                if (_Alb.ClienteCodigo.Length - 5 > 0)
                    ws_cliente = _Alb.ClienteCodigo.Substring(_Alb.ClienteCodigo.Length - 5);
                else
                    ws_cliente = _Alb.ClienteCodigo;

                // The client and department from a client-only override record replace the derived
                // values, but only on this path.
                if (!string.IsNullOrEmpty(_ws_clienteDpto))
                    ws_cliente = _ws_clienteDpto;
                if (!string.IsNullOrEmpty(_ws_deptDpto))
                    ws_Departamento = _ws_deptDpto;


                Transmitir = true;
            }
            else
            { Transmitir = false; } // Es un cliente de TLX, se graba el albarán en BBDD y el cliente debe recoger albaranes con otro módulo

            #endregion

            /// Algunas plataformas nos permiten poder generar albaranes estando asociados directamente con una seccion de la agencia.
            /// SURO tiene Transporte por ruta y Transporte de larga distancia, en este último solo se define el origen y destino (plataformas), es decir
            /// El gestor con la plataforma de destino ya realizará el tratamiento que crea conveniente (transporte local normalmente)
            /// Otro ejemplo es EFS pertenece a una agencia dentro de Suro, pero podríamos trabajar con suro y EFS simultaneamente.
            /// Expedir NO significa INMEDIATAMENTE crear un albarán en la agencia o plataforma, solo crearemos un apunte del la expedición y su información
            if (esPuente)
            {
                // Puente path: an offline expedition is built in which origin and destination are
                // given as agencies, and the service call returns a shipment code.
                ExpedicionOffVO expeditionOff = new ExpedicionOffVO();
                // The albarán number is formatted as plain digits and reused as
                // AlbaranNumeroPropio and in the simulated shipment code.
                expeditionOff.Albaran = _Alb.Albaran.ToString("0");
                expeditionOff.AgencyClientCode = ws_agencia;
                expeditionOff.AgencyOriginCode = _Alb.AgenciaOrigenCodigo;
                expeditionOff.IgnoreError = true;
                expeditionOff.ItemsNum = _Alb.Bultos;
                expeditionOff.RecipientAddress = CalleDestinatario;
                expeditionOff.RecipientCountry = _DestinatarioPaisVO.Value.ISO2;
                expeditionOff.RecipientName = _Alb.Destinatario.Nombre;
                expeditionOff.RecipientPhone = _Alb.Destinatario.Telefono;
                expeditionOff.RecipientPostalCode = _Alb.Destinatario.CodigoPostal;
                expeditionOff.RecipientTown = _Alb.Destinatario.Poblacion;
                expeditionOff.SenderAddress = CalleRemitente;
                expeditionOff.SenderCountry = _RemitentePaisVO.Value.ISO2;
                expeditionOff.SenderName = _Alb.Remitente.Nombre;
                expeditionOff.SenderTown = _Alb.Remitente.Poblacion;
                expeditionOff.ShippingDate = _Alb.Fecha;
                expeditionOff.ShippingType = _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo;
                expeditionOff.Weight = _Alb.Peso;

                if (string.IsNullOrEmpty(expeditionOff.RecipientCountry)) { expeditionOff.RecipientCountry = _DestinatarioPaisVO.Value.ISO2; }
                if (string.IsNullOrEmpty(expeditionOff.SenderCountry)) { expeditionOff.SenderCountry = _RemitentePaisVO.Value.ISO2; }

                expeditionOff.AlbaranNumeroPropio = expeditionOff.Albaran;
                expeditionOff.AgencyDestinCode = _Alb.AgenciaDestinoCodigo;
                expeditionOff.AdvancePayment = _Alb.Anticipo;
                expeditionOff.ClientCollectionValue = _Alb.CobrarCuentaCliente;
                expeditionOff.ClientReference = _Alb.Referencia1;
                expeditionOff.ContactName = _Alb.Destinatario.Contacto;
                expeditionOff.DestinManageRequired = _Alb.GestionDestino;
                expeditionOff.DocumentsNum = 0;
                expeditionOff.HasControl = _Alb.EnvioControlCon;
                expeditionOff.Height = _Alb.Alto;
                expeditionOff.IdentifyDestinRequired = _Alb.IdentificacionEntregaRequerida;
                expeditionOff.IsShippingStatusPendent = false;
                expeditionOff.Lenght = _Alb.Largo;
                expeditionOff.OriginManageRequired = _Alb.GestionOrigen;
                expeditionOff.PackagesNum = _Alb.Bultos;
                expeditionOff.PodScanRequired = _Alb.EscaneoAlbaranClienteCon;
                expeditionOff.RecipientEmail = _Alb.Destinatario.Email;
                expeditionOff.RecipientEmailNotify = _Alb.Destinatario.NotificacionesEmail;
                expeditionOff.RecipientIdentification = _Alb.Destinatario.Identificacion;
                // Identity verification is requested whenever the recipient has a non-empty
                // identification.
                expeditionOff.RecipientIdentityVerification = !string.IsNullOrEmpty(_Alb.Destinatario.Identificacion);
                expeditionOff.RecipientMobile = _Alb.Destinatario.Movil;
                expeditionOff.ReferralName = _Alb.Remitente.Contacto;
                expeditionOff.RefundValue = _Alb.Reembolso;
                expeditionOff.ReturnRequired = _Alb.RetornoCon;
                expeditionOff.Saturday = _Alb.SabadoEntrega;
                expeditionOff.SenderEmail = _Alb.Remitente.Email;
                expeditionOff.SenderEmailNotify = _Alb.Remitente.NotificacionesEmail;
                expeditionOff.SenderMobile = _Alb.Remitente.Movil;
                expeditionOff.SenderPhone = _Alb.Remitente.Telefono;
                expeditionOff.SenderPostalCode = _Alb.Remitente.CodigoPostal;
                expeditionOff.SenderSMSNotify = _Alb.Remitente.NotificacionesSMS;
                expeditionOff.RecipientSMSNotify = _Alb.Destinatario.NotificacionesSMS;
                expeditionOff.ShippingComments = _Alb.Observaciones;
                // The due value is set only for portes debidos; otherwise the field keeps the
                // ExpedicionOffVO default.
                if (_Alb.PortesDebido) expeditionOff.ShippingCostsDueValue = _Alb.Total;
                expeditionOff.ShippingValue = _Alb.Valor;
                expeditionOff.Width = _Alb.Ancho;

                ///Confirmación final antes del proceso de grabado.
                if (_RutaVO.Value.NoTransmitirAvisosEmailDestinatario) { expeditionOff.RecipientEmailNotify = false; } //Método para que por estandar no envie avisos en la plataforma.
                // The route's "do not transmit notices" flags override the recipient's
                // notification choices copied above, so the platform sends no email or SMS notices
                // when they are set.
                if (_RutaVO.Value.NoTransmitirAvisosSMSDestinatario) { expeditionOff.RecipientSMSNotify = false; } //Método para que por estandar no envie avisos en la plataforma.
                if (_RutaVO.Value.NoTransmitirAvisosEmailDestinatario) { expeditionOff.RecipientEmailNotify = false; } //Método para que por estandar no envie avisos en la plataforma.
                if (_RutaVO.Value.NoTransmitirAvisosSMSDestinatario) { expeditionOff.RecipientSMSNotify = false; } //Método para que por estandar no envie avisos en la plataforma.

                // When the route asks for substitution and has an agency postal code, any shipment
                // end whose agency equals the route's AgenciaCodigo gets the agency's postal code
                // and town instead of the customer's. If both ends match, both are replaced.
                if (_RutaVO.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_RutaVO.Value.CodigoPostalAgencia))
                {
                    if (expeditionOff.AgencyDestinCode == _RutaVO.Value.AgenciaCodigo)
                    {
                        expeditionOff.RecipientPostalCode = _RutaVO.Value.CodigoPostalAgencia;
                        expeditionOff.RecipientTown = _RutaVO.Value.PoblacionAgencia;
                    }
                    if (expeditionOff.AgencyOriginCode == _RutaVO.Value.AgenciaCodigo)
                    {
                        expeditionOff.SenderPostalCode = _RutaVO.Value.CodigoPostalAgencia;
                        expeditionOff.SenderTown = _RutaVO.Value.PoblacionAgencia;
                    }
                }

                // When a return is requested, the next number from the albarán counter is reserved
                // as the return number. After a successful call it appears in RecogidaAsociada.
                if (_Alb.RetornoCon)
                {
                    ResultVO<long> siguienteNumeroAlmacen = aBLL.ContadorSiguienteNumero();
                    if (!siguienteNumeroAlmacen.Ok)
                        return new ResultVO<AlbaranVO>(siguienteNumeroAlmacen);
                    expeditionOff.AlbaranRetornoNumero = siguienteNumeroAlmacen.Value.ToString("0");
                }
                // The service is initialised with a single credential entry. Its one service uses
                // the route article code as both of its codes, and it has no vehicles.
                List<WsUsuarioVO> Suro_WsUsuarios = new List<WsUsuarioVO>();
                Suro_WsUsuarios.Add(new WsUsuarioVO(ws_cliente, ws_usuario, ws_clave, new List<ServicioVO>() { new ServicioVO("", _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo, _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo) }, new List<VehiculoVO>(), false));

                // First save, before any call to the platform. It persists ArticuloRuta, the
                // defaulted countries and phones, and the scan flag. If it fails, nothing is
                // transmitted.
                ResultVO actualizarAlbaran = aBLL.Actualizar(_Alb);
                if (!actualizarAlbaran.Ok)
                    return new ResultVO<AlbaranVO>(false, "Error al actualizar los campos indicados por la plataforma del albarán" + _Alb.Albaran.ToString().PadLeft(10, '0') + " en la base de datos, grabación no realizada.", 0);


                ResultVO<ExpedicionOffVO> _expeditionOffVO;
                if (Transmitir)
                {
                    // TlxAgeBLL receives the credentials, the agency, both WSDL addresses and the
                    // agency-specific flag. The client and department sent are the derived
                    // ws_cliente and ws_Departamento.
                    TlxAgeBLL tlxService = new TlxAgeBLL();
                    string wsURL = "http://agencia.example/ws/index.php?wsdl";
                    string wsURL_test = "http://agencia.example/pruebas/ws/index.php?wsdl";
                    tlxService.Init(Suro_WsUsuarios, ws_agencia, wsURL, wsURL_test, ws_agencia_Especifico);
                    expeditionOff.ClientCode = ws_cliente;
                    expeditionOff.ClientDepartament = ws_Departamento;
                    if (TransmisionSimuladaParaPruebas)
                    {
                        // A simulated run builds a successful result locally instead of calling
                        // the service. Its ShipmentCode joins AgencyClientCode, AgencyOriginCode
                        // and Albaran: "A1", "B2" and "123" give "A1B2123". The date echoes
                        // ShippingDate.
                        _expeditionOffVO = new ResultVO<ExpedicionOffVO>(true, "", 0);
                        _expeditionOffVO.Value.ShipmentCode = expeditionOff.AgencyClientCode + expeditionOff.AgencyOriginCode + expeditionOff.Albaran;
                        _expeditionOffVO.Value.ShippingDate = expeditionOff.ShippingDate;
                    }
                    else
                    {
                        _expeditionOffVO = tlxService.PutExpeditionOffline(expeditionOff);
                    }

                }
                else
                {
                    // TLXBLL path: the department is sent as client code and department joined by
                    // a colon. Client "C001" with department "D02" gives "C001:D02".
                    TLXBLL tlxService = new TLXBLL();
                    tlxService.Init(Suro_WsUsuarios, ws_agencia, true);
                    expeditionOff.ClientCode = ws_cliente;
                    expeditionOff.ClientDepartament = _Alb.ClienteCodigo + ":" + _Alb.DepartamentoCodigo;
                    if (TransmisionSimuladaParaPruebas)
                    {
                        _expeditionOffVO = new ResultVO<ExpedicionOffVO>(true, "", 0);
                        _expeditionOffVO.Value.ShipmentCode = expeditionOff.AgencyClientCode + expeditionOff.AgencyOriginCode + expeditionOff.Albaran;
                        _expeditionOffVO.Value.ShippingDate = expeditionOff.ShippingDate;
                    }
                    else
                    {
                        _expeditionOffVO = tlxService.PutExpeditionOffline(expeditionOff);
                    }
                }

                // A failed call, or one that returns no ShipmentCode, ends here. The albarán was
                // saved without codes, so the check at the start of the method will still let it
                // be transmitted again.
                if (!_expeditionOffVO.Ok)
                    return new ResultVO<AlbaranVO>(_expeditionOffVO);
                if (string.IsNullOrEmpty(_expeditionOffVO.Value.ShipmentCode))
                    return new ResultVO<AlbaranVO>(false, _expeditionOffVO.Message, 0);

                // The returned code and date are copied onto the albarán; ExpedicionNumero is what
                // later blocks a second transmission.
                _Alb.ExpedicionNumero = _expeditionOffVO.Value.ShipmentCode;
                _Alb.ExpedicionFecha = _expeditionOffVO.Value.ShippingDate;
                // RecogidaAsociada is filled only when a return number was reserved, giving for
                // example "Recogida Asociada: 1234".
                if (!string.IsNullOrEmpty(expeditionOff.AlbaranRetornoNumero))
                    _Alb.RecogidaAsociada = "Recogida Asociada: " + expeditionOff.AlbaranRetornoNumero;

                // The albarán moves to CON1 with the current time. The "SIMULADO |" prefix marks
                // runs that never reached the platform, so simulated records can be told apart
                // from real ones.
                _Alb.Estado = EstadoPropioEn.CON1;
                _Alb.EstadoFecha = DateTime.Now;
                _Alb.EstadoDetalle = "Albarán enviado a la plataforma " + _Alb.ExpedicionNumero;
                if (TransmisionSimuladaParaPruebas)
                {
                    _Alb.EstadoDetalle = "SIMULADO |" + _Alb.EstadoDetalle;
                }
                // Second save, persisting codes and status. If it fails after a real call, the
                // message includes the shipment code so the shipment on the platform side can be
                // matched to this albarán.
                actualizarAlbaran = aBLL.Actualizar(_Alb);
                if (!actualizarAlbaran.Ok)
                    return new ResultVO<AlbaranVO>(false, "Error al actualizar los campos indicados por la plataforma del albarán" + _Alb.Albaran.ToString().PadLeft(10, '0') + "en la base de datos: " + _expeditionOffVO.Value.ShipmentCode, 0);

                // A TRANSMITIDO status record is written with the same detail text; a failure is
                // passed back after both saves have already succeeded.
                ResultVO grabarEstado = GrabarEstadoPropio(_Alb, EstadoPropioEn.TRANSMITIDO, _Alb.EstadoDetalle);
                if (!grabarEstado.Ok)
                    return new ResultVO<AlbaranVO>(grabarEstado);
            }
            else
            {
                // Pickup path: the user and key travel inside the request itself as well as in the
                // service initialisation.
                RecogidaTLXVO recogidaTlx = new RecogidaTLXVO();
                recogidaTlx.UserId = ws_usuario;
                recogidaTlx.Password = ws_clave;
                recogidaTlx.AdvancePayment = _Alb.Anticipo;
                recogidaTlx.AgencyClientCode = ws_agencia;
                recogidaTlx.ClientCode = ws_cliente;
                recogidaTlx.ClientCollectionValue = _Alb.CobrarCuentaCliente;
                recogidaTlx.ClientDepartment = _Alb.DepartamentoCodigo;
                recogidaTlx.ClientReference = _Alb.Referencia1;
                recogidaTlx.ContactName = _Alb.Destinatario.Contacto;
                recogidaTlx.ReferralName = _Alb.Remitente.Contacto;
                recogidaTlx.DeliveryDate = _Alb.Fecha;
                // Two delivery windows are taken from the client or department hours resolved
                // earlier; any unset slot is sent as an empty string.
                recogidaTlx.DeliveryMinHour = _ClienteHorarioMananaI;
                recogidaTlx.DeliveryMaxHour = _ClienteHorarioMananaO;
                recogidaTlx.DeliveryMinHour2nd = _ClienteHorarioTardeI;
                recogidaTlx.DeliveryMaxHour2nd = _ClienteHorarioTardeO;

                //Si el envío es sabado lo asignamos al horario mañana
                if (recogidaTlx.DeliveryDate.DayOfWeek == DayOfWeek.Saturday)
                {
                    // For a Saturday delivery date, the Saturday window goes into the first slot
                    // and the second slot is cleared. Saturday hours 09:00–13:00 give "09:00:00"
                    // to "13:00:00" with no afternoon window.
                    recogidaTlx.DeliveryMinHour = _ClienteHorarioSabadoI;
                    recogidaTlx.DeliveryMaxHour = _ClienteHorarioSabadoO;
                    recogidaTlx.DeliveryMinHour2nd = String.Empty;
                    recogidaTlx.DeliveryMaxHour2nd = String.Empty;
                }

                recogidaTlx.DestinManageRequired = _Alb.GestionDestino;
                recogidaTlx.HasControl = _Alb.EnvioControlCon;
                recogidaTlx.Height = _Alb.Alto;
                recogidaTlx.IdentifyDestinRequired = _Alb.IdentificacionEntregaRequerida;
                recogidaTlx.ItemsNum = _Alb.Bultos;
                recogidaTlx.Lenght = _Alb.Largo;
                recogidaTlx.OriginManageRequired = _Alb.GestionOrigen;
                recogidaTlx.PackagesNum = _Alb.Bultos;
                recogidaTlx.PodScanRequired = _Alb.EscaneoAlbaranClienteCon;
                recogidaTlx.PickupCourierComments = _Alb.Remitente.Observaciones;
                recogidaTlx.RecipientAddress = CalleDestinatario;
                recogidaTlx.RecipientCountry = _DestinatarioPaisVO.Value.ISO2;
                recogidaTlx.RecipientEmail = _Alb.Destinatario.Email;
                recogidaTlx.RecipientEmailNotify = _Alb.Destinatario.NotificacionesEmail;
                recogidaTlx.RecipientIdentification = _Alb.Destinatario.Identificacion;
                // Here an identification made only of whitespace counts as absent, so verification
                // is not requested for it.
                recogidaTlx.RecipientIdentityVerification = !string.IsNullOrWhiteSpace(_Alb.Destinatario.Identificacion);
                recogidaTlx.RecipientMobile = _Alb.Destinatario.Movil;
                recogidaTlx.RecipientName = _Alb.Destinatario.Nombre;
                recogidaTlx.RecipientPhone = _Alb.Destinatario.Telefono;
                recogidaTlx.RecipientPostalCode = _Alb.Destinatario.CodigoPostal;
                recogidaTlx.RecipientSMSNotify = _Alb.Destinatario.NotificacionesSMS;
                recogidaTlx.RecipientTown = _Alb.Destinatario.Poblacion;
                recogidaTlx.RefundValue = _Alb.Reembolso;
                recogidaTlx.ReturnRequired = _Alb.RetornoCon;
                recogidaTlx.ReturnToType = "Transmission";
                recogidaTlx.Saturday = _Alb.SabadoEntrega;
                recogidaTlx.SenderAddress = CalleRemitente;
                recogidaTlx.SenderCountry = _RemitentePaisVO.Value.ISO2;
                recogidaTlx.SenderDept = _Alb.DepartamentoCodigo;
                recogidaTlx.SenderEmail = _Alb.Remitente.Email;
                recogidaTlx.SenderEmailNotify = _Alb.Remitente.NotificacionesEmail;
                recogidaTlx.SenderMobile = _Alb.Remitente.Movil;
                recogidaTlx.SenderName = _Alb.Remitente.Nombre;
                recogidaTlx.SenderPhone = _Alb.Remitente.Telefono;
                recogidaTlx.SenderPostalCode = _Alb.Remitente.CodigoPostal;
                recogidaTlx.SenderSMSNotify = _Alb.Remitente.NotificacionesSMS;
                recogidaTlx.SenderTown = _Alb.Remitente.Poblacion;
                recogidaTlx.ShippingComments = _Alb.Observaciones;
                // The due value is the Total only for portes debidos; otherwise an explicit 0 is
                // sent.
                recogidaTlx.ShippingCostsDueValue = _Alb.PortesDebido ? _Alb.Total : 0;
                recogidaTlx.ShippingType = _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo;
                recogidaTlx.ShippingValue = _Alb.Valor;
                recogidaTlx.VehicleTypeCode = "TYPE1";
                recogidaTlx.Weight = _Alb.Peso;
                recogidaTlx.Width = _Alb.Ancho;
                // The shipping date is the same as the delivery date, which comes from the
                // albarán's Fecha.
                recogidaTlx.ShippingDate = recogidaTlx.DeliveryDate;
                List<WsUsuarioVO> Suro_WsUsuarios = new List<WsUsuarioVO>();
                Suro_WsUsuarios.Add(new WsUsuarioVO(ws_cliente, ws_usuario, ws_clave, new List<ServicioVO>() { new ServicioVO("", _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo, _ArticuloRutaEquivalenciaVO.Value.ArticuloRutaCodigo) }, new List<VehiculoVO>(), false));

                // First save, before contacting the platform. A failure stops the pickup from
                // being created.
                ResultVO actualizarAlbaran = aBLL.Actualizar(_Alb);
                if (!actualizarAlbaran.Ok)
                    return new ResultVO<AlbaranVO>(false, "Error al actualizar los campos indicados por la plataforma del albarán" + _Alb.Albaran.ToString().PadLeft(10, '0') + " en la base de datos, grabación no realizada.", 0);

                // The agency sent here is the route's AgenciaCodigo, replacing the ws_agencia
                // value assigned above. The origin and destination agencies set here are then
                // compared with the route's agency for the postal code substitution.
                recogidaTlx.AgencyClientCode = _RutaVO.Value.AgenciaCodigo;
                recogidaTlx.AgencyDestinCode = _Alb.AgenciaDestinoCodigo;
                recogidaTlx.AgencyOriginCode = _Alb.AgenciaOrigenCodigo;

                /// Método para informar la agencia que aparecerá en las etiquetas
                if (_RutaVO.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_RutaVO.Value.CodigoPostalAgencia))
                {
                    // The same substitution rule as on the puente path: a matching end shows the
                    // agency's postal code and town instead of the customer's.
                    if (recogidaTlx.AgencyDestinCode == _RutaVO.Value.AgenciaCodigo)
                    {
                        recogidaTlx.RecipientPostalCode = _RutaVO.Value.CodigoPostalAgencia;
                        recogidaTlx.RecipientTown = _RutaVO.Value.PoblacionAgencia;
                    }
                    if (recogidaTlx.AgencyOriginCode == _RutaVO.Value.AgenciaCodigo)
                    {
                        recogidaTlx.SenderPostalCode = _RutaVO.Value.CodigoPostalAgencia;
                        recogidaTlx.SenderTown = _RutaVO.Value.PoblacionAgencia;
                    }
                }

                ResultVO<RecogidaTLXVO> _recogidasTLX;
                if (Transmitir)
                {                                    
                    // TlxAgeBLL path: the pickup carries the albarán's full client code and its
                    // own department, not the derived ws_cliente.
                    TlxAgeBLL tlxService = new TlxAgeBLL();
                    string wsURL = "http://agencia.example/ws/index.php?wsdl";
                    string wsURL_test = "http://agencia.example/pruebas/ws/index.php?wsdl";
                    tlxService.Init(Suro_WsUsuarios, ws_agencia, wsURL, wsURL_test, ws_agencia_Especifico);
                    recogidaTlx.ClienteCodigo = _Alb.ClienteCodigo;
                    recogidaTlx.ClientDepartment = _Alb.DepartamentoCodigo;
                    if (TransmisionSimuladaParaPruebas)
                    {
                        _recogidasTLX = new ResultVO<RecogidaTLXVO>(true, "", 0);
                        // The simulated codes are ws_agencia twice, then "Fake", then a random
                        // number from 100 to 998, since Random.Next excludes its upper bound. For
                        // example, agency "07" could give "0707Fake512". Shipment and pickup codes
                        // come from separate Random instances.
                        _recogidasTLX.Value.ShipmentCode = ws_agencia + ws_agencia + "Fake" + new Random().Next(100, 999);
                        _recogidasTLX.Value.ShippingDate = recogidaTlx.ShippingDate;
                        _recogidasTLX.Value.ShipmentRecoCode = ws_agencia + ws_agencia + "Fake" + new Random().Next(100, 999);
                        _recogidasTLX.Value.DeliveryDate = recogidaTlx.DeliveryDate;
                    }
                    else
                    {
                        _recogidasTLX = tlxService.PutRecogida(recogidaTlx);
                    }
                }
                else
                {
                    TLXBLL tlxService = new TLXBLL();
                    // TLXBLL path: the third Init argument is false here, while the puente path
                    // passes true. The department is sent as client and department joined by a
                    // colon.
                    tlxService.Init(Suro_WsUsuarios, ws_agencia, false);
                    recogidaTlx.ClienteCodigo = ws_cliente;
                    recogidaTlx.ClientDepartment = _Alb.ClienteCodigo + ":" + _Alb.DepartamentoCodigo;
                    if (TransmisionSimuladaParaPruebas)
                    {
                        _recogidasTLX = new ResultVO<RecogidaTLXVO>(true, "", 0);
                        _recogidasTLX.Value.ShipmentCode = ws_agencia + ws_agencia + "Fake" + new Random().Next(100, 999);
                        _recogidasTLX.Value.ShippingDate = recogidaTlx.ShippingDate;
                        _recogidasTLX.Value.ShipmentRecoCode = ws_agencia + ws_agencia + "Fake" + new Random().Next(100, 999);
                        _recogidasTLX.Value.DeliveryDate = recogidaTlx.DeliveryDate;
                    }
                    else
                    {
                        _recogidasTLX = tlxService.PutRecogida(recogidaTlx);
                    }
                }

                // A failed call, or one without a ShipmentCode, ends the run after the first save,
                // leaving the albarán without platform codes.
                if (!_recogidasTLX.Ok)
                    return new ResultVO<AlbaranVO>(_recogidasTLX);
                if (string.IsNullOrEmpty(_recogidasTLX.Value.ShipmentCode))
                    return new ResultVO<AlbaranVO>(false, _recogidasTLX.Message, 0);

                // Both shipment and pickup codes and dates are stored. The pickup code in
                // RecogidaAsociada also blocks a second transmission.
                _Alb.ExpedicionNumero = _recogidasTLX.Value.ShipmentCode;
                _Alb.ExpedicionFecha = _recogidasTLX.Value.ShippingDate;
                _Alb.RecogidaAsociada = _recogidasTLX.Value.ShipmentRecoCode;
                _Alb.RecogidaAsociadaFecha = _recogidasTLX.Value.DeliveryDate;
                _Alb.Estado = EstadoPropioEn.CON1;
                _Alb.EstadoFecha = DateTime.Now;
                _Alb.EstadoDetalle = "Albarán enviado a la plataforma (Exp:" + _Alb.ExpedicionNumero + "/Rec:" + _Alb.RecogidaAsociada;
                if (TransmisionSimuladaParaPruebas)
                {
                    _Alb.EstadoDetalle = "SIMULADO |" + _Alb.EstadoDetalle;
                }

                // Second save, persisting codes and CON1 status. On failure the message carries
                // the shipment code.
                actualizarAlbaran = aBLL.Actualizar(_Alb);
                if (!actualizarAlbaran.Ok)
                    return new ResultVO<AlbaranVO>(false, "Error al grabar actualizar los campos indicados por la plataforma del albarán" + _Alb.Albaran.ToString().PadLeft(10, '0') + "en la base de datos: " + _recogidasTLX.Value.ShipmentCode, 0);

                /// Actualizamos el estado propio Transmitido - CON1
                EstadoVO estado = new EstadoVO();
                // Unlike the puente path, a CON1 EstadoVO is saved directly through EstadosBLL
                // before the TRANSMITIDO record. Its creation, status and modification times are
                // all the current time.
                estado.Activo = true;
                estado.Creado = DateTime.Now;
                estado.EstadoFecha = DateTime.Now;
                estado.Modificado = DateTime.Now;
                estado.EstadoDetalle = "Albarán enviado a la plataforma (Exp:" + _Alb.ExpedicionNumero + "/Rec:" + _Alb.RecogidaAsociada;
                if (TransmisionSimuladaParaPruebas)
                {
                    estado.EstadoDetalle = "SIMULADO |" + estado.EstadoDetalle;
                }
                estado.Estado = EstadoPropioEn.CON1;
                estado.Albaran = _Alb.Albaran;
                // A failure here returns after the albarán has already been saved with its
                // platform codes.
                ResultVO<EstadoVO> resultadoGrabarEstado = new EstadosBLL().Grabar(estado);
                if (!resultadoGrabarEstado.Ok)
                    return new ResultVO<AlbaranVO>(resultadoGrabarEstado);

                /// Añadimos el registro en la tabla estados_ext no existirá registro en dicha tabla estadosr_ext a causa de las transmisiones anteriores ;).
                string EstadoDetalleText = "Albarán enviado a la plataforma (Exp:" + _Alb.ExpedicionNumero + "/Rec:" + _Alb.RecogidaAsociada;
                // The detail text is rebuilt with the same content and the same simulation prefix
                // for the TRANSMITIDO record.
                if (TransmisionSimuladaParaPruebas)
                {
                    EstadoDetalleText = "SIMULADO |" + EstadoDetalleText;
                }
                // The TRANSMITIDO record is the last step of the pickup path; its failure is
                // passed back as is.
                ResultVO grabarEstado = GrabarEstadoPropio(_Alb, EstadoPropioEn.TRANSMITIDO, EstadoDetalleText);
                if (!grabarEstado.Ok)
                    return new ResultVO<AlbaranVO>(grabarEstado);
            }

            // Reached only after every save on the chosen path has succeeded. It returns the same
            // albarán object, updated with platform codes and status, along with "Grabado" and 1.
            return new ResultVO<AlbaranVO>(_Alb, true, "Grabado", 1);
        }


        #endregion
    }
}
