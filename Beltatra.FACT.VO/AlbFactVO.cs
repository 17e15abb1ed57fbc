/*
 * Holds one pairing of an Albaran number with a Factura number as a bindable value object; both
 * start at 0, and each setter stores the new value and calls the inherited OnPropertyChanged only
 * when it differs from the current one.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class AlbFactVO : BaseVO
    {
        public AlbFactVO()
        {
            _albaran = 0;
            _factura = 0;
        }

        private long _albaran;

        public long Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }

        private long _factura;

        public long Factura
        {
            get { return _factura; }
            set
            {
                if (value == _factura)
                    return;

                _factura = value;
                OnPropertyChanged("Factura");
            }
        }
    }
}
