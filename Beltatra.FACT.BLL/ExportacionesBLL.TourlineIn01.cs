/*
 * Builds fixed-layout text export records for delivery notes (albaranes) and runs them in batches.
 * Tourline_FTP_IN_01_Txt_Linea formats each value of one AlbaranVO into a field of a
 * Tourline_SGC_In_01_VO. It then joins those fields, in a set order, into one record string.
 * Halcourier_Txt and Tourline_Data_2_28_2004_Txt share one batch pattern: start an Ok result with
 * an information text, build one line per albaran through a per-line builder, and keep every line.
 * For each line whose length differs from the expected record size, they log an error and clear
 * Ok. Both batch methods also replace the class's Errores list before they run.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        /// <summary>
        /// TOURLINE-SGC-FTP-IN-01
        /// REGISTRO: cabecera REGISTRO: línea TOTAL REGISTRO: 
        /// 995 bytes Sin Cabecera
        /// </summary>
        public string Tourline_FTP_IN_01_Txt_Linea(AlbaranVO _v)
        {
            // The VO only holds the formatted pieces for the concatenation at the end of this
            // method; a new one is built for each call.
            Tourline_SGC_In_01_VO strFTP_IN_01 = new Tourline_SGC_In_01_VO();
            // Text fields go through TED with the source value, a fill argument, a width argument
            // and a flag. The origin agency code feeds AGENCIA_CARGO1, AGENCIA_ORIGEN1 and
            // AGENCIA_ORIGEN2.
            strFTP_IN_01.AGENCIA_CARGO1 = TED(_v.AgenciaOrigenCodigo, "", 6, true);
            //COD CARGO OFICINA 1
            strFTP_IN_01.ALBARAN = _v.Albaran.ToString("000000000");
            // The albaran number just above is zero-padded to nine digits, so 123 becomes
            // "000000123". The date always uses the invariant-layout pattern of four-digit year,
            // month and day separated by dashes.
            strFTP_IN_01.FECHA_ALBARAN = _v.Fecha.ToString("yyyy-MM-dd");
            strFTP_IN_01.AGENCIA_DESTINO = TED(_v.AgenciaDestinoCodigo, "", 6, true); //COD DESTINO OFICINA
            strFTP_IN_01.TIPO_DE_SERVICIO = TED(_v.ArticuloCodigo, "", 4, true);
            strFTP_IN_01.REMITENTE = TED(_v.Remitente.Nombre, "", 30, true);
            strFTP_IN_01.DIR_REMIT = TED(_v.Remitente.Direccion, "", 30, true);
            strFTP_IN_01.POBLA_REMIT = TED(_v.Remitente.Poblacion, "", 30, true);
            strFTP_IN_01.DESTINATARIO = TED(_v.Destinatario.Nombre, "", 30, true);
            strFTP_IN_01.DIR_DEST = TED(_v.Destinatario.Direccion, "", 50, true);
            strFTP_IN_01.VIA_DEST = TED(_v.Destinatario.Via, "", 3, false);
            // NUMERO_DEST and PISO_DEST pass "0" as the fill argument, where the other destination
            // fields pass an empty string.
            strFTP_IN_01.NUMERO_DEST = TED(_v.Destinatario.Numero, "0", 4, false);
            strFTP_IN_01.PISO_DEST = TED(_v.Destinatario.Piso, "0", 10, false);
            // The destination phone is used twice: here with width 12, and again later for
            // TELSMSDESTINA with width 30.
            strFTP_IN_01.TELEFONO_DEST = TED(_v.Destinatario.Telefono, "", 12, false);
            strFTP_IN_01.POBLA_DEST = TED(_v.Destinatario.Poblacion, "", 50, false);
            strFTP_IN_01.CPOSTAL_DEST = TED(_v.Destinatario.CodigoPostal, "", 5, false);
            // BULTOS goes through NEC with width 3; PAQUETES further down repeats the same Bultos
            // value in the same way.
            strFTP_IN_01.BULTOS = NEC(_v.Bultos, 3);
            // Amounts use "0.00", which gives two decimals but no fixed width: 5.5 gives "5.50"
            // and 120 gives "120.00". The decimal separator comes from the current culture.
            strFTP_IN_01.KILOS = _v.Peso.ToString("0.00");
            strFTP_IN_01.MONEDA_REEMB = "0"; //Euro valor predefinido
            strFTP_IN_01.REEMBOLSOS = _v.Reembolso.ToString("0.00");
            // DESCONOCIDO1 and the later blank fields get an empty source value with only a width,
            // so that they hold their place in the record.
            strFTP_IN_01.DESCONOCIDO1 = TED("", "", 30, false);
            strFTP_IN_01.MONEDAVM = "0"; //Euro valor predefinido
            strFTP_IN_01.VALOR_MERC = _v.Valor.ToString("0.00");
            strFTP_IN_01.MONEDAPD = "0"; //Euro valor predefinido
            // PORTES_DEBIDOS takes the albaran Total.
            strFTP_IN_01.PORTES_DEBIDOS = _v.Total.ToString("0.00");
            strFTP_IN_01.OBSERVACIONES = TED(_v.Observaciones, "", 100, false);
            strFTP_IN_01.DOCUMENTOS = "0";
            strFTP_IN_01.PAQUETES = NEC(_v.Bultos, 3);
            // Dimensions are floored before being printed as whole numbers: 35.9 becomes "35" and
            // -0.5 becomes "-1".
            strFTP_IN_01.ANCHO = ((int)Math.Floor(_v.Ancho)).ToString("0");
            strFTP_IN_01.ALTO = ((int)Math.Floor(_v.Alto)).ToString("0");
            strFTP_IN_01.LARGO = ((int)Math.Floor(_v.Largo)).ToString("0");
            // HORA comes from the Creado timestamp, not from Fecha, and is printed on a 24-hour
            // clock.
            strFTP_IN_01.HORA = _v.Creado.ToString("HH:mm:ss");
            strFTP_IN_01.ANTICIPO = _v.Anticipo.ToString("0.00");
            strFTP_IN_01.ALBARAN_CLIENTE = "N";
            // Boolean options are written as "S" for true and "N" for false.
            strFTP_IN_01.GESTION_REM = _v.GestionOrigen ? "S" : "N";
            strFTP_IN_01.GESTION_DEST = _v.GestionDestino ? "S" : "N";
            strFTP_IN_01.SABADO = _v.SabadoEntrega ? "S" : "N";
            strFTP_IN_01.CON_RETORNO = _v.RetornoCon ? "S" : "N";
            strFTP_IN_01.AGENCIA_ORIGEN1 = TED(_v.AgenciaOrigenCodigo, "", 6, true);
            //COD ORIGEN (OFICINA)
            strFTP_IN_01.COBRO_C_CLIENTE = _v.CobrarCuentaCliente.ToString("0.00");
            // AGENCIA_CARGO2 is the only agency field filled from AgenciaCargoCodigo rather than
            // the origin code.
            strFTP_IN_01.AGENCIA_CARGO2 = TED(_v.AgenciaCargoCodigo, "", 6, true);
            //COD CARGO OFICINA 2
            strFTP_IN_01.COD_CLIENTE = TED(_v.ClienteCodigo, "", 5, true); //COD CLIENTE DESTINO
            strFTP_IN_01.AGENCIA_ORIGEN2 = TED(_v.AgenciaOrigenCodigo, "", 6, true);
            //COD ORIGEN OFICINA 2

            strFTP_IN_01.DESCONOCIDO2 = TED("", "", 12, false);

            strFTP_IN_01.REFERENCIA = TED(_v.Referencia1, "", 30, false);
            // RUTA is the constant three-character text "amb".
            strFTP_IN_01.RUTA = "amb";
            // Arrival and delivery dates both repeat the albaran date, in the same format as
            // FECHA_ALBARAN.
            strFTP_IN_01.FECHA_LLEGADA = _v.Fecha.ToString("yyyy-MM-dd");
            strFTP_IN_01.FECHA_REPARTO = _v.Fecha.ToString("yyyy-MM-dd");
            strFTP_IN_01.ID_VERIFICACION = TED(_v.Destinatario.Identificacion, "", 30, false);
            strFTP_IN_01.RESERVADO1 = TED("", "", 2, false);
            // Identificacion must not be null here, because reading Length on null throws. Any
            // non-empty value, even spaces, gives "S".
            strFTP_IN_01.ID_EN_DESTINO = (_v.Destinatario.Identificacion.Length > 0 ? "S" : "N");
            // CON_CONTROL mirrors RetornoCon, exactly like CON_RETORNO.
            strFTP_IN_01.CON_CONTROL = (_v.RetornoCon ? "S" : "N");
            strFTP_IN_01.DEPARTAMENTO = TED(_v.DepartamentoCodigo, "", 30, false);
            // Email and SMS flags are fixed at "N", while the addresses and phones next to them
            // are still copied from the albaran.
            strFTP_IN_01.EMAILDESTINA = "N";
            strFTP_IN_01.TXTEMAILDESTINA = TED(_v.Destinatario.Email, "", 128, false);
            strFTP_IN_01.SMSDESTINATARIO = "N";
            strFTP_IN_01.TELSMSDESTINA = TED(_v.Destinatario.Telefono, "", 30, false);
            strFTP_IN_01.DE_PARTE_DE = TED("", "", 128, false);
            strFTP_IN_01.PREGUNTAR_POR = TED("", "", 128, false);
            strFTP_IN_01.SMSCLIENTE = "N";
            strFTP_IN_01.TELSMSCLIENTE = TED(_v.Remitente.Telefono, "", 30, false);
            strFTP_IN_01.EMAILCLIENTE = "N";
            strFTP_IN_01.TXTEMAILCLIENTE = TED(_v.Remitente.Email, "", 128, false);
            strFTP_IN_01.RESERVADO2 = TED("", "", 30, false);
            strFTP_IN_01.RESERVADO3 = TED("", "", 128, false);
            strFTP_IN_01.RESERVADO4 = TED("", "", 30, false);
            strFTP_IN_01.RESERVADO5 = TED("", "", 6, false);
            strFTP_IN_01.RESERVADO6 = TED("", "", 128, false);
            strFTP_IN_01.RESERVADO7 = TED("", "", 128, false);
            strFTP_IN_01.VALUE1_FINAL_ACT = TED("", "", 128, false);
            strFTP_IN_01.VALUE2_FINAL_ACT = TED("", "", 128, false);
            strFTP_IN_01.OPERA_FINAL_ACT = TED("", "", 30, false);
            strFTP_IN_01.COD_FINAL_ACT = TED("", "", 30, false);
            strFTP_IN_01.COMPROBACION_ID = "N";
            strFTP_IN_01.NO_GEST_ENTREGA = "N";
            strFTP_IN_01.CPOSTAL_ORIGEN = TED(_v.Remitente.CodigoPostal, "", 5, false);
            strFTP_IN_01.TELEFONO_DEST_2 = TED("", "", 30, false);
            strFTP_IN_01.COD_SERV_ADIC_1 = TED("", "", 30, false);
            strFTP_IN_01.TEXTO_SERV_ADIC_1 = TED("", "", 256, false);
            // The three additional-service groups are identical placeholders: a blank code, blank
            // text, a value of "0.00" and the flag "N".
            strFTP_IN_01.VALOR_SERV_ADIC_1 = "0.00";
            strFTP_IN_01.FLAG_SERV_ADIC_1 = "N";
            strFTP_IN_01.COD_SERV_ADIC_2 = TED("", "", 30, false);
            strFTP_IN_01.TEXTO_SERV_ADIC_2 = TED("", "", 256, false);
            strFTP_IN_01.VALOR_SERV_ADIC_2 = "0.00";
            strFTP_IN_01.FLAG_SERV_ADIC_2 = "N";
            strFTP_IN_01.COD_SERV_ADIC_3 = TED("", "", 30, false);
            strFTP_IN_01.TEXTO_SERV_ADIC_3 = TED("", "", 256, false);
            strFTP_IN_01.VALOR_SERV_ADIC_3 = "0.00";
            strFTP_IN_01.FLAG_SERV_ADIC_3 = "N";


            // Field position in the output depends only on this concatenation order, not on the
            // order of the assignments above. Adding or moving a field therefore means editing
            // this list. The string is returned as built, without a length check in this method.
            return
                strFTP_IN_01.AGENCIA_CARGO1 +
                strFTP_IN_01.ALBARAN +
                strFTP_IN_01.FECHA_ALBARAN +
                strFTP_IN_01.AGENCIA_DESTINO +

                strFTP_IN_01.TIPO_DE_SERVICIO +
                strFTP_IN_01.REMITENTE +
                strFTP_IN_01.DIR_REMIT +
                strFTP_IN_01.POBLA_REMIT +

                strFTP_IN_01.DESTINATARIO +
                strFTP_IN_01.DIR_DEST +
                strFTP_IN_01.VIA_DEST +
                strFTP_IN_01.NUMERO_DEST +
                strFTP_IN_01.PISO_DEST +
                strFTP_IN_01.TELEFONO_DEST +
                strFTP_IN_01.POBLA_DEST +
                strFTP_IN_01.CPOSTAL_DEST +

                strFTP_IN_01.BULTOS +
                strFTP_IN_01.KILOS +
                strFTP_IN_01.MONEDA_REEMB +
                strFTP_IN_01.REEMBOLSOS +

                strFTP_IN_01.DESCONOCIDO1 +

                strFTP_IN_01.MONEDAVM +
                strFTP_IN_01.VALOR_MERC +
                strFTP_IN_01.MONEDAPD +
                strFTP_IN_01.PORTES_DEBIDOS +

                strFTP_IN_01.OBSERVACIONES +

                strFTP_IN_01.DOCUMENTOS +
                strFTP_IN_01.PAQUETES +
                strFTP_IN_01.ANCHO +
                strFTP_IN_01.ALTO +
                strFTP_IN_01.LARGO +
                strFTP_IN_01.HORA +
                strFTP_IN_01.ANTICIPO +
                strFTP_IN_01.ALBARAN_CLIENTE +
                strFTP_IN_01.GESTION_REM +

                strFTP_IN_01.GESTION_DEST +
                strFTP_IN_01.SABADO +
                strFTP_IN_01.CON_RETORNO +
                strFTP_IN_01.AGENCIA_ORIGEN1 +

                strFTP_IN_01.COBRO_C_CLIENTE +
                strFTP_IN_01.AGENCIA_CARGO2 +
                strFTP_IN_01.COD_CLIENTE +
                strFTP_IN_01.AGENCIA_ORIGEN2 +

                strFTP_IN_01.DESCONOCIDO2 +
                strFTP_IN_01.REFERENCIA +
                strFTP_IN_01.RUTA +
                strFTP_IN_01.FECHA_LLEGADA +
                strFTP_IN_01.FECHA_REPARTO +
                strFTP_IN_01.ID_VERIFICACION +
                strFTP_IN_01.RESERVADO1 +
                strFTP_IN_01.ID_EN_DESTINO +
                strFTP_IN_01.CON_CONTROL +

                strFTP_IN_01.DEPARTAMENTO +
                strFTP_IN_01.EMAILDESTINA +
                strFTP_IN_01.TXTEMAILDESTINA +
                strFTP_IN_01.SMSDESTINATARIO +
                strFTP_IN_01.TELSMSDESTINA +
                strFTP_IN_01.DE_PARTE_DE +
                strFTP_IN_01.PREGUNTAR_POR +
                strFTP_IN_01.SMSCLIENTE +
                strFTP_IN_01.TELSMSCLIENTE +

                strFTP_IN_01.EMAILCLIENTE +
                strFTP_IN_01.TXTEMAILCLIENTE +
                strFTP_IN_01.RESERVADO2 +
                strFTP_IN_01.RESERVADO3 +

                strFTP_IN_01.RESERVADO4 +
                strFTP_IN_01.RESERVADO5 +
                strFTP_IN_01.RESERVADO6 +
                strFTP_IN_01.RESERVADO7 +

                strFTP_IN_01.VALUE1_FINAL_ACT +
                strFTP_IN_01.VALUE2_FINAL_ACT +
                strFTP_IN_01.OPERA_FINAL_ACT +
                strFTP_IN_01.COD_FINAL_ACT +
                strFTP_IN_01.COMPROBACION_ID +

                strFTP_IN_01.NO_GEST_ENTREGA +
                strFTP_IN_01.CPOSTAL_ORIGEN +
                strFTP_IN_01.TELEFONO_DEST_2 +
                strFTP_IN_01.COD_SERV_ADIC_1 +

                strFTP_IN_01.TEXTO_SERV_ADIC_1 +
                strFTP_IN_01.VALOR_SERV_ADIC_1 +
                strFTP_IN_01.FLAG_SERV_ADIC_1 +
                strFTP_IN_01.COD_SERV_ADIC_2 +

                strFTP_IN_01.TEXTO_SERV_ADIC_2 +
                strFTP_IN_01.VALOR_SERV_ADIC_2 +
                strFTP_IN_01.FLAG_SERV_ADIC_2 +
                strFTP_IN_01.COD_SERV_ADIC_3 +

                strFTP_IN_01.TEXTO_SERV_ADIC_3 +
                strFTP_IN_01.VALOR_SERV_ADIC_3 +
                strFTP_IN_01.FLAG_SERV_ADIC_3;
        }

        /// <summary>
        /// Batch export whose records are expected to be exactly 461 characters, built one per
        /// albaran by Halcourier_Txt_Linea.
        /// </summary>
        ResultVO<AlbExportInfoVO> Halcourier_Txt(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> rslt = new ResultVO<AlbExportInfoVO>();
            rslt.Value = new AlbExportInfoVO();
            rslt.Ok = true;
            // Replaces the class-level Errores list with an empty one. The per-line errors from
            // this run go into rslt.Value.Errores instead.
            Errores = new BindingList<ProgresoLinVO>();

            rslt.Value.Informacion = string.Empty;
            rslt.Value.Lineas = new List<string>();
            rslt.Value.Errores = new BindingList<ProgresoLinVO>();

            rslt.Value.Informacion = "Importando...";

            // Null and empty input both return Ok = true, with no lines and only the
            // "Importando..." text.
            if (_List == null)
            {
                return rslt;
            }
            if (_List.Count < 1)
            {
                return rslt;
            }

            // The count is appended on a new line after "Importando...". For 3 albaranes the text
            // ends with "Albaranes encontrados 3".
            rslt.Value.Informacion += "\r\nAlbaranes encontrados " + _List.Count.ToString();
            int size = 461;
            for (int i = 0; i < _List.Count; i++)
            {
                // Each line is kept even when its length is wrong, so Lineas has one entry per
                // albaran, in input order.
                string dataExportLine = Halcourier_Txt_Linea(_List[i]);
                rslt.Value.Lineas.Add(dataExportLine);
                if (dataExportLine.Length != size)
                {
                    // The albaran number is printed unpadded here (123 gives "123"). The message
                    // reports the expected size, not the actual length of the line.
                    rslt.Value.Errores.Add(new ProgresoLinVO(ProgresoTipoEn.Error,
                        _List[i].Albaran.ToString() + ", con longitud erronea de " + size.ToString() + " bytes", "",
                        "", DateTime.Now));
                    // Once any line fails, Ok stays false; the remaining lines are still built and
                    // checked.
                    rslt.Ok = false;
                }
            }


            return rslt;
        }

        string Halcourier_Txt_Linea(AlbaranVO albaranVO)
        {
            return "";
        }

        /// <summary>
        /// Same batch flow as Halcourier_Txt, except that each record must be 601 characters and is
        /// built by Tourline_Data_2_28_2004_Txt_Linea.
        /// </summary>
        ResultVO<AlbExportInfoVO> Tourline_Data_2_28_2004_Txt(BindingList<AlbaranVO> _List)
        {
            ResultVO<AlbExportInfoVO> rslt = new ResultVO<AlbExportInfoVO>();
            rslt.Value = new AlbExportInfoVO();
            rslt.Ok = true;
            // Resets the shared Errores field, as in the Halcourier batch; the length errors are
            // collected in the result's own list.
            Errores = new BindingList<ProgresoLinVO>();

            rslt.Value.Informacion = string.Empty;
            rslt.Value.Lineas = new List<string>();
            rslt.Value.Errores = new BindingList<ProgresoLinVO>();

            rslt.Value.Informacion = "Importando...";

            // An empty or null list again yields an Ok result with no lines.
            if (_List == null)
            {
                return rslt;
            }
            if (_List.Count < 1)
            {
                return rslt;
            }

            rslt.Value.Informacion += "\r\nAlbaranes encontrados " + _List.Count.ToString();
            int size = 601;
            for (int i = 0; i < _List.Count; i++)
            {
                string dataExportLine = Tourline_Data_2_28_2004_Txt_Linea(_List[i]);
                rslt.Value.Lineas.Add(dataExportLine);
                // Every built line is added to Lineas before the length test, so a failing line
                // still appears in the output list.
                if (dataExportLine.Length != size)
                {
                    // Unlike the Halcourier message, the albaran here is zero-padded to nine
                    // digits, for example "000000123, con longitud erronea de 601 bytes".
                    rslt.Value.Errores.Add(new ProgresoLinVO(ProgresoTipoEn.Error,
                        _List[i].Albaran.ToString("000000000") + ", con longitud erronea de " + size.ToString() + " bytes", "",
                        "", DateTime.Now));
                    rslt.Ok = false;
                }
            }
            return rslt;
        }
    }
}
