/*
 * Carries one shipment record as a bindable value object. Each value lives in a private field and
 * is exposed through a property whose setter stores the new value and calls OnPropertyChanged,
 * inherited from BaseVO, with that property's name. The parameterless constructor sets every
 * string to string.Empty, every number to 0 and both dates to UbConstantes.FechaBase. The
 * positional constructor copies its arguments straight into the fields. Neither constructor goes
 * through the setters, so building an object raises no notification; only later assignments that
 * change a value do.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.GLS
{

    /// <summary>
    /// Derives from BaseVO, which supplies the OnPropertyChanged method that every setter below
    /// calls. The class adds nothing beyond these fields, two constructors and their matching
    /// properties.
    /// </summary>
    public class EnvioGLSVO : BaseVO
    {

        /// <summary>
        /// Backing fields, one per public property. Code inside the class that writes a field
        /// directly skips both the equality check and the notification in the matching setter.
        /// </summary>
        private string _codbarras;
        private DateTime _fecha;
        private string _portes;
        private int _servicio;
        private int _horario;
        private int _bultos;
        private decimal _peso;
        private decimal _volumen;
        private decimal _declarado;
        /// <summary>
        /// Stored as an int, so it defaults to 0 rather than to an empty string like the text
        /// fields around it.
        /// </summary>
        private int _dNINomb;
        /// <summary>
        /// Like _fecha, this starts at UbConstantes.FechaBase in the parameterless constructor, not
        /// at default(DateTime).
        /// </summary>
        private DateTime _fechaPrevistaEntrega;
        private int _retorno;
        private string _pod;
        private string _pODObligatorio;
        /// <summary>
        /// The Remite-prefixed fields and the Destinatario-prefixed fields below form two parallel
        /// groups of text fields. The Destinatario group has extra Codigo and ATT entries that the
        /// Remite group lacks, so the two groups are not interchangeable one-for-one.
        /// </summary>
        private string _remitePlaza;
        private string _remiteNombre;
        private string _remiteDireccion;
        private string _remitePoblacion;
        private string _remiteProvincia;
        private string _remitePais;
        private string _remiteCP;
        private string _remiteTelefono;
        private string _remiteMovil;
        private string _remiteEmail;
        private string _remiteDepartamento;
        private string _remiteNIF;
        private string _remiteObservaciones;
        private string _destinatarioCodigo;
        private string _destinatarioPlaza;
        private string _destinatarioNombre;
        private string _destinatarioDireccion;
        private string _destinatarioPoblacion;
        private string _destinatarioProvincia;
        private string _destinatarioPais;
        private string _destinatarioCP;
        private string _destinatarioTelefono;
        private string _destinatarioMovil;
        private string _destinatarioEmail;
        private string _destinatarioObservaciones;
        private string _destinatarioATT;
        private string _destinatarioDepartamento;
        private string _destinatarioNIF;
        /// <summary>
        /// Two separate reference strings whose names differ only in a trailing C versus a trailing
        /// 0. They sit next to each other in the positional constructor, where swapping them still
        /// compiles.
        /// </summary>
        private string _referenciasTipoC;
        private string _referenciasTipo0;
        /// <summary>
        /// Decimal amounts; like all numeric fields here they start at 0 and carry no sign or range
        /// rule.
        /// </summary>
        private decimal _importesDebidos;
        private decimal _importesReembolso;
        /// <summary>
        /// An int code, a text description and a decimal amount grouped by a shared Seguro prefix.
        /// Each has its own setter and notification.
        /// </summary>
        private int _segurotipo;
        private string _seguroDescripcion;
        private decimal _seguroImporte;

        /// <summary>
        /// Produces an empty record: no string property returns null and every numeric property
        /// returns 0. Callers can therefore concatenate or compare values without null checks until
        /// someone assigns null.
        /// </summary>
        public EnvioGLSVO()
        {
            _codbarras = string.Empty;
            // Both dates start at UbConstantes.FechaBase rather than default(DateTime). A date
            // left unset therefore compares equal to that constant, and code that looks for a
            // missing date has to test against it.
            _fecha = UbConstantes.FechaBase;
            _portes = string.Empty;
            // These zero assignments repeat what the runtime already gives numeric fields, so
            // removing them changes nothing. The string and date lines do change behaviour,
            // because they replace null and default(DateTime).
            _servicio = 0;
            _horario = 0;
            _bultos = 0;
            _peso = 0;
            _volumen = 0;
            _declarado = 0;
            _dNINomb = 0;
            _fechaPrevistaEntrega = UbConstantes.FechaBase;
            _retorno = 0;
            _pod = string.Empty;
            _pODObligatorio = string.Empty;
            _remitePlaza = string.Empty;
            _remiteNombre = string.Empty;
            _remiteDireccion = string.Empty;
            _remitePoblacion = string.Empty;
            _remiteProvincia = string.Empty;
            _remitePais = string.Empty;
            _remiteCP = string.Empty;
            _remiteTelefono = string.Empty;
            _remiteMovil = string.Empty;
            _remiteEmail = string.Empty;
            _remiteDepartamento = string.Empty;
            _remiteNIF = string.Empty;
            _remiteObservaciones = string.Empty;
            _destinatarioCodigo = string.Empty;
            _destinatarioPlaza = string.Empty;
            _destinatarioNombre = string.Empty;
            _destinatarioDireccion = string.Empty;
            _destinatarioPoblacion = string.Empty;
            _destinatarioProvincia = string.Empty;
            _destinatarioPais = string.Empty;
            _destinatarioCP = string.Empty;
            _destinatarioTelefono = string.Empty;
            _destinatarioMovil = string.Empty;
            _destinatarioEmail = string.Empty;
            _destinatarioObservaciones = string.Empty;
            _destinatarioATT = string.Empty;
            _destinatarioDepartamento = string.Empty;
            _destinatarioNIF = string.Empty;
            _referenciasTipoC = string.Empty;
            _referenciasTipo0 = string.Empty;
            _importesDebidos = 0;
            _importesReembolso = 0;
            _segurotipo = 0;
            _seguroDescripcion = string.Empty;
            _seguroImporte = 0;
        }

        /// <summary>
        /// Positional constructor taking one argument per field, in field declaration order. Long
        /// runs of same-typed string parameters mean a shifted argument still compiles and lands in
        /// the wrong property; named arguments make the mapping checkable at the call site.
        /// Arguments are stored unchanged, so a null string stays null, unlike in the parameterless
        /// constructor.
        /// </summary>
        public EnvioGLSVO(string _Codbarras, DateTime _Fecha, string _Portes, int _Servicio, int _Horario, int _Bultos, decimal _Peso, decimal _Volumen, decimal _Declarado, int _DNINomb, DateTime _FechaPrevistaEntrega, int _Retorno, string _Pod, string _PODObligatorio, string _RemitePlaza, string _RemiteNombre, string _RemiteDireccion, string _RemitePoblacion, string _RemiteProvincia, string _RemitePais, string _RemiteCP, string _RemiteTelefono, string _RemiteMovil, string _RemiteEmail, string _RemiteDepartamento, string _RemiteNIF, string _RemiteObservaciones, string _DestinatarioCodigo, string _DestinatarioPlaza, string _DestinatarioNombre, string _DestinatarioDireccion, string _DestinatarioPoblacion, string _DestinatarioProvincia, string _DestinatarioPais, string _DestinatarioCP, string _DestinatarioTelefono, string _DestinatarioMovil, string _DestinatarioEmail, string _DestinatarioObservaciones, string _DestinatarioATT, string _DestinatarioDepartamento, string _DestinatarioNIF, string _ReferenciasTipoC, string _ReferenciasTipo0, decimal _ImportesDebidos, decimal _ImportesReembolso, int _Segurotipo, string _SeguroDescripcion, decimal _SeguroImporte)
        {
            // Fields are written directly rather than through the properties. No equality checks
            // run and no OnPropertyChanged call is made while the object is being built.
            _codbarras = _Codbarras;
            _fecha = _Fecha;
            _portes = _Portes;
            _servicio = _Servicio;
            _horario = _Horario;
            _bultos = _Bultos;
            _peso = _Peso;
            _volumen = _Volumen;
            _declarado = _Declarado;
            _dNINomb = _DNINomb;
            // Nothing here maps a missing date to UbConstantes.FechaBase. Whatever the caller
            // passes, including default(DateTime), is stored as is.
            _fechaPrevistaEntrega = _FechaPrevistaEntrega;
            _retorno = _Retorno;
            _pod = _Pod;
            _pODObligatorio = _PODObligatorio;
            _remitePlaza = _RemitePlaza;
            _remiteNombre = _RemiteNombre;
            _remiteDireccion = _RemiteDireccion;
            _remitePoblacion = _RemitePoblacion;
            _remiteProvincia = _RemiteProvincia;
            _remitePais = _RemitePais;
            _remiteCP = _RemiteCP;
            _remiteTelefono = _RemiteTelefono;
            _remiteMovil = _RemiteMovil;
            _remiteEmail = _RemiteEmail;
            _remiteDepartamento = _RemiteDepartamento;
            _remiteNIF = _RemiteNIF;
            _remiteObservaciones = _RemiteObservaciones;
            _destinatarioCodigo = _DestinatarioCodigo;
            _destinatarioPlaza = _DestinatarioPlaza;
            _destinatarioNombre = _DestinatarioNombre;
            _destinatarioDireccion = _DestinatarioDireccion;
            _destinatarioPoblacion = _DestinatarioPoblacion;
            _destinatarioProvincia = _DestinatarioProvincia;
            _destinatarioPais = _DestinatarioPais;
            _destinatarioCP = _DestinatarioCP;
            _destinatarioTelefono = _DestinatarioTelefono;
            _destinatarioMovil = _DestinatarioMovil;
            _destinatarioEmail = _DestinatarioEmail;
            _destinatarioObservaciones = _DestinatarioObservaciones;
            _destinatarioATT = _DestinatarioATT;
            _destinatarioDepartamento = _DestinatarioDepartamento;
            _destinatarioNIF = _DestinatarioNIF;
            _referenciasTipoC = _ReferenciasTipoC;
            _referenciasTipo0 = _ReferenciasTipo0;
            _importesDebidos = _ImportesDebidos;
            _importesReembolso = _ImportesReembolso;
            _segurotipo = _Segurotipo;
            _seguroDescripcion = _SeguroDescripcion;
            _seguroImporte = _SeguroImporte;
        }


        /// <summary>
        /// Every property below follows this pattern: compare with the stored value, return early
        /// if equal, otherwise store the value and call OnPropertyChanged with the property's own
        /// name. For strings, == compares content ordinally and case-sensitively. Changing "abc" to
        /// "ABC" notifies, while assigning an equal string held by another instance does not.
        /// </summary>
        public string Codbarras
        {
            get => _codbarras;
            set
            {
                // The early return means a notification fires only for a real change. A listener
                // that writes the same value back in response therefore ends the chain here
                // instead of triggering another notification.
                if (value == _codbarras)
                {
                    return;
                }

                _codbarras = value;
                // nameof ties the reported name to this property, so renaming the property updates
                // the string as well. A copied setter that passes the wrong nameof would still
                // compile and report the wrong property.
                OnPropertyChanged(nameof(Codbarras));
            }
        }

        /// <summary>
        /// DateTime == compares only ticks and ignores Kind. Assigning the same instant with a
        /// different Kind, for example Utc in place of Local with equal ticks, returns early and
        /// the old Kind is kept.
        /// </summary>
        public DateTime Fecha
        {
            get => _fecha;
            set
            {
                if (value == _fecha)
                {
                    return;
                }

                _fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }

        public string Portes
        {
            get => _portes;
            set
            {
                if (value == _portes)
                {
                    return;
                }

                _portes = value;
                OnPropertyChanged(nameof(Portes));
            }
        }

        /// <summary>
        /// Any int is accepted, including negatives; the setter makes no range check, only the
        /// equality test.
        /// </summary>
        public int Servicio
        {
            get => _servicio;
            set
            {
                if (value == _servicio)
                {
                    return;
                }

                _servicio = value;
                OnPropertyChanged(nameof(Servicio));
            }
        }

        public int Horario
        {
            get => _horario;
            set
            {
                if (value == _horario)
                {
                    return;
                }

                _horario = value;
                OnPropertyChanged(nameof(Horario));
            }
        }

        /// <summary>
        /// No lower bound: 0 or a negative count is stored and notified like any other value.
        /// </summary>
        public int Bultos
        {
            get => _bultos;
            set
            {
                if (value == _bultos)
                {
                    return;
                }

                _bultos = value;
                OnPropertyChanged(nameof(Bultos));
            }
        }

        /// <summary>
        /// decimal == compares numeric value, not scale. With 1.0m stored, setting 1.00m returns
        /// early, so the field keeps 1.0m and ToString still gives "1.0".
        /// </summary>
        public decimal Peso
        {
            get => _peso;
            set
            {
                if (value == _peso)
                {
                    return;
                }

                _peso = value;
                OnPropertyChanged(nameof(Peso));
            }
        }

        /// <summary>
        /// Follows the same decimal rule as Peso. Peso and Volumen are not linked, so changing one
        /// raises no notification for the other.
        /// </summary>
        public decimal Volumen
        {
            get => _volumen;
            set
            {
                if (value == _volumen)
                {
                    return;
                }

                _volumen = value;
                OnPropertyChanged(nameof(Volumen));
            }
        }

        /// <summary>
        /// Also a decimal compared by value. Setting 0m on a fresh object returns early, because
        /// the constructor already stored 0.
        /// </summary>
        public decimal Declarado
        {
            get => _declarado;
            set
            {
                if (value == _declarado)
                {
                    return;
                }

                _declarado = value;
                OnPropertyChanged(nameof(Declarado));
            }
        }

        /// <summary>
        /// An int despite the name pattern shared with the NIF strings. Comparisons are numeric,
        /// and 0 is the unset value.
        /// </summary>
        public int DNINomb
        {
            get => _dNINomb;
            set
            {
                if (value == _dNINomb)
                {
                    return;
                }

                _dNINomb = value;
                OnPropertyChanged(nameof(DNINomb));
            }
        }

        /// <summary>
        /// Not checked against Fecha: an expected date earlier than Fecha is stored without
        /// complaint. Like Fecha, the Kind is ignored by the equality test.
        /// </summary>
        public DateTime FechaPrevistaEntrega
        {
            get => _fechaPrevistaEntrega;
            set
            {
                if (value == _fechaPrevistaEntrega)
                {
                    return;
                }

                _fechaPrevistaEntrega = value;
                OnPropertyChanged(nameof(FechaPrevistaEntrega));
            }
        }

        /// <summary>
        /// An int with no range check; 0 is both the default and an ordinary assignable value, so
        /// the two cannot be told apart.
        /// </summary>
        public int Retorno
        {
            get => _retorno;
            set
            {
                if (value == _retorno)
                {
                    return;
                }

                _retorno = value;
                OnPropertyChanged(nameof(Retorno));
            }
        }

        /// <summary>
        /// Pod and PODObligatorio are independent strings. Setting one never changes or notifies
        /// the other.
        /// </summary>
        public string Pod
        {
            get => _pod;
            set
            {
                if (value == _pod)
                {
                    return;
                }

                _pod = value;
                OnPropertyChanged(nameof(Pod));
            }
        }

        public string PODObligatorio
        {
            get => _pODObligatorio;
            set
            {
                if (value == _pODObligatorio)
                {
                    return;
                }

                _pODObligatorio = value;
                OnPropertyChanged(nameof(PODObligatorio));
            }
        }

        /// <summary>
        /// Assigning null while the field holds string.Empty counts as a change, because null == ""
        /// is false. The null is stored and notified, and from then on this property no longer
        /// returns a non-null default.
        /// </summary>
        public string RemitePlaza
        {
            get => _remitePlaza;
            set
            {
                if (value == _remitePlaza)
                {
                    return;
                }

                _remitePlaza = value;
                OnPropertyChanged(nameof(RemitePlaza));
            }
        }

        public string RemiteNombre
        {
            get => _remiteNombre;
            set
            {
                if (value == _remiteNombre)
                {
                    return;
                }

                _remiteNombre = value;
                OnPropertyChanged(nameof(RemiteNombre));
            }
        }

        public string RemiteDireccion
        {
            get => _remiteDireccion;
            set
            {
                if (value == _remiteDireccion)
                {
                    return;
                }

                _remiteDireccion = value;
                OnPropertyChanged(nameof(RemiteDireccion));
            }
        }

        public string RemitePoblacion
        {
            get => _remitePoblacion;
            set
            {
                if (value == _remitePoblacion)
                {
                    return;
                }

                _remitePoblacion = value;
                OnPropertyChanged(nameof(RemitePoblacion));
            }
        }

        public string RemiteProvincia
        {
            get => _remiteProvincia;
            set
            {
                if (value == _remiteProvincia)
                {
                    return;
                }

                _remiteProvincia = value;
                OnPropertyChanged(nameof(RemiteProvincia));
            }
        }

        public string RemitePais
        {
            get => _remitePais;
            set
            {
                if (value == _remitePais)
                {
                    return;
                }

                _remitePais = value;
                OnPropertyChanged(nameof(RemitePais));
            }
        }

        /// <summary>
        /// Kept as text, so leading zeros as in "01234" survive. The setter checks no length or
        /// format.
        /// </summary>
        public string RemiteCP
        {
            get => _remiteCP;
            set
            {
                if (value == _remiteCP)
                {
                    return;
                }

                _remiteCP = value;
                OnPropertyChanged(nameof(RemiteCP));
            }
        }

        /// <summary>
        /// No trimming or normalising: "+34 600" and "+34600" are different strings, so switching
        /// between them stores the new text and notifies.
        /// </summary>
        public string RemiteTelefono
        {
            get => _remiteTelefono;
            set
            {
                if (value == _remiteTelefono)
                {
                    return;
                }

                _remiteTelefono = value;
                OnPropertyChanged(nameof(RemiteTelefono));
            }
        }

        public string RemiteMovil
        {
            get => _remiteMovil;
            set
            {
                if (value == _remiteMovil)
                {
                    return;
                }

                _remiteMovil = value;
                OnPropertyChanged(nameof(RemiteMovil));
            }
        }

        /// <summary>
        /// Compared case-sensitively like every string here, so changing only the letter case of an
        /// address still counts as a change.
        /// </summary>
        public string RemiteEmail
        {
            get => _remiteEmail;
            set
            {
                if (value == _remiteEmail)
                {
                    return;
                }

                _remiteEmail = value;
                OnPropertyChanged(nameof(RemiteEmail));
            }
        }

        public string RemiteDepartamento
        {
            get => _remiteDepartamento;
            set
            {
                if (value == _remiteDepartamento)
                {
                    return;
                }

                _remiteDepartamento = value;
                OnPropertyChanged(nameof(RemiteDepartamento));
            }
        }

        public string RemiteNIF
        {
            get => _remiteNIF;
            set
            {
                if (value == _remiteNIF)
                {
                    return;
                }

                _remiteNIF = value;
                OnPropertyChanged(nameof(RemiteNIF));
            }
        }

        /// <summary>
        /// Free text with no length limit in this class. Any limit must be enforced wherever the
        /// value is written out.
        /// </summary>
        public string RemiteObservaciones
        {
            get => _remiteObservaciones;
            set
            {
                if (value == _remiteObservaciones)
                {
                    return;
                }

                _remiteObservaciones = value;
                OnPropertyChanged(nameof(RemiteObservaciones));
            }
        }

        /// <summary>
        /// Only the Destinatario group has a Codigo property; there is no Remite counterpart to
        /// keep in step with it.
        /// </summary>
        public string DestinatarioCodigo
        {
            get => _destinatarioCodigo;
            set
            {
                if (value == _destinatarioCodigo)
                {
                    return;
                }

                _destinatarioCodigo = value;
                OnPropertyChanged(nameof(DestinatarioCodigo));
            }
        }

        public string DestinatarioPlaza
        {
            get => _destinatarioPlaza;
            set
            {
                if (value == _destinatarioPlaza)
                {
                    return;
                }

                _destinatarioPlaza = value;
                OnPropertyChanged(nameof(DestinatarioPlaza));
            }
        }

        public string DestinatarioNombre
        {
            get => _destinatarioNombre;
            set
            {
                if (value == _destinatarioNombre)
                {
                    return;
                }

                _destinatarioNombre = value;
                OnPropertyChanged(nameof(DestinatarioNombre));
            }
        }

        public string DestinatarioDireccion
        {
            get => _destinatarioDireccion;
            set
            {
                if (value == _destinatarioDireccion)
                {
                    return;
                }

                _destinatarioDireccion = value;
                OnPropertyChanged(nameof(DestinatarioDireccion));
            }
        }

        public string DestinatarioPoblacion
        {
            get => _destinatarioPoblacion;
            set
            {
                if (value == _destinatarioPoblacion)
                {
                    return;
                }

                _destinatarioPoblacion = value;
                OnPropertyChanged(nameof(DestinatarioPoblacion));
            }
        }

        public string DestinatarioProvincia
        {
            get => _destinatarioProvincia;
            set
            {
                if (value == _destinatarioProvincia)
                {
                    return;
                }

                _destinatarioProvincia = value;
                OnPropertyChanged(nameof(DestinatarioProvincia));
            }
        }

        public string DestinatarioPais
        {
            get => _destinatarioPais;
            set
            {
                if (value == _destinatarioPais)
                {
                    return;
                }

                _destinatarioPais = value;
                OnPropertyChanged(nameof(DestinatarioPais));
            }
        }

        /// <summary>
        /// Same rules as RemiteCP: text kept as given, compared ordinally, with no format check.
        /// </summary>
        public string DestinatarioCP
        {
            get => _destinatarioCP;
            set
            {
                if (value == _destinatarioCP)
                {
                    return;
                }

                _destinatarioCP = value;
                OnPropertyChanged(nameof(DestinatarioCP));
            }
        }

        public string DestinatarioTelefono
        {
            get => _destinatarioTelefono;
            set
            {
                if (value == _destinatarioTelefono)
                {
                    return;
                }

                _destinatarioTelefono = value;
                OnPropertyChanged(nameof(DestinatarioTelefono));
            }
        }

        public string DestinatarioMovil
        {
            get => _destinatarioMovil;
            set
            {
                if (value == _destinatarioMovil)
                {
                    return;
                }

                _destinatarioMovil = value;
                OnPropertyChanged(nameof(DestinatarioMovil));
            }
        }

        public string DestinatarioEmail
        {
            get => _destinatarioEmail;
            set
            {
                if (value == _destinatarioEmail)
                {
                    return;
                }

                _destinatarioEmail = value;
                OnPropertyChanged(nameof(DestinatarioEmail));
            }
        }

        public string DestinatarioObservaciones
        {
            get => _destinatarioObservaciones;
            set
            {
                if (value == _destinatarioObservaciones)
                {
                    return;
                }

                _destinatarioObservaciones = value;
                OnPropertyChanged(nameof(DestinatarioObservaciones));
            }
        }

        /// <summary>
        /// ATT exists only on the Destinatario side. Like the other strings, it starts empty and
        /// changes only through this setter or the positional constructor.
        /// </summary>
        public string DestinatarioATT
        {
            get => _destinatarioATT;
            set
            {
                if (value == _destinatarioATT)
                {
                    return;
                }

                _destinatarioATT = value;
                OnPropertyChanged(nameof(DestinatarioATT));
            }
        }

        public string DestinatarioDepartamento
        {
            get => _destinatarioDepartamento;
            set
            {
                if (value == _destinatarioDepartamento)
                {
                    return;
                }

                _destinatarioDepartamento = value;
                OnPropertyChanged(nameof(DestinatarioDepartamento));
            }
        }

        public string DestinatarioNIF
        {
            get => _destinatarioNIF;
            set
            {
                if (value == _destinatarioNIF)
                {
                    return;
                }

                _destinatarioNIF = value;
                OnPropertyChanged(nameof(DestinatarioNIF));
            }
        }

        /// <summary>
        /// Independent of ReferenciasTipo0: each keeps its own value and raises its own
        /// notification.
        /// </summary>
        public string ReferenciasTipoC
        {
            get => _referenciasTipoC;
            set
            {
                if (value == _referenciasTipoC)
                {
                    return;
                }

                _referenciasTipoC = value;
                OnPropertyChanged(nameof(ReferenciasTipoC));
            }
        }

        /// <summary>
        /// The last character is the digit 0, not the letter O; nameof keeps the reported name
        /// exactly matching this spelling.
        /// </summary>
        public string ReferenciasTipo0
        {
            get => _referenciasTipo0;
            set
            {
                if (value == _referenciasTipo0)
                {
                    return;
                }

                _referenciasTipo0 = value;
                OnPropertyChanged(nameof(ReferenciasTipo0));
            }
        }

        /// <summary>
        /// Decimal arithmetic keeps amounts such as 0.10m + 0.20m exactly equal to 0.30m. There is
        /// no sign or range check here.
        /// </summary>
        public decimal ImportesDebidos
        {
            get => _importesDebidos;
            set
            {
                if (value == _importesDebidos)
                {
                    return;
                }

                _importesDebidos = value;
                OnPropertyChanged(nameof(ImportesDebidos));
            }
        }

        /// <summary>
        /// Not derived from ImportesDebidos or any other amount. Each of the two is set and
        /// notified on its own.
        /// </summary>
        public decimal ImportesReembolso
        {
            get => _importesReembolso;
            set
            {
                if (value == _importesReembolso)
                {
                    return;
                }

                _importesReembolso = value;
                OnPropertyChanged(nameof(ImportesReembolso));
            }
        }

        /// <summary>
        /// An int alongside SeguroDescripcion and SeguroImporte. Setting one of the three leaves
        /// the other two untouched and notifies only its own name.
        /// </summary>
        public int Segurotipo
        {
            get => _segurotipo;
            set
            {
                if (value == _segurotipo)
                {
                    return;
                }

                _segurotipo = value;
                OnPropertyChanged(nameof(Segurotipo));
            }
        }

        public string SeguroDescripcion
        {
            get => _seguroDescripcion;
            set
            {
                if (value == _seguroDescripcion)
                {
                    return;
                }

                _seguroDescripcion = value;
                OnPropertyChanged(nameof(SeguroDescripcion));
            }
        }

        /// <summary>
        /// Last of the notifying properties. A property added after it needs both the equality
        /// check and an OnPropertyChanged(nameof(...)) call to behave like the rest.
        /// </summary>
        public decimal SeguroImporte
        {
            get => _seguroImporte;
            set
            {
                if (value == _seguroImporte)
                {
                    return;
                }

                _seguroImporte = value;
                OnPropertyChanged(nameof(SeguroImporte));
            }
        }

    }
}
