/*
 * Holds article data, and a client-to-article entry with an order number, as objects that announce
 * their own changes. ArticuloVO keeps codes, names and flags. Each of its setters returns early
 * when the new value equals the current one, and otherwise stores it and calls OnPropertyChanged
 * from BaseVO with the property name. Three flags also have positive counterparts (AplicarSeguro,
 * AplicarDescuento, CobrarCombustible) that read and write the same field negated. ArticuloWebVO
 * holds a client code, an article code and an Int32 order, and its setters notify on every
 * assignment.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ArticuloVO : BaseVO, ICloneable
    {
        #region Declaración de variables

        private string _codigo;
        private string _nombre;
        private string _impuestoCodigo;
        private string _familia;
        private ArticuloTipoEn _tipo;
        private bool _noAplicarSeguro;
        private bool _noAplicarDescuento;
        private string _cuentaContable;
        private bool _noCobrarCombustible;
        private bool _mostrarEnListaRapida;
        private bool _repercutirEnCostes;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        /// <summary>
        /// Fields are written directly, so nothing is notified during construction. Strings start
        /// empty except Familia, which is not set here and starts null. _noCobrarCombustible,
        /// _mostrarEnListaRapida and _repercutirEnCostes keep the bool default of false.
        /// </summary>
        public ArticuloVO()
        {
            _codigo = string.Empty;
            _nombre = string.Empty;
            _impuestoCodigo = string.Empty;
            _tipo = ArticuloTipoEn.Puente;
            _noAplicarSeguro = false;
            _noAplicarDescuento = false;
            _cuentaContable = string.Empty;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        public String Codigo
        {
            get { return _codigo; }
            set
            {
                // String == compares by value and ordinal. Assigning an equal string therefore
                // raises nothing, while replacing an empty code with null counts as a change and
                // notifies. The same holds for every string setter below.
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public String Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }

        public String ImpuestoCodigo
        {
            get { return _impuestoCodigo; }
            set
            {
                if (value == _impuestoCodigo) return;
                _impuestoCodigo = value;
                OnPropertyChanged("ImpuestoCodigo");
            }
        }

        public String Familia
        {
            get { return _familia; }
            set
            {
                if (value == _familia) return;
                _familia = value;
                OnPropertyChanged("Familia");
            }
        }

        public ArticuloTipoEn Tipo
        {
            get { return _tipo; }
            set
            {
                if (value == _tipo) return;
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }

        /// <summary>
        /// Shares _noAplicarSeguro with AplicarSeguro. Setting this one raises only
        /// "NoAplicarSeguro", so a listener on AplicarSeguro is not told that its value changed.
        /// </summary>
        public Boolean NoAplicarSeguro
        {
            get { return _noAplicarSeguro; }
            set
            {
                if (value == _noAplicarSeguro) return;
                _noAplicarSeguro = value;
                OnPropertyChanged("NoAplicarSeguro");
            }
        }

        public Boolean NoAplicarDescuento
        {
            get { return _noAplicarDescuento; }
            set
            {
                if (value == _noAplicarDescuento) return;
                _noAplicarDescuento = value;
                OnPropertyChanged("NoAplicarDescuento");
            }
        }

        public String CuentaContable
        {
            get { return _cuentaContable; }
            set
            {
                if (value == _cuentaContable) return;
                _cuentaContable = value;
                OnPropertyChanged("CuentaContable");
            }
        }

        public Boolean NoCobrarCombustible
        {
            get { return _noCobrarCombustible; }
            set
            {
                if (value == _noCobrarCombustible) return;
                _noCobrarCombustible = value;
                OnPropertyChanged("NoCobrarCombustible");
            }
        }

        public Boolean MostrarEnListaRapida
        {
            get { return _mostrarEnListaRapida; }
            set
            {
                if (value == _mostrarEnListaRapida) return;
                _mostrarEnListaRapida = value;
                OnPropertyChanged("MostrarEnListaRapida");
            }
        }

        public Boolean RepercutirEnCostes
        {
            get { return _repercutirEnCostes; }
            set
            {
                if (value == _repercutirEnCostes) return;
                _repercutirEnCostes = value;
                OnPropertyChanged("RepercutirEnCostes");
            }
        }

        /// <summary>
        /// Returns the negation of the shared field, so with NoAplicarSeguro true this reads false.
        /// </summary>
        public Boolean AplicarSeguro
        {
            get { return !_noAplicarSeguro; }
            set
            {
                // Compares against the negated field. Assigning true while _noAplicarSeguro is
                // false therefore returns here, and a real change raises only "AplicarSeguro",
                // never "NoAplicarSeguro".
                if (value == !_noAplicarSeguro) return;
                _noAplicarSeguro = !value;
                OnPropertyChanged("AplicarSeguro");
            }
        }

        /// <summary>
        /// Same inverse pairing as AplicarSeguro, over _noAplicarDescuento, and only
        /// "AplicarDescuento" is raised.
        /// </summary>
        public Boolean AplicarDescuento
        {
            get { return !_noAplicarDescuento; }
            set
            {
                if (value == !_noAplicarDescuento) return;
                _noAplicarDescuento = !value;
                OnPropertyChanged("AplicarDescuento");
            }
        }

        /// <summary>
        /// Inverse of NoCobrarCombustible. Because that field defaults to false, a new article
        /// reads CobrarCombustible as true.
        /// </summary>
        public Boolean CobrarCombustible
        {
            get { return !_noCobrarCombustible; }
            set
            {
                if (value == !_noCobrarCombustible) return;
                _noCobrarCombustible = !value;
                OnPropertyChanged("CobrarCombustible");
            }
        }

        #endregion //Propiedades
        /// <summary>
        /// Copies the arguments straight into fields and bypasses the setters, so no notice is
        /// raised. Familia, NoCobrarCombustible, MostrarEnListaRapida and RepercutirEnCostes are
        /// not among the parameters and keep their field defaults of null and false.
        /// </summary>
        public ArticuloVO(String _Codigo, String _Nombre, String _ImpuestoCodigo,
            ArticuloTipoEn _Tipo, Boolean _ImpuestoEspecial, Boolean _NoAplicarSeguro,
            Boolean _NoAplicarDescuento, String _CuentaContable)
        {
            _codigo = _Codigo;
            _nombre = _Nombre;
            _impuestoCodigo = _ImpuestoCodigo;
            _tipo = _Tipo;
            _noAplicarSeguro = _NoAplicarSeguro;
            _noAplicarDescuento = _NoAplicarDescuento;
            _cuentaContable = _CuentaContable;
        }

        #region Métodos

        /// <summary>
        /// MemberwiseClone copies every field into a new object of the same runtime type. The
        /// fields declared here are strings, enums and bools, so editing them on the copy leaves
        /// the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }

    public class ArticuloWebVO : BaseVO
    {
        #region Declaración de variables

        private String _clienteCodigo;
        private String _articuloCodigo;
        private Int32 _orden;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        /// <summary>
        /// Assigns through the properties, so each of the three assignments raises a notice while
        /// the object is being built.
        /// </summary>
        public ArticuloWebVO()
        {
            ClienteCodigo = string.Empty;
            ArticuloCodigo = string.Empty;
            Orden = 0;
        }

        public ArticuloWebVO(String _ClienteCodigo, String _ArticuloCodigo, Int32 _Orden)
        {
            ClienteCodigo = _ClienteCodigo;
            ArticuloCodigo = _ArticuloCodigo;
            Orden = _Orden;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        /// <summary>
        /// Has no equality check. Every assignment, even of the current value, stores it and raises
        /// "ClienteCodigo", and ArticuloCodigo and Orden behave the same way.
        /// </summary>
        public String ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public String ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        public Int32 Orden
        {
            get { return _orden; }
            set
            {
                _orden = value;
                OnPropertyChanged("Orden");
            }
        }

        #endregion //Propiedades
    }
}
