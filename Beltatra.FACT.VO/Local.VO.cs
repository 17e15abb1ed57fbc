/*
 * Represents a priced article for a client and tarifa: the client, tarifa and article codes, a
 * decimal price and the article name. Changes are announced through OnPropertyChanged from BaseVO,
 * and setters notify only on a real change. Constructors fill the fields without raising events.
 * LocalCantidadVO derives from this class, so the parameterless constructor here also sets up the
 * inherited part of those rows.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class LocalVO : BaseVO
    {
        public LocalVO()
        {
            _clienteCodigo = string.Empty;
            _tarifaCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            // Precio is a decimal, so amounts keep exact base-10 fractions. The default is zero,
            // and every string starts empty instead of null.
            _precio = 0;
            _articuloNombre = string.Empty;
        }
        public LocalVO(
        string _ClienteCodigo, string _TarifaCodigo, string _ArticuloCodigo, decimal _Precio, string _ArticuloNombre
        )
        {
            // Arguments are taken as given, with no checks; null strings or a negative price are
            // accepted as they are.
            _clienteCodigo = _ClienteCodigo;
            _tarifaCodigo = _TarifaCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _precio = _Precio;
            _articuloNombre = _ArticuloNombre;
        }

        private string _clienteCodigo;
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
            }
        }


        private string _tarifaCodigo;
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                if (value != _tarifaCodigo)
                {
                    _tarifaCodigo = value;
                    OnPropertyChanged("TarifaCodigo");
                }
            }
        }


        private string _articuloCodigo;
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value != _articuloCodigo)
                {
                    _articuloCodigo = value;
                    OnPropertyChanged("ArticuloCodigo");
                }
            }
        }


        private decimal _precio;
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 10.0 when 10.00 is stored
                // counts as no change: no event is raised and 10.00 is kept.
                if (value != _precio)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }


        private string _articuloNombre;
        public string ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                if (value != _articuloNombre)
                {
                    _articuloNombre = value;
                    OnPropertyChanged("ArticuloNombre");
                }
            }
        }

    }
}
