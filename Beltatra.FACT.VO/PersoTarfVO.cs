/*
 * Holds one pairing of a persona's code and name with a tarifa's code and name as a bindable value
 * object built on BaseVO. Each property setter stores the new value and calls OnPropertyChanged
 * with the property's name, but only when the value differs, so reassigning the current value
 * raises nothing.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PersoTarfVO : BaseVO
    {
        private string _personaCodigo;
        private string _personaNombre;
        private string _tarifaCodigo;
        private string _tarifaNombre;

        /// <summary>
        /// Starts every string as empty rather than null, so the getters can be read without a null
        /// check until a caller assigns null.
        /// </summary>
        public PersoTarfVO()
        {
            this._personaCodigo = string.Empty;
            this._personaNombre = string.Empty;
            this._tarifaCodigo = string.Empty;
            this._tarifaNombre = string.Empty;
        }

        /// <summary>
        /// Stores the four strings exactly as given, including null, and raises no change
        /// notifications because it writes the fields directly.
        /// </summary>
        public PersoTarfVO(long _PersonaId, string _PersonaCodigo, string _PersonaNombre, long _TarifaId,
                            string _TarifaCodigo, string _TarifaNombre)
        {
            this._personaCodigo = _PersonaCodigo;
            this._personaNombre = _PersonaNombre;
            this._tarifaCodigo = _TarifaCodigo;
            this._tarifaNombre = _TarifaNombre;
        }

        public string PersonaCodigo
        {
            get
            {
                return _personaCodigo;
            }
            set
            {
                // String == compares contents ordinally, so changing "A" to "a" counts as a
                // change, while a different string instance with equal text does not.
                if (value == this._personaCodigo) return;
                this._personaCodigo = value;
                OnPropertyChanged("PersonaCodigo");
            }

        }

        public string PersonaNombre
        {
            get
            {
                return _personaNombre;
            }
            set
            {
                if (value == this._personaNombre) return;
                this._personaNombre = value;
                OnPropertyChanged("PersonaNombre");
            }

        }

        public string TarifaCodigo
        {
            get
            {
                return _tarifaCodigo;
            }
            set
            {
                if (value == this._tarifaCodigo) return;
                this._tarifaCodigo = value;
                OnPropertyChanged("TarifaCodigo");
            }

        }

        public string TarifaNombre
        {
            get
            {
                return _tarifaNombre;
            }
            set
            {
                if (value == this._tarifaNombre) return;
                this._tarifaNombre = value;
                OnPropertyChanged("TarifaNombre");
            }

        }
    }
}
