/*
 * Pairs an offer code with a tariff code in a serializable value object. Both setters notify only
 * when the string actually changes, and Clone makes a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Oferta y la tarifa a la que se aplica.
    /// </summary>
    [Serializable()]
    public class OfertasVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _tarifaCodigo;
        #endregion

        #region Constructores
        /// <summary>
        /// Both codes start empty rather than null.
        /// </summary>
        public OfertasVO()
        {
            _codigo = string.Empty;
            _tarifaCodigo = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                // Whitespace counts in the comparison: "T1 " and "T1" differ, so the padded value
                // is stored and announced as given.
                if (value == _tarifaCodigo)
                    return;

                _tarifaCodigo = value;
                OnPropertyChanged("TarifaCodigo");
            }
        }
        #endregion

        #region Métodos Públicos
        public object Clone()
        {
            // Both fields are immutable strings, so the copy is fully separate.
            return (OfertasVO)this.MemberwiseClone();
        }
        #endregion
    }
}
