/*
 * Keeps counts for one route: a total, the transmitted and untransmitted figures, and an
 * AlbaranTipoEn value. Each value sits behind a property whose setter ignores an unchanged value;
 * otherwise it stores the value and reports the property name through the inherited
 * OnPropertyChanged. Clone returns a field-by-field copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Recuento de registros transmitidos y no transmitidos de una ruta.
    /// </summary>
    [Serializable()]
    public class RutaTransmisionInfoVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private int _total;
        private int _transmitidosNo;
        private int _transmitidosSi;
        /// <summary>
        /// The constructor leaves _tipo alone, so a new instance starts at the zero value of
        /// AlbaranTipoEn.
        /// </summary>
        private AlbaranTipoEn _tipo;
        #endregion

        #region Constructores
        public RutaTransmisionInfoVO()
        {
            // Nothing here keeps Total equal to TransmitidosNo plus TransmitidosSi, so each count
            // has to be set on its own.
            _total = 0;
            _transmitidosNo = 0;
            _transmitidosSi = 0;
        }
        #endregion

        #region Propiedades
        public int Total
        {
            get { return _total; }
            set
            {
                if (value == _total)
                    return;

                // The field is stored before notifying, so a listener reading Total back gets the
                // new count.
                _total = value;
                OnPropertyChanged("Total");
            }
        }
        public int TransmitidosNo
        {
            get { return _transmitidosNo; }
            set
            {
                if (value == _transmitidosNo)
                    return;

                _transmitidosNo = value;
                OnPropertyChanged("TransmitidosNo");
            }
        }
        public int TransmitidosSi
        {
            get { return _transmitidosSi; }
            set
            {
                if (value == _transmitidosSi)
                    return;

                _transmitidosSi = value;
                OnPropertyChanged("TransmitidosSi");
            }
        }
        public AlbaranTipoEn Tipo
        {
            get { return _tipo; }
            set
            {
                if (value == _tipo)
                    return;

                _tipo = value;
                OnPropertyChanged("Tipo");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            return (RutaTransmisionInfoVO)this.MemberwiseClone();
        }
        #endregion
    }
}
