/*
 * Registers TIPSA article equivalences for a route and sends pickups (RecogidaVO) to the TIPSA web
 * service, as part of the TipsaWS platform class. ArticulosDeRutaCrear stores a fixed set of
 * article codes for one route inside a single transaction and skips codes already stored.
 * RecogidaTransmitir checks a batch of pickups against their shared route and drops any that
 * already carry an expedition number. It then logs in once and passes each remaining pickup, with
 * the session string, to GrabarRecogidaTipsa. That method builds the web service call and, on
 * success, writes the returned expedition number, an own state and the pickup record back through
 * the business layers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS: PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Builds a hard-coded list of 39 ArticuloRutaVO entries, each tied to _RutaCodigo, and
        /// stores only the entries not yet present for that route, so calling it twice for the same
        /// route adds nothing new. The ProgresoVO argument is not read.
        /// </summary>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
           // Each entry pairs an article code with its description. The ordering has no effect,
           // because every entry is looked up and saved independently.
           var _Articulos=new System.Collections.Generic.List<ArticuloRutaVO>();
            _Articulos.Add(new ArticuloRutaVO("MD01","MADRIWEB",_RutaCodigo));

            _Articulos.Add(new ArticuloRutaVO("PGRANDE","PESADO GRANDE",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G14","14 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("MGRANDE","MERCANCIAS GRANDES",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G2","2 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G24","24 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G31","3 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G45","45 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("G5","5 KILOS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("190","A CELTA.",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("B1000X2500","BACULOS 1.000x2.500 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("CAJA","CAJA CATERING",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("CORHU","CORHUSO DE COLA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("CORT","CORTINA AIRE AGUA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("DO46","DOCUMENTOS 46X35",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("DOCUMENT","DOCUMENTOS <45x35 ENTREGA MISMO DÍA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("18019-04-","ECTOR AMBIENTE",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ENVIO","ENVIO",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ENVIST","ENVIO ESTANDAR",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ENVSP48","ENVIO SP 48H",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("EXTRA","EXTRA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("EXURCAM","EXTRA URGENTE CAMBIOS AGUAS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("GRANDE","GRANDE BULTOS GRANDES-PALETS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("GRANDE30","GRANDE30",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("GU17","GUARRO 17.2",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("190-01-1","HELDER ENTRADILLA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("190-01-1-6","HELDER LONGANIZA FORMOSA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ME1000X4000","MADERAS 1000X4.000 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ME600X4000","MADERAS 600X4.000 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("MERCANCIA","MERCANCIA VARIADA",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ME500X1000","MESAS 500X1.000 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("19019-09-","MINILOVES 8X10 BINSQUIET",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("ME650X1600","MULTIMEDIA 650X1.600 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("NATUR","NATUR PIES",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("NORM","NORMAL",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("NORMAL","NORMAL 24 O 48 HORAS",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("O1","O 1",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("PALE","PALET < 1000x1200x1600 mm",_RutaCodigo));
            _Articulos.Add(new ArticuloRutaVO("PALE100","PALET 1.000 x 1.200 x 1.000 mm",_RutaCodigo));
            // The same ArticuloRutasBLL instance opens the transaction, runs the lookups and does
            // the saves, so all of them share r.Value.
            var _Equiv= new ArticuloRutasBLL();
            // Uses a read-uncommitted isolation level for the existence checks made inside this
            // transaction.
            using (Commons.VO.ResultVO<TransaccionVO> r = _Equiv.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted))
            {
                foreach (ArticuloRutaVO a in _Articulos)
                {
                    // An entry is written only when no row matches both its article code and its
                    // route code. Existing rows are left as they are rather than updated.
                    if (_Equiv.BuscarPorArticuloCodigoYRutaCodigo(a.ArticuloCodigo, a.RutaCodigo, r.Value).Procesados == 0)
                    {
                        Commons.VO.ResultVO resArticu = _Equiv.Grabar(a, r.Value);
                        // The first failed save is returned as is. Later entries are not tried and
                        // TransaccionFinalizar is not reached.
                        if (!resArticu.Ok)
                        {
                            return resArticu;
                        }
                    }
                }

                // Called with true once every entry has been checked or saved, and only if no save
                // failed.
                _Equiv.TransaccionFinalizar(true, r.Value);
            }
            // Procesados is the size of the whole list (39), not the number of rows actually
            // inserted. For example, if 10 entries already existed and 29 were saved, it still
            // reports 39.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Error) { Procesados = _Articulos.Count };
        }


        /// <summary>
        /// Transmits a batch of pickups that must all belong to one TIPSA route. A pickup that
        /// fails is reported through _p, while the batch goes on. The result holds only the pickups
        /// that were sent successfully, and it is Ok even when that list is empty.
        /// </summary>
        public override ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p = null)
        {
            var r = new ResultVO();
            r.Ok = true;
            // Callers may omit the progress object. A local one is created so that the counters
            // and ErrorAdd calls below always have a target.
            if (_p == null) _p = new ProgresoVO();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Starts from the full batch size and is later reset to the number of pickups that
            // pass the filter.
            _p.Maximo = _Recs.Count;
            string s = string.Empty;

            #region Validaciones
            // An empty batch is rejected before the route lookup, which reads _Recs[0].
            if (_Recs.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(124974), 0);
            }
            // The route is taken from the first pickup. The loop below then requires every other
            // pickup to match it.
            var h = rBLL.BuscarPorRutaCodigo(_Recs[0].RutaCodigo);
            if (!h.Ok)
            {
                return new ResultVO<BindingList<RecogidaVO>>(h);
            }
            // A successful lookup can still return an empty route, with Id 0, when the code is not
            // found. That case is treated as an error.
            if (h.Value.Id == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(24206), 0);
            }
            // Only routes configured for the TIPSA platform can be sent through this class.
            if (h.Value.PlataformaCodigo != PlataformaEn.TIPSA)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(53516), 0);
            }

            // A single mismatching pickup rejects the whole batch, before any login or
            // transmission happens.
            for (int i = 0; i < _Recs.Count; i++)
            {
                if (h.Value.RutaCodigo!=_Recs[i].RutaCodigo)
                {
                    return new ResultVO<BindingList<RecogidaVO>>(false,Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(124998),0);
                }
            }

            // Creo una lista provisional con las recogidas que se pueden tramitar
            var recsTemp = new BindingList<RecogidaVO>();
            // A pickup with a non-empty ExpedicionRecogida has already been sent, because
            // GrabarRecogidaTipsa sets that field on success. Such pickups are skipped so they are
            // not sent twice.
            for (int i = 0; i < _Recs.Count; i++)
            {
                RecogidaVO recogida = _Recs[i];
                if (string.IsNullOrEmpty(recogida.ExpedicionRecogida))
                {
                    recsTemp.Add(recogida);
                }
                else
                {
                    // Each skipped pickup adds a progress error built from fixed texts, its number
                    // padded to 10 digits (for example 123 becomes 0000000123) and its existing
                    // expedition number.
                    _p.ErrorAdd(Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(93702) + recogida.Recogida.ToString().PadLeft(10, '0') + Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(35745) + recogida.ExpedicionRecogida + Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(27021));
                }
            }
            // If every pickup was already sent, this fails with the same message as an empty
            // batch.
            if (recsTemp.Count == 0)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(124974), 0);
            }
            // One login per batch. The session string it returns is passed to every
            // GrabarRecogidaTipsa call below.
            ResultVO<string> strSesion = Login(h.Value);
            if (!strSesion.Ok)
            {
                return new ResultVO<BindingList<RecogidaVO>>(false, strSesion.Message, 0);
            }
            var recsRes = new BindingList<RecogidaVO>();

            // Progress now counts only the pickups that will actually be sent.
            _p.Maximo = recsTemp.Count;
            for (int i = 0; i < recsTemp.Count; i++)
            {
                RecogidaVO recogida = recsTemp[i];
                // The counter is raised before the call, so it also counts pickups that fail.
                _p.Contador++;
                // GrabarRecogidaTipsa changes the pickup object in place, so the instance added to
                // recsRes already carries the new expedition number and state.
                ResultVO<RecogidaVO> recTemp = GrabarRecogidaTipsa(strSesion.Value, recogida,h.Value,true);
                // A failure is recorded as a progress error and the loop goes on to the next
                // pickup.
                if (!recTemp.Ok)
                {
                    _p.ErrorAdd(recTemp.Message);
                }
                else
                {
                    recsRes.Add(recogida);
                }
            }
            // Returns the successfully sent pickups. Failures are visible only through the
            // progress errors.
            return new ResultVO<BindingList<RecogidaVO>>(recsRes, true, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(9289), 1);
            #endregion
        }
        /// <summary>
        /// Sends one pickup to the web service under an existing session, then saves the result
        /// locally. Several fields of _rec are filled in as a side effect even if the call fails:
        /// the agencies, ArticuloRuta and the phone numbers. The nuevoEnvio argument is not read.
        /// </summary>
        internal ResultVO<RecogidaVO> GrabarRecogidaTipsa(string strSesion, RecogidaVO _rec, RutaVO _ruta, bool nuevoEnvio)
        {
            #region validarParametros
            if (_rec == null)
            {
                return new ResultVO<RecogidaVO>(false, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(124265), 0);
            }
            #endregion
            // Each call builds its own service client, pointed at a fixed URL text.
            var webservice = new WebServService();

            webservice.Url = Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(124344);
            // The session from Login travels in the client ID header, so the web service call
            // depends on a session obtained beforehand.
            webservice.ROClientIDHeaderValue = new ROClientIDHeader();
            webservice.ROClientIDHeaderValue.ID = strSesion;

            string strErrores="";
            string strRes="";
            bool bWSRes = false;
            // The charging agency and the origin agency fall back to the route's platform agency
            // when they are empty.
            if (string.IsNullOrEmpty(_rec.AgenciaCargo))
            {
                _rec.AgenciaCargo = _ruta.WSPlataformaAgencia;
            }
            // This reads AgeOrigen without a null check, so the pickup must have an origin agency
            // object set.
            if (string.IsNullOrEmpty(_rec.AgeOrigen.AgenciaCodigo))
            {
                _rec.AgeOrigen.AgenciaCodigo = _ruta.WSPlataformaAgencia;
            }

            string id;
            DateTime fec;
            string Ecod;
            string EMen;
            string ETini;
            string ETfin;
            double ValSeg;
            DateTime FecHora;
            string AlbEmb;

            // Looks up the route-specific article code that matches the pickup's local article. A
            // failed lookup stops the transmission before any web service call.
            var DatArtiRut = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _rec.ArticuloCodigo);
            if (!DatArtiRut.Ok)
            {
                return new ResultVO<RecogidaVO>(DatArtiRut);
            }
            // The platform article code is stored on the pickup and then sent as the article
            // argument.
            _rec.ArticuloRuta = DatArtiRut.Value.ArticuloRutaCodigo;
            string cicli = _rec.ClienteCodigo;
            string cicli2 = _rec.DptoCodigo;
            string org = _rec.Origen.Nombre;
            // When the route defines a platform client, the route's client code is sent in place
            // of the pickup's. For example, with client C1, department D2 and route client W9, the
            // call sends W9, then C1, and the origin name gets D2 appended between two fixed
            // texts.
            if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
            {
                if (!string.IsNullOrWhiteSpace(_rec.DptoCodigo))
                {
                    org = org + Aplicacion.c0adad96717de15507c12d646fad11be1(71634)+ _rec.DptoCodigo + Aplicacion.c0adad96717de15507c12d646fad11be1(27021);
                }
                cicli2 = cicli;
                cicli = _ruta.WSPlataformaCliente;
                // A forced department on the route replaces the pickup's client code in the second
                // client field.
                if (!string.IsNullOrEmpty(_ruta.ForzarDepartamento))
                {
                    cicli2 = _ruta.ForzarDepartamento;
                }
            }
            string codDes = _rec.Destino.CodigoPostal;
            string codOri = _rec.Origen.CodigoPostal;
            string pobDes = _rec.Destino.Poblacion;
            string pobOri = _rec.Origen.Poblacion;
            // For routes set to substitute postcodes, an endpoint that belongs to the route's own
            // agency is sent with that agency's postcode and town instead of the address's.
            // Destination and origin are checked independently.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
            {
                if (_rec.AgeDestino.AgenciaCodigo == _ruta.AgenciaCodigo)
                {
                    codDes = _ruta.CodigoPostalAgencia;
                    pobDes = _ruta.PoblacionAgencia;
                }
                if (_rec.AgeOrigen.AgenciaCodigo == _ruta.AgenciaCodigo)
                {
                    codOri =  _ruta.CodigoPostalAgencia;
                    pobOri = _ruta.PoblacionAgencia;
                }
            }
            // For addresses whose country equals a fixed text, a four-character postcode gets a
            // fixed prefix. Postcodes of any other length are sent unchanged.
            if (_rec.Destino.Pais == Aplicacion.c0adad96717de15507c12d646fad11be1(3619) && codDes.Length == 4)
            {
                codDes = Aplicacion.c0adad96717de15507c12d646fad11be1(5020) + codDes;
            }
            if (_rec.Origen.Pais == Aplicacion.c0adad96717de15507c12d646fad11be1(3619) && codOri.Length == 4)
            {
                codOri = Aplicacion.c0adad96717de15507c12d646fad11be1(5020) + codOri;
            }
            // An empty phone falls back to the mobile number. The mobile field itself is still
            // sent separately for notifications.
            if (string.IsNullOrEmpty(_rec.Origen.Telefono))
            {
                _rec.Origen.Telefono = _rec.Origen.Movil;
            }
            if (string.IsNullOrEmpty(_rec.Destino.Telefono))
            {
                _rec.Destino.Telefono = _rec.Destino.Movil;
            }
            // If the route allows it and an endpoint still has neither a phone nor an email, a
            // fixed placeholder phone is sent instead.
            if (_ruta.PermitirTransmisionSinTelEmail && string.IsNullOrEmpty(_rec.Origen.Telefono) && string.IsNullOrEmpty(_rec.Origen.Email))
            {
                _rec.Origen.Telefono = Aplicacion.c0adad96717de15507c12d646fad11be1(17476);
            }
            if (_ruta.PermitirTransmisionSinTelEmail && string.IsNullOrEmpty(_rec.Destino.Telefono) && string.IsNullOrEmpty(_rec.Destino.Email))
            {
                _rec.Destino.Telefono = Aplicacion.c0adad96717de15507c12d646fad11be1(17476);
            }


            try
            {
                // Every out value except the returned string is ignored. The string return is the
                // only sign of success, and it is stored as the expedition number.
                strRes = webservice.GrabaRecogida7(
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
                    org,
                    "", //CIF remite
                    _rec.Origen.Direccion,
                    "", //Cto.Administrativo
                    "",//Agencia Asignada en Origen
                    pobOri,
                    codOri,
                    _rec.Origen.Telefono,
                    "",//FAX remitente
                    _rec.Destino.Nombre,
                    "", //CIF Destinatario
                    _rec.Destino.Direccion,
                    "", //Cto.Admin destinatario
                    "",//Agencia Asignada en Destino
                    pobDes,
                    codDes,
                    _rec.Destino.Telefono,
                    "", //Fax destinatario
                    _rec.Origen.Observaciones, //Observaciones en recogida
                    cicli,
                    cicli2,
                    _rec.Origen.Contacto,
                    false, //expedición es pod
                    _rec.ArticuloRuta,
                    _rec.Sabado, //Es servicio en sábado si o no
                    "",//Id paqueteria o similar
                    "", //Plaza ret poda
                    _rec.ClienteReferencia, //Referencia cliente
                    "", //concepto descripción remitente
                    _rec.Destino.Observaciones, //concepto descripcion destinatario
                    Convert.ToDouble(_rec.Reembolso),
                    Convert.ToDouble(_rec.ReembolsoComisionCargoDestino),
                    0, //pago tasas aduaneras grupaje
                    0, //Prepago tasas de despacho
                    _rec.PODEscaneoRequerido,//0=paltes terminales 1 todos los bultos 9 sin escnear
                    _rec.RetornoCon,
                    _rec.GestionOrigen,
                    _rec.GestionDestino,
                    !_ruta.NoTransmitirAvisosSMSRemitente && _rec.Origen.SMSNotificar, //Aviso sms RECOGIDA
                    !_ruta.NoTransmitirAvisosEmailRemitente && _rec.Origen.EmailNotificar, //Aviso email RECOGIDA
                    _rec.Origen.Movil,//Origen Movil
                    _rec.Origen.Email,//Origen Email
                    true,//Avisos de mercancia reclamable
                    true,//Ecomerce Aviso express sms RECOGIDA
                    true,//Ecomerce  Aviso express email RECOGIDA
                    true,
                    _rec.ValorMercancia>0,//Ecomerce Valoracion necesaria
                    "",//Ecomerce Nombre de la tienda
                    new DateTime(1900, 1, 1), //Futura Fecha a utilizar en GrabaRecogida
                    new DateTime(1900, 1, 1),//Futura Fecha a utilizar en GrabaRecogida
                     "", //Indicacion de operador
                    out id, out fec, out Ecod, out EMen, out ETini, out ETfin, out ValSeg, out FecHora, out AlbEmb);
                // The service can answer without throwing and still return nothing. An empty
                // string counts as a failure and gets a fixed error text.
                if (strRes.Length == 0)
                {
                    bWSRes = false;
                    strErrores = Aplicacion.c0adad96717de15507c12d646fad11be1(125061);
                }
                else
                {
                    bWSRes = true;
                }
            }
            catch (Exception e)
            {
                // An exception from the service call is turned into an error message with the
                // exception text appended, so it never leaves this method.
                strErrores = Aplicacion.c0adad96717de15507c12d646fad11be1(125128) + e.Message;
                bWSRes = false;
            }
            // A failed call returns before anything is saved. The changes already made to _rec
            // above stay in memory.
            if (!bWSRes)
            {
                return new ResultVO<RecogidaVO>(false, Aplicacion.c0adad96717de15507c12d646fad11be1(125165) + strErrores, 0);
            }
            //Ok
            _rec.ExpedicionRecogida = strRes;
            // The pickup is marked in progress and timestamped, with a detail text that includes
            // the new expedition number.
            _rec.Estado = EstadoPropioEn.EnCurso;
            _rec.EstadoFecha = DateTime.Now;
            _rec.EstadoDetalle = Aplicacion.c0adad96717de15507c12d646fad11be1(124914) + _rec.ExpedicionRecogida + Aplicacion.c0adad96717de15507c12d646fad11be1(25226);
            // Records an own state of TRANSMITIDO before the pickup is saved. If this fails, the
            // pickup is not saved, even though the web service has already accepted it.
            ResultVO rGEP = GrabarEstadoPropio(_rec,EstadoPropioEn.TRANSMITIDO, _rec.EstadoDetalle);
            if (!rGEP.Ok)
            {
                return new ResultVO<RecogidaVO>(rGEP);
            }
            // Saves the pickup with its new expedition number. Later RecogidaTransmitir calls rely
            // on that number to skip this pickup.
            ResultVO rGraRec = recBll.Grabar(_rec);
            if (!rGraRec.Ok)
            {
                return new ResultVO<RecogidaVO>(rGraRec);
            }
            // Returns the same, now updated, pickup instance with a Procesados count of 1.
            return new ResultVO<RecogidaVO>(_rec, true, Commons.Tools.AplicacionBase.c0adad96717de15507c12d646fad11be1(9289), 1);
        }
    }
}
