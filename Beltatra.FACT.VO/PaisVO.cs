/*
 * Holds a country with a numeric code, its name in Spanish and four other languages, ISO codes, a
 * phone code and a zone, as a bindable object. Each setter stores the value and calls
 * OnPropertyChanged with its own name only when the new value differs from the stored one. Both
 * constructors write fields directly and raise no notifications. Clone returns a shallow copy,
 * which shares no mutable state because the fields are only an int and strings.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class PaisVO : BaseVO, ICloneable
    {
        private int _codigo;
        private string _nombre;
        private string _ingles;
        private string _frances;
        private string _aleman;
        private string _italiano;
        private string _iSO2;
        private string _iSO3;
        private string _telefonoCodigo;
        private string _zona;

        /// <summary>
        /// Codes (ISO2) of Spain and Portugal as the routes' agencies and towns store them.
        /// </summary>
        public const string ESPAÑA = "ES";
        public const string PORTUGAL = "PT";

        /// <summary>
        /// Leaves _zona unset, so after this constructor Zona is null while every other string is
        /// empty. A test such as Zona == string.Empty is false on a fresh instance.
        /// </summary>
        public PaisVO()
        {
            _codigo = 0;
            _nombre = string.Empty;
            _ingles = string.Empty;
            _frances = string.Empty;
            _aleman = string.Empty;
            _italiano = string.Empty;
            _iSO2 = string.Empty;
            _iSO3 = string.Empty;
            // ISO3 and the phone code start empty in both constructors, so neither is null after
            // construction.
            _telefonoCodigo = string.Empty;
        }

        /// <summary>
        /// In the form its only caller uses (the first-run seed of countries): names, zone, a
        /// number kept as text that PaisVO has no field for, and the ISO2 code; ISO3 and the
        /// phone code start empty. Fields are written directly, so this constructor raises no
        /// notifications.
        /// </summary>
        public PaisVO(
            int _Codigo,
            string _Nombre,
            string _Ingles,
            string _Frances,
            string _Aleman,
            string _Italiano,
            string _Zona,
            string _Numero,
            string _ISO2)
        {
            _codigo = _Codigo;
            _nombre = _Nombre;
            _ingles = _Ingles;
            _frances = _Frances;
            _aleman = _Aleman;
            _italiano = _Italiano;
            _zona = _Zona;
            _iSO2 = _ISO2;
            _iSO3 = string.Empty;
            _telefonoCodigo = string.Empty;
        }

        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // Code 0 is the value after the default constructor, so setting 0 on a fresh
                // instance raises nothing.
                if (value == _codigo)
                    return;
                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }

        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }

        public string Ingles
        {
            get { return _ingles; }
            set
            {
                if (value == _ingles)
                    return;
                _ingles = value;
                OnPropertyChanged("Ingles");
            }
        }

        public string Frances
        {
            get { return _frances; }
            set
            {
                if (value == _frances)
                    return;
                _frances = value;
                OnPropertyChanged("Frances");
            }
        }

        public string Aleman
        {
            get { return _aleman; }
            set
            {
                if (value == _aleman)
                    return;
                _aleman = value;
                OnPropertyChanged("Aleman");
            }
        }

        public string Italiano
        {
            get { return _italiano; }
            set
            {
                if (value == _italiano)
                    return;
                _italiano = value;
                OnPropertyChanged("Italiano");
            }
        }

        public string ISO2
        {
            get { return _iSO2; }
            set
            {
                // The comparison is case-sensitive. Assigning "es" where "ES" is stored counts as
                // a change, keeps the lowercase text and no longer equals the ESPAÑA constant.
                if (value == _iSO2)
                    return;
                _iSO2 = value;
                OnPropertyChanged("ISO2");
            }
        }

        public string ISO3
        {
            get { return _iSO3; }
            set
            {
                if (value == _iSO3)
                    return;
                _iSO3 = value;
                OnPropertyChanged("ISO3");
            }
        }

        public string TelefonoCodigo
        {
            get { return _telefonoCodigo; }
            set
            {
                if (value == _telefonoCodigo)
                    return;
                _telefonoCodigo = value;
                OnPropertyChanged("TelefonoCodigo");
            }
        }

        public string Zona
        {
            get { return _zona; }
            set { 
                // Same compare-then-notify pattern as the other setters. An equal zone string, or
                // null over null, returns without notifying.
                if (value == _zona)
                    return;
                _zona = value;
                OnPropertyChanged("Zona");
            }
        }

        public object Clone()
        {
            // The copy is built without running either constructor, so a null Zona stays null in
            // the copy.
            return this.MemberwiseClone();
        }
    }
}
