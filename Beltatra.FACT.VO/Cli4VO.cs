using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Value Object de cliente que retorna el código, nombre y dirección de facturación del cliente.
    /// </summary>
    public class Cli4VO : CliVO
    {
        #region "-- CONSTRUCTORS --"
        public Cli4VO() : base()
        {
            // All six hours start at UbConstantes.FechaBase, not at default(DateTime). An hour
            // that was never loaded compares equal to that constant.
            _horarioMananaI = UbConstantes.FechaBase;
            _horarioMananaO = UbConstantes.FechaBase;
            _horarioTardeI = UbConstantes.FechaBase;
            _horarioTardeO = UbConstantes.FechaBase;
            _horarioSabadoI = UbConstantes.FechaBase;
            _horarioSabadoO = UbConstantes.FechaBase;
            // Address parts start empty rather than null, though any setter can still store null.
            _poblacion = string.Empty;
            _codigoPostal = string.Empty;
            _via = string.Empty;
            _direccion = string.Empty;
            _numero = string.Empty;
            _piso = string.Empty;
        }
        #endregion
        #region "-- PROPERTIES --"

        private DateTime _horarioMananaI;
        /// <summary>
        /// Horario de inicio de la mañana
        /// </summary>
        public DateTime HorarioMananaI
        {
            get { return _horarioMananaI; }
            set
            {
                // DateTime == compares ticks and ignores Kind. Assigning the same instant with a
                // different Kind raises no notification, and the old Kind is kept.
                if (value == _horarioMananaI) return;
                _horarioMananaI = value;
                OnPropertyChanged("HorarioMananaI");
            }
        }
        private DateTime _horarioMananaO;
        /// <summary>
        /// Horario de fin de la mañana
        /// </summary>
        public DateTime HorarioMananaO
        {
            get { return _horarioMananaO; }
            set
            {
                if (value == _horarioMananaO) return;
                _horarioMananaO = value;
                OnPropertyChanged("HorarioMananaO");
            }
        }
        private DateTime _horarioTardeI;
        /// <summary>
        /// Horario de inicio de la tarde
        /// </summary>
        public DateTime HorarioTardeI
        {
            get { return _horarioTardeI; }
            set
            {
                // Start and end of each pair are set independently. No setter checks that the
                // start comes before the end.
                if (value == _horarioTardeI) return;
                _horarioTardeI = value;
                OnPropertyChanged("HorarioTardeI");
            }
        }
        private DateTime _horarioTardeO;
        /// <summary>
        /// Horario de fin de la tarde
        /// </summary>
        public DateTime HorarioTardeO
        {
            get { return _horarioTardeO; }
            set
            {
                if (value == _horarioTardeO) return;
                _horarioTardeO = value;
                OnPropertyChanged("HorarioTardeO");
            }
        }
        private DateTime _horarioSabadoI;
        /// <summary>
        /// Horario de inicio de los sábados
        /// </summary>
        public DateTime HorarioSabadoI
        {
            get { return _horarioSabadoI; }
            set
            {
                if (value == _horarioSabadoI) return;
                _horarioSabadoI = value;
                OnPropertyChanged("HorarioSabadoI");
            }
        }
        private DateTime _horarioSabadoO;
        /// <summary>
        /// Horario de fin de los sábados
        /// </summary>
        public DateTime HorarioSabadoO
        {
            get { return _horarioSabadoO; }
            set
            {
                if (value == _horarioSabadoO) return;
                _horarioSabadoO = value;
                OnPropertyChanged("HorarioSabadoO");
            }
        }

        private string _poblacion;
        /// <summary>
        /// Población del cliente
        /// </summary>
        public string Poblacion
        {
            get { return _poblacion; }
            set
            {
                if (value == _poblacion) return;
                _poblacion = value;
                OnPropertyChanged("Poblacion");
            }
        }
        private string _codigoPostal;
        /// <summary>
        /// Código postal del cliente
        /// </summary>
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (value == _codigoPostal) return;
                _codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
            }
        }
        private string _via;
        /// <summary>
        /// Atributo que identifica la vía de la dirección del cliente (Vía pública, Calle, Plaza, etc).
        /// </summary>
        public string Via
        {
            get { return _via; }
            set 
            {
                // Via is kept apart from Direccion, so the type of way and the rest of the address
                // change and notify separately.
                if (value == _via) return;
                _via = value;
                OnPropertyChanged("Via");
            }
        }
        private string _direccion;
        /// <summary>
        /// Dirección del cliente
        /// </summary>
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (value == _direccion) return;
                _direccion = value;
                OnPropertyChanged("Direccion");
            }
        }
        private string _numero;
        /// <summary>
        /// Número del cliente
        /// </summary>
        public string Numero
        {
            get { return _numero; }
            set
            {
                // Numero and Piso are text and are compared as strings, so " 3" and "3" count as
                // different values.
                if (value == _numero) return;
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }
        private string _piso;
        /// <summary>
        /// Piso del cliente
        /// </summary>
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (value == _piso) return;
                _piso = value;
                OnPropertyChanged("Piso");
            }
        }
        #endregion
    }
}
