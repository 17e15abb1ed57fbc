/*
 * Describes a single province code and population with its distance in kilometres and a travel
 * time split into hours and minutes, as a bindable, cloneable value object on BaseVO. The five
 * backed properties call OnPropertyChanged only when their value actually changes, while three
 * further auto-properties hold imported values with no notification. Clone gives callers a
 * detached copy to edit.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PoblacionKmDistanciaVO : BaseVO, ICloneable
    {
        private string _provinciaCodigo;
        private string _poblacion;
        private decimal _kilometros;
        private int _horas;
        private int _minutos;

        public PoblacionKmDistanciaVO()
        {
            this._provinciaCodigo = String.Empty;
            this._poblacion = String.Empty;
            this._kilometros = decimal.Zero;
            this._horas = 0;
            this._minutos = 0;
        }

        public PoblacionKmDistanciaVO(string _ProvinciaCodigo, string _Poblacion, decimal _Kilometros,
                                      int _Horas, int _Minutos)
        {
            this._provinciaCodigo = _ProvinciaCodigo;
            this._poblacion = _Poblacion;
            this._kilometros = _Kilometros;
            this._horas = _Horas;
            this._minutos = _Minutos;
        }


        public string ProvinciaCodigo
        {
            get
            {
                return _provinciaCodigo;
            }
            set
            {
                if (value == this._provinciaCodigo) return;
                this._provinciaCodigo = value;
                OnPropertyChanged("ProvinciaCodigo");
            }
        }

        public string Poblacion
        {
            get
            {
                return _poblacion;
            }
            set
            {
                if (value == this._poblacion) return;
                this._poblacion = value;
                OnPropertyChanged("Poblacion");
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
                // Hours and minutes are stored as given with no range check, so 0 h 90 min stays
                // as written rather than becoming 1 h 30 min.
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
        // Columnas de la importación de distancias por población (PoblacionKmDistanciasImportarGridTools).
        public string Habitante { get; set; }
        /// <summary>
        /// Neither constructor sets these and their setters raise no notification, so Habitante and
        /// Localidad start null and KMs starts at zero. KMs is stored apart from Kilometros, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public string Localidad { get; set; }
        public decimal KMs { get; set; }

        public object Clone()
        {

            // MemberwiseClone copies every instance field, including any that BaseVO declares,
            // without running a constructor. Every field declared here is a string, decimal or
            // int, so setting one of these properties on the copy leaves the original's value as
            // it was.
            return this.MemberwiseClone();
        }
    }
}
