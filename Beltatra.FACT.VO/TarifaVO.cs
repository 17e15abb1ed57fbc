/*
 * Holds a flat set of tariff values as a bindable object: a code and name, two BindingList
 * collections of child rows, and many charge groups. Most groups are a string code with a
 * percentage, a minimum and a maximum; a few are a code with a single price. The class does no
 * calculation and enforces no rule between values. Constructors write fields directly, and later
 * edits go through property setters that call the base class's OnPropertyChanged hook only when
 * the value actually changes. Clone gives a shallow copy that shares both lists with the original.
 */
#region Using

using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

#endregion

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Represents a TarifaVO.
    /// </summary>
    public class TarifaVO : BaseVO, ICloneable
    {
        private string _codigo;
        private string _nombre;
        /// <summary>
        /// Child rows exposed through Lineas. The default constructor starts it as an empty list;
        /// the long constructor stores whatever list reference it is given.
        /// </summary>
        private BindingList<TarifaLineaVO> _lineas;
        /// <summary>
        /// Only the default constructor creates this list. The long constructor has no argument for
        /// it, so after that constructor the field stays null until Cargos is assigned.
        /// </summary>
        private BindingList<TarifaLocalCargoVO> _cargos;
        private string _basadaEn;
        private decimal _basadaPorcentaje;
        /// <summary>
        /// From here on most charges use the same four-field layout: a string code plus percentage,
        /// minimum and maximum decimals. They are stored side by side and nothing checks them
        /// against each other, so a minimum above the maximum, or a negative percentage, is kept as
        /// given.
        /// </summary>
        private string _recargoFijoPieFacturaCodigo;
        /// <summary>
        /// Neither constructor assigns this field, so NotasDeMigracion reads null on a new object,
        /// unlike the neighbouring codes that the default constructor sets to empty strings.
        /// </summary>
        private string _notasDeMigracion;
        private decimal _recargoFijoPieFacturaPorcentaje;
        private decimal _recargoFijoPieFacturaMinimo;
        private decimal _recargoFijoPieFacturaMaximo;
        private string _reembolsoComisionCodigo;
        private decimal _reembolsoComisionPorcentaje;
        private decimal _reembolsoComisionMinimo;
        private decimal _reembolsoComisionMaximo;
        private string _valorDeclaradoSeguroCodigo;
        private decimal _valorDeclaradoSeguroPorcentaje;
        private decimal _valorDeclaradoSeguroMinimo;
        private decimal _valorDeclaradoSeguroMaximo;
        private string _portesSeguroCodigo;
        private decimal _portesSeguroPorcentaje;
        private decimal _portesSeguroMinimo;
        private decimal _portesSeguroMaximo;
        private string _anticiposFacturarCodigo;
        private string _anticiposComisionCodigo;
        private decimal _anticiposComisionPorcentaje;
        private decimal _anticiposComisionMinimo;
        private decimal _anticiposComisionMaximo;
        /// <summary>
        /// Backs the LLuvia properties, which are marked Obsolete. The field itself is still zeroed
        /// by the default constructor, filled by the long constructor and copied by Clone.
        /// </summary>
        private string _lLuviaCodigo;
        private decimal _lLuviaPorcentaje;
        private decimal _lLuviaMinimo;
        private decimal _lLuviaMaximo;
        private string _gestionOrigenCodigo;
        private decimal _gestionOrigenPorcentaje;
        private decimal _gestionOrigenMinimo;
        private decimal _gestionOrigenMaximo;
        private string _gestionDestinoCodigo;
        private decimal _gestionDestinoPorcentaje;
        private decimal _gestionDestinoMinimo;
        private decimal _gestionDestinoMaximo;
        private string _acuseCodigo;
        private decimal _acusePorcentaje;
        private decimal _acuseMinimo;
        private decimal _acuseMaximo;
        private string _cobrarCuentaClienteCodigo;
        private decimal _cobrarCuentaClientePorcentaje;
        private decimal _cobrarCuentaClienteMinimo;
        private decimal _cobrarCuentaClienteMaximo;
        private string _envioControlCodigo;
        private decimal _envioControlPorcentaje;
        private decimal _envioControlMinimo;
        private decimal _envioControlMaximo;
        /// <summary>
        /// A lone string with no numeric companions. The default constructor makes it empty, and
        /// the long constructor takes it as a positional argument between the envio control and
        /// escaneo groups.
        /// </summary>
        private string _pesosMedidasPrioridad;
        private string _escaneoCodigo;
        private decimal _escaneoPorcentaje;
        private decimal _escaneoMinimo;
        private decimal _escaneoMaximo;
        private string _combustibleCodigo;
        private decimal _combustiblePorcentaje;
        private decimal _combustibleMinimo;
        private decimal _combustibleMaximo;
        /// <summary>
        /// The three Mercancia groups and CargoLibreFijo use a code plus one Precio instead of the
        /// percentage, minimum and maximum layout. No constructor sets any field from here down, so
        /// their strings start null and their decimals start at 0.
        /// </summary>
        private string _mercanciaAltoValorCodigo;
        private decimal _mercanciaAltoValorPrecio;
        private string _mercanciaBajoValorCodigo;
        private decimal _mercanciaBajoValorPrecio;
        private string _mercanciaT2LFCodigo;
        private decimal _mercanciaT2LFPrecio;
        private string _tipo;
        /// <summary>
        /// Same four-value layout as the earlier groups. The Obsolete messages on the LLuvia
        /// properties point to this group as the replacement.
        /// </summary>
        private string _cargoLibreAdicionalCodigo;
        private decimal _cargoLibreAdicionalPorcentaje;
        private decimal _cargoLibreAdicionalMinimo;
        private decimal _cargoLibreAdicionalMaximo;
        private string _cargoLibreFijoCodigo;
        private decimal _cargoLibreFijoPrecio;
        private decimal _CobrarKMAPartirDe;

        /// <summary>
        /// Creates a new instance of TarifaVO class.
        /// </summary>
        public TarifaVO()
        {
            // Covers the fields from _codigo through the combustible group, except
            // _notasDeMigracion. Strings get empty text, so bindings do not see null for them. The
            // explicit zeroes equal the decimal default and only make the intended starting value
            // visible. None of these writes goes through a setter, so no change is reported during
            // construction.
            _codigo = String.Empty;
            _nombre = String.Empty;
            // Both lists start empty and non-null here, so callers can add lines and charges right
            // after default construction without assigning a list first.
            _lineas = new BindingList<TarifaLineaVO>();
            _cargos = new BindingList<TarifaLocalCargoVO>();
            _basadaEn = String.Empty;
            _basadaPorcentaje = 0;
            _recargoFijoPieFacturaCodigo = String.Empty;
            _recargoFijoPieFacturaPorcentaje = 0;
            _recargoFijoPieFacturaMinimo = 0;
            _recargoFijoPieFacturaMaximo = 0;
            _reembolsoComisionCodigo = String.Empty;
            _reembolsoComisionPorcentaje = 0;
            _reembolsoComisionMinimo = 0;
            _reembolsoComisionMaximo = 0;
            _valorDeclaradoSeguroCodigo = String.Empty;
            _valorDeclaradoSeguroPorcentaje = 0;
            _valorDeclaradoSeguroMinimo = 0;
            _valorDeclaradoSeguroMaximo = 0;
            _portesSeguroCodigo = String.Empty;
            _portesSeguroPorcentaje = 0;
            _portesSeguroMinimo = 0;
            _portesSeguroMaximo = 0;
            _anticiposFacturarCodigo = String.Empty;
            _anticiposComisionCodigo = String.Empty;
            _anticiposComisionPorcentaje = 0;
            _anticiposComisionMinimo = 0;
            _anticiposComisionMaximo = 0;
            _lLuviaCodigo = String.Empty;
            _lLuviaPorcentaje = 0;
            _lLuviaMinimo = 0;
            _lLuviaMaximo = 0;
            _gestionOrigenCodigo = String.Empty;
            _gestionOrigenPorcentaje = 0;
            _gestionOrigenMinimo = 0;
            _gestionOrigenMaximo = 0;
            _gestionDestinoCodigo = String.Empty;
            _gestionDestinoPorcentaje = 0;
            _gestionDestinoMinimo = 0;
            _gestionDestinoMaximo = 0;
            _acuseCodigo = String.Empty;
            _acusePorcentaje = 0;
            _acuseMinimo = 0;
            _acuseMaximo = 0;
            _cobrarCuentaClienteCodigo = String.Empty;
            _cobrarCuentaClientePorcentaje = 0;
            _cobrarCuentaClienteMinimo = 0;
            _cobrarCuentaClienteMaximo = 0;
            _envioControlCodigo = String.Empty;
            _envioControlPorcentaje = 0;
            _envioControlMinimo = 0;
            _envioControlMaximo = 0;
            _pesosMedidasPrioridad = String.Empty;
            _escaneoCodigo = String.Empty;
            _escaneoPorcentaje = 0;
            _escaneoMinimo = 0;
            _escaneoMaximo = 0;
            _combustibleCodigo = String.Empty;
            _combustiblePorcentaje = 0;
            _combustibleMinimo = 0;
            _combustibleMaximo = 0;
        }
        
        /// <summary>
        /// Create a new instance of TarifaVO class, initializing all its fields.
        /// </summary>
        public TarifaVO(string _Codigo, string _Nombre, BindingList<TarifaLineaVO> _Lineas, string _BasadaEn, decimal _BasadaPorcentaje, string _RecargoFijoPieFacturaCodigo, decimal _RecargoFijoPieFacturaPorcentaje, decimal _RecargoFijoPieFacturaMinimo, decimal _RecargoFijoPieFacturaMaximo, string _ReembolsoComisionCodigo, decimal _ReembolsoComisionPorcentaje, decimal _ReembolsoComisionMinimo, decimal _ReembolsoComisionMaximo, string _ValorDeclaradoSeguroCodigo, decimal _ValorDeclaradoSeguroPorcentaje, decimal _ValorDeclaradoSeguroMinimo, decimal _ValorDeclaradoSeguroMaximo, string _PortesSeguroCodigo, decimal _PortesSeguroPorcentaje, decimal _PortesSeguroMinimo, decimal _PortesSeguroMaximo, string _AnticiposFacturarCodigo, string _AnticiposComisionCodigo, decimal _AnticiposComisionPorcentaje, decimal _AnticiposComisionMinimo, decimal _AnticiposComisionMaximo, string _LLuviaCodigo, decimal _LLuviaPorcentaje, decimal _LLuviaMinimo, decimal _LLuviaMaximo, string _GestionOrigenCodigo, decimal _GestionOrigenPorcentaje, decimal _GestionOrigenMinimo, decimal _GestionOrigenMaximo, string _GestionDestinoCodigo, decimal _GestionDestinoPorcentaje, decimal _GestionDestinoMinimo, decimal _GestionDestinoMaximo, string _AcuseCodigo, decimal _AcusePorcentaje, decimal _AcuseMinimo, decimal _AcuseMaximo, string _CobrarCuentaClienteCodigo, decimal _CobrarCuentaClientePorcentaje, decimal _CobrarCuentaClienteMinimo, decimal _CobrarCuentaClienteMaximo, string _EnvioControlCodigo, decimal _EnvioControlPorcentaje, decimal _EnvioControlMinimo, decimal _EnvioControlMaximo, string _PesosMedidasPrioridad, string _EscaneoCodigo, decimal _EscaneoPorcentaje, decimal _EscaneoMinimo, decimal _EscaneoMaximo, string _CombustibleCodigo, decimal _CombustiblePorcentaje, decimal _CombustibleMinimo, decimal _CombustibleMaximo)
        {
            // Copies each argument straight into its field, so none of these assignments reports a
            // change. Arguments are taken as given: a null string stays null, with no swap to
            // empty text as in the default constructor.
            _codigo = _Codigo;
            _nombre = _Nombre;
            // Lineas goes through its property instead of the field. At this point _lineas is
            // still null, so a non-null list passes the reference check and calls
            // OnPropertyChanged("Lineas") during construction. A null argument returns early and
            // leaves the field null. The list is stored by reference, not copied, so later changes
            // to it by the caller show up here.
            this.Lineas = _Lineas;
            _basadaEn = _BasadaEn;
            _basadaPorcentaje = _BasadaPorcentaje;
            _recargoFijoPieFacturaCodigo = _RecargoFijoPieFacturaCodigo;
            _recargoFijoPieFacturaPorcentaje = _RecargoFijoPieFacturaPorcentaje;
            _recargoFijoPieFacturaMinimo = _RecargoFijoPieFacturaMinimo;
            _recargoFijoPieFacturaMaximo = _RecargoFijoPieFacturaMaximo;
            _reembolsoComisionCodigo = _ReembolsoComisionCodigo;
            _reembolsoComisionPorcentaje = _ReembolsoComisionPorcentaje;
            _reembolsoComisionMinimo = _ReembolsoComisionMinimo;
            _reembolsoComisionMaximo = _ReembolsoComisionMaximo;
            _valorDeclaradoSeguroCodigo = _ValorDeclaradoSeguroCodigo;
            _valorDeclaradoSeguroPorcentaje = _ValorDeclaradoSeguroPorcentaje;
            _valorDeclaradoSeguroMinimo = _ValorDeclaradoSeguroMinimo;
            _valorDeclaradoSeguroMaximo = _ValorDeclaradoSeguroMaximo;
            _portesSeguroCodigo = _PortesSeguroCodigo;
            _portesSeguroPorcentaje = _PortesSeguroPorcentaje;
            _portesSeguroMinimo = _PortesSeguroMinimo;
            _portesSeguroMaximo = _PortesSeguroMaximo;
            // AnticiposFacturarCodigo is the one code in the argument list without a following
            // percentage, minimum and maximum. The positional order shifts by one string here, so
            // a call that lines arguments up with the other groups must account for it.
            _anticiposFacturarCodigo = _AnticiposFacturarCodigo;
            _anticiposComisionCodigo = _AnticiposComisionCodigo;
            _anticiposComisionPorcentaje = _AnticiposComisionPorcentaje;
            _anticiposComisionMinimo = _AnticiposComisionMinimo;
            _anticiposComisionMaximo = _AnticiposComisionMaximo;
            _lLuviaCodigo = _LLuviaCodigo;
            _lLuviaPorcentaje = _LLuviaPorcentaje;
            _lLuviaMinimo = _LLuviaMinimo;
            _lLuviaMaximo = _LLuviaMaximo;
            _gestionOrigenCodigo = _GestionOrigenCodigo;
            _gestionOrigenPorcentaje = _GestionOrigenPorcentaje;
            _gestionOrigenMinimo = _GestionOrigenMinimo;
            _gestionOrigenMaximo = _GestionOrigenMaximo;
            _gestionDestinoCodigo = _GestionDestinoCodigo;
            _gestionDestinoPorcentaje = _GestionDestinoPorcentaje;
            _gestionDestinoMinimo = _GestionDestinoMinimo;
            _gestionDestinoMaximo = _GestionDestinoMaximo;
            _acuseCodigo = _AcuseCodigo;
            _acusePorcentaje = _AcusePorcentaje;
            _acuseMinimo = _AcuseMinimo;
            _acuseMaximo = _AcuseMaximo;
            _cobrarCuentaClienteCodigo = _CobrarCuentaClienteCodigo;
            _cobrarCuentaClientePorcentaje = _CobrarCuentaClientePorcentaje;
            _cobrarCuentaClienteMinimo = _CobrarCuentaClienteMinimo;
            _cobrarCuentaClienteMaximo = _CobrarCuentaClienteMaximo;
            _envioControlCodigo = _EnvioControlCodigo;
            _envioControlPorcentaje = _EnvioControlPorcentaje;
            _envioControlMinimo = _EnvioControlMinimo;
            _envioControlMaximo = _EnvioControlMaximo;
            _pesosMedidasPrioridad = _PesosMedidasPrioridad;
            _escaneoCodigo = _EscaneoCodigo;
            _escaneoPorcentaje = _EscaneoPorcentaje;
            _escaneoMinimo = _EscaneoMinimo;
            _escaneoMaximo = _EscaneoMaximo;
            _combustibleCodigo = _CombustibleCodigo;
            _combustiblePorcentaje = _CombustiblePorcentaje;
            _combustibleMinimo = _CombustibleMinimo;
            // The argument list ends with the combustible group. Cargos, NotasDeMigracion, Tipo,
            // TimeStamp and the Mercancia, CargoLibre and CobrarKMAPartirDe values have no
            // parameter, so after this constructor they keep null or 0.
            _combustibleMaximo = _CombustibleMaximo;
        }

        /// <summary>
        /// Every setter below follows the same pattern. It compares the new value with the field
        /// and returns without storing or notifying when they are equal. Otherwise it stores the
        /// value and calls OnPropertyChanged with the property's name as a literal string. Renaming
        /// a property without updating that string leaves the reported name out of step with the
        /// property.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            // String == compares contents, not references. Assigning another string instance with
            // the same text, such as the same code read again from storage, counts as no change
            // and reports nothing. Case still matters: "a1" over "A1" does notify.
            set { if (value == _codigo) return; _codigo = value; OnPropertyChanged("Codigo"); }
        }
        public string Nombre
        {
            get { return _nombre; }
            set { if (value == _nombre) return; _nombre = value; OnPropertyChanged("Nombre"); }
        }
        /// <summary>
        /// For the list properties, == compares references. Assigning a new BindingList with
        /// identical items still notifies. Adding, removing or editing items in the current list
        /// never passes through this setter, so it reports nothing for those changes.
        /// </summary>
        public BindingList<TarifaLineaVO> Lineas
        {
            get { return _lineas; }
            set { if (value == _lineas) return; _lineas = value; OnPropertyChanged("Lineas"); }
        }
        public BindingList<TarifaLocalCargoVO> Cargos
        {
            get { return _cargos; }
            // Assigning null when the field is already null is a no-op. Assigning null over an
            // existing list notifies and makes the getter return null from then on.
            set { if (value == _cargos) return; _cargos = value; OnPropertyChanged("Cargos"); }
        }
        public string BasadaEn
        {
            get { return _basadaEn; }
            set { if (value == _basadaEn) return; _basadaEn = value; OnPropertyChanged("BasadaEn"); }
        }
        /// <summary>
        /// Decimal == compares numeric value, not scale. With 5.0 stored, assigning 5.00 returns
        /// early, so the stored value keeps one decimal place and no change is reported, even
        /// though the two values print differently.
        /// </summary>
        public decimal BasadaPorcentaje
        {
            get { return _basadaPorcentaje; }
            set { if (value == _basadaPorcentaje) return; _basadaPorcentaje = value; OnPropertyChanged("BasadaPorcentaje"); }
        }
        public string RecargoFijoPieFacturaCodigo
        {
            get { return _recargoFijoPieFacturaCodigo; }
            set { if (value == _recargoFijoPieFacturaCodigo) return; _recargoFijoPieFacturaCodigo = value; OnPropertyChanged("RecargoFijoPieFacturaCodigo"); }
        }
        public string NotasDeMigracion
        {
            get { return _notasDeMigracion; }
            set
            {
                // Only the return belongs to the if. The assignment and the notification on the
                // next line follow it in the same block, so they run whenever the value differs,
                // just as in the single-line setters.
                if (value == _notasDeMigracion)
                    return; _notasDeMigracion = value; OnPropertyChanged("NotasDeMigracion");
            }
        }
        public decimal RecargoFijoPieFacturaPorcentaje
        {
            // No range check is made. A negative value, or one above 100, is stored and reported
            // like any other.
            get { return _recargoFijoPieFacturaPorcentaje; }
            set { if (value == _recargoFijoPieFacturaPorcentaje) return; _recargoFijoPieFacturaPorcentaje = value; OnPropertyChanged("RecargoFijoPieFacturaPorcentaje"); }
        }
        public decimal RecargoFijoPieFacturaMinimo
        {
            get { return _recargoFijoPieFacturaMinimo; }
            set { if (value == _recargoFijoPieFacturaMinimo) return; _recargoFijoPieFacturaMinimo = value; OnPropertyChanged("RecargoFijoPieFacturaMinimo"); }
        }
        public decimal RecargoFijoPieFacturaMaximo
        {
            get { return _recargoFijoPieFacturaMaximo; }
            // Minimo and Maximo are set independently. Setting Maximo below Minimo is accepted, so
            // code that clamps an amount between them cannot rely on this class keeping them in
            // order.
            set { if (value == _recargoFijoPieFacturaMaximo) return; _recargoFijoPieFacturaMaximo = value; OnPropertyChanged("RecargoFijoPieFacturaMaximo"); }
        }
        public string ReembolsoComisionCodigo
        {
            get { return _reembolsoComisionCodigo; }
            set { if (value == _reembolsoComisionCodigo) return; _reembolsoComisionCodigo = value; OnPropertyChanged("ReembolsoComisionCodigo"); }
        }
        public decimal ReembolsoComisionPorcentaje
        {
            get { return _reembolsoComisionPorcentaje; }
            set { if (value == _reembolsoComisionPorcentaje) return; _reembolsoComisionPorcentaje = value; OnPropertyChanged("ReembolsoComisionPorcentaje"); }
        }
        public decimal ReembolsoComisionMinimo
        {
            get { return _reembolsoComisionMinimo; }
            set { if (value == _reembolsoComisionMinimo) return; _reembolsoComisionMinimo = value; OnPropertyChanged("ReembolsoComisionMinimo"); }
        }
        public decimal ReembolsoComisionMaximo
        {
            get { return _reembolsoComisionMaximo; }
            set { if (value == _reembolsoComisionMaximo) return; _reembolsoComisionMaximo = value; OnPropertyChanged("ReembolsoComisionMaximo"); }
        }
        public string ValorDeclaradoSeguroCodigo
        {
            get { return _valorDeclaradoSeguroCodigo; }
            set { if (value == _valorDeclaradoSeguroCodigo) return; _valorDeclaradoSeguroCodigo = value; OnPropertyChanged("ValorDeclaradoSeguroCodigo"); }
        }
        /// <summary>
        /// Porcentaje para el valor declarado del seguro
        /// </summary>
        public decimal ValorDeclaradoSeguroPorcentaje
        {
            get { return _valorDeclaradoSeguroPorcentaje; }
            set { if (value == _valorDeclaradoSeguroPorcentaje) return; _valorDeclaradoSeguroPorcentaje = value; OnPropertyChanged("ValorDeclaradoSeguroPorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para el valor declarado del seguro
        /// </summary>
        public decimal ValorDeclaradoSeguroMinimo
        {
            get { return _valorDeclaradoSeguroMinimo; }
            set { if (value == _valorDeclaradoSeguroMinimo) return; _valorDeclaradoSeguroMinimo = value; OnPropertyChanged("ValorDeclaradoSeguroMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el valor declarado del seguro
        /// </summary>
        public decimal ValorDeclaradoSeguroMaximo
        {
            get { return _valorDeclaradoSeguroMaximo; }
            set { if (value == _valorDeclaradoSeguroMaximo) return; _valorDeclaradoSeguroMaximo = value; OnPropertyChanged("ValorDeclaradoSeguroMaximo"); }
        }
        public string PortesSeguroCodigo
        {
            get { return _portesSeguroCodigo; }
            set { if (value == _portesSeguroCodigo) return; _portesSeguroCodigo = value; OnPropertyChanged("PortesSeguroCodigo"); }
        }
        public decimal PortesSeguroPorcentaje
        {
            get { return _portesSeguroPorcentaje; }
            set { if (value == _portesSeguroPorcentaje) return; _portesSeguroPorcentaje = value; OnPropertyChanged("PortesSeguroPorcentaje"); }
        }
        public decimal PortesSeguroMinimo
        {
            get { return _portesSeguroMinimo; }
            set { if (value == _portesSeguroMinimo) return; _portesSeguroMinimo = value; OnPropertyChanged("PortesSeguroMinimo"); }
        }
        public decimal PortesSeguroMaximo
        {
            get { return _portesSeguroMaximo; }
            set { if (value == _portesSeguroMaximo) return; _portesSeguroMaximo = value; OnPropertyChanged("PortesSeguroMaximo"); }
        }
        /// <summary>
        /// Stands alone without numeric companions. The percentage, minimum and maximum that follow
        /// belong to AnticiposComision, not to this code.
        /// </summary>
        public string AnticiposFacturarCodigo
        {
            get { return _anticiposFacturarCodigo; }
            set { if (value == _anticiposFacturarCodigo) return; _anticiposFacturarCodigo = value; OnPropertyChanged("AnticiposFacturarCodigo"); }
        }
        public string AnticiposComisionCodigo
        {
            get { return _anticiposComisionCodigo; }
            set { if (value == _anticiposComisionCodigo) return; _anticiposComisionCodigo = value; OnPropertyChanged("AnticiposComisionCodigo"); }
        }
        public decimal AnticiposComisionPorcentaje
        {
            get { return _anticiposComisionPorcentaje; }
            set { if (value == _anticiposComisionPorcentaje) return; _anticiposComisionPorcentaje = value; OnPropertyChanged("AnticiposComisionPorcentaje"); }
        }
        public decimal AnticiposComisionMinimo
        {
            get { return _anticiposComisionMinimo; }
            set { if (value == _anticiposComisionMinimo) return; _anticiposComisionMinimo = value; OnPropertyChanged("AnticiposComisionMinimo"); }
        }
        public decimal AnticiposComisionMaximo
        {
            get { return _anticiposComisionMaximo; }
            set { if (value == _anticiposComisionMaximo) return; _anticiposComisionMaximo = value; OnPropertyChanged("AnticiposComisionMaximo"); }
        }
        [Obsolete("Este articulo se elimina y reemplaza operativamento por Cargo Libre Adicional")]
        public string LLuviaCodigo
        {
            // Obsolete only makes the compiler warn where these members are used. Reads and writes
            // still work, changes still notify, and the long constructor and Clone still carry the
            // values.
            get { return _lLuviaCodigo; }
            set { if (value == _lLuviaCodigo) return; _lLuviaCodigo = value; OnPropertyChanged("LLuviaCodigo"); }
        }
        [Obsolete("Usar Cargo Libre Adicional")]
        public decimal LLuviaPorcentaje
        {
            // The other three LLuvia members carry a shorter message that names the same
            // replacement group, CargoLibreAdicional.
            get { return _lLuviaPorcentaje; }
            set { if (value == _lLuviaPorcentaje) return; _lLuviaPorcentaje = value; OnPropertyChanged("LLuviaPorcentaje"); }
        }
        [Obsolete("Usar Cargo Libre Adicional")]
        public decimal LLuviaMinimo
        {
            get { return _lLuviaMinimo; }
            set { if (value == _lLuviaMinimo) return; _lLuviaMinimo = value; OnPropertyChanged("LLuviaMinimo"); }
        }
        [Obsolete("Usar Cargo Libre Adicional")]
        public decimal LLuviaMaximo
        {
            get { return _lLuviaMaximo; }
            set { if (value == _lLuviaMaximo) return; _lLuviaMaximo = value; OnPropertyChanged("LLuviaMaximo"); }
        }
        public string GestionOrigenCodigo
        {
            get { return _gestionOrigenCodigo; }
            set { if (value == _gestionOrigenCodigo) return; _gestionOrigenCodigo = value; OnPropertyChanged("GestionOrigenCodigo"); }
        }
        /// <summary>
        /// Porcentaje sobre el subtotal para la Gestion Origen, 
        /// </summary>
        [Obsolete("Queda fijo a 0")]
        public decimal GestionOrigenPorcentaje
        {
            // The attribute message names a fixed value, but nothing in this class holds the
            // property there. The setter stores any value, and a non-zero argument to the long
            // constructor is kept as it is.
            get { return _gestionOrigenPorcentaje; }
            set { if (value == _gestionOrigenPorcentaje) return; _gestionOrigenPorcentaje = value; OnPropertyChanged("GestionOrigenPorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para la Gestión Origen
        /// </summary>
        public decimal GestionOrigenMinimo
        {
            // Of the gestion origen numbers, only Minimo is free of the Obsolete attribute. It is
            // the one a caller can set without a compiler warning.
            get { return _gestionOrigenMinimo; }
            set { if (value == _gestionOrigenMinimo) return; _gestionOrigenMinimo = value; OnPropertyChanged("GestionOrigenMinimo"); }
        }
        /// <summary>
        /// Importe máximo para la Gestión Origen
        /// </summary>
        [Obsolete("Queda fijo a 99999")]
        public decimal GestionOrigenMaximo
        {
            // As with the percentage, the value named in the attribute is not applied. The default
            // constructor leaves this at 0, not at that value.
            get { return _gestionOrigenMaximo; }
            set { if (value == _gestionOrigenMaximo) return; _gestionOrigenMaximo = value; OnPropertyChanged("GestionOrigenMaximo"); }
        }
        public string GestionDestinoCodigo
        {
            get { return _gestionDestinoCodigo; }
            set { if (value == _gestionDestinoCodigo) return; _gestionDestinoCodigo = value; OnPropertyChanged("GestionDestinoCodigo"); }
        }
        /// <summary>
        /// Porcentaje sobre el subtotal para la Gestion Destino,
        /// </summary>
        [Obsolete("Queda fijo a 0")]
        public decimal GestionDestinoPorcentaje
        {
            get { return _gestionDestinoPorcentaje; }
            set { if (value == _gestionDestinoPorcentaje) return; _gestionDestinoPorcentaje = value; OnPropertyChanged("GestionDestinoPorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para la Gestión Destino
        /// </summary>
        public decimal GestionDestinoMinimo
        {
            // Mirrors the gestion origen group: Minimo is the only number without the Obsolete
            // attribute, and the percentage and maximum keep whatever was stored.
            get { return _gestionDestinoMinimo; }
            set { if (value == _gestionDestinoMinimo) return; _gestionDestinoMinimo = value; OnPropertyChanged("GestionDestinoMinimo"); }
        }
        /// <summary>
        /// Importe máximo para la Gestión Destino
        /// </summary>
        [Obsolete("Queda fijo a 99999")]
        public decimal GestionDestinoMaximo
        {
            get { return _gestionDestinoMaximo; }
            set { if (value == _gestionDestinoMaximo) return; _gestionDestinoMaximo = value; OnPropertyChanged("GestionDestinoMaximo"); }
        }
        public string AcuseCodigo
        {
            get { return _acuseCodigo; }
            set { if (value == _acuseCodigo) return; _acuseCodigo = value; OnPropertyChanged("AcuseCodigo"); }
        }
        /// <summary>
        /// Porcentaje del Acuse
        /// </summary>
        [Obsolete("Queda fijo a 0")]
        public decimal AcusePorcentaje
        {
            get { return _acusePorcentaje; }
            set { if (value == _acusePorcentaje) return; _acusePorcentaje = value; OnPropertyChanged("AcusePorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para el Acuse
        /// </summary>
        public decimal AcuseMinimo
        {
            // Acuse follows the same split. The code and Minimo carry no attribute, while the
            // percentage and maximum are marked Obsolete but still store any value.
            get { return _acuseMinimo; }
            set { if (value == _acuseMinimo) return; _acuseMinimo = value; OnPropertyChanged("AcuseMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el Acuse
        /// </summary>
        [Obsolete("Queda fijo a 99999")]
        public decimal AcuseMaximo
        {
            get { return _acuseMaximo; }
            set { if (value == _acuseMaximo) return; _acuseMaximo = value; OnPropertyChanged("AcuseMaximo"); }
        }
        [Obsolete("Este campo ya no se usa")]
        public string CobrarCuentaClienteCodigo
        {
            // All four members of this group are Obsolete, the code included, so any use of the
            // group draws warnings. The long constructor still takes four positional arguments for
            // them.
            get { return _cobrarCuentaClienteCodigo; }
            set { if (value == _cobrarCuentaClienteCodigo) return; _cobrarCuentaClienteCodigo = value; OnPropertyChanged("CobrarCuentaClienteCodigo"); }
        }
        /// <summary>
        /// Porcentaje para el cargo por cobranza al cliente
        /// </summary>
        [Obsolete("Este campo ya no se usa")]
        public decimal CobrarCuentaClientePorcentaje
        {
            get { return _cobrarCuentaClientePorcentaje; }
            set { if (value == _cobrarCuentaClientePorcentaje) return; _cobrarCuentaClientePorcentaje = value; OnPropertyChanged("CobrarCuentaClientePorcentaje"); }
        }
        /// <summary>
        /// Importe minimo para el cargo por cobranza al cliente
        /// </summary>
        [Obsolete("Este campo ya no se usa")]
        public decimal CobrarCuentaClienteMinimo
        {
            get { return _cobrarCuentaClienteMinimo; }
            set { if (value == _cobrarCuentaClienteMinimo) return; _cobrarCuentaClienteMinimo = value; OnPropertyChanged("CobrarCuentaClienteMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el cargo por cobranza al cliente
        /// </summary>
        [Obsolete("Este campo ya no se usa")]
        public decimal CobrarCuentaClienteMaximo
        {
            get { return _cobrarCuentaClienteMaximo; }
            set { if (value == _cobrarCuentaClienteMaximo) return; _cobrarCuentaClienteMaximo = value; OnPropertyChanged("CobrarCuentaClienteMaximo"); }
        }
        public string EnvioControlCodigo
        {
            get { return _envioControlCodigo; }
            set { if (value == _envioControlCodigo) return; _envioControlCodigo = value; OnPropertyChanged("EnvioControlCodigo"); }
        }
        /// <summary>
        /// Porcentaje por el envío del control
        /// </summary>
        [Obsolete("Queda fijo a 0")]
        public decimal EnvioControlPorcentaje
        {
            get { return _envioControlPorcentaje; }
            set { if (value == _envioControlPorcentaje) return; _envioControlPorcentaje = value; OnPropertyChanged("EnvioControlPorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para el envío del control
        /// </summary>
        public decimal EnvioControlMinimo
        {
            // Same split again: Minimo is the only envio control number without the Obsolete
            // attribute.
            get { return _envioControlMinimo; }
            set { if (value == _envioControlMinimo) return; _envioControlMinimo = value; OnPropertyChanged("EnvioControlMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el envío del control
        /// </summary>
        [Obsolete("Queda fijo a 99999")]
        public decimal EnvioControlMaximo
        {
            get { return _envioControlMaximo; }
            set { if (value == _envioControlMaximo) return; _envioControlMaximo = value; OnPropertyChanged("EnvioControlMaximo"); }
        }
        public string PesosMedidasPrioridad
        {
            // A plain string with no companion values and no format check. The default constructor
            // makes it empty rather than null.
            get { return _pesosMedidasPrioridad; }
            set { if (value == _pesosMedidasPrioridad) return; _pesosMedidasPrioridad = value; OnPropertyChanged("PesosMedidasPrioridad"); }
        }
        public string EscaneoCodigo
        {
            get { return _escaneoCodigo; }
            set { if (value == _escaneoCodigo) return; _escaneoCodigo = value; OnPropertyChanged("EscaneoCodigo"); }
        }
        /// <summary>
        /// Porcentaje para el Escaneo
        /// </summary>
        [Obsolete("Queda fijo a 0")]
        public decimal EscaneoPorcentaje
        {
            get { return _escaneoPorcentaje; }
            set { if (value == _escaneoPorcentaje) return; _escaneoPorcentaje = value; OnPropertyChanged("EscaneoPorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para el Escaneo
        /// </summary>
        public decimal EscaneoMinimo
        {
            // Escaneo repeats the pattern: only Minimo is free of the attribute, and the
            // percentage and maximum still accept and report any value.
            get { return _escaneoMinimo; }
            set { if (value == _escaneoMinimo) return; _escaneoMinimo = value; OnPropertyChanged("EscaneoMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el Escaneo
        /// </summary>
        [Obsolete("Queda fijo a 99999")]
        public decimal EscaneoMaximo
        {
            get { return _escaneoMaximo; }
            set { if (value == _escaneoMaximo) return; _escaneoMaximo = value; OnPropertyChanged("EscaneoMaximo"); }
        }
        public string CombustibleCodigo
        {
            get { return _combustibleCodigo; }
            set { if (value == _combustibleCodigo) return; _combustibleCodigo = value; OnPropertyChanged("CombustibleCodigo"); }
        }
        /// <summary>
        /// Porcentaje utilizado para el Combustible
        /// </summary>
        public decimal CombustiblePorcentaje
        {
            // Unlike the gestion, acuse, envio control and escaneo groups, no combustible member
            // is marked Obsolete, so the percentage, minimum and maximum can all be set without
            // warnings.
            get { return _combustiblePorcentaje; }
            set { if (value == _combustiblePorcentaje) return; _combustiblePorcentaje = value; OnPropertyChanged("CombustiblePorcentaje"); }
        }
        /// <summary>
        /// Importe mínimo para el cracgo por Combustible
        /// </summary>
        public decimal CombustibleMinimo
        {
            get { return _combustibleMinimo; }
            set { if (value == _combustibleMinimo) return; _combustibleMinimo = value; OnPropertyChanged("CombustibleMinimo"); }
        }
        /// <summary>
        /// Importe máximo para el cargo por Combustible
        /// </summary>
        public decimal CombustibleMaximo
        {
            get { return _combustibleMaximo; }
            set { if (value == _combustibleMaximo) return; _combustibleMaximo = value; OnPropertyChanged("CombustibleMaximo"); }
        }
        public string MercanciaAltoValorCodigo {
            // Null until set, because no constructor touches the Mercancia fields. The == check
            // compares against that null, so the first non-null assignment always notifies, while
            // assigning null to a fresh object reports nothing.
            get { return _mercanciaAltoValorCodigo; }
            set { if (value == _mercanciaAltoValorCodigo) return; _mercanciaAltoValorCodigo = value; OnPropertyChanged("MercanciaAltoValorCodigo"); }
        }

        public decimal MercanciaAltoValorPrecio
        {
            // A single price instead of percentage bounds. It starts at 0, so assigning 0 to a
            // fresh object equals the default and reports no change.
            get { return _mercanciaAltoValorPrecio; }
            set { if (value == _mercanciaAltoValorPrecio) return; _mercanciaAltoValorPrecio = value; OnPropertyChanged("MercanciaAltoValorPrecio"); }
        }

        public string MercanciaBajoValorCodigo {
            get { return _mercanciaBajoValorCodigo; }
            set { if (value == _mercanciaBajoValorCodigo) return; _mercanciaBajoValorCodigo = value; OnPropertyChanged("MercanciaBajoValorCodigo"); }
        }

        public decimal MercanciaBajoValorPrecio
        {
            get { return _mercanciaBajoValorPrecio; }
            set { if (value == _mercanciaBajoValorPrecio) return; _mercanciaBajoValorPrecio = value; OnPropertyChanged("MercanciaBajoValorPrecio"); }
        }

        public string MercanciaT2LFCodigo {
            get { return _mercanciaT2LFCodigo; }
            // Same code-and-price pair as the alto valor and bajo valor groups, with the same null
            // and 0 starting values.
            set { if (value == _mercanciaT2LFCodigo) return; _mercanciaT2LFCodigo = value; OnPropertyChanged("MercanciaT2LFCodigo"); }
        }

        public decimal MercanciaT2LFPrecio
        {
            get { return _mercanciaT2LFPrecio; }
            set { if (value == _mercanciaT2LFPrecio) return; _mercanciaT2LFPrecio = value; OnPropertyChanged("MercanciaT2LFPrecio"); }
        }
        public string Tipo
        {
            // A free string with no constructor value, so it reads null on a new object. No check
            // limits what it holds.
            get { return _tipo; }
            set { if (value == _tipo) return; _tipo = value; OnPropertyChanged("Tipo"); }
        }
        public string CargoLibreAdicionalCodigo
        {
            // Uses the four-value layout but, unlike the older groups, has no constructor
            // parameters. It can only be filled through these setters, which reports each value as
            // it is set.
            get { return _cargoLibreAdicionalCodigo; }
            set { if (value == _cargoLibreAdicionalCodigo) return; _cargoLibreAdicionalCodigo = value; OnPropertyChanged("CargoLibreAdicionalCodigo"); }
        }
        public decimal CargoLibreAdicionalPorcentaje
        {
            get { return _cargoLibreAdicionalPorcentaje; }
            set { if (value == _cargoLibreAdicionalPorcentaje) return; _cargoLibreAdicionalPorcentaje = value; OnPropertyChanged("CargoLibreAdicionalPorcentaje"); }
        }
        public decimal CargoLibreAdicionalMinimo
        {
            get { return _cargoLibreAdicionalMinimo; }
            set { if (value == _cargoLibreAdicionalMinimo) return; _cargoLibreAdicionalMinimo = value; OnPropertyChanged("CargoLibreAdicionalMinimo"); }
        }
        public decimal CargoLibreAdicionalMaximo
        {
            get { return _cargoLibreAdicionalMaximo; }
            set { if (value == _cargoLibreAdicionalMaximo) return; _cargoLibreAdicionalMaximo = value; OnPropertyChanged("CargoLibreAdicionalMaximo"); }
        }
        public string CargoLibreFijoCodigo
        {
            get { return _cargoLibreFijoCodigo; }
            set { if (value == _cargoLibreFijoCodigo) return; _cargoLibreFijoCodigo = value; OnPropertyChanged("CargoLibreFijoCodigo"); }
        }
        public decimal CargoLibreFijoPrecio
        {
            // Starts at 0 on every new object, since no constructor sets it. Like the Mercancia
            // prices, it is a single amount with no minimum or maximum.
            get { return _cargoLibreFijoPrecio; }
            set { if (value == _cargoLibreFijoPrecio) return; _cargoLibreFijoPrecio = value; OnPropertyChanged("CargoLibreFijoPrecio"); }
        }
        public decimal CobrarKMAPartirDe
        {
            // Reported under the name "CobrarKMAPartirDe", which matches the property even though
            // its backing field uses a capitalized underscore name. Defaults to 0.
            get { return _CobrarKMAPartirDe; }
            set { if (value == _CobrarKMAPartirDe) return; _CobrarKMAPartirDe = value; OnPropertyChanged("CobrarKMAPartirDe"); }
        }
        /// <summary>
        /// An auto-property, so unlike every other property it never calls OnPropertyChanged.
        /// Neither constructor sets it, so it starts at 0, and Clone copies it as it is.
        /// </summary>
        public long TimeStamp { get; set; }
        #region ICloneable Members

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone. Value fields and string references are
        /// copied, but Lineas and Cargos are the same list objects in both instances, so adding a
        /// row through the clone also changes the original. Fields declared in BaseVO are copied
        /// the same way, and no OnPropertyChanged call is made while copying.
        /// </summary>
        public object Clone()
        {
            // To edit rows independently, assign new list instances to the copy's Lineas and
            // Cargos. Those assignments go through the setters and notify on the copy.
            return (TarifaVO)this.MemberwiseClone();
        }

        #endregion
    }
}
