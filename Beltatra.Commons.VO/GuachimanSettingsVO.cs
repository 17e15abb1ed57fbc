/*
 * Keeps the settings for ping activity, a client, an agency and a platform, and reports each
 * change through OnPropertyChanged with the property name. Setters raise the notification only
 * when the new value differs from the stored one. The nested agency is its own ObjectObservable,
 * so edits to its Nombre, Codigo or CIF notify on that object and not on this one. Only replacing
 * the whole Agencia raises "Agencia" here.
 */
using System;
using Beltatra.Commons;

namespace Beltatra.Commons.VO
{
    [Serializable()]
    public class GuachimanSettingsVO : ObjectObservable
    {
        private bool _pingActivo;
        private int _pingInterval;
        private string _clienteNombre;
        private string _clienteCodigo;

        private AgenciaVO _agencia;

        private string _plataformaNombre;
        private string _plataformaCodigo;
        private String _guid;

        public GuachimanSettingsVO()
        {
            _pingActivo = false;
            // The interval starts at 1, and the setter accepts any int, zero and negative values
            // included.
            _pingInterval = 1;
            _clienteNombre = string.Empty;
            _clienteCodigo = string.Empty;
            
            _plataformaNombre = string.Empty;
            _plataformaCodigo = string.Empty;

            // This Guid string starts empty and nothing here generates it, unlike BaseVO, which
            // creates one in its constructor.
            _guid = string.Empty;
            // The agency is created up front, so Agencia is not null on a new object and callers
            // can read Agencia.Nombre without checking it first.
            _agencia = new AgenciaVO();
        }

        public bool PingActivo
        {
            get
            {
                return _pingActivo;
            }

            set
            {
                if (value != _pingActivo)
                {
                    _pingActivo = value;
                    OnPropertyChanged("PingActivo");
                }
            }
        }

        public int PingInterval
        {
            get
            {
                return _pingInterval;
            }

            set
            {
                if (value != _pingInterval)
                {
                    _pingInterval = value;
                    OnPropertyChanged("PingInterval");
                }
            }
        }

        public string ClienteNombre
        {
            get
            {
                return _clienteNombre;
            }

            set
            {
                if (value != _clienteNombre)
                {
                    _clienteNombre = value;
                    OnPropertyChanged("ClienteNombre");
                }
            }
        }

        public string ClienteCodigo
        {
            get
            {
                return _clienteCodigo;
            }

            set
            {
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
            }
        }

        public AgenciaVO Agencia
        {
            get
            {
                return _agencia;
            }

            set
            {
                // AgenciaVO defines no equality operator, so this compares references. Assigning a
                // different instance with identical values still raises the notification, while
                // reassigning the same instance does not.
                if (value != _agencia)
                {
                    _agencia = value;
                    OnPropertyChanged("Agencia");
                }
            }
        }

        public string PlataformaNombre
        {
            get
            {
                return _plataformaNombre;
            }

            set
            {
                if (value != _plataformaNombre)
                {
                    _plataformaNombre = value;
                    OnPropertyChanged("PlataformaNombre");
                }
            }
        }

        public string PlataformaCodigo
        {
            get
            {
                return _plataformaCodigo;
            }

            set
            {
                if (value != _plataformaCodigo)
                {
                    _plataformaCodigo = value;
                    OnPropertyChanged("PlataformaCodigo");
                }
            }
        }

        /// <summary>
        /// Inside this class the name Guid means this string property, so code here needs the full
        /// type name to reach System.Guid.
        /// </summary>
        public string Guid
        {
            get
            {
            return _guid;
            }

            set
            {
                if (value != _guid)
                {
                    _guid = value;
                    OnPropertyChanged("Guid");
                }
            }
        }
        
    }
}
