/*
 * Seeds the state table of one route with a fixed list of this platform's status codes, each tied
 * to a leg, a kind and an internal state. RutaEstadosCrear first builds every RutaEstadoVO in
 * memory. It then walks the list in order inside one transaction opened on a RutaEstadosBLL,
 * looking each entry up and saving it only when the lookup finds nothing. The lookups, the saves
 * and TransaccionFinalizar all receive the same r.Value, so they run against one transaction, and
 * finishing happens only after the loop. A failed save returns straight away; otherwise a success
 * result comes back.
 */
using System.Collections.Generic;
using System.Data;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
	public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
	{
		/// <summary>
        /// Carga rapida de los estados para la plataforma
        /// </summary>
        public ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p)
        {
            // Fixed table for this platform, grouped by leg (Local first, then Transito) and
            // within each leg by kind. The same carrier code repeats with different descriptions
            // and internal states. For example, "418" on the local outbound leg maps to 1, 10, 4,
            // 15, 11 and 3.
            List<RutaEstadoVO> l = new List<RutaEstadoVO>();
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN ENTREGADO AL AGENTE", false, 1L, false));
            // Seven Local outbound entries carry code "419" and eight carry "418". The lookup key
            // ignores the description, so each group meets a single key, and inside a group only
            // the description, the internal state and the flags differ. Whether the later entries
            // of a group get rows of their own depends on whether the lookup sees rows saved
            // earlier in this same transaction.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN RECIBIDO EN DELEGACION", false, 7L, false));
            // The first bool flag is true only here and in "ORIGEN NO DEPOSITADO", "ENTREGA EN
            // NEGOCIO", the transit "CRONOLOGICO COPIA DE SEGURIDAD", "ENTREGADO AL AGENTE" and
            // "ENTREGADO AL REMITENTE". The last bool is false in every entry of the list.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN TRASLADADO A TRANSITO", true, 6L, false));
            // Code "400" appears only once on the Local outbound leg, so it has a key of its own
            // here. It maps to internal state 1, the same state as the first "418" entry.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "400", "CRONOLOGICO ORIGEN", false, 1L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN AVISO DESTINO MANUAL", false, 10L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN AVISO DESTINO SMS", false, 10L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN AVISO DESTINO EMAIL", false, 4L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN EN MANO", false, 5L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN DIRECTO", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN NO DEPOSITADO", true, 15L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN ADMINISTRACION GENERICO", false, 11L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ENTREGA EN NEGOCIO", true, 1L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "418", "ORIGEN DEVUELTO AL REMITENTE", false, 3L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "DESTINO ENTREGADO A INSTALACION (VACIO)", false, 4L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN DEVUELTO INSTALACION", false, 4L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Envio, "419", "ORIGEN RETORNO EN PLATAFORMA", false, 4L, false));
            // Every return entry on the Local leg, down to the undefined-kind group, maps to
            // internal state 7 whatever its code. So where entries share a key, the state stored
            // is 7 no matter which of them is saved first.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "419", "RETORNO RECIBIDO EN DELEGACION", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "419", "RETORNO ENTREGADO A INSTALACION (VACIO)", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO DEVOLUCION RECIBIDA (VACIO)", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO EN DESTINO DEVUELTO AL AGENTE", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO ADMISION", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO RECIBIDO EN DESTINO", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO RECHAZADO EN ORIGEN", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO NO ENTREGADO AL REMITENTE", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO EN MANO AL REMITENTE", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "419", "RETORNO EN DELEGACION", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO RECHAZADO EN DESTINO", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO SIN ENTREGAR ADMINISTRACION", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO DEVUELTO AL AGENTE", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO EN TRANSITO", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO AVISO DESTINO MANUAL", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO AVISO DESTINO SMS", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO AVISO DESTINO EMAIL", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "418", "RETORNO ADMINISTRACION GENERICO", false, 7L, false));
            // "CRONOLOGICO TRANSITO" appears again on the transit leg with state 3. The leg
            // differs, so the two entries have separate keys and do not collide.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "400", "CRONOLOGICO TRANSITO", false, 7L, false));
            // Same leg, kind, code, description and state as the "RETORNO RECIBIDO EN DELEGACION"
            // entry at the top of this return group. It therefore meets exactly the same lookup
            // key.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "419", "RETORNO RECIBIDO EN DELEGACION", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "400", "TRANSITO ADMINISTRACION GENERICO", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "419", "RETORNO RECIBIDO DE PLATAFORMA", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "400", "CRONOLOGICO COPIA DE SEGURIDAD", false, 7L, false));
            // ND1 to ND5 each use a code of their own, so each has its own key, unlike the
            // repeated "418", "419" and "400" entries.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "ND1", "ESTADO NO DOCUMENTADO 1", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "ND2", "ESTADO NO DOCUMENTADO 2", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.Devolucion, "ND3", "ESTADO NO DOCUMENTADO 3", false, 7L, false));
            // All entries of undefined kind use code "255" and internal state 255.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD EN SALIENTE", false, 255L, false));
            // The seventeen "255" entries on the Local leg share one code and one internal state.
            // They all meet the same lookup key, and whichever is saved first stores state 255.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD EN RECEPCION DE SALIENTE", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "DESTINO NO RECIBIDO EN PLATAFORMA", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NO LLEGO EN SALIENTE", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD CON SU SALIENTE", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD CON SU SALIENTE DE RETORNO", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "ENTRADA EN EL SISTEMA1", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "ENTRADA EN EL SISTEMA2", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "DESTINO NO RECIBIDO EN INSTALACION", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "ENVIO NO RECIBIDO EN PLATAFORMA", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD MANIPULACION", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "VIAJA A OTRA PLATAFORMA", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD MANPULACION ROTURA", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD EN INSTALACION SIN SODDIFICACION", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "ENVIO NO RECIBIDO EN PLATAFORMA2", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NO RECIBIDO DESTINO", false, 255L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "255", "NOVEDAD EN RECEPCION DE DESTINO", false, 255L, false));
            // ND4 is the one undefined-kind entry whose code is not "255", so its key is separate
            // from the rest of the group. Its internal state is still 255.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Local, EstadoTipoEn.SinDefinir, "ND4", "ESTADO NO DOCUMENTADO 4", false, 255L, false));
            // Transit leg entries. Codes "400", "418" and "419" appear again here with other
            // states, so the leg is part of what tells these entries apart.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "400", "CRONOLOGICO TRANSITO", false, 3L, false));
            // Transit outbound states spread wider than on the Local leg: 3, 4, 7, 100, 101, 212
            // and 1 all appear in this group. For example, "400" alone maps to 3, 100, 101 and 4
            // across its four entries.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "419", "DESTINO RECIBIDO EN DELEGACION", false, 4L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "400", "TRANSITO ADMINISTRACION GENERICO", false, 100L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "419", "DESTINO RECIBIDO DE PLATAFORMA", false, 7L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "400", "CRONOLOGICO COPIA DE SEGURIDAD", true, 101L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "400", "CRONOLOGICO DESTINO", false, 4L, false));
            // The three transit "418" entries share one key but map to states 212, 101 and 1. If
            // only the first entry of a key is saved, their order in the list decides which state
            // is stored.
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "418", "ENTREGADO AL DESTINATARIO", false, 212L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "418", "ENTREGADO AL AGENTE", true, 101L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "418", "ENTREGADO AL REMITENTE", true, 1L, false));
            l.Add(new RutaEstadoVO(_RutaCodigo, EstadoTransitoEn.Transito, EstadoTipoEn.Envio, "ND5", "ESTADO NO DOCUMENTADO 5", false, 100L, false));

            // ReadUncommitted lets the lookups read rows that other transactions have not yet
            // committed.
            RutaEstadosBLL b = new RutaEstadosBLL();
            // Every lookup and save below runs inside this one transaction, passed as r.Value to
            // each call.
            using (ResultVO<TransaccionVO> r = b.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true))
            {
                // List order sets the order of the lookups and saves. Moving an entry changes
                // which entry of a shared key is met first.
                foreach (RutaEstadoVO e in l)
                {
                    // The lookup key is leg, kind, code and route, and it does not include the
                    // description. An entry is saved only when no row with that key is found.
                    // Rerunning the load therefore adds nothing already stored, and an entry whose
                    // key matches a stored row is skipped even if its description differs.
                    if (b.BuscarPorTransitoTipoCodigoYRuta(e.EstadoTransito, e.EstadoTipo, e.EstadoCodigo, e.RutaCodigo, r.Value).Procesados == 0)
                    {
                        // The save receives the same transaction as the lookup just before it. The
                        // row it writes is therefore part of the work that TransaccionFinalizar
                        // completes after the loop.
                        ResultVO resGrabar = b.Grabar(e, r.Value);
                        // The first failed save ends the method with that save's result. The
                        // remaining entries are not tried and TransaccionFinalizar is not reached.
                        if (!resGrabar.Ok)
                        {
                            // Returning from inside the using block still disposes r. An exception
                            // thrown by a lookup or a save is not caught here either: it leaves
                            // the block the same way and reaches the caller.
                            return resGrabar;
                        }
                    }
                }
                // Reached only when every save that was needed succeeded.
                b.TransaccionFinalizar(true, r.Value);
            }
            // Procesados counts every entry in the list, including those skipped as already
            // stored. It is therefore 70 on every successful call, whatever was actually saved.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Correcto) { Procesados = l.Count };
        }

	}
}
