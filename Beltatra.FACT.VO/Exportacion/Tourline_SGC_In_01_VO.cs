/*
 * Holds one record as 89 string properties and nothing else. Callers either build it empty through
 * the parameterless constructor and assign fields, or pass all 89 values positionally to the
 * second constructor, and then read the properties. No value is parsed, trimmed or checked, so
 * dates, amounts, counts and flags all stay as the exact text supplied. The default assignments,
 * the parameter list and the property declarations all follow one order, which lets each list be
 * checked against the others when fields are added or moved.
 */
using System;

namespace Beltatra.FACT.VO.Exportacion
{
    /// <summary>
    /// Every property is public and read-write with no validation, so any holder can change an
    /// instance after construction, including setting a property to null.
    /// </summary>
    public class Tourline_SGC_In_01_VO
    {
        /// <summary>
        /// Sets all 89 properties to String.Empty, so unset fields read as empty text rather than
        /// null. A field that must be blank needs no assignment afterwards.
        /// </summary>
        public Tourline_SGC_In_01_VO()
        {
            AGENCIA_CARGO1 = String.Empty;
            ALBARAN = String.Empty;
            FECHA_ALBARAN = String.Empty;
            AGENCIA_DESTINO = String.Empty;
            TIPO_DE_SERVICIO = String.Empty;
            REMITENTE = String.Empty;
            DIR_REMIT = String.Empty;
            POBLA_REMIT = String.Empty;
            DESTINATARIO = String.Empty;
            DIR_DEST = String.Empty;
            VIA_DEST = String.Empty;
            NUMERO_DEST = String.Empty;
            PISO_DEST = String.Empty;
            TELEFONO_DEST = String.Empty;
            POBLA_DEST = String.Empty;
            CPOSTAL_DEST = String.Empty;
            BULTOS = String.Empty;
            KILOS = String.Empty;
            MONEDA_REEMB = String.Empty;
            REEMBOLSOS = String.Empty;
            // DESCONOCIDO1 is initialised and stored like any other field, and nothing in this
            // class gives it a meaning. Removing it, or DESCONOCIDO2, would shift every later
            // constructor parameter by one.
            DESCONOCIDO1 = String.Empty;
            MONEDAVM = String.Empty;
            VALOR_MERC = String.Empty;
            MONEDAPD = String.Empty;
            PORTES_DEBIDOS = String.Empty;
            OBSERVACIONES = String.Empty;
            DOCUMENTOS = String.Empty;
            PAQUETES = String.Empty;
            ANCHO = String.Empty;
            ALTO = String.Empty;
            LARGO = String.Empty;
            HORA = String.Empty;
            ANTICIPO = String.Empty;
            ALBARAN_CLIENTE = String.Empty;
            GESTION_REM = String.Empty;
            GESTION_DEST = String.Empty;
            SABADO = String.Empty;
            CON_RETORNO = String.Empty;
            AGENCIA_ORIGEN1 = String.Empty;
            COBRO_C_CLIENTE = String.Empty;
            AGENCIA_CARGO2 = String.Empty;
            COD_CLIENTE = String.Empty;
            AGENCIA_ORIGEN2 = String.Empty;
            DESCONOCIDO2 = String.Empty;
            REFERENCIA = String.Empty;
            RUTA = String.Empty;
            FECHA_LLEGADA = String.Empty;
            FECHA_REPARTO = String.Empty;
            ID_VERIFICACION = String.Empty;
            // RESERVADO1 stands apart from RESERVADO2 to RESERVADO7 further down. Each is a
            // separate property with its own fixed position in all three lists.
            RESERVADO1 = String.Empty;
            ID_EN_DESTINO = String.Empty;
            CON_CONTROL = String.Empty;
            DEPARTAMENTO = String.Empty;
            EMAILDESTINA = String.Empty;
            TXTEMAILDESTINA = String.Empty;
            SMSDESTINATARIO = String.Empty;
            TELSMSDESTINA = String.Empty;
            DE_PARTE_DE = String.Empty;
            PREGUNTAR_POR = String.Empty;
            SMSCLIENTE = String.Empty;
            TELSMSCLIENTE = String.Empty;
            EMAILCLIENTE = String.Empty;
            TXTEMAILCLIENTE = String.Empty;
            RESERVADO2 = String.Empty;
            RESERVADO3 = String.Empty;
            RESERVADO4 = String.Empty;
            RESERVADO5 = String.Empty;
            RESERVADO6 = String.Empty;
            RESERVADO7 = String.Empty;
            VALUE1_FINAL_ACT = String.Empty;
            VALUE2_FINAL_ACT = String.Empty;
            OPERA_FINAL_ACT = String.Empty;
            COD_FINAL_ACT = String.Empty;
            COMPROBACION_ID = String.Empty;
            NO_GEST_ENTREGA = String.Empty;
            CPOSTAL_ORIGEN = String.Empty;
            TELEFONO_DEST_2 = String.Empty;
            COD_SERV_ADIC_1 = String.Empty;
            TEXTO_SERV_ADIC_1 = String.Empty;
            VALOR_SERV_ADIC_1 = String.Empty;
            FLAG_SERV_ADIC_1 = String.Empty;
            COD_SERV_ADIC_2 = String.Empty;
            TEXTO_SERV_ADIC_2 = String.Empty;
            VALOR_SERV_ADIC_2 = String.Empty;
            FLAG_SERV_ADIC_2 = String.Empty;
            COD_SERV_ADIC_3 = String.Empty;
            TEXTO_SERV_ADIC_3 = String.Empty;
            VALOR_SERV_ADIC_3 = String.Empty;
            // Last of the 89 defaults. A property added to the class without a line here starts as
            // null, unlike every other property.
            FLAG_SERV_ADIC_3 = String.Empty;
        }
        /// <summary>
        /// Copies each argument into the property of the same name with no null or length check, so
        /// a null argument stays null. All 89 parameters are strings in one long positional list,
        /// so an argument placed one slot off compiles cleanly and shifts every following value
        /// into the wrong field. Named arguments at call sites make such a shift visible.
        /// </summary>
        public Tourline_SGC_In_01_VO(String _AGENCIA_CARGO1, String _ALBARAN, String _FECHA_ALBARAN, String _AGENCIA_DESTINO, String _TIPO_DE_SERVICIO, String _REMITENTE, String _DIR_REMIT, String _POBLA_REMIT, String _DESTINATARIO, String _DIR_DEST, String _VIA_DEST, String _NUMERO_DEST, String _PISO_DEST, String _TELEFONO_DEST, String _POBLA_DEST, String _CPOSTAL_DEST, String _BULTOS, String _KILOS, String _MONEDA_REEMB, String _REEMBOLSOS, String _DESCONOCIDO1, String _MONEDAVM, String _VALOR_MERC, String _MONEDAPD, String _PORTES_DEBIDOS, String _OBSERVACIONES, String _DOCUMENTOS, String _PAQUETES, String _ANCHO, String _ALTO, String _LARGO, String _HORA, String _ANTICIPO, String _ALBARAN_CLIENTE, String _GESTION_REM, String _GESTION_DEST, String _SABADO, String _CON_RETORNO, String _AGENCIA_ORIGEN1, String _COBRO_C_CLIENTE, String _AGENCIA_CARGO2, String _COD_CLIENTE, String _AGENCIA_ORIGEN2, String _DESCONOCIDO2, String _REFERENCIA, String _RUTA, String _FECHA_LLEGADA, String _FECHA_REPARTO, String _ID_VERIFICACION, String _RESERVADO1, String _ID_EN_DESTINO, String _CON_CONTROL, String _DEPARTAMENTO, String _EMAILDESTINA, String _TXTEMAILDESTINA, String _SMSDESTINATARIO, String _TELSMSDESTINA, String _DE_PARTE_DE, String _PREGUNTAR_POR, String _SMSCLIENTE, String _TELSMSCLIENTE, String _EMAILCLIENTE, String _TXTEMAILCLIENTE, String _RESERVADO2, String _RESERVADO3, String _RESERVADO4, String _RESERVADO5, String _RESERVADO6, String _RESERVADO7, String _VALUE1_FINAL_ACT, String _VALUE2_FINAL_ACT, String _OPERA_FINAL_ACT, String _COD_FINAL_ACT, String _COMPROBACION_ID, String _NO_GEST_ENTREGA, String _CPOSTAL_ORIGEN, String _TELEFONO_DEST_2, String _COD_SERV_ADIC_1, String _TEXTO_SERV_ADIC_1, String _VALOR_SERV_ADIC_1, String _FLAG_SERV_ADIC_1, String _COD_SERV_ADIC_2, String _TEXTO_SERV_ADIC_2, String _VALOR_SERV_ADIC_2, String _FLAG_SERV_ADIC_2, String _COD_SERV_ADIC_3, String _TEXTO_SERV_ADIC_3, String _VALOR_SERV_ADIC_3, String _FLAG_SERV_ADIC_3)
        {
            // The n-th parameter is assigned to the n-th property in declaration order. For
            // example, the 17th parameter, _BULTOS, fills BULTOS.
            AGENCIA_CARGO1 = _AGENCIA_CARGO1;
            ALBARAN = _ALBARAN;
            FECHA_ALBARAN = _FECHA_ALBARAN;
            AGENCIA_DESTINO = _AGENCIA_DESTINO;
            TIPO_DE_SERVICIO = _TIPO_DE_SERVICIO;
            REMITENTE = _REMITENTE;
            DIR_REMIT = _DIR_REMIT;
            POBLA_REMIT = _POBLA_REMIT;
            DESTINATARIO = _DESTINATARIO;
            DIR_DEST = _DIR_DEST;
            VIA_DEST = _VIA_DEST;
            NUMERO_DEST = _NUMERO_DEST;
            PISO_DEST = _PISO_DEST;
            TELEFONO_DEST = _TELEFONO_DEST;
            POBLA_DEST = _POBLA_DEST;
            CPOSTAL_DEST = _CPOSTAL_DEST;
            BULTOS = _BULTOS;
            KILOS = _KILOS;
            MONEDA_REEMB = _MONEDA_REEMB;
            REEMBOLSOS = _REEMBOLSOS;
            DESCONOCIDO1 = _DESCONOCIDO1;
            MONEDAVM = _MONEDAVM;
            VALOR_MERC = _VALOR_MERC;
            MONEDAPD = _MONEDAPD;
            PORTES_DEBIDOS = _PORTES_DEBIDOS;
            OBSERVACIONES = _OBSERVACIONES;
            DOCUMENTOS = _DOCUMENTOS;
            PAQUETES = _PAQUETES;
            ANCHO = _ANCHO;
            ALTO = _ALTO;
            LARGO = _LARGO;
            HORA = _HORA;
            ANTICIPO = _ANTICIPO;
            ALBARAN_CLIENTE = _ALBARAN_CLIENTE;
            GESTION_REM = _GESTION_REM;
            GESTION_DEST = _GESTION_DEST;
            SABADO = _SABADO;
            CON_RETORNO = _CON_RETORNO;
            AGENCIA_ORIGEN1 = _AGENCIA_ORIGEN1;
            COBRO_C_CLIENTE = _COBRO_C_CLIENTE;
            // AGENCIA_CARGO2 and AGENCIA_ORIGEN2 are separate from AGENCIA_CARGO1 and
            // AGENCIA_ORIGEN1. The constructor never copies one into the other, so each pair can
            // hold different values.
            AGENCIA_CARGO2 = _AGENCIA_CARGO2;
            COD_CLIENTE = _COD_CLIENTE;
            AGENCIA_ORIGEN2 = _AGENCIA_ORIGEN2;
            DESCONOCIDO2 = _DESCONOCIDO2;
            REFERENCIA = _REFERENCIA;
            RUTA = _RUTA;
            FECHA_LLEGADA = _FECHA_LLEGADA;
            FECHA_REPARTO = _FECHA_REPARTO;
            ID_VERIFICACION = _ID_VERIFICACION;
            RESERVADO1 = _RESERVADO1;
            ID_EN_DESTINO = _ID_EN_DESTINO;
            CON_CONTROL = _CON_CONTROL;
            DEPARTAMENTO = _DEPARTAMENTO;
            EMAILDESTINA = _EMAILDESTINA;
            TXTEMAILDESTINA = _TXTEMAILDESTINA;
            SMSDESTINATARIO = _SMSDESTINATARIO;
            TELSMSDESTINA = _TELSMSDESTINA;
            DE_PARTE_DE = _DE_PARTE_DE;
            PREGUNTAR_POR = _PREGUNTAR_POR;
            SMSCLIENTE = _SMSCLIENTE;
            TELSMSCLIENTE = _TELSMSCLIENTE;
            EMAILCLIENTE = _EMAILCLIENTE;
            TXTEMAILCLIENTE = _TXTEMAILCLIENTE;
            RESERVADO2 = _RESERVADO2;
            RESERVADO3 = _RESERVADO3;
            RESERVADO4 = _RESERVADO4;
            RESERVADO5 = _RESERVADO5;
            RESERVADO6 = _RESERVADO6;
            RESERVADO7 = _RESERVADO7;
            VALUE1_FINAL_ACT = _VALUE1_FINAL_ACT;
            VALUE2_FINAL_ACT = _VALUE2_FINAL_ACT;
            OPERA_FINAL_ACT = _OPERA_FINAL_ACT;
            COD_FINAL_ACT = _COD_FINAL_ACT;
            COMPROBACION_ID = _COMPROBACION_ID;
            NO_GEST_ENTREGA = _NO_GEST_ENTREGA;
            CPOSTAL_ORIGEN = _CPOSTAL_ORIGEN;
            TELEFONO_DEST_2 = _TELEFONO_DEST_2;
            // Each of the three numbered groups takes four consecutive parameters in the order
            // COD, TEXTO, VALOR, FLAG. Group 1 starts at the 78th parameter, group 2 at
            // _COD_SERV_ADIC_2 (the 82nd), and group 3 at the 86th.
            COD_SERV_ADIC_1 = _COD_SERV_ADIC_1;
            TEXTO_SERV_ADIC_1 = _TEXTO_SERV_ADIC_1;
            VALOR_SERV_ADIC_1 = _VALOR_SERV_ADIC_1;
            FLAG_SERV_ADIC_1 = _FLAG_SERV_ADIC_1;
            COD_SERV_ADIC_2 = _COD_SERV_ADIC_2;
            TEXTO_SERV_ADIC_2 = _TEXTO_SERV_ADIC_2;
            VALOR_SERV_ADIC_2 = _VALOR_SERV_ADIC_2;
            FLAG_SERV_ADIC_2 = _FLAG_SERV_ADIC_2;
            COD_SERV_ADIC_3 = _COD_SERV_ADIC_3;
            TEXTO_SERV_ADIC_3 = _TEXTO_SERV_ADIC_3;
            VALOR_SERV_ADIC_3 = _VALOR_SERV_ADIC_3;
            FLAG_SERV_ADIC_3 = _FLAG_SERV_ADIC_3;
        }
        /// <summary>
        /// Declared in the same order as the constructor parameters, from AGENCIA_CARGO1 first to
        /// FLAG_SERV_ADIC_3 last.
        /// </summary>
        public String AGENCIA_CARGO1 { get; set; }
        public String ALBARAN { get; set; }
        public String FECHA_ALBARAN { get; set; }
        public String AGENCIA_DESTINO { get; set; }
        public String TIPO_DE_SERVICIO { get; set; }
        public String REMITENTE { get; set; }
        public String DIR_REMIT { get; set; }
        public String POBLA_REMIT { get; set; }
        public String DESTINATARIO { get; set; }
        public String DIR_DEST { get; set; }
        public String VIA_DEST { get; set; }
        public String NUMERO_DEST { get; set; }
        public String PISO_DEST { get; set; }
        public String TELEFONO_DEST { get; set; }
        public String POBLA_DEST { get; set; }
        public String CPOSTAL_DEST { get; set; }
        public String BULTOS { get; set; }
        public String KILOS { get; set; }
        /// <summary>
        /// MONEDA_REEMB, MONEDAVM and MONEDAPD are each declared directly before REEMBOLSOS,
        /// VALOR_MERC and PORTES_DEBIDOS respectively. The class does not link them, so a caller
        /// that changes one must update the other itself.
        /// </summary>
        public String MONEDA_REEMB { get; set; }
        public String REEMBOLSOS { get; set; }
        public String DESCONOCIDO1 { get; set; }
        public String MONEDAVM { get; set; }
        public String VALOR_MERC { get; set; }
        public String MONEDAPD { get; set; }
        public String PORTES_DEBIDOS { get; set; }
        public String OBSERVACIONES { get; set; }
        /// <summary>
        /// BULTOS, KILOS, DOCUMENTOS, PAQUETES and the three size properties hold text. So "3" and
        /// "03" are different values, and no arithmetic is possible without parsing first.
        /// </summary>
        public String DOCUMENTOS { get; set; }
        public String PAQUETES { get; set; }
        public String ANCHO { get; set; }
        public String ALTO { get; set; }
        public String LARGO { get; set; }
        public String HORA { get; set; }
        public String ANTICIPO { get; set; }
        public String ALBARAN_CLIENTE { get; set; }
        public String GESTION_REM { get; set; }
        public String GESTION_DEST { get; set; }
        /// <summary>
        /// SABADO, CON_RETORNO, CON_CONTROL and the FLAG_ properties look like switches but are
        /// strings. Whatever text a caller uses for yes or no is stored unchanged.
        /// </summary>
        public String SABADO { get; set; }
        public String CON_RETORNO { get; set; }
        public String AGENCIA_ORIGEN1 { get; set; }
        public String COBRO_C_CLIENTE { get; set; }
        public String AGENCIA_CARGO2 { get; set; }
        public String COD_CLIENTE { get; set; }
        public String AGENCIA_ORIGEN2 { get; set; }
        public String DESCONOCIDO2 { get; set; }
        public String REFERENCIA { get; set; }
        public String RUTA { get; set; }
        public String FECHA_LLEGADA { get; set; }
        public String FECHA_REPARTO { get; set; }
        public String ID_VERIFICACION { get; set; }
        public String RESERVADO1 { get; set; }
        public String ID_EN_DESTINO { get; set; }
        public String CON_CONTROL { get; set; }
        public String DEPARTAMENTO { get; set; }
        /// <summary>
        /// The four properties from EMAILDESTINA to TELSMSDESTINA and the four from SMSCLIENTE to
        /// TXTEMAILCLIENTE use the same stems, but in a different order, with DE_PARTE_DE and
        /// PREGUNTAR_POR between them. Code that maps one set onto the other has to match by name,
        /// not by position.
        /// </summary>
        public String EMAILDESTINA { get; set; }
        public String TXTEMAILDESTINA { get; set; }
        public String SMSDESTINATARIO { get; set; }
        public String TELSMSDESTINA { get; set; }
        public String DE_PARTE_DE { get; set; }
        public String PREGUNTAR_POR { get; set; }
        public String SMSCLIENTE { get; set; }
        public String TELSMSCLIENTE { get; set; }
        public String EMAILCLIENTE { get; set; }
        public String TXTEMAILCLIENTE { get; set; }
        public String RESERVADO2 { get; set; }
        public String RESERVADO3 { get; set; }
        public String RESERVADO4 { get; set; }
        public String RESERVADO5 { get; set; }
        public String RESERVADO6 { get; set; }
        public String RESERVADO7 { get; set; }
        /// <summary>
        /// The four FINAL_ACT properties and COMPROBACION_ID are independent strings. Nothing here
        /// relates VALUE1_FINAL_ACT to VALUE2_FINAL_ACT or checks either against OPERA_FINAL_ACT.
        /// </summary>
        public String VALUE1_FINAL_ACT { get; set; }
        public String VALUE2_FINAL_ACT { get; set; }
        public String OPERA_FINAL_ACT { get; set; }
        public String COD_FINAL_ACT { get; set; }
        public String COMPROBACION_ID { get; set; }
        public String NO_GEST_ENTREGA { get; set; }
        public String CPOSTAL_ORIGEN { get; set; }
        public String TELEFONO_DEST_2 { get; set; }
        public String COD_SERV_ADIC_1 { get; set; }
        public String TEXTO_SERV_ADIC_1 { get; set; }
        public String VALOR_SERV_ADIC_1 { get; set; }
        public String FLAG_SERV_ADIC_1 { get; set; }
        public String COD_SERV_ADIC_2 { get; set; }
        public String TEXTO_SERV_ADIC_2 { get; set; }
        public String VALOR_SERV_ADIC_2 { get; set; }
        public String FLAG_SERV_ADIC_2 { get; set; }
        public String COD_SERV_ADIC_3 { get; set; }
        public String TEXTO_SERV_ADIC_3 { get; set; }
        public String VALOR_SERV_ADIC_3 { get; set; }
        /// <summary>
        /// Last property and last constructor parameter, 89th in both lists. Anything added after
        /// it must be appended in the same place in both constructors.
        /// </summary>
        public String FLAG_SERV_ADIC_3 { get; set; }
    }
    

}
