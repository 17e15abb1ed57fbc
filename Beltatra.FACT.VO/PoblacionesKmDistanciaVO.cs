/*
 * Represents a distance between two places, each given as a province code plus a population (the O
 * pair and the D pair), with kilometres and a travel time in hours and minutes, as a bindable,
 * cloneable value object on BaseVO. Setters call OnPropertyChanged with the property's name and
 * skip the call when the value is unchanged. Clone returns a field-by-field copy that can be
 * edited without touching the source.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PoblacionesKmDistanciaVO : BaseVO, ICloneable
    {
        private string _oProvinciaCodigo;
        private string _oPoblacion;
        private string _dProvinciaCodigo;
        private string _dPoblacion;
        private decimal _kilometros;
        private int _horas;
        private int _minutos;

        /// <summary>
        /// Empty strings and zeros mean a new row names no places and has zero distance and time
        /// until it is filled in.
        /// </summary>
        public PoblacionesKmDistanciaVO()
        {
            this._oProvinciaCodigo = String.Empty;
            this._oPoblacion = String.Empty;
            this._dProvinciaCodigo = String.Empty;
            this._dPoblacion = String.Empty;
            this._kilometros = decimal.Zero;
            this._horas = 0;
            this._minutos = 0;
        }

        /// <summary>
        /// The argument order is O province, O population, D province, D population, then
        /// kilometres, hours and minutes. All four place arguments are plain strings, so swapping
        /// the pairs compiles and silently reverses them.
        /// </summary>
        public PoblacionesKmDistanciaVO(string _OProvinciaCodigo, string _OPoblacion, string _DProvinciaCodigo,
                            string _DPoblacion, decimal _Kilometros, int _Horas, int _Minutos)
        {
            this._oProvinciaCodigo = _OProvinciaCodigo;
            this._oPoblacion = _OPoblacion;
            this._dProvinciaCodigo = _DProvinciaCodigo;
            this._dPoblacion = _DPoblacion;
            this._kilometros = _Kilometros;
            this._horas = _Horas;
            this._minutos = _Minutos;
        }

        public string OProvinciaCodigo
        {
            get
            {
                return _oProvinciaCodigo;
            }
            set
            {
                // Codes compare by ordinal content, so trailing spaces or a different letter case
                // count as a new value and raise a notification.
                if (value == this._oProvinciaCodigo) return;
                this._oProvinciaCodigo = value;
                OnPropertyChanged("OProvinciaCodigo");
            }
        }

        public string OPoblacion
        {
            get
            {
                return _oPoblacion;
            }
            set
            {
                if (value == this._oPoblacion) return;
                this._oPoblacion = value;
                OnPropertyChanged("OPoblacion");
            }
        }

        public string DProvinciaCodigo
        {
            get
            {
                return _dProvinciaCodigo;
            }
            set
            {
                if (value == this._dProvinciaCodigo) return;
                this._dProvinciaCodigo = value;
                OnPropertyChanged("DProvinciaCodigo");
            }
        }

        public string DPoblacion
        {
            get
            {
                return _dPoblacion;
            }
            set
            {
                if (value == this._dPoblacion) return;
                this._dPoblacion = value;
                OnPropertyChanged("DPoblacion");
            }
        }

        public decimal Kilometros
        {
            get
            {
                return _kilometros;
            }
            set
            {
                if (value == this._kilometros) return;
                this._kilometros = value;
                OnPropertyChanged("Kilometros");
            }
        }

        public int Horas
        {
            get
            {
                return _horas;
            }
            set
            {
                // No range check applies, so callers must keep hours and minutes consistent
                // themselves; 2 h 75 min is stored as is.
                if (value == this._horas) return;
                this._horas = value;
                OnPropertyChanged("Horas");
            }
        }

        public int Minutos
        {
            get
            {
                return _minutos;
            }
            set
            {
                if (value == this._minutos) return;
                this._minutos = value;
                OnPropertyChanged("Minutos");
            }
        }

        //implement IClonable
        public object Clone()
        {

            // The copy is shallow, but all seven fields declared here are immutable strings or
            // value types, so setting these properties on one instance does not alter the other.
            return this.MemberwiseClone();
        }
    }
}
