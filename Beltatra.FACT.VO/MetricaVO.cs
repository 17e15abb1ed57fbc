/*
 * Records one usage metric: a date, client and user identity, the program, SQL and TxT versions,
 * an event with free-form data, and the machine name and machine user. Each setter returns early
 * when the value is unchanged, so a notification fires only on a real change. Both constructors
 * write the backing fields directly, so building an instance raises no notifications. Clone gives
 * a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class MetricaVO: BaseVO, ICloneable
    {
        #region Variables y propiedades internas

        private System.DateTime _fecha;
        public System.DateTime Fecha
        {
            get { return _fecha; }
            // If the value equals the current one, the setter returns before raising
            // OnPropertyChanged. Every property below follows this pattern. Strings compare by
            // content through ==, so assigning an equal but separate string is ignored.
            set { if (value == _fecha) return; _fecha = value; OnPropertyChanged("Fecha"); }
        }

        private string _codigoCliente;
        public string CodigoCliente
        {
            get { return _codigoCliente; }
            set { if (value == _codigoCliente) return; _codigoCliente = value; OnPropertyChanged("CodigoCliente"); }
        }

        private string _aliasCliente;
        public string AliasCliente
        {
            get { return _aliasCliente; }
            set { if (value == _aliasCliente) return; _aliasCliente = value; OnPropertyChanged("AliasCliente"); }
        }

        private string _codigoUsuario;
        public string CodigoUsuario
        {
            get { return _codigoUsuario; }
            set { if (value == _codigoUsuario) return; _codigoUsuario = value; OnPropertyChanged("CodigoUsuario"); }
        }

        private string _nombreUsuario;
        public string NombreUsuario
        {
            get { return _nombreUsuario; }
            set { if (value == _nombreUsuario) return; _nombreUsuario = value; OnPropertyChanged("NombreUsuario"); }
        }

        private string _versionPrograma;
        public string VersionPrograma
        {
            get { return _versionPrograma; }
            set { if (value == _versionPrograma) return; _versionPrograma = value; OnPropertyChanged("VersionPrograma"); }
        }

        private string _versionSQL;
        public string VersionSQL
        {
            get { return _versionSQL; }
            set { if (value == _versionSQL) return; _versionSQL = value; OnPropertyChanged("VersionSQL"); }
        }

        private string _versionTxT;
        public string VersionTxT
        {
            get { return _versionTxT; }
            set { if (value == _versionTxT) return; _versionTxT = value; OnPropertyChanged("VersionTxT"); }
        }

        private string _evento;
        public string Evento
        {
            get { return _evento; }
            set { if (value == _evento) return; _evento = value; OnPropertyChanged("Evento"); }
        }

        private string _data;
        public string Data
        {
            get { return _data; }
            set { if (value == _data) return; _data = value; OnPropertyChanged("Data"); }
        }

        /// <summary>
        /// Neither constructor sets NombreMaquina or UsuarioMaquina, so both stay null until
        /// assigned, while the other text fields start empty.
        /// </summary>
        private string _nombreMaquina;
        public string NombreMaquina { get { return _nombreMaquina; }
            set { if (value == _nombreMaquina) return; _nombreMaquina = value; OnPropertyChanged("NombreMaquina"); }
        }

        private string _usuarioMaquina;
        public string UsuarioMaquina {
            get { return _usuarioMaquina; }
            set { if (value == _usuarioMaquina) return; _usuarioMaquina = value; OnPropertyChanged("UsuarioMaquina"); }
        }

        #endregion

        #region Construcción

        /// <summary>
        /// Writes the fields directly instead of using the setters, so construction raises no
        /// change notifications. Fecha starts at UbConstantes.FechaBase and the ten text fields
        /// listed start empty.
        /// </summary>
        public MetricaVO()
        {
            _fecha = UbConstantes.FechaBase;
            _codigoCliente = string.Empty;
            _aliasCliente = string.Empty;
            _codigoUsuario = string.Empty;
            _nombreUsuario = string.Empty;
            _versionPrograma = string.Empty;
            _versionSQL = string.Empty;
            _versionTxT = string.Empty;
            _evento = string.Empty;
            _data = string.Empty;
        }

        /// <summary>
        /// Stores the ten values exactly as given, with no checks and no notifications. The two
        /// machine fields stay null.
        /// </summary>
        public MetricaVO(System.DateTime _Fecha, string _CodigoCliente, string _AliasCliente, string _CodigoUsuario, string _NombreUsuario,
            string _VersionPrograma, string _VersionSQL, string _VersionTxT, string _Evento, string _Data)
        {
            _fecha = _Fecha;
            _codigoCliente = _CodigoCliente;
            _aliasCliente = _AliasCliente;
            _codigoUsuario = _CodigoUsuario;
            _nombreUsuario = _NombreUsuario;
            _versionPrograma = _VersionPrograma;
            _versionSQL = _VersionSQL;
            _versionTxT = _VersionTxT;
            _evento = _Evento;
            _data = _Data;
        }

        #endregion


        #region implementación ICloneable
        /// <summary>
        /// MemberwiseClone makes a shallow copy: a new MetricaVO holding the same field values,
        /// including any fields declared in BaseVO. Strings cannot be changed in place, so the copy
        /// and the original do not affect each other through them.
        /// </summary>
        public object Clone()
        {
            return (MetricaVO)this.MemberwiseClone();
        }
        #endregion

    }
}
