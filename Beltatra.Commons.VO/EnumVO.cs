/*
 * Holds an integer value, a name and an untyped object with no change notification, and prints as
 * the name, a hyphen and the value.
 */
namespace Beltatra.Commons.VO
{
    public class EnumVO
    {
        private int _valor;
        private string _nombre;
        /// <summary>
        /// The constructor leaves this null until a caller assigns it.
        /// </summary>
        private object _enumerado;

		public EnumVO()
        {
            _valor = 0;
            _nombre = string.Empty;
        }

        public int Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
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
                _nombre = value;
            }
        }

        public object Enumerado
        {
            get
            {
                return _enumerado;
            }
            set
            {
                _enumerado = value;
            }
        }

        public override string ToString()
        {
            // For Nombre "Alta" and Valor 2 the result is "Alta-2". A null Nombre joins as empty,
            // giving "-2".
            return _nombre + "-" + _valor.ToString();
        }
    }

}
