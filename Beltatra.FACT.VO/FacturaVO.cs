/*
 * Holds the data of one invoice as properties that can be bound to controls: company and client
 * details, department, payment and bank data, amounts, delivery options, and seven BindingLists of
 * child records. Each setter stores the new value and calls OnPropertyChanged, inherited from
 * BaseVO, only when the value differs from the stored one. The constructors and both Factura2VO
 * overloads write the backing fields directly, so the only notifications they cause come from the
 * list properties, which they assign through their setters. No member computes one amount from
 * another, and none fills a list, so callers supply every value. Several fields are set by neither
 * constructor and start null or 0.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;


namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Data model of an invoice
    /// </summary>
    public class FacturaVO : BaseVO
    {
        #region Factura

        /// <summary>
        /// Every property below follows one pattern. The setter returns early when the new value
        /// equals the stored one, so PropertyChanged is raised only on a real change. A binding
        /// that writes back the value it just read therefore starts no further round of
        /// notifications. The name passed to OnPropertyChanged is a literal and must match the
        /// property name exactly, or listeners filtering on that name will not refresh.
        /// </summary>
        private bool _facturaFisica;
        /// <summary>
        /// The five delivery flags, from this one to FacturaExcelDetalle, are left at false by both
        /// constructors. They are written together only by the Factura2VO overloads, which skip
        /// this setter, so a listener hears of them only when a caller assigns the property itself.
        /// </summary>
        public bool FacturaFisica
        {
            get { return _facturaFisica; }
            set
            {
                if (value == _facturaFisica) return;
                _facturaFisica = value;
                OnPropertyChanged("FacturaFisica");
            }
        }

        private bool _facturaFisicaDetalle;
        public bool FacturaFisicaDetalle
        {
            get { return _facturaFisicaDetalle; }
            set
            {
                if (value == _facturaFisicaDetalle) return;
                _facturaFisicaDetalle = value;
                OnPropertyChanged("FacturaFisicaDetalle");
            }
        }

        /// <summary>
        /// Each bool is stored on its own. Nothing here stops FacturaFisica and FacturaElectronica
        /// from both being true, or stops a Detalle flag from being true while its matching main
        /// flag is false.
        /// </summary>
        private bool _facturaElectronica;
        public bool FacturaElectronica
        {
            get { return _facturaElectronica; }
            set
            {
                if (value == _facturaElectronica) return;
                _facturaElectronica = value;
                OnPropertyChanged("FacturaElectronica");
            }
        }

        private bool _facturaElectronicaDetalle;
        public bool FacturaElectronicaDetalle
        {
            get { return _facturaElectronicaDetalle; }
            set
            {
                if (value == _facturaElectronicaDetalle) return;
                _facturaElectronicaDetalle = value;
                OnPropertyChanged("FacturaElectronicaDetalle");
            }
        }

        private bool _facturaExcelDetalle;
        public bool FacturaExcelDetalle
        {
            get { return _facturaExcelDetalle; }
            set
            {
                if (value == _facturaExcelDetalle) return;
                _facturaExcelDetalle = value;
                OnPropertyChanged("FacturaExcelDetalle");
            }
        }

        private string _facturaEmail;
        /// <summary>
        /// Starts null after either constructor. It becomes String.Empty after the parameterless
        /// Factura2VO, or takes whatever the other overload was given, null included.
        /// </summary>
        public string FacturaEmail
        {
            get { return _facturaEmail; }
            set
            {
                // Strings compare by content, so assigning an equal string from another instance
                // does not notify. Null and String.Empty are different values, so switching
                // between them does notify.
                if (value == _facturaEmail) return;
                _facturaEmail = value;
                OnPropertyChanged("FacturaEmail");
            }
        }

        private string _facturaEmailCopia;
        /// <summary>
        /// Follows the same null-or-empty lifecycle as FacturaEmail, but the two are separate
        /// fields, so clearing one leaves the other as it was.
        /// </summary>
        public string FacturaEmailCopia
        {
            get { return _facturaEmailCopia; }
            set
            {
                if (value == _facturaEmailCopia) return;
                _facturaEmailCopia = value;
                OnPropertyChanged("FacturaEmailCopia");
            }
        }

        private long _numero;
        /// <summary>
        /// Numero is a long and NumeroFactura is a separate string. Nothing in this class derives
        /// one from the other, so code that changes one must set the other itself if both are in
        /// use. Both constructors set Numero, the parameterless one to 0.
        /// </summary>
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (value == _numero) return;
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }

        private DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only. Changing just the Kind, for example from
                // Local to Utc with the same ticks, is treated as no change, and the old Kind is
                // kept.
                if (value == _fecha) return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        private string _sociedadCodigo;
        /// <summary>
        /// The seven Sociedad fields from here to SociedadRegistroMercarntil start as String.Empty
        /// in the parameterless constructor. SociedadZona, further down, is not set there and
        /// starts null.
        /// </summary>
        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                if (value == _sociedadCodigo) return;
                _sociedadCodigo = value;
                OnPropertyChanged("SociedadCodigo");
            }
        }

        private string _sociedadNombre;
        public string SociedadNombre
        {
            get { return _sociedadNombre; }
            set
            {
                if (value == _sociedadNombre) return;
                _sociedadNombre = value;
                OnPropertyChanged("SociedadNombre");
            }
        }

        private string _sociedadDireccion;
        public string SociedadDireccion
        {
            get { return _sociedadDireccion; }
            set
            {
                if (value == _sociedadDireccion) return;
                _sociedadDireccion = value;
                OnPropertyChanged("SociedadDireccion");
            }
        }

        private string _sociedadCiudad;
        public string SociedadCiudad
        {
            get { return _sociedadCiudad; }
            set
            {
                if (value == _sociedadCiudad) return;
                _sociedadCiudad = value;
                OnPropertyChanged("SociedadCiudad");
            }
        }

        private string _sociedadCodigoPostal;
        public string SociedadCodigoPostal
        {
            get { return _sociedadCodigoPostal; }
            set
            {
                if (value == _sociedadCodigoPostal) return;
                _sociedadCodigoPostal = value;
                OnPropertyChanged("SociedadCodigoPostal");
            }
        }

        private string _sociedadNIF;
        /// <summary>
        /// The value is stored exactly as given, with no trimming or format check. "B123 " and
        /// "B123" are different values, so switching between them notifies.
        /// </summary>
        public string SociedadNIF
        {
            get { return _sociedadNIF; }
            set
            {
                if (value == _sociedadNIF) return;
                _sociedadNIF = value;
                OnPropertyChanged("SociedadNIF");
            }
        }

        private string _sociedadRegistroMercarntil;
        public string SociedadRegistroMercarntil
        {
            get { return _sociedadRegistroMercarntil; }
            set
            {
                if (value == _sociedadRegistroMercarntil) return;
                _sociedadRegistroMercarntil = value;
                OnPropertyChanged("SociedadRegistroMercarntil");
            }
        }

        private string _clienteCodigo;
        /// <summary>
        /// ClienteCodigo through ClienteNIF start as String.Empty in the parameterless constructor,
        /// as does ClienteReferencia. ClienteZona and CuentaContableCliente are not set there and
        /// start null.
        /// </summary>
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        private string _clienteNombre;
        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                if (value == _clienteNombre) return;
                _clienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }

        private string _clienteDireccion;
        public string ClienteDireccion
        {
            get { return _clienteDireccion; }
            set
            {
                if (value == _clienteDireccion) return;
                _clienteDireccion = value;
                OnPropertyChanged("ClienteDireccion");
            }
        }

        private string _clienteCiudad;
        public string ClienteCiudad
        {
            get { return _clienteCiudad; }
            set
            {
                if (value == _clienteCiudad) return;
                _clienteCiudad = value;
                OnPropertyChanged("ClienteCiudad");
            }
        }

        private string _clienteCodigoPostal;
        public string ClienteCodigoPostal
        {
            get { return _clienteCodigoPostal; }
            set
            {
                if (value == _clienteCodigoPostal) return;
                _clienteCodigoPostal = value;
                OnPropertyChanged("ClienteCodigoPostal");
            }
        }

        private string _clienteNIF;
        public string ClienteNIF
        {
            get { return _clienteNIF; }
            set
            {
                if (value == _clienteNIF) return;
                _clienteNIF = value;
                OnPropertyChanged("ClienteNIF");
            }
        }

        private string _dptoCodigo;
        public string DptoCodigo
        {
            get { return _dptoCodigo; }
            set
            {
                if (value == _dptoCodigo) return;
                _dptoCodigo = value;
                OnPropertyChanged("DptoCodigo");
            }
        }

        private string _dptoNombre;
        public string DptoNombre
        {
            get { return _dptoNombre; }
            set
            {
                if (value == _dptoNombre) return;
                _dptoNombre = value;
                OnPropertyChanged("DptoNombre");
            }
        }

        private string _cecoCodigo;
        /// <summary>
        /// CecoCodigo and CecoNombre are set by neither constructor. They start null, while the
        /// Dpto fields next to them start as String.Empty in the parameterless constructor, so code
        /// that concatenates or measures them must allow for null.
        /// </summary>
        public string CecoCodigo
        {
            get { return _cecoCodigo; }
            set
            {
                if (value == _cecoCodigo) return;
                _cecoCodigo = value;
                OnPropertyChanged("CecoCodigo");
            }
        }

        private string _cecoNombre;
        public string CecoNombre
        {
            get { return _cecoNombre; }
            set
            {
                if (value == _cecoNombre) return;
                _cecoNombre = value;
                OnPropertyChanged("CecoNombre");
            }
        }

        private string _pagoFormaCodigo;
        /// <summary>
        /// Code and name are kept as two separate strings with no lookup between them. Setting
        /// PagoFormaCodigo leaves PagoFormaNombre unchanged, and the same holds for the Descuento
        /// and RecargoFijoFactura code and name pairs.
        /// </summary>
        public string PagoFormaCodigo
        {
            get { return _pagoFormaCodigo; }
            set
            {
                if (value == _pagoFormaCodigo) return;
                _pagoFormaCodigo = value;
                OnPropertyChanged("PagoFormaCodigo");
            }
        }

        private string _pagoFormaNombre;
        public string PagoFormaNombre
        {
            get { return _pagoFormaNombre; }
            set
            {
                if (value == _pagoFormaNombre) return;
                _pagoFormaNombre = value;
                OnPropertyChanged("PagoFormaNombre");
            }
        }

        private string _bancoNombre;
        public string BancoNombre
        {
            get { return _bancoNombre; }
            set
            {
                if (value == _bancoNombre) return;
                _bancoNombre = value;
                OnPropertyChanged("BancoNombre");
            }
        }

        private string _bancoCuenta;
        public string BancoCuenta
        {
            get { return _bancoCuenta; }
            set
            {
                if (value == _bancoCuenta) return;
                _bancoCuenta = value;
                OnPropertyChanged("BancoCuenta");
            }
        }

        private decimal _subTotal;
        /// <summary>
        /// No setter here recomputes anything. Changing SubTotal leaves BaseImponible, Impuesto and
        /// Total as they were, so whoever edits one amount must update the amounts that depend on
        /// it.
        /// </summary>
        public decimal SubTotal
        {
            get { return _subTotal; }
            set
            {
                // Decimal equality ignores scale. With 10.0m stored, assigning 10.00m counts as
                // equal, so the stored value keeps one decimal place, still prints as "10.0", and
                // no change is reported. This holds for every decimal amount in this class.
                if (value == _subTotal) return;
                _subTotal = value;
                OnPropertyChanged("SubTotal");
            }
        }

        private string _descuentoCodigo;
        public string DescuentoCodigo
        {
            get { return _descuentoCodigo; }
            set
            {
                if (value == _descuentoCodigo) return;
                _descuentoCodigo = value;
                OnPropertyChanged("DescuentoCodigo");
            }
        }

        private string _descuentoNombre;
        public string DescuentoNombre
        {
            get { return _descuentoNombre; }
            set
            {
                if (value == _descuentoNombre) return;
                _descuentoNombre = value;
                OnPropertyChanged("DescuentoNombre");
            }
        }

        private decimal _descuento;
        /// <summary>
        /// Descuento and DescuentoImporte are two separate decimals with no link between them in
        /// this class. The parameterized constructor sets only Descuento, so DescuentoImporte stays
        /// 0 after it.
        /// </summary>
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                if (value == _descuento) return;
                _descuento = value;
                OnPropertyChanged("Descuento");
            }
        }

        private string _recargoFijoFacturaCodigo;
        public string RecargoFijoFacturaCodigo
        {
            get { return _recargoFijoFacturaCodigo; }
            set
            {
                if (value == _recargoFijoFacturaCodigo) return;
                _recargoFijoFacturaCodigo = value;
                OnPropertyChanged("RecargoFijoFacturaCodigo");
            }
        }

        private string _recargoFijoFacturaNombre;
        public string RecargoFijoFacturaNombre
        {
            get { return _recargoFijoFacturaNombre; }
            set
            {
                if (value == _recargoFijoFacturaNombre) return;
                _recargoFijoFacturaNombre = value;
                OnPropertyChanged("RecargoFijoFacturaNombre");
            }
        }

        private string _recargoFijoFacturaImpuestosAplicados;
        /// <summary>
        /// RecargoFijoFacturaImpuestosAplicados and RecargoFijoFacturaCodGrupo are set by neither
        /// constructor and start null. This differs from the code and name fields of the same
        /// group, which the parameterless constructor sets to String.Empty.
        /// </summary>
        public string RecargoFijoFacturaImpuestosAplicados
        {
            get { return _recargoFijoFacturaImpuestosAplicados; }
            set
            {
                if (value == _recargoFijoFacturaImpuestosAplicados) return;
                _recargoFijoFacturaImpuestosAplicados = value;
                OnPropertyChanged("RecargoFijoFacturaImpuestosAplicados");
            }
        }

        private string _RecargoFijoFacturaCodGrupo;
        public string RecargoFijoFacturaCodGrupo
        {
            get { return _RecargoFijoFacturaCodGrupo; }
            set
            {
                if (value == _RecargoFijoFacturaCodGrupo) return;
                _RecargoFijoFacturaCodGrupo = value;
                OnPropertyChanged("RecargoFijoFacturaCodGrupo");
            }
        }

        private decimal _recargoFijoFactura;
        public decimal RecargoFijoFactura
        {
            get { return _recargoFijoFactura; }
            set
            {
                if (value == _recargoFijoFactura) return;
                _recargoFijoFactura = value;
                OnPropertyChanged("RecargoFijoFactura");
            }
        }

        private decimal _baseImponible;
        /// <summary>
        /// Stored as given. The base is not worked out here from SubTotal, Descuento or
        /// RecargoFijoFactura.
        /// </summary>
        public decimal BaseImponible
        {
            get { return _baseImponible; }
            set
            {
                if (value == _baseImponible) return;
                _baseImponible = value;
                OnPropertyChanged("BaseImponible");
            }
        }

        private decimal _impuesto;
        /// <summary>
        /// The parameterized constructor has no Impuesto argument, so Impuesto is 0 after it until
        /// a caller sets it. The Impuestos list is separate, and no code here sums its items into
        /// this field.
        /// </summary>
        public decimal Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (value == _impuesto) return;
                _impuesto = value;
                OnPropertyChanged("Impuesto");
            }
        }

        private decimal _total;
        /// <summary>
        /// Total is taken as given by the setter and by the parameterized constructor. Building
        /// with _BaseImponible 100 and _Total 121 stores exactly those values, and a later change
        /// to Impuesto or BaseImponible leaves Total at 121.
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set
            {
                if (value == _total) return;
                _total = value;
                OnPropertyChanged("Total");
            }
        }

        private decimal _exento;
        public decimal Exento
        {
            get { return _exento; }
            set
            {
                if (value == _exento) return;
                _exento = value;
                OnPropertyChanged("Exento");
            }
        }

        /// <summary>
        /// BindingList raises ListChanged when items are added or removed. It also raises
        /// ListChanged when an item that implements INotifyPropertyChanged changes a property,
        /// which is how grids bound to these lists stay current.
        /// </summary>
        private BindingList<AlbaranVO> _albaranes;
        public BindingList<AlbaranVO> Albaranes
        {
            get { return _albaranes; }
            set
            {
                // BindingList has no == overload, so this compares references. Assigning a new
                // list with the same items still notifies. Adding or removing items in the current
                // list raises nothing under "Albaranes"; listeners see those edits only through
                // the list's own ListChanged event. The other collection setters below behave the
                // same way.
                if (value == _albaranes) return;
                _albaranes = value;
                OnPropertyChanged("Albaranes");
            }
        }

        private BindingList<FacturaImpuestoVO> _impuestos;
        public BindingList<FacturaImpuestoVO> Impuestos
        {
            get { return _impuestos; }
            set
            {
                if (value == _impuestos) return;
                _impuestos = value;
                OnPropertyChanged("Impuestos");
            }
        }

        private BindingList<FacturaDescuentoVO> _descuentos;
        public BindingList<FacturaDescuentoVO> Descuentos
        {
            get { return _descuentos; }
            set
            {
                if (value == _descuentos) return;
                _descuentos = value;
                OnPropertyChanged("Descuentos");
            }
        }

        private BindingList<FacturaSeguroVO> _seguros;
        public BindingList<FacturaSeguroVO> Seguros
        {
            get { return _seguros; }
            set
            {
                if (value == _seguros) return;
                _seguros = value;
                OnPropertyChanged("Seguros");
            }
        }

        private BindingList<FacturaAnticipoVO> _anticipos;
        public BindingList<FacturaAnticipoVO> Anticipos
        {
            get { return _anticipos; }
            set
            {
                if (value == _anticipos) return;
                _anticipos = value;
                OnPropertyChanged("Anticipos");
            }
        }

        private BindingList<FacturaSubResumenVO> _subResumenes;
        /// <summary>
        /// SubResumenes and Resumenes have no parameter in the parameterized constructor, so both
        /// are null after it, while the parameterless constructor gives them empty lists. Code that
        /// enumerates them must handle both states.
        /// </summary>
        public BindingList<FacturaSubResumenVO> SubResumenes
        {
            get { return _subResumenes; }
            set
            {
                if (value == _subResumenes) return;
                _subResumenes = value;
                OnPropertyChanged("SubResumenes");
            }
        }

        private BindingList<FacturaResumenVO> _resumenes;
        public BindingList<FacturaResumenVO> Resumenes
        {
            get { return _resumenes; }
            set
            {
                if (value == _resumenes) return;
                _resumenes = value;
                OnPropertyChanged("Resumenes");
            }
        }

        private FacturaTipoEn _tipo;
        public FacturaTipoEn Tipo
        {
            get { return _tipo; }
            set
            {
                // Enum comparison is by underlying value, so only a different member triggers the
                // notification.
                if (value == _tipo) return;
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }

        private string _clienteReferencia;
        public string ClienteReferencia
        {
            get { return _clienteReferencia; }
            set
            {
                if (value == _clienteReferencia) return;
                _clienteReferencia = value;
                OnPropertyChanged("ClienteReferencia");
            }
        }

        private string _facturaPrefijo;
        /// <summary>
        /// FacturaPrefijo, like SerieFactura and NumeroFactura below, is set by neither constructor
        /// and starts null. None of them is built from Numero or from the others.
        /// </summary>
        public string FacturaPrefijo
        {
            get { return _facturaPrefijo; }
            set
            {
                if (value == _facturaPrefijo) return;
                _facturaPrefijo = value;
                OnPropertyChanged("FacturaPrefijo");
            }
        }

        private decimal _descuentoImporte;
        public decimal DescuentoImporte
        {
            get { return _descuentoImporte; }
            set
            {
                if (value == _descuentoImporte) return;
                _descuentoImporte = value;
                OnPropertyChanged("DescuentoImporte");
            }
        }

        private decimal _retencionIRPFPorcentaje;
        /// <summary>
        /// The percentage and the amount are independent. With a base of 1000 and 15 in
        /// RetencionIRPFPorcentaje, RetencionIRPFImporte still holds its last assigned value, 0 on
        /// a new object, until a caller writes 150.
        /// </summary>
        public decimal RetencionIRPFPorcentaje
        {
            get { return _retencionIRPFPorcentaje; }
            set
            {
                if (value == _retencionIRPFPorcentaje) return;
                _retencionIRPFPorcentaje = value;
                OnPropertyChanged("RetencionIRPFPorcentaje");
            }
        }

        private decimal _retencionIRPFImporte;
        public decimal RetencionIRPFImporte
        {
            get { return _retencionIRPFImporte; }
            set
            {
                if (value == _retencionIRPFImporte) return;
                _retencionIRPFImporte = value;
                OnPropertyChanged("RetencionIRPFImporte");
            }
        }

        private decimal _anticiposImporte;
        /// <summary>
        /// Not summed from the Anticipos list. Adding an item to Anticipos changes this value in no
        /// way and raises no notification under "AnticiposImporte".
        /// </summary>
        public decimal AnticiposImporte
        {
            get { return _anticiposImporte; }
            set
            {
                if (value == _anticiposImporte) return;
                _anticiposImporte = value;
                OnPropertyChanged("AnticiposImporte");
            }
        }

        private string _clienteZona;
        public string ClienteZona
        {
            get { return _clienteZona; }
            set
            {
                if (value == _clienteZona) return;
                _clienteZona = value;
                OnPropertyChanged("ClienteZona");
            }
        }

        private string _sociedadZona;
        public string SociedadZona
        {
            get { return _sociedadZona; }
            set
            {
                if (value == _sociedadZona) return;
                _sociedadZona = value;
                OnPropertyChanged("SociedadZona");
            }
        }

        private string _version;
        /// <summary>
        /// Version, the two CuentaContable fields and the two fields after them start null in both
        /// constructors. Until a caller assigns them they are absent, not empty.
        /// </summary>
        public string Version
        {
            get { return _version; }
            set
            {
                if (value == _version) return;
                _version = value;
                OnPropertyChanged("Version");
            }
        }

        private string _cuentaContableSociedad;
        public string CuentaContableSociedad
        {
            get { return _cuentaContableSociedad; }
            set
            {
                if (value == _cuentaContableSociedad) return;
                _cuentaContableSociedad = value;
                OnPropertyChanged("CuentaContableSociedad");
            }
        }

        private string _cuentaContableCliente;
        public string CuentaContableCliente
        {
            get { return _cuentaContableCliente; }
            set
            {
                if (value == _cuentaContableCliente) return;
                _cuentaContableCliente = value;
                OnPropertyChanged("CuentaContableCliente");
            }
        }

        private string _TbaiSubFirma;
        /// <summary>
        /// For strings, == compares lengths first and then characters. Reassigning an equal long
        /// value to this field or to XMLTBai therefore scans the whole text before the setter
        /// returns early.
        /// </summary>
        public string TbaiSubFirma
        {
            get { return _TbaiSubFirma; }
            set
            {
                if (value == _TbaiSubFirma) return;
                _TbaiSubFirma = value;
                OnPropertyChanged("TbaiSubFirma");
            }
        }

        private string _XMLTBai;
        public string XMLTBai
        {
            get { return _XMLTBai; }
            set
            {
                if (value == _XMLTBai) return;
                _XMLTBai = value;
                OnPropertyChanged("XMLTBai");
            }
        }

        private string _serieFactura;
        public string SerieFactura
        {
            get { return _serieFactura; }
            set
            {
                if (value == _serieFactura) return;
                _serieFactura = value;
                OnPropertyChanged("SerieFactura");
            }
        }

        private string _numeroFactura;
        public string NumeroFactura
        {
            get { return _numeroFactura; }
            set
            {
                if (value == _numeroFactura) return;
                _numeroFactura = value;
                OnPropertyChanged("NumeroFactura");
            }
        }

        private EstadoFacturaEn _Estado;

        /// <summary>
        /// Neither constructor sets _Estado, so a new invoice holds default(EstadoFacturaEn), the
        /// underlying value 0, whichever member that is. As with Tipo, only a different value
        /// triggers the notification.
        /// </summary>
        public EstadoFacturaEn Estado
        {
            get { return _Estado; }
            set
            {
                if (value == _Estado) return;
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }

        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public FacturaVO()
        {
            //Factura
            _numero = 0;
            // Scalar fields are written directly, bypassing the setters, so building the object
            // raises no change notification for them. Fecha starts at UbConstantes.FechaBase
            // rather than default(DateTime).
            _fecha = UbConstantes.FechaBase;
            // Strings start as String.Empty, so readers get an empty string rather than null. The
            // delivery flags and email fields are not set here. They keep their defaults (false
            // and null) until Factura2VO is called.
            _sociedadCodigo = String.Empty;
            _sociedadNombre = String.Empty;
            _sociedadDireccion = String.Empty;
            _sociedadCiudad = String.Empty;
            _sociedadCodigoPostal = String.Empty;
            _sociedadNIF = String.Empty;
            _sociedadRegistroMercarntil = String.Empty;
            _clienteCodigo = String.Empty;
            _clienteNombre = String.Empty;
            _clienteDireccion = String.Empty;
            _clienteCiudad = String.Empty;
            _clienteCodigoPostal = String.Empty;
            _clienteNIF = String.Empty;
            _clienteReferencia = String.Empty;
            _dptoCodigo = String.Empty;
            _dptoNombre = String.Empty;
            _pagoFormaCodigo = String.Empty;
            _pagoFormaNombre = String.Empty;
            _bancoNombre = String.Empty;
            _bancoCuenta = String.Empty;
            // These writes store 0, the same as the decimal field default, so they change nothing
            // observable. DescuentoImporte, RetencionIRPFPorcentaje, RetencionIRPFImporte and
            // AnticiposImporte are not written and keep that same default.
            _subTotal = 0;
            _descuentoCodigo = String.Empty;
            _descuentoNombre = String.Empty;
            _descuento = 0;
            _recargoFijoFacturaCodigo = String.Empty;
            _recargoFijoFacturaNombre = String.Empty;
            _recargoFijoFactura = 0;
            _baseImponible = 0;
            _impuesto = 0;
            _exento = 0;
            _total = 0;
            // Unlike the fields above, the lists go through their setters. The old value is null,
            // so OnPropertyChanged runs once per list while the object is still being built.
            this.Albaranes = new BindingList<AlbaranVO>();
            this.Impuestos = new BindingList<FacturaImpuestoVO>();
            this.Descuentos = new BindingList<FacturaDescuentoVO>();
            this.Seguros = new BindingList<FacturaSeguroVO>();
            this.Anticipos = new BindingList<FacturaAnticipoVO>();
            this.SubResumenes = new BindingList<FacturaSubResumenVO>();
            this.Resumenes = new BindingList<FacturaResumenVO>();
            // A new invoice defaults to FacturaTipoEn.Normal.
            _tipo = FacturaTipoEn.Normal;
            _exento = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FacturaVO(long _Numero, DateTime _Fecha, String _SociedadCodigo, String _SociedadNombre, String _SociedadDireccion, String _SociedadCiudad, String _SociedadCodigoPostal, String _SociedadNIF, String _SociedadRegistroMercarntil, String _ClienteCodigo, String _ClienteNombre, String _ClienteDireccion, String _ClienteCiudad, String _ClienteCodigoPostal, String _ClienteNIF, String _DptoCodigo, String _DptoNombre, String _PagoFormaCodigo, String _PagoFormaNombre, String _BancoNombre, String _BancoCuenta, decimal _SubTotal, String _DescuentoCodigo, String _DescuentoNombre, decimal _Descuento, String _RecargoFijoFacturaCodigo, String _RecargoFijoFacturaNombre, decimal _RecargoFijoFactura, decimal _BaseImponible, decimal _Total, BindingList<AlbaranVO> _Albaranes, BindingList<FacturaImpuestoVO> _Impuestos, BindingList<FacturaDescuentoVO> _Descuentos, BindingList<FacturaSeguroVO> _Seguros, BindingList<FacturaAnticipoVO> _Anticipos, FacturaTipoEn _Tipo, decimal _Exento)
        {
            //Factura
            _numero = _Numero;
            // Arguments are stored as passed, with no check. A null string stays null here,
            // whereas the parameterless constructor uses String.Empty.
            _fecha = _Fecha;
            // Fields with no parameter here, such as ClienteReferencia, Impuesto, the Ceco fields
            // and the zone fields, keep their type defaults, null or 0. After the parameterless
            // constructor some of them are String.Empty instead.
            _sociedadCodigo = _SociedadCodigo;
            _sociedadNombre = _SociedadNombre;
            _sociedadDireccion = _SociedadDireccion;
            _sociedadCiudad = _SociedadCiudad;
            _sociedadCodigoPostal = _SociedadCodigoPostal;
            _sociedadNIF = _SociedadNIF;
            _sociedadRegistroMercarntil = _SociedadRegistroMercarntil;
            _clienteCodigo = _ClienteCodigo;
            _clienteNombre = _ClienteNombre;
            _clienteDireccion = _ClienteDireccion;
            _clienteCiudad = _ClienteCiudad;
            _clienteCodigoPostal = _ClienteCodigoPostal;
            _clienteNIF = _ClienteNIF;
            _dptoCodigo = _DptoCodigo;
            _dptoNombre = _DptoNombre;
            _pagoFormaCodigo = _PagoFormaCodigo;
            _pagoFormaNombre = _PagoFormaNombre;
            _bancoNombre = _BancoNombre;
            _bancoCuenta = _BancoCuenta;
            _subTotal = _SubTotal;
            _descuentoCodigo = _DescuentoCodigo;
            _descuentoNombre = _DescuentoNombre;
            _descuento = _Descuento;
            _recargoFijoFacturaCodigo = _RecargoFijoFacturaCodigo;
            _recargoFijoFacturaNombre = _RecargoFijoFacturaNombre;
            _recargoFijoFactura = _RecargoFijoFactura;
            _baseImponible = _BaseImponible;
            _total = _Total;
            // The lists are stored by reference, not copied. The caller and this invoice share
            // them, so items added through either are seen by both. A null argument leaves the
            // property null.
            this.Albaranes = _Albaranes;
            this.Impuestos = _Impuestos;
            this.Descuentos = _Descuentos;
            this.Seguros = _Seguros;
            this.Anticipos = _Anticipos;
            // Tipo is taken as passed. An integer cast to FacturaTipoEn that matches no member is
            // stored too, because enum fields accept any value of their underlying type.
            _tipo = _Tipo;
            // Fields are assigned directly here too, so this constructor raises notifications only
            // for the list properties, and only when a non-null list is passed.
            _exento = _Exento;
        }

        /// <summary>
        /// Resets the invoice delivery options
        /// </summary>
        public void Factura2VO()
        {
            //Factura
            _facturaFisica = false;
            // These assignments bypass the setters, so no PropertyChanged is raised. Controls
            // bound to the delivery options will not show the reset until they are refreshed some
            // other way. The emails become String.Empty, not null.
            _facturaFisicaDetalle = false;
            _facturaElectronica = false;
            _facturaElectronicaDetalle = false;
            _facturaExcelDetalle = false;
            // After this call FacturaEmail and FacturaEmailCopia are String.Empty, so a null check
            // alone passes on them. String.IsNullOrEmpty treats both a reset value and a null
            // value as missing.
            _facturaEmail = String.Empty;
            _facturaEmailCopia = String.Empty;
        }

        /// <summary>
        /// Sets the invoice delivery options
        /// </summary>
        public void Factura2VO(long _FacturaNumero, DateTime _Fecha, String _SociedadCodigo, String _ClienteCodigo, String _ClienteNIF, String _ClienteNombre, String _ClienteDireccion, String _ClienteCiudad, String _ClienteCodigoPostal, decimal _BaseImponible, decimal _Total, Boolean _FacturaFisica, Boolean _FacturaFisicaDetalle, Boolean _FacturaElectronica, Boolean _FacturaElectronicaDetalle, Boolean _FacturaExcelDetalle, String _FacturaEmail, String _FacturaEmailCopia, String _PagoFormaCodigo, String _PagoFormaNombre, String _BancoCuenta)
        {
            //Factura
            _facturaFisica = _FacturaFisica;
            // As in the overload above, the setters are bypassed and no PropertyChanged is raised
            // for the new delivery options. The values, including null emails, are stored
            // unchecked.
            _facturaFisicaDetalle = _FacturaFisicaDetalle;
            _facturaElectronica = _FacturaElectronica;
            _facturaElectronicaDetalle = _FacturaElectronicaDetalle;
            _facturaExcelDetalle = _FacturaExcelDetalle;
            // A null _FacturaEmail replaces the String.Empty left by the parameterless overload,
            // so call order decides what readers see. Reset then set gives the passed value; set
            // then reset gives String.Empty for both emails and false for every flag.
            _facturaEmail = _FacturaEmail;
            _facturaEmailCopia = _FacturaEmailCopia;
        }
    }
}
