/*
 * Holds a code and a name as strings. Setters notify through the inherited OnPropertyChanged when
 * a value changes, and ICloneable is implemented with a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Objeto ActividadVO
    /// </summary>
    public class ActividadVO : BaseVO, System.ICloneable
    {
        #region Atributos Privados

        private string _codigo;
        private string _nombre;

        #endregion

        #region Constructores

        /// <summary>
        /// Both strings start empty, not null.
        /// </summary>
        public ActividadVO()
        {
            _codigo = string.Empty;
            _nombre = string.Empty;
        }

        /// <summary>
        /// Assigns fields directly, so construction raises no notifications.
        /// </summary>
        public ActividadVO(string _Codigo, string _Nombre)
        {
            _codigo = _Codigo;
            _nombre = _Nombre;
        }

        #endregion

        #region Propiedades

        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Assigning a code equal to the current one, compared by value and case, is
                // silent.
                if (value != _codigo)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                if (value != _nombre)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// MemberwiseClone copies every field one level deep, including any declared in BaseVO. The
        /// two string fields are immutable, so later setter calls on the copy leave the original's
        /// code and name unchanged.
        /// </summary>
        public object Clone()
        {
            return (ActividadVO)this.MemberwiseClone();
        }

        #endregion
    }
}
