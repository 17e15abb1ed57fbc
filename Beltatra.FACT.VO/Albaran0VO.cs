using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Value object for table and entity 'Albaran0'.
    /// </summary>
    public class Albaran0VO : BaseVO
    {
        #region Fields

        /// <summary>
        /// Holds one delivery note with its addresses, lines, content and notes. Every setter
        /// except the one for Notas compares the new value with the stored one and raises
        /// OnPropertyChanged only when they differ. Assigning the same value again therefore stays
        /// silent, so a bound control writing back what it just read causes no extra refresh.
        /// Strings compare by ordinal value, so null and empty count as different and switching
        /// between them notifies. No setter trims text, checks lengths or ranges, or derives one
        /// member from another. The storage sizes in the summaries, such as char(12), are not
        /// enforced here.
        /// </summary>
        private long _albaran;
        /// <summary>
        /// Attribute         : 'Albaran'. Storage type   : 'int'. C# type         : 'long'. Description     : 'Albaran'.<br />
        /// </summary>
        public long Albaran
        {
            get
            {
                return _albaran;
            }
            set
            {
                // Storage is int but the property is long. The setter accepts any long, so a value
                // above 2,147,483,647 is held here although it exceeds int.
                if (value == _albaran)
                {
                    return;
                }

                _albaran = value;
                OnPropertyChanged(nameof(Albaran));
            }
        }

        private string _expedicionNumero;
        /// <summary>
        /// Attribute         : 'ExpedicionNumero'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Expedicion Numero'.<br />
        /// </summary>
        public string ExpedicionNumero
        {
            get
            {
                return _expedicionNumero;
            }
            set
            {
                // Storage is char(12). If a value read back carries padding, for example "ABC"
                // plus nine spaces to reach 12, it compares unequal to "ABC". Assigning the
                // trimmed form then raises a notification, and the padded and trimmed forms never
                // count as the same value. The same applies to every char(n) member.
                if (value == _expedicionNumero)
                {
                    return;
                }

                _expedicionNumero = value;
                OnPropertyChanged(nameof(ExpedicionNumero));
            }
        }

        private string _clienteCodigo;
        /// <summary>
        /// Attribute         : 'ClienteCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Cliente Codigo'.<br />
        /// </summary>
        public string ClienteCodigo
        {
            get
            {
                return _clienteCodigo;
            }
            set
            {
                if (value == _clienteCodigo)
                {
                    return;
                }

                _clienteCodigo = value;
                OnPropertyChanged(nameof(ClienteCodigo));
            }
        }

        private string _departamentoCodigo;
        /// <summary>
        /// Attribute         : 'DepartamentoCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Departamento Codigo'.<br />
        /// </summary>
        public string DepartamentoCodigo
        {
            get
            {
                return _departamentoCodigo;
            }
            set
            {
                if (value == _departamentoCodigo)
                {
                    return;
                }

                _departamentoCodigo = value;
                OnPropertyChanged(nameof(DepartamentoCodigo));
            }
        }

        private string _articuloCodigo;
        /// <summary>
        /// Attribute         : 'ArticuloCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Articulo Codigo'.<br />
        /// </summary>
        public string ArticuloCodigo
        {
            get
            {
                return _articuloCodigo;
            }
            set
            {
                if (value == _articuloCodigo)
                {
                    return;
                }

                _articuloCodigo = value;
                OnPropertyChanged(nameof(ArticuloCodigo));
            }
        }

        private string _referencia1;
        /// <summary>
        /// Attribute         : 'Referencia1'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Referencia1'.<br />
        /// </summary>
        public string Referencia1
        {
            get
            {
                return _referencia1;
            }
            set
            {
                if (value == _referencia1)
                {
                    return;
                }

                _referencia1 = value;
                OnPropertyChanged(nameof(Referencia1));
            }
        }

        private string _referencia2;
        /// <summary>
        /// Attribute         : 'Referencia2'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Referencia2'.<br />
        /// </summary>
        public string Referencia2
        {
            get
            {
                return _referencia2;
            }
            set
            {
                if (value == _referencia2)
                {
                    return;
                }

                _referencia2 = value;
                OnPropertyChanged(nameof(Referencia2));
            }
        }

        private DateTime _fecha;
        /// <summary>
        /// Attribute         : 'Fecha'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Fecha'.<br />
        /// </summary>
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant marked Utc over a stored Local value counts as no change, keeps the old
                // Kind and raises nothing. The same holds for every DateTime member.
                if (value == _fecha)
                {
                    return;
                }

                _fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }

        private TransitoTipoEn _transito;
        /// <summary>
        /// Attribute         : 'Transito'. Storage type   : 'int'. C# type         : 'TransitoTipoEn'. Description     : 'Transito'.<br />
        /// </summary>
        public TransitoTipoEn Transito
        {
            get
            {
                return _transito;
            }
            set
            {
                if (value == _transito)
                {
                    return;
                }

                _transito = value;
                OnPropertyChanged(nameof(Transito));
            }
        }

        private int _rutaCodigo;
        /// <summary>
        /// Attribute         : 'RutaCodigo'. Storage type   : 'int'. C# type         : 'int'. Description     : 'Ruta Codigo'.<br />
        /// </summary>
        public int RutaCodigo
        {
            get
            {
                return _rutaCodigo;
            }
            set
            {
                if (value == _rutaCodigo)
                {
                    return;
                }

                _rutaCodigo = value;
                OnPropertyChanged(nameof(RutaCodigo));
            }
        }

        private string _mensajeroCodigo;
        /// <summary>
        /// Attribute         : 'MensajeroCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Mensajero Codigo'.<br />
        /// </summary>
        public string MensajeroCodigo
        {
            get
            {
                return _mensajeroCodigo;
            }
            set
            {
                if (value == _mensajeroCodigo)
                {
                    return;
                }

                _mensajeroCodigo = value;
                OnPropertyChanged(nameof(MensajeroCodigo));
            }
        }

        private string _observaciones;
        /// <summary>
        /// Attribute         : 'Observaciones'. Storage type   : 'char(3000)'. C# type         : 'string'. Description     : 'Observaciones'.<br />
        /// </summary>
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (value == _observaciones)
                {
                    return;
                }

                _observaciones = value;
                OnPropertyChanged(nameof(Observaciones));
            }
        }

        private DireccionVO _remitente;
        /// <summary>
        /// Attribute         : 'Remitente'. Storage type   : 'Complejo'. C# type         : 'DireccionVO'. Description     : 'Remitente'.<br />
        /// </summary>
        public DireccionVO Remitente
        {
            get
            {
                return _remitente;
            }
            set
            {
                // Reference comparison: assigning a different DireccionVO with identical contents
                // still notifies. Editing members of the current instance raises nothing on this
                // object.
                if (ReferenceEquals(value, _remitente))
                {
                    return;
                }

                _remitente = value;
                OnPropertyChanged(nameof(Remitente));
            }
        }

        private DireccionVO _destinatario;
        /// <summary>
        /// Attribute         : 'Destinatario'. Storage type   : 'Complejo'. C# type         : 'DireccionVO'. Description     : 'Destinatario'.<br />
        /// </summary>
        public DireccionVO Destinatario
        {
            get
            {
                return _destinatario;
            }
            set
            {
                // Same reference rule as Remitente. A copy with equal contents counts as a change,
                // while edits inside the held instance are not reported here.
                if (ReferenceEquals(value, _destinatario))
                {
                    return;
                }

                _destinatario = value;
                OnPropertyChanged(nameof(Destinatario));
            }
        }

        /// <summary>
        /// Accepts any int, including zero and negatives. It is not tied to the number of Lineas or
        /// Contenido entries.
        /// </summary>
        private int _bultos;
        /// <summary>
        /// Attribute         : 'Bultos'. Storage type   : 'int'. C# type         : 'int'. Description     : 'Bultos'.<br />
        /// </summary>
        public int Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (value == _bultos)
                {
                    return;
                }

                _bultos = value;
                OnPropertyChanged(nameof(Bultos));
            }
        }

        private decimal _alto;
        /// <summary>
        /// Attribute         : 'Alto'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Alto'.<br />
        /// </summary>
        public decimal Alto
        {
            get
            {
                return _alto;
            }
            set
            {
                if (value == _alto)
                {
                    return;
                }

                _alto = value;
                OnPropertyChanged(nameof(Alto));
            }
        }

        private decimal _ancho;
        /// <summary>
        /// Attribute         : 'Ancho'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Ancho'.<br />
        /// </summary>
        public decimal Ancho
        {
            get
            {
                return _ancho;
            }
            set
            {
                if (value == _ancho)
                {
                    return;
                }

                _ancho = value;
                OnPropertyChanged(nameof(Ancho));
            }
        }

        private decimal _largo;
        /// <summary>
        /// Attribute         : 'Largo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Largo'.<br />
        /// </summary>
        public decimal Largo
        {
            get
            {
                return _largo;
            }
            set
            {
                if (value == _largo)
                {
                    return;
                }

                _largo = value;
                OnPropertyChanged(nameof(Largo));
            }
        }

        private decimal _peso;
        /// <summary>
        /// Attribute         : 'Peso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Peso'.<br />
        /// </summary>
        public decimal Peso
        {
            get
            {
                return _peso;
            }
            set
            {
                // Decimal equality ignores scale: 1.0m == 1.00m. Setting 1.00 over a stored 1.0
                // returns early, and the stored value keeps one decimal place, which shows when it
                // is formatted with its own scale. This applies to every decimal member.
                if (value == _peso)
                {
                    return;
                }

                _peso = value;
                OnPropertyChanged(nameof(Peso));
            }
        }

        /// <summary>
        /// Stored, not computed. Changing Alto, Ancho, Largo or Peso does not update
        /// PesoVolumetrico and raises only that member's own notification. The Cubicadora, Central
        /// and Manual volumetric members behave alike.
        /// </summary>
        private decimal _pesoVolumetrico;
        /// <summary>
        /// Attribute         : 'PesoVolumetrico'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Peso Volumetrico'.<br />
        /// </summary>
        public decimal PesoVolumetrico
        {
            get
            {
                return _pesoVolumetrico;
            }
            set
            {
                if (value == _pesoVolumetrico)
                {
                    return;
                }

                _pesoVolumetrico = value;
                OnPropertyChanged(nameof(PesoVolumetrico));
            }
        }

        private decimal _cubicadoraAlto;
        /// <summary>
        /// Attribute         : 'CubicadoraAlto'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Alto'.<br />
        /// </summary>
        public decimal CubicadoraAlto
        {
            get
            {
                return _cubicadoraAlto;
            }
            set
            {
                if (value == _cubicadoraAlto)
                {
                    return;
                }

                _cubicadoraAlto = value;
                OnPropertyChanged(nameof(CubicadoraAlto));
            }
        }

        private decimal _cubicadoraAncho;
        /// <summary>
        /// Attribute         : 'CubicadoraAncho'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Ancho'.<br />
        /// </summary>
        public decimal CubicadoraAncho
        {
            get
            {
                return _cubicadoraAncho;
            }
            set
            {
                if (value == _cubicadoraAncho)
                {
                    return;
                }

                _cubicadoraAncho = value;
                OnPropertyChanged(nameof(CubicadoraAncho));
            }
        }

        private decimal _cubicadoraLargo;
        /// <summary>
        /// Attribute         : 'CubicadoraLargo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Largo'.<br />
        /// </summary>
        public decimal CubicadoraLargo
        {
            get
            {
                return _cubicadoraLargo;
            }
            set
            {
                if (value == _cubicadoraLargo)
                {
                    return;
                }

                _cubicadoraLargo = value;
                OnPropertyChanged(nameof(CubicadoraLargo));
            }
        }

        private decimal _cubicadoraPeso;
        /// <summary>
        /// Attribute         : 'CubicadoraPeso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Peso'.<br />
        /// </summary>
        public decimal CubicadoraPeso
        {
            get
            {
                return _cubicadoraPeso;
            }
            set
            {
                if (value == _cubicadoraPeso)
                {
                    return;
                }

                _cubicadoraPeso = value;
                OnPropertyChanged(nameof(CubicadoraPeso));
            }
        }

        private decimal _cubicadoraVolumetrico;
        /// <summary>
        /// Attribute         : 'CubicadoraVolumetrico'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Volumetrico'.<br />
        /// </summary>
        public decimal CubicadoraVolumetrico
        {
            get
            {
                return _cubicadoraVolumetrico;
            }
            set
            {
                if (value == _cubicadoraVolumetrico)
                {
                    return;
                }

                _cubicadoraVolumetrico = value;
                OnPropertyChanged(nameof(CubicadoraVolumetrico));
            }
        }

        private decimal _centralAlto;
        /// <summary>
        /// Attribute         : 'CentralAlto'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Alto'.<br />
        /// </summary>
        public decimal CentralAlto
        {
            get
            {
                return _centralAlto;
            }
            set
            {
                if (value == _centralAlto)
                {
                    return;
                }

                _centralAlto = value;
                OnPropertyChanged(nameof(CentralAlto));
            }
        }

        private decimal _centralAncho;
        /// <summary>
        /// Attribute         : 'CentralAncho'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Ancho'.<br />
        /// </summary>
        public decimal CentralAncho
        {
            get
            {
                return _centralAncho;
            }
            set
            {
                if (value == _centralAncho)
                {
                    return;
                }

                _centralAncho = value;
                OnPropertyChanged(nameof(CentralAncho));
            }
        }

        private decimal _centralLargo;
        /// <summary>
        /// Attribute         : 'CentralLargo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Largo'.<br />
        /// </summary>
        public decimal CentralLargo
        {
            get
            {
                return _centralLargo;
            }
            set
            {
                if (value == _centralLargo)
                {
                    return;
                }

                _centralLargo = value;
                OnPropertyChanged(nameof(CentralLargo));
            }
        }

        private decimal _centralPeso;
        /// <summary>
        /// Attribute         : 'CentralPeso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Peso'.<br />
        /// </summary>
        public decimal CentralPeso
        {
            get
            {
                return _centralPeso;
            }
            set
            {
                if (value == _centralPeso)
                {
                    return;
                }

                _centralPeso = value;
                OnPropertyChanged(nameof(CentralPeso));
            }
        }

        private decimal _centralVolumetrico;
        /// <summary>
        /// Attribute         : 'CentralVolumetrico'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Volumetrico'.<br />
        /// </summary>
        public decimal CentralVolumetrico
        {
            get
            {
                return _centralVolumetrico;
            }
            set
            {
                if (value == _centralVolumetrico)
                {
                    return;
                }

                _centralVolumetrico = value;
                OnPropertyChanged(nameof(CentralVolumetrico));
            }
        }

        private decimal _facturaAlto;
        /// <summary>
        /// Attribute         : 'FacturaAlto'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Factura Alto'.<br />
        /// </summary>
        public decimal FacturaAlto
        {
            get
            {
                return _facturaAlto;
            }
            set
            {
                if (value == _facturaAlto)
                {
                    return;
                }

                _facturaAlto = value;
                OnPropertyChanged(nameof(FacturaAlto));
            }
        }

        private decimal _facturaAncho;
        /// <summary>
        /// Attribute         : 'FacturaAncho'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Factura Ancho'.<br />
        /// </summary>
        public decimal FacturaAncho
        {
            get
            {
                return _facturaAncho;
            }
            set
            {
                if (value == _facturaAncho)
                {
                    return;
                }

                _facturaAncho = value;
                OnPropertyChanged(nameof(FacturaAncho));
            }
        }

        private decimal _facturaLargo;
        /// <summary>
        /// Attribute         : 'FacturaLargo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Factura Largo'.<br />
        /// </summary>
        public decimal FacturaLargo
        {
            get
            {
                return _facturaLargo;
            }
            set
            {
                if (value == _facturaLargo)
                {
                    return;
                }

                _facturaLargo = value;
                OnPropertyChanged(nameof(FacturaLargo));
            }
        }

        private decimal _facturaPeso;
        /// <summary>
        /// Attribute         : 'FacturaPeso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Factura Peso'.<br />
        /// </summary>
        public decimal FacturaPeso
        {
            get
            {
                return _facturaPeso;
            }
            set
            {
                if (value == _facturaPeso)
                {
                    return;
                }

                _facturaPeso = value;
                OnPropertyChanged(nameof(FacturaPeso));
            }
        }

        /// <summary>
        /// Stored as a flag against int storage. No amount changes when it flips.
        /// </summary>
        private bool _portesDebido;
        /// <summary>
        /// Attribute         : 'PortesDebido'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Portes Debido'.<br />
        /// </summary>
        public bool PortesDebido
        {
            get
            {
                return _portesDebido;
            }
            set
            {
                if (value == _portesDebido)
                {
                    return;
                }

                _portesDebido = value;
                OnPropertyChanged(nameof(PortesDebido));
            }
        }

        /// <summary>
        /// Stored independently of AnticipoFacturar. Setting either one does not change the other.
        /// </summary>
        private decimal _anticipo;
        /// <summary>
        /// Attribute         : 'Anticipo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Anticipo'.<br />
        /// </summary>
        public decimal Anticipo
        {
            get
            {
                return _anticipo;
            }
            set
            {
                if (value == _anticipo)
                {
                    return;
                }

                _anticipo = value;
                OnPropertyChanged(nameof(Anticipo));
            }
        }

        private bool _anticipoFacturar;
        /// <summary>
        /// Attribute         : 'AnticipoFacturar'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Anticipo Facturar'.<br />
        /// </summary>
        public bool AnticipoFacturar
        {
            get
            {
                return _anticipoFacturar;
            }
            set
            {
                if (value == _anticipoFacturar)
                {
                    return;
                }

                _anticipoFacturar = value;
                OnPropertyChanged(nameof(AnticipoFacturar));
            }
        }

        /// <summary>
        /// Stored independently of ReembolsoComisionACobrarCuentCliente and CobrarCuentaCliente. No
        /// amount is derived here from the others.
        /// </summary>
        private decimal _reembolso;
        /// <summary>
        /// Attribute         : 'Reembolso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Reembolso'.<br />
        /// </summary>
        public decimal Reembolso
        {
            get
            {
                return _reembolso;
            }
            set
            {
                if (value == _reembolso)
                {
                    return;
                }

                _reembolso = value;
                OnPropertyChanged(nameof(Reembolso));
            }
        }

        private decimal _valor;
        /// <summary>
        /// Attribute         : 'Valor'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Valor'.<br />
        /// </summary>
        public decimal Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                if (value == _valor)
                {
                    return;
                }

                _valor = value;
                OnPropertyChanged(nameof(Valor));
            }
        }

        private decimal _cobrarCuentaCliente;
        /// <summary>
        /// Attribute         : 'CobrarCuentaCliente'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cobrar Cuenta Cliente'.<br />
        /// </summary>
        public decimal CobrarCuentaCliente
        {
            get
            {
                return _cobrarCuentaCliente;
            }
            set
            {
                if (value == _cobrarCuentaCliente)
                {
                    return;
                }

                _cobrarCuentaCliente = value;
                OnPropertyChanged(nameof(CobrarCuentaCliente));
            }
        }

        private bool _sabadoEntrega;
        /// <summary>
        /// Attribute         : 'SabadoEntrega'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Sabado entrega'.<br />
        /// </summary>
        public bool SabadoEntrega
        {
            get
            {
                return _sabadoEntrega;
            }
            set
            {
                if (value == _sabadoEntrega)
                {
                    return;
                }

                _sabadoEntrega = value;
                OnPropertyChanged(nameof(SabadoEntrega));
            }
        }

        private bool _acuseCon;
        /// <summary>
        /// Attribute         : 'AcuseCon'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Acuse Con'.<br />
        /// </summary>
        public bool AcuseCon
        {
            get
            {
                return _acuseCon;
            }
            set
            {
                if (value == _acuseCon)
                {
                    return;
                }

                _acuseCon = value;
                OnPropertyChanged(nameof(AcuseCon));
            }
        }

        private bool _retornoCon;
        /// <summary>
        /// Attribute         : 'RetornoCon'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Retorno Con'.<br />
        /// </summary>
        public bool RetornoCon
        {
            get
            {
                return _retornoCon;
            }
            set
            {
                if (value == _retornoCon)
                {
                    return;
                }

                _retornoCon = value;
                OnPropertyChanged(nameof(RetornoCon));
            }
        }

        private bool _gestionOrigen;
        /// <summary>
        /// Attribute         : 'GestionOrigen'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Gestión Origen'.<br />
        /// </summary>
        public bool GestionOrigen
        {
            get
            {
                return _gestionOrigen;
            }
            set
            {
                if (value == _gestionOrigen)
                {
                    return;
                }

                _gestionOrigen = value;
                OnPropertyChanged(nameof(GestionOrigen));
            }
        }

        private bool _gestionDestino;
        /// <summary>
        /// Attribute         : 'GestionDestino'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Gestión Destino'.<br />
        /// </summary>
        public bool GestionDestino
        {
            get
            {
                return _gestionDestino;
            }
            set
            {
                if (value == _gestionDestino)
                {
                    return;
                }

                _gestionDestino = value;
                OnPropertyChanged(nameof(GestionDestino));
            }
        }

        private bool _envioControlCon;
        /// <summary>
        /// Attribute         : 'EnvioControlCon'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Envío Control Con'.<br />
        /// </summary>
        public bool EnvioControlCon
        {
            get
            {
                return _envioControlCon;
            }
            set
            {
                if (value == _envioControlCon)
                {
                    return;
                }

                _envioControlCon = value;
                OnPropertyChanged(nameof(EnvioControlCon));
            }
        }

        /// <summary>
        /// LluviaCon and CargoLibre keep separate backing fields. Setting one leaves the other
        /// unchanged and raises only its own notification, so code reading both can find them
        /// disagreeing.
        /// </summary>
        private bool _lluviaCon;
        /// <summary>
        /// Attribute         : 'LluviaCon'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Cargo Libre'.<br />
        /// </summary>
        [Obsolete("Usar CargoLibre")]
        public bool LluviaCon
        {
            get
            {
                return _lluviaCon;
            }
            set
            {
                if (value == _lluviaCon)
                {
                    return;
                }

                _lluviaCon = value;
                OnPropertyChanged(nameof(LluviaCon));
            }
        }

        /// <summary>
        /// Storage int, C# long, as with Albaran. Any long is accepted here without a range check.
        /// </summary>
        private long _factura;
        /// <summary>
        /// Attribute         : 'Factura'. Storage type   : 'int'. C# type         : 'long'. Description     : 'Factura'.<br />
        /// </summary>
        public long Factura
        {
            get
            {
                return _factura;
            }
            set
            {
                if (value == _factura)
                {
                    return;
                }

                _factura = value;
                OnPropertyChanged(nameof(Factura));
            }
        }

        private string _sociedadCodigo;
        /// <summary>
        /// Attribute         : 'SociedadCodigo'. Storage type   : 'char(24)'. C# type         : 'string'. Description     : 'Sociedad Codigo'.<br />
        /// </summary>
        public string SociedadCodigo
        {
            get
            {
                return _sociedadCodigo;
            }
            set
            {
                if (value == _sociedadCodigo)
                {
                    return;
                }

                _sociedadCodigo = value;
                OnPropertyChanged(nameof(SociedadCodigo));
            }
        }

        /// <summary>
        /// Not derived from the lines. Adding or removing a line leaves this value unchanged.
        /// </summary>
        private decimal _baseImponible;
        /// <summary>
        /// Attribute         : 'BaseImponible'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Base Imponible'.<br />
        /// </summary>
        public decimal BaseImponible
        {
            get
            {
                return _baseImponible;
            }
            set
            {
                if (value == _baseImponible)
                {
                    return;
                }

                _baseImponible = value;
                OnPropertyChanged(nameof(BaseImponible));
            }
        }

        /// <summary>
        /// Nothing in this class keeps Total in step with BaseImponible, Beneficio or the Lineas.
        /// Each is set and notified on its own.
        /// </summary>
        private decimal _total;
        /// <summary>
        /// Attribute         : 'Total'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Total'.<br />
        /// </summary>
        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                if (value == _total)
                {
                    return;
                }

                _total = value;
                OnPropertyChanged(nameof(Total));
            }
        }

        private string _usuarioCodigo;
        /// <summary>
        /// Attribute         : 'UsuarioCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Usuario Codigo'.<br />
        /// </summary>
        public string UsuarioCodigo
        {
            get
            {
                return _usuarioCodigo;
            }
            set
            {
                if (value == _usuarioCodigo)
                {
                    return;
                }

                _usuarioCodigo = value;
                OnPropertyChanged(nameof(UsuarioCodigo));
            }
        }

        private decimal _beneficio;
        /// <summary>
        /// Attribute         : 'Beneficio'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Beneficio'.<br />
        /// </summary>
        public decimal Beneficio
        {
            get
            {
                return _beneficio;
            }
            set
            {
                if (value == _beneficio)
                {
                    return;
                }

                _beneficio = value;
                OnPropertyChanged(nameof(Beneficio));
            }
        }

        /// <summary>
        /// Setting this flag changes only the flag. Lines, totals and Estado keep their values.
        /// </summary>
        private bool _anulado;
        /// <summary>
        /// Attribute         : 'Anulado'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'Anulado'.<br />
        /// </summary>
        public bool Anulado
        {
            get
            {
                return _anulado;
            }
            set
            {
                if (value == _anulado)
                {
                    return;
                }

                _anulado = value;
                OnPropertyChanged(nameof(Anulado));
            }
        }

        private BindingList<AlbaranLineaVO> _lineas;
        /// <summary>
        /// Attribute         : 'Lineas'. Storage type   : 'Complejo'. C# type         : 'BindingList&lt;AlbaranLineaVO>'. Description     : 'Lineas'.<br />
        /// </summary>
        public BindingList<AlbaranLineaVO> Lineas
        {
            get
            {
                return _lineas;
            }
            set
            {
                // Compares by reference, not by contents. Adding, removing or editing lines in the
                // current BindingList raises that list's ListChanged event, not PropertyChanged
                // for Lineas on this object. Only swapping in another list instance, including
                // null, raises it.
                if (ReferenceEquals(value, _lineas))
                {
                    return;
                }

                _lineas = value;
                OnPropertyChanged(nameof(Lineas));
            }
        }

        private BindingList<AlbaranContenidoLineaVO> _contenido;
        /// <summary>
        /// Attribute         : 'Contenido'. Storage type   : 'Complejo'. C# type         : 'BindingList&lt;AlbaranContenidoLineaVO>'. Description     : 'Contenido'.<br />
        /// </summary>
        public BindingList<AlbaranContenidoLineaVO> Contenido
        {
            get
            {
                return _contenido;
            }
            set
            {
                // Same reference rule as Lineas. Changes inside the current list surface only
                // through the list's own ListChanged, never as a Contenido property change here.
                if (ReferenceEquals(value, _contenido))
                {
                    return;
                }

                _contenido = value;
                OnPropertyChanged(nameof(Contenido));
            }
        }

        private string _agenciaCargoCodigo;
        /// <summary>
        /// Attribute         : 'AgenciaCargoCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Agencia Cargo Codigo'.<br />
        /// </summary>
        public string AgenciaCargoCodigo
        {
            get
            {
                return _agenciaCargoCodigo;
            }
            set
            {
                if (value == _agenciaCargoCodigo)
                {
                    return;
                }

                _agenciaCargoCodigo = value;
                OnPropertyChanged(nameof(AgenciaCargoCodigo));
            }
        }

        private string _agenciaOrigenCodigo;
        /// <summary>
        /// Attribute         : 'AgenciaOrigenCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Agencia Origen Codigo'.<br />
        /// </summary>
        public string AgenciaOrigenCodigo
        {
            get
            {
                return _agenciaOrigenCodigo;
            }
            set
            {
                if (value == _agenciaOrigenCodigo)
                {
                    return;
                }

                _agenciaOrigenCodigo = value;
                OnPropertyChanged(nameof(AgenciaOrigenCodigo));
            }
        }

        private string _agenciaOrigenDescripcion;
        /// <summary>
        /// Attribute         : 'AgenciaOrigenDescripcion'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Agencia Origen Descripcion'.<br />
        /// </summary>
        public string AgenciaOrigenDescripcion
        {
            get
            {
                return _agenciaOrigenDescripcion;
            }
            set
            {
                if (value == _agenciaOrigenDescripcion)
                {
                    return;
                }

                _agenciaOrigenDescripcion = value;
                OnPropertyChanged(nameof(AgenciaOrigenDescripcion));
            }
        }

        private string _agenciaOrigenTelefono;
        /// <summary>
        /// Attribute         : 'AgenciaOrigenTelefono'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Agencia Origen Telefono'.<br />
        /// </summary>
        public string AgenciaOrigenTelefono
        {
            get
            {
                return _agenciaOrigenTelefono;
            }
            set
            {
                if (value == _agenciaOrigenTelefono)
                {
                    return;
                }

                _agenciaOrigenTelefono = value;
                OnPropertyChanged(nameof(AgenciaOrigenTelefono));
            }
        }

        private string _agenciaDestinoCodigo;
        /// <summary>
        /// Attribute         : 'AgenciaDestinoCodigo'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Agencia Destino Codigo'.<br />
        /// </summary>
        public string AgenciaDestinoCodigo
        {
            get
            {
                return _agenciaDestinoCodigo;
            }
            set
            {
                if (value == _agenciaDestinoCodigo)
                {
                    return;
                }

                _agenciaDestinoCodigo = value;
                OnPropertyChanged(nameof(AgenciaDestinoCodigo));
            }
        }

        private string _agenciaDestinoDescripcion;
        /// <summary>
        /// Attribute         : 'AgenciaDestinoDescripcion'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Agencia Destino Descripcion'.<br />
        /// </summary>
        public string AgenciaDestinoDescripcion
        {
            get
            {
                return _agenciaDestinoDescripcion;
            }
            set
            {
                if (value == _agenciaDestinoDescripcion)
                {
                    return;
                }

                _agenciaDestinoDescripcion = value;
                OnPropertyChanged(nameof(AgenciaDestinoDescripcion));
            }
        }

        private string _agenciaDestinoTelefono;
        /// <summary>
        /// Attribute         : 'AgenciaDestinoTelefono'. Storage type   : 'char(30)'. C# type         : 'string'. Description     : 'Agencia Destino Telefono'.<br />
        /// </summary>
        public string AgenciaDestinoTelefono
        {
            get
            {
                return _agenciaDestinoTelefono;
            }
            set
            {
                if (value == _agenciaDestinoTelefono)
                {
                    return;
                }

                _agenciaDestinoTelefono = value;
                OnPropertyChanged(nameof(AgenciaDestinoTelefono));
            }
        }

        /// <summary>
        /// Setting this flag does not copy the Manual measures into the Factura measures or back.
        /// Each group keeps whatever was assigned to it.
        /// </summary>
        private bool _facturaPesosMedidasManual;
        /// <summary>
        /// Attribute         : 'FacturaPesosMedidasManual'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'FacturaPesosMedidasManual'.<br />
        /// </summary>
        public bool FacturaPesosMedidasManual
        {
            get
            {
                return _facturaPesosMedidasManual;
            }
            set
            {
                if (value == _facturaPesosMedidasManual)
                {
                    return;
                }

                _facturaPesosMedidasManual = value;
                OnPropertyChanged(nameof(FacturaPesosMedidasManual));
            }
        }

        /// <summary>
        /// Stored independently of RecogidaAsociadaFecha. Clearing one leaves the other as it was.
        /// </summary>
        private string _recogidaAsociada;
        /// <summary>
        /// Attribute         : 'RecogidaAsociada'. Storage type   : 'char(12)'. C# type         : 'string'. Description     : 'Recogida Asociada'.<br />
        /// </summary>
        public string RecogidaAsociada
        {
            get
            {
                return _recogidaAsociada;
            }
            set
            {
                if (value == _recogidaAsociada)
                {
                    return;
                }

                _recogidaAsociada = value;
                OnPropertyChanged(nameof(RecogidaAsociada));
            }
        }

        private DateTime _expedicionFecha;
        /// <summary>
        /// Attribute         : 'ExpedicionFecha'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Expedicion Fecha'.<br />
        /// </summary>
        public DateTime ExpedicionFecha
        {
            get
            {
                return _expedicionFecha;
            }
            set
            {
                if (value == _expedicionFecha)
                {
                    return;
                }

                _expedicionFecha = value;
                OnPropertyChanged(nameof(ExpedicionFecha));
            }
        }

        private DateTime _recogidaAsociadaFecha;
        /// <summary>
        /// Attribute         : 'RecogidaAsociadaFecha'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Recogida Asociada Fecha'.<br />
        /// </summary>
        public DateTime RecogidaAsociadaFecha
        {
            get
            {
                return _recogidaAsociadaFecha;
            }
            set
            {
                if (value == _recogidaAsociadaFecha)
                {
                    return;
                }

                _recogidaAsociadaFecha = value;
                OnPropertyChanged(nameof(RecogidaAsociadaFecha));
            }
        }

        /// <summary>
        /// Storage is char(3) while the property is an enum. The parameterless constructor leaves
        /// it at the enum's zero value.
        /// </summary>
        private FuenteDeDatosEn _fuenteDeDatos;
        /// <summary>
        /// Attribute         : 'FuenteDeDatos'. Storage type   : 'char(3)'. C# type         : 'FuenteDeDatosEn'. Description     : 'Fuente de los datos'.<br />
        /// </summary>
        public FuenteDeDatosEn FuenteDeDatos
        {
            get
            {
                return _fuenteDeDatos;
            }
            set
            {
                if (value == _fuenteDeDatos)
                {
                    return;
                }

                _fuenteDeDatos = value;
                OnPropertyChanged(nameof(FuenteDeDatos));
            }
        }

        private EstadoPropioEn _estado;
        /// <summary>
        /// Attribute         : 'Estado'. Storage type   : 'int'. C# type         : 'EstadoPropioEn'. Description     : 'Estado'.<br />
        /// </summary>
        public EstadoPropioEn Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                // Changing Estado does not touch EstadoFecha or EstadoDetalle. Each member raises
                // its own notification, so listeners may see them change in separate steps.
                if (value == _estado)
                {
                    return;
                }

                _estado = value;
                OnPropertyChanged(nameof(Estado));
            }
        }

        private string _estadoDetalle;
        /// <summary>
        /// Attribute         : 'EstadoDetalle'. Storage type   : 'char(50)'. C# type         : 'string'. Description     : 'Estado Detalle'.<br />
        /// </summary>
        public string EstadoDetalle
        {
            get
            {
                return _estadoDetalle;
            }
            set
            {
                if (value == _estadoDetalle)
                {
                    return;
                }

                _estadoDetalle = value;
                OnPropertyChanged(nameof(EstadoDetalle));
            }
        }

        private DateTime _estadoFecha;
        /// <summary>
        /// Attribute         : 'EstadoFecha'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Estado Fecha'.<br />
        /// </summary>
        public DateTime EstadoFecha
        {
            get
            {
                return _estadoFecha;
            }
            set
            {
                if (value == _estadoFecha)
                {
                    return;
                }

                _estadoFecha = value;
                OnPropertyChanged(nameof(EstadoFecha));
            }
        }

        /// <summary>
        /// Only a flag. Setting it does not change Estado.
        /// </summary>
        private bool _pODDescargado;
        /// <summary>
        /// Attribute         : 'PODDescargado'. Storage type   : 'int'. C# type         : 'bool'. Description     : 'POD Descargado'.<br />
        /// </summary>
        public bool PODDescargado
        {
            get
            {
                return _pODDescargado;
            }
            set
            {
                if (value == _pODDescargado)
                {
                    return;
                }

                _pODDescargado = value;
                OnPropertyChanged(nameof(PODDescargado));
            }
        }

        /// <summary>
        /// The parameterless constructor leaves this null while the other strings start empty.
        /// Callers that concatenate or compare it must allow for null.
        /// </summary>
        private string _expedicionUID;
        /// <summary>
        /// Attribute         : 'ExpedicionUID'. Storage type   : 'char(19)'. C# type         : 'string'. Description     : 'Expedicion UID'.<br />
        /// </summary>
        public string ExpedicionUID
        {
            get
            {
                return _expedicionUID;
            }
            set
            {
                if (value == _expedicionUID)
                {
                    return;
                }

                _expedicionUID = value;
                OnPropertyChanged(nameof(ExpedicionUID));
            }
        }

        private bool _escaneoAlbaranClienteCon;
        /// <summary>
        /// Attribute         : 'EscaneoAlbaranClienteCon'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'EscaneoAlbaranClienteCon'.<br />
        /// </summary>
        public bool EscaneoAlbaranClienteCon
        {
            get
            {
                return _escaneoAlbaranClienteCon;
            }
            set
            {
                if (value == _escaneoAlbaranClienteCon)
                {
                    return;
                }

                _escaneoAlbaranClienteCon = value;
                OnPropertyChanged(nameof(EscaneoAlbaranClienteCon));
            }
        }

        /// <summary>
        /// Only a flag. Setting it does not move any amount into CobrarCuentaCliente.
        /// </summary>
        private bool _reembolsoComisionACobrarCuentCliente;
        /// <summary>
        /// Attribute         : 'ReembolsoComisionACobrarCuentCliente'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'ReembolsoComisionACobrarCuentCliente'.<br />
        /// </summary>
        public bool ReembolsoComisionACobrarCuentCliente
        {
            get
            {
                return _reembolsoComisionACobrarCuentCliente;
            }
            set
            {
                if (value == _reembolsoComisionACobrarCuentCliente)
                {
                    return;
                }

                _reembolsoComisionACobrarCuentCliente = value;
                OnPropertyChanged(nameof(ReembolsoComisionACobrarCuentCliente));
            }
        }

        private string _cecoCodigo;
        /// <summary>
        /// Attribute         : 'CecoCodigo'. Storage type   : 'varchar(20)'. C# type         : 'string'. Description     : 'Ceco Codigo'.<br />
        /// </summary>
        public string CecoCodigo
        {
            get
            {
                return _cecoCodigo;
            }
            set
            {
                if (value == _cecoCodigo)
                {
                    return;
                }

                _cecoCodigo = value;
                OnPropertyChanged(nameof(CecoCodigo));
            }
        }

        private string _estadoCentral;
        /// <summary>
        /// Attribute         : 'EstadoCentral'. Storage type   : 'char(8)'. C# type         : 'string'. Description     : 'Estado Central'.<br />
        /// </summary>
        public string EstadoCentral
        {
            get
            {
                return _estadoCentral;
            }
            set
            {
                if (value == _estadoCentral)
                {
                    return;
                }

                _estadoCentral = value;
                OnPropertyChanged(nameof(EstadoCentral));
            }
        }

        private string _articuloRuta;
        /// <summary>
        /// Attribute         : 'ArticuloRuta'. Storage type   : 'char(8)'. C# type         : 'string'. Description     : 'Articulo ruta'.<br />
        /// </summary>
        public string ArticuloRuta
        {
            get
            {
                return _articuloRuta;
            }
            set
            {
                if (value == _articuloRuta)
                {
                    return;
                }

                _articuloRuta = value;
                OnPropertyChanged(nameof(ArticuloRuta));
            }
        }

        /// <summary>
        /// No check ties this to HoraMaxEntrega. A minimum later than the maximum is stored as
        /// given. Both start at UbConstantes.FechaBase in the parameterless constructor and at
        /// DateTime.MinValue in the other.
        /// </summary>
        private DateTime _horaMinEntrega;
        /// <summary>
        /// Attribute         : 'HoraMinEntrega'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Hora minima entrega'.<br />
        /// </summary>
        public DateTime HoraMinEntrega
        {
            get
            {
                return _horaMinEntrega;
            }
            set
            {
                if (value == _horaMinEntrega)
                {
                    return;
                }

                _horaMinEntrega = value;
                OnPropertyChanged(nameof(HoraMinEntrega));
            }
        }

        private DateTime _horaMaxEntrega;
        /// <summary>
        /// Attribute         : 'HoraMaxEntrega'. Storage type   : 'datetime'. C# type         : 'DateTime'. Description     : 'Hora máxima entrega'.<br />
        /// </summary>
        public DateTime HoraMaxEntrega
        {
            get
            {
                return _horaMaxEntrega;
            }
            set
            {
                if (value == _horaMaxEntrega)
                {
                    return;
                }

                _horaMaxEntrega = value;
                OnPropertyChanged(nameof(HoraMaxEntrega));
            }
        }

        private string _canalizacionPrincipal;
        /// <summary>
        /// Attribute         : 'CanalizacionPrincipal'. Storage type   : 'varchar(250)'. C# type         : 'string'. Description     : 'CanalizacionPrincipal'.<br />
        /// </summary>
        public string CanalizacionPrincipal
        {
            get
            {
                return _canalizacionPrincipal;
            }
            set
            {
                if (value == _canalizacionPrincipal)
                {
                    return;
                }

                _canalizacionPrincipal = value;
                OnPropertyChanged(nameof(CanalizacionPrincipal));
            }
        }

        /// <summary>
        /// Stored as given and not recalculated from the dimensions. CubicadoraVolumen,
        /// CentralVolumen and ManualVolumen are separate values with separate notifications.
        /// </summary>
        private decimal _volumen;
        /// <summary>
        /// Attribute         : 'Volumen'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Volumen'.<br />
        /// </summary>
        public decimal Volumen
        {
            get
            {
                return _volumen;
            }
            set
            {
                if (value == _volumen)
                {
                    return;
                }

                _volumen = value;
                OnPropertyChanged(nameof(Volumen));
            }
        }

        private decimal _cubicadoraVolumen;
        /// <summary>
        /// Attribute         : 'CubicadoraVolumen'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Cubicadora Volumen'.<br />
        /// </summary>
        public decimal CubicadoraVolumen
        {
            get
            {
                return _cubicadoraVolumen;
            }
            set
            {
                if (value == _cubicadoraVolumen)
                {
                    return;
                }

                _cubicadoraVolumen = value;
                OnPropertyChanged(nameof(CubicadoraVolumen));
            }
        }

        private decimal _centralVolumen;
        /// <summary>
        /// Attribute         : 'CentralVolumen'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Central Volumen'.<br />
        /// </summary>
        public decimal CentralVolumen
        {
            get
            {
                return _centralVolumen;
            }
            set
            {
                if (value == _centralVolumen)
                {
                    return;
                }

                _centralVolumen = value;
                OnPropertyChanged(nameof(CentralVolumen));
            }
        }

        private decimal _manualVolumen;
        /// <summary>
        /// Attribute         : 'ManualVolumen'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Volumen'.<br />
        /// </summary>
        public decimal ManualVolumen
        {
            get
            {
                return _manualVolumen;
            }
            set
            {
                if (value == _manualVolumen)
                {
                    return;
                }

                _manualVolumen = value;
                OnPropertyChanged(nameof(ManualVolumen));
            }
        }

        private bool _valorado;
        /// <summary>
        /// Attribute         : 'Valorado'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'Valorado'.<br />
        /// </summary>
        public bool Valorado
        {
            get
            {
                return _valorado;
            }
            set
            {
                if (value == _valorado)
                {
                    return;
                }

                _valorado = value;
                OnPropertyChanged(nameof(Valorado));
            }
        }

        private decimal _manualAlto;
        /// <summary>
        /// Attribute         : 'ManualAlto'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Alto'.<br />
        /// </summary>
        public decimal ManualAlto
        {
            get
            {
                return _manualAlto;
            }
            set
            {
                if (value == _manualAlto)
                {
                    return;
                }

                _manualAlto = value;
                OnPropertyChanged(nameof(ManualAlto));
            }
        }

        private decimal _manualAncho;
        /// <summary>
        /// Attribute         : 'ManualAncho'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Ancho'.<br />
        /// </summary>
        public decimal ManualAncho
        {
            get
            {
                return _manualAncho;
            }
            set
            {
                if (value == _manualAncho)
                {
                    return;
                }

                _manualAncho = value;
                OnPropertyChanged(nameof(ManualAncho));
            }
        }

        private decimal _manualLargo;
        /// <summary>
        /// Attribute         : 'ManualLargo'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Largo'.<br />
        /// </summary>
        public decimal ManualLargo
        {
            get
            {
                return _manualLargo;
            }
            set
            {
                if (value == _manualLargo)
                {
                    return;
                }

                _manualLargo = value;
                OnPropertyChanged(nameof(ManualLargo));
            }
        }

        private decimal _manualPeso;
        /// <summary>
        /// Attribute         : 'ManualPeso'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Peso'.<br />
        /// </summary>
        public decimal ManualPeso
        {
            get
            {
                return _manualPeso;
            }
            set
            {
                if (value == _manualPeso)
                {
                    return;
                }

                _manualPeso = value;
                OnPropertyChanged(nameof(ManualPeso));
            }
        }

        private decimal _manualVolumetrico;
        /// <summary>
        /// Attribute         : 'ManualVolumetrico'. Storage type   : 'decimal'. C# type         : 'decimal'. Description     : 'Manual Volumetrico'.<br />
        /// </summary>
        public decimal ManualVolumetrico
        {
            get
            {
                return _manualVolumetrico;
            }
            set
            {
                if (value == _manualVolumetrico)
                {
                    return;
                }

                _manualVolumetrico = value;
                OnPropertyChanged(nameof(ManualVolumetrico));
            }
        }

        /// <summary>
        /// Only records which weight type was chosen. Setting it does not copy Peso,
        /// CubicadoraPeso, CentralPeso, ManualPeso or FacturaPeso into one another, and no weight
        /// member notifies when it changes.
        /// </summary>
        private PesoTipoEn _pesoSeleccionado;
        /// <summary>
        /// Attribute         : 'PesoSeleccionado'. Storage type   : 'int'. C# type         : 'PesoTipoEn'. Description     : 'PesoSeleccionado'.<br />
        /// </summary>
        public PesoTipoEn PesoSeleccionado
        {
            get
            {
                return _pesoSeleccionado;
            }
            set
            {
                if (value == _pesoSeleccionado)
                {
                    return;
                }

                _pesoSeleccionado = value;
                OnPropertyChanged(nameof(PesoSeleccionado));
            }
        }

        private TipoMercanciaEn _tipoMercancia;
        /// <summary>
        /// Attribute         : 'TipoMercancia'. Storage type   : 'int'. C# type         : 'TipoMercanciaEn'. Description     : 'Tipo Mercancia'.<br />
        /// </summary>
        public TipoMercanciaEn TipoMercancia
        {
            get
            {
                return _tipoMercancia;
            }
            set
            {
                if (value == _tipoMercancia)
                {
                    return;
                }

                _tipoMercancia = value;
                OnPropertyChanged(nameof(TipoMercancia));
            }
        }

        private ReexpedicionTipoEn _reexpedicionTipo;
        /// <summary>
        /// Attribute         : 'ReexpedicionTipo'. Storage type   : 'int'. C# type         : 'ReexpedicionTipoEn'. Description     : 'ReexpedicionTipo'.<br />
        /// </summary>
        public ReexpedicionTipoEn ReexpedicionTipo
        {
            get
            {
                return _reexpedicionTipo;
            }
            set
            {
                if (value == _reexpedicionTipo)
                {
                    return;
                }

                _reexpedicionTipo = value;
                OnPropertyChanged(nameof(ReexpedicionTipo));
            }
        }

        /// <summary>
        /// numeric(13, 0) holds at most 9,999,999,999,999, but the setter accepts any long up to
        /// 9,223,372,036,854,775,807. AlbaranPreasignadoRuta and ServicioOrigen share this storage
        /// type and behave the same way.
        /// </summary>
        private long _reexpedicion;
        /// <summary>
        /// Attribute         : 'Reexpedicion'. Storage type   : 'numeric(13, 0)'. C# type         : 'long'. Description     : 'Reexpedicion'.<br />
        /// </summary>
        public long Reexpedicion
        {
            get
            {
                return _reexpedicion;
            }
            set
            {
                if (value == _reexpedicion)
                {
                    return;
                }

                _reexpedicion = value;
                OnPropertyChanged(nameof(Reexpedicion));
            }
        }

        /// <summary>
        /// Storage char(19), the same size as ExpedicionUID. The parameterless constructor starts
        /// it empty, while the parameterized one leaves it null.
        /// </summary>
        private string _expedicionOrigen;
        /// <summary>
        /// Attribute         : 'ExpedicionOrigen'. Storage type   : 'char(19)'. C# type         : 'string'. Description     : 'Expedicion Origen'.<br />
        /// </summary>
        public string ExpedicionOrigen
        {
            get
            {
                return _expedicionOrigen;
            }
            set
            {
                if (value == _expedicionOrigen)
                {
                    return;
                }

                _expedicionOrigen = value;
                OnPropertyChanged(nameof(ExpedicionOrigen));
            }
        }

        private long _albaranPreasignadoRuta;
        /// <summary>
        /// Attribute         : 'AlbaranPreasignadoRuta'. Storage type   : 'numeric(13, 0)'. C# type         : 'long'. Description     : 'Albaran Numero'.<br />
        /// </summary>
        public long AlbaranPreasignadoRuta
        {
            get
            {
                return _albaranPreasignadoRuta;
            }
            set
            {
                if (value == _albaranPreasignadoRuta)
                {
                    return;
                }

                _albaranPreasignadoRuta = value;
                OnPropertyChanged(nameof(AlbaranPreasignadoRuta));
            }
        }

        /// <summary>
        /// Stored as given. Length and format are not checked against the char(260) storage size.
        /// </summary>
        private string _uRLSeguimiento;
        /// <summary>
        /// Attribute         : 'URLSeguimiento'. Storage type   : 'char(260)'. C# type         : 'string'. Description     : 'URLSeguimiento'.<br />
        /// </summary>
        public string URLSeguimiento
        {
            get
            {
                return _uRLSeguimiento;
            }
            set
            {
                if (value == _uRLSeguimiento)
                {
                    return;
                }

                _uRLSeguimiento = value;
                OnPropertyChanged(nameof(URLSeguimiento));
            }
        }

        private bool _identificacionEntregaRequerida;
        /// <summary>
        /// Attribute         : 'IdentificacionEntregaRequerida'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'IdentificacionEntregaRequerida'.<br />
        /// </summary>
        public bool IdentificacionEntregaRequerida
        {
            get
            {
                return _identificacionEntregaRequerida;
            }
            set
            {
                if (value == _identificacionEntregaRequerida)
                {
                    return;
                }

                _identificacionEntregaRequerida = value;
                OnPropertyChanged(nameof(IdentificacionEntregaRequerida));
            }
        }

        private long _servicioOrigen;
        /// <summary>
        /// Attribute         : 'ServicioOrigen'. Storage type   : 'numeric(13, 0)'. C# type         : 'long'. Description     : 'Servicio Origen'.<br />
        /// </summary>
        public long ServicioOrigen
        {
            get
            {
                return _servicioOrigen;
            }
            set
            {
                if (value == _servicioOrigen)
                {
                    return;
                }

                _servicioOrigen = value;
                OnPropertyChanged(nameof(ServicioOrigen));
            }
        }

        /// <summary>
        /// Only a flag stored on the note. This class does not read it or create a pickup.
        /// </summary>
        private bool _generarRecogidaAlTransmitir;
        /// <summary>
        /// Attribute         : 'GenerarRecogidaAlTransmitir'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'GenerarRecogidaAlTransmitir'.<br />
        /// </summary>
        public bool GenerarRecogidaAlTransmitir
        {
            get
            {
                return _generarRecogidaAlTransmitir;
            }
            set
            {
                if (value == _generarRecogidaAlTransmitir)
                {
                    return;
                }

                _generarRecogidaAlTransmitir = value;
                OnPropertyChanged(nameof(GenerarRecogidaAlTransmitir));
            }
        }

        private NotaVO _notas;
        /// <summary>
        /// Attribute         : 'Notas'. Storage type   : 'Complejo'. C# type         : 'NotaVO'. Description     : 'NotaVO'.<br />
        /// </summary>
        public NotaVO Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                // Unlike every other member, this setter neither compares nor raises a change
                // notification. Replacing Notas is therefore never reported to PropertyChanged
                // listeners, and assigning null is accepted as is.
                _notas = value;
            }
        }

        /// <summary>
        /// Independent of the obsolete LluviaCon. Assigning CargoLibre does not update that field,
        /// and assigning LluviaCon does not update this one.
        /// </summary>
        private bool _cargoLibre;
        /// <summary>
        /// Attribute         : 'CargoLibre'. Storage type   : 'bit'. C# type         : 'bool'. Description     : 'CargoLibre'.<br />
        /// </summary>
        public bool CargoLibre
        {
            get
            {
                return _cargoLibre;
            }
            set
            {
                if (value == _cargoLibre)
                {
                    return;
                }

                _cargoLibre = value;
                OnPropertyChanged(nameof(CargoLibre));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for a new empty value object.
        /// </summary>
        public Albaran0VO()
        {
            // Strings start empty rather than null, except ExpedicionUID, which is not assigned
            // and stays null. FuenteDeDatos, PesoSeleccionado, TipoMercancia and ReexpedicionTipo
            // are not listed, so they start at their zero value. Numbers start at 0 and flags at
            // false. Dates start at UbConstantes.FechaBase, except EstadoFecha. Assignments go to
            // fields, so they raise no notifications, except Remitente, Destinatario and Lineas.
            _albaran = 0;
            _expedicionNumero = string.Empty;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _referencia1 = string.Empty;
            _referencia2 = string.Empty;
            _fecha = UbConstantes.FechaBase;
            _transito = TransitoTipoEn.Urbanos;
            _rutaCodigo = 0;
            _mensajeroCodigo = string.Empty;
            _observaciones = String.Empty;
            // Set through the property while the field is still null, so notifications for
            // Remitente and Destinatario fire during construction. Each new object gets its own
            // DireccionVO instances, never shared with another object.
            Remitente = new DireccionVO();
            Destinatario = new DireccionVO();
            _bultos = 0;
            _alto = 0;
            _ancho = 0;
            _largo = 0;
            _peso = 0;
            _pesoVolumetrico = 0;
            _cubicadoraAlto = 0;
            _cubicadoraAncho = 0;
            _cubicadoraLargo = 0;
            _cubicadoraPeso = 0;
            _cubicadoraVolumetrico = 0;
            _centralAlto = 0;
            _centralAncho = 0;
            _centralLargo = 0;
            _centralPeso = 0;
            _centralVolumetrico = 0;
            _facturaAlto = 0;
            _facturaAncho = 0;
            _facturaLargo = 0;
            _facturaPeso = 0;
            _portesDebido = false;
            _anticipo = 0;
            _anticipoFacturar = false;
            _reembolso = 0;
            _valor = 0;
            _cobrarCuentaCliente = 0;
            _sabadoEntrega = false;
            _acuseCon = false;
            _retornoCon = false;
            _gestionOrigen = false;
            _gestionDestino = false;
            _envioControlCon = false;
            _lluviaCon = false;
            _factura = 0;
            _sociedadCodigo = string.Empty;
            _baseImponible = 0;
            _total = 0;
            _usuarioCodigo = string.Empty;
            _beneficio = 0;
            _anulado = false;
            // Through the property, so a Lineas notification fires. Contenido below is assigned to
            // its field and raises none. Each object gets its own empty lists.
            Lineas = new BindingList<AlbaranLineaVO>();
            _agenciaCargoCodigo = string.Empty;
            _agenciaOrigenCodigo = string.Empty;
            _agenciaOrigenDescripcion = string.Empty;
            _agenciaOrigenTelefono = string.Empty;
            _agenciaDestinoCodigo = string.Empty;
            _agenciaDestinoDescripcion = string.Empty;
            _agenciaDestinoTelefono = string.Empty;
            _facturaPesosMedidasManual = false;
            _recogidaAsociada = string.Empty;
            _expedicionFecha = UbConstantes.FechaBase;
            _recogidaAsociadaFecha = UbConstantes.FechaBase;
            // Starting state for a new object. The parameterized constructor does not assign
            // Estado, so objects built that way hold the enum's zero value instead.
            _estado = EstadoPropioEn.DOCUMENTADO;
            // Local clock time at construction, unlike the other dates, which start at
            // UbConstantes.FechaBase. Two new objects rarely share EstadoFecha, and a check
            // against FechaBase does not see it as unset.
            _estadoFecha = DateTime.Now;
            _estadoDetalle = string.Empty;
            _pODDescargado = false;
            _cecoCodigo = string.Empty;
            _estadoCentral = string.Empty;
            _articuloRuta = string.Empty;
            _horaMinEntrega = UbConstantes.FechaBase;
            _horaMaxEntrega = UbConstantes.FechaBase;
            _canalizacionPrincipal = string.Empty;
            // Assigned to the field, so no Contenido notification fires. The parameterized
            // constructor leaves this list null.
            _contenido = new BindingList<AlbaranContenidoLineaVO>();
            // Only this constructor creates a NotaVO. Objects built with the parameterized
            // constructor start with Notas null.
            _notas = new NotaVO();
            _uRLSeguimiento = string.Empty;
            _expedicionOrigen = string.Empty;
        }

        /// <summary>
        /// Constructor with parameters to initialize entity in value object.
        /// </summary>
        public Albaran0VO(
            long _Albaran
            , string _ExpedicionNumero
            , string _ClienteCodigo
            , string _DepartamentoCodigo
            , string _ArticuloCodigo
            , string _Referencia1
            , string _Referencia2
            , DateTime _Fecha
            , TransitoTipoEn _Transito
            , int _RutaCodigo
            , string _MensajeroCodigo
            , string _Observaciones
            , DireccionVO _Remitente
            , DireccionVO _Destinatario
            , string _IdentificacionDestinatario
            , int _Bultos
            , decimal _Alto
            , decimal _Ancho
            , decimal _Largo
            , decimal _Peso
            , decimal _PesoVolumetrico
            , decimal _CubicadoraAlto
            , decimal _CubicadoraAncho
            , decimal _CubicadoraLargo
            , decimal _CubicadoraPeso
            , decimal _CubicadoraVolumetrico
            , decimal _CentralAlto
            , decimal _CentralAncho
            , decimal _CentralLargo
            , decimal _CentralPeso
            , decimal _CentralVolumetrico
            , decimal _FacturaAlto
            , decimal _FacturaAncho
            , decimal _FacturaLargo
            , decimal _FacturaPeso
            , bool _PortesDebido
            , decimal _Anticipo
            , bool _AnticipoFacturar
            , decimal _Reembolso
            , decimal _Valor
            , decimal _CobrarCuentaCliente
            , bool _SabadoEntrega
            , bool _AcuseCon
            , bool _RetornoCon
            , bool _GestionOrigen
            , bool _GestionDestino
            , bool _EnvioControlCon
            , bool _LluviaCon
            , bool _Grupo
            , long _Factura
            , string _SociedadCodigo
            , decimal _BaseImponible
            , decimal _Total
            , string _UsuarioCodigo
            , decimal _Beneficio
            , bool _Anulado
            , BindingList<AlbaranLineaVO> _Lineas
            , string _AgenciaCargoCodigo
            , string _AgenciaOrigenCodigo
            , string _AgenciaOrigenDescripcion
            , string _AgenciaOrigenTelefono
            , string _AgenciaDestinoCodigo
            , string _AgenciaDestinoDescripcion
            , string _AgenciaDestinoTelefono
            , bool _FacturaPesosMedidasManual
            , string _RecogidaAsociada
            , DateTime _ExpedicionFecha
            , DateTime _RecogidaAsociadaFecha
            )
        {
            // Only the members assigned below get values. All others keep the language defaults,
            // not the defaults of the parameterless constructor. ExpedicionUID, CecoCodigo,
            // EstadoCentral, ArticuloRuta, CanalizacionPrincipal, URLSeguimiento and
            // ExpedicionOrigen stay null, and so do Contenido and Notas. Estado and the other
            // enums not listed hold their zero value. EstadoFecha, HoraMinEntrega and
            // HoraMaxEntrega hold DateTime.MinValue rather than UbConstantes.FechaBase. Arguments
            // are stored exactly as given, so a null string or list passed in stays null. Direct
            // field assignments raise no change notification; only Remitente, Destinatario and
            // Lineas go through their setters.
            _albaran = _Albaran;
            _expedicionNumero = _ExpedicionNumero;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _referencia1 = _Referencia1;
            _referencia2 = _Referencia2;
            _fecha = _Fecha;
            _transito = _Transito;
            _rutaCodigo = _RutaCodigo;
            _mensajeroCodigo = _MensajeroCodigo;
            _observaciones = _Observaciones;
            // Goes through the setter rather than the field. A non-null argument differs from the
            // still-null field, so a Remitente notification fires during construction. A null
            // argument matches the null field under ReferenceEquals, so the setter returns without
            // notifying and Remitente stays null. Destinatario on the next line behaves the same
            // way.
            Remitente = _Remitente;
            Destinatario = _Destinatario;
            _bultos = _Bultos;
            _alto = _Alto;
            _ancho = _Ancho;
            _largo = _Largo;
            _peso = _Peso;
            _pesoVolumetrico = _PesoVolumetrico;
            _cubicadoraAlto = _CubicadoraAlto;
            _cubicadoraAncho = _CubicadoraAncho;
            _cubicadoraLargo = _CubicadoraLargo;
            _cubicadoraPeso = _CubicadoraPeso;
            _cubicadoraVolumetrico = _CubicadoraVolumetrico;
            _centralAlto = _CentralAlto;
            _centralAncho = _CentralAncho;
            _centralLargo = _CentralLargo;
            _centralPeso = _CentralPeso;
            _centralVolumetrico = _CentralVolumetrico;
            _facturaAlto = _FacturaAlto;
            _facturaAncho = _FacturaAncho;
            _facturaLargo = _FacturaLargo;
            _facturaPeso = _FacturaPeso;
            _portesDebido = _PortesDebido;
            _anticipo = _Anticipo;
            _anticipoFacturar = _AnticipoFacturar;
            _reembolso = _Reembolso;
            _valor = _Valor;
            _cobrarCuentaCliente = _CobrarCuentaCliente;
            _sabadoEntrega = _SabadoEntrega;
            _acuseCon = _AcuseCon;
            _retornoCon = _RetornoCon;
            _gestionOrigen = _GestionOrigen;
            _gestionDestino = _GestionDestino;
            _envioControlCon = _EnvioControlCon;
            _lluviaCon = _LluviaCon;
            _factura = _Factura;
            _sociedadCodigo = _SociedadCodigo;
            _baseImponible = _BaseImponible;
            _total = _Total;
            _usuarioCodigo = _UsuarioCodigo;
            _beneficio = _Beneficio;
            _anulado = _Anulado;
            // Also goes through the setter, with the same null rule as Remitente. The caller's
            // BindingList instance itself is kept, so later additions or removals made through
            // either reference are seen by both.
            Lineas = _Lineas;
            _agenciaCargoCodigo = _AgenciaCargoCodigo;
            _agenciaOrigenCodigo = _AgenciaOrigenCodigo;
            _agenciaOrigenDescripcion = _AgenciaOrigenDescripcion;
            _agenciaOrigenTelefono = _AgenciaOrigenTelefono;
            _agenciaDestinoCodigo = _AgenciaDestinoCodigo;
            _agenciaDestinoDescripcion = _AgenciaDestinoDescripcion;
            _agenciaDestinoTelefono = _AgenciaDestinoTelefono;
            _facturaPesosMedidasManual = _FacturaPesosMedidasManual;
            _recogidaAsociada = _RecogidaAsociada;
            _expedicionFecha = _ExpedicionFecha;
            _recogidaAsociadaFecha = _RecogidaAsociadaFecha;
        }

        #endregion
    }
}
