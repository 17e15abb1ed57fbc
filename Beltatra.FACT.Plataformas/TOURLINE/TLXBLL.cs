/*
 * Wraps a carrier's customer SOAP service. Public methods validate their arguments, call one
 * operation through a shared WCF client, and turn the service's out parameters and arrays into
 * local value objects inside a ResultVO. Init must run first: it stores the account list and the
 * agency code, builds the client for staging or production, and fills each account's service list
 * through GetServices. Many methods then call ClienteResolver, which copies one account's user and
 * password into instance fields that the service call reads; the others send whatever credentials
 * the previous resolving call left. Several public methods check their input and hand off to a
 * private helper that makes the call and maps the reply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TOURLINE.VO;
using Beltatra.FACT.Plataformas.WS_TLX_CLIENTES;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    /// <summary>
    /// Client for the carrier's customer web service. One WCF client is shared by every configured
    /// customer account. The credentials used on each call are instance state, switched by
    /// ClienteResolver, so the account a call runs under is whichever was resolved last. Public
    /// methods report validation failures, service-reported errors and exceptions from the service
    /// call through Ok and Message on the returned ResultVO.
    /// </summary>
    public class TLXBLL
    {
        /// <summary>
        /// Read only by Init when it builds the client. True picks the production address with
        /// transport security, and false keeps the staging address over plain HTTP. Changing it has
        /// no effect until Init runs again.
        /// </summary>
        bool ProduccionModo;

        /// <summary>
        /// Created only in Init, and only after the account list passes validation. If Init returns
        /// early, this stays null and every service call fails inside its try block.
        /// </summary>
        Service1Client svc;

        /// <summary>
        /// Credentials of the account resolved last. Read by every service call below and
        /// overwritten by each ClienteResolver call.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Password of the resolved account. Every service call passes it first and _userId second,
        /// so the pair must come from the same account, which ClienteResolver ensures by setting
        /// both from one entry.
        /// </summary>
        private string _clave;
        /// <summary>
        /// Service list of the last client resolved with _ConArticulo true, read by
        /// ArticuloEsValido. It starts null, so until such a resolution happens every article code
        /// is treated as invalid.
        /// </summary>
        private List<ServicioVO> _serviciosValidos = null;
        /// <summary>
        /// Configured accounts. Both ClienteResolver overloads read Count without a null check, so
        /// a resolving method called before Init has stored a list throws NullReferenceException to
        /// its caller, because the resolver runs outside any try.
        /// </summary>
        private List<WsUsuarioVO> _usuarios = null;

        /// <summary>
        /// Sets nothing. Usuarios, AgenciaCargoCodigo and the service client stay unset until Init
        /// is called.
        /// </summary>
        public TLXBLL()
        {
        }

        /// <summary>
        /// Stores the settings first, so AgenciaCargoCodigo, Usuarios and ProduccionModo are kept
        /// even when the validation below fails. Each account needs a client code, a user and a
        /// password. The first account missing any of them stops Init before the service client is
        /// created.
        /// </summary>
        public ResultVO Init(List<WsUsuarioVO> _Usuarios, string _AgenciaCargoCodigo, bool _ProduccionModo)
        {
            // Ok starts true and is cleared by each failure path, including the final check on
            // Message at the end of the method.
            ResultVO result = new ResultVO();
            result.Ok = true;
            this.AgenciaCargoCodigo = _AgenciaCargoCodigo;
            this.Usuarios = _Usuarios;
            this.ProduccionModo = _ProduccionModo;

            // A null list is caught here and an empty one by the next check. Both give the same
            // message and return before the service client exists.
            if (_Usuarios == null)
            {
                result.Ok = false;
                result.Message = "ERROR: No hay logins en configuracion para TLX";
                return result;
            }

            if (_Usuarios.Count <= 0)
            {
                result.Ok = false;
                result.Message = "ERROR: No hay logins en configuracion para TLX";
                return result;
            }

            // Every account is validated before any network work. The scan returns at the first
            // bad entry, so with accounts at indexes 0, 1 and 2, where 1 lacks a password and 2
            // lacks a user, only index 1 is reported. Whitespace-only values count as missing.
            for (int i = 0; i < this.Usuarios.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(this.Usuarios[i].ClienteCodigo) || string.IsNullOrWhiteSpace(this.Usuarios[i].Usuario) || string.IsNullOrWhiteSpace(this.Usuarios[i].Clave))
                {
                    result.Ok = false;
                    result.Message = "ERROR: Faltan Parametros en la configuracion, indice: " + i.ToString() + ", Cod Cliente: ";
                    return result;
                }
            }

            try
            {
         
                // A new BasicHttpBinding has security mode None, which is what the plain HTTP
                // staging address needs.
                System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
                System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress("http://staging.wsclientes.ttcargo.com/WS_TLX_Clientes/Service1.asmx");
                // Uses the staging endpoint unless production mode is on.
                if (ProduccionModo)
                {
                    // Production swaps in the HTTPS address and switches this same binding to
                    // Transport security. The client below is built from whichever binding and
                    // address pair is in place at that point.
                    endpoint = new System.ServiceModel.EndpointAddress("https://wscli.tourline-express.com/WS_TLX_Clientes/Service1.asmx");
                    binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }
                // Created inside the try, so a failure here is reported through the catch below. A
                // second Init replaces this client and the stored settings for all later calls on
                // the instance.
                svc = new WS_TLX_CLIENTES.Service1Client(binding, endpoint);


                // Each GetServices call resolves its account, so after this loop Usuario and Clave
                // belong to the last configured account. A failing account does not stop the loop:
                // its error is appended and the remaining accounts still get their service lists.
                for (int i = 0; i < this.Usuarios.Count; i++)
                {
                    var d = this.GetServices(this.Usuarios[i].ClienteCodigo);
                    if (!d.Ok)
                    {
                        result.Ok = false;
                        // Each failing account appends its own line, so with two failing accounts
                        // Message holds two "ERROR GetService:" entries, each wrapped in newlines.
                        // The first entry therefore starts with a newline.
                        result.Message = result.Message + "\nERROR GetService:" + d.Message + "\n";
                    }else
                    {
                        // Only a successful load writes the list. A failed account keeps whatever
                        // Servicios it already had, and ArticuloEsValido will later use that list
                        // for it.
                        this.Usuarios[i].Servicios = d.Value.Servicios;
                    }
                }
            }
            catch (Exception ex)
            {
                result.Ok = false;
                // This replaces Message instead of appending to it, so entries collected for
                // earlier accounts are no longer in the result.
                result.Message = "\nERROR GetService:" + ex.Message;
            }

            // Any text appended to Message by the loop marks the whole Init as failed, even when
            // the other accounts loaded.
            if (!string.IsNullOrWhiteSpace(result.Message))
            {
                result.Ok = false;
            }

            // On this path Ok is true only when every account passed the checks, every service
            // list loaded, and nothing was thrown.
            return result;
        }

        /// <summary>
        /// Loads the credentials of the configured account whose ClienteCodigo matches exactly
        /// (ordinal and case-sensitive) into Usuario and Clave. Every later service call reads them
        /// from the instance. With duplicate codes the first entry wins. On no match, Usuario,
        /// Clave and ServiciosValidos keep whatever the previous call left. The credentials stay
        /// set after the call returns.
        /// </summary>
        private ResultVO ClienteResolver(string _ClienteCodigo, bool _ConArticulo = true)
        {
            ResultVO result = new ResultVO();
            result.Ok = false;

            for (int i = 0; i < this.Usuarios.Count; i++)
            {
                // Ordinal string equality. After Init has validated the list no account has a
                // blank code, so a null or whitespace argument always ends in the not-found
                // result.
                if (this.Usuarios[i].ClienteCodigo == _ClienteCodigo)
                {
                    // User and password are written together from the same entry, so a later call
                    // never pairs one account's user with another account's password.
                    this.Usuario = this.Usuarios[i].Usuario;
                    this.Clave = this.Usuarios[i].Clave;
                    // GetServices passes false because it runs while the service lists are still
                    // being loaded, before Servicios has been filled for this account. When true,
                    // ServiciosValidos becomes this account's list, which is null if loading its
                    // services failed in Init.
                    if (_ConArticulo)
                    {
                        this.ServiciosValidos = this.Usuarios[i].Servicios;
                    }
                    result.Ok = true;
                    return result;
                }

            }

            result.Ok = false;
            result.Message = "ERROR: No existe el cliente en la lista";

            return result;
        }

        /// <summary>
        /// Resolves credentials from the first configured account flagged Activo, whatever its
        /// client code. Only GetAgencyHolidays uses this overload.
        /// </summary>
        private ResultVO ClienteResolver()
        {
            ResultVO result = new ResultVO();
            result.Ok = false;

            for (int i = 0; i < this.Usuarios.Count; i++)
            {
                // Init never checks Activo, so a list with no active account passes Init and fails
                // only when this overload runs.
                if (this.Usuarios[i].Activo)
                {
                    // This overload leaves ServiciosValidos alone, so the article list stays with
                    // whichever client was resolved before.
                    this.Usuario = this.Usuarios[i].Usuario;
                    this.Clave = this.Usuarios[i].Clave;
                    result.Ok = true;
                    return result;
                }
            }

            result.Ok = false;
            result.Message = "ERROR: No exite ningun cliente activo";

            return result;
        }

        /// <summary>
        /// Public setter: assigning it from outside changes the user every later call sends, until
        /// the next resolution overwrites it.
        /// </summary>
        public string Usuario
        {
            get { return _userId; }
            set { _userId = value; }
        }
        /// <summary>
        /// Same as Usuario: setting it directly changes the password sent by every later call until
        /// the next resolution overwrites it.
        /// </summary>
        public string Clave
        {
            get { return _clave; }
            set { _clave = value; }
        }
        /// <summary>
        /// Set by Init without validation. Most service calls send it as the agency argument, and
        /// PutExpedition, PutExpeditionOffline and PutSpecial also copy it onto the caller's
        /// object. GetAgencyHolidays sends an empty agency code instead.
        /// </summary>
        public string AgenciaCargoCodigo { get; set; }

        /// <summary>
        /// Backed by the field ArticuloEsValido reads. ClienteResolver with _ConArticulo true
        /// overwrites it on every match, so a value set from outside lasts only until the next such
        /// resolution.
        /// </summary>
        public List<ServicioVO> ServiciosValidos
        {
            get { return _serviciosValidos; }
            set { _serviciosValidos = value; }
        }

        /// <summary>
        /// Replacing the list through this setter skips Init's checks and loads no service lists.
        /// The next resolution simply searches the new list.
        /// </summary>
        public List<WsUsuarioVO> Usuarios
        {
            get { return _usuarios; }
            set { _usuarios = value; }
        }

        /// <summary>
        /// Maps a service error code to its text. Matching is exact, including the "WS-" prefix and
        /// case. Unknown codes give an empty string.
        /// </summary>
        public string CodigosError(string _c)
        {
            string result = string.Empty;
            // Ordinary string switch. A null code matches no case and lands in default, giving the
            // same empty string as any unknown code.
            switch (_c)
            {
                case "WS-20":
                    result = "Identificador de la operación no informado.";
                    break;
                case "WS-21":
                    result = "Identificador de la operación no válido.";
                    break;
                case "WS-30":
                    result = "Clave del servicio no informada.";
                    break;
                case "WS-40":
                    result = "Usuario no informado.";
                    break;
                case "WS-41":
                    result = "Usuario no válido o no autorizado para este servicio.";
                    break;
                case "WS-50":
                    result = "Conversión de fecha de recogida no válida.";
                    break;
                case "WS-51":
                    result = "Conversión de fecha máxima de entrega no válida.";
                    break;
                case "WS-52":
                    result = "Conversión de fecha mínima de entrega no válida.";
                    break;
                case "WS-80":
                    result = "Código de cliente no informado.";
                    break;
                case "WS-90":
                    result = "País de destino no informado.";
                    break;
                case "WS-100":
                    result = "Nombre de destino no informado.";
                    break;
                case "WS-110":
                    result = "Población de destino no informada.";
                    break;
                case "WS-120":
                    result = "Código postal de destino no informado.";
                    break;
                case "WS-130":
                    result = "Usuario no válido o no autorizado para este cliente.";
                    break;
                case "WS-140":
                    result = "Código de método de entrega no informado.";
                    break;
                case "WS-160":
                    result = "País de origen no informado.";
                    break;
                case "WS-170":
                    result = "Nombre de origen no informado.";
                    break;
                case "WS-180":
                    result = "Población de origen no informada.";
                    break;
                case "WS-190":
                    result = "Código postal de origen no informado.";
                    break;
                case "WS-230":
                    result = "Código postal incorrecto.";
                    break;
                case "WS-240":
                    result = "Código postal no informado.";
                    break;
                case "WS-260":
                    result = "Población no informada.";
                    break;
                case "WS-270":
                    result = "Agencia de origen no informada.";
                    break;
                case "WS-290":
                    result = "Código de tipo de expedición no informado.";
                    break;
                case "WS-300":
                    result = "Tipo de expedición no válido.";
                    break;
                case "WS-310":
                    result = "Fecha de expedición no válida.";
                    break;
                case "WS-330":
                    result = "Importe de reembolso no válido.";
                    break;
                case "WS-340":
                    result = "Peso no informado.";
                    break;
                case "WS-350":
                    result = "Ancho no informado.";
                    break;
                case "WS-360":
                    result = "Alto no informado.";
                    break;
                case "WS-370":
                    result = "Profundo no informado.";
                    break;
                case "WS-380":
                    result = "Bultos no informados.";
                    break;
                case "WS-390":
                    result = "Código de acción final no informado.";
                    break;
                case "WS-393":
                    result = "Fecha de recogida no informada.";
                    break;
                case "WS-394":
                    result = "Fecha de recogida incorrecta.";
                    break;
                case "WS-395":
                    result = "Hora máxima de recogida no informada.";
                    break;
                case "WS-396":
                    result = "Hora mínima de recogida no informada.";
                    break;
                case "WS-397":
                    result = "Tipo de vehículo no informado u obligatorio.";
                    break;
                case "WS-400":
                    result = "Código de acción final o operador incorrecto.";
                    break;
                case "WS-410":
                    result = "Código de acción final no válido.";
                    break;
                case "WS-420":
                    result = "Operador en acción final no válido.";
                    break;
                case "WS-430":
                    result = "Valor de acción final no válido.";
                    break;
                case "WS-440":
                    result = "El peso no puede ser inferior a 1 Kg.";
                    break;
                case "WS-450":
                    result = "Código de servicio especial no informado.";
                    break;
                case "WS-460":
                    result = "Código de interfaz de cliente no informado.";
                    break;
                case "WS-470":
                    result = "Código de contacto de recogida no informado.";
                    break;
                case "WS-480":
                    result = "Código de transportista con servicio especial no válido.";
                    break;
                case "WS-485":
                    result = "Acción final no válida.";
                    break;
                case "WS-700":
                    result = "Teléfono incorrecto.";
                    break;
                case "WS-710":
                    result = "Envío no existente.";
                    break;
                case "WS-800":
                    result = "Sin datos.";
                    break;
                case "WS-1000":
                    result = "Imagen no generada.";
                    break;
                case "WS-1090":
                    result = "Número de albarán TLX no informado.";
                    break;
                case "WS-1100":
                    result = "No puede manifestar envíos para la fecha indicada.";
                    break;
                case "WS-1110":
                    result = "El número máximo de kilos en expediciones orientadas a salida a soporte es de 1200.";
                    break;
                case "WS-1120":
                    result = "Código de transportista destino obligatorio.";
                    break;
                case "WS-1130":
                    result = "No existe la expedición.";
                    break;
                case "WS-1140":
                    result = "El valor de dimensiones no es válido. Debe informarse con valores superiores a 1 y en el rango 0.1 metros (10 cm) - 243.84 metros (800 cm).";
                    break;
                case "WS-1150":
                    result = "Tipo de referencia no encontrado.";
                    break;
                case "WS-1160":
                    result = "Envios remisionados no pueden modificar su servicio.";
                    break;
                case "WS-1170":
                    result = "No puede cobrarse recogida en destino en exterior.";
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Needs a postal code or a town. The 5-character length rule applies only when the town is
        /// blank. Example: "2800" alone is rejected, while "2800" with a town is sent to the
        /// service unchanged.
        /// </summary>
        public ResultVO<AgenciaCanVO> getAgenciaCan(string _CodigoPostal, string _Poblacion)
        {
            ResultVO<AgenciaCanVO> result = new ResultVO<AgenciaCanVO>();
            result.Ok = true;

            if (string.IsNullOrWhiteSpace(_CodigoPostal) && string.IsNullOrWhiteSpace(_Poblacion))
            {
                result.Ok = false;
                result.Message = "  No se ha informado código postal ni población del destinatario";
                return result;
            }

            if (!string.IsNullOrWhiteSpace(_CodigoPostal) && string.IsNullOrWhiteSpace(_Poblacion) && _CodigoPostal.Length != 5)
            {
                result.Ok = false;
                result.Message = "  Error de formato en el código postal";
                return result;
            }

            // The out values start empty. They are copied into Value only when the service reports
            // no error.
            string agenciacodigo = string.Empty;
            string kmagencia = string.Empty;
            string agencianom = string.Empty;
            string agenciacp = string.Empty;
            string agenciapoblacion = string.Empty;
            string zona = string.Empty;
            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // No client is resolved first, so this runs under the credentials currently held.
                // Right after a successful Init these belong to the account whose code is last in
                // the list, or its first entry if that code is duplicated, because Init resolved
                // each account in turn.
                agenciacodigo = this.svc.GetAgenciaCan(this._clave, this._userId, this.AgenciaCargoCodigo, _CodigoPostal, _Poblacion, true, out kmagencia, out agencianom, out agenciacp, out agenciapoblacion, out zona, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);
            }
            catch (Exception ex)
            {
                result.Ok = false;
                // Concatenating the exception itself uses its ToString, so the message carries the
                // exception type and stack trace, not just ex.Message.
                result.Message = "(GetAgenciaCan)ERROR:\n" + ex;
                return result;
            }

            // On a service error only the code and the description reach the caller, joined by a
            // comma after the prefix. None of the agency fields are returned.
            if (error)
            {
                result.Ok = false;
                result.Message = "(GetAgenciaCan)ERROR:\n" + errorCodigo + ", " + errorDescripcion;
            }
            else
            {
                // Fields are written into the existing Value, so this relies on
                // ResultVO<AgenciaCanVO> supplying that object. PostalCode and Town echo the
                // caller's arguments. The agency's own postal code and town go in AgencyPostalCode
                // and AgencyTown.
                result.Value.PostalCode = _CodigoPostal;
                result.Value.Town = _Poblacion;
                result.Value.AgencyCode = agenciacodigo;
                result.Value.AgencyName = agencianom;
                result.Value.AgencyZone = zona;
                result.Value.AgencyPostalCode = agenciacp;
                result.Value.AgencyTown = agenciapoblacion;
                result.Value.AgencyKm = kmagencia;
            }

            return result;
        }

        /// <summary>
        /// Does not resolve a client. Like getAgenciaCan, it reports the full exception text on
        /// failure.
        /// </summary>
        public ResultVO<AgenciaInfoVO> getAgenciaInfo()
        {
            ResultVO<AgenciaInfoVO> result = new ResultVO<AgenciaInfoVO>();
            result.Ok = true;

            string agenciadireccion = string.Empty;
            string agenciarazonsocial = string.Empty;
            string agenciacif = string.Empty;
            string agenciacod = string.Empty;
            string agenciaemail = string.Empty;
            string agenciafax = string.Empty;
            string agencianombre = string.Empty;
            string agenciatlf = string.Empty;
            string agenciacp = string.Empty;
            string agenciaprovincia = string.Empty;
            string agenciapoblacion = string.Empty;
            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // The operation returns the agency address and delivers every other field through
                // out parameters, which is why the return value lands in agenciadireccion.
                agenciadireccion = svc.GetAgenciaInfo(this._clave, this._userId, this.AgenciaCargoCodigo, out agenciarazonsocial, out agenciacif, out agenciacod, out agenciaemail, out agenciafax, out agencianombre, out agenciatlf, out agenciacp, out agenciaprovincia, out agenciapoblacion, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "(getAgenciaInfo)ERROR:\n" + ex;
                return result;
            }
            // A service error leaves Value unset. Only a call without error builds the agency
            // object.
            if (error)
            {
                result.Ok = false;
                result.Message = "(getAgenciaInfo)ERROR:\n" + errorCodigo + ", " + errorDescripcion;
            }
            else
            {
                // A new object is assigned to Value here, whereas getAgenciaCan fills an existing
                // one.
                AgenciaInfoVO vo = new AgenciaInfoVO();
                vo.AgencyAddress = agenciadireccion;
                vo.AgencyBusinessName = agenciarazonsocial;
                vo.AgencyCIF = agenciacif;
                vo.AgencyCode = agenciacod;
                // Only the email is trimmed. The other fields are copied as received.
                vo.AgencyEmail = agenciaemail.Trim();
                vo.AgencyFax = agenciafax;
                vo.AgencyName = agencianombre;
                vo.AgencyPhone = agenciatlf;
                vo.AgencyPostalCode = agenciacp;
                vo.AgencyProvince = agenciaprovincia;
                vo.AgencyTown = agenciapoblacion;
                result.Value = vo;
            }
            return result;
        }

        /// <summary>
        /// Uses the credentials of the first active account, not a client code.
        /// </summary>
        public ResultVO<List<FiestaVO>> GetAgencyHolidays(DateTime HolidayStartDate, DateTime HolidayEndDate)
        {
            // Prepared up front, so the resolver failure, a service error and an exception all
            // return an empty list rather than no list.
            var result = new ResultVO<List<FiestaVO>>();
            result.Value = new List<FiestaVO>();
            result.Ok = true;

            // When no account is active, this returns before any call and Value stays an empty
            // list.
            ResultVO ok = ClienteResolver();


            if (!ok.Ok)
            {
                result.Ok = false;
                result.Message = ok.Message;
                return result;
            }


            WS_TLX_CLIENTES.Holiday[] holiday;
            // Left empty and sent as the agency argument, so this call, unlike most others, does
            // not pass AgenciaCargoCodigo.
            string agenciaCodigo = string.Empty;
            string errorCodigo = string.Empty, errorDescripcion = string.Empty;
            bool error = false;


            try
            {
                DateTime returnTimestamp;
                // The return value is the error code. The holidays arrive through the out array,
                // which may be null.
                errorCodigo = this.svc.GetAgencyHolidays(this._clave, this._userId, agenciaCodigo, HolidayStartDate, HolidayEndDate, out errorDescripcion, out error, out holiday, out returnTimestamp);
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "(GetAgencyHolidays)ERROR:\n" + ex;
                return result;
            }
            if (error)
            {
                result.Ok = false;
                result.Message = "(GetAgencyHolidays)ERROR:\n" + errorCodigo + ", " + errorDescripcion;
            }
            else
            {
                // With the null test inside the loop condition, a missing array yields no entries
                // and leaves Ok true.
                for (int i = 0; holiday != null && i < holiday.Length; i++)
                {
                    FiestaVO fiesta = new FiestaVO();
                    fiesta.AgenciaCodigo = holiday[i].HolidayAgencyCode;
                    fiesta.AgenciaNombre = holiday[i].HolidayAgencyName;
                    fiesta.Pais = holiday[i].HolidayCountry;
                    fiesta.Fecha = holiday[i].HolidayDate;
                    fiesta.Descripcion = holiday[i].HolidayDescription;
                    fiesta.Tipo = holiday[i].HolidayType;
                    result.Value.Add(fiesta);
                }
            }
            // Holidays keep the service's order. No sorting or date filtering happens here.
            return result;
        }

        /// <summary>
        /// ClienteResolver runs before the argument checks, so an unknown or blank client code
        /// reports the resolver message. At least one of the client reference and the shipment
        /// number must be given.
        /// </summary>
        public ResultVO<BindingList<EnvioVO>> GetInfoEnvio(string _ClientCode, string _ClientReference, bool _HistoryLevel, string _ShipmentCode)
        {
            ResultVO<BindingList<EnvioVO>> result = new ResultVO<BindingList<EnvioVO>>();
            result.Value = new BindingList<EnvioVO>();
            result.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                // Replaces the result built above, so the prepared empty list is not what comes
                // back on this path.
                result = new ResultVO<BindingList<EnvioVO>>(ok);
                return result;
            }

            // After a successful Init this check cannot fail, because the resolver above has
            // already rejected any code not in the list and validated codes are never blank. The
            // same holds for the matching checks in the other resolving methods.
            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                result.Ok = false;
                result.Message = "  Código de cliente necesario";
                return result;
            }

            if (string.IsNullOrWhiteSpace(_ClientReference) && string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                result.Ok = false;
                result.Message = "  Se debe informar Nº de Albarán o Referencia del Cliente";
                return result;
            }

            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // Runs under the credentials the resolver just loaded for _ClientCode. The service
                // returns the shipments directly and reports errors through out parameters.
                WS_TLX_CLIENTES.Envio[] envios = svc.GetInfoEnvio(_clave, _userId, this.AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ShipmentCode, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);

                // Shipments are added before the error flag is read. A service-reported error can
                // therefore return Ok false together with the items already received.
                if (envios != null)
                {
                    for (int i = 0; i < envios.Length; i++)
                    {
                        // B2A runs inside the try, so a failure while converting one shipment is
                        // caught below, and Value keeps the shipments converted before it.
                        result.Value.Add(this.B2A(envios[i]));
                    }
                }

                if (error)
                {
                    result.Ok = false;

                    result.Message = "ERROR:" + errorCodigo + ", " + errorDescripcion;

                    return result;
                }

            }
            catch (Exception ex)
            {
                result.Ok = false;
                // Only ex.Message is kept, not the full exception text that getAgenciaCan and
                // getAgenciaInfo report.
                result.Message = "ERROR:" + ex.Message;
            }

            // Reached on success, or after an exception with any shipments added before it still
            // in Value.
            return result;
        }

        /// <summary>
        /// Field-by-field copy of a service shipment. Only the two email fields are changed: they
        /// are trimmed.
        /// </summary>
        private EnvioVO B2A(WS_TLX_CLIENTES.Envio b)
        {
            // Trim on RecipientEmail or SenderEmail throws NullReferenceException when the service
            // leaves either one null. The calling method's catch then turns that into a failed
            // result.
            EnvioVO destino = new EnvioVO()
            {
                AdvancePayment = b.AdvancePayment,
                AgencyClientCode = b.AgencyClientCode,
                AgencyDestinCode = b.AgencyDestinCode,
                AgencyOriginCode = b.AgencyOriginCode,
                AlbCTT = b.AlbCTT,
                ClientCode = b.ClientCode,
                ClientCollectionValue = b.ClientCollectionValue,
                ClientDepartment = b.ClientDepartment,
                ClientDocBarcode = b.ClientDocBarcode,
                ClientDocCode = b.ClientDocCode,
                ContactName = b.ContactName,
                DeliveryDate = b.DeliveryDate,
                DestinManageRequired = b.DestinManageRequired,
                DevolutionShippingCode = b.DevolutionShippingCode,
                DocumentsNum = b.DocumentsNum,
                DuaValue = b.DuaValue,
                HasPod = b.HasPod,
                Height = b.Height,
                IdentifyDestinRequired = b.IdentifyDestinRequired,
                IsNulled = b.IsNulled,
                ItemsNum = b.ItemsNum,
                Lenght = b.Lenght,
                NulledDate = b.NulledDate,
                OriginManageRequired = b.OriginManageRequired,
                PackagesNum = b.PackagesNum,
                PodScanRequired = b.PodScanRequired,
                PreviousShippingCode = b.PreviousShippingCode,
                RecipientAddress = b.RecipientAddress,
                RecipientEmail = b.RecipientEmail.Trim(),
                RecipientEmailNotify = b.RecipientEmailNotify,
                RecipientMobilePhone = b.RecipientMobilePhone,
                RecipientName = b.RecipientName,
                RecipientPhone = b.RecipientPhone,
                RecipientPostalCode = b.RecipientPostalCode,
                RecipientSMSNotify = b.RecipientSMSNotify,
                RecipientTown = b.RecipientTown,
                Reference = b.Reference,
                ReferralName = b.ReferralName,
                RefundValue = b.RefundValue,
                ReroutingShippingCode = b.ReroutingShippingCode,
                ReturnRequired = b.ReturnRequired,
                ReturnShippingCode = b.ReturnShippingCode,
                Saturday = b.Saturday,
                SenderAddress = b.SenderAddress,
                SenderEmail = b.SenderEmail.Trim(),
                SenderEmailNotify = b.SenderEmailNotify,
                SenderMobilePhone = b.SenderMobilePhone,
                SenderName = b.SenderName,
                SenderPhone = b.SenderPhone,
                SenderPostalCode = b.SenderPostalCode,
                SenderSMSNotify = b.SenderSMSNotify,
                SenderTown = b.SenderTown,
                ShipmentCode = b.ShipmentCode,
                ShippingComments = b.ShippingComments,
                ShippingCostsDueValue = b.ShippingCostsDueValue,
                ShippingDate = b.ShippingDate,
                ShippingType = b.ShippingType,
                ShippingValue = b.ShippingValue,
                Weight = b.Weight,
                Width = b.Width,
            };
            return destino;
        }

        /// <summary>
        /// Converts one service pickup for GetInfoRecogida. Unlike B2A it maps the mobile fields to
        /// shorter names, narrows the document and package counts to int, turns the vehicle code
        /// into text, and copies the nullable dates only when present.
        /// </summary>
        private RecogidaTLXVO D2C(WS_TLX_CLIENTES.Recogida b)
        {
            RecogidaTLXVO destino = new RecogidaTLXVO();

            destino.AdvancePayment = b.AdvancePayment;
            destino.AgencyClientCode = b.AgencyClientCode;
            destino.AgencyDestinCode = b.AgencyDestinCode;
            destino.AgencyOriginCode = b.AgencyOriginCode;
            destino.ClientCode = b.ClientCode;
            destino.ClientCollectionValue = b.ClientCollectionValue;
            destino.ClientDepartment = b.ClientDepartment;
            destino.ClientDocCode = b.ClientDocCode;
            destino.ContactName = b.ContactName;
            // Rebuilding the date from Ticks gives DateTimeKind.Unspecified. A UTC or Local kind
            // from the service is dropped, while the tick count stays the same.
            if (b.DeliveryDate.HasValue)
                destino.DeliveryDate = new DateTime(b.DeliveryDate.Value.Ticks);
            destino.DeliveryMaxHour = b.DeliveryMaxHour;
            destino.DeliveryMaxHour2nd = b.DeliveryMaxHour2nd;
            destino.DeliveryMinHour = b.DeliveryMinHour;
            destino.DeliveryMinHour2nd = b.DeliveryMinHour2nd;
            destino.DestinManageRequired = b.DestinManageRequired;
            // Explicit narrowing cast to int, made in an unchecked context.
            destino.DocumentsNum = (int)b.DocumentsNum;
            destino.DuaValue = b.DuaValue;
            destino.HasPod = b.HasPod;
            destino.Height = b.Height;
            destino.IdentifyDestinRequired = b.IdentifyDestinRequired;
            destino.IsNulled = b.IsNulled;
            destino.ItemsNum = b.ItemsNum;
            destino.Lenght = b.Lenght;
            // A missing NulledDate leaves the VO's own default in place.
            if (b.NulledDate.HasValue)
                destino.NulledDate = new DateTime(b.NulledDate.Value.Ticks);
            destino.OriginManageRequired = b.OriginManageRequired;
            destino.PackagesNum = (int)b.PackagesNum;
            destino.PodScanRequired = b.PodScanRequired;
            destino.RecipientAddress = b.RecipientAddress;
            destino.RecipientCountry = b.RecipientCountry;
            // Same trim rule as in B2A: a null email throws, and GetInfoRecogida's catch reports
            // the failure.
            destino.RecipientEmail = b.RecipientEmail.Trim();
            destino.RecipientEmailNotify = b.RecipientEmailNotify;
            destino.RecipientMobile = b.RecipientMobilePhone;
            destino.RecipientName = b.RecipientName;
            destino.RecipientPhone = b.RecipientPhone;
            destino.RecipientPostalCode = b.RecipientPostalCode;
            destino.RecipientSMSNotify = b.RecipientSMSNotify;
            destino.RecipientTown = b.RecipientTown;
            destino.Reference = b.Reference;
            destino.ReferralName = b.ReferralName;
            destino.RefundValue = b.RefundValue;
            destino.ReturnRequired = b.ReturnRequired;
            destino.Saturday = b.Saturday;
            destino.SenderAddress = b.SenderAddress;
            destino.SenderCountry = b.SenderCountry;
            destino.SenderDept = b.SenderDept;
            destino.SenderEmail = b.SenderEmail.Trim();
            destino.SenderEmailNotify = b.SenderEmailNotify;
            destino.SenderMobile = b.SenderMobilePhone;
            destino.SenderName = b.SenderName;
            destino.SenderPhone = b.SenderPhone;
            destino.SenderPostalCode = b.SenderPostalCode;
            destino.SenderSMSNotify = b.SenderSMSNotify;
            destino.SenderTown = b.SenderTown;
            destino.ShipmentCode = b.ShipmentCode;
            destino.ShippingComments = b.ShippingComments;
            destino.ShippingCostsDueValue = b.ShippingCostsDueValue;
            // Copied as received, so this date keeps its DateTimeKind, unlike the two nullable
            // dates rebuilt from Ticks above.
            destino.ShippingDate = b.ShippingDate;
            destino.ShippingType = b.ShippingType;
            destino.ShippingValue = b.ShippingValue;
            // The service vehicle code is converted to its string form for the local VO.
            destino.VehicleTypeCode = b.VehicleTypeCode.ToString();
            destino.VehicleTypeDesc = b.VehicleTypeDesc;
            destino.Weight = b.Weight;
            destino.Width = b.Width;

            return destino;
        }

        /// <summary>
        /// Same argument rules as GetInfoEnvio. Pickups are added before the error flag is read, so
        /// a failure can still carry the pickups already received.
        /// </summary>
        public ResultVO<BindingList<RecogidaTLXVO>> GetInfoRecogida(string _ClientCode, string _ClientReference, bool _HistoryLevel, string _ShipmentCode)
        {
            ResultVO<BindingList<RecogidaTLXVO>> vo = new ResultVO<BindingList<RecogidaTLXVO>>();
            vo.Value = new BindingList<RecogidaTLXVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<BindingList<RecogidaTLXVO>>(ok);
                return vo;
            }
            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if ((string.IsNullOrWhiteSpace(_ClientReference) && string.IsNullOrWhiteSpace(_ShipmentCode)))
            {
                vo.Ok = false;
                vo.Message = "  Se debe informar Nº de Albarán o Referencia del Cliente";
                return vo;
            }

            // The empty array is replaced by the out argument, so the null check below still
            // decides whether anything is added.
            WS_TLX_CLIENTES.Recogida[] recogida = new WS_TLX_CLIENTES.Recogida[] { };
            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // The return value is the error code. The description, the flag and the pickups
                // come back as out parameters.
                codigoError = this.svc.GetInfoRecogida(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ShipmentCode, out descripcionError, out error, out recogida, out returnTimestamp);

                if (recogida != null)
                {
                    for (int i = 0; i < recogida.Length; i++)
                    {
                        // D2C runs inside the try, so a conversion failure is reported by the
                        // catch with the pickups added before it still in Value.
                        vo.Value.Add(D2C(recogida[i]));
                    }
                }

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            // Reached on success, or after an exception with any pickups added before it still in
            // Value.
            return vo;
        }


        /// <summary>
        /// Asks the service for shipment numbers matching a reference for one client. Checks run as
        /// resolver, blank client code, blank reference, then shipping type, each returning at the
        /// first failure. The checks after the resolver return with Value as the prepared empty
        /// list.
        /// </summary>
        public ResultVO<List<ExpVO>> GetTransitosByReference(string _ClientCode, bool _HistoryLevel, string _Reference, string _ShippingType)
        {
            ResultVO<List<ExpVO>> vo = new ResultVO<List<ExpVO>>();
            vo.Value = new List<ExpVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<List<ExpVO>>(ok);
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_Reference))
            {
                vo.Ok = false;
                vo.Message = "  Las ventas internacionales deben disponer de referencia";
                return vo;
            }

            // Exact, case-sensitive match: only "A" or "P". "a" is rejected.
            if (_ShippingType != "A" && _ShippingType != "P")
            {
                vo.Ok = false;
                vo.Message = "  Tipo de Envío Incorrecto, sólo válidos A ó P";
                return vo;
            }

            string[] shipments;
            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // Here the timestamp out comes before the shipment array in the argument list.
                // Only the array, the flag and the description are read afterwards.
                codigoError = svc.GetTransitosByReference(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _HistoryLevel, _Reference, _ShippingType, out descripcionError, out error, out returnTimestamp, out shipments);

                if (shipments != null)
                {
                    for (int i = 0; i < shipments.Length; i++)
                    {
                        // Each returned string becomes one ExpVO with only Expedicion set, in the
                        // service's order. A null element is kept as a null Expedicion.
                        ExpVO exped = new ExpVO();
                        exped.Expedicion = shipments[i];
                        vo.Value.Add(exped);
                    }
                }

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Asks the service for shipment numbers for one client, history flag, shipping type and
        /// date. The date check runs before the shipping type check, so input where both are wrong
        /// reports only the date.
        /// </summary>
        public ResultVO<List<ExpVO>> GetManifestedShippings(string _ClientCode, bool _HistoryLevel, string _ShippingType, DateTime _ShippingDate)
        {
            ResultVO<List<ExpVO>> vo = new ResultVO<List<ExpVO>>();
            vo.Value = new List<ExpVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<List<ExpVO>>(ok);
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // Dates in the year 2000 or earlier are rejected, including default(DateTime).
            // Example: 2000-12-31 is rejected and 2001-01-01 passes.
            if (_ShippingDate.Year <= 2000)
            {
                vo.Ok = false;
                vo.Message = "  Alguna fecha de expedición era inválida";
                return vo;
            }

            // Same exact A or P rule as GetTransitosByReference, so lowercase or padded values are
            // rejected.
            if (_ShippingType != "A" && _ShippingType != "P")
            {
                vo.Ok = false;
                vo.Message = "  Tipo de Envío Incorrecto, sólo válidos A ó P";
                return vo;
            }

            string[] shipments;
            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // The full DateTime, including its time of day, is sent. Only its year was checked
                // above.
                codigoError = this.svc.GetManifestedShippings(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _HistoryLevel, _ShippingType, _ShippingDate, out descripcionError, out error, out returnTimestamp, out shipments);

                if (shipments != null)
                {
                    for (int i = 0; i < shipments.Length; i++)
                    {
                        ExpVO exped = new ExpVO();
                        exped.Expedicion = shipments[i];
                        vo.Value.Add(exped);
                    }
                }

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            // Reached on success, or after an exception with the shipment numbers added before it
            // still in Value.
            return vo;
        }

        /// <summary>
        /// Returns status records for shipments found by client reference or shipment number.
        /// Checks run as resolver, blank client code, missing reference and number, then shipping
        /// type A or P, each returning at the first failure.
        /// </summary>
        public ResultVO<BindingList<EstadoEnvioVO>> GetEstado(string _ClientCode, string _ClientReference, string _ShipmentCode, bool _HistoryLevel, string _ShippingType)
        {
            ResultVO<BindingList<EstadoEnvioVO>> vo = new ResultVO<BindingList<EstadoEnvioVO>>();
            vo.Value = new BindingList<EstadoEnvioVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<BindingList<EstadoEnvioVO>>(ok);
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientReference) && string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                vo.Ok = false;
                vo.Message = "  Se debe informar Nº de Albarán o Referencia del Cliente";
                return vo;
            }

            if (_ShippingType != "A" && _ShippingType != "P")
            {
                vo.Ok = false;
                vo.Message = "  Tipo de Envío Incorrecto, sólo válidos A ó P";
                return vo;
            }

            WS_TLX_CLIENTES.EstadoEnvio[] est;
            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // Unlike the other lookups, the status array comes before the error flag among the
                // out arguments.
                codigoError = this.svc.GetEstado(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _ClientReference, _HistoryLevel, _ShipmentCode, _ShippingType, out descripcionError, out est, out error, out returnTimestamp);

                if (est != null)
                {
                    for (int i = 0; i < est.Length; i++)
                    {
                        // EE2EE, and SH through it, run inside the try, so a failure while
                        // converting one record is caught with the earlier records kept in Value.
                        vo.Value.Add(EE2EE(est[i]));
                    }
                }

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Converts one service status record for GetEstado. Each nullable source field is copied
        /// only when it has a value, so an empty one leaves the VO's own default.
        /// </summary>
        private EstadoEnvioVO EE2EE(WS_TLX_CLIENTES.EstadoEnvio b)
        {
            EstadoEnvioVO destino = new EstadoEnvioVO();

            destino.AgencyClientCode = b.AgencyClientCode;
            destino.AgencyDestinCode = b.AgencyDestinCode;
            destino.AgencyOriginCode = b.AgencyOriginCode;
            destino.ClientCode = b.ClientCode;
            destino.ClientDepartment = b.ClientDepartment;

            // Rebuilt from Ticks, so the kind becomes Unspecified. StatusDateTime further down
            // reads the raw value instead, so a delivery date used there keeps its original kind.
            if (b.DeliveryDate.HasValue)
                destino.DeliveryDate = new DateTime(b.DeliveryDate.Value.Ticks);

            // Unlike the other nullable dates here, this one is copied directly and keeps its
            // DateTimeKind.
            if (b.IncidenceClosingDateTime.HasValue)
                destino.IncidenceClosingDateTime = b.IncidenceClosingDateTime.Value;

            // A missing incidence code leaves the VO's default and nothing is written.
            if (b.IncidenceCode.HasValue)
                destino.IncidenceCode = b.IncidenceCode.Value;

            destino.IncidenceComments = b.IncidenceComments;


            if (b.IncidenceDateTime.HasValue)
                destino.IncidenceDateTime = new DateTime(b.IncidenceDateTime.Value.Ticks);

            destino.IncidenceDescription = b.IncidenceDescription;
            destino.IncidenceStatusCode = b.IncidenceStatusCode;
            destino.IsIncidenceClosed = b.IsIncidenceClosed;
            destino.Reference = b.Reference;
            destino.ShipmentCode = b.ShipmentCode;
            destino.ShippingDate = b.ShippingDate;
            // SH never returns null, so every record carries a history list, possibly an empty
            // one.
            destino.ShippingHistory = SH(b.ShippingHistory);
            destino.Status = b.Status;
            // A status time from the service always wins. Only when it is missing and Status is 3
            // does the delivery date stand in for it. Any other status without a time leaves
            // StatusDateTime at its default.
            if (b.StatusDateTime.HasValue)
            {
                destino.StatusDateTime = b.StatusDateTime.Value;
            }
            else
            {
                // Example: a record with no status time, a delivery date and Status 3 gets the
                // delivery date as StatusDateTime. The same record with Status 2 keeps the
                // default.
                if (b.DeliveryDate.HasValue && b.Status == 3)
                {
                    destino.StatusDateTime = b.DeliveryDate.Value;
                }
            }

            destino.StatusDescription = b.StatusDescription;

            return destino;
        }

        /// <summary>
        /// Converts a service history array. A null array gives an empty list, never null.
        /// </summary>
        private BindingList<HistoryVO> SH(WS_TLX_CLIENTES.History[] h)
        {
            BindingList<HistoryVO> x = new BindingList<HistoryVO>();
            if (h == null)
            {
                return x;
            }
            // Each entry is copied field by field with no conversion. A null element throws
            // NullReferenceException, which the calling method's try block turns into a failed
            // result.
            for (int i = 0; i < h.Length; i++)
            {
                HistoryVO y = new HistoryVO();
                y.Description = h[i].Description;
                y.IncidenceStatusCode = h[i].IncidenceStatusCode;
                y.IncidentStatus = h[i].IncidentStatus;
                y.ItemCode = h[i].ItemCode;
                y.Status = h[i].Status;
                y.StatusDateTime = h[i].StatusDateTime;
                y.StatusDescription = h[i].StatusDescription;
                x.Add(y);
            }

            return x;
        }

        /// <summary>
        /// Overwrites AgencyOriginCode on the caller's object with AgenciaCargoCodigo before
        /// anything is validated, so the caller sees the change even when validation fails.
        /// </summary>
        public ResultVO<ExpedicionVO> PutExpedition(ExpedicionVO e)
        {
            // The email Trim calls in the argument list below run outside any try, so a null
            // RecipientEmail or SenderEmail on e throws to the caller instead of returning a
            // failed result.
            e.AgencyOriginCode = this.AgenciaCargoCodigo;
            // The final-action operation argument is passed as null.
            return PutExpeditionFiltroTraduccion
            (
                 e.AdvancePayment,
                 e.AgencyOriginCode,
                 e.ClientCode,
                 e.ClientCollectionValue,
                 e.ClientDepartament,
                 e.ClientDocBarCode,
                 e.ClientReference,
                 e.ContactName,
                 e.DestinManageRequired,
                 e.DocumentsNum,
                 e.DuaValue,
                 null,
                 e.FinalManagement,
                 e.FreightTypeCode,
                 e.HasControl,
                 e.Height,
                 e.IdentifyDestinRequired,
                 e.IgnoreError,
                 e.IsShippingStatusPendent,
                 e.ItemsNum,
                 e.Lenght,
                 e.OriginManageRequired,
                 e.PackagesNum,
                 e.PodScanRequired,
                 e.RecipientAddress,
                 e.RecipientCountry,
                 e.RecipientEmail.Trim(),
                 e.RecipientEmailNotify,
                 e.RecipientIdentification,
                 e.RecipientIdentityVerification,
                 e.RecipientMobile,
                 e.RecipientName,
                 e.RecipientPhone,
                 e.RecipientPhone2,
                 e.RecipientPostalCode,
                 e.RecipientSMSNotify,
                 e.RecipientTown,
                 e.ReferralName,
                 e.RefundValue,
                 e.ReturnRequired,
                 e.Saturday,
                 e.SenderAddress,
                 e.SenderCountry,
                 e.SenderEmail.Trim(),
                 e.SenderEmailNotify,
                 e.SenderMobile,
                 e.SenderName,
                 e.SenderPhone,
                 e.SenderPostalCode,
                 e.SenderSMSNotify,
                 e.SenderTown,
                 e.ShippingComments,
                 e.ShippingCostsDueValue,
                 e.ShippingDate,
                 e.ShippingType,
                 e.ShippingValue,
                 e.Weight,
                 e.Width
            );
        }


        /// <summary>
        /// Validates the fields in a fixed order and returns at the first failure, so only one
        /// message is ever reported. ClienteResolver runs first, so an unknown or blank client code
        /// returns the resolver message. Validation that passes hands the values unchanged to
        /// PutExpeditionReal.
        /// </summary>
        private ResultVO<ExpedicionVO> PutExpeditionFiltroTraduccion(decimal _AdvancePayment, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_CLIENTES.FinalActionOperation _FinalActionOperation, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingType, decimal _ShippingValue, decimal _Weight, decimal _Width)
        {
            ResultVO<ExpedicionVO> vo = new ResultVO<ExpedicionVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<ExpedicionVO>(ok);
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // Required recipient fields are checked one at a time: country, name, town and phone,
            // then the shipping type. The recipient postal code is not required on this path.
            if (string.IsNullOrWhiteSpace(_RecipientCountry))
            {
                vo.Ok = false;
                vo.Message = "  País de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientName))
            {
                vo.Ok = false;
                vo.Message = "  Nombre de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientTown))
            {
                vo.Ok = false;
                vo.Message = "  Población de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientPhone))
            {
                vo.Ok = false;
                vo.Message = "  Teléfono de destino necesario";
                return vo;
            }

            // Only presence is checked here. Unlike the offline path, the type is not compared
            // with the client's service codes.
            if (string.IsNullOrWhiteSpace(_ShippingType))
            {
                vo.Ok = false;
                vo.Message = "  Tipo de envío necesario";
                return vo;
            }

            // Requires at least 4 characters after the whitespace check. Example: "C/1" (3
            // characters) is rejected and "C/12" passes.
            if (string.IsNullOrWhiteSpace(_RecipientAddress) || _RecipientAddress.Length <= 3)
            {
                vo.Ok = false;
                vo.Message = "  Dirección de destino no informada o errónea, necesario más de 3 caracteres.";
                return vo;
            }

            // Only the exact uppercase codes ES, AD and PT pass. "es" and "ESP" are rejected.
            if (_SenderCountry != "ES" && _SenderCountry != "AD" && _SenderCountry != "PT")
            {
                vo.Ok = false;
                vo.Message = "  Remitente solo acepta aduanas de ES,AD,PT";
                return vo;
            }

            // The shipping date must be today by the local clock of this machine, with the time of
            // day ignored. A shipment dated one day and submitted just after midnight is rejected.
            if (_ShippingDate.Date != DateTime.Now.Date)
            {
                vo.Ok = false;
                vo.Message = "  La fecha de envío no puede ser distinta a la fecha de hoy " + _ShippingDate.ToString("dd/MM/yyyy");
                return vo;
            }

            // Any positive weight passes here, for example 0.01.
            if (_Weight <= 0)
            {
                vo.Ok = false;
                vo.Message = "  El peso no puede ser " + _Weight.ToString() + ", debe ser un valor superior a 0";
                return vo;
            }

            if (_ItemsNum < 1)
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // Arguments pass through in the same order. The emails are trimmed again, which leaves
            // already trimmed text unchanged.
            return PutExpeditionReal
            (
                _AdvancePayment,
                _AgencyOriginCode,
                _ClientCode,
                _ClientCollectionValue,
                _ClientDepartment,
                _ClientDocBarCode,
                _ClientReference,
                _ContactName,
                _DestinManageRequired,
                _DocumentsNum,
                _DuaValue,
                null,
                _FinalManagement,
                _FreightTypeCode,
                _HasControl,
                _Height,
                _IdentifyDestinRequired,
                _IgnoreError,
                _IsShippingStatusPendent,
                _ItemsNum,
                _Lenght,
                _OriginManageRequired,
                _PackagesNum,
                _PodScanRequired,
                _RecipientAddress,
                _RecipientCountry,
                _RecipientEmail.Trim(),
                _RecipientEmailNotify,
                _RecipientIdentification,
                _RecipientIdentityVerification,
                _RecipientMobile,
                _RecipientName,
                _RecipientPhone,
                _RecipientPhone2,
                _RecipientPostalCode,
                _RecipientSMSNotify,
                _RecipientTown,
                _ReferralName,
                _RefundValue,
                _ReturnRequired,
                _Saturday,
                _SenderAddress,
                _SenderCountry,
                _SenderEmail.Trim(),
                _SenderEmailNotify,
                _SenderMobile,
                _SenderName,
                _SenderPhone,
                _SenderPostalCode,
                _SenderSMSNotify,
                _SenderTown,
                _ShippingComments,
                _ShippingCostsDueValue,
                _ShippingDate,
                _ShippingType,
                _ShippingValue,
                _Weight,
                _Width
            );
        }

        /// <summary>
        /// True only when _Art exactly matches a Codigo in the list loaded by the last
        /// ClienteResolver call with _ConArticulo true. A null list makes every code invalid.
        /// </summary>
        private bool ArticuloEsValido(string _Art)
        {
            bool result = false;
            if (_serviciosValidos != null)
            {
                for (var i = 0; i < _serviciosValidos.Count; ++i)
                {
                    // Ordinal equality, so case and surrounding spaces must match exactly. A type
                    // "P1 " does not match a listed "P1".
                    if (_serviciosValidos[i].Codigo == _Art)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Sends a shipment that passed PutExpeditionFiltroTraduccion and builds the returned
        /// ExpedicionVO from the caller's values plus the codes the service returns.
        /// </summary>
        private ResultVO<ExpedicionVO> PutExpeditionReal(decimal _AdvancePayment, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_CLIENTES.FinalActionOperation _FinalActionOperation, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingType, decimal _ShippingValue, decimal _Weight, decimal _Width)
        {
            ResultVO<ExpedicionVO> result = new ResultVO<ExpedicionVO>();
            ExpedicionVO vo = new ExpedicionVO();
            result.Ok = true;

            // No additional services and no final-action operation are ever sent from this path.
            // The array is empty and the final-action argument is a literal null.
            AdditionalService[] additionalService = new AdditionalService[] { };
            string articuloTLX = string.Empty;
            string codCliente = string.Empty;
            string descAgenciaDestino = string.Empty;
            string internacionTLX = string.Empty;
            string albaranRTLX = string.Empty;
            string albaranTLX = string.Empty;
            string agenciaTLX = string.Empty;
            WS_TLX_CLIENTES.ShipmentItem[] items = new WS_TLX_CLIENTES.ShipmentItem[] { };
            string DocClienteCodigo = string.Empty;
            string errorCodigo = string.Empty;
            string descError = string.Empty;

            bool error = false;

            try
            {
                DateTime dataCreacio;
                // AgenciaCargoCodigo goes in as the charging agency and _AgencyOriginCode as the
                // origin. Through PutExpedition both hold the same value. The return value becomes
                // AgencyDestinCode below.
                agenciaTLX = svc.PutExpedition
                (
                    this._clave,
                    this._userId,
                    additionalService,
                    _AdvancePayment,
                    this.AgenciaCargoCodigo,
                    _AgencyOriginCode,
                    _ClientCode,
                    _ClientCollectionValue,
                    _ClientDepartment,
                    _ClientDocBarCode,
                    _ClientReference,
                    _ContactName,
                    _DestinManageRequired,
                    _DocumentsNum,
                    _DuaValue,
                    null,
                    _FinalManagement,
                    _FreightTypeCode,
                    _HasControl,
                    _Height,
                    _IdentifyDestinRequired,
                    _IgnoreError,
                    _IsShippingStatusPendent,
                    _ItemsNum,
                    _Lenght,
                    _OriginManageRequired,
                    _PackagesNum,
                    _PodScanRequired,
                    _RecipientAddress,
                    _RecipientCountry,
                    _RecipientEmail.Trim(),
                    _RecipientEmailNotify,
                    _RecipientIdentification,
                    _RecipientIdentityVerification,
                    _RecipientMobile,
                    _RecipientName,
                    _RecipientPhone,
                    _RecipientPhone2,
                    _RecipientPostalCode,
                    _RecipientSMSNotify,
                    _RecipientTown,
                    _ReferralName,
                    _RefundValue,
                    _ReturnRequired,
                    _Saturday,
                    _SenderAddress,
                    _SenderCountry,
                    _SenderEmail.Trim(),
                    _SenderEmailNotify,
                    _SenderMobile,
                    _SenderName,
                    _SenderPhone,
                    _SenderPostalCode,
                    _SenderSMSNotify,
                    _SenderTown,
                    _ShippingComments,
                    _ShippingCostsDueValue,
                    _ShippingDate,
                    _ShippingType,
                    _ShippingValue,
                    _Weight,
                    _Width,
                    out articuloTLX,
                    out DocClienteCodigo,
                    out codCliente,
                    out descAgenciaDestino,
                    out errorCodigo,
                    out descError,
                    out error,
                    out internacionTLX,
                    out dataCreacio,
                    out albaranRTLX,
                    out albaranTLX,
                    out items
                );

                // The returned object is new rather than the caller's ExpedicionVO, so the
                // caller's object does not receive the shipment codes.
                vo.AdvancePayment = _AdvancePayment;
                vo.AgencyOriginCode = _AgencyOriginCode;
                vo.ClientCode = _ClientCode;
                vo.ClientCollectionValue = _ClientCollectionValue;
                vo.ClientDepartament = _ClientDepartment;
                vo.ClientDocBarCode = _ClientDocBarCode;
                vo.ClientReference = _ClientReference;
                vo.ContactName = _ContactName;
                vo.DestinManageRequired = _DestinManageRequired;
                vo.DocumentsNum = _DocumentsNum;
                vo.DuaValue = _DuaValue;
                vo.FinalManagement = _FinalManagement;
                vo.FreightTypeCode = _FreightTypeCode;
                vo.HasControl = _HasControl;
                vo.Height = _Height;
                vo.IdentifyDestinRequired = _IdentifyDestinRequired;
                vo.IgnoreError = _IgnoreError;
                vo.IsShippingStatusPendent = _IsShippingStatusPendent;
                vo.ItemsNum = _ItemsNum;
                vo.Lenght = _Lenght;
                vo.OriginManageRequired = _OriginManageRequired;
                vo.PackagesNum = _PackagesNum;
                vo.PodScanRequired = _PodScanRequired;
                vo.RecipientAddress = _RecipientAddress;
                vo.RecipientCountry = _RecipientCountry;
                vo.RecipientEmail = _RecipientEmail.Trim();
                vo.RecipientEmailNotify = _RecipientEmailNotify;
                vo.RecipientIdentification = _RecipientIdentification;
                vo.RecipientIdentityVerification = _RecipientIdentityVerification;
                vo.RecipientMobile = _RecipientMobile;
                vo.RecipientName = _RecipientName;
                vo.RecipientPhone = _RecipientPhone;
                vo.RecipientPhone2 = _RecipientPhone2;
                vo.RecipientPostalCode = _RecipientPostalCode;
                vo.RecipientSMSNotify = _RecipientSMSNotify;
                vo.RecipientTown = _RecipientTown;
                vo.ReferralName = _ReferralName;
                vo.RefundValue = _RefundValue;
                vo.ReturnRequired = _ReturnRequired;
                vo.Saturday = _Saturday;
                vo.SenderAddress = _SenderAddress;
                vo.SenderCountry = _SenderCountry;
                vo.SenderEmail = _SenderEmail.Trim();
                vo.SenderEmailNotify = _SenderEmailNotify;
                vo.SenderMobile = _SenderMobile;
                vo.SenderName = _SenderName;
                vo.SenderPhone = _SenderPhone;
                vo.SenderPostalCode = _SenderPostalCode;
                vo.SenderSMSNotify = _SenderSMSNotify;
                vo.SenderTown = _SenderTown;
                vo.ShippingComments = _ShippingComments;
                vo.ShippingCostsDueValue = _ShippingCostsDueValue;
                vo.ShippingDate = _ShippingDate;
                vo.ShippingType = _ShippingType;
                vo.ShippingValue = _ShippingValue;
                vo.Weight = _Weight;
                vo.Width = _Width;

                // The out values returned by PutExpedition are mapped here. The method's own
                // return value is the destination agency code.
                vo.AlbCTT = articuloTLX;
                vo.ClientDocCode = codCliente;
                vo.DescAgencyDestinCode = descAgenciaDestino;
                vo.AgencyDestinCode = agenciaTLX;
                vo.InternationShippingCode = internacionTLX;
                vo.ReturnShippingCode = albaranRTLX;
                vo.ShipmentCode = albaranTLX;

                // On a service-reported error the method returns before result.Value is set. An
                // exception instead falls through to the assignment below, so Value then holds a
                // partly filled vo.
                if (error)
                {
                    result.Ok = false;

                    result.Message = "ERROR:" + errorCodigo + ", " + descError;

                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "ERROR:" + ex.Message;
            }
            result.Value = vo;

            return result;
        }



        /// <summary>
        /// Pickup request. ClienteResolver runs first and also loads this client's service list.
        /// The checks then return at the first failure, in the order written.
        /// </summary>
        public ResultVO<RecogidaTLXVO> PutRecogida(RecogidaTLXVO r)
        {
            ResultVO<RecogidaTLXVO> vo = new ResultVO<RecogidaTLXVO>();
            // Starts as false, but every path below either returns a failure or returns the result
            // of PutRecogidaReal.
            vo.Ok = false;

            // r must not be null: its ClientCode is read here before any check, and a null r
            // throws to the caller.
            ResultVO ok = this.ClienteResolver(r.ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<RecogidaTLXVO>(ok);
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.DeliveryMinHour))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.VehicleTypeCode))
            {
                vo.Ok = false;
                vo.Message = "  Tipo de Vehiculo necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.DeliveryMaxHour))
            {
                vo.Ok = false;
                vo.Message = "  Hora máxima necesario";
                return vo;
            }

            // Only the length and the presence of a colon are checked. Example: "09:30" passes and
            // "9:30" (4 characters) is rejected.
            if (r.DeliveryMinHour.Length != 5 || !r.DeliveryMinHour.Contains(':'))
            {
                vo.Ok = false;
                vo.Message = "  Formato incorrecto en hora mínima para recogida, posibles formatos: HH:mm ó HH";
                return vo;
            }

            // The two hours are only format-checked, never compared, so a minimum later than the
            // maximum passes, for example 18:00 and 09:00.
            if (r.DeliveryMaxHour.Length != 5 || !r.DeliveryMaxHour.Contains(':'))
            {
                vo.Ok = false;
                vo.Message = "  Formato incorrecto en hora máxima para recogida, posibles formatos: HH:mm ó HH";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // In this method the messages name the Recipient* fields as the pickup origin and the
            // Sender* fields as the destination.
            if (string.IsNullOrWhiteSpace(r.RecipientCountry))
            {
                vo.Ok = false;
                vo.Message = "  País de origen necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.RecipientName))
            {
                vo.Ok = false;
                vo.Message = "  Nombre de origen necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.RecipientTown))
            {
                vo.Ok = false;
                vo.Message = "  Población de origen necesaria";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.RecipientPhone))
            {
                vo.Ok = false;
                vo.Message = "  Teléfono de origen necesario";
                return vo;
            }

            // Unlike the online shipment path, both the origin and the destination postal codes
            // are required for a pickup.
            if (string.IsNullOrWhiteSpace(r.RecipientPostalCode))
            {
                vo.Ok = false;
                vo.Message = "  Código Postal de origen necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.RecipientAddress) || r.RecipientAddress.Length <= 3)
            {
                vo.Ok = false;
                vo.Message = "  Dirección de origen no informada o errónea, necesario más de 3 caracteres.";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.ShippingType))
            {
                vo.Ok = false;
                vo.Message = "  Tipo de envío necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderCountry))
            {
                vo.Ok = false;
                vo.Message = "  País de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderName))
            {
                vo.Ok = false;
                vo.Message = "  Nombre de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderTown))
            {
                vo.Ok = false;
                vo.Message = "  Población de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderPhone))
            {
                vo.Ok = false;
                vo.Message = "  Teléfono de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderPostalCode))
            {
                vo.Ok = false;
                vo.Message = "  Código Postal de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.SenderAddress) || r.SenderAddress.Length <= 3)
            {
                vo.Ok = false;
                vo.Message = "  Dirección de destino no informada o errónea, necesario más de 3 caracteres.";
                return vo;
            }

            // Unlike a shipment, a pickup may be dated today or later. Only dates before today's
            // local date are rejected.
            if (r.ShippingDate.Date < DateTime.Now.Date)
            {
                vo.Ok = false;
                vo.Message = "  La fecha de envío no puede ser " + r.ShippingDate.ToString("dd/MM/yyyy") + " debe ser al menos hoy";
                return vo;
            }

            // Weights below 1 are rejected here, for example 0.5. A weight of exactly 1 passes.
            if (r.Weight < 1)
            {
                vo.Ok = false;
                vo.Message = "  El peso no puede ser " + r.Weight.ToString() + ", debe ser un valor superior a 0";
                return vo;
            }

            if (r.ItemsNum < 1)
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // The final-action operation argument is passed as null.
            return PutRecogidaReal
            (
                r.AdvancePayment,
                r.ClientCode,
                r.ClientCollectionValue,
                r.ClientDepartment,
                r.ClientDocBarCode,
                r.ClientReference,
                r.ContactName,
                r.DeliveryDate,
                r.DeliveryMaxHour,
                r.DeliveryMaxHour2nd,
                r.DeliveryMinHour,
                r.DeliveryMinHour2nd,
                r.DestinManageRequired,
                r.DocumentsNum,
                r.DuaValue,
                null,
                r.FinalManagement,
                r.HasControl,
                r.Height,
                r.IdentifyDestinRequired,
                r.ItemsNum,
                r.Lenght,
                r.OriginManageRequired,
                r.PackagesNum,
                r.PickupCourierComments,
                r.PodScanRequired,
                r.RecipientAddress,
                r.RecipientCountry,
                r.RecipientEmail.Trim(),
                r.RecipientEmailNotify,
                r.RecipientIdentification,
                r.RecipientIdentityVerification,
                r.RecipientMobile,
                r.RecipientName,
                r.RecipientPhone,
                r.RecipientPhone2,
                r.RecipientPostalCode,
                r.RecipientSMSNotify,
                r.RecipientTown,
                r.ReferralName,
                r.RefundValue,
                r.ReturnRequired,
                r.ReturnToType,
                r.Saturday,
                r.SenderAddress,
                r.SenderCountry,
                r.SenderDept,
                r.SenderEmail.Trim(),
                r.SenderEmailNotify,
                r.SenderMobile,
                r.SenderName,
                r.SenderPhone,
                r.SenderPostalCode,
                r.SenderSMSNotify,
                r.SenderTown,
                r.ShippingComments,
                r.ShippingCostsDueValue,
                r.ShippingType,
                r.ShippingValue,
                r.VehicleTypeCode,
                r.Weight,
                r.Width
            );
        }



        /// <summary>
        /// Sends a validated pickup request and returns a RecogidaTLXVO that echoes the inputs. The
        /// codes returned by the service are added only after a call without error.
        /// </summary>
        private ResultVO<RecogidaTLXVO> PutRecogidaReal(decimal _AdvancePayment, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, DateTime _DeliveryDate, string _DeliveryMaxHour, string _DeliveryMaxHour2nd, string _DeliveryMinHour, string _DeliveryMinHour2nd, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_CLIENTES.FinalActionOperation _FinalActionOperation, bool _FinalManagement, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, long _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, string _PickupCourierComments, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, string _ReturnToType, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderDept, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, string _ShippingType, decimal _ShippingValue, string _VehicleTypeCode, decimal _Weight, decimal _Width)
        {
            ResultVO<RecogidaTLXVO> result = new ResultVO<RecogidaTLXVO>();
            RecogidaTLXVO vo = new RecogidaTLXVO();
            result.Ok = true;

            // An empty additional-service array is always sent, and the final-action argument is a
            // literal null.
            AdditionalService[] additionalService = new AdditionalService[] { };
            string agencia = string.Empty;
            string articuloTLX = string.Empty;
            string DocumentoClienteCodigo = string.Empty;
            // Nullable because the service may give no delivery date. DeliveryDate1 is set below
            // only when it has one.
            DateTime? FechaEntregaDestino = null;
            string CodigoInternacionalTLX = string.Empty;
            string albaranRTLX = string.Empty;
            string albaranTLX = string.Empty;
            string codAlbaran = string.Empty;
            string errorCodigo = string.Empty;
            string descError = string.Empty;
            bool error = false;
            try
            {
                DateTime returnTimestamp = default(DateTime);
                // The return value of PutRecogida is the destination agency code. ItemsNum is
                // narrowed from long to int in an unchecked context, so values above int.MaxValue
                // wrap. Example: 2147483648 arrives as -2147483648.
                vo.AgencyDestinCode = this.svc.PutRecogida(this._clave, this._userId, additionalService, _AdvancePayment, AgenciaCargoCodigo, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode, _ClientReference, _ContactName, _DeliveryDate, _DeliveryMaxHour, _DeliveryMaxHour2nd, _DeliveryMinHour, _DeliveryMinHour2nd, _DestinManageRequired, _DocumentsNum, _DuaValue, null, _FinalManagement, _HasControl, _Height, _IdentifyDestinRequired, (int)_ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PickupCourierComments, _PodScanRequired, _RecipientAddress, _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName, _RefundValue, _ReturnRequired, _ReturnToType, _Saturday, _SenderAddress, _SenderCountry, _SenderDept, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify, _SenderTown, _ShippingComments, _ShippingCostsDueValue, _ShippingType, _ShippingValue, _VehicleTypeCode, _Weight, _Width, out agencia, out articuloTLX, out DocumentoClienteCodigo, out FechaEntregaDestino, out errorCodigo, out descError, out error, out CodigoInternacionalTLX, out returnTimestamp, out albaranRTLX, out albaranTLX, out codAlbaran);
                vo.AdvancePayment = _AdvancePayment;
                // The charging agency is recorded as AgencyClientCode. AgencyOriginCode is filled
                // from the service's agencia output only after a successful call.
                vo.AgencyClientCode = this.AgenciaCargoCodigo;
                vo.ClientCode = _ClientCode;
                vo.ClientCollectionValue = _ClientCollectionValue;
                vo.ClientDepartment = _ClientDepartment;
                vo.ClientDocBarCode = _ClientDocBarCode;
                vo.ClientReference = _ClientReference;
                // The client reference is stored in both ClientReference and Reference.
                vo.Reference = _ClientReference;
                vo.ContactName = _ContactName;
                vo.DeliveryDate = _DeliveryDate;
                vo.DeliveryMaxHour = _DeliveryMaxHour;
                vo.DeliveryMaxHour2nd = _DeliveryMaxHour2nd;
                vo.DeliveryMinHour = _DeliveryMinHour;
                vo.DeliveryMinHour2nd = _DeliveryMinHour2nd;
                vo.DestinManageRequired = _DestinManageRequired;
                vo.DocumentsNum = _DocumentsNum;
                vo.DuaValue = _DuaValue;
                vo.FinalManagement = _FinalManagement;
                vo.HasControl = _HasControl;
                vo.Height = _Height;
                vo.IdentifyDestinRequired = _IdentifyDestinRequired;
                // Stores the long parameter, not the narrowed int that was sent, so the returned
                // object shows the count as given.
                vo.ItemsNum = _ItemsNum;
                vo.Lenght = _Lenght;
                vo.OriginManageRequired = _OriginManageRequired;
                vo.PackagesNum = _PackagesNum;
                vo.PickupCourierComments = _PickupCourierComments;
                vo.PodScanRequired = _PodScanRequired;
                vo.RecipientAddress = _RecipientAddress;
                vo.RecipientCountry = _RecipientCountry;
                vo.RecipientEmail = _RecipientEmail.Trim();
                vo.RecipientEmailNotify = _RecipientEmailNotify;
                vo.RecipientIdentification = _RecipientIdentification;
                vo.RecipientIdentityVerification = _RecipientIdentityVerification;
                vo.RecipientMobile = _RecipientMobile;
                vo.RecipientName = _RecipientName;
                vo.RecipientPhone = _RecipientPhone;
                vo.RecipientPhone2 = _RecipientPhone2;
                vo.RecipientPostalCode = _RecipientPostalCode;
                vo.RecipientSMSNotify = _RecipientSMSNotify;
                vo.RecipientTown = _RecipientTown;
                vo.ReferralName = _ReferralName;
                vo.RefundValue = _RefundValue;
                vo.ReturnRequired = _ReturnRequired;
                vo.ReturnToType = _ReturnToType;
                vo.Saturday = _Saturday;
                vo.SenderAddress = _SenderAddress;
                vo.SenderCountry = _SenderCountry;
                vo.SenderDept = _SenderDept;
                vo.SenderEmail = _SenderEmail.Trim();
                vo.SenderEmailNotify = _SenderEmailNotify;
                vo.SenderMobile = _SenderMobile;
                vo.SenderName = _SenderName;
                vo.SenderPhone = _SenderPhone;
                vo.SenderPostalCode = _SenderPostalCode;
                vo.SenderSMSNotify = _SenderSMSNotify;
                vo.SenderTown = _SenderTown;
                vo.ShippingComments = _ShippingComments;
                vo.ShippingCostsDueValue = _ShippingCostsDueValue;
                vo.ShippingType = _ShippingType;
                vo.ShippingValue = _ShippingValue;
                vo.VehicleTypeCode = _VehicleTypeCode;
                vo.Weight = _Weight;
                vo.Width = _Width;

                // On a service-reported error the method returns before result.Value is set. The
                // service outputs below are copied only after a successful call.
                if (error)
                {
                    result.Ok = false;

                    result.Message = "ERROR:" + errorCodigo + ", " + descError;

                    return result;
                }

                vo.AgencyOriginCode = agencia;
                vo.AlbCTT = articuloTLX;
                vo.ClientDocCode = DocumentoClienteCodigo;
                // The returned delivery date is rebuilt from Ticks, so its DateTimeKind becomes
                // Unspecified.
                if (FechaEntregaDestino.HasValue)
                    vo.DeliveryDate1 = new DateTime(FechaEntregaDestino.Value.Ticks);
                vo.InternationShippingCode = CodigoInternacionalTLX;
                vo.ReturnShippingCode = albaranRTLX;
                vo.ShipmentCode = albaranTLX;
                vo.ShipmentRecoCode = codAlbaran;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "ERROR:" + ex.Message;
            }

            // Also reached after an exception. Value then holds whatever fields were copied before
            // the throw.
            result.Value = vo;

            return result;
        }

        /// <summary>
        /// Does not resolve a client, so the call runs under the credentials left by the last
        /// resolving call. It overwrites AgenciaCargoCodigo on the caller's object.
        /// </summary>
        public ResultVO<SpecialVO> PutSpecial(SpecialVO r)
        {
            ResultVO<SpecialVO> vo = new ResultVO<SpecialVO>();
            // Early validation failures return the caller's own object as Value.
            vo.Value = r;
            // Ok starts false and stays false on every early return. Only PutSpecialReal's result
            // can report success.
            vo.Ok = false;
            r.AgenciaCargoCodigo = AgenciaCargoCodigo;
            // Because of the copy above, this tests the instance's AgenciaCargoCodigo. It fails
            // only when Init stored a blank agency code, whatever r held before.
            if (string.IsNullOrWhiteSpace(r.AgenciaCargoCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de agencia necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.AgenciaOrigenCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de agencia de origen necesario";
                return vo;
            }

            // Both hours must be present before either format is checked, so a blank maximum is
            // reported before a badly formatted minimum.
            if (string.IsNullOrWhiteSpace(r.HoraMinima))
            {
                vo.Ok = false;
                vo.Message = "  Hora mínima necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.HoraMaxima))
            {
                vo.Ok = false;
                vo.Message = "  Hora máxima necesario";
                return vo;
            }

            // Same rule as pickups: exactly 5 characters containing a colon, for example "14:00".
            if (r.HoraMinima.Length != 5 || !r.HoraMinima.Contains(':'))
            {
                vo.Ok = false;
                vo.Message = "  Formato incorrecto en hora mínima para recogida, posibles formatos: HH:mm ó HH";
                return vo;
            }

            if (r.HoraMaxima.Length != 5 || !r.HoraMaxima.Contains(':'))
            {
                vo.Ok = false;
                vo.Message = "  Formato incorrecto en hora máxima para recogida, posibles formatos: HH:mm ó HH";
                return vo;
            }

            // The client code is only checked for blank. It is not matched against the configured
            // accounts.
            if (string.IsNullOrWhiteSpace(r.ClienteCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(r.Descripcion))
            {
                vo.Ok = false;
                vo.Message = "  Descripcion de Servicio Especial necesaria";
                return vo;
            }

            // ClienteReferencia and Fecha go through without checks, so any date, including
            // default(DateTime), reaches the service.
            return PutSpecialReal(r.AgenciaCargoCodigo, r.AgenciaOrigenCodigo, r.ClienteCodigo, r.ClienteReferencia, r.HoraMaxima, r.HoraMinima, r.Descripcion, r.Fecha);
        }
        /// <summary>
        /// Sends a special-service request and, on success, returns a new SpecialVO built from the
        /// arguments plus the service's Albaran.
        /// </summary>
        private ResultVO<SpecialVO> PutSpecialReal(string _AgencyClientCode, string _AgencyOriginCode, string _ClientCode, string _ClientReference, string _DeliveryMaxHour, string _DeliveryMinHour, string _Description, DateTime _ShippingDate)
        {
            ResultVO<SpecialVO> vo = new ResultVO<SpecialVO>();
            SpecialVO destino = new SpecialVO();
            vo.Ok = true;

            string sad = string.Empty;
            bool error = false;
            string descError = string.Empty;
            string albaran = string.Empty;

            try
            {
                DateTime returnTimestamp;
                // On failure the return value is the error code, which is why it appears first in
                // the message below.
                sad = svc.PutSpecial(this._clave, this._userId, _AgencyClientCode, _AgencyOriginCode, _ClientCode, _ClientReference, _DeliveryMaxHour, _DeliveryMinHour, _Description, _ShippingDate, out descError, out error, out returnTimestamp, out albaran);

                // The caller's SpecialVO is not updated, so the Albaran is available only on the
                // returned object.
                destino.AgenciaCargoCodigo = _AgencyClientCode;
                destino.AgenciaOrigenCodigo = _AgencyOriginCode;
                destino.ClienteCodigo = _ClientCode;
                destino.ClienteReferencia = _ClientReference;
                destino.HoraMinima = _DeliveryMinHour;
                destino.HoraMaxima = _DeliveryMaxHour;
                destino.Descripcion = _Description;
                destino.Fecha = _ShippingDate;
                destino.Albaran = albaran;

                // On error, Value is not set.
                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + sad + ", " + descError;

                    return vo;
                }

                // Set only on success. After an exception Value is never assigned here.
                vo.Value = destino;
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Resolves with _ConArticulo false so ServiciosValidos is left alone while the lists are
        /// loaded. Init calls this once per configured account.
        /// </summary>
        public ResultVO<ServiciosVO> GetServices(string _ClientCode)
        {
            ResultVO<ServiciosVO> retVo = new ResultVO<ServiciosVO>();
            ServiciosVO ser = new ServiciosVO();
            retVo.Ok = true;

            ResultVO ok = this.ClienteResolver(_ClientCode, false);

            if (!ok.Ok)
            {
                retVo = new ResultVO<ServiciosVO>(ok);
                return retVo;
            }

            string errorCodigo = string.Empty;
            bool error = false;
            string errorMsg = string.Empty;
            // Replaced by the out argument, so the null check below decides whether any services
            // are added.
            WS_TLX_CLIENTES.Service[] serv = new WS_TLX_CLIENTES.Service[] { };

            try
            {
                DateTime returnTimestamp;
                // Runs under the credentials just loaded for _ClientCode, which is how Init
                // fetches each account's list under that account's own login.
                errorCodigo = this.svc.GetServices(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, out errorMsg, out error, out returnTimestamp, out serv);

                ser.AgenciaCargoCodigo = this.AgenciaCargoCodigo;
                ser.ClienteCodigo = _ClientCode;

                // The list is built before the error flag is read, but on error Value is not set,
                // so the partial list is not returned.
                if (serv != null)
                {
                    for (int i = 0; i < serv.Length; i++)
                    {
                        ServicioVO sv = new ServicioVO();
                        // Codigo receives ShippingTypeCode, the value ArticuloEsValido later
                        // compares with a shipment's type.
                        sv.Tipo = serv[i].ShipmentType;
                        sv.Codigo = serv[i].ShippingTypeCode;
                        sv.Descripcion = serv[i].ShippingTypeDescription;

                        ser.Servicios.Add(sv);
                    }
                }

                if (error)
                {
                    retVo.Ok = false;

                    retVo.Message = "ERROR:" + errorCodigo + ", " + errorMsg;

                    return retVo;
                }
                else
                    retVo.Value = ser;
            }
            catch (Exception ex)
            {
                retVo.Ok = false;
                retVo.Message = "ERROR:" + ex.Message;
            }

            // Reached on success with Value set, or after an exception with Value unset.
            return retVo;
        }

        /// <summary>
        /// Does not resolve a client, so the call runs under the credentials left by the last
        /// resolving call. Only a blank client code is rejected here.
        /// </summary>
        public ResultVO<List<GetServiceEventVO>> GetServiceEvents(string _ClienteCodigo, DateTime _FechaInicio, TraficoTipoEn _TraficoTipo)
        {
            // Value is not prepared here, so the blank-code failure returns it as ResultVO creates
            // it.
            ResultVO<List<GetServiceEventVO>> retVo = new ResultVO<List<GetServiceEventVO>>();

            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                retVo.Ok = false;
                retVo.Message = "  Codigo de cliente necesario";
                return retVo;
            }

            // The result built above is replaced by the helper's, which always carries a list.
            retVo = GetServiceEventsReal(_ClienteCodigo, _FechaInicio, _TraficoTipo);

            return retVo;
        }
        /// <summary>
        /// Only the first page of events returned by this call is used. The more and endEventDate
        /// outputs are received and not read.
        /// </summary>
        private ResultVO<List<GetServiceEventVO>> GetServiceEventsReal(string _ClientCode, DateTime _StartEventDate, TraficoTipoEn _TrafficType)
        {
            ResultVO<List<GetServiceEventVO>> retVo = new ResultVO<List<GetServiceEventVO>>();
            retVo.Value = new List<GetServiceEventVO>();
            retVo.Ok = true;

            string tipoTrafico = "";
            if (_TrafficType == TraficoTipoEn.PICKUP)
            {
                tipoTrafico = "R";
            }
            if (_TrafficType == TraficoTipoEn.TRANSIT)
            {
                tipoTrafico = "T";
            }
            if (_TrafficType == TraficoTipoEn.TODOS)
            {
                tipoTrafico = "";
            }

            bool more = false;
            DateTime endEventDate;
            WS_TLX_CLIENTES.EventosEnvio[] eventosEnvio;
            string errorCodigo = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // The return value is the error code. The events come through the last out
                // argument.
                errorCodigo = this.svc.GetServiceEvents(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _StartEventDate, tipoTrafico, out descripcionError, out error, out more, out endEventDate, out returnTimestamp, out eventosEnvio);

                if (eventosEnvio != null)
                {
                    for (int i = 0; i < eventosEnvio.Length; i++)
                    {
                        GetServiceEventVO g = new GetServiceEventVO();
                        g.Albaran = eventosEnvio[i].Albaran;
                        g.RecipientDniNumber = eventosEnvio[i].RecipientDniNumber;
                        g.RecipientFloorNumber = eventosEnvio[i].RecipientFloorNumber;
                        g.RecipientName = eventosEnvio[i].RecipientName;
                        g.RecipientPhone = eventosEnvio[i].RecipientPhone;
                        g.RecipientPostalCode = eventosEnvio[i].RecipientPostalCode;
                        g.RecipientStreetName = eventosEnvio[i].RecipientStreetName;
                        g.RecipientStreetNumber = eventosEnvio[i].RecipientStreetNumber;
                        g.RecipientStreetType = eventosEnvio[i].RecipientStreetType;
                        g.RecipientTown = eventosEnvio[i].RecipientTown;
                        g.SenderName = eventosEnvio[i].SenderName;
                        g.ShippingType = eventosEnvio[i].ShippingType;
                        g.SubAlbaran = eventosEnvio[i].SubAlbaran;
                        g.TrafficType = eventosEnvio[i].TrafficType;
                        g.AgencyClientCode = eventosEnvio[i].AgencyClientCode;
                        g.AgencyDestinCode = eventosEnvio[i].AgencyDestinCode;
                        g.AgencyOriginCode = eventosEnvio[i].AgencyOriginCode;
                        g.ClientCode = eventosEnvio[i].ClientCode;
                        g.ClientDepartment = eventosEnvio[i].ClientDepartment;
                        if (eventosEnvio[i].DeliveryDate.HasValue)
                        {
                            // All three optional dates here are rebuilt from Ticks and lose their
                            // DateTimeKind, including IncidenceClosingDateTime, which EE2EE copies
                            // directly.
                            g.DeliveryDate = new DateTime(eventosEnvio[i].DeliveryDate.Value.Ticks);
                        }
                        if (eventosEnvio[i].IncidenceClosingDateTime.HasValue)
                        {
                            g.IncidenceClosingDateTime = new DateTime(eventosEnvio[i].IncidenceClosingDateTime.Value.Ticks);
                        }
                        if (eventosEnvio[i].IncidenceCode.HasValue)
                        {
                            g.IncidenceCode = eventosEnvio[i].IncidenceCode.Value;
                        }
                        g.IncidenceComments = eventosEnvio[i].IncidenceComments;
                        if (eventosEnvio[i].IncidenceDateTime.HasValue)
                        {
                            g.IncidenceDateTime = new DateTime(eventosEnvio[i].IncidenceDateTime.Value.Ticks);
                        }
                        g.IncidenceDescription = eventosEnvio[i].IncidenceDescription;
                        g.IncidenceStatusCode = eventosEnvio[i].IncidenceStatusCode;
                        g.IsIncidenceClosed = eventosEnvio[i].IsIncidenceClosed;
                        g.Reference = eventosEnvio[i].Reference;
                        g.ShipmentCode = eventosEnvio[i].ShipmentCode;
                        g.ShippingDate = eventosEnvio[i].ShippingDate;
                        // Shares SH with EE2EE, so a missing history becomes an empty list.
                        g.ShippingHistory = this.SH(eventosEnvio[i].ShippingHistory);
                        // The events call supplies no status for the shipment, so Status,
                        // StatusDateTime and StatusDescription get fixed values: zero,
                        // UbConstantes.FechaBase and an empty string.
                        g.Status = 0;
                        g.StatusDateTime = UbConstantes.FechaBase;
                        g.StatusDescription = string.Empty;

                        retVo.Value.Add(g);
                    }
                }

                if (error)
                {
                    retVo.Ok = false;

                    retVo.Message = "ERROR:" + errorCodigo + ", " + descripcionError;

                    return retVo;
                }
            }
            catch (Exception ex)
            {
                retVo.Ok = false;
                retVo.Message = "ERROR:" + ex.Message;
            }

            // Reached on success, or after an exception with the events converted before it still
            // in Value.
            return retVo;
        }

        /// <summary>
        /// Does not resolve a client. Only blank client or shipment codes are rejected before the
        /// call.
        /// </summary>
        public ResultVO<BindingList<ShippingItemVO>> GetInfoShippingItems(string _ClienteCodigo, string _Albaran)
        {
            ResultVO<BindingList<ShippingItemVO>> vo = new ResultVO<BindingList<ShippingItemVO>>();
            vo.Value = new BindingList<ShippingItemVO>();
            vo.Ok = true;

            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_Albaran))
            {
                vo.Ok = false;
                vo.Message = "  Número de envio necesario";
                return vo;
            }

            // Replaces the prepared result with the helper's, so the helper's list is what comes
            // back.
            vo = GetInfoShippingItemsReal(_ClienteCodigo, _Albaran);

            return vo;
        }

        /// <summary>
        /// Calls the service for the items of one shipment and copies each item with its status
        /// list. Items added before a service-reported error stay in Value.
        /// </summary>
        private ResultVO<BindingList<ShippingItemVO>> GetInfoShippingItemsReal(string _ClientCode, string _ShippingCode)
        {
            ResultVO<BindingList<ShippingItemVO>> vo = new ResultVO<BindingList<ShippingItemVO>>();
            vo.Value = new BindingList<ShippingItemVO>();
            vo.Ok = true;

            string codError = string.Empty;
            bool error = false;
            string descripcionError = string.Empty;

            try
            {
                WS_TLX_CLIENTES.ShippingItem[] items;
                DateTime returnTimestamp;
                // The return value is the error code. The items come through the last out
                // argument.
                codError = svc.GetInfoShippingItems(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _ShippingCode, out descripcionError, out error, out returnTimestamp, out items);

                if (items != null)
                {
                    for (int i = 0; i < items.Length; i++)
                    {
                        ShippingItemVO shi = new ShippingItemVO();
                        shi.CttPrimeShippingCode = items[i].CttPrimeShippingCode;

                        // Assumes every returned item carries an Estados array.
                        for (int j = 0; j < items[i].Estados.Length; j++)
                        {
                            ShippingItemStatusVO state = new ShippingItemStatusVO();
                            state.Status = items[i].Estados[j].Status;
                            state.StatusDateTime = items[i].Estados[j].StatusDateTime;
                            shi.Estados.Add(state);
                        }

                        shi.HasDestinReading = items[i].HasDestinReading;
                        shi.HasOriginReading = items[i].HasOriginReading;
                        shi.Height = items[i].Height;
                        shi.ItemCode = items[i].ItemCode;
                        shi.Length = items[i].Length;
                        shi.Status = items[i].Status;
                        shi.VolumeWeight = items[i].VolumeWeight;
                        shi.Weight = items[i].Weight;
                        shi.Width = items[i].Width;

                        vo.Value.Add(shi);
                    }
                }

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Overwrites AgencyOriginCode on the caller's object with AgenciaCargoCodigo before
        /// validation.
        /// </summary>
        public ResultVO<ExpedicionOffVO> PutExpeditionOffline(ExpedicionOffVO e)
        {
            // As in PutExpedition, the email Trim calls below run before validation and outside
            // any try, so a null email throws to the caller.
            e.AgencyOriginCode = this.AgenciaCargoCodigo;
            return PutExpeditionOfflineFiltroTraduccion
            (
                e.AdvancePayment,
                e.AgencyDestinCode,
                e.AgencyOriginCode,
                e.ClientCode,
                e.ClientCollectionValue,
                e.ClientDepartament,
                e.ClientDocBarCode,
                e.ClientReference,
                e.ContactName,
                e.DestinManageRequired,
                e.DocumentsNum,
                e.DuaValue,
                null,
                e.FinalManagement,
                e.FreightTypeCode,
                e.HasControl,
                e.Height,
                e.IdentifyDestinRequired,
                e.IgnoreError,
                e.IsShippingStatusPendent,
                e.ItemsNum,
                e.Lenght,
                e.OriginManageRequired,
                e.PackagesNum,
                e.PodScanRequired,
                e.RecipientAddress,
                e.RecipientCountry,
                e.RecipientEmail.Trim(),
                e.RecipientEmailNotify,
                e.RecipientIdentification,
                e.RecipientIdentityVerification,
                e.RecipientMobile,
                e.RecipientName,
                e.RecipientPhone,
                e.RecipientPhone2,
                e.RecipientPostalCode,
                e.RecipientSMSNotify,
                e.RecipientTown,
                e.ReferralName,
                e.RefundValue,
                e.ReturnRequired,
                e.Saturday,
                e.SenderAddress,
                e.SenderCountry,
                e.SenderEmail.Trim(),
                e.SenderEmailNotify,
                e.SenderMobile,
                e.SenderName,
                e.SenderPhone,
                e.SenderPostalCode,
                e.SenderSMSNotify,
                e.SenderTown,
                e.ShippingComments,
                e.ShippingCostsDueValue,
                e.ShippingDate,
                e.AlbaranNumeroPropio,
                e.ShippingType,
                e.ShippingValue,
                e.AlbaranRetornoNumero,
                e.Weight,
                e.Width
            );
        }

        /// <summary>
        /// Validation order matters here. ClienteResolver must run before the article check because
        /// it loads the valid service codes for this client. Any failing check returns before the
        /// phone numbers are rearranged.
        /// </summary>
        private ResultVO<ExpedicionOffVO> PutExpeditionOfflineFiltroTraduccion(decimal _AdvancePayment, string _AgencyDestinCode, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, WS_TLX_CLIENTES.FinalActionOperation _FinalActionOperation, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _AlbaranNumero, string _ShippingType, decimal _ShippingValue, string _AlbaranRetornoNumero, decimal _Weight, decimal _Width)
        {
            ResultVO<ExpedicionOffVO> vo = new ResultVO<ExpedicionOffVO>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<ExpedicionOffVO>(ok);
                return vo;
            }

            // The destination agency must come from the caller here, whereas the online path takes
            // it from the service's reply.
            if (string.IsNullOrWhiteSpace(_AgencyDestinCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de agencia de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_AgencyOriginCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de agencia de origen necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // Here the address rule comes before the other recipient fields, an order that differs
            // from PutExpeditionFiltroTraduccion, so the same bad input can report a different
            // first message.
            if (string.IsNullOrWhiteSpace(_RecipientAddress) || _RecipientAddress.Length <= 3)
            {
                vo.Ok = false;
                vo.Message = "  Dirección de destino no informada o errónea, necesario más de 3 caracteres.";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientCountry))
            {
                vo.Ok = false;
                vo.Message = "  País de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientName))
            {
                vo.Ok = false;
                vo.Message = "  Nombre de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientPhone))
            {
                vo.Ok = false;
                vo.Message = "  Teléfono de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientPostalCode))
            {
                vo.Ok = false;
                vo.Message = "  Código Postal de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_RecipientTown))
            {
                vo.Ok = false;
                vo.Message = "  Población de destino necesaria";
                return vo;
            }

            // Unlike the online path, this restricts the recipient country rather than the sender
            // country. Only the exact uppercase ES, AD and PT pass.
            if (_RecipientCountry != "ES" && _RecipientCountry != "AD" && _RecipientCountry != "PT")
            {
                vo.Ok = false;
                vo.Message = "  Remitente solo acepta aduanas de ES,AD,PT";
                return vo;
            }

            // The shipping date must be today by the local clock, with the time ignored.
            if (_ShippingDate.Date != DateTime.Now.Date)
            {
                vo.Ok = false;
                vo.Message = "  La fecha de envío no puede ser distinta a la fecha de hoy " + _ShippingDate.ToString("dd/MM/yyyy");
                return vo;
            }

            // The caller's own shipment number must be present. It is sent as the sub-code
            // argument and echoed back as AlbaranNumeroPropio.
            if (string.IsNullOrWhiteSpace(_AlbaranNumero))
            {
                vo.Ok = false;
                vo.Message = "  Código Postal de destino necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ShippingType))
            {
                vo.Ok = false;
                vo.Message = "  Tipo de envío necesario";
                return vo;
            }

            // This check depends on the ClienteResolver call at the top of the method, which
            // loaded ServiciosValidos for _ClientCode. Moving this check above the resolver, or
            // resolving another client in between, tests the code against the wrong client's list.
            if (!this.ArticuloEsValido(_ShippingType))
            {
                vo.Ok = false;
                vo.Message = "  El articulo no es valido";
                return vo;
            }

            // A return shipment requires its return number. Without ReturnRequired the return
            // number is not checked.
            if (_ReturnRequired)
            {
                if (string.IsNullOrWhiteSpace(_AlbaranRetornoNumero))
                {
                    vo.Ok = false;
                    vo.Message = "  Código de albaran de retorno necesario para los retornos";
                    return vo;
                }
            }

            // Weight only has to be above zero here, while pickups require at least 1.
            if (_Weight <= 0)
            {
                vo.Ok = false;
                vo.Message = "  El peso no puede ser " + _Weight.ToString() + ", debe ser un valor superior a 0";
                return vo;
            }

            // Zero or negative item counts never reach the service.
            if (_ItemsNum < 1)
            {
                vo.Ok = false;
                vo.Message = "  Necesario al menos 1 bulto";
                return vo;
            }

            if (_FinalActionOperation != null)
            {
                WS_TLX_CLIENTES.FinalActionOperation fao = new WS_TLX_CLIENTES.FinalActionOperation();
                fao.FinalActionCode = _FinalActionOperation.FinalActionCode;
                fao.Operator = _FinalActionOperation.Operator;
                fao.Value1 = _FinalActionOperation.Value1;
                fao.Value2 = _FinalActionOperation.Value2;
            }

            // When the sender has SMS notification off but a mobile was given, the mobile is
            // folded into the phone text and the mobile is cleared. Example: mobile "600111222"
            // and phone "911222333" become phone "600111222, 911222333" and an empty mobile. If
            // the phone was empty the result ends in ", ".
            if (!_SenderSMSNotify && !string.IsNullOrEmpty(_SenderMobile))
            {
                _SenderPhone = _SenderMobile + ", " + _SenderPhone;
                _SenderMobile = "";
            }

            // When the recipient has SMS notification off but a mobile was given, the numbers
            // shift by one slot. The mobile becomes Phone, the old Phone becomes Phone2, and the
            // mobile is cleared. Example: mobile "600111222", phone "911222333", phone2
            // "933444555" become phone "600111222", phone2 "911222333" and an empty mobile. The
            // old Phone2 is dropped. RecipientPhone was checked as non-blank above, before this
            // shift.
            if (!_RecipientSMSNotify && !string.IsNullOrEmpty(_RecipientMobile))
            {
                _RecipientPhone2 = _RecipientPhone;
                _RecipientPhone = _RecipientMobile;
                _RecipientMobile = "";
            }

            // The rearranged phone and mobile values, not the caller's originals, reach the
            // service and the returned object.
            return PutExpeditionOfflineReal
            (
                _AdvancePayment,
                _AgencyDestinCode,
                _AgencyOriginCode,
                _ClientCode,
                _ClientCollectionValue,
                _ClientDepartment,
                _ClientDocBarCode,
                _ClientReference,
                _ContactName,
                _DestinManageRequired,
                _DocumentsNum,
                _DuaValue,
                null,
                _FinalManagement,
                _FreightTypeCode,
                _HasControl,
                _Height,
                _IdentifyDestinRequired,
                _IgnoreError,
                _IsShippingStatusPendent,
                _ItemsNum,
                _Lenght,
                _OriginManageRequired,
                _PackagesNum,
                _PodScanRequired,
                _RecipientAddress,
                _RecipientCountry,
                _RecipientEmail.Trim(),
                _RecipientEmailNotify,
                _RecipientIdentification,
                _RecipientIdentityVerification,
                _RecipientMobile,
                _RecipientName,
                _RecipientPhone,
                _RecipientPhone2,
                _RecipientPostalCode,
                _RecipientSMSNotify,
                _RecipientTown,
                _ReferralName,
                _RefundValue,
                _ReturnRequired,
                _Saturday,
                _SenderAddress,
                _SenderCountry,
                _SenderEmail.Trim(),
                _SenderEmailNotify,
                _SenderMobile,
                _SenderName,
                _SenderPhone,
                _SenderPostalCode,
                _SenderSMSNotify,
                _SenderTown,
                _ShippingComments,
                _ShippingCostsDueValue,
                _ShippingDate,
                _AlbaranNumero,
                _ShippingType,
                _ShippingValue,
                _AlbaranRetornoNumero,
                _Weight,
                _Width
            );
        }


        /// <summary>
        /// Submits an offline shipment whose shipment numbers the caller supplies, and builds the
        /// returned ExpedicionOffVO from echoed inputs and service outputs. Some parameters are
        /// nullable, but the filter passes plain values, so those always arrive with a value.
        /// </summary>
        private ResultVO<ExpedicionOffVO> PutExpeditionOfflineReal(decimal _AdvancePayment, string _AgencyDestinCode, string _AgencyOriginCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, bool _DestinManageRequired, int? _DocumentsNum, decimal _DuaValue, WS_TLX_CLIENTES.FinalActionOperation _FinalActionOperation, bool? _FinalManagement, string _FreightTypeCode, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool? _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int? _PackagesNum, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool? _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingSubCode, string _ShippingType, decimal _ShippingValue, string _ToShippingSubCode, decimal _Weight, decimal _Width)
        {
            ResultVO<ExpedicionOffVO> result = new ResultVO<ExpedicionOffVO>();
            ExpedicionOffVO vo = new ExpedicionOffVO();
            result.Ok = true;

            string albaranTLX = string.Empty;
            string DocClienteCodigo = string.Empty;
            string descAgenciaDestino = string.Empty;
            string internacTLX = string.Empty;
            string articuloTLX = string.Empty;
            string agenciacTLX = string.Empty;
            string agenciaDestinoCodigo = string.Empty;
            WS_TLX_CLIENTES.ShipmentItem[] items = new WS_TLX_CLIENTES.ShipmentItem[] { };
            string agenciacCode = string.Empty;
            string errorCodigo = string.Empty;
            string descError = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                // _AgencyDestinCode and items go by ref, so the service may rewrite them.
                // agenciacCode goes in as the empty string set above and is also filled as an out
                // value. The outs land in the local variables declared above; only some are copied
                // into vo below.
                albaranTLX = svc.PutExpeditionOffline(this._clave, this._userId, null, _AdvancePayment, AgenciaCargoCodigo, ref _AgencyDestinCode, _AgencyOriginCode, agenciacCode, _ClientCode, _ClientCollectionValue, _ClientDepartment, _ClientDocBarCode,
                                                                _ClientReference, _ContactName, _DestinManageRequired, _DocumentsNum, _DuaValue, null,
                                                                _FinalManagement, _FreightTypeCode, _HasControl, _Height, _IdentifyDestinRequired, _IgnoreError, _IsShippingStatusPendent, _ItemsNum, _Lenght, _OriginManageRequired, _PackagesNum, _PodScanRequired, _RecipientAddress,
                                                                _RecipientCountry, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientIdentification, _RecipientIdentityVerification, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientPostalCode, _RecipientSMSNotify, _RecipientTown, _ReferralName,
                                                                _RefundValue, _ReturnRequired, _Saturday, _SenderAddress, _SenderCountry, _SenderEmail.Trim(), _SenderEmailNotify, _SenderMobile, _SenderName, _SenderPhone, _SenderPostalCode, _SenderSMSNotify,
                                                                _SenderTown, ref items, _ShippingComments, _ShippingCostsDueValue, _ShippingDate, _ShippingSubCode, _ShippingType, _ShippingValue, _ToShippingSubCode, _Weight, _Width, out agenciacCode, out DocClienteCodigo,
                                                                out descAgenciaDestino, out errorCodigo, out descError, out error, out internacTLX, out returnTimestamp, out articuloTLX, out agenciacTLX);

                // The returned object is new. The caller's ExpedicionOffVO is not updated, apart
                // from the AgencyOriginCode that PutExpeditionOffline set.
                vo.AdvancePayment = _AdvancePayment;
                vo.AgencyOriginCode = _AgencyOriginCode;
                vo.ClientCode = _ClientCode;
                vo.ClientCollectionValue = _ClientCollectionValue;
                vo.ClientDepartament = _ClientDepartment;
                vo.ClientDocBarCode = _ClientDocBarCode;
                vo.ClientReference = _ClientReference;
                vo.ContactName = _ContactName;
                vo.DestinManageRequired = _DestinManageRequired;
                // A null count becomes 0. Through this path the value always arrives as a non-null
                // int.
                vo.DocumentsNum = _DocumentsNum.HasValue && _DocumentsNum != null ? _DocumentsNum.Value : 0;
                vo.DuaValue = _DuaValue;
                // Null and false both become false. Only an explicit true stays true. The same
                // rule applies to the other nullable flags below.
                vo.FinalManagement = _FinalManagement.HasValue && _FinalManagement == true ? _FinalManagement.Value : false;
                vo.HasControl = _HasControl;
                vo.Height = _Height;
                vo.IdentifyDestinRequired = _IdentifyDestinRequired;
                vo.IgnoreError = _IgnoreError;
                vo.IsShippingStatusPendent = _IsShippingStatusPendent.HasValue && _IsShippingStatusPendent == true ? _IsShippingStatusPendent.Value : false;
                vo.ItemsNum = _ItemsNum;
                vo.Lenght = _Lenght;
                vo.OriginManageRequired = _OriginManageRequired;
                // Same null-to-zero rule as DocumentsNum.
                vo.PackagesNum = _PackagesNum.HasValue && _PackagesNum != null ? _PackagesNum.Value : 0;
                vo.PodScanRequired = _PodScanRequired;
                vo.RecipientAddress = _RecipientAddress;
                vo.RecipientCountry = _RecipientCountry;
                vo.RecipientEmail = _RecipientEmail.Trim();
                vo.RecipientEmailNotify = _RecipientEmailNotify;
                vo.RecipientIdentification = _RecipientIdentification;
                vo.RecipientIdentityVerification = _RecipientIdentityVerification.HasValue && _RecipientIdentityVerification == true ? _RecipientIdentityVerification.Value : false;
                vo.RecipientMobile = _RecipientMobile;
                vo.RecipientName = _RecipientName;
                vo.RecipientPhone = _RecipientPhone;
                vo.RecipientPhone2 = _RecipientPhone2;
                vo.RecipientPostalCode = _RecipientPostalCode;
                vo.RecipientSMSNotify = _RecipientSMSNotify;
                vo.RecipientTown = _RecipientTown;
                vo.ReferralName = _ReferralName;
                vo.RefundValue = _RefundValue;
                vo.ReturnRequired = _ReturnRequired;
                vo.Saturday = _Saturday;
                vo.SenderAddress = _SenderAddress;
                vo.SenderCountry = _SenderCountry;
                vo.SenderEmail = _SenderEmail.Trim();
                vo.SenderEmailNotify = _SenderEmailNotify;
                vo.SenderMobile = _SenderMobile;
                vo.SenderName = _SenderName;
                vo.SenderPhone = _SenderPhone;
                vo.SenderPostalCode = _SenderPostalCode;
                vo.SenderSMSNotify = _SenderSMSNotify;
                vo.SenderTown = _SenderTown;
                vo.ShippingComments = _ShippingComments;
                vo.ShippingCostsDueValue = _ShippingCostsDueValue;
                vo.ShippingDate = _ShippingDate;
                vo.ShippingType = _ShippingType;
                vo.ShippingValue = _ShippingValue;
                vo.Weight = _Weight;
                vo.Width = _Width;

                // The caller's own shipment number and return number go back unchanged on the
                // returned object.
                vo.AlbaranNumeroPropio = _ShippingSubCode;
                vo.AlbaranRetornoNumero = _ToShippingSubCode;

                // The return value of PutExpeditionOffline is stored as AlbCTT.
                vo.AlbCTT = albaranTLX;
                vo.ClientDocCode = DocClienteCodigo;
                vo.DescAgencyDestinCode = descAgenciaDestino;
                // Read after the by-ref call, so this is the destination agency as the service
                // left it, or the caller's code if the service did not change it.
                vo.AgencyDestinCode = _AgencyDestinCode;
                vo.InternationShippingCode = internacTLX;
                // ReturnShippingCode takes the value in articuloTLX and ShipmentCode the one in
                // agenciacTLX, the last two out arguments of the call.
                vo.ReturnShippingCode = articuloTLX;
                vo.ShipmentCode = agenciacTLX;

                if (error)
                {
                    result.Ok = false;

                    result.Message = "ERROR:" + errorCodigo + ", " + descError;

                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = "ERROR:" + ex.Message;
            }
            // Also reached after an exception, with vo holding only the fields set before the
            // throw.
            result.Value = vo;

            return result;
        }

        /// <summary>
        /// Does not resolve a client, so the change runs under the credentials left by the last
        /// resolving call.
        /// </summary>
        public ResultVO<bool> ChangeExpedition(ChangeExpeditionVO e)
        {
            ResultVO<bool> vo = new ResultVO<bool>();
            vo.Ok = true;

            // Only the client code and the shipment number are required. Every other field may be
            // null and is passed on as given.
            if (string.IsNullOrWhiteSpace(e.ClienteCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(e.ShipmentCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            // e and both of its emails must not be null. Trim runs while the arguments are built,
            // after the blank checks but outside any try. The emails are trimmed again inside the
            // helper.
            vo = ChangeExpeditionReal(e.ClienteCodigo, e.ClientCollectionValue, e.ClientDeclaredValue, e.ClientReference, e.ContactName, e.DeclaredHeight, e.DeclaredLength, e.DeclaredWidth, e.DestinManageRequired, e.DocumentCount, e.FinalManagement, e.HasControl, e.HasReturn, e.IdentifyDestinRequired, e.PackageCount, e.PodScanRequired, e.RecipientAddress, e.RecipientEmail.Trim(), e.RecipientEmailNotify, e.RecipientEmailNotifyAddress, e.RecipientMobile, e.RecipientName, e.RecipientPhone, e.RecipientPhone2, e.RecipientSMSNotify, e.ReferralName, e.RefundValue, e.SenderAddress, e.SenderEmail.Trim(), e.SenderEmailNotify, e.SenderEmailNotifyAddress, e.SenderMobile, e.SenderName, e.SenderPhone, e.SenderSMSNotify, e.ShipmentCode, e.ShippingComments, e.ShippingCostsDueValue, e.ShippingTypeCode, e.ShippingWeightDeclared);

            return vo;
        }

        /// <summary>
        /// A service-reported error returns before Value is set. After an exception, Value is
        /// false.
        /// </summary>
        private ResultVO<bool> ChangeExpeditionReal(string _ClientCode, decimal? _ClientCollectionValue, decimal? _ClientDeclaredValue, string _ClientReference, string _ContactName, decimal? _DeclaredHeight, decimal? _DeclaredLength, decimal? _DeclaredWidth, bool? _DestinManageRequired, int? _DocumentCount, bool? _FinalManagement, bool? _HasControl, bool? _HasReturn, bool? _IdentifyDestinRequired, int? _PackageCount, bool? _PodScanRequired, string _RecipientAddress, string _RecipientEmail, bool? _RecipientEmailNotify, string _RecipientEmailNotifyAddress, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, bool? _RecipientSMSNotify, string _ReferralName, decimal? _RefundValue, string _SenderAddress, string _SenderEmail, bool? _SenderEmailNotify, string _SenderEmailNotifyAddress, string _SenderMobile, string _SenderName, string _SenderPhone, bool? _SenderSMSNotify, string _ShipmentCode, string ShippingComments, decimal? _ShippingCostsDueValue, string _ShippingTypeCode, decimal? _ShippingWeightDeclared)
        {
            ResultVO<bool> vo = new ResultVO<bool>();
            vo.Ok = true;

            // An empty additional-service array is always sent.
            AdditionalService[] articleTLX = new AdditionalService[] { };

            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;
            bool retorno = false;
            try
            {
                DateTime returnTimestamp;
                // The return value is the service's own boolean. It is stored as Value at the end
                // when no error is reported.
                retorno = svc.ChangeExpedition(this._clave, this._userId, articleTLX, this.AgenciaCargoCodigo, _ClientCode, _ClientCollectionValue, _ClientDeclaredValue, _ClientReference, _ContactName, _DeclaredHeight, _DeclaredLength, _DeclaredWidth, _DestinManageRequired, _DocumentCount, _FinalManagement, _HasControl, _HasReturn, _IdentifyDestinRequired, _PackageCount, _PodScanRequired, _RecipientAddress, _RecipientEmail.Trim(), _RecipientEmailNotify, _RecipientEmailNotifyAddress, _RecipientMobile, _RecipientName, _RecipientPhone, _RecipientPhone2, _RecipientSMSNotify, _ReferralName, _RefundValue, _SenderAddress, _SenderEmail.Trim(), _SenderEmailNotify, _SenderEmailNotifyAddress, _SenderMobile, _SenderName, _SenderPhone, _SenderSMSNotify, _ShipmentCode, ShippingComments, _ShippingCostsDueValue, _ShippingTypeCode, _ShippingWeightDeclared, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);



                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + errorCodigo + ", " + errorDescripcion;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            vo.Value = retorno;
            return vo;
        }

        /// <summary>
        /// ClienteResolver runs before the blank checks. The shipment number and the article code
        /// are both required, and the client reference is optional.
        /// </summary>
        public ResultVO<bool> AnulExpedition(string _ClienteCodigo, string _ClienteReferencia, string _AlbaranTlx, string _Articulo)
        {
            ResultVO<bool> result = new ResultVO<bool>();
            result.Ok = false;
            ResultVO ok = this.ClienteResolver(_ClienteCodigo, true);

            if (!ok.Ok)
            {
                result = new ResultVO<bool>(ok);
                return result;
            }

            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                result.Ok = false;
                result.Message = "  Código de cliente necesario";
                return result;
            }

            if (string.IsNullOrWhiteSpace(_AlbaranTlx))
            {
                result.Ok = false;
                result.Message = "  Número de albaran necesario";
                return result;
            }

            if (string.IsNullOrWhiteSpace(_Articulo))
            {
                result.Ok = false;
                result.Message = "  Código de articulo necesario";
                return result;
            }

            // The helper's result replaces the one started here, including its Ok and Message.
            result = this.AnulExpeditionReal(_ClienteCodigo, _ClienteReferencia, _AlbaranTlx, _Articulo);

            return result;
        }

        /// <summary>
        /// Sends the cancellation. _ShipmentType receives the article code that AnulExpedition
        /// required.
        /// </summary>
        private ResultVO<bool> AnulExpeditionReal(string _ClientCode, string _ClientReference, string _ShipmentCode, string _ShipmentType)
        {
            ResultVO<bool> vo = new ResultVO<bool>();
            vo.Ok = true;

            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;
            bool anulacion = false;

            try
            {
                DateTime returnTimestamp;
                // Runs under the credentials AnulExpedition just resolved. The return value is the
                // service's result flag.
                anulacion = svc.AnulExpedition(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _ClientReference, _ShipmentCode, _ShipmentType, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + errorCodigo + ", " + errorDescripcion;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            // After an exception Ok is false and Value is false, because anulacion keeps its
            // initial value.
            vo.Value = anulacion;
            // Ok reflects only that no error was reported. Value carries the service's own flag
            // and is not consulted for the message.
            if (vo.Ok)
                vo.Message = "Envio Anulado";
            return vo;
        }

        /// <summary>
        /// Resolves the client first, then requires a shipment number.
        /// </summary>
        public ResultVO<BlockExpeditionVO> BlockExpedition(string _ClientCode, string _ShipmentCode)
        {
            ResultVO<BlockExpeditionVO> vo = new ResultVO<BlockExpeditionVO>();
            vo.Ok = true;

            // Credentials of this client are loaded before the blank checks below.
            ResultVO ok = this.ClienteResolver(_ClientCode, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<BlockExpeditionVO>(ok);
                return vo;
            }

            // The shipment number is checked before the client code here, the reverse of
            // GetInfoEnvio's order.
            if (string.IsNullOrWhiteSpace(_ShipmentCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            string errorCodigo = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;
            bool resultado = false;
            string servicioEspecialAlbaran = string.Empty;
            try
            {
                DateTime returnTimestamp;
                // The return value is the error code. The outcome flag and a special-service
                // number come back as out parameters.
                errorCodigo = svc.BlockExpedition(this._clave, this._userId, AgenciaCargoCodigo, _ClientCode, _ShipmentCode, out descripcionError, out error, out resultado, out returnTimestamp, out servicioEspecialAlbaran);

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + errorCodigo + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            // Reached after success or an exception. It writes into Value directly, so it relies
            // on ResultVO<BlockExpeditionVO> supplying that object. After an exception Resultado
            // is false and the number is empty.
            vo.Value.Resultado = resultado;
            vo.Value.ServicioEspecialNumero = servicioEspecialAlbaran;
            return vo;
        }

        /// <summary>
        /// Resolves the client before the blank checks. GetEtiquetaTxtPT below skips resolution and
        /// uses the last credentials.
        /// </summary>
        public ResultVO<string[]> GetEtiquetaTxt(string _ClienteCodigo, string _ClienteReferencia, bool _HistoryLevel, bool Image, string ImageName, string _AlbaranTlx, EtiquetaTipoEn _EtiquetaTipo)
        {
            ResultVO<string[]> vo = new ResultVO<string[]>();
            vo.Ok = true;

            ResultVO ok = ClienteResolver(_ClienteCodigo, true);

            if (!ok.Ok)
            {
                vo = new ResultVO<string[]>(ok);
                return vo;
            }

            // After resolution the shipment number is checked before the client code.
            if (string.IsNullOrWhiteSpace(_AlbaranTlx))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // The helper's result replaces the one started here.
            vo = GetEtiquetaTxtReal(_ClienteCodigo, _ClienteReferencia, _HistoryLevel, Image, ImageName, _AlbaranTlx, _EtiquetaTipo);

            return vo;
        }
        /// <summary>
        /// Requests a shipment label as text lines in the chosen format, under the credentials
        /// GetEtiquetaTxt just resolved.
        /// </summary>
        private ResultVO<string[]> GetEtiquetaTxtReal(string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, EtiquetaTipoEn ShipmentLabelType)
        {
            ResultVO<string[]> vo = new ResultVO<string[]>();
            vo.Ok = true;

            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;
            // Replaced by the out argument. If the call throws, Value is never assigned.
            string[] etiqueta = new string[] { };
            DateTime returnTimestamp;
            string f = string.Empty;
            // PDF sends "A" and ZPL sends "EPL2". Any other label type sends an empty format.
            if (ShipmentLabelType == EtiquetaTipoEn.PDF)
            {
                f = "A";
            }
            if (ShipmentLabelType == EtiquetaTipoEn.ZPL)
            {
                f = "EPL2";
            }
            try
            {
                // The return value is the error code. The label lines come through an out array.
                codigoError = svc.GetEtiquetaTxt(this._clave, this._userId, this.AgenciaCargoCodigo, ClientCode, ClientReference, HistoryLevel, Image, ImageName, ShipmentCode, f, out descripcionError, out error, out etiqueta, out returnTimestamp);

                // Assigned before the error flag is read, so a failure can still return label
                // lines.
                vo.Value = etiqueta;
                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Does not resolve a client, so the call runs under the credentials left by the last
        /// resolving call.
        /// </summary>
        public ResultVO<string[]> GetEtiquetaTxtPT(string _ClienteCodigo, string _ClienteReferencia, bool _HistoryLevel, bool Image, string ImageName, string _AlbaranTlx, EtiquetaTipoEn _EtiquetaTipo)
        {
            // Runs the same two blank checks as GetEtiquetaTxt in the same order, with no resolver
            // before them.
            ResultVO<string[]> vo = new ResultVO<string[]>();
            vo.Ok = true;

            if (string.IsNullOrWhiteSpace(_AlbaranTlx))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(_ClienteCodigo))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            // The helper's result replaces the one started here.
            vo = GetEtiquetaTxtPTReal(_ClienteCodigo, _ClienteReferencia, _HistoryLevel, Image, ImageName, _AlbaranTlx, _EtiquetaTipo);

            return vo;
        }
        /// <summary>
        /// Same format mapping and result handling as GetEtiquetaTxtReal, calling the service's PT
        /// label operation instead.
        /// </summary>
        private ResultVO<string[]> GetEtiquetaTxtPTReal(string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, EtiquetaTipoEn ShipmentLabelType)
        {
            ResultVO<string[]> vo = new ResultVO<string[]>();
            vo.Ok = true;

            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;
            string[] etiqueta = new string[] { };
            DateTime returnTimestamp;
            string f = string.Empty;
            if (ShipmentLabelType == EtiquetaTipoEn.PDF)
            {
                f = "A";
            }
            if (ShipmentLabelType == EtiquetaTipoEn.ZPL)
            {
                f = "EPL2";
            }
            try
            {
                // Runs under whatever credentials were set last, because GetEtiquetaTxtPT resolved
                // no client.
                codigoError = svc.GetEtiquetaTxtPT(this._clave, this._userId, this.AgenciaCargoCodigo, ClientCode, ClientReference, HistoryLevel, Image, ImageName, ShipmentCode, f, out descripcionError, out error, out etiqueta, out returnTimestamp);

                vo.Value = etiqueta;
                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }


        /// <summary>
        /// Does not resolve a client. JPG, PDF and DOC map to their own names. Any other value
        /// sends an empty format.
        /// </summary>
        public ResultVO<byte[][]> GetEtiquetaImg(string ClientCode, string ClientReference, bool HistoryLevel, ImageFormatoEn ImageFormat, string LabelFormat, string ShipmentCode)
        {
            ResultVO<byte[][]> vo = new ResultVO<byte[][]>();
            vo.Ok = true;

            // The shipment number is checked before the client code. No other argument is checked.
            if (string.IsNullOrWhiteSpace(ShipmentCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;
            // Replaced by the out argument. If the call throws, Value is never assigned.
            byte[][] imagen = { };
            DateTime returnTimestamp;
            string f = string.Empty;
            // The three ifs are independent, so exactly one or none of them sets f. An unmapped
            // format leaves it empty.
            if (ImageFormat == ImageFormatoEn.JPG)
            {
                f = "JPG";
            }
            if (ImageFormat == ImageFormatoEn.PDF)
            {
                f = "PDF";
            }
            if (ImageFormat == ImageFormatoEn.DOC)
            {
                f = "DOC";
            }
            try
            {
                // LabelFormat goes to the service untouched. Only ImageFormat is translated.
                codigoError = svc.GetEtiquetaImg(this._clave, this._userId, this.AgenciaCargoCodigo, ClientCode, ClientReference, HistoryLevel, f, LabelFormat, ShipmentCode, out descripcionError, out error, out imagen, out returnTimestamp);

                // Assigned before the error flag is read, so a failure can still return images.
                vo.Value = imagen;

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// Same checks, format mapping and result handling as GetEtiquetaImg, calling the service's
        /// PT image operation. It also resolves no client.
        /// </summary>
        public ResultVO<byte[][]> GetEtiquetaImgPt(string ClientCode, string ClientReference, bool HistoryLevel, ImageFormatoEn ImageFormat, string LabelFormat, string ShipmentCode)
        {
            ResultVO<byte[][]> vo = new ResultVO<byte[][]>();
            vo.Ok = true;

            if (string.IsNullOrWhiteSpace(ShipmentCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de albaran necesario";
                return vo;
            }

            if (string.IsNullOrWhiteSpace(ClientCode))
            {
                vo.Ok = false;
                vo.Message = "  Código de cliente necesario";
                return vo;
            }

            string codigoError = string.Empty;
            string descripcionError = string.Empty;
            bool error = false;
            byte[][] imagen = { };
            DateTime returnTimestamp;

            string f = string.Empty;
            if (ImageFormat == ImageFormatoEn.JPG)
            {
                f = "JPG";
            }
            if (ImageFormat == ImageFormatoEn.PDF)
            {
                f = "PDF";
            }
            if (ImageFormat == ImageFormatoEn.DOC)
            {
                f = "DOC";
            }
            try
            {
                codigoError = svc.GetEtiquetaImgPt(this._clave, this._userId, this.AgenciaCargoCodigo, ClientCode, ClientReference, HistoryLevel, f, LabelFormat, ShipmentCode, out descripcionError, out error, out imagen, out returnTimestamp);

                // Assigned before the error flag is read, so a failure can still return images.
                vo.Value = imagen;

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + codigoError + ", " + descripcionError;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }

            return vo;
        }

        /// <summary>
        /// No argument checks and no client resolution. The call goes straight to the service under
        /// the last credentials.
        /// </summary>
        public ResultVO<byte[][]> GetBillingDocument(string ClientCode, string ShipmentCode)
        {
            ResultVO<byte[][]> vo = new ResultVO<byte[][]>();
            vo.Ok = true;

            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;
            DateTime returnTimestamp;
            byte[][] docs = { };

            try
            {
                // Here the documents are the return value and the error code arrives as an out
                // parameter, the reverse of the label calls.
                docs = svc.GetBillingDocument(this._clave, this._userId, this.AgenciaCargoCodigo, ClientCode, ShipmentCode, out errorCodigo, out errorDescripcion, out error, out returnTimestamp);

                if (error)
                {
                    vo.Ok = false;

                    vo.Message = "ERROR:" + errorCodigo + ", " + errorDescripcion;

                    return vo;
                }
            }
            catch (Exception ex)
            {
                vo.Ok = false;
                vo.Message = "ERROR:" + ex.Message;
            }
            // Reached after an exception, in which case Value is the empty array set above. A
            // service-reported error returns before this line.
            vo.Value = docs;
            return vo;
        }

        /// <summary>
        /// Does not resolve a client. Only a blank client code is rejected.
        /// </summary>
        public ResultVO<List<VehiculoVO>> GetVehicleType(string _ClientCode)
        {
            ResultVO<List<VehiculoVO>> retVo = new ResultVO<List<VehiculoVO>>();
            retVo.Ok = true;

            if (string.IsNullOrWhiteSpace(_ClientCode))
            {
                retVo.Ok = false;
                retVo.Message = "  Código de cliente necesario";
                return retVo;
            }

            string errorCodigo = string.Empty;
            string errorDescripcion = string.Empty;
            bool error = false;

            try
            {
                DateTime returnTimestamp;
                WS_TLX_CLIENTES.Vehicle[] vehiculos;
                errorCodigo = this.svc.GetVehicleType(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, out errorDescripcion, out error, out returnTimestamp, out vehiculos);

                // A null or empty array adds nothing, and the result then depends only on the
                // error flag.
                if (vehiculos != null && vehiculos.Length > 0)
                {
                    for (int i = 0; i < vehiculos.Length; i++)
                    {
                        VehiculoVO v = new VehiculoVO();
                        // Each vehicle keeps only its type code and description.
                        v.Codigo = vehiculos[i].VehicleTypeCode;
                        v.Nombre = vehiculos[i].VehicleTypeDescription;

                        retVo.Value.Add(v);
                    }
                }

                if (error)
                {
                    retVo.Ok = false;

                    retVo.Message = "ERROR:" + errorCodigo + ", " + errorDescripcion;

                    return retVo;
                }
            }
            catch (Exception ex)
            {
                retVo.Ok = false;
                retVo.Message = "ERROR:" + ex.Message;
            }

            return retVo;
        }

        /// <summary>
        /// Does not resolve a client. _ClientCode must not be null, because its Length is read
        /// before the try block.
        /// </summary>
        public ResultVO<BindingList<ItemTrackVO>> GetShippingTracking(string _ClientCode, string _ShippingCode)
        {
            // Keeps only the last 5 characters. Example: "0012345678" becomes "45678". Codes of 5
            // characters or fewer pass unchanged.
            if (_ClientCode.Length > 5)
            {
                _ClientCode = _ClientCode.Substring(_ClientCode.Length - 5);
            }
            ResultVO<BindingList<ItemTrackVO>> result = new ResultVO<BindingList<ItemTrackVO>>();
            result.Ok = true;

            string codigoError = string.Empty;
            bool error = false;
            string descripcionError = string.Empty;
            WS_TLX_CLIENTES.ItemTrack[] tracks = new WS_TLX_CLIENTES.ItemTrack[] { };
            DateTime returnTimestamp = default(DateTime);

            try
            {
                // Sends the shortened client code. The shipping code goes to the service unchanged
                // and unchecked.
                codigoError = this.svc.GetShippingTracking(this._clave, this._userId, this.AgenciaCargoCodigo, _ClientCode, _ShippingCode, out descripcionError, out error, out returnTimestamp, out tracks);

                if (tracks != null)
                {
                    for (int i = 0; i < tracks.Length; i++)
                    {
                        ItemTrackVO track = new ItemTrackVO();
                        track.TrafficType = tracks[i].TrafficType;
                        track.ItemCode = tracks[i].ItemCode;
                        track.CttPrimeShippingCode = tracks[i].CttPrimeShippingCode;
                        track.Status = tracks[i].Status;
                        track.EventLocation = tracks[i].EventLocation;
                        track.StatusDateTime = tracks[i].StatusDateTime;
                        track.StatusCode = tracks[i].StatusCode;
                        track.IncidenceComments = tracks[i].IncidenceComments;

                        result.Value.Add(track);
                    }
                }

                if (error)
                {
                    result.Ok = false;

                    // The message carries the shortened client code, not the one the caller
                    // passed.
                    result.Message = "ERROR:" + _ClientCode + ", " + codigoError + ", " + descripcionError;

                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Ok = false;
                // The exception message also names the shortened code.
                result.Message = "ERROR:" + _ClientCode + ", " + ex.Message;
            }

            return result;
        }
    }
}
