/*
 * Holds one client's code, business name, NombreFenlarexl, the DatosUtilizarEn choice that picks
 * which data set is printed on documents, and a town, street address and postal code. Each
 * property setter stores the value and raises OnPropertyChanged with the property's name only when
 * the value differs, while both constructors write the fields directly. Clone returns a shallow
 * copy of the whole object.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Cliente instance object Cli5VO.
    /// </summary>
    public class Cli5VO : BaseVO, ICloneable
    {
        #region "--CONSTRUCTORS--"
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public Cli5VO() : base()
        {
            // Strings start as empty rather than null, and DatosUtilizar starts at
            // DatosUtilizarEn.Fiscales until a caller changes it.
            _codigo = string.Empty;
            _razonSocial = string.Empty;
            _nombreFenlarexl = string.Empty;
            _datosUtilizar = DatosUtilizarEn.Fiscales;
            _poblacion = string.Empty;
            _direccion = string.Empty;
            _codigoPostal = string.Empty;
        }
        /// <summary>
        /// Constructor de cliente Cli5VO con parámetros.
        /// </summary>
        public Cli5VO(string _Codigo, string _RazonSocial, string _NombreFenlarexl, DatosUtilizarEn _DatosUtilizar, string _Poblacion, string _Direccion, string _CodigoPostal) : base()
        {
            // Arguments go straight into the backing fields, so no change notification is raised
            // while constructing, and null arguments are stored unchanged.
            _codigo = _Codigo;
            _razonSocial = _RazonSocial;
            _nombreFenlarexl = _NombreFenlarexl;
            _datosUtilizar = _DatosUtilizar;
            _poblacion = _Poblacion;
            _direccion = _Direccion;
            _codigoPostal = _CodigoPostal;
        }
        #endregion

        #region "--PROPERTIES--"
        private string _codigo;
        /// <summary>
        /// Código del cliente.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // For strings, == compares content, so assigning "C001" when Codigo already holds
                // an equal "C001" from another source returns early and raises no notification;
                // assigning "C002" stores it and raises OnPropertyChanged("Codigo").
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        private string _razonSocial;
        /// <summary>
        /// Razón social del cliente.
        /// </summary>
        public string RazonSocial
        {
            get { return _razonSocial; }
            set
            {
                if (value == _razonSocial) return;
                _razonSocial = value;
                OnPropertyChanged("RazonSocial");
            }
        }

        private string _nombreFenlarexl;
        /// <summary>
        /// Nombre fenlarexl del cliente.
        /// </summary>
        public string NombreFenlarexl
        {
            get { return _nombreFenlarexl; }
            set
            {
                if (value == _nombreFenlarexl) return;
                _nombreFenlarexl = value;
                OnPropertyChanged("NombreFenlarexl");
            }
        }

        private DatosUtilizarEn _datosUtilizar;
        /// <summary>
        /// Indica qué datos utilizará el cliente a la hora de imprimir facturas, albaranes, albaranes2, etc.
        /// </summary>
        public DatosUtilizarEn DatosUtilizar
        {
            get { return _datosUtilizar; }
            set
            {
                // Enum values compare by value, so setting the same DatosUtilizarEn member twice
                // raises the notification only the first time.
                if (value == _datosUtilizar) return;
                _datosUtilizar = value;
                OnPropertyChanged("DatosUtilizar");
            }
        }

        private string _poblacion;
        /// <summary>
        /// Población del cliente.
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

        private string _direccion;
        /// <summary>
        /// Dirección del cliente.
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

        private string _codigoPostal;
        /// <summary>
        /// Código postal del cliente.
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
        #endregion

        #region "METODOS PÚBLICOS"
        /// <summary>
        /// Método que clona el objeto y lo retorna
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every instance field, inherited BaseVO fields included, by
            // reference or by value. Here that is only strings and an enum, so changing a property
            // on the copy does not change the original.
            return (Cli5VO)this.MemberwiseClone();
        }
        #endregion

    }
}
