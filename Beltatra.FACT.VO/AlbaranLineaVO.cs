/*
 * Holds one albaran line as a change-notifying value object: article code and description,
 * Cantidad and Precio, the Descuento, Seguro and Impuesto amounts with their totals,
 * BaseImponible, Total, Nivel, and flags such as LineaAplicaSeguro. It only stores values; nothing
 * here derives one amount from another, so consistency between them rests with whoever sets them.
 * Three constructors fill it: all defaults, explicit amounts, or an ArticuloVO whose identity is
 * copied and whose No* flags are inverted. Every property except Orden calls OnPropertyChanged
 * from BaseVO on a change; the setters from Adeudo on skip unchanged values, the earlier ones do
 * not.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
   public class AlbaranLineaVO:BaseVO
    {
       
        #region Atributos
        /// <summary>
        /// The amount fields are decimal, so money sums and products avoid binary floating-point
        /// rounding.
        /// </summary>
        private long _albaran;         
        private string _articuloCodigo;
        private string _descripcion;
        private decimal _cantidad;     
        private decimal _precio;       
        private decimal _descuento;    
        private decimal _descuentoTotal;  
        private decimal _precioConDescuentos; 
        private decimal _seguro;          
        private decimal _seguroTotal;     
        private decimal _impuesto;        
        private decimal _impuestoTotal;      
        private decimal _baseImponible;      
        private decimal _total;              
        private AlbaranLineaNivelEn _nivel;
        private string _adeudo;
        private LineaAlbaranTipo _tipoLinea;
        /// <summary>
        /// The four Linea* flags are set only by the ArticuloVO constructor and otherwise stay
        /// false until assigned; no constructor sets ManualPermiteDescuentos.
        /// </summary>
        private bool _lineaAplicaSeguro;
        private bool _lineaAplicaCombustible;
        private bool _lineaExtentaImpuestos;
        private bool _lineaAplicaDescuentos;
        private bool _manualPermiteDescuentos;
        private string _impuestosAplicadosNombres;
        private bool _descripcionManual;
        private string _codGrupo;
        #endregion

        #region Constructores

        /// <summary>
        /// Assigns through the properties, so each line raises a notification during construction.
        /// TipoLinea, the flag fields, ImpuestosAplicadosNombres, CodGrupo and Orden are not
        /// touched and keep their CLR defaults: the enum's zero value, false, null and zero.
        /// </summary>
        public AlbaranLineaVO()
        { 
            this.Albaran = 0;
            this.ArticuloCodigo = string.Empty;
            this.Descripcion = string.Empty;
            this.Cantidad = 0;
            this.Precio = 0;
            this.Descuento =  0;
            this.DescuentoTotal = 0;
            this.PrecioConDescuentos = 0;
            this.Seguro = 0;
            this.SeguroTotal = 0;
            this.Impuesto = 0;
            this.ImpuestoTotal = 0;
            this.BaseImponible = 0;
            this.Total = 0;            
            this.Nivel = AlbaranLineaNivelEn.Auto;
            this.Adeudo = string.Empty;
        }

        /// <summary>
        /// Stores the amounts exactly as given with no check that they agree; for example, Total is
        /// not derived from BaseImponible and ImpuestoTotal. PrecioConDescuentos and Adeudo are not
        /// set, so they stay zero and null, whereas the default constructor gives Adeudo an empty
        /// string.
        /// </summary>
        public AlbaranLineaVO(long _Albaran, string _ArticuloCodigo, string _Descripcion, decimal _Cantidad, decimal _Precio, decimal _Descuento, decimal _DescuentoTotal, decimal _Seguro, decimal _SeguroTotal, decimal _Impuesto, decimal _ImpuestoTotal, decimal _BaseImponible, decimal _Total, AlbaranLineaNivelEn _Nivel)
        {
            this.Albaran = _Albaran;
            this.ArticuloCodigo = _ArticuloCodigo;
            this.Descripcion = _Descripcion;
            this.Cantidad = _Cantidad;
            this.Precio = _Precio;
            this.Descuento = _Descuento;
            this.DescuentoTotal = _DescuentoTotal;
            this.Seguro = _Seguro;
            this.SeguroTotal = _SeguroTotal;
            this.Impuesto = _Impuesto;
            this.ImpuestoTotal = _ImpuestoTotal;
            this.BaseImponible = _BaseImponible;
            this.Total = _Total;
            this.Nivel = _Nivel;
        }

        /// <summary>
        /// Builds a line from an article: the code and name are copied from it, and each No* flag
        /// on the article is inverted into a Linea* flag, so NoAplicarSeguro true gives
        /// LineaAplicaSeguro false. Amounts, Albaran and Nivel are not set, so they stay zero or
        /// the enum's zero value, and Adeudo stays null. A null article throws
        /// NullReferenceException on the first line.
        /// </summary>
        public AlbaranLineaVO(ArticuloVO _art) {
            this.ArticuloCodigo = _art.Codigo;
            this.Descripcion = _art.Nombre;
            // The flag setters skip unchanged values, so a flag that comes out false matches the
            // field's default and raises no notification; only a true result raises one.
            this.LineaAplicaSeguro = !_art.NoAplicarSeguro;
            this.LineaAplicaCombustible = !_art.NoCobrarCombustible;
            this.LineaAplicaDescuentos = !_art.NoAplicarDescuento;
            // The line counts as exempt when the article has no tax code: a null or empty
            // ImpuestoCodigo yields true, and any non-empty code yields false.
            this.LineaExtentaImpuestos = string.IsNullOrEmpty(_art.ImpuestoCodigo);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// The setters from Albaran through Nivel store and notify on every assignment, even an
        /// unchanged one: setting Albaran to 5 twice raises two notifications, whereas the setters
        /// from Adeudo on raise one.
        /// </summary>
        public long Albaran
        {
            get { return _albaran; }
            set
            {
                this._albaran = value;
                OnPropertyChanged(nameof(Albaran));
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                this._articuloCodigo = value;
                OnPropertyChanged(nameof(ArticuloCodigo));
            }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                this._descripcion = value;
                OnPropertyChanged(nameof(Descripcion));
            }
        }
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                this._cantidad = value;
                OnPropertyChanged(nameof(Cantidad));
            }
        }
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                this._precio = value;
                OnPropertyChanged(nameof(Precio));
            }
        }
        public decimal Descuento
        {
            get { return _descuento; }
            set
            {
                this._descuento = value;
                OnPropertyChanged(nameof(Descuento));
            }
        }
        public decimal DescuentoTotal
        {
            get { return _descuentoTotal; }
            set
            {
                this._descuentoTotal = value;
                OnPropertyChanged(nameof(DescuentoTotal));
            }
        }
        public decimal PrecioConDescuentos
        {
            get { return _precioConDescuentos; }
            set
            {
                this._precioConDescuentos = value;
                OnPropertyChanged(nameof(PrecioConDescuentos));
            }
        }
        public decimal Seguro
        {
            get { return _seguro; }
            set
            {
                this._seguro = value;
                OnPropertyChanged(nameof(Seguro));
            }
        }
        public decimal SeguroTotal
        {
            get { return _seguroTotal; }
            set
            {
                this._seguroTotal = value;
                OnPropertyChanged(nameof(SeguroTotal));
            }
        }
        public decimal Impuesto
        {
            get { return _impuesto; }
            set
            {
                this._impuesto = value;
                OnPropertyChanged(nameof(Impuesto));
            }
        }
        public decimal ImpuestoTotal
        {
            get { return _impuestoTotal; }
            set
            {
                this._impuestoTotal = value;
                OnPropertyChanged(nameof(ImpuestoTotal));
            }
        }

        public decimal BaseImponible
        {
            get { return _baseImponible; }
            set
            {
                this._baseImponible = value;
                OnPropertyChanged(nameof(BaseImponible));
            }
        }
        public decimal Total
        {
            get { return _total; }
            set
            {
                this._total = value;
                OnPropertyChanged(nameof(Total));
            }
        }

        public AlbaranLineaNivelEn Nivel
        {
            get { return this._nivel; }
            set
            {
                this._nivel = value;
                OnPropertyChanged(nameof(Nivel));
            }
        }

        /// <summary>
        /// String == compares text, so an equal text in another instance counts as unchanged; null
        /// and empty are different values, so switching between them does notify.
        /// </summary>
        public string Adeudo
        {
            get { return this._adeudo; }
            set
            {
                if (value == this._adeudo) return;
                this._adeudo = value;
                this.OnPropertyChanged(nameof(Adeudo));
            }
        }

        public LineaAlbaranTipo TipoLinea
        {
            get { return this._tipoLinea; }
            set
            {
                if (value == this._tipoLinea) return;
                this._tipoLinea = value;
                this.OnPropertyChanged(nameof(this.TipoLinea));
            }
        }

        public bool LineaAplicaSeguro
        {
            get { return this._lineaAplicaSeguro; }
            set
            {
                if (value == this._lineaAplicaSeguro) return;
                this._lineaAplicaSeguro = value;
                this.OnPropertyChanged(nameof(this.LineaAplicaSeguro));
            }
        }

        public bool LineaAplicaCombustible
        {
            get { return this._lineaAplicaCombustible; }
            set
            {
                if (value == this._lineaAplicaCombustible) return;
                this._lineaAplicaCombustible = value;
                this.OnPropertyChanged(nameof(this.LineaAplicaCombustible));
            }
        }

        public bool LineaExtentaImpuestos
        {
            get { return this._lineaExtentaImpuestos; }
            set
            {
                if (value == this._lineaExtentaImpuestos) return;
                this._lineaExtentaImpuestos = value;
                this.OnPropertyChanged(nameof(this.LineaExtentaImpuestos));
            }
        }

        public bool LineaAplicaDescuentos
        {
            get { return this._lineaAplicaDescuentos; }
            set
            {
                if (value == this._lineaAplicaDescuentos) return;
                this._lineaAplicaDescuentos = value;
                this.OnPropertyChanged(nameof(this.LineaAplicaDescuentos));
            }
        }
        public bool ManualPermiteDescuentos
        {
            get { return this._manualPermiteDescuentos; }
            set
            {
                if (value == this._manualPermiteDescuentos) return;
                this._manualPermiteDescuentos = value;
                this.OnPropertyChanged(nameof(this.ManualPermiteDescuentos));
            }
        }

        public string ImpuestosAplicadosNombres
        {
            get { return this._impuestosAplicadosNombres; }
            set
            {
                if (value == this._impuestosAplicadosNombres) return;
                this._impuestosAplicadosNombres = value;
                this.OnPropertyChanged(nameof(this.ImpuestosAplicadosNombres));
            }
        }

        public bool DescripcionManual
        {
            get { return this._descripcionManual; }
            set
            {
                if (value == this._descripcionManual) return;
                this._descripcionManual = value;
                this.OnPropertyChanged(nameof(this.DescripcionManual));
            }
        }

        public string CodGrupo
        {
            get { return this._codGrupo; }
            set
            {
                if (value == this._codGrupo) return;
                this._codGrupo = value;
                this.OnPropertyChanged(nameof(this.CodGrupo));
            }
        }

        /// <summary>
        /// Orden is a plain auto-property: OnPropertyChanged is never called for it, so its changes
        /// go unannounced.
        /// </summary>
        public int Orden { get; set; }
        #endregion

    }
}
