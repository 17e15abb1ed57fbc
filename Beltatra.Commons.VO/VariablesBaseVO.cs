/*
 * Carries a server date-time and a publication string as an observable, serializable object whose
 * setters raise OnPropertyChanged only when the value changes.
 */
using System;

namespace Beltatra.Commons.VO
{
    [Serializable]
    public class VariablesBaseVO:ObjectObservable
    {
        private DateTime _servidorFechaHora;
        private string _Publicacion;
        
        public VariablesBaseVO()
        {
        }

        /// <summary>Fecha y hora calculadas por el WebService en el servidor</summary>
        public DateTime ServidorFechaHora
        {
            get
            {
                return _servidorFechaHora;
            }
            set
            {
                // DateTime == compares the ticks, so only a different instant raises the event.
                if (value == _servidorFechaHora)
                    return;
                _servidorFechaHora = value;
                OnPropertyChanged("ServidorFechaHora");
            }
        }

        public string Publicacion
        {
            get
            {
                return _Publicacion;
            }
            set
            {
                // String == compares text, not references, so assigning an equal copy raises
                // nothing.
                if (value == _Publicacion)
                    return;
                _Publicacion = value;
                OnPropertyChanged("Publicacion");
            }
        }
    }
}
