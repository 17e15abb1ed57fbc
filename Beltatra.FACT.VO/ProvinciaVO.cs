/*
 * Holds five string values as change-notifying properties, and each setter stores and notifies
 * only when the new text differs from the current text. The parameterless constructor sets every
 * field to string.Empty. The five-argument constructor writes the backing fields directly, so it
 * raises no notification and keeps any null it is given.
 */
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    public class ProvinciaVO : BaseVO
    {
        private string _paisISO3;
        private string _provinciaCodigo;
        private string _nombre;
        private string _capital;
        private string _comunidadAutonoma;
        
        #region Constructores

        /// <summary>
        /// Every field starts as string.Empty, so comparisons and concatenation work on a new
        /// instance without null checks.
        /// </summary>
        public ProvinciaVO()
        {
            _paisISO3 = string.Empty;
            _provinciaCodigo = string.Empty;
            _nombre = string.Empty;
            _capital = string.Empty;
            _comunidadAutonoma = string.Empty;
        }

        public ProvinciaVO(string _PaisISO3, 
                           string _ProvinciaCodigo, 
                           string _Nombre, 
                           string _Capital, 
                           string _ComunidadAutonoma)
        {
            _paisISO3 = _PaisISO3;
            _provinciaCodigo = _ProvinciaCodigo;
            _nombre = _Nombre;
            _capital = _Capital;
            _comunidadAutonoma = _ComunidadAutonoma;
        }
        #endregion

        #region Propiedades

        public string PaisISO3
        {
            get 
            {
                return _paisISO3;
            } 
            set 
            {
                // Ordinal string comparison: changing only the case, say "abc" to "ABC", counts as
                // a change and notifies, while assigning an identical string does not.
                if (value != _paisISO3)
                {
                    _paisISO3 = value;
                    OnPropertyChanged("PaisISO3");
                }
            }
        }

        public string ProvinciaCodigo
        {
            // The getter returns the field unchanged, so a null passed through the five-argument
            // constructor is read back as null.
            get { return _provinciaCodigo; } 
            set 
            {
                if (value != _provinciaCodigo)
                {
                    _provinciaCodigo = value;
                    // The literal must match the property name; a rename that misses it leaves the
                    // notification carrying the old name.
                    OnPropertyChanged("ProvinciaCodigo");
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
        public string Capital
        {
            get 
            {
                return _capital;
            } 
            set 
            {
                if (value != _capital)
                {
                    _capital = value;
                    OnPropertyChanged("Capital");
                }
            }
        }
        public string ComunidadAutonoma
        {
            get 
            {
                return _comunidadAutonoma;
            } 
            set 
            {
                if (value != _comunidadAutonoma)
                {
                    _comunidadAutonoma = value;
                    OnPropertyChanged("ComunidadAutonoma");
                }
            }
        }
        #endregion
    }
}
