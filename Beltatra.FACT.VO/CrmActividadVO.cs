/*
 * Describes one activity record with a code, a name, entry and removal dates, and a user. Each
 * setter stores only a changed value and then calls OnPropertyChanged with the property's name.
 * Clone makes a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Actividad de una empresa del CRM.
    /// </summary>
    [Serializable()]
    public class CrmActividadVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _nombre;
        /// <summary>
        /// Both dates start at DateTime.MinValue, which a freshly built instance reports until they
        /// are assigned.
        /// </summary>
        private DateTime _fecha;
        private DateTime _fechaBaja;
        private string _usuario;
        #endregion

        #region Constructores
        public CrmActividadVO()
        {
            _codigo = string.Empty;
            _nombre = string.Empty;
            _fecha = DateTime.MinValue;
            _fechaBaja = DateTime.MinValue;
            _usuario = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String == compares contents ordinally and case-sensitively, so changing "abc" to
                // "ABC" counts as a change and raises "Codigo", while assigning an equal string
                // held in a different reference does not.
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks only; assigning the same instant with another
                // Kind returns here and keeps the old Kind.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        public DateTime FechaBaja
        {
            get { return _fechaBaja; }
            set
            {
                if (value == _fechaBaja)
                    return;

                _fechaBaja = value;
                OnPropertyChanged("FechaBaja");
            }
        }
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Every field is a string or a DateTime, so the shallow copy shares nothing that can be
        /// changed in place.
        /// </summary>
        public object Clone()
        {
            return (CrmActividadVO)this.MemberwiseClone();
        }
        #endregion
    }
}
