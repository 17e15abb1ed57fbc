/*
 * Describes one named status with a numeric code and a Fijo flag, as a BaseVO whose three
 * properties call OnPropertyChanged only when given a different value. The parameterless
 * constructor gives code 0, an empty name and Fijo false. The other constructor stores its
 * arguments as given, a null name included, without raising notifications.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class EstadoPropioVO : BaseVO
    {
        #region Variables

        private long _estadoPropioCodigo;
        private string _estadoPropioNombre;
        private bool _estadoPropioFijo;

        #endregion Variables

        public EstadoPropioVO()
        {
            _estadoPropioCodigo = 0;
            _estadoPropioNombre = string.Empty;
            _estadoPropioFijo = false;
        }

        public EstadoPropioVO(long _EstadoPropioCodigo, string _EstadoPropioNombre, bool _EstadoPropioFijo)
        {
            this._estadoPropioCodigo = _EstadoPropioCodigo;
            this._estadoPropioNombre = _EstadoPropioNombre;
            this._estadoPropioFijo = _EstadoPropioFijo;
        }

        #region Propiedades

        public long EstadoPropioCodigo
        {
            get { return _estadoPropioCodigo; }
            set
            {
                if (value == _estadoPropioCodigo) return;
                _estadoPropioCodigo = value;
                OnPropertyChanged("EstadoPropioCodigo");
            }
        }

        public string EstadoPropioNombre
        {
            get { return _estadoPropioNombre; }
            set
            {
                if (value == _estadoPropioNombre) return;
                _estadoPropioNombre = value;
                OnPropertyChanged("EstadoPropioNombre");
            }
        }

        public bool EstadoPropioFijo
        {
            get { return _estadoPropioFijo; }
            set
            {
                if (value == _estadoPropioFijo) return;
                _estadoPropioFijo = value;
                OnPropertyChanged("EstadoPropioFijo");
            }
        }

        #endregion Propiedades

        #region Métodos
        // Implement IClonable interface
        public object Clone()
        {
            // Shallow copy through MemberwiseClone; the fields declared here are a long, a string
            // and a bool, so assigning them on the copy leaves the original's values unchanged.
            return MemberwiseClone();
        }
        #endregion Métodos
    }
}
