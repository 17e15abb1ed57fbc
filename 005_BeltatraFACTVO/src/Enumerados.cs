using Beltatra.Commons.VO;
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Incident codes share one number space with ASMSolucionesEn. The gaps here (30–35, 37, 39,
    /// 46–47, 49–62) are exactly the values used there, so no number belongs to both enums. A new
    /// code in either enum must take a number the other does not use.
    /// </summary>
    public enum ASMIncidenciasEn
    {
        RETENIDA = 0,
        RETENIDA___EXPEDICION_INCOMPLETA = 1,
        METEOROLOGIA = 2,
        FALTA_EXPEDICION_COMPLETA = 3,
        FALTAN_BULTOS = 4,
        EXP_NO_DOCUMENTADA = 5,
        EXP_NO_MANIFESTADA = 6,
        EXP_NO_MANIFESTADA___FALTAN_BULTOS = 7,
	    CLASIFICACION_EN_PLATAFORMA___MAL_CANALIZADO = 8,
	    AUSENTE = 9,
	    NO_ACEPTA_EXPEDICION = 10,
	    NO_ACEPTA_P_DEBIDOS_Y_O_REEMBOLSO = 11,
	    FALTAN_DATOS = 12,
	    DIRECCION_INCORRECTA = 13,
	    CAMBIO_DOMICILIO = 14,
	    AUSENTE_SEGUNDA_VEZ = 15,
	    OTROS = 16,
	    OTROS2 = 17,
	    RETRASO_RUTA_NACIONAL = 18,
	    RETORNO_NO_PREPARADO = 19,
	    ROBADA_PARTE_DE_LA_MERCANCIA = 20,
	    DETERIORADA = 21,
	    CONTACTANDO_CON_DESTINATARIO = 22,
	    ROBADA = 23,
	    EN_AEROPUERTO = 24,
	    EN_ADUANA = 25,
	    CERRADO_POR_VACACIONES = 26,
	    MAL_CANALIZADA_POR_DISTRIBUCION = 27,
	    DESCONOCIDO = 28,
	    MAL_DOCUMENTADA = 29,
	    PRECONFIRMADA_ENTREGA = 36,
	    ERROR_EN_RUTA = 38,
	    FESTIVO = 40,
	    FUERA_DE_HORARIO_FENLAREXL = 41,
	    NO_ACEPTA_FIRMA_ALBARAN_DAC = 42,
	    FALTA_ALBARAN_DAC = 43,
	    DPTO_INSULAR___RETENIDA = 44,
	    NO_TIENE_DINERO = 45,
	    NO_ENLAZA = 48,
	    MASIVO_EN_REPARTO = 63,
	    EXCEDIDO_TIEMPO_ESPERA_GGSS = 64,
	    ANULACION_ENVIO = 65,
	    IMPUESTOS_ADUANEROS = 66,
	    RECLAMADO_DPTO_ATT_CLIENTE = 67,
	    ENTREGA_EN_MAX_72H = 69,
	    DNI_NO_COINDIDENTE = 70,
	    CLASIFICACION_RED = 71,
	    RET_EN_INSULAR_FALTA_DOCUMENTACION = 72,
	    TRANSITO_MARITIMO_SEMANAL = 73,
	    AEREO_MAS24H = 74,
	    EN_TRANSITO_POR_AVERIA = 75,
	    TELEFONO_APAGADO_NO_COGEN = 76,
	    TELEFONO_INCORRECTO = 77,
	    CLASIFICACION_EN_PLATAFORMA = 78,
	    NO_ACEPTA_PAGO_DE_IMP_EN_DESTINO = 79,
	    CLIENTE_SOLICITA_DEVOLUCION = 80,
	    FACILITADA_SOLUCION_POR_EL_CLIENTE = 81,
	    RETENIDA_INT___Falta_Documentos = 82, 
	    RETENIDA_INT___Exceso_PesoMed = 83,
        FALTA_DE_TIEMPO = 85
    }
    /// <summary>
    /// Every value here falls in a gap of ASMIncidenciasEn, so a number from the combined range
    /// matches at most one member across the two enums. Keep new members off that enum's values.
    /// </summary>
    public enum ASMSolucionesEn
    {
        EN_RUTA = 30,
        NUEVOS_DATOS = 31,
        NO_CONTESTADA = 32,
        ANULADA = 33,
        SOLUCIONADA_POR_USUARIO = 34,
        SOLUCIONADA_POR_EL_SISTEMA = 35,
        SOLUCIONADA_DESDE_WASMCOM = 37,
        SOLICITADA_DEVOLUCION = 39,
        DESTRUIR_POR_ORDEN_DEL_CLIENTE = 46,
        RETENER_POR_ORDEN_DE_PAGA = 47,
        ENTREGA_CON_RETORNO_OPCIONAL = 49,
        ENTREGA_DIFERIDA = 50,
        PASARAN_A_RECOGER_EN_AGENCIA = 51,
        /// <summary>
        /// Accented member names, such as this one and ENTREGA_DÍA_SIGUIENTE, are what
        /// Enum.ToString returns and what Enum.Parse expects. Any text matched by name must use the
        /// same characters.
        /// </summary>
        COMUNICACIÓN_UAC = 52,
        COORDINACION_ENTREGA = 53,
        COORDINACION_ENTREGA_CON_RETORNO = 54,
        CORRECCION_MAL_DOCUMENTADA_DST = 55,
        DEVOLUCION_A_ORIGEN = 56,
        ENTREGA_DÍA_SIGUIENTE = 57,
        ENTREGA_PARCIAL = 58,
        TRANSITAR_A_CENTRO_DESTINO = 59,
        RECANALIZACION_URGENTE = 60,
        RECANALIZACION_ORDINARIA = 61,
        RECANALIZACION_INTERDIA = 62
    }
    public enum AlbCampoTxtFijoEn
    {
        Remitente = 1,
        Dpto = 2,
        Articulo = 3,
        Fecha = 4,
        Referencia = 5,
        Destinatario = 6,
        Via = 7,
        Direccion = 8,
        Numero = 9,
        Piso = 10,
        Poblacion = 11,
        CodigoPostal = 12,
        Telefono = 13,
        Bultos = 14,
        Peso = 15,
        Observaciones = 16,
        Email = 17,
        PortesDebidos = 18,
        Reembolso = 19,
        Retorno = 20,
        Sabado = 21,
        ValorDeclarado = 22,
        PersonaContacto = 23
    }
    public enum AlbaraImprimirEn
    {
        Menu = 0,
        Ver = 1,
        Etiqueta = 2,
        Papel = 3
    }
    public enum AlbaranA4FormatoEn
    {
        Dos_Partes = 0,
        Tres_Partes = 1,
        Albaran_Open = 2
    }
    public enum AlbaranCoberturaEn
    {
        Nacional = 0,
        Local = 1,
        Internacional = 2
    }
    /// <summary>
    /// Values are explicit and have gaps (4–5, 8, 10–19). Reordering members keeps their numbers,
    /// but changing a number changes which member an existing integer maps to.
    /// </summary>
    public enum AlbaranLineaNivelEn
    {
        Auto = 0,
        Base = 1,
        Exceso = 2,
        Seguro = 3,
        Manual = 6,
        Calculado = 7,
        Combustible = 9,
        Impuesto = 20,
        Recargo  = 21,
        Anticipo = 22
    }
    public enum AlbaranTipoEn
    {
        Puentes = 0,
        SolicitudRecogidas = 1,
        Urbanos = 2,
        Internacionales = 3
    }
    public enum ArchivoAdjuntoTipoEn
    {
        NORMAL = 0,
        POD = 1,
        FIRMA = 2,
        ACUSE = 3,
        IMPRESION_EN_DESTINO = 4,
        ADJUNTO_POR_WEB = 5,
        ETIQUETA = 6,
        ALBARAN_CLIENTE = 7,
        FOTO = 8
    }
    public enum ArticuloTipoEn
    {
        CargoManual = 0,
        Puente = 1,
        CargoAutomatico = 2,
        /// <summary>
        /// Mensajero and UrbanoAutomatico both display as "-". A list built from display names
        /// shows two identical entries that differ only in value.
        /// </summary>
        [Display(Name = "-")]Mensajero = 3,
        Urbano = 4,
        [Display(Name = "-")]UrbanoAutomatico = 5
    }
    public enum BultoOrigenEn
    {
        Declarado = 0,
        Cubicadora = 1,
        Central = 2,
        Manual = 3
    }
    public enum BuscarPorEn
    {
        /// <summary>
        /// Names such as Albarán and Código_De_Seguimiento contain accented letters. Renaming one
        /// changes the text Enum.ToString gives and Enum.Parse accepts.
        /// </summary>
        Albarán = 0,
        Recogida = 1,
        Expedición_De_Envío = 2,
        Referencia1 = 3,
        Referencia2 = 4,
        Expedición_De_Origen = 5,
        Expedición_De_Recogida = 6,
        Código_De_Seguimiento = 7,
        CB_GLS = 8,
        CB_FACT = 9,
        CB_ENVIALIA = 10,
        CB_TIPSA_CTT = 11,
        Número = 12,
        CB_DYNAMIC = 13,
        Servicio_Urbano = 14,
        Persona_Albaran = 15
    }
    public enum CanalizarMetodoEn
    {
        [Display(Name = "Población y Código Postal")]PoblacionYCodigoPostal = 0,
        [Display(Name = "Población")]Poblacion = 1,
        [Display(Name = "Código Postal")]CodigoPostal = 2
    }
    public enum CargosAdicionalesEn
    {
        /// <summary>
        /// SinConfigurar is -1, not 0. So default(CargosAdicionalesEn), and any field never
        /// assigned, reads as Reembolso rather than as unconfigured.
        /// </summary>
        SinConfigurar = -1,
        Reembolso = 0,
        ValorDeclarado = 1,
        CobrarCuentaCliente = 2,
        Anticipo = 3,
        ConControl = 4,
        LLuvia = 5,
        Sabado = 6,
        Acuse = 7,
        GestionOrigen = 8,
        GestionDestino = 9,
        PortesDebidos = 10
    }
    public enum CausaExencionIVA
    {
        /// <summary>
        /// The numeric value is one less than the digit in the code: E1 is 0, E3 is 2, E6 is 5.
        /// Take the code from the member name or the display text, never from the number.
        /// </summary>
        [Display(Name ="E1 - Exenta por el artículo 20 de la Norma del IVA.")] E1 = 0,
        [Display(Name = "E2 - Exenta por el artículo 21 de la Norma del IVA.")] E2 = 1,
        [Display(Name = "E3 - Exenta por el artículo 22 de la Norma del IVA.")] E3 = 2,
        [Display(Name = "E4 - Exenta por el artículo 23 y 24 de la Norma del IVA.")] E4 = 3,
        [Display(Name = "E5 - Exenta por el artículo 25 de la Norma del IVA.")] E5 = 4,
        [Display(Name = "E6 - Exenta por otra causa.")] E6 = 5
    }
    public enum CausaNoSujecionIVA
    {
        /// <summary>
        /// The two-letter member name is the code shown at the start of each display text.
        /// </summary>
        [Display(Name ="OT - No sujeto por el artículo 7 de la Norma del IVA.Otros supuestos de no sujeción.")] OT = 0,
        [Display(Name ="RL - No sujeto por reglas de localización.")] RL = 1,
        [Display(Name ="VT - No sujeto, ventas realizadas por cuenta de terceros(importe no computable a efectos de IVA ni de IRPF)")] VT = 2,
        [Display(Name ="IE - No sujeto en el TAI por reglas de localización, pero repercute impuesto extranjero, IPS/IGIC o IVA de otro estado miembro UE")] IE = 3
    }
    
    /// <summary>
    /// Each value equals the two-digit code in its display text: RIVA08 is 8, RIVA51 is 51. 16 and
    /// 18 have no member. There is no member for 0 either, so default(ClaveRegimenIVA) is not a
    /// defined value.
    /// </summary>
    public enum ClaveRegimenIVA
    {
        [Display(Name ="01 - Operación de régimen general y cualquier otro supuesto que no esté recogido en los siguientes valores.")] RIVA01 = 1,
        [Display(Name ="02 - Exportación.")] RIVA02 = 2,
        [Display(Name ="03 - Operaciones a las que se aplique el régimen especial de bienes usados, objetos de arte, antigüedades y objetos de colección.")] RIVA03 = 3,
        [Display(Name ="04 - Régimen especial del oro de inversión.")] RIVA04 = 4,
        [Display(Name ="05 - Régimen especial de las agencias de viajes.")] RIVA05 = 5,
        [Display(Name ="06 - Régimen especial grupo de entidades en IVA (Nivel Avanzado).")] RIVA06 = 6,
        [Display(Name ="07 - Régimen especial del criterio de caja.")] RIVA07 = 7,
        [Display(Name ="08 - Operaciones sujetas al IPSI/IGIC (Impuesto sobre la Producción, los Servicios y la Importación / Impuesto General Indirecto Canario).")] RIVA08 = 8,
        [Display(Name ="09 - Facturación de las prestaciones de servicios de agencias de viaje que actúan como mediadoras en nombre y por cuenta ajena (disposición adicional 3ª del Reglamento de Facturación).")] RIVA09 = 9,
        [Display(Name ="10 - Cobros por cuenta de terceros de honorarios profesionales o de derechos derivados de la propiedad industrial, de autor u otros por cuenta de sus socios, socias, asociados, asociadas, colegiados o colegiadas efectuados por sociedades, asociaciones, colegios profesionales u otras entidades que realicen estas funciones de cobro.")] RIVA10 = 10,
        [Display(Name ="11 - Operaciones de arrendamiento de local de negocio sujetas a retención.")] RIVA11 = 11,
        [Display(Name ="12 - Operaciones de arrendamiento de local de negocio no sujetas a retención.")] RIVA12 = 12,
        [Display(Name ="13 - Operaciones de arrendamiento de local de negocio sujetas y no sujetas a retención.")] RIVA13 = 13,
        [Display(Name ="14 - Factura con IVA pendiente de devengo en certificaciones de obra cuyo destinatario sea una Administración Pública.")] RIVA14 = 14,
        [Display(Name ="15 - Factura con IVA pendiente de devengo en operaciones de tracto sucesivo.")] RIVA15 = 15,
        [Display(Name ="17 - Operación acogida a alguno de los regímenes previstos en el Capítulo XI Título IX (OSS e IOSS)")] RIVA17 = 17,
        [Display(Name ="19 - Operaciones incluidas en el Régimen Especial de Agricultura, Ganadería y Pesca (REAGYP)")] RIVA19 = 19,
        [Display(Name ="51 - Operaciones en recargo de equivalencia.")] RIVA51 = 51,
        [Display(Name ="52 - Operaciones en régimen simplificado.")] RIVA52 = 52,
        [Display(Name ="53 - Operaciones realizadas por personas o entidades que no tengan la consideración de empresarios, empresarias o profesionales a efectos del IVA.")] RIVA53 = 53,
        [Display(Name ="54 - Operaciones realizadas desde Establecimientos Permanentes situados en Canarias, Ceuta y Melilla")] RIVA54 = 54
    }
    public enum ConsolidadoTipoEn
    {
        /// <summary>
        /// The zero member displays " - ", so the default value shows as a dash rather than a name.
        /// </summary>
        [Display(Name = " - ")] NoConsolidado = 0,
        ConsolidadoRecogidas = 1,
        ConsolidadoEnvios = 2
    }
    public enum CrmServicioTipoEn
    {
        Local = 0,
        Nacional = 1,
        Carga = 2,
        Internacional = 3,
        Urgente = 4,
        ValijaDiaria = 5,
        ValijaSemanal = 6,
        ValijaMensual = 7,
        Sobre = 8,
        Paquetes = 9
    }
    public enum DatosUtilizarEn
    {
        Fiscales = 0,
        Fenlarexles = 1,
        Departamento = 2
    }
    public enum DistribucionTipoEn
    {
        /// <summary>
        /// Only Envio_Entrega and SolicitudRecogida_Recogida get a descriptive display name. The
        /// other two both show "-".
        /// </summary>
        [Display(Name ="-")]Envio_Recogida = 0,
        [Display(Name = "Entrega")]Envio_Entrega = 1,
        [Display(Name = "Recogida")]SolicitudRecogida_Recogida = 2,
        [Display(Name = "-")]SolicitudRecogida_Entrega = 3
    }
    public enum EstadisticasAgenciaEn
    {
        Cantidad = 0,
        Cliente = 1,
        Articulos = 2,
        Transito = 3,
        Zonas = 4,
        Estados = 5,
        Reembolsos = 6,
        PortesDebidos = 7,
        Facturados = 8,
        SinFacturar = 9,
        Regiones = 10,
        Dptos = 11,
        CECOS = 12,
        Clientes = 13
    }
    public enum EstadoEn
    {
        /// <summary>
        /// Falso and Verdadero match 0 and 1. Ambos = 2 is a third state with no bool counterpart,
        /// so a plain cast to and from bool cannot carry it.
        /// </summary>
        Falso = 0,
        Verdadero = 1,
        Ambos = 2
    }
    public enum EstadoFacturaEn
    {
        /// <summary>
        /// FORMATOVIEJO is the zero value and displays "-". An invoice state left at its default
        /// therefore shows a dash, not BORRADOR.
        /// </summary>
        [Display(Name = "-")] FORMATOVIEJO = 0,        
        BORRADOR = 1,
        GENERADA = 2,
        ANULADA = 3
        
    }
    /// <summary>
    /// Values are grouped in blocks: 0–17, 100–105, 180–192, the INCIDENCIA_ members at 200–216,
    /// the SOLUCION members at 240–243, then 250 and 255. INCIDENCIA = 7 sits in the first block,
    /// apart from the other incident members. The largest value is 255, so every member fits in a
    /// byte.
    /// </summary>
    public enum EstadoPropioEn
    {
        DOCUMENTADO = 0,
        CANCELADO = 1,
        TRANSMITIDO = 2,
        PROCESADO = 3,
        EN_TRANSITO = 4,
        EN_REPARTO = 5,
        ENTREGADO = 6,
        INCIDENCIA = 7,
        EN_DEVOLUCION = 8,
        EN_AGENCIA = 9,
        EN_GESTION = 10,
        RECANALIZADO = 11,
        RETORNADO = 12,
        EN_ADUANA = 13,
        DESTRUIDO = 14,
        DEVUELTO = 15,
        ENTREGA_CONCERTADA = 16,
        SINIESTRO = 17,

        MENSAJERO_ASIGNADO = 100,
        RECOGIDO = 101,
        EN_RECOGIDA = 102,
        ENVIO_GENERADO = 103,
        REEXPEDICION = 104,
        RECOGIDA_CONCERTADA = 105,

        EN_ALMACEN = 180,
        PC_OFICINA = 190,
        PC_APP_MENSAJERO = 192,

        INCIDENCIA_DIRECCION_INCORRECTA = 200,
        INCIDENCIA_AUSENTE_CERRADO = 201,
        INCIDENCIA_RECHAZADO = 202,
        INCIDENCIA_FALTA_MERCANCIA = 203,
        INCIDENCIA_MERCANCIA_NO_PREPARADA = 204,
        INCIDENCIA_PENDIENTE_LLEGADA_DESTINO = 205,
        INCIDENCIA_MAL_CANALIZADO = 206,
        INCIDENCIA_REEMBOLSO_NO_DISPONIBLE = 207,
        INCIDENCIA_FALTA_DE_TIEMPO = 208,
        INCIDENCIA_NO_ESPECIFICADA = 209,
        INCIDENCIA_RETENIDO_EN_ADUANA = 210,
        INCIDENCIA_EXCESO_DE_PESOVOLUMEN = 211,
        INCIDENCIA_RECOGIDA_FALLIDA = 212,
        INCIDENCIA_METEOROLOGIA_ADVERSA = 213,
        INCIDENCIA_ENTREGA_PARCIAL = 214,
        INCIDENCIA_NO_ACEPTA_PORTES_DEBIDOS_O_REEMBOLSO = 215,
        INCIDENCIA_MERCANCIA_EN_MAL_ESTADO_O_ROTURA = 216,

        SOLUCION = 240,
        SOLUCION_CAMBIO_FECHA = 241,
        SOLUCION_CAMBIO_DIRECCION = 242,
        SOLUCION_CANCELACION_DE_SERVICIO = 243,


        /// <summary>
        /// DESCONOCIDO displays " - " rather than its name.
        /// </summary>
        [Display(Name = " - ")]DESCONOCIDO = 250,
        INFO = 255
    }
    /// <summary>
    /// No member has value 0. default(EstadoTipoEn) is therefore undefined, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum EstadoTipoEn
    {
        ESTADO = 1,
        INCIDENCIA = 2,
        SOLUCION = 3
    }
    /// <summary>
    /// Every use of this type raises a compiler warning. Its only member has value 0, which
    /// EstadoTipoEn does not define, so values cannot be carried over by number.
    /// </summary>
    [Obsolete("Sustituir por EstadoTipoEn")]
    public enum EstadosTiposEn
    {
        [Display(Name="Información")]Informacion = 0
    }
    public enum EstadoTransitoEn
    {
        ENVIO = 0,
        SOLREC = 1
    }
    public enum EtiquetaCodigoEn
    {
        BitMap = 0,
        EPL = 1,
        ZPL = 2,
        BitMapSK = 3
    }
    /// <summary>
    /// Declaration order is not numeric order. Halcourier_Txt (20) is declared last, but
    /// Enum.GetValues returns members sorted by value. That places it between the CTT formats
    /// (10–12) and the FACT ones (51–52).
    /// </summary>
    public enum ExportacionFormatosEn
    {
        Ninguno = 0,
        CTT_Data_2_28_2004_Txt = 10,
        CTT_FTP_IN_01_Txt = 11,
        CTT_FTP_IN_14_Recogidas_Txt = 12,
        FACT_Albaranes_Informe_01_Excel = 51,
        FACT_Albaranes_Diario_Excel = 52,
        Halcourier_Txt = 20
    }
    public enum FacturaDetalleOrdenadoPorEn
    {
        Fecha=0, Albaran=1, Referencia=2
    }
    public enum FacturaDetallePDFFormatoEn
    {
        Muy_Detallado = 0,Semi_Detallado = 1, Poco_Detallado = 2      
    }
    /// <summary>
    /// Ninguno is -1, so default(FacturaDetalleXlsFormatoEn) is Factura_Excel_T1, not Ninguno.
    /// </summary>
    public enum FacturaDetalleXlsFormatoEn
    {
        Ninguno = -1, Factura_Excel_T1 = 0, Factura_Excel_T2 = 1, Factura_Excel_01 = 2, Factura_Excel_02 = 3, Factura_Excel_03 = 4, Factura_Excel_T3 = 5
    }
    public enum FacturaDirectorioEstructuraEn
    {
        [Display(Name = "Cliente Código")] Cliente_Simple = 0,
        [Display(Name = "Cliente Código Año")] Cliente_Ano = 1,
        [Display(Name = "Cliente Código Mes")] Cliente_Mes = 2,
        [Display(Name = "Cliente Código Año Mes")] Cliente_Ano_Mes = 3
    }
    public enum FacturaImprimirEn
    {
        Factura = 0, Ver = 1, Urbanos = 2, Nacionales = 3
    }
    public enum FacturaTipoEn
    {
        Normal = 0, Rectificativa = 1, Simplificada = 2
    }
    public enum FormatoCBEn
    {
        FACT = 0, ODAB = 1, OOAB = 2, COAB = 3, GLS = 4, AOAB = 5
    }
    public enum FormatoFacturaElectronicaEn
    {
        FacturaE3_1 = 0, FacturaE3_2 = 1, FacturaE3_2_1 = 2, FacturaE3_2_2 = 3, EDIFACT_INVOIC = 4, UBL = 5, CII = 6
    }
    public enum FuenteDeDatosEn
    {
        FACT_WebService = 0,
        FACT = 1,
        FACT_ClienteWeb = 2,
        FACT_ClienteWin = 3,
        FACT_Movil = 4,
        FACT_Importacion = 5,
        FACT_Woocommerce = 6,
        FACT_Magento =7,
        FACT_PrestaShop =8,
        Migracion_Datatran = 9,
        FACT_FacturacionFija=10,
        Plataforma_WebService=11,
        ConexionFact2Fact=12,
        DistribucionSolRecogida=13
    }
    public enum IdentificacionFiscalTipoEn
    {
        CIF_Id_Empresa = 0, NIF_DNI = 1, NIE_Id_Extranjero = 2, Otros = 3, PASAPORTE = 4

    }
    /// <summary>
    /// Values start at 2 and match the code in the display text, so ID05 is 5. 0 and 1 are
    /// undefined, and that includes the default value.
    /// </summary>
    public enum IdentificacionTipoEn
    {
        [Display(Name = "02 - NIF-IVA.")]ID02 = 2,
        [Display(Name = "03 - Pasaporte.")]ID03 = 3,
        [Display(Name = "04 - Documento oficial de identificación expedido por el país o territorio de residencia.")]ID04 = 4,
        [Display(Name = "05 - Certificado de residencia.")]ID05 = 5,
        [Display(Name = "06 - Otro documento probatorio.")]ID06 = 6
    }
    /// <summary>
    /// Each name prefix takes its own block of ten. The two trailing digits are one more than the
    /// offset within the block: CTTA01 is 10, CTTR05 is 14, GLSA02 is 61.
    /// </summary>
    public enum ImportacionesFormatosEn
    {
        NOCONF = 0,
        CTTA01 = 10,
        CTTE02 = 11,
        CTTL03 = 12,
        CTTC04 = 13,
        CTTR05 = 14,
        ENVA01 = 20,
        ENVE02 = 21,
        ENVL03 = 22,
        ENVC04 = 23,
        ENVR05 = 24,
        TPSA01 = 50,
        TPSE02 = 51,
        TPSL03 = 52,
        TPSC04 = 53,
        TPSR05 = 54,
        GLSA01 = 60,
        GLSA02 = 61,
        RMDA01 = 70,
        DYNA01 = 80,
        COEX01 = 90,
        SDNA01 = 100,
        SEUR01 = 110
    }
    public enum ImpresionRemotaAmbitoEn
    {
        Cliente = 0,
        Departamento = 1,
        Usuario = 2
    }
    public enum LLamadaAutoTipoEn
    {
        Una_llamada_por_dia = 0,
        Nueva_si_ultima_esta_terminada = 1,
        Nueva_si_ultima_esta_terminada_y_asignada = 2
    }
    public enum LLamadaConsultFinalizadasEn
    {
        Sin_Finalizar = 0, Finalizadas = 1, Todas = 2
    }
    public enum LLamadaTipoEn
    {
        Recoger = 0,
        Entregar = 1
    }
    public enum LROEBizkaiaTipoEn
    {
        NoAplica = 0,
        PFisica140 = 1,
        Empresas240 = 2
    }
    public enum LineaAlbaranTipo
    {
        Cliente = 0,
        Costes = 1,
        Mensajero = 2,
        Fenlarexl = 3,
        Liquidacion = 4,
        Todos = 99
    }
    public enum MedidasPesoDondePonerEn
    {
        Declarado = 0,
        Cubicadora = 1,
        Central = 2
    }
    public enum ModeloEtiquetaEn
    {
        A4 = 0,
        Termica = 1,
        TermicaColor = 2,
        A4SinMargen = 3,
        A4Multi3 = 4,
        A4Multi1 = 5
    }
    public enum NotaTipoEn
    {
        Cliente = 0,
        Departamento = 1,
        Tarifa = 2,
        Albaran = 3
    }
    public enum OperacionEn
    {
        Login = 0,
        Crear = 1,
        Modificar = 2,
        Borrar = 3,
        Consultar = 4,
        AccesoDenegado = 5
    }
    public enum OtraGestionPagoFormaEn
    {
        Transferencia = 0, Factura = 1, Talon = 2, Efectivo = 3
    }
    public enum OtraGetionTipoEn
    {
        PortesDebidos = 0,
        Reembolsos = 1,
        CobrarCuentaCliente = 2,
        Anticipos = 3
    }
    public enum OtrasGestionesLiquidacionEn
    {
        Sin_Liquidar = 0, Liquidados = 1, Todos = 2
    }
    public enum PaisCambiarCualEn
    {
        Izquieda = 0,
        Derecha = 1,
        Ambos = 2
    }
    public enum ParametrosUrbanosIncluirEn
    {
        Todos = 0, Finalizados = 1, NoFinalizados = 2
    }
    /// <summary>
    /// Desco is the zero member, so a PeninsulaEn that was never set reads as Desco.
    /// </summary>
    public enum PeninsulaEn
    {
        Desco = 0, Esp = 1, Prt = 2,And = 3
    }
    public enum PersonaAlbaranConsultaEn
    {
        Sin_Facturar = 0,Facturados = 1,Todas = 2
    }
    public enum PersonaAlbaranLineaNivelEn
    {
        Automatico = 0, Manual = 1
    }
    public enum PersonaAlbaranTipoEn
    {
        Libre = 0, Urbano = 1, Distribucion = 2
    }
    public enum PesoTipoEn
    {
        Tarifa = 0,
        Mayor = 1,
        Declarado = 2,
        Cubicadora = 3,
        Central = 4,
        Manual = 5
    }
    /// <summary>
    /// Two members sit 100 above another platform: CELERITAS_DISTRIBUCION is 112 (CELERITAS is 12)
    /// and DYNAMIC_DISTRIBUCION is 103 (DYNAMIC_EXPRESS is 3). Enum.GetValues sorts by value, so it
    /// lists 103 before 112 even though 112 is declared first.
    /// </summary>
    public enum PlataformaEn
    {
        SIN_PLATAFORMA = 0,
        GLS = 1,
        ENVIALIA = 2,
        DYNAMIC_EXPRESS = 3,
        TIPSA = 4,
        CTT = 5,
        CORREOS_EXPRESS = 6,
        RAMONEDA = 7,
        DINAPAQ = 8,
        SENDING = 9,
        ZOOM = 10,
        SEUR = 11,
        CELERITAS = 12,

        FACT2FACT = 99,

        CELERITAS_DISTRIBUCION = 112,
        DYNAMIC_DISTRIBUCION = 103
    }

    public enum PlataformaFormularioLongitudesEn
    {
        FACTSoc = 0,
        TlxDt = 10,
        TlxSCG = 11,
        ASM = 12,
        Envla = 13,
        Tips = 14,
        Halcr = 15
    }
    public enum ProcesoAutomaticoTipoEn
    {
        SoloAviso = 0,
        SincronizarCentralTodo = 1,
        ClientesEstadosEmail = 2,
        ClientesEstadosSms = 3,
        EstadosInformeAudio = 4
    }
    public enum ReexpedicionTipoEn
    {
        /// <summary>
        /// The zero member displays " - ", so the default value shows as a dash rather than a name.
        /// </summary>
        [Display(Name = " - ")] SinReexpedicion = 0,
        RecogidaOrigen = 10,
        PuenteOrigen = 11,
        PuenteDestino = 12,
        RecogidaDestino = 13,
        ConsolidadoDestino = 16
    }
    public enum SujetoFiscalTipoEn
    {
        Juridico = 0, Fisico = 1, SinPersonalidadJuridica = 2
    }
    public enum TareaAutomaticaEn
    {
        [Display(Name = "Creación de Backups de la BBDD")] BACKUPS = 0,
        [Display(Name = "Envío de Correos")]CORREOS = 1,
        [Display(Name = "Transmisión de Envíos")]TRANSMISION= 2,
        [Display(Name = "Ejecución Reglas")]REGLAS= 3,
        [Display(Name = "Sincronización de Estados")]ESTADOS= 4,
        [Display(Name = "Envío de SMS")]SMS= 5,
        [Display(Name = "Descarga de Canalizaciones")]CANALIZACIONES = 6
    }
    /// <summary>
    /// No member is 0, so default(TarifaModelosEn) is not a defined model.
    /// </summary>
    public enum TarifaModelosEn
    {
        Modelo1 = 1,
        Modelo2 = 2
    }
    public enum TicketBAITipoEn
    {
        NoAplica = 0,
        Alava = 1,
        Bizkaia = 2,
        Gipuzkoa = 3
    }
    public enum TipoMercanciaEn
    {
        [Display(Name = "No Declarado")]No_Declarado = 0, 
        [Display(Name = "Bajo Valor")]Bajo_Valor = 1,
        [Display(Name = "Alto Valor")]Alto_Valor = 2,
        [Display(Name = "T2LF")]T2LF = 3
    }
    public enum TipoNoExentaIVA
    {
        /// <summary>
        /// As in CausaExencionIVA, the number is one less than the digit in the code: S1 is 0, S2
        /// is 1.
        /// </summary>
        [Display(Name = "S1 -Sin inversión del sujeto pasivo.")] S1 = 0,
        [Display(Name = "S2 - Con inversión del sujeto pasivo.")] S2 = 1
    }
}
