/*
 * Extends a LocalVO price row with a notified integer quantity and plain Activo and Posicion
 * values, starting from the base's empty defaults.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class LocalCantidadVO : LocalVO
    {
        public LocalCantidadVO()
            : base()
        {
            _cantida = 0;
        }

        private int _cantida;

        public int Cantidad
        {
            get { return _cantida; }
            set
            {
                if (value != _cantida)
                {
                    _cantida = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        /// <summary>
        /// Activo and Posicion are auto-properties, so unlike Cantidad, changing them raises no
        /// OnPropertyChanged event.
        /// </summary>
        public bool Activo { get; set; }
        /// <summary>
        /// Posición de la línea en el listado de cantidades.
        /// </summary>
        public int Posicion { get; set; }
    }
}
