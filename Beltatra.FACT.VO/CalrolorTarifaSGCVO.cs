/*
 * Holds one tariff row as eight plain fields, each exposed through a property whose setter stores
 * the value and calls the inherited OnPropertyChanged with the property's own name, but only when
 * the new value differs from the stored one. A new instance starts with empty strings and zero
 * decimals. Clone gives a field-by-field copy that callers can edit without touching the original.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Línea de tarifa por tramos entre zonas de origen y destino.
    /// </summary>
    [Serializable()]
    public class CalrolorTarifaSGCVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// Strings start as string.Empty rather than null, so getters return "" until assigned;
        /// assigning null is still accepted and does raise a notification, because null differs
        /// from "".
        /// </summary>
        private string _articuloCodigo;
        private string _articuloNombre;
        private string _cS;
        /// <summary>
        /// Desde and Hasta are set independently, and nothing in this class keeps Desde at or below
        /// Hasta.
        /// </summary>
        private decimal _desde;
        private decimal _hasta;
        private decimal _precio;
        private string _zonaD;
        private string _zonaO;
        #endregion

        #region Constructores
        public CalrolorTarifaSGCVO()
        {
            _articuloCodigo = string.Empty;
            _articuloNombre = string.Empty;
            _cS = string.Empty;
            _desde = 0M;
            _hasta = 0M;
            _precio = 0M;
            _zonaD = string.Empty;
            _zonaO = string.Empty;
        }
        #endregion

        #region Propiedades
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo)
                    return;

                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }
        public string ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                if (value == _articuloNombre)
                    return;

                _articuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }
        public string CS
        {
            get { return _cS; }
            set
            {
                if (value == _cS)
                    return;

                _cS = value;
                OnPropertyChanged("CS");
            }
        }
        public decimal Desde
        {
            get { return _desde; }
            set
            {
                // Decimal equality ignores scale: with 1.0M stored, assigning 1.00M returns here,
                // so the stored value keeps one decimal place and no notification is sent.
                if (value == _desde)
                    return;

                _desde = value;
                OnPropertyChanged("Desde");
            }
        }
        public decimal Hasta
        {
            get { return _hasta; }
            set
            {
                if (value == _hasta)
                    return;

                _hasta = value;
                OnPropertyChanged("Hasta");
            }
        }
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                if (value == _precio)
                    return;

                _precio = value;
                OnPropertyChanged("Precio");
            }
        }
        public string ZonaD
        {
            get { return _zonaD; }
            set
            {
                if (value == _zonaD)
                    return;

                _zonaD = value;
                OnPropertyChanged("ZonaD");
            }
        }
        public string ZonaO
        {
            get { return _zonaO; }
            set
            {
                if (value == _zonaO)
                    return;

                _zonaO = value;
                OnPropertyChanged("ZonaO");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// MemberwiseClone copies every field, including any declared in BaseVO, as it stands; this
        /// class's own fields are strings and decimals, which cannot be altered in place, so
        /// assigning them on the copy never changes the original's values.
        /// </summary>
        public object Clone()
        {
            return (CalrolorTarifaSGCVO)this.MemberwiseClone();
        }
        #endregion
    }
}
