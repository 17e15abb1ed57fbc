/*
 * Courier value object that links a person code, a vehicle code and the related PersonaVO. Its
 * setters raise a change notification on every assignment.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Mensajeros
    /// </summary>
    public class MensajeroVO : BaseVO
    {


        #region Variables y propiedades internas

        private string _personaCodigo;
        /// <summary>
        /// Código persona
        /// </summary>
        public string PersonaCodigo
        {
            get { return _personaCodigo; }
            // Unlike the setters in the other value objects here, this one raises the notification
            // even when the new value equals the current one.
            set { _personaCodigo = value; OnPropertyChanged("PersonaCodigo"); }
        }

        private string _vehiculoCodigo;
        /// <summary>
        /// Código vehículo
        /// </summary>
        public string VehiculoCodigo
        {
            get { return _vehiculoCodigo; }
            set { _vehiculoCodigo = value; OnPropertyChanged("VehiculoCodigo"); }
        }

        private PersonaVO _persona;
        /// <summary>
        /// Persona asociada
        /// </summary>
        public PersonaVO Persona
        {
            get { return _persona; }
            set { _persona = value; OnPropertyChanged("Persona"); }
        }

        #endregion

        #region Construcción

        /// <summary>
        /// Starts with empty codes and a new PersonaVO, so Persona is not null on a default
        /// instance.
        /// </summary>
        public MensajeroVO()
        {
            PersonaCodigo = string.Empty;
            VehiculoCodigo = string.Empty;
            Persona = new PersonaVO();
        }

        /// <summary>
        /// Assigns through the property setters, so each assignment raises a change notification.
        /// Arguments are stored as given, nulls included.
        /// </summary>
        public MensajeroVO(string _PersonaCodigo, string _VehiculoCodigo, PersonaVO _Persona)
        {
            PersonaCodigo = _PersonaCodigo;
            VehiculoCodigo = _VehiculoCodigo;
            Persona = _Persona;
        }

        #endregion

    }
}
