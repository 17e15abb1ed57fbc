namespace Beltatra.FACT.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Returns the bitmap localizado con nombre Error_16.
        /// </summary>
        internal static System.Drawing.Bitmap Error_16 {
            get {
                object obj = ResourceManager.GetObject("Error_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estadistica16.
        /// </summary>
        internal static System.Drawing.Bitmap Estadistica16 {
            get {
                object obj = ResourceManager.GetObject("Estadistica16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estadistica32.
        /// </summary>
        internal static System.Drawing.Bitmap Estadistica32 {
            get {
                object obj = ResourceManager.GetObject("Estadistica32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstadisticasCantidad16.
        /// </summary>
        internal static System.Drawing.Bitmap EstadisticasCantidad16 {
            get {
                object obj = ResourceManager.GetObject("EstadisticasCantidad16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstadisticasCantidad32.
        /// </summary>
        internal static System.Drawing.Bitmap EstadisticasCantidad32 {
            get {
                object obj = ResourceManager.GetObject("EstadisticasCantidad32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstadosPropios16.
        /// </summary>
        internal static System.Drawing.Bitmap EstadosPropios16 {
            get {
                object obj = ResourceManager.GetObject("EstadosPropios16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstadosPropios32.
        /// </summary>
        internal static System.Drawing.Bitmap EstadosPropios32 {
            get {
                object obj = ResourceManager.GetObject("EstadosPropios32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstadosRutas32.
        /// </summary>
        internal static System.Drawing.Bitmap EstadosRutas32 {
            get {
                object obj = ResourceManager.GetObject("EstadosRutas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estatus16.
        /// </summary>
        internal static System.Drawing.Bitmap Estatus16 {
            get {
                object obj = ResourceManager.GetObject("Estatus16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estatus32.
        /// </summary>
        internal static System.Drawing.Bitmap Estatus32 {
            get {
                object obj = ResourceManager.GetObject("Estatus32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estrella16.
        /// </summary>
        internal static System.Drawing.Bitmap Estrella16 {
            get {
                object obj = ResourceManager.GetObject("Estrella16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estrella32.
        /// </summary>
        internal static System.Drawing.Bitmap Estrella32 {
            get {
                object obj = ResourceManager.GetObject("Estrella32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstrellaNueva16.
        /// </summary>
        internal static System.Drawing.Bitmap EstrellaNueva16 {
            get {
                object obj = ResourceManager.GetObject("EstrellaNueva16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EstrellaNueva32.
        /// </summary>
        internal static System.Drawing.Bitmap EstrellaNueva32 {
            get {
                object obj = ResourceManager.GetObject("EstrellaNueva32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estrellas16.
        /// </summary>
        internal static System.Drawing.Bitmap Estrellas16 {
            get {
                object obj = ResourceManager.GetObject("Estrellas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Estrellas32.
        /// </summary>
        internal static System.Drawing.Bitmap Estrellas32 {
            get {
                object obj = ResourceManager.GetObject("Estrellas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Etiqueta16.
        /// </summary>
        internal static System.Drawing.Bitmap Etiqueta16 {
            get {
                object obj = ResourceManager.GetObject("Etiqueta16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Etiqueta161.
        /// </summary>
        internal static System.Drawing.Bitmap Etiqueta161 {
            get {
                object obj = ResourceManager.GetObject("Etiqueta161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoCodigoBaras16.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoCodigoBaras16 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoCodigoBaras16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoCodigoBaras32.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoCodigoBaras32 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoCodigoBaras32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoReferencia16.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoReferencia16 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoReferencia16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoReferencia161.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoReferencia161 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoReferencia161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoReferencia32.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoReferencia32 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoReferencia32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre EtiquetadoReferencia321.
        /// </summary>
        internal static System.Drawing.Bitmap EtiquetadoReferencia321 {
            get {
                object obj = ResourceManager.GetObject("EtiquetadoReferencia321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Excel16.
        /// </summary>
        internal static System.Drawing.Bitmap Excel16 {
            get {
                object obj = ResourceManager.GetObject("Excel16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Exportar16.
        /// </summary>
        internal static System.Drawing.Bitmap Exportar16 {
            get {
                object obj = ResourceManager.GetObject("Exportar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Exportar161.
        /// </summary>
        internal static System.Drawing.Bitmap Exportar161 {
            get {
                object obj = ResourceManager.GetObject("Exportar161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Exportar162.
        /// </summary>
        internal static System.Drawing.Bitmap Exportar162 {
            get {
                object obj = ResourceManager.GetObject("Exportar162", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Exportar32.
        /// </summary>
        internal static System.Drawing.Bitmap Exportar32 {
            get {
                object obj = ResourceManager.GetObject("Exportar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Extraer16.
        /// </summary>
        internal static System.Drawing.Bitmap Extraer16 {
            get {
                object obj = ResourceManager.GetObject("Extraer16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Factura16.
        /// </summary>
        internal static System.Drawing.Bitmap Factura16 {
            get {
                object obj = ResourceManager.GetObject("Factura16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Factura32.
        /// </summary>
        internal static System.Drawing.Bitmap Factura32 {
            get {
                object obj = ResourceManager.GetObject("Factura32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturacionFijaMensual32.
        /// </summary>
        internal static System.Drawing.Bitmap FacturacionFijaMensual32 {
            get {
                object obj = ResourceManager.GetObject("FacturacionFijaMensual32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturaDesconsolidar16.
        /// </summary>
        internal static System.Drawing.Bitmap FacturaDesconsolidar16 {
            get {
                object obj = ResourceManager.GetObject("FacturaDesconsolidar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturaDesconsolidar32.
        /// </summary>
        internal static System.Drawing.Bitmap FacturaDesconsolidar32 {
            get {
                object obj = ResourceManager.GetObject("FacturaDesconsolidar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturaPersonalNuevo16.
        /// </summary>
        internal static System.Drawing.Bitmap FacturaPersonalNuevo16 {
            get {
                object obj = ResourceManager.GetObject("FacturaPersonalNuevo16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturaPersonalNuevo32.
        /// </summary>
        internal static System.Drawing.Bitmap FacturaPersonalNuevo32 {
            get {
                object obj = ResourceManager.GetObject("FacturaPersonalNuevo32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FacturarAnticipos16.
        /// </summary>
        internal static System.Drawing.Bitmap FacturarAnticipos16 {
            get {
                object obj = ResourceManager.GetObject("FacturarAnticipos16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Facturas16.
        /// </summary>
        internal static System.Drawing.Bitmap Facturas16 {
            get {
                object obj = ResourceManager.GetObject("Facturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Facturas32.
        /// </summary>
        internal static System.Drawing.Bitmap Facturas32 {
            get {
                object obj = ResourceManager.GetObject("Facturas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre fill16.
        /// </summary>
        internal static System.Drawing.Bitmap fill16 {
            get {
                object obj = ResourceManager.GetObject("fill16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Filter2HS.
        /// </summary>
        internal static System.Drawing.Bitmap Filter2HS {
            get {
                object obj = ResourceManager.GetObject("Filter2HS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Finalizar16.
        /// </summary>
        internal static System.Drawing.Bitmap Finalizar16 {
            get {
                object obj = ResourceManager.GetObject("Finalizar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Finalizar32.
        /// </summary>
        internal static System.Drawing.Bitmap Finalizar32 {
            get {
                object obj = ResourceManager.GetObject("Finalizar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre fire_damage.
        /// </summary>
        internal static System.Drawing.Bitmap fire_damage {
            get {
                object obj = ResourceManager.GetObject("fire_damage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FormaPagoNueva16.
        /// </summary>
        internal static System.Drawing.Bitmap FormaPagoNueva16 {
            get {
                object obj = ResourceManager.GetObject("FormaPagoNueva16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FormasDePago16.
        /// </summary>
        internal static System.Drawing.Bitmap FormasDePago16 {
            get {
                object obj = ResourceManager.GetObject("FormasDePago16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre FormasDePago32.
        /// </summary>
        internal static System.Drawing.Bitmap FormasDePago32 {
            get {
                object obj = ResourceManager.GetObject("FormasDePago32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre France_Flag.
        /// </summary>
        internal static System.Drawing.Bitmap France_Flag {
            get {
                object obj = ResourceManager.GetObject("France_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GenerarFacturas16.
        /// </summary>
        internal static System.Drawing.Bitmap GenerarFacturas16 {
            get {
                object obj = ResourceManager.GetObject("GenerarFacturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GenerarOferta32.
        /// </summary>
        internal static System.Drawing.Bitmap GenerarOferta32 {
            get {
                object obj = ResourceManager.GetObject("GenerarOferta32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GenerarRecibos16.
        /// </summary>
        internal static System.Drawing.Bitmap GenerarRecibos16 {
            get {
                object obj = ResourceManager.GetObject("GenerarRecibos16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GenerarServicios16.
        /// </summary>
        internal static System.Drawing.Bitmap GenerarServicios16 {
            get {
                object obj = ResourceManager.GetObject("GenerarServicios16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Geolocalizacion16.
        /// </summary>
        internal static System.Drawing.Bitmap Geolocalizacion16 {
            get {
                object obj = ResourceManager.GetObject("Geolocalizacion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Geolocalizacion32.
        /// </summary>
        internal static System.Drawing.Bitmap Geolocalizacion32 {
            get {
                object obj = ResourceManager.GetObject("Geolocalizacion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Gestion16.
        /// </summary>
        internal static System.Drawing.Bitmap Gestion16 {
            get {
                object obj = ResourceManager.GetObject("Gestion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Gestion32.
        /// </summary>
        internal static System.Drawing.Bitmap Gestion32 {
            get {
                object obj = ResourceManager.GetObject("Gestion32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionCobros32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionCobros32 {
            get {
                object obj = ResourceManager.GetObject("GestionCobros32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionGris32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionGris32 {
            get {
                object obj = ResourceManager.GetObject("GestionGris32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionNueva16.
        /// </summary>
        internal static System.Drawing.Bitmap GestionNueva16 {
            get {
                object obj = ResourceManager.GetObject("GestionNueva16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionNueva32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionNueva32 {
            get {
                object obj = ResourceManager.GetObject("GestionNueva32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionRemesas32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionRemesas32 {
            get {
                object obj = ResourceManager.GetObject("GestionRemesas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionResultado32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionResultado32 {
            get {
                object obj = ResourceManager.GetObject("GestionResultado32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionResultadoNueva16.
        /// </summary>
        internal static System.Drawing.Bitmap GestionResultadoNueva16 {
            get {
                object obj = ResourceManager.GetObject("GestionResultadoNueva16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionRojo32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionRojo32 {
            get {
                object obj = ResourceManager.GetObject("GestionRojo32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionTarea16.
        /// </summary>
        internal static System.Drawing.Bitmap GestionTarea16 {
            get {
                object obj = ResourceManager.GetObject("GestionTarea16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionTareas32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionTareas32 {
            get {
                object obj = ResourceManager.GetObject("GestionTareas32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionTipos16.
        /// </summary>
        internal static System.Drawing.Bitmap GestionTipos16 {
            get {
                object obj = ResourceManager.GetObject("GestionTipos16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GestionTipos32.
        /// </summary>
        internal static System.Drawing.Bitmap GestionTipos32 {
            get {
                object obj = ResourceManager.GetObject("GestionTipos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Gibraltar_Flag.
        /// </summary>
        internal static System.Drawing.Bitmap Gibraltar_Flag {
            get {
                object obj = ResourceManager.GetObject("Gibraltar_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre google_maps32.
        /// </summary>
        internal static System.Drawing.Bitmap google_maps32 {
            get {
                object obj = ResourceManager.GetObject("google_maps32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GoogleMaps24.
        /// </summary>
        internal static System.Drawing.Bitmap GoogleMaps24 {
            get {
                object obj = ResourceManager.GetObject("GoogleMaps24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GoogleMapsDirecciones32.
        /// </summary>
        internal static System.Drawing.Bitmap GoogleMapsDirecciones32 {
            get {
                object obj = ResourceManager.GetObject("GoogleMapsDirecciones32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GoogleMapsDistancia32.
        /// </summary>
        internal static System.Drawing.Bitmap GoogleMapsDistancia32 {
            get {
                object obj = ResourceManager.GetObject("GoogleMapsDistancia32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Grabar16.
        /// </summary>
        internal static System.Drawing.Bitmap Grabar16 {
            get {
                object obj = ResourceManager.GetObject("Grabar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Grabar32.
        /// </summary>
        internal static System.Drawing.Bitmap Grabar32 {
            get {
                object obj = ResourceManager.GetObject("Grabar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GrabarImprimir16.
        /// </summary>
        internal static System.Drawing.Bitmap GrabarImprimir16 {
            get {
                object obj = ResourceManager.GetObject("GrabarImprimir16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Grupos32.
        /// </summary>
        internal static System.Drawing.Bitmap Grupos32 {
            get {
                object obj = ResourceManager.GetObject("Grupos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GruposClientes16.
        /// </summary>
        internal static System.Drawing.Bitmap GruposClientes16 {
            get {
                object obj = ResourceManager.GetObject("GruposClientes16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre GruposClientes32.
        /// </summary>
        internal static System.Drawing.Bitmap GruposClientes32 {
            get {
                object obj = ResourceManager.GetObject("GruposClientes32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Help.
        /// </summary>
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Herramienta16.
        /// </summary>
        internal static System.Drawing.Bitmap Herramienta16 {
            get {
                object obj = ResourceManager.GetObject("Herramienta16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Herramienta32.
        /// </summary>
        internal static System.Drawing.Bitmap Herramienta32 {
            get {
                object obj = ResourceManager.GetObject("Herramienta32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Herramientas.
        /// </summary>
        internal static System.Drawing.Bitmap Herramientas {
            get {
                object obj = ResourceManager.GetObject("Herramientas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre iconoExcel.
        /// </summary>
        internal static System.Drawing.Bitmap iconoExcel {
            get {
                object obj = ResourceManager.GetObject("iconoExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre IconoGenerico16.
        /// </summary>
        internal static System.Drawing.Bitmap IconoGenerico16 {
            get {
                object obj = ResourceManager.GetObject("IconoGenerico16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre IconoGenerico32.
        /// </summary>
        internal static System.Drawing.Bitmap IconoGenerico32 {
            get {
                object obj = ResourceManager.GetObject("IconoGenerico32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre iconoTextFile.
        /// </summary>
        internal static System.Drawing.Bitmap iconoTextFile {
            get {
                object obj = ResourceManager.GetObject("iconoTextFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre IdentificacionDestinatario16.
        /// </summary>
        internal static System.Drawing.Bitmap IdentificacionDestinatario16 {
            get {
                object obj = ResourceManager.GetObject("IdentificacionDestinatario16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre IdentificacionDestinatario32.
        /// </summary>
        internal static System.Drawing.Bitmap IdentificacionDestinatario32 {
            get {
                object obj = ResourceManager.GetObject("IdentificacionDestinatario32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar16.
        /// </summary>
        internal static System.Drawing.Bitmap Importar16 {
            get {
                object obj = ResourceManager.GetObject("Importar16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar161.
        /// </summary>
        internal static System.Drawing.Bitmap Importar161 {
            get {
                object obj = ResourceManager.GetObject("Importar161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar1611.
        /// </summary>
        internal static System.Drawing.Bitmap Importar1611 {
            get {
                object obj = ResourceManager.GetObject("Importar1611", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar162.
        /// </summary>
        internal static System.Drawing.Bitmap Importar162 {
            get {
                object obj = ResourceManager.GetObject("Importar162", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar32.
        /// </summary>
        internal static System.Drawing.Bitmap Importar32 {
            get {
                object obj = ResourceManager.GetObject("Importar32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre Importar321.
        /// </summary>
        internal static System.Drawing.Bitmap Importar321 {
            get {
                object obj = ResourceManager.GetObject("Importar321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre ImportarConfiguracion16.
        /// </summary>
        internal static System.Drawing.Bitmap ImportarConfiguracion16 {
            get {
                object obj = ResourceManager.GetObject("ImportarConfiguracion16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre ImportarDepartamentos16.
        /// </summary>
        internal static System.Drawing.Bitmap ImportarDepartamentos16 {
            get {
                object obj = ResourceManager.GetObject("ImportarDepartamentos16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre ImportarDepartamentos32.
        /// </summary>
        internal static System.Drawing.Bitmap ImportarDepartamentos32 {
            get {
                object obj = ResourceManager.GetObject("ImportarDepartamentos32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the bitmap localizado con nombre ImportarTemperaturas16.
        /// </summary>
        internal static System.Drawing.Bitmap ImportarTemperaturas16 {
            get {
                object obj = ResourceManager.GetObject("ImportarTemperaturas16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
