/*
 * Carries one record made of an integer route code, identification and contact strings, location
 * codes, seven boolean flags and a PlataformaEn value. Every property follows one pattern: the
 * getter returns the backing field, and the setter assigns and calls the inherited
 * OnPropertyChanged with the property name only when the value differs. No validation is done
 * anywhere, so any string, including null, and any integer are accepted. The two constructors
 * write the fields directly and fill all but Web, ProdServ and LineaTransporte.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Objeto AgenciaRutaVO
    /// </summary>
    public class AgenciaRutaVO : BaseVO
    {
        #region Atributos Privados

        /// <summary>
        /// Integer code, 0 in the default constructor. Negative values are accepted.
        /// </summary>
        private int _rutaCodigo;
        private string _codigo;
        private string _nombre;
        private string _razonSocial;
        private string _direccion;
        /// <summary>
        /// Stored as a plain string; no format or length check applies here or in its setter.
        /// </summary>
        private string _cIF;
        private string _poblacion;
        private string _codigoPostal;
        private string _telefono;
        private string _fax;
        private string _email;
        private string _web;
        /// <summary>
        /// Free text like the other strings; nothing in this class interprets it.
        /// </summary>
        private string _encaminamiento;
        private string _provinciaCodigo;
        private string _paisCodigo;
        /// <summary>
        /// Six independent flags. Nothing in this class ties one to another, so setting
        /// RecReembolsos leaves EmiReembosos and the rest unchanged.
        /// </summary>
        private bool _recReembolsos;
        private bool _recAnticipos;
        private bool _recPortesDebidos;
        private bool _emiReembosos;
        private bool _solAnticipos;
        private bool _emiPortesDebidos;
        /// <summary>
        /// Separate from the six flags above and changed only through its own setter or the full
        /// constructor.
        /// </summary>
        private bool _manual;
        private PlataformaEn _plataformaCodigo;
        /// <summary>
        /// ProdServ and LineaTransporte, like _web, are assigned by neither constructor and so
        /// start as null.
        /// </summary>
        private string _prodServ;
        private string _lineaTransporte;

        #endregion

        #region Constructores

        public AgenciaRutaVO()
        {
            // Strings start empty and flags false, so most string properties can be read without a
            // null check. _web, _prodServ and _lineaTransporte are the exceptions and start as
            // null.
            _rutaCodigo = 0;
            _codigo = string.Empty;
            _nombre = string.Empty;
            _razonSocial = string.Empty;
            _direccion = string.Empty;
            _cIF = string.Empty;
            _poblacion = string.Empty;
            _codigoPostal = string.Empty;
            _telefono = string.Empty;
            _fax = string.Empty;
            _email = string.Empty;
            _encaminamiento = string.Empty;
            _provinciaCodigo = string.Empty;
            _paisCodigo = string.Empty;
            _recReembolsos = false;
            _recAnticipos = false;
            _recPortesDebidos = false;
            _emiReembosos = false;
            _solAnticipos = false;
            _emiPortesDebidos = false;
            _manual = false;
            // Set explicitly, so the default does not depend on which PlataformaEn member has the
            // value zero.
            _plataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
        }

        /// <summary>
        /// Takes 22 values in field order and assigns them without checks. Because it writes the
        /// fields and not the properties, building an object this way raises no notifications. Web,
        /// ProdServ and LineaTransporte have no parameter, so they hold null until their setters
        /// are called.
        /// </summary>
        public AgenciaRutaVO(int _RutaCodigo, string _Codigo, string _Nombre, string _RazonSocial,
            string _Direccion, string _CIF, string _Poblacion, string _CodigoPostal, string _Telefono, string _Fax,
            string _Email, string _Encaminamiento, string _ProvinciaCodigo, string _PaisCodigo, bool _RecReembolsos,
            bool _RecAnticipos, bool _RecPortesDebidos, bool _EmiReembosos, bool _SolAnticipos, 
            bool _EmiPortesDebidos, bool _Manual, PlataformaEn _PlataformaCodigo)
        {
            _rutaCodigo = _RutaCodigo;
            _codigo = _Codigo;
            _nombre = _Nombre;
            _razonSocial = _RazonSocial;
            _direccion = _Direccion;
            _cIF = _CIF;
            _poblacion = _Poblacion;
            _codigoPostal = _CodigoPostal;
            _telefono = _Telefono;
            _fax = _Fax;
            _email = _Email;
            _encaminamiento = _Encaminamiento;
            _provinciaCodigo = _ProvinciaCodigo;
            _paisCodigo = _PaisCodigo;
            _recReembolsos = _RecReembolsos;
            _recAnticipos = _RecAnticipos;
            _recPortesDebidos = _RecPortesDebidos;
            _emiReembosos = _EmiReembosos;
            _solAnticipos = _SolAnticipos;
            _emiPortesDebidos = _EmiPortesDebidos;
            _manual = _Manual;
            _plataformaCodigo = _PlataformaCodigo;
        }

        #endregion

        #region Propiedades

        public int RutaCodigo
        {
            get
            {
                return _rutaCodigo;
            }
            set
            {
                // Integer comparison: with 5 stored, setting 5 does nothing, while setting 6
                // stores it and notifies "RutaCodigo".
                if (value != _rutaCodigo)
                {
                    _rutaCodigo = value;
                    OnPropertyChanged("RutaCodigo");
                }
            }
        }

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // String != is ordinal and case-sensitive, so changing "a1" to "A1" counts as a
                // change and notifies.
                if (value != _codigo)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }            
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                // Setting null when the field holds an empty string counts as a change, so null is
                // stored and a notification is raised.
                if (value != _nombre)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                if (value != _razonSocial)
                {
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }

        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (value != _direccion)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }

        public string CIF
        {
            get
            {
                return _cIF;
            }
            set
            {
                // The new value is stored exactly as passed, with no trimming or normalisation.
                if (value != _cIF)
                {
                    _cIF = value;
                    OnPropertyChanged("CIF");
                }
            }
        }

        public string Poblacion
        {
            get
            {
                return _poblacion;
            }
            set
            {
                if (value != _poblacion)
                {
                    _poblacion = value;
                    OnPropertyChanged("Poblacion");
                }
            }
        }

        public string CodigoPostal
        {
            get
            {
                return _codigoPostal;
            }
            set
            {
                if (value != _codigoPostal)
                {
                    _codigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }

        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (value != _telefono)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }

        public string Fax
        {
            get
            {
                return _fax;
            }
            set
            {
                if (value != _fax)
                {
                    _fax = value;
                    OnPropertyChanged("Fax");
                }
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if (value != _email)
                {
                    _email = value;
                    OnPropertyChanged("Email");
                }
            }
        }

        public string Web
        {
            get
            {
                return _web;
            }
            set
            {
                // Because _web starts null, the first assignment of any string, even an empty one,
                // differs from null and raises "Web". Assigning null first is silent.
                if (value != _web)
                {
                    _web = value;
                    OnPropertyChanged("Web");
                }
            }
        }

        public string Encaminamiento
        {
            get
            {
                return _encaminamiento;
            }
            set
            {
                if (value != _encaminamiento)
                {
                    _encaminamiento = value;
                    OnPropertyChanged("Encaminamiento");
                }
            }
        }

        public string ProvinciaCodigo
        {
            get
            {
                return _provinciaCodigo;
            }
            set
            {
                // Codes are compared as whole strings. "08" and "8" are different, so switching
                // between them notifies.
                if (value != _provinciaCodigo)
                {
                    _provinciaCodigo = value;
                    OnPropertyChanged("ProvinciaCodigo");
                }
            }
        }

        public string PaisCodigo
        {
            get
            {
                return _paisCodigo;
            }
            set
            {
                if (value != _paisCodigo)
                {
                    _paisCodigo = value;
                    OnPropertyChanged("PaisCodigo");
                }
            }
        }

        public bool RecReembolsos
        {
            get
            {
                return _recReembolsos;
            }
            set
            {
                // Flags notify only on a real flip, from false to true or from true to false.
                // Repeated assignments of the same value are silent.
                if (value != _recReembolsos)
                {
                    _recReembolsos = value;
                    OnPropertyChanged("RecReembolsos");
                }
            }
        }

        public bool RecAnticipos
        {
            get
            {
                return _recAnticipos;
            }
            set
            {
                if (value != _recAnticipos)
                {
                    _recAnticipos = value;
                    OnPropertyChanged("RecAnticipos");
                }
            }
        }

        public bool RecPortesDebidos
        {
            get
            {
                return _recPortesDebidos;
            }
            set
            {
                if (value != _recPortesDebidos)
                {
                    _recPortesDebidos = value;
                    OnPropertyChanged("RecPortesDebidos");
                }
            }
        }

        public bool EmiReembosos
        {
            get
            {
                return _emiReembosos;
            }
            set
            {
                if (value != _emiReembosos)
                {
                    _emiReembosos = value;
                    // The string passed to OnPropertyChanged must stay identical to the property
                    // name, including its spelling. Renaming one without the other would break any
                    // listener that matches by name.
                    OnPropertyChanged("EmiReembosos");
                }
            }
        }

        public bool SolAnticipos
        {
            get
            {
                return _solAnticipos;
            }
            set
            {
                if (value != _solAnticipos)
                {
                    _solAnticipos = value;
                    OnPropertyChanged("SolAnticipos");
                }
            }
        }

        public bool EmiPortesDebidos
        {
            get
            {
                return _emiPortesDebidos;
            }
            set
            {
                if (value != _emiPortesDebidos)
                {
                    _emiPortesDebidos = value;
                    OnPropertyChanged("EmiPortesDebidos");
                }
            }
        }

        public bool Manual
        {
            get
            {
                return _manual;
            }
            set
            {
                // Same flip rule as the other flags. Construction through either constructor never
                // triggers it.
                if (value != _manual)
                {
                    _manual = value;
                    OnPropertyChanged("Manual");
                }
            }
        }


        public PlataformaEn PlataformaCodigo
        {
            get
            {
                return _plataformaCodigo;
            }
            set
            {
                // Enum values compare by their underlying number, so assigning SIN_PLATAFORMA when
                // it is already stored is silent.
                if (value != _plataformaCodigo)
                {
                    _plataformaCodigo = value;
                    OnPropertyChanged("PlataformaCodigo");
                }
            }
        }

        public string ProdServ
        {
            get
            {
                return _prodServ;
            }
            set
            {
                // Starts null, so assigning null first is silent, while assigning any string, even
                // an empty one, notifies "ProdServ".
                if (value != _prodServ)
                {
                    _prodServ = value;
                    OnPropertyChanged("ProdServ");
                }
            }
        }

        public string LineaTransporte
        {
            get
            {
                return _lineaTransporte;
            }
            set
            {
                // Follows the same rule as ProdServ, since this field also starts null under both
                // constructors.
                if (value != _lineaTransporte)
                {
                    _lineaTransporte = value;
                    OnPropertyChanged("LineaTransporte");
                }
            }
        }

        #endregion
    }
}
