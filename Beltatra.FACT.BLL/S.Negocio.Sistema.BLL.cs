/*
 * Business-layer entry point for system-wide work: startup, database connection setup and checks,
 * one-off data corrections and schema upgrades. Most members forward straight to SistemaDAL and
 * return its ResultVO unchanged. The longer methods do their own work. Population synthesis
 * rewrites one representative route per platform, each in its own transaction, and then hands each
 * representative to PropagarCanalizaciones, which copies agencies, automatic populations and
 * streets to the platform's other routes under a single transaction.
 * ConfigurarBaseFacturacionPorZonas opens a TransactionScope and runs
 * ConfigurarBaseFacturacionPorZonas2, which normalizes companies and clients and rebuilds article
 * families, taxes and zone rows, reporting progress and cancellation through a shared ProgresoVO.
 * Errors come back as a ResultVO with Ok false from the first step that fails.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Transactions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Holds no fields. Each BLL or DAL helper a method needs is created inside that method, so
    /// calls share nothing except what the data layer itself keeps.
    /// </summary>
    public static class SistemaBLL
    {
        /// <summary>
        /// Inicia la aplicación
        /// </summary>
        public static ResultVO Init()
        {
            TelmedorLog.Trace("");
            return SistemaDAL.Init();
        }


        /// <summary>
        /// Reads Conexiones.ServidorBD on every access instead of caching it, so it always reflects
        /// the connection settings current at the time of the read.
        /// </summary>
        public static string ServidorBD
        {
            get
            {
                return Conexiones.ServidorBD;
            }
        }

        /// <summary>
        /// Devuelve la fecha del sistema
        /// </summary>
        public static DateTime FechaDelSistema()
        {
            TelmedorLog.Trace("");
            // The value is whatever SistemaDAL.FechaDelSistema returns; no local clock is read
            // here.
            DateTime ret = SistemaDAL.FechaDelSistema();
            return ret;
        }

        /// <summary>
        /// La versión del Microsoft SQL Server
        /// </summary>
        public static ResultVO<SqlVO> SqlServerVersion()
        {
            TelmedorLog.Trace("");
            return SistemaDAL.SqlServerVersion();
        }

        /// <summary>
        /// Prueba la conexión con una base de datos
        /// </summary>
        public static ResultVO BaseDatosProbarConexion(CfgConexionBaseDatosVO cfgBD, int _TimeOut)
        {
            TelmedorLog.Trace("");
            TelmedorLog.Debug("");
            // _TimeOut is passed through unchanged, so its unit and its handling of zero or
            // negative values are decided by the data layer.
            return SistemaDAL.BaseDatosProbarConexion(cfgBD, _TimeOut);
        }

        /// <summary>
        /// Configura una base de datos
        /// </summary>
        public static void BaseDatosConfigurar(CfgConexionBaseDatosVO cfgBD)
        {
            TelmedorLog.Trace("");
            // Returns nothing, so a failure in the data layer can only surface as an exception.
            SistemaDAL.BaseDatosConfigurar(cfgBD);
        }

        /// <summary>
        /// Devuelve los valores de configuración de la base de datos
        /// </summary>
        public static ResultVO<CfgConexionBaseDatosVO> BaseDatosRecuperarConfiguracion()
        {
            TelmedorLog.Trace("");
            return SistemaDAL.BaseDatosRecuperarConfiguracion();
        }

        /// <summary>
        /// Crea las bases de datos vacías, borrando si es necesario las que existen si VaciarSiExistenTablas = true
        /// </summary>
        public static ResultVO BaseDeDatosCrearBDVacia(CfgConexionBaseDatosVO _Configuracion)
        {
            TelmedorLog.Trace("");
            return SistemaDAL.BaseDeDatosCrearBDVacia(_Configuracion);
        }

        /// <summary>
        /// Ejecuta el SQL CHECKDB a la base de datos actual
        /// </summary>
        public static ResultVO<BindingList<string>> SQLCHECKDB()
        {
            TelmedorLog.Trace("");
            return SistemaDAL.SQLCHECKDB();
        }

        /// <summary>
        /// Value carries the boolean outcome of the check, and Ok reports whether the check itself
        /// could run.
        /// </summary>
        public static ResultVO<bool> SSLCheck()
        {
            TelmedorLog.Trace("");
            return SistemaDAL.SSLCheck();
        }

        /// <summary>
        /// This method and the pass-through methods after it write no trace entry before calling
        /// the data layer, unlike the methods above.
        /// </summary>
        public static ResultVO<bool> FacturasExentoNullaCero()
        {
            return SistemaDAL.FacturasExentoNullaCero();
        }

        /// <summary>
        /// The query text is forwarded without inspection. Passing _tx makes the statement part of
        /// the caller's transaction, while the default null leaves the choice to the data layer.
        /// </summary>
        public static ResultVO<bool> ExecutarQuery(string _Query, TransaccionVO _tx = null)
        {
            return SistemaDAL.ExecutarQuery(_Query,_tx);
        }

        public static ResultVO<bool> EspanaProvinciasRegionesBorrar(TransaccionVO _tx = null)
        {
            return SistemaDAL.EspanaProvinciasRegionesBorrar(_tx);
        }

        public static ResultVO<bool> NombreContactoEnDepartamento(TransaccionVO _tx = null)
        {
            return SistemaDAL.NombreContactoEnDepartamento(_tx);
        }

        public static ResultVO<bool> ClienteCodigoEliminarEspacios(TransaccionVO _tx = null)
        {
            return SistemaDAL.ClienteCodigoEliminarEspacios(_tx);
        }

        public static ResultVO<bool> EliminarCerosIzquierdaEnClientesArticulosYTarifas(TransaccionVO _tx = null)
        {
            return SistemaDAL.EliminarCerosIzquierdaEnClientesArticulosYTarifas(_tx);
        }


        /// <summary>
        /// _RutaOrigen is handed over unchanged, with no check that such a route exists.
        /// </summary>
        public static ResultVO<bool> InsertarEnRuta1DesdeTourline(int _RutaOrigen, TransaccionVO _tx = null)
        {
            return SistemaDAL.InsertarEnRuta1DesdeTourline(_RutaOrigen, _tx);
        }

        public static ResultVO<bool> TourlineCallejeroEliminarCAL(int _Ruta, TransaccionVO _tx = null)
        {
            return SistemaDAL.TourlineCallejeroEliminarCAL(_Ruta, _tx);
        }

        public static ResultVO<bool> BorrarTablaPaises(TransaccionVO _tx = null)
        {
            return SistemaDAL.BorrarTablaPaises(_tx);
        }

        public static ResultVO<bool> PoblcionesCallejeroQuitarDobleEspacio(TransaccionVO _tx = null)
        {
            return SistemaDAL.PoblcionesCallejeroQuitarDobleEspacio(_tx);
        }

        /// <summary>
        /// The BLL name and the DAL method it calls differ, so search for both names when tracing
        /// callers.
        /// </summary>
        public static ResultVO BorrarIndicesTelmedor()
        {
            return SistemaDAL.EliminarIndicesTelmedor();
        }

   
      

        /// <summary>
        /// Two dependent steps. The list read by ListaDePAyFuncionesEnBD is passed as r1.Value to
        /// CrearFuncionLevenshtein, so creation cannot start until the listing has succeeded.
        /// </summary>
        public static ResultVO InicializarPAyFuncionesEnBD()
        {
            var r1 = SistemaDAL.ListaDePAyFuncionesEnBD();
            if (!r1.Ok)
            {
                return r1;
            }

            // A failure from either step is returned as it came, with its message intact.
            var ret1 = SistemaDAL.CrearFuncionLevenshtein(r1.Value);
            if (!ret1.Ok)
            {
                return ret1;
            }

            // Success reports Procesados 0 and the default ResultVoTipoEn, the same success shape
            // used throughout this class.
            return new ResultVO(true, "", 0, default(ResultVoTipoEn));
        }

        /// <summary>
        /// All four arguments pass through unchanged. _Combinar defaults to false and _tx to null.
        /// </summary>
        public static ResultVO CambiarCodigoClientes(string _CodigoOriginal,string _CodigoNuevo,bool _Combinar=false,TransaccionVO _tx=null)
        {
            return SistemaDAL.CambiarCodigoClientes(_CodigoOriginal, _CodigoNuevo, _Combinar,_tx);
        }


       
        /// <summary>
        /// Each of the three correction methods takes no arguments and no transaction, so each runs
        /// in whatever transaction context the data layer sets up.
        /// </summary>
        public static ResultVO CorregirErrorTransmisionCTT()
        {
            return SistemaDAL.CorregirErrorTransmisionCTT();
        }

        public static ResultVO CorregirErrorTransmisionEnvialia()
        {
            return SistemaDAL.CorregirErrorTransmisionEnvialia();
        }

        public static ResultVO CorregirErrorTransmisionTIPSA()
        {
            return SistemaDAL.CorregirErrorTransmisionTIPSA();
        }



        /// <summary>
        /// Reads configuration id 1, which must have a non-empty TelmedorClienteCodigo. Recogidas
        /// are not processed if albaranes fail. The returned count is the sum of both steps, so 3
        /// albaranes and 5 recogidas give 8.
        /// </summary>
        public static ResultVO CompletarSeguimiento()
        {
            ConfiguracionesBLL cfgAlb = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> cfgAlb_r = cfgAlb.BuscarPorId(1);
            if (!cfgAlb_r.Ok)
            {
                // A failed configuration lookup is wrapped in a new ResultVO<AlbaranVO> built from
                // it, and the caller receives it as a plain ResultVO.
                return new ResultVO<AlbaranVO>(cfgAlb_r);
            }
            string _Codigo = cfgAlb_r.Value.TelmedorClienteCodigo;
            if (string.IsNullOrEmpty(_Codigo))
            {
                return new ResultVO(false, "El campo TelmedorClienteCodigo de Configuración está vacío", 0, default(ResultVoTipoEn));
            }

            // Both tracking steps receive the same code read from configuration id 1.
            ResultVO r1 = SistemaDAL.CompletarSeguimientoAlbaranes(_Codigo);
            if (!r1.Ok)
            {
                return r1;
            }

            int _Modificados = r1.Procesados;

            r1 = SistemaDAL.CompletarSeguimientoRecogidas(_Codigo);
            if (!r1.Ok)
            {
                return r1;
            }

            _Modificados += r1.Procesados;

            return new ResultVO(true, "", _Modificados, default(ResultVoTipoEn));
        }


        /// <summary>
        /// SintetizarPoblacionesEnCanalizaciones
        /// </summary>
        public static ResultVO SintetizarPoblacionesEnCanalizaciones(ProgresoVO _p,int RutaCodigo=0)
        {
            // Runs in two phases. First, each representative route gets its populations rebuilt
            // with synthesized names and saved. Then, only when RutaCodigo is 0, each
            // representative's data is propagated to the other routes on its platform. Procesados
            // in the result counts only the rows inserted for representative routes.
            RutasBLL _RutasBLL = new RutasBLL();
            PoblacionRutasBLL _PoblacionRutasBLL = new PoblacionRutasBLL();

            ResultVO<BindingList<RutaVO>> _rs = new ResultVO<BindingList<RutaVO>>();
            // Keyed by platform code, so at most one route per platform is processed in the
            // synthesis loop.
            Dictionary<PlataformaEn, RutaVO> rutasEnPlataforma = new Dictionary<PlataformaEn, RutaVO>();

            //Obtenemos una lista de las rutas
            if (RutaCodigo == 0)
            {
                // RutaCodigo 0 selects every route. Any other value restricts the run to that
                // single route.
                _rs = _RutasBLL.Listado();
                if (!_rs.Ok)
                {
                    return _rs;
                }
            }
            else
            {
                // For a single route, the dictionary ends up holding just that route under its own
                // platform code.
                ResultVO<RutaVO> _srs = _RutasBLL.BuscarPorRutaCodigo(RutaCodigo);
                if (!_srs.Ok)
                {
                    return _srs;
                }

                _rs.Value.Add(_srs.Value);
            }

            foreach(RutaVO _Ruta in _rs.Value)
            {
                // The first route listed for a platform wins. With routes A (platform 1), B
                // (platform 1) and C (platform 2), only A and C are synthesized, and B is reached
                // later only through propagation.
                if (!rutasEnPlataforma.ContainsKey(_Ruta.PlataformaCodigo))
                {
                    rutasEnPlataforma.Add(_Ruta.PlataformaCodigo, _Ruta);
                }
            }

            int _Procesados = 0;
            int _RutaContador = 0;

            // _RutaContador counts the representatives processed, while the message below divides
            // by the number of routes originally listed.
            foreach (RutaVO _Ruta in rutasEnPlataforma.Values)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _RutaContador++;

                //Buscamos las poblaciones
                ResultVO<BindingList<PoblacionRutaVO>> _Res = _PoblacionRutasBLL.ListadoPorRutaCodigo(_Ruta.RutaCodigo);
                if (!_Res.Ok)
                {
                    return _Res;
                }

                BindingList<PoblacionRutaVO> _PListSintetizadas = new BindingList<PoblacionRutaVO>();

                // Progress is reset for each route. Maximo is set to that route's population
                // count.
                _p.Contador = 0;
                _p.Maximo = _Res.Value.Count;
                int x = 0;
                foreach (PoblacionRutaVO _PoblRutaVO in _Res.Value)
                {
                    if (_p.EsCancelar)
                    {
                        break;
                    }

                    x++; //Incrementamos el proceso
                    // Contador is updated only on multiples of 100. A route with 250 populations
                    // sets it to 100 and then 200, and it never reaches 250 within this loop.
                    if (x % 100 == 0)
                    {
                        _p.Contador = x;
                        _p.Mensaje = $"Canal {_RutaContador}/{_rs.Value.Count} Sintetizando {_PoblRutaVO.PoblacionNombre}";
                    }

                    //Sintetizamos
                    _PoblRutaVO.PoblacionSintetizada = '~' + Util.SintetizarTexto(_PoblRutaVO.PoblacionNombre) + '~';

                    // The name synthesized just above is stored with a '~' on each side, so if
                    // Util.SintetizarTexto returns "ABC" the stored value is "~ABC~". The objects
                    // added here are the same instances read in _Res.
                    _PListSintetizadas.Add(_PoblRutaVO);
                }

                // A cancel during synthesis leaves this loop before the transaction is opened, so
                // the stored rows of the current route stay unchanged.
                if (_p.EsCancelar)
                {
                    break;
                }

                // Each route gets its own ReadUncommitted transaction. The using block disposes
                // the ResultVO once the route is finished.
                using (ResultVO<TransaccionVO> tx = _PoblacionRutasBLL.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted))
                {
                    //Borramos las poblaciones asignadas en esta ruta
                    ResultVO r = _PoblacionRutasBLL.BorrarPoblacionesAutomaticasDeRuta(_Ruta.RutaCodigo, _Ruta.PlataformaCodigo, tx.Value);
                    // Every failure path below calls TransaccionFinalizar(false) before leaving,
                    // so a deletion is never committed without the inserts that follow it.
                    if (!r.Ok)
                    {
                        _PoblacionRutasBLL.TransaccionFinalizar(false);
                        return r;
                    }

                    // Manual rows are deleted as well as automatic ones, so after the insert the
                    // route holds exactly the synthesized list.
                    r = _PoblacionRutasBLL.BorrarPoblacionesManualesDeRuta(_Ruta.RutaCodigo, _Ruta.PlataformaCodigo, tx.Value);
                    if (!r.Ok)
                    {
                        _PoblacionRutasBLL.TransaccionFinalizar(false);
                        return r;
                    }

                    _p.Mensaje = $"Canal {_RutaContador}/{_rs.Value.Count} Guardando...";
                    // Cancelling at this point rolls back, which restores the rows deleted above.
                    if (_p.EsCancelar)
                    {
                        _PoblacionRutasBLL.TransaccionFinalizar(false);
                        break;
                    }

                    //Grabamos las nuevas características
                    ResultVO _Ret = _PoblacionRutasBLL.InsertarMultiple(_PListSintetizadas, tx.Value);
                    if (!_Ret.Ok)
                    {
                        _PoblacionRutasBLL.TransaccionFinalizar(false);
                        return _Ret;
                    }

                    if (_p.EsCancelar)
                    {
                        _PoblacionRutasBLL.TransaccionFinalizar(false);
                        break;
                    }

                    // The count is added only after the insert succeeded and before the commit.
                    _Procesados += _PListSintetizadas.Count;

                    // The commit is per route. Routes committed earlier stay saved even if a later
                    // route fails and the method returns its error.
                    _PoblacionRutasBLL.TransaccionFinalizar(true);
                }
            }

            //Si la Canalización es total, propagamos los cambios a las rutas de la misma plataforma
            if (RutaCodigo == 0)
            {
                //Buscamos en cada ruta si tiene la misma plataforma para actualizar sus rutas
                foreach (RutaVO ruta in rutasEnPlataforma.Values)
                {
                    // Each representative becomes the source for its platform. This loop is also
                    // reached after a cancel breaks the loop above, as long as RutaCodigo is 0.
                    ResultVO _rx = PropagarCanalizaciones(_p, ruta);
                    if (!_rx.Ok)
                    {
                        return _rx;
                    }
                }
            }
    
            // Rows written by propagation are not included, since PropagarCanalizaciones always
            // reports Procesados 0.
            return new ResultVO(true, "", _Procesados, default(ResultVoTipoEn));
        }

      
        /// <summary>
        /// PropagarCanalizaciones
        /// </summary>
        public static ResultVO PropagarCanalizaciones(ProgresoVO p, RutaVO _Ruta, TransaccionVO _tx = null)
        {
            // Routes without a real platform have nothing to share, so the method returns success
            // with 0 before any transaction is opened.
            if (_Ruta.PlataformaCodigo == PlataformaEn.Ninguno || _Ruta.PlataformaCodigo == PlataformaEn.SinPlataforma)
            {
                return new ResultVO(true, "", 0, default(ResultVoTipoEn));
            }

            AgenciaRutasDAL _AgenciaRutasDAL = new AgenciaRutasDAL();
            PoblacionRutasDAL _PoblacionRutasDAL = new PoblacionRutasDAL();
            CallejeroRutasDAL _CallejeroRutasDAL = new CallejeroRutasDAL();
            RutasDAL _RutasDAL = new RutasDAL();

            //Si no tenemos una transacción, iniciamos una
            bool _TxPropia = false;
            // _TxPropia records whether this method opened the transaction. Rollbacks on failure
            // happen only in that case, and a caller's transaction is left for the caller to
            // finalize.
            if (_tx == null)
            {
                ResultVO<TransaccionVO> _vr = _AgenciaRutasDAL.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, true);
                if (!_vr.Ok)
                {
                    return new ResultVO(false, "No se ha iniciado una transacción en PropagarCanalizaciones: " + _vr.Message, 0, default(ResultVoTipoEn));
                }

                _tx = _vr.Value;
                _TxPropia = true;
            }

            ResultVO _r = new ResultVO();

            // Routes are listed inside the same transaction, so later reads see changes already
            // made within it.
            ResultVO<BindingList<RutaVO>> _Res = _RutasDAL.ListadoPorPlataformaCodigo(_Ruta.PlataformaCodigo, _tx);
            if (!_Res.Ok)
            {
                if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                return new ResultVO(false, "No se han podido buscar las rutas en PropagarCanalizaciones: " + _Res.Message, 0, default(ResultVoTipoEn));
            }

            // The counter advances once per route and twice more for every route that is copied,
            // so Contador can exceed Maximo.
            p.Mensaje = "Propagación canalizaciones a plataforma " + _Ruta.PlataformaCodigo;
            p.Contador = 0;
            p.Maximo = _Res.Value.Count;

            //Búsqueda de Agencias
            foreach (RutaVO rut in _Res.Value)
            {
                // Every pass skips the source route itself. This first pass also skips routes
                // whose HashAgencias already equals the source's, leaving their agencies
                // untouched.
                p.Contador++;
                //Solo Rutas que sean de la misma plataforma, pero no la de origen
                if (rut.PlataformaCodigo == _Ruta.PlataformaCodigo && rut.RutaCodigo != _Ruta.RutaCodigo && rut.HashAgencias != _Ruta.HashAgencias)
                {
                    //Borramos las Agencias de la ruta antes de volver a copiarlas
                    _r = _AgenciaRutasDAL.BorrarAgenciasAutomaticas(rut.RutaCodigo, _tx);
                    // On failure, the transaction is rolled back only if this method opened it.
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido borrar las agencias en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }

                    p.Contador++;
                    // The copy runs only after the target's automatic agencies were deleted within
                    // the same transaction.
                    _r = _AgenciaRutasDAL.CopiarAgenciasDeRuta(_Ruta.RutaCodigo, rut.RutaCodigo, _tx);
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido copiar las agencias en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }
                }
            }


            p.Mensaje = "Propagación poblaciones a plataforma " + _Ruta.PlataformaCodigo;
            p.Contador = 0;
            p.Maximo = _Res.Value.Count;

            //Búsqueda de Poblaciones
            foreach (RutaVO rut in _Res.Value)
            {
                // Unlike the agency pass, there is no hash filter here, so every other route on
                // the platform has its automatic populations replaced.
                p.Contador++;
                //Solo Rutas que sean de la misma plataforma, pero no la de origen
                if (rut.PlataformaCodigo == _Ruta.PlataformaCodigo && rut.RutaCodigo != _Ruta.RutaCodigo)
                {
                    //Borramos los datos automáticos de la ruta
                    _r = _PoblacionRutasDAL.BorrarPoblacionesAutomaticasDeRuta(rut.RutaCodigo, _tx);
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido borrar las agencias en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }

                    //Copiamos los nuevos en la ruta
                    p.Contador++;
                    _r = _PoblacionRutasDAL.CopiarPoblacionesAutomaticasDeRuta(_Ruta.RutaCodigo, rut.RutaCodigo, _tx);
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido copiar las agencias en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }
                }
            }

            p.Mensaje = "Propagación calles a plataforma " + _Ruta.PlataformaCodigo;
            p.Contador = 0;
            p.Maximo = _Res.Value.Count;

            //Búsqueda de Calles
            foreach (RutaVO rut in _Res.Value)
            {
                // Streets are deleted by the target route together with the source's platform
                // code, and the source route's streets are then copied in.
                p.Contador++;
                //Solo Rutas que sean de la misma plataforma, pero no la de origen
                if (rut.PlataformaCodigo == _Ruta.PlataformaCodigo && rut.RutaCodigo != _Ruta.RutaCodigo)
                {
                    //Borramos los datos automáticos de la ruta
                    _r = _CallejeroRutasDAL.BorrarPorRutaYPlataforma(rut.RutaCodigo,_Ruta.PlataformaCodigo, _tx);
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido borrar las poblaciones en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }

                    //Copiamos los nuevos en la ruta
                    p.Contador++;
                    _r = _CallejeroRutasDAL.CopiarCallesDeRuta(_Ruta.RutaCodigo, rut.RutaCodigo, _tx);
                    if (!_r.Ok)
                    {
                        if (_TxPropia) _AgenciaRutasDAL.TransaccionFinalizar(false, _tx);
                        return new ResultVO(false, "No se han podido borrar las poblaciones en PropagarCanalizaciones: " + _r.Message, 0, default(ResultVoTipoEn));
                    }
                }
            }


            // Commits through _tx whether this method opened the transaction or received it from
            // the caller.
            ResultVO _rx = _AgenciaRutasDAL.TransaccionFinalizar(true, _tx);
            if (!_rx.Ok)
            {
                return new ResultVO(false, "No se ha iniciado una transacción en PropagarCanalizaciones: " + _rx.Message, 0, default(ResultVoTipoEn));
            }

           

            // Success always reports Procesados 0, whatever the number of routes updated.
            return new ResultVO(true, "", 0, default(ResultVoTipoEn));
        }

        public static ResultVO RegistrosMas3MesesBorrar(TransaccionVO _tx = null)
        {
            return SistemaDAL.RegistrosMas3MesesBorrar(_tx);
        }

        public static ResultVO ActualizaBDVer1_2(TransaccionVO _tx = null)
        {
            return SistemaDAL.ActualizaBDVer1_2(_tx);
        }

        public static ResultVO TraspasoDatosTarifa(bool forzar = false)
        {
            return SistemaDAL.TraspasoDatosTarifa(forzar);
        }

        public static ResultVO ActualizaBDVer2(TransaccionVO _tx = null)
        {
            return SistemaDAL.ActualizaBDVer2(_tx);
        }

        public static ResultVO ConversionExpress19GLS(TransaccionVO _tx = null)
        {
            return SistemaDAL.ConversionExpress19GLS(_tx);
        }

        /// <summary>
        /// A null p1 is replaced by a fresh ProgresoVO, so ConfigurarBaseFacturacionPorZonas2 can
        /// write progress without checking for null.
        /// </summary>
        public static ResultVO ConfigurarBaseFacturacionPorZonas(ProgresoVO p1 = null,bool forzar = false)
        {
            if (p1 == null)
            {
                p1 = new ProgresoVO();
            }

            // The scope allows up to twelve hours. Any return before txs.Complete() disposes the
            // scope without completing it, which rolls back everything done inside.
            using (TransactionScope txs = ArticuloFamiliaBLL.CreateTransactionScope(System.TimeSpan.FromHours(12.0)))
            {
                ResultVO<TransaccionVO> resultVO2 = new ArticuloFamiliaBLL().TransaccionScopeIniciar();
                if (!resultVO2.Ok)
                {
                    return resultVO2;
                }

                // All of ConfigurarBaseFacturacionPorZonas2's writes use the transaction
                // registered for this scope, so they commit or roll back together.
                ResultVO ret = SistemaBLL.ConfigurarBaseFacturacionPorZonas2(p1, resultVO2.Value, forzar);
                if (!ret.Ok)
                {
                    return ret;
                }

                txs.Complete();
                return new ResultVO(true, "", 0, default(ResultVoTipoEn));
            }
        }

        /// <summary>
        /// Order matters here. Companies and clients are normalized and saved first. Then the old
        /// zone-billing data is deleted and the families, taxes, articles and zones are rebuilt
        /// from it, all inside _tx. A cancel at any checkpoint returns Ok false with "Process
        /// Canceled".
        /// </summary>
        public static ResultVO ConfigurarBaseFacturacionPorZonas2(ProgresoVO p1, TransaccionVO _tx, bool forzar = false)
        {
            ArticuloFamiliaBLL articuloFamiliaBLL = new ArticuloFamiliaBLL();
            ImpuestoZonaBLL impuestoZonaBLL = new ImpuestoZonaBLL();
            ArticulosBLL articulosBLL = new ArticulosBLL();
            SociedadesBLL sociedadesBLL = new SociedadesBLL();
            ClientesBLL clientesBLL = new ClientesBLL();
            ImpuestosBLL impuestosBLL = new ImpuestosBLL();

            // Ponemos esto en blanco porque si le corremos dos veces mas es mejor que no se borre ni se añada nada.
            if (!forzar)
            {
                // Without forzar, the existence of any zone row ends the method with success and
                // no changes, so repeated runs change nothing. With forzar, this check is skipped
                // and everything below is rebuilt.
                ResultVO<BindingList<ImpuestoZonaVO>> zona = impuestoZonaBLL.Listado(_tx);
                if (!zona.Ok)
                {
                    return zona;
                }

                if (zona.Value.Count > 0)
                {
                    return new ResultVO(true, "", 0, default(ResultVoTipoEn));
                }

            }
            else
            {
                p1.Mensaje = "Forzar: BORRANDO Y RE-CONFIGURANDO";
            }

            ResultVO ret = new ResultVO();
            ResultVO<BindingList<SociedadVO>> sociedades = sociedadesBLL.Listado(_tx);
            if (!sociedades.Ok)
            {
                return sociedades;
            }

            int num = 0;
            p1.Contador = 0;
            p1.Maximo = sociedades.Value.Count;
            p1.Mensaje = "Actualizando Sociedades";

            // Every company is saved, whether or not a rule below changed it.
            foreach (SociedadVO item in sociedades.Value)
            {
                p1.ContadorAdd(ref num);
                if (p1.EsCancelar)
                {
                    return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
                }

                // An empty country with a five-character postcode becomes "ESP". A postcode of any
                // other length leaves Pais empty, so no zone is assigned below.
                if (item.Direccion.Pais == "" && item.Direccion.CodigoPostal.Length == 5)
                {
                    item.Direccion.Pais = "ESP";
                }

                if (item.Direccion.Pais == "VAT")
                {
                    item.Direccion.Pais = "ESP";
                }

                if (item.Direccion.Pais == "GCA")
                {
                    item.Direccion.Pais = "ESP";
                }

                // For companies, "XEU" and "AND" both become "XXX". Clients map "XEU" to "ESP"
                // instead.
                if (item.Direccion.Pais == "XEU")
                {
                    item.Direccion.Pais = "XXX";
                }

                if (item.Direccion.Pais == "AND")
                {
                    item.Direccion.Pais = "XXX";
                }

                // Only "ESP" with a five-character postcode gets a zone. "38001" yields "CANAR"
                // and "28001" yields "SESP". Any other case keeps the ZonaFiscal it already had.
                if (item.Direccion.Pais == "ESP" && item.Direccion.CodigoPostal.Length == 5)
                {
                    if (item.Direccion.CodigoPostal.StartsWith("35") || item.Direccion.CodigoPostal.StartsWith("38"))
                    {
                        item.ZonaFiscal = "CANAR";
                    }
                    else
                    {
                        item.ZonaFiscal = "SESP";
                    }
                }


                ret = sociedadesBLL.Grabar(item, _tx);
                if (!ret.Ok)
                {
                    return ret;
                }
            }
            ResultVO<BindingList<ClienteVO>> clientes = clientesBLL.Listado(_tx);
            if (!clientes.Ok)
            {
                return clientes;
            }

            num = 0;
            p1.Contador = 0;
            p1.Maximo = clientes.Value.Count;
            p1.Mensaje = "Actualizando clientes";

            foreach (ClienteVO item2 in clientes.Value)
            {
                p1.ContadorAdd(ref num);
                // Clients with an empty Codigo are skipped entirely: they are not normalized, not
                // saved and not checked for cancellation.
                if (!string.IsNullOrEmpty(item2.Codigo))
                {
                    if (p1.EsCancelar)
                    {
                        return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
                    }

                    if (item2.Direccion.Pais == "" && item2.Direccion.CodigoPostal.Length == 5)
                    {
                        item2.Direccion.Pais = "ESP";
                    }

                    if (item2.Direccion.Pais == "AND")
                    {
                        item2.Direccion.Pais = "XXX";
                    }

                    if (item2.Direccion.Pais == "VAT")
                    {
                        item2.Direccion.Pais = "ESP";
                    }

                    if (item2.Direccion.Pais == "GCA")
                    {
                        item2.Direccion.Pais = "ESP";
                    }

                    // Unlike the company loop, "XEU" maps to "ESP" for clients.
                    if (item2.Direccion.Pais == "XEU")
                    {
                        item2.Direccion.Pais = "ESP";
                    }

                    // The same postcode rule as for companies: prefix "35" or "38" gives "CANAR",
                    // and any other five-character Spanish postcode gives "SESP".
                    if (item2.Direccion.Pais == "ESP" && item2.Direccion.CodigoPostal.Length == 5)
                    {
                        if (item2.Direccion.CodigoPostal.StartsWith("35") || item2.Direccion.CodigoPostal.StartsWith("38"))
                        {
                            item2.ZonaFiscal = "CANAR";
                        }
                        else
                        {
                            item2.ZonaFiscal = "SESP";
                        }
                    }

                    ret = clientesBLL.Grabar(item2, _tx);
                    if (!ret.Ok)
                    {
                        return ret;
                    }
                }
            }

            if (p1.EsCancelar)
            {
                return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
            }

            p1.Mensaje = "Borrando los datos previos.<br>Por favor, espere";
            // Previous data is deleted only after companies and clients are saved, and still
            // inside _tx, so a later failure restores it when the scope rolls back.
            ret = SistemaDAL.BorrarBaseFacturacionPorZonas(_tx);
            if (!ret.Ok)
            {
                return ret;
            }

            if (p1.EsCancelar)
            {
                return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
            }

            p1.Mensaje = "Reconfigurando las tablas.<br>Por favor, espere";
            // Four families are created: EXT, NAC, EU19 and EU04. The article and zone rows below
            // refer to these codes.
            ret = articuloFamiliaBLL.Grabar(new ArticuloFamiliaVO("EXT", "EXENTO"), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = articuloFamiliaBLL.Grabar(new ArticuloFamiliaVO("NAC", "NACIONAL"), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = articuloFamiliaBLL.Grabar(new ArticuloFamiliaVO("EU19", "UNION_EUROPEA_19"), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = articuloFamiliaBLL.Grabar(new ArticuloFamiliaVO("EU04", "UNION_EUROPEA_04"), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            if (p1.EsCancelar)
            {
                return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
            }

            p1.Mensaje = "Actualizando los impuestos";
            // The four variables start with marker strings that mean "not found". The loop
            // replaces each one with the code of the first active tax whose Valor is 0, 21, 10 or
            // 4 respectively.
            string text = "EXENTO";
            string text2 = "IVA_REECARG";
            string x2 = "DOCUMENTADO";
            string text3 = "ALBACOMERC";
            ResultVO<BindingList<ImpuestoVO>> resultVO2 = impuestosBLL.ListadoActivos(_tx);
            if (!resultVO2.Ok)
            {
                return resultVO2;
            }

            foreach (ImpuestoVO item3 in resultVO2.Value)
            {
                // Only the first match counts while a marker is unchanged. With active taxes A=21,
                // B=21 and C=0, text2 becomes A and text becomes C.
                if (item3.Valor == 0m && text == "EXENTO")
                {
                    text = item3.Codigo;
                }

                if (item3.Valor == 21m && text2 == "IVA_REECARG")
                {
                    text2 = item3.Codigo;
                }

                if (item3.Valor == 10m && x2 == "DOCUMENTADO")
                {
                    x2 = item3.Codigo;
                }

                if (item3.Valor == 4m && text3 == "ALBACOMERC")
                {
                    text3 = item3.Codigo;
                }
            }

            // Only the 21 and 0 rates are created when missing, as "IREC" and "EXNTO". If no 10 or
            // 4 rate exists, x2 and text3 keep their marker strings and are used as codes exactly
            // as they are.
            if (text2 == "IVA_REECARG")
            {
                ret = impuestosBLL.Grabar(new ImpuestoVO("IREC", "IVA_REECARG", 21m), _tx);
                if (!ret.Ok)
                {
                    return ret;
                }

                text2 = "IREC";
            }

            if (text == "EXENTO")
            {
                ret = impuestosBLL.Grabar(new ImpuestoVO("EXNTO", "EXENTO", 0m), _tx);
                if (!ret.Ok)
                {
                    return ret;
                }

                text = "EXNTO";
            }

            ResultVO<BindingList<ArticuloVO>> resultVO3 = articulosBLL.Listado(_tx);
            if (!resultVO3.Ok)
            {
                return resultVO3;
            }

            num = 0;
            p1.Contador = 0;
            p1.Maximo = resultVO3.Value.Count;
            p1.Mensaje = "Actualizando los artículos";
            foreach (ArticuloVO item4 in resultVO3.Value)
            {
                p1.ContadorAdd(ref num);
                if (p1.EsCancelar)
                {
                    return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
                }

                // Familia is filled only when empty. A matching tax code picks a family: text
                // gives EXT, text2 gives NAC, text3 (the 4 rate) gives EU19 and x2 (the 10 rate)
                // gives EU04. No match leaves an empty string. An article on the 21 rate therefore
                // gets NAC.
                if (string.IsNullOrEmpty(item4.Familia))
                {
                    if (item4.ImpuestoCodigo == text)
                    {
                        item4.Familia = "EXT";
                    }
                    else if (item4.ImpuestoCodigo == text2)
                    {
                        item4.Familia = "NAC";
                    }
                    else if (item4.ImpuestoCodigo == text3)
                    {
                        item4.Familia = "EU19";
                    }
                    else if (item4.ImpuestoCodigo == x2)
                    {
                        item4.Familia = "EU04";
                    }
                    else
                    {
                        item4.Familia = "";
                    }
                }

                // The type conversions apply to every article, including those whose family was
                // already set.
                if (item4.Tipo == ArticuloTipoEn.Horas)
                {
                    item4.Tipo = ArticuloTipoEn.Cantidad;
                }

                if (item4.Tipo == ArticuloTipoEn.AgenciaEntrega)
                {
                    item4.Tipo = ArticuloTipoEn.Normal;
                }

                ret = articulosBLL.Grabar(item4, _tx);
                if (!ret.Ok)
                {
                    return ret;
                }
            }

            if (p1.EsCancelar)
            {
                return new ResultVO(false, "Process Canceled", 0, default(ResultVoTipoEn));
            }

            p1.Mensaje = "Configurando los límites de zona";
            // Twelve zone rows are written, numbered 0 to 11. Rows 0 to 3 use NAC with the 21-rate
            // code. Row 4 uses EU19 with the 4-rate code and row 5 uses EU04 with the 10-rate
            // code. Rows 6 to 9 and row 11 use EXT with the 4-rate code, and row 10 uses EXT with
            // the exempt code.
            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(0, "ESPANA", "ESP", "ESP", "", "", "NAC", text2), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(1, "ANDORRA", "AND", "ESP", "", "", "NAC", text2), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(2, "CANARIAS", "ESP", "ESP", "CANAR", "", "NAC", text2), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(3, "CEUTA_MELILLA", "ESP", "ESP", "", "CANAR", "NAC", text2), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(4, "UE_19", "", "", "SESP", "", "EU19", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(5, "UE_04", "", "", "", "SESP", "EU04", x2), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(6, "UE_00", "", "", "CANAR", "CANAR", "EXT", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(7, "UE_00", "", "", "", "", "EXT", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(8, "UE_00", "", "", "SESP", "", "EXT", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(9, "UE_00", "", "", "", "SESP", "EXT", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(10, "MUNDO", "GCA", "ESP", "", "", "EXT", text), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            // The last row has an empty name and empty string fields, with only the family and tax
            // code set.
            ret = impuestoZonaBLL.Grabar(new ImpuestoZonaVO(11, "", "", "", "", "", "EXT", text3), _tx);
            if (!ret.Ok)
            {
                return ret;
            }

            return new ResultVO(true, "", 0, default(ResultVoTipoEn));
        }

        /// <summary>
        /// Returns nothing. Every problem found or every failed check is only written through
        /// Metricas.Log.
        /// </summary>
        public static void MetricasVarias()
        {
            DescuentoArticuloZonasBLL DAZB = new DescuentoArticuloZonasBLL();
            ResultVO<long> DAZB_r1 = DAZB.ContarActivos();
            if (!DAZB_r1.Ok)
            {
                Metricas.Log("La comprobacion de descuentos artégida ha fallado: " + DAZB_r1.Message, "");
            }
            // This check runs even when the count failed, and it then reads Value from the failed
            // result.
            if (DAZB_r1.Value > 0)
            {
                Metricas.Log(string.Format("Atención!!! Se han encontrado {0} descuentos incorrectos FIJO, por favor revísalo!!!", DAZB_r1.Value), "");
            }
            // Configuracion formatos
            ConfiguracionesBLL cfg = new ConfiguracionesBLL();
            // The configuration is fetched with Buscar and no id, unlike CompletarSeguimiento,
            // which asks for id 1. A failure here stops the method after logging.
            ResultVO<ConfiguracionVO> cfg_r = cfg.Buscar();
            if (!cfg_r.Ok)
            {
                Metricas.Log("La comprobacion de configuracion artégida ha fallado: " + cfg_r.Message, "");
                return;
            }
            // The three format settings are logged one per call, each converted with ToString.
            Metricas.Log("AlbaranA4Formato = " + cfg_r.Value.AlbaranA4Formato.ToString(), "");
            Metricas.Log("FacturaDetallePDFFormato = " + cfg_r.Value.FacturaDetallePDFFormato.ToString(), "");
            Metricas.Log("FacturaDetalleXLSFormato = " + cfg_r.Value.FacturaDetalleXLSFormato.ToString(), "");



        }

        /// <summary>
        /// The range bounds pass unchanged, so whether _hasta is inclusive is decided by the data
        /// layer.
        /// </summary>
        public static ResultVO<TelemetriaVO> Telemetria(DateTime _desde,DateTime _hasta, TransaccionVO _tx = null)
        {
            return SistemaDAL.Telemetria(_desde,_hasta,_tx);
        }

        public static ResultVO CambiaTransitoInternacionalAPuente(ProgresoVO p, TransaccionVO _tx = null)
        {
            // The ProgresoVO is handed to the data layer, which is the only place this operation
            // reports progress or checks for cancellation.
            return SistemaDAL.CambiaTransitoInternacionalAPuente(p,_tx);
        }

        public static ResultVO MarcarEstadosDocumentadosComoTransmitidos(TransaccionVO _tx = null)
        {
            return SistemaDAL.MarcarEstadosDocumentadosComoTransmitidos(_tx);
        }
    }
}
