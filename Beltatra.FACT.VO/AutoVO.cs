/*
 * Holds the hour, minute, message text and ProcesoAutomaticoTipoEn type of an automatic process as
 * a change-notifying object. Setters return early on an equal value, and otherwise store it and
 * call OnPropertyChanged. Clone gives a memberwise copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class AutoVO : BaseVO, ICloneable
    {
        #region Declaración de variables

        private Int32 _hora;
        private Int32 _minuto;
        private String _aviso;
        private ProcesoAutomaticoTipoEn _tipo;

        #endregion //Declaración de variables

        #region Constructores y inicializadores

        /// <summary>
        /// Starts at hour 0, minute 0, with an empty message and type SoloAviso. Fields are written
        /// directly, so no notice is raised.
        /// </summary>
        public AutoVO()
        {
            _hora = 0;
            _minuto = 0;
            _aviso = string.Empty;
            _tipo = ProcesoAutomaticoTipoEn.SoloAviso;
        }

        #endregion //Constructores y inicializadores

        #region Propiedades

        /// <summary>
        /// The value is stored as given. Neither this setter nor the constructors compare it
        /// against clock ranges.
        /// </summary>
        public Int32 Hora
        {
            get { return _hora; }
            set
            {
                if (value == _hora) return;
                _hora = value;
                OnPropertyChanged("Hora");
            }
        }

        public Int32 Minuto
        {
            get { return _minuto; }
            set
            {
                if (value == _minuto) return;
                _minuto = value;
                OnPropertyChanged("Minuto");
            }
        }

        public String Aviso
        {
            get { return _aviso; }
            set
            {
                if (value == _aviso) return;
                _aviso = value;
                OnPropertyChanged("Aviso");
            }
        }

        public ProcesoAutomaticoTipoEn Tipo
        {
            get { return _tipo; }
            set
            {
                if (value == _tipo) return;
                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }

        #endregion //Propiedades
        /// <summary>
        /// The minute arrives as a Byte and widens to Int32, so this constructor accepts 0 to 255.
        /// Fields are assigned directly and raise no notice.
        /// </summary>
        public AutoVO(Int32 _Hora, Byte _Minuto, String _Aviso, ProcesoAutomaticoTipoEn _Tipo)
        {
            _hora = _Hora;
            _minuto = _Minuto;
            _aviso = _Aviso;
            _tipo = _Tipo;
        }


        #region Métodos

        /// <summary>
        /// All four fields are value types or strings, so the copy's values can change without
        /// affecting the original.
        /// </summary>
        public object Clone()
        {
            return (AutoVO)MemberwiseClone();
        }

        #endregion //Métodos
    }
}
