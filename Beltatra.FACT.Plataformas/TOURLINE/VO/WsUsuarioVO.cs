/*
 * Holds per-client web-service settings: a ClienteCodigo, a Usuario and Clave pair, lists of
 * ServicioVO and VehiculoVO entries, and a Produccion flag that defaults to false. Each setter
 * compares the new value with the stored one and calls OnPropertyChanged only on change. The lists
 * are compared by reference, so editing a list's contents raises nothing. The constructors set the
 * strings and the flag through their fields, but the two lists through their properties.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TOURLINE.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class WsUsuarioVO : BaseVO
    {
        #region Datos
        private string _clienteCodigo;
        private string _usuario;
        private string _clave;
        private List<ServicioVO> _servicios;
        private List<VehiculoVO> _vehiculos;
        private bool _produccion;
        #endregion

        #region Constructores
        public WsUsuarioVO()
        {
            _clienteCodigo = String.Empty;
            _usuario = String.Empty;
            _clave = String.Empty;
            // Going through the properties means the two lists raise notifications during
            // construction, while the other four fields stay silent.
            Servicios = new List<ServicioVO>();
            Vehiculos = new List<VehiculoVO>();
            _produccion = false;
        }

        public WsUsuarioVO(
            string _ClienteCodigo,
            string _Usuario,
            string _Clave,
            List<ServicioVO> _Servicios,
            List<VehiculoVO> _Vehiculos,
            bool _Produccion
        )
        {
            _clienteCodigo = _ClienteCodigo;
            _usuario = _Usuario;
            _clave = _Clave;
            // The caller's lists are kept by reference, so an instance shares them with whoever
            // built it. A null list is stored as given.
            Servicios = _Servicios;
            Vehiculos = _Vehiculos;
            _produccion = _Produccion;
        }
        #endregion

        #region Propiedades
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                {
                    return;
                }
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                {
                    return;
                }
                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }

        public string Clave
        {
            get { return _clave; }
            set
            {
                if (value == _clave)
                {
                    return;
                }
                _clave = value;
                OnPropertyChanged("Clave");
            }
        }

        public List<ServicioVO> Servicios
        {
            get { return _servicios; }
            set
            {
                // This is a reference comparison: assigning the same list instance is ignored,
                // while a different list with identical items counts as a change.
                if (value == _servicios)
                {
                    return;
                }
                _servicios = value;
                OnPropertyChanged("Servicios");
            }
        }

        public List<VehiculoVO> Vehiculos
        {
            get { return _vehiculos; }
            set
            {
                if (value == _vehiculos)
                {
                    return;
                }
                _vehiculos = value;
                OnPropertyChanged("Vehiculos");
            }
        }

        public bool Produccion
        {
            get { return _produccion; }
            set
            {
                // For a bool this is a plain value check, so only a real flip between true and
                // false reaches OnPropertyChanged. Nothing in this class acts on the flag itself.
                if (value == _produccion)
                {
                    return;
                }
                _produccion = value;
                OnPropertyChanged("Produccion");
            }
        }
        #endregion
    }
}
