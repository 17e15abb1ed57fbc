/*
 * Holds one billing customer's settings as a bindable record: codes, fiscal identity, two
 * addresses, price lists, invoice and collection options, delivery time windows, discount and
 * price-list collections, and groups of flags and strings for web access, electronic invoicing and
 * contract signature. Values enter through one of two constructors, which fill different sets of
 * fields, and later through property setters. Each setter stores a value and calls the inherited
 * OnPropertyChanged with its own name, but only when the value differs from the stored one.
 * Object-valued members are held by reference, so a record can share addresses, price lists, lists
 * and its logo with whoever supplied them or with copies made by Clone. No member computes
 * anything; the code only stores, compares and copies values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SkiaSharp;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// One billing customer's record. Change notification comes from BaseVO through
    /// OnPropertyChanged, and ICloneable is met by a shallow copy. The class holds data only: it
    /// checks no value, and every setter accepts whatever it is given.
    /// </summary>
    public class ClienteVO : BaseVO, ICloneable
    {
        #region Constructores
        /// <summary>
        /// Parameterless constructor. Codes and texts start as empty strings and every date or time
        /// starts at UbConstantes.FechaBase. Each record gets its own new address, price list and
        /// list objects, so callers can read or add to them without a null check. Notas,
        /// VehiculoCodigo, the Iris strings, the Facturae codes and names, ZonaFiscal, the
        /// FirmaContrato strings, EndpointWSFactura and ClienteLogo are left null.
        /// </summary>
        public ClienteVO()
        {
            // Writing a field here skips both the setter's comparison and OnPropertyChanged, so
            // none of these direct assignments raises a notification while the object is being
            // built.
            _sociedadCodigo = string.Empty;
            _codigo = string.Empty;
            _razonSocial = string.Empty;
            _nombreFenlarexl = string.Empty;
            // Enums and object members are assigned through their properties, so they go through
            // the setter's change check. The other members are written straight to their fields.
            DatosUtilizar = DatosUtilizarEn.Fiscales;
            _identificacionFiscal = string.Empty;
            // The same zero-value rule as DatosUtilizar applies to CIF_Id_Empresa and
            // IdentificacionFiscalTipo.
            IdentificacionFiscalTipo = IdentificacionFiscalTipoEn.CIF_Id_Empresa;
            _clienteReferencia = string.Empty;
            // Each record gets its own new address objects, so two records made with this
            // constructor never share an address.
            Direccion = new CliDireccionVO();
            // DireccionFenlarexl gets a CliDireccionVO separate from Direccion's, so in a record
            // built here, editing one address object never changes the other.
            DireccionFenlarexl = new CliDireccionVO();
            _tarifaCodigo = string.Empty;
            _tarifaPortesDebidoCodigo = string.Empty;
            _actividadCodigo = string.Empty;
            // GrupoCodigo gets a value only in this constructor. The full constructor has no
            // parameter for it, so there it stays null, and code that tests for an unset group
            // must accept both null and an empty string.
            _grupoCodigo = string.Empty;
            _alta = UbConstantes.FechaBase;
            // Baja has no parameter in the full constructor either, so only a record built here
            // starts with FechaBase in Baja.
            _baja = UbConstantes.FechaBase;
            _formaPagoCodigo = string.Empty;
            // FormaPagoDias is stored as text, like CobroDias. Whatever day list it carries is
            // kept exactly as written and is never parsed or checked by this class.
            _formaPagoDias = string.Empty;
            // Visto is an int that starts at 0. Any int, negative ones included, is accepted
            // later, because the class gives no meaning to particular values.
            _visto = 0;
            // The five invoice-format flags all start false here and are stored independently, so
            // switching one on never switches on another.
            _facturaFisica = false;
            _facturaFisicaDetalle = false;
            _facturaElectronica = false;
            _facturaElectronicaDetalle = false;
            _facturaExcelDetalle = false;
            // Both e-mail fields start empty. Neither this constructor nor the setters check the
            // format, so text that is not an address is stored as given.
            _facturaEmail = string.Empty;
            _facturaEmailCopia = string.Empty;
            // DepartamentoObligatorio, FacturaPorDepartamento and FacturaSinDepartamentos all
            // start false and are never tied to one another, so any combination of them can later
            // be true.
            _departamentoObligatorio = false;
            // Each record gets its own new TarifaVO instances.
            Tarifa = new TarifaVO();
            TarifaPortesDebidos = new TarifaVO();
            _facturaPorDepartamento = false;
            _cuentaContable = string.Empty;
            // The int literal 0 becomes decimal zero with scale 0. Because CreditoMaximo compares
            // by value, a later assignment of 0.00m finds no difference and raises nothing.
            _creditoMaximo = 0;
            // The delivery windows start at UbConstantes.FechaBase, as do Alta, Baja and
            // FirmaContratoFecha. An unset time therefore reads as that constant rather than
            // DateTime.MinValue.
            _horarioMananaI = UbConstantes.FechaBase;
            _horarioMananaO = UbConstantes.FechaBase;
            _horarioTardeI = UbConstantes.FechaBase;
            _horarioTardeO = UbConstantes.FechaBase;
            _horarioSabadoI = UbConstantes.FechaBase;
            _horarioSabadoO = UbConstantes.FechaBase;
            // Starts with empty lists, so a new record has no discounts or commercial price lists
            // until items are added.
            DescuentosArticulosZonas = new BindingList<DescuentoArticuloZonaVO>();
            DescuentosFacturacion = new BindingList<DescuentoFacturacionVO>();
            _ventasFenlarexlCodigo = string.Empty;
            _ventasJefeCodigo = string.Empty;
            // TarifasFenlarexles also gets its own empty BindingList, so records made by this
            // constructor never share any of the three lists.
            TarifasFenlarexles = new BindingList<ClienteTarifaFenlarexlVO>();
            _facturaSinDepartamentos = false;
            // The field is already null at this point, so this assignment changes nothing and
            // raises no notification.
            ClienteLogo = null;
            // ArticuloCodigo starts empty. No TarifaVO or other object backs it in this class;
            // only the code text is held.
            _articuloCodigo = string.Empty;
            _ceCoObligatorio = false;
            // CobroInmediato and CobroAplazado both start false. Nothing keeps them exclusive, so
            // a caller may later set both to true.
            _cobroInmediato = false;
            _cobroDias = string.Empty;
            _cobroAplazado = false;
            // CobroPlazos and CobroFrecuencia start at 0, the lowest value a byte can hold.
            _cobroPlazos = 0;
            _cobroFrecuencia = 0;
            _clienteReferenciaImprimirCB = false;
            // EstatusCodigo starts at 0. Any int is accepted later, because the class defines no
            // set of valid status codes.
            _estatusCodigo = 0;
            // TarifaUrbanoCodigo is independent of TarifaCodigo and TarifaPortesDebidoCodigo;
            // setting one never updates the others.
            _tarifaUrbanoCodigo = string.Empty;
            // These two service-generation flags are the only ones that start true; every other
            // flag starts false.
            _generarServiciosAlGrabarWeb = true;
            _generarServiciosAlImportar = true;
            // HorarioUrbanosI and HorarioUrbanosO have no parameters in the full constructor, so
            // only this constructor starts them at FechaBase.
            _horarioUrbanosI = UbConstantes.FechaBase;
            _horarioUrbanosO = UbConstantes.FechaBase;
            _FirmaContratoFecha = UbConstantes.FechaBase;
        }
        /// <summary>
        /// Stores each argument as passed, with no null check and no copy, so the record shares the
        /// address, price list, discount list and logo objects with the caller. Fields with no
        /// parameter keep the language defaults: null strings, false flags, zero numbers, enum zero
        /// values and DateTime.MinValue. These include GrupoCodigo, Baja, HorarioUrbanosI/O,
        /// FirmaContratoFecha, Notas, FacturaPorCecos, FacturaSinCecos and the Iris and Facturae
        /// fields. GenerarServiciosAlGrabarWeb and GenerarServiciosAlImportar are therefore false
        /// after this constructor.
        /// </summary>
        public ClienteVO(string _SociedadCodigo, string _Codigo, string _RazonSocial, string _NombreFenlarexl,
            DatosUtilizarEn _DatosUtilizar, string _IdentificacionFiscal, IdentificacionFiscalTipoEn _IdentificacionFiscalTipo,
            string _ClienteReferencia, CliDireccionVO _Direccion, CliDireccionVO _DireccionFenlarexl,
            string _TarifaCodigo, string _TarifaPortesDebidoCodigo,
            string _ActividadCodigo, DateTime _Alta,
            string _FormaPagoCodigo, string _FormaPagoDias, int _Visto,
            bool _FacturaFisica, bool _FacturaFisicaDetalle,
            bool _FacturaElectronica, bool _FacturaElectronicaDetalle,
            bool _FacturaExcelDetalle, string _FacturaEmail, string _FacturaEmailCopia,
            bool _DepartamentoObligatorio, TarifaVO _Tarifa, TarifaVO _TarifaPortesDebidos,
            bool _FacturaPorDepartamento, string _CuentaContable, decimal _CreditoMaximo,
            DateTime _HorarioMananaI, DateTime _HorarioMananaO, DateTime _HorarioTardeI, DateTime _HorarioTardeO, DateTime _HorarioSabadoI, DateTime _HorarioSabadoO,
            BindingList<DescuentoArticuloZonaVO> _DescuentosArticulosZonas, BindingList<DescuentoFacturacionVO> _DescuentosFacturacion,
            string _VentasFenlarexlCodigo, string _VentasJefeCodigo, BindingList<ClienteTarifaFenlarexlVO> _TarifasFenlarexles,
            bool _FacturaSinDepartamentos, SKImage _ClienteLogo, string _ArticuloCodigo,
            bool _CeCoObligatorio, bool _CobroInmediato, string _CobroDias, bool _CobroAplazado, byte _CobroPlazos, byte _CobroFrecuencia,
            bool _ClienteReferenciaImprimirCB, int _EstatusCodigo,
            string _TarifaUrbanoCodigo)
        {
            // Most arguments go straight into fields, with no comparison and no notification. The
            // exceptions are the two enums, the two addresses, the two price lists, the three
            // lists and the logo, which pass through their setters. A null string argument stays
            // null, unlike the empty strings the parameterless constructor uses.
            _sociedadCodigo = _SociedadCodigo;
            _codigo = _Codigo;
            _razonSocial = _RazonSocial;
            _nombreFenlarexl = _NombreFenlarexl;
            // _datosUtilizar still holds its default here. Passing the enum's zero value therefore
            // changes nothing and raises nothing, while any other value raises DatosUtilizar.
            DatosUtilizar = _DatosUtilizar;
            _identificacionFiscal = _IdentificacionFiscal;
            // The same zero-value rule applies to IdentificacionFiscalTipo.
            IdentificacionFiscalTipo = _IdentificacionFiscalTipo;
            _clienteReferencia = _ClienteReferencia;
            // A null _Direccion equals the null field, so nothing is raised and Direccion stays
            // null. Code that reads Direccion after this constructor must allow for null, which
            // the parameterless constructor never leaves.
            Direccion = _Direccion;
            // The same object may be passed for both addresses. Nothing here prevents Direccion
            // and DireccionFenlarexl from pointing at one CliDireccionVO, and then editing one
            // edits both.
            DireccionFenlarexl = _DireccionFenlarexl;
            // TarifaCodigo and Tarifa arrive as separate arguments and nothing compares them, so
            // the stored code can disagree with the TarifaVO held in Tarifa.
            _tarifaCodigo = _TarifaCodigo;
            // TarifaPortesDebidoCodigo and TarifaPortesDebidos are likewise never compared with
            // each other.
            _tarifaPortesDebidoCodigo = _TarifaPortesDebidoCodigo;
            _actividadCodigo = _ActividadCodigo;
            // Alta is stored with no range check, so DateTime.MinValue or a future date is kept as
            // given.
            _alta = _Alta;
            _formaPagoCodigo = _FormaPagoCodigo;
            _formaPagoDias = _FormaPagoDias;
            _visto = _Visto;
            _facturaFisica = _FacturaFisica;
            _facturaFisicaDetalle = _FacturaFisicaDetalle;
            _facturaElectronica = _FacturaElectronica;
            _facturaElectronicaDetalle = _FacturaElectronicaDetalle;
            _facturaExcelDetalle = _FacturaExcelDetalle;
            _facturaEmail = _FacturaEmail;
            _facturaEmailCopia = _FacturaEmailCopia;
            _departamentoObligatorio = _DepartamentoObligatorio;
            // Tarifa and TarifaPortesDebidos may receive the same TarifaVO. A null argument equals
            // the null field, so it raises nothing and leaves the property null.
            Tarifa = _Tarifa;
            TarifaPortesDebidos = _TarifaPortesDebidos;
            _facturaPorDepartamento = _FacturaPorDepartamento;
            _cuentaContable = _CuentaContable;
            // The direct write keeps the argument's scale: 500.00m stays 500.00m. A later setter
            // call with 500m would find it equal and leave that scale in place.
            _creditoMaximo = _CreditoMaximo;
            _horarioMananaI = _HorarioMananaI;
            _horarioMananaO = _HorarioMananaO;
            _horarioTardeI = _HorarioTardeI;
            _horarioTardeO = _HorarioTardeO;
            _horarioSabadoI = _HorarioSabadoI;
            _horarioSabadoO = _HorarioSabadoO;
            // A null list stays null and raises nothing. Code that iterates the discount lists
            // after this constructor must therefore handle null, which it never meets after the
            // parameterless constructor.
            DescuentosArticulosZonas = _DescuentosArticulosZonas;
            DescuentosFacturacion = _DescuentosFacturacion;
            _ventasFenlarexlCodigo = _VentasFenlarexlCodigo;
            _ventasJefeCodigo = _VentasJefeCodigo;
            // The same null rule applies to TarifasFenlarexles. A non-null list is the caller's
            // own object, so items the caller adds later appear in this record.
            TarifasFenlarexles = _TarifasFenlarexles;
            _facturaSinDepartamentos = _FacturaSinDepartamentos;
            // A null logo equals the null field and raises nothing. A non-null SKImage is kept by
            // reference only.
            ClienteLogo = _ClienteLogo;
            _articuloCodigo = _ArticuloCodigo;
            _ceCoObligatorio = _CeCoObligatorio;
            _cobroInmediato = _CobroInmediato;
            _cobroDias = _CobroDias;
            _cobroAplazado = _CobroAplazado;
            // Both values already arrive as byte, so any narrowing from a wider number, and any
            // wrap-around it causes, happens at the call site before this constructor runs.
            _cobroPlazos = _CobroPlazos;
            _cobroFrecuencia = _CobroFrecuencia;
            _clienteReferenciaImprimirCB = _ClienteReferenciaImprimirCB;
            _estatusCodigo = _EstatusCodigo;
            _tarifaUrbanoCodigo = _TarifaUrbanoCodigo;
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Outside the two constructors and Clone, each field is read and written only through its
        /// own property.
        /// </summary>
        private string _sociedadCodigo;
        private string _codigo;
        private string _razonSocial;
        private string _nombreFenlarexl;
        private DatosUtilizarEn _datosUtilizar;
        private string _identificacionFiscal;
        private IdentificacionFiscalTipoEn _identificacionFiscalTipo;
        private string _clienteReferencia;
        /// <summary>
        /// Both address fields hold references. A record and its caller, or a record and its clone,
        /// may point at the same CliDireccionVO.
        /// </summary>
        private CliDireccionVO _direccion;
        private CliDireccionVO _direccionFenlarexl;
        private string _tarifaCodigo;
        private string _tarifaPortesDebidoCodigo;
        private string _actividadCodigo;
        private string _grupoCodigo;
        private DateTime _alta;
        private string _formaPagoCodigo;
        private string _formaPagoDias;
        /// <summary>
        /// _visto and _estatusCodigo are plain ints with no bounds enforced anywhere in the class.
        /// </summary>
        private int _visto;
        private Boolean _facturaFisica;
        private Boolean _facturaFisicaDetalle;
        private Boolean _facturaElectronica;
        private Boolean _facturaElectronicaDetalle;
        private Boolean _facturaExcelDetalle;
        private string _facturaEmail;
        private string _facturaEmailCopia;
        private Boolean _departamentoObligatorio;
        private TarifaVO _tarifa;
        private TarifaVO _tarifaPortesDebidos;
        private Boolean _facturaPorDepartamento;
        private Boolean _facturaPorCecos;
        private string _cuentaContable;
        /// <summary>
        /// Held as decimal, so amounts keep exact decimal digits, with no binary rounding.
        /// </summary>
        private decimal _creditoMaximo;
        private DateTime _horarioMananaI;
        private DateTime _horarioMananaO;
        private DateTime _horarioTardeI;
        private DateTime _horarioTardeO;
        private DateTime _horarioSabadoI;
        private DateTime _horarioSabadoO;
        private BindingList<DescuentoArticuloZonaVO> _descuentosArticulosZonas;
        private BindingList<DescuentoFacturacionVO> _descuentosFacturacion;
        private string _ventasFenlarexlCodigo;
        private string _ventasJefeCodigo;
        private BindingList<ClienteTarifaFenlarexlVO> _tarifasFenlarexles;
        private Boolean _facturaSinDepartamentos;
        /// <summary>
        /// Unlike the other flag fields, this name starts with a capital F. FacturaSinCecos is the
        /// only property that reads or writes it.
        /// </summary>
        private Boolean _FacturaSinCecos;
        private SKImage _clienteLogo;
        private string _articuloCodigo;
        private Boolean _ceCoObligatorio;
        private Boolean _cobroInmediato;
        private string _cobroDias;
        private Boolean _cobroAplazado;
        private byte _cobroPlazos;
        private byte _cobroFrecuencia;
        private Boolean _clienteReferenciaImprimirCB;
        private int _estatusCodigo;
        /// <summary>
        /// Neither constructor sets _notas or any field declared after it, except
        /// _tarifaUrbanoCodigo, _baja, the two GenerarServicios flags, _horarioUrbanosI/O and
        /// _FirmaContratoFecha. The rest stay null, false, zero or their enum default until
        /// assigned.
        /// </summary>
        private string _notas;
        private string _tarifaUrbanoCodigo;
        private DateTime _baja;
        private string _vehiculoCodigo;
        private bool _autorizaCorreosFenlarexles;

        /// <summary>
        /// The Iris flags are independent booleans. Nothing limits how many of the four IrisPago
        /// flags are true at once, and blocking and activation can both be true.
        /// </summary>
        private string _irisUsuario;
        private string _irisClave;
        private bool _irisUsuarioActivado;
        private bool _irisBloquearCuenta;
        private bool _irisPagoRedys;
        private bool _irisPagoPaypal;
        private bool _irisPagoReembolso;
        private bool _irisPagoFinDeMes;
        private string _irisClaveTemporal;
        private bool _generarServiciosAlGrabarWeb;
        private bool _generarServiciosAlImportar;
        private DateTime _horarioUrbanosI;
        private DateTime _horarioUrbanosO;
        private bool _clienteExentoImpuestos;
        private string _facturaeOficinaContableCodigo;
        private string _facturaeOficinaContableNombre;
        private string _facturaeOrganoGestorCodigo;
        private string _facturaeOrganoGestorNombre;
        private string _facturaeUnidadTramitadoraCodigo;
        private string _facturaeUnidadTramitadoraNombre;
        /// <summary>
        /// Because neither constructor sets _retencionIRPF, it starts at 0m, with scale 0, in every
        /// new record.
        /// </summary>
        private decimal _retencionIRPF;
        private bool _avisosEmailRemitente;
        private bool _avisosEmailDestinatario;
        private bool _avisosSMSRemitente;
        private bool _avisosSMSDestinatario;
        private bool _generarPODsRutaLocal;
        private bool _requiereTempParaGenerarPODsRutaLocal;
        private string _zonaFiscal;

        /// <summary>
        /// The FirmaContrato strings and _FirmaContratoFecha are separate fields. Setting one never
        /// fills or clears the others.
        /// </summary>
        private string _FirmaContratoVersion;
        private string _FirmaContratoUsuario;
        private string _FirmaContratoIP;
        private DateTime _FirmaContratoFecha;

        private string _facturaeOrganoProponenteCodigo;
        private string _facturaeOrganoProponenteNombre;
        /// <summary>
        /// No constructor assigns these three enum fields, so they hold default(T), the value whose
        /// underlying number is 0, even if no named member has that number.
        /// </summary>
        private SujetoFiscalTipoEn _sujetoFiscalTipo;
        private FormatoFacturaElectronicaEn _formatoFacturaElectronica;
        private EspecificacionesWSFacturaTipoEn _especificacionesWSFacturaTipo;
        /// <summary>
        /// _endpointWSFactura is kept exactly as assigned. Nothing in the class checks that it is a
        /// well-formed URI.
        /// </summary>
        private string _endpointWSFactura;
        private bool _firmaFacturasPDF;
        #endregion

        #region Propiedades
        /// <summary>
        /// Every property below follows this pattern. The field changes and OnPropertyChanged fires
        /// only when the new value differs from the stored one, so assigning the same value again
        /// raises nothing. The name passed must match the property name exactly, or bound views
        /// will not refresh. For strings, != compares text, so null and an empty string differ:
        /// assigning "" over null is reported as a change. No setter validates its input, and null
        /// is accepted wherever the type allows it.
        /// </summary>
        public string SociedadCodigo
        {
            // The getter returns the field as stored. After the full constructor the value may be
            // null; after the parameterless one it starts as an empty string.
            get { return _sociedadCodigo; }
            set
            {
                // String != is ordinal and case-sensitive, so changing "a01" to "A01" counts as a
                // change and raises SociedadCodigo.
                if (value != _sociedadCodigo)
                {
                    _sociedadCodigo = value;
                    // The notification follows the store, so a handler that reads SociedadCodigo
                    // during the event already sees the new value.
                    OnPropertyChanged("SociedadCodigo");
                }
            }
        }
        /// <summary>
        /// Columna Sociedad de la tabla Clientes: es SociedadCodigo.
        /// </summary>
        public string Sociedad
        {
            // Sociedad has no field of its own. Reading it reads SociedadCodigo, and writing it
            // runs SociedadCodigo's setter, so the notification carries the name "SociedadCodigo",
            // never "Sociedad".
            get => SociedadCodigo;
            // Assigning the value Sociedad already has raises nothing, because the comparison
            // happens inside SociedadCodigo's setter.
            set => SociedadCodigo = value;
        }
        public string Codigo
        {
            // Codigo has no uniqueness or format check here, so two records may carry the same
            // code.
            get { return _codigo; }
            set
            {
                if (value != _codigo)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        public string RazonSocial
        {
            // No trimming happens, so a value that differs only by a trailing space counts as a
            // change and is stored with the space.
            get { return _razonSocial; }
            set
            {
                if (value != _razonSocial)
                {
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }

        public string NombreFenlarexl
        {
            // NombreFenlarexl is independent of RazonSocial; setting one never updates the other.
            get { return _nombreFenlarexl; }
            set
            {
                if (value != _nombreFenlarexl)
                {
                    _nombreFenlarexl = value;
                    OnPropertyChanged("NombreFenlarexl");
                }
            }
        }
        public DatosUtilizarEn DatosUtilizar
        {
            // Enum comparison uses the underlying number, so a number cast to DatosUtilizarEn that
            // matches no declared member is still stored and reported.
            get { return _datosUtilizar; }
            set
            {
                if (value != _datosUtilizar)
                {
                    _datosUtilizar = value;
                    OnPropertyChanged("DatosUtilizar");
                }
            }
        }
        public string IdentificacionFiscal
        {
            // The identifier is never checked against IdentificacionFiscalTipo, so either can
            // change without the other.
            get { return _identificacionFiscal; }
            set
            {
                if (value != _identificacionFiscal)
                {
                    _identificacionFiscal = value;
                    OnPropertyChanged("IdentificacionFiscal");
                }
            }
        }

        public IdentificacionFiscalTipoEn IdentificacionFiscalTipo
        {
            get { return _identificacionFiscalTipo; }
            set
            {
                if (value != _identificacionFiscalTipo)
                {
                    _identificacionFiscalTipo = value;
                    OnPropertyChanged("IdentificacionFiscalTipo");
                }
            }
        }
        public string ClienteReferencia
        {
            // ClienteReferenciaImprimirCB is a separate flag, and changing this text leaves it as
            // it was.
            get { return _clienteReferencia; }
            set
            {
                if (value != _clienteReferencia)
                {
                    _clienteReferencia = value;
                    OnPropertyChanged("ClienteReferencia");
                }
            }
        }
        /// <summary>
        /// Only replacing the address object passes through this setter. Changes made to the fields
        /// of the current CliDireccionVO do not raise this property's notification.
        /// </summary>
        public CliDireccionVO Direccion
        {
            get { return _direccion; }
            set
            {
                if (value != _direccion)
                {
                    // The record now holds the new object. The previous address object is left
                    // unchanged for anyone else who still references it.
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        public CliDireccionVO DireccionFenlarexl
        {
            // DireccionFenlarexl is independent of Direccion: replacing one object leaves the
            // other reference as it was.
            get { return _direccionFenlarexl; }
            set
            {
                if (value != _direccionFenlarexl)
                {
                    _direccionFenlarexl = value;
                    OnPropertyChanged("DireccionFenlarexl");
                }
            }
        }
        public string TarifaCodigo
        {
            // Setting this code neither replaces nor reloads Tarifa. The two stay as last
            // assigned, even if they no longer match.
            get { return _tarifaCodigo; }
            set
            {
                if (value != _tarifaCodigo)
                {
                    _tarifaCodigo = value;
                    OnPropertyChanged("TarifaCodigo");
                }
            }
        }
        public string TarifaPortesDebidoCodigo
        {
            // TarifaPortesDebidoCodigo and TarifaPortesDebidos stay unsynchronised in the same
            // way.
            get { return _tarifaPortesDebidoCodigo; }
            set
            {
                if (value != _tarifaPortesDebidoCodigo)
                {
                    _tarifaPortesDebidoCodigo = value;
                    OnPropertyChanged("TarifaPortesDebidoCodigo");
                }
            }
        }
        public string ActividadCodigo
        {
            get { return _actividadCodigo; }
            set
            {
                if (value != _actividadCodigo)
                {
                    _actividadCodigo = value;
                    OnPropertyChanged("ActividadCodigo");
                }
            }
        }
        public string GrupoCodigo
        {
            // GrupoCodigo is null after the full constructor and empty after the parameterless
            // one, so the two unset states differ and assigning "" over null raises GrupoCodigo.
            get { return _grupoCodigo; }
            set
            {
                if (value != _grupoCodigo)
                {
                    _grupoCodigo = value;
                    OnPropertyChanged("GrupoCodigo");
                }
            }
        }
        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. Assigning the same instant with a
        /// different Kind is not stored, so the old Kind remains.
        /// </summary>
        public DateTime Alta
        {
            get { return _alta; }
            set
            {
                if (value != _alta)
                {
                    _alta = value;
                    OnPropertyChanged("Alta");
                }
            }
        }
        public string FormaPagoCodigo
        {
            get { return _formaPagoCodigo; }
            set
            {
                if (value != _formaPagoCodigo)
                {
                    _formaPagoCodigo = value;
                    OnPropertyChanged("FormaPagoCodigo");
                }
            }
        }
        public string FormaPagoDias
        {
            get { return _formaPagoDias; }
            set
            {
                if (value != _formaPagoDias)
                {
                    _formaPagoDias = value;
                    OnPropertyChanged("FormaPagoDias");
                }
            }
        }
        public int Visto
        {
            get { return _visto; }
            set
            {
                if (value != _visto)
                {
                    _visto = value;
                    OnPropertyChanged("Visto");
                }
            }
        }
        public Boolean FacturaFisica
        {
            // Each invoice-format flag stands alone. Turning on FacturaFisicaDetalle does not set
            // FacturaFisica, and turning FacturaFisica off does not clear the detail flag.
            get { return _facturaFisica; }
            set
            {
                if (value != _facturaFisica)
                {
                    _facturaFisica = value;
                    OnPropertyChanged("FacturaFisica");
                }
            }
        }
        public Boolean FacturaFisicaDetalle
        {
            get { return _facturaFisicaDetalle; }
            set
            {
                if (value != _facturaFisicaDetalle)
                {
                    _facturaFisicaDetalle = value;
                    OnPropertyChanged("FacturaFisicaDetalle");
                }
            }
        }
        public Boolean FacturaElectronica
        {
            // FacturaElectronica is stored separately from FormatoFacturaElectronica and the
            // Facturae fields; setting this flag fills none of them.
            get { return _facturaElectronica; }
            set
            {
                if (value != _facturaElectronica)
                {
                    _facturaElectronica = value;
                    OnPropertyChanged("FacturaElectronica");
                }
            }
        }
        public Boolean FacturaElectronicaDetalle
        {
            get { return _facturaElectronicaDetalle; }
            set
            {
                if (value != _facturaElectronicaDetalle)
                {
                    _facturaElectronicaDetalle = value;
                    OnPropertyChanged("FacturaElectronicaDetalle");
                }
            }
        }
        public Boolean FacturaExcelDetalle
        {
            get { return _facturaExcelDetalle; }
            set
            {
                if (value != _facturaExcelDetalle)
                {
                    _facturaExcelDetalle = value;
                    OnPropertyChanged("FacturaExcelDetalle");
                }
            }
        }
        public string FacturaEmail
        {
            get { return _facturaEmail; }
            set
            {
                if (value != _facturaEmail)
                {
                    _facturaEmail = value;
                    OnPropertyChanged("FacturaEmail");
                }
            }
        }
        public string FacturaEmailCopia
        {
            get { return _facturaEmailCopia; }
            set
            {
                if (value != _facturaEmailCopia)
                {
                    _facturaEmailCopia = value;
                    OnPropertyChanged("FacturaEmailCopia");
                }
            }
        }
        public Boolean DepartamentoObligatorio
        {
            // DepartamentoObligatorio is not linked to FacturaPorDepartamento or
            // FacturaSinDepartamentos, so the class lets all three be true together.
            get { return _departamentoObligatorio; }
            set
            {
                if (value != _departamentoObligatorio)
                {
                    _departamentoObligatorio = value;
                    OnPropertyChanged("DepartamentoObligatorio");
                }
            }
        }
        /// <summary>
        /// As with Direccion, edits made inside the current TarifaVO do not pass through this
        /// setter; only assigning another object does.
        /// </summary>
        public TarifaVO Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (value != _tarifa)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        public TarifaVO TarifaPortesDebidos
        {
            get { return _tarifaPortesDebidos; }
            set
            {
                if (value != _tarifaPortesDebidos)
                {
                    _tarifaPortesDebidos = value;
                    OnPropertyChanged("TarifaPortesDebidos");
                }
            }
        }
        public Boolean FacturaPorDepartamento
        {
            get { return _facturaPorDepartamento; }
            set
            {
                if (value != _facturaPorDepartamento)
                {
                    _facturaPorDepartamento = value;
                    OnPropertyChanged("FacturaPorDepartamento");
                }
            }
        }
        /// <summary>
        /// Neither constructor sets this flag, so it is false until assigned.
        /// </summary>
        public Boolean FacturaPorCecos
        {
            get { return _facturaPorCecos; }
            set
            {
                // Like the department flags, FacturaPorCecos and FacturaSinCecos are never checked
                // against each other, so both may be true.
                if (value != _facturaPorCecos)
                {
                    _facturaPorCecos = value;
                    OnPropertyChanged("FacturaPorCecos");
                }
            }
        }
        public string CuentaContable
        {
            // Because the account is held as a string, leading zeros such as those in "0043" are
            // kept.
            get { return _cuentaContable; }
            set
            {
                if (value != _cuentaContable)
                {
                    _cuentaContable = value;
                    OnPropertyChanged("CuentaContable");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: 100m and 100.00m are equal. Assigning 100.00m over 100m
        /// therefore raises nothing, and the stored value keeps the old scale of 100m.
        /// </summary>
        public decimal CreditoMaximo
        {
            get { return _creditoMaximo; }
            set
            {
                if (value != _creditoMaximo)
                {
                    _creditoMaximo = value;
                    OnPropertyChanged("CreditoMaximo");
                }
            }
        }
        public DateTime HorarioMananaI
        {
            // The comparison covers the whole DateTime. The same clock time on a different date is
            // a different value, so it is stored and raises HorarioMananaI.
            get { return _horarioMananaI; }
            set
            {
                if (value != _horarioMananaI)
                {
                    _horarioMananaI = value;
                    OnPropertyChanged("HorarioMananaI");
                }
            }
        }
        public DateTime HorarioMananaO
        {
            get { return _horarioMananaO; }
            set
            {
                if (value != _horarioMananaO)
                {
                    _horarioMananaO = value;
                    OnPropertyChanged("HorarioMananaO");
                }
            }
        }
        public DateTime HorarioTardeI
        {
            // HorarioTardeI uses the same whole-DateTime comparison as HorarioMananaI, so the date
            // part matters too.
            get { return _horarioTardeI; }
            set
            {
                if (value != _horarioTardeI)
                {
                    _horarioTardeI = value;
                    OnPropertyChanged("HorarioTardeI");
                }
            }
        }
        public DateTime HorarioTardeO
        {
            get { return _horarioTardeO; }
            set
            {
                if (value != _horarioTardeO)
                {
                    _horarioTardeO = value;
                    OnPropertyChanged("HorarioTardeO");
                }
            }
        }
        public DateTime HorarioSabadoI
        {
            get { return _horarioSabadoI; }
            set
            {
                if (value != _horarioSabadoI)
                {
                    _horarioSabadoI = value;
                    OnPropertyChanged("HorarioSabadoI");
                }
            }
        }
        public DateTime HorarioSabadoO
        {
            // The Saturday O time follows the same rules as the other window ends. It is not
            // compared with HorarioSabadoI.
            get { return _horarioSabadoO; }
            set
            {
                if (value != _horarioSabadoO)
                {
                    _horarioSabadoO = value;
                    OnPropertyChanged("HorarioSabadoO");
                }
            }
        }
        /// <summary>
        /// BindingList has no value equality, so only assigning a different list object is reported
        /// here. Adding, removing or editing items in the current list raises that list's own
        /// ListChanged event, not this property's notification. Null is accepted and reported like
        /// any other value.
        /// </summary>
        public BindingList<DescuentoArticuloZonaVO> DescuentosArticulosZonas
        {
            get { return _descuentosArticulosZonas; }
            set
            {
                if (value != _descuentosArticulosZonas)
                {
                    _descuentosArticulosZonas = value;
                    OnPropertyChanged("DescuentosArticulosZonas");
                }
            }
        }
        /// <summary>
        /// Same rule as DescuentosArticulosZonas: only replacing the list object passes through
        /// this setter.
        /// </summary>
        public BindingList<DescuentoFacturacionVO> DescuentosFacturacion
        {
            get { return _descuentosFacturacion; }
            set
            {
                if (value != _descuentosFacturacion)
                {
                    _descuentosFacturacion = value;
                    OnPropertyChanged("DescuentosFacturacion");
                }
            }
        }
        public string VentasFenlarexlCodigo
        {
            get { return _ventasFenlarexlCodigo; }
            set
            {
                if (value != _ventasFenlarexlCodigo)
                {
                    _ventasFenlarexlCodigo = value;
                    OnPropertyChanged("VentasFenlarexlCodigo");
                }
            }
        }
        public string VentasJefeCodigo
        {
            get { return _ventasJefeCodigo; }
            set
            {
                if (value != _ventasJefeCodigo)
                {
                    _ventasJefeCodigo = value;
                    OnPropertyChanged("VentasJefeCodigo");
                }
            }
        }
        /// <summary>
        /// Same rule as the discount lists: only replacing the list object passes through this
        /// setter.
        /// </summary>
        public BindingList<ClienteTarifaFenlarexlVO> TarifasFenlarexles
        {
            get { return _tarifasFenlarexles; }
            set
            {
                if (value != _tarifasFenlarexles)
                {
                    _tarifasFenlarexles = value;
                    OnPropertyChanged("TarifasFenlarexles");
                }
            }
        }
        public Boolean FacturaSinDepartamentos
        {
            get { return _facturaSinDepartamentos; }
            set
            {
                if (value != _facturaSinDepartamentos)
                {
                    _facturaSinDepartamentos = value;
                    OnPropertyChanged("FacturaSinDepartamentos");
                }
            }
        }
        /// <summary>
        /// Neither constructor sets this flag, so it is false until assigned.
        /// </summary>
        public Boolean FacturaSinCecos
        {
            get { return _FacturaSinCecos; }
            set
            {
                if (value != _FacturaSinCecos)
                {
                    _FacturaSinCecos = value;
                    OnPropertyChanged("FacturaSinCecos");
                }
            }
        }
        /// <summary>
        /// The SKImage is held by reference. This class never copies or disposes it, and Clone
        /// gives both records the same image.
        /// </summary>
        public SKImage ClienteLogo
        {
            get { return _clienteLogo; }
            set
            {
                if (value != _clienteLogo)
                {
                    _clienteLogo = value;
                    OnPropertyChanged("ClienteLogo");
                }
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value != _articuloCodigo)
                {
                    _articuloCodigo = value;
                    OnPropertyChanged("ArticuloCodigo");
                }
            }
        }
        public Boolean CeCoObligatorio
        {
            get { return _ceCoObligatorio; }
            set
            {
                if (value != _ceCoObligatorio)
                {
                    _ceCoObligatorio = value;
                    OnPropertyChanged("CeCoObligatorio");
                }
            }
        }
        public Boolean CobroInmediato
        {
            get { return _cobroInmediato; }
            set
            {
                if (value != _cobroInmediato)
                {
                    _cobroInmediato = value;
                    OnPropertyChanged("CobroInmediato");
                }
            }
        }
        public string CobroDias
        {
            // CobroDias is free text, like FormaPagoDias. It is not parsed or checked against
            // CobroPlazos or CobroFrecuencia.
            get { return _cobroDias; }
            set
            {
                if (value != _cobroDias)
                {
                    _cobroDias = value;
                    OnPropertyChanged("CobroDias");
                }
            }
        }
        public Boolean CobroAplazado
        {
            get { return _cobroAplazado; }
            set
            {
                if (value != _cobroAplazado)
                {
                    _cobroAplazado = value;
                    OnPropertyChanged("CobroAplazado");
                }
            }
        }
        /// <summary>
        /// Byte range is 0 to 255. An int of 300 cast unchecked before assignment arrives as 44
        /// (300 − 256), so callers must range-check larger values first.
        /// </summary>
        public byte CobroPlazos
        {
            get { return _cobroPlazos; }
            set
            {
                if (value != _cobroPlazos)
                {
                    _cobroPlazos = value;
                    OnPropertyChanged("CobroPlazos");
                }
            }
        }
        /// <summary>
        /// Same 0 to 255 byte range as CobroPlazos.
        /// </summary>
        public byte CobroFrecuencia
        {
            get { return _cobroFrecuencia; }
            set
            {
                if (value != _cobroFrecuencia)
                {
                    _cobroFrecuencia = value;
                    OnPropertyChanged("CobroFrecuencia");
                }
            }
        }
        public Boolean ClienteReferenciaImprimirCB
        {
            get { return _clienteReferenciaImprimirCB; }
            set
            {
                if (value != _clienteReferenciaImprimirCB)
                {
                    _clienteReferenciaImprimirCB = value;
                    OnPropertyChanged("ClienteReferenciaImprimirCB");
                }
            }
        }
        public int EstatusCodigo
        {
            // Any int is accepted, and the class defines no valid set of status codes.
            get { return _estatusCodigo; }
            set
            {
                if (value != _estatusCodigo)
                {
                    _estatusCodigo = value;
                    OnPropertyChanged("EstatusCodigo");
                }
            }
        }
        /// <summary>
        /// Starts null in both constructors, so the first assignment of an empty string counts as a
        /// change and is reported.
        /// </summary>
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (value != _notas)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        public string TarifaUrbanoCodigo
        {
            // TarifaUrbanoCodigo is separate from TarifaCodigo, and no TarifaVO object backs it in
            // this class.
            get { return _tarifaUrbanoCodigo; }
            set
            {
                if (value != _tarifaUrbanoCodigo)
                {
                    _tarifaUrbanoCodigo = value;
                    OnPropertyChanged("TarifaUrbanoCodigo");
                }
            }
        }
        public DateTime Baja
        {
            // Baja is never compared with Alta, so a Baja earlier than Alta is stored as given. It
            // starts at FechaBase after the parameterless constructor and at DateTime.MinValue
            // after the full one.
            get { return _baja; }
            set
            {
                if (value != _baja)
                {
                    _baja = value;
                    OnPropertyChanged("Baja");
                }
            }
        }
        public string VehiculoCodigo
        {
            get { return _vehiculoCodigo; }
            set
            {
                if (value != _vehiculoCodigo)
                {
                    _vehiculoCodigo = value;
                    OnPropertyChanged("VehiculoCodigo");
                }
            }
        }
        public bool AutorizaCorreosFenlarexles
        {
            get { return _autorizaCorreosFenlarexles; }
            set
            {
                if (value != _autorizaCorreosFenlarexles)
                {
                    _autorizaCorreosFenlarexles = value;
                    OnPropertyChanged("AutorizaCorreosFenlarexles");
                }
            }
        }
        public string IrisUsuario
        {
            get { return _irisUsuario; }
            set
            {
                if (value != _irisUsuario)
                {
                    _irisUsuario = value;
                    OnPropertyChanged("IrisUsuario");
                }
            }
        }
        public string IrisClave
        {
            // The value is stored and returned exactly as assigned; the class applies no
            // transformation to it.
            get { return _irisClave; }
            set
            {
                if (value != _irisClave)
                {
                    _irisClave = value;
                    OnPropertyChanged("IrisClave");
                }
            }
        }
        public bool IrisUsuarioActivado
        {
            get { return _irisUsuarioActivado; }
            set
            {
                if (value != _irisUsuarioActivado)
                {
                    _irisUsuarioActivado = value;
                    OnPropertyChanged("IrisUsuarioActivado");
                }
            }
        }
        public bool IrisBloquearCuenta
        {
            get { return _irisBloquearCuenta; }
            set
            {
                if (value != _irisBloquearCuenta)
                {
                    _irisBloquearCuenta = value;
                    OnPropertyChanged("IrisBloquearCuenta");
                }
            }
        }
        public bool IrisPagoRedys
        {
            get { return _irisPagoRedys; }
            set
            {
                if (value != _irisPagoRedys)
                {
                    _irisPagoRedys = value;
                    OnPropertyChanged("IrisPagoRedys");
                }
            }
        }
        public bool IrisPagoPaypal
        {
            get { return _irisPagoPaypal; }
            set
            {
                if (value != _irisPagoPaypal)
                {
                    _irisPagoPaypal = value;
                    OnPropertyChanged("IrisPagoPaypal");
                }
            }
        }
        public bool IrisPagoReembolso
        {
            get { return _irisPagoReembolso; }
            set
            {
                if (value != _irisPagoReembolso)
                {
                    _irisPagoReembolso = value;
                    OnPropertyChanged("IrisPagoReembolso");
                }
            }
        }
        public bool IrisPagoFinDeMes
        {
            get { return _irisPagoFinDeMes; }
            set
            {
                if (value != _irisPagoFinDeMes)
                {
                    _irisPagoFinDeMes = value;
                    OnPropertyChanged("IrisPagoFinDeMes");
                }
            }
        }
        public string IrisClaveTemporal
        {
            // IrisClaveTemporal is kept apart from IrisClave; setting one leaves the other as it
            // was.
            get { return _irisClaveTemporal; }
            set
            {
                if (value != _irisClaveTemporal)
                {
                    _irisClaveTemporal = value;
                    OnPropertyChanged("IrisClaveTemporal");
                }
            }
        }
        /// <summary>
        /// Starts true in the parameterless constructor but false after the full constructor, which
        /// has no parameter for it.
        /// </summary>
        public bool GenerarServiciosAlGrabarWeb
        {
            get { return _generarServiciosAlGrabarWeb; }
            set
            {
                if (value != _generarServiciosAlGrabarWeb)
                {
                    _generarServiciosAlGrabarWeb = value;
                    OnPropertyChanged("GenerarServiciosAlGrabarWeb");
                }
            }
        }
        public bool GenerarServiciosAlImportar
        {
            // Like GenerarServiciosAlGrabarWeb, this flag is true after the parameterless
            // constructor and false after the full one, which has no parameter for it.
            get { return _generarServiciosAlImportar; }
            set
            {
                if (value != _generarServiciosAlImportar)
                {
                    _generarServiciosAlImportar = value;
                    OnPropertyChanged("GenerarServiciosAlImportar");
                }
            }
        }
        public DateTime HorarioUrbanosI
        {
            // HorarioUrbanosI is FechaBase after the parameterless constructor and
            // DateTime.MinValue after the full one, so an unset urban window reads differently
            // depending on which constructor built the record.
            get { return _horarioUrbanosI; }
            set
            {
                if (value != _horarioUrbanosI)
                {
                    _horarioUrbanosI = value;
                    OnPropertyChanged("HorarioUrbanosI");
                }
            }
        }
        public DateTime HorarioUrbanosO
        {
            get { return _horarioUrbanosO; }
            set
            {
                if (value != _horarioUrbanosO)
                {
                    _horarioUrbanosO = value;
                    OnPropertyChanged("HorarioUrbanosO");
                }
            }
        }
        public bool ClienteExentoImpuestos
        {
            // ClienteExentoImpuestos is independent of RetencionIRPF and ZonaFiscal. Setting the
            // flag neither zeroes the retention nor changes the zone.
            get { return _clienteExentoImpuestos; }
            set
            {
                if (value != _clienteExentoImpuestos)
                {
                    _clienteExentoImpuestos = value;
                    OnPropertyChanged("ClienteExentoImpuestos");
                }
            }
        }
        public string FacturaeOficinaContableCodigo
        {
            // Each Facturae code has a matching name property, but neither updates the other, so a
            // code can change while its name keeps the old text.
            get { return _facturaeOficinaContableCodigo; }
            set
            {
                if (value != _facturaeOficinaContableCodigo)
                {
                    _facturaeOficinaContableCodigo = value;
                    OnPropertyChanged("FacturaeOficinaContableCodigo");
                }
            }
        }
        public string FacturaeOficinaContableNombre
        {
            get { return _facturaeOficinaContableNombre; }
            set
            {
                if (value != _facturaeOficinaContableNombre)
                {
                    _facturaeOficinaContableNombre = value;
                    OnPropertyChanged("FacturaeOficinaContableNombre");
                }
            }
        }
        public string FacturaeOrganoGestorCodigo
        {
            get { return _facturaeOrganoGestorCodigo; }
            set
            {
                if (value != _facturaeOrganoGestorCodigo)
                {
                    _facturaeOrganoGestorCodigo = value;
                    OnPropertyChanged("FacturaeOrganoGestorCodigo");
                }
            }
        }
        public string FacturaeOrganoGestorNombre
        {
            get { return _facturaeOrganoGestorNombre; }
            set
            {
                if (value != _facturaeOrganoGestorNombre)
                {
                    _facturaeOrganoGestorNombre = value;
                    OnPropertyChanged("FacturaeOrganoGestorNombre");
                }
            }
        }
        public string FacturaeUnidadTramitadoraCodigo
        {
            get { return _facturaeUnidadTramitadoraCodigo; }
            set
            {
                if (value != _facturaeUnidadTramitadoraCodigo)
                {
                    _facturaeUnidadTramitadoraCodigo = value;
                    OnPropertyChanged("FacturaeUnidadTramitadoraCodigo");
                }
            }
        }
        public string FacturaeUnidadTramitadoraNombre
        {
            get { return _facturaeUnidadTramitadoraNombre; }
            set
            {
                if (value != _facturaeUnidadTramitadoraNombre)
                {
                    _facturaeUnidadTramitadoraNombre = value;
                    OnPropertyChanged("FacturaeUnidadTramitadoraNombre");
                }
            }
        }
        /// <summary>
        /// Same decimal rule as CreditoMaximo: 15m and 15.00m compare equal, so the second
        /// assignment is not stored or reported.
        /// </summary>
        public decimal RetencionIRPF
        {
            get { return _retencionIRPF; }
            set
            {
                if (value != _retencionIRPF)
                {
                    _retencionIRPF = value;
                    OnPropertyChanged("RetencionIRPF");
                }
            }
        }
        public bool AvisosEmailRemitente
        {
            // The four notice flags are separate, and any combination of e-mail and SMS flags may
            // be true at once.
            get { return _avisosEmailRemitente; }
            set
            {
                if (value != _avisosEmailRemitente)
                {
                    _avisosEmailRemitente = value;
                    OnPropertyChanged("AvisosEmailRemitente");
                }
            }
        }
        public bool AvisosEmailDestinatario
        {
            get { return _avisosEmailDestinatario; }
            set
            {
                if (value != _avisosEmailDestinatario)
                {
                    _avisosEmailDestinatario = value;
                    OnPropertyChanged("AvisosEmailDestinatario");
                }
            }
        }
        public bool AvisosSMSRemitente
        {
            get { return _avisosSMSRemitente; }
            set
            {
                if (value != _avisosSMSRemitente)
                {
                    _avisosSMSRemitente = value;
                    OnPropertyChanged("AvisosSMSRemitente");
                }
            }
        }
        public bool AvisosSMSDestinatario
        {
            get { return _avisosSMSDestinatario; }
            set
            {
                if (value != _avisosSMSDestinatario)
                {
                    _avisosSMSDestinatario = value;
                    OnPropertyChanged("AvisosSMSDestinatario");
                }
            }
        }
        public bool GenerarPODsRutaLocal
        {
            // RequiereTempParaGenerarPODsRutaLocal can be true while this flag is false; the class
            // links the two in no way.
            get { return _generarPODsRutaLocal; }
            set
            {
                if (value != _generarPODsRutaLocal)
                {
                    _generarPODsRutaLocal = value;
                    OnPropertyChanged("GenerarPODsRutaLocal");
                }
            }
        }
        public bool RequiereTempParaGenerarPODsRutaLocal
        {
            get { return _requiereTempParaGenerarPODsRutaLocal; }
            set
            {
                if (value != _requiereTempParaGenerarPODsRutaLocal)
                {
                    _requiereTempParaGenerarPODsRutaLocal = value;
                    OnPropertyChanged("RequiereTempParaGenerarPODsRutaLocal");
                }
            }
        }
        public string ZonaFiscal
        {
            // ZonaFiscal is null in both constructors and is never checked against
            // ClienteExentoImpuestos or SujetoFiscalTipo.
            get { return _zonaFiscal; }
            set
            {
                if (value != _zonaFiscal)
                {
                    _zonaFiscal = value;
                    OnPropertyChanged("ZonaFiscal");
                }
            }
        }
        public string FirmaContratoVersion
        {
            get { return _FirmaContratoVersion; }
            set
            {
                if (value != _FirmaContratoVersion)
                {
                    _FirmaContratoVersion = value;
                    OnPropertyChanged("FirmaContratoVersion");
                }
            }
        }
        public string FirmaContratoUsuario
        {
            get { return _FirmaContratoUsuario; }
            set
            {
                if (value != _FirmaContratoUsuario)
                {
                    _FirmaContratoUsuario = value;
                    OnPropertyChanged("FirmaContratoUsuario");
                }
            }
        }
        public string FirmaContratoIP
        {
            // FirmaContratoIP is held as text, with no parsing or format check.
            get { return _FirmaContratoIP; }
            set
            {
                if (value != _FirmaContratoIP)
                {
                    _FirmaContratoIP = value;
                    OnPropertyChanged("FirmaContratoIP");
                }
            }
        }
        /// <summary>
        /// Starts at UbConstantes.FechaBase only in the parameterless constructor. After the full
        /// constructor it is DateTime.MinValue until assigned.
        /// </summary>
        public DateTime FirmaContratoFecha
        {
            get { return _FirmaContratoFecha; }
            set
            {
                if (value != _FirmaContratoFecha)
                {
                    _FirmaContratoFecha = value;
                    OnPropertyChanged("FirmaContratoFecha");
                }
            }
        }
        public string FacturaeOrganoProponenteCodigo
        {
            get { return _facturaeOrganoProponenteCodigo; }
            set
            {
                if (value != _facturaeOrganoProponenteCodigo)
                {
                    _facturaeOrganoProponenteCodigo = value;
                    OnPropertyChanged("FacturaeOrganoProponenteCodigo");
                }
            }
        }
        public string FacturaeOrganoProponenteNombre
        {
            get { return _facturaeOrganoProponenteNombre; }
            set
            {
                if (value != _facturaeOrganoProponenteNombre)
                {
                    _facturaeOrganoProponenteNombre = value;
                    OnPropertyChanged("FacturaeOrganoProponenteNombre");
                }
            }
        }
        public SujetoFiscalTipoEn SujetoFiscalTipo
        {
            // SujetoFiscalTipo starts at the enum's zero value, since no constructor assigns it,
            // so a first assignment of that same value raises nothing.
            get { return _sujetoFiscalTipo; }
            set
            {
                if (value != _sujetoFiscalTipo)
                {
                    _sujetoFiscalTipo = value;
                    OnPropertyChanged("SujetoFiscalTipo");
                }
            }
        }
        public FormatoFacturaElectronicaEn FormatoFacturaElectronica
        {
            // FormatoFacturaElectronica follows the same zero-value start. It is not tied to
            // FacturaElectronica, so either can be set without the other.
            get { return _formatoFacturaElectronica; }
            set
            {
                if (value != _formatoFacturaElectronica)
                {
                    _formatoFacturaElectronica = value;
                    OnPropertyChanged("FormatoFacturaElectronica");
                }
            }
        }
        public EspecificacionesWSFacturaTipoEn EspecificacionesWSFacturaTipo 
        {
            get { return _especificacionesWSFacturaTipo; }
            set
            {
                if (value != _especificacionesWSFacturaTipo)
                {
                    _especificacionesWSFacturaTipo = value;
                    OnPropertyChanged("EspecificacionesWSFacturaTipo");
                }
            }
        }
        public string EndpointWSFactura 
        {
            get { return _endpointWSFactura; }
            set
            {
                if (value != _endpointWSFactura)
                {
                    _endpointWSFactura = value;
                    OnPropertyChanged("EndpointWSFactura");
                }
            }
        }
        public bool FirmaFacturasPDF 
        {
            // FirmaFacturasPDF is false in both constructors until assigned and is not linked to
            // any invoice-format flag.
            get { return _firmaFacturasPDF; }
            set
            {
                if (value != _firmaFacturasPDF)
                {
                    _firmaFacturasPDF = value;
                    OnPropertyChanged("FirmaFacturasPDF");
                }
            }
        }
        #endregion

        #region Métodos
        #region Asignaciones
        #endregion
        #region Vacías
        #endregion
        #region Validaciones
        #endregion
        #region Inserciones
        #endregion
        #region Actualizaciones
        #endregion
        #region Eliminaciones
        #endregion
        #region Búsquedas
        #endregion
        #region Compuestas
        /// <summary>
        /// Shallow copy made by MemberwiseClone. Numbers, flags, dates, enums and strings are
        /// copied. Direccion, DireccionFenlarexl, Tarifa, TarifaPortesDebidos, the three
        /// BindingLists and ClienteLogo stay the same objects in both records. So adding a discount
        /// to the copy's DescuentosFacturacion also shows in the original, and editing a field of
        /// the copy's Direccion changes the original's address. Assigning a new object to a
        /// property of the copy leaves the original untouched. Fields inherited from BaseVO are
        /// copied the same way. No constructor or setter runs, so the copy raises no change
        /// notification.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone keeps the runtime type of this instance, so casting the returned
            // object to ClienteVO always succeeds. Callers must cast, because ICloneable types the
            // result as object.
            return this.MemberwiseClone();
        }
        #endregion
        #endregion
    }
}
