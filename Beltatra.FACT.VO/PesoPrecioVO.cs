/*
 * Carries one price entry with a weight and the price that goes with it, keyed by tarifa,
 * articulo, two zone codes and a TransitoTipoEn value, as a bindable value object on BaseVO. Every
 * setter follows one pattern: it returns early when the incoming value equals the stored one, and
 * otherwise stores it and calls OnPropertyChanged with the property's name as a literal string.
 * Nothing checks those literals against the property names, so renaming a property means editing
 * its string too.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PesoPrecioVO : BaseVO
    {
        private string _tarifaCodigo;
        private string _articuloCodigo;
        private string _zonaOrigenCodigo;
        private string _zonaDestinoCodigo;
        private TransitoTipoEn _transito;
        private decimal _peso;
        private decimal _precio;

        /// <summary>
        /// A fresh instance has empty codes, Transito set to Urbanos and both decimals at zero, so
        /// an unfilled row still reads as an Urbanos entry with peso 0 and precio 0.
        /// </summary>
        public PesoPrecioVO()
        {
            this._tarifaCodigo = string.Empty;
            this._articuloCodigo = string.Empty;
            this._zonaOrigenCodigo = string.Empty;
            this._zonaDestinoCodigo = string.Empty;
            this._transito = TransitoTipoEn.Urbanos;
            this._peso = decimal.Zero;
            this._precio = decimal.Zero;
        }

        /// <summary>
        /// Writes the fields directly, so no notification fires, and any nulls passed for the codes
        /// are kept.
        /// </summary>
        public PesoPrecioVO(long _TarifaLineaId, string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo,
                            string _ZonaDestinoCodigo, TransitoTipoEn _Transito, decimal _Peso, decimal _Precio)
        {
            this._tarifaCodigo = _TarifaCodigo;
            this._articuloCodigo = _ArticuloCodigo;
            this._zonaOrigenCodigo = _ZonaOrigenCodigo;
            this._zonaDestinoCodigo = _ZonaDestinoCodigo;
            this._transito = _Transito;
            this._peso = _Peso;
            this._precio = _Precio;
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

        public string ArticuloCodigo
        {
            get
            {
                return _articuloCodigo;
            }
            set
            {
                if (value == this._articuloCodigo) return;
                this._articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }

        }

        public string ZonaOrigenCodigo
        {
            get
            {
                return _zonaOrigenCodigo;
            }
            set
            {
                if (value == this._zonaOrigenCodigo) return;
                this._zonaOrigenCodigo = value;
                OnPropertyChanged("ZonaOrigenCodigo");
            }

        }

        public string ZonaDestinoCodigo
        {
            get
            {
                return _zonaDestinoCodigo;
            }
            set
            {
                if (value == this._zonaDestinoCodigo) return;
                this._zonaDestinoCodigo = value;
                OnPropertyChanged("ZonaDestinoCodigo");
            }

        }

        public TransitoTipoEn Transito
        {
            get
            {
                return _transito;
            }
            set
            {
                // Enum values compare by their underlying number, so assigning Urbanos to a
                // default instance raises no Transito notification.
                if (value == this._transito) return;
                this._transito = value;
                OnPropertyChanged("Transito");
            }

        }

        public decimal Peso
        {
            get
            {
                return _peso;
            }
            set
            {
                // Decimal equality ignores trailing zeros: 1.0 and 1.00 are equal, so switching
                // between them neither stores the new scale nor notifies.
                if (value == this._peso) return;
                this._peso = value;
                OnPropertyChanged("Peso");
            }

        }

        public decimal Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (value == this._precio) return;
                this._precio = value;
                OnPropertyChanged("Precio");
            }

        }

 
    }
}
