/*
 * Holds a word and its abbreviation as two strings. Each setter calls the inherited
 * OnPropertyChanged with the property name only when the new value differs from the stored one.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Objeto Fact_AbreviaturaVO  
    /// </summary>
    public class AbreviaturaVO : BaseVO
    {
        #region Atributos Privados

        private string _palabra;
        private string _abreviatura;

        #endregion

        #region Constructores

        /// <summary>
        /// Both values start as empty strings rather than null.
        /// </summary>
        public AbreviaturaVO()
        {
            _palabra = string.Empty;
            _abreviatura = string.Empty;
        }

        /// <summary>
        /// Stores the arguments as given and bypasses the setters, so no notification is raised and
        /// a null argument stays null.
        /// </summary>
        public AbreviaturaVO(string _Palabra, string _Abreviatura)
        {
            _palabra = _Palabra;
            _abreviatura = _Abreviatura;
        }

        #endregion

        #region Propiedades

        public string Palabra
        {
            get
            {
                return _palabra;
            }
            set
            {
                // String != compares by value and by case, so assigning the same text again is
                // silent, while changing "km" to "KM" stores it and notifies.
                if (value != _palabra)
                {
                    _palabra = value;
                    OnPropertyChanged("Palabra");
                }
            }
        }

        public string Abreviatura
        {
            get
            {
                return _abreviatura;
            }
            set
            {
                if (value != _abreviatura)
                {
                    _abreviatura = value;
                    OnPropertyChanged("Abreviatura");
                }
            }
        }

        #endregion
    }
}
