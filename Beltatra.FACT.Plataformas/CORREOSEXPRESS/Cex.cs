/*
 * Connects the application to the CEX courier platform. It validates and sends pickups, refreshes
 * the platform's measured dimensions on delivery notes, tests web-service credentials and rebuilds
 * a route's agencies and towns from the platform's office list. Each operation loads a route,
 * requires that it exists (Id other than 0) and uses PlataformaEn.CEX, then builds a CexWS client
 * from the route's agency, client, user and password. Outcomes return as ResultVO, and progress,
 * info and errors go to the ProgresoVO passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        public Cex() { }

        string URLPathArchivoEstados;
        string URLPathArchivoEstadosProcesados;
        string FTPUser;
        string FTPPass;
        List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
        List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
        List<CallejeroRutaVO> listaCalles = new List<CallejeroRutaVO>();
        RutasBLL rBLL = new RutasBLL();
        BultosBLL bBll = new BultosBLL();
        ClientesBLL cBll = new ClientesBLL();
        RutasBLL rBll = new RutasBLL();
        ArticuloRutaEquivalenciasBLL arEqBll = new ArticuloRutaEquivalenciasBLL();
        ArticuloRutasBLL arBll = new ArticuloRutasBLL();
        /// <summary>
        /// Folder paths are built on ConfigMy.DirArchivosCorreosExpress. The origin and OK paths
        /// both resolve to the same LOTE_RECOGIDA_O/Envios/ folder, errors go to
        /// Error_confirmacion/ and delivery proofs go to POD/.
        /// </summary>
        string URLPathArchivoOrigen = ConfigMy.DirArchivosCorreosExpress + "LOTE_RECOGIDA_O/Envios/";
        string URLPathArchivoOk = ConfigMy.DirArchivosCorreosExpress + "LOTE_RECOGIDA_O/Envios/";
        string URLPathArchivoError = ConfigMy.DirArchivosCorreosExpress + "LOTE_RECOGIDA_O/Error_confirmacion/";
        string URLPathPODs = ConfigMy.DirArchivosCorreosExpress + "POD/";
        /// <summary>
        /// Recojo enviado a PLATAFORMA
        /// </summary>
        /// <param name="_rec"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _rec, ProgresoVO _p)
        {
            // Only the date parts are compared, so a pickup dated today passes at any hour and
            // only earlier days are rejected.
            if (_rec.FechaRecogida.Date < DateTime.Now.Date) return new ResultVO<RecogidaVO>(false, "Fecha de recogida incorrecta");

            if (string.IsNullOrWhiteSpace(_rec.Origen.CodigoPostal))
            {
                // The pickup number is zero-padded to ten digits in the message, so pickup 123
                // shows as 0000000123.
                string msgError = "Recogida N°" + _rec.Recogida.ToString().PadLeft(10, '0') + " Cliente sin CodigoPostal";
                return new ResultVO<RecogidaVO>(false, msgError);
            }
            if (string.IsNullOrWhiteSpace(_rec.Destino.CodigoPostal))
            {
                string msgError = "Recogida N°" + _rec.Recogida.ToString().PadLeft(10, '0') + " Almacén sin CodigoPostal";
                return new ResultVO<RecogidaVO>(false, msgError);
            }
            //Ya esta en plataforma???
            if (!string.IsNullOrEmpty(_rec.ExpedicionRecogida))
            {
                // The detailed reason goes only to the progress error list, because the returned
                // result carries an empty message.
                _p.ErrorAdd(string.Format("Recogida {0} ya está en plataforma y tiene un código de expedición {1} Revise el estado de la recogida", _rec.Recogida, _rec.ExpedicionRecogida));
                return new ResultVO<RecogidaVO>(false, "");
            }

            ResultVO<RutaVO> ru;
            // A successful lookup can still return an empty route, so Id 0 is treated as not found
            // on the next line.
            ru = new RutasBLL().BuscarPorCodigo(_rec.RutaCodigo);
            if (!ru.Ok) return new ResultVO<RecogidaVO>(false, ru.Message);
            if (ru.Value.Id == 0) return new ResultVO<RecogidaVO>(false, "Ruta no existe");

            if (ru.Value.PlataformaCodigo != PlataformaEn.CEX) return new ResultVO<RecogidaVO>(false, "Plataforma enviada en la ruta sin programar");

            // The client uses the credentials stored on the route, so the same pickup can go to
            // different accounts depending on its route.
            CexWS cfwebservice = new CexWS(ru.Value.WSPlataformaAgencia, ru.Value.WSPlataformaCliente, ru.Value.WSPlataformaUsuario, ru.Value.WSPlataformaClave, ru.Value);
            ResultVO<RecogidaVO> rvws = cfwebservice.GrabarRecogidas(_rec, ru.Value);
            // A web-service failure is returned unchanged, so its message reaches the caller as
            // is.
            if (!rvws.Ok) return rvws;
            _p.InfoAdd("Correos Express confirmada recogida");
            // The result wraps the same _rec instance that came in, with a count of 1.
            return new ResultVO<RecogidaVO>(_rec, true, "Correcto", 1);
        }

        /// <summary>
        /// Recupera datos albaran plataforma
        /// </summary>
        /// <param name="_Albs"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _Albs, ProgresoVO _p)
        {
            RutasBLL rBLL = new RutasBLL();
            // The progress maximum is the number of delivery notes, and Contador advances once per
            // note that passes the route and cancel checks.
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            _p.Mensaje = "Recuperando DATOS CENTRAL, KM0Central...";
            //Recojemos de central los km0 de los albaranes
            foreach (AlbaranVO a in _Albs)
            {
                // A client is built per delivery note from its own route. The first note whose
                // route fails the checks stops the whole loop and returns its error wrapped in a
                // ResultVO<byte[]>.
                ResultVO<CexWS> wsAT = CargarWS(a);
                if (!wsAT.Ok) return new ResultVO<byte[]>(wsAT);
                // Cancellation is checked only after the client is loaded, so a route error on the
                // current note takes priority over a cancel request.
                if (_p.EsCancelar) return new ResultVO(false, "Cancelado por el usuario");

                _p.Contador++;

                string msgAlbaran = "Alb:" + a.Albaran.ToString("D12") + " Error Plataforma datos albarán: ";

                // The route is looked up a second time here. A failure is logged with the note
                // number formatted to 12 digits and ends the loop.
                ResultVO<RutaVO> ru = rBLL.BuscarPorCodigo(a.RutaCodigo);
                if (!ru.Ok)
                {
                    _p.ErrorAdd(msgAlbaran + ru.Message);
                    return ru;
                }
                bool grabarAlbaran = false;
                // Notes without an expedition number are never queried and stay unchanged.
                if (!string.IsNullOrEmpty(a.ExpedicionNumero))
                {
                    // If tracking fails, the note is skipped without an error and the loop goes on
                    // to the next one.
                    ResultVO<AlbaranVO> rKM = wsAT.Value.SeguimientoEnviosVOlPES(a, _p);
                    if (rKM.Ok)
                    {
                        //Se ajusta porque hay valores distintos aunque vengan en centimos 
                        rKM.Value.CentralAlto = Math.Ceiling(rKM.Value.CentralAlto * 100) / 100;
                        rKM.Value.CentralAncho = Math.Ceiling(rKM.Value.CentralAncho * 100) / 100;
                        rKM.Value.CentralLargo = Math.Ceiling(rKM.Value.CentralLargo * 100) / 100;
                        rKM.Value.CentralPeso = Math.Ceiling(rKM.Value.CentralPeso * 100) / 100;
                        rKM.Value.CentralVolumen = Math.Ceiling(rKM.Value.CentralVolumen * 100) / 100;


                        // The comparison must happen before the values below are copied over, or
                        // the change flag could never be set.
                        if (a.CentralAlto != rKM.Value.CentralAlto) grabarAlbaran = true;
                        if (a.CentralAncho != rKM.Value.CentralAncho) grabarAlbaran = true;
                        if (a.CentralLargo != rKM.Value.CentralLargo) grabarAlbaran = true;
                        if (a.CentralPeso != rKM.Value.CentralPeso) grabarAlbaran = true;
                        if (a.CentralVolumen != rKM.Value.CentralVolumen) grabarAlbaran = true;

                        // The platform values are always copied into the in-memory note, even when
                        // nothing changed and no save follows.
                        a.CentralAlto = rKM.Value.CentralAlto;
                        a.CentralAncho = rKM.Value.CentralAncho;
                        a.CentralLargo = rKM.Value.CentralLargo;
                        a.CentralPeso = rKM.Value.CentralPeso;
                        a.CentralVolumen = rKM.Value.CentralVolumen;
                        if (grabarAlbaran)
                        {
                            // The note is saved only when at least one measure differs. A save
                            // error stops processing of the remaining notes.
                            ResultVO rGrabar = aBLL.Grabar(a, false, null, true, null);
                            if (!rGrabar.Ok)
                            {
                                _p.ErrorAdd(msgAlbaran + rGrabar.Message);
                                return rGrabar;
                            }
                        }
                    }
                }
            }

            // Success is returned even when some tracking queries failed silently.
            return new ResultVO(true, "");
        }

        /// <summary>
        /// ProbarWS
        /// </summary>
        /// <param name="_agencia"></param>
        /// <param name="_cliente"></param>
        /// <param name="_usuario"></param>
        /// <param name="_clave"></param>
        /// <param name="_URL"></param>
        /// <param name="_agenciaPropia"></param>
        /// <param name="_departamento"></param>
        /// <returns></returns>
        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL,
            string _agenciaPropia, string _departamento)
        {
            // No route is passed, so the client is built from the raw credentials being tested.
            CexWS cfwebservice = new CexWS(_agencia, _cliente, _usuario, _clave, null);
            try
            {
                // Listing offices for postcode 28010 is used as a connectivity check. A "No se
                // encontraron ofi" message still counts as success, because the service answered
                // with valid credentials.
                ResultVO rvws = cfwebservice.ListadoOficinas("28010", null);
                if (rvws.Ok || rvws.Message.StartsWith("No se encontraron ofi"))
                {
                    rvws.Ok = true;
                }
                return rvws;
            }
            catch (Exception ex)
            {
                // Exceptions from the client, such as connection errors, become a failed result
                // carrying their message.
                return new ResultVO(false, ex.Message);
            }
        }

        /// <summary>
        /// Devulve los datos necesarios para los wbseervices si no en ResultVO el problema
        /// </summary>
        /// <param name="_Alb"></param>
        /// <returns></returns>
        ResultVO<CexWS> CargarWS(AlbaranVO _Alb)
        {
            // This builds the client for a delivery note with the same route checks used for
            // pickups, returning the first failing check as the error.
            ResultVO<RutaVO> ru;
            ru = new RutasBLL().BuscarPorCodigo(_Alb.RutaCodigo);
            if (!ru.Ok)
            {
                return new ResultVO<CexWS>(ru);
            }
            if (ru.Value.Id == 0) return new ResultVO<CexWS>(false, "Ruta no existe");
            if (ru.Value.PlataformaCodigo != PlataformaEn.CEX) return new ResultVO<CexWS>(false, "Plataforma enviada en la ruta sin programar");

            return new ResultVO<CexWS>(new CexWS(ru.Value.WSPlataformaAgencia, ru.Value.WSPlataformaCliente, ru.Value.WSPlataformaUsuario, ru.Value.WSPlataformaClave, ru.Value), true, "Correcto", 1);
        }

        /// <summary>
        /// Devulve los datos necesarios para los wbseervices si no en ResultVO el problema
        /// </summary>
        /// <param name="_Rec"></param>
        /// <returns></returns>
        ResultVO<CexWS> CargarWS(RecogidaVO _Rec)
        {
            // This is the pickup overload and builds the client exactly as the delivery-note
            // overload does, keyed by the pickup's route code.
            ResultVO<RutaVO> ru;
            ru = new RutasBLL().BuscarPorCodigo(_Rec.RutaCodigo);
            if (!ru.Ok)
            {
                return new ResultVO<CexWS>(ru);
            }
            if (ru.Value.Id == 0) return new ResultVO<CexWS>(false, "Ruta no existe");
            if (ru.Value.PlataformaCodigo != PlataformaEn.CEX) return new ResultVO<CexWS>(false, "Plataforma enviada en la ruta sin programar");

            return new ResultVO<CexWS>(new CexWS(ru.Value.WSPlataformaAgencia, ru.Value.WSPlataformaCliente, ru.Value.WSPlataformaUsuario, ru.Value.WSPlataformaClave, ru.Value), true, "Correcto", 1);
        }

        #region Canalizaciones
        /// <summary>
        /// Actualiza las canalizaciones
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public ResultVO CanalizacionesActualizarRealCEX(int _RutaCodigo, ProgresoVO p)
        {
            ResultVO<RutaVO> rvvs;
            // This lookup goes by route code with null as the second argument, unlike
            // BuscarPorCodigo used elsewhere in this class.
            rvvs = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!rvvs.Ok)
            {
                return rvvs;
            }
            if (rvvs.Value.Id == 0)
            {
                return new ResultVO(false, "Ruta no existe");
            }
            if (rvvs.Value.PlataformaCodigo != PlataformaEn.CEX)
                return new ResultVO(false, "Plataforma enviada en la ruta sin programar");

            p.Titulo = "Actualizando Canalizaciones";
            CexWS ctWS = new CexWS(rvvs.Value.WSPlataformaAgencia, rvvs.Value.WSPlataformaCliente, rvvs.Value.WSPlataformaUsuario, rvvs.Value.WSPlataformaClave, rvvs.Value);

            ResultVO<List<OficinaCexVO>> ds;
            try
            {
                // Passing null filters asks the service for the full office list, and any
                // exception is turned into a failed result.
                ds = ctWS.ListadoOficinas(null, null);
            }
            catch (Exception ex)
            {
                return new ResultVO(false,ex.Message);
            }
            if (!ds.Ok) return ds;

            List<OficinaCexVO> ols = ds.Value;
            p.InfoAdd(string.Format("Correos Express devuelve {0}", ols.Count));

            List<AgenciaRutaVO> ags = new List<AgenciaRutaVO>();
            List<PoblacionRutaVO> pos = new List<PoblacionRutaVO>();
            List<CallejeroRutaVO> cas = new List<CallejeroRutaVO>();
            // Each office yields one agency and one town entry. The town is marked KM0 with 0
            // kilometres, while the street list is left empty.
            foreach (OficinaCexVO f in ols)
            {
                AgenciaRutaVO ag = new AgenciaRutaVO();
                ag.Codigo = f.codigoOficina;
                ag.CodigoPostal = f.codigoPostalOficina;
                ag.Direccion = f.direccionOficina;
                ag.Nombre = f.nombreOficina;
                ag.Poblacion = f.poblacionOficina;
                ag.PaisCodigo = "ES";
                ag.PlataformaCodigo = PlataformaEn.CEX;
                // The province is the first two postcode digits, for example 28010 gives 28. A
                // postcode shorter than two characters makes Substring throw, and nothing here
                // catches it.
                ag.ProvinciaCodigo = ag.CodigoPostal.Substring(0, 2);
                ag.RutaCodigo = _RutaCodigo;
                ag.Activo = true;
                ag.Creado = DateTime.Now;
                ag.Modificado = DateTime.Now;
                // The "N" format gives 32 hexadecimal digits with no hyphens.
                ag.GUID = Guid.NewGuid().ToString("N");
                ags.Add(ag);
                PoblacionRutaVO po = new PoblacionRutaVO();
                po.Activo = true;
                po.Creado = DateTime.Now;
                po.Modificado = DateTime.Now;
                po.GUID = Guid.NewGuid().ToString("N");
                po.AgenciaCodigo = f.codigoOficina;
                po.CodigoPostal = f.codigoPostalOficina;
                po.PoblacionNombre = f.poblacionOficina;
                po.PaisCodigo = "ES";
                // The agency's postcode is the same office postcode set just above, so the town
                // and the agency always share a province.
                po.ProvinciaCodigo = ag.CodigoPostal.Substring(0, 2);
                po.RutaCodigo = _RutaCodigo;
                po.KM0 = true;
                po.Kilometros = 0;
                pos.Add(po);
            }
            // The built lists are passed as a whole to PlataformaCanBLL, which applies them for
            // this route code.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, ags, pos, cas, "", true);
        }
        #endregion

        #region estados
        RutaEstadosBLL reBLL = new RutaEstadosBLL();
        Dictionary<string, string> renombrar = new Dictionary<string, string>();
        /// <summary>
        /// This delivery-note business object is shared by the class and is the one
        /// RecuperarVolvesPlataforma uses to save changed measurements.
        /// </summary>
        AlbaranesBLL aBLL = new AlbaranesBLL();
        #endregion
    }
}
