/*
 * Holds a generic row made of a long Numero and five strings, CampTm1 to CampTm5, as an observable
 * object. It derives from ObjectObservable rather than BaseVO, and each setter calls
 * OnPropertyChanged only when the new value differs from the stored one.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations; // RequiredAttribute
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class UniversalVO : ObjectObservable, ICloneable
    {
        /// <summary>
        /// Because Numero is a long, values beyond int range are kept, and the equality check
        /// compares the full 64-bit value.
        /// </summary>
        private long _numero;
        public long Numero
        {
            get { return this._numero; }
            set
            {
                if (value == _numero) { return; }
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }

        /// <summary>
        /// The five CampTm fields share one pattern, and nothing ties them to each other or to
        /// Numero.
        /// </summary>
        private string _campTm1;
        public string CampTm1
        {
            get { return this._campTm1; }
            set
            {
                // String == compares content, so an equal but separate string raises nothing. A
                // change from null to String.Empty, or back, counts as a change and notifies.
                if (value == _campTm1) { return; }
                _campTm1 = value;
                OnPropertyChanged("CampTm1");
            }
        }

        private string _campTm2;
        public string CampTm2
        {
            get { return this._campTm2; }
            set
            {
                if (value == _campTm2) { return; }
                _campTm2 = value;
                OnPropertyChanged("CampTm2");
            }
        }

        private string _campTm3;
        public string CampTm3
        {
            get { return this._campTm3; }
            set
            {
                if (value == _campTm3) { return; }
                _campTm3 = value;
                OnPropertyChanged("CampTm3");
            }
        }

        private string _campTm4;
        public string CampTm4
        {
            get { return this._campTm4; }
            set
            {
                if (value == _campTm4) { return; }
                _campTm4 = value;
                OnPropertyChanged("CampTm4");
            }
        }

        private string _campTm5;
        public string CampTm5
        {
            get { return this._campTm5; }
            set
            {
                if (value == _campTm5) { return; }
                _campTm5 = value;
                OnPropertyChanged("CampTm5");
            }
        }
    }
}
