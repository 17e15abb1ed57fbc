/*
 * Holds one imported charge line as a BaseVO. It carries a debit and a shipment reference, a
 * customer code and a date. It also holds two sets of article code, name and price, one plain and
 * one marked Interno, plus a unit count and a nested Articulo2VO. Setters store a value and call
 * the inherited OnPropertyChanged only on change. The CNP_ constants expose column names as
 * strings so other code can address these properties by name.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class CargoAdeudoImportadoVO : BaseVO
    {
        #region Atributos
        private string _adeudo;
        private string _expedicion;
        private string _clienteCodigo;
        private DateTime _fecha;
        private string _articuloCodigo;
        private string _articuloNombre;
        private decimal _unidades;
        private decimal _precio;
        private string _articuloInternoCodigo;
        private string _articuloInternoNombre;
        private decimal _precioInterno;
        private Articulo2VO _articulo;
        #endregion

        #region Nombres de columnas
        /// <summary>
        /// Columnas de la cuadrícula de importación de cargos que se colorean. El importe de la
        /// plataforma (Importe2) se compara con el interno (Importe); la fecha de vencimiento no es
        /// columna de esta línea.
        /// </summary>
        public const string CNP_CodigoCliente = nameof(ClienteCodigo);
        /// <summary>
        /// nameof resolves to the property name at compile time, so renaming Fecha or ClienteCodigo
        /// updates these constants without any manual edit.
        /// </summary>
        public const string CNP_FechaEmision = nameof(Fecha);
        /// <summary>
        /// This is a literal, not nameof, and no property of this name is declared in this class. A
        /// rename elsewhere will not update it.
        /// </summary>
        public const string CNP_FechaVencimiento = "FechaVencimiento";
        public const string CNP_Importe = nameof(PrecioInterno);
        public const string CNP_Importe2 = nameof(Precio);
        #endregion

        #region Constructores
        public CargoAdeudoImportadoVO()
        {
            _adeudo = String.Empty;
            _expedicion = String.Empty;
            _clienteCodigo = String.Empty;
            // The date starts at UbConstantes.FechaBase rather than default(DateTime).
            _fecha = UbConstantes.FechaBase;
            _articuloCodigo = String.Empty;
            _articuloNombre = String.Empty;
            _unidades = 0;
            _precio = 0;
            _articuloInternoCodigo = String.Empty;
            _articuloInternoNombre = String.Empty;
            _precioInterno = 0;
            // Assigned through the property, so a new Articulo2VO exists after default
            // construction.
            this.Articulo = new Articulo2VO();
        }
        /// <summary>
        /// Eleven arguments fill eleven of the twelve fields. Articulo is not among them and stays
        /// null on this path.
        /// </summary>
        public CargoAdeudoImportadoVO(string _Adeudo, string _Expedicion, string _ClienteCodigo, DateTime _Fecha,
                        string _ArticuloCodigo, string _ArticuloNombre, decimal _Unidades, decimal _Precio,
                        string _ArticuloInternoCodigo, string _ArticuloInternoNombre, decimal _PrecioInterno)
        {
            _adeudo = _Adeudo;
            _expedicion = _Expedicion;
            _clienteCodigo = _ClienteCodigo;
            _fecha = _Fecha;
            _articuloCodigo = _ArticuloCodigo;
            _articuloNombre = _ArticuloNombre;
            _unidades = _Unidades;
            _precio = _Precio;
            _articuloInternoCodigo = _ArticuloInternoCodigo;
            _articuloInternoNombre = _ArticuloInternoNombre;
            _precioInterno = _PrecioInterno;
        }
        #endregion

        public string Adeudo
        {
            get { return _adeudo; }
            set
            {
                if (value != _adeudo)
                {
                    _adeudo = value;
                    OnPropertyChanged("Adeudo");
                }
            }
        }
        public string Expedicion
        {
            get { return _expedicion; }
            set
            {
                if (value != _expedicion)
                {
                    _expedicion = value;
                    OnPropertyChanged("Expedicion");
                }
            }
        }
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
            }
        }
        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. Assigning the same instant marked Utc
        /// over one marked Local raises no notification, and the old Kind is kept.
        /// </summary>
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (value != _fecha)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value != _articuloCodigo)
                {
                    _articuloCodigo = value;
                    OnPropertyChanged("ArticuloCodigo");
                }
            }
        }
        public string ArticuloNombre
        {
            get { return _articuloNombre; }
            set
            {
                if (value != _articuloNombre)
                {
                    _articuloNombre = value;
                    OnPropertyChanged("ArticuloNombre");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: 3 and 3.00 are equal, so the stored value keeps its
        /// original scale and nothing is raised.
        /// </summary>
        public decimal Unidades
        {
            get { return _unidades; }
            set
            {
                if (value != _unidades)
                {
                    _unidades = value;
                    OnPropertyChanged("Unidades");
                }
            }
        }
        /// <summary>
        /// No total is derived here. With Unidades 4 and Precio 2.5, both are simply stored as set.
        /// </summary>
        public decimal Precio
        {
            get { return _precio; }
            set
            {
                if (value != _precio)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        public string ArticuloInternoCodigo
        {
            get { return _articuloInternoCodigo; }
            set
            {
                if (value != _articuloInternoCodigo)
                {
                    _articuloInternoCodigo = value;
                    OnPropertyChanged("ArticuloInternoCodigo");
                }
            }
        }
        public string ArticuloInternoNombre
        {
            get { return _articuloInternoNombre; }
            set
            {
                if (value != _articuloInternoNombre)
                {
                    _articuloInternoNombre = value;
                    OnPropertyChanged("ArticuloInternoNombre");
                }
            }
        }
        public decimal PrecioInterno
        {
            get { return _precioInterno; }
            set
            {
                if (value != _precioInterno)
                {
                    _precioInterno = value;
                    OnPropertyChanged("PrecioInterno");
                }
            }
        }
        /// <summary>
        /// != on Articulo2VO is a reference comparison unless that type overloads it. Changing
        /// properties inside the referenced object raises no "Articulo" notification from this
        /// class.
        /// </summary>
        public Articulo2VO Articulo
        {
            get { return _articulo; }
            set
            {
                if (value != _articulo)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
    }
}
