using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Value Object que hace referencia a un CECO de un cliente.
    /// </summary>
    public class CecoVO : BaseVO, ICloneable
    {
        #region "--CONSTRUCTORES--"
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public CecoVO() : base()
        {
            _clienteCodigo = string.Empty;
            _codigo = string.Empty;
            _nombre = string.Empty;
        }
        /// <summary>
        /// Constructor por valores
        /// </summary>
        public CecoVO(string _ClienteCodigo, string _Codigo, string _Descripcion) : base()
        {
            // The third argument is stored as Nombre. The fields are set directly, so no
            // notification is raised.
            _clienteCodigo = _ClienteCodigo;
            _codigo = _Codigo;
            _nombre = _Descripcion;
        }
        #endregion

        #region "--PROPIEDADES--"
        private string _clienteCodigo;
        /// <summary>
        /// Código del cliente al que pertenece el CECO.
        /// </summary>
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        private string _codigo;
        /// <summary>
        /// Código del CECO.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        private string _nombre;
        /// <summary>
        /// Nombre del CECO
        /// </summary>
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        #endregion

        #region "--METODOS PUBLICOS"
        /// <summary>
        /// Clona el objeto y lo retorna
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every field shallowly, including those declared in BaseVO, so
            // any reference held there is shared by original and copy. The strings here are
            // immutable, so changing a property on the copy leaves the original untouched. The
            // result is typed object and callers must cast it back.
            return (CecoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
