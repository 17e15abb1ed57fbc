/*
 * Business logic that moves delivery notes (albaranes) and pickups (recogidas) between the local
 * data layer and external carrier platforms, resolved per route through PlataformaServicios.Crear.
 * Most entry points group their input by RutaCodigo, create the platform service for each route,
 * call it, and then write the results back through the AlbaranesBLL, RecogidasBLL and BultosBLL
 * classes. Progress, alerts and errors all go to a ProgresoVO, and most per-item failures are
 * logged there without stopping the run. The two listing methods clear and refill the instance
 * caches plataformas, rutas and albaranes, so one instance should not run listings concurrently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas
{
    public class PlataformaBLL
    {
        /// <summary>
        /// List filled and returned by AlbaranesTransmitirListado; the same instance is handed to
        /// callers, so a later listing call clears and refills what an earlier caller holds.
        /// </summary>
        BindingList<AlbaranVO> albaranes;
        /// <summary>
        /// Platform services cached by route code; cleared at the start of each listing and filled
        /// only by RecogidasTransmitirListado.
        /// </summary>
        Dictionary<int, IPlataformaServicios> plataformas;
        /// <summary>
        /// RutaVO cache by route code, rebuilt by each listing call and used to filter out routes
        /// whose platform is Ninguna.
        /// </summary>
        Dictionary<int, RutaVO> rutas;
        RecogidasBLL recBLL;
        AlbaranesBLL albBLL;
        RutasBLL rutBLL;
        /// <summary>
        /// Creates empty caches and the BLL helpers once, so the listing and transmission methods
        /// reuse them across calls.
        /// </summary>
        public PlataformaBLL()
        {
            albaranes = new System.ComponentModel.BindingList<AlbaranVO>();
            plataformas = new Dictionary<int, IPlataformaServicios>();
            rutas = new Dictionary<int, RutaVO>();
            recBLL = new RecogidasBLL();
            albBLL = new AlbaranesBLL();
            rutBLL = new RutasBLL();
        }
        /// <summary>
        /// _f must hold at least two dates, from and to, both passed to the platform listing. Each
        /// expedition found is looked up locally by number and route: unknown ones are saved as
        /// imported, known ones get their states and central measures reconciled. Cancelling stops
        /// the loop, but the method still calls Final and returns success.
        /// </summary>
        public ResultVO ExpedicionesSincronizar(int RutaCodigo, DateTime[] _f, ProgresoVO _p)
        {
            BindingList<string> listado = new BindingList<string>();
            BindingList<AlbaranVO> nuevas = new BindingList<AlbaranVO>();
            AlbaranesBLL b = new AlbaranesBLL();

            // A route whose platform service cannot be built aborts the whole sync, logging the
            // message and returning it as a failure.
            var b2 = PlataformaServicios.Crear(RutaCodigo);
            if (!b2.Ok) { _p.ErrorAdd("No se puede leer las expediciones de la ruta: " + b2.Message); return new ResultVO(false, "No se puede leer las expediciones de la ruta: " + b2.Message); }
            IPlataformaServicios pla = b2.Value;

            var b1 = pla.ListadoExpedicionesPorFechas(_f[0], _f[1],RutaCodigo);
            if (!b1.Ok) { _p.ErrorAdd("No se puede leer las expediciones de la ruta: " + b1.Message); return new ResultVO(false, "No se puede leer las expediciones de la ruta: " + b1.Message); }
            listado = b1.Value;
            _p.InfoAdd("Encontradas " + b1.Value.Count + " expediciones de " + _f[0].ToString("dd/MM/yyyy") + " a " +  _f[1].ToString("dd/MM/yyyy"));
            // The progress maximum is the number of expeditions returned, and Contador advances
            // once per expedition processed.
            _p.Porcentaje = 0; _p.Contador = 0;
            _p.Maximo = listado.Count;
            int n = 0;
            for (int i1 = 0; i1 < listado.Count; i1++)
            {
                if (_p.EsCancelar) { break; }
                _p.Contador++;

                // A failed read of one expedition is logged and skipped, so the rest still sync.
                var b3 = pla.AlbaranPorExpedicionRuta(listado[i1], RutaCodigo);
                if (!b3.Ok) { _p.ErrorAdd("No se puede leer las expediciones de la ruta: " + b3.Message ); continue; }
                AlbaranVO alb = b3.Value;

                // The lookup is treated as a match only when it succeeds with a non-zero Id; a
                // failed lookup falls through to the import branch, the same as not found.
                var b4 = b.BuscarPorExpedicionYRutaCodigo(alb.ExpedicionNumero, RutaCodigo);
                if (b4.Ok && b4.Value.Id != 0)
                {
                    AlbaranVO alb_ori = b4.Value;

                    // True when weight and all three central dimensions match the stored albaran.
                    bool b5 = (alb.CentralPeso == alb_ori.CentralPeso && alb.CentralAlto == alb_ori.CentralAlto && alb.CentralAncho == alb_ori.CentralAncho && alb.CentralLargo == alb_ori.CentralLargo);
                    // True when state, detail and state date all match; a Recibido state from the
                    // platform is forced to count as matching, so it never triggers a state
                    // update.
                    bool b6 = (alb.Estado == alb_ori.Estado && alb.EstadoDetalle == alb_ori.EstadoDetalle && alb.EstadoFecha == alb_ori.EstadoFecha);
                    if (alb.Estado == EstadoPropioEn.Recibido) { b6 = true; }

                    if (!b6)
                    {
                        // The stored albaran is passed, not the one read from the platform, so the
                        // platform service works from the local record; failures are only logged.
                        var b7 = pla.ActualizarEstados(alb_ori,_p);
                        if (!b7.Ok) { _p.ErrorAdd("Albaran: " + alb_ori.ExpedicionNumero + " Error actualizando estados: " + b7.Message); }
                    }

                    if (b5 & b6)
                    {
                        _p.InfoAdd("Expedición existente: " + alb_ori.ExpedicionNumero + " e idTelmedor: " + RutaCodigo.ToString());
                    }
                    else
                    {
                        if (!b5)
                        {
                            // A non-zero Factura means the albaran is already invoiced: its
                            // central measures are left unchanged and only an alert is raised.
                            if (alb_ori.Factura != 0)
                            {
                                _p.AlertaAdd("Expedición facturada: " + alb_ori.ExpedicionNumero + " ruta: " + RutaCodigo.ToString() + ", no se actualizan las medidas de la central");
                            }
                            else
                            {
                                // Only the four central measure fields are copied onto the stored
                                // record before Actualizar; the rest of the stored albaran is
                                // kept.
                                alb_ori.CentralPeso = alb.CentralPeso;
                                alb_ori.CentralAlto = alb.CentralAlto;
                                alb_ori.CentralAncho = alb.CentralAncho;
                                alb_ori.CentralLargo = alb.CentralLargo;
                                var ba = b.Actualizar(alb_ori);
                                if (!ba.Ok) { _p.ErrorAdd("Albaran " + alb_ori.Albaran + " Error actualizando las medidas en la central " + ba.Message); }
                            }
                        }
                    }


                }
                else
                {
                    // New expeditions are stored with GrabarImportado; a failure is logged and the
                    // loop moves on.
                    var bc = b.GrabarImportado(alb);
                    if (!bc.Ok) { _p.ErrorAdd("No se puede grabar nuevas expediciones: " + alb.ExpedicionNumero + " ruta: " + RutaCodigo.ToString() + " -> " + bc.Message); continue; }
                }
            }

            _p.InfoAdd("Importadas " + n.ToString());
            _p.Final();
            return new ResultVO(true, "");
        }


        /// <summary>
        /// Runs the scheduled FTP work for every active route on Seur or SeurInver; other platforms
        /// are skipped silently. Each step's failure is logged and the next step still runs, except
        /// the automatic-population copy, whose failure aborts the whole method with a failed
        /// result.
        /// </summary>
        public ResultVO ProcesosFTP(ProgresoVO _p)
        {
            var b1 = rutBLL.ListadoActivos();
            // A failed route listing is returned as is.
            if (!b1.Ok) {  return b1; }
            _p.Maximo = b1.Value.Count;
            foreach (RutaVO ruta in b1.Value)
            {
                // Common prefix for every error message of this route, naming route and platform.
                string c2 = string.Format("Fallo proceso FTP de la ruta: {0} plataforma {1} -> ", ruta.RutaCodigo, ruta.PlataformaCodigo.ToString());
                _p.Contador++;

                if (ruta.PlataformaCodigo == PlataformaEn.Seur || ruta.PlataformaCodigo == PlataformaEn.SeurInver)
                {
                    // All three FTP settings (URL, user, password) must be present; otherwise the
                    // route is logged and skipped before any service is created.
                    if (string.IsNullOrEmpty(ruta.FTPPlataformaURL) || string.IsNullOrEmpty(ruta.FTPPlataformaUsuario) || string.IsNullOrEmpty(ruta.FTPPlataformaClave))
                    {
                        _p.ErrorAdd("No hay datos de FTP para la ruta: " + ruta.RutaCodigo);
                        continue;
                    }

                    var b3 = PlataformaServicios.Crear(ruta.RutaCodigo);

                    if (!b3.Ok) { _p.ErrorAdd(c2 + b3.Message); continue; }

                    var p = b3.Value;
                    // The login test runs before any transfer, and a failed login skips every FTP
                    // step for this route.
                    var b2 = p.ProbarFTPLogin(ruta.FTPPlataformaURL, ruta.FTPPlataformaUsuario, ruta.FTPPlataformaClave);
                    if (!b2.Ok) { _p.ErrorAdd(c2 + "Error al conectar al FTP: " + b2.Message); continue; }
                    ResultVO vb;
                    // Control points and volpes are handled only for Seur, not SeurInver.
                    if (ruta.PlataformaCodigo == PlataformaEn.Seur)
                    {
                        vb = p.SubirPuntosDeControl(ruta.RutaCodigo,_p);
                        if (!vb.Ok) { _p.ErrorAdd(c2 + "Error subiendo puntos de control: " + vb.Message); }

                        vb = p.ActualizarVolpesPorFTP(ruta.RutaCodigo,_p);
                        if (!vb.Ok) { _p.ErrorAdd(c2 + "Error actualizando los volpes: " + vb.Message); }
                    }

                    // Inside this branch the platform is Seur or SeurInver, so canalizaciones are
                    // refreshed only for Seur routes.
                    if (ruta.PlataformaCodigo != PlataformaEn.SeurInver)
                    {
                        vb = p.CanalizacionesActualizar(ruta.RutaCodigo,_p);
                        if (!vb.Ok) { _p.ErrorAdd(c2 + "Error actualizando las canalizaciones: " + vb.Message); }
                        else
                        {
                            // Once canalizaciones succeed, the automatic populations of this route
                            // are copied onto every other active route of the same platform: each
                            // target is first cleared, then filled from the source route. For
                            // example, with Seur routes 1 and 2, processing route 1 overwrites
                            // route 2's automatic populations, and processing route 2 later
                            // overwrites route 1's.
                            PoblacionRutasDAL dal = new PoblacionRutasDAL();
                            foreach (RutaVO ruta1 in b1.Value)
                            {
                                _p.Contador++;
                                if (ruta1.PlataformaCodigo == ruta.PlataformaCodigo && ruta1.RutaCodigo != ruta.RutaCodigo)
                                {
                                    var ce = dal.BorrarPoblacionesAutomaticasDeRuta(ruta1.RutaCodigo, null);
                                    // A delete or copy failure returns immediately, so later
                                    // routes in the outer loop are not processed.
                                    if (!ce.Ok) { return new ResultVO(false, " error borrado poblaciones automaticas: " + ce.Message); }

                                    _p.Contador++;
                                    ce = dal.CopiarPoblacionesAutomaticasDeRuta(ruta.RutaCodigo, ruta1.RutaCodigo);
                                    if (!ce.Ok) { return new ResultVO(false, " error copia poblaciones automaticas: " + ce.Message); }
                                }
                            }
                        }
                    }

                    // State and POD downloads run for both Seur and SeurInver, whatever happened
                    // in the earlier steps.
                    vb = p.ActualizarEstadosPorFTP(ruta.RutaCodigo, _p);
                    if (!vb.Ok) { _p.ErrorAdd(c2 + "Error actualizando los estados: " + vb.Message); }

                    vb = p.DescargarPODsPorFTP(ruta.RutaCodigo, _p);
                    if (!vb.Ok) { _p.ErrorAdd(c2 + "Error descargando PODs: " + vb.Message); }



                }
            }

            return new ResultVO(true, "");
        }



        /// <summary>
        /// Reduced form of ProcesosFTP that only uploads control points. It applies the same route
        /// filter, FTP settings check and login test; SeurInver routes are logged in but nothing is
        /// uploaded for them.
        /// </summary>
        public ResultVO ProcesosFTPTransmitirPuntosDeControl(ProgresoVO _p)
        {
            var b1 = rutBLL.ListadoActivos();
            if (!b1.Ok) { return b1; }
            _p.Maximo = b1.Value.Count;
            foreach (RutaVO ruta in b1.Value)
            {
                string c2 = string.Format("Fallo proceso FTP de la ruta: {0} plataforma {1} -> ", ruta.RutaCodigo, ruta.PlataformaCodigo.ToString());
                _p.Contador++;

                if (ruta.PlataformaCodigo == PlataformaEn.Seur || ruta.PlataformaCodigo == PlataformaEn.SeurInver)
                {
                    if (string.IsNullOrEmpty(ruta.FTPPlataformaURL) || string.IsNullOrEmpty(ruta.FTPPlataformaUsuario) || string.IsNullOrEmpty(ruta.FTPPlataformaClave))
                    {
                        _p.ErrorAdd("No hay datos de FTP para la ruta: " + ruta.RutaCodigo);
                        continue;
                    }

                    var b3 = PlataformaServicios.Crear(ruta.RutaCodigo);

                    if (!b3.Ok) { _p.ErrorAdd(c2 + b3.Message); continue; }

                    var p = b3.Value;
                    var b2 = p.ProbarFTPLogin(ruta.FTPPlataformaURL, ruta.FTPPlataformaUsuario, ruta.FTPPlataformaClave);
                    if (!b2.Ok) { _p.ErrorAdd(c2 + "Error al conectar al FTP: " + b2.Message); continue; }
                    ResultVO vb;
                    // Only Seur routes upload control points; a failure is logged and the loop
                    // continues.
                    if (ruta.PlataformaCodigo == PlataformaEn.Seur)
                    {
                        vb = p.SubirPuntosDeControl(ruta.RutaCodigo, _p);
                        if (!vb.Ok) { _p.ErrorAdd(c2 + "Error subiendo puntos de control: " + vb.Message); }
                    }
                }
            }

            return new ResultVO(true, "");
        }



        /// <summary>
        /// La seleccion puede devolver múltiples plataformas
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesTransmitirListado(DateTime _f, List<string> _ClientesExcluidos, int _rutaCodigo)
        {
            // r1 only carries the failure message back when the albaran listing fails.
            ResultVO r1 = new ResultVO();
            r1.Ok = true;
            // Both caches are reset so route data from a previous call cannot leak into this
            // filter.
            this.plataformas.Clear();
            this.rutas.Clear();

            // The same date is used as start and end, so only albaranes of that single day for
            // _rutaCodigo are read.
            var b1 = albBLL.ListadoPorFechas(_f, _f, _rutaCodigo);
            if (!b1.Ok) { r1.Ok = false; r1.Message = "Error al obtener el listado de albaranes" + b1.Message;
                return new ResultVO<BindingList<AlbaranVO>>(r1);
            }

            foreach (AlbaranVO vo in b1.Value)
            {
                // Each distinct route is looked up once; any lookup failure fails the whole
                // listing.
                if (!rutas.ContainsKey(vo.RutaCodigo))
                {
                    var b4 = rutBLL.BuscarPorCodigo(vo.RutaCodigo);
                    if (!b4.Ok) { return new ResultVO<BindingList<AlbaranVO>>(false, "Error al obtener el listado de albaranes" + b4.Message); }
                    rutas.Add(vo.RutaCodigo, b4.Value);
                }
            }

            albaranes.Clear();
            for (int i = 0; i < b1.Value.Count; i++)
            {
                // An albaran is kept when its client is not excluded, it has no ExpedicionNumero
                // yet (not yet sent) and its route has a platform other than Ninguna.
                if (!_ClientesExcluidos.Contains(b1.Value[i].ClienteCodigo) && 
                    string.IsNullOrEmpty(b1.Value[i].ExpedicionNumero) && rutas[b1.Value[i].RutaCodigo].PlataformaCodigo != PlataformaEn.Ninguna)
                { albaranes.Add(b1.Value[i]); }
            }

            return new ResultVO<BindingList<AlbaranVO>>(albaranes, true, "", 1);
        }

        /// <summary>
        /// Sends pickups to their platforms grouped by route, then notes each pickup's expedition
        /// on its reexpedition albaran. Routes whose service cannot be created are logged and
        /// skipped.
        /// </summary>
        public ResultVO RecogidasTransmitir(BindingList<RecogidaVO> listado, ProgresoVO p1)
        {
            AlbaranesBLL albBLL = new AlbaranesBLL();

            // This local dictionary shadows the rutas field, so the cached RutaVO entries are not
            // touched here.
            Dictionary<int, BindingList<RecogidaVO>> rutas = new Dictionary<int, BindingList<RecogidaVO>>();
            foreach (RecogidaVO vo in listado)
            {
                if (!rutas.ContainsKey(vo.RutaCodigo))
                {
                    rutas.Add(vo.RutaCodigo, new BindingList<RecogidaVO>());
                }
                rutas[vo.RutaCodigo].Add(vo);
            }

            p1.Contador = 0;
            p1.Porcentaje = 0;
            // Progress counts routes, not individual pickups.
            p1.Maximo = rutas.Keys.Count;

            foreach (int _rutacodigo in rutas.Keys)
            {
                p1.Contador++;
                var b2 = PlataformaServicios.Crear(_rutacodigo);
                if (!b2.Ok) { p1.ErrorAdd(b2.Message); continue; }
                // The whole group for the route goes to the platform in one call.
                var b1 = b2.Value.RecogidaTransmitir(rutas[_rutacodigo], p1);
                if (!b1.Ok) { p1.ErrorAdd(b1.Message); }
                // The albaran reference update runs even when the platform transmission failed.
                foreach (RecogidaVO rec in rutas[_rutacodigo])
                {
                    // Only pickups linked to an albaran (non-zero number) update it: "
                    // ExpediciónRecogida:" plus the pickup expedition is appended to Referencia2
                    // and the albaran is saved without the flag's alternative behaviour.
                    if (rec.ReexpedicionAlbaranNumero != 0)
                    {
                        var b7 = albBLL.BuscarPorAlbaran(rec.ReexpedicionAlbaranNumero);
                        if (!b7.Ok) { p1.ErrorAdd("Error al actualizar de un albaran -- " + rec.ReexpedicionAlbaranNumero.ToString() + " : " + b7.Message); continue; }
                        AlbaranVO avo = b7.Value;
                        avo.Referencia2 = avo.Referencia2 + " ExpediciónRecogida:" + rec.Expedicion;
                        var ba = albBLL.Grabar(b7.Value, false);
                        if (!ba.Ok) { p1.ErrorAdd("Error al actualizar de un albaran -- " + rec.ReexpedicionAlbaranNumero.ToString() + " : " + ba.Message); continue; }
                    }
                }
                // After the albaran updates, a failed transmission ends the method with that
                // result, so the remaining routes are not sent.
                if (!b1.Ok) { return b1; }
            }
            return new ResultVO(true);
        }

        public ResultVO AlbaranesTransmitirVIEJO(ProgresoVO _p)
        {
            return new ResultVO();
        }

        /// <summary>
        /// Groups the albaranes by route, builds or extends the pickups for those marked
        /// GenerarRecogidaAlTransmitir, sends each route's albaranes to its platform, updates them
        /// locally and saves the pickups. With _SoloGenerarRecogidas true, dates are not shifted
        /// and nothing is sent or updated on the albaranes; only the pickups are built and saved.
        /// Returns every pickup built.
        /// </summary>
        public ResultVO<List<RecogidaVO>> AlbaranesTransmitir(BindingList<AlbaranVO> _Albaranes, ProgresoVO _p, bool _SoloGenerarRecogidas = false)
        {
            ResultVO r1 = new ResultVO();
            r1.Ok = true;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albaranes.Count;

            string str = string.Empty;

            Dictionary<int, BindingList<AlbaranVO>> rutas = new Dictionary<int, BindingList<AlbaranVO>>();
            //Armamos el diccionario de albaranes por ruta.
            for (int i = 0; i < _Albaranes.Count; i++)
            {
                AlbaranVO alb = _Albaranes[i];
                // A cancel request stops the grouping, so only the albaranes grouped so far are
                // processed further.
                if (_p.EsCancelar) { break; }
                _p.Contador++;
                str = string.Format("Albarán: {0} , Cliente: {1} ", alb.Albaran, alb.ClienteCodigo, alb.RutaCodigo);
                //Asociar a ruta.
                if (!rutas.ContainsKey(alb.RutaCodigo)) { rutas.Add(alb.RutaCodigo, new BindingList<AlbaranVO>()); }
                rutas[alb.RutaCodigo].Add(alb);
            }

            _p.InfoAdd(string.Format("Conectando con {0} plataformas", rutas.Count));

            // Keyed by the origin hash of the albaran and shared across all routes, so albaranes
            // with the same origin hash share one pickup even when they come from different
            // routes. That pickup keeps the RutaCodigo of the first route that created it.
            Dictionary<int, RecogidaVO> reexpediciones = new Dictionary<int, RecogidaVO>();

            foreach (int _rutacodigo in rutas.Keys)
            {
                _p.Porcentaje = 0;
                _p.Contador = 0;
                _p.Maximo = rutas.Keys.Count;
                str = string.Format("Actualizando {0} recogidas en la plataforma: {1}", rutas[_rutacodigo].Count, _rutacodigo);
                _p.InfoAdd(str);

                var b3 = rutBLL.BuscarPorCodigo(_rutacodigo);
                if (!b3.Ok) { return new ResultVO<List<RecogidaVO>>(false, "Error al buscar la plataforma: " + b3.Message); }
                RutaVO r = b3.Value;
                // Routes without a platform are only reported as an alert; their albaranes get no
                // pickup and are not sent.
                if (r.PlataformaCodigo == PlataformaEn.Ninguna)
                {
                    _p.AlertaAdd(string.Format("Ruta {0} sin plataforma para {1} albaranes", _rutacodigo, rutas[_rutacodigo].Count));
                    continue;

                }

                bool prueba = false;
                _p.Porcentaje = 0;
                _p.Contador = 0;
                _p.Maximo = rutas[_rutacodigo].Count;

                foreach (AlbaranVO alb in rutas[_rutacodigo])
                {
                    _p.Contador++;
                    if (alb.GenerarRecogidaAlTransmitir)
                    {
                        // The pickup date is moved to the next working day. For example, a Friday
                        // albaran dated today becomes Saturday, then Monday; one dated on a
                        // Saturday that is not today goes straight to Monday; one dated today on a
                        // Saturday becomes Sunday, then Monday.
                        if (!_SoloGenerarRecogidas)  //Si la fecha es hoy o cae en fin de semana pasamos al siguiente día laborable.
                        {
                            if (alb.Fecha.Date == DateTime.Now.Date) { alb.Fecha = alb.Fecha.AddDays(1); }
                            if (alb.Fecha.DayOfWeek == DayOfWeek.Saturday) { alb.Fecha = alb.Fecha.AddDays(2); }
                            if (alb.Fecha.DayOfWeek == DayOfWeek.Sunday) { alb.Fecha = alb.Fecha.AddDays(1); }
                        }
                        // Albaranes with the same origin hash are merged into one pickup instead
                        // of creating one each.
                        int hash = AlbaranesBLL.CalculaHashOrigen(alb);
                        if (!reexpediciones.ContainsKey(hash))
                        {
                            var b4 = RecogidasBLL.CrearDesdeAlbaran(alb, _SoloGenerarRecogidas);
                            // If the pickup cannot be created, the error is logged and the albaran
                            // gets no reexpedition, but it stays in the route list that is
                            // transmitted.
                            if (!b4.Ok) { _p.ErrorAdd("Albaran: " + alb.Albaran.ToString().PadLeft(10, '0') + " -> " + b4.Message); continue; }
                            RecogidaVO vorec = b4.Value;
                            reexpediciones.Add(hash, vorec);
                            // The albaran is linked to the pickup before transmission, so
                            // ActualizarExpedicionReexpedicionYBultos later stores this link.
                            alb.ReexpedicionTipo = ReexpedicionTipoEn.Albaran;
                            alb.Reexpedicion = vorec.Recogida;
                            // Observaciones on origin and destination holds the number of grouped
                            // albaranes, starting at 1.
                            vorec.Origen.Observaciones = "1";
                            vorec.Destino.Observaciones = "1";
                            vorec.RutaCodigo = _rutacodigo;
                        }
                        else
                        {
                            RecogidaVO vorec = reexpediciones[hash];
                            alb.ReexpedicionTipo = ReexpedicionTipoEn.Albaran;
                            alb.Reexpedicion = vorec.Recogida;
                            // Bultos, weight and goods value are summed into the shared pickup,
                            // and the albaran number is appended to the pipe-separated
                            // AlbaranesOrigen.
                            vorec.Bultos += alb.Bultos;
                            vorec.Peso += alb.Peso;
                            vorec.ValorMercancia += alb.Valor;
                            vorec.AlbaranesOrigen = vorec.AlbaranesOrigen + "|" + alb.Albaran.ToString();
                            // The count written to Observaciones is the number of pipe-separated
                            // entries in AlbaranesOrigen; for example "100|101" gives "2".
                            string[] aux = vorec.AlbaranesOrigen.Split(new char[] { '|' });
                            vorec.Origen.Observaciones = string.Format("{0}", aux.Length);
                            vorec.Destino.Observaciones = string.Format("{0}", aux.Length);
                        }
                    }
                }

                if (!prueba)
                {
                    if (!_SoloGenerarRecogidas)
                    {
                        var b2 = PlataformaServicios.Crear(_rutacodigo);
                        // A missing platform service here fails the whole call, unlike the
                        // per-route errors elsewhere, which are only logged.
                        if (!b2.Ok) { return new ResultVO<List<RecogidaVO>>(false, "Error al buscar la plataforma: " + b2.Message); }
                        IPlataformaServicios p1 = b2.Value;
                        var b1 = p1.AlbaranTransmitirComoPuente(rutas[_rutacodigo],_p);
                        if (!b1.Ok) { _p.ErrorAdd(string.Format("Error al actualizar ruta {0} : {1}", _rutacodigo, b1.Message)); }
                        else { _p.InfoAdd(string.Format("Ruta {0} fin transmisión al origen", _rutacodigo)); }

                        // A failed transmission skips both the local albaran update and the pickup
                        // saving for this iteration.
                        if (!b1.Ok) { continue; }

                        foreach (AlbaranVO alb in rutas[_rutacodigo])
                        {
                            str = string.Format("Albaran: {0} Actualizado", alb.Albaran);
                            _p.InfoAdd(str);
                            // Writes back the expedition, reexpedition and bultos that the
                            // transmission and pickup grouping set on each albaran.
                            var ba = albBLL.ActualizarExpedicionReexpedicionYBultos(alb);
                            if (!ba.Ok) { _p.ErrorAdd("Albaran: " + alb.Albaran.ToString().PadLeft(10, '0') + " -> " + ba.Message); }
                        }
                    }

                    // This loop goes over every pickup gathered so far, including those from
                    // routes handled earlier, so those are saved again on each later route.
                    foreach (int _alb in reexpediciones.Keys)
                    {
                        str = ("Guardando la recogida -> agrupadas");
                        _p.InfoAdd(str);
                        var b8 = recBLL.Grabar(reexpediciones[_alb]);
                        if (!b8.Ok) { _p.ErrorAdd("Error al actualizar el albarán nuevo" + reexpediciones[_alb].AlbaranesOrigen + " -> " + b8.Message); }

                    }
                }


            }
            // All pickups gathered are returned, including any whose saving failed.
            List<RecogidaVO> rvec = new List<RecogidaVO>();
            rvec.AddRange(reexpediciones.Values);
            return new ResultVO<List<RecogidaVO>>(rvec, true, "", 1);
        }



        /// <summary>
        /// Listado de recogidas pendientes de transmitir a las plataformas
        /// </summary>
        public ResultVO<BindingList<RecogidaVO>> RecogidasTransmitirListado(DateTime _f, List<string> _ClientesExcluidos)
        {
            // Builds the list of pickups for one day that still have to be sent to a platform.
            BindingList<RecogidaVO> listado = new BindingList<RecogidaVO>();
            ResultVO r1 = new ResultVO();
            r1.Ok = true;
            this.plataformas.Clear();
            this.rutas.Clear();

            // Reads pickups of the single day _f, using it as both start and end.
            var b1 = recBLL.ListadocPorFechas(_f, _f);
            if (!b1.Ok) { r1.Ok = false; r1.Message = "Error al obtener el listado de recogidas" + b1.Message;
                return new ResultVO<BindingList<RecogidaVO>>(r1);
            }

            foreach (RecogidaVO vo in b1.Value)
            {
                // The platform service is created once per route and cached; a route whose service
                // cannot be created fails the whole listing.
                if (!plataformas.ContainsKey(vo.RutaCodigo))
                {
                    var b3 = PlataformaServicios.Crear(vo.RutaCodigo);
                    if (!b3.Ok) { return new ResultVO<BindingList<RecogidaVO>>(false, "Error al obtener el listado de albaranes" + b3.Message); }
                    plataformas.Add(vo.RutaCodigo, b3.Value);
                }

                if (!rutas.ContainsKey(vo.RutaCodigo))
                {
                    var b4 = rutBLL.BuscarPorCodigo(vo.RutaCodigo);
                    if (!b4.Ok) { return new ResultVO<BindingList<RecogidaVO>>(false, "Error al obtener el listado de albaranes" + b4.Message); }
                    rutas.Add(vo.RutaCodigo, b4.Value);
                }
            }

            listado.Clear();
            for (int i = 0; i < b1.Value.Count; i++)
            {
                // A pickup is kept when its client is not excluded, it has no ExpedicionRecogida
                // yet and its route has a platform other than Ninguna.
                if (!_ClientesExcluidos.Contains(b1.Value[i].ClienteCodigo) && string.IsNullOrEmpty(b1.Value[i].ExpedicionRecogida) && rutas[b1.Value[i].RutaCodigo].PlataformaCodigo != PlataformaEn.Ninguna)
                { listado.Add(b1.Value[i]); }
            }

            return new ResultVO<BindingList<RecogidaVO>>(listado, true, "", 1);
        }

        /// <summary>
        /// For each route, fetches the volpes from the platform, then recalculates the bultos of
        /// every albaran and saves it. A route whose service or volpe fetch fails is logged and
        /// skipped, and the remaining routes still run.
        /// </summary>
        public void ObtenerVolpes(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps, Action<BindingList<AlbaranVO>> _Termino = null)
        {
            Dictionary<int, BindingList<AlbaranVO>> Rutas = DividirPorRutas(_Albs, _Ps);
            foreach (int _ruta in Rutas.Keys)
            {
                var b2 = PlataformaServicios.Crear(_ruta);
                if (!b2.Ok) { _Ps.ErrorAdd(string.Format("Error al obtener la plataforma en la ruta {0} : {1}", _ruta, b2.Message)); continue; }

                IPlataformaServicios p = b2.Value;

                var b = p.RecuperarVolvesPlataforma(Rutas[_ruta] , _Ps);
                if (!b.Ok) { _Ps.ErrorAdd(string.Format("Error al obtener la plataforma en la ruta {0} : {1}", _ruta, b.Message)); continue; }
                _Ps.InfoAdd(string.Format("Ruta {0} fin guardado de volpes", _ruta));


                // A new BultosBLL and AlbaranesBLL are created per route; the local albBLL shadows
                // the field of the same name.
                BultosBLL bulBLL = new BultosBLL();
                AlbaranesBLL albBLL = new AlbaranesBLL();
                _Ps.InfoAdd(string.Format("Ruta {0} inicio de recálculo de bultos", _ruta));
                _Ps.Contador = 0; _Ps.Maximo = Rutas[_ruta].Count;
                int c3 = 0;
                foreach (AlbaranVO alb in Rutas[_ruta])
                {
                    c3++;
                    // Progress advances only every tenth albaran, so Contador moves in steps of
                    // 10.
                    if (c3 % 10 == 0) { _Ps.Contador = c3; }
                    // The four weights are captured before recalculation so they can stand in when
                    // the recalculation returns all zeros.
                    decimal pesoant = alb.Peso;
                    decimal cenpesoant = alb.CentralPeso;
                    decimal cubpesoant = alb.CubicadoraPeso; 
                    decimal manpesoant = alb.ManualPeso;

                    var bb = bulBLL.RecalcularBultos(alb,_Ps);
                    if (bb.Item1 == 0 && bb.Item2 == 0 && bb.Item3 == 0 && bb.Item4 == 0) //No ha devuelto nada probablemente error.
                    {
                        bb = new Tuple<decimal, decimal, decimal, decimal>(pesoant, cenpesoant, cubpesoant, manpesoant);
                    }

                    // Each albaran is saved after recalculation; a failed save is logged and the
                    // loop moves on.
                    var bb1 = albBLL.Grabar(alb, false);
                    if (!bb1.Ok) { _Ps.ErrorAdd("Albaran no se actualiza peso: " + alb.Albaran.ToString().PadLeft(0, '0')); continue; }
                }
            }
        }

        /// <summary>
        /// Groups albaranes into one list per RutaCodigo, keeping the input order inside each list;
        /// empty input gives an empty dictionary.
        /// </summary>
        private Dictionary<int, BindingList<AlbaranVO>> DividirPorRutas(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps)
        {
            //Agrupamos los albaranes por ruta
            Dictionary<int, BindingList<AlbaranVO>> Rutas = new Dictionary<int, BindingList<AlbaranVO>>();
            foreach (AlbaranVO alb in _Albs)
            {
                if (!Rutas.ContainsKey(alb.RutaCodigo)) { Rutas.Add(alb.RutaCodigo, new BindingList<AlbaranVO>()); }
                Rutas[alb.RutaCodigo].Add(alb);
            }
            return Rutas;
        }
    }
}
