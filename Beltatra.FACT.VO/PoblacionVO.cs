/*
 * Describes a town by postal code and name, together with a kilometre figure, a count of
 * calculation errors and two flags. It uses the same compare-then-notify setters and shallow Clone
 * as the other value objects. It also exposes a string constant that belongs to the type, not to
 * any instance.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Población con sus kilómetros al origen.
    /// </summary>
    [Serializable()]
    public class PoblacionVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigoPostal;
        private int _erroresCalculo;
        private bool _kM0;
        /// <summary>
        /// Decimal keeps the kilometre figure in exact decimal digits, without binary rounding.
        /// </summary>
        private decimal _kilometros;
        private bool _noEncontrada;
        private string _poblacionNombre;
        #endregion

        #region Constructores
        /// <summary>
        /// Every field gets an explicit empty, zero or false value, matching what the type defaults
        /// would give for all but the strings.
        /// </summary>
        public PoblacionVO()
        {
            _codigoPostal = string.Empty;
            _erroresCalculo = 0;
            _kM0 = false;
            _kilometros = 0M;
            _noEncontrada = false;
            _poblacionNombre = string.Empty;
        }
        #endregion

        #region Propiedades
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (value == _codigoPostal)
                    return;

                _codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
            }
        }
        public int ErroresCalculo
        {
            get { return _erroresCalculo; }
            set
            {
                // The error count has no bounds; negative values are stored and announced.
                if (value == _erroresCalculo)
                    return;

                _erroresCalculo = value;
                OnPropertyChanged("ErroresCalculo");
            }
        }
        public bool KM0
        {
            get { return _kM0; }
            set
            {
                // A flag notifies only when it actually flips; assigning false on a fresh instance
                // does nothing.
                if (value == _kM0)
                    return;

                _kM0 = value;
                OnPropertyChanged("KM0");
            }
        }
        public decimal Kilometros
        {
            get { return _kilometros; }
            set
            {
                // Decimal equality ignores scale: 12.5M equals 12.50M. Assigning 12.50M over 12.5M
                // therefore returns early, keeps the old scale and raises no notification.
                if (value == _kilometros)
                    return;

                _kilometros = value;
                OnPropertyChanged("Kilometros");
            }
        }
        public bool NoEncontrada
        {
            get { return _noEncontrada; }
            set
            {
                // This flag is independent of Kilometros; no setter changes one when the other is
                // set.
                if (value == _noEncontrada)
                    return;

                _noEncontrada = value;
                OnPropertyChanged("NoEncontrada");
            }
        }
        public string PoblacionNombre
        {
            get { return _poblacionNombre; }
            set
            {
                if (value == _poblacionNombre)
                    return;

                _poblacionNombre = value;
                OnPropertyChanged("PoblacionNombre");
            }
        }
        /// <summary>
        /// Tipo de documento de identidad CC (cédula de ciudadanía).
        /// </summary>
        public const string TipoDocIdentidadCC = "CC";
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Const members are static and have no per-instance storage, so the constant is the same
        /// for the copy. Every instance field is a value type or an immutable string, so the copy
        /// is fully separate.
        /// </summary>
        public object Clone()
        {
            return (PoblacionVO)this.MemberwiseClone();
        }
        #endregion
    }
}
