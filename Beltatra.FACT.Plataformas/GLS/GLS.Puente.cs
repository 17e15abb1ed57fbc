/*
 * Sends a list of delivery notes one at a time through the single-note overload of
 * AlbaranTransmitirComoPuente, and reports the outcome of each note on the shared ProgresoVO. The
 * batch method resets that progress object, passes the same instance to each per-note call, adds
 * an OK or ERROR line per note, then adds a success total and calls Final. Two private helpers
 * turn error codes into longer Spanish explanations. TraductorDeErrores tests a chain of prefixes,
 * and TraductorDeErroresEnvio does an exact dictionary lookup with one prefix case and a fallback
 * text for unknown codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        #region METODO Puente

        #region Albarán

        /// <summary>Marca los albaranes con enviados</summary>
        /// <param name="_Alb">Albaranes a informar para puente</param>
        /// <returns>Resultado</returns>
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            // The result is set to Ok before the loop and is never changed, so the method reports
            // success even when every note fails or the run is cancelled; callers learn about
            // failures only from the errors added to _p.
            ResultVO r = new ResultVO();
            r.Ok = true;

            // The progress counters are reset before any note is processed, so Maximo equals the
            // number of notes; Contador reaches Maximo only when the loop runs to the end without
            // being cancelled.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;

            // correctos counts only the notes whose per-note result was Ok. The label in item is
            // overwritten on each pass and is used for both the OK line and the ERROR line.
            int correctos=0;
            string item = String.Empty;
            for (int i = 0; i < _Alb.Count; i++)
            {
                // Cancellation is checked before Contador is incremented, so after a cancel
                // Contador equals the number of notes actually attempted. The summary and Final
                // below still run after the break.
                if (_p.EsCancelar) break;
                _p.Contador++;
                // Every element must be an Albaran0VO: with "as", any other element type becomes
                // null, and reading its properties throws. For note 123, client C1 and article A9,
                // the label is "[Albaran 123 Cliente C1 Articulo A9] ".
                item = string.Format("[Albaran {0} Cliente {1} Articulo {2}] ", (_Alb[i] as Albaran0VO).Albaran, (_Alb[i] as Albaran0VO).ClienteCodigo, (_Alb[i] as Albaran0VO).ArticuloCodigo);

                // The same progress object goes to the per-note overload, so any entries it writes
                // end up in the same log as the OK and ERROR lines written here.
                ResultVO<AlbaranVO> res = AlbaranTransmitirComoPuente(_Alb[i], _p);

                // A failed note is logged as an error with its message and the loop moves on; one
                // failure never stops the batch.
                if (!res.Ok)
                    _p.ErrorAdd("[ERROR] " + item + ": " + res.Message);
                else
                {
                    correctos++;
                    // Successful notes are logged with the message returned by the per-note call,
                    // which may be empty.
                    _p.InfoAdd("[OK] " + item + ": " + res.Message);
                }
            }

            // The total counts only successes. For example, 5 notes with 2 failures logs 3, and a
            // run cancelled after 2 good notes logs 2.
            _p.InfoAdd("[Total] albaranes transmitidos:" + correctos.ToString());

            // Final is called after the summary line, so the total is already in the log when the
            // progress object is finalized.
            _p.Final();
            return r;
        }

        #endregion
        #endregion

        #region LibreriaPrivada

        /// <summary>
        /// Traduce el error de una manera más entendible
        /// </summary>
        /// <param name="item">Error a traducir</param>
        /// <returns>Mensaje de error a entener</returns>
        private string TraductorDeErrores(string item)
        {
            // itemTraducido is item with a period added. The prefixes tested on it contain no
            // period, so each test gives the same answer as the same test on item, and every
            // return uses item, so the period never reaches the output.
            string itemTraducido = item + ".";
            // Codes are matched by prefix, and the first match in this order wins. A code with
            // trailing detail, such as "INVALID_COUNTRY ES", still gets its explanation. Each
            // verbatim literal starts with a line break, so the result is the original code
            // followed by the explanation on new lines. A null item throws at the first
            // StartsWith.
            if (item.StartsWith("INVALID_CODE_SENDER")) return item + @"
Nuestros para comprobar que no ha habido un error en los datos que nos has enviado. 
Si el error persiste debemos dar de alta el remitente.";
            if (item.StartsWith("INVALID_COUNTRY")) return item + @"
El país del destinatario está vacío o no existe.";
            // The zip code, city and address cases share a first explanation line, which follows
            // directly after the code. The zone case below puts that same line last.
            if (item.StartsWith("INVALID_ZIPCODE")) return item + @"
Prova primén configurar el codigo postal en URBANO*.
El código postal del destinatario no existe.";
            if (item.StartsWith("INVALID_CITY")) return item + @"
Prova primén configurar el codigo postal en URBANO*.
La ciudad del destinatario está vacía o no existe.";
            if (item.StartsWith("INVALID_ADDRESS")) return item + @"
Prova primén configurar el codigo postal en URBANO*.
El código de la calle no existe en nuestra base de datos.";
            if (item.StartsWith("EMPTY_RECIPIENT_NAME")) return item + @"
El nombre del destinatario está vacío o no existe.";
            if (item.StartsWith("EMPTY_RECIPIENT_CONTACT")) return item + @"
El nombre de contacto del destinatario está vacío o no existe.";
            if (item.StartsWith("INVALID_RECIPIENT_PHONE")) return item + @"
El campo telefono tiene mal formato, solo puede contener digitos.";
            if (item.StartsWith("INVALID_CODE_ROUTE")) return item + @"
El código de ruta que nos has pasado no existe, es inválido o está vacío.
Primero envía el bulto GLS antes de reetiquetar.";
            if (item.StartsWith("INVALID_ZONE")) return item + @"
El código postal del origen no es válido.
Revisa los datos del emisor.
Prova primén configurar el codigo postal en URBANO*.";
            if (item.StartsWith("INVALID_LABEL_TYPE")) return item + @"
El código de etiqueta es incorrecto.
Comunícalo al administrador del sistema.";
            if (item.StartsWith("INICIO_FECHA_INVALIDA")) return item + @"
La fecha solicitada para realizar la recogida no es correcta.
Esta no puede ser anterior al momento de realizar la llamada y debe tener una antelación inferior a 10 días. 
Revisa el campo fecha de servicio.";
            if (item.StartsWith("FIN_FECHA_INVALIDA")) return item + @"
El campo fecha fin solo puede tener valor cuando tambien ha sido informado hora de inicio y hora fin.
La fecha de diálogo con el PDA no puede ser inferior a este último. 
Revisa el campo fecha de servicio.";
            if (item.StartsWith("EMPTY_INICIO")) return item + @"
hora de inicio no puede estar vacío.";
            if (item.StartsWith("EMPTY_FIN")) return item + @"
El campo hora de fin no puede estar vacío.";
            if (item.StartsWith("INVALID_MAX_NUM_REGS")) return item + @"
El número maximo de registros no es correcto.";

            // From here on the tests run against itemTraducido, not item, but the match results
            // are the same as testing item directly.
            if (itemTraducido.StartsWith("INVALID_MAX_ROW")) return item + @"
El número maximo de filas para la ruta debe ser superior a 0.";
            if (itemTraducido.StartsWith("INVALID_TOTAL_QUANTITY")) return item + @"
Revisa el número de bultos indicados.";
            if (itemTraducido.StartsWith("INVALID_TOTAL_DECIMAL_VOLUME")) return item + @"
Revisa el campo valor.";
            if (itemTraducido.StartsWith("INVALID_TOTAL_WEIGHT")) return item + @"
Revisa el campo peso.";
            if (itemTraducido.StartsWith("INVALID_ID")) return item + @"
Revisa el campo envío.";
            // string.Concat appends a second literal to the explanation. That literal starts with
            // a space rather than a line break, so its list of configuration keys continues on the
            // same line as the final "CFG*." sentence.
            if (itemTraducido.StartsWith("INVALID_SENDER_ADDRESS")) return string.Concat(item + @"
Los datos del emisor están vacíos o no existen.
Revisa la configuración en CFG*.", 
@" gls1=CODIGO CLIENTE&gls2=CODIGO DEPARTAMENTO&gls3=DIRECCION ENVIO&gls4=-&gls5=-&gls6=-&gls7=-&gls8=-&gls9=-&gls10=-&gls11=ETIQUETAS WEB&gls12=FECHA COLECTA&gls13=GLOBAL&gls14=PAQ&gls15=FDS&gls16=COBROSPUDPAD&gls17=REBOTESPAQ&gls18=MAX LIJIT KGS.&gls19=COBROSPAQ&gls20=REBOTESPUD&gls21=FDS_PASS&gls22=LARGODIRECCION&gls23=BULTOS&gls24=COLECTA&gls25=EMAIL&gls26=RUTA_ETIQUETA_UNICA&gls27=I/O FORMATO ENTRADA/SALIDA&gls28=FRANJAS HORARIAS&gls29=-&gls30=-");
            if (itemTraducido.StartsWith("SHIPMENT_ID_EXIST")) return item + @"
El campo número de envío ya existe.";
            if (itemTraducido.StartsWith("NO_SERVICE")) return item + @"
Revisa el campo cobertura.";
            if (itemTraducido.StartsWith("SERVICE_PARAM")) return item + @"
Revisa el campo cobertura.";
            if (itemTraducido.StartsWith("INVALID_AMOUNT")) return item + @"
Revisa el campo valor.
El importe del contrareembolso o valor no puede estar vacío y debe ser mayor que cero.";
            if (itemTraducido.StartsWith("EMPTY_DATE")) return item + @"
Revisa el campo fecha.";
            if (itemTraducido.StartsWith("INVALID_NUM_SHIP_SEQ_PARAM")) return item + @"
Revisa el campo Id2 Pos.
Revisa el campo Id2 Chain.";
            if (itemTraducido.StartsWith("EMPTY_REFERENCE")) return item + @"
Revisa el campo la referencia interna.";
            if (itemTraducido.StartsWith("EMPTY_ALPHANUM_1")) return item + @"
Revisa el campo la referencia del cliente 1.";
            if (itemTraducido.StartsWith("USER_NOT_EXIST")) return item + @"
Revisa el campo la referencia del cliente 1.";
            if (itemTraducido.StartsWith("NUMERO_EXPEDICION_INVALIDO")) return item + @"
El número de expedición no existe, es inválido o está vacío.";
            if (itemTraducido.StartsWith("NUMERO_EXPEDICION_RE_INCORRECTO")) return item + @"
Revisa el campo la referencia del cliente 2 y el campo referencia del cliente 3.";
            if (itemTraducido.StartsWith("CLIENTE_NO_PUEDE_MODIFICAR_EXPEDICION")) return item + @"
Intenta volverlo a enviar, si el error persiste contacta con nosotros.";
            if (itemTraducido.StartsWith("DATO_REQUERIDO_FALTANTE_ETIQUETAEXPEDICIONENVIO")) return item + @"
El etiquetado de este bulto no es válido porque ya se ha expedido.";
            if (itemTraducido.StartsWith("NO_EXISTE_LA_RUTA_REFERENCIA")) return item + @"
El número de ruta del bulto no es válido.";
            if (itemTraducido.StartsWith("NO_SE_ENCUENTRA_EN_EL_DEPARTAMENTO_CORRECTO")) return item + @"
El código de ruta no está asignado al departamento que estás utilizando.";
            if (itemTraducido.StartsWith("LA_RUTA_SE_PUEDE_MODIFICAR_SOLO_PARA_RUTAS_CREADAS_MANUALMENTE")) return item + @"
La ruta no pertenece al departamento en el que estás trabajando ahora. 
Para reetiquetar bultos de otro departamento debes iniciar sesión con dicho departamento.";
            // Each concatenated verbatim literal starts with a line break, so every field to check
            // appears on its own line below the summary sentence.
            if (itemTraducido.StartsWith("EMPTY_SENDER")) return item + @"
Los datos del remitente (SENDER) están incompletos." + @"
Revisa el campo remitente (SENDER)." + @"
Revisa el campo dirección (SENDER)." + @"
Revisa el campo ciudad (SENDER)." + @"
Revisa el campo país (SENDER)." + @"
Revisa el campo codigo postal (SENDER)." + @"
Revisa el campo persona de contacto (SENDER)." + @"
Revisa el campo telefono (SENDER)." + @"
Revisa la configuración en CFG*.";
            if (itemTraducido.StartsWith("NUM_SHIPMENTS_MISMATCH")) return item + @"
El campo num_shipments no coincide con el número de envíos incluidos en el bloque., revisa el codigo.";

            // An unmatched code is returned exactly as received, with no added text. This differs
            // from TraductorDeErroresEnvio, which adds a generic unknown-error line.
            return item;
        }

        /// <summary>
        /// Traduce el error del envío de una manera más entendible
        /// </summary>
        /// <param name="errorCode">Código de error a traducir</param>
        /// <returns>Mensaje de error a entener</returns>
        private string TraductorDeErroresEnvio(string errorCode)
        {
            // The table is rebuilt on every call. Lookups use the default string comparer, so
            // matching is exact and case-sensitive, unlike the prefix tests in TraductorDeErrores:
            // "INVALID_ZIPCODE 28001" finds no entry and falls through to the unknown-error text.
            // Adding a key that is already listed makes the initializer throw ArgumentException
            // each time the method runs.
            Dictionary<string, string> errores = new Dictionary<string, string>()
            {
                { "USER_NOT_AVAILABLE", "Cuenta de usuario no está disponible, revisa la configuración en CFG*. gls1=USUARIO&gls3=CONTRASEÑA (NO EL MD5 !!!)" },
                { "DEPARTAMENTO_INVALIDO", "El departamento no es válido, revisa la configuración en CFG*. gls2=CODIGO DEPARTAMENTO" },
                { "TOO_MANY_SHIPMENTS", "Se esta utilizando el certificado de pruebas. Pidan a GLS que les amplien el número de envios disponibles." },
                { "NUM_SHIPMENTS_MISMATCH", "El campo num_shipments no coincide con el número de envíos incluidos en el bloque, revisa el codigo." },
                { "EMPTY_ALPHANUM_1", "Revisa el campo la referencia del cliente 1." },
                { "USER_NOT_EXIST", "Revisa el campo la referencia del cliente 1." },
                { "NUMERO_EXPEDICION_INVALIDO", "El número de expedición no existe, es inválido o está vacío." },
                { "NUMERO_EXPEDICION_RE_INCORRECTO", "Revisa el campo la referencia del cliente 2 y el campo referencia del cliente 3." },
                { "CLIENTE_NO_PUEDE_MODIFICAR_EXPEDICION", "Intenta volverlo a enviar, si el error persiste contacta con nosotros." },
                { "DATO_REQUERIDO_FALTANTE_ETIQUETAEXPEDICIONENVIO", "El etiquetado de este bulto no es válido porque ya se ha expedido." },
                { "NO_EXISTE_LA_RUTA_REFERENCIA", "El número de ruta del bulto no es válido." },
                { "NO_SE_ENCUENTRA_EN_EL_DEPARTAMENTO_CORRECTO", "El código de ruta no está asignado al departamento que estás utilizando." },
                { "LA_RUTA_SE_PUEDE_MODIFICAR_SOLO_PARA_RUTAS_CREADAS_MANUALMENTE", "La ruta no pertenece al departamento en el que estás trabajando ahora. Para reetiquetar bultos de otro departamento debes iniciar sesión con dicho departamento." },
                { "INVALID_MAX_ROW", "El número maximo de filas para la ruta debe ser superior a 0." },
                { "INVALID_TOTAL_QUANTITY", "Revisa el número de bultos indicados." },
                { "INVALID_TOTAL_DECIMAL_VOLUME", "Revisa el campo valor." },
                { "INVALID_TOTAL_WEIGHT", "Revisa el campo peso." },
                { "INVALID_ID", "Revisa el campo envío." },
                { "INVALID_SENDER_ADDRESS", "Los datos del emisor están vacíos o no existen. Revisa la configuración en CFG*." },
                { "SHIPMENT_ID_EXIST", "El campo número de envío ya existe." },
                { "NO_SERVICE", "Revisa el campo cobertura." },
                { "INVALID_SHIPMENT_ID", "Revisa el campo envío." },
                { "SERVICE_PARAM", "Revisa el campo cobertura." },
                { "INVALID_AMOUNT", "Revisa el campo valor. El importe del contrareembolso o valor no puede estar vacío y debe ser mayor que cero." },
                { "EMPTY_DATE", "Revisa el campo fecha." },
                { "INVALID_DATE", "La fecha indicada no es correcta. Revisa el campo fecha." },
                { "INVALID_NUM_SHIP_SEQ_PARAM", "Revisa el campo Id2 Pos. Revisa el campo Id2 Chain." },
                { "INVALID_COUNTRY", "El país del destinatario está vacío o no existe." },
                { "INVALID_ZIPCODE", "El código postal del destinatario no existe." },
                { "INVALID_CITY", "La ciudad del destinatario está vacía o no existe." },
                { "INVALID_ADDRESS", "El código de la calle no existe en nuestra base de datos." },
                { "EMPTY_RECIPIENT_NAME", "El nombre del destinatario está vacío o no existe." },
                { "EMPTY_RECIPIENT_CONTACT", "El nombre de contacto del destinatario está vacío o no existe." },
                { "INVALID_RECIPIENT_PHONE", "El campo telefono tiene mal formato, solo puede contener digitos." },
                { "INVALID_CODE_ROUTE", "El código de ruta que nos has pasado no existe, es inválido o está vacío. Primero envía el bulto GLS antes de reetiquetar." },
                { "INVALID_ZONE", "El código postal del origen no es válido. Revisa los datos del emisor." },
                { "INVALID_LABEL_TYPE", "El código de etiqueta es incorrecto. Comunícalo al administrador del sistema." },
                { "INICIO_FECHA_INVALIDA", "La fecha solicitada para realizar la recogida no es correcta. Revisa el campo fecha de servicio." },
                { "FIN_FECHA_INVALIDA", "El campo fecha fin solo puede tener valor cuando tambien ha sido informado hora de inicio y hora fin. Revisa el campo fecha de servicio." },
                { "EMPTY_INICIO", "El campo hora de inicio no puede estar vacío." },
                { "EMPTY_FIN", "El campo hora de fin no puede estar vacío." },
                { "INVALID_MAX_NUM_REGS", "El número maximo de registros no es correcto." },
                { "EMPTY_REFERENCE", "Revisa el campo la referencia interna." },
                { "SUPERADO_VALOR_MAXIMO_M3", "Debes informar de la expedición en Custom. Revisa las medidas declaradas." }
            };

            // INCOMPLETE_SENDER is handled by prefix before the dictionary lookup and has no entry
            // in the table, so any code that begins with it, whatever follows, gets this
            // multi-line checklist. A null errorCode throws here.
            if (errorCode.StartsWith("INCOMPLETE_SENDER")) return errorCode + @"
Los datos del remitente (SENDER) están incompletos." + @"
Revisa el campo remitente (SENDER)." + @"
Revisa el campo dirección (SENDER)." + @"
Revisa el campo ciudad (SENDER)." + @"
Revisa el campo país (SENDER)." + @"
Revisa el campo codigo postal (SENDER)." + @"
Revisa el campo persona de contacto (SENDER)." + @"
Revisa el campo telefono (SENDER)." + @"
Revisa la configuración en CFG*.";

            string descripcion;
            // A found code is returned on a single line as code, dash, description. For example,
            // "EMPTY_DATE" becomes "EMPTY_DATE - Revisa el campo fecha.".
            if (errores.TryGetValue(errorCode, out descripcion))
                return errorCode + " - " + descripcion;

            // An unknown code, including the empty string, which matches neither the prefix test
            // nor any key, is returned followed by a line break and a generic message, so the
            // original code always stays visible.
            return errorCode + @"
Error desconocido, contacta con el administrador del sistema.";
        }

        #endregion
    }
}
