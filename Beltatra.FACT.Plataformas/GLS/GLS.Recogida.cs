/*
 * Turns a pickup request into the record the GLS platform expects, and turns GLS pickup error
 * codes into readable messages. ALB2ASMRecogida runs a chain of lookups (client, route, agency on
 * the route, article equivalence, route article), and each lookup uses a value checked by an
 * earlier one. The first lookup that fails ends the method with a failed ResultVO. After that it
 * copies the request, its origin and its destination into a RecogidaGLSVO. All text in both
 * methods comes from GetString keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns a result that carries the filled record. Ok is false either when a lookup fails,
        /// and then no record is built, or when the route service code cannot be split, and then
        /// the record is still returned with a message attached. _AceptaKms is copied onto the
        /// record unchanged.
        /// </summary>
        public ResultVO<RecogidaGLSVO> ALB2ASMRecogida(RecogidaVO _r, string _ageCargo, bool _AceptaKms = false)
        {
            // Route code 0 or an empty article code stops the method before any lookup runs.
            if (_r.RutaCodigo == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(370491), 0);
            if (string.IsNullOrEmpty(_r.ArticuloCodigo))
                return new ResultVO<RecogidaGLSVO>(false, GetString(271863), 0);

            // A failed lookup result is passed on as it is. A successful result whose Id is 0
            // means the client was not found.
            ResultVO<ClienteVO> rcli = cBLL.BuscarPorCodigo(_r.ClienteCodigo);
            if (!rcli.Ok)
                return new ResultVO<RecogidaGLSVO>(rcli);
            if (rcli.Value.Id == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(581), 0);
            ResultVO<RutaVO> rRuta = rBLL.BuscarPorCodigo(_r.RutaCodigo);
            if (rRuta.Value.Id == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(626) + _r.RutaCodigo + GetString(637), 0);
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.GLS)
                return new ResultVO<RecogidaGLSVO>(false, GetString(1948), 0);

            // The origin agency must be linked to this route, which is looked up by route code
            // plus agency code.
            ResultVO<AgenciaRutaVO> rAgeRuta = arBLL.BuscarPorRutaCodigoyCodigo(_r.RutaCodigo, _r.AgeOrigen.AgenciaCodigo);
            if (!rAgeRuta.Ok)
                return new ResultVO<RecogidaGLSVO>(rAgeRuta);
            if (rAgeRuta.Value.Id == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(46719), 0);

            ResultVO<ArticuloRutaEquivalenciaVO> rer = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_r.RutaCodigo, _r.ArticuloCodigo);
            if (!rer.Ok)
                return new ResultVO<RecogidaGLSVO>(rer);
            if (rer.Value.Id == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(46772) + _r.ArticuloCodigo + GetString(41161) + _r.RutaCodigo, 0);
            string servEnvio = rer.Value.ArticuloRutaCodigo;
            ResultVO<ArticuloRutaVO> raer = artRutBLL.BuscarPorArticuloCodigoYRutaCodigo(servEnvio, _r.RutaCodigo);
            if (!raer.Ok)
                return new ResultVO<RecogidaGLSVO>(raer);
            if (raer.Value.Id == 0)
                return new ResultVO<RecogidaGLSVO>(false, GetString(41333) + servEnvio + GetString(41161) + _r.RutaCodigo, 0);

            // The formatted pickup number is used as ReferenciaA and also appears in the service
            // error message.
            string albaran = _r.Recogida.ToString(GetString(2102));
            
            // Starts with Ok set to true. Only the service-code branch below can set it to false,
            // and that branch does not return early.
            ResultVO<RecogidaGLSVO> r = new ResultVO<RecogidaGLSVO>();
            r.Ok = true;
            // informacion envio
            RecogidaGLSVO vo = new RecogidaGLSVO();
            vo.codrecogida = "";
            vo.HorarioFecha = _r.FechaRecogida;
            vo.Horario1Desde = _r.HoraMinima;
            vo.Horario2Desde = _r.HoraMinima2;
            vo.Horario1Hasta = _r.HoraMaxima;
            vo.Horario2Hasta = _r.HoraMaxima2;
            // Each block puts its text in front of the text already there, so the final order is
            // vehicle, bultos, peso, reembolso, portes. For example, Bultos 3 and Peso 0.5 add
            // only the bultos text, because weight is shown only above 1 and packages only above
            // 1.
            if (_r.PortesDebidosValor > 0)
                vo.DestinatarioObservaciones = GetString(373469) + _r.PortesDebidosValor.ToString(GetString(2126)) + GetString(1793) + vo.DestinatarioObservaciones;
            if (_r.Reembolso > 0)
                vo.DestinatarioObservaciones = GetString(373484) + _r.Reembolso.ToString(GetString(2126)) + GetString(1793) + vo.DestinatarioObservaciones;
            if (_r.Peso > 1)
                vo.DestinatarioObservaciones = GetString(373499) + _r.Peso.ToString(GetString(2126)) + GetString(1793) + vo.DestinatarioObservaciones;
            if (_r.Bultos > 1)
                vo.DestinatarioObservaciones = GetString(373512) + _r.Bultos.ToString(GetString(46507)) + GetString(1793) + vo.DestinatarioObservaciones;
            if (!string.IsNullOrEmpty(_r.VehiculoNombre))
                vo.DestinatarioObservaciones = GetString(373529) + _r.VehiculoNombre + GetString(1793) + vo.DestinatarioObservaciones;
            vo.PortesDebidos = _r.PortesDebidosValor > 0;
            // When the code contains the marker, it is split on '-' and the first two parts are
            // used. For example, "X-Y" gives Servicio "X" and Horario "Y". Otherwise a message
            // naming the pickup, the article and the code is appended to r.Message.
            if (servEnvio.Contains(GetString(3588)))
            {
                string[] serv2 = servEnvio.Split(new char[] { '-' });
                vo.Servicio = serv2[0];
                vo.Horario = serv2[1];
            }
            else
            {
                r.Ok = false;
                r.Message += GetString(3641) + albaran + GetString(285397) + _r.ArticuloCodigo + GetString(285410) + servEnvio + GetString(285511);
            }
            // The package count is sent without a format string, while weight uses the same
            // numeric format as the observation texts.
            vo.EnvioBultos = _r.Bultos.ToString();
            vo.EnvioPeso = _r.Peso.ToString(GetString(2126));
            vo.Declarado = "";
            vo.DNINomb = "";
            vo.FechaPrevistaEntrega = _r.FechaEntrega;
            vo.Retorno = _r.RetornoCon;
            vo.PODObligatorio = false;
            // direcciones
            vo.RecogerEnPlaza = _r.AgeOrigen.Agencia.Codigo;
            vo.RecogerEnNombre = _r.Origen.Nombre;
            vo.RecogerEnDireccion = _r.Origen.Direccion;
            vo.RecogerEnPoblacion = _r.Origen.Poblacion;
            // Countries are stored as ISO3 and converted to ISO2. If the lookup returns Id 0, the
            // country field is left unset.
            PaisVO paisOri = PaisesBLL.BuscarPaisPorISO3(_r.Origen.Pais);
            if (paisOri.Id > 0)
                vo.RecogerEnPais = paisOri.ISO2;
            vo.RecogerEnCP = _r.Origen.CodigoPostal;
            vo.RecogerEnTelefono = _r.Origen.Telefono;
            vo.RecogerEnMovil = _r.Origen.Movil;
            vo.RecogerEnEmail = _r.Origen.Email.Trim();
            vo.RecogerEnObservaciones = _r.Origen.Observaciones;
            vo.RecogerEnContacto = _r.Origen.Contacto;
            vo.DestinatarioCodigo = "";
            vo.DestinatarioPlaza = _r.AgeDestino.AgenciaCodigo;
            vo.DestinatarioDelegacion = _r.Destino.Nombre;
            vo.DestinatarioDireccion = _r.Destino.Direccion;
            vo.DestinatarioPoblacion = _r.Destino.Poblacion;
            vo.DestinatarioDep = _r.DptoCodigo;
            PaisVO paisDest = PaisesBLL.BuscarPaisPorISO3(_r.Destino.Pais);
            if (paisDest.Id > 0)
                vo.DestinatarioPais = paisDest.ISO2;
            vo.DestinatarioCP = _r.Destino.CodigoPostal;
            vo.DestinatarioTelefono = _r.Destino.Telefono;
            vo.DestinatarioMovil = _r.Destino.Movil;
            vo.DestinatarioEmail = _r.Destino.Email.Trim();
            // The destination's own observations go after the prefixes built above.
            vo.DestinatarioObservaciones += _r.Destino.Observaciones;
            vo.DestinatarioNIF = _r.Destino.Identificacion;
            vo.DestinatarioATT = _r.Destino.Contacto;
            vo.ReferenciaA = albaran;
            vo.ReferenciaC = _r.ClienteReferencia;
            vo.Desembolso = _r.Anticipo;
            // Debidos is assigned only for a positive amount, which matches the PortesDebidos flag
            // set earlier.
            if (_r.PortesDebidosValor > 0)
                vo.Debidos = _r.PortesDebidosValor;
            // Insurance fields are filled only when a goods value is given. SeguroImporte carries
            // that value as it is.
            if (_r.ValorMercancia > 0)
            {
                vo.Segurotipo = GetString(14600);
                vo.SeguroDescripcion = GetString(373540);
                vo.SeguroImporte = _r.ValorMercancia;
            }
            // DNINomb stays empty unless the destination has an identification.
            if (!string.IsNullOrEmpty(_r.Destino.Identificacion))
                vo.DNINomb = GetString(14600);
            // A Saturday pickup replaces any Horario taken from the service code.
            if (_r.Sabado)
                vo.Horario = GetString(14654);
            // Only on routes that allow sending without phone or email are missing contacts filled
            // in. Mobile falls back to the phone number and then to a fixed text, and email falls
            // back to a fixed text.
            if (rRuta.Value.PermitirTransmisionSinTelEmail)
            {
                if (string.IsNullOrEmpty(vo.DestinatarioMovil))
                    vo.DestinatarioMovil = vo.DestinatarioTelefono;
                if (string.IsNullOrEmpty(vo.DestinatarioMovil))
                    vo.DestinatarioMovil = GetString(46507);
                if (string.IsNullOrEmpty(vo.RecogerEnMovil))
                    vo.RecogerEnMovil = vo.RecogerEnTelefono;
                if (string.IsNullOrEmpty(vo.RecogerEnMovil))
                    vo.RecogerEnMovil = GetString(46507);
                if (string.IsNullOrEmpty(vo.DestinatarioEmail))
                    vo.DestinatarioEmail = GetString(1854);
                if (string.IsNullOrEmpty(vo.RecogerEnEmail))
                    vo.RecogerEnEmail = GetString(1854);
            }
            // The record is returned even when Ok was set to false above, so callers must check Ok
            // before sending it.
            vo.AceptaKms = _AceptaKms;
            r.Value = vo;
            return r;
        }

        /// <summary>
        /// Looks up a GLS pickup error code and returns the code followed by its description, or
        /// the code followed by a generic suffix when it is not known.
        /// </summary>
        private string TraductorDeErroresRecogida(string errorCode)
        {
            // The table is rebuilt on every call. The collection initializer calls Add, so if two
            // keys resolve to the same text, the constructor throws ArgumentException.
            Dictionary<string, string> codigosDeErrorSolicitudRecogida = new Dictionary<string, string>(){
                {GetString(46507),GetString(373571)},
                {GetString(46935),GetString(373684)},
                {GetString(286329),GetString(373735)},
                {GetString(286417),GetString(373931)},
                {GetString(374115),GetString(374124)},
                {GetString(286501),GetString(374344)},
                {GetString(286573),GetString(374566)},
                {GetString(286651),GetString(374726)},
                {GetString(286771),GetString(374950)},
                {GetString(286897),GetString(375196)},
                {GetString(287017),GetString(375456)},
                {GetString(375700),GetString(375709)},
                {GetString(375907),GetString(375916)},
                {GetString(376106),GetString(376115)},
                {GetString(376359),GetString(376368)},
                {GetString(376544),GetString(376553)},
                {GetString(287141),GetString(376733)},
                {GetString(287271),GetString(376977)},
                {GetString(287365),GetString(377165)},
                {GetString(377373),GetString(377382)},
                {GetString(377586),GetString(377595)},
                {GetString(377787),GetString(377796)},
                {GetString(377970),GetString(377979)},
                {GetString(378213),GetString(378222)},
                {GetString(378420),GetString(378429)},
                {GetString(287453),GetString(378965)},
                {GetString(379563),GetString(379572)},
                {GetString(379808),GetString(379817)},
                {GetString(380227),GetString(380236)},
                {GetString(380698),GetString(380707)},
                {GetString(380899),GetString(380908)},
                {GetString(381112),GetString(381121)},
                {GetString(381313),GetString(381322)},
                {GetString(381534),GetString(381543)},
                {GetString(381711),GetString(381720)},
                {GetString(381908),GetString(381917)}
            };

            string Message;
            // TryGetValue does an exact, case-sensitive match on the code as it is received. A
            // null code makes TryGetValue throw ArgumentNullException.
            if (codigosDeErrorSolicitudRecogida.TryGetValue(errorCode, out Message))
            {
                return errorCode + GetString(9554) + Message;
            }
            else
            {
                return errorCode + GetString(304793);
            }
        }

        /// <summary>
        /// Stand-in for the numbered string accessor of the order and pickup messages: the string
        /// table is not part of the sources and is not decoded; each key gives the placeholder of
        /// A.c7ae400d240fecd0ccc4e74637e4bef4d, made from the key (for example "s581").
        /// </summary>
        private static string GetString(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
