/*
 * Sends pickups to the DINAPAQ platform through its SOAP service and updates the states of
 * delivery notes. RecogidaTransmitir checks that a batch shares one DINAPAQ route and drops
 * pickups that are already transmitted. It then logs in once and passes the session to
 * GrabarRecogidaDinap for each remaining pickup. GrabarRecogidaDinap maps the pickup into
 * GrabaRecogida7, stores the returned identifier, records a state and saves the pickup.
 * ActualizarEstados retrieves and saves the expedition identifier first, then fetches and appends
 * its states. The business-layer objects built at construction are shared by all calls on an
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;
using Beltatra.FACT.Plataformas.DinaWebService;

using System.Windows;


namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Used only to save each pickup after the platform has accepted it.
        /// </summary>
        RecogidasBLL recBll = new RecogidasBLL();
        AlbaranesBLL aBLL;
        ClientesBLL cBLL;
        DepartamentosBLL dBLL;
        RutasBLL rBLL;
        PaisesBLL pBLL;
        AgenciaRutasBLL arBLL;
        ArticuloRutaEquivalenciasBLL areqBLL;
        ArticuloRutasBLL artRutBLL;
        UbConvert ub;
        WebServiceRutaCliDepesBLL wsRCD;
        ExportacionesBLL expBLL;

        /// <summary>
        /// Each new service proxy reads this at call time, so a change made after construction
        /// applies to every later transmission.
        /// </summary>
        public string URLEndPoint = "";

        public DinapWS(string _URLEndPoint)
        {
            aBLL = new AlbaranesBLL();
            cBLL = new ClientesBLL();
            rBLL = new RutasBLL();
            pBLL = new PaisesBLL();
            dBLL = new DepartamentosBLL();
            arBLL = new AgenciaRutasBLL();
            areqBLL = new ArticuloRutaEquivalenciasBLL();
            artRutBLL = new ArticuloRutasBLL();
            ub = new UbConvert();
            wsRCD = new WebServiceRutaCliDepesBLL();
            expBLL = new ExportacionesBLL();

            // The service path is appended as given, so a base that already ends in '/' yields a
            // double slash.
            URLEndPoint = _URLEndPoint + "/ws/services.asmx";
        }

        #region Transmisiones
        /// <summary>
        /// Returns only the pickups the platform accepted. Per-pickup problems go to the progress
        /// errors and do not fail the call, so the result is Ok even when that list is empty.
        /// </summary>
        public override ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p = null)
        {
            ResultVO res = new ResultVO();
            res.Ok = true;
            // A progress object is created when none is given, so the error and counter calls
            // below never need null checks. The caller cannot see that object.
            if (_p == null) _p = new ProgresoVO();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Recs.Count;
            string strMensajeLog = string.Empty;
            if (_Recs.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, "'Recs' está vacío.", 0);
            }
            // The first pickup's route stands for the whole batch. It must exist (Id not 0) and
            // belong to DINAPAQ before anything is sent.
            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_Recs[0].RutaCodigo);
            if (!resRuta.Ok) return new ResultVO<BindingList<RecogidaVO>>(resRuta);
            if (resRuta.Value.Id == 0) return new ResultVO<BindingList<RecogidaVO>>(false, "Se ha producido un error al recuperar la ruta principal de la recogida.", 0);
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.DINAPAQ) return new ResultVO<BindingList<RecogidaVO>>(false, "La plataforma de la ruta no es de DinapWS.", 0);

            // One pickup on a different route rejects the whole batch before any login or
            // transmission.
            for (int R = 0; R < _Recs.Count; R++)
            {
                if (resRuta.Value.RutaCodigo != _Recs[R].RutaCodigo) return new ResultVO<BindingList<RecogidaVO>>(false, "Está intentando trasmitir recogidas con distintas rutas principales.", 0);
            }

            BindingList<RecogidaVO> _RecsATransmitir = new BindingList<RecogidaVO>();

            for (int R = 0; R < _Recs.Count; R++)
            {
                RecogidaVO rec = _Recs[R];

                // A non-empty ExpedicionRecogida is the identifier stored by an earlier successful
                // send. Such pickups are reported and skipped rather than sent twice.
                if (string.IsNullOrEmpty(rec.ExpedicionRecogida))
                    _RecsATransmitir.Add(rec);
                else
                    _p.ErrorAdd("La recogida > " + rec.Recogida.ToString().PadLeft(10, '0') + "< ya está transmitida con el SKU > " + rec.ExpedicionRecogida + "<. No se puede volver a transmitir.");
            }

            // When every pickup was already transmitted, the same message as for empty input is
            // returned.
            if (_RecsATransmitir.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, "'Recs' está vacío.", 0);
            }

            // One login per batch. The session string becomes the client ID header of every
            // service call below.
            ResultVO<string> resLogin = Login(resRuta.Value);
            if (!resLogin.Ok) return new ResultVO<BindingList<RecogidaVO>>(false, resLogin.Message, 0);

            BindingList<RecogidaVO> blrReturn = new BindingList<RecogidaVO>();

            // Maximo is reset to the filtered count and Contador rises once per attempt.
            // Porcentaje stays at 0 here.
            _p.Maximo = _RecsATransmitir.Count;
            foreach (RecogidaVO rec in _RecsATransmitir)
            {
                _p.Contador++;
                // A failed pickup is logged and the loop goes on, so one rejection does not stop
                // the rest of the batch.
                ResultVO<RecogidaVO> res1 = GrabarRecogidaDinap(resLogin.Value, rec, resRuta.Value, true);
                if (!res1.Ok)
                    _p.ErrorAdd(res1.Message);
                else
                    blrReturn.Add(rec);
            }

            return new ResultVO<BindingList<RecogidaVO>>(blrReturn, true, "", 1);
        }

        /// <summary>
        /// Sends one pickup using an existing session and, on success, writes the platform
        /// identifier and a TRANSMITTED state back through the BLL layer. It changes _rec in place
        /// (agencies, route article, identifier, state), even on some failure paths. nuevoEnvio is
        /// not read here.
        /// </summary>
        internal ResultVO<RecogidaVO> GrabarRecogidaDinap(string strSesion, RecogidaVO _rec, RutaVO _ruta, bool nuevoEnvio)
        {
            if (_rec == null) return new ResultVO<RecogidaVO>(false, "El parámetro 'Rec' es inválido.", 0);

            // A new proxy is built for each pickup, with the current URLEndPoint and the session
            // ID in its header.
            var Servicio = new DinaWebService.WebServService();
            Servicio.Url = URLEndPoint;
            Servicio.ROClientIDHeaderValue = new DinaWebService.ROClientIDHeader();
            Servicio.ROClientIDHeaderValue.ID = strSesion;

            string msg = "";
            string strResultado = ""; // Va devolver el ExpedicionUID
            bool resultadoOk = false;

            // Empty charge and origin agencies default to the route's platform agency. These
            // defaults stay on the pickup object.
            if (string.IsNullOrEmpty(_rec.AgenciaCargo)) _rec.AgenciaCargo = _ruta.WSPlataformaAgencia;
            if (string.IsNullOrEmpty(_rec.AgeOrigen.AgenciaCodigo)) _rec.AgeOrigen.AgenciaCodigo = _ruta.WSPlataformaAgencia;

            string fechahoraGrabacionBD;
            DateTime fechahoraGrabacionBD2;

            string errores, relacion, idsCanal, estadoDinapro, articulos;
            double importeATotal;
            string controlV;

            string codPais;
            string codConductor;
            string issue;
            string refIssue;
            string comentario, direccion;

            // The local article code must map to the route's article code. A failed lookup returns
            // before the service is called.
            ResultVO<ArticuloRutaEquivalenciaVO> resARE = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _rec.ArticuloCodigo);
            if (!resARE.Ok) return new ResultVO<RecogidaVO>(resARE);
            _rec.ArticuloRuta = resARE.Value.ArticuloRutaCodigo;

            string strClienteCodigo = _rec.ClienteCodigo;
            string strDepartamento = _rec.DptoCodigo;
            string strRemitente = _rec.Origen.Nombre;
            // When the route sets a platform client code, pickups go out under that client. The
            // department is then kept in the sender name, for example "Tienda" with department
            // "07" becomes "Tienda (07)".
            if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
            {
                if (!string.IsNullOrWhiteSpace(_rec.DptoCodigo))
                    strRemitente += " (" + _rec.DptoCodigo + ")";
                strClienteCodigo = _ruta.WSPlataformaCliente;
            }

            string codPostalOri = _rec.Origen.CodigoPostal;
            string codPostalDes = _rec.Destino.CodigoPostal;

            string codPoblacion = _rec.Destino.Poblacion;

            string probacionOri = _rec.Origen.Poblacion;

            // When the route's own agency is the destination or origin, that side's postal code
            // and town are replaced by the agency's. This happens only when the route enables it
            // and has an agency postal code.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
            {
                if (_rec.AgeDestino.AgenciaCodigo == _ruta.AgenciaCodigo)
                {
                    codPostalDes = _ruta.CodigoPostalAgencia;
                    codPoblacion = _ruta.PoblacionAgencia;
                }
                if (_rec.AgeOrigen.AgenciaCodigo == _ruta.AgenciaCodigo)
                {
                    codPostalOri = _ruta.CodigoPostalAgencia;
                    probacionOri = _ruta.PoblacionAgencia;
                }
            }

            // Llamada al WS
            try
            {
                // Arguments are positional and must keep the service's parameter order. The out
                // values are received but not used afterwards; only the returned string, the
                // pickup identifier, is kept.
                strResultado = Servicio.GrabaRecogida7
                    (
                    "",
                    _rec.AgeOrigen.AgenciaCodigo,
                    _rec.AgenciaCargo,
                    _rec.AgeDestino.AgenciaCodigo,
                    _rec.AgenciaCargo,
                    _rec.FechaRecogida,
                    _rec.HoraMinima,
                    _rec.HoraMinima2,
                    _rec.HoraMaxima,
                    _rec.HoraMaxima2,
                    _rec.Bultos,
                    Convert.ToDouble(_rec.Peso),
                    Convert.ToDouble(_rec.ValorMercancia),
                    Convert.ToDouble(_rec.Anticipo),
                    _rec.VehiculoCodigo,
                    strRemitente,
                    "",
                    _rec.Origen.Direccion,
                    "",
                    "", // ComplementoOrigen
                    probacionOri,
                    codPostalOri,
                    _rec.Origen.Telefono,
                    "", // FaxOrigen
                    _rec.Destino.Nombre,
                    "",
                    _rec.Destino.Direccion,
                    "",
                    "", // ComplementoDestino
                    codPoblacion,
                    codPostalDes,
                    _rec.Destino.Telefono,
                    "", // FaxDestino
                    _rec.Origen.Observaciones,
                    strClienteCodigo,
                    _rec.DptoCodigo,
                    _rec.Origen.Contacto,
                    true, // SMSNotificar
                    _rec.ArticuloRuta,
                    _rec.Sabado,
                    "", // EnvioUrgente
                    "", // CorifeosUnidad
                    _rec.ClienteReferencia,
                    "", // Docu
                    _rec.Destino.Observaciones,
                    Convert.ToDouble(_rec.Reembolso),
                    Convert.ToDouble(_rec.ReembolsoComisionCargoDestino),
                    0, // IDSVEDOC
                    0, // IDVentanilla
                    _rec.PODEscaneoRequerido,
                    _rec.RetornoCon,
                    _rec.GestionOrigen,
                    _rec.GestionDestino,
                    !_ruta.NoTransmitirAvisosSMSRemitente && _rec.Origen.SMSNotificar,
                    !_ruta.NoTransmitirAvisosEmailRemitente && _rec.Origen.EmailNotificar,
                    _rec.Origen.Movil,
                    _rec.Origen.Email,
                    true, // Simultaneo
                    true, // IdiomaDestino
                    true, // TipoEmpaquetado
                    true,
                    _rec.ValorMercancia > 0,
                    "", // sUsuario
                    new DateTime(1900, 1, 1), // FechaRecogida_DateTime
                    new DateTime(1900, 1, 1), // HoraRequerida_DateTime
                    out fechahoraGrabacionBD,
                    out fechahoraGrabacionBD2,
                    out errores,
                    out relacion,
                    out idsCanal,
                    out estadoDinapro,
                    out importeATotal,
                    out articulos,
                    out controlV,
                    out codPais,
                    out codConductor,
                    out issue,
                    out refIssue,
                    out comentario,
                    out direccion
                    );

                // An empty identifier counts as failure, the same as an exception.
                if (strResultado.Length == 0)
                {
                    resultadoOk = false;
                    msg = "No se ha recibido el identificador de la recogida en la plataforma.";
                }
                else
                    resultadoOk = true;
            }
            catch (Exception excepcionWS)
            {
                // The exception is turned into a message, so a network or SOAP fault comes back as
                // a failed ResultVO instead of propagating.
                msg = "Se ha producido un error al grabar la recogida en la plataforma : " + excepcionWS.Message;
                resultadoOk = false;
            }

            if (!resultadoOk)
                return new ResultVO<RecogidaVO>(false, "Se ha producido un error al enviar la recogida a DINAPRO.\n" + msg, 0);

            // Once this is set and saved, later RecogidaTransmitir calls skip this pickup as
            // already transmitted.
            _rec.ExpedicionRecogida = strResultado; // identificador de la recogida en el WS
            // The pickup's own Estado is Enviado, while the state record written below uses
            // TRANSMITIDO.
            _rec.Estado = EstadoPropioEn.Enviado;  // Por defecto estara marcada como Transmitida
            _rec.EstadoFecha = DateTime.Now;
            _rec.EstadoDetalle = "Se envía a DINAPAQ con expedición " + _rec.ExpedicionRecogida + ".";

            // The state record is written before the pickup is saved. If either step fails, the
            // method returns that failure, although the platform has already stored the pickup and
            // _rec already holds its identifier.
            ResultVO result = GrabarEstadoPropio(_rec, EstadoPropioEn.TRANSMITIDO, _rec.EstadoDetalle);
            if (!result.Ok) return new ResultVO<RecogidaVO>(result);

            ResultVO resGrabarRec = recBll.Grabar(_rec);
            if (!resGrabarRec.Ok) return new ResultVO<RecogidaVO>(resGrabarRec);

            return new ResultVO<RecogidaVO>(_rec, true, "", 1);
        }
        #endregion


        #region ActualizarEstados

        /// <summary>
        /// Always returns a warning result; there are no channelings to update for this platform.
        /// </summary>
        public ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            return new ResultVO(false, "No hay canalizaciones.", 0, ResultVoTipoEn.Advertencia);
        }

        #region Poblaciones
        /// <summary>
        /// Always returns a failed result without contacting the service.
        /// </summary>
        ResultVO<List<PoblacionRutaVO>> ActualizarKmPorWS(ProgresoVO _p, RutaVO _r, List<PoblacionRutaVO> _poblaciones)
        {
            return new ResultVO<List<PoblacionRutaVO>>(false, "No hay poblaciones.", 0);
        }
        #endregion

        /// <summary>
        /// Runs three dependent steps in order, stopping at the first failure: recover the
        /// expedition identifier, save it on the delivery note, then fetch and append its states.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // The number is printed with at least one digit and no padding, so 0 prints as "0" and
            // 1234 as "1234".
            string strMensajeLog = "Actualizando Albarán número >>" + ((Albaran0VO)_Alb).Albaran.ToString("#######0") + "<<, ";

            //Recupera ExpUIDs al albarán. El estado devuelve el último expedición
            ResultVO resRecuperaExpUID = RecuperarExpUID(_Alb, _p);
            if (!resRecuperaExpUID.Ok)
            {
                _p.ErrorAdd(strMensajeLog + resRecuperaExpUID.Message);
                return resRecuperaExpUID;
            }

            // ExpedicionUID is read from the same object after RecuperarExpUID, so whatever that
            // call left on it is what gets saved.
            ResultVO resActualizarAlb = aBLL.ActualizarExpedicionUid(_Alb, ((Albaran0VO)_Alb).ExpedicionUID);
            if (!resActualizarAlb.Ok)
            {
                _p.ErrorAdd(strMensajeLog + resActualizarAlb.Message);
                return resActualizarAlb;
            }

            #region Estados a los albaranes
            ResultVO<List<EstadoVO>> resListaEstados = RecuperarListaEstados(_Alb, _p);
            // Unlike the two steps above, failures from here on are returned without being added
            // to the progress errors.
            if (!resListaEstados.Ok) return resListaEstados;

            ResultVO resAgregarEstados = AgregarEstadosAlAlbaran(resListaEstados.Value, _Alb);
            if (!resAgregarEstados.Ok) return resAgregarEstados;
            #endregion

            return new ResultVO(true, "", 0);
        }
        #endregion
    }
}
