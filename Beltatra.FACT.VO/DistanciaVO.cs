/*
 * Holds a distance in kms between two places, each given by country, postal code and town. Its
 * properties return early on an equal value and otherwise call OnPropertyChanged from BaseVO. Four
 * extra string columns used on import are plain auto-properties that start null and send no
 * notification. Clone returns a shallow copy with the same runtime type, so subclasses keep their
 * own fields.
 */
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    public class DistanciaVO : BaseVO, System.ICloneable
    {
        private string _pais1;
        private string _cp1;
        private string _pob1;
        private string _pais2;
        private string _pob2;
        private string _cp2;
        private decimal _kms;

        /// <summary>
        /// Starts all six place fields empty and kms at zero; the long constructor instead stores
        /// its arguments as given, nulls included, and sends no notification.
        /// </summary>
        public DistanciaVO()
        {
            _pais1 = string.Empty;
            _cp1 = string.Empty;
            _pob1 = string.Empty;
            _pais2 = string.Empty;
            _pob2 = string.Empty;
            _cp2 = string.Empty;
            _kms = default(decimal);
        }

        /// <summary>
        /// Argument order differs between the two ends: the first is country, postal code, town,
        /// and the second is country, town, postal code, so swapping the last two strings mixes up
        /// Pob2 and Cp2 without any error.
        /// </summary>
        public DistanciaVO (string _Pais1,string _Cp1,string _Pob1,string _Pais2,string _Pob2,string _Cp2,decimal _Kms)
        {
            _pais1 = _Pais1;
            _cp1 = _Cp1;
            _pob1 = _Pob1;
            _pais2 = _Pais2;
            _pob2 = _Pob2;
            _cp2 = _Cp2;
            _kms = _Kms;
        }

        public string Pais1
        {
            get { return _pais1; }
            set
            {
                if (value == _pais1) return;
                _pais1 = value;
                OnPropertyChanged(nameof(Pais1));
            }
        }

        public string Cp1
        {
            get { return _cp1; }
            set
            {
                if (value == _cp1) return;
                _cp1 = value;
                OnPropertyChanged(nameof(Cp1));
            }
        }

        public string Pob1
        {
            get { return _pob1; }
            set
            {
                if (value == _pob1) return;
                _pob1 = value;
                OnPropertyChanged(nameof(Pob1));
            }
        }

        public string Pais2
        {
            get { return _pais2; }
            set
            {
                if (value == _pais2) return;
                _pais2 = value;
                OnPropertyChanged(nameof(Pais2));
            }
        }

        public string Pob2
        {
            get { return _pob2; }
            set
            {
                if (value == _pob2) return;
                _pob2 = value;
                OnPropertyChanged(nameof(Pob2));
            }
        }

        public string Cp2
        {
            get { return _cp2; }
            set
            {
                if (value == _cp2) return;
                _cp2 = value;
                OnPropertyChanged(nameof(Cp2));
            }
        }

        public decimal Kms
        {
            get { return _kms; }
            set
            {
                // Decimal equality ignores trailing zeros, so writing 12.50 over 12.5 is treated
                // as no change.
                if (value == _kms) return;
                _kms = value;
                OnPropertyChanged(nameof(Kms));
            }
        }

        /// <summary>
        /// A Distancia2VO clones as a Distancia2VO with its Pnsl values copied, because
        /// MemberwiseClone keeps the runtime type.
        /// </summary>
        // Columnas de la importación de distancias (DistanciasImportarGridTools).
        public string FChuployMadrid { get; set; }
        public string FChuployBarcelona { get; set; }
        public string FChuploySevilla { get; set; }
        public string FChuployValencia { get; set; }

        /// <summary>
        /// MemberwiseClone runs no constructor and copies every field, so the copy carries the same
        /// kms, places and import columns.
        /// </summary>
        public object Clone()
        {
            return (DistanciaVO)this.MemberwiseClone();
        }

    }
}
