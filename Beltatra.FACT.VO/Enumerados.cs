/*
 * Declares the named integer codes used across this namespace for shipments, delivery notes,
 * invoices, tax keys, platforms and states, each as an int-backed enum with no methods. Most
 * members have explicit numbers, so an integer that was stored or sent keeps its meaning if
 * members are reordered, but not if a number changes. Many enums carry DisplayAttribute names.
 * Enum.ToString and Enum.Parse ignore these and use only the member names. Some ranges are
 * coordinated across enums, such as the incident and solution codes, and several enums have no
 * zero member, so their default value has no name.
 */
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
        /// <summary>
        /// RETENIDA is the zero member, so default(ASMIncidenciasEn) and any field never assigned
        /// read as RETENIDA rather than as an empty code.
        /// </summary>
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
	    /// <summary>
	    /// MASIVO_EN_REPARTO = 63 resumes just after the 49–62 run that belongs to ASMSolucionesEn,
	    /// so the next free incident numbers lie above 63.
	    /// </summary>
	    MASIVO_EN_REPARTO = 63,
	    EXCEDIDO_TIEMPO_ESPERA_GGSS = 64,
	    ANULACION_ENVIO = 65,
	    IMPUESTOS_ADUANEROS = 66,
	    RECLAMADO_DPTO_ATT_CLIENTE = 67,
	    /// <summary>
	    /// 68 sits between RECLAMADO_DPTO_ATT_CLIENTE (67) and this member and is used by neither
	    /// this enum nor ASMSolucionesEn, so a stored 68 matches no member of either.
	    /// </summary>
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
	    /// <summary>
	    /// These two member names mix upper and lower case, and Enum.ToString returns them exactly
	    /// as written. Text compared against them must keep the same casing, because Enum.Parse
	    /// without ignoreCase is case-sensitive.
	    /// </summary>
	    RETENIDA_INT___Falta_Documentos = 82, 
	    RETENIDA_INT___Exceso_PesoMed = 83,
        /// <summary>
        /// FALTA_DE_TIEMPO = 85 is the highest incident value. 84 is skipped and is not used by
        /// ASMSolucionesEn either.
        /// </summary>
        FALTA_DE_TIEMPO = 85
    }
    /// <summary>
    /// Every value here falls in a gap of ASMIncidenciasEn, so a number from the combined range
    /// matches at most one member across the two enums. Keep new members off that enum's values.
    /// </summary>
    public enum ASMSolucionesEn
    {
        /// <summary>
        /// EN_RUTA = 30 is the lowest solution value and no member is 0. default(ASMSolucionesEn)
        /// is therefore undefined here, while the same number 0 is RETENIDA in ASMIncidenciasEn.
        /// </summary>
        EN_RUTA = 30,
        NUEVOS_DATOS = 31,
        NO_CONTESTADA = 32,
        ANULADA = 33,
        SOLUCIONADA_POR_USUARIO = 34,
        SOLUCIONADA_POR_EL_SISTEMA = 35,
        /// <summary>
        /// 37 fits between PRECONFIRMADA_ENTREGA (36) and ERROR_EN_RUTA (38) of ASMIncidenciasEn,
        /// and 39 below fits between 38 and FESTIVO (40) in the same way.
        /// </summary>
        SOLUCIONADA_DESDE_WASMCOM = 37,
        SOLICITADA_DEVOLUCION = 39,
        /// <summary>
        /// 46 and 47 fill the gap between NO_TIENE_DINERO (45) and NO_ENLAZA (48) in
        /// ASMIncidenciasEn.
        /// </summary>
        DESTRUIR_POR_ORDEN_DEL_CLIENTE = 46,
        RETENER_POR_ORDEN_DE_PAGA = 47,
        /// <summary>
        /// From 49 to 62 the values run without a gap up to RECANALIZACION_INTERDIA.
        /// MASIVO_EN_REPARTO in ASMIncidenciasEn takes 63, right after this run.
        /// </summary>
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
        /// <summary>
        /// The first member is 1 and no member is 0, so default(AlbCampoTxtFijoEn) names no field
        /// and Enum.IsDefined returns false for it.
        /// </summary>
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
        PersonaContacto = 23,
        Contacto = 24,
        Departamento = 25,
        /// <summary>
        /// The EAN128Byte values follow the text sort order of the names (0, 1, 10, 11, 2 … 9), not
        /// the digit in the name. Value minus 26 is therefore not the byte index: EAN128Byte2 is
        /// 30, EAN128Byte10 is 28.
        /// </summary>
        EAN128Byte0 = 26,
        EAN128Byte1 = 27,
        EAN128Byte10 = 28,
        EAN128Byte11 = 29,
        EAN128Byte2 = 30,
        EAN128Byte3 = 31,
        EAN128Byte4 = 32,
        EAN128Byte5 = 33,
        EAN128Byte6 = 34,
        EAN128Byte7 = 35,
        EAN128Byte8 = 36,
        EAN128Byte9 = 37,
        /// <summary>
        /// The N1427Byte members use the same text sort order over 38–48. There are eleven of them,
        /// 0 to 10, with no Byte11: N1427Byte10 is 40 and N1427Byte2 is 41.
        /// </summary>
        N1427Byte0 = 38,
        N1427Byte1 = 39,
        N1427Byte10 = 40,
        N1427Byte2 = 41,
        N1427Byte3 = 42,
        N1427Byte4 = 43,
        N1427Byte5 = 44,
        N1427Byte6 = 45,
        N1427Byte7 = 46,
        N1427Byte8 = 47,
        N1427Byte9 = 48
    }
    public enum AlbaraImprimirEn
    {
        /// <summary>
        /// Menu is the zero member and therefore the value of any AlbaraImprimirEn left unset.
        /// </summary>
        Menu = 0,
        Ver = 1,
        Etiqueta = 2,
        Papel = 3
    }
    public enum AlbaranA4FormatoEn
    {
        /// <summary>
        /// Dos_Partes is 0, so an unset format reads as Dos_Partes. Doble and DobleAlb, and Triple
        /// and TripleAlb, are separate values.
        /// </summary>
        Dos_Partes = 0,
        Tres_Partes = 1,
        Albaran_Open = 2,
        Doble = 3,
        DobleAlb = 4,
        Open = 5,
        SoloAlb1 = 6,
        Triple = 7,
        TripleAlb = 8
    }
    public enum AlbaranCoberturaEn
    {
        /// <summary>
        /// Nacional is 0 and No is 3, so an unset coverage reads as Nacional. Code that wants "no
        /// coverage" must test for No explicitly.
        /// </summary>
        Nacional = 0,
        Local = 1,
        Internacional = 2,
        No = 3,
        Urbano = 4
    }
    /// <summary>
    /// Values are explicit and have gaps (4–5, 8, 10–19). Reordering members keeps their numbers,
    /// but changing a number changes which member an existing integer maps to.
    /// </summary>
    public enum AlbaranLineaNivelEn
    {
        /// <summary>
        /// Auto is the zero member, so an unassigned line level reads as Auto.
        /// </summary>
        Auto = 0,
        Base = 1,
        Exceso = 2,
        Seguro = 3,
        Manual = 6,
        Calculado = 7,
        Combustible = 9,
        /// <summary>
        /// Impuesto = 20 opens the block that runs to Zona = 76 with no gap. 10 to 19 are unused,
        /// so integers in that range map to no member.
        /// </summary>
        Impuesto = 20,
        Recargo  = 21,
        Anticipo = 22,
        Articulo = 23,
        ARTICULO_PUENTE = 24,
        Albaran = 25,
        AlbaranNuevo = 26,
        AutoConsolidado = 27,
        BaseImponible = 28,
        BultoColectivo = 29,
        /// <summary>
        /// Digits inside a name are not the member's value: CantidadCobranzaPDValoracion21 is 30,
        /// and CombustibleValoracion9 is 33, while Combustible is 9.
        /// </summary>
        CantidadCobranzaPDValoracion21 = 30,
        CantidadPrevistaDescarga6 = 31,
        CargoCliente = 32,
        CombustibleValoracion9 = 33,
        Componentes = 34,
        ContenidoBase = 35,
        ContenidoCompra = 36,
        ContenidoRegistro = 37,
        Coste = 38,
        Desglose = 39,
        /// <summary>
        /// EXCESO_BASE (40) and Exceso (2) are different values, as are LineaSeguro (51) and Seguro
        /// (3). Converting between them by number changes the member.
        /// </summary>
        EXCESO_BASE = 40,
        FSL = 41,
        Gestion = 42,
        ImpuestoAplicado = 43,
        KilometrajeBase = 44,
        KilometrajeExceso = 45,
        LIBRE_PRECIO = 46,
        Linea = 47,
        LineaCalculada = 48,
        LineaCombustible = 49,
        LineaManual = 50,
        LineaSeguro = 51,
        ManualEntradaPosteriorValoracion = 52,
        ManualManoObra = 53,
        ManualPesoMedida = 54,
        MesesTrabajo = 55,
        Nivel0_Base = 56,
        Normal = 57,
        PORTES_DEBIDOS = 58,
        PRECIO_MANUAL = 59,
        PorLocales = 60,
        Portes = 61,
        PortesDebido = 62,
        PortesDebidoValoracion20 = 63,
        PrecioPDValoracion22 = 64,
        PreciosArticuloTarifaBase = 65,
        PreciosArticuloTarifaExceso = 66,
        RESTO = 67,
        RecargoDePortes = 68,
        Seccion = 69,
        SeguroValoracion3 = 70,
        TRANSPORTE = 71,
        TasaBultoValoracion7 = 72,
        Total = 73,
        TotalGeneral = 74,
        Trayecto = 75,
        Zona = 76
    }
    public enum AlbaranTipoEn
    {
        /// <summary>
        /// Puentes is the zero member, so an unset delivery-note type reads as Puentes.
        /// </summary>
        Puentes = 0,
        SolicitudRecogidas = 1,
        Urbanos = 2,
        Internacionales = 3,
        Recogida = 4,
        Envio = 5,
        Entrega = 6,
        EnvioInternacional = 7,
        /// <summary>
        /// Internacional (8) and Internacionales (3) are distinct, as are ServiciosUrbanos (9) and
        /// Urbanos (2). Choosing between them by name picks a different stored number.
        /// </summary>
        Internacional = 8,
        ServiciosUrbanos = 9
    }
    public enum ArchivoAdjuntoTipoEn
    {
        /// <summary>
        /// NORMAL is the zero member and the value of any attachment type never set.
        /// </summary>
        NORMAL = 0,
        POD = 1,
        FIRMA = 2,
        ACUSE = 3,
        IMPRESION_EN_DESTINO = 4,
        ADJUNTO_POR_WEB = 5,
        /// <summary>
        /// Several names differ only in case and have different numbers: ETIQUETA 6 and Etiqueta
        /// 18, FIRMA 2 and Firma 21, FOTO 8 and Foto 22. Enum.Parse without ignoreCase tells them
        /// apart by exact spelling.
        /// </summary>
        ETIQUETA = 6,
        ALBARAN_CLIENTE = 7,
        FOTO = 8,
        Adicional1 = 9,
        Albaran_ComprobantedeEntrega = 10,
        CB2024 = 11,
        CanShort = 12,
        ConformeWeb = 13,
        Digitalizacion = 14,
        DocTTEDatosEAC = 15,
        Documento = 16,
        EscaneoAlbaranCliente = 17,
        Etiqueta = 18,
        ExpedicionPOD = 19,
        FacturaFenlarexl = 20,
        Firma = 21,
        Foto = 22,
        GeneradoPersonalizado = 23,
        INFORME = 24,
        Imagen = 25,
        ImagenPODCliente = 26,
        /// <summary>
        /// POD1, POD2, PODGenerado and POD_PDF (27–30) are separate values from POD (1), not
        /// variants of it.
        /// </summary>
        POD1 = 27,
        POD2 = 28,
        PODGenerado = 29,
        POD_PDF = 30
    }
    public enum ArticuloTipoEn
    {
        /// <summary>
        /// CargoManual is 0, so an unset article type reads as CargoManual.
        /// </summary>
        CargoManual = 0,
        Puente = 1,
        CargoAutomatico = 2,
        /// <summary>
        /// Mensajero and UrbanoAutomatico both display as "-". A list built from display names
        /// shows two identical entries that differ only in value.
        /// </summary>
        [Display(Name = "-")]Mensajero = 3,
        Urbano = 4,
        [Display(Name = "-")]UrbanoAutomatico = 5,
        Manual = 6,
        Normal = 7,
        Servicio = 8,
        Urbanos = 9,
        ARTICULO = 10,
        AgenciaEntrega = 11,
        Albaran = 12,
        CARGOS_AUTOMATICOS = 13,
        CARGO_AUTOMATICO_FIJO = 14,
        Cantidad = 15,
        CargoAutomaticoImporteFijo = 16,
        Combustible = 17,
        Compuesto = 18,
        Concepto = 19,
        ExcesoParaAmortizacio = 20,
        Extra = 21,
        Guia = 22,
        HerramientaProductos = 23,
        HerramientaTasaAutomatica = 24,
        HerramientaTasaManual = 25,
        Horas = 26,
        ImpuestoAplicado = 27,
        KilometrajeFijo = 28,
        Kilometros = 29,
        /// <summary>
        /// MENSAJERO (30) and Mensajero (3) are different members. Mensajero displays "-" and
        /// MENSAJERO has no display name, so they show differently as well.
        /// </summary>
        MENSAJERO = 30,
        ManualFacturable = 31,
        ManualUrbano = 32,
        Mercancia = 33,
        NORMAL = 34,
        NormalViaPublica = 35,
        Obrador = 36,
        /// <summary>
        /// Case pairs again carry different numbers: PUENTE 37 and Puente 1, NORMAL 34 and Normal
        /// 7.
        /// </summary>
        PUENTE = 37,
        PagosACuenta = 38,
        Palet = 39,
        Presupuesto = 40,
        Producto = 41,
        RecogidasTasaTiempoEspera = 42,
        Series = 43,
        ServicioManual = 44,
        T09 = 45,
        Timer = 46,
        TransporteTasaCalculo = 47,
        UrbanoPlano = 48,
        UrbanosAutomaticos = 49,
        VENTA_MANUAL = 50
    }
    public enum BultoOrigenEn
    {
        /// <summary>
        /// Declarado, Cubicadora and Central are 0, 1 and 2, as in MedidasPesoDondePonerEn, so a
        /// numeric cast between those two enums keeps these names. In PesoTipoEn the same names are
        /// 2, 3 and 4, so casting BultoOrigenEn.Cubicadora (1) to PesoTipoEn gives Mayor.
        /// </summary>
        Declarado = 0,
        Cubicadora = 1,
        Central = 2,
        Manual = 3,
        Albaran = 4,
        CENTRAL_WEBSERVICE = 5,
        FicheroRecogidasDTy = 6,
        Importacion = 7,
        RECUPERADO = 8,
        /// <summary>
        /// info is lower case and is the highest value, 9.
        /// </summary>
        info = 9
    }
    public enum BuscarPorEn
    {
        /// <summary>
        /// Names such as Albarán and Código_De_Seguimiento contain accented letters. Renaming one
        /// changes the text Enum.ToString gives and Enum.Parse accepts.
        /// </summary>
        Albarán = 0,
        /// <summary>
        /// Recogida is 1. Expedición_De_Recogida (6) and ExpedicionRecogida (38) are separate
        /// members with their own numbers.
        /// </summary>
        Recogida = 1,
        Expedición_De_Envío = 2,
        Referencia1 = 3,
        Referencia2 = 4,
        Expedición_De_Origen = 5,
        Expedición_De_Recogida = 6,
        Código_De_Seguimiento = 7,
        /// <summary>
        /// CB_GLS (8), CBGLS (33) and CB_GLS_128 (35) are three distinct values.
        /// </summary>
        CB_GLS = 8,
        CB_FACT = 9,
        CB_ENVIALIA = 10,
        CB_TIPSA_CTT = 11,
        Número = 12,
        CB_DYNAMIC = 13,
        Servicio_Urbano = 14,
        Persona_Albaran = 15,
        /// <summary>
        /// AlbaranNumero (16), NumeroAlbaran (40) and Número (12) are distinct, so the exact name
        /// chosen decides which search number is stored.
        /// </summary>
        AlbaranNumero = 16,
        /// <summary>
        /// CodigoSeguimiento (17) and Código_De_Seguimiento (7) differ only in accents and
        /// underscores, but they are separate members.
        /// </summary>
        CodigoSeguimiento = 17,
        Expedicion = 18,
        AlbaranCargoAdicional = 19,
        AlbaranClienteUnidad = 20,
        AlbaranCobroPago = 21,
        AlbaranMesSede = 22,
        AlbaranMesSerieProducto = 23,
        AlbaranMesSerieProductoCliente = 24,
        AlbaranMesSerieProveedorProducto = 25,
        AlbaranProveedor = 26,
        AlbaranSelecterAlbaran = 27,
        Albaranes = 28,
        CBCodigoBarrasDyanamicCode128 = 29,
        CBDino = 30,
        CBF_COD25 = 31,
        CBF_Code128 = 32,
        CBGLS = 33,
        CB_FACT_13 = 34,
        CB_GLS_128 = 35,
        ExpedicionNumero = 36,
        ExpedicionOrigen = 37,
        ExpedicionRecogida = 38,
        Linea = 39,
        NumeroAlbaran = 40,
        NumeroExpedicion = 41,
        Origen = 42,
        PersonaAlbaranes = 43,
        ServiciosUrbanos = 44,
        SoloReferencia1 = 45,
        SoloReferencia2 = 46
    }
    public enum CanalizarMetodoEn
    {
        /// <summary>
        /// Only the first three members carry display names, and Enum.ToString still returns
        /// PoblacionYCodigoPostal, Poblacion and CodigoPostal. The accented text appears only where
        /// code reads DisplayAttribute.
        /// </summary>
        [Display(Name = "Población y Código Postal")]PoblacionYCodigoPostal = 0,
        [Display(Name = "Población")]Poblacion = 1,
        [Display(Name = "Código Postal")]CodigoPostal = 2,
        /// <summary>
        /// From AdeudoCOR1 on there is no DisplayAttribute. Code that reads display names gets none
        /// for these members and falls back to whatever it uses when the attribute is absent.
        /// </summary>
        AdeudoCOR1 = 3,
        AdeudoCore = 4,
        Automatico = 5,
        CPdestinatarioyRuta = 6,
        CPydestinatarioYRutayDestinatario = 7,
        Default = 8,
        Manual = 9,
        RutayDestinatario = 10,
        Simple = 11,
        Simulacion = 12,
        Transferencia = 13
    }
    public enum CargosAdicionalesEn
    {
        /// <summary>
        /// SinConfigurar is -1, not 0. So default(CargosAdicionalesEn), and any field never
        /// assigned, reads as Reembolso rather than as unconfigured.
        /// </summary>
        SinConfigurar = -1,
        /// <summary>
        /// Reembolso is 0, so any reader that treats 0 as "none" will take Reembolso for that
        /// meaning.
        /// </summary>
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
        PortesDebidos = 10,
        /// <summary>
        /// Anticipos (11) and Anticipo (3) are separate charges.
        /// </summary>
        Anticipos = 11,
        /// <summary>
        /// CX1 to CX3 combinations are plain sequential values, not bit flags, and the enum has no
        /// [Flags] attribute. CX1CX2 is 13, not CX1 | CX2 (12 | 16 = 28), so combinations cannot be
        /// built or tested with bitwise operators.
        /// </summary>
        CX1 = 12,
        CX1CX2 = 13,
        CX1CX2CX3 = 14,
        CX1CX3 = 15,
        CX2 = 16,
        CX2CX3 = 17,
        CX3 = 18,
        /// <summary>
        /// Ninguna (19) and SinConfigurar (-1) are both separate from 0.
        /// </summary>
        Ninguna = 19,
        Todos = 20,
        Valor = 21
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
        /// <summary>
        /// After RIVA15 the next value is 17. After RIVA19 the values jump to 51, so 20–50 have no
        /// member.
        /// </summary>
        [Display(Name ="17 - Operación acogida a alguno de los regímenes previstos en el Capítulo XI Título IX (OSS e IOSS)")] RIVA17 = 17,
        [Display(Name ="19 - Operaciones incluidas en el Régimen Especial de Agricultura, Ganadería y Pesca (REAGYP)")] RIVA19 = 19,
        /// <summary>
        /// RIVA51 to RIVA54 form the upper group. Their values equal the code in the display text,
        /// as for the lower ones.
        /// </summary>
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
        ConsolidadoEnvios = 2,
        Backup = 3,
        /// <summary>
        /// Consolidado (4) is a value of its own, not a common base of ConsolidadoRecogidas or
        /// ConsolidadoEnvios.
        /// </summary>
        Consolidado = 4,
        DestinoOrigen = 5,
        OrigenDestino = 6
    }
    public enum CrmServicioTipoEn
    {
        /// <summary>
        /// Local is the zero member and therefore the default CRM service type.
        /// </summary>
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
        /// <summary>
        /// Fiscales is the zero member, so unset settings read as Fiscales. Fiscal (6) is a
        /// separate value.
        /// </summary>
        Fiscales = 0,
        Fenlarexles = 1,
        Departamento = 2,
        NombreFenlarexl = 3,
        Fenlarexl = 4,
        Departamentos = 5,
        Fiscal = 6,
        RazonSocial = 7,
        /// <summary>
        /// DEPARTAMENTO (8), Departamento (2) and Departamentos (5) are three distinct values, and
        /// a parse by exact name picks one of them.
        /// </summary>
        DEPARTAMENTO = 8,
        Direccion = 9,
        Ambos = 10,
        AmbosTrReciboYFactura = 11,
        ClienteF = 12,
        ClienteG = 13,
        DatosDepartamento = 14,
        DatosUtilizarDepartamento = 15,
        DatosUtilizarNombreFenlarexl = 16,
        DeClienteCom = 17,
        DeDepartamento = 18,
        DepartamentoBase = 19,
        DireccionFenlarexl = 20,
        IdentificacionFiscal = 21,
        NOMBREFENLAREXL = 22,
        NOMBRE_COM = 23,
        NombreDepartamento = 24,
        RazonSocialNombreYDepartamento = 25,
        Transito_Departamentos = 26,
        WebNacional = 27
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
        [Display(Name = "-")]SolicitudRecogida_Entrega = 3,
        /// <summary>
        /// Bulto and the members after it have no DisplayAttribute. Code that lists display names
        /// shows only the first four with their attribute text.
        /// </summary>
        Bulto = 4,
        Cliente_Oficina = 5,
        Dev_Cliente = 6,
        Distribucion = 7,
        EnOrigen = 8,
        /// <summary>
        /// Entrega (9) shares its visible text with Envio_Entrega, whose display name is "Entrega",
        /// so two different numbers can show the same word.
        /// </summary>
        Entrega = 9,
        EntregaHabitual = 10,
        EntregaPendRecoger = 11,
        /// <summary>
        /// EnvioEntrega (12) and Envio_Entrega (1) differ only by the underscore, and EnvioRecogida
        /// (13) and Envio_Recogida (0) likewise.
        /// </summary>
        EnvioEntrega = 12,
        EnvioRecogida = 13,
        EnviosNacional = 14,
        EnviosNacionalInternacional = 15,
        Expedicion = 16,
        ExpedicionManual = 17,
        ExpedicionPiscis = 18,
        Interna = 19,
        Oficina_Cliente = 20,
        Oficina_Oficina = 21,
        Programado = 22,
        RecogidaAdicional = 23,
        RecogidaEntrega = 24,
        RecogidaNacional = 25,
        RecogidaNacionalInternacional = 26,
        RecogidaRecogida = 27,
        Reparto = 28,
        RepartoPendRecoger = 29,
        Todos = 30,
        Transito = 31,
        PENDIENTE = 32,
        PREPARACION = 33,
        /// <summary>
        /// ENTREGA (34) is separate from Entrega (9).
        /// </summary>
        ENTREGA = 34,
        MONTADOR = 35
    }
    public enum EstadisticasAgenciaEn
    {
        /// <summary>
        /// Cantidad is the zero member, so an unset statistics choice reads as Cantidad.
        /// </summary>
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
        Clientes = 13,
        AlbaranArtY = 14,
        AlbaranY = 15,
        CentroCoste = 16,
        ClientesDestino = 17,
        DepartamentoDestino = 18,
        Estado = 19,
        /// <summary>
        /// Facturado (20) and Facturados (8) are distinct, and FacturadoNO (21) and SinFacturar (9)
        /// are distinct as well.
        /// </summary>
        Facturado = 20,
        FacturadoNO = 21,
        PorAgencia = 22,
        PorAgenciaDestino = 23,
        PorAgenciaOrigen = 24,
        PorCategConductor = 25,
        PorCategConductorEmpresa = 26,
        PorCentroCoste = 27,
        PorCliente = 28,
        PorConductor = 29,
        PorEstadoProp = 30,
        PorIncidenciaCodigo = 31,
        PorMotivoServicio = 32,
        PorTransitoTipo = 33,
        PorTransitoTipoAgencia = 34,
        PorTransitoTipoCliente = 35
    }
    public enum EstadoEn
    {
        /// <summary>
        /// Falso and Verdadero match 0 and 1. Ambos = 2 is a third state with no bool counterpart,
        /// so a plain cast to and from bool cannot carry it.
        /// </summary>
        Falso = 0,
        Verdadero = 1,
        Ambos = 2,
        /// <summary>
        /// No = 3 and Si = 4 do not line up with Falso = 0 and Verdadero = 1, so comparing them by
        /// number against a bool-derived value fails.
        /// </summary>
        No = 3,
        Si = 4,
        Indefinido = 5,
        Indiferente = 6,
        NO = 7,
        NoSeIndica = 8,
        NuevoEstado = 9,
        /// <summary>
        /// SI (10), Si (4) and Sí (11) are three members. Enum.ToString keeps the accent on Sí, and
        /// parsing by name needs the exact spelling.
        /// </summary>
        SI = 10,
        Sí = 11
    }
    public enum EstadoFacturaEn
    {
        /// <summary>
        /// FORMATOVIEJO is the zero value and displays "-". An invoice state left at its default
        /// therefore shows a dash, not BORRADOR.
        /// </summary>
        [Display(Name = "-")] FORMATOVIEJO = 0,        
        /// <summary>
        /// BORRADOR, GENERADA and ANULADA are 1–3.
        /// </summary>
        BORRADOR = 1,
        GENERADA = 2,
        ANULADA = 3
        
    }
    /// <summary>
    /// Values are grouped in blocks: 0–17, then 18–94 for the states named as callers write them,
    /// 100–105, 180–192, the INCIDENCIA_ members at 200–216, the SOLUCION members at 240–243, then
    /// 250 and 255. INCIDENCIA = 7 sits in the first block,
    /// apart from the other incident members. The largest value is 255, so every member fits in a
    /// byte.
    /// </summary>
    public enum EstadoPropioEn
    {
        /// <summary>
        /// DOCUMENTADO is 0, so a tracking state never assigned reads as DOCUMENTADO.
        /// </summary>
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

        /// <summary>
        /// The seventeen INCIDENCIA_ members run from 200 to 216 without a gap. A range test of 200
        /// to 216 catches them, but it misses INCIDENCIA = 7.
        /// </summary>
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

        /// <summary>
        /// SOLUCION and its three variants occupy 240–243, so a range test of 240 to 243 selects
        /// every solution state.
        /// </summary>
        SOLUCION = 240,
        SOLUCION_CAMBIO_FECHA = 241,
        SOLUCION_CAMBIO_DIRECCION = 242,
        SOLUCION_CANCELACION_DE_SERVICIO = 243,


        /// <summary>
        /// DESCONOCIDO displays " - " rather than its name.
        /// </summary>
        [Display(Name = " - ")]DESCONOCIDO = 250,
        INFO = 255,
        /// <summary>
        /// Entregado = 18 is declared after INFO, but Enum.GetValues sorts by value and so lists it
        /// right after SINIESTRO (17). It is distinct from ENTREGADO = 6.
        /// </summary>
        Entregado = 18,
        Desconocido = 19,
        Pendiente = 20,
        Enviado = 21,
        ALBARAN_SIN_TRACKINGS = 22,
        ARecogerEnOrigen = 23,
        AlbaranEntregado = 24,
        Anulado = 25,
        CON1 = 26,
        Calculado = 27,
        Cargado = 28,
        Confirmada = 29,
        ConfirmadoPlataforma = 30,
        Cursado = 31,
        DesconocidoZoom = 32,
        ENVA_01_VALIDADO = 33,
        ESTADO_PUNTUAL_AGENCIA = 34,
        EXPEDIDO = 35,
        EnCentroDestino = 36,
        EnCurso = 37,
        EnRecogida = 38,
        EnReparto = 39,
        /// <summary>
        /// EnTransito (40) and EN_TRANSITO (4), and EnReparto (39) and EN_REPARTO (5), are separate
        /// states. A check on one number does not match the other.
        /// </summary>
        EnTransito = 40,
        EntregaIntentada = 41,
        EntregandoMercancía = 42,
        EnviadoAlTransportista = 43,
        EstadoPropio = 44,
        Grabado = 45,
        Manifestado = 46,
        Mensajero = 47,
        Nada = 48,
        OBSERVACIONES = 49,
        OTROS = 50,
        PendienteDeRecoger = 51,
        PendienteRecoger = 52,
        Propio_Vacio = 53,
        PteRecogida = 54,
        Recibido = 55,
        RecibidoPlataforma = 56,
        SENDINGCENTRO = 57,
        SIN_ESTADO = 58,
        SinDatos = 59,
        SinEstado = 60,
        SinGrabar = 61,
        SinIdentificar = 62,
        SinInformacion = 63,
        TransPlataforma = 64,
        Transmitida = 65,
        TransmitidaOK = 66,
        /// <summary>
        /// Transmitido (67) is separate from TRANSMITIDO (2), and Trasmitido (69), Transmitida (65)
        /// and TransmitidaOK (66) are separate as well.
        /// </summary>
        Transmitido = 67,
        TransmitidoATransportista = 68,
        Trasmitido = 69,
        CANCELAR = 70,
        ELIMINADO = 71,
        SOLICITADO_CAMBIO = 72,
        COMPLETADO = 73,
        ALISTAMIENTO = 74,
        ESPERANDO_PEDIDO = 75,
        ALISTADO_PARCIAL = 76,
        ORDEN_PICKING_PARCIAL = 77,
        ORDEN_PICKING_COMPLETO = 78,
        ORDEN_ALISTAMIENTO_PARCIAL = 79,
        ORDEN_ALISTAMIENTO = 80,
        ALISTADO = 81,
        EN_PICKING = 82,
        FACTURADO = 83,
        /// <summary>
        /// ENVIADO (84) and Enviado (21) are distinct members.
        /// </summary>
        ENVIADO = 84,
        STANDBY = 85,
        ALISTANDO = 86,
        BLOQUEADO = 87,
        SIN_STOCK = 88,
        PENDIENTE_ALISTAMIENTO = 89,
        PENDIENTE_PICKING = 90,
        ERROR_AL_CREAR_ORDEN = 91,
        COBRADO = 92,
        COBRADO_CON_CHEQUE = 93,
        COBRADO_CON_EFECTIVO = 94
    }
    /// <summary>
    /// No member has value 0. default(EstadoTipoEn) is therefore undefined, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    public enum EstadoTipoEn
    {
        ESTADO = 1,
        /// <summary>
        /// INCIDENCIA (2) and Incidencia (5), and ESTADO (1) and Estado (4), differ only in case
        /// and are separate values.
        /// </summary>
        INCIDENCIA = 2,
        SOLUCION = 3,
        Estado = 4,
        Incidencia = 5,
        Entrega = 6,
        Recogida = 7,
        Envio = 8,
        ACTUACION = 9,
        Clasificado = 10,
        Default = 11,
        Devolucion = 12,
        Drop_Off = 13,
        /// <summary>
        /// ENVIO (14) is separate from Envio (8), and Excepción keeps its accent in Enum.ToString.
        /// </summary>
        ENVIO = 14,
        EN_INCIDENCIA = 15,
        Encomienda = 16,
        EstadoPropio = 17,
        Excepción = 18,
        Expedicion = 19,
        Fin = 20,
        MovimientoEntrega = 21,
        NARANJA = 22,
        Pasajero = 23,
        Pendiente = 24,
        Principal = 25,
        Recogida_Transito = 26,
        Recoleccion = 27,
        Reparto = 28,
        SinDefinir = 29,
        Solucion = 30,
        SolucionIncidencia = 31,
        Vehiculo = 32
    }
    /// <summary>
    /// Every use of this type raises a compiler warning. Informacion has value 0, which
    /// EstadoTipoEn does not define, so values cannot be carried over by number.
    /// </summary>
    [Obsolete("Sustituir por EstadoTipoEn")]
    public enum EstadosTiposEn
    {
        [Display(Name="Información")]Informacion = 0,
        SinDeterminar = 1,
        Todos = 2,
        Activo = 3,
        Activos = 4,
        Ninguno = 5,
        ClientesDptos = 6,
        Desconocido = 7,
        EstadoCliente = 8,
        Indistinto = 9,
        NoDefinido = 10,
        NoProcesado = 11,
        Normal = 12,
        Publicada = 13,
        SinFiltro = 14,
        T = 15,
        Todas = 16,
        TodosLosEstados = 17,
        valor_no_elegido = 18
    }
    public enum EstadoTransitoEn
    {
        /// <summary>
        /// ENVIO is 0 and is the default transit state. Envio (11) and RECOGIDA (25) versus
        /// Recogida (3) are separate case pairs.
        /// </summary>
        ENVIO = 0,
        SOLREC = 1,
        Transito = 2,
        Recogida = 3,
        Albaran = 4,
        Desconocido = 5,
        CENTRAL = 6,
        DESTINO = 7,
        Dinapaq = 8,
        ENTRANSITO = 9,
        Entrante = 10,
        Envio = 11,
        EnvioPorAgencia = 12,
        Expedicion = 13,
        Generacion = 14,
        Guia = 15,
        Local = 16,
        Manual = 17,
        NA = 18,
        Nacional = 19,
        NoDefinido = 20,
        Normal = 21,
        Origen = 22,
        Out = 23,
        PorRecolectar = 24,
        RECOGIDA = 25,
        RUTA = 26,
        RecogidaEnCliente = 27,
        Retorno = 28,
        Salida = 29,
        Saliente = 30,
        /// <summary>
        /// ningun = 31 is not the zero member, so an unset value reads as ENVIO, not ningun.
        /// </summary>
        ningun = 31
    }
    public enum EtiquetaCodigoEn
    {
        /// <summary>
        /// BitMap is 0, so an unset label code reads as BitMap.
        /// </summary>
        BitMap = 0,
        EPL = 1,
        ZPL = 2,
        BitMapSK = 3,
        Codigo = 4,
        EPLII = 5,
        Evolution = 6,
        MAP_BIT = 7,
        MAP_BIT_SK = 8,
        /// <summary>
        /// NINGUNA (9), Ninguna (10) and ninguna (14) differ only in case. None of them is 0, so
        /// none is the default.
        /// </summary>
        NINGUNA = 9,
        Ninguna = 10,
        Ninguno = 11,
        Optimizado = 12,
        ZPLII = 13,
        ninguna = 14,
        /// <summary>
        /// EPL (1), EPLII (5) and EPL2 (15) are three separate values.
        /// </summary>
        EPL2 = 15
    }
    /// <summary>
    /// Declaration order is not numeric order. Halcourier_Txt (20) is declared last, but
    /// Enum.GetValues returns members sorted by value. That places it between the CTT formats
    /// (10–12) and the FACT ones (51–52).
    /// </summary>
    public enum ExportacionFormatosEn
    {
        /// <summary>
        /// Ninguno is 0 and NoDefinido is 61, so an unset export format reads as Ninguno.
        /// </summary>
        Ninguno = 0,
        CTT_Data_2_28_2004_Txt = 10,
        CTT_FTP_IN_01_Txt = 11,
        CTT_FTP_IN_14_Recogidas_Txt = 12,
        /// <summary>
        /// 13–19 and 21–50 are unused. After FACT_Albaranes_Diario_Excel the values run
        /// consecutively from 53 to 64.
        /// </summary>
        FACT_Albaranes_Informe_01_Excel = 51,
        FACT_Albaranes_Diario_Excel = 52,
        Halcourier_Txt = 20,
        BelteTraPc04 = 53,
        BelteTraPc04s = 54,
        BelteTraPc09 = 55,
        BelteTraPc09s = 56,
        BelteTra_Albaranes_Diario = 57,
        BelteTra_Albaranes_Informe01 = 58,
        FACT_Albaranes_Informe_01 = 59,
        Halcourier = 60,
        NoDefinido = 61,
        Tourline_Data_2_28_2004 = 62,
        Tourline_FTP_IN_01 = 63,
        Tourline_FTP_IN_14_Recogidas = 64
    }
    public enum FacturaDetalleOrdenadoPorEn
    {
        /// <summary>
        /// Fecha is 0 and is the default sort order.
        /// </summary>
        Fecha=0, Albaran=1, Referencia=2,
        Buzon = 3
    }
    public enum FacturaDetallePDFFormatoEn
    {
        /// <summary>
        /// Muy_Detallado (0) and Muy (4), Semi_Detallado (1) and Semi (6), and Poco_Detallado (2)
        /// and Poco (5) are separate pairs of values.
        /// </summary>
        Muy_Detallado = 0,Semi_Detallado = 1, Poco_Detallado = 2,
        Factura_PDF_C_Val = 3,
        Muy = 4,
        Poco = 5,
        Semi = 6      
    }
    /// <summary>
    /// Ninguno is -1, so default(FacturaDetalleXlsFormatoEn) is Factura_Excel_T1, not Ninguno.
    /// </summary>
    public enum FacturaDetalleXlsFormatoEn
    {
        /// <summary>
        /// The numbers follow declaration order, not name order: Factura_Excel_T3 is 5, after
        /// Factura_Excel_03 at 4.
        /// </summary>
        Ninguno = -1, Factura_Excel_T1 = 0, Factura_Excel_T2 = 1, Factura_Excel_01 = 2, Factura_Excel_02 = 3, Factura_Excel_03 = 4, Factura_Excel_T3 = 5
    }
    public enum FacturaDirectorioEstructuraEn
    {
        /// <summary>
        /// Enum.ToString returns Cliente_Ano and the other member names. The "Cliente Código …"
        /// text appears only where DisplayAttribute is read, and the members from PersonaCodigo on
        /// have none.
        /// </summary>
        [Display(Name = "Cliente Código")] Cliente_Simple = 0,
        [Display(Name = "Cliente Código Año")] Cliente_Ano = 1,
        [Display(Name = "Cliente Código Mes")] Cliente_Mes = 2,
        [Display(Name = "Cliente Código Año Mes")] Cliente_Ano_Mes = 3,
        PersonaCodigo = 4,
        PersonaCodigo_Anio = 5,
        PersonaCodigo_Anio_Mes = 6,
        PersonaCodigo_Anio_Quincena = 7,
        Por_Codigo = 8,
        Por_Codigo_Anio = 9,
        Por_Codigo_Mes_Anio = 10,
        Todos_En_Un_Directorio = 11
    }
    public enum FacturaImprimirEn
    {
        /// <summary>
        /// Factura is 0, so an unset print choice reads as Factura.
        /// </summary>
        Factura = 0, Ver = 1, Urbanos = 2, Nacionales = 3
    }
    public enum FacturaTipoEn
    {
        /// <summary>
        /// Normal is 0. Facturación (8) keeps its accent in Enum.ToString.
        /// </summary>
        Normal = 0, Rectificativa = 1, Simplificada = 2,
        Albaran = 3,
        E = 4,
        Emitida = 5,
        Factura = 6,
        FacturaCliente = 7,
        Facturación = 8,
        Ninguno = 9,
        VENTA = 10
    }
    public enum FormatoCBEn
    {
        /// <summary>
        /// FACT is 0, so an unset barcode format reads as FACT.
        /// </summary>
        FACT = 0, ODAB = 1, OOAB = 2, COAB = 3, GLS = 4, AOAB = 5,
        AgOrg_AgAlb_AgAlb_Bulto = 6,
        AgTransp_AgOrigen_AlbEAN_Bulto = 7,
        AgencOr_ArtRuta_ArtRuta_Bulto = 8,
        ExpCarg_AlbCarg_Alb_Bulto = 9,
        ExpOrig2_ExpOrig_AgenAlb_Bulto = 10,
        ExpOrig_ExpDest_AgenAlb_Bulto = 11,
        Formato0 = 12,
        Formato1 = 13,
        Formato2 = 14,
        Formato3 = 15,
        Formato4 = 16,
        Formato5 = 17,
        FormatoCB10 = 18,
        FormatoCB2 = 19,
        FormatoCB4 = 20,
        FormatoCB5 = 21,
        FormatoCB8 = 22,
        FormatoCB9 = 23
    }
    public enum FormatoFacturaElectronicaEn
    {
        /// <summary>
        /// FacturaE3_1 is 0 and therefore the default electronic invoice format.
        /// </summary>
        FacturaE3_1 = 0, FacturaE3_2 = 1, FacturaE3_2_1 = 2, FacturaE3_2_2 = 3, EDIFACT_INVOIC = 4, UBL = 5, CII = 6
    }
    public enum FuenteDeDatosEn
    {
        /// <summary>
        /// The zero member is FACT_WebService, not FACT (1), so an unset source reads as the web
        /// service.
        /// </summary>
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
        DistribucionSolRecogida=13,
        AlbaranesTmpImportarPlataforma = 14,
        App = 15,
        Comax = 16,
        CreacionFijos = 17,
        El_Servidor = 18,
        Importacion = 19,
        /// <summary>
        /// Importación (20) and Importacion (19) differ only by the accent and carry different
        /// numbers.
        /// </summary>
        Importación = 20,
        Integrado = 21,
        Operador = 22,
        Recogida = 23,
        STARPAKAlbaranes = 24,
        SolicitudRecogida = 25,
        Telmedor_API = 26,
        WS = 27,
        Web = 28,
        WebClienteLLamada = 29,
        WebOperador = 30,
        ZUBILOP = 31
    }
    public enum IdentificacionFiscalTipoEn
    {
        /// <summary>
        /// CIF_Id_Empresa is 0 and Cif is 5, so the two are not interchangeable by number.
        /// </summary>
        CIF_Id_Empresa = 0, NIF_DNI = 1, NIE_Id_Extranjero = 2, Otros = 3, PASAPORTE = 4,
        Cif = 5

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
        /// <summary>
        /// GLSA01 and GLSA02 take 60 and 61 within the GLS block.
        /// </summary>
        GLSA01 = 60,
        GLSA02 = 61,
        RMDA01 = 70,
        DYNA01 = 80,
        COEX01 = 90,
        SDNA01 = 100,
        SEUR01 = 110,
        /// <summary>
        /// From CTTF05 = 111 the values run one by one up to Generico = 129 and no longer follow
        /// the block-of-ten layout. CTTF05 and CTTT02 therefore fall outside the CTT block 10–14.
        /// </summary>
        CTTF05 = 111,
        CTTT02 = 112,
        Def_CargosGenerico = 113,
        Def_ColisPriveInternacional = 114,
        Def_ColisPriveInternacional2 = 115,
        Def_ColisPriveNacional = 116,
        Def_ColisPriveNacional2 = 117,
        Def_Fedex = 118,
        Def_GLS = 119,
        Def_MRW = 120,
        Def_Nacex = 121,
        Def_NacexRetorno = 122,
        Def_Paack = 123,
        Def_PaackRetorno = 124,
        Def_Seur = 125,
        Def_Zeleris = 126,
        Def_ZelerisImp = 127,
        Default_Cargos = 128,
        Generico = 129
    }
    public enum ImpresionRemotaAmbitoEn
    {
        /// <summary>
        /// Cliente is 0, so an unset remote-print scope reads as Cliente.
        /// </summary>
        Cliente = 0,
        Departamento = 1,
        Usuario = 2
    }
    public enum LLamadaAutoTipoEn
    {
        /// <summary>
        /// Una_llamada_por_dia is 0 and therefore the default rule.
        /// </summary>
        Una_llamada_por_dia = 0,
        Nueva_si_ultima_esta_terminada = 1,
        Nueva_si_ultima_esta_terminada_y_asignada = 2
    }
    public enum LLamadaConsultFinalizadasEn
    {
        Sin_Finalizar = 0, Finalizadas = 1, Todas = 2,
        No = Sin_Finalizar,
        Si = Finalizadas,
        Con = Finalizadas,
        LasFinalizadas = Finalizadas,
        LasPendientes = Sin_Finalizar,
        NoPreparadas = Sin_Finalizar,
        Preparadas = Finalizadas,
        /// <summary>
        /// SiNo = 10 is the only member outside 0–2 and the only one that is not an alias.
        /// </summary>
        SiNo = 10,
        Sin = Sin_Finalizar,
        Todos = Todas
    }
    public enum LLamadaTipoEn
    {
        /// <summary>
        /// Recoger (0) and Recogida (2) are distinct call types.
        /// </summary>
        Recoger = 0,
        Entregar = 1,
        Recogida = 2,
        EntregaYOrigen = 3
    }
    public enum LROEBizkaiaTipoEn
    {
        /// <summary>
        /// NoAplica is 0, so an unset value means the filing type does not apply.
        /// </summary>
        NoAplica = 0,
        PFisica140 = 1,
        Empresas240 = 2
    }
    public enum LineaAlbaranTipo
    {
        /// <summary>
        /// Cliente is 0. After Liquidacion (4) the values jump to 99, so 5–98 are undefined.
        /// </summary>
        Cliente = 0,
        Costes = 1,
        Mensajero = 2,
        Fenlarexl = 3,
        Liquidacion = 4,
        Todos = 99,
        Todas = 100,
        Albaran = 101,
        ARTICULOS = 102,
        Alb_Doc = 103,
        AlbaranLinea = 104,
        Articulo = 105,
        Bultos = 106,
        Cabecera = 107,
        Carga = 108,
        Cargo = 109,
        EnSpeedy = 110,
        Importe = 111,
        MercanciaCarga = 112,
        Normal = 113,
        Portes = 114,
        Producto = 115,
        Recibo = 116,
        Resumen = 117,
        SERVICIOS = 118,
        Sistema = 119,
        TodoMenosBultos = 120,
        Transporte = 121,
        Venta = 122,
        recogida = 123
    }
    public enum MedidasPesoDondePonerEn
    {
        /// <summary>
        /// Declarado, Cubicadora and Central match BultoOrigenEn's numbers 0–2, but not
        /// PesoTipoEn's.
        /// </summary>
        Declarado = 0,
        Cubicadora = 1,
        Central = 2,
        HistoricoEnServicios = 3,
        HistoricoEnServiciosYParqueVehiculo = 4
    }
    public enum ModeloEtiquetaEn
    {
        /// <summary>
        /// A4 is 0 and is the default model. Modelo1 is 6 here but 1 in TarifaModelosEn.
        /// </summary>
        A4 = 0,
        Termica = 1,
        TermicaColor = 2,
        A4SinMargen = 3,
        A4Multi3 = 4,
        A4Multi1 = 5,
        Modelo1 = 6,
        Modelo2 = 7,
        Modelo3 = 8,
        Modelo4 = 9,
        Modelo5 = 10,
        Modelo6 = 11
    }
    public enum NotaTipoEn
    {
        /// <summary>
        /// Cliente is 0, so an unset note type reads as Cliente.
        /// </summary>
        Cliente = 0,
        Departamento = 1,
        Tarifa = 2,
        Albaran = 3
    }
    public enum OperacionEn
    {
        /// <summary>
        /// Login is 0, so an OperacionEn never assigned reads as Login rather than as no operation.
        /// </summary>
        Login = 0,
        Crear = 1,
        Modificar = 2,
        Borrar = 3,
        Consultar = 4,
        AccesoDenegado = 5
    }
    public enum OtraGestionPagoFormaEn
    {
        /// <summary>
        /// Transferencia is 0 and therefore the default payment form.
        /// </summary>
        Transferencia = 0, Factura = 1, Talon = 2, Efectivo = 3,
        Cheque = 4,
        Domiciliacion = 5,
        Tarjeta = 6
    }
    public enum OtraGetionTipoEn
    {
        /// <summary>
        /// PortesDebidos is 0 here but 10 in CargosAdicionalesEn, so the same name maps to
        /// different numbers across the two enums.
        /// </summary>
        PortesDebidos = 0,
        Reembolsos = 1,
        CobrarCuentaCliente = 2,
        Anticipos = 3,
        Anticipo = 4,
        Anticipos_Consultar = 5,
        CobroEnCuenta = 6,
        Credito = 7,
        Devolucion = 8,
        EIDA = 9,
        Eastgate = 10,
        Gestion = 11,
        NoExpedicionAbierta = 12,
        NoExpedicionEntregado = 13,
        NoExpedicionReparto = 14,
        NoExpedido = 15,
        Pendientes = 16,
        Portes = 17,
        PortesDebidos_Consultar = 18,
        ROAD_CUBE = 19,
        ROAD_CUBE_REFUERZO = 20,
        Recibos = 21,
        Recordatorio = 22,
        /// <summary>
        /// Reembolso (23) and Reembolsos (1), and Anticipo (4) and Anticipos (3), are separate
        /// members.
        /// </summary>
        Reembolso = 23,
        Reembolsos_Consultar = 24,
        RegistroLlegadas = 25,
        RegistroSalidas = 26
    }
    public enum OtrasGestionesLiquidacionEn
    {
        /// <summary>
        /// Sin_Liquidar is 0. SinLiquidar (6) and No (4) are separate members from it.
        /// </summary>
        Sin_Liquidar = 0, Liquidados = 1, Todos = 2,
        Nada = 3,
        No = 4,
        Si = 5,
        SinLiquidar = 6
    }
    public enum PaisCambiarCualEn
    {
        /// <summary>
        /// Izquieda (0) and Izquierda (3) are separate members, and parsing by name picks one by
        /// its exact spelling.
        /// </summary>
        Izquieda = 0,
        Derecha = 1,
        Ambos = 2,
        Izquierda = 3,
        PaisDestino = 4,
        PaisOrigen = 5,
        PaisOrigenDestino = 6
    }
    public enum ParametrosUrbanosIncluirEn
    {
        Todos = 0, Finalizados = 1, NoFinalizados = 2,
        Finalizadas = 3,
        Todas = 4
    }
    /// <summary>
    /// Desco is the zero member, so a PeninsulaEn that was never set reads as Desco.
    /// </summary>
    public enum PeninsulaEn
    {
        /// <summary>
        /// And (3) and Andorra (4) are separate members, as are Esp (1) and Nacional (6).
        /// </summary>
        Desco = 0, Esp = 1, Prt = 2,And = 3,
        Andorra = 4,
        Gibraltar = 5,
        Nacional = 6,
        Ninguna = 7
    }
    public enum PersonaAlbaranConsultaEn
    {
        Sin_Facturar = 0,Facturados = 1,Todas = 2,
        SinFacturar = 3,
        Todos = 4
    }
    public enum PersonaAlbaranLineaNivelEn
    {
        /// <summary>
        /// Automatico is 0 and Manual is 1, whereas in AlbaranLineaNivelEn Manual is 6. Casting a
        /// level between the two enums by number does not keep the name.
        /// </summary>
        Automatico = 0, Manual = 1,
        Ninguno = 2,
        Seccion = 3
    }
    public enum PersonaAlbaranLineaTipoEn
    {
        /// <summary>
        /// The only member is 0, so every other integer is undefined for this type.
        /// </summary>
        SeguroDeVida = 0
    }
    public enum PersonaAlbaranTipoEn
    {
        /// <summary>
        /// Libre is 0. abono and albaran are lower case and parse only with that spelling.
        /// </summary>
        Libre = 0, Urbano = 1, Distribucion = 2,
        COrden = 3,
        Llamada = 4,
        Mensajero = 5,
        No = 6,
        No_Asignada = 7,
        Repartidor = 8,
        albaran = 9,
        abono = 10,
        Salida = 11,
        Entrada = 12
    }
    public enum PesoTipoEn
    {
        /// <summary>
        /// Tarifa is 0, so an unset weight type reads as Tarifa. Declarado, Cubicadora and Central
        /// sit at 2–4 here, unlike in BultoOrigenEn.
        /// </summary>
        Tarifa = 0,
        /// <summary>
        /// Mayor (1) and MayorPeso (7) are distinct values.
        /// </summary>
        Mayor = 1,
        Declarado = 2,
        Cubicadora = 3,
        Central = 4,
        Manual = 5,
        Informe = 6,
        MayorPeso = 7
    }
    /// <summary>
    /// Two members sit 100 above another platform: CELERITAS_DISTRIBUCION is 112 (CELERITAS is 12)
    /// and DYNAMIC_DISTRIBUCION is 103 (DYNAMIC_EXPRESS is 3). Enum.GetValues sorts by value, so it
    /// lists 103 before 112 even though 112 is declared first.
    /// </summary>
    public enum PlataformaEn
    {
        /// <summary>
        /// SIN_PLATAFORMA is 0 and the default, while SinPlataforma is 172. A check for "no
        /// platform" by number matches only the zero member.
        /// </summary>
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

        /// <summary>
        /// FACT2FACT is 99, while Fact2Fact (141) and F2F (139) are separate members with their own
        /// numbers.
        /// </summary>
        FACT2FACT = 99,

        CELERITAS_DISTRIBUCION = 112,
        DYNAMIC_DISTRIBUCION = 103,
        /// <summary>
        /// DYNAMIC (113), Dynamic (117) and DYNAMIC_EXPRESS (3) are three values, so a match on one
        /// number misses the others.
        /// </summary>
        DYNAMIC = 113,
        Ninguna = 114,
        TOURLINE = 115,
        Telmedor = 116,
        Dynamic = 117,
        Puente = 118,
        CEX = 119,
        Desconocida = 120,
        Desconocido = 121,
        Envialia = 122,
        Ninguno = 123,
        Seur = 124,
        TLX = 125,
        TourLine = 126,
        Tourline = 127,
        BP_TL_X = 128,
        BallonExpress = 129,
        Cabify_Tipsa = 130,
        CastellonGap = 131,
        Cex = 132,
        ConvenioAereo = 133,
        DINAPAQ_WS = 134,
        Descodificar = 135,
        Dinapaq = 136,
        ENVIALIAWS = 137,
        EnBBDD = 138,
        F2F = 139,
        FTP = 140,
        Fact2Fact = 141,
        Fisica = 142,
        G = 143,
        GLSPu = 144,
        GLS_WEB = 145,
        General = 146,
        GeneralFechaHora = 147,
        Gls = 148,
        Gls2 = 149,
        INTERNO = 150,
        LaCorunha = 151,
        Nacex = 152,
        NoConexion = 153,
        NoDefinido = 154,
        OTROS = 155,
        Otro = 156,
        OtrosPuntos = 157,
        PLATAFORMA_DINA = 158,
        ParcelPoint = 159,
        Prontoexpres = 160,
        Propia = 161,
        Propios = 162,
        QSA = 163,
        SBSaaS = 164,
        SENDING2 = 165,
        SENDING_WS = 166,
        SURO = 167,
        Sending = 168,
        SeurInver = 169,
        Sin = 170,
        SinDefinir = 171,
        SinPlataforma = 172,
        Surcop = 173,
        TIPSAWS = 174,
        TIPSA_WEBSERVICE = 175,
        TIPSA_WS = 176,
        TL = 177,
        TOURLINE_EXPRESS = 178,
        TP = 179,
        Telmedor3 = 180,
        Tipsa = 181,
        TipsaFacil = 182,
        TipsaWS = 183,
        UPS = 184,
        URL = 185,
        VTP = 186,
        WebService = 187,
        WorldClass = 188,
        Zeleris = 189,
        ZomM = 190,
        /// <summary>
        /// gls = 191 is the highest value. GLS (1), Gls (148) and gls differ only in case.
        /// </summary>
        gls = 191
    }

    public enum PlataformaFormularioLongitudesEn
    {
        /// <summary>
        /// FACTSoc is 0. 1–9 are unused, and from TlxDt the values run from 10 to 29.
        /// </summary>
        FACTSoc = 0,
        TlxDt = 10,
        TlxSCG = 11,
        ASM = 12,
        Envla = 13,
        Tips = 14,
        Halcr = 15,
        ARTICULO_FOTOGRAFIAS_3 = 16,
        MANTENIMIENTO_CONTRATO = 17,
        MANTENIMIENTO_PRESUPUESTO_CABECERA = 18,
        Modo0NubeYOffline = 19,
        Modo100Repartidor = 20,
        Modo60Presupuesto = 21,
        Modo70TeleVenta = 22,
        Modo75Phone = 23,
        Modo80Visitas = 24,
        Modo90FacturacionElectronica = 25,
        NORMAL = 26,
        PRESUPUESTEXT_CLIENTE_REVISION = 27,
        PRESUPUESTEXT_CLIENTE_REVISION_FIN = 28,
        PRESUPUESTEXT_CLIENTE_REVISION_INICIO = 29
    }
    public enum ProcesoAutomaticoTipoEn
    {
        /// <summary>
        /// SoloAviso is 0 and the default process type.
        /// </summary>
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
        /// <summary>
        /// After the zero member the values start at 10. 1–9 and 14–15 are unused.
        /// </summary>
        RecogidaOrigen = 10,
        PuenteOrigen = 11,
        PuenteDestino = 12,
        RecogidaDestino = 13,
        ConsolidadoDestino = 16,
        Albaran = 17,
        ConsolidadoDestinoOrigen = 18,
        ConsolidadoOrigenDestino = 19,
        DesdeUnaExpedicion = 20,
        Distribucion = 21,
        EntregaParcial = 22,
        /// <summary>
        /// Ninguno (23) and Vacio (28) are distinct from SinReexpedicion, which is the default.
        /// </summary>
        Ninguno = 23,
        PasChargechez = 24,
        Recogida = 25,
        RecogidaGenerada = 26,
        Reparto = 27,
        Vacio = 28
    }
    public enum SujetoFiscalTipoEn
    {
        /// <summary>
        /// Juridico is 0, so an unset subject type reads as Juridico.
        /// </summary>
        Juridico = 0, Fisico = 1, SinPersonalidadJuridica = 2
    }
    public enum TareaAutomaticaEn
    {
        /// <summary>
        /// Enum.ToString returns the upper-case names such as BACKUPS. The Spanish descriptions
        /// show only where DisplayAttribute is read.
        /// </summary>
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
        /// <summary>
        /// Modelo1 and Modelo2 are 1 and 2 here, whereas ModeloEtiquetaEn uses 6 and 7 for its own
        /// Modelo1 and Modelo2.
        /// </summary>
        Modelo1 = 1,
        Modelo2 = 2
    }
    public enum TicketBAITipoEn
    {
        /// <summary>
        /// NoAplica is 0 and therefore the default. Produccion (4) and Sin_Subida_a_TicketBai (5)
        /// follow the three territory values.
        /// </summary>
        NoAplica = 0,
        Alava = 1,
        Bizkaia = 2,
        Gipuzkoa = 3,
        Produccion = 4,
        Sin_Subida_a_TicketBai = 5
    }
    public enum TipoMercanciaEn
    {
        /// <summary>
        /// Only the underscored members and T2LF have display names. AltoValor (4) and BajoValor
        /// (5) are separate from Alto_Valor (2) and Bajo_Valor (1).
        /// </summary>
        [Display(Name = "No Declarado")]No_Declarado = 0, 
        [Display(Name = "Bajo Valor")]Bajo_Valor = 1,
        [Display(Name = "Alto Valor")]Alto_Valor = 2,
        [Display(Name = "T2LF")]T2LF = 3,
        AltoValor = 4,
        BajoValor = 5,
        T2lOFromaliza = 6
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
    /// <summary>
    /// Transit type of a shipment, stored as a byte (Transito, TransitoTipo). Ninguno is 0: a line
    /// whose Transito is 0 has none, and lists built from Enum.GetValues put it first.
    /// </summary>
    public enum TransitoTipoEn
    {
        Ninguno = 0,
        Salida = 1,
        Urbano = 2,
        Entrada = 3,
        /// <summary>
        /// Urbanos (4) and Urbano (2) are distinct. The values run from 0 to 120 without a gap, so
        /// every integer in that range is defined.
        /// </summary>
        Urbanos = 4,
        Destino = 5,
        Normal = 6,
        Recogida = 7,
        Interciudad = 8,
        Transito = 9,
        Local = 10,
        Puente = 11,
        Entrega = 12,
        Nacional = 13,
        TransitoPropioImportar = 14,
        Interno = 15,
        Origen = 16,
        Servicio = 17,
        NoDefinido = 18,
        Otros = 19,
        Distribucion = 20,
        TransitoBaleares = 21,
        TransitoCanarias = 22,
        PlataformaOrigen = 23,
        PrecargarPlataforma = 24,
        TransitoEntrada = 25,
        TransitoSalida = 26,
        EnViaje = 27,
        Emision = 28,
        Entrante = 29,
        Intermedio = 30,
        Indefinido = 31,
        New = 32,
        PenPalRec = 33,
        PalRecPalRec = 34,
        Int = 35,
        Linea = 36,
        Directo = 37,
        Envio = 38,
        /// <summary>
        /// SERVICIO (39) and Servicio (17), NORMAL (48) and Normal (6), TRANSITO (69) and Transito
        /// (9), and LOCAL (71) and Local (10) are separate values.
        /// </summary>
        SERVICIO = 39,
        InterAB = 40,
        Orige = 41,
        Paso_Trafico = 42,
        Urgentes = 43,
        TransporteInterno = 44,
        RutaNacional = 45,
        Nada = 46,
        Import = 47,
        NORMAL = 48,
        Provincial = 49,
        SinTransito = 50,
        PLataformaDestino = 51,
        MsgTransitoNormal = 52,
        Ramo = 53,
        Saliente = 54,
        No_bisect = 55,
        Error = 56,
        Mixto = 57,
        Imported = 58,
        OnlyPickUp = 59,
        PickUpAndDelivery = 60,
        PenPen = 61,
        PalRecPen = 62,
        CentroDistribucion = 63,
        RutaEmisora3ROR = 64,
        Torneo = 65,
        Cadena = 66,
        Cargo = 67,
        Canjeado = 68,
        TRANSITO = 69,
        DEVOLUCION = 70,
        LOCAL = 71,
        No = 72,
        SinRetorno = 73,
        SoloRetorno = 74,
        Ambos = 75,
        Solicitado = 76,
        Urgente = 77,
        Acuerdo = 78,
        Ambas = 79,
        LibroRutaOrigen = 80,
        TransitoNacional = 81,
        Albaran = 82,
        NoSujeto = 83,
        Intracomuunitaria = 84,
        Exportacion = 85,
        Hubs = 86,
        Locales = 87,
        Menudo = 88,
        Subtotal = 89,
        Cuenta_contable = 90,
        Libre = 91,
        SIN_CLASIFICAR = 92,
        Export = 93,
        Plaza = 94,
        AgenciaOrigen = 95,
        TransitoPropioDestino = 96,
        EXPRESS = 97,
        /// <summary>
        /// URGENTE (98), Urgente (77) and Urgentes (43) are three members. Devolucion (99) and
        /// DEVOLUCION (70) are separate too.
        /// </summary>
        URGENTE = 98,
        Devolucion = 99,
        Nulo = 100,
        Autonomico = 101,
        Internacional = 102,
        Baleares = 103,
        NOAS = 104,
        PREA = 105,
        READ = 106,
        FTO = 107,
        A = 108,
        NoImportar = 109,
        ConFecha = 110,
        ConFechaYProvision = 111,
        Hub = 112,
        Provisional = 113,
        LocalStock = 114,
        MsgTransitoExpress = 115,
        MsgTransitoProximoDia = 116,
        Asignado = 117,
        NoEsTransito = 118,
        RecogidaRetornoOficinaDelCliente = 119,
        /// <summary>
        /// EntregaRetornoOficinaCliente = 120 is the highest value, and any number above it is
        /// undefined.
        /// </summary>
        EntregaRetornoOficinaCliente = 120
    }
    /// <summary>
    /// Source of a staff note (PersonaAlbaran.TransitoProcedencia, a tinyint). Envio_Recogida and
    /// Envio_Entrega take the numbers they have in DistribucionTipoEn; LLamadaDireccion is 4.
    /// </summary>
    public enum TransitoProcedenciaEn
    {
        Envio_Recogida = 0,
        Envio_Entrega = 1,
        /// <summary>
        /// At 2 and 3, DistribucionTipoEn has SolicitudRecogida_Recogida and
        /// SolicitudRecogida_Entrega. A numeric cast between the two enums keeps the name only for
        /// 0 and 1.
        /// </summary>
        Llamada = 2,
        Urbano = 3,
        LLamadaDireccion = 4
    }
    public enum UrbanoKmMetodoEn
    {
        /// <summary>
        /// The single member is 0, so the default is the only defined value.
        /// </summary>
        Poblaciones_Unico_Origen = 0
    }
    /// <summary>
    /// No members. Its default is 0, which has no name, so Enum.ToString returns "0" and
    /// Enum.IsDefined is false for every value.
    /// </summary>
    public enum EspecificacionesWSFacturaTipoEn
    {
    }
    public enum CargosGeneraleEnum
    {
        /// <summary>
        /// CargosAutomaticos is 0 and therefore the default charge group.
        /// </summary>
        CargosAutomaticos = 0,
        CargosManuales = 1
    }
}
