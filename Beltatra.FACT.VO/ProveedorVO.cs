/*
 * Holds a record of three validated strings and a nested DireccionVO, with a shallow Clone. Unlike
 * the guarded setters in the sibling classes, every setter here notifies on every assignment, even
 * of an equal value. Both constructors go through the setters, so constructing an instance already
 * raises four notifications.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    public class ProveedorVO : BaseVO, ICloneable
    {
        private string _codigo;
        private string _razonSocial;
        private DireccionVO _direccion;
        private string _identificacionFiscal;

        #region Constructores

        public ProveedorVO()
        {
            // These defaults pass neither Required check, because RequiredAttribute rejects empty
            // strings by default, so a freshly built instance fails validation until Codigo,
            // RazonSocial and IdentificacionFiscal are filled.
            Codigo = string.Empty;
            RazonSocial = string.Empty;
            Direccion = new DireccionVO();
            IdentificacionFiscal = string.Empty;
        }

        public ProveedorVO(string _Codigo, 
                           string _RazonSocial, 
                           DireccionVO _Direccion, 
                           string _IdentificacionFiscal)
        {
            Codigo = _Codigo;
            RazonSocial = _RazonSocial;
            // The DireccionVO is stored by reference, not copied, so later edits to the caller's
            // object show through here; a null argument is kept as null.
            Direccion = _Direccion;
            IdentificacionFiscal = _IdentificacionFiscal;
        }

        #endregion Constructores

        #region Propiedades

        [Required(ErrorMessage = "El campo 'Código' es obligatorio.")]
        [MaxLengthEx(6, ErrorMessage = "El campo 'Código' admite como mucho {1} caracteres.")]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
                this.OnPropertyChanged("Codigo");
            }
        }

        [Required(ErrorMessage = "El campo 'Razón social' es obligatorio.")]
        [MaxLengthEx(50, ErrorMessage = "El campo 'Razón social' admite como mucho {1} caracteres.")]
        public string RazonSocial
        {
            get
            {
                return _razonSocial;
            }
            set
            {
                _razonSocial = value;
                this.OnPropertyChanged("RazonSocial");
            }
        }

        public DireccionVO Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                _direccion = value;
                this.OnPropertyChanged("Direccion");
            }
        }

        [Required(ErrorMessage = "El campo 'CIF' es obligatorio.")]
        [MaxLengthEx(20, ErrorMessage = "El campo 'CIF' admite como mucho {1} caracteres.")]
        public string IdentificacionFiscal
        {
            get
            {
                return _identificacionFiscal;
            }
            set
            {
                _identificacionFiscal = value;
                this.OnPropertyChanged("IdentificacionFiscal");
            }
        }
        #endregion Propiedades

        #region Métodos

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Sharing the strings is harmless because they
            // are immutable, but Direccion points to the same DireccionVO, so editing
            // clone.Direccion changes the original's address too; assign a new DireccionVO to the
            // copy to separate them.
            return this.MemberwiseClone();
        }

        #endregion Métodos
    }
}
