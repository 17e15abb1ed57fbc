/*
 * Holds one set of application settings as a mutable object: three groups of SMTP mail settings,
 * invoice printing and layout options, licence data, document-store FTP credentials, default codes
 * for payment, tariff and tax zone, and options prefixed Iris covering time windows, payment
 * methods and contact addresses. Every property setter compares the new value with its backing
 * field, returns early when they are equal, and otherwise stores the value and calls the inherited
 * OnPropertyChanged with the property's own public name. The parameterless constructor seeds most
 * fields with empty strings, zeros, UbConstantes.FechaBase and a few fixed defaults, while the
 * long constructor fills only the first block of settings by position. Three read-only properties
 * assemble a fresh ConfiguracionFTPVO from each FTP slot, and Clone returns a shallow
 * field-by-field copy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Object that transfer configuration information.
    /// </summary>
    public class ConfiguracionVO : BaseVO, ICloneable
    {
        #region Miembros privados

        /// <summary>
        /// Backing fields for the properties below. The constructors write many of them directly,
        /// so those assignments raise no change notification, while the CfgGDFTP getters read the
        /// FTPS flags straight from their fields.
        /// </summary>
        string _impuestoGeneralCodigo;
        /// <summary>
        /// The three mail groups (Estados, Facturas, Servidor) share one shape of seven settings:
        /// an SMTP string, a user, a password, a sender, an int port, a byte security type and an
        /// int pause. This class stores these values but gives no meaning to the byte or the pause.
        /// </summary>
        string _emailEstadosSMTP;
        string _emailEstadosUsuario;
        string _emailEstadosClave;
        string _emailEstadosRemitente;
        int _emailEstadosPuerto;
        byte _emailEstadosTipoSeguridad;
        int _emailEstadosPausaCorreos;
        /// <summary>
        /// Facturas group, same seven-field layout as Estados; in the long constructor it occupies
        /// arguments 9 to 15.
        /// </summary>
        string _emailFacturasSMTP;
        string _emailFacturasUsuario;
        string _emailFacturasClave;
        string _emailFacturasRemitente;
        int _emailFacturasPuerto;
        byte _emailFacturasTipoSeguridad;
        int _emailFacturasPausaCorreos;
        /// <summary>
        /// Servidor group, same layout again; arguments 16 to 22 of the long constructor.
        /// </summary>
        string _emailServidorSMTP;
        string _emailServidorUsuario;
        string _emailServidorClave;
        string _emailServidorRemitente;
        int _emailServidorPuerto;
        byte _emailServidorTipoSeguridad;
        int _emailServidorPausaCorreos;
        /// <summary>
        /// Invoice output options. These six values are arguments 23 to 28 of the long constructor
        /// and start as false, 0 or string.Empty in the parameterless one.
        /// </summary>
        bool _facturaLogotipoImprimir;
        bool _facturaCodigoBarraImprimir;
        int _facturaDetallePDFFormato;
        int _facturaDetalleXLSFormato;
        int _facturaDetalleOrdenadoPor;
        string _facturaCopiaInterna;
        string _clienteCodigoCompletarCeros;
        int _facturaMargenSuperior;
        int _facturaMargenInferior;
        /// <summary>
        /// Both constructors assign this through the AlbaranA4Formato property rather than
        /// directly. Construction therefore passes through its equality guard and can call
        /// OnPropertyChanged if the chosen value differs from the enum's default.
        /// </summary>
        AlbaranA4FormatoEn _albaranA4Formato;
        bool _urbanosCambioMasivoTransitoPermitir;
        /// <summary>
        /// Exposed under the different public name DecimalesRedondeo. Neither constructor sets it,
        /// so it reads 0 until something assigns it.
        /// </summary>
        int _cantidadDecimalesRedondeos;
        FacturaDirectorioEstructuraEn _facturaDirectorioEstructura;
        /// <summary>
        /// Character pool for building codes. The parameterless constructor sets it to a fixed
        /// literal, and the long constructor replaces it with whatever the caller passes, null
        /// included.
        /// </summary>
        string _caracteresPermitidosParaCrearCodigos;
        bool _gridCopiarPermitir;
        string _telmedorClienteCodigo;
        string _telmedorClienteClave;
        /// <summary>
        /// Licence fields. The parameterless constructor sets the date to UbConstantes.FechaBase
        /// and the text fields to string.Empty, while the long constructor leaves them at CLR
        /// defaults (null strings and DateTime.MinValue).
        /// </summary>
        DateTime _telmedorFechaLicencia;
        string _telmedorNombreLicencia;
        string _telmedorCIFLicencia;
        string _telmedorPermisos;
        string _telmedorFirma;
        string _telmedorHash;
        string _telmedorServerID;
        string _telmedorInstalacionID;
        /// <summary>
        /// Neither constructor sets these two flags, so both are false on any new object.
        /// </summary>
        bool _pesoCentralPermitirManual;
        bool _pesoCubicadoraPermitirManual;
        /// <summary>
        /// FTP slot 1 has no digit in its URL, User and Pass names but is paired with
        /// _gestorDocumentalFTP1FTPS. No constructor sets any FTP field, so the strings start null
        /// and the FTPS flags start false.
        /// </summary>
        string _gestorDocumentalFTPURL;
        string _gestorDocumentalFTPUser;
        string _gestorDocumentalFTPPass;
        string _uRLSeguimientoFACT;
        /// <summary>
        /// Default codes that no constructor initialises, so they are null rather than empty on a
        /// new object.
        /// </summary>
        string _codFormaDePagoPorDefecto;
        string _codTarifaPorDefecto;
        string _codZonaFiscalPorDefecto;
        /// <summary>
        /// Printing on save and the copy count are independent fields. Turning the flag on leaves
        /// the count at whatever it holds, which is 0 on a fresh object.
        /// </summary>
        bool _imprimirAlbaranAlGrabar;
        int _imprimirAlbaranCantidadCopias;
        bool _nifClienteEnRemitente;
        bool _omitir000;
        string _articuloRecogidaEnviosDiaCodigo;
        /// <summary>
        /// Iris time-window bounds held as full DateTime values, date part included. All six start
        /// at UbConstantes.FechaBase in the parameterless constructor and at DateTime.MinValue
        /// after the long one.
        /// </summary>
        DateTime _irisHoraMinMañana;
        DateTime _irisHoraMaxMañana;
        DateTime _irisHoraMinTarde;
        DateTime _irisHoraMaxTarde;
        DateTime _irisHoraMinDia;
        DateTime _irisHoraMaxDia;
        /// <summary>
        /// Iris codes, contact emails and the service-type string get no initial value from any
        /// constructor, so each is null until assigned.
        /// </summary>
        string _irisCodFormaPago;
        string _irisCodTarifa;
        bool _irisCobroInmediato;
        string _irisCodSociedad;
        string _irisCodGrupoClientes;
        bool _cobroInmediatoPorDefecto;
        /// <summary>
        /// Each "PorDefecto" flag is kept apart from the matching IrisActivar flag further down.
        /// Nothing here cross-checks the pair, so a method can be allowed by default while not
        /// activated.
        /// </summary>
        bool _irisPermitirPaypalPorDefecto;
        bool _irisPermitirRedysPorDefecto;
        bool _irisPermitirReembolsoDefecto;
        bool _irisPermitirPagoFinDeMesPorDefecto;
        bool _irisActivarRedys;
        bool _irisActivarPayPal;
        bool _irisActivarRembolso;
        bool _irisActivarPagoFinDeMes;
        string _irisTiposDeServicio;
        string _irisCodClienteOpen;
        string _irisEmailConsultasPrecios;
        string _irisEmailNotificaciones;
        /// <summary>
        /// The only boolean that the parameterless constructor sets to true; the long constructor
        /// leaves it false.
        /// </summary>
        bool _AlLeerCodigoBarraValidarAgenciaCargo;
        string _claveConexionCubicadoras;
        /// <summary>
        /// FTP slots 2 and 3 mirror slot 1; the three FTPS flags below belong to slots 1, 2 and 3
        /// in order.
        /// </summary>
        string _gestorDocumentalFTP2URL;
        string _gestorDocumentalFTP2User;
        string _gestorDocumentalFTP2Pass;
        string _gestorDocumentalFTP3URL;
        string _gestorDocumentalFTP3User;
        string _gestorDocumentalFTP3Pass;
        bool _gestorDocumentalFTP1FTPS;
        bool _gestorDocumentalFTP2FTPS;
        bool _gestorDocumentalFTP3FTPS;
        string _telmedorClienteAlias;
        bool _tarifaTipoVer;
        bool _serviciosAutomaticosFuenteFact;
        /// <summary>
        /// Distance origin. The parameterless constructor sets the country to "ES" and the postal
        /// code and town to empty strings; all three stay null after the long constructor.
        /// </summary>
        string _distanciaPaisInicial;
        string _distanciaCodigoPostalInicial;
        string _distanciaPoblacionlInicial;
        bool _direccionesHabitualesGlobales;
        #endregion

        #region Constructores

        /// <summary>
        /// Builds the default configuration. Strings in the email, invoice, Telmedor and distance
        /// groups become string.Empty, so reading them gives an empty string rather than null. The
        /// FTP slots, the default codes, most Iris codes and emails, ClaveConexionCubicadoras,
        /// TelmedorClienteAlias and URLSeguimientoFACT are not touched and remain null. Every
        /// number not listed stays 0 and every unlisted flag stays false; for example,
        /// DecimalesRedondeo and ImprimirAlbaranCantidadCopias both read 0.
        /// </summary>
        public ConfiguracionVO()
        {
            // These assignments write fields directly and bypass the setters, so none of them call
            // OnPropertyChanged.
            _impuestoGeneralCodigo = string.Empty;
            _emailEstadosSMTP = string.Empty;
            _emailEstadosUsuario = string.Empty;
            _emailEstadosClave = string.Empty;
            _emailEstadosRemitente = string.Empty;
            _emailEstadosPuerto = 0;
            _emailEstadosTipoSeguridad = 0;
            _emailEstadosPausaCorreos = 0;
            _emailFacturasSMTP = string.Empty;
            _emailFacturasUsuario = string.Empty;
            _emailFacturasClave = string.Empty;
            _emailFacturasRemitente = string.Empty;
            _emailFacturasPuerto = 0;
            _emailFacturasTipoSeguridad = 0;
            _emailFacturasPausaCorreos = 0;
            _emailServidorSMTP = string.Empty;
            _emailServidorUsuario = string.Empty;
            _emailServidorClave = string.Empty;
            _emailServidorRemitente = string.Empty;
            _emailServidorPuerto = 0;
            _emailServidorTipoSeguridad = 0;
            _emailServidorPausaCorreos = 0;
            _facturaLogotipoImprimir = false;
            _facturaCodigoBarraImprimir = false;
            _facturaDetallePDFFormato = 0;
            _facturaDetalleXLSFormato = 0;
            _facturaDetalleOrdenadoPor = 0;
            _facturaCopiaInterna = string.Empty;
            _clienteCodigoCompletarCeros = string.Empty;
            _facturaMargenSuperior = 0;
            _facturaMargenInferior = 0;
            // Goes through the property setter. The field still holds default(AlbaranA4FormatoEn)
            // at this point, so the guard lets Dos_Partes through and OnPropertyChanged runs
            // during construction, unless Dos_Partes happens to be that default.
            this.AlbaranA4Formato = AlbaranA4FormatoEn.Dos_Partes;
            _urbanosCambioMasivoTransitoPermitir = false;
            // Written directly, so the Cliente_Simple default is set without a notification,
            // unlike AlbaranA4Formato two lines up.
            _facturaDirectorioEstructura = FacturaDirectorioEstructuraEn.Cliente_Simple;
            // The literal is stored exactly as written; the constructor does not normalise the
            // string or check its contents.
            _caracteresPermitidosParaCrearCodigos = "1234567890ABCDFGHJJJKLMNPQRSTVWXYZ";
            _gridCopiarPermitir = false;
            _telmedorCIFLicencia = string.Empty;
            _telmedorClienteClave = string.Empty;
            _telmedorClienteCodigo = string.Empty;
            // An unset licence date therefore equals UbConstantes.FechaBase, not
            // default(DateTime).
            _telmedorFechaLicencia = UbConstantes.FechaBase;
            _telmedorFirma = string.Empty;
            _telmedorHash = string.Empty;
            _telmedorInstalacionID = string.Empty;
            _telmedorNombreLicencia = string.Empty;
            _telmedorPermisos = string.Empty;
            _telmedorServerID = string.Empty;
            _articuloRecogidaEnviosDiaCodigo = string.Empty;
            // All six window bounds start at the same value, so on a fresh object every Min equals
            // its Max.
            _irisHoraMaxDia = UbConstantes.FechaBase;
            _irisHoraMaxMañana = UbConstantes.FechaBase;
            _irisHoraMaxTarde = UbConstantes.FechaBase;
            _irisHoraMinDia = UbConstantes.FechaBase;
            _irisHoraMinMañana = UbConstantes.FechaBase;
            _irisHoraMinTarde = UbConstantes.FechaBase;
            // Set through the property. The field is still false here, so the guard passes and
            // OnPropertyChanged("AlLeerCodigoBarraValidarAgenciaCargo") is called from inside the
            // constructor.
            this.AlLeerCodigoBarraValidarAgenciaCargo = true;
            // Apart from the character pool, this country code is the only non-empty string
            // default.
            _distanciaPaisInicial = "ES";
            _distanciaCodigoPostalInicial = string.Empty;
            _distanciaPoblacionlInicial = string.Empty;
        }//Constructor


        /// <summary>
        /// Positional constructor for the first block of settings. Arguments match by position
        /// only, and many neighbours share a type (string after string, int after int), so swapping
        /// two of them still compiles and stores values in the wrong settings. Fields it does not
        /// cover keep CLR defaults rather than the parameterless constructor's values: strings are
        /// null, DateTime fields are DateTime.MinValue, DistanciaPaisInicial is null instead of
        /// "ES", and AlLeerCodigoBarraValidarAgenciaCargo is false instead of true.
        /// </summary>
        public ConfiguracionVO(
            string _ImpuestoGeneralCodigo,
            string _EmailEstadosSMTP,
            string _EmailEstadosUsuario,
            string _EmailEstadosClave,
            string _EmailEstadosRemitente,
            int _EmailEstadosPuerto,
            byte _EmailEstadosTipoSeguridad,
            int _EmailEstadosPausaCorreos,
            string _EmailFacturasSMTP,
            string _EmailFacturasUsuario,
            string _EmailFacturasClave,
            string _EmailFacturasRemitente,
            int _EmailFacturasPuerto,
            byte _EmailFacturasTipoSeguridad,
            int _EmailFacturasPausaCorreos,
            string _EmailServidorSMTP,
            string _EmailServidorUsuario,
            string _EmailServidorClave,
            string _EmailServidorRemitente,
            int _EmailServidorPuerto,
            byte _EmailServidorTipoSeguridad,
            int _EmailServidorPausaCorreos,
            bool _FacturaLogotipoImprimir,
            bool _FacturaCodigoBarraImprimir,
            int _FacturaDetallePDFFormato,
            int _FacturaDetalleXLSFormato,
            int _FacturaDetalleOrdenadoPor,
            string _FacturaCopiaInterna,
            string _ClienteCodigoCompletarCeros,
            int _FacturaMargenSuperior,
            int _FacturaMargenInferior,
            string _TransmisionClientesExcluidos,
            AlbaranA4FormatoEn _AlbaranA4Formato,
            bool _UrbanosCambioMasivoTransitoPermitir,
            FacturaDirectorioEstructuraEn _FacturaDirectorioEstructuraEn,
            string _CaracteresPermitidosParaCrearCodigos
        )
        {
            // Written straight to the fields, so no change notification is raised, and null
            // arguments are stored as given.
            _impuestoGeneralCodigo = _ImpuestoGeneralCodigo;
            _emailEstadosSMTP = _EmailEstadosSMTP;
            _emailEstadosUsuario = _EmailEstadosUsuario;
            _emailEstadosClave = _EmailEstadosClave;
            _emailEstadosRemitente = _EmailEstadosRemitente;
            _emailEstadosPuerto = _EmailEstadosPuerto;
            _emailEstadosTipoSeguridad = _EmailEstadosTipoSeguridad;
            _emailEstadosPausaCorreos = _EmailEstadosPausaCorreos;
            _emailFacturasSMTP = _EmailFacturasSMTP;
            _emailFacturasUsuario = _EmailFacturasUsuario;
            _emailFacturasClave = _EmailFacturasClave;
            _emailFacturasRemitente = _EmailFacturasRemitente;
            _emailFacturasPuerto = _EmailFacturasPuerto;
            _emailFacturasTipoSeguridad = _EmailFacturasTipoSeguridad;
            _emailFacturasPausaCorreos = _EmailFacturasPausaCorreos;
            _emailServidorSMTP = _EmailServidorSMTP;
            _emailServidorUsuario = _EmailServidorUsuario;
            _emailServidorClave = _EmailServidorClave;
            _emailServidorRemitente = _EmailServidorRemitente;
            _emailServidorPuerto = _EmailServidorPuerto;
            _emailServidorTipoSeguridad = _EmailServidorTipoSeguridad;
            _emailServidorPausaCorreos = _EmailServidorPausaCorreos;
            _facturaLogotipoImprimir = _FacturaLogotipoImprimir;
            _facturaCodigoBarraImprimir = _FacturaCodigoBarraImprimir;
            _facturaDetallePDFFormato = _FacturaDetallePDFFormato;
            _facturaDetalleXLSFormato = _FacturaDetalleXLSFormato;
            _facturaDetalleOrdenadoPor = _FacturaDetalleOrdenadoPor;
            _facturaCopiaInterna = _FacturaCopiaInterna;
            _clienteCodigoCompletarCeros = _ClienteCodigoCompletarCeros;
            _facturaMargenSuperior = _FacturaMargenSuperior;
            _facturaMargenInferior = _FacturaMargenInferior;
            // The only assignment here that goes through a setter, so it alone can call
            // OnPropertyChanged while the object is being built.
            this.AlbaranA4Formato = _AlbaranA4Formato;
            _urbanosCambioMasivoTransitoPermitir = _UrbanosCambioMasivoTransitoPermitir;
            // Written directly, so an enum value passed here never triggers a notification, even
            // when it differs from the default.
            _facturaDirectorioEstructura = _FacturaDirectorioEstructuraEn;
            _caracteresPermitidosParaCrearCodigos = _CaracteresPermitidosParaCrearCodigos;
        }//Constructor

        #endregion
        #region Miembros

        /// <summary>
        /// Starts as string.Empty in the parameterless constructor and comes from the first
        /// argument of the long one.
        /// </summary>
        public string ImpuestoGeneralCodigo
        {
            get
            {
                return _impuestoGeneralCodigo;
            }
            set
            {
                // String == compares contents ordinally. Assigning an equal but distinct string
                // instance does nothing, while null and string.Empty count as different, so
                // switching between them stores the value and notifies.
                if (value == _impuestoGeneralCodigo) return;
                _impuestoGeneralCodigo = value;
                // The literal is the public property name. When the property is renamed, this
                // string has to change with it, since nothing ties the two together.
                OnPropertyChanged("ImpuestoGeneralCodigo");
            }
        }//ImpuestoGeneralCodigo

        /// <summary>
        /// First field of the Estados mail group; it is empty by default and is argument 2 of the
        /// long constructor.
        /// </summary>
        public string EmailEstadosSMTP
        {
            get
            {
                return _emailEstadosSMTP;
            }
            set
            {
                if (value == _emailEstadosSMTP) return;
                _emailEstadosSMTP = value;
                OnPropertyChanged("EmailEstadosSMTP");
            }
        }//EmailEstadosSMTP

        public string EmailEstadosUsuario
        {
            get
            {
                return _emailEstadosUsuario;
            }
            set
            {
                if (value == _emailEstadosUsuario) return;
                _emailEstadosUsuario = value;
                OnPropertyChanged("EmailEstadosUsuario");
            }
        }//EmailEstadosUsuario

        /// <summary>
        /// The password is returned exactly as stored; this class does not transform it.
        /// </summary>
        public string EmailEstadosClave
        {
            get
            {
                return _emailEstadosClave;
            }
            set
            {
                if (value == _emailEstadosClave) return;
                _emailEstadosClave = value;
                OnPropertyChanged("EmailEstadosClave");
            }
        }//EmailEstadosClave

        public string EmailEstadosRemitente
        {
            get
            {
                return _emailEstadosRemitente;
            }
            set
            {
                if (value == _emailEstadosRemitente) return;
                _emailEstadosRemitente = value;
                OnPropertyChanged("EmailEstadosRemitente");
            }
        }//EmailEstadosRemitente

        /// <summary>
        /// The port is 0 on a new object. The setter accepts any int, including negatives and
        /// values above 65535.
        /// </summary>
        public int EmailEstadosPuerto
        {
            get
            {
                return _emailEstadosPuerto;
            }
            set
            {
                // Int equality, so setting 0 on a fresh object changes nothing and calls
                // OnPropertyChanged zero times.
                if (value == _emailEstadosPuerto) return;
                _emailEstadosPuerto = value;
                OnPropertyChanged("EmailEstadosPuerto");
            }
        }//EmailEstadosPuerto

        /// <summary>
        /// A byte code that this class does not interpret; any value from 0 to 255 is accepted.
        /// </summary>
        public byte EmailEstadosTipoSeguridad
        {
            get
            {
                return _emailEstadosTipoSeguridad;
            }
            set
            {
                if (value == _emailEstadosTipoSeguridad) return;
                _emailEstadosTipoSeguridad = value;
                OnPropertyChanged("EmailEstadosTipoSeguridad");
            }
        }//EmailEstadosTipoSeguridad

        /// <summary>
        /// The pause is stored as a plain int, with no unit or range applied here.
        /// </summary>
        public int EmailEstadosPausaCorreos
        {
            get
            {
                return _emailEstadosPausaCorreos;
            }
            set
            {
                if (value == _emailEstadosPausaCorreos) return;
                _emailEstadosPausaCorreos = value;
                OnPropertyChanged("EmailEstadosPausaCorreos");
            }
        }//EmailEstadosPausaCorreos

        /// <summary>
        /// Facturas mail settings, field for field like Estados; all are empty or 0 on a default
        /// object.
        /// </summary>
        public string EmailFacturasSMTP
        {
            get
            {
                return _emailFacturasSMTP;
            }
            set
            {
                if (value == _emailFacturasSMTP) return;
                _emailFacturasSMTP = value;
                OnPropertyChanged("EmailFacturasSMTP");
            }
        }//EmailFacturasSMTP

        public string EmailFacturasUsuario
        {
            get
            {
                return _emailFacturasUsuario;
            }
            set
            {
                if (value == _emailFacturasUsuario) return;
                _emailFacturasUsuario = value;
                OnPropertyChanged("EmailFacturasUsuario");
            }
        }//EmailFacturasUsuario

        /// <summary>
        /// Password for the Facturas group, held in a separate field from the Estados and Servidor
        /// passwords.
        /// </summary>
        public string EmailFacturasClave
        {
            get
            {
                return _emailFacturasClave;
            }
            set
            {
                if (value == _emailFacturasClave) return;
                _emailFacturasClave = value;
                OnPropertyChanged("EmailFacturasClave");
            }
        }//EmailFacturasClave

        public string EmailFacturasRemitente
        {
            get
            {
                return _emailFacturasRemitente;
            }
            set
            {
                if (value == _emailFacturasRemitente) return;
                _emailFacturasRemitente = value;
                OnPropertyChanged("EmailFacturasRemitente");
            }
        }//EmailFacturasRemitente

        /// <summary>
        /// Facturas port, independent of the other two groups' ports; each starts at 0.
        /// </summary>
        public int EmailFacturasPuerto
        {
            get
            {
                return _emailFacturasPuerto;
            }
            set
            {
                if (value == _emailFacturasPuerto) return;
                _emailFacturasPuerto = value;
                OnPropertyChanged("EmailFacturasPuerto");
            }
        }//EmailFacturasPuerto

        public byte EmailFacturasTipoSeguridad
        {
            get
            {
                return _emailFacturasTipoSeguridad;
            }
            set
            {
                if (value == _emailFacturasTipoSeguridad) return;
                _emailFacturasTipoSeguridad = value;
                OnPropertyChanged("EmailFacturasTipoSeguridad");
            }
        }//EmailFacturasTipoSeguridad

        public int EmailFacturasPausaCorreos
        {
            get
            {
                return _emailFacturasPausaCorreos;
            }
            set
            {
                if (value == _emailFacturasPausaCorreos) return;
                _emailFacturasPausaCorreos = value;
                OnPropertyChanged("EmailFacturasPausaCorreos");
            }
        }//EmailFacturasPausaCorreos

        /// <summary>
        /// Servidor mail settings, arguments 16 to 22 of the long constructor.
        /// </summary>
        public string EmailServidorSMTP
        {
            get
            {
                return _emailServidorSMTP;
            }
            set
            {
                if (value == _emailServidorSMTP) return;
                _emailServidorSMTP = value;
                OnPropertyChanged("EmailServidorSMTP");
            }
        }//EmailServidorSMTP

        public string EmailServidorUsuario
        {
            get
            {
                return _emailServidorUsuario;
            }
            set
            {
                if (value == _emailServidorUsuario) return;
                _emailServidorUsuario = value;
                OnPropertyChanged("EmailServidorUsuario");
            }
        }//EmailServidorUsuario

        /// <summary>
        /// Password for the Servidor group, stored unchanged.
        /// </summary>
        public string EmailServidorClave
        {
            get
            {
                return _emailServidorClave;
            }
            set
            {
                if (value == _emailServidorClave) return;
                _emailServidorClave = value;
                OnPropertyChanged("EmailServidorClave");
            }
        }//EmailServidorClave

        public string EmailServidorRemitente
        {
            get
            {
                return _emailServidorRemitente;
            }
            set
            {
                if (value == _emailServidorRemitente) return;
                _emailServidorRemitente = value;
                OnPropertyChanged("EmailServidorRemitente");
            }
        }//EmailServidorRemitente

        /// <summary>
        /// Servidor port; 0 until assigned, with no range check.
        /// </summary>
        public int EmailServidorPuerto
        {
            get
            {
                return _emailServidorPuerto;
            }
            set
            {
                if (value == _emailServidorPuerto) return;
                _emailServidorPuerto = value;
                OnPropertyChanged("EmailServidorPuerto");
            }
        }//EmailServidorPuerto

        /// <summary>
        /// Servidor security byte, stored without interpretation.
        /// </summary>
        public byte EmailServidorTipoSeguridad
        {
            get
            {
                return _emailServidorTipoSeguridad;
            }
            set
            {
                if (value == _emailServidorTipoSeguridad) return;
                _emailServidorTipoSeguridad = value;
                OnPropertyChanged("EmailServidorTipoSeguridad");
            }
        }//EmailServidorTipoSeguridad

        public int EmailServidorPausaCorreos
        {
            get
            {
                return _emailServidorPausaCorreos;
            }
            set
            {
                if (value == _emailServidorPausaCorreos) return;
                _emailServidorPausaCorreos = value;
                OnPropertyChanged("EmailServidorPausaCorreos");
            }
        }//EmailServidorPausaCorreos

        /// <summary>
        /// Starts false in the parameterless constructor; argument 23 of the long constructor.
        /// </summary>
        public bool FacturaLogotipoImprimir
        {
            get
            {
                return _facturaLogotipoImprimir;
            }
            set
            {
                if (value == _facturaLogotipoImprimir) return;
                _facturaLogotipoImprimir = value;
                OnPropertyChanged("FacturaLogotipoImprimir");
            }
        }//FacturaLogotipoImprimir

        /// <summary>
        /// Starts false; argument 24 of the long constructor.
        /// </summary>
        public bool FacturaCodigoBarraImprimir
        {
            get
            {
                return _facturaCodigoBarraImprimir;
            }
            set
            {
                if (value == _facturaCodigoBarraImprimir) return;
                _facturaCodigoBarraImprimir = value;
                OnPropertyChanged("FacturaCodigoBarraImprimir");
            }
        }//FacturaCodigoBarraImprimir

        /// <summary>
        /// This int, the XLS format and the sort order have no range check. The parameterless
        /// constructor sets all three to 0, and the long constructor takes them as arguments 25 to
        /// 27.
        /// </summary>
        public int FacturaDetallePDFFormato
        {
            get
            {
                return _facturaDetallePDFFormato;
            }
            set
            {
                if (value == _facturaDetallePDFFormato) return;
                _facturaDetallePDFFormato = value;
                OnPropertyChanged("FacturaDetallePDFFormato");
            }
        }//FacturaDetallePDFFormato

        public int FacturaDetalleXLSFormato
        {
            get
            {
                return _facturaDetalleXLSFormato;
            }
            set
            {
                if (value == _facturaDetalleXLSFormato) return;
                _facturaDetalleXLSFormato = value;
                OnPropertyChanged("FacturaDetalleXLSFormato");
            }
        }//FacturaDetalleXLSFormato

        /// <summary>
        /// Sort order held as an int; this class maps no values to any ordering.
        /// </summary>
        public int FacturaDetalleOrdenadoPor
        {
            get
            {
                return _facturaDetalleOrdenadoPor;
            }
            set
            {
                if (value == _facturaDetalleOrdenadoPor) return;
                _facturaDetalleOrdenadoPor = value;
                OnPropertyChanged("FacturaDetalleOrdenadoPor");
            }
        }//FacturaDetalleOrdenadoPor

        /// <summary>
        /// Held as a string; it is empty by default and is argument 28 of the long constructor.
        /// </summary>
        public string FacturaCopiaInterna
        {
            get
            {
                return _facturaCopiaInterna;
            }
            set
            {
                if (value == _facturaCopiaInterna) return;
                _facturaCopiaInterna = value;
                OnPropertyChanged("FacturaCopiaInterna");
            }
        }//FacturaCopiaInterna

        /// <summary>
        /// Held as a string rather than a number or flag; it is empty by default and is argument 29
        /// of the long constructor.
        /// </summary>
        public string ClienteCodigoCompletarCeros
        {
            get
            {
                return _clienteCodigoCompletarCeros;
            }
            set
            {
                if (value == _clienteCodigoCompletarCeros) return;
                _clienteCodigoCompletarCeros = value;
                OnPropertyChanged("ClienteCodigoCompletarCeros");
            }
        }//ClienteCodigoCompletarCeros

        /// <summary>
        /// Margins are ints with no unit defined here, 0 by default; the top and bottom margins are
        /// arguments 30 and 31.
        /// </summary>
        public int FacturaMargenSuperior
        {
            get
            {
                return _facturaMargenSuperior;
            }
            set
            {
                if (value == _facturaMargenSuperior) return;
                _facturaMargenSuperior = value;
                OnPropertyChanged("FacturaMargenSuperior");
            }
        }//FacturaMargenSuperior

        public int FacturaMargenInferior
        {
            get
            {
                return _facturaMargenInferior;
            }
            set
            {
                if (value == _facturaMargenInferior) return;
                _facturaMargenInferior = value;
                OnPropertyChanged("FacturaMargenInferior");
            }
        }//FacturaMargenInferior

        /// <summary>
        /// Enum-typed, so the guard compares enum values. A number cast to AlbaranA4FormatoEn that
        /// matches no named member is still accepted and stored.
        /// </summary>
        public AlbaranA4FormatoEn AlbaranA4Formato
        {
            get
            {
                return _albaranA4Formato;
            }
            set
            {
                if (value == _albaranA4Formato) return;
                _albaranA4Formato = value;
                OnPropertyChanged("AlbaranA4Formato");
            }
        }//AlbaranA4Formato

        /// <summary>
        /// False by default; taken from the long constructor's argument that follows the A4 format.
        /// </summary>
        public bool UrbanosCambioMasivoTransitoPermitir
        {
            get
            {
                return _urbanosCambioMasivoTransitoPermitir;
            }
            set
            {
                if (value == _urbanosCambioMasivoTransitoPermitir) return;
                _urbanosCambioMasivoTransitoPermitir = value;
                OnPropertyChanged("UrbanosCambioMasivoTransitoPermitir");
            }
        }//UrbanosCambioMasivoTransitoPermitir

        /// <summary>
        /// The public name differs from the backing field _cantidadDecimalesRedondeos, and the
        /// notification uses the public name. Neither constructor sets it, so it reads 0 until
        /// assigned.
        /// </summary>
        public int DecimalesRedondeo
        {
            get
            {
                return _cantidadDecimalesRedondeos;
            }
            set
            {
                if (value == _cantidadDecimalesRedondeos) return;
                _cantidadDecimalesRedondeos = value;
                OnPropertyChanged("DecimalesRedondeo");
            }
        }//DecimalesRedondeo

        /// <summary>
        /// Defaults to Cliente_Simple in the parameterless constructor. Later assignments through
        /// this setter notify only when the value actually changes.
        /// </summary>
        public FacturaDirectorioEstructuraEn FacturaDirectorioEstructura
        {
            get
            {
                return _facturaDirectorioEstructura;
            }
            set
            {
                if (value == _facturaDirectorioEstructura) return;
                _facturaDirectorioEstructura = value;
                OnPropertyChanged("FacturaDirectorioEstructura");
            }
        }//FacturaDirectorioEstructura

        /// <summary>
        /// The setter accepts null and empty strings, and the getter returns whatever was stored,
        /// unchanged.
        /// </summary>
        public string CaracteresPermitidosParaCrearCodigos
        {
            get
            {
                return _caracteresPermitidosParaCrearCodigos;
            }
            set
            {
                if (value == _caracteresPermitidosParaCrearCodigos) return;
                _caracteresPermitidosParaCrearCodigos = value;
                OnPropertyChanged("CaracteresPermitidosParaCrearCodigos");
            }
        }//CaracteresPermitidosParaCrearCodigos

        /// <summary>
        /// False unless assigned; neither constructor touches it.
        /// </summary>
        public bool GridCopiarPermitir
        {
            get
            {
                return _gridCopiarPermitir;
            }
            set
            {
                if (value == _gridCopiarPermitir) return;
                _gridCopiarPermitir = value;
                OnPropertyChanged("GridCopiarPermitir");
            }
        }//GridCopiarPermitir

        /// <summary>
        /// Telmedor client code, empty by default and separate from TelmedorClienteAlias further
        /// down.
        /// </summary>
        public string TelmedorClienteCodigo
        {
            get
            {
                return _telmedorClienteCodigo;
            }
            set
            {
                if (value == _telmedorClienteCodigo) return;
                _telmedorClienteCodigo = value;
                OnPropertyChanged("TelmedorClienteCodigo");
            }
        }//TelmedorClienteCodigo

        /// <summary>
        /// Stored and returned unchanged, like the other credential strings in this class.
        /// </summary>
        public string TelmedorClienteClave
        {
            get
            {
                return _telmedorClienteClave;
            }
            set
            {
                if (value == _telmedorClienteClave) return;
                _telmedorClienteClave = value;
                OnPropertyChanged("TelmedorClienteClave");
            }
        }//TelmedorClienteClave     

        /// <summary>
        /// DateTime == compares Ticks only and ignores Kind. A UTC value and a local value with the
        /// same ticks therefore count as equal, and the setter returns without storing the new
        /// Kind.
        /// </summary>
        public DateTime TelmedorFechaLicencia
        {
            get
            {
                return _telmedorFechaLicencia;
            }
            set
            {
                if (value == _telmedorFechaLicencia) return;
                _telmedorFechaLicencia = value;
                OnPropertyChanged("TelmedorFechaLicencia");
            }
        }//TelmedorFechaLicencia

        /// <summary>
        /// Empty by default in the parameterless constructor and null after the long one.
        /// </summary>
        public string TelmedorNombreLicencia
        {
            get
            {
                return _telmedorNombreLicencia;
            }
            set
            {
                if (value == _telmedorNombreLicencia) return;
                _telmedorNombreLicencia = value;
                OnPropertyChanged("TelmedorNombreLicencia");
            }
        }//TelmedorNombreLicencia

        public string TelmedorCIFLicencia
        {
            get
            {
                return _telmedorCIFLicencia;
            }
            set
            {
                if (value == _telmedorCIFLicencia) return;
                _telmedorCIFLicencia = value;
                OnPropertyChanged("TelmedorCIFLicencia");
            }
        }//TelmedorCIFLicencia

        /// <summary>
        /// Kept as one string; any structure inside it is not parsed here.
        /// </summary>
        public string TelmedorPermisos
        {
            get
            {
                return _telmedorPermisos;
            }
            set
            {
                if (value == _telmedorPermisos) return;
                _telmedorPermisos = value;
                OnPropertyChanged("TelmedorPermisos");
            }
        }//TelmedorPermisos

        /// <summary>
        /// The signature and the hash below are independent strings; this class does not check one
        /// against the other.
        /// </summary>
        public string TelmedorFirma
        {
            get
            {
                return _telmedorFirma;
            }
            set
            {
                if (value == _telmedorFirma) return;
                _telmedorFirma = value;
                OnPropertyChanged("TelmedorFirma");
            }
        }//TelmedorFirma

        public string TelmedorHash
        {
            get
            {
                return _telmedorHash;
            }
            set
            {
                if (value == _telmedorHash) return;
                _telmedorHash = value;
                OnPropertyChanged("TelmedorHash");
            }
        }//TelmedorHash

        /// <summary>
        /// Server and installation identifiers are plain strings, empty on a default object.
        /// </summary>
        public string TelmedorServerID
        {
            get
            {
                return _telmedorServerID;
            }
            set
            {
                if (value == _telmedorServerID) return;
                _telmedorServerID = value;
                OnPropertyChanged("TelmedorServerID");
            }
        }//TelmedorServerID

        public string TelmedorInstalacionID
        {
            get
            {
                return _telmedorInstalacionID;
            }
            set
            {
                if (value == _telmedorInstalacionID) return;
                _telmedorInstalacionID = value;
                OnPropertyChanged("TelmedorInstalacionID");
            }
        }//TelmedorInstalacionID

        /// <summary>
        /// Not set by either constructor, so false until assigned.
        /// </summary>
        public bool PesoCentralPermitirManual
        {
            get
            {
                return _pesoCentralPermitirManual;
            }
            set
            {
                if (value == _pesoCentralPermitirManual) return;
                _pesoCentralPermitirManual = value;
                OnPropertyChanged("PesoCentralPermitirManual");
            }
        }//PesoCentralPermitirManual

        /// <summary>
        /// Independent of PesoCentralPermitirManual; each flag has its own field and notification.
        /// </summary>
        public bool PesoCubicadoraPermitirManual
        {
            get
            {
                return _pesoCubicadoraPermitirManual;
            }
            set
            {
                if (value == _pesoCubicadoraPermitirManual) return;
                _pesoCubicadoraPermitirManual = value;
                OnPropertyChanged("PesoCubicadoraPermitirManual");
            }
        }//PesoCubicadoraPermitirManual

        /// <summary>
        /// Slot 1 of the document-store FTP settings, read by CfgGDFTP1 through this property. It
        /// is null on a new object from either constructor.
        /// </summary>
        public string GestorDocumentalFTPURL
        {
            get
            {
                return _gestorDocumentalFTPURL;
            }
            set
            {
                if (value == _gestorDocumentalFTPURL) return;
                _gestorDocumentalFTPURL = value;
                OnPropertyChanged("GestorDocumentalFTPURL");
            }
        }

        /// <summary>
        /// Slot 1 user name, also read by CfgGDFTP1.
        /// </summary>
        public string GestorDocumentalFTPUser
        {
            get
            {
                return _gestorDocumentalFTPUser;
            }
            set
            {
                if (value == _gestorDocumentalFTPUser) return;
                _gestorDocumentalFTPUser = value;
                OnPropertyChanged("GestorDocumentalFTPUser");
            }
        }

        /// <summary>
        /// Slot 1 password; CfgGDFTP1 copies it into each snapshot it builds.
        /// </summary>
        public string GestorDocumentalFTPPass
        {
            get
            {
                return _gestorDocumentalFTPPass;
            }
            set
            {
                if (value == _gestorDocumentalFTPPass) return;
                _gestorDocumentalFTPPass = value;
                OnPropertyChanged("GestorDocumentalFTPPass");
            }
        }

        /// <summary>
        /// The backing field is _uRLSeguimientoFACT; it is null until assigned.
        /// </summary>
        public string URLSeguimientoFACT
        {
            get
            {
                return _uRLSeguimientoFACT;
            }
            set
            {
                if (value == _uRLSeguimientoFACT) return;
                _uRLSeguimientoFACT = value;
                OnPropertyChanged("URLSeguimientoFACT");
            }
        }//URLSeguimientoFACT

        /// <summary>
        /// Null on a new object because no constructor initialises it, so code reading it gets null
        /// rather than an empty string.
        /// </summary>
        public string CodFormaDePagoPorDefecto
        {
            get
            {
                return _codFormaDePagoPorDefecto;
            }
            set
            {
                if (value == _codFormaDePagoPorDefecto) return;
                _codFormaDePagoPorDefecto = value;
                OnPropertyChanged("CodFormaDePagoPorDefecto");
            }
        }//CodFormaDePagoPorDefecto

        /// <summary>
        /// This group of accessors prefixes members with this., which behaves the same as the
        /// unqualified accessors above.
        /// </summary>
        public string CodTarifaPorDefecto
        {
            get
            {
                return this._codTarifaPorDefecto;
            }
            set
            {
                if (value == this._codTarifaPorDefecto) return;
                this._codTarifaPorDefecto = value;
                this.OnPropertyChanged("CodTarifaPorDefecto");
            }
        }//CodTarifaPorDefecto

        /// <summary>
        /// Default tax-zone code, null until assigned, like the payment and tariff defaults.
        /// </summary>
        public string CodZonaFiscalPorDefecto
        {
            get
            {
                return this._codZonaFiscalPorDefecto;
            }
            set
            {
                if (value == this._codZonaFiscalPorDefecto) return;
                this._codZonaFiscalPorDefecto = value;
                this.OnPropertyChanged("CodZonaFiscalPorDefecto");
            }
        }//CodZonaFiscalPorDefecto

        /// <summary>
        /// False on any new object; it is independent of the copy count below.
        /// </summary>
        public bool ImprimirAlbaranAlGrabar
        {
            get
            {
                return this._imprimirAlbaranAlGrabar;
            }
            set
            {
                if (value == this._imprimirAlbaranAlGrabar) return;
                this._imprimirAlbaranAlGrabar = value;
                this.OnPropertyChanged("ImprimirAlbaranAlGrabar");
            }
        }//ImprimirAlbaranAlGrabar

        /// <summary>
        /// An int with no lower bound here; a fresh object holds 0 copies.
        /// </summary>
        public int ImprimirAlbaranCantidadCopias
        {
            get
            {
                return this._imprimirAlbaranCantidadCopias;
            }
            set
            {
                if (value == this._imprimirAlbaranCantidadCopias) return;
                this._imprimirAlbaranCantidadCopias = value;
                this.OnPropertyChanged("ImprimirAlbaranCantidadCopias");
            }
        }//ImprimirAlbaranCantidadCopias

        /// <summary>
        /// Flag that is false until assigned; neither constructor sets it.
        /// </summary>
        public bool NifClienteEnRemitente
        {
            get
            {
                return this._nifClienteEnRemitente;
            }
            set
            {
                if (value == this._nifClienteEnRemitente) return;
                this._nifClienteEnRemitente = value;
                this.OnPropertyChanged("NifClienteEnRemitente");
            }
        }//NifClienteEnRemitente

        /// <summary>
        /// Plain flag, false until assigned.
        /// </summary>
        public bool Omitir000
        {
            get
            {
                return this._omitir000;
            }
            set
            {
                if (value == this._omitir000) return;
                this._omitir000 = value;
                this.OnPropertyChanged("Omitir000");
            }
        }//Omitir000

        /// <summary>
        /// Empty string by default in the parameterless constructor and null after the long one.
        /// </summary>
        public string ArticuloRecogidaEnviosDiaCodigo
        {
            get
            {
                return _articuloRecogidaEnviosDiaCodigo;
            }
            set
            {
                if (value == _articuloRecogidaEnviosDiaCodigo) return;
                _articuloRecogidaEnviosDiaCodigo = value;
                OnPropertyChanged("ArticuloRecogidaEnviosDiaCodigo");
            }
        }//ArticuloRecogidaEnviosDiaCodigo

        /// <summary>
        /// Same ticks-only comparison as TelmedorFechaLicencia. Nothing here checks that a Min hour
        /// is earlier than its Max, or that only the time part of the value is filled.
        /// </summary>
        public DateTime IrisHoraMinMañana
        {
            // Returns the whole DateTime, date part included; a fresh default object yields
            // UbConstantes.FechaBase.
            get
            {
                return this._irisHoraMinMañana;
            }
            set
            {
                if (value == this._irisHoraMinMañana) return;
                this._irisHoraMinMañana = value;
                this.OnPropertyChanged("IrisHoraMinMañana");
            }
        }//IrisHoraMinMañana

        /// <summary>
        /// The Min and Max bounds are separate properties. Updating both raises two notifications,
        /// and between them a listener can see a window with only one end changed.
        /// </summary>
        public DateTime IrisHoraMaxMañana
        {
            get
            {
                return this._irisHoraMaxMañana;
            }
            set
            {
                if (value == this._irisHoraMaxMañana) return;
                this._irisHoraMaxMañana = value;
                this.OnPropertyChanged("IrisHoraMaxMañana");
            }
        }//IrisHoraMaxMañana

        /// <summary>
        /// Afternoon window lower bound, stored with the same guard as the morning pair.
        /// </summary>
        public DateTime IrisHoraMinTarde
        {
            get
            {
                return this._irisHoraMinTarde;
            }
            set
            {
                if (value == this._irisHoraMinTarde) return;
                this._irisHoraMinTarde = value;
                this.OnPropertyChanged("IrisHoraMinTarde");
            }
        }//IrisHoraMinTarde

        /// <summary>
        /// Afternoon window upper bound; this class does not compare it with IrisHoraMinTarde.
        /// </summary>
        public DateTime IrisHoraMaxTarde
        {
            get
            {
                return this._irisHoraMaxTarde;
            }
            set
            {
                if (value == this._irisHoraMaxTarde) return;
                this._irisHoraMaxTarde = value;
                this.OnPropertyChanged("IrisHoraMaxTarde");
            }
        }//IrisHoraMaxTarde

        /// <summary>
        /// Day window lower bound, starting at UbConstantes.FechaBase.
        /// </summary>
        public DateTime IrisHoraMinDia
        {
            get
            {
                return this._irisHoraMinDia;
            }
            set
            {
                if (value == this._irisHoraMinDia) return;
                this._irisHoraMinDia = value;
                this.OnPropertyChanged("IrisHoraMinDia");
            }
        }//IrisHoraMinDia

        /// <summary>
        /// Day window upper bound; it is equal to IrisHoraMinDia on a fresh object.
        /// </summary>
        public DateTime IrisHoraMaxDia
        {
            get
            {
                return this._irisHoraMaxDia;
            }
            set
            {
                if (value == this._irisHoraMaxDia) return;
                this._irisHoraMaxDia = value;
                this.OnPropertyChanged("IrisHoraMaxDia");
            }
        }//IrisHoraMaxDia

        /// <summary>
        /// Null until assigned, unlike the non-Iris email and invoice strings, which start empty.
        /// </summary>
        public string IrisCodFormaPago
        {
            get
            {
                return this._irisCodFormaPago;
            }
            set
            {
                if (value == this._irisCodFormaPago) return;
                this._irisCodFormaPago = value;
                this.OnPropertyChanged("IrisCodFormaPago");
            }
        }//IrisCodFormaPago

        /// <summary>
        /// Iris tariff code, separate from CodTarifaPorDefecto; setting one does not touch the
        /// other.
        /// </summary>
        public string IrisCodTarifa
        {
            get
            {
                return this._irisCodTarifa;
            }
            set
            {
                if (value == this._irisCodTarifa) return;
                this._irisCodTarifa = value;
                this.OnPropertyChanged("IrisCodTarifa");
            }
        }//IrisCodTarifa

        /// <summary>
        /// False by default; nothing here links it to CobroInmediatoPorDefecto.
        /// </summary>
        public bool IrisCobroInmediato
        {
            get
            {
                return this._irisCobroInmediato;
            }
            set
            {
                if (value == this._irisCobroInmediato) return;
                this._irisCobroInmediato = value;
                this.OnPropertyChanged("IrisCobroInmediato");
            }
        }//IrisCobroInmediato

        /// <summary>
        /// Iris company code, null until assigned.
        /// </summary>
        public string IrisCodSociedad
        {
            get
            {
                return this._irisCodSociedad;
            }
            set
            {
                if (value == this._irisCodSociedad) return;
                this._irisCodSociedad = value;
                this.OnPropertyChanged("IrisCodSociedad");
            }
        }//IrisCodSociedad

        /// <summary>
        /// Iris client-group code, null until assigned.
        /// </summary>
        public string IrisCodGrupoClientes
        {
            get
            {
                return this._irisCodGrupoClientes;
            }
            set
            {
                if (value == this._irisCodGrupoClientes) return;
                this._irisCodGrupoClientes = value;
                this.OnPropertyChanged("IrisCodGrupoClientes");
            }
        }//IrisCodGrupoClientes

        /// <summary>
        /// Has no Iris prefix but is a separate flag from IrisCobroInmediato; the two can hold
        /// different values.
        /// </summary>
        public bool CobroInmediatoPorDefecto
        {
            get
            {
                return this._cobroInmediatoPorDefecto;
            }
            set
            {
                if (value == this._cobroInmediatoPorDefecto) return;
                this._cobroInmediatoPorDefecto = value;
                this.OnPropertyChanged("CobroInmediatoPorDefecto");
            }
        }//CobroInmediatoPorDefecto

        /// <summary>
        /// False by default. It is set independently of IrisActivarPayPal, so allowing PayPal by
        /// default does not activate it.
        /// </summary>
        public bool IrisPermitirPaypalPorDefecto
        {
            get
            {
                return this._irisPermitirPaypalPorDefecto;
            }
            set
            {
                if (value == this._irisPermitirPaypalPorDefecto) return;
                this._irisPermitirPaypalPorDefecto = value;
                this.OnPropertyChanged("IrisPermitirPaypalPorDefecto");
            }
        }//IrisPermitirPaypalPorDefecto

        /// <summary>
        /// Paired by name with IrisActivarRedys, but the two are stored separately.
        /// </summary>
        public bool IrisPermitirRedysPorDefecto
        {
            get
            {
                return this._irisPermitirRedysPorDefecto;
            }
            set
            {
                if (value == this._irisPermitirRedysPorDefecto) return;
                this._irisPermitirRedysPorDefecto = value;
                this.OnPropertyChanged("IrisPermitirRedysPorDefecto");
            }
        }//IrisPermitirRedysPorDefecto

        /// <summary>
        /// The name has no "Por" before "Defecto", unlike its neighbours; it is paired by name with
        /// IrisActivarReembolso.
        /// </summary>
        public bool IrisPermitirReembolsoDefecto
        {
            get
            {
                return this._irisPermitirReembolsoDefecto;
            }
            set
            {
                if (value == this._irisPermitirReembolsoDefecto) return;
                this._irisPermitirReembolsoDefecto = value;
                this.OnPropertyChanged("IrisPermitirReembolsoDefecto");
            }
        }//IrisPermitirReembolsoDefecto

        /// <summary>
        /// False by default; it is independent of IrisActivarPagoFinDeMes.
        /// </summary>
        public bool IrisPermitirPagoFinDeMesPorDefecto
        {
            get
            {
                return this._irisPermitirPagoFinDeMesPorDefecto;
            }
            set
            {
                if (value == this._irisPermitirPagoFinDeMesPorDefecto) return;
                this._irisPermitirPagoFinDeMesPorDefecto = value;
                this.OnPropertyChanged("IrisPermitirPagoFinDeMesPorDefecto");
            }
        }//IrisPermitirPagoFinDeMesPorDefecto

        /// <summary>
        /// Activation flag, false on a new object from either constructor.
        /// </summary>
        public bool IrisActivarRedys
        {
            get
            {
                return this._irisActivarRedys;
            }
            set
            {
                if (value == this._irisActivarRedys) return;
                this._irisActivarRedys = value;
                this.OnPropertyChanged("IrisActivarRedys");
            }
        }//IrisActivarRedys

        public bool IrisActivarPayPal
        {
            get
            {
                return this._irisActivarPayPal;
            }
            set
            {
                if (value == this._irisActivarPayPal) return;
                this._irisActivarPayPal = value;
                this.OnPropertyChanged("IrisActivarPayPal");
            }
        }//IrisActivarPayPal

        /// <summary>
        /// The backing field is spelled _irisActivarRembolso, while the property and the
        /// notification use IrisActivarReembolso; the notification string follows the property.
        /// </summary>
        public bool IrisActivarReembolso
        {
            get
            {
                return this._irisActivarRembolso;
            }
            set
            {
                if (value == this._irisActivarRembolso) return;
                this._irisActivarRembolso = value;
                this.OnPropertyChanged("IrisActivarReembolso");
            }
        }//IrisActivarReembolso

        /// <summary>
        /// False by default; stored without reference to the matching PorDefecto flag.
        /// </summary>
        public bool IrisActivarPagoFinDeMes
        {
            get
            {
                return this._irisActivarPagoFinDeMes;
            }
            set
            {
                if (value == this._irisActivarPagoFinDeMes) return;
                this._irisActivarPagoFinDeMes = value;
                this.OnPropertyChanged("IrisActivarPagoFinDeMes");
            }
        }//IrisActivarPagoFinDeMes

        /// <summary>
        /// Kept as one string; any list it may contain is not split or checked here.
        /// </summary>
        public string IrisTiposDeServicio
        {
            get
            {
                return this._irisTiposDeServicio;
            }
            set
            {
                if (value == this._irisTiposDeServicio) return;
                this._irisTiposDeServicio = value;
                this.OnPropertyChanged("IrisTiposDeServicio");
            }
        }//IrisTiposDeServicio

        /// <summary>
        /// Null until assigned; this class does not check it against any client list.
        /// </summary>
        public string IrisCodClienteOpen
        {
            get
            {
                return this._irisCodClienteOpen;
            }
            set
            {
                if (value == this._irisCodClienteOpen) return;
                this._irisCodClienteOpen = value;
                this.OnPropertyChanged("IrisCodClienteOpen");
            }
        }//IrisCodClienteOpen

        /// <summary>
        /// Email address string, stored unvalidated; null until assigned.
        /// </summary>
        public string IrisEmailConsultasPrecios
        {
            get
            {
                return this._irisEmailConsultasPrecios;
            }
            set
            {
                if (value == this._irisEmailConsultasPrecios) return;
                this._irisEmailConsultasPrecios = value;
                this.OnPropertyChanged("IrisEmailConsultasPrecios");
            }
        }//IrisEmailConsultasPrecios

        /// <summary>
        /// Notification address, stored as given with no format check.
        /// </summary>
        public string IrisEmailNotificaciones
        {
            get
            {
                return this._irisEmailNotificaciones;
            }
            set
            {
                if (value == this._irisEmailNotificaciones) return;
                this._irisEmailNotificaciones = value;
                this.OnPropertyChanged("IrisEmailNotificaciones");
            }
        }//IrisEmailNotificaciones

        /// <summary>
        /// True on an object from the parameterless constructor and false on one from the long
        /// constructor.
        /// </summary>
        public bool AlLeerCodigoBarraValidarAgenciaCargo
        {
            get
            {
                return this._AlLeerCodigoBarraValidarAgenciaCargo;
            }
            set
            {
                if (value == this._AlLeerCodigoBarraValidarAgenciaCargo) return;
                this._AlLeerCodigoBarraValidarAgenciaCargo = value;
                this.OnPropertyChanged("AlLeerCodigoBarraValidarAgenciaCargo");
            }
        }//AlLeerCodigoBarraValidarAgenciaCargo  

        /// <summary>
        /// Null until assigned; returned exactly as stored.
        /// </summary>
        public string ClaveConexionCubicadoras
        {
            get
            {
                return this._claveConexionCubicadoras;
            }
            set
            {
                if (value == this._claveConexionCubicadoras) return;
                this._claveConexionCubicadoras = value;
                this.OnPropertyChanged("ClaveConexionCubicadoras");
            }
        }//ClaveConexionCubicadoras

        /// <summary>
        /// Slot 2 mirrors slot 1 and is read by CfgGDFTP2 through this property.
        /// </summary>
        public string GestorDocumentalFTP2URL
        {
            get
            {
                return _gestorDocumentalFTP2URL;
            }
            set
            {
                if (value == _gestorDocumentalFTP2URL) return;
                _gestorDocumentalFTP2URL = value;
                OnPropertyChanged("GestorDocumentalFTP2URL");
            }
        }//GestorDocumentalFTP2URL

        public string GestorDocumentalFTP2User
        {
            get
            {
                return _gestorDocumentalFTP2User;
            }
            set
            {
                if (value == _gestorDocumentalFTP2User) return;
                _gestorDocumentalFTP2User = value;
                OnPropertyChanged("GestorDocumentalFTP2User");
            }
        }//GestorDocumentalFTP2User

        /// <summary>
        /// Slot 2 password, copied into each CfgGDFTP2 snapshot.
        /// </summary>
        public string GestorDocumentalFTP2Pass
        {
            get
            {
                return _gestorDocumentalFTP2Pass;
            }
            set
            {
                if (value == _gestorDocumentalFTP2Pass) return;
                _gestorDocumentalFTP2Pass = value;
                OnPropertyChanged("GestorDocumentalFTP2Pass");
            }
        }//GestorDocumentalFTP2Pass

        /// <summary>
        /// Slot 3, read by CfgGDFTP3; null until assigned.
        /// </summary>
        public string GestorDocumentalFTP3URL
        {
            get
            {
                return _gestorDocumentalFTP3URL;
            }
            set
            {
                if (value == _gestorDocumentalFTP3URL) return;
                _gestorDocumentalFTP3URL = value;
                OnPropertyChanged("GestorDocumentalFTP3URL");
            }
        }//GestorDocumentalFTP3URL

        public string GestorDocumentalFTP3User
        {
            get
            {
                return _gestorDocumentalFTP3User;
            }
            set
            {
                if (value == _gestorDocumentalFTP3User) return;
                _gestorDocumentalFTP3User = value;
                OnPropertyChanged("GestorDocumentalFTP3User");
            }
        }//GestorDocumentalFTP3User

        /// <summary>
        /// Slot 3 password, copied into each CfgGDFTP3 snapshot.
        /// </summary>
        public string GestorDocumentalFTP3Pass
        {
            get
            {
                return _gestorDocumentalFTP3Pass;
            }
            set
            {
                if (value == _gestorDocumentalFTP3Pass) return;
                _gestorDocumentalFTP3Pass = value;
                OnPropertyChanged("GestorDocumentalFTP3Pass");
            }
        }//GestorDocumentalFTP3Pass

        /// <summary>
        /// CfgGDFTP1 reads the field directly. A change here affects only snapshots built by later
        /// reads of CfgGDFTP1, not ones already handed out.
        /// </summary>
        public bool GestorDocumentalFTP1FTPS
        {
            get
            {
                return _gestorDocumentalFTP1FTPS;
            }
            set
            {
                if (value == _gestorDocumentalFTP1FTPS) return;
                _gestorDocumentalFTP1FTPS = value;
                OnPropertyChanged("GestorDocumentalFTP1FTPS");
            }
        }//GestorDocumentalFTP1FTPS

        /// <summary>
        /// FTPS flag for slot 2, false by default.
        /// </summary>
        public bool GestorDocumentalFTP2FTPS
        {
            get
            {
                return _gestorDocumentalFTP2FTPS;
            }
            set
            {
                if (value == _gestorDocumentalFTP2FTPS) return;
                _gestorDocumentalFTP2FTPS = value;
                OnPropertyChanged("GestorDocumentalFTP2FTPS");
            }
        }//GestorDocumentalFTP2FTPS

        /// <summary>
        /// FTPS flag for slot 3, false by default.
        /// </summary>
        public bool GestorDocumentalFTP3FTPS
        {
            get
            {
                return _gestorDocumentalFTP3FTPS;
            }
            set
            {
                if (value == _gestorDocumentalFTP3FTPS) return;
                _gestorDocumentalFTP3FTPS = value;
                OnPropertyChanged("GestorDocumentalFTP3FTPS");
            }
        }//GestorDocumentalFTP3FTPS

        /// <summary>
        /// Unlike most other Telmedor strings, no constructor initialises it, so it is null until
        /// assigned.
        /// </summary>
        public string TelmedorClienteAlias
        {
            get
            {
                return _telmedorClienteAlias;
            }
            set
            {
                if (value == _telmedorClienteAlias) return;
                _telmedorClienteAlias = value;
                OnPropertyChanged("TelmedorClienteAlias");
            }
        }//TelmedorClienteAlias

        /// <summary>
        /// False until assigned; no constructor sets it.
        /// </summary>
        public bool TarifaTipoVer
        {
            get
            {
                return _tarifaTipoVer;
            }
            set
            {
                if (value == _tarifaTipoVer) return;
                _tarifaTipoVer = value;
                OnPropertyChanged("TarifaTipoVer");
            }
        }//TarifaTipoVer

        /// <summary>
        /// Flag that is false on any new object.
        /// </summary>
        public bool ServiciosAutomaticosFuenteFact
        {
            get
            {
                return _serviciosAutomaticosFuenteFact;
            }
            set
            {
                if (value == _serviciosAutomaticosFuenteFact) return;
                _serviciosAutomaticosFuenteFact = value;
                OnPropertyChanged("ServiciosAutomaticosFuenteFact");
            }
        }//ServiciosAutomaticosFuenteFact

        /// <summary>
        /// "ES" after the parameterless constructor and null after the long one; the setter accepts
        /// any string.
        /// </summary>
        public string DistanciaPaisInicial
        {
            get
            {
                return _distanciaPaisInicial;
            }
            set
            {
                if (value == _distanciaPaisInicial) return;
                _distanciaPaisInicial = value;
                OnPropertyChanged("DistanciaPaisInicial");
            }
        }//DistanciaPaisInicial

        /// <summary>
        /// Empty after the parameterless constructor and null after the long one.
        /// </summary>
        public string DistanciaCodigoPostalInicial
        {
            get
            {
                return _distanciaCodigoPostalInicial;
            }
            set
            {
                if (value == _distanciaCodigoPostalInicial) return;
                _distanciaCodigoPostalInicial = value;
                OnPropertyChanged("DistanciaCodigoPostalInicial");
            }
        }//DistanciaCodigoPostalInicial

        /// <summary>
        /// The property name is kept as declared; the field and the notification string match it.
        /// </summary>
        public string DistanciaPoblacionlInicial
        {
            get
            {
                return _distanciaPoblacionlInicial;
            }
            set
            {
                if (value == _distanciaPoblacionlInicial) return;
                _distanciaPoblacionlInicial = value;
                OnPropertyChanged("DistanciaPoblacionlInicial");
            }
        }//DistanciaPoblacionlInicial

        /// <summary>
        /// False on any new object; neither constructor sets it.
        /// </summary>
        public bool DireccionesHabitualesGlobales
        {
            get
            {
                return _direccionesHabitualesGlobales;
            }
            set
            {
                if (value == _direccionesHabitualesGlobales) return;
                _direccionesHabitualesGlobales = value;
                OnPropertyChanged("DireccionesHabitualesGlobales");
            }
        }//DireccionesHabitualesGlobales

        /// <summary>
        /// Builds a new ConfiguracionFTPVO on every read from slot 1's URL, user, password and FTPS
        /// flag, with TestOk reset to false. The result is a snapshot: edits to it never flow back
        /// into this object, and two reads return different instances, so a TestOk set on one is
        /// gone by the next read.
        /// </summary>
        public ConfiguracionFTPVO CfgGDFTP1
        {
            get
            {
                // Url, User and Pass come through the public getters while ftps comes from the
                // field. Both paths return the stored values unchanged, so the snapshot matches
                // the current settings.
                return new ConfiguracionFTPVO()
                {
                    TestOk = false,
                    Url = this.GestorDocumentalFTPURL, 
                    User = this.GestorDocumentalFTPUser, 
                    Pass = this.GestorDocumentalFTPPass, 
                    ftps = this._gestorDocumentalFTP1FTPS
                };
            }
        }//CfgGDFTP1

        /// <summary>
        /// Same snapshot construction for slot 2. After GestorDocumentalFTP2URL is set, the next
        /// read of CfgGDFTP2 carries the new URL, while an instance obtained earlier keeps the old
        /// one.
        /// </summary>
        public ConfiguracionFTPVO CfgGDFTP2
        {
            get
            {
                return new ConfiguracionFTPVO()
                {
                    TestOk = false,
                    Url = this.GestorDocumentalFTP2URL,
                    User = this.GestorDocumentalFTP2User,
                    Pass = this.GestorDocumentalFTP2Pass,
                    ftps = this._gestorDocumentalFTP2FTPS
                };
            }
        }//CfgGDFTP2

        /// <summary>
        /// Slot 3 snapshot; on an object from either constructor, Url, User and Pass are null and
        /// ftps is false.
        /// </summary>
        public ConfiguracionFTPVO CfgGDFTP3
        {
            get
            {
                return new ConfiguracionFTPVO()
                {
                    TestOk = false,
                    Url = this.GestorDocumentalFTP3URL,
                    User = this.GestorDocumentalFTP3User,
                    Pass = this.GestorDocumentalFTP3Pass,
                    ftps = this._gestorDocumentalFTP3FTPS
                };
            }
        }//CfgGDFTP3

        #region ICloneable Members

        /// <summary>
        /// Returns a shallow copy via MemberwiseClone. Value-type fields (ints, bools, bytes,
        /// DateTimes, enums) are copied, and string fields share the same immutable instances, so
        /// later property assignments on either object do not affect the other. No constructor or
        /// setter runs, so making the copy calls OnPropertyChanged zero times. Any reference fields
        /// declared in BaseVO are shared with the original rather than duplicated.
        /// </summary>
        public object Clone()
        {
            // The return type is object, as ICloneable requires, so callers cast the result back
            // to ConfiguracionVO.
            return (ConfiguracionVO)this.MemberwiseClone();
        }//Clone

        #endregion

        #endregion
    }//ConfiguracionVO
}//namespace
