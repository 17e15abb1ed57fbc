/*
 * Holds an agency's name, code and CIF as strings and reports each change through
 * OnPropertyChanged, inherited from ObjectObservable, passing the property's own name.
 */
using Beltatra.Commons;

namespace Beltatra.Commons.VO
{
    public class AgenciaVO : ObjectObservable
    {
        private string _agenciaNombre;
        private string _agenciaCodigo;
        private string _agenciaCIF;

		/// <summary>
		/// Every field starts empty, so the getters return an empty string rather than null before
		/// any setter runs.
		/// </summary>
		public AgenciaVO()
        {
            _agenciaNombre = string.Empty;
            _agenciaCIF = string.Empty;
            _agenciaCodigo = string.Empty;
        }

		public string Nombre
        {
            get
            {
                return _agenciaNombre;
            }

            set
            {
                // Strings are compared by value, so assigning an equal string raises nothing,
                // while going from empty to null counts as a change and does raise.
                if (value != _agenciaNombre)
                {
                    _agenciaNombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

		public string Codigo
        {
            get
            {
                return _agenciaCodigo;
            }

            set
            {
                if (value != _agenciaCodigo)
                {
                    _agenciaCodigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

		public string CIF
        {
            get
            {
                return _agenciaCIF;
            }

            set
            {
                if (value != _agenciaCIF)
                {
                    _agenciaCIF = value;
                    OnPropertyChanged("CIF");
                }
            }
        }
    }
}
