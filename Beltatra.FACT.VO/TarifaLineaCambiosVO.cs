/*
 * Carries the changed values of one tariff line: the tariff, article and zone codes that identify
 * it, base fraction and cubing values, and for each surcharge a code paired with a price, plus
 * exceso multiples, CobrarDesde1 flags, a fuel surcharge percentage and kilometre charging flags.
 * Every property except the three Nuevo auto-properties is backed by a private field. Each of
 * those setters ignores a value equal to the current one; otherwise it stores the value and calls
 * BaseVO's OnPropertyChanged with the property's name as a string. Clone returns a field-by-field
 * copy made with MemberwiseClone.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Contiene las propiedades de los cambios realizados en la línea de tarifa
    /// </summary>
    public class TarifaLineaCambiosVO : BaseVO, ICloneable
    { 
        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, so building an
        /// instance raises no property-change notification. The four key codes start as empty
        /// strings and the listed surcharge fields start as null. Fields this constructor does not
        /// mention, such as _excesoMultiplo and the CargoLibre, exceso, combustible and KM fields,
        /// keep their default of null, so the result is the same.
        /// </summary>
        public TarifaLineaCambiosVO()
        {
            // These are empty strings, not null. A later setter call with null differs from "" and
            // so is stored and notified, while setting "" again is ignored.
            _tarifaCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _zonaOrigenCodigo = string.Empty;
            _zonaDestinoCodigo = string.Empty;
            _fraccionBase = new decimal?();
            // new decimal?() is the null value of Nullable<decimal>, the same state an unassigned
            // field has. An unset amount therefore reads as null, not as zero.
            _cubicaje = new decimal?();
            _cubicarDesde = new decimal?();
            _excesoCodigo = null;
            _excesoPeso = new decimal?();
            _excesoPrecio = new decimal?();
            _reexpedicionCodigo = null;
            _reexpedicionPrecio = new decimal?();
            _kilometrosCodigo = null;
            _kilometrosPrecio = new decimal?();
            _recogidaFueraPlazaCodigo = null;
            _recogidaFueraPlazaPrecio = new decimal?();
            _recogidaCodigo = null;
            _recogidaPrecio = new decimal?();
            _sabadoCodigo = null;
            _sabadoPrecio = new decimal?();
            _interciudadCodigo = null;
            _interciudadPrecio = new decimal?();
            _bultosCobrar = new bool?();
            // The Nuevo properties are plain auto-properties with no change notification, so
            // setting them never calls OnPropertyChanged.
            NuevaZonaOrigen = null;
            NuevaZonaDestino = null;
            NuevoArticulo = null;
        }

        /// <summary>
        /// Outside the constructor and Clone, each of these fields is read and written only by its
        /// own property.
        /// </summary>
        private string _tarifaCodigo;
        private string _articuloCodigo;
        private string _zonaOrigenCodigo;
        private string _zonaDestinoCodigo;
        private decimal? _fraccionBase;
        private decimal? _cubicaje;
        private decimal? _cubicarDesde;
        private string _excesoCodigo;
        private decimal? _excesoPeso;
        private decimal? _excesoPrecio;
        private string _reexpedicionCodigo;
        private decimal? _reexpedicionPrecio;
        private string _kilometrosCodigo;
        private decimal? _kilometrosPrecio;
        private string _recogidaFueraPlazaCodigo;
        private decimal? _recogidaFueraPlazaPrecio;
        private string _recogidaCodigo;
        private decimal? _recogidaPrecio;
        private string _sabadoCodigo;
        private decimal? _sabadoPrecio;
        private string _interciudadCodigo;
        private decimal? _interciudadPrecio;
        private bool? _bultosCobrar;
        /// <summary>
        /// From here down to _cobrarKMEnDestino, no field is assigned by the constructor, so each
        /// starts as null on a new instance.
        /// </summary>
        private decimal? _excesoMultiplo;
        private string _cargoLibre1Codigo;
        private decimal? _cargoLibre1Precio;

        /// <summary>
        /// The CargoLibre2, Interciudad and RecogidaFueraPlaza exceso groups repeat the same
        /// four-field layout: code, price, multiple and a CobrarDesde1 flag.
        /// </summary>
        private string _cargoLibre2Codigo;
        private decimal? _cargoLibre2Precio;
        private string _cargoLibre2ExcesoCodigo;
        private decimal? _cargoLibre2ExcesoPrecio;
        private decimal? _cargoLibre2ExcesoMultiplo;
        private bool? _cargoLibre2ExcesoCobrarDesde1;

        private string _interciudadExcesoCodigo;
        private decimal? _interciudadExcesoPrecio;
        private decimal? _interciudadExcesoMultiplo;
        private bool? _interciudadExcesoCobrarDesde1;

        private string _recogidaFueraPlazaExcesoCodigo;
        private decimal? _recogidaFueraPlazaExcesoPrecio;
        private decimal? _recogidaFueraPlazaExcesoMultiplo;
        private bool? _recogidaFueraPlazaExcesoCobrarDesde1;

        private string _recargoDeCombustibleCodigo;
        private decimal? _recargoDeCombustiblePorcentaje;

        private bool? _cobrarKMEnOrigen;
        private bool? _cobrarKMEnDestino;

        public string NuevaZonaOrigen { get; set; }
        public string NuevaZonaDestino { get; set; }
        public string NuevoArticulo { get; set; }

        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                // String == compares text by value, so assigning an equal string from another
                // instance returns here without notifying. Null and "" are different values, so a
                // change between them passes this check.
                if (value == _tarifaCodigo) return;
                _tarifaCodigo = value;
                // The name is a plain string literal and must match the property name exactly. If
                // the property is renamed without changing this literal, notifications keep going
                // out under the old name.
                base.OnPropertyChanged("TarifaCodigo");
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                base.OnPropertyChanged("ArticuloCodigo");
            }
        }
        public string ZonaOrigenCodigo
        {
            get { return _zonaOrigenCodigo; }
            set
            {
                if (value == _zonaOrigenCodigo) return;
                _zonaOrigenCodigo = value;
                base.OnPropertyChanged("ZonaOrigenCodigo");
            }
        }
        public string ZonaDestinoCodigo
        {
            get { return _zonaDestinoCodigo; }
            set
            {
                if (value == _zonaDestinoCodigo) return;
                _zonaDestinoCodigo = value;
                base.OnPropertyChanged("ZonaDestinoCodigo");
            }
        }
        public decimal? FraccionBase
        {
            get { return _fraccionBase; }
            set
            {
                // Lifted decimal? equality makes null == null true and null == 0 false. Example:
                // FraccionBase is null; setting 0 stores it and notifies FraccionBase, and setting
                // 0 again returns here with no notification. Decimal equality ignores scale, so
                // 2.0m == 2m is true and changing only the scale is ignored, keeping the old
                // stored value.
                if (value == _fraccionBase) return;
                _fraccionBase = value;
                base.OnPropertyChanged("FraccionBase");
            }
        }
        public decimal? Cubicaje
        {
            get { return _cubicaje; }
            set
            {
                if (value == _cubicaje) return;
                _cubicaje = value;
                base.OnPropertyChanged("Cubicaje");
            }
        }
        public decimal? CubicarDesde
        {
            get { return _cubicarDesde; }
            set
            {
                if (value == _cubicarDesde) return;
                _cubicarDesde = value;
                base.OnPropertyChanged("CubicarDesde");
            }
        }
        public string ExcesoCodigo
        {
            get { return _excesoCodigo; }
            set
            {
                if (value == _excesoCodigo) return;
                _excesoCodigo = value;
                base.OnPropertyChanged("ExcesoCodigo");
            }
        }


        /// <summary>
        /// This is still a working property with its own field. The Obsolete message points to
        /// ExcesoMultiplo, but nothing here copies values between the two.
        /// </summary>
        [Obsolete("Esta información pasa a ExcesoMultiplo")]
        public decimal? ExcesoPeso
        {
            get { return _excesoPeso; }
            set
            {
                if (value == _excesoPeso) return;
                _excesoPeso = value;
                base.OnPropertyChanged("ExcesoPeso");
            }
        }
        public decimal? ExcesoPrecio
        {
            get { return _excesoPrecio; }
            set
            {
                if (value == _excesoPrecio) return;
                _excesoPrecio = value;
                base.OnPropertyChanged("ExcesoPrecio");
            }
        }

        /// <summary>
        /// Both Reexpedicion properties keep their own fields. Setting them does not touch
        /// CargoLibre2Codigo or CargoLibre2Precio.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre2")]
        public string ReexpedicionCodigo
        {
            get { return _reexpedicionCodigo; }
            set
            {
                if (value == _reexpedicionCodigo) return;
                _reexpedicionCodigo = value;
                base.OnPropertyChanged("ReexpedicionCodigo");
            }
        }
        [Obsolete("Esta información pasa a CargoLibre2")]
        public decimal? ReexpedicionPrecio
        {
            get { return _reexpedicionPrecio; }
            set
            {
                if (value == _reexpedicionPrecio) return;
                _reexpedicionPrecio = value;
                base.OnPropertyChanged("ReexpedicionPrecio");
            }
        }
        public string KilometrosCodigo
        {
            get { return _kilometrosCodigo; }
            set
            {
                if (value == _kilometrosCodigo) return;
                _kilometrosCodigo = value;
                base.OnPropertyChanged("KilometrosCodigo");
            }
        }
        public decimal? KilometrosPrecio
        {
            get { return _kilometrosPrecio; }
            set
            {
                if (value == _kilometrosPrecio) return;
                _kilometrosPrecio = value;
                base.OnPropertyChanged("KilometrosPrecio");
            }
        }
        public string RecogidaFueraPlazaCodigo
        {
            get { return _recogidaFueraPlazaCodigo; }
            set
            {
                if (value == _recogidaFueraPlazaCodigo) return;
                _recogidaFueraPlazaCodigo = value;
                base.OnPropertyChanged("RecogidaFueraPlazaCodigo");
            }
        }
        public decimal? RecogidaFueraPlazaPrecio
        {
            get { return _recogidaFueraPlazaPrecio; }
            set
            {
                if (value == _recogidaFueraPlazaPrecio) return;
                _recogidaFueraPlazaPrecio = value;
                base.OnPropertyChanged("RecogidaFueraPlazaPrecio");
            }
        }

        /// <summary>
        /// Both Recogida properties keep their own fields. Setting them does not change
        /// CargoLibre1Codigo or CargoLibre1Precio.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre1")]
        public string RecogidaCodigo
        {
            get { return _recogidaCodigo; }
            set
            {
                if (value == _recogidaCodigo) return;
                _recogidaCodigo = value;
                base.OnPropertyChanged("RecogidaCodigo");
            }
        }
        [Obsolete("Esta información pasa a CargoLibre1")]
        public decimal? RecogidaPrecio
        {
            get { return _recogidaPrecio; }
            set
            {
                if (value == _recogidaPrecio) return;
                _recogidaPrecio = value;
                base.OnPropertyChanged("RecogidaPrecio");
            }
        }
        public string SabadoCodigo
        {
            get { return _sabadoCodigo; }
            set
            {
                if (value == _sabadoCodigo) return;
                _sabadoCodigo = value;
                base.OnPropertyChanged("SabadoCodigo");
            }
        }
        public decimal? SabadoPrecio
        {
            get { return _sabadoPrecio; }
            set
            {
                if (value == _sabadoPrecio) return;
                _sabadoPrecio = value;
                base.OnPropertyChanged("SabadoPrecio");
            }
        }
        public string InterciudadCodigo
        {
            get { return _interciudadCodigo; }
            set
            {
                if (value == _interciudadCodigo) return;
                _interciudadCodigo = value;
                base.OnPropertyChanged("InterciudadCodigo");
            }
        }
        public decimal? InterciudadPrecio
        {
            get { return _interciudadPrecio; }
            set
            {
                if (value == _interciudadPrecio) return;
                _interciudadPrecio = value;
                base.OnPropertyChanged("InterciudadPrecio");
            }
        }
        public bool? BultosCobrar
        {
            get { return _bultosCobrar; }
            set
            {
                // A bool? has three distinct states: null, false and true. Moving from null to
                // false is therefore a change and raises a notification.
                if (value == _bultosCobrar) return;
                _bultosCobrar = value;
                base.OnPropertyChanged("BultosCobrar");
            }
        }

        /// <summary>
        /// Se utiliza para determinar qué fracciones de excedidos se cobran. Fracción completa, media fracción o fracción por unidad y tambien la especificación para los cargos libres en caso de pasar integra paquetería, bultos o carga libre por KG
        /// </summary>
        /// <remarks>
        /// Cuando integra paquetería sirve para::<para />
        /// - Si es 0 se trata como Progresivo.<para />
        /// - Si es 1 se trata como fracción completa.<para />
        /// - Cualquier otro valor se trata como media fracción.<para />
        /// - Si es negativo  cuando se supere la cantidad indicada En kg.<para />
        /// - Si es positivo cuando se supere la dimensión indicada en el  tab principal.
        /// </remarks>
        public decimal? ExcesoMultiplo
        {
            get { return _excesoMultiplo; }
            set
            {
                // Null is not among the cases listed in the remarks. The setter treats null and 0
                // as different values, so clearing the multiple after it was 0 notifies.
                if (value == _excesoMultiplo) return;
                _excesoMultiplo = value;
                base.OnPropertyChanged("ExcesoMultiplo");
            }
        }


        public string CargoLibre1Codigo
        {
            get { return _cargoLibre1Codigo; }
            set
            {
                if (value == _cargoLibre1Codigo) return;
                _cargoLibre1Codigo = value;
                base.OnPropertyChanged("CargoLibre1Codigo");
            }
        }
        public decimal? CargoLibre1Precio
        {
            get { return _cargoLibre1Precio; }
            set
            {
                if (value == _cargoLibre1Precio) return;
                _cargoLibre1Precio = value;
                base.OnPropertyChanged("CargoLibre1Precio");
            }
        }
        public string CargoLibre2Codigo
        {
            get { return _cargoLibre2Codigo; }
            set
            {
                if (value == _cargoLibre2Codigo) return;
                _cargoLibre2Codigo = value;
                base.OnPropertyChanged("CargoLibre2Codigo");
            }
        }
        public decimal? CargoLibre2Precio
        {
            get { return _cargoLibre2Precio; }
            set
            {
                if (value == _cargoLibre2Precio) return;
                _cargoLibre2Precio = value;
                base.OnPropertyChanged("CargoLibre2Precio");
            }
        }

        public string CargoLibre2ExcesoCodigo
        {
            get { return _cargoLibre2ExcesoCodigo; }
            set
            {
                if (value == _cargoLibre2ExcesoCodigo) return;
                _cargoLibre2ExcesoCodigo = value;
                base.OnPropertyChanged("CargoLibre2ExcesoCodigo");
            }
        }
        public decimal? CargoLibre2ExcesoPrecio
        {
            get { return _cargoLibre2ExcesoPrecio; }
            set
            {
                if (value == _cargoLibre2ExcesoPrecio) return;
                _cargoLibre2ExcesoPrecio = value;
                base.OnPropertyChanged("CargoLibre2ExcesoPrecio");
            }
        }
        public decimal? CargoLibre2ExcesoMultiplo
        {
            get { return _cargoLibre2ExcesoMultiplo; }
            set
            {
                if (value == _cargoLibre2ExcesoMultiplo) return;
                _cargoLibre2ExcesoMultiplo = value;
                base.OnPropertyChanged("CargoLibre2ExcesoMultiplo");
            }
        }
        /// <summary>
        /// Like the other CobrarDesde1 flags, an unset value is null rather than false, and the
        /// equality check keeps the three states apart.
        /// </summary>
        public bool? CargoLibre2ExcesoCobrarDesde1
        {
            get { return _cargoLibre2ExcesoCobrarDesde1; }
            set
            {
                if (value == _cargoLibre2ExcesoCobrarDesde1) return;
                _cargoLibre2ExcesoCobrarDesde1 = value;
                base.OnPropertyChanged("CargoLibre2ExcesoCobrarDesde1");
            }
        }

        public string InterciudadExcesoCodigo
        {
            get { return _interciudadExcesoCodigo; }
            set
            {
                if (value == _interciudadExcesoCodigo) return;
                _interciudadExcesoCodigo = value;
                base.OnPropertyChanged("InterciudadExcesoCodigo");
            }
        }
        public decimal? InterciudadExcesoPrecio
        {
            get { return _interciudadExcesoPrecio; }
            set
            {
                if (value == _interciudadExcesoPrecio) return;
                _interciudadExcesoPrecio = value;
                base.OnPropertyChanged("InterciudadExcesoPrecio");
            }
        }
        public decimal? InterciudadExcesoMultiplo
        {
            get { return _interciudadExcesoMultiplo; }
            set
            {
                if (value == _interciudadExcesoMultiplo) return;
                _interciudadExcesoMultiplo = value;
                base.OnPropertyChanged("InterciudadExcesoMultiplo");
            }
        }
        public bool? InterciudadExcesoCobrarDesde1
        {
            get { return _interciudadExcesoCobrarDesde1; }
            set
            {
                if (value == _interciudadExcesoCobrarDesde1) return;
                _interciudadExcesoCobrarDesde1 = value;
                base.OnPropertyChanged("InterciudadExcesoCobrarDesde1");
            }
        }

        public string RecogidaFueraPlazaExcesoCodigo
        {
            get { return _recogidaFueraPlazaExcesoCodigo; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoCodigo) return;
                _recogidaFueraPlazaExcesoCodigo = value;
                base.OnPropertyChanged("RecogidaFueraPlazaExcesoCodigo");
            }
        }
        public decimal? RecogidaFueraPlazaExcesoPrecio
        {
            get { return _recogidaFueraPlazaExcesoPrecio; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoPrecio) return;
                _recogidaFueraPlazaExcesoPrecio = value;
                base.OnPropertyChanged("RecogidaFueraPlazaExcesoPrecio");
            }
        }
        public decimal? RecogidaFueraPlazaExcesoMultiplo
        {
            get { return _recogidaFueraPlazaExcesoMultiplo; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoMultiplo) return;
                _recogidaFueraPlazaExcesoMultiplo = value;
                base.OnPropertyChanged("RecogidaFueraPlazaExcesoMultiplo");
            }
        }
        public bool? RecogidaFueraPlazaExcesoCobrarDesde1
        {
            get { return _recogidaFueraPlazaExcesoCobrarDesde1; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoCobrarDesde1) return;
                _recogidaFueraPlazaExcesoCobrarDesde1 = value;
                base.OnPropertyChanged("RecogidaFueraPlazaExcesoCobrarDesde1");
            }
        }

        public string RecargoDeCombustibleCodigo
        {
            get { return _recargoDeCombustibleCodigo; }
            set
            {
                if (value == _recargoDeCombustibleCodigo) return;
                _recargoDeCombustibleCodigo = value;
                base.OnPropertyChanged("RecargoDeCombustibleCodigo");
            }
        }
        public decimal? RecargoDeCombustiblePorcentaje
        {
            get { return _recargoDeCombustiblePorcentaje; }
            set
            {
                // The percentage is stored as given. There is no range check, so negative values
                // or values above 100 are accepted and notified like any other change.
                if (value == _recargoDeCombustiblePorcentaje) return;
                _recargoDeCombustiblePorcentaje = value;
                base.OnPropertyChanged("RecargoDeCombustiblePorcentaje");
            }
        }

        public bool? CobrarKMEnOrigen
        {
            get { return _cobrarKMEnOrigen; }
            set
            {
                // The origin and destination flags are independent. Neither setter reads the
                // other, so both, one or neither may be true.
                if (value == _cobrarKMEnOrigen) return;
                _cobrarKMEnOrigen = value;
                base.OnPropertyChanged("CobrarKMEnOrigen");
            }
        }
        public bool? CobrarKMEnDestino
        {
            get { return _cobrarKMEnDestino; }
            set
            {
                if (value == _cobrarKMEnDestino) return;
                _cobrarKMEnDestino = value;
                base.OnPropertyChanged("CobrarKMEnDestino");
            }
        }

        /// <summary>
        /// Implements ICloneable with MemberwiseClone, a shallow field-by-field copy made without
        /// running the constructor. Every field declared in this class is a string, nullable
        /// decimal or nullable bool, so setting a property on the clone leaves the original
        /// unchanged. The result is typed as object, so callers cast it back to
        /// TarifaLineaCambiosVO.
        /// </summary>
        public object Clone()
        {
            return (TarifaLineaCambiosVO)MemberwiseClone();
        }
    }
}
