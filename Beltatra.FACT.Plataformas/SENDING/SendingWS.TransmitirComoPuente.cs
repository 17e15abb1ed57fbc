/*
 * Sends delivery notes to a remote SOAP service and marks each accepted note as transmitted. The
 * list overload runs each note through the single-note overload and logs every outcome to the
 * shared progress object. For each note, the single-note overload loads credentials with
 * CargarCredenciales and checks the note's route. It builds the payload with Envio and posts it.
 * When the reply starts with "OK", it stores the returned expedition number and saves the note
 * twice: once through aBLL and once through GrabarEstadoPropio.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.WS_SENDING;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS : PlataformaBase, IPlataformaServicios
    {
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            // An empty list returns success at once, so the progress object is never reset or
            // finalised.
            if (_Alb.Count == 0)
                return new ResultVO(true, "", 0, ResultVoTipoEn.NoError);
            //
            RutasBLL rBLL = new RutasBLL();
            //
            ResultVO _r = new ResultVO();
            // The batch result stays Ok whatever happens to individual notes; per-note failures
            // only appear as progress errors.
            _r.Ok = true;
            _p.Porcentaje = 0;
            // Contador is reused as the success count, so at the end it holds only the notes the
            // service accepted, not the notes attempted.
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;
            //
            string sAlbaranes = string.Empty;
            for (int i = 0; i < _Alb.Count; i++)
            {
                // Cancellation is checked before each note, so a note already being sent always
                // finishes before the loop stops.
                if (_p.EsCancelar)
                    break;
                sAlbaranes = string.Format("Albarán:{0} - Código cliente: {1} - Artículo:{2}", _Alb[i].Albaran,
                    _Alb[i].ClienteCodigo, _Alb[i].ArticuloCodigo);
                ResultVO<AlbaranVO> _rr = AlbaranTransmitirComoPuente(_Alb[i], _p);
                if (!_rr.Ok)
                    _p.ErrorAdd(Idioma.CADENA0350 + sAlbaranes+ "] " + _rr.Message);
                else
                {
                    _p.InfoAdd(Idioma.CADENA0660 + sAlbaranes + "] " + _rr.Message);
                    _p.Contador++;
                }
            }
            _p.InfoAdd(Idioma.CADENA0698 + _p.Contador.ToString());
            _p.Final();
            return _r;
        }


        /// <summary>
        /// The checks run in a fixed order: credentials first, then the route lookup, then the
        /// check for an existing expedition. Each check returns early with Ok false.
        /// </summary>
        public override ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p)
        {
            WS_clientes _oWS = new WS_clientes();
            _oWS.Url = "https://www.grupo-sending.net/WSCLIENTES/WS_Clientes/ws_clientes.asmx";
            // Cred is a class field rather than a local, so the credentials loaded here stay on
            // the instance after the call.
            Cred = CargarCredenciales(_Alb);
            if (!Cred.Ok)
                return new ResultVO<AlbaranVO>(Cred);
            string Usuario = Cred.Value.WS_USUARIO;
            string Clave = Cred.Value.WS_CLAVE;

            ResultVO<RutaVO> r2 = rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            if (!r2.Ok)
                return new ResultVO<AlbaranVO>(false, "");
            // An Id of 0 means the lookup succeeded but found no route with that code.
            if (r2.Value.Id == 0)
            {
                _p.ErrorAdd(Idioma.CADENA0764);
                return new ResultVO<AlbaranVO>(false, "");
            }
            if (r2.Value.PlataformaCodigo != PlataformaEn.Propios)
            {
                _p.ErrorAdd(Idioma.CADENA0769);
                return new ResultVO<AlbaranVO>(false, "");
            }
            //
            string Albaran = _Alb.Albaran.ToString().PadLeft(10, '0');
            // A note that already has an expedition number or an associated pickup is refused, so
            // a note is not sent a second time.
            if ((!(string.IsNullOrEmpty(_Alb.ExpedicionNumero))) || (!(string.IsNullOrEmpty(_Alb.RecogidaAsociada))))
            {
                _p.ErrorAdd(Idioma.CADENA0359 + Albaran + Idioma.CADENA0647 + _Alb.ExpedicionNumero + Idioma.CADENA0763 + _Alb.RecogidaAsociada + Idioma.CADENA1281);
                return new ResultVO<AlbaranVO>(false, Idioma.CADENA0359 + Albaran + Idioma.CADENA0647 + _Alb.ExpedicionNumero + Idioma.CADENA0763 + _Alb.RecogidaAsociada + Idioma.CADENA1281);
            }
            ResultVO<XmlDocument> _r = Envio(_Alb, r2.Value, Cred.Value);
            if (!_r.Ok)
                return new ResultVO<AlbaranVO>(_r);
            //
            string _Xml = _r.Value.OuterXml;
            // The service receives the serialized document with "<XML>" placed in front of its
            // markup.
            _Xml = "<XML>" + _Xml;
            //
            string _md5 = Util.GetMD5HashFromString(Clave);
            string _s = "";
            try
            {
                // Any exception from the call, including a network error, is caught below. It
                // becomes a progress error and a failed result.
                _s = _oWS.entrada_expediciones(Usuario, _Xml, "1", _md5);
            }
            catch (Exception ex)
            {
                _p.ErrorAdd(ex.Message);
                return new ResultVO<AlbaranVO>(false, ex.Message);
            }
            //
            if (!_s.StartsWith("OK"))
            {
                _p.ErrorAdd(Idioma.CADENA0359 + _Alb.Albaran.ToString().PadLeft(10, '0') + Idioma.CADENA0735 + _s);
                return new ResultVO<AlbaranVO>(false, _s);
            }
            //
            _p.InfoAdd(Idioma.CADENA0359 + _Alb.Albaran.ToString().PadLeft(10, '0') + Idioma.CADENA0736 + _s);

            // The expedition number is everything after the first three characters of the reply,
            // so "OK 12345" becomes "12345".
            _Alb.ExpedicionNumero = _s.Substring(3);

            _Alb.Estado = EstadoPropioEn.Transmitido;
            _Alb.EstadoFecha = DateTime.Now;
            _Alb.EstadoDetalle = Idioma.CADENA0661;
            // If this save fails, the message still includes the expedition number the service
            // returned.
            ResultVO _r2 = aBLL.Grabar(_Alb, false);
            if (!_r2.Ok)
                return new ResultVO<AlbaranVO>(false, Idioma.CADENA1045 + _s.Substring(3));
            //
            ResultVO _r3 = GrabarEstadoPropio(_Alb, EstadoPropioEn.Transmitido.GetHashCode(), _Alb.EstadoDetalle);

            return new ResultVO<AlbaranVO>(_Alb, true, "OK");
        }

        /// <summary>
        /// Credentials start from the route's own web-service fields. A mapping for the note's
        /// client and department replaces them. If there is none, a mapping for the client with an
        /// empty department replaces them instead.
        /// </summary>
        private ResultVO<CredencialesWS> CargarCredenciales(AlbaranVO _alb)
        {
            ResultVO<CredencialesWS> _r = new ResultVO<CredencialesWS>();
            _r.Value = new CredencialesWS();
            //
            ResultVO<RutaVO> rVO = rBLL.BuscarPorRutaCodigo(_alb.RutaCodigo);
            if (!rVO.Ok)
                return new ResultVO<CredencialesWS>(rVO);

            if (rVO.Value.Id == 0)
            {
                return new ResultVO<CredencialesWS>(false, Idioma.CADENA0764);
            }
            if (rVO.Value.PlataformaCodigo != PlataformaEn.Propios)
            {
                return new ResultVO<CredencialesWS>(false, Idioma.CADENA0769);
            }
            _r.Value.WS_AGENCIACARGO = rVO.Value.WSPlataformaAgencia;
            _r.Value.WS_CLIENTE = rVO.Value.WSPlataformaCliente;
            _r.Value.WS_USUARIO = rVO.Value.WSPlataformaUsuario;
            _r.Value.WS_CLAVE = rVO.Value.WSPlataformaClave;
            // The agency postcode and town replace the origin or destination only when the flag is
            // set and the agency postcode is not empty. Each side is replaced only if that side's
            // agency code matches the route's agency.
            if (rVO.Value.SustituirCodPostAlTransmitirPropios && !(string.IsNullOrEmpty(rVO.Value.CodigoPostalAgencia)))
            {
                if (_alb.AgenciaDestinoCodigo == rVO.Value.AgenciaCodigo)
                {
                    _r.Value.CP_DESTINO = rVO.Value.CodigoPostalAgencia;
                    _r.Value.POB_DESTINO = rVO.Value.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == rVO.Value.AgenciaCodigo)
                {
                    _r.Value.CP_ORIGEN = rVO.Value.CodigoPostalAgencia;
                    _r.Value.POB_ORIGEN = rVO.Value.PoblacionAgencia;
                }
            }
            // ORIGENDATOSWS records where the credentials came from. It starts with the route
            // code, and the matched client and department are appended to it below.
            _r.Value.ORIGENDATOSWS = Idioma.CADENA1164 + rVO.Value.RutaCodigo;

            ResultVO<WebServiceRutaCliDepVO> wVO = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, _alb.DepartamentoCodigo, _alb.RutaCodigo);
            if (!wVO.Ok)
                return new ResultVO<CredencialesWS>(wVO);
            if (wVO.Value.Id != 0)
            {
                _r.Value.WS_AGENCIACARGO = wVO.Value.AgenciaWS;
                _r.Value.WS_CLIENTE = wVO.Value.ClienteWS;
                _r.Value.WS_USUARIO = wVO.Value.UsuarioWS;
                _r.Value.WS_CLAVE = wVO.Value.ClaveWS;
                _r.Value.ORIGENDATOSWS += Idioma.CADENA1165 + _alb.ClienteCodigo + Idioma.CADENA1166 + _alb.DepartamentoCodigo;
            }
            else
            {
                // This second lookup passes an empty department, so it falls back to a mapping
                // defined for the whole client.
                wVO = wsRCD.BuscarPorClienteDepartamentoRuta(_alb.ClienteCodigo, "", _alb.RutaCodigo);
                if (!wVO.Ok)
                    return new ResultVO<CredencialesWS>(wVO);
                if (wVO.Value.Id != 0)
                {
                    _r.Value.WS_AGENCIACARGO = wVO.Value.AgenciaWS;
                    _r.Value.WS_CLIENTE = wVO.Value.ClienteWS;
                    _r.Value.WS_USUARIO = wVO.Value.UsuarioWS;
                    _r.Value.WS_CLAVE = wVO.Value.ClaveWS;
                    _r.Value.ORIGENDATOSWS += Idioma.CADENA1165 + _alb.ClienteCodigo;
                }

            }
            // If no mapping is found, the result is still Ok and carries the credentials taken
            // from the route.
            _r.Ok = true;
            return _r;
        }

    }
}
