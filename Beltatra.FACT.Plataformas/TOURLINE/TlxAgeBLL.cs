/*
 * Wraps the TourLine agency web service: it checks inputs, calls the service and turns its many
 * out parameters into ResultVO results. Init must run first, because it builds the shared svc
 * client for the quality or production endpoint and checks the list of per-client users. Before a
 * call that needs a given client, ClienteResolver finds that client's entry and copies its user
 * and key into _userId and _clave, which every later svc call sends. Most public methods first
 * check the selected URL with UrlV, then validate, then call the service and map its reply into
 * local VO types. Errors are never thrown to the caller; they come back as Ok false with a Spanish
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using System.Net.Http;
using Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS;
using Beltatra.FACT.Plataformas.TOURLINE.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    /// <summary>
    /// Holds per-instance state (selected endpoint, active credentials, user list), so each
    /// resolve-then-call sequence relies on these fields not being changed in between by another
    /// caller of the same instance.
    /// </summary>
    class TlxAgeBLL
    {
        #region Savilocal

        /// <summary>
        /// Endpoint URL used when ProduccionModo is false; UrlV checks this string and Init uses it
        /// to build the client.
        /// </summary>
        public string WsUrlCalidad { get; set; }
        /// <summary>
        /// Endpoint URL used when ProduccionModo is true; UrlV checks this string and Init uses it
        /// to build the client.
        /// </summary>
        public string WsUrlProduccion { get; set; }

        #endregion

        #region VARIABLES PRIVADAS
        /// <summary>
        /// Chooses between the production and quality URLs, both in Init when building svc and in
        /// UrlV when checking the URL before each call.
        /// </summary>
        private bool ProduccionModo;
        /// <summary>
        /// Service client created once in Init and reused by all calls; until Init has run it stays
        /// null and any service call fails inside its try block.
        /// </summary>
        private TourWsAgenciasClient svc;
        /// <summary>
        /// User name sent as the second argument of most svc calls; set through the Usuario
        /// property by ClienteResolver, so it reflects the most recently resolved client.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Key sent as the first argument of most svc calls; set through the Clave property
        /// together with _userId, so both always come from the same WsUsuarioVO entry.
        /// </summary>
        private string _clave;

        /// <summary>
        /// Service list of the last client resolved with _ConArticulo true; it points to that
        /// client's own Servicios list and is not a separate copy.
        /// </summary>
        private List<ServicioVO> _serviciosValidos;
        /// <summary>
        /// Per-client credentials and service lists supplied to Init; ClienteResolver searches it
        /// by ClienteCodigo or by Activo.
        /// </summary>
        private List<WsUsuarioVO> _wsUsuarios;
        #endregion

        #region CTORS E INICIALIZADORES

        /// <summary>
        /// Leaves both URLs as empty strings, so UrlV fails for either mode until WsActualizar or
        /// Init supplies real URLs.
        /// </summary>
        public TlxAgeBLL()
        {
            WsUrlCalidad = string.Empty;
            WsUrlProduccion = string.Empty;
        }

        /// <summary>
        /// Replaces both stored URLs and reports whether either is blank; the quality URL is
        /// checked first, so when both are blank only the quality message is returned. svc is not
        /// rebuilt here, so a new endpoint is only used for calls after the next Init.
        /// </summary>
        public ResultVO WsActualizar(string _WsUrlCalidad, string _WsUrlProduccion)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;

            WsUrlCalidad = _WsUrlCalidad;
            WsUrlProduccion = _WsUrlProduccion;

            // Both URLs are stored before the checks, so a blank value is still kept even though
            // the result reports failure.
            if (string.IsNullOrWhiteSpace(WsUrlCalidad))
            {
                r.Ok = false;
                r.Message = "No está configurada la URL de Calidad de los WS de TourLine";
                return r;
            }
            else if (string.IsNullOrWhiteSpace(WsUrlProduccion))
            {
                r.Ok = false;
                r.Message = "No está configurada la URL de Producción de los WS de TourLine";
                return r;
            }

            return r;
        }

        /// <summary>
        /// Stores configuration and users, validates them, builds the service client for the
        /// selected mode, then resolves each user's client code. A null user list skips every user
        /// check and still builds svc; an empty non-null list is rejected before any URL check or
        /// client creation.
        /// </summary>
        public ResultVO Init(List<WsUsuarioVO> _Usuarios, string _AgenciaCargoCodigo, string _WsUrlCalidad, string _WsUrlProduccion, bool _ProduccionModo)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;

            WsUrlCalidad = _WsUrlCalidad;
            WsUrlProduccion = _WsUrlProduccion;
            // AgenciaCargoCodigo is sent as the agency argument in most later svc calls and
            // overrides codes on outgoing pickups and expeditions.
            AgenciaCargoCodigo = _AgenciaCargoCodigo;
            // The list is stored by reference, so the later writes to WsUsuarios[i].Servicios
            // change the caller's objects too.
            WsUsuarios = _Usuarios;
            ProduccionModo = _ProduccionModo;
            int i = 0;

            if (WsUsuarios != null)
            {
                if (_Usuarios.Count <= 0)
                {
                    r.Ok = false;
                    r.Message = "El sistema no recibe ningún cliente en la inicialización del módulo TourLine";
                    return r;
                }

                // UrlV writes its own message into r, so returning here gives the caller the URL
                // error for the mode chosen by _ProduccionModo.
                if (!UrlV(r)) 
                    return r;

                // Stops at the first user with a blank Usuario or Clave; the index in the message
                // is zero-based, so the third entry is reported as client 2.
                for (i = 0; i < WsUsuarios.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(WsUsuarios[i].Usuario) || string.IsNullOrWhiteSpace(WsUsuarios[i].Clave))
                    {
                        r.Ok = false;
                        r.Message = "El usuario o clave de cliente " + i.ToString() + " es inválido";
                        return r;
                    }
                }
            }

            try
            {
                // Basic HTTP binding with every size limit raised to the maximum; 2147483647 is
                // Int32.MaxValue, so large replies such as label image arrays are not cut off by
                // the default limits.
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.MaxReceivedMessageSize = 2147483647;
                binding.MaxBufferSize = Int32.MaxValue;
                binding.MaxBufferPoolSize = 2147483647;
                // The quality endpoint is built first and replaced only in production mode; a URL
                // that is not a valid absolute URI makes EndpointAddress throw, which the catch
                // below turns into a failed result.
                EndpointAddress endpointAddress = new EndpointAddress(WsUrlCalidad);
                if (ProduccionModo)
                    endpointAddress = new EndpointAddress(WsUrlProduccion);

                svc = new TourWsAgenciasClient(binding, endpointAddress);

                if (WsUsuarios != null)
                {
                    // GetServices is called with SoloResolverCliente true, so it only checks that
                    // each user's client code resolves to an entry and returns before any svc
                    // call; no service types are fetched from the web service during Init.
                    for (i = 0; i < WsUsuarios.Count; i++) {
                        var cr = GetServices(WsUsuarios[i].ClienteCodigo, true);
                        if (!cr.Ok)
                        {
                            r.Ok = false;
                            // The message is appended to whatever r.Message already holds, and the
                            // loop stops at the first client that cannot be resolved.
                            r.Message = r.Message + "RESOLVIENDO SERVICIOS PARA CLIENTE '" + cr.Message + "' : " + WsUsuarios[i].Usuario;
                            return r;
                        }

                        // Copies the services found for this client onto its user entry, where
                        // ClienteResolver with _ConArticulo true later picks them up as
                        // ServiciosValidos.
                        WsUsuarios[i].Servicios = cr.Value.Servicios;
                    }
                }
            }
            catch (Exception exc)
            {
                r.Ok = false;
                // A failure while building the client or resolving users ends the loop; users
                // after the failing one keep their previous Servicios.
                r.Message = "RESOLVIENDO SERVICIOS PARA CLIENTE '" + exc.Message;
            }

            // Final safeguard: any message left in r marks the whole initialisation as failed,
            // even if an earlier branch had left Ok true.
            if (!string.IsNullOrWhiteSpace(r.Message))
                r.Ok = false;

            return r;
        }

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Exposes the shared _userId that every svc call sends; assigning it changes the
        /// credentials for all following calls on this instance.
        /// </summary>
        public string Usuario { get { return _userId; } set { _userId = value; } }
        /// <summary>
        /// Exposes the shared _clave sent as the first argument of every svc call; ClienteResolver
        /// always sets it together with Usuario.
        /// </summary>
        public string Clave { get { return _clave; } set { _clave = value; } }
        public string AgenciaCargoCodigo { get; set; }
        /// <summary>
        /// Same list object as _serviciosValidos; ClienteResolver points it at the resolved user's
        /// Servicios list.
        /// </summary>
        public List<ServicioVO> ServiciosValidos { get { return _serviciosValidos; } set { _serviciosValidos = value; } }
        public List<WsUsuarioVO> WsUsuarios { get { return _wsUsuarios; } set { _wsUsuarios = value; } }

        #endregion

        #region METODOS PUBLICOS

        /// <summary>
        /// Resolves the client's credentials, fills agency codes, checks the pickup request field
        /// by field and only then sends it through PutRecogidaReal. The first failing check returns
        /// with its message, so only one problem is reported per call.
        /// </summary>
        public ResultVO<RecogidaTLXVO> PutRecogida(RecogidaTLXVO r)
        {
            ResultVO<RecogidaTLXVO> res = new ResultVO<RecogidaTLXVO>();
            res.Ok = false;

            // Resolving first sets _userId and _clave to this client's entry; if no entry matches
            // ClientCode, the resolver's failure is wrapped into the typed result and nothing is
            // validated or sent.
            var crc = ClienteResolver(r.ClientCode, true);
            if (!crc.Ok)
            {
                res = new ResultVO<RecogidaTLXVO>(crc);
                return res;
            }

            // The configured agency, when present, always overrides whatever AgencyClientCode the
            // caller set on the request.
            if (!string.IsNullOrWhiteSpace(AgenciaCargoCodigo))
            {
                r.AgencyClientCode = AgenciaCargoCodigo;
            }

            // Destination agency comes from SeAgencyCode and then ReAgencyCode, so when both are
            // set the later assignment wins; for example SeAgencyCode "A1" and ReAgencyCode "B2"
            // leave AgencyDestinCode as "B2".
            if (!string.IsNullOrWhiteSpace(r.SeAgencyCode))
            {
                r.AgencyDestinCode = r.SeAgencyCode;
            }

            if (!string.IsNullOrWhiteSpace(r.ReAgencyCode))
            {
                r.AgencyDestinCode = r.ReAgencyCode;
            }

            
            #region VALIDACIONES
            // Hour strings are checked only for being non-blank, five characters long and
            // containing a colon; "09:30" passes, "9:30" fails on length, and "09h30" fails for
            // lacking a colon. Digits are not checked.
            if (string.IsNullOrWhiteSpace(r.DeliveryMinHour))
            {
                res.Ok = false;
                res.Message = "No se permite hora de Entrega Mínima vacía";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.DeliveryMaxHour))
            {
                res.Ok = false;
                res.Message = "No se permite hora de Entrega Máxima vacía";
                return res;
            }
            else if (r.DeliveryMinHour.Length != 5 || !r.DeliveryMinHour.Contains(':'))
            {
                res.Ok = false;
                res.Message = "No se permite hora de Entrega Mínima inválida";
                return res;
            }
            else if (r.DeliveryMaxHour.Length != 5 || !r.DeliveryMaxHour.Contains(':'))
            {
                res.Ok = false;
                res.Message = "No se permite hora de Entrega Máxima inválida";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.ClientCode))
            {
                res.Ok = false;
                res.Message = "No se permite código de cliente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientCountry))
            {
                res.Ok = false;
                res.Message = "No se permite nombre de país del Destinatario vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientName))
            {
                res.Ok = false;
                res.Message = "No se permite nombre del Destinatario vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientTown))
            {
                res.Ok = false;
                res.Message = "No se permite nombre de Población del Destinatario vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientPhone))
            {
                res.Ok = false;
                res.Message = "No se permite Teléfono del Destinatario vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientPostalCode))
            {
                res.Ok = false;
                res.Message = "No se permite Código Postal del Destinatario vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.RecipientAddress) || r.RecipientAddress.Length <= 3)
            {
                res.Ok = false;
                res.Message = "No se permite Dirección del Destinatario incompleta";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.ShippingType))
            {
                res.Ok = false;
                res.Message = "No se permite código de servicio vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderCountry))
            {
                res.Ok = false;
                res.Message = "No se permite nombre de país del Remitente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderName))
            {
                res.Ok = false;
                res.Message = "No se permite nombre del Remitente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderTown))
            {
                res.Ok = false;
                res.Message = "No se permite nombre de Población del Remitente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderPhone))
            {
                res.Ok = false;
                res.Message = "No se permite Teléfono del Remitente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderPostalCode))
            {
                res.Ok = false;
                res.Message = "No se permite Código Postal del Remitente vacío";
                return res;
            }
            else if (string.IsNullOrWhiteSpace(r.SenderAddress) || r.SenderAddress.Length <= 3)
            {
                res.Ok = false;
                res.Message = "No se permite Dirección del Remitente incompleta";
                return res;
            }
            else if (r.DeliveryDate.Date < DateTime.Now.Date)
            {
                res.Ok = false;
                res.Message = "No se permite Fecha de Entrega " + r.DeliveryDate.ToString(Helper.C_FORMATO_FECHA_HORA) + " anterior a la fecha actual";
                return res;
            }
            else if (r.Weight < 1)
            {
                res.Ok = false;
                res.Message = "No se permite Peso " + r.Weight.ToString() + " inferior a 1 Kg";
                return res;
            }
            else if (r.ItemsNum < 1)
            {
                res.Ok = false;
                res.Message = "No se permite un bultos inferior a 1";
                return res;
            }
            #endregion

            // Reaching this point means every check passed; the actual web call and mapping of its
            // outputs happen in PutRecogidaReal.
            return PutRecogidaReal(r);
        }

        /// <summary>
        /// Copies every request field into locals, calls svc.PutRecogida with the shared
        /// credentials, and writes the codes the service returns back onto the same RecogidaTLXVO,
        /// which is returned as Value.
        /// </summary>
        private ResultVO<RecogidaTLXVO> PutRecogidaReal(RecogidaTLXVO r)
        {

            #region VARIABLES LOCALES AUXILIARES
            decimal _AdvancePayment = r.AdvancePayment;
            string _AgencyClientCode = r.AgencyClientCode;
            string _ClientCode = r.ClientCode;
            decimal _ClientCollectionValue = r.ClientCollectionValue;
            string _ClientDepartment = r.ClientDepartment;
            string _ClientDocBarCode = r.ClientDocBarCode;
            string _ClientReference = r.ClientReference;
            string _ContactName = r.ContactName;
            DateTime _DeliveryDate = r.DeliveryDate;
            string _DeliveryMaxHour = r.DeliveryMaxHour;
            string _DeliveryMaxHour2nd = r.DeliveryMaxHour2nd;
            string _DeliveryMinHour = r.DeliveryMinHour;
            string _DeliveryMinHour2nd = r.DeliveryMinHour2nd;
            bool _DestinManageRequired = r.DestinManageRequired;
            int _DocumentsNum = r.DocumentsNum;
            decimal _DuaValue = r.DuaValue;
            bool _FinalManagement = r.FinalManagement;
            bool _HasControl = r.HasControl;
            decimal _Height = r.Height;
            bool _IdentifyDestinRequired = r.IdentifyDestinRequired;
            long _ItemsNum = r.ItemsNum;
            decimal _Lenght = r.Lenght;
            bool _OriginManageRequired = r.OriginManageRequired;
            int _PackagesNum = r.PackagesNum;
            string _PickupCourierComments = r.PickupCourierComments;
            bool _PodScanRequired = r.PodScanRequired;
            string _RecipientAddress = r.RecipientAddress;
            string _RecipientCountry = r.RecipientCountry;
            // Both email fields are trimmed here and again in the call below; the second trim
            // leaves the value unchanged.
            string _RecipientEmail = r.RecipientEmail.Trim();
            bool _RecipientEmailNotify = r.RecipientEmailNotify;
            string _RecipientIdentification = r.RecipientIdentification;
            bool _RecipientIdentityVerification = r.RecipientIdentityVerification;
            string _RecipientMobile = r.RecipientMobile;
            string _RecipientName = r.RecipientName;
            string _RecipientPhone = r.RecipientPhone;
            string _RecipientPhone2 = r.RecipientPhone2;
            string _RecipientPostalCode = r.RecipientPostalCode;
            bool _RecipientSMSNotify = r.RecipientSMSNotify;
            string _RecipientTown = r.RecipientTown;
            string _ReferralName = r.ReferralName;
            decimal _RefundValue = r.RefundValue;
            bool _ReturnRequired = r.ReturnRequired;
            string _ReturnToType = r.ReturnToType;
            bool _Saturday = r.Saturday;
            string _SenderAddress = r.SenderAddress;
            string _SenderCountry = r.SenderCountry;
            string _SenderDept = r.SenderDept;
            string _SenderEmail = r.SenderEmail.Trim();
            bool _SenderEmailNotify = r.SenderEmailNotify;
            string _SenderMobile = r.SenderMobile;
            string _SenderName = r.SenderName;
            string _SenderPhone = r.SenderPhone;
            string _SenderPostalCode = r.SenderPostalCode;
            bool _SenderSMSNotify = r.SenderSMSNotify;
            string _SenderTown = r.SenderTown;
            string _ShippingComments = r.ShippingComments;
            decimal _ShippingCostsDueValue = r.ShippingCostsDueValue;
            string _ShippingType = r.ShippingType;
            decimal _ShippingValue = r.ShippingValue;
            string _VehicleTypeCode = r.VehicleTypeCode;
            decimal _Weight = r.Weight;
            decimal _Width = r.Width;
            #endregion

            #region VARIABLES SALIDA
            ResultVO<RecogidaTLXVO> resultado = new ResultVO<RecogidaTLXVO>();
            resultado.Ok = true;
            #endregion

            // Checked after the locals are copied, so on a bad URL the result has Ok false and no
            // Value.
            if (!UrlV(resultado)) 
                return resultado;

            // These locals receive the service's out parameters; they start empty so any value not
            // filled by the service leaves an empty code on the request.
            string _AlbCTT = string.Empty;					// OUTPUT: Albarán CTT generado en la recogida
            string _ClientDocCode = string.Empty;
            string _CodigoResultado = string.Empty;			// OUTPUT: Código del error
            string _DescripcionResultado = string.Empty;	// OUTPUT: Código de la procedencia del error
            string _InternationShippingCode = string.Empty;	// OUTPUT: Internacional generado en la recogida
            string _ReturnShippingCode = string.Empty;		// OUTPUT: Envío de devolución generado en la recogida
            string _ShipmentCode = string.Empty;			// OUTPUT: Albarán de entrega gestionado en la recogida
            string _ShipmentRecoCode = string.Empty;		// OUTPUT: Albarán de recogida gestionado en la recogida
            string _AgencyOriginCode = string.Empty;
            bool _Ok = false;
            DateTime? _DeliveryDate1 = null;
            // Initial value is only a placeholder for the out parameter; the returned shipping
            // date is not copied anywhere.
            DateTime _ShippingDate1 = DateTime.Now;
            try
            {
                // The return value of svc.PutRecogida is stored as the request's AgencyDestinCode,
                // replacing the value chosen earlier in PutRecogida. Two arguments are sent as
                // null and ItemsNum is narrowed from long to int.
                r.AgencyDestinCode = svc.PutRecogida(_clave, _userId, null, _AdvancePayment, _AgencyClientCode, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode, _ClientReference, _ContactName, _DeliveryDate, _DeliveryMaxHour, _DeliveryMaxHour2nd, _DeliveryMinHour, _DeliveryMinHour2nd, _DestinManageRequired, _DocumentsNum, _DuaValue, null, _FinalManagement, _HasControl, _Height, _IdentifyDestinRequired, (int)_ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PickupCourierComments, _PodScanRequired, _RecipientAddress, _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName, _RefundValue, _ReturnRequired, _ReturnToType, _Saturday, _SenderAddress, _SenderCountry, _SenderDept, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify, _SenderTown, _ShippingComments, _ShippingCostsDueValue, _ShippingType, _ShippingValue, _VehicleTypeCode, _Weight, _Width, out _AgencyOriginCode, out _AlbCTT, out _ClientDocCode, out _DeliveryDate1, out _CodigoResultado, out _DescripcionResultado, out _Ok, out _InternationShippingCode, out _ShippingDate1, out _ReturnShippingCode, out _ShipmentCode, out _ShipmentRecoCode);
                // A true value in the _Ok out parameter is handled as the error case: the result
                // fails with the returned code and description, and Value is not set.
                if (_Ok)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al solicitar la recogida en TourLine hemos recibido un error :" + _CodigoResultado + ", " + _DescripcionResultado;
                    return resultado;
                }
                r.AgencyOriginCode = _AgencyOriginCode;
                r.AlbCTT = _AlbCTT;
                r.ClientDocCode = _ClientDocCode;
                // The delivery date is copied only when the service returned one; new
                // DateTime(Ticks) keeps the clock value but gives it an unspecified Kind.
                if (_DeliveryDate1.HasValue)
                    r.DeliveryDate1 = new DateTime(_DeliveryDate1.Value.Ticks);
                r.InternationShippingCode = _InternationShippingCode;
                r.ReturnShippingCode = _ReturnShippingCode;
                r.ShipmentCode = _ShipmentCode;
                r.ShipmentRecoCode = _ShipmentRecoCode;
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al solicitar la recogida en TourLine hemos recibido un error :" + exc.Message;
            }

            resultado.Value = r;
            return resultado;
        }

        /// <summary>
        /// Finds the first user whose ClienteCodigo equals the given code exactly (case-sensitive)
        /// and makes its credentials the active ones for every later svc call. With _ConArticulo
        /// true it also exposes that user's service list as ServiciosValidos; with false
        /// ServiciosValidos keeps the previous client's list.
        /// </summary>
        private ResultVO ClienteResolver(string _ClienteCodigo, bool _ConArticulo = true)
        {
            ResultVO res = new ResultVO();
            res.Ok = false;

            // WsUsuarios is read without a null check, so this method expects Init to have stored
            // a user list.
            for (int i = 0; i < WsUsuarios.Count; i++)
            {
                if (WsUsuarios[i].ClienteCodigo == _ClienteCodigo)
                {
                    Usuario = WsUsuarios[i].Usuario;
                    Clave = WsUsuarios[i].Clave;
                    if (_ConArticulo)
                        ServiciosValidos = WsUsuarios[i].Servicios;

                    res.Ok = true;
                    return res;
                }
            }

            // No match leaves Usuario and Clave as they were, so any later call that skips
            // resolution uses the previous client's credentials.
            res.Ok = false;
            res.Message = "El sistema TourLine no tiene Usuario 'InPost' asignado para resolver el código de Cliente-Usuario indicado";
            return res;
        }

        /// <summary>
        /// Alternative resolver that ignores client codes and picks the first user flagged Activo;
        /// a null or empty list fails before the loop, and a list with no active user fails after
        /// it.
        /// </summary>
        private ResultVO ClienteResolver()
        {
            ResultVO rv = new ResultVO();
            rv.Ok = false;

            if (WsUsuarios == null || WsUsuarios.Count < 1)
            {
                rv.Ok = false;
                rv.Message = "No hay usuarios antes de resolver cliente";
                return rv;
            }

            // Order of the list matters: with several active users only the first one's
            // credentials are used.
            for (int i = 0; i < WsUsuarios.Count; i++)
            {
                if (WsUsuarios[i].Activo)
                {
                    Usuario = WsUsuarios[i].Usuario;
                    Clave = WsUsuarios[i].Clave;
                    rv.Ok = true;
                    return rv;
                }
            }

            rv.Ok = false;
            rv.Message = "No hay ningún cliente activo para las operaciones en TourLine";
            return rv;
        }

        /// <summary>
        /// Turns a four-character TourLine result code into a Spanish description; null, codes of
        /// other lengths and unknown codes give an empty string.
        /// </summary>
        public string CodigosError(string _c)
        {
            string resultado = "";
            if (_c != null)
            {
                int longitud = _c.Length;
                // The last character selects a case and the whole string must then match exactly;
                // for example "Ed02" has '2' at index 3 and matches its case, while "Ex02" reaches
                // the same case but matches nothing and returns "".
                if (longitud == 4)
                {
                    switch (_c[3])
                    {
                        case '1':
                            if (_c == "Ec01")
                                resultado = "Error código envío";
                            else if (_c == "Eg01")
                                resultado = "Error código de gestión";
                            break;

                        case '2':
                            if (_c == "Ed02")
                                resultado = "El código de agencia de destino no existe";
                            break;

                        case '3':
                            if (_c == "En03")
                                resultado = "Error en el mail del remitente";
                            break;

                        case '4':
                            if (_c == "Na04")
                                resultado = "Error en el número de albaranes, más de 10 número de seguimiento para la misma operación";
                            break;

                        case '5':
                            if (_c == "Ec05")
                                resultado = "Error en el código de agencia origen";
                            break;

                        case '6':
                            if (_c == "Ec06")
                                resultado = "Error en el código del cliente que realiza la operación";
                            break;

                        case '7':
                            if (_c == "Enr07")
                                resultado = "Error en el mail del receptor";
                            break;

                        case '8':
                            if (_c == "Ef08")
                                resultado = "Error de fecha de envío";
                            break;

                        case '9':
                            if (_c == "Ej09")
                                resultado = "El albarán no corresponde a la red enviada";
                            else if (_c == "Ef109")
                                resultado = "Envío no retornable";
                            break;

                        case '0':
                            if (_c == "Ea10")
                                resultado = "La búsqueda no ha obtenido resultados";
                            break;                      

                    }
                }
            }
            else
                resultado = "";
            return resultado;
        }

        /// <summary>
        /// Fetches details of the agency set in AgenciaCargoCodigo using whatever credentials are
        /// currently active; it does not call ClienteResolver, so it depends on an earlier resolve
        /// or Usuario/Clave being set.
        /// </summary>
        public ResultVO<AgenciaInfoVO> getAgenciaInfo()
        {
            #region VARIABLES SALIDA

            ResultVO<AgenciaInfoVO> resultado = new ResultVO<AgenciaInfoVO>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;

            // The service returns the agency address as its return value and every other field
            // through out parameters; these locals collect them before they are copied into
            // AgenciaInfoVO.
            string LLSAgencyAddress = string.Empty;
            string LLSAgencyBusinessName = string.Empty;
            string LLSAgencyCIF = string.Empty;
            string LLSAgencyCode = string.Empty;
            string LLSAgencyEmail = string.Empty;
            string LLSAgencyFax = string.Empty;
            string LLSAgencyName = string.Empty;
            string LLSAgencyPhone = string.Empty;
            string LLSAgencyPostalCode = string.Empty;
            string LLSAgencyProvince = string.Empty;
            string LLSAgencyTown = string.Empty;
            string CodigoResultado = string.Empty;
            string DescripcionResultado = string.Empty;
            bool Ok = false;
            DateTime LLSSessionDate = DateTime.Now;
            
            try
            {
                // An exception here returns at once with the full exception text, including stack
                // trace, because exc.ToString() is used rather than exc.Message.
                LLSAgencyAddress = svc.GetAgenciaInfo(_clave, _userId, AgenciaCargoCodigo, out LLSAgencyBusinessName, out LLSAgencyCIF, out LLSAgencyCode, out LLSAgencyEmail, out LLSAgencyFax, out LLSAgencyName, out LLSAgencyPhone, out LLSAgencyPostalCode, out LLSAgencyProvince, out LLSAgencyTown, out CodigoResultado, out DescripcionResultado, out Ok, out LLSSessionDate);
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al solicitar los datos de la Agencia process GetAgenciaInfo hemos recibido un error:" + exc.ToString();
                return resultado;
            }

            // As in PutRecogidaReal, a true Ok out value is handled as the error branch; the
            // message then adds the result code, its description and the active user name.
            if (Ok)
            {
                resultado.Ok = false;
                resultado.Message = "Al solicitar los datos de la Agencia process GetAgenciaInfo hemos recibido un error:" + CodigoResultado + " " + DescripcionResultado + " " + _userId;
            }
            else
            {
                // Only in the non-error branch is Value created, so on any failure Value is left
                // unset.
                AgenciaInfoVO info = new AgenciaInfoVO();
                info.AgencyAddress = LLSAgencyAddress;
                info.AgencyBusinessName = LLSAgencyBusinessName;
                info.AgencyCIF = LLSAgencyCIF;
                info.AgencyCode = LLSAgencyCode;
                info.AgencyEmail = LLSAgencyEmail;
                info.AgencyFax = LLSAgencyFax;
                info.AgencyName = LLSAgencyName;
                info.AgencyPhone = LLSAgencyPhone;
                info.AgencyPostalCode = LLSAgencyPostalCode;
                info.AgencyProvince = LLSAgencyProvince;
                info.AgencyTown = LLSAgencyTown;
                resultado.Value = info;
            }

            return resultado;
        }

        /// <summary>
        /// Looks up shipments by client reference or shipment code with the active credentials and
        /// maps each returned Envio through B2A. At least one of the two keys must be non-blank;
        /// the client code itself is not checked and is passed through as given.
        /// </summary>
        public ResultVO<BindingList<EnvioVO>> GetInfoEnvio(string _ClientCode, string _ClientReference, bool _HistoryLevel, string _ShipmentCode)
        {
            #region VARIABLES SALIDA

            ResultVO<BindingList<EnvioVO>> resultado = new ResultVO<BindingList<EnvioVO>>();
            // Value starts as an empty list, so a successful call with no matching shipments
            // returns Ok true and zero items.
            resultado.Value = new BindingList<EnvioVO>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;

            if (string.IsNullOrWhiteSpace(_ClientReference) && string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                resultado.Ok = false;
                resultado.Message = "Para obtener los datos del envío hay que especificar el código o la referencia del envío";
                return resultado;
            }

            string _prov = "";
            string _raison = "";
            bool _bhInError = false;
            DateTime _datetime = DateTime.Now;
            
            try
            {

                WS_TLX_AGENCIAS.Envio[] _Envios = svc.GetInfoEnvio(_clave, _userId, AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ShipmentCode, out _raison, out _prov, out _bhInError, out _datetime);
                // Items are added before the error flag is checked, so a failed result can still
                // carry the shipments the service returned.
                if (_Envios != null)
                {
                    for (int i = 0; i < _Envios.Length; i++)
                    {
                        resultado.Value.Add(B2A(_Envios[i]));
                    }
                }

                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar información de envíos hemos recibido un error:" + _raison + " " + _prov;
                    return resultado;
                }

            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al buscar información de envíos hemos recibido un error:" + exc.Message;
            }


            return resultado;
        }

        /// <summary>
        /// Copies an Envio from the service into an EnvioVO field by field; fields not listed here
        /// are not carried over.
        /// </summary>
        private EnvioVO B2A(WS_TLX_AGENCIAS.Envio b)
        {
            EnvioVO a = new EnvioVO();
            a.AdvancePayment = b.AdvancePayment;
            a.AgencyClientCode = b.AgencyClientCode;
            a.AgencyDestinCode = b.AgencyDestinCode;
            a.AgencyOriginCode = b.AgencyOriginCode;
            a.AlbCTT = b.AlbCTT;
            a.ClientCode = b.ClientCode;
            a.ClientCollectionValue = b.ClientCollectionValue;
            a.ClientDepartment = b.ClientDepartment;
            a.ClientDocBarcode = b.ClientDocBarcode;
            a.ClientDocCode = b.ClientDocCode;
            a.ContactName = b.ContactName;
            a.DeliveryDate = b.DeliveryDate;
            a.DestinManageRequired = b.DestinManageRequired;
            a.DevolutionShippingCode = b.DevolutionShippingCode;
            a.DocumentsNum = b.DocumentsNum;
            a.DuaValue = b.DuaValue;
            a.HasPod = b.HasPod;
            a.Height = b.Height;
            a.IdentifyDestinRequired = b.IdentifyDestinRequired;
            a.IsNulled = b.IsNulled;
            a.ItemsNum = b.ItemsNum;
            a.Lenght = b.Lenght;
            a.NulledDate = b.NulledDate;
            a.OriginManageRequired = b.OriginManageRequired;
            a.PackagesNum = b.PackagesNum;
            a.PodScanRequired = b.PodScanRequired;
            a.PreviousShippingCode = b.PreviousShippingCode;
            a.RecipientAddress = b.RecipientAddress;
            a.RecipientEmail = b.RecipientEmail;
            a.RecipientEmailNotify = b.RecipientEmailNotify;
            a.RecipientMobilePhone = b.RecipientMobilePhone;
            a.RecipientName = b.RecipientName;
            a.RecipientPhone = b.RecipientPhone;
            a.RecipientPostalCode = b.RecipientPostalCode;
            a.RecipientSMSNotify = b.RecipientSMSNotify;
            a.RecipientTown = b.RecipientTown;
            a.Reference = b.Reference;
            a.ReferralName = b.ReferralName;
            a.RefundValue = b.RefundValue;
            a.ReroutingShippingCode = b.ReroutingShippingCode;
            a.ReturnRequired = b.ReturnRequired;
            a.ReturnShippingCode = b.ReturnShippingCode;
            a.Saturday = b.Saturday;
            a.SenderAddress = b.SenderAddress;
            a.SenderEmail = b.SenderEmail;
            a.SenderEmailNotify = b.SenderEmailNotify;
            a.SenderMobilePhone = b.SenderMobilePhone;
            a.SenderName = b.SenderName;
            a.SenderPhone = b.SenderPhone;
            a.SenderPostalCode = b.SenderPostalCode;
            a.SenderSMSNotify = b.SenderSMSNotify;
            a.SenderTown = b.SenderTown;
            a.ShipmentCode = b.ShipmentCode;
            a.ShippingComments = b.ShippingComments;
            a.ShippingCostsDueValue = b.ShippingCostsDueValue;
            a.ShippingDate = b.ShippingDate;
            a.ShippingType = b.ShippingType;
            a.ShippingValue = b.ShippingValue;
            a.Weight = b.Weight;
            a.Width = b.Width;
            a.DeclaredWeight = b.DeclaredWeight;
            return a;
        }

        /// <summary>
        /// Lists the codes of shipments manifested for a client on a date, using the user, key and
        /// agency passed in instead of the stored credentials. Both the date and the shipment type
        /// are checked before any call.
        /// </summary>
        public ResultVO<BindingList<string>> GetManifestedShippings(string _WSUser, string _WSPass, string _AgenciaCargo, string _ClientCode, bool _HistoryLevel, string _ShippingType, DateTime _ShippingDate)
        {
            #region VARIABLES SALIDA

            ResultVO<BindingList<string>> resultado = new ResultVO<BindingList<string>>();
            resultado.Value = new BindingList<string>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;

            // Rejects dates in the year 2000 or earlier, which includes a default DateTime (year
            // 1); a date in 2001 passes.
            if (_ShippingDate.Year <= 2000)
            {
                resultado.Ok = false;
                resultado.Message = "Fecha de expedición incorrecta";
                return resultado;
            }

            // The type must be exactly "T" or "E"; the comparison is case-sensitive, so "t" fails.
            if (_ShippingType != "T" && _ShippingType != "E")
            {
                resultado.Ok = false;
                resultado.Message = "El tipo de envío ha de ser 'T' o 'E'";
                return resultado;
            }

            string _raison = "";
            string _prov = "";
            bool _bhInError = false;
            DateTime _datetime = DateTime.Now;

            try
            {

                // The key is sent before the user, matching the argument order used with _clave
                // and _userId elsewhere. The string return value is kept as _raison and used only
                // in the error message.
                _raison = svc.GetManifestedShippings(_WSPass, _WSUser, _AgenciaCargo, _ClientCode, _HistoryLevel, _ShippingType, _ShippingDate, out _prov, out _bhInError, out _datetime, out string[] _Enviosexps);
                // Codes are collected before the error flag is read, so a failed result may still
                // contain partial codes.
                if (_Enviosexps != null)
                {
                    for (int i = 0; i < _Enviosexps.Length; i++)
                    {
                        resultado.Value.Add(_Enviosexps[i]);
                    }
                }
                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar información de envíos manifestados hemos recibido un error:" + _raison + " " + _prov;
                    return resultado;
                }

            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al buscar información de envíos manifestados hemos recibido un error:" + exc.Message;
            }


            return resultado;

        }


        /// <summary>
        /// Sends a new expedition. The origin agency on the caller's object is overwritten with
        /// AgenciaCargoCodigo, and the object's fields are then passed one by one to
        /// PutExpeditionFiltroTraduccion. The two email fields are trimmed here, so a null email on
        /// the object throws before any validation.
        /// </summary>
        public ResultVO<ExpedicionVO> PutExpedition(ExpedicionVO e)
        {
            e.AgencyOriginCode = AgenciaCargoCodigo;

            return PutExpeditionFiltroTraduccion(e.AdvancePayment, e.AgencyOriginCode, e.ClientCode, e.ClientCollectionValue, e.ClientDepartament, e.ClientDocBarCode, e.ClientReference, e.ContactName, e.DestinManageRequired, e.DocumentsNum, e.DuaValue, null, e.FinalManagement, e.FreightTypeCode, e.HasControl, e.Height, e.IdentifyDestinRequired, e.IgnoreError, e.IsShippingStatusPendent, e.ItemsNum, e.Lenght, e.OriginManageRequired, e.PackagesNum, e.PodScanRequired, e.RecipientAddress, e.RecipientCountry, e.RecipientEmail.Trim(), e.RecipientEmailNotify, e.RecipientIdentification, e.RecipientIdentityVerification, e.RecipientMobile, e.RecipientName, e.RecipientPhone, e.RecipientPhone2, e.RecipientPostalCode, e.RecipientSMSNotify, e.RecipientTown, e.ReferralName, e.RefundValue, e.ReturnRequired, e.Saturday, e.SenderAddress, e.SenderCountry, e.SenderEmail.Trim(), e.SenderEmailNotify, e.SenderMobile, e.SenderName, e.SenderPhone, e.SenderPostalCode, e.SenderSMSNotify, e.SenderTown, e.ShippingComments, e.ShippingCostsDueValue, e.ShippingDate, e.ShippingType, e.ShippingValue, e.Weight, e.Width);
        }

        /// <summary>
        /// Resolves the client, checks the expedition fields in order and forwards them unchanged
        /// to PutExpeditionReal; the first failed check returns its own message.
        /// </summary>
        private ResultVO<ExpedicionVO> PutExpeditionFiltroTraduccion(decimal _AdvancePayment, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_AGENCIAS.FinalActionOperation _FinalActionOperation, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingType, decimal _ShippingValue, decimal _Weight, decimal _Width)
        {
            #region VARIABLES SALIDA

            ResultVO<ExpedicionVO> resultado = new ResultVO<ExpedicionVO>();
            resultado.Ok = true;

            #endregion

            // Resolution runs before the blank ClientCode check, so a blank code usually fails
            // here with the resolver's message unless a user entry has the same blank code.
            var crc = ClienteResolver(_ClientCode, true);
            if (!crc.Ok)
            {
                resultado = new ResultVO<ExpedicionVO>(crc);
                return resultado;
            }

            #region VALIDACIONES
            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite código de cliente vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_RecipientCountry))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre de país del destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_RecipientName))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre del destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_RecipientTown))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre de población del destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_RecipientPhone))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite teléfono del destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_ShippingType))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite código de servicio vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(_RecipientAddress) || _RecipientAddress.Length <= 3)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite dirección del destinatario incompleta";
                return resultado;
            }
            else if (_SenderCountry != "ESP" && _SenderCountry != "" && _SenderCountry != "ES")
            {
                resultado.Ok = false;
                resultado.Message = "Para el país del Remitente solo se permite ESP o es o Blanco";
                return resultado;
            }
            else if (_ShippingDate.Date != DateTime.Now.Date)
            {
                resultado.Ok = false;
                resultado.Message = "Fecha de expedición no válida: " + _ShippingDate.ToString(Helper.C_FORMATO_FECHA_HORA);
                return resultado;
            }
            else if (_Weight <= decimal.Zero)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Peso reportado " + _Weight.ToString() + " inferior a 0 Kg";
                return resultado;
            }
            else if (_ItemsNum < 1)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Número de bultos es inferior a 1";
                return resultado;
            }

            #endregion

            return PutExpeditionReal(_AdvancePayment, _AgencyOriginCode, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode, _ClientReference, _ContactName, _DestinManageRequired, _DocumentsNum, _DuaValue, null, _FinalManagement, _FreightTypeCode, _HasControl, _Height, _IdentifyDestinRequired, _IgnoreError, _IsShippingStatusPendent, _ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PodScanRequired, _RecipientAddress, _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName, _RefundValue, _ReturnRequired, _Saturday, _SenderAddress, _SenderCountry, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify, _SenderTown, _ShippingComments, _ShippingCostsDueValue, _ShippingDate, _ShippingType, _ShippingValue, _Weight, _Width);
        }

        /// <summary>
        /// Linear search of the resolved client's service list for an exact code match; it reads
        /// _serviciosValidos directly, so it expects ClienteResolver to have run with _ConArticulo
        /// true.
        /// </summary>
        private bool ArticuloEsValido(string _Art)
        {
            bool v = false;
            for (int i = 0; i < _serviciosValidos.Count; i++)
            {
                if (_serviciosValidos[i].Codigo == _Art)
                {
                    v = true;
                    break;
                }
            }
            return v;
        }


        /// <summary>
        /// Calls svc.PutExpedition with the active credentials, builds an ExpedicionVO that echoes
        /// the inputs plus the codes the service generated, and returns it as Value unless the
        /// service reports an error.
        /// </summary>
        private ResultVO<ExpedicionVO> PutExpeditionReal(decimal _AdvancePayment, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_AGENCIAS.FinalActionOperation _FinalActionOperation, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingType, decimal _ShippingValue, decimal _Weight, decimal _Width)
        {
            #region VARIABLES SALIDA

            ResultVO<ExpedicionVO> resultado = new ResultVO<ExpedicionVO>();
            // Created before the call so that even after an exception the result carries an
            // object, filled only with whatever fields were copied before the failure.
            ExpedicionVO envio = new ExpedicionVO();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;
            
           

            string _AlbCTT = string.Empty;
            string _ClientDocCode = string.Empty;
            string _DescAgencyDestinCode = string.Empty;
            string _InternationShippingCode = string.Empty;
            string _ReturnShippingCode = string.Empty;
            string _ShipmentCode = string.Empty;
            string _AgencyDestinCode = string.Empty;
            string _ErrorCode = string.Empty;			// OUTPUT: Código del error
            string _ErrorProcedence = string.Empty;	// OUTPUT: Código de la procedencia del error
            bool _HasError = false;			// OUTPUT: Indicativo de error en el proceso
            DateTime _SessionDate = DateTime.Now;			// OUTPUT: Fecha de sesión
            WS_TLX_AGENCIAS.ShipmentItem[] _ShipmentItems;
            string _DescShippingType = string.Empty;
            try
            {
                // AgenciaCargoCodigo is sent as the agency client code and _AgencyOriginCode as
                // the origin; since PutExpedition copies AgenciaCargoCodigo into the origin, both
                // are usually the same. The service's return value is the destination agency code.
                _AgencyDestinCode = svc.PutExpedition(_clave, _userId, null, _AdvancePayment, AgenciaCargoCodigo, _AgencyOriginCode, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode, _ClientReference, _ContactName, _DestinManageRequired, _DocumentsNum, _DuaValue, null, _FinalManagement, _FreightTypeCode, _HasControl, _Height, _IdentifyDestinRequired, _IgnoreError, _IsShippingStatusPendent, _ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PodScanRequired, _RecipientAddress, _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName, _RefundValue, _ReturnRequired, _Saturday, _SenderAddress, _SenderCountry, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify, _SenderTown, _ShippingComments, _ShippingCostsDueValue, _ShippingDate, _ShippingType, _ShippingValue, _Weight, _Width, out _AlbCTT, out _DescShippingType, out _ClientDocCode, out _DescAgencyDestinCode, out _ErrorCode, out _ErrorProcedence, out _HasError, out _InternationShippingCode, out _SessionDate, out _ReturnShippingCode, out _ShipmentCode, out _ShipmentItems);
                envio.AdvancePayment = _AdvancePayment;
                envio.AgencyOriginCode = _AgencyOriginCode;
                envio.ClientCode = _ClientCode;
                envio.ClientCollectionValue = _ClientCollectionValue;
                envio.ClientDepartament = _ClientDepartment;
                envio.ClientDocBarCode = _ClientDocBarCode;
                envio.ClientReference = _ClientReference;
                envio.ContactName = _ContactName;
                envio.DestinManageRequired = _DestinManageRequired;
                envio.DocumentsNum = _DocumentsNum;
                envio.DuaValue = _DuaValue;
                envio.FinalManagement = _FinalManagement;
                envio.FreightTypeCode = _FreightTypeCode;
                envio.HasControl = _HasControl;
                envio.Height = _Height;
                envio.IdentifyDestinRequired = _IdentifyDestinRequired;
                envio.IgnoreError = _IgnoreError;
                envio.IsShippingStatusPendent = _IsShippingStatusPendent;
                envio.ItemsNum = _ItemsNum;
                envio.Lenght = _Lenght;
                envio.OriginManageRequired = _OriginManageRequired;
                envio.PackagesNum = _PackagesNum;
                envio.PodScanRequired = _PodScanRequired;
                envio.RecipientAddress = _RecipientAddress;
                envio.RecipientCountry = _RecipientCountry;
                envio.RecipientEmail = _RecipientEmail;
                envio.RecipientEmailNotify = _RecipientEmailNotify;
                envio.RecipientIdentification = _RecipientIdentification;
                envio.RecipientIdentityVerification = _RecipientIdentityVerification;
                envio.RecipientMobile = _RecipientMobile;
                envio.RecipientName = _RecipientName;
                envio.RecipientPhone = _RecipientPhone;
                envio.RecipientPhone2 = _RecipientPhone2;
                envio.RecipientPostalCode = _RecipientPostalCode;
                envio.RecipientSMSNotify = _RecipientSMSNotify;
                envio.RecipientTown = _RecipientTown;
                envio.ReferralName = _ReferralName;
                envio.RefundValue = _RefundValue;
                envio.ReturnRequired = _ReturnRequired;
                envio.Saturday = _Saturday;
                envio.SenderAddress = _SenderAddress;
                envio.SenderCountry = _SenderCountry;
                envio.SenderEmail = _SenderEmail;
                envio.SenderEmailNotify = _SenderEmailNotify;
                envio.SenderMobile = _SenderMobile;
                envio.SenderName = _SenderName;
                envio.SenderPhone = _SenderPhone;
                envio.SenderPostalCode = _SenderPostalCode;
                envio.SenderSMSNotify = _SenderSMSNotify;
                envio.SenderTown = _SenderTown;
                envio.ShippingComments = _ShippingComments;
                envio.ShippingCostsDueValue = _ShippingCostsDueValue;
                envio.ShippingDate = _ShippingDate;
                envio.ShippingType = _ShippingType;
                envio.ShippingValue = _ShippingValue;
                envio.Weight = _Weight;
                envio.Width = _Width;

                //informacion generada
                envio.AlbCTT = _AlbCTT;
                envio.ClientDocCode = _ClientDocCode;
                envio.DescAgencyDestinCode = _DescAgencyDestinCode;
                envio.AgencyDestinCode = _AgencyDestinCode;
                envio.InternationShippingCode = _InternationShippingCode;
                envio.ReturnShippingCode = _ReturnShippingCode;
                envio.ShipmentCode = _ShipmentCode;

                // On a reported error the populated envio is discarded: the result returns Ok
                // false without Value, unlike the exception path below.
                if (_HasError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al grabar la expedición en TourLine hemos recibido un error:" + _ErrorCode + " " + _ErrorProcedence;
                    return resultado;
                }

            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al grabar la expedición en TourLine hemos recibido un error:" + exc.Message;
            }


            resultado.Value = envio;
            return resultado;
        }

        /// <summary>
        /// Resolves the client and, unless asked only to resolve, fetches its service types from
        /// the web service and returns them as ServicioVO entries. Init uses the resolve-only mode
        /// so that start-up makes no web service calls.
        /// </summary>
        public ResultVO<ServiciosVO> GetServices(string _ClientCode, bool SoloResolverCliente = false)
        {
            #region VARIABLES SALIDA

            ResultVO<ServiciosVO> resultado = new ResultVO<ServiciosVO>();
            ServiciosVO servicios = new ServiciosVO();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;

            // Passing false keeps ServiciosValidos unchanged; only the active user and key switch
            // to this client.
            var crc = ClienteResolver(_ClientCode, false);
            if (!crc.Ok)
            {
                resultado = new ResultVO<ServiciosVO>(crc);
                return resultado;
            }

            //todo estamos ok, no hace falta preguntar al WS? es muy costoso! ... entonces siempre retornamos TRUE se supone que está todo ok
            if (SoloResolverCliente)
                return new ResultVO<ServiciosVO>(true, "", 0);

            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            DateTime _datetime;

            try
            {
                // The string return value is stored in _raison and used only in error messages;
                // the service array arrives through the last out parameter.
                _raison = svc.GetServiceTypes(_clave, _userId, AgenciaCargoCodigo, _ClientCode, out _prov, out _bhInError, out _datetime, out WS_TLX_AGENCIAS.Service[] _Servicios);
                servicios.AgenciaCargoCodigo = AgenciaCargoCodigo;
                servicios.ClienteCodigo = _ClientCode;

                
                if (_Servicios != null)
                    for (int i = 0; i < _Servicios.Length; i++)
                    {
                        ServicioVO nuevo = new ServicioVO();
                        // Tipo and Codigo both get the service's ShippingTypeCode, so a code such
                        // as "E1" appears in both fields.
                        nuevo.Tipo = _Servicios[i].ShippingTypeCode;
                        nuevo.Codigo = _Servicios[i].ShippingTypeCode;
                        nuevo.Descripcion = _Servicios[i].ShippingTypeDescription;
                        servicios.Servicios.Add(nuevo);
                    }

                // On an error flag Value is not assigned even though the services list was filled,
                // so the caller gets Ok false and no data.
                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar los Servicios para el cliente '" + _ClientCode + "' nos da el error " + _raison + " " + _prov;
                    return resultado;
                }

                resultado.Value = servicios;
            }
            catch (Exception)
            {
                // The exception itself is not reported; the message uses _raison and _prov, which
                // are still empty if the call threw before returning.
                resultado.Ok = false;
                resultado.Message = "Al buscar los Servicios para el cliente '" + _ClientCode + "' nos da el error " + _raison + " " + _prov;

            }

            


            return resultado;
        }

        /// <summary>
        /// Public entry that rejects a blank shipping code and otherwise hands over to
        /// GetInfoShippingItemsReal, whose result replaces the empty one built here.
        /// </summary>
        public ResultVO<BindingList<ShippingItemVO>> GetInfoShippingItems(string _ClienteCodigo, string _ShippingCode)
        {

            #region VARIABLES SALIDA

            ResultVO<BindingList<ShippingItemVO>> resultado = new ResultVO<BindingList<ShippingItemVO>>();
            resultado.Value = new BindingList<ShippingItemVO>();
            resultado.Ok = true;

            #endregion

            if (string.IsNullOrWhiteSpace(_ShippingCode))
            {
                resultado.Ok = false;
                resultado.Message = "Para obtener el detalle de los bultos (ShippingItems) de un envío hay que especificar el código del envío";
                return resultado;
            }

            resultado = GetInfoShippingItemsReal(_ClienteCodigo, _ShippingCode);
            return resultado;
        }

        /// <summary>
        /// Fetches the per-item detail of one shipment with the active credentials and maps each
        /// item and its status list into local VOs.
        /// </summary>
        private ResultVO<BindingList<ShippingItemVO>> GetInfoShippingItemsReal(string _ClientCode, string _ShippingCode)
        {
            #region VARIABLES SALIDA

            ResultVO<BindingList<ShippingItemVO>> resultado = new ResultVO<BindingList<ShippingItemVO>>();
            resultado.Value = new BindingList<ShippingItemVO>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado)) 
                return resultado;

            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            WS_TLX_AGENCIAS.ShippingItem[] _data;
            DateTime _datetime = DateTime.Now;

            try
            {
                _raison = svc.GetInfoShippingItems(_clave, _userId, AgenciaCargoCodigo, _ClientCode, _ShippingCode, out _prov, out _bhInError, out _datetime, out _data);

                if (_data != null)
                    for (int i = 0; i < _data.Length; i++)
                    {
                        ShippingItemVO item = new ShippingItemVO();
                        item.CttPrimeShippingCode = _data[i].CttPrimeShippingCode;
                        item.Estados = new List<ShippingItemStatusVO>();
                        // Each item's Estados array is read without a null check, so the service
                        // must return an array (possibly empty) for every item.
                        for (int j = 0; j < _data[i].Estados.Length; j++)
                        {
                            ShippingItemStatusVO sis = new ShippingItemStatusVO();
                            sis.Status = _data[i].Estados[j].Status;
                            sis.StatusDateTime = _data[i].Estados[j].StatusDateTime;
                            item.Estados.Add(sis);
                        }

                        item.HasDestinReading = _data[i].HasDestinReading;
                        item.HasOriginReading = _data[i].HasOriginReading;
                        item.Height = _data[i].Height;
                        item.ItemCode = _data[i].ItemCode;
                        item.Length = _data[i].Length;
                        item.Status = _data[i].Status;
                        item.VolumeWeight = _data[i].VolumeWeight;
                        item.Weight = _data[i].Weight;
                        item.Width = _data[i].Width;
                        resultado.Value.Add(item);
                    }

                // Items are added before the error flag is read, so a failed result can still
                // contain the items already mapped.
                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar el detalle de los bultos (ShippingItems) de un envío nos da el error " + _raison + " " + _prov;
                    return resultado;
                }
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al buscar el detalle de los bultos (ShippingItems) de un envío nos da el error " + exc.Message;
            }



            return resultado;
        }

        /// <summary>
        /// Prepares an offline expedition whose delivery note number comes from this side: it fills
        /// agency codes, resolves the client with its service list, validates fields and rearranges
        /// phone numbers before PutExpeditionOfflineReal sends it.
        /// </summary>
        public ResultVO<ExpedicionOffVO> PutExpeditionOffline(ExpedicionOffVO e)
        {
            if (!string.IsNullOrWhiteSpace(AgenciaCargoCodigo))
            {
                e.AgencyClientCode = AgenciaCargoCodigo;
            }

            // As in PutRecogida, ReAgencyCode is applied after SeAgencyCode and wins when both are
            // set; both run before validation, so either one can satisfy the destination agency
            // check below.
            if (!string.IsNullOrWhiteSpace(e.SeAgencyCode))
            {
                e.AgencyDestinCode = e.SeAgencyCode;
            }

            if (!string.IsNullOrWhiteSpace(e.ReAgencyCode))
            {
                e.AgencyDestinCode = e.ReAgencyCode;
            }

            ResultVO<ExpedicionOffVO> resultado = new ResultVO<ExpedicionOffVO>();
            resultado.Ok = true;

            // Called with the default _ConArticulo true, so ServiciosValidos switches to this
            // client's services as well as the credentials.
            var crc = ClienteResolver(e.ClientCode);
            if (!crc.Ok)
            {
                resultado = new ResultVO<ExpedicionOffVO>(crc);
                return resultado;
            }

            #region VALIDACIONES

            // The caller's own delivery note number is required because it is sent to the service
            // as the shipment's note code.
            if (string.IsNullOrWhiteSpace(e.AlbaranNumeroPropio))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite el albarán propio vacío";
                return resultado;
            }

            else if (string.IsNullOrWhiteSpace(e.AgencyDestinCode))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Código de agencia de Destino vacio";
                return resultado;
            }

            else if (string.IsNullOrWhiteSpace(e.AgencyOriginCode))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Código de agencia de origen vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.ClientCode))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite código de cliente vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientAddress) || e.RecipientAddress.Length <= 3)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Dirección del Destinatario incompleta o vacía";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientCountry))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre de país del Destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientName))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre del Destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientPhone))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Teléfono del Destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientPostalCode))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Código Postal del Destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.RecipientTown))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite nombre de Población del Destinatario vacío";
                return resultado;
            }
            else if (string.IsNullOrWhiteSpace(e.ShippingType))
            {
                resultado.Ok = false;
                resultado.Message = "No se permite código de servicio vacío";
                return resultado;
            }
            else if (e.Weight <= decimal.Zero)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite Peso " + e.Weight.ToString() + " inferior a 0 Kg";
                return resultado;
            }
            else if (e.ItemsNum < 1)
            {
                resultado.Ok = false;
                resultado.Message = "No se permite un número de bultos inferior a 1";
                return resultado;
            }
            
            

            #endregion

            // When the sender does not want SMS, a mobile is folded into the phone field and
            // cleared; for example mobile "600" and phone "911" become phone "600;911" and an
            // empty mobile.
            if (!e.SenderSMSNotify && !String.IsNullOrEmpty(e.SenderMobile))
            {
                e.SenderPhone = e.SenderMobile + ";" + e.SenderPhone;
                e.SenderMobile = "";
            }

            // For the recipient the landline is moved to Phone2 and the mobile becomes the main
            // phone; for example mobile "600" and phone "911" give Phone "600", Phone2 "911" and
            // an empty mobile. A value already in Phone2 is overwritten.
            if (!e.RecipientSMSNotify && !String.IsNullOrEmpty(e.RecipientMobile))
            {
                e.RecipientPhone2 = e.RecipientPhone;
                e.RecipientPhone = e.RecipientMobile;
                e.RecipientMobile = "";
            }
            return PutExpeditionOfflineReal(e);
        }

        /// <summary>
        /// Copies the offline expedition into locals, calls svc.PutExpeditionOffline with the
        /// active credentials and writes the returned codes back onto the same object, which is
        /// returned as Value.
        /// </summary>
        private ResultVO<ExpedicionOffVO> PutExpeditionOfflineReal(ExpedicionOffVO e)
        {
            #region VARIABLES LOCALES AUXILIARES
            decimal _AdvancePayment = e.AdvancePayment;
            string _AgencyClientCode = e.AgencyClientCode;
            string _AgencyDestinCode = e.AgencyDestinCode;
            string _AgencyOriginCode = e.AgencyOriginCode;
            string _ClientCode = e.ClientCode;
            decimal _ClientCollectionValue = e.ClientCollectionValue;
            string _ClientDepartment = e.ClientDepartament;
            string _ClientDocBarCode = e.ClientDocBarCode;
            string _ClientReference = e.ClientReference;
            string _ContactName = e.ContactName;
            bool _DestinManageRequired = e.DestinManageRequired;
            int? _DocumentsNum = e.DocumentsNum;
            decimal _DuaValue = e.DuaValue;
            bool? _FinalManagement = e.FinalManagement;
            string _FreightTypeCode = e.FreightTypeCode;
            bool _HasControl = e.HasControl;
            decimal _Height = e.Height;
            bool _IdentifyDestinRequired = e.IdentifyDestinRequired;
            bool _IgnoreError = e.IgnoreError;
            bool? _IsShippingStatusPendent = e.IsShippingStatusPendent;
            int _ItemsNum = e.ItemsNum;
            decimal _Lenght = e.Lenght;
            bool _OriginManageRequired = e.OriginManageRequired;
            int? _PackagesNum = e.PackagesNum;
            bool _PodScanRequired = e.PodScanRequired;
            string _RecipientAddress = e.RecipientAddress;
            string _RecipientCountry = e.RecipientCountry;
            string _RecipientEmail = e.RecipientEmail.Trim();
            bool _RecipientEmailNotify = e.RecipientEmailNotify;
            string _RecipientIdentification = e.RecipientIdentification;
            bool? _RecipientIdentityVerification = e.RecipientIdentityVerification;
            string _RecipientMobile = e.RecipientMobile;
            string _RecipientName = e.RecipientName;
            string _RecipientPhone = e.RecipientPhone;
            string _RecipientPhone2 = e.RecipientPhone2;
            string _RecipientPostalCode = e.RecipientPostalCode;
            bool _RecipientSMSNotify = e.RecipientSMSNotify;
            string _RecipientTown = e.RecipientTown;
            string _ReferralName = e.ReferralName;
            decimal _RefundValue = e.RefundValue;
            bool _ReturnRequired = e.ReturnRequired;
            bool _Saturday = e.Saturday;
            string _SenderAddress = e.SenderAddress;
            string _SenderCountry = e.SenderCountry;
            string _SenderEmail = e.SenderEmail.Trim();
            bool _SenderEmailNotify = e.SenderEmailNotify;
            string _SenderMobile = e.SenderMobile;
            string _SenderName = e.SenderName;
            string _SenderPhone = e.SenderPhone;
            string _SenderPostalCode = e.SenderPostalCode;
            bool _SenderSMSNotify = e.SenderSMSNotify;
            string _SenderTown = e.SenderTown;
            string _ShippingComments = e.ShippingComments;
            decimal _ShippingCostsDueValue = e.ShippingCostsDueValue;
            DateTime _ShippingDate = e.ShippingDate;
            string _ShippingType = e.ShippingType;
            decimal _ShippingValue = e.ShippingValue;
            decimal _Weight = e.Weight;
            decimal _Width = e.Width;
            // Passed by ref and starts as null; whatever the service writes back into it is not
            // copied onto the result.
            WS_TLX_AGENCIAS.ShipmentItem[] _ShipmentItems = null;
            string _AlbaranCodigo = e.AlbaranNumeroPropio;
            string _AlbaranRetornoCodigo = e.AlbaranRetornoNumero;
            #endregion

            #region VARIABLES SALIDA
            ResultVO<ExpedicionOffVO> resultado = new ResultVO<ExpedicionOffVO>();
            resultado.Ok = true;
            #endregion

            if (!UrlV(resultado))
                return resultado;

            string _AlbCTT = string.Empty;
            string _ClientDocCode = string.Empty;
            string _DescAgencyDestinCode = string.Empty;
            string _InternationShippingCode = string.Empty;
            string _ReturnShippingCode = string.Empty;
            string _ShipmentCode = string.Empty;
            string _ErrorCode = string.Empty;
            string _ErrorProcedence = string.Empty;
            bool _HasError = false;
            DateTime _SessionDate = DateTime.Now;
            // Sent as the comments input argument while still empty, then reused to receive the
            // service's comments output, which is not copied back either.
            string _ShippingCommentsOut = string.Empty;

            try
            {
                // Returns the CTT delivery note as the call's value. The destination agency is
                // passed by ref, so the service may replace it and the new value is written back
                // onto e below.
                _AlbCTT = svc.PutExpeditionOffline(_clave, _userId, null, _AdvancePayment, _AgencyClientCode, ref _AgencyDestinCode, _AgencyOriginCode, _ShippingCommentsOut, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode, _ClientReference, _ContactName, _DestinManageRequired, _DocumentsNum, _DuaValue, null, _FinalManagement, _FreightTypeCode, _HasControl, _Height, _IdentifyDestinRequired, _IgnoreError, _IsShippingStatusPendent, _ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PodScanRequired, _RecipientAddress, _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName, _RefundValue, _ReturnRequired, _Saturday, _SenderAddress, _SenderCountry, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify, _SenderTown, ref _ShipmentItems, _ShippingComments, _ShippingCostsDueValue, _ShippingDate, _AlbaranCodigo, _ShippingType, _ShippingValue, _AlbaranRetornoCodigo, _Weight, _Width, out _ShippingCommentsOut, out _ClientDocCode, out _DescAgencyDestinCode, out _ErrorCode, out _ErrorProcedence, out _HasError, out _InternationShippingCode, out _SessionDate, out _ReturnShippingCode, out _ShipmentCode);
                
                // The own and return delivery note codes were passed by value, so these two
                // assignments store the same values the object already held.
                e.AlbaranNumeroPropio = _AlbaranCodigo;
                e.AlbaranRetornoNumero = _AlbaranRetornoCodigo;
                e.AlbCTT = _AlbCTT;
                e.ClientDocCode = _ClientDocCode;
                e.DescAgencyDestinCode = _DescAgencyDestinCode;
                e.AgencyDestinCode = _AgencyDestinCode;
                e.InternationShippingCode = _InternationShippingCode;
                e.ReturnShippingCode = _ReturnShippingCode;
                e.ShipmentCode = _ShipmentCode;

                // On a reported error the codes already written onto e stay there, but the result
                // returns without Value.
                if (_HasError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al grabar la expedición en TourLine hemos recibido un error:" + _ErrorCode + " " + _ErrorProcedence;
                    return resultado;
                }
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al grabar la expedición en TourLine hemos recibido un error:" + exc.Message;
            }


            resultado.Value = e;
            return resultado;
        }

        private bool UrlV(ResultVO _r1)
        {

            if (ProduccionModo)
            {
                if (Uri.IsWellFormedUriString(WsUrlProduccion, UriKind.Absolute))
                {
                    return true;
                }
                else
                {
                    _r1.Message = "La ruta seleccionada para la comunicación con TourLine Express es incorrecta, no se puede operar con sus WS";
                    _r1.Ok = false;
                    return false;
                }
            }
            else
            {
                if (Uri.IsWellFormedUriString(WsUrlCalidad, UriKind.Absolute))
                {
                    return true;
                }
                else
                {
                    _r1.Message = "La ruta seleccionada para la comunicación con TourLine Express TESTING es incorrecta, no se puede operar con sus WS";
                    _r1.Ok = false;
                    return false;
                }
            }

        }

        /// <summary>
        /// Fetches tracking events for one shipment with the active credentials and maps each
        /// ItemTrack into an ItemTrackVO. Unlike most calls it runs no URL check and reads
        /// _ClientCode.Length directly, so the code must not be null.
        /// </summary>
        public ResultVO<BindingList<ItemTrackVO>> GetShippingTracking(string _ClientCode, string _ShippingCode)
        {
            // Only the last five characters of the client code are sent; for example "0012345"
            // becomes "12345", and codes of five characters or fewer are left as they are.
            if (_ClientCode.Length > 5)
            {
                _ClientCode = _ClientCode.Substring(_ClientCode.Length - 5);
            }
            #region VARIABLES SALIDA
            ResultVO<BindingList<ItemTrackVO>> resultado = new ResultVO<BindingList<ItemTrackVO>>();
            resultado.Value = new BindingList<ItemTrackVO>();
            resultado.Ok = true;
            #endregion
            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            // Starts as an empty array; the out argument replaces it, and the null check below
            // covers a null reply.
            WS_TLX_AGENCIAS.ItemTrack[] _data = new WS_TLX_AGENCIAS.ItemTrack[0];
            DateTime _datetime = DateTime.Now;

            try
            {
                _raison = svc.GetShippingTracking(_clave, _userId, AgenciaCargoCodigo, _ClientCode, _ShippingCode, out _prov, out _bhInError, out _datetime, out _data);

                if (_data != null)
                    for (int i = 0; i < _data.Length; i++)
                    {
                        string trafficType = _data[i].TrafficType;
                        string itemCode = _data[i].ItemCode;
                        string cttPrimeShippingCode = _data[i].CttPrimeShippingCode;
                        string status = _data[i].Status;
                        string eventLocation = _data[i].EventLocation;
                        DateTime statusDateTime = _data[i].StatusDateTime;
                        string statusCode = _data[i].StatusCode;
                        string incidenceComments = _data[i].IncidenceComments;

                        ItemTrackVO track = new ItemTrackVO();
                        track.TrafficType = trafficType;
                        track.ItemCode = itemCode;
                        track.CttPrimeShippingCode = cttPrimeShippingCode;
                        track.Status = status;
                        track.EventLocation = eventLocation;
                        track.StatusDateTime = statusDateTime;
                        track.StatusCode = statusCode;
                        track.IncidenceComments = incidenceComments;
                        resultado.Value.Add(track);
                    }

                if (_bhInError)
                {
                    resultado.Ok = false;
                    // The message quotes the trimmed client code rather than the shipping code
                    // that was looked up.
                    resultado.Message = "Al generar el seguimiento del envío '" + _ClientCode + "' nos da el error " + _raison + " " + _prov;
                    return resultado;
                }
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al generar el seguimiento del envío '" + _ClientCode + "' nos da el error " + exc.Message;
            }



            return resultado;
        }

        /// <summary>
        /// Queries shipment status by shipment code or client reference and maps each returned
        /// EstadoEnvio through EE2EE. The shipment type must be "T" or "E", as in
        /// GetManifestedShippings.
        /// </summary>
        public ResultVO<BindingList<EstadoEnvioVO>> GetEstado(string _ClientCode, string _ClientReference, string _ShipmentCode, bool _HistoryLevel, string _ShippingType, bool _ReturnMobilityInfo)
        {

            #region VARIABLES SALIDA

            ResultVO<BindingList<EstadoEnvioVO>> resultado = new ResultVO<BindingList<EstadoEnvioVO>>();
            resultado.Value = new BindingList<EstadoEnvioVO>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado))
                return resultado;

            // When no shipment code is given a client reference is required; with a shipment code
            // present the reference may be blank.
            if (string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                if (string.IsNullOrWhiteSpace(_ClientReference) || string.IsNullOrWhiteSpace(_ClientReference))
                {
                    resultado.Ok = false;
                    resultado.Message = "Para obtener el estado de un envío debe de especificar el código de cliente y el albarán del envío";
                    return resultado;
                }
            }

            if (_ShippingType != "T" && _ShippingType != "E")
            {
                resultado.Ok = false;
                resultado.Message = "El tipo de envío ha de ser 'T' o 'E'";
                return resultado;
            }

            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            bool? _ReturnMobilityInfoVal = _ReturnMobilityInfo;
            DateTime _datetime = DateTime.Now;

            try
            {
                // The mobility data returned by the service is received into a local but not
                // copied into the result.
                _raison = svc.GetEstado(_clave, _userId, AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ReturnMobilityInfoVal, _ShipmentCode, _ShippingType, out _prov, out WS_TLX_AGENCIAS.EstadoEnvio[] estados, out _bhInError, out WS_TLX_AGENCIAS.MobilityData _MobilityData, out _datetime);
                if (estados != null)
                    for (int i = 0; i < estados.Length; i++)
                    {
                        resultado.Value.Add(EE2EE(estados[i]));
                    }

                // An error flag with result code "Ec05" is not treated as a failure, so the call
                // still returns Ok true with whatever states were mapped.
                if (_bhInError && _raison != "Ec05")
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar el estado del envío nos da el error " + _raison + " " + _prov;
                    return resultado;
                }
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al buscar el estado del envío nos da el error " + exc.Message;
            }



            return resultado;
        }

        /// <summary>
        /// Thin pass-through for fetching service events by batch, using the user, key and agency
        /// passed in rather than the stored credentials. It returns the service's error message,
        /// and all details come back through the out parameters.
        /// </summary>
        public string GetServiceEvents(string _usuario, string _clave, string _agenciaCode, string clienteCode,
            DateTime fechaUltimoLote, string _tipoTrafico,
            out string ErrorMessage, out bool HasError, out bool IsLastBatch, out DateTime LastRegisteredDateTime,
            out DateTime Respuesta, out WS_TLX_AGENCIAS.EventosEnvioExt[] EstadosEnvios)
        {

            // Defaults are set before the try so every out parameter has a value even when the
            // call throws; HasError starts true so a thrown call still reads as failed.
            ErrorMessage = string.Empty;
            HasError = true;
            IsLastBatch = false;
            LastRegisteredDateTime = new DateTime();
            Respuesta = new DateTime();

            try {
                svc.GetServiceEvents(_clave, _usuario , _agenciaCode, clienteCode,
                                                fechaUltimoLote, _tipoTrafico,
                                                out ErrorMessage , out HasError , out IsLastBatch , out LastRegisteredDateTime,
                                                out Respuesta , out EstadosEnvios) ;
            }catch {
                EstadosEnvios = null;
                return string.Empty;
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Maps a service EstadoEnvio into an EstadoEnvioVO, copying nullable dates and codes only
        /// when they hold a value and filling the status time when the service left it empty.
        /// </summary>
        private EstadoEnvioVO EE2EE(WS_TLX_AGENCIAS.EstadoEnvio b)
        {
            EstadoEnvioVO a = new EstadoEnvioVO();
            a.AgencyClientCode = b.AgencyClientCode;
            a.AgencyDestinCode = b.AgencyDestinCode;
            a.AgencyOriginCode = b.AgencyOriginCode;
            a.ClientCode = b.ClientCode;
            a.ClientDepartment = b.ClientDepartment;
            // new DateTime(Ticks) keeps the clock value but drops the original Kind, giving an
            // unspecified Kind; IncidenceClosingDateTime below is copied with its Kind kept.
            if (b.DeliveryDate.HasValue)
                a.DeliveryDate = new DateTime(b.DeliveryDate.Value.Ticks);
            if (b.IncidenceClosingDateTime.HasValue)
                a.IncidenceClosingDateTime = b.IncidenceClosingDateTime.Value;
            if (b.IncidenceCode.HasValue)
                a.IncidenceCode = b.IncidenceCode.Value;
            a.IncidenceComments = b.IncidenceComments;
            if (b.IncidenceDateTime.HasValue)
                a.IncidenceDateTime = new DateTime(b.IncidenceDateTime.Value.Ticks);
            a.IncidenceDescription = b.IncidenceDescription;
            a.IncidenceStatusCode = b.IncidenceStatusCode;
            a.IsIncidenceClosed = b.IsIncidenceClosed;
            a.Reference = b.Reference;
            a.ShipmentCode = b.ShipmentCode;
            a.ShippingDate = b.ShippingDate;
            // The history array goes through SH, which turns a null array into an empty list.
            a.ShippingHistory = SH(b.ShippingHistory);
            a.Status = b.Status;
            a.StatusDescription = b.StatusDescription;
            // Status time fallback: an empty StatusDateTime with Status 3 and a delivery date uses
            // that delivery date; any other empty case uses the current time. Both fallbacks
            // prefix "!! " to the description, so a status "Entregado" at 10:00 with no status
            // time gives StatusDateTime 10:00 and "!! Entregado".
            if (b.StatusDateTime.HasValue)
            {
                a.StatusDateTime = b.StatusDateTime.Value;
            }
            else if (b.DeliveryDate.HasValue && b.Status == 3)
            {
                a.StatusDateTime = b.DeliveryDate.Value;
                a.StatusDescription = "!! " + a.StatusDescription;
            }
            else
            {
                a.StatusDateTime = System.DateTime.Now;
                a.StatusDescription = "!! " + a.StatusDescription;
            }



            return a;
        }

        /// <summary>
        /// Converts the service history array into a bindable list; a null array gives an empty
        /// list rather than null.
        /// </summary>
        private BindingList<HistoryVO> SH(WS_TLX_AGENCIAS.History[] h)
        {
            BindingList<HistoryVO> r = new BindingList<HistoryVO>();
            if (h == null)
                return r;

            for (int i = 0; i < h.Length; i++)
            {
                HistoryVO v = new HistoryVO();
                v.Description = h[i].Description;
                v.IncidenceStatusCode = h[i].IncidenceStatusCode;
                v.IncidentStatus = h[i].IncidentStatus;
                v.ItemCode = h[i].ItemCode;
                v.Status = h[i].Status;
                v.StatusDateTime = h[i].StatusDateTime;
                v.StatusDescription = h[i].StatusDescription;
                r.Add(v);
            }

            return r;
        }

        /// <summary>
        /// Retrieves detailed pickup records by client reference or shipment code after resolving
        /// the client's credentials, mapping each returned record through D2C.
        /// </summary>
        public ResultVO<BindingList<RecogidaTLXVO>> GetInfoRecogida(string _ClientCode, string _ClientReference,
              bool _HistoryLevel, string _ShipmentCode)
        {
            #region VARIABLES SALIDA

            ResultVO<BindingList<RecogidaTLXVO>> resultado = new ResultVO<BindingList<RecogidaTLXVO>>();
            resultado.Value = new BindingList<RecogidaTLXVO>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado))
                return resultado;

            // Resolution runs before the blank client code check, so a code with no matching user
            // fails here with the resolver's message.
            var crc = ClienteResolver(_ClientCode);
            if (!crc.Ok)
            {
                resultado = new ResultVO<BindingList<RecogidaTLXVO>>(crc);
                return resultado;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                resultado.Ok = false;
                resultado.Message = "Para obtener la información de envíos en datos auxiliares hay que especificar el código de cliente";
                return resultado;
            }

            // At least one of the two lookup keys must be non-blank; either alone is enough.
            if (string.IsNullOrWhiteSpace(_ClientReference) && string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                resultado.Ok = false;
                resultado.Message = "Para obtener la información detallada de un envio hay que especificar el código del envío o la referencia";
                return resultado;
            }

            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            DateTime _datetime = DateTime.Now;

            try
            {
                _raison = svc.GetInfoRecogida(_clave, _userId, AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ShipmentCode, out _prov, out _bhInError, out WS_TLX_AGENCIAS.RecogidaExt[] _Recogidas, out _datetime);
                if (_Recogidas != null)
                    for (int i = 0; i < _Recogidas.Length; i++)
                    {
                        resultado.Value.Add(D2C(_Recogidas[i]));
                    }

                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al buscar la información detallada de un envio nos da el error " + _raison + " " + _prov;
                    return resultado;
                }
            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al buscar la información detallada de un envio nos da el error " + exc.Message;
            }


            return resultado;
        }

        /// <summary>
        /// Maps a service Recogida into a RecogidaTLXVO; the service's mobile phone fields land in
        /// RecipientMobile and SenderMobile, and fields absent here stay at their defaults.
        /// </summary>
        private RecogidaTLXVO D2C(WS_TLX_AGENCIAS.Recogida Recogida)
        {
            RecogidaTLXVO vo = new RecogidaTLXVO();
            vo.AdvancePayment = Recogida.AdvancePayment;
            vo.AgencyClientCode = Recogida.AgencyClientCode;
            vo.AgencyDestinCode = Recogida.AgencyDestinCode;
            vo.AgencyOriginCode = Recogida.AgencyOriginCode;
            vo.ClientCode = Recogida.ClientCode;
            vo.ClientCollectionValue = Recogida.ClientCollectionValue;
            vo.ClientDepartment = Recogida.ClientDepartment;
            vo.ClientDocCode = Recogida.ClientDocCode;
            vo.ContactName = Recogida.ContactName;
            // DeliveryDate keeps its previous value when the service sends none; when present it
            // is rebuilt from ticks with an unspecified Kind.
            if(Recogida.DeliveryDate.HasValue)
                vo.DeliveryDate = new DateTime(Recogida.DeliveryDate.Value.Ticks);
            vo.DeliveryMaxHour = Recogida.DeliveryMaxHour;
            vo.DeliveryMaxHour2nd = Recogida.DeliveryMaxHour2nd;
            vo.DeliveryMinHour = Recogida.DeliveryMinHour;
            vo.DeliveryMinHour2nd = Recogida.DeliveryMinHour2nd;
            vo.DestinManageRequired = Recogida.DestinManageRequired;
            // DocumentsNum and PackagesNum are cast to int to fit the VO's fields.
            vo.DocumentsNum = (int)Recogida.DocumentsNum;
            vo.DuaValue = Recogida.DuaValue;
            vo.HasPod = Recogida.HasPod;
            vo.Height = Recogida.Height;
            vo.IdentifyDestinRequired = Recogida.IdentifyDestinRequired;
            vo.IsNulled = Recogida.IsNulled;
            vo.ItemsNum = Recogida.ItemsNum;
            vo.Lenght = Recogida.Lenght;
            if (Recogida.NulledDate.HasValue)
                vo.NulledDate = new DateTime(Recogida.NulledDate.Value.Ticks);
            vo.OriginManageRequired = Recogida.OriginManageRequired;
            vo.PackagesNum = (int)Recogida.PackagesNum;
            vo.PodScanRequired = Recogida.PodScanRequired;
            vo.RecipientAddress = Recogida.RecipientAddress;
            vo.RecipientCountry = Recogida.RecipientCountry;
            vo.RecipientEmail = Recogida.RecipientEmail;
            vo.RecipientEmailNotify = Recogida.RecipientEmailNotify;
            vo.RecipientMobile = Recogida.RecipientMobilePhone;
            vo.RecipientName = Recogida.RecipientName;
            vo.RecipientPhone = Recogida.RecipientPhone;
            vo.RecipientPostalCode = Recogida.RecipientPostalCode;
            vo.RecipientSMSNotify = Recogida.RecipientSMSNotify;
            vo.RecipientTown = Recogida.RecipientTown;
            vo.Reference = Recogida.Reference;
            vo.ReferralName = Recogida.ReferralName;
            vo.RefundValue = Recogida.RefundValue;
            vo.ReturnRequired = Recogida.ReturnRequired;
            vo.Saturday = Recogida.Saturday;
            vo.SenderAddress = Recogida.SenderAddress;
            vo.SenderCountry = Recogida.SenderCountry;
            vo.SenderDept = Recogida.SenderDept;
            vo.SenderEmail = Recogida.SenderEmail;
            vo.SenderEmailNotify = Recogida.SenderEmailNotify;
            vo.SenderMobile = Recogida.SenderMobilePhone;
            vo.SenderName = Recogida.SenderName;
            vo.SenderPhone = Recogida.SenderPhone;
            vo.SenderPostalCode = Recogida.SenderPostalCode;
            vo.SenderSMSNotify = Recogida.SenderSMSNotify;
            vo.SenderTown = Recogida.SenderTown;
            vo.ShipmentCode = Recogida.ShipmentCode;
            vo.ShippingComments = Recogida.ShippingComments;
            vo.ShippingCostsDueValue = Recogida.ShippingCostsDueValue;
            vo.ShippingDate = Recogida.ShippingDate;
            vo.ShippingType = Recogida.ShippingType;
            vo.ShippingValue = Recogida.ShippingValue;
            // The vehicle type code is turned into text with ToString so it fits the VO's string
            // field.
            vo.VehicleTypeCode = Recogida.VehicleTypeCode.ToString();
            vo.VehicleTypeDesc = Recogida.VehicleTypeDesc;
            vo.Weight = Recogida.Weight;
            vo.Width = Recogida.Width;
            return vo;
        }

        /// <summary>
        /// Fetches label images for one shipment using the active credentials and returns each
        /// image as a byte array.
        /// </summary>
        public ResultVO<List<byte[]>> GetEtiquetaImg(string _ClientCode, string _ClientReference,
            bool _HistoryLevel, string _ShipmentCode)
        {
            #region VARIABLES SALIDA

            ResultVO<List<byte[]>> resultado = new ResultVO<List<byte[]>>();
            resultado.Value = new List<byte[]>();
            resultado.Ok = true;

            #endregion

            if (!UrlV(resultado))
                return resultado;

            string _raison = "";
            bool _bhInError = false;
            string _prov = "";
            byte[][] imagenesEtiqueta = null;
            DateTime _datetime = DateTime.Now;

            try
            {
                // Only _ShipmentCode and the stored agency and credentials vary; the client code
                // and reference are sent empty, the history flag as true, and the two format
                // fields as the fixed strings "Ci" and "img".
                _raison = svc.GetEtiquetaImg(_clave, _userId, AgenciaCargoCodigo, "", "", true, "Ci", "img", _ShipmentCode, out _prov, out _bhInError, out imagenesEtiqueta, out _datetime);
                // A missing or empty image array is treated as a failure before the error flag is
                // read, so an error reply without images reports this generic message instead of
                // the service's reason.
                if (imagenesEtiqueta == null || imagenesEtiqueta.Length == 0)
                {
                    resultado.Ok = false;
                    resultado.Message = "No se han recibido las referencias de las Imagenes de etiqueta";
                    return resultado;
                }

                // Images are added in the order the service returned them; a reply that has images
                // but also an error flag still fails after they are added.
                foreach (byte[] imag in imagenesEtiqueta)
                    resultado.Value.Add(imag);
                

                if (_bhInError)
                {
                    resultado.Ok = false;
                    resultado.Message = "Al obtener la imagen de etiqueta '" + _ShipmentCode + "' nos da el error " + _raison + " " + _prov;
                    return resultado;
                }

            }
            catch (Exception exc)
            {
                resultado.Ok = false;
                resultado.Message = "Al obtener la imagen de etiqueta '" + _ShipmentCode + "' nos da el error " + exc.Message;
            }


            return resultado;
        }
        
        #endregion

    }
}
