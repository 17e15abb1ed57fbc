using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        #region Funciones
        /// <summary>
        /// Builds one shipment line for a single delivery note. Remitente and Destinatario are
        /// dereferenced field by field, so both must be non-null or the call throws
        /// NullReferenceException. The line mixes date orders: FECHA_ALBARAN is year-month-day,
        /// while the arrival and delivery dates are day-month-year, all taken from the same Fecha.
        /// </summary>
        private string Tourline_Data_2_28_2004_Txt_Linea(AlbaranVO _v)
        {
            // Holds every field as a string so that the concatenation at the end only has to
            // follow the layout order.
            Beltatra.FACT.VO.Exportacion.Tourline_SGC_In_01_VO tourlineSGC = new Beltatra.FACT.VO.Exportacion.Tourline_SGC_In_01_VO();

            /* 0. AGENCIA CARGO  Formato A6 - Agencia que paga el portes */
            tourlineSGC.AGENCIA_CARGO1 = TED(_v.AgenciaOrigenCodigo, ' ', 6, true);
            /* 1. Nº ALBARAN Formato N9 */
            tourlineSGC.ALBARAN = _v.Albaran.ToString("000000000");
            /* 2. FECHA ALBARAN Formato F Máscara de aaaammdd  */
            tourlineSGC.FECHA_ALBARAN = _v.Fecha.ToString("yyyyMMdd");
            /* 3. AGENCIA DESTINO Formato A6 Código de la agencia de destino que asigna Tourline */
            tourlineSGC.AGENCIA_DESTINO = TED(_v.AgenciaDestinoCodigo, ' ', 6, true);
            /* 4. TIPO DE SERCICIO Formato A4 */
            tourlineSGC.TIPO_DE_SERVICIO = TED(_v.ArticuloCodigo, ' ', 4, true);
            /* 5. REMITENTE Formato A30 */
            tourlineSGC.REMITENTE = TED(_v.Remitente.Nombre, ' ', 30, true);
            /* 6. DIRECCIÓN DEL REMITENTE Formato A30 */
            tourlineSGC.DIR_REMIT = TED(_v.Remitente.Direccion, ' ', 30, true);
            /* 7. POBLACIÓN DEL REMITENTE Formato A30 */
            tourlineSGC.POBLA_REMIT = TED(_v.Remitente.Poblacion, ' ', 30, true);
            /* 8. DESTINATARIO Formato A30 */
            tourlineSGC.DESTINATARIO = TED(_v.Destinatario.Nombre, ' ', 30, true);
            /* 9. DIRECCIÓN DESTINATARIO Formato A50 */
            tourlineSGC.DIR_DEST = TED(_v.Destinatario.Direccion, ' ', 50, true);
            /* 10. DIRECCIÓN DESTINATARIO - VIA PÚBLICA Formato A3, PPP = PLAZA PASAJE - PJE = PASEO PASAJE - PTIDA = PARTIDA */
            tourlineSGC.VIA_DEST = TED(_v.Destinatario.Via, ' ', 3, false);
            /* 11. DIRECCIÓN DESTINATARIO - NUMERO DE CALLE Formato A4, SN = SIN NUMERO */
            tourlineSGC.NUMERO_DEST = TED(_v.Destinatario.Numero, ' ', 4, false);
            /* 12. DIRECCIÓN DESTINATARIO - PISO */
            tourlineSGC.PISO_DEST = TED(_v.Destinatario.Piso, ' ', 10, false);
            /* 13. TELEFONO DESTINATARIO Formato A12 */
            tourlineSGC.TELEFONO_DEST = TED(_v.Destinatario.Telefono, ' ', 12, false);
            /* 14. POBLACIÓN DESTINATARIO Formato A50 */
            tourlineSGC.POBLA_DEST = TED(_v.Destinatario.Poblacion, ' ', 50, false);
            /* 15. CÓDIGO POSTAL DESTINATARIO Formato A5 */
            tourlineSGC.CPOSTAL_DEST = TED(_v.Destinatario.CodigoPostal, ' ', 5, false);
            /* 16. BULTOS Formato N3 */
            tourlineSGC.BULTOS = NEC(_v.Bultos, 3);
            /* 17. KILOS Formato N5 */
            tourlineSGC.KILOS = _v.Peso.ToString("00000");
            /* 18. MONEDA REEMBOLSO Formato A3 */
            tourlineSGC.MONEDA_REEMB = "EUR";
            /* 19. REEMBOLSO Formato N9.2 - Sin el punto de decimales */
            tourlineSGC.REEMBOLSOS = (_v.Reembolso * 100).ToString("00000000000");
            /* 20. DESCONOCIDO Formato A30 - Siempre Vacío */
            tourlineSGC.DESCONOCIDO1 = TED("", ' ', 30, false);
            /* 21. MONEDA VALOR MERCANCIA Formato A3 */
            tourlineSGC.MONEDAVM = "EUR";
            /* 22. VALOR DE LA MERCANCIA Formato N9.2 - Sin el punto de decimales */
            tourlineSGC.VALOR_MERC = (_v.Valor * 100).ToString("00000000000");
            /* 23. MONEDA PORTES DEBIDOS Formato A3 */
            tourlineSGC.MONEDAPD = "EUR";
            /* 24. PORTES DEBIDOS Formato N9.2 - Sin el punto de decimales */
            tourlineSGC.PORTES_DEBIDOS = (_v.Total * 100).ToString("00000000000");
            /* 25. OBSERVACIONES Formato A100 */
            tourlineSGC.OBSERVACIONES = TED(_v.Observaciones, ' ', 100, false);
            /* 26. DOCUMENTOS Formato A1 -  X Tiene los documentos a recoger 
             * _ No tiene, vacio */
            tourlineSGC.DOCUMENTOS = " ";
            /* 27. PAQUETES Formato N3 */
            tourlineSGC.PAQUETES = NEC(_v.Bultos, 3);
            /* 28. ANCHO Formato N5 */
            tourlineSGC.ANCHO = ((int)Math.Floor(_v.Ancho)).ToString("00000");
            /* 29. ALTO Formato N5 */
            tourlineSGC.ALTO = ((int)Math.Floor(_v.Alto)).ToString("00000");
            /* 30. LARGO Formato N5 */
            tourlineSGC.LARGO = ((int)Math.Floor(_v.Largo)).ToString("00000");
            /* 31. HORA SALIDA */
            tourlineSGC.HORA = _v.Creado.ToString("HH:mm");
            /* 32. ANTICIPO Formato N9.2 - Sin el punto de decimales */
            tourlineSGC.ANTICIPO = (_v.Anticipo * 100).ToString("00000000000");
            /* 33. ALBARAN CLIENTE Formato N9 - Número del Albarán del cliente en su sistema de gestión */
            tourlineSGC.ALBARAN_CLIENTE = TED("", ' ', 9, false);
            /* 34. GESTION REMITENTE Formato A1 - X = Gestión a cargo del remitente,
             * _ = Otra situación que no sea a cargo del remitente */
            tourlineSGC.GESTION_REM = _v.GestionOrigen ? "X" : " ";
            /* 35. GESTIÓN DESTINATARIO Formato A1 - X = Gestión a cargo del destinatario
             * _ = Otra situación que no sea a cargo del destinatario */
            tourlineSGC.GESTION_DEST = _v.GestionDestino ? "X" : " ";
            /* 36. SABADO Formato A1 - X = Servicio en Sábado - _ = Otra situación que no sea Servicio en Sábado */
            tourlineSGC.SABADO = _v.SabadoEntrega ? "X" : " ";
            /* 37. CON RETORNO Formato A1 - X Con Retorno - _ = Otra situación que no sea con retorno */
            tourlineSGC.CON_RETORNO = _v.RetornoCon ? "X" : " ";
            /* 38. AGENCIA ORIGEN  Es el código de la Agencia Origen del albarán.  Formato A6 */
            tourlineSGC.AGENCIA_ORIGEN1 = TED(_v.AgenciaOrigenCodigo, ' ', 6, true);
            /* 39. COBRO C CLIENTE Formato N9.2 - Sin el punto de decimales */
            tourlineSGC.COBRO_C_CLIENTE = (_v.CobrarCuentaCliente * 100).ToString("00000000000");
            /* 40. AGENCIA CARGO Formato A6 - Agencia que cobra el c/cliente */
            tourlineSGC.AGENCIA_CARGO2 = TED(_v.AgenciaCargoCodigo, ' ', 6, true);
            /* 41. CÓDIGO DEL CLIENTE Formato A5 - Código asignado por Tourline */
            tourlineSGC.COD_CLIENTE = TED(_v.ClienteCodigo, ' ', 5, true);
            /* 42. AGENCIA ORIGEN Formato A6 - Código de la agencia que hace la recogida en origen */
            tourlineSGC.AGENCIA_ORIGEN2 = TED(_v.AgenciaOrigenCodigo, ' ', 6, true);
            /* 43. DESCONOCIDO Formato A12 - Siempre en blanco */
            tourlineSGC.DESCONOCIDO2 = TED(" ", ' ', 12, false);
            /* 44. REFERENCIA Formato A30 */
            tourlineSGC.REFERENCIA = TED(_v.Referencia1, ' ', 30, false);
            /* 45. RUTA Formato N6 - Ruta logistica asignada por tourline - Siempre ceros  */
            tourlineSGC.RUTA = "000000";
            /* 46. FECHA PREVISTA LLEGADA Formato F */
            tourlineSGC.FECHA_LLEGADA = _v.Fecha.ToString("ddMMyyyy");
            /* 47. FECHA PREVISTA REPARTO Formato F */
            tourlineSGC.FECHA_REPARTO = _v.Fecha.ToString("ddMMyyyy");

            // Field order here is the record layout. Fields are joined with no separators, so
            // reordering, dropping or resizing one shifts every field after it. Numeric fields are
            // zero-padded to their layout width. For example, Albaran 1234 is written as
            // 000001234.
            return
            tourlineSGC.AGENCIA_CARGO1 +
            tourlineSGC.ALBARAN +
            tourlineSGC.FECHA_ALBARAN +
            tourlineSGC.AGENCIA_DESTINO +
            tourlineSGC.TIPO_DE_SERVICIO +
            tourlineSGC.REMITENTE +
            tourlineSGC.DIR_REMIT +
            tourlineSGC.POBLA_REMIT +
            tourlineSGC.DESTINATARIO +
            tourlineSGC.DIR_DEST +
            tourlineSGC.VIA_DEST +
            tourlineSGC.NUMERO_DEST +
            tourlineSGC.PISO_DEST +
            tourlineSGC.TELEFONO_DEST +
            tourlineSGC.POBLA_DEST +
            tourlineSGC.CPOSTAL_DEST +
            tourlineSGC.BULTOS +
            tourlineSGC.KILOS +
            tourlineSGC.MONEDA_REEMB +
            tourlineSGC.REEMBOLSOS +
            tourlineSGC.DESCONOCIDO1 +
            tourlineSGC.MONEDAVM +
            tourlineSGC.VALOR_MERC +
            tourlineSGC.MONEDAPD +
            tourlineSGC.PORTES_DEBIDOS +
            tourlineSGC.OBSERVACIONES +
            tourlineSGC.DOCUMENTOS +
            tourlineSGC.PAQUETES +
            tourlineSGC.ANCHO +
            tourlineSGC.ALTO +
            tourlineSGC.LARGO +
            tourlineSGC.HORA +
            tourlineSGC.ANTICIPO +
            tourlineSGC.ALBARAN_CLIENTE +
            tourlineSGC.GESTION_REM +
            tourlineSGC.GESTION_DEST +
            tourlineSGC.SABADO +
            tourlineSGC.CON_RETORNO +
            tourlineSGC.AGENCIA_ORIGEN1 +
            tourlineSGC.COBRO_C_CLIENTE +
            tourlineSGC.AGENCIA_CARGO2 +
            tourlineSGC.COD_CLIENTE +
            tourlineSGC.AGENCIA_ORIGEN2 +
            tourlineSGC.DESCONOCIDO2 +
            tourlineSGC.REFERENCIA +
            tourlineSGC.RUTA +
            tourlineSGC.FECHA_LLEGADA +
            tourlineSGC.FECHA_REPARTO;


        }
        /// <summary>
        /// Ignores _List and returns Ok = true with no lines. The caller gets only the message in
        /// Informacion.
        /// </summary>
        private ResultVO<AlbExportInfoVO> Mi_Tourline_Antiguo_Txt(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> RetVO = new ResultVO<AlbExportInfoVO>
            {
                Value = new Beltatra.FACT.VO.Exportacion.AlbExportInfoVO(),
                Ok = true
            };

            AlbExportInfoVO Exp = new AlbExportInfoVO();

            RetVO.Value.Informacion = string.Empty;
            // Lineas and Errores are always created, even when nothing is exported, so callers can
            // enumerate them without a null check.
            RetVO.Value.Lineas = new List<string>();
            RetVO.Value.Errores = new BindingList<ProgresoLinVO>();
             
            // This text replaces the empty Informacion set above. It is informational only and
            // leaves Ok true.
            RetVO.Value.Informacion = "De momento en desarrollo la exportación a formato Tourline.";

            if (RetVO.Value.Errores.Count > 0)
            {
                RetVO.Ok = false;
                RetVO.Message = RetVO.Value.Errores.Count.ToString() + " Errores";
            }
            return RetVO;
        }
        /// <summary>
        /// Returns an empty string for any note, whatever its content.
        /// </summary>
        private string Mi_Tourline_Viejo_Txt_Linea(AlbaranVO a)
        {

            return string.Empty;
        }
        /// <summary>
        /// Returns Ok = true with no lines and a "not implemented" message. Callers must look at
        /// Lineas or Informacion, not only at Ok, to tell that nothing was exported.
        /// </summary>
        private ResultVO<AlbExportInfoVO> Mi_Tourline_Excel_Antiguo(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> RetVO = new ResultVO<AlbExportInfoVO>
            {
                Value = new Beltatra.FACT.VO.Exportacion.AlbExportInfoVO(),
                Ok = true
            };

            AlbExportInfoVO Exp = new AlbExportInfoVO();

            RetVO.Value.Informacion = string.Empty;
            RetVO.Value.Lineas = new List<string>();
            RetVO.Value.Errores = new BindingList<ProgresoLinVO>();

            RetVO.Value.Informacion = "FORMATO NO IMPLEMENTADO";

            return RetVO;
        }
        /// <summary>
        /// Same contract as the other unimplemented formats: Ok = true, an empty Lineas and only
        /// the "FORMATO NO IMPLEMENTADO" text.
        /// </summary>
        private ResultVO<AlbExportInfoVO> Mi_Tourline_Antiguo_Viejo_Cliente_Unico(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> RetVO = new ResultVO<AlbExportInfoVO>
            {
                Value = new Beltatra.FACT.VO.Exportacion.AlbExportInfoVO(),
                Ok = true
            };

            AlbExportInfoVO Exp = new AlbExportInfoVO();

            RetVO.Value.Informacion = string.Empty;
            RetVO.Value.Lineas = new List<string>();
            RetVO.Value.Errores = new BindingList<ProgresoLinVO>();

            RetVO.Value.Informacion = "FORMATO NO IMPLEMENTADO";

            return RetVO;
        }
        /// <summary>
        /// Same contract as the other unimplemented formats: Ok = true, an empty Lineas and only
        /// the "FORMATO NO IMPLEMENTADO" text.
        /// </summary>
        private ResultVO<AlbExportInfoVO> Mi_Tourline_Excel_Nuevo(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> RetVO = new ResultVO<AlbExportInfoVO>
            {
                Value = new Beltatra.FACT.VO.Exportacion.AlbExportInfoVO(),
                Ok = true
            };

            AlbExportInfoVO Exp = new AlbExportInfoVO();

            RetVO.Value.Informacion = string.Empty;
            RetVO.Value.Lineas = new List<string>();
            RetVO.Value.Errores = new BindingList<ProgresoLinVO>();

            RetVO.Value.Informacion = "FORMATO NO IMPLEMENTADO";

            return RetVO;
        }

        /// <summary>
        /// Prepara la información de exportación del informe de albaranes
        /// </summary>
        /// <param name="_List"></param>
        /// <returns></returns>
        private ResultVO<AlbExportInfoVO> FACT_Albaranes_Informe_01_Xls(BindingList<AlbaranVO> _List)
        {
            // On a null or empty list this returns early with Ok = true, and Informacion holds
            // only the method name. Otherwise the count is appended with no separator. For
            // example, 12 notes give "FACT_Albaranes_Informe_01_XlsExportando 12".
            ResultVO<AlbExportInfoVO> RetVO = new ResultVO<AlbExportInfoVO>
            {
                Value = new Beltatra.FACT.VO.Exportacion.AlbExportInfoVO(),
                Ok = true
            };

            // Resets the instance-level error list, which is a separate collection from
            // RetVO.Value.Errores created below. Errores from a previous call on the same instance
            // are therefore dropped.
            this.Errores = new BindingList<ProgresoLinVO>();

            RetVO.Value.Informacion = string.Empty;
            RetVO.Value.Lineas = new List<string>();
            RetVO.Value.Errores = new BindingList<ProgresoLinVO>();

            RetVO.Value.Informacion = "FACT_Albaranes_Informe_01_Xls";

            // A null list and an empty list take the same path, and neither one is reported as a
            // failure.
            if (_List == null || _List.Count < 1)
            {
                return RetVO;
            }

            // Añadimos titulo inicial
            RetVO.Value.Informacion += "Exportando " + _List.Count.ToString();

            return RetVO;
        }
        #endregion
        #region Funciones Publicas
        /// <summary>
        /// Passes straight through to a new FacturasBLL on every call. Dates, clients, route,
        /// articles and destination zones go on unchanged, with no checks here on their order or on
        /// null arrays.
        /// </summary>
        public ResultVO<DataTable> FACT_Albaranes_Informe_01(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos)
        {
            FacturasBLL facBLL = new FacturasBLL();
            return facBLL.FACT_Albaranes_Informe_01( _FechaI, _FechaO, _Clientes, _RutaCodigo, _ArticulosCodigos, _ZonasDestinoCodigos);

        }
        /// <summary>
        /// Same pass-through as FACT_Albaranes_Informe_01: nothing is checked or transformed at
        /// this layer.
        /// </summary>
        public ResultVO<DataTable> FACT_Albaranes_Diario(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, int _RutaCodigo, string[] _ArticulosCodigos, string[] _ZonasDestinoCodigos)
        {
            FacturasBLL facBLL = new FacturasBLL();
            return facBLL.FACT_Albaranes_Diario(_FechaI, _FechaO, _Clientes, _RutaCodigo, _ArticulosCodigos, _ZonasDestinoCodigos);
        }
        /// <summary>
        /// Date-range accounting export, handed to FacturasBLL unchanged. Any handling of _FechaI
        /// later than _FechaO happens there.
        /// </summary>
        public ResultVO<DataTable> FACT_Facturas_Formato_A3(DateTime _FechaI, DateTime _FechaO)
        {
            FacturasBLL facBLL = new FacturasBLL();
            return facBLL.FACT_Facturas_Formato_A3(_FechaI, _FechaO);
        }
        /// <summary>
        /// Date-range accounting export, handed to FacturasBLL unchanged. Any handling of _FechaI
        /// later than _FechaO happens there.
        /// </summary>
        public ResultVO<DataTable> FACT_Facturas_Formato_GestiPlus(DateTime _FechaI, DateTime _FechaO)
        {
            FacturasBLL facBLL = new FacturasBLL();
            return facBLL.FACT_Facturas_Formato_GestiPlus(_FechaI, _FechaO);
        }

        #endregion

    }
}
