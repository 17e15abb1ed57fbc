/*
 * Connects the application's delivery notes to a carrier's web services, one route at a time. Each
 * route-based method first loads the route by code. It fails unless the route exists and belongs
 * to this platform, and then takes the agency, user and password from the route. A web-service
 * client is initialised with those values and a fixed agency name for both the charging agency and
 * the own agency. Single shipments are turned into delivery notes by EnvioVO2AlbaranVO.
 * ProbarWebServices checks a set of credentials without needing a route.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.TOURLINE.VO;
using Beltatra.FACT.VO;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;
using VehiculoVO = Beltatra.FACT.Plataformas.TOURLINE.VO.VehiculoVO;


namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns one proof-of-delivery link, made by appending the note's shipment number to a
        /// fixed query string. The result is always successful with a count of 1.
        /// </summary>
        public ResultVO<string[]> UrlPODs(AlbaranVO _Alb)
        {
            return new ResultVO<string[]>(new List<string>() { "http://tourline.sytes.net/vc/?w=0123456789&t=1234&q=" + _Alb.ExpedicionNumero }.ToArray(), true, "", 1);
        }

        /// <summary>
        /// Builds the same single link as UrlPODs, used here as the tracking address.
        /// </summary>
        public ResultVO<string[]> UrlsSeguiminento(AlbaranVO _Alb)
        {
            return new ResultVO<string[]>(new List<string>() { "http://tourline.sytes.net/vc/?w=0123456789&t=1234&q=" + _Alb.ExpedicionNumero }.ToArray(), true, "", 1);
        }

        #region IPlataformaServicios

        /// <summary>
        /// Collects the codes of manifested shipments for every calendar day from _FechaDesde to
        /// _FechaHasta. It asks the service one day at a time and appends each day's codes to a
        /// single list.
        /// </summary>
        ResultVO<BindingList<string>> IPlataformaServicios.ListadoExpedicionesPorFechas(DateTime _FechaDesde, DateTime _FechaHasta, int _RutaCodigo)
        {
            ResultVO<BindingList<string>> ret = new ResultVO<BindingList<string>>();
            ResultVO<RutaVO> _Ruta = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo);
            if (!_Ruta.Ok)
                return new ResultVO<BindingList<string>>(_Ruta);
            // An Id of 0 is treated as "route not found", even though the lookup itself succeeded.
            if (_Ruta.Value.Id == 0)
                return new ResultVO<BindingList<string>>(false, ConstantesC.MensajeAlbaranNoEnc, 0);

            // Routes of any other platform are rejected before any web-service call is made.
            if (_Ruta.Value.PlataformaCodigo != PlataformaEn.TOURLINE)
                return new ResultVO<BindingList<string>>(false, ConstantesC.MensajeRutaPorProveedor, 0);

            string usuario = _Ruta.Value.WSPlataformaAgencia;
            string cliente = _Ruta.Value.WSPlataformaCliente;
            string idCliente = _Ruta.Value.WSPlataformaUsuario;
            string pwd = _Ruta.Value.WSPlataformaClave;
            bool usarWebServicesFACT = true;

            ResultVO<BindingList<string>> expedicionesMes = new ResultVO<BindingList<string>>();
            TlxAgeBLL wsAge = new TlxAgeBLL();
            string agenciaCargo = "TOURLINE EXPRESS SL";
            string agenciaPropia = "TOURLINE EXPRESS SL";
            // Unlike AlbaranPorExpedicionRuta, this passes no user list. A failed Init stops the
            // listing at once.
            ResultVO r0 = wsAge.Init(null, usuario, agenciaCargo, agenciaPropia, usarWebServicesFACT);
            if (!r0.Ok)
                return new ResultVO<BindingList<string>>(r0);

            // Both ends are included, and TimeSpan.Days drops any partial day. From the 1st 00:00
            // to the 3rd 00:00 gives 2+1 = 3 queries. From the 1st 18:00 to the 3rd 09:00 is 1 day
            // 15 hours, so Days is 1 and only the 1st and 2nd are queried. If _FechaHasta is
            // earlier than _FechaDesde, the loop does not run.
            int _numDays = (_FechaHasta - _FechaDesde).Days + 1;
            for (int i = 0; i < _numDays; i++)
            {
                expedicionesMes = wsAge.GetManifestedShippings(idCliente, pwd, usuario, "", false, "1", _FechaDesde.AddDays(i));
                if (expedicionesMes.Ok == false)
                {
                    // A day without shipments comes back as a failure whose message starts with
                    // this text, and it is skipped. Any other failure returns that error and
                    // discards the codes gathered for earlier days.
                    if (expedicionesMes.Message.StartsWith("There aren't shippings"))
                        continue;
                    else
                        return new ResultVO<BindingList<string>>(expedicionesMes);
                }
                else
                {
                    foreach (string _expedicion in expedicionesMes.Value)
                        ret.Value.Add(_expedicion);
                }
            }

            ret.Ok = true;
            return ret;
        }

        /// <summary>
        /// Looks up one shipment code with the credentials of the given route and converts it to a
        /// delivery note. It uses the same route checks as the listing.
        /// </summary>
        public ResultVO<AlbaranVO> AlbaranPorExpedicionRuta(string _expedicion, int _RutaCodigo)
        {
            ResultVO<RutaVO> _Ruta = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo);
            if (!_Ruta.Ok)
                return new ResultVO<AlbaranVO>(_Ruta);
            if (_Ruta.Value.Id == 0)
                return new ResultVO<AlbaranVO>(false, ConstantesC.MensajeAlbaranNoEnc, 0);

            if (_Ruta.Value.PlataformaCodigo != PlataformaEn.TOURLINE)
                return new ResultVO<AlbaranVO>(false, ConstantesC.MensajeRutaPorProveedor, 0);

            string agencia = _Ruta.Value.WSPlataformaAgencia;
            string cliente = _Ruta.Value.WSPlataformaCliente;
            string usuario = _Ruta.Value.WSPlataformaUsuario;
            string pwd = _Ruta.Value.WSPlataformaClave;

            List<WsUsuarioVO> WsUsuarios = new List<WsUsuarioVO>();
            WsUsuarios.Add(new WsUsuarioVO("", usuario, pwd, new List<ServicioVO>(), new List<VehiculoVO>(), false));
            ResultVO<BindingList<EnvioVO>> r = new ResultVO<BindingList<EnvioVO>>(false, "", 0);
            TlxAgeBLL ws = new TlxAgeBLL();
            string agenciaCargo = "TOURLINE EXPRESS SL";
            string agenciaPropia = "TOURLINE EXPRESS SL";
            ws.Init(WsUsuarios, agencia, agenciaCargo, agenciaPropia, true);
            // Password, user and charging-agency code are assigned after Init and before the
            // lookup, so the lookup runs with the route's own values.
            ws.Clave = pwd;
            ws.Usuario = usuario;
            ws.AgenciaCargoCodigo = agencia;
            r = ws.GetInfoEnvio("", "", true, _expedicion);
            if (!r.Ok)
                return new ResultVO<AlbaranVO>(r);
            // Exactly one match is required. For example, two matches return "Se han encontrado 2
            // albaranes para la expedición" followed by the code, and no match returns the same
            // text with 0.
            if(r.Value.Count != 1)
                return new ResultVO<AlbaranVO>(false, "Se han encontrado " + r.Value.Count.ToString() + " albaranes para la expedición " + _expedicion, 0);

            return EnvioVO2AlbaranVO(r.Value[0]);
        }

        /// <summary>
        /// The delivery note of a Tourline shipment as the carrier reports it: shipment code and
        /// date, agencies, sender and recipient, parcels, weights and measures, amounts and
        /// comments. It is not stored.
        /// </summary>
        private ResultVO<AlbaranVO> EnvioVO2AlbaranVO(EnvioVO _e)
        {
            // The shipping date fills both the note date and the shipment date.
            AlbaranVO a = new AlbaranVO();
            a.ExpedicionNumero = _e.ShipmentCode;
            a.ExpedicionFecha = _e.ShippingDate;
            a.Fecha = _e.ShippingDate;
            a.Referencia1 = _e.Reference;
            a.AgenciaOrigenCodigo = _e.AgencyOriginCode;
            a.AgenciaDestinoCodigo = _e.AgencyDestinCode;
            // The contact name is copied only to the recipient.
            a.Remitente = new DireccionVO { Nombre = _e.SenderName, Direccion = _e.SenderAddress, CodigoPostal = _e.SenderPostalCode, Poblacion = _e.SenderTown, Telefono = _e.SenderPhone, Email = _e.SenderEmail };
            a.Destinatario = new DireccionVO { Nombre = _e.RecipientName, Direccion = _e.RecipientAddress, CodigoPostal = _e.RecipientPostalCode, Poblacion = _e.RecipientTown, Telefono = _e.RecipientPhone, Email = _e.RecipientEmail, Contacto = _e.ContactName };
            a.Bultos = (int)_e.PackagesNum;
            a.Peso = _e.DeclaredWeight;
            // The declared weight goes to Peso. The measured weight and dimensions go to the
            // Central fields.
            a.CentralPeso = _e.Weight;
            a.CentralAlto = _e.Height;
            a.CentralAncho = _e.Width;
            a.CentralLargo = _e.Lenght;
            // A missing refund amount becomes 0.
            a.Reembolso = _e.RefundValue ?? 0;
            // Carriage is marked as due only when the due amount is above zero. Null, 0 and
            // negative amounts give false.
            a.PortesDebido = (_e.ShippingCostsDueValue ?? 0) > 0;
            a.Observaciones = _e.ShippingComments;
            return new ResultVO<AlbaranVO>(a, true, "", 1);
        }

        /// <summary>
        /// Tests credentials against the service. When _cliente is empty it asks for agency info
        /// through TlxAgeBLL. Otherwise it uses TLXBLL and keeps only whether that call succeeded.
        /// </summary>
        public ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento)
        {
            // Construir wsUsuario
            string agencia = _agencia;
            string cliente = _cliente;
            string usuario = _usuario;
            string pwd = _clave;

            List<WsUsuarioVO> WsUsuarios = new List<WsUsuarioVO>();
            WsUsuarios.Add(new WsUsuarioVO("", usuario, pwd, new List<ServicioVO>(), new List<VehiculoVO>(), false));

            ResultVO r = new ResultVO();
            try
            {
                // With no client, the agency-level client is used, and its result is returned as
                // it is.
                if (string.IsNullOrEmpty(cliente))
                {
                    TlxAgeBLL wsAge = new TlxAgeBLL();
                    string agenciaCargo = "TOURLINE EXPRESS SL";
                    string agenciaPropia = "TOURLINE EXPRESS SL";
                    wsAge.Init(WsUsuarios, agencia, agenciaCargo, agenciaPropia, true);
                    r = wsAge.getAgenciaInfo();
                }
                else
                {
                    TLXBLL bll = new TLXBLL();
                    bll.Init(WsUsuarios, agencia, true);
                    ResultVO<AgenciaInfoVO> r1 = bll.getAgenciaInfo();
                    if (!r1.Ok)
                    {
                        r = r1;
                    }
                    else
                    {
                        // On success the agency details are dropped, and a plain success result is
                        // returned.
                        r = new ResultVO(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed result that carries the exception message, so
                // callers never see it thrown.
                r = new ResultVO(false, ex.Message, 0);
            }
            return r;
        }

        #endregion

    }
}
