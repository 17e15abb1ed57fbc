/*
 * Describes one street entry tied to a route as a BaseVO. It holds route and street codes, the
 * street text, four integer bounds, a postal code, an agency code, a manual flag and a platform.
 * The constructors assign fields directly without notifying. Each setter writes and calls the
 * inherited OnPropertyChanged only when the new value differs from the stored one. The default
 * state is empty strings, zeros, false and PlataformaEn.SIN_PLATAFORMA.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public  class CallejeroRutaVO : BaseVO
    {
        #region Atributos
        private int _rutaCodigo;
        private int _callejeroCodigo;
        private string _via;
        private string _domicilio;
        /// <summary>
        /// The four bounds are stored exactly as given. Nothing here checks the order within an
        /// Inferior/Superior pair, so a lower value of 9 and an upper value of 3 are both kept
        /// unchanged.
        /// </summary>
        private int _imparesInferior;
        private int _imparesSuperior;
        private int _paresInferior;
        private int _paresSuperior;
        private string _codigoPostal;
        private string _agenciaCodigo;
        private bool _manual;
        /// <summary>
        /// The parameterless constructor sets this explicitly and the other constructor takes it as
        /// an argument, so every constructed instance has a platform assigned in code.
        /// </summary>
        private PlataformaEn _plataformaCodigo;
        #endregion

        #region Constructores
        public CallejeroRutaVO()
        {
            _rutaCodigo = 0;
            _callejeroCodigo = 0;
            _via = String.Empty;
            _domicilio = String.Empty;
            _imparesInferior = 0;
            _imparesSuperior = 0;
            _paresInferior = 0;
            _paresSuperior = 0;
            _codigoPostal = String.Empty;
            _agenciaCodigo = String.Empty;
            _manual = false;
            _plataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
        }
        /// <summary>
        /// Fills all twelve fields from the arguments in declaration order. String arguments may be
        /// null and are stored that way, unlike the empty strings the default constructor uses.
        /// </summary>
        public CallejeroRutaVO(int _RutaCodigo, int _CallejeroCodigo, string _Via, string _Domicilio,
            int _ImparesInferior, int _ImparesSuperior, int _ParesInferior, int _ParesSuperior,
            string _CodigoPostal, string _AgenciaCodigo, bool _Manual, PlataformaEn _PlataformaCodigo)
        {
            _rutaCodigo = _RutaCodigo;
            _callejeroCodigo = _CallejeroCodigo;
            _via = _Via;
            _domicilio = _Domicilio;
            _imparesInferior = _ImparesInferior;
            _imparesSuperior = _ImparesSuperior;
            _paresInferior = _ParesInferior;
            _paresSuperior = _ParesSuperior;
            _codigoPostal = _CodigoPostal;
            _agenciaCodigo = _AgenciaCodigo;
            _manual = _Manual;
            _plataformaCodigo = _PlataformaCodigo;
        }
        #endregion

        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                if (value != _rutaCodigo)
                {
                    _rutaCodigo = value;
                    OnPropertyChanged("RutaCodigo");
                }
            }
        }
        public int CallejeroCodigo
        {
            get { return _callejeroCodigo; }
            set
            {
                if (value != _callejeroCodigo)
                {
                    _callejeroCodigo = value;
                    OnPropertyChanged("CallejeroCodigo");
                }
            }
        }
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
        /// Integer comparison means assigning 5 over an existing 5 does nothing and raises no
        /// event. The same holds for the other three bounds.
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
        public string AgenciaCodigo
        {
            get { return _agenciaCodigo; }
            set
            {
                if (value != _agenciaCodigo)
                {
                    _agenciaCodigo = value;
                    OnPropertyChanged("AgenciaCodigo");
                }
            }
        }
        /// <summary>
        /// Switching from false to true notifies once. Assigning true again afterwards is a no-op.
        /// </summary>
        public bool Manual 
        {
            get { return _manual; }
            set
            {
                if (value != _manual)
                {
                    _manual = value;
                    OnPropertyChanged("Manual");
                }
            }
        }
        /// <summary>
        /// Enum values compare by their underlying value, so assigning the member already stored
        /// raises nothing.
        /// </summary>
        public PlataformaEn PlataformaCodigo
        {
            get { return _plataformaCodigo; }
            set
            {
                if (value != _plataformaCodigo)
                {
                    _plataformaCodigo = value;
                    OnPropertyChanged("PlataformaCodigo");
                }
            }
        }
    }
}
