/*
 * Seeds the stored tracking-state catalogue for one route with a fixed list of carrier state
 * codes, and writes only the entries not already stored. Every entry is stamped with the route
 * code passed in. Each entry is identified by four values: transit direction (Salida or Retorno),
 * state type (Estado, Excepción or Pendiente), a code string and the route code. The existence
 * lookup uses the same four values, so one code can appear under several directions or types as
 * separate rows. All lookups and writes go through one RutaEstadosBLL instance and share one
 * transaction, which is finalized only after the whole list has been walked. Because each entry is
 * looked up before it is written, a repeated call skips every entry the lookup already finds.
 */
using System.Collections.Generic;
using System.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Builds the full list in memory first, then checks and writes each entry in list order
        /// inside a single transaction. The result is either the first failing ResultVO returned by
        /// Grabar, passed back unchanged, or a new successful ResultVO whose Procesados holds the
        /// number of catalogue entries. On a first run for a route, every entry the lookup cannot
        /// find is written. On later runs, entries already present are skipped without being
        /// touched. Nothing here checks or alters _RutaCodigo; it is copied as given into every
        /// entry and every lookup.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {
            // The catalogue is rebuilt on every call. List order matters only as processing order:
            // the entries are grouped by direction and then by type, and a write failure part way
            // through stops at that entry. The list holds 131 entries: 28 Salida/Estado, 49
            // Salida/Excepción, 24 Salida/Pendiente, 14 Retorno/Estado and 16 Retorno/Excepción.
            // Adding an entry anywhere in this list is enough for it to be seeded the next time
            // the method runs for a route.
            List<RutaEstadoVO> listar = new List<RutaEstadoVO>();
            #region Mercancía en reparto
            // The first group holds 28 Salida/Estado entries. The constructor takes, in order: the
            // route code, the direction, the type, the code string, the description, a boolean, an
            // integer and a second boolean. For example, this entry is checked and stored under
            // the key (Salida, Estado, "273453", _RutaCodigo). Descriptions are passed verbatim,
            // including tokens such as %s or #e1; nothing in this method substitutes or parses
            // them. In this group the first boolean is true only for codes 14899, 15110, 15443 and
            // 98773. The second boolean is false in every entry of the whole list.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "273453", "Remesa distribuida en el um %s", false, 3, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "46507", "Mercancía en reparto", false, 3, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14600", "Reparto en curso – máx. 17h", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98191", "Remesa en camino al destinatario", false, 4, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98215", "Paquete recogido. Pendiente de ser entregado", false, 9, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14654", "Remesa en plataforma", false, 1, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14726", "Remesa en reparto", false, 5, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14899", "La remesa será entregada en el punto de reparto mas cercano", true, 6, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14943", "Remesa en reparto - segundo intento", false, 7, false));
            // Code 14946 appears here under Estado and again at the Excepción entry further down
            // with the same text. The two entries differ only in type and in the integer argument
            // (9 here, 7 there), so they are stored as two distinct rows.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14946", "Mercancía lista en el punto CityPaq", false, 9, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98392", "Intento de entrega no realizado", false, 15, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15012", "Destinatario ausente", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15110", "Remesa será devuelta al origen", true, 8, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15176", "Remesa no entregada", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99449", "Remesa indemenizada", false, 8, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99517", "Mercancía en reparto - última hora", false, 8, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15367", "Recepción de autorización de retirada del paquete", false, 3, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15443", "Envío interceptado con éxito. En camino de retorno", true, 1, false));
            // Code 15509 and code 17388 at the end of this group carry the same description text.
            // Because the codes differ, they are two separate keys and two separate rows.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15509", "Mercancía en reparto segunda vuelta", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99732", "Pendiente de llamar al destinatario", false, 4, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99859", "Paquete agrupado para entrega en punto de conveniencia", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99943", "Reparto Cronoentrega, en curso. Tiene 3 horas para hacer el reparto.", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "100029", "Remesa anunciada por teléfono", false, 6, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "100309", "Llamar al remitente antes de las 15h - #e1", false, 6, false));
            // Codes 98505 and 98565 also appear in the Salida/Pendiente group with different
            // descriptions. Since the type differs, each pair is two independent rows rather than
            // a collision.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98505", "Garaje no localizado", false, 4, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98565", "Remesa consolidada en HUB GLS", false, 15, false));
            // This long description is stored as one string exactly as written. The method does
            // not truncate it, so any length limit lies in Grabar or in storage. If the write
            // fails for that reason, the loop stops at this entry and returns that result.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98773", "Le informamos que no hemos podido realizar su entrega debido a obras en su comunidad. Será entregado el próximo día laborable antes de las 13h. Disculpe las molestias ocasionadas. #e1", true, 1, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Estado, "17388", "Mercancía en reparto segunda vuelta", false, 7, false));
            // The second group holds 49 Salida/Excepción entries, and every one passes false, 7,
            // false for its last three arguments. Many codes repeat ones from the Estado group,
            // such as 46507, 98191 and 14726. The type is part of the lookup key, so these never
            // match the Estado rows. Code 46507, for instance, ends up as three rows for one
            // route: (Salida, Estado), (Salida, Excepción) and (Retorno, Estado).
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "46507", "Recogida al destinatario en preventa", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98191", "Envío adem pendiente de recogida", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98215", "Paquete recogido. Pendiente de ser entregado", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98237", "Envío adem recogido en destino", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "14726", "Remesa en reparto", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "14943", "Remesa en reparto - segundo intento", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "14946", "Mercancía lista en el punto CityPaq", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98392", "Intento de entrega no realizado", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15012", "Destinatario ausente", false, 7, false));
            // The same code under Estado, 15110, passes true as the first boolean, while this
            // Excepción entry passes false. Each row keeps its own values because they are stored
            // under different keys.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15110", "Remesa será devuelta al origen", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15176", "Remesa no entregada", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "99449", "Remesa indemenizada", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "99517", "Mercancía en reparto - última hora", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15509", "Mercancía en reparto segunda vuelta", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "99732", "Pendiente de llamar al destinatario", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "99859", "Paquete agrupado para entrega en punto de conveniencia", false, 7, false));
            // The text differs slightly from the Estado entry for 99943 ("Quedan" here, "Tiene"
            // there). Each text stays with its own row, since the two entries are keyed by
            // different types.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "99943", "Reparto Cronoentrega, en curso. Quedan 3 horas para hacer el reparto.", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100029", "Remesa anunciada por teléfono", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100113", "Envío adem pendiente de recogida en origen", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100211", "Envío adem pendiente de recogida en Hub", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100309", "Llamar al remitente antes de las 15h – #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100387", "Gestionar con la tienda – #51505", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100473", "Incidencia sin causa identificada. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15514", "Cliente pendiente de llamar", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "100538", "Rechazado por el cliente. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "103254", "Pendiente confirmar precios recogida a Administración - #e2", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "103332", "Problema de descripción de mercancía con el cliente - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "15978", "Sin delegación Correos", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "277304", "Incidencia pendiente de revisar", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "16189", "Problema documentación aduanas - #e2", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "103536", "Sancionado por la Policia Municipal. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "103784", "Problemas con la retirada del vehículo por la grúa #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104810", "Dificultades por vehículos municipales - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104898", "No hay aparcamiento en la zona - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "105152", "Dificultades para la entrega por problemas de circulación - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98657", "Dificultades por obras en vía pública. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98743", "Dificultades en la entrega sin especificar - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "105302", "Comercio cerrado al salir por la mañana. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "105382", "Sin información con urgencia. #e2", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "17046", "Falta dinero para abonar con adz - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "17092", "Pago con tarjeta sin aprobar. #e2", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "17097", "ADZ elimina el pago con tarjeta (se habían cobrado los gastos). #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "105665", "Dificultades por extravío del artículo en HUB (50 días en centro) – Produce penalización a GLS - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "105735", "Dificultades por extravío del artículo en HUB (50 días en centro) - #e2", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "101551", "Falta historia clínica. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "102169", "Averiado el artículo en almacén. - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "102267", "Uno de los paquetes ha sufrido daños - #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "102367", "Estaba cerrado por vacaciones. #e1", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "278225", "Incidencia sin clasificar", false, 7, false));
            // The third group holds 24 Salida/Pendiente entries, and every one passes false, 255,
            // false for its last three arguments. Several codes here (101322, 104225, 104271,
            // 104319, 104383, 104439, 104553, 16513, 16676) also appear in the Retorno/Excepción
            // group. That group uses a different direction and a different type, so the keys stay
            // distinct.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "100671", "Mercancía en almacén en destino para reparto por Gls", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "100779", "Perceo por Gls", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "100829", "Perdido en Hub Gls", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "15693", "Pendiente de Entregar, 1er intento de entrega", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "15805", "Pendiente de entregar, 2do intento desde Hub", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "15877", "Pendiente de agrupar en Plataforma", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "102927", "Pendiente de entregar, no se ha podido entregar por incidencia, pendiente resolución", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "103065", "Pendiente de reagrupar en la ruta de reparto", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16291", "Pendiente de recepcionar en HUB GLS", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16345", "Reagrupado para entrega en terceras carteras", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16465", "ADEM recogido por la Plataforma", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "98505", "Pendiente de agrupar para salida en destino", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "98565", "Mercancía en almacén en destino, pendiente de agrupar para salir a entrega", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "101256", "Pendiente de cita por cliente", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "101322", "Mercancía en terminal de destino para reparto por Administración", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104225", "Pendiente de reagrupar en plataforma", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104271", "Pendiente de entregar en siguiente envio con pedidos caídos", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104319", "Pendiente de entregar – en siguiente envio abandonado remesa", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104383", "Mercancía a la espera de recibir autorización de retirada del paquete", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104439", "Reparto cronoentrega, en curso", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "104553", "Mercancía pendiente de la recepción del aviso de retirada en la Delegación de Correos", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16513", "Pendiente de reexpedición a Correos", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16676", "Mercancía cerrada en almacén", false, 255, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Salida, Beltatra.FACT.VO.EstadoTipoEn.Pendiente, "16712", "Artículo extraviado. Tramitación de indemnización pendiente aceptación tienda.", false, 255, false));
            // The fourth group holds 14 Retorno/Estado entries. Most codes reuse values from the
            // Salida groups, but the direction is part of the key, so (Retorno, Estado, "46507")
            // does not match (Salida, Estado, "46507"). Unlike the Salida groups, the integer
            // argument here varies widely: 1, 3, 7, 9, 10, 100 and 101 all occur. The first
            // boolean is true for 46507, 98191, 15110 and 99859.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "46507", "Entregado", true, 1, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14600", "Devolución en curso", false, 3, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98191", "Devolución entregada en origen", true, 101, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98215", "Devolución recogida", false, 1, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98237", "Devolución anunciada", false, 3, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14654", "Devolución en plataforma", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14726", "Devolución en reparto", false, 101, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14899", "Devolución en punto de conveniencia", false, 9, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "14946", "Devolución lista en el punto CityPaq", false, 100, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "98392", "Intento de entrega de la devolución no realizado", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15012", "Remitente ausente", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15110", "Devolución rechazada", true, 1, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "15176", "Devolución no entregada", false, 10, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Estado, "99859", "Devolución agrupada en punto de conveniencia", true, 1, false));
            // The fifth and last group holds 16 Retorno/Excepción entries. All pass false for both
            // booleans. The integer argument is 7 for most of them and 200, 201, 203 or 209 for
            // the others. Code 14600 here and code 14600 in the previous group differ only by
            // type, so both rows are written for a route.
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "14600", "Entregado domicilio", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98191", "Entrega pendiente en Punto de conveniencia", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98215", "Retorno al original - Pd anunciar en ruta", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98237", "Paquete Anunciado - Indicador Consultorio", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "14899", "Punto de conveniencia", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98505", "Gestionar Garaje", false, 203, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "98565", "Fecha de confirmación de recogida", false, 200, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "101322", "Llamada al ADEM mientras fabrica solicitado", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104225", "Llamada realizada", false, 201, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104271", "Fecha de recogida", false, 201, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104319", "Entrega pendiente Aviso 1ª intento", false, 209, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104383", "Fecha máxima de recepción aviso de retirada", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104439", "Fecha de llamada al cliente", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "104553", "Fecha recepción aviso de retira Correos", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "16513", "Fecha reexpedición a Correos", false, 7, false));
            listar.Add(new RutaEstadoVO(_RutaCodigo, Beltatra.FACT.VO.EstadoTransitoEn.Retorno, Beltatra.FACT.VO.EstadoTipoEn.Excepción, "16676", "Fecha llamada destinatario", false, 7, false));
            #endregion
            // One BLL instance opens the transaction and performs every lookup and every write.
            // Each of those calls receives tr.Value, which ties all of them to the same
            // transaction opened on the next line.
            RutaEstadosBLL b = new RutaEstadosBLL();
            // ReadUncommitted is the System.Data isolation level that lets reads see rows other
            // transactions have not yet committed, and it applies to every lookup below. The using
            // statement disposes tr on every way out of the block, both after the final call and
            // on the early return from inside the loop.
            using (var tr = b.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                // With the full catalogue this runs 131 lookups and at most 131 writes. All of
                // them happen one after another on the calling thread, within the same
                // transaction.
                foreach (var level in listar)
                {
                    // Procesados == 0 means the lookup found no stored row for this exact
                    // direction, type, code and route. Any nonzero count skips the entry
                    // completely. As a result, changing a description, flag or integer here does
                    // not update a row that already exists for that key; only keys not yet stored
                    // are written. Example: if (Salida, Estado, "46507", route) is already stored,
                    // that entry is skipped even if its text here has changed.
                    if (b.BuscarPorTransitoTipoCodigoYRuta(level.EstadoTransito, level.EstadoTipo, level.EstadoCodigo, level.RutaCodigo, tr.Value).Procesados == 0)
                    {
                        // Grabar is called only for keys the lookup did not find, and it receives
                        // the entry exactly as built above, with _RutaCodigo already set.
                        var r = b.Grabar(level, tr.Value);
                        // Only r.Ok is inspected. A successful write lets the loop move on to the
                        // next entry with no further handling.
                        if (!r.Ok)
                        {
                            // This returns the failing result from Grabar to the caller as it is.
                            // Later entries in the list are not attempted, and
                            // TransaccionFinalizar is not called; the only remaining step is the
                            // using statement disposing tr. What happens to rows written earlier
                            // in this loop then depends on how RutaEstadosBLL handles a
                            // transaction that is disposed without being finalized.
                            return r;
                        }
                    }
                }
                // TransaccionFinalizar is reached only when every entry was either found or
                // written without a failure. It is called once, on the same transaction value used
                // by all lookups and writes, just before tr is disposed at the end of the block.
                b.TransaccionFinalizar(true, tr.Value);
            }
            // Procesados is set to the size of the catalogue, 131, and not to the number of rows
            // actually written. A call for a route that already has every entry writes nothing and
            // still reports 131, and a first-time call reports the same value. This success result
            // is created new here and is not derived from any of the Grabar results.
            return new ResultVO(true) { Procesados = listar.Count };
        }

    }
}
