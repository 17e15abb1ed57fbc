/*
 * Describes a machine by its name, user and operating system as strings, and reports each change
 * through OnPropertyChanged when the value differs.
 */
namespace Beltatra.Commons.VO
{
    public class MaquinaVO : ObjectObservable
    {
        private string _nombre;
        private string _usuario;
        private string _sistemaOperativo;

        /// <summary>
        /// This parameterless form starts every string empty, while the three-argument form stores
        /// its arguments as given, null included.
        /// </summary>
        public MaquinaVO()
        {
            _nombre = string.Empty;
            _usuario = string.Empty;
            _sistemaOperativo = string.Empty;
        }

        public MaquinaVO(string _Nombre, string _Usuario, string _SistemaOperativo)
        {
            // These lines write the fields directly, so no notification fires for the initial
            // values.
            _nombre = _Nombre;
            _usuario = _Usuario;
            _sistemaOperativo = _SistemaOperativo;
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }

            set
            {
                // Strings are compared by value and case: setting "PC1" over "PC1" raises nothing,
                // while "pc1" over "PC1" does raise.
                if (value != _nombre)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }

        public string Usuario
        {
            get
            {
                return _usuario;
            }

            set
            {
                if (value != _usuario)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }

        public string SistemaOperativo
        {
            get
            {
                return _sistemaOperativo;
            }

            set
            {
                if (value != _sistemaOperativo)
                {
                    _sistemaOperativo = value;
                    OnPropertyChanged("SistemaOperativo");
                }
            }
        }
    }
}
