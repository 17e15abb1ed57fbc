/*
 * Stores a flat set of string codes, decimal prices and multiples, bool flags and a BindingList of
 * PesoPrecioVO, each behind a property. Every full setter returns early when the value is
 * unchanged; otherwise it stores the value and calls the inherited OnPropertyChanged with the
 * property's name. The two constructors fill only the fields declared at the top: the
 * parameterless one sets empty strings, zeros and a new list, and the long one copies its
 * arguments. Properties declared further down, each next to its own field, start at CLR defaults.
 * Clone makes a shallow copy that shares the Pesos list with the original.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// OnPropertyChanged comes from BaseVO, and every non-auto setter here calls it. ICloneable is
    /// satisfied by Clone below, which returns object, so callers must cast the result back to
    /// TarifaLineaVO.
    /// </summary>
    public class TarifaLineaVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Backing fields for the properties that both constructors assign. The parameterless
        /// constructor sets each of these directly except _pesos, so none of these strings starts
        /// null there. The long constructor keeps whatever it is given, nulls included.
        /// </summary>
        private string _articuloCodigo;
        private bool _bultosCobrar;
        private decimal _cubicaje;
        private decimal _cubicarDesde;
        private string _excesoCodigo;
        private decimal _excesoPrecio;
        private string _interciudadCodigo;
        private decimal _interciudadPrecio;
        private decimal _fraccionBase;
        private decimal _kilometrosPrecio;
        private string _kilometrosCodigo;
        /// <summary>
        /// Clone copies this reference, not the list. An original and its clone therefore see each
        /// other's item additions, removals and edits to PesoPrecioVO items.
        /// </summary>
        private BindingList<PesoPrecioVO> _pesos;
        private string _recogidaCodigo;
        private string _recogidaFueraPlazaCodigo;
        private decimal _recogidaFueraPlazaPrecio;
        private decimal _recogidaPrecio;
        private string _sabadoCodigo;
        private decimal _sabadoPrecio;
        private string _tarifaCodigo;
        private TransitoTipoEn _transito;
        private string _zonaDestinoCodigo;
        private string _zonaOrigenCodigo;
        private string _reexpedicionCodigo;
        private decimal _reexpedicionPrecio;
        private decimal _excesoPeso;
        /// <summary>
        /// Gives every top-declared field a non-null, zero or false starting value. Fields declared
        /// later next to their properties are not touched here.
        /// </summary>
        public TarifaLineaVO()
        {
            _tarifaCodigo = String.Empty;
            _articuloCodigo = String.Empty;
            _zonaOrigenCodigo = String.Empty;
            _zonaDestinoCodigo = String.Empty;
            // Urbanos is the starting transit type for callers that never set Transito.
            _transito = TransitoTipoEn.Urbanos;
            _fraccionBase = 0;
            _cubicaje = 0;
            _cubicarDesde = 0;
            // Assigned through the Pesos property rather than the field. _pesos is still null and
            // the new list is a different reference, so the setter already calls
            // OnPropertyChanged("Pesos") during construction.
            Pesos = new BindingList<PesoPrecioVO>();
            _excesoCodigo = String.Empty;
            _excesoPeso = 0;
            _excesoPrecio = 0;
            _reexpedicionCodigo = String.Empty;
            _reexpedicionPrecio = 0;
            _kilometrosCodigo = String.Empty;
            _kilometrosPrecio = 0;
            _recogidaFueraPlazaCodigo = String.Empty;
            _recogidaFueraPlazaPrecio = 0;
            _recogidaCodigo = String.Empty;
            _recogidaPrecio = 0;
            _sabadoCodigo = String.Empty;
            _sabadoPrecio = 0;
            _interciudadCodigo = String.Empty;
            _interciudadPrecio = 0;
            _bultosCobrar = false;
        }

        /// <summary>
        /// Copies each argument straight into its field with no validation, so null strings stay
        /// null. Properties declared after BultosCobrar are not parameters; they stay null, 0 or
        /// false and must be set through their properties after construction.
        /// </summary>
        public TarifaLineaVO(long _TarifaId, string _TarifaCodigo, string _ArticuloCodigo, string _ZonaOrigenCodigo, string _ZonaDestinoCodigo, TransitoTipoEn _Transito, decimal _FraccionBase, decimal _Cubicaje, decimal _CubicarDesde, BindingList<PesoPrecioVO> _Pesos, string _ExcesoCodigo, decimal _ExcesoPeso, decimal _ExcesoPrecio, string _ReexpedicionCodigo, decimal _ReexpedicionPrecio, string _KilometrosCodigo, decimal _KilometrosPrecio, string _RecogidaFueraPlazaCodigo, decimal _RecogidaFueraPlazaPrecio, string _RecogidaCodigo, decimal _RecogidaPrecio, string _SabadoCodigo, decimal _SabadoPrecio, string _InterciudadCodigo, decimal _InterciudadPrecio, bool _BultosCobrar)
        {
            _tarifaCodigo = _TarifaCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _zonaOrigenCodigo = _ZonaOrigenCodigo;
            _zonaDestinoCodigo = _ZonaDestinoCodigo;
            _transito = _Transito;
            _fraccionBase = _FraccionBase;
            _cubicaje = _Cubicaje;
            _cubicarDesde = _CubicarDesde;
            // Goes through the setter. If _Pesos is null, ReferenceEquals(null, null) is true and
            // the setter returns, leaving Pesos null with no notification. A non-null list is
            // stored as the same reference, so the caller and this object share it.
            Pesos = _Pesos;
            _excesoCodigo = _ExcesoCodigo;
            _excesoPeso = _ExcesoPeso;
            _excesoPrecio = _ExcesoPrecio;
            _reexpedicionCodigo = _ReexpedicionCodigo;
            _reexpedicionPrecio = _ReexpedicionPrecio;
            _kilometrosCodigo = _KilometrosCodigo;
            _kilometrosPrecio = _KilometrosPrecio;
            _recogidaFueraPlazaCodigo = _RecogidaFueraPlazaCodigo;
            _recogidaFueraPlazaPrecio = _RecogidaFueraPlazaPrecio;
            _recogidaCodigo = _RecogidaCodigo;
            _recogidaPrecio = _RecogidaPrecio;
            _sabadoCodigo = _SabadoCodigo;
            _sabadoPrecio = _SabadoPrecio;
            _interciudadCodigo = _InterciudadCodigo;
            _interciudadPrecio = _InterciudadPrecio;
            _bultosCobrar = _BultosCobrar;
        }
        /// <summary>
        /// Returns object to satisfy ICloneable. The cast inside does not change the static return
        /// type.
        /// </summary>
        public Object Clone()
        {
            // MemberwiseClone copies each field value. Strings and decimals behave as independent
            // values afterwards, but Pesos and its PesoPrecioVO items stay shared, so a deep copy
            // would have to rebuild that list separately.
            return (TarifaLineaVO)this.MemberwiseClone();
        }

        /// <summary>
        /// ArticuloNombre, Nota1 and Nota2 are auto-properties. They have no equality guard and no
        /// OnPropertyChanged call, and both constructors leave them null.
        /// </summary>
        public string ArticuloNombre { get; set; }

        public string Nota1 { get; set; }

        public string Nota2 { get; set; }

        /// <summary>
        /// Pattern shared by every full property below: compare with the stored value, return when
        /// equal so no notification is made, otherwise store and notify. The notification name is a
        /// string literal, so renaming a property means updating that literal too.
        /// </summary>
        public string TarifaCodigo
        {
            get { return _tarifaCodigo; }
            set
            {
                // String == compares content, so assigning an equal string from another instance
                // is a no-op. null and String.Empty are not equal, so switching between them
                // stores and notifies.
                if (value == _tarifaCodigo) return;
                _tarifaCodigo = value;
                OnPropertyChanged("TarifaCodigo");
            }
        }

        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string ZonaOrigenCodigo
        {
            get { return _zonaOrigenCodigo; }
            set
            {
                if (value == _zonaOrigenCodigo) return;
                _zonaOrigenCodigo = value;
                OnPropertyChanged("ZonaOrigenCodigo");
            }
        }

        public string ZonaDestinoCodigo
        {
            get { return _zonaDestinoCodigo; }
            set
            {
                if (value == _zonaDestinoCodigo) return;
                _zonaDestinoCodigo = value;
                OnPropertyChanged("ZonaDestinoCodigo");
            }
        }

        /// <summary>
        /// Enum == compares the underlying values, so setting Urbanos when it is already stored
        /// does nothing.
        /// </summary>
        public TransitoTipoEn Transito
        {
            get { return _transito; }
            set
            {
                if (value == _transito) return;
                _transito = value;
                OnPropertyChanged("Transito");
            }
        }

        /// <summary>
        /// Decimal == compares numeric value and ignores scale. With 1.0 stored, assigning 1.00
        /// returns early and the stored value keeps its single decimal place; the same holds for
        /// every decimal setter here.
        /// </summary>
        public decimal FraccionBase
        {
            get { return _fraccionBase; }
            set
            {
                if (value == _fraccionBase) return;
                _fraccionBase = value;
                OnPropertyChanged("FraccionBase");
            }
        }

        public decimal Cubicaje
        {
            get { return _cubicaje; }
            set
            {
                if (value == _cubicaje) return;
                _cubicaje = value;
                OnPropertyChanged("Cubicaje");
            }
        }

        public decimal CubicarDesde
        {
            get { return _cubicarDesde; }
            set
            {
                if (value == _cubicarDesde) return;
                _cubicarDesde = value;
                OnPropertyChanged("CubicarDesde");
            }
        }

        public BindingList<PesoPrecioVO> Pesos
        {
            get { return _pesos; }
            set
            {
                // Compares by reference, not content. A new list with identical items still
                // replaces the old one and notifies. Adding or removing items in the current list
                // never passes through this setter, so no "Pesos" notification results from that.
                if (ReferenceEquals(value, _pesos)) return;
                _pesos = value;
                OnPropertyChanged("Pesos");
            }
        }

        public string ExcesoCodigo
        {
            get { return _excesoCodigo; }
            set
            {
                if (value == _excesoCodigo) return;
                _excesoCodigo = value;
                OnPropertyChanged("ExcesoCodigo");
            }
        }
        /// <summary>
        /// The Obsolete message points to ExcesoMultiplo. Reads and writes still work and only
        /// raise a compile-time warning. Nothing in this class copies the value between ExcesoPeso
        /// and ExcesoMultiplo, and both constructors still initialise this field while leaving
        /// ExcesoMultiplo at 0.
        /// </summary>
        [Obsolete("Esta información pasa a ExcesoMultiplo")]
        public decimal ExcesoPeso
        {
            get { return _excesoPeso; }
            set
            {
                if (value == _excesoPeso) return;
                _excesoPeso = value;
                OnPropertyChanged("ExcesoPeso");
            }
        }

        public decimal ExcesoPrecio
        {
            get { return _excesoPrecio; }
            set
            {
                if (value == _excesoPrecio) return;
                _excesoPrecio = value;
                OnPropertyChanged("ExcesoPrecio");
            }
        }
        /// <summary>
        /// The message points to CargoLibre2. Both constructors fill this obsolete pair, while
        /// CargoLibre2Codigo and CargoLibre2Precio are never set by them, so values passed through
        /// the long constructor reach only the obsolete members.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre2")]
        public string ReexpedicionCodigo
        {
            get { return _reexpedicionCodigo; }
            set
            {
                if (value == _reexpedicionCodigo) return;
                _reexpedicionCodigo = value;
                OnPropertyChanged("ReexpedicionCodigo");
            }
        }
        /// <summary>
        /// Stored independently of CargoLibre2Precio; setting one never changes the other.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre2")]
        public decimal ReexpedicionPrecio
        {
            get { return _reexpedicionPrecio; }
            set
            {
                if (value == _reexpedicionPrecio) return;
                _reexpedicionPrecio = value;
                OnPropertyChanged("ReexpedicionPrecio");
            }
        }

        public string KilometrosCodigo
        {
            get { return _kilometrosCodigo; }
            set
            {
                if (value == _kilometrosCodigo) return;
                _kilometrosCodigo = value;
                OnPropertyChanged("KilometrosCodigo");
            }
        }

        public decimal KilometrosPrecio
        {
            get { return _kilometrosPrecio; }
            set
            {
                if (value == _kilometrosPrecio) return;
                _kilometrosPrecio = value;
                OnPropertyChanged("KilometrosPrecio");
            }
        }

        public string RecogidaFueraPlazaCodigo
        {
            get { return _recogidaFueraPlazaCodigo; }
            set
            {
                if (value == _recogidaFueraPlazaCodigo) return;
                _recogidaFueraPlazaCodigo = value;
                OnPropertyChanged("RecogidaFueraPlazaCodigo");
            }
        }

        public decimal RecogidaFueraPlazaPrecio
        {
            get { return _recogidaFueraPlazaPrecio; }
            set
            {
                if (value == _recogidaFueraPlazaPrecio) return;
                _recogidaFueraPlazaPrecio = value;
                OnPropertyChanged("RecogidaFueraPlazaPrecio");
            }
        }
        /// <summary>
        /// The message points to CargoLibre1. As with the other obsolete members, the long
        /// constructor fills this pair and leaves CargoLibre1Codigo and CargoLibre1Precio unset,
        /// with no copying in either direction.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre1")]
        public string RecogidaCodigo
        {
            get { return _recogidaCodigo; }
            set
            {
                if (value == _recogidaCodigo) return;
                _recogidaCodigo = value;
                OnPropertyChanged("RecogidaCodigo");
            }
        }
        /// <summary>
        /// Independent of CargoLibre1Precio; both constructors initialise only this one.
        /// </summary>
        [Obsolete("Esta información pasa a CargoLibre1")]
        public decimal RecogidaPrecio
        {
            get { return _recogidaPrecio; }
            set
            {
                if (value == _recogidaPrecio) return;
                _recogidaPrecio = value;
                OnPropertyChanged("RecogidaPrecio");
            }
        }

        public string SabadoCodigo
        {
            get { return _sabadoCodigo; }
            set
            {
                if (value == _sabadoCodigo) return;
                _sabadoCodigo = value;
                OnPropertyChanged("SabadoCodigo");
            }
        }

        public decimal SabadoPrecio
        {
            get { return _sabadoPrecio; }
            set
            {
                if (value == _sabadoPrecio) return;
                _sabadoPrecio = value;
                OnPropertyChanged("SabadoPrecio");
            }
        }

        public string InterciudadCodigo
        {
            get { return _interciudadCodigo; }
            set
            {
                if (value == _interciudadCodigo) return;
                _interciudadCodigo = value;
                OnPropertyChanged("InterciudadCodigo");
            }
        }

        public decimal InterciudadPrecio
        {
            get { return _interciudadPrecio; }
            set
            {
                if (value == _interciudadPrecio) return;
                _interciudadPrecio = value;
                OnPropertyChanged("InterciudadPrecio");
            }
        }

        /// <summary>
        /// Last property that the constructors set; every member declared after it is left at its
        /// default by both constructors.
        /// </summary>
        public bool BultosCobrar
        {
            get { return _bultosCobrar; }
            set
            {
                if (value == _bultosCobrar) return;
                _bultosCobrar = value;
                OnPropertyChanged("BultosCobrar");
            }
        }

        /// <summary>
        /// From here on each field sits next to its property and no constructor assigns it.
        /// Decimals start at 0, bools at false and strings at null rather than String.Empty, so
        /// code comparing these codes with "" or calling string methods on them must allow for
        /// null.
        /// </summary>
        private decimal _excesoMultiplo;
        /// <summary>
        /// Named by ExcesoPeso's Obsolete message as its replacement. It is a separate stored value
        /// and starts at 0 in a fresh object even when ExcesoPeso was given a value.
        /// </summary>
        public decimal ExcesoMultiplo
        {
            get { return _excesoMultiplo; }
            set
            {
                if (value == _excesoMultiplo) return;
                _excesoMultiplo = value;
                OnPropertyChanged("ExcesoMultiplo");
            }
        }



        /// <summary>
        /// CargoLibre1Codigo and CargoLibre1Precio are named by the Recogida members' Obsolete
        /// messages. No constructor sets them, so a new object has a null code and a 0 price here.
        /// </summary>
        private string _cargoLibre1Codigo;
        public string CargoLibre1Codigo
        {
            get { return _cargoLibre1Codigo; }
            set
            {
                if (value == _cargoLibre1Codigo) return;
                _cargoLibre1Codigo = value;
                OnPropertyChanged("CargoLibre1Codigo");
            }
        }

        private decimal _cargoLibre1Precio;
        public decimal CargoLibre1Precio
        {
            get { return _cargoLibre1Precio; }
            set
            {
                if (value == _cargoLibre1Precio) return;
                _cargoLibre1Precio = value;
                OnPropertyChanged("CargoLibre1Precio");
            }
        }

        /// <summary>
        /// CargoLibre2Codigo and CargoLibre2Precio are named by the Reexpedicion members' Obsolete
        /// messages. Like CargoLibre1 they start null and 0.
        /// </summary>
        private string _cargoLibre2Codigo;
        public string CargoLibre2Codigo
        {
            get { return _cargoLibre2Codigo; }
            set
            {
                if (value == _cargoLibre2Codigo) return;
                _cargoLibre2Codigo = value;
                OnPropertyChanged("CargoLibre2Codigo");
            }
        }

        private decimal _cargoLibre2Precio;
        public decimal CargoLibre2Precio
        {
            get { return _cargoLibre2Precio; }
            set
            {
                if (value == _cargoLibre2Precio) return;
                _cargoLibre2Precio = value;
                OnPropertyChanged("CargoLibre2Precio");
            }
        }

        /// <summary>
        /// CargoLibre2, Interciudad and RecogidaFueraPlaza each get the same exceso group: code,
        /// price, multiple and a CobrarDesde1 flag. The values are stored with no cross-checks, so
        /// a negative multiple, a zero price or a price without a code are all accepted.
        /// </summary>
        private string _cargoLibre2ExcesoCodigo;
        public string CargoLibre2ExcesoCodigo
        {
            get { return _cargoLibre2ExcesoCodigo; }
            set
            {
                if (value == _cargoLibre2ExcesoCodigo) return;
                _cargoLibre2ExcesoCodigo = value;
                OnPropertyChanged("CargoLibre2ExcesoCodigo");
            }
        }
        private decimal _cargoLibre2ExcesoPrecio;
        public decimal CargoLibre2ExcesoPrecio
        {
            get { return _cargoLibre2ExcesoPrecio; }
            set
            {
                if (value == _cargoLibre2ExcesoPrecio) return;
                _cargoLibre2ExcesoPrecio = value;
                OnPropertyChanged("CargoLibre2ExcesoPrecio");
            }
        }
        /// <summary>
        /// Any decimal is accepted, including 0 and negatives. Nothing here ties it to
        /// CargoLibre2ExcesoPrecio or ExcesoMultiplo.
        /// </summary>
        private decimal _cargoLibre2ExcesoMultiplo;
        public decimal CargoLibre2ExcesoMultiplo
        {
            get { return _cargoLibre2ExcesoMultiplo; }
            set
            {
                if (value == _cargoLibre2ExcesoMultiplo) return;
                _cargoLibre2ExcesoMultiplo = value;
                OnPropertyChanged("CargoLibre2ExcesoMultiplo");
            }
        }
        /// <summary>
        /// The bool setter still guards on equality, so setting false on a new object (already
        /// false) calls nothing.
        /// </summary>
        private bool _cargoLibre2ExcesoCobrarDesde1;
        public bool CargoLibre2ExcesoCobrarDesde1
        {
            get { return _cargoLibre2ExcesoCobrarDesde1; }
            set
            {
                if (value == _cargoLibre2ExcesoCobrarDesde1) return;
                _cargoLibre2ExcesoCobrarDesde1 = value;
                OnPropertyChanged("CargoLibre2ExcesoCobrarDesde1");
            }
        }

        /// <summary>
        /// Same exceso group for the Interciudad charge. It is independent of InterciudadCodigo and
        /// InterciudadPrecio, which the constructors do set.
        /// </summary>
        private string _interciudadExcesoCodigo;
        public string InterciudadExcesoCodigo
        {
            get { return _interciudadExcesoCodigo; }
            set
            {
                if (value == _interciudadExcesoCodigo) return;
                _interciudadExcesoCodigo = value;
                OnPropertyChanged("InterciudadExcesoCodigo");
            }
        }
        private decimal _interciudadExcesoPrecio;
        public decimal InterciudadExcesoPrecio
        {
            get { return _interciudadExcesoPrecio; }
            set
            {
                if (value == _interciudadExcesoPrecio) return;
                _interciudadExcesoPrecio = value;
                OnPropertyChanged("InterciudadExcesoPrecio");
            }
        }
        /// <summary>
        /// Starts at 0 and accepts any decimal without a check.
        /// </summary>
        private decimal _interciudadExcesoMultiplo;
        public decimal InterciudadExcesoMultiplo
        {
            get { return _interciudadExcesoMultiplo; }
            set
            {
                if (value == _interciudadExcesoMultiplo) return;
                _interciudadExcesoMultiplo = value;
                OnPropertyChanged("InterciudadExcesoMultiplo");
            }
        }
        private bool _interciudadExcesoCobrarDesde1;
        public bool InterciudadExcesoCobrarDesde1
        {
            get { return _interciudadExcesoCobrarDesde1; }
            set
            {
                if (value == _interciudadExcesoCobrarDesde1) return;
                _interciudadExcesoCobrarDesde1 = value;
                OnPropertyChanged("InterciudadExcesoCobrarDesde1");
            }
        }


        /// <summary>
        /// Same exceso group for RecogidaFueraPlaza. Its base code and price above are initialised
        /// by the constructors, while these four members are not.
        /// </summary>
        private string _recogidaFueraPlazaExcesoCodigo;
        public string RecogidaFueraPlazaExcesoCodigo
        {
            get { return _recogidaFueraPlazaExcesoCodigo; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoCodigo) return;
                _recogidaFueraPlazaExcesoCodigo = value;
                OnPropertyChanged("RecogidaFueraPlazaExcesoCodigo");
            }
        }
        private decimal _recogidaFueraPlazaExcesoPrecio;
        public decimal RecogidaFueraPlazaExcesoPrecio
        {
            get { return _recogidaFueraPlazaExcesoPrecio; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoPrecio) return;
                _recogidaFueraPlazaExcesoPrecio = value;
                OnPropertyChanged("RecogidaFueraPlazaExcesoPrecio");
            }
        }
        /// <summary>
        /// Starts at 0 and is stored as given, with no range or sign check.
        /// </summary>
        private decimal _recogidaFueraPlazaExcesoMultiplo;
        public decimal RecogidaFueraPlazaExcesoMultiplo
        {
            get { return _recogidaFueraPlazaExcesoMultiplo; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoMultiplo) return;
                _recogidaFueraPlazaExcesoMultiplo = value;
                OnPropertyChanged("RecogidaFueraPlazaExcesoMultiplo");
            }
        }
        private bool _recogidaFueraPlazaExcesoCobrarDesde1;
        public bool RecogidaFueraPlazaExcesoCobrarDesde1
        {
            get { return _recogidaFueraPlazaExcesoCobrarDesde1; }
            set
            {
                if (value == _recogidaFueraPlazaExcesoCobrarDesde1) return;
                _recogidaFueraPlazaExcesoCobrarDesde1 = value;
                OnPropertyChanged("RecogidaFueraPlazaExcesoCobrarDesde1");
            }
        }


        /// <summary>
        /// The code starts null; nothing links it to RecargoDeCombustiblePorcentaje, so either can
        /// be set without the other.
        /// </summary>
        private string _recargoDeCombustibleCodigo;
        public string RecargoDeCombustibleCodigo
        {
            get { return _recargoDeCombustibleCodigo; }
            set
            {
                if (value == _recargoDeCombustibleCodigo) return;
                _recargoDeCombustibleCodigo = value;
                OnPropertyChanged("RecargoDeCombustibleCodigo");
            }
        }
        private decimal _recargoDeCombustiblePorcentaje;
        /// <summary>
        /// No range check: 0, negatives or values above 100 are stored as given, and only an equal
        /// decimal value skips the notification.
        /// </summary>
        public decimal RecargoDeCombustiblePorcentaje
        {
            get { return _recargoDeCombustiblePorcentaje; }
            set
            {
                if (value == _recargoDeCombustiblePorcentaje) return;
                _recargoDeCombustiblePorcentaje = value;
                OnPropertyChanged("RecargoDeCombustiblePorcentaje");
            }
        }

        /// <summary>
        /// CobrarKMEnOrigen and CobrarKMEnDestino are independent flags. Both true or both false
        /// are accepted, and neither setter changes the other or the Kilometros members.
        /// </summary>
        private bool _cobrarKMEnOrigen;
        public bool CobrarKMEnOrigen
        {
            get { return _cobrarKMEnOrigen; }
            set
            {
                if (value == _cobrarKMEnOrigen) return;
                _cobrarKMEnOrigen = value;
                OnPropertyChanged("CobrarKMEnOrigen");
            }
        }

        private bool _cobrarKMEnDestino;
        public bool CobrarKMEnDestino
        {
            get { return _cobrarKMEnDestino; }
            set
            {
                if (value == _cobrarKMEnDestino) return;
                _cobrarKMEnDestino = value;
                OnPropertyChanged("CobrarKMEnDestino");
            }
        }

        /// <summary>
        /// Migracion16 is a bool stored and notified like the others. Nothing in this class reads
        /// it or changes any other member when it is set.
        /// </summary>
        private bool _Migracion16;
        public bool Migracion16
        {
            get { return _Migracion16; }
            set
            {
                if (value == _Migracion16) return;
                _Migracion16 = value;
                OnPropertyChanged("Migracion16");
            }
        }

    }
}
