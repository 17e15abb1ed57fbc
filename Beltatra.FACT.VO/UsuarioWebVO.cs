/*
 * Holds one web user's settings as a flat set of backing fields: mostly flags, plus some text
 * codes, counts, amounts, two dates and two enum values. The constructor sets every string to
 * string.Empty, every number to zero, every flag to false and both dates to DateTime.MinValue, and
 * leaves the enums at their zero value. Every property uses one pattern: a setter given an equal
 * value returns at once; otherwise it stores the value and then passes its own name to the
 * inherited OnPropertyChanged. No setter checks a range or touches another field. Clone makes a
 * shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Usuario del portal web de un cliente y lo que se le permite hacer.
    /// </summary>
    [Serializable()]
    public class UsuarioWebVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _clienteCodigo;
        private string _usuario;
        private string _clave;
        private decimal _peso;
        private string _nombre;
        private string _direccion;
        private string _poblacion;
        private bool _cP;
        private string _provincia;
        private string _pais;
        private int _operarioCodigo;
        private string _codPago;
        private bool _verUnidadesPedido;
        private bool _titulo;
        private bool _modificaCantidadLinea;
        private bool _modificaPrecioProducto;
        private bool _modificaPrecioCaja;
        private bool _modificaDescuento;
        private bool _operarioResponsable;
        private bool _verPrecioUnidad;
        private bool _verPrecioCaja;
        private bool _verDescuento;
        private bool _importarConValoracionCero;
        private bool _accederATodosLosClientes;
        private bool _cambiarPrecioUnidadYCaja;
        private bool _cambiarPrecioUnidad;
        private bool _cambiarPrecioCaja;
        private bool _permitirAsignarPrecioCajaArticulo;
        private bool _permitirAsignarDescuentoArticulo;
        private bool _modificarPrecioDescuentoLinea;
        /// <summary>
        /// Declared and handled exactly like the other flags: it starts at false and has its own
        /// notifying property.
        /// </summary>
        private bool _patronTestToDelete;
        private bool _fechaConfparaAPI;
        private bool _modificarPeso;
        /// <summary>
        /// The only byte field, so its property can hold 0 to 255 and compares numerically rather
        /// than as true or false.
        /// </summary>
        private byte _modificarNombreFenlarexl;
        /// <summary>
        /// An int, so the value is held as a number, and leading zeros in any text it came from are
        /// not kept.
        /// </summary>
        private int _nifRepresentante;
        private bool _formaCobroAplazadoPrincipal;
        private bool _permitirCambiarOpResponsable;
        private bool _mostrarPreciosEnLineasAlbaran;
        private bool _gestionarCodigoProductoCliente;
        private bool _permitirClienteVerPrecios;
        /// <summary>
        /// An int, although the neighbouring PermitirCliente settings are bools, so values other
        /// than 0 and 1 can be stored.
        /// </summary>
        private int _permitirClienteVerIVA;
        private bool _permirirClienteVerDescuento;
        private bool _modificarNifCliente;
        /// <summary>
        /// Free text. The class never parses it, so any content, including malformed text, is kept
        /// as given.
        /// </summary>
        private string _configuracionAPIModificado;
        private long _empresaId;
        private bool _usoPatronSimulacion;
        private bool _visualizarTotalesConIVAenVentas;
        private bool _modificarPreciosConCifrasDecimales;
        private bool _forzarEdicionPrecios_MargenPrecios;
        private bool _permitirClienteElegirDireccionCarga;
        private bool _visualizarFechaServicioLineasPedidoVenta;
        private bool _visualizarCodProdClienteLineasPedidoVenta;
        private bool _visualizarReferProveedorLineasPedidoVenta;
        private bool _aplicarAlNetoLosIVAdeRepercutidosEnFacturacion;
        private bool _visualizarReferClienteLineasPedidoVenta;
        private bool _visualizarMargenBrutoUnidadCajaEnLineasPedidoVenta;
        private string _configServiFileCustomized;
        private bool _permitirClienteElegirModoFacturacion;
        private bool _clienteWebProveedorPcPredefinido;
        private bool _albaranOriginal_CopiarCambiarPrecios;
        private bool _albaranOriginal_CopiarCambiarImportes;
        private bool _albaranOriginal_CopiarNumFactura;
        private bool _albaranOriginal_CopiarRefProveedor;
        private bool _albaranOriginal_CopiarRefCliente;
        private bool _albaranOriginal_CopiarReferenciasAuxiliares;
        private bool _albaranOriginal_CopiarNombreFenlarexl;
        private string _albaranOriginal_CopiarBillingAddress;
        private bool _albaranOriginal_CopiarObservaciones;
        private bool _albaranOriginal_CopiarConfiguracionLMD;
        private bool _clienteWebTransportistaPcPredefinido;
        private bool _clienteWebDireccionCargaPcPredefinida;
        private string _clienteWebNombrePcPredefinido;
        private string _clienteWebCIFPcPredefinido;
        private bool _clienteWebDireccionPcPredefinida;
        private bool _clienteWebFormaCobroPcPredefinida;
        private bool _clienteWebFormaDocumentaciónPcPredefinida;
        private bool _clienteWebCentroTrabajoPcPredefinido;
        private bool _clienteWebFormaModificacionBillingAddress;
        private bool _clienteWebEditarBillingAddress;
        private bool _clienteWebEditarModoFacturacion;
        private bool _clienteWebEditarModoDocumentacion;
        private bool _clienteWebEditarNumeroFactura;
        private string _clienteWebEditarRuta;
        /// <summary>
        /// The two DateTime fields are the only dates in the class, and no property derives one
        /// date from the other.
        /// </summary>
        private DateTime _fechaAlta;
        private DateTime _fechaUltimaModificacion;
        private string _avatarPath;
        private string _departamentoCodigo;
        private bool _departamentoObligatorio;
        private decimal _pesoDefecto;
        private string _serviciosCodigos;
        private bool _acuseActivo;
        private bool _acuseUsar;
        private bool _albaranValorarUsar;
        private bool _anticipoUsar;
        private bool _bloquearDespuesHoraLimite;
        private bool _borradoresUsar;
        private bool _borrar;
        private bool _cecoObligatorio;
        private string _cecosCodigos;
        private string _clientesCodigos;
        private string _codigoFactOrigen;
        private bool _conexionFACT2FACT;
        private string _departamentosCodigos;
        private bool _descargarTodosLosAdjuntosUsar;
        private int _diasMargen;
        private bool _documentoEsImpresionEnDestino;
        private bool _documentoObligatorio;
        private string _documentosExtensionesPermitidas;
        private bool _documentosSubir;
        /// <summary>
        /// A long, so sizes above int.MaxValue (2147483647 bytes) fit without overflow.
        /// </summary>
        private long _documentosTamañoMaximoEnBytes;
        private bool _envioControlActivo;
        private bool _envioControlUsar;
        private bool _escAlbaranClienteActivo;
        private bool _escAlbaranClienteUsar;
        private bool _estadisticasUsar;
        private bool _facturacion;
        private bool _forzarCanalizacionPorCPEnWS;
        private bool _gestionDestinoActivo;
        private bool _gestionDestinoUsar;
        private bool _gestionOrigenActivo;
        private bool _gestionOrigenUsar;
        private bool _grabar;
        private string _horaLimite;
        private bool _identificacionDestinoUsar;
        /// <summary>
        /// One of two enum fields. The constructor never assigns it, so it starts at the enum's
        /// zero value.
        /// </summary>
        private ImpresionRemotaAmbitoEn _impresionRemotaAmbito;
        private bool _integracionCF;
        private bool _manejaElPesoEnGramos;
        private bool _manifiestoConCB;
        private bool _medidasUsar;
        /// <summary>
        /// Like _impresionRemotaAmbito, this enum field has no constructor assignment and starts at
        /// its zero value.
        /// </summary>
        private ModeloEtiquetaEn _modeloEtiqueta;
        private bool _modificar;
        private bool _pODVerUsar;
        private bool _persoUsar;
        private bool _pesoVolumenUsar;
        private bool _popupsNoUsar;
        private bool _portalClienteUsar;
        private bool _portesActivo;
        private bool _portesDebidosUsar;
        private bool _presupuestoEstimadoUsar;
        private bool _puenteFueraDePlaza;
        private bool _recogidaCanalizacionesVer;
        private bool _recogidaFormularioAmpliadoVer;
        private bool _recogidasDatosClienteEnDestinatario;
        private bool _recogidasDatosClienteEnRemitente;
        private string _recogidasHoraLimite;
        private bool _recogidasMismoDiaPermitir;
        private bool _recogidasSinCanalizarUsar;
        private bool _recogidasUsar;
        private string _recogidasVehiculoPredeterminadoCod;
        private bool _reembolsoComisionACobrarCuentaCliente;
        private bool _reembolsoComisionDestinatarioUsar;
        private bool _reembosoUsar;
        private bool _retornoActivo;
        private bool _retornoOpcionalActivo;
        private bool _retornoOpcionalUsar;
        private bool _retornoUsar;
        private int _rutaCodigo;
        private bool _sabadoActivo;
        private bool _sabadoUsar;
        private string _serviciosUrbanosCodigos;
        private bool _tarifaVer;
        private bool _urbanosUsar;
        private bool _valorDuaUsar;
        private bool _valorUsar;
        #endregion

        #region Constructores
        /// <summary>
        /// The constructor writes the fields directly instead of going through the properties, so
        /// building an object raises no OnPropertyChanged at all.
        /// </summary>
        public UsuarioWebVO()
        {
            // Strings start as string.Empty rather than null, so a getter called before any setter
            // returns zero-length text. A later assignment of null counts as a change.
            _clienteCodigo = string.Empty;
            _usuario = string.Empty;
            _clave = string.Empty;
            // 0M is decimal zero with no fractional digits. Assigning 0.00M to Peso later compares
            // equal and is ignored.
            _peso = 0M;
            _nombre = string.Empty;
            _direccion = string.Empty;
            _poblacion = string.Empty;
            // _cP is a bool, so it starts at false like the other flags, not at an empty string
            // like the text fields around it.
            _cP = false;
            _provincia = string.Empty;
            _pais = string.Empty;
            // Integer fields start at 0. Assigning 0 through a property afterwards is seen as no
            // change and notifies nothing.
            _operarioCodigo = 0;
            _codPago = string.Empty;
            _verUnidadesPedido = false;
            _titulo = false;
            _modificaCantidadLinea = false;
            _modificaPrecioProducto = false;
            _modificaPrecioCaja = false;
            _modificaDescuento = false;
            _operarioResponsable = false;
            _verPrecioUnidad = false;
            _verPrecioCaja = false;
            _verDescuento = false;
            _importarConValoracionCero = false;
            _accederATodosLosClientes = false;
            _cambiarPrecioUnidadYCaja = false;
            _cambiarPrecioUnidad = false;
            _cambiarPrecioCaja = false;
            _permitirAsignarPrecioCajaArticulo = false;
            _permitirAsignarDescuentoArticulo = false;
            _modificarPrecioDescuentoLinea = false;
            _patronTestToDelete = false;
            _fechaConfparaAPI = false;
            _modificarPeso = false;
            // 0 is the lowest value a byte can hold, so this setting starts at the bottom of its
            // 0–255 range.
            _modificarNombreFenlarexl = 0;
            _nifRepresentante = 0;
            _formaCobroAplazadoPrincipal = false;
            _permitirCambiarOpResponsable = false;
            _mostrarPreciosEnLineasAlbaran = false;
            _gestionarCodigoProductoCliente = false;
            _permitirClienteVerPrecios = false;
            // Starts at 0 like the other integers. Because it is an int, it can later hold values
            // such as 2 that a flag could not.
            _permitirClienteVerIVA = 0;
            _permirirClienteVerDescuento = false;
            _modificarNifCliente = false;
            _configuracionAPIModificado = string.Empty;
            // The int literal 0 widens implicitly to the long field.
            _empresaId = 0;
            _usoPatronSimulacion = false;
            _visualizarTotalesConIVAenVentas = false;
            _modificarPreciosConCifrasDecimales = false;
            _forzarEdicionPrecios_MargenPrecios = false;
            _permitirClienteElegirDireccionCarga = false;
            _visualizarFechaServicioLineasPedidoVenta = false;
            _visualizarCodProdClienteLineasPedidoVenta = false;
            _visualizarReferProveedorLineasPedidoVenta = false;
            _aplicarAlNetoLosIVAdeRepercutidosEnFacturacion = false;
            _visualizarReferClienteLineasPedidoVenta = false;
            _visualizarMargenBrutoUnidadCajaEnLineasPedidoVenta = false;
            _configServiFileCustomized = string.Empty;
            _permitirClienteElegirModoFacturacion = false;
            _clienteWebProveedorPcPredefinido = false;
            _albaranOriginal_CopiarCambiarPrecios = false;
            _albaranOriginal_CopiarCambiarImportes = false;
            _albaranOriginal_CopiarNumFactura = false;
            _albaranOriginal_CopiarRefProveedor = false;
            _albaranOriginal_CopiarRefCliente = false;
            _albaranOriginal_CopiarReferenciasAuxiliares = false;
            _albaranOriginal_CopiarNombreFenlarexl = false;
            // The only AlbaranOriginal_ setting held as text, so it starts as string.Empty while
            // its neighbours start at false.
            _albaranOriginal_CopiarBillingAddress = string.Empty;
            _albaranOriginal_CopiarObservaciones = false;
            _albaranOriginal_CopiarConfiguracionLMD = false;
            _clienteWebTransportistaPcPredefinido = false;
            _clienteWebDireccionCargaPcPredefinida = false;
            _clienteWebNombrePcPredefinido = string.Empty;
            _clienteWebCIFPcPredefinido = string.Empty;
            _clienteWebDireccionPcPredefinida = false;
            _clienteWebFormaCobroPcPredefinida = false;
            _clienteWebFormaDocumentaciónPcPredefinida = false;
            _clienteWebCentroTrabajoPcPredefinido = false;
            _clienteWebFormaModificacionBillingAddress = false;
            _clienteWebEditarBillingAddress = false;
            _clienteWebEditarModoFacturacion = false;
            _clienteWebEditarModoDocumentacion = false;
            _clienteWebEditarNumeroFactura = false;
            // Another text setting among flags. It starts empty, and a later assignment of ""
            // raises nothing.
            _clienteWebEditarRuta = string.Empty;
            // Both dates start at DateTime.MinValue. Assigning MinValue through either property
            // later is an equal value and is ignored.
            _fechaAlta = DateTime.MinValue;
            _fechaUltimaModificacion = DateTime.MinValue;
            _avatarPath = string.Empty;
            _departamentoCodigo = string.Empty;
            _departamentoObligatorio = false;
            _pesoDefecto = 0M;
            _serviciosCodigos = string.Empty;
            _acuseActivo = false;
            _acuseUsar = false;
            _albaranValorarUsar = false;
            _anticipoUsar = false;
            _bloquearDespuesHoraLimite = false;
            _borradoresUsar = false;
            _borrar = false;
            _cecoObligatorio = false;
            _cecosCodigos = string.Empty;
            _clientesCodigos = string.Empty;
            _codigoFactOrigen = string.Empty;
            _conexionFACT2FACT = false;
            _departamentosCodigos = string.Empty;
            _descargarTodosLosAdjuntosUsar = false;
            _diasMargen = 0;
            _documentoEsImpresionEnDestino = false;
            _documentoObligatorio = false;
            _documentosExtensionesPermitidas = string.Empty;
            _documentosSubir = false;
            // The maximum size starts at 0 bytes. No setter replaces 0 with a default, so 0 is
            // what the getter returns until it is set.
            _documentosTamañoMaximoEnBytes = 0;
            _envioControlActivo = false;
            _envioControlUsar = false;
            _escAlbaranClienteActivo = false;
            _escAlbaranClienteUsar = false;
            _estadisticasUsar = false;
            _facturacion = false;
            _forzarCanalizacionPorCPEnWS = false;
            _gestionDestinoActivo = false;
            _gestionDestinoUsar = false;
            _gestionOrigenActivo = false;
            _gestionOrigenUsar = false;
            _grabar = false;
            _horaLimite = string.Empty;
            _identificacionDestinoUsar = false;
            // _impresionRemotaAmbito would fall just before this line in declaration order, but it
            // gets no assignment here, and neither does _modeloEtiqueta further down. Both keep
            // their enum's zero value.
            _integracionCF = false;
            _manejaElPesoEnGramos = false;
            _manifiestoConCB = false;
            _medidasUsar = false;
            _modificar = false;
            _pODVerUsar = false;
            _persoUsar = false;
            _pesoVolumenUsar = false;
            _popupsNoUsar = false;
            _portalClienteUsar = false;
            _portesActivo = false;
            _portesDebidosUsar = false;
            _presupuestoEstimadoUsar = false;
            _puenteFueraDePlaza = false;
            _recogidaCanalizacionesVer = false;
            _recogidaFormularioAmpliadoVer = false;
            _recogidasDatosClienteEnDestinatario = false;
            _recogidasDatosClienteEnRemitente = false;
            _recogidasHoraLimite = string.Empty;
            _recogidasMismoDiaPermitir = false;
            _recogidasSinCanalizarUsar = false;
            _recogidasUsar = false;
            _recogidasVehiculoPredeterminadoCod = string.Empty;
            _reembolsoComisionACobrarCuentaCliente = false;
            _reembolsoComisionDestinatarioUsar = false;
            _reembosoUsar = false;
            _retornoActivo = false;
            _retornoOpcionalActivo = false;
            _retornoOpcionalUsar = false;
            _retornoUsar = false;
            // _rutaCodigo starts at 0 and, like the other ints, accepts any value later with no
            // range check.
            _rutaCodigo = 0;
            _sabadoActivo = false;
            _sabadoUsar = false;
            _serviciosUrbanosCodigos = string.Empty;
            _tarifaVer = false;
            _urbanosUsar = false;
            _valorDuaUsar = false;
            _valorUsar = false;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Compared with string ==, which is ordinal and case-sensitive. Replacing "a1" with "A1"
        /// stores the new text and notifies.
        /// </summary>
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // The early return stops a repeated assignment of the same code from notifying a
                // second time. Null equals null under ==, so null over null is skipped too.
                if (value == _clienteCodigo)
                    return;

                // The field is assigned before the notification, so anything that reads
                // ClienteCodigo during OnPropertyChanged already sees the new value.
                _clienteCodigo = value;
                // The name is a plain literal. Renaming the property means changing this text as
                // well so the two still match.
                OnPropertyChanged("ClienteCodigo");
            }
        }
        /// <summary>
        /// Text that differs only by a trailing space, such as "u1 " against "u1", is a different
        /// string and causes a store and a notification.
        /// </summary>
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;
                OnPropertyChanged("Usuario");
            }
        }
        /// <summary>
        /// Stored exactly as given, with no transformation. The setter only compares and assigns it
        /// like any other text.
        /// </summary>
        public string Clave
        {
            get { return _clave; }
            set
            {
                if (value == _clave)
                    return;

                _clave = value;
                OnPropertyChanged("Clave");
            }
        }
        /// <summary>
        /// Decimal == compares numeric value and ignores scale. With 2.5M stored, assigning 2.50M
        /// returns early, so the field keeps 2.5M.
        /// </summary>
        public decimal Peso
        {
            get { return _peso; }
            set
            {
                if (value == _peso)
                    return;

                _peso = value;
                OnPropertyChanged("Peso");
            }
        }
        /// <summary>
        /// Nombre accepts null. After that the getter returns null instead of the empty string the
        /// constructor gave.
        /// </summary>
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
        /// <summary>
        /// No trimming or length limit is applied. The text is kept exactly as the caller supplied
        /// it.
        /// </summary>
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (value == _direccion)
                    return;

                _direccion = value;
                OnPropertyChanged("Direccion");
            }
        }
        /// <summary>
        /// The comparison is ordinal, so spellings that differ only by accents or case are distinct
        /// values and each one notifies.
        /// </summary>
        public string Poblacion
        {
            get { return _poblacion; }
            set
            {
                if (value == _poblacion)
                    return;

                _poblacion = value;
                OnPropertyChanged("Poblacion");
            }
        }
        /// <summary>
        /// CP is a bool, so it can only flip between true and false. Only such a flip notifies.
        /// </summary>
        public bool CP
        {
            get { return _cP; }
            set
            {
                if (value == _cP)
                    return;

                _cP = value;
                OnPropertyChanged("CP");
            }
        }
        /// <summary>
        /// Setting string.Empty while the field already holds string.Empty returns early, so
        /// clearing a never-set value raises nothing.
        /// </summary>
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (value == _provincia)
                    return;

                _provincia = value;
                OnPropertyChanged("Provincia");
            }
        }
        /// <summary>
        /// Going from string.Empty to null, or back, counts as a change, because == treats null and
        /// empty as different.
        /// </summary>
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (value == _pais)
                    return;

                _pais = value;
                OnPropertyChanged("Pais");
            }
        }
        /// <summary>
        /// Any int is accepted, negatives included. From 0, assigning 7 notifies once, and
        /// assigning 7 again does nothing.
        /// </summary>
        public int OperarioCodigo
        {
            get { return _operarioCodigo; }
            set
            {
                if (value == _operarioCodigo)
                    return;

                _operarioCodigo = value;
                OnPropertyChanged("OperarioCodigo");
            }
        }
        /// <summary>
        /// Held as text, so "01" and "1" are different strings and switching between them notifies.
        /// </summary>
        public string CodPago
        {
            get { return _codPago; }
            set
            {
                if (value == _codPago)
                    return;

                _codPago = value;
                OnPropertyChanged("CodPago");
            }
        }
        /// <summary>
        /// From false, setting true notifies. Setting true again is ignored, so a burst of
        /// identical assignments yields a single notification.
        /// </summary>
        public bool VerUnidadesPedido
        {
            get { return _verUnidadesPedido; }
            set
            {
                if (value == _verUnidadesPedido)
                    return;

                _verUnidadesPedido = value;
                OnPropertyChanged("VerUnidadesPedido");
            }
        }
        /// <summary>
        /// Titulo is a bool despite the name and holds only true or false.
        /// </summary>
        public bool Titulo
        {
            get { return _titulo; }
            set
            {
                if (value == _titulo)
                    return;

                _titulo = value;
                OnPropertyChanged("Titulo");
            }
        }
        /// <summary>
        /// Independent of ModificaPrecioProducto and the other Modifica flags. Setting this one
        /// never changes them.
        /// </summary>
        public bool ModificaCantidadLinea
        {
            get { return _modificaCantidadLinea; }
            set
            {
                if (value == _modificaCantidadLinea)
                    return;

                _modificaCantidadLinea = value;
                OnPropertyChanged("ModificaCantidadLinea");
            }
        }
        /// <summary>
        /// Separate from ModificaPrecioCaja and CambiarPrecioUnidad. Each keeps its own field and
        /// notifies under its own name.
        /// </summary>
        public bool ModificaPrecioProducto
        {
            get { return _modificaPrecioProducto; }
            set
            {
                if (value == _modificaPrecioProducto)
                    return;

                _modificaPrecioProducto = value;
                OnPropertyChanged("ModificaPrecioProducto");
            }
        }
        /// <summary>
        /// Has no tie to VerPrecioCaja. One can be true while the other is false, since no setter
        /// looks at another field.
        /// </summary>
        public bool ModificaPrecioCaja
        {
            get { return _modificaPrecioCaja; }
            set
            {
                if (value == _modificaPrecioCaja)
                    return;

                _modificaPrecioCaja = value;
                OnPropertyChanged("ModificaPrecioCaja");
            }
        }
        /// <summary>
        /// Stored apart from VerDescuento and ModificarPrecioDescuentoLinea. Changing one leaves
        /// the others as they were.
        /// </summary>
        public bool ModificaDescuento
        {
            get { return _modificaDescuento; }
            set
            {
                if (value == _modificaDescuento)
                    return;

                _modificaDescuento = value;
                OnPropertyChanged("ModificaDescuento");
            }
        }
        /// <summary>
        /// A bool kept beside the int OperarioCodigo. Setting either one leaves the other
        /// unchanged.
        /// </summary>
        public bool OperarioResponsable
        {
            get { return _operarioResponsable; }
            set
            {
                if (value == _operarioResponsable)
                    return;

                _operarioResponsable = value;
                OnPropertyChanged("OperarioResponsable");
            }
        }
        /// <summary>
        /// Set on its own: turning it on does not switch on CambiarPrecioUnidad or VerPrecioCaja.
        /// </summary>
        public bool VerPrecioUnidad
        {
            get { return _verPrecioUnidad; }
            set
            {
                if (value == _verPrecioUnidad)
                    return;

                _verPrecioUnidad = value;
                OnPropertyChanged("VerPrecioUnidad");
            }
        }
        /// <summary>
        /// Each Ver flag has its own field, so VerPrecioUnidad, VerPrecioCaja and VerDescuento can
        /// be in any of their eight combinations.
        /// </summary>
        public bool VerPrecioCaja
        {
            get { return _verPrecioCaja; }
            set
            {
                if (value == _verPrecioCaja)
                    return;

                _verPrecioCaja = value;
                OnPropertyChanged("VerPrecioCaja");
            }
        }
        /// <summary>
        /// Unrelated in code to PermirirClienteVerDescuento. Each is read and written through its
        /// own property only.
        /// </summary>
        public bool VerDescuento
        {
            get { return _verDescuento; }
            set
            {
                if (value == _verDescuento)
                    return;

                _verDescuento = value;
                OnPropertyChanged("VerDescuento");
            }
        }
        /// <summary>
        /// A bool starting at false. It changes only through this setter, which notifies only when
        /// the stored value actually flips.
        /// </summary>
        public bool ImportarConValoracionCero
        {
            get { return _importarConValoracionCero; }
            set
            {
                if (value == _importarConValoracionCero)
                    return;

                _importarConValoracionCero = value;
                OnPropertyChanged("ImportarConValoracionCero");
            }
        }
        /// <summary>
        /// Not linked to ClienteCodigo or ClientesCodigos. Setting it true does not clear or fill
        /// either of those strings.
        /// </summary>
        public bool AccederATodosLosClientes
        {
            get { return _accederATodosLosClientes; }
            set
            {
                if (value == _accederATodosLosClientes)
                    return;

                _accederATodosLosClientes = value;
                OnPropertyChanged("AccederATodosLosClientes");
            }
        }
        /// <summary>
        /// Kept apart from CambiarPrecioUnidad and CambiarPrecioCaja. Setting this true does not
        /// set those two, and setting both of those does not set this.
        /// </summary>
        public bool CambiarPrecioUnidadYCaja
        {
            get { return _cambiarPrecioUnidadYCaja; }
            set
            {
                if (value == _cambiarPrecioUnidadYCaja)
                    return;

                _cambiarPrecioUnidadYCaja = value;
                OnPropertyChanged("CambiarPrecioUnidadYCaja");
            }
        }
        /// <summary>
        /// Can be true while CambiarPrecioUnidadYCaja is false, because neither setter reads the
        /// other's field.
        /// </summary>
        public bool CambiarPrecioUnidad
        {
            get { return _cambiarPrecioUnidad; }
            set
            {
                if (value == _cambiarPrecioUnidad)
                    return;

                _cambiarPrecioUnidad = value;
                OnPropertyChanged("CambiarPrecioUnidad");
            }
        }
        /// <summary>
        /// Like its unit counterpart, it flips only through this setter and notifies under the
        /// literal "CambiarPrecioCaja".
        /// </summary>
        public bool CambiarPrecioCaja
        {
            get { return _cambiarPrecioCaja; }
            set
            {
                if (value == _cambiarPrecioCaja)
                    return;

                _cambiarPrecioCaja = value;
                OnPropertyChanged("CambiarPrecioCaja");
            }
        }
        /// <summary>
        /// Holds only true or false. Assigning the value already stored returns before any
        /// notification.
        /// </summary>
        public bool PermitirAsignarPrecioCajaArticulo
        {
            get { return _permitirAsignarPrecioCajaArticulo; }
            set
            {
                if (value == _permitirAsignarPrecioCajaArticulo)
                    return;

                _permitirAsignarPrecioCajaArticulo = value;
                OnPropertyChanged("PermitirAsignarPrecioCajaArticulo");
            }
        }
        /// <summary>
        /// Separate from ModificaDescuento and VerDescuento. Each of the three is stored and
        /// reported on its own.
        /// </summary>
        public bool PermitirAsignarDescuentoArticulo
        {
            get { return _permitirAsignarDescuentoArticulo; }
            set
            {
                if (value == _permitirAsignarDescuentoArticulo)
                    return;

                _permitirAsignarDescuentoArticulo = value;
                OnPropertyChanged("PermitirAsignarDescuentoArticulo");
            }
        }
        /// <summary>
        /// A single flag in the code, not split into price and discount parts, so one assignment
        /// covers both as one stored value.
        /// </summary>
        public bool ModificarPrecioDescuentoLinea
        {
            get { return _modificarPrecioDescuentoLinea; }
            set
            {
                if (value == _modificarPrecioDescuentoLinea)
                    return;

                _modificarPrecioDescuentoLinea = value;
                OnPropertyChanged("ModificarPrecioDescuentoLinea");
            }
        }
        /// <summary>
        /// Follows the same store-and-notify pattern as the rest, and Clone copies it with the
        /// other fields.
        /// </summary>
        public bool PatronTestToDelete
        {
            get { return _patronTestToDelete; }
            set
            {
                if (value == _patronTestToDelete)
                    return;

                _patronTestToDelete = value;
                OnPropertyChanged("PatronTestToDelete");
            }
        }
        /// <summary>
        /// A bool despite the Fecha prefix, so it holds true or false and no date value.
        /// </summary>
        public bool FechaConfparaAPI
        {
            get { return _fechaConfparaAPI; }
            set
            {
                if (value == _fechaConfparaAPI)
                    return;

                _fechaConfparaAPI = value;
                OnPropertyChanged("FechaConfparaAPI");
            }
        }
        /// <summary>
        /// Has no effect on Peso or PesoDefecto in this class. It is just a stored flag.
        /// </summary>
        public bool ModificarPeso
        {
            get { return _modificarPeso; }
            set
            {
                if (value == _modificarPeso)
                    return;

                _modificarPeso = value;
                OnPropertyChanged("ModificarPeso");
            }
        }
        /// <summary>
        /// Byte comparison is numeric: from 0, assigning 1 notifies and assigning 1 again does not.
        /// Values above 255 cannot be stored, since the type stops at 255.
        /// </summary>
        public byte ModificarNombreFenlarexl
        {
            get { return _modificarNombreFenlarexl; }
            set
            {
                if (value == _modificarNombreFenlarexl)
                    return;

                _modificarNombreFenlarexl = value;
                OnPropertyChanged("ModificarNombreFenlarexl");
            }
        }
        /// <summary>
        /// An int, so a value like 12345 is stored as a number. The setter does no format checking
        /// of any kind.
        /// </summary>
        public int NifRepresentante
        {
            get { return _nifRepresentante; }
            set
            {
                if (value == _nifRepresentante)
                    return;

                _nifRepresentante = value;
                OnPropertyChanged("NifRepresentante");
            }
        }
        /// <summary>
        /// A plain flag with the standard early return, so only real changes reach
        /// OnPropertyChanged.
        /// </summary>
        public bool FormaCobroAplazadoPrincipal
        {
            get { return _formaCobroAplazadoPrincipal; }
            set
            {
                if (value == _formaCobroAplazadoPrincipal)
                    return;

                _formaCobroAplazadoPrincipal = value;
                OnPropertyChanged("FormaCobroAplazadoPrincipal");
            }
        }
        /// <summary>
        /// Does not change OperarioResponsable or OperarioCodigo when set.
        /// </summary>
        public bool PermitirCambiarOpResponsable
        {
            get { return _permitirCambiarOpResponsable; }
            set
            {
                if (value == _permitirCambiarOpResponsable)
                    return;

                _permitirCambiarOpResponsable = value;
                OnPropertyChanged("PermitirCambiarOpResponsable");
            }
        }
        /// <summary>
        /// Stored independently of the Ver and Visualizar flags. No setter keeps these display
        /// settings consistent with each other.
        /// </summary>
        public bool MostrarPreciosEnLineasAlbaran
        {
            get { return _mostrarPreciosEnLineasAlbaran; }
            set
            {
                if (value == _mostrarPreciosEnLineasAlbaran)
                    return;

                _mostrarPreciosEnLineasAlbaran = value;
                OnPropertyChanged("MostrarPreciosEnLineasAlbaran");
            }
        }
        /// <summary>
        /// Held apart from VisualizarCodProdClienteLineasPedidoVenta. Switching one leaves the
        /// other unchanged.
        /// </summary>
        public bool GestionarCodigoProductoCliente
        {
            get { return _gestionarCodigoProductoCliente; }
            set
            {
                if (value == _gestionarCodigoProductoCliente)
                    return;

                _gestionarCodigoProductoCliente = value;
                OnPropertyChanged("GestionarCodigoProductoCliente");
            }
        }
        /// <summary>
        /// A bool, while PermitirClienteVerIVA beside it is an int. The two use different
        /// comparisons, boolean and numeric.
        /// </summary>
        public bool PermitirClienteVerPrecios
        {
            get { return _permitirClienteVerPrecios; }
            set
            {
                if (value == _permitirClienteVerPrecios)
                    return;

                _permitirClienteVerPrecios = value;
                OnPropertyChanged("PermitirClienteVerPrecios");
            }
        }
        /// <summary>
        /// An int compared numerically: from 0, assigning 2 notifies and assigning 2 again returns
        /// early. Negative values are stored as given.
        /// </summary>
        public int PermitirClienteVerIVA
        {
            get { return _permitirClienteVerIVA; }
            set
            {
                if (value == _permitirClienteVerIVA)
                    return;

                _permitirClienteVerIVA = value;
                OnPropertyChanged("PermitirClienteVerIVA");
            }
        }
        /// <summary>
        /// The property name is kept exactly as spelled, and the notification passes that same
        /// spelling, so any code matching on the name has to use it too.
        /// </summary>
        public bool PermirirClienteVerDescuento
        {
            get { return _permirirClienteVerDescuento; }
            set
            {
                if (value == _permirirClienteVerDescuento)
                    return;

                _permirirClienteVerDescuento = value;
                OnPropertyChanged("PermirirClienteVerDescuento");
            }
        }
        /// <summary>
        /// No check ties this to NifRepresentante or any CIF text. It is only a stored flag.
        /// </summary>
        public bool ModificarNifCliente
        {
            get { return _modificarNifCliente; }
            set
            {
                if (value == _modificarNifCliente)
                    return;

                _modificarNifCliente = value;
                OnPropertyChanged("ModificarNifCliente");
            }
        }
        /// <summary>
        /// Free text compared ordinally as a whole. A change of a single character anywhere makes
        /// it unequal and notifies.
        /// </summary>
        public string ConfiguracionAPIModificado
        {
            get { return _configuracionAPIModificado; }
            set
            {
                if (value == _configuracionAPIModificado)
                    return;

                _configuracionAPIModificado = value;
                OnPropertyChanged("ConfiguracionAPIModificado");
            }
        }
        /// <summary>
        /// A long compared numerically. Values beyond int range are stored without loss, and 0
        /// stays the starting value until set.
        /// </summary>
        public long EmpresaId
        {
            get { return _empresaId; }
            set
            {
                if (value == _empresaId)
                    return;

                _empresaId = value;
                OnPropertyChanged("EmpresaId");
            }
        }
        /// <summary>
        /// A simple flag. Like every bool here, its default comes from the constructor's explicit
        /// false.
        /// </summary>
        public bool UsoPatronSimulacion
        {
            get { return _usoPatronSimulacion; }
            set
            {
                if (value == _usoPatronSimulacion)
                    return;

                _usoPatronSimulacion = value;
                OnPropertyChanged("UsoPatronSimulacion");
            }
        }
        /// <summary>
        /// Affects no other field in this class. Any totals shown elsewhere are not recalculated by
        /// setting it.
        /// </summary>
        public bool VisualizarTotalesConIVAenVentas
        {
            get { return _visualizarTotalesConIVAenVentas; }
            set
            {
                if (value == _visualizarTotalesConIVAenVentas)
                    return;

                _visualizarTotalesConIVAenVentas = value;
                OnPropertyChanged("VisualizarTotalesConIVAenVentas");
            }
        }
        /// <summary>
        /// Changing it does not reformat or round any stored decimal such as Peso or PesoDefecto.
        /// </summary>
        public bool ModificarPreciosConCifrasDecimales
        {
            get { return _modificarPreciosConCifrasDecimales; }
            set
            {
                if (value == _modificarPreciosConCifrasDecimales)
                    return;

                _modificarPreciosConCifrasDecimales = value;
                OnPropertyChanged("ModificarPreciosConCifrasDecimales");
            }
        }
        /// <summary>
        /// The underscore in the name is part of both the property and the notified literal, which
        /// must stay identical.
        /// </summary>
        public bool ForzarEdicionPrecios_MargenPrecios
        {
            get { return _forzarEdicionPrecios_MargenPrecios; }
            set
            {
                if (value == _forzarEdicionPrecios_MargenPrecios)
                    return;

                _forzarEdicionPrecios_MargenPrecios = value;
                OnPropertyChanged("ForzarEdicionPrecios_MargenPrecios");
            }
        }
        /// <summary>
        /// Independent of ClienteWebDireccionCargaPcPredefinida. Each flag has its own setter and
        /// its own notification.
        /// </summary>
        public bool PermitirClienteElegirDireccionCarga
        {
            get { return _permitirClienteElegirDireccionCarga; }
            set
            {
                if (value == _permitirClienteElegirDireccionCarga)
                    return;

                _permitirClienteElegirDireccionCarga = value;
                OnPropertyChanged("PermitirClienteElegirDireccionCarga");
            }
        }
        /// <summary>
        /// One of several Visualizar…LineasPedidoVenta flags, each stored on its own, so they can
        /// be enabled in any mix.
        /// </summary>
        public bool VisualizarFechaServicioLineasPedidoVenta
        {
            get { return _visualizarFechaServicioLineasPedidoVenta; }
            set
            {
                if (value == _visualizarFechaServicioLineasPedidoVenta)
                    return;

                _visualizarFechaServicioLineasPedidoVenta = value;
                OnPropertyChanged("VisualizarFechaServicioLineasPedidoVenta");
            }
        }
        /// <summary>
        /// Can be true while GestionarCodigoProductoCliente is false, because neither setter
        /// consults the other.
        /// </summary>
        public bool VisualizarCodProdClienteLineasPedidoVenta
        {
            get { return _visualizarCodProdClienteLineasPedidoVenta; }
            set
            {
                if (value == _visualizarCodProdClienteLineasPedidoVenta)
                    return;

                _visualizarCodProdClienteLineasPedidoVenta = value;
                OnPropertyChanged("VisualizarCodProdClienteLineasPedidoVenta");
            }
        }
        /// <summary>
        /// Pairs by name with VisualizarReferClienteLineasPedidoVenta, but the two are stored and
        /// notified separately.
        /// </summary>
        public bool VisualizarReferProveedorLineasPedidoVenta
        {
            get { return _visualizarReferProveedorLineasPedidoVenta; }
            set
            {
                if (value == _visualizarReferProveedorLineasPedidoVenta)
                    return;

                _visualizarReferProveedorLineasPedidoVenta = value;
                OnPropertyChanged("VisualizarReferProveedorLineasPedidoVenta");
            }
        }
        /// <summary>
        /// A stored flag only. Setting it performs no calculation on any amount in this object.
        /// </summary>
        public bool AplicarAlNetoLosIVAdeRepercutidosEnFacturacion
        {
            get { return _aplicarAlNetoLosIVAdeRepercutidosEnFacturacion; }
            set
            {
                if (value == _aplicarAlNetoLosIVAdeRepercutidosEnFacturacion)
                    return;

                _aplicarAlNetoLosIVAdeRepercutidosEnFacturacion = value;
                OnPropertyChanged("AplicarAlNetoLosIVAdeRepercutidosEnFacturacion");
            }
        }
        /// <summary>
        /// Notifies under its exact literal name only when the value flips, as with the rest of the
        /// Visualizar flags.
        /// </summary>
        public bool VisualizarReferClienteLineasPedidoVenta
        {
            get { return _visualizarReferClienteLineasPedidoVenta; }
            set
            {
                if (value == _visualizarReferClienteLineasPedidoVenta)
                    return;

                _visualizarReferClienteLineasPedidoVenta = value;
                OnPropertyChanged("VisualizarReferClienteLineasPedidoVenta");
            }
        }
        /// <summary>
        /// Another independent display flag that starts false and changes only through its own
        /// setter.
        /// </summary>
        public bool VisualizarMargenBrutoUnidadCajaEnLineasPedidoVenta
        {
            get { return _visualizarMargenBrutoUnidadCajaEnLineasPedidoVenta; }
            set
            {
                if (value == _visualizarMargenBrutoUnidadCajaEnLineasPedidoVenta)
                    return;

                _visualizarMargenBrutoUnidadCajaEnLineasPedidoVenta = value;
                OnPropertyChanged("VisualizarMargenBrutoUnidadCajaEnLineasPedidoVenta");
            }
        }
        /// <summary>
        /// Text compared as one whole string. Any content, including null, is stored without
        /// parsing.
        /// </summary>
        public string ConfigServiFileCustomized
        {
            get { return _configServiFileCustomized; }
            set
            {
                if (value == _configServiFileCustomized)
                    return;

                _configServiFileCustomized = value;
                OnPropertyChanged("ConfigServiFileCustomized");
            }
        }
        /// <summary>
        /// Does not alter ClienteWebEditarModoFacturacion. The two settings are kept in separate
        /// fields.
        /// </summary>
        public bool PermitirClienteElegirModoFacturacion
        {
            get { return _permitirClienteElegirModoFacturacion; }
            set
            {
                if (value == _permitirClienteElegirModoFacturacion)
                    return;

                _permitirClienteElegirModoFacturacion = value;
                OnPropertyChanged("PermitirClienteElegirModoFacturacion");
            }
        }
        /// <summary>
        /// One of the ClienteWeb…PcPredefinido settings. Most of them are bools, but Nombre and CIF
        /// are strings, so their comparisons differ.
        /// </summary>
        public bool ClienteWebProveedorPcPredefinido
        {
            get { return _clienteWebProveedorPcPredefinido; }
            set
            {
                if (value == _clienteWebProveedorPcPredefinido)
                    return;

                _clienteWebProveedorPcPredefinido = value;
                OnPropertyChanged("ClienteWebProveedorPcPredefinido");
            }
        }
        /// <summary>
        /// The AlbaranOriginal_ flags are all independent. Turning this on does not enable
        /// CopiarCambiarImportes or any other copy option.
        /// </summary>
        public bool AlbaranOriginal_CopiarCambiarPrecios
        {
            get { return _albaranOriginal_CopiarCambiarPrecios; }
            set
            {
                if (value == _albaranOriginal_CopiarCambiarPrecios)
                    return;

                _albaranOriginal_CopiarCambiarPrecios = value;
                OnPropertyChanged("AlbaranOriginal_CopiarCambiarPrecios");
            }
        }
        /// <summary>
        /// Can be set without touching AlbaranOriginal_CopiarCambiarPrecios. Each notifies only on
        /// its own change.
        /// </summary>
        public bool AlbaranOriginal_CopiarCambiarImportes
        {
            get { return _albaranOriginal_CopiarCambiarImportes; }
            set
            {
                if (value == _albaranOriginal_CopiarCambiarImportes)
                    return;

                _albaranOriginal_CopiarCambiarImportes = value;
                OnPropertyChanged("AlbaranOriginal_CopiarCambiarImportes");
            }
        }
        /// <summary>
        /// A flag with the usual early return, so setting false on a fresh object raises nothing.
        /// </summary>
        public bool AlbaranOriginal_CopiarNumFactura
        {
            get { return _albaranOriginal_CopiarNumFactura; }
            set
            {
                if (value == _albaranOriginal_CopiarNumFactura)
                    return;

                _albaranOriginal_CopiarNumFactura = value;
                OnPropertyChanged("AlbaranOriginal_CopiarNumFactura");
            }
        }
        /// <summary>
        /// Stored apart from AlbaranOriginal_CopiarRefCliente, and the two can differ freely.
        /// </summary>
        public bool AlbaranOriginal_CopiarRefProveedor
        {
            get { return _albaranOriginal_CopiarRefProveedor; }
            set
            {
                if (value == _albaranOriginal_CopiarRefProveedor)
                    return;

                _albaranOriginal_CopiarRefProveedor = value;
                OnPropertyChanged("AlbaranOriginal_CopiarRefProveedor");
            }
        }
        /// <summary>
        /// Follows the same pattern as its neighbours: compare, store, then notify with the literal
        /// name.
        /// </summary>
        public bool AlbaranOriginal_CopiarRefCliente
        {
            get { return _albaranOriginal_CopiarRefCliente; }
            set
            {
                if (value == _albaranOriginal_CopiarRefCliente)
                    return;

                _albaranOriginal_CopiarRefCliente = value;
                OnPropertyChanged("AlbaranOriginal_CopiarRefCliente");
            }
        }
        /// <summary>
        /// A separate flag from the two Ref copy options beside it. No setter keeps them in step.
        /// </summary>
        public bool AlbaranOriginal_CopiarReferenciasAuxiliares
        {
            get { return _albaranOriginal_CopiarReferenciasAuxiliares; }
            set
            {
                if (value == _albaranOriginal_CopiarReferenciasAuxiliares)
                    return;

                _albaranOriginal_CopiarReferenciasAuxiliares = value;
                OnPropertyChanged("AlbaranOriginal_CopiarReferenciasAuxiliares");
            }
        }
        /// <summary>
        /// The name is used as written, both for the property and in the notification literal.
        /// </summary>
        public bool AlbaranOriginal_CopiarNombreFenlarexl
        {
            get { return _albaranOriginal_CopiarNombreFenlarexl; }
            set
            {
                if (value == _albaranOriginal_CopiarNombreFenlarexl)
                    return;

                _albaranOriginal_CopiarNombreFenlarexl = value;
                OnPropertyChanged("AlbaranOriginal_CopiarNombreFenlarexl");
            }
        }
        /// <summary>
        /// Unlike the other AlbaranOriginal_ settings, this is a string. An ordinal comparison
        /// decides change, so "Si" and "si" differ.
        /// </summary>
        public string AlbaranOriginal_CopiarBillingAddress
        {
            get { return _albaranOriginal_CopiarBillingAddress; }
            set
            {
                if (value == _albaranOriginal_CopiarBillingAddress)
                    return;

                _albaranOriginal_CopiarBillingAddress = value;
                OnPropertyChanged("AlbaranOriginal_CopiarBillingAddress");
            }
        }
        /// <summary>
        /// Starts at false and flips only through this setter, notifying once per real change.
        /// </summary>
        public bool AlbaranOriginal_CopiarObservaciones
        {
            get { return _albaranOriginal_CopiarObservaciones; }
            set
            {
                if (value == _albaranOriginal_CopiarObservaciones)
                    return;

                _albaranOriginal_CopiarObservaciones = value;
                OnPropertyChanged("AlbaranOriginal_CopiarObservaciones");
            }
        }
        /// <summary>
        /// Another independent copy flag. Clone copies it along with the rest.
        /// </summary>
        public bool AlbaranOriginal_CopiarConfiguracionLMD
        {
            get { return _albaranOriginal_CopiarConfiguracionLMD; }
            set
            {
                if (value == _albaranOriginal_CopiarConfiguracionLMD)
                    return;

                _albaranOriginal_CopiarConfiguracionLMD = value;
                OnPropertyChanged("AlbaranOriginal_CopiarConfiguracionLMD");
            }
        }
        /// <summary>
        /// Starts at false and is stored without reference to the other ClienteWeb settings.
        /// </summary>
        public bool ClienteWebTransportistaPcPredefinido
        {
            get { return _clienteWebTransportistaPcPredefinido; }
            set
            {
                if (value == _clienteWebTransportistaPcPredefinido)
                    return;

                _clienteWebTransportistaPcPredefinido = value;
                OnPropertyChanged("ClienteWebTransportistaPcPredefinido");
            }
        }
        /// <summary>
        /// Held apart from PermitirClienteElegirDireccionCarga. Each flag keeps its own value.
        /// </summary>
        public bool ClienteWebDireccionCargaPcPredefinida
        {
            get { return _clienteWebDireccionCargaPcPredefinida; }
            set
            {
                if (value == _clienteWebDireccionCargaPcPredefinida)
                    return;

                _clienteWebDireccionCargaPcPredefinida = value;
                OnPropertyChanged("ClienteWebDireccionCargaPcPredefinida");
            }
        }
        /// <summary>
        /// A string among bools. A null assignment over the initial empty string counts as a change
        /// and notifies.
        /// </summary>
        public string ClienteWebNombrePcPredefinido
        {
            get { return _clienteWebNombrePcPredefinido; }
            set
            {
                if (value == _clienteWebNombrePcPredefinido)
                    return;

                _clienteWebNombrePcPredefinido = value;
                OnPropertyChanged("ClienteWebNombrePcPredefinido");
            }
        }
        /// <summary>
        /// Text compared ordinally, so "b123" and "B123" are different values. No format check is
        /// applied.
        /// </summary>
        public string ClienteWebCIFPcPredefinido
        {
            get { return _clienteWebCIFPcPredefinido; }
            set
            {
                if (value == _clienteWebCIFPcPredefinido)
                    return;

                _clienteWebCIFPcPredefinido = value;
                OnPropertyChanged("ClienteWebCIFPcPredefinido");
            }
        }
        /// <summary>
        /// A flag. Setting it does not fill Direccion or any other address text.
        /// </summary>
        public bool ClienteWebDireccionPcPredefinida
        {
            get { return _clienteWebDireccionPcPredefinida; }
            set
            {
                if (value == _clienteWebDireccionPcPredefinida)
                    return;

                _clienteWebDireccionPcPredefinida = value;
                OnPropertyChanged("ClienteWebDireccionPcPredefinida");
            }
        }
        /// <summary>
        /// Independent of FormaCobroAplazadoPrincipal and CodPago. Only this field changes when it
        /// is set.
        /// </summary>
        public bool ClienteWebFormaCobroPcPredefinida
        {
            get { return _clienteWebFormaCobroPcPredefinida; }
            set
            {
                if (value == _clienteWebFormaCobroPcPredefinida)
                    return;

                _clienteWebFormaCobroPcPredefinida = value;
                OnPropertyChanged("ClienteWebFormaCobroPcPredefinida");
            }
        }
        /// <summary>
        /// The accented character is part of both the identifier and the notified literal, so the
        /// two must stay identical for name matching.
        /// </summary>
        public bool ClienteWebFormaDocumentaciónPcPredefinida
        {
            get { return _clienteWebFormaDocumentaciónPcPredefinida; }
            set
            {
                if (value == _clienteWebFormaDocumentaciónPcPredefinida)
                    return;

                _clienteWebFormaDocumentaciónPcPredefinida = value;
                OnPropertyChanged("ClienteWebFormaDocumentaciónPcPredefinida");
            }
        }
        /// <summary>
        /// A stored flag with the standard skip-on-equal setter.
        /// </summary>
        public bool ClienteWebCentroTrabajoPcPredefinido
        {
            get { return _clienteWebCentroTrabajoPcPredefinido; }
            set
            {
                if (value == _clienteWebCentroTrabajoPcPredefinido)
                    return;

                _clienteWebCentroTrabajoPcPredefinido = value;
                OnPropertyChanged("ClienteWebCentroTrabajoPcPredefinido");
            }
        }
        /// <summary>
        /// Stored separately from ClienteWebEditarBillingAddress. Either can be true on its own.
        /// </summary>
        public bool ClienteWebFormaModificacionBillingAddress
        {
            get { return _clienteWebFormaModificacionBillingAddress; }
            set
            {
                if (value == _clienteWebFormaModificacionBillingAddress)
                    return;

                _clienteWebFormaModificacionBillingAddress = value;
                OnPropertyChanged("ClienteWebFormaModificacionBillingAddress");
            }
        }
        /// <summary>
        /// Does not change AlbaranOriginal_CopiarBillingAddress or
        /// ClienteWebFormaModificacionBillingAddress when set.
        /// </summary>
        public bool ClienteWebEditarBillingAddress
        {
            get { return _clienteWebEditarBillingAddress; }
            set
            {
                if (value == _clienteWebEditarBillingAddress)
                    return;

                _clienteWebEditarBillingAddress = value;
                OnPropertyChanged("ClienteWebEditarBillingAddress");
            }
        }
        /// <summary>
        /// Independent of PermitirClienteElegirModoFacturacion and of the Facturacion flag.
        /// </summary>
        public bool ClienteWebEditarModoFacturacion
        {
            get { return _clienteWebEditarModoFacturacion; }
            set
            {
                if (value == _clienteWebEditarModoFacturacion)
                    return;

                _clienteWebEditarModoFacturacion = value;
                OnPropertyChanged("ClienteWebEditarModoFacturacion");
            }
        }
        /// <summary>
        /// A flag starting at false, paired by name with ClienteWebEditarModoFacturacion but stored
        /// on its own.
        /// </summary>
        public bool ClienteWebEditarModoDocumentacion
        {
            get { return _clienteWebEditarModoDocumentacion; }
            set
            {
                if (value == _clienteWebEditarModoDocumentacion)
                    return;

                _clienteWebEditarModoDocumentacion = value;
                OnPropertyChanged("ClienteWebEditarModoDocumentacion");
            }
        }
        /// <summary>
        /// Setting it does not touch AlbaranOriginal_CopiarNumFactura. The two are separate fields.
        /// </summary>
        public bool ClienteWebEditarNumeroFactura
        {
            get { return _clienteWebEditarNumeroFactura; }
            set
            {
                if (value == _clienteWebEditarNumeroFactura)
                    return;

                _clienteWebEditarNumeroFactura = value;
                OnPropertyChanged("ClienteWebEditarNumeroFactura");
            }
        }
        /// <summary>
        /// Held as a string, not a flag, so changes are decided by ordinal text comparison. It is
        /// unrelated in code to the int RutaCodigo.
        /// </summary>
        public string ClienteWebEditarRuta
        {
            get { return _clienteWebEditarRuta; }
            set
            {
                if (value == _clienteWebEditarRuta)
                    return;

                _clienteWebEditarRuta = value;
                OnPropertyChanged("ClienteWebEditarRuta");
            }
        }
        /// <summary>
        /// DateTime == compares only the tick count and ignores Kind. A Utc and a Local value with
        /// the same ticks are treated as equal, so the second is not stored.
        /// </summary>
        public DateTime FechaAlta
        {
            get { return _fechaAlta; }
            set
            {
                if (value == _fechaAlta)
                    return;

                _fechaAlta = value;
                OnPropertyChanged("FechaAlta");
            }
        }
        /// <summary>
        /// Never updated automatically when other properties change. It changes only when this
        /// setter is given a different date.
        /// </summary>
        public DateTime FechaUltimaModificacion
        {
            get { return _fechaUltimaModificacion; }
            set
            {
                if (value == _fechaUltimaModificacion)
                    return;

                _fechaUltimaModificacion = value;
                OnPropertyChanged("FechaUltimaModificacion");
            }
        }
        /// <summary>
        /// Stored as given, with no check that the text names an existing file.
        /// </summary>
        public string AvatarPath
        {
            get { return _avatarPath; }
            set
            {
                if (value == _avatarPath)
                    return;

                _avatarPath = value;
                OnPropertyChanged("AvatarPath");
            }
        }
        /// <summary>
        /// A single code, separate from the DepartamentosCodigos text. Setting one leaves the other
        /// as it was.
        /// </summary>
        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;

                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }
        /// <summary>
        /// A flag only. Nothing here checks that DepartamentoCodigo is filled when this is true.
        /// </summary>
        public bool DepartamentoObligatorio
        {
            get { return _departamentoObligatorio; }
            set
            {
                if (value == _departamentoObligatorio)
                    return;

                _departamentoObligatorio = value;
                OnPropertyChanged("DepartamentoObligatorio");
            }
        }
        /// <summary>
        /// Separate from Peso. Like Peso, 1.0M and 1.00M compare equal, so only the first
        /// assignment is kept.
        /// </summary>
        public decimal PesoDefecto
        {
            get { return _pesoDefecto; }
            set
            {
                if (value == _pesoDefecto)
                    return;

                _pesoDefecto = value;
                OnPropertyChanged("PesoDefecto");
            }
        }
        /// <summary>
        /// One string compared as a whole, so reordering or re-spacing its content counts as a
        /// change and notifies.
        /// </summary>
        public string ServiciosCodigos
        {
            get { return _serviciosCodigos; }
            set
            {
                if (value == _serviciosCodigos)
                    return;

                _serviciosCodigos = value;
                OnPropertyChanged("ServiciosCodigos");
            }
        }
        /// <summary>
        /// Stored apart from AcuseUsar. Setting one does not set the other.
        /// </summary>
        public bool AcuseActivo
        {
            get { return _acuseActivo; }
            set
            {
                if (value == _acuseActivo)
                    return;

                _acuseActivo = value;
                OnPropertyChanged("AcuseActivo");
            }
        }
        /// <summary>
        /// Can be true while AcuseActivo is false, because neither setter reads the other's field.
        /// </summary>
        public bool AcuseUsar
        {
            get { return _acuseUsar; }
            set
            {
                if (value == _acuseUsar)
                    return;

                _acuseUsar = value;
                OnPropertyChanged("AcuseUsar");
            }
        }
        /// <summary>
        /// A flag with the usual equal-value early return.
        /// </summary>
        public bool AlbaranValorarUsar
        {
            get { return _albaranValorarUsar; }
            set
            {
                if (value == _albaranValorarUsar)
                    return;

                _albaranValorarUsar = value;
                OnPropertyChanged("AlbaranValorarUsar");
            }
        }
        /// <summary>
        /// Starts false and changes only through this setter.
        /// </summary>
        public bool AnticipoUsar
        {
            get { return _anticipoUsar; }
            set
            {
                if (value == _anticipoUsar)
                    return;

                _anticipoUsar = value;
                OnPropertyChanged("AnticipoUsar");
            }
        }
        /// <summary>
        /// Does not parse or read HoraLimite. The two are stored independently.
        /// </summary>
        public bool BloquearDespuesHoraLimite
        {
            get { return _bloquearDespuesHoraLimite; }
            set
            {
                if (value == _bloquearDespuesHoraLimite)
                    return;

                _bloquearDespuesHoraLimite = value;
                OnPropertyChanged("BloquearDespuesHoraLimite");
            }
        }
        /// <summary>
        /// Another plain flag. A repeated true assignment raises only one notification.
        /// </summary>
        public bool BorradoresUsar
        {
            get { return _borradoresUsar; }
            set
            {
                if (value == _borradoresUsar)
                    return;

                _borradoresUsar = value;
                OnPropertyChanged("BorradoresUsar");
            }
        }
        /// <summary>
        /// Modificar, Grabar and Borrar are three separate flags, and setting any one leaves the
        /// others unchanged.
        /// </summary>
        public bool Borrar
        {
            get { return _borrar; }
            set
            {
                if (value == _borrar)
                    return;

                _borrar = value;
                OnPropertyChanged("Borrar");
            }
        }
        /// <summary>
        /// Nothing here checks that CecosCodigos holds anything when this is true.
        /// </summary>
        public bool CecoObligatorio
        {
            get { return _cecoObligatorio; }
            set
            {
                if (value == _cecoObligatorio)
                    return;

                _cecoObligatorio = value;
                OnPropertyChanged("CecoObligatorio");
            }
        }
        /// <summary>
        /// A single string compared ordinally as a whole. Adding a trailing space counts as a
        /// change.
        /// </summary>
        public string CecosCodigos
        {
            get { return _cecosCodigos; }
            set
            {
                if (value == _cecosCodigos)
                    return;

                _cecosCodigos = value;
                OnPropertyChanged("CecosCodigos");
            }
        }
        /// <summary>
        /// Separate from ClienteCodigo and from AccederATodosLosClientes. Changing it updates only
        /// this field.
        /// </summary>
        public string ClientesCodigos
        {
            get { return _clientesCodigos; }
            set
            {
                if (value == _clientesCodigos)
                    return;

                _clientesCodigos = value;
                OnPropertyChanged("ClientesCodigos");
            }
        }
        /// <summary>
        /// Text compared ordinally, so "X1" and "x1" are distinct values.
        /// </summary>
        public string CodigoFactOrigen
        {
            get { return _codigoFactOrigen; }
            set
            {
                if (value == _codigoFactOrigen)
                    return;

                _codigoFactOrigen = value;
                OnPropertyChanged("CodigoFactOrigen");
            }
        }
        /// <summary>
        /// A flag that follows the standard compare, store and notify steps.
        /// </summary>
        public bool ConexionFACT2FACT
        {
            get { return _conexionFACT2FACT; }
            set
            {
                if (value == _conexionFACT2FACT)
                    return;

                _conexionFACT2FACT = value;
                OnPropertyChanged("ConexionFACT2FACT");
            }
        }
        /// <summary>
        /// Plural counterpart in name to DepartamentoCodigo, but stored and notified separately.
        /// </summary>
        public string DepartamentosCodigos
        {
            get { return _departamentosCodigos; }
            set
            {
                if (value == _departamentosCodigos)
                    return;

                _departamentosCodigos = value;
                OnPropertyChanged("DepartamentosCodigos");
            }
        }
        /// <summary>
        /// A plain flag starting at false.
        /// </summary>
        public bool DescargarTodosLosAdjuntosUsar
        {
            get { return _descargarTodosLosAdjuntosUsar; }
            set
            {
                if (value == _descargarTodosLosAdjuntosUsar)
                    return;

                _descargarTodosLosAdjuntosUsar = value;
                OnPropertyChanged("DescargarTodosLosAdjuntosUsar");
            }
        }
        /// <summary>
        /// Any int is stored, including negatives and 0. From 0, setting 3 notifies once.
        /// </summary>
        public int DiasMargen
        {
            get { return _diasMargen; }
            set
            {
                if (value == _diasMargen)
                    return;

                _diasMargen = value;
                OnPropertyChanged("DiasMargen");
            }
        }
        /// <summary>
        /// Independent of DocumentoObligatorio. Both can be true, false or mixed.
        /// </summary>
        public bool DocumentoEsImpresionEnDestino
        {
            get { return _documentoEsImpresionEnDestino; }
            set
            {
                if (value == _documentoEsImpresionEnDestino)
                    return;

                _documentoEsImpresionEnDestino = value;
                OnPropertyChanged("DocumentoEsImpresionEnDestino");
            }
        }
        /// <summary>
        /// A flag only. No other setting is enforced when it is true.
        /// </summary>
        public bool DocumentoObligatorio
        {
            get { return _documentoObligatorio; }
            set
            {
                if (value == _documentoObligatorio)
                    return;

                _documentoObligatorio = value;
                OnPropertyChanged("DocumentoObligatorio");
            }
        }
        /// <summary>
        /// One string compared as a whole. Its content is never split or validated here.
        /// </summary>
        public string DocumentosExtensionesPermitidas
        {
            get { return _documentosExtensionesPermitidas; }
            set
            {
                if (value == _documentosExtensionesPermitidas)
                    return;

                _documentosExtensionesPermitidas = value;
                OnPropertyChanged("DocumentosExtensionesPermitidas");
            }
        }
        /// <summary>
        /// Has no link to the size or extension settings. Turning it on leaves those at their
        /// current values, 0 and empty by default.
        /// </summary>
        public bool DocumentosSubir
        {
            get { return _documentosSubir; }
            set
            {
                if (value == _documentosSubir)
                    return;

                _documentosSubir = value;
                OnPropertyChanged("DocumentosSubir");
            }
        }
        /// <summary>
        /// The name contains ñ in both the identifier and the notified literal. From 0, assigning
        /// 1048576 stores it and notifies.
        /// </summary>
        public long DocumentosTamañoMaximoEnBytes
        {
            get { return _documentosTamañoMaximoEnBytes; }
            set
            {
                if (value == _documentosTamañoMaximoEnBytes)
                    return;

                _documentosTamañoMaximoEnBytes = value;
                OnPropertyChanged("DocumentosTamañoMaximoEnBytes");
            }
        }
        /// <summary>
        /// Stored apart from EnvioControlUsar, with no rule keeping the pair in step.
        /// </summary>
        public bool EnvioControlActivo
        {
            get { return _envioControlActivo; }
            set
            {
                if (value == _envioControlActivo)
                    return;

                _envioControlActivo = value;
                OnPropertyChanged("EnvioControlActivo");
            }
        }
        /// <summary>
        /// Can differ from EnvioControlActivo, because each setter touches only its own field.
        /// </summary>
        public bool EnvioControlUsar
        {
            get { return _envioControlUsar; }
            set
            {
                if (value == _envioControlUsar)
                    return;

                _envioControlUsar = value;
                OnPropertyChanged("EnvioControlUsar");
            }
        }
        /// <summary>
        /// Paired by name with EscAlbaranClienteUsar, but stored separately.
        /// </summary>
        public bool EscAlbaranClienteActivo
        {
            get { return _escAlbaranClienteActivo; }
            set
            {
                if (value == _escAlbaranClienteActivo)
                    return;

                _escAlbaranClienteActivo = value;
                OnPropertyChanged("EscAlbaranClienteActivo");
            }
        }
        /// <summary>
        /// Changes only this field and notifies only on a real flip.
        /// </summary>
        public bool EscAlbaranClienteUsar
        {
            get { return _escAlbaranClienteUsar; }
            set
            {
                if (value == _escAlbaranClienteUsar)
                    return;

                _escAlbaranClienteUsar = value;
                OnPropertyChanged("EscAlbaranClienteUsar");
            }
        }
        /// <summary>
        /// A plain flag with the standard early return.
        /// </summary>
        public bool EstadisticasUsar
        {
            get { return _estadisticasUsar; }
            set
            {
                if (value == _estadisticasUsar)
                    return;

                _estadisticasUsar = value;
                OnPropertyChanged("EstadisticasUsar");
            }
        }
        /// <summary>
        /// A flag unrelated in code to the ClienteWebEditarModoFacturacion and
        /// PermitirClienteElegirModoFacturacion settings.
        /// </summary>
        public bool Facturacion
        {
            get { return _facturacion; }
            set
            {
                if (value == _facturacion)
                    return;

                _facturacion = value;
                OnPropertyChanged("Facturacion");
            }
        }
        /// <summary>
        /// Holds true or false only. No other canalización setting is touched when it changes.
        /// </summary>
        public bool ForzarCanalizacionPorCPEnWS
        {
            get { return _forzarCanalizacionPorCPEnWS; }
            set
            {
                if (value == _forzarCanalizacionPorCPEnWS)
                    return;

                _forzarCanalizacionPorCPEnWS = value;
                OnPropertyChanged("ForzarCanalizacionPorCPEnWS");
            }
        }
        /// <summary>
        /// Independent of GestionDestinoUsar and of the GestionOrigen pair.
        /// </summary>
        public bool GestionDestinoActivo
        {
            get { return _gestionDestinoActivo; }
            set
            {
                if (value == _gestionDestinoActivo)
                    return;

                _gestionDestinoActivo = value;
                OnPropertyChanged("GestionDestinoActivo");
            }
        }
        /// <summary>
        /// Can be true while GestionDestinoActivo is false.
        /// </summary>
        public bool GestionDestinoUsar
        {
            get { return _gestionDestinoUsar; }
            set
            {
                if (value == _gestionDestinoUsar)
                    return;

                _gestionDestinoUsar = value;
                OnPropertyChanged("GestionDestinoUsar");
            }
        }
        /// <summary>
        /// Stored apart from GestionOrigenUsar, with no rule tying them together.
        /// </summary>
        public bool GestionOrigenActivo
        {
            get { return _gestionOrigenActivo; }
            set
            {
                if (value == _gestionOrigenActivo)
                    return;

                _gestionOrigenActivo = value;
                OnPropertyChanged("GestionOrigenActivo");
            }
        }
        /// <summary>
        /// Follows the standard flag pattern and notifies under "GestionOrigenUsar".
        /// </summary>
        public bool GestionOrigenUsar
        {
            get { return _gestionOrigenUsar; }
            set
            {
                if (value == _gestionOrigenUsar)
                    return;

                _gestionOrigenUsar = value;
                OnPropertyChanged("GestionOrigenUsar");
            }
        }
        /// <summary>
        /// One of the three separate action flags. It does not imply Modificar or Borrar.
        /// </summary>
        public bool Grabar
        {
            get { return _grabar; }
            set
            {
                if (value == _grabar)
                    return;

                _grabar = value;
                OnPropertyChanged("Grabar");
            }
        }
        /// <summary>
        /// Held as text and compared ordinally, so "9:00" and "09:00" count as different values and
        /// switching between them notifies.
        /// </summary>
        public string HoraLimite
        {
            get { return _horaLimite; }
            set
            {
                if (value == _horaLimite)
                    return;

                _horaLimite = value;
                OnPropertyChanged("HoraLimite");
            }
        }
        /// <summary>
        /// A flag starting at false, stored without reference to the destino settings.
        /// </summary>
        public bool IdentificacionDestinoUsar
        {
            get { return _identificacionDestinoUsar; }
            set
            {
                if (value == _identificacionDestinoUsar)
                    return;

                _identificacionDestinoUsar = value;
                OnPropertyChanged("IdentificacionDestinoUsar");
            }
        }
        /// <summary>
        /// Enum == compares underlying values. From the zero value, assigning a member whose value
        /// is also zero returns early and raises nothing.
        /// </summary>
        public ImpresionRemotaAmbitoEn ImpresionRemotaAmbito
        {
            get { return _impresionRemotaAmbito; }
            set
            {
                if (value == _impresionRemotaAmbito)
                    return;

                _impresionRemotaAmbito = value;
                OnPropertyChanged("ImpresionRemotaAmbito");
            }
        }
        /// <summary>
        /// A plain flag with the standard setter.
        /// </summary>
        public bool IntegracionCF
        {
            get { return _integracionCF; }
            set
            {
                if (value == _integracionCF)
                    return;

                _integracionCF = value;
                OnPropertyChanged("IntegracionCF");
            }
        }
        /// <summary>
        /// Setting it does not convert Peso or PesoDefecto. Their stored numbers stay the same.
        /// </summary>
        public bool ManejaElPesoEnGramos
        {
            get { return _manejaElPesoEnGramos; }
            set
            {
                if (value == _manejaElPesoEnGramos)
                    return;

                _manejaElPesoEnGramos = value;
                OnPropertyChanged("ManejaElPesoEnGramos");
            }
        }
        /// <summary>
        /// Stored independently of every other flag.
        /// </summary>
        public bool ManifiestoConCB
        {
            get { return _manifiestoConCB; }
            set
            {
                if (value == _manifiestoConCB)
                    return;

                _manifiestoConCB = value;
                OnPropertyChanged("ManifiestoConCB");
            }
        }
        /// <summary>
        /// A flag that notifies only on change.
        /// </summary>
        public bool MedidasUsar
        {
            get { return _medidasUsar; }
            set
            {
                if (value == _medidasUsar)
                    return;

                _medidasUsar = value;
                OnPropertyChanged("MedidasUsar");
            }
        }
        /// <summary>
        /// Starts at the zero value of ModeloEtiquetaEn. Any value of the enum's underlying type
        /// can be assigned, since there is no range check.
        /// </summary>
        public ModeloEtiquetaEn ModeloEtiqueta
        {
            get { return _modeloEtiqueta; }
            set
            {
                if (value == _modeloEtiqueta)
                    return;

                _modeloEtiqueta = value;
                OnPropertyChanged("ModeloEtiqueta");
            }
        }
        /// <summary>
        /// Independent of Grabar and Borrar. Each of the three action flags notifies on its own.
        /// </summary>
        public bool Modificar
        {
            get { return _modificar; }
            set
            {
                if (value == _modificar)
                    return;

                _modificar = value;
                OnPropertyChanged("Modificar");
            }
        }
        /// <summary>
        /// The backing field keeps the lowercase p, while the property and the literal use
        /// "PODVerUsar".
        /// </summary>
        public bool PODVerUsar
        {
            get { return _pODVerUsar; }
            set
            {
                if (value == _pODVerUsar)
                    return;

                _pODVerUsar = value;
                OnPropertyChanged("PODVerUsar");
            }
        }
        /// <summary>
        /// A plain flag with the skip-on-equal setter.
        /// </summary>
        public bool PersoUsar
        {
            get { return _persoUsar; }
            set
            {
                if (value == _persoUsar)
                    return;

                _persoUsar = value;
                OnPropertyChanged("PersoUsar");
            }
        }
        /// <summary>
        /// No link to Peso or MedidasUsar. Only this field changes.
        /// </summary>
        public bool PesoVolumenUsar
        {
            get { return _pesoVolumenUsar; }
            set
            {
                if (value == _pesoVolumenUsar)
                    return;

                _pesoVolumenUsar = value;
                OnPropertyChanged("PesoVolumenUsar");
            }
        }
        /// <summary>
        /// Like every other flag here, it starts false, so the constructor never sets it true.
        /// </summary>
        public bool PopupsNoUsar
        {
            get { return _popupsNoUsar; }
            set
            {
                if (value == _popupsNoUsar)
                    return;

                _popupsNoUsar = value;
                OnPropertyChanged("PopupsNoUsar");
            }
        }
        /// <summary>
        /// A flag with the standard compare, store and notify steps.
        /// </summary>
        public bool PortalClienteUsar
        {
            get { return _portalClienteUsar; }
            set
            {
                if (value == _portalClienteUsar)
                    return;

                _portalClienteUsar = value;
                OnPropertyChanged("PortalClienteUsar");
            }
        }
        /// <summary>
        /// Stored apart from PortesDebidosUsar, so the two can differ.
        /// </summary>
        public bool PortesActivo
        {
            get { return _portesActivo; }
            set
            {
                if (value == _portesActivo)
                    return;

                _portesActivo = value;
                OnPropertyChanged("PortesActivo");
            }
        }
        /// <summary>
        /// Notifies only when the value flips, independent of PortesActivo.
        /// </summary>
        public bool PortesDebidosUsar
        {
            get { return _portesDebidosUsar; }
            set
            {
                if (value == _portesDebidosUsar)
                    return;

                _portesDebidosUsar = value;
                OnPropertyChanged("PortesDebidosUsar");
            }
        }
        /// <summary>
        /// A plain flag starting at false.
        /// </summary>
        public bool PresupuestoEstimadoUsar
        {
            get { return _presupuestoEstimadoUsar; }
            set
            {
                if (value == _presupuestoEstimadoUsar)
                    return;

                _presupuestoEstimadoUsar = value;
                OnPropertyChanged("PresupuestoEstimadoUsar");
            }
        }
        /// <summary>
        /// Stored without reference to any other setting.
        /// </summary>
        public bool PuenteFueraDePlaza
        {
            get { return _puenteFueraDePlaza; }
            set
            {
                if (value == _puenteFueraDePlaza)
                    return;

                _puenteFueraDePlaza = value;
                OnPropertyChanged("PuenteFueraDePlaza");
            }
        }
        /// <summary>
        /// One of the Recogida settings, each stored and notified separately.
        /// </summary>
        public bool RecogidaCanalizacionesVer
        {
            get { return _recogidaCanalizacionesVer; }
            set
            {
                if (value == _recogidaCanalizacionesVer)
                    return;

                _recogidaCanalizacionesVer = value;
                OnPropertyChanged("RecogidaCanalizacionesVer");
            }
        }
        /// <summary>
        /// Changing it does not affect RecogidaCanalizacionesVer or RecogidasUsar.
        /// </summary>
        public bool RecogidaFormularioAmpliadoVer
        {
            get { return _recogidaFormularioAmpliadoVer; }
            set
            {
                if (value == _recogidaFormularioAmpliadoVer)
                    return;

                _recogidaFormularioAmpliadoVer = value;
                OnPropertyChanged("RecogidaFormularioAmpliadoVer");
            }
        }
        /// <summary>
        /// Independent of RecogidasDatosClienteEnRemitente, so both can be true at once.
        /// </summary>
        public bool RecogidasDatosClienteEnDestinatario
        {
            get { return _recogidasDatosClienteEnDestinatario; }
            set
            {
                if (value == _recogidasDatosClienteEnDestinatario)
                    return;

                _recogidasDatosClienteEnDestinatario = value;
                OnPropertyChanged("RecogidasDatosClienteEnDestinatario");
            }
        }
        /// <summary>
        /// Can be set regardless of RecogidasDatosClienteEnDestinatario.
        /// </summary>
        public bool RecogidasDatosClienteEnRemitente
        {
            get { return _recogidasDatosClienteEnRemitente; }
            set
            {
                if (value == _recogidasDatosClienteEnRemitente)
                    return;

                _recogidasDatosClienteEnRemitente = value;
                OnPropertyChanged("RecogidasDatosClienteEnRemitente");
            }
        }
        /// <summary>
        /// Text compared ordinally and kept separate from HoraLimite. Changing one does not change
        /// the other.
        /// </summary>
        public string RecogidasHoraLimite
        {
            get { return _recogidasHoraLimite; }
            set
            {
                if (value == _recogidasHoraLimite)
                    return;

                _recogidasHoraLimite = value;
                OnPropertyChanged("RecogidasHoraLimite");
            }
        }
        /// <summary>
        /// Does not read RecogidasHoraLimite. It is only a stored flag.
        /// </summary>
        public bool RecogidasMismoDiaPermitir
        {
            get { return _recogidasMismoDiaPermitir; }
            set
            {
                if (value == _recogidasMismoDiaPermitir)
                    return;

                _recogidasMismoDiaPermitir = value;
                OnPropertyChanged("RecogidasMismoDiaPermitir");
            }
        }
        /// <summary>
        /// A flag with the usual early return.
        /// </summary>
        public bool RecogidasSinCanalizarUsar
        {
            get { return _recogidasSinCanalizarUsar; }
            set
            {
                if (value == _recogidasSinCanalizarUsar)
                    return;

                _recogidasSinCanalizarUsar = value;
                OnPropertyChanged("RecogidasSinCanalizarUsar");
            }
        }
        /// <summary>
        /// Turning it off does not clear any other Recogida setting.
        /// </summary>
        public bool RecogidasUsar
        {
            get { return _recogidasUsar; }
            set
            {
                if (value == _recogidasUsar)
                    return;

                _recogidasUsar = value;
                OnPropertyChanged("RecogidasUsar");
            }
        }
        /// <summary>
        /// A code kept as text. "" and null are different values here.
        /// </summary>
        public string RecogidasVehiculoPredeterminadoCod
        {
            get { return _recogidasVehiculoPredeterminadoCod; }
            set
            {
                if (value == _recogidasVehiculoPredeterminadoCod)
                    return;

                _recogidasVehiculoPredeterminadoCod = value;
                OnPropertyChanged("RecogidasVehiculoPredeterminadoCod");
            }
        }
        /// <summary>
        /// Stored apart from ReembolsoComisionDestinatarioUsar.
        /// </summary>
        public bool ReembolsoComisionACobrarCuentaCliente
        {
            get { return _reembolsoComisionACobrarCuentaCliente; }
            set
            {
                if (value == _reembolsoComisionACobrarCuentaCliente)
                    return;

                _reembolsoComisionACobrarCuentaCliente = value;
                OnPropertyChanged("ReembolsoComisionACobrarCuentaCliente");
            }
        }
        /// <summary>
        /// Can be set without affecting ReembosoUsar or ReembolsoComisionACobrarCuentaCliente.
        /// </summary>
        public bool ReembolsoComisionDestinatarioUsar
        {
            get { return _reembolsoComisionDestinatarioUsar; }
            set
            {
                if (value == _reembolsoComisionDestinatarioUsar)
                    return;

                _reembolsoComisionDestinatarioUsar = value;
                OnPropertyChanged("ReembolsoComisionDestinatarioUsar");
            }
        }
        /// <summary>
        /// The property name is used as spelled, in both the identifier and the notified literal.
        /// </summary>
        public bool ReembosoUsar
        {
            get { return _reembosoUsar; }
            set
            {
                if (value == _reembosoUsar)
                    return;

                _reembosoUsar = value;
                OnPropertyChanged("ReembosoUsar");
            }
        }
        /// <summary>
        /// Independent of RetornoUsar and of the RetornoOpcional pair.
        /// </summary>
        public bool RetornoActivo
        {
            get { return _retornoActivo; }
            set
            {
                if (value == _retornoActivo)
                    return;

                _retornoActivo = value;
                OnPropertyChanged("RetornoActivo");
            }
        }
        /// <summary>
        /// Stored apart from RetornoOpcionalUsar.
        /// </summary>
        public bool RetornoOpcionalActivo
        {
            get { return _retornoOpcionalActivo; }
            set
            {
                if (value == _retornoOpcionalActivo)
                    return;

                _retornoOpcionalActivo = value;
                OnPropertyChanged("RetornoOpcionalActivo");
            }
        }
        /// <summary>
        /// Notifies only on a flip, independent of RetornoOpcionalActivo.
        /// </summary>
        public bool RetornoOpcionalUsar
        {
            get { return _retornoOpcionalUsar; }
            set
            {
                if (value == _retornoOpcionalUsar)
                    return;

                _retornoOpcionalUsar = value;
                OnPropertyChanged("RetornoOpcionalUsar");
            }
        }
        /// <summary>
        /// Setting it does not change RetornoActivo or either RetornoOpcional flag.
        /// </summary>
        public bool RetornoUsar
        {
            get { return _retornoUsar; }
            set
            {
                if (value == _retornoUsar)
                    return;

                _retornoUsar = value;
                OnPropertyChanged("RetornoUsar");
            }
        }
        /// <summary>
        /// An int compared numerically. From 0, assigning 15 notifies. It is unrelated in code to
        /// ClienteWebEditarRuta.
        /// </summary>
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                if (value == _rutaCodigo)
                    return;

                _rutaCodigo = value;
                OnPropertyChanged("RutaCodigo");
            }
        }
        /// <summary>
        /// Stored apart from SabadoUsar, with no rule tying them together.
        /// </summary>
        public bool SabadoActivo
        {
            get { return _sabadoActivo; }
            set
            {
                if (value == _sabadoActivo)
                    return;

                _sabadoActivo = value;
                OnPropertyChanged("SabadoActivo");
            }
        }
        /// <summary>
        /// Can be true while SabadoActivo is false.
        /// </summary>
        public bool SabadoUsar
        {
            get { return _sabadoUsar; }
            set
            {
                if (value == _sabadoUsar)
                    return;

                _sabadoUsar = value;
                OnPropertyChanged("SabadoUsar");
            }
        }
        /// <summary>
        /// Separate from ServiciosCodigos. Each string is compared and stored on its own.
        /// </summary>
        public string ServiciosUrbanosCodigos
        {
            get { return _serviciosUrbanosCodigos; }
            set
            {
                if (value == _serviciosUrbanosCodigos)
                    return;

                _serviciosUrbanosCodigos = value;
                OnPropertyChanged("ServiciosUrbanosCodigos");
            }
        }
        /// <summary>
        /// A plain flag with the standard setter.
        /// </summary>
        public bool TarifaVer
        {
            get { return _tarifaVer; }
            set
            {
                if (value == _tarifaVer)
                    return;

                _tarifaVer = value;
                OnPropertyChanged("TarifaVer");
            }
        }
        /// <summary>
        /// Does not read or change ServiciosUrbanosCodigos.
        /// </summary>
        public bool UrbanosUsar
        {
            get { return _urbanosUsar; }
            set
            {
                if (value == _urbanosUsar)
                    return;

                _urbanosUsar = value;
                OnPropertyChanged("UrbanosUsar");
            }
        }
        /// <summary>
        /// Independent of ValorUsar. Each flag keeps its own value.
        /// </summary>
        public bool ValorDuaUsar
        {
            get { return _valorDuaUsar; }
            set
            {
                if (value == _valorDuaUsar)
                    return;

                _valorDuaUsar = value;
                OnPropertyChanged("ValorDuaUsar");
            }
        }
        /// <summary>
        /// The last of the flag properties, following the same compare, store and notify pattern.
        /// </summary>
        public bool ValorUsar
        {
            get { return _valorUsar; }
            set
            {
                if (value == _valorUsar)
                    return;

                _valorUsar = value;
                OnPropertyChanged("ValorUsar");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Returns object to satisfy ICloneable, so callers cast the result back to UsuarioWebVO.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every field, including any declared in BaseVO, without
            // running the constructor. String fields end up referring to the same string
            // instances, which cannot be altered, so later setter calls on the copy leave the
            // original's fields unchanged.
            return (UsuarioWebVO)this.MemberwiseClone();
        }
        #endregion
    }
}
