/*
 * Holds one int (__Id), two DateTime values and well over a hundred string values, each in a
 * private field exposed through a property of matching name, with nothing computed from them. The
 * constructor gives every field a known starting value (0, DateTime.MinValue or string.Empty), so
 * a fresh instance never returns null from a string getter until a caller assigns null. Every
 * setter follows the same steps: compare the incoming value with the stored one, return at once
 * when they are equal, otherwise store it and call the inherited OnPropertyChanged with the
 * property's name. Clone produces a field-by-field copy whose fields can then be changed without
 * altering the source instance's fields.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Columnas de una hoja de cálculo de importación de albaranes: cada propiedad guarda la columna
    /// o el valor fijo del campo del mismo nombre.
    /// </summary>
    [Serializable()]
    public class AlbaranColumnasConfiguracionVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Backing field for __Id. The field has three leading underscores and the property two, so
        /// a text search for one name will not find the other. The constructor sets it to 0;
        /// nothing in this class checks its range or rejects negative values.
        /// </summary>
        private int ___Id;
        /// <summary>
        /// First of the string backing fields. The constructor sets each string field in this block
        /// to string.Empty, in the order they are declared here. A string field added without a
        /// matching constructor line would start as null, the language default, while all its
        /// neighbours start empty.
        /// </summary>
        private string _codigo;
        private string _nombre;
        private string _cliente_DireccionPostal;
        private string _cliente_DatoAddic1;
        /// <summary>
        /// The Cliente_DatoAddic fields run 1, 10 to 18, then 2 to 9, which is the order a plain
        /// text sort gives. The constructor and the properties follow the same order, so find a
        /// given number by name rather than by its position in the list.
        /// </summary>
        private string _cliente_DatoAddic10;
        private string _cliente_DatoAddic11;
        private string _cliente_DatoAddic12;
        private string _cliente_DatoAddic13;
        private string _cliente_DatoAddic14;
        private string _cliente_DatoAddic15;
        private string _cliente_DatoAddic16;
        private string _cliente_DatoAddic17;
        private string _cliente_DatoAddic18;
        private string _cliente_DatoAddic2;
        private string _cliente_DatoAddic3;
        private string _cliente_DatoAddic4;
        private string _cliente_DatoAddic5;
        private string _cliente_DatoAddic6;
        private string _cliente_DatoAddic7;
        private string _cliente_DatoAddic8;
        private string _cliente_DatoAddic9;
        private string _cliente_Email;
        private string _cliente_DNI_CIF;
        private string _cliente_Nombre;
        private string _cliente_Poblacion;
        private string _cliente_Provincia;
        private string _cliente_CodigoPostal;
        private string _cliente_Pais;
        private string _codigoBarras;
        /// <summary>
        /// Unlike the Cliente group, the Albaran_DatoAddic fields run 1 to 18 in numeric order.
        /// Both groups have eighteen members, and the constructor and properties keep the same
        /// order as the declarations.
        /// </summary>
        private string _albaran_DatoAddic1;
        private string _albaran_DatoAddic2;
        private string _albaran_DatoAddic3;
        private string _albaran_DatoAddic4;
        private string _albaran_DatoAddic5;
        private string _albaran_DatoAddic6;
        private string _albaran_DatoAddic7;
        private string _albaran_DatoAddic8;
        private string _albaran_DatoAddic9;
        private string _albaran_DatoAddic10;
        private string _albaran_DatoAddic11;
        private string _albaran_DatoAddic12;
        private string _albaran_DatoAddic13;
        private string _albaran_DatoAddic14;
        private string _albaran_DatoAddic15;
        private string _albaran_DatoAddic16;
        private string _albaran_DatoAddic17;
        private string _albaran_DatoAddic18;
        /// <summary>
        /// Although the name contains Num, this field is a string like its neighbours. This class
        /// does no parsing or numeric check, so whatever text is assigned is kept exactly as given,
        /// and two texts for the same number count as different values.
        /// </summary>
        private string _albaran_DatoNum1;
        private string _albaran_DatoNum2;
        private string _documentoFoto;
        /// <summary>
        /// _documentoFoto_LongLat is stored separately from _documentoFoto_Latitud and
        /// _documentoFoto_Longitud further down. This class never derives one from the others, so
        /// setting the combined field leaves the two separate ones unchanged, and the reverse.
        /// </summary>
        private string _documentoFoto_LongLat;
        private string _cliente_Obser;
        private string _documentoFoto_Latitud;
        private string _documentoFoto_Longitud;
        private string _transitoNombre;
        /// <summary>
        /// One of only two DateTime fields. The constructor sets it to DateTime.MinValue, which
        /// equals the language default for DateTime, so that line states the starting value rather
        /// than changing it.
        /// </summary>
        private DateTime _dtFecha;
        /// <summary>
        /// Also starts at DateTime.MinValue, so a caller reading it cannot tell an instance that
        /// was never given a value from one explicitly set to MinValue.
        /// </summary>
        private DateTime _dtAuditoria;
        private string _usuario;
        private string _conversorCodigo;
        private string _conversorDescripcion;
        private string _articuloCodigoForm;
        /// <summary>
        /// Several fields have a Form suffix next to a field with the same stem (_bultosForm and
        /// _bultos, _pesoForm and _peso, _fechaForm and _fecha, _observacionesForm and
        /// _observaciones). They are separate fields with separate properties and notifications;
        /// nothing in this class copies one into the other.
        /// </summary>
        private string _bultosForm;
        private string _clienteCodigo;
        private string _clienteCodigoForm;
        private string _completarCPa5Form;
        private string _departamentoCodigoForm;
        private string _fechaForm;
        private string _limpiarPoblacionesForm;
        private string _observacionesForm;
        /// <summary>
        /// Stored as one string. This class does no splitting, trimming or case folding on it, so
        /// the text is kept exactly as assigned.
        /// </summary>
        private string _palabrasBuscadas;
        private string _pesoForm;
        private string _referencia1BC;
        private string _referencia1Form;
        private string _transito;
        private string _acuseCon;
        private string _albaran;
        private string _alto;
        private string _ancho;
        private string _anticipo;
        private string _articuloCodigo;
        private string _bultos;
        private string _cobrarCuentaCliente;
        /// <summary>
        /// The four _columnaNueva fields use two-digit suffixes, 01 to 04. Like the rest, they
        /// start empty and have no behaviour beyond storage and change notification.
        /// </summary>
        private string _columnaNueva01;
        private string _columnaNueva02;
        private string _columnaNueva03;
        private string _columnaNueva04;
        /// <summary>
        /// The four _combinacion fields, 01 to 04, behave the same way: independent strings, each
        /// starting empty, none combined or checked by this class.
        /// </summary>
        private string _combinacion01;
        private string _combinacion02;
        private string _combinacion03;
        private string _combinacion04;
        /// <summary>
        /// _dCodigoPostal is declared here, apart from the other _d fields further down. Its
        /// position has no effect on behaviour, but anyone looking for the whole _d group must look
        /// in both places.
        /// </summary>
        private string _dCodigoPostal;
        private string _expedicionNumero;
        private string _departamentoCodigo;
        private string _fecha;
        private string _referencia1;
        private string _referencia2;
        private string _observaciones;
        private string _identificacionDestinatario;
        /// <summary>
        /// The _r fields from here to _rPais and the _d fields after them form two parallel groups
        /// with the same suffixes (Nombre, Provincia, Poblacion, Via, Direccion, Numero, Piso,
        /// Telefono, Email, Pais). _rCodigoPostal sits inside the _r group, while its _d
        /// counterpart is declared earlier.
        /// </summary>
        private string _rNombre;
        private string _rProvincia;
        private string _rPoblacion;
        private string _rCodigoPostal;
        private string _rVia;
        private string _rDireccion;
        private string _rNumero;
        private string _rPiso;
        private string _rTelefono;
        private string _rEmail;
        private string _rPais;
        private string _dNombre;
        private string _dProvincia;
        private string _dPoblacion;
        private string _dVia;
        private string _dDireccion;
        private string _dNumero;
        private string _dPiso;
        private string _dTelefono;
        private string _dEmail;
        private string _dPais;
        private string _peso;
        private string _largo;
        private string _reembolso;
        private string _valor;
        private string _portesDebido;
        private string _sabadoEntrega;
        private string _retornoCon;
        private string _gestionOrigen;
        private string _gestionDestino;
        /// <summary>
        /// Last field. Because of [Serializable], runtime serializers that work field by field
        /// record each private field under its name, so renaming any field here changes the
        /// serialized form, and data written with the old name will no longer map onto it.
        /// </summary>
        private string _lluviaCon;
        #endregion

        #region Constructores
        /// <summary>
        /// Parameterless constructor, so instances can be created with new() or by code that needs
        /// a constructor without arguments. It assigns the fields directly rather than through the
        /// properties, so OnPropertyChanged is never called while the instance is being built.
        /// </summary>
        public AlbaranColumnasConfiguracionVO()
        {
            // Explicit 0, the same as the int default. It keeps every starting value listed in one
            // place.
            ___Id = 0;
            // Using string.Empty rather than null means getters such as Codigo return "" on a new
            // instance, so callers can call string methods on the result without a null check, as
            // long as nobody assigns null later.
            _codigo = string.Empty;
            _nombre = string.Empty;
            // Each line here matches one declared field. Missing a line would leave that string
            // field null while the others start empty, and the setter's comparison would then
            // treat assigning "" as a change.
            _cliente_DireccionPostal = string.Empty;
            _cliente_DatoAddic1 = string.Empty;
            _cliente_DatoAddic10 = string.Empty;
            _cliente_DatoAddic11 = string.Empty;
            _cliente_DatoAddic12 = string.Empty;
            _cliente_DatoAddic13 = string.Empty;
            _cliente_DatoAddic14 = string.Empty;
            _cliente_DatoAddic15 = string.Empty;
            _cliente_DatoAddic16 = string.Empty;
            _cliente_DatoAddic17 = string.Empty;
            _cliente_DatoAddic18 = string.Empty;
            _cliente_DatoAddic2 = string.Empty;
            _cliente_DatoAddic3 = string.Empty;
            _cliente_DatoAddic4 = string.Empty;
            _cliente_DatoAddic5 = string.Empty;
            _cliente_DatoAddic6 = string.Empty;
            _cliente_DatoAddic7 = string.Empty;
            _cliente_DatoAddic8 = string.Empty;
            _cliente_DatoAddic9 = string.Empty;
            _cliente_Email = string.Empty;
            _cliente_DNI_CIF = string.Empty;
            _cliente_Nombre = string.Empty;
            _cliente_Poblacion = string.Empty;
            _cliente_Provincia = string.Empty;
            _cliente_CodigoPostal = string.Empty;
            _cliente_Pais = string.Empty;
            _codigoBarras = string.Empty;
            _albaran_DatoAddic1 = string.Empty;
            _albaran_DatoAddic2 = string.Empty;
            _albaran_DatoAddic3 = string.Empty;
            _albaran_DatoAddic4 = string.Empty;
            _albaran_DatoAddic5 = string.Empty;
            _albaran_DatoAddic6 = string.Empty;
            _albaran_DatoAddic7 = string.Empty;
            _albaran_DatoAddic8 = string.Empty;
            _albaran_DatoAddic9 = string.Empty;
            _albaran_DatoAddic10 = string.Empty;
            _albaran_DatoAddic11 = string.Empty;
            _albaran_DatoAddic12 = string.Empty;
            _albaran_DatoAddic13 = string.Empty;
            _albaran_DatoAddic14 = string.Empty;
            _albaran_DatoAddic15 = string.Empty;
            _albaran_DatoAddic16 = string.Empty;
            _albaran_DatoAddic17 = string.Empty;
            _albaran_DatoAddic18 = string.Empty;
            _albaran_DatoNum1 = string.Empty;
            _albaran_DatoNum2 = string.Empty;
            _documentoFoto = string.Empty;
            _documentoFoto_LongLat = string.Empty;
            _cliente_Obser = string.Empty;
            _documentoFoto_Latitud = string.Empty;
            _documentoFoto_Longitud = string.Empty;
            _transitoNombre = string.Empty;
            // Together with the setter's equality check, this starting value means that assigning
            // DateTime.MinValue to a fresh instance returns early and calls OnPropertyChanged not
            // at all.
            _dtFecha = DateTime.MinValue;
            _dtAuditoria = DateTime.MinValue;
            _usuario = string.Empty;
            _conversorCodigo = string.Empty;
            _conversorDescripcion = string.Empty;
            _articuloCodigoForm = string.Empty;
            _bultosForm = string.Empty;
            _clienteCodigo = string.Empty;
            _clienteCodigoForm = string.Empty;
            _completarCPa5Form = string.Empty;
            _departamentoCodigoForm = string.Empty;
            _fechaForm = string.Empty;
            _limpiarPoblacionesForm = string.Empty;
            _observacionesForm = string.Empty;
            _palabrasBuscadas = string.Empty;
            _pesoForm = string.Empty;
            _referencia1BC = string.Empty;
            _referencia1Form = string.Empty;
            _transito = string.Empty;
            _acuseCon = string.Empty;
            _albaran = string.Empty;
            _alto = string.Empty;
            _ancho = string.Empty;
            _anticipo = string.Empty;
            _articuloCodigo = string.Empty;
            _bultos = string.Empty;
            _cobrarCuentaCliente = string.Empty;
            _columnaNueva01 = string.Empty;
            _columnaNueva02 = string.Empty;
            _columnaNueva03 = string.Empty;
            _columnaNueva04 = string.Empty;
            _combinacion01 = string.Empty;
            _combinacion02 = string.Empty;
            _combinacion03 = string.Empty;
            _combinacion04 = string.Empty;
            _dCodigoPostal = string.Empty;
            _expedicionNumero = string.Empty;
            _departamentoCodigo = string.Empty;
            _fecha = string.Empty;
            _referencia1 = string.Empty;
            _referencia2 = string.Empty;
            _observaciones = string.Empty;
            _identificacionDestinatario = string.Empty;
            _rNombre = string.Empty;
            _rProvincia = string.Empty;
            _rPoblacion = string.Empty;
            _rCodigoPostal = string.Empty;
            _rVia = string.Empty;
            _rDireccion = string.Empty;
            _rNumero = string.Empty;
            _rPiso = string.Empty;
            _rTelefono = string.Empty;
            _rEmail = string.Empty;
            _rPais = string.Empty;
            _dNombre = string.Empty;
            _dProvincia = string.Empty;
            _dPoblacion = string.Empty;
            _dVia = string.Empty;
            _dDireccion = string.Empty;
            _dNumero = string.Empty;
            _dPiso = string.Empty;
            _dTelefono = string.Empty;
            _dEmail = string.Empty;
            _dPais = string.Empty;
            _peso = string.Empty;
            _largo = string.Empty;
            _reembolso = string.Empty;
            _valor = string.Empty;
            _portesDebido = string.Empty;
            _sabadoEntrega = string.Empty;
            _retornoCon = string.Empty;
            _gestionOrigen = string.Empty;
            _gestionDestino = string.Empty;
            // Final initializer. It mirrors the last field declaration, which is useful for
            // checking that both lists have the same length after an edit.
            _lluviaCon = string.Empty;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Exposes ___Id under a name with two leading underscores. Example: a new instance holds
        /// 0, so setting __Id to 0 returns early with no notification, while setting it to 5 stores
        /// 5 and calls OnPropertyChanged("__Id").
        /// </summary>
        public int __Id
        {
            get { return ___Id; }
            set
            {
                // This early return keeps repeated assignments of the same value silent. Without
                // it, OnPropertyChanged would be called on every assignment, even when nothing
                // changed.
                if (value == ___Id)
                    return;

                // The field is written before OnPropertyChanged is called, so anything that reads
                // __Id back during that call sees the new value, not the old one.
                ___Id = value;
                OnPropertyChanged("__Id");
            }
        }
        /// <summary>
        /// Codigo compares with the string == operator, which is ordinal and case-sensitive. Going
        /// from "abc" to "ABC" counts as a change and notifies; assigning "abc" a second time does
        /// not.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                // The name passed is a hand-written literal, not derived from the property. It
                // matches only while the property keeps this exact name, so renaming the property
                // means changing this string too.
                OnPropertyChanged("Codigo");
            }
        }
        /// <summary>
        /// For ==, null and "" are different values. On a new instance, assigning null to Nombre
        /// stores null and notifies, and the getter then returns null instead of the empty string
        /// the constructor put there.
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        /// <summary>
        /// No trimming or validation happens here. " x " and "x" are different values, and each is
        /// stored exactly as given.
        /// </summary>
        public string Cliente_DireccionPostal
        {
            get { return _cliente_DireccionPostal; }
            set
            {
                if (value == _cliente_DireccionPostal)
                    return;

                _cliente_DireccionPostal = value;
                OnPropertyChanged("Cliente_DireccionPostal");
            }
        }
        /// <summary>
        /// Cliente_DatoAddic1 is independent of Cliente_DatoAddic10 to 18, even though text order
        /// places them together. Each has its own field and its own notification name.
        /// </summary>
        public string Cliente_DatoAddic1
        {
            get { return _cliente_DatoAddic1; }
            set
            {
                if (value == _cliente_DatoAddic1)
                    return;

                _cliente_DatoAddic1 = value;
                OnPropertyChanged("Cliente_DatoAddic1");
            }
        }
        /// <summary>
        /// Same pattern as the other Cliente_DatoAddic properties. Its notification name
        /// "Cliente_DatoAddic10" differs from "Cliente_DatoAddic1" only by the trailing digit, so a
        /// copy-paste slip here would notify the wrong property.
        /// </summary>
        public string Cliente_DatoAddic10
        {
            get { return _cliente_DatoAddic10; }
            set
            {
                if (value == _cliente_DatoAddic10)
                    return;

                _cliente_DatoAddic10 = value;
                OnPropertyChanged("Cliente_DatoAddic10");
            }
        }
        public string Cliente_DatoAddic11
        {
            get { return _cliente_DatoAddic11; }
            set
            {
                if (value == _cliente_DatoAddic11)
                    return;

                _cliente_DatoAddic11 = value;
                OnPropertyChanged("Cliente_DatoAddic11");
            }
        }
        public string Cliente_DatoAddic12
        {
            get { return _cliente_DatoAddic12; }
            set
            {
                if (value == _cliente_DatoAddic12)
                    return;

                _cliente_DatoAddic12 = value;
                OnPropertyChanged("Cliente_DatoAddic12");
            }
        }
        public string Cliente_DatoAddic13
        {
            get { return _cliente_DatoAddic13; }
            set
            {
                if (value == _cliente_DatoAddic13)
                    return;

                _cliente_DatoAddic13 = value;
                OnPropertyChanged("Cliente_DatoAddic13");
            }
        }
        public string Cliente_DatoAddic14
        {
            get { return _cliente_DatoAddic14; }
            set
            {
                if (value == _cliente_DatoAddic14)
                    return;

                _cliente_DatoAddic14 = value;
                OnPropertyChanged("Cliente_DatoAddic14");
            }
        }
        public string Cliente_DatoAddic15
        {
            get { return _cliente_DatoAddic15; }
            set
            {
                if (value == _cliente_DatoAddic15)
                    return;

                _cliente_DatoAddic15 = value;
                OnPropertyChanged("Cliente_DatoAddic15");
            }
        }
        public string Cliente_DatoAddic16
        {
            get { return _cliente_DatoAddic16; }
            set
            {
                if (value == _cliente_DatoAddic16)
                    return;

                _cliente_DatoAddic16 = value;
                OnPropertyChanged("Cliente_DatoAddic16");
            }
        }
        public string Cliente_DatoAddic17
        {
            get { return _cliente_DatoAddic17; }
            set
            {
                if (value == _cliente_DatoAddic17)
                    return;

                _cliente_DatoAddic17 = value;
                OnPropertyChanged("Cliente_DatoAddic17");
            }
        }
        public string Cliente_DatoAddic18
        {
            get { return _cliente_DatoAddic18; }
            set
            {
                if (value == _cliente_DatoAddic18)
                    return;

                _cliente_DatoAddic18 = value;
                OnPropertyChanged("Cliente_DatoAddic18");
            }
        }
        /// <summary>
        /// Cliente_DatoAddic2 appears after Cliente_DatoAddic18 because the group follows text
        /// order. Its behaviour matches every other property in the group.
        /// </summary>
        public string Cliente_DatoAddic2
        {
            get { return _cliente_DatoAddic2; }
            set
            {
                if (value == _cliente_DatoAddic2)
                    return;

                _cliente_DatoAddic2 = value;
                OnPropertyChanged("Cliente_DatoAddic2");
            }
        }
        public string Cliente_DatoAddic3
        {
            get { return _cliente_DatoAddic3; }
            set
            {
                if (value == _cliente_DatoAddic3)
                    return;

                _cliente_DatoAddic3 = value;
                OnPropertyChanged("Cliente_DatoAddic3");
            }
        }
        public string Cliente_DatoAddic4
        {
            get { return _cliente_DatoAddic4; }
            set
            {
                if (value == _cliente_DatoAddic4)
                    return;

                _cliente_DatoAddic4 = value;
                OnPropertyChanged("Cliente_DatoAddic4");
            }
        }
        public string Cliente_DatoAddic5
        {
            get { return _cliente_DatoAddic5; }
            set
            {
                if (value == _cliente_DatoAddic5)
                    return;

                _cliente_DatoAddic5 = value;
                OnPropertyChanged("Cliente_DatoAddic5");
            }
        }
        public string Cliente_DatoAddic6
        {
            get { return _cliente_DatoAddic6; }
            set
            {
                if (value == _cliente_DatoAddic6)
                    return;

                _cliente_DatoAddic6 = value;
                OnPropertyChanged("Cliente_DatoAddic6");
            }
        }
        public string Cliente_DatoAddic7
        {
            get { return _cliente_DatoAddic7; }
            set
            {
                if (value == _cliente_DatoAddic7)
                    return;

                _cliente_DatoAddic7 = value;
                OnPropertyChanged("Cliente_DatoAddic7");
            }
        }
        public string Cliente_DatoAddic8
        {
            get { return _cliente_DatoAddic8; }
            set
            {
                if (value == _cliente_DatoAddic8)
                    return;

                _cliente_DatoAddic8 = value;
                OnPropertyChanged("Cliente_DatoAddic8");
            }
        }
        public string Cliente_DatoAddic9
        {
            get { return _cliente_DatoAddic9; }
            set
            {
                if (value == _cliente_DatoAddic9)
                    return;

                _cliente_DatoAddic9 = value;
                OnPropertyChanged("Cliente_DatoAddic9");
            }
        }
        /// <summary>
        /// Stored as plain text; this class runs no format check, so any string, including an empty
        /// one, is accepted.
        /// </summary>
        public string Cliente_Email
        {
            get { return _cliente_Email; }
            set
            {
                if (value == _cliente_Email)
                    return;

                _cliente_Email = value;
                OnPropertyChanged("Cliente_Email");
            }
        }
        /// <summary>
        /// The notification name "Cliente_DNI_CIF" keeps both underscores, exactly matching the
        /// property name.
        /// </summary>
        public string Cliente_DNI_CIF
        {
            get { return _cliente_DNI_CIF; }
            set
            {
                if (value == _cliente_DNI_CIF)
                    return;

                _cliente_DNI_CIF = value;
                OnPropertyChanged("Cliente_DNI_CIF");
            }
        }
        public string Cliente_Nombre
        {
            get { return _cliente_Nombre; }
            set
            {
                if (value == _cliente_Nombre)
                    return;

                _cliente_Nombre = value;
                OnPropertyChanged("Cliente_Nombre");
            }
        }
        public string Cliente_Poblacion
        {
            get { return _cliente_Poblacion; }
            set
            {
                if (value == _cliente_Poblacion)
                    return;

                _cliente_Poblacion = value;
                OnPropertyChanged("Cliente_Poblacion");
            }
        }
        public string Cliente_Provincia
        {
            get { return _cliente_Provincia; }
            set
            {
                if (value == _cliente_Provincia)
                    return;

                _cliente_Provincia = value;
                OnPropertyChanged("Cliente_Provincia");
            }
        }
        public string Cliente_CodigoPostal
        {
            get { return _cliente_CodigoPostal; }
            set
            {
                if (value == _cliente_CodigoPostal)
                    return;

                _cliente_CodigoPostal = value;
                OnPropertyChanged("Cliente_CodigoPostal");
            }
        }
        public string Cliente_Pais
        {
            get { return _cliente_Pais; }
            set
            {
                if (value == _cliente_Pais)
                    return;

                _cliente_Pais = value;
                OnPropertyChanged("Cliente_Pais");
            }
        }
        /// <summary>
        /// Each assignment of a different value calls OnPropertyChanged once. Assigning "1", "2"
        /// and "2" in turn to CodigoBarras gives two calls, not three.
        /// </summary>
        public string CodigoBarras
        {
            get { return _codigoBarras; }
            set
            {
                if (value == _codigoBarras)
                    return;

                _codigoBarras = value;
                OnPropertyChanged("CodigoBarras");
            }
        }
        /// <summary>
        /// The eighteen Albaran_DatoAddic setters differ only in field and name. Each carries its
        /// own copy of the compare-store-notify pattern, so editing one leaves the others
        /// unchanged.
        /// </summary>
        public string Albaran_DatoAddic1
        {
            get { return _albaran_DatoAddic1; }
            set
            {
                if (value == _albaran_DatoAddic1)
                    return;

                _albaran_DatoAddic1 = value;
                OnPropertyChanged("Albaran_DatoAddic1");
            }
        }
        public string Albaran_DatoAddic2
        {
            get { return _albaran_DatoAddic2; }
            set
            {
                if (value == _albaran_DatoAddic2)
                    return;

                _albaran_DatoAddic2 = value;
                OnPropertyChanged("Albaran_DatoAddic2");
            }
        }
        public string Albaran_DatoAddic3
        {
            get { return _albaran_DatoAddic3; }
            set
            {
                if (value == _albaran_DatoAddic3)
                    return;

                _albaran_DatoAddic3 = value;
                OnPropertyChanged("Albaran_DatoAddic3");
            }
        }
        public string Albaran_DatoAddic4
        {
            get { return _albaran_DatoAddic4; }
            set
            {
                if (value == _albaran_DatoAddic4)
                    return;

                _albaran_DatoAddic4 = value;
                OnPropertyChanged("Albaran_DatoAddic4");
            }
        }
        public string Albaran_DatoAddic5
        {
            get { return _albaran_DatoAddic5; }
            set
            {
                if (value == _albaran_DatoAddic5)
                    return;

                _albaran_DatoAddic5 = value;
                OnPropertyChanged("Albaran_DatoAddic5");
            }
        }
        public string Albaran_DatoAddic6
        {
            get { return _albaran_DatoAddic6; }
            set
            {
                if (value == _albaran_DatoAddic6)
                    return;

                _albaran_DatoAddic6 = value;
                OnPropertyChanged("Albaran_DatoAddic6");
            }
        }
        public string Albaran_DatoAddic7
        {
            get { return _albaran_DatoAddic7; }
            set
            {
                if (value == _albaran_DatoAddic7)
                    return;

                _albaran_DatoAddic7 = value;
                OnPropertyChanged("Albaran_DatoAddic7");
            }
        }
        public string Albaran_DatoAddic8
        {
            get { return _albaran_DatoAddic8; }
            set
            {
                if (value == _albaran_DatoAddic8)
                    return;

                _albaran_DatoAddic8 = value;
                OnPropertyChanged("Albaran_DatoAddic8");
            }
        }
        public string Albaran_DatoAddic9
        {
            get { return _albaran_DatoAddic9; }
            set
            {
                if (value == _albaran_DatoAddic9)
                    return;

                _albaran_DatoAddic9 = value;
                OnPropertyChanged("Albaran_DatoAddic9");
            }
        }
        public string Albaran_DatoAddic10
        {
            get { return _albaran_DatoAddic10; }
            set
            {
                if (value == _albaran_DatoAddic10)
                    return;

                _albaran_DatoAddic10 = value;
                OnPropertyChanged("Albaran_DatoAddic10");
            }
        }
        public string Albaran_DatoAddic11
        {
            get { return _albaran_DatoAddic11; }
            set
            {
                if (value == _albaran_DatoAddic11)
                    return;

                _albaran_DatoAddic11 = value;
                OnPropertyChanged("Albaran_DatoAddic11");
            }
        }
        public string Albaran_DatoAddic12
        {
            get { return _albaran_DatoAddic12; }
            set
            {
                if (value == _albaran_DatoAddic12)
                    return;

                _albaran_DatoAddic12 = value;
                OnPropertyChanged("Albaran_DatoAddic12");
            }
        }
        public string Albaran_DatoAddic13
        {
            get { return _albaran_DatoAddic13; }
            set
            {
                if (value == _albaran_DatoAddic13)
                    return;

                _albaran_DatoAddic13 = value;
                OnPropertyChanged("Albaran_DatoAddic13");
            }
        }
        public string Albaran_DatoAddic14
        {
            get { return _albaran_DatoAddic14; }
            set
            {
                if (value == _albaran_DatoAddic14)
                    return;

                _albaran_DatoAddic14 = value;
                OnPropertyChanged("Albaran_DatoAddic14");
            }
        }
        public string Albaran_DatoAddic15
        {
            get { return _albaran_DatoAddic15; }
            set
            {
                if (value == _albaran_DatoAddic15)
                    return;

                _albaran_DatoAddic15 = value;
                OnPropertyChanged("Albaran_DatoAddic15");
            }
        }
        public string Albaran_DatoAddic16
        {
            get { return _albaran_DatoAddic16; }
            set
            {
                if (value == _albaran_DatoAddic16)
                    return;

                _albaran_DatoAddic16 = value;
                OnPropertyChanged("Albaran_DatoAddic16");
            }
        }
        public string Albaran_DatoAddic17
        {
            get { return _albaran_DatoAddic17; }
            set
            {
                if (value == _albaran_DatoAddic17)
                    return;

                _albaran_DatoAddic17 = value;
                OnPropertyChanged("Albaran_DatoAddic17");
            }
        }
        public string Albaran_DatoAddic18
        {
            get { return _albaran_DatoAddic18; }
            set
            {
                if (value == _albaran_DatoAddic18)
                    return;

                _albaran_DatoAddic18 = value;
                OnPropertyChanged("Albaran_DatoAddic18");
            }
        }
        /// <summary>
        /// Comparison is on the text, not on any numeric value: going from "12" to "12.0" counts as
        /// a change and notifies, and so does going from "12" to " 12".
        /// </summary>
        public string Albaran_DatoNum1
        {
            get { return _albaran_DatoNum1; }
            set
            {
                if (value == _albaran_DatoNum1)
                    return;

                _albaran_DatoNum1 = value;
                OnPropertyChanged("Albaran_DatoNum1");
            }
        }
        /// <summary>
        /// Independent of Albaran_DatoNum1. Setting one never touches the other's field or raises
        /// the other's name.
        /// </summary>
        public string Albaran_DatoNum2
        {
            get { return _albaran_DatoNum2; }
            set
            {
                if (value == _albaran_DatoNum2)
                    return;

                _albaran_DatoNum2 = value;
                OnPropertyChanged("Albaran_DatoNum2");
            }
        }
        /// <summary>
        /// Only DocumentoFoto's own field and notification name are affected when it is set. The
        /// LongLat, Latitud and Longitud properties keep their values.
        /// </summary>
        public string DocumentoFoto
        {
            get { return _documentoFoto; }
            set
            {
                if (value == _documentoFoto)
                    return;

                _documentoFoto = value;
                OnPropertyChanged("DocumentoFoto");
            }
        }
        /// <summary>
        /// Setting DocumentoFoto_LongLat raises only "DocumentoFoto_LongLat". DocumentoFoto_Latitud
        /// and DocumentoFoto_Longitud stay as they were, so callers that need all three consistent
        /// must set each one.
        /// </summary>
        public string DocumentoFoto_LongLat
        {
            get { return _documentoFoto_LongLat; }
            set
            {
                if (value == _documentoFoto_LongLat)
                    return;

                _documentoFoto_LongLat = value;
                OnPropertyChanged("DocumentoFoto_LongLat");
            }
        }
        /// <summary>
        /// Cliente_Obser is declared among the DocumentoFoto properties, apart from the other
        /// Cliente ones. Declaration order has no effect on how it behaves or notifies.
        /// </summary>
        public string Cliente_Obser
        {
            get { return _cliente_Obser; }
            set
            {
                if (value == _cliente_Obser)
                    return;

                _cliente_Obser = value;
                OnPropertyChanged("Cliente_Obser");
            }
        }
        public string DocumentoFoto_Latitud
        {
            get { return _documentoFoto_Latitud; }
            set
            {
                if (value == _documentoFoto_Latitud)
                    return;

                _documentoFoto_Latitud = value;
                OnPropertyChanged("DocumentoFoto_Latitud");
            }
        }
        public string DocumentoFoto_Longitud
        {
            get { return _documentoFoto_Longitud; }
            set
            {
                if (value == _documentoFoto_Longitud)
                    return;

                _documentoFoto_Longitud = value;
                OnPropertyChanged("DocumentoFoto_Longitud");
            }
        }
        public string TransitoNombre
        {
            get { return _transitoNombre; }
            set
            {
                if (value == _transitoNombre)
                    return;

                _transitoNombre = value;
                OnPropertyChanged("TransitoNombre");
            }
        }
        /// <summary>
        /// dtFecha compares with DateTime ==, which looks only at ticks and ignores Kind. Assigning
        /// a value with the same ticks but a different Kind returns early, so the stored Kind stays
        /// as it was and no notification is raised.
        /// </summary>
        public DateTime dtFecha
        {
            get { return _dtFecha; }
            set
            {
                if (value == _dtFecha)
                    return;

                _dtFecha = value;
                OnPropertyChanged("dtFecha");
            }
        }
        /// <summary>
        /// Same tick-only comparison. A new instance holds DateTime.MinValue, so assigning
        /// default(DateTime) is treated as no change and calls nothing.
        /// </summary>
        public DateTime dtAuditoria
        {
            get { return _dtAuditoria; }
            set
            {
                if (value == _dtAuditoria)
                    return;

                _dtAuditoria = value;
                OnPropertyChanged("dtAuditoria");
            }
        }
        /// <summary>
        /// Usuario is a plain string slot; nothing here fills it in, so it stays empty until a
        /// caller assigns it.
        /// </summary>
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
        /// <summary>
        /// ConversorCodigo and ConversorDescripcion are separate properties. Setting one neither
        /// updates nor checks the other.
        /// </summary>
        public string ConversorCodigo
        {
            get { return _conversorCodigo; }
            set
            {
                if (value == _conversorCodigo)
                    return;

                _conversorCodigo = value;
                OnPropertyChanged("ConversorCodigo");
            }
        }
        public string ConversorDescripcion
        {
            get { return _conversorDescripcion; }
            set
            {
                if (value == _conversorDescripcion)
                    return;

                _conversorDescripcion = value;
                OnPropertyChanged("ConversorDescripcion");
            }
        }
        /// <summary>
        /// ArticuloCodigoForm is independent of ArticuloCodigo. Each raises its own name, so a
        /// listener matching on one name is not told about changes to the other.
        /// </summary>
        public string ArticuloCodigoForm
        {
            get { return _articuloCodigoForm; }
            set
            {
                if (value == _articuloCodigoForm)
                    return;

                _articuloCodigoForm = value;
                OnPropertyChanged("ArticuloCodigoForm");
            }
        }
        public string BultosForm
        {
            get { return _bultosForm; }
            set
            {
                if (value == _bultosForm)
                    return;

                _bultosForm = value;
                OnPropertyChanged("BultosForm");
            }
        }
        /// <summary>
        /// ClienteCodigo and ClienteCodigoForm follow the same split: two fields, two names, no
        /// link between them here.
        /// </summary>
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }
        public string ClienteCodigoForm
        {
            get { return _clienteCodigoForm; }
            set
            {
                if (value == _clienteCodigoForm)
                    return;

                _clienteCodigoForm = value;
                OnPropertyChanged("ClienteCodigoForm");
            }
        }
        /// <summary>
        /// CompletarCPa5Form is a string, not a bool. Whatever text is assigned is stored, and
        /// "true" and "True" count as different values, so switching between them notifies.
        /// </summary>
        public string CompletarCPa5Form
        {
            get { return _completarCPa5Form; }
            set
            {
                if (value == _completarCPa5Form)
                    return;

                _completarCPa5Form = value;
                OnPropertyChanged("CompletarCPa5Form");
            }
        }
        public string DepartamentoCodigoForm
        {
            get { return _departamentoCodigoForm; }
            set
            {
                if (value == _departamentoCodigoForm)
                    return;

                _departamentoCodigoForm = value;
                OnPropertyChanged("DepartamentoCodigoForm");
            }
        }
        public string FechaForm
        {
            get { return _fechaForm; }
            set
            {
                if (value == _fechaForm)
                    return;

                _fechaForm = value;
                OnPropertyChanged("FechaForm");
            }
        }
        /// <summary>
        /// Another text-valued setting. It is stored as given, with no conversion to another type.
        /// </summary>
        public string LimpiarPoblacionesForm
        {
            get { return _limpiarPoblacionesForm; }
            set
            {
                if (value == _limpiarPoblacionesForm)
                    return;

                _limpiarPoblacionesForm = value;
                OnPropertyChanged("LimpiarPoblacionesForm");
            }
        }
        public string ObservacionesForm
        {
            get { return _observacionesForm; }
            set
            {
                if (value == _observacionesForm)
                    return;

                _observacionesForm = value;
                OnPropertyChanged("ObservacionesForm");
            }
        }
        /// <summary>
        /// The whole text is one value: changing any single character, including whitespace, counts
        /// as a change and notifies.
        /// </summary>
        public string PalabrasBuscadas
        {
            get { return _palabrasBuscadas; }
            set
            {
                if (value == _palabrasBuscadas)
                    return;

                _palabrasBuscadas = value;
                OnPropertyChanged("PalabrasBuscadas");
            }
        }
        public string PesoForm
        {
            get { return _pesoForm; }
            set
            {
                if (value == _pesoForm)
                    return;

                _pesoForm = value;
                OnPropertyChanged("PesoForm");
            }
        }
        /// <summary>
        /// Referencia1BC, Referencia1Form and Referencia1 are three unrelated storage slots as far
        /// as this class goes; none is derived from another.
        /// </summary>
        public string Referencia1BC
        {
            get { return _referencia1BC; }
            set
            {
                if (value == _referencia1BC)
                    return;

                _referencia1BC = value;
                OnPropertyChanged("Referencia1BC");
            }
        }
        public string Referencia1Form
        {
            get { return _referencia1Form; }
            set
            {
                if (value == _referencia1Form)
                    return;

                _referencia1Form = value;
                OnPropertyChanged("Referencia1Form");
            }
        }
        /// <summary>
        /// Transito and TransitoNombre have separate fields and notifications, so setting Transito
        /// does not change TransitoNombre.
        /// </summary>
        public string Transito
        {
            get { return _transito; }
            set
            {
                if (value == _transito)
                    return;

                _transito = value;
                OnPropertyChanged("Transito");
            }
        }
        public string AcuseCon
        {
            get { return _acuseCon; }
            set
            {
                if (value == _acuseCon)
                    return;

                _acuseCon = value;
                OnPropertyChanged("AcuseCon");
            }
        }
        /// <summary>
        /// Albaran shares its stem with the Albaran_DatoAddic and Albaran_DatoNum properties but is
        /// its own string, and it notifies with the short name "Albaran".
        /// </summary>
        public string Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }
        /// <summary>
        /// Alto, Ancho and Largo are stored as text, so "10" and "10,0" are different values and
        /// either is accepted without a check.
        /// </summary>
        public string Alto
        {
            get { return _alto; }
            set
            {
                if (value == _alto)
                    return;

                _alto = value;
                OnPropertyChanged("Alto");
            }
        }
        public string Ancho
        {
            get { return _ancho; }
            set
            {
                if (value == _ancho)
                    return;

                _ancho = value;
                OnPropertyChanged("Ancho");
            }
        }
        /// <summary>
        /// Anticipo is kept as text; no number format is applied or checked.
        /// </summary>
        public string Anticipo
        {
            get { return _anticipo; }
            set
            {
                if (value == _anticipo)
                    return;

                _anticipo = value;
                OnPropertyChanged("Anticipo");
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo)
                    return;

                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }
        public string Bultos
        {
            get { return _bultos; }
            set
            {
                if (value == _bultos)
                    return;

                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }
        public string CobrarCuentaCliente
        {
            get { return _cobrarCuentaCliente; }
            set
            {
                if (value == _cobrarCuentaCliente)
                    return;

                _cobrarCuentaCliente = value;
                OnPropertyChanged("CobrarCuentaCliente");
            }
        }
        /// <summary>
        /// The ColumnaNueva properties, 01 to 04, carry two-digit suffixes in both the property
        /// name and the notification string.
        /// </summary>
        public string ColumnaNueva01
        {
            get { return _columnaNueva01; }
            set
            {
                if (value == _columnaNueva01)
                    return;

                _columnaNueva01 = value;
                OnPropertyChanged("ColumnaNueva01");
            }
        }
        public string ColumnaNueva02
        {
            get { return _columnaNueva02; }
            set
            {
                if (value == _columnaNueva02)
                    return;

                _columnaNueva02 = value;
                OnPropertyChanged("ColumnaNueva02");
            }
        }
        public string ColumnaNueva03
        {
            get { return _columnaNueva03; }
            set
            {
                if (value == _columnaNueva03)
                    return;

                _columnaNueva03 = value;
                OnPropertyChanged("ColumnaNueva03");
            }
        }
        public string ColumnaNueva04
        {
            get { return _columnaNueva04; }
            set
            {
                if (value == _columnaNueva04)
                    return;

                _columnaNueva04 = value;
                OnPropertyChanged("ColumnaNueva04");
            }
        }
        /// <summary>
        /// The Combinacion properties, 01 to 04, are independent; this class never combines or
        /// compares them with each other.
        /// </summary>
        public string Combinacion01
        {
            get { return _combinacion01; }
            set
            {
                if (value == _combinacion01)
                    return;

                _combinacion01 = value;
                OnPropertyChanged("Combinacion01");
            }
        }
        public string Combinacion02
        {
            get { return _combinacion02; }
            set
            {
                if (value == _combinacion02)
                    return;

                _combinacion02 = value;
                OnPropertyChanged("Combinacion02");
            }
        }
        public string Combinacion03
        {
            get { return _combinacion03; }
            set
            {
                if (value == _combinacion03)
                    return;

                _combinacion03 = value;
                OnPropertyChanged("Combinacion03");
            }
        }
        public string Combinacion04
        {
            get { return _combinacion04; }
            set
            {
                if (value == _combinacion04)
                    return;

                _combinacion04 = value;
                OnPropertyChanged("Combinacion04");
            }
        }
        /// <summary>
        /// DCodigoPostal notifies with "DCodigoPostal". Its field is declared apart from the other
        /// D fields, but the property behaves like DNombre and the rest.
        /// </summary>
        public string DCodigoPostal
        {
            get { return _dCodigoPostal; }
            set
            {
                if (value == _dCodigoPostal)
                    return;

                _dCodigoPostal = value;
                OnPropertyChanged("DCodigoPostal");
            }
        }
        /// <summary>
        /// ExpedicionNumero is a string, so leading zeros such as "007" are kept, and "007" and "7"
        /// count as different values.
        /// </summary>
        public string ExpedicionNumero
        {
            get { return _expedicionNumero; }
            set
            {
                if (value == _expedicionNumero)
                    return;

                _expedicionNumero = value;
                OnPropertyChanged("ExpedicionNumero");
            }
        }
        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;

                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }
        /// <summary>
        /// Fecha is a string, while dtFecha is a DateTime. They are separate fields, and assigning
        /// one never converts into or updates the other.
        /// </summary>
        public string Fecha
        {
            get { return _fecha; }
            set
            {
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        public string Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (value == _referencia1)
                    return;

                _referencia1 = value;
                OnPropertyChanged("Referencia1");
            }
        }
        public string Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (value == _referencia2)
                    return;

                _referencia2 = value;
                OnPropertyChanged("Referencia2");
            }
        }
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (value == _observaciones)
                    return;

                _observaciones = value;
                OnPropertyChanged("Observaciones");
            }
        }
        public string IdentificacionDestinatario
        {
            get { return _identificacionDestinatario; }
            set
            {
                if (value == _identificacionDestinatario)
                    return;

                _identificacionDestinatario = value;
                OnPropertyChanged("IdentificacionDestinatario");
            }
        }
        /// <summary>
        /// Start of the R group. Each R property pairs with a D property of the same suffix, and
        /// the two groups never read from or write to each other.
        /// </summary>
        public string RNombre
        {
            get { return _rNombre; }
            set
            {
                if (value == _rNombre)
                    return;

                _rNombre = value;
                OnPropertyChanged("RNombre");
            }
        }
        public string RProvincia
        {
            get { return _rProvincia; }
            set
            {
                if (value == _rProvincia)
                    return;

                _rProvincia = value;
                OnPropertyChanged("RProvincia");
            }
        }
        public string RPoblacion
        {
            get { return _rPoblacion; }
            set
            {
                if (value == _rPoblacion)
                    return;

                _rPoblacion = value;
                OnPropertyChanged("RPoblacion");
            }
        }
        /// <summary>
        /// RCodigoPostal sits in the R group, while its D counterpart, DCodigoPostal, appears
        /// earlier in the class.
        /// </summary>
        public string RCodigoPostal
        {
            get { return _rCodigoPostal; }
            set
            {
                if (value == _rCodigoPostal)
                    return;

                _rCodigoPostal = value;
                OnPropertyChanged("RCodigoPostal");
            }
        }
        public string RVia
        {
            get { return _rVia; }
            set
            {
                if (value == _rVia)
                    return;

                _rVia = value;
                OnPropertyChanged("RVia");
            }
        }
        public string RDireccion
        {
            get { return _rDireccion; }
            set
            {
                if (value == _rDireccion)
                    return;

                _rDireccion = value;
                OnPropertyChanged("RDireccion");
            }
        }
        public string RNumero
        {
            get { return _rNumero; }
            set
            {
                if (value == _rNumero)
                    return;

                _rNumero = value;
                OnPropertyChanged("RNumero");
            }
        }
        public string RPiso
        {
            get { return _rPiso; }
            set
            {
                if (value == _rPiso)
                    return;

                _rPiso = value;
                OnPropertyChanged("RPiso");
            }
        }
        public string RTelefono
        {
            get { return _rTelefono; }
            set
            {
                if (value == _rTelefono)
                    return;

                _rTelefono = value;
                OnPropertyChanged("RTelefono");
            }
        }
        public string REmail
        {
            get { return _rEmail; }
            set
            {
                if (value == _rEmail)
                    return;

                _rEmail = value;
                OnPropertyChanged("REmail");
            }
        }
        public string RPais
        {
            get { return _rPais; }
            set
            {
                if (value == _rPais)
                    return;

                _rPais = value;
                OnPropertyChanged("RPais");
            }
        }
        /// <summary>
        /// Start of the D group, which mirrors the R group property for property, apart from
        /// DCodigoPostal declared earlier.
        /// </summary>
        public string DNombre
        {
            get { return _dNombre; }
            set
            {
                if (value == _dNombre)
                    return;

                _dNombre = value;
                OnPropertyChanged("DNombre");
            }
        }
        public string DProvincia
        {
            get { return _dProvincia; }
            set
            {
                if (value == _dProvincia)
                    return;

                _dProvincia = value;
                OnPropertyChanged("DProvincia");
            }
        }
        public string DPoblacion
        {
            get { return _dPoblacion; }
            set
            {
                if (value == _dPoblacion)
                    return;

                _dPoblacion = value;
                OnPropertyChanged("DPoblacion");
            }
        }
        public string DVia
        {
            get { return _dVia; }
            set
            {
                if (value == _dVia)
                    return;

                _dVia = value;
                OnPropertyChanged("DVia");
            }
        }
        public string DDireccion
        {
            get { return _dDireccion; }
            set
            {
                if (value == _dDireccion)
                    return;

                _dDireccion = value;
                OnPropertyChanged("DDireccion");
            }
        }
        public string DNumero
        {
            get { return _dNumero; }
            set
            {
                if (value == _dNumero)
                    return;

                _dNumero = value;
                OnPropertyChanged("DNumero");
            }
        }
        public string DPiso
        {
            get { return _dPiso; }
            set
            {
                if (value == _dPiso)
                    return;

                _dPiso = value;
                OnPropertyChanged("DPiso");
            }
        }
        public string DTelefono
        {
            get { return _dTelefono; }
            set
            {
                if (value == _dTelefono)
                    return;

                _dTelefono = value;
                OnPropertyChanged("DTelefono");
            }
        }
        public string DEmail
        {
            get { return _dEmail; }
            set
            {
                if (value == _dEmail)
                    return;

                _dEmail = value;
                OnPropertyChanged("DEmail");
            }
        }
        public string DPais
        {
            get { return _dPais; }
            set
            {
                if (value == _dPais)
                    return;

                _dPais = value;
                OnPropertyChanged("DPais");
            }
        }
        /// <summary>
        /// Peso and PesoForm are separate strings. Setting Peso raises only "Peso".
        /// </summary>
        public string Peso
        {
            get { return _peso; }
            set
            {
                if (value == _peso)
                    return;

                _peso = value;
                OnPropertyChanged("Peso");
            }
        }
        public string Largo
        {
            get { return _largo; }
            set
            {
                if (value == _largo)
                    return;

                _largo = value;
                OnPropertyChanged("Largo");
            }
        }
        /// <summary>
        /// Reembolso and Valor, like the other amount-style names here, are strings; "5" and "5.00"
        /// differ, and either is stored as given.
        /// </summary>
        public string Reembolso
        {
            get { return _reembolso; }
            set
            {
                if (value == _reembolso)
                    return;

                _reembolso = value;
                OnPropertyChanged("Reembolso");
            }
        }
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (value == _valor)
                    return;

                _valor = value;
                OnPropertyChanged("Valor");
            }
        }
        /// <summary>
        /// PortesDebido, SabadoEntrega, RetornoCon and the following properties hold text, not
        /// flags, so any value such as "S" or "1" is stored without interpretation.
        /// </summary>
        public string PortesDebido
        {
            get { return _portesDebido; }
            set
            {
                if (value == _portesDebido)
                    return;

                _portesDebido = value;
                OnPropertyChanged("PortesDebido");
            }
        }
        public string SabadoEntrega
        {
            get { return _sabadoEntrega; }
            set
            {
                if (value == _sabadoEntrega)
                    return;

                _sabadoEntrega = value;
                OnPropertyChanged("SabadoEntrega");
            }
        }
        public string RetornoCon
        {
            get { return _retornoCon; }
            set
            {
                if (value == _retornoCon)
                    return;

                _retornoCon = value;
                OnPropertyChanged("RetornoCon");
            }
        }
        public string GestionOrigen
        {
            get { return _gestionOrigen; }
            set
            {
                if (value == _gestionOrigen)
                    return;

                _gestionOrigen = value;
                OnPropertyChanged("GestionOrigen");
            }
        }
        public string GestionDestino
        {
            get { return _gestionDestino; }
            set
            {
                if (value == _gestionDestino)
                    return;

                _gestionDestino = value;
                OnPropertyChanged("GestionDestino");
            }
        }
        /// <summary>
        /// Last property. Like every other setter, it writes the field before notifying, so a
        /// listener reading LluviaCon during the call sees the new value.
        /// </summary>
        public string LluviaCon
        {
            get { return _lluviaCon; }
            set
            {
                if (value == _lluviaCon)
                    return;

                _lluviaCon = value;
                OnPropertyChanged("LluviaCon");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Part of ICloneable, so the return type is object and callers cast back to
        /// AlbaranColumnasConfiguracionVO. MemberwiseClone creates the copy without running the
        /// constructor or any setter, so no OnPropertyChanged call is made. Because the fields
        /// declared here are strings, DateTimes and an int, assigning a property on the copy
        /// changes only the copy.
        /// </summary>
        public object Clone()
        {
            // The cast yields the concrete type, but the method hands it back as object, which is
            // what callers receive.
            return (AlbaranColumnasConfiguracionVO)this.MemberwiseClone();
        }
        #endregion
    }
}
