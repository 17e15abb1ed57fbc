/*
 * Holds one charge row of a tariff: tariff, article and zone codes, a transit type, the charge's
 * article code and a non-nullable price. It is a BaseVO whose setters call OnPropertyChanged on
 * every assignment, with no equality check. Both constructors assign through the properties, so
 * building an object already raises one notification per property.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Contiene las propiedades de la tabla TarifasCargos
    /// </summary>
    public class TarifaLineaCargoVO : BaseVO
    {
        /// <summary>
        /// Transito defaults to Urbanos and Precio to zero, because neither type can hold null.
        /// </summary>
        public TarifaLineaCargoVO()
        {
            TarifaCodigo = string.Empty;
            ArticuloCodigo = string.Empty;
            ZonaCodigo = string.Empty;
            Transito = TransitoTipoEn.Urbanos;
            ArticuloCargoCodigo = string.Empty;
            Precio = Decimal.Zero;
        }

        /// <summary>
        /// Strings are stored as passed, so a null argument stays null, unlike the empty strings
        /// set by the parameterless constructor.
        /// </summary>
        public TarifaLineaCargoVO( long _TarifaId, string _TarifaCodigo, string _ArticuloCodigo, string _ZonaCodigo, TransitoTipoEn _Transito
            , string _ArticuloCargoCodigo, decimal _Precio)
        {
            TarifaCodigo = _TarifaCodigo;
            ArticuloCodigo = _ArticuloCodigo;
            ZonaCodigo = _ZonaCodigo;
            Transito = _Transito;
            ArticuloCargoCodigo = _ArticuloCargoCodigo;
            Precio = _Precio;
        }

        private string _tarifaCodigo;
        private string _articuloCodigo;
        private string _zonaCodigo;
        private TransitoTipoEn _transito;
        private string _articuloCargoCodigo;
        private decimal _precio; 
        
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            // Assigning the same value again still calls OnPropertyChanged, unlike the guarded
            // setters in TarifaLineaCambiosVO.
            set { _tarifaCodigo = value; base.OnPropertyChanged("TarifaCodigo"); }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set { _articuloCodigo = value; base.OnPropertyChanged("ArticuloCodigo"); }
        }
        public string ZonaCodigo
        {
            get { return _zonaCodigo; }
            set { _zonaCodigo = value; base.OnPropertyChanged("ZonaCodigo"); }
        }
        public TransitoTipoEn Transito
        {
            get { return _transito; }
            set { _transito = value; base.OnPropertyChanged("Transito"); }
        }
        public string ArticuloCargoCodigo
        {
            get { return _articuloCargoCodigo; }
            set { _articuloCargoCodigo = value; base.OnPropertyChanged("ArticuloCargoCodigo"); }
        }
        public decimal Precio
        {
            get { return _precio; }
            set { _precio = value; base.OnPropertyChanged("Precio"); }
        }

    }
}
