/*
 * Refreshes a route's channelling data (agencies, populations and street index) and the route
 * fields that record when that data last changed and its fingerprints. Most public entry points
 * follow the same pattern: check that the route still exists, hand the work to the platform
 * service chosen by route code, then re-read the route and copy its date and hash fields into the
 * caller's object. ActualizarCanalizacionesFACT hashes incoming agency and population lists, skips
 * any section whose hash matches the stored one, and rewrites the rest in batches inside one
 * transaction. PropagarCanalizaciones copies one route's data and fingerprints to every other
 * route on the same platform.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;

using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Log;


namespace Beltatra.FACT.Plataformas
{
    /// <summary>
    /// Static class whose only state is HoraInicio, which is shared by every caller and thread in
    /// the process.
    /// </summary>
    public static class PlataformaCanBLL
    {

        #region ActualizarCanalizaciones
        /// <summary>
        /// Start time of the latest ActualizarCanalizaciones or ActualizarEstados run.
        /// ActualizarCanalizacionesFACT does not set it; it reads it to report elapsed seconds, so
        /// that figure counts from whichever of those two methods reset it last.
        /// </summary>
        public static DateTime HoraInicio = new DateTime();

        /// <summary>
        /// Runs the platform's channelling update for the route. _metodo picks the service routine:
        /// 1 or 2, and any other value returns an error. On success the caller's _ruta gets the
        /// date and hash fields that the service stored.
        /// </summary>
        public static ResultVO ActualizarCanalizaciones(RutaVO _ruta, ProgresoVO _p, int _metodo)
        {
            RutasBLL rutaBll = new RutasBLL();
            HoraInicio = DateTime.Now;

            // The route is looked up before any work, so a route deleted in the meantime stops the
            // process here and the platform service is never created.
            ResultVO<RutaVO> rGet = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!rGet.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + rGet.Message);
            else if (rGet.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            // This default message is returned only if neither branch below replaces it. In
            // practice both branches overwrite it and the else branch returns its own error.
            ResultVO result = new ResultVO(false, "No se ha implementado el metodo de actualización");
            // The service implementation is selected from the route code. The call is made before
            // _metodo is checked, so an unsupported method still builds the service.
            ResultVO<IPlataformaServicios> srv = PlataformaServicios.Crear(_ruta.RutaCodigo);
            if (_metodo == 1)
            {
                result = srv.Value.CanalizacionesActualizar(_ruta.RutaCodigo, _p);
                if (!result.Ok)
                    return result;
            }
            else if (_metodo == 2)
            {
                result = srv.Value.CanalizacionesActualizarMetodo2(_ruta.RutaCodigo, _p);
                if (!result.Ok)
                    return result;
            }
            else
                return new ResultVO(false, "No se ha implementado el metodo [" + _metodo + "] de actualización");


            // The service writes the new date and hashes to storage, not to _ruta. Reading the
            // route again brings those values back, and it also catches a route that was deleted
            // while the service ran.
            rGet = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!rGet.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + rGet.Message);
            else if (rGet.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            // Only the channelling date and the four hashes are copied. Other fields of the
            // caller's object keep their in-memory values.
            _ruta.FechaCanalizaciones = rGet.Value.FechaCanalizaciones;
            _ruta.HashAgencias = rGet.Value.HashAgencias;
            _ruta.HashPoblaciones = rGet.Value.HashPoblaciones;
            _ruta.HashCallejero = rGet.Value.HashCallejero;
            _ruta.HashArchivoCanalizaciones = rGet.Value.HashArchivoCanalizaciones;

            

            return result;
        }

        #endregion
        #region Actualizar estados
        /// <summary>
        /// Pulls state changes from the platform for the window that starts at the route's last
        /// check and ends now. It then saves the caller's route with the new check time, so the
        /// next call continues from here.
        /// </summary>
        public static ResultVO ActualizarEstados(RutaVO _ruta, ProgresoVO _p)
        {
            RutasBLL rutaBll = new RutasBLL();
            HoraInicio = DateTime.Now;
            ResultVO<RutaVO> rGet = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!rGet.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + rGet.Message);
            else if (rGet.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            ResultVO result = new ResultVO(false, "No se ha implementado el metodo de actualización");
            ResultVO<IPlataformaServicios> srv = PlataformaServicios.Crear(_ruta.RutaCodigo);

            // The end of the window is captured before the service call. Storing this exact value
            // afterwards means the next window starts where this one ended, even if the call takes
            // minutes.
            DateTime tFecha = DateTime.Now;

            // The window never reaches back more than 7 days. Example: if the last check was 20
            // days ago, the start becomes now minus 7 days. If it was 2 days ago, it stays as it
            // is.
            if (_ruta.FechaComprobacionEstados < DateTime.Now.AddDays(-7))
                _ruta.FechaComprobacionEstados = DateTime.Now.AddDays(-7);

            result = srv.Value.ActualizarEstadosMasivo(_ruta.FechaComprobacionEstados, tFecha, _ruta, _p);
            if (!result.Ok)
                return result;

            // The check time moves forward only after ActualizarEstadosMasivo reports success. A
            // failed run leaves the old start date, so the same period is retried next time.
            _ruta.FechaComprobacionEstados = tFecha;

            // The object saved is the caller's _ruta, not the freshly read copy. Any other unsaved
            // changes the caller made to it are persisted as well.
            return rutaBll.Grabar(_ruta);
        }
        #endregion
        #region Import CSV
        /// <summary>
        /// Imports the street index from the lines of a file through the platform service, then
        /// refreshes the caller's route date and hashes from storage.
        /// </summary>
        public static ResultVO CallejeroActualizarPorFichero(RutaVO _ruta, ProgresoVO p, string[] _archivo)
        {
            RutasBLL rutaBll = new RutasBLL();
            ResultVO<RutaVO> result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            // A failed lookup and a missing route return the same message here. The second lookup
            // further down reports them separately.
            if (!result.Ok || result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            ResultVO r = new ResultVO();


            // The service's result is kept but not checked. The route is re-read even when the
            // import failed, so the caller still receives whatever date and hashes are stored.
            r = PlataformaServicios.Crear(_ruta.RutaCodigo).Value.CallejeroActualizarPorFichero(_ruta.RutaCodigo, p, _archivo);

            // Re-reading the route brings back the values that the service persisted. If this
            // lookup fails, its error replaces the import's own result.
            result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + result.Message);
            else if (result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            _ruta.FechaCanalizaciones = result.Value.FechaCanalizaciones;
            _ruta.HashAgencias = result.Value.HashAgencias;
            _ruta.HashPoblaciones = result.Value.HashPoblaciones;
            _ruta.HashCallejero = result.Value.HashCallejero;
            _ruta.HashArchivoCanalizaciones = result.Value.HashArchivoCanalizaciones;

            // The import result is returned only after the refresh. A refresh error takes
            // precedence over it.
            return r;

        }

        /// <summary>
        /// Same flow as CallejeroActualizarPorFichero, applied to the population file: check the
        /// route, delegate to the service, re-read the route, copy its date and hashes into _ruta,
        /// then return the service result.
        /// </summary>
        public static ResultVO PoblacionesActualizarPorFichero(RutaVO _ruta, ProgresoVO p, string[] _archivo)
        {
            RutasBLL rutaBll = new RutasBLL();
            ResultVO<RutaVO> result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok || result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            ResultVO r = new ResultVO();


            r = PlataformaServicios.Crear(_ruta.RutaCodigo).Value.PoblacionesActualizarPorFichero(_ruta.RutaCodigo, p, _archivo);

            result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + result.Message);
            else if (result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            _ruta.FechaCanalizaciones = result.Value.FechaCanalizaciones;
            _ruta.HashAgencias = result.Value.HashAgencias;
            _ruta.HashPoblaciones = result.Value.HashPoblaciones;
            _ruta.HashCallejero = result.Value.HashCallejero;
            _ruta.HashArchivoCanalizaciones = result.Value.HashArchivoCanalizaciones;

            return r;
        }

        /// <summary>
        /// Función que actualiza las canalizaciones a través de un fichero.
        /// </summary>
        /// <param name="_ruta">Ruta VO</param>
        /// <param name="p">Progreso (Barra de progreso)</param>
        /// <param name="_archivo">Array con el archivo de las canalizaciones</param>
        /// <returns>ResultVO</returns>
        public static ResultVO CanalizacionesActualizarPorFichero(RutaVO _ruta, ProgresoVO p, string[] _archivo,string _HashArchivoCanalizaciones)
        {
            RutasBLL rutaBll = new RutasBLL();
            ResultVO<RutaVO> result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok || result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            ResultVO r = new ResultVO();
           

            // The file hash supplied by the caller is handed to the service unchanged. Whatever
            // the service stores ends up in _ruta.HashArchivoCanalizaciones through the refresh
            // below.
            r = PlataformaServicios.Crear(_ruta.RutaCodigo).Value.CanalizacionesActualizarPorFichero(_ruta.RutaCodigo, p, _archivo, _HashArchivoCanalizaciones);

            result = rutaBll.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + result.Message);
            else if (result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            _ruta.FechaCanalizaciones = result.Value.FechaCanalizaciones;
            _ruta.HashAgencias = result.Value.HashAgencias;
            _ruta.HashPoblaciones = result.Value.HashPoblaciones;
            _ruta.HashCallejero = result.Value.HashCallejero;
            _ruta.HashArchivoCanalizaciones = result.Value.HashArchivoCanalizaciones;

            return r;

        }

        /// <summary>
        /// Same flow as the other file imports, applied to the agency file. Note the parameter here
        /// is named _Ruta.
        /// </summary>
        public static ResultVO AgenciasActualizarPorFichero(RutaVO _Ruta, ProgresoVO p, string[] _archivo)
        {
            RutasBLL rutaBll = new RutasBLL();
            ResultVO<RutaVO> result = rutaBll.BuscarPorRutaCodigo(_Ruta.RutaCodigo);
            if (!result.Ok || result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            ResultVO r = new ResultVO();


            r = PlataformaServicios.Crear(_Ruta.RutaCodigo).Value.AgenciasActualizarPorFichero(_Ruta.RutaCodigo, p, _archivo);

            result = rutaBll.BuscarPorRutaCodigo(_Ruta.RutaCodigo);
            if (!result.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + result.Message);
            else if (result.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");

            _Ruta.FechaCanalizaciones = result.Value.FechaCanalizaciones;
            _Ruta.HashAgencias = result.Value.HashAgencias;
            _Ruta.HashPoblaciones = result.Value.HashPoblaciones;
            _Ruta.HashCallejero = result.Value.HashCallejero;
            _Ruta.HashArchivoCanalizaciones = result.Value.HashArchivoCanalizaciones;

            return r;
        }
        #endregion

        #region Actualizacion rapida cangas FACT
        /// <summary>
        /// Loads agency and population lists for a route in a single transaction. Each list is
        /// fingerprinted, and a section is rewritten only when its MD5 differs from the one stored
        /// on the route. Rows whose key already exists after the optional delete are not inserted
        /// again. The route's date and file hash are saved only when something changed. listaCalles
        /// appears only in the log line. Returns Procesados = 1 on success.
        /// </summary>
        internal static ResultVO ActualizarCanalizacionesFACT(
            int _RutaCodigo,
            ProgresoVO p,
            List<AgenciaRutaVO> listaAgencias,
            List<PoblacionRutaVO> listaPoblaciones,
            List<CallejeroRutaVO> listaCalles,
            string _hashArchivo,
            bool BorrarPrevio = true)
        {
            // Forces a full garbage collection and waits for pending finalizers before the large
            // lists are processed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Null lists become empty lists. An empty population list is then rejected by the
            // 1000-row minimum below.
            if (listaAgencias == null)
                listaAgencias = new List<AgenciaRutaVO>();
            if (listaPoblaciones == null)
                listaPoblaciones = new List<PoblacionRutaVO>();
            if (listaCalles == null)
                listaCalles = new List<CallejeroRutaVO>();

            TelmedorLog.Info(string.Format(@"Actualizacion cangas fact ruta {0} : {1} agencias, {2} poblaciones y {3} calles", _RutaCodigo, listaAgencias.Count, listaPoblaciones.Count, listaCalles.Count));

            AgenciaRutasDAL agenciaRutasDAL = new AgenciaRutasDAL();
            PoblacionRutasDAL poblacionRutasDAL = new PoblacionRutasDAL();
            CallejeroRutasDAL callejerosRutasDAL = new CallejeroRutasDAL();

            RutasBLL rutasBLL = new RutasBLL();
            string hashPoblaciones = "";
            string hashAgencias = "";

            // The route must exist and be active. The copy read here is the one whose hashes are
            // compared and later saved.
            ResultVO<RutaVO> rGet = rutasBLL.BuscarPorRutaCodigo(_RutaCodigo);
            if (!rGet.Ok)
                return new ResultVO(false, "Error al recuperar los datos de la ruta: " + rGet.Message);
            if (rGet.Value.Id == 0)
                return new ResultVO(false, "La ruta ya no existe, no puede seguir el proceso");
            if (!rGet.Value.Activo)
                return new ResultVO(false, "La ruta no esta activa");

            #region Poblaciones
            // After the defaults above this list is never null here, so the minimum-size check
            // runs on every call. Example: 999 populations return an error and nothing is written.
            if (listaPoblaciones != null)
            {
                // Los pocos ayuntamientos que no lo tienen bien hecho, generan errores por culpa de la configuración del txt.
                if (listaPoblaciones.Count < 1000)
                    return new ResultVO(false, @"ATENCIÓN: se han leido " + listaPoblaciones.Count + " poblaciones. No se actualiza nada. Se deben leer mas de 1000 poblaciones");

                // Los registros pueden cambiar de estado, pero el csv puede seguir igual, así que necesitamos mirar también los estados
                // para ver si hay que actualizar.
                // Importante considerar que si solo cambiamos el HasChoff, por ejemplo, deberíamos cambiar únicamente eso.
                // A raíz de esto ya no se agrupan las poblaciones
                StringBuilder agregadoPoblaciones = new StringBuilder();
                // The fingerprint is built from concatenated fields, one line per population. For
                // CastellonGap the kilometres are left out, so a change in kilometres alone does
                // not trigger an update on that platform.
                if (rGet.Value.PlataformaCodigo == PlataformaEn.CastellonGap)
                {
                    foreach (PoblacionRutaVO poblacion in listaPoblaciones)
                        agregadoPoblaciones.AppendLine(poblacion.PoblacionNombre + poblacion.CodigoPostal + poblacion.AgenciaCodigo);
                }
                else
                {
                    foreach (PoblacionRutaVO poblacion in listaPoblaciones)
                        agregadoPoblaciones.AppendLine(poblacion.PoblacionNombre + poblacion.CodigoPostal + poblacion.Kilometros + poblacion.AgenciaCodigo);

                }
                // The hash is compared with the one stored on the route. A match means the
                // population section is skipped entirely.
                hashPoblaciones = Util.GetMD5HashFromString(agregadoPoblaciones.ToString());
                if (hashPoblaciones == rGet.Value.HashPoblaciones)
                {
                    TelmedorLog.Info(@"Las poblaciones no han cambiado desde la última actualización " + rGet.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
                    p.InfoAdd("Las poblaciones no han cambiado desde la última actualización " + rGet.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
                    // Setting the list to null is the signal that the population section inside
                    // the transaction should not run.
                    listaPoblaciones = null;
                }
                else
                {
                    p.Mensaje = @"Sintetizando nombre de poblaciones";
                    p.Contador = 0;
                    p.Maximo = listaPoblaciones.Count;
                    int pContador = 0;
                    TelmedorLog.Info(string.Format("Centinela Ruta: sintetizar {0} poblaciones", listaPoblaciones.Count));
                    // Each population gets a synthesized name before the transaction opens.
                    // Cancelling here returns before anything is written.
                    foreach (PoblacionRutaVO poblacion in listaPoblaciones)
                    {
                        if (p.EsCancelar)
                            return new ResultVO(false, @"Proceso cancelado por el usuario, se deshace la operación");

                        pContador++;
                        // Progress is published only every 100 items. Example: with 1050
                        // populations the counter shows 100, 200, … 1000 and never reaches 1050 in
                        // this loop.
                        if (pContador % 100 == 0)
                        {
                            p.Contador = pContador;
                            p.Mensaje = @"Sintetizando " + poblacion.PoblacionNombre;
                        }
                        // The synthesized text is wrapped in '#' on both sides. The value is set
                        // on the caller's objects, which are the same ones inserted later.
                        poblacion.PoblacionSintetizada = "#" + Util.SintetizarTexto(poblacion.PoblacionNombre) + "#";

                    }
                }
            }
            #endregion
            #region TRANSACCION PARA AGENCIAS Y POBLACIONES

            // Maximum number of rows per InsertarMultiple call. Larger sets are split into chunks
            // of this size.
            int ins = 950; //Los oracle lentos solo respetan 1000, es foundation y siebel, cuidado cambiarlo esta muy testeado
            // Becomes true when at least one section was rewritten, or when the file hash changed.
            // Only then is the route record saved.
            bool rFinal = false;

            p.Mensaje = @"Iniciando transacción";
            // Agency rows, population rows and the route update all share this transaction. Every
            // early return inside the using leaves without calling TransaccionFinalizar.
            using (ResultVO<TransaccionVO> tx = agenciaRutasDAL.TransaccionIniciar(IsolationLevel.ReadUncommitted, true))
            {
                if (!tx.Ok)
                    return new ResultVO(false, @"No se puede iniciar una transacción. El proceso se abandona " + tx.Message);

                if (p.EsCancelar)
                    return new ResultVO(false, @"Se deshacen las actualizaciones de las canalizaciones");

                #region Agencias
                // AGENCIAS
                if (listaAgencias != null)
                {
                    // Los registros pueden cambiar de estado, pero el csv puede seguir igual, así que necesitamos mirar también los estados
                    // para ver si hay que actualizar.
                    // Importante considerar que si solo cambiamos el HasChoff, por ejemplo, deberíamos cambiar únicamente eso.
                    StringBuilder agregadoAgencias = new StringBuilder();
                    // The agency fingerprint uses code, postal code and name. Any change in one of
                    // these fields, or in the order of the list, produces a different hash.
                    foreach (AgenciaRutaVO agencia in listaAgencias)
                        agregadoAgencias.AppendLine(agencia.Codigo + agencia.CodigoPostal + agencia.Nombre);
                    hashAgencias = Util.GetMD5HashFromString(agregadoAgencias.ToString());
                    if (hashAgencias == rGet.Value.HashAgencias)
                    {
                        TelmedorLog.Info(@"Las agencias no han cambiado desde la última actualización " + rGet.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
                        p.InfoAdd("Las agencias no han cambiado desde la última actualización " + rGet.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"));
                        // A matching hash skips the agency section and leaves HashAgencias
                        // unchanged.
                        listaAgencias = null;
                    }
                    else
                    {

                        TelmedorLog.Info(@"Cangas originales FACT");
                        p.Contador = 0;
                        p.Maximo = 0;
                        p.Porcentaje = 0;
                        // When BorrarPrevio is set, the previous automatic agencies are removed
                        // first. Whatever survives that delete is read back below and treated as
                        // already present.
                        if (BorrarPrevio)
                        {
                            p.Mensaje = @"Borrando cangas (agencias) FACT anteriores";
                            ResultVO rDel9 = agenciaRutasDAL.BorrarAgenciasAutomaticas(_RutaCodigo, tx.Value);
                            if (!rDel9.Ok)
                                return new ResultVO(false, @"Error al borrar las canalizaciones FACT originales de la ruta " + rDel9.Message);
                        }

                        // The read runs inside the same transaction, so it sees the result of the
                        // delete just performed.
                        ResultVO<BindingList<AgenciaRutaVO>> rAntiguas = agenciaRutasDAL.ListadoPorRutaCodigo(_RutaCodigo, tx.Value);
                        if (!rAntiguas.Ok)
                            return new ResultVO(false, @"Error al leer agencias anteriores " + rAntiguas.Message);

                        // The key is route code concatenated with agency code. An incoming agency
                        // is inserted only if no existing row has the same key.
                        List<string> entrantes = new List<string>();
                        foreach (AgenciaRutaVO antigua in rAntiguas.Value)
                        {
                            entrantes.Add(antigua.RutaCodigo + antigua.Codigo);
                        }

                        p.Mensaje = entrantes.Count + " agencias anteriores";
                        p.Contador = 0;
                        p.Maximo = listaAgencias.Count;
                        BindingList<AgenciaRutaVO> nuevas = new BindingList<AgenciaRutaVO>();
                        // Route and platform codes are written onto the caller's items before
                        // filtering, so items that are skipped as duplicates are modified as well.
                        for (int i = 0; i < listaAgencias.Count; i++)
                        {
                            AgenciaRutaVO nueva = listaAgencias[i];
                            nueva.RutaCodigo = _RutaCodigo;
                            nueva.PlataformaCodigo = rGet.Value.PlataformaCodigo;
                            if (!entrantes.Contains(nueva.RutaCodigo + nueva.Codigo))
                                nuevas.Add(nueva);
                        }

                        // Lists longer than ins are split into consecutive chunks of at most ins
                        // rows. Example: 2000 new agencies give chunks of 950, 950 and 100.
                        // Exactly 950 takes the single-insert path.
                        if (nuevas.Count > ins)
                        {
                            List<BindingList<AgenciaRutaVO>> res = new List<BindingList<AgenciaRutaVO>>();
                            BindingList<AgenciaRutaVO> rl = new BindingList<AgenciaRutaVO>();
                            for (int j = 0; j < nuevas.Count; j++)
                            {
                                rl.Add(nuevas[j]);
                                if (rl.Count >= ins)
                                {
                                    res.Add(rl);
                                    rl = new BindingList<AgenciaRutaVO>();
                                }
                            }
                            // The last partial chunk is added only if it holds rows, so no empty
                            // chunk is ever sent.
                            if (rl.Count > 0)
                                res.Add(rl);

                            foreach (BindingList<AgenciaRutaVO> nuevasTanda in res)
                            {
                                if (p.EsCancelar)
                                    return new ResultVO(false, @"Se deshacen las actualizaciones de las canalizaciones");

                                p.Mensaje = "Insertando tanda de 1000 " + nuevasTanda[0].Nombre;
                                ResultVO rIns9 = agenciaRutasDAL.InsertarMultiple(nuevasTanda, tx.Value);
                                if (!rIns9.Ok)
                                    return new ResultVO(false, "Error al insertar las agencias de la ruta " + rIns9.Message);
                                // The counter moves forward by a full ins per chunk, including the
                                // last, shorter one.
                                p.Contador = p.Contador + ins;
                            }
                        }
                        else
                        {
                            p.Mensaje = @"Insertando todas las agencias en una sola vez";
                            p.Contador = nuevas.Count;
                            ResultVO rIns9 = agenciaRutasDAL.InsertarMultiple(nuevas, tx.Value);
                            if (!rIns9.Ok)
                                return new ResultVO(false, "Error al insertar las agencias de la ruta " + rIns9.Message);
                        }

                        // The new hash is set on the in-memory route only after every insert
                        // succeeded. It is persisted later by Grabar within the same transaction.
                        rGet.Value.HashAgencias = hashAgencias;
                        rFinal = true;

                        if (p.EsCancelar)
                            return new ResultVO(false, @"Se deshacen las actualizaciones de las canalizaciones");

                    }
                }
                #endregion
                #region Poblaciones
                // POBLACIONES
                if (listaPoblaciones != null)
                {

                    // Population section. It runs only when the population hash differed, and it
                    // follows the same delete, read-back, filter and batch steps as the agency
                    // section.
                    TelmedorLog.Info(@"Sintetizando nombres de poblaciones");
                    p.Contador = 0;
                    p.Maximo = 0;
                    p.Porcentaje = 0;
                    if (BorrarPrevio)
                    {
                        p.Mensaje = @"Borrando poblaciones FACT anteriores";
                        ResultVO rDel3 = poblacionRutasDAL.BorrarPoblacionesAutomaticas(_RutaCodigo, tx.Value);
                        if (!rDel3.Ok)
                            return new ResultVO(false, @"Error al borrar las canalizaciones FACT originales de la ruta " + rDel3.Message);
                    }

                    ResultVO<BindingList<PoblacionRutaVO>> rAntiguas = poblacionRutasDAL.ListadoPorRutaCodigo(_RutaCodigo, tx.Value);
                    if (!rAntiguas.Ok)
                        return new ResultVO(false, @"Error al leer poblaciones anteriores " + rAntiguas.Message);

                    // The key is route code, population name and postal code. Kilometres and
                    // agency are not part of it, so a population with the same name and postal
                    // code that survived the delete is not inserted again even if those other
                    // fields changed.
                    List<string> entrantes = new List<string>();
                    foreach (PoblacionRutaVO antigua in rAntiguas.Value)
                    {
                        entrantes.Add(antigua.RutaCodigo + antigua.PoblacionNombre + antigua.CodigoPostal);
                    }

                    p.Mensaje = entrantes.Count + " poblaciones anteriores";
                    p.Contador = 0;
                    p.Maximo = listaPoblaciones.Count;
                    BindingList<PoblacionRutaVO> nuevas = new BindingList<PoblacionRutaVO>();
                    for (int i = 0; i < listaPoblaciones.Count; i++)
                    {
                        // Only the route code is stamped onto populations. Unlike agencies, no
                        // platform code is set here.
                        PoblacionRutaVO nueva = listaPoblaciones[i];
                        nueva.RutaCodigo = _RutaCodigo;
                        if (!entrantes.Contains(nueva.RutaCodigo + nueva.PoblacionNombre + nueva.CodigoPostal))
                            nuevas.Add(nueva);
                    }

                    // Same chunking as for agencies. Example: 2400 new populations are inserted as
                    // 950, 950 and 500.
                    if (nuevas.Count > ins)
                    {
                        List<BindingList<PoblacionRutaVO>> res = new List<BindingList<PoblacionRutaVO>>();
                        BindingList<PoblacionRutaVO> rl = new BindingList<PoblacionRutaVO>();
                        for (int j = 0; j < nuevas.Count; j++)
                        {
                            rl.Add(nuevas[j]);
                            if (rl.Count >= ins)
                            {
                                res.Add(rl);
                                rl = new BindingList<PoblacionRutaVO>();
                            }
                        }
                        if (rl.Count > 0)
                            res.Add(rl);

                        foreach (BindingList<PoblacionRutaVO> nuevasTanda in res)
                        {
                            if (p.EsCancelar)
                                return new ResultVO(false, @"Se deshacen las actualizaciones de las canalizaciones");

                            p.Mensaje = "Insertando tanda de 1000 " + nuevasTanda[0].PoblacionNombre;
                            ResultVO rIns3 = null;
                            try
                            {
                                rIns3 = poblacionRutasDAL.InsertarMultiple(nuevasTanda, tx.Value);
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                            if (!rIns3.Ok)
                                return new ResultVO(false, "Error al insertar las poblaciones de la ruta " + rIns3.Message);
                            p.Contador = p.Contador + ins;
                        }
                    }
                    else
                    {
                        p.Mensaje = @"Insertando todas las poblaciones en una sola solo vez";
                        p.Contador = nuevas.Count;
                        ResultVO rIns3 = poblacionRutasDAL.InsertarMultiple(nuevas, tx.Value);
                        if (!rIns3.Ok)
                            return new ResultVO(false, "Error al insertar las poblaciones de la ruta " + rIns3.Message);
                    }
                    // The population hash computed before the transaction is recorded only after
                    // all inserts succeed.
                    rGet.Value.HashPoblaciones = hashPoblaciones;
                    rFinal = true;

                    if (p.EsCancelar)
                        return new ResultVO(false, @"Se deshacen las actualizaciones de las canalizaciones");

                }
                #endregion
                #region Grabación de líneas centinela y hashes

                // A non-empty file hash that differs from the stored one forces the route save,
                // even when both sections were skipped.
                if (!string.IsNullOrEmpty(_hashArchivo))
                {
                    if (rGet.Value.HashArchivoCanalizaciones != _hashArchivo)
                        rFinal = true;
                }

                // Actualizar la fecha de actualiación de las canalizaciones
                if (rFinal)
                {
                    // The channelling date is set to now only when something changed. An empty
                    // _hashArchivo leaves the stored file hash as it was.
                    rGet.Value.FechaCanalizaciones = DateTime.Now;
                    if (!(string.IsNullOrEmpty(_hashArchivo)))
                        rGet.Value.HashArchivoCanalizaciones = _hashArchivo;
                    // The route is saved in the same transaction, so the new hashes are persisted
                    // together with the rows they describe.
                    ResultVO rUpdate = rutasBLL.Grabar(rGet.Value, tx.Value);
                    if (!rUpdate.Ok)
                        return new ResultVO(false, "Error al actualizar los datos la ruta " + rUpdate.Message);
                }
                // Called with true once all steps have succeeded. It runs even when nothing
                // changed, in which case there is no pending work to finish.
                ResultVO fIns = agenciaRutasDAL.TransaccionFinalizar(true, tx.Value);
                if (!fIns.Ok)
                    return new ResultVO(false, @"No se ha finalizado correctamente la actualización de las canalizaciones. " + fIns.Message);
                #endregion
            }
            // Elapsed time is measured from HoraInicio, which this method does not set itself.
            TimeSpan diferencia = new TimeSpan(DateTime.Now.Ticks - HoraInicio.Ticks);
            return new ResultVO(true, "Proceso Finalizado correctamente, Tiempo de proceso: " + diferencia.TotalSeconds.ToString() + " segundos", 0, ResultVoTipoEn.Ninguno) { Procesados = 1 };

            #endregion
        }
        #endregion
        #region Propagar
        /// <summary>
        /// Copies the source route's agencies, populations and streets, then its date and hashes,
        /// to every other route on the same platform. When _ValidarHash is true, a section is
        /// skipped for any target whose stored hash already equals the source's. With an existing
        /// _tx the work joins the caller's transaction, and this method still finalizes it.
        /// </summary>
        public static ResultVO PropagarCanalizaciones(ProgresoVO p, int _RutaCodigo, bool _ValidarHash = false, TransaccionVO _tx = null)
        {

            AgenciaRutasDAL agenciaRutasDAL = new AgenciaRutasDAL();
            PoblacionRutasDAL poblacionRutasDAL = new PoblacionRutasDAL();
            CallejeroRutasDAL callejeroRutasDAL = new CallejeroRutasDAL();
            RutasDAL rutasDAL = new RutasDAL();

            // With no transaction supplied, one is opened here with the same isolation level as
            // the FACT load.
            if (_tx == null)
            {
                ResultVO<TransaccionVO> txIni = agenciaRutasDAL.TransaccionIniciar(IsolationLevel.ReadUncommitted, true);
                if (!txIni.Ok)
                    return new ResultVO(false, @"No se puede iniciar una transacción. El proceso se abandona " + txIni.Message);
                _tx = txIni.Value;
            }


            // The source route is read inside the transaction. On failure this returns without
            // finalizing _tx.
            ResultVO<RutaVO> rGet = rutasDAL.BuscarPorRutaCodigo(_RutaCodigo, true, _tx);
            if (!rGet.Ok)
                return new ResultVO<RutaVO>(false, string.Format(@"Ruta {0} no encontrada", _RutaCodigo));

            RutaVO ruta = rGet.Value;

            ResultVO r = new ResultVO();

            // Every route of the source's platform is listed once. The same list drives all four
            // passes below.
            ResultVO<BindingList<RutaVO>> lRutas = rutasDAL.ListadoPorPlataformaCodigo(ruta.PlataformaCodigo, _tx);
            if (!lRutas.Ok)
            {
                ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                if (!rTxF.Ok)
                    return new ResultVO(false, @"Imposible leer las rutas de la plataforma " + lRutas.Message + " ni cerrar la transaccion " + rTxF.Message);
                return new ResultVO(false, @"Imposible leer las rutas de la plataforma " + lRutas.Message);
            }

            TelmedorLog.Info("Propagar canalizaciones agencias " + ruta.PlataformaCodigo.ToString());
            p.Mensaje = @"Propagar canalizaciones agencias " + ruta.PlataformaCodigo.ToString();
            p.Contador = 0;
            p.Maximo = lRutas.Value.Count;
            // First pass, agencies. Each target route other than the source has its automatic
            // agencies deleted, then gets the source's agencies copied in.
            foreach (RutaVO rAct in lRutas.Value)
            {
                p.Contador++;
                if ((rAct.PlataformaCodigo == ruta.PlataformaCodigo) && (rAct.RutaCodigo != ruta.RutaCodigo))
                {
                    // With _ValidarHash false every target is rewritten. With it true only targets
                    // whose HashAgencias differs are rewritten.
                    if ((!_ValidarHash) || (rAct.HashAgencias != ruta.HashAgencias))
                    {
                        // The delete comes before the copy so that the copied rows do not stack on
                        // top of old ones. Any failure finalizes the transaction with false and
                        // returns.
                        r = agenciaRutasDAL.BorrarAgenciasAutomaticas(rAct.RutaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Imposible borrar agencias para la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Imposible borrar agencias para la ruta " + r.Message);
                        }
                        p.Contador++;

                        r = agenciaRutasDAL.CopiarAgenciasDeRuta(ruta.RutaCodigo, rAct.RutaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Error al volcar las agencias de la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Error al volcar las agencias de la ruta " + r.Message);
                        }

                    }
                }
            }

            TelmedorLog.Info("Propagar canalizaciones poblaciones " + ruta.PlataformaCodigo.ToString());
            p.Mensaje = @"Propagar canalizaciones poblaciones " + ruta.PlataformaCodigo.ToString();
            p.Contador = 0;
            p.Maximo = lRutas.Value.Count;
            // Second pass, populations. Same order and failure handling as the agency pass, with
            // the check comparing HashPoblaciones.
            foreach (RutaVO rAct in lRutas.Value)
            {
                p.Contador++;
                if ((rAct.PlataformaCodigo == ruta.PlataformaCodigo) && (rAct.RutaCodigo != ruta.RutaCodigo))
                {
                    if ((!_ValidarHash) || (rAct.HashPoblaciones != ruta.HashPoblaciones))
                    {
                        r = poblacionRutasDAL.BorrarPoblacionesAutomaticasDeRuta(rAct.RutaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Error al borrar poblaciones de la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Error al borrar poblaciones de la ruta " + r.Message);
                        }
                        p.Contador++;

                        r = poblacionRutasDAL.CopiarPoblacionesAutomaticasDeRuta(ruta.RutaCodigo, rAct.RutaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Error al volcar las poblaciones de la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Error al volcar las poblaciones de la ruta " + r.Message);
                        }

                    }
                }
            }

            TelmedorLog.Info("Propagar canalizaciones callejero " + ruta.PlataformaCodigo.ToString());
            p.Mensaje = @"Propagar canalizaciones callejero " + ruta.PlataformaCodigo.ToString();
            p.Contador = 0;
            p.Maximo = lRutas.Value.Count;
            // Third pass, streets. The target's rows are deleted by route and platform before the
            // source's streets are copied, and the check compares HashCallejero.
            foreach (RutaVO rAct in lRutas.Value)
            {
                p.Contador++;
                if ((rAct.PlataformaCodigo == ruta.PlataformaCodigo) && (rAct.RutaCodigo != ruta.RutaCodigo))
                {
                    if ((!_ValidarHash) || (rAct.HashCallejero != ruta.HashCallejero))
                    {
                        r = callejeroRutasDAL.BorrarPorRutaYPlataforma(rAct.RutaCodigo, ruta.PlataformaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Imposible borrar calles para la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Imposible borrar calles para la ruta " + r.Message);
                        }
                        p.Contador++;

                        r = callejeroRutasDAL.CopiarCallesDeRuta(ruta.RutaCodigo, rAct.RutaCodigo, _tx);
                        if (!r.Ok)
                        {
                            ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                            if (!rTxF.Ok)
                                return new ResultVO(false, @"Error al volcar las callejero de la ruta " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                            return new ResultVO(false, @"Error al volcar las callejero de la ruta " + r.Message);
                        }

                    }
                }
            }

            TelmedorLog.Info(@"Actualizando campos de las rutas");
            p.Mensaje = @"Actualizando campos de las rutas";
            p.Contador = 0;

            // Last pass. Each target takes the source's date and all four hashes, whether or not
            // _ValidarHash skipped any of its sections. Later calls with _ValidarHash true will
            // therefore see matching hashes.
            foreach (RutaVO rAct in lRutas.Value)
            {
                p.Contador++;
                if ((rAct.PlataformaCodigo == ruta.PlataformaCodigo) && (rAct.RutaCodigo != ruta.RutaCodigo))
                {
                    rAct.FechaCanalizaciones = ruta.FechaCanalizaciones;
                    rAct.HashArchivoCanalizaciones = ruta.HashArchivoCanalizaciones;

                    rAct.HashCallejero = ruta.HashCallejero;
                    rAct.HashAgencias = ruta.HashAgencias;
                    rAct.HashPoblaciones = ruta.HashPoblaciones;

                    // Each target is updated inside the transaction, so a failure here finalizes
                    // with false together with the copies already made.
                    r = rutasDAL.Actualizar(rAct, _tx);
                    if (!r.Ok)
                    {
                        ResultVO rTxF = agenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        if (!rTxF.Ok)
                            return new ResultVO(false, @"Error al actualizar el id de ruta origen " + r.Message + " ni cerrar la transaccion " + rTxF.Message);
                        return new ResultVO(false, @"Error al actualizar el id de ruta origen " + r.Message);
                    }

                }
            }

            // Called with true only after all four passes succeed. This also applies to a
            // transaction that the caller supplied.
            ResultVO rFin = agenciaRutasDAL.TransaccionFinalizar(true, _tx);
            if (!rFin.Ok)
                return new ResultVO(false, @"No se ha finalizado correctamente la actualización de las canalizaciones. " + rFin.Message);

            GC.Collect();
            return new ResultVO(true, "");
        }

        /// <summary>
        /// Función para borrar las fechas de la ruta seleccionada.
        /// </summary>
        /// <param name="_ruta">RutaVO</param>
        /// <returns>ResultVO&lt;RutaVO&gt;</returns>
        public static ResultVO<RutaVO> LimpiarDatoCanalizaciones(RutaVO _ruta, ProgresoVO pr)
        {
            // Marks the route's channelling data as needing a full reload: the date is set to now
            // and the file, agency, street and population hashes are set to empty strings. The
            // hash checks in ActualizarCanalizacionesFACT and PropagarCanalizaciones read these
            // fields. pr is not used.
            RutasBLL rBLL = new RutasBLL();
            ResultVO<RutaVO> result = rBLL.BuscarPorRutaCodigo(_ruta.RutaCodigo);
            if (!result.Ok || result.Value.Id == 0)
                return new ResultVO<RutaVO>(false, "La ruta ya no existe, no puede seguir el proceso");

            // Despite the summary, the date is not cleared. It is set to the current time.
            result.Value.FechaCanalizaciones = DateTime.Now;
            result.Value.HashArchivoCanalizaciones = "";
            result.Value.HashAgencias = "";
            result.Value.HashCallejero = "";
            result.Value.HashPoblaciones = "";

            // The freshly read copy is saved, not _ruta, so other unsaved changes on the caller's
            // object are not persisted.
            ResultVO<RutaVO> rUpdate = rBLL.Grabar(result.Value);

            if (!rUpdate.Ok)
                return new ResultVO<RutaVO>(false, "Error al actualizar los datos la ruta " + rUpdate.Message);

            return rUpdate;
        }

        #endregion
    }
}
