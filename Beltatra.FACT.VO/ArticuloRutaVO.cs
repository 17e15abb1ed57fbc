/*
 * Holds an article code, a name, a route code and a per-kilometre charging flag, with change
 * notification on the properties. Setters skip unchanged values. The constructors write fields
 * directly and raise no notifications.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    public class ArticuloRutaVO : BaseVO
    {
        private string _articuloCodigo;
        private string _nombre;
        private int _rutaCodigo;
        private bool _cargoPorKilometros;

        /// <summary>
        /// CargoPorKilometros is not assigned here, so it starts false.
        /// </summary>
        public ArticuloRutaVO()
        {
            //population code start

            _articuloCodigo = String.Empty;
            _nombre = String.Empty;
            _rutaCodigo = 0;

            //population code end
        }

        /// <summary>
        /// This constructor leaves CargoPorKilometros false as well. Strings are stored as given,
        /// including null.
        /// </summary>
        public ArticuloRutaVO(string _ArticuloCodigo, string _Nombre, int _RutaCodigo)
        {
            //population code start

            _articuloCodigo = _ArticuloCodigo;
            _nombre = _Nombre;
            _rutaCodigo = _RutaCodigo;

            //population code end
        }

        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set 
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                base.OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string Nombre
        {
            get { return _nombre; }
            set 
            {
                if (value == _nombre) return;
                _nombre = value;
                base.OnPropertyChanged("Nombre");
            }
        }

        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set 
            {
                if (value == _rutaCodigo) return;
                _rutaCodigo = value;
                base.OnPropertyChanged("RutaCodigo");
            }
        }

        /// <summary>
        /// Only this property holds the per-kilometre flag. It changes only through this setter,
        /// which notifies once per effective change.
        /// </summary>
        public bool CargoPorKilometros
        {
            get { return _cargoPorKilometros; }
            set 
            {
                if (value == _cargoPorKilometros) return;
                _cargoPorKilometros = value;
                base.OnPropertyChanged("CargoPorKilometros");
            }
        }
    }
}
