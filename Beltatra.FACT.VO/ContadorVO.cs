/*
 * Bundles the numbering values for one configuration: a current Numero, a group of IdConfig keys,
 * several counter values, the entry and removal dates, and the user. Every property backed by a
 * private field skips an assignment equal to the stored value, and otherwise updates the field and
 * calls OnPropertyChanged with its own name. Four auto-implemented properties sit outside that
 * pattern. Clone returns a shallow copy, so advancing a counter on the copy leaves the original
 * untouched.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Contadores de numeración de la empresa.
    /// </summary>
    [Serializable()]
    public class ContadorVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// All numeric fields are 64-bit and start at zero; the constructor's explicit zeroes match
        /// what the runtime would give them anyway.
        /// </summary>
        private long _numero;
        private long _idConfigEmpresa;
        private long _idConfigEmita;
        private long _idConfigNumero;
        private long _idConfigRemesa;
        private long _idConfigCliente;
        private long _idConfigPersonaAlbaran;
        private long _idConfigPersonaFactura;
        private long _idConfigEmail;
        private long _idConfigExpediente;
        private long _idConfigAnticipo;
        private long _pruebaAbonoContador;
        /// <summary>
        /// Fecha and FechaBaja start at DateTime.MinValue, so an unassigned instance reports that
        /// value for both.
        /// </summary>
        private DateTime _fecha;
        private DateTime _fechaBaja;
        private string _usuario;
        private long _remesaContador;
        private long _clienteCodigoContador;
        private long _lLamadaContador;
        private long _recogidaContador;
        private long _albaranContador;
        #endregion

        #region Constructores
        /// <summary>
        /// Only the backing fields are set here; the auto-implemented IdConfig properties are not
        /// touched and start at 0 by default.
        /// </summary>
        public ContadorVO()
        {
            _numero = 0;
            _idConfigEmpresa = 0;
            _idConfigEmita = 0;
            _idConfigNumero = 0;
            _idConfigRemesa = 0;
            _idConfigCliente = 0;
            _idConfigPersonaAlbaran = 0;
            _idConfigPersonaFactura = 0;
            _idConfigEmail = 0;
            _idConfigExpediente = 0;
            _idConfigAnticipo = 0;
            _pruebaAbonoContador = 0;
            _fecha = DateTime.MinValue;
            _fechaBaja = DateTime.MinValue;
            _usuario = string.Empty;
            _remesaContador = 0;
            _clienteCodigoContador = 0;
            _lLamadaContador = 0;
            _recogidaContador = 0;
            _albaranContador = 0;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Long comparison is exact, so any change to Numero, even by one, is stored and raises
        /// "Numero", while assigning the same number twice raises nothing the second time.
        /// </summary>
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (value == _numero)
                    return;

                _numero = value;
                // The name passed to OnPropertyChanged is a string literal, so renaming a property
                // here means changing this string as well; otherwise listeners keyed on the old
                // name stop matching.
                OnPropertyChanged("Numero");
            }
        }
        public long IdConfigEmpresa
        {
            get { return _idConfigEmpresa; }
            set
            {
                if (value == _idConfigEmpresa)
                    return;

                _idConfigEmpresa = value;
                OnPropertyChanged("IdConfigEmpresa");
            }
        }
        public long IdConfigEmita
        {
            get { return _idConfigEmita; }
            set
            {
                if (value == _idConfigEmita)
                    return;

                _idConfigEmita = value;
                OnPropertyChanged("IdConfigEmita");
            }
        }
        public long IdConfigNumero
        {
            get { return _idConfigNumero; }
            set
            {
                if (value == _idConfigNumero)
                    return;

                _idConfigNumero = value;
                OnPropertyChanged("IdConfigNumero");
            }
        }
        public long IdConfigRemesa
        {
            get { return _idConfigRemesa; }
            set
            {
                if (value == _idConfigRemesa)
                    return;

                _idConfigRemesa = value;
                OnPropertyChanged("IdConfigRemesa");
            }
        }
        public long IdConfigCliente
        {
            get { return _idConfigCliente; }
            set
            {
                if (value == _idConfigCliente)
                    return;

                _idConfigCliente = value;
                OnPropertyChanged("IdConfigCliente");
            }
        }
        public long IdConfigPersonaAlbaran
        {
            get { return _idConfigPersonaAlbaran; }
            set
            {
                if (value == _idConfigPersonaAlbaran)
                    return;

                _idConfigPersonaAlbaran = value;
                OnPropertyChanged("IdConfigPersonaAlbaran");
            }
        }
        public long IdConfigPersonaFactura
        {
            get { return _idConfigPersonaFactura; }
            set
            {
                if (value == _idConfigPersonaFactura)
                    return;

                _idConfigPersonaFactura = value;
                OnPropertyChanged("IdConfigPersonaFactura");
            }
        }
        public long IdConfigEmail
        {
            get { return _idConfigEmail; }
            set
            {
                if (value == _idConfigEmail)
                    return;

                _idConfigEmail = value;
                OnPropertyChanged("IdConfigEmail");
            }
        }
        public long IdConfigExpediente
        {
            get { return _idConfigExpediente; }
            set
            {
                if (value == _idConfigExpediente)
                    return;

                _idConfigExpediente = value;
                OnPropertyChanged("IdConfigExpediente");
            }
        }
        public long IdConfigAnticipo
        {
            get { return _idConfigAnticipo; }
            set
            {
                if (value == _idConfigAnticipo)
                    return;

                _idConfigAnticipo = value;
                OnPropertyChanged("IdConfigAnticipo");
            }
        }
        public long PruebaAbonoContador
        {
            get { return _pruebaAbonoContador; }
            set
            {
                if (value == _pruebaAbonoContador)
                    return;

                _pruebaAbonoContador = value;
                OnPropertyChanged("PruebaAbonoContador");
            }
        }
        // The counters that ContadoresDAL's Obtener methods draw
        public long IdConfigNumeroAlbaran { get; set; }
        /// <summary>
        /// These auto-implemented properties store whatever is assigned without comparing and raise
        /// no OnPropertyChanged, so anything that relies on change notifications never sees their
        /// updates.
        /// </summary>
        public long IdConfigNumeroLlamada { get; set; }
        public long IdConfigUrbanoRecogida { get; set; }
        public long IdConfigUrbanoServicio { get; set; }
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality uses ticks only; assigning the same instant with a different
                // Kind returns here and keeps the old Kind.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        public DateTime FechaBaja
        {
            get { return _fechaBaja; }
            set
            {
                if (value == _fechaBaja)
                    return;

                _fechaBaja = value;
                OnPropertyChanged("FechaBaja");
            }
        }
        /// <summary>
        /// Usuario starts as string.Empty; assigning null is accepted and triggers a notification,
        /// since null is not equal to "".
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
        /// RemesaContador and the counters that follow are plain stored values. Nothing in this
        /// class increments them, so any advance has to be written back through these setters.
        /// </summary>
        public long RemesaContador
        {
            get { return _remesaContador; }
            set
            {
                if (value == _remesaContador)
                    return;

                _remesaContador = value;
                OnPropertyChanged("RemesaContador");
            }
        }
        public long ClienteCodigoContador
        {
            get { return _clienteCodigoContador; }
            set
            {
                if (value == _clienteCodigoContador)
                    return;

                _clienteCodigoContador = value;
                OnPropertyChanged("ClienteCodigoContador");
            }
        }
        /// <summary>
        /// The property name capitalizes both L's of LLamadaContador, and the same spelling is
        /// passed to OnPropertyChanged, so listeners must match it exactly.
        /// </summary>
        public long LLamadaContador
        {
            get { return _lLamadaContador; }
            set
            {
                if (value == _lLamadaContador)
                    return;

                _lLamadaContador = value;
                OnPropertyChanged("LLamadaContador");
            }
        }
        public long RecogidaContador
        {
            get { return _recogidaContador; }
            set
            {
                if (value == _recogidaContador)
                    return;

                _recogidaContador = value;
                OnPropertyChanged("RecogidaContador");
            }
        }
        public long AlbaranContador
        {
            get { return _albaranContador; }
            set
            {
                if (value == _albaranContador)
                    return;

                _albaranContador = value;
                OnPropertyChanged("AlbaranContador");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// MemberwiseClone copies all fields, including the hidden backing fields of the
        /// auto-properties and anything declared in BaseVO. Every field of this class is a value
        /// type or an immutable string, so the copy's values can be changed without affecting the
        /// source.
        /// </summary>
        public object Clone()
        {
            return (ContadorVO)this.MemberwiseClone();
        }
        #endregion
    }
}
