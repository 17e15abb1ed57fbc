/*
 * Describes one fixed, recurring invoice line for a customer and department: an article code, a
 * description, an amount, a user code, a MensualSoloUna flag and twelve per-month flags, one for
 * each month from January to December. Each of its twenty properties has a setter that returns
 * early when the value is unchanged and otherwise calls OnPropertyChanged from BaseVO with the
 * property name as a literal string. Both constructors write the backing fields directly, so
 * building an instance makes no OnPropertyChanged calls. Two constants expose property names for
 * use as grid column keys. Clone gives a shallow field copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class FacturaFijaVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Nombres de las columnas de la rejilla de facturación fija mensual.
        /// </summary>
        public const string C_IdCliente = nameof(ClienteCodigo);
        /// <summary>
        /// Resolves to "Importe", the amount property, not to a separately computed total.
        /// </summary>
        public const string C_ImportefacturaTotal = nameof(Importe);

        #region Constructor
        /// <summary>
        /// Strings start empty, not null, so callers can compare or concatenate them without null
        /// checks; the amount is zero and all twelve month flags and MensualSoloUna start false.
        /// </summary>
        public FacturaFijaVO()
        {
            this._clienteCodigo = string.Empty;
            this._departamentoCodigo = string.Empty;
            this._facturaFijaCodigo = string.Empty;
            this._articuloCodigo = string.Empty;
            this._facturaFijaDescripcion = string.Empty;
            this._importe = 0;
            this._f01Enero = false;
            this._f02Febrero = false;
            this._f03Marzo = false;
            this._f04Abril = false;
            this._f05Mayo = false;
            this._f06Junio = false;
            this._f07Julio = false;
            this._f08Agosto = false;
            this._f09Septiembre = false;
            this._f10Octubre = false;
            this._f11Noviembre = false;
            this._f12Diciembre = false;
            this._usuarioCodigo = string.Empty;
            this._mensualSoloUna = false;
        }

        /// <summary>
        /// Copies every argument unchecked, so null strings passed here are stored as null despite
        /// the empty defaults of the other constructor.
        /// </summary>
        public FacturaFijaVO(String _ClienteCodigo, String _DepartamentoCodigo, String _FacturaFijaCodigo, String _ArticuloCodigo, String _FacturaFijaDescripcion, Decimal _Importe, Boolean _F01Enero, Boolean _F02Febrero, Boolean _F03Marzo, Boolean _F04Abril, Boolean _F05Mayo, Boolean _F06Junio, Boolean _F07Julio, Boolean _F08Agosto, Boolean _F09Septiembre, Boolean _F10Octubre, Boolean _F11Noviembre, Boolean _F12Diciembre, String _UsuarioCodigo, Boolean _MensualSoloUna)
        {
            this._clienteCodigo = _ClienteCodigo;
            this._departamentoCodigo = _DepartamentoCodigo;
            this._facturaFijaCodigo = _FacturaFijaCodigo;
            this._articuloCodigo = _ArticuloCodigo;
            this._facturaFijaDescripcion = _FacturaFijaDescripcion;
            this._importe = _Importe;
            this._f01Enero = _F01Enero;
            this._f02Febrero = _F02Febrero;
            this._f03Marzo = _F03Marzo;
            this._f04Abril = _F04Abril;
            this._f05Mayo = _F05Mayo;
            this._f06Junio = _F06Junio;
            this._f07Julio = _F07Julio;
            this._f08Agosto = _F08Agosto;
            this._f09Septiembre = _F09Septiembre;
            this._f10Octubre = _F10Octubre;
            this._f11Noviembre = _F11Noviembre;
            this._f12Diciembre = _F12Diciembre;
            this._usuarioCodigo = _UsuarioCodigo;
            this._mensualSoloUna = _MensualSoloUna;
        }

        #endregion
        #region Propiedades

        /// <summary>
        /// Propiedad ClienteCodigo
        /// </summary>
        private String _clienteCodigo;
        public String ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // An ordinal comparison through string ==; differing only in case counts as a
                // change and triggers OnPropertyChanged.
                if (value == this._clienteCodigo) return;
                this._clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        /// <summary>
        /// Propiedad DepartamentoCodigo
        /// </summary>
        private String _departamentoCodigo;
        public String DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == this._departamentoCodigo) return;
                this._departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }

        /// <summary>
        /// Propiedad FacturaFijaCodigo
        /// </summary>
        private String _facturaFijaCodigo;
        public String FacturaFijaCodigo
        {
            get { return _facturaFijaCodigo; }
            set
            {
                if (value == this._facturaFijaCodigo) return;
                this._facturaFijaCodigo = value;
                OnPropertyChanged("FacturaFijaCodigo");
            }
        }

        /// <summary>
        /// Propiedad ArticuloCodigo
        /// </summary>
        private String _articuloCodigo;
        public String ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == this._articuloCodigo) return;
                this._articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        /// <summary>
        /// Propiedad FacturaFijaDescripcion
        /// </summary>
        private String _facturaFijaDescripcion;
        public String FacturaFijaDescripcion
        {
            get { return _facturaFijaDescripcion; }
            set
            {
                if (value == this._facturaFijaDescripcion) return;
                this._facturaFijaDescripcion = value;
                OnPropertyChanged("FacturaFijaDescripcion");
            }
        }

        /// <summary>
        /// Propiedad Importe
        /// </summary>
        private Decimal _importe;
        public Decimal Importe
        {
            get { return _importe; }
            set
            {
                // Decimal equality ignores scale, e.g. 1.0m == 1.00m, so assigning 1.00 over a
                // stored 1.0 returns early and the stored value keeps its old scale of one decimal
                // place.
                if (value == this._importe) return;
                this._importe = value;
                OnPropertyChanged("Importe");
            }
        }

        /// <summary>
        /// Propiedad F01Enero
        /// </summary>
        private Boolean _f01Enero;
        /// <summary>
        /// The twelve month flags are independent booleans with no rule linking them; any
        /// combination, including none or all twelve, can be stored.
        /// </summary>
        public Boolean F01Enero
        {
            get { return _f01Enero; }
            set
            {
                // Booleans have only two values, so this early return means a call to
                // OnPropertyChanged happens only when the flag actually flips.
                if (value == this._f01Enero) return;
                this._f01Enero = value;
                OnPropertyChanged("F01Enero");
            }
        }

        /// <summary>
        /// Propiedad F02Febrero
        /// </summary>
        private Boolean _f02Febrero;
        public Boolean F02Febrero
        {
            get { return _f02Febrero; }
            set
            {
                if (value == this._f02Febrero) return;
                this._f02Febrero = value;
                OnPropertyChanged("F02Febrero");
            }
        }

        /// <summary>
        /// Propiedad F03Marzo
        /// </summary>
        private Boolean _f03Marzo;
        public Boolean F03Marzo
        {
            get { return _f03Marzo; }
            set
            {
                if (value == this._f03Marzo) return;
                this._f03Marzo = value;
                OnPropertyChanged("F03Marzo");
            }
        }

        /// <summary>
        /// Propiedad F04Abril
        /// </summary>
        private Boolean _f04Abril;
        public Boolean F04Abril
        {
            get { return _f04Abril; }
            set
            {
                if (value == this._f04Abril) return;
                this._f04Abril = value;
                OnPropertyChanged("F04Abril");
            }
        }

        /// <summary>
        /// Propiedad F05Mayo
        /// </summary>
        private Boolean _f05Mayo;
        public Boolean F05Mayo
        {
            get { return _f05Mayo; }
            set
            {
                if (value == this._f05Mayo) return;
                this._f05Mayo = value;
                OnPropertyChanged("F05Mayo");
            }
        }

        /// <summary>
        /// Propiedad F06Junio
        /// </summary>
        private Boolean _f06Junio;
        public Boolean F06Junio
        {
            get { return _f06Junio; }
            set
            {
                if (value == this._f06Junio) return;
                this._f06Junio = value;
                OnPropertyChanged("F06Junio");
            }
        }

        /// <summary>
        /// Propiedad F07Julio
        /// </summary>
        private Boolean _f07Julio;
        public Boolean F07Julio
        {
            get { return _f07Julio; }
            set
            {
                if (value == this._f07Julio) return;
                this._f07Julio = value;
                OnPropertyChanged("F07Julio");
            }
        }

        /// <summary>
        /// Propiedad F08Agosto
        /// </summary>
        private Boolean _f08Agosto;
        public Boolean F08Agosto
        {
            get { return _f08Agosto; }
            set
            {
                if (value == this._f08Agosto) return;
                this._f08Agosto = value;
                OnPropertyChanged("F08Agosto");
            }
        }

        /// <summary>
        /// Propiedad F09Septiembre
        /// </summary>
        private Boolean _f09Septiembre;
        public Boolean F09Septiembre
        {
            get { return _f09Septiembre; }
            set
            {
                if (value == this._f09Septiembre) return;
                this._f09Septiembre = value;
                OnPropertyChanged("F09Septiembre");
            }
        }

        /// <summary>
        /// Propiedad F10Octubre
        /// </summary>
        private Boolean _f10Octubre;
        public Boolean F10Octubre
        {
            get { return _f10Octubre; }
            set
            {
                if (value == this._f10Octubre) return;
                this._f10Octubre = value;
                OnPropertyChanged("F10Octubre");
            }
        }

        /// <summary>
        /// Propiedad F11Noviembre
        /// </summary>
        private Boolean _f11Noviembre;
        public Boolean F11Noviembre
        {
            get { return _f11Noviembre; }
            set
            {
                if (value == this._f11Noviembre) return;
                this._f11Noviembre = value;
                OnPropertyChanged("F11Noviembre");
            }
        }

        /// <summary>
        /// Propiedad F12Diciembre
        /// </summary>
        private Boolean _f12Diciembre;
        public Boolean F12Diciembre
        {
            get { return _f12Diciembre; }
            set
            {
                // Last of the month flags; its name pairs the month number 12 with the month name,
                // as do the other eleven.
                if (value == this._f12Diciembre) return;
                this._f12Diciembre = value;
                OnPropertyChanged("F12Diciembre");
            }
        }

        /// <summary>
        /// Propiedad UsuarioCodigo
        /// </summary>
        private String _usuarioCodigo;
        public String UsuarioCodigo
        {
            get { return _usuarioCodigo; }
            set
            {
                // Same ordinal rule as the other string setters; setting the same user code again
                // makes no OnPropertyChanged call.
                if (value == this._usuarioCodigo) return;
                this._usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
        }

        /// <summary>
        /// Propiedad MensualSoloUna
        /// </summary>
        private Boolean _mensualSoloUna;
        /// <summary>
        /// Stored independently of the month flags; nothing in this class reads it or combines it
        /// with them.
        /// </summary>
        public Boolean MensualSoloUna
        {
            get { return _mensualSoloUna; }
            set
            {
                if (value == this._mensualSoloUna) return;
                this._mensualSoloUna = value;
                OnPropertyChanged("MensualSoloUna");
            }
        }

        #endregion

        #region IClonable Membres

        /// <summary>
        /// MemberwiseClone copies every field, including any defined in BaseVO; since all the
        /// fields declared here are values or immutable strings, editing the clone's properties
        /// leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
