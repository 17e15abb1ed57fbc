using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Relaciona una equivalencia de artículo de rutas y un Articulo2VO
    /// </summary>
    public class CargoEquivalenciaVO : BaseVO
    {
        #region "--CONSTRUCTORS--"
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public CargoEquivalenciaVO() : base()
        {
            // Fields are set directly here, so building the object raises no change notifications
            // for them.
            _rutaCodigo = 0;
            _rutaArticuloCodigo = string.Empty;
            _rutaArticuloNombre = string.Empty;
            _articuloInternoCodigo = string.Empty;
            _articuloInternoNombre = string.Empty;
            // Assigned through the property, unlike the fields above. The setter runs and raises a
            // notification for "Articulo" while the object is still being built, and the article
            // never starts as null.
            Articulo = new Articulo2VO();
        }

        /// <summary>
        /// Constructor para cargar con valores
        /// </summary>
        public CargoEquivalenciaVO(int _RutaCodigo, string _RutaArticuloCodigo, string _RutaArticuloNombre, string _ArticuloInternoCodigo,
            string _ArticuloInternoNombre, Articulo2VO _Articulo) : base()
        {
            _rutaCodigo = _RutaCodigo;
            _rutaArticuloCodigo = _RutaArticuloCodigo;
            _rutaArticuloNombre = _RutaArticuloNombre;
            _articuloInternoCodigo = _ArticuloInternoCodigo;
            _articuloInternoNombre = _ArticuloInternoNombre;
            // Also goes through the setter. When _Articulo is null the field is already null, so
            // the setter returns early and Articulo stays null.
            Articulo = _Articulo;
        }
        #endregion

        #region "--PROPERTIES--"
        private int _rutaCodigo;
        /// <summary>
        /// Código de equibalencia de rutas
        /// </summary>
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                // Returning on an equal value keeps listeners from seeing a change that did not
                // happen. Every setter in these classes uses the same guard.
                if (value == _rutaCodigo) return;
                _rutaCodigo = value;
                // The string must match the property name exactly, because listeners identify the
                // changed property by it.
                OnPropertyChanged("RutaCodigo");
            }
        }

        private string _rutaArticuloCodigo;
        /// <summary>
        /// Código del artículo en el programa de rutas
        /// </summary>
        public string RutaArticuloCodigo
        {
            get { return _rutaArticuloCodigo; }
            set
            {
                // String == compares content ordinally, so assigning an equal string from another
                // instance raises nothing.
                if (value == _rutaArticuloCodigo) return;
                _rutaArticuloCodigo = value;
                OnPropertyChanged("RutaArticuloCodigo");
            }
        }

        private string _rutaArticuloNombre;
        /// <summary>
        /// Descripción del artículo en el programa de rutas
        /// </summary>
        public string RutaArticuloNombre
        {
            get { return _rutaArticuloNombre; }
            set
            {
                if (value == _rutaArticuloNombre) return;
                _rutaArticuloNombre = value;
                OnPropertyChanged("RutaArticuloNombre");
            }
        }

        private string _articuloInternoCodigo;
        /// <summary>
        /// Código del Artículo interno en Faktur.
        /// </summary>
        public string ArticuloInternoCodigo
        {
            get { return _articuloInternoCodigo; }
            set
            {
                if (value == _articuloInternoCodigo) return;
                _articuloInternoCodigo = value;
                OnPropertyChanged("ArticuloInternoCodigo");
            }
        }

        private string _articuloInternoNombre;
        /// <summary>
        /// Nombre del Artículo interno en Faktur.
        /// </summary>
        public string ArticuloInternoNombre
        {
            get { return _articuloInternoNombre; }
            set
            {
                if (value == _articuloInternoNombre) return;
                _articuloInternoNombre = value;
                OnPropertyChanged("ArticuloInternoNombre");
            }
        }

        private Articulo2VO _articulo;
        /// <summary>
        /// Artículo en la equivalencia.
        /// </summary>
        public Articulo2VO Articulo
        {
            get { return _articulo; }
            set
            {
                if (value == _articulo) return;
                _articulo = value;
                OnPropertyChanged("Articulo");
            }
        }
        #endregion

    }
}
