/*
 * Holds one stored mail record as a change-notifying BaseVO: sender address and name, recipient,
 * copy and blind-copy addresses as single strings, subject, body, two dates, and transmitted and
 * expired flags plus a mail type. Every setter compares with the stored value and calls
 * OnPropertyChanged with the property's name only when it differs, so assigning the same value
 * again raises nothing. Clone returns a shallow copy via MemberwiseClone.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class EmailVO : BaseVO, ICloneable
    {
        #region Variables

        /// <summary>
        /// Codigo is left at 0 by both constructors.
        /// </summary>
        private long _codigo;
        private string _remitenteEmail;
        private string _remitenteNombre;
        private string _destinatarioEmail;
        private string _copiaEmail;
        private string _asunto;
        private DateTime _fecha;
        private DateTime _fechaLimite;
        private string _cuerpo;
        private bool _transmitido;
        /// <summary>
        /// Neither constructor sets _copiaOcultaEmail, _caducado or _tipoEmail, so they start as
        /// null, false and the enum's zero value.
        /// </summary>
        private string _copiaOcultaEmail;
        private bool _caducado;
        private TipoEmailEn _tipoEmail;

        #endregion Variables

        /// <summary>
        /// Text fields start empty rather than null and both dates start at UbConstantes.FechaBase,
        /// so a fresh record has no null text except CopiaOcultaEmail.
        /// </summary>
        public EmailVO()
        {
            _remitenteEmail = string.Empty;
            _remitenteNombre = string.Empty;
            _destinatarioEmail = string.Empty;
            _copiaEmail = string.Empty;
            _asunto = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _fechaLimite = UbConstantes.FechaBase;
            _cuerpo = string.Empty;
            _transmitido = false;
        }

        /// <summary>
        /// Writes the arguments straight to the fields, so no change notification is raised and
        /// nulls are stored as given.
        /// </summary>
        public EmailVO(string _RemitenteEmail, string _RemitenteNombre, string _DestinatarioEmail, string _CopiaEmail, string _Asunto, DateTime _Fecha, DateTime _FechaLimite, string _Cuerpo, string _Adjuntos, bool _Transmitido)
        {
            this._remitenteEmail = _RemitenteEmail;
            this._remitenteNombre = _RemitenteNombre;
            this._destinatarioEmail = _DestinatarioEmail;
            this._copiaEmail = _CopiaEmail;
            this._asunto = _Asunto;
            this._fecha = _Fecha;
            this._fechaLimite = _FechaLimite;
            this._cuerpo = _Cuerpo;
            this._transmitido = _Transmitido;
        }

        #region Propiedades

        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public string RemitenteEmail
        {
            get { return _remitenteEmail; }
            set
            {
                // String comparison is by value, so assigning an equal string held in a different
                // instance raises nothing, while null versus empty counts as a change.
                if (value == _remitenteEmail) return;
                _remitenteEmail = value;
                OnPropertyChanged("RemitenteEmail");
            }
        }

        public string RemitenteNombre
        {
            get { return _remitenteNombre; }
            set
            {
                if (value == _remitenteNombre) return;
                _remitenteNombre = value;
                OnPropertyChanged("RemitenteNombre");
            }
        }

        public string DestinatarioEmail
        {
            get { return _destinatarioEmail; }
            set
            {
                if (value == _destinatarioEmail) return;
                _destinatarioEmail = value;
                OnPropertyChanged("DestinatarioEmail");
            }
        }

        public string CopiaEmail
        {
            get { return _copiaEmail; }
            set
            {
                if (value == _copiaEmail) return;
                _copiaEmail = value;
                OnPropertyChanged("CopiaEmail");
            }
        }

        public string Asunto
        {
            get { return _asunto; }
            set
            {
                if (value == _asunto) return;
                _asunto = value;
                OnPropertyChanged("Asunto");
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind is
                // treated as unchanged and not stored.
                if (value == _fecha) return;
                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }

        public DateTime FechaLimite
        {
            get { return _fechaLimite; }
            set
            {
                if (value == _fechaLimite) return;
                _fechaLimite = value;
                OnPropertyChanged("FechaLimite");
            }
        }

        public string Cuerpo
        {
            get { return _cuerpo; }
            set
            {
                if (value == _cuerpo) return;
                _cuerpo = value;
                OnPropertyChanged("Cuerpo");
            }
        }

        public bool Transmitido
        {
            get { return _transmitido; }
            set
            {
                if (value == _transmitido) return;
                _transmitido = value;
                OnPropertyChanged("Transmitido");
            }
        }

        public string CopiaOcultaEmail
        {
            get { return _copiaOcultaEmail; }
            set
            {
                if (value == _copiaOcultaEmail) return;
                _copiaOcultaEmail = value;
                OnPropertyChanged("CopiaOcultaEmail");
            }
        }

        public bool Caducado
        {
            get { return _caducado; }
            set
            {
                if (value == _caducado) return;
                _caducado = value;
                OnPropertyChanged("Caducado");
            }
        }

        public TipoEmailEn TipoEmail
        {
            get { return _tipoEmail; }
            set
            {
                if (value == _tipoEmail) return;
                _tipoEmail = value;
                OnPropertyChanged("TipoEmail");
            }
        }

        #endregion Propiedades

        #region Métodos

        // Implement IClonable interface
        public object Clone()
        {
            // MemberwiseClone copies every field; the strings are immutable and shared, so
            // assigning a property on the copy does not change the original's values.
            return MemberwiseClone();
        }
        #endregion Métodos
    }
}
