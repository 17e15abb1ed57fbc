/*
 * Represents one urban street entry as a serializable, cloneable BaseVO: street text, four integer
 * bounds, postal code, entity and province. The constructors set fields directly. Each setter
 * changes its field and calls the inherited OnPropertyChanged only when the value actually
 * differs. Clone duplicates the whole object through MemberwiseClone instead of copying properties
 * one by one.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    [Serializable()]
    public class CallejeroUrbanoVO : BaseVO, ICloneable
    {
        // Si añades algún atributo, recuerda añadirlo en el Clone()
        #region Atributos
        private string _via;
        private string _domicilio;
        private int _imparesInferior;
        private int _imparesSuperior;
        private int _paresInferior;
        private int _paresSuperior;
        private string _codigoPostal;
        private string _entidad;
        private string _provincia;
        #endregion

        #region Constructores
        public CallejeroUrbanoVO()
        {
            _via = String.Empty;
            _domicilio = String.Empty;
            _imparesInferior = 0;
            _imparesSuperior = 0;
            _paresInferior = 0;
            _paresSuperior = 0;
            _codigoPostal = String.Empty;
            _entidad = String.Empty;
            _provincia = String.Empty;
        }
        /// <summary>
        /// Takes eight values but has no parameter for _provincia. Provincia is therefore null
        /// after this constructor, while the parameterless one makes it an empty string.
        /// </summary>
        public CallejeroUrbanoVO(string _Via, string _Domicilio, int _ImparesInferior, int _ImparesSuperior, 
            int _ParesInferior, int _ParesSuperior, string _CodigoPostal, string _Entidad)
        {
            _via = _Via;
            _domicilio = _Domicilio;
            _imparesInferior = _ImparesInferior;
            _imparesSuperior = _ImparesSuperior;
            _paresInferior = _ParesInferior;
            _paresSuperior = _ParesSuperior;
            _codigoPostal = _CodigoPostal;
            _entidad = _Entidad;
        }
        #endregion

        public string Via
        {
            get { return _via; }
            set
            {
                if (value != _via)
                {
                    _via = value;
                    OnPropertyChanged("Via");
                }
            }
        }
        public string Domicilio
        {
            get { return _domicilio; }
            set
            {
                if (value != _domicilio)
                {
                    _domicilio = value;
                    OnPropertyChanged("Domicilio");
                }
            }
        }
        /// <summary>
        /// The bounds are kept as given, with no check between an Inferior value and its Superior
        /// counterpart.
        /// </summary>
        public int ImparesInferior
        {
            get { return _imparesInferior; }
            set
            {
                if (value != _imparesInferior)
                {
                    _imparesInferior = value;
                    OnPropertyChanged("ImparesInferior");
                }
            }
        }
        public int ImparesSuperior
        {
            get { return _imparesSuperior; }
            set
            {
                if (value != _imparesSuperior)
                {
                    _imparesSuperior = value;
                    OnPropertyChanged("ImparesSuperior");
                }
            }
        }
        public int ParesInferior
        {
            get { return _paresInferior; }
            set
            {
                if (value != _paresInferior)
                {
                    _paresInferior = value;
                    OnPropertyChanged("ParesInferior");
                }
            }
        }
        public int ParesSuperior
        {
            get { return _paresSuperior; }
            set
            {
                if (value != _paresSuperior)
                {
                    _paresSuperior = value;
                    OnPropertyChanged("ParesSuperior");
                }
            }
        }
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (value != _codigoPostal)
                {
                    _codigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (value != _entidad)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy of every instance field, including those declared
        /// in BaseVO, without going through the setters, so no notification fires. The fields
        /// declared here are ints and immutable strings, so changing a property on the copy never
        /// affects the original. Any reference-typed field in the base class would end up shared by
        /// both objects.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
